/*
 * Binds the comparison-list window's ribbon buttons and right-click menu items to command objects,
 * sets their captions and visibility, and decides which actions run. Each control gets an
 * A010_001_BukenHikakuListExec bound to this window plus an EXEC_TYPE parameter, so the parameter
 * alone identifies the action. setWindowText chooses the visible tool set by the user's system
 * name and then adjusts it again by App.OptionCode. CommandExecute acts on only three types: it
 * closes the window, shows the construction item master dialog, or awaits the amount-comparison
 * routine. Every other type returns true without acting here.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows;
using DObject = TELMETIA.DataObject.DObject;
using UDTIOBukenInfDisp = TELMETIA.DataObject.UserDataType.UdtIOBukenInfDisp;


namespace K_BH_CLIENT.View
{
    /// <summary>
    /// A010_001_BukenHikakuListを表示するクラスです。
    /// 継承によりIG_CLIENT_CUSTOM.KXamRibbonWindowのフィールドの初期化が行われます。
    /// </summary>
    public partial class A010_001_BukenHikakuList : IG_CLIENT_CUSTOM.KXamRibbonWindow
    {
        #region 画面クラスメンバー変数定義

        #region プロパティ
        #endregion プロパティ

        #region プライベート変数
        #endregion プライベート変数

        #endregion 画面クラスメンバー変数定義

        #region メソッド

        #region 各動作に関するメソッド
        /// <summary>
        /// Commandと、各コントロールをバインドさせます
        /// </summary>
        private void setCommand()
        {
            // Every control gets its own new command instance built with this window. The instance
            // is not tied to an action; the CommandParameter set on the next line carries the
            // EXEC_TYPE, so changing a control's behaviour means changing that parameter.
            this.appMenuClose.Command = new Command.A010_001_BukenHikakuListExec(this);
            this.appMenuClose.CommandParameter = EXEC_TYPE.TYPE_CLOSE;

            this.BukenTorikomi_FN.Command = new Command.A010_001_BukenHikakuListExec(this);
            this.BukenTorikomi_FN.CommandParameter = EXEC_TYPE.TYPE_BUKEN_TORIKOMI_FN;
            
            this.BukenTorikomi_RC.Command = new Command.A010_001_BukenHikakuListExec(this);
            this.BukenTorikomi_RC.CommandParameter = EXEC_TYPE.TYPE_BUKEN_TORIKOMI_RC;

            // The ribbon delete button and the context-menu delete item (bkMenuBukenDelete) both
            // carry TYPE_BUKEN_DELETE, so they reach the same branch of any handler that switches
            // on the type. The export, import, summary, finishing-quantity and framing-quantity
            // pairs are shared the same way.
            this.BukenSakujo.Command = new Command.A010_001_BukenHikakuListExec(this);
            this.BukenSakujo.CommandParameter = EXEC_TYPE.TYPE_BUKEN_DELETE;

            this.Buken_Export.Command = new Command.A010_001_BukenHikakuListExec(this);
            this.Buken_Export.CommandParameter = EXEC_TYPE.TYPE_BUKEN_EXPORT;

            this.Buken_Import.Command = new Command.A010_001_BukenHikakuListExec(this);
            this.Buken_Import.CommandParameter = EXEC_TYPE.TYPE_BUKEN_IMPORT;

            this.Buken_List_Pattern.Command = new Command.A010_001_BukenHikakuListExec(this);
            this.Buken_List_Pattern.CommandParameter = EXEC_TYPE.TYPE_BUKEN_HYOJI_PATTERN;

            this.Buken_Search_Parameters.Command = new Command.A010_001_BukenHikakuListExec(this);
            this.Buken_Search_Parameters.CommandParameter = EXEC_TYPE.TYPE_BUKEN_KENSAKU_JOUKEN;

            this.bukenGaiyo.Command = new Command.A010_001_BukenHikakuListExec(this);
            this.bukenGaiyo.CommandParameter = EXEC_TYPE.TYPE_BUKEN_GAIYO;
            // For bukenGaiyo, compassTorikomi, compassTxt, kojiKg, kojiKgHikaku and
            // kojiKomokuMaster, Caption is set here with the binding. setWindowText also sets
            // bukenGaiyo's Content, so this control's text comes from two places.
            this.bukenGaiyo.Caption = Resource.Display.TXT_BUKEN_GAIYO;

            this.compassTorikomi.Command = new Command.A010_001_BukenHikakuListExec(this);
            this.compassTorikomi.CommandParameter = EXEC_TYPE.TYPE_CP_TORIKOMI;
            this.compassTorikomi.Caption = Resource.Display.TXT_COMPASS_TORIKOMI;

            this.compassTxt.Command = new Command.A010_001_BukenHikakuListExec(this);
            this.compassTxt.CommandParameter = EXEC_TYPE.TYPE_CP_TXT_INPUT;
            this.compassTxt.Caption = Resource.Display.TXT_COMPASS_TEXT_TORIKOMI;

            this.kojiKg.Command = new Command.A010_001_BukenHikakuListExec(this);
            this.kojiKg.CommandParameter = EXEC_TYPE.TYPE_KOJI_KG;
            this.kojiKg.Caption = Resource.Display.TXT_KOJI_KINGAKU;

            this.kojiKgHikaku.Command = new Command.A010_001_BukenHikakuListExec(this);
            this.kojiKgHikaku.CommandParameter = EXEC_TYPE.TYPE_KOJI_KG_HIKAKU;
            this.kojiKgHikaku.Caption = Resource.Display.TXT_KOJI_KINGAKU_HIKAKU;

            this.kojiKomokuMaster.Command = new Command.A010_001_BukenHikakuListExec(this);
            this.kojiKomokuMaster.CommandParameter = EXEC_TYPE.TYPE_KOJI_KOMOKU_MASTER;
            this.kojiKomokuMaster.Caption = Resource.Display.TXT_KOJI_MASTER;

            this.ShiageSuryo.Command = new Command.A010_001_BukenHikakuListExec(this);
            this.ShiageSuryo.CommandParameter = EXEC_TYPE.TYPE_BUKEN_SHIAGE_SURYO;

            this.ListExcelOutPut.Command = new Command.A010_001_BukenHikakuListExec(this);
            this.ListExcelOutPut.CommandParameter = EXEC_TYPE.TYPE_BUKEN_IKKATSU_EXCEL_OUTPUT;

            this.ChohyoOutPut.Command = new Command.A010_001_BukenHikakuListExec(this);
            this.ChohyoOutPut.CommandParameter = EXEC_TYPE.TYPE_CHOHYO_OUTPUT;

            this.CheckON.Command = new Command.A010_001_BukenHikakuListExec(this);
            this.CheckON.CommandParameter = EXEC_TYPE.TYPE_CHECK_ON;

            this.CheckOFF.Command = new Command.A010_001_BukenHikakuListExec(this);
            this.CheckOFF.CommandParameter = EXEC_TYPE.TYPE_CHECK_OFF;

            this.HanyoMeishoMst.Command = new Command.A010_001_BukenHikakuListExec(this);
            this.HanyoMeishoMst.CommandParameter = EXEC_TYPE.TYPE_HANYO_MEOSHO_MST;

            this.ShukeiBuiCdMst.Command = new Command.A010_001_BukenHikakuListExec(this);
            this.ShukeiBuiCdMst.CommandParameter = EXEC_TYPE.TYPE_SHUKEI_BUI_CD_MST;

            this.KutaiSuryo.Command = new Command.A010_001_BukenHikakuListExec(this);
            this.KutaiSuryo.CommandParameter = EXEC_TYPE.TYPE_KUTAI_SURYO;

            this.KutaiSuryoHikaku.Command = new Command.A010_001_BukenHikakuListExec(this);
            this.KutaiSuryoHikaku.CommandParameter = EXEC_TYPE.TYPE_KUTAI_SURYO_HIKAKU;

            //右クリックメニュー
            this.bkMenuBukenCut.Command = new Command.A010_001_BukenHikakuListExec(this);
            // The right-click menu items from here on reuse the ribbon's EXEC_TYPE values, except
            // for cut and copy-insert, which appear only in this menu.
            this.bkMenuBukenCut.CommandParameter = EXEC_TYPE.TYPE_BUKEN_CUT;

            this.bkMenuBukenInsert.Command = new Command.A010_001_BukenHikakuListExec(this);
            this.bkMenuBukenInsert.CommandParameter = EXEC_TYPE.TYPE_BUKEN_INSERT;
            // In WPF, a command-bound MenuItem is enabled only when both IsEnabled and the
            // command's CanExecute are true. This local false therefore keeps copy-insert disabled
            // whatever the command reports, until code sets IsEnabled back to true.
            this.bkMenuBukenInsert.IsEnabled = false;

            this.bkMenuBukenDelete.Command = new Command.A010_001_BukenHikakuListExec(this);
            this.bkMenuBukenDelete.CommandParameter = EXEC_TYPE.TYPE_BUKEN_DELETE;

            this.bkMenuBukenExport.Command = new Command.A010_001_BukenHikakuListExec(this);
            this.bkMenuBukenExport.CommandParameter = EXEC_TYPE.TYPE_BUKEN_EXPORT;

            this.bkMenuBukenImport.Command = new Command.A010_001_BukenHikakuListExec(this);
            this.bkMenuBukenImport.CommandParameter = EXEC_TYPE.TYPE_BUKEN_IMPORT;

            this.bkMenuBukenGaiyo.Command = new Command.A010_001_BukenHikakuListExec(this);
            this.bkMenuBukenGaiyo.CommandParameter = EXEC_TYPE.TYPE_BUKEN_GAIYO;

            this.bkMenuBukenShiageSuryo.Command = new Command.A010_001_BukenHikakuListExec(this);
            this.bkMenuBukenShiageSuryo.CommandParameter = EXEC_TYPE.TYPE_BUKEN_SHIAGE_SURYO;

            this.bkMenuBukenKutaiSuryo.Command = new Command.A010_001_BukenHikakuListExec(this);
            this.bkMenuBukenKutaiSuryo.CommandParameter = EXEC_TYPE.TYPE_KUTAI_SURYO;

            this.bkMenuBukenKutaiSuryoHikaku.Command = new Command.A010_001_BukenHikakuListExec(this);
            this.bkMenuBukenKutaiSuryoHikaku.CommandParameter = EXEC_TYPE.TYPE_KUTAI_SURYO_HIKAKU;

            // ロード実行
            GetDataFlg = true;

            // 一覧の再描画要求フラグをON
            SpreadRefleshFlg = true;
        }

        /// <summary>
        /// Sets the title, captions and button labels, and collapses the tools that do not apply to
        /// the current system. Most labels are a resource text followed by a keytip resource, and
        /// context-menu headers end with TXT_TEN instead. The final visibility of a control can
        /// depend on both the system-name branch and the option-code checks further down, because
        /// those checks run later and win.
        /// </summary>
        public override void setWindowText()
        {
            Title = Resource.Display.WIN_A010_001;
            this.home.Caption = Resource.Display.MENU_HOME;
            this.appMenuClose.Caption = Resource.Display.TXT_CLOSE + Resource.Display.BTN_KEYTIP_X;

            this.bukenKanri.Header = Resource.Display.TXT_BUKEN_HIKAKU + Resource.Display.BTN_KEYTIP_C;

            // SysName is compared with case-sensitive ordinal string equality. A value such as
            // "fn", an empty string, or null matches neither "FN" nor "RC" and falls to the else
            // branch.
            if (DObject.DObjClientUserInfo.Instance.SysName == "FN")
            {
                // The FN branch shows the FN import button, finishing quantity and the aggregation
                // part code master. It hides the RC import, the framing-quantity tools, and all
                // compass and construction-amount tools.
                this.BukenTorikomi_FN.Content = Resource.Display.TXT_BUKEN_TORIKOMI_FN + Resource.Display.BTN_KEYTIP_I;
                this.BukenTorikomi_FN.Visibility = System.Windows.Visibility.Visible;
                this.BukenTorikomi_RC.Visibility = System.Windows.Visibility.Collapsed;

                this.ShiageSuryo.Visibility = System.Windows.Visibility.Visible;
                this.KutaiSuryo.Visibility = System.Windows.Visibility.Collapsed;
                this.KutaiSuryoHikaku.Visibility = System.Windows.Visibility.Collapsed;
                // Unlike the other two branches, the FN branch never sets GrpShukeiBuiCdMst, so
                // that group keeps whatever visibility it already had while its button is made
                // visible.
                this.ShukeiBuiCdMst.Visibility = System.Windows.Visibility.Visible;
                this.bkMenuBukenShiageSuryo.Visibility = System.Windows.Visibility.Visible;
                this.bkMenuBukenKutaiSuryo.Visibility = System.Windows.Visibility.Collapsed;
                this.bkMenuBukenKutaiSuryoHikaku.Visibility = System.Windows.Visibility.Collapsed;

                this.compassTorikomi.Visibility = System.Windows.Visibility.Collapsed;
                this.compassTxt.Visibility = System.Windows.Visibility.Collapsed;
                this.kojiKg.Visibility = System.Windows.Visibility.Collapsed;
                // Both the Grp container and its button are collapsed for the amount comparison
                // and the item master, so neither an empty group frame nor the button remains
                // visible.
                this.GrpkojiKgHikaku.Visibility = System.Windows.Visibility.Collapsed;
                this.kojiKgHikaku.Visibility = System.Windows.Visibility.Collapsed;
                this.GrpkojiKomokuMaster.Visibility = System.Windows.Visibility.Collapsed;
                this.kojiKomokuMaster.Visibility = System.Windows.Visibility.Collapsed;
            }
            else if (DObject.DObjClientUserInfo.Instance.SysName == "RC")
            {
                // The RC branch is the mirror of FN. It shows the RC import, framing quantity and
                // framing-quantity comparison in the ribbon and the context menu, and hides
                // finishing quantity, the aggregation part code master, and the compass and
                // construction-amount tools.
                this.BukenTorikomi_RC.Content = Resource.Display.TXT_BUKEN_TORIKOMI_RC + Resource.Display.BTN_KEYTIP_I;
                this.BukenTorikomi_FN.Visibility = System.Windows.Visibility.Collapsed;
                this.BukenTorikomi_RC.Visibility = System.Windows.Visibility.Visible;

                this.ShiageSuryo.Visibility = System.Windows.Visibility.Collapsed;
                this.KutaiSuryo.Visibility = System.Windows.Visibility.Visible;
                this.KutaiSuryoHikaku.Visibility = System.Windows.Visibility.Visible;
                this.GrpShukeiBuiCdMst.Visibility = System.Windows.Visibility.Collapsed;
                this.ShukeiBuiCdMst.Visibility = System.Windows.Visibility.Collapsed;
                this.bkMenuBukenShiageSuryo.Visibility = System.Windows.Visibility.Collapsed;
                this.bkMenuBukenKutaiSuryo.Visibility = System.Windows.Visibility.Visible;
                this.bkMenuBukenKutaiSuryoHikaku.Visibility = System.Windows.Visibility.Visible;

                this.compassTorikomi.Visibility = System.Windows.Visibility.Collapsed;
                this.compassTxt.Visibility = System.Windows.Visibility.Collapsed;
                this.kojiKg.Visibility = System.Windows.Visibility.Collapsed;
                this.GrpkojiKgHikaku.Visibility = System.Windows.Visibility.Collapsed;
                this.kojiKgHikaku.Visibility = System.Windows.Visibility.Collapsed;
                this.GrpkojiKomokuMaster.Visibility = System.Windows.Visibility.Collapsed;
                this.kojiKomokuMaster.Visibility = System.Windows.Visibility.Collapsed;
            }
            else
            {
                // For any other system name, the RC import label is still filled in, but both
                // import buttons are collapsed. The finishing, framing and aggregation items are
                // hidden too.
                this.BukenTorikomi_RC.Content = Resource.Display.TXT_BUKEN_TORIKOMI_RC + Resource.Display.BTN_KEYTIP_I;
                this.BukenTorikomi_FN.Visibility = System.Windows.Visibility.Collapsed;
                this.BukenTorikomi_RC.Visibility = System.Windows.Visibility.Collapsed;

                this.ShiageSuryo.Visibility = System.Windows.Visibility.Collapsed;
                this.KutaiSuryo.Visibility = System.Windows.Visibility.Collapsed;
                this.KutaiSuryoHikaku.Visibility = System.Windows.Visibility.Collapsed;
                this.GrpShukeiBuiCdMst.Visibility = System.Windows.Visibility.Collapsed;
                this.ShukeiBuiCdMst.Visibility = System.Windows.Visibility.Collapsed;
                this.bkMenuBukenShiageSuryo.Visibility = System.Windows.Visibility.Collapsed;
                this.bkMenuBukenKutaiSuryo.Visibility = System.Windows.Visibility.Collapsed;
                this.bkMenuBukenKutaiSuryoHikaku.Visibility = System.Windows.Visibility.Collapsed;

                // Only the buttons are made visible here. GrpkojiKgHikaku and GrpkojiKomokuMaster
                // are not touched in this branch, so these buttons show only if their containers
                // are already visible.
                this.compassTorikomi.Visibility = System.Windows.Visibility.Visible;
                this.compassTxt.Visibility = System.Windows.Visibility.Visible;
                this.kojiKg.Visibility = System.Windows.Visibility.Visible;
                this.kojiKgHikaku.Visibility = System.Windows.Visibility.Visible;
                this.kojiKomokuMaster.Visibility = System.Windows.Visibility.Visible;
            }
            
            // These labels are set the same way whatever the system name, because the controls
            // they belong to exist in every configuration.
            this.BukenSakujo.Content = Resource.Display.TXT_BUKEN_SAKUJO + Resource.Display.BTN_KEYTIP_D;
            this.Buken_Export.Content = Resource.Display.TXT_BUKEN_EXPORT + Resource.Display.BTN_KEYTIP_O;
            this.Buken_Import.Content = Resource.Display.TXT_BUKEN_IMPORT + Resource.Display.BTN_KEYTIP_R;
            this.Buken_List_Pattern.Content = Resource.Display.TXT_LIST_PATTERN + Resource.Display.BTN_KEYTIP_E;
            this.Buken_Search_Parameters.Content = Resource.Display.TXT_SEARCH_PARAMETERS + Resource.Display.BTN_KEYTIP_F;
            this.bukenGaiyo.Content = Resource.Display.TXT_BUKEN_GAIYO_EDIT;
            this.ShiageSuryo.Content = Resource.Display.TXT_SHIAGE_SURYO + Resource.Display.BTN_KEYTIP_S;
            this.ListExcelOutPut.Content = Resource.Display.TXT_IKKATSU_INSATSU + Resource.Display.BTN_KEYTIP_P;

            this.masterKanri.Header = Resource.Display.TXT_MASTER_KANRI + Resource.Display.BTN_KEYTIP_M;
            this.HanyoMeishoMst.Content = Resource.Display.TXT_HIKAKU_MASTER + Resource.Display.BTN_KEYTIP_M;
            this.ShukeiBuiCdMst.Content = Resource.Display.TXT_AGGREGATE_BUICD_MASTER + Resource.Display.BTN_KEYTIP_S;

            this.bkMenuBukenCut.Header = Resource.Display.TXT_CUT + Resource.Display.BTN_KEYTIP_X;
            this.bkMenuBukenInsert.Header = Resource.Display.TXT_COPY_INSERT + Resource.Display.BTN_KEYTIP_I;
            this.bkMenuBukenDelete.Header = Resource.Display.TXT_BUKEN_SAKUJO + Resource.Display.BTN_KEYTIP_D;
            this.bkMenuBukenExport.Header = Resource.Display.TXT_BUKEN_EXPORT + Resource.Display.BTN_KEYTIP_O;
            this.bkMenuBukenImport.Header = Resource.Display.TXT_BUKEN_IMPORT + Resource.Display.BTN_KEYTIP_R;
            // Context-menu headers that open a further screen end with TXT_TEN instead of a
            // keytip.
            this.bkMenuBukenGaiyo.Header = Resource.Display.TXT_BUKEN_GAIYO_EDIT + Resource.Display.TXT_TEN;
            this.bkMenuBukenShiageSuryo.Header = Resource.Display.TXT_SHIAGE_SURYO + Resource.Display.TXT_TEN;
            this.bkMenuBukenKutaiSuryo.Header = Resource.Display.TXT_KUTAI_SURYO + Resource.Display.TXT_TEN;
            this.bkMenuBukenKutaiSuryoHikaku.Header = Resource.Display.TXT_KUTAI_SURYO_HIKAKU + Resource.Display.TXT_TEN;
            
            // With any option code other than 26, the report output group is hidden. With 26 it
            // keeps its current visibility.
            if (App.OptionCode != 26)
            {
                // 帳票出届判定
                this.ChohyoOutPutGroup.Visibility = System.Windows.Visibility.Collapsed;
                
            }

            if (App.OptionCode == 26)
            {
                this.compassTxt.Visibility = System.Windows.Visibility.Collapsed;
                this.Buken_Import.Visibility = System.Windows.Visibility.Collapsed;
                this.Buken_Export.Visibility = System.Windows.Visibility.Collapsed;
            }

            // Starts the grid with a new, empty list, so it shows no rows until data is assigned.
            this.bukenHikakuSpread.ItemsSource = new List<UDTIOBukenInfDisp>();
        }
        #endregion 各動作に関するメソッド

        #region 各ボタン動作
        /// <summary>
        /// ページロード時に実行する各ボタンの動きを定義します
        /// </summary>
        private async void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // When the window finishes loading, the grid is given another new empty list, which
            // replaces the list assigned in setWindowText.
            this.bukenHikakuSpread.ItemsSource = new List<UDTIOBukenInfDisp>();
        }

        #endregion 各ボタン動作

        #region 汎用処理

        /// <summary>
        /// 操作レベルに応じたボタン表示可否を判定する
        /// </summary>
        /// <param name="type">実行種別</param>
        /// <returns>表示可否（True:可、False:不可）</returns>
        /// <remarks></remarks>
        internal bool JudgeDispState(EXEC_TYPE type)
        {
            // Every listed case and the default return true. As written, this method reports every
            // EXEC_TYPE value, listed or not, as displayable.
            switch (type)
            {
                // Closing is always permitted.
                case EXEC_TYPE.TYPE_CLOSE://閉じるタイプ
                    return true;

                case EXEC_TYPE.TYPE_NEW://新規作成タイプ
                    return true;

                // Only the FN import is listed by name. The RC import, the check on/off types and
                // the report output reach the default branch, which also returns true.
                case EXEC_TYPE.TYPE_BUKEN_TORIKOMI_FN://FN物件情報取込
                    return true;

                case EXEC_TYPE.TYPE_BUKEN_DELETE://物件情報削除
                    return true;

                case EXEC_TYPE.TYPE_BUKEN_EXPORT: //物件情報エクスポート
                    return true;

                case EXEC_TYPE.TYPE_BUKEN_IMPORT: //物件情報インポート
                    return true;

                case EXEC_TYPE.TYPE_BUKEN_HYOJI_PATTERN://物件情報表示パターン
                    return true;

                case EXEC_TYPE.TYPE_BUKEN_KENSAKU_JOUKEN://物件情報検索条件
                    return true;

                // The summary, compass and construction-amount types are allowed here even though
                // setWindowText may collapse their buttons. Visibility and this judgement are
                // decided separately.
                case EXEC_TYPE.TYPE_BUKEN_GAIYO://物件概要登録
                    return true;

                case EXEC_TYPE.TYPE_CP_TORIKOMI://コンパス取込
                    return true;

                case EXEC_TYPE.TYPE_CP_TXT_INPUT: //コンパステキスト取込
                    return true;

                case EXEC_TYPE.TYPE_KOJI_KG://積算金額算出
                    return true;

                case EXEC_TYPE.TYPE_KOJI_KG_HIKAKU://工事金額比較
                    return true;

                case EXEC_TYPE.TYPE_KOJI_KOMOKU_MASTER://工事項目マスタ
                    return true;

                // The finishing-quantity and batch-print types are allowed for every system name.
                case EXEC_TYPE.TYPE_BUKEN_SHIAGE_SURYO://物件仕上数量稟議書
                    return true;

                case EXEC_TYPE.TYPE_BUKEN_IKKATSU_EXCEL_OUTPUT://一括印刷
                    return true;

                case EXEC_TYPE.TYPE_HANYO_MEOSHO_MST://汎用名所マスタ
                    return true;

                case EXEC_TYPE.TYPE_SHUKEI_BUI_CD_MST://集計部位CDマスタ
                    return true;

                // The framing-quantity pair is allowed here as well, even where setWindowText
                // hides those buttons for non-RC systems.
                case EXEC_TYPE.TYPE_KUTAI_SURYO:
                    return true;

                case EXEC_TYPE.TYPE_KUTAI_SURYO_HIKAKU:
                    return true;

                // Copy has a case here and in CommandExecute, but no control in setCommand is
                // bound to TYPE_BUKEN_COPY.
                case EXEC_TYPE.TYPE_BUKEN_COPY:
                    return true;
                case EXEC_TYPE.TYPE_BUKEN_CUT:
                    return true;
                case EXEC_TYPE.TYPE_BUKEN_INSERT:
                    return true;

                // Any value without a case, including ones added to EXEC_TYPE later, is treated as
                // displayable.
                default:
                    return true;
            }
        }

        /// <summary>
        /// 操作レベルに応じた各種機能の実行
        /// </summary>
        /// <param name="type">実行種別</param>
        /// <returns>実行結果</returns>
        /// <remarks></remarks>
        internal async Task<bool> CommandExecute(EXEC_TYPE type)
        {
            // Only TYPE_CLOSE, TYPE_KOJI_KG_HIKAKU and TYPE_KOJI_KOMOKU_MASTER do any work in this
            // switch. The return value is true on every path except when execKojiKghikaku returns
            // otherwise.
            switch (type)
            {
                case EXEC_TYPE.TYPE_CLOSE://閉じるタイプ
                    // close_Click runs before true is returned. The window may already be closed
                    // by the time the caller gets the result.
                    this.close_Click();
                    return true;

                // New, copy, cut and insert return true without acting in this method.
                case EXEC_TYPE.TYPE_NEW://新規作成タイプ
                    return true;

                case EXEC_TYPE.TYPE_BUKEN_COPY:
                    return true;
                case EXEC_TYPE.TYPE_BUKEN_CUT:
                    return true;
                case EXEC_TYPE.TYPE_BUKEN_INSERT:
                    return true;

                case EXEC_TYPE.TYPE_KOJI_KG_HIKAKU://工事金額比較
                    // This is the only awaited branch. Its result is passed straight back to the
                    // caller.
                    return await this.execKojiKghikaku();

                case EXEC_TYPE.TYPE_KOJI_KOMOKU_MASTER://工事項目マスタ
                    // This call is synchronous. execKojiKomokuMaster blocks inside ShowDialog
                    // until the master window closes, and only then does this method return.
                    return this.execKojiKomokuMaster();

                // Delete, import, export, pattern, search, summary, compass, quantity, master,
                // print and check types all land here and return true with no action in this
                // method.
                default:
                    return true;
            }
        }
        /// <summary>
        /// Closes the window. The order matters: the dialog result is set first and Close comes
        /// second.
        /// </summary>
        private void close_Click()
        {
            // WPF accepts DialogResult only on a window opened with ShowDialog, and throws
            // InvalidOperationException on any other window. The option-26 path does not set it
            // and closes through Close alone.
            if (App.OptionCode != 26)
            {
                // In WPF, setting DialogResult on a modal window also closes it and hands false
                // back to the ShowDialog caller.
                this.DialogResult = false;
            }
            // This runs on both paths. With option code 26 it is the only step that closes the
            // window.
            this.Close();
        }
        /// <summary>
        /// 工事金額比較画面を表示する処理
        /// </summary>
        /// <remarks></remarks>
        private async Task<bool> execKojiKghikaku()
        {
            // Returns true without showing anything or waiting on any task, so the await in
            // CommandExecute completes at once.
            return true;
        }
        /// <summary>
        /// 工事項目マスタを表示する処理
        /// </summary>
        /// <remarks></remarks>
        private bool execKojiKomokuMaster()
        {
            // A new C030_001_KojiKingakuMaster is created on each call. ShowDialog keeps it modal,
            // blocking this window until it closes.
            C030_001_KojiKingakuMaster a010_31 = new C030_001_KojiKingakuMaster();
            a010_31.ShowDialog();


            // The dialog's result is not read, so this method reports true however the master
            // window was closed.
            return true;
        }
        #endregion 汎用処理
        #endregion メソッド
    }
}

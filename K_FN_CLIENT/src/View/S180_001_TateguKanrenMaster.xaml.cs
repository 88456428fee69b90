/*
 * Partial WPF ribbon window that edits UdtMstTateguKanrenInf rows in tateguDataInfoGrid through a
 * VmTateguKanren view model taken from its DataContext. The private constructor builds the
 * controls, then sets the view model's name-field lengths and cell brushes, and prepares two
 * column-width maps for the name and code views. Activation is reported to a C010_001_ProcessMenu
 * parent. Loading runs the after-display processing, and the master-reference command goes to the
 * sugatazu request. Cutting either moves whole selected records to the clipboard and deletes them,
 * or cuts cell text when no record is selected.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Input;
using SOLREMEX.DataObject.ViewModel;
using IG_CLIENT_CUSTOM;
using SOLREMEX.DataObject.UserDataType;
using K_FN_CLIENT.Utility;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.Constant;
using RALVELOR;
using SOLRADOR;
using SOLREMEX.DataObject;
using ZENRARIA.Utility;
using SOLREMEX.DataObject.WebService;
using ZENRARIA.DataObject.UserDataType;
using SOLREMEX.Utility;
using System;
using System.Windows.Media;
using K_FN_CLIENT.Properties;
using K_FN_CLIENT.Resource;
using System.Linq;
using Infragistics.Windows.DataPresenter;
using System.Collections.Generic;
using IG_CLIENT_CUSTOM.XamDataGridField;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// S180_001_TateguKanrenMaster.xaml の相互作用ロジック
    /// </summary>
    public partial class S180_001_TateguKanrenMaster : IG_CLIENT_CUSTOM.KXamRibbonWindow, IReceivableFromParent
    {
        #region プロパティ

        private S170_001_SugatazuMaster sugatazuMaster { get; set; }

        /// <summary>
        /// Owning window; it is notified on activation only when it is a C010_001_ProcessMenu.
        /// </summary>
        private Window parentGamen { get; set; }
        private UdtMstComOptionInf comOptionInf { get; set; }
        private WsQueryBukenBase bukenBase { get; set; }

        bool canClosing { get; set; }

        /// <summary>
        /// Built in the constructor over tateguDataInfoGrid; the cut handler asks it whether a cell
        /// editor is active and, if so, lets it cut the editor text.
        /// </summary>
        CellValueEditorUtility cellValueEditorHelper { get; set; }
        bool isSugatazuShowing { get; set; }

        /// <summary>
        /// The outer key picks the view: false holds widths parsed from the NAME default setting
        /// and true from the CODE default. The inner key is the zero-based column index.
        /// </summary>
        Dictionary<bool, Dictionary<int, double>> columnWidthSetting { get; set; }

        bool pasteFlg { get; set; }

        #endregion プロパティ
        const int APPEND_ROW_COUNT = 20;

        /// <summary>
        /// ウインドウがアクティブになった時、親画面へ通知
        /// </summary>
        private void KXamRibbonWindow_Activated(object sender, EventArgs e)
        {
            // The as-cast gives null for any other parent type or a null parent, so activation is
            // then silently not reported.
            var processMenu = parentGamen as C010_001_ProcessMenu;
            if (processMenu != null)
            {
                processMenu.ActivateNotification(this.Title, this);
            }
        }

        #region コンストラクタ

        /// <summary>
        /// 使用しない
        /// </summary>
        private S180_001_TateguKanrenMaster()
        {
            // The named controls such as tateguDataInfoGrid exist only after InitializeComponent,
            // so every later step in this constructor depends on it running first.
            this.InitializeComponent();

            // コントロールにデータコンテキスト（ViewModel）を設定
            this.setDataContext();

            // コントロールのデフォルト表示設定
            this.tateguDataInfoGrid.SettingDefaultProperties();

            // Created after the grid's default properties are applied, so the helper wraps the
            // fully configured grid.
            this.cellValueEditorHelper = new CellValueEditorUtility(tateguDataInfoGrid);

            this.columnWidthSetting = new Dictionary<bool, Dictionary<int, double>>();
            // Both width maps are parsed once here. Each map gets an entry for every comma
            // position, but positions whose text does not parse are left out.
            this.columnWidthSetting.Add(
                false,
                makeWidthDictionary(Settings.Default.TATEGUKANREN_MAWARI_COLUMN_WIDTH_NAME_DEFAULT));
            this.columnWidthSetting.Add(
                true,
                makeWidthDictionary(Settings.Default.TATEGUKANREN_MAWARI_COLUMN_WIDTH_CODE_DEFAULT));
        }

        /// <summary>
        /// Splits a comma list into column-index-to-width pairs. For example, "40,,abc,60" gives
        /// {0:40, 3:60}: the blank and unparsable entries still use up indexes 1 and 2.
        /// </summary>
        private Dictionary<int, double> makeWidthDictionary(string widthSetting)
        {
            var dic = new Dictionary<int, double>();

            int currentIndex = 0;
            foreach (var strWidth in widthSetting.Split(','))
            {
                double width;
                // Blank or non-numeric entries are skipped without error. double.TryParse uses the
                // current culture's number format.
                if (!string.IsNullOrWhiteSpace(strWidth) && double.TryParse(strWidth, out width))
                {
                    dic.Add(currentIndex, width);
                }

                // The index advances even for skipped entries, so widths stay tied to their column
                // position and Add never meets a duplicate key.
                currentIndex++;
            }

            return dic;
        }

        /// <summary>
        /// ViewModelのセット
        /// </summary>
        private void setDataContext()
        {
            // A direct cast: a DataContext of another type throws InvalidCastException. A null
            // DataContext makes the following assignments throw NullReferenceException.
            this.vmTateguKanren = (VmTateguKanren)DataContext;     // ViewModel取得

            // 上段・下段部 入力文字数
            this.vmTateguKanren.ShiageJodanLength = 32;             // シアゲ名称 上段
            this.vmTateguKanren.ShiageGedanLength = 32;             // シアゲ名称 下段
            // The joined upper-plus-lower limit is 32 + 32 = 64, while the lower part keeps its
            // own limit of 32. The kikaku fields below follow the same pattern.
            this.vmTateguKanren.ShiageJodanMaxLength = vmTateguKanren.ShiageJodanLength + vmTateguKanren.ShiageGedanLength;    // シアゲ名称 結合後
            this.vmTateguKanren.ShiageGedanMaxLength = vmTateguKanren.ShiageGedanLength; // シアゲ名称 下段
            this.vmTateguKanren.KikakuJodanLength = 32;             // 規格名称 上段
            this.vmTateguKanren.KikakuGedanLength = 32;             // 規格名称 下段
            this.vmTateguKanren.KikakuJodanMaxLength = vmTateguKanren.KikakuJodanLength + vmTateguKanren.KikakuGedanLength; // 規格名称 結合後
            this.vmTateguKanren.KikakuGedanMaxLength = vmTateguKanren.KikakuGedanLength;     // 規格名称 下段

            // Returns the color read under the given user setting name, or the application default
            // when that read gives null.
            System.Func<Color, string, Color> GetUserColor = (appColor, userColorName) =>
            {
                Color? uerColor = ConfigUtility.SafeRead<Color>(userColorName);

                if (uerColor == null)
                {
                    return appColor;
                }
                else
                {
                    return (Color)uerColor;
                }
            };

            // CommonUtility.GetPropertyName turns the lambda into the name of the user setting,
            // which is passed as the lookup key. The matching _DEFAULT setting supplies the
            // fallback color; the other two brushes are built the same way.
            this.vmTateguKanren.ShiageKikakuBackColor = new SolidColorBrush(GetUserColor(Settings.Default.TATEGUHIROI_CELLCOLOR_SHIAGEKIKAKU_DEFAULT, CommonUtility.GetPropertyName(() => Settings.Default.TATEGUHIROI_CELLCOLOR_SHIAGEKIKAKU)));
            this.vmTateguKanren.TaniBackColor = new SolidColorBrush(GetUserColor(Settings.Default.TATEGUHIROI_CELLCOLOR_TANI_DEFAULT, CommonUtility.GetPropertyName(() => Settings.Default.TATEGUHIROI_CELLCOLOR_TANI)));
            this.vmTateguKanren.EditableBackColor = new SolidColorBrush(GetUserColor(Settings.Default.TATEGUHIROI_CELLCOLOR_EDITABLE_DEFAULT, CommonUtility.GetPropertyName(() => Settings.Default.TATEGUHIROI_CELLCOLOR_EDITABLE)));
        }

        #endregion コンストラクタ

        #region 初期化メソッド

        /// <summary>
        /// ウインドウのテキストを設定
        /// </summary>
        public override void setWindowText()
        {
            //タイトル
            Title = Display.WIN_S180_001;

            //メニューテキスト設定 - EDIT
            this.menuEdit.Header = Display.MENU_HENSHU_E;
            this.menuMasterReference.Header = Display.MENU_SANSHO_MASTER;
            this.menuCut.Header = Display.MENU_CUT_X;
            this.menuCopy.Header = Display.MENU_COPY_C;
            this.menuPaste.Header = Display.MENU_PASTE_V;
            this.menuInsertSpace.Header = Display.MENU_INS_SPACE_LINE_H;
            this.menuInsertCopy.Header = Display.MENU_INS_COPY_LINE_I;
            this.menuClear.Header = Display.MENU_CLEAR_K;
            this.menuDeleteLine.Header = Display.MENU_DEL_LINE_D;
            this.menuAppendLine.Header = Display.MENU_APPEND_LINE_R;
            this.menuSwitchToNameView.Header = Display.MENU_DISP_MEISHO;
            this.menuSwitchToCodeView.Header = Display.MENU_DISP_CODE;

            //ボタン
            this.doClose.Content = Display.BTN_CLOSE;
            this.doSugatazu.Content = Display.BTN_SANSHO_SUGATAZU_MASTER;
            this.doSwitchTateguMawari.Content = Display.BTN_SETEI_TATEGU_MAWARI;
            this.doSwitchAutomateGlass.Content = Display.BTN_SETEI_GLASS_JIDO;

            this.naigaiLabel.Content = Display.TXT_NAIGAI;
            this.kamokuLabel.Content = Display.TXT_KAMOKU;
            this.shukeiLabel.Content = Display.TXT_SHUKEI;
            this.selectTategu.Header = Display.TXT_TATEGU_KEIJO;
            this.keijoPattern.Header = Display.TXT_TATEGU_KEIJO_PATTERN;

            // xamDataGridカラム見出し
            this.bunrui.Label = Display.TXT_BUNRUI;
            this.shiageCode.Label = Display.TXT_SHIAGE_MEISHO_CODE;
            // The code-part sub-fields under each code column get a null label, so only the parent
            // code column shows a heading.
            this.shiageCodeKamoku.Label = null;
            this.shiageCodeShiage.Label = null;
            this.shiageUp.Label = Display.TXT_SHIAGE_MEISHO_UPPER;
            this.shiageDown.Label = Display.TXT_SHIAGE_MEISHO_LOWER;

            this.kikakuCode.Label = Display.TXT_KIKAKU_MEISHO_CODE;
            this.KikakuCodeKamoku.Label = null;
            this.KikakuCodeKikaku.Label = null;
            this.kikakuUp.Label = Display.TXT_KIKAKU_MEISHO_UPPER;
            this.kikakuDown.Label = Display.TXT_KIKAKU_MEISHO_LOWER;

            this.taniCode.Label = Display.TXT_TANI_CODE;
            this.tani.Label = Display.TXT_TANI;
            this.kamokuCode.Label = Display.TXT_KAMOKU_CODE;
            this.shukeiCode.Label = Display.TXT_SHUKEI_CODE;
            this.keisanShiki.Label = Display.TXT_KEISANSHIKI;
            this.baisu.Label = Display.TXT_BAISU;

            //セルコピペ用メニューヘッダー
            this.xamCompareMaster.Header = Display.MENU_SANSHO_MASTER;
            this.xamCut.Header = Display.MENU_CUT_X;
            this.xamCopy.Header = Display.MENU_COPY_C;
            this.xamPaste.Header = Display.MENU_PASTE_V;
            this.xamInsertSpace.Header = Display.MENU_INS_SPACE_LINE_H;
            this.xamInsertCopy.Header = Display.MENU_INS_COPY_LINE_I;
            this.xamClear.Header = Display.MENU_CLEAR_K;
            this.xamDeleteLine.Header = Display.MENU_DEL_LINE_D;
            this.xamAppendLine.Header = Display.MENU_APPEND_LINE_R;
            this.xamSwitchNameView.Header = Display.MENU_DISP_MEISHO;
            this.xamSwitchCodeView.Header = Display.MENU_DISP_CODE;

            // ステータスバー
            this.func01.Content = Display.F01_MASTER;
            this.func04.Content = Display.F08_MEISHO;
            this.func05.Content = Display.F09_CODE;
            // Shows the current login user's name from the shared DObjClientUserInfo instance,
            // filled into the TXT_FMT_LOGIN format.
            this.loginInfo.Content = string.Format(Display.TXT_FMT_LOGIN, DObjClientUserInfo.Instance.SystemUserInfo.USER_NM);

            //コンボボックスのタイトル部の表示？を設定するため
            this.vmTateguKanren.ComboTitleCode = Display.TXT_COMBOTITLE_CODE;
            this.vmTateguKanren.ComboTitleName = Display.TXT_COMBOTITLE_NAME;

            // Passes the client's reference-mode flag to the base window, which sets its
            // reference-mode text.
            base.SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);
        }
        #endregion 初期化メソッド

        /// <summary>
        /// 初期表示
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">rounted event argument</param>
        private void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // 画面提示後の処理
            this.doProcessWhenDisplayed();
        }

        /// <summary>
        /// Handler for the master-reference command; it does nothing itself except forward the
        /// request.
        /// </summary>
        private void CompareMaster_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // 参照マスタの表示要求
            this.sugatazuMasterShowRequest();
        }

        #region パブリック関数

        /// <summary>
        /// Gives the kamoku code used when referring to a master. Any kind other than MENUBA
        /// returns null at once. For MENUBA, the active row's ZAIRYO_KBN is looked up in BunruiInf
        /// by HANYO_MEISHO_KBN, and the first match's KamokuCodeKbn is returned. With no active
        /// row, a null ZAIRYO_KBN, no match, or a null code, the result falls back to
        /// hontaiKamokuCode.
        /// </summary>
        private int? queryMasterReferKamokuCode(FnCommonConstant.MASTER_SHUBETSU masterShubetsu)
        {
            switch (masterShubetsu)
            {
                case FnCommonConstant.MASTER_SHUBETSU.MENUBA:
                    // メニューバーから押下された場合、選択している分類コードをとるように
                    {
                        UdtMstTateguKanrenInf mawari = tateguDataInfoGrid.QueryActiveRecordData<UdtMstTateguKanrenInf>();
                        if (mawari != null && mawari.ZAIRYO_KBN != null)
                        {
                            // FirstOrDefault on int? yields null both when nothing matches and
                            // when the match has no code, and both cases drop through to the
                            // fallback.
                            int? queriedKamokuCode = vmTateguKanren.BunruiInf.Where(x => x.HANYO_MEISHO_KBN == mawari.ZAIRYO_KBN).Select(x => x.KamokuCodeKbn).FirstOrDefault();
                            if (queriedKamokuCode != null)
                            {
                                return queriedKamokuCode;
                            }
                        }
                    }
                    // Leaving the switch through break is the only path to the hontaiKamokuCode
                    // fallback.
                    break;
                default:
                    return null;
            }

            return this.hontaiKamokuCode;
        }
        #endregion

        #region ユーザコントロールイベント

        #region メニューアイテム
        /// <summary>
        /// Record selection takes priority. Only when no whole record is selected does the handler
        /// try an editor cut, then a cell-range cut.
        /// </summary>
        private void CellCut_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            if (tateguDataInfoGrid.SelectedItems.Records.Count > 0)
            {
                // If there is nothing to copy from the selected records, nothing is saved or
                // deleted.
                var udtDataItems = readRowCopyData();
                if (udtDataItems == null || udtDataItems.Count == 0)
                {
                    return;
                }

                // クリップボードに保存できない場合は行を削除しない
                if (CopyAndPasteUtility.SaveClipboard(this.GetType(), udtDataItems) != true)
                {
                    return;
                }
                // Removes the currently selected records after their copy has been stored under
                // this window's type.
                deleteRecord();
            }
            else
            {
                // While a cell is being edited, the cut applies only to the editor's text, and the
                // handler stops there so the cell range is left alone.
                if (this.cellValueEditorHelper.InEditing())
                {
                    this.cellValueEditorHelper.Cut();
                    return;
                }

                // ①選択範囲が空だったら以下の処理は無し
                // ②選択範囲が空じゃなかったら、選択部位の削除
                var selectedRecords = queryCellSelection();
                // With no selected cells the cut does nothing: it clears nothing and saves
                // nothing.
                if (selectedRecords == null || selectedRecords.Count == 0) return;

                // ③クリップボード表示の文字列を生成（タブ区切りのテキスト）
                var strCells = makeStringFromCellSelection(selectedRecords);

                // ④セルを削除
                clearCellSelection(selectedRecords);

                // ⑤カットしたセルをクリップボードへ保存
                if (string.IsNullOrEmpty(strCells)) return;

                // Stores the tab-separated text built before the clear. When that text is empty,
                // the earlier return skips this save, but the cells have already been cleared.
                CopyAndPasteUtility.SaveClipboard(strCells);
            }
        }
        #endregion
        #endregion

        #region その他のイベント
        #endregion
    }
}

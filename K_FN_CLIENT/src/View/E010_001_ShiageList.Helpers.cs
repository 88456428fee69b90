/*
 * Private helpers for the window's summary grid, most of which read or change the shared view
 * model vmShiageList and the grid shiageListGrid. They build copies of summary, planning-item and
 * detail rows tagged with an update code for stack data, and find the first or last visible,
 * selectable cell of a grid record to restore focus. They count rows until the next coded or
 * trailing blank row, compare and normalise codes, and set up the window by call kind when the
 * dialog is shown. They also clear the data and call the server through KHttpClient to read the
 * subject mirror list and refresh the property's update timestamp. existsKamokuShukeiCd reads
 * requestKamokuKagamiList and commonOptionInfo, so both must be set before it is called.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using IG_CLIENT_CUSTOM;
using ZENRARIA;
using SOLRADOR;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.ViewEnum;
using System.Windows.Media;
using CommonUtility = ZENRARIA.Utility.CommonUtility;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 集計結果修正
    /// </summary>
    public partial class E010_001_ShiageList : KXamRibbonWindow, IReceivableFromParent
    {
        #region プロパティ

        /// <summary>
        /// 計算オプション情報リスト
        /// </summary>
        public IEnumerable<UdtMstCalcOptionInf> calcOption { get; set; }

        #endregion

        #region プライベートメソッド

        /// <summary>
        /// 集計細目変更判定
        /// </summary>
        /// <param name="s1">集計細目条件情報1</param>
        /// <param name="s2">集計細目条件情報2</param>
        /// <returns>結果(true:変更あり/false:変更なし)</returns>
        private bool IsChangedSaimoku(UdtShiageListSaimokuInf s1, UdtShiageListSaimokuInf s2)
        {
            // The null-conditional Trim keeps a null code null, so two nulls compare equal. A code
            // padded with trailing spaces still matches its unpadded form. A null code against an
            // empty string counts as a change, because Trim turns "" into "" while null stays
            // null.
            string saimoku1 = s1.SAIMOKU_BUI_CD?.Trim();
            string saimoku2 = s2.SAIMOKU_BUI_CD?.Trim();
            string kamoku1 = s1.SHIAGE_CD?.Trim();
            string kamoku2 = s2.SHIAGE_CD?.Trim();

            //集計条件に変更なしの場合は何もしない
            if (saimoku1 == saimoku2 && kamoku1 == kamoku2 && s1.EDA_NO == s2.EDA_NO && s1.KAMOKU_CD_KBN == s2.KAMOKU_CD_KBN)
            {
                // No change is reported only when the detail code, the finish code, EDA_NO and
                // KAMOKU_CD_KBN all match; any single difference returns true.
                return false;
            }

            //集計条件を変更した場合
            return true;
        }

        /// <summary>
        /// 集計画面情報のスタック用情報を作成する
        /// </summary>
        /// <param name="shiageInf">集計画面情報</param>
        /// <param name="updateCode">更新コード</param>
        /// <returns>スタック情報</returns>
        private UdtShiageListInf makeShiageListInfStackData(UdtShiageListInf shiageInf, string updateCode, bool fuzokuzaiKikakuFlg = false)
        {
            //科目企画区分がNullの場合、999(共通)とする。ただし行追加時（付属・企画品）を除く
            if (!shiageInf.KAMOKU_CD_KBN.HasValue && !fuzokuzaiKikakuFlg)
            {
                // The 999 default is written to the passed object itself, so the caller's row also
                // changes. It is not limited to the returned copy. It is skipped when
                // fuzokuzaiKikakuFlg is true, which leaves a null KAMOKU_CD_KBN null.
                shiageInf.KAMOKU_CD_KBN = 999;
            }

            // The copy is taken after the default is applied, so the returned object carries both
            // the defaulted KAMOKU_CD_KBN and the new UPDATE_CD. The passed object keeps its own
            // UPDATE_CD.
            UdtShiageListInf shiageListInfStackData = CommonUtility.DeepCopy(shiageInf);
            shiageListInfStackData.UPDATE_CD = updateCode;
            return shiageListInfStackData;
        }

        /// <summary>
        /// 集計企画画面情報のスタック用情報を作成する
        /// </summary>
        /// <param name="kikakuInf">集計企画画面情報</param>
        /// <param name="updateCode">更新コード</param>
        /// <returns>スタック情報</returns>
        private UdtShiageListKikakuInf makeShiageListKikakuInfStackData(UdtShiageListKikakuInf kikakuInf, string updateCode)
        {
            // Same pattern as the summary row: UPDATE_CD is set only on the object returned by
            // DeepCopy, with no defaulting step.
            UdtShiageListKikakuInf shiageListKikakuInfStackData = CommonUtility.DeepCopy(kikakuInf);
            shiageListKikakuInfStackData.UPDATE_CD = updateCode;
            return shiageListKikakuInfStackData;
        }

        /// <summary>
        /// 集計画面細目情報のスタック用情報を作成する
        /// </summary>
        /// <param name="saimokuInf">集計画面細目情報</param>
        /// <param name="updateCode">更新コード</param>
        /// <returns>スタック情報</returns>
        private UdtShiageListSaimokuInf makeSaimokuStackData(UdtShiageListSaimokuInf saimokuInf, string updateCode)
        {
            UdtShiageListSaimokuInf shiageListSaimokuInfStackData = CommonUtility.DeepCopy(saimokuInf);
            shiageListSaimokuInfStackData.UPDATE_CD = updateCode;
            return shiageListSaimokuInfStackData;
        }

        /// <summary>
        /// 引数 filter内の文字列を引数find より探す。
        /// 引数findが続けて探す文字列を含んでいればtrueを返します。
        /// </summary>
        /// <param name="filter">絞り込み文字列</param>
        /// <param name="find">探される文字列</param>
        /// <returns>結果(false:探される文字列が含まれていない/true:探される文字列が含まれている)</returns>
        private bool filterContains(string filter, string find)
        {
            // An empty or null filter matches every value, including a null find string, so an
            // unset filter hides nothing.
            if (string.IsNullOrEmpty(filter))
            {
                return true;
            }
            else if (string.IsNullOrEmpty(find))
            {
                return false;
            }
            else
            {
                // string.Contains is an ordinal, case-sensitive substring test: filter "12"
                // matches find "A123" but not "a-1-2".
                return find.Contains(filter);
            }
        }

        /// <summary>
        /// 集計画面のフォーカス位置を初期化します。
        /// 但しアクティブセルが既に存在する場合は位置づけを行いません。
        /// </summary>
        private void initializeFocus()
        {
            // Positioning runs only when no cell is active, so a cell the user already chose is
            // kept and only the focus call below runs.
            if (this.shiageListGrid.ActiveCell == null)
            {
                // The start record index comes from isSwitchLandaniaModeFalseScroll only when the
                // mode is off, the command exists and no part-code change is pending; in every
                // other case record 0 is used.
                if (!this.isSwitchLandaniaMode && this.vmShiageList.SwitchLandaniaModeCommand != null && !buiCodeChange)
                {
                    Cell cell = this.getShukeiEditGridSidesCell((int)this.isSwitchLandaniaModeFalseScroll, true);
                    if (cell != null)
                    {
                        this.shiageListGrid.ActiveCell = cell;
                    }
                }
                else
                {
                    Cell cell = this.getShukeiEditGridSidesCell(0, true);
                    if (cell != null)
                    {
                        this.shiageListGrid.ActiveCell = cell;
                    }
                }
                // Clearing buiCodeChange after use means a part-code change affects only the next
                // focus initialisation.
                buiCodeChange = false;
            }
            // Focus is moved to the grid in every case, even when no cell could be activated.
            this.shiageListGrid.Focus();
        }

        /// <summary>
        /// 集計画面グリッドのセルを返します
        /// </summary>
        /// <param name="index">レコードindex</param>
        /// <param name="sides">列取得方向(true:左セル取得/false:右セル取得)</param>
        /// <returns>セルInfo</returns>
        private Cell getShukeiEditGridSidesCell(int index, bool sides)
        {
            // An index below 0 or past the record count yields null, so callers must allow for no
            // cell being found.
            if (0 <= index && index < this.shiageListGrid.Records.Count)
            {
                // Records that are not DataRecord, such as group-by rows, fail the cast and also
                // yield null.
                DataRecord dataRecord = this.shiageListGrid.Records[index] as DataRecord;

                if (dataRecord != null)
                {
                    IEnumerable<Cell> query = this.queryAlivedCells(dataRecord);
                    // sides false takes the rightmost selectable cell and true the leftmost;
                    // either is null when the record has no visible, selectable field.
                    if (sides == false)
                    {
                        return query.LastOrDefault();
                    }
                    else
                    {
                        return query.FirstOrDefault();
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// セル取得処理
        /// </summary>
        /// <param name="dataRecord">データレコード</param>
        private IEnumerable<Cell> queryAlivedCells(DataRecord dataRecord)
        {
            // The query is deferred and runs when FirstOrDefault or LastOrDefault enumerates it.
            // It keeps visible fields not named in ExceptSelectionFieldNames, ordered by
            // Field.Index, so field order rather than screen order decides first and last.
            return from c in dataRecord.Cells.Cast<Cell>()
                       //フィールドが生存しており，非表示になっていない場合
                   where c.Field.Visibility == Visibility.Visible && this.shiageListGrid.ExceptSelectionFieldNames.Contains(c.Field.Name) == false
                   orderby c.Field.Index ascending
                   select c;
        }

        /// <summary>
        /// 編集モード
        /// </summary>
        /// <returns>編集モード(0:編集可 1:編集不可:表示除外 2:編集不可：編集ロックorビューアモード)</returns>
        private int isEditMode()
        {
            //編集モード
            if (!vmShiageList.EditModeFlg)
            {
                // EditModeFlg is tested first, so 1 is returned whenever it is false, whatever
                // DispExclusionFlg holds. 2 needs EditModeFlg true with DispExclusionFlg false,
                // and 0 needs both true.
                return 1;
            }

            //表示除外をしているかどうか
            if (!vmShiageList.DispExclusionFlg)
            {
                return 2;
            }

            return 0;
        }

        /// <summary>
        /// 集計画面グリッド部に表示しているデータ件数を参照する。
        /// 引数として渡したインデックスから下側への件数を順次カウントする。
        /// 仕上げ・企画品・付属部品の場合は
        /// 空白行も一つ含まれるため一つ差し引く。
        /// ただし、空白行が見つかるまでカウント。
        /// </summary>
        /// <param name="sIndex">レコードの開始index</param>
        /// <returns>レコード件数</returns>
        private int getShiageRecordCount(int sIndex)
        {
            // iLastRow is the index of the last row that is not blank; rows after it are never
            // counted.
            int iLastRow = this.getLastBlankIndex();
            // The count starts at 1 for the sIndex row itself, so the result is never below 1,
            // even when sIndex is the last row.
            int iCount = 1;

            for (int i = sIndex + 1; i < vmShiageList.ShiageListGridInf.Count(); i++)
            {
                // Counting stops at a row with a part code kind or a finish code, or past
                // iLastRow. Example: sIndex 3, rows 4 and 5 uncoded, row 6 has ShiageCode,
                // iLastRow 8 gives 3; with iLastRow 4 the loop stops at i 5 and gives 2.
                if (vmShiageList.ShiageListGridInf[i].BuiCodeKbn != null || !string.IsNullOrEmpty(vmShiageList.ShiageListGridInf[i].ShiageCode) || i >= iLastRow + 1)
                {
                    break;
                }
                iCount++;
            }
            return iCount;
        }

        /// <summary>
        /// グリッド下側から見て一行でも集計情報が入っている行の次のインデックスを返却する。
        /// </summary>
        /// <returns>最終行のインデックス(行追加ボタン上の１行を含む)</returns>
        private int getLastBlankIndex()
        {
            // The scan starts at the last index and steps back once per trailing blank row.
            int lastRow = vmShiageList.ShiageListGridInf.Count() - 1;
            foreach (var shiageListInfo in vmShiageList.ShiageListGridInf.Reverse())
            {
                // Blankness is judged by IsBlankShiageListGridInf with the RECKON_PRICE check.
                // Example: 10 rows with the last 3 blank give 6; an all-blank or empty collection
                // gives -1.
                if(!this.IsBlankShiageListGridInf(shiageListInfo, FnShiageListConstant.CHK_BLANK.RECKON_PRICE))
                {
                    break;
                }
                lastRow--;
            }

            return lastRow;
        }

        /// <summary>
        /// 品番コードのゼロ埋め等を処理した上比較を行う。
        /// </summary>
        /// <param name="comp1">比較対象１</param>
        /// <param name="comp2">比較対象２</param>
        /// <returns>比較結果(false：不一致/true：一致)</returns>
        private bool compShiageCd(string comp1, string comp2)
        {
            // どちらかが空白または未入力の場合は一致しない
            if(string.IsNullOrWhiteSpace(comp1) || string.IsNullOrWhiteSpace(comp2))
            {
                // Null, empty or whitespace-only codes never match, not even each other.
                return false;
            }

            comp1 = comp1.Trim();
            comp2 = comp2.Trim();

            int num1;
            // A failed TryParse leaves its out value at 0, so 0 stands both for text that is not a
            // number and for numeric text equal to zero.
            bool isNum1 = int.TryParse(comp1, out num1);
            int num2;
            // One value 0 and the other non-zero means no match. Both 0 are compared as text after
            // leading zeros are dropped, and both non-zero are compared as integers, so "007"
            // matches "7".
            bool isNum2 = int.TryParse(comp2, out num2);

            // 片方のみ数値として扱える場合は一致しない
            if ((num1 == 0 && num2 != 0) || (num1 != 0 && num2 == 0))
            {
                return false;
            }

            // どちらも数値として扱えない場合は文字列を比較する
            if (num1 == 0 && num2 == 0)
            {
                // 前のゼロを取り除く
                comp1 = comp1.TrimStart('0');
                // Example: "0A1" and "A1" both become "A1" and match, "0" and "00" both become ""
                // and match, while "A01" against "A1" stays unequal.
                comp2 = comp2.TrimStart('0');

                return comp1.Equals(comp2);
            }
            // 一致するかどうか
            return num1 == num2;
        }

        /// <summary>
        /// 表示モードに応じた表示を行います。
        /// </summary>
        /// <param name="mode">表示モード</param>
        private void setEditDisp(E010_DISPLAY_MODE mode)
        {
            // A mode with no case leaves the button content as it was.
            switch (mode)
            {
                case E010_DISPLAY_MODE.CUSTOM1:
                    this.editDisp.Content = Resource.Display.BTN_DISP_CUSTOM1;
                    break;
                case E010_DISPLAY_MODE.CUSTOM2:
                    this.editDisp.Content = Resource.Display.BTN_DISP_CUSTOM2;
                    break;
                case E010_DISPLAY_MODE.MEISHO:
                    this.editDisp.Content = Resource.Display.BTN_DISP_MEISHO;
                    break;
                case E010_DISPLAY_MODE.CODE:
                    this.editDisp.Content = Resource.Display.BTN_DISP_CODE;
                    break;
                case E010_DISPLAY_MODE.TANKA:
                    this.editDisp.Content = Resource.Display.BTN_DISP_TANKA;
                    break;
                case E010_DISPLAY_MODE.SAIMOKU:
                    this.editDisp.Content = Resource.Display.BTN_DISP_SAIMOKU;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 受け取った値をバイトに合わせて変換しint型に変換する
        /// </summary>
        /// <param name="value">変換したい値</param>
        /// <param name="bytes">変換したいバイト数</param>
        /// <returns>変換した値</returns>
        public static int? ParseIntegerValue(string value, int bytes)
        {
            // A null input returns null before any length check.
            if (value == null)
                return null;

            // When CheckStrLenB reports a negative result, the value is replaced by the first
            // piece SplitString returns for that byte count. If SplitString returns nothing, an
            // empty string is used instead, and that fails to parse and gives null.
            if (CommonUtility.CheckStrLenB(value, bytes) < 0)
            {
                value = CommonUtility.SplitString(value, bytes).DefaultIfEmpty(string.Empty).First();
            }

            int parsedValue;

            // Any text that int.TryParse rejects, such as letters or a number beyond int range,
            // yields null rather than an exception.
            if (!int.TryParse(value, out parsedValue))
            {
                return null;
            }

            return parsedValue;
        }

        /// <summary>
        /// 単位コードが2桁でない場合に桁数を合わせます
        /// </summary>
        /// <param name="value">変換したい値</param>
        private string formatTaniCode(string value)
        {
            // Null or empty input gives null, not "00".
            if (string.IsNullOrEmpty(value))
            {
                return null;
            }

            string formatCode = value;

            // Example: "5" pads to "05", and "123" is cut to "12"; a two-character value passes
            // through unchanged.
            if (value.Length < 2)
            {
                formatCode = value.PadLeft(2, '0');
            }
            else if (2 < formatCode.Length)
            {
                formatCode = formatCode.Substring(0, 2);
            }

            // The pattern must match both characters of the two-character code, so "0a" or " 5"
            // returns null.
            if (!Regex.IsMatch(formatCode, "[0-9][0-9]"))
            {
                return null;
            }

            return formatCode;
        }

        /// <summary>
        /// 集計項目のコンボエディタで項目を選択した時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboEditor_ItemClicked(object sender, RoutedEventArgs e)
        {
            //すぐにonComboItemClickedが実行できずチェックが外れないため
            //非同期処理を行う。
            this.Dispatcher.BeginInvoke(new Action(() =>
            {
                // BeginInvoke queues the call behind the current click handling, so it runs after
                // the combo has finished its own item processing.
                this.onComboItemClicked();
            }));
        }

        /// <summary>
        /// 集計項目コンボ選択時
        /// </summary>
        private async void onComboItemClicked()
        {
        }

        #endregion

        #region パブリックメソッド

        /// <summary>
        /// OnShowDialog
        /// </summary>
        private void onShowDialog()
        {
            // The colour, window, column and status settings are applied and the ribbon is set up
            // before the call-kind branches below change the background and panels.
            this.loadApplyColorConfig();
            this.applyWindowState();
            this.applyColumnConfig();
            this.loadApplyStatusConfig();
            this.dispRibbonMenuSettings();

            // The background colour marks how the window was opened; call kinds with no case keep
            // the current background.
            switch (this.paramCallKbn)
            {
                case FnCommonConstant.CALL_KBN.MENU:
                case FnCommonConstant.CALL_KBN.KISYU_MENU:
                    vmShiageList.WindowBackground = Brushes.DarkTurquoise;

                    // func11を非表示にする
                    this.func11.Visibility = Visibility.Collapsed;
                    break;
                case FnCommonConstant.CALL_KBN.MENU_REFERENCE:
                case FnCommonConstant.CALL_KBN.BUNPAI_KAISEI:
                case FnCommonConstant.CALL_KBN.SHIAGE_HYO_SHUTURYOKU:
                    vmShiageList.WindowBackground = Brushes.PaleTurquoise;
                    break;
                case FnCommonConstant.CALL_KBN.KAMOKU_HENKO:
                    vmShiageList.WindowBackground = Brushes.LightPink;
                    break;
                case FnCommonConstant.CALL_KBN.E020:
                    vmShiageList.WindowBackground = new SolidColorBrush(Properties.Settings.Default.SHIAGELIST_CELLCOLOR_REFERENCE_DEFAULT);
                    break;
            }

            // The reference-edit panel appears only for E020, and the OK/cancel and finish panels
            // only for the two output-related kinds. The default case changes no visibility.
            switch (this.paramCallKbn)
            {
                case FnCommonConstant.CALL_KBN.E020:
                    this.refereditStackPanel.Visibility = Visibility.Visible;
                    break;
                case FnCommonConstant.CALL_KBN.BUNPAI_KAISEI:
                case FnCommonConstant.CALL_KBN.SHIAGE_HYO_SHUTURYOKU:
                    this.okcancelStackPanel.Visibility = Visibility.Visible;
                    this.shiageStackPanel.Visibility = Visibility.Visible;
                    break;
                default:
                    break;

            }

            // With no part code there is no data to show, so the grid is filled with placeholder
            // rows and locked.
            if (this.paramBuiCd == null)
            {
                // 0行の状態でデータの読み込みを行うと
                // 画面サイズが大きくなるので、最低行数分として100行分の空行を作成する
                vmShiageList.ShiageListGridInf = new ObservableCollection<VmShiageListInf>();
                // Each placeholder comes from addBlankline, one call per row, 100 rows in all.
                for (int i = 0; i < 100; i++)
                {
                    vmShiageList.ShiageListGridInf.Add(addBlankline());
                }
                // Both the grid control and the view model's AllowEdit are switched off, so the
                // placeholders can be neither selected nor edited.
                this.shiageListGrid.IsEnabled = false;
                vmShiageList.AllowEdit = false;
            }

            // 部位・仕上列の表示を切り替える
            this.buiShiageColumnVisibles();

            // initialStartupFlg is cleared only after the column visibility switch, so
            // buiShiageColumnVisibles still runs with the start-up flag set.
            initialStartupFlg = false;

            // 編集表示モードの切り替え
            this.setEditDisp(this.displayModeSetting);

            // 表示モードが集計細目の場合
            if (this.displayModeSetting == E010_DISPLAY_MODE.SAIMOKU)
            {
                // 集計細目フィルタグループを表示する。
                this.saimokuFilterGroup.Visibility = Visibility.Visible;

                // 編集不可をセット
                this.vmShiageList.AllowEdit = false;

                // 集計細目絞り込み部のサイズを変更する
                this.headerHeight.Height = new GridLength(85);

                // In detail mode SaimokuAllowEdit starts false and turns true only when a cell
                // click enters edit mode and isEditMode returns 0.
                this.vmShiageList.SaimokuAllowEdit = false;
                if (shiageListGrid.FieldSettings.CellClickAction == CellClickAction.EnterEditModeIfAllowed)
                {
                    this.vmShiageList.SaimokuAllowEdit = this.isEditMode() == 0;
                }
            }
        }

        /// <summary>
        /// 物件情報エリアのLoadedイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bukenInfArea_Loaded(object sender, RoutedEventArgs e)
        {
            // Property info is shown only when a process menu was passed; a new D010_003_BukenInfo
            // replaces the content on each Loaded event.
            if (this.paramProcessMenu != null)
            {
                D010_003_BukenInfo bukenInfo = new D010_003_BukenInfo(this.paramProcessMenu.vmGaiyo);
                this.bukenInfArea.Content = bukenInfo;
            }

        }

        /// <summary>
        /// 科目企画情報読み込み
        /// </summary>
        /// <returns>科目企画情報リスト</returns>
        private async Task<IEnumerable<UdtKamokuKagamiInf>> readKamokuKagamiList()
        {
            // 科目企画セレクトストアド
            var bukenBase = new SOLREMEX.DataObject.WebService.WsQueryBukenBase
            {
                DBConnection = SOLREMEX.DataObject.DObject.DObjClientUserInfo.Instance.DBConnection,
                SystemUserName = SOLREMEX.DataObject.DObject.DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                BukenName = SOLREMEX.DataObject.DObject.DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM
            };
            // The request names the current user's connection, user name and selected property;
            // the returned list is whatever GetResponseObject reads from the response.
            var response = await BRATEFEN.Utility.KHttpClient.Instance.SendAbsoluteRequestAsync("P010_PrintChohyo.svc/ReadKamokuKagamiList", bukenBase);
            IEnumerable<UdtKamokuKagamiInf> kamokuKagamiList = BRATEFEN.Utility.ServiceUtility.GetResponseObject<IEnumerable<UdtKamokuKagamiInf>>(response);

            return kamokuKagamiList;
        }

        /// <summary>
        /// 科目と集計CD組み合わせセレクト
        /// </summary>
        /// <param name="kamokuCd">科目CD</param>
        /// <param name="shukeiCd">集計CD</param>
        /// <returns>true:科目CDが存在する/false:科目CDが存在しない</returns>
        private bool existsKamokuShukeiCd(int? kamokuCd, int? shukeiCd)
        {
            // Only detail rows whose MEISAI_FLG is true take part in the match.
            var query = from x in this.requestKamokuKagamiList
                        where x.MEISAI_FLG == true
                        where x.MEISAI_FLG != null
                        select x;
            // A null COM_KMK_SHU_TYPE_KBN is treated as 0 and falls to the default branch, so the
            // result is false. Types 1 to 6 place the subject and summary codes at different key
            // positions; null codes are compared as 0.
            switch (this.commonOptionInfo.COM_KMK_SHU_TYPE_KBN ?? 0)
            {
                case 1:
                    // Example: kamokuCd 12 and shukeiCd null match a detail row with
                    // SHUKEI_CD_KBN_2 12 and SHUKEI_CD_KBN_3 0.
                    return query.Any(x => x.SHUKEI_CD_KBN_2 == (kamokuCd ?? 0) && x.SHUKEI_CD_KBN_3 == (shukeiCd ?? 0));
                case 2:
                    // The third key is ShiageKbn, or NaigaiKbn when ShiageKbn is 0; type 4 uses
                    // the same fallback in its second key.
                    return query.Any(x => x.SHUKEI_CD_KBN_2 == (kamokuCd ?? 0) && x.SHUKEI_CD_KBN_3 == (shukeiCd ?? 0) && x.SHUKEI_CD_KBN_4 == (this.paramBuibestuShiageListParam.ShiageKbn == 0 ? this.paramBuibestuShiageListParam.NaigaiKbn : this.paramBuibestuShiageListParam.ShiageKbn));
                case 3:
                    return query.Any(x => x.SHUKEI_CD_KBN_2 == (kamokuCd ?? 0) && x.SHUKEI_CD_KBN_3 == (shukeiCd ?? 0) && x.SHUKEI_CD_KBN_4 == this.paramBuibestuShiageListParam.NaigaiKbn && x.SHUKEI_CD_KBN_5 == this.paramBuibestuShiageListParam.ShiageKbn);
                case 4:
                    return query.Any(x => x.SHUKEI_CD_KBN_2 == (this.paramBuibestuShiageListParam.ShiageKbn == 0 ? this.paramBuibestuShiageListParam.NaigaiKbn : this.paramBuibestuShiageListParam.ShiageKbn) && x.SHUKEI_CD_KBN_3 == (kamokuCd ?? 0) && x.SHUKEI_CD_KBN_4 == (shukeiCd ?? 0));
                case 5:
                    return query.Any(x => x.SHUKEI_CD_KBN_2 == this.paramBuibestuShiageListParam.NaigaiKbn && x.SHUKEI_CD_KBN_3 == this.paramBuibestuShiageListParam.ShiageKbn && x.SHUKEI_CD_KBN_4 == (kamokuCd ?? 0) && x.SHUKEI_CD_KBN_5 == (shukeiCd ?? 0));
                case 6:
                    return query.Any(x => x.SHUKEI_CD_KBN_2 == this.paramBuibestuShiageListParam.ShiageKbn && x.SHUKEI_CD_KBN_3 == this.paramBuibestuShiageListParam.NaigaiKbn && x.SHUKEI_CD_KBN_4 == (kamokuCd ?? 0) && x.SHUKEI_CD_KBN_5 == (shukeiCd ?? 0));
                default:
                    break;
            }
            // Reached only for a type outside 1 to 6.
            return false;
        }


        /// <summary>
        /// データクリア
        /// </summary>
        private void clearData()
        {
            // 工事選択モード
            switchEnabled(false);

            //リボンメニュー
            var ribbonTabControl = Infragistics.Windows.Utilities.GetDescendantFromName(this, "PART_RibbonTabControlSite");
            // The ribbon tabs are found by their template part name and disabled together with the
            // switchEnabled(false) state.
            ribbonTabControl.IsEnabled = false;

            if (this.vmShiageList != null)
            {
                // The grid collection is cleared in place, keeping the same instance for any
                // bindings to it, while the other lists are swapped for empty arrays.
                if (this.vmShiageList.ShiageListGridInf != null)
                {
                    vmShiageList.ShiageListGridInf.Clear();
                }
                if (this.vmShiageList.ShiageListInf != null)
                {
                    // Each array is replaced only when already set, so a null list stays null
                    // after clearing.
                    vmShiageList.ShiageListInf = Enumerable.Empty<UdtShiageListInf>().ToArray();
                }
                if (this.vmShiageList.ShiageListKikakuInf != null)
                {
                    vmShiageList.ShiageListKikakuInf = Enumerable.Empty<UdtShiageListKikakuInf>().ToArray();
                }
                if (this.vmShiageList.SaimokuInf != null)
                {
                    vmShiageList.SaimokuInf = Enumerable.Empty<UdtShiageListSaimokuInf>().ToArray();
                }
            }
        }

        /// <summary>
        /// エラーメッセージ表示
        /// </summary>
        private void showErrorMessage()
        {
            //エラーメッセージ
            MessageBox.Show(this, Resource.Message.EZ999_008, Resource.Display.WIN_E010_001, MessageBoxButton.OK, MessageBoxImage.Exclamation);
        }

        /// <summary>
        /// 工事データタイムスタンプ更新
        /// </summary>
        /// <returns>処理結果(true:成功/false:失敗)</returns>
        private async Task<bool> UpdateBukenDataTime()
        {
            // 物件の更新日時をサーバーで更新する（D010_001 と同じ）
            var inf = new SOLREMEX.DataObject.WebService.WsCalcInitial
            {
                BUKEN_NO = SOLREMEX.DataObject.DObject.DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NO,
                DBConnection = this.QueryBukenBase.DBConnection,
                BukenName = this.QueryBukenBase.BukenName
            };
            // The property number comes from the selected property, while the connection and name
            // come from QueryBukenBase, so both must refer to the same property.
            var response = await BRATEFEN.Utility.KHttpClient.Instance.SendAbsoluteRequestAsync<SOLREMEX.DataObject.WebService.WsCalcInitial>(
                "Z010_BukenKanri.svc/UpdateBukenUpdateDate",
                inf);
            string status = BRATEFEN.Utility.ServiceUtility.GetStatus(response);
            // Success means the returned status converts to GOOD; every other converted status
            // returns false.
            return PRINELIX.Utility.EnumExtensions.ToEnum<ServiceStatusConstant.Z010_BUKEN_UPDATE_DATE>(status) == ServiceStatusConstant.Z010_BUKEN_UPDATE_DATE.GOOD;
        }

        #endregion
    }
}

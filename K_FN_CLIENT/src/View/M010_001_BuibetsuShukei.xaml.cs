/*
 * Code-behind for the 部位別集計 window. It takes its VmBuibetsuShukei view model from DataContext and
 * drives two grids: a MultiRow summary grid and a DataGrid of rooms. The constructor creates a
 * cell-value helper for each grid, pins the room grid's static columns, and routes clear, copy,
 * cut and paste keys to view-model commands. SelectDataReceived takes a record chosen in a
 * name-master window and writes its codes and length-trimmed names. The target is the current
 * summary row, one of that row's Shitajizai entries, or the current room row, which is then
 * flagged through setUpdateCdShiageList or setUpdateCdHeyaList. setWindowText fills captions and
 * headers from display resources.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Controls;
using System.Windows.Data;
using SOLREMEX;
using SOLREMEX.Constant;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.ViewModel;
using GALBELOR.Utility;
using SOLREMEX.Utility;
using SOLREMEX.DataObject.UserDataType;
using BRATEFEN;
using ViewEnum = SOLREMEX.ViewEnum;

namespace K_FN_CLIENT.View
{    
    /// <summary>
    /// 部位別集計画面
    /// </summary>
    public partial class M010_001_BuibetsuShukei
    {
        #region イベント
        /// <summary>
        /// インスタンス化イベント
        /// </summary>
        private M010_001_BuibetsuShukei()
        {
            // The markup must be loaded first, because the next line reads DataContext and the
            // later steps use the grids it declares.
            InitializeComponent();
            // A direct cast, not as: a DataContext of any other type throws InvalidCastException
            // here. The rest of the constructor and SelectDataReceived use this field without a
            // null check.
            this.vmBuibetsuShukei = (VmBuibetsuShukei)DataContext;
            // Runs only after the view model field is set, so initializeDataContext can rely on
            // it.
            this.initializeDataContext();

            // 集計一覧用 選択セル値操作共通クラスのインスタンスを作成
            this.shiageListGridCellValueEditorHelper = new Utility.CellValueEditorUtility(this.shiageListGrid.MultiRow);

            // 部屋一覧用 選択セル値操作共通クラスのインスタンスを作成
            this.heyaListGridCellValueEditorHelper = new Utility.CellValueEditorUtility(this.heyaListDataGrid);

            // Runs after both cell helpers exist and before the frozen column count and key
            // commands are set up.
            this.initialControlFlg();

            // 静的列の数
            this.firstDynamicColIndex = this.heyaListDataGrid.Columns.Count - 1;
            // 静的列の数分（場所索引列だけ）、列を固定する
            this.heyaListDataGrid.FrozenColumnCount = this.firstDynamicColIndex;

            // コンバーターリソース取得
            this.NumericFormatConverter = this.heyaListDataGrid.FindResource("NumericFormatConverter") as IValueConverter;

            // 編集禁止セルビヘイビア用コマンドの登録
            this.heyaListDataGrid.SetKeyDownClearCommand(this.vmBuibetsuShukei.EditCommandClear);
            // These bindings send copy, cut and paste key presses on the room grid to the view
            // model's edit commands, in the same way as the clear key above.
            this.heyaListDataGrid.SetKeyDownCopyCommand(this.vmBuibetsuShukei.EditCommandCopy);
            this.heyaListDataGrid.SetKeyDownCutCommand(this.vmBuibetsuShukei.EditCommandCut);
            this.heyaListDataGrid.SetKeyDownPasteCommand(this.vmBuibetsuShukei.EditCommandPaste);

            // エンターキー動作モードをユーザーの設定値から取得する
            if (Properties.Settings.Default.M010_BUIBETSU_SHUKEI_SWITCH_ENTER_MODE)
            {
                // A true user setting selects BILATERAL Enter movement and false selects
                // HORIZONTAL_MOVE. The setting is read once here, so a later change to it has no
                // effect on an open window.
                this.vmBuibetsuShukei.EnterMoveMode = ViewEnum.M010_SWITCH_MOVE_ENTER_MODE.BILATERAL;
            }
            else
            {
                this.vmBuibetsuShukei.EnterMoveMode = ViewEnum.M010_SWITCH_MOVE_ENTER_MODE.HORIZONTAL_MOVE;
            }
        }
        /// <summary>
        /// 名称設定ウエインドウ用
        /// </summary>
        public void SelectDataReceived(FnCommonConstant.MASTER_SHUBETSU masterShubetsu, Object selectData)
        {
            //継手別のボタンはからの為
            if (this.paramCallKbn == CALL_KBN.KAMOKU)
            {
                // When the window was opened with the KAMOKU call kind, a selection from the name
                // window is ignored.
                return;
            }
            
            // Only place, finish, spec and room name records are accepted. Any other object, or
            // null, leaves the window unchanged.
            if (!(selectData is UdtMstBashoNmInf) 
                && !(selectData is UdtMstShiageNmInf) 
                && !(selectData is UdtMstKikakuNmInf)
                && !(selectData is UdtMstHeyaNmInf))
            {
                return;
            }

            // The master kind is worked out from where the focus is. When it has no value, nothing
            // is written, even though the record type was accepted.
            ViewEnum.M010_MASTER_SHUBETSU? referenceMasterType = this.referenceMasterType();

            // Without a master kind there is nothing to write, so the method leaves before
            // touching either grid.
            if (!referenceMasterType.HasValue)
            {
                return;
            }

            // A read-only summary cell is never written. The user gets a message only when the
            // cell is a Shitajizai field; otherwise the selection is dropped silently.
            if (this.shiageListGrid.MultiRow.CurrentCell.ReadOnly) 
            {
                int index = -1;
                bool lowerFlag = false;

                GrapeCity.Win.MultiRow.Cell currentCell = this.shiageListGrid.MultiRow.CurrentCell;

                // judgeShitajizaiField reports whether the cell belongs to a Shitajizai entry and
                // sets index through its ref argument.
                if (this.judgeShitajizaiField(currentCell, ref index, ref lowerFlag)) 
                {
                    MessageBox.Show(Resource.Message.EE010_029, this.Title, MessageBoxButton.OK, MessageBoxImage.Information);
                }

                return;
            }

            // The place, finish and spec branches all write to the summary grid's current row. The
            // room branch further down writes to the room grid.
            if (referenceMasterType == ViewEnum.M010_MASTER_SHUBETSU.BASHO) 
            {
                /* 場所 */
                UdtMstBashoNmInf selectedMaster = selectData as UdtMstBashoNmInf;

                // The master kind and the record type are checked separately, so a record of
                // another type arrives here as null and is ignored.
                if (selectedMaster == null)
                {
                    return;
                }

                // The lambda updates the view model of the active record, so the change goes into
                // the bound data and not straight into grid cells.
                this.setActiveRecordDataItem<VmBuibetsuShiageList>(this.shiageListGrid.MultiRow,
                    item =>
                    {
                        item.ShuShiageInf.BASHO_NM_CD_KBN = selectedMaster.BASHO_NM_CD_KBN;
                        // A null master name is first turned into an empty string and then cut to
                        // the place cell's MaxLength, so the stored name always fits that cell.
                        item.ShuShiageInf.BASHO_NM = Utility.CopyAndPasteUtility.CutByteStrings(selectedMaster.BASHO_NM ?? string.Empty, this.shiageListGrid.Template.BashoCell.MaxLength);
                    });
            }
            else if (referenceMasterType == ViewEnum.M010_MASTER_SHUBETSU.SHIAGE) 
            {
                /* 仕上げ */
                UdtMstShiageNmInf selectedMaster = selectData as UdtMstShiageNmInf;

                if (selectedMaster == null)
                {
                    return;
                }

                // The upper-line name is cut to the length set in the view model, not to a cell's
                // MaxLength.
                string jodanMeisho = Utility.CopyAndPasteUtility.CutByteStrings(selectedMaster.SHIAGE_NM_JODAN ?? string.Empty, this.vmBuibetsuShukei.ShiageJodanLength);
                // With ShiageGedanLength at 0, the lower name is always empty, so any lower name
                // already stored is overwritten with an empty string.
                string gedanMeisho = this.vmBuibetsuShukei.ShiageGedanLength > 0 ? Utility.CopyAndPasteUtility.CutByteStrings(selectedMaster.SHIAGE_NM_GEDAN ?? string.Empty, this.vmBuibetsuShukei.ShiageGedanLength) : string.Empty;

                int index = -1;
                bool lowerFlag = false;

                // 集計一覧グリッドで選択されているセル
                GrapeCity.Win.MultiRow.Cell currentCell = this.shiageListGrid.MultiRow.CurrentCell;

                // When the focused cell is a Shitajizai field, the selection goes to the entry at
                // index instead of to the row's own finish fields.
                if (this.judgeShitajizaiField(currentCell, ref index, ref lowerFlag))
                {
                    string jogedanNm = jodanMeisho;

                    this.setActiveRecordDataItem<VmBuibetsuShiageList>(this.shiageListGrid.MultiRow,
                        item =>
                        {
                            // The display name is the two trimmed parts joined: an upper part "AB"
                            // and a lower part "CD" give "ABCD". The two parts are also stored
                            // separately below.
                            item.Shitajizai[index].SHIAGE_NM = jogedanNm + gedanMeisho;
                            item.Shitajizai[index].ShitajizaiInf.SHIAGE_NM_CD_KBN_KAMOKU = selectedMaster.KAMOKU_CD_KBN;
                            item.Shitajizai[index].ShitajizaiInf.SHIAGE_NM_CD_KBN_SHIAGE = selectedMaster.SHIAGE_NM_CD_KBN;
                            item.Shitajizai[index].ShitajizaiInf.SHIAGE_NM_JODAN   = jodanMeisho;
                            item.Shitajizai[index].ShitajizaiInf.SHIAGE_NM_GEDAN   = gedanMeisho;
                        });
                }
                else
                {
                    // Any other cell takes the finish codes and names into the row's own
                    // ShuShiageInf.
                    this.setActiveRecordDataItem<VmBuibetsuShiageList>(this.shiageListGrid.MultiRow,
                        item =>
                        {
                            item.ShuShiageInf.SHIAGE_NM_CD_KBN_KAMOKU = selectedMaster.KAMOKU_CD_KBN;
                            item.ShuShiageInf.SHIAGE_NM_CD_KBN_SHIAGE = selectedMaster.SHIAGE_NM_CD_KBN;
                            item.ShuShiageInf.SHIAGE_NM_JODAN   = jodanMeisho;
                            item.ShuShiageInf.SHIAGE_NM_GEDAN   = gedanMeisho;
                        });
                }
            }
            else if (referenceMasterType == ViewEnum.M010_MASTER_SHUBETSU.KIKAKU) 
            {
                /* 規格 */
                UdtMstKikakuNmInf selectedMaster = selectData as UdtMstKikakuNmInf;

                // As in the other branches, a record whose type does not match the master kind is
                // ignored here.
                if (selectedMaster == null)
                {
                    return;
                }

                // Spec names follow the same trimming as finish names, using the Kikaku length
                // settings.
                string jodanMeisho = Utility.CopyAndPasteUtility.CutByteStrings(selectedMaster.KIKAKU_NM_JODAN ?? string.Empty, this.vmBuibetsuShukei.KikakuJodanLength);
                // A KikakuGedanLength of 0 clears the lower spec name, in the same way as for
                // finishes.
                string gedanMeisho = this.vmBuibetsuShukei.KikakuGedanLength > 0 ? Utility.CopyAndPasteUtility.CutByteStrings(selectedMaster.KIKAKU_NM_GEDAN ?? string.Empty, this.vmBuibetsuShukei.KikakuGedanLength) : string.Empty;

                int index = -1;
                bool lowerFlag = false;

                // 集計一覧グリッドで選択されているセル
                GrapeCity.Win.MultiRow.Cell currentCell = this.shiageListGrid.MultiRow.CurrentCell;
                
                // The same Shitajizai test as in the finish branch decides whether the spec goes
                // into one entry or into the row itself.
                if (this.judgeShitajizaiField(currentCell, ref index, ref lowerFlag))
                {
                    string jogedanNm = jodanMeisho;

                    this.setActiveRecordDataItem<VmBuibetsuShiageList>(this.shiageListGrid.MultiRow,
                        item =>
                        {
                            // The stored display name joins the trimmed upper and lower spec
                            // names.
                            item.Shitajizai[index].KIKAKU_NM = jogedanNm + gedanMeisho;
                            item.Shitajizai[index].ShitajizaiInf.KIKAKU_NM_CD_KBN_KAMOKU = selectedMaster.KAMOKU_CD_KBN;
                            item.Shitajizai[index].ShitajizaiInf.KIKAKU_NM_CD_KBN_KIKAKU = selectedMaster.KIKAKU_CD_KBN;
                            item.Shitajizai[index].ShitajizaiInf.KIKAKU_NM_JODAN   = jodanMeisho;
                            item.Shitajizai[index].ShitajizaiInf.KIKAKU_NM_GEDAN   = gedanMeisho;
                        });
                }
                else
                {
                    // Otherwise the spec codes and names go into the row's ShuShiageInf.
                    this.setActiveRecordDataItem<VmBuibetsuShiageList>(this.shiageListGrid.MultiRow,
                        item =>
                        {
                            item.ShuShiageInf.KIKAKU_NM_CD_KBN_KAMOKU = selectedMaster.KAMOKU_CD_KBN;
                            item.ShuShiageInf.KIKAKU_NM_CD_KBN_KIKAKU = selectedMaster.KIKAKU_CD_KBN;
                            item.ShuShiageInf.KIKAKU_NM_JODAN   = jodanMeisho;
                            item.ShuShiageInf.KIKAKU_NM_GEDAN   = gedanMeisho;
                        });
                }
            }

            // The summary row is flagged once, after whichever of the three branches wrote it. The
            // third argument true is passed the same way as for the room list below.
            if (referenceMasterType == ViewEnum.M010_MASTER_SHUBETSU.BASHO ||
                referenceMasterType == ViewEnum.M010_MASTER_SHUBETSU.SHIAGE ||
                referenceMasterType == ViewEnum.M010_MASTER_SHUBETSU.KIKAKU)
            {
                // The row item comes from CurrentRow.DataBoundItem, so it is the same record the
                // lambda changed above.
                this.setUpdateCdShiageList(this.shiageListGrid.MultiRow.CurrentCell, this.shiageListGrid.MultiRow.CurrentRow.DataBoundItem as VmBuibetsuShiageList, true);
            }
            else if (referenceMasterType == ViewEnum.M010_MASTER_SHUBETSU.HEYA) 
            {
                /* 明細系の名称マスタ照会画面はグリッド形式ではない */
                UdtMstHeyaNmInf itemHeya = selectData as UdtMstHeyaNmInf;

                if (itemHeya == null)
                {
                    // A record that is not a room name record arrives here as null and leaves the
                    // room grid unchanged.
                    return;
                }

                // The room grid's current item is changed in place, with no null check on the
                // cast.
                var targetHeyaList = this.heyaListDataGrid.CurrentItem as VmBuibetsuHeyaList;
                UdtBuiShukeiTateInf heyaInf = targetHeyaList.HeyaInf;
                heyaInf.HEYA_NM_CD_KBN = itemHeya.HEYA_NM_CD_KBN;
                // Room names are cut to a fixed length of 24, not to a cell's MaxLength as in the
                // place branch.
                heyaInf.HEYA_NM = Utility.CopyAndPasteUtility.CutByteStrings(itemHeya.HEYA_NM ?? string.Empty, 24);
                // The room row is flagged using the grid's current column and current item, which
                // are read again here.
                this.setUpdateCdHeyaList(this.heyaListDataGrid.CurrentColumn, this.heyaListDataGrid.CurrentItem as VmBuibetsuHeyaList, true);
            }

            // Only the summary grid is refreshed, so the values written into its bound items show
            // up; the room grid is not refreshed here.
            if (referenceMasterType != ViewEnum.M010_MASTER_SHUBETSU.HEYA) 
            {
                this.shiageListGrid.MultiRow.Refresh();
            }
        }
        #region エラーリストからのジャンプ
        /// <summary>
        /// エラーリスト画面から表示要求を受け取る
        /// </summary>
        public void Jump( UdtProofErrorInf proofErrorInf)
        {
            // A request from the error list only writes a console message here; no cell is focused
            // or shown.
            Console.WriteLine("部位別集計．エラーリスト画面からの表示要求通知...");
        }
        /// <summary>
        /// ウィンドウタイトル表示設定
        /// </summary>
        public override void setWindowText()
        {
            // Each ribbon caption or tab header below is a display resource followed by its
            // key-tip resource.
            this.Title = Resource.Display.WIN_M010_001;
            this.menuEnd.Header = Resource.Display.MENU_CLOSE;
            this.homeTab.Header = Resource.Display.TXT_HOME + Resource.Display.BTN_KEYTIP_H;

            this.homeGroup1.Caption = Resource.Display.TXT_HENSHU;
            this.ribbonCut.Caption = Resource.Display.BTN_CUT + Resource.Display.BTN_KEYTIP_X;
            this.ribbonCopy.Caption = Resource.Display.BTN_COPY + Resource.Display.BTN_KEYTIP_C;
            this.ribbonPaste.Caption = Resource.Display.BTN_PASTE + Resource.Display.BTN_KEYTIP_V;
            this.ribbonClear.Caption = Resource.Display.BTN_CLEAR + Resource.Display.BTN_KEYTIP_K; 

            this.homeGroup2.Caption                    = Resource.Display.TXT_SANSHO;
            this.ribbonMasterReference.Caption         = Resource.Display.BTN_SANSHO_MASTER + Resource.Display.BTN_KEYTIP_M;

            this.homeGroup3.Caption       = Resource.Display.TXT_ENTER_MOVE;
            this.ribbonRightArrow.Caption = Resource.Display.BTN_BACKWARD + Resource.Display.BTN_KEYTIP_R;
            this.ribbonUnderArrow.Caption = Resource.Display.BTN_DOWN_ARROW + Resource.Display.BTN_KEYTIP_U;


            this.functionTab.Header = Resource.Display.TXT_FUNCTION + Resource.Display.BTN_KEYTIP_K;
            this.ribbonDispShiageList.Caption = Resource.Display.BTN_DISP_SHIAGELIST + Resource.Display.BTN_KEYTIP_S;
            this.ribbonDeleteSuryoNotInput.Caption = Resource.Display.BTN_DEL_SURYO_MINYURYOKU_COLUMNS + Resource.Display.BTN_KEYTIP_Z;
            this.ribbonEditShiageRoom.Caption = Resource.Display.BTN_HENSHU_SHIAGE_HEYA + Resource.Display.BTN_KEYTIP_H;
            this.ribbonEditShiageList.Caption = Resource.Display.BTN_HENSHU_SHIAGELIST + Resource.Display.BTN_KEYTIP_I;
            this.ribbonDeleteShiageList.Caption = Resource.Display.BTN_DEL_SHIAGELIST + Resource.Display.BTN_KEYTIP_D;
            this.ribbonSelectShiageList.Caption = Resource.Display.BTN_SELECT_SHIAGELIST + Resource.Display.BTN_KEYTIP_L;
            this.ribbonDeSelectShiageList.Caption = Resource.Display.BTN_RESET_SHIAGELIST + Resource.Display.BTN_KEYTIP_K;
            this.ribbonTotalShiageList.Caption = Resource.Display.BTN_GASAN_SHIAGELIST + Resource.Display.BTN_KEYTIP_G;
            this.ribbonEditSuryo.Caption = Resource.Display.BTN_HENSHU_SURYO + Resource.Display.BTN_KEYTIP_E;
            this.ribbonSelectSuryo.Caption = Resource.Display.BTN_SELECT_SURYO + Resource.Display.BTN_KEYTIP_N;
            this.ribbonDeSelectSuryo.Caption = Resource.Display.BTN_RESET_SURYO + Resource.Display.BTN_KEYTIP_J;
            this.ribbonMoveSuryo.Caption = Resource.Display.BTN_MOVE_SURYO + Resource.Display.BTN_KEYTIP_M;

            this.masterTab.Header = Resource.Display.TXT_MASTER + Resource.Display.BTN_KEYTIP_M;
            this.masterGroup1.Caption = Resource.Display.TXT_MEISHO_MASTER;
            this.ribbonNameMasterHeya.Caption = Resource.Display.BTN_HEYA + Resource.Display.BTN_KEYTIP_H;
            this.ribbonNameMasterShiageMeisho.Caption = Resource.Display.BTN_SHIAGE_MEISHO + Resource.Display.BTN_KEYTIP_N;
            this.ribbonNameMasterKikakuMeisho.Caption = Resource.Display.BTN_KIKAKU_MEISHO + Resource.Display.BTN_KEYTIP_I;
            this.masterGroup2.Caption = Resource.Display.TXT_APPEND_MEISHO;
            this.ribbonNameAppendHeya.Caption = Resource.Display.BTN_HEYA + Resource.Display.BTN_KEYTIP_H;
            this.ribbonNameAppendShiageMeisho.Caption = Resource.Display.BTN_SHIAGE_MEISHO + Resource.Display.BTN_KEYTIP_N;
            this.ribbonNameAppendKikakuMeisho.Caption = Resource.Display.BTN_KIKAKU_MEISHO + Resource.Display.BTN_KEYTIP_I;
            this.ribbonKbnKamokuUpdateR.Caption = Resource.Display.BTN_KBN_KAMOKU_INF_UPDATE + Resource.Display.BTN_KEYTIP_U;

            this.gbHeaderShukei.Header = Resource.Display.TXT_SHUKEI;
            this.gbHeaderShiageLandania.Content = Resource.Display.TXT_SHIAGE_LANDANIA;
            this.gbHeaderTypeLandania.Content = Resource.Display.TXT_TYPE_LANDANIA;
            this.gbHeaderNaigai.Header = Resource.Display.TXT_NAIGAI_SHIAGE_KUBUN;
            this.gbHeaderOrder.Header = Resource.Display.TXT_HENKO_SHIAGELIST_OUTPUT_ORDER;
            this.btHeaderForward.Content = Resource.Display.BTN_FORWARD;
            this.btHeaderBackward.Content = Resource.Display.BTN_BACKWARD;
            this.btHeaderBatchChange.Content = Resource.Display.BTN_HENKO_IKATSU;
            this.btHeaderBuiShiageCode.Content = Resource.Display.BTN_BUI_SHIAGE_CODE;
            this.btHeaderExecute.Content = Resource.Display.BTN_JIKO;
            this.btHeaderCancel.Content = Resource.Display.BTN_CANCEL;

            this.gbHeaderBuiList.Header = Resource.Display.TXT_ATAMADASHI_BUI;
            this.gbHeaderDisplayType.Header = Resource.Display.TXT_DISP_TYPE;

            // setBrimenixLabel sits between the group headers and the room grid's column headers
            // in this sequence.
            this.setBrimenixLabel();
            this.heyaNoMeisai.Header = Resource.Display.TXT_NO;
            this.heyaNmMeisai.Header = Resource.Display.TXT_HEYA_MEISHO;
            this.kashoMeisai.Header = Resource.Display.TXT_KASHO;

            this.menuHeyaMasterReference.Header = Resource.Display.MENU_SANSHO_MASTER;
            this.menuHeyaEditShiageHeya.Header = Resource.Display.MENU_HENSHU_SHIAGE_HEYA;
            this.menuHeyaSelectSuryo.Header = Resource.Display.MENU_SELECT_SURYO;
            this.menuHeyaDeSelectSuryo.Header = Resource.Display.MENU_RESET_SURYO;
            this.menuHeyaMoveSuryo.Header = Resource.Display.MENU_MOVE_SURYO;
            this.menuHeyaEditSuryo.Header = Resource.Display.MENU_HENSHU_SURYO;

            this.func01.Content = Resource.Display.F01_MASTER;
            // The login text is built from a format resource and the view model's user name, so
            // the view model must already be set.
            this.loginInfo.Content = string.Format(Resource.Display.TXT_FMT_LOGIN, this.vmBuibetsuShukei.LoginUserName);
            // After the building-info header, the title is adjusted for reference mode through
            // SetSanshoString, based on DObjDBConnectionInfo.IsReferenceModeClient.
            this.bukenInfo.Header = Resource.Display.TXT_BUKEN_INFO;

            // 参照モードの場合のタイトル表示を行う
            this.SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);
        }
        /// <summary>
        /// 更新データの再取得
        /// </summary>
        public void UpdateMeishoData()
        {
        }
        #endregion



        #endregion
    }
}

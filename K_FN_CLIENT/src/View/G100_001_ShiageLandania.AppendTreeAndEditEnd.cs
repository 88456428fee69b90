/*
 * Extends the finishing window with three jobs: adding a new room node to the tree view model,
 * cleaning up room grid cell values when an edit ends, and refreshing or confirming rows in the
 * detail list. A new room gets the next free number, is placed under a parent found from the
 * current selection, and becomes the selected node; the parent subtree is then copied into
 * saveSelectTree. The edit-end handler normalizes the edited field, fills dependent names and auto
 * numbers, and then builds a redo/undo pair from heyaEditStartValues, so those start values must
 * be captured before editing begins. A last helper posts the selected property to a web service to
 * stamp its update date.
 */
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using GrapeCity.Win.MultiRow;

using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using SOLREMEX.Constant;
using ZENRARIA.DataObject.ViewModel;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.ViewModel;
using BRATEFEN.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.ViewEnum;
using SOLREMEX.DataObject.UserDataType;
using Microsoft.VisualBasic.FileIO;
using K_FN_CLIENT;
using ZENRARIA.Constant;
using ZENRARIA.Utility;
using System.Windows.Controls.Primitives;
using Microsoft.VisualBasic;
using GrapeCity.Win.MultiRow;
using Infragistics.Calculations;
using Infragistics.Calculations.Engine;
using Infragistics.Controls.Editors;
using Infragistics.Windows.Ribbon;
using Microsoft.VisualBasic.Logging;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// G100_001_ShiageLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class G100_001_ShiageLandania : KXamRibbonWindow, IReceivableFromParent, IReceivableFromParentMaster
    {
        #region *【非同期メソッド】「部屋」追加

        /// <summary>
        /// 【非同期メソッド】「部屋」追加、データ更新処理
        /// </summary>
        public async Task<ZENRARIA.DataObject.ViewModel.VmTree<UdtShiageHeyaTreeInf>> appendTreeElement()
        {

            #region 01.“部屋”情報新規作成

            // The new node takes the saved inside/outside division, is marked as room level and
            // shows the "new" display text until it is renamed.
            var roomSinki = new UdtShiageHeyaTreeInf();
            roomSinki.NAIGAI_KBN = (int)this.vmShiageLandania.NaigaiKbnSave;
            roomSinki.DATA_KAISO = (int)ENUM_DATA_LEVEL.ROOM;
            roomSinki.HYOJI_NM = Display.TXT_SHINKI;
            // The number is one past the largest NO in RoomTree, for example existing numbers 1, 4
            // and 7 give 8.
            roomSinki.NO = this.vmShiageLandania.RoomTree.Max(a => a.NO) + 1;

            var roomTree = new ZENRARIA.DataObject.ViewModel.VmTree<UdtShiageHeyaTreeInf>(roomSinki);

            #endregion

            #region 02.親のツリー構造選択

            var roomParent = this.vmShiageLandania.SelectedTreeInf;

            // When a room is selected, the parent is found by the room's OYA_NO with a null
            // SHIAGE_HEYA_NO; otherwise the search uses the selection's own SHIAGE_HEYA_NO and NO,
            // and the new room is attached to the node that search returns.
            var roomLevel = roomParent.Tree.DATA_KAISO;
            if (roomLevel == (int)ENUM_DATA_LEVEL.ROOM)
            {
                roomParent = this.searchNode(this.vmShiageLandania.TreeInfo[0], null, roomParent.Tree.OYA_NO);
            }
            else
            {
                roomParent = this.searchNode(this.vmShiageLandania.TreeInfo[0], roomParent.Tree.SHIAGE_HEYA_NO, roomParent.Tree.NO);
            }

            // Returning null here leaves the tree and selection unchanged, so callers must check
            // for null before using the result.
            if (roomParent == null)
            { return null; }

            // OYA_NO links the new node to its parent's NO, and IsSelected makes the new room the
            // one the tree highlights.
            roomTree.Tree.OYA_NO = roomParent.Tree.NO;    // 親NOを追加
            roomTree.IsSelected = true;

            #endregion

            #region 03.選択ノードにIsSelectedは追加し、追加ノード本体を生成
            // The old selection is cleared only after SelectedTreeInf has been used for the parent
            // search, so one node stays marked as selected.
            this.vmShiageLandania.SelectedTreeInf.IsSelected = false;

            // None オプションを追加している場合は、 Collection が null になるので、ここで生成する
            if (roomParent.Children == null)
            {
                // A null Children collection is replaced by a new one holding the new room as its
                // only element.
                roomParent.Children = new ObservableCollection<ZENRARIA.DataObject.ViewModel.VmTree<UdtShiageHeyaTreeInf>>(new[] { roomTree });
            }
            else
            {
                roomParent.Children.Add(roomTree);
            }

            #endregion

            #region 04.TreeViewの保存

            // TreeViewの保存
            this.saveSelectTree = roomParent.DeepCopy();

            #endregion

            #region 05.立具本体情報読み込み確認&リロード

            // 展開図表示中に部屋切替後に直ぐに「追加」ボタンが押されるとこのチェックは必須
            if (this.vmShiageLandania.TateguHontaiInf == null)
            {
                // The reload result is discarded; the call is made only so that the fitting body
                // information is loaded before the new room is used.
                _ = await this.ReloadGetTateguList(false);
            }

            #endregion

            // The returned node is already attached to its parent and selected.
            return roomTree;
        }

        #endregion

        #region *【非同期メソッド】区分取得 自動区分

        /// <summary>
        /// Runs only when the edit was accepted and the value really changed; being async void, the
        /// steps after each awaited auto-number call run later, and exceptions are not passed back
        /// to the grid.
        /// </summary>
        private async void grid_BeforeEditModeEnded(object sender, EditModeEndedEventArgs e)
        {

            if (e.ChangesAccepted && e.Cell.IsDataChanged)
            {
                var field = e.Cell.Field;

                // 表示区分
                if (field == this.heyaListGridField_ShiageKubun
                    && e.Cell.Value != null
                    && (e.Cell.Value is string || (int)e.Cell.Value < SHIAGE_KUBUN_MIN || (int)e.Cell.Value > SHIAGE_KUBUN_MAX))
                {
                    // A string, or a number outside SHIAGE_KUBUN_MIN to SHIAGE_KUBUN_MAX, clears
                    // the division cell.
                    e.Cell.Value = null;
                }

                // 表示区分
                if (field == this.heyaListGridField_ShiageKubun)
                {
                    // Even a value within range is cleared unless ShiageKubunList contains that
                    // division.
                    var cellValue = e.Cell.Value as int?;
                    var exists = this.vmShiageLandania.ShiageKubunList
                                                        .Any(x => x.SHIAGE_KBN == cellValue);

                    if (!exists)
                    {
                        e.Cell.Value = null;
                    }
                }

                if (field == this.heyaListGridField_ShiageKubun)
                {
                    // The room calculation runs after the division value has been checked, so it
                    // sees the cleaned value.
                    if (this.KickCommandRoomCalc_CanExecute(sender))
                    {
                        this.KickCommandRoomCalc_Execute(sender);
                    }
                }

                if (field == this.heyaListGridField_BrimenixS || field == this.heyaListGridField_BrimenixE)
                {
                    // The code is trimmed by ItemEditorUtility, a null result becomes an empty
                    // string, and the cell is rewritten only when the trimmed text differs.
                    var value = (string)e.Cell.Value;
                    var brimenixCode = ItemEditorUtility.TrimBrimenixCode(value);
                    if (brimenixCode == null)
                    {
                        brimenixCode = string.Empty;
                    }
                    if (value != brimenixCode)
                    {
                        e.Cell.Value = brimenixCode;
                    }

                    // 自動背番号(部屋)
                    if (field == this.heyaListGridField_BrimenixS
                        && !string.IsNullOrWhiteSpace(e.Cell.Value as string))
                    {
                        // An auto room number is requested only for the start code, and only when
                        // it is not blank after trimming.
                        await this.GetAutoRoomNoNaibu(brimenixCode, null, field.Index);
                    }
                }

                if (field == this.heyaListGridField_TypeCd)
                {
                    var value = (string)e.Cell.Value;
                    // The type code is trimmed the same way and then cleared unless TypeList
                    // contains a matching TYPE_CD, so an auto number is requested only for a known
                    // type.
                    var typeCode = ItemEditorUtility.TrimTypeCode(value);
                    if (typeCode == null)
                    {
                        typeCode = string.Empty;
                    }
                    if (value != typeCode)
                    {
                        e.Cell.Value = typeCode;
                    }

                    var selected = this.vmShiageLandania.TypeList
                                    .Where(i => (i.TYPE_CD == typeCode))
                                    .FirstOrDefault();

                    if (selected == null)
                    {
                        e.Cell.Value = string.Empty;
                    }

                    // 自動背番号(部屋)
                    if (!string.IsNullOrWhiteSpace(e.Cell.Value as string))
                    {
                        await this.GetAutoRoomNoNaibu(null, typeCode, field.Index);
                    }
                }

                #region 部屋名称取得

                if (field == this.heyaListGridField_HeyaNmCdKbn)
                {
                    // The room name is looked up from HeyaNameList by the chosen code; if no entry
                    // matches, HEYA_NM becomes null.
                    var record = this.heyaListGrid.QueryActiveRecordData<VmShiageRoomInf>();

                    if (record != null)
                    {
                        var heyaNmCdKbn = e.Cell.Value as int?;
                        if (heyaNmCdKbn != null)
                        {
                            var heyaFilter = this.vmShiageLandania.HeyaNameList
                                                .Where(a => a.HEYA_NM_CD_KBN == heyaNmCdKbn)
                                                .FirstOrDefault();

                            record.Room.HEYA_NM = heyaFilter?.HEYA_NM;
                        }
                    }
                }

                #endregion

                #region 場所用途名称取得

                // For the place and usage code, BASHO_NM of the active room record is set from
                // BashoNmList in the same way, or to null when no entry matches.
                if (field == this.bashoListGridField_BashoNmCdKbn)
                {
                    var record = this.heyaListGrid.QueryActiveRecordData<VmShiageRoomInf>();

                    if (record != null)
                    {
                        var bashoNmCdKbn = e.Cell.Value as int?;
                        if (bashoNmCdKbn != null)
                        {
                            var bashoFilter = this.vmShiageLandania.BashoNmList
                                                .Where(a => a.BASHO_NM_CD_KBN == bashoNmCdKbn)
                                                .FirstOrDefault();

                            record.Room.BASHO_NM = bashoFilter?.BASHO_NM;
                        }
                    }
                }

                #endregion

                #region 範囲確認

                // A blank start code is stored on the record as null rather than the empty string
                // the cell may hold after trimming.
                if (e.Cell.Field == this.heyaListGridField_BrimenixS)
                {
                    var record = this.heyaListGrid.QueryActiveRecordData<VmShiageRoomInf>();

                    if (record != null)
                    {
                        var value = e.Cell.Value as string;
                        if (string.IsNullOrWhiteSpace(value))
                        {
                            record.Room.BRIMENIX_CD_S = null;
                        }
                    }
                }

                // The end code gets the same treatment, so a blank value is stored as null.
                if (e.Cell.Field == this.heyaListGridField_BrimenixE)
                {
                    var record = this.heyaListGrid.QueryActiveRecordData<VmShiageRoomInf>();

                    if (record != null)
                    {
                        var value = e.Cell.Value as string;
                        if (string.IsNullOrWhiteSpace(value))
                        {
                            record.Room.BRIMENIX_CD_E = null;
                        }
                    }
                }
                #endregion

                #region 間仕切記号

                // A type code cleared above is stored as null on the record.
                if (e.Cell.Field == this.heyaListGridField_TypeCd)
                {
                    var record = this.heyaListGrid.QueryActiveRecordData<VmShiageRoomInf>();

                    if (record != null)
                    {
                        var value = e.Cell.Value as string;
                        if (string.IsNullOrWhiteSpace(value))
                        {
                            record.Room.TYPE_CD = null;
                        }
                    }
                }
                #endregion

                #region Redo,Undo情報作成

                // The redo/undo pair compares the values saved when editing started with the row's
                // current cells; the pair is stored and the screen marked changed only when the
                // builder returns true.
                if (this.landaniaRedoUndoBufferCreate(G100_FOCUS_POSITION.SHIAGE_HEYA,
                                                   G100_OPERATION.CELL_CHANGE_MOD,
                                                   e.Cell.Record.Index,
                                                   this.heyaEditStartValues,
                                                   e.Cell.Record.Cells,
                                                   out var redoItem,
                                                   out var undoItem))
                {
                    this.setRedoUndoBuffer(this.heyaListGrid, redoItem, undoItem);
                    this.isChanged = true;
                }

                #endregion
            }
        }
        #endregion

        #region 展開図表示

        /// <summary>
        /// 展開図表示用：連続スレッドパルス
        /// </summary>
        private async void _NextPulseDraw()
        {
        }

        #endregion

        /// <summary>
        /// 改修直後に一覧の値が更新される
        /// </summary>
        /// <param name="rowIndex"></param>
        public async void ShiageListEditMode_CantEditChangeRedisplay(int rowIndex)
        {
            // エディット終了して、エディット開始を行うことで
            // 一覧の値が即座に更新される
            await this.GetAutoShiageListCd(rowIndex);
            // The part settings run only after the awaited finishing code lookup has finished, and
            // both use the same row.
            this.GetAutoBuiSetting(rowIndex, null);
            this.AutoMinusBuiSetting(rowIndex);

            // The end-then-begin edit cycle is done only when the current cell is the finishing
            // code column; other columns are left as they are.
            if (this.landaniaMeisaiData.CurrentCell.Name == this.landaniaMeisaiData.template.ShiageCdColumnName)
            {
                this.landaniaMeisaiData.MultiRow.EndEdit();
                this.landaniaMeisaiData.MultiRow.BeginEdit(false);
            }
        }

        /// <summary>
        /// 仕上リストの登録を確認し、登録済みなら一覧を再表示して対象セルを選択する
        /// </summary>
        /// <param name="rowIndex">行番号</param>
        /// <param name="cellIndex">セル番号</param>
        /// <returns>登録済みか？</returns>
        private async Task<bool> SelectShiageListRegisteredCell(int rowIndex, int cellIndex)
        {
            // The list is refreshed and the cell selected only when the finishing list entry is
            // registered; the flag is returned either way.
            var isRegistered = await this.GetShiageListRegistered(rowIndex);

            if (isRegistered)
            {
                // The data source is rebound before the cell is selected, so the selection applies
                // to the refreshed rows.
                this.landaniaMeisaiData.SetDataSource();
                this.landaniaMeisaiData.MultiRow.Rows[rowIndex].Cells[cellIndex].Selected = true;
            }

            return isRegistered;
        }

        /// <summary>
        /// 物件の更新日時を更新する
        /// </summary>
        /// <returns>更新に成功したか？</returns>
        private async Task<bool> UpdateBukenUpdateDate()
        {
            // Both the HTTP client and the user information come from shared singleton instances.
            var client = KHttpClient.Instance;
            var userInfo = DObjClientUserInfo.Instance;

            // The request identifies the property by its number and name from the current
            // selection, and carries the user's database connection.
            var request = new WsCalcInitial
            {
                BUKEN_NO = userInfo.SelectedBuken.BUKEN_NO,
                DBConnection = userInfo.DBConnection,
                BukenName = userInfo.SelectedBuken.BUKEN_NM,
            };

            var response = await client.SendAbsoluteRequestAsync<WsCalcInitial>("Z010_BukenKanri.svc/UpdateBukenUpdateDate", request);
            var status = ServiceUtility.GetStatus(response);

            // The service status is converted to the update-date enum; any value other than
            // SUCCESS is reported as failure.
            if (PRINELIX.Utility.EnumExtensions.ToEnum<ServiceStatusConstant.Z010_BUKEN_UPDATE_DATE>(status)
                != ServiceStatusConstant.Z010_BUKEN_UPDATE_DATE.SUCCESS)
            {
                return false;
            }

            return true;
        }
    }
}

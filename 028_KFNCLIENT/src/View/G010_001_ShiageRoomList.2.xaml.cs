#pragma warning disable CS1591
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using K_FN_CLIENT.Properties;
using K_FN_CLIENT.Utility;
using SOLRADOR;
using SOLRADOR.ValueEditor;
using SOLRADOR.XamDataGridField;
using BRATEFEN;
using BRATEFEN.Utility;
using ZENRARIA.Utility;
using DRAROVO;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Modeler;
using SOLREMEX.ViewEnum;
using PRINELIX.Utility;
using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using RALVELOR;
using IG_CLIENT_CUSTOM;
using System.IO;
using System.Net.Http;
using System.Xml;
using System.Runtime.Serialization;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 部屋一覧
    /// </summary>
    public partial class G010_001_ShiageRoomList : KXamRibbonWindow, IReceivableFromParent
    {
        #region 部屋一覧
        #region 操作履歴でのグリッドの読込み
        /// <summary>
        /// 吐き出された操作履歴のデータから、グリッドを操作する
        /// </summary>
        /// <param name="popDatas"></param>
        /// <param name="doRedo"></param>
        private void pickupLandaniaRedoUndoBufferPop(DobjShiageRoomListRedoUndoItem[] popDatas, bool doRedo)
        {
            #region nullはさぼる
            if (popDatas == null)
            {
                return;
            }
            #endregion

            #region 各要素を操作する
            KFnXamDataGrid grid = null;
            foreach (DobjShiageRoomListRedoUndoItem popData in popDatas)
            {
                #region popDataがnullはさぼる
                if (popData == null)
                {
                    continue;
                }
                #endregion

                #region bufferのTargetが現在のグリッドとは異なっているならこちらから見える指定範囲に移動してから処理する
                grid = this.heyaListData;

                if (grid == null || grid.DataSource == null)
                { return; }
                #endregion

                #region グリッドがeditModeならとりあえず何もなかったことにする
                if (grid.ActiveCell != null && grid.ActiveCell.IsInEditMode)
                {
                    grid.ExecuteCommand(DataPresenterCommands.EndEditModeAndDiscardChanges);
                }
                #endregion

                #region 元アクティブセルを記録＆クリア
                clearActiveSeclect(grid);
                #endregion

                #region 操作別
                switch (popData.Operation)
                {
                    #region MultiCellUpdate
                    case G100_OPERATION.G100_OPERATION_MultiCellUpdate:
                        {
                            int till = popData.RowIndex.Count;
                            for (int i = 0; i < till; i++)
                            {
                                ((DataRecord)grid.Records[popData.RowIndex[i]]).Cells[popData.FieldIndex[i]].Value = popData.CellValue[i];
                            }
                            break;
                        }
                    #endregion
                    #region DeleteRows
                    case G100_OPERATION.G100_OPERATION_DeleteRows:
                    case G100_OPERATION.G100_OPERATION_CopyRows:
                        if (doRedo)
                        {
                            this.vmShiageRoomList.EditingRoomListInf.insertRange(popData.StartIndex, popData.HeyaList);
                        }
                        else
                        {
                            int till = popData.StartIndex + popData.HeyaList.Count() - 1;
                            for (int i = till; i >= popData.StartIndex; i--)
                            {
                                this.vmShiageRoomList.EditingRoomListInf.RemoveAt(i);
                            }
                        }
                        break;
                    #endregion
                    #region InsertRows
                    case G100_OPERATION.G100_OPERATION_InsertRows:
                        if (doRedo)
                        {
                            int till = popData.StartIndex + popData.HeyaList.Count() - 1;
                            for (int i = till; i >= popData.StartIndex; i--)
                            {
                                this.vmShiageRoomList.EditingRoomListInf.RemoveAt(i);
                            }
                        }
                        else
                        {
                            this.vmShiageRoomList.EditingRoomListInf.insertRange(popData.StartIndex, popData.HeyaList);
                        }
                        break;
                    #endregion
                    #region ModifyRow
                    case G100_OPERATION.G100_OPERATION_ModifyRow:
                        {
                            int till = popData.StartIndex + popData.HeyaList.Count() - 1;
                            for (int i = till; i >= popData.StartIndex; i--)
                            {
                                this.vmShiageRoomList.EditingRoomListInf.RemoveAt(i);
                            }
                            this.vmShiageRoomList.EditingRoomListInf.insertRange(popData.StartIndex, popData.HeyaList);
                            break;
                        }
                    #endregion
                }
                #endregion
            }
            #endregion

            #region フォーカス位置指定
            {
                DobjShiageRoomListRedoUndoItem popData = popDatas[0];
                {
                    #region bufferのTargetが現在のグリッドとは異なっているならこちらから見える指定範囲に移動してから処理する
                    grid = this.heyaListData;

                    if (popData != null)
                    {

                        #region エラー以外
                        switch (popData.Operation)
                        {
                            // セル値変更では該当のセルのみ移動させる
                            #region MultiCellUpdate
                            case G100_OPERATION.G100_OPERATION_MultiCellUpdate:
                                {
                                    #region エラーはなし
                                    if (popData.StartFieldIndex == -1)
                                    {
                                        break;
                                    }
                                    #endregion

                                    Cell foorcusCell = (grid.Records[popData.StartIndex] as DataRecord).Cells[popData.StartFieldIndex];
                                    grid.ActiveCell = foorcusCell;
                                    grid.ExecuteCommand(DataPresenterCommands.StartEditMode);
                                    break;
                                }
                            #endregion

                            // 行操作の場合は該当行の最左端へ移動させる
                            #region DeleteRows, InsertRows, ModifyRow
                            case G100_OPERATION.G100_OPERATION_DeleteRows:
                            case G100_OPERATION.G100_OPERATION_CopyRows:
                            case G100_OPERATION.G100_OPERATION_InsertRows:
                            case G100_OPERATION.G100_OPERATION_ModifyRow:
                                {
                                    DataRecord record = grid.Records[popData.StartIndex] as DataRecord;
                                    grid.ActiveCell = getMostLeftMeisaiCell(record);
                                    grid.ExecuteCommand(DataPresenterCommands.StartEditMode);
                                    break;
                                }
                            #endregion
                        }
                        #endregion
                    }
                    #endregion
                }
            }
            #endregion
        }

        /// <summary>
        /// アクティブ選択をクリア
        /// </summary>
        /// <param name="grid"></param>
        private void clearActiveSeclect(XamDataGrid grid)
        {
            grid.SelectedItems.Records.Clear();
            grid.SelectedItems.Cells.Clear();
            grid.ActiveRecord = null;
            grid.ActiveCell = null;
        }

        /// <summary>
        /// 編集を要求されているセルがコンボならそのTextBoxのUnderedに渡して、
        ///　それ以外(数字変換対応テキスト含む）は何もしない
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="doRedo"></param>
        /// <param name="e"></param>
        /// <returns></returns>
        private bool redoUndoToActiveCellEditor(XamDataGrid grid, bool doRedo, KeyEventArgs e)
        {
            // 現在編集しているセルが存在するか
            CellValuePresenter cVP_Active = CellValuePresenter.FromCell(grid.ActiveCell);
            if (cVP_Active == null)
            {
                return false;
            }
            var editor = cVP_Active.Editor;
            KFnCustomComboEditorBase editorAsKCBase = editor as KFnCustomComboEditorBase;
            KFnXamTextEditor editorAsXamText = editor as KFnXamTextEditor;
            // 共通基底クラスでコンテンツ、数値テキストエディターなら特殊処理
            if (editorAsKCBase != null || editorAsXamText != null)
            {
                var textBox = BRATEFEN.Utility.ClientUtility.FindVisualChild<TextBox>(cVP_Active.Editor);
                if (textBox != null)
                {
                    bool excute = false;
                    if (doRedo)
                    {
                        if (textBox.CanRedo)
                        {
                            textBox.Redo();
                            excute = true;
                        }
                    }
                    else
                    {
                        if (textBox.CanUndo)
                        {
                            textBox.Undo();
                            excute = true;
                        }
                    }
                    if (excute && e != null)
                    {
                        e.Handled = true;
                    }
                    return excute;
                }
            }
            XamMaskedEditor maskedEditor = editor as XamMaskedEditor;
            if (maskedEditor != null)
            {
                bool excute = false;
                var realCommand = (doRedo ? ApplicationCommands.Redo : ApplicationCommands.Undo);
                if (realCommand.CanExecute(null, maskedEditor))
                {
                    maskedEditor.ExecuteCommand(realCommand);
                    excute = true;
                }
                if (excute && e != null)
                {
                    e.Handled = true;
                }
                return excute;
            }
            return false;
        }

        /// <summary>
        /// セル値の変更前後から操作履歴を作成する<br/>
        /// 変更がない場合はfalseを返す
        /// </summary>
        /// <param name="operation"></param>
        /// <param name="rowIndex"></param>
        /// <param name="beforeValues"></param>
        /// <param name="cells"></param>
        /// <param name="before"></param>
        /// <param name="after"></param>
        /// <returns></returns>
        private bool landaniaRedoUndoBufferCreate(G100_OPERATION operation, int rowIndex, IList<object> beforeValues, CellCollection cells, out DobjShiageRoomListRedoUndoItem before, out DobjShiageRoomListRedoUndoItem after)
        {
            before = new DobjShiageRoomListRedoUndoItem
            {
                Operation = operation,
                RowIndex = new List<int>(),                   // 元の位置
                FieldIndex = new List<int>(),                 // 元の位置
                CellValue = new List<object>(),               // 元の値
            };

            after = new DobjShiageRoomListRedoUndoItem
            {
                Operation = operation,
                RowIndex = new List<int>(),                   // 元の位置
                FieldIndex = new List<int>(),                 // 元の位置
                CellValue = new List<object>(),               // 元の値
            };

            var till = cells.Count;
            for (int i = 0; i < till; i++)
            {
                if (!object.Equals(beforeValues[i], cells[i].Value))
                {
                    before.RowIndex.Add(rowIndex);                  // 行を記録
                    before.FieldIndex.Add(i);                       // フィールドを記録
                    before.CellValue.Add(beforeValues[i]);          // 前の値
                    after.RowIndex.Add(rowIndex);                   // 行を記録
                    after.FieldIndex.Add(i);                        // フィールドを記録
                    after.CellValue.Add(cells[i].Value);            // 後の値
                }
            }

            if (before.CellValue.Any())
            {
                return true;
            }
            return false;
        }
        #endregion
        #region イベント
        /// <summary>
        /// strg + ->
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool toGoNextCellCanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// strg + ->
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private void toGoNextCellExecuted(object parameter)
        {
        }

        /// <summary>
        /// ctrl + TAB　これだけはキーイベントとして登録、KeyboardHookするとビシィっっって音がなる。
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool toGoNextControlCanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// ctrl + tab
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private void toGoNextControlExecuted(object parameter)
        {
            if (this.close.IsFocused)
            {
                this.heyaListData.Focus();
            }
            else
            {
                this.close.Focus();
            }
        }
        #endregion
        #region ヘルパー

        #region データの取得・int処理
        /// <summary>
        /// 固定データの取得
        /// </summary>
        private void acquisitionFixedData()
        {
            // Nullで区切って外部部屋の建物形状区分の表示を変更する
            this.vmShiageRoomList.GaibuHeyaList = new ObservableCollection<VmMappedImage<int?>>(ViewStorage.Instance.GaibuHeyaKeijoType).InsertBlankAtTop<VmMappedImage<int?>>();
        }

        /// <summary>
        /// 店舗情報(PC別)を取得する
        /// </summary>
        private async Task<bool> acquisitionChangeData()
        {
            this.BusyContent = KnLoadingMessageParts.KnBusyLoadingMessageKakutokuChu;

            correctParameter();

            await Task.Run(() =>
            {
                aquisitionRoomList(); //部屋一覧マスタ取得
            });

            this.BusyContent = KnLoadingMessageParts.KnBusyLoadingMessageLoadCompleted;
            return true;
        }

        /// <summary>
        /// 集計区分・内外区分から画面パラメータを補正する
        /// </summary>
        private void correctParameter()
        {
            if (shukeiKbn == 1)
            {
                typeBetsuFlg = false;
            }
            else
            {
                typeBetsuFlg = true;
            }

            this.vmShiageRoomList.NaigaiKbn = this.naigaiKbn ?? 2;

            if (typeBetsuFlg)
            {
                this.vmShiageRoomList.NaigaiKbn = 2;
            }

            if (this.vmShiageRoomList.NaigaiKbn == 1)
            {
                shiageKbnShukeiKbn = comOptionInf.COM_GAIBU_SHIAGE_SHUKEI_KBN.Value;
            }
            else if (this.vmShiageRoomList.NaigaiKbn == 2)
            {
                shiageKbnShukeiKbn = comOptionInf.COM_NAIBU_SHIAGE_SHUKEI_KBN.Value;
            }
            else
            {
                shiageKbnShukeiKbn = comOptionInf.COM_ZATSU_SHIAGE_SHUKEI_KBN.Value;
            }
        }

        /// <summary>
        /// 部屋情報を取得する
        /// </summary>
        private async Task<bool> aquisitionRoomList()
        {
            UdtShiageSearchJokenInf argument = new UdtShiageSearchJokenInf
            {
                TENPO_CD = vmShiageRoomList.TenpoCode,
                GENBA_CD = vmShiageRoomList.GenbaCode,
                BLOCK_CD = (int)vmShiageRoomList.BlockCode.Data,
                SHIAGE_KBN = (int)vmShiageRoomList.ShiageKbn.Data,
                SHIAGE_NITEI_NO = vmShiageRoomList.Nitei,
                SHIAGE_KESSAN_FLG = (bool)vmShiageRoomList.ShiageKessanFlg.Data,
                KOKUGAI_KBN = shukeiKbn,
                NAIGAI_KBN = naigaiKbn ?? 2,
                TYPE_BETSU_FLG = typeBetsuFlg,
                SHOW_ROUND_ERASE_KBN = K_FN_CLIENT.Properties.Settings.Default.SHOW_ROUND_ERASE_KBN,
                SHIAGE_KBN_SHUKEI_KBN = shiageKbnShukeiKbn,
            };

            // 集計内訳に設定されている部屋一覧取得
            var roomList = HttpUtility.DoPost<IEnumerable<UdtShiageHeyaInf>>(
            C_ACT_GET_SHIAGEHIROI_LIST,
            C_CONTROLLER_COMMON_K_FN,
            argument);

            if (roomList == null)
            {
                KnMessageBox.Show(KnMessage.Msg0280Kng, E_BIM_ERR_KIND.ERR, C_FUNCTION_NAME, this.LabelTitle, KnMessageBoxButton.KnMessageButton_O);
                return false;
            }
            roomList = roomList.ToList();

            #region データをUdtShiageHeyaInfの集まりからVmShiageRoomInfの集まりに変換
            ObservableCollection<VmShiageRoomInf> createdEditingRoomList = createEditingRoomList(roomList);
            this.vmShiageRoomList.EditingRoomListInf = createdEditingRoomList;
            if (this.vmShiageRoomList.EditingRoomListInf.Count >= 1)
            {
                // 先頭行に空行があれば全体集計場所、部屋名称はとりあえず空で初期化しておいて
                // 部屋情報のLreeFlgと部屋区分がfalseだったら、全体集計場所を探索対象から削っておく
                this.vmShiageRoomList.EditingRoomListInf[0].Room.PARTS_ROOM_LEE_FLG = false;
                this.vmShiageRoomList.EditingRoomListInf[0].Room.BUKAKUCHO_KBN = false;
            }
            #endregion

            #region ロード時と部屋一覧指定の一時情報を生成しておく
            vmShiageRoomList.OldWarikomiRoomList.Ratio = this.vmShiageRoomList.EditingRoomListInf.Select(x => new DobjShiageRoomListOldRoomWarikomiRatioItem()).ToArray();
            var warikomiList = this.vmShiageRoomList.EditingRoomListInf.Select(x => decimal.Round((x.Room.WARIKOMI_RATIO == null ? 100 : (decimal)x.Room.WARIKOMI_RATIO), 2, MidpointRounding.AwayFromZero)).ToList();
            vmShiageRoomList.OldWarikomiRoomList_Init.Ratio = this.vmShiageRoomList.EditingRoomListInf.Select(x => new DobjShiageRoomListOldRoomWarikomiRatioItem()).ToArray();
            vmShiageRoomList.OldWarikomiRoomList_Separate.Ratio = this.vmShiageRoomList.EditingRoomListInf.Select(x => new DobjShiageRoomListOldRoomWarikomiRatioItem()).ToArray();

            /* SberetsuFlgをtrueに戻しておく */
            if (comOptionInf.COM_ROOM_RATIO_SBETSU_FLG.Value)
            {
                /* 部屋別割り込みPC別版は割り込むようの資料が常時CheckedなのでOFFにしておく*/
                if (this.typeBetsuFlg)
                {

                    var till = warikomiList.Count;
                    for (int i = 1; i < till; i++)
                    {
                        if (warikomiList[i] >= 0)
                        {
                            this.vmShiageRoomList.OldWarikomiRoomList.Ratio[i].Check = false;
                            this.vmShiageRoomList.OldWarikomiRoomList_Init.Ratio[i].Check = false;
                            this.vmShiageRoomList.OldWarikomiRoomList_Separate.Ratio[i].Check = false;
                        }
                        else
                        {
                            this.vmShiageRoomList.OldWarikomiRoomList.Ratio[i].Check = true;
                            this.vmShiageRoomList.OldWarikomiRoomList_Init.Ratio[i].Check = true;
                            this.vmShiageRoomList.OldWarikomiRoomList_Separate.Ratio[i].Check = true;
                        }
                    }
                }
            }
            #endregion

            return true;

        }

        /// <summary>
        /// 取得済み部屋情報を編集用情報に変換する
        /// </summary>
        /// <param name="roomList"></param>
        /// <returns></returns>
        private ObservableCollection<VmShiageRoomInf> createEditingRoomList(IEnumerable<UdtShiageHeyaInf> roomList)
        {
            var result = new ObservableCollection<VmShiageRoomInf>();
            var blankLineCount = Settings.Default.SHIAGEHIROI_BLANK_LINES;
            foreach (var room in roomList)
            {
                var roomCopy = CommonUtility.DeepCopy(room);
                #region 部屋情報採寸すにタイプ別の部屋かを指定
                VmShiageRoomInf addData = new VmShiageRoomInf { Room = room, RoomCopy = roomCopy };

                if (addData.Room.TYPE_BETSU_FLG == true)
                {
                    var filteredList = this.vmShiageRoomList.TypeList.Where(x => x.TATEMONO_TYPE_NO == addData.Room.TATEMONO_TYPE_NO);
                    if (filteredList != null && filteredList.Count() > 0)
                    {
                        addData.Room.TYPE_CD = filteredList.First().TYPE_CD;
                    }
                }
                #endregion

                result.Add(addData);
            }

            var blankLine = ShiageLandaniaModeler.CreateBlankShiageHeyaInf();
            blankLine.BRIMENIX_CD_E = null;
            blankLine.BRIMENIX_CD_S = null;
            blankLine.TYPE_CD = null;
            blankLine.DATA_ID = "D1";
            result.AddRange(Enumerable.Repeat(0, blankLineCount)
                .Select(x => new VmShiageRoomInf { Room = CommonUtility.DeepCopy(blankLine), RoomCopy = null }));

            return result;
        }

        /// <summary>
        /// 行の複製ボタン相当
        /// </summary>
        /// <param name="hasShot"></param>
        /// <returns></returns>
        private async Task<VmShiageLandaniaViewContent> GetRoomListCopyLine(bool hasShot)
        {
            if (IsGridEditMode())
            {
                return null;
            }

            this.BusyContent = KnLoadingMessageParts.KnBusyLoadingMessageSaveChu;

            var currentRecord = heyaListData.ActiveRecord as DataRecord;
            if (currentRecord == null)
            {
                return null;
            }

            RoomMstHelper helper = new RoomMstHelper(comOptionInf.COM_MST_KB_YUKOU_FLG.Value, comOptionInf.COM_HENKO_FLG.Value);
            VmShiageRoomInf roomInf = new VmShiageRoomInf { Room = (currentRecord.DataItem as VmShiageRoomInf)?.Room, RoomCopy = null };

            var result = await Task.Run(() =>
            {
                #region 部屋単位データ取得
                var roomData = helper.roomData_Copy(roomInf.Room.BRIMENIX_CD_S, roomInf.Room.HEYA_ID,
                                roomInf.Room.BRIMENIX_CD_E, roomInf.Room.TATEMONO_CD, roomInf.Room.BUKKEN_NO, roomInf.Room.KUKAN_ID);

                // 部屋情報の取得エラー
                if (roomData.ReportResult == RoomMstHelperReport.ServerError
                    || roomData.ReportResult == RoomMstHelperReport.IllegalParameter)
                {
                    KnMessageBox.Show(this, roomData.ReportMsg, E_BIM_ERR_KIND.ERR, C_FUNCTION_NAME, KnMessageBoxButton.KnMessageButton_O);
                    return null;
                }
                #endregion

                var mainRoomInf = roomData.Datas[0] as UdtShiageHeyaInf;
                var mainRoomSharpInfList = (roomData.Datas[1] as IEnumerable<UdtHeyaKeijoInf>).Where(x => x != null);
                var hashiraGataList = (roomData.Datas[2] as IEnumerable<UdtHashiraGataInf>).Where(x => x != null);
                var memoryBukenList = (roomData.Datas[3] as IEnumerable<UdtMemoryBukenInf>).Where(x => x != null);
                var shotList = (roomData.Datas[4] as IEnumerable<UdtShotInf>).Where(x => x != null);
                var shotZahyoList = (roomData.Datas[5] as IEnumerable<UdtShotZahyoInf>).Where(x => x != null);

                #region 画面に表示されている部屋情報データの構築
                //画面に表示されている部屋情報データの構築
                var shiageLandaniaMstData = K_FN_CLIENT.Modeler.RoomMstModeler.ShiageLandaniaMstModeler(mainRoomInf,
                                            mainRoomSharpInfList, hashiraGataList, memoryBukenList);

                shiageLandaniaMstData.ShiageLandaniaInf.DATA_ID = "";
                #endregion

                // 精算フラグがキャンセルや正常ではない状態
                if (shiageLandaniaMstData.ReportResult == RoomMstModelerReport.Canceled
                    || shiageLandaniaMstData.ReportResult == RoomMstModelerReport.IllegalParameter
                    || shiageLandaniaMstData.ReportResult == RoomMstModelerReport.ModelingError)
                {
                    return null;
                }

                var besaiInf = shiageLandaniaMstData.ShiageLandaniaInf;
                var roomShapeInf = (shiageLandaniaMstData.RoomColInf as RoomColInf[]).Where(x => x.HeyaKeijoInf != null).Select(x => x.HeyaKeijoInf);
                var hashiraGataInf = (shiageLandaniaMstData.RoomColInf as RoomColInf[])
                                    .Where(x => x.HashiraGataInf != null)
                                    .SelectMany(x => x.HashiraGataInf);

                var memoryBukenInf = shiageLandaniaMstData.MemoryBukenInf;
                var shotInf = (shiageLandaniaMstData.RoomColInf as RoomColInf[])
                                    .Where(x => x.ShotInf != null)
                                    .SelectMany(x => x.ShotInf);
                var shotZahyoInf = (shiageLandaniaMstData.RoomColInf as RoomColInf[])
                                    .Where(x => x.ShotZahyoInf != null)
                                    .SelectMany(x => x.ShotZahyoInf);
                var shiageLandaniaInf = new UdtShiageLandaniaInf[] { };
                var shiageListInf = new UdtShiageListInf[] { };
                var shiageKikakuInf = new UdtShiageListKikakuInf[] { };
                var fuichiList = new List<UdtShiageFuichiInf>() { };
                var content = new VmShiageLandaniaViewContent
                {
                    BaseRoomInf = new[] { besaiInf },
                    RoomShapeInf = roomShapeInf,
                    HashiraGataInf = hashiraGataInf,
                    MemoryBukenInf = memoryBukenInf,
                    ShotInf = shotInf,
                    ShotZahyoInf = shotZahyoInf,
                    ShiageLandaniaInf = shiageLandaniaInf,
                    ShiageListInf = shiageListInf,
                    ShiageKikakuInf = shiageKikakuInf,
                    FuichiList = fuichiList,
                };
                #region ショット情報以外
                if (hasShot == false)
                {
                    content.ShotInf = new UdtShotInf[0];
                    content.ShotZahyoInf = new UdtShotZahyoInf[0];
                }
                #endregion
                return content;
            });

            this.BusyContent = KnLoadingMessageParts.KnBusyLoadingMessageLoadCompleted;

            return result;
        }

        /// <summary>
        /// 見積情報を作成する
        /// </summary>
        /// <returns></returns>
        private async Task<bool> writeShiageLandania(int registMethod,
                                    IEnumerable<UdtShiageHeyaInf> baseRoomInf,
                                    IEnumerable<UdtHeyaKeijoInf> roomShapeInf,
                                    IEnumerable<UdtHashiraGataInf> hashiraGataInf,
                                    IEnumerable<UdtMemoryBukenInf> memoryBukenInf,
                                    IEnumerable<UdtShotInf> shotInf,
                                    IEnumerable<UdtShotZahyoInf> shotZahyoInf,
                                    IEnumerable<UdtShiageLandaniaInf> shiagehiroiInf,
                                    IEnumerable<UdtShiageListInf> shiageListInf,
                                    IEnumerable<UdtShiageListKikakuInf> shiageKikakuInf,
                                    List<UdtShiageFuichiInf> fuichiList
                                    )
        {
            this.BusyContent = KnLoadingMessageParts.KnBusyLoadingMessageSaveChu;

            var editData = vmShiageRoomList.EditingRoomListInf
                                .Where(x => x.Room.HEYA_ID != null)
                                .Where(x => x.Room.BRIMENIX_CD_S != null)
                                .Select(x => x.Room);

            UdtShiageSearchJokenInf joken = new UdtShiageSearchJokenInf
            {
                TENPO_CD = vmShiageRoomList.TenpoCode,
                GENBA_CD = vmShiageRoomList.GenbaCode,
                BLOCK_CD = (int?)vmShiageRoomList.BlockCode.Data,
                SHIAGE_KBN = (int?)vmShiageRoomList.ShiageKbn.Data,
                SHIAGE_NYUKA_KAISU = vmShiageRoomList.Kaime,
                SHIAGE_NITEI_NO = vmShiageRoomList.Nitei,
                SHIAGE_KESSAN_FLG = (bool)vmShiageRoomList.ShiageKessanFlg.Data,
                BUKAKUCHO_KBN = (int?)vmShiageRoomList.BukaKbn.Data,
                SHIAGE_BIKO = vmShiageRoomList.Memo,
                KOKUGAI_KBN = this.shukeiKbn,
                NAIGAI_KBN = this.naigaiKbn ?? 2,
                TYPE_BETSU_FLG = this.typeBetsuFlg,
                SHOW_ROUND_ERASE_KBN = K_FN_CLIENT.Properties.Settings.Default.SHOW_ROUND_ERASE_KBN,
                SHIAGE_KBN_SHUKEI_KBN = shiageKbnShukeiKbn,
            };

            // 見積作成引数
            var arg = new
            {
                BaseData = new DobjShiageLandaniaMstPostDatas
                {
                    JOKEN = joken,
                    MAIN_DATA = baseRoomInf.First(),
                    HEYAKEIJO_DATA = roomShapeInf,
                    HASHIRAGATA_DATA = hashiraGataInf,
                    MEMORYBUKEN_DATA = memoryBukenInf,
                    SHOT_DATA = shotInf,
                    SHOTZAHYO_DATA = shotZahyoInf,
                    LANDANIA_DATA = shiagehiroiInf,
                    LIST_DATA = shiageListInf,
                    KIKAKU_DATA = shiageKikakuInf,
                    HEYAORDER_DATA = editData,
                    FUICHI_DATA = fuichiList,
                },
                RegistMethod = registMethod,
            };

            var result = HttpUtility.DoPost<bool?>(
                C_ACT_REGIST_SHIAGEHIROI,
                C_CONTROLLER_COMMON_K_FN,
                arg);

            this.BusyContent = KnLoadingMessageParts.KnBusyLoadingMessageLoadCompleted;

            return result == null ? false : result.Value;
        }

        /// <summary>
        /// 画面情報をセットする
        /// </summary>
        private void setDataBinding()
        {
            heyaListData.DataSource = this.vmShiageRoomList.EditingRoomListInf;

            if (typeBetsuFlg == false && this.vmShiageRoomList.NaigaiKbn == 1)
            {
                brimenixCdHeyaList.Visibility = Visibility.Hidden;
                brimenixCdSHeyaList.Visibility = Visibility.Hidden;
                brimenixCdEHeyaList.Visibility = Visibility.Hidden;
                typeCdHeyaList.Visibility = Visibility.Hidden;
                blankHeyaList.Visibility = Visibility.Hidden;
            }
            else if ((typeBetsuFlg == false) && (this.vmShiageRoomList.NaigaiKbn == 2))
            {
                gaibuLandaniaHeyaList.Visibility = Visibility.Hidden;
                typeCdHeyaList.Visibility = Visibility.Hidden;
                keijyoHeyaList.Visibility = Visibility.Hidden;
            }
            else if (typeBetsuFlg == true)
            {
                gaibuLandaniaHeyaList.Visibility = Visibility.Hidden;
                brimenixCdHeyaList.Visibility = Visibility.Hidden;
                brimenixCdSHeyaList.Visibility = Visibility.Hidden;
                brimenixCdEHeyaList.Visibility = Visibility.Hidden;
                keijyoHeyaList.Visibility = Visibility.Hidden;
            }
            if (comOptionInf.COM_BRIMENIX_SHIJI_FLG.Value == false)
            {
                this.vmShiageRoomList.FloorList.Clear();
                this.vmShiageRoomList.FloorList.Add(new VmCodeNamePair<string, string>() { Code = String.Empty, Name = String.Empty });
            }
            reflectSettingData();
        }

        /// <summary>
        /// 設定のセル背景色を画面に反映する
        /// </summary>
        private void reflectSettingData()
        {
            var defaultColor = K_FN_CLIENT.Properties.Settings.Default.SHIAGEHIROI_CELLCOLOR_BASHO_SHIAGEKIKAKU_NAME_DEFAULT;
            var color = K_FN_CLIENT.Utility.ConfigUtility.SafeRead<Color>
                (CommonUtility.GetPropertyName((() => K_FN_CLIENT.Properties.Settings.Default.SHIAGEHIROI_CELLCOLOR_BASHO_SHIAGEKIKAKU_NAME)));
            if (color != null)
            {
                defaultColor = color.Value;
            }
            vmShiageRoomList.ShiageKikakuCellBackground = new SolidColorBrush(defaultColor);

            defaultColor = K_FN_CLIENT.Properties.Settings.Default.SHIAGEHIROI_CELLCOLOR_READONLY_DEFAULT;
            color = K_FN_CLIENT.Utility.ConfigUtility.SafeRead<Color>
                (CommonUtility.GetPropertyName((() => K_FN_CLIENT.Properties.Settings.Default.SHIAGEHIROI_CELLCOLOR_READONLY)));
            if (color != null)
            {
                defaultColor = color.Value;
            }
            vmShiageRoomList.ReadOnlyCellBackground = new SolidColorBrush(defaultColor);

            defaultColor = K_FN_CLIENT.Properties.Settings.Default.SHIAGEHIROI_CELLCOLOR_EDITABLE_DEFAULT;
            color = K_FN_CLIENT.Utility.ConfigUtility.SafeRead<Color>
                (CommonUtility.GetPropertyName((() => K_FN_CLIENT.Properties.Settings.Default.SHIAGEHIROI_CELLCOLOR_EDITABLE)));
            if (color != null)
            {
                defaultColor = color.Value;
            }
            vmShiageRoomList.EditableCellBackground = new SolidColorBrush(defaultColor);
        }

        /// <summary>
        /// データをクリップボードに書き込む。成功・エラー
        /// </summary>
        private bool? saveClipboard<TDataObject>(IEnumerable<TDataObject> data)
            where TDataObject : class
        {
            if (data == null)
            {
                return null;
            }
            try
            {
                // @自定義クリップボードタグ
                var dataTagging = dataTaggingClipboard(typeof(TDataObject));
                // 受入メモリストリーム
                using (MemoryStream ms = new MemoryStream())
                {
                    // DataContractSerializerで送り返せる形式でシリアライズで書き込む
                    DataContractSerializer ser = new DataContractSerializer(typeof(IEnumerable<TDataObject>), new Type[] { typeof(TDataObject) });
                    var settings = new XmlWriterSettings();
                    settings.Encoding = new UTF8Encoding(false);
                    using (XmlWriter xw = XmlWriter.Create(ms, settings))
                    {
                        ser.WriteObject(xw, data);
                        xw.Close();
                    }
                    // シリアライズが終わったら、バイト配列を確保して、クリップボードに流しこむ
                    var serializedData = ms.ToArray();
                    Clipboard.SetData(dataTagging, serializedData);
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 経番、値（継続行で値が不足していたら補う）をクリップボードに書き込む<br/>
        /// saveClipboardと同じ結果を出力する
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        private bool? saveClipboard(string data)
        {
            if (string.IsNullOrEmpty(data))
            {
                return null;
            }
            try
            {
                Clipboard.SetText(data);
                return true;
            }
            catch
            {
                return false;
            }
        }
        #endregion
        #endregion
        #endregion
    }
}

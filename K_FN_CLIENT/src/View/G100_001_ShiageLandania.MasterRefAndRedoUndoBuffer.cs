using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using Infragistics.Windows.DataPresenter;
using IG_CLIENT_CUSTOM;
using GALBELOR.Constant;
using K_FN_CLIENT.Utility;
using K_FN_CLIENT.WindowsForm;
using SOLREMEX.Constant;
using static SOLREMEX.Constant.FnCommonConstant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.ViewEnum;

namespace K_FN_CLIENT.View
{
    /// <summary>
    ///  工程則定値入力 面積入力のクラスです。
    /// </summary>
    public partial class G100_001_ShiageLandania : IReceivableFromParent, IReceivableFromParentMaster
    {
        #region 設定ファイルクライアント

        #region マスタ参照系

        #region マスタ参照要求(IReceivableFromParentインターフェース実装)

        /// <summary>
        /// 名称選択ウィンドウからのSelectedDataを物置CD・種別CDに応じて
        /// セットする
        /// </summary>
        /// <param name="masterShubetsu"></param>
        /// <param name="selectData"></param>
        public void SelectDataReceived(MASTER_SHUBETSU masterShubetsu, object selectData)
        {

            #region ガード
            // 内容保存中の場合は処理をはじく
            if( ItemReadOnlyJudg() )
            {
                // 図面を排他取得していない場合、処理スルー
                return;
            }

            // 処理起動可能かを判定し、起動オーケーでなかったら処理をはじく
            if (!isKickableCoProcess(vmShiageLandania.LogicalFocus)) return;

            // 参照マスタ親集計の判別
            var refMstSyubetsu = getMasterShubetsuForActiveCell();

            // 参照マスタ取得の取得でNullが返却された際と処理のマスタ種別と違う時は
            // はじく（場査の種類違いのセルを選択した）
            if (refMstSyubetsu == null
                || masterShubetsu != convertToMeishoMasterShubetsu(refMstSyubetsu.Value)) return;
            #endregion

            switch (vmShiageLandania.LogicalFocus)
            {
                // 部屋設定 行
                case G100_FOCUS_POSITION.ROOMSET_ROW:
                    // 部屋サイズ情報編集時のEndEdit処理
                    if (heyaListData.MultiRow.EndEdit())
                    {
                        // 参照データの設定
                        reflectionSelectDataHeyaList(refMstSyubetsu.Value, selectData);

                        // 編集状態開始
                        heyaListData.MultiRow.BeginEdit(true);
                        heyaListData.Refresh();
                    }

                    break;

                // 部屋一覧
                case G100_FOCUS_POSITION.ROOMLIST_EDIT:
                    // 部屋一覧列編集時のEndEdit処理
                    if (heyaListGrid.CollectEditingCell() == true)
                    {
                        // 参照データの設定
                        reflectionSelectDataHeyaEdit(refMstSyubetsu.Value, selectData);

                        // 編集状態開始
                        heyaListGrid.ExecuteCommand(DataPresenterCommands.StartEditMode);
                    }

                    break;

                // 染色部屋一覧
                case G100_FOCUS_POSITION.ROOMLIST_TRANCITION:

                    break;

                // 部屋塗装詳細 行
                case G100_FOCUS_POSITION.COLORLIST_MAIN:
                    // 塗装詳細編集時のEndEdit処理
                    if (landaniaMeisaiData.MultiRow.EndEdit())
                    {
                        SetReferenceSelectData(refMstSyubetsu.Value, selectData)
                            .ContinueWith(x =>
                            {
                                // リフレッシュ
                                landaniaMeisaiData.Refresh();

                                // 編集状態開始
                                landaniaMeisaiData.MultiRow.BeginEdit(true);
                            }, TaskContinuationOptions.ExecuteSynchronously);
                    }

                    break;
            }
        }
        #endregion

        #region 連携モード対象外
        /// <summary>
        /// マスタ参照ウィンドウダイアログで作るモードを
        /// 決定するメソッド
        /// </summary>
        /// <returns>画面系タイプ</returns>
        private MASTER_SHUBETSU RefMstSyubetuJudg()
        {
            Field field = null;

            switch(vmShiageLandania.LogicalFocus)
            {
                // 部屋一覧部屋設定
                case G100_FOCUS_POSITION.ROOMSET_ROW:
                    // 出力戻り値
                    if (vmShiageLandania.AllowEditHeya)
                    {
                        // 選択行がある場合
                        if (heyaListData.SelectedRowCount > 0)
                        {
                            return MASTER_SHUBETSU.NULL;
                        }

                        // カレントセルにセルが設定されていない場合
                        if (heyaListData.CurrentCell == null)
                        {
                            var leftSelectCell = heyaListData.getheyaListDataLeftCell();

                            // 対象がNullでない場合
                            if (leftSelectCell != null)
                            {
                                leftSelectCell.Selected = true;
                                heyaListData.MultiRow.BeginEdit(false);
                            }
                        }

                        return heyaListData.GetCellShubetsu();
                    }
                    break;

                // 部屋一覧
                case G100_FOCUS_POSITION.ROOMLIST_EDIT:
                    // 出力戻り値
                    if (vmShiageLandania.AllowEditLandania)
                    {
                        // 行が選択されている場合
                        if (heyaListGrid.SelectedItems.Records.Count > 0)
                        {
                            return MASTER_SHUBETSU.NULL;
                        }

                        // カレントセルにセルが設定されていない場合
                        if (heyaListGrid.ActiveCell == null)
                        {
                            // 左上のデータセルを取得する
                            var leftSelectCell = getHeyaListGridLeftCell();

                            // 対象がNullでない場合
                            if (leftSelectCell != null)
                            {
                                leftSelectCell.IsActive = true;
                                field = leftSelectCell.Field;
                            }
                        } else {
                            field = heyaListGrid.ActiveCell.Field;
                        }
                    }
                    break;

                // 染色部屋一覧
                case G100_FOCUS_POSITION.ROOMLIST_TRANCITION:
                    // そもそも何もしない
                    break;

                // 塗装詳細
                case G100_FOCUS_POSITION.COLORLIST_MAIN:
                    // 選択行がある場合
                    if (landaniaMeisaiData.SelectedRowCount > 0)
                    {
                        return MASTER_SHUBETSU.NULL;
                    }

                    // カレントセルにセルが設定されていない場合
                    if (landaniaMeisaiData.CurrentCell == null)
                    {
                        var leftSelectCell = landaniaMeisaiData.gethiroiMeisaiDataLeftCell();

                        // 対象がNullでない場合
                        if (leftSelectCell != null)
                        {
                            leftSelectCell.Selected = true;
                            landaniaMeisaiData.MultiRow.BeginEdit(false);
                        }
                    }

                    return landaniaMeisaiData.GetCellShubetsu();
            }

            // 即反映にかけられる分を判定
            // 部屋一覧（部屋設定）
            if (field == null) return MASTER_SHUBETSU.NULL;

            // 塗装リスト側をチェック（部屋名・部屋種別）
            if (field == heyaListGridField_HeyaNmCdKbn || field == heyaListGridField_HeyaNm)
            {
                return MASTER_SHUBETSU.HEYA_NM;
            }

            // 塗装リスト側をチェック（場査名称）
            if (field == bashoListGridField_BashoNmCdKbn || field == bashoListGridField_BashoNm)
            {
                return MASTER_SHUBETSU.BASHO_NM;
            }

            return MASTER_SHUBETSU.NULL;
        }
        #endregion

        #region 連携モード対象
        /// <summary>
        /// mastrSyubetsdu＝10(MASTER_SHUBETSU.CDKBN)（科目区分） の時
        /// 科目区分CDDispの値を返す処理
        /// </summary>
        /// <param name="refMstSyubetu"></param>
        /// <returns></returns>
        private int? GetPamRefDisp(MASTER_SHUBETSU refMstSyubetu)
        {
            // MASTER_SHUBETSUが10（科目区分）の時
            if (refMstSyubetu == MASTER_SHUBETSU.CDKBN)
            {
                // actemRのUdtShiageLandaniaInf型のShiageInfoを
                // landaniaMeisaiData行から取得
                var ShiageInfo = landaniaMeisaiData.QueryActiveRecordData<VmShiageLandaniaInf>();

                // 取得できた場合
                if (ShiageInfo != null)
                {
                    // 表示区分値がNULLでない場合
                    if (ShiageInfo.ShiageInfo.KAMOKU_CD_KBN != null)
                    {
                        // 表示区分値を返す
                        return ShiageInfo.ShiageInfo.KAMOKU_CD_KBN;
                    }
                    else
                    {
                        // コンボボックスのオプションを返す
                        return vmShiageLandania.MstComOptionInf.COM_SHIAGE_LANDANIA_KMK_CD_KBN;
                    }
                }
            }
            // 区分値を返す
            return null;
        }

        /// <summary>
        /// グリッドのフォーカスを判定し、そのフォーカス位置に応じた
        /// カレントセルのセルの区分値を取得
        /// </summary>
        /// <returns></returns>
        private G100_REF_MST_SYUBETU? getMasterShubetsuForActiveCell()
        {
            switch (vmShiageLandania.LogicalFocus)
            {
                // 部屋一覧部屋設定
                case G100_FOCUS_POSITION.ROOMSET_ROW:
                    // 出力戻り値
                    if (vmShiageLandania.AllowEditHeya)
                    {
                        return heyaListData.GetMasterMeshoKbn();
                    }

                    break;

                // 部屋一覧
                case G100_FOCUS_POSITION.ROOMLIST_EDIT:
                    // 出力戻り値
                    if (vmShiageLandania.AllowEditLandania)
                    {
                        // 塗装リスト側をチェック（部屋名・部屋種別）
                        var field = heyaListGrid.ActiveCell?.Field;

                        if (field != null)
                        {
                            if (field == heyaListGridField_HeyaNmCdKbn || field == heyaListGridField_HeyaNm)
                            {
                                return G100_REF_MST_SYUBETU.HEYA_NM;
                            }

                            if (field == bashoListGridField_BashoNmCdKbn || field == bashoListGridField_BashoNm)
                            {
                                return G100_REF_MST_SYUBETU.BASHO_NM;
                            }

                            if (field == heyaListGridField_TypeCd)
                            {
                                return G100_REF_MST_SYUBETU.HEYA_TYPE_NM;
                            }
                        }
                    }

                    break;

                // 塗装詳細
                case G100_FOCUS_POSITION.COLORLIST_MAIN:
                    // 出力戻り値
                    if (vmShiageLandania.AllowEditLandania)
                    {
                        return landaniaMeisaiData.GetMasterMeshoKbn();
                    }

                    break;
            }

            return null;
        }
        #endregion

        #region Getデータ更新反映先系

        /// <summary>
        /// 部屋一覧の参照データ反映処理
        /// </summary>
        /// <param name="shubetsu">種別</param>
        /// <param name="selectData">戻りデータ</param>
        private void reflectionSelectDataHeyaList(G100_REF_MST_SYUBETU shubetsu, object selectData)
        {
            // 行データを取得
            var room = heyaListData.QueryActiveRecordData<VmShiageRoomInf>();
            if (room == null)
            {
                // Nullの場合は、処理を抜ける
                return;
            }

            switch (shubetsu)
            {
                case G100_REF_MST_SYUBETU.HEYA_NM:
                    // 部屋名称取得
                    var heyaNm = selectData as UdtMstHeyaNmInf;
                    if (heyaNm != null)
                    {
                        // オプションで部屋CD採用する場合
                        if (vmShiageLandania.MstComOptionInf.COM_HEYA_NM_CD_FLG == true)
                        {
                            room.Room.HEYA_NO = heyaNm.HEYA_NM_CD_KBN;
                            room.Room.HEYA_NM_CD_KBN = heyaNm.HEYA_NM_CD_KBN;
                            room.Room.HEYA_NM = heyaNm.HEYA_NM;
                        }
                        else
                        {
                            // 部屋CDは採用せず
                            room.Room.HEYA_NM_CD_KBN = heyaNm.HEYA_NM_CD_KBN;
                            room.Room.HEYA_NM = heyaNm.HEYA_NM;
                        }

                        // 変更した
                        isChanged = true;
                    }
                    break;
                case G100_REF_MST_SYUBETU.BASHO_NM:
                    // 場所区分取得
                    var bashoNm = selectData as UdtMstBashoNmInf;

                    if (bashoNm != null)
                    {
                        room.Room.BASHO_NM_CD_KBN = bashoNm.BASHO_NM_CD_KBN;
                        room.Room.BASHO_NM = bashoNm.BASHO_NM;

                        // 変更した
                        isChanged = true;
                    }
                    break;
                case G100_REF_MST_SYUBETU.HEYA_TYPE_NM:
                    // 部屋種別名称取得
                    var heyaTypeNm = selectData as UdtMstHeyaTypeNmInf;

                    if (heyaTypeNm != null)
                    {
                        room.Room.TYPE_CD = heyaTypeNm.HEYA_TYPE_CD_KBN.ToString();
                        isChanged = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// 部屋一覧の参照データ反映処理(編集中)
        /// </summary>
        /// <param name="shubetsu">種別</param>
        /// <param name="selectData">戻りデータ</param>
        private void reflectionSelectDataHeyaEdit(G100_REF_MST_SYUBETU shubetsu, object selectData)
        {
            // 行データを取得
            var room = heyaSizeInf.QueryActiveRecordData<VmShiageRoomInf>();
            var udtRoomData = room?.Room;
            var currentRecord = heyaListGrid.ActiveRecord as DataRecord;

            if(udtRoomData == null || currentRecord == null )
            {
                // Nullの場合は、処理を抜ける
                return;
            }

            // 変更履歴用に編集開始時の各セルの値を格納する
            var fields = currentRecord.Cells;
            int size = fields.Count;
            for (int i = 0; i < size; i++)
            {
                heyaEditStartValues[i] = fields[i].Value;
            }

            switch (shubetsu)
            {
                case G100_REF_MST_SYUBETU.HEYA_NM:
                    // 部屋名称取得
                    var heyaNm = selectData as UdtMstHeyaNmInf;

                    if (heyaNm != null)
                    {
                        // オプションで部屋CD採用する場合
                        if (vmShiageLandania.MstComOptionInf.COM_HEYA_NM_CD_FLG == true)
                        {
                            udtRoomData.HEYA_NO = heyaNm.HEYA_NM_CD_KBN;
                            udtRoomData.HEYA_NM_CD_KBN = heyaNm.HEYA_NM_CD_KBN;
                            udtRoomData.HEYA_NM = heyaNm.HEYA_NM;
                        }
                        else
                        {
                            // 部屋CDは採用せず
                            udtRoomData.HEYA_NM_CD_KBN = heyaNm.HEYA_NM_CD_KBN;
                            udtRoomData.HEYA_NM = heyaNm.HEYA_NM;
                        }
                        // 更新済フラグを更新
                        isChanged = true;
                    }
                    break;
                case G100_REF_MST_SYUBETU.BASHO_NM:
                    // 場所区分取得
                    var bashoNm = selectData as UdtMstBashoNmInf;

                    if (bashoNm != null)
                    {
                        udtRoomData.BASHO_NM_CD_KBN = bashoNm.BASHO_NM_CD_KBN;
                        udtRoomData.BASHO_NM = bashoNm.BASHO_NM;

                        // 更新済フラグを更新
                        this.isChanged = true;
                    }
                    break;
                case G100_REF_MST_SYUBETU.HEYA_TYPE_NM:
                    // 部屋種別名称取得
                    var heyaTypeNm = selectData as UdtMstHeyaTypeNmInf;

                    if (heyaTypeNm != null)
                    {
                        udtRoomData.TYPE_CD = heyaTypeNm.HEYA_TYPE_CD_KBN.ToString();

                        // 更新済フラグを更新
                        isChanged = true;
                    }
                    break;
            }

            // RedoUndoBufferを作成する
            DObjShiageLandaniaRedoUndoItem before;
            DObjShiageLandaniaRedoUndoItem after;
            if (landaniaRedoUndoBufferCreate(
                G100_FOCUS_POSITION.ROOMLIST_EDIT,
                G100_OPERATION.HENKO,
                currentRecord.Index,
                heyaEditStartValues,
                currentRecord.Cells,
                out before,
                out after))
            {
                // 作ったバッファを格納する
                setRedoUndoBuffer(heyaListGrid, before, after);

                // 更新済フラグを更新
                isChanged = true;
            }
        }

        /// <summary>
        /// 塗装リストの参照データ反映処理
        /// </summary>
        /// <param name="shubetsu">種別</param>
        /// <param name="selectData">戻りデータ</param>
        private async Task<bool> reflectionSelectDataLandania(G100_REF_MST_SYUBETU shubetsu, object selectData)
        {
            switch (shubetsu)
            {
                case G100_REF_MST_SYUBETU.BASHO_NM:
                    // 場所区分
                    var bashoNm = selectData as UdtMstBashoNmInf;

                    if (bashoNm != null)
                    {
                        // 行データを取得
                        var landania = landaniaMeisaiData.QueryActiveRecordData<VmShiageLandaniaInf>();
                        if (landania != null)
                        {
                            var udtLandaniaMeisaiData = landania.ShiageInfo;
                            
                            if (udtLandaniaMeisaiData == null)
                            {
                                // Nullの場合は、falseを返す
                                return false;
                            }

                            udtLandaniaMeisaiData.BASHO_NM_CD_KBN = bashoNm.BASHO_NM_CD_KBN;
                            udtLandaniaMeisaiData.BASHO_NM = bashoNm.BASHO_NM;

                            // 更新済フラグを更新
                            this.isChanged = true;
                        }
                        else
                        {
                            // Nullの場合は、falseを返す
                            return false;
                        }
                    }
                    break;
                case G100_REF_MST_SYUBETU.KAMOKU_NM:
                    // 科目名称
                    var kamokuNm = selectData as UdtMstKamokuNmInf;

                    if (kamokuNm != null)
                    {
                        // 行データを取得
                        var landania = landaniaMeisaiData.QueryActiveRecordData<VmShiageLandaniaInf>();
                        if (landania != null)
                        {
                            var udtLandaniaMeisaiData = landania.ShiageInfo;
                            
                            if (udtLandaniaMeisaiData == null)
                            {
                                // Nullの場合は、falseを返す
                                return false;
                            }

                            udtLandaniaMeisaiData.KAMOKU_CD_KBN = kamokuNm.KAMOKU_CD_KBN;

                            // 更新済フラグを更新
                            this.isChanged = true;

                            return true;
                        }
                        else
                        {
                            // Nullの場合は、falseを返す
                            return false;
                        }
                    }
                    break;
                case G100_REF_MST_SYUBETU.CDKBN:
                    // 科目区分
                    var kbn = selectData as UdtMstKamokuNmInf;

                    if (kbn != null)
                    {
                        // 行データを取得
                        var landania = landaniaMeisaiData.QueryActiveRecordData<VmShiageLandaniaInf>();
                        if (landania != null)
                        {
                            // 科目区分が設定されていない場合、初期フォーカスの-1の値が取れるため、それを無視する
                            if (kbn.KAMOKU_CD_KBN == -1)
                            {
                                return false;
                            }

                            var udtLandaniaMeisaiData = landania.ShiageInfo;
                            
                            if (udtLandaniaMeisaiData == null)
                            {
                                // Nullの場合は、falseを返す
                                return false;
                            }

                            // 塗装詳細側の科目区分を更新
                            // オプションの科目区分CDを更新
                            vmShiageLandania.MstComOptionInf.COM_SHIAGE_LANDANIA_KMK_CD_KBN = kbn.KAMOKU_CD_KBN;
                            udtLandaniaMeisaiData.KAMOKU_CD_KBN = kbn.KAMOKU_CD_KBN;

                            // 更新済フラグを更新
                            this.isChanged = true;

                            return true;
                        }
                        else
                        {
                            // Nullの場合は、falseを返す
                            return false;
                        }
                    }

                    break;
            }

            // 更新済フラグを更新
            this.isChanged = true;

            // デフォルトはTrueをかえす
            return true;
        }

        #endregion
        #endregion
        #endregion

        #region ※履歴・RedoUndoBuffer設定
        /// <summary>
        /// RedoUndoBuffer設定処理
        /// </summary>
        /// <param name="dataGrid"></param>
        /// <param name="before"></param>
        /// <param name="after"></param>
        public void setRedoUndoBuffer(XamDataGrid dataGrid, DObjShiageLandaniaRedoUndoItem before,
            DObjShiageLandaniaRedoUndoItem after)
        {
            var cell = dataGrid.ActiveCell;

            before.StartIndex = after.StartIndex = cell.Record.Index;
            before.StartFieldIndex = after.StartFieldIndex = -1;

            shiageRedoUndoBuffer.UndoPushReserve(new[] { before });
            shiageRedoUndoBuffer.UndoPushCollect(new[] { after });
        }

        /// <summary>
        /// RedoUndoBuffer設定処理
        /// </summary>
        /// <param name="currentRow"></param>
        /// <param name="before"></param>
        /// <param name="after"></param>
        public void setRedoUndoBuffer(GrapeCity.Win.MultiRow.Row currentRow, DObjShiageLandaniaRedoUndoItem before,
            DObjShiageLandaniaRedoUndoItem after)
        {
            before.StartIndex = after.StartIndex = currentRow == null ? 1 : currentRow.Index;
            before.StartFieldIndex = after.StartFieldIndex = -1;

            shiageRedoUndoBuffer.UndoPushReserve(new[] { before });
            shiageRedoUndoBuffer.UndoPushCollect(new[] { after });
        }

        /// <summary>
        /// RedoUndoBuffer生成処理
        /// </summary>
        /// <param name="focus"></param>
        /// <param name="operation"></param>
        /// <param name="rowIndex"></param>
        /// <param name="beforeValues"></param>
        /// <param name="cells"></param>
        /// <param name="before"></param>
        /// <param name="after"></param>
        public bool landaniaRedoUndoBufferCreate(G100_FOCUS_POSITION focus, G100_OPERATION operation, int rowIndex,
            IList<object> beforeValues, Infragistics.Windows.DataPresenter.CellCollection cells, out DObjShiageLandaniaRedoUndoItem before, out DObjShiageLandaniaRedoUndoItem after)
        {
            before = new DObjShiageLandaniaRedoUndoItem
            {
                Provider = focus,
                Operation = operation,
                RowIndex = new List<int>(),
                FieldIndex = new List<int>(),
                CellValue = new List<object>()
            };

            after = new DObjShiageLandaniaRedoUndoItem
            {
                Provider = focus,
                Operation = operation,
                RowIndex = new List<int>(),
                FieldIndex = new List<int>(),
                CellValue = new List<object>()
            };

            var size = cells.Count;
            for (int i = 0; i < size; i++)
            {
                if (!Equals(beforeValues[i], cells[i].Value))
                {
                    before.RowIndex.Add(rowIndex);
                    before.FieldIndex.Add(i);
                    before.CellValue.Add(beforeValues[i]);

                    after.RowIndex.Add(rowIndex);
                    after.FieldIndex.Add(i);
                    after.CellValue.Add(cells[i].Value);
                }
            }
            return after.CellValue.Any();
        }

        /// <summary>
        /// RedoUndoBuffer生成処理
        /// </summary>
        /// <param name="focus"></param>
        /// <param name="operation"></param>
        /// <param name="rowIndex"></param>
        /// <param name="beforeValues"></param>
        /// <param name="cells"></param>
        /// <param name="before"></param>
        /// <param name="after"></param>
        public bool landaniaRedoUndoBufferCreate(G100_FOCUS_POSITION focus, G100_OPERATION operation, int rowIndex,
            IList<object> beforeValues, GrapeCity.Win.MultiRow.CellCollection cells, out DObjShiageLandaniaRedoUndoItem before, out DObjShiageLandaniaRedoUndoItem after)
        {
            before = new DObjShiageLandaniaRedoUndoItem
            {
                Provider = focus,
                Operation = operation,
                RowIndex = new List<int>(),
                FieldIndex = new List<int>(),
                CellValue = new List<object>()
            };

            after = new DObjShiageLandaniaRedoUndoItem
            {
                Provider = focus,
                Operation = operation,
                RowIndex = new List<int>(),
                FieldIndex = new List<int>(),
                CellValue = new List<object>()
            };

            var size = cells.Count;
            for (int i = 0; i < size; i++)
            {
                if (!Equals(beforeValues[i], cells[i].Value))
                {
                    before.RowIndex.Add(rowIndex);
                    before.FieldIndex.Add(i);
                    before.CellValue.Add(beforeValues[i]);

                    after.RowIndex.Add(rowIndex);
                    after.FieldIndex.Add(i);
                    after.CellValue.Add(cells[i].Value);
                }
            }
            return after.CellValue.Any();
        }
        #endregion
 
        /// <summary>
        /// 操作対象のデータがあるかチェック
        /// </summary>
        /// <param name="count"></param>
        /// <param name="shiageInf">塗装リスト情報</param>
        /// <returns></returns>
        private async Task<bool> shiageListCheck(int count, IList<VmShiageLandaniaInf> shiageInf)
        {
            // 塗装リスト情報に行が最大行数以上ある場合は、拡張しない
            if (shiageInf.Count >= count)
            {
                // メッセージ表示
                MessageBox.Show(this,
                        count + "行以上、行を増やすことはできません。行削除をして、再度行増殖を行ってください。",
                        "塗装リスト",
                        MessageBoxButton.OK,
                        MessageBoxImage.Information);
                return false;
            }

            return true;
        }

        /// <summary>
        /// クリップボードデータ存在チェック
        /// </summary>
        /// <returns></returns>
        private bool hasClipboardRowData(G100_FOCUS_POSITION focus)
        {
            switch (focus)
            {
                //部屋一覧行
                case G100_FOCUS_POSITION.ROOMSET_ROW:
                    return CopyAndPasteUtility.HasClipboardDataObjectData(GetType(), typeof(VmShiageLandaniaViewContent));

                //塗装リスト行
                case G100_FOCUS_POSITION.COLORLIST_MAIN:
                    return CopyAndPasteUtility.HasClipboardDataObjectData(GetType(), typeof(VmShiageLandaniaInf));

                default:
                    break;
            }

            return false;
        }

        #region 進行帯

        /// <summary>
        /// 部屋情報通知処理（ルーム設定処理完了時）
        /// </summary>
        private async Task MoveRoomInfoNotification(UdtShiageHeyaInf udtShiageHeyaInf)
        {
            // 通知された部屋をツリー上で選択する
            await this.selectRoomTreeNode(udtShiageHeyaInf);
        }

        /// <summary>
        /// 部屋情報通知処理（ルーム設定クリック時）
        /// </summary>
        private async Task MoveRoomInfoNotificationJump(UdtShiageHeyaInf udtShiageHeyaInf, UdtProofErrorInf errorInf)
        {
            // チェックエラーの部屋を選択し、エラー箇所にフォーカスを移動する
            await this.selectProofErrorRoom(udtShiageHeyaInf, errorInf);
        }

        /// <summary>
        /// 例外発生時、画面クラスが終了し、進行帯に戻るメソッド
        /// </summary>
        public void Jump(UdtProofErrorInf proofErrorInf)
        {
            var udtShiageHeyaInf = new UdtShiageHeyaInf()
            {
                TYPE_BETSU_FLG = proofErrorInf.TYPE_BETSU_FLG,
                SHIAGE_HEYA_NO = proofErrorInf.ERROR_KEY_1,
                SAIMOKU_NAIGAI_KBN = proofErrorInf.NAIGAI_KBN
            };

            // ログ情報の初期化。渡された情報の一度クリアした後に設定する
            LogUtility.InitializeLogInfo(GetType().Name, "Jump");

            MoveRoomInfoNotificationJump(udtShiageHeyaInf, proofErrorInf).ContinueWith(t =>
            {
                LogUtility.LogInfo = null;
            });
        }
        #endregion

        #region Method
        #region 名称系データ再取得

        /// <summary>
        /// 呼び出し元の画面にて、名称系のデータを更新したときに呼ばれる。
        /// データの再取得、画面描画まで行う。
        /// </summary>
        public void UpdateMeishoData()
        {
            ReloadMasterDataCommand_Execute(null);
        }

        #endregion
        #endregion

        #region 表予報列用汎用メソッド
        /// <summary>
        /// 室有効区分の区分値から外内区分の列挙型へ変換
        /// </summary>
        /// <param name="value">変換元</param>
        /// <returns>外内区分の列挙</returns>
        private G100_NAIGAI_KBN? convertToNaigaiKubun(NAIGAI_KBN value)
        {
            switch (value)
            {
                case NAIGAI_KBN.NAIBU:
                    return G100_NAIGAI_KBN.NAIBU;
                case NAIGAI_KBN.GAIBU:
                    return G100_NAIGAI_KBN.GAIBU;
                case NAIGAI_KBN.OTHER:
                    return G100_NAIGAI_KBN.KANKYO;
                default:
                    return null;
            }
        }

        /// <summary>
        /// 外内区分の列挙型から室有効区分の区分値へ変換
        /// </summary>
        /// <param name="value">変換元</param>
        /// <returns>室有効区分の区分値</returns>
        private NAIGAI_KBN convertToNaigaiKubun(G100_NAIGAI_KBN value)
        {
            switch (value)
            {
                case G100_NAIGAI_KBN.NAIBU:
                    return NAIGAI_KBN.NAIBU;
                case G100_NAIGAI_KBN.GAIBU:
                    return NAIGAI_KBN.GAIBU;
                case G100_NAIGAI_KBN.KANKYO:
                    return NAIGAI_KBN.OTHER;
                default:
                    return NAIGAI_KBN.NAIBU;
            }
        }
        #endregion
    }
}

/*
 * Declares the nested enums and the struct used by the partial screen class, and saves edited grid
 * rows through a web service. dataUpdate filters and validates the grid rows, drops kikaku rows
 * whose names are both empty, and renumbers SAIMOKU_KIKAKU_JUN and OUTPUT_JUN. It then marks rows
 * "I", "U" or "D" against the data read at load time (requestKamokubetsuData), appends jogaiData
 * and hands everything to writeKamokubetsuData. The methods share screen state:
 * vmKamokubetsuShukei, selectedTreeItem, jogaiData, redoUndoBuffer, isChangedData and
 * isAppendedKamokuKagami. UpdateBukenDataTime separately posts the selected project's last-update
 * date and is not called by dataUpdate.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Resources;
using System.Windows.Media.Animation;
using System.Xml.Serialization;
using System.Runtime.Serialization.Json;
using System.Data;
using System.Windows.Interop;
using System.ComponentModel;
using System.Collections;
using System.Data.SqlTypes;

using Infragistics.Calculations;
using Infragistics.Calculations.Engine;
using IG_CLIENT_CUSTOM;

using ZENRARIA;
using ZENRARIA.DataObject;
using ZENRARIA.Utility;
using BRATEFEN;
using BRATEFEN.Utility;

using JALNOLIO.DataObject.WebService;
using SOLREMEX.Constant;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using PRINELIX;
using PRINELIX.Utility;
using K_FN_CLIENT.Resource;

#region Using Directives

using FrameworkElement = global::System.Windows.FrameworkElement;
using KCU = ZENRARIA.Utility.CommonUtility;

#endregion

namespace K_FN_CLIENT.View
{
    #region Partial class

    public partial class N010_001_KamokubetsuShukei
    {
        #region Inner enum

        /// <summary>
        /// 科目別集計表 集計方法区分 
        /// </summary>
        public enum SHUKEI_TYPE
        {
            /// <summary>集計方法(大科目中科目＋統合)</summary>
            SHUMOKU_KAMOKU_SHUKEI = 1,
            /// <summary>集計方法(大科目中科目＋統合+擬制) ※ 但し、1よりも擬制項目とその結合キーになるフィールドの結合順序が逆。</summary>
            SHUMOKU_KAMOKU_SHUKEI_NAISHI = 2,
            /// <summary>集計方法(大科目中科目＋統合+内外仕上)</summary>
            SHUMOKU_KAMOKU_SHUKEI_NAIGAI_SHIAGE = 3,
            /// <summary>集計方法(科目＋統合+擬制)</summary>
            SHUMOKU_NAISHI_KAMOKU_SHUKEI = 4,
            /// <summary>集計方法(科目＋統合+内外仕上)</summary>
            SHUMOKU_NAIGAI_SHIAGE_KAMOKU_SHUKEI = 5,
            /// <summary>集計方法(仕上＋統合+内外仕上)</summary>
            SHUMOKU_SHIAGE_NAIGAI_KAMOKU_SHUKEI = 6,
        }

        /// <summary>
        /// データ更新処理の結果
        /// </summary>
        private enum DATA_UPDATE_RESULT
        {
            /// <summary>変更なし</summary>
            NO_CHANGE,
            /// <summary>変更あり・成功</summary>
            SUCCESS,
            /// <summary>変更あり・失敗</summary>
            FAIL,
        }

        /// <summary>
        /// データ編集キーアサイン
        /// </summary>
        private enum DATA_EDIT_KEY_ASSIGN
        {
            /// <summary>データ編集(処理なし)</summary>
            NONE,
            /// <summary>コピー</summary>
            COPY,
            /// <summary>カット</summary>
            CUT,
            /// <summary>クリア</summary>
            CLEAR,
            /// <summary>貼り付け</summary>
            PASTE,
            /// <summary>UNDO</summary>
            UNDO,
            /// <summary>REDO</summary>
            REDO,
        }

        /// <summary>
        /// 各種様式内容区分
        /// </summary>
        private enum DATA_SHUBETSU_KUBUN
        {
            /// <summary>シアゲ展開目次</summary>
            SHIAGE_LANDANIA_1 = 0,
            /// <summary>下地展開目次</summary>
            SHIAGE_LANDANIA_2 = 10,
            /// <summary>建具・展開目次</summary>
            TATEGU_LANDANIA_1 = 1,
            /// <summary>積算細部項目別入力数量表(開き回り内容区分7)</summary>
            TATEGU_LANDANIA_2 = 21,
            /// <summary>建具・回り目次(当初設計)</summary>
            TATEGU_MAWARI_TOSO_1 = 2,
            /// <summary>積算細部項目別入力数量表(回り目次_当初開き回り内容区分1)</summary>
            TATEGU_MAWARI_TOSO_2 = 22,
            /// <summary>建具・回り目次(ガラス)</summary>
            TATEGU_MAWARI_GLASS_1 = 3,
            /// <summary>積算細部項目別入力数量表(回り目次_ガラス開き回り内容区分2)</summary>
            TATEGU_MAWARI_GLASS_2 = 23,
            /// <summary>建具・回り目次(モルタル)</summary>
            TATEGU_MAWARI_MORTAR_1 = 4,
            /// <summary>積算細部項目別入力数量表(回り目次_モルタル開き回り内容区分3)</summary>
            TATEGU_MAWARI_MORTAR_2 = 24,
            /// <summary>建具・回り目次(コーキング)</summary>
            TATEGU_MAWARI_CAULKING_1 = 5,
            /// <summary>積算細部項目別入力数量表(回り目次_コーキング開き回り内容区分4)</summary>
            TATEGU_MAWARI_CAULKING_2 = 25,
            /// <summary>建具・回り目次(金物)</summary>
            TATEGU_MAWARI_KANAMONO_1 = 6,
            /// <summary>積算細部項目別入力数量表(回り目次_金物開き回り内容区分5)</summary>
            TATEGU_MAWARI_KANAMONO_2 = 26,
            /// <summary>建具・回り目次(ナイソ)</summary>
            TATEGU_MAWARI_NAISO_1 = 7,
            /// <summary>積算細部項目別入力数量表(回り目次_ナイソ開き回り内容区分6)</summary>
            TATEGU_MAWARI_NAISO_2 = 27,
            /// <summary>建具・回り目次(その他)</summary>
            TATEGU_MAWARI_OTHER_1 = 8,
            /// <summary>積算細部項目別入力数量表(回り目次_その他開き回り内容区分8)</summary>
            TATEGU_MAWARI_OTHER_2 = 28,
            /// <summary>木構造木材数量・回り目次</summary>
            /// <remarks>※木構造設計者として独自に定めた区分</remarks>
            MOKUZAI_LANDANIA_HONTAI_1 = 31,
            /// <summary>積算細部項目別入力数量表(木構造削減区分1)</summary>
            MOKUZAI_LANDANIA_HONTAI_2 = 41,
            /// <summary>木構造軸組図メモ・展開目次(当初設計)</summary>
            MOKUZAI_LANDANIA_TOSO_1 = 32,
            /// <summary>積算細部項目別入力数量表(木構造削減区分2)</summary>
            MOKUZAI_LANDANIA_TOSO_2 = 42,
        }

        /// <summary>
        /// キーアサイン
        /// </summary>
        private enum MOVE_CELL_KEY_ASSIGN
        {
            /// <summary>データ編集(処理なし)</summary>
            NONE,
            /// <summary>上へ移動</summary>
            UP,
            /// <summary>下へ移動</summary>
            DOWN,
            /// <summary>左へ移動</summary>
            LEFT,
            /// <summary>右へ移動</summary>
            RIGHT,
            /// <summary>行の先頭へ移動</summary>
            ROW_TOP,
            /// <summary>行の末尾へ移動</summary>
            ROW_END,
            /// <summary>先頭位置へ移動</summary>
            GRID_TOP,
            /// <summary>末尾位置へ移動</summary>
            GRID_END,
        }

        /// <summary>
        /// 行ロック状態になるためのモード
        /// </summary>
        private enum ROW_LOCK_MODE
        {
            /// <summary>ロック処理のみ行う</summary>
            ONLY_LOCK = 0x01,
            /// <summary>ロック解除後ロック状態にし直す</summary>
            UNLOCK_LOCK = 0x02,
            /// <summary>ロック解除処理のみ行う</summary>
            ONLY_UNLOCK = 0x03,
        }

        /// <summary>
        /// コンフィグファイル保存の種類
        /// </summary>
        private enum SAVE_CONFIG_TYPE
        {
            ALL = 0,                //全情報を保存(既定値)
            EXCEPT_STATUS = 1,      //表示モードと列の状態以外を保存
            ONLY_DISPLAY_MODE = 2,  //表示モードのみ保存
        }

        /// <summary>
        /// ショートカットキーを割り当てる機能の番号（ショートカットキー設定の kinouNum）
        /// </summary>
        private enum KinouNum
        {
            /// <summary>
            /// Values are implicit from 0, so ReturnToSelected is 13; inserting or reordering a
            /// member above it shifts every later number up to 13.
            /// </summary>
            SelectMoveLine = 0,     //移動行選択
            DeselectMoveLine,       //移動行選択解除
            InsertMoveLine,         //行挿入（移動）
            SortBySaimoku,          //細目順ソート
            InsertKikakuLine,       //規格複数行挿入
            DeleteKikakuLine,       //規格複数行削除
            Shukei,                 //集計
            Search,                 //検索
            Replace,                //置換
            MasterReference,        //マスター参照
            EditShortCutKey,        //ショートカットキー編集
            RefreshData,            //最新の情報に更新
            ChangeOutputOrder,      //科目鑑データ出力順変更
            ReturnToSelected,       //種目・科目・集計選択時に戻す
            /// <summary>
            /// The explicit 15 leaves 14 unassigned, and the members after it continue as 16 to 20,
            /// so UnderArrow is 20.
            /// </summary>
            StandardDisplay = 15,   //標準表示
            NameAllDisplay,         //名称全表示
            KamokuDisplay,          //科目集計表示
            SuryoDisplay,           //数量表示
            TankaDisplay,           //単価・備考表示
            RightArrow,             //Enter移動→
            UnderArrow,             //Enter移動↓
        }

        #endregion

        #region Inner struct

        /// <summary>
        /// Pairs a unit string with a grid row index; as a struct it is copied on assignment.
        /// </summary>
        private struct taniInfo
        {
            public string Tani;
            public int RowIndex;
        }

        #endregion
    }

    #endregion

    #region Private Method

    public partial class N010_001_KamokubetsuShukei
    {
        #region データ更新処理        

        /// <summary>
        /// 科目別集計データの更新を行う
        /// </summary>
        private async Task<DATA_UPDATE_RESULT> dataUpdate()
        {
            // A read-only screen returns NO_CHANGE before validation, so nothing is renumbered,
            // cleared or written.
            if (!vmKamokubetsuShukei.AllowEdit)
            {
                return DATA_UPDATE_RESULT.NO_CHANGE;
            }
            // ToList builds a separate list, so removing or adding items below leaves GridData's
            // own collection unchanged.
            IList<VmKamokuBetsuShukeiInf> targetData = vmKamokubetsuShukei.GridData.Where(x => isNotBlankData(x)).ToList();
            // On validation failure FAIL is returned before the undo buffer is cleared, so the
            // user keeps undo history.
            if (!dataValidationCheck(selectedTreeItem.Tree, targetData))
            {
                return DATA_UPDATE_RESULT.FAIL;
            }
            // Cleared once validation passes, so the history is gone even if the write later fails
            // or nothing changed.
            redoUndoBuffer.Clear();

            //規格名が空の規格行を除外し、後続の規格行の順序を詰める
            var removeList = new List<VmKamokuBetsuShukeiInf>();
            foreach (var item in targetData)
            {
                // A kikaku row is dropped only when both the upper and the lower name are null or
                // empty.
                if (item.IsKikakuData && string.IsNullOrEmpty(item.LineData.KIKAKU_NM_JODAN) && string.IsNullOrEmpty(item.LineData.KIKAKU_NM_GEDAN))
                {
                    // The following kikaku rows take over the dropped row's number and count up
                    // from it. Example: the dropped row has 3 and the next kikaku rows have 4 and
                    // 5, so they become 3 and 4. A null number starts the count at 0.
                    int kikakuJun = item.LineData.SAIMOKU_KIKAKU_JUN.GetValueOrDefault(0);
                    for (int i = targetData.IndexOf(item) + 1; i < targetData.Count; i++)
                    {
                        // Renumbering stops at the first non-kikaku row, which ends the kikaku
                        // block.
                        if (!targetData[i].IsKikakuData)
                        {
                            break;
                        }
                        targetData[i].LineData.SAIMOKU_KIKAKU_JUN = kikakuJun;
                        kikakuJun++;
                    }
                    // Rows are collected rather than removed here, because removing from
                    // targetData while foreach iterates it throws InvalidOperationException.
                    removeList.Add(item);
                }
            }
            foreach (var item in removeList)
            {
                targetData.Remove(item);
            }

            //除外データで使用済みの出力順を避けて出力順を振り直す
            int outputOrder = 1;
            // Numbers run from 1 in list order, skipping every OUTPUT_JUN already held by
            // jogaiData. Example: jogaiData holds 2 and 3, so the rows get 1, 4, 5 and so on.
            // Dropped rows get no number because this runs after removal.
            foreach (var item in targetData)
            {
                // A while loop rather than an if is used, because several consecutive numbers can
                // be taken.
                while (jogaiData.Any(x => x.OUTPUT_JUN == outputOrder))
                {
                    outputOrder++;
                }
                item.LineData.OUTPUT_JUN = outputOrder++;
            }

            //追加データ
            bool isInserted = targetData.Where(x => isNewInputData(x)).Any();
            // New rows are marked "I"; isInserted was computed first, so the later no-change test
            // does not depend on this loop.
            foreach (var item in targetData.Where(x => isNewInputData(x)))
            {
                item.LineData.UPDATE_CD = "I";
            }

            //更新データ
            var kamokuKagamiList = await readKamokuKagamiList();
            // kamokuKagamiList is read before it is known whether any row changed.
            bool isUpdated = targetData.Where(x => isChangedReadData(x)).Any();
            foreach (var item in targetData.Where(x => isChangedReadData(x)))
            {
                item.LineData.UPDATE_CD = "U";
                // When no detail kagami matches the row's kamoku, shukei and shumoku, the shumoku
                // is replaced with SHUKEI_CD_KBN_1 of the first detail kagami that matches kamoku
                // and shukei alone; if there is none, the row keeps its shumoku.
                if (!kamokuKagamiList.Any(x => isMatchedKamokuKagami(x, item)))
                {
                    var kamokuKagami = kamokuKagamiList.Where(x => isSameKamokuKagami(x, item)).FirstOrDefault();
                    if (kamokuKagami != null)
                    {
                        item.LineData.SHUMOKU_CD_KBN = kamokuKagami.SHUKEI_CD_KBN_1;
                    }
                }
            }

            //削除データ
            bool isDeleted = requestKamokubetsuData.KamokubetsuShukeiList.Where(x => isDeletedRow(x, targetData)).Any();
            // Read rows not referenced by any remaining row's CopyData are re-added as "D" rows.
            // Blank rows and dropped kikaku rows therefore count as deleted. The deep copy keeps
            // the marks off the originals in requestKamokubetsuData.
            foreach (var deleted in requestKamokubetsuData.KamokubetsuShukeiList.Where(x => isDeletedRow(x, targetData)))
            {
                var deleteRow = new VmKamokuBetsuShukeiInf();
                deleteRow.LineData = KCU.DeepCopy(deleted);
                deleteRow.LineData.UPDATE_CD = "D";
                targetData.Add(deleteRow);
            }

            // Returning here skips the write, but the renumbering above has already been applied
            // to the row objects.
            if (!isDeleted && !isInserted && !isUpdated)
            {
                return DATA_UPDATE_RESULT.NO_CHANGE;
            }

            // Every remaining row accepted by isNotNullLineData is sent, unmarked ones included,
            // so their renumbered OUTPUT_JUN is saved too.
            IList<UdtKamokuBetsuShukeiInf> updateList = targetData.Select(x => x.LineData).Where(x => isNotNullLineData(x)).ToList();
            // treeData is null unless the selected node is a detail (MEISAI_FLG) node, so any row
            // lacking KAMOKU_CD_KBN requires such a node to be selected.
            var treeData = getTreeDataIfTerminalTree(selectedTreeItem);
            foreach (var update in updateList)
            {
                if (!update.KAMOKU_CD_KBN.HasValue)
                {
                    update.KAMOKU_CD_KBN = treeData.KAMOKU_CD_KBN;
                }
            }
            // jogaiData is appended after the defaulting loop, so its KAMOKU_CD_KBN is sent as it
            // stands.
            foreach (var jogai in jogaiData)
            {
                updateList.Add(jogai);
            }

            // A failed write returns FAIL with isChangedData unchanged; writeKamokubetsuData has
            // already shown the message.
            if (!await writeKamokubetsuData(updateList))
            {
                return DATA_UPDATE_RESULT.FAIL;
            }
            // Set only after a successful write.
            isChangedData = true;
            return DATA_UPDATE_RESULT.SUCCESS;
        }

        /// <summary>
        /// 科目鏡が行の種目・科目・集計の組み合わせと一致するか
        /// </summary>
        private static bool isMatchedKamokuKagami(UdtKamokuKagamiInf kagami, VmKamokuBetsuShukeiInf item)
        {
            // Requires the row's SHUMOKU_CD_KBN to equal the kagami's SHUKEI_CD_KBN_1 on top of
            // the kamoku and shukei match.
            return isSameKamokuKagami(kagami, item) && kagami.SHUKEI_CD_KBN_1 == item.LineData.SHUMOKU_CD_KBN;
        }

        /// <summary>
        /// 科目鏡（明細）が行の科目・集計と同じか（種目は問わない）
        /// </summary>
        private static bool isSameKamokuKagami(UdtKamokuKagamiInf kagami, VmKamokuBetsuShukeiInf item)
        {
            // "== true" treats a null MEISAI_FLG as not a detail kagami.
            return kagami.MEISAI_FLG == true
                && kagami.KAMOKU_CD_KBN == item.LineData.KAMOKU_CD_KBN
                && kagami.SHUKEI_CD_KBN == item.LineData.SHUKEI_CD_KBN;
        }

        /// <summary>
        /// 読込時の行が画面から削除されたか（どの行の読込時データにもなっていない）
        /// </summary>
        private static bool isDeletedRow(UdtKamokuBetsuShukeiInf readData, IList<VmKamokuBetsuShukeiInf> targetData)
        {
            // Matching uses reference identity, so a row keeps its read data only if CopyData is
            // that very object; an equal copy does not count. An empty targetData marks every read
            // row as deleted.
            return !targetData.Any(x => ReferenceEquals(x.CopyData, readData));
        }

        /// <summary>
        /// ツリーの項目が科目別集計明細（末端）ならその科目鏡を、そうでなければ null を返す
        /// </summary>
        private UdtKamokuKagamiInf getTreeDataIfTerminalTree(ZENRARIA.DataObject.ViewModel.VmTree<UdtKamokuKagamiInf> treeItem)
        {
            // A null node, a null Tree or a non-detail flag all give null.
            if (treeItem == null || treeItem.Tree == null || treeItem.Tree.MEISAI_FLG != true)
            {
                return null;
            }
            return treeItem.Tree;
        }

        ///科目別集計情報の書き込みを行う
        private async Task<bool> writeKamokubetsuData(
            IEnumerable<UdtKamokuBetsuShukeiInf> updates)
        {
            var commonInfo = DObjClientUserInfo.Instance;
            WsKamokubetsuInf wsUpdateInfo = new WsKamokubetsuInf();
            // The request carries the current connection, the user name and the project name from
            // the shared client user info, alongside the rows.
            wsUpdateInfo.DBConnection = commonInfo.DBConnection;
            wsUpdateInfo.SystemUserName = commonInfo.SystemUserInfo.USER_NM;
            wsUpdateInfo.BukenName = commonInfo.SelectedBuken.BUKEN_NM;
            wsUpdateInfo.KamokubetsuShukeiList = updates;
            var result = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsKamokubetsuInf>("N010_KamokubetsuShukei.svc/UpdateKamokubetsuData", wsUpdateInfo);
            var status = ServiceUtility.GetStatus(result);
            // Any status other than SUCCESS shows EZ999_004 and returns false.
            if (EnumExtensions.ToEnum<ServiceStatusConstant.N010_UPDATE_KAMOKUBETSU_DATA>(status) != ServiceStatusConstant.N010_UPDATE_KAMOKUBETSU_DATA.SUCCESS)
            {
                showMessageBox(Message.EZ999_004, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }
            //科目鏡伝送未実施エラーの確認を行う
            var updateResult = ServiceUtility.GetResponseObject<WsKamokubetsuInfUpdateResult>(result);
            // A null response object skips both checks and counts as success.
            if (updateResult != null)
            {
                // IsNotMoved fails the save with EN010_029 even though the service status was
                // SUCCESS.
                if (updateResult.IsNotMoved)
                {
                    showMessageBox(Message.EN010_029, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return false;
                }
                if (updateResult.IsAppended)
                {
                    // The flag is only ever set to true here, never reset.
                    isAppendedKamokuKagami = true;
                }
            }
            return true;
        }

        /// <summary>
        /// 物件の最終更新日を更新します
        /// </summary>
        private async Task<bool> UpdateBukenDataTime()
        {
            var clientHttp = KHttpClient.Instance;
            var commonInfo = DObjClientUserInfo.Instance;
            var wsCalcUpdateData = new WsCalcInitial();
            wsCalcUpdateData.BUKEN_NO = commonInfo.SelectedBuken.BUKEN_NO;
            wsCalcUpdateData.DBConnection = commonInfo.DBConnection;
            wsCalcUpdateData.BukenName = commonInfo.SelectedBuken.BUKEN_NM;
            var result = await clientHttp.SendAbsoluteRequestAsync<WsCalcInitial>("Z010_BukenKanri.svc/UpdateBukenUpdateDate", wsCalcUpdateData);
            var status = ServiceUtility.GetStatus(result);
            // Unlike writeKamokubetsuData, failure shows no message, so the caller must report it.
            if (EnumExtensions.ToEnum<ServiceStatusConstant.Z010_BUKEN_UPDATE_DATE>(status) != ServiceStatusConstant.Z010_BUKEN_UPDATE_DATE.SUCCESS)
            {
                return false;
            }
            return true;
        }
        #endregion
    }

    #endregion
}

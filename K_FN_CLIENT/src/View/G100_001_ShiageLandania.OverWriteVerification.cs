/*
 * Runs the pre-save pass for this window in single detail mode: it commits the active grid cell,
 * then, when the first room has no SHIAGE_HEYA_NO, decides from the room, the memory formulas and
 * the detail rows whether anything was entered. With input, it verifies and completes the room
 * list; without input, it trims errorInf and returns early. Otherwise it removes empty detail
 * rows, then runs the async verification overload, the processing step and the write, and clears
 * the redo/undo buffer. Each checked step that fails returns false.
 */
using IG_CLIENT_CUSTOM;
using BRATEFEN;
using BRATEFEN.Utility;
using ZENRARIA;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using Infragistics.Windows;
using Infragistics.Windows.Ribbon;
using K_FN_CAD_CLIENT;
using K_FN_CLIENT.Utility;
using SOLREMEX;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.Modeler;
using SOLREMEX.ViewEnum;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// G100_001_ShiageLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class G100_001_ShiageLandania : KXamRibbonWindow, IReceivableFromParent, IReceivableFromParentMaster
    {
        /// <summary>
        /// 仕上拾いの登録前チェック・補完・反映を行う
        /// </summary>
        /// <returns></returns>
        private async Task<bool> shiageLandaniaVerification()
        {
            // コントロールの変換可能データを確定する
            if (!this.collectActiveCell())
            {
                // A false result from committing the active cell stops the pass before any data is
                // looked at.
                return false;
            }

            // 詳細表示モード以外は処理しない
            if (this.vmShiageLandania.FuncModeValue == G100_FUNC_MODE.List || this.vmShiageLandania.DispInfSuchValue != G100_DISP_INF_SUCH.SINGLE || this.shiageLandaniaReadOnlyFlg)
            {
                // List mode, non-single display and read-only mode return true without verifying,
                // trimming or writing anything.
                return true;
            }
            
            // #5913 複数部屋自動分割から戻ってきた場合、トランザクション処理用データがリセットされているため再度設定を行う
            if (this.vmShiageLandania.RoomData != null)
            {
                var shiageHeyaNoData = this.vmShiageLandania.RoomData.FirstOrDefault();
                // Only the first RoomData entry is checked; a null SHIAGE_HEYA_NO marks a room
                // that is not yet registered.
                if (shiageHeyaNoData.Room.SHIAGE_HEYA_NO == null)
                {
                    // 部屋情報「仕上部屋」列新規の場合のデータ
                    UdtShiageHeyaInf originalHeya;

                    // originalHeyaに部屋なし判定用データを登録
                    originalHeya = ShiageLandaniaModeler.CreateBlankShiageHeyaInf();

                    // 入力部屋判定用
                    bool isInput = false;

                    // 現在の「部屋情報(DBのデータではなく、実際に表示されているデータ)」を取得
                    // ※ここでの「部屋情報」とはVmShiageLandania.RoomDataではなく、KBLのグリッド上にて最終的に表示されているデータ

                    // 空白の部屋情報と比較する
                    if (!ShiageLandaniaModeler.IsChangedHeya(originalHeya, this.vmShiageLandania.RoomData))
                    {
                        // Input is flagged when IsChangedHeya returns false for the blank room
                        // compared with RoomData.
                        isInput = true;
                    }

                    // 部材情報で入力チェックが入っている場合は登録できるように
                    if (isInput == false)
                    {
                        // 入力部材の取得（入力チェック用
                        var shiageMemoryBukenList = this.vmShiageLandania.EditShiageLandaniaRoom.MemoryFormula;
                        if (null != shiageMemoryBukenList)
                        {
                            // 部材式(入力状態になっているものが入力部材と判定される)
                            foreach (var shiageMemoryBuken in shiageMemoryBukenList)
                            {
                                // The loop stops at the first formula that IsChangedMemoryBuken
                                // reports false for, since one input is enough.
                                if (!ShiageLandaniaModeler.IsChangedMemoryBuken(shiageMemoryBuken, this.vmShiageLandania.MemoryBukenList.Select(x => x.MemoryBukenInf)))
                                {
                                    isInput = true;
                                    break;
                                }
                            }
                        }
                    }

                    if (isInput == false)
                    {
                        // 明細部材の入力チェック
                        if(this.vmShiageLandania.LandaniaListData.Where(x => !ShiageLandaniaModeler.IsBlankLandaniaMergeInf(x)).Any())
                        {
                            isInput = true;
                        }
                    }

                    if (isInput)
                    {
                        // The alive rooms for NaigaiKbnSave are copied to a new list, so adding
                        // the current room does not change LandaniaRoomList.
                        List<UdtShiageHeyaInf> shiageHeyaList = ShiageLandaniaModeler.FilterAlivedRoomList(this.vmShiageLandania.LandaniaRoomList, this.vmShiageLandania.NaigaiKbnSave).ToList();

                        // 現在の部屋情報に紐づいたデータを取得
                        UdtShiageHeyaInf shiageHeyaInf = this.vmShiageLandania.RoomData.FirstOrDefault().Room;
                        shiageHeyaList.Add(shiageHeyaInf);

                        var processingRoomList = shiageHeyaList;

                        // (3)既存部屋個別妥当性チェック
                        if (!this.roomListVerification(this.vmShiageLandania.NaigaiKbnSave, processingRoomList))
                        {
                            // If the room list fails verification, processing and the write are
                            // skipped.
                            return false;
                        }

                        // (4)保存前の必要項目補完(仕上部屋)
                        this.roomListProcessing(this.vmShiageLandania.NaigaiKbnSave, processingRoomList);

                    }
                    else
                    {
                        // 入力がないので紐づけるべき新規部屋を追加せずに妥当性チェックを通過して部屋なしで後続処理を続けるように
                        errorInf = errorInf.Where(x => x.ERROR_KEY_1 != null).ToList();
                        // This early return skips the blank-row removal, detail verification,
                        // write and buffer clear below.
                        return true;
                    }
                }
            }

            // 詳細部材一覧の空白行の削除
            int pos = ShiageLandaniaModeler.QueryLastAlivedLandaniaRowIndex(this.vmShiageLandania.LandaniaListData);
            // A pos of -1 means there are no alive rows, so nothing is removed.
            if (pos != -1)
            {
                // Only rows up to and including the last alive row are passed to the filter; with
                // five rows and the last alive row at index 2, Take(3) covers indexes 0 to 2.
                var range = this.vmShiageLandania.LandaniaListData.Take(pos + 1);
                var aliveds = ShiageLandaniaModeler.FilterEmptyLandaniaList(range);
                foreach (var item in aliveds)
                {
                    this.vmShiageLandania.LandaniaListData.Remove(item);
                }
            }

            // This overload is awaited with NaigaiKbnSave and true, and a false result stops the
            // pass before processing.
            if (!await this.shiageLandaniaVerification(this.vmShiageLandania.NaigaiKbnSave, true))
            {
                return false;
            }

            this.shiageLandaniaProcessing(this.vmShiageLandania.NaigaiKbnSave);

            // A failed write returns false, so the redo/undo buffer keeps its entries.
            if (!await this.shiageLandaniaWrite())
            {
                return false;
            }

            // The buffer is cleared only after the write succeeds.
            this.shiageRedoUndoBuffer.Clear();

            return true;
        }
    }
}

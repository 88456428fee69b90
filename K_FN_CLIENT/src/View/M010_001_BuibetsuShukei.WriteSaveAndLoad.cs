/*
 * Saves the per-part aggregation screen's edits to the server and reloads them.
 * writeBuibetsuShukei gathers every grid row flagged IsUpdate, renumbers each finish row with its
 * undercoat rows into two parallel lists (live objects and deep copies), and sends them with the
 * vertical room list from getWriteHeyaList("U") in two service calls, UpdateBuibetsuData then
 * UpdateOutputOrder. The second call runs only if the first succeeds. save wraps that write, load
 * re-fetches the grid, and UpdateBukenUpdateDate separately sends the selected property's
 * update-date request. showingFlg gates writing, and modifyFlg is set after a successful write or
 * a load.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;
using Infragistics.Windows.Editors;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;

using GrapeCity.Win.MultiRow;

using ZENRARIA.Utility;
using BRATEFEN.Utility;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using K_FN_CLIENT.Utility;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// M010_001_BuibetsuShukei.xaml の相互作用ロジック
    /// </summary>
    public partial class M010_001_BuibetsuShukei : IG_CLIENT_CUSTOM.KXamRibbonWindow, IReceivableFromParent
    {
        #region 列挙

        /// <summary>
        /// 内外部屋集計　呼出区分
        /// </summary>
        public enum CALL_KBN
        {
            /// <summary>
            /// 通常
            /// </summary>
            NORMAL = 1,
            /// <summary>
            /// 科目
            /// </summary>
            KAMOKU = 2,
        }

        /// <summary>
        /// 内外部屋集計区分
        /// </summary>
        public enum SHUKEI_KBN
        {
            SHIAGE_LANDANIA = 1,
            TYPE_LANDANIA = 2,
        }

        /// <summary>
        /// セル移動キー割当列挙型
        /// </summary>
        enum MOVE_CELL_KEY_ASSIGN
        {
            /// <summary>
            /// NONE is 0, so it is the value an unassigned field of this enum type holds by
            /// default.
            /// </summary>
            NONE = 0,
            UP = 1,
            DOWN = 2,
            LEFT = 3,
            RIGHT = 4,
            ROW_TOP = 5,
            ROW_END = 6,
            GRID_TOP = 7,
            GRID_END = 8
        }

        #endregion
        /// <summary>
        /// 内外部屋集計データ更新処理
        /// </summary>
        /// <returns></returns>
        public async Task<int> writeBuibetsuShukei()
        {
            // When the screen is not showing, nothing is sent and 0 is returned, the same result
            // as having no changes.
            if (this.showingFlg == false)
            {
                return 0;
            }

            // lstUpdateTarget collects the live row objects sent to UpdateBuibetsuData, and
            // lstCalcInfo collects deep copies sent to UpdateOutputOrder.
            IList<UdtBuiShukeiYokoInf> lstUpdateTarget = new List<UdtBuiShukeiYokoInf>();
            IList<UdtBuiShukeiYokoInf> lstCalcInfo = new List<UdtBuiShukeiYokoInf>();

            //グリッドの内容で更新が必要なものを取得
            var vmList = this.vmBuibetsuShukei.BuibetsuShiageListColumn.Where(A => A.IsUpdate);
            // vmList is a deferred query, so each Count() re-reads the IsUpdate flags, here and
            // again in the send check below.
            if (vmList.Count() > 0)
            {
                foreach (VmBuibetsuShiageList updateList in vmList)
                {
                    //仕上情報の削除されていない下地再であること
                    var shitajizaiList = updateList.Shitajizai.OrderBy(A => A.ShitajizaiInf.EDA_NO).Where(A => A.ShitajizaiInf.UPDATE_CD != "D" && A.ShitajizaiInf.UPDATE_CD != "Z").Select(A => A.ShitajizaiInf).ToList();
                    List<UdtBuiShukeiYokoInf> shitajiHairetsu = shitajizaiList.ToList();

                    //出力順更新用に複写
                    var shitajizaiLog = updateList.Shitajizai.OrderBy(A => A.ShitajizaiInf.EDA_NO).Select(A => CommonUtility.DeepCopy(A.ShitajizaiInf)).ToList();
                    List<UdtBuiShukeiYokoInf> shitajiHairetsuLog = shitajizaiLog.ToList();

                    IList<UdtBuiShukeiYokoInf> shiageList = new List<UdtBuiShukeiYokoInf>();

                    //仕上の配列作成
                    shiageList.Add(updateList.ShuShiageInf);
                    // The finish row goes first so it gets EDA_NO 1, and its undercoat rows follow
                    // in EDA_NO order.
                    var shiageShitajiHairetsu = shiageList.Union(shitajiHairetsu).ToList();

                    //出力順更新用に複写
                    IList<UdtBuiShukeiYokoInf> shiageListLog = new List<UdtBuiShukeiYokoInf>();
                    shiageListLog.Add(CommonUtility.DeepCopy(updateList.ShuShiageInf));
                    var shiageShitajiHairetsuLog = shiageListLog.Union(shitajiHairetsuLog).ToList();

                    //下地の連番を更新　新規登録時の情報をセット
                    int renban = 1;
                    // Example: undercoats with EDA_NO 1, 2, 3 where 2 is "D" give the update list
                    // 1 (finish), 2, 3, but give the copy list 1, 2, 3, 4, because the deleted row
                    // stays in the copy list.
                    foreach (UdtBuiShukeiYokoInf shukeiInf in shiageShitajiHairetsu)
                    {
                        shukeiInf.EDA_NO = renban;

                        // New rows ("I") take their key and classification fields from the finish
                        // row so they file under the same part and axis; rows that already exist
                        // keep theirs.
                        if (shukeiInf.UPDATE_CD == "I")
                        {
                            shukeiInf.TYPE_BETSU_FLG = updateList.ShuShiageInf.TYPE_BETSU_FLG;
                            shukeiInf.NAIGAI_KBN = updateList.ShuShiageInf.NAIGAI_KBN;
                            shukeiInf.SHIAGE_KBN = updateList.ShuShiageInf.SHIAGE_KBN;
                            shukeiInf.BUI_CD_KBN = updateList.ShuShiageInf.BUI_CD_KBN;
                            shukeiInf.SHIAGE_CD = updateList.ShuShiageInf.SHIAGE_CD;
                            shukeiInf.BUI_NM = updateList.ShuShiageInf.BUI_NM;
                            shukeiInf.YOKOJIKU_NO = updateList.ShuShiageInf.YOKOJIKU_NO;
                        }

                        // OUTPUT_JUN comes from SaveShuShiageInf, not ShuShiageInf, so every row
                        // of the group shares the finish row's saved output order.
                        shukeiInf.OUTPUT_JUN = updateList.SaveShuShiageInf.OUTPUT_JUN;
                        renban++;
                    }

                    //出力順更新用の複写にも同じ情報をセット
                    renban = 1;
                    // This repeats the numbering on the copies so both service calls see the same
                    // EDA_NO and OUTPUT_JUN for each group.
                    foreach (UdtBuiShukeiYokoInf shukeiInf in shiageShitajiHairetsuLog)
                    {
                        shukeiInf.EDA_NO = renban;

                        if (shukeiInf.UPDATE_CD == "I")
                        {
                            shukeiInf.TYPE_BETSU_FLG = updateList.ShuShiageInf.TYPE_BETSU_FLG;
                            shukeiInf.NAIGAI_KBN = updateList.ShuShiageInf.NAIGAI_KBN;
                            shukeiInf.SHIAGE_KBN = updateList.ShuShiageInf.SHIAGE_KBN;
                            shukeiInf.BUI_CD_KBN = updateList.ShuShiageInf.BUI_CD_KBN;
                            shukeiInf.SHIAGE_CD = updateList.ShuShiageInf.SHIAGE_CD;
                            shukeiInf.BUI_NM = updateList.ShuShiageInf.BUI_NM;
                            shukeiInf.YOKOJIKU_NO = updateList.ShuShiageInf.YOKOJIKU_NO;
                        }

                        shukeiInf.OUTPUT_JUN = updateList.SaveShuShiageInf.OUTPUT_JUN;
                        renban++;
                    }

                    // Union merges without duplicates, using the type's equality, as groups are
                    // added across rows.
                    lstUpdateTarget = lstUpdateTarget.Union(shiageShitajiHairetsu).ToList();
                    lstCalcInfo = lstCalcInfo.Union(shiageShitajiHairetsuLog).ToArray();
                }
                // ToList forces the Select, so this sets UPDATE_CD to "I" on every update target;
                // the dummy result is not used.
                var dummy = lstUpdateTarget.Select(A => A.UPDATE_CD = "I").ToList();
            }

            //縦方向集計取得
            IEnumerable<UdtBuiShukeiTateInf> writeHeya = getWriteHeyaList("U");

            // A call is made when either the grid or the vertical room list has changes; otherwise
            // 0 is returned.
            if (vmList.Count() > 0 || writeHeya.Count() > 0)
            {
                WsBuibetsuTateYokoData buibetsuData = new WsBuibetsuTateYokoData();
                buibetsuData.DBConnection = DObjClientUserInfo.Instance.DBConnection;
                buibetsuData.BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM;
                buibetsuData.YokoList = lstUpdateTarget;
                buibetsuData.TateList = writeHeya;

                KHttpClient kHttpClient = KHttpClient.Instance;
                // On a failed status the user sees EZ999_004 and -1 is returned, and the
                // output-order call is skipped.
                var res = await kHttpClient.SendAbsoluteRequestAsync<WsBuibetsuTateYokoData>("M010_BuibetsuShukei.svc/UpdateBuibetsuData", buibetsuData);
                string result = ServiceUtility.GetStatus(res);
                if (EnumExtensions.ToEnum<SOLREMEX.Constant.ServiceStatusConstant.M010_UPDATE_BUIBETSU_DATA>(result) != SOLREMEX.Constant.ServiceStatusConstant.M010_UPDATE_BUIBETSU_DATA.SUCCESS)
                {
                    MessageBox.Show(Resource.Message.EZ999_004, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return -1;
                }

                //仕上表の出力順更新
                buibetsuData.UpdateUpdateOrderFlg = false;
                // The second request reuses the same object, with the copy list in place of the
                // update list.
                buibetsuData.YokoList = lstCalcInfo;
                var res2 = await kHttpClient.SendAbsoluteRequestAsync<WsBuibetsuTateYokoData>("M010_BuibetsuShukei.svc/UpdateOutputOrder", buibetsuData);
                string result2 = ServiceUtility.GetStatus(res2);
                if (EnumExtensions.ToEnum<SOLREMEX.Constant.ServiceStatusConstant.M010_UPDATE_OUTPUT_ORDER>(result2) != SOLREMEX.Constant.ServiceStatusConstant.M010_UPDATE_OUTPUT_ORDER.SUCCESS)
                {
                    MessageBox.Show(Resource.Message.EM010_014, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return -1;
                }
                // ToList again forces the Select, here to clear UPDATE_CD on every sent row after
                // both calls succeed.
                var sample = lstUpdateTarget.Select(x => { x.UPDATE_CD = null; return (string)null; }).ToList();
                // modifyFlg is set only after both calls succeed, and 1 tells callers data was
                // written.
                this.modifyFlg = true;
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Returns true only when the service reports SUCCESS; any other status returns false and
        /// shows no message.
        /// </summary>
        public async Task<bool> UpdateBukenUpdateDate()
        {
            KHttpClient kHttpClient = KHttpClient.Instance;
            DObjClientUserInfo userInfo = DObjClientUserInfo.Instance;

            WsCalcInitial bukenUpdateData = new WsCalcInitial();
            bukenUpdateData.BUKEN_NO = userInfo.SelectedBuken.BUKEN_NO;
            bukenUpdateData.DBConnection = userInfo.DBConnection;
            bukenUpdateData.BukenName = userInfo.SelectedBuken.BUKEN_NM;


            var res = await kHttpClient.SendAbsoluteRequestAsync<WsCalcInitial>("Z010_BukenKanri.svc/UpdateBukenUpdateDate", bukenUpdateData);
            string result = ServiceUtility.GetStatus(res);
            if (EnumExtensions.ToEnum<SOLREMEX.Constant.ServiceStatusConstant.Z010_BUKEN_UPDATE_DATE>(result) != SOLREMEX.Constant.ServiceStatusConstant.Z010_BUKEN_UPDATE_DATE.SUCCESS)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// データ保存
        /// </summary>
        private async Task<bool> save()
        {
            // The write result (-1, 0 or 1) is ignored, so save returns true even when a service
            // call fails.
            await this.writeBuibetsuShukei();
            return true;
        }

        /// <summary>
        /// データ読込
        /// </summary>
        private async Task<bool> load()
        {
            // Both getDataSetGrid flags are passed as true, which rebuilds the grid from the
            // server.
            await this.getDataSetGrid(true, true);

            // modifyFlg is set after every reload, as it is after a successful write.
            this.modifyFlg = true;

            return true;
        }
    }
}

/*
 * Runs the check calculation for every shiage room of the selected building in batches, then saves
 * the error records and any rows that changed. It first loads the shiage list, its kikaku list,
 * all room headers and the shared figure, shot, coordinate, memory-formula, pillar and tategu
 * data. If any of these loads fails, it shows a warning and returns false. Rooms are then split
 * into groups of Settings.Default.SPLIT_READ_HEYA_COUNT. For each group it fetches the detail
 * rows, expands them into view-model rows, recalculates each room for each G100_NAIGAI_KBN value,
 * writes the errors, and then writes the rooms and rows that changed. The nullable result is false
 * when a load or write fails, true when an E-level error stops the run, and null when every group
 * finishes.
 */
using Infragistics.Windows.DataPresenter;
using K_FN_CLIENT.Properties;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.ShiageUtility;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BRATEFEN.Utility;
using SOLREMEX.DataObject.UserDataType;
using ZENRARIA.Utility;
using SOLREMEX.ViewEnum;
using static SOLREMEX.CheckCalc.ShiageLandania;
using System.Collections.ObjectModel;
using Infragistics.Calculations.Engine;
using System.Windows;
using SOLREMEX.CheckCalc;
using SOLREMEX.Modeler;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// L010_010_CheckCalculation.xaml の相互作用ロジック
    /// </summary>
    public partial class L010_010_CheckCalculation
    {
        #region "INITDATA呼出し"

        /// <summary>
        /// 積上表（非同期）
        /// </summary>
        /// <returns></returns>
        private static async Task<bool?> calcShiage(WsQueryShiageLandaniaInfo wss, L010_YOBIDASI_KBN? yobidashiKbn = null)
        {
            //検査対象の積上部屋リスト
            List<UdtShiageHeyaInf> shiageRoomList = new List<UdtShiageHeyaInf>();
            //検査対象の積上秤量リスト
            List<UdtShiageLandaniaInf> shiageLandaniaList = new List<UdtShiageLandaniaInf>();

            var query = new WsQueryShiageLandaniaCalcInfo
            {
                DBConnection  = queryBukenBase.DBConnection,
                BukenName     = queryBukenBase.BukenName,
                SystemUserName = queryBukenBase.SystemUserName
            };
            if (wss != null)
            {
                query.RowLockMode = wss.RowLockMode;
                query.OrgKey = wss.OrgKey;
                query.DstKey = wss.DstKey;
            }

            var queryShiageList = new WsQueryBukenBase
            {
                DBConnection = DObjClientUserInfo.Instance.DBConnection,
                SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM, 
            };

            // The shiage list and kikaku list are loaded once here and reused by every batch
            // below, through calcInfo and through CreateShiageLandaniaMeisai.
            var shiageList = await DataLoader.GetShiageListInf(
                queryShiageList, 
                FnCommonConstant.SHIAGE_LIST_SHORI_KBN.積上計算用, 
                null,
                '1');

            var shiageListKikaku = await DataLoader.GetShiageListKikakuInf(
                queryShiageList, 
                FnCommonConstant.SHIAGE_LIST_SHORI_KBN.積上計算用, 
                null);

            var http = KHttpClient.Instance;

            //***********************************************
            // 積上表データ
            //***********************************************
            var shiageResponse = await http.SendAbsoluteRequestAsync("L010_CheckCalc.svc/GetShiageLandaniaData", queryShiageList);
            // Each service call is checked against its own status enum. The warning goes through
            // the application dispatcher so the dialog runs on the UI thread, whatever thread the
            // await resumed on.
            if (shiageResponse.GetStatus().ToEnum<ServiceStatusConstant.G100_GET_SHIAGE_LANDANIA_ALL_DATA>() != ServiceStatusConstant.G100_GET_SHIAGE_LANDANIA_ALL_DATA.正常終了)
            {
                Application.Current.Dispatcher.Invoke((Action)(() => { MessageBox.Show(Message.EZ999_008, string.Empty, MessageBoxButton.OK, MessageBoxImage.Warning); }));
                return false;
            }
            // These room headers drive all the batching. Count, Skip and Take are all evaluated
            // against this one sequence.
            var shiageResult = shiageResponse.GetResponseObject<IEnumerable<UdtShiageHeyaInf>>();

            //***********************************************
            // 荷姿・パズル割付・積上別明細追加・図面種別取得
            //***********************************************
            var queryOther = new WsQueryShiageLandaniaInfo()
            {
                DBConnection = DObjClientUserInfo.Instance.DBConnection,
                SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM,
                OrgKey = null,
            };
            // OrgKey is null here, so this request is not limited to particular rooms.
            var otherResponse = await http.SendAbsoluteRequestAsync("L010_CheckCalc.svc/GetShiageLandaniaOther", queryOther);
            if (otherResponse.GetStatus().ToEnum<ServiceStatusConstant.L010_GET_SHIAGE_LANDANIA>() != ServiceStatusConstant.L010_GET_SHIAGE_LANDANIA.正常終了)
            {
                Application.Current.Dispatcher.Invoke((Action)(() => { MessageBox.Show(Message.EZ999_008, string.Empty, MessageBoxButton.OK, MessageBoxImage.Warning); }));
                return false;
            }

            var othersData = otherResponse.GetResponseObject<WsQueryShiageLandaniaInfoResult>();

            //*****************************************
            // 優先で参照する前に、図形コードの末尾空白をTrimする
            //*****************************************
            othersData.TateguList = othersData.TateguList.Select(x =>
            {
                // Trailing blanks are removed from each tategu code in place. ToArray forces this
                // to run once, now, so the list stored in calcInfo already holds trimmed codes. A
                // null code would throw here.
                x.TATEGU_KIGO_CD = x.TATEGU_KIGO_CD.TrimEnd();
                return x;
            }).ToArray();

            //***********************************************
            // 全部屋種別のWebサービスをコールするのに
            // 必要な計算情報クラスを作成する
            //***********************************************
            var calcInfo = new DObjShiageLandaniaCalcInf()
            {
                RoomBase = null,
                LandaniaList = null,
                ShiageList = shiageList,
                KikakuList = shiageListKikaku,
                Figure = othersData.Figure,
                Shot = othersData.Shot,
                ShotCoordinates = othersData.ShotCoordinates,
                MemoryFormula = othersData.MemoryFormula,
                PillarShape = othersData.PillarShape,
                TateguList = othersData.TateguList,
            };

            //*******************************
            // 積上明細取得するインタフェース
            //*******************************
            IEnumerable<UdtShiageLandaniaInf> shiageLandaniaInterface = null;
            //*******************************
            // 積上明細取得するWebサービスのクエリ
            //*******************************
            var queryShiageLandaniaOption = new WsQueryShiageLandaniaInfo
            {
                DBConnection = DObjClientUserInfo.Instance.DBConnection,
                SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM,
                OrgKey = null,
            };
            //*******************************
            // 積上表情報取得
            // ※部屋・積上単位で積上明細を全件取得呼び出すと
            // 部屋が100を超えた位から
            // 呼び出し時間がかかるので
            // 指定した件数で分割呼び出しに修正
            //*******************************
            // 部屋の件数を取得
            var shiageRoomBaseCount = Settings.Default.SPLIT_READ_HEYA_COUNT;
            // 分割呼び出しの上限を求める
            // 分割読み取りの件数で割って
            // 余りがあれば、+1する
            var remainder = 0;
            // This is the number of batches, rounded up. For example, 250 rooms with a split size
            // of 100 gives quotient 2 and remainder 50. If there are no rooms the loop never runs
            // and the method returns null. A split size of zero makes DivRem throw
            // DivideByZeroException.
            var quotient = Math.DivRem(shiageResult.Count(), shiageRoomBaseCount, out remainder);
            // A partial last batch needs one extra pass. With 250 rooms and a split of 100, that
            // makes three passes over 100, 100 and 50 rooms.
            if (remainder > 0)
            {
                quotient++;
            }

            // Each pass handles one batch fully: fetch, calculate, write errors and write changes.
            // A failure or early stop leaves earlier batches already saved.
            for (var loopCount = 0; loopCount < quotient; loopCount++)
            {
                //***********************************************
                // 骨組部屋情報を取得する部屋のキー情報を作成
                //***********************************************
                var shiageRoomKeyList = new List<UdtShiageHeyaKeyInf>();

                // Pass n takes rooms n*size to n*size+size-1. The last pass takes whatever
                // remains.
                var targetRooms = shiageResult.Skip(loopCount * shiageRoomBaseCount).Take(shiageRoomBaseCount).ToArray();
                foreach (var heya in targetRooms)
                {
                    shiageRoomKeyList.Add(new UdtShiageHeyaKeyInf()
                    {
                        TYPE_BETSU_FLG = heya.TYPE_BETSU_FLG,
                        SHIAGE_HEYA_NO = heya.SHIAGE_HEYA_NO,
                    });
                }
                // The key list limits the detail query to this batch's rooms, matched by
                // TYPE_BETSU_FLG and SHIAGE_HEYA_NO.
                queryShiageLandaniaOption.OrgKey = shiageRoomKeyList;

                //***********************************************
                // 積上明細
                //***********************************************
                // 積上明細取得の引数を指す
                var shiageLandaniaOption = await http.SendAbsoluteRequestAsync("L010_CheckCalc.svc/GetShiageLandaniaShiteiMeisai", queryShiageLandaniaOption);
                if (shiageLandaniaOption.GetStatus().ToEnum<ServiceStatusConstant.L010_GET_SHIAGE_LANDANIA>() != ServiceStatusConstant.L010_GET_SHIAGE_LANDANIA.正常終了)
                {
                    Application.Current.Dispatcher.Invoke((Action)(() => { MessageBox.Show(Message.EZ999_008, string.Empty, MessageBoxButton.OK, MessageBoxImage.Warning); }));
                    return false;
                }

                // These detail rows cover only the current batch. They replace the previous
                // batch's rows in calcInfo below.
                shiageLandaniaInterface = shiageLandaniaOption.GetResponseObject<IEnumerable<UdtShiageLandaniaInf>>();

                //取得済みの「shiageRoomKeyList」をclear
                shiageRoomKeyList.Clear();

                //「targetRooms」と「shiageLandaniaInterface」を次の処理に渡す
                calcInfo.RoomBase = targetRooms;
                calcInfo.LandaniaList = shiageLandaniaInterface;

                // 積上表示リスト用にデータを拡張
                var iList = new ObservableCollection<VmShiageLandaniaInf>();

                // Rooms are visited grouped by each G100_NAIGAI_KBN value, in the order
                // Enum.GetValues returns them. The calculation loop below uses the same grouping.
                foreach (G100_NAIGAI_KBN elm in System.Enum.GetValues(typeof(G100_NAIGAI_KBN)))
                {
                    foreach (var heya in filterNaigaiKbn(calcInfo.RoomBase, elm))
                    {
                        //*********************************
                        // 積上表示リスト用にデータを拡張
                        //*********************************
                        var typedData = calcInfo.LandaniaList.Where(x => x.SHIAGE_HEYA_NO == heya.SHIAGE_HEYA_NO && x.TYPE_BETSU_FLG == heya.TYPE_BETSU_FLG).OrderBy(x => x.MEISAI_NARABI_JUN).ThenBy(x => x.LIST_NARABI_JUN).ToArray();
                        // The room's detail rows, sorted by MEISAI_NARABI_JUN and then
                        // LIST_NARABI_JUN, are expanded into display rows with calculation set to
                        // true.
                        var dummy = ShiageCommon.CreateShiageLandaniaMeisai(
                            typedData, 
                            calcInfo.ShiageList, 
                            calcInfo.KikakuList, 
                            null, 
                            calculation: true);
                        //*************************
                        // 当たり判定の都合で
                        // フラグと部屋Noを補う
                        //*************************
                        foreach (var item in dummy)
                        {
                            // Blank BUI_CD_KBN, SHIAGE_CD and SHIAGE_CD_MOJIJUN values on a detail
                            // row are filled from its shiage entry.
                            if (item.MeisaiInfo.BUI_CD_KBN == null)
                            {
                                item.MeisaiInfo.BUI_CD_KBN = item.ShiageInfo.BUI_CD_KBN;
                            }
                            if (string.IsNullOrEmpty(item.MeisaiInfo.SHIAGE_CD))
                            {
                                item.MeisaiInfo.SHIAGE_CD = item.ShiageInfo.SHIAGE_CD;
                            }
                            if (string.IsNullOrEmpty(item.MeisaiInfo.SHIAGE_CD_MOJIJUN))
                            {
                                item.MeisaiInfo.SHIAGE_CD_MOJIJUN = item.ShiageInfo.SHIAGE_CD_MOJIJUN;
                            }
                            // The room keys are always overwritten. The filter that builds
                            // targetHiroies matches rows to a room only by these two fields.
                            item.MeisaiInfo.TYPE_BETSU_FLG = heya.TYPE_BETSU_FLG;
                            item.MeisaiInfo.SHIAGE_HEYA_NO = heya.SHIAGE_HEYA_NO;
                        }

                        iList.AddRange(dummy);

                    }
                }

                // This holds the expanded rows for every room in the batch. Each room's slice is
                // taken from it during calculation.
                var targetShiageData = iList;

                /// *************************
                /// チェック前の明細を保持
                /// *************************
                var chkBeforeShiageRoomList = ZENRARIA.Utility.CommonUtility.DeepCopy(calcInfo.RoomBase);

                // This collects errors from every room in the batch so they can be written in one
                // call after the loop.
                List<UdtProofErrorInf> errorList = new List<UdtProofErrorInf>();

                foreach (G100_NAIGAI_KBN elm in System.Enum.GetValues(typeof(G100_NAIGAI_KBN)))
                {
                    var heyas = filterNaigaiKbn(calcInfo.RoomBase, elm);
                    foreach (var heya in heyas)
                    {
                        //******************************************
                        // 積上計算
                        //******************************************

                        var room = calcInfo.Figure.Where(x => x.SHIAGE_HEYA_NO == heya.SHIAGE_HEYA_NO && x.TYPE_BETSU_FLG == heya.TYPE_BETSU_FLG);
                        // shotNo is null when no shot matches the room's SHOT_NO. The Figure and
                        // PillarShape filters may return nothing.
                        var shotNo = calcInfo.Shot.FirstOrDefault(x => x.SHOT_NO == heya.SHOT_NO);
                        var pillars = calcInfo.PillarShape.Where(x => x.TYPE_BETSU_FLG == heya.TYPE_BETSU_FLG && x.SHIAGE_HEYA_NO == heya.SHIAGE_HEYA_NO);
                        // Room-level calculation runs before the detail calculation. It uses the
                        // G100_NAIGAI_KBN value as an int and the class-level calcOptionKobaiKeta.
                        CalcShiageHeya((int)elm, room, heya, shotNo, pillars, calcOptionKobaiKeta);

                        // This room's display rows are ordered by MEISAI_NARABI_JUN. The same list
                        // is used for the calculation, the error details and the save filter.
                        var targetHiroies = targetShiageData.Where(x => x.MeisaiInfo.TYPE_BETSU_FLG == heya.TYPE_BETSU_FLG && x.MeisaiInfo.SHIAGE_HEYA_NO == heya.SHIAGE_HEYA_NO).OrderBy(x => x.MeisaiInfo.MEISAI_NARABI_JUN).ToList();

                        List<VmCodeNamePair<int, List<L010_CAL_ERROR>>> error = new List<VmCodeNamePair<int, List<L010_CAL_ERROR>>>();
                        // Detail calculation gets a new collection built over the same row
                        // objects, plus options derived from calcOption. callKbn is CALC only when
                        // yobidashiKbn is 導壁; otherwise it is null.
                        ShiageLandania.CalcShiageMeisai(
                            heya,
                            new ObservableCollection<VmShiageLandaniaInf>(targetHiroies),
                            new List<VmCodeNamePair<string, decimal>>(),
                            error,
                            (int)elm,
                            CalcOptionUtility.GetBuiShukeiCodeConditonList(calcOption),
                            CalcOptionUtility.GetShiageListBuiCodeConditonList(calcOption),
                            CalcOptionUtility.GetTateguFormulaSetting(calcOption),
                            CalcOptionUtility.GetTateguQuantitySubtractMethod(calcOption),
                            CalcOptionUtility.GetTateguCalcKbn(calcOption),
                            CalcOptionUtility.GetTateguSunpoShosuKbn(calcOption),
                            CalcOptionUtility.GetKobaiKeisuKeta(calcOption),
                            comOption,
                            shotZahyoInf: calcInfo.ShotCoordinates.Where(x => x.SHOT_NO == heya.SHOT_NO),
                            heyaKeijo: calcInfo.Figure.Where(x => x.TYPE_BETSU_FLG == heya.TYPE_BETSU_FLG && x.SHIAGE_HEYA_NO == heya.SHIAGE_HEYA_NO),
                            memoryBuken: calcInfo.MemoryFormula.Where(x => x.TYPE_BETSU_FLG == heya.TYPE_BETSU_FLG && x.SHIAGE_HEYA_NO == heya.SHIAGE_HEYA_NO),
                            hasira: calcInfo.PillarShape.Where(x => x.TYPE_BETSU_FLG == heya.TYPE_BETSU_FLG && x.SHIAGE_HEYA_NO == heya.SHIAGE_HEYA_NO),
                            tateguHontaiInf: calcInfo.TateguList,
                            autoEnzanInf : autoEnzanInf,
                            callKbn : yobidashiKbn == L010_YOBIDASI_KBN.導壁 ? CALL_KBN.CALC : (CALL_KBN?)null);

                        // Only error entries whose Name is not null become error records for this
                        // room.
                        errorList.AddRange(ShiageLandania.MakeErrorInf(error.Where(x => x.Name != null).ToList(), elm, heya, new ObservableCollection<VmShiageLandaniaInf>(targetHiroies)));
                        // 修正した場合は表示リストを再チェック
                        if (isChangedShiageHeya(heya, chkBeforeShiageRoomList))
                        {
                            // A room is queued for saving only when it differs from its snapshot.
                            shiageRoomList.Add(heya);
                        }
                        // Next, rows are queued for saving only if they are non-blank by
                        // IsBlankLandaniaMergeInf or have a BUI_SHIAGE_KEI, and
                        // isChangedShiageLandania also reports a change.
                        shiageLandaniaProcessing(targetHiroies.ToList(), heya.SHIAGE_HEYA_NO, elm);

                        /// *************************
                        /// 計算後の明細を保持
                        /// *************************
                        /// 快適計算後に修正した項目についてチェックを行うため
                        /// 保持することにした
                        shiageLandaniaList.AddRange(targetHiroies.Where(x => ShiageLandaniaModeler.IsBlankLandaniaMergeInf(x, true, false) == false || x.MeisaiInfo.BUI_SHIAGE_KEI != null).Where(x => isChangedShiageLandania(x)).Select(x => x.MeisaiInfo).ToArray());
                    };
                };

                // Errors are handled only when at least one was produced in this batch.
                if (errorList.Any())
                {
                    // Errors are written before anything else is checked. If writing them fails,
                    // the run ends with false and this batch's data is not saved.
                    var response = await writeProofError(errorList);
                    if (response == false)
                    {
                        return false;
                    }
                    // Error codes are joined to mstErrorFile to get their levels. A code missing
                    // from that master drops out, so it can set neither the E stop nor the flag
                    // below.
                    var tmp = errorList
                       .Join(mstErrorFile,
                       A => A.ERROR_CD,
                       B => B.ERROR_CD,
                       (A, B) => new { errorCd = A.ERROR_CD, errorLevel = B.ERROR_LEVEL })
                       .ToArray();

                    //***********************************************
                    // エラーレベルがEの場合
                    //***********************************************
                    if (tmp.Any(x => x.errorLevel == "E"))
                    {
                        // Returning here skips the data save for this batch and every later batch,
                        // although this batch's errors are already written.
                        return true;
                    }
                    //***********************************************
                    // メッセージコード：D90053、D91053、D95044の場合
                    //***********************************************
                    if (tmp.Any(x => x.errorCd == "D90053" || x.errorCd == "D91053" || x.errorCd == "D95044"))
                    {
                        // 「増減フラグ結果」画面呼出し判定フラグをON
                        CheckZoGenFlag = true;
                    }

                    errorList.Clear();
                }

                // Saving is skipped when no room and no row changed in this batch.
                if (shiageRoomList.Any() || shiageLandaniaList.Any())
                {
                    // The changed rooms and rows go to writeShiageData together with the full room
                    // header list. A failed write ends the run with false.
                    var updateAns = await writeShiageData(shiageRoomList, shiageLandaniaList, shiageResult);
                    if (updateAns == false)
                    {
                        return false;
                    }

                    // 変数初期化
                    iList = null;
                    targetShiageData = null;
                    // Clearing both lists keeps the next batch from saving this batch's rooms and
                    // rows a second time.
                    shiageRoomList.Clear();
                    shiageLandaniaList.Clear();
                }
            }

            // null means every batch was calculated, and saved where needed, without a failure or
            // an E-level stop. This includes the case where there were no rooms.
            return null;
        }
        #endregion
    }
}

/*
 * Moves a finish quantity from the grid cell recorded earlier in shukeiSuSelInf to the room grid's
 * current cell, then recalculates and saves the target. execMove checks both cells, writes pending
 * edits through writeBuibetsuShukei and posts a source/target pair to the MoveShukeiSuryo service.
 * The reply feeds ShiageCommon and ShiageLandania, whose computed line totals become the target
 * quantity and, with the existing column values, the column total. That result is sent to
 * UpdateBuibetsuData, and getDataSetGrid then reloads the grid. The window shows a wait cursor and
 * stays disabled until finally restores it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Input;

using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;

using IG_CLIENT_CUSTOM;
using BRATEFEN.Utility;
using PRINELIX.Utility;
using SOLREMEX;
using SOLREMEX.Constant;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.ShiageUtility;
using SOLREMEX.Utility;
using SOLREMEX.ViewEnum;
using SOLREMEX.CheckCalc;
using K_FN_CLIENT.Utility;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 部別集計画面
    /// </summary>
    public partial class M010_001_BuibetsuShukei : KXamRibbonWindow, IReceivableFromParent
    {
        #region アクションメソッド

        /// <summary>
        /// 移動処理
        /// </summary>
        /// <returns></returns>
        private async Task<bool> execMove()
        {
            // The try/finally resets the window on every exit below, including the early
            // validation returns and any exception thrown while awaiting the service calls.
            try
            {
                this.Cursor = Cursors.Wait;
                // Disabling the window blocks further grid edits and a second move while the
                // awaited requests run.
                this.IsEnabled = false;

                #region 移動元の取得

                // The target column number comes from the current column's header text and is
                // 1-based, so column 3 maps to SuInf[2] in the checks and lookups below.
                int yokojikuNo = this.getYokojikuNo(this.heyaListDataGrid.CurrentColumn.Header.ToString());
                // The current row is the move target; the source row index, column number and
                // BRIMENIX_CD were stored earlier in shukeiSuSelInf slots 0, 1 and 2.
                var viewModel = this.heyaListDataGrid.CurrentItem as VmBuibetsuHeyaList;

                //同じセルに移動の場合によるエラー
                if ((int)this.shukeiSuSelInf[0] == this.heyaListDataGrid.Items.IndexOf(this.heyaListDataGrid.CurrentItem)
                    && (int)this.shukeiSuSelInf[1] == yokojikuNo)
                {
                    // Source and target count as the same cell only when both row index and column
                    // number match. Validation failures return true; only a failed update further
                    // down returns false.
                    MessageBox.Show(Resource.Message.EM010_011, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return true;
                }

                //拾いモード時に異なる階の場合
                if (this.vmBuibetsuShukei.SwitchLandaniaMode == true
                    && (string)this.shukeiSuSelInf[2] != viewModel.HeyaInf.BRIMENIX_CD)
                {
                    // When SwitchLandaniaMode is true, the target row's BRIMENIX_CD must equal the
                    // one stored with the source, otherwise the move is refused.
                    MessageBox.Show(Resource.Message.EM010_016, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return true;
                }

                //増し減し区分が設定されている場合はエラー
                if ((this.heyaListDataGrid.CurrentItem as VmBuibetsuHeyaList).SuInf[yokojikuNo - 1].SuRec.MINUS_KBN != null
                    && (this.heyaListDataGrid.CurrentItem as VmBuibetsuHeyaList).SuInf[yokojikuNo - 1].SuRec.MINUS_KBN != 0)
                {
                    // A target cell whose MINUS_KBN is neither null nor 0 is rejected; null and 0
                    // are both treated as unset.
                    MessageBox.Show(Resource.Message.EM010_020, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return true;
                }

                //部別数量書き込み処理
                if (await this.writeBuibetsuShukei() < 0)
                {
                    // Pending grid edits are written before anything is sent, and a negative
                    // result ends the move without any service request.
                    return true;
                }
                #endregion

                #region 移動用新規リスト作成

                // The list holds exactly two entries, source first and target second; the update
                // step relies on this order when it skips the first entry.
                var newUdtTateList = new List<UdtBuiShukeiTateInf>();

                //移動元のデータ
                var preViewModel = this.heyaListDataGrid.Items[(int)this.shukeiSuSelInf[0]] as VmBuibetsuHeyaList;
                // The source entry is copied from the stored row's SuRec at the stored column, so
                // it identifies the existing cell and carries no YOKOJIKU_NO.
                var before = new UdtBuiShukeiTateInf
                {
                    TYPE_BETSU_FLG = preViewModel.SuInf[(int)this.shukeiSuSelInf[1] - 1].SuRec.TYPE_BETSU_FLG,
                    HEYA_NO = preViewModel.SuInf[(int)this.shukeiSuSelInf[1] - 1].SuRec.HEYA_NO,
                    BUI_CD_KBN = preViewModel.SuInf[(int)this.shukeiSuSelInf[1] - 1].SuRec.BUI_CD_KBN,
                    SHIAGE_CD = preViewModel.SuInf[(int)this.shukeiSuSelInf[1] - 1].SuRec.SHIAGE_CD,
                    BRIMENIX_CD = preViewModel.SuInf[(int)this.shukeiSuSelInf[1] - 1].SuRec.BRIMENIX_CD,
                    SHIAGE_HEYA_NO = preViewModel.SuInf[(int)this.shukeiSuSelInf[1] - 1].SuRec.SHIAGE_HEYA_NO,
                };

                //新規データを作成して追加
                newUdtTateList.Add(before);

                //移動先の横軸番号に該当する仕上
                var yokoInf = this.vmBuibetsuShukei.BuibetsuShiageListColumn.Where(A => A.ShuShiageInf.YOKOJIKU_NO == yokojikuNo)
                    .Select(A => A.ShuShiageInf).FirstOrDefault();

                //移動先のデータ
                var afterInf = this.heyaListDataGrid.CurrentItem as VmBuibetsuHeyaList;
                // The target entry combines the column definition's codes from yokoInf with the
                // room identifiers and BRIMENIX_CD of the current row, plus the target column
                // number.
                var after = new UdtBuiShukeiTateInf
                {
                    TYPE_BETSU_FLG = yokoInf.TYPE_BETSU_FLG,
                    NAIGAI_KBN = yokoInf.NAIGAI_KBN,
                    SHIAGE_KBN = yokoInf.SHIAGE_KBN,
                    HEYA_NO = afterInf.HeyaInf.HEYA_NO,
                    BUI_CD_KBN = yokoInf.BUI_CD_KBN,
                    SHIAGE_CD = yokoInf.SHIAGE_CD,
                    YOKOJIKU_NO = yokojikuNo,
                    BRIMENIX_CD = afterInf.BRIMENIX_CD,
                    SHIAGE_HEYA_NO = afterInf.HeyaInf.SHIAGE_HEYA_NO,
                };

                //新規データを作成して追加
                newUdtTateList.Add(after);

                #endregion


                #region リスト移動処理要求電文送信
                //webServiceのデータ作成
                var wsStash = new WsBuibetsuTateYokoData
                {
                    DBConnection = DObjClientUserInfo.Instance.DBConnection,
                    BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM,
                    TateList = newUdtTateList,
                    YokoList = new[] { yokoInf },
                };

                //移動処理を呼び出す
                HttpResponseMessage response = await KHttpClient.Instance.SendAbsoluteRequestAsync(
                    "M010_BuibetsuShukei.svc/MoveShukeiSuryo",
                     wsStash);

                //結果コードの取得
                string status = response.GetStatus();

                //結果の取得
                var serviceResult = response.GetResponseObject<WsQueryShiageLandaniaInfoResult>();

                // Only NORMAL continues; a zero source quantity gets its own warning and any other
                // status a generic error, and both end the move before the update request.
                switch (status.ToEnum<ServiceStatusConstant.M010_MOVE_SHUKEI_SURYO>())
                {
                    //正常終了
                    case ServiceStatusConstant.M010_MOVE_SHUKEI_SURYO.NORMAL:
                        break;

                    //移動元が0
                    case ServiceStatusConstant.M010_MOVE_SHUKEI_SURYO.MOVEFROM_SURYO_IS_ZERO:
                        MessageBox.Show(Resource.Message.WM010_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        return true;

                    //それ以外のエラー
                    default:
                        MessageBox.Show(Resource.Message.EM010_012, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                        return true;
                }

                #endregion


                #region 仕上げ計算

                // The move reply's lists become detail rows with calculation enabled; this same
                // collection is handed to CalcShiageMeisai and summed afterwards, so the sum
                // reflects whatever that call leaves in it.
                var shiageMeisai = ShiageCommon.CreateShiageLandaniaMeisai(
                                         serviceResult.LandaniaList
                                        , serviceResult.ShiageList
                                        , serviceResult.KikakuList
                                        , null
                                        , calculation: true);

                // errorList and kikakuList are passed in empty and are not read again in this
                // method.
                List<VmCodeNamePair<int, List<L010_CAL_ERROR>>> errorList = new List<VmCodeNamePair<int, List<L010_CAL_ERROR>>>();

                //部屋情報
                var udeHeyaInf = serviceResult.RoomBase.FirstOrDefault();

                //移動後の仕上げリスト
                var shiageLandania = shiageMeisai;

                //建具規格リスト
                var kikakuList = new List<VmCodeNamePair<string, decimal>>();

                // The first tateInf entry's NAIGAI_KBN, or 1 when it is null, is passed as
                // aDanKbn; First requires tateInf to be non-empty.
                int aDanKbn = this.tateInf.First().NAIGAI_KBN ?? 1;
                //建具コード設定
                var buiConditionDictionary = CalcOptionUtility.GetBuiShukeiCodeConditonList(this.calcConditonOptionInfo);
                //仕上コード設定
                var shiageConditionDictionary = CalcOptionUtility.GetShiageListBuiCodeConditonList(this.calcConditonOptionInfo);
                //建具算出式 各設定取得

                int formula = CalcOptionUtility.GetTateguFormulaSetting(this.calcConditonOptionInfo);
                // Every fitting calculation setting is read from the same calcConditonOptionInfo,
                // so the move calculates with the options already loaded for this window.
                int qCalc = CalcOptionUtility.GetTateguQuantitySubtractMethod(this.calcConditonOptionInfo);
                int calcKbn = CalcOptionUtility.GetTateguCalcKbn(this.calcConditonOptionInfo);
                int shosu = CalcOptionUtility.GetTateguSunpoShosuKbn(this.calcConditonOptionInfo);
                int kakeKeta = CalcOptionUtility.GetKobaiKeisuKeta(this.calcConditonOptionInfo);

                //共通オプション
                var comOption = this.commonOptionInfo;

                // Only the first RoomBase entry is used as the room, and autoEnzan is passed
                // through unchanged.
                ShiageLandania.CalcShiageMeisai(
                    udeHeyaInf,
                    shiageLandania,
                    kikakuList,
                    errorList,
                    aDanKbn,
                    buiConditionDictionary,
                    shiageConditionDictionary,
                    formula,
                    qCalc,
                    calcKbn,
                    shosu,
                    kakeKeta,
                    comOption,
                    serviceResult.ShotCoordinates,
                    serviceResult.Figure,
                    serviceResult.MemoryFormula,
                    serviceResult.PillarShape,
                    serviceResult.TateguList.Select(x =>
                    {
                        // Each fitting code is trimmed of surrounding spaces; the lambda changes
                        // the element and returns it, and ToArray runs it once per entry before
                        // the call.
                        x.TATEGU_KIGO_CD = x.TATEGU_KIGO_CD.Trim();
                        return x;
                    }).ToArray(),
                    this.autoEnzan);

                #endregion


                #region 合計数量の再計算

                // flg is true when the target column's finish code or part code differs from the
                // source cell's; it decides which rows feed the existing total below.
                bool flg = (before.SHIAGE_CD != yokoInf.SHIAGE_CD
                    || before.BUI_CD_KBN != yokoInf.BUI_CD_KBN);

                //計算後の仕上げ数量
                decimal? sum = shiageMeisai
                    .Where(x => x.MeisaiInfo.SHIAGE_CD == yokoInf.SHIAGE_CD)
                    .Where(x => x.MeisaiInfo.BUI_CD_KBN == yokoInf.BUI_CD_KBN)
                    .Sum(x => x.MeisaiInfo.GYO_KEI ?? 0);

                //同じ仕上げ部屋に属する部屋数
                int shiageHeyaCount = this.vmBuibetsuShukei.BuibetsuHeyaList
                    .Count(x => x.HeyaInf.SHIAGE_HEYA_NO == afterInf.HeyaInf.SHIAGE_HEYA_NO);

                //【移動先】→【仕上げ増し減し再取得】
                if (flg == true)
                {
                    //増し減し用にFirstを使用
                    var shiageYokoInf = wsStash.YokoList.FirstOrDefault();

                    // Rows with the target's TYPE_BETSU_FLG and a SHIAGE_HEYA_NO of 0 or more
                    // contribute their SU at this column; Skip/Take yields nothing for a row with
                    // too few SuInf entries, and a null SU counts as 0.
                    decimal preShiageAllSu = this.vmBuibetsuShukei.BuibetsuHeyaList
                                               .Where(A => A.HeyaInf.TYPE_BETSU_FLG == afterInf.HeyaInf.TYPE_BETSU_FLG)
                                               .Where(A => A.HeyaInf.SHIAGE_HEYA_NO > -1)
                                               .SelectMany(A => A.SuInf.Skip(yokojikuNo - 1).Take(1))
                                               .Sum(A => A.SuRec.SU ?? 0);

                    // The new total adds the recalculated sum once per room sharing the target's
                    // SHIAGE_HEYA_NO and per KASHO; for example an existing 12.5, sum 3, 2 rooms
                    // and KASHO 4 give 12.5 + 3×2×4 = 36.5.
                    shiageYokoInf.GOKEI_SU = preShiageAllSu + (sum * shiageHeyaCount * afterInf.KASHO);
                }
                //【移動元】→【仕上げ増し減し再取得】
                else
                {
                    //増し減し用にFirstを使用
                    var shiageYokoInf = wsStash.YokoList.FirstOrDefault();

                    // When both codes match, the existing total is additionally limited to rows
                    // whose BRIMENIX_CD equals the target row's.
                    decimal preShiageAllSu = this.vmBuibetsuShukei.BuibetsuHeyaList
                                               .Where(A => A.HeyaInf.TYPE_BETSU_FLG == afterInf.HeyaInf.TYPE_BETSU_FLG)
                                               .Where(A => A.BRIMENIX_CD == afterInf.BRIMENIX_CD)
                                               .Where(A => A.HeyaInf.SHIAGE_HEYA_NO > -1)
                                               .SelectMany(A => A.SuInf.Skip(yokojikuNo - 1).Take(1))
                                               .Sum(A => A.SuRec.SU ?? 0);

                    // Same formula as the other branch; only the set of rows summed into
                    // preShiageAllSu differs.
                    shiageYokoInf.GOKEI_SU = preShiageAllSu + (sum * shiageHeyaCount * afterInf.KASHO);
                }

                #endregion


                #region 更新処理要求電文送信

                //移動先のデータに計算後の数量を設定
                wsStash.TateList = wsStash.TateList.Skip(1).Select(x =>
                {
                    // Skip(1) drops the source entry, so only the target is sent for update, with
                    // SU set to the recalculated sum.
                    x.SU = sum;
                    return x;
                }).ToArray();

                // The update request reuses the move request's single yoko entry, which now
                // carries GOKEI_SU, together with the target-only TateList.
                var wsUpdate = new WsBuibetsuTateYokoData
                {
                    DBConnection = DObjClientUserInfo.Instance.DBConnection,
                    BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM,
                    YokoList = wsStash.YokoList.Select(x =>
                    {
                        // Each yoko entry is marked with UPDATE_CD "U" before it is sent.
                        x.UPDATE_CD = "U";
                        return x;
                    }).ToArray(),
                    TateList = wsStash.TateList,
                };

                // The same response variable is reused for the update call's reply.
                response = await KHttpClient.Instance.SendAbsoluteRequestAsync(
                    "M010_BuibetsuShukei.svc/UpdateBuibetsuData",
                     wsUpdate);

                //結果コードの取得
                status = response.GetStatus();

                // Any status other than NORMAL stops here, before the grid is reloaded.
                if (status.ToEnum<ServiceStatusConstant.M010_UPDATE_BUIBETSU_DATA>() != ServiceStatusConstant.M010_UPDATE_BUIBETSU_DATA.NORMAL)
                {
                    MessageBox.Show(Resource.Message.EZ999_004, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    // This is the only path that returns false; the move request had already
                    // reported NORMAL at this point.
                    return false;
                }

                #endregion


                #region 部別数量表示再取得
                //行列の再取得処理
                await this.getDataSetGrid(true, true);
                #endregion

                // Reaching here means both requests reported NORMAL and the grid rows and columns
                // have been fetched again.
                return true;
            }
            finally
            {
                // Restores the cursor and re-enables the window on every exit, including the early
                // returns above.
                this.Cursor = Cursors.Arrow;
                this.IsEnabled = true;
            }
        }

        #endregion
    }
}

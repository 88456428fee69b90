/*
 * Loads the window's first display: it requests formula rows for shutokuKey and builds the grid's
 * row list in the view model. Rows are grouped by MEISAI_NARABI_JUN, sorted by LIST_NARABI_JUN
 * inside each group, stripped of blank rows and padded with blank records up to INIT_LINE_COUNT.
 * It then loads, in order, the landania data for the first room, calculation options, the error
 * file list, per-part vertical and horizontal data, and common options, storing each in fields.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using IG_CLIENT_CUSTOM;
using BRATEFEN.Utility;
using K_FN_CLIENT.Utility;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.Modeler;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors.Events;
using System.Windows.Controls;
using K_FN_CLIENT.Resource;
using Infragistics.Windows.Controls;
using Infragistics.Controls.Editors;
using System.Windows.Threading;
using BRATEFEN;
using ZENRARIA.Utility;
using static SOLREMEX.Constant.ServiceStatusConstant;
using static SOLREMEX.Constant.FnCommonConstant;

namespace K_FN_CLIENT.View
{
    public partial class M010_004_InputZogenShiki : KXamRibbonWindow
    {
        /// <summary>
        /// Returns true only at the end of the success path. Only the per-part data failure and
        /// missing common options show a message box; the other false returns are silent.
        /// </summary>
        private async Task<bool> 初期表示処理()
        {

            this.createShiagListData();

            var service = KHttpClient.Instance;
            HttpResponseMessage response;
            string status;

            // shutokuKey is the request body here and, further down, the source of the key values
            // for padded blank rows.
            response = await service.SendAbsoluteRequestAsync("M010_InputZogenShiki.svc/GetZogenFormulaList", shutokuKey);
            status = ServiceUtility.GetStatus(response);

            // Any status other than Success skips all loading and reaches the final return false.
            if (status.ToEnum<M010_GET_LANDANIA>() == M010_GET_LANDANIA.Success)
            {
                this.shutokuData = ServiceUtility.GetResponseObject<WsZogenShikiResult>(response);
                // HeyaInf holds the whole room list, but only its first entry drives the header,
                // the blank-row rule and the later landania query.
                this.vmInputZogenShiki.HeyaInf = this.shutokuData.ShiageHeyaInf;

                var heya = this.shutokuData.ShiageHeyaInf.FirstOrDefault();
                if (heya == null)
                {
                    return false;
                }
                // The auto-calculation list is loaded only for this room code; otherwise
                // AutoEnzanList is left as it was.
                if (heya.BRIMENIX_CD_S == Display.TXT_GAIBU_BRIMENIX)
                {
                    var list = await DataLoader.GetAutoEnzanInf();
                    if (list == null)
                    {
                        return false;
                    }
                    // Only entries with the same code are kept, and a blank entry is inserted at
                    // the top.
                    this.vmInputZogenShiki.AutoEnzanList = list.Where(p => p.AUTO_ENZAN_BRIMENIX_CD == Display.TXT_GAIBU_BRIMENIX).InsertBlankAtTop().ToList();
                }

                //見出しの表示内容を設定する。
                this.settingGridHeader(heya);
                // Editing is allowed only when no source row has a MINUS_BUI_NM, MINUS_SHIAGE_CD
                // or MINUS_SHIAGE_KEI, so one such row locks the whole list.
                this.vmInputZogenShiki.AllowEdit = !this.shutokuData.ShiageLandaniaInf.Where(a => !String.IsNullOrEmpty(a.MINUS_BUI_NM) || !String.IsNullOrWhiteSpace(a.MINUS_SHIAGE_CD) || a.MINUS_SHIAGE_KEI != null).Any();
                
                // 表示リスト作成
                var heyaList = new ObservableCollection<VmZogenShikiInf>();
                int heyaDspCnt = 0;  //対象室で表示した行数
                // Stays null when there are no source rows, which also gives padded rows a null
                // MEISAI_NARABI_JUN.
                int? lastZogenFormula = null;

                foreach (var sublist in this.shutokuData.ShiageLandaniaInf.GroupBy(a => a.MEISAI_NARABI_JUN))
                {
                    bool topBorderFlg = lastZogenFormula != null; // 1件目は境界線を付けない
                    lastZogenFormula = sublist.Key;
                    // Records the count before this group, so the step after the inner loop can
                    // tell whether the group added any row.
                    int groupStartCnt = heyaDspCnt;
                    foreach (var shiageLandaniaInf in sublist.OrderBy(a => a.LIST_NARABI_JUN))
                    {
                        var data = new VmZogenShikiInf();
                        data.HasTopBorder = topBorderFlg;
                        // The view model receives the result of DeepCopy, not the row held in
                        // shutokuData.
                        data.LandaniaInf = shiageLandaniaInf.DeepCopy();
                        // 件数を加算する。
                        if (!M010_004_InputZogenShiki.isBlankLandaniaInf(data,  heya.BRIMENIX_CD_S != "ZZ" && heya.BRIMENIX_CD_S != "GG"))
                        {
                            // Rows judged blank are dropped; the second argument to
                            // isBlankLandaniaInf is false only for room codes ZZ and GG.
                            heyaList.Add(data);
                            // Only the first displayed row of a group carries the border, so if a
                            // group's leading rows are blank, the border moves to its first
                            // non-blank row.
                            topBorderFlg = false;  // 罫線OFF
                            heyaDspCnt++; // 件数を加算する
                        }

                    }
                    if (sublist.LastOrDefault()!=null && heyaDspCnt > groupStartCnt)
                    {
                        // heyaDspCnt equals heyaList's count, so this is the group's last
                        // displayed row; it gets BUI_SHIAGE_KEI from the group's last source row
                        // even if that row was dropped. With rows A, B, C and C blank, B receives
                        // C's value.
                        heyaList[heyaDspCnt - 1].LandaniaInf.BUI_SHIAGE_KEI = sublist.LastOrDefault().BUI_SHIAGE_KEI;
                    }
                }

                //空行を追加する
                UdtShiageLandaniaInf record = null;
                
                var method = this.shutokuKey;
                // Adds INIT_LINE_COUNT minus the shown count: 7 shown rows against a limit of 10
                // add 3 blanks, and none are added once the limit is reached.
                while (heyaDspCnt < INIT_LINE_COUNT)
                {
                    
                    //追加行作成
                    record = ShiageLandaniaModeler.CreateBlankShiageLandaniaInf();
                    
                    record.TYPE_BETSU_FLG = method.TYPE_BETSU_FLG;
                    record.SHIAGE_HEYA_NO = method.SHIAGE_HEYA_NO;
                    record.BUI_CD_KBN = method.BUI_CD_KBN;
                    record.SHIAGE_CD = method.SHIAGE_CD;
                    // SHIAGE_CD_MOJIJUN is derived from SHIAGE_CD through TrimAndZeroSuppress, not
                    // copied as is.
                    record.SHIAGE_CD_MOJIJUN = K_FN_CLIENT.Utility.ItemEditorUtility.TrimAndZeroSuppress(method.SHIAGE_CD);
                    // Padded rows join the last group's MEISAI_NARABI_JUN.
                    record.MEISAI_NARABI_JUN = lastZogenFormula;

                    VmZogenShikiInf blank = new VmZogenShikiInf();
                    blank.HasTopBorder = false;
                    blank.LandaniaInf = record;
                    
                    heyaList.Add(blank);
                    heyaDspCnt++;
                }

                // The view model's list is replaced once, after it is fully built.
                this.vmInputZogenShiki.LandaniaList = heyaList;

                // The landania query uses the first room again, and its result fills six instance
                // fields.
                var wsBuiKoukan = await CallServiceQueryShiageLandania(this.vmInputZogenShiki.HeyaInf.FirstOrDefault());
                this.shiageLandaniaInf = wsBuiKoukan.LandaniaList;
                this.shotCoordinates = wsBuiKoukan.ShotCoordinates;
                this.figre = wsBuiKoukan.Figure;
                this.memoryFormula = wsBuiKoukan.MemoryFormula;
                this.pillarShape = wsBuiKoukan.PillarShape;
                this.tateguHontaiList = wsBuiKoukan.TateguList;

                var ws = new WsQueryBukenBase();
                ws.BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM;
                ws.DBConnection = DObjClientUserInfo.Instance.DBConnection;
                ws.SystemUserName = DObjClientUserInfo.Instance.SelectedBuken.USER_NM;
                // Options are requested for the INPUT_SHIAGE_RORDER processing category, with the
                // selected project's name, user and DB connection.
                this.MstCalcOptionInf = await DataLoader.GetCalcOptionInf(ws, CAL_OPTION_SHORI_KBN.INPUT_SHIAGE_RORDER);

                // Stored in a static field, so the list is shared by every instance of this
                // window.
                M010_004_InputZogenShiki.mstErrorFile = await DataLoader.GetErrorFileList();

                // 内外区分を設定する。
                var wsBuibetsuTateYokoData = new WsBuibetsuTateYokoData()
                {
                    DBConnection = DObjClientUserInfo.Instance.DBConnection,
                    BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM,
                    TYPE_BETSU_FLG = method.TYPE_BETSU_FLG,
                    NAIGAI_KBN = this.naigaiShiageKbn.NAIGAI_KBN,
                    SHIAGE_KBN = this.naigaiShiageKbn.SHIAGE_KBN,
                };

                // TYPE_BETSU_FLG comes from shutokuKey, while NAIGAI_KBN and SHIAGE_KBN come from
                // naigaiShiageKbn.
                var buibetsuResponse = await KHttpClient.Instance.SendAbsoluteRequestAsync("M010_BuibetsuShukei.svc/GetBuibetsuData", wsBuibetsuTateYokoData);

                string buibetsuStatus = ServiceUtility.GetStatus(buibetsuResponse);

                if (buibetsuStatus.ToEnum<M010_GET_BUIBETSU_DATA>() != M010_GET_BUIBETSU_DATA.Success)
                {
                    MessageBox.Show(K_FN_CLIENT.Resource.Message.EZ999_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return false;
                }

                // Common options are fetched only after the per-part status is Success.
                this.comOption = await DataLoader.GetComOptionInf();
                if(this.comOption == null)
                {
                    MessageBox.Show(K_FN_CLIENT.Resource.Message.EZ999_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return false;
                }

                // The per-part body is read only after both checks pass, so either failure leaves
                // uYokoList, uTateList and brimenixKoseiInf unchanged.
                var buibetsuResult = ServiceUtility.GetResponseObject<WsBuibetsuTateYokoData>(buibetsuResponse);
                this.uYokoList = buibetsuResult.YokoList.ToList();
                this.uTateList = buibetsuResult.TateList.ToList();
                this.brimenixKoseiInf = buibetsuResult.BrimenixKoseiInf.ToList();

                return true;
            }

            return false;
        }
    }
}

/*
 * ReadShiageListData loads the master and option data the screen needs from the GetShiageListData
 * web service and copies it into vmShiageList and several fields. It builds one WsShiageListData
 * request and posts it. Lists left null in the request match the cases where the response's list
 * is not read, or where a copy held on the client is used instead. After the response is checked,
 * the method derives the code-column lengths and rebuilds the header bui list when asked. It
 * restores zoom, shortcut keys and Enter-move mode from Settings, and the finally block re-enables
 * the window on every exit.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using K_FN_CLIENT.Properties;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.ViewEnum;
using BRATEFEN.Utility;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 4.2.2.2	仕上リスト入力画面
    /// </summary>
    public partial class E010_001_ShiageList : IG_CLIENT_CUSTOM.KXamRibbonWindow, IReceivableFromParent
    {
        /// <summary>
        /// Returns false after showing EZ999_008 when the service status is not 正常 or a required
        /// part of the response is null, and true otherwise. Exceptions are not caught here and
        /// reach the caller. When headerBuiCmbDataReadFlg is true, ShiageListBuiRet is neither
        /// requested nor read, so HeaderBuiList keeps its current contents.
        /// </summary>
        public async Task<bool> ReadShiageListData(bool headerBuiCmbDataReadFlg)
        {
            // The window is disabled before the first await so the user cannot act while the
            // request is in flight; the finally block turns it back on.
            switchEnabled(false);
            try
            {
                // The connection, user and buken name come from QueryBukenBase. The connection's
                // InstanceName later picks the base URL for the call.
                var request = new WsShiageListData();
                ((WsQueryBukenBase)request).DBConnection = QueryBukenBase.DBConnection;
                ((WsQueryBukenBase)request).SystemUserName = QueryBukenBase.SystemUserName;
                ((WsQueryBukenBase)request).BukenName = QueryBukenBase.BukenName;
                request.CALL_KBN = paramCallKbn;
                // With no selected buken, the null-conditional sends a null SanshoMotoBukenName
                // rather than throwing.
                request.SanshoMotoBukenName = DObjClientUserInfo.Instance.SelectedBuken?.BUKEN_NM;
                request.ComOption = new UdtMstComOptionInf();
                request.CalcOption = new List<UdtMstCalcOptionInf>();
                request.BuiNmList = new List<UdtMstBuiNmInf>();
                request.BashoNmList = new List<UdtMstBashoNmInf>();
                request.ShiageNameList = new List<UdtMstShiageNmInf>();
                request.KikakuNameList = new List<UdtMstKikakuNmInf>();
                request.ShiageKbnNmInf = new List<UdtMstShiageKbnNmInf>();
                request.TaniList = new List<UdtMstTaniInf>();
                // When motoBukenGakushuMst is already held, GakushuList stays null in the request
                // and the held list is used further down instead of the response's list.
                if (motoBukenGakushuMst == null)
                {
                    request.GakushuList = new List<UdtMstGakushuInf>();
                }
                // ShiageKubunList and HanyoNmList are only requested when a buken name is set; the
                // response check and the ShiageKbn block below test the same condition.
                if (!string.IsNullOrEmpty(QueryBukenBase.BukenName))
                {
                    request.ShiageKubunList = new List<UdtShiageKbnSeteiInf>();
                    // HanyoNmList is requested only when HanyoMeishoUtility has no cached list;
                    // after the call, a null response list falls back to that cache.
                    if (HanyoMeishoUtility.Instance.RefHanyoNmInf() == null)
                    {
                        request.HanyoNmList = new List<UdtMstHanyoNmInf>();
                    }
                }
                // Only these two CALL_KBN values request BuiShukeiYokoInf and pass the bui-level
                // parameter. They also await readKamokuKagamiList into requestKamokuKagamiList
                // before the main request is sent.
                if (paramCallKbn == FnCommonConstant.CALL_KBN.原価出力工区毎原価出力 || paramCallKbn == FnCommonConstant.CALL_KBN.原価書き出し工区毎書出し)
                {
                    request.BuiShukeiYokoInf = new List<UdtBuiShukeiYokoInf>();
                    request.BuibestuShiageListParam = paramBuibestuShiageListParam;
                    requestKamokuKagamiList = await readKamokuKagamiList();
                }
                if (!headerBuiCmbDataReadFlg)
                {
                    request.ShiageListBuiRet = new List<UdtShiageListBuiRet>();
                }
                // The calc option keys are built from the request as filled so far, using the
                // 画面表示用 processing kind.
                request.CalcOptionKeyInf = DataLoader.GetPrmCalcOptionInf(request, FnCommonConstant.CAL_OPTION_SHORI_KBN.画面表示用, null, null);
                request.MeishoMasterInf = new WsMeishoMasterInf();
                request.GakushuDBConnectionInfo = DObjClientUserInfo.Instance.DBConnection;

                // The response object is passed on to ServiceUtility, which reads both the status
                // and the WsShiageListData payload from it.
                var response = await KHttpClient.Instance.SendAbsoluteRequestAsync<WsShiageListData>(WebServiceCallUtility.GetBaseURL(((WsQueryBukenBase)request).DBConnection.InstanceName, null), "E010_ShiageList.svc/GetShiageListData", request);
                var status = ServiceUtility.GetStatus(response);
                WsShiageListData result;
                // Any status other than 正常 shows the message and returns false; the finally block
                // still re-enables the window.
                if (status.ToEnum<ServiceStatusConstant.E010_SHIAGE_LIST_GET_SHIAGE_LIST_DATA>() == ServiceStatusConstant.E010_SHIAGE_LIST_GET_SHIAGE_LIST_DATA.正常)
                {
                    result = ServiceUtility.GetResponseObject<WsShiageListData>(response);
                    result.HanyoNmList = result.HanyoNmList ?? HanyoMeishoUtility.Instance.RefHanyoNmInf();
                }
                else
                {
                    MessageBox.Show(Message.EZ999_008, Display.WIN_E010_001, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return false;
                }
                // CalcOption and ComOption are always required. ShiageKubunList and HanyoNmList
                // are required only when a buken name is set. For example, with an empty BukenName
                // and both options present, the check passes even if those two lists are null.
                if (result.CalcOption == null || result.ComOption == null || (!string.IsNullOrEmpty(QueryBukenBase.BukenName) && (result.ShiageKubunList == null || result.HanyoNmList == null)))
                {
                    MessageBox.Show(Message.EZ999_008, Display.WIN_E010_001, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return false;
                }
                if (paramCallKbn == FnCommonConstant.CALL_KBN.原価出力工区毎原価出力 || paramCallKbn == FnCommonConstant.CALL_KBN.原価書き出し工区毎書出し)
                {
                    buiShukeiYokoInf = result.BuiShukeiYokoInf;
                }
                commonOptionInfo = result.ComOption;
                calcConditonOptionInfo = result.CalcOption;
                // InsertBlankAtTop gives these combo sources a first entry for "nothing selected".
                // BashoNmInf is assigned without one.
                vmShiageList.BuiNmInf = result.BuiNmList.InsertBlankAtTop();
                vmShiageList.BashoNmInf = result.BashoNmList;
                vmShiageList.ShiageNameList = new ObservableCollection<UdtMstShiageNmInf>(result.ShiageNameList.InsertBlankAtTop());
                vmShiageList.KikakuNameList = new ObservableCollection<UdtMstKikakuNmInf>(result.KikakuNameList.InsertBlankAtTop());
                // Units with an empty TANI_NM are dropped before the top entry is added. The next
                // line then sets TANI_CD of whatever entry is now first to string.Empty.
                vmShiageList.TaniList = new ObservableCollection<UdtMstTaniInf>(result.TaniList.Where(x => !string.IsNullOrEmpty(x.TANI_NM)).InsertBlankAtTop());
                vmShiageList.TaniList.First().TANI_CD = string.Empty;
                if (motoBukenGakushuMst == null)
                {
                    vmShiageList.GakushuInf = result.GakushuList;
                }
                else
                {
                    vmShiageList.GakushuInf = motoBukenGakushuMst;
                }
                if (!string.IsNullOrEmpty(QueryBukenBase.BukenName))
                {
                    // This is a left outer join, ordered by SHIAGE_KBN. Each configured kubun
                    // appears even without a name. With kubun 1 and 2 configured and a name row
                    // only for 1, the result is (1, name) and (2, ""). Duplicate name rows for one
                    // kubun would produce duplicate entries.
                    vmShiageList.ShiageKbnNmInf = new ObservableCollection<UdtMstShiageKbnNmInf>(
                        from A in result.ShiageKubunList
                        join B in result.ShiageKbnNmInf on A.SHIAGE_KBN equals B.SHIAGE_KBN into tmpB
                        from joinB in tmpB.DefaultIfEmpty()
                        orderby A.SHIAGE_KBN
                        select new UdtMstShiageKbnNmInf
                        {
                            SHIAGE_KBN = A.SHIAGE_KBN,
                            SHIAGE_KBN_NM = (joinB == null) ? string.Empty : joinB.SHIAGE_KBN_NM
                        });
                    // An empty kubun list still yields one setting row with SHIAGE_KBN 0, so
                    // ShiageKbnSeteiInf is never empty here.
                    if (result.ShiageKubunList == null || result.ShiageKubunList.Count() == 0)
                    {
                        vmShiageList.ShiageKbnSeteiInf = new ObservableCollection<UdtShiageKbnSeteiInf>
                                                                                {
                                                                                    new UdtShiageKbnSeteiInf{ SHIAGE_KBN = 0 }
                                                                                };

                    }
                    else
                    {
                        vmShiageList.ShiageKbnSeteiInf = new ObservableCollection<UdtShiageKbnSeteiInf>(result.ShiageKubunList);
                    }
                    var hanyoMeisho = HanyoMeishoUtility.Instance;

                    // Only names in the G_CATEGORY_SAIMOKU_NGZN category with a non-negative
                    // HANYO_MEISHO_KBN are kept.
                    vmShiageList.SaimokuNaigaiKbn = result.HanyoNmList.Where(x => x.CATEGORY_NO == hanyoMeisho.G_CATEGORY_SAIMOKU_NGZN && x.HANYO_MEISHO_KBN >= 0).ToList();
                    // The combo list is a separate collection with an extra top entry;
                    // ShiageKbnNmInf itself stays without it.
                    vmShiageList.ShiageKbnNmComboInf = new ObservableCollection<UdtMstShiageKbnNmInf>(vmShiageList.ShiageKbnNmInf.InsertBlankAtTop());
                }
                // shiageCodeNarabi is kept in a field as well as driving the code column's
                // horizontal alignment.
                shiageCodeNarabi = CalcOptionUtility.GetShiageCodeNarabijun(calcConditonOptionInfo);
                vmShiageList.ShiageCodeAlignment = CalcOptionUtility.GetShiageCodeHorizontalAlignment(shiageCodeNarabi);
                int shiageJodanLength = 0;
                int kikakuJodanLength = 0;
                int shiageGedanLength = 0;
                int kikakuGedanLength = 0;
                // For 通常, the lengths come from an empty option set, so they are whatever
                // GetJogedanLength yields without options. Other call kinds use the returned calc
                // options. Note the ref order: shiage jodan, shiage gedan, kikaku jodan, kikaku
                // gedan.
                if (paramCallKbn == FnCommonConstant.CALL_KBN.通常)
                {
                    CalcOptionUtility.GetJogedanLength(Enumerable.Empty<UdtMstCalcOptionInf>(), ref shiageJodanLength, ref shiageGedanLength, ref kikakuJodanLength, ref kikakuGedanLength);
                }
                else
                {
                    CalcOptionUtility.GetJogedanLength(calcConditonOptionInfo, ref shiageJodanLength, ref shiageGedanLength, ref kikakuJodanLength, ref kikakuGedanLength);
                }
                vmShiageList.ShiageJodanLength = shiageJodanLength;
                vmShiageList.ShiageGedanLength = shiageGedanLength;
                // The upper-row maximum is the sum of both lengths and the lower-row maximum is
                // its own length. For example, jodan 20 and gedan 10 give maxima of 30 and 10.
                vmShiageList.ShiageJodanMaxLength = vmShiageList.ShiageJodanLength + vmShiageList.ShiageGedanLength;
                vmShiageList.ShiageGedanMaxLength = vmShiageList.ShiageGedanLength;
                vmShiageList.KikakuJodanLength = kikakuJodanLength;
                vmShiageList.KikakuGedanLength = kikakuGedanLength;
                vmShiageList.KikakuJodanMaxLength = vmShiageList.KikakuJodanLength + vmShiageList.KikakuGedanLength;
                vmShiageList.KikakuGedanMaxLength = vmShiageList.KikakuGedanLength;
                if (!headerBuiCmbDataReadFlg)
                {
                    // Bui rows with a BUI_CD_KBN value are sorted ahead of those without; the sort
                    // is stable, so the service's order holds within each group. A null BUI_CD_KBN
                    // turns into Code "" through Nullable.ToString.
                    vmShiageList.ShiageListBuiRet = new ObservableCollection<UdtShiageListBuiRet>(result.ShiageListBuiRet);
                    IList<VmCodeNamePair<string, string>> headerBuiList = vmShiageList.ShiageListBuiRet.OrderByDescending(bui => bui.BUI_CD_KBN.HasValue ? 1 : 0).Select(bui => new VmCodeNamePair<string, string> { Code = bui.BUI_CD_KBN.ToString(), Name = bui.BUI_NM })
                        .ToList();
                    // Ordinary call kinds get an "all" entry with Code " " (a single space) at the
                    // top. The two cost-output kinds instead drop the first entry whose Code is
                    // empty, which the sort places first among null-coded rows. If there is none,
                    // Remove receives null and the list is unchanged.
                    if (paramCallKbn != FnCommonConstant.CALL_KBN.原価出力工区毎原価出力 && paramCallKbn != FnCommonConstant.CALL_KBN.原価書き出し工区毎書出し)
                    {
                        headerBuiList.Insert(0, new VmCodeNamePair<string, string>{ Code = " ", Name = Display.TXT_KAMOKU_ALL });
                    }
                    else
                    {
                        var blankBui = headerBuiList.Where(A => A.Code == string.Empty).FirstOrDefault();
                        headerBuiList.Remove(blankBui);
                    }
                    vmShiageList.HeaderBuiList = new ObservableCollection<VmCodeNamePair<string, string>>(headerBuiList);
                }
                // Tag colour and zoom are reapplied from Settings on every load.
                vmShiageList.TagColor = new Color?(Settings.Default.COLORPICKER_DEFAULT_COLOR);
                var zoomPersent = Settings.Default.E010_001_SHIAGE_LIST_ZOOM_PERSENT;
                vmShiageList.ZoomPersent = zoomPersent;
                var shortCutKeyList = Settings.Default.SHIAGE_LIST_SHORT_CUT_KEY_LIST;
                // A blank saved setting leaves vmEditShortCutKeyList unchanged. A value that fails
                // to deserialize is replaced by the built-in XML list below, so a corrupt setting
                // does not stop the load.
                if (!string.IsNullOrWhiteSpace(shortCutKeyList))
                {
                    try
                    {
                        vmEditShortCutKeyList = XmlSerializerUtility.StringToInstance<List<VmEditShortCutKeyInf>>(shortCutKeyList);
                    }
                    catch
                    {
                        vmEditShortCutKeyList = XmlSerializerUtility.StringToInstance<List<VmEditShortCutKeyInf>>(@"<?xml version=""1.0"" encoding=""utf-8""?>
<ArrayOfVmEditShortCutKeyInf xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"">
  <VmEditShortCutKeyInf>
    <kinouMeishou>行挿入（空白)</kinouMeishou>
    <modifierKey>Control</modifierKey>
    <key>H</key>
    <kinouNum>0</kinouNum>
  </VmEditShortCutKeyInf>
  <VmEditShortCutKeyInf>
    <kinouMeishou>検索</kinouMeishou>
    <modifierKey>None</modifierKey>
    <key>None</key>
    <kinouNum>2</kinouNum>
  </VmEditShortCutKeyInf>
  <VmEditShortCutKeyInf>
    <kinouMeishou>置換</kinouMeishou>
    <modifierKey>None</modifierKey>
    <key>None</key>
    <kinouNum>3</kinouNum>
  </VmEditShortCutKeyInf>
  <VmEditShortCutKeyInf>
    <kinouMeishou>マスター参照</kinouMeishou>
    <modifierKey>None</modifierKey>
    <key>None</key>
    <kinouNum>4</kinouNum>
  </VmEditShortCutKeyInf>
  <VmEditShortCutKeyInf>
    <kinouMeishou>仕上リストファイル</kinouMeishou>
    <modifierKey>None</modifierKey>
    <key>None</key>
    <kinouNum>5</kinouNum>
  </VmEditShortCutKeyInf>
  <VmEditShortCutKeyInf>
    <kinouMeishou>ショートカットキー編集</kinouMeishou>
    <modifierKey>None</modifierKey>
    <key>None</key>
    <kinouNum>7</kinouNum>
  </VmEditShortCutKeyInf>
  <VmEditShortCutKeyInf>
    <kinouMeishou>部位追加</kinouMeishou>
    <modifierKey>None</modifierKey>
    <key>None</key>
    <kinouNum>8</kinouNum>
  </VmEditShortCutKeyInf>
  <VmEditShortCutKeyInf>
    <kinouMeishou>仕上コード振替</kinouMeishou>
    <modifierKey>None</modifierKey>
    <key>None</key>
    <kinouNum>9</kinouNum>
  </VmEditShortCutKeyInf>
  <VmEditShortCutKeyInf>
    <kinouMeishou>結合セット</kinouMeishou>
    <modifierKey>None</modifierKey>
    <key>None</key>
    <kinouNum>10</kinouNum>
  </VmEditShortCutKeyInf>
  <VmEditShortCutKeyInf>
    <kinouMeishou>拾い未使用リスト検索</kinouMeishou>
    <modifierKey>None</modifierKey>
    <key>None</key>
    <kinouNum>11</kinouNum>
  </VmEditShortCutKeyInf>
  <VmEditShortCutKeyInf>
    <kinouMeishou>仕上リスト情報の更新</kinouMeishou>
    <modifierKey>None</modifierKey>
    <key>None</key>
    <kinouNum>12</kinouNum>
  </VmEditShortCutKeyInf>
  <VmEditShortCutKeyInf>
    <kinouMeishou>付箋</kinouMeishou>
    <modifierKey>None</modifierKey>
    <key>None</key>
    <kinouNum>13</kinouNum>
  </VmEditShortCutKeyInf>
  <VmEditShortCutKeyInf>
    <kinouMeishou>付箋はがし</kinouMeishou>
    <modifierKey>None</modifierKey>
    <key>None</key>
    <kinouNum>14</kinouNum>
  </VmEditShortCutKeyInf>
  <VmEditShortCutKeyInf>
    <kinouMeishou>細目コピー</kinouMeishou>
    <modifierKey>None</modifierKey>
    <key>None</key>
    <kinouNum>15</kinouNum>
  </VmEditShortCutKeyInf>
  <VmEditShortCutKeyInf>
    <kinouMeishou>細目クリア</kinouMeishou>
    <modifierKey>None</modifierKey>
    <key>None</key>
    <kinouNum>16</kinouNum>
  </VmEditShortCutKeyInf>
  <VmEditShortCutKeyInf>
    <kinouMeishou>名称表示</kinouMeishou>
    <modifierKey>None</modifierKey>
    <key>None</key>
    <kinouNum>17</kinouNum>
  </VmEditShortCutKeyInf>
  <VmEditShortCutKeyInf>
    <kinouMeishou>コード表示</kinouMeishou>
    <modifierKey>None</modifierKey>
    <key>None</key>
    <kinouNum>18</kinouNum>
  </VmEditShortCutKeyInf>
  <VmEditShortCutKeyInf>
    <kinouMeishou>細目表示</kinouMeishou>
    <modifierKey>None</modifierKey>
    <key>None</key>
    <kinouNum>19</kinouNum>
  </VmEditShortCutKeyInf>
  <VmEditShortCutKeyInf>
    <kinouMeishou>単価・備考表示</kinouMeishou>
    <modifierKey>None</modifierKey>
    <key>None</key>
    <kinouNum>20</kinouNum>
  </VmEditShortCutKeyInf>
  <VmEditShortCutKeyInf>
    <kinouMeishou>Enter移動→</kinouMeishou>
    <modifierKey>None</modifierKey>
    <key>None</key>
    <kinouNum>21</kinouNum>
  </VmEditShortCutKeyInf>
  <VmEditShortCutKeyInf>
    <kinouMeishou>Enter移動↓</kinouMeishou>
    <modifierKey>None</modifierKey>
    <key>None</key>
    <kinouNum>22</kinouNum>
  </VmEditShortCutKeyInf>
</ArrayOfVmEditShortCutKeyInf>");
                    }
                }
                // Shortcut registration runs only after vmEditShortCutKeyList has been settled
                // above.
                registShortCutKey();
                // The saved boolean chooses between the two Enter-move modes: true selects
                // 列移動_改行移動, false selects 行移動_改列移動.
                if (Settings.Default.E010_SHIAGE_LIST_SWITCH_ENTER_MODE)
                {
                    vmShiageList.EnterMoveMode = E010_SWITCH_MOVE_ENTER_MODE.列移動_改行移動;
                }
                else
                {
                    vmShiageList.EnterMoveMode = E010_SWITCH_MOVE_ENTER_MODE.行移動_改列移動;
                }
                // With paramCostBim set, the CB code and unit combos get fixed lists, each with an
                // empty first entry. UPDATE_CD is carried per unit, and 長さ and 周長 share "01".
                if (paramCostBim)
                {
                    vmShiageList.CBKbnCdList = new List<UdtMstTaniInf>
                    {
                        new UdtMstTaniInf(){ TANI_CD = string.Empty, TANI_NM = string.Empty },
                        new UdtMstTaniInf(){ TANI_CD = "F", TANI_NM = "内部仕上" }
                    };
                    vmShiageList.CBTaniList = new List<UdtMstTaniInf>
                    {
                        new UdtMstTaniInf(){ TANI_CD = string.Empty, TANI_NM = string.Empty },
                        new UdtMstTaniInf(){ TANI_CD = "1", TANI_NM = "容積", UPDATE_CD = "03" },
                        new UdtMstTaniInf(){ TANI_CD = "2", TANI_NM = "面積", UPDATE_CD = "02" },
                        new UdtMstTaniInf(){ TANI_CD = "3", TANI_NM = "長さ", UPDATE_CD = "01" },
                        new UdtMstTaniInf(){ TANI_CD = "4", TANI_NM = "周長", UPDATE_CD = "01" },
                        new UdtMstTaniInf(){ TANI_CD = "5", TANI_NM = "個数", UPDATE_CD = "04" }
                    };
                }
            }
            finally
            {
                // This block runs on success, on the early false returns and when an exception
                // escapes. InvalidateRequerySuggested makes WPF re-evaluate command CanExecute now
                // that the window is enabled again.
                switchEnabled(true);
                initializeFocus();
                CommandManager.InvalidateRequerySuggested();
            }
            // Reached only when the response passed both checks and every assignment above
            // completed.
            return true;
        }
    }
}

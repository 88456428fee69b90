/*
 * Gathers the data for the comparison-list Excel export and hands it to P010_001_OutputHikakuList.
 * Button_OutputExcel drives the export: it loads the property rows and sorts them by DISP_NO. It
 * loads the aggregation-part master only when the system name is "FN", then refreshes the
 * display-edit master through GetMstHyojiHenshuInf. It stops with an error box at the first step
 * that yields nothing. getSpreadInfo turns the display-edit master into an ordered column list,
 * and the two extra-data methods fetch property management info into UdtBukenInf_Extra; each of
 * the four fetch methods returns null when the service status is NG.
 */
#region System.Directive
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

using BRATEFEN.Utility;
using K_BH_CLIENT.Common.Utility;
using TELMETIA.DataObject.UserDataType;
using DObjClientUserInfo = TELMETIA.DataObject.DObject.DObjClientUserInfo;
using System.Net.Http;
using Infragistics.Windows.DataPresenter;
using System.Windows.Ink;
using K_BH_CLIENT.Model;
#endregion

namespace K_BH_CLIENT.View
{
    /// <summary>
    /// A010_001_BukenHikakuList.xaml の相互作用ロジック
    /// </summary>
    public partial class A010_001_BukenHikakuList : IG_CLIENT_CUSTOM.KXamRibbonWindow
    {
        /// <summary>
        /// 表示列情報の取得
        /// </summary>
        /// <returns></returns>
        async Task<IList<typeSpreadInfo>> getSpreadInfo()
        {
            // Columns are collected here in the master's display order; the caller gets null
            // instead of a partial list when the service answers NG.
            IList<typeSpreadInfo> _SpreadInfo = new List<typeSpreadInfo>();

            BhHttpClient bhw = BhHttpClient.Instance;
            TELMETIA.DataObject.WebService.WsHyojiHenshu prm = new TELMETIA.DataObject.WebService.WsHyojiHenshu();
            prm.SYSTEM_KBN = DObjClientUserInfo.Instance.SysName;
            prm.LOGIN_ID = DObjClientUserInfo.Instance.UserId;
            // The request is keyed only by system name and login id; no master rows are sent.
            prm.MstHyojiHenshuInf = null;

            //表示編集マスタ情報の取得
            var response = await bhw.SendRequestAsync(this, "F010_HyojiretsuPattern.svc/GetHyojiHenshuMst", prm);
            string status = ServiceUtility.GetStatus(response);

            // Enum.Parse maps the status name to the enum, so a status that is not a member name
            // throws rather than reaching either branch.
            if ((SOLREMEX.Constant.ServiceStatusConstant.STATUS_OK_NG)Enum.Parse(typeof(SOLREMEX.Constant.ServiceStatusConstant.STATUS_OK_NG), status) == (SOLREMEX.Constant.ServiceStatusConstant.STATUS_OK_NG.NG))
            {
                return null;
            }

            // The fetched master is kept in the MstHyojiHenshuInf_List field as well as being used
            // below, so this call changes what Button_OutputExcel later passes to the output
            // class.
            MstHyojiHenshuInf_List = ServiceUtility.GetResponseObject<IEnumerable<TELMETIA.DataObject.UserDataType.UdtMstHyojiHenshuInf>>(response);

            //列情報を取得
            IDictionary<string, typeSpreadInfo> spreadInfoDic = spreadInfoDicB;

            // Sorting by DISP_NO makes the output order follow the master, not the dictionary's
            // order.
            foreach (var item in MstHyojiHenshuInf_List.OrderBy(x => x.DISP_NO))
            {
                // Hidden items and the SYSTEM_KBN and USER_ID key columns are never output.
                if (item.DISP_FLG == false
                    || item.KOMOKU_CD == "SYSTEM_KBN"
                    || item.KOMOKU_CD == "USER_ID")
                {
                    continue;
                }

                // A master item with no column definition is dropped, so the master cannot add a
                // column the dictionary lacks.
                if (!spreadInfoDic.ContainsKey(item.KOMOKU_CD)) continue;

                //年月を分けるのに利用する定数
                string CHAKO_NEN = "CHAKO_NEN";//着工年
                string KANSEI_NEN = "KANSEI_NEN";//完成年
                string KOKI_KIKAN_NEN = "KOKI_KIKAN_NEN";//工期年

                typeSpreadInfo _typeSpreadInfo = spreadInfoDic[item.KOMOKU_CD];

                //注意
                //年月を切り離す分割設定は表示名が決まっている。
                //ＤＢの表示名にputしている
                _typeSpreadInfo.HeaderName = item.KOMOKU_NM;

                // Example: master rows CHAKO_NEN then X, both shown, and a dictionary holding
                // CHAKO_TSUKI and CHAKO_NICHI gives CHAKO_NEN, CHAKO_TSUKI, CHAKO_NICHI, X.
                if (item.KOMOKU_CD == CHAKO_NEN)
                {
                    _typeSpreadInfo.HeaderName = Resource.Display.TXT_CHAKO_NEN;

                    _SpreadInfo.Add(_typeSpreadInfo);

                    string CHAKO_TSUKI = "CHAKO_TSUKI";//着工月
                    string CHAKO_NICHI = "CHAKO_NICHI";//着工日
                    string CHAKO_NENGAPI_HYOGEN_KBN_NM = "CHAKO_NENGAPI_HYOGEN_KBN_NM";

                    // Companion columns are looked up only in the dictionary, not in the master,
                    // so each follows its year column whatever its own DISP_FLG; a missing key is
                    // just skipped.
                    if (spreadInfoDic.ContainsKey(CHAKO_TSUKI))
                    {
                        _typeSpreadInfo = spreadInfoDic[CHAKO_TSUKI];
                        _SpreadInfo.Add(_typeSpreadInfo);
                    }

                    if (spreadInfoDic.ContainsKey(CHAKO_NICHI))
                    {
                        _typeSpreadInfo = spreadInfoDic[CHAKO_NICHI];
                        _SpreadInfo.Add(_typeSpreadInfo);
                    }

                    if (spreadInfoDic.ContainsKey(CHAKO_NENGAPI_HYOGEN_KBN_NM))
                    {
                        _typeSpreadInfo = spreadInfoDic[CHAKO_NENGAPI_HYOGEN_KBN_NM];
                        _SpreadInfo.Add(_typeSpreadInfo);
                    }

                }
                else if (item.KOMOKU_CD == KANSEI_NEN)
                {
                    // Same pattern as the start-date group: year header from resources, then
                    // month, day and format columns if defined.
                    _typeSpreadInfo.HeaderName = Resource.Display.TXT_KANSEI_NEN;

                    _SpreadInfo.Add(_typeSpreadInfo);

                    string KANSEI_TSUKI = "KANSEI_TSUKI";//完成月
                    string KANSEI_NICHI = "KANSEI_NICHI";//完成日
                    string KANSEI_NENGAPI_HYOGEN_KBN_NM = "KANSEI_NENGAPI_HYOGEN_KBN_NM";

                    if (spreadInfoDic.ContainsKey(KANSEI_TSUKI))
                    {
                        _typeSpreadInfo = spreadInfoDic[KANSEI_TSUKI];
                        _SpreadInfo.Add(_typeSpreadInfo);
                    }

                    if (spreadInfoDic.ContainsKey(KANSEI_NICHI))
                    {
                        _typeSpreadInfo = spreadInfoDic[KANSEI_NICHI];
                        _SpreadInfo.Add(_typeSpreadInfo);
                    }

                    if (spreadInfoDic.ContainsKey(KANSEI_NENGAPI_HYOGEN_KBN_NM))
                    {
                        _typeSpreadInfo = spreadInfoDic[KANSEI_NENGAPI_HYOGEN_KBN_NM];
                        _SpreadInfo.Add(_typeSpreadInfo);
                    }

                }
                else if (item.KOMOKU_CD == KOKI_KIKAN_NEN)
                {
                    _typeSpreadInfo.HeaderName = Resource.Display.TXT_KOJI_KIKAN_NEN;

                    _SpreadInfo.Add(_typeSpreadInfo);

                    // The period group has only a month companion; no day or format column is
                    // appended.
                    string KOJI_KIKAN_TSUKI = "KOKI_KIKAN_TSUKI";//工期月

                    if (spreadInfoDic.ContainsKey(KOJI_KIKAN_TSUKI))
                    {
                        _typeSpreadInfo = spreadInfoDic[KOJI_KIKAN_TSUKI];
                        _SpreadInfo.Add(_typeSpreadInfo);
                    }
                }
                else
                {
                    // Any other item is added once with the master's header name.
                    _SpreadInfo.Add(_typeSpreadInfo);
                }

            }

            return _SpreadInfo;
        }

        /// <summary>
        /// ボタン：出力処理
        /// </summary>
        /// <returns></returns>
        async Task<bool> Button_OutputExcel()
        {
            // A null result means no rows could be obtained, and the export stops before any
            // master is fetched.
            IEnumerable<TELMETIA.DataObject.UserDataType.UdtIOBukenInfDisp> outPutBukenData = await ChoboImportExportButton_Click();
            if (outPutBukenData == null)
            {
                MessageBox.Show(this, Resource.Message.EZ999_011, Resource.Display.DLG_ERROR, MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }

            // The sorted rows are stored in UdtBukenInf_Excel at once, so the field is set even if
            // a later step fails.
            this.UdtBukenInfDisp_Excel = outPutBukenData.OrderBy(x => x.DISP_NO).ToArray();

            //集計部位情報
            if (DObjClientUserInfo.Instance.SysName == "FN")
            {
                MstBuiShukeiData = await this.getSyukeiBuiCdMst();
                if (MstBuiShukeiData == null)
                {
                    MessageBox.Show(this, Resource.Message.EZ999_011, Resource.Display.DLG_ERROR, MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }
            }
            else
            {
                MstBuiShukeiData = null;
            }

            //表示列パターン情報
            TELMETIA.DataObject.WebService.WsDispColPatternPrm prm = new TELMETIA.DataObject.WebService.WsDispColPatternPrm();
            prm.LoginId = DObjClientUserInfo.Instance.UserId;

            // Uses the class members SYSTEM_KBN and LOGIN_ID; a false result ends the export with
            // the same error message as the other failed steps.
            bool getResult = await GetMstHyojiHenshuInf(SYSTEM_KBN, LOGIN_ID);
            if (!getResult)
            {
                MessageBox.Show(this, Resource.Message.EZ999_011, Resource.Display.DLG_ERROR, MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }

            // MstHyojiHenshuInf_List is passed as it stands at this point, after
            // GetMstHyojiHenshuInf has run.
            P010_001_OutputHikakuList outputHikakuList = new P010_001_OutputHikakuList(this, UdtBukenInfDisp_Excel, MstHyojiHenshuInf_List, MstBuiShukeiData);
            outputHikakuList.outputExcel();

            // True is returned once outputExcel has been called.
            return true;
        }

        /// <summary>
        /// エクストラ表示データを取得する
        /// </summary>
        /// <param name="LOGIN_ID"></param>
        /// <returns></returns>
        async Task<IEnumerable<TELMETIA.DataObject.UserDataType.UdtExtraBukenInf>> getExtraData(string LOGIN_ID)
        {
            SOLREMEX.DataObject.WebService.WsBukenListKey ws = new SOLREMEX.DataObject.WebService.WsBukenListKey();
            // Database connection details come from the logged-in user's info.
            ws.DBConnection = new SOLREMEX.DataObject.DObject.DObjDBConnectionInfo { InstanceName = DObjClientUserInfo.Instance.InstanceName, Password = DObjClientUserInfo.Instance.Password, UserName = DObjClientUserInfo.Instance.UserName };
            ws.BukenFolder = BUKEN_FOLDER;
            ws.UserName = LOGIN_ID;

            FnHttpClient fnw = FnHttpClient.Instance;
            // Only ws.DBConnection is sent as the request body, to an absolute address built on
            // WebServiceProvider, with no owner window.
            var response = await fnw.SendAbsoluteRequestAsync(null, DObjClientUserInfo.Instance.WebServiceProvider, "Z010_BukenUtility.svc/GetBukenKanriInf", ws.DBConnection);
            string status = ServiceUtility.GetStatus(response);

            if ((SOLREMEX.Constant.ServiceStatusConstant.STATUS_OK_NG)Enum.Parse(typeof(SOLREMEX.Constant.ServiceStatusConstant.STATUS_OK_NG), status) == (SOLREMEX.Constant.ServiceStatusConstant.STATUS_OK_NG.NG))
            {
                // Unlike getSpreadInfo, this method shows a warning box itself before returning
                // null.
                MessageBox.Show(this, Resource.Message.EZ999_003, Resource.Display.DLG_ERROR, MessageBoxButton.OK, MessageBoxImage.Warning);
                return null;
            }

            // The result is kept in UdtBukenInf_Extra, the same field getBkExtraData writes, so
            // whichever call finishes last decides its content.
            UdtBukenInf_Extra = ServiceUtility.GetResponseObject<List<TELMETIA.DataObject.UserDataType.UdtExtraBukenInf>>(response);

            return UdtBukenInf_Extra;
        }

        /// <summary>
        /// エクストラ表示データを取得する
        /// </summary>
        /// <returns></returns>
        async Task<IEnumerable<TELMETIA.DataObject.UserDataType.UdtExtraBukenInf>> getBkExtraData()
        {
            // Same request as getExtraData, but sent through RcHttpClient and using the class
            // member LOGIN_ID instead of a parameter.
            SOLREMEX.DataObject.WebService.WsBukenListKey ws = new SOLREMEX.DataObject.WebService.WsBukenListKey();
            ws.DBConnection = new SOLREMEX.DataObject.DObject.DObjDBConnectionInfo { InstanceName = DObjClientUserInfo.Instance.InstanceName, Password = DObjClientUserInfo.Instance.Password, UserName = DObjClientUserInfo.Instance.UserName };
            ws.BukenFolder = BUKEN_FOLDER;
            ws.UserName = LOGIN_ID;

            RcHttpClient bkw = RcHttpClient.Instance;
            var response = await bkw.SendAbsoluteRequestAsync(null, DObjClientUserInfo.Instance.WebServiceProvider, "Z010_BukenUtility.svc/GetBukenKanriInf", ws.DBConnection);
            string status = ServiceUtility.GetStatus(response);

            if ((SOLREMEX.Constant.ServiceStatusConstant.STATUS_OK_NG)Enum.Parse(typeof(SOLREMEX.Constant.ServiceStatusConstant.STATUS_OK_NG), status) == (SOLREMEX.Constant.ServiceStatusConstant.STATUS_OK_NG.NG))
            {
                MessageBox.Show(this, Resource.Message.EZ999_003, Resource.Display.DLG_ERROR, MessageBoxButton.OK, MessageBoxImage.Warning);
                return null;
            }

            UdtBukenInf_Extra = ServiceUtility.GetResponseObject<List<TELMETIA.DataObject.UserDataType.UdtExtraBukenInf>>(response);

            return UdtBukenInf_Extra;
        }

        /// <summary>
        /// 集計部位コード情報取得
        /// </summary>
        /// <returns></returns>
        async Task<IEnumerable<TELMETIA.DataObject.UserDataType.UdtMstBuiShukeiInf>> getSyukeiBuiCdMst()
        {
            BhHttpClient bhw = BhHttpClient.Instance;
            // The parameter object is sent empty; no filter is set on it here.
            TELMETIA.DataObject.UserDataType.UdtMstBuiShukeiInf prm = new TELMETIA.DataObject.UserDataType.UdtMstBuiShukeiInf();

            var response = await bhw.SendRequestAsync(this, "M010_ShukeiBuiCdMaster.svc/GetShukeiBuiCdList", prm);
            string status = ServiceUtility.GetStatus(response);

            // Status is parsed against the M010_ShukeiBuiCdMaster enum, not STATUS_OK_NG; no
            // message is shown here, as Button_OutputExcel shows EZ999_011 on null.
            if ((SOLREMEX.Constant.ServiceStatusConstant.M010_ShukeiBuiCdMaster)Enum.Parse(typeof(SOLREMEX.Constant.ServiceStatusConstant.M010_ShukeiBuiCdMaster), status) == (SOLREMEX.Constant.ServiceStatusConstant.M010_ShukeiBuiCdMaster.NG))
            {
                return null;
            }

            // The service's list is returned as is, without sorting or filtering.
            return ServiceUtility.GetResponseObject<IEnumerable<TELMETIA.DataObject.UserDataType.UdtMstBuiShukeiInf>>(response);
        }
    }
}

/*
 * Wraps the list window's web-service calls and its new-property button logic. Each request method
 * sends a parameter object through the shared BhHttpClient singleton, parses the status with
 * ServiceUtility, and returns null or false when the status is NG. CreateNewBukken_Click picks a
 * target from the current selection and opens the matching overview dialog as a modal child. It
 * then refreshes bukenHikakuSpread with refleshSpread. ChoboImportExportButton_Click builds one
 * request entry for every row flagged for comparison and returns the output rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;

using IG_CLIENT_CUSTOM;

using BRATEFEN.Utility;

using K_BH_CLIENT.Common.Utility;
using K_BH_CLIENT.Resource;

using TELMETIA.Constant;

using ServiceStatusConstant = SOLREMEX.Constant.ServiceStatusConstant;
using TELMETIA.DataObject.DObject;
using TELMETIA.DataObject.UserDataType;
using TELMETIA.DataObject.WebService;


namespace K_BH_CLIENT.View
{
    /// <summary>
    /// A010_001_BukenHikakuList.xaml の相互作用ロジック
    /// </summary>
    public partial class A010_001_BukenHikakuList : KXamRibbonWindow
    {

        /// <summary>
        /// COMPASS物件概要書込API呼出
        /// </summary>
        /// <param name="cpDALRIVOBuken">書込対象の物件情報</param>
        private async Task<bool> writeCompassGaiyoBrinetro(WsCompassBuken cpDALRIVOBuken)
        {
            BhHttpClient bhClient = BhHttpClient.Instance;

            // The service reports success or failure through the response status, not an
            // exception, so the status is read right after the await.
            HttpResponseMessage message = await bhClient.SendRequestAsync<WsCompassBuken>(this, "A010_BukenHikakuList.svc/WriteCompassGaiyo_Brinetro", cpDALRIVOBuken);

            string retStatus = ServiceUtility.GetStatus(message);
            // Enum.Parse throws if the status text is not a member name, so a missing or unknown
            // status surfaces as an exception, not as false.
            if ((ServiceStatusConstant.STATUS_OK_NG)Enum.Parse(typeof(ServiceStatusConstant.STATUS_OK_NG), retStatus) == ServiceStatusConstant.STATUS_OK_NG.NG)
            {
                return false;
            }

            // Any parsed status other than NG counts as a successful write.
            return true;
        }

        /// <summary>
        /// 物件情報取得API呼出
        /// </summary>
        /// <param name="SYSTEM_KBN">システム区分</param>
        /// <param name="LOGIN_ID">ログインID</param>
        private async Task<List<UdtBukenInfDisp>> getBukenHikakuListData(string SYSTEM_KBN, string LOGIN_ID)
        {
            BhHttpClient bhClient = BhHttpClient.Instance;

            // System kind and login ID identify whose property list is requested.
            WsBukenHikakuList tmpWsBukenHikakuList = new WsBukenHikakuList();
            tmpWsBukenHikakuList.SYSTEM_KBN = SYSTEM_KBN;
            tmpWsBukenHikakuList.LOGIN_ID = LOGIN_ID;

            //物件情報の取得
            //抽出条件はnullとする。
            tmpWsBukenHikakuList.BukenInf = null;
            WsBukenHikakuList prm = tmpWsBukenHikakuList;

            // This request always runs, whatever the option code.
            HttpResponseMessage message = await bhClient.SendRequestAsync<WsBukenHikakuList>(this, "A010_BukenHikakuList.svc/GetBukenHikakuListData", prm);

            if (App.OptionCode == 26)
            {
                // With option code 26 the message is overwritten, so the status check and the
                // returned list come from this second endpoint only.
                message = await bhClient.SendRequestAsync<WsBukenHikakuList>(this, "A010_BukenHikakuList.svc/GetBukenHikakuListData_Brinetro", prm);

            }

            string retStatus = ServiceUtility.GetStatus(message);
            if ((ServiceStatusConstant.STATUS_OK_NG)Enum.Parse(typeof(ServiceStatusConstant.STATUS_OK_NG), retStatus) == ServiceStatusConstant.STATUS_OK_NG.NG)
            {
                // Null, not an empty list, signals an NG status to the caller.
                return null;
            }

            return ServiceUtility.GetResponseObject<List<UdtBukenInfDisp>>(message);
        }

        #region 制御メソッド

        /// <summary>
        /// 新規作成ボタンクリック
        /// </summary>
        /// <param name="flg">新規作成区分</param>
        public async Task<bool> CreateNewBukken_Click(B010_001_BukenGaiyo.NEW_FLG flg)
        {
            // Every flag except INSERT works on an existing property and needs a selected row.
            if (flg != B010_001_BukenGaiyo.NEW_FLG.INSERT)
            {
                // GetSelectData fills SelectBukenInfDisp, which the next lines read.
                GetSelectData();
                if (SelectBukenInfDisp.Count() >= 1)
                {
                    // With several rows selected, only the first one's name and number are used.
                    this.BUKEN_NM_1 = SelectBukenInfDisp.Select(x => x.BUKEN_NM_1).First();
                    this.BUKEN_NO = SelectBukenInfDisp.Select(x => x.BUKEN_NO).First();
                }
                else
                {
                    MessageBox.Show(this, Message.EA010_006, Display.DLG_ERROR, MessageBoxButton.OK, MessageBoxImage.Warning);
                    // Returning here skips both the dialog and the grid refresh.
                    return false;
                }
            }
            else
            {
                // Clearing the number tells the dialog to start a blank property, not one left
                // over from an earlier selection.
                this.BUKEN_NO = null;
            }

            // SysName picks the factory: FN uses GetInstance, RC uses GetInstance_RC, and every
            // other value takes the general branch below.
            if (DObjClientUserInfo.Instance.SysName == "FN")
            {
                B010_001_BukenGaiyo bukenGaiyo = await B010_001_BukenGaiyo.GetInstance(DObjClientUserInfo.Instance.SysName,
                                                                                       DObjClientUserInfo.Instance.UserId,
                                                                                       flg, this.BUKEN_NO);
                // A null instance means the dialog could not be built. No window opens, but the
                // grid is still refreshed below.
                if (bukenGaiyo != null)
                {
                    bukenGaiyo.Owner = this;
                    bukenGaiyo.WindowStartupLocation = WindowStartupLocation.CenterOwner;
                    bukenGaiyo.ShowDialog();
                }
            }
            else if(DObjClientUserInfo.Instance.SysName == "RC")
            {
                B010_001_BukenGaiyo bukenGaiyo = await B010_001_BukenGaiyo.GetInstance_RC(DObjClientUserInfo.Instance.SysName,
                                                                                          DObjClientUserInfo.Instance.UserId,
                                                                                          flg, this.BUKEN_NO);

                if (bukenGaiyo != null)
                {
                    bukenGaiyo.Owner = this;
                    bukenGaiyo.WindowStartupLocation = WindowStartupLocation.CenterOwner;

                    bukenGaiyo.ShowDialog();
                }
            }
            else
            {

                B010_001_BukenGaiyo bukenGaiyo = null;

                if (App.OptionCode == 26)
                {
                    // Only option code 26 loads the user list and passes it as the extra factory
                    // argument. The argument before it is passed as null.
                    WsUserInfList col = await getUserListAsync();

                    bukenGaiyo = await B010_001_BukenGaiyo.GetInstance(DObjClientUserInfo.Instance.SysName,
                                                                                              DObjClientUserInfo.Instance.UserId, flg,
                                                                                              this.BUKEN_NO, null, col);

                }
                else 
                {
                    bukenGaiyo = await B010_001_BukenGaiyo.GetInstance(DObjClientUserInfo.Instance.SysName,
                                                                                              DObjClientUserInfo.Instance.UserId, flg,
                                                                                              this.BUKEN_NO);
                }


                if (bukenGaiyo != null)
                {
                    bukenGaiyo.Owner = this;
                    bukenGaiyo.WindowStartupLocation = WindowStartupLocation.CenterOwner;


                    if (App.OptionCode == 26)
                    {
                        // These shared App fields and the delegate must be set before ShowDialog,
                        // because ShowDialog blocks until the dialog closes.
                        App.saitorikomiInf.TORIKOMI_BUKEN_NO = bukenGaiyo.saiBukenDalrivoInf.CP_BUKEN_NO;
                        App.saitorikomiInf.TOU_CD = bukenGaiyo.saiBukenDalrivoInf.TOU_CD;
                        bukenGaiyo.GetCompassSaiProjectBuken = getCompassSaiProjectBuken;
                    }

                    bukenGaiyo.ShowDialog();
                }
            }

            // Runs after the modal dialog closes, so the grid reflects any changes saved in it.
            await refleshSpread(bukenHikakuSpread);
            return true;
        }

        /// <summary>
        /// 比較対象物件の出力データ取得
        /// </summary>
        public async Task<List<UdtIOBukenInfDisp>> ChoboImportExportButton_Click()
        {
            BhHttpClient bhClient = BhHttpClient.Instance;

            WsBukenHikakuListData prm = new WsBukenHikakuListData();

            List<UdtBukenHikakuListPrm> bukenHikakuList = new List<UdtBukenHikakuListPrm>();
            UdtBukenHikakuListPrm udtBukenHikakuListPrm = new UdtBukenHikakuListPrm();

            int systemKbn = 0;

            // Maps the system name to a numeric code: COMPASS gives 1, FN 2, RC 3, and any other
            // value, including null, gives 4.
            if (SYSTEM_KBN == "COMPASS")
                systemKbn = 1;
            else if (SYSTEM_KBN == "FN")
                systemKbn = 2;
            else if (SYSTEM_KBN == "RC")
                systemKbn = 3;
            else
                systemKbn = 4;

            // One entry is added per row whose HIKAKU_FLG is true, and every entry carries the
            // same system code. For example, two flagged rows under FN give two entries, each with
            // SYSTEM_KBN 2. If no row is flagged, an empty list is still sent.
            foreach (var item in UdtBukenInfDisp.Where(x => x.HIKAKU_FLG == true))
            {
                udtBukenHikakuListPrm = new UdtBukenHikakuListPrm();
                udtBukenHikakuListPrm.SYSTEM_KBN = systemKbn;
                udtBukenHikakuListPrm.BUKEN_NO = item.BUKEN_NO;
                bukenHikakuList.Add(udtBukenHikakuListPrm);
            }

            prm.BukenHikakuListPrm = bukenHikakuList;

            HttpResponseMessage message = await bhClient.SendRequestAsync<WsBukenHikakuListData>(this, "P010_OutPutHikakuList.svc/GetOutPutHikakuList", prm);

            string retStatus = ServiceUtility.GetStatus(message);
            // On an NG status the caller gets null instead of output rows.
            if ((ServiceStatusConstant.STATUS_OK_NG)Enum.Parse(typeof(ServiceStatusConstant.STATUS_OK_NG), retStatus) == ServiceStatusConstant.STATUS_OK_NG.NG)
            {
                return null;
            }
            return ServiceUtility.GetResponseObject<List<UdtIOBukenInfDisp>>(message);
        }
        #endregion
    }
}

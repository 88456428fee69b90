/*
 * Saves the editable master grid for whichever tab `haitaCode` selects, and separately posts the
 * selected buken's details to a service that reports success or failure. `Write` first stops an
 * in-progress cell edit, then for the active tab rejects rows that have names but no code, and
 * rejects codes used twice. Rows that have a code are stamped with `kamokuCode` and handed to
 * `WriteShiageMeisho` or `WriteKikakuMeisho`. `kamokuCode` is cleared only when every step
 * succeeds.
 */
using BRATEFEN.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.Utility;
using System;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// S110_001_ShiageMeishoMaster.xaml の相互作用ロジック
    /// </summary>
    public partial class S110_001_ShiageMeishoMaster : IG_CLIENT_CUSTOM.KXamRibbonWindow, IReceivableFromParent
    {
        /// <summary>
        /// 工事情報最終更新日付更新
        /// </summary>
        /// <returns></returns>
        private async Task<bool> BukenUpdateDate()
        {
            // Both values are shared singletons, and `SelectedBuken` must already be set, because
            // its number and name are copied into the request.
            var httpClient = KHttpClient.Instance;
            var cli = DObjClientUserInfo.Instance;

            WsCalcInitial param = new WsCalcInitial();
            param.BUKEN_NO = cli.SelectedBuken.BUKEN_NO;
            param.DBConnection = cli.DBConnection;
            param.BukenName = cli.SelectedBuken.BUKEN_NM;

            var response = await httpClient.SendAbsoluteRequestAsync<WsCalcInitial>("Z010_BukenKanri.svc/UpdateBukenUpdateDate", param);
            var status = ServiceUtility.GetStatus(response);
            // Only `SUCCESS` gives true. The status text must parse as a name or number of this
            // enum, or `Enum.Parse` throws instead of returning false.
            if ((ServiceStatusConstant.Z010_BUKEN_UPDATE_DATE)Enum.Parse(typeof(ServiceStatusConstant.Z010_BUKEN_UPDATE_DATE), status) != ServiceStatusConstant.Z010_BUKEN_UPDATE_DATE.SUCCESS)
                return false;

            return true;
        }

        private async Task<bool> Write()
        {
            // A read-only grid counts as a successful write with nothing sent, and `kamokuCode` is
            // left untouched.
            if (referGrid.FieldSettings.AllowEdit == false)
                return true;
            // The pending cell edit is committed first so that the bound collection holds the
            // typed values before they are checked; if the commit fails, nothing is checked or
            // saved.
            if (referGrid.ActiveCell != null && referGrid.CollectEditingCell() == false)
            {
                MessageBox.Show(this, Resource.Message.EZ999_004, Title, MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }

            // ****** 重複項目チェック(見出名設定、科目別明細設定、科目同別見出明細設定) ******
            if (this.haitaCode == ConstantsHaitaCode.S110_001_ShiageMeishoMaster_ShiageMeishoMasterTab)
            {
                // 見出し名称チェック
                UdtMstShiageNmInf chkShiage = this.udtMstShiageNmInf.Where(x => x.SHIAGE_NM_CD_KBN == null && (!string.IsNullOrEmpty(x.SHIAGE_NM_JODAN) || !string.IsNullOrEmpty(x.SHIAGE_NM_GEDAN))).FirstOrDefault();
                // A row with text in either name field but no code is rejected. The reported row
                // is its 1-based position, so the third item gives 3.
                if (chkShiage != null)
                {
                    int dupRow1 = this.udtMstShiageNmInf.IndexOf(chkShiage) + 1;
                    MessageBox.Show(this, string.Format(Resource.Message.ES110_002, dupRow1), Title, MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }
                // Rows without a code are left out of the grouping, so blank rows never count as
                // duplicates. For the first code used two or more times, the first two matching
                // rows are reported; items at indexes 1 and 4 give rows 2 and 5.
                if (this.udtMstShiageNmInf.Where(x => x.SHIAGE_NM_CD_KBN != null).GroupBy(x => x.SHIAGE_NM_CD_KBN).Where(x => x.Count() >= 2).FirstOrDefault() is var dupShiage && dupShiage != null)
                {
                    int dupRow1 = this.udtMstShiageNmInf.IndexOf(dupShiage.ElementAt(0)) + 1;
                    int dupRow2 = this.udtMstShiageNmInf.IndexOf(dupShiage.ElementAt(1)) + 1;
                    MessageBox.Show(this, string.Format(Resource.Message.ES110_003, dupRow1, dupRow2), Title, MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }

            }

            // ****** 科目別判定 ******
            if (this.haitaCode == ConstantsHaitaCode.S110_001_ShiageMeishoMaster_ShiageMeishoMasterTab)
            {
                // Only rows that have a code are sent, and each one is overwritten with the
                // current `kamokuCode` before saving.
                var cdShiage = this.udtMstShiageNmInf.Where(x => x.SHIAGE_NM_CD_KBN != null).ToList();
                for (var i = 0; i < cdShiage.Count; i++)
                {
                    cdShiage[i].KAMOKU_CD_KBN = this.kamokuCode;
                }

                WsMstShiageNmInf cq02Param = new WsMstShiageNmInf();
                cq02Param.DBConnection = queryBukenBase.DBConnection;
                cq02Param.SystemUserName = queryBukenBase.SystemUserName;
                cq02Param.BukenName = queryBukenBase.BukenName;
                // `invokeType` picks `ShoriKbn` 1 with the common master name, or 2 with no name.
                // For any other value, both fields keep whatever the constructor gave them.
                if (invokeType == InvokeType.P_INVOKE_ING)
                {
                    cq02Param.MeishoMasterName = udtMstComOptionInf.COM_MEISHO_MST_DB;
                    cq02Param.ShoriKbn = 1;
                }
                if (invokeType == InvokeType.T_INVOKE_ING)
                {
                    cq02Param.MeishoMasterName = null;
                    cq02Param.ShoriKbn = 2;
                }
                cq02Param.KamokuCodeKbn = this.kamokuCode;
                cq02Param.ShiageNmInf = cdShiage;
                // A failed save returns false here, so `kamokuCode` is not cleared.
                if (!await WriteShiageMeisho(cq02Param))
                    return false;
            }

            // ****** 基礎科目判定 ******
            if (this.haitaCode == ConstantsHaitaCode.S110_001_ShiageMeishoMaster_ShiageKikakuMeishoMasterTab)
            {
                // 見出し名称チェック
                UdtMstKikakuNmInf chkKikaku = this.udtMstKikakuNmInf.Where(x => x.KIKAKU_CD_KBN == null && (!string.IsNullOrEmpty(x.KIKAKU_NM_JODAN) || !string.IsNullOrEmpty(x.KIKAKU_NM_GEDAN))).FirstOrDefault();
                // The second tab runs the same checks on the kikaku fields, with the same messages
                // and the same 1-based row numbers.
                if (chkKikaku != null)
                {
                    int dupRow1 = this.udtMstKikakuNmInf.IndexOf(chkKikaku) + 1;
                    MessageBox.Show(this, string.Format(Resource.Message.ES110_002, dupRow1), Title, MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }
                if (this.udtMstKikakuNmInf.Where(x => x.KIKAKU_CD_KBN != null).GroupBy(x => x.KIKAKU_CD_KBN).Where(x => x.Count() >= 2).FirstOrDefault() is var dupKikaku && dupKikaku != null)
                {
                    int dupRow1 = this.udtMstKikakuNmInf.IndexOf(dupKikaku.ElementAt(0)) + 1;
                    int dupRow2 = this.udtMstKikakuNmInf.IndexOf(dupKikaku.ElementAt(1)) + 1;
                    MessageBox.Show(this, string.Format(Resource.Message.ES110_003, dupRow1, dupRow2), Title, MessageBoxButton.OK, MessageBoxImage.Error);
                    return false;
                }

                // As on the first tab, only coded rows are stamped with `kamokuCode` and sent.
                var cdKikaku = this.udtMstKikakuNmInf.Where(x => x.KIKAKU_CD_KBN != null).ToList();
                for (var i = 0; i < cdKikaku.Count; i++)
                {
                    cdKikaku[i].KAMOKU_CD_KBN = this.kamokuCode;
                }

                WsMstKikakuNmInf cq05Param = new WsMstKikakuNmInf();
                cq05Param.DBConnection = queryBukenBase.DBConnection;
                cq05Param.SystemUserName = queryBukenBase.SystemUserName;
                cq05Param.BukenName = queryBukenBase.BukenName;
                // `ShoriKbn` and the master name are chosen from `invokeType` exactly as they are
                // for the first tab.
                if (invokeType == InvokeType.P_INVOKE_ING)
                {
                    cq05Param.MeishoMasterName = udtMstComOptionInf.COM_MEISHO_MST_DB;
                    cq05Param.ShoriKbn = 1;
                }
                if (invokeType == InvokeType.T_INVOKE_ING)
                {
                    cq05Param.MeishoMasterName = null;
                    cq05Param.ShoriKbn = 2;
                }
                cq05Param.KamokuCodeKbn = this.kamokuCode;
                cq05Param.KikakuNmInf = cdKikaku;
                // Failure stops `Write` here as well, before the reset below.
                if (!await WriteKikakuMeisho(cq05Param))
                    return false;
            }

            // This reset happens only after all validation and saving for the active tab has
            // passed; every earlier return leaves the value set.
            this.kamokuCode = null;

            return true;
        }
    }
}

/*
 * Sends this window's server calls through the shared KHttpClient and reports each outcome as a
 * bool. The calls are an exclusion-control check on the finish-name table for the current
 * kamokuCdKbn, two reads that replace the finish-group and kikaku link collections, a two-step
 * write of the finish and kikaku name lists, and a load of kikaku names through DataLoader. Only
 * the exclusion check shows a message on failure; the other methods simply return false. The write
 * sends the kikaku list only after the finish list succeeded, and only then clears addUpdateFlg.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows;
using IG_CLIENT_CUSTOM;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using BRATEFEN.Utility;
using K_FN_CLIENT.Utility;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// Z130-001_仕上管理表(依頼外)
    /// </summary>
    public partial class Z130_001_ShiageKikaku : KXamRibbonWindow, IReloadKamoku
    {
        /// <summary>
        /// Asks the exclusion service for the lock state of the KamokuKanri kind with the
        /// WithoutRelease check. It returns true only when a status object came back and its Status
        /// is neither TargetExKousei nor ManualSetting; both of those show a warning naming
        /// result.UserName.
        /// </summary>
        async Task<bool> combineExclusionLock()
        {
            // Both buken fields stay null, so the request is keyed by the kamoku code division and
            // the MstShiageMeisho name table.
            var haitaSeigyoInf = new WsHaitaSeigyoInf()
            {
                DBConnection = this.userInfo.DBConnection,
                BukenName = null,
                HaitaKbn = (int)FnCommonConstant.Z010_EXCLUSION_CONTROL_HAITA_KBN.KamokuKanri,
                UserNm = this.userInfo.SystemUserInfo.USER_NM,
                BukenNm = null,
                CheckKaihoKbn = (int)FnCommonConstant.Z010_EXCLUSION_CONTROL_CHECKKAIHO_KBN.WithoutRelease,
                MeishoTableKbn = (int)FnCommonConstant.MEISHO_TABLE_KBN.MstShiageMeisho,
                KamokuCodeKbn = this.kamokuCdKbn,
            };

            UdtHaitaStatus result = null;

            var link = KHttpClient.Instance;

            var response = await link.SendAbsoluteRequestAsync<WsHaitaSeigyoInf>("Z010_ExclusionUtility.svc/ExclusionControl", haitaSeigyoInf);

            var z010_ExclusionControlStatus = response.GetStatus();

            // Any status other than Success leaves result null, which leads to the generic warning
            // below.
            if (z010_ExclusionControlStatus.ToEnum<ServiceStatusConstant.Z010_EXCLUSION_CONTROL>() == ServiceStatusConstant.Z010_EXCLUSION_CONTROL.Success)
            {
                result = response.GetResponseObject<UdtHaitaStatus>();
            }

            if (result == null)
            {
                MessageBox.Show(this, K_FN_CLIENT.Resource.Message.EZ999_015, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }

            // Status values other than the two listed fall through and count as success.
            switch (result.Status)
            {
                case (int)FnCommonConstant.Z010_EXCLUSION_HAITA.TargetExKousei:
                    MessageBox.Show(this, string.Format(K_FN_CLIENT.Resource.Message.IZ999_009, result.UserName), this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                    return false;
                case (int)FnCommonConstant.Z010_EXCLUSION_HAITA.ManualSetting:
                    MessageBox.Show(this, string.Format(K_FN_CLIENT.Resource.Message.IZ999_010, result.UserName), this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                    return false;
            }

            return true;
        }

        async Task<bool> RequestGetShiageGrpShiageKanrenzukeInfList()
        {
            var link = KHttpClient.Instance;

            var response = await link.SendAbsoluteRequestAsync<WsMeishoMasterComInf>("Z130_ShiageKikaku.svc/GetShiageGrpShiageKanrenzukeList", this.meishoMasterCom);

            var getShiageGrpShiageKanrenInfStatus = response.GetStatus();

            // Enum.Parse throws if the status string matches no member of the enum. Only Error
            // returns false; any other member is taken as success.
            if ((ServiceStatusConstant.Z130_GET_SHIAGEGRP_SHIAGE_KANREN_INF)Enum.Parse(typeof(ServiceStatusConstant.Z130_GET_SHIAGEGRP_SHIAGE_KANREN_INF), getShiageGrpShiageKanrenInfStatus) ==
                ServiceStatusConstant.Z130_GET_SHIAGEGRP_SHIAGE_KANREN_INF.Error)
            {
                return false;
            }

            // Replaces the whole collection field with the response body.
            shiageGrpShiageKanrenInf = response.GetResponseObject<ObservableCollection<UdtMstShiageGrpShiageKanrenzukeInf>>();

            return true;
        }

        async Task<bool> RequestGetShiageKikakuKanrenzukeInfList()
        {
            var link = KHttpClient.Instance;

            var response = await link.SendAbsoluteRequestAsync<WsMeishoMasterComInf>("Z130_ShiageKikaku.svc/GetShiageKikakuKanrenzukeList", this.meishoMasterCom);

            var getShiageKikakuKanrenInfStatus = response.GetStatus();

            // As in the finish-group read, only Error fails, and an unparsable status throws.
            if ((ServiceStatusConstant.Z130_GET_SHIAGE_KIKAKU_KANREN_INF)Enum.Parse(typeof(ServiceStatusConstant.Z130_GET_SHIAGE_KIKAKU_KANREN_INF), getShiageKikakuKanrenInfStatus) ==
                ServiceStatusConstant.Z130_GET_SHIAGE_KIKAKU_KANREN_INF.Error)
            {
                return false;
            }

            // Replaces the whole collection field with the response body.
            shiageKikakuKanrenInf = response.GetResponseObject<ObservableCollection<UdtMstShiageKikakuKanrenzukeInf>>();

            return true;
        }

        /// <summary>
        /// Rebuilds both name lists from the window's rows and sends them as full insert sets, with
        /// every row marked "I" and stamped with kamokuCdKbn. If the first write fails, the second
        /// is never sent and addUpdateFlg stays set.
        /// </summary>
        private async Task<bool> WriteShiageMeishoList()
        {
            var link = KHttpClient.Instance;

            var shiageMeishoList = new ObservableCollection<UdtMstShiageNmInf>();

            foreach (var shiageMeishoListData in this.shiageNmInf)
            {

                // Rows without a code are left out. For example, three rows of which one has a
                // null SHIAGE_NM_CD_KBN send two entries.
                if (shiageMeishoListData.SHIAGE_NM_CD_KBN == null)
                {
                    continue;
                }

                shiageMeishoList.Add(new UdtMstShiageNmInf
                {
                    UPDATE_CD = "I",
                    KAMOKU_CD_KBN = this.kamokuCdKbn,
                    SHIAGE_NM_CD_KBN = shiageMeishoListData.SHIAGE_NM_CD_KBN,
                    SHIAGE_NM_JODAN = shiageMeishoListData.SHIAGE_NM_JODAN,
                    SHIAGE_NM_GEDAN = shiageMeishoListData.SHIAGE_NM_GEDAN,
                    MEISHO_CD_ID = shiageMeishoListData.MEISHO_CD_ID
                });
            }

            // ShoriKbn 1 and the master column name from meishoMasterCom go with the list, so both
            // writes target the same master.
            var WsMstShiageNmInfList = new WsMstShiageNmInf()
            {
                DBConnection = this.userInfo.DBConnection, // DB接続情報
                SystemUserName = this.userInfo.SystemUserInfo.USER_NM, // ユーザー名
                ShoriKbn = 1, // 処理区分
                MeishoMasterName = this.meishoMasterCom.MeishoMasterName, // マスタ操作カラム名
                ShiageNmInf = shiageMeishoList,
                KamokuCodeKbn = this.kamokuCdKbn,
            };

            var response = await link.SendAbsoluteRequestAsync<WsMstShiageNmInf>("Z130_ShiageKikaku.svc/WriteShiageMeishoList", WsMstShiageNmInfList);

            var z130WriteStatus = response.GetStatus();

            // Returning here means the finish list was written without the kikaku list.
            if ((ServiceStatusConstant.Z130_WRITE_SHIAGE_INF)Enum.Parse(typeof(ServiceStatusConstant.Z130_WRITE_SHIAGE_INF), z130WriteStatus) ==
                ServiceStatusConstant.Z130_WRITE_SHIAGE_INF.Error)
            {
                return false;
            }

            var shiageKikakuList = new ObservableCollection<UdtMstKikakuNmInf>();

            foreach (var shiageKikakuListData in this.kikakuNmInf)
            {

                // Same rule as the finish rows: a null KIKAKU_CD_KBN drops the row.
                if (shiageKikakuListData.KIKAKU_CD_KBN == null)
                {
                    continue;
                }

                shiageKikakuList.Add(new UdtMstKikakuNmInf
                {
                    UPDATE_CD = "I",
                    KAMOKU_CD_KBN = this.kamokuCdKbn,
                    KIKAKU_CD_KBN = shiageKikakuListData.KIKAKU_CD_KBN,
                    KIKAKU_NM_JODAN = shiageKikakuListData.KIKAKU_NM_JODAN,
                    KIKAKU_NM_GEDAN = shiageKikakuListData.KIKAKU_NM_GEDAN,
                    MEISHO_CD_ID = shiageKikakuListData.MEISHO_CD_ID
                });
            }

            var WsMstKikakuNmInfList = new WsMstKikakuNmInf()
            {
                DBConnection = this.userInfo.DBConnection, // DB接続情報
                SystemUserName = this.userInfo.SystemUserInfo.USER_NM, // ユーザー名
                ShoriKbn = 1, // 処理区分
                MeishoMasterName = this.meishoMasterCom.MeishoMasterName, // マスタ操作カラム名
                KikakuNmInf = shiageKikakuList,
                KamokuCodeKbn = this.kamokuCdKbn,
            };

            // The response variable is reused, so the first write's response is no longer
            // reachable past this point.
            response = await link.SendAbsoluteRequestAsync<WsMstKikakuNmInf>("Z130_ShiageKikaku.svc/WriteKikakuMeishoList", WsMstKikakuNmInfList);

            var SiageStatus = response.GetStatus();

            if ((ServiceStatusConstant.Z130_WRITE_KIKAKU_INF)Enum.Parse(typeof(ServiceStatusConstant.Z130_WRITE_KIKAKU_INF), SiageStatus) ==
                ServiceStatusConstant.Z130_WRITE_KIKAKU_INF.Error)
            {
                return false;
            }

            // Cleared only once both writes returned a status other than Error.
            this.addUpdateFlg = false;

            return true;
        }
        /// <summary>
        /// Performs only the exclusion check and passes on its result.
        /// </summary>
        async Task<bool> RequestGetShiageMeishoInfList()
        {
            return await combineExclusionLock();
        }

        /// <summary>
        /// 企画名リスト情報取得処理
        /// </summary>
        /// <returns></returns>
        async Task<bool> RequestGetKikakuMeishoClac()
        {
            // Loads names for both master and buken data using bukenBase. A null result fails, but
            // an empty collection counts as success.
            this.kikakuNmInf = await DataLoader.GetKikakuNmInf(this.kamokuCdKbn, this.bukenBase, FnCommonConstant.MASTER_KETSUGO_KBN.MasterAndBuken);

            if (this.kikakuNmInf == null)
            {
                return false;
            }

            return true;
        }
    }
}

/*
 * Prepares the window at startup: master data is loaded first, then default search conditions are
 * set and the edit data is loaded with them. Master data comes from five sequential lookups whose
 * results fill the view model's selection lists and the commonOptionInfo and naigaiKubunList
 * fields. startAsync depends on that order, because the default kamoku code is read from
 * commonOptionInfo, which loadMasterData assigns. A false from either load stops startup with
 * false.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;

using IG_CLIENT_CUSTOM;

using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using PRINELIX.Utility;

using SOLREMEX.Constant;
using static SOLREMEX.Constant.FnCommonConstant;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.ViewEnum;
using SOLREMEX.Modeler;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// F010_004_KaibetsuSuryo.xaml の相互作用ロジック
    /// </summary>
    public partial class F010_004_KaibetsuSuryo : KXamRibbonWindow
    {
        /// <summary>画面起動時確認処理を行います。</summary>
        private async System.Threading.Tasks.Task<bool> startAsync()
        {
            if ((await loadMasterData()) == false) return false;

            vmTateguKaibetsuSuryo.BrimenixTypeKubun = F010_BRIMENIX_TYPE_KUBUN.OUTER_FRAME;
            vmTateguKaibetsuSuryo.NaigaiKubun = F010_NAIGAI_KUBUN.ALL;
            // The finishing and shukei conditions start as null, while the kamoku condition takes
            // COM_SHUKEI_KAMOKU_CD_KBN_1 from the freshly loaded common options.
            searchShiageKubun = null;
            searchKamokuCode = commonOptionInfo.COM_SHUKEI_KAMOKU_CD_KBN_1;
            searchShukeiCode = null;

            if ((await loadEditData(vmTateguKaibetsuSuryo.BrimenixTypeKubun,
                                    vmTateguKaibetsuSuryo.NaigaiKubun,
                                    searchShiageKubun,
                                    searchKamokuCode,
                                    searchShukeiCode)) == false) return false;
            return true;
        }

        /// <summary>マスターデータを読み込みます。</summary>
        private async System.Threading.Tasks.Task<bool> loadMasterData()
        {
            var commonOptionInfo = await DataLoader.GetComOptionInf(null);
            var shiageKbnSeteiInf = await DataLoader.GetShiageKbnSeteiInf(null);
            var kamokuNameInfList = await DataLoader.GetKamokuNmInf(null, MASTER_KETSUGO_KBN.CHOSEI);
            var shukeiNameInfList = await DataLoader.GetShukeiNmInf(null, MASTER_KETSUGO_KBN.CHOSEI);
            var naigaiKubunInfList = await HanyoMeishoUtility.Instance.GetNaigaiNGK();

            // If any lookup returned null, nothing below is assigned, so the fields and view model
            // lists keep their previous values.
            if (commonOptionInfo == null
                || shiageKbnSeteiInf == null
                || kamokuNameInfList == null
                || shukeiNameInfList == null
                || naigaiKubunInfList == null) return false;

            this.commonOptionInfo = commonOptionInfo;
            this.naigaiKubunList = naigaiKubunInfList;

            vmTateguKaibetsuSuryo.ShiageKubunList = new ObservableCollection<UdtShiageKbnSeteiInf>(shiageKbnSeteiInf.InsertBlankAtTop());
            // This list is built before the undefined kamoku entry is appended below, so it holds
            // that entry only if the master data already did.
            vmTateguKaibetsuSuryo.HontaiKamokuList = new ObservableCollection<UdtMstKamokuNmInf>(
                TateguLandaniaModeler.MakeKamokuListUseHontai(kamokuNameInfList, commonOptionInfo).InsertBlankAtTop());
            // The undefined entry is added only when its code is missing, so the list never gets a
            // duplicate of it; KamokuNameList receives this same list object, with no blank row
            // inserted.
            if (!kamokuNameInfList.Any(x => x.KAMOKU_CD_KBN == KAMOKU_CODE_UNDEFINED))
            {
                kamokuNameInfList.Add(new UdtMstKamokuNmInf
                {
                    KAMOKU_CD_KBN = KAMOKU_CODE_UNDEFINED,
                    KAMOKU_NM = Display.TXT_KAMOKU_999
                });
            }
            vmTateguKaibetsuSuryo.KamokuNameList = kamokuNameInfList;
            vmTateguKaibetsuSuryo.ShukeiNameList = new ObservableCollection<UdtMstShukeiNmInf>(shukeiNameInfList.InsertBlankAtTop());

            return true;
        }
    }
}

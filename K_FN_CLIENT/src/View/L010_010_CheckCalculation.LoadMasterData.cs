/*
 * Loads the master and option data that the check-calculation screen needs into shared static
 * fields, and asks the check-calculation service to create dummy data. LoadMasterDataAsync builds
 * the query object first, then awaits each load in a fixed sequence with that object.
 * CreateDummyLandaniaDataAsync sends the same stored query, and turns the service status and reply
 * into a three-way result.
 */
using _IG = Infragistics.Windows.DataPresenter;
using _IT = Infragistics.Windows.Themes;
using OUti = SOLREMEX.Utility;
using OK_CAD = K_FN_CLIENT.CAD;
using System;
using System.Threading.Tasks;
using K_FN_CLIENT.Utility;
using BRATEFEN.Utility;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using K_FN_CLIENT.CAD;
using K_FN_CLIENT.Resource;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using System.Windows;
using System.Windows.Controls;
using SOLREMEX.DataObject.ViewModel;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// L010_010_CheckCalculation.xaml の相互作用ロジック
    /// </summary>
    public partial class L010_010_CheckCalculation
    {
        /// <summary>
        /// Returns false at the first load that yields null, and fields assigned before that point
        /// keep their new values. Returns true only after every checked load succeeded.
        /// </summary>
        private static async Task<bool> LoadMasterDataAsync()
        {
            var result = default(bool);

            // Built first because every later request in this method takes it, and
            // CreateDummyLandaniaDataAsync also sends the value stored here.
            queryBukenBase = getQueryBukenBase();
            comOption = await Utility.DataLoader.GetComOptionInf(queryBukenBase);
            if (comOption == null)
            {
                return result;
            }

            calcOption = await Utility.DataLoader.GetCalcOptionInf(queryBukenBase, FnCommonConstant.CAL_OPTION_SHORI_KBN.FNK_100);
            if (calcOption == null)
            {
                return result;
            }

            brimenixList = await Utility.DataLoader.GetBrimenix(queryBukenBase);
            if (brimenixList == null)
            {
                return result;
            }

            typeList = await Utility.DataLoader.GetGaiyo3TypeInf(queryBukenBase);
            if (typeList == null)
            {
                return result;
            }

            taniList = await Utility.DataLoader.GetTaniInf(queryBukenBase, false);
            if (taniList == null)
            {
                return result;
            }

            shiageKbnSetei = await Utility.DataLoader.GetShiageKbnSeteiInf(queryBukenBase);
            if (shiageKbnSetei == null)
            {
                return result;
            }

            saimokuNaigaiKbn = await Utility.HanyoMeishoUtility.Instance.GetSaimokuNGZN();
            if (saimokuNaigaiKbn == null)
            {
                return result;
            }

            shiageKbnNmInf = await Utility.DataLoader.GetShiageKbnNmInf(queryBukenBase, FnCommonConstant.MASTER_KETSUGO_KBN.FNK_SEG);
            if (shiageKbnNmInf == null)
            {
                return result;
            }

            autoEnzanInf = await Utility.DataLoader.GetAutoEnzanInf(queryBukenBase);
            if (autoEnzanInf == null)
            {
                return result;
            }

            hanyoNaigai = await Utility.HanyoMeishoUtility.Instance.GetNaigaiNGZ();
            if (hanyoNaigai == null)
            {
                return result;
            }

            hanyoData = await Utility.HanyoMeishoUtility.Instance.GetDataShikibetsuNm();
            if (hanyoData == null)
            {
                return result;
            }

            // comOption is known to be non-null at this point, so only a null flag value falls
            // back to false.
            calcOptionKaibetsuShukei = comOption?.COM_BRIMENIX_SHIJI_FLG ?? false;

            tateguKaibetsu = readCalcOption();
            calcOptionKobaiKeta = readKobaiKetasu();
            buiCategoryRangeInf = CalcOptionUtility.GetBuiShukeiCodeConditonList(calcOption);
            // Unlike the loads above, a null result here does not make the method fail.
            mstErrorFile = await Utility.DataLoader.GetErrorFileList();
            result = true;

            return result;
        }

        /// <summary>
        /// Returns null when the service status is not FNK_000, after warning the user. Otherwise
        /// it returns whether the service's integer reply was exactly 0.
        /// </summary>
        private static async Task<bool?> CreateDummyLandaniaDataAsync()
        {
            var query = KHttpClient.Instance;
            var response = await query.SendAbsoluteRequestAsync("L010_CheckCalc.svc/CreateDummyLandaniaData", queryBukenBase);
            var status = ServiceUtility.GetStatus(response);

            if (status.ToEnum<ServiceStatusConstant.L010_PRE_CALCULATING_PROCESS>() != ServiceStatusConstant.L010_PRE_CALCULATING_PROCESS.FNK_000)
            {
                // Invoke runs the message box on the UI thread, because the code after the await
                // may not be on that thread.
                Application.Current.Dispatcher.Invoke(() => MessageBox.Show(Message.EZ999_004, string.Empty, MessageBoxButton.OK, MessageBoxImage.Exclamation));
                return null;
            }
            var responseValue = ServiceUtility.GetResponseObject<int?>(response);
            // For example, a reply of 0 gives true, while a reply of 3 or no value gives false.
            return responseValue.HasValue && responseValue == 0;
        }
    }
}

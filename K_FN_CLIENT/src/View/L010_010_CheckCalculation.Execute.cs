/*
 * Runs the check calculation for the selected project. It loads master data, shows a progress
 * window, then runs pre-processing, a check against temporary dummy data, an aggregation check and
 * the aggregation itself, and finally records a calculation status on the server. The stages share
 * state through static properties, which initialize clears before and after each run. Each stage
 * returns a three-state result: null means success, false means failure, and true means check
 * errors were found. A cancel request from the progress window cancels tokenSource; stages that
 * check the token then throw OperationCanceledException, which Execute turns into a CANCEL status.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using System.Windows;

using K_FN_CLIENT.Utility;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.ViewEnum;
using ZENRARIA.Constant;
using System.IO;
using System.Runtime.Serialization.Json;
using Infragistics.Calculations.Engine;
using Infragistics.Windows.DataPresenter.Events;
namespace K_FN_CLIENT.View
{
    public partial class L010_010_CheckCalculation
    {
        #region 定数

        private static Z670_001_PrintProgress progress { get; set; }
        private static C010_001_ProcessMenu processMenu { get; set; }
        private static WsQueryBukenBase queryBukenBase { get; set; }
        private static UdtMstComOptionInf comOption { get; set; }
        private static IEnumerable<UdtMstCalcOptionInf> calcOption { get; set; }
        private static IEnumerable<VmCodeNamePair<String, String>> brimenixList { get; set; }
        private static IEnumerable<UdtGaiyo3TypeInf> typeList { get; set; }
        private static IEnumerable<UdtMstTaniInf> taniList { get; set; }
        private static Boolean calcOptionKaibetsuShukei { get; set; }
        private static Int32 calcOptionKobaiKeta { get; set; }
        private static IEnumerable<UdtShiageKbnSeteiInf> shiageKbnSetei { get; set; }
        private static IEnumerable<UdtMstHanyoNmInf> saimokuNaigaiKbn { get; set; }
        private static IEnumerable<UdtMstShiageKbnNmInf> shiageKbnNmInf { get; set; }
        private static Dictionary<FnCommonConstant.BUI_SHUKEI_BUNRUI, DObjBuiShukeiCodeRange> buiCategoryRangeInf { get; set; }
        private static IEnumerable<UdtMstAutoEnzanInf> autoEnzanInf { get; set; }
        /// <summary>
        /// Starts as null. Execute creates a fresh list for each run, and initialize sets it back
        /// to null.
        /// </summary>
        private static List<UdtProofErrorInf> errorList { get; set; } = null;
        private static IEnumerable<UdtMstHanyoNmInf> hanyoData { get; set; }
        private static IEnumerable<UdtMstHanyoNmInf> hanyoNaigai { get; set; }
        private static int methodNum { get; set; }
        private static Boolean tateguKaibetsu { get; set; }
        private static Boolean suspendedThread { get; set; }
        /// <summary>
        /// Starts unsignaled. Execute replaces it with a signaled event for each run and disposes
        /// it in the finally block.
        /// </summary>
        private static ManualResetEvent resetEvent { get; set; } = new ManualResetEvent(false);
        private static CancellationTokenSource tokenSource { get; set; }
        private static IEnumerable<UdtMstErrInf> mstErrorFile { get; set; }
        public static Boolean CheckZoGenFlag { get; set; }
        private static bool costbimFlg {

            get;
            set;
        }
        /// <summary>
        /// チェック計算実行
        /// </summary>
        /// <param name="pmProcessMenu">処理メニュー</param>
        /// <param name="pmShoriKbn">呼出し処理区分</param>
        /// <param name="costbim">コストBIM連携フラグ</param>
        /// <returns>null:正常終了／false:失敗／true:チェックエラーあり</returns>
        public static async Task<bool?> Execute(C010_001_ProcessMenu pmProcessMenu, L010_YOBIDASI_KBN pmShoriKbn, bool costbim = false)
        {
            // Clears whatever the previous run left behind before the new run's state is assigned.
            initialize();

            processMenu = pmProcessMenu;
            costbimFlg = costbim;
            // Must come after initialize, which sets errorList back to null.
            errorList = new List<UdtProofErrorInf>();
            CheckZoGenFlag = false;

            // マスタ情報取得
            if (!await LoadMasterDataAsync())
            {
                // This return sits outside the try block, so none of the finally cleanup runs. The
                // menu has not been disabled yet and no progress window or token exists.
                MessageBox.Show(Resource.Message.EZ999_008, string.Empty, MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }

            // 中止用
            suspendedThread = false;
            tokenSource = new CancellationTokenSource();
            // Created signaled, so anything waiting on the event passes until it is reset.
            resetEvent = new ManualResetEvent(true);

            // 進捗画面（前処理１、チェック７、集計チェック３、集計４（階科目別集計ありは５））
            methodNum = comOption.COM_BRIMENIX_KMK_SHU_UMU_FLG == true ? 16 : 15;
            progress = new Z670_001_PrintProgress();
            progress.Configure(processMenu, methodNum, string.Empty, null, progressCancelProcess, null, Resource.Message.QL010_001, null);
            // For a cost BIM link the window is configured but never shown. It still exists, so
            // progress.Quit in the finally block is always valid.
            if (costbimFlg == false)
            {
                progress.Show();
            }

            // Disables the menu so the user cannot start another action during the run. The
            // finally block re-enables it on every path through the try.
            processMenu.IsEnabled = false;
            try
            {
                return await process();
            }
            catch (OperationCanceledException)
            {
                // 処理中止（Esc）の場合は何もせず終了
                await updateFileInf(CALC_STATUS.CANCEL);
                return false;
            }
            finally
            {
                // Releases the window, event and token and sets each to null. This means
                // progressCancelProcess does nothing after the run ends, and the master data is
                // cleared again.
                progress.Quit();
                progress = null;
                resetEvent.Dispose();
                resetEvent = null;
                tokenSource.Dispose();
                tokenSource = null;
                initialize();
                processMenu.IsEnabled = true;
            }
        }

        /// <summary>
        /// Called by the progress window when Esc is pressed. The null check covers presses that
        /// arrive when no run is active.
        /// </summary>
        private static void progressCancelProcess()
        {
            // 計算中止（Esc buttonが押下された場合）
            if (tokenSource != null)
            {
                tokenSource.Cancel();
            }
        }

        private static void initialize()
        {
            counter = 0;
            queryBukenBase = null;
            comOption = null;
            calcOption = null;
            brimenixList = null;
            typeList = null;
            taniList = null;
            errorList = null;
            autoEnzanInf = null;
            buiCategoryRangeInf = null;
            hanyoData = null;
            hanyoNaigai = null;
            mstErrorFile = null;
        }

        /// <summary>
        /// チェック計算処理（前処理、チェック、集計）
        /// </summary>
        /// <returns>null:正常終了／false:失敗／true:チェックエラーあり</returns>
        private static async Task<bool?> process()
        {
            // 計算前処理（計算初期化を含む）
            if (!await preCalculatingProcess())
            {
                return false;
            }

            // Aggregation runs only when the check returns null (no errors). A false or true
            // result skips it.
            var result = await checkClient();
            if (result == null)
            {
                result = await calculate();
            }

            // True from either stage marks the file as ERROR. If that update fails, false replaces
            // true.
            if (result == true)
            {
                // チェックエラーあり
                if (!await updateFileInf(CALC_STATUS.ERROR))
                {
                    return false;
                }
            }

            return result;
        }

        private static async Task<bool?> buibetsuShukei()
        {
            // Maps the aggregation result: true stays true, and false becomes null.
            return await BuibetsuShukeiAsync() ? (bool?)true : null;
        }

        private static async Task<bool?> kamokubetsuShukei(L010_YOBIDASI_KBN kbn)
        {
            // When kbn is BRIMENIX_KAMOKU_SHUKEI or the common option flag is true, the
            // floor-by-floor step runs first. If it returns false, the method returns null and
            // KamokubetsuShukeiAsync never runs.
            if (kbn == L010_YOBIDASI_KBN.BRIMENIX_KAMOKU_SHUKEI || comOption.COM_BRIMENIX_KMK_SHU_UMU_FLG == true)
            {
                if (!await KaibetsuKamokubetsuShukeiAsync())
                {
                    return null;
                }
            }

            return await KamokubetsuShukeiAsync() ? (bool?)true : null;
        }

        /// <summary>
        /// チェック（ダミー積上データを作成してチェックし、チェック後に削除する）
        /// </summary>
        /// <returns>null:エラーなし／false:失敗／true:チェックエラーあり</returns>
        private static async Task<bool?> checkClient()
        {
            // Throws OperationCanceledException if the user cancelled; Execute catches it.
            tokenSource.Token.ThrowIfCancellationRequested();

            // A null result from creating the dummy data counts as failure.
            if (await CreateDummyLandaniaDataAsync() == null)
            {
                return false;
            }

            var result = await callCheck();

            // The dummy data is deleted even when the check found errors. A failed deletion
            // replaces the check result with false.
            if (!await deleteDummyLandaniaObject())
            {
                return false;
            }

            return result;
        }

        /// <summary>
        /// 計算実行（集計チェック、集計データ作成、計算状況更新）
        /// </summary>
        /// <returns>null:正常終了／false:失敗／true:チェックエラーあり</returns>
        private static async Task<Nullable<bool>> calculate()
        {
            // A non-null result (false or true) from the aggregation check is returned as is, and
            // the aggregation is skipped.
            var result = await callShukeiCheck();
            if (result != null)
            {
                return result;
            }

            if (!await callShukei())
            {
                return false;
            }

            // Records END status. Returns null when the update succeeds and false when it fails.
            return await updateFileInf(CALC_STATUS.END) ? null : (bool?)false;
        }
        private static Boolean readCalcOption()
        {
            // Reads the boolean option identified by SHORI_MENU and 3 from the loaded calcOption
            // list.
            return CalcOptionUtility.GetBoolean(calcOption, SHORI_MENU, 3);
        }

        private static Int32 readKobaiKetasu()
        {
            return CalcOptionUtility.GetKobaiKeisuKeta(calcOption);
        }

        private static WsQueryBukenBase getQueryBukenBase()
        {
            var userInfo = DObjClientUserInfo.Instance;
            // Built from the user-info singleton's selected project, so a project must already be
            // selected.
            return new WsQueryBukenBase
            {
                BukenName = userInfo.SelectedBuken.BUKEN_NM,
                DBConnection = userInfo.DBConnection,
                SystemUserName = userInfo.SelectedBuken.USER_NM,
            };
        }

        /// <summary>
        /// The comOption parameter hides the static property of the same name. Connection details
        /// come from queryBukenBase, which must already be set.
        /// </summary>
        private static async Task<bool> updateGaiyo1Inf(UdtGaiyo1Inf gaiyo1, UdtMstComOptionInf comOption)
        {
            var inf = new WsGaiyo1Inf();

            // 値をセットする
            inf.DBConnection = queryBukenBase.DBConnection;
            inf.SystemUserName = queryBukenBase.SystemUserName;
            inf.BukenName = queryBukenBase.BukenName;
            inf.Gaiyo1Inf = gaiyo1;
            inf.UdtMstComOptionInf = comOption;

            // 概要1情報更新
            var response = await BRATEFEN.Utility.KHttpClient.Instance.SendAbsoluteRequestAsync<WsGaiyo1Inf>("D010_Gaiyo.svc/UpdateGaiyo1Inf", inf);
            // Returns true only when the returned status converts to D010_UPDATE_GAIYO1_INF.GOOD.
            string strStatus = BRATEFEN.Utility.ServiceUtility.GetStatus(response);
            return strStatus.ToEnum<ServiceStatusConstant.D010_UPDATE_GAIYO1_INF>() == ServiceStatusConstant.D010_UPDATE_GAIYO1_INF.GOOD;
        }

        #endregion
    }
}

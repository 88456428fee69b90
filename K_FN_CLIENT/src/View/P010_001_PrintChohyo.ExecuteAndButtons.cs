/*
 * Hosts the print-settings window's launch, close and button logic. Execute runs an environment
 * check that takes a lock, initializes the window and shows it modally. Closing validates, saves
 * the settings, releases the lock and then closes again. The two print buttons share the same
 * validate-then-save sequence before dispatching output by OUTPUT_KBN; the second first narrows
 * and reorders a separate list through a further dialog.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Forms;
using RALVELOR;
using SOLREMEX.Constant;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;

namespace K_FN_CLIENT.View
{
    public partial class P010_001_PrintChohyo : IG_CLIENT_CUSTOM.KXamRibbonWindow
    {
        /// <summary>
        /// Returns null without showing anything when the lock check or Initialize fails; otherwise
        /// ShowDialog blocks until the window is closed and the closed window is returned.
        /// </summary>
        public static async Task<P010_001_PrintChohyo> Execute(C010_001_ProcessMenu processMenu)
        {
            // Takes the lock with LOCK; it is released with UNLOCK in McFormClosing only after the
            // settings are saved successfully.
            if (!await PreEnvironmentCheck(FnCommonConstant.EXCUSION_KBN.EXCUSION_GR, FnCommonConstant.LOCK_KBN.LOCK))
            {
                return null;
            }

            var wind = new P010_001_PrintChohyo() { processMenu = processMenu };
            if (!await wind.Initialize())
            {
                return null;
            }

            wind.ShowDialog();

            return wind;
        }

        /// <summary>
        /// 印刷設定の保存が終わり、閉じてよい場合はtrue
        /// </summary>
        private bool canClosing;

        /// <summary>
        /// Runs twice on a successful close: the first pass cancels, saves and calls Close(), and
        /// that nested call re-enters here and returns at once because canClosing is set.
        /// </summary>
        private async void McFormClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (canClosing)
            {
                return;
            }

            // itemCheck(true) differs from the buttons' itemCheck(false); a failed check keeps the
            // window open.
            if (!itemCheck(true))
            {
                e.Cancel = true;
                return;
            }

            //各アイテムの値を保持する
            var param = new WsPrintInf();

            param.DBConnection = DObjClientUserInfo.Instance.DBConnection;
            param.BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM;
            param.PrinfInf = printInf;
            param.PrintJunSeteiInf = printJunSeteiInf;
            param.IshikiPrintJunSeteiInf = ishikiPrintJunSeteiInf;
            // The close path is the only place shown that includes calcOption in the saved
            // parameters.
            param.CalcOptionInf = calcOption;

            // 保存が終わるまで閉じる処理を保留する
            e.Cancel = true;
            if (! await WritePrintInf(param))
            {
                e.Cancel = true;
                return;
            }

            // Releases the lock taken in Execute; its result is ignored, so closing continues
            // either way.
            await PreEnvironmentCheck(FnCommonConstant.EXCUSION_KBN.EXCUSION_GR, FnCommonConstant.LOCK_KBN.UNLOCK);
            // 保存できたので閉じ直す（表示中の画面が閉じるのを止めた場合、次に閉じるときも保存する）
            canClosing = true;
            Close();
            // Reset so that if the Close() above is cancelled elsewhere and the window stays open,
            // the next close attempt saves again.
            canClosing = false;
        }

        /// <summary>
        /// Each of the three reference buttons fills a different group of comparison fields in
        /// printInf. For example, "bukenSelect2" gives slot 2 and fills the BRIMENIX_* fields. An
        /// unrecognized name leaves the slot null, so the dialog still opens but its result is
        /// discarded.
        /// </summary>
        private async void buttonTab1OtherBukenSansho(object sender, RoutedEventArgs e)
        {
            int? bukenSansho = null;
            switch (((KButton)sender).Name)
            {
                case "bukenSelect1":
                    bukenSansho = 1;
                    break;
                case "bukenSelect2":
                    bukenSansho = 2;
                    break;
                case "bukenSelect3":
                    bukenSansho = 3;
                    break;
                default:
                    break;
            }

            // Only the first selected entry is used; null means nothing was chosen and printInf is
            // left unchanged.
            var wsQueryBukenBase = (await G100_007_OtherBukenSansho.Execute(this, bukenBase, G100_007_OtherBukenSansho.MODE.NORMAL)).FirstOrDefault();
            if (wsQueryBukenBase == null)
            {
                return;
            }

            switch (bukenSansho)
            {
                case 1:
                    // The selected object is kept in a field as well as copied as name, instance,
                    // SQL user and password into printInf, so the saved settings carry the
                    // connection details.
                    kamokuShukeiOtherBukenBase = wsQueryBukenBase;
                    printInf.KMK_SHU_CMP_BKN_NM = wsQueryBukenBase.BukenName;
                    printInf.KMK_SHU_CMP_BKN_INSTANCE = wsQueryBukenBase.DBConnection.InstanceName;
                    printInf.KMK_SHU_CMP_BKN_SQL_USER = wsQueryBukenBase.DBConnection.UserName;
                    printInf.KMK_SHU_CMP_BKN_PASSWORD = wsQueryBukenBase.DBConnection.Password;
                    break;
                case 2:
                    brimenixKamokuShukeiOtherBukenBase = wsQueryBukenBase;
                    printInf.BRIMENIX_SHU_CMP_BKN_NM = wsQueryBukenBase.BukenName;
                    printInf.BRIMENIX_SHU_CMP_BKN_INSTANCE = wsQueryBukenBase.DBConnection.InstanceName;
                    printInf.BRIMENIX_SHU_CMP_BKN_SQL_USER = wsQueryBukenBase.DBConnection.UserName;
                    printInf.BRIMENIX_SHU_CMP_BKN_PASSWORD = wsQueryBukenBase.DBConnection.Password;
                    break;
                case 3:
                    buiShukeiOtherBukenBase = wsQueryBukenBase;
                    printInf.BUI_SHU_CMP_BKN_NM = wsQueryBukenBase.BukenName;
                    printInf.BUI_SHU_CMP_BKN_INSTANCE = wsQueryBukenBase.DBConnection.InstanceName;
                    printInf.BUI_SHU_CMP_BKN_SQL_USER = wsQueryBukenBase.DBConnection.UserName;
                    printInf.BUI_SHU_CMP_BKN_PASSWORD = wsQueryBukenBase.DBConnection.Password;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Static predicates and selectors over UdtMstHanyoNmInf rows. The predicates compare
        /// HANYO_MEISHO_KBN with 2, 3 or 4, or test that it is not 4. The selectors return
        /// HANYO_NM.
        /// </summary>
        private static bool NaibuJoken(UdtMstHanyoNmInf x) => x.HANYO_MEISHO_KBN == 2;
        private static string NaibuKyotuKoking(UdtMstHanyoNmInf x) => x.HANYO_NM;
        private static bool NaibuKyotu(UdtMstHanyoNmInf x) => x.HANYO_MEISHO_KBN == 4;
        private static string NaibuKyotuMasutaKoking(UdtMstHanyoNmInf x) => x.HANYO_NM;

        private static bool ChohyoKakusho(UdtMstHanyoNmInf x) => (x.HANYO_MEISHO_KBN == 2);
        private static bool ChokakuNaibuKyotu(UdtMstHanyoNmInf x) => (x.HANYO_MEISHO_KBN != 4);

        private static bool SaiboNaibuJoken(UdtMstHanyoNmInf x) => x.HANYO_MEISHO_KBN == 3;
        private static string SaiboClassKokingu(UdtMstHanyoNmInf x) => x.HANYO_NM;
        private static bool SaiboClassNaibuKyotu(UdtMstHanyoNmInf x) => (x.HANYO_MEISHO_KBN == 4);
        private static string SaiboClassKikakuCode(UdtMstHanyoNmInf x) => x.HANYO_NM;
        private static bool SaiboClassKikakuNaibuJoken(UdtMstHanyoNmInf x) => (x.HANYO_MEISHO_KBN == 3);
        private static bool SaiboClassKikakuCodeTokyuNaibu(UdtMstHanyoNmInf x) => (x.HANYO_MEISHO_KBN != 4);

        /// <summary>
        /// Predicates on OPT_CD (1 or 2) paired with selectors; both selectors return OPT_VALUE_1.
        /// </summary>
        private static bool ItemOPT_CDis1(UdtMstCalcOptionInf item) => item.OPT_CD == 1;
        private static string ItemOPT_VALUE_1(UdtMstCalcOptionInf item) => item.OPT_VALUE_1;

        private static bool ItemOPT_CDis2(UdtMstCalcOptionInf item) => item.OPT_CD == 2;
        private static string ItemOPT_VALUE_2(UdtMstCalcOptionInf item) => item.OPT_VALUE_1;

        private static string bukenName(UdtGaiyo1Inf item) => item.KOJI_NM;
        private static int? targetItem(UdtPrintJunSeteiInf x) => x.INSATSU_JUN;

        /// <summary>
        /// Validates, saves the current settings, then produces output for every report. The
        /// finally block re-enables the window even when the connection check or the save fails and
        /// the method returns early.
        /// </summary>
        private async void buttonOnClick1(object sender, RoutedEventArgs e)
        {
            if (!itemCheck(false))
            {
                return;
            }

            //同時に他の要素を操作を受け付けないようにする
            IsEnabled = false;

            try
            {
                // Stops before saving when the comparison connection check fails.
                if (!await checkCompareBukenConnection())
                {
                    return;
                }

                var param = new WsPrintInf();

                param.DBConnection = DObjClientUserInfo.Instance.DBConnection;
                param.BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM;
                param.PrinfInf = printInf;
                param.PrintJunSeteiInf = printJunSeteiInf;
                param.IshikiPrintJunSeteiInf = ishikiPrintJunSeteiInf;

                if (! await WritePrintInf(param))
                {
                    return;
                }
            }
            finally
            {
                IsEnabled = true;
            }

            // OUTPUT_KBN 1 goes to Excel, 2 to printing, and 3 or 4 to export. Any other value
            // saves the settings but produces no output.
            if (printInf.OUTPUT_KBN == 1)
            {
                GoPrintExcel(false);
            }
            else if (printInf.OUTPUT_KBN == 2)
            {
                AllChohyoPrint(false);
            }
            else if ((printInf.OUTPUT_KBN == 3) || (printInf.OUTPUT_KBN == 4))
            {
                AllChohyoExport(false);
            }

        }

        /// <summary>
        /// Same validate-and-save sequence as buttonOnClick1. It then opens the order dialog and
        /// passes true to the output methods.
        /// </summary>
        private async void buttonIshikiChohyo(object sender, RoutedEventArgs e)
        {
            //印刷項目チェックする
            if (!itemCheck(false))
            {
                return;
            }

            //同時に他の要素を操作を受け付けないようにする
            IsEnabled = false;

            try
            {
                if (!await checkCompareBukenConnection())
                {
                    return;
                }

                var param = new WsPrintInf();

                param.DBConnection = DObjClientUserInfo.Instance.DBConnection;
                param.BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM;
                param.PrinfInf = printInf;
                param.PrintJunSeteiInf = printJunSeteiInf;
                param.IshikiPrintJunSeteiInf = ishikiPrintJunSeteiInf;

                if (!await WritePrintInf(param))
                {
                    return;
                }
            }
            finally
            {
                IsEnabled = true;
            }

            //意識向け帳票のみ
            var targetInf = targetPrintJunSeteiInf(ishikiPrintJunSeteiInf);
            // Replaces the field with the filtered list, so the narrowed list stays in the field
            // after this method returns.
            ishikiPrintJunSeteiInf = targetInf;

            // calcOption and ishikiPrintJunSeteiInf are passed by ref, so the dialog can replace
            // them. A false result ends the method after the save but before any output.
            if (!P010_002_PrintOrderChouhyouIshiki.Execute(this, printInf, kaibetsuKamokubetuTitle, ref calcOption, ref ishikiPrintJunSeteiInf))
            {
                return;
            }

            if (printInf.OUTPUT_KBN == 1)
            {
                GoPrintExcel(true);
            }
            else if (printInf.OUTPUT_KBN == 2)
            {
                AllChohyoPrint(true);
            }
            else if ((printInf.OUTPUT_KBN == 3) || (printInf.OUTPUT_KBN == 4))
            {
                AllChohyoExport(true);
            }
        }
    }
}

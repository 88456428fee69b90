/*
 * Loads and saves print-output settings for one set of query conditions held in the bukenBase
 * field. Each read posts bukenBase to its own P010_PrintChohyo.svc endpoint through the shared
 * KHttpClient and checks the returned status. On success the read stores the payload in a window
 * field (shukeihyoInf, kamokuKagamiList, kamokuBrimenixKagamiList, printInf or printJunSeteiInf)
 * and returns true. On an NG status it returns false before that field is assigned. bukenBase must
 * be set before any call, and ReadPrintJunSetei also relies on chohyoMeisho already holding the
 * report names. WritePrintInf sends edited settings back and, on success, flips printInf.UPDATE_CD
 * from "I" to "U".
 */
using GrapeCity.Win.Editors;
using GrapeCity.Win.MultiRow;
using IG_CLIENT_CUSTOM;
using GALBELOR.Utility;
using K_FN_CLIENT.Resource;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using BRATEFEN.Utility;
using ZENRARIA.Utility;
using DRAROVO;
using RALRARIX;
using Microsoft.VisualBasic.FileIO;
using Microsoft.Win32;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Timers;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using FnC = SOLREMEX.Constant.FnCommonConstant;
using UdtKamokuBrimenixKagamiInf = JALNOLIO.DataObject.UserDataType.FN.UdtKamokuBrimenixKagamiInf;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// P010_001_PrintChohyo.xaml の相互作用ロジック
    /// </summary>
    public partial class P010_001_PrintChohyo : KXamRibbonWindow
    {
        /// <summary>
        /// 帳票出力指示部屋開リスト取得
        /// </summary>
        /// <returns>画面表示データ</returns>
        private async Task<bool> ReadChoHyoOutputShijHeyaBrimenixList()
        {
            var srv = KHttpClient.Instance;
            var response = await srv.SendAbsoluteRequestAsync<WsQueryBukenBase>($"P010_PrintChohyo.svc/ReadChoHyoOutputShijHeyaBrimenixList", bukenBase);

            var status = ServiceUtility.GetStatus(response);
            if (status.ToEnum<ServiceStatusConstant.P010_PRINT_CHOHYO_READ_CHOHYO_OUTPUT_SHIJI_HEYA_BRIMENIX_LIST>()
                == ServiceStatusConstant.P010_PRINT_CHOHYO_READ_CHOHYO_OUTPUT_SHIJI_HEYA_BRIMENIX_LIST.NG)
            {
                // On NG the previous shukeihyoInf is left as it was; no message is shown here,
                // only false is returned.
                return false;
            }
            // The ObservableCollection constructor copies the returned sequence into a new
            // collection, which replaces the field's previous reference.
            shukeihyoInf = new ObservableCollection<UdtChoHyoOutputShijHeyaBrimenixInf>(ServiceUtility.GetResponseObject<IEnumerable<UdtChoHyoOutputShijHeyaBrimenixInf>>(response));
            return true;
        }

        /// <summary>
        /// 科目鏡リスト取得
        /// </summary>
        /// <returns>画面表示データ</returns>
        private async Task<bool> ReadKamokuKagamiList()
        {
            var srv = KHttpClient.Instance;
            var response = await srv.SendAbsoluteRequestAsync<WsQueryBukenBase>($"P010_PrintChohyo.svc/ReadKamokuKagamiList", bukenBase);

            var status = ServiceUtility.GetStatus(response);
            if (status.ToEnum<ServiceStatusConstant.P010_PRINT_CHOHYO_READ_KAMOKU_KAGAMI_LIST>()
                == ServiceStatusConstant.P010_PRINT_CHOHYO_READ_KAMOKU_KAGAMI_LIST.NG)
            {
                return false;
            }
            var result = ServiceUtility.GetResponseObject<IEnumerable<UdtKamokuKagamiInf>>(response);
            // A fresh collection is built on every successful call rather than clearing the old
            // one, so items from an earlier read never mix with new ones.
            kamokuKagamiList = new ObservableCollection<UdtKamokuKagamiInf>();
            foreach (var item in result) {
                kamokuKagamiList.Add(item);
            }
            return true;
        }

        /// <summary>
        /// 科目会鏡リスト取得
        /// </summary>
        /// <returns>画面表示データ</returns>
        private async Task<bool> ReadKamokuBrimenixKagamiList()
        {
            var srv = KHttpClient.Instance;
            var response = await srv.SendAbsoluteRequestAsync<WsQueryBukenBase>($"P010_PrintChohyo.svc/ReadKamokuBrimenixKagamiList", bukenBase);

            var status = ServiceUtility.GetStatus(response);
            if (status.ToEnum<ServiceStatusConstant.P010_PRINT_CHOHYO_READ_KAMOKU_BRIMENIX_KAGAMI_LIST>()
                == ServiceStatusConstant.P010_PRINT_CHOHYO_READ_KAMOKU_BRIMENIX_KAGAMI_LIST.NG)
            {
                return false;
            }
            var result = ServiceUtility.GetResponseObject<IEnumerable<UdtKamokuBrimenixKagamiInf>>(response);
            // Same pattern as the subject-mirror list: a new collection replaces the field, filled
            // in the order the service returned the items.
            kamokuBrimenixKagamiList = new ObservableCollection<UdtKamokuBrimenixKagamiInf>();
            foreach (var item in result)
            {
                kamokuBrimenixKagamiList.Add(item);
            }
            return true;
        }

        /// <summary>
        /// 科目集計表示サービスを呼び、表示データを取得
        /// </summary>
        /// <returns>画面表示データ</returns>
        private async Task<bool> ReadChoHyoOutputShijiList()
        {
            var srv = KHttpClient.Instance;
            var response = await srv.SendAbsoluteRequestAsync<WsQueryBukenBase>($"P010_PrintChohyo.svc/ReadChoHyoOutputShijiList", bukenBase);

            var status = ServiceUtility.GetStatus(response);
            // The status is parsed against the print-info enum, not an enum named after this
            // method, so only that enum's NG value counts as failure.
            if (status.ToEnum<ServiceStatusConstant.P010_PRINT_CHOHYO_READ_PRINT_INF>()
                == ServiceStatusConstant.P010_PRINT_CHOHYO_READ_PRINT_INF.NG)
            {
                return false;
            }
            var resPrintList = ServiceUtility.GetResponseObject<IEnumerable<UdtPrintInf>>(response);
            // Count() enumerates the result once to test for emptiness; a non-empty result means a
            // stored settings row exists for these conditions.
            if (resPrintList.Count() > 0)
            {
                // Only the first row is used; if the service returns two rows, the second is
                // ignored.
                printInf = resPrintList.Select(item => item).First();
                // UPDATE_CD is "U" when a stored row came back and "I" when defaults are built
                // below; WritePrintInf changes it to "U" after a successful write.
                printInf.UPDATE_CD = "U";
            }
            else
            {
                // Defaults for a first-time setup: OUTPUT_KBN, PAGE_POSITION, KMK_SHU_BIKO_SHIJI
                // and KMK_SHU_OUT_SU_KBN start at 1, and every flag starts false.
                printInf = new UdtPrintInf();
                printInf.UPDATE_CD = "I";
                printInf.OUTPUT_KBN = 1;
                printInf.PAGE_POSITION = 1;
                printInf.HIZUKE_PRINT_FLG = false;
                printInf.KMK_SHU_BIKO_SHIJI = 1;
                printInf.BUI_SR_FLG = false;
                printInf.BUI_SR_RG_FLG = false;
                printInf.KMK_SHU_FLG = false;
                printInf.KMK_SHU_RG_FLG = false;
                printInf.KMK_SHU_CMP_FLG = false;
                printInf.KMK_SHU_OUT_SU_KBN = 1;
                printInf.BRIMENIX_SHU_FLG = false;
                printInf.BRIMENIX_SHU_RG_FLG = false;
                printInf.BRIMENIX_SHU_CMP_FLG = false;
                printInf.BUI_SHU_FLG = false;
                printInf.BUI_SHU_RG_FLG = false;
                printInf.BUI_SHU_CMP_FLG = false;
                printInf.BUIBETSU_SHUKEI_PAGE_FLG = false;
                printInf.SAG_KEI_FLG = false;
                printInf.SAG_KEI_RG_FLG = false;
                printInf.SAG_CMP_FLG = false;
                printInf.SAG_CMP_RG_FLG = false;
                printInf.TAT_H_SHU_FLG = false;
                printInf.TAT_H_SHU_RG_FLG = false;
                printInf.TAT_H_SHU_BRIMENIX_SHIJI = false;
                printInf.TAT_SHU_FLG = false;
                printInf.TAT_SHU_RG_FLG = false;
                printInf.TAT_SHU_BRIMENIX_SHIJI = false;
                printInf.TAT_BRIMENIX_SHU_FLG = false;
                printInf.TAT_BRIMENIX_SHU_RG_FLG = false;
                printInf.TAT_KEI_FLG = false;
                printInf.TAT_KEI_RG_FLG = false;
                printInf.MOK_SHU_FLG = false;
                printInf.MOK_SHU_RG_FLG = false;
                printInf.MOK_KEI_FLG = false;
                printInf.MOK_KEI_RG_FLG = false;
                printInf.SAG_LIST_FLG = false;
                printInf.SAG_LIST_RG_FLG = false;
                printInf.SHIAGE_HYO_FLG = false;
                printInf.SAG_HYO_RG_FLG = false;
                printInf.ERR_LIST_FLG = false;
                printInf.BUI_HEYA_SHU_FLG = false;
                printInf.BUI_HEYA_SHU_SAG_KBN_SHIJI_FLG = false;
            }
            // Runs in both branches, so even a stored true for this flag is always shown as false
            // after a read.
            printInf.BUI_HEYA_SHU_FLG = false;

            return true;
        }

        /// <summary>
        /// 科目集計順序設定取得サービスを呼び、表示データを取得
        /// </summary>
        /// <returns>画面表示データ</returns>
        private async Task<bool> ReadPrintJunSetei()
        {
            var srv = KHttpClient.Instance;
            var response = await srv.SendAbsoluteRequestAsync<WsQueryBukenBase>($"P010_PrintChohyo.svc/ReadPrintJunSetei", bukenBase);

            var status = ServiceUtility.GetStatus(response);
            if (status.ToEnum<ServiceStatusConstant.P010_PRINT_CHOHYO_READ_PRINT_JUN_SETEI>()
                == ServiceStatusConstant.P010_PRINT_CHOHYO_READ_PRINT_JUN_SETEI.NG)
            {
                return false;
            }
            var inf = ServiceUtility.GetResponseObject<IEnumerable<UdtPrintJunSeteiInf>>(response);
            // The service is queried a second time when it returns fewer order rows than there are
            // report names. For example, with 10 entries in chohyoMeisho and 7 rows returned, the
            // second request is sent; with 10 rows returned, the first result is kept.
            if (inf.Count() < chohyoMeisho.Count())
            {
                // This local deliberately shadows the field. The deep copy lets BukenName be
                // cleared for the retry while this.bukenBase keeps its name for every other call.
                var bukenBase = CommonUtility.DeepCopy(this.bukenBase);
                bukenBase.BukenName = null;
                response = await srv.SendAbsoluteRequestAsync<WsQueryBukenBase>($"P010_PrintChohyo.svc/ReadPrintJunSetei", bukenBase);
                // The retry's rows replace the first result outright, whatever their count.
                inf = ServiceUtility.GetResponseObject<IEnumerable<UdtPrintJunSeteiInf>>(response);
            }
            // The collection is built from whichever result was kept, the first response or the
            // retry.
            printJunSeteiInf = new ObservableCollection<UdtPrintJunSeteiInf>(inf);

            return true;
        }

        /// <summary>
        /// 科目集計表示設定出力サービスを呼び、保存処理
        /// </summary>
        /// <returns>画面表示データ</returns>
        private async Task<bool> WritePrintInf(WsPrintInf printInf)
        {
            var srv = KHttpClient.Instance;
            // The parameter is the web-service wrapper, not the UdtPrintInf field of the same
            // name; the caller builds it from the edited settings.
            var response = await srv.SendAbsoluteRequestAsync<WsPrintInf>($"P010_PrintChohyo.svc/WritePrintInf", printInf);

            var status = ServiceUtility.GetStatus(response);

            // Enum.Parse converts the status string by member name and throws if the string
            // matches no member of the write-status enum.
            if ((ServiceStatusConstant.P010_PRINT_CHOHYO_WRITE_PRINT_INF)Enum.Parse(typeof(ServiceStatusConstant.P010_PRINT_CHOHYO_WRITE_PRINT_INF), status)
                == ServiceStatusConstant.P010_PRINT_CHOHYO_WRITE_PRINT_INF.NG)
            {
                // Unlike the read methods, which leave messaging to their callers, the save
                // reports its own failure with the common error message before returning false.
                MessageBox.Show(Message.EZ999_004, Title, MessageBoxButton.OK, MessageBoxImage.Error);
                return false;
            }
            else
            {
                // "this." is needed because the parameter shadows the field. Marking the held
                // settings as "U" means a later save of the same screen is sent as an update
                // rather than another insert.
                this.printInf.UPDATE_CD = "U";
            }
            return true;
        }

    }
}

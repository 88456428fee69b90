/*
 * Resolves a finish-category name from option defaults and runs report output on a worker thread.
 * The async method awaits the synchronous output overload inside Task.Run and records a failure in
 * a captured flag. It then closes the progress display through the UI dispatcher and disposes and
 * clears the reset event and token source.
 */
using GrapeCity.Win.MultiRow;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Editors;
using Infragistics.Windows.Editors.Events;
using Infragistics.Windows.Themes;
using K_FN_CLIENT.View;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using System;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Timers;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 帳票出力画面
    /// </summary>
    public partial class P010_007_PrintTateguShukei
    {
        /// <summary>
        /// コードを名称へ
        /// </summary>
        private string CodeToName(UdtMstComOptionInf code, string naigai)
        {
            string KbnName = string.Empty;
            // The naigai value picks the default column: "外部" uses the exterior one, "内部" and "共用"
            // share the interior one, and "雑" uses the misc one; any other value, including null,
            // returns the empty string.
            if (naigai == "外部")
            {
                // FirstOrDefault yields null when no master row matches, so the result can be null
                // rather than empty.
                KbnName = mstShiageKbnNmInf.Where(x => x.SHIAGE_KBN == code.COM_SHIAGE_DEF_GAIBU).Select(x => x.SHIAGE_KBN_NM).FirstOrDefault();
            }
            else if (naigai == "内部" || naigai == "共用")
            {
                KbnName = mstShiageKbnNmInf.Where(x => x.SHIAGE_KBN == code.COM_SHIAGE_DEF_NAIBU).Select(x => x.SHIAGE_KBN_NM).FirstOrDefault();
            }
            else if (naigai == "雑")
            {
                KbnName = mstShiageKbnNmInf.Where(x => x.SHIAGE_KBN == code.COM_SHIAGE_DEF_ZATSU).Select(x => x.SHIAGE_KBN_NM).FirstOrDefault();
            }
            return KbnName;
        }

        /// <summary>
        /// 建具集計出力
        /// </summary>
        /// <param name="owner">プレビュー画面オーナー画面</param>
        private async Task<bool> outTateguShukei(Window owner)
        {
            var outDetailRet = true;

            // Running the output in Task.Run leaves the calling UI thread free while it awaits.
            await Task.Run(() =>
            {
                // 出力処理実行
                if (!outTateguShukei())
                {
                    outDetailRet = false;
                }
                // Quit goes through the dispatcher so that it runs on the UI thread; the field is
                // cleared afterwards.
                System.Windows.Application.Current.Dispatcher.Invoke(PrintProgress.Quit);
                PrintProgress = null;

                if (resetEvent != null)
                {
                    resetEvent.Dispose();
                    resetEvent = null;
                }
                if (tokenSource != null)
                {
                    tokenSource.Dispose();
                    tokenSource = null;
                }
            });

            // This is false only when the synchronous output reported failure.
            return outDetailRet;
        }

    }
}

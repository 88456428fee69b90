/*
 * Recomputes the construction amount rollups held in vmKoji after one row's amounts change. It
 * finds the display numbers of the top-level header rows by their SHUMOKU_CD and KAMOKU_CD codes.
 * It then sums the detail rows that fall between those display numbers into their headers, and
 * adds the section totals into the grand total on display row 1. The steps run in a fixed order so
 * that every subtotal is updated before any total that reads it.
 */
using System.Windows;
using System.Windows.Controls;
using IG_CLIENT_CUSTOM;
using TELMETIA;
using TELMETIA.DataObject.ViewModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.IO.Compression;
using GrapeCity.Windows.SpreadGrid;
using System.Web;

namespace K_BH_CLIENT.View.ESCOMPASS
{
    /// <summary>
    /// 工事金額入力画面_BHの処理を記述したコードビハインドファイルです。
    /// </summary>
    public partial class C010_001_KojiKingaku : KXamRibbonWindow
    {

        /// <summary>
        /// 工事金額を再計算
        /// </summary>
        private void calcKojiKg(VmKojiKingakuSet obj)
        {
            // A row without a display number cannot be placed, so nothing is recalculated.
            if (obj.DISP_NO == null)
            {
                return;
            }
            var row = hikakuSpread.Rows[obj.DISP_NO.Value - 1];

            // Each lookup expects a matching top-level row (KAISO_NO 1). With none, FirstOrDefault
            // returns null and reading DISP_NO throws.
            var koujinuihiDispNo = vmKoji.Where(x => x.SHUMOKU_CD == "02" && x.KAMOKU_CD == SuppConstants.CST_KOJI_DETAIL_NO_0000 && x.KAISO_NO == 1).FirstOrDefault().DISP_NO.Value;
            var ameryoujiDispNo = vmKoji.Where(x => x.SHUMOKU_CD == SuppConstants.CST_KOJI_DETAIL_NO_88 && x.KAISO_NO == 1).FirstOrDefault().DISP_NO.Value;
            var kogataameryoujiDispNo = vmKoji.Where(x => x.SHUMOKU_CD == SuppConstants.CST_KOJI_DETAIL_NO_89 && x.KAISO_NO == 1).FirstOrDefault().DISP_NO.Value;
            var keihinKgRow = vmKoji.Where(x => x.SHUMOKU_CD == SuppConstants.CST_KOJI_DETAIL_NO_01 && x.KAMOKU_CD == SuppConstants.CST_KOJI_DETAIL_NO_0000 && x.KAISO_NO == 1).FirstOrDefault().DISP_NO.Value;
            var setsuDispNo = vmKoji.Where(x => x.SHUMOKU_CD == SuppConstants.CST_KOJI_DETAIL_NO_90 && x.KAMOKU_CD == SuppConstants.CST_KOJI_DETAIL_NO_0000 && x.KAISO_NO == 1).FirstOrDefault().DISP_NO.Value;
            var zejinfukumuDispNo = vmKoji.Where(x => x.SHUMOKU_CD == SuppConstants.CST_KOJI_DETAIL_NO_91 && x.KAMOKU_CD == SuppConstants.CST_KOJI_DETAIL_NO_0811 && x.KAISO_NO == 1).FirstOrDefault().DISP_NO.Value;
            var kehiDispNo = vmKoji.Where(x => x.SHUMOKU_CD == SuppConstants.CST_KOJI_DETAIL_NO_92 && x.KAMOKU_CD == SuppConstants.CST_KOJI_DETAIL_NO_0000 && x.KAISO_NO == 1).FirstOrDefault().DISP_NO.Value;
            var digDispNo = vmKoji.Where(x => x.SHUMOKU_CD == SuppConstants.CST_KOJI_DETAIL_NO_93 && x.KAMOKU_CD == SuppConstants.CST_KOJI_DETAIL_NO_0000 && x.KAISO_NO == 1).FirstOrDefault().DISP_NO.Value;
            var sonotaDispNo = vmKoji.Where(x => x.SHUMOKU_CD == SuppConstants.CST_KOJI_DETAIL_NO_98 && x.KAMOKU_CD == SuppConstants.CST_KOJI_DETAIL_NO_0000 && x.KAISO_NO == 1).FirstOrDefault().DISP_NO.Value;

            foreach (var item in vmKoji)
            {
                // This range is exclusive of the row at ameryoujiDispNo and inclusive of the row
                // at kogataameryoujiDispNo.
                if (ameryoujiDispNo < item.DISP_NO && item.DISP_NO <= kogataameryoujiDispNo)
                {
                    // Internal amount is breakdown minus external, with nulls counted as 0; for
                    // example 1000 and 300 give 700. This runs before nai is summed below, so that
                    // sum sees fresh values.
                    item.NAIBU_KG = item.UCHIWAKE_KG.GetValueOrDefault() - item.GAIBU_KG.GetValueOrDefault();
                }
            }

            // Only rows with SAIMOKU_CD 0000 strictly between the two headers are added, which
            // keeps finer detail rows from being counted twice. LINQ Sum over nullables skips
            // nulls.
            var keihi = vmKoji.Where(x => x.DISP_NO > koujinuihiDispNo && x.DISP_NO < ameryoujiDispNo && x.SAIMOKU_CD == SuppConstants.CST_KOJI_DETAIL_NO_0000).Sum(x => x.UCHIWAKE_KG);
            vmKoji.Where(x => x.DISP_NO == ameryoujiDispNo).FirstOrDefault().UCHIWAKE_KG = keihi;
            // Breakdown, external and internal amounts are each summed over the rows strictly
            // between the two headers.
            var mus = vmKoji.Where(x => x.DISP_NO > ameryoujiDispNo && x.DISP_NO < kogataameryoujiDispNo && x.SAIMOKU_CD == SuppConstants.CST_KOJI_DETAIL_NO_0000).Sum(x => x.UCHIWAKE_KG);
            var gai = vmKoji.Where(x => x.DISP_NO > ameryoujiDispNo && x.DISP_NO < kogataameryoujiDispNo && x.SAIMOKU_CD == SuppConstants.CST_KOJI_DETAIL_NO_0000).Sum(x=> x.GAIBU_KG);
            var nai = vmKoji.Where(x => x.DISP_NO > ameryoujiDispNo && x.DISP_NO < kogataameryoujiDispNo && x.SAIMOKU_CD == SuppConstants.CST_KOJI_DETAIL_NO_0000).Sum(x => x.NAIBU_KG);
            // The header row at kogataameryoujiDispNo gets these three sums. Its NAIBU_KG from the
            // loop above is replaced here.
            vmKoji.Where(x => x.DISP_NO == kogataameryoujiDispNo).FirstOrDefault().UCHIWAKE_KG = mus;

            vmKoji.Where(x => x.DISP_NO == kogataameryoujiDispNo).FirstOrDefault().GAIBU_KG = gai;
            vmKoji.Where(x => x.DISP_NO == kogataameryoujiDispNo).FirstOrDefault().NAIBU_KG = nai;

            // For example, keihi 500 and mus 300 put 800 on the koujinuihi header row.
            var kakuteiKg = keihi + mus;
            vmKoji.Where(x => x.DISP_NO == koujinuihiDispNo).FirstOrDefault().UCHIWAKE_KG = kakuteiKg;
            // Every SHUMOKU_CD 90 row except its KAMOKU_CD 0000 header, at SAIMOKU_CD 0000, is
            // added into that header.
            var setsuKg = vmKoji.Where(x => x.SHUMOKU_CD == SuppConstants.CST_KOJI_DETAIL_NO_90 && x.KAMOKU_CD != SuppConstants.CST_KOJI_DETAIL_NO_0000 && x.SAIMOKU_CD == SuppConstants.CST_KOJI_DETAIL_NO_0000).Sum(x => x.UCHIWAKE_KG);
            vmKoji.Where(x => x.DISP_NO == setsuDispNo).FirstOrDefault().UCHIWAKE_KG = setsuKg;
            // The range includes the row at digDispNo.
            var kehiKg = vmKoji.Where(x => x.DISP_NO > kehiDispNo && x.DISP_NO <= digDispNo && x.SAIMOKU_CD == SuppConstants.CST_KOJI_DETAIL_NO_0000).Sum(x => x.UCHIWAKE_KG);
            vmKoji.Where(x => x.DISP_NO == kehiDispNo).FirstOrDefault().UCHIWAKE_KG = kehiKg;
            // These two lookups take the first match at any KAISO_NO.
            var keinKgNuki = vmKoji.Where(x => x.SHUMOKU_CD == SuppConstants.CST_KOJI_DETAIL_NO_01 && x.KAMOKU_CD == SuppConstants.CST_KOJI_DETAIL_NO_0000).FirstOrDefault().UCHIWAKE_KG;
            var zeinKgNuki = vmKoji.Where(x => x.SHUMOKU_CD == SuppConstants.CST_KOJI_DETAIL_NO_91 && x.KAMOKU_CD == SuppConstants.CST_KOJI_DETAIL_NO_0811).FirstOrDefault().UCHIWAKE_KG;
            // Every row in this range is added, with no SAIMOKU_CD filter.
            var _totalKg = vmKoji.Where(x => x.DISP_NO > digDispNo && x.DISP_NO <= sonotaDispNo).Sum(x => x.UCHIWAKE_KG);
            // Nullable addition yields null if any operand is null.
            var totalKg = keinKgNuki + kakuteiKg + setsuKg + zeinKgNuki + kehiKg + _totalKg;
            // Display row 1 holds the grand total.
            vmKoji.Where(x => x.DISP_NO == 1).FirstOrDefault().UCHIWAKE_KG = totalKg;

            // Called after every rollup is written, so it reads the updated values.
            calcAll();
        }
    }
}

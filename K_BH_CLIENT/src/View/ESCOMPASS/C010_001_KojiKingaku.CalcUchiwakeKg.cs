/*
 * Rolls an edited amount row up the level hierarchy held in vmKoji, where KAISO_NO gives the
 * level. Level-3 rows total into their level-2 row (same SHUMOKU_CD and KAMOKU_CD), level-2 rows
 * total into their level-1 row (same SHUMOKU_CD), and level-1 rows total into a grand-total row,
 * after which calcAll runs. Each call updates only the parent of the edited row's own level, plus
 * the grand total when a level-1 row changed. When App.OptionCode is 26, parents also receive
 * GAIBU_KG totals with NAIBU_KG as the difference, and level-2 rows in two display-number bands
 * also total into the "88" and "89" rows.
 */
using Microsoft.CSharp.RuntimeBinder;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using GrapeCity.Windows.SpreadGrid;
using Infragistics.Controls.Editors;
using TELMETIA.DataObject.ViewModel;

namespace K_BH_CLIENT.View.ESCOMPASS
{
    /// <summary>
    /// 工事代金入力
    /// </summary>
    public partial class C010_001_KojiKingaku : IG_CLIENT_CUSTOM.KXamRibbonWindow
    {


        /// <summary>
        /// 内訳科目の値が変更された際に
        /// 関連項目に再計算
        /// </summary>
        /// <param name="obj"></param>
        private void calcUchiwakeKg(VmKojiKingakuSet obj)
        {
            // Grid上に表示されていない行（＝全件表示部分）のデータは直接VMに持っている.
            // 不変部もGridに表示しているデータでは、配列上の位置がずれるのでその調整を行うための変数
            int outL0006 = 0;
            int outP0002 = 0;
            int outP0003 = 0;

            // 内訳
            if (obj.DISP_NO == null)
            {
                // A row without a display number gets no recalculation at all, not even its own
                // NAIBU_KG.
                return;
            }

            // Gridに表示されたセルの情報で処理
            if (App.OptionCode == 26)
            {
                // スパークはＬ０００６、Ｐ００００７は前の行なのでずらす
                // 開始前材料搬入費
                var row = hikakuSpread.Rows[(int)obj.DISP_NO - 1];
                // The display numbers of the level-1 rows with SHUMOKU_CD "02", "88" and "89" are
                // band boundaries for the option-26 range totals below. In other options they stay
                // 0 and are not read.
                outL0006 =
                    (int)this.vmKoji.Where(x => x.SHUMOKU_CD == "02" && x.KAISO_NO == 1).FirstOrDefault()
                        .DISP_NO;
                // 費用額・施工会社指定諸費用合計
                outP0002 =
                    (int)this.vmKoji.Where(x => x.SHUMOKU_CD == "88" && x.KAISO_NO == 1).FirstOrDefault()
                        .DISP_NO;
                // 施工会社指定諸費用合計
                outP0003 =
                    (int)this.vmKoji.Where(x => x.SHUMOKU_CD == "89" && x.KAISO_NO == 1).FirstOrDefault()
                        .DISP_NO;

            }
            else
            {
                var row = hikakuSpread.Rows[(int)obj.DISP_NO];
            }

            // changeFlg is false only while the row's own NAIBU_KG is derived. For example,
            // UCHIWAKE_KG 150 and GAIBU_KG 30 give NAIBU_KG 120.
            this.changeFlg = false;
            // 内部
            obj.NAIBU_KG = obj.UCHIWAKE_KG - obj.GAIBU_KG;

            this.changeFlg = true;
            // 内訳科目
            if (obj.KAISO_NO == 3)
            {
                // 内訳科目の計

                decimal? outObj0 = this.vmKoji.Where(x => x.SHUMOKU_CD == obj.SHUMOKU_CD && x.KAMOKU_CD == obj.KAMOKU_CD && x.KAISO_NO == 3).Sum(x => x.UCHIWAKE_KG);
                // スパークは科目外への品目を表示する
                if (App.OptionCode == 26)
                {
                    // Sum over nullable decimals skips nulls and yields 0 when nothing matches.
                    // For example, level-3 rows with UCHIWAKE_KG 100 and 50 and GAIBU_KG 30 and 0
                    // give the parent UCHIWAKE_KG 150, GAIBU_KG 30 and NAIBU_KG 120.
                    decimal? outObj1 = this.vmKoji.Where(x => x.SHUMOKU_CD == obj.SHUMOKU_CD && x.KAMOKU_CD == obj.KAMOKU_CD && x.KAISO_NO == 3).Sum(x => x.GAIBU_KG);

                    // The parent level-2 row is looked up again for each assignment, and a missing
                    // parent leaves the totals unwritten.
                    if (this.vmKoji.Where(x => x.SHUMOKU_CD == obj.SHUMOKU_CD && x.KAMOKU_CD == obj.KAMOKU_CD && x.KAISO_NO == 2).FirstOrDefault() != null)
                    {
                        this.vmKoji.Where(x => x.SHUMOKU_CD == obj.SHUMOKU_CD && x.KAMOKU_CD == obj.KAMOKU_CD && x.KAISO_NO == 2).FirstOrDefault().UCHIWAKE_KG = outObj0;
                        this.vmKoji.Where(x => x.SHUMOKU_CD == obj.SHUMOKU_CD && x.KAMOKU_CD == obj.KAMOKU_CD && x.KAISO_NO == 2).FirstOrDefault().GAIBU_KG = outObj1;
                        this.vmKoji.Where(x => x.SHUMOKU_CD == obj.SHUMOKU_CD && x.KAMOKU_CD == obj.KAMOKU_CD && x.KAISO_NO == 2).FirstOrDefault().NAIBU_KG = outObj0 - outObj1;
                    }
                }
                else
                {
                    // This path assumes the level-2 parent exists, because FirstOrDefault returns
                    // null when no row matches.
                    this.vmKoji.Where(x => x.SHUMOKU_CD == obj.SHUMOKU_CD && x.KAMOKU_CD == obj.KAMOKU_CD && x.KAISO_NO == 2).FirstOrDefault().UCHIWAKE_KG = outObj0;
                }


            }
            // 科目
            if (obj.KAISO_NO == 2)
            {
                // 工種別の計
                decimal? outObj0 = this.vmKoji.Where(x => x.SHUMOKU_CD == obj.SHUMOKU_CD && x.KAISO_NO == 2).Sum(x => x.UCHIWAKE_KG);
                // outObj0 and outObj1 are written to the level-1 parent first and then reused for
                // the band totals, so their order of use matters.
                if (App.OptionCode == 26)
                {
                    // スパークは科目外への品目を表示する
                    decimal? outObj1 = this.vmKoji.Where(x => x.SHUMOKU_CD == obj.SHUMOKU_CD && x.KAISO_NO == 2).Sum(x => x.GAIBU_KG);

                    if (this.vmKoji.Where(x => x.SHUMOKU_CD == obj.SHUMOKU_CD && x.KAISO_NO == 1).FirstOrDefault() != null)
                    {
                        this.vmKoji.Where(x => x.SHUMOKU_CD == obj.SHUMOKU_CD && x.KAISO_NO == 1).FirstOrDefault().UCHIWAKE_KG = outObj0;
                        this.vmKoji.Where(x => x.SHUMOKU_CD == obj.SHUMOKU_CD && x.KAISO_NO == 1).FirstOrDefault().GAIBU_KG = outObj1;
                        this.vmKoji.Where(x => x.SHUMOKU_CD == obj.SHUMOKU_CD && x.KAISO_NO == 1).FirstOrDefault().NAIBU_KG = outObj0 - outObj1;
                    }

                    //スパーク諸費用
                    if (obj.DISP_NO > outL0006 && obj.DISP_NO < outP0002)
                    {
                        // Level-2 rows strictly between the "02" row and the "88" row form one
                        // band. For example, with boundaries 40 and 50, only rows 41 to 49 are
                        // summed into the "88" row.
                        if (obj.DISP_NO < outP0002)
                        {
                            // 科目外品目の計
                            outObj0 = this.vmKoji.Where(x => x.DISP_NO > outL0006 && x.DISP_NO < outP0002 && x.KAISO_NO == 2).Sum(x => x.UCHIWAKE_KG);
                            outObj1 = this.vmKoji.Where(x => x.DISP_NO > outL0006 && x.DISP_NO < outP0002 && x.KAISO_NO == 2).Sum(x => x.GAIBU_KG);
                            if (this.vmKoji.Where(x => x.SHUMOKU_CD == "88" && x.KAISO_NO == 1).FirstOrDefault() != null)
                            {
                                this.vmKoji.Where(x => x.SHUMOKU_CD == "88" && x.KAISO_NO == 1).FirstOrDefault().UCHIWAKE_KG = outObj0;
                                this.vmKoji.Where(x => x.SHUMOKU_CD == "88" && x.KAISO_NO == 1).FirstOrDefault().GAIBU_KG = outObj1;
                                this.vmKoji.Where(x => x.SHUMOKU_CD == "88" && x.KAISO_NO == 1).FirstOrDefault().NAIBU_KG = outObj0 - outObj1;
                            }
                        }
                    }

                    // A second band, strictly between the "88" and "89" rows, totals into the "89"
                    // row. An edited row sitting exactly on a boundary matches neither band.
                    if (obj.DISP_NO > outP0002 && obj.DISP_NO < outP0003)
                    {
                        if (obj.DISP_NO < outP0003)
                        {
                            // 科目外品目の計
                            outObj0 = this.vmKoji.Where(x => x.DISP_NO > outP0002 && x.DISP_NO < outP0003 && x.KAISO_NO == 2).Sum(x => x.UCHIWAKE_KG);
                            outObj1 = this.vmKoji.Where(x => x.DISP_NO > outP0002 && x.DISP_NO < outP0003 && x.KAISO_NO == 2).Sum(x => x.GAIBU_KG);
                            if (this.vmKoji.Where(x => x.SHUMOKU_CD == "89" && x.KAISO_NO == 1).FirstOrDefault() != null)
                            {
                                this.vmKoji.Where(x => x.SHUMOKU_CD == "89" && x.KAISO_NO == 1).FirstOrDefault().UCHIWAKE_KG = outObj0;
                                this.vmKoji.Where(x => x.SHUMOKU_CD == "89" && x.KAISO_NO == 1).FirstOrDefault().GAIBU_KG = outObj1;
                                this.vmKoji.Where(x => x.SHUMOKU_CD == "89" && x.KAISO_NO == 1).FirstOrDefault().NAIBU_KG = outObj0 - outObj1;
                            }
                        }
                    }
                }
                else
                {
                    //スパーク以外（C1）
                    this.vmKoji.Where(x => x.SHUMOKU_CD == obj.SHUMOKU_CD && x.KAISO_NO == 1).FirstOrDefault().UCHIWAKE_KG = outObj0;
                }


            }

            // 項目
            if (obj.KAISO_NO == 1)
            {
                // 工種別の計
                decimal? outObj0 = this.vmKoji.Where(x => x.KAISO_NO == 1).Sum(x => x.UCHIWAKE_KG);

                // In option 26, the grand total excludes the DISP_NO 1 row itself and the "88" and
                // "89" rows. That keeps the total row from counting itself and the band totals
                // from being added twice.
                if (App.OptionCode == 26)
                {
                    // スパーク４行構成
                    // 工種別の計
                    outObj0 = this.vmKoji.Where(x => x.KAISO_NO == 1 && x.DISP_NO != 1 && x.SHUMOKU_CD != "88" && x.SHUMOKU_CD != "89").Sum(x => x.UCHIWAKE_KG);
                    // スパーク４行構成の合計行
                    decimal? outSum = this.vmKoji.Where(x => x.KAISO_NO == 1 && x.DISP_NO != 1 && x.SHUMOKU_CD != "88" && x.SHUMOKU_CD != "89").Sum(x => x.GAIBU_KG);

                    // The level-1 row at DISP_NO 1 receives the grand totals, with NAIBU_KG
                    // derived as UCHIWAKE_KG minus GAIBU_KG.
                    if (this.vmKoji.Where(x => x.KAISO_NO == 1 && x.DISP_NO == 1).FirstOrDefault() != null)
                    {
                        this.vmKoji.Where(x => x.KAISO_NO == 1 && x.DISP_NO == 1).FirstOrDefault().UCHIWAKE_KG = outObj0;
                        this.vmKoji.Where(x => x.KAISO_NO == 1 && x.DISP_NO == 1).FirstOrDefault().GAIBU_KG = outSum;
                        this.vmKoji.Where(x => x.KAISO_NO == 1 && x.DISP_NO == 1).FirstOrDefault().NAIBU_KG = outObj0 - outSum;
                    }
                }
                else
                {
                    // Outside option 26, the sum of all level-1 UCHIWAKE_KG goes to the level-0
                    // row, which this code assumes exists.
                    this.vmKoji.Where(x => x.KAISO_NO == 0).FirstOrDefault().UCHIWAKE_KG = outObj0;

                }
                // calcAll runs only after a level-1 change, once the grand total has been written,
                // whichever option is active.
                calcAll();

            }
        }

    }
}

/*
 * Converts a flat sequence of cost-item rows into an observable list of view-model rows for the
 * screen's amount grid. A total row is built first, then one row per input item in input order.
 * Amounts are then rolled up from level 3 into level 2 and from level 2 into level 1 by matching
 * codes, and the total is refreshed last. When App.OptionCode is 26, rows also get NAIBU_KG and
 * GAIBU_KG from wsKojikingaku.KojiKomokuBrinetro, TANKA is divided by SEKO_MENSEKI, and the
 * level-1 row with DISP_NO 1 replaces the total row. Every returned row is wired to
 * ins_PropertyChanged before the list is handed back.
 */
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Infragistics.Windows.Ribbon;
using IG_CLIENT_CUSTOM;  
using QUARIDOR.DataObject;
using System.Collections.ObjectModel;
using Microsoft.Win32;
using System.Net.Http;
using Infragistics.Windows.Editors;
using System.Collections.Generic;
using Infragistics.Windows.DataPresenter;
using TELMETIA.DataObject.ViewModel;
using TELMETIA.DataObject.UserDataType;
namespace K_BH_CLIENT.View.ESCOMPASS
{
    /// <summary>
    /// 工事金額画面
    /// </summary>
    public partial class C010_001_KojiKingaku : IG_CLIENT_CUSTOM.KXamRibbonWindow
    {

            #region ***** 関数 *****
            /// <summary>
            /// detail is enumerated several times, once per filter and once in the row loop, so it
            /// must give the same rows each time it is read.
            /// </summary>
            private ObservableCollection<VmKojiKingakuSet> createVmkingakuSetFromUdtKojiKomoku(IEnumerable<UdtKojiKomoku>
                detail)
            {
                var viewmodel = new ObservableCollection<VmKojiKingakuSet>();
                var udtKojiKomoku = detail.FirstOrDefault();
                IEnumerable<UdtKojiKomoku_DALRIVO> _kojiKomokuBrinetroKindo_JTDS = null;
                if (App.OptionCode == 26)
                {
                    // Only read under option 26, where rows with DISP_NO 19 to 42 look up their
                    // inner and outer amounts in it.
                    _kojiKomokuBrinetroKindo_JTDS = wsKojikingaku.KojiKomokuBrinetro;
                }
                //区切り№０用の算出合計額を含むVmKojiKingakuSetを作成
                //内訳金額の合計の算出を行ってから合計額(区切り№０用のVmKojiKingakuSet)作成
                if (App.OptionCode == 26)
                {
                    // Under option 26 the level-1 row with DISP_NO 1 is itself an aggregate, so it
                    // is left out of this sum to avoid counting it twice.
                    viewmodel.Add(new VmKojiKingakuSet
                    {
                        KAISO_NO = 0,
                        DISP_NO = 0,
                        UCHIWAKE_KG = detail.Where(x => x.KAISO_NO == 1 && x.DISP_NO != 1).Sum(x => x.UCHIWAKE_KG ?? 0),
                        TANKA = 0,
                        PERCENTAGE = 100,
                        KOJI_MEISHO = "合計"
                    });
                }
                else
                {
                    // The total is the sum of every level-1 amount, with a null amount counted as
                    // 0; for example, level-1 rows of 600 and 400 give 1000.
                    viewmodel.Add(new VmKojiKingakuSet
                    {
                        KAISO_NO = 0,
                        DISP_NO = 0,
                        UCHIWAKE_KG = detail.Where(x => x.KAISO_NO == 1).Sum(x => x.UCHIWAKE_KG ?? 0),
                        TANKA = 0,
                        PERCENTAGE = 100,
                        KOJI_MEISHO = "合計"
                    });
                }

                var kaiso_name = string.Empty;
                //区別No０作成した下に区別No１，２，３の順番に作成し、viewmodelに追加
                foreach (var item in detail)
                {
                    // The display name comes from the name column that matches the row's level.
                    switch (item.KAISO_NO)
                    {
                        case 1:
                            kaiso_name = item.KAISO_NM1;
                            break;
                        case 2:
                            kaiso_name = item.KAISO_NM2;
                            break;
                        case 3:
                            kaiso_name = item.KAISO_NM3;
                            break;
                    }
                    if (App.OptionCode == 26)
                    {
                        // Under option 26 the three level names are concatenated instead, so the
                        // name chosen by the switch is discarded.
                        kaiso_name = item.KAISO_NM1 + item.KAISO_NM2 + item.KAISO_NM3;
                    }
                    // TANKA is the item's TANKA divided by the floor area, or null when the area
                    // is 0. PERCENTAGE is the share of viewmodel[0], the total row added above:
                    // 250 of 1000 gives 25, and it is null when the total is 0 or less. Locked is
                    // true unless IS_EDITABLE is true.
                    var vmKojiset = new VmKojiKingakuSet()
                    {
                        KAISO_NO = item.KAISO_NO,
                        DISP_NO = item.DISP_NO,
                        KOJI_MEISHO = kaiso_name,
                        TANKA = wsKojikingaku.TorikomiBukenInf.NOBEYUKA_MENSEKI != 0 ? (item.TANKA / wsKojikingaku.TorikomiBukenInf.NOBEYUKA_MENSEKI) : default(decimal?),
                        TANKA_TSUBO = item.TANKA_TSUBO ?? 0,
                        UCHIWAKE_KG = item.UCHIWAKE_KG ?? 0,
                        PERCENTAGE = (viewmodel[0].UCHIWAKE_KG > 0 ? ((item.UCHIWAKE_KG / viewmodel[0].UCHIWAKE_KG) ?? 0) : default(decimal?)) * 100,
                        SHUMOKU_CD = item.SHUMOKU_CD,
                        KAMOKU_CD = item.KAMOKU_CD,
                        SAIMOKU_CD = item.SAIMOKU_CD,
                        Locked = !(item.IS_EDITABLE ?? false)
                    };

                    //3000番台の表示NO１は集計なので編集不可
                    if (App.OptionCode == 26)
                    {
                        // A DISP_NO 1 row is the aggregate itself, so it shows 100 percent
                        // whatever its computed share.
                        if (item.DISP_NO == 1)
                        {
                            vmKojiset.PERCENTAGE = 100;
                        }
                        vmKojiset.TANKA = (wsKojikingaku.TorikomiBukenInf.NOBEYUKA_MENSEKI ?? 0) != 0 ?
                                            ((item.UCHIWAKE_KG / wsKojikingaku.TorikomiBukenInf.NOBEYUKA_MENSEKI) ?? default(decimal?)) : 0;

                        if (App.OptionCode == 26)
                        {
                            // This overwrites the value set just above, so under option 26 TANKA
                            // ends up as the item amount divided by SEKO_MENSEKI, or 0 when that
                            // area is null or 0.
                            vmKojiset.TANKA = (wsKojikingaku.TorikomiBukenInf.SEKO_MENSEKI ?? 0) != 0 ?
                                ((item.UCHIWAKE_KG / wsKojikingaku.TorikomiBukenInf.SEKO_MENSEKI) ?? default(decimal?)) : 0;

                            if (item.DISP_NO >= 19 && item.DISP_NO <= 42)
                            {
                                // First() throws if no KojiKomokuBrinetro entry matches all three
                                // codes, so every row with DISP_NO 19 to 42 needs a matching
                                // entry. A null NAIBU_KG or GAIBU_KG becomes 0.
                                vmKojiset.NAIBU_KG = _kojiKomokuBrinetroKindo_JTDS.Where(x => x.SHUMOKU_CD == item.SHUMOKU_CD
                                                                                         && x.KAMOKU_CD == item.KAMOKU_CD
                                                                                         && x.SAIMOKU_CD == item.SAIMOKU_CD).First().NAIBU_KG ?? 0;
                                vmKojiset.GAIBU_KG = _kojiKomokuBrinetroKindo_JTDS.Where(x => x.SHUMOKU_CD == item.SHUMOKU_CD
                                                                                         && x.KAMOKU_CD == item.KAMOKU_CD
                                                                                         && x.SAIMOKU_CD == item.SAIMOKU_CD).First().GAIBU_KG ?? 0;
                            }
                            else
                            {
                                // Rows outside 19 to 42 stay null, so they add nothing in the
                                // roll-ups below, because nullable Sum skips nulls.
                                vmKojiset.NAIBU_KG = null;
                                vmKojiset.GAIBU_KG = null;
                            }
                        }
                    }

                    viewmodel.Add(vmKojiset);

                }

                #region - 主目別金額設定 -
                //　─────────────────────────────────────
                //   集計処理（主目レベル）
                //　─────────────────────────────────────
                foreach (var item in viewmodel.Where(x => x.KAISO_NO == 3).GroupBy(x => new
                {
                    x.KAISO_NO,
                    x.SHUMOKU_CD,
                    x.KAMOKU_CD
                }))
                {
                    // Each group of level-3 rows sharing SHUMOKU_CD and KAMOKU_CD replaces the
                    // amount of the first level-2 row with the same codes. Groups with no such
                    // parent are ignored. Percentages are not recomputed, so they still reflect
                    // the input amounts.
                    var hensoBase = viewmodel.FirstOrDefault(x => x.KAISO_NO == 2 && x.SHUMOKU_CD == item.Key.SHUMOKU_CD
                                                                  && x.KAMOKU_CD == item.Key.KAMOKU_CD);
                    if (hensoBase != null)
                    {
                        hensoBase.UCHIWAKE_KG = item.Sum(x => x.UCHIWAKE_KG) ?? default(decimal?);
                        if (App.OptionCode == 26)
                        {
                            hensoBase.NAIBU_KG = item.Sum(x => x.NAIBU_KG) ?? default(decimal?);
                            hensoBase.GAIBU_KG = item.Sum(x => x.GAIBU_KG) ?? default(decimal?);
                        }
                    }
                }
                //　─────────────────────────────────────
                //   集計処理（工種レベル）
                //　─────────────────────────────────────
                foreach (var iten in viewmodel.Where(x => x.KAISO_NO == 2).GroupBy(x => new
                {
                    x.KAISO_NO, x.SHUMOKU_CD

                }))
                {
                    // This runs after the level-3 roll-up, so the level-2 amounts summed here
                    // already include their children. For example, level-2 rows of 300 and 200
                    // under one SHUMOKU_CD set the level-1 row to 500.
                    var hensoBase = viewmodel.FirstOrDefault(x => x.KAISO_NO == 1 && x.SHUMOKU_CD == iten.Key.SHUMOKU_CD);
                    if (hensoBase != null)
                    {
                        hensoBase.UCHIWAKE_KG = iten.Sum(x => x.UCHIWAKE_KG) ?? default(decimal?);

                        if (App.OptionCode == 26)
                        {
                            // Under option 26 only level-2 rows whose SAIMOKU_CD is "0000" count,
                            // and this replaces the sum of all level-2 rows assigned just above.
                            hensoBase.UCHIWAKE_KG = iten.Where(x => x.SAIMOKU_CD == "0000")
                                                        .Sum(x => x.UCHIWAKE_KG) ?? default(decimal?);
                            hensoBase.NAIBU_KG = iten.Where(x => x.SAIMOKU_CD == "0000")
                                                     .Sum(x => x.NAIBU_KG) ?? default(decimal?);
                            hensoBase.GAIBU_KG = iten.Where(x => x.SAIMOKU_CD == "0000")
                                                     .Sum(x => x.GAIBU_KG) ?? default(decimal?);
                        }
                    }
                }

                if (App.OptionCode == 26)
                {
                    // Drops the total row at index 0. The percentages already computed from it are
                    // kept, and the level-1 row with DISP_NO 1 takes over as the total.
                    viewmodel.RemoveAt(0);

                    //集計処理
                    foreach (var item in viewmodel.Where(x => x.KAISO_NO == 1 && x.DISP_NO != 1 && x.SAIMOKU_CD == "0000" && (x.SAIMOKU_CD != "88" || x.SAIMOKU_CD != "89")).GroupBy(x => x.KAISO_NO))
                    {
                        // Grouping by KAISO_NO after filtering to level 1 yields at most one
                        // group. The DISP_NO 1 row therefore gets one sum of the other level-1
                        // "0000" rows, or stays unchanged when there are none.
                        if (viewmodel.FirstOrDefault(x => x.KAISO_NO == 1 && x.DISP_NO == 1) != null)
                        {
                            viewmodel.FirstOrDefault(x => x.KAISO_NO == 1 && x.DISP_NO == 1).UCHIWAKE_KG = item.Sum(x => x.UCHIWAKE_KG);
                        }
                    }
                }
                else
                {
                    // Recomputes the total row from the rolled-up level-1 amounts. If there are no
                    // level-1 rows, the loop does not run and the total keeps its initial value.
                    foreach (var item in viewmodel.Where(x => x.KAISO_NO == 1).GroupBy(x => x.KAISO_NO))
                    {
                        //合計の場合の内訳金額に値を設定を行う
                        viewmodel.FirstOrDefault(x => x.KAISO_NO == 0).UCHIWAKE_KG = item.Sum(x => x.UCHIWAKE_KG);
                    }
                }

                #endregion

                #region - KotiKingakuSet_PropertyChanged -
                foreach (var item in viewmodel)
                {
                    // Every row, including the total, is subscribed so that edits in the grid
                    // reach ins_PropertyChanged.
                    item.PropertyChanged += ins_PropertyChanged;
                }
                #endregion

                return viewmodel;
            }
            #endregion
    }
}

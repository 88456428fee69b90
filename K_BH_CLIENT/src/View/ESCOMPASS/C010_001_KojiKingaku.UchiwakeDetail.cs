/*
 * Builds the breakdown grid rows for the current mototeiKbn from the imported breakdown details in
 * wsKojikingaku, caches each built collection in uchiwakeDetail keyed by mototeiKbn, and binds it
 * to rendoSpread. setRowColor indexes rendoSpread.Rows by position, so it runs only after
 * ItemsSource is assigned. When App.OptionCode is 26, rows also carry inner and outer amounts from
 * the Brinetro list, the cache is bypassed and rebuilt, and edits go to calcKojiKg instead of
 * calcUchiwakeKg.
 */
#region

using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using GrapeCity.Windows.SpreadGrid;
using K_BH_CLIENT.Resource;
using TELMETIA.DataObject.UserDataType;
using TELMETIA.DataObject.ViewModel;
using TELMETIA.DataObject.WebService;
using ZENRARIA.DataObject.UserDataType;
using BRATEFEN;
#endregion

// ReSharper disable CatchAllClause
// ReSharper disable ConvertToConstant.Local
// ReSharper disable EmptyGeneralCatchClause
// ReSharper disable InconsistentNaming
// ReSharper disable InheritdocConsiderUsage
// ReSharper disable VirtualMemberCallInConstructor
namespace K_BH_CLIENT.View.ESCOMPASS
{
    public partial class C010_001_KojiKingaku
    {
        /// <summary>
        ///     画面表示用データを取得します。
        /// </summary>
        private void createVmKingakuSetFromUdtUchiwaDetail()
        {
            var uchiwakeDetails = wsKojikingaku.TorikomiUchiwakeDetail;
            var lstUchiwakeBrinetro = wsKojikingaku.TorikomiUchiwakeDetailBrinetro;

            if (uchiwakeDetails == null)
                return;

            // The header shows mototeiKbn plus one, with null treated as 0, so a null division is
            // labelled as number 1.
            rendoKingaku.Header = string.Format(Display.TXT_KINGAKU_N, (mototeiKbn ?? 0) + 1);

            // A cached collection is reused and recoloured; under option 26 control falls through
            // so the rows are rebuilt and the cache entry overwritten.
            if (uchiwakeDetail.ContainsKey(mototeiKbn))
            {
                rendoSpread.ItemsSource = vmCompassRendo = uchiwakeDetail[mototeiKbn.Value];
                setRowColor();

                if (App.OptionCode != 26)
                {
                    return;
                }
            }

            var baseList = new ObservableCollection<VmKojiKingakuSet>();

            //打ち分けが存在するか
            var uchiwaHead = uchiwakeDetails.FirstOrDefault(x => x.MOTO_TEI_KBN == mototeiKbn);
            // With no detail for this division, an empty collection is cached, so later calls take
            // the cached path.
            if (uchiwaHead == null)
            {
                rendoSpread.ItemsSource = vmCompassRendo = uchiwakeDetail[mototeiKbn.Value] = new ObservableCollection<VmKojiKingakuSet>();
                return;
            }
            // The first matching detail becomes the total row: percentage fixed at 100, unit price
            // is its amount over floor area (3,000,000 / 150 = 20,000), and null when the area is
            // null or zero.
            var baseItem = new VmKojiKingakuSet
            {
                DISP_NO = 0,
                UCHIWAKE_KG = uchiwaHead.UCHIWAKE_KG ?? 0,
                TANKA = (wsKojikingaku.TorikomiBukenInf.NOBEYUKA_MENSEKI ?? 0) == 0
                            ? default(decimal?)
                            : (uchiwaHead.UCHIWAKE_KG / wsKojikingaku.TorikomiBukenInf.NOBEYUKA_MENSEKI) ?? 0,
                PERCENTAGE =  100,
                KOJI_MEISHO = uchiwaHead.UCHIWAKE_NM,
            };
            //PHASE_2:一行目に表示科目．外部建物，内部建物の合計を表示する。
            if (App.OptionCode == 26)
            {
                // Nulls are replaced so the total row always shows the label 合計 and zero values
                // instead of blanks.
                if (baseItem.KOJI_MEISHO == null)
                {
                    baseItem.KOJI_MEISHO = "合計";
                }

                if (baseItem.TANKA == null)
                {
                    baseItem.TANKA = 0;
                }

                // Inner and outer amounts are matched on both UCHIWAKE_NO and MOTO_TEI_KBN; with
                // no match both become 0.
                var uchiwaBrinetro = lstUchiwakeBrinetro.FirstOrDefault(x => x.UCHIWAKE_NO == uchiwaHead.UCHIWAKE_NO && x.MOTO_TEI_KBN == uchiwaHead.MOTO_TEI_KBN);

                if (uchiwaBrinetro == null)
                {
                    uchiwaBrinetro = new UdtUchiwakeDetail_DALRIVO
                    {
                        NAIBU_KG = 0,
                        GAIBU_KG = 0
                    };
                }

                if (uchiwaBrinetro.NAIBU_KG == null)
                {
                    baseItem.NAIBU_KG = 0;
                }
                else
                {
                    baseItem.NAIBU_KG = uchiwaBrinetro.NAIBU_KG;
                }

                if (uchiwaBrinetro.GAIBU_KG == null)
                {
                    baseItem.GAIBU_KG = 0;
                }
                else
                {
                    baseItem.GAIBU_KG = uchiwaBrinetro.GAIBU_KG;
                }
            }

            baseList.Add(baseItem);
            // Skip(1) drops the detail already used as the total row.
            foreach (var item in uchiwakeDetails.Where(x => x.MOTO_TEI_KBN == mototeiKbn).Skip(1))
            {
                // Unit price here divides UCHIWAKE_TN, not the amount, by floor area; percentage
                // is the share of the total row, e.g. 250,000 of 1,000,000 gives 25, and null when
                // the total is null, zero or negative.
                var ins = new VmKojiKingakuSet { KOJI_MEISHO = item.UCHIWAKE_NM, TANKA = (wsKojikingaku.TorikomiBukenInf.NOBEYUKA_MENSEKI ?? 0) > 0 ? (item.UCHIWAKE_TN ?? 0) / wsKojikingaku.TorikomiBukenInf.NOBEYUKA_MENSEKI : null, UCHIWAKE_KG = item.UCHIWAKE_KG ?? 0, PERCENTAGE = (uchiwaHead.UCHIWAKE_KG > 0 ? ((item.UCHIWAKE_KG ?? 0) / uchiwaHead.UCHIWAKE_KG) ?? 0 : default(decimal?)) * 100 };

                if (App.OptionCode == 26)
                {
                    // ToString on a nullable without a value yields an empty string, so a null
                    // construction area or amount sets unit price to 0; otherwise it is recomputed
                    // from UCHIWAKE_KG and stays null when floor area is not positive.
                    if (wsKojikingaku.TorikomiBukenInf.SEKO_MENSEKI.ToString() == string.Empty ||
                        item.UCHIWAKE_KG.ToString() == string.Empty)
                    {
                        ins.TANKA = 0;
                    }
                    else
                    {
                        ins.TANKA = (wsKojikingaku.TorikomiBukenInf.NOBEYUKA_MENSEKI ?? 0) > 0 ? (item.UCHIWAKE_KG ?? 0) / wsKojikingaku.TorikomiBukenInf.NOBEYUKA_MENSEKI : null;

                    }

                    // Values are copied from the matching Brinetro row as they are, including
                    // null, and set to 0 only when no row matches.
                    if (lstUchiwakeBrinetro.Where(
                        x =>
                            x.UCHIWAKE_NO == item.UCHIWAKE_NO &&
                            x.MOTO_TEI_KBN == item.MOTO_TEI_KBN).FirstOrDefault() == null)
                        ins.NAIBU_KG = 0;
                    else
                        ins.NAIBU_KG = lstUchiwakeBrinetro.Where(
                        x =>
                            x.UCHIWAKE_NO == item.UCHIWAKE_NO &&
                            x.MOTO_TEI_KBN == item.MOTO_TEI_KBN).First().NAIBU_KG;

                    if (lstUchiwakeBrinetro.Where(
                        x =>
                            x.UCHIWAKE_NO == item.UCHIWAKE_NO &&
                            x.MOTO_TEI_KBN == item.MOTO_TEI_KBN).FirstOrDefault() == null)
                        ins.GAIBU_KG = 0;
                    else
                        ins.GAIBU_KG = lstUchiwakeBrinetro.Where(
                           x =>
                               x.UCHIWAKE_NO == item.UCHIWAKE_NO &&
                               x.MOTO_TEI_KBN == item.MOTO_TEI_KBN).First().GAIBU_KG;
                }
                baseList.Add(ins);
            }
            // One chained assignment keeps the grid source, the current collection field and the
            // cache entry pointing at the same collection.
            rendoSpread.ItemsSource = vmCompassRendo = uchiwakeDetail[mototeiKbn.Value] = baseList;
            setRowColor();
        }

        /// <summary>
        ///     行の入力可、不可の着色
        /// </summary>
        private void setRowColor()
        {
            // Only the first row is locked; its DISP_NO is used as the grid row index, which is 0
            // for a built total row.
            foreach (var item in vmCompassRendo.Take(1))
            {
                GrapeCity.Windows.SpreadGrid.Row row = rendoSpread.Rows[item.DISP_NO.Value];
                row.Locked = true;
                row.Background = new SolidColorBrush(Colors.Aqua);
            }

            // PHASE_2:全行をグレーで着色します。
            if (App.OptionCode == 26)
            {
                // Gray overwrites the aqua of the first row, but its lock stays in place.
                for (var i = 0; i < vmCompassRendo.Count; i++)
                {
                    GrapeCity.Windows.SpreadGrid.Row row = rendoSpread.Rows[i];
                    row.Background = new SolidColorBrush(Colors.Gainsboro);
                }
            }
        }

        /// <summary>
        ///     INotifyPropertyChangedで、お知らせされた時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ins_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Under option 26 recalculation runs only while changeFlg is set; updateMasterFlg is
            // still set on every notification.
            if (App.OptionCode == 26)
            {
                if (changeFlg)
                {
                    var item = sender as VmKojiKingakuSet;
                    calcKojiKg(item);
                }
            }
            else
            {
                var item = sender as VmKojiKingakuSet;
                calcUchiwakeKg(item);
            }
            updateMasterFlg = true;
        }
    }
}

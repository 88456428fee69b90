/*
 * Recomputes every row after the first in vmKoji against the first row, which acts as the total:
 * the share of its amount and a unit price per area.
 */
using System.Collections.ObjectModel;
using System.Linq;
using TELMETIA;
using TELMETIA.DataObject.ViewModel;
using TELMETIA.DataObject.WebService;
using IG_CLIENT_CUSTOM;
using RALVELOR;
using BRATEFEN;

namespace K_BH_CLIENT.View.ESCOMPASS
{
    /// <summary>
    /// C010_001_KojiKingaku.xaml の相互作用ロジック
    /// </summary>
    public partial class C010_001_KojiKingaku : KXamRibbonWindow
    {

        /// <summary>
        /// 合計計算
        /// </summary>
        private void calcAll()
        {
            // On an empty collection the loop never runs, so a null first row is never read.
            var hyo = vmKoji.FirstOrDefault();
            foreach (var item in vmKoji.Skip(1))
            {
                // For example, 250 against a total of 1000 gives 25; a zero total gives null.
                item.PERCENTAGE = hyo.UCHIWAKE_KG == 0 ? null : (item.UCHIWAKE_KG ?? 0) / hyo.UCHIWAKE_KG * 100;
                if (App.OptionCode == (int)App.SettingOption.KAO)
                {
                    // With the KAO option, a missing or zero construction area gives 0, while the
                    // floor-area branch gives null.
                    item.TANKA = (wsKojikingaku.TorikomiBukenInf.SEKO_MENSEKI ?? 0) == 0 ? 0 : (item.UCHIWAKE_KG ?? 0) / wsKojikingaku.TorikomiBukenInf.SEKO_MENSEKI;
                }
                else
                {
                    item.TANKA = (wsKojikingaku.TorikomiBukenInf.NOBEYUKA_MENSEKI ?? 0) == 0 ? null : (item.UCHIWAKE_KG ?? 0) / wsKojikingaku.TorikomiBukenInf.NOBEYUKA_MENSEKI;
                }
            }
        }
    }
}

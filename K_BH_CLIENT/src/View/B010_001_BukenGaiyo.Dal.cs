// 物件概要：仕上数量画面（J010_001_ShiageSuryo）の別版の部品（dataGrid / ShiageSuryoData / dengouSosin 等、どこにも無い）を使う処理の元の形。
// どこからも呼ばれず、小さな修正では通らないためビルド対象外（K_BH_CLIENT.csproj で除外）。
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;

using Infragistics.Windows.Ribbon;

using IG_CLIENT_CUSTOM;
using K_BH_CLIENT.Common.Utility;
using K_BH_CLIENT.View.FN;
using TELMETIA.Constant;
using ServiceStatusConstant = SOLREMEX.Constant.ServiceStatusConstant;
using TELMETIA.DataObject.UserDataType;
using TELMETIA.DataObject.WebService;
using JALNOLIO.DataObject.UserDataType.FN;
using QUARIDOR.DataObject.UserDataType;
using BRATEFEN.Utility;
using K_BH_CLIENT.Common.Utility;
using TELMETIA.DataObject.WebService;
using TELMETIA.DataObject.UserDataType;
using TELMETIA.Constant;

namespace K_BH_CLIENT.View
{
    /// <summary>
    /// B010_001_BukenGaiyo.xaml の相互作用ロジック
    /// </summary>
    public partial class B010_001_BukenGaiyo : KXamRibbonWindow
    {
        private async void getShiageSuryoData(J010_001_ShiageSuryo crrWindow, WsBukenGaiyo BukenGaiyo)
        {
            crrWindow.dengouSosin.IsEnabled = await crrWindow.CheckVersion(BukenGaiyo.BUKEN_NO);

            crrWindow.dataGrid.Columns.Clear();

            crrWindow.dataGrid.Columns.Add(new DataGridTextColumn { Header = "物件名：" + BukenGaiyo.BUKKEN_MEI, Binding = new Binding("Buken_Mei"), Width = 200 });

            crrWindow.dataGrid.Columns.Add(new DataGridTextColumn { Header = "JKグループ", Binding = new Binding("JYOKEN_GROUP"), Width = 100 });

            crrWindow.dataGrid.Columns.Add(new DataGridTextColumn { Header = "内外区分", Binding = new Binding("Naigai_Kbn_Name"), Width = 100 });

            crrWindow.dataGrid.Columns.Add(new DataGridTextColumn { Header = "棟", Binding = new Binding("TOU_RENBAN"), Width = 30 });

            crrWindow.dataGrid.Columns.Add(new DataGridTextColumn { Header = "工事", Binding = new Binding("KOJI_RENBAN"), Width = 30 });

            foreach (var Dt in MstBuiShukeiData)
            {
                crrWindow.dataGrid.Columns.Add(new DataGridTextColumn { Header = Dt.BUI_NAME.ToString(), Binding = new Binding(Dt.FIELD_NM.ToString()), Width = 50 });
            }

            foreach (var Dr in crrWindow.ShiageSuryoData)
            {
                var BuzaiSuryolst = BukenGaiyo.BUZAI_SURYO;
                var SeizoSuryolst = BukenGaiyo.SEIZO_SURYO;
                var KoritsuSuryolst = BukenGaiyo.KORITSU_SURYO;
                var TekotsuSuryoLst = BukenGaiyo.TEKOTSU_SURYO;
                var HinkyakuSuryolst = BukenGaiyo.HINKAKU_SURYO;
                var ShipSuryolst = BukenGaiyo.SHIP_SURYO;
                var TakoSuryolst = BukenGaiyo.TAKO_SURYO;

                if (Dr.NaigaiKbn == 0)
                {
                    if (BukenGaiyo.SUM_TOU.ToString() == "1") { Dr.Tou = " "; }
                    else { Dr.Tou = Dr.Tou_Rennban.ToString(); }

                    if (BukenGaiyo.SUM_KOUJI.ToString() == "1") { Dr.Koji = " "; }
                    else { Dr.Koji = Dr.Koji_Rennban.ToString(); }
                }
                else
                {
                    Dr.Tou = " ";
                    Dr.Koji = " ";
                }

                var buzai = BuzaiSuryolst.FirstOrDefault(x => x.NAIGAI_KBN == Dr.NaigaiKbn);
                if (buzai == null)
                {
                    Dr.BuzaiBamboKoSuryo1_F = null;
                    Dr.BuzaiBamboKoSuryo2_F = null;
                    Dr.BuzaiBamboKoSuryo3_F = null;
                    Dr.BuzaiBamboKoSuryo4_F = null;
                    Dr.BuzaiBamboKoSuryo5_F = null;
                    Dr.BuzaiBamboKoSuryo6_F = null;
                    Dr.BuzaiBamboKoSuryo7_F = null;
                    Dr.BuzaiBamboKoSuryo8_F = null;
                    Dr.BuzaiBamboKoSuryoZenbu_F = null;
                }
                else
                {
                    Dr.BuzaiBamboKoSuryo1_F = buzai.BAMBO1;
                    Dr.BuzaiBamboKoSuryo2_F = buzai.BAMBO2;
                    Dr.BuzaiBamboKoSuryo3_F = buzai.BAMBO3;
                    Dr.BuzaiBamboKoSuryo4_F = buzai.BAMBO4;
                    Dr.BuzaiBamboKoSuryo5_F = buzai.BAMBO5;
                    Dr.BuzaiBamboKoSuryo6_F = buzai.BAMBO6;
                    Dr.BuzaiBamboKoSuryo7_F = buzai.BAMBO7;
                    Dr.BuzaiBamboKoSuryo8_F = buzai.BAMBO8;
                    Dr.BuzaiBamboKoSuryoZenbu_F = buzai.BAMBO_TOTAL;
                }

                var seizou = SeizoSuryolst.FirstOrDefault(x => x.NAIGAI_KBN == Dr.NaigaiKbn);
                if (seizou == null)
                {
                    Dr.SeizoKoSuryo1_F = null;
                    Dr.SeizoKoSuryo2_F = null;
                    Dr.SeizoKoSuryo3_F = null;
                    Dr.SeizoKoSuryo4_F = null;
                    Dr.SeizoKoSuryo5_F = null;
                    Dr.SeizoKoSuryo6_F = null;
                    Dr.SeizoKoSuryo7_F = null;
                    Dr.SeizoKoSuryo8_F = null;
                    Dr.SeizoKoSuryoZenbu_F = null;
                }
                else
                {
                    Dr.SeizoKoSuryo1_F = seizou.BAMBO1;
                    Dr.SeizoKoSuryo2_F = seizou.BAMBO2;
                    Dr.SeizoKoSuryo3_F = seizou.BAMBO3;
                    Dr.SeizoKoSuryo4_F = seizou.BAMBO4;
                    Dr.SeizoKoSuryo5_F = seizou.BAMBO5;
                    Dr.SeizoKoSuryo6_F = seizou.BAMBO6;
                    Dr.SeizoKoSuryo7_F = seizou.BAMBO7;
                    Dr.SeizoKoSuryo8_F = seizou.BAMBO8;
                    Dr.SeizoKoSuryoZenbu_F = seizou.BAMBO_TOTAL;
                }

                var koritsu = KoritsuSuryolst.FirstOrDefault(x => x.NAIGAI_KBN == Dr.NaigaiKbn);
                if (koritsu == null)
                {
                    Dr.KatawakuKatana = null;
                    Dr.KoritsuBuzaiKoSuryo1_F = null;
                    Dr.KoritsuBuzaiKoSuryo2_F = null;
                    Dr.KoritsuBuzaiKoSuryo3_F = null;
                    Dr.KoritsuBuzaiKoSuryo4_F = null;
                    Dr.KoritsuBuzaiKoSuryo5_F = null;
                    Dr.KoritsuBuzaiKoSuryo6_F = null;
                    Dr.KoritsuBuzaiKoSuryo7_F = null;
                    Dr.KoritsuBuzaiKoSuryo8_F = null;
                    Dr.KoritsuBuzaiKoSuryoZenbu_F = null;
                    Dr.bukenJyoukenGroup_F = null;
                    Dr.bukenTou_F = null;
                    Dr.bukenTou_R = null;
                    Dr.bukenKoji_F = null;
                    Dr.bukenKoji_R = null;
                }
                else
                {
                    Dr.KatawakuKatana = koritsu.KATANA;
                    Dr.KoritsuBuzaiKoSuryo1_F = koritsu.HASIRA1;
                    Dr.KoritsuBuzaiKoSuryo2_F = koritsu.HASIRA2;
                    Dr.KoritsuBuzaiKoSuryo3_F = koritsu.HASIRA3;
                    Dr.KoritsuBuzaiKoSuryo4_F = koritsu.HASIRA4;
                    Dr.KoritsuBuzaiKoSuryo5_F = koritsu.HASIRA5;
                    Dr.KoritsuBuzaiKoSuryo6_F = koritsu.HASIRA6;
                    Dr.KoritsuBuzaiKoSuryo7_F = koritsu.HASIRA7;
                    Dr.KoritsuBuzaiKoSuryo8_F = koritsu.HASIRA8;
                    Dr.KoritsuBuzaiKoSuryoZenbu_F = koritsu.HASIRA_TOTAL;
                    Dr.bukenJyoukenGroup_F = koritsu.JYOKEN_GROUP;
                    Dr.bukenTou_F = koritsu.TOU1;
                    Dr.bukenTou_R = koritsu.TOU2;
                    Dr.bukenKoji_F = koritsu.KOJI1;
                    Dr.bukenKoji_R = koritsu.KOJI2;
                }

                var tekotsu = TekotsuSuryoLst.FirstOrDefault(x => x.NAIGAI_KBN == Dr.NaigaiKbn);
                if (tekotsu == null)
                {
                    Dr.TekotsuBuiMeishoKyoyou_F = null;
                    Dr.TekotsuBuzaiKoSuryo1_F = null;
                    Dr.TekotsuBuzaiKoSuryo2_F = null;
                    Dr.TekotsuBuzaiKoSuryo3_F = null;
                    Dr.TekotsuBuzaiKoSuryo4_F = null;
                    Dr.TekotsuBuzaiKoSuryo5_F = null;
                    Dr.TekotsuBuzaiKoSuryo6_F = null;
                    Dr.TekotsuBuzaiKoSuryo7_F = null;
                    Dr.TekotsuBuzaiKoSuryo8_F = null;
                    Dr.TekotsuBuzaiKoSuryoZenbu_F = null;
                }
                else
                {
                    Dr.TekotsuBuiMeishoKyoyou_F = tekotsu.SEQ;
                    Dr.TekotsuBuzaiKoSuryo1_F = tekotsu.HASIRA1;
                    Dr.TekotsuBuzaiKoSuryo2_F = tekotsu.HASIRA2;
                    Dr.TekotsuBuzaiKoSuryo3_F = tekotsu.HASIRA3;
                    Dr.TekotsuBuzaiKoSuryo4_F = tekotsu.HASIRA4;
                    Dr.TekotsuBuzaiKoSuryo5_F = tekotsu.HASIRA5;
                    Dr.TekotsuBuzaiKoSuryo6_F = tekotsu.HASIRA6;
                    Dr.TekotsuBuzaiKoSuryo7_F = tekotsu.HASIRA7;
                    Dr.TekotsuBuzaiKoSuryo8_F = tekotsu.HASIRA8;
                    Dr.TekotsuBuzaiKoSuryoZenbu_F = tekotsu.HASIRA_TOTAL;
                }

                var hinkyaku = HinkyakuSuryolst.FirstOrDefault(x => x.NAIGAI_KBN == Dr.NaigaiKbn);
                if (hinkyaku == null)
                {
                    Dr.HinkyakuZaiKoSuryo1_F = null;
                    Dr.HinkyakuZaiKoSuryo2_F = null;
                    Dr.HinkyakuZaiKoSuryo3_F = null;
                    Dr.HinkyakuZaiKoSuryo4_F = null;
                    Dr.HinkyakuZaiKoSuryo5_F = null;
                    Dr.HinkyakuZaiKoSuryo6_F = null;
                    Dr.HinkyakuZaiKoSuryo7_F = null;
                    Dr.HinkyakuZaiKoSuryo8_F = null;
                    Dr.HinkyakuZaiKoSuryoZenbu_F = null;
                    Dr.HinkyakuZaiKoSuryo1_R = null;
                    Dr.HinkyakuZaiKoSuryo2_R = null;
                    Dr.HinkyakuZaiKoSuryo3_R = null;
                    Dr.HinkyakuZaiKoSuryo4_R = null;
                    Dr.HinkyakuZaiKoSuryo5_R = null;
                    Dr.HinkyakuZaiKoSuryo6_R = null;
                    Dr.HinkyakuZaiKoSuryo7_R = null;
                    Dr.HinkyakuZaiKoSuryo8_R = null;
                    Dr.HinkyakuZaiKoSuryoZenbu_R = null;
                    Dr.HinkyakuZaiKoSuryo1_G = null;
                    Dr.HinkyakuZaiKoSuryo2_G = null;
                    Dr.HinkyakuZaiKoSuryo3_G = null;
                    Dr.HinkyakuZaiKoSuryo4_G = null;
                    Dr.HinkyakuZaiKoSuryo5_G = null;
                    Dr.HinkyakuZaiKoSuryo6_G = null;
                    Dr.HinkyakuZaiKoSuryo7_G = null;
                    Dr.HinkyakuZaiKoSuryo8_G = null;
                    Dr.HinkyakuZaiKoSuryoZenbu_G = null;
                    Dr.HinkyakuZaiKoSuryo1_B = null;
                    Dr.HinkyakuZaiKoSuryo2_B = null;
                    Dr.HinkyakuZaiKoSuryo3_B = null;
                    Dr.HinkyakuZaiKoSuryo4_B = null;
                    Dr.HinkyakuZaiKoSuryo5_B = null;
                    Dr.HinkyakuZaiKoSuryo6_B = null;
                    Dr.HinkyakuZaiKoSuryo7_B = null;
                    Dr.HinkyakuZaiKoSuryo8_B = null;
                    Dr.HinkyakuZaiKoSuryoZenbu_B = null;
                }
                else
                {
                    Dr.HinkyakuZaiKoSuryo1_F = hinkyaku.ZAI1;
                    Dr.HinkyakuZaiKoSuryo2_F = hinkyaku.ZAI2;
                    Dr.HinkyakuZaiKoSuryo3_F = hinkyaku.ZAI3;
                    Dr.HinkyakuZaiKoSuryo4_F = hinkyaku.ZAI4;
                    Dr.HinkyakuZaiKoSuryo5_F = hinkyaku.ZAI5;
                    Dr.HinkyakuZaiKoSuryo6_F = hinkyaku.ZAI6;
                    Dr.HinkyakuZaiKoSuryo7_F = hinkyaku.ZAI7;
                    Dr.HinkyakuZaiKoSuryo8_F = hinkyaku.ZAI8;
                    Dr.HinkyakuZaiKoSuryoZenbu_F = hinkyaku.ZAI_TOTAL;
                    Dr.HinkyakuZaiKoSuryo1_R = hinkyaku.ZAISHITSU1;
                    Dr.HinkyakuZaiKoSuryo2_R = hinkyaku.ZAISHITSU2;
                    Dr.HinkyakuZaiKoSuryo3_R = hinkyaku.ZAISHITSU3;
                    Dr.HinkyakuZaiKoSuryo4_R = hinkyaku.ZAISHITSU4;
                    Dr.HinkyakuZaiKoSuryo5_R = hinkyaku.ZAISHITSU5;
                    Dr.HinkyakuZaiKoSuryo6_R = hinkyaku.ZAISHITSU6;
                    Dr.HinkyakuZaiKoSuryo7_R = hinkyaku.ZAISHITSU7;
                    Dr.HinkyakuZaiKoSuryo8_R = hinkyaku.ZAISHITSU8;
                    Dr.HinkyakuZaiKoSuryoZenbu_R = hinkyaku.ZAISHITSU_TOTAL;
                    Dr.HinkyakuZaiKoSuryo1_G = hinkyaku.ZAISU1;
                    Dr.HinkyakuZaiKoSuryo2_G = hinkyaku.ZAISU2;
                    Dr.HinkyakuZaiKoSuryo3_G = hinkyaku.ZAISU3;
                    Dr.HinkyakuZaiKoSuryo4_G = hinkyaku.ZAISU4;
                    Dr.HinkyakuZaiKoSuryo5_G = hinkyaku.ZAISU5;
                    Dr.HinkyakuZaiKoSuryo6_G = hinkyaku.ZAISU6;
                    Dr.HinkyakuZaiKoSuryo7_G = hinkyaku.ZAISU7;
                    Dr.HinkyakuZaiKoSuryo8_G = hinkyaku.ZAISU8;
                    Dr.HinkyakuZaiKoSuryoZenbu_G = hinkyaku.ZAISU_TOTAL;
                    Dr.HinkyakuZaiKoSuryo1_B = hinkyaku.ZAISHU1;
                    Dr.HinkyakuZaiKoSuryo2_B = hinkyaku.ZAISHU2;
                    Dr.HinkyakuZaiKoSuryo3_B = hinkyaku.ZAISHU3;
                    Dr.HinkyakuZaiKoSuryo4_B = hinkyaku.ZAISHU4;
                    Dr.HinkyakuZaiKoSuryo5_B = hinkyaku.ZAISHU5;
                    Dr.HinkyakuZaiKoSuryo6_B = hinkyaku.ZAISHU6;
                    Dr.HinkyakuZaiKoSuryo7_B = hinkyaku.ZAISHU7;
                    Dr.HinkyakuZaiKoSuryo8_B = hinkyaku.ZAISHU8;
                    Dr.HinkyakuZaiKoSuryoZenbu_B = hinkyaku.ZAISHU_TOTAL;
                }

                var ship = ShipSuryolst.FirstOrDefault(x => x.NAIGAI_KBN == Dr.NaigaiKbn);
                if (ship == null)
                {
                    Dr.CIReiFuku = null;
                    Dr.CIReiFukuShanai = null;
                    Dr.shippingBlank1 = null;
                    Dr.shippingBlank2 = null;
                    Dr.LArmChairKogataAtari = null;
                    Dr.LArmChairKogataAtariShanai = null;
                    Dr.LArmChairOgataAtari = null;
                    Dr.LArmChairOgataAtariShanai = null;
                    Dr.RArmChairKogataAtari = null;
                    Dr.RArmChairKogataAtariShanai = null;
                    Dr.RArmChairOgataAtari = null;
                    Dr.RArmChairOgataAtariShanai = null;
                    Dr.KataWakuOgataAtari = null;
                    Dr.KataWakuOgataAtariShanai = null;
                    Dr.KataWakuJuryougamiAtari = null;
                    Dr.KataWakuJuryougamiAtariShanai = null;
                    Dr.KogataAtari = null;
                    Dr.KogataAtariShanai = null;
                    Dr.OgataAtari = null;
                    Dr.OgataAtariShanai = null;
                }
                else
                {
                    Dr.CIReiFuku = ship.REIFUKU_101;
                    Dr.CIReiFukuShanai = ship.REIFUKU_102;
                    Dr.LArmChairKogataAtari = ship.ATARI_801;
                    Dr.LArmChairKogataAtariShanai = ship.ATARI_802;
                    Dr.LArmChairOgataAtari = ship.ATARI_811;
                    Dr.LArmChairOgataAtariShanai = ship.ATARI_812;
                    Dr.RArmChairKogataAtari = ship.ATARI_901;
                    Dr.RArmChairKogataAtariShanai = ship.ATARI_902;
                    Dr.RArmChairOgataAtari = ship.ATARI_911;
                    Dr.RArmChairOgataAtariShanai = ship.ATARI_912;
                    Dr.KataWakuOgataAtari = ship.ATARI_1001;
                    Dr.KataWakuOgataAtariShanai = ship.ATARI_1002;
                    Dr.KataWakuJuryougamiAtari = ship.ATARI_1011;
                    Dr.KataWakuJuryougamiAtariShanai = ship.ATARI_1012;
                    Dr.KogataAtari = ship.ATARI_201;
                    Dr.KogataAtariShanai = ship.ATARI_202;
                    Dr.OgataAtari = ship.ATARI_211;
                    Dr.OgataAtariShanai = ship.ATARI_212;
                }

                var tako = TakoSuryolst.FirstOrDefault(x => x.NAIGAI_KBN == Dr.NaigaiKbn);
                if (tako == null)
                {
                    Dr.KogataJushiKotakuSuryo = null;
                    Dr.OgataJushiKotakuSuryo = null;
                    Dr.KogataJushiKotakuSuryoShanai = null;
                    Dr.OgataJushiKotakuSuryoShanai = null;
                    Dr.JushiKotakuOgataAtari = null;
                    Dr.JushiKotakuJuryougamiAtari = null;
                    Dr.JushiKotakuOgataAtariShanai = null;
                    Dr.JushiKotakuJuryougamiAtariShanai = null;
                    Dr.KogataJushiKotakuKosuryoAtari = null;
                    Dr.OgataJushiKotakuKosuryoAtari = null;
                    Dr.KogataJushiKotakuKosuryoAtariShanai = null;
                    Dr.OgataJushiKotakuKosuryoAtariShanai = null;
                }
                else
                {
                    Dr.KogataJushiKotakuSuryo = tako.KOGATA_JUSHIKOTAKU_SURYO;
                    Dr.OgataJushiKotakuSuryo = tako.OGATA_JUSHIKOTAKU_SURYO;
                    Dr.KogataJushiKotakuSuryoShanai = tako.KOGATA_JUSHIKOTAKU_SURYO_SHANAI;
                    Dr.OgataJushiKotakuSuryoShanai = tako.OGATA_JUSHIKOTAKU_SURYO_SHANAI;
                    Dr.JushiKotakuOgataAtari = tako.ATARI_1101;
                    Dr.JushiKotakuJuryougamiAtari = tako.ATARI_1111;
                    Dr.JushiKotakuOgataAtariShanai = tako.ATARI_1102;
                    Dr.JushiKotakuJuryougamiAtariShanai = tako.ATARI_1112;
                    Dr.KogataJushiKotakuKosuryoAtari = tako.ATARI_251;
                    Dr.OgataJushiKotakuKosuryoAtari = tako.ATARI_261;
                    Dr.KogataJushiKotakuKosuryoAtariShanai = tako.ATARI_252;
                    Dr.OgataJushiKotakuKosuryoAtariShanai = tako.ATARI_262;
                }
            }

            crrWindow.dataGrid.ItemsSource = crrWindow.ShiageSuryoData;
            crrWindow.dataGrid.Refresh();
        }

    }
}

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using BRATEFEN.Utility.Tests;
using K_FN_CLIENT.Utility;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using Xunit;

namespace K_FN_CLIENT.Tests
{
    /// <summary>
    /// Compass標準テキスト出力（R100）の項目整形：固定長はShift_JISのバイト数で数える
    /// （R100_001_CompassStandardTextOutput 本体は出力画面（Window）を受けてサーバーから読むため、ここでは整形規則を確かめる）
    /// </summary>
    [Collection("KHttpClient")]
    public class CompassTextTests : IDisposable
    {
        private readonly string savedProviderUrl = DObjClientUserInfo.Instance.WebServiceProviderUrl;
        private readonly DObjDBConnectionInfo savedConnection = DObjClientUserInfo.Instance.DBConnection;
        private readonly UdtMstUserInf savedUser = DObjClientUserInfo.Instance.SystemUserInfo;

        public void Dispose()
        {
            DObjClientUserInfo.Instance.WebServiceProviderUrl = this.savedProviderUrl;
            DObjClientUserInfo.Instance.DBConnection = this.savedConnection;
            DObjClientUserInfo.Instance.SystemUserInfo = this.savedUser;
        }

        [Fact]
        public void FixedWidthFieldsCountShiftJisBytes()
        {
            // 全角は2バイト：「床」+ 半角2文字の4バイトを7バイト幅にするため空白を3つ詰める
            Assert.Equal("床ab   ", CompassUtility.PadRight("床ab", 7));
            Assert.Equal("       ", CompassUtility.PadRight(null, 7));
            // 名称は指定バイト数ごとに分割し、全角文字を割らない
            Assert.Equal(new[] { "ab", "あc" }, CompassUtility.SplitString("abあc", 3));
            Assert.Equal(new[] { "" }, CompassUtility.SplitString(null, 3));
        }

        [Fact]
        public void CodesAreZeroFilledAndFullWidthSpacesDoubled()
        {
            Assert.Equal("00102", CompassUtility.Space2Zero(" 1 2", 5));
            Assert.Equal("00000", CompassUtility.Space2Zero(null, 5));
            Assert.Equal("W  900", CompassUtility.SpaceReplace("W\u3000900\u3000 "));
        }

        [Fact]
        public void ShortListCodeGivesItsLastThreeDigits()
        {
            // 明細（値はすべて 0・空）のリストコードが 13 桁より短い（.TextOutput の 252 行目は空白で 13 桁に詰める）
            var meisai = Filled(new UdtUchiwakeMeisai());
            meisai.LIST_CD = "12345";
            object output = WindowUnderMono.New("K_FN_CLIENT.View.R100_001_CompassStandardTextOutput");
            WindowUnderMono.Set(output, "vmCompassExport", Filled(new VmCompassExportInf()));

            string text = WindowUnderMono.Call<string>(output, "textOutput", null, meisai);

            // リストCD下3桁(10)
            Assert.Contains("0000000345", text);
        }

        [Fact]
        public void RoundingKeepsLargeAmountsAndTheirSign()
        {
            // 連動 3（小数 2 桁）で四捨五入：100 倍すると int を超える金額（-2,500 万）
            object output = WindowUnderMono.New("K_FN_CLIENT.View.R100_001_CompassStandardTextOutput");
            var args = new object[] { -25000000.004m, 3, true };

            WindowUnderMono.Call<int>(output, "prepMarume", new[] { typeof(decimal).MakeByRefType(), typeof(int), typeof(bool) }, args);

            Assert.Equal(-25000000m, (decimal)args[0]);
        }

        [Fact]
        public void TallyRowWithUnknownUnitOrNoRoundingKindKeepsItsQuantity()
        {
            // 単位マスタにある単位「1」は端数区分なし。集計行の単位「9」は単位マスタにない
            object output = WindowUnderMono.New("K_FN_CLIENT.View.R100_001_CompassStandardTextOutput");
            WindowUnderMono.Set(output, "vmCompassExport", Filled(new VmCompassExportInf()));
            WindowUnderMono.Set(output, "compassOption", Filled(new UdtMstCompassOptionInf()));
            WindowUnderMono.Set(output, "taniList", new ObservableCollection<UdtMstTaniInf> { new UdtMstTaniInf { TANI_CD = "1", TANI_NM = "m2" } });

            foreach (string taniCd in new[] { "9", "1" })
            {
                var shukei = Filled(new UdtBuiBetsuHeyaShukeiInf());
                shukei.LANDANIA_KBN = 1;
                shukei.TANI_CD = taniCd;
                shukei.HENKANGO_SU = 12.34m;

                var meisai = WindowUnderMono.Call<UdtUchiwakeMeisai>(output, "makeMeisaiSuryoData", null,
                    new UdtUchiwakeMeisai(), 1, "M", "", "M", "", false, "", false, "", shukei, 0, null, null, null);

                // 端数区分 0（連動しない）として整数に丸める
                Assert.Equal(12m, meisai.UCHI_SURYO1);
                Assert.Equal(taniCd == "9" ? "式" : "m2", meisai.TANI1);
            }
        }

        [Fact]
        public async Task FinishCategoryHeaderCarriesTheTotalCode()
        {
            // 種目 1・科目 2・集計 3 の集計行（仕上区分 1）一つ。内訳マスタは仕上区分の見出しを出す（人工数2 が 0 でない）
            object output = WindowUnderMono.New("K_FN_CLIENT.View.R100_001_CompassStandardTextOutput");
            var export = Filled(new VmCompassExportInf());
            export.TateguHontai0Out = true;
            WindowUnderMono.Set(output, "vmCompassExport", export);
            var row = Filled(new UdtKamokuBetsuShukeiInf());
            row.SHUMOKU_CD_KBN = 1;
            row.KAMOKU_CD_KBN = 2;
            row.SHUKEI_CD_KBN = 3;
            row.SHIAGE_KBN_SHUKEI = 1;
            WindowUnderMono.Set(output, "kamokubetsuShukeiData", new List<UdtKamokuBetsuShukeiInf> { row });
            var mst = Filled(new UdtUchiwakeMeisai());
            mst.KAISO_CD1 = 1;
            mst.JINKO_SURYO2 = 1;
            WindowUnderMono.Set(output, "uchiwakeMeisaiDic", new Dictionary<string, UdtUchiwakeMeisai> { { new string('0', 18), mst } });
            WindowUnderMono.Set(output, "kamokuShukeiPattern", 1);
            WindowUnderMono.Set(output, "wsKamokubetsuOption", Filled(new WsKamokuBetsuOption()));
            WindowUnderMono.Set(output, "taniList", new ObservableCollection<UdtMstTaniInf>());
            WindowUnderMono.Set(output, "shiageKbnNmList", new ObservableCollection<UdtMstShiageKbnNmInf> { new UdtMstShiageKbnNmInf { SHIAGE_KBN = 1, SHIAGE_KBN_NM = "内装" } });
            var lines = new List<UdtUchiwakeMeisai>();
            WindowUnderMono.Set(output, "uchiwakeMeisaiList", lines);
            DObjClientUserInfo.Instance.DBConnection = new DObjDBConnectionInfo { InstanceName = @"fn\" };
            DObjClientUserInfo.Instance.SystemUserInfo = new UdtMstUserInf { USER_NM = "user" };

            string baseUri;
            using (HttpListener listener = LoopbackHttp.StartListener(out baseUri))
            {
                DObjClientUserInfo.Instance.WebServiceProviderUrl = baseUri;
                Task<string> served = LoopbackHttp.Answer(listener, "SUCCESS", "[]");
                Assert.True(await WindowUnderMono.Call<Task<bool>>(output, "makeKamokubetsuShukeiMeisai", null));
                Assert.StartsWith("/Z010_DataLoader.svc/GetShiageListInf|", await served);
            }

            // 仕上区分の見出し（コメント行）は集計行の集計コードを持つ
            UdtUchiwakeMeisai header = lines.Single(a => a.RECORD_ZOKUSEI == "C");
            Assert.Equal(new int?[] { 1, 3 }, new[] { header.SHUMOKU_CD_KBN, header.SHUKEI_CD_KBN });
        }

        private static T Filled<T>(T obj)
        {
            foreach (var p in typeof(T).GetProperties())
            {
                if (!p.CanWrite || p.GetIndexParameters().Length > 0) continue;
                if (p.PropertyType == typeof(string)) p.SetValue(obj, "");
                else if (p.PropertyType == typeof(int?) || p.PropertyType == typeof(int)) p.SetValue(obj, 0);
                else if (p.PropertyType == typeof(decimal?) || p.PropertyType == typeof(decimal)) p.SetValue(obj, 0m);
                else if (p.PropertyType == typeof(bool?)) p.SetValue(obj, false);
            }
            return obj;
        }
    }
}

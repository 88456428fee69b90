using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Json;
using JALNOLIO.DataObject.UserDataType.FN;
using JALNOLIO.DataObject.WebService.FN;
using JALNOLIO.DataObject.WebService.RC;
using QUARIDOR.DataObject.DObject;
using QUARIDOR.DataObject.UserDataType;
using TELMETIA.DataObject.UserDataType;
using Xunit;
using ZENRARIA.DataObject.Base;
using ZENRARIA.Utility;
using QCommon = QUARIDOR.Utility.CommonUtility;

namespace QUARIDOR.DataObject.Tests
{
    public class DataObjectTests
    {
        // 一覧データ（RCの拾い情報）はDataTable経由で画面・帳票へ渡り、そのまま戻る
        [Fact]
        public void ToriInfo_List_To_Table_And_Back_Keeps_Values_And_Nulls()
        {
            var list = new List<UdtKisoToriInfo>
            {
                new UdtKisoToriInfo { UPDATE_CD = "I", TORI_KEY = 3, MEMO = "基礎" },
                new UdtKisoToriInfo { UPDATE_CD = "U", TORI_KEY = null, MEMO = null },
            };

            var table = DataObjectUtility.List2DataTable(list);
            var back = DataObjectUtility.DataTable2List<UdtKisoToriInfo>(table).ToList();

            Assert.Equal(2, table.Rows.Count);
            Assert.Equal(new[] { "I", "U" }, back.Select(x => x.UPDATE_CD));
            Assert.Equal(3, back[0].TORI_KEY);
            Assert.Equal("基礎", back[0].MEMO);
            Assert.Null(back[1].TORI_KEY);
            Assert.Null(back[1].MEMO);
        }

        // 情報収集（FN）のコレクションはJSONでサービスへ送られ、同じ内容で読み戻される
        [Fact]
        public void FNCollection_Json_Round_Trip_Keeps_Suryo_Rows()
        {
            var ws = new WsFNCollection
            {
                BuiShiryoSuryoInf = new List<UdtBuiShiryoSuryoInf>
                {
                    new UdtBuiShiryoSuryoInf { NAIGAI_KBN = 1, BUI_CD_KBN = 20, KOSU_FLG = false, SHIAGE_SU = 12.5m },
                },
                Gaiyo1Inf = new List<JALNOLIO.DataObject.UserDataType.FN.UdtGaiyo1Inf> { new JALNOLIO.DataObject.UserDataType.FN.UdtGaiyo1Inf { KOJI_NM = "テスト工事", NOBE_YUKA_MENSEKI = 1000.25m } },
            };

            var back = JsonRoundTrip(ws);

            var row = Assert.Single(back.BuiShiryoSuryoInf);
            Assert.Equal(20, row.BUI_CD_KBN);
            Assert.Equal(12.5m, row.SHIAGE_SU);
            Assert.False(row.KOSU_FLG);
            Assert.Equal("テスト工事", back.Gaiyo1Inf.Single().KOJI_NM);
            Assert.Null(back.AutoBui);
        }

        // 情報収集（RC）のコレクションはQUARIDORのRCデータ型をそのまま運ぶ
        [Fact]
        public void RCCollection_Json_Round_Trip_Carries_Quaridor_Types()
        {
            var ws = new WsRCCollection
            {
                CalcKijunNm = new List<UdtCalcKijunNm> { new UdtCalcKijunNm { CALC_KIJUN_CD = "A1", NM = "標準" } },
            };

            var back = JsonRoundTrip(ws);

            Assert.Equal("標準", back.CalcKijunNm.Single().NM);
        }

        // 読取専用のプロパティ（列にならない）を持つ型も DataTable になる
        [Fact]
        public void List2DataTable_Skips_ReadOnly_Property()
        {
            var table = DataObjectUtility.List2DataTable(new List<UdtCodeName> { new UdtCodeName { CD = "01" } });

            Assert.Equal("01", table.Rows[0]["CD"]);
            Assert.False(table.Columns.Contains("DISP"));
        }

        public class UdtCodeName : KUserDataTypeBase
        {
            public string CD { get; set; }
            public string DISP { get { return "[" + CD + "]"; } }
        }

        // 径が1つだけ（径２なし）の壁筋は1番目の欄に出る
        [Fact]
        public void KabeListIndex_Single_Bar_Stays_In_Slot_1()
        {
            var kabe = new UdtKabeListIndex { SOTO_TATEKIN_ZAI_CD_1 = "SD295", SOTO_TATEKIN_KEI_1 = 13 };
            var chikakabe = new UdtChikakabeListIndex { SOTO_TAN_TATEKIN_ZAI_CD_1 = "SD295", SOTO_TAN_TATEKIN_KEI_1 = 13 };

            Assert.Equal(13, kabe.SOTO_TATEKIN_KEI_1);
            Assert.Equal("SD295", kabe.SOTO_TATEKIN_ZAI_CD_1);
            Assert.Null(kabe.SOTO_TATEKIN_KEI_2);
            Assert.Equal(13, chikakabe.SOTO_TAN_TATEKIN_KEI_1);
            Assert.Equal("SD295", chikakabe.SOTO_TAN_TATEKIN_ZAI_CD_1);
        }

        // Compass テキスト：数量を0に戻しても固定長レコードの長さは変わらない
        [Fact]
        public void CompassTxt_Suryo_Back_To_Zero_Keeps_Record_Length()
        {
            var txt = new DobjCompassTxt();
            int length = txt.GetCompassTextData().Length;

            txt.SURYO_1 = 5;
            txt.SURYO_1 = 0;

            Assert.Equal(length, txt.GetCompassTextData().Length);
        }

        // 表示用データから比較用データを作るとき、鉄骨の総数・単価は鉄骨の欄に入る
        [Fact]
        public void BukenDALRIVOInfBH_From_Disp_Copies_Tekotsu_Count_And_Price()
        {
            var disp = new UdtBukenDALRIVOInfDisp { TEKIN_SO_SU = 1.5m, TEKIN_TN = 90000m, TEKOTSU_SO_SU = 2.5m, TEKOTSU_TN = 120000m };

            var bh = new UdtBukenDALRIVOInfBH(disp);

            Assert.Equal(2.5m, bh.TEKOTSU_SO_SU);
            Assert.Equal(120000m, bh.TEKOTSU_TN);
            Assert.Equal(1.5m, bh.TEKIN_SO_SU);
            Assert.Equal(90000m, bh.TEKIN_TN);
        }

        // 物件受注データから比較用データを作るとき、受注側の物件NOはCP物件NOになる
        [Fact]
        public void BukenDALRIVOInfBH_Takes_CP_BUKEN_NO_From_Source_BUKEN_NO()
        {
            var src = new UdtBukenDALRIVOInf { BUKEN_NO = 77, TATEMONO_YOTO_CHU_NM_1 = "事務所", SHU_YOTO_HIRITSU = 0.6m };

            var bh = new UdtBukenDALRIVOInfBH(src);

            Assert.Equal(77, bh.CP_BUKEN_NO);
            Assert.Equal("事務所", bh.TATEMONO_YOTO_CHU_NM_1);
            Assert.Equal(0.6m, bh.SHU_YOTO_HIRITSU);
        }

        // COMPASS物件情報から物件情報を作る
        [Fact]
        public void BukenInf_From_Compass_Copies_Fields()
        {
            var compass = new JALNOLIO.DataObject.UserDataType.COMPASS.Revision2_0_1.UdtBukenInf { BUKEN_NM_1 = "本社ビル", KENCHIKU_MENSEKI = 321.5m, BUKEN_NO = 5 };

            var buken = new TELMETIA.DataObject.UserDataType.UdtBukenInf(compass);

            Assert.Equal("本社ビル", buken.BUKEN_NM_1);
            Assert.Equal(321.5m, buken.KENCHIKU_MENSEKI);
            Assert.Equal(5, buken.BUKEN_NO);
        }

        // RCの丸め（COBOL準拠）：符号を除いて丸め、符号を戻す
        [Theory]
        [InlineData(2.345, 2, 0, 2.35)]
        [InlineData(-2.345, 2, 0, -2.35)]
        [InlineData(2.349, 2, 2, 2.34)]
        [InlineData(-2.349, 2, 2, -2.34)]
        // 桁数が負のときは整数部（十の位）で丸める
        [InlineData(1234.0, -1, 0, 1230.0)]
        [InlineData(-1239.0, -1, 2, -1230.0)]
        public void M_Round_Rounds_Or_Truncates_Away_From_Sign(double target, int keta, int type, double expected)
        {
            Assert.Equal((decimal)expected, QCommon.M_Round((decimal)target, keta, type));
        }

        // 切り上げ対応版の丸め：四捨五入・切り捨ては M_Round と同じく負の値は負のまま
        [Theory]
        [InlineData(-2.345, 2, 0, -2.35)]
        [InlineData(-2.349, 2, 2, -2.34)]
        [InlineData(2.345, 2, 0, 2.35)]
        // 桁数が負のときは十の位で切り上げる
        [InlineData(1231.0, -1, 1, 1240.0)]
        public void M_Round2_Keeps_Sign_For_Round_And_Truncate(double target, int keta, int type, double expected)
        {
            Assert.Equal((decimal)expected, QCommon.M_Round2((decimal)target, keta, type));
        }

        // 計算式の文字列を値にする：数値・式・空白・不正式
        [Fact]
        public void CalShikiToVal_Evaluates_Expression_Or_Returns_Default()
        {
            Assert.Equal(1.5m, QCommon.CalShikiToVal("1.5"));
            Assert.Equal(7m, QCommon.CalShikiToVal("1+2*3"));
            Assert.Equal(9m, QCommon.CalShikiToVal("  ", 9));
            Assert.Equal(4m, QCommon.CalShikiToVal("1+*", 4));
        }

        private static T JsonRoundTrip<T>(T value)
        {
            var serializer = new DataContractJsonSerializer(typeof(T));
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, value);
                stream.Position = 0;
                return (T)serializer.ReadObject(stream);
            }
        }
    }
}

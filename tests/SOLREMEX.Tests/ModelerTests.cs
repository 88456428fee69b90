using System.Collections.Generic;
using System.Linq;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Modeler;
using SOLREMEX.ViewEnum;
using Xunit;

namespace SOLREMEX.Tests
{
    public class ModelerTests
    {
        // 積上明細: 空白行は除かれ、最後の入力行の位置が返る(なければ-1)
        [Fact]
        public void Landania_Rows_Blank_Filter_And_Last_Alive_Index()
        {
            var rows = Enumerable.Range(0, 3).Select(_ => ShiageLandaniaModeler.CreateBlankShiageLandaniaList()).ToList();
            Assert.Equal(-1, ShiageLandaniaModeler.QueryLastAlivedLandaniaRowIndex(rows));

            rows[1].MeisaiInfo.MEMO = "メモ";

            Assert.Equal(1, ShiageLandaniaModeler.QueryLastAlivedLandaniaRowIndex(rows));
            Assert.Same(rows[1], Assert.Single(ShiageLandaniaModeler.FilterAlivedLandaniaList(rows)));
        }

        // 減算仕上コードは0だけなら空白とみなす
        [Fact]
        public void Landania_Minus_Shiage_Code_Of_Zeros_Is_Blank()
        {
            var row = ShiageLandaniaModeler.CreateBlankShiageLandaniaList();
            row.MeisaiInfo.MINUS_SHIAGE_CD = "000";
            Assert.True(ShiageLandaniaModeler.IsBlankLandaniaMergeInf(row));

            row.MeisaiInfo.MINUS_SHIAGE_CD = "010";
            Assert.False(ShiageLandaniaModeler.IsBlankLandaniaMergeInf(row));
        }

        // 部屋情報: 階の入力は内部のときだけ空白判定に効く
        [Fact]
        public void Heya_Floor_Counts_Only_For_Naibu()
        {
            var heya = ShiageLandaniaModeler.CreateBlankShiageHeyaInf();
            heya.BRIMENIX_CD_S = "1";

            Assert.False(ShiageLandaniaModeler.IsBlankHeyaInf(heya, G100_NAIGAI_KBN.NAIBU));
            Assert.True(ShiageLandaniaModeler.IsBlankHeyaInf(heya, G100_NAIGAI_KBN.GAIBU));
        }

        // ショット・ショット座標: 同じなら true、変更があれば false(呼出し側が上書き対象にする)
        [Fact]
        public void Shot_And_Shot_Zahyo_Changes_Are_Detected()
        {
            var shots = new[] { new UdtShotInf { SHOT_NO = 1, MENSEKI = 10m } };
            Assert.True(ShiageLandaniaModeler.IsChangedShot(new UdtShotInf { SHOT_NO = 1, MENSEKI = 10m }, shots));
            Assert.False(ShiageLandaniaModeler.IsChangedShot(new UdtShotInf { SHOT_NO = 1, MENSEKI = 12m }, shots));

            var zahyo = new[] { new UdtShotZahyoInf { EDA_NO = 1, HEN_NAGASA = 2m } };
            Assert.True(ShiageLandaniaModeler.IsChangedShotZahyo(new UdtShotZahyoInf { EDA_NO = 1, HEN_NAGASA = 2m }, zahyo));
            Assert.False(ShiageLandaniaModeler.IsChangedShotZahyo(new UdtShotZahyoInf { EDA_NO = 1, HEN_NAGASA = 3m }, zahyo));
        }
    }
}

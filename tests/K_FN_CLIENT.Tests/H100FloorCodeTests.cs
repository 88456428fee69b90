using System.Collections.Generic;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.Modeler;
using Xunit;

namespace K_FN_CLIENT.Tests
{
    /// <summary>
    /// H100 木材拾い：外部・雑の部屋一覧は保存時（.13 createHeyaUpdateData）に来階のない部屋へ
    /// 外部 GG／雑 ZZ の階コードを入れる（Display.TXT_GAIBU_BRIMENIX／TXT_ZATSU_BRIMENIX を MokuzaiLandaniaModeler.AdjustHeya に渡す）
    /// </summary>
    public class H100FloorCodeTests
    {
        [Fact]
        public void Exterior_And_Misc_Rooms_Without_A_Floor_Take_GG_And_ZZ()
        {
            var gaibu = new List<UdtMokuzaiHeyaInf> { new UdtMokuzaiHeyaInf(), new UdtMokuzaiHeyaInf { BRIMENIX_CD_S = "1F" } };
            MokuzaiLandaniaModeler.AdjustHeya(gaibu, ProcessArgumentTests.Res("Display", "TXT_GAIBU_BRIMENIX"));
            Assert.Equal(new[] { "GG", "1F" }, new[] { gaibu[0].BRIMENIX_CD_S, gaibu[1].BRIMENIX_CD_S });

            var zatsu = new List<UdtMokuzaiHeyaInf> { new UdtMokuzaiHeyaInf { BRIMENIX_CD_S = " " } };
            MokuzaiLandaniaModeler.AdjustHeya(zatsu, ProcessArgumentTests.Res("Display", "TXT_ZATSU_BRIMENIX"));
            Assert.Equal("ZZ", zatsu[0].BRIMENIX_CD_S);
        }
    }
}

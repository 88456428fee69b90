using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using GALBELOR.DataObject;
using K_FN_CLIENT.Bim;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using Xunit;

namespace K_FN_CLIENT.Tests
{
    /// <summary>
    /// IFC取込の登録データ作成（F020）：部屋形状（ショット）は部屋ごとに1件、文字サイズは辺の長さの平均（辺がなければ 2000）
    /// </summary>
    public class F020OutputIFCDataInFNSSTests
    {
        [Fact]
        public void ARoomWithoutVertexRowsStillGetsItsShotWithTheDefaultTextSize()
        {
            var sectionList = new SectionList();
            sectionList.lHeyaInfo.Add(new HeyaInfo(0) { heyaInfoNo = "1", yukaMenseki = "12.5", shutyo = "14000" });
            var output = new F020_OutputIFCDataInFNSS(sectionList, null, null, null, null, null, null, null, null, null, null, "B1", "");
            output.ifcRegist = new WsIFCRegist { ShotInf = new List<UdtShotInf>(), ShotZahyoInf = new List<UdtShotZahyoInf>() };
            GALBELOR.Utility.LogUtility.MakeMsgList();

            typeof(F020_OutputIFCDataInFNSS).GetMethod("createShotData", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(output, null);

            Assert.Equal(new decimal?[] { 2000m }, output.ifcRegist.ShotInf.Select(s => s.MOJI_SIZE));
        }
    }
}

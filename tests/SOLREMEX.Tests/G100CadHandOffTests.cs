using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using SOLREMEX.DataObject.UserDataType;
using ZENRARIA.Utility;
using Xunit;

namespace SOLREMEX.Tests
{
    /// <summary>
    /// G100 と作図ツール(027)の受け渡し: 作図ツールが DataObjectUtility.SaveXmlFile で書く XML を、
    /// G100 がローカルのショットフォルダから同じファイル名・同じ型で読み戻す
    /// </summary>
    public class G100CadHandOffTests
    {
        // G100_001_ShiageLandania.48 の読み方（FileShare.ReadWrite、List<T> の XmlSerializer）
        private static List<T> readAsG100<T>(string folder, string fileName)
        {
            using (var fs = new FileStream(Path.Combine(folder, fileName), FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                return (List<T>)new XmlSerializer(typeof(List<T>)).Deserialize(fs);
            }
        }

        [Fact]
        public void Shot_And_Room_Xml_Written_By_Cad_Client_Are_Read_Back_By_G100()
        {
            var folder = Path.Combine(Path.GetTempPath(), "g100shot_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                // 027 CommonFunc.OutputShotInf / OutputRoomShotInf の書き方
                DataObjectUtility.SaveXmlFile(folder, "_ShotInf", new List<UdtShotInf> { new UdtShotInf { SHOT_NO = null, MENSEKI = 12.5m, SHUCHO = 14.2m, MOJI_SIZE = 3m } });
                DataObjectUtility.SaveXmlFile(folder, "_ShotZahyoInf", new List<UdtShotZahyoInf> { new UdtShotZahyoInf { EDA_NO = 2, CENTER_X_ZAHYO = 1.5m, CENTER_Y_ZAHYO = -4m } });
                DataObjectUtility.SaveXmlFile(folder, "_ShotKonkyoInf", new List<UdtShotKonkyoInf> { new UdtShotKonkyoInf { EDA_NO = 1, CHUSHIN_ZAHYO_X = 3m, CHUSHIN_ZAHYO_Y = 0.25m } });
                DataObjectUtility.SaveXmlFile(folder, "_HeyaInf", new List<UdtShiageHeyaInf> { new UdtShiageHeyaInf { SHIAGE_HEYA_NO = 7, HEYA_NM = "居間" } });

                // G100 が読むファイル名（設定 FILE_NAME_SHOT / SHOTZAHYO / SHOTKONKYO / HEYA の値）
                var shot = readAsG100<UdtShotInf>(folder, "_ShotInf.xml");
                Assert.Null(shot[0].SHOT_NO);
                Assert.Equal(12.5m, shot[0].MENSEKI);
                Assert.Equal(14.2m, shot[0].SHUCHO);
                Assert.Equal(3m, shot[0].MOJI_SIZE);

                var zahyo = readAsG100<UdtShotZahyoInf>(folder, "_ShotZahyoInf.xml");
                Assert.Equal(new decimal?[] { 1.5m, -4m }, new[] { zahyo[0].CENTER_X_ZAHYO, zahyo[0].CENTER_Y_ZAHYO });

                var konkyo = readAsG100<UdtShotKonkyoInf>(folder, "_ShotKonkyoInf.xml");
                Assert.Equal(0.25m, konkyo[0].CHUSHIN_ZAHYO_Y);

                var heya = readAsG100<UdtShiageHeyaInf>(folder, "_HeyaInf.xml");
                Assert.Equal(7, heya[0].SHIAGE_HEYA_NO);
                Assert.Equal("居間", heya[0].HEYA_NM);
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}

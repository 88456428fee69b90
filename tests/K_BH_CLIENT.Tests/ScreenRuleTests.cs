using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using TELMETIA.DataObject.UserDataType;
using Xunit;

namespace K_BH_CLIENT.Tests
{
    /// <summary>
    /// 画面クラスの計算を、コンストラクタ（XAML の読込）を通さずに作った画面で走らせる（Mono に WPF はないので stubs/WpfForMono）
    /// </summary>
    public class ScreenRuleTests
    {
        static ScreenRuleTests()
        {
            var wpf = new[] { "PresentationFramework", "PresentationCore", "WindowsFormsIntegration" };
            AppDomain.CurrentDomain.AssemblyResolve += (sender, e) => wpf.Contains(new AssemblyName(e.Name).Name)
                ? Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WpfForMono.dll")) : null;
        }

        private static object Call(string typeName, string method, params object[] args)
        {
            Type type = typeof(K_BH_CLIENT.Utility.ChangeValueUtility).Assembly.GetType(typeName, true);
            object screen = FormatterServices.GetUninitializedObject(type);
            return type.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen, args);
        }

        // 躯体数量（K010_001）：部位別の RC 圧接小計は、重量・延床の空いた行があっても他の行の合計を出す
        [Fact]
        public void PartSubtotalSkipsARowWithoutWeight()
        {
            var rows = new List<UdtBuiBetsuSuryoInf>
            {
                new UdtBuiBetsuSuryoInf { HANYO_MEISHO_KBN = 6, HANYO_NM = "RC圧接", TEKOTSU_JURYO = 3000m, TEKOTSU_NOBEYUKA_KOUZAI = 12m },
                new UdtBuiBetsuSuryoInf { HANYO_MEISHO_KBN = 6, HANYO_NM = "RC圧接" },
                new UdtBuiBetsuSuryoInf { HANYO_MEISHO_KBN = 1, HANYO_NM = "柱", TEKOTSU_JURYO = 1000m, TEKOTSU_NOBEYUKA_KOUZAI = 4m },
            };

            var result = ((IEnumerable<UdtBuiBetsuSuryoInf>)Call("K_BH_CLIENT.View.RC.K010_001_KutaiSuryo", "BuiBetsuSuryo_Goukei", rows)).ToList();

            Assert.Equal(4m, result[0].TEKOTSU_JURYO);
            Assert.Equal("RC圧接", result[1].HANYO_NM);
            Assert.Equal(3m, result[1].TEKOTSU_JURYO);
            Assert.Equal(75m, result[1].TEKOTSU_JURYO_HIRITSU);
            Assert.Equal(12m, result[1].TEKOTSU_NOBEYUKA_KOUZAI);
        }
    }
}

using System.Collections.Generic;
using System.Linq;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.ViewEnum;
using Xunit;

namespace K_FN_CLIENT.Tests
{
    /// <summary>
    /// H100 木材拾い：内/外/他のラジオ（.12 naigaiKubun_Checked）が内外区分を内部/外部/雑にし、部屋一覧を表示したその区分で
    /// 保存（.13 createHeyaUpdateData）すると、階のない外部の部屋に GG、雑の部屋に ZZ の階コードが入る（画面クラス自身のメソッド、
    /// Mono での走らせ方は G100ShiageLandaniaTests の WindowUnderMono）
    /// </summary>
    public class H100FloorCodeTests
    {
        // WPF の型を持つビューモデル・画面は WindowUnderMono の用意のあとで作る（先にコンパイルされると Mono が WPF を見つけられない）
        private readonly object h100 = WindowUnderMono.New("K_FN_CLIENT.View.H100_001_MokuzaiLandania");

        [Fact]
        public void OuterAndOtherRadiosGiveExteriorAndMiscRoomsGGAndZZ()
        {
            object h100 = this.h100;
            var vm = new VmMokuzaiLandania { NaigaiKubun = H100_NAIGAI_KBN.NAIBU, NaigaiKubunSave = H100_NAIGAI_KBN.NAIBU };
            WindowUnderMono.Set(h100, "vmMokuzaiLandania", vm);
            var kinds = new List<H100_NAIGAI_KBN>();
            var floors = new List<string>();
            foreach (string radio in new[] { "inner", "outer", "other" })
            {
                WindowUnderMono.Set(h100, radio, null);
            }
            foreach (string radio in new[] { "outer", "other" })
            {
                WindowUnderMono.Call<object>(h100, "naigaiKubun_Checked", null, WindowUnderMono.Get(h100, radio), null);
                // 部屋一覧の表示（.22 showHeyaList）はこの区分で一覧を読む
                vm.NaigaiKubunSave = vm.NaigaiKubun;

                var rooms = new List<UdtMokuzaiHeyaInf> { new UdtMokuzaiHeyaInf(), new UdtMokuzaiHeyaInf { BRIMENIX_CD_S = "1F" } };
                WindowUnderMono.Call<bool>(h100, "createHeyaUpdateData", new[] { typeof(WsMokuzaiLandaniaInf), typeof(IEnumerable<UdtMokuzaiHeyaInf>) }, new WsMokuzaiLandaniaInf(), rooms);
                kinds.Add(vm.NaigaiKubun);
                floors.Add(string.Join(",", rooms.Select(x => x.BRIMENIX_CD_S)));
            }

            Assert.Equal(new[] { (int)H100_NAIGAI_KBN.GAIBU, (int)H100_NAIGAI_KBN.ZATSU }, kinds.Select(x => (int)x));
            Assert.Equal(new[] { "GG,1F", "ZZ,1F" }, floors);
        }
    }
}

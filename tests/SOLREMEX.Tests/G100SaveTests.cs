using System.Collections.Generic;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Modeler;
using Xunit;

namespace SOLREMEX.Tests
{
    /// <summary>
    /// G100 上書き・自動保存: 未登録の部屋(SHIAGE_HEYA_NO なし)は、空白の部屋と比べて何か入力されたときだけ
    /// 部屋一覧に加えて登録する（G100_001_ShiageLandania.41/.42 の判定）
    /// </summary>
    public class G100SaveTests
    {
        [Fact]
        public void New_Room_Is_Saved_Only_When_Something_Was_Entered()
        {
            var shown = new List<VmShiageRoomInf> { new VmShiageRoomInf { Room = ShiageLandaniaModeler.CreateBlankShiageHeyaInf() } };

            // 何も入力していない: 「変化なし」(true) なので登録しない
            Assert.True(ShiageLandaniaModeler.IsChangedHeya(ShiageLandaniaModeler.CreateBlankShiageHeyaInf(), shown));

            // 室名を入力した: 「変化あり」(false) なので登録する
            shown[0].Room.HEYA_NM = "居間";
            Assert.False(ShiageLandaniaModeler.IsChangedHeya(ShiageLandaniaModeler.CreateBlankShiageHeyaInf(), shown));

            // 登録済みの部屋は空白の部屋と突き合わない（別の部屋番号）ので比較されない
            shown[0].Room.SHIAGE_HEYA_NO = 3;
            Assert.True(ShiageLandaniaModeler.IsChangedHeya(ShiageLandaniaModeler.CreateBlankShiageHeyaInf(), shown));
        }
    }
}

using System.Linq;
using K_BH_CLIENT.Common.Utility;
using Xunit;
using ZENRARIA.DataObject.UserDataType;

namespace K_BH_CLIENT.Tests
{
    public class HanyoNameUtilityTests
    {
        private static UdtHanyoNameRet Name(int category, int dispNo, string name, bool header = false)
        {
            return new UdtHanyoNameRet { CATEGORY_NO = category, DISP_NO = dispNo, HANYO_NM = name, HEADER_FLG = header };
        }

        /// <summary>
        /// 検索条件・物件概要のコンボボックス：応答から区分ごとの名称を表示順に取り出し、
        /// 応答にない区分は空（画面は読込エラーで閉じる）
        /// </summary>
        [Fact]
        public void ComboItems_OneCategoryInDisplayOrder_HeaderOptional_MissingCategoryEmpty()
        {
            var reply = new[]
            {
                Name(8090, 2, "改修"),
                Name(8170, 1, "官"),
                Name(8090, 1, "新築"),
                Name(8090, 0, "（指定なし）", true),
            };

            Assert.Equal(new[] { "（指定なし）", "新築", "改修" },
                HanyoNameUtility.GetHanyoNameList(reply, 8090).Select(x => x.HANYO_NM));
            Assert.Equal(new[] { "新築", "改修" },
                HanyoNameUtility.GetHanyoNameList(reply, 8090, false).Select(x => x.HANYO_NM));
            Assert.Empty(HanyoNameUtility.GetHanyoNameList(reply, 8210));
        }
    }
}

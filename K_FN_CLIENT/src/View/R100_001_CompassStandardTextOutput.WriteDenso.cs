using System;
using System.Linq;
using System.Threading.Tasks;
using SOLREMEX.Constant;
using static SOLREMEX.Constant.FnCommonConstant;

namespace K_FN_CLIENT.View
{
    public partial class R100_001_CompassStandardTextOutput
    {
        /// <summary>
        /// 電装明細データ作成処理（建物）
        /// </summary>
        /// <param name="landania">比率区分値</param>
        /// <param name="naigaiValue">内外訳区分値</param>
        private async Task makeDensoData(LANDANIA_KBN landania, int naigaiValue)
        {
            // 内外訳区分(1：外，2外以外）
            NAIGAI_KBN naigai = (NAIGAI_KBN)Enum.ToObject(typeof(NAIGAI_KBN), naigaiValue);

            // 作成フラグ
            MAKE_FLAG makeFlg = (naigai == NAIGAI_KBN.GAI ? MAKE_FLAG.MAKE01 : MAKE_FLAG.MAKE03);

            // ソート指定
            SORT_FLAG sortFlag = (landania == LANDANIA_KBN.HONTAI) ? SORT_FLAG.SORT05 : SORT_FLAG.SORT06;


            // 集計データ取得
            var assyukeiDatas = getBuibetsuHeyabetsuData(landania, naigai, 0, sortFlag, null, null, null, null, null, null);
            
            // 再設定
            if (assyukeiDatas.Any())
            {
                // 内訳明細作成処理（建物・電装）
                await makeUchiwakeMeisaiData(assyukeiDatas, makeFlg, "  ", false);
            }
        }
    }
}

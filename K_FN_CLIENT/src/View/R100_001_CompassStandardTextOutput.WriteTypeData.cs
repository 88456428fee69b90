/*
 * Writes per-type detail output for every room that makeHeyaNmList returns under
 * TYPE_FLAG.HEYA_TYPE. It follows makeKaibetsuData step for step, but is keyed by TypeCd with a
 * null BrimenixCd. For each room, the name is resolved with makeHeyaInfo, HeyaNo is parsed, and
 * getKamokuShukeiCd runs before the group loop. Each group's SORT09 rows are awaited through
 * makeUchiwakeMeisaiData with MAKE11, and the room's SORT12 部使用 rows then go to
 * makeBeshiMeisaiData with MAKE_STR. A fetch that returns nothing writes nothing.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;

namespace K_FN_CLIENT.View
{
    public partial class R100_001_CompassStandardTextOutput
    {
        /// <summary>
        /// 仕様データ作成処理
        /// </summary>
        private async Task makeTypeData()
        {
            // 表示順と比較、紐づけ用
            var typeOrderList = makeHeyaNmList(LANDANIA_KBN.SHIAGE, NAIGAI_KBN.NASHI, 0, 0, false, TYPE_FLAG.HEYA_TYPE);

            // 仕様順分処理
            foreach (var typeOrder in typeOrderList)
            {
                // 部屋情報の取得
                var item = makeHeyaInfo(typeOrder.Name, TYPE_FLAG.HEYA_TYPE);

                // 部屋Ｎｏ（集計区分0：集計対象科目部屋のデータを取得）
                var heyano = 0;
                // A HeyaNo that fails int.TryParse, such as empty or "R1", is treated as room 0,
                // and the room is still processed.
                if (!int.TryParse(item.HeyaNo, out heyano)) heyano = 0;
                // TypeCd goes in the fourth argument and null in the fifth, the reverse of
                // makeKaibetsuData. The loop below reads kamokuShukeiCdKbnList after this call, so
                // this call has to precede it.
                getKamokuShukeiCd(LANDANIA_KBN.SHIAGE, NAIGAI_KBN.NASHI, 0, item.TypeCd, null, heyano, 0, false);
                
                // 科目集計マスタの企画グループ番号分、集計データを作成
                foreach (var kamokuShukei in kamokuShukeiCdKbnList)
                {
                    // 改ＣＤ分処理（内訳金額・部屋金額）
                    var datas = getBuibetsuHeyabetsuKamokubetsuData(
                        LANDANIA_KBN.SHIAGE,
                        NAIGAI_KBN.NASHI,
                        0,
                        SORT_FLAG.SORT09,
                        item.TypeCd,
                        null,
                        heyano,
                        null,
                        kamokuShukei.Code.Value, kamokuShukei.Name.Value);

                    // 再設定
                    if (datas.Any())
                    {
                        // 内訳明細作成処理（建物・電装）
                        await makeUchiwakeMeisaiData(datas, MAKE_FLAG.MAKE11);
                    }
                }

                // 部使用数の取得
                var assyukeiBesiDatas = getBuibetsuHeyabetsuKamokubetsuData(
                    LANDANIA_KBN.SHIAGE,     // 比率区分
                    NAIGAI_KBN.NASHI,     // 内外訳区分
                    0,                    // 集計区分（0：集計対象科目のみ）
                    SORT_FLAG.SORT12,     // ソート指定
                    item.TypeCd,          // 部位CD
                    null,                 // 改ＣＤ
                    heyano,               // 部屋Ｎｏ
                    null);                // 科目CD
                                          // 再設定
                if (assyukeiBesiDatas.Any())
                {
                    // 部使用明細データ作成（建物・電装）
                    makeBeshiMeisaiData(assyukeiBesiDatas, MAKE_FLAG.MAKE11, MAKE_STR);
                }
            }
        }
    }
}

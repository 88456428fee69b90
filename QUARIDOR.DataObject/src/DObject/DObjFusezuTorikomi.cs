/*
 * Gathers the data an attached-drawing import works with: the source CAD folder, part names and
 * floor criteria, parameter tables such as anchorage and bar-diameter material lists, the imported
 * index lists for each part type, the input criteria, and a record of the highest key for each of
 * eight part types. SetMaxValue makes sure each of those eight records exists with a non-null KEY,
 * so code that reads them later meets no null. Records that already hold a KEY are left as they
 * are. A second call changes nothing, because after the first call none of the eight is null.
 */
using System.Collections.Generic;

using ZENRARIA.DataObject.Base;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.DObject
{
    /// <summary>
    /// 付属図面取込データオブジェクト
    /// 外部参照用
    /// </summary>
    public class DObjFusezuTorikomi : KDataObjectBase
    {
        /// <summary>
        /// 取込元CADフォルダ
        /// </summary>
        public string CadFolder { get; set; }

        /// <summary>
        /// 部位名称情報
        /// </summary>
        public IEnumerable<UdtBuiNm> BuiNm { get; set; }

        /// <summary>
        /// 階基準情報
        /// </summary>
        public IEnumerable<UdtBrimenixKijun> BrimenixKijun { get; set; }

        #region パラメータ情報

        /// <summary>
        /// ファイル取込情報
        /// </summary>
        public UdtFusezuTorikomiJoken FusezuTorikomiJoken { get; set; }

        /// <summary>
        /// 定着表テーブル
        /// </summary>
        public IEnumerable<UdtTeiChakuHyo> TeiChakuHyo { get; set; }

        /// <summary>
        /// 鉄筋径別材種テーブル
        /// </summary>
        public IEnumerable<UdtTekinKeiBetsuZaishu> TekinKeiBetsuZaishu { get; set; }

        /// <summary>
        /// 通則
        /// </summary>
        public UdtTsusoku Tsusoku { get; set; }

        #endregion


        #region 取込情報

        /// <summary>
        /// 独立基礎インデックステーブル
        /// </summary>
        public IEnumerable<UdtDokuritsuKisoList> DokuritsuKisoList { get; set; }

        /// <summary>
        /// 連続基礎インデックステーブル
        /// </summary>
        public IEnumerable<UdtRenzokuKisoList> RenzokuKisoList { get; set; }

        /// <summary>
        /// 柱インデックステーブル
        /// </summary>
        public IEnumerable<UdtHashiraList> HashiraList { get; set; }

        /// <summary>
        /// 梁インデックステーブル
        /// </summary>
        public IEnumerable<UdtHariList> HariList { get; set; }

        /// <summary>
        /// 床インデックスデーブル
        /// </summary>
        public IEnumerable<UdtYukaList> YukaList { get; set; }

        /// <summary>
        /// 床汎用インデックスデーブル
        /// </summary>
        public IEnumerable<UdtYukaHanyoList> YukaHanyoList { get; set; }

        /// <summary>
        /// 雑インデックステーブル
        /// </summary>
        public IEnumerable<UdtVoidList> VoidList { get; set; }

        /// <summary>
        /// 壁インデックス
        /// </summary>
        public IEnumerable<UdtKabeList> KabeList { get; set; }

        /// <summary>
        /// 地下階壁インデックス
        /// </summary>
        public IEnumerable<UdtChikakabeList> ChikakabeList { get; set; }

        #endregion


        #region 入力情報

        /// <summary>
        /// 物件概要
        /// </summary>
        public UdtBukenGaiyo BukenGaiyo { get; set; }

        /// <summary>
        /// 柱マシウチ基準
        /// </summary>
        public UdtHashiraMashiuchiKijun HashiraMashiuchiKijun { get; set; }

        /// <summary>
        /// 壁マシウチ基準
        /// </summary>
        public UdtKabeMashiuchiKijun KabeMashiuchiKijun { get; set; }

        /// <summary>
        /// 床マシウチ基準
        /// </summary>
        public UdtYukaMashiuchiKijun YukaMashiuchiKijun { get; set; }

        /// <summary>
        /// 梁マシウチ基準(末端同種チェック用)
        /// </summary>
        public UdtHariMashiuchiKijun HariMashiuchiKijun { get; set; }

        /// <summary>
        /// 梁マシウチ基準(出力あり用)
        /// </summary>
        public IEnumerable<UdtHariMashiuchiKijun> AllHariMashiuchiKijun { get; set; }

        /// <summary>
        /// 梁基準情報
        /// </summary>
        public UdtHariKijun HariKijun { get; set; }

        /// <summary>
        /// 柱基準情報
        /// </summary>
        public UdtHashiraKijun HashiraKijun { get; set; }

        // 出力起動区分 未取込対応で追加
        /// <summary>
        /// 出力起動区分
        /// 904:未取込
        /// </summary>
        public string InputKbn { get; set; }

        #endregion

        #region キーの最大値情報

        /// <summary>
        /// 基礎の最大値情報
        /// </summary>
        public UdtMaxValueInfo KisoKeyMax { get; set; }       // 20090807 add 新尺連携改修対応

        /// <summary>
        /// 柱の最大値情報
        /// </summary>
        public UdtMaxValueInfo HashiraKeyMax { get; set; }

        /// <summary>
        /// 梁の最大値情報
        /// </summary>
        public UdtMaxValueInfo HariKeyMax { get; set; }

        /// <summary>
        /// 床の最大値情報
        /// </summary>
        public UdtMaxValueInfo YukaKeyMax { get; set; }

        /// <summary>
        /// 壁の最大値情報
        /// </summary>
        public UdtMaxValueInfo KabeKeyMax { get; set; }

        /// <summary>
        /// 階段の最大値情報
        /// </summary>
        public UdtMaxValueInfo KaidanKeyMax { get; set; }

        /// <summary>
        /// パラペットの最大値情報
        /// </summary>
        public UdtMaxValueInfo ParapetKeyMax { get; set; }

        /// <summary>
        /// 雑の最大値情報
        /// </summary>
        public UdtMaxValueInfo ZatsuKeyMax { get; set; }

        /// <summary>
        /// 最大値情報の初期化
        /// </summary>
        public void SetMaxValue()
        {
            // A record whose KEY is null is handled the same as a missing record. Example:
            // KisoKeyMax {KEY = null, HYOJI_JUN = 7} is replaced by a new record {0, 0}, so the 7
            // is lost, while {KEY = 12, HYOJI_JUN = 7} stays untouched.
            if (KisoKeyMax == null || KisoKeyMax.KEY == null)
            {
                // A new object replaces the old one rather than patching it, so every other member
                // set on the old record is dropped too.
                KisoKeyMax = new UdtMaxValueInfo();
                KisoKeyMax.KEY = 0;
                // HYOJI_JUN is reset along with KEY, even when the old record held a non-null
                // HYOJI_JUN.
                KisoKeyMax.HYOJI_JUN = 0;
            }
            // Each part's check is independent of the others, so resetting one part's record never
            // resets another's, and the order of the eight checks does not change the result.
            if (HashiraKeyMax == null || HashiraKeyMax.KEY == null)
            {
                HashiraKeyMax = new UdtMaxValueInfo();
                HashiraKeyMax.KEY = 0;
                HashiraKeyMax.HYOJI_JUN = 0;
            }
            // For beams, a null HariKeyMax and a HariKeyMax with a null KEY both end as {KEY = 0,
            // HYOJI_JUN = 0}.
            if (HariKeyMax == null || HariKeyMax.KEY == null)
            {
                HariKeyMax = new UdtMaxValueInfo();
                HariKeyMax.KEY = 0;
                HariKeyMax.HYOJI_JUN = 0;
            }
            // A floor record whose KEY is already 0 is not null, so it is kept as it is, including
            // whatever HYOJI_JUN it holds.
            if (YukaKeyMax == null || YukaKeyMax.KEY == null)
            {
                YukaKeyMax = new UdtMaxValueInfo();
                YukaKeyMax.KEY = 0;
                YukaKeyMax.HYOJI_JUN = 0;
            }
            // The walls follow the same rule: a missing record or a null KEY is replaced.
            if (KabeKeyMax == null || KabeKeyMax.KEY == null)
            {
                KabeKeyMax = new UdtMaxValueInfo();
                KabeKeyMax.KEY = 0;
                KabeKeyMax.HYOJI_JUN = 0;
            }
            // The stairs follow the same rule.
            if (KaidanKeyMax == null || KaidanKeyMax.KEY == null)
            {
                KaidanKeyMax = new UdtMaxValueInfo();
                KaidanKeyMax.KEY = 0;
                KaidanKeyMax.HYOJI_JUN = 0;
            }
            // The parapets follow the same rule.
            if (ParapetKeyMax == null || ParapetKeyMax.KEY == null)
            {
                ParapetKeyMax = new UdtMaxValueInfo();
                ParapetKeyMax.KEY = 0;
                ParapetKeyMax.HYOJI_JUN = 0;
            }
            // This is the last of the eight. The method returns nothing, so a caller cannot tell
            // which records it replaced.
            if (ZatsuKeyMax == null || ZatsuKeyMax.KEY == null)
            {
                ZatsuKeyMax = new UdtMaxValueInfo();
                ZatsuKeyMax.KEY = 0;
                ZatsuKeyMax.HYOJI_JUN = 0;
            }
        }

        #endregion

    }
}

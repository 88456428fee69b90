/*
 * Builds room information objects for the text output: makeHeyaInfo splits a fixed-layout room
 * string into a DObjHeyaInfo, appendHeyaDic stamps classification values onto one and stores it
 * under a caller's key, and createTypeDic filters buiHeyaShukeiList into a dictionary of room
 * types keyed by type code. The type dictionary also depends on the class fields
 * shiageKbnOutputFlag and shiageKbnCd, which must be set before it is called.
 */
using GrapeCity.Win.MultiRow;
using GALBELOR.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using BRATEFEN;
using ZENRARIA.Constant;
using ZENRARIA.DataObject.UserDataType;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 内部データ作成処理実装クラス
    /// </summary>
    public partial class R100_001_CompassStandardTextOutput
    {

        #region 部屋情報を作る
        /// <summary>
        /// 部屋情報を作る
        /// </summary>
        /// <param name="heyaNm">N_ElevatorPattern_Kaiko_Shinの部屋_開_纏の結合文字列 or DObjHeyaInfoのTypeCd _HeyaNmの結合文字列</param>
        /// <param name="typeFlag">
        /// N_ElevatorPattern_Kaiko_Shinの部屋 or DObjHeyaInfoのTypeCd_HeyaNmの結合文字列を判別するフラグ
        /// 1:部屋_開_纏の結合文字列 / 2:DObjHeyaInfoのTypeCd _HeyaNmの結合文字列
        /// </param>
        /// <returns>部屋情報DObjHeyaInfo</returns>
        private SOLREMEX.DataObject.DObject.DObjHeyaInfo makeHeyaInfo(string heyaNm, TYPE_FLAG typeFlag)
        {
            // heyaNm must be at least 6 characters or Substring throws; for example "ABCD12XYZ"
            // gives heyaBrimenix "ABCD12", heyaNo "XYZ" and heyacd "ABCD".
            var heyaBrimenix = heyaNm.Substring(0, 6); // 部屋_開_纏のみ取り出す
            var heyaNo = heyaNm.Substring(6); // 部屋_室_名称のみ取り出す
            var heyacd = heyaBrimenix.Substring(0, 4); // 部屋_室のみ取り出す

            // TypeCd(値は5と6)の情報を取得
            string brimenix = string.Empty, typecd = string.Empty;
            // The last two characters of heyaBrimenix go to either the floor or the type code; the
            // field that is not used is filled with two spaces so both keep a fixed width. Any
            // typeFlag other than KAIBETSU takes the else branch, so "ABCD12" there yields
            // BrimenixCd "  " and TypeCd "12".
            if (typeFlag == TYPE_FLAG.KAIBETSU)
            {
                // 階部分を取得
                brimenix = heyaBrimenix.Substring(4);

                // TYPECDは2文字の空白を挿入
                typecd = string.Empty.PadLeft(2, ' ');

            }
            else
            {
                // 階は2文字の空白を挿入
                brimenix = string.Empty.PadLeft(2, ' ');

                // TYPECDは桁部分値を取得
                typecd = heyaBrimenix.Substring(4);
            }

            var heyaInfo = new SOLREMEX.DataObject.DObject.DObjHeyaInfo
            {
                HeyaNo = heyacd,   //部屋_室
                BrimenixCd = brimenix,
                TypeCd = typecd,
                HeyaNm = heyaNo,     //部屋_室_名称
            };
            return heyaInfo;
        }

        /// <summary>
        /// 部屋情報の辞書に、新しいキーと部屋情報を作って追加する。LANDANIA、内外区分、集計区分を上書きする。
        /// </summary>
        /// <param name="dic">部屋情報の辞書</param>
        /// <param name="landania">HIROI区分</param>
        /// <param name="naigai">内外区分値</param>
        /// <param name="categoryKbn">集計区分値</param>
        /// <param name="heya">追加する部屋情報</param>
        /// <param name="daibuiCdKbn">代部位CD区分（開口タイプ別種類別と扉数のみ）</param>
        /// <param name="key">Keyの文字列</param>
        private void appendHeyaDic(Dictionary<string, SOLREMEX.DataObject.DObject.DObjHeyaInfo> dic,
            LANDANIA_KBN landania, SOLREMEX.Constant.FnCommonConstant.NAIGAI_KBN naigai, int categoryKbn,
            SOLREMEX.DataObject.DObject.DObjHeyaInfo heya, int daibuiCdKbn, string key)
        {
            // The passed object is changed in place before it is stored, so the caller's reference
            // and the dictionary entry are the same instance.
            heya.LandaniaKbn = (int)landania;
            heya.NaigaiKbn = (int)naigai;
            heya.CategoryKbn = categoryKbn;
            heya.DaibuiCdKbn = daibuiCdKbn;
            // Dictionary.Add throws ArgumentException if key is already present, so each key must
            // be new to dic.
            dic.Add(key, heya);
        }
        #endregion

        #region 框情報を作る
        #endregion

        #region タイプ別 辞書作成
        /// <summary>
        /// タイプ別 辞書作成
        /// </summary>
        /// <param name="landania">HIROIコード区分値</param>
        /// <param name="naigai">内外区分値</param>
        /// <param name="categoryKbn">集計区分値</param>
        /// <param name="daibuiCdKbn">代部位CD区分値</param>
        /// <param name="isDaibui">代部位のみ使用flag</param>
        /// <param name="landaniaSub">
        /// HIROIに二つ指定がある場合の指定(シタを集計に含める場合に指定、それ以外はnull)
        /// ※tb内の実装ではkubun2となっていたので、そっちに合わせDBでは見ない
        /// </param>
        /// <returns>戸種キーと部屋情報辞書</returns>
        private Dictionary<string, SOLREMEX.DataObject.DObject.DObjHeyaInfo>
            createTypeDic(LANDANIA_KBN landania, SOLREMEX.Constant.FnCommonConstant.NAIGAI_KBN? naigai,
            int categoryKbn, int daibuiCdKbn, bool isDaibui, LANDANIA_KBN? landaniaSub)
        {
            var dic = new Dictionary<string, SOLREMEX.DataObject.DObject.DObjHeyaInfo>();
            IEnumerable<UdtBuiBetsuHeyaShukeiInf> targetLi;
            // When landaniaSub is given, rows matching either LANDANIA value are kept; each later
            // filter narrows this set further.
            if (landaniaSub != null)
            {
                targetLi = buiHeyaShukeiList.Where(a => (a.LANDANIA_KBN == (int)landania || a.LANDANIA_KBN == (int)landaniaSub));
            }
            else
            {
                targetLi = buiHeyaShukeiList.Where(a => a.LANDANIA_KBN == (int)landania);
            }
            // A null naigai applies no NAIGAI filter.
            if (naigai != null)
            {
                targetLi = targetLi.Where(a => a.NAIGAI_KBN == (int)(naigai));
            }
            // A categoryKbn of 0 means no category filter.
            if (categoryKbn != 0)
            {
                // 指定された場合のみ比較
                targetLi = targetLi.Where(a => a.CATEGORY_KBN == categoryKbn);
            }
            // daibuiCdKbn is compared only when isDaibui is true; otherwise it is ignored.
            if (isDaibui == true)
            {
                // 代部位のみとして使用する場合のみ比較
                targetLi = targetLi.Where(a => a.DAI_BUI_CD_KBN == daibuiCdKbn);
            }
            // 仕上区分出力エリアの場合のみ比較
            if(shiageKbnOutputFlag == true)
            {
                // The filters are lazy, so the field values of shiageKbnOutputFlag and shiageKbnCd
                // are read when the foreach below runs.
                targetLi = targetLi.Where(a => a.SHIAGE_KBN == shiageKbnCd);
            }
            // Rows with a blank TYPE_CD are dropped, and the rest are sorted then grouped by type
            // code, room type name and location, so each distinct combination yields one entry.
            foreach (var a in targetLi.Where(a => !string.IsNullOrWhiteSpace(a.TYPE_CD)).OrderBy(a => a.TYPE_CD).ThenBy(a => a.HEYA_TYPE_NM).ThenBy(a => a.TYPE_KASHO)
                .GroupBy(a => new { a.TYPE_CD, a.HEYA_TYPE_NM, a.TYPE_KASHO }))
            {
                var heyaInf = new SOLREMEX.DataObject.DObject.DObjHeyaInfo();
                // The key is the trimmed type code left-padded to two characters, so "5" becomes "
                // 5", matching the TypeCd layout from makeHeyaInfo.
                var typeCdKey = ((string.IsNullOrWhiteSpace(a.Key.TYPE_CD) ? String.Empty : a.Key.TYPE_CD.Trim())).PadLeft(2, ' ');
                heyaInf.HeyaNm = a.Key.HEYA_TYPE_NM != null ? a.Key.HEYA_TYPE_NM.TrimEnd() : String.Empty;
                // A null TYPE_KASHO becomes 0; only HeyaNm and Kasho are set, and other fields
                // keep their defaults.
                heyaInf.Kasho = a.Key.TYPE_KASHO != null ? (int)a.Key.TYPE_KASHO : 0;
                dic.Add(typeCdKey, heyaInf);
            }
            return dic;
        }
        #endregion
    }
}

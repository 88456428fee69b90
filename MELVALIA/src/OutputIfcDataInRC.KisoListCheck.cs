/*
 * Clears incomplete reinforcement groups in a foundation-list DataRow, changing the row in place.
 * One method handles independent footings and the other handles continuous footings. Each method
 * tests groups of related bar columns (diameter, pitch, count) with IsEmptyOrZero. When a group
 * lacks the data needed to describe its bars, every column of that group, including its material
 * column, is overwritten with values built from an empty string. Continuous footings check fewer
 * groups: there is no second base diameter, no diagonal-bar group and no second 巾止 group.
 */
using System.Data;
using GALBELOR.Utility;
using MELVALIA.Base;

namespace MELVALIA
{
    /// <summary>
    /// 断面性能評定で使われるIFCデータ検索クラス
    /// </summary>
    public partial class OutputIfcDataInRC : OutputBase
    {
        /// <summary>
        ///  独立基礎一覧帳票データ内容チェック
        /// </summary>
        /// <param name="dr">データ―Row</param>
        private void chkTekinDokuritsuKisoList(DataRow dr)
        {
            // All groups share one try with an empty catch. If a column lookup or a helper throws,
            // the remaining groups are skipped without any signal, and groups already reset keep
            // their new values.
            try
            {
                //ベース１短辺径1
                //ベース１短辺径2
                //ベース１短辺
                //ベース１短辺
                if ((IsEmptyOrZero(dr["ベース１短辺径１"])
                    && IsEmptyOrZero(dr["ベース１短辺径２"]))
                    || (IsEmptyOrZero(dr["ベース１短辺ピッチ"])
                    && IsEmptyOrZero(dr["ベース１短辺本数"])))
                {
                    // Base 1 short side is cleared when both diameters are empty or zero, or when
                    // both pitch and count are empty or zero. A row with only diameter 2 and a
                    // pitch filled is kept; a row with diameters but no pitch and no count is
                    // cleared.
                    dr["ベース１短辺径１"] = StringUtility.ConvertKei(string.Empty);
                    // The material is derived from the diameter column just written, so each
                    // diameter must be assigned before its material; reversing the two lines would
                    // pass the old diameter instead.
                    dr["ベース１短辺材種１"] = getAndChkTekkinZaishuCode(string.Empty, dr["ベース１短辺径１"]);
                    dr["ベース１短辺径２"] = StringUtility.ConvertKei(string.Empty);
                    dr["ベース１短辺材種２"] = getAndChkTekkinZaishuCode(string.Empty, dr["ベース１短辺径２"]);
                    // Pitches are rebuilt through TryPaserIntRetString with the arguments 999, 3
                    // and counts with 99, 2, and every group in both methods repeats this pairing.
                    dr["ベース１短辺ピッチ"] = StringUtility.TryPaserIntRetString(string.Empty, 999, 3);
                    dr["ベース１短辺本数"] = StringUtility.TryPaserIntRetString(string.Empty, 99, 2);
                }

                //ベース１長辺径1
                //ベース１長辺径2
                //ベース１長辺
                //ベース１長辺
                if ((IsEmptyOrZero(dr["ベース１長辺径１"])
                    && IsEmptyOrZero(dr["ベース１長辺径２"]))
                    || (IsEmptyOrZero(dr["ベース１長辺ピッチ"])
                    && IsEmptyOrZero(dr["ベース１長辺本数"])))
                {
                    // The long side uses the same two-way test as the short side: both diameters
                    // missing, or both pitch and count missing.
                    dr["ベース１長辺径１"] = StringUtility.ConvertKei(string.Empty);
                    dr["ベース１長辺材種１"] = getAndChkTekkinZaishuCode(string.Empty, dr["ベース１長辺径１"]);
                    dr["ベース１長辺径２"] = StringUtility.ConvertKei(string.Empty);
                    dr["ベース１長辺材種２"] = getAndChkTekkinZaishuCode(string.Empty, dr["ベース１長辺径２"]);
                    dr["ベース１長辺ピッチ"] = StringUtility.TryPaserIntRetString(string.Empty, 999, 3);
                    dr["ベース１長辺本数"] = StringUtility.TryPaserIntRetString(string.Empty, 99, 2);
                }

                //ベース１斜筋径
                //ベース１斜筋
                if (IsEmptyOrZero(dr["ベース１斜筋径"])
                    || IsEmptyOrZero(dr["ベース１斜筋本数"]))
                {
                    // Diagonal bars have no pitch column, so this group is cleared as soon as
                    // either the diameter or the count is empty or zero.
                    dr["ベース１斜筋径"] = StringUtility.ConvertKei(string.Empty);
                    dr["ベース１斜筋材種"] = getAndChkTekkinZaishuCode(string.Empty, dr["ベース１斜筋径"]);
                    dr["ベース１斜筋本数"] = StringUtility.TryPaserIntRetString(string.Empty, 99, 2);
                }

                //ハカマ短辺径
                //ハカマ短辺
                //ハカマ短辺
                if (IsEmptyOrZero(dr["ハカマ短辺径"])
                    || IsEmptyOrZero(dr["ハカマ短辺ピッチ"])
                    && IsEmptyOrZero(dr["ハカマ短辺本数"]))
                {
                    // Because && binds tighter than ||, this condition reads as: diameter missing,
                    // or both pitch and count missing. A missing diameter alone clears the group
                    // even when pitch and count are filled, while a missing pitch with a count
                    // present keeps it.
                    dr["ハカマ短辺径"] = StringUtility.ConvertKei(string.Empty);
                    dr["ハカマ短辺材種"] = getAndChkTekkinZaishuCode(string.Empty, dr["ハカマ短辺径"]);
                    dr["ハカマ短辺ピッチ"] = StringUtility.TryPaserIntRetString(string.Empty, 999, 3);
                    dr["ハカマ短辺本数"] = StringUtility.TryPaserIntRetString(string.Empty, 99, 2);
                }

                //巾止１径
                //巾止１ピッチ
                //巾止１本数
                if (IsEmptyOrZero(dr["巾止１径"])
                    || IsEmptyOrZero(dr["巾止１ピッチ"]) && IsEmptyOrZero(dr["巾止１本数"]))
                {
                    // This uses the same diameter-or-(pitch-and-count) test as the ハカマ short side,
                    // and again the diameter is written before the material that is derived from
                    // it.
                    dr["巾止１径"] = StringUtility.ConvertKei(string.Empty);
                    dr["巾止１材種"] = getAndChkTekkinZaishuCode(string.Empty, dr["巾止１径"]);
                    dr["巾止１ピッチ"] = StringUtility.TryPaserIntRetString(string.Empty, 999, 3);
                    dr["巾止１本数"] = StringUtility.TryPaserIntRetString(string.Empty, 99, 2);
                }

                //ハカマ長辺径
                //ハカマ長辺ピッチ
                //ハカマ長辺本数
                if (IsEmptyOrZero(dr["ハカマ長辺径"])
                    || IsEmptyOrZero(dr["ハカマ長辺ピッチ"]) && IsEmptyOrZero(dr["ハカマ長辺本数"]))
                {
                    // The ハカマ long side follows the same precedence, so an empty diameter alone
                    // clears all four of its columns.
                    dr["ハカマ長辺径"] = StringUtility.ConvertKei(string.Empty);
                    dr["ハカマ長辺材種"] = getAndChkTekkinZaishuCode(string.Empty, dr["ハカマ長辺径"]);
                    dr["ハカマ長辺ピッチ"] = StringUtility.TryPaserIntRetString(string.Empty, 999, 3);
                    dr["ハカマ長辺本数"] = StringUtility.TryPaserIntRetString(string.Empty, 99, 2);
                }

                //巾止２径
                //巾止２ピッチ
                //巾止２本数
                if (IsEmptyOrZero(dr["巾止２径"])
                    || IsEmptyOrZero(dr["巾止２ピッチ"]) && IsEmptyOrZero(dr["巾止２本数"]))
                {
                    // The second 巾止 group is checked only for independent footings, with the same
                    // test as the first.
                    dr["巾止２径"] = StringUtility.ConvertKei(string.Empty);
                    dr["巾止２材種"] = getAndChkTekkinZaishuCode(string.Empty, dr["巾止２径"]);
                    dr["巾止２ピッチ"] = StringUtility.TryPaserIntRetString(string.Empty, 999, 3);
                    dr["巾止２本数"] = StringUtility.TryPaserIntRetString(string.Empty, 99, 2);
                }
            }
            catch
            { }
        }

        /// <summary>
        ///  連続基礎一覧帳票データ内容チェック
        /// </summary>
        /// <param name="dr">データ―Row</param>
        private void chkTekinRenzokuKisoList(DataRow dr)
        {
            // The empty catch behaves as in the independent-footing method: a throw stops the
            // later groups, and earlier resets remain.
            try
            {
                //ベース１短辺径1
                //ベース１短辺
                //ベース１短辺
                if (IsEmptyOrZero(dr["ベース１短辺径１"])
                    || (IsEmptyOrZero(dr["ベース１短辺ピッチ"])
                    && IsEmptyOrZero(dr["ベース１短辺本数"])))
                {
                    // Unlike the independent footing, only diameter 1 is tested, so an empty
                    // diameter 1 clears the group even when pitch and count are filled. No
                    // diameter 2 or second material column is written.
                    dr["ベース１短辺径１"] = StringUtility.ConvertKei(string.Empty);
                    dr["ベース１短辺材種１"] = getAndChkTekkinZaishuCode(string.Empty, dr["ベース１短辺径１"]);
                    dr["ベース１短辺ピッチ"] = StringUtility.TryPaserIntRetString(string.Empty, 999, 3);
                    dr["ベース１短辺本数"] = StringUtility.TryPaserIntRetString(string.Empty, 99, 2);
                }

                //ベース１長辺径1
                //ベース１長辺
                //ベース１長辺
                if (IsEmptyOrZero(dr["ベース１長辺径１"])
                    || (IsEmptyOrZero(dr["ベース１長辺ピッチ"])
                    && IsEmptyOrZero(dr["ベース１長辺本数"])))
                {
                    // The long side repeats the single-diameter test used for the short side
                    // above.
                    dr["ベース１長辺径１"] = StringUtility.ConvertKei(string.Empty);
                    dr["ベース１長辺材種１"] = getAndChkTekkinZaishuCode(string.Empty, dr["ベース１長辺径１"]);
                    dr["ベース１長辺ピッチ"] = StringUtility.TryPaserIntRetString(string.Empty, 999, 3);
                    dr["ベース１長辺本数"] = StringUtility.TryPaserIntRetString(string.Empty, 99, 2);
                }

                //ハカマ短辺径
                //ハカマ短辺
                //ハカマ短辺
                if (IsEmptyOrZero(dr["ハカマ短辺径"])
                    || IsEmptyOrZero(dr["ハカマ短辺ピッチ"])
                    && IsEmptyOrZero(dr["ハカマ短辺本数"]))
                {
                    // The ハカマ and 巾止 groups that follow repeat the independent-footing tests
                    // unchanged, including the diameter-or-(pitch-and-count) reading.
                    dr["ハカマ短辺径"] = StringUtility.ConvertKei(string.Empty);
                    dr["ハカマ短辺材種"] = getAndChkTekkinZaishuCode(string.Empty, dr["ハカマ短辺径"]);
                    dr["ハカマ短辺ピッチ"] = StringUtility.TryPaserIntRetString(string.Empty, 999, 3);
                    dr["ハカマ短辺本数"] = StringUtility.TryPaserIntRetString(string.Empty, 99, 2);
                }

                //巾止１径
                //巾止１ピッチ
                //巾止１本数
                if (IsEmptyOrZero(dr["巾止１径"])
                    || IsEmptyOrZero(dr["巾止１ピッチ"]) && IsEmptyOrZero(dr["巾止１本数"]))
                {
                    dr["巾止１径"] = StringUtility.ConvertKei(string.Empty);
                    dr["巾止１材種"] = getAndChkTekkinZaishuCode(string.Empty, dr["巾止１径"]);
                    dr["巾止１ピッチ"] = StringUtility.TryPaserIntRetString(string.Empty, 999, 3);
                    dr["巾止１本数"] = StringUtility.TryPaserIntRetString(string.Empty, 99, 2);
                }

                //ハカマ長辺径
                //ハカマ長辺ピッチ
                //ハカマ長辺本数
                if (IsEmptyOrZero(dr["ハカマ長辺径"])
                    || IsEmptyOrZero(dr["ハカマ長辺ピッチ"]) && IsEmptyOrZero(dr["ハカマ長辺本数"]))
                {
                    dr["ハカマ長辺径"] = StringUtility.ConvertKei(string.Empty);
                    dr["ハカマ長辺材種"] = getAndChkTekkinZaishuCode(string.Empty, dr["ハカマ長辺径"]);
                    dr["ハカマ長辺ピッチ"] = StringUtility.TryPaserIntRetString(string.Empty, 999, 3);
                    dr["ハカマ長辺本数"] = StringUtility.TryPaserIntRetString(string.Empty, 99, 2);
                }
            }
            catch { }
        }
    }
}

/*
 * Normalizes one output row: for each of three main-bar slots and two reinforcement slots, if the
 * diameter or the count is empty or zero, the whole slot is reset. The slot's diameter, material
 * code and count are rebuilt from empty input, and reinforcement slots also get a blank
 * instruction field.
 */
using GALBELOR.Utility;
using MELVALIA.Base;
using System.Data;


namespace MELVALIA {
    /// <summary>Excelデータ格納クラス (RC)</summary>
    public partial class OutputIfcDataInRC : OutputBase {

        /// <summary>
        /// 補強筋データチェックと空データ初期設定.
        /// </summary>
        /// <param name="dr">出力用データ</param>
        private void chkTekinHashiraList(DataRow dr) {
            // An exception stops the remaining checks silently, but slots already reset stay
            // reset.
            try {
                // 主筋１のチェック
                if (this.IsEmptyOrZero(dr["主筋１径"]) || this.IsEmptyOrZero(dr["主筋１本数"])) {
                    // A slot with a diameter but a zero count is still cleared completely, so no
                    // half-filled slot reaches the output.
                    dr["主筋１径"] = StringUtility.ConvertKei(string.Empty);
                    // The material code is taken from the diameter written on the line above, so
                    // that write must come first.
                    dr["主筋１材種"] = this.getAndChkTekkinZaishuCode(string.Empty, dr["主筋１径"]);
                    dr["主筋１本数"] = StringUtility.TryPaserIntRetString(string.Empty, 99, 2);
                }
                // 主筋２のチェック
                if (this.IsEmptyOrZero(dr["主筋２径"]) || this.IsEmptyOrZero(dr["主筋２本数"])) {
                    dr["主筋２径"] = StringUtility.ConvertKei(string.Empty);
                    dr["主筋２材種"] = this.getAndChkTekkinZaishuCode(string.Empty, dr["主筋２径"]);
                    dr["主筋２本数"] = StringUtility.TryPaserIntRetString(string.Empty, 99, 2);
                }
                // 主筋３のチェック
                if (this.IsEmptyOrZero(dr["主筋３径"]) || this.IsEmptyOrZero(dr["主筋３本数"])) {
                    dr["主筋３径"] = StringUtility.ConvertKei(string.Empty);
                    dr["主筋３材種"] = this.getAndChkTekkinZaishuCode(string.Empty, dr["主筋３径"]);
                    dr["主筋３本数"] = StringUtility.TryPaserIntRetString(string.Empty, 99, 2);
                }
                // 補強１のチェック
                if (this.IsEmptyOrZero(dr["補強１径"]) || this.IsEmptyOrZero(dr["補強１本数"])) {
                    // The reinforcement instruction is set to a single space rather than an empty
                    // string.
                    dr["補強１指示"] = " ";
                    dr["補強１径"] = StringUtility.ConvertKei(string.Empty);
                    dr["補強１材種"] = this.getAndChkTekkinZaishuCode(string.Empty, dr["補強１径"]);
                    dr["補強１本数"] = StringUtility.TryPaserIntRetString(string.Empty, 99, 2);
                }
                // 補強２のチェック
                if (this.IsEmptyOrZero(dr["補強２径"]) || this.IsEmptyOrZero(dr["補強２本数"])) {
                    dr["補強２指示"] = " ";
                    dr["補強２径"] = StringUtility.ConvertKei(string.Empty);
                    dr["補強２材種"] = this.getAndChkTekkinZaishuCode(string.Empty, dr["補強２径"]);
                    dr["補強２本数"] = StringUtility.TryPaserIntRetString(string.Empty, 99, 2);
                }
            }
            catch {
            }
        }
    }
}

/*
 * Resets one DataRow's two parallel column groups, 主筋１ and 主筋２, each made of a 径 column, a 材種
 * column and eighteen position columns (外端, 中央, 内端 by 上 and 下 by １ to ３). Each group is checked
 * independently: if its 径 value, or all eighteen of its position values, pass IsEmptyOrZero, the
 * whole group is overwritten with the values the StringUtility helpers and
 * getAndChkTekkinZaishuCode produce from an empty string. The row is changed in place and nothing
 * is returned.
 */
using System.Data;
using System.Data.OleDb;
using GALBELOR.Utility;
using MELVALIA.Base;

namespace MELVALIA
{
    public partial class OutputIfcDataInRC : OutputBase
    {
        /// <summary>
        /// A group keeps its data only when its 径 is not empty or zero and at least one position
        /// value is not empty or zero. For example, 径 = 0 with 外端上１ = 4 still resets the group,
        /// because the 径 test alone satisfies the OR.
        /// </summary>
        private void chkTekinHariList(DataRow dr)
        {
            // Any exception is caught and discarded, for example from a column name missing in the
            // row's table. In that case the row can be left partly rewritten, with some columns
            // reset and others not.
            try
            {
                // The OR short-circuits, so when 主筋１径 is empty or zero the position columns are
                // not read at all.
                if (IsEmptyOrZero(dr["主筋１径"])
                    || (IsEmptyOrZero(dr["主筋１外端上１"]) && IsEmptyOrZero(dr["主筋１外端上１"])
                    && IsEmptyOrZero(dr["主筋１外端上２"]) && IsEmptyOrZero(dr["主筋１外端下２"])
                    && IsEmptyOrZero(dr["主筋１外端下１"]) && IsEmptyOrZero(dr["主筋１中央上１"])
                    && IsEmptyOrZero(dr["主筋１中央上２"]) && IsEmptyOrZero(dr["主筋１中央下２"])
                    && IsEmptyOrZero(dr["主筋１中央下１"]) && IsEmptyOrZero(dr["主筋１内端上１"])
                    && IsEmptyOrZero(dr["主筋１内端上２"]) && IsEmptyOrZero(dr["主筋１内端下２"])
                    && IsEmptyOrZero(dr["主筋１内端下１"])
                    && IsEmptyOrZero(dr["主筋１外端上３"]) && IsEmptyOrZero(dr["主筋１外端下３"])
                    && IsEmptyOrZero(dr["主筋１中央上３"]) && IsEmptyOrZero(dr["主筋１中央下３"])
                    && IsEmptyOrZero(dr["主筋１内端上３"]) && IsEmptyOrZero(dr["主筋１内端下３"])))
                {
                    // 径 is written first because the next line reads it back from the row.
                    dr["主筋１径"] = StringUtility.ConvertKei(string.Empty);
                    // The 材種 code is derived from the 径 value just stored, not from the row's
                    // original 径.
                    dr["主筋１材種"] = getAndChkTekkinZaishuCode(string.Empty, dr["主筋１径"]);
                    // The same empty input and arguments 99 and 2 are used for all eighteen
                    // position columns, so they all receive one identical value.
                    dr["主筋１外端上１"] = StringUtility.TryPaserIntRetString(string.Empty, 99, 2);
                    dr["主筋１外端上２"] = StringUtility.TryPaserIntRetString(string.Empty, 99, 2);
                    dr["主筋１外端下２"] = StringUtility.TryPaserIntRetString(string.Empty, 99, 2);
                    dr["主筋１外端下１"] = StringUtility.TryPaserIntRetString(string.Empty, 99, 2);
                    dr["主筋１中央上１"] = StringUtility.TryPaserIntRetString(string.Empty, 99, 2);
                    dr["主筋１中央上２"] = StringUtility.TryPaserIntRetString(string.Empty, 99, 2);
                    dr["主筋１中央下２"] = StringUtility.TryPaserIntRetString(string.Empty, 99, 2);
                    dr["主筋１中央下１"] = StringUtility.TryPaserIntRetString(string.Empty, 99, 2);
                    dr["主筋１内端上１"] = StringUtility.TryPaserIntRetString(string.Empty, 99, 2);
                    dr["主筋１内端上２"] = StringUtility.TryPaserIntRetString(string.Empty, 99, 2);
                    dr["主筋１内端下２"] = StringUtility.TryPaserIntRetString(string.Empty, 99, 2);
                    dr["主筋１内端下１"] = StringUtility.TryPaserIntRetString(string.Empty, 99, 2);
                    dr["主筋１外端上３"] = StringUtility.TryPaserIntRetString(string.Empty, 99, 2);
                    dr["主筋１外端下３"] = StringUtility.TryPaserIntRetString(string.Empty, 99, 2);
                    dr["主筋１中央上３"] = StringUtility.TryPaserIntRetString(string.Empty, 99, 2);
                    dr["主筋１中央下３"] = StringUtility.TryPaserIntRetString(string.Empty, 99, 2);
                    dr["主筋１内端上３"] = StringUtility.TryPaserIntRetString(string.Empty, 99, 2);
                    dr["主筋１内端下３"] = StringUtility.TryPaserIntRetString(string.Empty, 99, 2);
                }
                // Group 2 is tested after group 1 has been rewritten, but the test reads only 主筋２
                // columns, so a reset of group 1 cannot change this result.
                if (IsEmptyOrZero(dr["主筋２径"])
                    || (IsEmptyOrZero(dr["主筋２外端上１"]) && IsEmptyOrZero(dr["主筋２外端上２"])
                    && IsEmptyOrZero(dr["主筋２外端上２"]) && IsEmptyOrZero(dr["主筋２外端下２"])
                    && IsEmptyOrZero(dr["主筋２外端下１"]) && IsEmptyOrZero(dr["主筋２中央上１"])
                    && IsEmptyOrZero(dr["主筋２中央上２"]) && IsEmptyOrZero(dr["主筋２中央下２"])
                    && IsEmptyOrZero(dr["主筋２中央下１"]) && IsEmptyOrZero(dr["主筋２内端上１"])
                    && IsEmptyOrZero(dr["主筋２内端上２"]) && IsEmptyOrZero(dr["主筋２内端下２"])
                    && IsEmptyOrZero(dr["主筋２内端下１"])
                    && IsEmptyOrZero(dr["主筋２外端上３"]) && IsEmptyOrZero(dr["主筋２外端下３"])
                    && IsEmptyOrZero(dr["主筋２中央上３"]) && IsEmptyOrZero(dr["主筋２中央下３"])
                    && IsEmptyOrZero(dr["主筋２内端上３"]) && IsEmptyOrZero(dr["主筋２内端下３"])))
                {
                    // As in group 1, 径 is set before 材種 so that the next line sees the new value.
                    dr["主筋２径"] = StringUtility.ConvertKei(string.Empty);
                    // 材種 again depends on the freshly written 主筋２径, so swapping these two lines
                    // would derive it from the old value.
                    dr["主筋２材種"] = getAndChkTekkinZaishuCode(string.Empty, dr["主筋２径"]);
                    // These eighteen assignments mirror group 1 and give every 主筋２ position column
                    // the same value.
                    dr["主筋２外端上１"] = StringUtility.TryPaserIntRetString(string.Empty, 99, 2);
                    dr["主筋２外端上２"] = StringUtility.TryPaserIntRetString(string.Empty, 99, 2);
                    dr["主筋２外端下２"] = StringUtility.TryPaserIntRetString(string.Empty, 99, 2);
                    dr["主筋２外端下１"] = StringUtility.TryPaserIntRetString(string.Empty, 99, 2);
                    dr["主筋２中央上１"] = StringUtility.TryPaserIntRetString(string.Empty, 99, 2);
                    dr["主筋２中央上２"] = StringUtility.TryPaserIntRetString(string.Empty, 99, 2);
                    dr["主筋２中央下２"] = StringUtility.TryPaserIntRetString(string.Empty, 99, 2);
                    dr["主筋２中央下１"] = StringUtility.TryPaserIntRetString(string.Empty, 99, 2);
                    dr["主筋２内端上１"] = StringUtility.TryPaserIntRetString(string.Empty, 99, 2);
                    dr["主筋２内端上２"] = StringUtility.TryPaserIntRetString(string.Empty, 99, 2);
                    dr["主筋２内端下２"] = StringUtility.TryPaserIntRetString(string.Empty, 99, 2);
                    dr["主筋２内端下１"] = StringUtility.TryPaserIntRetString(string.Empty, 99, 2);
                    dr["主筋２外端上３"] = StringUtility.TryPaserIntRetString(string.Empty, 99, 2);
                    dr["主筋２外端下３"] = StringUtility.TryPaserIntRetString(string.Empty, 99, 2);
                    dr["主筋２中央上３"] = StringUtility.TryPaserIntRetString(string.Empty, 99, 2);
                    dr["主筋２中央下３"] = StringUtility.TryPaserIntRetString(string.Empty, 99, 2);
                    dr["主筋２内端上３"] = StringUtility.TryPaserIntRetString(string.Empty, 99, 2);
                    dr["主筋２内端下３"] = StringUtility.TryPaserIntRetString(string.Empty, 99, 2);
                }
            }
            catch
            {
            }
        }
    }
}

/*
 * Computes the next output order number for an entry at a given hierarchy level, using rows
 * already held in uchiwakeMeisaiList and the current per-level codes in kaiso1Array. getOutputJun
 * runs one query per level code. It keeps rows whose KAISO_CD1 equals the requested level and
 * whose D1 to D12_KAISO1 values equal kaiso1Array at the same positions, leaving the requested
 * level's own position out of the comparison. It returns the largest KAISO_OUTPUT_JUN among those
 * rows plus one, or 1 when no value is found. The method only reads the list and the array and
 * never changes them, so both must hold the intended state before the call.
 */
using System.Data;
using System.IO.Compression;
using System.Linq;
using System.Net.Http.Headers;
using System.Windows;
using System.Windows.Controls;
using System.Xml.Serialization;
using System.Windows.Threading;
using DataTable = System.Data.DataTable;
using ZENRARIA.DataObject.UserDataType;
using SOLREMEX.DataObject.UserDataType;
using Microsoft.Win32;
using ZENRARIA.DataObject.Base;
using K_FN_CLIENT.Common;
using System.Security.Principal;
using System.Media;
using System.Windows.Forms;
using Infragistics.Calculations;
using Control = System.Windows.Controls.Control;
using Application = System.Windows.Application;
using SOLREMEX.DataObject;

namespace K_FN_CLIENT.View
{
    public partial class R100_001_CompassStandardTextOutput
    {
        /// <summary>
        /// 階層出力順取得
        /// </summary>
        /// <param name="kaisoCd"></param>
        /// <returns></returns>
        private int getOutputJun(int kaisoCd)
        {
            // Stays null when kaisoCd matches none of the twelve cases, so an unknown level code
            // makes the method return 1 instead of failing.
            int? jun = null;

            // Each case compares eleven of the twelve D columns and skips the one whose number
            // matches the level. Rows at that level are therefore grouped by every code except
            // their own. Across all cases kaiso1Array is read only at indexes 1 to 12, so it must
            // hold at least 13 elements; index 0 is never read here.
            switch(kaisoCd)
            {
               // Level 1 ignores D1_KAISO1, so every level-1 row whose D2 to D12 values equal
               // kaiso1Array[2] to [12] counts, whatever its D1 value is. Example: if the matching
               // rows hold KAISO_OUTPUT_JUN 1, 2 and 4, Max gives 4 and the method returns 5. Gaps
               // in the sequence are not filled.
               case(int)KaisoItemCD.KAISO_1:
                    // The KAISO_CD1 test comes first, so rows stored for another level never
                    // contribute, even when all their D columns match. Calling Max runs the
                    // deferred Where at once, so the filter reads kaiso1Array as it stands during
                    // this call.
                    jun = uchiwakeMeisaiList
                        .Where(a =>
                            a.KAISO_CD1 == kaisoCd &&
                            a.D2_KAISO1 == this.kaiso1Array[2] &&
                            a.D3_KAISO1 == this.kaiso1Array[3] &&
                            a.D4_KAISO1 == this.kaiso1Array[4] &&
                            a.D5_KAISO1 == this.kaiso1Array[5] &&
                            a.D6_KAISO1 == this.kaiso1Array[6] &&
                            a.D7_KAISO1 == this.kaiso1Array[7] &&
                            a.D8_KAISO1 == this.kaiso1Array[8] &&
                            a.D9_KAISO1 == this.kaiso1Array[9] &&
                            a.D10_KAISO1 == this.kaiso1Array[10] &&
                            a.D11_KAISO1 == this.kaiso1Array[11] &&
                            a.D12_KAISO1 == this.kaiso1Array[12]
                        )
                        .Max(a => a.KAISO_OUTPUT_JUN);
                    break;

                // Level 2 swaps the roles of the first two columns. D1_KAISO1 now must equal
                // kaiso1Array[1], and only D2_KAISO1 is left free.
                case (int)KaisoItemCD.KAISO_2:
                    // Same shape as the level-1 query. Only the skipped column differs, so a
                    // change to the matching rule must be repeated in all twelve cases to keep
                    // them consistent.
                    jun = uchiwakeMeisaiList
                        .Where(a =>
                            a.KAISO_CD1 == kaisoCd &&
                            a.D1_KAISO1 == this.kaiso1Array[1] &&
                            a.D3_KAISO1 == this.kaiso1Array[3] &&
                            a.D4_KAISO1 == this.kaiso1Array[4] &&
                            a.D5_KAISO1 == this.kaiso1Array[5] &&
                            a.D6_KAISO1 == this.kaiso1Array[6] &&
                            a.D7_KAISO1 == this.kaiso1Array[7] &&
                            a.D8_KAISO1 == this.kaiso1Array[8] &&
                            a.D9_KAISO1 == this.kaiso1Array[9] &&
                            a.D10_KAISO1 == this.kaiso1Array[10] &&
                            a.D11_KAISO1 == this.kaiso1Array[11] &&
                            a.D12_KAISO1 == this.kaiso1Array[12]
                        )
                        .Max(a => a.KAISO_OUTPUT_JUN);
                    break;

                // Level 3 leaves D3_KAISO1 free. D1, D2 and D4 to D12 must all equal their
                // kaiso1Array entries.
                case (int)KaisoItemCD.KAISO_3:
                    jun = uchiwakeMeisaiList
                        .Where(a =>
                            a.KAISO_CD1 == kaisoCd &&
                            a.D1_KAISO1 == this.kaiso1Array[1] &&
                            a.D2_KAISO1 == this.kaiso1Array[2] &&
                            a.D4_KAISO1 == this.kaiso1Array[4] &&
                            a.D5_KAISO1 == this.kaiso1Array[5] &&
                            a.D6_KAISO1 == this.kaiso1Array[6] &&
                            a.D7_KAISO1 == this.kaiso1Array[7] &&
                            a.D8_KAISO1 == this.kaiso1Array[8] &&
                            a.D9_KAISO1 == this.kaiso1Array[9] &&
                            a.D10_KAISO1 == this.kaiso1Array[10] &&
                            a.D11_KAISO1 == this.kaiso1Array[11] &&
                            a.D12_KAISO1 == this.kaiso1Array[12]
                        )
                        .Max(a => a.KAISO_OUTPUT_JUN);
                    break;

                // From level 4 to level 11 the skipped comparison sits where the inline number
                // marks it. The columns on both sides of that gap must still match.
                case (int)KaisoItemCD.KAISO_4:
                    jun = uchiwakeMeisaiList
                        .Where(a =>
                            a.KAISO_CD1 == kaisoCd &&
                            a.D1_KAISO1 == this.kaiso1Array[1] &&
                            a.D2_KAISO1 == this.kaiso1Array[2] &&
                            a.D3_KAISO1 == this.kaiso1Array[3] &&
                        //4
                            a.D5_KAISO1 == this.kaiso1Array[5] &&
                            a.D6_KAISO1 == this.kaiso1Array[6] &&
                            a.D7_KAISO1 == this.kaiso1Array[7] &&
                            a.D8_KAISO1 == this.kaiso1Array[8] &&
                            a.D9_KAISO1 == this.kaiso1Array[9] &&
                            a.D10_KAISO1 == this.kaiso1Array[10] &&
                            a.D11_KAISO1 == this.kaiso1Array[11] &&
                            a.D12_KAISO1 == this.kaiso1Array[12]
                        )
                        .Max(a => a.KAISO_OUTPUT_JUN);
                    break;

                // Level 5 leaves D5_KAISO1 free. Rows differing only in that column share one
                // order sequence.
                case (int)KaisoItemCD.KAISO_5:
                    jun = uchiwakeMeisaiList
                        .Where(a =>
                            a.KAISO_CD1 == kaisoCd &&
                            a.D1_KAISO1 == this.kaiso1Array[1] &&
                            a.D2_KAISO1 == this.kaiso1Array[2] &&
                            a.D3_KAISO1 == this.kaiso1Array[3] &&
                            a.D4_KAISO1 == this.kaiso1Array[4] &&
                        //5
                            a.D6_KAISO1 == this.kaiso1Array[6] &&
                            a.D7_KAISO1 == this.kaiso1Array[7] &&
                            a.D8_KAISO1 == this.kaiso1Array[8] &&
                            a.D9_KAISO1 == this.kaiso1Array[9] &&
                            a.D10_KAISO1 == this.kaiso1Array[10] &&
                            a.D11_KAISO1 == this.kaiso1Array[11] &&
                            a.D12_KAISO1 == this.kaiso1Array[12]
                        )
                        .Max(a => a.KAISO_OUTPUT_JUN);
                    break;

                // Level 6 leaves D6_KAISO1 free. A row differing from kaiso1Array in any other
                // column is excluded and does not raise the maximum.
                case (int)KaisoItemCD.KAISO_6:
                    jun = uchiwakeMeisaiList
                        .Where(a =>
                            a.KAISO_CD1 == kaisoCd &&
                            a.D1_KAISO1 == this.kaiso1Array[1] &&
                            a.D2_KAISO1 == this.kaiso1Array[2] &&
                            a.D3_KAISO1 == this.kaiso1Array[3] &&
                            a.D4_KAISO1 == this.kaiso1Array[4] &&
                            a.D5_KAISO1 == this.kaiso1Array[5] &&
                        //6
                            a.D7_KAISO1 == this.kaiso1Array[7] &&
                            a.D8_KAISO1 == this.kaiso1Array[8] &&
                            a.D9_KAISO1 == this.kaiso1Array[9] &&
                            a.D10_KAISO1 == this.kaiso1Array[10] &&
                            a.D11_KAISO1 == this.kaiso1Array[11] &&
                            a.D12_KAISO1 == this.kaiso1Array[12]
                        )
                        .Max(a => a.KAISO_OUTPUT_JUN);
                    break;

                // Level 7 leaves D7_KAISO1 free. The level code and the eleven other columns must
                // all agree.
                case (int)KaisoItemCD.KAISO_7:
                    jun = uchiwakeMeisaiList
                        .Where(a =>
                            a.KAISO_CD1 == kaisoCd &&
                            a.D1_KAISO1 == this.kaiso1Array[1] &&
                            a.D2_KAISO1 == this.kaiso1Array[2] &&
                            a.D3_KAISO1 == this.kaiso1Array[3] &&
                            a.D4_KAISO1 == this.kaiso1Array[4] &&
                            a.D5_KAISO1 == this.kaiso1Array[5] &&
                            a.D6_KAISO1 == this.kaiso1Array[6] &&
                        //7
                            a.D8_KAISO1 == this.kaiso1Array[8] &&
                            a.D9_KAISO1 == this.kaiso1Array[9] &&
                            a.D10_KAISO1 == this.kaiso1Array[10] &&
                            a.D11_KAISO1 == this.kaiso1Array[11] &&
                            a.D12_KAISO1 == this.kaiso1Array[12]
                        )
                        .Max(a => a.KAISO_OUTPUT_JUN);
                    break;

                // Level 8 leaves D8_KAISO1 free. D9 to D12 must still match, like the columns
                // before it.
                case (int)KaisoItemCD.KAISO_8:
                    jun = uchiwakeMeisaiList
                        .Where(a =>
                            a.KAISO_CD1 == kaisoCd &&
                            a.D1_KAISO1 == this.kaiso1Array[1] &&
                            a.D2_KAISO1 == this.kaiso1Array[2] &&
                            a.D3_KAISO1 == this.kaiso1Array[3] &&
                            a.D4_KAISO1 == this.kaiso1Array[4] &&
                            a.D5_KAISO1 == this.kaiso1Array[5] &&
                            a.D6_KAISO1 == this.kaiso1Array[6] &&
                            a.D7_KAISO1 == this.kaiso1Array[7] &&
                        //8
                            a.D9_KAISO1 == this.kaiso1Array[9] &&
                            a.D10_KAISO1 == this.kaiso1Array[10] &&
                            a.D11_KAISO1 == this.kaiso1Array[11] &&
                            a.D12_KAISO1 == this.kaiso1Array[12]
                        )
                        .Max(a => a.KAISO_OUTPUT_JUN);
                    break;

                // Level 9 leaves D9_KAISO1 free. Only D10 to D12 follow the gap in this condition.
                case (int)KaisoItemCD.KAISO_9:
                    jun = uchiwakeMeisaiList
                        .Where(a =>
                            a.KAISO_CD1 == kaisoCd &&
                            a.D1_KAISO1 == this.kaiso1Array[1] &&
                            a.D2_KAISO1 == this.kaiso1Array[2] &&
                            a.D3_KAISO1 == this.kaiso1Array[3] &&
                            a.D4_KAISO1 == this.kaiso1Array[4] &&
                            a.D5_KAISO1 == this.kaiso1Array[5] &&
                            a.D6_KAISO1 == this.kaiso1Array[6] &&
                            a.D7_KAISO1 == this.kaiso1Array[7] &&
                            a.D8_KAISO1 == this.kaiso1Array[8] &&
                        //9
                            a.D10_KAISO1 == this.kaiso1Array[10] &&
                            a.D11_KAISO1 == this.kaiso1Array[11] &&
                            a.D12_KAISO1 == this.kaiso1Array[12]
                        )
                        .Max(a => a.KAISO_OUTPUT_JUN);
                    break;

                // Level 10 leaves D10_KAISO1 free. Only D11 and D12 are compared after the gap.
                case (int)KaisoItemCD.KAISO_10:
                    jun = uchiwakeMeisaiList
                        .Where(a =>
                            a.KAISO_CD1 == kaisoCd &&
                            a.D1_KAISO1 == this.kaiso1Array[1] &&
                            a.D2_KAISO1 == this.kaiso1Array[2] &&
                            a.D3_KAISO1 == this.kaiso1Array[3] &&
                            a.D4_KAISO1 == this.kaiso1Array[4] &&
                            a.D5_KAISO1 == this.kaiso1Array[5] &&
                            a.D6_KAISO1 == this.kaiso1Array[6] &&
                            a.D7_KAISO1 == this.kaiso1Array[7] &&
                            a.D8_KAISO1 == this.kaiso1Array[8] &&
                            a.D9_KAISO1 == this.kaiso1Array[9] &&
                        //10
                            a.D11_KAISO1 == this.kaiso1Array[11] &&
                            a.D12_KAISO1 == this.kaiso1Array[12]
                        )
                        .Max(a => a.KAISO_OUTPUT_JUN);
                    break;

                // Level 11 leaves D11_KAISO1 free. D12 is the single column compared after the
                // gap.
                case (int)KaisoItemCD.KAISO_11:
                    jun = uchiwakeMeisaiList
                        .Where(a =>
                            a.KAISO_CD1 == kaisoCd &&
                            a.D1_KAISO1 == this.kaiso1Array[1] &&
                            a.D2_KAISO1 == this.kaiso1Array[2] &&
                            a.D3_KAISO1 == this.kaiso1Array[3] &&
                            a.D4_KAISO1 == this.kaiso1Array[4] &&
                            a.D5_KAISO1 == this.kaiso1Array[5] &&
                            a.D6_KAISO1 == this.kaiso1Array[6] &&
                            a.D7_KAISO1 == this.kaiso1Array[7] &&
                            a.D8_KAISO1 == this.kaiso1Array[8] &&
                            a.D9_KAISO1 == this.kaiso1Array[9] &&
                            a.D10_KAISO1 == this.kaiso1Array[10] &&
                        //11
                            a.D12_KAISO1 == this.kaiso1Array[12]
                        )
                        .Max(a => a.KAISO_OUTPUT_JUN);
                    break;

                // Level 12 has no column after the free one, so the condition ends at D11_KAISO1
                // and kaiso1Array[12] is not read in this case.
                case (int)KaisoItemCD.KAISO_12:
                    jun = uchiwakeMeisaiList
                        .Where(a =>
                            a.KAISO_CD1 == kaisoCd &&
                            a.D1_KAISO1 == this.kaiso1Array[1] &&
                            a.D2_KAISO1 == this.kaiso1Array[2] &&
                            a.D3_KAISO1 == this.kaiso1Array[3] &&
                            a.D4_KAISO1 == this.kaiso1Array[4] &&
                            a.D5_KAISO1 == this.kaiso1Array[5] &&
                            a.D6_KAISO1 == this.kaiso1Array[6] &&
                            a.D7_KAISO1 == this.kaiso1Array[7] &&
                            a.D8_KAISO1 == this.kaiso1Array[8] &&
                            a.D9_KAISO1 == this.kaiso1Array[9] &&
                            a.D10_KAISO1 == this.kaiso1Array[10] &&
                            a.D11_KAISO1 == this.kaiso1Array[11]
                        //12
                        ).Max(a => a.KAISO_OUTPUT_JUN);
                    // After any case, jun holds whatever Max produced, which may be null. Control
                    // then reaches the return.
                    break;

            }

            // Adds one to the highest order found, so a new entry is placed after the last
            // existing one that shares the same other-level codes. Example: a highest value of 3
            // returns 4. A null jun, from an unmatched level code or a null Max result, returns 1,
            // the first position.
            return (jun == null ? 1 : jun.Value + 1);
        }
    }
}

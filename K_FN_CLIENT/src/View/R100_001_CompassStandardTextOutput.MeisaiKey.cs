/*
 * Builds the compression (condition) key record for one breakdown detail from a level code, an
 * output order and the level-1 path held in the kaiso1Array field. Element 0 of kaiso1Array gives
 * how many path values follow. Those values fill the level-1 slots from D1 onward, and the output
 * order goes into the slot right after the last one. The level-2 path is then taken from the
 * finished level-1 slots by keeping the first kaisoCd-1 of them, and the output order is also
 * stored on its own. kaiso1Array is only read here, so it must be filled before makeMeisaiKey is
 * called.
 */
#region using

using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Media3D;
using System.Data.SqlClient;
using BRATEFEN;
using Infragistics.Controls.Editors;
using GrapeCity.Windows;
using SOLREMEX.DataObject.UserDataType;
using DRAROVO;
using System.Windows.Forms;
using Infragistics.Controls.Editors;
using System.IO.Compression;

using RALRARIX;
using ZENRARIA;

#endregion

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// バリエーション圧縮外部データ出力データ置き場
    /// </summary>
    public partial class R100_001_CompassStandardTextOutput
    {
        /// <summary>圧縮キー(条件キー)作成</summary>
        /// <param name="kaisoCd">階層コード</param>
        /// <param name="outputJun">出力順</param>
        private UdtUchiwakeMeisai makeMeisaiKey(int kaisoCd, int outputJun)
        {
            // A new record is made on each call, so keys returned by earlier calls are not changed
            // by later ones.
            UdtUchiwakeMeisai meisaiKey = new UdtUchiwakeMeisai();

            // kaisoCd is stored unchanged. It is reused below both as KAISO_CD2 and to choose how
            // many level-1 slots the level-2 path keeps.
            meisaiKey.KAISO_CD1 = kaisoCd;
            // D3 to D12 are cleared first so that only the slots the switch below writes hold
            // non-zero values. D1 and D2 are not cleared here because every matching case writes
            // at least those two.
            meisaiKey.D3_KAISO1 = 0;
            meisaiKey.D4_KAISO1 = 0;
            meisaiKey.D5_KAISO1 = 0;
            meisaiKey.D6_KAISO1 = 0;
            meisaiKey.D7_KAISO1 = 0;
            meisaiKey.D8_KAISO1 = 0;
            meisaiKey.D9_KAISO1 = 0;
            meisaiKey.D10_KAISO1 = 0;
            meisaiKey.D11_KAISO1 = 0;
            meisaiKey.D12_KAISO1 = 0;
            // kaiso1Array[0] is the count n of path values. For n from 1 to 11, the case copies
            // kaiso1Array[1..n] into D1..Dn and places outputJun in D(n+1), so the largest count
            // uses every slot up to D12. A count outside 1..11 matches no case: D1 and D2 then
            // keep whatever the new record holds, and D3–D12 stay 0. Each case reads up to index
            // n, so the array needs at least n+1 elements, or indexing past its end throws.
            switch (kaiso1Array[0])
            {
                // Example: kaiso1Array starting {1, 40} with outputJun 3 gives D1=40, D2=3 and
                // D3–D12 at 0.
                case 1:
                    meisaiKey.D1_KAISO1 = kaiso1Array[1];
                    meisaiKey.D2_KAISO1 = outputJun;//出力順を階層1経路配列にする
                    break;
                // Example: kaiso1Array starting {2, 40, 50} with outputJun 3 gives D1=40, D2=50,
                // D3=3, so the output order always sits directly after the path.
                case 2:
                    meisaiKey.D1_KAISO1 = kaiso1Array[1];
                    meisaiKey.D2_KAISO1 = kaiso1Array[2];
                    meisaiKey.D3_KAISO1 = outputJun;//出力順を階層1経路配列にする
                    break;
                case 3:
                    meisaiKey.D1_KAISO1 = kaiso1Array[1];
                    meisaiKey.D2_KAISO1 = kaiso1Array[2];
                    meisaiKey.D3_KAISO1 = kaiso1Array[3];
                    meisaiKey.D4_KAISO1 = outputJun;//出力順を階層1経路配列にする
                    break;
                case 4:
                    meisaiKey.D1_KAISO1 = kaiso1Array[1];
                    meisaiKey.D2_KAISO1 = kaiso1Array[2];
                    meisaiKey.D3_KAISO1 = kaiso1Array[3];
                    meisaiKey.D4_KAISO1 = kaiso1Array[4];
                    meisaiKey.D5_KAISO1 = outputJun;//出力順を階層1経路配列にする
                    break;
                case 5:
                    meisaiKey.D1_KAISO1 = kaiso1Array[1];
                    meisaiKey.D2_KAISO1 = kaiso1Array[2];
                    meisaiKey.D3_KAISO1 = kaiso1Array[3];
                    meisaiKey.D4_KAISO1 = kaiso1Array[4];
                    meisaiKey.D5_KAISO1 = kaiso1Array[5];
                    meisaiKey.D6_KAISO1 = outputJun;//出力順を階層1経路配列にする
                    break;
                case 6:
                    meisaiKey.D1_KAISO1 = kaiso1Array[1];
                    meisaiKey.D2_KAISO1 = kaiso1Array[2];
                    meisaiKey.D3_KAISO1 = kaiso1Array[3];
                    meisaiKey.D4_KAISO1 = kaiso1Array[4];
                    meisaiKey.D5_KAISO1 = kaiso1Array[5];
                    meisaiKey.D6_KAISO1 = kaiso1Array[6];
                    meisaiKey.D7_KAISO1 = outputJun;//出力順を階層1経路配列にする
                    break;
                case 7:
                    meisaiKey.D1_KAISO1 = kaiso1Array[1];
                    meisaiKey.D2_KAISO1 = kaiso1Array[2];
                    meisaiKey.D3_KAISO1 = kaiso1Array[3];
                    meisaiKey.D4_KAISO1 = kaiso1Array[4];
                    meisaiKey.D5_KAISO1 = kaiso1Array[5];
                    meisaiKey.D6_KAISO1 = kaiso1Array[6];
                    meisaiKey.D7_KAISO1 = kaiso1Array[7];
                    meisaiKey.D8_KAISO1 = outputJun;//出力順を階層1経路配列にする
                    break;
                case 8:
                    meisaiKey.D1_KAISO1 = kaiso1Array[1];
                    meisaiKey.D2_KAISO1 = kaiso1Array[2];
                    meisaiKey.D3_KAISO1 = kaiso1Array[3];
                    meisaiKey.D4_KAISO1 = kaiso1Array[4];
                    meisaiKey.D5_KAISO1 = kaiso1Array[5];
                    meisaiKey.D6_KAISO1 = kaiso1Array[6];
                    meisaiKey.D7_KAISO1 = kaiso1Array[7];
                    meisaiKey.D8_KAISO1 = kaiso1Array[8];
                    meisaiKey.D9_KAISO1 = outputJun;//出力順を階層1経路配列にする
                    break;
                case 9:
                    meisaiKey.D1_KAISO1 = kaiso1Array[1];
                    meisaiKey.D2_KAISO1 = kaiso1Array[2];
                    meisaiKey.D3_KAISO1 = kaiso1Array[3];
                    meisaiKey.D4_KAISO1 = kaiso1Array[4];
                    meisaiKey.D5_KAISO1 = kaiso1Array[5];
                    meisaiKey.D6_KAISO1 = kaiso1Array[6];
                    meisaiKey.D7_KAISO1 = kaiso1Array[7];
                    meisaiKey.D8_KAISO1 = kaiso1Array[8];
                    meisaiKey.D9_KAISO1 = kaiso1Array[9];
                    meisaiKey.D10_KAISO1 = outputJun;//出力順を階層1経路配列にする
                    break;
                case 10:
                    meisaiKey.D1_KAISO1 = kaiso1Array[1];
                    meisaiKey.D2_KAISO1 = kaiso1Array[2];
                    meisaiKey.D3_KAISO1 = kaiso1Array[3];
                    meisaiKey.D4_KAISO1 = kaiso1Array[4];
                    meisaiKey.D5_KAISO1 = kaiso1Array[5];
                    meisaiKey.D6_KAISO1 = kaiso1Array[6];
                    meisaiKey.D7_KAISO1 = kaiso1Array[7];
                    meisaiKey.D8_KAISO1 = kaiso1Array[8];
                    meisaiKey.D9_KAISO1 = kaiso1Array[9];
                    meisaiKey.D10_KAISO1 = kaiso1Array[10];
                    meisaiKey.D11_KAISO1 = outputJun;//出力順を階層1経路配列にする
                    break;
                // This is the largest count handled. Eleven path values fill D1–D11, which leaves
                // D12 as the only slot for the output order.
                case 11:
                    meisaiKey.D1_KAISO1 = kaiso1Array[1];
                    meisaiKey.D2_KAISO1 = kaiso1Array[2];
                    meisaiKey.D3_KAISO1 = kaiso1Array[3];
                    meisaiKey.D4_KAISO1 = kaiso1Array[4];
                    meisaiKey.D5_KAISO1 = kaiso1Array[5];
                    meisaiKey.D6_KAISO1 = kaiso1Array[6];
                    meisaiKey.D7_KAISO1 = kaiso1Array[7];
                    meisaiKey.D8_KAISO1 = kaiso1Array[8];
                    meisaiKey.D9_KAISO1 = kaiso1Array[9];
                    meisaiKey.D10_KAISO1 = kaiso1Array[10];
                    meisaiKey.D11_KAISO1 = kaiso1Array[11];
                    meisaiKey.D12_KAISO1 = outputJun;//出力順を階層1経路配列にする
                    break;
            }

            //階層2はclear、階層1と同じ値とする
            meisaiKey.KAISO_CD2 = meisaiKey.KAISO_CD1;
            // D2 to D11 of level 2 are cleared before the switch. D1 is written in every case from
            // 1 to 12, and D12_KAISO2 is never touched in this method.
            meisaiKey.D2_KAISO2 = 0;
            meisaiKey.D3_KAISO2 = 0;
            meisaiKey.D4_KAISO2 = 0;
            meisaiKey.D5_KAISO2 = 0;
            meisaiKey.D6_KAISO2 = 0;
            meisaiKey.D7_KAISO2 = 0;
            meisaiKey.D8_KAISO2 = 0;
            meisaiKey.D9_KAISO2 = 0;
            meisaiKey.D10_KAISO2 = 0;
            meisaiKey.D11_KAISO2 = 0;
            // A kaisoCd of k keeps the first k-1 level-1 slots as the level-2 path. It copies from
            // the record as already filled, including outputJun. Example: kaiso1Array {2, 40, 50}
            // with outputJun 3 gives level 1 = 40, 50, 3. Then kaisoCd 3 gives level 2 = 40, 50,
            // while kaisoCd 4 gives 40, 50, 3. A kaisoCd outside 1..12 matches no case, so
            // D1_KAISO2 keeps what the new record holds and D2–D11 stay 0.
            switch (kaisoCd)
            {
                // Level code 1 keeps no level-1 slots. Writing 0 to D1 here, together with the
                // clearing above, leaves D1–D11 of level 2 all at 0.
                case 1:
                    meisaiKey.D1_KAISO2 = 0;
                    break;
                case 2:
                    // Level code 2 keeps only the first level-1 value. In the {2, 40, 50} example
                    // this gives a level-2 path of just 40.
                    meisaiKey.D1_KAISO2 = meisaiKey.D1_KAISO1;
                    break;
                case 3:
                    meisaiKey.D1_KAISO2 = meisaiKey.D1_KAISO1;
                    meisaiKey.D2_KAISO2 = meisaiKey.D2_KAISO1;
                    break;
                case 4:
                    meisaiKey.D1_KAISO2 = meisaiKey.D1_KAISO1;
                    meisaiKey.D2_KAISO2 = meisaiKey.D2_KAISO1;
                    meisaiKey.D3_KAISO2 = meisaiKey.D3_KAISO1;
                    break;
                case 5:
                    meisaiKey.D1_KAISO2 = meisaiKey.D1_KAISO1;
                    meisaiKey.D2_KAISO2 = meisaiKey.D2_KAISO1;
                    meisaiKey.D3_KAISO2 = meisaiKey.D3_KAISO1;
                    meisaiKey.D4_KAISO2 = meisaiKey.D4_KAISO1;
                    break;
                case 6:
                    meisaiKey.D1_KAISO2 = meisaiKey.D1_KAISO1;
                    meisaiKey.D2_KAISO2 = meisaiKey.D2_KAISO1;
                    meisaiKey.D3_KAISO2 = meisaiKey.D3_KAISO1;
                    meisaiKey.D4_KAISO2 = meisaiKey.D4_KAISO1;
                    meisaiKey.D5_KAISO2 = meisaiKey.D5_KAISO1;
                    break;
                case 7:
                    meisaiKey.D1_KAISO2 = meisaiKey.D1_KAISO1;
                    meisaiKey.D2_KAISO2 = meisaiKey.D2_KAISO1;
                    meisaiKey.D3_KAISO2 = meisaiKey.D3_KAISO1;
                    meisaiKey.D4_KAISO2 = meisaiKey.D4_KAISO1;
                    meisaiKey.D5_KAISO2 = meisaiKey.D5_KAISO1;
                    meisaiKey.D6_KAISO2 = meisaiKey.D6_KAISO1;
                    break;
                case 8:
                    meisaiKey.D1_KAISO2 = meisaiKey.D1_KAISO1;
                    meisaiKey.D2_KAISO2 = meisaiKey.D2_KAISO1;
                    meisaiKey.D3_KAISO2 = meisaiKey.D3_KAISO1;
                    meisaiKey.D4_KAISO2 = meisaiKey.D4_KAISO1;
                    meisaiKey.D5_KAISO2 = meisaiKey.D5_KAISO1;
                    meisaiKey.D6_KAISO2 = meisaiKey.D6_KAISO1;
                    meisaiKey.D7_KAISO2 = meisaiKey.D7_KAISO1;
                    break;
                case 9:
                    meisaiKey.D1_KAISO2 = meisaiKey.D1_KAISO1;
                    meisaiKey.D2_KAISO2 = meisaiKey.D2_KAISO1;
                    meisaiKey.D3_KAISO2 = meisaiKey.D3_KAISO1;
                    meisaiKey.D4_KAISO2 = meisaiKey.D4_KAISO1;
                    meisaiKey.D5_KAISO2 = meisaiKey.D5_KAISO1;
                    meisaiKey.D6_KAISO2 = meisaiKey.D6_KAISO1;
                    meisaiKey.D7_KAISO2 = meisaiKey.D7_KAISO1;
                    meisaiKey.D8_KAISO2 = meisaiKey.D8_KAISO1;
                    break;
                case 10:
                    meisaiKey.D1_KAISO2 = meisaiKey.D1_KAISO1;
                    meisaiKey.D2_KAISO2 = meisaiKey.D2_KAISO1;
                    meisaiKey.D3_KAISO2 = meisaiKey.D3_KAISO1;
                    meisaiKey.D4_KAISO2 = meisaiKey.D4_KAISO1;
                    meisaiKey.D5_KAISO2 = meisaiKey.D5_KAISO1;
                    meisaiKey.D6_KAISO2 = meisaiKey.D6_KAISO1;
                    meisaiKey.D7_KAISO2 = meisaiKey.D7_KAISO1;
                    meisaiKey.D8_KAISO2 = meisaiKey.D8_KAISO1;
                    meisaiKey.D9_KAISO2 = meisaiKey.D9_KAISO1;
                    break;
                case 11:
                    meisaiKey.D1_KAISO2 = meisaiKey.D1_KAISO1;
                    meisaiKey.D2_KAISO2 = meisaiKey.D2_KAISO1;
                    meisaiKey.D3_KAISO2 = meisaiKey.D3_KAISO1;
                    meisaiKey.D4_KAISO2 = meisaiKey.D4_KAISO1;
                    meisaiKey.D5_KAISO2 = meisaiKey.D5_KAISO1;
                    meisaiKey.D6_KAISO2 = meisaiKey.D6_KAISO1;
                    meisaiKey.D7_KAISO2 = meisaiKey.D7_KAISO1;
                    meisaiKey.D8_KAISO2 = meisaiKey.D8_KAISO1;
                    meisaiKey.D9_KAISO2 = meisaiKey.D9_KAISO1;
                    meisaiKey.D10_KAISO2 = meisaiKey.D10_KAISO1;
                    break;
                // Level code 12 copies D1–D11, the most that level 2 takes. D12_KAISO1 is never
                // carried over into level 2.
                case 12:
                    meisaiKey.D1_KAISO2 = meisaiKey.D1_KAISO1;
                    meisaiKey.D2_KAISO2 = meisaiKey.D2_KAISO1;
                    meisaiKey.D3_KAISO2 = meisaiKey.D3_KAISO1;
                    meisaiKey.D4_KAISO2 = meisaiKey.D4_KAISO1;
                    meisaiKey.D5_KAISO2 = meisaiKey.D5_KAISO1;
                    meisaiKey.D6_KAISO2 = meisaiKey.D6_KAISO1;
                    meisaiKey.D7_KAISO2 = meisaiKey.D7_KAISO1;
                    meisaiKey.D8_KAISO2 = meisaiKey.D8_KAISO1;
                    meisaiKey.D9_KAISO2 = meisaiKey.D9_KAISO1;
                    meisaiKey.D10_KAISO2 = meisaiKey.D10_KAISO1;
                    meisaiKey.D11_KAISO2 = meisaiKey.D11_KAISO1;
                    break;
            }

            //出力順用
            meisaiKey.KAISO_OUTPUT_JUN = outputJun;
            // When the count matched a case, the returned key holds outputJun twice. It appears
            // inside the level-1 path, in the slot after the last path value, and on its own in
            // KAISO_OUTPUT_JUN, which is set just above.
            return meisaiKey;
        }
    }
}

/*
 * Holds one row of this table as raw strings. setDataObj copies the row into the properties
 * strictly by position, in declaration order, after DataObjectBase.setValue has checked its
 * length. Indices 0–86 map one-to-one, ending with zokusei at 86. The last property,
 * ifcIdentifier, is read from index 87 of an 88-column row, or from index 92 when _itemNumber is
 * 93; the columns 87–91 of that wider row are not stored. The counts 88 and 93 equal
 * IfcConvertConstant.SHARIDANMEN_NUMBER and SHARIDANMEN_NUMBER_STB. No value is parsed or checked.
 */
using GALBELOR.Base;

namespace GALBELOR.DataObject
{
    /// <summary>
    /// 断面情報（梁）
    /// </summary>
    public class HariDanmen : DataObjectBase
    {
        /// <summary>
        /// Indices 0–10: identifying columns at 0–6, then the Harihaba/Harisei pairs for shiten
        /// (7–8) and tyuo (9–10).
        /// </summary>
        public string touKbn { get; set; }
        public string buiKbn { get; set; }
        public string brimenixHyojiCd { get; set; }
        public string danmenNo { get; set; }
        public string kigo { get; set; }
        public string concreteKyodo { get; set; }
        public string keijo { get; set; }
        public string shitenHarihaba { get; set; }
        public string shitenHarisei { get; set; }
        public string tyuoHarihaba { get; set; }
        public string tyuoHarisei { get; set; }

        /// <summary>
        /// Indices 11–17: the shuten Harihaba/Harisei pair, a single unprefixed shukin1 Zaishu/Kei
        /// pair, then shitenShukin1 Ue1–Ue3.
        /// </summary>
        public string shutenHarihaba { get; set; }
        public string shutenHarisei { get; set; }
        public string shukin1Zaishu { get; set; }
        public string shukin1Kei { get; set; }
        public string shitenShukin1Ue1 { get; set; }
        public string shitenShukin1Ue2 { get; set; }
        public string shitenShukin1Ue3 { get; set; }

        /// <summary>
        /// Indices 18–24: the Shita columns run in descending order, Shita3 at 18 down to Shita1 at
        /// 20, unlike Ue1–Ue3, which ascend. The four Stirrup columns follow at 21–24.
        /// </summary>
        public string shitenShukin1Shita3 { get; set; }
        public string shitenShukin1Shita2 { get; set; }
        public string shitenShukin1Shita1 { get; set; }
        public string shitenStirrupZaishu { get; set; }
        public string shitenStirrupKei { get; set; }
        public string shitenStirrupHonsu { get; set; }
        public string shitenStirrupPitch { get; set; }

        /// <summary>
        /// Indices 25–27: Harakin has Zaishu, Kei and Honsu but, unlike Stirrup and Habadomekin, no
        /// Pitch column.
        /// </summary>
        public string shitenHarakinZaishu { get; set; }
        public string shitenHarakinKei { get; set; }
        public string shitenHarakinHonsu { get; set; }

        /// <summary>
        /// Indices 28–32: the four shitenHabadomekin columns end the shiten block, and
        /// tyuoShukin1Ue1 at 32 opens the tyuo block.
        /// </summary>
        public string shitenHabadomekinZaishu { get; set; }
        public string shitenHabadomekinKei { get; set; }
        public string shitenHabadomekinHonsu { get; set; }
        public string shitenHabadomekinPitch { get; set; }
        public string tyuoShukin1Ue1 { get; set; }

        /// <summary>
        /// Indices 33–44 repeat the shiten layout for tyuo: Ue2, Ue3, Shita3–Shita1, then the
        /// Stirrup and Harakin groups.
        /// </summary>
        public string tyuoShukin1Ue2 { get; set; }
        public string tyuoShukin1Ue3 { get; set; }
        public string tyuoShukin1Shita3 { get; set; }
        public string tyuoShukin1Shita2 { get; set; }
        public string tyuoShukin1Shita1 { get; set; }
        public string tyuoStirrupZaishu { get; set; }
        public string tyuoStirrupKei { get; set; }
        public string tyuoStirrupHonsu { get; set; }
        public string tyuoStirrupPitch { get; set; }
        public string tyuoHarakinZaishu { get; set; }
        public string tyuoHarakinKei { get; set; }
        public string tyuoHarakinHonsu { get; set; }

        /// <summary>
        /// Indices 45–48 close the tyuo block with Habadomekin; shutenShukin1Ue1 at 49 opens the
        /// shuten block.
        /// </summary>
        public string tyuoHabadomekinZaishu { get; set; }

        public string tyuoHabadomekinKei { get; set; }
        public string tyuoHabadomekinHonsu { get; set; }
        public string tyuoHabadomekinPitch { get; set; }
        public string shutenShukin1Ue1 { get; set; }

        /// <summary>
        /// Indices 50–58: the rest of shutenShukin1 in Ue2, Ue3, Shita3, Shita2, Shita1 order, then
        /// the shuten Stirrup group.
        /// </summary>
        public string shutenShukin1Ue2 { get; set; }
        public string shutenShukin1Ue3 { get; set; }
        public string shutenShukin1Shita3 { get; set; }
        public string shutenShukin1Shita2 { get; set; }
        public string shutenShukin1Shita1 { get; set; }
        public string shutenStirrupZaishu { get; set; }
        public string shutenStirrupKei { get; set; }
        public string shutenStirrupHonsu { get; set; }
        public string shutenStirrupPitch { get; set; }

        /// <summary>
        /// Indices 59–65: shuten Harakin, then Habadomekin. shukin2Zaishu and shukin2Kei at 66–67
        /// start the second group, again without a position prefix.
        /// </summary>
        public string shutenHarakinZaishu { get; set; }
        public string shutenHarakinKei { get; set; }

        public string shutenHarakinHonsu { get; set; }
        public string shutenHabadomekinZaishu { get; set; }
        public string shutenHabadomekinKei { get; set; }
        public string shutenHabadomekinHonsu { get; set; }
        public string shutenHabadomekinPitch { get; set; }
        public string shukin2Zaishu { get; set; }
        public string shukin2Kei { get; set; }

        /// <summary>
        /// Indices 68–73: the second group has only Ue/Shita columns for each position, with no
        /// Stirrup, Harakin or Habadomekin, so each position takes six columns.
        /// </summary>
        public string shitenShukin2Ue1 { get; set; }
        public string shitenShukin2Ue2 { get; set; }
        public string shitenShukin2Ue3 { get; set; }
        public string shitenShukin2Shita3 { get; set; }
        public string shitenShukin2Shita2 { get; set; }
        public string shitenShukin2Shita1 { get; set; }

        /// <summary>
        /// Indices 74–79 hold tyuo and 80–85 hold shuten, in the same Ue1–Ue3, Shita3–Shita1 order.
        /// </summary>
        public string tyuoShukin2Ue1 { get; set; }
        public string tyuoShukin2Ue2 { get; set; }
        public string tyuoShukin2Ue3 { get; set; }
        public string tyuoShukin2Shita3 { get; set; }
        public string tyuoShukin2Shita2 { get; set; }
        public string tyuoShukin2Shita1 { get; set; }
        public string shutenShukin2Ue1 { get; set; }
        public string shutenShukin2Ue2 { get; set; }
        public string shutenShukin2Ue3 { get; set; }
        public string shutenShukin2Shita3 { get; set; }
        public string shutenShukin2Shita2 { get; set; }
        public string shutenShukin2Shita1 { get; set; }

        /// <summary>
        /// Index 86, the last column read before the optional skip.
        /// </summary>
        public string zokusei { get; set; }

        /// <summary>
        /// Index 87 in an 88-column row and index 92 in a 93-column row; in both cases it is the
        /// final column.
        /// </summary>
        public string ifcIdentifier { get; set; }

        /// <summary>
        /// itemNumber becomes _itemNumber, which setValue matches against the row length and
        /// setDataObj tests for 93. Any other value reads ifcIdentifier at index 87, so a value
        /// below 88 makes every accepted row throw IndexOutOfRangeException, which setValue logs as
        /// ERROR.
        /// </summary>
        public HariDanmen(int itemNumber)
        {
            _itemNumber = itemNumber;
        }

        /// <summary>
        /// データオブジェクトをセットします。
        /// <param name="value">セット値</param>
        /// </summary>
        public override void setDataObj(string[] value)
        {
            // i walks the row from left to right, and each assignment takes one column. Adding or
            // moving a property here shifts every later index, so the order must stay aligned with
            // the file's columns.
            int i = 0;

            touKbn = value[i];
            i = i + 1;

            buiKbn = value[i];
            i = i + 1;

            brimenixHyojiCd = value[i];
            i = i + 1;

            danmenNo = value[i];
            i = i + 1;

            kigo = value[i];
            i = i + 1;

            concreteKyodo = value[i];
            i = i + 1;

            keijo = value[i];
            i = i + 1;

            shitenHarihaba = value[i];
            i = i + 1;

            shitenHarisei = value[i];
            i = i + 1;
            tyuoHarihaba = value[i];
            i = i + 1;

            tyuoHarisei = value[i];
            i = i + 1;

            shutenHarihaba = value[i];
            i = i + 1;

            shutenHarisei = value[i];
            i = i + 1;

            // The single shukin1 pair sits between the shuten widths and the shiten Ue columns, at
            // indices 13–14.
            shukin1Zaishu = value[i];
            i = i + 1;

            shukin1Kei = value[i];
            i = i + 1;

            shitenShukin1Ue1 = value[i];
            i = i + 1;

            shitenShukin1Ue2 = value[i];
            i = i + 1;

            shitenShukin1Ue3 = value[i];
            i = i + 1;

            // Read before Shita2 and Shita1 because the columns store Shita in descending order.
            shitenShukin1Shita3 = value[i];
            i = i + 1;


            shitenShukin1Shita2 = value[i];
            i = i + 1;

            shitenShukin1Shita1 = value[i];
            i = i + 1;

            shitenStirrupZaishu = value[i];
            i = i + 1;

            shitenStirrupKei = value[i];
            i = i + 1;

            shitenStirrupHonsu = value[i];
            i = i + 1;

            shitenStirrupPitch = value[i];
            i = i + 1;

            shitenHarakinZaishu = value[i];
            i = i + 1;

            shitenHarakinKei = value[i];
            i = i + 1;

            shitenHarakinHonsu = value[i];
            i = i + 1;

            shitenHabadomekinZaishu = value[i];
            i = i + 1;

            shitenHabadomekinKei = value[i];
            i = i + 1;

            shitenHabadomekinHonsu = value[i];
            i = i + 1;

            shitenHabadomekinPitch = value[i];
            i = i + 1;

            // Index 32 is the first tyuo column; from here the shiten pattern repeats with the
            // prefix changed.
            tyuoShukin1Ue1 = value[i];
            i = i + 1;

            tyuoShukin1Ue2 = value[i];
            i = i + 1;

            tyuoShukin1Ue3 = value[i];
            i = i + 1;

            tyuoShukin1Shita3 = value[i];
            i = i + 1;

            tyuoShukin1Shita2 = value[i];
            i = i + 1;

            tyuoShukin1Shita1 = value[i];
            i = i + 1;

            tyuoStirrupZaishu = value[i];
            i = i + 1;

            tyuoStirrupKei = value[i];
            i = i + 1;

            tyuoStirrupHonsu = value[i];
            i = i + 1;

            tyuoStirrupPitch = value[i];
            i = i + 1;

            tyuoHarakinZaishu = value[i];
            i = i + 1;

            tyuoHarakinKei = value[i];
            i = i + 1;

            tyuoHarakinHonsu = value[i];
            i = i + 1;

            tyuoHabadomekinZaishu = value[i];
            i = i + 1;

            tyuoHabadomekinKei = value[i];
            i = i + 1;

            tyuoHabadomekinHonsu = value[i];
            i = i + 1;

            tyuoHabadomekinPitch = value[i];
            i = i + 1;

            // Index 49 starts the shuten block, which mirrors the tyuo block.
            shutenShukin1Ue1 = value[i];
            i = i + 1;

            shutenShukin1Ue2 = value[i];
            i = i + 1;

            shutenShukin1Ue3 = value[i];
            i = i + 1;

            shutenShukin1Shita3 = value[i];
            i = i + 1;

            shutenShukin1Shita2 = value[i];
            i = i + 1;

            shutenShukin1Shita1 = value[i];
            i = i + 1;

            shutenStirrupZaishu = value[i];
            i = i + 1;

            shutenStirrupKei = value[i];
            i = i + 1;

            shutenStirrupHonsu = value[i];
            i = i + 1;

            shutenStirrupPitch = value[i];
            i = i + 1;

            shutenHarakinZaishu = value[i];
            i = i + 1;

            shutenHarakinKei = value[i];
            i = i + 1;

            shutenHarakinHonsu = value[i];
            i = i + 1;

            shutenHabadomekinZaishu = value[i];
            i = i + 1;

            shutenHabadomekinKei = value[i];
            i = i + 1;

            shutenHabadomekinHonsu = value[i];
            i = i + 1;

            shutenHabadomekinPitch = value[i];
            i = i + 1;

            // Indices 66–67; the second group begins without Stirrup, Harakin or Habadomekin
            // columns.
            shukin2Zaishu = value[i];
            i = i + 1;

            shukin2Kei = value[i];
            i = i + 1;

            shitenShukin2Ue1 = value[i];
            i = i + 1;

            shitenShukin2Ue2 = value[i];
            i = i + 1;

            shitenShukin2Ue3 = value[i];
            i = i + 1;

            shitenShukin2Shita3 = value[i];
            i = i + 1;

            shitenShukin2Shita2 = value[i];
            i = i + 1;

            shitenShukin2Shita1 = value[i];
            i = i + 1;

            tyuoShukin2Ue1 = value[i];
            i = i + 1;

            tyuoShukin2Ue2 = value[i];
            i = i + 1;

            tyuoShukin2Ue3 = value[i];
            i = i + 1;

            tyuoShukin2Shita3 = value[i];
            i = i + 1;

            tyuoShukin2Shita2 = value[i];
            i = i + 1;

            tyuoShukin2Shita1 = value[i];
            i = i + 1;

            shutenShukin2Ue1 = value[i];
            i = i + 1;

            shutenShukin2Ue2 = value[i];
            i = i + 1;

            shutenShukin2Ue3 = value[i];
            i = i + 1;

            shutenShukin2Shita3 = value[i];
            i = i + 1;

            shutenShukin2Shita2 = value[i];
            i = i + 1;

            shutenShukin2Shita1 = value[i];
            i = i + 1;

            // After this step i is 87.
            zokusei = value[i];
            i = i + 1;

            // Only the exact value 93 triggers the skip; 88 or any other count falls through
            // unchanged.
            if (_itemNumber == 93)
            {
                // Worked example: i is 87 here, and adding 5 gives 92, the final index of a
                // 93-column row, so columns 87–91 are passed over.
                i = i + 5;
            }

            // With setValue's exact-length check, this read is the row's last column for both 88
            // and 93, so it stays in range.
            ifcIdentifier = value[i];
            i = i + 1;
        }
    }
}

/*
 * Turns beam, slab, footing, wall and stair objects into one delimited text record each, by
 * appending fields in a fixed order through the connectCsvTextInt, connectCsvTextString and
 * connectCsvTextDouble helpers. Each method first picks a name. The beam, footing, wall and stair
 * use Property[0], then the swept solid's ProfileName, then Name. The slab asks for getSlabMark
 * instead. Every method then writes the building code, a type code and propertyNo (the beam also
 * puts floorCode in this group), copies indexed Property values in order and places the element ID
 * near the end. The records are positional, so adding, dropping or reordering a single append
 * shifts every later field. Each method runs in one try block, prints any exception message to the
 * console and still returns whatever text it built before the failure.
 */
using System;
using System.Windows.Forms;

namespace ZENSARA
{
/**********************************価値プロパティクラス****************************************/
    /// <summary>
    /// 変換クラス 価値プロパティ
    /// </summary>
    public partial class Elements
    {
        // 梁
        private string getCsvLinePropertyBeam(int buildingCode, int floorCode, int propertyNo, Beam beamData)
        {
            // Accumulates the beam record. It starts empty, so if the first step in the try block
            // throws, the method returns an empty string rather than null.
            string work = "";

            // Fields below index beamData.Property directly, up to index 83. A shorter list, or a
            // null entry, throws into the catch at the end, and the line comes back cut off after
            // the last field appended.
            try
            {
                /*
                    //IFC情報
                    //----------梁データ
                    00)物件名
	                01)自室コード
	                //----------梁データ
                    02)梁名称
                    03)本階符号
                    04)上側付加筋有無
                    05)下側付加筋有無
                    06)幅
                    07)成
                    08)幅
                    09)成
                    10)幅
                    11)成
                    12)主筋Ｗ_本数筋径
                    13)主筋Ｗ_上側本数筋径
                    14)主筋Ｗ_下側本数筋径
                    //----------コネクタリスト
                    15)主筋Ｗ_上側段数
                    16)主筋Ｗ_上側本数筋径
                    17)主筋Ｗ_下側本数筋径
                    18)主筋Ｓ_段数
                    19)主筋Ｓ_本数筋径
                    20)主筋Ｓ_中間段筋段数
                    21)主筋Ｓ_中間段筋1筋間本数
                    22)主筋Ｓ_中間段筋2筋間本数
                    23)主筋Ｓ_中間段筋3筋間本数
                    24)主筋Ｓ_中間段筋4筋間本数
                    25)主筋Ｓ_中間段筋5筋間本数
                    26)腹筋
                    27)補強筋　種類
                    28)補強筋　段数
                    29)補強筋　本数筋径
                    30)あばら筋種別
                    31)あばら筋　Ｗ段数
                    32)あばら筋　Ｓ段数
                    33)捨て筋
                    34)肋筋　左段数
                    35)肋筋　左本数筋径
                    36)肋筋　左スパン配置
                    37)肋筋　右段数
                    38)肋筋　右本数筋径
                    39)肋筋　右スパン配置
                    40)肋筋　中央段数
                    41)肋筋　中央本数筋径
                    42)肋筋　中央スパン配置
                    43)変断面筋　上段数
                    44)変断面筋　上本数筋径
                    45)変断面筋　上スパン配置
                    46)変断面筋　下段数
                    47)変断面筋　下本数筋径
                    48)変断面筋　下スパン配置
                    //----------断面リスト
                    49)断面リスト　左段数
                    50)断面リスト　左本数
                    51)断面リスト　中段数
                    52)断面リスト　中本数
                    53)断面リスト　右段数
                    54)断面リスト　右本数
                    55)断面リスト　追加断面
                    56)断面リスト　追加断面段数
                    57)断面リスト　追加断面本数
                    58)断面リスト　追加断面位置
                    // 
                    59)梁リスト　せり出し詳細　片側面取り
                    60)梁リスト　せり出し詳細　上主筋定着
                    61)梁リスト　せり出し詳細　下主筋定着
                    62)梁リスト　せり出し詳細　梁下端筋定着
                    63)梁リスト　せり出し詳細　梁上端筋定着
                    64)梁リスト　せり出し詳細　腹筋定着
                    65)大梁下端筋定着
                    66)大梁上端筋定着
                    67)大梁下端筋定着長
                    68)大梁上端筋定着長
                    69)大梁接合筋　梁下側定着長
                    70)大梁接合筋　梁上側定着長
                    //
                    71)変断面端面位置距離
                    72)梁リスト　口数
                    73)梁リスト　口1
                    74)梁リスト　口2
                    75)梁配筋テキスト
                    76)梁配筋テキスト　B0
                    77)梁配筋テキスト　D0
                    78)コンクリート　設計基準強度
                    79)植筋　種別呼称
                    80)打継有無上
                    81)打継有無下
                    82)打継面頂部
                    83)打継面底部
                 */
                //梁符号
                string beamName = "";
                // The mark is the first non-empty value of three sources, checked in order:
                // Property[0], then the swept solid's ProfileName, then Name. Null and empty both
                // count as missing, but a value made only of spaces is taken as it stands.
                if (beamData.Property[0].Value != null && beamData.Property[0].Value != "")
                {
                    beamName = beamData.Property[0].Value;
                }
                else if (beamData.SweptSolid.ProfileName != null && beamData.SweptSolid.ProfileName != "")
                {
                    beamName = beamData.SweptSolid.ProfileName;
                }
                else
                {//違ってたらProfile名を適用するけど住基梁は梁符号が必ずある
                    // Reached only when both Property[0] and the profile name are null or empty.
                    beamName = beamData.Name;
                }

                /*
                 * 梁符号（PC符号に改良中なので対応が若干変更になるかも）
                 * FG、FCG 大梁新設直交(31)
                 * FB、FCB 大梁新設従属(32)
                 * G、CG 大梁増打直交(33)
                 * B、CB 大梁増打従属(34)
                */
                int propertyDataType = 31;
                // Maps the mark to a type code by substring search on the trimmed, upper-cased
                // name, and the first match wins. FG or FCG gives 31, FB or FCB 32, G or CG 33, B
                // or CB 34, and anything else 34. The order matters because FG contains G and FB
                // contains B. For example, 'fg1' becomes 'FG1' and stops at 31. 'FCB2' fails the
                // first test and gives 32. 'GB5' reaches the G test before the B test and gives
                // 33.
                if (beamName.Trim().ToUpper().IndexOf("FG")>-1
                    || beamName.Trim().ToUpper().IndexOf("FCG")>-1)
                {
                    propertyDataType = 31;
                }
                else if (beamName.Trim().ToUpper().IndexOf("FB")>-1
                    || beamName.Trim().ToUpper().IndexOf("FCB")>-1)
                {
                    propertyDataType = 32;
                }
                else if (beamName.Trim().ToUpper().IndexOf("G")>-1
                    || beamName.Trim().ToUpper().IndexOf("CG")>-1)
                {
                    propertyDataType = 33;
                }
                else if (beamName.Trim().ToUpper().IndexOf("B")>-1
                    || beamName.Trim().ToUpper().IndexOf("CB")>-1)
                {
                    propertyDataType = 34;
                }
                else
                {
                    // Names with neither a G nor a B anywhere, for example 'S1', share code 34
                    // with the B group.
                    propertyDataType = 34;// 大梁直結
                }

                // Header order is building code, type code, floorCode, propertyNo, mark,
                // Property[1] and a constant. This first field is the only call in the method that
                // passes false as the first argument. Every later field passes true.
                work = work + connectCsvTextInt(false, buildingCode);               // 物件名
                work = work + connectCsvTextInt(true, propertyDataType);                  // 梁補助名称
                work = work + connectCsvTextInt(true, floorCode);                   // 自室コード
                work = work + connectCsvTextInt(true, propertyNo);                  // 自室コード
                // The resolved mark is written, not Property[0] itself. A beam whose Property[0]
                // is empty therefore still carries the profile or element name here.
                work = work + connectCsvTextString(true, 32, beamName);             // 梁符号
                // Property[0] was consumed as the mark, so the indexed copying starts at
                // Property[1].
                work = work + connectCsvTextString(true, 2, beamData.Property[1].Value);    // 本階符号
                // This slot always gets the constant 1, whatever the beam data holds.
                work = work + connectCsvTextInt(true, 1);                           // 梁リスト数

                // Revit連携PropertyDataから見る
                string wh = "";
                string hh = "";
                // Property[76] and Property[77] override Thick and Height. Each is formatted only
                // when it is non-empty and Double.TryParse succeeds. TryParse follows the current
                // culture's number format, so a value such as '300.5' parses differently on
                // machines with a comma decimal separator.
                if (beamData.Property[76].Value != null && beamData.Property[76].Value != "")
                {
                    double ww = 0;
                    if (Double.TryParse(beamData.Property[76].Value, out ww))
                    {
                        // Uses the same true, true flags that every connectCsvTextDouble call in
                        // this file passes.
                        wh = connectCsvTextDouble(true, true, ww);
                    }
                }
                if (beamData.Property[77].Value != null && beamData.Property[77].Value != "")
                {
                    double dd = 0;
                    if (Double.TryParse(beamData.Property[77].Value, out dd))
                    {
                        hh = connectCsvTextDouble(true, true, dd);
                    }
                }
                // Both overrides must be usable. If only one parses, for example 76 is '300' and
                // 77 is blank, both are ignored and the else branch writes all six fields from
                // Thick and Height.
                if (wh.Length > 0 && hh.Length>0)
                {
                    // The override pair is written three times as width, depth, width, depth,
                    // width, depth. This matches the else branch, so the record gets six size
                    // fields either way.
                    work = work + wh;    
                    work = work + hh;    
                    work = work + wh;    
                    work = work + hh;    
                    work = work + wh;    
                    work = work + hh;    
                }
                else
                {
                    // Fallback from the element geometry. Thick and Height are repeated three
                    // times in the same alternating order as the overrides.
                    work = work + connectCsvTextDouble(true, true, beamData.Thick);     // 梁リスト　幅
                    work = work + connectCsvTextDouble(true, true, beamData.Height);    // 梁リスト　せい
                    work = work + connectCsvTextDouble(true, true, beamData.Thick);     // 梁リスト　幅左
                    work = work + connectCsvTextDouble(true, true, beamData.Height);    // 梁リスト　せい左
                    work = work + connectCsvTextDouble(true, true, beamData.Thick);     // 梁リスト　幅右
                    work = work + connectCsvTextDouble(true, true, beamData.Height);    // 梁リスト　せい右
                }

                // From here, Property values are copied in index order from 2 to 75 with no gaps,
                // each through connectCsvTextString with its own numeric argument. When matching a
                // field, go by the index in the call, not by the trailing label.
                work = work + connectCsvTextString(true, 2, beamData.Property[2].Value);    // 上側付加筋有無
                work = work + connectCsvTextString(true, 10, beamData.Property[3].Value);    // 下側付加筋有無

                work = work + connectCsvTextString(true, 10, beamData.Property[4].Value);    // 梁リスト　幅
                work = work + connectCsvTextString(true, 10, beamData.Property[5].Value);    // 梁リスト　せい
                work = work + connectCsvTextString(true, 10, beamData.Property[6].Value);    // 梁リスト　幅左
                work = work + connectCsvTextString(true, 10, beamData.Property[7].Value);    // 梁リスト　せい左
                work = work + connectCsvTextString(true, 10, beamData.Property[8].Value);    // 梁リスト　幅右
                work = work + connectCsvTextString(true, 10, beamData.Property[9].Value);    // 梁リスト　せい右
                work = work + connectCsvTextString(true, 2, beamData.Property[10].Value);    // 主筋Ｗ_本数筋径
                work = work + connectCsvTextString(true, 10, beamData.Property[11].Value);    // 主筋Ｗ_上側本数筋径
                work = work + connectCsvTextString(true, 10, beamData.Property[12].Value);    // 主筋Ｗ_下側本数筋径

                //コネクタリスト（12 ～ ）
                work = work + connectCsvTextString(true, 15, beamData.Property[13].Value);    // 主筋Ｗ_上側段数
                work = work + connectCsvTextString(true, 2, beamData.Property[14].Value);    // 主筋Ｗ_上側本数筋径
                work = work + connectCsvTextString(true, 10, beamData.Property[15].Value);    // 主筋Ｗ_下側本数筋径

                work = work + connectCsvTextString(true, 10, beamData.Property[16].Value);    // 主筋Ｓ_段数
                work = work + connectCsvTextString(true, 2, beamData.Property[17].Value);    // 主筋Ｓ_本数筋径
                work = work + connectCsvTextString(true, 10, beamData.Property[18].Value);    // 主筋Ｓ_中間段筋段数

                work = work + connectCsvTextString(true, 10, beamData.Property[19].Value);    // 主筋Ｓ_中間段筋1筋間本数
                work = work + connectCsvTextString(true, 15, beamData.Property[20].Value);    // 主筋Ｓ_中間段筋2筋間本数
                work = work + connectCsvTextString(true, 10, beamData.Property[21].Value);    // 主筋Ｓ_中間段筋3筋間本数

                work = work + connectCsvTextString(true, 10, beamData.Property[22].Value);    // 主筋Ｓ_中間段筋4筋間本数
                work = work + connectCsvTextString(true, 10, beamData.Property[23].Value);    // 主筋Ｓ_中間段筋5筋間本数
                work = work + connectCsvTextString(true, 10, beamData.Property[24].Value);    // 腹筋

                work = work + connectCsvTextString(true, 10, beamData.Property[25].Value);    // 補強筋　種類
                work = work + connectCsvTextString(true, 10, beamData.Property[26].Value);    // 補強筋　段
                work = work + connectCsvTextString(true, 2, beamData.Property[27].Value);    // 補強筋　本数筋径

                work = work + connectCsvTextString(true, 10, beamData.Property[28].Value);    // あばら筋種別
                work = work + connectCsvTextString(true, 10, beamData.Property[29].Value);    // あばら筋　Ｗ段数
                work = work + connectCsvTextString(true, 15, beamData.Property[30].Value);    // あばら筋　Ｓ段数
                work = work + connectCsvTextString(true, 2, beamData.Property[31].Value);    // 捨て筋

                work = work + connectCsvTextString(true, 10, beamData.Property[32].Value);    // 肋筋　左段数
                work = work + connectCsvTextString(true, 10, beamData.Property[33].Value);    // 肋筋　左本数筋径
                work = work + connectCsvTextString(true, 2, beamData.Property[34].Value);    // 肋筋　左スパン配置

                work = work + connectCsvTextString(true, 10, beamData.Property[35].Value);    // 肋筋　右段数
                work = work + connectCsvTextString(true, 10, beamData.Property[36].Value);    // 肋筋　右本数筋径
                work = work + connectCsvTextString(true, 15, beamData.Property[37].Value);    // 肋筋　右スパン配置

                work = work + connectCsvTextString(true, 10, beamData.Property[38].Value);    // 肋筋　中央段数
                work = work + connectCsvTextString(true, 10, beamData.Property[39].Value);    // 肋筋　中央本数筋径
                work = work + connectCsvTextString(true, 10, beamData.Property[40].Value);    // 肋筋　中央スパン配置

                work = work + connectCsvTextString(true, 10, beamData.Property[41].Value);    // 変断面筋　上段数
                work = work + connectCsvTextString(true, 10, beamData.Property[42].Value);    // 変断面筋　上本数筋径
                work = work + connectCsvTextString(true, 10, beamData.Property[43].Value);    // 変断面筋　上スパン配置

                work = work + connectCsvTextString(true, 2, beamData.Property[44].Value);    // 変断面筋　下段数
                work = work + connectCsvTextString(true, 10, beamData.Property[45].Value);    // 変断面筋　下本数筋径
                work = work + connectCsvTextString(true, 10, beamData.Property[46].Value);    // 変断面筋　下スパン配置

                // Properties 47 to 75 carry no trailing labels but continue the same unbroken
                // index run.
                work = work + connectCsvTextString(true, 15, beamData.Property[47].Value);
                work = work + connectCsvTextString(true, 2, beamData.Property[48].Value);
                work = work + connectCsvTextString(true, 10, beamData.Property[49].Value);
                work = work + connectCsvTextString(true, 10, beamData.Property[50].Value);
                work = work + connectCsvTextString(true, 2, beamData.Property[51].Value);
                work = work + connectCsvTextString(true, 10, beamData.Property[52].Value);
                work = work + connectCsvTextString(true, 10, beamData.Property[53].Value);
                work = work + connectCsvTextString(true, 15, beamData.Property[54].Value);
                work = work + connectCsvTextString(true, 2, beamData.Property[55].Value);
                work = work + connectCsvTextString(true, 10, beamData.Property[56].Value);
                work = work + connectCsvTextString(true, 10, beamData.Property[57].Value);
                work = work + connectCsvTextString(true, 10, beamData.Property[58].Value);
                work = work + connectCsvTextString(true, 10, beamData.Property[59].Value);
                work = work + connectCsvTextString(true, 10, beamData.Property[60].Value);
                work = work + connectCsvTextString(true, 10, beamData.Property[61].Value);
                work = work + connectCsvTextString(true, 10, beamData.Property[62].Value);
                work = work + connectCsvTextString(true, 10, beamData.Property[63].Value);
                work = work + connectCsvTextString(true, 10, beamData.Property[64].Value);
                work = work + connectCsvTextString(true, 10, beamData.Property[65].Value);
                work = work + connectCsvTextString(true, 10, beamData.Property[66].Value);
                work = work + connectCsvTextString(true, 10, beamData.Property[67].Value);
                work = work + connectCsvTextString(true, 10, beamData.Property[68].Value);
                work = work + connectCsvTextString(true, 10, beamData.Property[69].Value);
                work = work + connectCsvTextString(true, 10, beamData.Property[70].Value);
                work = work + connectCsvTextString(true, 10, beamData.Property[71].Value);
                work = work + connectCsvTextString(true, 10, beamData.Property[72].Value);
                work = work + connectCsvTextString(true, 10, beamData.Property[73].Value);
                work = work + connectCsvTextString(true, 10, beamData.Property[74].Value);
                // Property[75] ends the unbroken run and is written with 32, the same argument the
                // mark uses in the header.
                work = work + connectCsvTextString(true, 32, beamData.Property[75].Value);
                // The element ID sits between Property[75] and Property[78]. Property[76] and
                // Property[77] are not copied in this run because they were already used above for
                // the size fields.
                work = work + connectCsvTextString(true,9 , beamData.ID);                      // ID
                // The record closes with Property[78] through Property[83]. beamData.Property
                // therefore needs at least 84 entries for the line to reach its end.
                work = work + connectCsvTextString(true, 10, beamData.Property[78].Value);
                work = work + connectCsvTextString(true, 10, beamData.Property[79].Value);
                work = work + connectCsvTextString(true, 10, beamData.Property[80].Value);
                work = work + connectCsvTextString(true, 10, beamData.Property[81].Value);
                work = work + connectCsvTextString(true, 10, beamData.Property[82].Value);
                work = work + connectCsvTextString(true, 10, beamData.Property[83].Value);
            }
            catch(Exception ex)
            {
                // Only the message is printed and nothing is rethrown. The caller receives the
                // partially built line as an ordinary return value.
                System.Console.WriteLine(ex.Message);
            }

            // No line terminator is added here; the record is returned as one field sequence.
            return work;
        }

        // スラブ　床
        private string getCsvLinePropertySlab(int buildingCode, int floorCode, int propertyNo, Slab slabData)
        {
            // Accumulates the slab record. It stays empty if the first step throws.
            string work = "";

            /*
                //IFC情報
                //----------床データ
                0)物件名
	            1)自室コード
	            2)床板名称
                3)本階符号
                4)応力上面補足符号
                5)応力下面補足符号
                6)ネット厚
                7)スラブ方向に切断
                8)壁方向に切断
                9)設計モードコード
                10)主筋X方向
                11)X方向下側本数
                12)主筋Y方向
                13)Y方向下側本数
                14)床現場打ち短辺（単体設計）
                15)適用先
                16)X方向傾斜
                17)X方向-上側本数筋径
                18)X方向の上1-3側本数
                19)X方向上側1-3本数筋径
                20)X方向の上4-6側本数
                21)X方向上側4-6本数筋径
                22)X方向の上7-9側本数
                23)X方向上側7-9本数筋径
                24)X方向の上10-12側本数
                25)X方向上側10-12本数筋径
                26)X方向の下1-3側本数
                27)X方向下側1-3本数筋径
                28)X方向の下4-6側本数
                29)X方向下側4-6本数筋径
                30)X方向の下7-9側本数
                31)X方向下側7-9本数筋径
                32)X方向の下10-12側本数
                33)X方向下側10-12本数筋径
                //
                34)Y方向-上側本数筋径
                35)Y方向の上1-3側本数
                36)Y方向上側1-3本数筋径
                37)Y方向の上4-6側本数
                38)Y方向上側4-6本数筋径
                39)Y方向の上7-9側本数
                40)Y方向上側7-9本数筋径
                41)Y方向の上10-12側本数
                42)Y方向上側10-12本数筋径
                43)Y方向の下1-3側本数
                44)Y方向下側1-3本数筋径
                45)Y方向の下4-6側本数
                46)Y方向下側4-6本数筋径
                47)Y方向の下7-9側本数
                48)Y方向下側7-9本数筋径
                49)Y方向の下10-12側本数
                50)Y方向下側10-12本数筋径
                //
                51)中子筋方向
                52)工区番号
                53)屋外タイプ
                54)床端部補強筋上形状
                55)床端部補強筋下形状
                56)床端部補強筋左形状
                57)床端部補強筋右形状
                58)床端補強筋上
                59)床端部補強筋下
                60)床端部補強筋左
                61)床端部補強筋右
                62)現場打ち床状態設定　ｘ
                63)現場打ち床状態設定　ｙ
                64)床現場打ち状態（単体設計）
                65)更新状態
                66)更新状態
                67)ｽﾗﾌﾞ記号補足
                68)どこにある？
                69)どこにある？
                70)x偏心
                71)y偏心
                72)φ
                73)床_オープン情報
                74)特記コード
                75)特記事項内容
                76)応力表示面レベル
                77)ｽﾗﾌﾞ配筋テキスト
                78)ｽﾗﾌﾞ記号
                79)床ｺﾝｸﾘｰﾄ
             */
            try
            {
                // Receives Property[67] further down. floorOFFSET takes its parsed value when that
                // text is numeric.
                string floorMark = "";
                double floorOFFSET = 0;

                // 符号の取得
                string floorMarkBase = slabData.getSlabMark();
                // 床下記号
                int propertyDataType = 41;//（床現場打ち床）
                // Only the 礎版 case changes the code, to 42. 床 sets 41 again, and any other
                // SlabType value keeps the default 41 given at the declaration.
                switch (slabData.getSlabType())
                    {
                    case SlabType.床:
                        propertyDataType = 41;
                        break;

                    case SlabType.礎版:
                        // Equals the constant type code the footing record writes, so a 礎版 slab
                        // and a footing carry the same code in this slot.
                        propertyDataType = 42;
                        break;

                    }

                // Header is building code, type code, propertyNo and mark. Unlike the beam,
                // floorCode is left out here and appears later, between Property[66] and
                // Property[67].
                work = work + connectCsvTextInt(false, buildingCode);                       // 物件名
                work = work + connectCsvTextInt(true, propertyDataType);                       // 物件名
                work = work + connectCsvTextInt(true, propertyNo);                       // 自室コード
                // The name comes from getSlabMark, not from Property[0]. Property[0] is never
                // copied, so the indexed fields start at 1.
                work = work + connectCsvTextString(true, 32, floorMarkBase);             // 床板名称

                work = work + connectCsvTextString(true, 2, slabData.Property[1].Value);    // 本階符号
                work = work + connectCsvTextString(true, 2, slabData.Property[2].Value);    // 応力上面補足符号
                // Math.Abs makes the thickness positive whatever the extrusion direction; for
                // example, a Depth of -150 is written as 150.
                work = work + connectCsvTextDouble(true, true, Math.Abs(slabData.SweptSolid.Depth));  // 床ネット厚false//scm床だけ厚み補正なし
                // Two empty fields, each with 0 as the numeric argument, hold these positions so
                // that later fields keep their places.
                work = work + connectCsvTextString(true, 0, "");                            // 床スラブ方向に切断 
                work = work + connectCsvTextString(true, 0, "");                            // 床壁方向に切断

                // Properties 3 to 66 follow in index order with no gaps. Several trailing labels
                // repeat, so the index in each call is the dependable key.
                work = work + connectCsvTextString(true, 1, slabData.Property[3].Value);    // 設計モードコード
                work = work + connectCsvTextString(true, 2, slabData.Property[4].Value);    // 主筋X方向
                work = work + connectCsvTextString(true, 10, slabData.Property[5].Value);    // X方向下側本数
                work = work + connectCsvTextString(true, 2, slabData.Property[6].Value);    // 主筋Y方向
                work = work + connectCsvTextString(true, 10, slabData.Property[7].Value);    // Y方向下側本数
                work = work + connectCsvTextString(true, 15, slabData.Property[8].Value);    // 床現場打ち短辺（単体設計）
                work = work + connectCsvTextString(true, 2, slabData.Property[9].Value);    // 適用先
                work = work + connectCsvTextString(true, 10, slabData.Property[10].Value);    // X方向傾斜
                work = work + connectCsvTextString(true, 2, slabData.Property[11].Value);    // X方向-上側本数筋径
                work = work + connectCsvTextString(true, 10, slabData.Property[12].Value);    // X方向の上1-3側本数
                work = work + connectCsvTextString(true, 15, slabData.Property[13].Value);    // X方向上側1-3本数筋径
                work = work + connectCsvTextString(true, 2, slabData.Property[14].Value);    // X方向の上4-6側本数
                work = work + connectCsvTextString(true, 10, slabData.Property[15].Value);    // X方向上側4-6本数筋径
                work = work + connectCsvTextString(true, 2, slabData.Property[16].Value);    // X方向の上7-9側本数
                work = work + connectCsvTextString(true, 10, slabData.Property[17].Value);    // X方向上側7-9本数筋径
                work = work + connectCsvTextString(true, 15, slabData.Property[18].Value);    // X方向の上10-12側本数
                work = work + connectCsvTextString(true, 2, slabData.Property[19].Value);    // X方向上側10-12本数筋径
                work = work + connectCsvTextString(true, 10, slabData.Property[20].Value);    // X方向の下1-3側本数
                work = work + connectCsvTextString(true, 2, slabData.Property[21].Value);    // X方向下側1-3本数筋径
                work = work + connectCsvTextString(true, 10, slabData.Property[22].Value);    // X方向の下4-6側本数
                work = work + connectCsvTextString(true, 15, slabData.Property[23].Value);    // X方向下側4-6本数筋径
                work = work + connectCsvTextString(true, 2, slabData.Property[24].Value);    // X方向の下7-9側本数
                work = work + connectCsvTextString(true, 10, slabData.Property[25].Value);    // X方向下側7-9本数筋径
                work = work + connectCsvTextString(true, 2, slabData.Property[26].Value);    // X方向の下10-12側本数
                work = work + connectCsvTextString(true, 10, slabData.Property[27].Value);    // X方向下側10-12本数筋径
                work = work + connectCsvTextString(true, 15, slabData.Property[28].Value);    // Y方向-上側本数筋径
                work = work + connectCsvTextString(true, 2, slabData.Property[29].Value);    // Y方向の上1-3側本数
                work = work + connectCsvTextString(true, 10, slabData.Property[30].Value);    // Y方向上側1-3本数筋径
                work = work + connectCsvTextString(true, 2, slabData.Property[31].Value);    // Y方向の上4-6側本数
                work = work + connectCsvTextString(true, 10, slabData.Property[32].Value);    // Y方向上側4-6本数筋径
                work = work + connectCsvTextString(true, 15, slabData.Property[33].Value);    // Y方向の上7-9側本数
                work = work + connectCsvTextString(true, 2, slabData.Property[34].Value);    // Y方向上側7-9本数筋径
                work = work + connectCsvTextString(true, 10, slabData.Property[35].Value);    // Y方向の上10-12側本数
                work = work + connectCsvTextString(true, 2, slabData.Property[36].Value);    // Y方向上側10-12本数筋径
                work = work + connectCsvTextString(true, 10, slabData.Property[37].Value);    // Y方向の下1-3側本数
                work = work + connectCsvTextString(true, 15, slabData.Property[38].Value);    // Y方向下側1-3本数筋径
                work = work + connectCsvTextString(true, 2, slabData.Property[39].Value);    // Y方向の下4-6側本数
                work = work + connectCsvTextString(true, 10, slabData.Property[40].Value);    // Y方向下側4-6本数筋径
                work = work + connectCsvTextString(true, 2, slabData.Property[41].Value);    // Y方向の下7-9側本数
                work = work + connectCsvTextString(true, 10, slabData.Property[42].Value);    // Y方向下側7-9本数筋径
                work = work + connectCsvTextString(true, 15, slabData.Property[43].Value);    // Y方向の下10-12側本数
                work = work + connectCsvTextString(true, 2, slabData.Property[44].Value);    // Y方向下側10-12本数筋径
                work = work + connectCsvTextString(true, 10, slabData.Property[45].Value);    // Y方向-上側本数筋径
                work = work + connectCsvTextString(true, 2, slabData.Property[46].Value);    // Y方向の上1-3側本数
                work = work + connectCsvTextString(true, 10, slabData.Property[47].Value);    // Y方向上側1-3本数筋径
                work = work + connectCsvTextString(true, 15, slabData.Property[48].Value);    // Y方向の上4-6側本数
                work = work + connectCsvTextString(true, 2, slabData.Property[49].Value);    // Y方向上側4-6本数筋径
                work = work + connectCsvTextString(true, 10, slabData.Property[50].Value);    // Y方向の上7-9側本数
                work = work + connectCsvTextString(true, 2, slabData.Property[51].Value);    // Y方向上側7-9本数筋径
                work = work + connectCsvTextString(true, 10, slabData.Property[52].Value);    // Y方向の上10-12側本数
                work = work + connectCsvTextString(true, 15, slabData.Property[53].Value);    // Y方向上側10-12本数筋径
                work = work + connectCsvTextString(true, 2, slabData.Property[54].Value);    // Y方向の下1-3側本数
                work = work + connectCsvTextString(true, 10, slabData.Property[55].Value);    // Y方向下側1-3本数筋径
                work = work + connectCsvTextString(true, 2, slabData.Property[56].Value);    // Y方向の下4-6側本数
                work = work + connectCsvTextString(true, 10, slabData.Property[57].Value);    // Y方向下側4-6本数筋径
                work = work + connectCsvTextString(true, 15, slabData.Property[58].Value);    // Y方向の下7-9側本数
                work = work + connectCsvTextString(true, 2, slabData.Property[59].Value);    // Y方向下側7-9本数筋径
                work = work + connectCsvTextString(true, 10, slabData.Property[60].Value);    // Y方向の下10-12側本数
                work = work + connectCsvTextString(true, 2, slabData.Property[61].Value);    // Y方向下側10-12本数筋径
                work = work + connectCsvTextString(true, 10, slabData.Property[62].Value);    // Y方向-上側本数筋径
                work = work + connectCsvTextString(true, 15, slabData.Property[63].Value);    // Y方向の上1-3側本数
                work = work + connectCsvTextString(true, 2, slabData.Property[64].Value);    // Y方向上側1-3本数筋径
                work = work + connectCsvTextString(true, 10, slabData.Property[65].Value);
                work = work + connectCsvTextString(true, 10, slabData.Property[66].Value);
                // floorCode goes here, between Property[66] and Property[67], not in the header.
                work = work + connectCsvTextInt(true, floorCode);                    // 床工区番号
                floorMark = slabData.Property[67].Value;
                // Property[67] is written as a whole number when it parses as a double, and as it
                // stands otherwise. In a culture with a period decimal separator, '12.34' rounds
                // to 12.3 and is written as '12', while 'A-2' fails to parse and is written
                // unchanged.
                if (Double.TryParse(floorMark, out floorOFFSET))
                {
                    // Math.Round with one digit uses round-half-to-even by default. The '0' format
                    // that follows then drops the remaining decimal, so the field is always an
                    // integer string.
                    floorOFFSET = Math.Round(floorOFFSET, 1);
                    work = work + connectCsvTextString(true, 32, floorOFFSET.ToString("0"));
                }
                else
                {
                    // Text that is not numeric, including a null Value that TryParse rejects,
                    // reaches this branch untouched.
                    work = work + connectCsvTextString(true, 32, floorMark);
                }
                // The ID comes after the Property[67] field and before the final flag.
                work = work + connectCsvTextString(true, 9, slabData.ID);             // ID
                // The last field defaults to the text False. It is replaced by Property[68] when
                // that value is non-null and has non-whitespace content.
                string isRoof = "False";
                if (slabData.Property[68].Value != null && slabData.Property[68].Value.ToString().Trim().Length>0)
                {
                    // The value is copied untrimmed; the trim above only decides the test, so '
                    // True ' keeps its spaces.
                    isRoof = slabData.Property[68].Value;
                }
                work = work + connectCsvTextString(true, 32, isRoof);                    // true false
            }
            catch (Exception ex)
            {
                // Same handling as the beam: the message goes to the console and the partial slab
                // line is still returned.
                System.Console.WriteLine(ex.Message);
            }
            return work;
        }

        /// <summary>
        /// 基礎　スラブ部分データ
        /// </summary>
        /// <param name="buildingCode"></param>
        /// <param name="floorCode"></param>
        /// <param name="propertyNo"></param>
        /// <param name="footingData"></param>
        /// <returns></returns>
        private string getCsvLinePropertySlabFootingFloor(int buildingCode, int floorCode, int propertyNo, Footing footingData)
        {
            // Accumulates the footing record. It stays empty if the first step throws.
            string work = "";
/*
                物件名
                種類
                標記
                フーチング厚D
                上面応力符号
                下面応力符号
                DepthMem
	            MemPosition
	            別建て符号
	            配筋特記１
	            寸法読替1-1
	            寸法読替値1-1
	            寸法読替2-1
	            寸法読替値2-1
	            寸法読替3-1
	            寸法読替値3-1
	            寸法読替4-1
	            寸法読替値4-1
	            寸法読替5-1
	            寸法読替値5-1
	            寸法読替6-1
	            寸法読替値6-1
	            寸法読替7-1
	            寸法読替値7-1
	            寸法読替8-1
	            寸法読替値8-1
	            寸法読替9-1
	            寸法読替値9-1
	            寸法読替10-1
	            寸法読替値10-1
	            寸法読替11-1
	            寸法読替値11-1
	            寸法読替12-1
	            寸法読替値12-1
	            寸法読替1-2
	            寸法読替値1-2
	            寸法読替2-2
	            寸法読替値2-2
	            寸法読替3-2
	            寸法読替値3-2
	            寸法読替4-2
	            寸法読替値4-2
	            寸法読替5-2
	            寸法読替値5-2
	            寸法読替6-2
	            寸法読替値6-2
	            寸法読替7-2
	            寸法読替値7-2
	            寸法読替8-2
	            寸法読替値8-2
	            寸法読替9-2
	            寸法読替値9-2
	            寸法読替10-2
	            寸法読替値10-2
	            寸法読替11-2
                寸法読替値11-2
                寸法読替12-2
	            寸法読替値12-2
	            対象階符号 >>> 156
	            設計共用(ＣＨＡＲ)
	            特記共用(ＣＨＡＲ)
	            補足共用(ＣＨＡＲ)
	            コメント１
	            コメント２
	            ＩＤ
	            国交省製品分類
	            ＣＡＤ
*/
            try
            {
                //name
                string footingName = "";
                // The name uses the same fallback order as the beam: Property[0], then the swept
                // solid's ProfileName, then Name. Null or empty counts as missing.
                if (footingData.Property[0].Value != null && footingData.Property[0].Value != "")
                {
                    footingName = footingData.Property[0].Value;
                }
                else if (footingData.SweptSolid.ProfileName != null && footingData.SweptSolid.ProfileName != "")
                {
                    footingName = footingData.SweptSolid.ProfileName;
                }
                else if (footingData.SweptSolid.ProfileName != null && footingData.SweptSolid.ProfileName != "")
                {
                    footingName = footingData.SweptSolid.ProfileName;
                }
                else
                {//違ってたらProfile名を適用するケド住基梁は梁符号が必ずある
                    footingName = footingData.Name;
                }

                // After this header, the footing line has the slab's layout. Property[1] and
                // Property[2] come first, then the thickness, two empty fields, Properties 3 to 66
                // with the same numeric arguments as the slab, floorCode, Property[67], the ID and
                // the Property[68] flag.
                work = work + connectCsvTextInt(false, buildingCode);                          // 物件名
                // The type code is the literal string '42' passed through connectCsvTextString,
                // not an integer through connectCsvTextInt.
                work = work + connectCsvTextString(true, 2, "42");                          // 物件名
                work = work + connectCsvTextInt(true, propertyNo);                          // 自室コード
                // The resolved name goes here, so a footing with an empty Property[0] still gets
                // the profile or element name.
                work = work + connectCsvTextString(true, 32, footingName);
                work = work + connectCsvTextString(true,  2, footingData.Property[1].Value);
                work = work + connectCsvTextString(true,  2, footingData.Property[2].Value);
                // SweptSolid.Depth is written directly as the thickness field.
                work = work + connectCsvTextDouble(true, true, footingData.SweptSolid.Depth);          // フーチング厚D
                // Two empty fields with 0 as the numeric argument, in the same position where the
                // slab record writes its two empty fields.
                work = work + connectCsvTextString(true,  0, "");                            // 標記
                work = work + connectCsvTextString(true,  0, "");                            // 標記
                // Properties 3 to 66 follow in index order with no gaps. Their numeric arguments
                // cycle through the same pattern as the slab record at the same indexes.
                work = work + connectCsvTextString(true,  1, footingData.Property[3].Value);  // 本階符号
                work = work + connectCsvTextString(true,  2, footingData.Property[4].Value);   // 応力上面補足符号
                work = work + connectCsvTextString(true, 10, footingData.Property[5].Value) ;     // 応力下面補足符号
                work = work + connectCsvTextString(true,  2, footingData.Property[6].Value) ;   // DepthMem
                work = work + connectCsvTextString(true, 10, footingData.Property[7].Value) ;               // MemPosition
                work = work + connectCsvTextString(true, 15, footingData.Property[8].Value) ;             // 別建て符号
                work = work + connectCsvTextString(true,  2, footingData.Property[9].Value) ;                // 配筋特記１
                work = work + connectCsvTextString(true, 10, footingData.Property[10].Value) ;    // 寸法読替1-1
                work = work + connectCsvTextString(true,  2, footingData.Property[11].Value) ;  // 寸法読替値1-1
                work = work + connectCsvTextString(true, 10, footingData.Property[12].Value) ;
                work = work + connectCsvTextString(true, 15, footingData.Property[13].Value) ;
                work = work + connectCsvTextString(true,  2, footingData.Property[14].Value) ;
                work = work + connectCsvTextString(true, 10, footingData.Property[15].Value) ;
                work = work + connectCsvTextString(true,  2, footingData.Property[16].Value) ;
                work = work + connectCsvTextString(true, 10, footingData.Property[17].Value) ;
                work = work + connectCsvTextString(true, 15, footingData.Property[18].Value) ;
                work = work + connectCsvTextString(true,  2, footingData.Property[19].Value) ;
                work = work + connectCsvTextString(true, 10, footingData.Property[20].Value) ;
                work = work + connectCsvTextString(true,  2, footingData.Property[21].Value) ;
                work = work + connectCsvTextString(true, 10, footingData.Property[22].Value) ;
                work = work + connectCsvTextString(true, 15, footingData.Property[23].Value) ;
                work = work + connectCsvTextString(true,  2, footingData.Property[24].Value) ;
                work = work + connectCsvTextString(true, 10, footingData.Property[25].Value) ;
                work = work + connectCsvTextString(true,  2, footingData.Property[26].Value) ;
                work = work + connectCsvTextString(true, 10, footingData.Property[27].Value) ;
                work = work + connectCsvTextString(true, 15, footingData.Property[28].Value) ;
                work = work + connectCsvTextString(true,  2, footingData.Property[29].Value) ;
                work = work + connectCsvTextString(true, 10, footingData.Property[30].Value) ;
                work = work + connectCsvTextString(true,  2, footingData.Property[31].Value) ;
                work = work + connectCsvTextString(true, 10, footingData.Property[32].Value) ;
                work = work + connectCsvTextString(true, 15, footingData.Property[33].Value) ;
                work = work + connectCsvTextString(true,  2, footingData.Property[34].Value) ;
                work = work + connectCsvTextString(true, 10, footingData.Property[35].Value) ;
                work = work + connectCsvTextString(true,  2, footingData.Property[36].Value) ;
                work = work + connectCsvTextString(true, 10, footingData.Property[37].Value) ;
                work = work + connectCsvTextString(true, 15, footingData.Property[38].Value) ;
                work = work + connectCsvTextString(true,  2, footingData.Property[39].Value) ;
                work = work + connectCsvTextString(true, 10, footingData.Property[40].Value) ;
                work = work + connectCsvTextString(true,  2, footingData.Property[41].Value) ;
                work = work + connectCsvTextString(true, 10, footingData.Property[42].Value) ;
                work = work + connectCsvTextString(true, 15, footingData.Property[43].Value) ;
                work = work + connectCsvTextString(true,  2, footingData.Property[44].Value) ;
                work = work + connectCsvTextString(true, 10, footingData.Property[45].Value) ;
                work = work + connectCsvTextString(true,  2, footingData.Property[46].Value) ;
                work = work + connectCsvTextString(true, 10, footingData.Property[47].Value) ;
                work = work + connectCsvTextString(true, 15, footingData.Property[48].Value) ;
                work = work + connectCsvTextString(true,  2, footingData.Property[49].Value) ;
                work = work + connectCsvTextString(true, 10, footingData.Property[50].Value) ;
                work = work + connectCsvTextString(true,  2, footingData.Property[51].Value) ;
                work = work + connectCsvTextString(true, 10, footingData.Property[52].Value) ;
                work = work + connectCsvTextString(true, 15, footingData.Property[53].Value) ;
                work = work + connectCsvTextString(true,  2, footingData.Property[54].Value) ;
                work = work + connectCsvTextString(true, 10, footingData.Property[55].Value) ;
                work = work + connectCsvTextString(true,  2, footingData.Property[56].Value) ;
                work = work + connectCsvTextString(true, 10, footingData.Property[57].Value) ;
                work = work + connectCsvTextString(true, 15, footingData.Property[58].Value) ;
                work = work + connectCsvTextString(true,  2, footingData.Property[59].Value) ;
                work = work + connectCsvTextString(true, 10, footingData.Property[60].Value) ;
                work = work + connectCsvTextString(true,  2, footingData.Property[61].Value) ;
                work = work + connectCsvTextString(true, 10, footingData.Property[62].Value) ;
                work = work + connectCsvTextString(true, 15, footingData.Property[63].Value) ;
                work = work + connectCsvTextString(true,  2, footingData.Property[64].Value) ;
                work = work + connectCsvTextString(true, 10, footingData.Property[65].Value) ;
                work = work + connectCsvTextString(true, 10, footingData.Property[66].Value) ;
                // floorCode sits between Property[66] and Property[67], the same place as in the
                // slab record.
                work = work + connectCsvTextInt(true, floorCode);                      // 対象階符号
                // Property[67] is copied as text with no numeric parsing or rounding. The slab
                // record parses and rounds the same index.
                work = work + connectCsvTextString(true, 32, footingData.Property[67].Value) ;
                work = work + connectCsvTextString(true,  9, footingData.ID) ;           // ID
                // Same trailing flag rule as the slab: the text False, unless Property[68] has
                // non-whitespace content, which is then written untrimmed.
                string isRoof = "False";
                if (footingData.Property[68].Value != null && footingData.Property[68].Value.Trim().ToString().Length > 0)
                {
                    isRoof = footingData.Property[68].Value;
                }
                work = work + connectCsvTextString(true, 32, isRoof );
            }
            catch (Exception ex)
            {
                // The message is printed and the footing line built so far is returned.
                System.Console.WriteLine(ex.Message);
            }
            return work;
        }


        // 壁
        private string getCsvLinePropertyWall(int buildingCode, int floorCode, int propertyNo, Wall wallData)
        {
            // Accumulates the wall record. It stays empty if the first step throws.
            string work = "";

            try
            {
                // 取り敢えず標準の取得
                string wallName = "";
                // The name uses the same three-step fallback as the beam and footing: Property[0],
                // then the profile name, then Name.
                if (wallData.Property[0].Value != null && wallData.Property[0].Value != "")
                {
                    wallName = wallData.Property[0].Value;
                }
                else if (wallData.SweptSolid.ProfileName != null && wallData.SweptSolid.ProfileName != "")
                {
                    wallName = wallData.SweptSolid.ProfileName;
                }
                else
                {//違ってたらProfile名を適用するケド住基梁は梁符号が必ずある
                    wallName = wallData.Name;
                }

                /*
                0)  >>> 12
                //----------梁データ
                物件名 
                自室コード 
                壁名称
                本階符号
                壁種別
                内部空間下地種別
                端部下地（１）
                端部下地（２）
                端部補強（１）
                端部補強（２）
                ネット厚
                内側の実長
                外側の実長
                スラブ方向に切断
                壁方向に切断
                設計モードコード
                主筋のピッチ
                下段-本径
                付加筋(上段)有無
                付加筋-本径
                下段上から間隔
                上段上から間隔
                ドット構造種別
                開口部集合
                幅木構造タイプ
                幅木高さ
                特記前補正厚
                特記後補正厚
                対象階符号
                壁名称(見出し用)
                CanNotScale
                CurrentFlag
                Level
                ID
                国交省製品分類
                ShareProfilePath  >>> 57
                 */

                work = work + connectCsvTextInt(false, buildingCode);
                // Integer type code 51. The wall header is building code, 51, propertyNo and name,
                // and floorCode comes later, after Property[27].
                work = work + connectCsvTextInt(true, 51);
                work = work + connectCsvTextInt(true, propertyNo);
                // The resolved name, so a wall with an empty Property[0] still carries the profile
                // or element name.
                work = work + connectCsvTextString(true, 32, wallName); //自動検索
                work = work + connectCsvTextString(true, 2, wallData.Property[1].Value);    // 本階符号
                work = work + connectCsvTextString(true, 2, wallData.Property[2].Value);    // 壁種別
                work = work + connectCsvTextString(true, 2, wallData.Property[3].Value);    // 下側付加筋有無
                // Thick is the thickness field. Unlike the slab and footing, Property[3] comes
                // before it, so the two empty fields that follow sit one position later than in
                // those records.
                work = work + connectCsvTextDouble(true, true, wallData.Thick);     // 壁ネット厚（梁幅）
                work = work + connectCsvTextString(true, 0, "");                            // スラブ方向に切断 
                work = work + connectCsvTextString(true, 0, "");                            // 壁方向に切断

                //コネクタリスト
                work = work + connectCsvTextString(true, 1, wallData.Property[4].Value);    // 設計モードコード
                // Continues the run that starts at Property[4] just above and goes to Property[27]
                // without gaps. Several trailing labels repeat, so the index in each call is the
                // dependable key.
                work = work + connectCsvTextString(true, 2, wallData.Property[5].Value);    // 主筋のピッチ
                work = work + connectCsvTextString(true, 10, wallData.Property[6].Value);    // 下段-本径

                work = work + connectCsvTextString(true, 2, wallData.Property[7].Value);    // 付加筋(上段)有無
                work = work + connectCsvTextString(true, 10, wallData.Property[8].Value);    // 付加筋-本径
                work = work + connectCsvTextString(true, 15, wallData.Property[9].Value);    // 下段上から間隔

                work = work + connectCsvTextString(true, 2, wallData.Property[10].Value);    // 上段上から間隔
                work = work + connectCsvTextString(true, 10, wallData.Property[11].Value);    // 付加筋-本径
                work = work + connectCsvTextString(true, 2, wallData.Property[12].Value);    // 上段上から間隔

                work = work + connectCsvTextString(true, 10, wallData.Property[13].Value);           // ドット構造種別
                work = work + connectCsvTextString(true, 15, wallData.Property[14].Value);           // 開口部集合

                work = work + connectCsvTextString(true, 2, wallData.Property[15].Value);           // 幅木構造タイプ
                work = work + connectCsvTextString(true, 10, wallData.Property[16].Value);            // 幅木高さ

                work = work + connectCsvTextString(true, 2, wallData.Property[17].Value);           // 特記前補正厚
                work = work + connectCsvTextString(true, 10, wallData.Property[18].Value);           // 特記後補正厚

                work = work + connectCsvTextString(true, 15, wallData.Property[19].Value);           // 幅木構造タイプ
                work = work + connectCsvTextString(true, 2, wallData.Property[20].Value);            // 幅木高さ

                work = work + connectCsvTextString(true, 10, wallData.Property[21].Value);           // 特記前補正厚
                work = work + connectCsvTextString(true, 2, wallData.Property[22].Value);           // 特記後補正厚

                work = work + connectCsvTextString(true, 10, wallData.Property[23].Value);           // 幅木構造タイプ
                work = work + connectCsvTextString(true, 15, wallData.Property[24].Value);            // 幅木高さ

                work = work + connectCsvTextString(true, 2, wallData.Property[25].Value);           // 特記前補正厚
                work = work + connectCsvTextString(true, 10, wallData.Property[26].Value);           // 特記後補正厚
                work = work + connectCsvTextString(true, 15, wallData.Property[27].Value);
                // floorCode is written between Property[27] and Property[28]. Properties 28 to 56
                // then follow in index order.
                work = work + connectCsvTextInt(true, floorCode);           // 特記後補正厚

                work = work + connectCsvTextString(true, 2, wallData.Property[28].Value);           // 幅木構造タイプ
                work = work + connectCsvTextString(true, 10, wallData.Property[29].Value);            // 幅木高さ
                work = work + connectCsvTextString(true, 10, wallData.Property[30].Value);           // 特記前補正厚

                work = work + connectCsvTextString(true, 2, wallData.Property[31].Value);           // 幅木構造タイプ
                work = work + connectCsvTextString(true, 10, wallData.Property[32].Value);            // 幅木高さ

                work = work + connectCsvTextString(true, 10, wallData.Property[33].Value);           // 特記前補正厚
                work = work + connectCsvTextString(true, 2, wallData.Property[34].Value);           // 特記後補正厚
                work = work + connectCsvTextString(true, 10, wallData.Property[35].Value);           // 特記後補正厚

                work = work + connectCsvTextString(true, 10, wallData.Property[36].Value);           // 幅木構造タイプ
                work = work + connectCsvTextString(true, 2, wallData.Property[37].Value);            // 幅木高さ

                work = work + connectCsvTextString(true, 10, wallData.Property[38].Value);           // 特記前補正厚
                work = work + connectCsvTextString(true, 2, wallData.Property[39].Value);           // 特記後補正厚

                work = work + connectCsvTextString(true, 10, wallData.Property[40].Value);           // 幅木構造タイプ
                work = work + connectCsvTextString(true, 15, wallData.Property[41].Value);            // 幅木高さ

                work = work + connectCsvTextString(true, 2, wallData.Property[42].Value);           // 特記前補正厚
                work = work + connectCsvTextString(true, 10, wallData.Property[43].Value);           // 特記後補正厚

                work = work + connectCsvTextString(true, 2, wallData.Property[44].Value);           // 幅木構造タイプ
                work = work + connectCsvTextString(true, 10, wallData.Property[45].Value);            // 幅木高さ

                work = work + connectCsvTextString(true, 15, wallData.Property[46].Value);           // 特記前補正厚
                work = work + connectCsvTextString(true, 2, wallData.Property[47].Value);           // 特記後補正厚

                work = work + connectCsvTextString(true, 10, wallData.Property[48].Value);           // 幅木構造タイプ
                work = work + connectCsvTextString(true, 2, wallData.Property[49].Value);            // 幅木高さ

                work = work + connectCsvTextString(true, 10, wallData.Property[50].Value);           // 特記前補正厚
                work = work + connectCsvTextString(true, 15, wallData.Property[51].Value);           // 特記後補正厚

                work = work + connectCsvTextString(true, 2, wallData.Property[52].Value);           // 幅木構造タイプ
                work = work + connectCsvTextString(true, 10, wallData.Property[53].Value);            // 幅木高さ

                work = work + connectCsvTextString(true, 2, wallData.Property[54].Value);           // 特記前補正厚
                work = work + connectCsvTextString(true, 10, wallData.Property[55].Value);           // 特記後補正厚
                work = work + connectCsvTextString(true, 15, wallData.Property[56].Value);           // 特記後補正厚

                // Property[57] has a fallback. A null Value becomes an empty string here, and an
                // empty string is then replaced by the wall's Classification.
                string property57str = "";
                if (wallData.Property[57].Value != null)
                {
                    property57str = wallData.Property[57].Value;
                }
                // Only the exact empty string triggers the fallback, so a value made of spaces is
                // written as it is.
                if (property57str == "")
                {
                    property57str = wallData.Classification;
                }
                // Written with 32, the same argument the name uses in the header.
                work = work + connectCsvTextString(true, 32, property57str);    // 壁名称(見出し用)

                // The ID closes the wall record; there is no trailing flag field as in the slab
                // and footing lines.
                work = work + connectCsvTextString(true, 9, wallData.ID);   // ID
            }
            catch (Exception ex)
            {
                // The message goes to the console, and the partial wall line is still returned.
                System.Console.WriteLine(ex.Message);
            }


            return work;
        }

        // 階段

        private string getCsvLinePropertyStair(int buildingCode, int floorCode, int propertyNo, Stair stairData)
        {
            // Accumulates the stair record. It stays empty if the first step throws.
            string work = "";

            try
            {
                // 取り敢えず標準の取得
                string stairName = "";
                // The name uses the same three-step fallback as the other elements: Property[0],
                // then the profile name, then Name.
                if (stairData.Property[0].Value != null && stairData.Property[0].Value != "")
                {
                    stairName = stairData.Property[0].Value;
                }
                else if (stairData.SweptSolid.ProfileName != null && stairData.SweptSolid.ProfileName != "")
                {
                    stairName = stairData.SweptSolid.ProfileName;
                }
                else
                {//違ってたらProfile名を適用するケド住基梁は梁符号が必ずある
                    stairName = stairData.Name;    
                }

                /* 
                  0) >>> 11
                    //----------梁データ
                    物件名
	                自室コード
	                階段名称
	                対象階符号
	                テラス形状あり
	                登り方向
                  11) >>> 14
	                形状
                    段差
                    踊り場位置
                    踊り場幅
                    内法寸法
                    吹きり寸法
                    幅木厚
                    板厚
                    踏み板厚
                    踊り場配筋
	                ID
                  */


                work = work + connectCsvTextInt(false, buildingCode);               // 物件名
                // Type code 61 is passed as a string literal, as the footing does with its code.
                work = work + connectCsvTextString(true, 2, "61");                  // 階段
                work = work + connectCsvTextInt(true, propertyNo);                  // 自室コード

                work = work + connectCsvTextString(true, 32, stairName);    // 梁符号
                // floorCode follows the name directly, earlier than in the slab, footing and wall
                // records.
                work = work + connectCsvTextInt(true, floorCode);       // 対象階符号
                // Properties 1 to 25 follow in index order with no gaps.
                work = work + connectCsvTextString(true, 2, stairData.Property[1].Value);    // 本階符号
                work = work + connectCsvTextString(true, 2, stairData.Property[2].Value);    // 上側付加筋有無
                work = work + connectCsvTextString(true, 2, stairData.Property[3].Value);    // 下側付加筋有無
                work = work + connectCsvTextString(true, 2, stairData.Property[4].Value);    // 下側付加筋有無
                work = work + connectCsvTextString(true, 2, stairData.Property[5].Value);    // 梁ネット厚（梁幅）

                // Properties 6, 7, 8, 10, 19 and 22 go through connectCsvTextDouble with true,
                // true instead of connectCsvTextString. All other stair properties are passed as
                // text.
                work = work + connectCsvTextDouble(true, true, stairData.Property[6].Value);    // スラブ方向に切断
                work = work + connectCsvTextDouble(true, true, stairData.Property[7].Value);    // 壁方向に切断
                work = work + connectCsvTextDouble(true, true, stairData.Property[8].Value);    // 設計モードコード

                work = work + connectCsvTextString(true, 10, stairData.Property[9].Value); // 腰壁位置	梁せい	梁幅	上階切断寸法	荷重幅	本数	屋上配筋	屋上配筋呼称
                work = work + connectCsvTextDouble(true, true, stairData.Property[10].Value);    // 設計モードコード
                work = work + connectCsvTextString(true, 2, stairData.Property[11].Value);    // 設計モードコード

                work = work + connectCsvTextString(true, 10, stairData.Property[12].Value);    // 主筋のピッチ
                work = work + connectCsvTextString(true, 10, stairData.Property[13].Value);    // 下段-本径

                work = work + connectCsvTextString(true, 2, stairData.Property[14].Value);    // 付加筋(上段)有無
                work = work + connectCsvTextString(true, 10, stairData.Property[15].Value);    // 付加筋-本径
                work = work + connectCsvTextString(true, 10, stairData.Property[16].Value);    // 下段上から間隔
                work = work + connectCsvTextString(true, 2, stairData.Property[17].Value);    // 上段上から間隔

                work = work + connectCsvTextString(true, 10, stairData.Property[18].Value);    // 上段上から間隔
                work = work + connectCsvTextDouble(true, true, stairData.Property[19].Value); // 下段スパン配筋

                work = work + connectCsvTextString(true, 2, stairData.Property[20].Value); // 上段スパン配筋
                work = work + connectCsvTextString(true, 10, stairData.Property[21].Value); // 梁→受版配筋
                work = work + connectCsvTextDouble(true, true, stairData.Property[22].Value); // 梁→受版配筋

                work = work + connectCsvTextString(true, 2, stairData.Property[23].Value); // 終端段踏面
                work = work + connectCsvTextString(true, 10, stairData.Property[24].Value); // 蹴上
                work = work + connectCsvTextString(true, 10, stairData.Property[25].Value); // 終端筋表示	

                // The ID ends the stair record. The stair reads only up to Property[25], so it
                // needs a shorter Property list than the other element types.
                work = work + connectCsvTextString(true, 9, stairData.ID); // ID
            }
            catch (Exception ex)
            {
                // The message is printed and whatever part of the stair line was built is
                // returned.
                System.Console.WriteLine(ex.Message);
            }


            return work;
        }
    }
}

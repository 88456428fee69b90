/*
 * Defines positional schemas for nine kinds of reinforced-concrete member data bound for IFC
 * export. Each kind has five pieces: a static list of rows, a row class holding one string array,
 * a NAME table of item labels, a TYPE table of IFC value-type names, and an enum whose member
 * order gives every item its array index. The pieces work by position: slot i of a row, NAME[i]
 * and TYPE[i] all describe the same item, and the enum's trailing ArrayCount member sizes the row
 * array, so all four must keep the same order and length. A slot is addressed by casting an enum
 * member to int; for example, (int)TEKKIN_BEAMLIST_NO.梁成m gives 10. The only state is the static
 * lists, which are shared by every caller and which this file never fills or clears.
 */
using System.Collections.Generic;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// IFC鉄筋プロパティ
    /// </summary>
    class IfcTekkinProperties
    {
        #region 基礎
        /// <summary>
        /// Shared collection of foundation rows. It is created empty when the class is first
        /// touched and lives for the rest of the process, so rows appended during one export stay
        /// in it for the next unless some caller removes them. Nothing in this class adds, orders,
        /// deduplicates or removes rows. List&lt;T&gt; is not synchronized, so appending from
        /// several threads at once needs outside locking.
        /// </summary>
        public static List<TEKKIN_FOUNDATIONLIST_DATA> TEKKIN_FOUNDATION_LIST = new List<TEKKIN_FOUNDATIONLIST_DATA>();
        /// <summary>
        /// One foundation row. It has no typed fields, only a positional string array. The meaning
        /// of each slot comes entirely from TEKKIN_FOUNDATIONLIST_NO, and its label and IFC type
        /// come from FOUNDATIONLIST_NAME and FOUNDATIONLIST_TYPE at the same index.
        /// </summary>
        public class TEKKIN_FOUNDATIONLIST_DATA
        {
            /// <summary>
            /// Sized from the enum's trailing ArrayCount member, which equals the number of members
            /// before it: 107 here, so valid indexes are 0 to 106. C# fills a new string array with
            /// null, so any slot the collector never writes stays null, and readers must treat null
            /// as "no value". Using ArrayCount itself as an index throws IndexOutOfRangeException.
            /// </summary>
            public string[] FoundationTekkinAry = new string[(int)TEKKIN_FOUNDATIONLIST_NO.ArrayCount];

            /// <summary>
            /// The body is empty because the field initializer above runs before it. Every new row
            /// therefore gets its own fresh 107-slot array, and rows never share storage.
            /// </summary>
            public TEKKIN_FOUNDATIONLIST_DATA()
            {
            }
        }

        /// <summary>
        /// Labels for foundation items as a position-ordered table: NAME[i] labels the value in
        /// slot i of FoundationTekkinAry and the type tag at FOUNDATIONLIST_TYPE.TYPE[i].
        /// </summary>
        public class FOUNDATIONLIST_NAME
        {
            /// <summary>
            /// The order must match TEKKIN_FOUNDATIONLIST_NO and FOUNDATIONLIST_TYPE entry for
            /// entry. Inserting or deleting one label without the same change in both moves every
            /// later label onto the wrong value. For example,
            /// NAME[(int)TEKKIN_FOUNDATIONLIST_NO.ｺｰﾅｰ補強筋径] is NAME[70], and the trailing index
            /// comments are the only written check of that alignment. readonly fixes only the array
            /// reference, so elements can still be overwritten and callers must not write into it.
            /// </summary>
            public static readonly string[] NAME = {
                "部位ｺｰﾄﾞ",											// 0
                "記号",											// 1
                "階SEQ",										// 2
                "ｺﾝｸﾘｰﾄ強度ｺｰﾄﾞ",										// 3
                "型枠種別ｺｰﾄﾞ",										// 4
                "集計部位ｺｰﾄﾞ",										// 5
                "記号印刷ﾌﾗｸﾞ",										// 6
                "型枠種別ｺｰﾄﾞ底",										// 7
                "形状区分",										// 8
                "断面短辺1m",									// 9
                "断面長辺1m",									// 10
                "断面高さ1m",									// 11
                "断面短辺2m",									// 12
                "断面長辺2m",									// 13
                "断面高さ2m",									// 14
                "短辺ﾍﾞｰｽ筋1材種ｺｰﾄﾞ1",								// 15
                "短辺ﾍﾞｰｽ筋1径1",									// 16
                "短辺ﾍﾞｰｽ筋1材種ｺｰﾄﾞ2",								// 17
                "短辺ﾍﾞｰｽ筋1径2",									// 18
                "短辺ﾍﾞｰｽ筋1ﾋﾟｯﾁm",									// 19
                "短辺ﾍﾞｰｽ筋1本数",									// 20
                "短辺ﾍﾞｰｽ筋2材種ｺｰﾄﾞ1",								// 21
                "短辺ﾍﾞｰｽ筋2径1",									// 22
                "短辺ﾍﾞｰｽ筋2材種ｺｰﾄﾞ2",								// 23
                "短辺ﾍﾞｰｽ筋2径2",									// 24
                "短辺ﾍﾞｰｽ筋2ﾋﾟｯﾁm",								// 25
                "短辺ﾍﾞｰｽ筋2本数",									// 26
                "長辺ﾍﾞｰｽ筋1材種ｺｰﾄﾞ1",								// 27
                "長辺ﾍﾞｰｽ筋1径1",									// 28
                "長辺ﾍﾞｰｽ筋1材種ｺｰﾄﾞ2",								// 29
                "長辺ﾍﾞｰｽ筋1径2",									// 30
                "長辺ﾍﾞｰｽ筋1ﾋﾟｯﾁm",									// 31
                "長辺ﾍﾞｰｽ筋1本数",									// 32
                "長辺ﾍﾞｰｽ筋2材種ｺｰﾄﾞ1",								// 33
                "長辺ﾍﾞｰｽ筋2径1",									// 34
                "長辺ﾍﾞｰｽ筋2材種ｺｰﾄﾞ2",								// 35
                "長辺ﾍﾞｰｽ筋2径2",									// 36
                "長辺ﾍﾞｰｽ筋2ﾋﾟｯﾁm",									// 37
                "長辺ﾍﾞｰｽ筋2本数",									// 38
                "斜ﾍﾞｰｽ筋1材種ｺｰﾄﾞ",								// 39
                "斜ﾍﾞｰｽ筋1径",									// 40
                "斜ﾍﾞｰｽ筋1本数",									// 41
                "斜ﾍﾞｰｽ筋2材種ｺｰﾄﾞ",								// 42
                "斜ﾍﾞｰｽ筋2径",									// 43
                "斜ﾍﾞｰｽ筋2本数",									// 44
                "ﾍﾞｰｽ筋立上り長さ式",								// 45
                "ﾍﾞｰｽ筋立上り長さm",								// 46
                "ﾍﾞｰｽ筋外周余長長さ式",								// 47
                "ﾍﾞｰｽ筋外周余長長さm",								// 48
                "短辺ﾊｶﾏ筋材種ｺｰﾄﾞ",								// 49
                "短辺ﾊｶﾏ筋径",									// 50
                "短辺ﾊｶﾏ筋ﾋﾟｯﾁm",									// 51
                "短辺ﾊｶﾏ筋本数",									// 52
                "長辺ﾊｶﾏ筋材種ｺｰﾄﾞ",								// 53
                "長辺ﾊｶﾏ筋径",									// 54
                "長辺ﾊｶﾏ筋ﾋﾟｯﾁm",									// 55
                "長辺ﾊｶﾏ筋本数",									// 56
                "ﾊｶﾏ筋曲げ長さ式",									// 57
                "ﾊｶﾏ筋曲げ長さm",									// 58
                "杭接続高さm",									// 59
                "ﾊｶﾏ減ﾌﾗｸﾞ",									// 60
                "つなぎ筋材種ｺｰﾄﾞ",									// 61
                "つなぎ筋径",									// 62
                "つなぎ筋ﾋﾟｯﾁm",									// 63
                "つなぎ筋本数",									// 64
                "巾止筋材種ｺｰﾄﾞ",										// 65
                "巾止筋径",										// 66
                "巾止筋ﾋﾟｯﾁm",									// 67
                "巾止筋本数",										// 68
                "ｺｰﾅｰ補強筋材種ｺｰﾄﾞ",									// 69
                "ｺｰﾅｰ補強筋径",										// 70
                "他筋1名称",										// 71
                "他筋1材種ｺｰﾄﾞ",									// 72
                "他筋1径",											// 73
                "他筋1長さ式",									// 74
                "他筋1定着長さ式",									// 75
                "他筋1継手長さ式",									// 76
                "他筋1本数",										// 77
                "他筋1ﾋﾟｯﾁ割長さ式",									// 78
                "他筋1ﾋﾟｯﾁm",									// 79
                "他筋2名称",										// 80
                "他筋2材種ｺｰﾄﾞ",									// 81
                "他筋2径",											// 82
                "他筋2長さ式",									// 83
                "他筋2定着長さ式",									// 84
                "他筋2継手長さ式",									// 85
                "他筋2本数",										// 86
                "他筋2ﾋﾟｯﾁ割長さ式",									// 87
                "他筋2ﾋﾟｯﾁm",									// 88
                "他筋3名称",										// 89
                "他筋3材種ｺｰﾄﾞ",									// 90
                "他筋3径",											// 91
                "他筋3長さ式",									// 92
                "他筋3定着長さ式",									// 93
                "他筋3継手長さ式",									// 94
                "他筋3本数",										// 95
                "他筋3ﾋﾟｯﾁ割長さ式",									// 96
                "他筋3ﾋﾟｯﾁm",									// 97
                "他筋4名称",										// 98
                "他筋4材種ｺｰﾄﾞ",									// 99
                "他筋4径",											// 100
                "他筋4長さ式",									// 101
                "他筋4定着長さ式",									// 102
                "他筋4継手長さ式",									// 103
                "他筋4本数",										// 104
                "他筋4ﾋﾟｯﾁ割長さ式",									// 105
                "他筋4ﾋﾟｯﾁm",									// 106

            };
        }

        /// <summary>
        /// 鉄筋リストデータ型
        /// </summary>
        public class FOUNDATIONLIST_TYPE
        {
            /// <summary>
            /// Each string tags the same-index item with the IFC value type it belongs to:
            /// IFCINTEGER, IFCREAL, IFCTEXT or IFCBOOLEAN. Row values stay strings, so this tag is
            /// the only record here of how a slot is meant to be read. Traced for indices 15-20
            /// (the first short-side base bar group), the tags read TEXT, TEXT, TEXT, TEXT, REAL,
            /// INTEGER: two material/diameter pairs, the pitch in metres, and the count. The array
            /// holds 107 entries.
            /// </summary>
            public static readonly string[] TYPE = {    // コレクトしたデータの型配列
                    "IFCINTEGER", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCBOOLEAN", "IFCTEXT", "IFCTEXT", "IFCREAL",
                    "IFCREAL", "IFCREAL", "IFCREAL", "IFCREAL", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCREAL",
                    "IFCINTEGER", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCREAL", "IFCINTEGER", "IFCTEXT", "IFCTEXT", "IFCTEXT",
                    "IFCTEXT", "IFCREAL", "IFCINTEGER", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCREAL", "IFCINTEGER", "IFCTEXT",
                    "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCREAL", "IFCTEXT", "IFCREAL", "IFCTEXT",
                    "IFCTEXT", "IFCREAL", "IFCINTEGER", "IFCTEXT", "IFCTEXT", "IFCREAL", "IFCINTEGER", "IFCTEXT", "IFCREAL", "IFCREAL",
                    "IFCBOOLEAN", "IFCTEXT", "IFCTEXT", "IFCREAL", "IFCINTEGER", "IFCTEXT", "IFCTEXT", "IFCREAL", "IFCINTEGER", "IFCTEXT",
                    "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCREAL",
                    "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCREAL", "IFCTEXT",
                    "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCREAL", "IFCTEXT", "IFCTEXT",
                    "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCREAL"
            };
        }

        /// <summary>
        /// Gives each foundation item its slot number. Members take the default values 0, 1, 2 and
        /// so on in declaration order, so position alone decides the index, and reordering members
        /// silently renumbers every later item. The identifiers use half-width katakana; a
        /// full-width spelling such as コード is a different identifier and will not compile against
        /// these names.
        /// </summary>
        public enum TEKKIN_FOUNDATIONLIST_NO : int    // IFC用鉄筋リスト項目
        {
            /// <summary>
            /// Indices 0-11: the identification block 0-8, then the first section sizes 9-11.
            /// Layouts differ between kinds, so an index from one kind must never be reused for
            /// another. 記号印刷ﾌﾗｸﾞ is 6 here but 7 for columns, because columns insert
            /// ﾊｰﾌPCｺﾝｸﾘｰﾄ強度ｺｰﾄﾞ at 4.
            /// </summary>
            部位ｺｰﾄﾞ, 記号, 階SEQ, ｺﾝｸﾘｰﾄ強度ｺｰﾄﾞ, 型枠種別ｺｰﾄﾞ, 集計部位ｺｰﾄﾞ, 記号印刷ﾌﾗｸﾞ, 型枠種別ｺｰﾄﾞ底, 形状区分, 断面短辺1m, 断面長辺1m, 断面高さ1m,
            /// <summary>
            /// Indices 12-20: the second section sizes 12-14, all IFCREAL, then short-side base bar
            /// 1 at 15-20. Its six slots run material, diameter, material, diameter, pitch, count.
            /// </summary>
            断面短辺2m, 断面長辺2m, 断面高さ2m, 短辺ﾍﾞｰｽ筋1材種ｺｰﾄﾞ1, 短辺ﾍﾞｰｽ筋1径1, 短辺ﾍﾞｰｽ筋1材種ｺｰﾄﾞ2, 短辺ﾍﾞｰｽ筋1径2, 短辺ﾍﾞｰｽ筋1ﾋﾟｯﾁm, 短辺ﾍﾞｰｽ筋1本数,
            /// <summary>
            /// Indices 21-27: short-side base bar 2 fills 21-26 with the same six-slot pattern, so
            /// its pitch is at 21 + 4 = 25. Long-side base bar 1 begins at 27.
            /// </summary>
            短辺ﾍﾞｰｽ筋2材種ｺｰﾄﾞ1, 短辺ﾍﾞｰｽ筋2径1, 短辺ﾍﾞｰｽ筋2材種ｺｰﾄﾞ2, 短辺ﾍﾞｰｽ筋2径2, 短辺ﾍﾞｰｽ筋2ﾋﾟｯﾁm, 短辺ﾍﾞｰｽ筋2本数, 長辺ﾍﾞｰｽ筋1材種ｺｰﾄﾞ1,
            /// <summary>
            /// Indices 28-34: the rest of long-side bar 1 (pitch 31, count 32) and the first two
            /// slots of long-side bar 2, which starts at 33 = 27 + 6.
            /// </summary>
            長辺ﾍﾞｰｽ筋1径1, 長辺ﾍﾞｰｽ筋1材種ｺｰﾄﾞ2, 長辺ﾍﾞｰｽ筋1径2, 長辺ﾍﾞｰｽ筋1ﾋﾟｯﾁm, 長辺ﾍﾞｰｽ筋1本数, 長辺ﾍﾞｰｽ筋2材種ｺｰﾄﾞ1, 長辺ﾍﾞｰｽ筋2径1,
            /// <summary>
            /// Indices 35-42: long-side bar 2 ends with its count at 38. The diagonal bars then use
            /// a shorter three-slot pattern of material, diameter and count with no pitch slot:
            /// diagonal 1 is at 39-41 and diagonal 2 starts at 42.
            /// </summary>
            長辺ﾍﾞｰｽ筋2材種ｺｰﾄﾞ2, 長辺ﾍﾞｰｽ筋2径2, 長辺ﾍﾞｰｽ筋2ﾋﾟｯﾁm, 長辺ﾍﾞｰｽ筋2本数, 斜ﾍﾞｰｽ筋1材種ｺｰﾄﾞ, 斜ﾍﾞｰｽ筋1径, 斜ﾍﾞｰｽ筋1本数, 斜ﾍﾞｰｽ筋2材種ｺｰﾄﾞ,
            /// <summary>
            /// Indices 43-50: diagonal 2 ends at 44. Slots 45-48 pair a length expression with its
            /// metre value, tagged IFCTEXT and IFCREAL respectively (45/46 and 47/48). The
            /// short-side ﾊｶﾏ bar starts at 49.
            /// </summary>
            斜ﾍﾞｰｽ筋2径, 斜ﾍﾞｰｽ筋2本数, ﾍﾞｰｽ筋立上り長さ式, ﾍﾞｰｽ筋立上り長さm, ﾍﾞｰｽ筋外周余長長さ式, ﾍﾞｰｽ筋外周余長長さm, 短辺ﾊｶﾏ筋材種ｺｰﾄﾞ, 短辺ﾊｶﾏ筋径,
            /// <summary>
            /// Indices 51-59: the short-side ﾊｶﾏ pitch and count, the four-slot long-side ﾊｶﾏ bar
            /// at 53-56, the bend-length expression and metre pair at 57/58, and 杭接続高さm at 59.
            /// </summary>
            短辺ﾊｶﾏ筋ﾋﾟｯﾁm, 短辺ﾊｶﾏ筋本数, 長辺ﾊｶﾏ筋材種ｺｰﾄﾞ, 長辺ﾊｶﾏ筋径, 長辺ﾊｶﾏ筋ﾋﾟｯﾁm, 長辺ﾊｶﾏ筋本数, ﾊｶﾏ筋曲げ長さ式, ﾊｶﾏ筋曲げ長さm, 杭接続高さm,
            /// <summary>
            /// Indices 60-69: ﾊｶﾏ減ﾌﾗｸﾞ at 60 is one of only two IFCBOOLEAN items in this kind; the
            /// other is 6. つなぎ筋 at 61-64 and 巾止筋 at 65-68 each run material, diameter, pitch,
            /// count. ｺｰﾅｰ補強筋 starts at 69.
            /// </summary>
            ﾊｶﾏ減ﾌﾗｸﾞ, つなぎ筋材種ｺｰﾄﾞ, つなぎ筋径, つなぎ筋ﾋﾟｯﾁm, つなぎ筋本数, 巾止筋材種ｺｰﾄﾞ, 巾止筋径, 巾止筋ﾋﾟｯﾁm, 巾止筋本数, ｺｰﾅｰ補強筋材種ｺｰﾄﾞ,
            /// <summary>
            /// Indices 70-79: ｺｰﾅｰ補強筋径 closes that bar at 70. The first of four identical nine-slot
            /// 他筋 blocks then fills 71-79: name, material, diameter, length expression, anchorage
            /// expression, splice expression, count, pitch-division expression and pitch. Only the
            /// count (77) is IFCINTEGER and only the pitch (79) is IFCREAL.
            /// </summary>
            ｺｰﾅｰ補強筋径, 他筋1名称, 他筋1材種ｺｰﾄﾞ, 他筋1径, 他筋1長さ式, 他筋1定着長さ式, 他筋1継手長さ式, 他筋1本数, 他筋1ﾋﾟｯﾁ割長さ式, 他筋1ﾋﾟｯﾁm,
            /// <summary>
            /// Indices 80-91: 他筋2 at 80-88 and the first slots of 他筋3. Block n begins at 71 + 9 ×
            /// (n − 1), giving 71, 80, 89 and 98.
            /// </summary>
            他筋2名称, 他筋2材種ｺｰﾄﾞ, 他筋2径, 他筋2長さ式, 他筋2定着長さ式, 他筋2継手長さ式, 他筋2本数, 他筋2ﾋﾟｯﾁ割長さ式, 他筋2ﾋﾟｯﾁm, 他筋3名称, 他筋3材種ｺｰﾄﾞ, 他筋3径,
            /// <summary>
            /// Indices 92-102: the rest of 他筋3 (count 95, pitch 97) and the first five slots of 他筋4
            /// from 98.
            /// </summary>
            他筋3長さ式, 他筋3定着長さ式, 他筋3継手長さ式, 他筋3本数, 他筋3ﾋﾟｯﾁ割長さ式, 他筋3ﾋﾟｯﾁm, 他筋4名称, 他筋4材種ｺｰﾄﾞ, 他筋4径, 他筋4長さ式, 他筋4定着長さ式,
            /// <summary>
            /// Indices 103-106: the tail of 他筋4, whose pitch at 106 is the last real item.
            /// </summary>
            他筋4継手長さ式, 他筋4本数, 他筋4ﾋﾟｯﾁ割長さ式, 他筋4ﾋﾟｯﾁm,
            /// <summary>
            /// A sentinel, not an item. As the member after 他筋4ﾋﾟｯﾁm it takes the value 107, which
            /// is both the item count and the row array length. New items must go before it, with a
            /// matching NAME and TYPE entry at the same position. Code that walks Enum.GetValues
            /// over this type also receives ArrayCount and must stop before it.
            /// </summary>
            ArrayCount,
        }
        #endregion

        #region 杭基礎
        /// <summary>
        /// Shared rows for the kind in the 杭基礎 region. Like the foundation list, it starts empty at
        /// first use, is never cleared in this class, and is not safe for concurrent appends.
        /// </summary>
        public static List<TEKKIN_AREAFOUNDATIONLIST_DATA> TEKKIN_AREAFOUNDATION_LIST = new List<TEKKIN_AREAFOUNDATIONLIST_DATA>();

        /// <summary>
        /// This row class has no explicit constructor. The compiler-supplied one still runs the
        /// field initializer, so each instance gets its own array.
        /// </summary>
        public class TEKKIN_AREAFOUNDATIONLIST_DATA
        {
            /// <summary>
            /// ArrayCount evaluates to 108 here, one more than the foundation kind, so valid slots
            /// run 0-107. Slots left unwritten stay null.
            /// </summary>
            public string[] AreaFoundationTekkinAry = new string[(int)TEKKIN_AREAFOUNDATIONLIST_NO.ArrayCount];
        }

        /// <summary>
        /// Labels for 杭基礎 rows, aligned by position with TEKKIN_AREAFOUNDATIONLIST_NO and
        /// AREAFOUNDATIONLIST_TYPE.
        /// </summary>
        public class AREAFOUNDATIONLIST_NAME
        {
            /// <summary>
            /// Many labels match the foundation table, but positions diverge from index 10: here 10
            /// is 断面短辺2m, while in the foundation table it is 断面長辺1m. Always look a label up
            /// through this kind's own enum, never by a position borrowed from another table. For
            /// example, NAME[(int)TEKKIN_AREAFOUNDATIONLIST_NO.梁上端主筋材種ｺｰﾄﾞ1] is NAME[49].
            /// </summary>
            public static readonly string[] NAME = {
                "部位ｺｰﾄﾞ",												// 0
                "記号",											// 1
                "階SEQ",										// 2
                "ｺﾝｸﾘｰﾄ強度ｺｰﾄﾞ",										// 3
                "型枠種別ｺｰﾄﾞ",										// 4
                "集計部位ｺｰﾄﾞ",										// 5
                "記号印刷ﾌﾗｸﾞ",										// 6
                "型枠種別ｺｰﾄﾞ底",										// 7
                "形状区分",										// 8
                "断面短辺1m",									// 9
                "断面短辺2m",									// 10
                "断面高さ1m",									// 11
                "断面高さ2m",									// 12
                "断面高さ3m",									// 13
                "断面高さ4m",									// 14
                "短辺ﾍﾞｰｽ筋材種ｺｰﾄﾞ1",								// 15
                "短辺ﾍﾞｰｽ筋径1",									// 16
                "短辺ﾍﾞｰｽ筋材種ｺｰﾄﾞ2",								// 17
                "短辺ﾍﾞｰｽ筋径2",									// 18
                "短辺ﾍﾞｰｽ筋ﾋﾟｯﾁm",								// 19
                "短辺ﾍﾞｰｽ筋本数",									// 20
                "長辺ﾍﾞｰｽ筋1材種ｺｰﾄﾞ1",								// 21
                "長辺ﾍﾞｰｽ筋1径1",									// 22
                "長辺ﾍﾞｰｽ筋1材種ｺｰﾄﾞ2",								// 23
                "長辺ﾍﾞｰｽ筋1径2",									// 24
                "長辺ﾍﾞｰｽ筋1ﾋﾟｯﾁm",									// 25
                "長辺ﾍﾞｰｽ筋1本数",									// 26
                "長辺ﾍﾞｰｽ筋2材種ｺｰﾄﾞ1",								// 27
                "長辺ﾍﾞｰｽ筋2径1",									// 28
                "長辺ﾍﾞｰｽ筋2材種ｺｰﾄﾞ2",								// 29
                "長辺ﾍﾞｰｽ筋2径2",									// 30
                "長辺ﾍﾞｰｽ筋2ﾋﾟｯﾁm",								// 31
                "長辺ﾍﾞｰｽ筋2本数",									// 32
                "ﾍﾞｰｽ筋立上り長さ式",								// 33
                "ﾍﾞｰｽ筋立上り長さm",								// 34
                "短辺ﾊｶﾏ筋材種ｺｰﾄﾞ",								// 35
                "短辺ﾊｶﾏ筋径",									// 36
                "短辺ﾊｶﾏ筋ﾋﾟｯﾁm",									// 37
                "短辺ﾊｶﾏ筋本数",									// 38
                "長辺ﾊｶﾏ筋材種ｺｰﾄﾞ",								// 39
                "長辺ﾊｶﾏ筋径",									// 40
                "長辺ﾊｶﾏ筋ﾋﾟｯﾁm",									// 41
                "長辺ﾊｶﾏ筋本数",									// 42
                "ﾊｶﾏ筋曲げ長さ式",									// 43
                "ﾊｶﾏ筋曲げ長さm",									// 44
                "杭接続高さm",									// 45
                "ﾊｶﾏ減ﾌﾗｸﾞ",									// 46
                "ﾊｶﾏ筋定着長さ式",									// 47
                "ﾊｶﾏ筋定着長さm",									// 48
                "梁上端主筋材種ｺｰﾄﾞ1",								// 49
                "梁上端主筋径1",									// 50
                "梁上端主筋本数1",									// 51
                "梁上端主筋材種ｺｰﾄﾞ2",								// 52
                "梁上端主筋径2",									// 53
                "梁上端主筋本数2",									// 54
                "梁下端主筋材種ｺｰﾄﾞ1",								// 55
                "梁下端主筋径1",									// 56
                "梁下端主筋本数1",									// 57
                "梁下端主筋材種ｺｰﾄﾞ2",								// 58
                "梁下端主筋径2",									// 59
                "梁下端主筋本数2",									// 60
                "ｽﾀｰﾗｯﾌﾟSW区分",									// 61
                "ｽﾀｰﾗｯﾌﾟ材種ｺｰﾄﾞ",									// 62
                "ｽﾀｰﾗｯﾌﾟ径",										// 63
                "ｽﾀｰﾗｯﾌﾟﾋﾟｯﾁm",									// 64
                "腹筋材種ｺｰﾄﾞ",										// 65
                "腹筋径",										// 66
                "腹筋本数",										// 67
                "巾止筋材種ｺｰﾄﾞ",										// 68
                "巾止筋径",										// 69
                "巾止筋ﾋﾟｯﾁm",									// 70
                "巾止筋本数",										// 71
                "他筋1名称",										// 72
                "他筋1材種ｺｰﾄﾞ",									// 73
                "他筋1径",											// 74
                "他筋1長さ式",									// 75
                "他筋1定着長さ式",									// 76
                "他筋1継手長さ式",									// 77
                "他筋1本数",										// 78
                "他筋1ﾋﾟｯﾁ割長さ式",									// 79
                "他筋1ﾋﾟｯﾁm",									// 80
                "他筋2名称",										// 81
                "他筋2材種ｺｰﾄﾞ",									// 82
                "他筋2径",											// 83
                "他筋2長さ式",									// 84
                "他筋2定着長さ式",									// 85
                "他筋2継手長さ式",									// 86
                "他筋2本数",										// 87
                "他筋2ﾋﾟｯﾁ割長さ式",									// 88
                "他筋2ﾋﾟｯﾁm",									// 89
                "他筋3名称",										// 90
                "他筋3材種ｺｰﾄﾞ",									// 91
                "他筋3径",											// 92
                "他筋3長さ式",									// 93
                "他筋3定着長さ式",									// 94
                "他筋3継手長さ式",									// 95
                "他筋3本数",										// 96
                "他筋3ﾋﾟｯﾁ割長さ式",									// 97
                "他筋3ﾋﾟｯﾁm",									// 98
                "他筋4名称",										// 99
                "他筋4材種ｺｰﾄﾞ",									// 100
                "他筋4径",											// 101
                "他筋4長さ式",									// 102
                "他筋4定着長さ式",									// 103
                "他筋4継手長さ式",									// 104
                "他筋4本数",										// 105
                "他筋4ﾋﾟｯﾁ割長さ式",									// 106
                "他筋4ﾋﾟｯﾁm",									// 107
            };
        }

        /// <summary>
        /// 鉄筋リストデータ型
        /// </summary>
        public class AREAFOUNDATIONLIST_TYPE
        {
            /// <summary>
            /// 108 type tags. The beam-style main bars at 49-60 repeat TEXT, TEXT, INTEGER for
            /// material, diameter and count; for example, 51 梁上端主筋本数1 is IFCINTEGER. ﾊｶﾏ減ﾌﾗｸﾞ at 46
            /// and 記号印刷ﾌﾗｸﾞ at 6 are the only IFCBOOLEAN entries.
            /// </summary>
            public static readonly string[] TYPE = {    // コレクトしたデータの型配列
                    "IFCINTEGER", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCBOOLEAN", "IFCTEXT", "IFCTEXT", "IFCREAL",
                    "IFCREAL", "IFCREAL", "IFCREAL", "IFCREAL", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCREAL",
                    "IFCINTEGER", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCREAL", "IFCINTEGER", "IFCTEXT", "IFCTEXT", "IFCTEXT",
                    "IFCTEXT", "IFCREAL", "IFCINTEGER", "IFCTEXT", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCREAL", "IFCINTEGER", "IFCTEXT",
                    "IFCTEXT", "IFCREAL", "IFCINTEGER", "IFCTEXT", "IFCREAL", "IFCREAL", "IFCBOOLEAN", "IFCTEXT", "IFCREAL", "IFCTEXT",
                    "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCTEXT",
                    "IFCINTEGER", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCTEXT",
                    "IFCREAL", "IFCINTEGER", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT",
                    "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCREAL",
                    "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCREAL", "IFCTEXT",
                    "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCREAL"
            };
        }

        /// <summary>
        /// Slot numbers for 杭基礎 items, assigned from 0 in declaration order. Its members share
        /// names with the foundation enum, but as a separate enum type it cannot be mixed with that
        /// enum without a cast. That catches cross-kind mistakes only until both sides have been
        /// cast to int.
        /// </summary>
        public enum TEKKIN_AREAFOUNDATIONLIST_NO : int    // IFC用鉄筋リスト項目
        {
            /// <summary>
            /// Indices 0-11: identification 0-8, then 断面短辺1m at 9, 断面短辺2m at 10 and 断面高さ1m at 11.
            /// </summary>
            部位ｺｰﾄﾞ,  記号,  階SEQ, ｺﾝｸﾘｰﾄ強度ｺｰﾄﾞ, 型枠種別ｺｰﾄﾞ,  集計部位ｺｰﾄﾞ, 記号印刷ﾌﾗｸﾞ, 型枠種別ｺｰﾄﾞ底, 形状区分, 断面短辺1m, 断面短辺2m, 断面高さ1m,
            /// <summary>
            /// Indices 12-20: three more heights at 12-14, then a single short-side base bar group
            /// in six slots at 15-20. Its label carries no group number, unlike the foundation
            /// kind's two groups.
            /// </summary>
            断面高さ2m, 断面高さ3m, 断面高さ4m, 短辺ﾍﾞｰｽ筋材種ｺｰﾄﾞ1, 短辺ﾍﾞｰｽ筋径1, 短辺ﾍﾞｰｽ筋材種ｺｰﾄﾞ2, 短辺ﾍﾞｰｽ筋径2, 短辺ﾍﾞｰｽ筋ﾋﾟｯﾁm, 短辺ﾍﾞｰｽ筋本数,
            /// <summary>
            /// Indices 21-28: long-side base bar 1 fills 21-26, and long-side bar 2 starts at 27 =
            /// 21 + 6.
            /// </summary>
            長辺ﾍﾞｰｽ筋1材種ｺｰﾄﾞ1, 長辺ﾍﾞｰｽ筋1径1, 長辺ﾍﾞｰｽ筋1材種ｺｰﾄﾞ2, 長辺ﾍﾞｰｽ筋1径2, 長辺ﾍﾞｰｽ筋1ﾋﾟｯﾁm, 長辺ﾍﾞｰｽ筋1本数, 長辺ﾍﾞｰｽ筋2材種ｺｰﾄﾞ1, 長辺ﾍﾞｰｽ筋2径1,
            /// <summary>
            /// Indices 29-36: the end of long-side bar 2 (pitch 31, count 32), the rise-length
            /// expression and metre pair at 33/34, and the start of the short-side ﾊｶﾏ bar at 35.
            /// </summary>
            長辺ﾍﾞｰｽ筋2材種ｺｰﾄﾞ2, 長辺ﾍﾞｰｽ筋2径2, 長辺ﾍﾞｰｽ筋2ﾋﾟｯﾁm, 長辺ﾍﾞｰｽ筋2本数, ﾍﾞｰｽ筋立上り長さ式, ﾍﾞｰｽ筋立上り長さm, 短辺ﾊｶﾏ筋材種ｺｰﾄﾞ, 短辺ﾊｶﾏ筋径,
            /// <summary>
            /// Indices 37-45: the short-side ﾊｶﾏ pitch and count, the long-side ﾊｶﾏ bar at 39-42,
            /// the bend-length pair at 43/44, and 杭接続高さm at 45.
            /// </summary>
            短辺ﾊｶﾏ筋ﾋﾟｯﾁm, 短辺ﾊｶﾏ筋本数, 長辺ﾊｶﾏ筋材種ｺｰﾄﾞ, 長辺ﾊｶﾏ筋径, 長辺ﾊｶﾏ筋ﾋﾟｯﾁm, 長辺ﾊｶﾏ筋本数, ﾊｶﾏ筋曲げ長さ式, ﾊｶﾏ筋曲げ長さm, 杭接続高さm,
            /// <summary>
            /// Indices 46-55: ﾊｶﾏ減ﾌﾗｸﾞ at 46, the ﾊｶﾏ anchorage expression and metre pair at 47/48,
            /// top main bars in two three-slot groups at 49-51 and 52-54, and the first bottom main
            /// bar slot at 55.
            /// </summary>
            ﾊｶﾏ減ﾌﾗｸﾞ, ﾊｶﾏ筋定着長さ式, ﾊｶﾏ筋定着長さm, 梁上端主筋材種ｺｰﾄﾞ1, 梁上端主筋径1, 梁上端主筋本数1, 梁上端主筋材種ｺｰﾄﾞ2, 梁上端主筋径2, 梁上端主筋本数2, 梁下端主筋材種ｺｰﾄﾞ1,
            /// <summary>
            /// Indices 56-64: the bottom main bars end at 60, with the second group at 58-60. Four
            /// stirrup slots follow at 61-64: SW division, material, diameter and pitch, of which
            /// only the pitch is IFCREAL.
            /// </summary>
            梁下端主筋径1, 梁下端主筋本数1, 梁下端主筋材種ｺｰﾄﾞ2, 梁下端主筋径2, 梁下端主筋本数2, ｽﾀｰﾗｯﾌﾟSW区分, ｽﾀｰﾗｯﾌﾟ材種ｺｰﾄﾞ, ｽﾀｰﾗｯﾌﾟ径, ｽﾀｰﾗｯﾌﾟﾋﾟｯﾁm,
            /// <summary>
            /// Indices 65-76: the web bar at 65-67 (material, diameter, count), the tie bar at
            /// 68-71 (material, diameter, pitch, count), then 他筋1 from 72.
            /// </summary>
            腹筋材種ｺｰﾄﾞ, 腹筋径, 腹筋本数, 巾止筋材種ｺｰﾄﾞ, 巾止筋径, 巾止筋ﾋﾟｯﾁm, 巾止筋本数, 他筋1名称, 他筋1材種ｺｰﾄﾞ, 他筋1径, 他筋1長さ式, 他筋1定着長さ式,
            /// <summary>
            /// Indices 77-87: the tail of 他筋1 (count 78, pitch 80) and 他筋2 from 81. Here block n
            /// begins at 72 + 9 × (n − 1), giving 72, 81, 90 and 99.
            /// </summary>
            他筋1継手長さ式, 他筋1本数, 他筋1ﾋﾟｯﾁ割長さ式, 他筋1ﾋﾟｯﾁm, 他筋2名称, 他筋2材種ｺｰﾄﾞ, 他筋2径, 他筋2長さ式, 他筋2定着長さ式, 他筋2継手長さ式, 他筋2本数,
            /// <summary>
            /// Indices 88-98: the last two slots of 他筋2 and all of 他筋3 at 90-98.
            /// </summary>
            他筋2ﾋﾟｯﾁ割長さ式, 他筋2ﾋﾟｯﾁm, 他筋3名称, 他筋3材種ｺｰﾄﾞ, 他筋3径, 他筋3長さ式, 他筋3定着長さ式, 他筋3継手長さ式, 他筋3本数, 他筋3ﾋﾟｯﾁ割長さ式, 他筋3ﾋﾟｯﾁm,
            /// <summary>
            /// Indices 99-107: 他筋4, ending at 107, the final item.
            /// </summary>
            他筋4名称, 他筋4材種ｺｰﾄﾞ, 他筋4径, 他筋4長さ式, 他筋4定着長さ式, 他筋4継手長さ式, 他筋4本数, 他筋4ﾋﾟｯﾁ割長さ式, 他筋4ﾋﾟｯﾁm,

            /// <summary>
            /// Evaluates to 108. Keep it last so it continues to equal the item count and the row
            /// array size.
            /// </summary>
            ArrayCount,
        }
        #endregion

        #region 柱
        /// <summary>
        /// Shared column rows. Like every list here it is a plain public static field, so any code
        /// can replace the whole list object as well as change its contents. Code still holding the
        /// earlier reference would then keep working on the old list.
        /// </summary>
        public static List<TEKKIN_COLUMNLIST_DATA> TEKKIN_COLUMN_LIST = new List<TEKKIN_COLUMNLIST_DATA>();
        /// <summary>
        /// One column row wrapping a string array indexed by TEKKIN_COLUMNLIST_NO.
        /// </summary>
        public class TEKKIN_COLUMNLIST_DATA
        {
            /// <summary>
            /// 125 slots, 0-124; unwritten slots stay null.
            /// </summary>
            public string[] ColumnTekkinAry = new string[(int)TEKKIN_COLUMNLIST_NO.ArrayCount];

            /// <summary>
            /// The constructor is empty because the array is created by the field initializer,
            /// which runs before it.
            /// </summary>
            public TEKKIN_COLUMNLIST_DATA()
            {
            }
        }

        /// <summary>
        /// Column labels, positioned to match TEKKIN_COLUMNLIST_NO and COLUMNLIST_TYPE.
        /// </summary>
        public class COLUMNLIST_NAME
        {
            /// <summary>
            /// From index 4 this table is offset by one against the foundation kinds, because of
            /// ﾊｰﾌPCｺﾝｸﾘｰﾄ強度ｺｰﾄﾞ at 4: 型枠種別ｺｰﾄﾞ is 5, 集計部位ｺｰﾄﾞ 6 and 記号印刷ﾌﾗｸﾞ 7. The hoop groups
            /// are not uniform in size: perimeter groups have eight slots and core groups five. No
            /// single stride gives their offsets, so take them from the enum.
            /// </summary>
            public static readonly string[] NAME = {
                "部位ｺｰﾄﾞ",									// 00
                "記号",										// 01
                "階SEQ",									// 02
                "ｺﾝｸﾘｰﾄ強度ｺｰﾄﾞ",							// 03
                "ﾊｰﾌPCｺﾝｸﾘｰﾄ強度ｺｰﾄﾞ",						// 04
                "型枠種別ｺｰﾄﾞ",								// 05
                "集計部位ｺｰﾄﾞ",								// 06
                "記号印刷ﾌﾗｸﾞ",								// 07
                "柱種別区分",								// 08
                "柱形状区分",								// 09
                "X方向断面寸法m",								// 10
                "Y方向断面寸法m",								// 11
                "柱頭柱脚ﾌﾗｸﾞ",								// 12
                "柱脚主筋1材種ｺｰﾄﾞ",							// 13
                "柱脚主筋1径",								// 14
                "柱脚主筋1本数",								// 15
                "柱脚主筋2材種ｺｰﾄﾞ",							// 16
                "柱脚主筋2径",								// 17
                "柱脚主筋2本数",								// 18
                "柱頭主筋1材種ｺｰﾄﾞ",							// 19
                "柱頭主筋1径",								// 20
                "柱頭主筋1本数",								// 21
                "柱頭主筋2材種ｺｰﾄﾞ",							// 22
                "柱頭主筋2径",								// 23
                "柱頭主筋2本数",								// 24
                "芯鉄筋材種ｺｰﾄﾞ",								// 25
                "芯鉄筋径",									// 26
                "芯鉄筋本数",									// 27
                "径違い1下材種ｺｰﾄﾞ",							// 28
                "径違い1下径",								// 29
                "径違い1上材種ｺｰﾄﾞ",							// 30
                "径違い1上径",								// 31
                "径違い1本数",								// 32
                "径違い2下材種ｺｰﾄﾞ",							// 33
                "径違い2下径",								// 34
                "径違い2上材種ｺｰﾄﾞ",							// 35
                "径違い2上径",								// 36
                "径違い2本数",								// 37
                "補強筋1区分",								// 38
                "補強筋1材種ｺｰﾄﾞ",							// 39
                "補強筋1径",								// 40
                "補強筋1長さm",								// 41
                "補強筋1本数",								// 42
                "補強筋2区分",								// 43
                "補強筋2材種ｺｰﾄﾞ",							// 44
                "補強筋2径",								// 45
                "補強筋2長さm",								// 46
                "補強筋2本数",								// 47
                "ﾌｰﾌﾟ筋一般外周材種ｺｰﾄﾞ",						// 48
                "ﾌｰﾌﾟ筋一般外周径",							// 49
                "ﾌｰﾌﾟ筋一般外周ﾋﾟｯﾁm",							// 50
                "ﾌｰﾌﾟ筋一般外周ﾀｲﾌﾟ区分",						// 51
                "ﾌｰﾌﾟ筋一般外周X本数",						// 52
                "ﾌｰﾌﾟ筋一般外周Y本数",						// 53
                "ﾌｰﾌﾟ筋一般外周長さm",							// 54
                "ﾌｰﾌﾟ筋一般外周溶接個所",						// 55
                "ﾌｰﾌﾟ筋一般中子材種ｺｰﾄﾞ",						// 56
                "ﾌｰﾌﾟ筋一般中子径",							// 57
                "ﾌｰﾌﾟ筋一般中子X本数",						// 58
                "ﾌｰﾌﾟ筋一般中子Y本数",						// 59
                "ﾌｰﾌﾟ筋一般中子長さm",							// 60
                "ﾌｰﾌﾟ筋仕口外周材種ｺｰﾄﾞ",						// 61
                "ﾌｰﾌﾟ筋仕口外周径",							// 62
                "ﾌｰﾌﾟ筋仕口外周ﾋﾟｯﾁm",							// 63
                "ﾌｰﾌﾟ筋仕口外周ﾀｲﾌﾟ区分",						// 64
                "ﾌｰﾌﾟ筋仕口外周X本数",						// 65
                "ﾌｰﾌﾟ筋仕口外周Y本数",						// 66
                "ﾌｰﾌﾟ筋仕口外周長さm",							// 67
                "ﾌｰﾌﾟ筋仕口外周溶接個所",						// 68
                "ﾌｰﾌﾟ筋仕口中子材種ｺｰﾄﾞ",						// 69
                "ﾌｰﾌﾟ筋仕口中子径",							// 70
                "ﾌｰﾌﾟ筋仕口中子X本数",						// 71
                "ﾌｰﾌﾟ筋仕口中子Y本数",						// 72
                "ﾌｰﾌﾟ筋仕口中子長さm",							// 73
                "ﾀﾞｲﾔﾌｰﾌﾟ筋材種ｺｰﾄﾞ",							// 74
                "ﾀﾞｲﾔﾌｰﾌﾟ筋径",								// 75
                "ﾀﾞｲﾔﾌｰﾌﾟ筋ﾋﾟｯﾁm",								// 76
                "ﾀﾞｲﾔﾌｰﾌﾟ筋ﾀｲﾌﾟ区分",							// 77
                "ﾀﾞｲﾔﾌｰﾌﾟ筋長さm",								// 78
                "ｽﾊﾟｲﾗﾙｻﾌﾞﾌｰﾌﾟ筋材種ｺｰﾄﾞ",						// 79
                "ｽﾊﾟｲﾗﾙｻﾌﾞﾌｰﾌﾟ筋径",							// 80
                "ｽﾊﾟｲﾗﾙｻﾌﾞﾌｰﾌﾟ筋ﾋﾟｯﾁm",							// 81
                "ｽﾊﾟｲﾗﾙｻﾌﾞﾌｰﾌﾟ筋ﾀｲﾌﾟ区分",						// 82
                "ｽﾊﾟｲﾗﾙｻﾌﾞﾌｰﾌﾟ筋長さm",							// 83
                "拘束筋材種ｺｰﾄﾞ",									// 84
                "拘束筋径",									// 85
                "拘束筋ﾋﾟｯﾁm",									// 86
                "拘束筋長さm",									// 87
                "拘束筋本数",									// 88
                "他筋1名称",										// 89
                "他筋1材種ｺｰﾄﾞ",									// 90
                "他筋1径",											// 91
                "他筋1長さ式",									// 92
                "他筋1定着長さ式",									// 93
                "他筋1継手長さ式",									// 94
                "他筋1本数",										// 95
                "他筋1ﾋﾟｯﾁ割長さ式",									// 96
                "他筋1ﾋﾟｯﾁm",									// 97
                "他筋2名称",										// 98
                "他筋2材種ｺｰﾄﾞ",									// 99
                "他筋2径",											// 100
                "他筋2長さ式",									// 101
                "他筋2定着長さ式",									// 102
                "他筋2継手長さ式",									// 103
                "他筋2本数",										// 104
                "他筋2ﾋﾟｯﾁ割長さ式",									// 105
                "他筋2ﾋﾟｯﾁm",									// 106
                "他筋3名称",										// 107
                "他筋3材種ｺｰﾄﾞ",									// 108
                "他筋3径",											// 109
                "他筋3長さ式",									// 110
                "他筋3定着長さ式",									// 111
                "他筋3継手長さ式",									// 112
                "他筋3本数",										// 113
                "他筋3ﾋﾟｯﾁ割長さ式",									// 114
                "他筋3ﾋﾟｯﾁm",									// 115
                "他筋4名称",										// 116
                "他筋4材種ｺｰﾄﾞ",									// 117
                "他筋4径",											// 118
                "他筋4長さ式",									// 119
                "他筋4定着長さ式",									// 120
                "他筋4継手長さ式",									// 121
                "他筋4本数",										// 122
                "他筋4ﾋﾟｯﾁ割長さ式",									// 123
                "他筋4ﾋﾟｯﾁm",									// 124

            };
        }

        /// <summary>
        /// 鉄筋リストデータ型
        /// </summary>
        public class COLUMNLIST_TYPE
        {
            /// <summary>
            /// 125 type tags. The two IFCBOOLEAN entries are 記号印刷ﾌﾗｸﾞ at 7 and 柱頭柱脚ﾌﾗｸﾞ at 12. Each
            /// eight-slot perimeter hoop group reads TEXT, TEXT, REAL, TEXT, INTEGER, INTEGER,
            /// REAL, INTEGER. For 48-55 that is material, diameter, pitch, type, X count, Y count,
            /// length and weld count.
            /// </summary>
            public static readonly string[] TYPE = {    // コレクトしたデータの型配列
                    "IFCINTEGER", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCBOOLEAN", "IFCINTEGER", "IFCTEXT",
                    "IFCREAL", "IFCREAL", "IFCBOOLEAN", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT",
                    "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCTEXT",
                    "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCTEXT",
                    "IFCTEXT", "IFCREAL", "IFCINTEGER", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCREAL", "IFCINTEGER", "IFCTEXT", "IFCTEXT",
                    "IFCREAL", "IFCTEXT", "IFCINTEGER", "IFCINTEGER", "IFCREAL", "IFCINTEGER", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCINTEGER",
                    "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCREAL", "IFCTEXT", "IFCINTEGER", "IFCINTEGER", "IFCREAL", "IFCINTEGER", "IFCTEXT",
                    "IFCTEXT", "IFCINTEGER", "IFCINTEGER", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCREAL", "IFCTEXT", "IFCREAL", "IFCTEXT",
                    "IFCTEXT", "IFCREAL", "IFCTEXT", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCREAL", "IFCREAL", "IFCINTEGER", "IFCTEXT",
                    "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCREAL", "IFCTEXT", "IFCTEXT",
                    "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCTEXT",
                    "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT",
                    "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCREAL"
            };
        }

        /// <summary>
        /// Column slot numbers, from 0 in declaration order. The wrapped lines break at arbitrary
        /// points, so count members rather than lines when working out an index.
        /// </summary>
        public enum TEKKIN_COLUMNLIST_NO : int    // IFC用鉄筋リスト項目
        {
            /// <summary>
            /// Indices 0-11: identification 0-9, including 柱種別区分 at 8 (IFCINTEGER) and 柱形状区分 at 9
            /// (IFCTEXT), then the X and Y section sizes in metres at 10-11.
            /// </summary>
            部位ｺｰﾄﾞ,  記号,  階SEQ, ｺﾝｸﾘｰﾄ強度ｺｰﾄﾞ, ﾊｰﾌPCｺﾝｸﾘｰﾄ強度ｺｰﾄﾞ,  型枠種別ｺｰﾄﾞ,  集計部位ｺｰﾄﾞ,  記号印刷ﾌﾗｸﾞ,  柱種別区分,  柱形状区分, X方向断面寸法m, Y方向断面寸法m,
            /// <summary>
            /// Indices 12-21: 柱頭柱脚ﾌﾗｸﾞ at 12, then three-slot main bar groups of material, diameter
            /// and count. The column-foot bars are at 13-15 and 16-18, and column-head bar 1 is at
            /// 19-21.
            /// </summary>
            柱頭柱脚ﾌﾗｸﾞ, 柱脚主筋1材種ｺｰﾄﾞ, 柱脚主筋1径, 柱脚主筋1本数, 柱脚主筋2材種ｺｰﾄﾞ, 柱脚主筋2径, 柱脚主筋2本数, 柱頭主筋1材種ｺｰﾄﾞ, 柱頭主筋1径, 柱頭主筋1本数,
            /// <summary>
            /// Indices 22-31: column-head bar 2 at 22-24, core bars at 25-27, and the first four
            /// slots of diameter-change set 1, which records lower and upper material and diameter
            /// separately.
            /// </summary>
            柱頭主筋2材種ｺｰﾄﾞ, 柱頭主筋2径, 柱頭主筋2本数, 芯鉄筋材種ｺｰﾄﾞ, 芯鉄筋径, 芯鉄筋本数, 径違い1下材種ｺｰﾄﾞ, 径違い1下径, 径違い1上材種ｺｰﾄﾞ, 径違い1上径,
            /// <summary>
            /// Indices 32-41: the count of diameter-change set 1 at 32, all five slots of set 2 at
            /// 33-37, and reinforcement bar 1 at 38-41, whose length at 41 is IFCREAL.
            /// </summary>
            径違い1本数, 径違い2下材種ｺｰﾄﾞ, 径違い2下径, 径違い2上材種ｺｰﾄﾞ, 径違い2上径, 径違い2本数, 補強筋1区分, 補強筋1材種ｺｰﾄﾞ, 補強筋1径, 補強筋1長さm,
            /// <summary>
            /// Indices 42-50: the count of reinforcement bar 1 at 42, reinforcement bar 2 at 43-47,
            /// and the first three slots of the general perimeter hoop from 48.
            /// </summary>
            補強筋1本数, 補強筋2区分, 補強筋2材種ｺｰﾄﾞ, 補強筋2径, 補強筋2長さm, 補強筋2本数, ﾌｰﾌﾟ筋一般外周材種ｺｰﾄﾞ, ﾌｰﾌﾟ筋一般外周径, ﾌｰﾌﾟ筋一般外周ﾋﾟｯﾁm,
            /// <summary>
            /// Indices 51-55: the remaining general perimeter hoop slots. Counts along X and Y are
            /// stored separately at 52 and 53.
            /// </summary>
            ﾌｰﾌﾟ筋一般外周ﾀｲﾌﾟ区分, ﾌｰﾌﾟ筋一般外周X本数, ﾌｰﾌﾟ筋一般外周Y本数, ﾌｰﾌﾟ筋一般外周長さm, ﾌｰﾌﾟ筋一般外周溶接個所,
            /// <summary>
            /// Indices 56-60: the general core-tie hoop, which has no pitch or type slot of its
            /// own.
            /// </summary>
            ﾌｰﾌﾟ筋一般中子材種ｺｰﾄﾞ, ﾌｰﾌﾟ筋一般中子径, ﾌｰﾌﾟ筋一般中子X本数, ﾌｰﾌﾟ筋一般中子Y本数, ﾌｰﾌﾟ筋一般中子長さm,
            /// <summary>
            /// Indices 61-66: the joint-zone perimeter hoop, with the same eight-slot layout as
            /// 48-55 shifted by 13.
            /// </summary>
            ﾌｰﾌﾟ筋仕口外周材種ｺｰﾄﾞ, ﾌｰﾌﾟ筋仕口外周径, ﾌｰﾌﾟ筋仕口外周ﾋﾟｯﾁm, ﾌｰﾌﾟ筋仕口外周ﾀｲﾌﾟ区分, ﾌｰﾌﾟ筋仕口外周X本数, ﾌｰﾌﾟ筋仕口外周Y本数,
            /// <summary>
            /// Indices 67-73: the end of the joint-zone perimeter hoop and the five-slot joint-zone
            /// core tie at 69 = 56 + 13.
            /// </summary>
            ﾌｰﾌﾟ筋仕口外周長さm, ﾌｰﾌﾟ筋仕口外周溶接個所, ﾌｰﾌﾟ筋仕口中子材種ｺｰﾄﾞ, ﾌｰﾌﾟ筋仕口中子径, ﾌｰﾌﾟ筋仕口中子X本数, ﾌｰﾌﾟ筋仕口中子Y本数, ﾌｰﾌﾟ筋仕口中子長さm,
            /// <summary>
            /// Indices 74-79: ﾀﾞｲﾔﾌｰﾌﾟ筋 in five slots (material, diameter, pitch, type, length) and
            /// the first slot of the spiral sub-hoop at 79.
            /// </summary>
            ﾀﾞｲﾔﾌｰﾌﾟ筋材種ｺｰﾄﾞ, ﾀﾞｲﾔﾌｰﾌﾟ筋径, ﾀﾞｲﾔﾌｰﾌﾟ筋ﾋﾟｯﾁm, ﾀﾞｲﾔﾌｰﾌﾟ筋ﾀｲﾌﾟ区分, ﾀﾞｲﾔﾌｰﾌﾟ筋長さm, ｽﾊﾟｲﾗﾙｻﾌﾞﾌｰﾌﾟ筋材種ｺｰﾄﾞ,
            /// <summary>
            /// Indices 80-86: the spiral sub-hoop ends at 83, following the same five-slot pattern
            /// as 74-78. The restraint bar starts at 84.
            /// </summary>
            ｽﾊﾟｲﾗﾙｻﾌﾞﾌｰﾌﾟ筋径, ｽﾊﾟｲﾗﾙｻﾌﾞﾌｰﾌﾟ筋ﾋﾟｯﾁm, ｽﾊﾟｲﾗﾙｻﾌﾞﾌｰﾌﾟ筋ﾀｲﾌﾟ区分, ｽﾊﾟｲﾗﾙｻﾌﾞﾌｰﾌﾟ筋長さm, 拘束筋材種ｺｰﾄﾞ, 拘束筋径, 拘束筋ﾋﾟｯﾁm,
            /// <summary>
            /// Indices 87-97: the restraint bar length and count at 87-88, then 他筋1 at 89-97.
            /// </summary>
            拘束筋長さm, 拘束筋本数, 他筋1名称, 他筋1材種ｺｰﾄﾞ, 他筋1径, 他筋1長さ式, 他筋1定着長さ式, 他筋1継手長さ式, 他筋1本数, 他筋1ﾋﾟｯﾁ割長さ式, 他筋1ﾋﾟｯﾁm,
            /// <summary>
            /// Indices 98-108: 他筋2 at 98-106 and the first two slots of 他筋3. Block n starts at 89 +
            /// 9 × (n − 1).
            /// </summary>
            他筋2名称, 他筋2材種ｺｰﾄﾞ, 他筋2径, 他筋2長さ式, 他筋2定着長さ式, 他筋2継手長さ式, 他筋2本数, 他筋2ﾋﾟｯﾁ割長さ式, 他筋2ﾋﾟｯﾁm, 他筋3名称, 他筋3材種ｺｰﾄﾞ,
            /// <summary>
            /// Indices 109-119: the remainder of 他筋3, then 他筋4 up to its length expression.
            /// </summary>
            他筋3径, 他筋3長さ式, 他筋3定着長さ式, 他筋3継手長さ式, 他筋3本数, 他筋3ﾋﾟｯﾁ割長さ式, 他筋3ﾋﾟｯﾁm, 他筋4名称, 他筋4材種ｺｰﾄﾞ, 他筋4径, 他筋4長さ式,
            /// <summary>
            /// Indices 120-124: the tail of 他筋4; 124 is the last item.
            /// </summary>
            他筋4定着長さ式, 他筋4継手長さ式, 他筋4本数, 他筋4ﾋﾟｯﾁ割長さ式, 他筋4ﾋﾟｯﾁm,

            /// <summary>
            /// Evaluates to 125, the column item count and row array size.
            /// </summary>
            ArrayCount,
        }
        #endregion

        #region 梁
        /// <summary>
        /// Shared beam rows. A row spreads one beam's data over 146 positional strings, and the
        /// list keeps rows in append order, which is the only order this file defines.
        /// </summary>
        public static List<TEKKIN_BEAMLIST_DATA> TEKKIN_BEAM_LIST = new List<TEKKIN_BEAMLIST_DATA>();
        /// <summary>
        /// One beam row whose array is indexed by TEKKIN_BEAMLIST_NO.
        /// </summary>
        public class TEKKIN_BEAMLIST_DATA
        {
            /// <summary>
            /// 146 slots, 0-145, each null until written.
            /// </summary>
            public string[] BeamTekkinAry = new string[(int)TEKKIN_BEAMLIST_NO.ArrayCount];

            /// <summary>
            /// The constructor is empty because the field initializer above supplies the array.
            /// </summary>
            public TEKKIN_BEAMLIST_DATA()
            {
            }
        }

        /// <summary>
        /// Beam labels, positioned to match TEKKIN_BEAMLIST_NO and BEAMLIST_TYPE.
        /// </summary>
        public class BEAMLIST_NAME
        {
            /// <summary>
            /// The main bar counts follow a fixed order. For each of 外端, 中央 and 内端, the top layers
            /// run 1→3 and the bottom layers 3→1, so 主筋1外端上端1段本数 is 19 and 主筋1外端下端1段本数 is 24, not
            /// 22. Each main bar block spans 20 slots (material, diameter, 18 counts), which puts
            /// 主筋2材種ｺｰﾄﾞ at 17 + 20 = 37.
            /// </summary>
            public static readonly string[] NAME = {
                "部位ｺｰﾄﾞ",										// 00
                "記号",											// 01
                "階SEQ",										// 02
                "ｺﾝｸﾘｰﾄ強度ｺｰﾄﾞ",								// 03
                "ﾊｰﾌPCｺﾝｸﾘｰﾄ強度ｺｰﾄﾞ",							// 04
                "型枠種別ｺｰﾄﾞ",									// 05
                "集計部位ｺｰﾄﾞ",									// 06
                "記号印刷ﾌﾗｸﾞ",									// 07
                "梁種別区分",										// 08
                "梁巾m",											// 09
                "梁成m",											// 10
                "ﾊﾝﾁ長式",										// 11
                "ﾊﾝﾁ巾m",										// 12
                "ﾊﾝﾁ成m",										// 13
                "ﾊﾝﾁ形状区分",									// 14
                "ﾊﾝﾁ片側区分",									// 15
                "ﾄｯﾌﾟｺﾝ厚m",									// 16
                "主筋1材種ｺｰﾄﾞ",									// 17
                "主筋1径",										// 18
                "主筋1外端上端1段本数",							// 19
                "主筋1外端上端2段本数",							// 20
                "主筋1外端上端3段本数",							// 21
                "主筋1外端下端3段本数",							// 22
                "主筋1外端下端2段本数",							// 23
                "主筋1外端下端1段本数",							// 24
                "主筋1中央上端1段本数",							// 25
                "主筋1中央上端2段本数",							// 26
                "主筋1中央上端3段本数",							// 27
                "主筋1中央下端3段本数",							// 28
                "主筋1中央下端2段本数",							// 29
                "主筋1中央下端1段本数",							// 30
                "主筋1内端上端1段本数",							// 31
                "主筋1内端上端2段本数",							// 32
                "主筋1内端上端3段本数",							// 33
                "主筋1内端下端3段本数",							// 34
                "主筋1内端下端2段本数",							// 35
                "主筋1内端下端1段本数",							// 36
                "主筋2材種ｺｰﾄﾞ",									// 37
                "主筋2径",										// 38
                "主筋2外端上端1段本数",							// 39
                "主筋2外端上端2段本数",							// 40
                "主筋2外端上端3段本数",							// 41
                "主筋2外端下端3段本数",							// 42
                "主筋2外端下端2段本数",							// 43
                "主筋2外端下端1段本数",							// 44
                "主筋2中央上端1段本数",							// 45
                "主筋2中央上端2段本数",							// 46
                "主筋2中央上端3段本数",							// 47
                "主筋2中央下端3段本数",							// 48
                "主筋2中央下端2段本数",							// 49
                "主筋2中央下端1段本数",							// 50
                "主筋2内端上端1段本数",							// 51
                "主筋2内端上端2段本数",							// 52
                "主筋2内端上端3段本数",							// 53
                "主筋2内端下端3段本数",							// 54
                "主筋2内端下端2段本数",							// 55
                "主筋2内端下端1段本数",							// 56
                "外端外周ｽﾀｰﾗｯﾌﾟ筋材種ｺｰﾄﾞ",							// 57
                "外端外周ｽﾀｰﾗｯﾌﾟ筋径",							// 58
                "外端外周ｽﾀｰﾗｯﾌﾟ筋形式区分",						// 59
                "外端外周ｽﾀｰﾗｯﾌﾟ筋本数",							// 60
                "外端外周ｽﾀｰﾗｯﾌﾟ筋ﾋﾟｯﾁm",							// 61
                "外端外周ｽﾀｰﾗｯﾌﾟ筋長さm",							// 62
                "外端外周ｽﾀｰﾗｯﾌﾟ筋溶接個所",						// 63
                "中央外周ｽﾀｰﾗｯﾌﾟ筋材種ｺｰﾄﾞ",							// 64
                "中央外周ｽﾀｰﾗｯﾌﾟ筋径",							// 65
                "中央外周ｽﾀｰﾗｯﾌﾟ筋形式区分",						// 66
                "中央外周ｽﾀｰﾗｯﾌﾟ筋本数",							// 67
                "中央外周ｽﾀｰﾗｯﾌﾟ筋ﾋﾟｯﾁm",							// 68
                "中央外周ｽﾀｰﾗｯﾌﾟ筋長さm",							// 69
                "中央外周ｽﾀｰﾗｯﾌﾟ筋溶接個所",						// 70
                "内端外周ｽﾀｰﾗｯﾌﾟ筋材種ｺｰﾄﾞ",							// 71
                "内端外周ｽﾀｰﾗｯﾌﾟ筋径",							// 72
                "内端外周ｽﾀｰﾗｯﾌﾟ筋形式区分",						// 73
                "内端外周ｽﾀｰﾗｯﾌﾟ筋本数",							// 74
                "内端外周ｽﾀｰﾗｯﾌﾟ筋ﾋﾟｯﾁm",							// 75
                "内端外周ｽﾀｰﾗｯﾌﾟ筋長さm",							// 76
                "内端外周ｽﾀｰﾗｯﾌﾟ筋溶接個所",						// 77
                "外端内周ｽﾀｰﾗｯﾌﾟ筋材種ｺｰﾄﾞ",							// 78
                "外端内周ｽﾀｰﾗｯﾌﾟ筋径",							// 79
                "外端内周ｽﾀｰﾗｯﾌﾟ筋長さm",							// 80
                "中央内周ｽﾀｰﾗｯﾌﾟ筋材種ｺｰﾄﾞ",							// 81
                "中央内周ｽﾀｰﾗｯﾌﾟ筋径",							// 82
                "中央内周ｽﾀｰﾗｯﾌﾟ筋長さm",							// 83
                "内端内周ｽﾀｰﾗｯﾌﾟ筋材種ｺｰﾄﾞ",							// 84
                "内端内周ｽﾀｰﾗｯﾌﾟ筋径",							// 85
                "内端内周ｽﾀｰﾗｯﾌﾟ筋長さm",							// 86
                "腹筋1材種ｺｰﾄﾞ",								// 87
                "腹筋1径",										// 88
                "腹筋1本数",									// 89
                "腹筋2材種ｺｰﾄﾞ",								// 90
                "腹筋2径",										// 91
                "腹筋2本数",									// 92
                "巾止筋材種ｺｰﾄﾞ",									// 93
                "巾止筋径",										// 94
                "巾止筋本数",									// 95
                "巾止筋ﾋﾟｯﾁm",									// 96
                "二段受筋材種ｺｰﾄﾞ",								// 97
                "二段受筋径",									// 98
                "二段受筋ﾋﾟｯﾁm",									// 99
                "ｶｯﾄｵﾌ上端長さ式",								// 100
                "ｶｯﾄｵﾌ上端余長長さ式",							// 101
                "ｶｯﾄｵﾌ下端長さ式",								// 102
                "ｶｯﾄｵﾌ下端余長長さ式",							// 103
                "主筋上端定着長さ式",								// 104
                "主筋上端定着余長長さ式",							// 105
                "主筋下端定着長さ式",								// 106
                "主筋下端定着余長長さ式",							// 107
                "腹筋定着長さ式",									// 108
                "腹筋継手長さ式",									// 109
                "他筋1名称",										// 110
                "他筋1材種ｺｰﾄﾞ",									// 111
                "他筋1径",											// 112
                "他筋1長さ式",									// 113
                "他筋1定着長さ式",									// 114
                "他筋1継手長さ式",									// 115
                "他筋1本数",										// 116
                "他筋1ﾋﾟｯﾁ割長さ式",									// 117
                "他筋1ﾋﾟｯﾁm",									// 118
                "他筋2名称",										// 119
                "他筋2材種ｺｰﾄﾞ",									// 120
                "他筋2径",											// 121
                "他筋2長さ式",									// 122
                "他筋2定着長さ式",									// 123
                "他筋2継手長さ式",									// 124
                "他筋2本数",										// 125
                "他筋2ﾋﾟｯﾁ割長さ式",									// 126
                "他筋2ﾋﾟｯﾁm",									// 127
                "他筋3名称",										// 128
                "他筋3材種ｺｰﾄﾞ",									// 129
                "他筋3径",											// 130
                "他筋3長さ式",									// 131
                "他筋3定着長さ式",									// 132
                "他筋3継手長さ式",									// 133
                "他筋3本数",										// 134
                "他筋3ﾋﾟｯﾁ割長さ式",									// 135
                "他筋3ﾋﾟｯﾁm",									// 136
                "他筋4名称",										// 137
                "他筋4材種ｺｰﾄﾞ",									// 138
                "他筋4径",											// 139
                "他筋4長さ式",									// 140
                "他筋4定着長さ式",									// 141
                "他筋4継手長さ式",									// 142
                "他筋4本数",										// 143
                "他筋4ﾋﾟｯﾁ割長さ式",									// 144
                "他筋4ﾋﾟｯﾁm",									// 145
            };
        }

        /// <summary>
        /// 鉄筋リストデータ型
        /// </summary>
        public class BEAMLIST_TYPE
        {
            /// <summary>
            /// 146 type tags. The main bar counts at 19-36 and 39-56 are all IFCINTEGER. The
            /// perimeter stirrup groups at 57-63, 64-70 and 71-77 read TEXT, TEXT, INTEGER,
            /// INTEGER, REAL, REAL, INTEGER, so style division and weld count are integers while
            /// pitch and length are reals.
            /// </summary>
            public static readonly string[] TYPE = {    // コレクトしたデータの型配列
                    "IFCINTEGER", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCBOOLEAN", "IFCINTEGER", "IFCREAL",
                    "IFCREAL", "IFCTEXT", "IFCREAL", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCINTEGER",
                    "IFCINTEGER", "IFCINTEGER", "IFCINTEGER", "IFCINTEGER", "IFCINTEGER", "IFCINTEGER", "IFCINTEGER", "IFCINTEGER", "IFCINTEGER", "IFCINTEGER",
                    "IFCINTEGER", "IFCINTEGER", "IFCINTEGER", "IFCINTEGER", "IFCINTEGER", "IFCINTEGER", "IFCINTEGER", "IFCTEXT", "IFCTEXT", "IFCINTEGER",
                    "IFCINTEGER", "IFCINTEGER", "IFCINTEGER", "IFCINTEGER", "IFCINTEGER", "IFCINTEGER", "IFCINTEGER", "IFCINTEGER", "IFCINTEGER", "IFCINTEGER",
                    "IFCINTEGER", "IFCINTEGER", "IFCINTEGER", "IFCINTEGER", "IFCINTEGER", "IFCINTEGER", "IFCINTEGER", "IFCTEXT", "IFCTEXT", "IFCINTEGER",
                    "IFCINTEGER", "IFCREAL", "IFCREAL", "IFCINTEGER", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCINTEGER", "IFCREAL", "IFCREAL",
                    "IFCINTEGER", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCINTEGER", "IFCREAL", "IFCREAL", "IFCINTEGER", "IFCTEXT", "IFCTEXT",
                    "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCINTEGER",
                    "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCREAL",
                    "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT",
                    "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCREAL", "IFCTEXT",
                    "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCREAL", "IFCTEXT", "IFCTEXT",
                    "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCTEXT",
                    "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCREAL"
            };
        }


        /// <summary>
        /// Beam slot numbers from 0, in the same member order as BEAMLIST_NAME.
        /// </summary>
        public enum TEKKIN_BEAMLIST_NO : int      // IFC用鉄筋リスト項目
        {
            /// <summary>
            /// Indices 0-11: identification 0-8 (梁種別区分 at 8 is IFCINTEGER), width at 9 and depth at
            /// 10 in metres, and the haunch length expression at 11, tagged IFCTEXT.
            /// </summary>
            部位ｺｰﾄﾞ, 記号, 階SEQ, ｺﾝｸﾘｰﾄ強度ｺｰﾄﾞ, ﾊｰﾌPCｺﾝｸﾘｰﾄ強度ｺｰﾄﾞ, 型枠種別ｺｰﾄﾞ, 集計部位ｺｰﾄﾞ, 記号印刷ﾌﾗｸﾞ, 梁種別区分, 梁巾m, 梁成m, ﾊﾝﾁ長式,
            /// <summary>
            /// Indices 12-22: haunch width, depth, shape and one-side division at 12-15,
            /// top-concrete thickness at 16, then main bar 1 material at 17, diameter at 18, and
            /// its outer-end counts from 19.
            /// </summary>
            ﾊﾝﾁ巾m, ﾊﾝﾁ成m, ﾊﾝﾁ形状区分, ﾊﾝﾁ片側区分, ﾄｯﾌﾟｺﾝ厚m, 主筋1材種ｺｰﾄﾞ, 主筋1径, 主筋1外端上端1段本数, 主筋1外端上端2段本数, 主筋1外端上端3段本数, 主筋1外端下端3段本数,
            /// <summary>
            /// Indices 23-30: the last two outer-end bottom counts and all six centre counts of
            /// main bar 1; the bottom layers run 3, 2, 1.
            /// </summary>
            主筋1外端下端2段本数, 主筋1外端下端1段本数, 主筋1中央上端1段本数, 主筋1中央上端2段本数, 主筋1中央上端3段本数, 主筋1中央下端3段本数, 主筋1中央下端2段本数, 主筋1中央下端1段本数,
            /// <summary>
            /// Indices 31-38: the six inner-end counts of main bar 1 at 31-36, then main bar 2
            /// material at 37 and diameter at 38.
            /// </summary>
            主筋1内端上端1段本数, 主筋1内端上端2段本数, 主筋1内端上端3段本数, 主筋1内端下端3段本数, 主筋1内端下端2段本数, 主筋1内端下端1段本数, 主筋2材種ｺｰﾄﾞ, 主筋2径,
            /// <summary>
            /// Indices 39-45: main bar 2 outer-end counts at 39-44 and its first centre count. Each
            /// slot sits 20 above its main bar 1 counterpart.
            /// </summary>
            主筋2外端上端1段本数, 主筋2外端上端2段本数, 主筋2外端上端3段本数, 主筋2外端下端3段本数, 主筋2外端下端2段本数, 主筋2外端下端1段本数, 主筋2中央上端1段本数,
            /// <summary>
            /// Indices 46-52: the remaining centre counts and the first two inner-end counts of
            /// main bar 2.
            /// </summary>
            主筋2中央上端2段本数, 主筋2中央上端3段本数, 主筋2中央下端3段本数, 主筋2中央下端2段本数, 主筋2中央下端1段本数, 主筋2内端上端1段本数, 主筋2内端上端2段本数,
            /// <summary>
            /// Indices 53-59: the last inner-end counts of main bar 2 end at 56, and the outer-end
            /// perimeter stirrup begins at 57.
            /// </summary>
            主筋2内端上端3段本数, 主筋2内端下端3段本数, 主筋2内端下端2段本数, 主筋2内端下端1段本数, 外端外周ｽﾀｰﾗｯﾌﾟ筋材種ｺｰﾄﾞ, 外端外周ｽﾀｰﾗｯﾌﾟ筋径, 外端外周ｽﾀｰﾗｯﾌﾟ筋形式区分,
            /// <summary>
            /// Indices 60-65: the outer-end perimeter stirrup count, pitch, length and weld count
            /// at 60-63. The centre perimeter stirrup starts at 64 = 57 + 7.
            /// </summary>
            外端外周ｽﾀｰﾗｯﾌﾟ筋本数, 外端外周ｽﾀｰﾗｯﾌﾟ筋ﾋﾟｯﾁm, 外端外周ｽﾀｰﾗｯﾌﾟ筋長さm, 外端外周ｽﾀｰﾗｯﾌﾟ筋溶接個所, 中央外周ｽﾀｰﾗｯﾌﾟ筋材種ｺｰﾄﾞ, 中央外周ｽﾀｰﾗｯﾌﾟ筋径,
            /// <summary>
            /// Indices 66-70: the rest of the centre perimeter stirrup, ending in its weld count.
            /// </summary>
            中央外周ｽﾀｰﾗｯﾌﾟ筋形式区分, 中央外周ｽﾀｰﾗｯﾌﾟ筋本数, 中央外周ｽﾀｰﾗｯﾌﾟ筋ﾋﾟｯﾁm, 中央外周ｽﾀｰﾗｯﾌﾟ筋長さm, 中央外周ｽﾀｰﾗｯﾌﾟ筋溶接個所,
            /// <summary>
            /// Indices 71-76: the inner-end perimeter stirrup at 71 = 64 + 7, up to its length.
            /// </summary>
            内端外周ｽﾀｰﾗｯﾌﾟ筋材種ｺｰﾄﾞ, 内端外周ｽﾀｰﾗｯﾌﾟ筋径, 内端外周ｽﾀｰﾗｯﾌﾟ筋形式区分, 内端外周ｽﾀｰﾗｯﾌﾟ筋本数, 内端外周ｽﾀｰﾗｯﾌﾟ筋ﾋﾟｯﾁm, 内端外周ｽﾀｰﾗｯﾌﾟ筋長さm,
            /// <summary>
            /// Indices 77-82: the inner-end weld count, then inner-loop stirrups in three-slot
            /// groups of material, diameter and length: outer end at 78-80, centre from 81.
            /// </summary>
            内端外周ｽﾀｰﾗｯﾌﾟ筋溶接個所, 外端内周ｽﾀｰﾗｯﾌﾟ筋材種ｺｰﾄﾞ, 外端内周ｽﾀｰﾗｯﾌﾟ筋径, 外端内周ｽﾀｰﾗｯﾌﾟ筋長さm, 中央内周ｽﾀｰﾗｯﾌﾟ筋材種ｺｰﾄﾞ, 中央内周ｽﾀｰﾗｯﾌﾟ筋径,
            /// <summary>
            /// Indices 83-91: the centre inner-loop length at 83, the inner-end inner loop at
            /// 84-86, web bar 1 at 87-89, and web bar 2 from 90.
            /// </summary>
            中央内周ｽﾀｰﾗｯﾌﾟ筋長さm, 内端内周ｽﾀｰﾗｯﾌﾟ筋材種ｺｰﾄﾞ, 内端内周ｽﾀｰﾗｯﾌﾟ筋径, 内端内周ｽﾀｰﾗｯﾌﾟ筋長さm, 腹筋1材種ｺｰﾄﾞ, 腹筋1径, 腹筋1本数, 腹筋2材種ｺｰﾄﾞ, 腹筋2径,
            /// <summary>
            /// Indices 92-102: the web bar 2 count, then the tie bar at 93-96. In that tie bar the
            /// count comes before the pitch, the reverse of the foundation layout. The two-tier
            /// support bar follows at 97-99, and the cut-off expressions start at 100.
            /// </summary>
            腹筋2本数, 巾止筋材種ｺｰﾄﾞ, 巾止筋径, 巾止筋本数, 巾止筋ﾋﾟｯﾁm, 二段受筋材種ｺｰﾄﾞ, 二段受筋径, 二段受筋ﾋﾟｯﾁm, ｶｯﾄｵﾌ上端長さ式, ｶｯﾄｵﾌ上端余長長さ式, ｶｯﾄｵﾌ下端長さ式,
            /// <summary>
            /// Indices 103-112: the remaining cut-off and anchorage length expressions at 103-109,
            /// all IFCTEXT, then 他筋1 from 110.
            /// </summary>
            ｶｯﾄｵﾌ下端余長長さ式, 主筋上端定着長さ式, 主筋上端定着余長長さ式, 主筋下端定着長さ式, 主筋下端定着余長長さ式, 腹筋定着長さ式, 腹筋継手長さ式, 他筋1名称, 他筋1材種ｺｰﾄﾞ, 他筋1径, 
            /// <summary>
            /// Indices 113-124: 他筋1 completes at 118 and 他筋2 runs from 119. Block n starts at 110 +
            /// 9 × (n − 1).
            /// </summary>
            他筋1長さ式, 他筋1定着長さ式, 他筋1継手長さ式, 他筋1本数, 他筋1ﾋﾟｯﾁ割長さ式, 他筋1ﾋﾟｯﾁm, 他筋2名称, 他筋2材種ｺｰﾄﾞ, 他筋2径, 他筋2長さ式, 他筋2定着長さ式, 他筋2継手長さ式,
            /// <summary>
            /// Indices 125-136: the end of 他筋2 and all of 他筋3 at 128-136.
            /// </summary>
            他筋2本数, 他筋2ﾋﾟｯﾁ割長さ式, 他筋2ﾋﾟｯﾁm, 他筋3名称, 他筋3材種ｺｰﾄﾞ, 他筋3径, 他筋3長さ式, 他筋3定着長さ式, 他筋3継手長さ式, 他筋3本数, 他筋3ﾋﾟｯﾁ割長さ式, 他筋3ﾋﾟｯﾁm,
            /// <summary>
            /// Indices 137-145: 他筋4, the last items.
            /// </summary>
            他筋4名称, 他筋4材種ｺｰﾄﾞ, 他筋4径, 他筋4長さ式, 他筋4定着長さ式, 他筋4継手長さ式, 他筋4本数, 他筋4ﾋﾟｯﾁ割長さ式, 他筋4ﾋﾟｯﾁm,

            /// <summary>
            /// Evaluates to 146, the beam item count and row array size.
            /// </summary>
            ArrayCount,
        }
        #endregion

        #region 壁
        /// <summary>
        /// Shared wall rows. The initializer creates the list before first access, so reading it is
        /// never null unless a caller assigns null. Nothing in this class guards against two rows
        /// for the same member.
        /// </summary>
        public static List<TEKKIN_WALLLIST_DATA> TEKKIN_WALL_LIST = new List<TEKKIN_WALLLIST_DATA>();

        /// <summary>
        /// One wall row. No explicit constructor is needed because the field initializer creates
        /// the array.
        /// </summary>
        public class TEKKIN_WALLLIST_DATA
        {
            /// <summary>
            /// 141 slots, 0-140, each null until set.
            /// </summary>
            public string[] WallTekkinAry = new string[(int)TEKKIN_WALLLIST_NO.ArrayCount];
        }

        /// <summary>
        /// Wall labels, positioned to match TEKKIN_WALLLIST_NO and WALLLIST_TYPE.
        /// </summary>
        public class WALLLIST_NAME
        {
            /// <summary>
            /// After the identification block, the main bars come in four five-slot groups: outer
            /// vertical at 13, inner vertical at 18, outer horizontal at 23 and inner horizontal at
            /// 28, each running material, diameter, material, diameter, pitch. The corner and
            /// opening bars that follow use three slots of material, diameter and count; for
            /// example, 縦開口1 is at 45-47 and 縦開口2 at 48-50.
            /// </summary>
            public static readonly string[] NAME = {
                "部位ｺｰﾄﾞ",													// 00
                "記号",												// 01
                "階SEQ",											// 02
                "ｺﾝｸﾘｰﾄ強度ｺｰﾄﾞ",									// 03
                "ﾊｰﾌPCｺﾝｸﾘｰﾄ強度ｺｰﾄﾞ",								// 04
                "型枠種別ｺｰﾄﾞ",										// 05
                "集計部位ｺｰﾄﾞ",										// 06
                "記号印刷ﾌﾗｸﾞ",										// 07
                "壁種別区分",										// 08
                "厚m",												// 09
                "ﾊｰﾌPC厚m",											// 10
                "SWT区分",											// 11
                "耐力壁区分",										// 12
                "外側縦主筋材種ｺｰﾄﾞ1",								// 13
                "外側縦主筋径1",									// 14
                "外側縦主筋材種ｺｰﾄﾞ2",								// 15
                "外側縦主筋径2",									// 16
                "外側縦主筋ﾋﾟｯﾁm",									// 17
                "内側縦主筋材種ｺｰﾄﾞ1",								// 18
                "内側縦主筋径1",									// 19
                "内側縦主筋材種ｺｰﾄﾞ2",								// 20
                "内側縦主筋径2",									// 21
                "内側縦主筋ﾋﾟｯﾁm",									// 22
                "外側横主筋材種ｺｰﾄﾞ1",								// 23
                "外側横主筋径1",									// 24
                "外側横主筋材種ｺｰﾄﾞ2",								// 25
                "外側横主筋径2",									// 26
                "外側横主筋ﾋﾟｯﾁm",									// 27
                "内側横主筋材種ｺｰﾄﾞ1",								// 28
                "内側横主筋径1",									// 29
                "内側横主筋材種ｺｰﾄﾞ2",								// 30
                "内側横主筋径2",									// 31
                "内側横主筋ﾋﾟｯﾁm",									// 32
                "巾止筋材種ｺｰﾄﾞ",									// 33
                "巾止筋径",											// 34
                "巾止筋ﾋﾟｯﾁm",									// 35
                "上部ｺｰﾅｰ補強筋材種ｺｰﾄﾞ",							// 36
                "上部ｺｰﾅｰ補強筋径",									// 37
                "上部ｺｰﾅｰ補強筋本数",								// 38
                "下部ｺｰﾅｰ補強筋材種ｺｰﾄﾞ",							// 39
                "下部ｺｰﾅｰ補強筋径",									// 40
                "下部ｺｰﾅｰ補強筋本数",								// 41
                "交差部ｺｰﾅｰ補強筋材種ｺｰﾄﾞ",						// 42
                "交差部ｺｰﾅｰ補強筋径",								// 43
                "交差部ｺｰﾅｰ補強筋本数",								// 44
                "縦開口1補強筋材種ｺｰﾄﾞ",							// 45
                "縦開口1補強筋径",									// 46
                "縦開口1補強筋本数",									// 47
                "縦開口2補強筋材種ｺｰﾄﾞ",							// 48
                "縦開口2補強筋径",									// 49
                "縦開口2補強筋本数",									// 50
                "横開口1補強筋材種ｺｰﾄﾞ",							// 51
                "横開口1補強筋径",									// 52
                "横開口1補強筋本数",									// 53
                "横開口2補強筋材種ｺｰﾄﾞ",							// 54
                "横開口2補強筋径",									// 55
                "横開口2補強筋本数",									// 56
                "斜開口1補強筋材種ｺｰﾄﾞ",							// 57
                "斜開口1補強筋径",									// 58
                "斜開口1補強筋本数",									// 59
                "斜開口2補強筋材種ｺｰﾄﾞ",							// 60
                "斜開口2補強筋径",									// 61
                "斜開口2補強筋本数",									// 62
                "ﾜｲﾔｰﾒｯｼｭｺｰﾄﾞ1",									// 63
                "ﾜｲﾔｰﾒｯｼｭ個所1",									// 64
                "ﾜｲﾔｰﾒｯｼｭｺｰﾄﾞ2",									// 65
                "ﾜｲﾔｰﾒｯｼｭ個所2",									// 66
                "垂直部ｽﾘｯﾄ補強筋材種ｺｰﾄﾞ",							// 67
                "垂直部ｽﾘｯﾄ補強筋径",								// 68
                "垂直部ｽﾘｯﾄ補強筋ﾋﾟｯﾁm",								// 69
                "水平部ｽﾘｯﾄ補強筋材種ｺｰﾄﾞ",							// 70
                "水平部ｽﾘｯﾄ補強筋径",								// 71
                "水平部ｽﾘｯﾄ補強筋ﾋﾟｯﾁm",								// 72
                "縦ｽﾘｯﾄ補強筋材種ｺｰﾄﾞ",								// 73
                "縦ｽﾘｯﾄ補強筋径",									// 74
                "縦ｽﾘｯﾄ補強筋本数",									// 75
                "横ｽﾘｯﾄ補強筋材種ｺｰﾄﾞ",								// 76
                "横ｽﾘｯﾄ補強筋径",									// 77
                "横ｽﾘｯﾄ補強筋本数",									// 78
                "垂直部ｷｬｯﾌﾟ筋材種ｺｰﾄﾞ1",							// 79
                "垂直部ｷｬｯﾌﾟ筋径1",									// 80
                "垂直部ｷｬｯﾌﾟ筋材種ｺｰﾄﾞ2",							// 81
                "垂直部ｷｬｯﾌﾟ筋径2",									// 82
                "垂直部ｷｬｯﾌﾟ筋ﾋﾟｯﾁm",								// 83
                "垂直部ｷｬｯﾌﾟ筋定着長さ式",							// 84
                "水平部ｷｬｯﾌﾟ筋材種ｺｰﾄﾞ1",							// 85
                "水平部ｷｬｯﾌﾟ筋径1",									// 86
                "水平部ｷｬｯﾌﾟ筋材種ｺｰﾄﾞ2",							// 87
                "水平部ｷｬｯﾌﾟ筋径2",									// 88
                "水平部ｷｬｯﾌﾟ筋ﾋﾟｯﾁm",								// 89
                "外側上下端部筋区分",								// 90
                "外側上下端部筋材種ｺｰﾄﾞ",							// 91
                "外側上下端部筋径",									// 92
                "外側上下端部筋ﾋﾟｯﾁm",								// 93
                "外側上下端部筋長さm",								// 94
                "内側上下端部筋区分",								// 95
                "内側上下端部筋材種ｺｰﾄﾞ",							// 96
                "内側上下端部筋径",									// 97
                "内側上下端部筋ﾋﾟｯﾁm",								// 98
                "内側上下端部筋長さm",								// 99
                "縦主筋上定着長さ式",								// 100
                "縦主筋上定着長さm",								// 101
                "縦主筋下定着長さ式",								// 102
                "縦主筋下定着長さm",								// 103
                "縦主筋下定着梁成加算ﾌﾗｸﾞ",							// 104
                "他筋1名称",												// 105
                "他筋1材種ｺｰﾄﾞ",											// 106
                "他筋1径",													// 107
                "他筋1長さ式",											// 108
                "他筋1定着長さ式",											// 109
                "他筋1継手長さ式",											// 110
                "他筋1本数",												// 111
                "他筋1ﾋﾟｯﾁ割長さ式",											// 112
                "他筋1ﾋﾟｯﾁm",											// 113
                "他筋2名称",												// 114
                "他筋2材種ｺｰﾄﾞ",											// 115
                "他筋2径",													// 116
                "他筋2長さ式",											// 117
                "他筋2定着長さ式",											// 118
                "他筋2継手長さ式",											// 119
                "他筋2本数",												// 120
                "他筋2ﾋﾟｯﾁ割長さ式",											// 121
                "他筋2ﾋﾟｯﾁm",											// 122
                "他筋3名称",												// 123
                "他筋3材種ｺｰﾄﾞ",											// 124
                "他筋3径",													// 125
                "他筋3長さ式",											// 126
                "他筋3定着長さ式",											// 127
                "他筋3継手長さ式",											// 128
                "他筋3本数",												// 129
                "他筋3ﾋﾟｯﾁ割長さ式",											// 130
                "他筋3ﾋﾟｯﾁm",											// 131
                "他筋4名称",												// 132
                "他筋4材種ｺｰﾄﾞ",											// 133
                "他筋4径",													// 134
                "他筋4長さ式",											// 135
                "他筋4定着長さ式",											// 136
                "他筋4継手長さ式",											// 137
                "他筋4本数",												// 138
                "他筋4ﾋﾟｯﾁ割長さ式",											// 139
                "他筋4ﾋﾟｯﾁm",											// 140

            };
        }

        /// <summary>
        /// 鉄筋リストデータ型
        /// </summary>
        public class WALLLIST_TYPE
        {
            /// <summary>
            /// 141 type tags. IFCBOOLEAN appears only at 7 記号印刷ﾌﾗｸﾞ and 104 縦主筋下定着梁成加算ﾌﾗｸﾞ. The
            /// wire-mesh slots 63-66 alternate a TEXT code with an INTEGER location, and each main
            /// bar group ends in an IFCREAL pitch at 17, 22, 27 and 32.
            /// </summary>
            public static readonly string[] TYPE = {    // コレクトしたデータの型配列
                    "IFCINTEGER", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCBOOLEAN", "IFCINTEGER", "IFCREAL",
                    "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCREAL", "IFCTEXT", "IFCTEXT",
                    "IFCTEXT", "IFCTEXT", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCREAL", "IFCTEXT", "IFCTEXT",
                    "IFCTEXT", "IFCTEXT", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT",
                    "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCTEXT",
                    "IFCINTEGER", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCTEXT", "IFCINTEGER",
                    "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCTEXT", "IFCREAL",
                    "IFCTEXT", "IFCTEXT", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT",
                    "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCREAL",
                    "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCREAL", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCREAL", "IFCREAL",
                    "IFCTEXT", "IFCREAL", "IFCTEXT", "IFCREAL", "IFCBOOLEAN", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT",
                    "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT",
                    "IFCINTEGER", "IFCTEXT", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCINTEGER",
                    "IFCTEXT", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT",
                    "IFCREAL"
            };
        }

        /// <summary>
        /// Wall slot numbers in declaration order. Each of the last four lines before ArrayCount
        /// holds exactly one nine-slot 他筋 block.
        /// </summary>
        public enum TEKKIN_WALLLIST_NO : int    // IFC用鉄筋リスト項目
        {
            /// <summary>
            /// Indices 0-11: identification 0-8 (壁種別区分 at 8 is IFCINTEGER), thickness at 9, half-PC
            /// thickness at 10 and SWT区分 at 11.
            /// </summary>
            部位ｺｰﾄﾞ, 記号, 階SEQ, ｺﾝｸﾘｰﾄ強度ｺｰﾄﾞ, ﾊｰﾌPCｺﾝｸﾘｰﾄ強度ｺｰﾄﾞ, 型枠種別ｺｰﾄﾞ, 集計部位ｺｰﾄﾞ, 記号印刷ﾌﾗｸﾞ, 壁種別区分, 厚m, ﾊｰﾌPC厚m, SWT区分,
            /// <summary>
            /// Indices 12-21: 耐力壁区分 at 12, outer vertical main bars at 13-17, and the first four
            /// inner vertical slots at 18-21.
            /// </summary>
            耐力壁区分, 外側縦主筋材種ｺｰﾄﾞ1, 外側縦主筋径1, 外側縦主筋材種ｺｰﾄﾞ2, 外側縦主筋径2, 外側縦主筋ﾋﾟｯﾁm, 内側縦主筋材種ｺｰﾄﾞ1, 内側縦主筋径1, 内側縦主筋材種ｺｰﾄﾞ2, 内側縦主筋径2,
            /// <summary>
            /// Indices 22-30: the inner vertical pitch at 22, outer horizontal bars at 23-27, and
            /// the first three inner horizontal slots at 28-30.
            /// </summary>
            内側縦主筋ﾋﾟｯﾁm, 外側横主筋材種ｺｰﾄﾞ1, 外側横主筋径1, 外側横主筋材種ｺｰﾄﾞ2, 外側横主筋径2, 外側横主筋ﾋﾟｯﾁm, 内側横主筋材種ｺｰﾄﾞ1, 内側横主筋径1, 内側横主筋材種ｺｰﾄﾞ2,
            /// <summary>
            /// Indices 31-39: the end of the inner horizontal bars, the tie bar at 33-35 (material,
            /// diameter, pitch, no count), upper corner bars at 36-38, and the lower corner
            /// material at 39.
            /// </summary>
            内側横主筋径2, 内側横主筋ﾋﾟｯﾁm, 巾止筋材種ｺｰﾄﾞ, 巾止筋径, 巾止筋ﾋﾟｯﾁm, 上部ｺｰﾅｰ補強筋材種ｺｰﾄﾞ, 上部ｺｰﾅｰ補強筋径, 上部ｺｰﾅｰ補強筋本数, 下部ｺｰﾅｰ補強筋材種ｺｰﾄﾞ,
            /// <summary>
            /// Indices 40-46: the lower and crossing corner bars end at 44, and vertical opening
            /// bar 1 begins at 45.
            /// </summary>
            下部ｺｰﾅｰ補強筋径, 下部ｺｰﾅｰ補強筋本数, 交差部ｺｰﾅｰ補強筋材種ｺｰﾄﾞ, 交差部ｺｰﾅｰ補強筋径, 交差部ｺｰﾅｰ補強筋本数, 縦開口1補強筋材種ｺｰﾄﾞ, 縦開口1補強筋径,
            /// <summary>
            /// Indices 47-54: opening bars in three-slot groups, with vertical 2 at 48, horizontal
            /// 1 at 51 and horizontal 2 at 54.
            /// </summary>
            縦開口1補強筋本数, 縦開口2補強筋材種ｺｰﾄﾞ, 縦開口2補強筋径, 縦開口2補強筋本数, 横開口1補強筋材種ｺｰﾄﾞ, 横開口1補強筋径, 横開口1補強筋本数, 横開口2補強筋材種ｺｰﾄﾞ,
            /// <summary>
            /// Indices 55-62: horizontal opening 2 completes at 56; diagonal openings 1 and 2 start
            /// at 57 and 60.
            /// </summary>
            横開口2補強筋径, 横開口2補強筋本数, 斜開口1補強筋材種ｺｰﾄﾞ, 斜開口1補強筋径, 斜開口1補強筋本数, 斜開口2補強筋材種ｺｰﾄﾞ, 斜開口2補強筋径, 斜開口2補強筋本数,
            /// <summary>
            /// Indices 63-69: two wire-mesh code and location pairs, then the 垂直部ｽﾘｯﾄ bar as
            /// material, diameter and pitch.
            /// </summary>
            ﾜｲﾔｰﾒｯｼｭｺｰﾄﾞ1, ﾜｲﾔｰﾒｯｼｭ個所1, ﾜｲﾔｰﾒｯｼｭｺｰﾄﾞ2, ﾜｲﾔｰﾒｯｼｭ個所2, 垂直部ｽﾘｯﾄ補強筋材種ｺｰﾄﾞ, 垂直部ｽﾘｯﾄ補強筋径, 垂直部ｽﾘｯﾄ補強筋ﾋﾟｯﾁm,
            /// <summary>
            /// Indices 70-76: 水平部ｽﾘｯﾄ at 70-72 ends in a pitch, while 縦ｽﾘｯﾄ at 73-75 ends in a
            /// count. 横ｽﾘｯﾄ begins at 76.
            /// </summary>
            水平部ｽﾘｯﾄ補強筋材種ｺｰﾄﾞ, 水平部ｽﾘｯﾄ補強筋径, 水平部ｽﾘｯﾄ補強筋ﾋﾟｯﾁm, 縦ｽﾘｯﾄ補強筋材種ｺｰﾄﾞ, 縦ｽﾘｯﾄ補強筋径, 縦ｽﾘｯﾄ補強筋本数, 横ｽﾘｯﾄ補強筋材種ｺｰﾄﾞ,
            /// <summary>
            /// Indices 77-83: the 横ｽﾘｯﾄ diameter and count, then the vertical cap bars in five
            /// slots at 79-83.
            /// </summary>
            横ｽﾘｯﾄ補強筋径, 横ｽﾘｯﾄ補強筋本数, 垂直部ｷｬｯﾌﾟ筋材種ｺｰﾄﾞ1, 垂直部ｷｬｯﾌﾟ筋径1, 垂直部ｷｬｯﾌﾟ筋材種ｺｰﾄﾞ2, 垂直部ｷｬｯﾌﾟ筋径2, 垂直部ｷｬｯﾌﾟ筋ﾋﾟｯﾁm,
            /// <summary>
            /// Indices 84-90: the cap-bar anchorage expression at 84, horizontal cap bars at 85-89,
            /// and the outer top/bottom edge bar division at 90.
            /// </summary>
            垂直部ｷｬｯﾌﾟ筋定着長さ式, 水平部ｷｬｯﾌﾟ筋材種ｺｰﾄﾞ1, 水平部ｷｬｯﾌﾟ筋径1, 水平部ｷｬｯﾌﾟ筋材種ｺｰﾄﾞ2, 水平部ｷｬｯﾌﾟ筋径2, 水平部ｷｬｯﾌﾟ筋ﾋﾟｯﾁm, 外側上下端部筋区分,
            /// <summary>
            /// Indices 91-98: the outer edge bars at 91-94 (material, diameter, pitch, length), the
            /// inner edge bar division at 95, and its first three slots.
            /// </summary>
            外側上下端部筋材種ｺｰﾄﾞ, 外側上下端部筋径, 外側上下端部筋ﾋﾟｯﾁm, 外側上下端部筋長さm, 内側上下端部筋区分, 内側上下端部筋材種ｺｰﾄﾞ, 内側上下端部筋径, 内側上下端部筋ﾋﾟｯﾁm,
            /// <summary>
            /// Indices 99-104: the inner edge length, the two anchorage expression and metre pairs
            /// at 100/101 and 102/103, and the IFCBOOLEAN flag at 104.
            /// </summary>
            内側上下端部筋長さm, 縦主筋上定着長さ式, 縦主筋上定着長さm, 縦主筋下定着長さ式, 縦主筋下定着長さm, 縦主筋下定着梁成加算ﾌﾗｸﾞ,
            /// <summary>
            /// Indices 105-113: 他筋1. Block n starts at 105 + 9 × (n − 1).
            /// </summary>
            他筋1名称, 他筋1材種ｺｰﾄﾞ, 他筋1径, 他筋1長さ式, 他筋1定着長さ式, 他筋1継手長さ式, 他筋1本数, 他筋1ﾋﾟｯﾁ割長さ式, 他筋1ﾋﾟｯﾁm,
            /// <summary>
            /// Indices 114-122: 他筋2, with its count at 120 and pitch at 122.
            /// </summary>
            他筋2名称, 他筋2材種ｺｰﾄﾞ, 他筋2径, 他筋2長さ式, 他筋2定着長さ式, 他筋2継手長さ式, 他筋2本数, 他筋2ﾋﾟｯﾁ割長さ式, 他筋2ﾋﾟｯﾁm,
            /// <summary>
            /// Indices 123-131: 他筋3, with its count at 129 and pitch at 131.
            /// </summary>
            他筋3名称, 他筋3材種ｺｰﾄﾞ, 他筋3径, 他筋3長さ式, 他筋3定着長さ式, 他筋3継手長さ式, 他筋3本数, 他筋3ﾋﾟｯﾁ割長さ式, 他筋3ﾋﾟｯﾁm,
            /// <summary>
            /// Indices 132-140: 他筋4, the last items.
            /// </summary>
            他筋4名称, 他筋4材種ｺｰﾄﾞ, 他筋4径, 他筋4長さ式, 他筋4定着長さ式, 他筋4継手長さ式, 他筋4本数, 他筋4ﾋﾟｯﾁ割長さ式, 他筋4ﾋﾟｯﾁm,
            /// <summary>
            /// Evaluates to 141, the wall item count and row array size.
            /// </summary>
            ArrayCount,
        }
        #endregion

        #region 腰壁
        /// <summary>
        /// Shared rows for the 腰壁 kind, subject to the same lifetime as the other lists: empty at
        /// first use and never cleared here.
        /// </summary>
        public static List<TEKKIN_UWALLLIST_DATA> TEKKIN_UWALL_LIST = new List<TEKKIN_UWALLLIST_DATA>();

        /// <summary>
        /// One row of this kind, indexed by TEKKIN_UWALLLIST_NO.
        /// </summary>
        public class TEKKIN_UWALLLIST_DATA
        {
            /// <summary>
            /// 111 slots, 0-110, each null until set.
            /// </summary>
            public string[] UWallTekkinAry = new string[(int)TEKKIN_UWALLLIST_NO.ArrayCount];
        }

        /// <summary>
        /// Labels aligned by position with TEKKIN_UWALLLIST_NO and UWALLLIST_TYPE.
        /// </summary>
        public class UWALLLIST_NAME
        {
            /// <summary>
            /// This layout has no ﾊｰﾌPC item, so 型枠種別ｺｰﾄﾞ is 4 and 記号印刷ﾌﾗｸﾞ is 6. The main bars are
            /// split by face and zone into eight five-slot groups. The vertical groups start at 14
            /// (outer end), 19 (outer centre), 24 (inner end) and 29 (inner centre), and the
            /// horizontal groups at 34, 39, 44 and 49, a step of 5 each.
            /// </summary>
            public static readonly string[] NAME = {
                "部位ｺｰﾄﾞ",													// 00
                "記号",												// 01
                "階SEQ",											// 02
                "ｺﾝｸﾘｰﾄ強度ｺｰﾄﾞ",									// 03
                "型枠種別ｺｰﾄﾞ",										// 04
                "集計部位ｺｰﾄﾞ",										// 05
                "記号印刷ﾌﾗｸﾞ",										// 06
                "厚m",												// 07
                "外側L",											// 08
                "外側H",											// 09
                "外側ｱﾝｶｰ区分",										// 10
                "内側L",											// 11
                "内側H",											// 12
                "内側ｱﾝｶｰ区分",										// 13
                "外側端部縦主筋材種ｺｰﾄﾞ1",							// 14
                "外側端部縦主筋径1",								// 15
                "外側端部縦主筋材種ｺｰﾄﾞ2",							// 16
                "外側端部縦主筋径2",								// 17
                "外側端部縦主筋ﾋﾟｯﾁm",								// 18
                "外側中央縦主筋材種ｺｰﾄﾞ1",							// 19
                "外側中央縦主筋径1",								// 20
                "外側中央縦主筋材種ｺｰﾄﾞ2",							// 21
                "外側中央縦主筋径2",								// 22
                "外側中央縦主筋ﾋﾟｯﾁm",								// 23
                "内側端部縦主筋材種ｺｰﾄﾞ1",							// 24
                "内側端部縦主筋径1",								// 25
                "内側端部縦主筋材種ｺｰﾄﾞ2",							// 26
                "内側端部縦主筋径2",								// 27
                "内側端部縦主筋ﾋﾟｯﾁm",								// 28
                "内側中央縦主筋材種ｺｰﾄﾞ1",							// 29
                "内側中央縦主筋径1",								// 30
                "内側中央縦主筋材種ｺｰﾄﾞ2",							// 31
                "内側中央縦主筋径2",								// 32
                "内側中央縦主筋ﾋﾟｯﾁm",								// 33
                "外側端部横主筋材種ｺｰﾄﾞ1",							// 34
                "外側端部横主筋径1",								// 35
                "外側端部横主筋材種ｺｰﾄﾞ2",							// 36
                "外側端部横主筋径2",								// 37
                "外側端部横主筋ﾋﾟｯﾁm",								// 38
                "外側中央横主筋材種ｺｰﾄﾞ1",							// 39
                "外側中央横主筋径1",								// 40
                "外側中央横主筋材種ｺｰﾄﾞ2",							// 41
                "外側中央横主筋径2",								// 42
                "外側中央横主筋ﾋﾟｯﾁm",								// 43
                "内側端部横主筋材種ｺｰﾄﾞ1",							// 44
                "内側端部横主筋径1",								// 45
                "内側端部横主筋材種ｺｰﾄﾞ2",							// 46
                "内側端部横主筋径2",								// 47
                "内側端部横主筋ﾋﾟｯﾁm",								// 48
                "内側中央横主筋材種ｺｰﾄﾞ1",							// 49
                "内側中央横主筋径1",								// 50
                "内側中央横主筋材種ｺｰﾄﾞ2",							// 51
                "内側中央横主筋径2",								// 52
                "内側中央横主筋ﾋﾟｯﾁm",								// 53
                "外側端部筋区分",									// 54
                "外側端部端部筋材種ｺｰﾄﾞ",							// 55
                "外側端部端部筋径",									// 56
                "外側端部端部筋ﾋﾟｯﾁm",								// 57
                "外側端部端部筋長さm",								// 58
                "外側中央端部筋材種ｺｰﾄﾞ",							// 59
                "外側中央端部筋径",									// 60
                "外側中央端部筋ﾋﾟｯﾁm",								// 61
                "外側中央端部筋長さm",								// 62
                "内側端部筋区分",									// 63
                "内側端部端部筋材種ｺｰﾄﾞ",							// 64
                "内側端部端部筋径",									// 65
                "内側端部端部筋ﾋﾟｯﾁm",								// 66
                "内側端部端部筋長さm",								// 67
                "内側中央端部筋材種ｺｰﾄﾞ",							// 68
                "内側中央端部筋径",									// 69
                "内側中央端部筋ﾋﾟｯﾁm",								// 70
                "内側中央端部筋長さm",								// 71
                "巾止筋材種ｺｰﾄﾞ",								// 72
                "巾止筋径",										// 73
                "巾止筋ﾋﾟｯﾁm",									// 74
                "他筋1名称",												// 75
                "他筋1材種ｺｰﾄﾞ",											// 76
                "他筋1径",													// 77
                "他筋1長さ式",											// 78
                "他筋1定着長さ式",											// 79
                "他筋1継手長さ式",											// 80
                "他筋1本数",												// 81
                "他筋1ﾋﾟｯﾁ割長さ式",											// 82
                "他筋1ﾋﾟｯﾁm",											// 83
                "他筋2名称",												// 84
                "他筋2材種ｺｰﾄﾞ",											// 85
                "他筋2径",													// 86
                "他筋2長さ式",											// 87
                "他筋2定着長さ式",											// 88
                "他筋2継手長さ式",											// 89
                "他筋2本数",												// 90
                "他筋2ﾋﾟｯﾁ割長さ式",											// 91
                "他筋2ﾋﾟｯﾁm",											// 92
                "他筋3名称",												// 93
                "他筋3材種ｺｰﾄﾞ",											// 94
                "他筋3径",													// 95
                "他筋3長さ式",											// 96
                "他筋3定着長さ式",											// 97
                "他筋3継手長さ式",											// 98
                "他筋3本数",												// 99
                "他筋3ﾋﾟｯﾁ割長さ式",											// 100
                "他筋3ﾋﾟｯﾁm",											// 101
                "他筋4名称",												// 102
                "他筋4材種ｺｰﾄﾞ",											// 103
                "他筋4径",													// 104
                "他筋4長さ式",											// 105
                "他筋4定着長さ式",											// 106
                "他筋4継手長さ式",											// 107
                "他筋4本数",												// 108
                "他筋4ﾋﾟｯﾁ割長さ式",											// 109
                "他筋4ﾋﾟｯﾁm",											// 110

            };
        }

        /// <summary>
        /// 鉄筋リストデータ型
        /// </summary>
        public class UWALLLIST_TYPE
        {
            /// <summary>
            /// 111 type tags. The L and H items at 8, 9, 11 and 12 are IFCINTEGER, while the
            /// thickness at 7 is IFCREAL. The only IFCBOOLEAN is 記号印刷ﾌﾗｸﾞ at 6.
            /// </summary>
            public static readonly string[] TYPE = {    // コレクトしたデータの型配列
                    "IFCINTEGER", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCBOOLEAN", "IFCREAL", "IFCINTEGER", "IFCINTEGER",
                    "IFCTEXT", "IFCINTEGER", "IFCINTEGER", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCREAL", "IFCTEXT",
                    "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCREAL", "IFCTEXT",
                    "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCREAL", "IFCTEXT",
                    "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCREAL", "IFCTEXT",
                    "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCREAL", "IFCREAL", "IFCTEXT",
                    "IFCTEXT", "IFCREAL", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCREAL", "IFCREAL", "IFCTEXT", "IFCTEXT",
                    "IFCREAL", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT",
                    "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT",
                    "IFCINTEGER", "IFCTEXT", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCINTEGER",
                    "IFCTEXT", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT",
                    "IFCREAL"
            };
        }

        /// <summary>
        /// Slot numbers for this kind; the members before ArrayCount number 111.
        /// </summary>
        public enum TEKKIN_UWALLLIST_NO : int    // IFC用鉄筋リスト項目
        {
            /// <summary>
            /// Indices 0-9: identification 0-6, thickness at 7, and the outer L and H at 8-9.
            /// </summary>
            部位ｺｰﾄﾞ, 記号, 階SEQ, ｺﾝｸﾘｰﾄ強度ｺｰﾄﾞ, 型枠種別ｺｰﾄﾞ, 集計部位ｺｰﾄﾞ, 記号印刷ﾌﾗｸﾞ, 厚m, 外側L, 外側H,
            /// <summary>
            /// Indices 10-19: the outer anchor division at 10, the inner L, H and anchor at 11-13,
            /// the outer-end vertical bars at 14-18, and the start of the outer-centre vertical
            /// bars at 19.
            /// </summary>
            外側ｱﾝｶｰ区分, 内側L, 内側H, 内側ｱﾝｶｰ区分, 外側端部縦主筋材種ｺｰﾄﾞ1, 外側端部縦主筋径1, 外側端部縦主筋材種ｺｰﾄﾞ2, 外側端部縦主筋径2, 外側端部縦主筋ﾋﾟｯﾁm, 外側中央縦主筋材種ｺｰﾄﾞ1,
            /// <summary>
            /// Indices 20-27: the outer-centre vertical bars end at 23, and the inner-end vertical
            /// bars begin at 24.
            /// </summary>
            外側中央縦主筋径1, 外側中央縦主筋材種ｺｰﾄﾞ2, 外側中央縦主筋径2, 外側中央縦主筋ﾋﾟｯﾁm, 内側端部縦主筋材種ｺｰﾄﾞ1, 内側端部縦主筋径1, 内側端部縦主筋材種ｺｰﾄﾞ2, 内側端部縦主筋径2,
            /// <summary>
            /// Indices 28-34: the inner-end pitch at 28, inner-centre vertical bars at 29-33, and
            /// the start of the outer-end horizontal bars at 34.
            /// </summary>
            内側端部縦主筋ﾋﾟｯﾁm, 内側中央縦主筋材種ｺｰﾄﾞ1, 内側中央縦主筋径1, 内側中央縦主筋材種ｺｰﾄﾞ2, 内側中央縦主筋径2, 内側中央縦主筋ﾋﾟｯﾁm, 外側端部横主筋材種ｺｰﾄﾞ1,
            /// <summary>
            /// Indices 35-41: the outer-end horizontal bars run to 38, and the outer-centre
            /// horizontal bars start at 39.
            /// </summary>
            外側端部横主筋径1, 外側端部横主筋材種ｺｰﾄﾞ2, 外側端部横主筋径2, 外側端部横主筋ﾋﾟｯﾁm, 外側中央横主筋材種ｺｰﾄﾞ1, 外側中央横主筋径1, 外側中央横主筋材種ｺｰﾄﾞ2,
            /// <summary>
            /// Indices 42-48: the outer-centre horizontal bars end at 43; the inner-end horizontal
            /// bars fill 44-48.
            /// </summary>
            外側中央横主筋径2, 外側中央横主筋ﾋﾟｯﾁm, 内側端部横主筋材種ｺｰﾄﾞ1, 内側端部横主筋径1, 内側端部横主筋材種ｺｰﾄﾞ2, 内側端部横主筋径2, 内側端部横主筋ﾋﾟｯﾁm,
            /// <summary>
            /// Indices 49-56: inner-centre horizontal bars at 49-53, the outer edge bar division at
            /// 54, and the outer-end edge bar from 55.
            /// </summary>
            内側中央横主筋材種ｺｰﾄﾞ1, 内側中央横主筋径1, 内側中央横主筋材種ｺｰﾄﾞ2, 内側中央横主筋径2, 内側中央横主筋ﾋﾟｯﾁm, 外側端部筋区分, 外側端部端部筋材種ｺｰﾄﾞ, 外側端部端部筋径,
            /// <summary>
            /// Indices 57-63: the outer-end edge bar pitch and length, the outer-centre edge bar at
            /// 59-62 (material, diameter, pitch, length), and the inner edge bar division at 63.
            /// Each face takes nine slots for edge bars: 54-62 outer and 63-71 inner.
            /// </summary>
            外側端部端部筋ﾋﾟｯﾁm, 外側端部端部筋長さm, 外側中央端部筋材種ｺｰﾄﾞ, 外側中央端部筋径, 外側中央端部筋ﾋﾟｯﾁm, 外側中央端部筋長さm, 内側端部筋区分,
            /// <summary>
            /// Indices 64-71: the inner-end and inner-centre edge bars, four slots each.
            /// </summary>
            内側端部端部筋材種ｺｰﾄﾞ, 内側端部端部筋径, 内側端部端部筋ﾋﾟｯﾁm, 内側端部端部筋長さm, 内側中央端部筋材種ｺｰﾄﾞ, 内側中央端部筋径, 内側中央端部筋ﾋﾟｯﾁm, 内側中央端部筋長さm,
            /// <summary>
            /// Indices 72-83: the tie bar at 72-74, then 他筋1 from 75. Block n starts at 75 + 9 × (n
            /// − 1).
            /// </summary>
            巾止筋材種ｺｰﾄﾞ, 巾止筋径, 巾止筋ﾋﾟｯﾁm, 他筋1名称, 他筋1材種ｺｰﾄﾞ, 他筋1径, 他筋1長さ式, 他筋1定着長さ式, 他筋1継手長さ式, 他筋1本数, 他筋1ﾋﾟｯﾁ割長さ式, 他筋1ﾋﾟｯﾁm,
            /// <summary>
            /// Indices 84-95: 他筋2 and the first three slots of 他筋3.
            /// </summary>
            他筋2名称, 他筋2材種ｺｰﾄﾞ, 他筋2径, 他筋2長さ式, 他筋2定着長さ式, 他筋2継手長さ式, 他筋2本数, 他筋2ﾋﾟｯﾁ割長さ式, 他筋2ﾋﾟｯﾁm, 他筋3名称, 他筋3材種ｺｰﾄﾞ, 他筋3径,
            /// <summary>
            /// Indices 96-106: the rest of 他筋3, then 他筋4 through its anchorage expression.
            /// </summary>
            他筋3長さ式, 他筋3定着長さ式, 他筋3継手長さ式, 他筋3本数, 他筋3ﾋﾟｯﾁ割長さ式, 他筋3ﾋﾟｯﾁm, 他筋4名称, 他筋4材種ｺｰﾄﾞ, 他筋4径, 他筋4長さ式, 他筋4定着長さ式,
            /// <summary>
            /// Indices 107-110: the end of 他筋4.
            /// </summary>
            他筋4継手長さ式, 他筋4本数, 他筋4ﾋﾟｯﾁ割長さ式, 他筋4ﾋﾟｯﾁm,
            /// <summary>
            /// Evaluates to 111, the item count and row array size for this kind.
            /// </summary>
            ArrayCount,
        }
        #endregion

        #region 袖壁・腰壁
        /// <summary>
        /// Shared rows for the kind in the region labelled 袖壁・腰壁.
        /// </summary>
        public static List<TEKKIN_PARAPETLIST_DATA> TEKKIN_PARAPET_LIST = new List<TEKKIN_PARAPETLIST_DATA>();
        /// <summary>
        /// One row of this kind, indexed by TEKKIN_PARAPETLIST_NO.
        /// </summary>
        public class TEKKIN_PARAPETLIST_DATA
        {
            /// <summary>
            /// 103 slots, 0-102, each null until set.
            /// </summary>
            public string[] ParapetTekkinAry = new string[(int)TEKKIN_PARAPETLIST_NO.ArrayCount];
        }

        /// <summary>
        /// Labels aligned by position with TEKKIN_PARAPETLIST_NO and PARAPETLIST_TYPE.
        /// </summary>
        public class PARAPETLIST_NAME
        {
            /// <summary>
            /// The vertical bars use five-slot groups, outer at 16 and inner at 21. The horizontal
            /// bars are counted rather than spaced: 横主筋, 上部横補強筋, 下部横補強筋, ｱｺﾞ部横主筋 and ｺｰﾅｰ補強筋 each
            /// come as a pair of three-slot groups of material, diameter and count, such as 26-28
            /// and 29-31.
            /// </summary>
            public static readonly string[] NAME = {
                "部位ｺｰﾄﾞ",												// 00
                "記号",											// 01
                "階SEQ",										// 02
                "ｺﾝｸﾘｰﾄ強度ｺｰﾄﾞ",										// 03
                "型枠種別ｺｰﾄﾞ",										// 04
                "集計部位ｺｰﾄﾞ",										// 05
                "記号印刷ﾌﾗｸﾞ",										// 06
                "形状区分",										// 07
                "厚m",												// 08
                "高さm",											// 09
                "ｱｺﾞ部巾1m",										// 10
                "ｱｺﾞ部高さ1m",									// 11
                "ｱｺﾞ部巾2m",										// 12
                "ｱｺﾞ部高さ2m",									// 13
                "SWT区分",											// 14
                "縦主筋指示区分",									// 15
                "外側縦主筋材種ｺｰﾄﾞ1",								// 16
                "外側縦主筋径1",									// 17
                "外側縦主筋材種ｺｰﾄﾞ2",								// 18
                "外側縦主筋径2",									// 19
                "外側縦主筋ﾋﾟｯﾁm",									// 20
                "内側縦主筋材種ｺｰﾄﾞ1",								// 21
                "内側縦主筋径1",									// 22
                "内側縦主筋材種ｺｰﾄﾞ2",								// 23
                "内側縦主筋径2",									// 24
                "内側縦主筋ﾋﾟｯﾁm",									// 25
                "横主筋1材種ｺｰﾄﾞ",								// 26
                "横主筋1径",										// 27
                "横主筋1本数",									// 28
                "横主筋2材種ｺｰﾄﾞ",								// 29
                "横主筋2径",										// 30
                "横主筋2本数",									// 31
                "上部横補強筋1材種ｺｰﾄﾞ",							// 32
                "上部横補強筋1径",									// 33
                "上部横補強筋1本数",									// 34
                "上部横補強筋2材種ｺｰﾄﾞ",							// 35
                "上部横補強筋2径",									// 36
                "上部横補強筋2本数",									// 37
                "下部横補強筋1材種ｺｰﾄﾞ",							// 38
                "下部横補強筋1径",									// 39
                "下部横補強筋1本数",									// 40
                "下部横補強筋2材種ｺｰﾄﾞ",							// 41
                "下部横補強筋2径",									// 42
                "下部横補強筋2本数",									// 43
                "ｱｺﾞ部縦主筋材種ｺｰﾄﾞ1",								// 44
                "ｱｺﾞ部縦主筋径1",									// 45
                "ｱｺﾞ部縦主筋材種ｺｰﾄﾞ2",								// 46
                "ｱｺﾞ部縦主筋径2",									// 47
                "ｱｺﾞ部縦主筋ﾋﾟｯﾁm",									// 48
                "ｱｺﾞ部縦主筋区分",									// 49
                "ｱｺﾞ部縦主筋長さm",									// 50
                "ｱｺﾞ部横主筋1材種ｺｰﾄﾞ",								// 51
                "ｱｺﾞ部横主筋1径",									// 52
                "ｱｺﾞ部横主筋1本数",									// 53
                "ｱｺﾞ部横主筋2材種ｺｰﾄﾞ",								// 54
                "ｱｺﾞ部横主筋2径",									// 55
                "ｱｺﾞ部横主筋2本数",									// 56
                "ｺｰﾅｰ補強筋1材種ｺｰﾄﾞ",								// 57
                "ｺｰﾅｰ補強筋1径",									// 58
                "ｺｰﾅｰ補強筋1本数",									// 59
                "ｺｰﾅｰ補強筋2材種ｺｰﾄﾞ",								// 60
                "ｺｰﾅｰ補強筋2径",									// 61
                "ｺｰﾅｰ補強筋2本数",									// 62
                "縦主筋定着長さ式",									// 63
                "縦主筋定着長さm",									// 64
                "ｱｺﾞ部縦主筋定着長さ式",								// 65
                "ｱｺﾞ部縦主筋定着長さm",								// 66
                "他筋1名称",												// 67
                "他筋1材種ｺｰﾄﾞ",											// 68
                "他筋1径",													// 69
                "他筋1長さ式",											// 70
                "他筋1定着長さ式",											// 71
                "他筋1継手長さ式",											// 72
                "他筋1本数",												// 73
                "他筋1ﾋﾟｯﾁ割長さ式",											// 74
                "他筋1ﾋﾟｯﾁm",											// 75
                "他筋2名称",												// 76
                "他筋2材種ｺｰﾄﾞ",											// 77
                "他筋2径",													// 78
                "他筋2長さ式",											// 79
                "他筋2定着長さ式",											// 80
                "他筋2継手長さ式",											// 81
                "他筋2本数",												// 82
                "他筋2ﾋﾟｯﾁ割長さ式",											// 83
                "他筋2ﾋﾟｯﾁm",											// 84
                "他筋3名称",												// 85
                "他筋3材種ｺｰﾄﾞ",											// 86
                "他筋3径",													// 87
                "他筋3長さ式",											// 88
                "他筋3定着長さ式",											// 89
                "他筋3継手長さ式",											// 90
                "他筋3本数",												// 91
                "他筋3ﾋﾟｯﾁ割長さ式",											// 92
                "他筋3ﾋﾟｯﾁm",											// 93
                "他筋4名称",												// 94
                "他筋4材種ｺｰﾄﾞ",											// 95
                "他筋4径",													// 96
                "他筋4長さ式",											// 97
                "他筋4定着長さ式",											// 98
                "他筋4継手長さ式",											// 99
                "他筋4本数",												// 100
                "他筋4ﾋﾟｯﾁ割長さ式",											// 101
                "他筋4ﾋﾟｯﾁm",											// 102

            };
        }

        /// <summary>
        /// 鉄筋リストデータ型
        /// </summary>
        public class PARAPETLIST_TYPE
        {
            /// <summary>
            /// 103 type tags. The thickness, height and ｱｺﾞ部 sizes at 8-13 are IFCREAL. ｱｺﾞ部縦主筋区分
            /// at 49 is IFCINTEGER, and the next slot, its length, is IFCREAL. 記号印刷ﾌﾗｸﾞ at 6 is the
            /// only IFCBOOLEAN.
            /// </summary>
            public static readonly string[] TYPE = {    // コレクトしたデータの型配列
                    "IFCINTEGER", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCBOOLEAN", "IFCTEXT", "IFCREAL", "IFCREAL",
                    "IFCREAL", "IFCREAL", "IFCREAL", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT",
                    "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT",
                    "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCTEXT",
                    "IFCINTEGER", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCREAL", "IFCINTEGER",
                    "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCTEXT", "IFCINTEGER",
                    "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCREAL", "IFCTEXT", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCTEXT",
                    "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT",
                    "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT",
                    "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT",
                    "IFCINTEGER", "IFCTEXT", "IFCREAL"
            };
        }

        /// <summary>
        /// Slot numbers for this kind in declaration order.
        /// </summary>
        public enum TEKKIN_PARAPETLIST_NO : int    // IFC用鉄筋リスト項目
        {
            /// <summary>
            /// Indices 0-11: identification 0-7 (形状区分 at 7), thickness at 8, height at 9, and the
            /// first ｱｺﾞ部 width and height pair at 10-11.
            /// </summary>
            部位ｺｰﾄﾞ, 記号, 階SEQ, ｺﾝｸﾘｰﾄ強度ｺｰﾄﾞ, 型枠種別ｺｰﾄﾞ, 集計部位ｺｰﾄﾞ, 記号印刷ﾌﾗｸﾞ, 形状区分, 厚m, 高さm, ｱｺﾞ部巾1m, ｱｺﾞ部高さ1m,
            /// <summary>
            /// Indices 12-21: the second ｱｺﾞ部 pair at 12-13, SWT区分 at 14, the vertical bar
            /// instruction division at 15, outer vertical bars at 16-20, and the first inner
            /// vertical slot at 21.
            /// </summary>
            ｱｺﾞ部巾2m, ｱｺﾞ部高さ2m, SWT区分, 縦主筋指示区分, 外側縦主筋材種ｺｰﾄﾞ1, 外側縦主筋径1, 外側縦主筋材種ｺｰﾄﾞ2, 外側縦主筋径2, 外側縦主筋ﾋﾟｯﾁm, 内側縦主筋材種ｺｰﾄﾞ1,
            /// <summary>
            /// Indices 22-31: the inner vertical bars end at 25; horizontal main bars 1 and 2 fill
            /// 26-28 and 29-31.
            /// </summary>
            内側縦主筋径1, 内側縦主筋材種ｺｰﾄﾞ2, 内側縦主筋径2, 内側縦主筋ﾋﾟｯﾁm, 横主筋1材種ｺｰﾄﾞ, 横主筋1径, 横主筋1本数, 横主筋2材種ｺｰﾄﾞ, 横主筋2径, 横主筋2本数,
            /// <summary>
            /// Indices 32-39: upper horizontal reinforcement at 32-37, and lower reinforcement 1
            /// from 38.
            /// </summary>
            上部横補強筋1材種ｺｰﾄﾞ, 上部横補強筋1径, 上部横補強筋1本数, 上部横補強筋2材種ｺｰﾄﾞ, 上部横補強筋2径, 上部横補強筋2本数, 下部横補強筋1材種ｺｰﾄﾞ, 下部横補強筋1径,
            /// <summary>
            /// Indices 40-47: the lower reinforcement finishes at 43, and the ｱｺﾞ部 vertical bars
            /// begin at 44.
            /// </summary>
            下部横補強筋1本数, 下部横補強筋2材種ｺｰﾄﾞ, 下部横補強筋2径, 下部横補強筋2本数, ｱｺﾞ部縦主筋材種ｺｰﾄﾞ1, ｱｺﾞ部縦主筋径1, ｱｺﾞ部縦主筋材種ｺｰﾄﾞ2, ｱｺﾞ部縦主筋径2,
            /// <summary>
            /// Indices 48-56: the ｱｺﾞ部 vertical pitch, division and length at 48-50, then the ｱｺﾞ部
            /// horizontal bars at 51-53 and 54-56.
            /// </summary>
            ｱｺﾞ部縦主筋ﾋﾟｯﾁm, ｱｺﾞ部縦主筋区分, ｱｺﾞ部縦主筋長さm, ｱｺﾞ部横主筋1材種ｺｰﾄﾞ, ｱｺﾞ部横主筋1径, ｱｺﾞ部横主筋1本数, ｱｺﾞ部横主筋2材種ｺｰﾄﾞ, ｱｺﾞ部横主筋2径, ｱｺﾞ部横主筋2本数,
            /// <summary>
            /// Indices 57-64: corner bars at 57-59 and 60-62, and the vertical-bar anchorage
            /// expression and metre pair at 63/64.
            /// </summary>
            ｺｰﾅｰ補強筋1材種ｺｰﾄﾞ, ｺｰﾅｰ補強筋1径, ｺｰﾅｰ補強筋1本数, ｺｰﾅｰ補強筋2材種ｺｰﾄﾞ, ｺｰﾅｰ補強筋2径, ｺｰﾅｰ補強筋2本数, 縦主筋定着長さ式, 縦主筋定着長さm,
            /// <summary>
            /// Indices 65-75: the ｱｺﾞ部 anchorage pair at 65/66 and 他筋1 at 67-75. Block n starts at
            /// 67 + 9 × (n − 1).
            /// </summary>
            ｱｺﾞ部縦主筋定着長さ式, ｱｺﾞ部縦主筋定着長さm, 他筋1名称, 他筋1材種ｺｰﾄﾞ, 他筋1径, 他筋1長さ式, 他筋1定着長さ式, 他筋1継手長さ式, 他筋1本数, 他筋1ﾋﾟｯﾁ割長さ式, 他筋1ﾋﾟｯﾁm,
            /// <summary>
            /// Indices 76-87: 他筋2 and the first three slots of 他筋3.
            /// </summary>
            他筋2名称, 他筋2材種ｺｰﾄﾞ, 他筋2径, 他筋2長さ式, 他筋2定着長さ式, 他筋2継手長さ式, 他筋2本数, 他筋2ﾋﾟｯﾁ割長さ式, 他筋2ﾋﾟｯﾁm, 他筋3名称, 他筋3材種ｺｰﾄﾞ, 他筋3径,
            /// <summary>
            /// Indices 88-98: the rest of 他筋3, then 他筋4 through its anchorage expression.
            /// </summary>
            他筋3長さ式, 他筋3定着長さ式, 他筋3継手長さ式, 他筋3本数, 他筋3ﾋﾟｯﾁ割長さ式, 他筋3ﾋﾟｯﾁm, 他筋4名称, 他筋4材種ｺｰﾄﾞ, 他筋4径, 他筋4長さ式, 他筋4定着長さ式,
            /// <summary>
            /// Indices 99-102: the end of 他筋4.
            /// </summary>
            他筋4継手長さ式, 他筋4本数, 他筋4ﾋﾟｯﾁ割長さ式, 他筋4ﾋﾟｯﾁm,

            /// <summary>
            /// Evaluates to 103, the item count and row array size for this kind.
            /// </summary>
            ArrayCount,
        }
        #endregion

        #region 床
        /// <summary>
        /// Shared slab rows, with the same lifetime and threading rules as the other lists.
        /// </summary>
        public static List<TEKKIN_SLABLIST_DATA> TEKKIN_SLAB_LIST = new List<TEKKIN_SLABLIST_DATA>();
        /// <summary>
        /// One slab row, indexed by TEKKIN_SLABLIST_NO.
        /// </summary>
        public class TEKKIN_SLABLIST_DATA
        {
            /// <summary>
            /// 157 slots, 0-156, each null until set.
            /// </summary>
            public string[] SlabTekkinAry = new string[(int)TEKKIN_SLABLIST_NO.ArrayCount];

            /// <summary>
            /// The constructor is empty because the array comes from the field initializer.
            /// </summary>
            public TEKKIN_SLABLIST_DATA()
            {
            }
        }

        /// <summary>
        /// Slab labels aligned by position with TEKKIN_SLABLIST_NO and SLABLIST_TYPE.
        /// </summary>
        public class SLABLIST_NAME
        {
            /// <summary>
            /// The main bars form twelve five-slot groups, ordered short side before long side, top
            /// before bottom, and 端部, 中央, 柱列 within each. Group g starts at 13 + 5 × g, so 長辺下端中央
            /// (g = 10) starts at 63. 平均厚m sits last at 156, after the 他筋 blocks, whereas the
            /// opening kind keeps its 平均厚m near the front at 8.
            /// </summary>
            public static readonly string[] NAME = {
                "部位ｺｰﾄﾞ",													// 00
                "記号",											// 01
                "階SEQ",										// 02
                "ｺﾝｸﾘｰﾄ強度ｺｰﾄﾞ",										// 03
                "ﾊｰﾌPCｺﾝｸﾘｰﾄ強度ｺｰﾄﾞ",									// 04
                "型枠種別ｺｰﾄﾞ",										// 05
                "集計部位ｺｰﾄﾞ",										// 06
                "記号印刷ﾌﾗｸﾞ",										// 07
                "床種別区分",										// 08
                "厚m",												// 09
                "先端厚m",											// 10
                "SWE区分",											// 11
                "片持指示区分",										// 12
                "短辺上端端部材種ｺｰﾄﾞ1",								// 13
                "短辺上端端部径1",									// 14
                "短辺上端端部材種ｺｰﾄﾞ2",								// 15
                "短辺上端端部径2",									// 16
                "短辺上端端部ﾋﾟｯﾁm",									// 17
                "短辺上端中央材種ｺｰﾄﾞ1",								// 18
                "短辺上端中央径1",									// 19
                "短辺上端中央材種ｺｰﾄﾞ2",								// 20
                "短辺上端中央径2",									// 21
                "短辺上端中央ﾋﾟｯﾁm",									// 22
                "短辺上端柱列材種ｺｰﾄﾞ1",								// 23
                "短辺上端柱列径1",									// 24
                "短辺上端柱列材種ｺｰﾄﾞ2",								// 25
                "短辺上端柱列径2",									// 26
                "短辺上端柱列ﾋﾟｯﾁm",									// 27
                "短辺下端端部材種ｺｰﾄﾞ1",								// 28
                "短辺下端端部径1",									// 29
                "短辺下端端部材種ｺｰﾄﾞ2",								// 30
                "短辺下端端部径2",									// 31
                "短辺下端端部ﾋﾟｯﾁm",									// 32
                "短辺下端中央材種ｺｰﾄﾞ1",								// 33
                "短辺下端中央径1",									// 34
                "短辺下端中央材種ｺｰﾄﾞ2",								// 35
                "短辺下端中央径2",									// 36
                "短辺下端中央ﾋﾟｯﾁm",									// 37
                "短辺下端柱列材種ｺｰﾄﾞ1",								// 38
                "短辺下端柱列径1",									// 39
                "短辺下端柱列材種ｺｰﾄﾞ2",								// 40
                "短辺下端柱列径2",									// 41
                "短辺下端柱列ﾋﾟｯﾁm",									// 42
                "長辺上端端部材種ｺｰﾄﾞ1",								// 43
                "長辺上端端部径1",									// 44
                "長辺上端端部材種ｺｰﾄﾞ2",								// 45
                "長辺上端端部径2",									// 46
                "長辺上端端部ﾋﾟｯﾁm",									// 47
                "長辺上端中央材種ｺｰﾄﾞ1",								// 48
                "長辺上端中央径1",									// 49
                "長辺上端中央材種ｺｰﾄﾞ2",								// 50
                "長辺上端中央径2",									// 51
                "長辺上端中央ﾋﾟｯﾁm",									// 52
                "長辺上端柱列材種ｺｰﾄﾞ1",								// 53
                "長辺上端柱列径1",									// 54
                "長辺上端柱列材種ｺｰﾄﾞ2",								// 55
                "長辺上端柱列径2",									// 56
                "長辺上端柱列ﾋﾟｯﾁm",									// 57
                "長辺下端端部材種ｺｰﾄﾞ1",								// 58
                "長辺下端端部径1",									// 59
                "長辺下端端部材種ｺｰﾄﾞ2",								// 60
                "長辺下端端部径2",									// 61
                "長辺下端端部ﾋﾟｯﾁm",									// 62
                "長辺下端中央材種ｺｰﾄﾞ1",								// 63
                "長辺下端中央径1",									// 64
                "長辺下端中央材種ｺｰﾄﾞ2",								// 65
                "長辺下端中央径2",									// 66
                "長辺下端中央ﾋﾟｯﾁm",									// 67
                "長辺下端柱列材種ｺｰﾄﾞ1",								// 68
                "長辺下端柱列径1",									// 69
                "長辺下端柱列材種ｺｰﾄﾞ2",								// 70
                "長辺下端柱列径2",									// 71
                "長辺下端柱列ﾋﾟｯﾁm",									// 72
                "受筋有無区分",										// 73
                "受筋材種ｺｰﾄﾞ",										// 74
                "受筋径",											// 75
                "片持補強筋材種ｺｰﾄﾞ",									// 76
                "片持補強筋径",										// 77
                "片持補強筋本数",										// 78
                "肩筋不要ﾌﾗｸﾞ",										// 79
                "片持上端定着長さ式",									// 80
                "かかり代m",										// 81
                "ﾃﾞｯｷ減厚m",										// 82
                "ｵﾑﾆｱ厚m",										// 83
                "巾止筋区分",										// 84
                "巾止筋材種ｺｰﾄﾞ",									// 85
                "巾止筋径",											// 86
                "巾止筋ﾋﾟｯﾁm",									// 87
                "ﾜｲﾔｰﾒｯｼｭｺｰﾄﾞ",									// 88
                "短辺ﾊﾝﾁ形状区分",									// 89
                "短辺ﾊﾝﾁ成m",										// 90
                "短辺ﾊﾝﾁ長さm",										// 91
                "短辺ﾊﾝﾁ斜め筋材種ｺｰﾄﾞ1",								// 92
                "短辺ﾊﾝﾁ斜め筋径1",									// 93
                "短辺ﾊﾝﾁ斜め筋材種ｺｰﾄﾞ2",								// 94
                "短辺ﾊﾝﾁ斜め筋径2",									// 95
                "短辺ﾊﾝﾁ斜め筋ﾋﾟｯﾁm",									// 96
                "短辺ﾊﾝﾁつなぎ筋材種ｺｰﾄﾞ1",								// 97
                "短辺ﾊﾝﾁつなぎ筋径1",									// 98
                "短辺ﾊﾝﾁつなぎ筋本数1",									// 99
                "短辺ﾊﾝﾁつなぎ筋材種ｺｰﾄﾞ2",								// 100
                "短辺ﾊﾝﾁつなぎ筋径2",									// 101
                "短辺ﾊﾝﾁつなぎ筋本数2",									// 102
                "長辺ﾊﾝﾁ形状区分",									// 103
                "長辺ﾊﾝﾁ成m",										// 104
                "長辺ﾊﾝﾁ長さm",										// 105
                "長辺ﾊﾝﾁ斜め筋材種ｺｰﾄﾞ1",								// 106
                "長辺ﾊﾝﾁ斜め筋径1",									// 107
                "長辺ﾊﾝﾁ斜め筋材種ｺｰﾄﾞ2",								// 108
                "長辺ﾊﾝﾁ斜め筋径2",									// 109
                "長辺ﾊﾝﾁ斜め筋ﾋﾟｯﾁm",									// 110
                "長辺ﾊﾝﾁつなぎ筋材種ｺｰﾄﾞ1",								// 111
                "長辺ﾊﾝﾁつなぎ筋径1",									// 112
                "長辺ﾊﾝﾁつなぎ筋本数1",									// 113
                "長辺ﾊﾝﾁつなぎ筋材種ｺｰﾄﾞ2",								// 114
                "長辺ﾊﾝﾁつなぎ筋径2",									// 115
                "長辺ﾊﾝﾁつなぎ筋本数2",									// 116
                "構造土間ﾌﾗｸﾞ",										// 117
                "E範囲ﾌﾗｸﾞ",										// 118
                "端部寸法",											// 119
                "他筋1名称",												// 120
                "他筋1材種ｺｰﾄﾞ",											// 121
                "他筋1径",													// 122
                "他筋1長さ式",											// 123
                "他筋1定着長さ式",											// 124
                "他筋1継手長さ式",											// 125
                "他筋1本数",												// 126
                "他筋1ﾋﾟｯﾁ割長さ式",											// 127
                "他筋1ﾋﾟｯﾁm",											// 128
                "他筋2名称",												// 129
                "他筋2材種ｺｰﾄﾞ",											// 130
                "他筋2径",													// 131
                "他筋2長さ式",											// 132
                "他筋2定着長さ式",											// 133
                "他筋2継手長さ式",											// 134
                "他筋2本数",												// 135
                "他筋2ﾋﾟｯﾁ割長さ式",											// 136
                "他筋2ﾋﾟｯﾁm",											// 137
                "他筋3名称",												// 138
                "他筋3材種ｺｰﾄﾞ",											// 139
                "他筋3径",													// 140
                "他筋3長さ式",											// 141
                "他筋3定着長さ式",											// 142
                "他筋3継手長さ式",											// 143
                "他筋3本数",												// 144
                "他筋3ﾋﾟｯﾁ割長さ式",											// 145
                "他筋3ﾋﾟｯﾁm",											// 146
                "他筋4名称",												// 147
                "他筋4材種ｺｰﾄﾞ",											// 148
                "他筋4径",													// 149
                "他筋4長さ式",											// 150
                "他筋4定着長さ式",											// 151
                "他筋4継手長さ式",											// 152
                "他筋4本数",												// 153
                "他筋4ﾋﾟｯﾁ割長さ式",											// 154
                "他筋4ﾋﾟｯﾁm",											// 155
                "平均厚m",										// 156

            };
        }

        /// <summary>
        /// 鉄筋リストデータ型
        /// </summary>
        public class SLABLIST_TYPE
        {
            /// <summary>
            /// 157 type tags. Each main bar group reads TEXT, TEXT, TEXT, TEXT, REAL, so the pitch
            /// of group g is at 17 + 5 × g, from 17 up to 72. IFCBOOLEAN appears at 7, 79 肩筋不要ﾌﾗｸﾞ,
            /// 117 構造土間ﾌﾗｸﾞ and 118 E範囲ﾌﾗｸﾞ. The last two entries, 他筋4ﾋﾟｯﾁm and 平均厚m, are both
            /// IFCREAL.
            /// </summary>
            public static readonly string[] TYPE = {    // コレクトしたデータの型配列
                    "IFCINTEGER", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCBOOLEAN", "IFCINTEGER", "IFCREAL",
                    "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCREAL", "IFCTEXT", "IFCTEXT",
                    "IFCTEXT", "IFCTEXT", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCREAL", "IFCTEXT", "IFCTEXT",
                    "IFCTEXT", "IFCTEXT", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCREAL", "IFCTEXT", "IFCTEXT",
                    "IFCTEXT", "IFCTEXT", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCREAL", "IFCTEXT", "IFCTEXT",
                    "IFCTEXT", "IFCTEXT", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCREAL", "IFCTEXT", "IFCTEXT",
                    "IFCTEXT", "IFCTEXT", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCREAL", "IFCTEXT", "IFCTEXT",
                    "IFCTEXT", "IFCTEXT", "IFCREAL", "IFCINTEGER", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCBOOLEAN",
                    "IFCTEXT", "IFCREAL", "IFCREAL", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCREAL", "IFCTEXT", "IFCTEXT",
                    "IFCREAL", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCINTEGER",
                    "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCREAL", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT",
                    "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCBOOLEAN", "IFCBOOLEAN", "IFCTEXT",
                    "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCREAL", "IFCTEXT",
                    "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCREAL", "IFCTEXT", "IFCTEXT",
                    "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCTEXT",
                    "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCREAL", "IFCREAL"
            };
        }

        /// <summary>
        /// Slab slot numbers in declaration order.
        /// </summary>
        public enum TEKKIN_SLABLIST_NO : int    // IFC用鉄筋リスト項目
        {
            /// <summary>
            /// Indices 0-12: identification 0-8 (床種別区分 at 8), thickness at 9, tip thickness at 10,
            /// SWE区分 at 11, and the cantilever instruction at 12.
            /// </summary>
            部位ｺｰﾄﾞ, 記号, 階SEQ, ｺﾝｸﾘｰﾄ強度ｺｰﾄﾞ, ﾊｰﾌPCｺﾝｸﾘｰﾄ強度ｺｰﾄﾞ, 型枠種別ｺｰﾄﾞ, 集計部位ｺｰﾄﾞ, 記号印刷ﾌﾗｸﾞ, 床種別区分, 厚m, 先端厚m, SWE区分, 片持指示区分,
            /// <summary>
            /// Indices 13-22: the short-side top groups 端部 at 13-17 and 中央 at 18-22.
            /// </summary>
            短辺上端端部材種ｺｰﾄﾞ1, 短辺上端端部径1, 短辺上端端部材種ｺｰﾄﾞ2, 短辺上端端部径2, 短辺上端端部ﾋﾟｯﾁm, 短辺上端中央材種ｺｰﾄﾞ1, 短辺上端中央径1, 短辺上端中央材種ｺｰﾄﾞ2, 短辺上端中央径2, 短辺上端中央ﾋﾟｯﾁm,
            /// <summary>
            /// Indices 23-30: short-side top 柱列 at 23-27 and the start of short-side bottom 端部 at
            /// 28.
            /// </summary>
            短辺上端柱列材種ｺｰﾄﾞ1, 短辺上端柱列径1, 短辺上端柱列材種ｺｰﾄﾞ2, 短辺上端柱列径2, 短辺上端柱列ﾋﾟｯﾁm, 短辺下端端部材種ｺｰﾄﾞ1, 短辺下端端部径1, 短辺下端端部材種ｺｰﾄﾞ2,
            /// <summary>
            /// Indices 31-38: the rest of short-side bottom 端部, all of 中央 at 33-37, and 柱列 from 38.
            /// </summary>
            短辺下端端部径2, 短辺下端端部ﾋﾟｯﾁm, 短辺下端中央材種ｺｰﾄﾞ1, 短辺下端中央径1, 短辺下端中央材種ｺｰﾄﾞ2, 短辺下端中央径2, 短辺下端中央ﾋﾟｯﾁm, 短辺下端柱列材種ｺｰﾄﾞ1,
            /// <summary>
            /// Indices 39-46: short-side bottom 柱列 ends at 42, and long-side top 端部 starts at 43.
            /// </summary>
            短辺下端柱列径1, 短辺下端柱列材種ｺｰﾄﾞ2, 短辺下端柱列径2, 短辺下端柱列ﾋﾟｯﾁm, 長辺上端端部材種ｺｰﾄﾞ1, 長辺上端端部径1, 長辺上端端部材種ｺｰﾄﾞ2, 長辺上端端部径2,
            /// <summary>
            /// Indices 47-54: the long-side top 端部 pitch at 47, 中央 at 48-52, and 柱列 from 53.
            /// </summary>
            長辺上端端部ﾋﾟｯﾁm, 長辺上端中央材種ｺｰﾄﾞ1, 長辺上端中央径1, 長辺上端中央材種ｺｰﾄﾞ2, 長辺上端中央径2, 長辺上端中央ﾋﾟｯﾁm, 長辺上端柱列材種ｺｰﾄﾞ1, 長辺上端柱列径1,
            /// <summary>
            /// Indices 55-63: long-side top 柱列 ends at 57, long-side bottom 端部 fills 58-62, and 中央
            /// starts at 63.
            /// </summary>
            長辺上端柱列材種ｺｰﾄﾞ2, 長辺上端柱列径2, 長辺上端柱列ﾋﾟｯﾁm, 長辺下端端部材種ｺｰﾄﾞ1, 長辺下端端部径1, 長辺下端端部材種ｺｰﾄﾞ2, 長辺下端端部径2, 長辺下端端部ﾋﾟｯﾁm, 長辺下端中央材種ｺｰﾄﾞ1,
            /// <summary>
            /// Indices 64-71: long-side bottom 中央 ends at 67, and 柱列 runs from 68.
            /// </summary>
            長辺下端中央径1, 長辺下端中央材種ｺｰﾄﾞ2, 長辺下端中央径2, 長辺下端中央ﾋﾟｯﾁm, 長辺下端柱列材種ｺｰﾄﾞ1, 長辺下端柱列径1, 長辺下端柱列材種ｺｰﾄﾞ2, 長辺下端柱列径2,
            /// <summary>
            /// Indices 72-83: the last main-bar pitch at 72, the support bar at 73-75 (受筋有無区分 at 73
            /// is IFCINTEGER), cantilever reinforcement at 76-78, the shoulder-bar flag at 79, the
            /// cantilever anchorage expression at 80, and three metre values at 81-83.
            /// </summary>
            長辺下端柱列ﾋﾟｯﾁm, 受筋有無区分, 受筋材種ｺｰﾄﾞ, 受筋径, 片持補強筋材種ｺｰﾄﾞ, 片持補強筋径, 片持補強筋本数, 肩筋不要ﾌﾗｸﾞ, 片持上端定着長さ式, かかり代m, ﾃﾞｯｷ減厚m, ｵﾑﾆｱ厚m,
            /// <summary>
            /// Indices 84-93: the tie bar with a leading division slot at 84-87, the wire-mesh code
            /// at 88, the short-side haunch shape, depth and length at 89-91, and its diagonal bars
            /// from 92.
            /// </summary>
            巾止筋区分, 巾止筋材種ｺｰﾄﾞ, 巾止筋径, 巾止筋ﾋﾟｯﾁm, ﾜｲﾔｰﾒｯｼｭｺｰﾄﾞ, 短辺ﾊﾝﾁ形状区分, 短辺ﾊﾝﾁ成m, 短辺ﾊﾝﾁ長さm, 短辺ﾊﾝﾁ斜め筋材種ｺｰﾄﾞ1, 短辺ﾊﾝﾁ斜め筋径1,
            /// <summary>
            /// Indices 94-100: the short-side haunch diagonal bars end with their pitch at 96.
            /// Connecting bars follow in two three-slot groups from 97.
            /// </summary>
            短辺ﾊﾝﾁ斜め筋材種ｺｰﾄﾞ2, 短辺ﾊﾝﾁ斜め筋径2, 短辺ﾊﾝﾁ斜め筋ﾋﾟｯﾁm, 短辺ﾊﾝﾁつなぎ筋材種ｺｰﾄﾞ1, 短辺ﾊﾝﾁつなぎ筋径1, 短辺ﾊﾝﾁつなぎ筋本数1, 短辺ﾊﾝﾁつなぎ筋材種ｺｰﾄﾞ2,
            /// <summary>
            /// Indices 101-108: the short-side connecting bars end at 102. The long-side haunch
            /// block starts at 103, fourteen slots after the short-side block at 89, so each haunch
            /// item's long-side index is its short-side index plus 14.
            /// </summary>
            短辺ﾊﾝﾁつなぎ筋径2, 短辺ﾊﾝﾁつなぎ筋本数2, 長辺ﾊﾝﾁ形状区分, 長辺ﾊﾝﾁ成m, 長辺ﾊﾝﾁ長さm, 長辺ﾊﾝﾁ斜め筋材種ｺｰﾄﾞ1, 長辺ﾊﾝﾁ斜め筋径1, 長辺ﾊﾝﾁ斜め筋材種ｺｰﾄﾞ2,
            /// <summary>
            /// Indices 109-116: the rest of the long-side haunch, ending with its second connecting
            /// bar count at 116.
            /// </summary>
            長辺ﾊﾝﾁ斜め筋径2, 長辺ﾊﾝﾁ斜め筋ﾋﾟｯﾁm, 長辺ﾊﾝﾁつなぎ筋材種ｺｰﾄﾞ1, 長辺ﾊﾝﾁつなぎ筋径1, 長辺ﾊﾝﾁつなぎ筋本数1, 長辺ﾊﾝﾁつなぎ筋材種ｺｰﾄﾞ2, 長辺ﾊﾝﾁつなぎ筋径2, 長辺ﾊﾝﾁつなぎ筋本数2,
            /// <summary>
            /// Indices 117-128: the two flags at 117-118, 端部寸法 at 119 (IFCTEXT), then 他筋1 at
            /// 120-128. Block n starts at 120 + 9 × (n − 1).
            /// </summary>
            構造土間ﾌﾗｸﾞ, E範囲ﾌﾗｸﾞ, 端部寸法, 他筋1名称, 他筋1材種ｺｰﾄﾞ, 他筋1径, 他筋1長さ式, 他筋1定着長さ式, 他筋1継手長さ式, 他筋1本数, 他筋1ﾋﾟｯﾁ割長さ式, 他筋1ﾋﾟｯﾁm,
            /// <summary>
            /// Indices 129-139: 他筋2 and the first two slots of 他筋3.
            /// </summary>
            他筋2名称, 他筋2材種ｺｰﾄﾞ, 他筋2径, 他筋2長さ式, 他筋2定着長さ式, 他筋2継手長さ式, 他筋2本数, 他筋2ﾋﾟｯﾁ割長さ式, 他筋2ﾋﾟｯﾁm, 他筋3名称, 他筋3材種ｺｰﾄﾞ,
            /// <summary>
            /// Indices 140-151: the rest of 他筋3, then 他筋4 through its anchorage expression.
            /// </summary>
            他筋3径, 他筋3長さ式, 他筋3定着長さ式, 他筋3継手長さ式, 他筋3本数, 他筋3ﾋﾟｯﾁ割長さ式, 他筋3ﾋﾟｯﾁm, 他筋4名称, 他筋4材種ｺｰﾄﾞ, 他筋4径, 他筋4長さ式, 他筋4定着長さ式,
            /// <summary>
            /// Indices 152-156: the end of 他筋4, then 平均厚m. Because 平均厚m sits after the 他筋 blocks,
            /// it does not shift any earlier index.
            /// </summary>
            他筋4継手長さ式, 他筋4本数, 他筋4ﾋﾟｯﾁ割長さ式, 他筋4ﾋﾟｯﾁm,平均厚m,

            /// <summary>
            /// Evaluates to 157, the slab item count and row array size.
            /// </summary>
            ArrayCount,
        }
        #endregion

        #region 開口
        /// <summary>
        /// Shared rows for the opening kind.
        /// </summary>
        public static List<TEKKIN_VOIDLIST_DATA> TEKKIN_VOID_LIST = new List<TEKKIN_VOIDLIST_DATA>();
        /// <summary>
        /// One opening row, indexed by TEKKIN_VOIDLIST_NO.
        /// </summary>
        public class TEKKIN_VOIDLIST_DATA
        {
            /// <summary>
            /// 372 slots, 0-371, each null until set; this is the widest row in the file.
            /// </summary>
            public string[] VoidTekkinAry = new string[(int)TEKKIN_VOIDLIST_NO.ArrayCount];
        }
        /// <summary>
        /// Labels for the opening kind, aligned by position with TEKKIN_VOIDLIST_NO and
        /// VOIDLIST_TYPE.
        /// </summary>
        public class VOIDLIST_NAME
        {
            /// <summary>
            /// Most of this table is 36 seven-slot bar groups: four sides (short top, short bottom,
            /// long top, long bottom) times nine zones A-I. Each group runs material, diameter,
            /// count, material, diameter, count, pitch, and group k (0-35) starts at 9 + 7 × k, so
            /// 長辺下端A (k = 27) starts at 198. Then come 18 three-slot tie bar groups from 261 (long
            /// side from 288), eight edge dimensions at 315-322, four reinforcement groups at
            /// 323-334, the tie bar length at 335, and 他筋 at 336-371.
            /// </summary>
            public static readonly string[] NAME = {
                "部位ｺｰﾄﾞ",												// 00
                "記号",											// 01
                "階SEQ",										// 02
                "ｺﾝｸﾘｰﾄ強度ｺｰﾄﾞ",										// 03
                "型枠種別ｺｰﾄﾞ",										// 04
                "集計部位ｺｰﾄﾞ",										// 05
                "記号印刷ﾌﾗｸﾞ",										// 06
                "ｽﾗﾌﾞ厚m",											// 07
                "平均厚m",										// 08
                "短辺上端A材種ｺｰﾄﾞ1",								// 09
                "短辺上端A径1",									// 10
                "短辺上端A本数1",									// 11
                "短辺上端A材種ｺｰﾄﾞ2",								// 12
                "短辺上端A径2",									// 13
                "短辺上端A本数2",									// 14
                "短辺上端Aﾋﾟｯﾁm",									// 15
                "短辺上端B材種ｺｰﾄﾞ1",								// 16
                "短辺上端B径1",									// 17
                "短辺上端B本数1",									// 18
                "短辺上端B材種ｺｰﾄﾞ2",								// 19
                "短辺上端B径2",									// 20
                "短辺上端B本数2",									// 21
                "短辺上端Bﾋﾟｯﾁm",									// 22
                "短辺上端C材種ｺｰﾄﾞ1",								// 23
                "短辺上端C径1",									// 24
                "短辺上端C本数1",									// 25
                "短辺上端C材種ｺｰﾄﾞ2",								// 26
                "短辺上端C径2",									// 27
                "短辺上端C本数2",									// 28
                "短辺上端Cﾋﾟｯﾁm",									// 29
                "短辺上端D材種ｺｰﾄﾞ1",								// 30
                "短辺上端D径1",									// 31
                "短辺上端D本数1",									// 32
                "短辺上端D材種ｺｰﾄﾞ2",								// 33
                "短辺上端D径2",									// 34
                "短辺上端D本数2",									// 35
                "短辺上端Dﾋﾟｯﾁm",									// 36
                "短辺上端E材種ｺｰﾄﾞ1",								// 37
                "短辺上端E径1",									// 38
                "短辺上端E本数1",									// 39
                "短辺上端E材種ｺｰﾄﾞ2",								// 40
                "短辺上端E径2",									// 41
                "短辺上端E本数2",									// 42
                "短辺上端Eﾋﾟｯﾁm",									// 43
                "短辺上端F材種ｺｰﾄﾞ1",								// 44
                "短辺上端F径1",									// 45
                "短辺上端F本数1",									// 46
                "短辺上端F材種ｺｰﾄﾞ2",								// 47
                "短辺上端F径2",									// 48
                "短辺上端F本数2",									// 49
                "短辺上端Fﾋﾟｯﾁm",									// 50
                "短辺上端G材種ｺｰﾄﾞ1",								// 51
                "短辺上端G径1",									// 52
                "短辺上端G本数1",									// 53
                "短辺上端G材種ｺｰﾄﾞ2",								// 54
                "短辺上端G径2",									// 55
                "短辺上端G本数2",									// 56
                "短辺上端Gﾋﾟｯﾁm",									// 57
                "短辺上端H材種ｺｰﾄﾞ1",								// 58
                "短辺上端H径1",									// 59
                "短辺上端H本数1",									// 60
                "短辺上端H材種ｺｰﾄﾞ2",								// 61
                "短辺上端H径2",									// 62
                "短辺上端H本数2",									// 63
                "短辺上端Hﾋﾟｯﾁm",									// 64
                "短辺上端I材種ｺｰﾄﾞ1",								// 65
                "短辺上端I径1",									// 66
                "短辺上端I本数1",									// 67
                "短辺上端I材種ｺｰﾄﾞ2",								// 68
                "短辺上端I径2",									// 69
                "短辺上端I本数2",									// 70
                "短辺上端Iﾋﾟｯﾁm",									// 71
                "短辺下端A材種ｺｰﾄﾞ1",								// 72
                "短辺下端A径1",									// 73
                "短辺下端A本数1",									// 74
                "短辺下端A材種ｺｰﾄﾞ2",								// 75
                "短辺下端A径2",									// 76
                "短辺下端A本数2",									// 77
                "短辺下端Aﾋﾟｯﾁm",									// 78
                "短辺下端B材種ｺｰﾄﾞ1",								// 79
                "短辺下端B径1",									// 80
                "短辺下端B本数1",									// 81
                "短辺下端B材種ｺｰﾄﾞ2",								// 82
                "短辺下端B径2",									// 83
                "短辺下端B本数2",									// 84
                "短辺下端Bﾋﾟｯﾁm",									// 85
                "短辺下端C材種ｺｰﾄﾞ1",								// 86
                "短辺下端C径1",									// 87
                "短辺下端C本数1",									// 88
                "短辺下端C材種ｺｰﾄﾞ2",								// 89
                "短辺下端C径2",									// 90
                "短辺下端C本数2",									// 91
                "短辺下端Cﾋﾟｯﾁm",									// 92
                "短辺下端D材種ｺｰﾄﾞ1",								// 93
                "短辺下端D径1",									// 94
                "短辺下端D本数1",									// 95
                "短辺下端D材種ｺｰﾄﾞ2",								// 96
                "短辺下端D径2",									// 97
                "短辺下端D本数2",									// 98
                "短辺下端Dﾋﾟｯﾁm",									// 99
                "短辺下端E材種ｺｰﾄﾞ1",								// 100
                "短辺下端E径1",									// 101
                "短辺下端E本数1",									// 102
                "短辺下端E材種ｺｰﾄﾞ2",								// 103
                "短辺下端E径2",									// 104
                "短辺下端E本数2",									// 105
                "短辺下端Eﾋﾟｯﾁm",									// 106
                "短辺下端F材種ｺｰﾄﾞ1",								// 107
                "短辺下端F径1",									// 108
                "短辺下端F本数1",									// 109
                "短辺下端F材種ｺｰﾄﾞ2",								// 110
                "短辺下端F径2",									// 111
                "短辺下端F本数2",									// 112
                "短辺下端Fﾋﾟｯﾁm",									// 113
                "短辺下端G材種ｺｰﾄﾞ1",								// 114
                "短辺下端G径1",									// 115
                "短辺下端G本数1",									// 116
                "短辺下端G材種ｺｰﾄﾞ2",								// 117
                "短辺下端G径2",									// 118
                "短辺下端G本数2",									// 119
                "短辺下端Gﾋﾟｯﾁm",									// 120
                "短辺下端H材種ｺｰﾄﾞ1",								// 121
                "短辺下端H径1",									// 122
                "短辺下端H本数1",									// 123
                "短辺下端H材種ｺｰﾄﾞ2",								// 124
                "短辺下端H径2",									// 125
                "短辺下端H本数2",									// 126
                "短辺下端Hﾋﾟｯﾁm",									// 127
                "短辺下端I材種ｺｰﾄﾞ1",								// 128
                "短辺下端I径1",									// 129
                "短辺下端I本数1",									// 130
                "短辺下端I材種ｺｰﾄﾞ2",								// 131
                "短辺下端I径2",									// 132
                "短辺下端I本数2",									// 133
                "短辺下端Iﾋﾟｯﾁm",									// 134
                "長辺上端A材種ｺｰﾄﾞ1",								// 135
                "長辺上端A径1",									// 136
                "長辺上端A本数1",									// 137
                "長辺上端A材種ｺｰﾄﾞ2",								// 138
                "長辺上端A径2",									// 139
                "長辺上端A本数2",									// 140
                "長辺上端Aﾋﾟｯﾁm",									// 141
                "長辺上端B材種ｺｰﾄﾞ1",								// 142
                "長辺上端B径1",									// 143
                "長辺上端B本数1",									// 144
                "長辺上端B材種ｺｰﾄﾞ2",								// 145
                "長辺上端B径2",									// 146
                "長辺上端B本数2",									// 147
                "長辺上端Bﾋﾟｯﾁm",									// 148
                "長辺上端C材種ｺｰﾄﾞ1",								// 149
                "長辺上端C径1",									// 150
                "長辺上端C本数1",									// 151
                "長辺上端C材種ｺｰﾄﾞ2",								// 152
                "長辺上端C径2",									// 153
                "長辺上端C本数2",									// 154
                "長辺上端Cﾋﾟｯﾁm",									// 155
                "長辺上端D材種ｺｰﾄﾞ1",								// 156
                "長辺上端D径1",									// 157
                "長辺上端D本数1",									// 158
                "長辺上端D材種ｺｰﾄﾞ2",								// 159
                "長辺上端D径2",									// 160
                "長辺上端D本数2",									// 161
                "長辺上端Dﾋﾟｯﾁm",									// 162
                "長辺上端E材種ｺｰﾄﾞ1",								// 163
                "長辺上端E径1",									// 164
                "長辺上端E本数1",									// 165
                "長辺上端E材種ｺｰﾄﾞ2",								// 166
                "長辺上端E径2",									// 167
                "長辺上端E本数2",									// 168
                "長辺上端Eﾋﾟｯﾁm",									// 169
                "長辺上端F材種ｺｰﾄﾞ1",								// 170
                "長辺上端F径1",									// 171
                "長辺上端F本数1",									// 172
                "長辺上端F材種ｺｰﾄﾞ2",								// 173
                "長辺上端F径2",									// 174
                "長辺上端F本数2",									// 175
                "長辺上端Fﾋﾟｯﾁm",									// 176
                "長辺上端G材種ｺｰﾄﾞ1",								// 177
                "長辺上端G径1",									// 178
                "長辺上端G本数1",									// 179
                "長辺上端G材種ｺｰﾄﾞ2",								// 180
                "長辺上端G径2",									// 181
                "長辺上端G本数2",									// 182
                "長辺上端Gﾋﾟｯﾁm",									// 183
                "長辺上端H材種ｺｰﾄﾞ1",								// 184
                "長辺上端H径1",									// 185
                "長辺上端H本数1",									// 186
                "長辺上端H材種ｺｰﾄﾞ2",								// 187
                "長辺上端H径2",									// 188
                "長辺上端H本数2",									// 189
                "長辺上端Hﾋﾟｯﾁm",									// 190
                "長辺上端I材種ｺｰﾄﾞ1",								// 191
                "長辺上端I径1",									// 192
                "長辺上端I本数1",									// 193
                "長辺上端I材種ｺｰﾄﾞ2",								// 194
                "長辺上端I径2",									// 195
                "長辺上端I本数2",									// 196
                "長辺上端Iﾋﾟｯﾁm",									// 197
                "長辺下端A材種ｺｰﾄﾞ1",								// 198
                "長辺下端A径1",									// 199
                "長辺下端A本数1",									// 200
                "長辺下端A材種ｺｰﾄﾞ2",								// 201
                "長辺下端A径2",									// 202
                "長辺下端A本数2",									// 203
                "長辺下端Aﾋﾟｯﾁm",									// 204
                "長辺下端B材種ｺｰﾄﾞ1",								// 205
                "長辺下端B径1",									// 206
                "長辺下端B本数1",									// 207
                "長辺下端B材種ｺｰﾄﾞ2",								// 208
                "長辺下端B径2",									// 209
                "長辺下端B本数2",									// 210
                "長辺下端Bﾋﾟｯﾁm",									// 211
                "長辺下端C材種ｺｰﾄﾞ1",								// 212
                "長辺下端C径1",									// 213
                "長辺下端C本数1",									// 214
                "長辺下端C材種ｺｰﾄﾞ2",								// 215
                "長辺下端C径2",									// 216
                "長辺下端C本数2",									// 217
                "長辺下端Cﾋﾟｯﾁm",									// 218
                "長辺下端D材種ｺｰﾄﾞ1",								// 219
                "長辺下端D径1",									// 220
                "長辺下端D本数1",									// 221
                "長辺下端D材種ｺｰﾄﾞ2",								// 222
                "長辺下端D径2",									// 223
                "長辺下端D本数2",									// 224
                "長辺下端Dﾋﾟｯﾁm",									// 225
                "長辺下端E材種ｺｰﾄﾞ1",								// 226
                "長辺下端E径1",									// 227
                "長辺下端E本数1",									// 228
                "長辺下端E材種ｺｰﾄﾞ2",								// 229
                "長辺下端E径2",									// 230
                "長辺下端E本数2",									// 231
                "長辺下端Eﾋﾟｯﾁm",									// 232
                "長辺下端F材種ｺｰﾄﾞ1",								// 233
                "長辺下端F径1",									// 234
                "長辺下端F本数1",									// 235
                "長辺下端F材種ｺｰﾄﾞ2",								// 236
                "長辺下端F径2",									// 237
                "長辺下端F本数2",									// 238
                "長辺下端Fﾋﾟｯﾁm",									// 239
                "長辺下端G材種ｺｰﾄﾞ1",								// 240
                "長辺下端G径1",									// 241
                "長辺下端G本数1",									// 242
                "長辺下端G材種ｺｰﾄﾞ2",								// 243
                "長辺下端G径2",									// 244
                "長辺下端G本数2",									// 245
                "長辺下端Gﾋﾟｯﾁm",									// 246
                "長辺下端H材種ｺｰﾄﾞ1",								// 247
                "長辺下端H径1",									// 248
                "長辺下端H本数1",									// 249
                "長辺下端H材種ｺｰﾄﾞ2",								// 250
                "長辺下端H径2",									// 251
                "長辺下端H本数2",									// 252
                "長辺下端Hﾋﾟｯﾁm",									// 253
                "長辺下端I材種ｺｰﾄﾞ1",								// 254
                "長辺下端I径1",									// 255
                "長辺下端I本数1",									// 256
                "長辺下端I材種ｺｰﾄﾞ2",								// 257
                "長辺下端I径2",									// 258
                "長辺下端I本数2",									// 259
                "長辺下端Iﾋﾟｯﾁm",									// 260
                "短辺巾止筋A材種ｺｰﾄﾞ",								// 261
                "短辺巾止筋A径",									// 262
                "短辺巾止筋Aﾋﾟｯﾁm",									// 263
                "短辺巾止筋B材種ｺｰﾄﾞ",								// 264
                "短辺巾止筋B径",									// 265
                "短辺巾止筋Bﾋﾟｯﾁm",									// 266
                "短辺巾止筋C材種ｺｰﾄﾞ",								// 267
                "短辺巾止筋C径",									// 268
                "短辺巾止筋Cﾋﾟｯﾁm",									// 269
                "短辺巾止筋D材種ｺｰﾄﾞ",								// 270
                "短辺巾止筋D径",									// 271
                "短辺巾止筋Dﾋﾟｯﾁm",									// 272
                "短辺巾止筋E材種ｺｰﾄﾞ",								// 273
                "短辺巾止筋E径",									// 274
                "短辺巾止筋Eﾋﾟｯﾁm",									// 275
                "短辺巾止筋F材種ｺｰﾄﾞ",								// 276
                "短辺巾止筋F径",									// 277
                "短辺巾止筋Fﾋﾟｯﾁm",									// 278
                "短辺巾止筋G材種ｺｰﾄﾞ",								// 279
                "短辺巾止筋G径",									// 280
                "短辺巾止筋Gﾋﾟｯﾁm",									// 281
                "短辺巾止筋H材種ｺｰﾄﾞ",								// 282
                "短辺巾止筋H径",									// 283
                "短辺巾止筋Hﾋﾟｯﾁm",									// 284
                "短辺巾止筋I材種ｺｰﾄﾞ",								// 285
                "短辺巾止筋I径",									// 286
                "短辺巾止筋Iﾋﾟｯﾁm",									// 287
                "長辺巾止筋A材種ｺｰﾄﾞ",								// 288
                "長辺巾止筋A径",									// 289
                "長辺巾止筋Aﾋﾟｯﾁm",									// 290
                "長辺巾止筋B材種ｺｰﾄﾞ",								// 291
                "長辺巾止筋B径",									// 292
                "長辺巾止筋Bﾋﾟｯﾁm",									// 293
                "長辺巾止筋C材種ｺｰﾄﾞ",								// 294
                "長辺巾止筋C径",									// 295
                "長辺巾止筋Cﾋﾟｯﾁm",									// 296
                "長辺巾止筋D材種ｺｰﾄﾞ",								// 297
                "長辺巾止筋D径",									// 298
                "長辺巾止筋Dﾋﾟｯﾁm",									// 299
                "長辺巾止筋E材種ｺｰﾄﾞ",								// 300
                "長辺巾止筋E径",									// 301
                "長辺巾止筋Eﾋﾟｯﾁm",									// 302
                "長辺巾止筋F材種ｺｰﾄﾞ",								// 303
                "長辺巾止筋F径",									// 304
                "長辺巾止筋Fﾋﾟｯﾁm",									// 305
                "長辺巾止筋G材種ｺｰﾄﾞ",								// 306
                "長辺巾止筋G径",									// 307
                "長辺巾止筋Gﾋﾟｯﾁm",									// 308
                "長辺巾止筋H材種ｺｰﾄﾞ",								// 309
                "長辺巾止筋H径",									// 310
                "長辺巾止筋Hﾋﾟｯﾁm",									// 311
                "長辺巾止筋I材種ｺｰﾄﾞ",								// 312
                "長辺巾止筋I径",									// 313
                "長辺巾止筋Iﾋﾟｯﾁm",									// 314
                "L1上端端部寸法",									// 315
                "L2上端端部寸法",									// 316
                "L3上端端部寸法",									// 317
                "L4上端端部寸法",									// 318
                "L1下端端部寸法",									// 319
                "L2下端端部寸法",									// 320
                "L3下端端部寸法",									// 321
                "L4下端端部寸法",									// 322
                "短辺上端補強筋材種ｺｰﾄﾞ",								// 323
                "短辺上端補強筋径",									// 324
                "短辺上端補強筋ﾋﾟｯﾁm",									// 325
                "短辺下端補強筋材種ｺｰﾄﾞ",								// 326
                "短辺下端補強筋径",									// 327
                "短辺下端補強筋ﾋﾟｯﾁm",								// 328
                "長辺上端補強筋材種ｺｰﾄﾞ",								// 329
                "長辺上端補強筋径",									// 330
                "長辺上端補強筋ﾋﾟｯﾁm",								// 331
                "長辺下端補強筋材種ｺｰﾄﾞ",								// 332
                "長辺下端補強筋径",									// 333
                "長辺下端補強筋ﾋﾟｯﾁm",								// 334
                "巾止筋長さm",										// 335
                "他筋1名称",												// 336
                "他筋1材種ｺｰﾄﾞ",											// 337
                "他筋1径",													// 338
                "他筋1長さ式",											// 339
                "他筋1定着長さ式",											// 340
                "他筋1継手長さ式",											// 341
                "他筋1本数",												// 342
                "他筋1ﾋﾟｯﾁ割長さ式",											// 343
                "他筋1ﾋﾟｯﾁm",											// 344
                "他筋2名称",												// 345
                "他筋2材種ｺｰﾄﾞ",											// 346
                "他筋2径",													// 347
                "他筋2長さ式",											// 348
                "他筋2定着長さ式",											// 349
                "他筋2継手長さ式",											// 350
                "他筋2本数",												// 351
                "他筋2ﾋﾟｯﾁ割長さ式",											// 352
                "他筋2ﾋﾟｯﾁm",											// 353
                "他筋3名称",												// 354
                "他筋3材種ｺｰﾄﾞ",											// 355
                "他筋3径",													// 356
                "他筋3長さ式",											// 357
                "他筋3定着長さ式",											// 358
                "他筋3継手長さ式",											// 359
                "他筋3本数",												// 360
                "他筋3ﾋﾟｯﾁ割長さ式",											// 361
                "他筋3ﾋﾟｯﾁm",											// 362
                "他筋4名称",												// 363
                "他筋4材種ｺｰﾄﾞ",											// 364
                "他筋4径",													// 365
                "他筋4長さ式",											// 366
                "他筋4定着長さ式",											// 367
                "他筋4継手長さ式",											// 368
                "他筋4本数",												// 369
                "他筋4ﾋﾟｯﾁ割長さ式",											// 370
                "他筋4ﾋﾟｯﾁm",											// 371

            };
        }

        /// <summary>
        /// 鉄筋リストデータ型
        /// </summary>
        public class VOIDLIST_TYPE
        {
            /// <summary>
            /// 372 type tags. The repeating pattern TEXT, TEXT, INTEGER, TEXT, TEXT, INTEGER, REAL
            /// runs from 9 to 260, so the pitch of group k is at 15 + 7 × k. The tie bar groups
            /// follow as TEXT, TEXT, REAL up to 314, and the L1-L4 edge dimensions at 315-322 are
            /// all IFCTEXT. 記号印刷ﾌﾗｸﾞ at 6 is the only IFCBOOLEAN.
            /// </summary>
            public static readonly string[] TYPE = {    // コレクトしたデータの型配列
                    "IFCINTEGER", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCBOOLEAN", "IFCREAL", "IFCREAL", "IFCTEXT",
                    "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT",
                    "IFCTEXT", "IFCINTEGER", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCREAL",
                    "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCINTEGER",
                    "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCTEXT", "IFCINTEGER",
                    "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCREAL", "IFCTEXT", "IFCTEXT",
                    "IFCINTEGER", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCTEXT",
                    "IFCINTEGER", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCREAL", "IFCTEXT",
                    "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT",
                    "IFCTEXT", "IFCINTEGER", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCREAL",
                    "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCINTEGER",
                    "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCTEXT", "IFCINTEGER",
                    "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCREAL", "IFCTEXT", "IFCTEXT",
                    "IFCINTEGER", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCTEXT",
                    "IFCINTEGER", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCREAL", "IFCTEXT",
                    "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT",
                    "IFCTEXT", "IFCINTEGER", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCREAL",
                    "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCINTEGER",
                    "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCTEXT", "IFCINTEGER",
                    "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCREAL", "IFCTEXT", "IFCTEXT",
                    "IFCINTEGER", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCTEXT",
                    "IFCINTEGER", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCREAL", "IFCTEXT",
                    "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT",
                    "IFCTEXT", "IFCINTEGER", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCREAL",
                    "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCINTEGER",
                    "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCTEXT", "IFCINTEGER",
                    "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCREAL",
                    "IFCTEXT", "IFCTEXT", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCREAL", "IFCTEXT",
                    "IFCTEXT", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCREAL", "IFCTEXT", "IFCTEXT",
                    "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCREAL",
                    "IFCTEXT", "IFCTEXT", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCREAL", "IFCTEXT",
                    "IFCTEXT", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT",
                    "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCREAL", "IFCTEXT",
                    "IFCTEXT", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCREAL", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT",
                    "IFCTEXT", "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT",
                    "IFCTEXT", "IFCINTEGER", "IFCTEXT", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT",
                    "IFCINTEGER", "IFCTEXT", "IFCREAL", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCTEXT", "IFCINTEGER",
                    "IFCTEXT", "IFCREAL"
            };
        }

        /// <summary>
        /// Opening slot numbers in declaration order. The section comments mark where each group
        /// starts, which helps when checking an index against VOIDLIST_NAME.
        /// </summary>
        public enum TEKKIN_VOIDLIST_NO : int    // IFC用鉄筋リスト項目
        {
            /// <summary>
            /// Indices 0-6: the identification block without the ﾊｰﾌPC item, so 集計部位ｺｰﾄﾞ is 5 and
            /// 記号印刷ﾌﾗｸﾞ is 6.
            /// </summary>
            部位ｺｰﾄﾞ, 記号, 階SEQ, ｺﾝｸﾘｰﾄ強度ｺｰﾄﾞ, 型枠種別ｺｰﾄﾞ, 集計部位ｺｰﾄﾞ, 記号印刷ﾌﾗｸﾞ,
            // スラブ厚m, 平均厚m
            ｽﾗﾌﾞ厚m, 平均厚m,
            // 短辺上端A
            短辺上端A材種ｺｰﾄﾞ1,
            /// <summary>
            /// Indices 10-15: the rest of group A, which began with its material code at 9. Its
            /// pitch at 15 is the first IFCREAL after the thicknesses at 7-8.
            /// </summary>
            短辺上端A径1, 短辺上端A本数1, 短辺上端A材種ｺｰﾄﾞ2, 短辺上端A径2, 短辺上端A本数2, 短辺上端Aﾋﾟｯﾁm,
            // 短辺上端B
            短辺上端B材種ｺｰﾄﾞ1, 短辺上端B径1, 短辺上端B本数1, 短辺上端B材種ｺｰﾄﾞ2, 短辺上端B径2, 短辺上端B本数2, 短辺上端Bﾋﾟｯﾁm,
            // 短辺上端C
            短辺上端C材種ｺｰﾄﾞ1, 短辺上端C径1, 短辺上端C本数1, 短辺上端C材種ｺｰﾄﾞ2, 短辺上端C径2, 短辺上端C本数2, 短辺上端Cﾋﾟｯﾁm,            
            // 短辺上端D
            短辺上端D材種ｺｰﾄﾞ1, 短辺上端D径1, 短辺上端D本数1, 短辺上端D材種ｺｰﾄﾞ2, 短辺上端D径2, 短辺上端D本数2, 短辺上端Dﾋﾟｯﾁm,
            // 短辺上端E
            短辺上端E材種ｺｰﾄﾞ1, 短辺上端E径1, 短辺上端E本数1, 短辺上端E材種ｺｰﾄﾞ2, 短辺上端E径2, 短辺上端E本数2, 短辺上端Eﾋﾟｯﾁm, 
            // 短辺上端F
            短辺上端F材種ｺｰﾄﾞ1, 短辺上端F径1, 短辺上端F本数1, 短辺上端F材種ｺｰﾄﾞ2, 短辺上端F径2, 短辺上端F本数2, 短辺上端Fﾋﾟｯﾁm, 
            // 短辺上端G
            短辺上端G材種ｺｰﾄﾞ1, 短辺上端G径1, 短辺上端G本数1, 短辺上端G材種ｺｰﾄﾞ2, 短辺上端G径2, 短辺上端G本数2, 短辺上端Gﾋﾟｯﾁm, 
            // 短辺上端H
            短辺上端H材種ｺｰﾄﾞ1, 短辺上端H径1, 短辺上端H本数1, 短辺上端H材種ｺｰﾄﾞ2, 短辺上端H径2, 短辺上端H本数2, 短辺上端Hﾋﾟｯﾁm, 
            // 短辺上端I
            短辺上端I材種ｺｰﾄﾞ1, 短辺上端I径1, 短辺上端I本数1, 短辺上端I材種ｺｰﾄﾞ2, 短辺上端I径2, 短辺上端I本数2, 短辺上端Iﾋﾟｯﾁm,
            // 短辺下端A
            短辺下端A材種ｺｰﾄﾞ1, 短辺下端A径1, 短辺下端A本数1, 短辺下端A材種ｺｰﾄﾞ2, 短辺下端A径2, 短辺下端A本数2, 短辺下端Aﾋﾟｯﾁm,
            // 短辺下端B
            短辺下端B材種ｺｰﾄﾞ1, 短辺下端B径1, 短辺下端B本数1, 短辺下端B材種ｺｰﾄﾞ2, 短辺下端B径2, 短辺下端B本数2, 短辺下端Bﾋﾟｯﾁm,
            // 短辺下端C
            短辺下端C材種ｺｰﾄﾞ1, 短辺下端C径1, 短辺下端C本数1, 短辺下端C材種ｺｰﾄﾞ2, 短辺下端C径2, 短辺下端C本数2, 短辺下端Cﾋﾟｯﾁm,
            // 短辺下端D
            短辺下端D材種ｺｰﾄﾞ1, 短辺下端D径1, 短辺下端D本数1, 短辺下端D材種ｺｰﾄﾞ2, 短辺下端D径2, 短辺下端D本数2, 短辺下端Dﾋﾟｯﾁm,
            // 短辺下端E
            短辺下端E材種ｺｰﾄﾞ1, 短辺下端E径1, 短辺下端E本数1, 短辺下端E材種ｺｰﾄﾞ2, 短辺下端E径2, 短辺下端E本数2, 短辺下端Eﾋﾟｯﾁm,
            // 短辺下端F
            短辺下端F材種ｺｰﾄﾞ1, 短辺下端F径1, 短辺下端F本数1, 短辺下端F材種ｺｰﾄﾞ2, 短辺下端F径2, 短辺下端F本数2, 短辺下端Fﾋﾟｯﾁm,
            // 短辺下端G
            短辺下端G材種ｺｰﾄﾞ1, 短辺下端G径1, 短辺下端G本数1, 短辺下端G材種ｺｰﾄﾞ2, 短辺下端G径2, 短辺下端G本数2, 短辺下端Gﾋﾟｯﾁm,
            // 短辺下端H
            短辺下端H材種ｺｰﾄﾞ1, 短辺下端H径1, 短辺下端H本数1, 短辺下端H材種ｺｰﾄﾞ2, 短辺下端H径2, 短辺下端H本数2, 短辺下端Hﾋﾟｯﾁm,
            // 短辺下端I
            短辺下端I材種ｺｰﾄﾞ1, 短辺下端I径1, 短辺下端I本数1, 短辺下端I材種ｺｰﾄﾞ2, 短辺下端I径2, 短辺下端I本数2, 短辺下端Iﾋﾟｯﾁm,
            // 長辺上端A
            長辺上端A材種ｺｰﾄﾞ1, 長辺上端A径1, 長辺上端A本数1, 長辺上端A材種ｺｰﾄﾞ2, 長辺上端A径2, 長辺上端A本数2, 長辺上端Aﾋﾟｯﾁm,
            // 長辺上端B
            長辺上端B材種ｺｰﾄﾞ1, 長辺上端B径1, 長辺上端B本数1, 長辺上端B材種ｺｰﾄﾞ2, 長辺上端B径2, 長辺上端B本数2, 長辺上端Bﾋﾟｯﾁm,
            // 長辺上端C
            長辺上端C材種ｺｰﾄﾞ1, 長辺上端C径1, 長辺上端C本数1, 長辺上端C材種ｺｰﾄﾞ2, 長辺上端C径2, 長辺上端C本数2, 長辺上端Cﾋﾟｯﾁm,
            // 長辺上端D
            長辺上端D材種ｺｰﾄﾞ1, 長辺上端D径1, 長辺上端D本数1, 長辺上端D材種ｺｰﾄﾞ2, 長辺上端D径2, 長辺上端D本数2, 長辺上端Dﾋﾟｯﾁm,
            // 長辺上端E
            長辺上端E材種ｺｰﾄﾞ1, 長辺上端E径1, 長辺上端E本数1, 長辺上端E材種ｺｰﾄﾞ2, 長辺上端E径2, 長辺上端E本数2, 長辺上端Eﾋﾟｯﾁm,
            // 長辺上端F
            長辺上端F材種ｺｰﾄﾞ1, 長辺上端F径1, 長辺上端F本数1, 長辺上端F材種ｺｰﾄﾞ2, 長辺上端F径2, 長辺上端F本数2, 長辺上端Fﾋﾟｯﾁm,
            // 長辺上端G
            長辺上端G材種ｺｰﾄﾞ1, 長辺上端G径1, 長辺上端G本数1, 長辺上端G材種ｺｰﾄﾞ2, 長辺上端G径2, 長辺上端G本数2, 長辺上端Gﾋﾟｯﾁm,
            // 長辺上端H
            長辺上端H材種ｺｰﾄﾞ1, 長辺上端H径1, 長辺上端H本数1, 長辺上端H材種ｺｰﾄﾞ2, 長辺上端H径2, 長辺上端H本数2, 長辺上端Hﾋﾟｯﾁm,
            // 長辺上端I
            長辺上端I材種ｺｰﾄﾞ1, 長辺上端I径1, 長辺上端I本数1, 長辺上端I材種ｺｰﾄﾞ2, 長辺上端I径2, 長辺上端I本数2, 長辺上端Iﾋﾟｯﾁm,
            // 長辺下端A
            長辺下端A材種ｺｰﾄﾞ1, 長辺下端A径1, 長辺下端A本数1, 長辺下端A材種ｺｰﾄﾞ2, 長辺下端A径2, 長辺下端A本数2, 長辺下端Aﾋﾟｯﾁm,
            // 長辺下端B
            長辺下端B材種ｺｰﾄﾞ1, 長辺下端B径1, 長辺下端B本数1, 長辺下端B材種ｺｰﾄﾞ2, 長辺下端B径2, 長辺下端B本数2, 長辺下端Bﾋﾟｯﾁm,
            // 長辺下端C
            長辺下端C材種ｺｰﾄﾞ1, 長辺下端C径1, 長辺下端C本数1, 長辺下端C材種ｺｰﾄﾞ2, 長辺下端C径2, 長辺下端C本数2, 長辺下端Cﾋﾟｯﾁm, 
            // 長辺下端D 
            長辺下端D材種ｺｰﾄﾞ1, 長辺下端D径1, 長辺下端D本数1, 長辺下端D材種ｺｰﾄﾞ2, 長辺下端D径2, 長辺下端D本数2, 長辺下端Dﾋﾟｯﾁm,
            // 長辺下端E
            長辺下端E材種ｺｰﾄﾞ1, 長辺下端E径1, 長辺下端E本数1, 長辺下端E材種ｺｰﾄﾞ2, 長辺下端E径2, 長辺下端E本数2, 長辺下端Eﾋﾟｯﾁm,
            // 長辺下端F 
            長辺下端F材種ｺｰﾄﾞ1, 長辺下端F径1, 長辺下端F本数1, 長辺下端F材種ｺｰﾄﾞ2, 長辺下端F径2, 長辺下端F本数2, 長辺下端Fﾋﾟｯﾁm,
            // 長辺下端G
            長辺下端G材種ｺｰﾄﾞ1, 長辺下端G径1, 長辺下端G本数1, 長辺下端G材種ｺｰﾄﾞ2, 長辺下端G径2, 長辺下端G本数2, 長辺下端Gﾋﾟｯﾁm,
            // 長辺下端H
            長辺下端H材種ｺｰﾄﾞ1, 長辺下端H径1, 長辺下端H本数1, 長辺下端H材種ｺｰﾄﾞ2, 長辺下端H径2, 長辺下端H本数2, 長辺下端Hﾋﾟｯﾁm,
            // 長辺下端I
            長辺下端I材種ｺｰﾄﾞ1, 長辺下端I径1, 長辺下端I本数1, 長辺下端I材種ｺｰﾄﾞ2, 長辺下端I径2, 長辺下端I本数2, 長辺下端Iﾋﾟｯﾁm,
            // 短辺巾止筋 A
            短辺巾止筋A材種ｺｰﾄﾞ, 短辺巾止筋A径, 短辺巾止筋Aﾋﾟｯﾁm,
            // 短辺巾止筋 B
            短辺巾止筋B材種ｺｰﾄﾞ, 短辺巾止筋B径, 短辺巾止筋Bﾋﾟｯﾁm,
            // 短辺巾止筋 C
            短辺巾止筋C材種ｺｰﾄﾞ, 短辺巾止筋C径, 短辺巾止筋Cﾋﾟｯﾁm,
            // 短辺巾止筋 D
            短辺巾止筋D材種ｺｰﾄﾞ, 短辺巾止筋D径, 短辺巾止筋Dﾋﾟｯﾁm,
            // 短辺巾止筋 E
            短辺巾止筋E材種ｺｰﾄﾞ, 短辺巾止筋E径, 短辺巾止筋Eﾋﾟｯﾁm,
            // 短辺巾止筋 F
            短辺巾止筋F材種ｺｰﾄﾞ, 短辺巾止筋F径, 短辺巾止筋Fﾋﾟｯﾁm,
            // 短辺巾止筋 G
            短辺巾止筋G材種ｺｰﾄﾞ, 短辺巾止筋G径, 短辺巾止筋Gﾋﾟｯﾁm,
            // 短辺巾止筋 H
            短辺巾止筋H材種ｺｰﾄﾞ, 短辺巾止筋H径, 短辺巾止筋Hﾋﾟｯﾁm,
            // 短辺巾止筋 I
            短辺巾止筋I材種ｺｰﾄﾞ, 短辺巾止筋I径, 短辺巾止筋Iﾋﾟｯﾁm,
            // 長辺巾止筋 A
            長辺巾止筋A材種ｺｰﾄﾞ, 長辺巾止筋A径, 長辺巾止筋Aﾋﾟｯﾁm,
            // 長辺巾止筋 B
            長辺巾止筋B材種ｺｰﾄﾞ, 長辺巾止筋B径, 長辺巾止筋Bﾋﾟｯﾁm,
            // 長辺巾止筋 C
            長辺巾止筋C材種ｺｰﾄﾞ, 長辺巾止筋C径, 長辺巾止筋Cﾋﾟｯﾁm,
            // 長辺巾止筋 D
            長辺巾止筋D材種ｺｰﾄﾞ, 長辺巾止筋D径, 長辺巾止筋Dﾋﾟｯﾁm,
            // 長辺巾止筋 E
            長辺巾止筋E材種ｺｰﾄﾞ, 長辺巾止筋E径, 長辺巾止筋Eﾋﾟｯﾁm,
            // 長辺巾止筋 F
            長辺巾止筋F材種ｺｰﾄﾞ, 長辺巾止筋F径, 長辺巾止筋Fﾋﾟｯﾁm,
            // 長辺巾止筋 G
            長辺巾止筋G材種ｺｰﾄﾞ, 長辺巾止筋G径, 長辺巾止筋Gﾋﾟｯﾁm,
            // 長辺巾止筋 H
            長辺巾止筋H材種ｺｰﾄﾞ, 長辺巾止筋H径, 長辺巾止筋Hﾋﾟｯﾁm,
            // 長辺巾止筋 I
            長辺巾止筋I材種ｺｰﾄﾞ, 長辺巾止筋I径, 長辺巾止筋Iﾋﾟｯﾁm,
            // 端部寸法 上端、下端
            L1上端端部寸法, L2上端端部寸法, L3上端端部寸法, L4上端端部寸法, L1下端端部寸法, L2下端端部寸法, L3下端端部寸法, L4下端端部寸法,
            /// <summary>
            /// Indices 323-328: the short-side top and bottom reinforcement bars, three slots each
            /// (material, diameter, pitch).
            /// </summary>
            短辺上端補強筋材種ｺｰﾄﾞ, 短辺上端補強筋径, 短辺上端補強筋ﾋﾟｯﾁm, 短辺下端補強筋材種ｺｰﾄﾞ, 短辺下端補強筋径, 短辺下端補強筋ﾋﾟｯﾁm,
            /// <summary>
            /// Indices 329-334: the long-side top and bottom reinforcement bars, in the same
            /// three-slot form.
            /// </summary>
            長辺上端補強筋材種ｺｰﾄﾞ, 長辺上端補強筋径, 長辺上端補強筋ﾋﾟｯﾁm, 長辺下端補強筋材種ｺｰﾄﾞ, 長辺下端補強筋径, 長辺下端補強筋ﾋﾟｯﾁm,
            // 巾止筋長さm
            巾止筋長さm,
            // 他筋
            他筋1名称, 他筋1材種ｺｰﾄﾞ, 他筋1径, 他筋1長さ式, 他筋1定着長さ式, 他筋1継手長さ式, 他筋1本数, 他筋1ﾋﾟｯﾁ割長さ式, 他筋1ﾋﾟｯﾁm,
            /// <summary>
            /// Indices 345-356: 他筋2 and the first three slots of 他筋3. Block n starts at 336 + 9 ×
            /// (n − 1).
            /// </summary>
            他筋2名称, 他筋2材種ｺｰﾄﾞ, 他筋2径, 他筋2長さ式, 他筋2定着長さ式, 他筋2継手長さ式, 他筋2本数, 他筋2ﾋﾟｯﾁ割長さ式, 他筋2ﾋﾟｯﾁm, 他筋3名称, 他筋3材種ｺｰﾄﾞ, 他筋3径, 
            /// <summary>
            /// Indices 357-368: the rest of 他筋3, then 他筋4 through its splice expression.
            /// </summary>
            他筋3長さ式, 他筋3定着長さ式, 他筋3継手長さ式, 他筋3本数, 他筋3ﾋﾟｯﾁ割長さ式, 他筋3ﾋﾟｯﾁm, 他筋4名称, 他筋4材種ｺｰﾄﾞ, 他筋4径, 他筋4長さ式, 他筋4定着長さ式, 他筋4継手長さ式,
            /// <summary>
            /// Indices 369-371: the 他筋4 count, pitch-division expression and pitch, which are the
            /// last items.
            /// </summary>
            他筋4本数, 他筋4ﾋﾟｯﾁ割長さ式, 他筋4ﾋﾟｯﾁm,

            /// <summary>
            /// Evaluates to 372. It must stay last so that it keeps matching both table lengths and
            /// the row size.
            /// </summary>
            ArrayCount,
        }
        #endregion
    }
}

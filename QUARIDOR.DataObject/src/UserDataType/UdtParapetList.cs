/*
 * Holds one flat row of nullable values for a list and exposes each private field through a
 * [DataMember] property, so DataContract serialization reads and writes the row through the
 * getters and setters rather than the fields. Every setter first compares the incoming value with
 * the stored one, using string inequality for text and Nullable.Equals for the nullable numbers
 * and the flag. Only on a real change does it store the value and pass the property's name to the
 * inherited OnPropertyChanged. KIGO_PRINT_FLG is the one setter that also writes a second
 * property, deriving KIGO_PRINT_FLG_DISP from the new flag. No property checks ranges or relations
 * between fields, and the empty constructor leaves every field null.
 */
using System;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataType {
    /// <summary>
    /// 一覧共用データ構成
    /// </summary>
    [DataContract]
    public class UdtParapetList : KUserDataTypeBase {

        #region "private fields"

        /// <summary>
        /// Every backing field is either a string or a nullable value type, so a new instance holds
        /// null in all of them; nothing here assigns defaults. The fields have no [DataMember] of
        /// their own, so serialization never touches them directly: values arrive and leave only
        /// through the matching public properties. Code inside this class that writes a field
        /// directly skips the change test and the OnPropertyChanged call that the property setter
        /// would make.
        /// </summary>
        private string _UPDATE_CD;
        /// <summary>
        /// _KEY is a nullable Int32 like most numeric fields here. Null and 0 are different stored
        /// states, so the KEY setter treats a move from null to 0 as a change and raises a
        /// notification for it.
        /// </summary>
        private Nullable<Int32> _KEY;
        private Nullable<Int32> _HYOJI_JUN;
        private Nullable<Int32> _ROW_COLOR;
        private string _KIGO;
        private string _BRIMENIX_CD_S;
        private string _BRIMENIX_CD_E;
        private string _MEMO;
        private string _CON_KYODO_CD;
        private string _KATASHU_CD;
        private string _SHUKEI_BUI_MOJI;
        /// <summary>
        /// _KIGO_PRINT_FLG is the only Nullable&lt;Boolean&gt; field, so it has three states: null,
        /// false and true. Only true maps to a value in _KIGO_PRINT_FLG_DISP. False and null both
        /// end up as null there, so the derived field cannot tell those two states apart.
        /// </summary>
        private Nullable<Boolean> _KIGO_PRINT_FLG;
        private string _KEIJO_KBN;
        /// <summary>
        /// The fields from _ATSU through _AGO_TAKASA_2 are plain nullable Int32 values with no unit
        /// or range attached in this class. Zero and negative numbers are stored exactly as given,
        /// and nothing keeps the _1 and _2 members of a pair consistent with each other.
        /// </summary>
        private Nullable<Int32> _ATSU;
        private Nullable<Int32> _TAKASA;
        private Nullable<Int32> _AGO_HABA_1;
        private Nullable<Int32> _AGO_TAKASA_1;
        private Nullable<Int32> _AGO_HABA_2;
        private Nullable<Int32> _AGO_TAKASA_2;
        private string _SWT_KBN;
        /// <summary>
        /// Each _ZAI_CD string and the _KEI number beside it are separate fields. Setting a code
        /// neither clears nor recomputes the number, and the reverse holds too, so a caller that
        /// changes one member of such a pair must set the other itself if the two are meant to
        /// agree.
        /// </summary>
        private string _SOTO_TATEKIN_ZAI_CD_1;
        private Nullable<Int32> _SOTO_TATEKIN_KEI_1;
        private string _SOTO_TATEKIN_ZAI_CD_2;
        private Nullable<Int32> _SOTO_TATEKIN_KEI_2;
        private Nullable<Int32> _SOTO_TATEKIN_PITCH;
        private string _TATEKIN_SHIJI_KBN;
        private string _UCHI_TATEKIN_ZAI_CD_1;
        private Nullable<Int32> _UCHI_TATEKIN_KEI_1;
        private string _UCHI_TATEKIN_ZAI_CD_2;
        private Nullable<Int32> _UCHI_TATEKIN_KEI_2;
        private Nullable<Int32> _UCHI_TATEKIN_PITCH;
        /// <summary>
        /// The _YOKOKIN_n triples pair a string code with two nullable Int32 values, _KEI and _HON.
        /// Their pitch values are declared further down as _YOKOKIN_1_PITCH and _YOKOKIN_2_PITCH,
        /// after _SEQ, but each is an independent field reached only through its own property.
        /// </summary>
        private string _YOKOKIN_1_ZAI_CD;
        private Nullable<Int32> _YOKOKIN_1_KEI;
        private Nullable<Int32> _YOKOKIN_1_HON;
        private string _YOKOKIN_2_ZAI_CD;
        private Nullable<Int32> _YOKOKIN_2_KEI;
        private Nullable<Int32> _YOKOKIN_2_HON;
        /// <summary>
        /// The _JOBU_YKHOKYO_ and _KABU_YKHOKYO_ groups repeat the same three-field shape, code,
        /// _KEI and _HON, twice each, giving four independent triples with no field shared between
        /// them. Copying one group into another therefore means assigning all three properties of
        /// each triple.
        /// </summary>
        private string _JOBU_YKHOKYO_1_ZAI_CD;
        private Nullable<Int32> _JOBU_YKHOKYO_1_KEI;
        private Nullable<Int32> _JOBU_YKHOKYO_1_HON;
        private string _JOBU_YKHOKYO_2_ZAI_CD;
        private Nullable<Int32> _JOBU_YKHOKYO_2_KEI;
        private Nullable<Int32> _JOBU_YKHOKYO_2_HON;
        private string _KABU_YKHOKYO_1_ZAI_CD;
        private Nullable<Int32> _KABU_YKHOKYO_1_KEI;
        private Nullable<Int32> _KABU_YKHOKYO_1_HON;
        private string _KABU_YKHOKYO_2_ZAI_CD;
        private Nullable<Int32> _KABU_YKHOKYO_2_KEI;
        private Nullable<Int32> _KABU_YKHOKYO_2_HON;
        /// <summary>
        /// The _AGO_TATEKIN_ fields combine two codes, two _KEI numbers, one _PITCH, a string _KBN
        /// and a numeric _LEN. Like every field here they are held exactly as assigned, and this
        /// class derives none of them from the others.
        /// </summary>
        private string _AGO_TATEKIN_ZAI_CD_1;
        private Nullable<Int32> _AGO_TATEKIN_KEI_1;
        private string _AGO_TATEKIN_ZAI_CD_2;
        private Nullable<Int32> _AGO_TATEKIN_KEI_2;
        private Nullable<Int32> _AGO_TATEKIN_PITCH;
        private string _AGO_TATEKIN_KBN;
        private Nullable<Int32> _AGO_TATEKIN_LEN;
        private string _AGO_YOKOKIN_1_ZAI_CD;
        private Nullable<Int32> _AGO_YOKOKIN_1_KEI;
        private Nullable<Int32> _AGO_YOKOKIN_1_HON;
        private string _AGO_YOKOKIN_2_ZAI_CD;
        private Nullable<Int32> _AGO_YOKOKIN_2_KEI;
        private Nullable<Int32> _AGO_YOKOKIN_2_HON;
        /// <summary>
        /// The _CORNER_1 and _CORNER_2 triples follow the code, _KEI, _HON shape. A _HON of 0 and a
        /// _HON of null are distinct values to the setters, so clearing a count from 0 to null
        /// still raises a notification.
        /// </summary>
        private string _CORNER_1_ZAI_CD;
        private Nullable<Int32> _CORNER_1_KEI;
        private Nullable<Int32> _CORNER_1_HON;
        private string _CORNER_2_ZAI_CD;
        private Nullable<Int32> _CORNER_2_KEI;
        private Nullable<Int32> _CORNER_2_HON;
        /// <summary>
        /// The two _TEI_LEN_SHIKI strings and their _TEI_LEN numbers form separate pairs, one for
        /// the TATEKIN_ set and one for the AGO_TATEKIN_ set, with no field shared between the
        /// pairs.
        /// </summary>
        private string _TATEKIN_TEI_LEN_SHIKI;
        private Nullable<Int32> _TATEKIN_TEI_LEN;
        private string _AGO_TATEKIN_TEI_LEN_SHIKI;
        private Nullable<Int32> _AGO_TATEKIN_TEI_LEN;
        /// <summary>
        /// From here each numbered _HOKA_n block holds nine fields in the same order: _NM, _ZAI_CD,
        /// _KEI, _LEN_SHIKI, _TEI_LEN_SHIKI, _TGT_LEN_SHIKI, _HON, _PITCH_LEN_SHIKI and _PITCH.
        /// Blocks 1 to 4 are declared here. Blocks 5 to 16 follow after the extra fields that only
        /// blocks 1 to 4 carry.
        /// </summary>
        private string _HOKA_1_NM;
        private string _HOKA_1_ZAI_CD;
        private Nullable<Int32> _HOKA_1_KEI;
        private string _HOKA_1_LEN_SHIKI;
        private string _HOKA_1_TEI_LEN_SHIKI;
        private string _HOKA_1_TGT_LEN_SHIKI;
        private Nullable<Int32> _HOKA_1_HON;
        private string _HOKA_1_PITCH_LEN_SHIKI;
        private Nullable<Int32> _HOKA_1_PITCH;
        private string _HOKA_2_NM;
        private string _HOKA_2_ZAI_CD;
        private Nullable<Int32> _HOKA_2_KEI;
        private string _HOKA_2_LEN_SHIKI;
        private string _HOKA_2_TEI_LEN_SHIKI;
        private string _HOKA_2_TGT_LEN_SHIKI;
        private Nullable<Int32> _HOKA_2_HON;
        private string _HOKA_2_PITCH_LEN_SHIKI;
        private Nullable<Int32> _HOKA_2_PITCH;
        private string _HOKA_3_NM;
        private string _HOKA_3_ZAI_CD;
        private Nullable<Int32> _HOKA_3_KEI;
        private string _HOKA_3_LEN_SHIKI;
        private string _HOKA_3_TEI_LEN_SHIKI;
        private string _HOKA_3_TGT_LEN_SHIKI;
        private Nullable<Int32> _HOKA_3_HON;
        private string _HOKA_3_PITCH_LEN_SHIKI;
        private Nullable<Int32> _HOKA_3_PITCH;
        private string _HOKA_4_NM;
        private string _HOKA_4_ZAI_CD;
        private Nullable<Int32> _HOKA_4_KEI;
        private string _HOKA_4_LEN_SHIKI;
        private string _HOKA_4_TEI_LEN_SHIKI;
        private string _HOKA_4_TGT_LEN_SHIKI;
        private Nullable<Int32> _HOKA_4_HON;
        private string _HOKA_4_PITCH_LEN_SHIKI;
        private Nullable<Int32> _HOKA_4_PITCH;
        /// <summary>
        /// _SEQ and the three fields after it are declared between the _HOKA_4_ block and the _CON_
        /// fields. Apart from _KIGO_PRINT_FLG_DISP, which the KIGO_PRINT_FLG setter also feeds,
        /// each of them is written only by its own setter.
        /// </summary>
        private Nullable<Int32> _SEQ;
        /// <summary>
        /// _KIGO_PRINT_FLG_DISP is the one field with two writers: its own property and,
        /// indirectly, the KIGO_PRINT_FLG setter. That setter assigns 1 or null through the
        /// KIGO_PRINT_FLG_DISP property rather than this field, so the change test and notification
        /// still run for it.
        /// </summary>
        private Nullable<Int32> _KIGO_PRINT_FLG_DISP;
        private Nullable<Int32> _YOKOKIN_1_PITCH;
        private Nullable<Int32> _YOKOKIN_2_PITCH;
        /// <summary>
        /// Only _HOKA_1_ to _HOKA_4_ have these six _CON_ fields: five strings and a nullable Int32
        /// _KASHO per group, 24 fields in all. Code that loops over all sixteen _HOKA_ numbers must
        /// skip the _CON_ properties for 5 to 16, because no such members exist.
        /// </summary>
        private string _HOKA_1_CON_KYODO_CD;
        private string _HOKA_1_CON_MINUS_SHIJI;
        private string _HOKA_1_CON_TAKASA_SHIKI;
        private string _HOKA_1_CON_HABA_SHIKI;
        private string _HOKA_1_CON_LEN_SHIKI;
        private Nullable<Int32> _HOKA_1_CON_KASHO;
        private string _HOKA_2_CON_KYODO_CD;
        private string _HOKA_2_CON_MINUS_SHIJI;
        private string _HOKA_2_CON_TAKASA_SHIKI;
        private string _HOKA_2_CON_HABA_SHIKI;
        private string _HOKA_2_CON_LEN_SHIKI;
        private Nullable<Int32> _HOKA_2_CON_KASHO;
        private string _HOKA_3_CON_KYODO_CD;
        private string _HOKA_3_CON_MINUS_SHIJI;
        private string _HOKA_3_CON_TAKASA_SHIKI;
        private string _HOKA_3_CON_HABA_SHIKI;
        private string _HOKA_3_CON_LEN_SHIKI;
        private Nullable<Int32> _HOKA_3_CON_KASHO;
        private string _HOKA_4_CON_KYODO_CD;
        private string _HOKA_4_CON_MINUS_SHIJI;
        private string _HOKA_4_CON_TAKASA_SHIKI;
        private string _HOKA_4_CON_HABA_SHIKI;
        private string _HOKA_4_CON_LEN_SHIKI;
        private Nullable<Int32> _HOKA_4_CON_KASHO;
        /// <summary>
        /// The _KATASHU_CD and _WAKU_ fields also exist only for groups 1 to 4, with four strings
        /// and one nullable Int32 _WAKU_KASHO each, 20 fields in all. Unlike the _CON_ set there is
        /// no _TAKASA_SHIKI counterpart here, only _HABA_SHIKI and _LEN_SHIKI.
        /// </summary>
        private string _HOKA_1_KATASHU_CD;
        private string _HOKA_1_WAKU_MINUS_SHIJI;
        private string _HOKA_1_WAKU_HABA_SHIKI;
        private string _HOKA_1_WAKU_LEN_SHIKI;
        private Nullable<Int32> _HOKA_1_WAKU_KASHO;
        private string _HOKA_2_KATASHU_CD;
        private string _HOKA_2_WAKU_MINUS_SHIJI;
        private string _HOKA_2_WAKU_HABA_SHIKI;
        private string _HOKA_2_WAKU_LEN_SHIKI;
        private Nullable<Int32> _HOKA_2_WAKU_KASHO;
        private string _HOKA_3_KATASHU_CD;
        private string _HOKA_3_WAKU_MINUS_SHIJI;
        private string _HOKA_3_WAKU_HABA_SHIKI;
        private string _HOKA_3_WAKU_LEN_SHIKI;
        private Nullable<Int32> _HOKA_3_WAKU_KASHO;
        private string _HOKA_4_KATASHU_CD;
        private string _HOKA_4_WAKU_MINUS_SHIJI;
        private string _HOKA_4_WAKU_HABA_SHIKI;
        private string _HOKA_4_WAKU_LEN_SHIKI;
        private Nullable<Int32> _HOKA_4_WAKU_KASHO;
        /// <summary>
        /// Groups 5 to 16 repeat only the nine-field shape, twelve blocks of nine giving 108
        /// fields, with no _CON_ or _WAKU_ companions. A caller copying a whole row therefore has
        /// to treat groups 1 to 4 and groups 5 to 16 differently.
        /// </summary>
        private string _HOKA_5_NM;
        private string _HOKA_5_ZAI_CD;
        private Nullable<Int32> _HOKA_5_KEI;
        private string _HOKA_5_LEN_SHIKI;
        private string _HOKA_5_TEI_LEN_SHIKI;
        private string _HOKA_5_TGT_LEN_SHIKI;
        private Nullable<Int32> _HOKA_5_HON;
        private string _HOKA_5_PITCH_LEN_SHIKI;
        private Nullable<Int32> _HOKA_5_PITCH;
        private string _HOKA_6_NM;
        private string _HOKA_6_ZAI_CD;
        private Nullable<Int32> _HOKA_6_KEI;
        private string _HOKA_6_LEN_SHIKI;
        private string _HOKA_6_TEI_LEN_SHIKI;
        private string _HOKA_6_TGT_LEN_SHIKI;
        private Nullable<Int32> _HOKA_6_HON;
        private string _HOKA_6_PITCH_LEN_SHIKI;
        private Nullable<Int32> _HOKA_6_PITCH;
        private string _HOKA_7_NM;
        private string _HOKA_7_ZAI_CD;
        private Nullable<Int32> _HOKA_7_KEI;
        private string _HOKA_7_LEN_SHIKI;
        private string _HOKA_7_TEI_LEN_SHIKI;
        private string _HOKA_7_TGT_LEN_SHIKI;
        private Nullable<Int32> _HOKA_7_HON;
        private string _HOKA_7_PITCH_LEN_SHIKI;
        private Nullable<Int32> _HOKA_7_PITCH;
        private string _HOKA_8_NM;
        private string _HOKA_8_ZAI_CD;
        private Nullable<Int32> _HOKA_8_KEI;
        private string _HOKA_8_LEN_SHIKI;
        private string _HOKA_8_TEI_LEN_SHIKI;
        private string _HOKA_8_TGT_LEN_SHIKI;
        private Nullable<Int32> _HOKA_8_HON;
        private string _HOKA_8_PITCH_LEN_SHIKI;
        private Nullable<Int32> _HOKA_8_PITCH;
        private string _HOKA_9_NM;
        private string _HOKA_9_ZAI_CD;
        private Nullable<Int32> _HOKA_9_KEI;
        private string _HOKA_9_LEN_SHIKI;
        private string _HOKA_9_TEI_LEN_SHIKI;
        private string _HOKA_9_TGT_LEN_SHIKI;
        private Nullable<Int32> _HOKA_9_HON;
        private string _HOKA_9_PITCH_LEN_SHIKI;
        private Nullable<Int32> _HOKA_9_PITCH;
        private string _HOKA_10_NM;
        private string _HOKA_10_ZAI_CD;
        private Nullable<Int32> _HOKA_10_KEI;
        private string _HOKA_10_LEN_SHIKI;
        private string _HOKA_10_TEI_LEN_SHIKI;
        private string _HOKA_10_TGT_LEN_SHIKI;
        private Nullable<Int32> _HOKA_10_HON;
        private string _HOKA_10_PITCH_LEN_SHIKI;
        private Nullable<Int32> _HOKA_10_PITCH;
        private string _HOKA_11_NM;
        private string _HOKA_11_ZAI_CD;
        private Nullable<Int32> _HOKA_11_KEI;
        private string _HOKA_11_LEN_SHIKI;
        private string _HOKA_11_TEI_LEN_SHIKI;
        private string _HOKA_11_TGT_LEN_SHIKI;
        private Nullable<Int32> _HOKA_11_HON;
        private string _HOKA_11_PITCH_LEN_SHIKI;
        private Nullable<Int32> _HOKA_11_PITCH;
        private string _HOKA_12_NM;
        private string _HOKA_12_ZAI_CD;
        private Nullable<Int32> _HOKA_12_KEI;
        private string _HOKA_12_LEN_SHIKI;
        private string _HOKA_12_TEI_LEN_SHIKI;
        private string _HOKA_12_TGT_LEN_SHIKI;
        private Nullable<Int32> _HOKA_12_HON;
        private string _HOKA_12_PITCH_LEN_SHIKI;
        private Nullable<Int32> _HOKA_12_PITCH;
        private string _HOKA_13_NM;
        private string _HOKA_13_ZAI_CD;
        private Nullable<Int32> _HOKA_13_KEI;
        private string _HOKA_13_LEN_SHIKI;
        private string _HOKA_13_TEI_LEN_SHIKI;
        private string _HOKA_13_TGT_LEN_SHIKI;
        private Nullable<Int32> _HOKA_13_HON;
        private string _HOKA_13_PITCH_LEN_SHIKI;
        private Nullable<Int32> _HOKA_13_PITCH;
        private string _HOKA_14_NM;
        private string _HOKA_14_ZAI_CD;
        private Nullable<Int32> _HOKA_14_KEI;
        private string _HOKA_14_LEN_SHIKI;
        private string _HOKA_14_TEI_LEN_SHIKI;
        private string _HOKA_14_TGT_LEN_SHIKI;
        private Nullable<Int32> _HOKA_14_HON;
        private string _HOKA_14_PITCH_LEN_SHIKI;
        private Nullable<Int32> _HOKA_14_PITCH;
        private string _HOKA_15_NM;
        private string _HOKA_15_ZAI_CD;
        private Nullable<Int32> _HOKA_15_KEI;
        private string _HOKA_15_LEN_SHIKI;
        private string _HOKA_15_TEI_LEN_SHIKI;
        private string _HOKA_15_TGT_LEN_SHIKI;
        private Nullable<Int32> _HOKA_15_HON;
        private string _HOKA_15_PITCH_LEN_SHIKI;
        private Nullable<Int32> _HOKA_15_PITCH;
        private string _HOKA_16_NM;
        private string _HOKA_16_ZAI_CD;
        private Nullable<Int32> _HOKA_16_KEI;
        private string _HOKA_16_LEN_SHIKI;
        private string _HOKA_16_TEI_LEN_SHIKI;
        private string _HOKA_16_TGT_LEN_SHIKI;
        private Nullable<Int32> _HOKA_16_HON;
        private string _HOKA_16_PITCH_LEN_SHIKI;
        /// <summary>
        /// _HOKA_16_PITCH closes the field list. A new field needs its own [DataMember] property
        /// with the same compare, store and notify setter, and the matching name string passed to
        /// OnPropertyChanged. Without that, serialization would not carry the field and listeners
        /// would not hear of its changes.
        /// </summary>
        private Nullable<Int32> _HOKA_16_PITCH;

        #endregion

        #region "public properties"

        /// <summary>
        /// UPDATE_CD
        /// </summary>
        [DataMember]
		public string UPDATE_CD {
			// Getters return the backing field unchanged, so a value that was never set reads as
			// null. No getter here computes or converts anything, including the one for
			// KIGO_PRINT_FLG_DISP, whose value is only produced at set time.
			get { return _UPDATE_CD; }
			set {
				// For strings the setter relies on the string inequality operator, which compares
				// contents ordinally and accepts null on either side. Null replaced by an empty
				// string counts as a change, and so does "A" replaced by "a". Assigning an
				// identical string again stores nothing and raises no notification.
				if (value != _UPDATE_CD) {
					_UPDATE_CD = value;
					// OnPropertyChanged is inherited and called only after the field already holds
					// the new value. Anything reacting to the call and reading UPDATE_CD back
					// therefore sees the updated string, not the old one.
					OnPropertyChanged("UPDATE_CD");
				}
			}
		}
        /// <summary>
        /// KEY
        /// </summary>
        [DataMember]
        public Nullable<Int32> KEY
        {
            // KEY returns its field directly. The class enforces neither uniqueness nor presence,
            // so two instances may share a key and a freshly created instance reports null.
            get { return _KEY; }
            set
            {
                // Nullable.Equals returns true when both sides are null or both hold equal
                // numbers, so the block runs only for a real change. Traced: with null stored,
                // assigning 7 gives Equals false, so 7 is stored and a notification raised.
                // Assigning 7 again gives true, so nothing happens. Assigning null then gives
                // false, so null is stored and a notification raised.
                if (Nullable.Equals(value, _KEY) == false)
                {
                    _KEY = value;
                    // The notification carries the property name as the literal "KEY", not the
                    // field name. If the property is renamed without updating this string,
                    // listeners that watch by name miss the change.
                    OnPropertyChanged("KEY");
                }
            }
        }
        /// <summary>
        /// 表示順
        /// </summary>
        [DataMember]
        public Nullable<Int32> HYOJI_JUN
        {
            get { return _HYOJI_JUN; }
            set
            {
                // A HYOJI_JUN of 0 replacing null is a change, and so is any negative number. The
                // setter has no range check, so it accepts every Int32 from Int32.MinValue to
                // Int32.MaxValue and notifies whenever the number differs from the stored one.
                if (Nullable.Equals(value, _HYOJI_JUN) == false)
                {
                    _HYOJI_JUN = value;
                    OnPropertyChanged("HYOJI_JUN");
                }
            }
        }
        /// <summary>
        /// 行色
        /// </summary>
        [DataMember]
        public Nullable<Int32> ROW_COLOR
        {
            get { return _ROW_COLOR; }
            set
            {
                // ROW_COLOR is kept as a bare nullable Int32 with no mapping in this class. Two
                // rows with the same number simply hold equal values, and setting the current
                // number again neither stores nor notifies.
                if (Nullable.Equals(value, _ROW_COLOR) == false)
                {
                    _ROW_COLOR = value;
                    OnPropertyChanged("ROW_COLOR");
                }
            }
        }
        /// <summary>
        /// 記号
        /// </summary>
        [DataMember]
        public string KIGO
        {
            get { return _KIGO; }
            set
            {
                // KIGO is compared by exact content, so leading or trailing spaces make a string
                // distinct. Replacing a code with the same code plus a trailing space stores the
                // new string and raises a KIGO notification.
                if (value != _KIGO)
                {
                    _KIGO = value;
                    OnPropertyChanged("KIGO");
                }
            }
        }
        /// <summary>
        /// 階CD開始
        /// </summary>
        [DataMember]
        public string BRIMENIX_CD_S
        {
            get { return _BRIMENIX_CD_S; }
            set
            {
                // The setters of BRIMENIX_CD_S and BRIMENIX_CD_E never look at each other. Any
                // combination, including one of them null and the other set, is stored as given.
                if (value != _BRIMENIX_CD_S)
                {
                    _BRIMENIX_CD_S = value;
                    OnPropertyChanged("BRIMENIX_CD_S");
                }
            }
        }
        /// <summary>
        /// 階CD終了
        /// </summary>
        [DataMember]
        public string BRIMENIX_CD_E
        {
            get { return _BRIMENIX_CD_E; }
            set
            {
                // A DataContract serializer fills this property through its setter, and the object
                // it fills starts with every field null. The incoming code is therefore compared
                // against null, and any non-null value read raises a notification.
                if (value != _BRIMENIX_CD_E)
                {
                    _BRIMENIX_CD_E = value;
                    OnPropertyChanged("BRIMENIX_CD_E");
                }
            }
        }
        /// <summary>
        /// メモ
        /// </summary>
        [DataMember]
        public string MEMO
        {
            get { return _MEMO; }
            set
            {
                // MEMO can hold text of any length, and an empty string is distinct from null.
                // Each assignment costs one ordinal string comparison before the store.
                if (value != _MEMO)
                {
                    _MEMO = value;
                    OnPropertyChanged("MEMO");
                }
            }
        }
        /// <summary>
        /// コンクリート強度CD
        /// </summary>
        [DataMember]
        public string CON_KYODO_CD
        {
            get { return _CON_KYODO_CD; }
            set
            {
                // The row-level CON_KYODO_CD is separate from the four HOKA_n_CON_KYODO_CD
                // properties. Changing it leaves those untouched, and they keep whatever they were
                // last set to.
                if (value != _CON_KYODO_CD)
                {
                    _CON_KYODO_CD = value;
                    OnPropertyChanged("CON_KYODO_CD");
                }
            }
        }
        /// <summary>
        /// 型鋼種類CD
        /// </summary>
        [DataMember]
        public string KATASHU_CD
        {
            get { return _KATASHU_CD; }
            set
            {
                // KATASHU_CD likewise stands apart from HOKA_1_KATASHU_CD through
                // HOKA_4_KATASHU_CD. None of these five setters copies from or compares against
                // another.
                if (value != _KATASHU_CD)
                {
                    _KATASHU_CD = value;
                    OnPropertyChanged("KATASHU_CD");
                }
            }
        }
        /// <summary>
        /// 集計部位文字
        /// </summary>
        [DataMember]
        public string SHUKEI_BUI_MOJI
        {
            get { return _SHUKEI_BUI_MOJI; }
            set
            {
                // SHUKEI_BUI_MOJI follows the same compare, store, notify order. Because the
                // comparison happens before the assignment, a notification always reports a value
                // different from the one held just before.
                if (value != _SHUKEI_BUI_MOJI)
                {
                    _SHUKEI_BUI_MOJI = value;
                    OnPropertyChanged("SHUKEI_BUI_MOJI");
                }
            }
        }
        /// <summary>
        /// 記号印刷フラグ
        /// </summary>
        [DataMember]
        public Nullable<Boolean> KIGO_PRINT_FLG
        {
            get { return _KIGO_PRINT_FLG; }
            set
            {
                // Nullable.Equals on bool? treats null, false and true as three distinct states. A
                // move from null to false is therefore a change, even though both states map to
                // the same KIGO_PRINT_FLG_DISP value.
                if (Nullable.Equals(value, _KIGO_PRINT_FLG) == false)
                {
                    // The flag field is updated before KIGO_PRINT_FLG_DISP is recomputed, and the
                    // next statement reads the field rather than value. Swapping these two
                    // statements would derive the display value from the old flag.
                    _KIGO_PRINT_FLG = value;
                    // The comparison with true is a lifted bool? equality, so it holds only when
                    // the flag is true. Worked cases: true gives 1, false gives null, null gives
                    // null. The assignment goes through the KIGO_PRINT_FLG_DISP property, so when
                    // the derived value equals what is already stored, for example false replacing
                    // null, no KIGO_PRINT_FLG_DISP notification is raised.
                    KIGO_PRINT_FLG_DISP = (_KIGO_PRINT_FLG == true) ? 1 : (Nullable<Int32>)null;
                    // Because KIGO_PRINT_FLG_DISP is assigned first, its notification, when there
                    // is one, comes before the one for KIGO_PRINT_FLG. A listener for either name
                    // finds both fields already updated.
                    OnPropertyChanged("KIGO_PRINT_FLG");
                }
            }
        }
        /// <summary>
        /// 形状区分
        /// </summary>
        [DataMember]
        public string KEIJO_KBN
        {
            get { return _KEIJO_KBN; }
            set
            {
                // KEIJO_KBN is stored as free text with no check against any set of allowed codes.
                // Any string is accepted, and so is null.
                if (value != _KEIJO_KBN)
                {
                    _KEIJO_KBN = value;
                    OnPropertyChanged("KEIJO_KBN");
                }
            }
        }
        /// <summary>
        /// 厚
        /// </summary>
        [DataMember]
        public Nullable<Int32> ATSU
        {
            get { return _ATSU; }
            set
            {
                // ATSU takes any Int32, and zero and negative values pass unchanged. A reader that
                // divides by or sums this value must handle null, 0 and negatives itself.
                if (Nullable.Equals(value, _ATSU) == false)
                {
                    _ATSU = value;
                    OnPropertyChanged("ATSU");
                }
            }
        }
        /// <summary>
        /// 高さ
        /// </summary>
        [DataMember]
        public Nullable<Int32> TAKASA
        {
            get { return _TAKASA; }
            set
            {
                // Traced for TAKASA: with 900 stored, assigning 900 does nothing. Assigning 950
                // stores 950 and notifies once. Assigning null then stores null and notifies
                // again.
                if (Nullable.Equals(value, _TAKASA) == false)
                {
                    _TAKASA = value;
                    OnPropertyChanged("TAKASA");
                }
            }
        }
        /// <summary>
        /// あご幅1
        /// </summary>
        [DataMember]
        public Nullable<Int32> AGO_HABA_1
        {
            get { return _AGO_HABA_1; }
            set
            {
                // AGO_HABA_1 and AGO_TAKASA_1 form a pair by name only. Setting one to null does
                // not clear the other, so a half-filled pair is a valid state as far as this class
                // is concerned.
                if (Nullable.Equals(value, _AGO_HABA_1) == false)
                {
                    _AGO_HABA_1 = value;
                    OnPropertyChanged("AGO_HABA_1");
                }
            }
        }
        /// <summary>
        /// あご高さ1
        /// </summary>
        [DataMember]
        public Nullable<Int32> AGO_TAKASA_1
        {
            get { return _AGO_TAKASA_1; }
            set
            {
                if (Nullable.Equals(value, _AGO_TAKASA_1) == false)
                {
                    _AGO_TAKASA_1 = value;
                    OnPropertyChanged("AGO_TAKASA_1");
                }
            }
        }
        /// <summary>
        /// あご幅2
        /// </summary>
        [DataMember]
        public Nullable<Int32> AGO_HABA_2
        {
            get { return _AGO_HABA_2; }
            set
            {
                // The second pair, AGO_HABA_2 and AGO_TAKASA_2, behaves exactly like the first and
                // has no link to it. Setting the _2 values never changes the _1 values.
                if (Nullable.Equals(value, _AGO_HABA_2) == false)
                {
                    _AGO_HABA_2 = value;
                    OnPropertyChanged("AGO_HABA_2");
                }
            }
        }
        /// <summary>
        /// あご高さ2
        /// </summary>
        [DataMember]
        public Nullable<Int32> AGO_TAKASA_2
        {
            get { return _AGO_TAKASA_2; }
            set
            {
                if (Nullable.Equals(value, _AGO_TAKASA_2) == false)
                {
                    _AGO_TAKASA_2 = value;
                    OnPropertyChanged("AGO_TAKASA_2");
                }
            }
        }
        /// <summary>
        /// SWT区分
        /// </summary>
        [DataMember]
        public string SWT_KBN
        {
            get { return _SWT_KBN; }
            set
            {
                // SWT_KBN uses the ordinal string comparison, so a code that differs from the
                // stored one only in letter case is treated as new and notified.
                if (value != _SWT_KBN)
                {
                    _SWT_KBN = value;
                    OnPropertyChanged("SWT_KBN");
                }
            }
        }
        /// <summary>
        /// 外縦筋材CD1
        /// </summary>
        [DataMember]
        public string SOTO_TATEKIN_ZAI_CD_1
        {
            get { return _SOTO_TATEKIN_ZAI_CD_1; }
            set
            {
                // SOTO_TATEKIN_ZAI_CD_1 and SOTO_TATEKIN_KEI_1 are set independently. Neither
                // setter reads the other field, so the order in which a caller assigns them makes
                // no difference to this class.
                if (value != _SOTO_TATEKIN_ZAI_CD_1)
                {
                    _SOTO_TATEKIN_ZAI_CD_1 = value;
                    OnPropertyChanged("SOTO_TATEKIN_ZAI_CD_1");
                }
            }
        }
        /// <summary>
        /// 外縦筋径1
        /// </summary>
        [DataMember]
        public Nullable<Int32> SOTO_TATEKIN_KEI_1
        {
            get { return _SOTO_TATEKIN_KEI_1; }
            set
            {
                // A _KEI value is an Int32, so a fractional number has to be rounded or truncated
                // before it is assigned. Nullable.Equals then compares whole numbers only.
                if (Nullable.Equals(value, _SOTO_TATEKIN_KEI_1) == false)
                {
                    _SOTO_TATEKIN_KEI_1 = value;
                    OnPropertyChanged("SOTO_TATEKIN_KEI_1");
                }
            }
        }
        /// <summary>
        /// 外縦筋材CD2
        /// </summary>
        [DataMember]
        public string SOTO_TATEKIN_ZAI_CD_2
        {
            get { return _SOTO_TATEKIN_ZAI_CD_2; }
            set
            {
                if (value != _SOTO_TATEKIN_ZAI_CD_2)
                {
                    _SOTO_TATEKIN_ZAI_CD_2 = value;
                    OnPropertyChanged("SOTO_TATEKIN_ZAI_CD_2");
                }
            }
        }
        /// <summary>
        /// 外縦筋径2
        /// </summary>
        [DataMember]
        public Nullable<Int32> SOTO_TATEKIN_KEI_2
        {
            get { return _SOTO_TATEKIN_KEI_2; }
            set
            {
                if (Nullable.Equals(value, _SOTO_TATEKIN_KEI_2) == false)
                {
                    _SOTO_TATEKIN_KEI_2 = value;
                    OnPropertyChanged("SOTO_TATEKIN_KEI_2");
                }
            }
        }
        /// <summary>
        /// 外間隔
        /// </summary>
        [DataMember]
        public Nullable<Int32> SOTO_TATEKIN_PITCH
        {
            get { return _SOTO_TATEKIN_PITCH; }
            set
            {
                // There is one SOTO_TATEKIN_PITCH for the two numbered SOTO_TATEKIN_ code and _KEI
                // pairs. The class gives it no _1 or _2 variant and computes it from neither pair.
                if (Nullable.Equals(value, _SOTO_TATEKIN_PITCH) == false)
                {
                    _SOTO_TATEKIN_PITCH = value;
                    OnPropertyChanged("SOTO_TATEKIN_PITCH");
                }
            }
        }
        /// <summary>
        /// 縦筋指示区分
        /// </summary>
        [DataMember]
        public string TATEKIN_SHIJI_KBN
        {
            get { return _TATEKIN_SHIJI_KBN; }
            set
            {
                // TATEKIN_SHIJI_KBN is held as text, and no other property consults it. Changing
                // it does not switch which SOTO_ or UCHI_ values are kept or cleared.
                if (value != _TATEKIN_SHIJI_KBN)
                {
                    _TATEKIN_SHIJI_KBN = value;
                    OnPropertyChanged("TATEKIN_SHIJI_KBN");
                }
            }
        }
        /// <summary>
        /// 内縦筋材CD1
        /// </summary>
        [DataMember]
        public string UCHI_TATEKIN_ZAI_CD_1
        {
            get { return _UCHI_TATEKIN_ZAI_CD_1; }
            set
            {
                if (value != _UCHI_TATEKIN_ZAI_CD_1)
                {
                    _UCHI_TATEKIN_ZAI_CD_1 = value;
                    OnPropertyChanged("UCHI_TATEKIN_ZAI_CD_1");
                }
            }
        }
        /// <summary>
        /// 内縦筋径1
        /// </summary>
        [DataMember]
        public Nullable<Int32> UCHI_TATEKIN_KEI_1
        {
            get { return _UCHI_TATEKIN_KEI_1; }
            set
            {
                // UCHI_TATEKIN_KEI_1 takes null to mean no number is stored. Under Nullable.Equals
                // a move from 13 to null is a change, while null replacing null is not.
                if (Nullable.Equals(value, _UCHI_TATEKIN_KEI_1) == false)
                {
                    _UCHI_TATEKIN_KEI_1 = value;
                    OnPropertyChanged("UCHI_TATEKIN_KEI_1");
                }
            }
        }
        /// <summary>
        /// 内縦筋材CD2
        /// </summary>
        [DataMember]
        public string UCHI_TATEKIN_ZAI_CD_2
        {
            get { return _UCHI_TATEKIN_ZAI_CD_2; }
            set
            {
                if (value != _UCHI_TATEKIN_ZAI_CD_2)
                {
                    _UCHI_TATEKIN_ZAI_CD_2 = value;
                    OnPropertyChanged("UCHI_TATEKIN_ZAI_CD_2");
                }
            }
        }
        /// <summary>
        /// 内縦筋径2
        /// </summary>
        [DataMember]
        public Nullable<Int32> UCHI_TATEKIN_KEI_2
        {
            get { return _UCHI_TATEKIN_KEI_2; }
            set
            {
                if (Nullable.Equals(value, _UCHI_TATEKIN_KEI_2) == false)
                {
                    _UCHI_TATEKIN_KEI_2 = value;
                    OnPropertyChanged("UCHI_TATEKIN_KEI_2");
                }
            }
        }
        /// <summary>
        /// 内間隔
        /// </summary>
        [DataMember]
        public Nullable<Int32> UCHI_TATEKIN_PITCH
        {
            get { return _UCHI_TATEKIN_PITCH; }
            set
            {
                // UCHI_TATEKIN_PITCH mirrors SOTO_TATEKIN_PITCH: one nullable Int32 beside two
                // numbered code and _KEI pairs, with no computation linking them.
                if (Nullable.Equals(value, _UCHI_TATEKIN_PITCH) == false)
                {
                    _UCHI_TATEKIN_PITCH = value;
                    OnPropertyChanged("UCHI_TATEKIN_PITCH");
                }
            }
        }
        /// <summary>
        /// 横筋材CD1
        /// </summary>
        [DataMember]
        public string YOKOKIN_1_ZAI_CD
        {
            get { return _YOKOKIN_1_ZAI_CD; }
            set
            {
                // YOKOKIN_1_ZAI_CD is the code of the first YOKOKIN_ triple. Its pitch lives in
                // YOKOKIN_1_PITCH, declared much later, and the two setters are unrelated.
                if (value != _YOKOKIN_1_ZAI_CD)
                {
                    _YOKOKIN_1_ZAI_CD = value;
                    OnPropertyChanged("YOKOKIN_1_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// 横筋径1
        /// </summary>
        [DataMember]
        public Nullable<Int32> YOKOKIN_1_KEI
        {
            get { return _YOKOKIN_1_KEI; }
            set
            {
                if (Nullable.Equals(value, _YOKOKIN_1_KEI) == false)
                {
                    _YOKOKIN_1_KEI = value;
                    OnPropertyChanged("YOKOKIN_1_KEI");
                }
            }
        }
        /// <summary>
        /// 横筋本数1
        /// </summary>
        [DataMember]
        public Nullable<Int32> YOKOKIN_1_HON
        {
            get { return _YOKOKIN_1_HON; }
            set
            {
                // YOKOKIN_1_HON may be 0, null or negative. The class does not tie it to
                // YOKOKIN_1_PITCH, so setting one never recalculates the other.
                if (Nullable.Equals(value, _YOKOKIN_1_HON) == false)
                {
                    _YOKOKIN_1_HON = value;
                    OnPropertyChanged("YOKOKIN_1_HON");
                }
            }
        }
        /// <summary>
        /// 横筋材CD2
        /// </summary>
        [DataMember]
        public string YOKOKIN_2_ZAI_CD
        {
            get { return _YOKOKIN_2_ZAI_CD; }
            set
            {
                if (value != _YOKOKIN_2_ZAI_CD)
                {
                    _YOKOKIN_2_ZAI_CD = value;
                    OnPropertyChanged("YOKOKIN_2_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// 横筋径2
        /// </summary>
        [DataMember]
        public Nullable<Int32> YOKOKIN_2_KEI
        {
            get { return _YOKOKIN_2_KEI; }
            set
            {
                if (Nullable.Equals(value, _YOKOKIN_2_KEI) == false)
                {
                    _YOKOKIN_2_KEI = value;
                    OnPropertyChanged("YOKOKIN_2_KEI");
                }
            }
        }
        /// <summary>
        /// 横筋本数2
        /// </summary>
        [DataMember]
        public Nullable<Int32> YOKOKIN_2_HON
        {
            get { return _YOKOKIN_2_HON; }
            set
            {
                // Traced for YOKOKIN_2_HON: with null stored, assigning 0 stores 0 and notifies.
                // Assigning 0 again is skipped. Assigning 4 stores 4 and notifies. Each real
                // change produces exactly one OnPropertyChanged call.
                if (Nullable.Equals(value, _YOKOKIN_2_HON) == false)
                {
                    _YOKOKIN_2_HON = value;
                    OnPropertyChanged("YOKOKIN_2_HON");
                }
            }
        }
        /// <summary>
        /// 上部横補強_材CD1
        /// </summary>
        [DataMember]
        public string JOBU_YKHOKYO_1_ZAI_CD
        {
            get { return _JOBU_YKHOKYO_1_ZAI_CD; }
            set
            {
                // JOBU_YKHOKYO_1_ZAI_CD is independent of KABU_YKHOKYO_1_ZAI_CD despite the
                // parallel names. Copying one group into the other means assigning each property
                // separately, and each changed property then raises its own notification.
                if (value != _JOBU_YKHOKYO_1_ZAI_CD)
                {
                    _JOBU_YKHOKYO_1_ZAI_CD = value;
                    OnPropertyChanged("JOBU_YKHOKYO_1_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// 上部横補強_径1
        /// </summary>
        [DataMember]
        public Nullable<Int32> JOBU_YKHOKYO_1_KEI
        {
            get { return _JOBU_YKHOKYO_1_KEI; }
            set
            {
                if (Nullable.Equals(value, _JOBU_YKHOKYO_1_KEI) == false)
                {
                    _JOBU_YKHOKYO_1_KEI = value;
                    OnPropertyChanged("JOBU_YKHOKYO_1_KEI");
                }
            }
        }
        /// <summary>
        /// 上部横補強_本数1
        /// </summary>
        [DataMember]
        public Nullable<Int32> JOBU_YKHOKYO_1_HON
        {
            get { return _JOBU_YKHOKYO_1_HON; }
            set
            {
                // JOBU_YKHOKYO_1_HON follows the nullable Int32 rule: when the assigned number
                // equals the stored one, the only effect is a skipped block.
                if (Nullable.Equals(value, _JOBU_YKHOKYO_1_HON) == false)
                {
                    _JOBU_YKHOKYO_1_HON = value;
                    OnPropertyChanged("JOBU_YKHOKYO_1_HON");
                }
            }
        }
        /// <summary>
        /// 上部横補強_材CD2
        /// </summary>
        [DataMember]
        public string JOBU_YKHOKYO_2_ZAI_CD
        {
            get { return _JOBU_YKHOKYO_2_ZAI_CD; }
            set
            {
                if (value != _JOBU_YKHOKYO_2_ZAI_CD)
                {
                    _JOBU_YKHOKYO_2_ZAI_CD = value;
                    OnPropertyChanged("JOBU_YKHOKYO_2_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// 上部横補強_径2
        /// </summary>
        [DataMember]
        public Nullable<Int32> JOBU_YKHOKYO_2_KEI
        {
            get { return _JOBU_YKHOKYO_2_KEI; }
            set
            {
                if (Nullable.Equals(value, _JOBU_YKHOKYO_2_KEI) == false)
                {
                    _JOBU_YKHOKYO_2_KEI = value;
                    OnPropertyChanged("JOBU_YKHOKYO_2_KEI");
                }
            }
        }
        /// <summary>
        /// 上部横補強_本数2
        /// </summary>
        [DataMember]
        public Nullable<Int32> JOBU_YKHOKYO_2_HON
        {
            get { return _JOBU_YKHOKYO_2_HON; }
            set
            {
                if (Nullable.Equals(value, _JOBU_YKHOKYO_2_HON) == false)
                {
                    _JOBU_YKHOKYO_2_HON = value;
                    OnPropertyChanged("JOBU_YKHOKYO_2_HON");
                }
            }
        }
        /// <summary>
        /// 下部横補強_材CD1
        /// </summary>
        [DataMember]
        public string KABU_YKHOKYO_1_ZAI_CD
        {
            get { return _KABU_YKHOKYO_1_ZAI_CD; }
            set
            {
                // The KABU_YKHOKYO_ setters use the same change test as the JOBU_ ones. A batch
                // that sets every KABU_ property to the value it already holds raises no
                // notifications at all.
                if (value != _KABU_YKHOKYO_1_ZAI_CD)
                {
                    _KABU_YKHOKYO_1_ZAI_CD = value;
                    OnPropertyChanged("KABU_YKHOKYO_1_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// 下部横補強_径1
        /// </summary>
        [DataMember]
        public Nullable<Int32> KABU_YKHOKYO_1_KEI
        {
            get { return _KABU_YKHOKYO_1_KEI; }
            set
            {
                if (Nullable.Equals(value, _KABU_YKHOKYO_1_KEI) == false)
                {
                    _KABU_YKHOKYO_1_KEI = value;
                    OnPropertyChanged("KABU_YKHOKYO_1_KEI");
                }
            }
        }
        /// <summary>
        /// 下部横補強_本数1
        /// </summary>
        [DataMember]
        public Nullable<Int32> KABU_YKHOKYO_1_HON
        {
            get { return _KABU_YKHOKYO_1_HON; }
            set
            {
                if (Nullable.Equals(value, _KABU_YKHOKYO_1_HON) == false)
                {
                    _KABU_YKHOKYO_1_HON = value;
                    OnPropertyChanged("KABU_YKHOKYO_1_HON");
                }
            }
        }
        /// <summary>
        /// 下部横補強_材CD2
        /// </summary>
        [DataMember]
        public string KABU_YKHOKYO_2_ZAI_CD
        {
            get { return _KABU_YKHOKYO_2_ZAI_CD; }
            set
            {
                if (value != _KABU_YKHOKYO_2_ZAI_CD)
                {
                    _KABU_YKHOKYO_2_ZAI_CD = value;
                    OnPropertyChanged("KABU_YKHOKYO_2_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// 下部横補強_径2
        /// </summary>
        [DataMember]
        public Nullable<Int32> KABU_YKHOKYO_2_KEI
        {
            get { return _KABU_YKHOKYO_2_KEI; }
            set
            {
                if (Nullable.Equals(value, _KABU_YKHOKYO_2_KEI) == false)
                {
                    _KABU_YKHOKYO_2_KEI = value;
                    OnPropertyChanged("KABU_YKHOKYO_2_KEI");
                }
            }
        }
        /// <summary>
        /// 下部横補強_本数2
        /// </summary>
        [DataMember]
        public Nullable<Int32> KABU_YKHOKYO_2_HON
        {
            get { return _KABU_YKHOKYO_2_HON; }
            set
            {
                // KABU_YKHOKYO_2_HON ends the KABU_ group. Nothing in the class totals _HON values
                // across groups, so any sum has to be built by the reader from the separate
                // properties.
                if (Nullable.Equals(value, _KABU_YKHOKYO_2_HON) == false)
                {
                    _KABU_YKHOKYO_2_HON = value;
                    OnPropertyChanged("KABU_YKHOKYO_2_HON");
                }
            }
        }
        /// <summary>
        /// あご縦筋材CD1
        /// </summary>
        [DataMember]
        public string AGO_TATEKIN_ZAI_CD_1
        {
            get { return _AGO_TATEKIN_ZAI_CD_1; }
            set
            {
                // AGO_TATEKIN_ZAI_CD_1 starts the AGO_TATEKIN_ group. That group is separate from
                // the SOTO_ and UCHI_ TATEKIN_ groups even though it has the same code, _KEI and
                // pitch shape.
                if (value != _AGO_TATEKIN_ZAI_CD_1)
                {
                    _AGO_TATEKIN_ZAI_CD_1 = value;
                    OnPropertyChanged("AGO_TATEKIN_ZAI_CD_1");
                }
            }
        }
        /// <summary>
        /// あご縦筋径1
        /// </summary>
        [DataMember]
        public Nullable<Int32> AGO_TATEKIN_KEI_1
        {
            get { return _AGO_TATEKIN_KEI_1; }
            set
            {
                if (Nullable.Equals(value, _AGO_TATEKIN_KEI_1) == false)
                {
                    _AGO_TATEKIN_KEI_1 = value;
                    OnPropertyChanged("AGO_TATEKIN_KEI_1");
                }
            }
        }
        /// <summary>
        /// あご縦筋材CD2
        /// </summary>
        [DataMember]
        public string AGO_TATEKIN_ZAI_CD_2
        {
            get { return _AGO_TATEKIN_ZAI_CD_2; }
            set
            {
                if (value != _AGO_TATEKIN_ZAI_CD_2)
                {
                    _AGO_TATEKIN_ZAI_CD_2 = value;
                    OnPropertyChanged("AGO_TATEKIN_ZAI_CD_2");
                }
            }
        }
        /// <summary>
        /// あご縦筋径2
        /// </summary>
        [DataMember]
        public Nullable<Int32> AGO_TATEKIN_KEI_2
        {
            get { return _AGO_TATEKIN_KEI_2; }
            set
            {
                if (Nullable.Equals(value, _AGO_TATEKIN_KEI_2) == false)
                {
                    _AGO_TATEKIN_KEI_2 = value;
                    OnPropertyChanged("AGO_TATEKIN_KEI_2");
                }
            }
        }
        /// <summary>
        /// あご縦筋間隔
        /// </summary>
        [DataMember]
        public Nullable<Int32> AGO_TATEKIN_PITCH
        {
            get { return _AGO_TATEKIN_PITCH; }
            set
            {
                // AGO_TATEKIN_PITCH stores its number without reference to AGO_TATEKIN_LEN. A
                // pitch of zero is accepted and stored like any other value.
                if (Nullable.Equals(value, _AGO_TATEKIN_PITCH) == false)
                {
                    _AGO_TATEKIN_PITCH = value;
                    OnPropertyChanged("AGO_TATEKIN_PITCH");
                }
            }
        }
        /// <summary>
        /// あご縦筋区分
        /// </summary>
        [DataMember]
        public string AGO_TATEKIN_KBN
        {
            get { return _AGO_TATEKIN_KBN; }
            set
            {
                // AGO_TATEKIN_KBN is stored as text. Setting it neither enables nor clears
                // AGO_TATEKIN_LEN or any other AGO_TATEKIN_ field.
                if (value != _AGO_TATEKIN_KBN)
                {
                    _AGO_TATEKIN_KBN = value;
                    OnPropertyChanged("AGO_TATEKIN_KBN");
                }
            }
        }
        /// <summary>
        /// あご縦筋長さ
        /// </summary>
        [DataMember]
        public Nullable<Int32> AGO_TATEKIN_LEN
        {
            get { return _AGO_TATEKIN_LEN; }
            set
            {
                // AGO_TATEKIN_LEN is a plain number beside the AGO_TATEKIN_TEI_LEN_SHIKI and
                // AGO_TATEKIN_TEI_LEN properties declared later. No setter links the three.
                if (Nullable.Equals(value, _AGO_TATEKIN_LEN) == false)
                {
                    _AGO_TATEKIN_LEN = value;
                    OnPropertyChanged("AGO_TATEKIN_LEN");
                }
            }
        }
        /// <summary>
        /// あご横筋材CD1
        /// </summary>
        [DataMember]
        public string AGO_YOKOKIN_1_ZAI_CD
        {
            get { return _AGO_YOKOKIN_1_ZAI_CD; }
            set
            {
                if (value != _AGO_YOKOKIN_1_ZAI_CD)
                {
                    _AGO_YOKOKIN_1_ZAI_CD = value;
                    OnPropertyChanged("AGO_YOKOKIN_1_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// あご横筋径1
        /// </summary>
        [DataMember]
        public Nullable<Int32> AGO_YOKOKIN_1_KEI
        {
            get { return _AGO_YOKOKIN_1_KEI; }
            set
            {
                if (Nullable.Equals(value, _AGO_YOKOKIN_1_KEI) == false)
                {
                    _AGO_YOKOKIN_1_KEI = value;
                    OnPropertyChanged("AGO_YOKOKIN_1_KEI");
                }
            }
        }
        /// <summary>
        /// あご横筋本数1
        /// </summary>
        [DataMember]
        public Nullable<Int32> AGO_YOKOKIN_1_HON
        {
            get { return _AGO_YOKOKIN_1_HON; }
            set
            {
                // AGO_YOKOKIN_1_HON is one of two AGO_YOKOKIN_ counts. A change from 2 to null
                // notifies and leaves the matching code and _KEI as they were.
                if (Nullable.Equals(value, _AGO_YOKOKIN_1_HON) == false)
                {
                    _AGO_YOKOKIN_1_HON = value;
                    OnPropertyChanged("AGO_YOKOKIN_1_HON");
                }
            }
        }
        /// <summary>
        /// あご横筋材CD2
        /// </summary>
        [DataMember]
        public string AGO_YOKOKIN_2_ZAI_CD
        {
            get { return _AGO_YOKOKIN_2_ZAI_CD; }
            set
            {
                if (value != _AGO_YOKOKIN_2_ZAI_CD)
                {
                    _AGO_YOKOKIN_2_ZAI_CD = value;
                    OnPropertyChanged("AGO_YOKOKIN_2_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// あご横筋径2
        /// </summary>
        [DataMember]
        public Nullable<Int32> AGO_YOKOKIN_2_KEI
        {
            get { return _AGO_YOKOKIN_2_KEI; }
            set
            {
                if (Nullable.Equals(value, _AGO_YOKOKIN_2_KEI) == false)
                {
                    _AGO_YOKOKIN_2_KEI = value;
                    OnPropertyChanged("AGO_YOKOKIN_2_KEI");
                }
            }
        }
        /// <summary>
        /// あご横筋本数2
        /// </summary>
        [DataMember]
        public Nullable<Int32> AGO_YOKOKIN_2_HON
        {
            get { return _AGO_YOKOKIN_2_HON; }
            set
            {
                if (Nullable.Equals(value, _AGO_YOKOKIN_2_HON) == false)
                {
                    _AGO_YOKOKIN_2_HON = value;
                    OnPropertyChanged("AGO_YOKOKIN_2_HON");
                }
            }
        }
        /// <summary>
        /// コーナー筋材CD1
        /// </summary>
        [DataMember]
        public string CORNER_1_ZAI_CD
        {
            get { return _CORNER_1_ZAI_CD; }
            set
            {
                // CORNER_1_ZAI_CD and CORNER_2_ZAI_CD are separate strings. Setting both to the
                // same code is allowed, and each assignment is judged only against its own stored
                // value.
                if (value != _CORNER_1_ZAI_CD)
                {
                    _CORNER_1_ZAI_CD = value;
                    OnPropertyChanged("CORNER_1_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// コーナー筋径1
        /// </summary>
        [DataMember]
        public Nullable<Int32> CORNER_1_KEI
        {
            get { return _CORNER_1_KEI; }
            set
            {
                if (Nullable.Equals(value, _CORNER_1_KEI) == false)
                {
                    _CORNER_1_KEI = value;
                    OnPropertyChanged("CORNER_1_KEI");
                }
            }
        }
        /// <summary>
        /// コーナー筋本数1
        /// </summary>
        [DataMember]
        public Nullable<Int32> CORNER_1_HON
        {
            get { return _CORNER_1_HON; }
            set
            {
                // CORNER_1_HON uses the Nullable.Equals test. Traced from 4: assigning 4 does
                // nothing, and assigning 3 stores 3 and notifies under the name CORNER_1_HON.
                if (Nullable.Equals(value, _CORNER_1_HON) == false)
                {
                    _CORNER_1_HON = value;
                    OnPropertyChanged("CORNER_1_HON");
                }
            }
        }
        /// <summary>
        /// コーナー筋材CD2
        /// </summary>
        [DataMember]
        public string CORNER_2_ZAI_CD
        {
            get { return _CORNER_2_ZAI_CD; }
            set
            {
                if (value != _CORNER_2_ZAI_CD)
                {
                    _CORNER_2_ZAI_CD = value;
                    OnPropertyChanged("CORNER_2_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// コーナー筋径2
        /// </summary>
        [DataMember]
        public Nullable<Int32> CORNER_2_KEI
        {
            get { return _CORNER_2_KEI; }
            set
            {
                if (Nullable.Equals(value, _CORNER_2_KEI) == false)
                {
                    _CORNER_2_KEI = value;
                    OnPropertyChanged("CORNER_2_KEI");
                }
            }
        }
        /// <summary>
        /// コーナー筋本数2
        /// </summary>
        [DataMember]
        public Nullable<Int32> CORNER_2_HON
        {
            get { return _CORNER_2_HON; }
            set
            {
                if (Nullable.Equals(value, _CORNER_2_HON) == false)
                {
                    _CORNER_2_HON = value;
                    OnPropertyChanged("CORNER_2_HON");
                }
            }
        }
        /// <summary>
        /// 縦筋定尺式
        /// </summary>
        [DataMember]
        public string TATEKIN_TEI_LEN_SHIKI
        {
            get { return _TATEKIN_TEI_LEN_SHIKI; }
            set
            {
                // TATEKIN_TEI_LEN_SHIKI holds a string that the class never parses or evaluates.
                // Whatever text is assigned is stored whenever it differs from the current one.
                if (value != _TATEKIN_TEI_LEN_SHIKI)
                {
                    _TATEKIN_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("TATEKIN_TEI_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// 縦筋定尺
        /// </summary>
        [DataMember]
        public Nullable<Int32> TATEKIN_TEI_LEN
        {
            get { return _TATEKIN_TEI_LEN; }
            set
            {
                // TATEKIN_TEI_LEN is not computed from TATEKIN_TEI_LEN_SHIKI. Both are stored as
                // given, so the number and the string match only if the code filling them keeps
                // them so.
                if (Nullable.Equals(value, _TATEKIN_TEI_LEN) == false)
                {
                    _TATEKIN_TEI_LEN = value;
                    OnPropertyChanged("TATEKIN_TEI_LEN");
                }
            }
        }
        /// <summary>
        /// あご縦筋定尺式
        /// </summary>
        [DataMember]
        public string AGO_TATEKIN_TEI_LEN_SHIKI
        {
            get { return _AGO_TATEKIN_TEI_LEN_SHIKI; }
            set
            {
                // AGO_TATEKIN_TEI_LEN_SHIKI is compared as a string, so two strings that differ
                // only in spacing count as a change and notify.
                if (value != _AGO_TATEKIN_TEI_LEN_SHIKI)
                {
                    _AGO_TATEKIN_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("AGO_TATEKIN_TEI_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// あご縦筋定尺
        /// </summary>
        [DataMember]
        public Nullable<Int32> AGO_TATEKIN_TEI_LEN
        {
            get { return _AGO_TATEKIN_TEI_LEN; }
            set
            {
                // AGO_TATEKIN_TEI_LEN is compared with Nullable.Equals like the other nullable
                // numbers. Traced from 5500: assigning 5500 does nothing, and assigning 6000
                // stores 6000 and notifies.
                if (Nullable.Equals(value, _AGO_TATEKIN_TEI_LEN) == false)
                {
                    _AGO_TATEKIN_TEI_LEN = value;
                    OnPropertyChanged("AGO_TATEKIN_TEI_LEN");
                }
            }
        }
        /// <summary>
        /// その他1_名称
        /// </summary>
        [DataMember]
        public string HOKA_1_NM
        {
            get { return _HOKA_1_NM; }
            set
            {
                // HOKA_1_NM opens the first _HOKA_ block. A name set here does not make the
                // block's other eight properties required, and any of them may stay null while the
                // name is set.
                if (value != _HOKA_1_NM)
                {
                    _HOKA_1_NM = value;
                    OnPropertyChanged("HOKA_1_NM");
                }
            }
        }
        /// <summary>
        /// その他1_材CD
        /// </summary>
        [DataMember]
        public string HOKA_1_ZAI_CD
        {
            get { return _HOKA_1_ZAI_CD; }
            set
            {
                if (value != _HOKA_1_ZAI_CD)
                {
                    _HOKA_1_ZAI_CD = value;
                    OnPropertyChanged("HOKA_1_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// その他1_径
        /// </summary>
        [DataMember]
        public Nullable<Int32> HOKA_1_KEI
        {
            get { return _HOKA_1_KEI; }
            set
            {
                // HOKA_1_KEI takes any Int32. The block enforces no minimum, so 0 or a negative
                // value is stored as given.
                if (Nullable.Equals(value, _HOKA_1_KEI) == false)
                {
                    _HOKA_1_KEI = value;
                    OnPropertyChanged("HOKA_1_KEI");
                }
            }
        }
        /// <summary>
        /// その他1_長さ式
        /// </summary>
        [DataMember]
        public string HOKA_1_LEN_SHIKI
        {
            get { return _HOKA_1_LEN_SHIKI; }
            set
            {
                // HOKA_1_LEN_SHIKI, HOKA_1_TEI_LEN_SHIKI and HOKA_1_TGT_LEN_SHIKI are three
                // unrelated strings as far as this class goes. Assigning one never copies its text
                // into another.
                if (value != _HOKA_1_LEN_SHIKI)
                {
                    _HOKA_1_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_1_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他1_定尺式
        /// </summary>
        [DataMember]
        public string HOKA_1_TEI_LEN_SHIKI
        {
            get { return _HOKA_1_TEI_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_1_TEI_LEN_SHIKI)
                {
                    _HOKA_1_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_1_TEI_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他1_対象長さ式
        /// </summary>
        [DataMember]
        public string HOKA_1_TGT_LEN_SHIKI
        {
            get { return _HOKA_1_TGT_LEN_SHIKI; }
            set
            {
                // HOKA_1_TGT_LEN_SHIKI changes only when the new string differs in content. A
                // different string instance holding the same characters is not a change, because
                // string inequality compares text rather than references.
                if (value != _HOKA_1_TGT_LEN_SHIKI)
                {
                    _HOKA_1_TGT_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_1_TGT_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他1_本数
        /// </summary>
        [DataMember]
        public Nullable<Int32> HOKA_1_HON
        {
            get { return _HOKA_1_HON; }
            set
            {
                // HOKA_1_HON has no link to HOKA_1_PITCH or HOKA_1_PITCH_LEN_SHIKI. Setting a
                // count does not recalculate a pitch, and setting a pitch does not recalculate a
                // count.
                if (Nullable.Equals(value, _HOKA_1_HON) == false)
                {
                    _HOKA_1_HON = value;
                    OnPropertyChanged("HOKA_1_HON");
                }
            }
        }
        /// <summary>
        /// その他1_ピッチ式
        /// </summary>
        [DataMember]
        public string HOKA_1_PITCH_LEN_SHIKI
        {
            get { return _HOKA_1_PITCH_LEN_SHIKI; }
            set
            {
                // Assigning null to HOKA_1_PITCH_LEN_SHIKI while a string is stored is a change
                // and notifies. Afterwards the getter returns null, not an empty string.
                if (value != _HOKA_1_PITCH_LEN_SHIKI)
                {
                    _HOKA_1_PITCH_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_1_PITCH_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他1_ピッチ
        /// </summary>
        [DataMember]
        public Nullable<Int32> HOKA_1_PITCH
        {
            get { return _HOKA_1_PITCH; }
            set
            {
                // HOKA_1_PITCH ends block 1's nine properties. The _CON_ and _WAKU_ properties
                // numbered 1 are declared later, after SEQ and the YOKOKIN_ pitches, and are tied
                // to this block only by their names.
                if (Nullable.Equals(value, _HOKA_1_PITCH) == false)
                {
                    _HOKA_1_PITCH = value;
                    OnPropertyChanged("HOKA_1_PITCH");
                }
            }
        }
        /// <summary>
        /// その他2_名称
        /// </summary>
        [DataMember]
        public string HOKA_2_NM
        {
            get { return _HOKA_2_NM; }
            set
            {
                // HOKA_2_NM starts block 2, which has the same nine properties as block 1 but its
                // own backing fields, so an edit to block 1 never shows up in block 2.
                if (value != _HOKA_2_NM)
                {
                    _HOKA_2_NM = value;
                    OnPropertyChanged("HOKA_2_NM");
                }
            }
        }
        /// <summary>
        /// その他2_材CD
        /// </summary>
        [DataMember]
        public string HOKA_2_ZAI_CD
        {
            get { return _HOKA_2_ZAI_CD; }
            set
            {
                if (value != _HOKA_2_ZAI_CD)
                {
                    _HOKA_2_ZAI_CD = value;
                    OnPropertyChanged("HOKA_2_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// その他2_径
        /// </summary>
        [DataMember]
        public Nullable<Int32> HOKA_2_KEI
        {
            get { return _HOKA_2_KEI; }
            set
            {
                if (Nullable.Equals(value, _HOKA_2_KEI) == false)
                {
                    _HOKA_2_KEI = value;
                    OnPropertyChanged("HOKA_2_KEI");
                }
            }
        }
        /// <summary>
        /// その他2_長さ式
        /// </summary>
        [DataMember]
        public string HOKA_2_LEN_SHIKI
        {
            get { return _HOKA_2_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_2_LEN_SHIKI)
                {
                    _HOKA_2_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_2_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他2_定尺式
        /// </summary>
        [DataMember]
        public string HOKA_2_TEI_LEN_SHIKI
        {
            get { return _HOKA_2_TEI_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_2_TEI_LEN_SHIKI)
                {
                    _HOKA_2_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_2_TEI_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他2_対象長さ式
        /// </summary>
        [DataMember]
        public string HOKA_2_TGT_LEN_SHIKI
        {
            get { return _HOKA_2_TGT_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_2_TGT_LEN_SHIKI)
                {
                    _HOKA_2_TGT_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_2_TGT_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他2_本数
        /// </summary>
        [DataMember]
        public Nullable<Int32> HOKA_2_HON
        {
            get { return _HOKA_2_HON; }
            set
            {
                if (Nullable.Equals(value, _HOKA_2_HON) == false)
                {
                    _HOKA_2_HON = value;
                    OnPropertyChanged("HOKA_2_HON");
                }
            }
        }
        /// <summary>
        /// その他2_ピッチ式
        /// </summary>
        [DataMember]
        public string HOKA_2_PITCH_LEN_SHIKI
        {
            get { return _HOKA_2_PITCH_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_2_PITCH_LEN_SHIKI)
                {
                    _HOKA_2_PITCH_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_2_PITCH_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他2_ピッチ
        /// </summary>
        [DataMember]
        public Nullable<Int32> HOKA_2_PITCH
        {
            get { return _HOKA_2_PITCH; }
            set
            {
                if (Nullable.Equals(value, _HOKA_2_PITCH) == false)
                {
                    _HOKA_2_PITCH = value;
                    OnPropertyChanged("HOKA_2_PITCH");
                }
            }
        }
        /// <summary>
        /// その他3_名称
        /// </summary>
        [DataMember]
        public string HOKA_3_NM
        {
            get { return _HOKA_3_NM; }
            set
            {
                // Block 3 repeats the pattern. These are separate named members, not elements of
                // an array, so a caller filling blocks in a loop has to address each property by
                // its full numbered name.
                if (value != _HOKA_3_NM)
                {
                    _HOKA_3_NM = value;
                    OnPropertyChanged("HOKA_3_NM");
                }
            }
        }
        /// <summary>
        /// その他3_材CD
        /// </summary>
        [DataMember]
        public string HOKA_3_ZAI_CD
        {
            get { return _HOKA_3_ZAI_CD; }
            set
            {
                if (value != _HOKA_3_ZAI_CD)
                {
                    _HOKA_3_ZAI_CD = value;
                    OnPropertyChanged("HOKA_3_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// その他3_径
        /// </summary>
        [DataMember]
        public Nullable<Int32> HOKA_3_KEI
        {
            get { return _HOKA_3_KEI; }
            set
            {
                if (Nullable.Equals(value, _HOKA_3_KEI) == false)
                {
                    _HOKA_3_KEI = value;
                    OnPropertyChanged("HOKA_3_KEI");
                }
            }
        }
        /// <summary>
        /// その他3_長さ式
        /// </summary>
        [DataMember]
        public string HOKA_3_LEN_SHIKI
        {
            get { return _HOKA_3_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_3_LEN_SHIKI)
                {
                    _HOKA_3_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_3_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他3_定尺式
        /// </summary>
        [DataMember]
        public string HOKA_3_TEI_LEN_SHIKI
        {
            get { return _HOKA_3_TEI_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_3_TEI_LEN_SHIKI)
                {
                    _HOKA_3_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_3_TEI_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他3_対象長さ式
        /// </summary>
        [DataMember]
        public string HOKA_3_TGT_LEN_SHIKI
        {
            get { return _HOKA_3_TGT_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_3_TGT_LEN_SHIKI)
                {
                    _HOKA_3_TGT_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_3_TGT_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他3_本数
        /// </summary>
        [DataMember]
        public Nullable<Int32> HOKA_3_HON
        {
            get { return _HOKA_3_HON; }
            set
            {
                if (Nullable.Equals(value, _HOKA_3_HON) == false)
                {
                    _HOKA_3_HON = value;
                    OnPropertyChanged("HOKA_3_HON");
                }
            }
        }
        /// <summary>
        /// その他3_ピッチ式
        /// </summary>
        [DataMember]
        public string HOKA_3_PITCH_LEN_SHIKI
        {
            get { return _HOKA_3_PITCH_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_3_PITCH_LEN_SHIKI)
                {
                    _HOKA_3_PITCH_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_3_PITCH_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他3_ピッチ
        /// </summary>
        [DataMember]
        public Nullable<Int32> HOKA_3_PITCH
        {
            get { return _HOKA_3_PITCH; }
            set
            {
                if (Nullable.Equals(value, _HOKA_3_PITCH) == false)
                {
                    _HOKA_3_PITCH = value;
                    OnPropertyChanged("HOKA_3_PITCH");
                }
            }
        }
        /// <summary>
        /// その他4_名称
        /// </summary>
        [DataMember]
        public string HOKA_4_NM
        {
            get { return _HOKA_4_NM; }
            set
            {
                // HOKA_4_NM starts the last block that also has _CON_ and _WAKU_ properties. The
                // blocks after this one lack them.
                if (value != _HOKA_4_NM)
                {
                    _HOKA_4_NM = value;
                    OnPropertyChanged("HOKA_4_NM");
                }
            }
        }
        /// <summary>
        /// その他4_材CD
        /// </summary>
        [DataMember]
        public string HOKA_4_ZAI_CD
        {
            get { return _HOKA_4_ZAI_CD; }
            set
            {
                if (value != _HOKA_4_ZAI_CD)
                {
                    _HOKA_4_ZAI_CD = value;
                    OnPropertyChanged("HOKA_4_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// その他4_径
        /// </summary>
        [DataMember]
        public Nullable<Int32> HOKA_4_KEI
        {
            get { return _HOKA_4_KEI; }
            set
            {
                if (Nullable.Equals(value, _HOKA_4_KEI) == false)
                {
                    _HOKA_4_KEI = value;
                    OnPropertyChanged("HOKA_4_KEI");
                }
            }
        }
        /// <summary>
        /// その他4_長さ式
        /// </summary>
        [DataMember]
        public string HOKA_4_LEN_SHIKI
        {
            get { return _HOKA_4_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_4_LEN_SHIKI)
                {
                    _HOKA_4_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_4_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他4_定尺式
        /// </summary>
        [DataMember]
        public string HOKA_4_TEI_LEN_SHIKI
        {
            get { return _HOKA_4_TEI_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_4_TEI_LEN_SHIKI)
                {
                    _HOKA_4_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_4_TEI_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他4_対象長さ式
        /// </summary>
        [DataMember]
        public string HOKA_4_TGT_LEN_SHIKI
        {
            get { return _HOKA_4_TGT_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_4_TGT_LEN_SHIKI)
                {
                    _HOKA_4_TGT_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_4_TGT_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他4_本数
        /// </summary>
        [DataMember]
        public Nullable<Int32> HOKA_4_HON
        {
            get { return _HOKA_4_HON; }
            set
            {
                if (Nullable.Equals(value, _HOKA_4_HON) == false)
                {
                    _HOKA_4_HON = value;
                    OnPropertyChanged("HOKA_4_HON");
                }
            }
        }
        /// <summary>
        /// その他4_ピッチ式
        /// </summary>
        [DataMember]
        public string HOKA_4_PITCH_LEN_SHIKI
        {
            get { return _HOKA_4_PITCH_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_4_PITCH_LEN_SHIKI)
                {
                    _HOKA_4_PITCH_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_4_PITCH_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他4_ピッチ
        /// </summary>
        [DataMember]
        public Nullable<Int32> HOKA_4_PITCH
        {
            get { return _HOKA_4_PITCH; }
            set
            {
                if (Nullable.Equals(value, _HOKA_4_PITCH) == false)
                {
                    _HOKA_4_PITCH = value;
                    OnPropertyChanged("HOKA_4_PITCH");
                }
            }
        }
        /// <summary>
        /// 連番
        /// </summary>
        [DataMember]
        public Nullable<Int32> SEQ
        {
            get { return _SEQ; }
            set
            {
                // SEQ is a nullable Int32 with the usual change test. The class does not assign it
                // automatically, so a new instance reports null until a caller or the serializer
                // sets it.
                if (Nullable.Equals(value, _SEQ) == false)
                {
                    _SEQ = value;
                    OnPropertyChanged("SEQ");
                }
            }
        }
        /// <summary>
        /// 記号印刷フラグ画面表示
        /// </summary>
        [DataMember]
        public Nullable<Int32> KIGO_PRINT_FLG_DISP
        {
            get { return _KIGO_PRINT_FLG_DISP; }
            set
            {
                // KIGO_PRINT_FLG_DISP can also be set directly, and doing so does not write back
                // to KIGO_PRINT_FLG. Setting it to 1 while the flag is false leaves the two out of
                // step until the flag next changes.
                if (Nullable.Equals(value, _KIGO_PRINT_FLG_DISP) == false)
                {
                    // When this store is reached from the KIGO_PRINT_FLG setter, that setter is
                    // still running and has not yet raised its own notification. When
                    // DataContractSerializer reads both members, its default alphabetical order
                    // puts KIGO_PRINT_FLG first, so the serialized KIGO_PRINT_FLG_DISP value is
                    // applied last and is the one kept.
                    _KIGO_PRINT_FLG_DISP = value;
                    OnPropertyChanged("KIGO_PRINT_FLG_DISP");
                }
            }
        }
        /// <summary>
        /// 横筋ピッチ1
        /// </summary>
        [DataMember]
        public Nullable<Int32> YOKOKIN_1_PITCH
        {
            get { return _YOKOKIN_1_PITCH; }
            set
            {
                // YOKOKIN_1_PITCH is a number separate from YOKOKIN_1_HON. Traced from 200:
                // assigning 200 again is skipped, and assigning 250 stores 250 and notifies, while
                // YOKOKIN_1_HON keeps whatever it held.
                if (Nullable.Equals(value, _YOKOKIN_1_PITCH) == false)
                {
                    _YOKOKIN_1_PITCH = value;
                    OnPropertyChanged("YOKOKIN_1_PITCH");
                }
            }
        }
        /// <summary>
        /// 横筋ピッチ2
        /// </summary>
        [DataMember]
        public Nullable<Int32> YOKOKIN_2_PITCH
        {
            get { return _YOKOKIN_2_PITCH; }
            set
            {
                // YOKOKIN_2_PITCH is independent of YOKOKIN_1_PITCH. Changing one pitch never
                // changes the other.
                if (Nullable.Equals(value, _YOKOKIN_2_PITCH) == false)
                {
                    _YOKOKIN_2_PITCH = value;
                    OnPropertyChanged("YOKOKIN_2_PITCH");
                }
            }
        }
        /// <summary>
        /// その他1_コンクリート_強度CD
        /// </summary>
        [DataMember]
        public string HOKA_1_CON_KYODO_CD
        {
            get { return _HOKA_1_CON_KYODO_CD; }
            set
            {
                // HOKA_1_CON_KYODO_CD belongs to block 1 and does not follow the row-level
                // CON_KYODO_CD. A new instance has both null, and each changes only through its
                // own setter.
                if (value != _HOKA_1_CON_KYODO_CD)
                {
                    _HOKA_1_CON_KYODO_CD = value;
                    OnPropertyChanged("HOKA_1_CON_KYODO_CD");
                }
            }
        }
        /// <summary>
        /// その他1_コンクリート_マイナス指示
        /// </summary>
        [DataMember]
        public string HOKA_1_CON_MINUS_SHIJI
        {
            get { return _HOKA_1_CON_MINUS_SHIJI; }
            set
            {
                // HOKA_1_CON_MINUS_SHIJI is stored as text. The class neither interprets it nor
                // applies it to any number.
                if (value != _HOKA_1_CON_MINUS_SHIJI)
                {
                    _HOKA_1_CON_MINUS_SHIJI = value;
                    OnPropertyChanged("HOKA_1_CON_MINUS_SHIJI");
                }
            }
        }
        /// <summary>
        /// その他1_コンクリート_高さ式
        /// </summary>
        [DataMember]
        public string HOKA_1_CON_TAKASA_SHIKI
        {
            get { return _HOKA_1_CON_TAKASA_SHIKI; }
            set
            {
                if (value != _HOKA_1_CON_TAKASA_SHIKI)
                {
                    _HOKA_1_CON_TAKASA_SHIKI = value;
                    OnPropertyChanged("HOKA_1_CON_TAKASA_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他1_コンクリート_幅式
        /// </summary>
        [DataMember]
        public string HOKA_1_CON_HABA_SHIKI
        {
            get { return _HOKA_1_CON_HABA_SHIKI; }
            set
            {
                if (value != _HOKA_1_CON_HABA_SHIKI)
                {
                    _HOKA_1_CON_HABA_SHIKI = value;
                    OnPropertyChanged("HOKA_1_CON_HABA_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他1_コンクリート_長さ式
        /// </summary>
        [DataMember]
        public string HOKA_1_CON_LEN_SHIKI
        {
            get { return _HOKA_1_CON_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_1_CON_LEN_SHIKI)
                {
                    _HOKA_1_CON_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_1_CON_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他1_コンクリート_箇所
        /// </summary>
        [DataMember]
        public Nullable<Int32> HOKA_1_CON_KASHO
        {
            get { return _HOKA_1_CON_KASHO; }
            set
            {
                // HOKA_1_CON_KASHO is the only numeric member of block 1's _CON_ set. Null and 0
                // are distinct, so clearing a 0 to null notifies.
                if (Nullable.Equals(value, _HOKA_1_CON_KASHO) == false)
                {
                    _HOKA_1_CON_KASHO = value;
                    OnPropertyChanged("HOKA_1_CON_KASHO");
                }
            }
        }
        /// <summary>
        /// その他2_コンクリート_強度CD
        /// </summary>
        [DataMember]
        public string HOKA_2_CON_KYODO_CD
        {
            get { return _HOKA_2_CON_KYODO_CD; }
            set
            {
                // Block 2's _CON_ members are each compared on their own. Assigning the same five
                // strings and number again raises nothing, while a single changed string raises
                // one notification, for that property only.
                if (value != _HOKA_2_CON_KYODO_CD)
                {
                    _HOKA_2_CON_KYODO_CD = value;
                    OnPropertyChanged("HOKA_2_CON_KYODO_CD");
                }
            }
        }
        /// <summary>
        /// その他2_コンクリート_マイナス指示
        /// </summary>
        [DataMember]
        public string HOKA_2_CON_MINUS_SHIJI
        {
            get { return _HOKA_2_CON_MINUS_SHIJI; }
            set
            {
                if (value != _HOKA_2_CON_MINUS_SHIJI)
                {
                    _HOKA_2_CON_MINUS_SHIJI = value;
                    OnPropertyChanged("HOKA_2_CON_MINUS_SHIJI");
                }
            }
        }
        /// <summary>
        /// その他2_コンクリート_高さ式
        /// </summary>
        [DataMember]
        public string HOKA_2_CON_TAKASA_SHIKI
        {
            get { return _HOKA_2_CON_TAKASA_SHIKI; }
            set
            {
                if (value != _HOKA_2_CON_TAKASA_SHIKI)
                {
                    _HOKA_2_CON_TAKASA_SHIKI = value;
                    OnPropertyChanged("HOKA_2_CON_TAKASA_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他2_コンクリート_幅式
        /// </summary>
        [DataMember]
        public string HOKA_2_CON_HABA_SHIKI
        {
            get { return _HOKA_2_CON_HABA_SHIKI; }
            set
            {
                if (value != _HOKA_2_CON_HABA_SHIKI)
                {
                    _HOKA_2_CON_HABA_SHIKI = value;
                    OnPropertyChanged("HOKA_2_CON_HABA_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他2_コンクリート_長さ式
        /// </summary>
        [DataMember]
        public string HOKA_2_CON_LEN_SHIKI
        {
            get { return _HOKA_2_CON_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_2_CON_LEN_SHIKI)
                {
                    _HOKA_2_CON_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_2_CON_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他2_コンクリート_箇所
        /// </summary>
        [DataMember]
        public Nullable<Int32> HOKA_2_CON_KASHO
        {
            get { return _HOKA_2_CON_KASHO; }
            set
            {
                if (Nullable.Equals(value, _HOKA_2_CON_KASHO) == false)
                {
                    _HOKA_2_CON_KASHO = value;
                    OnPropertyChanged("HOKA_2_CON_KASHO");
                }
            }
        }
        /// <summary>
        /// その他3_コンクリート_強度CD
        /// </summary>
        [DataMember]
        public string HOKA_3_CON_KYODO_CD
        {
            get { return _HOKA_3_CON_KYODO_CD; }
            set
            {
                // HOKA_3_CON_KYODO_CD belongs to block 3 only. No setter copies _CON_ values from
                // one block to another.
                if (value != _HOKA_3_CON_KYODO_CD)
                {
                    _HOKA_3_CON_KYODO_CD = value;
                    OnPropertyChanged("HOKA_3_CON_KYODO_CD");
                }
            }
        }
        /// <summary>
        /// その他3_コンクリート_マイナス指示
        /// </summary>
        [DataMember]
        public string HOKA_3_CON_MINUS_SHIJI
        {
            get { return _HOKA_3_CON_MINUS_SHIJI; }
            set
            {
                if (value != _HOKA_3_CON_MINUS_SHIJI)
                {
                    _HOKA_3_CON_MINUS_SHIJI = value;
                    OnPropertyChanged("HOKA_3_CON_MINUS_SHIJI");
                }
            }
        }
        /// <summary>
        /// その他3_コンクリート_高さ式
        /// </summary>
        [DataMember]
        public string HOKA_3_CON_TAKASA_SHIKI
        {
            get { return _HOKA_3_CON_TAKASA_SHIKI; }
            set
            {
                if (value != _HOKA_3_CON_TAKASA_SHIKI)
                {
                    _HOKA_3_CON_TAKASA_SHIKI = value;
                    OnPropertyChanged("HOKA_3_CON_TAKASA_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他3_コンクリート_幅式
        /// </summary>
        [DataMember]
        public string HOKA_3_CON_HABA_SHIKI
        {
            get { return _HOKA_3_CON_HABA_SHIKI; }
            set
            {
                if (value != _HOKA_3_CON_HABA_SHIKI)
                {
                    _HOKA_3_CON_HABA_SHIKI = value;
                    OnPropertyChanged("HOKA_3_CON_HABA_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他3_コンクリート_長さ式
        /// </summary>
        [DataMember]
        public string HOKA_3_CON_LEN_SHIKI
        {
            get { return _HOKA_3_CON_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_3_CON_LEN_SHIKI)
                {
                    _HOKA_3_CON_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_3_CON_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他3_コンクリート_箇所
        /// </summary>
        [DataMember]
        public Nullable<Int32> HOKA_3_CON_KASHO
        {
            get { return _HOKA_3_CON_KASHO; }
            set
            {
                if (Nullable.Equals(value, _HOKA_3_CON_KASHO) == false)
                {
                    _HOKA_3_CON_KASHO = value;
                    OnPropertyChanged("HOKA_3_CON_KASHO");
                }
            }
        }
        /// <summary>
        /// その他4_コンクリート_強度CD
        /// </summary>
        [DataMember]
        public string HOKA_4_CON_KYODO_CD
        {
            get { return _HOKA_4_CON_KYODO_CD; }
            set
            {
                // HOKA_4_CON_KYODO_CD is the last _CON_ code. The class has no HOKA_5_CON_KYODO_CD
                // or any higher-numbered one.
                if (value != _HOKA_4_CON_KYODO_CD)
                {
                    _HOKA_4_CON_KYODO_CD = value;
                    OnPropertyChanged("HOKA_4_CON_KYODO_CD");
                }
            }
        }
        /// <summary>
        /// その他4_コンクリート_マイナス指示
        /// </summary>
        [DataMember]
        public string HOKA_4_CON_MINUS_SHIJI
        {
            get { return _HOKA_4_CON_MINUS_SHIJI; }
            set
            {
                if (value != _HOKA_4_CON_MINUS_SHIJI)
                {
                    _HOKA_4_CON_MINUS_SHIJI = value;
                    OnPropertyChanged("HOKA_4_CON_MINUS_SHIJI");
                }
            }
        }
        /// <summary>
        /// その他4_コンクリート_高さ式
        /// </summary>
        [DataMember]
        public string HOKA_4_CON_TAKASA_SHIKI
        {
            get { return _HOKA_4_CON_TAKASA_SHIKI; }
            set
            {
                if (value != _HOKA_4_CON_TAKASA_SHIKI)
                {
                    _HOKA_4_CON_TAKASA_SHIKI = value;
                    OnPropertyChanged("HOKA_4_CON_TAKASA_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他4_コンクリート_幅式
        /// </summary>
        [DataMember]
        public string HOKA_4_CON_HABA_SHIKI
        {
            get { return _HOKA_4_CON_HABA_SHIKI; }
            set
            {
                if (value != _HOKA_4_CON_HABA_SHIKI)
                {
                    _HOKA_4_CON_HABA_SHIKI = value;
                    OnPropertyChanged("HOKA_4_CON_HABA_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他4_コンクリート_長さ式
        /// </summary>
        [DataMember]
        public string HOKA_4_CON_LEN_SHIKI
        {
            get { return _HOKA_4_CON_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_4_CON_LEN_SHIKI)
                {
                    _HOKA_4_CON_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_4_CON_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他4_コンクリート_箇所
        /// </summary>
        [DataMember]
        public Nullable<Int32> HOKA_4_CON_KASHO
        {
            get { return _HOKA_4_CON_KASHO; }
            set
            {
                if (Nullable.Equals(value, _HOKA_4_CON_KASHO) == false)
                {
                    _HOKA_4_CON_KASHO = value;
                    OnPropertyChanged("HOKA_4_CON_KASHO");
                }
            }
        }
        /// <summary>
        /// その他1_枠_型鋼種類CD
        /// </summary>
        [DataMember]
        public string HOKA_1_KATASHU_CD
        {
            get { return _HOKA_1_KATASHU_CD; }
            set
            {
                // HOKA_1_KATASHU_CD is block 1's own code and is not defaulted from KATASHU_CD.
                // Assigning KATASHU_CD before or after this does not overwrite it.
                if (value != _HOKA_1_KATASHU_CD)
                {
                    _HOKA_1_KATASHU_CD = value;
                    OnPropertyChanged("HOKA_1_KATASHU_CD");
                }
            }
        }
        /// <summary>
        /// その他1_枠_マイナス指示
        /// </summary>
        [DataMember]
        public string HOKA_1_WAKU_MINUS_SHIJI
        {
            get { return _HOKA_1_WAKU_MINUS_SHIJI; }
            set
            {
                // HOKA_1_WAKU_MINUS_SHIJI is a separate string from HOKA_1_CON_MINUS_SHIJI. The
                // two may hold different text, and neither setter reads the other.
                if (value != _HOKA_1_WAKU_MINUS_SHIJI)
                {
                    _HOKA_1_WAKU_MINUS_SHIJI = value;
                    OnPropertyChanged("HOKA_1_WAKU_MINUS_SHIJI");
                }
            }
        }
        /// <summary>
        /// その他1_枠_幅式
        /// </summary>
        [DataMember]
        public string HOKA_1_WAKU_HABA_SHIKI
        {
            get { return _HOKA_1_WAKU_HABA_SHIKI; }
            set
            {
                if (value != _HOKA_1_WAKU_HABA_SHIKI)
                {
                    _HOKA_1_WAKU_HABA_SHIKI = value;
                    OnPropertyChanged("HOKA_1_WAKU_HABA_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他1_枠_長さ式
        /// </summary>
        [DataMember]
        public string HOKA_1_WAKU_LEN_SHIKI
        {
            get { return _HOKA_1_WAKU_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_1_WAKU_LEN_SHIKI)
                {
                    _HOKA_1_WAKU_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_1_WAKU_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他1_枠_箇所
        /// </summary>
        [DataMember]
        public Nullable<Int32> HOKA_1_WAKU_KASHO
        {
            get { return _HOKA_1_WAKU_KASHO; }
            set
            {
                // HOKA_1_WAKU_KASHO is compared with Nullable.Equals. Traced from 2: assigning 2
                // does nothing, and assigning null stores null and notifies.
                if (Nullable.Equals(value, _HOKA_1_WAKU_KASHO) == false)
                {
                    _HOKA_1_WAKU_KASHO = value;
                    OnPropertyChanged("HOKA_1_WAKU_KASHO");
                }
            }
        }
        /// <summary>
        /// その他2_枠_型鋼種類CD
        /// </summary>
        [DataMember]
        public string HOKA_2_KATASHU_CD
        {
            get { return _HOKA_2_KATASHU_CD; }
            set
            {
                // Block 2's _WAKU_ code is held apart from block 1's. Assigning the same code to
                // both raises one notification for each property whose stored value differed.
                if (value != _HOKA_2_KATASHU_CD)
                {
                    _HOKA_2_KATASHU_CD = value;
                    OnPropertyChanged("HOKA_2_KATASHU_CD");
                }
            }
        }
        /// <summary>
        /// その他2_枠_マイナス指示
        /// </summary>
        [DataMember]
        public string HOKA_2_WAKU_MINUS_SHIJI
        {
            get { return _HOKA_2_WAKU_MINUS_SHIJI; }
            set
            {
                if (value != _HOKA_2_WAKU_MINUS_SHIJI)
                {
                    _HOKA_2_WAKU_MINUS_SHIJI = value;
                    OnPropertyChanged("HOKA_2_WAKU_MINUS_SHIJI");
                }
            }
        }
        /// <summary>
        /// その他2_枠_幅式
        /// </summary>
        [DataMember]
        public string HOKA_2_WAKU_HABA_SHIKI
        {
            get { return _HOKA_2_WAKU_HABA_SHIKI; }
            set
            {
                if (value != _HOKA_2_WAKU_HABA_SHIKI)
                {
                    _HOKA_2_WAKU_HABA_SHIKI = value;
                    OnPropertyChanged("HOKA_2_WAKU_HABA_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他2_枠_長さ式
        /// </summary>
        [DataMember]
        public string HOKA_2_WAKU_LEN_SHIKI
        {
            get { return _HOKA_2_WAKU_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_2_WAKU_LEN_SHIKI)
                {
                    _HOKA_2_WAKU_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_2_WAKU_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他2_枠_箇所
        /// </summary>
        [DataMember]
        public Nullable<Int32> HOKA_2_WAKU_KASHO
        {
            get { return _HOKA_2_WAKU_KASHO; }
            set
            {
                if (Nullable.Equals(value, _HOKA_2_WAKU_KASHO) == false)
                {
                    _HOKA_2_WAKU_KASHO = value;
                    OnPropertyChanged("HOKA_2_WAKU_KASHO");
                }
            }
        }
        /// <summary>
        /// その他3_枠_型鋼種類CD
        /// </summary>
        [DataMember]
        public string HOKA_3_KATASHU_CD
        {
            get { return _HOKA_3_KATASHU_CD; }
            set
            {
                // HOKA_3_KATASHU_CD follows the string rule: null replaced by an empty string is a
                // change, and an empty string replaced by another empty string is not.
                if (value != _HOKA_3_KATASHU_CD)
                {
                    _HOKA_3_KATASHU_CD = value;
                    OnPropertyChanged("HOKA_3_KATASHU_CD");
                }
            }
        }
        /// <summary>
        /// その他3_枠_マイナス指示
        /// </summary>
        [DataMember]
        public string HOKA_3_WAKU_MINUS_SHIJI
        {
            get { return _HOKA_3_WAKU_MINUS_SHIJI; }
            set
            {
                if (value != _HOKA_3_WAKU_MINUS_SHIJI)
                {
                    _HOKA_3_WAKU_MINUS_SHIJI = value;
                    OnPropertyChanged("HOKA_3_WAKU_MINUS_SHIJI");
                }
            }
        }
        /// <summary>
        /// その他3_枠_幅式
        /// </summary>
        [DataMember]
        public string HOKA_3_WAKU_HABA_SHIKI
        {
            get { return _HOKA_3_WAKU_HABA_SHIKI; }
            set
            {
                if (value != _HOKA_3_WAKU_HABA_SHIKI)
                {
                    _HOKA_3_WAKU_HABA_SHIKI = value;
                    OnPropertyChanged("HOKA_3_WAKU_HABA_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他3_枠_長さ式
        /// </summary>
        [DataMember]
        public string HOKA_3_WAKU_LEN_SHIKI
        {
            get { return _HOKA_3_WAKU_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_3_WAKU_LEN_SHIKI)
                {
                    _HOKA_3_WAKU_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_3_WAKU_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他3_枠_箇所
        /// </summary>
        [DataMember]
        public Nullable<Int32> HOKA_3_WAKU_KASHO
        {
            get { return _HOKA_3_WAKU_KASHO; }
            set
            {
                if (Nullable.Equals(value, _HOKA_3_WAKU_KASHO) == false)
                {
                    _HOKA_3_WAKU_KASHO = value;
                    OnPropertyChanged("HOKA_3_WAKU_KASHO");
                }
            }
        }
        /// <summary>
        /// その他4_枠_型鋼種類CD
        /// </summary>
        [DataMember]
        public string HOKA_4_KATASHU_CD
        {
            get { return _HOKA_4_KATASHU_CD; }
            set
            {
                // HOKA_4_KATASHU_CD is the last _KATASHU_CD in the numbered blocks. Groups 5 to 16
                // have no such property.
                if (value != _HOKA_4_KATASHU_CD)
                {
                    _HOKA_4_KATASHU_CD = value;
                    OnPropertyChanged("HOKA_4_KATASHU_CD");
                }
            }
        }
        /// <summary>
        /// その他4_枠_マイナス指示
        /// </summary>
        [DataMember]
        public string HOKA_4_WAKU_MINUS_SHIJI
        {
            get { return _HOKA_4_WAKU_MINUS_SHIJI; }
            set
            {
                if (value != _HOKA_4_WAKU_MINUS_SHIJI)
                {
                    _HOKA_4_WAKU_MINUS_SHIJI = value;
                    OnPropertyChanged("HOKA_4_WAKU_MINUS_SHIJI");
                }
            }
        }
        /// <summary>
        /// その他4_枠_幅式
        /// </summary>
        [DataMember]
        public string HOKA_4_WAKU_HABA_SHIKI
        {
            get { return _HOKA_4_WAKU_HABA_SHIKI; }
            set
            {
                if (value != _HOKA_4_WAKU_HABA_SHIKI)
                {
                    _HOKA_4_WAKU_HABA_SHIKI = value;
                    OnPropertyChanged("HOKA_4_WAKU_HABA_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他4_枠_長さ式
        /// </summary>
        [DataMember]
        public string HOKA_4_WAKU_LEN_SHIKI
        {
            get { return _HOKA_4_WAKU_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_4_WAKU_LEN_SHIKI)
                {
                    _HOKA_4_WAKU_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_4_WAKU_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他4_枠_箇所
        /// </summary>
        [DataMember]
        public Nullable<Int32> HOKA_4_WAKU_KASHO
        {
            get { return _HOKA_4_WAKU_KASHO; }
            set
            {
                if (Nullable.Equals(value, _HOKA_4_WAKU_KASHO) == false)
                {
                    _HOKA_4_WAKU_KASHO = value;
                    OnPropertyChanged("HOKA_4_WAKU_KASHO");
                }
            }
        }
        /// <summary>
        /// その他5_名称
        /// </summary>
        [DataMember]
        public string HOKA_5_NM
        {
            get { return _HOKA_5_NM; }
            set
            {
                // HOKA_5_NM opens the first block without _CON_ and _WAKU_ companions. Code
                // written for blocks 1 to 4 that also sets those companions has nothing to map
                // them to here.
                if (value != _HOKA_5_NM)
                {
                    _HOKA_5_NM = value;
                    OnPropertyChanged("HOKA_5_NM");
                }
            }
        }
        /// <summary>
        /// その他5_材CD
        /// </summary>
        [DataMember]
        public string HOKA_5_ZAI_CD
        {
            get { return _HOKA_5_ZAI_CD; }
            set
            {
                if (value != _HOKA_5_ZAI_CD)
                {
                    _HOKA_5_ZAI_CD = value;
                    OnPropertyChanged("HOKA_5_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// その他5_径
        /// </summary>
        [DataMember]
        public Nullable<Int32> HOKA_5_KEI
        {
            get { return _HOKA_5_KEI; }
            set
            {
                if (Nullable.Equals(value, _HOKA_5_KEI) == false)
                {
                    _HOKA_5_KEI = value;
                    OnPropertyChanged("HOKA_5_KEI");
                }
            }
        }
        /// <summary>
        /// その他5_長さ式
        /// </summary>
        [DataMember]
        public string HOKA_5_LEN_SHIKI
        {
            get { return _HOKA_5_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_5_LEN_SHIKI)
                {
                    _HOKA_5_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_5_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他5_定尺式
        /// </summary>
        [DataMember]
        public string HOKA_5_TEI_LEN_SHIKI
        {
            get { return _HOKA_5_TEI_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_5_TEI_LEN_SHIKI)
                {
                    _HOKA_5_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_5_TEI_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他5_対象長さ式
        /// </summary>
        [DataMember]
        public string HOKA_5_TGT_LEN_SHIKI
        {
            get { return _HOKA_5_TGT_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_5_TGT_LEN_SHIKI)
                {
                    _HOKA_5_TGT_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_5_TGT_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他5_本数
        /// </summary>
        [DataMember]
        public Nullable<Int32> HOKA_5_HON
        {
            get { return _HOKA_5_HON; }
            set
            {
                // HOKA_5_HON follows the same nullable rule. A block can hold a count while every
                // string in it stays null.
                if (Nullable.Equals(value, _HOKA_5_HON) == false)
                {
                    _HOKA_5_HON = value;
                    OnPropertyChanged("HOKA_5_HON");
                }
            }
        }
        /// <summary>
        /// その他5_ピッチ式
        /// </summary>
        [DataMember]
        public string HOKA_5_PITCH_LEN_SHIKI
        {
            get { return _HOKA_5_PITCH_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_5_PITCH_LEN_SHIKI)
                {
                    _HOKA_5_PITCH_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_5_PITCH_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他5_ピッチ
        /// </summary>
        [DataMember]
        public Nullable<Int32> HOKA_5_PITCH
        {
            get { return _HOKA_5_PITCH; }
            set
            {
                if (Nullable.Equals(value, _HOKA_5_PITCH) == false)
                {
                    _HOKA_5_PITCH = value;
                    OnPropertyChanged("HOKA_5_PITCH");
                }
            }
        }
        /// <summary>
        /// その他6_名称
        /// </summary>
        [DataMember]
        public string HOKA_6_NM
        {
            get { return _HOKA_6_NM; }
            set
            {
                // Block 6 repeats block 5's nine properties with its own fields, and nothing
                // passes values between the two.
                if (value != _HOKA_6_NM)
                {
                    _HOKA_6_NM = value;
                    OnPropertyChanged("HOKA_6_NM");
                }
            }
        }
        /// <summary>
        /// その他6_材CD
        /// </summary>
        [DataMember]
        public string HOKA_6_ZAI_CD
        {
            get { return _HOKA_6_ZAI_CD; }
            set
            {
                if (value != _HOKA_6_ZAI_CD)
                {
                    _HOKA_6_ZAI_CD = value;
                    OnPropertyChanged("HOKA_6_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// その他6_径
        /// </summary>
        [DataMember]
        public Nullable<Int32> HOKA_6_KEI
        {
            get { return _HOKA_6_KEI; }
            set
            {
                if (Nullable.Equals(value, _HOKA_6_KEI) == false)
                {
                    _HOKA_6_KEI = value;
                    OnPropertyChanged("HOKA_6_KEI");
                }
            }
        }
        /// <summary>
        /// その他6_長さ式
        /// </summary>
        [DataMember]
        public string HOKA_6_LEN_SHIKI
        {
            get { return _HOKA_6_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_6_LEN_SHIKI)
                {
                    _HOKA_6_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_6_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他6_定尺式
        /// </summary>
        [DataMember]
        public string HOKA_6_TEI_LEN_SHIKI
        {
            get { return _HOKA_6_TEI_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_6_TEI_LEN_SHIKI)
                {
                    _HOKA_6_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_6_TEI_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他6_対象長さ式
        /// </summary>
        [DataMember]
        public string HOKA_6_TGT_LEN_SHIKI
        {
            get { return _HOKA_6_TGT_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_6_TGT_LEN_SHIKI)
                {
                    _HOKA_6_TGT_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_6_TGT_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他6_本数
        /// </summary>
        [DataMember]
        public Nullable<Int32> HOKA_6_HON
        {
            get { return _HOKA_6_HON; }
            set
            {
                if (Nullable.Equals(value, _HOKA_6_HON) == false)
                {
                    _HOKA_6_HON = value;
                    OnPropertyChanged("HOKA_6_HON");
                }
            }
        }
        /// <summary>
        /// その他6_ピッチ式
        /// </summary>
        [DataMember]
        public string HOKA_6_PITCH_LEN_SHIKI
        {
            get { return _HOKA_6_PITCH_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_6_PITCH_LEN_SHIKI)
                {
                    _HOKA_6_PITCH_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_6_PITCH_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他6_ピッチ
        /// </summary>
        [DataMember]
        public Nullable<Int32> HOKA_6_PITCH
        {
            get { return _HOKA_6_PITCH; }
            set
            {
                if (Nullable.Equals(value, _HOKA_6_PITCH) == false)
                {
                    _HOKA_6_PITCH = value;
                    OnPropertyChanged("HOKA_6_PITCH");
                }
            }
        }
        /// <summary>
        /// その他7_名称
        /// </summary>
        [DataMember]
        public string HOKA_7_NM
        {
            get { return _HOKA_7_NM; }
            set
            {
                // HOKA_7_NM is compared ordinally, so a name that differs from the stored one only
                // in case is a change and notifies.
                if (value != _HOKA_7_NM)
                {
                    _HOKA_7_NM = value;
                    OnPropertyChanged("HOKA_7_NM");
                }
            }
        }
        /// <summary>
        /// その他7_材CD
        /// </summary>
        [DataMember]
        public string HOKA_7_ZAI_CD
        {
            get { return _HOKA_7_ZAI_CD; }
            set
            {
                if (value != _HOKA_7_ZAI_CD)
                {
                    _HOKA_7_ZAI_CD = value;
                    OnPropertyChanged("HOKA_7_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// その他7_径
        /// </summary>
        [DataMember]
        public Nullable<Int32> HOKA_7_KEI
        {
            get { return _HOKA_7_KEI; }
            set
            {
                if (Nullable.Equals(value, _HOKA_7_KEI) == false)
                {
                    _HOKA_7_KEI = value;
                    OnPropertyChanged("HOKA_7_KEI");
                }
            }
        }
        /// <summary>
        /// その他7_長さ式
        /// </summary>
        [DataMember]
        public string HOKA_7_LEN_SHIKI
        {
            get { return _HOKA_7_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_7_LEN_SHIKI)
                {
                    _HOKA_7_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_7_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他7_定尺式
        /// </summary>
        [DataMember]
        public string HOKA_7_TEI_LEN_SHIKI
        {
            get { return _HOKA_7_TEI_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_7_TEI_LEN_SHIKI)
                {
                    _HOKA_7_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_7_TEI_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他7_対象長さ式
        /// </summary>
        [DataMember]
        public string HOKA_7_TGT_LEN_SHIKI
        {
            get { return _HOKA_7_TGT_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_7_TGT_LEN_SHIKI)
                {
                    _HOKA_7_TGT_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_7_TGT_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他7_本数
        /// </summary>
        [DataMember]
        public Nullable<Int32> HOKA_7_HON
        {
            get { return _HOKA_7_HON; }
            set
            {
                if (Nullable.Equals(value, _HOKA_7_HON) == false)
                {
                    _HOKA_7_HON = value;
                    OnPropertyChanged("HOKA_7_HON");
                }
            }
        }
        /// <summary>
        /// その他7_ピッチ式
        /// </summary>
        [DataMember]
        public string HOKA_7_PITCH_LEN_SHIKI
        {
            get { return _HOKA_7_PITCH_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_7_PITCH_LEN_SHIKI)
                {
                    _HOKA_7_PITCH_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_7_PITCH_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他7_ピッチ
        /// </summary>
        [DataMember]
        public Nullable<Int32> HOKA_7_PITCH
        {
            get { return _HOKA_7_PITCH; }
            set
            {
                if (Nullable.Equals(value, _HOKA_7_PITCH) == false)
                {
                    _HOKA_7_PITCH = value;
                    OnPropertyChanged("HOKA_7_PITCH");
                }
            }
        }
        /// <summary>
        /// その他8_名称
        /// </summary>
        [DataMember]
        public string HOKA_8_NM
        {
            get { return _HOKA_8_NM; }
            set
            {
                // HOKA_8_NM starts block 8. Its setter, like every string setter here, does no
                // trimming, so surrounding spaces are stored and returned as given.
                if (value != _HOKA_8_NM)
                {
                    _HOKA_8_NM = value;
                    OnPropertyChanged("HOKA_8_NM");
                }
            }
        }
        /// <summary>
        /// その他8_材CD
        /// </summary>
        [DataMember]
        public string HOKA_8_ZAI_CD
        {
            get { return _HOKA_8_ZAI_CD; }
            set
            {
                if (value != _HOKA_8_ZAI_CD)
                {
                    _HOKA_8_ZAI_CD = value;
                    OnPropertyChanged("HOKA_8_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// その他8_径
        /// </summary>
        [DataMember]
        public Nullable<Int32> HOKA_8_KEI
        {
            get { return _HOKA_8_KEI; }
            set
            {
                if (Nullable.Equals(value, _HOKA_8_KEI) == false)
                {
                    _HOKA_8_KEI = value;
                    OnPropertyChanged("HOKA_8_KEI");
                }
            }
        }
        /// <summary>
        /// その他8_長さ式
        /// </summary>
        [DataMember]
        public string HOKA_8_LEN_SHIKI
        {
            get { return _HOKA_8_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_8_LEN_SHIKI)
                {
                    _HOKA_8_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_8_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他8_定尺式
        /// </summary>
        [DataMember]
        public string HOKA_8_TEI_LEN_SHIKI
        {
            get { return _HOKA_8_TEI_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_8_TEI_LEN_SHIKI)
                {
                    _HOKA_8_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_8_TEI_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他8_対象長さ式
        /// </summary>
        [DataMember]
        public string HOKA_8_TGT_LEN_SHIKI
        {
            get { return _HOKA_8_TGT_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_8_TGT_LEN_SHIKI)
                {
                    _HOKA_8_TGT_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_8_TGT_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他8_本数
        /// </summary>
        [DataMember]
        public Nullable<Int32> HOKA_8_HON
        {
            get { return _HOKA_8_HON; }
            set
            {
                if (Nullable.Equals(value, _HOKA_8_HON) == false)
                {
                    _HOKA_8_HON = value;
                    OnPropertyChanged("HOKA_8_HON");
                }
            }
        }
        /// <summary>
        /// その他8_ピッチ式
        /// </summary>
        [DataMember]
        public string HOKA_8_PITCH_LEN_SHIKI
        {
            get { return _HOKA_8_PITCH_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_8_PITCH_LEN_SHIKI)
                {
                    _HOKA_8_PITCH_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_8_PITCH_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他8_ピッチ
        /// </summary>
        [DataMember]
        public Nullable<Int32> HOKA_8_PITCH
        {
            get { return _HOKA_8_PITCH; }
            set
            {
                if (Nullable.Equals(value, _HOKA_8_PITCH) == false)
                {
                    _HOKA_8_PITCH = value;
                    OnPropertyChanged("HOKA_8_PITCH");
                }
            }
        }
        /// <summary>
        /// その他9_名称
        /// </summary>
        [DataMember]
        public string HOKA_9_NM
        {
            get { return _HOKA_9_NM; }
            set
            {
                // Block 9 behaves exactly like block 8. Filling it in property order raises at
                // most nine notifications, one for each property whose value actually changed.
                if (value != _HOKA_9_NM)
                {
                    _HOKA_9_NM = value;
                    OnPropertyChanged("HOKA_9_NM");
                }
            }
        }
        /// <summary>
        /// その他9_材CD
        /// </summary>
        [DataMember]
        public string HOKA_9_ZAI_CD
        {
            get { return _HOKA_9_ZAI_CD; }
            set
            {
                if (value != _HOKA_9_ZAI_CD)
                {
                    _HOKA_9_ZAI_CD = value;
                    OnPropertyChanged("HOKA_9_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// その他9_径
        /// </summary>
        [DataMember]
        public Nullable<Int32> HOKA_9_KEI
        {
            get { return _HOKA_9_KEI; }
            set
            {
                if (Nullable.Equals(value, _HOKA_9_KEI) == false)
                {
                    _HOKA_9_KEI = value;
                    OnPropertyChanged("HOKA_9_KEI");
                }
            }
        }
        /// <summary>
        /// その他9_長さ式
        /// </summary>
        [DataMember]
        public string HOKA_9_LEN_SHIKI
        {
            get { return _HOKA_9_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_9_LEN_SHIKI)
                {
                    _HOKA_9_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_9_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他9_定尺式
        /// </summary>
        [DataMember]
        public string HOKA_9_TEI_LEN_SHIKI
        {
            get { return _HOKA_9_TEI_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_9_TEI_LEN_SHIKI)
                {
                    _HOKA_9_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_9_TEI_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他9_対象長さ式
        /// </summary>
        [DataMember]
        public string HOKA_9_TGT_LEN_SHIKI
        {
            get { return _HOKA_9_TGT_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_9_TGT_LEN_SHIKI)
                {
                    _HOKA_9_TGT_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_9_TGT_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他9_本数
        /// </summary>
        [DataMember]
        public Nullable<Int32> HOKA_9_HON
        {
            get { return _HOKA_9_HON; }
            set
            {
                if (Nullable.Equals(value, _HOKA_9_HON) == false)
                {
                    _HOKA_9_HON = value;
                    OnPropertyChanged("HOKA_9_HON");
                }
            }
        }
        /// <summary>
        /// その他9_ピッチ式
        /// </summary>
        [DataMember]
        public string HOKA_9_PITCH_LEN_SHIKI
        {
            get { return _HOKA_9_PITCH_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_9_PITCH_LEN_SHIKI)
                {
                    _HOKA_9_PITCH_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_9_PITCH_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他9_ピッチ
        /// </summary>
        [DataMember]
        public Nullable<Int32> HOKA_9_PITCH
        {
            get { return _HOKA_9_PITCH; }
            set
            {
                if (Nullable.Equals(value, _HOKA_9_PITCH) == false)
                {
                    _HOKA_9_PITCH = value;
                    OnPropertyChanged("HOKA_9_PITCH");
                }
            }
        }
        /// <summary>
        /// その他10_名称
        /// </summary>
        [DataMember]
        public string HOKA_10_NM
        {
            get { return _HOKA_10_NM; }
            set
            {
                // HOKA_10_NM opens block 10. During deserialization every property present in the
                // data runs its setter, so a block that arrives fully filled raises one
                // notification per non-null member.
                if (value != _HOKA_10_NM)
                {
                    _HOKA_10_NM = value;
                    OnPropertyChanged("HOKA_10_NM");
                }
            }
        }
        /// <summary>
        /// その他10_材CD
        /// </summary>
        [DataMember]
        public string HOKA_10_ZAI_CD
        {
            get { return _HOKA_10_ZAI_CD; }
            set
            {
                if (value != _HOKA_10_ZAI_CD)
                {
                    _HOKA_10_ZAI_CD = value;
                    OnPropertyChanged("HOKA_10_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// その他10_径
        /// </summary>
        [DataMember]
        public Nullable<Int32> HOKA_10_KEI
        {
            get { return _HOKA_10_KEI; }
            set
            {
                if (Nullable.Equals(value, _HOKA_10_KEI) == false)
                {
                    _HOKA_10_KEI = value;
                    OnPropertyChanged("HOKA_10_KEI");
                }
            }
        }
        /// <summary>
        /// その他10_長さ式
        /// </summary>
        [DataMember]
        public string HOKA_10_LEN_SHIKI
        {
            get { return _HOKA_10_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_10_LEN_SHIKI)
                {
                    _HOKA_10_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_10_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他10_定尺式
        /// </summary>
        [DataMember]
        public string HOKA_10_TEI_LEN_SHIKI
        {
            get { return _HOKA_10_TEI_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_10_TEI_LEN_SHIKI)
                {
                    _HOKA_10_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_10_TEI_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他10_対象長さ式
        /// </summary>
        [DataMember]
        public string HOKA_10_TGT_LEN_SHIKI
        {
            get { return _HOKA_10_TGT_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_10_TGT_LEN_SHIKI)
                {
                    _HOKA_10_TGT_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_10_TGT_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他10_本数
        /// </summary>
        [DataMember]
        public Nullable<Int32> HOKA_10_HON
        {
            get { return _HOKA_10_HON; }
            set
            {
                if (Nullable.Equals(value, _HOKA_10_HON) == false)
                {
                    _HOKA_10_HON = value;
                    OnPropertyChanged("HOKA_10_HON");
                }
            }
        }
        /// <summary>
        /// その他10_ピッチ式
        /// </summary>
        [DataMember]
        public string HOKA_10_PITCH_LEN_SHIKI
        {
            get { return _HOKA_10_PITCH_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_10_PITCH_LEN_SHIKI)
                {
                    _HOKA_10_PITCH_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_10_PITCH_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他10_ピッチ
        /// </summary>
        [DataMember]
        public Nullable<Int32> HOKA_10_PITCH
        {
            get { return _HOKA_10_PITCH; }
            set
            {
                if (Nullable.Equals(value, _HOKA_10_PITCH) == false)
                {
                    _HOKA_10_PITCH = value;
                    OnPropertyChanged("HOKA_10_PITCH");
                }
            }
        }
        /// <summary>
        /// その他11_名称
        /// </summary>
        [DataMember]
        public string HOKA_11_NM
        {
            get { return _HOKA_11_NM; }
            set
            {
                // HOKA_11_NM begins block 11. Its nine setters read only their own fields, so
                // assigning them in any order leaves the same final state.
                if (value != _HOKA_11_NM)
                {
                    _HOKA_11_NM = value;
                    OnPropertyChanged("HOKA_11_NM");
                }
            }
        }
        /// <summary>
        /// その他11_材CD
        /// </summary>
        [DataMember]
        public string HOKA_11_ZAI_CD
        {
            get { return _HOKA_11_ZAI_CD; }
            set
            {
                if (value != _HOKA_11_ZAI_CD)
                {
                    _HOKA_11_ZAI_CD = value;
                    OnPropertyChanged("HOKA_11_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// その他11_径
        /// </summary>
        [DataMember]
        public Nullable<Int32> HOKA_11_KEI
        {
            get { return _HOKA_11_KEI; }
            set
            {
                if (Nullable.Equals(value, _HOKA_11_KEI) == false)
                {
                    _HOKA_11_KEI = value;
                    OnPropertyChanged("HOKA_11_KEI");
                }
            }
        }
        /// <summary>
        /// その他11_長さ式
        /// </summary>
        [DataMember]
        public string HOKA_11_LEN_SHIKI
        {
            get { return _HOKA_11_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_11_LEN_SHIKI)
                {
                    _HOKA_11_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_11_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他11_定尺式
        /// </summary>
        [DataMember]
        public string HOKA_11_TEI_LEN_SHIKI
        {
            get { return _HOKA_11_TEI_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_11_TEI_LEN_SHIKI)
                {
                    _HOKA_11_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_11_TEI_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他11_対象長さ式
        /// </summary>
        [DataMember]
        public string HOKA_11_TGT_LEN_SHIKI
        {
            get { return _HOKA_11_TGT_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_11_TGT_LEN_SHIKI)
                {
                    _HOKA_11_TGT_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_11_TGT_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他11_本数
        /// </summary>
        [DataMember]
        public Nullable<Int32> HOKA_11_HON
        {
            get { return _HOKA_11_HON; }
            set
            {
                if (Nullable.Equals(value, _HOKA_11_HON) == false)
                {
                    _HOKA_11_HON = value;
                    OnPropertyChanged("HOKA_11_HON");
                }
            }
        }
        /// <summary>
        /// その他11_ピッチ式
        /// </summary>
        [DataMember]
        public string HOKA_11_PITCH_LEN_SHIKI
        {
            get { return _HOKA_11_PITCH_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_11_PITCH_LEN_SHIKI)
                {
                    _HOKA_11_PITCH_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_11_PITCH_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他11_ピッチ
        /// </summary>
        [DataMember]
        public Nullable<Int32> HOKA_11_PITCH
        {
            get { return _HOKA_11_PITCH; }
            set
            {
                if (Nullable.Equals(value, _HOKA_11_PITCH) == false)
                {
                    _HOKA_11_PITCH = value;
                    OnPropertyChanged("HOKA_11_PITCH");
                }
            }
        }
        /// <summary>
        /// その他12_名称
        /// </summary>
        [DataMember]
        public string HOKA_12_NM
        {
            get { return _HOKA_12_NM; }
            set
            {
                // Block 12 repeats the shape. Setting HOKA_12_HON or HOKA_12_PITCH to a huge
                // number such as Int32.MaxValue is accepted without complaint.
                if (value != _HOKA_12_NM)
                {
                    _HOKA_12_NM = value;
                    OnPropertyChanged("HOKA_12_NM");
                }
            }
        }
        /// <summary>
        /// その他12_材CD
        /// </summary>
        [DataMember]
        public string HOKA_12_ZAI_CD
        {
            get { return _HOKA_12_ZAI_CD; }
            set
            {
                if (value != _HOKA_12_ZAI_CD)
                {
                    _HOKA_12_ZAI_CD = value;
                    OnPropertyChanged("HOKA_12_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// その他12_径
        /// </summary>
        [DataMember]
        public Nullable<Int32> HOKA_12_KEI
        {
            get { return _HOKA_12_KEI; }
            set
            {
                if (Nullable.Equals(value, _HOKA_12_KEI) == false)
                {
                    _HOKA_12_KEI = value;
                    OnPropertyChanged("HOKA_12_KEI");
                }
            }
        }
        /// <summary>
        /// その他12_長さ式
        /// </summary>
        [DataMember]
        public string HOKA_12_LEN_SHIKI
        {
            get { return _HOKA_12_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_12_LEN_SHIKI)
                {
                    _HOKA_12_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_12_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他12_定尺式
        /// </summary>
        [DataMember]
        public string HOKA_12_TEI_LEN_SHIKI
        {
            get { return _HOKA_12_TEI_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_12_TEI_LEN_SHIKI)
                {
                    _HOKA_12_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_12_TEI_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他12_対象長さ式
        /// </summary>
        [DataMember]
        public string HOKA_12_TGT_LEN_SHIKI
        {
            get { return _HOKA_12_TGT_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_12_TGT_LEN_SHIKI)
                {
                    _HOKA_12_TGT_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_12_TGT_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他12_本数
        /// </summary>
        [DataMember]
        public Nullable<Int32> HOKA_12_HON
        {
            get { return _HOKA_12_HON; }
            set
            {
                if (Nullable.Equals(value, _HOKA_12_HON) == false)
                {
                    _HOKA_12_HON = value;
                    OnPropertyChanged("HOKA_12_HON");
                }
            }
        }
        /// <summary>
        /// その他12_ピッチ式
        /// </summary>
        [DataMember]
        public string HOKA_12_PITCH_LEN_SHIKI
        {
            get { return _HOKA_12_PITCH_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_12_PITCH_LEN_SHIKI)
                {
                    _HOKA_12_PITCH_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_12_PITCH_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他12_ピッチ
        /// </summary>
        [DataMember]
        public Nullable<Int32> HOKA_12_PITCH
        {
            get { return _HOKA_12_PITCH; }
            set
            {
                if (Nullable.Equals(value, _HOKA_12_PITCH) == false)
                {
                    _HOKA_12_PITCH = value;
                    OnPropertyChanged("HOKA_12_PITCH");
                }
            }
        }
        /// <summary>
        /// その他13_名称
        /// </summary>
        [DataMember]
        public string HOKA_13_NM
        {
            get { return _HOKA_13_NM; }
            set
            {
                // HOKA_13_NM starts block 13. A string replacing a different string, null
                // replacing a string, or a string replacing null each count as one change.
                if (value != _HOKA_13_NM)
                {
                    _HOKA_13_NM = value;
                    OnPropertyChanged("HOKA_13_NM");
                }
            }
        }
        /// <summary>
        /// その他13_材CD
        /// </summary>
        [DataMember]
        public string HOKA_13_ZAI_CD
        {
            get { return _HOKA_13_ZAI_CD; }
            set
            {
                if (value != _HOKA_13_ZAI_CD)
                {
                    _HOKA_13_ZAI_CD = value;
                    OnPropertyChanged("HOKA_13_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// その他13_径
        /// </summary>
        [DataMember]
        public Nullable<Int32> HOKA_13_KEI
        {
            get { return _HOKA_13_KEI; }
            set
            {
                if (Nullable.Equals(value, _HOKA_13_KEI) == false)
                {
                    _HOKA_13_KEI = value;
                    OnPropertyChanged("HOKA_13_KEI");
                }
            }
        }
        /// <summary>
        /// その他13_長さ式
        /// </summary>
        [DataMember]
        public string HOKA_13_LEN_SHIKI
        {
            get { return _HOKA_13_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_13_LEN_SHIKI)
                {
                    _HOKA_13_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_13_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他13_定尺式
        /// </summary>
        [DataMember]
        public string HOKA_13_TEI_LEN_SHIKI
        {
            get { return _HOKA_13_TEI_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_13_TEI_LEN_SHIKI)
                {
                    _HOKA_13_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_13_TEI_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他13_対象長さ式
        /// </summary>
        [DataMember]
        public string HOKA_13_TGT_LEN_SHIKI
        {
            get { return _HOKA_13_TGT_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_13_TGT_LEN_SHIKI)
                {
                    _HOKA_13_TGT_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_13_TGT_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他13_本数
        /// </summary>
        [DataMember]
        public Nullable<Int32> HOKA_13_HON
        {
            get { return _HOKA_13_HON; }
            set
            {
                if (Nullable.Equals(value, _HOKA_13_HON) == false)
                {
                    _HOKA_13_HON = value;
                    OnPropertyChanged("HOKA_13_HON");
                }
            }
        }
        /// <summary>
        /// その他13_ピッチ式
        /// </summary>
        [DataMember]
        public string HOKA_13_PITCH_LEN_SHIKI
        {
            get { return _HOKA_13_PITCH_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_13_PITCH_LEN_SHIKI)
                {
                    _HOKA_13_PITCH_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_13_PITCH_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他13_ピッチ
        /// </summary>
        [DataMember]
        public Nullable<Int32> HOKA_13_PITCH
        {
            get { return _HOKA_13_PITCH; }
            set
            {
                if (Nullable.Equals(value, _HOKA_13_PITCH) == false)
                {
                    _HOKA_13_PITCH = value;
                    OnPropertyChanged("HOKA_13_PITCH");
                }
            }
        }
        /// <summary>
        /// その他14_名称
        /// </summary>
        [DataMember]
        public string HOKA_14_NM
        {
            get { return _HOKA_14_NM; }
            set
            {
                // Block 14 stores its values without reference to any other block, so clearing
                // HOKA_14_NM to null leaves HOKA_14_ZAI_CD and the rest unchanged.
                if (value != _HOKA_14_NM)
                {
                    _HOKA_14_NM = value;
                    OnPropertyChanged("HOKA_14_NM");
                }
            }
        }
        /// <summary>
        /// その他14_材CD
        /// </summary>
        [DataMember]
        public string HOKA_14_ZAI_CD
        {
            get { return _HOKA_14_ZAI_CD; }
            set
            {
                if (value != _HOKA_14_ZAI_CD)
                {
                    _HOKA_14_ZAI_CD = value;
                    OnPropertyChanged("HOKA_14_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// その他14_径
        /// </summary>
        [DataMember]
        public Nullable<Int32> HOKA_14_KEI
        {
            get { return _HOKA_14_KEI; }
            set
            {
                if (Nullable.Equals(value, _HOKA_14_KEI) == false)
                {
                    _HOKA_14_KEI = value;
                    OnPropertyChanged("HOKA_14_KEI");
                }
            }
        }
        /// <summary>
        /// その他14_長さ式
        /// </summary>
        [DataMember]
        public string HOKA_14_LEN_SHIKI
        {
            get { return _HOKA_14_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_14_LEN_SHIKI)
                {
                    _HOKA_14_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_14_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他14_定尺式
        /// </summary>
        [DataMember]
        public string HOKA_14_TEI_LEN_SHIKI
        {
            get { return _HOKA_14_TEI_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_14_TEI_LEN_SHIKI)
                {
                    _HOKA_14_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_14_TEI_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他14_対象長さ式
        /// </summary>
        [DataMember]
        public string HOKA_14_TGT_LEN_SHIKI
        {
            get { return _HOKA_14_TGT_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_14_TGT_LEN_SHIKI)
                {
                    _HOKA_14_TGT_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_14_TGT_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他14_本数
        /// </summary>
        [DataMember]
        public Nullable<Int32> HOKA_14_HON
        {
            get { return _HOKA_14_HON; }
            set
            {
                if (Nullable.Equals(value, _HOKA_14_HON) == false)
                {
                    _HOKA_14_HON = value;
                    OnPropertyChanged("HOKA_14_HON");
                }
            }
        }
        /// <summary>
        /// その他14_ピッチ式
        /// </summary>
        [DataMember]
        public string HOKA_14_PITCH_LEN_SHIKI
        {
            get { return _HOKA_14_PITCH_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_14_PITCH_LEN_SHIKI)
                {
                    _HOKA_14_PITCH_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_14_PITCH_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他14_ピッチ
        /// </summary>
        [DataMember]
        public Nullable<Int32> HOKA_14_PITCH
        {
            get { return _HOKA_14_PITCH; }
            set
            {
                if (Nullable.Equals(value, _HOKA_14_PITCH) == false)
                {
                    _HOKA_14_PITCH = value;
                    OnPropertyChanged("HOKA_14_PITCH");
                }
            }
        }
        /// <summary>
        /// その他15_名称
        /// </summary>
        [DataMember]
        public string HOKA_15_NM
        {
            get { return _HOKA_15_NM; }
            set
            {
                // HOKA_15_NM opens the next to last block. Its behaviour matches block 16's, and
                // both lack the _CON_ and _WAKU_ members of blocks 1 to 4.
                if (value != _HOKA_15_NM)
                {
                    _HOKA_15_NM = value;
                    OnPropertyChanged("HOKA_15_NM");
                }
            }
        }
        /// <summary>
        /// その他15_材CD
        /// </summary>
        [DataMember]
        public string HOKA_15_ZAI_CD
        {
            get { return _HOKA_15_ZAI_CD; }
            set
            {
                if (value != _HOKA_15_ZAI_CD)
                {
                    _HOKA_15_ZAI_CD = value;
                    OnPropertyChanged("HOKA_15_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// その他15_径
        /// </summary>
        [DataMember]
        public Nullable<Int32> HOKA_15_KEI
        {
            get { return _HOKA_15_KEI; }
            set
            {
                if (Nullable.Equals(value, _HOKA_15_KEI) == false)
                {
                    _HOKA_15_KEI = value;
                    OnPropertyChanged("HOKA_15_KEI");
                }
            }
        }
        /// <summary>
        /// その他15_長さ式
        /// </summary>
        [DataMember]
        public string HOKA_15_LEN_SHIKI
        {
            get { return _HOKA_15_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_15_LEN_SHIKI)
                {
                    _HOKA_15_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_15_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他15_定尺式
        /// </summary>
        [DataMember]
        public string HOKA_15_TEI_LEN_SHIKI
        {
            get { return _HOKA_15_TEI_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_15_TEI_LEN_SHIKI)
                {
                    _HOKA_15_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_15_TEI_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他15_対象長さ式
        /// </summary>
        [DataMember]
        public string HOKA_15_TGT_LEN_SHIKI
        {
            get { return _HOKA_15_TGT_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_15_TGT_LEN_SHIKI)
                {
                    _HOKA_15_TGT_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_15_TGT_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他15_本数
        /// </summary>
        [DataMember]
        public Nullable<Int32> HOKA_15_HON
        {
            get { return _HOKA_15_HON; }
            set
            {
                if (Nullable.Equals(value, _HOKA_15_HON) == false)
                {
                    _HOKA_15_HON = value;
                    OnPropertyChanged("HOKA_15_HON");
                }
            }
        }
        /// <summary>
        /// その他15_ピッチ式
        /// </summary>
        [DataMember]
        public string HOKA_15_PITCH_LEN_SHIKI
        {
            get { return _HOKA_15_PITCH_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_15_PITCH_LEN_SHIKI)
                {
                    _HOKA_15_PITCH_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_15_PITCH_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他15_ピッチ
        /// </summary>
        [DataMember]
        public Nullable<Int32> HOKA_15_PITCH
        {
            get { return _HOKA_15_PITCH; }
            set
            {
                if (Nullable.Equals(value, _HOKA_15_PITCH) == false)
                {
                    _HOKA_15_PITCH = value;
                    OnPropertyChanged("HOKA_15_PITCH");
                }
            }
        }
        /// <summary>
        /// その他16_名称
        /// </summary>
        [DataMember]
        public string HOKA_16_NM
        {
            get { return _HOKA_16_NM; }
            set
            {
                // HOKA_16_NM opens the last numbered block. No block 17 exists, so sixteen is the
                // upper bound for any loop over these names.
                if (value != _HOKA_16_NM)
                {
                    _HOKA_16_NM = value;
                    OnPropertyChanged("HOKA_16_NM");
                }
            }
        }
        /// <summary>
        /// その他16_材CD
        /// </summary>
        [DataMember]
        public string HOKA_16_ZAI_CD
        {
            get { return _HOKA_16_ZAI_CD; }
            set
            {
                if (value != _HOKA_16_ZAI_CD)
                {
                    _HOKA_16_ZAI_CD = value;
                    OnPropertyChanged("HOKA_16_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// その他16_径
        /// </summary>
        [DataMember]
        public Nullable<Int32> HOKA_16_KEI
        {
            get { return _HOKA_16_KEI; }
            set
            {
                if (Nullable.Equals(value, _HOKA_16_KEI) == false)
                {
                    _HOKA_16_KEI = value;
                    OnPropertyChanged("HOKA_16_KEI");
                }
            }
        }
        /// <summary>
        /// その他16_長さ式
        /// </summary>
        [DataMember]
        public string HOKA_16_LEN_SHIKI
        {
            get { return _HOKA_16_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_16_LEN_SHIKI)
                {
                    _HOKA_16_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_16_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他16_定尺式
        /// </summary>
        [DataMember]
        public string HOKA_16_TEI_LEN_SHIKI
        {
            get { return _HOKA_16_TEI_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_16_TEI_LEN_SHIKI)
                {
                    _HOKA_16_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_16_TEI_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他16_対象長さ式
        /// </summary>
        [DataMember]
        public string HOKA_16_TGT_LEN_SHIKI
        {
            get { return _HOKA_16_TGT_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_16_TGT_LEN_SHIKI)
                {
                    _HOKA_16_TGT_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_16_TGT_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他16_本数
        /// </summary>
        [DataMember]
        public Nullable<Int32> HOKA_16_HON
        {
            get { return _HOKA_16_HON; }
            set
            {
                // HOKA_16_HON uses the Nullable.Equals test. Traced from null: assigning 6 stores
                // and notifies, assigning 6 again does nothing, and assigning 0 stores 0 and
                // notifies.
                if (Nullable.Equals(value, _HOKA_16_HON) == false)
                {
                    _HOKA_16_HON = value;
                    OnPropertyChanged("HOKA_16_HON");
                }
            }
        }
        /// <summary>
        /// その他16_ピッチ式
        /// </summary>
        [DataMember]
        public string HOKA_16_PITCH_LEN_SHIKI
        {
            get { return _HOKA_16_PITCH_LEN_SHIKI; }
            set
            {
                if (value != _HOKA_16_PITCH_LEN_SHIKI)
                {
                    _HOKA_16_PITCH_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_16_PITCH_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他16_ピッチ
        /// </summary>
        [DataMember]
        public Nullable<Int32> HOKA_16_PITCH
        {
            get { return _HOKA_16_PITCH; }
            set
            {
                // HOKA_16_PITCH is the last property. Only the empty constructor follows, and it
                // sets nothing, so every property of a new instance reads null until it is
                // assigned.
                if (Nullable.Equals(value, _HOKA_16_PITCH) == false)
                {
                    _HOKA_16_PITCH = value;
                    OnPropertyChanged("HOKA_16_PITCH");
                }
            }
        }

        #endregion

        #region "constructor"

        /// <summary>
        /// コンストラクター
        /// </summary>
        public UdtParapetList() { }
        #endregion

    }
}

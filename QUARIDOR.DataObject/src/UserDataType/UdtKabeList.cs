/*
 * Holds one wall-list row as flat nullable fields, each exposed through a property whose setter
 * stores a new value and calls the inherited OnPropertyChanged only when the value really differs.
 * Every property carries DataMember, so the row moves through DataContract serialization under the
 * property names exactly as written, and deserialization runs these same setters. The fields
 * repeat in groups: a material code with a diameter and then a pitch or a count for each bar kind,
 * then sixteen extra-bar blocks. Two bool? flags are mirrored into int? display properties.
 * Nothing here parses formulas, checks ranges or links one field to another.
 */
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataType {
    /// <summary>壁リストUDT</summary>
    [DataContract]
    public class UdtKabeList : KUserDataTypeBase {
        /// <summary>更新区分</summary>
        private string _UPDATE_CD;
        /// <summary>更新区分</summary>
        [DataMember]
        public string UPDATE_CD {
            // Getters read the backing field directly and supply no default. A freshly created row
            // therefore reports null for every string, int? and bool? property until a caller or
            // the deserializer assigns one.
            get { return this._UPDATE_CD; }
            // This setter shape is shared by every property: compare, store, then notify. For
            // strings, != compares contents, so assigning an equal string held in a separate
            // instance raises nothing. Changing null to an empty string does raise a notification,
            // because null and empty are different values. The field is stored before the call, so
            // a handler that reads UPDATE_CD inside its notification already sees the new value.
            set { if (value != this._UPDATE_CD) { this._UPDATE_CD = value; OnPropertyChanged("UPDATE_CD"); } }
        }
        /// <summary>キー</summary>
        private int? _KEY;
        /// <summary>キー</summary>
        [DataMember]
        public int? KEY {
            // Comparison of int? uses lifted operators. null != null is false, null != 5 is true,
            // and 5 != 5 is false. The first assignment of 5 to a fresh row therefore stores the
            // value and notifies, and assigning 5 again does nothing at all.
            get { return this._KEY; }
            // The literal passed to OnPropertyChanged has to match the property name exactly,
            // because listeners match on that string. Renaming the property without also changing
            // the literal leaves bound views showing the old value. DataMember takes its member
            // name from the property name here, so a rename also changes the serialized contract
            // and breaks data written under the old name.
            set { if (value != this._KEY) { this._KEY = value; OnPropertyChanged("KEY"); } }
        }
        /// <summary>表示順</summary>
        private int? _HYOJI_JUN;
        /// <summary>表示順</summary>
        [DataMember]
        public int? HYOJI_JUN {
            // The display order is only stored. Nothing in this class sorts rows by it or checks
            // that it is unique, so two rows may carry the same HYOJI_JUN, and a null order is
            // allowed.
            get { return this._HYOJI_JUN; }
            // Reassigning the current order, for example writing 3 over 3 during a renumbering
            // pass, is filtered out by the equality test. Only rows whose order really moves raise
            // a notification.
            set { if (value != this._HYOJI_JUN) { this._HYOJI_JUN = value; OnPropertyChanged("HYOJI_JUN"); } }
        }
        /// <summary>行色</summary>
        private int? _ROW_COLOR;
        /// <summary>行色</summary>
        [DataMember]
        public int? ROW_COLOR {
            // The row color is an int? with no range check. Negative numbers, zero and very large
            // values are all stored and announced as given, and null stays separate from 0.
            get { return this._ROW_COLOR; }
            // Clearing the color from 0 to null counts as a change and notifies, because a lifted
            // comparison treats null and 0 as unequal.
            set { if (value != this._ROW_COLOR) { this._ROW_COLOR = value; OnPropertyChanged("ROW_COLOR"); } }
        }
        /// <summary>記号</summary>
        private string _KIGO;
        /// <summary>記号</summary>
        [DataMember]
        public string KIGO {
            // The symbol is held apart from the flag that controls whether it is printed. Setting
            // KIGO never touches KIGO_PRINT_FLG, and setting the flag never touches KIGO.
            get { return this._KIGO; }
            // The comparison is case sensitive and ordinal. Changing only the letter case of the
            // symbol, such as "w1" to "W1", counts as a change and raises a notification.
            set { if (value != this._KIGO) { this._KIGO = value; OnPropertyChanged("KIGO"); } }
        }
        /// <summary>適用回(開始)</summary>
        private string _BRIMENIX_CD_S;
        /// <summary>適用回(開始)</summary>
        [DataMember]
        public string BRIMENIX_CD_S {
            // The start and end of the applied range are two independent strings. Nothing here
            // compares them, so an end code earlier than the start, or an end with no start, is
            // stored without complaint.
            get { return this._BRIMENIX_CD_S; }
            // Only BRIMENIX_CD_S is announced by this setter. A listener that depends on the pair has
            // to handle the case where the start has changed but the end has not been updated yet.
            set { if (value != this._BRIMENIX_CD_S) { this._BRIMENIX_CD_S = value; OnPropertyChanged("BRIMENIX_CD_S"); } }
        }
        /// <summary>適用回(終了)</summary>
        private string _BRIMENIX_CD_E;
        /// <summary>適用回(終了)</summary>
        [DataMember]
        public string BRIMENIX_CD_E {
            // When a caller sets both ends of the range, two separate notifications fire, in the
            // order the caller makes the assignments. No single notification covers the whole
            // pair.
            get { return this._BRIMENIX_CD_E; }
            // Setting the end to the same text it already holds is a no-op, even if the start was
            // changed just before. This matters to code that expects a notification from each
            // property on every save.
            set { if (value != this._BRIMENIX_CD_E) { this._BRIMENIX_CD_E = value; OnPropertyChanged("BRIMENIX_CD_E"); } }
        }
        /// <summary>メモ</summary>
        private string _MEMO;
        /// <summary>メモ</summary>
        [DataMember]
        public string MEMO {
            // The memo is free text with no length limit and no trimming. Leading or trailing
            // spaces are kept and count as part of the value when the next assignment is compared.
            get { return this._MEMO; }
            // An edit that adds only a trailing space is a real change here: it is stored and
            // announced.
            set { if (value != this._MEMO) { this._MEMO = value; OnPropertyChanged("MEMO"); } }
        }
        /// <summary>今回起工区分</summary>
        private string _CON_KYODO_CD;
        /// <summary>今回起工区分</summary>
        [DataMember]
        public string CON_KYODO_CD {
            // The row-level code here and the half-PC code below are separate fields with separate
            // notifications. Setting one leaves the other unchanged, and there is no fallback from
            // one to the other.
            get { return this._CON_KYODO_CD; }
            // Like every code field in this class, the value is not checked against any list of
            // allowed codes. An unknown or empty code is stored and announced the same way as a
            // valid one.
            set { if (value != this._CON_KYODO_CD) { this._CON_KYODO_CD = value; OnPropertyChanged("CON_KYODO_CD"); } }
        }
        /// <summary>ハーフPC今回起工区分</summary>
        private string _HALF_PC_CON_KYODO_CD;
        /// <summary>ハーフPC今回起工区分</summary>
        [DataMember]
        public string HALF_PC_CON_KYODO_CD {
            // The half-PC code is held independently of KABE_SHUBETSU_KBN. This class does not
            // clear it when the wall kind changes, so a row can keep a half-PC code while the kind
            // field holds something else.
            get { return this._HALF_PC_CON_KYODO_CD; }
            set { if (value != this._HALF_PC_CON_KYODO_CD) { this._HALF_PC_CON_KYODO_CD = value; OnPropertyChanged("HALF_PC_CON_KYODO_CD"); } }
        }
        /// <summary>形種コード</summary>
        private string _KATASHU_CD;
        /// <summary>形種コード</summary>
        [DataMember]
        public string KATASHU_CD {
            // The type code is stored as text. Each of the first four extra-bar blocks also has
            // its own HOKA_n_KATASHU_CD, and none of them copies from or defaults to this
            // row-level value.
            get { return this._KATASHU_CD; }
            set { if (value != this._KATASHU_CD) { this._KATASHU_CD = value; OnPropertyChanged("KATASHU_CD"); } }
        }
        /// <summary>集計部位文字</summary>
        private string _SHUKEI_BUI_MOJI;
        /// <summary>集計部位文字</summary>
        [DataMember]
        public string SHUKEI_BUI_MOJI {
            // The text for the aggregation part is stored without interpretation. Grouping rows by
            // it happens, if at all, outside this class.
            get { return this._SHUKEI_BUI_MOJI; }
            set { if (value != this._SHUKEI_BUI_MOJI) { this._SHUKEI_BUI_MOJI = value; OnPropertyChanged("SHUKEI_BUI_MOJI"); } }
        }
        /// <summary>記号印字フラグ</summary>
        private bool? _KIGO_PRINT_FLG;
        /// <summary>記号印字フラグ</summary>
        [DataMember]
        public bool? KIGO_PRINT_FLG {
            // This flag is a bool? with three states, but only true produces a display value. Both
            // false and null give a null display value, so the display column alone cannot tell an
            // explicit false from a flag that was never set.
            get { return this._KIGO_PRINT_FLG; }
            // Worked case: changing null to false passes this test, because null != false, so the
            // flag stores false and notifies. The mirrored display value is null before and after,
            // so the display property's own equality check suppresses its notification.
            set { if (value != this._KIGO_PRINT_FLG) { 
                // The bool field is stored first, so a handler for the display property below that
                // reads KIGO_PRINT_FLG sees the new flag, not the old one.
                this._KIGO_PRINT_FLG = value;
                // The display value is assigned through its property, not its field.
                // KIGO_PRINT_FLG_DISP therefore raises its own notification here, before this flag
                // announces itself. (value ?? false) == true gives 1 for true and null otherwise;
                // the (int?) cast gives both branches of the conditional the same type.
                this.KIGO_PRINT_FLG_DISP = ((value ?? false) == true) ? 1 : (int?)null; 
                // The flag is announced last, after its display mirror is already up to date. A
                // handler for this flag therefore sees a consistent pair and never a stale display
                // value.
                OnPropertyChanged("KIGO_PRINT_FLG"); 
                } 
            }
        }
        /// <summary>壁種別区分(PC or RC)</summary>
        private string _KABE_SHUBETSU_KBN;
        /// <summary>壁種別区分(PC or RC)</summary>
        [DataMember]
        public string KABE_SHUBETSU_KBN {
            // The wall kind is a free string. The setter does not limit it to the two kinds named
            // in its summary, so any code, an empty string or null is stored.
            get { return this._KABE_SHUBETSU_KBN; }
            // No other field reacts when the kind changes. Half-PC thickness and half-PC codes
            // stay as they were even if the kind moves away from PC.
            set { if (value != this._KABE_SHUBETSU_KBN) { this._KABE_SHUBETSU_KBN = value; OnPropertyChanged("KABE_SHUBETSU_KBN"); } }
        }
        /// <summary>壁厚</summary>
        private int? _ATSU;
        /// <summary>壁厚</summary>
        [DataMember]
        public int? ATSU {
            // The thickness is an integer with no unit conversion and no range check. Zero and
            // negative values are stored as given, and null stays separate from 0.
            get { return this._ATSU; }
            // ATSU and HALF_PC_ATSU are set independently. Nothing keeps the half-PC thickness
            // smaller than or equal to the full thickness, and nothing copies one into the other.
            set { if (value != this._ATSU) { this._ATSU = value; OnPropertyChanged("ATSU"); } }
        }
        /// <summary>ハーフPC壁厚</summary>
        private int? _HALF_PC_ATSU;
        /// <summary>ハーフPC壁厚</summary>
        [DataMember]
        public int? HALF_PC_ATSU {
            // The half-PC thickness has its own backing field and its own notification. A screen
            // that shows both thicknesses has to listen for both names.
            get { return this._HALF_PC_ATSU; }
            set { if (value != this._HALF_PC_ATSU) { this._HALF_PC_ATSU = value; OnPropertyChanged("HALF_PC_ATSU"); } }
        }
        /// <summary>壁厚材質区分(SWT)</summary>
        private string _SWT_KBN;
        /// <summary>壁厚材質区分(SWT)</summary>
        [DataMember]
        public string SWT_KBN {
            // The material code for the wall thickness is stored as text and is not checked
            // against any list of valid materials.
            get { return this._SWT_KBN; }
            set { if (value != this._SWT_KBN) { this._SWT_KBN = value; OnPropertyChanged("SWT_KBN"); } }
        }
        /// <summary>帯筋区分</summary>
        private string _TAIKB_KBN;
        /// <summary>帯筋区分</summary>
        [DataMember]
        public string TAIKB_KBN {
            // The hoop code is held as a plain string. None of the other fields change when it
            // changes.
            get { return this._TAIKB_KBN; }
            set { if (value != this._TAIKB_KBN) { this._TAIKB_KBN = value; OnPropertyChanged("TAIKB_KBN"); } }
        }
        /// <summary>外側縦筋材料1</summary>
        private string _SOTO_TATEKIN_ZAI_CD_1;
        /// <summary>外側縦筋材料1</summary>
        [DataMember]
        public string SOTO_TATEKIN_ZAI_CD_1 {
            // Vertical and horizontal bars each come in an outer and an inner set. Each set holds
            // two material and diameter pairs followed by one shared pitch. The two pairs are
            // stored independently, so clearing the material of pair 1 leaves its diameter in
            // place.
            get { return this._SOTO_TATEKIN_ZAI_CD_1; }
            // Because the material and diameter of a pair live in separate properties, filling in
            // a pair raises two notifications. A listener sees a state in between, with only one
            // of the two set.
            set { if (value != this._SOTO_TATEKIN_ZAI_CD_1) { this._SOTO_TATEKIN_ZAI_CD_1 = value; OnPropertyChanged("SOTO_TATEKIN_ZAI_CD_1"); } }
        }
        /// <summary>外側縦筋倍径1</summary>
        private int? _SOTO_TATEKIN_KEI_1;
        /// <summary>外側縦筋倍径1</summary>
        [DataMember]
        public int? SOTO_TATEKIN_KEI_1 {
            // The diameter is an int?. Null and 0 are distinct, so changing 0 to null or null to 0
            // notifies, while writing 0 over 0 does not.
            get { return this._SOTO_TATEKIN_KEI_1; }
            // The diameter is not checked against the material code. Any integer is accepted
            // whatever material is set, including none.
            set { if (value != this._SOTO_TATEKIN_KEI_1) { this._SOTO_TATEKIN_KEI_1 = value; OnPropertyChanged("SOTO_TATEKIN_KEI_1"); } }
        }
        /// <summary>外側縦筋材料2</summary>
        private string _SOTO_TATEKIN_ZAI_CD_2;
        /// <summary>外側縦筋材料2</summary>
        [DataMember]
        public string SOTO_TATEKIN_ZAI_CD_2 {
            // The second outer vertical pair has the same shape as the first. Nothing requires
            // pair 1 to be filled before pair 2, so a row can hold pair 2 alone.
            get { return this._SOTO_TATEKIN_ZAI_CD_2; }
            set { if (value != this._SOTO_TATEKIN_ZAI_CD_2) { this._SOTO_TATEKIN_ZAI_CD_2 = value; OnPropertyChanged("SOTO_TATEKIN_ZAI_CD_2"); } }
        }
        /// <summary>外側縦筋倍径2</summary>
        private int? _SOTO_TATEKIN_KEI_2;
        /// <summary>外側縦筋倍径2</summary>
        [DataMember]
        public int? SOTO_TATEKIN_KEI_2 {
            // The diameter of pair 2 is independent of pair 1. Copying a pair means setting both
            // of its properties; setting one never sets the other.
            get { return this._SOTO_TATEKIN_KEI_2; }
            set { if (value != this._SOTO_TATEKIN_KEI_2) { this._SOTO_TATEKIN_KEI_2 = value; OnPropertyChanged("SOTO_TATEKIN_KEI_2"); } }
        }
        /// <summary>外側縦筋ピッチ</summary>
        private int? _SOTO_TATEKIN_PITCH;
        /// <summary>外側縦筋ピッチ</summary>
        [DataMember]
        public int? SOTO_TATEKIN_PITCH {
            // One pitch serves both pairs of the outer vertical set; there is no pitch for each
            // pair. The pitch is not checked, so 0 or a negative value is stored as given.
            get { return this._SOTO_TATEKIN_PITCH; }
            // A pitch of 0 and a null pitch are different states here. Clearing one to the other
            // raises a notification, which matters to any code that divides by the pitch after
            // reading it.
            set { if (value != this._SOTO_TATEKIN_PITCH) { this._SOTO_TATEKIN_PITCH = value; OnPropertyChanged("SOTO_TATEKIN_PITCH"); } }
        }
        /// <summary>内側縦筋材料1</summary>
        private string _UCHI_TATEKIN_ZAI_CD_1;
        /// <summary>内側縦筋材料1</summary>
        [DataMember]
        public string UCHI_TATEKIN_ZAI_CD_1 {
            // The inner vertical set mirrors the outer set field for field. Setting an outer value
            // never copies it to the inner side, so the two faces have to be filled separately.
            get { return this._UCHI_TATEKIN_ZAI_CD_1; }
            set { if (value != this._UCHI_TATEKIN_ZAI_CD_1) { this._UCHI_TATEKIN_ZAI_CD_1 = value; OnPropertyChanged("UCHI_TATEKIN_ZAI_CD_1"); } }
        }
        /// <summary>内側縦筋倍径1</summary>
        private int? _UCHI_TATEKIN_KEI_1;
        /// <summary>内側縦筋倍径1</summary>
        [DataMember]
        public int? UCHI_TATEKIN_KEI_1 {
            // The diameter of inner pair 1 is compared and announced on its own, the same way as
            // the outer diameters.
            get { return this._UCHI_TATEKIN_KEI_1; }
            set { if (value != this._UCHI_TATEKIN_KEI_1) { this._UCHI_TATEKIN_KEI_1 = value; OnPropertyChanged("UCHI_TATEKIN_KEI_1"); } }
        }
        /// <summary>内側縦筋材料2</summary>
        private string _UCHI_TATEKIN_ZAI_CD_2;
        /// <summary>内側縦筋材料2</summary>
        [DataMember]
        public string UCHI_TATEKIN_ZAI_CD_2 {
            // Inner pair 2 is optional in the same way as outer pair 2; its material may stay null
            // while pair 1 is filled.
            get { return this._UCHI_TATEKIN_ZAI_CD_2; }
            set { if (value != this._UCHI_TATEKIN_ZAI_CD_2) { this._UCHI_TATEKIN_ZAI_CD_2 = value; OnPropertyChanged("UCHI_TATEKIN_ZAI_CD_2"); } }
        }
        /// <summary>内側縦筋倍径2</summary>
        private int? _UCHI_TATEKIN_KEI_2;
        /// <summary>内側縦筋倍径2</summary>
        [DataMember]
        public int? UCHI_TATEKIN_KEI_2 {
            get { return this._UCHI_TATEKIN_KEI_2; }
            set { if (value != this._UCHI_TATEKIN_KEI_2) { this._UCHI_TATEKIN_KEI_2 = value; OnPropertyChanged("UCHI_TATEKIN_KEI_2"); } }
        }
        /// <summary>内側縦筋ピッチ</summary>
        private int? _UCHI_TATEKIN_PITCH;
        /// <summary>内側縦筋ピッチ</summary>
        [DataMember]
        public int? UCHI_TATEKIN_PITCH {
            // The inner vertical pitch is separate from the outer one. A wall with equal pitches
            // on both faces still stores the number twice.
            get { return this._UCHI_TATEKIN_PITCH; }
            set { if (value != this._UCHI_TATEKIN_PITCH) { this._UCHI_TATEKIN_PITCH = value; OnPropertyChanged("UCHI_TATEKIN_PITCH"); } }
        }
        /// <summary>外側横筋材料1</summary>
        private string _SOTO_YOKOKIN_ZAI_CD_1;
        /// <summary>外側横筋材料1</summary>
        [DataMember]
        public string SOTO_YOKOKIN_ZAI_CD_1 {
            // The outer horizontal set has the same layout: two material and diameter pairs, then
            // one pitch. Only the names differ from the vertical sets.
            get { return this._SOTO_YOKOKIN_ZAI_CD_1; }
            set { if (value != this._SOTO_YOKOKIN_ZAI_CD_1) { this._SOTO_YOKOKIN_ZAI_CD_1 = value; OnPropertyChanged("SOTO_YOKOKIN_ZAI_CD_1"); } }
        }
        /// <summary>外側横筋倍径1</summary>
        private int? _SOTO_YOKOKIN_KEI_1;
        /// <summary>外側横筋倍径1</summary>
        [DataMember]
        public int? SOTO_YOKOKIN_KEI_1 {
            // The diameter of horizontal pair 1 is stored without reference to the vertical
            // diameters, so each direction can carry its own size.
            get { return this._SOTO_YOKOKIN_KEI_1; }
            set { if (value != this._SOTO_YOKOKIN_KEI_1) { this._SOTO_YOKOKIN_KEI_1 = value; OnPropertyChanged("SOTO_YOKOKIN_KEI_1"); } }
        }
        /// <summary>外側横筋材料2</summary>
        private string _SOTO_YOKOKIN_ZAI_CD_2;
        /// <summary>外側横筋材料2</summary>
        [DataMember]
        public string SOTO_YOKOKIN_ZAI_CD_2 {
            get { return this._SOTO_YOKOKIN_ZAI_CD_2; }
            set { if (value != this._SOTO_YOKOKIN_ZAI_CD_2) { this._SOTO_YOKOKIN_ZAI_CD_2 = value; OnPropertyChanged("SOTO_YOKOKIN_ZAI_CD_2"); } }
        }
        /// <summary>外側横筋倍径2</summary>
        private int? _SOTO_YOKOKIN_KEI_2;
        /// <summary>外側横筋倍径2</summary>
        [DataMember]
        public int? SOTO_YOKOKIN_KEI_2 {
            get { return this._SOTO_YOKOKIN_KEI_2; }
            set { if (value != this._SOTO_YOKOKIN_KEI_2) { this._SOTO_YOKOKIN_KEI_2 = value; OnPropertyChanged("SOTO_YOKOKIN_KEI_2"); } }
        }
        /// <summary>外側横筋ピッチ</summary>
        private int? _SOTO_YOKOKIN_PITCH;
        /// <summary>外側横筋ピッチ</summary>
        [DataMember]
        public int? SOTO_YOKOKIN_PITCH {
            // The outer horizontal pitch is one int? for both pairs. A value written here does not
            // affect SOTO_JOGETAN_PITCH, which is a separate field.
            get { return this._SOTO_YOKOKIN_PITCH; }
            set { if (value != this._SOTO_YOKOKIN_PITCH) { this._SOTO_YOKOKIN_PITCH = value; OnPropertyChanged("SOTO_YOKOKIN_PITCH"); } }
        }
        /// <summary>内側横筋材料1</summary>
        private string _UCHI_YOKOKIN_ZAI_CD_1;
        /// <summary>内側横筋材料1</summary>
        [DataMember]
        public string UCHI_YOKOKIN_ZAI_CD_1 {
            // The inner horizontal set completes the group of four faces: outer and inner,
            // vertical and horizontal. That makes twenty properties, each with its own
            // notification.
            get { return this._UCHI_YOKOKIN_ZAI_CD_1; }
            set { if (value != this._UCHI_YOKOKIN_ZAI_CD_1) { this._UCHI_YOKOKIN_ZAI_CD_1 = value; OnPropertyChanged("UCHI_YOKOKIN_ZAI_CD_1"); } }
        }
        /// <summary>内側横筋倍径1</summary>
        private int? _UCHI_YOKOKIN_KEI_1;
        /// <summary>内側横筋倍径1</summary>
        [DataMember]
        public int? UCHI_YOKOKIN_KEI_1 {
            get { return this._UCHI_YOKOKIN_KEI_1; }
            set { if (value != this._UCHI_YOKOKIN_KEI_1) { this._UCHI_YOKOKIN_KEI_1 = value; OnPropertyChanged("UCHI_YOKOKIN_KEI_1"); } }
        }
        /// <summary>内側横筋材料2</summary>
        private string _UCHI_YOKOKIN_ZAI_CD_2;
        /// <summary>内側横筋材料2</summary>
        [DataMember]
        public string UCHI_YOKOKIN_ZAI_CD_2 {
            get { return this._UCHI_YOKOKIN_ZAI_CD_2; }
            set { if (value != this._UCHI_YOKOKIN_ZAI_CD_2) { this._UCHI_YOKOKIN_ZAI_CD_2 = value; OnPropertyChanged("UCHI_YOKOKIN_ZAI_CD_2"); } }
        }
        /// <summary>内側横筋倍径2</summary>
        private int? _UCHI_YOKOKIN_KEI_2;
        /// <summary>内側横筋倍径2</summary>
        [DataMember]
        public int? UCHI_YOKOKIN_KEI_2 {
            get { return this._UCHI_YOKOKIN_KEI_2; }
            set { if (value != this._UCHI_YOKOKIN_KEI_2) { this._UCHI_YOKOKIN_KEI_2 = value; OnPropertyChanged("UCHI_YOKOKIN_KEI_2"); } }
        }
        /// <summary>内側横筋ピッチ</summary>
        private int? _UCHI_YOKOKIN_PITCH;
        /// <summary>内側横筋ピッチ</summary>
        [DataMember]
        public int? UCHI_YOKOKIN_PITCH {
            // The last pitch of the four faces. Nothing checks that the four pitches agree.
            get { return this._UCHI_YOKOKIN_PITCH; }
            set { if (value != this._UCHI_YOKOKIN_PITCH) { this._UCHI_YOKOKIN_PITCH = value; OnPropertyChanged("UCHI_YOKOKIN_PITCH"); } }
        }
        /// <summary>端部材料</summary>
        private string _HABADOME_ZAI_CD;
        /// <summary>端部材料</summary>
        [DataMember]
        public string HABADOME_ZAI_CD {
            // End bars use a three-field shape: material, diameter and pitch, with only one pair
            // rather than two.
            get { return this._HABADOME_ZAI_CD; }
            set { if (value != this._HABADOME_ZAI_CD) { this._HABADOME_ZAI_CD = value; OnPropertyChanged("HABADOME_ZAI_CD"); } }
        }
        /// <summary>端部倍径</summary>
        private int? _HABADOME_KEI;
        /// <summary>端部倍径</summary>
        [DataMember]
        public int? HABADOME_KEI {
            // The end bar diameter is an int? like the others, with null meaning unset, not zero.
            get { return this._HABADOME_KEI; }
            set { if (value != this._HABADOME_KEI) { this._HABADOME_KEI = value; OnPropertyChanged("HABADOME_KEI"); } }
        }
        /// <summary>端部ピッチ</summary>
        private int? _HABADOME_PITCH;
        /// <summary>端部ピッチ</summary>
        [DataMember]
        public int? HABADOME_PITCH {
            // The end bar pitch is stored without any link to the face pitches above.
            get { return this._HABADOME_PITCH; }
            set { if (value != this._HABADOME_PITCH) { this._HABADOME_PITCH = value; OnPropertyChanged("HABADOME_PITCH"); } }
        }
        /// <summary>上部補強筋材料</summary>
        private string _JOBU_CORNER_ZAI_CD;
        /// <summary>上部補強筋材料</summary>
        [DataMember]
        public string JOBU_CORNER_ZAI_CD {
            // Corner reinforcement uses a count instead of a pitch. Each of the top, bottom and
            // crossing positions holds a material, a diameter and a number of bars.
            get { return this._JOBU_CORNER_ZAI_CD; }
            set { if (value != this._JOBU_CORNER_ZAI_CD) { this._JOBU_CORNER_ZAI_CD = value; OnPropertyChanged("JOBU_CORNER_ZAI_CD"); } }
        }
        /// <summary>上部補強筋倍径</summary>
        private int? _JOBU_CORNER_KEI;
        /// <summary>上部補強筋倍径</summary>
        [DataMember]
        public int? JOBU_CORNER_KEI {
            // The top corner diameter is compared and announced on its own.
            get { return this._JOBU_CORNER_KEI; }
            set { if (value != this._JOBU_CORNER_KEI) { this._JOBU_CORNER_KEI = value; OnPropertyChanged("JOBU_CORNER_KEI"); } }
        }
        /// <summary>上部補強筋本数</summary>
        private int? _JOBU_CORNER_HON;
        /// <summary>上部補強筋本数</summary>
        [DataMember]
        public int? JOBU_CORNER_HON {
            // The count is an int? with no lower bound. Zero, a negative number or null is stored
            // as given, and null stays separate from 0, so clearing a count of 0 still notifies.
            get { return this._JOBU_CORNER_HON; }
            set { if (value != this._JOBU_CORNER_HON) { this._JOBU_CORNER_HON = value; OnPropertyChanged("JOBU_CORNER_HON"); } }
        }
        /// <summary>下部補強筋材料</summary>
        private string _KABU_CORNER_ZAI_CD;
        /// <summary>下部補強筋材料</summary>
        [DataMember]
        public string KABU_CORNER_ZAI_CD {
            // The bottom corner has the same three-field shape as the top corner and is fully
            // independent of it.
            get { return this._KABU_CORNER_ZAI_CD; }
            set { if (value != this._KABU_CORNER_ZAI_CD) { this._KABU_CORNER_ZAI_CD = value; OnPropertyChanged("KABU_CORNER_ZAI_CD"); } }
        }
        /// <summary>下部補強筋倍径</summary>
        private int? _KABU_CORNER_KEI;
        /// <summary>下部補強筋倍径</summary>
        [DataMember]
        public int? KABU_CORNER_KEI {
            get { return this._KABU_CORNER_KEI; }
            set { if (value != this._KABU_CORNER_KEI) { this._KABU_CORNER_KEI = value; OnPropertyChanged("KABU_CORNER_KEI"); } }
        }
        /// <summary>下部補強筋本数</summary>
        private int? _KABU_CORNER_HON;
        /// <summary>下部補強筋本数</summary>
        [DataMember]
        public int? KABU_CORNER_HON {
            // The bottom corner count follows the same rules as the top count, with no range check
            // and with null kept separate from 0.
            get { return this._KABU_CORNER_HON; }
            set { if (value != this._KABU_CORNER_HON) { this._KABU_CORNER_HON = value; OnPropertyChanged("KABU_CORNER_HON"); } }
        }
        /// <summary>交差部補強筋材料</summary>
        private string _KOSA_CORNER_ZAI_CD;
        /// <summary>交差部補強筋材料</summary>
        [DataMember]
        public string KOSA_CORNER_ZAI_CD {
            // The crossing corner completes the three corner positions.
            get { return this._KOSA_CORNER_ZAI_CD; }
            set { if (value != this._KOSA_CORNER_ZAI_CD) { this._KOSA_CORNER_ZAI_CD = value; OnPropertyChanged("KOSA_CORNER_ZAI_CD"); } }
        }
        /// <summary>交差部補強筋倍径</summary>
        private int? _KOSA_CORNER_KEI;
        /// <summary>交差部補強筋倍径</summary>
        [DataMember]
        public int? KOSA_CORNER_KEI {
            get { return this._KOSA_CORNER_KEI; }
            set { if (value != this._KOSA_CORNER_KEI) { this._KOSA_CORNER_KEI = value; OnPropertyChanged("KOSA_CORNER_KEI"); } }
        }
        /// <summary>交差部補強筋本数</summary>
        private int? _KOSA_CORNER_HON;
        /// <summary>交差部補強筋本数</summary>
        [DataMember]
        public int? KOSA_CORNER_HON {
            // The crossing count is the last corner field. None of the three corner counts is
            // summed or cross-checked here.
            get { return this._KOSA_CORNER_HON; }
            set { if (value != this._KOSA_CORNER_HON) { this._KOSA_CORNER_HON = value; OnPropertyChanged("KOSA_CORNER_HON"); } }
        }
        /// <summary>縦開口補強筋1材料</summary>
        private string _TATE_KAIKO_1_HOKYO_ZAI_CD;
        /// <summary>縦開口補強筋1材料</summary>
        [DataMember]
        public string TATE_KAIKO_1_HOKYO_ZAI_CD {
            // Opening reinforcement comes in vertical, horizontal and diagonal directions. Each
            // direction has two numbered entries of material, diameter and count, eighteen
            // properties in all.
            get { return this._TATE_KAIKO_1_HOKYO_ZAI_CD; }
            set { if (value != this._TATE_KAIKO_1_HOKYO_ZAI_CD) { this._TATE_KAIKO_1_HOKYO_ZAI_CD = value; OnPropertyChanged("TATE_KAIKO_1_HOKYO_ZAI_CD"); } }
        }
        /// <summary>縦開口補強筋1倍径</summary>
        private int? _TATE_KAIKO_1_HOKYO_KEI;
        /// <summary>縦開口補強筋1倍径</summary>
        [DataMember]
        public int? TATE_KAIKO_1_HOKYO_KEI {
            // The diameter of entry 1 is independent of its material, so either can be set or
            // cleared alone.
            get { return this._TATE_KAIKO_1_HOKYO_KEI; }
            set { if (value != this._TATE_KAIKO_1_HOKYO_KEI) { this._TATE_KAIKO_1_HOKYO_KEI = value; OnPropertyChanged("TATE_KAIKO_1_HOKYO_KEI"); } }
        }
        /// <summary>縦開口補強筋1本数</summary>
        private int? _TATE_KAIKO_1_HOKYO_HON;
        /// <summary>縦開口補強筋1本数</summary>
        [DataMember]
        public int? TATE_KAIKO_1_HOKYO_HON {
            // The count for vertical opening entry 1 is an int? with no range check.
            get { return this._TATE_KAIKO_1_HOKYO_HON; }
            set { if (value != this._TATE_KAIKO_1_HOKYO_HON) { this._TATE_KAIKO_1_HOKYO_HON = value; OnPropertyChanged("TATE_KAIKO_1_HOKYO_HON"); } }
        }
        /// <summary>縦開口補強筋2材料</summary>
        private string _TATE_KAIKO_2_HOKYO_ZAI_CD;
        /// <summary>縦開口補強筋2材料</summary>
        [DataMember]
        public string TATE_KAIKO_2_HOKYO_ZAI_CD {
            // Entry 2 in each direction is a second independent entry with the same fields. It is
            // not a continuation of entry 1, and either entry can be filled alone.
            get { return this._TATE_KAIKO_2_HOKYO_ZAI_CD; }
            set { if (value != this._TATE_KAIKO_2_HOKYO_ZAI_CD) { this._TATE_KAIKO_2_HOKYO_ZAI_CD = value; OnPropertyChanged("TATE_KAIKO_2_HOKYO_ZAI_CD"); } }
        }
        /// <summary>縦開口補強筋2倍径</summary>
        private int? _TATE_KAIKO_2_HOKYO_KEI;
        /// <summary>縦開口補強筋2倍径</summary>
        [DataMember]
        public int? TATE_KAIKO_2_HOKYO_KEI {
            get { return this._TATE_KAIKO_2_HOKYO_KEI; }
            set { if (value != this._TATE_KAIKO_2_HOKYO_KEI) { this._TATE_KAIKO_2_HOKYO_KEI = value; OnPropertyChanged("TATE_KAIKO_2_HOKYO_KEI"); } }
        }
        /// <summary>縦開口補強筋2本数</summary>
        private int? _TATE_KAIKO_2_HOKYO_HON;
        /// <summary>縦開口補強筋2本数</summary>
        [DataMember]
        public int? TATE_KAIKO_2_HOKYO_HON {
            get { return this._TATE_KAIKO_2_HOKYO_HON; }
            set { if (value != this._TATE_KAIKO_2_HOKYO_HON) { this._TATE_KAIKO_2_HOKYO_HON = value; OnPropertyChanged("TATE_KAIKO_2_HOKYO_HON"); } }
        }
        /// <summary>横開口補強筋1材料</summary>
        private string _YOKO_KAIKO_1_HOKYO_ZAI_CD;
        /// <summary>横開口補強筋1材料</summary>
        [DataMember]
        public string YOKO_KAIKO_1_HOKYO_ZAI_CD {
            // The horizontal opening entries mirror the vertical ones. Nothing links a vertical
            // entry to the horizontal entry with the same number.
            get { return this._YOKO_KAIKO_1_HOKYO_ZAI_CD; }
            set { if (value != this._YOKO_KAIKO_1_HOKYO_ZAI_CD) { this._YOKO_KAIKO_1_HOKYO_ZAI_CD = value; OnPropertyChanged("YOKO_KAIKO_1_HOKYO_ZAI_CD"); } }
        }
        /// <summary>横開口補強筋1倍径</summary>
        private int? _YOKO_KAIKO_1_HOKYO_KEI;
        /// <summary>横開口補強筋1倍径</summary>
        [DataMember]
        public int? YOKO_KAIKO_1_HOKYO_KEI {
            get { return this._YOKO_KAIKO_1_HOKYO_KEI; }
            set { if (value != this._YOKO_KAIKO_1_HOKYO_KEI) { this._YOKO_KAIKO_1_HOKYO_KEI = value; OnPropertyChanged("YOKO_KAIKO_1_HOKYO_KEI"); } }
        }
        /// <summary>横開口補強筋1本数</summary>
        private int? _YOKO_KAIKO_1_HOKYO_HON;
        /// <summary>横開口補強筋1本数</summary>
        [DataMember]
        public int? YOKO_KAIKO_1_HOKYO_HON {
            get { return this._YOKO_KAIKO_1_HOKYO_HON; }
            set { if (value != this._YOKO_KAIKO_1_HOKYO_HON) { this._YOKO_KAIKO_1_HOKYO_HON = value; OnPropertyChanged("YOKO_KAIKO_1_HOKYO_HON"); } }
        }
        /// <summary>横開口補強筋2材料</summary>
        private string _YOKO_KAIKO_2_HOKYO_ZAI_CD;
        /// <summary>横開口補強筋2材料</summary>
        [DataMember]
        public string YOKO_KAIKO_2_HOKYO_ZAI_CD {
            get { return this._YOKO_KAIKO_2_HOKYO_ZAI_CD; }
            set { if (value != this._YOKO_KAIKO_2_HOKYO_ZAI_CD) { this._YOKO_KAIKO_2_HOKYO_ZAI_CD = value; OnPropertyChanged("YOKO_KAIKO_2_HOKYO_ZAI_CD"); } }
        }
        /// <summary>横開口補強筋2倍径</summary>
        private int? _YOKO_KAIKO_2_HOKYO_KEI;
        /// <summary>横開口補強筋2倍径</summary>
        [DataMember]
        public int? YOKO_KAIKO_2_HOKYO_KEI {
            get { return this._YOKO_KAIKO_2_HOKYO_KEI; }
            set { if (value != this._YOKO_KAIKO_2_HOKYO_KEI) { this._YOKO_KAIKO_2_HOKYO_KEI = value; OnPropertyChanged("YOKO_KAIKO_2_HOKYO_KEI"); } }
        }
        /// <summary>横開口補強筋2本数</summary>
        private int? _YOKO_KAIKO_2_HOKYO_HON;
        /// <summary>横開口補強筋2本数</summary>
        [DataMember]
        public int? YOKO_KAIKO_2_HOKYO_HON {
            get { return this._YOKO_KAIKO_2_HOKYO_HON; }
            set { if (value != this._YOKO_KAIKO_2_HOKYO_HON) { this._YOKO_KAIKO_2_HOKYO_HON = value; OnPropertyChanged("YOKO_KAIKO_2_HOKYO_HON"); } }
        }
        /// <summary>斜め開口補強筋1材料</summary>
        private string _NANA_KAIKO_1_HOKYO_ZAI_CD;
        /// <summary>斜め開口補強筋1材料</summary>
        [DataMember]
        public string NANA_KAIKO_1_HOKYO_ZAI_CD {
            // Diagonal opening entry 1 follows the same three-field shape as the vertical and
            // horizontal entries.
            get { return this._NANA_KAIKO_1_HOKYO_ZAI_CD; }
            set { if (value != this._NANA_KAIKO_1_HOKYO_ZAI_CD) { this._NANA_KAIKO_1_HOKYO_ZAI_CD = value; OnPropertyChanged("NANA_KAIKO_1_HOKYO_ZAI_CD"); } }
        }
        /// <summary>斜め開口補強筋1倍径</summary>
        private int? _NANA_KAIKO_1_HOKYO_KEI;
        /// <summary>斜め開口補強筋1倍径</summary>
        [DataMember]
        public int? NANA_KAIKO_1_HOKYO_KEI {
            get { return this._NANA_KAIKO_1_HOKYO_KEI; }
            set { if (value != this._NANA_KAIKO_1_HOKYO_KEI) { this._NANA_KAIKO_1_HOKYO_KEI = value; OnPropertyChanged("NANA_KAIKO_1_HOKYO_KEI"); } }
        }
        /// <summary>斜め開口補強筋1本数</summary>
        private int? _NANA_KAIKO_1_HOKYO_HON;
        /// <summary>斜め開口補強筋1本数</summary>
        [DataMember]
        public int? NANA_KAIKO_1_HOKYO_HON {
            get { return this._NANA_KAIKO_1_HOKYO_HON; }
            set { if (value != this._NANA_KAIKO_1_HOKYO_HON) { this._NANA_KAIKO_1_HOKYO_HON = value; OnPropertyChanged("NANA_KAIKO_1_HOKYO_HON"); } }
        }
        /// <summary>斜め開口補強筋2材料</summary>
        private string _NANA_KAIKO_2_HOKYO_ZAI_CD;
        /// <summary>斜め開口補強筋2材料</summary>
        [DataMember]
        public string NANA_KAIKO_2_HOKYO_ZAI_CD {
            get { return this._NANA_KAIKO_2_HOKYO_ZAI_CD; }
            set { if (value != this._NANA_KAIKO_2_HOKYO_ZAI_CD) { this._NANA_KAIKO_2_HOKYO_ZAI_CD = value; OnPropertyChanged("NANA_KAIKO_2_HOKYO_ZAI_CD"); } }
        }
        /// <summary>斜め開口補強筋2倍径</summary>
        private int? _NANA_KAIKO_2_HOKYO_KEI;
        /// <summary>斜め開口補強筋2倍径</summary>
        [DataMember]
        public int? NANA_KAIKO_2_HOKYO_KEI {
            get { return this._NANA_KAIKO_2_HOKYO_KEI; }
            set { if (value != this._NANA_KAIKO_2_HOKYO_KEI) { this._NANA_KAIKO_2_HOKYO_KEI = value; OnPropertyChanged("NANA_KAIKO_2_HOKYO_KEI"); } }
        }
        /// <summary>斜め開口補強筋2本数</summary>
        private int? _NANA_KAIKO_2_HOKYO_HON;
        /// <summary>斜め開口補強筋2本数</summary>
        [DataMember]
        public int? NANA_KAIKO_2_HOKYO_HON {
            // The last opening count. Summing the counts of all six entries, if needed, has to be
            // done outside this class.
            get { return this._NANA_KAIKO_2_HOKYO_HON; }
            set { if (value != this._NANA_KAIKO_2_HOKYO_HON) { this._NANA_KAIKO_2_HOKYO_HON = value; OnPropertyChanged("NANA_KAIKO_2_HOKYO_HON"); } }
        }
        /// <summary>ワイヤーコード1</summary>
        private string _WIRE_CD_1;
        /// <summary>ワイヤーコード1</summary>
        [DataMember]
        public string WIRE_CD_1 {
            // Wire entries hold only a code and a location count, with no diameter or pitch. There
            // are two numbered wire entries.
            get { return this._WIRE_CD_1; }
            set { if (value != this._WIRE_CD_1) { this._WIRE_CD_1 = value; OnPropertyChanged("WIRE_CD_1"); } }
        }
        /// <summary>ワイヤー個所数1</summary>
        private int? _WIRE_KASHO_1;
        /// <summary>ワイヤー個所数1</summary>
        [DataMember]
        public int? WIRE_KASHO_1 {
            // The location count is an int? with no range check. Null and 0 stay distinct, as for
            // every count here.
            get { return this._WIRE_KASHO_1; }
            set { if (value != this._WIRE_KASHO_1) { this._WIRE_KASHO_1 = value; OnPropertyChanged("WIRE_KASHO_1"); } }
        }
        /// <summary>ワイヤーコード2</summary>
        private string _WIRE_CD_2;
        /// <summary>ワイヤーコード2</summary>
        [DataMember]
        public string WIRE_CD_2 {
            // Wire entry 2 is independent of entry 1; either can be filled alone.
            get { return this._WIRE_CD_2; }
            set { if (value != this._WIRE_CD_2) { this._WIRE_CD_2 = value; OnPropertyChanged("WIRE_CD_2"); } }
        }
        /// <summary>ワイヤー個所数2</summary>
        private int? _WIRE_KASHO_2;
        /// <summary>ワイヤー個所数2</summary>
        [DataMember]
        public int? WIRE_KASHO_2 {
            // The second location count has its own notification, separate from WIRE_KASHO_1.
            get { return this._WIRE_KASHO_2; }
            set { if (value != this._WIRE_KASHO_2) { this._WIRE_KASHO_2 = value; OnPropertyChanged("WIRE_KASHO_2"); } }
        }
        /// <summary>垂直スリット補強筋材料</summary>
        private string _SUICHOKU_SLIT_HOKYO_ZAI_CD;
        /// <summary>垂直スリット補強筋材料</summary>
        [DataMember]
        public string SUICHOKU_SLIT_HOKYO_ZAI_CD {
            // Slit reinforcement in the vertical and horizontal directions uses material, diameter
            // and pitch, the same shape as the end bars.
            get { return this._SUICHOKU_SLIT_HOKYO_ZAI_CD; }
            set { if (value != this._SUICHOKU_SLIT_HOKYO_ZAI_CD) { this._SUICHOKU_SLIT_HOKYO_ZAI_CD = value; OnPropertyChanged("SUICHOKU_SLIT_HOKYO_ZAI_CD"); } }
        }
        /// <summary>垂直スリット補強筋倍径</summary>
        private int? _SUICHOKU_SLIT_HOKYO_KEI;
        /// <summary>垂直スリット補強筋倍径</summary>
        [DataMember]
        public int? SUICHOKU_SLIT_HOKYO_KEI {
            // The vertical slit diameter is compared and announced independently.
            get { return this._SUICHOKU_SLIT_HOKYO_KEI; }
            set { if (value != this._SUICHOKU_SLIT_HOKYO_KEI) { this._SUICHOKU_SLIT_HOKYO_KEI = value; OnPropertyChanged("SUICHOKU_SLIT_HOKYO_KEI"); } }
        }
        /// <summary>垂直スリット補強筋ピッチ</summary>
        private int? _SUICHOKU_SLIT_HOKYO_PITCH;
        /// <summary>垂直スリット補強筋ピッチ</summary>
        [DataMember]
        public int? SUICHOKU_SLIT_HOKYO_PITCH {
            // The vertical slit pitch accepts any integer, including 0 or a negative value.
            get { return this._SUICHOKU_SLIT_HOKYO_PITCH; }
            set { if (value != this._SUICHOKU_SLIT_HOKYO_PITCH) { this._SUICHOKU_SLIT_HOKYO_PITCH = value; OnPropertyChanged("SUICHOKU_SLIT_HOKYO_PITCH"); } }
        }
        /// <summary>水平スリット補強筋材料</summary>
        private string _SUIHEI_SLIT_HOKYO_ZAI_CD;
        /// <summary>水平スリット補強筋材料</summary>
        [DataMember]
        public string SUIHEI_SLIT_HOKYO_ZAI_CD {
            // The horizontal slit group is independent of the vertical slit group; setting one
            // never fills the other.
            get { return this._SUIHEI_SLIT_HOKYO_ZAI_CD; }
            set { if (value != this._SUIHEI_SLIT_HOKYO_ZAI_CD) { this._SUIHEI_SLIT_HOKYO_ZAI_CD = value; OnPropertyChanged("SUIHEI_SLIT_HOKYO_ZAI_CD"); } }
        }
        /// <summary>水平スリット補強筋倍径</summary>
        private int? _SUIHEI_SLIT_HOKYO_KEI;
        /// <summary>水平スリット補強筋倍径</summary>
        [DataMember]
        public int? SUIHEI_SLIT_HOKYO_KEI {
            get { return this._SUIHEI_SLIT_HOKYO_KEI; }
            set { if (value != this._SUIHEI_SLIT_HOKYO_KEI) { this._SUIHEI_SLIT_HOKYO_KEI = value; OnPropertyChanged("SUIHEI_SLIT_HOKYO_KEI"); } }
        }
        /// <summary>水平スリット補強筋ピッチ</summary>
        private int? _SUIHEI_SLIT_HOKYO_PITCH;
        /// <summary>水平スリット補強筋ピッチ</summary>
        [DataMember]
        public int? SUIHEI_SLIT_HOKYO_PITCH {
            // The horizontal slit pitch is the last field of the pitch-based slit groups.
            get { return this._SUIHEI_SLIT_HOKYO_PITCH; }
            set { if (value != this._SUIHEI_SLIT_HOKYO_PITCH) { this._SUIHEI_SLIT_HOKYO_PITCH = value; OnPropertyChanged("SUIHEI_SLIT_HOKYO_PITCH"); } }
        }
        /// <summary>垂直ワイヤー補強筋材料</summary>
        private string _TATE_SLIT_HOKYO_ZAI_CD;
        /// <summary>垂直ワイヤー補強筋材料</summary>
        [DataMember]
        public string TATE_SLIT_HOKYO_ZAI_CD {
            // The TATE_ and YOKO_SLIT_HOKYO groups use a count instead of a pitch, unlike the
            // SUICHOKU_ and SUIHEI_SLIT_HOKYO groups above. Both shapes exist side by side, and
            // the class keeps them separate.
            get { return this._TATE_SLIT_HOKYO_ZAI_CD; }
            set { if (value != this._TATE_SLIT_HOKYO_ZAI_CD) { this._TATE_SLIT_HOKYO_ZAI_CD = value; OnPropertyChanged("TATE_SLIT_HOKYO_ZAI_CD"); } }
        }
        /// <summary>垂直ワイヤー補強筋倍径</summary>
        private int? _TATE_SLIT_HOKYO_KEI;
        /// <summary>垂直ワイヤー補強筋倍径</summary>
        [DataMember]
        public int? TATE_SLIT_HOKYO_KEI {
            get { return this._TATE_SLIT_HOKYO_KEI; }
            set { if (value != this._TATE_SLIT_HOKYO_KEI) { this._TATE_SLIT_HOKYO_KEI = value; OnPropertyChanged("TATE_SLIT_HOKYO_KEI"); } }
        }
        /// <summary>垂直ワイヤー補強筋本数</summary>
        private int? _TATE_SLIT_HOKYO_HON;
        /// <summary>垂直ワイヤー補強筋本数</summary>
        [DataMember]
        public int? TATE_SLIT_HOKYO_HON {
            // This count is an int? that is stored without any check against the slit pitch
            // fields.
            get { return this._TATE_SLIT_HOKYO_HON; }
            set { if (value != this._TATE_SLIT_HOKYO_HON) { this._TATE_SLIT_HOKYO_HON = value; OnPropertyChanged("TATE_SLIT_HOKYO_HON"); } }
        }
        /// <summary>水平ワイヤー補強筋材料</summary>
        private string _YOKO_SLIT_HOKYO_ZAI_CD;
        /// <summary>水平ワイヤー補強筋材料</summary>
        [DataMember]
        public string YOKO_SLIT_HOKYO_ZAI_CD {
            // The horizontal count-based slit group mirrors the vertical one field for field.
            get { return this._YOKO_SLIT_HOKYO_ZAI_CD; }
            set { if (value != this._YOKO_SLIT_HOKYO_ZAI_CD) { this._YOKO_SLIT_HOKYO_ZAI_CD = value; OnPropertyChanged("YOKO_SLIT_HOKYO_ZAI_CD"); } }
        }
        /// <summary>水平ワイヤー補強筋倍径</summary>
        private int? _YOKO_SLIT_HOKYO_KEI;
        /// <summary>水平ワイヤー補強筋倍径</summary>
        [DataMember]
        public int? YOKO_SLIT_HOKYO_KEI {
            get { return this._YOKO_SLIT_HOKYO_KEI; }
            set { if (value != this._YOKO_SLIT_HOKYO_KEI) { this._YOKO_SLIT_HOKYO_KEI = value; OnPropertyChanged("YOKO_SLIT_HOKYO_KEI"); } }
        }
        /// <summary>水平ワイヤー補強筋本数</summary>
        private int? _YOKO_SLIT_HOKYO_HON;
        /// <summary>水平ワイヤー補強筋本数</summary>
        [DataMember]
        public int? YOKO_SLIT_HOKYO_HON {
            // The last slit count; like the other counts, it is not validated.
            get { return this._YOKO_SLIT_HOKYO_HON; }
            set { if (value != this._YOKO_SLIT_HOKYO_HON) { this._YOKO_SLIT_HOKYO_HON = value; OnPropertyChanged("YOKO_SLIT_HOKYO_HON"); } }
        }
        /// <summary>垂直キャップタイ材料1</summary>
        private string _SUICHOKU_CAP_ZAI_CD_1;
        /// <summary>垂直キャップタイ材料1</summary>
        [DataMember]
        public string SUICHOKU_CAP_ZAI_CD_1 {
            // Vertical caps hold two material and diameter pairs, one pitch and one formula
            // string. Horizontal caps below have the pairs and the pitch but no formula field.
            get { return this._SUICHOKU_CAP_ZAI_CD_1; }
            set { if (value != this._SUICHOKU_CAP_ZAI_CD_1) { this._SUICHOKU_CAP_ZAI_CD_1 = value; OnPropertyChanged("SUICHOKU_CAP_ZAI_CD_1"); } }
        }
        /// <summary>垂直キャップタイ倍径1</summary>
        private int? _SUICHOKU_CAP_KEI_1;
        /// <summary>垂直キャップタイ倍径1</summary>
        [DataMember]
        public int? SUICHOKU_CAP_KEI_1 {
            // The diameter of cap pair 1 is independent of its material, so either can be cleared
            // alone.
            get { return this._SUICHOKU_CAP_KEI_1; }
            set { if (value != this._SUICHOKU_CAP_KEI_1) { this._SUICHOKU_CAP_KEI_1 = value; OnPropertyChanged("SUICHOKU_CAP_KEI_1"); } }
        }
        /// <summary>垂直キャップタイ材料2</summary>
        private string _SUICHOKU_CAP_ZAI_CD_2;
        /// <summary>垂直キャップタイ材料2</summary>
        [DataMember]
        public string SUICHOKU_CAP_ZAI_CD_2 {
            get { return this._SUICHOKU_CAP_ZAI_CD_2; }
            set { if (value != this._SUICHOKU_CAP_ZAI_CD_2) { this._SUICHOKU_CAP_ZAI_CD_2 = value; OnPropertyChanged("SUICHOKU_CAP_ZAI_CD_2"); } }
        }
        /// <summary>垂直キャップタイ倍径2</summary>
        private int? _SUICHOKU_CAP_KEI_2;
        /// <summary>垂直キャップタイ倍径2</summary>
        [DataMember]
        public int? SUICHOKU_CAP_KEI_2 {
            get { return this._SUICHOKU_CAP_KEI_2; }
            set { if (value != this._SUICHOKU_CAP_KEI_2) { this._SUICHOKU_CAP_KEI_2 = value; OnPropertyChanged("SUICHOKU_CAP_KEI_2"); } }
        }
        /// <summary>垂直キャップピッチ</summary>
        private int? _SUICHOKU_CAP_PITCH;
        /// <summary>垂直キャップピッチ</summary>
        [DataMember]
        public int? SUICHOKU_CAP_PITCH {
            // The vertical cap pitch serves both cap pairs.
            get { return this._SUICHOKU_CAP_PITCH; }
            set { if (value != this._SUICHOKU_CAP_PITCH) { this._SUICHOKU_CAP_PITCH = value; OnPropertyChanged("SUICHOKU_CAP_PITCH"); } }
        }
        /// <summary>垂直キャップ定長数値式</summary>
        private string _SUICHOKU_CAP_TEI_LEN_SHIKI;
        /// <summary>垂直キャップ定長数値式</summary>
        [DataMember]
        public string SUICHOKU_CAP_TEI_LEN_SHIKI {
            // The formula is kept as raw text and is never evaluated here. A change in spacing
            // alone, such as "a+b" to "a + b", counts as a change and notifies, even if the two
            // mean the same.
            get { return this._SUICHOKU_CAP_TEI_LEN_SHIKI; }
            // Because the formula is only stored, a malformed expression is accepted as readily as
            // a valid one. Any parse error can only show up where the text is later evaluated.
            set { if (value != this._SUICHOKU_CAP_TEI_LEN_SHIKI) { this._SUICHOKU_CAP_TEI_LEN_SHIKI = value; OnPropertyChanged("SUICHOKU_CAP_TEI_LEN_SHIKI"); } }
        }
        /// <summary>水平キャップタイ材料1</summary>
        private string _SUIHEI_CAP_ZAI_CD_1;
        /// <summary>水平キャップタイ材料1</summary>
        [DataMember]
        public string SUIHEI_CAP_ZAI_CD_1 {
            // Horizontal caps repeat the two-pair shape of vertical caps but have no formula
            // companion.
            get { return this._SUIHEI_CAP_ZAI_CD_1; }
            set { if (value != this._SUIHEI_CAP_ZAI_CD_1) { this._SUIHEI_CAP_ZAI_CD_1 = value; OnPropertyChanged("SUIHEI_CAP_ZAI_CD_1"); } }
        }
        /// <summary>水平キャップタイ倍径1</summary>
        private int? _SUIHEI_CAP_KEI_1;
        /// <summary>水平キャップタイ倍径1</summary>
        [DataMember]
        public int? SUIHEI_CAP_KEI_1 {
            get { return this._SUIHEI_CAP_KEI_1; }
            set { if (value != this._SUIHEI_CAP_KEI_1) { this._SUIHEI_CAP_KEI_1 = value; OnPropertyChanged("SUIHEI_CAP_KEI_1"); } }
        }
        /// <summary>水平キャップタイ材料2</summary>
        private string _SUIHEI_CAP_ZAI_CD_2;
        /// <summary>水平キャップタイ材料2</summary>
        [DataMember]
        public string SUIHEI_CAP_ZAI_CD_2 {
            get { return this._SUIHEI_CAP_ZAI_CD_2; }
            set { if (value != this._SUIHEI_CAP_ZAI_CD_2) { this._SUIHEI_CAP_ZAI_CD_2 = value; OnPropertyChanged("SUIHEI_CAP_ZAI_CD_2"); } }
        }
        /// <summary>水平キャップタイ倍径2</summary>
        private int? _SUIHEI_CAP_KEI_2;
        /// <summary>水平キャップタイ倍径2</summary>
        [DataMember]
        public int? SUIHEI_CAP_KEI_2 {
            get { return this._SUIHEI_CAP_KEI_2; }
            set { if (value != this._SUIHEI_CAP_KEI_2) { this._SUIHEI_CAP_KEI_2 = value; OnPropertyChanged("SUIHEI_CAP_KEI_2"); } }
        }
        /// <summary>水平キャップピッチ</summary>
        private int? _SUIHEI_CAP_PITCH;
        /// <summary>水平キャップピッチ</summary>
        [DataMember]
        public int? SUIHEI_CAP_PITCH {
            // The horizontal cap pitch is the last cap field and is not linked to
            // SUICHOKU_CAP_PITCH.
            get { return this._SUIHEI_CAP_PITCH; }
            set { if (value != this._SUIHEI_CAP_PITCH) { this._SUIHEI_CAP_PITCH = value; OnPropertyChanged("SUIHEI_CAP_PITCH"); } }
        }
        /// <summary>横筋区分1</summary>
        private string _SOTO_JOGETAN_KBN;
        /// <summary>横筋区分1</summary>
        [DataMember]
        public string SOTO_JOGETAN_KBN {
            // Each of the two horizontal bar entries holds a category code, a material, a
            // diameter, a pitch and a LEN value that its summary describes as a count placed.
            // Entry 1 uses the SOTO_ prefix and entry 2 the UCHI_ prefix.
            get { return this._SOTO_JOGETAN_KBN; }
            set { if (value != this._SOTO_JOGETAN_KBN) { this._SOTO_JOGETAN_KBN = value; OnPropertyChanged("SOTO_JOGETAN_KBN"); } }
        }
        /// <summary>横筋1材料</summary>
        private string _SOTO_JOGETAN_ZAI_CD;
        /// <summary>横筋1材料</summary>
        [DataMember]
        public string SOTO_JOGETAN_ZAI_CD {
            // The material for entry 1 is independent of its category code; changing the code does
            // not clear or reset the material.
            get { return this._SOTO_JOGETAN_ZAI_CD; }
            set { if (value != this._SOTO_JOGETAN_ZAI_CD) { this._SOTO_JOGETAN_ZAI_CD = value; OnPropertyChanged("SOTO_JOGETAN_ZAI_CD"); } }
        }
        /// <summary>横筋1倍径</summary>
        private int? _SOTO_JOGETAN_KEI;
        /// <summary>横筋1倍径</summary>
        [DataMember]
        public int? SOTO_JOGETAN_KEI {
            get { return this._SOTO_JOGETAN_KEI; }
            set { if (value != this._SOTO_JOGETAN_KEI) { this._SOTO_JOGETAN_KEI = value; OnPropertyChanged("SOTO_JOGETAN_KEI"); } }
        }
        /// <summary>横筋1ピッチ</summary>
        private int? _SOTO_JOGETAN_PITCH;
        /// <summary>横筋1ピッチ</summary>
        [DataMember]
        public int? SOTO_JOGETAN_PITCH {
            get { return this._SOTO_JOGETAN_PITCH; }
            set { if (value != this._SOTO_JOGETAN_PITCH) { this._SOTO_JOGETAN_PITCH = value; OnPropertyChanged("SOTO_JOGETAN_PITCH"); } }
        }
        /// <summary>横筋1配置数</summary>
        private int? _SOTO_JOGETAN_LEN;
        /// <summary>横筋1配置数</summary>
        [DataMember]
        public int? SOTO_JOGETAN_LEN {
            // Despite the name LEN, this is an int? whose summary describes it as a count placed.
            // It is stored without a range check.
            get { return this._SOTO_JOGETAN_LEN; }
            set { if (value != this._SOTO_JOGETAN_LEN) { this._SOTO_JOGETAN_LEN = value; OnPropertyChanged("SOTO_JOGETAN_LEN"); } }
        }
        /// <summary>横筋区分2</summary>
        private string _UCHI_JOGETAN_KBN;
        /// <summary>横筋区分2</summary>
        [DataMember]
        public string UCHI_JOGETAN_KBN {
            // Entry 2 mirrors entry 1 field for field and is set independently.
            get { return this._UCHI_JOGETAN_KBN; }
            set { if (value != this._UCHI_JOGETAN_KBN) { this._UCHI_JOGETAN_KBN = value; OnPropertyChanged("UCHI_JOGETAN_KBN"); } }
        }
        /// <summary>横筋2材料</summary>
        private string _UCHI_JOGETAN_ZAI_CD;
        /// <summary>横筋2材料</summary>
        [DataMember]
        public string UCHI_JOGETAN_ZAI_CD {
            get { return this._UCHI_JOGETAN_ZAI_CD; }
            set { if (value != this._UCHI_JOGETAN_ZAI_CD) { this._UCHI_JOGETAN_ZAI_CD = value; OnPropertyChanged("UCHI_JOGETAN_ZAI_CD"); } }
        }
        /// <summary>横筋2倍径</summary>
        private int? _UCHI_JOGETAN_KEI;
        /// <summary>横筋2倍径</summary>
        [DataMember]
        public int? UCHI_JOGETAN_KEI {
            get { return this._UCHI_JOGETAN_KEI; }
            set { if (value != this._UCHI_JOGETAN_KEI) { this._UCHI_JOGETAN_KEI = value; OnPropertyChanged("UCHI_JOGETAN_KEI"); } }
        }
        /// <summary>横筋2ピッチ</summary>
        private int? _UCHI_JOGETAN_PITCH;
        /// <summary>横筋2ピッチ</summary>
        [DataMember]
        public int? UCHI_JOGETAN_PITCH {
            get { return this._UCHI_JOGETAN_PITCH; }
            set { if (value != this._UCHI_JOGETAN_PITCH) { this._UCHI_JOGETAN_PITCH = value; OnPropertyChanged("UCHI_JOGETAN_PITCH"); } }
        }
        /// <summary>横筋2配置数</summary>
        private int? _UCHI_JOGETAN_LEN;
        /// <summary>横筋2配置数</summary>
        [DataMember]
        public int? UCHI_JOGETAN_LEN {
            // The count placed for entry 2 completes this pair of horizontal bar entries.
            get { return this._UCHI_JOGETAN_LEN; }
            set { if (value != this._UCHI_JOGETAN_LEN) { this._UCHI_JOGETAN_LEN = value; OnPropertyChanged("UCHI_JOGETAN_LEN"); } }
        }
        /// <summary>上部縦筋数量算出式</summary>
        private string _TATEKIN_UE_TEI_LEN_SHIKI;
        /// <summary>上部縦筋数量算出式</summary>
        [DataMember]
        public string TATEKIN_UE_TEI_LEN_SHIKI {
            // Each quantity formula is stored next to a quantity value. Setting the formula does
            // not recompute TATEKIN_UE_TEI_LEN, and setting the value does not rewrite the
            // formula, so the two can disagree until the calling code reconciles them.
            get { return this._TATEKIN_UE_TEI_LEN_SHIKI; }
            set { if (value != this._TATEKIN_UE_TEI_LEN_SHIKI) { this._TATEKIN_UE_TEI_LEN_SHIKI = value; OnPropertyChanged("TATEKIN_UE_TEI_LEN_SHIKI"); } }
        }
        /// <summary>上部縦筋数量</summary>
        private int? _TATEKIN_UE_TEI_LEN;
        /// <summary>上部縦筋数量</summary>
        [DataMember]
        public int? TATEKIN_UE_TEI_LEN {
            // The quantity is an int?. A value written here stands on its own whether or not the
            // formula above is empty.
            get { return this._TATEKIN_UE_TEI_LEN; }
            set { if (value != this._TATEKIN_UE_TEI_LEN) { this._TATEKIN_UE_TEI_LEN = value; OnPropertyChanged("TATEKIN_UE_TEI_LEN"); } }
        }
        /// <summary>下部縦筋数量算出式</summary>
        private string _TATEKIN_SHITA_TEI_LEN_SHIKI;
        /// <summary>下部縦筋数量算出式</summary>
        [DataMember]
        public string TATEKIN_SHITA_TEI_LEN_SHIKI {
            // The lower formula and value follow the same unlinked pattern as the upper pair.
            get { return this._TATEKIN_SHITA_TEI_LEN_SHIKI; }
            set { if (value != this._TATEKIN_SHITA_TEI_LEN_SHIKI) { this._TATEKIN_SHITA_TEI_LEN_SHIKI = value; OnPropertyChanged("TATEKIN_SHITA_TEI_LEN_SHIKI"); } }
        }
        /// <summary>下部縦筋数量</summary>
        private int? _TATEKIN_SHITA_TEI_LEN;
        /// <summary>下部縦筋数量</summary>
        [DataMember]
        public int? TATEKIN_SHITA_TEI_LEN {
            // The lower quantity is not derived from its formula anywhere in this class.
            get { return this._TATEKIN_SHITA_TEI_LEN; }
            set { if (value != this._TATEKIN_SHITA_TEI_LEN) { this._TATEKIN_SHITA_TEI_LEN = value; OnPropertyChanged("TATEKIN_SHITA_TEI_LEN"); } }
        }
        /// <summary>縦筋下部定着長に表面仕上げ割加フラグ</summary>
        private bool? _TATEKIN_SHITA_TEI_HARI_SEI_KASAN_FLG;
        /// <summary>縦筋下部定着長に表面仕上げ割加フラグ</summary>
        [DataMember]
        public bool? TATEKIN_SHITA_TEI_HARI_SEI_KASAN_FLG {
            // This second mirrored flag works like KIGO_PRINT_FLG. Only true gives display value
            // 1; false and null both give null.
            get { return this._TATEKIN_SHITA_TEI_HARI_SEI_KASAN_FLG; }
            set { if (value != this._TATEKIN_SHITA_TEI_HARI_SEI_KASAN_FLG) { 
                // The bool field is written before the display mirror, so a handler for the
                // display property that reads this flag sees the new flag value.
                this._TATEKIN_SHITA_TEI_HARI_SEI_KASAN_FLG = value;
                // Assigning through the property makes the display column announce itself first,
                // and only when its value really changes. Going from true to false changes the
                // display from 1 to null and notifies; going from false to null leaves the display
                // at null and does not.
                this.TATEKIN_SHITA_TEI_HARI_SEI_KASAN_FLG_DISP = ((value ?? false) == true) ? 1 : (int?)null; 
                // The flag's own notification comes last, after both stored values agree.
                OnPropertyChanged("TATEKIN_SHITA_TEI_HARI_SEI_KASAN_FLG"); } 
            }
        }
        /// <summary>他1名称</summary>
        private string _HOKA_1_NM;
        /// <summary>他1名称</summary>
        [DataMember]
        public string HOKA_1_NM {
            // Extra bar blocks 1 to 16 each hold a name, a material, a diameter, four formula
            // strings and an int? count and pitch. Blocks 1 to 4 also have the construction and
            // frame groups further down, which blocks 5 to 16 lack.
            get { return this._HOKA_1_NM; }
            set { if (value != this._HOKA_1_NM) { this._HOKA_1_NM = value; OnPropertyChanged("HOKA_1_NM"); } }
        }
        /// <summary>他1材料</summary>
        private string _HOKA_1_ZAI_CD;
        /// <summary>他1材料</summary>
        [DataMember]
        public string HOKA_1_ZAI_CD {
            // The material of block 1 is stored independently of its name, so a block can carry a
            // material with no name or the reverse.
            get { return this._HOKA_1_ZAI_CD; }
            set { if (value != this._HOKA_1_ZAI_CD) { this._HOKA_1_ZAI_CD = value; OnPropertyChanged("HOKA_1_ZAI_CD"); } }
        }
        /// <summary>他1倍径</summary>
        private int? _HOKA_1_KEI;
        /// <summary>他1倍径</summary>
        [DataMember]
        public int? HOKA_1_KEI {
            // The block diameter is an int? with null kept separate from 0.
            get { return this._HOKA_1_KEI; }
            set { if (value != this._HOKA_1_KEI) { this._HOKA_1_KEI = value; OnPropertyChanged("HOKA_1_KEI"); } }
        }
        /// <summary>他1長さ式</summary>
        private string _HOKA_1_LEN_SHIKI;
        /// <summary>他1長さ式</summary>
        [DataMember]
        public string HOKA_1_LEN_SHIKI {
            // The length formula is stored as raw text and not evaluated.
            get { return this._HOKA_1_LEN_SHIKI; }
            set { if (value != this._HOKA_1_LEN_SHIKI) { this._HOKA_1_LEN_SHIKI = value; OnPropertyChanged("HOKA_1_LEN_SHIKI"); } }
        }
        /// <summary>他1定長式</summary>
        private string _HOKA_1_TEI_LEN_SHIKI;
        /// <summary>他1定長式</summary>
        [DataMember]
        public string HOKA_1_TEI_LEN_SHIKI {
            // The fixed-length formula is a separate string from the length formula. Filling one
            // does not fill the other.
            get { return this._HOKA_1_TEI_LEN_SHIKI; }
            set { if (value != this._HOKA_1_TEI_LEN_SHIKI) { this._HOKA_1_TEI_LEN_SHIKI = value; OnPropertyChanged("HOKA_1_TEI_LEN_SHIKI"); } }
        }
        /// <summary>他1端数含TGT長式</summary>
        private string _HOKA_1_TGT_LEN_SHIKI;
        /// <summary>他1端数含TGT長式</summary>
        [DataMember]
        public string HOKA_1_TGT_LEN_SHIKI {
            // The TGT length formula is a third, independent string. All formulas of a block can
            // differ or be empty at the same time.
            get { return this._HOKA_1_TGT_LEN_SHIKI; }
            set { if (value != this._HOKA_1_TGT_LEN_SHIKI) { this._HOKA_1_TGT_LEN_SHIKI = value; OnPropertyChanged("HOKA_1_TGT_LEN_SHIKI"); } }
        }
        /// <summary>他1配置本数</summary>
        private int? _HOKA_1_HON;
        /// <summary>他1配置本数</summary>
        [DataMember]
        public int? HOKA_1_HON {
            // The count is stored next to, not computed from, the formula strings.
            get { return this._HOKA_1_HON; }
            set { if (value != this._HOKA_1_HON) { this._HOKA_1_HON = value; OnPropertyChanged("HOKA_1_HON"); } }
        }
        /// <summary>他1ピッチ式</summary>
        private string _HOKA_1_PITCH_LEN_SHIKI;
        /// <summary>他1ピッチ式</summary>
        [DataMember]
        public string HOKA_1_PITCH_LEN_SHIKI {
            // The pitch formula and the pitch below work like the quantity formula and value
            // earlier: two fields with no link between them.
            get { return this._HOKA_1_PITCH_LEN_SHIKI; }
            set { if (value != this._HOKA_1_PITCH_LEN_SHIKI) { this._HOKA_1_PITCH_LEN_SHIKI = value; OnPropertyChanged("HOKA_1_PITCH_LEN_SHIKI"); } }
        }
        /// <summary>他1ピッチ</summary>
        private int? _HOKA_1_PITCH;
        /// <summary>他1ピッチ</summary>
        [DataMember]
        public int? HOKA_1_PITCH {
            // The pitch of block 1 ends its eight-field shape; block 2 starts the same shape again
            // on the next property.
            get { return this._HOKA_1_PITCH; }
            set { if (value != this._HOKA_1_PITCH) { this._HOKA_1_PITCH = value; OnPropertyChanged("HOKA_1_PITCH"); } }
        }
        /// <summary>他2名称</summary>
        private string _HOKA_2_NM;
        /// <summary>他2名称</summary>
        [DataMember]
        public string HOKA_2_NM {
            // Block 2 repeats the block 1 fields under the HOKA_2_ prefix. Code that reaches
            // blocks by building the property name from the number depends on this naming staying
            // regular.
            get { return this._HOKA_2_NM; }
            set { if (value != this._HOKA_2_NM) { this._HOKA_2_NM = value; OnPropertyChanged("HOKA_2_NM"); } }
        }
        /// <summary>他2材料</summary>
        private string _HOKA_2_ZAI_CD;
        /// <summary>他2材料</summary>
        [DataMember]
        public string HOKA_2_ZAI_CD {
            get { return this._HOKA_2_ZAI_CD; }
            set { if (value != this._HOKA_2_ZAI_CD) { this._HOKA_2_ZAI_CD = value; OnPropertyChanged("HOKA_2_ZAI_CD"); } }
        }
        /// <summary>他2倍径</summary>
        private int? _HOKA_2_KEI;
        /// <summary>他2倍径</summary>
        [DataMember]
        public int? HOKA_2_KEI {
            get { return this._HOKA_2_KEI; }
            set { if (value != this._HOKA_2_KEI) { this._HOKA_2_KEI = value; OnPropertyChanged("HOKA_2_KEI"); } }
        }
        /// <summary>他2長さ式</summary>
        private string _HOKA_2_LEN_SHIKI;
        /// <summary>他2長さ式</summary>
        [DataMember]
        public string HOKA_2_LEN_SHIKI {
            get { return this._HOKA_2_LEN_SHIKI; }
            set { if (value != this._HOKA_2_LEN_SHIKI) { this._HOKA_2_LEN_SHIKI = value; OnPropertyChanged("HOKA_2_LEN_SHIKI"); } }
        }
        /// <summary>他2定長式</summary>
        private string _HOKA_2_TEI_LEN_SHIKI;
        /// <summary>他2定長式</summary>
        [DataMember]
        public string HOKA_2_TEI_LEN_SHIKI {
            get { return this._HOKA_2_TEI_LEN_SHIKI; }
            set { if (value != this._HOKA_2_TEI_LEN_SHIKI) { this._HOKA_2_TEI_LEN_SHIKI = value; OnPropertyChanged("HOKA_2_TEI_LEN_SHIKI"); } }
        }
        /// <summary>他2端数含TGT長式</summary>
        private string _HOKA_2_TGT_LEN_SHIKI;
        /// <summary>他2端数含TGT長式</summary>
        [DataMember]
        public string HOKA_2_TGT_LEN_SHIKI {
            get { return this._HOKA_2_TGT_LEN_SHIKI; }
            set { if (value != this._HOKA_2_TGT_LEN_SHIKI) { this._HOKA_2_TGT_LEN_SHIKI = value; OnPropertyChanged("HOKA_2_TGT_LEN_SHIKI"); } }
        }
        /// <summary>他2配置本数</summary>
        private int? _HOKA_2_HON;
        /// <summary>他2配置本数</summary>
        [DataMember]
        public int? HOKA_2_HON {
            get { return this._HOKA_2_HON; }
            set { if (value != this._HOKA_2_HON) { this._HOKA_2_HON = value; OnPropertyChanged("HOKA_2_HON"); } }
        }
        /// <summary>他2ピッチ式</summary>
        private string _HOKA_2_PITCH_LEN_SHIKI;
        /// <summary>他2ピッチ式</summary>
        [DataMember]
        public string HOKA_2_PITCH_LEN_SHIKI {
            get { return this._HOKA_2_PITCH_LEN_SHIKI; }
            set { if (value != this._HOKA_2_PITCH_LEN_SHIKI) { this._HOKA_2_PITCH_LEN_SHIKI = value; OnPropertyChanged("HOKA_2_PITCH_LEN_SHIKI"); } }
        }
        /// <summary>他2ピッチ</summary>
        private int? _HOKA_2_PITCH;
        /// <summary>他2ピッチ</summary>
        [DataMember]
        public int? HOKA_2_PITCH {
            get { return this._HOKA_2_PITCH; }
            set { if (value != this._HOKA_2_PITCH) { this._HOKA_2_PITCH = value; OnPropertyChanged("HOKA_2_PITCH"); } }
        }
        /// <summary>他3名称</summary>
        private string _HOKA_3_NM;
        /// <summary>他3名称</summary>
        [DataMember]
        public string HOKA_3_NM {
            // Block 3 follows the same eight-field pattern with no behavior of its own.
            get { return this._HOKA_3_NM; }
            set { if (value != this._HOKA_3_NM) { this._HOKA_3_NM = value; OnPropertyChanged("HOKA_3_NM"); } }
        }
        /// <summary>他3材料</summary>
        private string _HOKA_3_ZAI_CD;
        /// <summary>他3材料</summary>
        [DataMember]
        public string HOKA_3_ZAI_CD {
            get { return this._HOKA_3_ZAI_CD; }
            set { if (value != this._HOKA_3_ZAI_CD) { this._HOKA_3_ZAI_CD = value; OnPropertyChanged("HOKA_3_ZAI_CD"); } }
        }
        /// <summary>他3倍径</summary>
        private int? _HOKA_3_KEI;
        /// <summary>他3倍径</summary>
        [DataMember]
        public int? HOKA_3_KEI {
            get { return this._HOKA_3_KEI; }
            set { if (value != this._HOKA_3_KEI) { this._HOKA_3_KEI = value; OnPropertyChanged("HOKA_3_KEI"); } }
        }
        /// <summary>他3長さ式</summary>
        private string _HOKA_3_LEN_SHIKI;
        /// <summary>他3長さ式</summary>
        [DataMember]
        public string HOKA_3_LEN_SHIKI {
            get { return this._HOKA_3_LEN_SHIKI; }
            set { if (value != this._HOKA_3_LEN_SHIKI) { this._HOKA_3_LEN_SHIKI = value; OnPropertyChanged("HOKA_3_LEN_SHIKI"); } }
        }
        /// <summary>他3定長式</summary>
        private string _HOKA_3_TEI_LEN_SHIKI;
        /// <summary>他3定長式</summary>
        [DataMember]
        public string HOKA_3_TEI_LEN_SHIKI {
            get { return this._HOKA_3_TEI_LEN_SHIKI; }
            set { if (value != this._HOKA_3_TEI_LEN_SHIKI) { this._HOKA_3_TEI_LEN_SHIKI = value; OnPropertyChanged("HOKA_3_TEI_LEN_SHIKI"); } }
        }
        /// <summary>他3端数含TGT長式</summary>
        private string _HOKA_3_TGT_LEN_SHIKI;
        /// <summary>他3端数含TGT長式</summary>
        [DataMember]
        public string HOKA_3_TGT_LEN_SHIKI {
            get { return this._HOKA_3_TGT_LEN_SHIKI; }
            set { if (value != this._HOKA_3_TGT_LEN_SHIKI) { this._HOKA_3_TGT_LEN_SHIKI = value; OnPropertyChanged("HOKA_3_TGT_LEN_SHIKI"); } }
        }
        /// <summary>他3配置本数</summary>
        private int? _HOKA_3_HON;
        /// <summary>他3配置本数</summary>
        [DataMember]
        public int? HOKA_3_HON {
            get { return this._HOKA_3_HON; }
            set { if (value != this._HOKA_3_HON) { this._HOKA_3_HON = value; OnPropertyChanged("HOKA_3_HON"); } }
        }
        /// <summary>他3ピッチ式</summary>
        private string _HOKA_3_PITCH_LEN_SHIKI;
        /// <summary>他3ピッチ式</summary>
        [DataMember]
        public string HOKA_3_PITCH_LEN_SHIKI {
            get { return this._HOKA_3_PITCH_LEN_SHIKI; }
            set { if (value != this._HOKA_3_PITCH_LEN_SHIKI) { this._HOKA_3_PITCH_LEN_SHIKI = value; OnPropertyChanged("HOKA_3_PITCH_LEN_SHIKI"); } }
        }
        /// <summary>他3ピッチ</summary>
        private int? _HOKA_3_PITCH;
        /// <summary>他3ピッチ</summary>
        [DataMember]
        public int? HOKA_3_PITCH {
            get { return this._HOKA_3_PITCH; }
            set { if (value != this._HOKA_3_PITCH) { this._HOKA_3_PITCH = value; OnPropertyChanged("HOKA_3_PITCH"); } }
        }
        /// <summary>他4名称</summary>
        private string _HOKA_4_NM;
        /// <summary>他4名称</summary>
        [DataMember]
        public string HOKA_4_NM {
            // Block 4 is the last block that also has construction and frame groups later in the
            // class.
            get { return this._HOKA_4_NM; }
            set { if (value != this._HOKA_4_NM) { this._HOKA_4_NM = value; OnPropertyChanged("HOKA_4_NM"); } }
        }
        /// <summary>他4材料</summary>
        private string _HOKA_4_ZAI_CD;
        /// <summary>他4材料</summary>
        [DataMember]
        public string HOKA_4_ZAI_CD {
            get { return this._HOKA_4_ZAI_CD; }
            set { if (value != this._HOKA_4_ZAI_CD) { this._HOKA_4_ZAI_CD = value; OnPropertyChanged("HOKA_4_ZAI_CD"); } }
        }
        /// <summary>他4倍径</summary>
        private int? _HOKA_4_KEI;
        /// <summary>他4倍径</summary>
        [DataMember]
        public int? HOKA_4_KEI {
            get { return this._HOKA_4_KEI; }
            set { if (value != this._HOKA_4_KEI) { this._HOKA_4_KEI = value; OnPropertyChanged("HOKA_4_KEI"); } }
        }
        /// <summary>他4長さ式</summary>
        private string _HOKA_4_LEN_SHIKI;
        /// <summary>他4長さ式</summary>
        [DataMember]
        public string HOKA_4_LEN_SHIKI {
            get { return this._HOKA_4_LEN_SHIKI; }
            set { if (value != this._HOKA_4_LEN_SHIKI) { this._HOKA_4_LEN_SHIKI = value; OnPropertyChanged("HOKA_4_LEN_SHIKI"); } }
        }
        /// <summary>他4定長式</summary>
        private string _HOKA_4_TEI_LEN_SHIKI;
        /// <summary>他4定長式</summary>
        [DataMember]
        public string HOKA_4_TEI_LEN_SHIKI {
            get { return this._HOKA_4_TEI_LEN_SHIKI; }
            set { if (value != this._HOKA_4_TEI_LEN_SHIKI) { this._HOKA_4_TEI_LEN_SHIKI = value; OnPropertyChanged("HOKA_4_TEI_LEN_SHIKI"); } }
        }
        /// <summary>他4端数含TGT長式</summary>
        private string _HOKA_4_TGT_LEN_SHIKI;
        /// <summary>他4端数含TGT長式</summary>
        [DataMember]
        public string HOKA_4_TGT_LEN_SHIKI {
            get { return this._HOKA_4_TGT_LEN_SHIKI; }
            set { if (value != this._HOKA_4_TGT_LEN_SHIKI) { this._HOKA_4_TGT_LEN_SHIKI = value; OnPropertyChanged("HOKA_4_TGT_LEN_SHIKI"); } }
        }
        /// <summary>他4配置本数</summary>
        private int? _HOKA_4_HON;
        /// <summary>他4配置本数</summary>
        [DataMember]
        public int? HOKA_4_HON {
            get { return this._HOKA_4_HON; }
            set { if (value != this._HOKA_4_HON) { this._HOKA_4_HON = value; OnPropertyChanged("HOKA_4_HON"); } }
        }
        /// <summary>他4ピッチ式</summary>
        private string _HOKA_4_PITCH_LEN_SHIKI;
        /// <summary>他4ピッチ式</summary>
        [DataMember]
        public string HOKA_4_PITCH_LEN_SHIKI {
            get { return this._HOKA_4_PITCH_LEN_SHIKI; }
            set { if (value != this._HOKA_4_PITCH_LEN_SHIKI) { this._HOKA_4_PITCH_LEN_SHIKI = value; OnPropertyChanged("HOKA_4_PITCH_LEN_SHIKI"); } }
        }
        /// <summary>他4ピッチ</summary>
        private int? _HOKA_4_PITCH;
        /// <summary>他4ピッチ</summary>
        [DataMember]
        public int? HOKA_4_PITCH {
            get { return this._HOKA_4_PITCH; }
            set { if (value != this._HOKA_4_PITCH) { this._HOKA_4_PITCH = value; OnPropertyChanged("HOKA_4_PITCH"); } }
        }

        /// <summary>SEQ</summary>
        private int? _SEQ;
        /// <summary>SEQ</summary>
        [DataMember]
        public int? SEQ {
            // SEQ is a plain int? with no link to KEY or HYOJI_JUN. Nothing keeps it unique or in
            // step with them.
            get { return this._SEQ; }
            // Like every int? setter here, writing the current value is filtered out, so
            // renumbering only announces rows whose SEQ really moves.
            set { if (value != this._SEQ) { this._SEQ = value; OnPropertyChanged("SEQ"); } }
        }
        /// <summary>記号印字フラグ</summary>
        private int? _KIGO_PRINT_FLG_DISP;
        /// <summary>記号印字フラグ</summary>
        [DataMember]
        public int? KIGO_PRINT_FLG_DISP {
            // The display property has a public setter of its own. Writing it directly does not
            // update KIGO_PRINT_FLG, so the mirror works one way only and is reapplied each time
            // the bool flag really changes.
            get { return this._KIGO_PRINT_FLG_DISP; }
            // During deserialization both properties are members. With no explicit Order, the
            // serializer processes members alphabetically, so KIGO_PRINT_FLG is set before
            // KIGO_PRINT_FLG_DISP, and the serialized display value then replaces the one the flag
            // setter derived.
            set { if (value != this._KIGO_PRINT_FLG_DISP) { this._KIGO_PRINT_FLG_DISP = value; OnPropertyChanged("KIGO_PRINT_FLG_DISP"); } }
        }
        /// <summary>縦筋下部定着長に表面仕上げ割加フラグ</summary>
        private int? _TATEKIN_SHITA_TEI_HARI_SEI_KASAN_FLG_DISP;
        /// <summary>縦筋下部定着長に表面仕上げ割加フラグ</summary>
        [DataMember]
        public int? TATEKIN_SHITA_TEI_HARI_SEI_KASAN_FLG_DISP {
            // Like the other display mirror, this property can be written directly without
            // changing the bool it mirrors. A value such as 2 stays until the flag next changes
            // and overwrites it with 1 or null.
            get { return this._TATEKIN_SHITA_TEI_HARI_SEI_KASAN_FLG_DISP; }
            // Alphabetical member order applies here too: the bool flag is deserialized first and
            // then this stored display value, so the serialized value wins over the derived one.
            set { if (value != this._TATEKIN_SHITA_TEI_HARI_SEI_KASAN_FLG_DISP) { this._TATEKIN_SHITA_TEI_HARI_SEI_KASAN_FLG_DISP = value; OnPropertyChanged("TATEKIN_SHITA_TEI_HARI_SEI_KASAN_FLG_DISP");
            }
        }
        }
        /// <summary>他1今回起工区分</summary>
        private string _HOKA_1_CON_KYODO_CD;
        /// <summary>他1今回起工区分</summary>
        [DataMember]
        public string HOKA_1_CON_KYODO_CD {
            // Construction groups exist only for blocks 1 to 4. Each holds a code, a minus
            // instruction, height, width and depth formulas and a location count, all set
            // independently.
            get { return this._HOKA_1_CON_KYODO_CD; }
            set { if (value != this._HOKA_1_CON_KYODO_CD) { this._HOKA_1_CON_KYODO_CD = value; OnPropertyChanged("HOKA_1_CON_KYODO_CD"); } }
        }
        /// <summary>他1今回起工マイナス指示</summary>
        private string _HOKA_1_CON_MINUS_SHIJI;
        /// <summary>他1今回起工マイナス指示</summary>
        [DataMember]
        public string HOKA_1_CON_MINUS_SHIJI {
            // The minus instruction is a string, not a bool. Any text, an empty string or null is
            // stored, and null and empty are different values.
            get { return this._HOKA_1_CON_MINUS_SHIJI; }
            set { if (value != this._HOKA_1_CON_MINUS_SHIJI) { this._HOKA_1_CON_MINUS_SHIJI = value; OnPropertyChanged("HOKA_1_CON_MINUS_SHIJI"); } }
        }
        /// <summary>他1今回起工高さ式</summary>
        private string _HOKA_1_CON_TAKASA_SHIKI;
        /// <summary>他1今回起工高さ式</summary>
        [DataMember]
        public string HOKA_1_CON_TAKASA_SHIKI {
            // The height formula is raw text that is not evaluated here. It sits next to the width
            // and depth formulas but is independent of them.
            get { return this._HOKA_1_CON_TAKASA_SHIKI; }
            set { if (value != this._HOKA_1_CON_TAKASA_SHIKI) { this._HOKA_1_CON_TAKASA_SHIKI = value; OnPropertyChanged("HOKA_1_CON_TAKASA_SHIKI"); } }
        }
        /// <summary>他1今回起工幅式</summary>
        private string _HOKA_1_CON_HABA_SHIKI;
        /// <summary>他1今回起工幅式</summary>
        [DataMember]
        public string HOKA_1_CON_HABA_SHIKI {
            // The width formula is independent of the frame width formula HOKA_1_WAKU_HABA_SHIKI.
            // The two are never copied into each other.
            get { return this._HOKA_1_CON_HABA_SHIKI; }
            set { if (value != this._HOKA_1_CON_HABA_SHIKI) { this._HOKA_1_CON_HABA_SHIKI = value; OnPropertyChanged("HOKA_1_CON_HABA_SHIKI"); } }
        }
        /// <summary>他1今回起工奥行式</summary>
        private string _HOKA_1_CON_LEN_SHIKI;
        /// <summary>他1今回起工奥行式</summary>
        [DataMember]
        public string HOKA_1_CON_LEN_SHIKI {
            // Its summary calls this a depth formula even though the name uses LEN. It is stored
            // apart from HOKA_1_LEN_SHIKI in the main block.
            get { return this._HOKA_1_CON_LEN_SHIKI; }
            set { if (value != this._HOKA_1_CON_LEN_SHIKI) { this._HOKA_1_CON_LEN_SHIKI = value; OnPropertyChanged("HOKA_1_CON_LEN_SHIKI"); } }
        }
        /// <summary>他1今回起工箇所</summary>
        private int? _HOKA_1_CON_KASHO;
        /// <summary>他1今回起工箇所</summary>
        [DataMember]
        public int? HOKA_1_CON_KASHO {
            // The location count is an int? with no range check, separate from the count in the
            // main block.
            get { return this._HOKA_1_CON_KASHO; }
            set { if (value != this._HOKA_1_CON_KASHO) { this._HOKA_1_CON_KASHO = value; OnPropertyChanged("HOKA_1_CON_KASHO"); } }
        }
        /// <summary>他2今回起工区分</summary>
        private string _HOKA_2_CON_KYODO_CD;
        /// <summary>他2今回起工区分</summary>
        [DataMember]
        public string HOKA_2_CON_KYODO_CD {
            // The construction group of block 2 repeats the block 1 group field for field.
            get { return this._HOKA_2_CON_KYODO_CD; }
            set { if (value != this._HOKA_2_CON_KYODO_CD) { this._HOKA_2_CON_KYODO_CD = value; OnPropertyChanged("HOKA_2_CON_KYODO_CD"); } }
        }
        /// <summary>他2今回起工マイナス指示</summary>
        private string _HOKA_2_CON_MINUS_SHIJI;
        /// <summary>他2今回起工マイナス指示</summary>
        [DataMember]
        public string HOKA_2_CON_MINUS_SHIJI {
            get { return this._HOKA_2_CON_MINUS_SHIJI; }
            set { if (value != this._HOKA_2_CON_MINUS_SHIJI) { this._HOKA_2_CON_MINUS_SHIJI = value; OnPropertyChanged("HOKA_2_CON_MINUS_SHIJI"); } }
        }
        /// <summary>他2今回起工高さ式</summary>
        private string _HOKA_2_CON_TAKASA_SHIKI;
        /// <summary>他2今回起工高さ式</summary>
        [DataMember]
        public string HOKA_2_CON_TAKASA_SHIKI {
            get { return this._HOKA_2_CON_TAKASA_SHIKI; }
            set { if (value != this._HOKA_2_CON_TAKASA_SHIKI) { this._HOKA_2_CON_TAKASA_SHIKI = value; OnPropertyChanged("HOKA_2_CON_TAKASA_SHIKI"); } }
        }
        /// <summary>他2今回起工幅式</summary>
        private string _HOKA_2_CON_HABA_SHIKI;
        /// <summary>他2今回起工幅式</summary>
        [DataMember]
        public string HOKA_2_CON_HABA_SHIKI {
            get { return this._HOKA_2_CON_HABA_SHIKI; }
            set { if (value != this._HOKA_2_CON_HABA_SHIKI) { this._HOKA_2_CON_HABA_SHIKI = value; OnPropertyChanged("HOKA_2_CON_HABA_SHIKI"); } }
        }
        /// <summary>他2今回起工奥行式</summary>
        private string _HOKA_2_CON_LEN_SHIKI;
        /// <summary>他2今回起工奥行式</summary>
        [DataMember]
        public string HOKA_2_CON_LEN_SHIKI {
            get { return this._HOKA_2_CON_LEN_SHIKI; }
            set { if (value != this._HOKA_2_CON_LEN_SHIKI) { this._HOKA_2_CON_LEN_SHIKI = value; OnPropertyChanged("HOKA_2_CON_LEN_SHIKI"); } }
        }
        /// <summary>他2今回起工箇所</summary>
        private int? _HOKA_2_CON_KASHO;
        /// <summary>他2今回起工箇所</summary>
        [DataMember]
        public int? HOKA_2_CON_KASHO {
            get { return this._HOKA_2_CON_KASHO; }
            set { if (value != this._HOKA_2_CON_KASHO) { this._HOKA_2_CON_KASHO = value; OnPropertyChanged("HOKA_2_CON_KASHO"); } }
        }
        /// <summary>他3今回起工区分</summary>
        private string _HOKA_3_CON_KYODO_CD;
        /// <summary>他3今回起工区分</summary>
        [DataMember]
        public string HOKA_3_CON_KYODO_CD {
            get { return this._HOKA_3_CON_KYODO_CD; }
            set { if (value != this._HOKA_3_CON_KYODO_CD) { this._HOKA_3_CON_KYODO_CD = value; OnPropertyChanged("HOKA_3_CON_KYODO_CD"); } }
        }
        /// <summary>他3今回起工マイナス指示</summary>
        private string _HOKA_3_CON_MINUS_SHIJI;
        /// <summary>他3今回起工マイナス指示</summary>
        [DataMember]
        public string HOKA_3_CON_MINUS_SHIJI {
            get { return this._HOKA_3_CON_MINUS_SHIJI; }
            set { if (value != this._HOKA_3_CON_MINUS_SHIJI) { this._HOKA_3_CON_MINUS_SHIJI = value; OnPropertyChanged("HOKA_3_CON_MINUS_SHIJI"); } }
        }
        /// <summary>他3今回起工高さ式</summary>
        private string _HOKA_3_CON_TAKASA_SHIKI;
        /// <summary>他3今回起工高さ式</summary>
        [DataMember]
        public string HOKA_3_CON_TAKASA_SHIKI {
            get { return this._HOKA_3_CON_TAKASA_SHIKI; }
            set { if (value != this._HOKA_3_CON_TAKASA_SHIKI) { this._HOKA_3_CON_TAKASA_SHIKI = value; OnPropertyChanged("HOKA_3_CON_TAKASA_SHIKI"); } }
        }
        /// <summary>他3今回起工幅式</summary>
        private string _HOKA_3_CON_HABA_SHIKI;
        /// <summary>他3今回起工幅式</summary>
        [DataMember]
        public string HOKA_3_CON_HABA_SHIKI {
            get { return this._HOKA_3_CON_HABA_SHIKI; }
            set { if (value != this._HOKA_3_CON_HABA_SHIKI) { this._HOKA_3_CON_HABA_SHIKI = value; OnPropertyChanged("HOKA_3_CON_HABA_SHIKI"); } }
        }
        /// <summary>他3今回起工奥行式</summary>
        private string _HOKA_3_CON_LEN_SHIKI;
        /// <summary>他3今回起工奥行式</summary>
        [DataMember]
        public string HOKA_3_CON_LEN_SHIKI {
            get { return this._HOKA_3_CON_LEN_SHIKI; }
            set { if (value != this._HOKA_3_CON_LEN_SHIKI) { this._HOKA_3_CON_LEN_SHIKI = value; OnPropertyChanged("HOKA_3_CON_LEN_SHIKI"); } }
        }
        /// <summary>他3今回起工箇所</summary>
        private int? _HOKA_3_CON_KASHO;
        /// <summary>他3今回起工箇所</summary>
        [DataMember]
        public int? HOKA_3_CON_KASHO {
            get { return this._HOKA_3_CON_KASHO; }
            set { if (value != this._HOKA_3_CON_KASHO) { this._HOKA_3_CON_KASHO = value; OnPropertyChanged("HOKA_3_CON_KASHO"); } }
        }
        /// <summary>他4今回起工区分</summary>
        private string _HOKA_4_CON_KYODO_CD;
        /// <summary>他4今回起工区分</summary>
        [DataMember]
        public string HOKA_4_CON_KYODO_CD {
            // The construction group of block 4 is the last one; blocks 5 to 16 have no such
            // fields.
            get { return this._HOKA_4_CON_KYODO_CD; }
            set { if (value != this._HOKA_4_CON_KYODO_CD) { this._HOKA_4_CON_KYODO_CD = value; OnPropertyChanged("HOKA_4_CON_KYODO_CD"); } }
        }
        /// <summary>他4今回起工マイナス指示</summary>
        private string _HOKA_4_CON_MINUS_SHIJI;
        /// <summary>他4今回起工マイナス指示</summary>
        [DataMember]
        public string HOKA_4_CON_MINUS_SHIJI {
            get { return this._HOKA_4_CON_MINUS_SHIJI; }
            set { if (value != this._HOKA_4_CON_MINUS_SHIJI) { this._HOKA_4_CON_MINUS_SHIJI = value; OnPropertyChanged("HOKA_4_CON_MINUS_SHIJI"); } }
        }
        /// <summary>他4今回起工高さ式</summary>
        private string _HOKA_4_CON_TAKASA_SHIKI;
        /// <summary>他4今回起工高さ式</summary>
        [DataMember]
        public string HOKA_4_CON_TAKASA_SHIKI {
            get { return this._HOKA_4_CON_TAKASA_SHIKI; }
            set { if (value != this._HOKA_4_CON_TAKASA_SHIKI) { this._HOKA_4_CON_TAKASA_SHIKI = value; OnPropertyChanged("HOKA_4_CON_TAKASA_SHIKI"); } }
        }
        /// <summary>他4今回起工幅式</summary>
        private string _HOKA_4_CON_HABA_SHIKI;
        /// <summary>他4今回起工幅式</summary>
        [DataMember]
        public string HOKA_4_CON_HABA_SHIKI {
            get { return this._HOKA_4_CON_HABA_SHIKI; }
            set { if (value != this._HOKA_4_CON_HABA_SHIKI) { this._HOKA_4_CON_HABA_SHIKI = value; OnPropertyChanged("HOKA_4_CON_HABA_SHIKI"); } }
        }
        /// <summary>他4今回起工奥行式</summary>
        private string _HOKA_4_CON_LEN_SHIKI;
        /// <summary>他4今回起工奥行式</summary>
        [DataMember]
        public string HOKA_4_CON_LEN_SHIKI {
            get { return this._HOKA_4_CON_LEN_SHIKI; }
            set { if (value != this._HOKA_4_CON_LEN_SHIKI) { this._HOKA_4_CON_LEN_SHIKI = value; OnPropertyChanged("HOKA_4_CON_LEN_SHIKI"); } }
        }
        /// <summary>他4今回起工箇所</summary>
        private int? _HOKA_4_CON_KASHO;
        /// <summary>他4今回起工箇所</summary>
        [DataMember]
        public int? HOKA_4_CON_KASHO {
            get { return this._HOKA_4_CON_KASHO; }
            set { if (value != this._HOKA_4_CON_KASHO) { this._HOKA_4_CON_KASHO = value; OnPropertyChanged("HOKA_4_CON_KASHO"); } }
        }
        /// <summary>他1形種コード</summary>
        private string _HOKA_1_KATASHU_CD;
        /// <summary>他1形種コード</summary>
        [DataMember]
        public string HOKA_1_KATASHU_CD {
            // Frame groups, also only for blocks 1 to 4, hold a type code, a minus instruction,
            // width and depth formulas and a location count. Unlike the construction groups they
            // have no height formula.
            get { return this._HOKA_1_KATASHU_CD; }
            set { if (value != this._HOKA_1_KATASHU_CD) { this._HOKA_1_KATASHU_CD = value; OnPropertyChanged("HOKA_1_KATASHU_CD"); } }
        }
        /// <summary>他1枠内マイナス指示</summary>
        private string _HOKA_1_WAKU_MINUS_SHIJI;
        /// <summary>他1枠内マイナス指示</summary>
        [DataMember]
        public string HOKA_1_WAKU_MINUS_SHIJI {
            // This is a string instruction, stored like the construction minus instruction and
            // never read by it.
            get { return this._HOKA_1_WAKU_MINUS_SHIJI; }
            set { if (value != this._HOKA_1_WAKU_MINUS_SHIJI) { this._HOKA_1_WAKU_MINUS_SHIJI = value; OnPropertyChanged("HOKA_1_WAKU_MINUS_SHIJI"); } }
        }
        /// <summary>他1枠内幅式</summary>
        private string _HOKA_1_WAKU_HABA_SHIKI;
        /// <summary>他1枠内幅式</summary>
        [DataMember]
        public string HOKA_1_WAKU_HABA_SHIKI {
            // The frame width formula is stored as raw text, with no link to the construction
            // width formula.
            get { return this._HOKA_1_WAKU_HABA_SHIKI; }
            set { if (value != this._HOKA_1_WAKU_HABA_SHIKI) { this._HOKA_1_WAKU_HABA_SHIKI = value; OnPropertyChanged("HOKA_1_WAKU_HABA_SHIKI"); } }
        }
        /// <summary>他1枠内奥行式</summary>
        private string _HOKA_1_WAKU_LEN_SHIKI;
        /// <summary>他1枠内奥行式</summary>
        [DataMember]
        public string HOKA_1_WAKU_LEN_SHIKI {
            get { return this._HOKA_1_WAKU_LEN_SHIKI; }
            set { if (value != this._HOKA_1_WAKU_LEN_SHIKI) { this._HOKA_1_WAKU_LEN_SHIKI = value; OnPropertyChanged("HOKA_1_WAKU_LEN_SHIKI"); } }
        }
        /// <summary>他1枠内箇所</summary>
        private int? _HOKA_1_WAKU_KASHO;
        /// <summary>他1枠内箇所</summary>
        [DataMember]
        public int? HOKA_1_WAKU_KASHO {
            // The frame location count is the last frame field of block 1 and is separate from
            // HOKA_1_CON_KASHO.
            get { return this._HOKA_1_WAKU_KASHO; }
            set { if (value != this._HOKA_1_WAKU_KASHO) { this._HOKA_1_WAKU_KASHO = value; OnPropertyChanged("HOKA_1_WAKU_KASHO"); } }
        }
        /// <summary>他2形種コード</summary>
        private string _HOKA_2_KATASHU_CD;
        /// <summary>他2形種コード</summary>
        [DataMember]
        public string HOKA_2_KATASHU_CD {
            // The type code of block 2 is independent of the row-level KATASHU_CD and of the codes
            // of the other blocks.
            get { return this._HOKA_2_KATASHU_CD; }
            set { if (value != this._HOKA_2_KATASHU_CD) { this._HOKA_2_KATASHU_CD = value; OnPropertyChanged("HOKA_2_KATASHU_CD"); } }
        }
        /// <summary>他2枠内マイナス指示</summary>
        private string _HOKA_2_WAKU_MINUS_SHIJI;
        /// <summary>他2枠内マイナス指示</summary>
        [DataMember]
        public string HOKA_2_WAKU_MINUS_SHIJI {
            get { return this._HOKA_2_WAKU_MINUS_SHIJI; }
            set { if (value != this._HOKA_2_WAKU_MINUS_SHIJI) { this._HOKA_2_WAKU_MINUS_SHIJI = value; OnPropertyChanged("HOKA_2_WAKU_MINUS_SHIJI"); } }
        }
        /// <summary>他2枠内幅式</summary>
        private string _HOKA_2_WAKU_HABA_SHIKI;
        /// <summary>他2枠内幅式</summary>
        [DataMember]
        public string HOKA_2_WAKU_HABA_SHIKI {
            get { return this._HOKA_2_WAKU_HABA_SHIKI; }
            set { if (value != this._HOKA_2_WAKU_HABA_SHIKI) { this._HOKA_2_WAKU_HABA_SHIKI = value; OnPropertyChanged("HOKA_2_WAKU_HABA_SHIKI"); } }
        }
        /// <summary>他2枠内奥行式</summary>
        private string _HOKA_2_WAKU_LEN_SHIKI;
        /// <summary>他2枠内奥行式</summary>
        [DataMember]
        public string HOKA_2_WAKU_LEN_SHIKI {
            get { return this._HOKA_2_WAKU_LEN_SHIKI; }
            set { if (value != this._HOKA_2_WAKU_LEN_SHIKI) { this._HOKA_2_WAKU_LEN_SHIKI = value; OnPropertyChanged("HOKA_2_WAKU_LEN_SHIKI"); } }
        }
        /// <summary>他2枠内箇所</summary>
        private int? _HOKA_2_WAKU_KASHO;
        /// <summary>他2枠内箇所</summary>
        [DataMember]
        public int? HOKA_2_WAKU_KASHO {
            get { return this._HOKA_2_WAKU_KASHO; }
            set { if (value != this._HOKA_2_WAKU_KASHO) { this._HOKA_2_WAKU_KASHO = value; OnPropertyChanged("HOKA_2_WAKU_KASHO"); } }
        }
        /// <summary>他3形種コード</summary>
        private string _HOKA_3_KATASHU_CD;
        /// <summary>他3形種コード</summary>
        [DataMember]
        public string HOKA_3_KATASHU_CD {
            get { return this._HOKA_3_KATASHU_CD; }
            set { if (value != this._HOKA_3_KATASHU_CD) { this._HOKA_3_KATASHU_CD = value; OnPropertyChanged("HOKA_3_KATASHU_CD"); } }
        }
        /// <summary>他3枠内マイナス指示</summary>
        private string _HOKA_3_WAKU_MINUS_SHIJI;
        /// <summary>他3枠内マイナス指示</summary>
        [DataMember]
        public string HOKA_3_WAKU_MINUS_SHIJI {
            get { return this._HOKA_3_WAKU_MINUS_SHIJI; }
            set { if (value != this._HOKA_3_WAKU_MINUS_SHIJI) { this._HOKA_3_WAKU_MINUS_SHIJI = value; OnPropertyChanged("HOKA_3_WAKU_MINUS_SHIJI"); } }
        }
        /// <summary>他3枠内幅式</summary>
        private string _HOKA_3_WAKU_HABA_SHIKI;
        /// <summary>他3枠内幅式</summary>
        [DataMember]
        public string HOKA_3_WAKU_HABA_SHIKI {
            get { return this._HOKA_3_WAKU_HABA_SHIKI; }
            set { if (value != this._HOKA_3_WAKU_HABA_SHIKI) { this._HOKA_3_WAKU_HABA_SHIKI = value; OnPropertyChanged("HOKA_3_WAKU_HABA_SHIKI"); } }
        }
        /// <summary>他3枠内奥行式</summary>
        private string _HOKA_3_WAKU_LEN_SHIKI;
        /// <summary>他3枠内奥行式</summary>
        [DataMember]
        public string HOKA_3_WAKU_LEN_SHIKI {
            get { return this._HOKA_3_WAKU_LEN_SHIKI; }
            set { if (value != this._HOKA_3_WAKU_LEN_SHIKI) { this._HOKA_3_WAKU_LEN_SHIKI = value; OnPropertyChanged("HOKA_3_WAKU_LEN_SHIKI"); } }
        }
        /// <summary>他3枠内箇所</summary>
        private int? _HOKA_3_WAKU_KASHO;
        /// <summary>他3枠内箇所</summary>
        [DataMember]
        public int? HOKA_3_WAKU_KASHO {
            get { return this._HOKA_3_WAKU_KASHO; }
            set { if (value != this._HOKA_3_WAKU_KASHO) { this._HOKA_3_WAKU_KASHO = value; OnPropertyChanged("HOKA_3_WAKU_KASHO"); } }
        }
        /// <summary>他4形種コード</summary>
        private string _HOKA_4_KATASHU_CD;
        /// <summary>他4形種コード</summary>
        [DataMember]
        public string HOKA_4_KATASHU_CD {
            // The frame group of block 4 closes the extra fields for blocks 1 to 4. From here on,
            // blocks carry only the eight basic fields.
            get { return this._HOKA_4_KATASHU_CD; }
            set { if (value != this._HOKA_4_KATASHU_CD) { this._HOKA_4_KATASHU_CD = value; OnPropertyChanged("HOKA_4_KATASHU_CD"); } }
        }
        /// <summary>他4枠内マイナス指示</summary>
        private string _HOKA_4_WAKU_MINUS_SHIJI;
        /// <summary>他4枠内マイナス指示</summary>
        [DataMember]
        public string HOKA_4_WAKU_MINUS_SHIJI {
            get { return this._HOKA_4_WAKU_MINUS_SHIJI; }
            set { if (value != this._HOKA_4_WAKU_MINUS_SHIJI) { this._HOKA_4_WAKU_MINUS_SHIJI = value; OnPropertyChanged("HOKA_4_WAKU_MINUS_SHIJI"); } }
        }
        /// <summary>他4枠内幅式</summary>
        private string _HOKA_4_WAKU_HABA_SHIKI;
        /// <summary>他4枠内幅式</summary>
        [DataMember]
        public string HOKA_4_WAKU_HABA_SHIKI {
            get { return this._HOKA_4_WAKU_HABA_SHIKI; }
            set { if (value != this._HOKA_4_WAKU_HABA_SHIKI) { this._HOKA_4_WAKU_HABA_SHIKI = value; OnPropertyChanged("HOKA_4_WAKU_HABA_SHIKI"); } }
        }
        /// <summary>他4枠内奥行式</summary>
        private string _HOKA_4_WAKU_LEN_SHIKI;
        /// <summary>他4枠内奥行式</summary>
        [DataMember]
        public string HOKA_4_WAKU_LEN_SHIKI {
            get { return this._HOKA_4_WAKU_LEN_SHIKI; }
            set { if (value != this._HOKA_4_WAKU_LEN_SHIKI) { this._HOKA_4_WAKU_LEN_SHIKI = value; OnPropertyChanged("HOKA_4_WAKU_LEN_SHIKI"); } }
        }
        /// <summary>他4枠内箇所</summary>
        private int? _HOKA_4_WAKU_KASHO;
        /// <summary>他4枠内箇所</summary>
        [DataMember]
        public int? HOKA_4_WAKU_KASHO {
            get { return this._HOKA_4_WAKU_KASHO; }
            set { if (value != this._HOKA_4_WAKU_KASHO) { this._HOKA_4_WAKU_KASHO = value; OnPropertyChanged("HOKA_4_WAKU_KASHO"); } }
        }
        /// <summary>他5名称</summary>
        private string _HOKA_5_NM;
        /// <summary>他5名称</summary>
        [DataMember]
        public string HOKA_5_NM {
            // Block 5 starts the run of blocks that lack construction and frame groups. Code that
            // walks blocks 1 to 16 by name must not expect HOKA_5_CON_ or HOKA_5_WAKU_ properties.
            get { return this._HOKA_5_NM; }
            set { if (value != this._HOKA_5_NM) { this._HOKA_5_NM = value; OnPropertyChanged("HOKA_5_NM"); } }
        }
        /// <summary>他5材料</summary>
        private string _HOKA_5_ZAI_CD;
        /// <summary>他5材料</summary>
        [DataMember]
        public string HOKA_5_ZAI_CD {
            // The material of block 5 is independent of every other block, as in the first four.
            get { return this._HOKA_5_ZAI_CD; }
            set { if (value != this._HOKA_5_ZAI_CD) { this._HOKA_5_ZAI_CD = value; OnPropertyChanged("HOKA_5_ZAI_CD"); } }
        }
        /// <summary>他5倍径</summary>
        private int? _HOKA_5_KEI;
        /// <summary>他5倍径</summary>
        [DataMember]
        public int? HOKA_5_KEI {
            get { return this._HOKA_5_KEI; }
            set { if (value != this._HOKA_5_KEI) { this._HOKA_5_KEI = value; OnPropertyChanged("HOKA_5_KEI"); } }
        }
        /// <summary>他5長さ式</summary>
        private string _HOKA_5_LEN_SHIKI;
        /// <summary>他5長さ式</summary>
        [DataMember]
        public string HOKA_5_LEN_SHIKI {
            get { return this._HOKA_5_LEN_SHIKI; }
            set { if (value != this._HOKA_5_LEN_SHIKI) { this._HOKA_5_LEN_SHIKI = value; OnPropertyChanged("HOKA_5_LEN_SHIKI"); } }
        }
        /// <summary>他5定長式</summary>
        private string _HOKA_5_TEI_LEN_SHIKI;
        /// <summary>他5定長式</summary>
        [DataMember]
        public string HOKA_5_TEI_LEN_SHIKI {
            get { return this._HOKA_5_TEI_LEN_SHIKI; }
            set { if (value != this._HOKA_5_TEI_LEN_SHIKI) { this._HOKA_5_TEI_LEN_SHIKI = value; OnPropertyChanged("HOKA_5_TEI_LEN_SHIKI"); } }
        }
        /// <summary>他5端数含TGT長式</summary>
        private string _HOKA_5_TGT_LEN_SHIKI;
        /// <summary>他5端数含TGT長式</summary>
        [DataMember]
        public string HOKA_5_TGT_LEN_SHIKI {
            get { return this._HOKA_5_TGT_LEN_SHIKI; }
            set { if (value != this._HOKA_5_TGT_LEN_SHIKI) { this._HOKA_5_TGT_LEN_SHIKI = value; OnPropertyChanged("HOKA_5_TGT_LEN_SHIKI"); } }
        }
        /// <summary>他5配置本数</summary>
        private int? _HOKA_5_HON;
        /// <summary>他5配置本数</summary>
        [DataMember]
        public int? HOKA_5_HON {
            get { return this._HOKA_5_HON; }
            set { if (value != this._HOKA_5_HON) { this._HOKA_5_HON = value; OnPropertyChanged("HOKA_5_HON"); } }
        }
        /// <summary>他5ピッチ式</summary>
        private string _HOKA_5_PITCH_LEN_SHIKI;
        /// <summary>他5ピッチ式</summary>
        [DataMember]
        public string HOKA_5_PITCH_LEN_SHIKI {
            // The pitch formula of block 5 is only stored; HOKA_5_PITCH is not derived from it.
            get { return this._HOKA_5_PITCH_LEN_SHIKI; }
            set { if (value != this._HOKA_5_PITCH_LEN_SHIKI) { this._HOKA_5_PITCH_LEN_SHIKI = value; OnPropertyChanged("HOKA_5_PITCH_LEN_SHIKI"); } }
        }
        /// <summary>他5ピッチ</summary>
        private int? _HOKA_5_PITCH;
        /// <summary>他5ピッチ</summary>
        [DataMember]
        public int? HOKA_5_PITCH {
            // The pitch of block 5 ends that block; later blocks repeat the pattern unchanged.
            get { return this._HOKA_5_PITCH; }
            set { if (value != this._HOKA_5_PITCH) { this._HOKA_5_PITCH = value; OnPropertyChanged("HOKA_5_PITCH"); } }
        }
        /// <summary>他6名称</summary>
        private string _HOKA_6_NM;
        /// <summary>他6名称</summary>
        [DataMember]
        public string HOKA_6_NM {
            // Block 6 has the same eight fields with its own notifications.
            get { return this._HOKA_6_NM; }
            set { if (value != this._HOKA_6_NM) { this._HOKA_6_NM = value; OnPropertyChanged("HOKA_6_NM"); } }
        }
        /// <summary>他6材料</summary>
        private string _HOKA_6_ZAI_CD;
        /// <summary>他6材料</summary>
        [DataMember]
        public string HOKA_6_ZAI_CD {
            get { return this._HOKA_6_ZAI_CD; }
            set { if (value != this._HOKA_6_ZAI_CD) { this._HOKA_6_ZAI_CD = value; OnPropertyChanged("HOKA_6_ZAI_CD"); } }
        }
        /// <summary>他6倍径</summary>
        private int? _HOKA_6_KEI;
        /// <summary>他6倍径</summary>
        [DataMember]
        public int? HOKA_6_KEI {
            get { return this._HOKA_6_KEI; }
            set { if (value != this._HOKA_6_KEI) { this._HOKA_6_KEI = value; OnPropertyChanged("HOKA_6_KEI"); } }
        }
        /// <summary>他6長さ式</summary>
        private string _HOKA_6_LEN_SHIKI;
        /// <summary>他6長さ式</summary>
        [DataMember]
        public string HOKA_6_LEN_SHIKI {
            get { return this._HOKA_6_LEN_SHIKI; }
            set { if (value != this._HOKA_6_LEN_SHIKI) { this._HOKA_6_LEN_SHIKI = value; OnPropertyChanged("HOKA_6_LEN_SHIKI"); } }
        }
        /// <summary>他6定長式</summary>
        private string _HOKA_6_TEI_LEN_SHIKI;
        /// <summary>他6定長式</summary>
        [DataMember]
        public string HOKA_6_TEI_LEN_SHIKI {
            get { return this._HOKA_6_TEI_LEN_SHIKI; }
            set { if (value != this._HOKA_6_TEI_LEN_SHIKI) { this._HOKA_6_TEI_LEN_SHIKI = value; OnPropertyChanged("HOKA_6_TEI_LEN_SHIKI"); } }
        }
        /// <summary>他6端数含TGT長式</summary>
        private string _HOKA_6_TGT_LEN_SHIKI;
        /// <summary>他6端数含TGT長式</summary>
        [DataMember]
        public string HOKA_6_TGT_LEN_SHIKI {
            get { return this._HOKA_6_TGT_LEN_SHIKI; }
            set { if (value != this._HOKA_6_TGT_LEN_SHIKI) { this._HOKA_6_TGT_LEN_SHIKI = value; OnPropertyChanged("HOKA_6_TGT_LEN_SHIKI"); } }
        }
        /// <summary>他6配置本数</summary>
        private int? _HOKA_6_HON;
        /// <summary>他6配置本数</summary>
        [DataMember]
        public int? HOKA_6_HON {
            get { return this._HOKA_6_HON; }
            set { if (value != this._HOKA_6_HON) { this._HOKA_6_HON = value; OnPropertyChanged("HOKA_6_HON"); } }
        }
        /// <summary>他6ピッチ式</summary>
        private string _HOKA_6_PITCH_LEN_SHIKI;
        /// <summary>他6ピッチ式</summary>
        [DataMember]
        public string HOKA_6_PITCH_LEN_SHIKI {
            get { return this._HOKA_6_PITCH_LEN_SHIKI; }
            set { if (value != this._HOKA_6_PITCH_LEN_SHIKI) { this._HOKA_6_PITCH_LEN_SHIKI = value; OnPropertyChanged("HOKA_6_PITCH_LEN_SHIKI"); } }
        }
        /// <summary>他6ピッチ</summary>
        private int? _HOKA_6_PITCH;
        /// <summary>他6ピッチ</summary>
        [DataMember]
        public int? HOKA_6_PITCH {
            get { return this._HOKA_6_PITCH; }
            set { if (value != this._HOKA_6_PITCH) { this._HOKA_6_PITCH = value; OnPropertyChanged("HOKA_6_PITCH"); } }
        }
        /// <summary>他7名称</summary>
        private string _HOKA_7_NM;
        /// <summary>他7名称</summary>
        [DataMember]
        public string HOKA_7_NM {
            // Block 7 is another plain block with no extra groups.
            get { return this._HOKA_7_NM; }
            set { if (value != this._HOKA_7_NM) { this._HOKA_7_NM = value; OnPropertyChanged("HOKA_7_NM"); } }
        }
        /// <summary>他7材料</summary>
        private string _HOKA_7_ZAI_CD;
        /// <summary>他7材料</summary>
        [DataMember]
        public string HOKA_7_ZAI_CD {
            get { return this._HOKA_7_ZAI_CD; }
            set { if (value != this._HOKA_7_ZAI_CD) { this._HOKA_7_ZAI_CD = value; OnPropertyChanged("HOKA_7_ZAI_CD"); } }
        }
        /// <summary>他7倍径</summary>
        private int? _HOKA_7_KEI;
        /// <summary>他7倍径</summary>
        [DataMember]
        public int? HOKA_7_KEI {
            get { return this._HOKA_7_KEI; }
            set { if (value != this._HOKA_7_KEI) { this._HOKA_7_KEI = value; OnPropertyChanged("HOKA_7_KEI"); } }
        }
        /// <summary>他7長さ式</summary>
        private string _HOKA_7_LEN_SHIKI;
        /// <summary>他7長さ式</summary>
        [DataMember]
        public string HOKA_7_LEN_SHIKI {
            get { return this._HOKA_7_LEN_SHIKI; }
            set { if (value != this._HOKA_7_LEN_SHIKI) { this._HOKA_7_LEN_SHIKI = value; OnPropertyChanged("HOKA_7_LEN_SHIKI"); } }
        }
        /// <summary>他7定長式</summary>
        private string _HOKA_7_TEI_LEN_SHIKI;
        /// <summary>他7定長式</summary>
        [DataMember]
        public string HOKA_7_TEI_LEN_SHIKI {
            get { return this._HOKA_7_TEI_LEN_SHIKI; }
            set { if (value != this._HOKA_7_TEI_LEN_SHIKI) { this._HOKA_7_TEI_LEN_SHIKI = value; OnPropertyChanged("HOKA_7_TEI_LEN_SHIKI"); } }
        }
        /// <summary>他7端数含TGT長式</summary>
        private string _HOKA_7_TGT_LEN_SHIKI;
        /// <summary>他7端数含TGT長式</summary>
        [DataMember]
        public string HOKA_7_TGT_LEN_SHIKI {
            get { return this._HOKA_7_TGT_LEN_SHIKI; }
            set { if (value != this._HOKA_7_TGT_LEN_SHIKI) { this._HOKA_7_TGT_LEN_SHIKI = value; OnPropertyChanged("HOKA_7_TGT_LEN_SHIKI"); } }
        }
        /// <summary>他7配置本数</summary>
        private int? _HOKA_7_HON;
        /// <summary>他7配置本数</summary>
        [DataMember]
        public int? HOKA_7_HON {
            get { return this._HOKA_7_HON; }
            set { if (value != this._HOKA_7_HON) { this._HOKA_7_HON = value; OnPropertyChanged("HOKA_7_HON"); } }
        }
        /// <summary>他7ピッチ式</summary>
        private string _HOKA_7_PITCH_LEN_SHIKI;
        /// <summary>他7ピッチ式</summary>
        [DataMember]
        public string HOKA_7_PITCH_LEN_SHIKI {
            get { return this._HOKA_7_PITCH_LEN_SHIKI; }
            set { if (value != this._HOKA_7_PITCH_LEN_SHIKI) { this._HOKA_7_PITCH_LEN_SHIKI = value; OnPropertyChanged("HOKA_7_PITCH_LEN_SHIKI"); } }
        }
        /// <summary>他7ピッチ</summary>
        private int? _HOKA_7_PITCH;
        /// <summary>他7ピッチ</summary>
        [DataMember]
        public int? HOKA_7_PITCH {
            get { return this._HOKA_7_PITCH; }
            set { if (value != this._HOKA_7_PITCH) { this._HOKA_7_PITCH = value; OnPropertyChanged("HOKA_7_PITCH"); } }
        }
        /// <summary>他8名称</summary>
        private string _HOKA_8_NM;
        /// <summary>他8名称</summary>
        [DataMember]
        public string HOKA_8_NM {
            // Block 8 follows the same shape; its formulas are stored without evaluation.
            get { return this._HOKA_8_NM; }
            set { if (value != this._HOKA_8_NM) { this._HOKA_8_NM = value; OnPropertyChanged("HOKA_8_NM"); } }
        }
        /// <summary>他8材料</summary>
        private string _HOKA_8_ZAI_CD;
        /// <summary>他8材料</summary>
        [DataMember]
        public string HOKA_8_ZAI_CD {
            get { return this._HOKA_8_ZAI_CD; }
            set { if (value != this._HOKA_8_ZAI_CD) { this._HOKA_8_ZAI_CD = value; OnPropertyChanged("HOKA_8_ZAI_CD"); } }
        }
        /// <summary>他8倍径</summary>
        private int? _HOKA_8_KEI;
        /// <summary>他8倍径</summary>
        [DataMember]
        public int? HOKA_8_KEI {
            get { return this._HOKA_8_KEI; }
            set { if (value != this._HOKA_8_KEI) { this._HOKA_8_KEI = value; OnPropertyChanged("HOKA_8_KEI"); } }
        }
        /// <summary>他8長さ式</summary>
        private string _HOKA_8_LEN_SHIKI;
        /// <summary>他8長さ式</summary>
        [DataMember]
        public string HOKA_8_LEN_SHIKI {
            get { return this._HOKA_8_LEN_SHIKI; }
            set { if (value != this._HOKA_8_LEN_SHIKI) { this._HOKA_8_LEN_SHIKI = value; OnPropertyChanged("HOKA_8_LEN_SHIKI"); } }
        }
        /// <summary>他8定長式</summary>
        private string _HOKA_8_TEI_LEN_SHIKI;
        /// <summary>他8定長式</summary>
        [DataMember]
        public string HOKA_8_TEI_LEN_SHIKI {
            get { return this._HOKA_8_TEI_LEN_SHIKI; }
            set { if (value != this._HOKA_8_TEI_LEN_SHIKI) { this._HOKA_8_TEI_LEN_SHIKI = value; OnPropertyChanged("HOKA_8_TEI_LEN_SHIKI"); } }
        }
        /// <summary>他8端数含TGT長式</summary>
        private string _HOKA_8_TGT_LEN_SHIKI;
        /// <summary>他8端数含TGT長式</summary>
        [DataMember]
        public string HOKA_8_TGT_LEN_SHIKI {
            get { return this._HOKA_8_TGT_LEN_SHIKI; }
            set { if (value != this._HOKA_8_TGT_LEN_SHIKI) { this._HOKA_8_TGT_LEN_SHIKI = value; OnPropertyChanged("HOKA_8_TGT_LEN_SHIKI"); } }
        }
        /// <summary>他8配置本数</summary>
        private int? _HOKA_8_HON;
        /// <summary>他8配置本数</summary>
        [DataMember]
        public int? HOKA_8_HON {
            get { return this._HOKA_8_HON; }
            set { if (value != this._HOKA_8_HON) { this._HOKA_8_HON = value; OnPropertyChanged("HOKA_8_HON"); } }
        }
        /// <summary>他8ピッチ式</summary>
        private string _HOKA_8_PITCH_LEN_SHIKI;
        /// <summary>他8ピッチ式</summary>
        [DataMember]
        public string HOKA_8_PITCH_LEN_SHIKI {
            get { return this._HOKA_8_PITCH_LEN_SHIKI; }
            set { if (value != this._HOKA_8_PITCH_LEN_SHIKI) { this._HOKA_8_PITCH_LEN_SHIKI = value; OnPropertyChanged("HOKA_8_PITCH_LEN_SHIKI"); } }
        }
        /// <summary>他8ピッチ</summary>
        private int? _HOKA_8_PITCH;
        /// <summary>他8ピッチ</summary>
        [DataMember]
        public int? HOKA_8_PITCH {
            get { return this._HOKA_8_PITCH; }
            set { if (value != this._HOKA_8_PITCH) { this._HOKA_8_PITCH = value; OnPropertyChanged("HOKA_8_PITCH"); } }
        }
        /// <summary>他9名称</summary>
        private string _HOKA_9_NM;
        /// <summary>他9名称</summary>
        [DataMember]
        public string HOKA_9_NM {
            // Block 9 repeats the pattern. A half-filled block, such as a name with no material,
            // is stored as it is.
            get { return this._HOKA_9_NM; }
            set { if (value != this._HOKA_9_NM) { this._HOKA_9_NM = value; OnPropertyChanged("HOKA_9_NM"); } }
        }
        /// <summary>他9材料</summary>
        private string _HOKA_9_ZAI_CD;
        /// <summary>他9材料</summary>
        [DataMember]
        public string HOKA_9_ZAI_CD {
            get { return this._HOKA_9_ZAI_CD; }
            set { if (value != this._HOKA_9_ZAI_CD) { this._HOKA_9_ZAI_CD = value; OnPropertyChanged("HOKA_9_ZAI_CD"); } }
        }
        /// <summary>他9倍径</summary>
        private int? _HOKA_9_KEI;
        /// <summary>他9倍径</summary>
        [DataMember]
        public int? HOKA_9_KEI {
            get { return this._HOKA_9_KEI; }
            set { if (value != this._HOKA_9_KEI) { this._HOKA_9_KEI = value; OnPropertyChanged("HOKA_9_KEI"); } }
        }
        /// <summary>他9長さ式</summary>
        private string _HOKA_9_LEN_SHIKI;
        /// <summary>他9長さ式</summary>
        [DataMember]
        public string HOKA_9_LEN_SHIKI {
            get { return this._HOKA_9_LEN_SHIKI; }
            set { if (value != this._HOKA_9_LEN_SHIKI) { this._HOKA_9_LEN_SHIKI = value; OnPropertyChanged("HOKA_9_LEN_SHIKI"); } }
        }
        /// <summary>他9定長式</summary>
        private string _HOKA_9_TEI_LEN_SHIKI;
        /// <summary>他9定長式</summary>
        [DataMember]
        public string HOKA_9_TEI_LEN_SHIKI {
            get { return this._HOKA_9_TEI_LEN_SHIKI; }
            set { if (value != this._HOKA_9_TEI_LEN_SHIKI) { this._HOKA_9_TEI_LEN_SHIKI = value; OnPropertyChanged("HOKA_9_TEI_LEN_SHIKI"); } }
        }
        /// <summary>他9端数含TGT長式</summary>
        private string _HOKA_9_TGT_LEN_SHIKI;
        /// <summary>他9端数含TGT長式</summary>
        [DataMember]
        public string HOKA_9_TGT_LEN_SHIKI {
            get { return this._HOKA_9_TGT_LEN_SHIKI; }
            set { if (value != this._HOKA_9_TGT_LEN_SHIKI) { this._HOKA_9_TGT_LEN_SHIKI = value; OnPropertyChanged("HOKA_9_TGT_LEN_SHIKI"); } }
        }
        /// <summary>他9配置本数</summary>
        private int? _HOKA_9_HON;
        /// <summary>他9配置本数</summary>
        [DataMember]
        public int? HOKA_9_HON {
            get { return this._HOKA_9_HON; }
            set { if (value != this._HOKA_9_HON) { this._HOKA_9_HON = value; OnPropertyChanged("HOKA_9_HON"); } }
        }
        /// <summary>他9ピッチ式</summary>
        private string _HOKA_9_PITCH_LEN_SHIKI;
        /// <summary>他9ピッチ式</summary>
        [DataMember]
        public string HOKA_9_PITCH_LEN_SHIKI {
            get { return this._HOKA_9_PITCH_LEN_SHIKI; }
            set { if (value != this._HOKA_9_PITCH_LEN_SHIKI) { this._HOKA_9_PITCH_LEN_SHIKI = value; OnPropertyChanged("HOKA_9_PITCH_LEN_SHIKI"); } }
        }
        /// <summary>他9ピッチ</summary>
        private int? _HOKA_9_PITCH;
        /// <summary>他9ピッチ</summary>
        [DataMember]
        public int? HOKA_9_PITCH {
            get { return this._HOKA_9_PITCH; }
            set { if (value != this._HOKA_9_PITCH) { this._HOKA_9_PITCH = value; OnPropertyChanged("HOKA_9_PITCH"); } }
        }
        /// <summary>他10名称</summary>
        private string _HOKA_10_NM;
        /// <summary>他10名称</summary>
        [DataMember]
        public string HOKA_10_NM {
            // Block 10 is where the number in the name becomes two digits, as in HOKA_10_NM. Code
            // that builds names from numbers has to format the number without padding to match.
            get { return this._HOKA_10_NM; }
            set { if (value != this._HOKA_10_NM) { this._HOKA_10_NM = value; OnPropertyChanged("HOKA_10_NM"); } }
        }
        /// <summary>他10材料</summary>
        private string _HOKA_10_ZAI_CD;
        /// <summary>他10材料</summary>
        [DataMember]
        public string HOKA_10_ZAI_CD {
            get { return this._HOKA_10_ZAI_CD; }
            set { if (value != this._HOKA_10_ZAI_CD) { this._HOKA_10_ZAI_CD = value; OnPropertyChanged("HOKA_10_ZAI_CD"); } }
        }
        /// <summary>他10倍径</summary>
        private int? _HOKA_10_KEI;
        /// <summary>他10倍径</summary>
        [DataMember]
        public int? HOKA_10_KEI {
            get { return this._HOKA_10_KEI; }
            set { if (value != this._HOKA_10_KEI) { this._HOKA_10_KEI = value; OnPropertyChanged("HOKA_10_KEI"); } }
        }
        /// <summary>他10長さ式</summary>
        private string _HOKA_10_LEN_SHIKI;
        /// <summary>他10長さ式</summary>
        [DataMember]
        public string HOKA_10_LEN_SHIKI {
            get { return this._HOKA_10_LEN_SHIKI; }
            set { if (value != this._HOKA_10_LEN_SHIKI) { this._HOKA_10_LEN_SHIKI = value; OnPropertyChanged("HOKA_10_LEN_SHIKI"); } }
        }
        /// <summary>他10定長式</summary>
        private string _HOKA_10_TEI_LEN_SHIKI;
        /// <summary>他10定長式</summary>
        [DataMember]
        public string HOKA_10_TEI_LEN_SHIKI {
            get { return this._HOKA_10_TEI_LEN_SHIKI; }
            set { if (value != this._HOKA_10_TEI_LEN_SHIKI) { this._HOKA_10_TEI_LEN_SHIKI = value; OnPropertyChanged("HOKA_10_TEI_LEN_SHIKI"); } }
        }
        /// <summary>他10端数含TGT長式</summary>
        private string _HOKA_10_TGT_LEN_SHIKI;
        /// <summary>他10端数含TGT長式</summary>
        [DataMember]
        public string HOKA_10_TGT_LEN_SHIKI {
            get { return this._HOKA_10_TGT_LEN_SHIKI; }
            set { if (value != this._HOKA_10_TGT_LEN_SHIKI) { this._HOKA_10_TGT_LEN_SHIKI = value; OnPropertyChanged("HOKA_10_TGT_LEN_SHIKI"); } }
        }
        /// <summary>他10配置本数</summary>
        private int? _HOKA_10_HON;
        /// <summary>他10配置本数</summary>
        [DataMember]
        public int? HOKA_10_HON {
            get { return this._HOKA_10_HON; }
            set { if (value != this._HOKA_10_HON) { this._HOKA_10_HON = value; OnPropertyChanged("HOKA_10_HON"); } }
        }
        /// <summary>他10ピッチ式</summary>
        private string _HOKA_10_PITCH_LEN_SHIKI;
        /// <summary>他10ピッチ式</summary>
        [DataMember]
        public string HOKA_10_PITCH_LEN_SHIKI {
            get { return this._HOKA_10_PITCH_LEN_SHIKI; }
            set { if (value != this._HOKA_10_PITCH_LEN_SHIKI) { this._HOKA_10_PITCH_LEN_SHIKI = value; OnPropertyChanged("HOKA_10_PITCH_LEN_SHIKI"); } }
        }
        /// <summary>他10ピッチ</summary>
        private int? _HOKA_10_PITCH;
        /// <summary>他10ピッチ</summary>
        [DataMember]
        public int? HOKA_10_PITCH {
            get { return this._HOKA_10_PITCH; }
            set { if (value != this._HOKA_10_PITCH) { this._HOKA_10_PITCH = value; OnPropertyChanged("HOKA_10_PITCH"); } }
        }
        /// <summary>他11名称</summary>
        private string _HOKA_11_NM;
        /// <summary>他11名称</summary>
        [DataMember]
        public string HOKA_11_NM {
            // Block 11 keeps the same eight fields and the same setter rules.
            get { return this._HOKA_11_NM; }
            set { if (value != this._HOKA_11_NM) { this._HOKA_11_NM = value; OnPropertyChanged("HOKA_11_NM"); } }
        }
        /// <summary>他11材料</summary>
        private string _HOKA_11_ZAI_CD;
        /// <summary>他11材料</summary>
        [DataMember]
        public string HOKA_11_ZAI_CD {
            get { return this._HOKA_11_ZAI_CD; }
            set { if (value != this._HOKA_11_ZAI_CD) { this._HOKA_11_ZAI_CD = value; OnPropertyChanged("HOKA_11_ZAI_CD"); } }
        }
        /// <summary>他11倍径</summary>
        private int? _HOKA_11_KEI;
        /// <summary>他11倍径</summary>
        [DataMember]
        public int? HOKA_11_KEI {
            get { return this._HOKA_11_KEI; }
            set { if (value != this._HOKA_11_KEI) { this._HOKA_11_KEI = value; OnPropertyChanged("HOKA_11_KEI"); } }
        }
        /// <summary>他11長さ式</summary>
        private string _HOKA_11_LEN_SHIKI;
        /// <summary>他11長さ式</summary>
        [DataMember]
        public string HOKA_11_LEN_SHIKI {
            get { return this._HOKA_11_LEN_SHIKI; }
            set { if (value != this._HOKA_11_LEN_SHIKI) { this._HOKA_11_LEN_SHIKI = value; OnPropertyChanged("HOKA_11_LEN_SHIKI"); } }
        }
        /// <summary>他11定長式</summary>
        private string _HOKA_11_TEI_LEN_SHIKI;
        /// <summary>他11定長式</summary>
        [DataMember]
        public string HOKA_11_TEI_LEN_SHIKI {
            get { return this._HOKA_11_TEI_LEN_SHIKI; }
            set { if (value != this._HOKA_11_TEI_LEN_SHIKI) { this._HOKA_11_TEI_LEN_SHIKI = value; OnPropertyChanged("HOKA_11_TEI_LEN_SHIKI"); } }
        }
        /// <summary>他11端数含TGT長式</summary>
        private string _HOKA_11_TGT_LEN_SHIKI;
        /// <summary>他11端数含TGT長式</summary>
        [DataMember]
        public string HOKA_11_TGT_LEN_SHIKI {
            get { return this._HOKA_11_TGT_LEN_SHIKI; }
            set { if (value != this._HOKA_11_TGT_LEN_SHIKI) { this._HOKA_11_TGT_LEN_SHIKI = value; OnPropertyChanged("HOKA_11_TGT_LEN_SHIKI"); } }
        }
        /// <summary>他11配置本数</summary>
        private int? _HOKA_11_HON;
        /// <summary>他11配置本数</summary>
        [DataMember]
        public int? HOKA_11_HON {
            get { return this._HOKA_11_HON; }
            set { if (value != this._HOKA_11_HON) { this._HOKA_11_HON = value; OnPropertyChanged("HOKA_11_HON"); } }
        }
        /// <summary>他11ピッチ式</summary>
        private string _HOKA_11_PITCH_LEN_SHIKI;
        /// <summary>他11ピッチ式</summary>
        [DataMember]
        public string HOKA_11_PITCH_LEN_SHIKI {
            get { return this._HOKA_11_PITCH_LEN_SHIKI; }
            set { if (value != this._HOKA_11_PITCH_LEN_SHIKI) { this._HOKA_11_PITCH_LEN_SHIKI = value; OnPropertyChanged("HOKA_11_PITCH_LEN_SHIKI"); } }
        }
        /// <summary>他11ピッチ</summary>
        private int? _HOKA_11_PITCH;
        /// <summary>他11ピッチ</summary>
        [DataMember]
        public int? HOKA_11_PITCH {
            get { return this._HOKA_11_PITCH; }
            set { if (value != this._HOKA_11_PITCH) { this._HOKA_11_PITCH = value; OnPropertyChanged("HOKA_11_PITCH"); } }
        }
        /// <summary>他12名称</summary>
        private string _HOKA_12_NM;
        /// <summary>他12名称</summary>
        [DataMember]
        public string HOKA_12_NM {
            // Block 12 is another independent block; nothing orders or compacts the blocks when
            // one in the middle is cleared.
            get { return this._HOKA_12_NM; }
            set { if (value != this._HOKA_12_NM) { this._HOKA_12_NM = value; OnPropertyChanged("HOKA_12_NM"); } }
        }
        /// <summary>他12材料</summary>
        private string _HOKA_12_ZAI_CD;
        /// <summary>他12材料</summary>
        [DataMember]
        public string HOKA_12_ZAI_CD {
            get { return this._HOKA_12_ZAI_CD; }
            set { if (value != this._HOKA_12_ZAI_CD) { this._HOKA_12_ZAI_CD = value; OnPropertyChanged("HOKA_12_ZAI_CD"); } }
        }
        /// <summary>他12倍径</summary>
        private int? _HOKA_12_KEI;
        /// <summary>他12倍径</summary>
        [DataMember]
        public int? HOKA_12_KEI {
            get { return this._HOKA_12_KEI; }
            set { if (value != this._HOKA_12_KEI) { this._HOKA_12_KEI = value; OnPropertyChanged("HOKA_12_KEI"); } }
        }
        /// <summary>他12長さ式</summary>
        private string _HOKA_12_LEN_SHIKI;
        /// <summary>他12長さ式</summary>
        [DataMember]
        public string HOKA_12_LEN_SHIKI {
            get { return this._HOKA_12_LEN_SHIKI; }
            set { if (value != this._HOKA_12_LEN_SHIKI) { this._HOKA_12_LEN_SHIKI = value; OnPropertyChanged("HOKA_12_LEN_SHIKI"); } }
        }
        /// <summary>他12定長式</summary>
        private string _HOKA_12_TEI_LEN_SHIKI;
        /// <summary>他12定長式</summary>
        [DataMember]
        public string HOKA_12_TEI_LEN_SHIKI {
            get { return this._HOKA_12_TEI_LEN_SHIKI; }
            set { if (value != this._HOKA_12_TEI_LEN_SHIKI) { this._HOKA_12_TEI_LEN_SHIKI = value; OnPropertyChanged("HOKA_12_TEI_LEN_SHIKI"); } }
        }
        /// <summary>他12端数含TGT長式</summary>
        private string _HOKA_12_TGT_LEN_SHIKI;
        /// <summary>他12端数含TGT長式</summary>
        [DataMember]
        public string HOKA_12_TGT_LEN_SHIKI {
            get { return this._HOKA_12_TGT_LEN_SHIKI; }
            set { if (value != this._HOKA_12_TGT_LEN_SHIKI) { this._HOKA_12_TGT_LEN_SHIKI = value; OnPropertyChanged("HOKA_12_TGT_LEN_SHIKI"); } }
        }
        /// <summary>他12配置本数</summary>
        private int? _HOKA_12_HON;
        /// <summary>他12配置本数</summary>
        [DataMember]
        public int? HOKA_12_HON {
            get { return this._HOKA_12_HON; }
            set { if (value != this._HOKA_12_HON) { this._HOKA_12_HON = value; OnPropertyChanged("HOKA_12_HON"); } }
        }
        /// <summary>他12ピッチ式</summary>
        private string _HOKA_12_PITCH_LEN_SHIKI;
        /// <summary>他12ピッチ式</summary>
        [DataMember]
        public string HOKA_12_PITCH_LEN_SHIKI {
            get { return this._HOKA_12_PITCH_LEN_SHIKI; }
            set { if (value != this._HOKA_12_PITCH_LEN_SHIKI) { this._HOKA_12_PITCH_LEN_SHIKI = value; OnPropertyChanged("HOKA_12_PITCH_LEN_SHIKI"); } }
        }
        /// <summary>他12ピッチ</summary>
        private int? _HOKA_12_PITCH;
        /// <summary>他12ピッチ</summary>
        [DataMember]
        public int? HOKA_12_PITCH {
            get { return this._HOKA_12_PITCH; }
            set { if (value != this._HOKA_12_PITCH) { this._HOKA_12_PITCH = value; OnPropertyChanged("HOKA_12_PITCH"); } }
        }
        /// <summary>他13名称</summary>
        private string _HOKA_13_NM;
        /// <summary>他13名称</summary>
        [DataMember]
        public string HOKA_13_NM {
            // Block 13 follows the same pattern with its own backing fields.
            get { return this._HOKA_13_NM; }
            set { if (value != this._HOKA_13_NM) { this._HOKA_13_NM = value; OnPropertyChanged("HOKA_13_NM"); } }
        }
        /// <summary>他13材料</summary>
        private string _HOKA_13_ZAI_CD;
        /// <summary>他13材料</summary>
        [DataMember]
        public string HOKA_13_ZAI_CD {
            get { return this._HOKA_13_ZAI_CD; }
            set { if (value != this._HOKA_13_ZAI_CD) { this._HOKA_13_ZAI_CD = value; OnPropertyChanged("HOKA_13_ZAI_CD"); } }
        }
        /// <summary>他13倍径</summary>
        private int? _HOKA_13_KEI;
        /// <summary>他13倍径</summary>
        [DataMember]
        public int? HOKA_13_KEI {
            get { return this._HOKA_13_KEI; }
            set { if (value != this._HOKA_13_KEI) { this._HOKA_13_KEI = value; OnPropertyChanged("HOKA_13_KEI"); } }
        }
        /// <summary>他13長さ式</summary>
        private string _HOKA_13_LEN_SHIKI;
        /// <summary>他13長さ式</summary>
        [DataMember]
        public string HOKA_13_LEN_SHIKI {
            get { return this._HOKA_13_LEN_SHIKI; }
            set { if (value != this._HOKA_13_LEN_SHIKI) { this._HOKA_13_LEN_SHIKI = value; OnPropertyChanged("HOKA_13_LEN_SHIKI"); } }
        }
        /// <summary>他13定長式</summary>
        private string _HOKA_13_TEI_LEN_SHIKI;
        /// <summary>他13定長式</summary>
        [DataMember]
        public string HOKA_13_TEI_LEN_SHIKI {
            get { return this._HOKA_13_TEI_LEN_SHIKI; }
            set { if (value != this._HOKA_13_TEI_LEN_SHIKI) { this._HOKA_13_TEI_LEN_SHIKI = value; OnPropertyChanged("HOKA_13_TEI_LEN_SHIKI"); } }
        }
        /// <summary>他13端数含TGT長式</summary>
        private string _HOKA_13_TGT_LEN_SHIKI;
        /// <summary>他13端数含TGT長式</summary>
        [DataMember]
        public string HOKA_13_TGT_LEN_SHIKI {
            get { return this._HOKA_13_TGT_LEN_SHIKI; }
            set { if (value != this._HOKA_13_TGT_LEN_SHIKI) { this._HOKA_13_TGT_LEN_SHIKI = value; OnPropertyChanged("HOKA_13_TGT_LEN_SHIKI"); } }
        }
        /// <summary>他13配置本数</summary>
        private int? _HOKA_13_HON;
        /// <summary>他13配置本数</summary>
        [DataMember]
        public int? HOKA_13_HON {
            get { return this._HOKA_13_HON; }
            set { if (value != this._HOKA_13_HON) { this._HOKA_13_HON = value; OnPropertyChanged("HOKA_13_HON"); } }
        }
        /// <summary>他13ピッチ式</summary>
        private string _HOKA_13_PITCH_LEN_SHIKI;
        /// <summary>他13ピッチ式</summary>
        [DataMember]
        public string HOKA_13_PITCH_LEN_SHIKI {
            get { return this._HOKA_13_PITCH_LEN_SHIKI; }
            set { if (value != this._HOKA_13_PITCH_LEN_SHIKI) { this._HOKA_13_PITCH_LEN_SHIKI = value; OnPropertyChanged("HOKA_13_PITCH_LEN_SHIKI"); } }
        }
        /// <summary>他13ピッチ</summary>
        private int? _HOKA_13_PITCH;
        /// <summary>他13ピッチ</summary>
        [DataMember]
        public int? HOKA_13_PITCH {
            get { return this._HOKA_13_PITCH; }
            set { if (value != this._HOKA_13_PITCH) { this._HOKA_13_PITCH = value; OnPropertyChanged("HOKA_13_PITCH"); } }
        }
        /// <summary>他14名称</summary>
        private string _HOKA_14_NM;
        /// <summary>他14名称</summary>
        [DataMember]
        public string HOKA_14_NM {
            // Block 14 is stored and announced just like the earlier blocks.
            get { return this._HOKA_14_NM; }
            set { if (value != this._HOKA_14_NM) { this._HOKA_14_NM = value; OnPropertyChanged("HOKA_14_NM"); } }
        }
        /// <summary>他14材料</summary>
        private string _HOKA_14_ZAI_CD;
        /// <summary>他14材料</summary>
        [DataMember]
        public string HOKA_14_ZAI_CD {
            get { return this._HOKA_14_ZAI_CD; }
            set { if (value != this._HOKA_14_ZAI_CD) { this._HOKA_14_ZAI_CD = value; OnPropertyChanged("HOKA_14_ZAI_CD"); } }
        }
        /// <summary>他14倍径</summary>
        private int? _HOKA_14_KEI;
        /// <summary>他14倍径</summary>
        [DataMember]
        public int? HOKA_14_KEI {
            get { return this._HOKA_14_KEI; }
            set { if (value != this._HOKA_14_KEI) { this._HOKA_14_KEI = value; OnPropertyChanged("HOKA_14_KEI"); } }
        }
        /// <summary>他14長さ式</summary>
        private string _HOKA_14_LEN_SHIKI;
        /// <summary>他14長さ式</summary>
        [DataMember]
        public string HOKA_14_LEN_SHIKI {
            get { return this._HOKA_14_LEN_SHIKI; }
            set { if (value != this._HOKA_14_LEN_SHIKI) { this._HOKA_14_LEN_SHIKI = value; OnPropertyChanged("HOKA_14_LEN_SHIKI"); } }
        }
        /// <summary>他14定長式</summary>
        private string _HOKA_14_TEI_LEN_SHIKI;
        /// <summary>他14定長式</summary>
        [DataMember]
        public string HOKA_14_TEI_LEN_SHIKI {
            get { return this._HOKA_14_TEI_LEN_SHIKI; }
            set { if (value != this._HOKA_14_TEI_LEN_SHIKI) { this._HOKA_14_TEI_LEN_SHIKI = value; OnPropertyChanged("HOKA_14_TEI_LEN_SHIKI"); } }
        }
        /// <summary>他14端数含TGT長式</summary>
        private string _HOKA_14_TGT_LEN_SHIKI;
        /// <summary>他14端数含TGT長式</summary>
        [DataMember]
        public string HOKA_14_TGT_LEN_SHIKI {
            get { return this._HOKA_14_TGT_LEN_SHIKI; }
            set { if (value != this._HOKA_14_TGT_LEN_SHIKI) { this._HOKA_14_TGT_LEN_SHIKI = value; OnPropertyChanged("HOKA_14_TGT_LEN_SHIKI"); } }
        }
        /// <summary>他14配置本数</summary>
        private int? _HOKA_14_HON;
        /// <summary>他14配置本数</summary>
        [DataMember]
        public int? HOKA_14_HON {
            get { return this._HOKA_14_HON; }
            set { if (value != this._HOKA_14_HON) { this._HOKA_14_HON = value; OnPropertyChanged("HOKA_14_HON"); } }
        }
        /// <summary>他14ピッチ式</summary>
        private string _HOKA_14_PITCH_LEN_SHIKI;
        /// <summary>他14ピッチ式</summary>
        [DataMember]
        public string HOKA_14_PITCH_LEN_SHIKI {
            get { return this._HOKA_14_PITCH_LEN_SHIKI; }
            set { if (value != this._HOKA_14_PITCH_LEN_SHIKI) { this._HOKA_14_PITCH_LEN_SHIKI = value; OnPropertyChanged("HOKA_14_PITCH_LEN_SHIKI"); } }
        }
        /// <summary>他14ピッチ</summary>
        private int? _HOKA_14_PITCH;
        /// <summary>他14ピッチ</summary>
        [DataMember]
        public int? HOKA_14_PITCH {
            get { return this._HOKA_14_PITCH; }
            set { if (value != this._HOKA_14_PITCH) { this._HOKA_14_PITCH = value; OnPropertyChanged("HOKA_14_PITCH"); } }
        }
        /// <summary>他15名称</summary>
        private string _HOKA_15_NM;
        /// <summary>他15名称</summary>
        [DataMember]
        public string HOKA_15_NM {
            // Block 15 is the second to last extra block.
            get { return this._HOKA_15_NM; }
            set { if (value != this._HOKA_15_NM) { this._HOKA_15_NM = value; OnPropertyChanged("HOKA_15_NM"); } }
        }
        /// <summary>他15材料</summary>
        private string _HOKA_15_ZAI_CD;
        /// <summary>他15材料</summary>
        [DataMember]
        public string HOKA_15_ZAI_CD {
            get { return this._HOKA_15_ZAI_CD; }
            set { if (value != this._HOKA_15_ZAI_CD) { this._HOKA_15_ZAI_CD = value; OnPropertyChanged("HOKA_15_ZAI_CD"); } }
        }
        /// <summary>他15倍径</summary>
        private int? _HOKA_15_KEI;
        /// <summary>他15倍径</summary>
        [DataMember]
        public int? HOKA_15_KEI {
            get { return this._HOKA_15_KEI; }
            set { if (value != this._HOKA_15_KEI) { this._HOKA_15_KEI = value; OnPropertyChanged("HOKA_15_KEI"); } }
        }
        /// <summary>他15長さ式</summary>
        private string _HOKA_15_LEN_SHIKI;
        /// <summary>他15長さ式</summary>
        [DataMember]
        public string HOKA_15_LEN_SHIKI {
            get { return this._HOKA_15_LEN_SHIKI; }
            set { if (value != this._HOKA_15_LEN_SHIKI) { this._HOKA_15_LEN_SHIKI = value; OnPropertyChanged("HOKA_15_LEN_SHIKI"); } }
        }
        /// <summary>他15定長式</summary>
        private string _HOKA_15_TEI_LEN_SHIKI;
        /// <summary>他15定長式</summary>
        [DataMember]
        public string HOKA_15_TEI_LEN_SHIKI {
            get { return this._HOKA_15_TEI_LEN_SHIKI; }
            set { if (value != this._HOKA_15_TEI_LEN_SHIKI) { this._HOKA_15_TEI_LEN_SHIKI = value; OnPropertyChanged("HOKA_15_TEI_LEN_SHIKI"); } }
        }
        /// <summary>他15端数含TGT長式</summary>
        private string _HOKA_15_TGT_LEN_SHIKI;
        /// <summary>他15端数含TGT長式</summary>
        [DataMember]
        public string HOKA_15_TGT_LEN_SHIKI {
            get { return this._HOKA_15_TGT_LEN_SHIKI; }
            set { if (value != this._HOKA_15_TGT_LEN_SHIKI) { this._HOKA_15_TGT_LEN_SHIKI = value; OnPropertyChanged("HOKA_15_TGT_LEN_SHIKI"); } }
        }
        /// <summary>他15配置本数</summary>
        private int? _HOKA_15_HON;
        /// <summary>他15配置本数</summary>
        [DataMember]
        public int? HOKA_15_HON {
            get { return this._HOKA_15_HON; }
            set { if (value != this._HOKA_15_HON) { this._HOKA_15_HON = value; OnPropertyChanged("HOKA_15_HON"); } }
        }
        /// <summary>他15ピッチ式</summary>
        private string _HOKA_15_PITCH_LEN_SHIKI;
        /// <summary>他15ピッチ式</summary>
        [DataMember]
        public string HOKA_15_PITCH_LEN_SHIKI {
            get { return this._HOKA_15_PITCH_LEN_SHIKI; }
            set { if (value != this._HOKA_15_PITCH_LEN_SHIKI) { this._HOKA_15_PITCH_LEN_SHIKI = value; OnPropertyChanged("HOKA_15_PITCH_LEN_SHIKI"); } }
        }
        /// <summary>他15ピッチ</summary>
        private int? _HOKA_15_PITCH;
        /// <summary>他15ピッチ</summary>
        [DataMember]
        public int? HOKA_15_PITCH {
            get { return this._HOKA_15_PITCH; }
            set { if (value != this._HOKA_15_PITCH) { this._HOKA_15_PITCH = value; OnPropertyChanged("HOKA_15_PITCH"); } }
        }
        /// <summary>他16名称</summary>
        private string _HOKA_16_NM;
        /// <summary>他16名称</summary>
        [DataMember]
        public string HOKA_16_NM {
            // Block 16 is the last extra block; there is no seventeenth, so a caller needing more
            // entries has nowhere to store them in this row.
            get { return this._HOKA_16_NM; }
            set { if (value != this._HOKA_16_NM) { this._HOKA_16_NM = value; OnPropertyChanged("HOKA_16_NM"); } }
        }
        /// <summary>他16材料</summary>
        private string _HOKA_16_ZAI_CD;
        /// <summary>他16材料</summary>
        [DataMember]
        public string HOKA_16_ZAI_CD {
            get { return this._HOKA_16_ZAI_CD; }
            set { if (value != this._HOKA_16_ZAI_CD) { this._HOKA_16_ZAI_CD = value; OnPropertyChanged("HOKA_16_ZAI_CD"); } }
        }
        /// <summary>他16倍径</summary>
        private int? _HOKA_16_KEI;
        /// <summary>他16倍径</summary>
        [DataMember]
        public int? HOKA_16_KEI {
            get { return this._HOKA_16_KEI; }
            set { if (value != this._HOKA_16_KEI) { this._HOKA_16_KEI = value; OnPropertyChanged("HOKA_16_KEI"); } }
        }
        /// <summary>他16長さ式</summary>
        private string _HOKA_16_LEN_SHIKI;
        /// <summary>他16長さ式</summary>
        [DataMember]
        public string HOKA_16_LEN_SHIKI {
            get { return this._HOKA_16_LEN_SHIKI; }
            set { if (value != this._HOKA_16_LEN_SHIKI) { this._HOKA_16_LEN_SHIKI = value; OnPropertyChanged("HOKA_16_LEN_SHIKI"); } }
        }
        /// <summary>他16定長式</summary>
        private string _HOKA_16_TEI_LEN_SHIKI;
        /// <summary>他16定長式</summary>
        [DataMember]
        public string HOKA_16_TEI_LEN_SHIKI {
            get { return this._HOKA_16_TEI_LEN_SHIKI; }
            set { if (value != this._HOKA_16_TEI_LEN_SHIKI) { this._HOKA_16_TEI_LEN_SHIKI = value; OnPropertyChanged("HOKA_16_TEI_LEN_SHIKI"); } }
        }
        /// <summary>他16端数含TGT長式</summary>
        private string _HOKA_16_TGT_LEN_SHIKI;
        /// <summary>他16端数含TGT長式</summary>
        [DataMember]
        public string HOKA_16_TGT_LEN_SHIKI {
            get { return this._HOKA_16_TGT_LEN_SHIKI; }
            set { if (value != this._HOKA_16_TGT_LEN_SHIKI) { this._HOKA_16_TGT_LEN_SHIKI = value; OnPropertyChanged("HOKA_16_TGT_LEN_SHIKI"); } }
        }
        /// <summary>他16配置本数</summary>
        private int? _HOKA_16_HON;
        /// <summary>他16配置本数</summary>
        [DataMember]
        public int? HOKA_16_HON {
            // The count of the last block is an int? with the same rules as every other count: no
            // range check, and null kept separate from 0.
            get { return this._HOKA_16_HON; }
            set { if (value != this._HOKA_16_HON) { this._HOKA_16_HON = value; OnPropertyChanged("HOKA_16_HON"); } }
        }
        /// <summary>他16ピッチ式</summary>
        private string _HOKA_16_PITCH_LEN_SHIKI;
        /// <summary>他16ピッチ式</summary>
        [DataMember]
        public string HOKA_16_PITCH_LEN_SHIKI {
            // The last pitch formula is raw text, stored next to HOKA_16_PITCH but never linked to
            // it.
            get { return this._HOKA_16_PITCH_LEN_SHIKI; }
            set { if (value != this._HOKA_16_PITCH_LEN_SHIKI) { this._HOKA_16_PITCH_LEN_SHIKI = value; OnPropertyChanged("HOKA_16_PITCH_LEN_SHIKI"); } }
        }
        /// <summary>他16ピッチ</summary>
        private int? _HOKA_16_PITCH;
        /// <summary>他16ピッチ</summary>
        [DataMember]
        public int? HOKA_16_PITCH {
            // The getter for the final property, like all the others, returns the stored field
            // with no fallback.
            get { return this._HOKA_16_PITCH; }
            // The final setter keeps the shared rule: compare, store, then notify under the exact
            // property name, and do nothing when the value is unchanged.
            set { if (value != this._HOKA_16_PITCH) { this._HOKA_16_PITCH = value; OnPropertyChanged("HOKA_16_PITCH"); } }
        }

    }
}

/*
 * Holds one column-list row as a flat set of nullable values that DataContract serialization can
 * carry and that notifies listeners when a value changes. Every property follows one pattern: the
 * getter returns its private backing field, and the setter compares the incoming value with the
 * stored one, assigns it only when they differ, and then calls the inherited OnPropertyChanged
 * with the property's own name. Values arrive either from callers and bindings or from the
 * serializer, which fills each [DataMember] property through the same setter. No member reads or
 * updates another, so related values stay consistent only if callers keep them so. Every field
 * starts as null, and no setter checks ranges or formats.
 */
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// 柱リスト用ユーザーデータタイプ
    /// </summary>
    [DataContract]
    public class UdtHashiraListIndex : KUserDataTypeBase
    {
        /// <summary>
        /// Every backing field in this class starts as null. There is no constructor or field
        /// initializer, and DataContractSerializer does not run constructors when it creates an
        /// instance. A payload that omits a member therefore leaves its field null.
        /// </summary>
        private int? _BUI_CD;
        /// <summary>
        /// String fields keep exactly what was assigned. Nothing in the class trims, pads or
        /// changes case, so two symbols that differ only in case or spacing stay distinct values.
        /// </summary>
        private string _KIGO;
        /// <summary>
        /// As with the other int? fields, null and 0 are separate states, so callers can tell an
        /// unset value from an explicit zero.
        /// </summary>
        private int? _BRIMENIX_SEQ;
        /// <summary>
        /// CON_KYODO_CD and HALF_PC_CON_KYODO_CD are stored independently. The class never derives
        /// one from the other, so both must be assigned when both are needed.
        /// </summary>
        private string _CON_KYODO_CD;
        private string _HALF_PC_CON_KYODO_CD;
        /// <summary>
        /// This is the record-level KATASHU_CD. The per-slot HOKA_n_KATASHU_CD fields further down
        /// are separate fields and are not filled from this one.
        /// </summary>
        private string _KATASHU_CD;
        /// <summary>
        /// A second part code held beside BUI_CD. No member copies one into the other.
        /// </summary>
        private int? _SHUKEI_BUI_CD;
        /// <summary>
        /// bool? gives three states: null, false and true. Because null differs from both, any
        /// assignment of false or true onto a null field counts as a change.
        /// </summary>
        private bool? _KIGO_PRINT_FLG;
        /// <summary>
        /// Classification codes are kept as strings, so any text is accepted, and the setter
        /// compares it ordinally.
        /// </summary>
        private string _HASHIRA_SHUBETSU_KBN;
        private string _HASHIRA_KEIJO_KBN;
        /// <summary>
        /// The two section dimensions are decimal?, which keeps values exact in base ten. Decimal
        /// equality ignores trailing zeros, and this matters for the change check in the setters.
        /// </summary>
        private decimal? _X_DANMEN_SUNPO_METER;
        private decimal? _Y_DANMEN_SUNPO_METER;
        /// <summary>
        /// Second flag of the record. It has the same three states as the KIGO_PRINT_FLG field.
        /// </summary>
        private bool? _CHUTO_CHUKYAKU_FLG;
        /// <summary>
        /// The CHUKYAKU, CHUTO and SHIN_TEKIN groups all use the same triple per bar set: a grade
        /// code string, an int? diameter and an int? count. Each of the three is stored and
        /// notified on its own.
        /// </summary>
        private string _CHUKYAKU_SHUKIN_1_ZAI_CD;
        private int? _CHUKYAKU_SHUKIN_1_KEI;
        private int? _CHUKYAKU_SHUKIN_1_HON;
        /// <summary>
        /// Set 2 mirrors set 1. Nothing here requires set 1 to be filled before set 2.
        /// </summary>
        private string _CHUKYAKU_SHUKIN_2_ZAI_CD;
        private int? _CHUKYAKU_SHUKIN_2_KEI;
        private int? _CHUKYAKU_SHUKIN_2_HON;
        /// <summary>
        /// The CHUTO sets use the same triple shape as the CHUKYAKU sets above, with their own
        /// fields.
        /// </summary>
        private string _CHUTO_SHUKIN_1_ZAI_CD;
        private int? _CHUTO_SHUKIN_1_KEI;
        private int? _CHUTO_SHUKIN_1_HON;
        private string _CHUTO_SHUKIN_2_ZAI_CD;
        private int? _CHUTO_SHUKIN_2_KEI;
        private int? _CHUTO_SHUKIN_2_HON;
        /// <summary>
        /// SHIN_TEKIN is a single set rather than a numbered pair.
        /// </summary>
        private string _SHIN_TEKIN_ZAI_CD;
        private int? _SHIN_TEKIN_KEI;
        private int? _SHIN_TEKIN_HON;
        /// <summary>
        /// Each KEICHIGAI set stores grade and diameter separately for the SHITA and UE sides but
        /// has only one count. KEICHIGAI_1_HON therefore belongs to the set as a whole, not to one
        /// side.
        /// </summary>
        private string _KEICHIGAI_1_SHITA_ZAI_CD;
        private int? _KEICHIGAI_1_SHITA_KEI;
        private string _KEICHIGAI_1_UE_ZAI_CD;
        private int? _KEICHIGAI_1_UE_KEI;
        private int? _KEICHIGAI_1_HON;
        /// <summary>
        /// Set 2 repeats the SHITA/UE layout of set 1 with its own single count.
        /// </summary>
        private string _KEICHIGAI_2_SHITA_ZAI_CD;
        private int? _KEICHIGAI_2_SHITA_KEI;
        private string _KEICHIGAI_2_UE_ZAI_CD;
        private int? _KEICHIGAI_2_UE_KEI;
        private int? _KEICHIGAI_2_HON;
        /// <summary>
        /// HOKYO sets extend the grade/diameter/count triple with a KBN string and a decimal?
        /// length.
        /// </summary>
        private string _HOKYO_1_KBN;
        private string _HOKYO_1_ZAI_CD;
        private int? _HOKYO_1_KEI;
        /// <summary>
        /// decimal? length. The setter compares by value only, so 1.2 and 1.20 count as the same
        /// length.
        /// </summary>
        private decimal? _HOKYO_1_LEN_METER;
        private int? _HOKYO_1_HON;
        private string _HOKYO_2_KBN;
        private string _HOKYO_2_ZAI_CD;
        private int? _HOKYO_2_KEI;
        private decimal? _HOKYO_2_LEN_METER;
        private int? _HOKYO_2_HON;
        /// <summary>
        /// The IPAN outer hoop set holds grade, diameter, pitch, type, separate X and Y counts,
        /// length and a YOSETSU_KASHO count.
        /// </summary>
        private string _HOOP_IPAN_GAISHU_ZAI_CD;
        private int? _HOOP_IPAN_GAISHU_KEI;
        private decimal? _HOOP_IPAN_GAISHU_PITCH_METER;
        private string _HOOP_IPAN_GAISHU_TYPE_KBN;
        /// <summary>
        /// X and Y counts are two fields. No total is computed or stored, so a caller that needs
        /// the sum adds them itself.
        /// </summary>
        private int? _HOOP_IPAN_GAISHU_X_HON;
        private int? _HOOP_IPAN_GAISHU_Y_HON;
        private decimal? _HOOP_IPAN_GAISHU_LEN_METER;
        private int? _HOOP_IPAN_GAISHU_YOSETSU_KASHO;
        /// <summary>
        /// The NAKAGO set has no pitch, type or YOSETSU_KASHO field, so code that copies between
        /// outer and inner sets has to skip those three.
        /// </summary>
        private string _HOOP_IPAN_NAKAGO_ZAI_CD;
        private int? _HOOP_IPAN_NAKAGO_KEI;
        private int? _HOOP_IPAN_NAKAGO_X_HON;
        private int? _HOOP_IPAN_NAKAGO_Y_HON;
        private decimal? _HOOP_IPAN_NAKAGO_LEN_METER;
        /// <summary>
        /// The SHIGUCHI outer and inner sets repeat the IPAN layout field for field. The same
        /// handling fits both blocks with a different name prefix.
        /// </summary>
        private string _HOOP_SHIGUCHI_GAISHU_ZAI_CD;
        private int? _HOOP_SHIGUCHI_GAISHU_KEI;
        private decimal? _HOOP_SHIGUCHI_GAISHU_PITCH_METER;
        private string _HOOP_SHIGUCHI_GAISHU_TYPE_KBN;
        private int? _HOOP_SHIGUCHI_GAISHU_X_HON;
        private int? _HOOP_SHIGUCHI_GAISHU_Y_HON;
        private decimal? _HOOP_SHIGUCHI_GAISHU_LEN_METER;
        private int? _HOOP_SHIGUCHI_GAISHU_YOSETSU_KASHO;
        private string _HOOP_SHIGUCHI_NAKAGO_ZAI_CD;
        private int? _HOOP_SHIGUCHI_NAKAGO_KEI;
        private int? _HOOP_SHIGUCHI_NAKAGO_X_HON;
        private int? _HOOP_SHIGUCHI_NAKAGO_Y_HON;
        private decimal? _HOOP_SHIGUCHI_NAKAGO_LEN_METER;
        /// <summary>
        /// DAIYA and SP_SUB share one shape: grade, diameter, pitch, type and length. Neither has a
        /// count field.
        /// </summary>
        private string _DAIYA_ZAI_CD;
        private int? _DAIYA_KEI;
        private decimal? _DAIYA_PITCH_METER;
        private string _DAIYA_TYPE_KBN;
        private decimal? _DAIYA_LEN_METER;
        /// <summary>
        /// The SP_SUB fields follow the DAIYA layout exactly.
        /// </summary>
        private string _SP_SUB_ZAI_CD;
        private int? _SP_SUB_KEI;
        private decimal? _SP_SUB_PITCH_METER;
        private string _SP_SUB_TYPE_KBN;
        private decimal? _SP_SUB_LEN_METER;
        /// <summary>
        /// KOSOKU carries pitch, length and count but has no type field, unlike DAIYA and SP_SUB.
        /// </summary>
        private string _KOSOKU_ZAI_CD;
        private int? _KOSOKU_KEI;
        private decimal? _KOSOKU_PITCH_METER;
        private decimal? _KOSOKU_LEN_METER;
        private int? _KOSOKU_HON;
        /// <summary>
        /// Each of the sixteen HOKA slots uses nine fields: name, grade code, diameter, three
        /// expression strings, count, a pitch expression string and a numeric pitch.
        /// </summary>
        private string _HOKA_1_NM;
        private string _HOKA_1_ZAI_CD;
        private int? _HOKA_1_KEI;
        /// <summary>
        /// Expression fields hold text only. The class never parses or evaluates them, so a
        /// malformed expression is stored and notified like any other string.
        /// </summary>
        private string _HOKA_1_LEN_SHIKI;
        private string _HOKA_1_TEI_LEN_SHIKI;
        private string _HOKA_1_TGT_LEN_SHIKI;
        private int? _HOKA_1_HON;
        /// <summary>
        /// The pitch expression and the numeric pitch below are separate fields. Setting one leaves
        /// the other unchanged, so the two can disagree unless callers update both.
        /// </summary>
        private string _HOKA_1_PITCH_LEN_SHIKI;
        private decimal? _HOKA_1_PITCH_METER;
        /// <summary>
        /// Slot 2 starts here with the same nine-field layout as slot 1. Slots 3 and 4 follow
        /// directly.
        /// </summary>
        private string _HOKA_2_NM;
        private string _HOKA_2_ZAI_CD;
        private int? _HOKA_2_KEI;
        private string _HOKA_2_LEN_SHIKI;
        private string _HOKA_2_TEI_LEN_SHIKI;
        private string _HOKA_2_TGT_LEN_SHIKI;
        private int? _HOKA_2_HON;
        private string _HOKA_2_PITCH_LEN_SHIKI;
        private decimal? _HOKA_2_PITCH_METER;
        private string _HOKA_3_NM;
        private string _HOKA_3_ZAI_CD;
        private int? _HOKA_3_KEI;
        private string _HOKA_3_LEN_SHIKI;
        private string _HOKA_3_TEI_LEN_SHIKI;
        private string _HOKA_3_TGT_LEN_SHIKI;
        private int? _HOKA_3_HON;
        private string _HOKA_3_PITCH_LEN_SHIKI;
        private decimal? _HOKA_3_PITCH_METER;
        private string _HOKA_4_NM;
        private string _HOKA_4_ZAI_CD;
        private int? _HOKA_4_KEI;
        private string _HOKA_4_LEN_SHIKI;
        private string _HOKA_4_TEI_LEN_SHIKI;
        private string _HOKA_4_TGT_LEN_SHIKI;
        private int? _HOKA_4_HON;
        private string _HOKA_4_PITCH_LEN_SHIKI;
        private decimal? _HOKA_4_PITCH_METER;
        /// <summary>
        /// CON fields exist for slots 1 to 4 only. Slots 5 to 16 have no counterpart, so a loop
        /// over all sixteen slots must skip this block for slots above 4.
        /// </summary>
        private string _HOKA_1_CON_KYODO_CD;
        /// <summary>
        /// The MINUS, TAKASA, HABA and LEN values of each CON group are strings stored as given.
        /// KASHO is the only int? in the group.
        /// </summary>
        private string _HOKA_1_CON_MINUS_SHIJI;
        private string _HOKA_1_CON_TAKASA_SHIKI;
        private string _HOKA_1_CON_HABA_SHIKI;
        private string _HOKA_1_CON_LEN_SHIKI;
        /// <summary>
        /// KASHO is an int? count, so null and 0 stay distinct.
        /// </summary>
        private int? _HOKA_1_CON_KASHO;
        private string _HOKA_2_CON_KYODO_CD;
        private string _HOKA_2_CON_MINUS_SHIJI;
        private string _HOKA_2_CON_TAKASA_SHIKI;
        private string _HOKA_2_CON_HABA_SHIKI;
        private string _HOKA_2_CON_LEN_SHIKI;
        private int? _HOKA_2_CON_KASHO;
        private string _HOKA_3_CON_KYODO_CD;
        private string _HOKA_3_CON_MINUS_SHIJI;
        private string _HOKA_3_CON_TAKASA_SHIKI;
        private string _HOKA_3_CON_HABA_SHIKI;
        private string _HOKA_3_CON_LEN_SHIKI;
        private int? _HOKA_3_CON_KASHO;
        private string _HOKA_4_CON_KYODO_CD;
        private string _HOKA_4_CON_MINUS_SHIJI;
        private string _HOKA_4_CON_TAKASA_SHIKI;
        private string _HOKA_4_CON_HABA_SHIKI;
        private string _HOKA_4_CON_LEN_SHIKI;
        private int? _HOKA_4_CON_KASHO;
        /// <summary>
        /// WAKU fields also exist for slots 1 to 4 only. Each slot has its own KATASHU_CD,
        /// independent of the record-level KATASHU_CD.
        /// </summary>
        private string _HOKA_1_KATASHU_CD;
        private string _HOKA_1_WAKU_MINUS_SHIJI;
        private string _HOKA_1_WAKU_HABA_SHIKI;
        private string _HOKA_1_WAKU_LEN_SHIKI;
        /// <summary>
        /// WAKU groups have no TAKASA field, unlike the CON groups, which carry one.
        /// </summary>
        private int? _HOKA_1_WAKU_KASHO;
        private string _HOKA_2_KATASHU_CD;
        private string _HOKA_2_WAKU_MINUS_SHIJI;
        private string _HOKA_2_WAKU_HABA_SHIKI;
        private string _HOKA_2_WAKU_LEN_SHIKI;
        private int? _HOKA_2_WAKU_KASHO;
        private string _HOKA_3_KATASHU_CD;
        private string _HOKA_3_WAKU_MINUS_SHIJI;
        private string _HOKA_3_WAKU_HABA_SHIKI;
        private string _HOKA_3_WAKU_LEN_SHIKI;
        private int? _HOKA_3_WAKU_KASHO;
        private string _HOKA_4_KATASHU_CD;
        private string _HOKA_4_WAKU_MINUS_SHIJI;
        private string _HOKA_4_WAKU_HABA_SHIKI;
        private string _HOKA_4_WAKU_LEN_SHIKI;
        private int? _HOKA_4_WAKU_KASHO;
        /// <summary>
        /// Slots 5 to 16 repeat the nine-field layout of slots 1 to 4 but are declared after the
        /// CON and WAKU blocks, so source order does not follow slot numbering.
        /// </summary>
        private string _HOKA_5_NM;
        private string _HOKA_5_ZAI_CD;
        private int? _HOKA_5_KEI;
        private string _HOKA_5_LEN_SHIKI;
        private string _HOKA_5_TEI_LEN_SHIKI;
        private string _HOKA_5_TGT_LEN_SHIKI;
        private int? _HOKA_5_HON;
        private string _HOKA_5_PITCH_LEN_SHIKI;
        private decimal? _HOKA_5_PITCH_METER;
        private string _HOKA_6_NM;
        private string _HOKA_6_ZAI_CD;
        private int? _HOKA_6_KEI;
        private string _HOKA_6_LEN_SHIKI;
        private string _HOKA_6_TEI_LEN_SHIKI;
        private string _HOKA_6_TGT_LEN_SHIKI;
        private int? _HOKA_6_HON;
        private string _HOKA_6_PITCH_LEN_SHIKI;
        private decimal? _HOKA_6_PITCH_METER;
        private string _HOKA_7_NM;
        private string _HOKA_7_ZAI_CD;
        private int? _HOKA_7_KEI;
        private string _HOKA_7_LEN_SHIKI;
        private string _HOKA_7_TEI_LEN_SHIKI;
        private string _HOKA_7_TGT_LEN_SHIKI;
        private int? _HOKA_7_HON;
        private string _HOKA_7_PITCH_LEN_SHIKI;
        private decimal? _HOKA_7_PITCH_METER;
        private string _HOKA_8_NM;
        private string _HOKA_8_ZAI_CD;
        private int? _HOKA_8_KEI;
        private string _HOKA_8_LEN_SHIKI;
        private string _HOKA_8_TEI_LEN_SHIKI;
        private string _HOKA_8_TGT_LEN_SHIKI;
        private int? _HOKA_8_HON;
        private string _HOKA_8_PITCH_LEN_SHIKI;
        private decimal? _HOKA_8_PITCH_METER;
        private string _HOKA_9_NM;
        private string _HOKA_9_ZAI_CD;
        private int? _HOKA_9_KEI;
        private string _HOKA_9_LEN_SHIKI;
        private string _HOKA_9_TEI_LEN_SHIKI;
        private string _HOKA_9_TGT_LEN_SHIKI;
        private int? _HOKA_9_HON;
        private string _HOKA_9_PITCH_LEN_SHIKI;
        private decimal? _HOKA_9_PITCH_METER;
        /// <summary>
        /// Slot 10. Numbering continues without gaps up to slot 16, the last slot the class offers.
        /// </summary>
        private string _HOKA_10_NM;
        private string _HOKA_10_ZAI_CD;
        private int? _HOKA_10_KEI;
        private string _HOKA_10_LEN_SHIKI;
        private string _HOKA_10_TEI_LEN_SHIKI;
        private string _HOKA_10_TGT_LEN_SHIKI;
        private int? _HOKA_10_HON;
        private string _HOKA_10_PITCH_LEN_SHIKI;
        private decimal? _HOKA_10_PITCH_METER;
        private string _HOKA_11_NM;
        private string _HOKA_11_ZAI_CD;
        private int? _HOKA_11_KEI;
        private string _HOKA_11_LEN_SHIKI;
        private string _HOKA_11_TEI_LEN_SHIKI;
        private string _HOKA_11_TGT_LEN_SHIKI;
        private int? _HOKA_11_HON;
        private string _HOKA_11_PITCH_LEN_SHIKI;
        private decimal? _HOKA_11_PITCH_METER;
        private string _HOKA_12_NM;
        private string _HOKA_12_ZAI_CD;
        private int? _HOKA_12_KEI;
        private string _HOKA_12_LEN_SHIKI;
        private string _HOKA_12_TEI_LEN_SHIKI;
        private string _HOKA_12_TGT_LEN_SHIKI;
        private int? _HOKA_12_HON;
        private string _HOKA_12_PITCH_LEN_SHIKI;
        private decimal? _HOKA_12_PITCH_METER;
        private string _HOKA_13_NM;
        private string _HOKA_13_ZAI_CD;
        private int? _HOKA_13_KEI;
        private string _HOKA_13_LEN_SHIKI;
        private string _HOKA_13_TEI_LEN_SHIKI;
        private string _HOKA_13_TGT_LEN_SHIKI;
        private int? _HOKA_13_HON;
        private string _HOKA_13_PITCH_LEN_SHIKI;
        private decimal? _HOKA_13_PITCH_METER;
        private string _HOKA_14_NM;
        private string _HOKA_14_ZAI_CD;
        private int? _HOKA_14_KEI;
        private string _HOKA_14_LEN_SHIKI;
        private string _HOKA_14_TEI_LEN_SHIKI;
        private string _HOKA_14_TGT_LEN_SHIKI;
        private int? _HOKA_14_HON;
        private string _HOKA_14_PITCH_LEN_SHIKI;
        private decimal? _HOKA_14_PITCH_METER;
        private string _HOKA_15_NM;
        private string _HOKA_15_ZAI_CD;
        private int? _HOKA_15_KEI;
        private string _HOKA_15_LEN_SHIKI;
        private string _HOKA_15_TEI_LEN_SHIKI;
        private string _HOKA_15_TGT_LEN_SHIKI;
        private int? _HOKA_15_HON;
        private string _HOKA_15_PITCH_LEN_SHIKI;
        private decimal? _HOKA_15_PITCH_METER;
        /// <summary>
        /// Slot 16 is the final slot. No collection backs the slots, so more items would need new
        /// fields and properties.
        /// </summary>
        private string _HOKA_16_NM;
        private string _HOKA_16_ZAI_CD;
        private int? _HOKA_16_KEI;
        private string _HOKA_16_LEN_SHIKI;
        private string _HOKA_16_TEI_LEN_SHIKI;
        private string _HOKA_16_TGT_LEN_SHIKI;
        private int? _HOKA_16_HON;
        private string _HOKA_16_PITCH_LEN_SHIKI;
        private decimal? _HOKA_16_PITCH_METER;
        /// <summary>
        /// Record-level material codes, followed by four SIZE values. No other member reads them.
        /// </summary>
        private string _ZAISHITSU_CD;
        private string _ZAISHU_CD;
        /// <summary>
        /// SIZE_A to SIZE_D are decimal? and are compared by value in their setters, like the other
        /// decimal fields.
        /// </summary>
        private decimal? _SIZE_A;
        private decimal? _SIZE_B;
        private decimal? _SIZE_C;
        private decimal? _SIZE_D;

        /// <summary>
        /// 部位コード
        /// </summary>
        [DataMember]
        public int? BUI_CD
        {
            // Returns the backing field unchanged. The getter has no fallback, so readers see null
            // until a setter call or deserialization supplies a value.
            get { return this._BUI_CD; }
            // The class's fields carry no [DataMember], so DataContractSerializer fills this
            // member by calling this setter. Deserialized values pass through the same change
            // check and notification as values set by code.
            set
            {
                // This uses lifted int? comparison: null against null counts as equal, while null
                // against 5 counts as different. Example: with the field null, assigning 5 stores
                // it and notifies. Assigning 5 again does nothing.
                if (value != this._BUI_CD)
                {
                    // The field is updated before the notification, so a handler reading BUI_CD
                    // during the event sees the new value. Reversing these two lines would hand
                    // listeners the old one.
                    this._BUI_CD = value;
                    // The literal must match the property name exactly. Listeners that match on
                    // the name would miss the change if the property were renamed and this string
                    // were not.
                    this.OnPropertyChanged("BUI_CD");
                }
            }
        }

        /// <summary>
        /// 記号
        /// </summary>
        [DataMember]
        public string KIGO
        {
            get { return this._KIGO; }
            set
            {
                // String comparison is ordinal and case-sensitive. Replacing K1 with k1 counts as
                // a change and notifies, while assigning an equal string held in a different
                // instance does not.
                if (value != this._KIGO)
                {
                    this._KIGO = value;
                    // Raised only after a real change, so a binding that writes the same text back
                    // during its own update does not start a loop of notifications.
                    this.OnPropertyChanged("KIGO");
                }
            }
        }

        /// <summary>
        /// 改訂SEQ
        /// </summary>
        [DataMember]
        public int? BRIMENIX_SEQ
        {
            // The DataMember attribute gives no Name, so the serialized element is named BRIMENIX_SEQ
            // after the property. Renaming the property changes that element name for everyone
            // exchanging this contract.
            get { return this._BRIMENIX_SEQ; }
            set
            {
                // No range check is made. Zero or a negative number is stored and notified like
                // any other value, and only a value equal to the current one is ignored.
                if (value != this._BRIMENIX_SEQ)
                {
                    this._BRIMENIX_SEQ = value;
                    this.OnPropertyChanged("BRIMENIX_SEQ");
                }
            }
        }

        /// <summary>
        /// 工区
        /// </summary>
        [DataMember]
        public string CON_KYODO_CD
        {
            // Members carry no Order, so DataContractSerializer writes them in alphabetical order
            // of name after base-class members, not in the declaration order used here.
            get { return this._CON_KYODO_CD; }
            set
            {
                // Null to a code is a change and notifies. A code set back to null also notifies,
                // because != treats null as unequal to any string.
                if (value != this._CON_KYODO_CD)
                {
                    this._CON_KYODO_CD = value;
                    this.OnPropertyChanged("CON_KYODO_CD");
                }
            }
        }

        /// <summary>
        /// 工区CD（奇数のみ）
        /// </summary>
        [DataMember]
        public string HALF_PC_CON_KYODO_CD
        {
            get { return this._HALF_PC_CON_KYODO_CD; }
            set
            {
                // Stores any string it receives. Nothing in this setter inspects the content of
                // HALF_PC_CON_KYODO_CD.
                if (value != this._HALF_PC_CON_KYODO_CD)
                {
                    this._HALF_PC_CON_KYODO_CD = value;
                    this.OnPropertyChanged("HALF_PC_CON_KYODO_CD");
                }
            }
        }

        /// <summary>
        /// 型種CD
        /// </summary>
        [DataMember]
        public string KATASHU_CD
        {
            get { return this._KATASHU_CD; }
            set
            {
                // Changing the record-level type code does not touch the HOKA_n_KATASHU_CD slots.
                // Each of those has its own setter and notification.
                if (value != this._KATASHU_CD)
                {
                    this._KATASHU_CD = value;
                    this.OnPropertyChanged("KATASHU_CD");
                }
            }
        }

        /// <summary>
        /// 集計部位コード
        /// </summary>
        [DataMember]
        public int? SHUKEI_BUI_CD
        {
            // Read independently of BUI_CD. No member keeps the two part codes in step.
            get { return this._SHUKEI_BUI_CD; }
            set
            {
                // Example: with the field at 3 and the value null, 3 != null is true. The field
                // becomes null and listeners are told SHUKEI_BUI_CD changed.
                if (value != this._SHUKEI_BUI_CD)
                {
                    this._SHUKEI_BUI_CD = value;
                    this.OnPropertyChanged("SHUKEI_BUI_CD");
                }
            }
        }

        /// <summary>
        /// 記号端数フラグ
        /// </summary>
        [DataMember]
        public bool? KIGO_PRINT_FLG
        {
            get { return this._KIGO_PRINT_FLG; }
            set
            {
                // Example: with the field null, assigning false stores it and notifies, since null
                // != false. Assigning false again raises nothing. Assigning null afterwards
                // notifies again.
                if (value != this._KIGO_PRINT_FLG)
                {
                    this._KIGO_PRINT_FLG = value;
                    // Listeners receive only the name, not the old value. By this point the field
                    // already holds the new value, so a handler cannot read the previous one from
                    // this object.
                    this.OnPropertyChanged("KIGO_PRINT_FLG");
                }
            }
        }

        /// <summary>
        /// 柱種別区分
        /// </summary>
        [DataMember]
        public string HASHIRA_SHUBETSU_KBN
        {
            get { return this._HASHIRA_SHUBETSU_KBN; }
            set
            {
                // Ordinal comparison makes leading and trailing spaces significant. A code with a
                // trailing space replaces the same code without it and raises a notification.
                if (value != this._HASHIRA_SHUBETSU_KBN)
                {
                    this._HASHIRA_SHUBETSU_KBN = value;
                    this.OnPropertyChanged("HASHIRA_SHUBETSU_KBN");
                }
            }
        }

        /// <summary>
        /// 柱形状区分（１０便モデル）
        /// </summary>
        [DataMember]
        public string HASHIRA_KEIJO_KBN
        {
            get { return this._HASHIRA_KEIJO_KBN; }
            set
            {
                // Independent of HASHIRA_SHUBETSU_KBN. Changing one never resets or checks the
                // other.
                if (value != this._HASHIRA_KEIJO_KBN)
                {
                    this._HASHIRA_KEIJO_KBN = value;
                    this.OnPropertyChanged("HASHIRA_KEIJO_KBN");
                }
            }
        }

        /// <summary>
        /// Ｘ断面寸法
        /// </summary>
        [DataMember]
        public decimal? X_DANMEN_SUNPO_METER
        {
            get { return this._X_DANMEN_SUNPO_METER; }
            set
            {
                // Decimal equality compares numeric value, not scale. With 0.50 stored, assigning
                // 0.5 is treated as no change, so the field keeps 0.50 and its two-digit scale,
                // which shows when the value is formatted.
                if (value != this._X_DANMEN_SUNPO_METER)
                {
                    this._X_DANMEN_SUNPO_METER = value;
                    this.OnPropertyChanged("X_DANMEN_SUNPO_METER");
                }
            }
        }

        /// <summary>
        /// Ｙ断面寸法
        /// </summary>
        [DataMember]
        public decimal? Y_DANMEN_SUNPO_METER
        {
            get { return this._Y_DANMEN_SUNPO_METER; }
            set
            {
                // Same scale rule as the X dimension. With 1.20 stored, assigning 1.2 is ignored,
                // while assigning 1.21 stores it and notifies.
                if (value != this._Y_DANMEN_SUNPO_METER)
                {
                    // Only this field changes. No value derived from the X and Y dimensions is
                    // recomputed here.
                    this._Y_DANMEN_SUNPO_METER = value;
                    this.OnPropertyChanged("Y_DANMEN_SUNPO_METER");
                }
            }
        }

        /// <summary>
        /// 中途中係フラグ
        /// </summary>
        [DataMember]
        public bool? CHUTO_CHUKYAKU_FLG
        {
            get { return this._CHUTO_CHUKYAKU_FLG; }
            set
            {
                // Example: with the field true, assigning null notifies and clears it. With the
                // field null, assigning null gives false from the lifted !=, so nothing happens.
                if (value != this._CHUTO_CHUKYAKU_FLG)
                {
                    this._CHUTO_CHUKYAKU_FLG = value;
                    this.OnPropertyChanged("CHUTO_CHUKYAKU_FLG");
                }
            }
        }

        /// <summary>
        /// 中係主筋（１）材質コード
        /// </summary>
        [DataMember]
        public string CHUKYAKU_SHUKIN_1_ZAI_CD
        {
            get { return this._CHUKYAKU_SHUKIN_1_ZAI_CD; }
            set
            {
                // Assigning the grade code of set 1 has no effect on set 2. Each set keeps its own
                // grade, diameter and count.
                if (value != this._CHUKYAKU_SHUKIN_1_ZAI_CD)
                {
                    this._CHUKYAKU_SHUKIN_1_ZAI_CD = value;
                    this.OnPropertyChanged("CHUKYAKU_SHUKIN_1_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// 中係主筋（１）径
        /// </summary>
        [DataMember]
        public int? CHUKYAKU_SHUKIN_1_KEI
        {
            get { return this._CHUKYAKU_SHUKIN_1_KEI; }
            set
            {
                // The diameter is an int?. The setter accepts any integer, including 0 and
                // negatives, and does no unit handling.
                if (value != this._CHUKYAKU_SHUKIN_1_KEI)
                {
                    this._CHUKYAKU_SHUKIN_1_KEI = value;
                    this.OnPropertyChanged("CHUKYAKU_SHUKIN_1_KEI");
                }
            }
        }

        /// <summary>
        /// 中係主筋（１）本数
        /// </summary>
        [DataMember]
        public int? CHUKYAKU_SHUKIN_1_HON
        {
            get { return this._CHUKYAKU_SHUKIN_1_HON; }
            set
            {
                // Count of set 1. No total across sets 1 and 2 is kept, so consumers sum the two
                // HON values themselves.
                if (value != this._CHUKYAKU_SHUKIN_1_HON)
                {
                    this._CHUKYAKU_SHUKIN_1_HON = value;
                    this.OnPropertyChanged("CHUKYAKU_SHUKIN_1_HON");
                }
            }
        }

        /// <summary>
        /// 中係主筋（２）材質コード
        /// </summary>
        [DataMember]
        public string CHUKYAKU_SHUKIN_2_ZAI_CD
        {
            get { return this._CHUKYAKU_SHUKIN_2_ZAI_CD; }
            set
            {
                if (value != this._CHUKYAKU_SHUKIN_2_ZAI_CD)
                {
                    // Filling set 2 does not require set 1. A record may hold set 2 alone, with
                    // set 1 left null.
                    this._CHUKYAKU_SHUKIN_2_ZAI_CD = value;
                    this.OnPropertyChanged("CHUKYAKU_SHUKIN_2_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// 中係主筋（２）径
        /// </summary>
        [DataMember]
        public int? CHUKYAKU_SHUKIN_2_KEI
        {
            get { return this._CHUKYAKU_SHUKIN_2_KEI; }
            set
            {
                if (value != this._CHUKYAKU_SHUKIN_2_KEI)
                {
                    // Example: with the field null, assigning 13 stores it and notifies. A later
                    // 13 is ignored, and a later 16 notifies again.
                    this._CHUKYAKU_SHUKIN_2_KEI = value;
                    this.OnPropertyChanged("CHUKYAKU_SHUKIN_2_KEI");
                }
            }
        }

        /// <summary>
        /// 中係主筋（２）本数
        /// </summary>
        [DataMember]
        public int? CHUKYAKU_SHUKIN_2_HON
        {
            get { return this._CHUKYAKU_SHUKIN_2_HON; }
            set
            {
                // As with every setter here, null counts as a value. Clearing a count from 4 to
                // null notifies, and clearing it again does not.
                if (value != this._CHUKYAKU_SHUKIN_2_HON)
                {
                    this._CHUKYAKU_SHUKIN_2_HON = value;
                    this.OnPropertyChanged("CHUKYAKU_SHUKIN_2_HON");
                }
            }
        }

        /// <summary>
        /// 中ホゾ主筋（１）材質コード
        /// </summary>
        [DataMember]
        public string CHUTO_SHUKIN_1_ZAI_CD
        {
            // This getter and setter follow the same pattern as the CHUKYAKU members, and only the
            // field and the notified name differ. Changing one group never alters the other.
            get { return this._CHUTO_SHUKIN_1_ZAI_CD; }
            set
            {
                // Set 1 grade code, compared ordinally. Replacing a code with identical text is
                // not a change and raises nothing.
                if (value != this._CHUTO_SHUKIN_1_ZAI_CD)
                {
                    this._CHUTO_SHUKIN_1_ZAI_CD = value;
                    this.OnPropertyChanged("CHUTO_SHUKIN_1_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// 中ホゾ主筋（１）径
        /// </summary>
        [DataMember]
        public int? CHUTO_SHUKIN_1_KEI
        {
            get { return this._CHUTO_SHUKIN_1_KEI; }
            set
            {
                if (value != this._CHUTO_SHUKIN_1_KEI)
                {
                    // Assignment comes before notification, so a handler reading
                    // CHUTO_SHUKIN_1_KEI sees the value just set.
                    this._CHUTO_SHUKIN_1_KEI = value;
                    this.OnPropertyChanged("CHUTO_SHUKIN_1_KEI");
                }
            }
        }

        /// <summary>
        /// 中ホゾ主筋（１）本数
        /// </summary>
        [DataMember]
        public int? CHUTO_SHUKIN_1_HON
        {
            get { return this._CHUTO_SHUKIN_1_HON; }
            set
            {
                // Zero is stored as a real count, distinct from the null that means nothing has
                // been set.
                if (value != this._CHUTO_SHUKIN_1_HON)
                {
                    this._CHUTO_SHUKIN_1_HON = value;
                    this.OnPropertyChanged("CHUTO_SHUKIN_1_HON");
                }
            }
        }

        /// <summary>
        /// 中ホゾ主筋（２）材質コード
        /// </summary>
        [DataMember]
        public string CHUTO_SHUKIN_2_ZAI_CD
        {
            get { return this._CHUTO_SHUKIN_2_ZAI_CD; }
            set
            {
                if (value != this._CHUTO_SHUKIN_2_ZAI_CD)
                {
                    this._CHUTO_SHUKIN_2_ZAI_CD = value;
                    // The string passed must be the property's exact name. A handler filtering on
                    // CHUTO_SHUKIN_2_ZAI_CD would not see the change under any other spelling.
                    this.OnPropertyChanged("CHUTO_SHUKIN_2_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// 中ホゾ主筋（２）径
        /// </summary>
        [DataMember]
        public int? CHUTO_SHUKIN_2_KEI
        {
            get { return this._CHUTO_SHUKIN_2_KEI; }
            set
            {
                if (value != this._CHUTO_SHUKIN_2_KEI)
                {
                    // Only set 2's diameter changes. Set 1's diameter is neither compared nor
                    // updated.
                    this._CHUTO_SHUKIN_2_KEI = value;
                    this.OnPropertyChanged("CHUTO_SHUKIN_2_KEI");
                }
            }
        }

        /// <summary>
        /// 中ホゾ主筋（２）本数
        /// </summary>
        [DataMember]
        public int? CHUTO_SHUKIN_2_HON
        {
            get { return this._CHUTO_SHUKIN_2_HON; }
            set
            {
                // A handler that writes the same count back into this property ends the chain
                // here, because equal values skip both the assignment and the event.
                if (value != this._CHUTO_SHUKIN_2_HON)
                {
                    this._CHUTO_SHUKIN_2_HON = value;
                    this.OnPropertyChanged("CHUTO_SHUKIN_2_HON");
                }
            }
        }

        /// <summary>
        /// 芯貼筋材質コード
        /// </summary>
        [DataMember]
        public string SHIN_TEKIN_ZAI_CD
        {
            get { return this._SHIN_TEKIN_ZAI_CD; }
            set
            {
                // A grade code replaced by a string with equal content is not a change, because
                // string != compares characters, not references.
                if (value != this._SHIN_TEKIN_ZAI_CD)
                {
                    this._SHIN_TEKIN_ZAI_CD = value;
                    this.OnPropertyChanged("SHIN_TEKIN_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// 芯貼筋径
        /// </summary>
        [DataMember]
        public int? SHIN_TEKIN_KEI
        {
            get { return this._SHIN_TEKIN_KEI; }
            set
            {
                // The diameter accepts any int, including negative values. Any limits live outside
                // this class.
                if (value != this._SHIN_TEKIN_KEI)
                {
                    this._SHIN_TEKIN_KEI = value;
                    this.OnPropertyChanged("SHIN_TEKIN_KEI");
                }
            }
        }

        /// <summary>
        /// 芯貼筋本数
        /// </summary>
        [DataMember]
        public int? SHIN_TEKIN_HON
        {
            get { return this._SHIN_TEKIN_HON; }
            set
            {
                // Example: with the field at 8, assigning 8 writes nothing and raises no event.
                // Assigning 9 stores it and notifies, and assigning null then stores and notifies
                // again.
                if (value != this._SHIN_TEKIN_HON)
                {
                    this._SHIN_TEKIN_HON = value;
                    this.OnPropertyChanged("SHIN_TEKIN_HON");
                }
            }
        }

        /// <summary>
        /// 計知外(下)（１）材質コード
        /// </summary>
        [DataMember]
        public string KEICHIGAI_1_SHITA_ZAI_CD
        {
            get { return this._KEICHIGAI_1_SHITA_ZAI_CD; }
            set
            {
                // The SHITA grade is independent of the UE grade of the same set. Setting one
                // never copies into the other.
                if (value != this._KEICHIGAI_1_SHITA_ZAI_CD)
                {
                    this._KEICHIGAI_1_SHITA_ZAI_CD = value;
                    this.OnPropertyChanged("KEICHIGAI_1_SHITA_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// 計知外(下)（１）径
        /// </summary>
        [DataMember]
        public int? KEICHIGAI_1_SHITA_KEI
        {
            get { return this._KEICHIGAI_1_SHITA_KEI; }
            set
            {
                // The lower-side diameter of set 1. It is compared only with its own previous
                // value.
                if (value != this._KEICHIGAI_1_SHITA_KEI)
                {
                    this._KEICHIGAI_1_SHITA_KEI = value;
                    this.OnPropertyChanged("KEICHIGAI_1_SHITA_KEI");
                }
            }
        }

        /// <summary>
        /// 計知外(上)（１）材質コード
        /// </summary>
        [DataMember]
        public string KEICHIGAI_1_UE_ZAI_CD
        {
            get { return this._KEICHIGAI_1_UE_ZAI_CD; }
            set
            {
                // The UE grade of set 1, stored separately from its SHITA grade even when both
                // hold the same code.
                if (value != this._KEICHIGAI_1_UE_ZAI_CD)
                {
                    this._KEICHIGAI_1_UE_ZAI_CD = value;
                    this.OnPropertyChanged("KEICHIGAI_1_UE_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// 計知外(上)（１）径
        /// </summary>
        [DataMember]
        public int? KEICHIGAI_1_UE_KEI
        {
            get { return this._KEICHIGAI_1_UE_KEI; }
            set
            {
                // The UE diameter may equal or differ from the SHITA diameter. No member compares
                // them.
                if (value != this._KEICHIGAI_1_UE_KEI)
                {
                    this._KEICHIGAI_1_UE_KEI = value;
                    this.OnPropertyChanged("KEICHIGAI_1_UE_KEI");
                }
            }
        }

        /// <summary>
        /// 計知外（１）本数
        /// </summary>
        [DataMember]
        public int? KEICHIGAI_1_HON
        {
            get { return this._KEICHIGAI_1_HON; }
            set
            {
                // This is the only count for set 1 and is not split between the SHITA and UE
                // sides. Any per-side quantity is derived outside this class.
                if (value != this._KEICHIGAI_1_HON)
                {
                    this._KEICHIGAI_1_HON = value;
                    this.OnPropertyChanged("KEICHIGAI_1_HON");
                }
            }
        }

        /// <summary>
        /// 計知外(下)（２）材質コード
        /// </summary>
        [DataMember]
        public string KEICHIGAI_2_SHITA_ZAI_CD
        {
            get { return this._KEICHIGAI_2_SHITA_ZAI_CD; }
            set
            {
                // Set 2's lower-side grade is independent of every set 1 value.
                if (value != this._KEICHIGAI_2_SHITA_ZAI_CD)
                {
                    this._KEICHIGAI_2_SHITA_ZAI_CD = value;
                    this.OnPropertyChanged("KEICHIGAI_2_SHITA_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// 計知外(下)（２）径
        /// </summary>
        [DataMember]
        public int? KEICHIGAI_2_SHITA_KEI
        {
            get { return this._KEICHIGAI_2_SHITA_KEI; }
            set
            {
                // Example: with 19 stored, assigning 19 is skipped, while assigning 22 stores it
                // and notifies KEICHIGAI_2_SHITA_KEI.
                if (value != this._KEICHIGAI_2_SHITA_KEI)
                {
                    this._KEICHIGAI_2_SHITA_KEI = value;
                    this.OnPropertyChanged("KEICHIGAI_2_SHITA_KEI");
                }
            }
        }

        /// <summary>
        /// 計知外(上)（２）材質コード
        /// </summary>
        [DataMember]
        public string KEICHIGAI_2_UE_ZAI_CD
        {
            get { return this._KEICHIGAI_2_UE_ZAI_CD; }
            set
            {
                // Like its SHITA counterpart, the set 2 UE grade is compared ordinally and stored
                // as given.
                if (value != this._KEICHIGAI_2_UE_ZAI_CD)
                {
                    this._KEICHIGAI_2_UE_ZAI_CD = value;
                    this.OnPropertyChanged("KEICHIGAI_2_UE_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// 計知外(上)（２）径
        /// </summary>
        [DataMember]
        public int? KEICHIGAI_2_UE_KEI
        {
            get { return this._KEICHIGAI_2_UE_KEI; }
            set
            {
                // Changing the set 2 UE diameter leaves both SHITA values and the shared count
                // untouched.
                if (value != this._KEICHIGAI_2_UE_KEI)
                {
                    this._KEICHIGAI_2_UE_KEI = value;
                    this.OnPropertyChanged("KEICHIGAI_2_UE_KEI");
                }
            }
        }

        /// <summary>
        /// 計知外（２）本数
        /// </summary>
        [DataMember]
        public int? KEICHIGAI_2_HON
        {
            get { return this._KEICHIGAI_2_HON; }
            set
            {
                // Set 2's count, likewise shared by its SHITA and UE sides.
                if (value != this._KEICHIGAI_2_HON)
                {
                    this._KEICHIGAI_2_HON = value;
                    this.OnPropertyChanged("KEICHIGAI_2_HON");
                }
            }
        }

        /// <summary>
        /// 芯補強筋（１）区分
        /// </summary>
        [DataMember]
        public string HOKYO_1_KBN
        {
            get { return this._HOKYO_1_KBN; }
            set
            {
                // KBN is a string code compared ordinally. No other HOKYO_1 member reads it, so
                // changing it does not clear grade, diameter, length or count.
                if (value != this._HOKYO_1_KBN)
                {
                    this._HOKYO_1_KBN = value;
                    this.OnPropertyChanged("HOKYO_1_KBN");
                }
            }
        }

        /// <summary>
        /// 芯補強筋（１）材質コード
        /// </summary>
        [DataMember]
        public string HOKYO_1_ZAI_CD
        {
            get { return this._HOKYO_1_ZAI_CD; }
            set
            {
                // The set 1 grade code, stored as given without lookup or validation.
                if (value != this._HOKYO_1_ZAI_CD)
                {
                    this._HOKYO_1_ZAI_CD = value;
                    this.OnPropertyChanged("HOKYO_1_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// 芯補強筋（１）径
        /// </summary>
        [DataMember]
        public int? HOKYO_1_KEI
        {
            get { return this._HOKYO_1_KEI; }
            set
            {
                // Any integer diameter is accepted. Only equality with the stored value stops the
                // update.
                if (value != this._HOKYO_1_KEI)
                {
                    this._HOKYO_1_KEI = value;
                    this.OnPropertyChanged("HOKYO_1_KEI");
                }
            }
        }

        /// <summary>
        /// 芯補強筋（１）長さ
        /// </summary>
        [DataMember]
        public decimal? HOKYO_1_LEN_METER
        {
            get { return this._HOKYO_1_LEN_METER; }
            set
            {
                // Example: with 2.500 stored, assigning 2.5 is equal as a decimal, so nothing
                // changes and 2.500 remains. Assigning 2.51 stores it and notifies.
                if (value != this._HOKYO_1_LEN_METER)
                {
                    this._HOKYO_1_LEN_METER = value;
                    this.OnPropertyChanged("HOKYO_1_LEN_METER");
                }
            }
        }

        /// <summary>
        /// 芯補強筋（１）本数
        /// </summary>
        [DataMember]
        public int? HOKYO_1_HON
        {
            get { return this._HOKYO_1_HON; }
            set
            {
                // The count is not derived from the length or any other field. It holds only what
                // was last assigned.
                if (value != this._HOKYO_1_HON)
                {
                    this._HOKYO_1_HON = value;
                    this.OnPropertyChanged("HOKYO_1_HON");
                }
            }
        }

        /// <summary>
        /// 芯補強筋（２）区分
        /// </summary>
        [DataMember]
        public string HOKYO_2_KBN
        {
            get { return this._HOKYO_2_KBN; }
            set
            {
                // Set 2 does not depend on set 1, and either can be filled alone.
                if (value != this._HOKYO_2_KBN)
                {
                    this._HOKYO_2_KBN = value;
                    this.OnPropertyChanged("HOKYO_2_KBN");
                }
            }
        }

        /// <summary>
        /// 芯補強筋（２）材質コード
        /// </summary>
        [DataMember]
        public string HOKYO_2_ZAI_CD
        {
            get { return this._HOKYO_2_ZAI_CD; }
            set
            {
                // The set 2 grade, independent of the set 1 grade even when the codes match.
                if (value != this._HOKYO_2_ZAI_CD)
                {
                    this._HOKYO_2_ZAI_CD = value;
                    this.OnPropertyChanged("HOKYO_2_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// 芯補強筋（２）径
        /// </summary>
        [DataMember]
        public int? HOKYO_2_KEI
        {
            get { return this._HOKYO_2_KEI; }
            set
            {
                // Null to a diameter and a diameter back to null both notify. Only equal values,
                // including null against null, are skipped.
                if (value != this._HOKYO_2_KEI)
                {
                    this._HOKYO_2_KEI = value;
                    this.OnPropertyChanged("HOKYO_2_KEI");
                }
            }
        }

        /// <summary>
        /// 芯補強筋（２）長さ
        /// </summary>
        [DataMember]
        public decimal? HOKYO_2_LEN_METER
        {
            get { return this._HOKYO_2_LEN_METER; }
            set
            {
                // Decimal equality ignores scale here too, so values that round-trip as 3.0 and
                // 3.00 do not trigger a notification.
                if (value != this._HOKYO_2_LEN_METER)
                {
                    this._HOKYO_2_LEN_METER = value;
                    this.OnPropertyChanged("HOKYO_2_LEN_METER");
                }
            }
        }

        /// <summary>
        /// 芯補強筋（２）本数
        /// </summary>
        [DataMember]
        public int? HOKYO_2_HON
        {
            get { return this._HOKYO_2_HON; }
            set
            {
                // The set 2 count, notified under HOKYO_2_HON only.
                if (value != this._HOKYO_2_HON)
                {
                    this._HOKYO_2_HON = value;
                    this.OnPropertyChanged("HOKYO_2_HON");
                }
            }
        }

        /// <summary>
        /// フープ（外周）材質コード
        /// </summary>
        [DataMember]
        public string HOOP_IPAN_GAISHU_ZAI_CD
        {
            get { return this._HOOP_IPAN_GAISHU_ZAI_CD; }
            set
            {
                // The outer hoop grade for the IPAN set. Changing it leaves the SHIGUCHI grade as
                // it was.
                if (value != this._HOOP_IPAN_GAISHU_ZAI_CD)
                {
                    this._HOOP_IPAN_GAISHU_ZAI_CD = value;
                    this.OnPropertyChanged("HOOP_IPAN_GAISHU_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// フープ（外周）径
        /// </summary>
        [DataMember]
        public int? HOOP_IPAN_GAISHU_KEI
        {
            get { return this._HOOP_IPAN_GAISHU_KEI; }
            set
            {
                // The diameter is kept as an int? and compared with lifted equality, so null and 0
                // differ.
                if (value != this._HOOP_IPAN_GAISHU_KEI)
                {
                    this._HOOP_IPAN_GAISHU_KEI = value;
                    this.OnPropertyChanged("HOOP_IPAN_GAISHU_KEI");
                }
            }
        }

        /// <summary>
        /// フープ（外周）ピッチ
        /// </summary>
        [DataMember]
        public decimal? HOOP_IPAN_GAISHU_PITCH_METER
        {
            get { return this._HOOP_IPAN_GAISHU_PITCH_METER; }
            set
            {
                // The pitch is a decimal? stored as given. Zero and negative pitches are accepted
                // and stored unchanged.
                if (value != this._HOOP_IPAN_GAISHU_PITCH_METER)
                {
                    this._HOOP_IPAN_GAISHU_PITCH_METER = value;
                    this.OnPropertyChanged("HOOP_IPAN_GAISHU_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// フープ（外周）タイプ区分
        /// </summary>
        [DataMember]
        public string HOOP_IPAN_GAISHU_TYPE_KBN
        {
            get { return this._HOOP_IPAN_GAISHU_TYPE_KBN; }
            set
            {
                // A type code change does not reset the pitch, counts or length. Each keeps its
                // last assigned value.
                if (value != this._HOOP_IPAN_GAISHU_TYPE_KBN)
                {
                    this._HOOP_IPAN_GAISHU_TYPE_KBN = value;
                    this.OnPropertyChanged("HOOP_IPAN_GAISHU_TYPE_KBN");
                }
            }
        }

        /// <summary>
        /// フープ（外周）Ｘ方向本数
        /// </summary>
        [DataMember]
        public int? HOOP_IPAN_GAISHU_X_HON
        {
            get { return this._HOOP_IPAN_GAISHU_X_HON; }
            set
            {
                // Only the X count is set here. The setter does not recompute
                // HOOP_IPAN_GAISHU_Y_HON or any total.
                if (value != this._HOOP_IPAN_GAISHU_X_HON)
                {
                    this._HOOP_IPAN_GAISHU_X_HON = value;
                    this.OnPropertyChanged("HOOP_IPAN_GAISHU_X_HON");
                }
            }
        }

        /// <summary>
        /// フープ（外周）Ｙ方向本数
        /// </summary>
        [DataMember]
        public int? HOOP_IPAN_GAISHU_Y_HON
        {
            get { return this._HOOP_IPAN_GAISHU_Y_HON; }
            set
            {
                // The Y count, stored and notified separately from the X count, so a pair update
                // raises two notifications.
                if (value != this._HOOP_IPAN_GAISHU_Y_HON)
                {
                    this._HOOP_IPAN_GAISHU_Y_HON = value;
                    this.OnPropertyChanged("HOOP_IPAN_GAISHU_Y_HON");
                }
            }
        }

        /// <summary>
        /// フープ（外周）長さ
        /// </summary>
        [DataMember]
        public decimal? HOOP_IPAN_GAISHU_LEN_METER
        {
            get { return this._HOOP_IPAN_GAISHU_LEN_METER; }
            set
            {
                // The stored length keeps the scale of the first of any equal values assigned,
                // because equal values at a different scale are skipped.
                if (value != this._HOOP_IPAN_GAISHU_LEN_METER)
                {
                    this._HOOP_IPAN_GAISHU_LEN_METER = value;
                    this.OnPropertyChanged("HOOP_IPAN_GAISHU_LEN_METER");
                }
            }
        }

        /// <summary>
        /// フープ（外周）余節箇所
        /// </summary>
        [DataMember]
        public int? HOOP_IPAN_GAISHU_YOSETSU_KASHO
        {
            get { return this._HOOP_IPAN_GAISHU_YOSETSU_KASHO; }
            set
            {
                // YOSETSU_KASHO exists on the outer hoop sets only. The inner sets have no
                // counterpart.
                if (value != this._HOOP_IPAN_GAISHU_YOSETSU_KASHO)
                {
                    this._HOOP_IPAN_GAISHU_YOSETSU_KASHO = value;
                    this.OnPropertyChanged("HOOP_IPAN_GAISHU_YOSETSU_KASHO");
                }
            }
        }

        /// <summary>
        /// フープ（内郭）材質コード
        /// </summary>
        [DataMember]
        public string HOOP_IPAN_NAKAGO_ZAI_CD
        {
            get { return this._HOOP_IPAN_NAKAGO_ZAI_CD; }
            set
            {
                // The inner set grade is independent of the outer set grade. Setting one does not
                // copy into the other.
                if (value != this._HOOP_IPAN_NAKAGO_ZAI_CD)
                {
                    this._HOOP_IPAN_NAKAGO_ZAI_CD = value;
                    this.OnPropertyChanged("HOOP_IPAN_NAKAGO_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// フープ（内郭）径
        /// </summary>
        [DataMember]
        public int? HOOP_IPAN_NAKAGO_KEI
        {
            get { return this._HOOP_IPAN_NAKAGO_KEI; }
            set
            {
                // Example: with 10 stored and 13 assigned, the field becomes 13 and
                // HOOP_IPAN_NAKAGO_KEI is notified. Re-assigning 13 is ignored.
                if (value != this._HOOP_IPAN_NAKAGO_KEI)
                {
                    this._HOOP_IPAN_NAKAGO_KEI = value;
                    this.OnPropertyChanged("HOOP_IPAN_NAKAGO_KEI");
                }
            }
        }

        /// <summary>
        /// フープ（内郭）Ｘ方向本数
        /// </summary>
        [DataMember]
        public int? HOOP_IPAN_NAKAGO_X_HON
        {
            get { return this._HOOP_IPAN_NAKAGO_X_HON; }
            set
            {
                // The inner set's X and Y counts are separate from the outer set's counts. Neither
                // set constrains the other.
                if (value != this._HOOP_IPAN_NAKAGO_X_HON)
                {
                    this._HOOP_IPAN_NAKAGO_X_HON = value;
                    this.OnPropertyChanged("HOOP_IPAN_NAKAGO_X_HON");
                }
            }
        }

        /// <summary>
        /// フープ（内郭）Ｙ方向本数
        /// </summary>
        [DataMember]
        public int? HOOP_IPAN_NAKAGO_Y_HON
        {
            get { return this._HOOP_IPAN_NAKAGO_Y_HON; }
            set
            {
                // The inner Y count. A null assignment over a stored count clears it and notifies.
                if (value != this._HOOP_IPAN_NAKAGO_Y_HON)
                {
                    this._HOOP_IPAN_NAKAGO_Y_HON = value;
                    this.OnPropertyChanged("HOOP_IPAN_NAKAGO_Y_HON");
                }
            }
        }

        /// <summary>
        /// フープ（内郭）長さ
        /// </summary>
        [DataMember]
        public decimal? HOOP_IPAN_NAKAGO_LEN_METER
        {
            get { return this._HOOP_IPAN_NAKAGO_LEN_METER; }
            set
            {
                // Decimal value comparison applies, so assigning an equal length with extra
                // trailing zeros is not a change.
                if (value != this._HOOP_IPAN_NAKAGO_LEN_METER)
                {
                    this._HOOP_IPAN_NAKAGO_LEN_METER = value;
                    this.OnPropertyChanged("HOOP_IPAN_NAKAGO_LEN_METER");
                }
            }
        }

        /// <summary>
        /// フープ（仕口外周）材質コード
        /// </summary>
        [DataMember]
        public string HOOP_SHIGUCHI_GAISHU_ZAI_CD
        {
            get { return this._HOOP_SHIGUCHI_GAISHU_ZAI_CD; }
            set
            {
                // The SHIGUCHI members mirror the IPAN ones. A change to an IPAN value is not
                // carried over to its SHIGUCHI counterpart.
                if (value != this._HOOP_SHIGUCHI_GAISHU_ZAI_CD)
                {
                    this._HOOP_SHIGUCHI_GAISHU_ZAI_CD = value;
                    this.OnPropertyChanged("HOOP_SHIGUCHI_GAISHU_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// フープ（仕口外周）径
        /// </summary>
        [DataMember]
        public int? HOOP_SHIGUCHI_GAISHU_KEI
        {
            get { return this._HOOP_SHIGUCHI_GAISHU_KEI; }
            set
            {
                // The SHIGUCHI outer diameter is compared only with its own stored value.
                if (value != this._HOOP_SHIGUCHI_GAISHU_KEI)
                {
                    this._HOOP_SHIGUCHI_GAISHU_KEI = value;
                    this.OnPropertyChanged("HOOP_SHIGUCHI_GAISHU_KEI");
                }
            }
        }

        /// <summary>
        /// フープ（仕口外周）ピッチ
        /// </summary>
        [DataMember]
        public decimal? HOOP_SHIGUCHI_GAISHU_PITCH_METER
        {
            get { return this._HOOP_SHIGUCHI_GAISHU_PITCH_METER; }
            set
            {
                // Like the IPAN pitch, this accepts zero or negative values and stores them
                // unchanged.
                if (value != this._HOOP_SHIGUCHI_GAISHU_PITCH_METER)
                {
                    this._HOOP_SHIGUCHI_GAISHU_PITCH_METER = value;
                    this.OnPropertyChanged("HOOP_SHIGUCHI_GAISHU_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// フープ（仕口外周）タイプ区分
        /// </summary>
        [DataMember]
        public string HOOP_SHIGUCHI_GAISHU_TYPE_KBN
        {
            get { return this._HOOP_SHIGUCHI_GAISHU_TYPE_KBN; }
            set
            {
                // The type code is a free string. An unrecognised code is stored and notified like
                // any other.
                if (value != this._HOOP_SHIGUCHI_GAISHU_TYPE_KBN)
                {
                    this._HOOP_SHIGUCHI_GAISHU_TYPE_KBN = value;
                    this.OnPropertyChanged("HOOP_SHIGUCHI_GAISHU_TYPE_KBN");
                }
            }
        }

        /// <summary>
        /// フープ（仕口外周）Ｘ方向本数
        /// </summary>
        [DataMember]
        public int? HOOP_SHIGUCHI_GAISHU_X_HON
        {
            get { return this._HOOP_SHIGUCHI_GAISHU_X_HON; }
            set
            {
                // The X count stands alone. The matching Y count is set through its own property
                // and event.
                if (value != this._HOOP_SHIGUCHI_GAISHU_X_HON)
                {
                    this._HOOP_SHIGUCHI_GAISHU_X_HON = value;
                    this.OnPropertyChanged("HOOP_SHIGUCHI_GAISHU_X_HON");
                }
            }
        }

        /// <summary>
        /// フープ（仕口外周）Ｙ方向本数
        /// </summary>
        [DataMember]
        public int? HOOP_SHIGUCHI_GAISHU_Y_HON
        {
            get { return this._HOOP_SHIGUCHI_GAISHU_Y_HON; }
            set
            {
                // Example: with the field null, assigning 2 stores it and notifies. Assigning null
                // later notifies again and restores the unset state.
                if (value != this._HOOP_SHIGUCHI_GAISHU_Y_HON)
                {
                    this._HOOP_SHIGUCHI_GAISHU_Y_HON = value;
                    this.OnPropertyChanged("HOOP_SHIGUCHI_GAISHU_Y_HON");
                }
            }
        }

        /// <summary>
        /// フープ（仕口外周）長さ
        /// </summary>
        [DataMember]
        public decimal? HOOP_SHIGUCHI_GAISHU_LEN_METER
        {
            get { return this._HOOP_SHIGUCHI_GAISHU_LEN_METER; }
            set
            {
                // The SHIGUCHI outer length is independent of the IPAN outer length. Copying
                // between them is left to callers.
                if (value != this._HOOP_SHIGUCHI_GAISHU_LEN_METER)
                {
                    this._HOOP_SHIGUCHI_GAISHU_LEN_METER = value;
                    this.OnPropertyChanged("HOOP_SHIGUCHI_GAISHU_LEN_METER");
                }
            }
        }

        /// <summary>
        /// フープ（仕口外周）余節箇所
        /// </summary>
        [DataMember]
        public int? HOOP_SHIGUCHI_GAISHU_YOSETSU_KASHO
        {
            get { return this._HOOP_SHIGUCHI_GAISHU_YOSETSU_KASHO; }
            set
            {
                // A count of places, accepted as any int, including 0.
                if (value != this._HOOP_SHIGUCHI_GAISHU_YOSETSU_KASHO)
                {
                    this._HOOP_SHIGUCHI_GAISHU_YOSETSU_KASHO = value;
                    this.OnPropertyChanged("HOOP_SHIGUCHI_GAISHU_YOSETSU_KASHO");
                }
            }
        }

        /// <summary>
        /// フープ（仕口内郭）材質コード
        /// </summary>
        [DataMember]
        public string HOOP_SHIGUCHI_NAKAGO_ZAI_CD
        {
            get { return this._HOOP_SHIGUCHI_NAKAGO_ZAI_CD; }
            set
            {
                // The SHIGUCHI inner grade. Like the IPAN inner set, this set has no pitch, type
                // or YOSETSU_KASHO member.
                if (value != this._HOOP_SHIGUCHI_NAKAGO_ZAI_CD)
                {
                    this._HOOP_SHIGUCHI_NAKAGO_ZAI_CD = value;
                    this.OnPropertyChanged("HOOP_SHIGUCHI_NAKAGO_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// フープ（仕口内郭）径
        /// </summary>
        [DataMember]
        public int? HOOP_SHIGUCHI_NAKAGO_KEI
        {
            get { return this._HOOP_SHIGUCHI_NAKAGO_KEI; }
            set
            {
                // The diameter of the SHIGUCHI inner set, stored separately from the outer
                // diameter.
                if (value != this._HOOP_SHIGUCHI_NAKAGO_KEI)
                {
                    this._HOOP_SHIGUCHI_NAKAGO_KEI = value;
                    this.OnPropertyChanged("HOOP_SHIGUCHI_NAKAGO_KEI");
                }
            }
        }

        /// <summary>
        /// フープ（仕口内郭）Ｘ方向本数
        /// </summary>
        [DataMember]
        public int? HOOP_SHIGUCHI_NAKAGO_X_HON
        {
            get { return this._HOOP_SHIGUCHI_NAKAGO_X_HON; }
            set
            {
                // The X and Y counts of the SHIGUCHI inner set are two independent values, with no
                // derived total.
                if (value != this._HOOP_SHIGUCHI_NAKAGO_X_HON)
                {
                    this._HOOP_SHIGUCHI_NAKAGO_X_HON = value;
                    this.OnPropertyChanged("HOOP_SHIGUCHI_NAKAGO_X_HON");
                }
            }
        }

        /// <summary>
        /// フープ（仕口内郭）Ｙ方向本数
        /// </summary>
        [DataMember]
        public int? HOOP_SHIGUCHI_NAKAGO_Y_HON
        {
            get { return this._HOOP_SHIGUCHI_NAKAGO_Y_HON; }
            set
            {
                // A handler writing this same Y count back triggers no second event, because the
                // equality test skips it.
                if (value != this._HOOP_SHIGUCHI_NAKAGO_Y_HON)
                {
                    this._HOOP_SHIGUCHI_NAKAGO_Y_HON = value;
                    this.OnPropertyChanged("HOOP_SHIGUCHI_NAKAGO_Y_HON");
                }
            }
        }

        /// <summary>
        /// フープ（仕口内郭）長さ
        /// </summary>
        [DataMember]
        public decimal? HOOP_SHIGUCHI_NAKAGO_LEN_METER
        {
            get { return this._HOOP_SHIGUCHI_NAKAGO_LEN_METER; }
            set
            {
                // The length is compared by decimal value. 0.8 and 0.80 are the same value, so the
                // second assignment of either is ignored.
                if (value != this._HOOP_SHIGUCHI_NAKAGO_LEN_METER)
                {
                    this._HOOP_SHIGUCHI_NAKAGO_LEN_METER = value;
                    this.OnPropertyChanged("HOOP_SHIGUCHI_NAKAGO_LEN_METER");
                }
            }
        }

        /// <summary>
        /// 台や筋材質コード
        /// </summary>
        [DataMember]
        public string DAIYA_ZAI_CD
        {
            get { return this._DAIYA_ZAI_CD; }
            set
            {
                // The DAIYA grade code, stored without lookup. Its pitch, type and length are set
                // through their own properties.
                if (value != this._DAIYA_ZAI_CD)
                {
                    this._DAIYA_ZAI_CD = value;
                    this.OnPropertyChanged("DAIYA_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// 台や筋径
        /// </summary>
        [DataMember]
        public int? DAIYA_KEI
        {
            get { return this._DAIYA_KEI; }
            set
            {
                // Diameter as int?. No conversion or bound applies.
                if (value != this._DAIYA_KEI)
                {
                    this._DAIYA_KEI = value;
                    this.OnPropertyChanged("DAIYA_KEI");
                }
            }
        }

        /// <summary>
        /// 台や筋ピッチ
        /// </summary>
        [DataMember]
        public decimal? DAIYA_PITCH_METER
        {
            get { return this._DAIYA_PITCH_METER; }
            set
            {
                // The pitch is stored as given. No count is derived from it, and DAIYA has no
                // count field at all.
                if (value != this._DAIYA_PITCH_METER)
                {
                    this._DAIYA_PITCH_METER = value;
                    this.OnPropertyChanged("DAIYA_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// 台や筋タイプ区分
        /// </summary>
        [DataMember]
        public string DAIYA_TYPE_KBN
        {
            get { return this._DAIYA_TYPE_KBN; }
            set
            {
                // Example: with code A stored, assigning a stores it and notifies, since the
                // ordinal comparison is case-sensitive.
                if (value != this._DAIYA_TYPE_KBN)
                {
                    this._DAIYA_TYPE_KBN = value;
                    this.OnPropertyChanged("DAIYA_TYPE_KBN");
                }
            }
        }

        /// <summary>
        /// 台や筋長さ
        /// </summary>
        [DataMember]
        public decimal? DAIYA_LEN_METER
        {
            get { return this._DAIYA_LEN_METER; }
            set
            {
                // The length keeps whatever scale was first assigned for an equal value. A later
                // value-equal assignment does not replace it.
                if (value != this._DAIYA_LEN_METER)
                {
                    this._DAIYA_LEN_METER = value;
                    this.OnPropertyChanged("DAIYA_LEN_METER");
                }
            }
        }

        /// <summary>
        /// スープサブ材質コード
        /// </summary>
        [DataMember]
        public string SP_SUB_ZAI_CD
        {
            get { return this._SP_SUB_ZAI_CD; }
            set
            {
                // The SP_SUB grade, separate from the DAIYA grade even when both share the same
                // code.
                if (value != this._SP_SUB_ZAI_CD)
                {
                    this._SP_SUB_ZAI_CD = value;
                    this.OnPropertyChanged("SP_SUB_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// スープサブ径
        /// </summary>
        [DataMember]
        public int? SP_SUB_KEI
        {
            get { return this._SP_SUB_KEI; }
            set
            {
                // The setter has no special handling for any value. Only equality with the stored
                // value blocks the update.
                if (value != this._SP_SUB_KEI)
                {
                    this._SP_SUB_KEI = value;
                    this.OnPropertyChanged("SP_SUB_KEI");
                }
            }
        }

        /// <summary>
        /// スープサブピッチ
        /// </summary>
        [DataMember]
        public decimal? SP_SUB_PITCH_METER
        {
            get { return this._SP_SUB_PITCH_METER; }
            set
            {
                // The SP_SUB pitch, independent of the DAIYA pitch. Neither setter copies into the
                // other.
                if (value != this._SP_SUB_PITCH_METER)
                {
                    this._SP_SUB_PITCH_METER = value;
                    this.OnPropertyChanged("SP_SUB_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// スープサブタイプ区分
        /// </summary>
        [DataMember]
        public string SP_SUB_TYPE_KBN
        {
            get { return this._SP_SUB_TYPE_KBN; }
            set
            {
                // The type code string is compared ordinally, with leading and trailing spaces
                // significant.
                if (value != this._SP_SUB_TYPE_KBN)
                {
                    this._SP_SUB_TYPE_KBN = value;
                    this.OnPropertyChanged("SP_SUB_TYPE_KBN");
                }
            }
        }

        /// <summary>
        /// スープサブ長さ
        /// </summary>
        [DataMember]
        public decimal? SP_SUB_LEN_METER
        {
            get { return this._SP_SUB_LEN_METER; }
            set
            {
                // The SP_SUB length. Decimal equality ignores scale when deciding whether to
                // notify.
                if (value != this._SP_SUB_LEN_METER)
                {
                    this._SP_SUB_LEN_METER = value;
                    this.OnPropertyChanged("SP_SUB_LEN_METER");
                }
            }
        }

        /// <summary>
        /// 鉛直筋材質コード
        /// </summary>
        [DataMember]
        public string KOSOKU_ZAI_CD
        {
            get { return this._KOSOKU_ZAI_CD; }
            set
            {
                // The KOSOKU grade code, stored as given.
                if (value != this._KOSOKU_ZAI_CD)
                {
                    this._KOSOKU_ZAI_CD = value;
                    this.OnPropertyChanged("KOSOKU_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// 鉛直筋径
        /// </summary>
        [DataMember]
        public int? KOSOKU_KEI
        {
            get { return this._KOSOKU_KEI; }
            set
            {
                // Example: with 16 stored, assigning 16 raises nothing, while assigning 19 stores
                // it and notifies KOSOKU_KEI.
                if (value != this._KOSOKU_KEI)
                {
                    this._KOSOKU_KEI = value;
                    this.OnPropertyChanged("KOSOKU_KEI");
                }
            }
        }

        /// <summary>
        /// 鉛直筋ピッチ
        /// </summary>
        [DataMember]
        public decimal? KOSOKU_PITCH_METER
        {
            get { return this._KOSOKU_PITCH_METER; }
            set
            {
                // The pitch is stored independently. Neither the count nor the length is
                // recalculated when it changes.
                if (value != this._KOSOKU_PITCH_METER)
                {
                    this._KOSOKU_PITCH_METER = value;
                    this.OnPropertyChanged("KOSOKU_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// 鉛直筋長さ
        /// </summary>
        [DataMember]
        public decimal? KOSOKU_LEN_METER
        {
            get { return this._KOSOKU_LEN_METER; }
            set
            {
                // The length is stored as given and is not derived from pitch and count.
                if (value != this._KOSOKU_LEN_METER)
                {
                    this._KOSOKU_LEN_METER = value;
                    this.OnPropertyChanged("KOSOKU_LEN_METER");
                }
            }
        }

        /// <summary>
        /// 鉛直筋本数
        /// </summary>
        [DataMember]
        public int? KOSOKU_HON
        {
            get { return this._KOSOKU_HON; }
            set
            {
                // The count is stored directly, not derived from length and pitch, so the three
                // values can disagree unless callers compute them together.
                if (value != this._KOSOKU_HON)
                {
                    this._KOSOKU_HON = value;
                    this.OnPropertyChanged("KOSOKU_HON");
                }
            }
        }

        /// <summary>
        /// その他名称（１）
        /// </summary>
        [DataMember]
        public string HOKA_1_NM
        {
            get { return this._HOKA_1_NM; }
            set
            {
                // The name is free text compared ordinally. Renaming an item only in letter case
                // still notifies.
                if (value != this._HOKA_1_NM)
                {
                    this._HOKA_1_NM = value;
                    this.OnPropertyChanged("HOKA_1_NM");
                }
            }
        }

        /// <summary>
        /// その他材質コード（１）
        /// </summary>
        [DataMember]
        public string HOKA_1_ZAI_CD
        {
            get { return this._HOKA_1_ZAI_CD; }
            set
            {
                // The slot 1 grade code. Like every HOKA member, it has no link to the CON or WAKU
                // fields of the same slot.
                if (value != this._HOKA_1_ZAI_CD)
                {
                    this._HOKA_1_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_1_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// その他径（１）
        /// </summary>
        [DataMember]
        public int? HOKA_1_KEI
        {
            get { return this._HOKA_1_KEI; }
            set
            {
                // The slot 1 diameter, any int or null.
                if (value != this._HOKA_1_KEI)
                {
                    this._HOKA_1_KEI = value;
                    this.OnPropertyChanged("HOKA_1_KEI");
                }
            }
        }

        /// <summary>
        /// その他長さ指示（１）
        /// </summary>
        [DataMember]
        public string HOKA_1_LEN_SHIKI
        {
            get { return this._HOKA_1_LEN_SHIKI; }
            set
            {
                // Expressions are stored verbatim and never evaluated here, so a syntactically
                // broken expression is accepted and notified like a valid one.
                if (value != this._HOKA_1_LEN_SHIKI)
                {
                    this._HOKA_1_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_1_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他定尺長さ指示（１）
        /// </summary>
        [DataMember]
        public string HOKA_1_TEI_LEN_SHIKI
        {
            get { return this._HOKA_1_TEI_LEN_SHIKI; }
            set
            {
                // A second expression string for the same slot, independent of HOKA_1_LEN_SHIKI.
                if (value != this._HOKA_1_TEI_LEN_SHIKI)
                {
                    this._HOKA_1_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_1_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他定尺目標指示（１）
        /// </summary>
        [DataMember]
        public string HOKA_1_TGT_LEN_SHIKI
        {
            get { return this._HOKA_1_TGT_LEN_SHIKI; }
            set
            {
                // The target expression is kept apart from the other two. Changing any one leaves
                // the rest unchanged.
                if (value != this._HOKA_1_TGT_LEN_SHIKI)
                {
                    this._HOKA_1_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_1_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他本数（１）
        /// </summary>
        [DataMember]
        public int? HOKA_1_HON
        {
            get { return this._HOKA_1_HON; }
            set
            {
                // The count is not derived from any expression. It holds only what was assigned.
                if (value != this._HOKA_1_HON)
                {
                    this._HOKA_1_HON = value;
                    this.OnPropertyChanged("HOKA_1_HON");
                }
            }
        }

        /// <summary>
        /// その他ピッチ長さ指示（１）
        /// </summary>
        [DataMember]
        public string HOKA_1_PITCH_LEN_SHIKI
        {
            get { return this._HOKA_1_PITCH_LEN_SHIKI; }
            set
            {
                // Changing the pitch expression does not recompute HOKA_1_PITCH_METER. The numeric
                // pitch keeps its last value until set itself.
                if (value != this._HOKA_1_PITCH_LEN_SHIKI)
                {
                    this._HOKA_1_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_1_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他ピッチ（１）
        /// </summary>
        [DataMember]
        public decimal? HOKA_1_PITCH_METER
        {
            get { return this._HOKA_1_PITCH_METER; }
            set
            {
                // Likewise, setting the numeric pitch leaves HOKA_1_PITCH_LEN_SHIKI untouched.
                if (value != this._HOKA_1_PITCH_METER)
                {
                    this._HOKA_1_PITCH_METER = value;
                    this.OnPropertyChanged("HOKA_1_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// その他名称（２）
        /// </summary>
        [DataMember]
        public string HOKA_2_NM
        {
            get { return this._HOKA_2_NM; }
            set
            {
                // Slot 2 members work exactly like slot 1's and touch only slot 2 fields.
                if (value != this._HOKA_2_NM)
                {
                    this._HOKA_2_NM = value;
                    this.OnPropertyChanged("HOKA_2_NM");
                }
            }
        }

        /// <summary>
        /// その他材質コード（２）
        /// </summary>
        [DataMember]
        public string HOKA_2_ZAI_CD
        {
            get { return this._HOKA_2_ZAI_CD; }
            set
            {
                if (value != this._HOKA_2_ZAI_CD)
                {
                    this._HOKA_2_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_2_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// その他径（２）
        /// </summary>
        [DataMember]
        public int? HOKA_2_KEI
        {
            get { return this._HOKA_2_KEI; }
            set
            {
                // Example: with the field null, assigning 10 stores it and notifies HOKA_2_KEI.
                // Assigning 10 again is a no-op.
                if (value != this._HOKA_2_KEI)
                {
                    this._HOKA_2_KEI = value;
                    this.OnPropertyChanged("HOKA_2_KEI");
                }
            }
        }

        /// <summary>
        /// その他長さ指示（２）
        /// </summary>
        [DataMember]
        public string HOKA_2_LEN_SHIKI
        {
            get { return this._HOKA_2_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_2_LEN_SHIKI)
                {
                    this._HOKA_2_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_2_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他定尺長さ指示（２）
        /// </summary>
        [DataMember]
        public string HOKA_2_TEI_LEN_SHIKI
        {
            get { return this._HOKA_2_TEI_LEN_SHIKI; }
            set
            {
                // Expression text is compared ordinally, so a change of spacing alone counts as a
                // new value.
                if (value != this._HOKA_2_TEI_LEN_SHIKI)
                {
                    this._HOKA_2_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_2_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他定尺目標指示（２）
        /// </summary>
        [DataMember]
        public string HOKA_2_TGT_LEN_SHIKI
        {
            get { return this._HOKA_2_TGT_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_2_TGT_LEN_SHIKI)
                {
                    this._HOKA_2_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_2_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他本数（２）
        /// </summary>
        [DataMember]
        public int? HOKA_2_HON
        {
            get { return this._HOKA_2_HON; }
            set
            {
                if (value != this._HOKA_2_HON)
                {
                    this._HOKA_2_HON = value;
                    this.OnPropertyChanged("HOKA_2_HON");
                }
            }
        }

        /// <summary>
        /// その他ピッチ長さ指示（２）
        /// </summary>
        [DataMember]
        public string HOKA_2_PITCH_LEN_SHIKI
        {
            get { return this._HOKA_2_PITCH_LEN_SHIKI; }
            set
            {
                // Pitch expression and numeric pitch in slot 2 are kept apart just as in slot 1.
                if (value != this._HOKA_2_PITCH_LEN_SHIKI)
                {
                    this._HOKA_2_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_2_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他ピッチ（２）
        /// </summary>
        [DataMember]
        public decimal? HOKA_2_PITCH_METER
        {
            get { return this._HOKA_2_PITCH_METER; }
            set
            {
                // Decimal comparison ignores scale, so 0.15 and 0.150 are equal here and the
                // second assignment is ignored.
                if (value != this._HOKA_2_PITCH_METER)
                {
                    this._HOKA_2_PITCH_METER = value;
                    this.OnPropertyChanged("HOKA_2_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// その他名称（３）
        /// </summary>
        [DataMember]
        public string HOKA_3_NM
        {
            get { return this._HOKA_3_NM; }
            set
            {
                // Slot 3 follows the same nine-member layout and has no dependency on slots 1 or
                // 2.
                if (value != this._HOKA_3_NM)
                {
                    this._HOKA_3_NM = value;
                    this.OnPropertyChanged("HOKA_3_NM");
                }
            }
        }

        /// <summary>
        /// その他材質コード（３）
        /// </summary>
        [DataMember]
        public string HOKA_3_ZAI_CD
        {
            get { return this._HOKA_3_ZAI_CD; }
            set
            {
                if (value != this._HOKA_3_ZAI_CD)
                {
                    this._HOKA_3_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_3_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// その他径（３）
        /// </summary>
        [DataMember]
        public int? HOKA_3_KEI
        {
            get { return this._HOKA_3_KEI; }
            set
            {
                // Any integer is accepted for the slot 3 diameter, including zero.
                if (value != this._HOKA_3_KEI)
                {
                    this._HOKA_3_KEI = value;
                    this.OnPropertyChanged("HOKA_3_KEI");
                }
            }
        }

        /// <summary>
        /// その他長さ指示（３）
        /// </summary>
        [DataMember]
        public string HOKA_3_LEN_SHIKI
        {
            get { return this._HOKA_3_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_3_LEN_SHIKI)
                {
                    this._HOKA_3_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_3_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他定尺長さ指示（３）
        /// </summary>
        [DataMember]
        public string HOKA_3_TEI_LEN_SHIKI
        {
            get { return this._HOKA_3_TEI_LEN_SHIKI; }
            set
            {
                // The text is stored as assigned and not parsed, trimmed or checked.
                if (value != this._HOKA_3_TEI_LEN_SHIKI)
                {
                    this._HOKA_3_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_3_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他定尺目標指示（３）
        /// </summary>
        [DataMember]
        public string HOKA_3_TGT_LEN_SHIKI
        {
            get { return this._HOKA_3_TGT_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_3_TGT_LEN_SHIKI)
                {
                    this._HOKA_3_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_3_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他本数（３）
        /// </summary>
        [DataMember]
        public int? HOKA_3_HON
        {
            get { return this._HOKA_3_HON; }
            set
            {
                // The slot 3 count. Assigning null clears it and notifies if a count was stored.
                if (value != this._HOKA_3_HON)
                {
                    this._HOKA_3_HON = value;
                    this.OnPropertyChanged("HOKA_3_HON");
                }
            }
        }

        /// <summary>
        /// その他ピッチ長さ指示（３）
        /// </summary>
        [DataMember]
        public string HOKA_3_PITCH_LEN_SHIKI
        {
            get { return this._HOKA_3_PITCH_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_3_PITCH_LEN_SHIKI)
                {
                    this._HOKA_3_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_3_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他ピッチ（３）
        /// </summary>
        [DataMember]
        public decimal? HOKA_3_PITCH_METER
        {
            get { return this._HOKA_3_PITCH_METER; }
            set
            {
                // The numeric pitch of slot 3, independent of HOKA_3_PITCH_LEN_SHIKI.
                if (value != this._HOKA_3_PITCH_METER)
                {
                    this._HOKA_3_PITCH_METER = value;
                    this.OnPropertyChanged("HOKA_3_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// その他名称（４）
        /// </summary>
        [DataMember]
        public string HOKA_4_NM
        {
            get { return this._HOKA_4_NM; }
            set
            {
                // Slot 4 is the last slot that also has CON and WAKU members, declared further
                // down.
                if (value != this._HOKA_4_NM)
                {
                    this._HOKA_4_NM = value;
                    this.OnPropertyChanged("HOKA_4_NM");
                }
            }
        }

        /// <summary>
        /// その他材質コード（４）
        /// </summary>
        [DataMember]
        public string HOKA_4_ZAI_CD
        {
            get { return this._HOKA_4_ZAI_CD; }
            set
            {
                if (value != this._HOKA_4_ZAI_CD)
                {
                    this._HOKA_4_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_4_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// その他径（４）
        /// </summary>
        [DataMember]
        public int? HOKA_4_KEI
        {
            get { return this._HOKA_4_KEI; }
            set
            {
                // Example: with 13 stored, assigning null stores null and notifies. Assigning null
                // again does nothing.
                if (value != this._HOKA_4_KEI)
                {
                    this._HOKA_4_KEI = value;
                    this.OnPropertyChanged("HOKA_4_KEI");
                }
            }
        }

        /// <summary>
        /// その他長さ指示（４）
        /// </summary>
        [DataMember]
        public string HOKA_4_LEN_SHIKI
        {
            get { return this._HOKA_4_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_4_LEN_SHIKI)
                {
                    this._HOKA_4_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_4_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他定尺長さ指示（４）
        /// </summary>
        [DataMember]
        public string HOKA_4_TEI_LEN_SHIKI
        {
            get { return this._HOKA_4_TEI_LEN_SHIKI; }
            set
            {
                // The expression changes without affecting any numeric member of slot 4.
                if (value != this._HOKA_4_TEI_LEN_SHIKI)
                {
                    this._HOKA_4_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_4_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他定尺目標指示（４）
        /// </summary>
        [DataMember]
        public string HOKA_4_TGT_LEN_SHIKI
        {
            get { return this._HOKA_4_TGT_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_4_TGT_LEN_SHIKI)
                {
                    this._HOKA_4_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_4_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他本数（４）
        /// </summary>
        [DataMember]
        public int? HOKA_4_HON
        {
            get { return this._HOKA_4_HON; }
            set
            {
                // The slot 4 count, stored directly and not derived.
                if (value != this._HOKA_4_HON)
                {
                    this._HOKA_4_HON = value;
                    this.OnPropertyChanged("HOKA_4_HON");
                }
            }
        }

        /// <summary>
        /// その他ピッチ長さ指示（４）
        /// </summary>
        [DataMember]
        public string HOKA_4_PITCH_LEN_SHIKI
        {
            get { return this._HOKA_4_PITCH_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_4_PITCH_LEN_SHIKI)
                {
                    this._HOKA_4_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_4_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他ピッチ（４）
        /// </summary>
        [DataMember]
        public decimal? HOKA_4_PITCH_METER
        {
            get { return this._HOKA_4_PITCH_METER; }
            set
            {
                // Setting the numeric pitch of slot 4 does not update its pitch expression.
                if (value != this._HOKA_4_PITCH_METER)
                {
                    this._HOKA_4_PITCH_METER = value;
                    this.OnPropertyChanged("HOKA_4_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// その他（１）筋工区
        /// </summary>
        [DataMember]
        public string HOKA_1_CON_KYODO_CD
        {
            // The CON group of slot 1 is independent of the nine HOKA_1 members. Changing the
            // item's name or grade leaves these fields as they were.
            get { return this._HOKA_1_CON_KYODO_CD; }
            set
            {
                // The code is compared ordinally. A change from null to any code notifies.
                if (value != this._HOKA_1_CON_KYODO_CD)
                {
                    this._HOKA_1_CON_KYODO_CD = value;
                    this.OnPropertyChanged("HOKA_1_CON_KYODO_CD");
                }
            }
        }

        /// <summary>
        /// その他（１）筋工区マイナス指示
        /// </summary>
        [DataMember]
        public string HOKA_1_CON_MINUS_SHIJI
        {
            get { return this._HOKA_1_CON_MINUS_SHIJI; }
            set
            {
                // The MINUS value is a string, so it is stored and compared as text, not as a
                // number.
                if (value != this._HOKA_1_CON_MINUS_SHIJI)
                {
                    this._HOKA_1_CON_MINUS_SHIJI = value;
                    this.OnPropertyChanged("HOKA_1_CON_MINUS_SHIJI");
                }
            }
        }

        /// <summary>
        /// その他（１）筋工区高さ指示
        /// </summary>
        [DataMember]
        public string HOKA_1_CON_TAKASA_SHIKI
        {
            get { return this._HOKA_1_CON_TAKASA_SHIKI; }
            set
            {
                // The height expression is stored verbatim. Width and length are kept in separate
                // members.
                if (value != this._HOKA_1_CON_TAKASA_SHIKI)
                {
                    this._HOKA_1_CON_TAKASA_SHIKI = value;
                    this.OnPropertyChanged("HOKA_1_CON_TAKASA_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他（１）筋工区幅指示
        /// </summary>
        [DataMember]
        public string HOKA_1_CON_HABA_SHIKI
        {
            get { return this._HOKA_1_CON_HABA_SHIKI; }
            set
            {
                // The width expression, independent of the height and length expressions of the
                // same group.
                if (value != this._HOKA_1_CON_HABA_SHIKI)
                {
                    this._HOKA_1_CON_HABA_SHIKI = value;
                    this.OnPropertyChanged("HOKA_1_CON_HABA_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他（１）筋工区長さ指示
        /// </summary>
        [DataMember]
        public string HOKA_1_CON_LEN_SHIKI
        {
            get { return this._HOKA_1_CON_LEN_SHIKI; }
            set
            {
                // Each expression setter notifies only its own name, so updating all three raises
                // three separate events.
                if (value != this._HOKA_1_CON_LEN_SHIKI)
                {
                    this._HOKA_1_CON_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_1_CON_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他（１）筋工区箇所
        /// </summary>
        [DataMember]
        public int? HOKA_1_CON_KASHO
        {
            get { return this._HOKA_1_CON_KASHO; }
            set
            {
                // KASHO is the group's only int?. Zero is kept distinct from null.
                if (value != this._HOKA_1_CON_KASHO)
                {
                    this._HOKA_1_CON_KASHO = value;
                    this.OnPropertyChanged("HOKA_1_CON_KASHO");
                }
            }
        }

        /// <summary>
        /// その他（２）筋工区
        /// </summary>
        [DataMember]
        public string HOKA_2_CON_KYODO_CD
        {
            get { return this._HOKA_2_CON_KYODO_CD; }
            set
            {
                // The slot 2 CON code, independent of the slot 1 CON code.
                if (value != this._HOKA_2_CON_KYODO_CD)
                {
                    this._HOKA_2_CON_KYODO_CD = value;
                    this.OnPropertyChanged("HOKA_2_CON_KYODO_CD");
                }
            }
        }

        /// <summary>
        /// その他（２）筋工区マイナス指示
        /// </summary>
        [DataMember]
        public string HOKA_2_CON_MINUS_SHIJI
        {
            get { return this._HOKA_2_CON_MINUS_SHIJI; }
            set
            {
                // Stored as given. Content is not checked against the slot 2 HOKA members.
                if (value != this._HOKA_2_CON_MINUS_SHIJI)
                {
                    this._HOKA_2_CON_MINUS_SHIJI = value;
                    this.OnPropertyChanged("HOKA_2_CON_MINUS_SHIJI");
                }
            }
        }

        /// <summary>
        /// その他（２）筋工区高さ指示
        /// </summary>
        [DataMember]
        public string HOKA_2_CON_TAKASA_SHIKI
        {
            get { return this._HOKA_2_CON_TAKASA_SHIKI; }
            set
            {
                // Example: with expression text A stored, assigning the same text raises nothing,
                // while assigning different text stores it and notifies.
                if (value != this._HOKA_2_CON_TAKASA_SHIKI)
                {
                    this._HOKA_2_CON_TAKASA_SHIKI = value;
                    this.OnPropertyChanged("HOKA_2_CON_TAKASA_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他（２）筋工区幅指示
        /// </summary>
        [DataMember]
        public string HOKA_2_CON_HABA_SHIKI
        {
            get { return this._HOKA_2_CON_HABA_SHIKI; }
            set
            {
                if (value != this._HOKA_2_CON_HABA_SHIKI)
                {
                    this._HOKA_2_CON_HABA_SHIKI = value;
                    this.OnPropertyChanged("HOKA_2_CON_HABA_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他（２）筋工区長さ指示
        /// </summary>
        [DataMember]
        public string HOKA_2_CON_LEN_SHIKI
        {
            get { return this._HOKA_2_CON_LEN_SHIKI; }
            set
            {
                // The length expression of the slot 2 CON group, kept apart from the HOKA_2 length
                // expressions.
                if (value != this._HOKA_2_CON_LEN_SHIKI)
                {
                    this._HOKA_2_CON_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_2_CON_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他（２）筋工区箇所
        /// </summary>
        [DataMember]
        public int? HOKA_2_CON_KASHO
        {
            get { return this._HOKA_2_CON_KASHO; }
            set
            {
                // Negative and zero place counts are accepted without checks.
                if (value != this._HOKA_2_CON_KASHO)
                {
                    this._HOKA_2_CON_KASHO = value;
                    this.OnPropertyChanged("HOKA_2_CON_KASHO");
                }
            }
        }

        /// <summary>
        /// その他（３）筋工区
        /// </summary>
        [DataMember]
        public string HOKA_3_CON_KYODO_CD
        {
            get { return this._HOKA_3_CON_KYODO_CD; }
            set
            {
                // The slot 3 CON group has the same six members as slots 1 and 2.
                if (value != this._HOKA_3_CON_KYODO_CD)
                {
                    this._HOKA_3_CON_KYODO_CD = value;
                    this.OnPropertyChanged("HOKA_3_CON_KYODO_CD");
                }
            }
        }

        /// <summary>
        /// その他（３）筋工区マイナス指示
        /// </summary>
        [DataMember]
        public string HOKA_3_CON_MINUS_SHIJI
        {
            get { return this._HOKA_3_CON_MINUS_SHIJI; }
            set
            {
                if (value != this._HOKA_3_CON_MINUS_SHIJI)
                {
                    this._HOKA_3_CON_MINUS_SHIJI = value;
                    this.OnPropertyChanged("HOKA_3_CON_MINUS_SHIJI");
                }
            }
        }

        /// <summary>
        /// その他（３）筋工区高さ指示
        /// </summary>
        [DataMember]
        public string HOKA_3_CON_TAKASA_SHIKI
        {
            get { return this._HOKA_3_CON_TAKASA_SHIKI; }
            set
            {
                // The height expression is stored verbatim and never evaluated.
                if (value != this._HOKA_3_CON_TAKASA_SHIKI)
                {
                    this._HOKA_3_CON_TAKASA_SHIKI = value;
                    this.OnPropertyChanged("HOKA_3_CON_TAKASA_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他（３）筋工区幅指示
        /// </summary>
        [DataMember]
        public string HOKA_3_CON_HABA_SHIKI
        {
            get { return this._HOKA_3_CON_HABA_SHIKI; }
            set
            {
                if (value != this._HOKA_3_CON_HABA_SHIKI)
                {
                    this._HOKA_3_CON_HABA_SHIKI = value;
                    this.OnPropertyChanged("HOKA_3_CON_HABA_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他（３）筋工区長さ指示
        /// </summary>
        [DataMember]
        public string HOKA_3_CON_LEN_SHIKI
        {
            get { return this._HOKA_3_CON_LEN_SHIKI; }
            set
            {
                // Changing this leaves the other slot 3 CON members unchanged.
                if (value != this._HOKA_3_CON_LEN_SHIKI)
                {
                    this._HOKA_3_CON_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_3_CON_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他（３）筋工区箇所
        /// </summary>
        [DataMember]
        public int? HOKA_3_CON_KASHO
        {
            get { return this._HOKA_3_CON_KASHO; }
            set
            {
                // Example: with 2 stored, assigning 3 notifies HOKA_3_CON_KASHO, while assigning 3
                // again does not.
                if (value != this._HOKA_3_CON_KASHO)
                {
                    this._HOKA_3_CON_KASHO = value;
                    this.OnPropertyChanged("HOKA_3_CON_KASHO");
                }
            }
        }

        /// <summary>
        /// その他（４）筋工区
        /// </summary>
        [DataMember]
        public string HOKA_4_CON_KYODO_CD
        {
            get { return this._HOKA_4_CON_KYODO_CD; }
            set
            {
                // The slot 4 CON group is the last CON group. No slot after 4 has one.
                if (value != this._HOKA_4_CON_KYODO_CD)
                {
                    this._HOKA_4_CON_KYODO_CD = value;
                    this.OnPropertyChanged("HOKA_4_CON_KYODO_CD");
                }
            }
        }

        /// <summary>
        /// その他（４）筋工区マイナス指示
        /// </summary>
        [DataMember]
        public string HOKA_4_CON_MINUS_SHIJI
        {
            get { return this._HOKA_4_CON_MINUS_SHIJI; }
            set
            {
                if (value != this._HOKA_4_CON_MINUS_SHIJI)
                {
                    this._HOKA_4_CON_MINUS_SHIJI = value;
                    this.OnPropertyChanged("HOKA_4_CON_MINUS_SHIJI");
                }
            }
        }

        /// <summary>
        /// その他（４）筋工区高さ指示
        /// </summary>
        [DataMember]
        public string HOKA_4_CON_TAKASA_SHIKI
        {
            get { return this._HOKA_4_CON_TAKASA_SHIKI; }
            set
            {
                // Any text, including text unrelated to heights, is accepted and notified.
                if (value != this._HOKA_4_CON_TAKASA_SHIKI)
                {
                    this._HOKA_4_CON_TAKASA_SHIKI = value;
                    this.OnPropertyChanged("HOKA_4_CON_TAKASA_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他（４）筋工区幅指示
        /// </summary>
        [DataMember]
        public string HOKA_4_CON_HABA_SHIKI
        {
            get { return this._HOKA_4_CON_HABA_SHIKI; }
            set
            {
                if (value != this._HOKA_4_CON_HABA_SHIKI)
                {
                    this._HOKA_4_CON_HABA_SHIKI = value;
                    this.OnPropertyChanged("HOKA_4_CON_HABA_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他（４）筋工区長さ指示
        /// </summary>
        [DataMember]
        public string HOKA_4_CON_LEN_SHIKI
        {
            get { return this._HOKA_4_CON_LEN_SHIKI; }
            set
            {
                // The length expression is stored independently of the HOKA_4_LEN_SHIKI member of
                // the same slot.
                if (value != this._HOKA_4_CON_LEN_SHIKI)
                {
                    this._HOKA_4_CON_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_4_CON_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他（４）筋工区箇所
        /// </summary>
        [DataMember]
        public int? HOKA_4_CON_KASHO
        {
            get { return this._HOKA_4_CON_KASHO; }
            set
            {
                // The slot 4 place count. Null and 0 remain different states.
                if (value != this._HOKA_4_CON_KASHO)
                {
                    this._HOKA_4_CON_KASHO = value;
                    this.OnPropertyChanged("HOKA_4_CON_KASHO");
                }
            }
        }

        /// <summary>
        /// その他（１）枠型CD
        /// </summary>
        [DataMember]
        public string HOKA_1_KATASHU_CD
        {
            get { return this._HOKA_1_KATASHU_CD; }
            set
            {
                // The slot 1 WAKU type code, independent of the record-level KATASHU_CD. Changing
                // that record-level code does not reach here.
                if (value != this._HOKA_1_KATASHU_CD)
                {
                    this._HOKA_1_KATASHU_CD = value;
                    this.OnPropertyChanged("HOKA_1_KATASHU_CD");
                }
            }
        }

        /// <summary>
        /// その他（１）枠マイナス指示
        /// </summary>
        [DataMember]
        public string HOKA_1_WAKU_MINUS_SHIJI
        {
            get { return this._HOKA_1_WAKU_MINUS_SHIJI; }
            set
            {
                // The MINUS value of the WAKU group is stored as text, separately from the CON
                // group's MINUS value.
                if (value != this._HOKA_1_WAKU_MINUS_SHIJI)
                {
                    this._HOKA_1_WAKU_MINUS_SHIJI = value;
                    this.OnPropertyChanged("HOKA_1_WAKU_MINUS_SHIJI");
                }
            }
        }

        /// <summary>
        /// その他（１）枠幅指示
        /// </summary>
        [DataMember]
        public string HOKA_1_WAKU_HABA_SHIKI
        {
            get { return this._HOKA_1_WAKU_HABA_SHIKI; }
            set
            {
                // The WAKU width expression, independent of the CON width expression of the same
                // slot.
                if (value != this._HOKA_1_WAKU_HABA_SHIKI)
                {
                    this._HOKA_1_WAKU_HABA_SHIKI = value;
                    this.OnPropertyChanged("HOKA_1_WAKU_HABA_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他（１）枠長さ指示
        /// </summary>
        [DataMember]
        public string HOKA_1_WAKU_LEN_SHIKI
        {
            get { return this._HOKA_1_WAKU_LEN_SHIKI; }
            set
            {
                // The WAKU length expression. Updating it never touches the CON length expression.
                if (value != this._HOKA_1_WAKU_LEN_SHIKI)
                {
                    this._HOKA_1_WAKU_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_1_WAKU_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他（１）枠箇所
        /// </summary>
        [DataMember]
        public int? HOKA_1_WAKU_KASHO
        {
            get { return this._HOKA_1_WAKU_KASHO; }
            set
            {
                // Example: with the field null, assigning 4 stores it and notifies. A second 4 is
                // ignored.
                if (value != this._HOKA_1_WAKU_KASHO)
                {
                    this._HOKA_1_WAKU_KASHO = value;
                    this.OnPropertyChanged("HOKA_1_WAKU_KASHO");
                }
            }
        }

        /// <summary>
        /// その他（２）枠型CD
        /// </summary>
        [DataMember]
        public string HOKA_2_KATASHU_CD
        {
            get { return this._HOKA_2_KATASHU_CD; }
            set
            {
                // The slot 2 WAKU type code, its own value per slot.
                if (value != this._HOKA_2_KATASHU_CD)
                {
                    this._HOKA_2_KATASHU_CD = value;
                    this.OnPropertyChanged("HOKA_2_KATASHU_CD");
                }
            }
        }

        /// <summary>
        /// その他（２）枠マイナス指示
        /// </summary>
        [DataMember]
        public string HOKA_2_WAKU_MINUS_SHIJI
        {
            get { return this._HOKA_2_WAKU_MINUS_SHIJI; }
            set
            {
                if (value != this._HOKA_2_WAKU_MINUS_SHIJI)
                {
                    this._HOKA_2_WAKU_MINUS_SHIJI = value;
                    this.OnPropertyChanged("HOKA_2_WAKU_MINUS_SHIJI");
                }
            }
        }

        /// <summary>
        /// その他（２）枠幅指示
        /// </summary>
        [DataMember]
        public string HOKA_2_WAKU_HABA_SHIKI
        {
            get { return this._HOKA_2_WAKU_HABA_SHIKI; }
            set
            {
                // The width expression is stored verbatim and compared ordinally for the change
                // check.
                if (value != this._HOKA_2_WAKU_HABA_SHIKI)
                {
                    this._HOKA_2_WAKU_HABA_SHIKI = value;
                    this.OnPropertyChanged("HOKA_2_WAKU_HABA_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他（２）枠長さ指示
        /// </summary>
        [DataMember]
        public string HOKA_2_WAKU_LEN_SHIKI
        {
            get { return this._HOKA_2_WAKU_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_2_WAKU_LEN_SHIKI)
                {
                    this._HOKA_2_WAKU_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_2_WAKU_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他（２）枠箇所
        /// </summary>
        [DataMember]
        public int? HOKA_2_WAKU_KASHO
        {
            get { return this._HOKA_2_WAKU_KASHO; }
            set
            {
                // The slot 2 WAKU place count, accepted as any int or null.
                if (value != this._HOKA_2_WAKU_KASHO)
                {
                    this._HOKA_2_WAKU_KASHO = value;
                    this.OnPropertyChanged("HOKA_2_WAKU_KASHO");
                }
            }
        }

        /// <summary>
        /// その他（３）枠型CD
        /// </summary>
        [DataMember]
        public string HOKA_3_KATASHU_CD
        {
            get { return this._HOKA_3_KATASHU_CD; }
            set
            {
                // The slot 3 WAKU group follows the slot 1 layout with its own fields.
                if (value != this._HOKA_3_KATASHU_CD)
                {
                    this._HOKA_3_KATASHU_CD = value;
                    this.OnPropertyChanged("HOKA_3_KATASHU_CD");
                }
            }
        }

        /// <summary>
        /// その他（３）枠マイナス指示
        /// </summary>
        [DataMember]
        public string HOKA_3_WAKU_MINUS_SHIJI
        {
            get { return this._HOKA_3_WAKU_MINUS_SHIJI; }
            set
            {
                if (value != this._HOKA_3_WAKU_MINUS_SHIJI)
                {
                    this._HOKA_3_WAKU_MINUS_SHIJI = value;
                    this.OnPropertyChanged("HOKA_3_WAKU_MINUS_SHIJI");
                }
            }
        }

        /// <summary>
        /// その他（３）枠幅指示
        /// </summary>
        [DataMember]
        public string HOKA_3_WAKU_HABA_SHIKI
        {
            get { return this._HOKA_3_WAKU_HABA_SHIKI; }
            set
            {
                // The text is stored as assigned. Nothing evaluates it here.
                if (value != this._HOKA_3_WAKU_HABA_SHIKI)
                {
                    this._HOKA_3_WAKU_HABA_SHIKI = value;
                    this.OnPropertyChanged("HOKA_3_WAKU_HABA_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他（３）枠長さ指示
        /// </summary>
        [DataMember]
        public string HOKA_3_WAKU_LEN_SHIKI
        {
            get { return this._HOKA_3_WAKU_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_3_WAKU_LEN_SHIKI)
                {
                    this._HOKA_3_WAKU_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_3_WAKU_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他（３）枠箇所
        /// </summary>
        [DataMember]
        public int? HOKA_3_WAKU_KASHO
        {
            get { return this._HOKA_3_WAKU_KASHO; }
            set
            {
                // A handler writing the same count back causes no second event.
                if (value != this._HOKA_3_WAKU_KASHO)
                {
                    this._HOKA_3_WAKU_KASHO = value;
                    this.OnPropertyChanged("HOKA_3_WAKU_KASHO");
                }
            }
        }

        /// <summary>
        /// その他（４）枠型CD
        /// </summary>
        [DataMember]
        public string HOKA_4_KATASHU_CD
        {
            get { return this._HOKA_4_KATASHU_CD; }
            set
            {
                // The slot 4 WAKU type code. No WAKU groups exist beyond slot 4.
                if (value != this._HOKA_4_KATASHU_CD)
                {
                    this._HOKA_4_KATASHU_CD = value;
                    this.OnPropertyChanged("HOKA_4_KATASHU_CD");
                }
            }
        }

        /// <summary>
        /// その他（４）枠マイナス指示
        /// </summary>
        [DataMember]
        public string HOKA_4_WAKU_MINUS_SHIJI
        {
            get { return this._HOKA_4_WAKU_MINUS_SHIJI; }
            set
            {
                if (value != this._HOKA_4_WAKU_MINUS_SHIJI)
                {
                    this._HOKA_4_WAKU_MINUS_SHIJI = value;
                    this.OnPropertyChanged("HOKA_4_WAKU_MINUS_SHIJI");
                }
            }
        }

        /// <summary>
        /// その他（４）枠幅指示
        /// </summary>
        [DataMember]
        public string HOKA_4_WAKU_HABA_SHIKI
        {
            get { return this._HOKA_4_WAKU_HABA_SHIKI; }
            set
            {
                // The width expression of the last WAKU group, stored verbatim.
                if (value != this._HOKA_4_WAKU_HABA_SHIKI)
                {
                    this._HOKA_4_WAKU_HABA_SHIKI = value;
                    this.OnPropertyChanged("HOKA_4_WAKU_HABA_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他（４）枠長さ指示
        /// </summary>
        [DataMember]
        public string HOKA_4_WAKU_LEN_SHIKI
        {
            get { return this._HOKA_4_WAKU_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_4_WAKU_LEN_SHIKI)
                {
                    this._HOKA_4_WAKU_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_4_WAKU_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他（４）枠箇所
        /// </summary>
        [DataMember]
        public int? HOKA_4_WAKU_KASHO
        {
            get { return this._HOKA_4_WAKU_KASHO; }
            set
            {
                // The slot 4 WAKU place count, compared with lifted int? equality.
                if (value != this._HOKA_4_WAKU_KASHO)
                {
                    this._HOKA_4_WAKU_KASHO = value;
                    this.OnPropertyChanged("HOKA_4_WAKU_KASHO");
                }
            }
        }

        /// <summary>
        /// その他名称（５）
        /// </summary>
        [DataMember]
        public string HOKA_5_NM
        {
            get { return this._HOKA_5_NM; }
            set
            {
                // Slot 5 has no CON or WAKU members. Only its nine HOKA members exist.
                if (value != this._HOKA_5_NM)
                {
                    this._HOKA_5_NM = value;
                    this.OnPropertyChanged("HOKA_5_NM");
                }
            }
        }

        /// <summary>
        /// その他材質コード（５）
        /// </summary>
        [DataMember]
        public string HOKA_5_ZAI_CD
        {
            get { return this._HOKA_5_ZAI_CD; }
            set
            {
                if (value != this._HOKA_5_ZAI_CD)
                {
                    this._HOKA_5_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_5_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// その他径（５）
        /// </summary>
        [DataMember]
        public int? HOKA_5_KEI
        {
            get { return this._HOKA_5_KEI; }
            set
            {
                // Example: with the field null, assigning 16 stores it and notifies HOKA_5_KEI.
                // Assigning 16 again is skipped.
                if (value != this._HOKA_5_KEI)
                {
                    this._HOKA_5_KEI = value;
                    this.OnPropertyChanged("HOKA_5_KEI");
                }
            }
        }

        /// <summary>
        /// その他長さ指示（５）
        /// </summary>
        [DataMember]
        public string HOKA_5_LEN_SHIKI
        {
            get { return this._HOKA_5_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_5_LEN_SHIKI)
                {
                    this._HOKA_5_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_5_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他定尺長さ指示（５）
        /// </summary>
        [DataMember]
        public string HOKA_5_TEI_LEN_SHIKI
        {
            get { return this._HOKA_5_TEI_LEN_SHIKI; }
            set
            {
                // The expression is stored verbatim, as in slots 1 to 4.
                if (value != this._HOKA_5_TEI_LEN_SHIKI)
                {
                    this._HOKA_5_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_5_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他定尺目標指示（５）
        /// </summary>
        [DataMember]
        public string HOKA_5_TGT_LEN_SHIKI
        {
            get { return this._HOKA_5_TGT_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_5_TGT_LEN_SHIKI)
                {
                    this._HOKA_5_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_5_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他本数（５）
        /// </summary>
        [DataMember]
        public int? HOKA_5_HON
        {
            get { return this._HOKA_5_HON; }
            set
            {
                // The slot 5 count, not derived from any expression.
                if (value != this._HOKA_5_HON)
                {
                    this._HOKA_5_HON = value;
                    this.OnPropertyChanged("HOKA_5_HON");
                }
            }
        }

        /// <summary>
        /// その他ピッチ長さ指示（５）
        /// </summary>
        [DataMember]
        public string HOKA_5_PITCH_LEN_SHIKI
        {
            get { return this._HOKA_5_PITCH_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_5_PITCH_LEN_SHIKI)
                {
                    this._HOKA_5_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_5_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他ピッチ（５）
        /// </summary>
        [DataMember]
        public decimal? HOKA_5_PITCH_METER
        {
            get { return this._HOKA_5_PITCH_METER; }
            set
            {
                // The slot 5 numeric pitch. Its expression counterpart stays as it was.
                if (value != this._HOKA_5_PITCH_METER)
                {
                    this._HOKA_5_PITCH_METER = value;
                    this.OnPropertyChanged("HOKA_5_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// その他名称（６）
        /// </summary>
        [DataMember]
        public string HOKA_6_NM
        {
            get { return this._HOKA_6_NM; }
            set
            {
                // The slot 6 name is free text, compared ordinally.
                if (value != this._HOKA_6_NM)
                {
                    this._HOKA_6_NM = value;
                    this.OnPropertyChanged("HOKA_6_NM");
                }
            }
        }

        /// <summary>
        /// その他材質コード（６）
        /// </summary>
        [DataMember]
        public string HOKA_6_ZAI_CD
        {
            get { return this._HOKA_6_ZAI_CD; }
            set
            {
                if (value != this._HOKA_6_ZAI_CD)
                {
                    this._HOKA_6_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_6_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// その他径（６）
        /// </summary>
        [DataMember]
        public int? HOKA_6_KEI
        {
            get { return this._HOKA_6_KEI; }
            set
            {
                // Any integer is accepted for the slot 6 diameter.
                if (value != this._HOKA_6_KEI)
                {
                    this._HOKA_6_KEI = value;
                    this.OnPropertyChanged("HOKA_6_KEI");
                }
            }
        }

        /// <summary>
        /// その他長さ指示（６）
        /// </summary>
        [DataMember]
        public string HOKA_6_LEN_SHIKI
        {
            get { return this._HOKA_6_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_6_LEN_SHIKI)
                {
                    this._HOKA_6_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_6_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他定尺長さ指示（６）
        /// </summary>
        [DataMember]
        public string HOKA_6_TEI_LEN_SHIKI
        {
            get { return this._HOKA_6_TEI_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_6_TEI_LEN_SHIKI)
                {
                    this._HOKA_6_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_6_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他定尺目標指示（６）
        /// </summary>
        [DataMember]
        public string HOKA_6_TGT_LEN_SHIKI
        {
            get { return this._HOKA_6_TGT_LEN_SHIKI; }
            set
            {
                // The target expression is independent of the length and TEI expressions of slot
                // 6.
                if (value != this._HOKA_6_TGT_LEN_SHIKI)
                {
                    this._HOKA_6_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_6_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他本数（６）
        /// </summary>
        [DataMember]
        public int? HOKA_6_HON
        {
            get { return this._HOKA_6_HON; }
            set
            {
                if (value != this._HOKA_6_HON)
                {
                    this._HOKA_6_HON = value;
                    this.OnPropertyChanged("HOKA_6_HON");
                }
            }
        }

        /// <summary>
        /// その他ピッチ長さ指示（６）
        /// </summary>
        [DataMember]
        public string HOKA_6_PITCH_LEN_SHIKI
        {
            get { return this._HOKA_6_PITCH_LEN_SHIKI; }
            set
            {
                // Changing the slot 6 pitch expression leaves HOKA_6_PITCH_METER unchanged.
                if (value != this._HOKA_6_PITCH_LEN_SHIKI)
                {
                    this._HOKA_6_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_6_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他ピッチ（６）
        /// </summary>
        [DataMember]
        public decimal? HOKA_6_PITCH_METER
        {
            get { return this._HOKA_6_PITCH_METER; }
            set
            {
                if (value != this._HOKA_6_PITCH_METER)
                {
                    this._HOKA_6_PITCH_METER = value;
                    this.OnPropertyChanged("HOKA_6_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// その他名称（７）
        /// </summary>
        [DataMember]
        public string HOKA_7_NM
        {
            get { return this._HOKA_7_NM; }
            set
            {
                // Slot 7 repeats the nine-member layout with its own fields.
                if (value != this._HOKA_7_NM)
                {
                    this._HOKA_7_NM = value;
                    this.OnPropertyChanged("HOKA_7_NM");
                }
            }
        }

        /// <summary>
        /// その他材質コード（７）
        /// </summary>
        [DataMember]
        public string HOKA_7_ZAI_CD
        {
            get { return this._HOKA_7_ZAI_CD; }
            set
            {
                if (value != this._HOKA_7_ZAI_CD)
                {
                    this._HOKA_7_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_7_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// その他径（７）
        /// </summary>
        [DataMember]
        public int? HOKA_7_KEI
        {
            get { return this._HOKA_7_KEI; }
            set
            {
                // Null and 0 are different states for the slot 7 diameter. Moving between them
                // notifies.
                if (value != this._HOKA_7_KEI)
                {
                    this._HOKA_7_KEI = value;
                    this.OnPropertyChanged("HOKA_7_KEI");
                }
            }
        }

        /// <summary>
        /// その他長さ指示（７）
        /// </summary>
        [DataMember]
        public string HOKA_7_LEN_SHIKI
        {
            get { return this._HOKA_7_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_7_LEN_SHIKI)
                {
                    this._HOKA_7_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_7_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他定尺長さ指示（７）
        /// </summary>
        [DataMember]
        public string HOKA_7_TEI_LEN_SHIKI
        {
            get { return this._HOKA_7_TEI_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_7_TEI_LEN_SHIKI)
                {
                    this._HOKA_7_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_7_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他定尺目標指示（７）
        /// </summary>
        [DataMember]
        public string HOKA_7_TGT_LEN_SHIKI
        {
            get { return this._HOKA_7_TGT_LEN_SHIKI; }
            set
            {
                // The expression is compared ordinally, so a change of letter case alone counts as
                // a change.
                if (value != this._HOKA_7_TGT_LEN_SHIKI)
                {
                    this._HOKA_7_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_7_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他本数（７）
        /// </summary>
        [DataMember]
        public int? HOKA_7_HON
        {
            get { return this._HOKA_7_HON; }
            set
            {
                if (value != this._HOKA_7_HON)
                {
                    this._HOKA_7_HON = value;
                    this.OnPropertyChanged("HOKA_7_HON");
                }
            }
        }

        /// <summary>
        /// その他ピッチ長さ指示（７）
        /// </summary>
        [DataMember]
        public string HOKA_7_PITCH_LEN_SHIKI
        {
            get { return this._HOKA_7_PITCH_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_7_PITCH_LEN_SHIKI)
                {
                    this._HOKA_7_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_7_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他ピッチ（７）
        /// </summary>
        [DataMember]
        public decimal? HOKA_7_PITCH_METER
        {
            get { return this._HOKA_7_PITCH_METER; }
            set
            {
                // Example: with 0.20 stored, assigning 0.2 is equal as a decimal, so nothing is
                // written and 0.20 stays.
                if (value != this._HOKA_7_PITCH_METER)
                {
                    this._HOKA_7_PITCH_METER = value;
                    this.OnPropertyChanged("HOKA_7_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// その他名称（８）
        /// </summary>
        [DataMember]
        public string HOKA_8_NM
        {
            get { return this._HOKA_8_NM; }
            set
            {
                // The slot 8 name, stored as given.
                if (value != this._HOKA_8_NM)
                {
                    this._HOKA_8_NM = value;
                    this.OnPropertyChanged("HOKA_8_NM");
                }
            }
        }

        /// <summary>
        /// その他材質コード（８）
        /// </summary>
        [DataMember]
        public string HOKA_8_ZAI_CD
        {
            get { return this._HOKA_8_ZAI_CD; }
            set
            {
                if (value != this._HOKA_8_ZAI_CD)
                {
                    this._HOKA_8_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_8_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// その他径（８）
        /// </summary>
        [DataMember]
        public int? HOKA_8_KEI
        {
            get { return this._HOKA_8_KEI; }
            set
            {
                // The slot 8 diameter. Only equality with the stored value stops the update.
                if (value != this._HOKA_8_KEI)
                {
                    this._HOKA_8_KEI = value;
                    this.OnPropertyChanged("HOKA_8_KEI");
                }
            }
        }

        /// <summary>
        /// その他長さ指示（８）
        /// </summary>
        [DataMember]
        public string HOKA_8_LEN_SHIKI
        {
            get { return this._HOKA_8_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_8_LEN_SHIKI)
                {
                    this._HOKA_8_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_8_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他定尺長さ指示（８）
        /// </summary>
        [DataMember]
        public string HOKA_8_TEI_LEN_SHIKI
        {
            get { return this._HOKA_8_TEI_LEN_SHIKI; }
            set
            {
                // The TEI expression of slot 8, stored verbatim.
                if (value != this._HOKA_8_TEI_LEN_SHIKI)
                {
                    this._HOKA_8_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_8_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他定尺目標指示（８）
        /// </summary>
        [DataMember]
        public string HOKA_8_TGT_LEN_SHIKI
        {
            get { return this._HOKA_8_TGT_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_8_TGT_LEN_SHIKI)
                {
                    this._HOKA_8_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_8_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他本数（８）
        /// </summary>
        [DataMember]
        public int? HOKA_8_HON
        {
            get { return this._HOKA_8_HON; }
            set
            {
                // The slot 8 count. Negatives are not rejected here.
                if (value != this._HOKA_8_HON)
                {
                    this._HOKA_8_HON = value;
                    this.OnPropertyChanged("HOKA_8_HON");
                }
            }
        }

        /// <summary>
        /// その他ピッチ長さ指示（８）
        /// </summary>
        [DataMember]
        public string HOKA_8_PITCH_LEN_SHIKI
        {
            get { return this._HOKA_8_PITCH_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_8_PITCH_LEN_SHIKI)
                {
                    this._HOKA_8_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_8_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他ピッチ（８）
        /// </summary>
        [DataMember]
        public decimal? HOKA_8_PITCH_METER
        {
            get { return this._HOKA_8_PITCH_METER; }
            set
            {
                // The numeric pitch of slot 8, independent of its pitch expression.
                if (value != this._HOKA_8_PITCH_METER)
                {
                    this._HOKA_8_PITCH_METER = value;
                    this.OnPropertyChanged("HOKA_8_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// その他名称（９）
        /// </summary>
        [DataMember]
        public string HOKA_9_NM
        {
            get { return this._HOKA_9_NM; }
            set
            {
                // Slot 9 works exactly like the slots before it and touches only slot 9 fields.
                if (value != this._HOKA_9_NM)
                {
                    this._HOKA_9_NM = value;
                    this.OnPropertyChanged("HOKA_9_NM");
                }
            }
        }

        /// <summary>
        /// その他材質コード（９）
        /// </summary>
        [DataMember]
        public string HOKA_9_ZAI_CD
        {
            get { return this._HOKA_9_ZAI_CD; }
            set
            {
                if (value != this._HOKA_9_ZAI_CD)
                {
                    this._HOKA_9_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_9_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// その他径（９）
        /// </summary>
        [DataMember]
        public int? HOKA_9_KEI
        {
            get { return this._HOKA_9_KEI; }
            set
            {
                if (value != this._HOKA_9_KEI)
                {
                    this._HOKA_9_KEI = value;
                    this.OnPropertyChanged("HOKA_9_KEI");
                }
            }
        }

        /// <summary>
        /// その他長さ指示（９）
        /// </summary>
        [DataMember]
        public string HOKA_9_LEN_SHIKI
        {
            get { return this._HOKA_9_LEN_SHIKI; }
            set
            {
                // The length expression is stored as assigned without parsing.
                if (value != this._HOKA_9_LEN_SHIKI)
                {
                    this._HOKA_9_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_9_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他定尺長さ指示（９）
        /// </summary>
        [DataMember]
        public string HOKA_9_TEI_LEN_SHIKI
        {
            get { return this._HOKA_9_TEI_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_9_TEI_LEN_SHIKI)
                {
                    this._HOKA_9_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_9_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他定尺目標指示（９）
        /// </summary>
        [DataMember]
        public string HOKA_9_TGT_LEN_SHIKI
        {
            get { return this._HOKA_9_TGT_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_9_TGT_LEN_SHIKI)
                {
                    this._HOKA_9_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_9_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他本数（９）
        /// </summary>
        [DataMember]
        public int? HOKA_9_HON
        {
            get { return this._HOKA_9_HON; }
            set
            {
                // The slot 9 count is notified under HOKA_9_HON only.
                if (value != this._HOKA_9_HON)
                {
                    this._HOKA_9_HON = value;
                    this.OnPropertyChanged("HOKA_9_HON");
                }
            }
        }

        /// <summary>
        /// その他ピッチ長さ指示（９）
        /// </summary>
        [DataMember]
        public string HOKA_9_PITCH_LEN_SHIKI
        {
            get { return this._HOKA_9_PITCH_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_9_PITCH_LEN_SHIKI)
                {
                    this._HOKA_9_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_9_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他ピッチ（９）
        /// </summary>
        [DataMember]
        public decimal? HOKA_9_PITCH_METER
        {
            get { return this._HOKA_9_PITCH_METER; }
            set
            {
                // Decimal comparison ignores trailing zeros when deciding whether the slot 9 pitch
                // changed.
                if (value != this._HOKA_9_PITCH_METER)
                {
                    this._HOKA_9_PITCH_METER = value;
                    this.OnPropertyChanged("HOKA_9_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// その他名称（１０）
        /// </summary>
        [DataMember]
        public string HOKA_10_NM
        {
            get { return this._HOKA_10_NM; }
            set
            {
                // The slot 10 name, compared ordinally, so identical text in a new string instance
                // is not a change.
                if (value != this._HOKA_10_NM)
                {
                    this._HOKA_10_NM = value;
                    this.OnPropertyChanged("HOKA_10_NM");
                }
            }
        }

        /// <summary>
        /// その他材質コード（１０）
        /// </summary>
        [DataMember]
        public string HOKA_10_ZAI_CD
        {
            get { return this._HOKA_10_ZAI_CD; }
            set
            {
                if (value != this._HOKA_10_ZAI_CD)
                {
                    this._HOKA_10_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_10_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// その他径（１０）
        /// </summary>
        [DataMember]
        public int? HOKA_10_KEI
        {
            get { return this._HOKA_10_KEI; }
            set
            {
                // Example: with 22 stored, assigning 25 stores it and notifies HOKA_10_KEI, while
                // assigning null then clears it with another notification.
                if (value != this._HOKA_10_KEI)
                {
                    this._HOKA_10_KEI = value;
                    this.OnPropertyChanged("HOKA_10_KEI");
                }
            }
        }

        /// <summary>
        /// その他長さ指示（１０）
        /// </summary>
        [DataMember]
        public string HOKA_10_LEN_SHIKI
        {
            get { return this._HOKA_10_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_10_LEN_SHIKI)
                {
                    this._HOKA_10_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_10_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他定尺長さ指示（１０）
        /// </summary>
        [DataMember]
        public string HOKA_10_TEI_LEN_SHIKI
        {
            get { return this._HOKA_10_TEI_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_10_TEI_LEN_SHIKI)
                {
                    this._HOKA_10_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_10_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他定尺目標指示（１０）
        /// </summary>
        [DataMember]
        public string HOKA_10_TGT_LEN_SHIKI
        {
            get { return this._HOKA_10_TGT_LEN_SHIKI; }
            set
            {
                // The target expression of slot 10 is independent of every other slot 10 member.
                if (value != this._HOKA_10_TGT_LEN_SHIKI)
                {
                    this._HOKA_10_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_10_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他本数（１０）
        /// </summary>
        [DataMember]
        public int? HOKA_10_HON
        {
            get { return this._HOKA_10_HON; }
            set
            {
                if (value != this._HOKA_10_HON)
                {
                    this._HOKA_10_HON = value;
                    this.OnPropertyChanged("HOKA_10_HON");
                }
            }
        }

        /// <summary>
        /// その他ピッチ長さ指示（１０）
        /// </summary>
        [DataMember]
        public string HOKA_10_PITCH_LEN_SHIKI
        {
            get { return this._HOKA_10_PITCH_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_10_PITCH_LEN_SHIKI)
                {
                    this._HOKA_10_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_10_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他ピッチ（１０）
        /// </summary>
        [DataMember]
        public decimal? HOKA_10_PITCH_METER
        {
            get { return this._HOKA_10_PITCH_METER; }
            set
            {
                // The numeric pitch of slot 10 is not recomputed from HOKA_10_PITCH_LEN_SHIKI.
                if (value != this._HOKA_10_PITCH_METER)
                {
                    this._HOKA_10_PITCH_METER = value;
                    this.OnPropertyChanged("HOKA_10_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// その他名称（１１）
        /// </summary>
        [DataMember]
        public string HOKA_11_NM
        {
            get { return this._HOKA_11_NM; }
            set
            {
                // Slot 11 follows the same nine-member layout.
                if (value != this._HOKA_11_NM)
                {
                    this._HOKA_11_NM = value;
                    this.OnPropertyChanged("HOKA_11_NM");
                }
            }
        }

        /// <summary>
        /// その他材質コード（１１）
        /// </summary>
        [DataMember]
        public string HOKA_11_ZAI_CD
        {
            get { return this._HOKA_11_ZAI_CD; }
            set
            {
                if (value != this._HOKA_11_ZAI_CD)
                {
                    this._HOKA_11_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_11_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// その他径（１１）
        /// </summary>
        [DataMember]
        public int? HOKA_11_KEI
        {
            get { return this._HOKA_11_KEI; }
            set
            {
                // The slot 11 diameter, any int or null.
                if (value != this._HOKA_11_KEI)
                {
                    this._HOKA_11_KEI = value;
                    this.OnPropertyChanged("HOKA_11_KEI");
                }
            }
        }

        /// <summary>
        /// その他長さ指示（１１）
        /// </summary>
        [DataMember]
        public string HOKA_11_LEN_SHIKI
        {
            get { return this._HOKA_11_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_11_LEN_SHIKI)
                {
                    this._HOKA_11_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_11_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他定尺長さ指示（１１）
        /// </summary>
        [DataMember]
        public string HOKA_11_TEI_LEN_SHIKI
        {
            get { return this._HOKA_11_TEI_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_11_TEI_LEN_SHIKI)
                {
                    this._HOKA_11_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_11_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他定尺目標指示（１１）
        /// </summary>
        [DataMember]
        public string HOKA_11_TGT_LEN_SHIKI
        {
            get { return this._HOKA_11_TGT_LEN_SHIKI; }
            set
            {
                // Expression text is stored verbatim. Any content is accepted.
                if (value != this._HOKA_11_TGT_LEN_SHIKI)
                {
                    this._HOKA_11_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_11_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他本数（１１）
        /// </summary>
        [DataMember]
        public int? HOKA_11_HON
        {
            get { return this._HOKA_11_HON; }
            set
            {
                if (value != this._HOKA_11_HON)
                {
                    this._HOKA_11_HON = value;
                    this.OnPropertyChanged("HOKA_11_HON");
                }
            }
        }

        /// <summary>
        /// その他ピッチ長さ指示（１１）
        /// </summary>
        [DataMember]
        public string HOKA_11_PITCH_LEN_SHIKI
        {
            get { return this._HOKA_11_PITCH_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_11_PITCH_LEN_SHIKI)
                {
                    this._HOKA_11_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_11_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他ピッチ（１１）
        /// </summary>
        [DataMember]
        public decimal? HOKA_11_PITCH_METER
        {
            get { return this._HOKA_11_PITCH_METER; }
            set
            {
                // The slot 11 numeric pitch. Zero and negative values are stored unchanged.
                if (value != this._HOKA_11_PITCH_METER)
                {
                    this._HOKA_11_PITCH_METER = value;
                    this.OnPropertyChanged("HOKA_11_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// その他名称（１２）
        /// </summary>
        [DataMember]
        public string HOKA_12_NM
        {
            get { return this._HOKA_12_NM; }
            set
            {
                // The slot 12 name is free text with ordinal comparison.
                if (value != this._HOKA_12_NM)
                {
                    this._HOKA_12_NM = value;
                    this.OnPropertyChanged("HOKA_12_NM");
                }
            }
        }

        /// <summary>
        /// その他材質コード（１２）
        /// </summary>
        [DataMember]
        public string HOKA_12_ZAI_CD
        {
            get { return this._HOKA_12_ZAI_CD; }
            set
            {
                if (value != this._HOKA_12_ZAI_CD)
                {
                    this._HOKA_12_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_12_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// その他径（１２）
        /// </summary>
        [DataMember]
        public int? HOKA_12_KEI
        {
            get { return this._HOKA_12_KEI; }
            set
            {
                // Null to a diameter notifies, and the same diameter again does not.
                if (value != this._HOKA_12_KEI)
                {
                    this._HOKA_12_KEI = value;
                    this.OnPropertyChanged("HOKA_12_KEI");
                }
            }
        }

        /// <summary>
        /// その他長さ指示（１２）
        /// </summary>
        [DataMember]
        public string HOKA_12_LEN_SHIKI
        {
            get { return this._HOKA_12_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_12_LEN_SHIKI)
                {
                    this._HOKA_12_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_12_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他定尺長さ指示（１２）
        /// </summary>
        [DataMember]
        public string HOKA_12_TEI_LEN_SHIKI
        {
            get { return this._HOKA_12_TEI_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_12_TEI_LEN_SHIKI)
                {
                    this._HOKA_12_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_12_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他定尺目標指示（１２）
        /// </summary>
        [DataMember]
        public string HOKA_12_TGT_LEN_SHIKI
        {
            get { return this._HOKA_12_TGT_LEN_SHIKI; }
            set
            {
                // Changing the target expression leaves the other expressions of slot 12
                // unchanged.
                if (value != this._HOKA_12_TGT_LEN_SHIKI)
                {
                    this._HOKA_12_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_12_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他本数（１２）
        /// </summary>
        [DataMember]
        public int? HOKA_12_HON
        {
            get { return this._HOKA_12_HON; }
            set
            {
                if (value != this._HOKA_12_HON)
                {
                    this._HOKA_12_HON = value;
                    this.OnPropertyChanged("HOKA_12_HON");
                }
            }
        }

        /// <summary>
        /// その他ピッチ長さ指示（１２）
        /// </summary>
        [DataMember]
        public string HOKA_12_PITCH_LEN_SHIKI
        {
            get { return this._HOKA_12_PITCH_LEN_SHIKI; }
            set
            {
                // The pitch expression of slot 12, independent of its numeric pitch.
                if (value != this._HOKA_12_PITCH_LEN_SHIKI)
                {
                    this._HOKA_12_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_12_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他ピッチ（１２）
        /// </summary>
        [DataMember]
        public decimal? HOKA_12_PITCH_METER
        {
            get { return this._HOKA_12_PITCH_METER; }
            set
            {
                if (value != this._HOKA_12_PITCH_METER)
                {
                    this._HOKA_12_PITCH_METER = value;
                    this.OnPropertyChanged("HOKA_12_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// その他名称（１３）
        /// </summary>
        [DataMember]
        public string HOKA_13_NM
        {
            get { return this._HOKA_13_NM; }
            set
            {
                // Slot 13 repeats the layout with its own fields.
                if (value != this._HOKA_13_NM)
                {
                    this._HOKA_13_NM = value;
                    this.OnPropertyChanged("HOKA_13_NM");
                }
            }
        }

        /// <summary>
        /// その他材質コード（１３）
        /// </summary>
        [DataMember]
        public string HOKA_13_ZAI_CD
        {
            get { return this._HOKA_13_ZAI_CD; }
            set
            {
                if (value != this._HOKA_13_ZAI_CD)
                {
                    this._HOKA_13_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_13_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// その他径（１３）
        /// </summary>
        [DataMember]
        public int? HOKA_13_KEI
        {
            get { return this._HOKA_13_KEI; }
            set
            {
                // The slot 13 diameter, compared with lifted int? equality.
                if (value != this._HOKA_13_KEI)
                {
                    this._HOKA_13_KEI = value;
                    this.OnPropertyChanged("HOKA_13_KEI");
                }
            }
        }

        /// <summary>
        /// その他長さ指示（１３）
        /// </summary>
        [DataMember]
        public string HOKA_13_LEN_SHIKI
        {
            get { return this._HOKA_13_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_13_LEN_SHIKI)
                {
                    this._HOKA_13_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_13_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他定尺長さ指示（１３）
        /// </summary>
        [DataMember]
        public string HOKA_13_TEI_LEN_SHIKI
        {
            get { return this._HOKA_13_TEI_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_13_TEI_LEN_SHIKI)
                {
                    this._HOKA_13_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_13_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他定尺目標指示（１３）
        /// </summary>
        [DataMember]
        public string HOKA_13_TGT_LEN_SHIKI
        {
            get { return this._HOKA_13_TGT_LEN_SHIKI; }
            set
            {
                // The text is stored without evaluation or trimming.
                if (value != this._HOKA_13_TGT_LEN_SHIKI)
                {
                    this._HOKA_13_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_13_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他本数（１３）
        /// </summary>
        [DataMember]
        public int? HOKA_13_HON
        {
            get { return this._HOKA_13_HON; }
            set
            {
                if (value != this._HOKA_13_HON)
                {
                    this._HOKA_13_HON = value;
                    this.OnPropertyChanged("HOKA_13_HON");
                }
            }
        }

        /// <summary>
        /// その他ピッチ長さ指示（１３）
        /// </summary>
        [DataMember]
        public string HOKA_13_PITCH_LEN_SHIKI
        {
            get { return this._HOKA_13_PITCH_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_13_PITCH_LEN_SHIKI)
                {
                    this._HOKA_13_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_13_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他ピッチ（１３）
        /// </summary>
        [DataMember]
        public decimal? HOKA_13_PITCH_METER
        {
            get { return this._HOKA_13_PITCH_METER; }
            set
            {
                // Example: with the field null, assigning 0.3 stores it and notifies. Assigning
                // 0.30 afterwards is equal as a decimal and is skipped.
                if (value != this._HOKA_13_PITCH_METER)
                {
                    this._HOKA_13_PITCH_METER = value;
                    this.OnPropertyChanged("HOKA_13_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// その他名称（１４）
        /// </summary>
        [DataMember]
        public string HOKA_14_NM
        {
            get { return this._HOKA_14_NM; }
            set
            {
                // The slot 14 name, stored as given.
                if (value != this._HOKA_14_NM)
                {
                    this._HOKA_14_NM = value;
                    this.OnPropertyChanged("HOKA_14_NM");
                }
            }
        }

        /// <summary>
        /// その他材質コード（１４）
        /// </summary>
        [DataMember]
        public string HOKA_14_ZAI_CD
        {
            get { return this._HOKA_14_ZAI_CD; }
            set
            {
                if (value != this._HOKA_14_ZAI_CD)
                {
                    this._HOKA_14_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_14_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// その他径（１４）
        /// </summary>
        [DataMember]
        public int? HOKA_14_KEI
        {
            get { return this._HOKA_14_KEI; }
            set
            {
                // Any integer is accepted for the slot 14 diameter.
                if (value != this._HOKA_14_KEI)
                {
                    this._HOKA_14_KEI = value;
                    this.OnPropertyChanged("HOKA_14_KEI");
                }
            }
        }

        /// <summary>
        /// その他長さ指示（１４）
        /// </summary>
        [DataMember]
        public string HOKA_14_LEN_SHIKI
        {
            get { return this._HOKA_14_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_14_LEN_SHIKI)
                {
                    this._HOKA_14_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_14_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他定尺長さ指示（１４）
        /// </summary>
        [DataMember]
        public string HOKA_14_TEI_LEN_SHIKI
        {
            get { return this._HOKA_14_TEI_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_14_TEI_LEN_SHIKI)
                {
                    this._HOKA_14_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_14_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他定尺目標指示（１４）
        /// </summary>
        [DataMember]
        public string HOKA_14_TGT_LEN_SHIKI
        {
            get { return this._HOKA_14_TGT_LEN_SHIKI; }
            set
            {
                // The slot 14 target expression is stored verbatim.
                if (value != this._HOKA_14_TGT_LEN_SHIKI)
                {
                    this._HOKA_14_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_14_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他本数（１４）
        /// </summary>
        [DataMember]
        public int? HOKA_14_HON
        {
            get { return this._HOKA_14_HON; }
            set
            {
                if (value != this._HOKA_14_HON)
                {
                    this._HOKA_14_HON = value;
                    this.OnPropertyChanged("HOKA_14_HON");
                }
            }
        }

        /// <summary>
        /// その他ピッチ長さ指示（１４）
        /// </summary>
        [DataMember]
        public string HOKA_14_PITCH_LEN_SHIKI
        {
            get { return this._HOKA_14_PITCH_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_14_PITCH_LEN_SHIKI)
                {
                    this._HOKA_14_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_14_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他ピッチ（１４）
        /// </summary>
        [DataMember]
        public decimal? HOKA_14_PITCH_METER
        {
            get { return this._HOKA_14_PITCH_METER; }
            set
            {
                // The numeric pitch of slot 14 is independent of its pitch expression.
                if (value != this._HOKA_14_PITCH_METER)
                {
                    this._HOKA_14_PITCH_METER = value;
                    this.OnPropertyChanged("HOKA_14_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// その他名称（１５）
        /// </summary>
        [DataMember]
        public string HOKA_15_NM
        {
            get { return this._HOKA_15_NM; }
            set
            {
                // Slot 15 works like the other slots and touches only slot 15 fields.
                if (value != this._HOKA_15_NM)
                {
                    this._HOKA_15_NM = value;
                    this.OnPropertyChanged("HOKA_15_NM");
                }
            }
        }

        /// <summary>
        /// その他材質コード（１５）
        /// </summary>
        [DataMember]
        public string HOKA_15_ZAI_CD
        {
            get { return this._HOKA_15_ZAI_CD; }
            set
            {
                if (value != this._HOKA_15_ZAI_CD)
                {
                    this._HOKA_15_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_15_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// その他径（１５）
        /// </summary>
        [DataMember]
        public int? HOKA_15_KEI
        {
            get { return this._HOKA_15_KEI; }
            set
            {
                // Null and 0 stay distinct for the slot 15 diameter.
                if (value != this._HOKA_15_KEI)
                {
                    this._HOKA_15_KEI = value;
                    this.OnPropertyChanged("HOKA_15_KEI");
                }
            }
        }

        /// <summary>
        /// その他長さ指示（１５）
        /// </summary>
        [DataMember]
        public string HOKA_15_LEN_SHIKI
        {
            get { return this._HOKA_15_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_15_LEN_SHIKI)
                {
                    this._HOKA_15_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_15_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他定尺長さ指示（１５）
        /// </summary>
        [DataMember]
        public string HOKA_15_TEI_LEN_SHIKI
        {
            get { return this._HOKA_15_TEI_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_15_TEI_LEN_SHIKI)
                {
                    this._HOKA_15_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_15_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他定尺目標指示（１５）
        /// </summary>
        [DataMember]
        public string HOKA_15_TGT_LEN_SHIKI
        {
            get { return this._HOKA_15_TGT_LEN_SHIKI; }
            set
            {
                // Any text is accepted and notified on change.
                if (value != this._HOKA_15_TGT_LEN_SHIKI)
                {
                    this._HOKA_15_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_15_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他本数（１５）
        /// </summary>
        [DataMember]
        public int? HOKA_15_HON
        {
            get { return this._HOKA_15_HON; }
            set
            {
                if (value != this._HOKA_15_HON)
                {
                    this._HOKA_15_HON = value;
                    this.OnPropertyChanged("HOKA_15_HON");
                }
            }
        }

        /// <summary>
        /// その他ピッチ長さ指示（１５）
        /// </summary>
        [DataMember]
        public string HOKA_15_PITCH_LEN_SHIKI
        {
            get { return this._HOKA_15_PITCH_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_15_PITCH_LEN_SHIKI)
                {
                    this._HOKA_15_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_15_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他ピッチ（１５）
        /// </summary>
        [DataMember]
        public decimal? HOKA_15_PITCH_METER
        {
            get { return this._HOKA_15_PITCH_METER; }
            set
            {
                // Decimal value comparison decides whether the slot 15 pitch changed, ignoring
                // scale.
                if (value != this._HOKA_15_PITCH_METER)
                {
                    this._HOKA_15_PITCH_METER = value;
                    this.OnPropertyChanged("HOKA_15_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// その他名称（１６）
        /// </summary>
        [DataMember]
        public string HOKA_16_NM
        {
            get { return this._HOKA_16_NM; }
            set
            {
                // Slot 16 is the final slot. Its members follow the same nine-member layout.
                if (value != this._HOKA_16_NM)
                {
                    this._HOKA_16_NM = value;
                    this.OnPropertyChanged("HOKA_16_NM");
                }
            }
        }

        /// <summary>
        /// その他材質コード（１６）
        /// </summary>
        [DataMember]
        public string HOKA_16_ZAI_CD
        {
            get { return this._HOKA_16_ZAI_CD; }
            set
            {
                if (value != this._HOKA_16_ZAI_CD)
                {
                    this._HOKA_16_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_16_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// その他径（１６）
        /// </summary>
        [DataMember]
        public int? HOKA_16_KEI
        {
            get { return this._HOKA_16_KEI; }
            set
            {
                // Example: with 10 stored, assigning 10 is skipped, while assigning 13 stores it
                // and notifies HOKA_16_KEI.
                if (value != this._HOKA_16_KEI)
                {
                    this._HOKA_16_KEI = value;
                    this.OnPropertyChanged("HOKA_16_KEI");
                }
            }
        }

        /// <summary>
        /// その他長さ指示（１６）
        /// </summary>
        [DataMember]
        public string HOKA_16_LEN_SHIKI
        {
            get { return this._HOKA_16_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_16_LEN_SHIKI)
                {
                    this._HOKA_16_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_16_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他定尺長さ指示（１６）
        /// </summary>
        [DataMember]
        public string HOKA_16_TEI_LEN_SHIKI
        {
            get { return this._HOKA_16_TEI_LEN_SHIKI; }
            set
            {
                if (value != this._HOKA_16_TEI_LEN_SHIKI)
                {
                    this._HOKA_16_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_16_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他定尺目標指示（１６）
        /// </summary>
        [DataMember]
        public string HOKA_16_TGT_LEN_SHIKI
        {
            get { return this._HOKA_16_TGT_LEN_SHIKI; }
            set
            {
                // The target expression of the last slot, stored verbatim.
                if (value != this._HOKA_16_TGT_LEN_SHIKI)
                {
                    this._HOKA_16_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_16_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他本数（１６）
        /// </summary>
        [DataMember]
        public int? HOKA_16_HON
        {
            get { return this._HOKA_16_HON; }
            set
            {
                if (value != this._HOKA_16_HON)
                {
                    this._HOKA_16_HON = value;
                    this.OnPropertyChanged("HOKA_16_HON");
                }
            }
        }

        /// <summary>
        /// その他ピッチ長さ指示（１６）
        /// </summary>
        [DataMember]
        public string HOKA_16_PITCH_LEN_SHIKI
        {
            get { return this._HOKA_16_PITCH_LEN_SHIKI; }
            set
            {
                // Setting the pitch expression of slot 16 does not update HOKA_16_PITCH_METER.
                if (value != this._HOKA_16_PITCH_LEN_SHIKI)
                {
                    this._HOKA_16_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_16_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// その他ピッチ（１６）
        /// </summary>
        [DataMember]
        public decimal? HOKA_16_PITCH_METER
        {
            get { return this._HOKA_16_PITCH_METER; }
            set
            {
                // Setting the numeric pitch of slot 16 leaves its pitch expression unchanged.
                if (value != this._HOKA_16_PITCH_METER)
                {
                    this._HOKA_16_PITCH_METER = value;
                    this.OnPropertyChanged("HOKA_16_PITCH_METER");
                }
            }
        }

        /// <summary>
        /// 材質コード
        /// </summary>
        [DataMember]
        public string ZAISHITSU_CD
        {
            get { return this._ZAISHITSU_CD; }
            set
            {
                // The record-level material code, independent of every per-group grade code above.
                // Changing it does not propagate to any group.
                if (value != this._ZAISHITSU_CD)
                {
                    this._ZAISHITSU_CD = value;
                    this.OnPropertyChanged("ZAISHITSU_CD");
                }
            }
        }

        /// <summary>
        /// 材種コード
        /// </summary>
        [DataMember]
        public string ZAISHU_CD
        {
            get { return this._ZAISHU_CD; }
            set
            {
                // The material type code, stored separately from ZAISHITSU_CD. No member checks
                // that the two agree.
                if (value != this._ZAISHU_CD)
                {
                    this._ZAISHU_CD = value;
                    this.OnPropertyChanged("ZAISHU_CD");
                }
            }
        }

        /// <summary>
        /// サイズＡ
        /// </summary>
        [DataMember]
        public decimal? SIZE_A
        {
            get { return this._SIZE_A; }
            set
            {
                // SIZE_A is stored as given. No SIZE value is derived from another or from the
                // section dimensions.
                if (value != this._SIZE_A)
                {
                    this._SIZE_A = value;
                    this.OnPropertyChanged("SIZE_A");
                }
            }
        }

        /// <summary>
        /// サイズＢ
        /// </summary>
        [DataMember]
        public decimal? SIZE_B
        {
            get { return this._SIZE_B; }
            set
            {
                // Example: with 1.50 stored, assigning 1.5 is equal as a decimal and skipped, so
                // the field keeps 1.50.
                if (value != this._SIZE_B)
                {
                    this._SIZE_B = value;
                    this.OnPropertyChanged("SIZE_B");
                }
            }
        }

        /// <summary>
        /// サイズＣ
        /// </summary>
        [DataMember]
        public decimal? SIZE_C
        {
            get { return this._SIZE_C; }
            set
            {
                // SIZE_C changes notify only under its own name. Updating all four sizes raises
                // four events.
                if (value != this._SIZE_C)
                {
                    this._SIZE_C = value;
                    this.OnPropertyChanged("SIZE_C");
                }
            }
        }

        /// <summary>
        /// サイズＤ
        /// </summary>
        [DataMember]
        public decimal? SIZE_D
        {
            get { return this._SIZE_D; }
            set
            {
                // Like every member, SIZE_D is written during deserialization through this setter.
                // A payload value equal to the current field raises no notification.
                if (value != this._SIZE_D)
                {
                    this._SIZE_D = value;
                    this.OnPropertyChanged("SIZE_D");
                }
            }
        }
    }
}

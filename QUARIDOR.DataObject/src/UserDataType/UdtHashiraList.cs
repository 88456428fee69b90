/*
 * Holds one flat record of codes, counts, sizes, free text and two three-state flags as
 * serializable properties, each backed by a private field that starts null. Every setter compares
 * the incoming value with the field. Only when they differ does it store the value and then call
 * the inherited OnPropertyChanged, passing the property's name as a string literal. The
 * KIGO_PRINT_FLG and CHUTO_CHUKYAKU_FLG setters also push a derived integer into their matching
 * _DISP property before their own notification; this is the only link between members. Many
 * members repeat in parallel groups of identical shape, and none are validated or computed from
 * others.
 */
using System;
using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// 柱リストユーザデータ型情報クラスです。
    /// </summary>
    [System.Runtime.Serialization.DataContract()]
    public class UdtHashiraList : KUserDataTypeBase
    {
        /// <summary>
        /// No constructor or initializer assigns these fields, so each holds null until its setter
        /// writes a non-null value. The same is true of an instance deserialized from input that
        /// lacks the matching member.
        /// </summary>
        private string _UPDATE_CD;
        /// <summary>
        /// _KEY, _HYOJI_JUN and _ROW_COLOR are plain nullable ints with no link to each other, and
        /// nothing in the class generates, renumbers or compares them across instances.
        /// </summary>
        private System.Nullable<int> _KEY;
        private System.Nullable<int> _HYOJI_JUN;
        private System.Nullable<int> _ROW_COLOR;
        private string _KIGO;
        private string _BRIMENIX_CD_S;
        private string _BRIMENIX_CD_E;
        private string _MEMO;
        private string _CON_KYODO_CD;
        private string _HALF_PC_CON_KYODO_CD;
        private string _KATASHU_CD;
        private string _SHUKEI_BUI_MOJI;
        /// <summary>
        /// _KIGO_PRINT_FLG and _CHUTO_CHUKYAKU_FLG are the only nullable bool fields. Writing
        /// either one directly inside the class would skip the setter step that keeps its _DISP
        /// counterpart in step, leaving the display value unchanged.
        /// </summary>
        private System.Nullable<bool> _KIGO_PRINT_FLG;
        private string _HASHIRA_SHUBETSU_KBN;
        private string _HASHIRA_KEIJO_KBN;
        /// <summary>
        /// _X_DANMEN_SUNPO and _Y_DANMEN_SUNPO are separate ints; nothing swaps them, compares
        /// them, or derives one from the other or from _HASHIRA_KEIJO_KBN.
        /// </summary>
        private System.Nullable<int> _X_DANMEN_SUNPO;
        private System.Nullable<int> _Y_DANMEN_SUNPO;
        private System.Nullable<bool> _CHUTO_CHUKYAKU_FLG;
        /// <summary>
        /// CHUKYAKU_SHUKIN_1, CHUKYAKU_SHUKIN_2, CHUTO_SHUKIN_1 and CHUTO_SHUKIN_2 share one
        /// three-field shape: a string ZAI_CD, an int KEI and an int HON. The numbered sets share
        /// no state.
        /// </summary>
        private string _CHUKYAKU_SHUKIN_1_ZAI_CD;
        private System.Nullable<int> _CHUKYAKU_SHUKIN_1_KEI;
        private System.Nullable<int> _CHUKYAKU_SHUKIN_1_HON;
        private string _CHUKYAKU_SHUKIN_2_ZAI_CD;
        private System.Nullable<int> _CHUKYAKU_SHUKIN_2_KEI;
        private System.Nullable<int> _CHUKYAKU_SHUKIN_2_HON;
        private string _CHUTO_SHUKIN_1_ZAI_CD;
        private System.Nullable<int> _CHUTO_SHUKIN_1_KEI;
        private System.Nullable<int> _CHUTO_SHUKIN_1_HON;
        private string _CHUTO_SHUKIN_2_ZAI_CD;
        private System.Nullable<int> _CHUTO_SHUKIN_2_KEI;
        private System.Nullable<int> _CHUTO_SHUKIN_2_HON;
        /// <summary>
        /// The _SHIN_TEKIN fields repeat the ZAI_CD, KEI, HON shape once more, without a number
        /// suffix.
        /// </summary>
        private string _SHIN_TEKIN_ZAI_CD;
        private System.Nullable<int> _SHIN_TEKIN_KEI;
        private System.Nullable<int> _SHIN_TEKIN_HON;
        /// <summary>
        /// Each KEICHIGAI_n set has five fields: a SHITA code and KEI, an UE code and KEI, and one
        /// HON for the whole set. There is one count per numbered set, not one per side.
        /// </summary>
        private string _KEICHIGAI_1_SHITA_ZAI_CD;
        private System.Nullable<int> _KEICHIGAI_1_SHITA_KEI;
        private string _KEICHIGAI_1_UE_ZAI_CD;
        private System.Nullable<int> _KEICHIGAI_1_UE_KEI;
        private System.Nullable<int> _KEICHIGAI_1_HON;
        private string _KEICHIGAI_2_SHITA_ZAI_CD;
        private System.Nullable<int> _KEICHIGAI_2_SHITA_KEI;
        private string _KEICHIGAI_2_UE_ZAI_CD;
        private System.Nullable<int> _KEICHIGAI_2_UE_KEI;
        private System.Nullable<int> _KEICHIGAI_2_HON;
        /// <summary>
        /// HOKYO_1 and HOKYO_2 share a five-field shape: KBN and ZAI_CD strings, followed by KEI,
        /// LEN and HON ints.
        /// </summary>
        private string _HOKYO_1_KBN;
        private string _HOKYO_1_ZAI_CD;
        private System.Nullable<int> _HOKYO_1_KEI;
        private System.Nullable<int> _HOKYO_1_LEN;
        private System.Nullable<int> _HOKYO_1_HON;
        private string _HOKYO_2_KBN;
        private string _HOKYO_2_ZAI_CD;
        private System.Nullable<int> _HOKYO_2_KEI;
        private System.Nullable<int> _HOKYO_2_LEN;
        private System.Nullable<int> _HOKYO_2_HON;
        /// <summary>
        /// The HOOP_IPAN_GAISHU fields and the HOOP_SHIGUCHI_GAISHU fields further down match
        /// suffix for suffix and type for type: ZAI_CD, KEI, PITCH, TYPE_KBN, X_HON, Y_HON, LEN and
        /// YOSETSU_KASHO.
        /// </summary>
        private string _HOOP_IPAN_GAISHU_ZAI_CD;
        private System.Nullable<int> _HOOP_IPAN_GAISHU_KEI;
        private System.Nullable<int> _HOOP_IPAN_GAISHU_PITCH;
        private string _HOOP_IPAN_GAISHU_TYPE_KBN;
        private System.Nullable<int> _HOOP_IPAN_GAISHU_X_HON;
        private System.Nullable<int> _HOOP_IPAN_GAISHU_Y_HON;
        private System.Nullable<int> _HOOP_IPAN_GAISHU_LEN;
        private System.Nullable<int> _HOOP_IPAN_GAISHU_YOSETSU_KASHO;
        /// <summary>
        /// The NAKAGO sets leave out PITCH, TYPE_KBN and YOSETSU_KASHO and keep ZAI_CD, KEI, X_HON,
        /// Y_HON and LEN, identical again between IPAN and SHIGUCHI.
        /// </summary>
        private string _HOOP_IPAN_NAKAGO_ZAI_CD;
        private System.Nullable<int> _HOOP_IPAN_NAKAGO_KEI;
        private System.Nullable<int> _HOOP_IPAN_NAKAGO_X_HON;
        private System.Nullable<int> _HOOP_IPAN_NAKAGO_Y_HON;
        private System.Nullable<int> _HOOP_IPAN_NAKAGO_LEN;
        private string _HOOP_SHIGUCHI_GAISHU_ZAI_CD;
        private System.Nullable<int> _HOOP_SHIGUCHI_GAISHU_KEI;
        private System.Nullable<int> _HOOP_SHIGUCHI_GAISHU_PITCH;
        private string _HOOP_SHIGUCHI_GAISHU_TYPE_KBN;
        private System.Nullable<int> _HOOP_SHIGUCHI_GAISHU_X_HON;
        private System.Nullable<int> _HOOP_SHIGUCHI_GAISHU_Y_HON;
        private System.Nullable<int> _HOOP_SHIGUCHI_GAISHU_LEN;
        private System.Nullable<int> _HOOP_SHIGUCHI_GAISHU_YOSETSU_KASHO;
        private string _HOOP_SHIGUCHI_NAKAGO_ZAI_CD;
        private System.Nullable<int> _HOOP_SHIGUCHI_NAKAGO_KEI;
        private System.Nullable<int> _HOOP_SHIGUCHI_NAKAGO_X_HON;
        private System.Nullable<int> _HOOP_SHIGUCHI_NAKAGO_Y_HON;
        private System.Nullable<int> _HOOP_SHIGUCHI_NAKAGO_LEN;
        /// <summary>
        /// DAIYA and SP_SUB share the five-field shape ZAI_CD, KEI, PITCH, TYPE_KBN, LEN. KEI,
        /// PITCH and LEN are ints; the other two are strings.
        /// </summary>
        private string _DAIYA_ZAI_CD;
        private System.Nullable<int> _DAIYA_KEI;
        private System.Nullable<int> _DAIYA_PITCH;
        private string _DAIYA_TYPE_KBN;
        private System.Nullable<int> _DAIYA_LEN;
        private string _SP_SUB_ZAI_CD;
        private System.Nullable<int> _SP_SUB_KEI;
        private System.Nullable<int> _SP_SUB_PITCH;
        private string _SP_SUB_TYPE_KBN;
        private System.Nullable<int> _SP_SUB_LEN;
        /// <summary>
        /// KOSOKU differs from DAIYA and SP_SUB by carrying a HON count in place of a TYPE_KBN
        /// string.
        /// </summary>
        private string _KOSOKU_ZAI_CD;
        private System.Nullable<int> _KOSOKU_KEI;
        private System.Nullable<int> _KOSOKU_PITCH;
        private System.Nullable<int> _KOSOKU_LEN;
        private System.Nullable<int> _KOSOKU_HON;
        /// <summary>
        /// Each HOKA_n set, 1 through 16, declares nine fields in this order and with these types:
        /// NM and ZAI_CD strings; KEI int; LEN_SHIKI, TEI_LEN_SHIKI and TGT_LEN_SHIKI strings; HON
        /// int; PITCH_LEN_SHIKI string; PITCH int.
        /// </summary>
        private string _HOKA_1_NM;
        private string _HOKA_1_ZAI_CD;
        private System.Nullable<int> _HOKA_1_KEI;
        private string _HOKA_1_LEN_SHIKI;
        private string _HOKA_1_TEI_LEN_SHIKI;
        private string _HOKA_1_TGT_LEN_SHIKI;
        private System.Nullable<int> _HOKA_1_HON;
        private string _HOKA_1_PITCH_LEN_SHIKI;
        private System.Nullable<int> _HOKA_1_PITCH;
        private string _HOKA_2_NM;
        private string _HOKA_2_ZAI_CD;
        private System.Nullable<int> _HOKA_2_KEI;
        private string _HOKA_2_LEN_SHIKI;
        private string _HOKA_2_TEI_LEN_SHIKI;
        private string _HOKA_2_TGT_LEN_SHIKI;
        private System.Nullable<int> _HOKA_2_HON;
        private string _HOKA_2_PITCH_LEN_SHIKI;
        private System.Nullable<int> _HOKA_2_PITCH;
        private string _HOKA_3_NM;
        private string _HOKA_3_ZAI_CD;
        private System.Nullable<int> _HOKA_3_KEI;
        private string _HOKA_3_LEN_SHIKI;
        private string _HOKA_3_TEI_LEN_SHIKI;
        private string _HOKA_3_TGT_LEN_SHIKI;
        private System.Nullable<int> _HOKA_3_HON;
        private string _HOKA_3_PITCH_LEN_SHIKI;
        private System.Nullable<int> _HOKA_3_PITCH;
        private string _HOKA_4_NM;
        private string _HOKA_4_ZAI_CD;
        private System.Nullable<int> _HOKA_4_KEI;
        private string _HOKA_4_LEN_SHIKI;
        private string _HOKA_4_TEI_LEN_SHIKI;
        private string _HOKA_4_TGT_LEN_SHIKI;
        private System.Nullable<int> _HOKA_4_HON;
        private string _HOKA_4_PITCH_LEN_SHIKI;
        private System.Nullable<int> _HOKA_4_PITCH;
        /// <summary>
        /// _SEQ and the two _DISP fields sit between HOKA_4 and the CON block. Declaration order
        /// has no effect on behaviour, because each property reads and writes only its own field.
        /// </summary>
        private System.Nullable<int> _SEQ;
        /// <summary>
        /// The flag setters write 1 or null into these two ints, but their own public setters
        /// accept any int.
        /// </summary>
        private System.Nullable<int> _KIGO_PRINT_FLG_DISP;
        private System.Nullable<int> _CHUTO_CHUKYAKU_FLG_DISP;
        /// <summary>
        /// Only HOKA_1 to HOKA_4 get these six CON fields (KYODO_CD, MINUS_SHIJI, TAKASA_SHIKI,
        /// HABA_SHIKI, LEN_SHIKI and KASHO). HOKA_5 to HOKA_16 have no counterparts.
        /// </summary>
        private string _HOKA_1_CON_KYODO_CD;
        private string _HOKA_1_CON_MINUS_SHIJI;
        private string _HOKA_1_CON_TAKASA_SHIKI;
        private string _HOKA_1_CON_HABA_SHIKI;
        private string _HOKA_1_CON_LEN_SHIKI;
        private System.Nullable<int> _HOKA_1_CON_KASHO;
        private string _HOKA_2_CON_KYODO_CD;
        private string _HOKA_2_CON_MINUS_SHIJI;
        private string _HOKA_2_CON_TAKASA_SHIKI;
        private string _HOKA_2_CON_HABA_SHIKI;
        private string _HOKA_2_CON_LEN_SHIKI;
        private System.Nullable<int> _HOKA_2_CON_KASHO;
        private string _HOKA_3_CON_KYODO_CD;
        private string _HOKA_3_CON_MINUS_SHIJI;
        private string _HOKA_3_CON_TAKASA_SHIKI;
        private string _HOKA_3_CON_HABA_SHIKI;
        private string _HOKA_3_CON_LEN_SHIKI;
        private System.Nullable<int> _HOKA_3_CON_KASHO;
        private string _HOKA_4_CON_KYODO_CD;
        private string _HOKA_4_CON_MINUS_SHIJI;
        private string _HOKA_4_CON_TAKASA_SHIKI;
        private string _HOKA_4_CON_HABA_SHIKI;
        private string _HOKA_4_CON_LEN_SHIKI;
        private System.Nullable<int> _HOKA_4_CON_KASHO;
        /// <summary>
        /// Likewise, only HOKA_1 to HOKA_4 get KATASHU_CD and the WAKU set. WAKU has MINUS_SHIJI,
        /// HABA_SHIKI, LEN_SHIKI and KASHO but, unlike the CON set, no TAKASA_SHIKI.
        /// </summary>
        private string _HOKA_1_KATASHU_CD;
        private string _HOKA_1_WAKU_MINUS_SHIJI;
        private string _HOKA_1_WAKU_HABA_SHIKI;
        private string _HOKA_1_WAKU_LEN_SHIKI;
        private System.Nullable<int> _HOKA_1_WAKU_KASHO;
        private string _HOKA_2_KATASHU_CD;
        private string _HOKA_2_WAKU_MINUS_SHIJI;
        private string _HOKA_2_WAKU_HABA_SHIKI;
        private string _HOKA_2_WAKU_LEN_SHIKI;
        private System.Nullable<int> _HOKA_2_WAKU_KASHO;
        private string _HOKA_3_KATASHU_CD;
        private string _HOKA_3_WAKU_MINUS_SHIJI;
        private string _HOKA_3_WAKU_HABA_SHIKI;
        private string _HOKA_3_WAKU_LEN_SHIKI;
        private System.Nullable<int> _HOKA_3_WAKU_KASHO;
        private string _HOKA_4_KATASHU_CD;
        private string _HOKA_4_WAKU_MINUS_SHIJI;
        private string _HOKA_4_WAKU_HABA_SHIKI;
        private string _HOKA_4_WAKU_LEN_SHIKI;
        private System.Nullable<int> _HOKA_4_WAKU_KASHO;
        /// <summary>
        /// HOKA_5 to HOKA_16 are declared after the CON and WAKU blocks but use the same nine-field
        /// shape as HOKA_1 to HOKA_4, without the extra blocks.
        /// </summary>
        private string _HOKA_5_NM;
        private string _HOKA_5_ZAI_CD;
        private System.Nullable<int> _HOKA_5_KEI;
        private string _HOKA_5_LEN_SHIKI;
        private string _HOKA_5_TEI_LEN_SHIKI;
        private string _HOKA_5_TGT_LEN_SHIKI;
        private System.Nullable<int> _HOKA_5_HON;
        private string _HOKA_5_PITCH_LEN_SHIKI;
        private System.Nullable<int> _HOKA_5_PITCH;
        private string _HOKA_6_NM;
        private string _HOKA_6_ZAI_CD;
        private System.Nullable<int> _HOKA_6_KEI;
        private string _HOKA_6_LEN_SHIKI;
        private string _HOKA_6_TEI_LEN_SHIKI;
        private string _HOKA_6_TGT_LEN_SHIKI;
        private System.Nullable<int> _HOKA_6_HON;
        private string _HOKA_6_PITCH_LEN_SHIKI;
        private System.Nullable<int> _HOKA_6_PITCH;
        private string _HOKA_7_NM;
        private string _HOKA_7_ZAI_CD;
        private System.Nullable<int> _HOKA_7_KEI;
        private string _HOKA_7_LEN_SHIKI;
        private string _HOKA_7_TEI_LEN_SHIKI;
        private string _HOKA_7_TGT_LEN_SHIKI;
        private System.Nullable<int> _HOKA_7_HON;
        private string _HOKA_7_PITCH_LEN_SHIKI;
        private System.Nullable<int> _HOKA_7_PITCH;
        private string _HOKA_8_NM;
        private string _HOKA_8_ZAI_CD;
        private System.Nullable<int> _HOKA_8_KEI;
        private string _HOKA_8_LEN_SHIKI;
        private string _HOKA_8_TEI_LEN_SHIKI;
        private string _HOKA_8_TGT_LEN_SHIKI;
        private System.Nullable<int> _HOKA_8_HON;
        private string _HOKA_8_PITCH_LEN_SHIKI;
        private System.Nullable<int> _HOKA_8_PITCH;
        private string _HOKA_9_NM;
        private string _HOKA_9_ZAI_CD;
        private System.Nullable<int> _HOKA_9_KEI;
        private string _HOKA_9_LEN_SHIKI;
        private string _HOKA_9_TEI_LEN_SHIKI;
        private string _HOKA_9_TGT_LEN_SHIKI;
        private System.Nullable<int> _HOKA_9_HON;
        private string _HOKA_9_PITCH_LEN_SHIKI;
        private System.Nullable<int> _HOKA_9_PITCH;
        private string _HOKA_10_NM;
        private string _HOKA_10_ZAI_CD;
        private System.Nullable<int> _HOKA_10_KEI;
        private string _HOKA_10_LEN_SHIKI;
        private string _HOKA_10_TEI_LEN_SHIKI;
        private string _HOKA_10_TGT_LEN_SHIKI;
        private System.Nullable<int> _HOKA_10_HON;
        private string _HOKA_10_PITCH_LEN_SHIKI;
        private System.Nullable<int> _HOKA_10_PITCH;
        private string _HOKA_11_NM;
        private string _HOKA_11_ZAI_CD;
        private System.Nullable<int> _HOKA_11_KEI;
        private string _HOKA_11_LEN_SHIKI;
        private string _HOKA_11_TEI_LEN_SHIKI;
        private string _HOKA_11_TGT_LEN_SHIKI;
        private System.Nullable<int> _HOKA_11_HON;
        private string _HOKA_11_PITCH_LEN_SHIKI;
        private System.Nullable<int> _HOKA_11_PITCH;
        private string _HOKA_12_NM;
        private string _HOKA_12_ZAI_CD;
        private System.Nullable<int> _HOKA_12_KEI;
        private string _HOKA_12_LEN_SHIKI;
        private string _HOKA_12_TEI_LEN_SHIKI;
        private string _HOKA_12_TGT_LEN_SHIKI;
        private System.Nullable<int> _HOKA_12_HON;
        private string _HOKA_12_PITCH_LEN_SHIKI;
        private System.Nullable<int> _HOKA_12_PITCH;
        private string _HOKA_13_NM;
        private string _HOKA_13_ZAI_CD;
        private System.Nullable<int> _HOKA_13_KEI;
        private string _HOKA_13_LEN_SHIKI;
        private string _HOKA_13_TEI_LEN_SHIKI;
        private string _HOKA_13_TGT_LEN_SHIKI;
        private System.Nullable<int> _HOKA_13_HON;
        private string _HOKA_13_PITCH_LEN_SHIKI;
        private System.Nullable<int> _HOKA_13_PITCH;
        private string _HOKA_14_NM;
        private string _HOKA_14_ZAI_CD;
        private System.Nullable<int> _HOKA_14_KEI;
        private string _HOKA_14_LEN_SHIKI;
        private string _HOKA_14_TEI_LEN_SHIKI;
        private string _HOKA_14_TGT_LEN_SHIKI;
        private System.Nullable<int> _HOKA_14_HON;
        private string _HOKA_14_PITCH_LEN_SHIKI;
        private System.Nullable<int> _HOKA_14_PITCH;
        private string _HOKA_15_NM;
        private string _HOKA_15_ZAI_CD;
        private System.Nullable<int> _HOKA_15_KEI;
        private string _HOKA_15_LEN_SHIKI;
        private string _HOKA_15_TEI_LEN_SHIKI;
        private string _HOKA_15_TGT_LEN_SHIKI;
        private System.Nullable<int> _HOKA_15_HON;
        private string _HOKA_15_PITCH_LEN_SHIKI;
        private System.Nullable<int> _HOKA_15_PITCH;
        private string _HOKA_16_NM;
        private string _HOKA_16_ZAI_CD;
        private System.Nullable<int> _HOKA_16_KEI;
        private string _HOKA_16_LEN_SHIKI;
        private string _HOKA_16_TEI_LEN_SHIKI;
        private string _HOKA_16_TGT_LEN_SHIKI;
        private System.Nullable<int> _HOKA_16_HON;
        private string _HOKA_16_PITCH_LEN_SHIKI;
        private System.Nullable<int> _HOKA_16_PITCH;
        /// <summary>
        /// _ZAISHITSU_CD and _ZAISHU_CD are separate string codes with no link to any of the ZAI_CD
        /// fields in the groups above.
        /// </summary>
        private string _ZAISHITSU_CD;
        private string _ZAISHU_CD;
        /// <summary>
        /// The four SIZE fields are the only decimal members, so they keep fractional values
        /// exactly, while every other numeric field holds whole ints.
        /// </summary>
        private System.Nullable<decimal> _SIZE_A;
        private System.Nullable<decimal> _SIZE_B;
        private System.Nullable<decimal> _SIZE_C;
        private System.Nullable<decimal> _SIZE_D;

        /// <summary>
        /// [UPDATE_CD](変更者コード)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UPDATE_CD
        {
            // Returns the stored string reference. Strings are immutable, so a caller cannot alter
            // the field through it; every change goes through the setter below.
            get { return this._UPDATE_CD; }
            set {
                // String != compares characters ordinally, not references. An equal string held in
                // a different instance is skipped, while "ab" versus "AB", or "x" versus "x " with
                // a trailing space, counts as a change.
                if ((value != this._UPDATE_CD)) {
                    this._UPDATE_CD = value;
                    // The field is written before this call, so anything reacting to it and
                    // reading UPDATE_CD back gets the new value, not the old one.
                    this.OnPropertyChanged("UPDATE_CD");
                }
            }
        }
        
        /// <summary>
        /// [KEY]プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> KEY
        {
            get { return this._KEY; }
            set {
                // For Nullable<int> the != is lifted: null != null is false, and null != 0 is
                // true. Setting KEY to 0 on a fresh instance therefore stores 0 and notifies,
                // while setting null again does nothing.
                if ((value != this._KEY)) {
                    this._KEY = value;
                    // The name is a hand-written literal, not produced with nameof. Renaming the
                    // property without editing this string would pass a name that no longer
                    // matches any property here.
                    this.OnPropertyChanged("KEY");
                }
            }
        }
        
        /// <summary>
        /// [HYOJI_JUN](表示順)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HYOJI_JUN
        {
            get { return this._HYOJI_JUN; }
            set {
                // Nothing compares this value with other rows. Two instances can both hold 3, and
                // setting 3 over 3 is skipped without notifying.
                if ((value != this._HYOJI_JUN)) {
                    this._HYOJI_JUN = value;
                    this.OnPropertyChanged("HYOJI_JUN");
                }
            }
        }
        
        /// <summary>
        /// [ROW_COLOR](行色)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ROW_COLOR
        {
            get { return this._ROW_COLOR; }
            set {
                // Any int passes the check, negatives included. For example, -1 replacing null
                // stores -1 and notifies, and a second -1 is ignored.
                if ((value != this._ROW_COLOR)) {
                    this._ROW_COLOR = value;
                    this.OnPropertyChanged("ROW_COLOR");
                }
            }
        }
        
        /// <summary>
        /// [KIGO](記号)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KIGO
        {
            get { return this._KIGO; }
            set {
                // Null and the empty string are distinct here. Going from null to "" stores "" and
                // notifies, and going back to null notifies again.
                if ((value != this._KIGO)) {
                    this._KIGO = value;
                    this.OnPropertyChanged("KIGO");
                }
            }
        }
        
        /// <summary>
        /// [BRIMENIX_CD_S](開始階)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BRIMENIX_CD_S
        {
            get { return this._BRIMENIX_CD_S; }
            set {
                // No check relates BRIMENIX_CD_S to BRIMENIX_CD_E. Any pair of values can be
                // stored, or one set and the other left null.
                if ((value != this._BRIMENIX_CD_S)) {
                    this._BRIMENIX_CD_S = value;
                    this.OnPropertyChanged("BRIMENIX_CD_S");
                }
            }
        }
        
        /// <summary>
        /// [BRIMENIX_CD_E](終了階)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BRIMENIX_CD_E
        {
            get { return this._BRIMENIX_CD_E; }
            set {
                // The value is compared as text, not parsed as a number, so "10" and "010" are
                // different values and replacing one with the other notifies.
                if ((value != this._BRIMENIX_CD_E)) {
                    this._BRIMENIX_CD_E = value;
                    this.OnPropertyChanged("BRIMENIX_CD_E");
                }
            }
        }
        
        /// <summary>
        /// [MEMO](メモ)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MEMO
        {
            get { return this._MEMO; }
            set {
                // Stored exactly as given, with no trimming and no length limit. Text ending in
                // "\n" and the same text ending in "\r\n" are different and count as a change.
                if ((value != this._MEMO)) {
                    this._MEMO = value;
                    this.OnPropertyChanged("MEMO");
                }
            }
        }
        
        /// <summary>
        /// [CON_KYODO_CD](コンクリート強度コード)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CON_KYODO_CD
        {
            get { return this._CON_KYODO_CD; }
            set {
                // Independent of the four HOKA_n_CON_KYODO_CD members. Setting this code copies
                // nothing into them, and changing them leaves this one as it was.
                if ((value != this._CON_KYODO_CD)) {
                    this._CON_KYODO_CD = value;
                    this.OnPropertyChanged("CON_KYODO_CD");
                }
            }
        }
        
        /// <summary>
        /// [HALF_PC_CON_KYODO_CD](ハーフPCコンクリート強度コード)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HALF_PC_CON_KYODO_CD
        {
            get { return this._HALF_PC_CON_KYODO_CD; }
            set {
                // Not derived from CON_KYODO_CD. The two codes can hold equal or different text,
                // and each changes only through its own setter.
                if ((value != this._HALF_PC_CON_KYODO_CD)) {
                    this._HALF_PC_CON_KYODO_CD = value;
                    this.OnPropertyChanged("HALF_PC_CON_KYODO_CD");
                }
            }
        }
        
        /// <summary>
        /// [KATASHU_CD](型種コード)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KATASHU_CD
        {
            get { return this._KATASHU_CD; }
            set {
                // Separate from HOKA_1_KATASHU_CD through HOKA_4_KATASHU_CD; setting this code
                // leaves those four untouched.
                if ((value != this._KATASHU_CD)) {
                    this._KATASHU_CD = value;
                    this.OnPropertyChanged("KATASHU_CD");
                }
            }
        }
        
        /// <summary>
        /// [SHUKEI_BUI_MOJI](集計部位文字)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SHUKEI_BUI_MOJI
        {
            get { return this._SHUKEI_BUI_MOJI; }
            set {
                // The ordinal comparison treats a full-width letter and its half-width form as
                // different characters, so swapping one for the other stores the new text and
                // notifies.
                if ((value != this._SHUKEI_BUI_MOJI)) {
                    this._SHUKEI_BUI_MOJI = value;
                    this.OnPropertyChanged("SHUKEI_BUI_MOJI");
                }
            }
        }
        
        /// <summary>
        /// [KIGO_PRINT_FLG](PDF印刷フラグ)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> KIGO_PRINT_FLG
        {
            // Returns the raw three-state value. A flag that was never set reads as null, not
            // false, so callers need to handle all three states.
            get { return this._KIGO_PRINT_FLG; }
            set {
                // The lifted bool? != treats null, false and true as three distinct values. False
                // to null is a change; false to false is skipped and leaves KIGO_PRINT_FLG_DISP
                // untouched as well.
                if ((value != this._KIGO_PRINT_FLG)) {
                    this._KIGO_PRINT_FLG = value;
                    // Writes through the KIGO_PRINT_FLG_DISP property so that its own compare and
                    // notification run. value == true holds only for true, so true gives 1 and
                    // both false and null give null. Null to true moves DISP from null to 1 and
                    // notifies it; true to false moves it back to null; false to null leaves DISP
                    // at null, so only KIGO_PRINT_FLG notifies.
                    this.KIGO_PRINT_FLG_DISP = value == true ? 1 : (int?)null;
                    // Runs after both the field and the display value are updated. The
                    // KIGO_PRINT_FLG_DISP notification therefore comes first, and a listener to
                    // either one already sees both new values.
                    this.OnPropertyChanged("KIGO_PRINT_FLG");
                }
            }
        }

        /// <summary>
        /// [HASHIRA_SHUBETSU_KBN](柱種別区分)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HASHIRA_SHUBETSU_KBN
        {
            get { return this._HASHIRA_SHUBETSU_KBN; }
            set {
                // Changing this code clears or resets no other member. Counts, codes and sizes set
                // earlier stay as they were.
                if ((value != this._HASHIRA_SHUBETSU_KBN)) {
                    this._HASHIRA_SHUBETSU_KBN = value;
                    this.OnPropertyChanged("HASHIRA_SHUBETSU_KBN");
                }
            }
        }

        /// <summary>
        /// [HASHIRA_KEIJO_KBN](柱形状区分)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HASHIRA_KEIJO_KBN
        {
            get { return this._HASHIRA_KEIJO_KBN; }
            set {
                // Stored as text only. X_DANMEN_SUNPO and Y_DANMEN_SUNPO are not checked against
                // it or adjusted when it changes.
                if ((value != this._HASHIRA_KEIJO_KBN)) {
                    this._HASHIRA_KEIJO_KBN = value;
                    this.OnPropertyChanged("HASHIRA_KEIJO_KBN");
                }
            }
        }
        
        /// <summary>
        /// [X_DANMEN_SUNPO](X断面寸法)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> X_DANMEN_SUNPO
        {
            get { return this._X_DANMEN_SUNPO; }
            set {
                // Stored as the int given, with no unit conversion or rounding. For example, 600
                // replacing null stores 600, and Y_DANMEN_SUNPO keeps whatever it held.
                if ((value != this._X_DANMEN_SUNPO)) {
                    this._X_DANMEN_SUNPO = value;
                    this.OnPropertyChanged("X_DANMEN_SUNPO");
                }
            }
        }
        
        /// <summary>
        /// [Y_DANMEN_SUNPO](Y断面寸法)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Y_DANMEN_SUNPO
        {
            get { return this._Y_DANMEN_SUNPO; }
            set {
                // Accepts a value equal to, larger than or smaller than X_DANMEN_SUNPO; nothing
                // compares the two.
                if ((value != this._Y_DANMEN_SUNPO)) {
                    this._Y_DANMEN_SUNPO = value;
                    this.OnPropertyChanged("Y_DANMEN_SUNPO");
                }
            }
        }
        
        /// <summary>
        /// [CHUTO_CHUKYAKU_FLG](鉄筋表印刷フラグ)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> CHUTO_CHUKYAKU_FLG
        {
            // Returns the raw three-state value. Unlike CHUTO_CHUKYAKU_FLG_DISP, which maps both
            // false and null to null, it can tell false apart from null.
            get { return this._CHUTO_CHUKYAKU_FLG; }
            set {
                if ((value != this._CHUTO_CHUKYAKU_FLG)) {
                    this._CHUTO_CHUKYAKU_FLG = value;
                    // Uses the same mapping as KIGO_PRINT_FLG: only true yields 1.
                    // DataContractSerializer orders members without an explicit Order
                    // alphabetically, so it sets this flag before CHUTO_CHUKYAKU_FLG_DISP (and
                    // KIGO_PRINT_FLG before its _DISP). The serialized display value, not the one
                    // derived here, is what remains.
                    this.CHUTO_CHUKYAKU_FLG_DISP = value == true ? 1 : (int?)null;
                    // Raised last, after CHUTO_CHUKYAKU_FLG_DISP has already raised its own change
                    // if it moved.
                    this.OnPropertyChanged("CHUTO_CHUKYAKU_FLG");
                }
            }
        }
        
        /// <summary>
        /// [CHUKYAKU_SHUKIN_1_ZAI_CD](中杭(主筋1段目)材質コード)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CHUKYAKU_SHUKIN_1_ZAI_CD
        {
            get { return this._CHUKYAKU_SHUKIN_1_ZAI_CD; }
            set {
                // Case matters: "a1" replacing "A1" is stored and notified, while "A1" over "A1"
                // returns at this check.
                if ((value != this._CHUKYAKU_SHUKIN_1_ZAI_CD)) {
                    this._CHUKYAKU_SHUKIN_1_ZAI_CD = value;
                    this.OnPropertyChanged("CHUKYAKU_SHUKIN_1_ZAI_CD");
                }
            }
        }
        
        /// <summary>
        /// [CHUKYAKU_SHUKIN_1_KEI](中杭(主筋1段目)径)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CHUKYAKU_SHUKIN_1_KEI
        {
            get { return this._CHUKYAKU_SHUKIN_1_KEI; }
            set {
                // Not looked up against CHUKYAKU_SHUKIN_1_ZAI_CD; any int, such as 25 next to an
                // unrelated code, is stored as given.
                if ((value != this._CHUKYAKU_SHUKIN_1_KEI)) {
                    this._CHUKYAKU_SHUKIN_1_KEI = value;
                    this.OnPropertyChanged("CHUKYAKU_SHUKIN_1_KEI");
                }
            }
        }
        
        /// <summary>
        /// [CHUKYAKU_SHUKIN_1_HON](中杭(主筋1段目)本数(片側))プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CHUKYAKU_SHUKIN_1_HON
        {
            get { return this._CHUKYAKU_SHUKIN_1_HON; }
            set {
                // Going from 4 to 0 stores 0, and going from 0 to null is another change, so a
                // count of zero and an unset count stay distinguishable.
                if ((value != this._CHUKYAKU_SHUKIN_1_HON)) {
                    this._CHUKYAKU_SHUKIN_1_HON = value;
                    this.OnPropertyChanged("CHUKYAKU_SHUKIN_1_HON");
                }
            }
        }
        
        /// <summary>
        /// [CHUKYAKU_SHUKIN_2_ZAI_CD](中杭(主筋2段目)材質コード)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CHUKYAKU_SHUKIN_2_ZAI_CD
        {
            get { return this._CHUKYAKU_SHUKIN_2_ZAI_CD; }
            set {
                // The second set's code is independent of the first. Clearing
                // CHUKYAKU_SHUKIN_1_ZAI_CD to null leaves this one as it was.
                if ((value != this._CHUKYAKU_SHUKIN_2_ZAI_CD)) {
                    this._CHUKYAKU_SHUKIN_2_ZAI_CD = value;
                    this.OnPropertyChanged("CHUKYAKU_SHUKIN_2_ZAI_CD");
                }
            }
        }
        
        /// <summary>
        /// [CHUKYAKU_SHUKIN_2_KEI](中杭(主筋2段目)径)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CHUKYAKU_SHUKIN_2_KEI
        {
            get { return this._CHUKYAKU_SHUKIN_2_KEI; }
            set {
                // Setting 19 when the field already holds 19 never reaches the assignment, so no
                // notification fires for a repeated value.
                if ((value != this._CHUKYAKU_SHUKIN_2_KEI)) {
                    this._CHUKYAKU_SHUKIN_2_KEI = value;
                    this.OnPropertyChanged("CHUKYAKU_SHUKIN_2_KEI");
                }
            }
        }
        
        /// <summary>
        /// [CHUKYAKU_SHUKIN_2_HON](中杭(主筋2段目)本数(片側))プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CHUKYAKU_SHUKIN_2_HON
        {
            get { return this._CHUKYAKU_SHUKIN_2_HON; }
            set {
                // No total across the two numbered sets is kept; changing this count from 2 to 3
                // updates only this field.
                if ((value != this._CHUKYAKU_SHUKIN_2_HON)) {
                    this._CHUKYAKU_SHUKIN_2_HON = value;
                    this.OnPropertyChanged("CHUKYAKU_SHUKIN_2_HON");
                }
            }
        }
        
        /// <summary>
        /// [CHUTO_SHUKIN_1_ZAI_CD](注筒(主筋1段目)材質コード)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CHUTO_SHUKIN_1_ZAI_CD
        {
            get { return this._CHUTO_SHUKIN_1_ZAI_CD; }
            set {
                // Stored without trimming, so "A1 " with a trailing space differs from "A1" and is
                // kept with the space.
                if ((value != this._CHUTO_SHUKIN_1_ZAI_CD)) {
                    this._CHUTO_SHUKIN_1_ZAI_CD = value;
                    this.OnPropertyChanged("CHUTO_SHUKIN_1_ZAI_CD");
                }
            }
        }
        
        /// <summary>
        /// [CHUTO_SHUKIN_1_KEI](注筒(主筋1段目)径)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CHUTO_SHUKIN_1_KEI
        {
            get { return this._CHUTO_SHUKIN_1_KEI; }
            set {
                // Shares its shape with CHUKYAKU_SHUKIN_1_KEI but not its value; each keeps its
                // own number.
                if ((value != this._CHUTO_SHUKIN_1_KEI)) {
                    this._CHUTO_SHUKIN_1_KEI = value;
                    this.OnPropertyChanged("CHUTO_SHUKIN_1_KEI");
                }
            }
        }
        
        /// <summary>
        /// [CHUTO_SHUKIN_1_HON](注筒(主筋1段目)本数(片側))プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CHUTO_SHUKIN_1_HON
        {
            get { return this._CHUTO_SHUKIN_1_HON; }
            set {
                // A negative value such as -2 passes the inequality check like any other int and
                // is stored unchanged.
                if ((value != this._CHUTO_SHUKIN_1_HON)) {
                    this._CHUTO_SHUKIN_1_HON = value;
                    this.OnPropertyChanged("CHUTO_SHUKIN_1_HON");
                }
            }
        }
        
        /// <summary>
        /// [CHUTO_SHUKIN_2_ZAI_CD](注筒(主筋2段目)材質コード)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CHUTO_SHUKIN_2_ZAI_CD
        {
            get { return this._CHUTO_SHUKIN_2_ZAI_CD; }
            set {
                // Assigning null over a code is a change, because null != "A1" is true. The field
                // becomes null and the notification carries this property's name.
                if ((value != this._CHUTO_SHUKIN_2_ZAI_CD)) {
                    this._CHUTO_SHUKIN_2_ZAI_CD = value;
                    this.OnPropertyChanged("CHUTO_SHUKIN_2_ZAI_CD");
                }
            }
        }
        
        /// <summary>
        /// [CHUTO_SHUKIN_2_KEI](注筒(主筋2段目)径)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CHUTO_SHUKIN_2_KEI
        {
            get { return this._CHUTO_SHUKIN_2_KEI; }
            set {
                // Changing 22 to 25 stores 25 and notifies; CHUTO_SHUKIN_2_HON is not recalculated
                // from it.
                if ((value != this._CHUTO_SHUKIN_2_KEI)) {
                    this._CHUTO_SHUKIN_2_KEI = value;
                    this.OnPropertyChanged("CHUTO_SHUKIN_2_KEI");
                }
            }
        }
        
        /// <summary>
        /// [CHUTO_SHUKIN_2_HON](注筒(主筋2段目)本数(片側))プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CHUTO_SHUKIN_2_HON
        {
            get { return this._CHUTO_SHUKIN_2_HON; }
            set {
                // Equal values short-circuit: 6 over 6 skips both the write and the notification.
                if ((value != this._CHUTO_SHUKIN_2_HON)) {
                    this._CHUTO_SHUKIN_2_HON = value;
                    this.OnPropertyChanged("CHUTO_SHUKIN_2_HON");
                }
            }
        }
        
        /// <summary>
        /// [SHIN_TEKIN_ZAI_CD](心鉄筋材質コード)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SHIN_TEKIN_ZAI_CD
        {
            get { return this._SHIN_TEKIN_ZAI_CD; }
            set {
                // Same shape as the numbered sets but without a suffix; its code is not shared
                // with, or copied from, the CHUKYAKU or CHUTO sets.
                if ((value != this._SHIN_TEKIN_ZAI_CD)) {
                    this._SHIN_TEKIN_ZAI_CD = value;
                    this.OnPropertyChanged("SHIN_TEKIN_ZAI_CD");
                }
            }
        }
        
        /// <summary>
        /// [SHIN_TEKIN_KEI](心鉄筋径)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SHIN_TEKIN_KEI
        {
            get { return this._SHIN_TEKIN_KEI; }
            set {
                // Null replaced by 0 counts as a change under the lifted comparison, and the
                // stored 0 is then a real value, not an unset one.
                if ((value != this._SHIN_TEKIN_KEI)) {
                    this._SHIN_TEKIN_KEI = value;
                    this.OnPropertyChanged("SHIN_TEKIN_KEI");
                }
            }
        }
        
        /// <summary>
        /// [SHIN_TEKIN_HON](心鉄筋本数(片側))プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SHIN_TEKIN_HON
        {
            get { return this._SHIN_TEKIN_HON; }
            set {
                // The count is stored as given; nothing doubles it or adds it to any other HON
                // member.
                if ((value != this._SHIN_TEKIN_HON)) {
                    this._SHIN_TEKIN_HON = value;
                    this.OnPropertyChanged("SHIN_TEKIN_HON");
                }
            }
        }
        
        /// <summary>
        /// [KEICHIGAI_1_SHITA_ZAI_CD](系直外(下小側)材質コード)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KEICHIGAI_1_SHITA_ZAI_CD
        {
            get { return this._KEICHIGAI_1_SHITA_ZAI_CD; }
            set {
                // The SHITA and UE codes of a set are separate fields. Setting this one leaves
                // KEICHIGAI_1_UE_ZAI_CD untouched, even if the two end up equal.
                if ((value != this._KEICHIGAI_1_SHITA_ZAI_CD)) {
                    this._KEICHIGAI_1_SHITA_ZAI_CD = value;
                    this.OnPropertyChanged("KEICHIGAI_1_SHITA_ZAI_CD");
                }
            }
        }
        
        /// <summary>
        /// [KEICHIGAI_1_SHITA_KEI](系直外(下小側)径)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> KEICHIGAI_1_SHITA_KEI
        {
            get { return this._KEICHIGAI_1_SHITA_KEI; }
            set {
                // No order is enforced between SHITA_KEI and UE_KEI. A SHITA of 25 with an UE of
                // 19, or equal values, are both stored.
                if ((value != this._KEICHIGAI_1_SHITA_KEI)) {
                    this._KEICHIGAI_1_SHITA_KEI = value;
                    this.OnPropertyChanged("KEICHIGAI_1_SHITA_KEI");
                }
            }
        }
        
        /// <summary>
        /// [KEICHIGAI_1_UE_ZAI_CD](系直外(上大側)材質コード)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KEICHIGAI_1_UE_ZAI_CD
        {
            get { return this._KEICHIGAI_1_UE_ZAI_CD; }
            set {
                // Compared ordinally, so a full-width character and its half-width form differ,
                // and swapping one for the other counts as a change.
                if ((value != this._KEICHIGAI_1_UE_ZAI_CD)) {
                    this._KEICHIGAI_1_UE_ZAI_CD = value;
                    this.OnPropertyChanged("KEICHIGAI_1_UE_ZAI_CD");
                }
            }
        }
        
        /// <summary>
        /// [KEICHIGAI_1_UE_KEI](系直外(上大側)径)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> KEICHIGAI_1_UE_KEI
        {
            get { return this._KEICHIGAI_1_UE_KEI; }
            set {
                // Setting null clears only this value; KEICHIGAI_1_SHITA_KEI and KEICHIGAI_1_HON
                // keep theirs.
                if ((value != this._KEICHIGAI_1_UE_KEI)) {
                    this._KEICHIGAI_1_UE_KEI = value;
                    this.OnPropertyChanged("KEICHIGAI_1_UE_KEI");
                }
            }
        }
        
        /// <summary>
        /// [KEICHIGAI_1_HON](系直外(上大側)本数)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> KEICHIGAI_1_HON
        {
            get { return this._KEICHIGAI_1_HON; }
            set {
                // This single count belongs to the whole KEICHIGAI_1 set; there is no separate
                // SHITA count to keep in step with it.
                if ((value != this._KEICHIGAI_1_HON)) {
                    this._KEICHIGAI_1_HON = value;
                    this.OnPropertyChanged("KEICHIGAI_1_HON");
                }
            }
        }
        
        /// <summary>
        /// [KEICHIGAI_2_SHITA_ZAI_CD](系直外2(下小側)材質コード)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KEICHIGAI_2_SHITA_ZAI_CD
        {
            get { return this._KEICHIGAI_2_SHITA_ZAI_CD; }
            set {
                // The second set shares nothing with the first. Copying a set means copying all
                // five members one by one.
                if ((value != this._KEICHIGAI_2_SHITA_ZAI_CD)) {
                    this._KEICHIGAI_2_SHITA_ZAI_CD = value;
                    this.OnPropertyChanged("KEICHIGAI_2_SHITA_ZAI_CD");
                }
            }
        }
        
        /// <summary>
        /// [KEICHIGAI_2_SHITA_KEI](系直外2(下小側)径)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> KEICHIGAI_2_SHITA_KEI
        {
            get { return this._KEICHIGAI_2_SHITA_KEI; }
            set {
                // Writing back the current value, such as 16 over 16, leaves the field as it is
                // and raises nothing.
                if ((value != this._KEICHIGAI_2_SHITA_KEI)) {
                    this._KEICHIGAI_2_SHITA_KEI = value;
                    this.OnPropertyChanged("KEICHIGAI_2_SHITA_KEI");
                }
            }
        }
        
        /// <summary>
        /// [KEICHIGAI_2_UE_ZAI_CD](系直外2(上大側)材質コード)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KEICHIGAI_2_UE_ZAI_CD
        {
            get { return this._KEICHIGAI_2_UE_ZAI_CD; }
            set {
                // An empty string is stored as "", distinct from null, and a later null assignment
                // counts as a change.
                if ((value != this._KEICHIGAI_2_UE_ZAI_CD)) {
                    this._KEICHIGAI_2_UE_ZAI_CD = value;
                    this.OnPropertyChanged("KEICHIGAI_2_UE_ZAI_CD");
                }
            }
        }
        
        /// <summary>
        /// [KEICHIGAI_2_UE_KEI](系直外2(上大側)径)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> KEICHIGAI_2_UE_KEI
        {
            get { return this._KEICHIGAI_2_UE_KEI; }
            set {
                // Zero is accepted like any other int: 0 replacing 22 stores 0 and notifies.
                if ((value != this._KEICHIGAI_2_UE_KEI)) {
                    this._KEICHIGAI_2_UE_KEI = value;
                    this.OnPropertyChanged("KEICHIGAI_2_UE_KEI");
                }
            }
        }
        
        /// <summary>
        /// [KEICHIGAI_2_HON](系直外2(上大側)本数)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> KEICHIGAI_2_HON
        {
            get { return this._KEICHIGAI_2_HON; }
            set {
                // Independent of KEICHIGAI_1_HON; the class keeps no combined count.
                if ((value != this._KEICHIGAI_2_HON)) {
                    this._KEICHIGAI_2_HON = value;
                    this.OnPropertyChanged("KEICHIGAI_2_HON");
                }
            }
        }
        
        /// <summary>
        /// [HOKYO_1_KBN](補強1区分)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKYO_1_KBN
        {
            get { return this._HOKYO_1_KBN; }
            set {
                // Changing the KBN resets no other HOKYO_1 member. ZAI_CD, KEI, LEN and HON keep
                // their values whatever code is set.
                if ((value != this._HOKYO_1_KBN)) {
                    this._HOKYO_1_KBN = value;
                    this.OnPropertyChanged("HOKYO_1_KBN");
                }
            }
        }
        
        /// <summary>
        /// [HOKYO_1_ZAI_CD](補強1材質コード)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKYO_1_ZAI_CD
        {
            get { return this._HOKYO_1_ZAI_CD; }
            set {
                // Case matters in the comparison, so "a" replacing "A" is stored and notified.
                if ((value != this._HOKYO_1_ZAI_CD)) {
                    this._HOKYO_1_ZAI_CD = value;
                    this.OnPropertyChanged("HOKYO_1_ZAI_CD");
                }
            }
        }
        
        /// <summary>
        /// [HOKYO_1_KEI](補強1径)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOKYO_1_KEI
        {
            get { return this._HOKYO_1_KEI; }
            set {
                // Stored without lookup or rounding: 13 stays 13, and a repeat of 13 is ignored.
                if ((value != this._HOKYO_1_KEI)) {
                    this._HOKYO_1_KEI = value;
                    this.OnPropertyChanged("HOKYO_1_KEI");
                }
            }
        }
        
        /// <summary>
        /// [HOKYO_1_LEN](補強1長さ)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOKYO_1_LEN
        {
            get { return this._HOKYO_1_LEN; }
            set {
                // LEN is an int, so only whole values fit; a value with a fraction must be
                // converted by the caller before it reaches this setter.
                if ((value != this._HOKYO_1_LEN)) {
                    this._HOKYO_1_LEN = value;
                    this.OnPropertyChanged("HOKYO_1_LEN");
                }
            }
        }
        
        /// <summary>
        /// [HOKYO_1_HON](補強1本数)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOKYO_1_HON
        {
            get { return this._HOKYO_1_HON; }
            set {
                // No product of LEN and HON is stored; changing HON from 2 to 4 updates this field
                // alone.
                if ((value != this._HOKYO_1_HON)) {
                    this._HOKYO_1_HON = value;
                    this.OnPropertyChanged("HOKYO_1_HON");
                }
            }
        }
        
        /// <summary>
        /// [HOKYO_2_KBN](補強2区分)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKYO_2_KBN
        {
            get { return this._HOKYO_2_KBN; }
            set {
                // A null KBN does not stop the other HOKYO_2 members from holding values; nothing
                // clears them together.
                if ((value != this._HOKYO_2_KBN)) {
                    this._HOKYO_2_KBN = value;
                    this.OnPropertyChanged("HOKYO_2_KBN");
                }
            }
        }
        
        /// <summary>
        /// [HOKYO_2_ZAI_CD](補強2材質コード)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKYO_2_ZAI_CD
        {
            get { return this._HOKYO_2_ZAI_CD; }
            set {
                // The same text in a new string instance is not a change, because the string !=
                // operator compares characters, not references.
                if ((value != this._HOKYO_2_ZAI_CD)) {
                    this._HOKYO_2_ZAI_CD = value;
                    this.OnPropertyChanged("HOKYO_2_ZAI_CD");
                }
            }
        }
        
        /// <summary>
        /// [HOKYO_2_KEI](補強2径)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOKYO_2_KEI
        {
            get { return this._HOKYO_2_KEI; }
            set {
                // 0 and null differ. 0 over null is stored and notified, and null over 0 is stored
                // and notified again.
                if ((value != this._HOKYO_2_KEI)) {
                    this._HOKYO_2_KEI = value;
                    this.OnPropertyChanged("HOKYO_2_KEI");
                }
            }
        }
        
        /// <summary>
        /// [HOKYO_2_LEN](補強2長さ)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOKYO_2_LEN
        {
            get { return this._HOKYO_2_LEN; }
            set {
                // Negative lengths pass the check: -100 over null is stored as -100.
                if ((value != this._HOKYO_2_LEN)) {
                    this._HOKYO_2_LEN = value;
                    this.OnPropertyChanged("HOKYO_2_LEN");
                }
            }
        }
        
        /// <summary>
        /// [HOKYO_2_HON](補強2本数)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOKYO_2_HON
        {
            get { return this._HOKYO_2_HON; }
            set {
                // Writing the current value, such as 3 over 3, returns without touching the field.
                if ((value != this._HOKYO_2_HON)) {
                    this._HOKYO_2_HON = value;
                    this.OnPropertyChanged("HOKYO_2_HON");
                }
            }
        }
        
        /// <summary>
        /// [HOOP_IPAN_GAISHU_ZAI_CD](フープ(胴開始)材質コード)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOOP_IPAN_GAISHU_ZAI_CD
        {
            get { return this._HOOP_IPAN_GAISHU_ZAI_CD; }
            set {
                // Not linked to HOOP_IPAN_NAKAGO_ZAI_CD or HOOP_SHIGUCHI_GAISHU_ZAI_CD; each keeps
                // whatever was last set on it.
                if ((value != this._HOOP_IPAN_GAISHU_ZAI_CD)) {
                    this._HOOP_IPAN_GAISHU_ZAI_CD = value;
                    this.OnPropertyChanged("HOOP_IPAN_GAISHU_ZAI_CD");
                }
            }
        }
        
        /// <summary>
        /// [HOOP_IPAN_GAISHU_KEI](フープ(胴開始)径)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOOP_IPAN_GAISHU_KEI
        {
            get { return this._HOOP_IPAN_GAISHU_KEI; }
            set {
                // Changing 10 to 13 stores 13; HOOP_IPAN_GAISHU_LEN is not recomputed from it.
                if ((value != this._HOOP_IPAN_GAISHU_KEI)) {
                    this._HOOP_IPAN_GAISHU_KEI = value;
                    this.OnPropertyChanged("HOOP_IPAN_GAISHU_KEI");
                }
            }
        }
        
        /// <summary>
        /// [HOOP_IPAN_GAISHU_PITCH](フープ(胴開始)ﾋﾟｯﾁ)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOOP_IPAN_GAISHU_PITCH
        {
            get { return this._HOOP_IPAN_GAISHU_PITCH; }
            set {
                // A pitch of 0 is accepted and stored. No count is derived from it, so X_HON,
                // Y_HON and LEN stay as they were.
                if ((value != this._HOOP_IPAN_GAISHU_PITCH)) {
                    this._HOOP_IPAN_GAISHU_PITCH = value;
                    this.OnPropertyChanged("HOOP_IPAN_GAISHU_PITCH");
                }
            }
        }
        
        /// <summary>
        /// [HOOP_IPAN_GAISHU_TYPE_KBN](フープ(胴開始)型区分)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOOP_IPAN_GAISHU_TYPE_KBN
        {
            get { return this._HOOP_IPAN_GAISHU_TYPE_KBN; }
            set {
                // The type code is plain text; changing it leaves YOSETSU_KASHO, the counts and
                // the length unchanged.
                if ((value != this._HOOP_IPAN_GAISHU_TYPE_KBN)) {
                    this._HOOP_IPAN_GAISHU_TYPE_KBN = value;
                    this.OnPropertyChanged("HOOP_IPAN_GAISHU_TYPE_KBN");
                }
            }
        }
        
        /// <summary>
        /// [HOOP_IPAN_GAISHU_X_HON](フープ(胴開始)本数(X方向))プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOOP_IPAN_GAISHU_X_HON
        {
            get { return this._HOOP_IPAN_GAISHU_X_HON; }
            set {
                // X and Y counts are independent; setting X_HON to 4 does not touch
                // HOOP_IPAN_GAISHU_Y_HON.
                if ((value != this._HOOP_IPAN_GAISHU_X_HON)) {
                    this._HOOP_IPAN_GAISHU_X_HON = value;
                    this.OnPropertyChanged("HOOP_IPAN_GAISHU_X_HON");
                }
            }
        }
        
        /// <summary>
        /// [HOOP_IPAN_GAISHU_Y_HON](フープ(胴開始)本数(Y方向))プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOOP_IPAN_GAISHU_Y_HON
        {
            get { return this._HOOP_IPAN_GAISHU_Y_HON; }
            set {
                // Null to 3 is a change that stores and notifies; 3 to 3 is skipped at this check.
                if ((value != this._HOOP_IPAN_GAISHU_Y_HON)) {
                    this._HOOP_IPAN_GAISHU_Y_HON = value;
                    this.OnPropertyChanged("HOOP_IPAN_GAISHU_Y_HON");
                }
            }
        }
        
        /// <summary>
        /// [HOOP_IPAN_GAISHU_LEN](フープ(胴開始)長さ)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOOP_IPAN_GAISHU_LEN
        {
            get { return this._HOOP_IPAN_GAISHU_LEN; }
            set {
                // Stored as the whole number given; nothing adds it to HOOP_IPAN_NAKAGO_LEN or
                // compares the two.
                if ((value != this._HOOP_IPAN_GAISHU_LEN)) {
                    this._HOOP_IPAN_GAISHU_LEN = value;
                    this.OnPropertyChanged("HOOP_IPAN_GAISHU_LEN");
                }
            }
        }
        
        /// <summary>
        /// [HOOP_IPAN_GAISHU_YOSETSU_KASHO](フープ(胴開始)余接加工)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOOP_IPAN_GAISHU_YOSETSU_KASHO
        {
            get { return this._HOOP_IPAN_GAISHU_YOSETSU_KASHO; }
            set {
                // An int, not a bool: 0, 1, 2 and null are distinct stored values, and moving
                // between any two of them notifies.
                if ((value != this._HOOP_IPAN_GAISHU_YOSETSU_KASHO)) {
                    this._HOOP_IPAN_GAISHU_YOSETSU_KASHO = value;
                    this.OnPropertyChanged("HOOP_IPAN_GAISHU_YOSETSU_KASHO");
                }
            }
        }
        
        /// <summary>
        /// [HOOP_IPAN_NAKAGO_ZAI_CD](フープ(胴開始中子)材質コード)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOOP_IPAN_NAKAGO_ZAI_CD
        {
            get { return this._HOOP_IPAN_NAKAGO_ZAI_CD; }
            set {
                // Independent of the GAISHU code; setting both to the same text leaves two fields
                // pointing at equal strings, each changed only by its own setter.
                if ((value != this._HOOP_IPAN_NAKAGO_ZAI_CD)) {
                    this._HOOP_IPAN_NAKAGO_ZAI_CD = value;
                    this.OnPropertyChanged("HOOP_IPAN_NAKAGO_ZAI_CD");
                }
            }
        }
        
        /// <summary>
        /// [HOOP_IPAN_NAKAGO_KEI](フープ(胴開始中子)径)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOOP_IPAN_NAKAGO_KEI
        {
            get { return this._HOOP_IPAN_NAKAGO_KEI; }
            set {
                // Writing 10 over 10 exits at the comparison, so no notification is raised.
                if ((value != this._HOOP_IPAN_NAKAGO_KEI)) {
                    this._HOOP_IPAN_NAKAGO_KEI = value;
                    this.OnPropertyChanged("HOOP_IPAN_NAKAGO_KEI");
                }
            }
        }
        
        /// <summary>
        /// [HOOP_IPAN_NAKAGO_X_HON](フープ(胴開始中子)本数(X方向))プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOOP_IPAN_NAKAGO_X_HON
        {
            get { return this._HOOP_IPAN_NAKAGO_X_HON; }
            set {
                // A count of 0 is stored as 0, not turned into null.
                if ((value != this._HOOP_IPAN_NAKAGO_X_HON)) {
                    this._HOOP_IPAN_NAKAGO_X_HON = value;
                    this.OnPropertyChanged("HOOP_IPAN_NAKAGO_X_HON");
                }
            }
        }
        
        /// <summary>
        /// [HOOP_IPAN_NAKAGO_Y_HON](フープ(胴開始中子)本数(Y方向))プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOOP_IPAN_NAKAGO_Y_HON
        {
            get { return this._HOOP_IPAN_NAKAGO_Y_HON; }
            set {
                // Changing this count affects neither HOOP_IPAN_GAISHU_Y_HON nor
                // HOOP_SHIGUCHI_NAKAGO_Y_HON.
                if ((value != this._HOOP_IPAN_NAKAGO_Y_HON)) {
                    this._HOOP_IPAN_NAKAGO_Y_HON = value;
                    this.OnPropertyChanged("HOOP_IPAN_NAKAGO_Y_HON");
                }
            }
        }
        
        /// <summary>
        /// [HOOP_IPAN_NAKAGO_LEN](フープ(胴開始中子)長さ)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOOP_IPAN_NAKAGO_LEN
        {
            get { return this._HOOP_IPAN_NAKAGO_LEN; }
            set {
                // Null over a stored length is a change, so clearing it notifies like any other
                // edit.
                if ((value != this._HOOP_IPAN_NAKAGO_LEN)) {
                    this._HOOP_IPAN_NAKAGO_LEN = value;
                    this.OnPropertyChanged("HOOP_IPAN_NAKAGO_LEN");
                }
            }
        }
        
        /// <summary>
        /// [HOOP_SHIGUCHI_GAISHU_ZAI_CD](フープ(胴終了)材質コード)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOOP_SHIGUCHI_GAISHU_ZAI_CD
        {
            get { return this._HOOP_SHIGUCHI_GAISHU_ZAI_CD; }
            set {
                // Mirrors HOOP_IPAN_GAISHU_ZAI_CD in shape only; no value flows between the IPAN
                // and SHIGUCHI sets.
                if ((value != this._HOOP_SHIGUCHI_GAISHU_ZAI_CD)) {
                    this._HOOP_SHIGUCHI_GAISHU_ZAI_CD = value;
                    this.OnPropertyChanged("HOOP_SHIGUCHI_GAISHU_ZAI_CD");
                }
            }
        }
        
        /// <summary>
        /// [HOOP_SHIGUCHI_GAISHU_KEI](フープ(胴終了)径)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOOP_SHIGUCHI_GAISHU_KEI
        {
            get { return this._HOOP_SHIGUCHI_GAISHU_KEI; }
            set {
                // A value of 13 here next to 10 in the IPAN set is stored without any check
                // between the two.
                if ((value != this._HOOP_SHIGUCHI_GAISHU_KEI)) {
                    this._HOOP_SHIGUCHI_GAISHU_KEI = value;
                    this.OnPropertyChanged("HOOP_SHIGUCHI_GAISHU_KEI");
                }
            }
        }
        
        /// <summary>
        /// [HOOP_SHIGUCHI_GAISHU_PITCH](フープ(胴終了)ﾋﾟｯﾁ)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOOP_SHIGUCHI_GAISHU_PITCH
        {
            get { return this._HOOP_SHIGUCHI_GAISHU_PITCH; }
            set {
                // Any int is taken, including negatives: -150 over null stores -150.
                if ((value != this._HOOP_SHIGUCHI_GAISHU_PITCH)) {
                    this._HOOP_SHIGUCHI_GAISHU_PITCH = value;
                    this.OnPropertyChanged("HOOP_SHIGUCHI_GAISHU_PITCH");
                }
            }
        }
        
        /// <summary>
        /// [HOOP_SHIGUCHI_GAISHU_TYPE_KBN](フープ(胴終了)型区分)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOOP_SHIGUCHI_GAISHU_TYPE_KBN
        {
            get { return this._HOOP_SHIGUCHI_GAISHU_TYPE_KBN; }
            set {
                // Compared as text, so "1" and "01" are different codes, and replacing one with
                // the other notifies.
                if ((value != this._HOOP_SHIGUCHI_GAISHU_TYPE_KBN)) {
                    this._HOOP_SHIGUCHI_GAISHU_TYPE_KBN = value;
                    this.OnPropertyChanged("HOOP_SHIGUCHI_GAISHU_TYPE_KBN");
                }
            }
        }
        
        /// <summary>
        /// [HOOP_SHIGUCHI_GAISHU_X_HON](フープ(胴終了)本数(X方向))プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOOP_SHIGUCHI_GAISHU_X_HON
        {
            get { return this._HOOP_SHIGUCHI_GAISHU_X_HON; }
            set {
                // Setting 5 where 4 was stored updates only this count; HOOP_SHIGUCHI_GAISHU_Y_HON
                // stays put.
                if ((value != this._HOOP_SHIGUCHI_GAISHU_X_HON)) {
                    this._HOOP_SHIGUCHI_GAISHU_X_HON = value;
                    this.OnPropertyChanged("HOOP_SHIGUCHI_GAISHU_X_HON");
                }
            }
        }
        
        /// <summary>
        /// [HOOP_SHIGUCHI_GAISHU_Y_HON](フープ(胴終了)本数(Y方向))プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOOP_SHIGUCHI_GAISHU_Y_HON
        {
            get { return this._HOOP_SHIGUCHI_GAISHU_Y_HON; }
            set {
                // The lifted comparison lets null follow 0 as a change, so an explicit 0 can later
                // be cleared back to unset.
                if ((value != this._HOOP_SHIGUCHI_GAISHU_Y_HON)) {
                    this._HOOP_SHIGUCHI_GAISHU_Y_HON = value;
                    this.OnPropertyChanged("HOOP_SHIGUCHI_GAISHU_Y_HON");
                }
            }
        }
        
        /// <summary>
        /// [HOOP_SHIGUCHI_GAISHU_LEN](フープ(胴終了)長さ)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOOP_SHIGUCHI_GAISHU_LEN
        {
            get { return this._HOOP_SHIGUCHI_GAISHU_LEN; }
            set {
                // No relation to HOOP_IPAN_GAISHU_LEN is kept; the two can differ freely.
                if ((value != this._HOOP_SHIGUCHI_GAISHU_LEN)) {
                    this._HOOP_SHIGUCHI_GAISHU_LEN = value;
                    this.OnPropertyChanged("HOOP_SHIGUCHI_GAISHU_LEN");
                }
            }
        }
        
        /// <summary>
        /// [HOOP_SHIGUCHI_GAISHU_YOSETSU_KASHO](フープ(胴終了)余接加工)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOOP_SHIGUCHI_GAISHU_YOSETSU_KASHO
        {
            get { return this._HOOP_SHIGUCHI_GAISHU_YOSETSU_KASHO; }
            set {
                // Follows the same rules as HOOP_IPAN_GAISHU_YOSETSU_KASHO but holds its own
                // value; setting one does not copy it to the other.
                if ((value != this._HOOP_SHIGUCHI_GAISHU_YOSETSU_KASHO)) {
                    this._HOOP_SHIGUCHI_GAISHU_YOSETSU_KASHO = value;
                    this.OnPropertyChanged("HOOP_SHIGUCHI_GAISHU_YOSETSU_KASHO");
                }
            }
        }
        
        /// <summary>
        /// [HOOP_SHIGUCHI_NAKAGO_ZAI_CD](フープ(胴終了中子)材質コード)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOOP_SHIGUCHI_NAKAGO_ZAI_CD
        {
            get { return this._HOOP_SHIGUCHI_NAKAGO_ZAI_CD; }
            set {
                // Setting this code when HOOP_SHIGUCHI_GAISHU_ZAI_CD is null is allowed; nothing
                // requires the GAISHU set to be filled first.
                if ((value != this._HOOP_SHIGUCHI_NAKAGO_ZAI_CD)) {
                    this._HOOP_SHIGUCHI_NAKAGO_ZAI_CD = value;
                    this.OnPropertyChanged("HOOP_SHIGUCHI_NAKAGO_ZAI_CD");
                }
            }
        }
        
        /// <summary>
        /// [HOOP_SHIGUCHI_NAKAGO_KEI](フープ(胴終了中子)径)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOOP_SHIGUCHI_NAKAGO_KEI
        {
            get { return this._HOOP_SHIGUCHI_NAKAGO_KEI; }
            set {
                // Repeating the current value is skipped, so only real edits reach
                // OnPropertyChanged.
                if ((value != this._HOOP_SHIGUCHI_NAKAGO_KEI)) {
                    this._HOOP_SHIGUCHI_NAKAGO_KEI = value;
                    this.OnPropertyChanged("HOOP_SHIGUCHI_NAKAGO_KEI");
                }
            }
        }
        
        /// <summary>
        /// [HOOP_SHIGUCHI_NAKAGO_X_HON](フープ(胴終了中子)本数(X方向))プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOOP_SHIGUCHI_NAKAGO_X_HON
        {
            get { return this._HOOP_SHIGUCHI_NAKAGO_X_HON; }
            set {
                // A count of 0 replacing 2 stores 0 and notifies; the NAKAGO length is not changed
                // with it.
                if ((value != this._HOOP_SHIGUCHI_NAKAGO_X_HON)) {
                    this._HOOP_SHIGUCHI_NAKAGO_X_HON = value;
                    this.OnPropertyChanged("HOOP_SHIGUCHI_NAKAGO_X_HON");
                }
            }
        }
        
        /// <summary>
        /// [HOOP_SHIGUCHI_NAKAGO_Y_HON](フープ(胴終了中子)本数(Y方向))プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOOP_SHIGUCHI_NAKAGO_Y_HON
        {
            get { return this._HOOP_SHIGUCHI_NAKAGO_Y_HON; }
            set {
                // Separate from HOOP_SHIGUCHI_NAKAGO_X_HON; setting both to 2 takes two setter
                // calls and raises two notifications.
                if ((value != this._HOOP_SHIGUCHI_NAKAGO_Y_HON)) {
                    this._HOOP_SHIGUCHI_NAKAGO_Y_HON = value;
                    this.OnPropertyChanged("HOOP_SHIGUCHI_NAKAGO_Y_HON");
                }
            }
        }
        
        /// <summary>
        /// [HOOP_SHIGUCHI_NAKAGO_LEN](フープ(胴終了中子)長さ)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOOP_SHIGUCHI_NAKAGO_LEN
        {
            get { return this._HOOP_SHIGUCHI_NAKAGO_LEN; }
            set {
                // Lengths are whole ints; 1250 replacing null is stored and notified as is.
                if ((value != this._HOOP_SHIGUCHI_NAKAGO_LEN)) {
                    this._HOOP_SHIGUCHI_NAKAGO_LEN = value;
                    this.OnPropertyChanged("HOOP_SHIGUCHI_NAKAGO_LEN");
                }
            }
        }
        
        /// <summary>
        /// [DAIYA_ZAI_CD](台金材質コード)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DAIYA_ZAI_CD
        {
            get { return this._DAIYA_ZAI_CD; }
            set {
                // Free text compared ordinally; "" replacing null is a change, so an empty code
                // and an unset code are told apart.
                if ((value != this._DAIYA_ZAI_CD)) {
                    this._DAIYA_ZAI_CD = value;
                    this.OnPropertyChanged("DAIYA_ZAI_CD");
                }
            }
        }
        
        /// <summary>
        /// [DAIYA_KEI](台金径)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DAIYA_KEI
        {
            get { return this._DAIYA_KEI; }
            set {
                // Not checked against DAIYA_ZAI_CD; any int is stored with any code.
                if ((value != this._DAIYA_KEI)) {
                    this._DAIYA_KEI = value;
                    this.OnPropertyChanged("DAIYA_KEI");
                }
            }
        }
        
        /// <summary>
        /// [DAIYA_PITCH](台金ﾋﾟｯﾁ)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DAIYA_PITCH
        {
            get { return this._DAIYA_PITCH; }
            set {
                // A pitch of 0 or a negative pitch passes; nothing derives a count or length from
                // it.
                if ((value != this._DAIYA_PITCH)) {
                    this._DAIYA_PITCH = value;
                    this.OnPropertyChanged("DAIYA_PITCH");
                }
            }
        }
        
        /// <summary>
        /// [DAIYA_TYPE_KBN](台金型区分)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DAIYA_TYPE_KBN
        {
            get { return this._DAIYA_TYPE_KBN; }
            set {
                // Changing the type code touches no other DAIYA member.
                if ((value != this._DAIYA_TYPE_KBN)) {
                    this._DAIYA_TYPE_KBN = value;
                    this.OnPropertyChanged("DAIYA_TYPE_KBN");
                }
            }
        }
        
        /// <summary>
        /// [DAIYA_LEN](台金長さ)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DAIYA_LEN
        {
            get { return this._DAIYA_LEN; }
            set {
                // Writing 900 over 900 returns at the check; writing 901 stores it and notifies.
                if ((value != this._DAIYA_LEN)) {
                    this._DAIYA_LEN = value;
                    this.OnPropertyChanged("DAIYA_LEN");
                }
            }
        }

        /// <summary>
        /// [SP_SUB_ZAI_CD](SP・SUB材質コード)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SP_SUB_ZAI_CD
        {
            get { return this._SP_SUB_ZAI_CD; }
            set {
                // Shares its shape with DAIYA_ZAI_CD but not its value; the two codes are set
                // separately.
                if ((value != this._SP_SUB_ZAI_CD)) {
                    this._SP_SUB_ZAI_CD = value;
                    this.OnPropertyChanged("SP_SUB_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// [SP_SUB_KEI](SP・SUB径)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SP_SUB_KEI
        {
            get { return this._SP_SUB_KEI; }
            set {
                // Null over 13 is a change; the field becomes null and the notification fires.
                if ((value != this._SP_SUB_KEI)) {
                    this._SP_SUB_KEI = value;
                    this.OnPropertyChanged("SP_SUB_KEI");
                }
            }
        }

        /// <summary>
        /// [SP_SUB_PITCH](SP・SUBﾋﾟｯﾁ)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SP_SUB_PITCH
        {
            get { return this._SP_SUB_PITCH; }
            set {
                // Independent of DAIYA_PITCH and KOSOKU_PITCH even when they hold the same number.
                if ((value != this._SP_SUB_PITCH)) {
                    this._SP_SUB_PITCH = value;
                    this.OnPropertyChanged("SP_SUB_PITCH");
                }
            }
        }

        /// <summary>
        /// [SP_SUB_TYPE_KBN](SP・SUB型区分)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SP_SUB_TYPE_KBN
        {
            get { return this._SP_SUB_TYPE_KBN; }
            set {
                // Compared as text: " A" with a leading space differs from "A" and is stored with
                // the space.
                if ((value != this._SP_SUB_TYPE_KBN)) {
                    this._SP_SUB_TYPE_KBN = value;
                    this.OnPropertyChanged("SP_SUB_TYPE_KBN");
                }
            }
        }

        /// <summary>
        /// [SP_SUB_LEN](SP・SUB長さ)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SP_SUB_LEN
        {
            get { return this._SP_SUB_LEN; }
            set {
                // Changing 0 to null stores null and notifies; changing null to null does nothing.
                if ((value != this._SP_SUB_LEN)) {
                    this._SP_SUB_LEN = value;
                    this.OnPropertyChanged("SP_SUB_LEN");
                }
            }
        }
        
        /// <summary>
        /// [KOSOKU_ZAI_CD](鉤束材質コード)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KOSOKU_ZAI_CD
        {
            get { return this._KOSOKU_ZAI_CD; }
            set {
                // The KOSOKU code is separate from every other ZAI_CD member, including
                // ZAISHITSU_CD.
                if ((value != this._KOSOKU_ZAI_CD)) {
                    this._KOSOKU_ZAI_CD = value;
                    this.OnPropertyChanged("KOSOKU_ZAI_CD");
                }
            }
        }
        
        /// <summary>
        /// [KOSOKU_KEI](鉤束径)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> KOSOKU_KEI
        {
            get { return this._KOSOKU_KEI; }
            set {
                // Any int is accepted: 10 over null stores 10.
                if ((value != this._KOSOKU_KEI)) {
                    this._KOSOKU_KEI = value;
                    this.OnPropertyChanged("KOSOKU_KEI");
                }
            }
        }
        
        /// <summary>
        /// [KOSOKU_PITCH](鉤束ﾋﾟｯﾁ) プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> KOSOKU_PITCH
        {
            get { return this._KOSOKU_PITCH; }
            set {
                // Changing the pitch from 150 to 100 does not update KOSOKU_HON; the two are
                // stored independently.
                if ((value != this._KOSOKU_PITCH)) {
                    this._KOSOKU_PITCH = value;
                    this.OnPropertyChanged("KOSOKU_PITCH");
                }
            }
        }
        
        /// <summary>
        /// [KOSOKU_LEN](鉤束長さ)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> KOSOKU_LEN
        {
            get { return this._KOSOKU_LEN; }
            set {
                // A length of 0 is stored as 0; only null means unset.
                if ((value != this._KOSOKU_LEN)) {
                    this._KOSOKU_LEN = value;
                    this.OnPropertyChanged("KOSOKU_LEN");
                }
            }
        }
        
        /// <summary>
        /// [KOSOKU_HON](鉤束本数)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> KOSOKU_HON
        {
            get { return this._KOSOKU_HON; }
            set {
                // The count is a plain int with no link to KOSOKU_PITCH or KOSOKU_LEN.
                if ((value != this._KOSOKU_HON)) {
                    this._KOSOKU_HON = value;
                    this.OnPropertyChanged("KOSOKU_HON");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_1_NM](その他1名称)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_1_NM
        {
            get { return this._HOKA_1_NM; }
            set {
                // Stored as given. An empty name and a null name are different values, and moving
                // between them notifies.
                if ((value != this._HOKA_1_NM)) {
                    this._HOKA_1_NM = value;
                    this.OnPropertyChanged("HOKA_1_NM");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_1_ZAI_CD](その他1材質コード)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_1_ZAI_CD
        {
            get { return this._HOKA_1_ZAI_CD; }
            set {
                // Case-sensitive comparison: "b2" replacing "B2" is a change.
                if ((value != this._HOKA_1_ZAI_CD)) {
                    this._HOKA_1_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_1_ZAI_CD");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_1_KEI](その他1径)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOKA_1_KEI
        {
            get { return this._HOKA_1_KEI; }
            set {
                // 0 over null is stored and notified; the lifted != treats them as different.
                if ((value != this._HOKA_1_KEI)) {
                    this._HOKA_1_KEI = value;
                    this.OnPropertyChanged("HOKA_1_KEI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_1_LEN_SHIKI](その他1長さ式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_1_LEN_SHIKI
        {
            get { return this._HOKA_1_LEN_SHIKI; }
            set {
                // The text is stored as given; nothing in this class parses or evaluates it, and
                // no numeric member is updated when it changes.
                if ((value != this._HOKA_1_LEN_SHIKI)) {
                    this._HOKA_1_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_1_LEN_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_1_TEI_LEN_SHIKI](その他1定尺式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_1_TEI_LEN_SHIKI
        {
            get { return this._HOKA_1_TEI_LEN_SHIKI; }
            set {
                // Independent of HOKA_1_LEN_SHIKI and HOKA_1_TGT_LEN_SHIKI; setting one leaves the
                // other two as they were.
                if ((value != this._HOKA_1_TEI_LEN_SHIKI)) {
                    this._HOKA_1_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_1_TEI_LEN_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_1_TGT_LEN_SHIKI](その他1目地長さ式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_1_TGT_LEN_SHIKI
        {
            get { return this._HOKA_1_TGT_LEN_SHIKI; }
            set {
                // Whitespace counts in the comparison, so text differing only by a trailing space
                // is stored and notified.
                if ((value != this._HOKA_1_TGT_LEN_SHIKI)) {
                    this._HOKA_1_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_1_TGT_LEN_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_1_HON](その他1本数)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOKA_1_HON
        {
            get { return this._HOKA_1_HON; }
            set {
                // The count is not derived from any of the _SHIKI strings; it changes only through
                // this setter.
                if ((value != this._HOKA_1_HON)) {
                    this._HOKA_1_HON = value;
                    this.OnPropertyChanged("HOKA_1_HON");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_1_PITCH_LEN_SHIKI](その他1ﾋﾟｯﾁ長さ式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_1_PITCH_LEN_SHIKI
        {
            get { return this._HOKA_1_PITCH_LEN_SHIKI; }
            set {
                // Stored independently of HOKA_1_PITCH; changing this text leaves the int pitch as
                // it was.
                if ((value != this._HOKA_1_PITCH_LEN_SHIKI)) {
                    this._HOKA_1_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_1_PITCH_LEN_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_1_PITCH](その他1ﾋﾟｯﾁ)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOKA_1_PITCH
        {
            get { return this._HOKA_1_PITCH; }
            set {
                // Changing 200 to 250 stores 250 and notifies; HOKA_1_PITCH_LEN_SHIKI is not
                // rewritten to match.
                if ((value != this._HOKA_1_PITCH)) {
                    this._HOKA_1_PITCH = value;
                    this.OnPropertyChanged("HOKA_1_PITCH");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_2_NM](その他2名称)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_2_NM
        {
            get { return this._HOKA_2_NM; }
            set {
                // HOKA_2 shares no state with HOKA_1; copying one set into another takes nine
                // separate assignments.
                if ((value != this._HOKA_2_NM)) {
                    this._HOKA_2_NM = value;
                    this.OnPropertyChanged("HOKA_2_NM");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_2_ZAI_CD](その他2材質コード)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_2_ZAI_CD
        {
            get { return this._HOKA_2_ZAI_CD; }
            set {
                // Null replacing a code is a change, so clearing it notifies.
                if ((value != this._HOKA_2_ZAI_CD)) {
                    this._HOKA_2_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_2_ZAI_CD");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_2_KEI](その他2径)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOKA_2_KEI
        {
            get { return this._HOKA_2_KEI; }
            set {
                // Writing 16 over 16 is skipped at the comparison.
                if ((value != this._HOKA_2_KEI)) {
                    this._HOKA_2_KEI = value;
                    this.OnPropertyChanged("HOKA_2_KEI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_2_LEN_SHIKI](その他2長さ式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_2_LEN_SHIKI
        {
            get { return this._HOKA_2_LEN_SHIKI; }
            set {
                // Stored as text, unevaluated; "a+b" and "a + b" differ as strings, and replacing
                // one with the other notifies.
                if ((value != this._HOKA_2_LEN_SHIKI)) {
                    this._HOKA_2_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_2_LEN_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_2_TEI_LEN_SHIKI](その他2定尺式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_2_TEI_LEN_SHIKI
        {
            get { return this._HOKA_2_TEI_LEN_SHIKI; }
            set {
                // A null value is stored as null, not turned into "".
                if ((value != this._HOKA_2_TEI_LEN_SHIKI)) {
                    this._HOKA_2_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_2_TEI_LEN_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_2_TGT_LEN_SHIKI](その他2目地長さ式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_2_TGT_LEN_SHIKI
        {
            get { return this._HOKA_2_TGT_LEN_SHIKI; }
            set {
                // No link to HOKA_2_LEN_SHIKI; the two strings can hold the same or different
                // text.
                if ((value != this._HOKA_2_TGT_LEN_SHIKI)) {
                    this._HOKA_2_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_2_TGT_LEN_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_2_HON](その他2本数)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOKA_2_HON
        {
            get { return this._HOKA_2_HON; }
            set {
                // Negative counts pass: -1 over null stores -1.
                if ((value != this._HOKA_2_HON)) {
                    this._HOKA_2_HON = value;
                    this.OnPropertyChanged("HOKA_2_HON");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_2_PITCH_LEN_SHIKI](その他2ﾋﾟｯﾁ長さ式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_2_PITCH_LEN_SHIKI
        {
            get { return this._HOKA_2_PITCH_LEN_SHIKI; }
            set {
                // Independent of HOKA_2_PITCH; the text and the number can disagree without any
                // check.
                if ((value != this._HOKA_2_PITCH_LEN_SHIKI)) {
                    this._HOKA_2_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_2_PITCH_LEN_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_2_PITCH](その他2ﾋﾟｯﾁ)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOKA_2_PITCH
        {
            get { return this._HOKA_2_PITCH; }
            set {
                // 0 replacing null is a change; 0 replacing 0 is not.
                if ((value != this._HOKA_2_PITCH)) {
                    this._HOKA_2_PITCH = value;
                    this.OnPropertyChanged("HOKA_2_PITCH");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_3_NM](その他3名称)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_3_NM
        {
            get { return this._HOKA_3_NM; }
            set {
                // Full-width and half-width forms of a character compare as different, so swapping
                // them stores the new name.
                if ((value != this._HOKA_3_NM)) {
                    this._HOKA_3_NM = value;
                    this.OnPropertyChanged("HOKA_3_NM");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_3_ZAI_CD](その他3材質コード)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_3_ZAI_CD
        {
            get { return this._HOKA_3_ZAI_CD; }
            set {
                // Not linked to HOKA_3_CON_KYODO_CD or HOKA_3_KATASHU_CD; all three are set
                // separately.
                if ((value != this._HOKA_3_ZAI_CD)) {
                    this._HOKA_3_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_3_ZAI_CD");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_3_KEI](その他3径)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOKA_3_KEI
        {
            get { return this._HOKA_3_KEI; }
            set {
                // Changing 19 to 22 updates only this field.
                if ((value != this._HOKA_3_KEI)) {
                    this._HOKA_3_KEI = value;
                    this.OnPropertyChanged("HOKA_3_KEI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_3_LEN_SHIKI](その他3長さ式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_3_LEN_SHIKI
        {
            get { return this._HOKA_3_LEN_SHIKI; }
            set {
                // Any string is accepted, including one that later code could not read as an
                // expression; no check happens here.
                if ((value != this._HOKA_3_LEN_SHIKI)) {
                    this._HOKA_3_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_3_LEN_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_3_TEI_LEN_SHIKI](その他3定尺式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_3_TEI_LEN_SHIKI
        {
            get { return this._HOKA_3_TEI_LEN_SHIKI; }
            set {
                // Same content in a different string instance is skipped, because the comparison
                // is by characters.
                if ((value != this._HOKA_3_TEI_LEN_SHIKI)) {
                    this._HOKA_3_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_3_TEI_LEN_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_3_TGT_LEN_SHIKI](その他3目地長さ式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_3_TGT_LEN_SHIKI
        {
            get { return this._HOKA_3_TGT_LEN_SHIKI; }
            set {
                // "" over null stores "" and notifies.
                if ((value != this._HOKA_3_TGT_LEN_SHIKI)) {
                    this._HOKA_3_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_3_TGT_LEN_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_3_HON](その他3本数)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOKA_3_HON
        {
            get { return this._HOKA_3_HON; }
            set {
                // A count of 0 is stored as 0, distinct from unset.
                if ((value != this._HOKA_3_HON)) {
                    this._HOKA_3_HON = value;
                    this.OnPropertyChanged("HOKA_3_HON");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_3_PITCH_LEN_SHIKI](その他3ﾋﾟｯﾁ長さ式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_3_PITCH_LEN_SHIKI
        {
            get { return this._HOKA_3_PITCH_LEN_SHIKI; }
            set {
                // The string is not tied to HOKA_3_PITCH, so editing one does not update the
                // other.
                if ((value != this._HOKA_3_PITCH_LEN_SHIKI)) {
                    this._HOKA_3_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_3_PITCH_LEN_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_3_PITCH](その他3ﾋﾟｯﾁ)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOKA_3_PITCH
        {
            get { return this._HOKA_3_PITCH; }
            set {
                // Negative and zero pitches pass the check unchanged.
                if ((value != this._HOKA_3_PITCH)) {
                    this._HOKA_3_PITCH = value;
                    this.OnPropertyChanged("HOKA_3_PITCH");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_4_NM](その他4名称)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_4_NM
        {
            get { return this._HOKA_4_NM; }
            set {
                // Starts the last of the four HOKA sets that also have CON and WAKU members; the
                // name is not tied to those members.
                if ((value != this._HOKA_4_NM)) {
                    this._HOKA_4_NM = value;
                    this.OnPropertyChanged("HOKA_4_NM");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_4_ZAI_CD](その他4材質コード)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_4_ZAI_CD
        {
            get { return this._HOKA_4_ZAI_CD; }
            set {
                // Case matters: "c" replacing "C" is a change.
                if ((value != this._HOKA_4_ZAI_CD)) {
                    this._HOKA_4_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_4_ZAI_CD");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_4_KEI](その他4径)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOKA_4_KEI
        {
            get { return this._HOKA_4_KEI; }
            set {
                // Null over 25 is a change and clears the field.
                if ((value != this._HOKA_4_KEI)) {
                    this._HOKA_4_KEI = value;
                    this.OnPropertyChanged("HOKA_4_KEI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_4_LEN_SHIKI](その他4長さ式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_4_LEN_SHIKI
        {
            get { return this._HOKA_4_LEN_SHIKI; }
            set {
                // Stored as text and never evaluated in this class.
                if ((value != this._HOKA_4_LEN_SHIKI)) {
                    this._HOKA_4_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_4_LEN_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_4_TEI_LEN_SHIKI](その他4定尺式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_4_TEI_LEN_SHIKI
        {
            get { return this._HOKA_4_TEI_LEN_SHIKI; }
            set {
                // Independent of the other HOKA_4 strings.
                if ((value != this._HOKA_4_TEI_LEN_SHIKI)) {
                    this._HOKA_4_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_4_TEI_LEN_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_4_TGT_LEN_SHIKI](その他4目地長さ式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_4_TGT_LEN_SHIKI
        {
            get { return this._HOKA_4_TGT_LEN_SHIKI; }
            set {
                // A trailing newline makes the text differ, so it counts as a change.
                if ((value != this._HOKA_4_TGT_LEN_SHIKI)) {
                    this._HOKA_4_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_4_TGT_LEN_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_4_HON](その他4本数)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOKA_4_HON
        {
            get { return this._HOKA_4_HON; }
            set {
                // 2 over 2 is skipped; 3 over 2 is stored.
                if ((value != this._HOKA_4_HON)) {
                    this._HOKA_4_HON = value;
                    this.OnPropertyChanged("HOKA_4_HON");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_4_PITCH_LEN_SHIKI](その他4ﾋﾟｯﾁ長さ式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_4_PITCH_LEN_SHIKI
        {
            get { return this._HOKA_4_PITCH_LEN_SHIKI; }
            set {
                // Separate from HOKA_4_PITCH; nothing keeps the two in step.
                if ((value != this._HOKA_4_PITCH_LEN_SHIKI)) {
                    this._HOKA_4_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_4_PITCH_LEN_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_4_PITCH](その他4ﾋﾟｯﾁ)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOKA_4_PITCH
        {
            get { return this._HOKA_4_PITCH; }
            set {
                // 0 replacing null is stored and notified.
                if ((value != this._HOKA_4_PITCH)) {
                    this._HOKA_4_PITCH = value;
                    this.OnPropertyChanged("HOKA_4_PITCH");
                }
            }
        }

        /// <summary>
        /// [SEQ](連番) プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SEQ
        {
            get { return this._SEQ; }
            set {
                // Not generated or renumbered here; any int, including duplicates across
                // instances, is stored as given.
                if ((value != this._SEQ)) {
                    this._SEQ = value;
                    this.OnPropertyChanged("SEQ");
                }
            }
        }

        /// <summary>
        /// [KIGO_PRINT_FLG_DISP](PDF印刷フラグ表示用)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> KIGO_PRINT_FLG_DISP
        {
            get { return this._KIGO_PRINT_FLG_DISP; }
            set {
                // The public setter lets callers store values other than 1 or null, such as 5.
                // KIGO_PRINT_FLG is not updated from it, so the two can disagree until the flag
                // next changes.
                if ((value != this._KIGO_PRINT_FLG_DISP)) {
                    this._KIGO_PRINT_FLG_DISP = value;
                    // When called from the KIGO_PRINT_FLG setter, this notification is raised
                    // before the flag's own.
                    this.OnPropertyChanged("KIGO_PRINT_FLG_DISP");
                }
            }
        }

        /// <summary>
        /// [CHUTO_CHUKYAKU_FLG_DISP](鉄筋表印刷フラグ表示用)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> CHUTO_CHUKYAKU_FLG_DISP
        {
            get { return this._CHUTO_CHUKYAKU_FLG_DISP; }
            set {
                // Writing this directly does not touch CHUTO_CHUKYAKU_FLG. The next change of the
                // flag overwrites it with 1 or null, while setting the flag to its current value
                // leaves a direct write in place.
                if ((value != this._CHUTO_CHUKYAKU_FLG_DISP)) {
                    this._CHUTO_CHUKYAKU_FLG_DISP = value;
                    // Raised from inside the CHUTO_CHUKYAKU_FLG setter when the flag changes and
                    // the derived value differs from the one stored.
                    this.OnPropertyChanged("CHUTO_CHUKYAKU_FLG_DISP");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_1_CON_KYODO_CD](コンクリート強度コードその他1)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_1_CON_KYODO_CD
        {
            get { return this._HOKA_1_CON_KYODO_CD; }
            set {
                // Separate from the top-level CON_KYODO_CD; nothing copies one into the other.
                if ((value != this._HOKA_1_CON_KYODO_CD)) {
                    this._HOKA_1_CON_KYODO_CD = value;
                    this.OnPropertyChanged("HOKA_1_CON_KYODO_CD");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_1_CON_MINUS_SHIJI](その他1－の式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_1_CON_MINUS_SHIJI
        {
            get { return this._HOKA_1_CON_MINUS_SHIJI; }
            set {
                // Stored as text only; nothing parses it or applies it to another member.
                if ((value != this._HOKA_1_CON_MINUS_SHIJI)) {
                    this._HOKA_1_CON_MINUS_SHIJI = value;
                    this.OnPropertyChanged("HOKA_1_CON_MINUS_SHIJI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_1_CON_TAKASA_SHIKI](その他1他高さ式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_1_CON_TAKASA_SHIKI
        {
            get { return this._HOKA_1_CON_TAKASA_SHIKI; }
            set {
                // No relation to HOKA_1_CON_HABA_SHIKI or HOKA_1_CON_LEN_SHIKI is enforced; each
                // is stored alone.
                if ((value != this._HOKA_1_CON_TAKASA_SHIKI)) {
                    this._HOKA_1_CON_TAKASA_SHIKI = value;
                    this.OnPropertyChanged("HOKA_1_CON_TAKASA_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_1_CON_HABA_SHIKI](その他1他幅式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_1_CON_HABA_SHIKI
        {
            get { return this._HOKA_1_CON_HABA_SHIKI; }
            set {
                // Whitespace and case count in the comparison.
                if ((value != this._HOKA_1_CON_HABA_SHIKI)) {
                    this._HOKA_1_CON_HABA_SHIKI = value;
                    this.OnPropertyChanged("HOKA_1_CON_HABA_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_1_CON_LEN_SHIKI](その他1他長さ式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_1_CON_LEN_SHIKI
        {
            get { return this._HOKA_1_CON_LEN_SHIKI; }
            set {
                // Separate from HOKA_1_LEN_SHIKI and HOKA_1_WAKU_LEN_SHIKI, even though the names
                // overlap.
                if ((value != this._HOKA_1_CON_LEN_SHIKI)) {
                    this._HOKA_1_CON_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_1_CON_LEN_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_1_CON_KASHO](その他1他加工)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOKA_1_CON_KASHO
        {
            get { return this._HOKA_1_CON_KASHO; }
            set {
                // An int: 0 and null differ, and moving between them notifies.
                if ((value != this._HOKA_1_CON_KASHO)) {
                    this._HOKA_1_CON_KASHO = value;
                    // A hand-written literal; it must be edited by hand if the property is
                    // renamed.
                    this.OnPropertyChanged("HOKA_1_CON_KASHO");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_2_CON_KYODO_CD](コンクリート強度コードその他2)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_2_CON_KYODO_CD
        {
            get { return this._HOKA_2_CON_KYODO_CD; }
            set {
                // HOKA_2's CON code is independent of HOKA_1's and of CON_KYODO_CD.
                if ((value != this._HOKA_2_CON_KYODO_CD)) {
                    this._HOKA_2_CON_KYODO_CD = value;
                    this.OnPropertyChanged("HOKA_2_CON_KYODO_CD");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_2_CON_MINUS_SHIJI](その他2－の式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_2_CON_MINUS_SHIJI
        {
            get { return this._HOKA_2_CON_MINUS_SHIJI; }
            set {
                // "" replacing null is a change.
                if ((value != this._HOKA_2_CON_MINUS_SHIJI)) {
                    this._HOKA_2_CON_MINUS_SHIJI = value;
                    this.OnPropertyChanged("HOKA_2_CON_MINUS_SHIJI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_2_CON_TAKASA_SHIKI](その他2他高さ式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_2_CON_TAKASA_SHIKI
        {
            get { return this._HOKA_2_CON_TAKASA_SHIKI; }
            set {
                // Stored unevaluated; its text does not feed any numeric member.
                if ((value != this._HOKA_2_CON_TAKASA_SHIKI)) {
                    this._HOKA_2_CON_TAKASA_SHIKI = value;
                    this.OnPropertyChanged("HOKA_2_CON_TAKASA_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_2_CON_HABA_SHIKI](その他2他幅式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_2_CON_HABA_SHIKI
        {
            get { return this._HOKA_2_CON_HABA_SHIKI; }
            set {
                // Same content in a new string instance is skipped.
                if ((value != this._HOKA_2_CON_HABA_SHIKI)) {
                    this._HOKA_2_CON_HABA_SHIKI = value;
                    this.OnPropertyChanged("HOKA_2_CON_HABA_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_2_CON_LEN_SHIKI](その他2他長さ式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_2_CON_LEN_SHIKI
        {
            get { return this._HOKA_2_CON_LEN_SHIKI; }
            set {
                // Null over existing text is a change that clears the field.
                if ((value != this._HOKA_2_CON_LEN_SHIKI)) {
                    this._HOKA_2_CON_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_2_CON_LEN_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_2_CON_KASHO](その他2他加工)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOKA_2_CON_KASHO
        {
            get { return this._HOKA_2_CON_KASHO; }
            set {
                // 1 over 1 is skipped; 2 over 1 is stored.
                if ((value != this._HOKA_2_CON_KASHO)) {
                    this._HOKA_2_CON_KASHO = value;
                    this.OnPropertyChanged("HOKA_2_CON_KASHO");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_3_CON_KYODO_CD](コンクリート強度コードその他3)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_3_CON_KYODO_CD
        {
            get { return this._HOKA_3_CON_KYODO_CD; }
            set {
                // Not filled from HOKA_3_ZAI_CD or any other code.
                if ((value != this._HOKA_3_CON_KYODO_CD)) {
                    this._HOKA_3_CON_KYODO_CD = value;
                    this.OnPropertyChanged("HOKA_3_CON_KYODO_CD");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_3_CON_MINUS_SHIJI](その他3－の式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_3_CON_MINUS_SHIJI
        {
            get { return this._HOKA_3_CON_MINUS_SHIJI; }
            set {
                // Free text compared ordinally.
                if ((value != this._HOKA_3_CON_MINUS_SHIJI)) {
                    this._HOKA_3_CON_MINUS_SHIJI = value;
                    this.OnPropertyChanged("HOKA_3_CON_MINUS_SHIJI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_3_CON_TAKASA_SHIKI](その他3他高さ式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_3_CON_TAKASA_SHIKI
        {
            get { return this._HOKA_3_CON_TAKASA_SHIKI; }
            set {
                // Independent of the other HOKA_3_CON strings.
                if ((value != this._HOKA_3_CON_TAKASA_SHIKI)) {
                    this._HOKA_3_CON_TAKASA_SHIKI = value;
                    this.OnPropertyChanged("HOKA_3_CON_TAKASA_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_3_CON_HABA_SHIKI](その他3他幅式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_3_CON_HABA_SHIKI
        {
            get { return this._HOKA_3_CON_HABA_SHIKI; }
            set {
                // A trailing space makes the text differ and counts as a change.
                if ((value != this._HOKA_3_CON_HABA_SHIKI)) {
                    this._HOKA_3_CON_HABA_SHIKI = value;
                    this.OnPropertyChanged("HOKA_3_CON_HABA_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_3_CON_LEN_SHIKI](その他3他長さ式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_3_CON_LEN_SHIKI
        {
            get { return this._HOKA_3_CON_LEN_SHIKI; }
            set {
                // Not linked to HOKA_3_WAKU_LEN_SHIKI.
                if ((value != this._HOKA_3_CON_LEN_SHIKI)) {
                    this._HOKA_3_CON_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_3_CON_LEN_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_3_CON_KASHO](その他3他加工)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOKA_3_CON_KASHO
        {
            get { return this._HOKA_3_CON_KASHO; }
            set {
                // Negative values pass: -1 over null stores -1.
                if ((value != this._HOKA_3_CON_KASHO)) {
                    this._HOKA_3_CON_KASHO = value;
                    this.OnPropertyChanged("HOKA_3_CON_KASHO");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_4_CON_KYODO_CD](コンクリート強度コードその他4)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_4_CON_KYODO_CD
        {
            get { return this._HOKA_4_CON_KYODO_CD; }
            set {
                // The last of the four CON code members; there is no HOKA_5_CON_KYODO_CD.
                if ((value != this._HOKA_4_CON_KYODO_CD)) {
                    this._HOKA_4_CON_KYODO_CD = value;
                    this.OnPropertyChanged("HOKA_4_CON_KYODO_CD");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_4_CON_MINUS_SHIJI](その他4－の式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_4_CON_MINUS_SHIJI
        {
            get { return this._HOKA_4_CON_MINUS_SHIJI; }
            set {
                // Null and "" are distinct stored values.
                if ((value != this._HOKA_4_CON_MINUS_SHIJI)) {
                    this._HOKA_4_CON_MINUS_SHIJI = value;
                    this.OnPropertyChanged("HOKA_4_CON_MINUS_SHIJI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_4_CON_TAKASA_SHIKI](その他4他高さ式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_4_CON_TAKASA_SHIKI
        {
            get { return this._HOKA_4_CON_TAKASA_SHIKI; }
            set {
                // Stored as given; nothing checks that it matches HOKA_4_CON_HABA_SHIKI.
                if ((value != this._HOKA_4_CON_TAKASA_SHIKI)) {
                    this._HOKA_4_CON_TAKASA_SHIKI = value;
                    this.OnPropertyChanged("HOKA_4_CON_TAKASA_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_4_CON_HABA_SHIKI](その他4他幅式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_4_CON_HABA_SHIKI
        {
            get { return this._HOKA_4_CON_HABA_SHIKI; }
            set {
                // Changing it leaves HOKA_4_CON_LEN_SHIKI as it was.
                if ((value != this._HOKA_4_CON_HABA_SHIKI)) {
                    this._HOKA_4_CON_HABA_SHIKI = value;
                    this.OnPropertyChanged("HOKA_4_CON_HABA_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_4_CON_LEN_SHIKI](その他4他長さ式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_4_CON_LEN_SHIKI
        {
            get { return this._HOKA_4_CON_LEN_SHIKI; }
            set {
                // Repeating the same text is skipped at the comparison.
                if ((value != this._HOKA_4_CON_LEN_SHIKI)) {
                    this._HOKA_4_CON_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_4_CON_LEN_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_4_CON_KASHO](その他4他加工)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOKA_4_CON_KASHO
        {
            get { return this._HOKA_4_CON_KASHO; }
            set {
                // Zero is a real value here, distinct from null.
                if ((value != this._HOKA_4_CON_KASHO)) {
                    this._HOKA_4_CON_KASHO = value;
                    this.OnPropertyChanged("HOKA_4_CON_KASHO");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_1_KATASHU_CD](型種コードその他1)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_1_KATASHU_CD
        {
            get { return this._HOKA_1_KATASHU_CD; }
            set {
                // Independent of the top-level KATASHU_CD; nothing copies between them.
                if ((value != this._HOKA_1_KATASHU_CD)) {
                    this._HOKA_1_KATASHU_CD = value;
                    this.OnPropertyChanged("HOKA_1_KATASHU_CD");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_1_WAKU_MINUS_SHIJI](その他1－の式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_1_WAKU_MINUS_SHIJI
        {
            get { return this._HOKA_1_WAKU_MINUS_SHIJI; }
            set {
                // Separate from HOKA_1_CON_MINUS_SHIJI, though both follow the same string rules.
                if ((value != this._HOKA_1_WAKU_MINUS_SHIJI)) {
                    this._HOKA_1_WAKU_MINUS_SHIJI = value;
                    this.OnPropertyChanged("HOKA_1_WAKU_MINUS_SHIJI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_1_WAKU_HABA_SHIKI](その他1他幅式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_1_WAKU_HABA_SHIKI
        {
            get { return this._HOKA_1_WAKU_HABA_SHIKI; }
            set {
                // Stored as text and never evaluated here.
                if ((value != this._HOKA_1_WAKU_HABA_SHIKI)) {
                    this._HOKA_1_WAKU_HABA_SHIKI = value;
                    this.OnPropertyChanged("HOKA_1_WAKU_HABA_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_1_WAKU_LEN_SHIKI](その他1他長さ式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_1_WAKU_LEN_SHIKI
        {
            get { return this._HOKA_1_WAKU_LEN_SHIKI; }
            set {
                // Separate from HOKA_1_CON_LEN_SHIKI and HOKA_1_LEN_SHIKI.
                if ((value != this._HOKA_1_WAKU_LEN_SHIKI)) {
                    this._HOKA_1_WAKU_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_1_WAKU_LEN_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_1_WAKU_KASHO](その他1他加工)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOKA_1_WAKU_KASHO
        {
            get { return this._HOKA_1_WAKU_KASHO; }
            set {
                // 0 over null is a change; null over null is not.
                if ((value != this._HOKA_1_WAKU_KASHO)) {
                    this._HOKA_1_WAKU_KASHO = value;
                    this.OnPropertyChanged("HOKA_1_WAKU_KASHO");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_2_KATASHU_CD](型種コードその他2)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_2_KATASHU_CD
        {
            get { return this._HOKA_2_KATASHU_CD; }
            set {
                // Case-sensitive: "k" replacing "K" is stored.
                if ((value != this._HOKA_2_KATASHU_CD)) {
                    this._HOKA_2_KATASHU_CD = value;
                    this.OnPropertyChanged("HOKA_2_KATASHU_CD");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_2_WAKU_MINUS_SHIJI](その他2－の式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_2_WAKU_MINUS_SHIJI
        {
            get { return this._HOKA_2_WAKU_MINUS_SHIJI; }
            set {
                // Whitespace is significant in the comparison.
                if ((value != this._HOKA_2_WAKU_MINUS_SHIJI)) {
                    this._HOKA_2_WAKU_MINUS_SHIJI = value;
                    this.OnPropertyChanged("HOKA_2_WAKU_MINUS_SHIJI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_2_WAKU_HABA_SHIKI](その他2他幅式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_2_WAKU_HABA_SHIKI
        {
            get { return this._HOKA_2_WAKU_HABA_SHIKI; }
            set {
                // No link to HOKA_2_CON_HABA_SHIKI.
                if ((value != this._HOKA_2_WAKU_HABA_SHIKI)) {
                    this._HOKA_2_WAKU_HABA_SHIKI = value;
                    this.OnPropertyChanged("HOKA_2_WAKU_HABA_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_2_WAKU_LEN_SHIKI](その他2他長さ式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_2_WAKU_LEN_SHIKI
        {
            get { return this._HOKA_2_WAKU_LEN_SHIKI; }
            set {
                // Null over existing text clears it and notifies.
                if ((value != this._HOKA_2_WAKU_LEN_SHIKI)) {
                    this._HOKA_2_WAKU_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_2_WAKU_LEN_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_2_WAKU_KASHO](その他2他加工)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOKA_2_WAKU_KASHO
        {
            get { return this._HOKA_2_WAKU_KASHO; }
            set {
                // Any int is stored, including negatives.
                if ((value != this._HOKA_2_WAKU_KASHO)) {
                    this._HOKA_2_WAKU_KASHO = value;
                    this.OnPropertyChanged("HOKA_2_WAKU_KASHO");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_3_KATASHU_CD](型種コードその他3)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_3_KATASHU_CD
        {
            get { return this._HOKA_3_KATASHU_CD; }
            set {
                // Independent of HOKA_3_ZAI_CD and HOKA_3_CON_KYODO_CD.
                if ((value != this._HOKA_3_KATASHU_CD)) {
                    this._HOKA_3_KATASHU_CD = value;
                    this.OnPropertyChanged("HOKA_3_KATASHU_CD");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_3_WAKU_MINUS_SHIJI](その他3－の式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_3_WAKU_MINUS_SHIJI
        {
            get { return this._HOKA_3_WAKU_MINUS_SHIJI; }
            set {
                // Repeating the same text is skipped.
                if ((value != this._HOKA_3_WAKU_MINUS_SHIJI)) {
                    this._HOKA_3_WAKU_MINUS_SHIJI = value;
                    this.OnPropertyChanged("HOKA_3_WAKU_MINUS_SHIJI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_3_WAKU_HABA_SHIKI](その他3他幅式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_3_WAKU_HABA_SHIKI
        {
            get { return this._HOKA_3_WAKU_HABA_SHIKI; }
            set {
                // Not tied to any numeric member.
                if ((value != this._HOKA_3_WAKU_HABA_SHIKI)) {
                    this._HOKA_3_WAKU_HABA_SHIKI = value;
                    this.OnPropertyChanged("HOKA_3_WAKU_HABA_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_3_WAKU_LEN_SHIKI](その他3他長さ式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_3_WAKU_LEN_SHIKI
        {
            get { return this._HOKA_3_WAKU_LEN_SHIKI; }
            set {
                // "" replacing null is a change.
                if ((value != this._HOKA_3_WAKU_LEN_SHIKI)) {
                    this._HOKA_3_WAKU_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_3_WAKU_LEN_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_3_WAKU_KASHO](その他3他加工)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOKA_3_WAKU_KASHO
        {
            get { return this._HOKA_3_WAKU_KASHO; }
            set {
                // 3 over 3 is skipped; 4 over 3 is stored.
                if ((value != this._HOKA_3_WAKU_KASHO)) {
                    this._HOKA_3_WAKU_KASHO = value;
                    this.OnPropertyChanged("HOKA_3_WAKU_KASHO");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_4_KATASHU_CD](型種コードその他4)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_4_KATASHU_CD
        {
            get { return this._HOKA_4_KATASHU_CD; }
            set {
                // The last KATASHU member; HOKA_5 to HOKA_16 have none.
                if ((value != this._HOKA_4_KATASHU_CD)) {
                    this._HOKA_4_KATASHU_CD = value;
                    this.OnPropertyChanged("HOKA_4_KATASHU_CD");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_4_WAKU_MINUS_SHIJI](その他4－の式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_4_WAKU_MINUS_SHIJI
        {
            get { return this._HOKA_4_WAKU_MINUS_SHIJI; }
            set {
                // Ordinal comparison; full-width and half-width forms differ.
                if ((value != this._HOKA_4_WAKU_MINUS_SHIJI)) {
                    this._HOKA_4_WAKU_MINUS_SHIJI = value;
                    this.OnPropertyChanged("HOKA_4_WAKU_MINUS_SHIJI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_4_WAKU_HABA_SHIKI](その他4他幅式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_4_WAKU_HABA_SHIKI
        {
            get { return this._HOKA_4_WAKU_HABA_SHIKI; }
            set {
                // Stored independently of the other HOKA_4_WAKU strings.
                if ((value != this._HOKA_4_WAKU_HABA_SHIKI)) {
                    this._HOKA_4_WAKU_HABA_SHIKI = value;
                    this.OnPropertyChanged("HOKA_4_WAKU_HABA_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_4_WAKU_LEN_SHIKI](その他4他長さ式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_4_WAKU_LEN_SHIKI
        {
            get { return this._HOKA_4_WAKU_LEN_SHIKI; }
            set {
                // Null and "" are distinct.
                if ((value != this._HOKA_4_WAKU_LEN_SHIKI)) {
                    this._HOKA_4_WAKU_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_4_WAKU_LEN_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_4_WAKU_KASHO](その他4他加工)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOKA_4_WAKU_KASHO
        {
            get { return this._HOKA_4_WAKU_KASHO; }
            set {
                // The last WAKU member in the class; there is no WAKU block for HOKA_5 onward.
                if ((value != this._HOKA_4_WAKU_KASHO)) {
                    this._HOKA_4_WAKU_KASHO = value;
                    this.OnPropertyChanged("HOKA_4_WAKU_KASHO");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_5_NM](その他5名称)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_5_NM
        {
            get { return this._HOKA_5_NM; }
            set {
                // Starts the HOKA sets without CON or WAKU members; the other HOKA_5 members
                // change only through their own setters.
                if ((value != this._HOKA_5_NM)) {
                    this._HOKA_5_NM = value;
                    this.OnPropertyChanged("HOKA_5_NM");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_5_ZAI_CD](その他5材質コード)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_5_ZAI_CD
        {
            get { return this._HOKA_5_ZAI_CD; }
            set {
                // Case matters in the comparison.
                if ((value != this._HOKA_5_ZAI_CD)) {
                    this._HOKA_5_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_5_ZAI_CD");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_5_KEI](その他5径)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOKA_5_KEI
        {
            get { return this._HOKA_5_KEI; }
            set {
                // 0 over null stores 0 and notifies.
                if ((value != this._HOKA_5_KEI)) {
                    this._HOKA_5_KEI = value;
                    this.OnPropertyChanged("HOKA_5_KEI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_5_LEN_SHIKI](その他5長さ式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_5_LEN_SHIKI
        {
            get { return this._HOKA_5_LEN_SHIKI; }
            set {
                // Stored unevaluated; it updates no int member.
                if ((value != this._HOKA_5_LEN_SHIKI)) {
                    this._HOKA_5_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_5_LEN_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_5_TEI_LEN_SHIKI](その他5定尺式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_5_TEI_LEN_SHIKI
        {
            get { return this._HOKA_5_TEI_LEN_SHIKI; }
            set {
                if ((value != this._HOKA_5_TEI_LEN_SHIKI)) {
                    this._HOKA_5_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_5_TEI_LEN_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_5_TGT_LEN_SHIKI](その他5目地式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_5_TGT_LEN_SHIKI
        {
            get { return this._HOKA_5_TGT_LEN_SHIKI; }
            set {
                // Changing this text does not touch HOKA_5_TEI_LEN_SHIKI or HOKA_5_LEN_SHIKI.
                if ((value != this._HOKA_5_TGT_LEN_SHIKI)) {
                    this._HOKA_5_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_5_TGT_LEN_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_5_HON](その他5本数)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOKA_5_HON
        {
            get { return this._HOKA_5_HON; }
            set {
                // Negative counts pass the check.
                if ((value != this._HOKA_5_HON)) {
                    this._HOKA_5_HON = value;
                    this.OnPropertyChanged("HOKA_5_HON");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_5_PITCH_LEN_SHIKI](その他5ﾋﾟｯﾁ長さ式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_5_PITCH_LEN_SHIKI
        {
            get { return this._HOKA_5_PITCH_LEN_SHIKI; }
            set {
                if ((value != this._HOKA_5_PITCH_LEN_SHIKI)) {
                    this._HOKA_5_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_5_PITCH_LEN_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_5_PITCH](その他5ﾋﾟｯﾁ)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOKA_5_PITCH
        {
            get { return this._HOKA_5_PITCH; }
            set {
                // Independent of HOKA_5_PITCH_LEN_SHIKI.
                if ((value != this._HOKA_5_PITCH)) {
                    this._HOKA_5_PITCH = value;
                    this.OnPropertyChanged("HOKA_5_PITCH");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_6_NM](その他6名称)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_6_NM
        {
            get { return this._HOKA_6_NM; }
            set {
                // HOKA_6 shares no state with HOKA_5.
                if ((value != this._HOKA_6_NM)) {
                    this._HOKA_6_NM = value;
                    this.OnPropertyChanged("HOKA_6_NM");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_6_ZAI_CD](その他6材質コード)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_6_ZAI_CD
        {
            get { return this._HOKA_6_ZAI_CD; }
            set {
                // Null over a code clears it and notifies.
                if ((value != this._HOKA_6_ZAI_CD)) {
                    this._HOKA_6_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_6_ZAI_CD");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_6_KEI](その他6径)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOKA_6_KEI
        {
            get { return this._HOKA_6_KEI; }
            set {
                if ((value != this._HOKA_6_KEI)) {
                    this._HOKA_6_KEI = value;
                    this.OnPropertyChanged("HOKA_6_KEI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_6_LEN_SHIKI](その他6長さ式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_6_LEN_SHIKI
        {
            get { return this._HOKA_6_LEN_SHIKI; }
            set {
                // Whitespace counts; text differing only by spacing is a change.
                if ((value != this._HOKA_6_LEN_SHIKI)) {
                    this._HOKA_6_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_6_LEN_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_6_TEI_LEN_SHIKI](その他6定尺式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_6_TEI_LEN_SHIKI
        {
            get { return this._HOKA_6_TEI_LEN_SHIKI; }
            set {
                if ((value != this._HOKA_6_TEI_LEN_SHIKI)) {
                    this._HOKA_6_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_6_TEI_LEN_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_6_TGT_LEN_SHIKI](その他6目地式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_6_TGT_LEN_SHIKI
        {
            get { return this._HOKA_6_TGT_LEN_SHIKI; }
            set {
                if ((value != this._HOKA_6_TGT_LEN_SHIKI)) {
                    this._HOKA_6_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_6_TGT_LEN_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_6_HON](その他6本数)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOKA_6_HON
        {
            get { return this._HOKA_6_HON; }
            set {
                // 2 over 2 is skipped.
                if ((value != this._HOKA_6_HON)) {
                    this._HOKA_6_HON = value;
                    this.OnPropertyChanged("HOKA_6_HON");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_6_PITCH_LEN_SHIKI](その他6ﾋﾟｯﾁ長さ式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_6_PITCH_LEN_SHIKI
        {
            get { return this._HOKA_6_PITCH_LEN_SHIKI; }
            set {
                if ((value != this._HOKA_6_PITCH_LEN_SHIKI)) {
                    this._HOKA_6_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_6_PITCH_LEN_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_6_PITCH](その他6ﾋﾟｯﾁ)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOKA_6_PITCH
        {
            get { return this._HOKA_6_PITCH; }
            set {
                // Changing 100 to 150 leaves HOKA_6_PITCH_LEN_SHIKI unchanged.
                if ((value != this._HOKA_6_PITCH)) {
                    this._HOKA_6_PITCH = value;
                    this.OnPropertyChanged("HOKA_6_PITCH");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_7_NM](その他7名称)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_7_NM
        {
            get { return this._HOKA_7_NM; }
            set {
                // "" and null are different names here.
                if ((value != this._HOKA_7_NM)) {
                    this._HOKA_7_NM = value;
                    this.OnPropertyChanged("HOKA_7_NM");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_7_ZAI_CD](その他7材質コード)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_7_ZAI_CD
        {
            get { return this._HOKA_7_ZAI_CD; }
            set {
                if ((value != this._HOKA_7_ZAI_CD)) {
                    this._HOKA_7_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_7_ZAI_CD");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_7_KEI](その他7径)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOKA_7_KEI
        {
            get { return this._HOKA_7_KEI; }
            set {
                // Any int is accepted without lookup.
                if ((value != this._HOKA_7_KEI)) {
                    this._HOKA_7_KEI = value;
                    this.OnPropertyChanged("HOKA_7_KEI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_7_LEN_SHIKI](その他7長さ式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_7_LEN_SHIKI
        {
            get { return this._HOKA_7_LEN_SHIKI; }
            set {
                if ((value != this._HOKA_7_LEN_SHIKI)) {
                    this._HOKA_7_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_7_LEN_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_7_TEI_LEN_SHIKI](その他7定尺式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_7_TEI_LEN_SHIKI
        {
            get { return this._HOKA_7_TEI_LEN_SHIKI; }
            set {
                // Same content in a new instance is skipped.
                if ((value != this._HOKA_7_TEI_LEN_SHIKI)) {
                    this._HOKA_7_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_7_TEI_LEN_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_7_TGT_LEN_SHIKI](その他7目地式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_7_TGT_LEN_SHIKI
        {
            get { return this._HOKA_7_TGT_LEN_SHIKI; }
            set {
                if ((value != this._HOKA_7_TGT_LEN_SHIKI)) {
                    this._HOKA_7_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_7_TGT_LEN_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_7_HON](その他7本数)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOKA_7_HON
        {
            get { return this._HOKA_7_HON; }
            set {
                // 0 is stored as 0, distinct from unset.
                if ((value != this._HOKA_7_HON)) {
                    this._HOKA_7_HON = value;
                    this.OnPropertyChanged("HOKA_7_HON");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_7_PITCH_LEN_SHIKI](その他7ﾋﾟｯﾁ長さ式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_7_PITCH_LEN_SHIKI
        {
            get { return this._HOKA_7_PITCH_LEN_SHIKI; }
            set {
                // Not linked to HOKA_7_PITCH.
                if ((value != this._HOKA_7_PITCH_LEN_SHIKI)) {
                    this._HOKA_7_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_7_PITCH_LEN_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_7_PITCH](その他7ﾋﾟｯﾁ)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOKA_7_PITCH
        {
            get { return this._HOKA_7_PITCH; }
            set {
                if ((value != this._HOKA_7_PITCH)) {
                    this._HOKA_7_PITCH = value;
                    this.OnPropertyChanged("HOKA_7_PITCH");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_8_NM](その他8名称)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_8_NM
        {
            get { return this._HOKA_8_NM; }
            set {
                // Full-width and half-width forms compare as different.
                if ((value != this._HOKA_8_NM)) {
                    this._HOKA_8_NM = value;
                    this.OnPropertyChanged("HOKA_8_NM");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_8_ZAI_CD](その他8材質コード)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_8_ZAI_CD
        {
            get { return this._HOKA_8_ZAI_CD; }
            set {
                if ((value != this._HOKA_8_ZAI_CD)) {
                    this._HOKA_8_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_8_ZAI_CD");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_8_KEI](その他8径)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOKA_8_KEI
        {
            get { return this._HOKA_8_KEI; }
            set {
                // Null over 13 is a change.
                if ((value != this._HOKA_8_KEI)) {
                    this._HOKA_8_KEI = value;
                    this.OnPropertyChanged("HOKA_8_KEI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_8_LEN_SHIKI](その他8長さ式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_8_LEN_SHIKI
        {
            get { return this._HOKA_8_LEN_SHIKI; }
            set {
                if ((value != this._HOKA_8_LEN_SHIKI)) {
                    this._HOKA_8_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_8_LEN_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_8_TEI_LEN_SHIKI](その他8定尺式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_8_TEI_LEN_SHIKI
        {
            get { return this._HOKA_8_TEI_LEN_SHIKI; }
            set {
                // Stored as given, never evaluated here.
                if ((value != this._HOKA_8_TEI_LEN_SHIKI)) {
                    this._HOKA_8_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_8_TEI_LEN_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_8_TGT_LEN_SHIKI](その他8目地式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_8_TGT_LEN_SHIKI
        {
            get { return this._HOKA_8_TGT_LEN_SHIKI; }
            set {
                if ((value != this._HOKA_8_TGT_LEN_SHIKI)) {
                    this._HOKA_8_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_8_TGT_LEN_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_8_HON](その他8本数)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOKA_8_HON
        {
            get { return this._HOKA_8_HON; }
            set {
                // Negative values pass.
                if ((value != this._HOKA_8_HON)) {
                    this._HOKA_8_HON = value;
                    this.OnPropertyChanged("HOKA_8_HON");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_8_PITCH_LEN_SHIKI](その他8ﾋﾟｯﾁ長さ式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_8_PITCH_LEN_SHIKI
        {
            get { return this._HOKA_8_PITCH_LEN_SHIKI; }
            set {
                if ((value != this._HOKA_8_PITCH_LEN_SHIKI)) {
                    this._HOKA_8_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_8_PITCH_LEN_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_8_PITCH](その他8ﾋﾟｯﾁ)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOKA_8_PITCH
        {
            get { return this._HOKA_8_PITCH; }
            set {
                // 0 replacing null is a change.
                if ((value != this._HOKA_8_PITCH)) {
                    this._HOKA_8_PITCH = value;
                    this.OnPropertyChanged("HOKA_8_PITCH");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_9_NM](その他9名称)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_9_NM
        {
            get { return this._HOKA_9_NM; }
            set {
                // HOKA_9 is independent of the sets before and after it.
                if ((value != this._HOKA_9_NM)) {
                    this._HOKA_9_NM = value;
                    this.OnPropertyChanged("HOKA_9_NM");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_9_ZAI_CD](その他9材質コード)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_9_ZAI_CD
        {
            get { return this._HOKA_9_ZAI_CD; }
            set {
                if ((value != this._HOKA_9_ZAI_CD)) {
                    this._HOKA_9_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_9_ZAI_CD");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_9_KEI](その他9径)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOKA_9_KEI
        {
            get { return this._HOKA_9_KEI; }
            set {
                // Writing 22 over 22 exits at the check.
                if ((value != this._HOKA_9_KEI)) {
                    this._HOKA_9_KEI = value;
                    this.OnPropertyChanged("HOKA_9_KEI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_9_LEN_SHIKI](その他9長さ式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_9_LEN_SHIKI
        {
            get { return this._HOKA_9_LEN_SHIKI; }
            set {
                if ((value != this._HOKA_9_LEN_SHIKI)) {
                    this._HOKA_9_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_9_LEN_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_9_TEI_LEN_SHIKI](その他9定尺式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_9_TEI_LEN_SHIKI
        {
            get { return this._HOKA_9_TEI_LEN_SHIKI; }
            set {
                // Independent of HOKA_9_LEN_SHIKI.
                if ((value != this._HOKA_9_TEI_LEN_SHIKI)) {
                    this._HOKA_9_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_9_TEI_LEN_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_9_TGT_LEN_SHIKI](その他9目地式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_9_TGT_LEN_SHIKI
        {
            get { return this._HOKA_9_TGT_LEN_SHIKI; }
            set {
                if ((value != this._HOKA_9_TGT_LEN_SHIKI)) {
                    this._HOKA_9_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_9_TGT_LEN_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_9_HON](その他9本数)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOKA_9_HON
        {
            get { return this._HOKA_9_HON; }
            set {
                // Changing the count does not touch HOKA_9_PITCH.
                if ((value != this._HOKA_9_HON)) {
                    this._HOKA_9_HON = value;
                    this.OnPropertyChanged("HOKA_9_HON");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_9_PITCH_LEN_SHIKI](その他9ﾋﾟｯﾁ長さ式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_9_PITCH_LEN_SHIKI
        {
            get { return this._HOKA_9_PITCH_LEN_SHIKI; }
            set {
                // Text and number are not kept in step.
                if ((value != this._HOKA_9_PITCH_LEN_SHIKI)) {
                    this._HOKA_9_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_9_PITCH_LEN_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_9_PITCH](その他9ﾋﾟｯﾁ)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOKA_9_PITCH
        {
            get { return this._HOKA_9_PITCH; }
            set {
                if ((value != this._HOKA_9_PITCH)) {
                    this._HOKA_9_PITCH = value;
                    this.OnPropertyChanged("HOKA_9_PITCH");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_10_NM](その他10名称)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_10_NM
        {
            get { return this._HOKA_10_NM; }
            set {
                // Case-sensitive comparison.
                if ((value != this._HOKA_10_NM)) {
                    this._HOKA_10_NM = value;
                    this.OnPropertyChanged("HOKA_10_NM");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_10_ZAI_CD](その他10材質コード)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_10_ZAI_CD
        {
            get { return this._HOKA_10_ZAI_CD; }
            set {
                if ((value != this._HOKA_10_ZAI_CD)) {
                    this._HOKA_10_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_10_ZAI_CD");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_10_KEI](その他10径)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOKA_10_KEI
        {
            get { return this._HOKA_10_KEI; }
            set {
                // 0 and null differ under the lifted comparison.
                if ((value != this._HOKA_10_KEI)) {
                    this._HOKA_10_KEI = value;
                    this.OnPropertyChanged("HOKA_10_KEI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_10_LEN_SHIKI](その他10長さ式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_10_LEN_SHIKI
        {
            get { return this._HOKA_10_LEN_SHIKI; }
            set {
                if ((value != this._HOKA_10_LEN_SHIKI)) {
                    this._HOKA_10_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_10_LEN_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_10_TEI_LEN_SHIKI](その他10定尺式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_10_TEI_LEN_SHIKI
        {
            get { return this._HOKA_10_TEI_LEN_SHIKI; }
            set {
                if ((value != this._HOKA_10_TEI_LEN_SHIKI)) {
                    this._HOKA_10_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_10_TEI_LEN_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_10_TGT_LEN_SHIKI](その他10目地式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_10_TGT_LEN_SHIKI
        {
            get { return this._HOKA_10_TGT_LEN_SHIKI; }
            set {
                // A trailing space makes the text differ.
                if ((value != this._HOKA_10_TGT_LEN_SHIKI)) {
                    this._HOKA_10_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_10_TGT_LEN_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_10_HON](その他10本数)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOKA_10_HON
        {
            get { return this._HOKA_10_HON; }
            set {
                if ((value != this._HOKA_10_HON)) {
                    this._HOKA_10_HON = value;
                    this.OnPropertyChanged("HOKA_10_HON");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_10_PITCH_LEN_SHIKI](その他10ﾋﾟｯﾁ長さ式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_10_PITCH_LEN_SHIKI
        {
            get { return this._HOKA_10_PITCH_LEN_SHIKI; }
            set {
                // Independent of HOKA_10_PITCH.
                if ((value != this._HOKA_10_PITCH_LEN_SHIKI)) {
                    this._HOKA_10_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_10_PITCH_LEN_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_10_PITCH](その他10ﾋﾟｯﾁ)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOKA_10_PITCH
        {
            get { return this._HOKA_10_PITCH; }
            set {
                if ((value != this._HOKA_10_PITCH)) {
                    this._HOKA_10_PITCH = value;
                    this.OnPropertyChanged("HOKA_10_PITCH");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_11_NM](その他11名称)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_11_NM
        {
            get { return this._HOKA_11_NM; }
            set {
                // Null and "" are distinct names.
                if ((value != this._HOKA_11_NM)) {
                    this._HOKA_11_NM = value;
                    this.OnPropertyChanged("HOKA_11_NM");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_11_ZAI_CD](その他11材質コード)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_11_ZAI_CD
        {
            get { return this._HOKA_11_ZAI_CD; }
            set {
                if ((value != this._HOKA_11_ZAI_CD)) {
                    this._HOKA_11_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_11_ZAI_CD");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_11_KEI](その他11径)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOKA_11_KEI
        {
            get { return this._HOKA_11_KEI; }
            set {
                // Any int, including negatives, is stored.
                if ((value != this._HOKA_11_KEI)) {
                    this._HOKA_11_KEI = value;
                    this.OnPropertyChanged("HOKA_11_KEI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_11_LEN_SHIKI](その他11長さ式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_11_LEN_SHIKI
        {
            get { return this._HOKA_11_LEN_SHIKI; }
            set {
                if ((value != this._HOKA_11_LEN_SHIKI)) {
                    this._HOKA_11_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_11_LEN_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_11_TEI_LEN_SHIKI](その他11定尺式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_11_TEI_LEN_SHIKI
        {
            get { return this._HOKA_11_TEI_LEN_SHIKI; }
            set {
                // Stored unevaluated.
                if ((value != this._HOKA_11_TEI_LEN_SHIKI)) {
                    this._HOKA_11_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_11_TEI_LEN_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_11_TGT_LEN_SHIKI](その他11目地式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_11_TGT_LEN_SHIKI
        {
            get { return this._HOKA_11_TGT_LEN_SHIKI; }
            set {
                if ((value != this._HOKA_11_TGT_LEN_SHIKI)) {
                    this._HOKA_11_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_11_TGT_LEN_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_11_HON](その他11本数)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOKA_11_HON
        {
            get { return this._HOKA_11_HON; }
            set {
                // 1 over 1 is skipped.
                if ((value != this._HOKA_11_HON)) {
                    this._HOKA_11_HON = value;
                    this.OnPropertyChanged("HOKA_11_HON");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_11_PITCH_LEN_SHIKI](その他11ﾋﾟｯﾁ長さ式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_11_PITCH_LEN_SHIKI
        {
            get { return this._HOKA_11_PITCH_LEN_SHIKI; }
            set {
                if ((value != this._HOKA_11_PITCH_LEN_SHIKI)) {
                    this._HOKA_11_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_11_PITCH_LEN_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_11_PITCH](その他11ﾋﾟｯﾁ)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOKA_11_PITCH
        {
            get { return this._HOKA_11_PITCH; }
            set {
                // Changing the pitch updates no string member.
                if ((value != this._HOKA_11_PITCH)) {
                    this._HOKA_11_PITCH = value;
                    this.OnPropertyChanged("HOKA_11_PITCH");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_12_NM](その他12名称)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_12_NM
        {
            get { return this._HOKA_12_NM; }
            set {
                // HOKA_12 shares no state with HOKA_11.
                if ((value != this._HOKA_12_NM)) {
                    this._HOKA_12_NM = value;
                    this.OnPropertyChanged("HOKA_12_NM");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_12_ZAI_CD](その他12材質コード)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_12_ZAI_CD
        {
            get { return this._HOKA_12_ZAI_CD; }
            set {
                if ((value != this._HOKA_12_ZAI_CD)) {
                    this._HOKA_12_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_12_ZAI_CD");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_12_KEI](その他12径)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOKA_12_KEI
        {
            get { return this._HOKA_12_KEI; }
            set {
                // Null over a value clears it and notifies.
                if ((value != this._HOKA_12_KEI)) {
                    this._HOKA_12_KEI = value;
                    this.OnPropertyChanged("HOKA_12_KEI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_12_LEN_SHIKI](その他12長さ式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_12_LEN_SHIKI
        {
            get { return this._HOKA_12_LEN_SHIKI; }
            set {
                if ((value != this._HOKA_12_LEN_SHIKI)) {
                    this._HOKA_12_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_12_LEN_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_12_TEI_LEN_SHIKI](その他12定尺式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_12_TEI_LEN_SHIKI
        {
            get { return this._HOKA_12_TEI_LEN_SHIKI; }
            set {
                // Same text in a new instance is skipped.
                if ((value != this._HOKA_12_TEI_LEN_SHIKI)) {
                    this._HOKA_12_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_12_TEI_LEN_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_12_TGT_LEN_SHIKI](その他12目地式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_12_TGT_LEN_SHIKI
        {
            get { return this._HOKA_12_TGT_LEN_SHIKI; }
            set {
                if ((value != this._HOKA_12_TGT_LEN_SHIKI)) {
                    this._HOKA_12_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_12_TGT_LEN_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_12_HON](その他12本数)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOKA_12_HON
        {
            get { return this._HOKA_12_HON; }
            set {
                // 0 replacing null is a change.
                if ((value != this._HOKA_12_HON)) {
                    this._HOKA_12_HON = value;
                    this.OnPropertyChanged("HOKA_12_HON");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_12_PITCH_LEN_SHIKI](その他12ﾋﾟｯﾁ長さ式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_12_PITCH_LEN_SHIKI
        {
            get { return this._HOKA_12_PITCH_LEN_SHIKI; }
            set {
                if ((value != this._HOKA_12_PITCH_LEN_SHIKI)) {
                    this._HOKA_12_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_12_PITCH_LEN_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_12_PITCH](その他12ﾋﾟｯﾁ)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOKA_12_PITCH
        {
            get { return this._HOKA_12_PITCH; }
            set {
                // Not linked to HOKA_12_PITCH_LEN_SHIKI.
                if ((value != this._HOKA_12_PITCH)) {
                    this._HOKA_12_PITCH = value;
                    this.OnPropertyChanged("HOKA_12_PITCH");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_13_NM](その他13名称)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_13_NM
        {
            get { return this._HOKA_13_NM; }
            set {
                // Ordinal comparison; case and width both matter.
                if ((value != this._HOKA_13_NM)) {
                    this._HOKA_13_NM = value;
                    this.OnPropertyChanged("HOKA_13_NM");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_13_ZAI_CD](その他13材質コード)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_13_ZAI_CD
        {
            get { return this._HOKA_13_ZAI_CD; }
            set {
                if ((value != this._HOKA_13_ZAI_CD)) {
                    this._HOKA_13_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_13_ZAI_CD");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_13_KEI](その他13径)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOKA_13_KEI
        {
            get { return this._HOKA_13_KEI; }
            set {
                // Stored without lookup against HOKA_13_ZAI_CD.
                if ((value != this._HOKA_13_KEI)) {
                    this._HOKA_13_KEI = value;
                    this.OnPropertyChanged("HOKA_13_KEI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_13_LEN_SHIKI](その他13長さ式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_13_LEN_SHIKI
        {
            get { return this._HOKA_13_LEN_SHIKI; }
            set {
                if ((value != this._HOKA_13_LEN_SHIKI)) {
                    this._HOKA_13_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_13_LEN_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_13_TEI_LEN_SHIKI](その他13定尺式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_13_TEI_LEN_SHIKI
        {
            get { return this._HOKA_13_TEI_LEN_SHIKI; }
            set {
                // Independent of the other HOKA_13 strings.
                if ((value != this._HOKA_13_TEI_LEN_SHIKI)) {
                    this._HOKA_13_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_13_TEI_LEN_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_13_TGT_LEN_SHIKI](その他13目地式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_13_TGT_LEN_SHIKI
        {
            get { return this._HOKA_13_TGT_LEN_SHIKI; }
            set {
                if ((value != this._HOKA_13_TGT_LEN_SHIKI)) {
                    this._HOKA_13_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_13_TGT_LEN_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_13_HON](その他13本数)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOKA_13_HON
        {
            get { return this._HOKA_13_HON; }
            set {
                // Negative counts pass.
                if ((value != this._HOKA_13_HON)) {
                    this._HOKA_13_HON = value;
                    this.OnPropertyChanged("HOKA_13_HON");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_13_PITCH_LEN_SHIKI](その他13ﾋﾟｯﾁ長さ式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_13_PITCH_LEN_SHIKI
        {
            get { return this._HOKA_13_PITCH_LEN_SHIKI; }
            set {
                if ((value != this._HOKA_13_PITCH_LEN_SHIKI)) {
                    this._HOKA_13_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_13_PITCH_LEN_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_13_PITCH](その他13ﾋﾟｯﾁ)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOKA_13_PITCH
        {
            get { return this._HOKA_13_PITCH; }
            set {
                // 150 over 150 is skipped.
                if ((value != this._HOKA_13_PITCH)) {
                    this._HOKA_13_PITCH = value;
                    this.OnPropertyChanged("HOKA_13_PITCH");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_14_NM](その他14名称)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_14_NM
        {
            get { return this._HOKA_14_NM; }
            set {
                // "" replacing null is a change.
                if ((value != this._HOKA_14_NM)) {
                    this._HOKA_14_NM = value;
                    this.OnPropertyChanged("HOKA_14_NM");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_14_ZAI_CD](その他14材質コード)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_14_ZAI_CD
        {
            get { return this._HOKA_14_ZAI_CD; }
            set {
                if ((value != this._HOKA_14_ZAI_CD)) {
                    this._HOKA_14_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_14_ZAI_CD");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_14_KEI](その他14径)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOKA_14_KEI
        {
            get { return this._HOKA_14_KEI; }
            set {
                // 0 and null are distinct values.
                if ((value != this._HOKA_14_KEI)) {
                    this._HOKA_14_KEI = value;
                    this.OnPropertyChanged("HOKA_14_KEI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_14_LEN_SHIKI](その他14長さ式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_14_LEN_SHIKI
        {
            get { return this._HOKA_14_LEN_SHIKI; }
            set {
                if ((value != this._HOKA_14_LEN_SHIKI)) {
                    this._HOKA_14_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_14_LEN_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_14_TEI_LEN_SHIKI](その他14定尺式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_14_TEI_LEN_SHIKI
        {
            get { return this._HOKA_14_TEI_LEN_SHIKI; }
            set {
                // Stored as given; no parsing happens here.
                if ((value != this._HOKA_14_TEI_LEN_SHIKI)) {
                    this._HOKA_14_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_14_TEI_LEN_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_14_TGT_LEN_SHIKI](その他14目地式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_14_TGT_LEN_SHIKI
        {
            get { return this._HOKA_14_TGT_LEN_SHIKI; }
            set {
                if ((value != this._HOKA_14_TGT_LEN_SHIKI)) {
                    this._HOKA_14_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_14_TGT_LEN_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_14_HON](その他14本数)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOKA_14_HON
        {
            get { return this._HOKA_14_HON; }
            set {
                // Changing the count updates only this field.
                if ((value != this._HOKA_14_HON)) {
                    this._HOKA_14_HON = value;
                    this.OnPropertyChanged("HOKA_14_HON");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_14_PITCH_LEN_SHIKI](その他14ﾋﾟｯﾁ長さ式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_14_PITCH_LEN_SHIKI
        {
            get { return this._HOKA_14_PITCH_LEN_SHIKI; }
            set {
                if ((value != this._HOKA_14_PITCH_LEN_SHIKI)) {
                    this._HOKA_14_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_14_PITCH_LEN_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_14_PITCH](その他14ﾋﾟｯﾁ)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOKA_14_PITCH
        {
            get { return this._HOKA_14_PITCH; }
            set {
                // Independent of HOKA_14_PITCH_LEN_SHIKI.
                if ((value != this._HOKA_14_PITCH)) {
                    this._HOKA_14_PITCH = value;
                    this.OnPropertyChanged("HOKA_14_PITCH");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_15_NM](その他15名称)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_15_NM
        {
            get { return this._HOKA_15_NM; }
            set {
                // HOKA_15 shares no state with the neighbouring sets.
                if ((value != this._HOKA_15_NM)) {
                    this._HOKA_15_NM = value;
                    this.OnPropertyChanged("HOKA_15_NM");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_15_ZAI_CD](その他15材質コード)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_15_ZAI_CD
        {
            get { return this._HOKA_15_ZAI_CD; }
            set {
                if ((value != this._HOKA_15_ZAI_CD)) {
                    this._HOKA_15_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_15_ZAI_CD");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_15_KEI](その他15径)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOKA_15_KEI
        {
            get { return this._HOKA_15_KEI; }
            set {
                // Null over 10 clears the field and notifies.
                if ((value != this._HOKA_15_KEI)) {
                    this._HOKA_15_KEI = value;
                    this.OnPropertyChanged("HOKA_15_KEI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_15_LEN_SHIKI](その他15長さ式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_15_LEN_SHIKI
        {
            get { return this._HOKA_15_LEN_SHIKI; }
            set {
                if ((value != this._HOKA_15_LEN_SHIKI)) {
                    this._HOKA_15_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_15_LEN_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_15_TEI_LEN_SHIKI](その他15定尺式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_15_TEI_LEN_SHIKI
        {
            get { return this._HOKA_15_TEI_LEN_SHIKI; }
            set {
                // Whitespace counts in the comparison.
                if ((value != this._HOKA_15_TEI_LEN_SHIKI)) {
                    this._HOKA_15_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_15_TEI_LEN_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_15_TGT_LEN_SHIKI](その他15目地式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_15_TGT_LEN_SHIKI
        {
            get { return this._HOKA_15_TGT_LEN_SHIKI; }
            set {
                if ((value != this._HOKA_15_TGT_LEN_SHIKI)) {
                    this._HOKA_15_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_15_TGT_LEN_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_15_HON](その他15本数)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOKA_15_HON
        {
            get { return this._HOKA_15_HON; }
            set {
                // 0 is stored as a real value.
                if ((value != this._HOKA_15_HON)) {
                    this._HOKA_15_HON = value;
                    this.OnPropertyChanged("HOKA_15_HON");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_15_PITCH_LEN_SHIKI](その他15ﾋﾟｯﾁ長さ式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_15_PITCH_LEN_SHIKI
        {
            get { return this._HOKA_15_PITCH_LEN_SHIKI; }
            set {
                if ((value != this._HOKA_15_PITCH_LEN_SHIKI)) {
                    this._HOKA_15_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_15_PITCH_LEN_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_15_PITCH](その他15ﾋﾟｯﾁ)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOKA_15_PITCH
        {
            get { return this._HOKA_15_PITCH; }
            set {
                // Any int is accepted, including negatives.
                if ((value != this._HOKA_15_PITCH)) {
                    this._HOKA_15_PITCH = value;
                    this.OnPropertyChanged("HOKA_15_PITCH");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_16_NM](その他16名称)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_16_NM
        {
            get { return this._HOKA_16_NM; }
            set {
                // The last HOKA set; no HOKA_17 exists.
                if ((value != this._HOKA_16_NM)) {
                    this._HOKA_16_NM = value;
                    this.OnPropertyChanged("HOKA_16_NM");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_16_ZAI_CD](その他16材質コード)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_16_ZAI_CD
        {
            get { return this._HOKA_16_ZAI_CD; }
            set {
                if ((value != this._HOKA_16_ZAI_CD)) {
                    this._HOKA_16_ZAI_CD = value;
                    this.OnPropertyChanged("HOKA_16_ZAI_CD");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_16_KEI](その他16径)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOKA_16_KEI
        {
            get { return this._HOKA_16_KEI; }
            set {
                // Writing 25 over 25 is skipped.
                if ((value != this._HOKA_16_KEI)) {
                    this._HOKA_16_KEI = value;
                    this.OnPropertyChanged("HOKA_16_KEI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_16_LEN_SHIKI](その他16長さ式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_16_LEN_SHIKI
        {
            get { return this._HOKA_16_LEN_SHIKI; }
            set {
                if ((value != this._HOKA_16_LEN_SHIKI)) {
                    this._HOKA_16_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_16_LEN_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_16_TEI_LEN_SHIKI](その他16定尺式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_16_TEI_LEN_SHIKI
        {
            get { return this._HOKA_16_TEI_LEN_SHIKI; }
            set {
                // Independent of HOKA_16_LEN_SHIKI and HOKA_16_TGT_LEN_SHIKI.
                if ((value != this._HOKA_16_TEI_LEN_SHIKI)) {
                    this._HOKA_16_TEI_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_16_TEI_LEN_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_16_TGT_LEN_SHIKI](その他16目地式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_16_TGT_LEN_SHIKI
        {
            get { return this._HOKA_16_TGT_LEN_SHIKI; }
            set {
                if ((value != this._HOKA_16_TGT_LEN_SHIKI)) {
                    this._HOKA_16_TGT_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_16_TGT_LEN_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_16_HON](その他16本数)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOKA_16_HON
        {
            get { return this._HOKA_16_HON; }
            set {
                // Negative counts pass the check.
                if ((value != this._HOKA_16_HON)) {
                    this._HOKA_16_HON = value;
                    this.OnPropertyChanged("HOKA_16_HON");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_16_PITCH_LEN_SHIKI](その他16ﾋﾟｯﾁ長さ式)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string HOKA_16_PITCH_LEN_SHIKI
        {
            get { return this._HOKA_16_PITCH_LEN_SHIKI; }
            set {
                if ((value != this._HOKA_16_PITCH_LEN_SHIKI)) {
                    this._HOKA_16_PITCH_LEN_SHIKI = value;
                    this.OnPropertyChanged("HOKA_16_PITCH_LEN_SHIKI");
                }
            }
        }
        
        /// <summary>
        /// [HOKA_16_PITCH](その他16ﾋﾟｯﾁ)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> HOKA_16_PITCH
        {
            get { return this._HOKA_16_PITCH; }
            set {
                if ((value != this._HOKA_16_PITCH)) {
                    this._HOKA_16_PITCH = value;
                    // The last hand-written name literal in the HOKA sets; it must change by hand
                    // if the property is renamed.
                    this.OnPropertyChanged("HOKA_16_PITCH");
                }
            }
        }
        
        /// <summary>
        /// [ZAISHITSU_CD](材質コード)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZAISHITSU_CD
        {
            get { return this._ZAISHITSU_CD; }
            set {
                // Not linked to any group's ZAI_CD; setting it copies nothing into them.
                if ((value != this._ZAISHITSU_CD)) {
                    this._ZAISHITSU_CD = value;
                    this.OnPropertyChanged("ZAISHITSU_CD");
                }
            }
        }
        
        /// <summary>
        /// [ZAISHU_CD](材種コード)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ZAISHU_CD
        {
            get { return this._ZAISHU_CD; }
            set {
                // Separate from ZAISHITSU_CD; the two codes are set independently.
                if ((value != this._ZAISHU_CD)) {
                    this._ZAISHU_CD = value;
                    this.OnPropertyChanged("ZAISHU_CD");
                }
            }
        }
        
        /// <summary>
        /// [SIZE_A](寸法A)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SIZE_A
        {
            get { return this._SIZE_A; }
            set {
                // Decimal equality ignores scale. Setting 1.50m when the field holds 1.5m is not a
                // change, so the field keeps 1.5 and ToString still yields "1.5".
                if ((value != this._SIZE_A)) {
                    this._SIZE_A = value;
                    this.OnPropertyChanged("SIZE_A");
                }
            }
        }
        
        /// <summary>
        /// [SIZE_B](寸法B)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SIZE_B
        {
            get { return this._SIZE_B; }
            set {
                // 0m replacing null is a change. 0.00m replacing 0m is not, and the stored value
                // keeps the scale of 0m.
                if ((value != this._SIZE_B)) {
                    this._SIZE_B = value;
                    this.OnPropertyChanged("SIZE_B");
                }
            }
        }
        
        /// <summary>
        /// [SIZE_C](寸法C)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SIZE_C
        {
            get { return this._SIZE_C; }
            set {
                // Negative values and values with several decimal places, such as -0.125m, are
                // stored exactly as given; no rounding happens here.
                if ((value != this._SIZE_C)) {
                    this._SIZE_C = value;
                    this.OnPropertyChanged("SIZE_C");
                }
            }
        }
        
        /// <summary>
        /// [SIZE_D](寸法D)プロパティ
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> SIZE_D
        {
            get { return this._SIZE_D; }
            set {
                // Independent of SIZE_A to SIZE_C; nothing adds, orders or compares the four
                // values.
                if ((value != this._SIZE_D)) {
                    this._SIZE_D = value;
                    this.OnPropertyChanged("SIZE_D");
                }
            }
        }
    }
}

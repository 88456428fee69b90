/*
 * Holds one row of standalone footing master settings as private fields, each behind a property
 * whose setter returns at once when the incoming value equals the stored one, and otherwise stores
 * it and passes its own name to the inherited OnPropertyChanged. Properties never read each other,
 * except the two Nullable<bool> flags, which also assign their Nullable<int> _DISP mirrors before
 * announcing themselves: true gives 1, and false or null gives null. Formula strings and their int
 * counterparts sit side by side but are never evaluated or kept in step here. With no constructor
 * and no initializers, every value starts null.
 */
using ZENRARIA.DataObject.Base;

using System;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// 独立基礎マスタリスト
    /// </summary>
    [System.Runtime.Serialization.DataContract()]
    public class UdtDokuritsuKisoList : KUserDataTypeBase
    {
        #region Privateメンバ変数

        /// <summary>
        /// Backing store for UPDATE_CD. Only that property's setter writes it, so every change
        /// passes the equality guard and raises exactly one notification.
        /// </summary>
        private string _UPDATE_CD;
        /// <summary>
        /// Nullable, so a row that has never been given a key reads null rather than 0. Nothing in
        /// this class generates the value or checks that it is unique across rows.
        /// </summary>
        private Nullable<int> _KEY;
        /// <summary>
        /// Kept exactly as given. The class never sorts, renumbers or compares rows by it, so two
        /// rows may carry the same number.
        /// </summary>
        private Nullable<int> _HYOJI_JUN;
        /// <summary>
        /// A plain int? with no range or palette check. Any value, including a negative one, is
        /// stored and announced.
        /// </summary>
        private Nullable<int> _ROW_COLOR;
        /// <summary>
        /// Compared by content in its setter, so a change in letter case or in trailing spaces
        /// counts as a new value.
        /// </summary>
        private string _KIGO;
        /// <summary>
        /// The start and end codes are separate strings with no cross-check in this class. An end
        /// code that sorts before the start code is kept as is.
        /// </summary>
        private string _BRIMENIX_CD_S;
        private string _BRIMENIX_CD_E;
        private string _MEMO;
        /// <summary>
        /// A code held as a string, not a number, so leading zeros are significant when the setter
        /// compares values.
        /// </summary>
        private string _CON_KYODO_CD;
        private string _KATASHU_CD;
        private string _SHUKEI_BUI_MOJI;
        /// <summary>
        /// Tri-state: true, false or null. Only true reaches _KIGO_PRINT_FLG_DISP as 1; false and
        /// null both leave the mirror null.
        /// </summary>
        private Nullable<bool> _KIGO_PRINT_FLG;
        private string _KATASHU_CD_SOKO;
        private string _KEIJO_KBN;
        /// <summary>
        /// Two sets of three section sizes, suffixes 1 and 2, stored as independent ints. Nothing
        /// ties set 2 to set 1 or checks that any size is positive.
        /// </summary>
        private Nullable<int> _DANMEN_TANPEN_1;
        private Nullable<int> _DANMEN_CHOHEN_1;
        private Nullable<int> _DANMEN_TAKASA_1;
        private Nullable<int> _DANMEN_TANPEN_2;
        private Nullable<int> _DANMEN_CHOHEN_2;
        private Nullable<int> _DANMEN_TAKASA_2;
        /// <summary>
        /// Each base set has the same six-field shape: two ZAI_CD codes, each paired with a KEI
        /// int, then one PITCH and one HON. TANPEN and CHOHEN each have sets 1 and 2, which gives
        /// four identical blocks of 24 fields in all.
        /// </summary>
        private string _TANPEN_BASE_1_ZAI_CD_1;
        private Nullable<int> _TANPEN_BASE_1_KEI_1;
        private string _TANPEN_BASE_1_ZAI_CD_2;
        private Nullable<int> _TANPEN_BASE_1_KEI_2;
        private Nullable<int> _TANPEN_BASE_1_PITCH;
        private Nullable<int> _TANPEN_BASE_1_HON;
        /// <summary>
        /// Set 2 mirrors set 1 field for field. There is no grouping object, so copying one set
        /// onto the other means assigning all six properties one by one.
        /// </summary>
        private string _TANPEN_BASE_2_ZAI_CD_1;
        private Nullable<int> _TANPEN_BASE_2_KEI_1;
        private string _TANPEN_BASE_2_ZAI_CD_2;
        private Nullable<int> _TANPEN_BASE_2_KEI_2;
        private Nullable<int> _TANPEN_BASE_2_PITCH;
        private Nullable<int> _TANPEN_BASE_2_HON;
        /// <summary>
        /// The CHOHEN blocks repeat the TANPEN shape exactly; the names differ only by prefix.
        /// </summary>
        private string _CHOHEN_BASE_1_ZAI_CD_1;
        private Nullable<int> _CHOHEN_BASE_1_KEI_1;
        private string _CHOHEN_BASE_1_ZAI_CD_2;
        private Nullable<int> _CHOHEN_BASE_1_KEI_2;
        private Nullable<int> _CHOHEN_BASE_1_PITCH;
        private Nullable<int> _CHOHEN_BASE_1_HON;
        private string _CHOHEN_BASE_2_ZAI_CD_1;
        private Nullable<int> _CHOHEN_BASE_2_KEI_1;
        private string _CHOHEN_BASE_2_ZAI_CD_2;
        private Nullable<int> _CHOHEN_BASE_2_KEI_2;
        private Nullable<int> _CHOHEN_BASE_2_PITCH;
        private Nullable<int> _CHOHEN_BASE_2_HON;
        /// <summary>
        /// A shorter three-field shape per set: one ZAI_CD, one KEI and one HON, with no second
        /// code and no PITCH.
        /// </summary>
        private string _NANA_BASE_1_ZAI_CD;
        private Nullable<int> _NANA_BASE_1_KEI;
        private Nullable<int> _NANA_BASE_1_HON;
        private string _NANA_BASE_2_ZAI_CD;
        private Nullable<int> _NANA_BASE_2_KEI;
        private Nullable<int> _NANA_BASE_2_HON;
        /// <summary>
        /// Formula-string and int-value pairs. Each side is stored on its own and the string is
        /// never evaluated, so nothing here keeps the two in step.
        /// </summary>
        private string _BASE_TACHIAGARI_LEN_SHIKI;
        private Nullable<int> _BASE_TACHIAGARI_LEN;
        private string _BASE_GAISHU_YOT_LEN_SHIKI;
        private Nullable<int> _BASE_GAISHU_YOT_LEN;
        /// <summary>
        /// Four fields per side: ZAI_CD, KEI, PITCH and HON, with one block for TANPEN and one for
        /// CHOHEN.
        /// </summary>
        private string _TANPEN_HAKAMA_ZAI_CD;
        private Nullable<int> _TANPEN_HAKAMA_KEI;
        private Nullable<int> _TANPEN_HAKAMA_PITCH;
        private Nullable<int> _TANPEN_HAKAMA_HON;
        private string _CHOHEN_HAKAMA_ZAI_CD;
        private Nullable<int> _CHOHEN_HAKAMA_KEI;
        private Nullable<int> _CHOHEN_HAKAMA_PITCH;
        private Nullable<int> _CHOHEN_HAKAMA_HON;
        /// <summary>
        /// Another formula-string and int pair. The int is not derived from the string.
        /// </summary>
        private string _HAKAMA_MAGE_LEN_SHIKI;
        private Nullable<int> _HAKAMA_MAGE_LEN;
        /// <summary>
        /// A single int with no partner formula string, unlike the LEN values beside it.
        /// </summary>
        private Nullable<int> _KUI_JOIN_TAKASA;
        /// <summary>
        /// Tri-state like _KIGO_PRINT_FLG and mirrored the same way into _HAKAMA_GEN_FLG_DISP.
        /// </summary>
        private Nullable<bool> _HAKAMA_GEN_FLG;
        /// <summary>
        /// Same four-field shape as the HAKAMA blocks: code, KEI, PITCH, HON.
        /// </summary>
        private string _TSUNAGI_ZAI_CD;
        private Nullable<int> _TSUNAGI_KEI;
        private Nullable<int> _TSUNAGI_PITCH;
        private Nullable<int> _TSUNAGI_HON;
        /// <summary>
        /// Again the four-field shape. Its values are independent of the TSUNAGI block above.
        /// </summary>
        private string _HABADOME_ZAI_CD;
        private Nullable<int> _HABADOME_KEI;
        private Nullable<int> _HABADOME_PITCH;
        private Nullable<int> _HABADOME_HON;
        /// <summary>
        /// Only a code and a KEI, with no PITCH or HON, unlike the other member blocks.
        /// </summary>
        private string _CORNER_ZAI_CD;
        private Nullable<int> _CORNER_KEI;
        /// <summary>
        /// Each HOKA_n item has nine fields: NM, ZAI_CD, KEI, the LEN, TEI_LEN and TGT_LEN formula
        /// strings, HON, a PITCH_LEN formula string and PITCH. Items 1 to 4 are declared here;
        /// items 5 to 16 follow after the CON and WAKU blocks and share the same shape.
        /// </summary>
        private string _HOKA_1_NM;
        private string _HOKA_1_ZAI_CD;
        private Nullable<int> _HOKA_1_KEI;
        private string _HOKA_1_LEN_SHIKI;
        private string _HOKA_1_TEI_LEN_SHIKI;
        private string _HOKA_1_TGT_LEN_SHIKI;
        private Nullable<int> _HOKA_1_HON;
        private string _HOKA_1_PITCH_LEN_SHIKI;
        private Nullable<int> _HOKA_1_PITCH;
        /// <summary>
        /// Item 2, the same nine fields as item 1, with nothing shared between the two.
        /// </summary>
        private string _HOKA_2_NM;
        private string _HOKA_2_ZAI_CD;
        private Nullable<int> _HOKA_2_KEI;
        private string _HOKA_2_LEN_SHIKI;
        private string _HOKA_2_TEI_LEN_SHIKI;
        private string _HOKA_2_TGT_LEN_SHIKI;
        private Nullable<int> _HOKA_2_HON;
        private string _HOKA_2_PITCH_LEN_SHIKI;
        private Nullable<int> _HOKA_2_PITCH;
        /// <summary>
        /// Item 3, the same nine-field shape.
        /// </summary>
        private string _HOKA_3_NM;
        private string _HOKA_3_ZAI_CD;
        private Nullable<int> _HOKA_3_KEI;
        private string _HOKA_3_LEN_SHIKI;
        private string _HOKA_3_TEI_LEN_SHIKI;
        private string _HOKA_3_TGT_LEN_SHIKI;
        private Nullable<int> _HOKA_3_HON;
        private string _HOKA_3_PITCH_LEN_SHIKI;
        private Nullable<int> _HOKA_3_PITCH;
        /// <summary>
        /// Item 4, the last item that also has CON and WAKU companion blocks.
        /// </summary>
        private string _HOKA_4_NM;
        private string _HOKA_4_ZAI_CD;
        private Nullable<int> _HOKA_4_KEI;
        private string _HOKA_4_LEN_SHIKI;
        private string _HOKA_4_TEI_LEN_SHIKI;
        private string _HOKA_4_TGT_LEN_SHIKI;
        private Nullable<int> _HOKA_4_HON;
        private string _HOKA_4_PITCH_LEN_SHIKI;
        private Nullable<int> _HOKA_4_PITCH;
        /// <summary>
        /// Separate from _KEY and _HYOJI_JUN. No setter in the class derives any of these three
        /// from another.
        /// </summary>
        private Nullable<int> _SEQ;
        /// <summary>
        /// Written through the KIGO_PRINT_FLG_DISP property, both by that property's own callers
        /// and by the KIGO_PRINT_FLG setter. The link runs one way only: setting the mirror leaves
        /// _KIGO_PRINT_FLG untouched.
        /// </summary>
        private Nullable<int> _KIGO_PRINT_FLG_DISP;
        /// <summary>
        /// Filled the same way from HAKAMA_GEN_FLG, and equally one-way: writing it never changes
        /// _HAKAMA_GEN_FLG.
        /// </summary>
        private Nullable<int> _HAKAMA_GEN_FLG_DISP;
        /// <summary>
        /// A six-field block for each HOKA item 1 to 4: a KYODO_CD code, a MINUS_SHIJI string, the
        /// TAKASA, HABA and LEN formula strings, and an int KASHO. Items 5 to 16 have no such
        /// block.
        /// </summary>
        private string _HOKA_1_CON_KYODO_CD;
        private string _HOKA_1_CON_MINUS_SHIJI;
        private string _HOKA_1_CON_TAKASA_SHIKI;
        private string _HOKA_1_CON_HABA_SHIKI;
        private string _HOKA_1_CON_LEN_SHIKI;
        private Nullable<int> _HOKA_1_CON_KASHO;
        /// <summary>
        /// The CON block for item 2, the same six fields as item 1.
        /// </summary>
        private string _HOKA_2_CON_KYODO_CD;
        private string _HOKA_2_CON_MINUS_SHIJI;
        private string _HOKA_2_CON_TAKASA_SHIKI;
        private string _HOKA_2_CON_HABA_SHIKI;
        private string _HOKA_2_CON_LEN_SHIKI;
        private Nullable<int> _HOKA_2_CON_KASHO;
        /// <summary>
        /// The CON block for item 3.
        /// </summary>
        private string _HOKA_3_CON_KYODO_CD;
        private string _HOKA_3_CON_MINUS_SHIJI;
        private string _HOKA_3_CON_TAKASA_SHIKI;
        private string _HOKA_3_CON_HABA_SHIKI;
        private string _HOKA_3_CON_LEN_SHIKI;
        private Nullable<int> _HOKA_3_CON_KASHO;
        /// <summary>
        /// The CON block for item 4, the last CON block.
        /// </summary>
        private string _HOKA_4_CON_KYODO_CD;
        private string _HOKA_4_CON_MINUS_SHIJI;
        private string _HOKA_4_CON_TAKASA_SHIKI;
        private string _HOKA_4_CON_HABA_SHIKI;
        private string _HOKA_4_CON_LEN_SHIKI;
        private Nullable<int> _HOKA_4_CON_KASHO;
        /// <summary>
        /// Five fields for each item 1 to 4: KATASHU_CD, MINUS_SHIJI, the HABA and LEN formula
        /// strings, and KASHO. Unlike the CON block there is no TAKASA formula, so the two blocks
        /// are not interchangeable by position.
        /// </summary>
        private string _HOKA_1_KATASHU_CD;
        private string _HOKA_1_WAKU_MINUS_SHIJI;
        private string _HOKA_1_WAKU_HABA_SHIKI;
        private string _HOKA_1_WAKU_LEN_SHIKI;
        private Nullable<int> _HOKA_1_WAKU_KASHO;
        /// <summary>
        /// The WAKU block for item 2.
        /// </summary>
        private string _HOKA_2_KATASHU_CD;
        private string _HOKA_2_WAKU_MINUS_SHIJI;
        private string _HOKA_2_WAKU_HABA_SHIKI;
        private string _HOKA_2_WAKU_LEN_SHIKI;
        private Nullable<int> _HOKA_2_WAKU_KASHO;
        /// <summary>
        /// The WAKU block for item 3.
        /// </summary>
        private string _HOKA_3_KATASHU_CD;
        private string _HOKA_3_WAKU_MINUS_SHIJI;
        private string _HOKA_3_WAKU_HABA_SHIKI;
        private string _HOKA_3_WAKU_LEN_SHIKI;
        private Nullable<int> _HOKA_3_WAKU_KASHO;
        /// <summary>
        /// The WAKU block for item 4, the last of the four WAKU blocks.
        /// </summary>
        private string _HOKA_4_KATASHU_CD;
        private string _HOKA_4_WAKU_MINUS_SHIJI;
        private string _HOKA_4_WAKU_HABA_SHIKI;
        private string _HOKA_4_WAKU_LEN_SHIKI;
        private Nullable<int> _HOKA_4_WAKU_KASHO;
        /// <summary>
        /// Items 5 to 16 repeat the nine-field shape of items 1 to 4 without the CON and WAKU
        /// companions. Across all sixteen items that makes 16 × 9 = 144 fields of this shape.
        /// </summary>
        private string _HOKA_5_NM;
        private string _HOKA_5_ZAI_CD;
        private Nullable<int> _HOKA_5_KEI;
        private string _HOKA_5_LEN_SHIKI;
        private string _HOKA_5_TEI_LEN_SHIKI;
        private string _HOKA_5_TGT_LEN_SHIKI;
        private Nullable<int> _HOKA_5_HON;
        private string _HOKA_5_PITCH_LEN_SHIKI;
        private Nullable<int> _HOKA_5_PITCH;
        /// <summary>
        /// Item 6, the same nine fields.
        /// </summary>
        private string _HOKA_6_NM;
        private string _HOKA_6_ZAI_CD;
        private Nullable<int> _HOKA_6_KEI;
        private string _HOKA_6_LEN_SHIKI;
        private string _HOKA_6_TEI_LEN_SHIKI;
        private string _HOKA_6_TGT_LEN_SHIKI;
        private Nullable<int> _HOKA_6_HON;
        private string _HOKA_6_PITCH_LEN_SHIKI;
        private Nullable<int> _HOKA_6_PITCH;
        /// <summary>
        /// Item 7.
        /// </summary>
        private string _HOKA_7_NM;
        private string _HOKA_7_ZAI_CD;
        private Nullable<int> _HOKA_7_KEI;
        private string _HOKA_7_LEN_SHIKI;
        private string _HOKA_7_TEI_LEN_SHIKI;
        private string _HOKA_7_TGT_LEN_SHIKI;
        private Nullable<int> _HOKA_7_HON;
        private string _HOKA_7_PITCH_LEN_SHIKI;
        private Nullable<int> _HOKA_7_PITCH;
        /// <summary>
        /// Item 8.
        /// </summary>
        private string _HOKA_8_NM;
        private string _HOKA_8_ZAI_CD;
        private Nullable<int> _HOKA_8_KEI;
        private string _HOKA_8_LEN_SHIKI;
        private string _HOKA_8_TEI_LEN_SHIKI;
        private string _HOKA_8_TGT_LEN_SHIKI;
        private Nullable<int> _HOKA_8_HON;
        private string _HOKA_8_PITCH_LEN_SHIKI;
        private Nullable<int> _HOKA_8_PITCH;
        /// <summary>
        /// Item 9.
        /// </summary>
        private string _HOKA_9_NM;
        private string _HOKA_9_ZAI_CD;
        private Nullable<int> _HOKA_9_KEI;
        private string _HOKA_9_LEN_SHIKI;
        private string _HOKA_9_TEI_LEN_SHIKI;
        private string _HOKA_9_TGT_LEN_SHIKI;
        private Nullable<int> _HOKA_9_HON;
        private string _HOKA_9_PITCH_LEN_SHIKI;
        private Nullable<int> _HOKA_9_PITCH;
        /// <summary>
        /// Item 10. From here on the item number has two digits, so a name built by text such as
        /// "HOKA_" + n + "_NM" still matches the declared names.
        /// </summary>
        private string _HOKA_10_NM;
        private string _HOKA_10_ZAI_CD;
        private Nullable<int> _HOKA_10_KEI;
        private string _HOKA_10_LEN_SHIKI;
        private string _HOKA_10_TEI_LEN_SHIKI;
        private string _HOKA_10_TGT_LEN_SHIKI;
        private Nullable<int> _HOKA_10_HON;
        private string _HOKA_10_PITCH_LEN_SHIKI;
        private Nullable<int> _HOKA_10_PITCH;
        /// <summary>
        /// Item 11.
        /// </summary>
        private string _HOKA_11_NM;
        private string _HOKA_11_ZAI_CD;
        private Nullable<int> _HOKA_11_KEI;
        private string _HOKA_11_LEN_SHIKI;
        private string _HOKA_11_TEI_LEN_SHIKI;
        private string _HOKA_11_TGT_LEN_SHIKI;
        private Nullable<int> _HOKA_11_HON;
        private string _HOKA_11_PITCH_LEN_SHIKI;
        private Nullable<int> _HOKA_11_PITCH;
        /// <summary>
        /// Item 12.
        /// </summary>
        private string _HOKA_12_NM;
        private string _HOKA_12_ZAI_CD;
        private Nullable<int> _HOKA_12_KEI;
        private string _HOKA_12_LEN_SHIKI;
        private string _HOKA_12_TEI_LEN_SHIKI;
        private string _HOKA_12_TGT_LEN_SHIKI;
        private Nullable<int> _HOKA_12_HON;
        private string _HOKA_12_PITCH_LEN_SHIKI;
        private Nullable<int> _HOKA_12_PITCH;
        /// <summary>
        /// Item 13.
        /// </summary>
        private string _HOKA_13_NM;
        private string _HOKA_13_ZAI_CD;
        private Nullable<int> _HOKA_13_KEI;
        private string _HOKA_13_LEN_SHIKI;
        private string _HOKA_13_TEI_LEN_SHIKI;
        private string _HOKA_13_TGT_LEN_SHIKI;
        private Nullable<int> _HOKA_13_HON;
        private string _HOKA_13_PITCH_LEN_SHIKI;
        private Nullable<int> _HOKA_13_PITCH;
        /// <summary>
        /// Item 14.
        /// </summary>
        private string _HOKA_14_NM;
        private string _HOKA_14_ZAI_CD;
        private Nullable<int> _HOKA_14_KEI;
        private string _HOKA_14_LEN_SHIKI;
        private string _HOKA_14_TEI_LEN_SHIKI;
        private string _HOKA_14_TGT_LEN_SHIKI;
        private Nullable<int> _HOKA_14_HON;
        private string _HOKA_14_PITCH_LEN_SHIKI;
        private Nullable<int> _HOKA_14_PITCH;
        /// <summary>
        /// Item 15.
        /// </summary>
        private string _HOKA_15_NM;
        private string _HOKA_15_ZAI_CD;
        private Nullable<int> _HOKA_15_KEI;
        private string _HOKA_15_LEN_SHIKI;
        private string _HOKA_15_TEI_LEN_SHIKI;
        private string _HOKA_15_TGT_LEN_SHIKI;
        private Nullable<int> _HOKA_15_HON;
        private string _HOKA_15_PITCH_LEN_SHIKI;
        private Nullable<int> _HOKA_15_PITCH;
        /// <summary>
        /// Item 16, the last. There is no collection type, so another item would need new fields,
        /// new properties and new serialized member names.
        /// </summary>
        private string _HOKA_16_NM;
        private string _HOKA_16_ZAI_CD;
        private Nullable<int> _HOKA_16_KEI;
        private string _HOKA_16_LEN_SHIKI;
        private string _HOKA_16_TEI_LEN_SHIKI;
        private string _HOKA_16_TGT_LEN_SHIKI;
        private Nullable<int> _HOKA_16_HON;
        private string _HOKA_16_PITCH_LEN_SHIKI;
        private Nullable<int> _HOKA_16_PITCH;

        #endregion

        #region パブリックプロパティ

        /// <summary>
        /// 最終更新者CD
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string UPDATE_CD
        {
            // Returns null until a value is assigned, since the field has no initializer.
            get { return _UPDATE_CD; }
            set
            {
                // String == compares characters, not references. Assigning an equal copy returns
                // here with no notification, while changing null to an empty string counts as a
                // change and notifies.
                if (value == _UPDATE_CD) return;
                _UPDATE_CD = value;
                // Runs only after the field holds the new value, so a handler that reads UPDATE_CD
                // in response already sees it.
                OnPropertyChanged("UPDATE_CD");
            }
        }

        /// <summary>
        /// KEY_SEQ
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> KEY
        {
            get { return _KEY; }
            set
            {
                // Lifted int? equality: null == null is true, so clearing an already-null key is
                // silent. Null to 0 is a change, so a key of 0 is stored and notified.
                if (value == _KEY) return;
                _KEY = value;
                // The string must match the property name exactly; a mismatch would still store
                // the value but announce a different property.
                OnPropertyChanged("KEY");
            }
        }

        /// <summary>
        /// 表示順
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> HYOJI_JUN
        {
            get { return _HYOJI_JUN; }
            set
            {
                // Example: setting 3 over 3 returns at once, while setting 4 over 3 stores 4 and
                // notifies once. No other property, such as SEQ, moves with it.
                if (value == _HYOJI_JUN) return;
                _HYOJI_JUN = value;
                OnPropertyChanged("HYOJI_JUN");
            }
        }

        /// <summary>
        /// 行色
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> ROW_COLOR
        {
            get { return _ROW_COLOR; }
            set
            {
                // No range or palette check: any int, such as -1, passes once it differs from the
                // stored value.
                if (value == _ROW_COLOR) return;
                _ROW_COLOR = value;
                OnPropertyChanged("ROW_COLOR");
            }
        }

        /// <summary>
        /// 記号
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string KIGO
        {
            get { return _KIGO; }
            set
            {
                // The comparison is case- and space-sensitive: "a" after "A", or "A " after "A",
                // is a change and notifies.
                if (value == _KIGO) return;
                _KIGO = value;
                OnPropertyChanged("KIGO");
            }
        }

        /// <summary>
        /// 開始コード
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string BRIMENIX_CD_S
        {
            get { return _BRIMENIX_CD_S; }
            set
            {
                // Only this property's own field is compared. BRIMENIX_CD_E is not read, so a start
                // code later than the end code is accepted.
                if (value == _BRIMENIX_CD_S) return;
                _BRIMENIX_CD_S = value;
                OnPropertyChanged("BRIMENIX_CD_S");
            }
        }

        /// <summary>
        /// 終了コード
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string BRIMENIX_CD_E
        {
            get { return _BRIMENIX_CD_E; }
            set
            {
                // Independent of BRIMENIX_CD_S: setting the end before the start, or without it, leaves
                // the start as it was.
                if (value == _BRIMENIX_CD_E) return;
                _BRIMENIX_CD_E = value;
                OnPropertyChanged("BRIMENIX_CD_E");
            }
        }

        /// <summary>
        /// メモ
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string MEMO
        {
            get { return _MEMO; }
            set
            {
                // Free text with no length limit here. The whole string is compared, so a
                // one-character edit to a long memo still notifies.
                if (value == _MEMO) return;
                _MEMO = value;
                OnPropertyChanged("MEMO");
            }
        }

        /// <summary>
        /// コンクリート共通コード
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string CON_KYODO_CD
        {
            get { return _CON_KYODO_CD; }
            set
            {
                // Because the code is a string, "07" and "7" differ, and each switch between them
                // stores and notifies.
                if (value == _CON_KYODO_CD) return;
                _CON_KYODO_CD = value;
                OnPropertyChanged("CON_KYODO_CD");
            }
        }

        /// <summary>
        /// 型種類
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string KATASHU_CD
        {
            get { return _KATASHU_CD; }
            set
            {
                // Not linked to KATASHU_CD_SOKO; changing one never updates the other.
                if (value == _KATASHU_CD) return;
                _KATASHU_CD = value;
                OnPropertyChanged("KATASHU_CD");
            }
        }

        /// <summary>
        /// 集計文字
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string SHUKEI_BUI_MOJI
        {
            get { return _SHUKEI_BUI_MOJI; }
            set
            {
                // Setting the same text twice raises one notification, not two, because the second
                // call returns here.
                if (value == _SHUKEI_BUI_MOJI) return;
                _SHUKEI_BUI_MOJI = value;
                OnPropertyChanged("SHUKEI_BUI_MOJI");
            }
        }

        /// <summary>
        /// 記号出力
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<bool> KIGO_PRINT_FLG
        {
            get { return _KIGO_PRINT_FLG; }
            set
            {
                // Lifted bool? equality makes null to false a change, so a first explicit false is
                // stored and announced even though its mirror stays null, just as it was for null.
                if (value == _KIGO_PRINT_FLG) return;
                _KIGO_PRINT_FLG = value;
                // Maps only true to 1; false and null both give null. The assignment goes through
                // the property, so its guard applies: false to true sets 1 and notifies
                // KIGO_PRINT_FLG_DISP, while null to false finds the mirror already null and
                // raises nothing for it.
                KIGO_PRINT_FLG_DISP = (value == true) ? 1 : (int?)null;
                // Raised after the mirror, so listeners hear KIGO_PRINT_FLG_DISP first and this
                // flag second; at both points both values are already stored.
                OnPropertyChanged("KIGO_PRINT_FLG");
            }
        }

        /// <summary>
        /// 型種類（倉庫名）
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string KATASHU_CD_SOKO
        {
            get { return _KATASHU_CD_SOKO; }
            set
            {
                // Stored without reference to KATASHU_CD. A row may carry either one, both or
                // neither.
                if (value == _KATASHU_CD_SOKO) return;
                _KATASHU_CD_SOKO = value;
                OnPropertyChanged("KATASHU_CD_SOKO");
            }
        }

        /// <summary>
        /// 形状区分
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string KEIJO_KBN
        {
            get { return _KEIJO_KBN; }
            set
            {
                // Any string is accepted. There is no list of allowed values here, and nothing
                // else in the row reacts to a change.
                if (value == _KEIJO_KBN) return;
                _KEIJO_KBN = value;
                OnPropertyChanged("KEIJO_KBN");
            }
        }

        /// <summary>
        /// 断面詳細_単辺
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> DANMEN_TANPEN_1
        {
            get { return _DANMEN_TANPEN_1; }
            set
            {
                // No positivity check: 0 or a negative size is stored and announced like any other
                // change.
                if (value == _DANMEN_TANPEN_1) return;
                _DANMEN_TANPEN_1 = value;
                OnPropertyChanged("DANMEN_TANPEN_1");
            }
        }

        /// <summary>
        /// 断面詳細_長辺
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> DANMEN_CHOHEN_1
        {
            get { return _DANMEN_CHOHEN_1; }
            set
            {
                // Not compared with DANMEN_TANPEN_1, so a CHOHEN value smaller than the TANPEN
                // value is kept.
                if (value == _DANMEN_CHOHEN_1) return;
                _DANMEN_CHOHEN_1 = value;
                OnPropertyChanged("DANMEN_CHOHEN_1");
            }
        }

        /// <summary>
        /// 断面詳細_高さ
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> DANMEN_TAKASA_1
        {
            get { return _DANMEN_TAKASA_1; }
            set
            {
                // Example: null to 600 stores 600 and notifies; a second 600 returns here; setting
                // null afterwards stores null and notifies again.
                if (value == _DANMEN_TAKASA_1) return;
                _DANMEN_TAKASA_1 = value;
                OnPropertyChanged("DANMEN_TAKASA_1");
            }
        }

        /// <summary>
        /// 断面詳細_単辺
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> DANMEN_TANPEN_2
        {
            get { return _DANMEN_TANPEN_2; }
            set
            {
                // Set 2 has its own field. Writing set 1 never copies into set 2, which stays null
                // until assigned.
                if (value == _DANMEN_TANPEN_2) return;
                _DANMEN_TANPEN_2 = value;
                OnPropertyChanged("DANMEN_TANPEN_2");
            }
        }

        /// <summary>
        /// 断面詳細_長辺
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> DANMEN_CHOHEN_2
        {
            get { return _DANMEN_CHOHEN_2; }
            set
            {
                // Independent of DANMEN_CHOHEN_1; equal values in both sets are allowed and raise
                // nothing extra.
                if (value == _DANMEN_CHOHEN_2) return;
                _DANMEN_CHOHEN_2 = value;
                OnPropertyChanged("DANMEN_CHOHEN_2");
            }
        }

        /// <summary>
        /// 断面詳細_高さ
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> DANMEN_TAKASA_2
        {
            get { return _DANMEN_TAKASA_2; }
            set
            {
                // The last of the six section values. Like the others it has no link to the TAKASA
                // of set 1.
                if (value == _DANMEN_TAKASA_2) return;
                _DANMEN_TAKASA_2 = value;
                OnPropertyChanged("DANMEN_TAKASA_2");
            }
        }

        /// <summary>
        /// 単辺部材設定_部材1
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string TANPEN_BASE_1_ZAI_CD_1
        {
            get { return _TANPEN_BASE_1_ZAI_CD_1; }
            set
            {
                // Member code 1 of TANPEN set 1. Stored as text, so case and spacing differences
                // count as changes.
                if (value == _TANPEN_BASE_1_ZAI_CD_1) return;
                _TANPEN_BASE_1_ZAI_CD_1 = value;
                OnPropertyChanged("TANPEN_BASE_1_ZAI_CD_1");
            }
        }

        /// <summary>
        /// 単辺部材設定_部材1桁
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> TANPEN_BASE_1_KEI_1
        {
            get { return _TANPEN_BASE_1_KEI_1; }
            set
            {
                // The int paired by name with TANPEN_BASE_1_ZAI_CD_1. The pairing is by name only;
                // clearing the code does not clear this value.
                if (value == _TANPEN_BASE_1_KEI_1) return;
                _TANPEN_BASE_1_KEI_1 = value;
                OnPropertyChanged("TANPEN_BASE_1_KEI_1");
            }
        }

        /// <summary>
        /// 単辺部材設定_部材2
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string TANPEN_BASE_1_ZAI_CD_2
        {
            get { return _TANPEN_BASE_1_ZAI_CD_2; }
            set
            {
                // Second code of the set. It may equal the first code; no uniqueness is enforced.
                if (value == _TANPEN_BASE_1_ZAI_CD_2) return;
                _TANPEN_BASE_1_ZAI_CD_2 = value;
                OnPropertyChanged("TANPEN_BASE_1_ZAI_CD_2");
            }
        }

        /// <summary>
        /// 単辺部材設定_部材2桁
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> TANPEN_BASE_1_KEI_2
        {
            get { return _TANPEN_BASE_1_KEI_2; }
            set
            {
                // The KEI for the second code, again kept without reference to the code itself.
                if (value == _TANPEN_BASE_1_KEI_2) return;
                _TANPEN_BASE_1_KEI_2 = value;
                OnPropertyChanged("TANPEN_BASE_1_KEI_2");
            }
        }

        /// <summary>
        /// 単辺部材設定_ピッチ
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> TANPEN_BASE_1_PITCH
        {
            get { return _TANPEN_BASE_1_PITCH; }
            set
            {
                // Not checked for zero or sign. A PITCH of 0 is stored and announced like any
                // other value.
                if (value == _TANPEN_BASE_1_PITCH) return;
                _TANPEN_BASE_1_PITCH = value;
                OnPropertyChanged("TANPEN_BASE_1_PITCH");
            }
        }

        /// <summary>
        /// 単辺部材設定_本数
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> TANPEN_BASE_1_HON
        {
            get { return _TANPEN_BASE_1_HON; }
            set
            {
                // Not derived from PITCH or from any section size; the stored count is simply what
                // was assigned.
                if (value == _TANPEN_BASE_1_HON) return;
                _TANPEN_BASE_1_HON = value;
                OnPropertyChanged("TANPEN_BASE_1_HON");
            }
        }

        /// <summary>
        /// 単辺部材設定_部材1
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string TANPEN_BASE_2_ZAI_CD_1
        {
            get { return _TANPEN_BASE_2_ZAI_CD_1; }
            set
            {
                // Set 2 of TANPEN starts here and repeats the six-field pattern of set 1.
                if (value == _TANPEN_BASE_2_ZAI_CD_1) return;
                _TANPEN_BASE_2_ZAI_CD_1 = value;
                OnPropertyChanged("TANPEN_BASE_2_ZAI_CD_1");
            }
        }

        /// <summary>
        /// 単辺部材設定_部材1桁
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> TANPEN_BASE_2_KEI_1
        {
            get { return _TANPEN_BASE_2_KEI_1; }
            set
            {
                // Example: with set 1 holding KEI 13, setting 13 here still notifies the first
                // time, because the comparison is against this field's own null, not against set
                // 1.
                if (value == _TANPEN_BASE_2_KEI_1) return;
                _TANPEN_BASE_2_KEI_1 = value;
                OnPropertyChanged("TANPEN_BASE_2_KEI_1");
            }
        }

        /// <summary>
        /// 単辺部材設定_部材2
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string TANPEN_BASE_2_ZAI_CD_2
        {
            get { return _TANPEN_BASE_2_ZAI_CD_2; }
            set
            {
                // Second code of TANPEN set 2; any string, including an empty one, is accepted.
                if (value == _TANPEN_BASE_2_ZAI_CD_2) return;
                _TANPEN_BASE_2_ZAI_CD_2 = value;
                OnPropertyChanged("TANPEN_BASE_2_ZAI_CD_2");
            }
        }

        /// <summary>
        /// 単辺部材設定_部材2桁
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> TANPEN_BASE_2_KEI_2
        {
            get { return _TANPEN_BASE_2_KEI_2; }
            set
            {
                // Lifted equality: null to null is silent, null to any number notifies.
                if (value == _TANPEN_BASE_2_KEI_2) return;
                _TANPEN_BASE_2_KEI_2 = value;
                OnPropertyChanged("TANPEN_BASE_2_KEI_2");
            }
        }

        /// <summary>
        /// 単辺部材設定_ピッチ
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> TANPEN_BASE_2_PITCH
        {
            get { return _TANPEN_BASE_2_PITCH; }
            set
            {
                // Independent of TANPEN_BASE_1_PITCH; the two sets may hold different spacings.
                if (value == _TANPEN_BASE_2_PITCH) return;
                _TANPEN_BASE_2_PITCH = value;
                OnPropertyChanged("TANPEN_BASE_2_PITCH");
            }
        }

        /// <summary>
        /// 単辺部材設定_本数
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> TANPEN_BASE_2_HON
        {
            get { return _TANPEN_BASE_2_HON; }
            set
            {
                // The last field of the TANPEN blocks. Assigning it does not change any other
                // TANPEN value.
                if (value == _TANPEN_BASE_2_HON) return;
                _TANPEN_BASE_2_HON = value;
                OnPropertyChanged("TANPEN_BASE_2_HON");
            }
        }

        /// <summary>
        /// 長辺部材設定_部材1
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string CHOHEN_BASE_1_ZAI_CD_1
        {
            get { return _CHOHEN_BASE_1_ZAI_CD_1; }
            set
            {
                // CHOHEN set 1 begins and mirrors TANPEN set 1 name for name after the prefix.
                if (value == _CHOHEN_BASE_1_ZAI_CD_1) return;
                _CHOHEN_BASE_1_ZAI_CD_1 = value;
                OnPropertyChanged("CHOHEN_BASE_1_ZAI_CD_1");
            }
        }

        /// <summary>
        /// 長辺部材設定_部材1桁
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> CHOHEN_BASE_1_KEI_1
        {
            get { return _CHOHEN_BASE_1_KEI_1; }
            set
            {
                // Compared only with its own stored value; nothing reads the TANPEN counterpart.
                if (value == _CHOHEN_BASE_1_KEI_1) return;
                _CHOHEN_BASE_1_KEI_1 = value;
                OnPropertyChanged("CHOHEN_BASE_1_KEI_1");
            }
        }

        /// <summary>
        /// 長辺部材設定_部材2
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string CHOHEN_BASE_1_ZAI_CD_2
        {
            get { return _CHOHEN_BASE_1_ZAI_CD_2; }
            set
            {
                // An empty string differs from null here, so clearing a code to "" and clearing it
                // to null are both announced as changes from a set value, and switching between ""
                // and null is also a change.
                if (value == _CHOHEN_BASE_1_ZAI_CD_2) return;
                _CHOHEN_BASE_1_ZAI_CD_2 = value;
                OnPropertyChanged("CHOHEN_BASE_1_ZAI_CD_2");
            }
        }

        /// <summary>
        /// 長辺部材設定_部材2桁
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> CHOHEN_BASE_1_KEI_2
        {
            get { return _CHOHEN_BASE_1_KEI_2; }
            set
            {
                // Stored as given; no digit count or range limit is applied.
                if (value == _CHOHEN_BASE_1_KEI_2) return;
                _CHOHEN_BASE_1_KEI_2 = value;
                OnPropertyChanged("CHOHEN_BASE_1_KEI_2");
            }
        }

        /// <summary>
        /// 長辺部材設定_ピッチ
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> CHOHEN_BASE_1_PITCH
        {
            get { return _CHOHEN_BASE_1_PITCH; }
            set
            {
                // No lower bound, so a negative spacing is kept as is.
                if (value == _CHOHEN_BASE_1_PITCH) return;
                _CHOHEN_BASE_1_PITCH = value;
                OnPropertyChanged("CHOHEN_BASE_1_PITCH");
            }
        }

        /// <summary>
        /// 長辺部材設定_本数
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> CHOHEN_BASE_1_HON
        {
            get { return _CHOHEN_BASE_1_HON; }
            set
            {
                // A count with no upper bound other than int's own range.
                if (value == _CHOHEN_BASE_1_HON) return;
                _CHOHEN_BASE_1_HON = value;
                OnPropertyChanged("CHOHEN_BASE_1_HON");
            }
        }

        /// <summary>
        /// 長辺部材設定_部材1
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string CHOHEN_BASE_2_ZAI_CD_1
        {
            get { return _CHOHEN_BASE_2_ZAI_CD_1; }
            set
            {
                // CHOHEN set 2, the fourth and last six-field base block.
                if (value == _CHOHEN_BASE_2_ZAI_CD_1) return;
                _CHOHEN_BASE_2_ZAI_CD_1 = value;
                OnPropertyChanged("CHOHEN_BASE_2_ZAI_CD_1");
            }
        }

        /// <summary>
        /// 長辺部材設定_部材1桁
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> CHOHEN_BASE_2_KEI_1
        {
            get { return _CHOHEN_BASE_2_KEI_1; }
            set
            {
                // Example: from 10 to 16 stores 16 and raises one notification named
                // CHOHEN_BASE_2_KEI_1; no other name is raised.
                if (value == _CHOHEN_BASE_2_KEI_1) return;
                _CHOHEN_BASE_2_KEI_1 = value;
                OnPropertyChanged("CHOHEN_BASE_2_KEI_1");
            }
        }

        /// <summary>
        /// 長辺部材設定_部材2
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string CHOHEN_BASE_2_ZAI_CD_2
        {
            get { return _CHOHEN_BASE_2_ZAI_CD_2; }
            set
            {
                // Same guard as the other codes: an identical string returns without any effect.
                if (value == _CHOHEN_BASE_2_ZAI_CD_2) return;
                _CHOHEN_BASE_2_ZAI_CD_2 = value;
                OnPropertyChanged("CHOHEN_BASE_2_ZAI_CD_2");
            }
        }

        /// <summary>
        /// 長辺部材設定_部材2桁
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> CHOHEN_BASE_2_KEI_2
        {
            get { return _CHOHEN_BASE_2_KEI_2; }
            set
            {
                // Kept independent of CHOHEN_BASE_2_ZAI_CD_2, even though the names pair them.
                if (value == _CHOHEN_BASE_2_KEI_2) return;
                _CHOHEN_BASE_2_KEI_2 = value;
                OnPropertyChanged("CHOHEN_BASE_2_KEI_2");
            }
        }

        /// <summary>
        /// 長辺部材設定_ピッチ
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> CHOHEN_BASE_2_PITCH
        {
            get { return _CHOHEN_BASE_2_PITCH; }
            set
            {
                // Spacing for CHOHEN set 2; zero is accepted.
                if (value == _CHOHEN_BASE_2_PITCH) return;
                _CHOHEN_BASE_2_PITCH = value;
                OnPropertyChanged("CHOHEN_BASE_2_PITCH");
            }
        }

        /// <summary>
        /// 長辺部材設定_本数
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> CHOHEN_BASE_2_HON
        {
            get { return _CHOHEN_BASE_2_HON; }
            set
            {
                // The last base-set count. Setting it leaves the NANA blocks that follow
                // untouched.
                if (value == _CHOHEN_BASE_2_HON) return;
                _CHOHEN_BASE_2_HON = value;
                OnPropertyChanged("CHOHEN_BASE_2_HON");
            }
        }

        /// <summary>
        /// 単七部材設定_部材
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string NANA_BASE_1_ZAI_CD
        {
            get { return _NANA_BASE_1_ZAI_CD; }
            set
            {
                // First member code of the NANA blocks; there is no second code in this shape.
                if (value == _NANA_BASE_1_ZAI_CD) return;
                _NANA_BASE_1_ZAI_CD = value;
                OnPropertyChanged("NANA_BASE_1_ZAI_CD");
            }
        }

        /// <summary>
        /// 単七部材設定_桁
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> NANA_BASE_1_KEI
        {
            get { return _NANA_BASE_1_KEI; }
            set
            {
                // Compared as int?, so 0 and null are different values.
                if (value == _NANA_BASE_1_KEI) return;
                _NANA_BASE_1_KEI = value;
                OnPropertyChanged("NANA_BASE_1_KEI");
            }
        }

        /// <summary>
        /// 単七部材設定_本数
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> NANA_BASE_1_HON
        {
            get { return _NANA_BASE_1_HON; }
            set
            {
                // The NANA count has no PITCH companion, unlike the TANPEN and CHOHEN blocks.
                if (value == _NANA_BASE_1_HON) return;
                _NANA_BASE_1_HON = value;
                OnPropertyChanged("NANA_BASE_1_HON");
            }
        }

        /// <summary>
        /// 単七部材設定_部材
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string NANA_BASE_2_ZAI_CD
        {
            get { return _NANA_BASE_2_ZAI_CD; }
            set
            {
                // The NANA set 2 code, independent of set 1.
                if (value == _NANA_BASE_2_ZAI_CD) return;
                _NANA_BASE_2_ZAI_CD = value;
                OnPropertyChanged("NANA_BASE_2_ZAI_CD");
            }
        }

        /// <summary>
        /// 単七部材設定_桁
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> NANA_BASE_2_KEI
        {
            get { return _NANA_BASE_2_KEI; }
            set
            {
                // Example: null to 0 notifies, 0 to 0 returns, 0 to null notifies again.
                if (value == _NANA_BASE_2_KEI) return;
                _NANA_BASE_2_KEI = value;
                OnPropertyChanged("NANA_BASE_2_KEI");
            }
        }

        /// <summary>
        /// 単七部材設定_本数
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> NANA_BASE_2_HON
        {
            get { return _NANA_BASE_2_HON; }
            set
            {
                // The final NANA field; its change announces only NANA_BASE_2_HON.
                if (value == _NANA_BASE_2_HON) return;
                _NANA_BASE_2_HON = value;
                OnPropertyChanged("NANA_BASE_2_HON");
            }
        }

        /// <summary>
        /// 台枠立上り長式
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string BASE_TACHIAGARI_LEN_SHIKI
        {
            get { return _BASE_TACHIAGARI_LEN_SHIKI; }
            set
            {
                // The formula is kept as raw text. Setting it does not recompute
                // BASE_TACHIAGARI_LEN, which keeps its previous number.
                if (value == _BASE_TACHIAGARI_LEN_SHIKI) return;
                _BASE_TACHIAGARI_LEN_SHIKI = value;
                OnPropertyChanged("BASE_TACHIAGARI_LEN_SHIKI");
            }
        }

        /// <summary>
        /// 台枠立上り長
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> BASE_TACHIAGARI_LEN
        {
            get { return _BASE_TACHIAGARI_LEN; }
            set
            {
                // Can be set without the formula, so the number and the text may describe
                // different lengths.
                if (value == _BASE_TACHIAGARI_LEN) return;
                _BASE_TACHIAGARI_LEN = value;
                OnPropertyChanged("BASE_TACHIAGARI_LEN");
            }
        }

        /// <summary>
        /// 台枠外周余長式
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string BASE_GAISHU_YOT_LEN_SHIKI
        {
            get { return _BASE_GAISHU_YOT_LEN_SHIKI; }
            set
            {
                // Formula text, compared by content only; reformatting the same expression with
                // extra spaces counts as a change.
                if (value == _BASE_GAISHU_YOT_LEN_SHIKI) return;
                _BASE_GAISHU_YOT_LEN_SHIKI = value;
                OnPropertyChanged("BASE_GAISHU_YOT_LEN_SHIKI");
            }
        }

        /// <summary>
        /// 台枠外周余長
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> BASE_GAISHU_YOT_LEN
        {
            get { return _BASE_GAISHU_YOT_LEN; }
            set
            {
                // The numeric partner of the formula above, assigned separately.
                if (value == _BASE_GAISHU_YOT_LEN) return;
                _BASE_GAISHU_YOT_LEN = value;
                OnPropertyChanged("BASE_GAISHU_YOT_LEN");
            }
        }

        /// <summary>
        /// 単辺羽かま部材
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string TANPEN_HAKAMA_ZAI_CD
        {
            get { return _TANPEN_HAKAMA_ZAI_CD; }
            set
            {
                // TANPEN HAKAMA member code; HAKAMA_GEN_FLG does not gate or clear it.
                if (value == _TANPEN_HAKAMA_ZAI_CD) return;
                _TANPEN_HAKAMA_ZAI_CD = value;
                OnPropertyChanged("TANPEN_HAKAMA_ZAI_CD");
            }
        }

        /// <summary>
        /// 単辺羽かま桁
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> TANPEN_HAKAMA_KEI
        {
            get { return _TANPEN_HAKAMA_KEI; }
            set
            {
                // Stored as given, with no link to the code above.
                if (value == _TANPEN_HAKAMA_KEI) return;
                _TANPEN_HAKAMA_KEI = value;
                OnPropertyChanged("TANPEN_HAKAMA_KEI");
            }
        }

        /// <summary>
        /// 単辺羽かまピッチ
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> TANPEN_HAKAMA_PITCH
        {
            get { return _TANPEN_HAKAMA_PITCH; }
            set
            {
                // Zero or negative values pass the guard like any other change.
                if (value == _TANPEN_HAKAMA_PITCH) return;
                _TANPEN_HAKAMA_PITCH = value;
                OnPropertyChanged("TANPEN_HAKAMA_PITCH");
            }
        }

        /// <summary>
        /// 単辺羽かま本数
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> TANPEN_HAKAMA_HON
        {
            get { return _TANPEN_HAKAMA_HON; }
            set
            {
                // Not computed from PITCH; both are whatever callers assign.
                if (value == _TANPEN_HAKAMA_HON) return;
                _TANPEN_HAKAMA_HON = value;
                OnPropertyChanged("TANPEN_HAKAMA_HON");
            }
        }

        /// <summary>
        /// 長辺羽かま部材
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string CHOHEN_HAKAMA_ZAI_CD
        {
            get { return _CHOHEN_HAKAMA_ZAI_CD; }
            set
            {
                // CHOHEN HAKAMA block, the same four fields as the TANPEN block.
                if (value == _CHOHEN_HAKAMA_ZAI_CD) return;
                _CHOHEN_HAKAMA_ZAI_CD = value;
                OnPropertyChanged("CHOHEN_HAKAMA_ZAI_CD");
            }
        }

        /// <summary>
        /// 長辺羽かま桁
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> CHOHEN_HAKAMA_KEI
        {
            get { return _CHOHEN_HAKAMA_KEI; }
            set
            {
                // Compared only against its own field.
                if (value == _CHOHEN_HAKAMA_KEI) return;
                _CHOHEN_HAKAMA_KEI = value;
                OnPropertyChanged("CHOHEN_HAKAMA_KEI");
            }
        }

        /// <summary>
        /// 長辺羽かまピッチ
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> CHOHEN_HAKAMA_PITCH
        {
            get { return _CHOHEN_HAKAMA_PITCH; }
            set
            {
                // Independent of TANPEN_HAKAMA_PITCH.
                if (value == _CHOHEN_HAKAMA_PITCH) return;
                _CHOHEN_HAKAMA_PITCH = value;
                OnPropertyChanged("CHOHEN_HAKAMA_PITCH");
            }
        }

        /// <summary>
        /// 長辺羽かま本数
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> CHOHEN_HAKAMA_HON
        {
            get { return _CHOHEN_HAKAMA_HON; }
            set
            {
                // Last field of the HAKAMA blocks; it has no formula partner.
                if (value == _CHOHEN_HAKAMA_HON) return;
                _CHOHEN_HAKAMA_HON = value;
                OnPropertyChanged("CHOHEN_HAKAMA_HON");
            }
        }

        /// <summary>
        /// 羽かま曲げ長式
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HAKAMA_MAGE_LEN_SHIKI
        {
            get { return _HAKAMA_MAGE_LEN_SHIKI; }
            set
            {
                // Formula text for the bend length; the int HAKAMA_MAGE_LEN is not updated from
                // it.
                if (value == _HAKAMA_MAGE_LEN_SHIKI) return;
                _HAKAMA_MAGE_LEN_SHIKI = value;
                OnPropertyChanged("HAKAMA_MAGE_LEN_SHIKI");
            }
        }

        /// <summary>
        /// 羽かま曲げ長
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> HAKAMA_MAGE_LEN
        {
            get { return _HAKAMA_MAGE_LEN; }
            set
            {
                // Assigned on its own, so it can hold a number while the formula is null, or the
                // reverse.
                if (value == _HAKAMA_MAGE_LEN) return;
                _HAKAMA_MAGE_LEN = value;
                OnPropertyChanged("HAKAMA_MAGE_LEN");
            }
        }

        /// <summary>
        /// 杭数連結高さ
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> KUI_JOIN_TAKASA
        {
            get { return _KUI_JOIN_TAKASA; }
            set
            {
                // A lone int with no formula string beside it, unlike the LEN pairs.
                if (value == _KUI_JOIN_TAKASA) return;
                _KUI_JOIN_TAKASA = value;
                OnPropertyChanged("KUI_JOIN_TAKASA");
            }
        }

        /// <summary>
        /// 羽かま生成方法
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<bool> HAKAMA_GEN_FLG
        {
            get { return _HAKAMA_GEN_FLG; }
            set
            {
                // null to true and false to true both count as changes, and both then set
                // HAKAMA_GEN_FLG_DISP to 1.
                if (value == _HAKAMA_GEN_FLG) return;
                _HAKAMA_GEN_FLG = value;
                // Only true gives 1. Going from true to false or to null writes null, which
                // notifies HAKAMA_GEN_FLG_DISP because its stored 1 differs; going from null to
                // false writes null over null and stays silent.
                HAKAMA_GEN_FLG_DISP = (value == true) ? 1 : (int?)null;
                // Announced after the mirror, matching the order used for KIGO_PRINT_FLG.
                OnPropertyChanged("HAKAMA_GEN_FLG");
            }
        }

        /// <summary>
        /// 連結部材
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string TSUNAGI_ZAI_CD
        {
            get { return _TSUNAGI_ZAI_CD; }
            set
            {
                // TSUNAGI block code; no other block reads it.
                if (value == _TSUNAGI_ZAI_CD) return;
                _TSUNAGI_ZAI_CD = value;
                OnPropertyChanged("TSUNAGI_ZAI_CD");
            }
        }

        /// <summary>
        /// 連結桁
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> TSUNAGI_KEI
        {
            get { return _TSUNAGI_KEI; }
            set
            {
                // Stored with no digit-count check.
                if (value == _TSUNAGI_KEI) return;
                _TSUNAGI_KEI = value;
                OnPropertyChanged("TSUNAGI_KEI");
            }
        }

        /// <summary>
        /// 連結ピッチ
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> TSUNAGI_PITCH
        {
            get { return _TSUNAGI_PITCH; }
            set
            {
                // Spacing for the TSUNAGI block, with no lower bound.
                if (value == _TSUNAGI_PITCH) return;
                _TSUNAGI_PITCH = value;
                OnPropertyChanged("TSUNAGI_PITCH");
            }
        }

        /// <summary>
        /// 連結本数
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> TSUNAGI_HON
        {
            get { return _TSUNAGI_HON; }
            set
            {
                // A count held independently of TSUNAGI_PITCH.
                if (value == _TSUNAGI_HON) return;
                _TSUNAGI_HON = value;
                OnPropertyChanged("TSUNAGI_HON");
            }
        }

        /// <summary>
        /// 幅留め部材
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HABADOME_ZAI_CD
        {
            get { return _HABADOME_ZAI_CD; }
            set
            {
                // HABADOME block code. It may match the TSUNAGI code; nothing compares the two.
                if (value == _HABADOME_ZAI_CD) return;
                _HABADOME_ZAI_CD = value;
                OnPropertyChanged("HABADOME_ZAI_CD");
            }
        }

        /// <summary>
        /// 幅留め桁
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> HABADOME_KEI
        {
            get { return _HABADOME_KEI; }
            set
            {
                // Lifted equality makes null and 0 distinct.
                if (value == _HABADOME_KEI) return;
                _HABADOME_KEI = value;
                OnPropertyChanged("HABADOME_KEI");
            }
        }

        /// <summary>
        /// 幅留めピッチ
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> HABADOME_PITCH
        {
            get { return _HABADOME_PITCH; }
            set
            {
                // Any int is accepted.
                if (value == _HABADOME_PITCH) return;
                _HABADOME_PITCH = value;
                OnPropertyChanged("HABADOME_PITCH");
            }
        }

        /// <summary>
        /// 幅留め本数
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> HABADOME_HON
        {
            get { return _HABADOME_HON; }
            set
            {
                // The last HABADOME field; changing it affects nothing else.
                if (value == _HABADOME_HON) return;
                _HABADOME_HON = value;
                OnPropertyChanged("HABADOME_HON");
            }
        }

        /// <summary>
        /// コーナー部材
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string CORNER_ZAI_CD
        {
            get { return _CORNER_ZAI_CD; }
            set
            {
                // CORNER has only this code and CORNER_KEI, so there is no count or spacing to
                // keep in step.
                if (value == _CORNER_ZAI_CD) return;
                _CORNER_ZAI_CD = value;
                OnPropertyChanged("CORNER_ZAI_CD");
            }
        }

        /// <summary>
        /// コーナー桁
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> CORNER_KEI
        {
            get { return _CORNER_KEI; }
            set
            {
                // The final field before the HOKA items.
                if (value == _CORNER_KEI) return;
                _CORNER_KEI = value;
                OnPropertyChanged("CORNER_KEI");
            }
        }

        /// <summary>
        /// その他1数値名
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_1_NM
        {
            get { return _HOKA_1_NM; }
            set
            {
                // Name text for item 1, compared by content; renaming to identical text is silent.
                if (value == _HOKA_1_NM) return;
                _HOKA_1_NM = value;
                OnPropertyChanged("HOKA_1_NM");
            }
        }

        /// <summary>
        /// その他1部材
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_1_ZAI_CD
        {
            get { return _HOKA_1_ZAI_CD; }
            set
            {
                // Item 1 member code; HOKA_1_KATASHU_CD and HOKA_1_CON_KYODO_CD are separate
                // fields and are not touched.
                if (value == _HOKA_1_ZAI_CD) return;
                _HOKA_1_ZAI_CD = value;
                OnPropertyChanged("HOKA_1_ZAI_CD");
            }
        }

        /// <summary>
        /// その他1桁
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> HOKA_1_KEI
        {
            get { return _HOKA_1_KEI; }
            set
            {
                // Compared only with its own stored value.
                if (value == _HOKA_1_KEI) return;
                _HOKA_1_KEI = value;
                OnPropertyChanged("HOKA_1_KEI");
            }
        }

        /// <summary>
        /// その他1補助長式
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_1_LEN_SHIKI
        {
            get { return _HOKA_1_LEN_SHIKI; }
            set
            {
                // First of item 1's four formula strings; none of them is evaluated here.
                if (value == _HOKA_1_LEN_SHIKI) return;
                _HOKA_1_LEN_SHIKI = value;
                OnPropertyChanged("HOKA_1_LEN_SHIKI");
            }
        }

        /// <summary>
        /// その他1定尺超過長式
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_1_TEI_LEN_SHIKI
        {
            get { return _HOKA_1_TEI_LEN_SHIKI; }
            set
            {
                // Stored separately from HOKA_1_LEN_SHIKI even when the text is the same.
                if (value == _HOKA_1_TEI_LEN_SHIKI) return;
                _HOKA_1_TEI_LEN_SHIKI = value;
                OnPropertyChanged("HOKA_1_TEI_LEN_SHIKI");
            }
        }

        /// <summary>
        /// その他1対象長式
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_1_TGT_LEN_SHIKI
        {
            get { return _HOKA_1_TGT_LEN_SHIKI; }
            set
            {
                // Same guard: equal text returns with no notification.
                if (value == _HOKA_1_TGT_LEN_SHIKI) return;
                _HOKA_1_TGT_LEN_SHIKI = value;
                OnPropertyChanged("HOKA_1_TGT_LEN_SHIKI");
            }
        }

        /// <summary>
        /// その他1本数
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> HOKA_1_HON
        {
            get { return _HOKA_1_HON; }
            set
            {
                // The count is not derived from any of the formula strings.
                if (value == _HOKA_1_HON) return;
                _HOKA_1_HON = value;
                OnPropertyChanged("HOKA_1_HON");
            }
        }

        /// <summary>
        /// その他1ピッチ式
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_1_PITCH_LEN_SHIKI
        {
            get { return _HOKA_1_PITCH_LEN_SHIKI; }
            set
            {
                // Formula text kept apart from the HOKA_1_PITCH number below.
                if (value == _HOKA_1_PITCH_LEN_SHIKI) return;
                _HOKA_1_PITCH_LEN_SHIKI = value;
                OnPropertyChanged("HOKA_1_PITCH_LEN_SHIKI");
            }
        }

        /// <summary>
        /// その他1ピッチ
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> HOKA_1_PITCH
        {
            get { return _HOKA_1_PITCH; }
            set
            {
                // Assigning a number here does not rewrite HOKA_1_PITCH_LEN_SHIKI.
                if (value == _HOKA_1_PITCH) return;
                _HOKA_1_PITCH = value;
                OnPropertyChanged("HOKA_1_PITCH");
            }
        }

        /// <summary>
        /// その他2数値名
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_2_NM
        {
            get { return _HOKA_2_NM; }
            set
            {
                // Item 2 starts here. A change announces only the item 2 name, never item 1.
                if (value == _HOKA_2_NM) return;
                _HOKA_2_NM = value;
                OnPropertyChanged("HOKA_2_NM");
            }
        }

        /// <summary>
        /// その他2部材
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_2_ZAI_CD
        {
            get { return _HOKA_2_ZAI_CD; }
            set
            {
                // Item 2 member code, independent of item 1.
                if (value == _HOKA_2_ZAI_CD) return;
                _HOKA_2_ZAI_CD = value;
                OnPropertyChanged("HOKA_2_ZAI_CD");
            }
        }

        /// <summary>
        /// その他2桁
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> HOKA_2_KEI
        {
            get { return _HOKA_2_KEI; }
            set
            {
                // Example: from null to 19 notifies once; writing 19 again returns here.
                if (value == _HOKA_2_KEI) return;
                _HOKA_2_KEI = value;
                OnPropertyChanged("HOKA_2_KEI");
            }
        }

        /// <summary>
        /// その他2補助長式
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_2_LEN_SHIKI
        {
            get { return _HOKA_2_LEN_SHIKI; }
            set
            {
                // Item 2 formula text, stored raw.
                if (value == _HOKA_2_LEN_SHIKI) return;
                _HOKA_2_LEN_SHIKI = value;
                OnPropertyChanged("HOKA_2_LEN_SHIKI");
            }
        }

        /// <summary>
        /// その他2定尺超過長式
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_2_TEI_LEN_SHIKI
        {
            get { return _HOKA_2_TEI_LEN_SHIKI; }
            set
            {
                // Kept separate from the other three item 2 formulas.
                if (value == _HOKA_2_TEI_LEN_SHIKI) return;
                _HOKA_2_TEI_LEN_SHIKI = value;
                OnPropertyChanged("HOKA_2_TEI_LEN_SHIKI");
            }
        }

        /// <summary>
        /// その他2対象長式
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_2_TGT_LEN_SHIKI
        {
            get { return _HOKA_2_TGT_LEN_SHIKI; }
            set
            {
                // Compared by content; null and "" differ.
                if (value == _HOKA_2_TGT_LEN_SHIKI) return;
                _HOKA_2_TGT_LEN_SHIKI = value;
                OnPropertyChanged("HOKA_2_TGT_LEN_SHIKI");
            }
        }

        /// <summary>
        /// その他2本数
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> HOKA_2_HON
        {
            get { return _HOKA_2_HON; }
            set
            {
                // A count with no range check.
                if (value == _HOKA_2_HON) return;
                _HOKA_2_HON = value;
                OnPropertyChanged("HOKA_2_HON");
            }
        }

        /// <summary>
        /// その他2ピッチ対象長式
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_2_PITCH_LEN_SHIKI
        {
            get { return _HOKA_2_PITCH_LEN_SHIKI; }
            set
            {
                // Item 2 spacing formula, with no link to HOKA_2_PITCH.
                if (value == _HOKA_2_PITCH_LEN_SHIKI) return;
                _HOKA_2_PITCH_LEN_SHIKI = value;
                OnPropertyChanged("HOKA_2_PITCH_LEN_SHIKI");
            }
        }

        /// <summary>
        /// その他2ピッチ
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> HOKA_2_PITCH
        {
            get { return _HOKA_2_PITCH; }
            set
            {
                // Number stored on its own; zero is accepted.
                if (value == _HOKA_2_PITCH) return;
                _HOKA_2_PITCH = value;
                OnPropertyChanged("HOKA_2_PITCH");
            }
        }

        /// <summary>
        /// その他3数値名
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_3_NM
        {
            get { return _HOKA_3_NM; }
            set
            {
                // Item 3 block begins.
                if (value == _HOKA_3_NM) return;
                _HOKA_3_NM = value;
                OnPropertyChanged("HOKA_3_NM");
            }
        }

        /// <summary>
        /// その他3部材
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_3_ZAI_CD
        {
            get { return _HOKA_3_ZAI_CD; }
            set
            {
                // Item 3 code; its CON and WAKU companions have their own code fields.
                if (value == _HOKA_3_ZAI_CD) return;
                _HOKA_3_ZAI_CD = value;
                OnPropertyChanged("HOKA_3_ZAI_CD");
            }
        }

        /// <summary>
        /// その他3桁
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> HOKA_3_KEI
        {
            get { return _HOKA_3_KEI; }
            set
            {
                // Stored as given.
                if (value == _HOKA_3_KEI) return;
                _HOKA_3_KEI = value;
                OnPropertyChanged("HOKA_3_KEI");
            }
        }

        /// <summary>
        /// その他3補助長式
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_3_LEN_SHIKI
        {
            get { return _HOKA_3_LEN_SHIKI; }
            set
            {
                // Raw text; nothing parses it in this class.
                if (value == _HOKA_3_LEN_SHIKI) return;
                _HOKA_3_LEN_SHIKI = value;
                OnPropertyChanged("HOKA_3_LEN_SHIKI");
            }
        }

        /// <summary>
        /// その他3定尺超過長式
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_3_TEI_LEN_SHIKI
        {
            get { return _HOKA_3_TEI_LEN_SHIKI; }
            set
            {
                // One of four separate formula strings for item 3.
                if (value == _HOKA_3_TEI_LEN_SHIKI) return;
                _HOKA_3_TEI_LEN_SHIKI = value;
                OnPropertyChanged("HOKA_3_TEI_LEN_SHIKI");
            }
        }

        /// <summary>
        /// その他3対象長式
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_3_TGT_LEN_SHIKI
        {
            get { return _HOKA_3_TGT_LEN_SHIKI; }
            set
            {
                // Equal text returns here, so a binding that writes back an unchanged value causes
                // no extra notification.
                if (value == _HOKA_3_TGT_LEN_SHIKI) return;
                _HOKA_3_TGT_LEN_SHIKI = value;
                OnPropertyChanged("HOKA_3_TGT_LEN_SHIKI");
            }
        }

        /// <summary>
        /// その他3本数
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> HOKA_3_HON
        {
            get { return _HOKA_3_HON; }
            set
            {
                // Not checked against any PITCH value.
                if (value == _HOKA_3_HON) return;
                _HOKA_3_HON = value;
                OnPropertyChanged("HOKA_3_HON");
            }
        }

        /// <summary>
        /// その他3ピッチ対象長式
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_3_PITCH_LEN_SHIKI
        {
            get { return _HOKA_3_PITCH_LEN_SHIKI; }
            set
            {
                // Item 3 spacing formula, independent of HOKA_3_PITCH.
                if (value == _HOKA_3_PITCH_LEN_SHIKI) return;
                _HOKA_3_PITCH_LEN_SHIKI = value;
                OnPropertyChanged("HOKA_3_PITCH_LEN_SHIKI");
            }
        }

        /// <summary>
        /// その他3ピッチ
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> HOKA_3_PITCH
        {
            get { return _HOKA_3_PITCH; }
            set
            {
                // The last item 3 field in this block.
                if (value == _HOKA_3_PITCH) return;
                _HOKA_3_PITCH = value;
                OnPropertyChanged("HOKA_3_PITCH");
            }
        }

        /// <summary>
        /// その他4数値名
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_4_NM
        {
            get { return _HOKA_4_NM; }
            set
            {
                // Item 4, the last item with CON and WAKU companions.
                if (value == _HOKA_4_NM) return;
                _HOKA_4_NM = value;
                OnPropertyChanged("HOKA_4_NM");
            }
        }

        /// <summary>
        /// その他4部材
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_4_ZAI_CD
        {
            get { return _HOKA_4_ZAI_CD; }
            set
            {
                // Item 4 member code, kept apart from HOKA_4_CON_KYODO_CD and HOKA_4_KATASHU_CD.
                if (value == _HOKA_4_ZAI_CD) return;
                _HOKA_4_ZAI_CD = value;
                OnPropertyChanged("HOKA_4_ZAI_CD");
            }
        }

        /// <summary>
        /// その他4桁
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> HOKA_4_KEI
        {
            get { return _HOKA_4_KEI; }
            set
            {
                // Compared as int?, so 0 is not treated like null.
                if (value == _HOKA_4_KEI) return;
                _HOKA_4_KEI = value;
                OnPropertyChanged("HOKA_4_KEI");
            }
        }

        /// <summary>
        /// その他4補助長式
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_4_LEN_SHIKI
        {
            get { return _HOKA_4_LEN_SHIKI; }
            set
            {
                // Item 4 formula text.
                if (value == _HOKA_4_LEN_SHIKI) return;
                _HOKA_4_LEN_SHIKI = value;
                OnPropertyChanged("HOKA_4_LEN_SHIKI");
            }
        }

        /// <summary>
        /// その他4定尺超過長式
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_4_TEI_LEN_SHIKI
        {
            get { return _HOKA_4_TEI_LEN_SHIKI; }
            set
            {
                // Stored separately from the other item 4 formulas.
                if (value == _HOKA_4_TEI_LEN_SHIKI) return;
                _HOKA_4_TEI_LEN_SHIKI = value;
                OnPropertyChanged("HOKA_4_TEI_LEN_SHIKI");
            }
        }

        /// <summary>
        /// その他4対象長式
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_4_TGT_LEN_SHIKI
        {
            get { return _HOKA_4_TGT_LEN_SHIKI; }
            set
            {
                // Text compare: a change in letter case counts as a change.
                if (value == _HOKA_4_TGT_LEN_SHIKI) return;
                _HOKA_4_TGT_LEN_SHIKI = value;
                OnPropertyChanged("HOKA_4_TGT_LEN_SHIKI");
            }
        }

        /// <summary>
        /// その他4本数
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> HOKA_4_HON
        {
            get { return _HOKA_4_HON; }
            set
            {
                // Count for item 4, with no bounds.
                if (value == _HOKA_4_HON) return;
                _HOKA_4_HON = value;
                OnPropertyChanged("HOKA_4_HON");
            }
        }

        /// <summary>
        /// その他4ピッチ対象長式
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_4_PITCH_LEN_SHIKI
        {
            get { return _HOKA_4_PITCH_LEN_SHIKI; }
            set
            {
                // Item 4 spacing formula; assigning it leaves HOKA_4_PITCH as it was.
                if (value == _HOKA_4_PITCH_LEN_SHIKI) return;
                _HOKA_4_PITCH_LEN_SHIKI = value;
                OnPropertyChanged("HOKA_4_PITCH_LEN_SHIKI");
            }
        }

        /// <summary>
        /// その他4ピッチ
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> HOKA_4_PITCH
        {
            get { return _HOKA_4_PITCH; }
            set
            {
                // Final field of the first four items' main blocks.
                if (value == _HOKA_4_PITCH) return;
                _HOKA_4_PITCH = value;
                OnPropertyChanged("HOKA_4_PITCH");
            }
        }

        /// <summary>
        /// SEQ
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> SEQ
        {
            get { return _SEQ; }
            set
            {
                // Separate from KEY and HYOJI_JUN. Setting SEQ leaves both untouched, and they
                // leave SEQ untouched.
                if (value == _SEQ) return;
                _SEQ = value;
                OnPropertyChanged("SEQ");
            }
        }

        /// <summary>
        /// 記号出力
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> KIGO_PRINT_FLG_DISP
        {
            // Normally filled by the KIGO_PRINT_FLG setter with 1 or null, but it is public and
            // settable, so any int, such as 2, can also be stored here.
            get { return _KIGO_PRINT_FLG_DISP; }
            set
            {
                // This guard is what keeps the flag setter quiet about the mirror when false and
                // null both map to null.
                if (value == _KIGO_PRINT_FLG_DISP) return;
                _KIGO_PRINT_FLG_DISP = value;
                // Callers that set this directly do not change KIGO_PRINT_FLG, so the two can then
                // disagree, for example flag false with mirror 1.
                OnPropertyChanged("KIGO_PRINT_FLG_DISP");
            }
        }

        /// <summary>
        /// 羽かま生成方法
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> HAKAMA_GEN_FLG_DISP
        {
            // Normally 1 or null, written by the HAKAMA_GEN_FLG setter, but open to direct
            // assignment of any int.
            get { return _HAKAMA_GEN_FLG_DISP; }
            set
            {
                // Returns early when the flag setter writes the value already held, for example
                // null over null.
                if (value == _HAKAMA_GEN_FLG_DISP) return;
                _HAKAMA_GEN_FLG_DISP = value;
                // Raised before HAKAMA_GEN_FLG's own notification when the change comes from that
                // setter.
                OnPropertyChanged("HAKAMA_GEN_FLG_DISP");
            }
        }

        #endregion

        #region その他1コン付帯情報
        /// <summary>
        /// No summary comment here, but the DataMember attribute still makes this part of the
        /// serialized form under its property name, because no Name is given.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_1_CON_KYODO_CD
        {
            get { return _HOKA_1_CON_KYODO_CD; }
            set
            {
                // Item 1's concrete code, separate from the row-level CON_KYODO_CD; changing one
                // leaves the other alone.
                if (value == _HOKA_1_CON_KYODO_CD) return;
                _HOKA_1_CON_KYODO_CD = value;
                OnPropertyChanged("HOKA_1_CON_KYODO_CD");
            }
        }

        /// <summary>
        /// Serialized as HOKA_1_CON_MINUS_SHIJI. Renaming the property would rename the member in
        /// the serialized form.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_1_CON_MINUS_SHIJI
        {
            get { return _HOKA_1_CON_MINUS_SHIJI; }
            set
            {
                // Stored as a string; nothing here restricts it to particular values.
                if (value == _HOKA_1_CON_MINUS_SHIJI) return;
                _HOKA_1_CON_MINUS_SHIJI = value;
                OnPropertyChanged("HOKA_1_CON_MINUS_SHIJI");
            }
        }

        /// <summary>
        /// The CON block's height formula, which the WAKU block lacks.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_1_CON_TAKASA_SHIKI
        {
            get { return _HOKA_1_CON_TAKASA_SHIKI; }
            set
            {
                // Raw text, never evaluated here.
                if (value == _HOKA_1_CON_TAKASA_SHIKI) return;
                _HOKA_1_CON_TAKASA_SHIKI = value;
                OnPropertyChanged("HOKA_1_CON_TAKASA_SHIKI");
            }
        }

        /// <summary>
        /// Width formula for item 1's CON block.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_1_CON_HABA_SHIKI
        {
            get { return _HOKA_1_CON_HABA_SHIKI; }
            set
            {
                // Equal text returns silently.
                if (value == _HOKA_1_CON_HABA_SHIKI) return;
                _HOKA_1_CON_HABA_SHIKI = value;
                OnPropertyChanged("HOKA_1_CON_HABA_SHIKI");
            }
        }

        /// <summary>
        /// Length formula, independent of HOKA_1_LEN_SHIKI in the main item 1 block.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_1_CON_LEN_SHIKI
        {
            get { return _HOKA_1_CON_LEN_SHIKI; }
            set
            {
                // Compared by content; a copy with the same characters is treated as no change.
                if (value == _HOKA_1_CON_LEN_SHIKI) return;
                _HOKA_1_CON_LEN_SHIKI = value;
                OnPropertyChanged("HOKA_1_CON_LEN_SHIKI");
            }
        }

        /// <summary>
        /// The only int in the CON block.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> HOKA_1_CON_KASHO
        {
            get { return _HOKA_1_CON_KASHO; }
            set
            {
                // Lifted equality: null to 0 notifies and 0 to 0 returns.
                if (value == _HOKA_1_CON_KASHO) return;
                _HOKA_1_CON_KASHO = value;
                OnPropertyChanged("HOKA_1_CON_KASHO");
            }
        }
        #endregion

        #region その他2コン付帯情報

        /// <summary>
        /// Item 2's CON block, the same six members as item 1.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_2_CON_KYODO_CD
        {
            get { return _HOKA_2_CON_KYODO_CD; }
            set
            {
                // Independent of HOKA_1_CON_KYODO_CD and of the row-level code.
                if (value == _HOKA_2_CON_KYODO_CD) return;
                _HOKA_2_CON_KYODO_CD = value;
                OnPropertyChanged("HOKA_2_CON_KYODO_CD");
            }
        }

        /// <summary>
        /// Serialized member with no explicit Name, so the element name is the property name.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_2_CON_MINUS_SHIJI
        {
            get { return _HOKA_2_CON_MINUS_SHIJI; }
            set
            {
                // Any string passes once it differs.
                if (value == _HOKA_2_CON_MINUS_SHIJI) return;
                _HOKA_2_CON_MINUS_SHIJI = value;
                OnPropertyChanged("HOKA_2_CON_MINUS_SHIJI");
            }
        }

        /// <summary>
        /// Height formula text for item 2.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_2_CON_TAKASA_SHIKI
        {
            get { return _HOKA_2_CON_TAKASA_SHIKI; }
            set
            {
                // Stored raw.
                if (value == _HOKA_2_CON_TAKASA_SHIKI) return;
                _HOKA_2_CON_TAKASA_SHIKI = value;
                OnPropertyChanged("HOKA_2_CON_TAKASA_SHIKI");
            }
        }

        /// <summary>
        /// Width formula for item 2.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_2_CON_HABA_SHIKI
        {
            get { return _HOKA_2_CON_HABA_SHIKI; }
            set
            {
                // Equal text returns without notifying.
                if (value == _HOKA_2_CON_HABA_SHIKI) return;
                _HOKA_2_CON_HABA_SHIKI = value;
                OnPropertyChanged("HOKA_2_CON_HABA_SHIKI");
            }
        }

        /// <summary>
        /// Length formula for item 2's CON block.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_2_CON_LEN_SHIKI
        {
            get { return _HOKA_2_CON_LEN_SHIKI; }
            set
            {
                // Not copied to or from HOKA_2_LEN_SHIKI.
                if (value == _HOKA_2_CON_LEN_SHIKI) return;
                _HOKA_2_CON_LEN_SHIKI = value;
                OnPropertyChanged("HOKA_2_CON_LEN_SHIKI");
            }
        }

        /// <summary>
        /// Int count for item 2's CON block.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> HOKA_2_CON_KASHO
        {
            get { return _HOKA_2_CON_KASHO; }
            set
            {
                // Zero or negative values are stored as given.
                if (value == _HOKA_2_CON_KASHO) return;
                _HOKA_2_CON_KASHO = value;
                OnPropertyChanged("HOKA_2_CON_KASHO");
            }
        }
        #endregion

        #region その他3コン付帯情報

        /// <summary>
        /// Item 3's CON block.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_3_CON_KYODO_CD
        {
            get { return _HOKA_3_CON_KYODO_CD; }
            set
            {
                // Item 3's concrete code, held separately from items 1, 2 and 4.
                if (value == _HOKA_3_CON_KYODO_CD) return;
                _HOKA_3_CON_KYODO_CD = value;
                OnPropertyChanged("HOKA_3_CON_KYODO_CD");
            }
        }

        /// <summary>
        /// A DataMember like its siblings; a missing member on read leaves it null, since
        /// IsRequired is not set.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_3_CON_MINUS_SHIJI
        {
            get { return _HOKA_3_CON_MINUS_SHIJI; }
            set
            {
                // String compare by content.
                if (value == _HOKA_3_CON_MINUS_SHIJI) return;
                _HOKA_3_CON_MINUS_SHIJI = value;
                OnPropertyChanged("HOKA_3_CON_MINUS_SHIJI");
            }
        }

        /// <summary>
        /// Height formula for item 3.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_3_CON_TAKASA_SHIKI
        {
            get { return _HOKA_3_CON_TAKASA_SHIKI; }
            set
            {
                // Raw text.
                if (value == _HOKA_3_CON_TAKASA_SHIKI) return;
                _HOKA_3_CON_TAKASA_SHIKI = value;
                OnPropertyChanged("HOKA_3_CON_TAKASA_SHIKI");
            }
        }

        /// <summary>
        /// Width formula for item 3.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_3_CON_HABA_SHIKI
        {
            get { return _HOKA_3_CON_HABA_SHIKI; }
            set
            {
                // Equal text returns.
                if (value == _HOKA_3_CON_HABA_SHIKI) return;
                _HOKA_3_CON_HABA_SHIKI = value;
                OnPropertyChanged("HOKA_3_CON_HABA_SHIKI");
            }
        }

        /// <summary>
        /// Length formula for item 3's CON block.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_3_CON_LEN_SHIKI
        {
            get { return _HOKA_3_CON_LEN_SHIKI; }
            set
            {
                // Kept apart from HOKA_3_LEN_SHIKI.
                if (value == _HOKA_3_CON_LEN_SHIKI) return;
                _HOKA_3_CON_LEN_SHIKI = value;
                OnPropertyChanged("HOKA_3_CON_LEN_SHIKI");
            }
        }

        /// <summary>
        /// Int count for item 3's CON block.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> HOKA_3_CON_KASHO
        {
            get { return _HOKA_3_CON_KASHO; }
            set
            {
                // Example: null to 2 stores 2 and notifies; 2 again returns.
                if (value == _HOKA_3_CON_KASHO) return;
                _HOKA_3_CON_KASHO = value;
                OnPropertyChanged("HOKA_3_CON_KASHO");
            }
        }
        #endregion

        #region その他4コン付帯情報

        /// <summary>
        /// Item 4's CON block, the last one; items 5 to 16 have none.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_4_CON_KYODO_CD
        {
            get { return _HOKA_4_CON_KYODO_CD; }
            set
            {
                // Item 4's concrete code.
                if (value == _HOKA_4_CON_KYODO_CD) return;
                _HOKA_4_CON_KYODO_CD = value;
                OnPropertyChanged("HOKA_4_CON_KYODO_CD");
            }
        }

        /// <summary>
        /// Serialized under its property name.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_4_CON_MINUS_SHIJI
        {
            get { return _HOKA_4_CON_MINUS_SHIJI; }
            set
            {
                // Accepts any string.
                if (value == _HOKA_4_CON_MINUS_SHIJI) return;
                _HOKA_4_CON_MINUS_SHIJI = value;
                OnPropertyChanged("HOKA_4_CON_MINUS_SHIJI");
            }
        }

        /// <summary>
        /// Height formula for item 4.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_4_CON_TAKASA_SHIKI
        {
            get { return _HOKA_4_CON_TAKASA_SHIKI; }
            set
            {
                // Stored raw.
                if (value == _HOKA_4_CON_TAKASA_SHIKI) return;
                _HOKA_4_CON_TAKASA_SHIKI = value;
                OnPropertyChanged("HOKA_4_CON_TAKASA_SHIKI");
            }
        }

        /// <summary>
        /// Width formula for item 4.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_4_CON_HABA_SHIKI
        {
            get { return _HOKA_4_CON_HABA_SHIKI; }
            set
            {
                // Equal text returns.
                if (value == _HOKA_4_CON_HABA_SHIKI) return;
                _HOKA_4_CON_HABA_SHIKI = value;
                OnPropertyChanged("HOKA_4_CON_HABA_SHIKI");
            }
        }

        /// <summary>
        /// Length formula for item 4's CON block.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_4_CON_LEN_SHIKI
        {
            get { return _HOKA_4_CON_LEN_SHIKI; }
            set
            {
                // Independent of HOKA_4_LEN_SHIKI.
                if (value == _HOKA_4_CON_LEN_SHIKI) return;
                _HOKA_4_CON_LEN_SHIKI = value;
                OnPropertyChanged("HOKA_4_CON_LEN_SHIKI");
            }
        }

        /// <summary>
        /// The last CON int.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> HOKA_4_CON_KASHO
        {
            get { return _HOKA_4_CON_KASHO; }
            set
            {
                // Null and 0 are distinct here, as in every int? setter.
                if (value == _HOKA_4_CON_KASHO) return;
                _HOKA_4_CON_KASHO = value;
                OnPropertyChanged("HOKA_4_CON_KASHO");
            }
        }
        #endregion

        #region その他1型枠付帯情報

        /// <summary>
        /// Item 1's WAKU block starts with its own KATASHU_CD, separate from the row-level
        /// KATASHU_CD.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_1_KATASHU_CD
        {
            get { return _HOKA_1_KATASHU_CD; }
            set
            {
                // Changing the row-level code does not change this one, and the reverse holds too.
                if (value == _HOKA_1_KATASHU_CD) return;
                _HOKA_1_KATASHU_CD = value;
                OnPropertyChanged("HOKA_1_KATASHU_CD");
            }
        }

        /// <summary>
        /// WAKU counterpart of HOKA_1_CON_MINUS_SHIJI, stored independently.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_1_WAKU_MINUS_SHIJI
        {
            get { return _HOKA_1_WAKU_MINUS_SHIJI; }
            set
            {
                // Any string, compared by content.
                if (value == _HOKA_1_WAKU_MINUS_SHIJI) return;
                _HOKA_1_WAKU_MINUS_SHIJI = value;
                OnPropertyChanged("HOKA_1_WAKU_MINUS_SHIJI");
            }
        }

        /// <summary>
        /// Width formula for item 1's WAKU block. There is no height formula in this block.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_1_WAKU_HABA_SHIKI
        {
            get { return _HOKA_1_WAKU_HABA_SHIKI; }
            set
            {
                // Raw text.
                if (value == _HOKA_1_WAKU_HABA_SHIKI) return;
                _HOKA_1_WAKU_HABA_SHIKI = value;
                OnPropertyChanged("HOKA_1_WAKU_HABA_SHIKI");
            }
        }

        /// <summary>
        /// Length formula for item 1's WAKU block.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_1_WAKU_LEN_SHIKI
        {
            get { return _HOKA_1_WAKU_LEN_SHIKI; }
            set
            {
                // Not shared with HOKA_1_CON_LEN_SHIKI even if the text matches.
                if (value == _HOKA_1_WAKU_LEN_SHIKI) return;
                _HOKA_1_WAKU_LEN_SHIKI = value;
                OnPropertyChanged("HOKA_1_WAKU_LEN_SHIKI");
            }
        }

        /// <summary>
        /// Int count for item 1's WAKU block.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> HOKA_1_WAKU_KASHO
        {
            get { return _HOKA_1_WAKU_KASHO; }
            set
            {
                // Lifted int? comparison.
                if (value == _HOKA_1_WAKU_KASHO) return;
                _HOKA_1_WAKU_KASHO = value;
                OnPropertyChanged("HOKA_1_WAKU_KASHO");
            }
        }
        #endregion

        #region その他2型枠付帯情報

        /// <summary>
        /// Item 2's WAKU block.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_2_KATASHU_CD
        {
            get { return _HOKA_2_KATASHU_CD; }
            set
            {
                // Item 2's own code, separate from items 1, 3 and 4.
                if (value == _HOKA_2_KATASHU_CD) return;
                _HOKA_2_KATASHU_CD = value;
                OnPropertyChanged("HOKA_2_KATASHU_CD");
            }
        }

        /// <summary>
        /// Serialized member named after the property.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_2_WAKU_MINUS_SHIJI
        {
            get { return _HOKA_2_WAKU_MINUS_SHIJI; }
            set
            {
                // Content compare.
                if (value == _HOKA_2_WAKU_MINUS_SHIJI) return;
                _HOKA_2_WAKU_MINUS_SHIJI = value;
                OnPropertyChanged("HOKA_2_WAKU_MINUS_SHIJI");
            }
        }

        /// <summary>
        /// Width formula for item 2.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_2_WAKU_HABA_SHIKI
        {
            get { return _HOKA_2_WAKU_HABA_SHIKI; }
            set
            {
                // Stored raw.
                if (value == _HOKA_2_WAKU_HABA_SHIKI) return;
                _HOKA_2_WAKU_HABA_SHIKI = value;
                OnPropertyChanged("HOKA_2_WAKU_HABA_SHIKI");
            }
        }

        /// <summary>
        /// Length formula for item 2.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_2_WAKU_LEN_SHIKI
        {
            get { return _HOKA_2_WAKU_LEN_SHIKI; }
            set
            {
                // Equal text returns.
                if (value == _HOKA_2_WAKU_LEN_SHIKI) return;
                _HOKA_2_WAKU_LEN_SHIKI = value;
                OnPropertyChanged("HOKA_2_WAKU_LEN_SHIKI");
            }
        }

        /// <summary>
        /// Int count for item 2's WAKU block.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> HOKA_2_WAKU_KASHO
        {
            get { return _HOKA_2_WAKU_KASHO; }
            set
            {
                // Zero is accepted.
                if (value == _HOKA_2_WAKU_KASHO) return;
                _HOKA_2_WAKU_KASHO = value;
                OnPropertyChanged("HOKA_2_WAKU_KASHO");
            }
        }
        #endregion

        #region その他3型枠付帯情報

        /// <summary>
        /// Item 3's WAKU block.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_3_KATASHU_CD
        {
            get { return _HOKA_3_KATASHU_CD; }
            set
            {
                // Item 3's code.
                if (value == _HOKA_3_KATASHU_CD) return;
                _HOKA_3_KATASHU_CD = value;
                OnPropertyChanged("HOKA_3_KATASHU_CD");
            }
        }

        /// <summary>
        /// Serialized member with no Order, so the default ordering of DataContractSerializer sorts
        /// it by name, not by position in this class.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_3_WAKU_MINUS_SHIJI
        {
            get { return _HOKA_3_WAKU_MINUS_SHIJI; }
            set
            {
                // Content compare.
                if (value == _HOKA_3_WAKU_MINUS_SHIJI) return;
                _HOKA_3_WAKU_MINUS_SHIJI = value;
                OnPropertyChanged("HOKA_3_WAKU_MINUS_SHIJI");
            }
        }

        /// <summary>
        /// Width formula for item 3.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_3_WAKU_HABA_SHIKI
        {
            get { return _HOKA_3_WAKU_HABA_SHIKI; }
            set
            {
                // Raw text.
                if (value == _HOKA_3_WAKU_HABA_SHIKI) return;
                _HOKA_3_WAKU_HABA_SHIKI = value;
                OnPropertyChanged("HOKA_3_WAKU_HABA_SHIKI");
            }
        }

        /// <summary>
        /// Length formula for item 3.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_3_WAKU_LEN_SHIKI
        {
            get { return _HOKA_3_WAKU_LEN_SHIKI; }
            set
            {
                // Equal text returns.
                if (value == _HOKA_3_WAKU_LEN_SHIKI) return;
                _HOKA_3_WAKU_LEN_SHIKI = value;
                OnPropertyChanged("HOKA_3_WAKU_LEN_SHIKI");
            }
        }

        /// <summary>
        /// Int count for item 3's WAKU block.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> HOKA_3_WAKU_KASHO
        {
            get { return _HOKA_3_WAKU_KASHO; }
            set
            {
                // Null to a number notifies.
                if (value == _HOKA_3_WAKU_KASHO) return;
                _HOKA_3_WAKU_KASHO = value;
                OnPropertyChanged("HOKA_3_WAKU_KASHO");
            }
        }
        #endregion

        #region その他4型枠付帯情報

        /// <summary>
        /// Item 4's WAKU block, the last WAKU block.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_4_KATASHU_CD
        {
            get { return _HOKA_4_KATASHU_CD; }
            set
            {
                // Item 4's code.
                if (value == _HOKA_4_KATASHU_CD) return;
                _HOKA_4_KATASHU_CD = value;
                OnPropertyChanged("HOKA_4_KATASHU_CD");
            }
        }

        /// <summary>
        /// Serialized under its property name.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_4_WAKU_MINUS_SHIJI
        {
            get { return _HOKA_4_WAKU_MINUS_SHIJI; }
            set
            {
                // Content compare.
                if (value == _HOKA_4_WAKU_MINUS_SHIJI) return;
                _HOKA_4_WAKU_MINUS_SHIJI = value;
                OnPropertyChanged("HOKA_4_WAKU_MINUS_SHIJI");
            }
        }

        /// <summary>
        /// Width formula for item 4.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_4_WAKU_HABA_SHIKI
        {
            get { return _HOKA_4_WAKU_HABA_SHIKI; }
            set
            {
                // Stored raw.
                if (value == _HOKA_4_WAKU_HABA_SHIKI) return;
                _HOKA_4_WAKU_HABA_SHIKI = value;
                OnPropertyChanged("HOKA_4_WAKU_HABA_SHIKI");
            }
        }

        /// <summary>
        /// Length formula for item 4.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_4_WAKU_LEN_SHIKI
        {
            get { return _HOKA_4_WAKU_LEN_SHIKI; }
            set
            {
                // Equal text returns.
                if (value == _HOKA_4_WAKU_LEN_SHIKI) return;
                _HOKA_4_WAKU_LEN_SHIKI = value;
                OnPropertyChanged("HOKA_4_WAKU_LEN_SHIKI");
            }
        }

        /// <summary>
        /// The last WAKU int.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> HOKA_4_WAKU_KASHO
        {
            get { return _HOKA_4_WAKU_KASHO; }
            set
            {
                // Lifted equality: null == null is silent.
                if (value == _HOKA_4_WAKU_KASHO) return;
                _HOKA_4_WAKU_KASHO = value;
                OnPropertyChanged("HOKA_4_WAKU_KASHO");
            }
        }
        #endregion

        #region その他5
        /// <summary>
        /// その他5数値名
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_5_NM
        {
            // Item 5 begins the plain HOKA items. They have no CON or WAKU blocks, so only these
            // nine properties describe the item.
            get { return _HOKA_5_NM; }
            set
            {
                // Name text compared by content.
                if (value == _HOKA_5_NM) return;
                _HOKA_5_NM = value;
                OnPropertyChanged("HOKA_5_NM");
            }
        }

        /// <summary>
        /// その他5部材
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_5_ZAI_CD
        {
            // Item 5 member code.
            get { return _HOKA_5_ZAI_CD; }
            set
            {
                // Case-sensitive compare.
                if (value == _HOKA_5_ZAI_CD) return;
                _HOKA_5_ZAI_CD = value;
                OnPropertyChanged("HOKA_5_ZAI_CD");
            }
        }

        /// <summary>
        /// その他5桁
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> HOKA_5_KEI
        {
            // Stored as given.
            get { return _HOKA_5_KEI; }
            set
            {
                // Null and 0 differ.
                if (value == _HOKA_5_KEI) return;
                _HOKA_5_KEI = value;
                OnPropertyChanged("HOKA_5_KEI");
            }
        }

        /// <summary>
        /// その他5補助長式
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_5_LEN_SHIKI
        {
            // Item 5 formula text, not evaluated here.
            get { return _HOKA_5_LEN_SHIKI; }
            set
            {
                // Equal text returns.
                if (value == _HOKA_5_LEN_SHIKI) return;
                _HOKA_5_LEN_SHIKI = value;
                OnPropertyChanged("HOKA_5_LEN_SHIKI");
            }
        }

        /// <summary>
        /// その他5定尺超過長式
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_5_TEI_LEN_SHIKI
        {
            // Separate from HOKA_5_LEN_SHIKI.
            get { return _HOKA_5_TEI_LEN_SHIKI; }
            set
            {
                if (value == _HOKA_5_TEI_LEN_SHIKI) return;
                _HOKA_5_TEI_LEN_SHIKI = value;
                OnPropertyChanged("HOKA_5_TEI_LEN_SHIKI");
            }
        }

        /// <summary>
        /// その他5対象長式
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_5_TGT_LEN_SHIKI
        {
            // Stored raw.
            get { return _HOKA_5_TGT_LEN_SHIKI; }
            set
            {
                if (value == _HOKA_5_TGT_LEN_SHIKI) return;
                _HOKA_5_TGT_LEN_SHIKI = value;
                OnPropertyChanged("HOKA_5_TGT_LEN_SHIKI");
            }
        }

        /// <summary>
        /// その他5本数
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> HOKA_5_HON
        {
            // Count with no bounds.
            get { return _HOKA_5_HON; }
            set
            {
                // Example: null to 4 notifies; 4 to 4 returns.
                if (value == _HOKA_5_HON) return;
                _HOKA_5_HON = value;
                OnPropertyChanged("HOKA_5_HON");
            }
        }

        /// <summary>
        /// その他5ピッチ対象長式
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_5_PITCH_LEN_SHIKI
        {
            // Spacing formula, independent of HOKA_5_PITCH.
            get { return _HOKA_5_PITCH_LEN_SHIKI; }
            set
            {
                if (value == _HOKA_5_PITCH_LEN_SHIKI) return;
                _HOKA_5_PITCH_LEN_SHIKI = value;
                OnPropertyChanged("HOKA_5_PITCH_LEN_SHIKI");
            }
        }

        /// <summary>
        /// その他5ピッチ
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> HOKA_5_PITCH
        {
            // Number stored on its own.
            get { return _HOKA_5_PITCH; }
            set
            {
                if (value == _HOKA_5_PITCH) return;
                _HOKA_5_PITCH = value;
                OnPropertyChanged("HOKA_5_PITCH");
            }
        }
        #endregion

        #region その他6
        /// <summary>
        /// その他6数値名
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_6_NM
        {
            // Item 6.
            get { return _HOKA_6_NM; }
            set
            {
                // Content compare.
                if (value == _HOKA_6_NM) return;
                _HOKA_6_NM = value;
                OnPropertyChanged("HOKA_6_NM");
            }
        }

        /// <summary>
        /// その他6部材
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_6_ZAI_CD
        {
            // Item 6 member code.
            get { return _HOKA_6_ZAI_CD; }
            set
            {
                if (value == _HOKA_6_ZAI_CD) return;
                _HOKA_6_ZAI_CD = value;
                OnPropertyChanged("HOKA_6_ZAI_CD");
            }
        }

        /// <summary>
        /// その他6桁
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> HOKA_6_KEI
        {
            // Stored as given.
            get { return _HOKA_6_KEI; }
            set
            {
                if (value == _HOKA_6_KEI) return;
                _HOKA_6_KEI = value;
                OnPropertyChanged("HOKA_6_KEI");
            }
        }

        /// <summary>
        /// その他6補助長式
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_6_LEN_SHIKI
        {
            // Item 6 formula text.
            get { return _HOKA_6_LEN_SHIKI; }
            set
            {
                if (value == _HOKA_6_LEN_SHIKI) return;
                _HOKA_6_LEN_SHIKI = value;
                OnPropertyChanged("HOKA_6_LEN_SHIKI");
            }
        }

        /// <summary>
        /// その他6定尺超過長式
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_6_TEI_LEN_SHIKI
        {
            // Separate formula field.
            get { return _HOKA_6_TEI_LEN_SHIKI; }
            set
            {
                if (value == _HOKA_6_TEI_LEN_SHIKI) return;
                _HOKA_6_TEI_LEN_SHIKI = value;
                OnPropertyChanged("HOKA_6_TEI_LEN_SHIKI");
            }
        }

        /// <summary>
        /// その他6対象長式
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_6_TGT_LEN_SHIKI
        {
            // Stored raw.
            get { return _HOKA_6_TGT_LEN_SHIKI; }
            set
            {
                if (value == _HOKA_6_TGT_LEN_SHIKI) return;
                _HOKA_6_TGT_LEN_SHIKI = value;
                OnPropertyChanged("HOKA_6_TGT_LEN_SHIKI");
            }
        }

        /// <summary>
        /// その他6本数
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> HOKA_6_HON
        {
            // Count with no range check.
            get { return _HOKA_6_HON; }
            set
            {
                if (value == _HOKA_6_HON) return;
                _HOKA_6_HON = value;
                OnPropertyChanged("HOKA_6_HON");
            }
        }

        /// <summary>
        /// その他6ピッチ対象長式
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_6_PITCH_LEN_SHIKI
        {
            // Spacing formula for item 6.
            get { return _HOKA_6_PITCH_LEN_SHIKI; }
            set
            {
                if (value == _HOKA_6_PITCH_LEN_SHIKI) return;
                _HOKA_6_PITCH_LEN_SHIKI = value;
                OnPropertyChanged("HOKA_6_PITCH_LEN_SHIKI");
            }
        }

        /// <summary>
        /// その他6ピッチ
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> HOKA_6_PITCH
        {
            // Zero accepted.
            get { return _HOKA_6_PITCH; }
            set
            {
                if (value == _HOKA_6_PITCH) return;
                _HOKA_6_PITCH = value;
                OnPropertyChanged("HOKA_6_PITCH");
            }
        }
        #endregion

        #region その他7
        /// <summary>
        /// その他7数値名
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_7_NM
        {
            // Item 7.
            get { return _HOKA_7_NM; }
            set
            {
                if (value == _HOKA_7_NM) return;
                _HOKA_7_NM = value;
                OnPropertyChanged("HOKA_7_NM");
            }
        }

        /// <summary>
        /// その他7部材
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_7_ZAI_CD
        {
            // Item 7 member code.
            get { return _HOKA_7_ZAI_CD; }
            set
            {
                if (value == _HOKA_7_ZAI_CD) return;
                _HOKA_7_ZAI_CD = value;
                OnPropertyChanged("HOKA_7_ZAI_CD");
            }
        }

        /// <summary>
        /// その他7桁
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> HOKA_7_KEI
        {
            // Lifted int? compare.
            get { return _HOKA_7_KEI; }
            set
            {
                if (value == _HOKA_7_KEI) return;
                _HOKA_7_KEI = value;
                OnPropertyChanged("HOKA_7_KEI");
            }
        }

        /// <summary>
        /// その他7補助長式
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_7_LEN_SHIKI
        {
            // Item 7 formula text.
            get { return _HOKA_7_LEN_SHIKI; }
            set
            {
                if (value == _HOKA_7_LEN_SHIKI) return;
                _HOKA_7_LEN_SHIKI = value;
                OnPropertyChanged("HOKA_7_LEN_SHIKI");
            }
        }

        /// <summary>
        /// その他7定尺超過長式
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_7_TEI_LEN_SHIKI
        {
            // Independent formula string.
            get { return _HOKA_7_TEI_LEN_SHIKI; }
            set
            {
                if (value == _HOKA_7_TEI_LEN_SHIKI) return;
                _HOKA_7_TEI_LEN_SHIKI = value;
                OnPropertyChanged("HOKA_7_TEI_LEN_SHIKI");
            }
        }

        /// <summary>
        /// その他7対象長式
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_7_TGT_LEN_SHIKI
        {
            // Equal text returns.
            get { return _HOKA_7_TGT_LEN_SHIKI; }
            set
            {
                if (value == _HOKA_7_TGT_LEN_SHIKI) return;
                _HOKA_7_TGT_LEN_SHIKI = value;
                OnPropertyChanged("HOKA_7_TGT_LEN_SHIKI");
            }
        }

        /// <summary>
        /// その他7本数
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> HOKA_7_HON
        {
            // Count, not derived from PITCH.
            get { return _HOKA_7_HON; }
            set
            {
                if (value == _HOKA_7_HON) return;
                _HOKA_7_HON = value;
                OnPropertyChanged("HOKA_7_HON");
            }
        }

        /// <summary>
        /// その他7ピッチ対象長式
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_7_PITCH_LEN_SHIKI
        {
            // Spacing formula for item 7.
            get { return _HOKA_7_PITCH_LEN_SHIKI; }
            set
            {
                if (value == _HOKA_7_PITCH_LEN_SHIKI) return;
                _HOKA_7_PITCH_LEN_SHIKI = value;
                OnPropertyChanged("HOKA_7_PITCH_LEN_SHIKI");
            }
        }

        /// <summary>
        /// その他7ピッチ
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> HOKA_7_PITCH
        {
            // Number kept separate from the formula.
            get { return _HOKA_7_PITCH; }
            set
            {
                if (value == _HOKA_7_PITCH) return;
                _HOKA_7_PITCH = value;
                OnPropertyChanged("HOKA_7_PITCH");
            }
        }
        #endregion

        #region その他8
        /// <summary>
        /// その他8数値名
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_8_NM
        {
            // Item 8.
            get { return _HOKA_8_NM; }
            set
            {
                if (value == _HOKA_8_NM) return;
                _HOKA_8_NM = value;
                OnPropertyChanged("HOKA_8_NM");
            }
        }

        /// <summary>
        /// その他8部材
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_8_ZAI_CD
        {
            // Item 8 member code.
            get { return _HOKA_8_ZAI_CD; }
            set
            {
                if (value == _HOKA_8_ZAI_CD) return;
                _HOKA_8_ZAI_CD = value;
                OnPropertyChanged("HOKA_8_ZAI_CD");
            }
        }

        /// <summary>
        /// その他8桁
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> HOKA_8_KEI
        {
            // Stored as given.
            get { return _HOKA_8_KEI; }
            set
            {
                if (value == _HOKA_8_KEI) return;
                _HOKA_8_KEI = value;
                OnPropertyChanged("HOKA_8_KEI");
            }
        }

        /// <summary>
        /// その他8補助長式
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_8_LEN_SHIKI
        {
            // Item 8 formula text.
            get { return _HOKA_8_LEN_SHIKI; }
            set
            {
                if (value == _HOKA_8_LEN_SHIKI) return;
                _HOKA_8_LEN_SHIKI = value;
                OnPropertyChanged("HOKA_8_LEN_SHIKI");
            }
        }

        /// <summary>
        /// その他8定尺超過長式
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_8_TEI_LEN_SHIKI
        {
            // Separate formula field.
            get { return _HOKA_8_TEI_LEN_SHIKI; }
            set
            {
                if (value == _HOKA_8_TEI_LEN_SHIKI) return;
                _HOKA_8_TEI_LEN_SHIKI = value;
                OnPropertyChanged("HOKA_8_TEI_LEN_SHIKI");
            }
        }

        /// <summary>
        /// その他8対象長式
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_8_TGT_LEN_SHIKI
        {
            // Raw text.
            get { return _HOKA_8_TGT_LEN_SHIKI; }
            set
            {
                if (value == _HOKA_8_TGT_LEN_SHIKI) return;
                _HOKA_8_TGT_LEN_SHIKI = value;
                OnPropertyChanged("HOKA_8_TGT_LEN_SHIKI");
            }
        }

        /// <summary>
        /// その他8本数
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> HOKA_8_HON
        {
            // Count with no bounds.
            get { return _HOKA_8_HON; }
            set
            {
                if (value == _HOKA_8_HON) return;
                _HOKA_8_HON = value;
                OnPropertyChanged("HOKA_8_HON");
            }
        }

        /// <summary>
        /// その他8ピッチ対象長式
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_8_PITCH_LEN_SHIKI
        {
            // Spacing formula for item 8.
            get { return _HOKA_8_PITCH_LEN_SHIKI; }
            set
            {
                if (value == _HOKA_8_PITCH_LEN_SHIKI) return;
                _HOKA_8_PITCH_LEN_SHIKI = value;
                OnPropertyChanged("HOKA_8_PITCH_LEN_SHIKI");
            }
        }

        /// <summary>
        /// その他8ピッチ
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> HOKA_8_PITCH
        {
            // Any int accepted.
            get { return _HOKA_8_PITCH; }
            set
            {
                if (value == _HOKA_8_PITCH) return;
                _HOKA_8_PITCH = value;
                OnPropertyChanged("HOKA_8_PITCH");
            }
        }
        #endregion

        #region その他9
        /// <summary>
        /// その他9数値名
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_9_NM
        {
            // Item 9.
            get { return _HOKA_9_NM; }
            set
            {
                if (value == _HOKA_9_NM) return;
                _HOKA_9_NM = value;
                OnPropertyChanged("HOKA_9_NM");
            }
        }

        /// <summary>
        /// その他9部材
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_9_ZAI_CD
        {
            // Item 9 member code.
            get { return _HOKA_9_ZAI_CD; }
            set
            {
                if (value == _HOKA_9_ZAI_CD) return;
                _HOKA_9_ZAI_CD = value;
                OnPropertyChanged("HOKA_9_ZAI_CD");
            }
        }

        /// <summary>
        /// その他9桁
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> HOKA_9_KEI
        {
            // Null and 0 differ.
            get { return _HOKA_9_KEI; }
            set
            {
                if (value == _HOKA_9_KEI) return;
                _HOKA_9_KEI = value;
                OnPropertyChanged("HOKA_9_KEI");
            }
        }

        /// <summary>
        /// その他9補助長式
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_9_LEN_SHIKI
        {
            // Item 9 formula text.
            get { return _HOKA_9_LEN_SHIKI; }
            set
            {
                if (value == _HOKA_9_LEN_SHIKI) return;
                _HOKA_9_LEN_SHIKI = value;
                OnPropertyChanged("HOKA_9_LEN_SHIKI");
            }
        }

        /// <summary>
        /// その他9定尺超過長式
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_9_TEI_LEN_SHIKI
        {
            // Independent formula string.
            get { return _HOKA_9_TEI_LEN_SHIKI; }
            set
            {
                if (value == _HOKA_9_TEI_LEN_SHIKI) return;
                _HOKA_9_TEI_LEN_SHIKI = value;
                OnPropertyChanged("HOKA_9_TEI_LEN_SHIKI");
            }
        }

        /// <summary>
        /// その他9対象長式
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_9_TGT_LEN_SHIKI
        {
            // Equal text returns.
            get { return _HOKA_9_TGT_LEN_SHIKI; }
            set
            {
                if (value == _HOKA_9_TGT_LEN_SHIKI) return;
                _HOKA_9_TGT_LEN_SHIKI = value;
                OnPropertyChanged("HOKA_9_TGT_LEN_SHIKI");
            }
        }

        /// <summary>
        /// その他9本数
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> HOKA_9_HON
        {
            // Count for item 9.
            get { return _HOKA_9_HON; }
            set
            {
                if (value == _HOKA_9_HON) return;
                _HOKA_9_HON = value;
                OnPropertyChanged("HOKA_9_HON");
            }
        }

        /// <summary>
        /// その他9ピッチ対象長式
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_9_PITCH_LEN_SHIKI
        {
            // Spacing formula for item 9.
            get { return _HOKA_9_PITCH_LEN_SHIKI; }
            set
            {
                if (value == _HOKA_9_PITCH_LEN_SHIKI) return;
                _HOKA_9_PITCH_LEN_SHIKI = value;
                OnPropertyChanged("HOKA_9_PITCH_LEN_SHIKI");
            }
        }

        /// <summary>
        /// その他9ピッチ
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> HOKA_9_PITCH
        {
            // Number stored on its own.
            get { return _HOKA_9_PITCH; }
            set
            {
                if (value == _HOKA_9_PITCH) return;
                _HOKA_9_PITCH = value;
                OnPropertyChanged("HOKA_9_PITCH");
            }
        }
        #endregion

        #region その他10
        /// <summary>
        /// その他10数値名
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_10_NM
        {
            // Item 10; the two-digit number is part of both the property name and the serialized
            // name.
            get { return _HOKA_10_NM; }
            set
            {
                if (value == _HOKA_10_NM) return;
                _HOKA_10_NM = value;
                OnPropertyChanged("HOKA_10_NM");
            }
        }

        /// <summary>
        /// その他10部材
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_10_ZAI_CD
        {
            // Item 10 member code.
            get { return _HOKA_10_ZAI_CD; }
            set
            {
                if (value == _HOKA_10_ZAI_CD) return;
                _HOKA_10_ZAI_CD = value;
                OnPropertyChanged("HOKA_10_ZAI_CD");
            }
        }

        /// <summary>
        /// その他10桁
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> HOKA_10_KEI
        {
            // Stored as given.
            get { return _HOKA_10_KEI; }
            set
            {
                if (value == _HOKA_10_KEI) return;
                _HOKA_10_KEI = value;
                OnPropertyChanged("HOKA_10_KEI");
            }
        }

        /// <summary>
        /// その他10補助長式
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_10_LEN_SHIKI
        {
            // Item 10 formula text.
            get { return _HOKA_10_LEN_SHIKI; }
            set
            {
                if (value == _HOKA_10_LEN_SHIKI) return;
                _HOKA_10_LEN_SHIKI = value;
                OnPropertyChanged("HOKA_10_LEN_SHIKI");
            }
        }

        /// <summary>
        /// その他10定尺超過長式
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_10_TEI_LEN_SHIKI
        {
            // Separate formula field.
            get { return _HOKA_10_TEI_LEN_SHIKI; }
            set
            {
                if (value == _HOKA_10_TEI_LEN_SHIKI) return;
                _HOKA_10_TEI_LEN_SHIKI = value;
                OnPropertyChanged("HOKA_10_TEI_LEN_SHIKI");
            }
        }

        /// <summary>
        /// その他10対象長式
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_10_TGT_LEN_SHIKI
        {
            // Raw text.
            get { return _HOKA_10_TGT_LEN_SHIKI; }
            set
            {
                if (value == _HOKA_10_TGT_LEN_SHIKI) return;
                _HOKA_10_TGT_LEN_SHIKI = value;
                OnPropertyChanged("HOKA_10_TGT_LEN_SHIKI");
            }
        }

        /// <summary>
        /// その他10本数
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> HOKA_10_HON
        {
            // Count with no range check.
            get { return _HOKA_10_HON; }
            set
            {
                if (value == _HOKA_10_HON) return;
                _HOKA_10_HON = value;
                OnPropertyChanged("HOKA_10_HON");
            }
        }

        /// <summary>
        /// その他10ピッチ対象長式
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_10_PITCH_LEN_SHIKI
        {
            // Spacing formula for item 10.
            get { return _HOKA_10_PITCH_LEN_SHIKI; }
            set
            {
                if (value == _HOKA_10_PITCH_LEN_SHIKI) return;
                _HOKA_10_PITCH_LEN_SHIKI = value;
                OnPropertyChanged("HOKA_10_PITCH_LEN_SHIKI");
            }
        }

        /// <summary>
        /// その他10ピッチ
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> HOKA_10_PITCH
        {
            // Zero accepted.
            get { return _HOKA_10_PITCH; }
            set
            {
                if (value == _HOKA_10_PITCH) return;
                _HOKA_10_PITCH = value;
                OnPropertyChanged("HOKA_10_PITCH");
            }
        }
        #endregion

        #region その他11
        /// <summary>
        /// その他11数値名
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_11_NM
        {
            // Item 11.
            get { return _HOKA_11_NM; }
            set
            {
                if (value == _HOKA_11_NM) return;
                _HOKA_11_NM = value;
                OnPropertyChanged("HOKA_11_NM");
            }
        }

        /// <summary>
        /// その他11部材
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_11_ZAI_CD
        {
            // Item 11 member code.
            get { return _HOKA_11_ZAI_CD; }
            set
            {
                if (value == _HOKA_11_ZAI_CD) return;
                _HOKA_11_ZAI_CD = value;
                OnPropertyChanged("HOKA_11_ZAI_CD");
            }
        }

        /// <summary>
        /// その他11桁
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> HOKA_11_KEI
        {
            // Lifted int? compare.
            get { return _HOKA_11_KEI; }
            set
            {
                if (value == _HOKA_11_KEI) return;
                _HOKA_11_KEI = value;
                OnPropertyChanged("HOKA_11_KEI");
            }
        }

        /// <summary>
        /// その他11補助長式
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_11_LEN_SHIKI
        {
            // Item 11 formula text.
            get { return _HOKA_11_LEN_SHIKI; }
            set
            {
                if (value == _HOKA_11_LEN_SHIKI) return;
                _HOKA_11_LEN_SHIKI = value;
                OnPropertyChanged("HOKA_11_LEN_SHIKI");
            }
        }

        /// <summary>
        /// その他11定尺超過長式
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_11_TEI_LEN_SHIKI
        {
            // Independent formula string.
            get { return _HOKA_11_TEI_LEN_SHIKI; }
            set
            {
                if (value == _HOKA_11_TEI_LEN_SHIKI) return;
                _HOKA_11_TEI_LEN_SHIKI = value;
                OnPropertyChanged("HOKA_11_TEI_LEN_SHIKI");
            }
        }

        /// <summary>
        /// その他11対象長式
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_11_TGT_LEN_SHIKI
        {
            // Equal text returns.
            get { return _HOKA_11_TGT_LEN_SHIKI; }
            set
            {
                if (value == _HOKA_11_TGT_LEN_SHIKI) return;
                _HOKA_11_TGT_LEN_SHIKI = value;
                OnPropertyChanged("HOKA_11_TGT_LEN_SHIKI");
            }
        }

        /// <summary>
        /// その他11本数
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> HOKA_11_HON
        {
            // Count for item 11.
            get { return _HOKA_11_HON; }
            set
            {
                if (value == _HOKA_11_HON) return;
                _HOKA_11_HON = value;
                OnPropertyChanged("HOKA_11_HON");
            }
        }

        /// <summary>
        /// その他11ピッチ対象長式
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_11_PITCH_LEN_SHIKI
        {
            // Spacing formula for item 11.
            get { return _HOKA_11_PITCH_LEN_SHIKI; }
            set
            {
                if (value == _HOKA_11_PITCH_LEN_SHIKI) return;
                _HOKA_11_PITCH_LEN_SHIKI = value;
                OnPropertyChanged("HOKA_11_PITCH_LEN_SHIKI");
            }
        }

        /// <summary>
        /// その他11ピッチ
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> HOKA_11_PITCH
        {
            // Number kept apart from the formula.
            get { return _HOKA_11_PITCH; }
            set
            {
                if (value == _HOKA_11_PITCH) return;
                _HOKA_11_PITCH = value;
                OnPropertyChanged("HOKA_11_PITCH");
            }
        }
        #endregion

        #region その他12
        /// <summary>
        /// その他12数値名
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_12_NM
        {
            // Item 12.
            get { return _HOKA_12_NM; }
            set
            {
                if (value == _HOKA_12_NM) return;
                _HOKA_12_NM = value;
                OnPropertyChanged("HOKA_12_NM");
            }
        }

        /// <summary>
        /// その他12部材
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_12_ZAI_CD
        {
            // Item 12 member code.
            get { return _HOKA_12_ZAI_CD; }
            set
            {
                if (value == _HOKA_12_ZAI_CD) return;
                _HOKA_12_ZAI_CD = value;
                OnPropertyChanged("HOKA_12_ZAI_CD");
            }
        }

        /// <summary>
        /// その他12桁
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> HOKA_12_KEI
        {
            // Stored as given.
            get { return _HOKA_12_KEI; }
            set
            {
                if (value == _HOKA_12_KEI) return;
                _HOKA_12_KEI = value;
                OnPropertyChanged("HOKA_12_KEI");
            }
        }

        /// <summary>
        /// その他12補助長式
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_12_LEN_SHIKI
        {
            // Item 12 formula text.
            get { return _HOKA_12_LEN_SHIKI; }
            set
            {
                if (value == _HOKA_12_LEN_SHIKI) return;
                _HOKA_12_LEN_SHIKI = value;
                OnPropertyChanged("HOKA_12_LEN_SHIKI");
            }
        }

        /// <summary>
        /// その他12定尺超過長式
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_12_TEI_LEN_SHIKI
        {
            // Separate formula field.
            get { return _HOKA_12_TEI_LEN_SHIKI; }
            set
            {
                if (value == _HOKA_12_TEI_LEN_SHIKI) return;
                _HOKA_12_TEI_LEN_SHIKI = value;
                OnPropertyChanged("HOKA_12_TEI_LEN_SHIKI");
            }
        }

        /// <summary>
        /// その他12対象長式
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_12_TGT_LEN_SHIKI
        {
            // Raw text.
            get { return _HOKA_12_TGT_LEN_SHIKI; }
            set
            {
                if (value == _HOKA_12_TGT_LEN_SHIKI) return;
                _HOKA_12_TGT_LEN_SHIKI = value;
                OnPropertyChanged("HOKA_12_TGT_LEN_SHIKI");
            }
        }

        /// <summary>
        /// その他12本数
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> HOKA_12_HON
        {
            // Count with no bounds.
            get { return _HOKA_12_HON; }
            set
            {
                if (value == _HOKA_12_HON) return;
                _HOKA_12_HON = value;
                OnPropertyChanged("HOKA_12_HON");
            }
        }

        /// <summary>
        /// その他12ピッチ対象長式
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_12_PITCH_LEN_SHIKI
        {
            // Spacing formula for item 12.
            get { return _HOKA_12_PITCH_LEN_SHIKI; }
            set
            {
                if (value == _HOKA_12_PITCH_LEN_SHIKI) return;
                _HOKA_12_PITCH_LEN_SHIKI = value;
                OnPropertyChanged("HOKA_12_PITCH_LEN_SHIKI");
            }
        }

        /// <summary>
        /// その他12ピッチ
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> HOKA_12_PITCH
        {
            // Any int accepted.
            get { return _HOKA_12_PITCH; }
            set
            {
                if (value == _HOKA_12_PITCH) return;
                _HOKA_12_PITCH = value;
                OnPropertyChanged("HOKA_12_PITCH");
            }
        }
        #endregion

        #region その他13
        /// <summary>
        /// その他13数値名
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_13_NM
        {
            // Item 13.
            get { return _HOKA_13_NM; }
            set
            {
                if (value == _HOKA_13_NM) return;
                _HOKA_13_NM = value;
                OnPropertyChanged("HOKA_13_NM");
            }
        }

        /// <summary>
        /// その他13部材
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_13_ZAI_CD
        {
            // Item 13 member code.
            get { return _HOKA_13_ZAI_CD; }
            set
            {
                if (value == _HOKA_13_ZAI_CD) return;
                _HOKA_13_ZAI_CD = value;
                OnPropertyChanged("HOKA_13_ZAI_CD");
            }
        }

        /// <summary>
        /// その他13桁
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> HOKA_13_KEI
        {
            // Null and 0 differ.
            get { return _HOKA_13_KEI; }
            set
            {
                if (value == _HOKA_13_KEI) return;
                _HOKA_13_KEI = value;
                OnPropertyChanged("HOKA_13_KEI");
            }
        }

        /// <summary>
        /// その他13補助長式
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_13_LEN_SHIKI
        {
            // Item 13 formula text.
            get { return _HOKA_13_LEN_SHIKI; }
            set
            {
                if (value == _HOKA_13_LEN_SHIKI) return;
                _HOKA_13_LEN_SHIKI = value;
                OnPropertyChanged("HOKA_13_LEN_SHIKI");
            }
        }

        /// <summary>
        /// その他13定尺超過長式
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_13_TEI_LEN_SHIKI
        {
            // Independent formula string.
            get { return _HOKA_13_TEI_LEN_SHIKI; }
            set
            {
                if (value == _HOKA_13_TEI_LEN_SHIKI) return;
                _HOKA_13_TEI_LEN_SHIKI = value;
                OnPropertyChanged("HOKA_13_TEI_LEN_SHIKI");
            }
        }

        /// <summary>
        /// その他13対象長式
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_13_TGT_LEN_SHIKI
        {
            // Equal text returns.
            get { return _HOKA_13_TGT_LEN_SHIKI; }
            set
            {
                if (value == _HOKA_13_TGT_LEN_SHIKI) return;
                _HOKA_13_TGT_LEN_SHIKI = value;
                OnPropertyChanged("HOKA_13_TGT_LEN_SHIKI");
            }
        }

        /// <summary>
        /// その他13本数
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> HOKA_13_HON
        {
            // Count for item 13.
            get { return _HOKA_13_HON; }
            set
            {
                if (value == _HOKA_13_HON) return;
                _HOKA_13_HON = value;
                OnPropertyChanged("HOKA_13_HON");
            }
        }

        /// <summary>
        /// その他13ピッチ対象長式
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_13_PITCH_LEN_SHIKI
        {
            // Spacing formula for item 13.
            get { return _HOKA_13_PITCH_LEN_SHIKI; }
            set
            {
                if (value == _HOKA_13_PITCH_LEN_SHIKI) return;
                _HOKA_13_PITCH_LEN_SHIKI = value;
                OnPropertyChanged("HOKA_13_PITCH_LEN_SHIKI");
            }
        }

        /// <summary>
        /// その他13ピッチ
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> HOKA_13_PITCH
        {
            // Number stored on its own.
            get { return _HOKA_13_PITCH; }
            set
            {
                if (value == _HOKA_13_PITCH) return;
                _HOKA_13_PITCH = value;
                OnPropertyChanged("HOKA_13_PITCH");
            }
        }
        #endregion

        #region その他14
        /// <summary>
        /// その他14数値名
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_14_NM
        {
            // Item 14.
            get { return _HOKA_14_NM; }
            set
            {
                if (value == _HOKA_14_NM) return;
                _HOKA_14_NM = value;
                OnPropertyChanged("HOKA_14_NM");
            }
        }

        /// <summary>
        /// その他14部材
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_14_ZAI_CD
        {
            // Item 14 member code.
            get { return _HOKA_14_ZAI_CD; }
            set
            {
                if (value == _HOKA_14_ZAI_CD) return;
                _HOKA_14_ZAI_CD = value;
                OnPropertyChanged("HOKA_14_ZAI_CD");
            }
        }

        /// <summary>
        /// その他14桁
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> HOKA_14_KEI
        {
            // Stored as given.
            get { return _HOKA_14_KEI; }
            set
            {
                if (value == _HOKA_14_KEI) return;
                _HOKA_14_KEI = value;
                OnPropertyChanged("HOKA_14_KEI");
            }
        }

        /// <summary>
        /// その他14補助長式
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_14_LEN_SHIKI
        {
            // Item 14 formula text.
            get { return _HOKA_14_LEN_SHIKI; }
            set
            {
                if (value == _HOKA_14_LEN_SHIKI) return;
                _HOKA_14_LEN_SHIKI = value;
                OnPropertyChanged("HOKA_14_LEN_SHIKI");
            }
        }

        /// <summary>
        /// その他14定尺超過長式
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_14_TEI_LEN_SHIKI
        {
            // Separate formula field.
            get { return _HOKA_14_TEI_LEN_SHIKI; }
            set
            {
                if (value == _HOKA_14_TEI_LEN_SHIKI) return;
                _HOKA_14_TEI_LEN_SHIKI = value;
                OnPropertyChanged("HOKA_14_TEI_LEN_SHIKI");
            }
        }

        /// <summary>
        /// その他14対象長式
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_14_TGT_LEN_SHIKI
        {
            // Raw text.
            get { return _HOKA_14_TGT_LEN_SHIKI; }
            set
            {
                if (value == _HOKA_14_TGT_LEN_SHIKI) return;
                _HOKA_14_TGT_LEN_SHIKI = value;
                OnPropertyChanged("HOKA_14_TGT_LEN_SHIKI");
            }
        }

        /// <summary>
        /// その他14本数
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> HOKA_14_HON
        {
            // Count with no range check.
            get { return _HOKA_14_HON; }
            set
            {
                if (value == _HOKA_14_HON) return;
                _HOKA_14_HON = value;
                OnPropertyChanged("HOKA_14_HON");
            }
        }

        /// <summary>
        /// その他14ピッチ対象長式
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_14_PITCH_LEN_SHIKI
        {
            // Spacing formula for item 14.
            get { return _HOKA_14_PITCH_LEN_SHIKI; }
            set
            {
                if (value == _HOKA_14_PITCH_LEN_SHIKI) return;
                _HOKA_14_PITCH_LEN_SHIKI = value;
                OnPropertyChanged("HOKA_14_PITCH_LEN_SHIKI");
            }
        }

        /// <summary>
        /// その他14ピッチ
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> HOKA_14_PITCH
        {
            // Zero accepted.
            get { return _HOKA_14_PITCH; }
            set
            {
                if (value == _HOKA_14_PITCH) return;
                _HOKA_14_PITCH = value;
                OnPropertyChanged("HOKA_14_PITCH");
            }
        }
        #endregion

        #region その他15
        /// <summary>
        /// その他15数値名
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_15_NM
        {
            // Item 15.
            get { return _HOKA_15_NM; }
            set
            {
                if (value == _HOKA_15_NM) return;
                _HOKA_15_NM = value;
                OnPropertyChanged("HOKA_15_NM");
            }
        }

        /// <summary>
        /// その他15部材
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_15_ZAI_CD
        {
            // Item 15 member code.
            get { return _HOKA_15_ZAI_CD; }
            set
            {
                if (value == _HOKA_15_ZAI_CD) return;
                _HOKA_15_ZAI_CD = value;
                OnPropertyChanged("HOKA_15_ZAI_CD");
            }
        }

        /// <summary>
        /// その他15桁
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> HOKA_15_KEI
        {
            // Lifted int? compare.
            get { return _HOKA_15_KEI; }
            set
            {
                if (value == _HOKA_15_KEI) return;
                _HOKA_15_KEI = value;
                OnPropertyChanged("HOKA_15_KEI");
            }
        }

        /// <summary>
        /// その他15補助長式
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_15_LEN_SHIKI
        {
            // Item 15 formula text.
            get { return _HOKA_15_LEN_SHIKI; }
            set
            {
                if (value == _HOKA_15_LEN_SHIKI) return;
                _HOKA_15_LEN_SHIKI = value;
                OnPropertyChanged("HOKA_15_LEN_SHIKI");
            }
        }

        /// <summary>
        /// その他15定尺超過長式
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_15_TEI_LEN_SHIKI
        {
            // Independent formula string.
            get { return _HOKA_15_TEI_LEN_SHIKI; }
            set
            {
                if (value == _HOKA_15_TEI_LEN_SHIKI) return;
                _HOKA_15_TEI_LEN_SHIKI = value;
                OnPropertyChanged("HOKA_15_TEI_LEN_SHIKI");
            }
        }

        /// <summary>
        /// その他15対象長式
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_15_TGT_LEN_SHIKI
        {
            // Equal text returns.
            get { return _HOKA_15_TGT_LEN_SHIKI; }
            set
            {
                if (value == _HOKA_15_TGT_LEN_SHIKI) return;
                _HOKA_15_TGT_LEN_SHIKI = value;
                OnPropertyChanged("HOKA_15_TGT_LEN_SHIKI");
            }
        }

        /// <summary>
        /// その他15本数
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> HOKA_15_HON
        {
            // Count for item 15.
            get { return _HOKA_15_HON; }
            set
            {
                if (value == _HOKA_15_HON) return;
                _HOKA_15_HON = value;
                OnPropertyChanged("HOKA_15_HON");
            }
        }

        /// <summary>
        /// その他15ピッチ対象長式
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_15_PITCH_LEN_SHIKI
        {
            // Spacing formula for item 15.
            get { return _HOKA_15_PITCH_LEN_SHIKI; }
            set
            {
                if (value == _HOKA_15_PITCH_LEN_SHIKI) return;
                _HOKA_15_PITCH_LEN_SHIKI = value;
                OnPropertyChanged("HOKA_15_PITCH_LEN_SHIKI");
            }
        }

        /// <summary>
        /// その他15ピッチ
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> HOKA_15_PITCH
        {
            // Number kept apart from the formula.
            get { return _HOKA_15_PITCH; }
            set
            {
                if (value == _HOKA_15_PITCH) return;
                _HOKA_15_PITCH = value;
                OnPropertyChanged("HOKA_15_PITCH");
            }
        }
        #endregion

        #region その他16
        /// <summary>
        /// その他16数値名
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_16_NM
        {
            // Item 16, the last item; nothing follows it in the class.
            get { return _HOKA_16_NM; }
            set
            {
                // Content compare, as in every string setter.
                if (value == _HOKA_16_NM) return;
                _HOKA_16_NM = value;
                OnPropertyChanged("HOKA_16_NM");
            }
        }

        /// <summary>
        /// その他16部材
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_16_ZAI_CD
        {
            // Item 16 member code.
            get { return _HOKA_16_ZAI_CD; }
            set
            {
                // Case- and space-sensitive compare.
                if (value == _HOKA_16_ZAI_CD) return;
                _HOKA_16_ZAI_CD = value;
                OnPropertyChanged("HOKA_16_ZAI_CD");
            }
        }

        /// <summary>
        /// その他16桁
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> HOKA_16_KEI
        {
            // Stored as given.
            get { return _HOKA_16_KEI; }
            set
            {
                // Null and 0 differ.
                if (value == _HOKA_16_KEI) return;
                _HOKA_16_KEI = value;
                OnPropertyChanged("HOKA_16_KEI");
            }
        }

        /// <summary>
        /// その他16補助長式
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_16_LEN_SHIKI
        {
            // Item 16 formula text, never evaluated here.
            get { return _HOKA_16_LEN_SHIKI; }
            set
            {
                // Equal text returns.
                if (value == _HOKA_16_LEN_SHIKI) return;
                _HOKA_16_LEN_SHIKI = value;
                OnPropertyChanged("HOKA_16_LEN_SHIKI");
            }
        }

        /// <summary>
        /// その他16定尺超過長式
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_16_TEI_LEN_SHIKI
        {
            // Separate formula field.
            get { return _HOKA_16_TEI_LEN_SHIKI; }
            set
            {
                if (value == _HOKA_16_TEI_LEN_SHIKI) return;
                _HOKA_16_TEI_LEN_SHIKI = value;
                OnPropertyChanged("HOKA_16_TEI_LEN_SHIKI");
            }
        }

        /// <summary>
        /// その他16対象長式
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_16_TGT_LEN_SHIKI
        {
            // Stored raw.
            get { return _HOKA_16_TGT_LEN_SHIKI; }
            set
            {
                if (value == _HOKA_16_TGT_LEN_SHIKI) return;
                _HOKA_16_TGT_LEN_SHIKI = value;
                OnPropertyChanged("HOKA_16_TGT_LEN_SHIKI");
            }
        }

        /// <summary>
        /// その他16本数
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> HOKA_16_HON
        {
            // Count for item 16.
            get { return _HOKA_16_HON; }
            set
            {
                // Example: 0 to null is a change and notifies; null to null returns.
                if (value == _HOKA_16_HON) return;
                _HOKA_16_HON = value;
                OnPropertyChanged("HOKA_16_HON");
            }
        }

        /// <summary>
        /// その他16ピッチ対象長式
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public string HOKA_16_PITCH_LEN_SHIKI
        {
            // Spacing formula for item 16, independent of HOKA_16_PITCH.
            get { return _HOKA_16_PITCH_LEN_SHIKI; }
            set
            {
                if (value == _HOKA_16_PITCH_LEN_SHIKI) return;
                _HOKA_16_PITCH_LEN_SHIKI = value;
                OnPropertyChanged("HOKA_16_PITCH_LEN_SHIKI");
            }
        }

        /// <summary>
        /// その他16ピッチ
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public Nullable<int> HOKA_16_PITCH
        {
            // The final property of the row; its getter returns the field unchanged, null until
            // assigned.
            get { return _HOKA_16_PITCH; }
            set
            {
                // The same guard as every other setter: equal values return without storing or
                // notifying.
                if (value == _HOKA_16_PITCH) return;
                _HOKA_16_PITCH = value;
                // The last notification name in the class, matching the property name exactly.
                OnPropertyChanged("HOKA_16_PITCH");
            }
        }
        #endregion
    }
}

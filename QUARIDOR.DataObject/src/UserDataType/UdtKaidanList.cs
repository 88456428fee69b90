/*
 * Holds one row of input as a flat set of nullable strings, ints and one nullable bool, so that
 * DataContractSerializer can write and read it through its [DataMember] properties. Each value
 * sits in a private backing field. Each setter compares the incoming value with that field, and
 * only when they differ does it write the field and then call the inherited OnPropertyChanged with
 * the property's own name. There is no constructor and no initializer, so a new instance reads
 * null everywhere until something assigns it. The only link between members is the KIGO_PRINT_FLG
 * setter, which also derives KIGO_PRINT_FLG_DISP. No member validates, parses or cross-checks any
 * other member.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// 階段補助リスト入力用のクラス
    /// </summary>
    [DataContract]
    public class UdtKaidanList : ZENRARIA.DataObject.Base.KUserDataTypeBase
    {
        #region フィールド

        /// <summary>
        /// Every backing field is a string or a Nullable and has no initializer, so each one starts
        /// as null. Because of that, the first assignment of any non-null value counts as a change
        /// and reaches OnPropertyChanged.
        /// </summary>
        private System.String _UPDATE_CD;
        /// <summary>
        /// Nullable int, so null stays distinct from 0. The setter's lifted != treats null and 0 as
        /// different values, so switching between them is reported as a change.
        /// </summary>
        private System.Nullable<System.Int32> _KEY;
        private System.Nullable<System.Int32> _HYOJI_JUN;
        private System.Nullable<System.Int32> _ROW_COLOR;
        private System.String _KIGO;
        private System.String _BRIMENIX_CD_S;
        private System.String _BRIMENIX_CD_E;
        private System.String _MEMO;
        private System.String _CON_KYODO_CD;
        private System.String _KATASHU_CD;
        private System.String _SHUKEI_BUI_MOJI;
        /// <summary>
        /// Three states: null, false and true. Only true gives KIGO_PRINT_FLG_DISP a non-null value
        /// in the property setter, so null and false look the same through that derived member.
        /// </summary>
        private System.Nullable<System.Boolean> _KIGO_PRINT_FLG;
        private System.String _KEIJO_KBN;
        /// <summary>
        /// _FUMIZURA, _KEAGE and _ATSU are plain nullable ints with no unit or range kept here. Any
        /// Int32, including 0 and negatives, is stored as given.
        /// </summary>
        private System.Nullable<System.Int32> _FUMIZURA;
        private System.Nullable<System.Int32> _KEAGE;
        private System.Nullable<System.Int32> _ATSU;
        /// <summary>
        /// The _TOSHI_ fields repeat one shape for each side: a string _ZAI_CD plus nullable int
        /// _KEI and _PITCH. Each is held on its own, so a _ZAI_CD set without its _KEI is accepted.
        /// </summary>
        private System.String _TOSHI_SHIJI_KBN;
        private System.String _TOSHI_UWA_ZAI_CD;
        private System.Nullable<System.Int32> _TOSHI_UWA_KEI;
        private System.Nullable<System.Int32> _TOSHI_UWA_PITCH;
        private System.String _TOSHI_SHITA_ZAI_CD;
        private System.Nullable<System.Int32> _TOSHI_SHITA_KEI;
        private System.Nullable<System.Int32> _TOSHI_SHITA_PITCH;
        /// <summary>
        /// _INAZUMA_1_ and _INAZUMA_2_ use the same three-member shape of code, _KEI and _PITCH,
        /// and nothing ties slot 2 to slot 1 being filled.
        /// </summary>
        private System.String _INAZUMA_1_ZAI_CD;
        private System.Nullable<System.Int32> _INAZUMA_1_KEI;
        private System.Nullable<System.Int32> _INAZUMA_1_PITCH;
        private System.String _INAZUMA_2_ZAI_CD;
        private System.Nullable<System.Int32> _INAZUMA_2_KEI;
        private System.Nullable<System.Int32> _INAZUMA_2_PITCH;
        /// <summary>
        /// Each _DANKIN_ side has two code/_KEI pairs suffixed _1 and _2, but only one _HON field
        /// and one _PITCH field alongside them.
        /// </summary>
        private System.String _DANKIN_UWA_ZAI_CD_1;
        private System.Nullable<System.Int32> _DANKIN_UWA_KEI_1;
        private System.Nullable<System.Int32> _DANKIN_UWA_HON;
        private System.String _DANKIN_UWA_ZAI_CD_2;
        private System.Nullable<System.Int32> _DANKIN_UWA_KEI_2;
        private System.Nullable<System.Int32> _DANKIN_UWA_PITCH;
        private System.String _DANKIN_SHITA_ZAI_CD_1;
        private System.Nullable<System.Int32> _DANKIN_SHITA_KEI_1;
        private System.Nullable<System.Int32> _DANKIN_SHITA_HON;
        private System.String _DANKIN_SHITA_ZAI_CD_2;
        private System.Nullable<System.Int32> _DANKIN_SHITA_KEI_2;
        private System.Nullable<System.Int32> _DANKIN_SHITA_PITCH;
        /// <summary>
        /// In the _TTHOKYO_ slots, _LEN is a nullable int. The _HOKA_ slots keep lengths as strings
        /// ending in _SHIKI, so code moving a length between the two kinds must convert it itself.
        /// </summary>
        private System.String _TTHOKYO_1_ZAI_CD;
        private System.Nullable<System.Int32> _TTHOKYO_1_KEI;
        private System.Nullable<System.Int32> _TTHOKYO_1_LEN;
        private System.Nullable<System.Int32> _TTHOKYO_1_HON;
        private System.String _TTHOKYO_2_ZAI_CD;
        private System.Nullable<System.Int32> _TTHOKYO_2_KEI;
        private System.Nullable<System.Int32> _TTHOKYO_2_LEN;
        private System.Nullable<System.Int32> _TTHOKYO_2_HON;
        /// <summary>
        /// The _NANA_HOKYO_ slots carry only a code, _KEI and _HON. They have no _LEN and no _PITCH
        /// field.
        /// </summary>
        private System.String _NANA_HOKYO_1_ZAI_CD;
        private System.Nullable<System.Int32> _NANA_HOKYO_1_KEI;
        private System.Nullable<System.Int32> _NANA_HOKYO_1_HON;
        private System.String _NANA_HOKYO_2_ZAI_CD;
        private System.Nullable<System.Int32> _NANA_HOKYO_2_KEI;
        private System.Nullable<System.Int32> _NANA_HOKYO_2_HON;
        /// <summary>
        /// _ODORI_ATSU is a separate field from _ATSU, and assigning one never changes the other.
        /// </summary>
        private System.Nullable<System.Int32> _ODORI_ATSU;
        private System.String _ODORI_SHIJI_KBN;
        /// <summary>
        /// The _ODORI_TANPEN_ and _ODORI_CHOHEN_ sides mirror the two-pair layout of _DANKIN_, with
        /// one _PITCH per side and no _HON.
        /// </summary>
        private System.String _ODORI_TANPEN_UWA_ZAI_CD_1;
        private System.Nullable<System.Int32> _ODORI_TANPEN_UWA_KEI_1;
        private System.String _ODORI_TANPEN_UWA_ZAI_CD_2;
        private System.Nullable<System.Int32> _ODORI_TANPEN_UWA_KEI_2;
        private System.Nullable<System.Int32> _ODORI_TANPEN_UWA_PITCH;
        private System.String _ODORI_TANPEN_SHITA_ZAI_CD_1;
        private System.Nullable<System.Int32> _ODORI_TANPEN_SHITA_KEI_1;
        private System.String _ODORI_TANPEN_SHITA_ZAI_CD_2;
        private System.Nullable<System.Int32> _ODORI_TANPEN_SHITA_KEI_2;
        private System.Nullable<System.Int32> _ODORI_TANPEN_SHITA_PITCH;
        private System.String _ODORI_CHOHEN_UWA_ZAI_CD_1;
        private System.Nullable<System.Int32> _ODORI_CHOHEN_UWA_KEI_1;
        private System.String _ODORI_CHOHEN_UWA_ZAI_CD_2;
        private System.Nullable<System.Int32> _ODORI_CHOHEN_UWA_KEI_2;
        private System.Nullable<System.Int32> _ODORI_CHOHEN_UWA_PITCH;
        private System.String _ODORI_CHOHEN_SHITA_ZAI_CD_1;
        private System.Nullable<System.Int32> _ODORI_CHOHEN_SHITA_KEI_1;
        private System.String _ODORI_CHOHEN_SHITA_ZAI_CD_2;
        private System.Nullable<System.Int32> _ODORI_CHOHEN_SHITA_KEI_2;
        private System.Nullable<System.Int32> _ODORI_CHOHEN_SHITA_PITCH;
        /// <summary>
        /// Each _HOKA_n_ slot has nine fields: _NM, _ZAI_CD, four strings ending in _SHIKI, and the
        /// nullable ints _KEI, _HON and _PITCH. Slots 1 to 4 are declared here, and slots 5 to 16
        /// further down use the identical layout.
        /// </summary>
        private System.String _HOKA_1_NM;
        private System.String _HOKA_1_ZAI_CD;
        private System.Nullable<System.Int32> _HOKA_1_KEI;
        private System.String _HOKA_1_LEN_SHIKI;
        private System.String _HOKA_1_TEI_LEN_SHIKI;
        private System.String _HOKA_1_TGT_LEN_SHIKI;
        private System.Nullable<System.Int32> _HOKA_1_HON;
        private System.String _HOKA_1_PITCH_LEN_SHIKI;
        private System.Nullable<System.Int32> _HOKA_1_PITCH;
        private System.String _HOKA_2_NM;
        private System.String _HOKA_2_ZAI_CD;
        private System.Nullable<System.Int32> _HOKA_2_KEI;
        private System.String _HOKA_2_LEN_SHIKI;
        private System.String _HOKA_2_TEI_LEN_SHIKI;
        private System.String _HOKA_2_TGT_LEN_SHIKI;
        private System.Nullable<System.Int32> _HOKA_2_HON;
        private System.String _HOKA_2_PITCH_LEN_SHIKI;
        private System.Nullable<System.Int32> _HOKA_2_PITCH;
        private System.String _HOKA_3_NM;
        private System.String _HOKA_3_ZAI_CD;
        private System.Nullable<System.Int32> _HOKA_3_KEI;
        private System.String _HOKA_3_LEN_SHIKI;
        private System.String _HOKA_3_TEI_LEN_SHIKI;
        private System.String _HOKA_3_TGT_LEN_SHIKI;
        private System.Nullable<System.Int32> _HOKA_3_HON;
        private System.String _HOKA_3_PITCH_LEN_SHIKI;
        private System.Nullable<System.Int32> _HOKA_3_PITCH;
        private System.String _HOKA_4_NM;
        private System.String _HOKA_4_ZAI_CD;
        private System.Nullable<System.Int32> _HOKA_4_KEI;
        private System.String _HOKA_4_LEN_SHIKI;
        private System.String _HOKA_4_TEI_LEN_SHIKI;
        private System.String _HOKA_4_TGT_LEN_SHIKI;
        private System.Nullable<System.Int32> _HOKA_4_HON;
        private System.String _HOKA_4_PITCH_LEN_SHIKI;
        private System.Nullable<System.Int32> _HOKA_4_PITCH;

        //以下を追加　2023/03/16
        private System.Nullable<System.Int32> _SEQ;
        /// <summary>
        /// Written from two places: its own setter, and the KIGO_PRINT_FLG setter, which puts 1 or
        /// null here.
        /// </summary>
        private System.Nullable<System.Int32> _KIGO_PRINT_FLG_DISP;
        /// <summary>
        /// Only slots 1 to 4 have _CON_ fields. Each has five strings (_KYODO_CD, _MINUS_SHIJI and
        /// three _SHIKI values) plus the nullable int _KASHO. Slots 5 to 16 have no counterparts.
        /// </summary>
        private System.String _HOKA_1_CON_KYODO_CD;
        private System.String _HOKA_1_CON_MINUS_SHIJI;
        private System.String _HOKA_1_CON_TAKASA_SHIKI;
        private System.String _HOKA_1_CON_HABA_SHIKI;
        private System.String _HOKA_1_CON_LEN_SHIKI;
        private System.Nullable<System.Int32> _HOKA_1_CON_KASHO;
        private System.String _HOKA_2_CON_KYODO_CD;
        private System.String _HOKA_2_CON_MINUS_SHIJI;
        private System.String _HOKA_2_CON_TAKASA_SHIKI;
        private System.String _HOKA_2_CON_HABA_SHIKI;
        private System.String _HOKA_2_CON_LEN_SHIKI;
        private System.Nullable<System.Int32> _HOKA_2_CON_KASHO;
        private System.String _HOKA_3_CON_KYODO_CD;
        private System.String _HOKA_3_CON_MINUS_SHIJI;
        private System.String _HOKA_3_CON_TAKASA_SHIKI;
        private System.String _HOKA_3_CON_HABA_SHIKI;
        private System.String _HOKA_3_CON_LEN_SHIKI;
        private System.Nullable<System.Int32> _HOKA_3_CON_KASHO;
        private System.String _HOKA_4_CON_KYODO_CD;
        private System.String _HOKA_4_CON_MINUS_SHIJI;
        private System.String _HOKA_4_CON_TAKASA_SHIKI;
        private System.String _HOKA_4_CON_HABA_SHIKI;
        private System.String _HOKA_4_CON_LEN_SHIKI;
        private System.Nullable<System.Int32> _HOKA_4_CON_KASHO;
        /// <summary>
        /// The _KATASHU_CD/_WAKU_ group also exists only for slots 1 to 4. Each has four strings
        /// and the nullable int _WAKU_KASHO.
        /// </summary>
        private System.String _HOKA_1_KATASHU_CD;
        private System.String _HOKA_1_WAKU_MINUS_SHIJI;
        private System.String _HOKA_1_WAKU_HABA_SHIKI;
        private System.String _HOKA_1_WAKU_LEN_SHIKI;
        private System.Nullable<System.Int32> _HOKA_1_WAKU_KASHO;
        private System.String _HOKA_2_KATASHU_CD;
        private System.String _HOKA_2_WAKU_MINUS_SHIJI;
        private System.String _HOKA_2_WAKU_HABA_SHIKI;
        private System.String _HOKA_2_WAKU_LEN_SHIKI;
        private System.Nullable<System.Int32> _HOKA_2_WAKU_KASHO;
        private System.String _HOKA_3_KATASHU_CD;
        private System.String _HOKA_3_WAKU_MINUS_SHIJI;
        private System.String _HOKA_3_WAKU_HABA_SHIKI;
        private System.String _HOKA_3_WAKU_LEN_SHIKI;
        private System.Nullable<System.Int32> _HOKA_3_WAKU_KASHO;
        private System.String _HOKA_4_KATASHU_CD;
        private System.String _HOKA_4_WAKU_MINUS_SHIJI;
        private System.String _HOKA_4_WAKU_HABA_SHIKI;
        private System.String _HOKA_4_WAKU_LEN_SHIKI;
        private System.Nullable<System.Int32> _HOKA_4_WAKU_KASHO;
        /// <summary>
        /// Slots 5 to 16 are declared after the _CON_ and _WAKU_ fields. Declaration order does not
        /// affect serialization, because DataContractSerializer orders members by name when no
        /// Order is given; for example, HOKA_10_HON sorts before HOKA_1_HON because '0' precedes
        /// '_'.
        /// </summary>
        private System.String _HOKA_5_NM;
        private System.String _HOKA_5_ZAI_CD;
        private System.Nullable<System.Int32> _HOKA_5_KEI;
        private System.String _HOKA_5_LEN_SHIKI;
        private System.String _HOKA_5_TEI_LEN_SHIKI;
        private System.String _HOKA_5_TGT_LEN_SHIKI;
        private System.Nullable<System.Int32> _HOKA_5_HON;
        private System.String _HOKA_5_PITCH_LEN_SHIKI;
        private System.Nullable<System.Int32> _HOKA_5_PITCH;
        private System.String _HOKA_6_NM;
        private System.String _HOKA_6_ZAI_CD;
        private System.Nullable<System.Int32> _HOKA_6_KEI;
        private System.String _HOKA_6_LEN_SHIKI;
        private System.String _HOKA_6_TEI_LEN_SHIKI;
        private System.String _HOKA_6_TGT_LEN_SHIKI;
        private System.Nullable<System.Int32> _HOKA_6_HON;
        private System.String _HOKA_6_PITCH_LEN_SHIKI;
        private System.Nullable<System.Int32> _HOKA_6_PITCH;
        private System.String _HOKA_7_NM;
        private System.String _HOKA_7_ZAI_CD;
        private System.Nullable<System.Int32> _HOKA_7_KEI;
        private System.String _HOKA_7_LEN_SHIKI;
        private System.String _HOKA_7_TEI_LEN_SHIKI;
        private System.String _HOKA_7_TGT_LEN_SHIKI;
        private System.Nullable<System.Int32> _HOKA_7_HON;
        private System.String _HOKA_7_PITCH_LEN_SHIKI;
        private System.Nullable<System.Int32> _HOKA_7_PITCH;
        private System.String _HOKA_8_NM;
        private System.String _HOKA_8_ZAI_CD;
        private System.Nullable<System.Int32> _HOKA_8_KEI;
        private System.String _HOKA_8_LEN_SHIKI;
        private System.String _HOKA_8_TEI_LEN_SHIKI;
        private System.String _HOKA_8_TGT_LEN_SHIKI;
        private System.Nullable<System.Int32> _HOKA_8_HON;
        private System.String _HOKA_8_PITCH_LEN_SHIKI;
        private System.Nullable<System.Int32> _HOKA_8_PITCH;
        private System.String _HOKA_9_NM;
        private System.String _HOKA_9_ZAI_CD;
        private System.Nullable<System.Int32> _HOKA_9_KEI;
        private System.String _HOKA_9_LEN_SHIKI;
        private System.String _HOKA_9_TEI_LEN_SHIKI;
        private System.String _HOKA_9_TGT_LEN_SHIKI;
        private System.Nullable<System.Int32> _HOKA_9_HON;
        private System.String _HOKA_9_PITCH_LEN_SHIKI;
        private System.Nullable<System.Int32> _HOKA_9_PITCH;
        private System.String _HOKA_10_NM;
        private System.String _HOKA_10_ZAI_CD;
        private System.Nullable<System.Int32> _HOKA_10_KEI;
        private System.String _HOKA_10_LEN_SHIKI;
        private System.String _HOKA_10_TEI_LEN_SHIKI;
        private System.String _HOKA_10_TGT_LEN_SHIKI;
        private System.Nullable<System.Int32> _HOKA_10_HON;
        private System.String _HOKA_10_PITCH_LEN_SHIKI;
        private System.Nullable<System.Int32> _HOKA_10_PITCH;
        private System.String _HOKA_11_NM;
        private System.String _HOKA_11_ZAI_CD;
        private System.Nullable<System.Int32> _HOKA_11_KEI;
        private System.String _HOKA_11_LEN_SHIKI;
        private System.String _HOKA_11_TEI_LEN_SHIKI;
        private System.String _HOKA_11_TGT_LEN_SHIKI;
        private System.Nullable<System.Int32> _HOKA_11_HON;
        private System.String _HOKA_11_PITCH_LEN_SHIKI;
        private System.Nullable<System.Int32> _HOKA_11_PITCH;
        private System.String _HOKA_12_NM;
        private System.String _HOKA_12_ZAI_CD;
        private System.Nullable<System.Int32> _HOKA_12_KEI;
        private System.String _HOKA_12_LEN_SHIKI;
        private System.String _HOKA_12_TEI_LEN_SHIKI;
        private System.String _HOKA_12_TGT_LEN_SHIKI;
        private System.Nullable<System.Int32> _HOKA_12_HON;
        private System.String _HOKA_12_PITCH_LEN_SHIKI;
        private System.Nullable<System.Int32> _HOKA_12_PITCH;
        private System.String _HOKA_13_NM;
        private System.String _HOKA_13_ZAI_CD;
        private System.Nullable<System.Int32> _HOKA_13_KEI;
        private System.String _HOKA_13_LEN_SHIKI;
        private System.String _HOKA_13_TEI_LEN_SHIKI;
        private System.String _HOKA_13_TGT_LEN_SHIKI;
        private System.Nullable<System.Int32> _HOKA_13_HON;
        private System.String _HOKA_13_PITCH_LEN_SHIKI;
        private System.Nullable<System.Int32> _HOKA_13_PITCH;
        private System.String _HOKA_14_NM;
        private System.String _HOKA_14_ZAI_CD;
        private System.Nullable<System.Int32> _HOKA_14_KEI;
        private System.String _HOKA_14_LEN_SHIKI;
        private System.String _HOKA_14_TEI_LEN_SHIKI;
        private System.String _HOKA_14_TGT_LEN_SHIKI;
        private System.Nullable<System.Int32> _HOKA_14_HON;
        private System.String _HOKA_14_PITCH_LEN_SHIKI;
        private System.Nullable<System.Int32> _HOKA_14_PITCH;
        private System.String _HOKA_15_NM;
        private System.String _HOKA_15_ZAI_CD;
        private System.Nullable<System.Int32> _HOKA_15_KEI;
        private System.String _HOKA_15_LEN_SHIKI;
        private System.String _HOKA_15_TEI_LEN_SHIKI;
        private System.String _HOKA_15_TGT_LEN_SHIKI;
        private System.Nullable<System.Int32> _HOKA_15_HON;
        private System.String _HOKA_15_PITCH_LEN_SHIKI;
        private System.Nullable<System.Int32> _HOKA_15_PITCH;
        private System.String _HOKA_16_NM;
        private System.String _HOKA_16_ZAI_CD;
        private System.Nullable<System.Int32> _HOKA_16_KEI;
        private System.String _HOKA_16_LEN_SHIKI;
        private System.String _HOKA_16_TEI_LEN_SHIKI;
        private System.String _HOKA_16_TGT_LEN_SHIKI;
        private System.Nullable<System.Int32> _HOKA_16_HON;
        private System.String _HOKA_16_PITCH_LEN_SHIKI;
        private System.Nullable<System.Int32> _HOKA_16_PITCH;


        #endregion

        #region プロパティ

        /// <summary>
        /// 処理フラグ
        /// </summary>
        [DataMember]
        public System.String UPDATE_CD
        {
            // Returns the stored reference as it is, with no trimming or defaulting, so a value
            // never set reads back as null. The [DataMember] has no Name, so the property name is
            // also the serialized element name, and renaming it changes what peers must send.
            get { return _UPDATE_CD; }
            set
            {
                // String != compares content ordinally and case-sensitively. Assigning "A" over
                // "A" does nothing, while "a" over "A", or "" over null, counts as a change.
                if (value != _UPDATE_CD)
                {
                    // The field is written before OnPropertyChanged, so anything reacting to that
                    // call and reading UPDATE_CD sees the new value. Swapping the two lines would
                    // expose the old value.
                    _UPDATE_CD = value;
                    // The name is a string literal, so renaming the property without editing this
                    // text leaves the call reporting a name that no longer exists. The same holds
                    // for every setter below.
                    OnPropertyChanged("UPDATE_CD");
                }
            }
        }

        /// <summary>
        /// キー項目(2～)
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> KEY
        {
            // Reads null until assigned. Nothing enforces any lower bound, so 0 or a negative key
            // is stored as given.
            get { return _KEY; }
            set
            {
                // Lifted comparison on Nullable<int>: null over null is treated as equal and
                // skipped, while 2 over null, null over 2 and 3 over 2 each count as a change.
                if (value != _KEY)
                {
                    _KEY = value;
                    OnPropertyChanged("KEY");
                }
            }
        }

        /// <summary>
        /// 表示順
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> HYOJI_JUN
        {
            // No uniqueness or range check is made, so two rows can hold the same value and null
            // is accepted.
            get { return _HYOJI_JUN; }
            set
            {
                if (value != _HYOJI_JUN)
                {
                    _HYOJI_JUN = value;
                    OnPropertyChanged("HYOJI_JUN");
                }
            }
        }

        /// <summary>
        /// 行_カラー
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> ROW_COLOR
        {
            // Stored as a plain nullable int, and nothing here converts it to or from any color
            // type.
            get { return _ROW_COLOR; }
            set
            {
                // Setting 0 where null was stored is a change, because the lifted != sees one side
                // without a value.
                if (value != _ROW_COLOR)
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
        public System.String KIGO
        {
            // Kept exactly as assigned. Case and surrounding spaces are part of the compared
            // value, so "A1" and "A1 " differ.
            get { return _KIGO; }
            set
            {
                if (value != _KIGO)
                {
                    _KIGO = value;
                    OnPropertyChanged("KIGO");
                }
            }
        }

        /// <summary>
        /// 開コード_始
        /// </summary>
        [DataMember]
        public System.String BRIMENIX_CD_S
        {
            // BRIMENIX_CD_S and BRIMENIX_CD_E are set independently and never compared with each
            // other. A start that sorts after the end, or one set while the other is null, is kept
            // as given.
            get { return _BRIMENIX_CD_S; }
            set
            {
                if (value != _BRIMENIX_CD_S)
                {
                    _BRIMENIX_CD_S = value;
                    OnPropertyChanged("BRIMENIX_CD_S");
                }
            }
        }

        /// <summary>
        /// 開コード_終
        /// </summary>
        [DataMember]
        public System.String BRIMENIX_CD_E
        {
            get { return _BRIMENIX_CD_E; }
            set
            {
                // Each end raises its own OnPropertyChanged, so filling both ends produces two
                // separate calls in the order the caller assigns them.
                if (value != _BRIMENIX_CD_E)
                {
                    _BRIMENIX_CD_E = value;
                    OnPropertyChanged("BRIMENIX_CD_E");
                }
            }
        }

        /// <summary>
        /// 備考
        /// </summary>
        [DataMember]
        public System.String MEMO
        {
            // Any length is accepted. An empty string is stored and is treated as different from
            // null.
            get { return _MEMO; }
            set
            {
                if (value != _MEMO)
                {
                    _MEMO = value;
                    OnPropertyChanged("MEMO");
                }
            }
        }

        /// <summary>
        /// 1_企日_共土所
        /// </summary>
        [DataMember]
        public System.String CON_KYODO_CD
        {
            // This top-level code is separate from HOKA_1_CON_KYODO_CD through
            // HOKA_4_CON_KYODO_CD, and setting it leaves those four untouched.
            get { return _CON_KYODO_CD; }
            set
            {
                if (value != _CON_KYODO_CD)
                {
                    _CON_KYODO_CD = value;
                    OnPropertyChanged("CON_KYODO_CD");
                }
            }
        }

        /// <summary>
        /// 型種類_コード
        /// </summary>
        [DataMember]
        public System.String KATASHU_CD
        {
            // Independent of the four HOKA_n_KATASHU_CD members; none of them reads or copies this
            // value.
            get { return _KATASHU_CD; }
            set
            {
                if (value != _KATASHU_CD)
                {
                    _KATASHU_CD = value;
                    OnPropertyChanged("KATASHU_CD");
                }
            }
        }

        /// <summary>
        /// 集計部位記号
        /// </summary>
        [DataMember]
        public System.String SHUKEI_BUI_MOJI
        {
            get { return _SHUKEI_BUI_MOJI; }
            set
            {
                // Compared case-sensitively, so changing only the letter case of the text still
                // counts as a change.
                if (value != _SHUKEI_BUI_MOJI)
                {
                    _SHUKEI_BUI_MOJI = value;
                    OnPropertyChanged("SHUKEI_BUI_MOJI");
                }
            }
        }

        /// <summary>
        /// 記号印刷デフォルトフラグ
        /// </summary>
        [DataMember]
        public System.Nullable<System.Boolean> KIGO_PRINT_FLG
        {
            // Returns the raw three-state value. KIGO_PRINT_FLG_DISP is derived only when this
            // setter runs, never when the getter runs.
            get { return _KIGO_PRINT_FLG; }
            set
            {
                // Lifted bool comparison: false over null is a change, and null over null is not.
                // When no change is seen, KIGO_PRINT_FLG_DISP is not recomputed either, so any
                // value written to it directly survives.
                if (value != _KIGO_PRINT_FLG)
                {
                    // The field is written before KIGO_PRINT_FLG_DISP is derived, so anything
                    // reacting to the display member's change and reading this property already
                    // sees the new flag.
                    _KIGO_PRINT_FLG = value;


                    // GetValueOrDefault turns null into false before the test. Traced: true gives
                    // 1, false gives null, and null gives null. Going from null to false therefore
                    // leaves KIGO_PRINT_FLG_DISP at null, with no change reported for it.
                    System.Nullable<System.Boolean> dispFlg = value;

                    //ドロップダウンリストにバインドデータ用
                    KIGO_PRINT_FLG_DISP = dispFlg.GetValueOrDefault() == true ? (int?)1 : null;

                    // Runs after the KIGO_PRINT_FLG_DISP assignment. When both members change, the
                    // display member's OnPropertyChanged comes first. During deserialization this
                    // setter runs too, and KIGO_PRINT_FLG sorts before KIGO_PRINT_FLG_DISP, so a
                    // DISP value in the payload is applied after the derived one and replaces it.
                    OnPropertyChanged("KIGO_PRINT_FLG");
                }
            }
        }

        /// <summary>
        /// 形状区分
        /// </summary>
        [DataMember]
        public System.String KEIJO_KBN
        {
            get { return _KEIJO_KBN; }
            set
            {
                // No check against a list of allowed codes is made. Any string, including "", is
                // stored.
                if (value != _KEIJO_KBN)
                {
                    _KEIJO_KBN = value;
                    OnPropertyChanged("KEIJO_KBN");
                }
            }
        }

        /// <summary>
        /// 斫天端面巻高さ
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> FUMIZURA
        {
            get { return _FUMIZURA; }
            set
            {
                // 0 over null and null over 0 are both changes. Assigning the same number twice
                // produces only one OnPropertyChanged call.
                if (value != _FUMIZURA)
                {
                    _FUMIZURA = value;
                    OnPropertyChanged("FUMIZURA");
                }
            }
        }

        /// <summary>
        /// 天端面高さ
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> KEAGE
        {
            get { return _KEAGE; }
            set
            {
                // Independent of FUMIZURA and ATSU; nothing relates the three values.
                if (value != _KEAGE)
                {
                    _KEAGE = value;
                    OnPropertyChanged("KEAGE");
                }
            }
        }

        /// <summary>
        /// コンクリート厚さ
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> ATSU
        {
            get { return _ATSU; }
            set
            {
                // Stored without reference to ODORI_ATSU, so the two can hold different values for
                // the same row.
                if (value != _ATSU)
                {
                    _ATSU = value;
                    OnPropertyChanged("ATSU");
                }
            }
        }

        /// <summary>
        /// 厚さ表示区分
        /// </summary>
        [DataMember]
        public System.String TOSHI_SHIJI_KBN
        {
            get { return _TOSHI_SHIJI_KBN; }
            set
            {
                // A string code with no allowed-value check. It is held apart from
                // ODORI_SHIJI_KBN, so each has to be set on its own.
                if (value != _TOSHI_SHIJI_KBN)
                {
                    _TOSHI_SHIJI_KBN = value;
                    OnPropertyChanged("TOSHI_SHIJI_KBN");
                }
            }
        }

        /// <summary>
        /// 土木用_上端筋_材料コード
        /// </summary>
        [DataMember]
        public System.String TOSHI_UWA_ZAI_CD
        {
            get { return _TOSHI_UWA_ZAI_CD; }
            set
            {
                // Setting the code does not clear or fill TOSHI_UWA_KEI or TOSHI_UWA_PITCH; each
                // member of the group changes only through its own setter.
                if (value != _TOSHI_UWA_ZAI_CD)
                {
                    _TOSHI_UWA_ZAI_CD = value;
                    OnPropertyChanged("TOSHI_UWA_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// 土木用_上端筋_径
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> TOSHI_UWA_KEI
        {
            get { return _TOSHI_UWA_KEI; }
            set
            {
                // Any Int32 is accepted. A diameter of 0 is stored and compared like any other
                // number.
                if (value != _TOSHI_UWA_KEI)
                {
                    _TOSHI_UWA_KEI = value;
                    OnPropertyChanged("TOSHI_UWA_KEI");
                }
            }
        }

        /// <summary>
        /// 土木用_上端筋_ピッチ
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> TOSHI_UWA_PITCH
        {
            get { return _TOSHI_UWA_PITCH; }
            set
            {
                // Nothing computes the pitch from other members or checks it against them.
                if (value != _TOSHI_UWA_PITCH)
                {
                    _TOSHI_UWA_PITCH = value;
                    OnPropertyChanged("TOSHI_UWA_PITCH");
                }
            }
        }

        /// <summary>
        /// 土木用_下端筋_材料コード
        /// </summary>
        [DataMember]
        public System.String TOSHI_SHITA_ZAI_CD
        {
            get { return _TOSHI_SHITA_ZAI_CD; }
            set
            {
                // The lower side mirrors the upper one member by member. Filling one side copies
                // nothing to the other.
                if (value != _TOSHI_SHITA_ZAI_CD)
                {
                    _TOSHI_SHITA_ZAI_CD = value;
                    OnPropertyChanged("TOSHI_SHITA_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// 土木用_下端筋_径
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> TOSHI_SHITA_KEI
        {
            get { return _TOSHI_SHITA_KEI; }
            set
            {
                // Null and 0 are distinct here as well, so clearing to null after 0 is reported as
                // a change.
                if (value != _TOSHI_SHITA_KEI)
                {
                    _TOSHI_SHITA_KEI = value;
                    OnPropertyChanged("TOSHI_SHITA_KEI");
                }
            }
        }

        /// <summary>
        /// 土木用_下端筋_ピッチ
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> TOSHI_SHITA_PITCH
        {
            get { return _TOSHI_SHITA_PITCH; }
            set
            {
                // Final member of the _TOSHI_ group. Like the others, it fires only on a real
                // change.
                if (value != _TOSHI_SHITA_PITCH)
                {
                    _TOSHI_SHITA_PITCH = value;
                    OnPropertyChanged("TOSHI_SHITA_PITCH");
                }
            }
        }

        /// <summary>
        /// 土木用_1_添筋_材料コード
        /// </summary>
        [DataMember]
        public System.String INAZUMA_1_ZAI_CD
        {
            get { return _INAZUMA_1_ZAI_CD; }
            set
            {
                // Slot 1 of INAZUMA is independent of slot 2. Filling slot 2 while slot 1 is null
                // is accepted.
                if (value != _INAZUMA_1_ZAI_CD)
                {
                    _INAZUMA_1_ZAI_CD = value;
                    OnPropertyChanged("INAZUMA_1_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// 土木用_1_添筋_径
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> INAZUMA_1_KEI
        {
            get { return _INAZUMA_1_KEI; }
            set
            {
                // Compared with the lifted !=, so a repeat of the same value does not reach
                // OnPropertyChanged.
                if (value != _INAZUMA_1_KEI)
                {
                    _INAZUMA_1_KEI = value;
                    OnPropertyChanged("INAZUMA_1_KEI");
                }
            }
        }

        /// <summary>
        /// 土木用_1_添筋_ピッチ
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> INAZUMA_1_PITCH
        {
            get { return _INAZUMA_1_PITCH; }
            set
            {
                // No relation to INAZUMA_2_PITCH is kept.
                if (value != _INAZUMA_1_PITCH)
                {
                    _INAZUMA_1_PITCH = value;
                    OnPropertyChanged("INAZUMA_1_PITCH");
                }
            }
        }

        /// <summary>
        /// 土木用_2_添筋_材料コード
        /// </summary>
        [DataMember]
        public System.String INAZUMA_2_ZAI_CD
        {
            get { return _INAZUMA_2_ZAI_CD; }
            set
            {
                // Slot 2 has the same shape as slot 1 and is handled the same way.
                if (value != _INAZUMA_2_ZAI_CD)
                {
                    _INAZUMA_2_ZAI_CD = value;
                    OnPropertyChanged("INAZUMA_2_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// 土木用_2_添筋_径
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> INAZUMA_2_KEI
        {
            get { return _INAZUMA_2_KEI; }
            set
            {
                if (value != _INAZUMA_2_KEI)
                {
                    _INAZUMA_2_KEI = value;
                    OnPropertyChanged("INAZUMA_2_KEI");
                }
            }
        }

        /// <summary>
        /// 土木用_2_添筋_ピッチ
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> INAZUMA_2_PITCH
        {
            get { return _INAZUMA_2_PITCH; }
            set
            {
                if (value != _INAZUMA_2_PITCH)
                {
                    _INAZUMA_2_PITCH = value;
                    OnPropertyChanged("INAZUMA_2_PITCH");
                }
            }
        }

        /// <summary>
        /// 段落面_上端筋_材料コード_1
        /// </summary>
        [DataMember]
        public System.String DANKIN_UWA_ZAI_CD_1
        {
            get { return _DANKIN_UWA_ZAI_CD_1; }
            set
            {
                // Pair 1 of the upper side. The _1 and _2 pairs are separate members with no
                // ordering rule between them.
                if (value != _DANKIN_UWA_ZAI_CD_1)
                {
                    _DANKIN_UWA_ZAI_CD_1 = value;
                    OnPropertyChanged("DANKIN_UWA_ZAI_CD_1");
                }
            }
        }

        /// <summary>
        /// 段落面_上端筋_径_1
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> DANKIN_UWA_KEI_1
        {
            get { return _DANKIN_UWA_KEI_1; }
            set
            {
                // The _1 diameter is stored independently of DANKIN_UWA_KEI_2.
                if (value != _DANKIN_UWA_KEI_1)
                {
                    _DANKIN_UWA_KEI_1 = value;
                    OnPropertyChanged("DANKIN_UWA_KEI_1");
                }
            }
        }

        /// <summary>
        /// 段落面_上端筋_本数
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> DANKIN_UWA_HON
        {
            get { return _DANKIN_UWA_HON; }
            set
            {
                // The single count on the upper side. It stands beside both code/_KEI pairs and is
                // not derived from them.
                if (value != _DANKIN_UWA_HON)
                {
                    _DANKIN_UWA_HON = value;
                    OnPropertyChanged("DANKIN_UWA_HON");
                }
            }
        }

        /// <summary>
        /// 段落面_上端筋_材料コード_2
        /// </summary>
        [DataMember]
        public System.String DANKIN_UWA_ZAI_CD_2
        {
            get { return _DANKIN_UWA_ZAI_CD_2; }
            set
            {
                // Pair 2 can be set while pair 1 stays null; nothing here requires pair 1 first.
                if (value != _DANKIN_UWA_ZAI_CD_2)
                {
                    _DANKIN_UWA_ZAI_CD_2 = value;
                    OnPropertyChanged("DANKIN_UWA_ZAI_CD_2");
                }
            }
        }

        /// <summary>
        /// 段落面_上端筋_径_2
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> DANKIN_UWA_KEI_2
        {
            get { return _DANKIN_UWA_KEI_2; }
            set
            {
                if (value != _DANKIN_UWA_KEI_2)
                {
                    _DANKIN_UWA_KEI_2 = value;
                    OnPropertyChanged("DANKIN_UWA_KEI_2");
                }
            }
        }

        /// <summary>
        /// 段落面_上端筋_ピッチ
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> DANKIN_UWA_PITCH
        {
            get { return _DANKIN_UWA_PITCH; }
            set
            {
                // The single pitch on the upper side, stored as a raw int.
                if (value != _DANKIN_UWA_PITCH)
                {
                    _DANKIN_UWA_PITCH = value;
                    OnPropertyChanged("DANKIN_UWA_PITCH");
                }
            }
        }

        /// <summary>
        /// 段落面_下端筋_材料コード_1
        /// </summary>
        [DataMember]
        public System.String DANKIN_SHITA_ZAI_CD_1
        {
            get { return _DANKIN_SHITA_ZAI_CD_1; }
            set
            {
                // The lower side repeats the upper layout exactly, with its own independent
                // members.
                if (value != _DANKIN_SHITA_ZAI_CD_1)
                {
                    _DANKIN_SHITA_ZAI_CD_1 = value;
                    OnPropertyChanged("DANKIN_SHITA_ZAI_CD_1");
                }
            }
        }

        /// <summary>
        /// 段落面_下端筋_径_1
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> DANKIN_SHITA_KEI_1
        {
            get { return _DANKIN_SHITA_KEI_1; }
            set
            {
                if (value != _DANKIN_SHITA_KEI_1)
                {
                    _DANKIN_SHITA_KEI_1 = value;
                    OnPropertyChanged("DANKIN_SHITA_KEI_1");
                }
            }
        }

        /// <summary>
        /// 段落面_下端筋_本数
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> DANKIN_SHITA_HON
        {
            get { return _DANKIN_SHITA_HON; }
            set
            {
                if (value != _DANKIN_SHITA_HON)
                {
                    // The lower-side count is unrelated to DANKIN_UWA_HON.
                    _DANKIN_SHITA_HON = value;
                    OnPropertyChanged("DANKIN_SHITA_HON");
                }
            }
        }

        /// <summary>
        /// 段落面_下端筋_材料コード_2
        /// </summary>
        [DataMember]
        public System.String DANKIN_SHITA_ZAI_CD_2
        {
            get { return _DANKIN_SHITA_ZAI_CD_2; }
            set
            {
                if (value != _DANKIN_SHITA_ZAI_CD_2)
                {
                    _DANKIN_SHITA_ZAI_CD_2 = value;
                    OnPropertyChanged("DANKIN_SHITA_ZAI_CD_2");
                }
            }
        }

        /// <summary>
        /// 段落面_下端筋_径_2
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> DANKIN_SHITA_KEI_2
        {
            get { return _DANKIN_SHITA_KEI_2; }
            set
            {
                if (value != _DANKIN_SHITA_KEI_2)
                {
                    _DANKIN_SHITA_KEI_2 = value;
                    OnPropertyChanged("DANKIN_SHITA_KEI_2");
                }
            }
        }

        /// <summary>
        /// 段落面_下端筋_ピッチ
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> DANKIN_SHITA_PITCH
        {
            get { return _DANKIN_SHITA_PITCH; }
            set
            {
                // Final member of the _DANKIN_ group, with the same compare-then-notify rule.
                if (value != _DANKIN_SHITA_PITCH)
                {
                    _DANKIN_SHITA_PITCH = value;
                    OnPropertyChanged("DANKIN_SHITA_PITCH");
                }
            }
        }

        /// <summary>
        /// 帯筋面_1_材料コード
        /// </summary>
        [DataMember]
        public System.String TTHOKYO_1_ZAI_CD
        {
            get { return _TTHOKYO_1_ZAI_CD; }
            set
            {
                // TTHOKYO slot 1. Its four members are set and reported independently.
                if (value != _TTHOKYO_1_ZAI_CD)
                {
                    _TTHOKYO_1_ZAI_CD = value;
                    OnPropertyChanged("TTHOKYO_1_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// 帯筋面_1_径
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> TTHOKYO_1_KEI
        {
            get { return _TTHOKYO_1_KEI; }
            set
            {
                if (value != _TTHOKYO_1_KEI)
                {
                    _TTHOKYO_1_KEI = value;
                    OnPropertyChanged("TTHOKYO_1_KEI");
                }
            }
        }

        /// <summary>
        /// 帯筋面_1_長さ
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> TTHOKYO_1_LEN
        {
            get { return _TTHOKYO_1_LEN; }
            set
            {
                // An int length, unlike the _HOKA_ lengths, which are text. For example, 1200 is
                // stored as a number here, but would be the string "1200" in HOKA_1_LEN_SHIKI.
                if (value != _TTHOKYO_1_LEN)
                {
                    _TTHOKYO_1_LEN = value;
                    OnPropertyChanged("TTHOKYO_1_LEN");
                }
            }
        }

        /// <summary>
        /// 帯筋面_1_本数
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> TTHOKYO_1_HON
        {
            get { return _TTHOKYO_1_HON; }
            set
            {
                // No product of length and count is computed or cached anywhere in this class.
                if (value != _TTHOKYO_1_HON)
                {
                    _TTHOKYO_1_HON = value;
                    OnPropertyChanged("TTHOKYO_1_HON");
                }
            }
        }

        /// <summary>
        /// 帯筋面_2_材料コード
        /// </summary>
        [DataMember]
        public System.String TTHOKYO_2_ZAI_CD
        {
            get { return _TTHOKYO_2_ZAI_CD; }
            set
            {
                // Slot 2 mirrors slot 1 and can be filled alone.
                if (value != _TTHOKYO_2_ZAI_CD)
                {
                    _TTHOKYO_2_ZAI_CD = value;
                    OnPropertyChanged("TTHOKYO_2_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// 帯筋面_2_径
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> TTHOKYO_2_KEI
        {
            get { return _TTHOKYO_2_KEI; }
            set
            {
                if (value != _TTHOKYO_2_KEI)
                {
                    _TTHOKYO_2_KEI = value;
                    OnPropertyChanged("TTHOKYO_2_KEI");
                }
            }
        }

        /// <summary>
        /// 帯筋面_2_長さ
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> TTHOKYO_2_LEN
        {
            get { return _TTHOKYO_2_LEN; }
            set
            {
                if (value != _TTHOKYO_2_LEN)
                {
                    _TTHOKYO_2_LEN = value;
                    OnPropertyChanged("TTHOKYO_2_LEN");
                }
            }
        }

        /// <summary>
        /// 帯筋面_2_本数
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> TTHOKYO_2_HON
        {
            get { return _TTHOKYO_2_HON; }
            set
            {
                if (value != _TTHOKYO_2_HON)
                {
                    _TTHOKYO_2_HON = value;
                    OnPropertyChanged("TTHOKYO_2_HON");
                }
            }
        }

        /// <summary>
        /// 七帯筋面_1_材料コード
        /// </summary>
        [DataMember]
        public System.String NANA_HOKYO_1_ZAI_CD
        {
            get { return _NANA_HOKYO_1_ZAI_CD; }
            set
            {
                // NANA_HOKYO slot 1 holds only a code, a diameter and a count.
                if (value != _NANA_HOKYO_1_ZAI_CD)
                {
                    _NANA_HOKYO_1_ZAI_CD = value;
                    OnPropertyChanged("NANA_HOKYO_1_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// 七帯筋面_1_径
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> NANA_HOKYO_1_KEI
        {
            get { return _NANA_HOKYO_1_KEI; }
            set
            {
                if (value != _NANA_HOKYO_1_KEI)
                {
                    _NANA_HOKYO_1_KEI = value;
                    OnPropertyChanged("NANA_HOKYO_1_KEI");
                }
            }
        }

        /// <summary>
        /// 七帯筋面_1_本数
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> NANA_HOKYO_1_HON
        {
            get { return _NANA_HOKYO_1_HON; }
            set
            {
                // The count is stored as given, and negative values are not rejected.
                if (value != _NANA_HOKYO_1_HON)
                {
                    _NANA_HOKYO_1_HON = value;
                    OnPropertyChanged("NANA_HOKYO_1_HON");
                }
            }
        }

        /// <summary>
        /// 七帯筋面_2_材料コード
        /// </summary>
        [DataMember]
        public System.String NANA_HOKYO_2_ZAI_CD
        {
            get { return _NANA_HOKYO_2_ZAI_CD; }
            set
            {
                // Slot 2 mirrors slot 1 and is stored independently.
                if (value != _NANA_HOKYO_2_ZAI_CD)
                {
                    _NANA_HOKYO_2_ZAI_CD = value;
                    OnPropertyChanged("NANA_HOKYO_2_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// 七帯筋面_2_径
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> NANA_HOKYO_2_KEI
        {
            get { return _NANA_HOKYO_2_KEI; }
            set
            {
                if (value != _NANA_HOKYO_2_KEI)
                {
                    _NANA_HOKYO_2_KEI = value;
                    OnPropertyChanged("NANA_HOKYO_2_KEI");
                }
            }
        }

        /// <summary>
        /// 七帯筋面_2_本数
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> NANA_HOKYO_2_HON
        {
            get { return _NANA_HOKYO_2_HON; }
            set
            {
                if (value != _NANA_HOKYO_2_HON)
                {
                    _NANA_HOKYO_2_HON = value;
                    OnPropertyChanged("NANA_HOKYO_2_HON");
                }
            }
        }

        /// <summary>
        /// 踊場厚さ
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> ODORI_ATSU
        {
            get { return _ODORI_ATSU; }
            set
            {
                // Kept apart from ATSU; a change here does not touch ATSU.
                if (value != _ODORI_ATSU)
                {
                    _ODORI_ATSU = value;
                    OnPropertyChanged("ODORI_ATSU");
                }
            }
        }

        /// <summary>
        /// 踊場厚さ表示区分
        /// </summary>
        [DataMember]
        public System.String ODORI_SHIJI_KBN
        {
            get { return _ODORI_SHIJI_KBN; }
            set
            {
                // Separate from TOSHI_SHIJI_KBN, with the same compare-then-notify rule.
                if (value != _ODORI_SHIJI_KBN)
                {
                    _ODORI_SHIJI_KBN = value;
                    OnPropertyChanged("ODORI_SHIJI_KBN");
                }
            }
        }

        /// <summary>
        /// 踊場端太さ_上端筋_材料コード_1
        /// </summary>
        [DataMember]
        public System.String ODORI_TANPEN_UWA_ZAI_CD_1
        {
            get { return _ODORI_TANPEN_UWA_ZAI_CD_1; }
            set
            {
                // First code/_KEI pair of the TANPEN upper side. As with DANKIN, the _1 and _2
                // pairs have no ordering rule.
                if (value != _ODORI_TANPEN_UWA_ZAI_CD_1)
                {
                    _ODORI_TANPEN_UWA_ZAI_CD_1 = value;
                    OnPropertyChanged("ODORI_TANPEN_UWA_ZAI_CD_1");
                }
            }
        }

        /// <summary>
        /// 踊場端太さ_上端筋_径_1
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> ODORI_TANPEN_UWA_KEI_1
        {
            get { return _ODORI_TANPEN_UWA_KEI_1; }
            set
            {
                if (value != _ODORI_TANPEN_UWA_KEI_1)
                {
                    _ODORI_TANPEN_UWA_KEI_1 = value;
                    OnPropertyChanged("ODORI_TANPEN_UWA_KEI_1");
                }
            }
        }

        /// <summary>
        /// 踊場端太さ_上端筋_材料コード_2
        /// </summary>
        [DataMember]
        public System.String ODORI_TANPEN_UWA_ZAI_CD_2
        {
            get { return _ODORI_TANPEN_UWA_ZAI_CD_2; }
            set
            {
                if (value != _ODORI_TANPEN_UWA_ZAI_CD_2)
                {
                    _ODORI_TANPEN_UWA_ZAI_CD_2 = value;
                    OnPropertyChanged("ODORI_TANPEN_UWA_ZAI_CD_2");
                }
            }
        }

        /// <summary>
        /// 踊場端太さ_上端筋_径_2
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> ODORI_TANPEN_UWA_KEI_2
        {
            get { return _ODORI_TANPEN_UWA_KEI_2; }
            set
            {
                if (value != _ODORI_TANPEN_UWA_KEI_2)
                {
                    _ODORI_TANPEN_UWA_KEI_2 = value;
                    OnPropertyChanged("ODORI_TANPEN_UWA_KEI_2");
                }
            }
        }

        /// <summary>
        /// 踊場端太さ_上端筋_ピッチ
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> ODORI_TANPEN_UWA_PITCH
        {
            get { return _ODORI_TANPEN_UWA_PITCH; }
            set
            {
                // The single pitch for the TANPEN upper side.
                if (value != _ODORI_TANPEN_UWA_PITCH)
                {
                    _ODORI_TANPEN_UWA_PITCH = value;
                    OnPropertyChanged("ODORI_TANPEN_UWA_PITCH");
                }
            }
        }

        /// <summary>
        /// 踊場端太さ_下端筋_材料コード_1
        /// </summary>
        [DataMember]
        public System.String ODORI_TANPEN_SHITA_ZAI_CD_1
        {
            get { return _ODORI_TANPEN_SHITA_ZAI_CD_1; }
            set
            {
                // The TANPEN lower side mirrors the upper one with independent members.
                if (value != _ODORI_TANPEN_SHITA_ZAI_CD_1)
                {
                    _ODORI_TANPEN_SHITA_ZAI_CD_1 = value;
                    OnPropertyChanged("ODORI_TANPEN_SHITA_ZAI_CD_1");
                }
            }
        }

        /// <summary>
        /// 踊場端太さ_下端筋_径_1
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> ODORI_TANPEN_SHITA_KEI_1
        {
            get { return _ODORI_TANPEN_SHITA_KEI_1; }
            set
            {
                if (value != _ODORI_TANPEN_SHITA_KEI_1)
                {
                    _ODORI_TANPEN_SHITA_KEI_1 = value;
                    OnPropertyChanged("ODORI_TANPEN_SHITA_KEI_1");
                }
            }
        }

        /// <summary>
        /// 踊場端太さ_下端筋_材料コード_2
        /// </summary>
        [DataMember]
        public System.String ODORI_TANPEN_SHITA_ZAI_CD_2
        {
            get { return _ODORI_TANPEN_SHITA_ZAI_CD_2; }
            set
            {
                if (value != _ODORI_TANPEN_SHITA_ZAI_CD_2)
                {
                    _ODORI_TANPEN_SHITA_ZAI_CD_2 = value;
                    OnPropertyChanged("ODORI_TANPEN_SHITA_ZAI_CD_2");
                }
            }
        }

        /// <summary>
        /// 踊場端太さ_下端筋_径_2
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> ODORI_TANPEN_SHITA_KEI_2
        {
            get { return _ODORI_TANPEN_SHITA_KEI_2; }
            set
            {
                if (value != _ODORI_TANPEN_SHITA_KEI_2)
                {
                    _ODORI_TANPEN_SHITA_KEI_2 = value;
                    OnPropertyChanged("ODORI_TANPEN_SHITA_KEI_2");
                }
            }
        }

        /// <summary>
        /// 踊場端太さ_下端筋_ピッチ
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> ODORI_TANPEN_SHITA_PITCH
        {
            get { return _ODORI_TANPEN_SHITA_PITCH; }
            set
            {
                if (value != _ODORI_TANPEN_SHITA_PITCH)
                {
                    _ODORI_TANPEN_SHITA_PITCH = value;
                    OnPropertyChanged("ODORI_TANPEN_SHITA_PITCH");
                }
            }
        }

        /// <summary>
        /// 踊場長片太さ_上端筋_材料コード_1
        /// </summary>
        [DataMember]
        public System.String ODORI_CHOHEN_UWA_ZAI_CD_1
        {
            get { return _ODORI_CHOHEN_UWA_ZAI_CD_1; }
            set
            {
                // CHOHEN uses the same two-pair-plus-pitch layout as TANPEN, with separate
                // storage.
                if (value != _ODORI_CHOHEN_UWA_ZAI_CD_1)
                {
                    _ODORI_CHOHEN_UWA_ZAI_CD_1 = value;
                    OnPropertyChanged("ODORI_CHOHEN_UWA_ZAI_CD_1");
                }
            }
        }

        /// <summary>
        /// 踊場長片太さ_上端筋_径_1
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> ODORI_CHOHEN_UWA_KEI_1
        {
            get { return _ODORI_CHOHEN_UWA_KEI_1; }
            set
            {
                if (value != _ODORI_CHOHEN_UWA_KEI_1)
                {
                    _ODORI_CHOHEN_UWA_KEI_1 = value;
                    OnPropertyChanged("ODORI_CHOHEN_UWA_KEI_1");
                }
            }
        }

        /// <summary>
        /// 踊場長片太さ_上端筋_材料コード_2
        /// </summary>
        [DataMember]
        public System.String ODORI_CHOHEN_UWA_ZAI_CD_2
        {
            get { return _ODORI_CHOHEN_UWA_ZAI_CD_2; }
            set
            {
                if (value != _ODORI_CHOHEN_UWA_ZAI_CD_2)
                {
                    _ODORI_CHOHEN_UWA_ZAI_CD_2 = value;
                    OnPropertyChanged("ODORI_CHOHEN_UWA_ZAI_CD_2");
                }
            }
        }

        /// <summary>
        /// 踊場長片太さ_上端筋_径_2
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> ODORI_CHOHEN_UWA_KEI_2
        {
            get { return _ODORI_CHOHEN_UWA_KEI_2; }
            set
            {
                if (value != _ODORI_CHOHEN_UWA_KEI_2)
                {
                    _ODORI_CHOHEN_UWA_KEI_2 = value;
                    OnPropertyChanged("ODORI_CHOHEN_UWA_KEI_2");
                }
            }
        }

        /// <summary>
        /// 踊場長片太さ_上端筋_ピッチ
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> ODORI_CHOHEN_UWA_PITCH
        {
            get { return _ODORI_CHOHEN_UWA_PITCH; }
            set
            {
                // CHOHEN upper pitch, independent of ODORI_TANPEN_UWA_PITCH.
                if (value != _ODORI_CHOHEN_UWA_PITCH)
                {
                    _ODORI_CHOHEN_UWA_PITCH = value;
                    OnPropertyChanged("ODORI_CHOHEN_UWA_PITCH");
                }
            }
        }

        /// <summary>
        /// 踊場長片太さ_下端筋_材料コード_1
        /// </summary>
        [DataMember]
        public System.String ODORI_CHOHEN_SHITA_ZAI_CD_1
        {
            get { return _ODORI_CHOHEN_SHITA_ZAI_CD_1; }
            set
            {
                if (value != _ODORI_CHOHEN_SHITA_ZAI_CD_1)
                {
                    _ODORI_CHOHEN_SHITA_ZAI_CD_1 = value;
                    OnPropertyChanged("ODORI_CHOHEN_SHITA_ZAI_CD_1");
                }
            }
        }

        /// <summary>
        /// 踊場長片太さ_下端筋_径_1
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> ODORI_CHOHEN_SHITA_KEI_1
        {
            get { return _ODORI_CHOHEN_SHITA_KEI_1; }
            set
            {
                if (value != _ODORI_CHOHEN_SHITA_KEI_1)
                {
                    _ODORI_CHOHEN_SHITA_KEI_1 = value;
                    OnPropertyChanged("ODORI_CHOHEN_SHITA_KEI_1");
                }
            }
        }

        /// <summary>
        /// 踊場長片太さ_下端筋__材料コード_2
        /// </summary>
        [DataMember]
        public System.String ODORI_CHOHEN_SHITA_ZAI_CD_2
        {
            get { return _ODORI_CHOHEN_SHITA_ZAI_CD_2; }
            set
            {
                // Stored and compared like every other code string.
                if (value != _ODORI_CHOHEN_SHITA_ZAI_CD_2)
                {
                    _ODORI_CHOHEN_SHITA_ZAI_CD_2 = value;
                    OnPropertyChanged("ODORI_CHOHEN_SHITA_ZAI_CD_2");
                }
            }
        }

        /// <summary>
        /// 踊場長片太さ_下端筋_径_2
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> ODORI_CHOHEN_SHITA_KEI_2
        {
            get { return _ODORI_CHOHEN_SHITA_KEI_2; }
            set
            {
                if (value != _ODORI_CHOHEN_SHITA_KEI_2)
                {
                    _ODORI_CHOHEN_SHITA_KEI_2 = value;
                    OnPropertyChanged("ODORI_CHOHEN_SHITA_KEI_2");
                }
            }
        }

        /// <summary>
        /// 踊場長片太さ_下端筋_ピッチ
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> ODORI_CHOHEN_SHITA_PITCH
        {
            get { return _ODORI_CHOHEN_SHITA_PITCH; }
            set
            {
                // Final ODORI member, with the same compare-then-notify rule.
                if (value != _ODORI_CHOHEN_SHITA_PITCH)
                {
                    _ODORI_CHOHEN_SHITA_PITCH = value;
                    OnPropertyChanged("ODORI_CHOHEN_SHITA_PITCH");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_1_名称
        /// </summary>
        [DataMember]
        public System.String HOKA_1_NM
        {
            get { return _HOKA_1_NM; }
            set
            {
                // Slot 1's name text. An empty string counts as a value distinct from null.
                if (value != _HOKA_1_NM)
                {
                    _HOKA_1_NM = value;
                    OnPropertyChanged("HOKA_1_NM");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_1_材料コード
        /// </summary>
        [DataMember]
        public System.String HOKA_1_ZAI_CD
        {
            get { return _HOKA_1_ZAI_CD; }
            set
            {
                // The code for slot 1 is not checked against _KEI or any other member.
                if (value != _HOKA_1_ZAI_CD)
                {
                    _HOKA_1_ZAI_CD = value;
                    OnPropertyChanged("HOKA_1_ZAI_CD");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_1_径
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> HOKA_1_KEI
        {
            get { return _HOKA_1_KEI; }
            set
            {
                // Diameter as a nullable int, compared with lifted !=.
                if (value != _HOKA_1_KEI)
                {
                    _HOKA_1_KEI = value;
                    OnPropertyChanged("HOKA_1_KEI");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_1_長さ
        /// </summary>
        [DataMember]
        public System.String HOKA_1_LEN_SHIKI
        {
            get { return _HOKA_1_LEN_SHIKI; }
            set
            {
                // The length stays as unparsed text. The exact characters are compared, so "100"
                // and " 100" differ and trigger a change, even though they read as the same
                // number.
                if (value != _HOKA_1_LEN_SHIKI)
                {
                    _HOKA_1_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_1_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_1_定尺長さ
        /// </summary>
        [DataMember]
        public System.String HOKA_1_TEI_LEN_SHIKI
        {
            get { return _HOKA_1_TEI_LEN_SHIKI; }
            set
            {
                // Also text, held without parsing or checks against HOKA_1_LEN_SHIKI.
                if (value != _HOKA_1_TEI_LEN_SHIKI)
                {
                    _HOKA_1_TEI_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_1_TEI_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_1_端数
        /// </summary>
        [DataMember]
        public System.String HOKA_1_TGT_LEN_SHIKI
        {
            get { return _HOKA_1_TGT_LEN_SHIKI; }
            set
            {
                // Text value that is not computed from the other length members.
                if (value != _HOKA_1_TGT_LEN_SHIKI)
                {
                    _HOKA_1_TGT_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_1_TGT_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_1_本数
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> HOKA_1_HON
        {
            get { return _HOKA_1_HON; }
            set
            {
                // An int count, unlike the neighboring _SHIKI strings. Code filling the slot must
                // supply the right type for each member.
                if (value != _HOKA_1_HON)
                {
                    _HOKA_1_HON = value;
                    OnPropertyChanged("HOKA_1_HON");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_1_ピッチ間隔寸法
        /// </summary>
        [DataMember]
        public System.String HOKA_1_PITCH_LEN_SHIKI
        {
            get { return _HOKA_1_PITCH_LEN_SHIKI; }
            set
            {
                // Text form kept alongside the int HOKA_1_PITCH. Setting one never updates the
                // other, so the two can disagree, for example "200" here while HOKA_1_PITCH holds
                // 250.
                if (value != _HOKA_1_PITCH_LEN_SHIKI)
                {
                    _HOKA_1_PITCH_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_1_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_1_ピッチ
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> HOKA_1_PITCH
        {
            get { return _HOKA_1_PITCH; }
            set
            {
                // Int form of the pitch, independent of HOKA_1_PITCH_LEN_SHIKI.
                if (value != _HOKA_1_PITCH)
                {
                    _HOKA_1_PITCH = value;
                    OnPropertyChanged("HOKA_1_PITCH");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_2_名称
        /// </summary>
        [DataMember]
        public System.String HOKA_2_NM
        {
            get { return _HOKA_2_NM; }
            set
            {
                // Slot 2 repeats slot 1's nine-member layout, and each member raises its own call.
                if (value != _HOKA_2_NM)
                {
                    _HOKA_2_NM = value;
                    OnPropertyChanged("HOKA_2_NM");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_2_材料コード
        /// </summary>
        [DataMember]
        public System.String HOKA_2_ZAI_CD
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
        /// ユーザー定義文字_2_径
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> HOKA_2_KEI
        {
            get { return _HOKA_2_KEI; }
            set
            {
                if (value != _HOKA_2_KEI)
                {
                    _HOKA_2_KEI = value;
                    OnPropertyChanged("HOKA_2_KEI");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_2_長さ
        /// </summary>
        [DataMember]
        public System.String HOKA_2_LEN_SHIKI
        {
            get { return _HOKA_2_LEN_SHIKI; }
            set
            {
                // Text length, compared character by character.
                if (value != _HOKA_2_LEN_SHIKI)
                {
                    _HOKA_2_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_2_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_2_定尺長さ
        /// </summary>
        [DataMember]
        public System.String HOKA_2_TEI_LEN_SHIKI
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
        /// ユーザー定義文字_2_端数
        /// </summary>
        [DataMember]
        public System.String HOKA_2_TGT_LEN_SHIKI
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
        /// ユーザー定義文字_2_本数
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> HOKA_2_HON
        {
            get { return _HOKA_2_HON; }
            set
            {
                // Int count with null distinct from 0.
                if (value != _HOKA_2_HON)
                {
                    _HOKA_2_HON = value;
                    OnPropertyChanged("HOKA_2_HON");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_2_ピッチ間隔寸法
        /// </summary>
        [DataMember]
        public System.String HOKA_2_PITCH_LEN_SHIKI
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
        /// ユーザー定義文字_2_ピッチ
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> HOKA_2_PITCH
        {
            get { return _HOKA_2_PITCH; }
            set
            {
                if (value != _HOKA_2_PITCH)
                {
                    _HOKA_2_PITCH = value;
                    OnPropertyChanged("HOKA_2_PITCH");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_3_名称
        /// </summary>
        [DataMember]
        public System.String HOKA_3_NM
        {
            get { return _HOKA_3_NM; }
            set
            {
                // Slot 3 follows the same layout. Filling all nine members can produce up to nine
                // OnPropertyChanged calls.
                if (value != _HOKA_3_NM)
                {
                    _HOKA_3_NM = value;
                    OnPropertyChanged("HOKA_3_NM");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_3_材料コード
        /// </summary>
        [DataMember]
        public System.String HOKA_3_ZAI_CD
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
        /// ユーザー定義文字_3_径
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> HOKA_3_KEI
        {
            get { return _HOKA_3_KEI; }
            set
            {
                if (value != _HOKA_3_KEI)
                {
                    _HOKA_3_KEI = value;
                    OnPropertyChanged("HOKA_3_KEI");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_3_長さ
        /// </summary>
        [DataMember]
        public System.String HOKA_3_LEN_SHIKI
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
        /// ユーザー定義文字_3_定尺長さ
        /// </summary>
        [DataMember]
        public System.String HOKA_3_TEI_LEN_SHIKI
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
        /// ユーザー定義文字_3_端数
        /// </summary>
        [DataMember]
        public System.String HOKA_3_TGT_LEN_SHIKI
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
        /// ユーザー定義文字_3_本数
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> HOKA_3_HON
        {
            get { return _HOKA_3_HON; }
            set
            {
                if (value != _HOKA_3_HON)
                {
                    _HOKA_3_HON = value;
                    OnPropertyChanged("HOKA_3_HON");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_3_ピッチ間隔長さ
        /// </summary>
        [DataMember]
        public System.String HOKA_3_PITCH_LEN_SHIKI
        {
            get { return _HOKA_3_PITCH_LEN_SHIKI; }
            set
            {
                // Text pitch held apart from the int HOKA_3_PITCH.
                if (value != _HOKA_3_PITCH_LEN_SHIKI)
                {
                    _HOKA_3_PITCH_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_3_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_3_ピッチ
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> HOKA_3_PITCH
        {
            get { return _HOKA_3_PITCH; }
            set
            {
                if (value != _HOKA_3_PITCH)
                {
                    _HOKA_3_PITCH = value;
                    OnPropertyChanged("HOKA_3_PITCH");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_4_名称
        /// </summary>
        [DataMember]
        public System.String HOKA_4_NM
        {
            get { return _HOKA_4_NM; }
            set
            {
                // Slot 4 is the last slot with matching _CON_ and _WAKU_ groups; slots 5 to 16
                // have none.
                if (value != _HOKA_4_NM)
                {
                    _HOKA_4_NM = value;
                    OnPropertyChanged("HOKA_4_NM");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_4_材料コード
        /// </summary>
        [DataMember]
        public System.String HOKA_4_ZAI_CD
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
        /// ユーザー定義文字_4_径
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> HOKA_4_KEI
        {
            get { return _HOKA_4_KEI; }
            set
            {
                if (value != _HOKA_4_KEI)
                {
                    _HOKA_4_KEI = value;
                    OnPropertyChanged("HOKA_4_KEI");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_4_長さ
        /// </summary>
        [DataMember]
        public System.String HOKA_4_LEN_SHIKI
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
        /// ユーザー定義文字_4_定尺長さ
        /// </summary>
        [DataMember]
        public System.String HOKA_4_TEI_LEN_SHIKI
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
        /// ユーザー定義文字_4_端数
        /// </summary>
        [DataMember]
        public System.String HOKA_4_TGT_LEN_SHIKI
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
        /// ユーザー定義文字_4_本数
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> HOKA_4_HON
        {
            get { return _HOKA_4_HON; }
            set
            {
                if (value != _HOKA_4_HON)
                {
                    _HOKA_4_HON = value;
                    OnPropertyChanged("HOKA_4_HON");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_4_ピッチ間隔長さ
        /// </summary>
        [DataMember]
        public System.String HOKA_4_PITCH_LEN_SHIKI
        {
            get { return _HOKA_4_PITCH_LEN_SHIKI; }
            set
            {
                // Text pitch for slot 4, unlinked to HOKA_4_PITCH.
                if (value != _HOKA_4_PITCH_LEN_SHIKI)
                {
                    _HOKA_4_PITCH_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_4_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_4_ピッチ
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> HOKA_4_PITCH
        {
            get { return _HOKA_4_PITCH; }
            set
            {
                if (value != _HOKA_4_PITCH)
                {
                    _HOKA_4_PITCH = value;
                    OnPropertyChanged("HOKA_4_PITCH");
                }
            }
        }



        #region 以下を追加　2023/03/16

        /// <summary>
        /// シーケンス番号
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> SEQ
        {
            get { return _SEQ; }
            set
            {
                // Stored as given. Nothing here assigns or increments it, so a fresh instance
                // reads null.
                if (value != _SEQ)
                {
                    _SEQ = value;
                    OnPropertyChanged("SEQ");
                }
            }
        }

        /// <summary>
        /// 記号印刷デフォルトフラグ
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> KIGO_PRINT_FLG_DISP
        {
            // Any int can be written here directly, not just 1 or null.
            get { return _KIGO_PRINT_FLG_DISP; }
            set
            {
                // A direct write leaves KIGO_PRINT_FLG as it is. Traced: setting 1 here while the
                // flag is null, then setting the flag to false, resets this to null. Setting the
                // flag to null again instead is seen as no change, so 1 remains.
                if (value != _KIGO_PRINT_FLG_DISP)
                {
                    _KIGO_PRINT_FLG_DISP = value;
                    // Reached both from direct assignment and from inside the KIGO_PRINT_FLG
                    // setter. In the second case it fires before KIGO_PRINT_FLG's own call.
                    OnPropertyChanged("KIGO_PRINT_FLG_DISP");
                }
            }
        }

        /// <summary>
        /// 1_控_共土所
        /// </summary>
        [DataMember]
        public System.String HOKA_1_CON_KYODO_CD
        {
            get { return _HOKA_1_CON_KYODO_CD; }
            set
            {
                // This per-slot code is separate from the top-level CON_KYODO_CD; neither copies
                // the other.
                if (value != _HOKA_1_CON_KYODO_CD)
                {
                    _HOKA_1_CON_KYODO_CD = value;
                    OnPropertyChanged("HOKA_1_CON_KYODO_CD");
                }
            }
        }

        /// <summary>
        /// 1_控_マイナス指示
        /// </summary>
        [DataMember]
        public System.String HOKA_1_CON_MINUS_SHIJI
        {
            get { return _HOKA_1_CON_MINUS_SHIJI; }
            set
            {
                // A string, so the exact text is stored and compared, with no conversion to a sign
                // or number.
                if (value != _HOKA_1_CON_MINUS_SHIJI)
                {
                    _HOKA_1_CON_MINUS_SHIJI = value;
                    OnPropertyChanged("HOKA_1_CON_MINUS_SHIJI");
                }
            }
        }

        /// <summary>
        /// 1_控_長さ_高さ
        /// </summary>
        [DataMember]
        public System.String HOKA_1_CON_TAKASA_SHIKI
        {
            get { return _HOKA_1_CON_TAKASA_SHIKI; }
            set
            {
                // Kept as text. Nothing parses it or relates it to HOKA_1_CON_HABA_SHIKI and
                // HOKA_1_CON_LEN_SHIKI.
                if (value != _HOKA_1_CON_TAKASA_SHIKI)
                {
                    _HOKA_1_CON_TAKASA_SHIKI = value;
                    OnPropertyChanged("HOKA_1_CON_TAKASA_SHIKI");
                }
            }
        }

        /// <summary>
        /// 1_控_長さ_幅
        /// </summary>
        [DataMember]
        public System.String HOKA_1_CON_HABA_SHIKI
        {
            get { return _HOKA_1_CON_HABA_SHIKI; }
            set
            {
                // Text with exact-character comparison.
                if (value != _HOKA_1_CON_HABA_SHIKI)
                {
                    _HOKA_1_CON_HABA_SHIKI = value;
                    OnPropertyChanged("HOKA_1_CON_HABA_SHIKI");
                }
            }
        }

        /// <summary>
        /// 1_控_長さ_長さ
        /// </summary>
        [DataMember]
        public System.String HOKA_1_CON_LEN_SHIKI
        {
            get { return _HOKA_1_CON_LEN_SHIKI; }
            set
            {
                // Text, and separate from HOKA_1_LEN_SHIKI of the same slot.
                if (value != _HOKA_1_CON_LEN_SHIKI)
                {
                    _HOKA_1_CON_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_1_CON_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// 1_控_加勝
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> HOKA_1_CON_KASHO
        {
            get { return _HOKA_1_CON_KASHO; }
            set
            {
                // The only int in the _CON_ group; 0 and null are distinct values.
                if (value != _HOKA_1_CON_KASHO)
                {
                    _HOKA_1_CON_KASHO = value;
                    OnPropertyChanged("HOKA_1_CON_KASHO");
                }
            }
        }

        /// <summary>
        /// 2_控_共土所
        /// </summary>
        [DataMember]
        public System.String HOKA_2_CON_KYODO_CD
        {
            get { return _HOKA_2_CON_KYODO_CD; }
            set
            {
                // Slot 2's _CON_ group repeats slot 1's six members with separate storage.
                if (value != _HOKA_2_CON_KYODO_CD)
                {
                    _HOKA_2_CON_KYODO_CD = value;
                    OnPropertyChanged("HOKA_2_CON_KYODO_CD");
                }
            }
        }

        /// <summary>
        /// 2_控_マイナス指示
        /// </summary>
        [DataMember]
        public System.String HOKA_2_CON_MINUS_SHIJI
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
        /// 2_控_長さ_高さ
        /// </summary>
        [DataMember]
        public System.String HOKA_2_CON_TAKASA_SHIKI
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
        /// 2_控_長さ_幅
        /// </summary>
        [DataMember]
        public System.String HOKA_2_CON_HABA_SHIKI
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
        /// 2_控_長さ_長さ
        /// </summary>
        [DataMember]
        public System.String HOKA_2_CON_LEN_SHIKI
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
        /// 2_控_加勝
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> HOKA_2_CON_KASHO
        {
            get { return _HOKA_2_CON_KASHO; }
            set
            {
                // Int member, compared with lifted !=.
                if (value != _HOKA_2_CON_KASHO)
                {
                    _HOKA_2_CON_KASHO = value;
                    OnPropertyChanged("HOKA_2_CON_KASHO");
                }
            }
        }

        /// <summary>
        /// 3_控_共土所
        /// </summary>
        [DataMember]
        public System.String HOKA_3_CON_KYODO_CD
        {
            get { return _HOKA_3_CON_KYODO_CD; }
            set
            {
                // Slot 3's _CON_ group, with the same six-member layout.
                if (value != _HOKA_3_CON_KYODO_CD)
                {
                    _HOKA_3_CON_KYODO_CD = value;
                    OnPropertyChanged("HOKA_3_CON_KYODO_CD");
                }
            }
        }

        /// <summary>
        /// 3_控_マイナス指示
        /// </summary>
        [DataMember]
        public System.String HOKA_3_CON_MINUS_SHIJI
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
        /// 3_控_長さ_高さ
        /// </summary>
        [DataMember]
        public System.String HOKA_3_CON_TAKASA_SHIKI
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
        /// 3_控_長さ_幅
        /// </summary>
        [DataMember]
        public System.String HOKA_3_CON_HABA_SHIKI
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
        /// 3_控_長さ_長さ
        /// </summary>
        [DataMember]
        public System.String HOKA_3_CON_LEN_SHIKI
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
        /// 3_控_加勝
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> HOKA_3_CON_KASHO
        {
            get { return _HOKA_3_CON_KASHO; }
            set
            {
                if (value != _HOKA_3_CON_KASHO)
                {
                    _HOKA_3_CON_KASHO = value;
                    OnPropertyChanged("HOKA_3_CON_KASHO");
                }
            }
        }

        /// <summary>
        /// 4_控_共土所
        /// </summary>
        [DataMember]
        public System.String HOKA_4_CON_KYODO_CD
        {
            get { return _HOKA_4_CON_KYODO_CD; }
            set
            {
                // Slot 4's _CON_ group, the last one; slots 5 to 16 have none.
                if (value != _HOKA_4_CON_KYODO_CD)
                {
                    _HOKA_4_CON_KYODO_CD = value;
                    OnPropertyChanged("HOKA_4_CON_KYODO_CD");
                }
            }
        }

        /// <summary>
        /// 4_控_マイナス指示
        /// </summary>
        [DataMember]
        public System.String HOKA_4_CON_MINUS_SHIJI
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
        /// 4_控_長さ_高さ
        /// </summary>
        [DataMember]
        public System.String HOKA_4_CON_TAKASA_SHIKI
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
        /// 4_控_長さ_幅
        /// </summary>
        [DataMember]
        public System.String HOKA_4_CON_HABA_SHIKI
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
        /// 4_控_長さ_長さ
        /// </summary>
        [DataMember]
        public System.String HOKA_4_CON_LEN_SHIKI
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
        /// 4_控_加勝
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> HOKA_4_CON_KASHO
        {
            get { return _HOKA_4_CON_KASHO; }
            set
            {
                if (value != _HOKA_4_CON_KASHO)
                {
                    _HOKA_4_CON_KASHO = value;
                    // Last _CON_ member. A new _CON_ slot would need a field, a property and a
                    // matching name literal.
                    OnPropertyChanged("HOKA_4_CON_KASHO");
                }
            }
        }

        /// <summary>
        /// 1_ワク_型種類
        /// </summary>
        [DataMember]
        public System.String HOKA_1_KATASHU_CD
        {
            get { return _HOKA_1_KATASHU_CD; }
            set
            {
                // Per-slot code, independent of the top-level KATASHU_CD.
                if (value != _HOKA_1_KATASHU_CD)
                {
                    _HOKA_1_KATASHU_CD = value;
                    OnPropertyChanged("HOKA_1_KATASHU_CD");
                }
            }
        }

        /// <summary>
        /// 1_ワク_マイナス指示
        /// </summary>
        [DataMember]
        public System.String HOKA_1_WAKU_MINUS_SHIJI
        {
            get { return _HOKA_1_WAKU_MINUS_SHIJI; }
            set
            {
                // Exact text is stored, and the comparison is case-sensitive.
                if (value != _HOKA_1_WAKU_MINUS_SHIJI)
                {
                    _HOKA_1_WAKU_MINUS_SHIJI = value;
                    OnPropertyChanged("HOKA_1_WAKU_MINUS_SHIJI");
                }
            }
        }

        /// <summary>
        /// 1_ワク_長さ_幅
        /// </summary>
        [DataMember]
        public System.String HOKA_1_WAKU_HABA_SHIKI
        {
            get { return _HOKA_1_WAKU_HABA_SHIKI; }
            set
            {
                // Text width, not parsed or checked against HOKA_1_WAKU_LEN_SHIKI.
                if (value != _HOKA_1_WAKU_HABA_SHIKI)
                {
                    _HOKA_1_WAKU_HABA_SHIKI = value;
                    OnPropertyChanged("HOKA_1_WAKU_HABA_SHIKI");
                }
            }
        }

        /// <summary>
        /// 1_ワク_長さ_長さ
        /// </summary>
        [DataMember]
        public System.String HOKA_1_WAKU_LEN_SHIKI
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
        /// 1_ワク_加勝
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> HOKA_1_WAKU_KASHO
        {
            get { return _HOKA_1_WAKU_KASHO; }
            set
            {
                // The only int in the _WAKU_ group, stored as given.
                if (value != _HOKA_1_WAKU_KASHO)
                {
                    _HOKA_1_WAKU_KASHO = value;
                    OnPropertyChanged("HOKA_1_WAKU_KASHO");
                }
            }
        }

        /// <summary>
        /// 2_ワク_型種類
        /// </summary>
        [DataMember]
        public System.String HOKA_2_KATASHU_CD
        {
            get { return _HOKA_2_KATASHU_CD; }
            set
            {
                // Slot 2's _WAKU_ group, with separate storage and the same rules.
                if (value != _HOKA_2_KATASHU_CD)
                {
                    _HOKA_2_KATASHU_CD = value;
                    OnPropertyChanged("HOKA_2_KATASHU_CD");
                }
            }
        }

        /// <summary>
        /// 2_ワク_マイナス指示
        /// </summary>
        [DataMember]
        public System.String HOKA_2_WAKU_MINUS_SHIJI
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
        /// 2_ワク_長さ_幅
        /// </summary>
        [DataMember]
        public System.String HOKA_2_WAKU_HABA_SHIKI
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
        /// 2_ワク_長さ_長さ
        /// </summary>
        [DataMember]
        public System.String HOKA_2_WAKU_LEN_SHIKI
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
        /// 2_ワク_加勝
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> HOKA_2_WAKU_KASHO
        {
            get { return _HOKA_2_WAKU_KASHO; }
            set
            {
                if (value != _HOKA_2_WAKU_KASHO)
                {
                    _HOKA_2_WAKU_KASHO = value;
                    OnPropertyChanged("HOKA_2_WAKU_KASHO");
                }
            }
        }

        /// <summary>
        /// 3_ワク_型種類
        /// </summary>
        [DataMember]
        public System.String HOKA_3_KATASHU_CD
        {
            get { return _HOKA_3_KATASHU_CD; }
            set
            {
                // Slot 3's _WAKU_ group.
                if (value != _HOKA_3_KATASHU_CD)
                {
                    _HOKA_3_KATASHU_CD = value;
                    OnPropertyChanged("HOKA_3_KATASHU_CD");
                }
            }
        }

        /// <summary>
        /// 3_ワク_マイナス指示
        /// </summary>
        [DataMember]
        public System.String HOKA_3_WAKU_MINUS_SHIJI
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
        /// 3_ワク_長さ_幅
        /// </summary>
        [DataMember]
        public System.String HOKA_3_WAKU_HABA_SHIKI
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
        /// 3_ワク_長さ_長さ
        /// </summary>
        [DataMember]
        public System.String HOKA_3_WAKU_LEN_SHIKI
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
        /// 3_ワク_加勝
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> HOKA_3_WAKU_KASHO
        {
            get { return _HOKA_3_WAKU_KASHO; }
            set
            {
                if (value != _HOKA_3_WAKU_KASHO)
                {
                    _HOKA_3_WAKU_KASHO = value;
                    OnPropertyChanged("HOKA_3_WAKU_KASHO");
                }
            }
        }

        /// <summary>
        /// 4_ワク_型種類
        /// </summary>
        [DataMember]
        public System.String HOKA_4_KATASHU_CD
        {
            get { return _HOKA_4_KATASHU_CD; }
            set
            {
                // Slot 4's _WAKU_ group, the last one.
                if (value != _HOKA_4_KATASHU_CD)
                {
                    _HOKA_4_KATASHU_CD = value;
                    OnPropertyChanged("HOKA_4_KATASHU_CD");
                }
            }
        }

        /// <summary>
        /// 4_ワク_マイナス指示
        /// </summary>
        [DataMember]
        public System.String HOKA_4_WAKU_MINUS_SHIJI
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
        /// 4_ワク_長さ_幅
        /// </summary>
        [DataMember]
        public System.String HOKA_4_WAKU_HABA_SHIKI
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
        /// 4_ワク_長さ_長さ
        /// </summary>
        [DataMember]
        public System.String HOKA_4_WAKU_LEN_SHIKI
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
        /// 4_ワク_加勝
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> HOKA_4_WAKU_KASHO
        {
            get { return _HOKA_4_WAKU_KASHO; }
            set
            {
                if (value != _HOKA_4_WAKU_KASHO)
                {
                    _HOKA_4_WAKU_KASHO = value;
                    // Last _WAKU_ member; slots 5 and up have no _WAKU_ counterpart.
                    OnPropertyChanged("HOKA_4_WAKU_KASHO");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_5_名称
        /// </summary>
        [DataMember]
        public System.String HOKA_5_NM
        {
            get { return _HOKA_5_NM; }
            set
            {
                // Slot 5 starts the later slots. They match the nine-member layout of slots 1 to 4
                // but have no _CON_ or _WAKU_ group.
                if (value != _HOKA_5_NM)
                {
                    _HOKA_5_NM = value;
                    OnPropertyChanged("HOKA_5_NM");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_5_材料コード
        /// </summary>
        [DataMember]
        public System.String HOKA_5_ZAI_CD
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
        /// ユーザー定義文字_5_径
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> HOKA_5_KEI
        {
            get { return _HOKA_5_KEI; }
            set
            {
                if (value != _HOKA_5_KEI)
                {
                    _HOKA_5_KEI = value;
                    OnPropertyChanged("HOKA_5_KEI");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_5_長さ
        /// </summary>
        [DataMember]
        public System.String HOKA_5_LEN_SHIKI
        {
            get { return _HOKA_5_LEN_SHIKI; }
            set
            {
                // Text length for slot 5, compared exactly.
                if (value != _HOKA_5_LEN_SHIKI)
                {
                    _HOKA_5_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_5_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_5_定尺長さ
        /// </summary>
        [DataMember]
        public System.String HOKA_5_TEI_LEN_SHIKI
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
        /// ユーザー定義文字_5_端数
        /// </summary>
        [DataMember]
        public System.String HOKA_5_TGT_LEN_SHIKI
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
        /// ユーザー定義文字_5_本数
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> HOKA_5_HON
        {
            get { return _HOKA_5_HON; }
            set
            {
                // Int count for slot 5, with null distinct from 0.
                if (value != _HOKA_5_HON)
                {
                    _HOKA_5_HON = value;
                    OnPropertyChanged("HOKA_5_HON");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_5_ピッチ間隔寸法
        /// </summary>
        [DataMember]
        public System.String HOKA_5_PITCH_LEN_SHIKI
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
        /// ユーザー定義文字_5_ピッチ
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> HOKA_5_PITCH
        {
            get { return _HOKA_5_PITCH; }
            set
            {
                if (value != _HOKA_5_PITCH)
                {
                    _HOKA_5_PITCH = value;
                    OnPropertyChanged("HOKA_5_PITCH");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_6_名称
        /// </summary>
        [DataMember]
        public System.String HOKA_6_NM
        {
            get { return _HOKA_6_NM; }
            set
            {
                // Slot 6, with the same nine independent members.
                if (value != _HOKA_6_NM)
                {
                    _HOKA_6_NM = value;
                    OnPropertyChanged("HOKA_6_NM");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_6_材料コード
        /// </summary>
        [DataMember]
        public System.String HOKA_6_ZAI_CD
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
        /// ユーザー定義文字_6_径
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> HOKA_6_KEI
        {
            get { return _HOKA_6_KEI; }
            set
            {
                if (value != _HOKA_6_KEI)
                {
                    _HOKA_6_KEI = value;
                    OnPropertyChanged("HOKA_6_KEI");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_6_長さ
        /// </summary>
        [DataMember]
        public System.String HOKA_6_LEN_SHIKI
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
        /// ユーザー定義文字_6_定尺長さ
        /// </summary>
        [DataMember]
        public System.String HOKA_6_TEI_LEN_SHIKI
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
        /// ユーザー定義文字_6_端数
        /// </summary>
        [DataMember]
        public System.String HOKA_6_TGT_LEN_SHIKI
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
        /// ユーザー定義文字_6_本数
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> HOKA_6_HON
        {
            get { return _HOKA_6_HON; }
            set
            {
                if (value != _HOKA_6_HON)
                {
                    _HOKA_6_HON = value;
                    OnPropertyChanged("HOKA_6_HON");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_6_ピッチ間隔寸法
        /// </summary>
        [DataMember]
        public System.String HOKA_6_PITCH_LEN_SHIKI
        {
            get { return _HOKA_6_PITCH_LEN_SHIKI; }
            set
            {
                // Text pitch for slot 6, unlinked to HOKA_6_PITCH.
                if (value != _HOKA_6_PITCH_LEN_SHIKI)
                {
                    _HOKA_6_PITCH_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_6_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_6_ピッチ
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> HOKA_6_PITCH
        {
            get { return _HOKA_6_PITCH; }
            set
            {
                if (value != _HOKA_6_PITCH)
                {
                    _HOKA_6_PITCH = value;
                    OnPropertyChanged("HOKA_6_PITCH");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_7_名称
        /// </summary>
        [DataMember]
        public System.String HOKA_7_NM
        {
            get { return _HOKA_7_NM; }
            set
            {
                // Slot 7, with the same layout and rules.
                if (value != _HOKA_7_NM)
                {
                    _HOKA_7_NM = value;
                    OnPropertyChanged("HOKA_7_NM");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_7_材料コード
        /// </summary>
        [DataMember]
        public System.String HOKA_7_ZAI_CD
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
        /// ユーザー定義文字_7_径
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> HOKA_7_KEI
        {
            get { return _HOKA_7_KEI; }
            set
            {
                if (value != _HOKA_7_KEI)
                {
                    _HOKA_7_KEI = value;
                    OnPropertyChanged("HOKA_7_KEI");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_7_長さ
        /// </summary>
        [DataMember]
        public System.String HOKA_7_LEN_SHIKI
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
        /// ユーザー定義文字_7_定尺長さ
        /// </summary>
        [DataMember]
        public System.String HOKA_7_TEI_LEN_SHIKI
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
        /// ユーザー定義文字_7_端数
        /// </summary>
        [DataMember]
        public System.String HOKA_7_TGT_LEN_SHIKI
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
        /// ユーザー定義文字_7_本数
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> HOKA_7_HON
        {
            get { return _HOKA_7_HON; }
            set
            {
                // Count for slot 7. A negative value is stored, because nothing rejects it.
                if (value != _HOKA_7_HON)
                {
                    _HOKA_7_HON = value;
                    OnPropertyChanged("HOKA_7_HON");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_7_ピッチ間隔寸法
        /// </summary>
        [DataMember]
        public System.String HOKA_7_PITCH_LEN_SHIKI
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
        /// ユーザー定義文字_7_ピッチ
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> HOKA_7_PITCH
        {
            get { return _HOKA_7_PITCH; }
            set
            {
                if (value != _HOKA_7_PITCH)
                {
                    _HOKA_7_PITCH = value;
                    OnPropertyChanged("HOKA_7_PITCH");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_8_名称
        /// </summary>
        [DataMember]
        public System.String HOKA_8_NM
        {
            get { return _HOKA_8_NM; }
            set
            {
                // Slot 8, with the same layout.
                if (value != _HOKA_8_NM)
                {
                    _HOKA_8_NM = value;
                    OnPropertyChanged("HOKA_8_NM");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_8_材料コード
        /// </summary>
        [DataMember]
        public System.String HOKA_8_ZAI_CD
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
        /// ユーザー定義文字_8_径
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> HOKA_8_KEI
        {
            get { return _HOKA_8_KEI; }
            set
            {
                if (value != _HOKA_8_KEI)
                {
                    _HOKA_8_KEI = value;
                    OnPropertyChanged("HOKA_8_KEI");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_8_長さ
        /// </summary>
        [DataMember]
        public System.String HOKA_8_LEN_SHIKI
        {
            get { return _HOKA_8_LEN_SHIKI; }
            set
            {
                // Text length for slot 8; "" counts as a change from null.
                if (value != _HOKA_8_LEN_SHIKI)
                {
                    _HOKA_8_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_8_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_8_定尺長さ
        /// </summary>
        [DataMember]
        public System.String HOKA_8_TEI_LEN_SHIKI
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
        /// ユーザー定義文字_8_端数
        /// </summary>
        [DataMember]
        public System.String HOKA_8_TGT_LEN_SHIKI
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
        /// ユーザー定義文字_8_本数
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> HOKA_8_HON
        {
            get { return _HOKA_8_HON; }
            set
            {
                if (value != _HOKA_8_HON)
                {
                    _HOKA_8_HON = value;
                    OnPropertyChanged("HOKA_8_HON");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_8_ピッチ間隔寸法
        /// </summary>
        [DataMember]
        public System.String HOKA_8_PITCH_LEN_SHIKI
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
        /// ユーザー定義文字_8_ピッチ
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> HOKA_8_PITCH
        {
            get { return _HOKA_8_PITCH; }
            set
            {
                if (value != _HOKA_8_PITCH)
                {
                    _HOKA_8_PITCH = value;
                    OnPropertyChanged("HOKA_8_PITCH");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_9_名称
        /// </summary>
        [DataMember]
        public System.String HOKA_9_NM
        {
            get { return _HOKA_9_NM; }
            set
            {
                // Slot 9, with the same layout.
                if (value != _HOKA_9_NM)
                {
                    _HOKA_9_NM = value;
                    OnPropertyChanged("HOKA_9_NM");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_9_材料コード
        /// </summary>
        [DataMember]
        public System.String HOKA_9_ZAI_CD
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
        /// ユーザー定義文字_9_径
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> HOKA_9_KEI
        {
            get { return _HOKA_9_KEI; }
            set
            {
                if (value != _HOKA_9_KEI)
                {
                    _HOKA_9_KEI = value;
                    OnPropertyChanged("HOKA_9_KEI");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_9_長さ
        /// </summary>
        [DataMember]
        public System.String HOKA_9_LEN_SHIKI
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
        /// ユーザー定義文字_9_定尺長さ
        /// </summary>
        [DataMember]
        public System.String HOKA_9_TEI_LEN_SHIKI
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
        /// ユーザー定義文字_9_端数
        /// </summary>
        [DataMember]
        public System.String HOKA_9_TGT_LEN_SHIKI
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
        /// ユーザー定義文字_9_本数
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> HOKA_9_HON
        {
            get { return _HOKA_9_HON; }
            set
            {
                // Int count for slot 9.
                if (value != _HOKA_9_HON)
                {
                    _HOKA_9_HON = value;
                    OnPropertyChanged("HOKA_9_HON");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_9_ピッチ間隔寸法
        /// </summary>
        [DataMember]
        public System.String HOKA_9_PITCH_LEN_SHIKI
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
        /// ユーザー定義文字_9_ピッチ
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> HOKA_9_PITCH
        {
            get { return _HOKA_9_PITCH; }
            set
            {
                if (value != _HOKA_9_PITCH)
                {
                    _HOKA_9_PITCH = value;
                    OnPropertyChanged("HOKA_9_PITCH");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_10_名称
        /// </summary>
        [DataMember]
        public System.String HOKA_10_NM
        {
            get { return _HOKA_10_NM; }
            set
            {
                // Slot 10. In serialized order, its members sort before those of slot 1 with the
                // same suffix, since '0' precedes '_' in ordinal comparison.
                if (value != _HOKA_10_NM)
                {
                    _HOKA_10_NM = value;
                    OnPropertyChanged("HOKA_10_NM");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_10_材料コード
        /// </summary>
        [DataMember]
        public System.String HOKA_10_ZAI_CD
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
        /// ユーザー定義文字_10_径
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> HOKA_10_KEI
        {
            get { return _HOKA_10_KEI; }
            set
            {
                if (value != _HOKA_10_KEI)
                {
                    _HOKA_10_KEI = value;
                    OnPropertyChanged("HOKA_10_KEI");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_10_長さ
        /// </summary>
        [DataMember]
        public System.String HOKA_10_LEN_SHIKI
        {
            get { return _HOKA_10_LEN_SHIKI; }
            set
            {
                // Text length for slot 10, held as given.
                if (value != _HOKA_10_LEN_SHIKI)
                {
                    _HOKA_10_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_10_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_10_定尺長さ
        /// </summary>
        [DataMember]
        public System.String HOKA_10_TEI_LEN_SHIKI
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
        /// ユーザー定義文字_10_端数
        /// </summary>
        [DataMember]
        public System.String HOKA_10_TGT_LEN_SHIKI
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
        /// ユーザー定義文字_10_本数
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> HOKA_10_HON
        {
            get { return _HOKA_10_HON; }
            set
            {
                if (value != _HOKA_10_HON)
                {
                    _HOKA_10_HON = value;
                    OnPropertyChanged("HOKA_10_HON");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_10_ピッチ間隔寸法
        /// </summary>
        [DataMember]
        public System.String HOKA_10_PITCH_LEN_SHIKI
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
        /// ユーザー定義文字_10_ピッチ
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> HOKA_10_PITCH
        {
            get { return _HOKA_10_PITCH; }
            set
            {
                if (value != _HOKA_10_PITCH)
                {
                    _HOKA_10_PITCH = value;
                    OnPropertyChanged("HOKA_10_PITCH");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_11_名称
        /// </summary>
        [DataMember]
        public System.String HOKA_11_NM
        {
            get { return _HOKA_11_NM; }
            set
            {
                // Slot 11, with the same layout. Its members sort between slot 10 and slot 12 by
                // name.
                if (value != _HOKA_11_NM)
                {
                    _HOKA_11_NM = value;
                    OnPropertyChanged("HOKA_11_NM");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_11_材料コード
        /// </summary>
        [DataMember]
        public System.String HOKA_11_ZAI_CD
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
        /// ユーザー定義文字_11_径
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> HOKA_11_KEI
        {
            get { return _HOKA_11_KEI; }
            set
            {
                if (value != _HOKA_11_KEI)
                {
                    _HOKA_11_KEI = value;
                    OnPropertyChanged("HOKA_11_KEI");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_11_長さ
        /// </summary>
        [DataMember]
        public System.String HOKA_11_LEN_SHIKI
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
        /// ユーザー定義文字_11_定尺長さ
        /// </summary>
        [DataMember]
        public System.String HOKA_11_TEI_LEN_SHIKI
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
        /// ユーザー定義文字_11_端数
        /// </summary>
        [DataMember]
        public System.String HOKA_11_TGT_LEN_SHIKI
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
        /// ユーザー定義文字_11_本数
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> HOKA_11_HON
        {
            get { return _HOKA_11_HON; }
            set
            {
                // Int count for slot 11.
                if (value != _HOKA_11_HON)
                {
                    _HOKA_11_HON = value;
                    OnPropertyChanged("HOKA_11_HON");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_11_ピッチ間隔寸法
        /// </summary>
        [DataMember]
        public System.String HOKA_11_PITCH_LEN_SHIKI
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
        /// ユーザー定義文字_11_ピッチ
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> HOKA_11_PITCH
        {
            get { return _HOKA_11_PITCH; }
            set
            {
                if (value != _HOKA_11_PITCH)
                {
                    _HOKA_11_PITCH = value;
                    OnPropertyChanged("HOKA_11_PITCH");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_12_名称
        /// </summary>
        [DataMember]
        public System.String HOKA_12_NM
        {
            get { return _HOKA_12_NM; }
            set
            {
                // Slot 12, with the same layout.
                if (value != _HOKA_12_NM)
                {
                    _HOKA_12_NM = value;
                    OnPropertyChanged("HOKA_12_NM");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_12_材料コード
        /// </summary>
        [DataMember]
        public System.String HOKA_12_ZAI_CD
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
        /// ユーザー定義文字_12_径
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> HOKA_12_KEI
        {
            get { return _HOKA_12_KEI; }
            set
            {
                if (value != _HOKA_12_KEI)
                {
                    _HOKA_12_KEI = value;
                    OnPropertyChanged("HOKA_12_KEI");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_12_長さ
        /// </summary>
        [DataMember]
        public System.String HOKA_12_LEN_SHIKI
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
        /// ユーザー定義文字_12_定尺長さ
        /// </summary>
        [DataMember]
        public System.String HOKA_12_TEI_LEN_SHIKI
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
        /// ユーザー定義文字_12_端数
        /// </summary>
        [DataMember]
        public System.String HOKA_12_TGT_LEN_SHIKI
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
        /// ユーザー定義文字_12_本数
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> HOKA_12_HON
        {
            get { return _HOKA_12_HON; }
            set
            {
                if (value != _HOKA_12_HON)
                {
                    _HOKA_12_HON = value;
                    OnPropertyChanged("HOKA_12_HON");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_12_ピッチ間隔寸法
        /// </summary>
        [DataMember]
        public System.String HOKA_12_PITCH_LEN_SHIKI
        {
            get { return _HOKA_12_PITCH_LEN_SHIKI; }
            set
            {
                // Text pitch for slot 12, independent of HOKA_12_PITCH.
                if (value != _HOKA_12_PITCH_LEN_SHIKI)
                {
                    _HOKA_12_PITCH_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_12_PITCH_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_12_ピッチ
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> HOKA_12_PITCH
        {
            get { return _HOKA_12_PITCH; }
            set
            {
                if (value != _HOKA_12_PITCH)
                {
                    _HOKA_12_PITCH = value;
                    OnPropertyChanged("HOKA_12_PITCH");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_13_名称
        /// </summary>
        [DataMember]
        public System.String HOKA_13_NM
        {
            get { return _HOKA_13_NM; }
            set
            {
                // Slot 13, with the same layout.
                if (value != _HOKA_13_NM)
                {
                    _HOKA_13_NM = value;
                    OnPropertyChanged("HOKA_13_NM");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_13_材料コード
        /// </summary>
        [DataMember]
        public System.String HOKA_13_ZAI_CD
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
        /// ユーザー定義文字_13_径
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> HOKA_13_KEI
        {
            get { return _HOKA_13_KEI; }
            set
            {
                if (value != _HOKA_13_KEI)
                {
                    _HOKA_13_KEI = value;
                    OnPropertyChanged("HOKA_13_KEI");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_13_長さ
        /// </summary>
        [DataMember]
        public System.String HOKA_13_LEN_SHIKI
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
        /// ユーザー定義文字_13_定尺長さ
        /// </summary>
        [DataMember]
        public System.String HOKA_13_TEI_LEN_SHIKI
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
        /// ユーザー定義文字_13_端数
        /// </summary>
        [DataMember]
        public System.String HOKA_13_TGT_LEN_SHIKI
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
        /// ユーザー定義文字_13_本数
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> HOKA_13_HON
        {
            get { return _HOKA_13_HON; }
            set
            {
                // Int count for slot 13.
                if (value != _HOKA_13_HON)
                {
                    _HOKA_13_HON = value;
                    OnPropertyChanged("HOKA_13_HON");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_13_ピッチ間隔寸法
        /// </summary>
        [DataMember]
        public System.String HOKA_13_PITCH_LEN_SHIKI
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
        /// ユーザー定義文字_13_ピッチ
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> HOKA_13_PITCH
        {
            get { return _HOKA_13_PITCH; }
            set
            {
                if (value != _HOKA_13_PITCH)
                {
                    _HOKA_13_PITCH = value;
                    OnPropertyChanged("HOKA_13_PITCH");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_14_名称
        /// </summary>
        [DataMember]
        public System.String HOKA_14_NM
        {
            get { return _HOKA_14_NM; }
            set
            {
                // Slot 14, with the same layout.
                if (value != _HOKA_14_NM)
                {
                    _HOKA_14_NM = value;
                    OnPropertyChanged("HOKA_14_NM");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_14_材料コード
        /// </summary>
        [DataMember]
        public System.String HOKA_14_ZAI_CD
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
        /// ユーザー定義文字_14_径
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> HOKA_14_KEI
        {
            get { return _HOKA_14_KEI; }
            set
            {
                if (value != _HOKA_14_KEI)
                {
                    _HOKA_14_KEI = value;
                    OnPropertyChanged("HOKA_14_KEI");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_14_長さ
        /// </summary>
        [DataMember]
        public System.String HOKA_14_LEN_SHIKI
        {
            get { return _HOKA_14_LEN_SHIKI; }
            set
            {
                // Text length for slot 14.
                if (value != _HOKA_14_LEN_SHIKI)
                {
                    _HOKA_14_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_14_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_14_定尺長さ
        /// </summary>
        [DataMember]
        public System.String HOKA_14_TEI_LEN_SHIKI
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
        /// ユーザー定義文字_14_端数
        /// </summary>
        [DataMember]
        public System.String HOKA_14_TGT_LEN_SHIKI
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
        /// ユーザー定義文字_14_本数
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> HOKA_14_HON
        {
            get { return _HOKA_14_HON; }
            set
            {
                if (value != _HOKA_14_HON)
                {
                    _HOKA_14_HON = value;
                    OnPropertyChanged("HOKA_14_HON");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_14_ピッチ間隔寸法
        /// </summary>
        [DataMember]
        public System.String HOKA_14_PITCH_LEN_SHIKI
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
        /// ユーザー定義文字_14_ピッチ
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> HOKA_14_PITCH
        {
            get { return _HOKA_14_PITCH; }
            set
            {
                if (value != _HOKA_14_PITCH)
                {
                    _HOKA_14_PITCH = value;
                    OnPropertyChanged("HOKA_14_PITCH");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_15_名称
        /// </summary>
        [DataMember]
        public System.String HOKA_15_NM
        {
            get { return _HOKA_15_NM; }
            set
            {
                // Slot 15, with the same layout.
                if (value != _HOKA_15_NM)
                {
                    _HOKA_15_NM = value;
                    OnPropertyChanged("HOKA_15_NM");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_15_材料コード
        /// </summary>
        [DataMember]
        public System.String HOKA_15_ZAI_CD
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
        /// ユーザー定義文字_15_径
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> HOKA_15_KEI
        {
            get { return _HOKA_15_KEI; }
            set
            {
                if (value != _HOKA_15_KEI)
                {
                    _HOKA_15_KEI = value;
                    OnPropertyChanged("HOKA_15_KEI");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_15_長さ
        /// </summary>
        [DataMember]
        public System.String HOKA_15_LEN_SHIKI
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
        /// ユーザー定義文字_15_定尺長さ
        /// </summary>
        [DataMember]
        public System.String HOKA_15_TEI_LEN_SHIKI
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
        /// ユーザー定義文字_15_端数
        /// </summary>
        [DataMember]
        public System.String HOKA_15_TGT_LEN_SHIKI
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
        /// ユーザー定義文字_15_本数
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> HOKA_15_HON
        {
            get { return _HOKA_15_HON; }
            set
            {
                // Int count for slot 15.
                if (value != _HOKA_15_HON)
                {
                    _HOKA_15_HON = value;
                    OnPropertyChanged("HOKA_15_HON");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_15_ピッチ間隔寸法
        /// </summary>
        [DataMember]
        public System.String HOKA_15_PITCH_LEN_SHIKI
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
        /// ユーザー定義文字_15_ピッチ
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> HOKA_15_PITCH
        {
            get { return _HOKA_15_PITCH; }
            set
            {
                if (value != _HOKA_15_PITCH)
                {
                    _HOKA_15_PITCH = value;
                    OnPropertyChanged("HOKA_15_PITCH");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_16_名称
        /// </summary>
        [DataMember]
        public System.String HOKA_16_NM
        {
            get { return _HOKA_16_NM; }
            set
            {
                // Slot 16, the highest slot. A slot 17 would need nine new fields and properties,
                // each with its own name literal.
                if (value != _HOKA_16_NM)
                {
                    _HOKA_16_NM = value;
                    OnPropertyChanged("HOKA_16_NM");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_16_材料コード
        /// </summary>
        [DataMember]
        public System.String HOKA_16_ZAI_CD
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
        /// ユーザー定義文字_16_径
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> HOKA_16_KEI
        {
            get { return _HOKA_16_KEI; }
            set
            {
                if (value != _HOKA_16_KEI)
                {
                    _HOKA_16_KEI = value;
                    OnPropertyChanged("HOKA_16_KEI");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_16_長さ
        /// </summary>
        [DataMember]
        public System.String HOKA_16_LEN_SHIKI
        {
            get { return _HOKA_16_LEN_SHIKI; }
            set
            {
                // Text length for slot 16, compared character by character.
                if (value != _HOKA_16_LEN_SHIKI)
                {
                    _HOKA_16_LEN_SHIKI = value;
                    OnPropertyChanged("HOKA_16_LEN_SHIKI");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_16_定尺長さ
        /// </summary>
        [DataMember]
        public System.String HOKA_16_TEI_LEN_SHIKI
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
        /// ユーザー定義文字_16_端数
        /// </summary>
        [DataMember]
        public System.String HOKA_16_TGT_LEN_SHIKI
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
        /// ユーザー定義文字_16_本数
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> HOKA_16_HON
        {
            get { return _HOKA_16_HON; }
            set
            {
                // Int count for slot 16.
                if (value != _HOKA_16_HON)
                {
                    _HOKA_16_HON = value;
                    OnPropertyChanged("HOKA_16_HON");
                }
            }
        }

        /// <summary>
        /// ユーザー定義文字_16_ピッチ間隔寸法
        /// </summary>
        [DataMember]
        public System.String HOKA_16_PITCH_LEN_SHIKI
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
        /// ユーザー定義文字_16_ピッチ
        /// </summary>
        [DataMember]
        public System.Nullable<System.Int32> HOKA_16_PITCH
        {
            get { return _HOKA_16_PITCH; }
            set
            {
                // The last setter, with the same rule as the rest: the field is written and
                // OnPropertyChanged("HOKA_16_PITCH") is called only when the lifted != sees a
                // difference.
                if (value != _HOKA_16_PITCH)
                {
                    _HOKA_16_PITCH = value;
                    OnPropertyChanged("HOKA_16_PITCH");
                }
            }
        }

        #endregion

        #endregion
    }
}

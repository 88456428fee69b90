/*
 * Carries one flat record of nullable keys, codes, counts, dimensions and formula strings for
 * data-contract serialization, and calls the base class's OnPropertyChanged hook whenever a
 * property is given a value different from the one stored. Each property follows one pattern. A
 * private backing field holds the value. A [DataMember] property returns that field from its
 * getter. Its setter compares the incoming value with the stored one using the type's != operator,
 * and stores it and passes the property's own name to the hook only when they differ. No property
 * reads or derives another, and the text properties ending in SHIKI are kept as plain strings that
 * nothing here evaluates. All state lives in the backing fields, so the order in which a caller
 * sets properties does not change the stored result, only the order of hook calls.
 */
using ZENRARIA.DataObject.Base;
using System;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// Marked [DataContract], so DataContractSerializer includes only the [DataMember] properties
    /// below, never the private fields directly. Because no DataMember gives a Name, each
    /// property's own name is its wire name, and renaming one changes the serialized form. Because
    /// no DataMember gives an Order, the serializer writes members alphabetically after any members
    /// of KUserDataTypeBase, not in the order they appear here. Deserialization assigns through the
    /// public setters, so each incoming non-null value passes the inequality check and calls the
    /// hook.
    /// </summary>
    [DataContract]
    public class UdtHashiraKeisanLandaniaData : KUserDataTypeBase
    {
        /// <summary>
        /// 取引先キー
        /// </summary>
        private Nullable<int> _TORI_KEY;

        /// <summary>
        /// 取引先キー
        /// </summary>
        [DataMember]
        public Nullable<int> TORI_KEY
        {
            get
            {
                return _TORI_KEY;
            }
            set
            {
                // Nullable<int> uses the lifted != operator: null against null counts as equal, so
                // assigning null to an unset key does nothing; null against 0 counts as different,
                // so setting 0 on a fresh object stores it and calls the hook.
                if (value != _TORI_KEY)
                {
                    // The field is written before the hook is called, so any code reached through
                    // OnPropertyChanged that reads TORI_KEY already sees the new value.
                    _TORI_KEY = value;
                    // The name is a string literal, not nameof, so renaming the property leaves
                    // this text unchanged unless it is edited by hand; the same holds for every
                    // setter in this class.
                    base.OnPropertyChanged("TORI_KEY");
                }
            }
        }
        /// <summary>
        /// 拾い キー
        /// </summary>
        private Nullable<int> _LANDANIA_KEY;

        /// <summary>
        /// 拾い キー
        /// </summary>
        [DataMember]
        public Nullable<int> LANDANIA_KEY
        {
            get
            {
                return _LANDANIA_KEY;
            }
            set
            {
                // Same lifted comparison as TORI_KEY: reassigning the current value, including
                // null over null, skips both the store and the hook, so repeated identical
                // assignments are cheap and silent.
                if (value != _LANDANIA_KEY)
                {
                    _LANDANIA_KEY = value;
                    base.OnPropertyChanged("LANDANIA_KEY");
                }
            }
        }
        /// <summary>
        /// 入力区分
        /// </summary>
        private string _INPUT_KBN;

        /// <summary>
        /// 入力区分
        /// </summary>
        [DataMember]
        public string INPUT_KBN
        {
            get
            {
                return _INPUT_KBN;
            }
            set
            {
                // String != compares contents ordinally and case-sensitively, so "a" to "A" calls
                // the hook, while null and "" count as different values, so switching between them
                // also calls it.
                if (value != _INPUT_KBN)
                {
                    _INPUT_KBN = value;
                    base.OnPropertyChanged("INPUT_KBN");
                }
            }
        }
        /// <summary>
        /// 躯体区分CD
        /// </summary>
        private Nullable<int> _KUTAI_KBN_CD;

        /// <summary>
        /// 躯体区分CD
        /// </summary>
        [DataMember]
        public Nullable<int> KUTAI_KBN_CD
        {
            get
            {
                return _KUTAI_KBN_CD;
            }
            set
            {
                // A Nullable<int> code; any int is accepted, including negatives and zero, since
                // the setter checks only for a change and never validates a range.
                if (value != _KUTAI_KBN_CD)
                {
                    _KUTAI_KBN_CD = value;
                    base.OnPropertyChanged("KUTAI_KBN_CD");
                }
            }
        }
        /// <summary>
        /// 符号
        /// </summary>
        private string _KIGO;

        /// <summary>
        /// 符号
        /// </summary>
        [DataMember]
        public string KIGO
        {
            get
            {
                return _KIGO;
            }
            set
            {
                // Ordinal string comparison: a trailing space or a different case makes the new
                // value count as changed, and the string is stored exactly as given, without
                // trimming.
                if (value != _KIGO)
                {
                    _KIGO = value;
                    base.OnPropertyChanged("KIGO");
                }
            }
        }
        /// <summary>
        /// 階SEQ
        /// </summary>
        private Nullable<int> _BRIMENIX_SEQ;

        /// <summary>
        /// 階SEQ
        /// </summary>
        [DataMember]
        public Nullable<int> BRIMENIX_SEQ
        {
            get
            {
                return _BRIMENIX_SEQ;
            }
            set
            {
                // Stored as given; nothing here keeps this sequence consistent with
                // SHUKEI_BRIMENIX_SEQ, so each is set and reported on its own.
                if (value != _BRIMENIX_SEQ)
                {
                    _BRIMENIX_SEQ = value;
                    base.OnPropertyChanged("BRIMENIX_SEQ");
                }
            }
        }
        /// <summary>
        /// 階高
        /// </summary>
        private Nullable<decimal> _KAIDAKA_METER;

        /// <summary>
        /// 階高
        /// </summary>
        [DataMember]
        public Nullable<decimal> KAIDAKA_METER
        {
            get
            {
                return _KAIDAKA_METER;
            }
            set
            {
                // decimal equality ignores trailing zeros: with 3.50m stored, assigning 3.5m
                // compares equal, so the field keeps 3.50m and no hook is called; the stored scale
                // therefore depends on the first of several numerically equal values assigned.
                if (value != _KAIDAKA_METER)
                {
                    _KAIDAKA_METER = value;
                    base.OnPropertyChanged("KAIDAKA_METER");
                }
            }
        }
        /// <summary>
        /// 基礎高
        /// </summary>
        private Nullable<decimal> _KISO_DAKA_METER;

        /// <summary>
        /// 基礎高
        /// </summary>
        [DataMember]
        public Nullable<decimal> KISO_DAKA_METER
        {
            get
            {
                return _KISO_DAKA_METER;
            }
            set
            {
                // Same decimal rule as KAIDAKA_METER: only a numeric change passes, so 0.80m
                // replacing 0.8m is ignored, and null replacing 0m counts as a change.
                if (value != _KISO_DAKA_METER)
                {
                    _KISO_DAKA_METER = value;
                    base.OnPropertyChanged("KISO_DAKA_METER");
                }
            }
        }
        /// <summary>
        /// 梁部位
        /// </summary>
        private string _HARI_BUI_MOJI;

        /// <summary>
        /// 梁部位
        /// </summary>
        [DataMember]
        public string HARI_BUI_MOJI
        {
            get
            {
                return _HARI_BUI_MOJI;
            }
            set
            {
                // A text value compared ordinally; null, empty and whitespace are three distinct
                // values here, each one stored and reported when it replaces another.
                if (value != _HARI_BUI_MOJI)
                {
                    _HARI_BUI_MOJI = value;
                    base.OnPropertyChanged("HARI_BUI_MOJI");
                }
            }
        }
        /// <summary>
        /// 梁記号
        /// </summary>
        private string _HARI_KIGO;

        /// <summary>
        /// 梁記号
        /// </summary>
        [DataMember]
        public string HARI_KIGO
        {
            get
            {
                return _HARI_KIGO;
            }
            set
            {
                // Stored verbatim; changing only the case or the width of characters counts as a
                // change because the comparison is ordinal.
                if (value != _HARI_KIGO)
                {
                    _HARI_KIGO = value;
                    base.OnPropertyChanged("HARI_KIGO");
                }
            }
        }
        /// <summary>
        /// 梁成寸法
        /// </summary>
        private Nullable<decimal> _HARI_SEI_SUNPO_METER;

        /// <summary>
        /// 梁成寸法
        /// </summary>
        [DataMember]
        public Nullable<decimal> HARI_SEI_SUNPO_METER
        {
            get
            {
                return _HARI_SEI_SUNPO_METER;
            }
            set
            {
                // Nullable<decimal> with lifted !=: null to any number, or any number to null,
                // calls the hook; numerically equal values with different scales do not.
                if (value != _HARI_SEI_SUNPO_METER)
                {
                    _HARI_SEI_SUNPO_METER = value;
                    base.OnPropertyChanged("HARI_SEI_SUNPO_METER");
                }
            }
        }
        /// <summary>
        /// 型枠種類(X方向1)
        /// </summary>
        private string _KATASHU_CD_X_1;

        /// <summary>
        /// 型枠種類(X方向1)
        /// </summary>
        [DataMember]
        public string KATASHU_CD_X_1
        {
            get
            {
                return _KATASHU_CD_X_1;
            }
            set
            {
                // One of four parallel direction slots (X_1, X_2, Y_1, Y_2); each has its own
                // field and hook, and setting one never touches the others.
                if (value != _KATASHU_CD_X_1)
                {
                    _KATASHU_CD_X_1 = value;
                    base.OnPropertyChanged("KATASHU_CD_X_1");
                }
            }
        }
        /// <summary>
        /// 型枠種類(X方向2)
        /// </summary>
        private string _KATASHU_CD_X_2;

        /// <summary>
        /// 型枠種類(X方向2)
        /// </summary>
        [DataMember]
        public string KATASHU_CD_X_2
        {
            get
            {
                return _KATASHU_CD_X_2;
            }
            set
            {
                // Independent of KATASHU_CD_X_1 and of KATASHU_CD; nothing here copies or defaults
                // one slot from another.
                if (value != _KATASHU_CD_X_2)
                {
                    _KATASHU_CD_X_2 = value;
                    base.OnPropertyChanged("KATASHU_CD_X_2");
                }
            }
        }
        /// <summary>
        /// 型枠種類(Y方向1)
        /// </summary>
        private string _KATASHU_CD_Y_1;

        /// <summary>
        /// 型枠種類(Y方向1)
        /// </summary>
        [DataMember]
        public string KATASHU_CD_Y_1
        {
            get
            {
                return _KATASHU_CD_Y_1;
            }
            set
            {
                // Ordinal string comparison, as in the X slots; a null slot stays null until a
                // caller assigns it.
                if (value != _KATASHU_CD_Y_1)
                {
                    _KATASHU_CD_Y_1 = value;
                    base.OnPropertyChanged("KATASHU_CD_Y_1");
                }
            }
        }
        /// <summary>
        /// 型枠種類(Y方向2)
        /// </summary>
        private string _KATASHU_CD_Y_2;

        /// <summary>
        /// 型枠種類(Y方向2)
        /// </summary>
        [DataMember]
        public string KATASHU_CD_Y_2
        {
            get
            {
                return _KATASHU_CD_Y_2;
            }
            set
            {
                // Last of the four direction slots; assigning the same string again does not call
                // the hook.
                if (value != _KATASHU_CD_Y_2)
                {
                    _KATASHU_CD_Y_2 = value;
                    base.OnPropertyChanged("KATASHU_CD_Y_2");
                }
            }
        }
        /// <summary>
        /// プレート指示 : 柱頭
        /// </summary>
        private string _PLATE_CHUTO_SHIJI;

        /// <summary>
        /// プレート指示 : 柱頭
        /// </summary>
        [DataMember]
        public string PLATE_CHUTO_SHIJI
        {
            get
            {
                return _PLATE_CHUTO_SHIJI;
            }
            set
            {
                // Free text stored unchanged; null and "" are distinct, so clearing with "" after
                // null still calls the hook.
                if (value != _PLATE_CHUTO_SHIJI)
                {
                    _PLATE_CHUTO_SHIJI = value;
                    base.OnPropertyChanged("PLATE_CHUTO_SHIJI");
                }
            }
        }
        /// <summary>
        /// プレート指示 : 柱脚
        /// </summary>
        private string _PLATE_CHUKYAKU_SHIJI;

        /// <summary>
        /// プレート指示 : 柱脚
        /// </summary>
        [DataMember]
        public string PLATE_CHUKYAKU_SHIJI
        {
            get
            {
                return _PLATE_CHUKYAKU_SHIJI;
            }
            set
            {
                // Paired by name with PLATE_CHUTO_SHIJI but kept fully separate: setting one does
                // not set or check the other.
                if (value != _PLATE_CHUKYAKU_SHIJI)
                {
                    _PLATE_CHUKYAKU_SHIJI = value;
                    base.OnPropertyChanged("PLATE_CHUKYAKU_SHIJI");
                }
            }
        }
        /// <summary>
        /// かんざし指示
        /// </summary>
        private string _KANZASHI_SHIJI;

        /// <summary>
        /// かんざし指示
        /// </summary>
        [DataMember]
        public string KANZASHI_SHIJI
        {
            get
            {
                return _KANZASHI_SHIJI;
            }
            set
            {
                // A string compared ordinally; the setter applies no length or format limit.
                if (value != _KANZASHI_SHIJI)
                {
                    _KANZASHI_SHIJI = value;
                    base.OnPropertyChanged("KANZASHI_SHIJI");
                }
            }
        }
        /// <summary>
        /// パネルゾーン高さ
        /// </summary>
        private Nullable<decimal> _PANEL_ZONE_TAKASA_METER;

        /// <summary>
        /// パネルゾーン高さ
        /// </summary>
        [DataMember]
        public Nullable<decimal> PANEL_ZONE_TAKASA_METER
        {
            get
            {
                return _PANEL_ZONE_TAKASA_METER;
            }
            set
            {
                // decimal compared by value, not by scale, so 0.200m over 0.2m is treated as no
                // change and the older scale is kept.
                if (value != _PANEL_ZONE_TAKASA_METER)
                {
                    _PANEL_ZONE_TAKASA_METER = value;
                    base.OnPropertyChanged("PANEL_ZONE_TAKASA_METER");
                }
            }
        }
        /// <summary>
        /// 箇所分高さ
        /// </summary>
        private Nullable<decimal> _KOSHO_BUN_TAKASA_METER;

        /// <summary>
        /// 箇所分高さ
        /// </summary>
        [DataMember]
        public Nullable<decimal> KOSHO_BUN_TAKASA_METER
        {
            get
            {
                return _KOSHO_BUN_TAKASA_METER;
            }
            set
            {
                // Nullable<decimal>; zero and negative numbers are accepted, since only inequality
                // with the stored value is checked.
                if (value != _KOSHO_BUN_TAKASA_METER)
                {
                    _KOSHO_BUN_TAKASA_METER = value;
                    base.OnPropertyChanged("KOSHO_BUN_TAKASA_METER");
                }
            }
        }
        /// <summary>
        /// 集計時の階seq
        /// </summary>
        private Nullable<int> _SHUKEI_BRIMENIX_SEQ;

        /// <summary>
        /// 集計時の階seq
        /// </summary>
        [DataMember]
        public Nullable<int> SHUKEI_BRIMENIX_SEQ
        {
            get
            {
                return _SHUKEI_BRIMENIX_SEQ;
            }
            set
            {
                // Kept apart from BRIMENIX_SEQ; a caller that needs both consistent must set both,
                // which produces two separate hook calls.
                if (value != _SHUKEI_BRIMENIX_SEQ)
                {
                    _SHUKEI_BRIMENIX_SEQ = value;
                    base.OnPropertyChanged("SHUKEI_BRIMENIX_SEQ");
                }
            }
        }
        /// <summary>
        /// ID
        /// </summary>
        private Nullable<int> _ID;

        /// <summary>
        /// ID
        /// </summary>
        [DataMember]
        public Nullable<int> ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // ID is a plain Nullable<int> with no uniqueness or non-null check; null is a
                // legal stored value, and null over null skips the hook.
                if (value != _ID)
                {
                    _ID = value;
                    base.OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// SEQ
        /// </summary>
        private Nullable<int> _SEQ;

        /// <summary>
        /// SEQ
        /// </summary>
        [DataMember]
        public Nullable<int> SEQ
        {
            get
            {
                return _SEQ;
            }
            set
            {
                // Lifted int? comparison: 0 and null are different, so resetting a sequence from
                // null to 0 counts as a change.
                if (value != _SEQ)
                {
                    _SEQ = value;
                    base.OnPropertyChanged("SEQ");
                }
            }
        }
        /// <summary>
        /// 部位CD
        /// </summary>
        private Nullable<int> _BUI_CD;

        /// <summary>
        /// 部位CD
        /// </summary>
        [DataMember]
        public Nullable<int> BUI_CD
        {
            get
            {
                return _BUI_CD;
            }
            set
            {
                // Kept apart from SHUKEI_BUI_CD; neither setter reads or updates the other.
                if (value != _BUI_CD)
                {
                    _BUI_CD = value;
                    base.OnPropertyChanged("BUI_CD");
                }
            }
        }
        /// <summary>
        /// コンクリート 共同CD
        /// </summary>
        private string _CON_KYODO_CD;

        /// <summary>
        /// コンクリート 共同CD
        /// </summary>
        [DataMember]
        public string CON_KYODO_CD
        {
            get
            {
                return _CON_KYODO_CD;
            }
            set
            {
                // A string code compared ordinally; "01" and "1" are different values here, so no
                // numeric normalisation happens.
                if (value != _CON_KYODO_CD)
                {
                    _CON_KYODO_CD = value;
                    base.OnPropertyChanged("CON_KYODO_CD");
                }
            }
        }
        /// <summary>
        /// ハーフPCコンクリート 共同CD
        /// </summary>
        private string _HALF_PC_CON_KYODO_CD;

        /// <summary>
        /// ハーフPCコンクリート 共同CD
        /// </summary>
        [DataMember]
        public string HALF_PC_CON_KYODO_CD
        {
            get
            {
                return _HALF_PC_CON_KYODO_CD;
            }
            set
            {
                // Independent of CON_KYODO_CD; both can be set, and nothing enforces that only one
                // is filled.
                if (value != _HALF_PC_CON_KYODO_CD)
                {
                    _HALF_PC_CON_KYODO_CD = value;
                    base.OnPropertyChanged("HALF_PC_CON_KYODO_CD");
                }
            }
        }
        /// <summary>
        /// 型枠種類CD
        /// </summary>
        private string _KATASHU_CD;

        /// <summary>
        /// 型枠種類CD
        /// </summary>
        [DataMember]
        public string KATASHU_CD
        {
            get
            {
                return _KATASHU_CD;
            }
            set
            {
                // Separate from the four direction slots KATASHU_CD_X_1 to KATASHU_CD_Y_2; setting
                // this one does not update them.
                if (value != _KATASHU_CD)
                {
                    _KATASHU_CD = value;
                    base.OnPropertyChanged("KATASHU_CD");
                }
            }
        }
        /// <summary>
        /// 集計時の部位CD
        /// </summary>
        private Nullable<int> _SHUKEI_BUI_CD;

        /// <summary>
        /// 集計時の部位CD
        /// </summary>
        [DataMember]
        public Nullable<int> SHUKEI_BUI_CD
        {
            get
            {
                return _SHUKEI_BUI_CD;
            }
            set
            {
                // Nullable<int> compared with lifted !=; values are stored as given, with no
                // lookup against BUI_CD.
                if (value != _SHUKEI_BUI_CD)
                {
                    _SHUKEI_BUI_CD = value;
                    base.OnPropertyChanged("SHUKEI_BUI_CD");
                }
            }
        }
        /// <summary>
        /// 符号出力フラグ
        /// </summary>
        private Nullable<bool> _KIGO_PRINT_FLG;

        /// <summary>
        /// 符号出力フラグ
        /// </summary>
        [DataMember]
        public Nullable<bool> KIGO_PRINT_FLG
        {
            get
            {
                return _KIGO_PRINT_FLG;
            }
            set
            {
                // Nullable<bool> has three states: null, false and true each count as distinct, so
                // null to false calls the hook even though both read as "not set" to a bool
                // consumer.
                if (value != _KIGO_PRINT_FLG)
                {
                    _KIGO_PRINT_FLG = value;
                    base.OnPropertyChanged("KIGO_PRINT_FLG");
                }
            }
        }
        /// <summary>
        /// 柱種別区分
        /// </summary>
        private string _HASHIRA_SHUBETSU_KBN;

        /// <summary>
        /// 柱種別区分
        /// </summary>
        [DataMember]
        public string HASHIRA_SHUBETSU_KBN
        {
            get
            {
                return _HASHIRA_SHUBETSU_KBN;
            }
            set
            {
                // Ordinal comparison of a classification string; a code differing only in case is
                // stored and reported as a new value.
                if (value != _HASHIRA_SHUBETSU_KBN)
                {
                    _HASHIRA_SHUBETSU_KBN = value;
                    base.OnPropertyChanged("HASHIRA_SHUBETSU_KBN");
                }
            }
        }
        /// <summary>
        /// 柱形状区分
        /// </summary>
        private string _HASHIRA_KEIJO_KBN;

        /// <summary>
        /// 柱形状区分
        /// </summary>
        [DataMember]
        public string HASHIRA_KEIJO_KBN
        {
            get
            {
                return _HASHIRA_KEIJO_KBN;
            }
            set
            {
                // Stored independently of HASHIRA_SHUBETSU_KBN; nothing here checks that a shape
                // code fits the kind code.
                if (value != _HASHIRA_KEIJO_KBN)
                {
                    _HASHIRA_KEIJO_KBN = value;
                    base.OnPropertyChanged("HASHIRA_KEIJO_KBN");
                }
            }
        }
        /// <summary>
        /// Ｘ方向断面寸法
        /// </summary>
        private Nullable<decimal> _X_DANMEN_SUNPO_METER;

        /// <summary>
        /// Ｘ方向断面寸法
        /// </summary>
        [DataMember]
        public Nullable<decimal> X_DANMEN_SUNPO_METER
        {
            get
            {
                return _X_DANMEN_SUNPO_METER;
            }
            set
            {
                // decimal compared numerically; X and Y sizes are separate fields, so a square
                // section needs both set, producing two hook calls.
                if (value != _X_DANMEN_SUNPO_METER)
                {
                    _X_DANMEN_SUNPO_METER = value;
                    base.OnPropertyChanged("X_DANMEN_SUNPO_METER");
                }
            }
        }
        /// <summary>
        /// Ｙ方向断面寸法
        /// </summary>
        private Nullable<decimal> _Y_DANMEN_SUNPO_METER;

        /// <summary>
        /// Ｙ方向断面寸法
        /// </summary>
        [DataMember]
        public Nullable<decimal> Y_DANMEN_SUNPO_METER
        {
            get
            {
                return _Y_DANMEN_SUNPO_METER;
            }
            set
            {
                // Same numeric comparison as X_DANMEN_SUNPO_METER; trailing-zero-only changes are
                // dropped and the existing scale stays.
                if (value != _Y_DANMEN_SUNPO_METER)
                {
                    _Y_DANMEN_SUNPO_METER = value;
                    base.OnPropertyChanged("Y_DANMEN_SUNPO_METER");
                }
            }
        }
        /// <summary>
        /// 柱頭柱脚フラグ
        /// </summary>
        private Nullable<bool> _CHUTO_CHUKYAKU_FLG;

        /// <summary>
        /// 柱頭柱脚フラグ
        /// </summary>
        [DataMember]
        public Nullable<bool> CHUTO_CHUKYAKU_FLG
        {
            get
            {
                return _CHUTO_CHUKYAKU_FLG;
            }
            set
            {
                // Three-state flag: null is not false, so moving from null to false or false to
                // null calls the hook.
                if (value != _CHUTO_CHUKYAKU_FLG)
                {
                    _CHUTO_CHUKYAKU_FLG = value;
                    base.OnPropertyChanged("CHUTO_CHUKYAKU_FLG");
                }
            }
        }
        /// <summary>
        /// 柱脚主筋１材料CD
        /// </summary>
        private string _CHUKYAKU_SHUKIN_1_ZAI_CD;

        /// <summary>
        /// 柱脚主筋１材料CD
        /// </summary>
        [DataMember]
        public string CHUKYAKU_SHUKIN_1_ZAI_CD
        {
            get
            {
                return _CHUKYAKU_SHUKIN_1_ZAI_CD;
            }
            set
            {
                // Material code for the first of two bar sets; its diameter and count live in
                // separate fields, each set and reported separately.
                if (value != _CHUKYAKU_SHUKIN_1_ZAI_CD)
                {
                    _CHUKYAKU_SHUKIN_1_ZAI_CD = value;
                    base.OnPropertyChanged("CHUKYAKU_SHUKIN_1_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// 柱脚主筋１径
        /// </summary>
        private Nullable<int> _CHUKYAKU_SHUKIN_1_KEI;

        /// <summary>
        /// 柱脚主筋１径
        /// </summary>
        [DataMember]
        public Nullable<int> CHUKYAKU_SHUKIN_1_KEI
        {
            get
            {
                return _CHUKYAKU_SHUKIN_1_KEI;
            }
            set
            {
                // Nullable<int>; any value, including 0 or negative, is stored if it differs from
                // the current one.
                if (value != _CHUKYAKU_SHUKIN_1_KEI)
                {
                    _CHUKYAKU_SHUKIN_1_KEI = value;
                    base.OnPropertyChanged("CHUKYAKU_SHUKIN_1_KEI");
                }
            }
        }
        /// <summary>
        /// 柱脚主筋１本数
        /// </summary>
        private Nullable<int> _CHUKYAKU_SHUKIN_1_HON;

        /// <summary>
        /// 柱脚主筋１本数
        /// </summary>
        [DataMember]
        public Nullable<int> CHUKYAKU_SHUKIN_1_HON
        {
            get
            {
                return _CHUKYAKU_SHUKIN_1_HON;
            }
            set
            {
                // Count stored as given; nothing here checks that it goes with a material code or
                // diameter being set.
                if (value != _CHUKYAKU_SHUKIN_1_HON)
                {
                    _CHUKYAKU_SHUKIN_1_HON = value;
                    base.OnPropertyChanged("CHUKYAKU_SHUKIN_1_HON");
                }
            }
        }
        /// <summary>
        /// 柱脚主筋２材料CD
        /// </summary>
        private string _CHUKYAKU_SHUKIN_2_ZAI_CD;

        /// <summary>
        /// 柱脚主筋２材料CD
        /// </summary>
        [DataMember]
        public string CHUKYAKU_SHUKIN_2_ZAI_CD
        {
            get
            {
                return _CHUKYAKU_SHUKIN_2_ZAI_CD;
            }
            set
            {
                // Second set's material code, compared ordinally and independent of the first
                // set's fields.
                if (value != _CHUKYAKU_SHUKIN_2_ZAI_CD)
                {
                    _CHUKYAKU_SHUKIN_2_ZAI_CD = value;
                    base.OnPropertyChanged("CHUKYAKU_SHUKIN_2_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// 柱脚主筋２径
        /// </summary>
        private Nullable<int> _CHUKYAKU_SHUKIN_2_KEI;

        /// <summary>
        /// 柱脚主筋２径
        /// </summary>
        [DataMember]
        public Nullable<int> CHUKYAKU_SHUKIN_2_KEI
        {
            get
            {
                return _CHUKYAKU_SHUKIN_2_KEI;
            }
            set
            {
                // Lifted int? comparison; null over null does nothing, so an unused second set
                // keeps no hook traffic.
                if (value != _CHUKYAKU_SHUKIN_2_KEI)
                {
                    _CHUKYAKU_SHUKIN_2_KEI = value;
                    base.OnPropertyChanged("CHUKYAKU_SHUKIN_2_KEI");
                }
            }
        }
        /// <summary>
        /// 柱脚主筋２本数
        /// </summary>
        private Nullable<int> _CHUKYAKU_SHUKIN_2_HON;

        /// <summary>
        /// 柱脚主筋２本数
        /// </summary>
        [DataMember]
        public Nullable<int> CHUKYAKU_SHUKIN_2_HON
        {
            get
            {
                return _CHUKYAKU_SHUKIN_2_HON;
            }
            set
            {
                // Count for the second set; a caller that fills a whole set calls the hook three
                // times, once per field.
                if (value != _CHUKYAKU_SHUKIN_2_HON)
                {
                    _CHUKYAKU_SHUKIN_2_HON = value;
                    base.OnPropertyChanged("CHUKYAKU_SHUKIN_2_HON");
                }
            }
        }
        /// <summary>
        /// 柱頭主筋１材料CD
        /// </summary>
        private string _CHUTO_SHUKIN_1_ZAI_CD;

        /// <summary>
        /// 柱頭主筋１材料CD
        /// </summary>
        [DataMember]
        public string CHUTO_SHUKIN_1_ZAI_CD
        {
            get
            {
                return _CHUTO_SHUKIN_1_ZAI_CD;
            }
            set
            {
                // Mirrors the CHUKYAKU_SHUKIN fields; the two groups share no storage, so copying
                // one to the other means assigning each field.
                if (value != _CHUTO_SHUKIN_1_ZAI_CD)
                {
                    _CHUTO_SHUKIN_1_ZAI_CD = value;
                    base.OnPropertyChanged("CHUTO_SHUKIN_1_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// 柱頭主筋１径
        /// </summary>
        private Nullable<int> _CHUTO_SHUKIN_1_KEI;

        /// <summary>
        /// 柱頭主筋１径
        /// </summary>
        [DataMember]
        public Nullable<int> CHUTO_SHUKIN_1_KEI
        {
            get
            {
                return _CHUTO_SHUKIN_1_KEI;
            }
            set
            {
                // Nullable<int>; reassigning the same diameter does not call the hook.
                if (value != _CHUTO_SHUKIN_1_KEI)
                {
                    _CHUTO_SHUKIN_1_KEI = value;
                    base.OnPropertyChanged("CHUTO_SHUKIN_1_KEI");
                }
            }
        }
        /// <summary>
        /// 柱頭主筋１本数
        /// </summary>
        private Nullable<int> _CHUTO_SHUKIN_1_HON;

        /// <summary>
        /// 柱頭主筋１本数
        /// </summary>
        [DataMember]
        public Nullable<int> CHUTO_SHUKIN_1_HON
        {
            get
            {
                return _CHUTO_SHUKIN_1_HON;
            }
            set
            {
                // Count kept as Nullable<int>; no lower bound is enforced.
                if (value != _CHUTO_SHUKIN_1_HON)
                {
                    _CHUTO_SHUKIN_1_HON = value;
                    base.OnPropertyChanged("CHUTO_SHUKIN_1_HON");
                }
            }
        }
        /// <summary>
        /// 柱頭主筋２材料CD
        /// </summary>
        private string _CHUTO_SHUKIN_2_ZAI_CD;

        /// <summary>
        /// 柱頭主筋２材料CD
        /// </summary>
        [DataMember]
        public string CHUTO_SHUKIN_2_ZAI_CD
        {
            get
            {
                return _CHUTO_SHUKIN_2_ZAI_CD;
            }
            set
            {
                // Second set's code, compared ordinally; case changes count as changes.
                if (value != _CHUTO_SHUKIN_2_ZAI_CD)
                {
                    _CHUTO_SHUKIN_2_ZAI_CD = value;
                    base.OnPropertyChanged("CHUTO_SHUKIN_2_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// 柱頭主筋２径
        /// </summary>
        private Nullable<int> _CHUTO_SHUKIN_2_KEI;

        /// <summary>
        /// 柱頭主筋２径
        /// </summary>
        [DataMember]
        public Nullable<int> CHUTO_SHUKIN_2_KEI
        {
            get
            {
                return _CHUTO_SHUKIN_2_KEI;
            }
            set
            {
                // null and 0 are different values under the lifted comparison.
                if (value != _CHUTO_SHUKIN_2_KEI)
                {
                    _CHUTO_SHUKIN_2_KEI = value;
                    base.OnPropertyChanged("CHUTO_SHUKIN_2_KEI");
                }
            }
        }
        /// <summary>
        /// 柱頭主筋２本数
        /// </summary>
        private Nullable<int> _CHUTO_SHUKIN_2_HON;

        /// <summary>
        /// 柱頭主筋２本数
        /// </summary>
        [DataMember]
        public Nullable<int> CHUTO_SHUKIN_2_HON
        {
            get
            {
                return _CHUTO_SHUKIN_2_HON;
            }
            set
            {
                // Last field of the CHUTO_SHUKIN group; like the others it is set on its own.
                if (value != _CHUTO_SHUKIN_2_HON)
                {
                    _CHUTO_SHUKIN_2_HON = value;
                    base.OnPropertyChanged("CHUTO_SHUKIN_2_HON");
                }
            }
        }
        /// <summary>
        /// 芯鉄筋材料CD
        /// </summary>
        private string _SHIN_TEKIN_ZAI_CD;

        /// <summary>
        /// 芯鉄筋材料CD
        /// </summary>
        [DataMember]
        public string SHIN_TEKIN_ZAI_CD
        {
            get
            {
                return _SHIN_TEKIN_ZAI_CD;
            }
            set
            {
                // Material code compared ordinally; null and "" differ.
                if (value != _SHIN_TEKIN_ZAI_CD)
                {
                    _SHIN_TEKIN_ZAI_CD = value;
                    base.OnPropertyChanged("SHIN_TEKIN_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// 芯鉄筋径
        /// </summary>
        private Nullable<int> _SHIN_TEKIN_KEI;

        /// <summary>
        /// 芯鉄筋径
        /// </summary>
        [DataMember]
        public Nullable<int> SHIN_TEKIN_KEI
        {
            get
            {
                return _SHIN_TEKIN_KEI;
            }
            set
            {
                // Nullable<int>; stored only when it differs from the current diameter.
                if (value != _SHIN_TEKIN_KEI)
                {
                    _SHIN_TEKIN_KEI = value;
                    base.OnPropertyChanged("SHIN_TEKIN_KEI");
                }
            }
        }
        /// <summary>
        /// 芯鉄筋本数
        /// </summary>
        private Nullable<int> _SHIN_TEKIN_HON;

        /// <summary>
        /// 芯鉄筋本数
        /// </summary>
        [DataMember]
        public Nullable<int> SHIN_TEKIN_HON
        {
            get
            {
                return _SHIN_TEKIN_HON;
            }
            set
            {
                // Count stored as given; zero is a valid stored value and not treated as absent.
                if (value != _SHIN_TEKIN_HON)
                {
                    _SHIN_TEKIN_HON = value;
                    base.OnPropertyChanged("SHIN_TEKIN_HON");
                }
            }
        }
        /// <summary>
        /// 径違い１下材料CD
        /// </summary>
        private string _KEICHIGAI_1_SHITA_ZAI_CD;

        /// <summary>
        /// 径違い１下材料CD
        /// </summary>
        [DataMember]
        public string KEICHIGAI_1_SHITA_ZAI_CD
        {
            get
            {
                return _KEICHIGAI_1_SHITA_ZAI_CD;
            }
            set
            {
                // The KEICHIGAI groups keep a lower (SHITA) and an upper (UE) code and diameter
                // plus one shared count, each in its own field.
                if (value != _KEICHIGAI_1_SHITA_ZAI_CD)
                {
                    _KEICHIGAI_1_SHITA_ZAI_CD = value;
                    base.OnPropertyChanged("KEICHIGAI_1_SHITA_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// 径違い１下径
        /// </summary>
        private Nullable<int> _KEICHIGAI_1_SHITA_KEI;

        /// <summary>
        /// 径違い１下径
        /// </summary>
        [DataMember]
        public Nullable<int> KEICHIGAI_1_SHITA_KEI
        {
            get
            {
                return _KEICHIGAI_1_SHITA_KEI;
            }
            set
            {
                // Lifted int? comparison; nothing ties this value to KEICHIGAI_1_UE_KEI.
                if (value != _KEICHIGAI_1_SHITA_KEI)
                {
                    _KEICHIGAI_1_SHITA_KEI = value;
                    base.OnPropertyChanged("KEICHIGAI_1_SHITA_KEI");
                }
            }
        }
        /// <summary>
        /// 径違い１上材料CD
        /// </summary>
        private string _KEICHIGAI_1_UE_ZAI_CD;

        /// <summary>
        /// 径違い１上材料CD
        /// </summary>
        [DataMember]
        public string KEICHIGAI_1_UE_ZAI_CD
        {
            get
            {
                return _KEICHIGAI_1_UE_ZAI_CD;
            }
            set
            {
                // Ordinal string comparison; equal to the lower code is allowed and not checked.
                if (value != _KEICHIGAI_1_UE_ZAI_CD)
                {
                    _KEICHIGAI_1_UE_ZAI_CD = value;
                    base.OnPropertyChanged("KEICHIGAI_1_UE_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// 径違い１上径
        /// </summary>
        private Nullable<int> _KEICHIGAI_1_UE_KEI;

        /// <summary>
        /// 径違い１上径
        /// </summary>
        [DataMember]
        public Nullable<int> KEICHIGAI_1_UE_KEI
        {
            get
            {
                return _KEICHIGAI_1_UE_KEI;
            }
            set
            {
                // Independent of the lower diameter; a caller may leave either one null.
                if (value != _KEICHIGAI_1_UE_KEI)
                {
                    _KEICHIGAI_1_UE_KEI = value;
                    base.OnPropertyChanged("KEICHIGAI_1_UE_KEI");
                }
            }
        }
        /// <summary>
        /// 径違い１本数
        /// </summary>
        private Nullable<int> _KEICHIGAI_1_HON;

        /// <summary>
        /// 径違い１本数
        /// </summary>
        [DataMember]
        public Nullable<int> KEICHIGAI_1_HON
        {
            get
            {
                return _KEICHIGAI_1_HON;
            }
            set
            {
                // The group's single count, shared by name with no link to either diameter in
                // code.
                if (value != _KEICHIGAI_1_HON)
                {
                    _KEICHIGAI_1_HON = value;
                    base.OnPropertyChanged("KEICHIGAI_1_HON");
                }
            }
        }
        /// <summary>
        /// 径違い２下材料CD
        /// </summary>
        private string _KEICHIGAI_2_SHITA_ZAI_CD;

        /// <summary>
        /// 径違い２下材料CD
        /// </summary>
        [DataMember]
        public string KEICHIGAI_2_SHITA_ZAI_CD
        {
            get
            {
                return _KEICHIGAI_2_SHITA_ZAI_CD;
            }
            set
            {
                // Second KEICHIGAI group, separate storage from the first.
                if (value != _KEICHIGAI_2_SHITA_ZAI_CD)
                {
                    _KEICHIGAI_2_SHITA_ZAI_CD = value;
                    base.OnPropertyChanged("KEICHIGAI_2_SHITA_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// 径違い２下径
        /// </summary>
        private Nullable<int> _KEICHIGAI_2_SHITA_KEI;

        /// <summary>
        /// 径違い２下径
        /// </summary>
        [DataMember]
        public Nullable<int> KEICHIGAI_2_SHITA_KEI
        {
            get
            {
                return _KEICHIGAI_2_SHITA_KEI;
            }
            set
            {
                // Nullable<int>; null over null does not call the hook.
                if (value != _KEICHIGAI_2_SHITA_KEI)
                {
                    _KEICHIGAI_2_SHITA_KEI = value;
                    base.OnPropertyChanged("KEICHIGAI_2_SHITA_KEI");
                }
            }
        }
        /// <summary>
        /// 径違い２上材料CD
        /// </summary>
        private string _KEICHIGAI_2_UE_ZAI_CD;

        /// <summary>
        /// 径違い２上材料CD
        /// </summary>
        [DataMember]
        public string KEICHIGAI_2_UE_ZAI_CD
        {
            get
            {
                return _KEICHIGAI_2_UE_ZAI_CD;
            }
            set
            {
                // Ordinal comparison; stored exactly as supplied.
                if (value != _KEICHIGAI_2_UE_ZAI_CD)
                {
                    _KEICHIGAI_2_UE_ZAI_CD = value;
                    base.OnPropertyChanged("KEICHIGAI_2_UE_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// 径違い２上径
        /// </summary>
        private Nullable<int> _KEICHIGAI_2_UE_KEI;

        /// <summary>
        /// 径違い２上径
        /// </summary>
        [DataMember]
        public Nullable<int> KEICHIGAI_2_UE_KEI
        {
            get
            {
                return _KEICHIGAI_2_UE_KEI;
            }
            set
            {
                // Stored when different; no range check is applied.
                if (value != _KEICHIGAI_2_UE_KEI)
                {
                    _KEICHIGAI_2_UE_KEI = value;
                    base.OnPropertyChanged("KEICHIGAI_2_UE_KEI");
                }
            }
        }
        /// <summary>
        /// 径違い２本数
        /// </summary>
        private Nullable<int> _KEICHIGAI_2_HON;

        /// <summary>
        /// 径違い２本数
        /// </summary>
        [DataMember]
        public Nullable<int> KEICHIGAI_2_HON
        {
            get
            {
                return _KEICHIGAI_2_HON;
            }
            set
            {
                // Count for the second group; zero and negative values are accepted.
                if (value != _KEICHIGAI_2_HON)
                {
                    _KEICHIGAI_2_HON = value;
                    base.OnPropertyChanged("KEICHIGAI_2_HON");
                }
            }
        }
        /// <summary>
        /// 補強材１区分
        /// </summary>
        private string _HOKYO_1_KBN;

        /// <summary>
        /// 補強材１区分
        /// </summary>
        [DataMember]
        public string HOKYO_1_KBN
        {
            get
            {
                return _HOKYO_1_KBN;
            }
            set
            {
                // A classification string for the first HOKYO entry; compared ordinally with no
                // check against allowed codes.
                if (value != _HOKYO_1_KBN)
                {
                    _HOKYO_1_KBN = value;
                    base.OnPropertyChanged("HOKYO_1_KBN");
                }
            }
        }
        /// <summary>
        /// 補強材１材料CD
        /// </summary>
        private string _HOKYO_1_ZAI_CD;

        /// <summary>
        /// 補強材１材料CD
        /// </summary>
        [DataMember]
        public string HOKYO_1_ZAI_CD
        {
            get
            {
                return _HOKYO_1_ZAI_CD;
            }
            set
            {
                // Material code; null and "" remain distinct stored values.
                if (value != _HOKYO_1_ZAI_CD)
                {
                    _HOKYO_1_ZAI_CD = value;
                    base.OnPropertyChanged("HOKYO_1_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// 補強材１径
        /// </summary>
        private Nullable<int> _HOKYO_1_KEI;

        /// <summary>
        /// 補強材１径
        /// </summary>
        [DataMember]
        public Nullable<int> HOKYO_1_KEI
        {
            get
            {
                return _HOKYO_1_KEI;
            }
            set
            {
                // Nullable<int> diameter; null against 0 counts as a change.
                if (value != _HOKYO_1_KEI)
                {
                    _HOKYO_1_KEI = value;
                    base.OnPropertyChanged("HOKYO_1_KEI");
                }
            }
        }
        /// <summary>
        /// 補強材１長さ
        /// </summary>
        private Nullable<decimal> _HOKYO_1_LEN_METER;

        /// <summary>
        /// 補強材１長さ
        /// </summary>
        [DataMember]
        public Nullable<decimal> HOKYO_1_LEN_METER
        {
            get
            {
                return _HOKYO_1_LEN_METER;
            }
            set
            {
                // Nullable<decimal> length: 1.20m after 1.2m compares equal, so the old scale
                // stays and the hook is not called.
                if (value != _HOKYO_1_LEN_METER)
                {
                    _HOKYO_1_LEN_METER = value;
                    base.OnPropertyChanged("HOKYO_1_LEN_METER");
                }
            }
        }
        /// <summary>
        /// 補強材１本数
        /// </summary>
        private Nullable<int> _HOKYO_1_HON;

        /// <summary>
        /// 補強材１本数
        /// </summary>
        [DataMember]
        public Nullable<int> HOKYO_1_HON
        {
            get
            {
                return _HOKYO_1_HON;
            }
            set
            {
                // Count stored as given; setting it does not touch the other HOKYO_1 fields.
                if (value != _HOKYO_1_HON)
                {
                    _HOKYO_1_HON = value;
                    base.OnPropertyChanged("HOKYO_1_HON");
                }
            }
        }
        /// <summary>
        /// 補強材２区分
        /// </summary>
        private string _HOKYO_2_KBN;

        /// <summary>
        /// 補強材２区分
        /// </summary>
        [DataMember]
        public string HOKYO_2_KBN
        {
            get
            {
                return _HOKYO_2_KBN;
            }
            set
            {
                // Second HOKYO entry, with storage fully separate from the first.
                if (value != _HOKYO_2_KBN)
                {
                    _HOKYO_2_KBN = value;
                    base.OnPropertyChanged("HOKYO_2_KBN");
                }
            }
        }
        /// <summary>
        /// 補強材２材料CD
        /// </summary>
        private string _HOKYO_2_ZAI_CD;

        /// <summary>
        /// 補強材２材料CD
        /// </summary>
        [DataMember]
        public string HOKYO_2_ZAI_CD
        {
            get
            {
                return _HOKYO_2_ZAI_CD;
            }
            set
            {
                // Ordinal comparison of the material code.
                if (value != _HOKYO_2_ZAI_CD)
                {
                    _HOKYO_2_ZAI_CD = value;
                    base.OnPropertyChanged("HOKYO_2_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// 補強材２径
        /// </summary>
        private Nullable<int> _HOKYO_2_KEI;

        /// <summary>
        /// 補強材２径
        /// </summary>
        [DataMember]
        public Nullable<int> HOKYO_2_KEI
        {
            get
            {
                return _HOKYO_2_KEI;
            }
            set
            {
                // Lifted int? comparison; assigning the current value is a no-op.
                if (value != _HOKYO_2_KEI)
                {
                    _HOKYO_2_KEI = value;
                    base.OnPropertyChanged("HOKYO_2_KEI");
                }
            }
        }
        /// <summary>
        /// 補強材２長さ
        /// </summary>
        private Nullable<decimal> _HOKYO_2_LEN_METER;

        /// <summary>
        /// 補強材２長さ
        /// </summary>
        [DataMember]
        public Nullable<decimal> HOKYO_2_LEN_METER
        {
            get
            {
                return _HOKYO_2_LEN_METER;
            }
            set
            {
                // decimal compared numerically; scale-only differences are dropped.
                if (value != _HOKYO_2_LEN_METER)
                {
                    _HOKYO_2_LEN_METER = value;
                    base.OnPropertyChanged("HOKYO_2_LEN_METER");
                }
            }
        }
        /// <summary>
        /// 補強材２本数
        /// </summary>
        private Nullable<int> _HOKYO_2_HON;

        /// <summary>
        /// 補強材２本数
        /// </summary>
        [DataMember]
        public Nullable<int> HOKYO_2_HON
        {
            get
            {
                return _HOKYO_2_HON;
            }
            set
            {
                // Count for the second entry; no link to HOKYO_1_HON.
                if (value != _HOKYO_2_HON)
                {
                    _HOKYO_2_HON = value;
                    base.OnPropertyChanged("HOKYO_2_HON");
                }
            }
        }
        /// <summary>
        /// フープ・一般外周材料CD
        /// </summary>
        private string _HOOP_IPAN_GAISHU_ZAI_CD;

        /// <summary>
        /// フープ・一般外周材料CD
        /// </summary>
        [DataMember]
        public string HOOP_IPAN_GAISHU_ZAI_CD
        {
            get
            {
                return _HOOP_IPAN_GAISHU_ZAI_CD;
            }
            set
            {
                // The HOOP_IPAN_GAISHU group spreads one item over eight fields; setting all of
                // them calls the hook eight times, one per field.
                if (value != _HOOP_IPAN_GAISHU_ZAI_CD)
                {
                    _HOOP_IPAN_GAISHU_ZAI_CD = value;
                    base.OnPropertyChanged("HOOP_IPAN_GAISHU_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// フープ・一般外周径
        /// </summary>
        private Nullable<int> _HOOP_IPAN_GAISHU_KEI;

        /// <summary>
        /// フープ・一般外周径
        /// </summary>
        [DataMember]
        public Nullable<int> HOOP_IPAN_GAISHU_KEI
        {
            get
            {
                return _HOOP_IPAN_GAISHU_KEI;
            }
            set
            {
                // Nullable<int>; stored when it differs from the current value.
                if (value != _HOOP_IPAN_GAISHU_KEI)
                {
                    _HOOP_IPAN_GAISHU_KEI = value;
                    base.OnPropertyChanged("HOOP_IPAN_GAISHU_KEI");
                }
            }
        }
        /// <summary>
        /// フープ・一般外周ピッチ
        /// </summary>
        private Nullable<decimal> _HOOP_IPAN_GAISHU_PITCH_METER;

        /// <summary>
        /// フープ・一般外周ピッチ
        /// </summary>
        [DataMember]
        public Nullable<decimal> HOOP_IPAN_GAISHU_PITCH_METER
        {
            get
            {
                return _HOOP_IPAN_GAISHU_PITCH_METER;
            }
            set
            {
                // decimal pitch; zero and negative are accepted here, since only a numeric change
                // is checked.
                if (value != _HOOP_IPAN_GAISHU_PITCH_METER)
                {
                    _HOOP_IPAN_GAISHU_PITCH_METER = value;
                    base.OnPropertyChanged("HOOP_IPAN_GAISHU_PITCH_METER");
                }
            }
        }
        /// <summary>
        /// フープ・一般外周種類区分
        /// </summary>
        private string _HOOP_IPAN_GAISHU_TYPE_KBN;

        /// <summary>
        /// フープ・一般外周種類区分
        /// </summary>
        [DataMember]
        public string HOOP_IPAN_GAISHU_TYPE_KBN
        {
            get
            {
                return _HOOP_IPAN_GAISHU_TYPE_KBN;
            }
            set
            {
                // Type classification string compared ordinally, with no list of allowed values
                // applied.
                if (value != _HOOP_IPAN_GAISHU_TYPE_KBN)
                {
                    _HOOP_IPAN_GAISHU_TYPE_KBN = value;
                    base.OnPropertyChanged("HOOP_IPAN_GAISHU_TYPE_KBN");
                }
            }
        }
        /// <summary>
        /// フープ・一般外周X方向本数
        /// </summary>
        private Nullable<int> _HOOP_IPAN_GAISHU_X_HON;

        /// <summary>
        /// フープ・一般外周X方向本数
        /// </summary>
        [DataMember]
        public Nullable<int> HOOP_IPAN_GAISHU_X_HON
        {
            get
            {
                return _HOOP_IPAN_GAISHU_X_HON;
            }
            set
            {
                // X and Y counts are separate fields; a caller must set both to describe both
                // directions.
                if (value != _HOOP_IPAN_GAISHU_X_HON)
                {
                    _HOOP_IPAN_GAISHU_X_HON = value;
                    base.OnPropertyChanged("HOOP_IPAN_GAISHU_X_HON");
                }
            }
        }
        /// <summary>
        /// フープ・一般外周Y方向本数
        /// </summary>
        private Nullable<int> _HOOP_IPAN_GAISHU_Y_HON;

        /// <summary>
        /// フープ・一般外周Y方向本数
        /// </summary>
        [DataMember]
        public Nullable<int> HOOP_IPAN_GAISHU_Y_HON
        {
            get
            {
                return _HOOP_IPAN_GAISHU_Y_HON;
            }
            set
            {
                // Nullable<int>; null over null skips the hook.
                if (value != _HOOP_IPAN_GAISHU_Y_HON)
                {
                    _HOOP_IPAN_GAISHU_Y_HON = value;
                    base.OnPropertyChanged("HOOP_IPAN_GAISHU_Y_HON");
                }
            }
        }
        /// <summary>
        /// フープ・一般外周長さ
        /// </summary>
        private Nullable<decimal> _HOOP_IPAN_GAISHU_LEN_METER;

        /// <summary>
        /// フープ・一般外周長さ
        /// </summary>
        [DataMember]
        public Nullable<decimal> HOOP_IPAN_GAISHU_LEN_METER
        {
            get
            {
                return _HOOP_IPAN_GAISHU_LEN_METER;
            }
            set
            {
                // Length as Nullable<decimal>; 0.5m over 0.50m counts as equal and keeps 0.50m.
                if (value != _HOOP_IPAN_GAISHU_LEN_METER)
                {
                    _HOOP_IPAN_GAISHU_LEN_METER = value;
                    base.OnPropertyChanged("HOOP_IPAN_GAISHU_LEN_METER");
                }
            }
        }
        /// <summary>
        /// フープ・一般外周溶接箇所
        /// </summary>
        private Nullable<int> _HOOP_IPAN_GAISHU_YOSETSU_KASHO;

        /// <summary>
        /// フープ・一般外周溶接箇所
        /// </summary>
        [DataMember]
        public Nullable<int> HOOP_IPAN_GAISHU_YOSETSU_KASHO
        {
            get
            {
                return _HOOP_IPAN_GAISHU_YOSETSU_KASHO;
            }
            set
            {
                // Count kept as Nullable<int>; any int is stored when it differs.
                if (value != _HOOP_IPAN_GAISHU_YOSETSU_KASHO)
                {
                    _HOOP_IPAN_GAISHU_YOSETSU_KASHO = value;
                    base.OnPropertyChanged("HOOP_IPAN_GAISHU_YOSETSU_KASHO");
                }
            }
        }
        /// <summary>
        /// フープ・一般中子材料CD
        /// </summary>
        private string _HOOP_IPAN_NAKAGO_ZAI_CD;

        /// <summary>
        /// フープ・一般中子材料CD
        /// </summary>
        [DataMember]
        public string HOOP_IPAN_NAKAGO_ZAI_CD
        {
            get
            {
                return _HOOP_IPAN_NAKAGO_ZAI_CD;
            }
            set
            {
                // The NAKAGO group has no pitch, type or weld fields of its own; only code,
                // diameter, two counts and length.
                if (value != _HOOP_IPAN_NAKAGO_ZAI_CD)
                {
                    _HOOP_IPAN_NAKAGO_ZAI_CD = value;
                    base.OnPropertyChanged("HOOP_IPAN_NAKAGO_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// フープ・一般中子径
        /// </summary>
        private Nullable<int> _HOOP_IPAN_NAKAGO_KEI;

        /// <summary>
        /// フープ・一般中子径
        /// </summary>
        [DataMember]
        public Nullable<int> HOOP_IPAN_NAKAGO_KEI
        {
            get
            {
                return _HOOP_IPAN_NAKAGO_KEI;
            }
            set
            {
                // Lifted int? comparison.
                if (value != _HOOP_IPAN_NAKAGO_KEI)
                {
                    _HOOP_IPAN_NAKAGO_KEI = value;
                    base.OnPropertyChanged("HOOP_IPAN_NAKAGO_KEI");
                }
            }
        }
        /// <summary>
        /// フープ・一般中子X方向本数
        /// </summary>
        private Nullable<int> _HOOP_IPAN_NAKAGO_X_HON;

        /// <summary>
        /// フープ・一般中子X方向本数
        /// </summary>
        [DataMember]
        public Nullable<int> HOOP_IPAN_NAKAGO_X_HON
        {
            get
            {
                return _HOOP_IPAN_NAKAGO_X_HON;
            }
            set
            {
                // X-direction count, independent of the Y count.
                if (value != _HOOP_IPAN_NAKAGO_X_HON)
                {
                    _HOOP_IPAN_NAKAGO_X_HON = value;
                    base.OnPropertyChanged("HOOP_IPAN_NAKAGO_X_HON");
                }
            }
        }
        /// <summary>
        /// フープ・一般中子Y方向本数
        /// </summary>
        private Nullable<int> _HOOP_IPAN_NAKAGO_Y_HON;

        /// <summary>
        /// フープ・一般中子Y方向本数
        /// </summary>
        [DataMember]
        public Nullable<int> HOOP_IPAN_NAKAGO_Y_HON
        {
            get
            {
                return _HOOP_IPAN_NAKAGO_Y_HON;
            }
            set
            {
                // Y-direction count; null and 0 differ.
                if (value != _HOOP_IPAN_NAKAGO_Y_HON)
                {
                    _HOOP_IPAN_NAKAGO_Y_HON = value;
                    base.OnPropertyChanged("HOOP_IPAN_NAKAGO_Y_HON");
                }
            }
        }
        /// <summary>
        /// フープ・一般中子長さ
        /// </summary>
        private Nullable<decimal> _HOOP_IPAN_NAKAGO_LEN_METER;

        /// <summary>
        /// フープ・一般中子長さ
        /// </summary>
        [DataMember]
        public Nullable<decimal> HOOP_IPAN_NAKAGO_LEN_METER
        {
            get
            {
                return _HOOP_IPAN_NAKAGO_LEN_METER;
            }
            set
            {
                // decimal length, compared by value not by scale.
                if (value != _HOOP_IPAN_NAKAGO_LEN_METER)
                {
                    _HOOP_IPAN_NAKAGO_LEN_METER = value;
                    base.OnPropertyChanged("HOOP_IPAN_NAKAGO_LEN_METER");
                }
            }
        }
        /// <summary>
        /// フープ・仕口外周材料CD
        /// </summary>
        private string _HOOP_SHIGUCHI_GAISHU_ZAI_CD;

        /// <summary>
        /// フープ・仕口外周材料CD
        /// </summary>
        [DataMember]
        public string HOOP_SHIGUCHI_GAISHU_ZAI_CD
        {
            get
            {
                return _HOOP_SHIGUCHI_GAISHU_ZAI_CD;
            }
            set
            {
                // The SHIGUCHI_GAISHU group has the same field layout as HOOP_IPAN_GAISHU but
                // shares no storage, so one is never a copy of the other.
                if (value != _HOOP_SHIGUCHI_GAISHU_ZAI_CD)
                {
                    _HOOP_SHIGUCHI_GAISHU_ZAI_CD = value;
                    base.OnPropertyChanged("HOOP_SHIGUCHI_GAISHU_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// フープ・仕口外周径
        /// </summary>
        private Nullable<int> _HOOP_SHIGUCHI_GAISHU_KEI;

        /// <summary>
        /// フープ・仕口外周径
        /// </summary>
        [DataMember]
        public Nullable<int> HOOP_SHIGUCHI_GAISHU_KEI
        {
            get
            {
                return _HOOP_SHIGUCHI_GAISHU_KEI;
            }
            set
            {
                // Nullable<int>; reassigning the same value is silent.
                if (value != _HOOP_SHIGUCHI_GAISHU_KEI)
                {
                    _HOOP_SHIGUCHI_GAISHU_KEI = value;
                    base.OnPropertyChanged("HOOP_SHIGUCHI_GAISHU_KEI");
                }
            }
        }
        /// <summary>
        /// フープ・仕口外周ピッチ
        /// </summary>
        private Nullable<decimal> _HOOP_SHIGUCHI_GAISHU_PITCH_METER;

        /// <summary>
        /// フープ・仕口外周ピッチ
        /// </summary>
        [DataMember]
        public Nullable<decimal> HOOP_SHIGUCHI_GAISHU_PITCH_METER
        {
            get
            {
                return _HOOP_SHIGUCHI_GAISHU_PITCH_METER;
            }
            set
            {
                // decimal pitch compared numerically; 0.100m over 0.1m is ignored.
                if (value != _HOOP_SHIGUCHI_GAISHU_PITCH_METER)
                {
                    _HOOP_SHIGUCHI_GAISHU_PITCH_METER = value;
                    base.OnPropertyChanged("HOOP_SHIGUCHI_GAISHU_PITCH_METER");
                }
            }
        }
        /// <summary>
        /// フープ・仕口外周種類区分
        /// </summary>
        private string _HOOP_SHIGUCHI_GAISHU_TYPE_KBN;

        /// <summary>
        /// フープ・仕口外周種類区分
        /// </summary>
        [DataMember]
        public string HOOP_SHIGUCHI_GAISHU_TYPE_KBN
        {
            get
            {
                return _HOOP_SHIGUCHI_GAISHU_TYPE_KBN;
            }
            set
            {
                // Type classification string; ordinal and case-sensitive.
                if (value != _HOOP_SHIGUCHI_GAISHU_TYPE_KBN)
                {
                    _HOOP_SHIGUCHI_GAISHU_TYPE_KBN = value;
                    base.OnPropertyChanged("HOOP_SHIGUCHI_GAISHU_TYPE_KBN");
                }
            }
        }
        /// <summary>
        /// フープ・仕口外周X方向本数
        /// </summary>
        private Nullable<int> _HOOP_SHIGUCHI_GAISHU_X_HON;

        /// <summary>
        /// フープ・仕口外周X方向本数
        /// </summary>
        [DataMember]
        public Nullable<int> HOOP_SHIGUCHI_GAISHU_X_HON
        {
            get
            {
                return _HOOP_SHIGUCHI_GAISHU_X_HON;
            }
            set
            {
                // X count, set separately from Y.
                if (value != _HOOP_SHIGUCHI_GAISHU_X_HON)
                {
                    _HOOP_SHIGUCHI_GAISHU_X_HON = value;
                    base.OnPropertyChanged("HOOP_SHIGUCHI_GAISHU_X_HON");
                }
            }
        }
        /// <summary>
        /// フープ・仕口外周Y方向本数
        /// </summary>
        private Nullable<int> _HOOP_SHIGUCHI_GAISHU_Y_HON;

        /// <summary>
        /// フープ・仕口外周Y方向本数
        /// </summary>
        [DataMember]
        public Nullable<int> HOOP_SHIGUCHI_GAISHU_Y_HON
        {
            get
            {
                return _HOOP_SHIGUCHI_GAISHU_Y_HON;
            }
            set
            {
                // Y count; null to 0 counts as a change.
                if (value != _HOOP_SHIGUCHI_GAISHU_Y_HON)
                {
                    _HOOP_SHIGUCHI_GAISHU_Y_HON = value;
                    base.OnPropertyChanged("HOOP_SHIGUCHI_GAISHU_Y_HON");
                }
            }
        }
        /// <summary>
        /// フープ・仕口外周長さ
        /// </summary>
        private Nullable<decimal> _HOOP_SHIGUCHI_GAISHU_LEN_METER;

        /// <summary>
        /// フープ・仕口外周長さ
        /// </summary>
        [DataMember]
        public Nullable<decimal> HOOP_SHIGUCHI_GAISHU_LEN_METER
        {
            get
            {
                return _HOOP_SHIGUCHI_GAISHU_LEN_METER;
            }
            set
            {
                // Length stored as given; no range check.
                if (value != _HOOP_SHIGUCHI_GAISHU_LEN_METER)
                {
                    _HOOP_SHIGUCHI_GAISHU_LEN_METER = value;
                    base.OnPropertyChanged("HOOP_SHIGUCHI_GAISHU_LEN_METER");
                }
            }
        }
        /// <summary>
        /// フープ・仕口外周溶接箇所
        /// </summary>
        private Nullable<int> _HOOP_SHIGUCHI_GAISHU_YOSETSU_KASHO;

        /// <summary>
        /// フープ・仕口外周溶接箇所
        /// </summary>
        [DataMember]
        public Nullable<int> HOOP_SHIGUCHI_GAISHU_YOSETSU_KASHO
        {
            get
            {
                return _HOOP_SHIGUCHI_GAISHU_YOSETSU_KASHO;
            }
            set
            {
                // Count as Nullable<int>, independent of the X and Y counts.
                if (value != _HOOP_SHIGUCHI_GAISHU_YOSETSU_KASHO)
                {
                    _HOOP_SHIGUCHI_GAISHU_YOSETSU_KASHO = value;
                    base.OnPropertyChanged("HOOP_SHIGUCHI_GAISHU_YOSETSU_KASHO");
                }
            }
        }
        /// <summary>
        /// フープ・仕口中子材料CD
        /// </summary>
        private string _HOOP_SHIGUCHI_NAKAGO_ZAI_CD;

        /// <summary>
        /// フープ・仕口中子材料CD
        /// </summary>
        [DataMember]
        public string HOOP_SHIGUCHI_NAKAGO_ZAI_CD
        {
            get
            {
                return _HOOP_SHIGUCHI_NAKAGO_ZAI_CD;
            }
            set
            {
                // SHIGUCHI_NAKAGO material code compared ordinally.
                if (value != _HOOP_SHIGUCHI_NAKAGO_ZAI_CD)
                {
                    _HOOP_SHIGUCHI_NAKAGO_ZAI_CD = value;
                    base.OnPropertyChanged("HOOP_SHIGUCHI_NAKAGO_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// フープ・仕口中子径
        /// </summary>
        private Nullable<int> _HOOP_SHIGUCHI_NAKAGO_KEI;

        /// <summary>
        /// フープ・仕口中子径
        /// </summary>
        [DataMember]
        public Nullable<int> HOOP_SHIGUCHI_NAKAGO_KEI
        {
            get
            {
                return _HOOP_SHIGUCHI_NAKAGO_KEI;
            }
            set
            {
                // Nullable<int> diameter; stored only when different.
                if (value != _HOOP_SHIGUCHI_NAKAGO_KEI)
                {
                    _HOOP_SHIGUCHI_NAKAGO_KEI = value;
                    base.OnPropertyChanged("HOOP_SHIGUCHI_NAKAGO_KEI");
                }
            }
        }
        /// <summary>
        /// フープ・仕口中子X方向本数
        /// </summary>
        private Nullable<int> _HOOP_SHIGUCHI_NAKAGO_X_HON;

        /// <summary>
        /// フープ・仕口中子X方向本数
        /// </summary>
        [DataMember]
        public Nullable<int> HOOP_SHIGUCHI_NAKAGO_X_HON
        {
            get
            {
                return _HOOP_SHIGUCHI_NAKAGO_X_HON;
            }
            set
            {
                // X-direction count.
                if (value != _HOOP_SHIGUCHI_NAKAGO_X_HON)
                {
                    _HOOP_SHIGUCHI_NAKAGO_X_HON = value;
                    base.OnPropertyChanged("HOOP_SHIGUCHI_NAKAGO_X_HON");
                }
            }
        }
        /// <summary>
        /// フープ・仕口中子Y方向本数
        /// </summary>
        private Nullable<int> _HOOP_SHIGUCHI_NAKAGO_Y_HON;

        /// <summary>
        /// フープ・仕口中子Y方向本数
        /// </summary>
        [DataMember]
        public Nullable<int> HOOP_SHIGUCHI_NAKAGO_Y_HON
        {
            get
            {
                return _HOOP_SHIGUCHI_NAKAGO_Y_HON;
            }
            set
            {
                // Y-direction count; each one calls the hook separately.
                if (value != _HOOP_SHIGUCHI_NAKAGO_Y_HON)
                {
                    _HOOP_SHIGUCHI_NAKAGO_Y_HON = value;
                    base.OnPropertyChanged("HOOP_SHIGUCHI_NAKAGO_Y_HON");
                }
            }
        }
        /// <summary>
        /// フープ・仕口中子長さ
        /// </summary>
        private Nullable<decimal> _HOOP_SHIGUCHI_NAKAGO_LEN_METER;

        /// <summary>
        /// フープ・仕口中子長さ
        /// </summary>
        [DataMember]
        public Nullable<decimal> HOOP_SHIGUCHI_NAKAGO_LEN_METER
        {
            get
            {
                return _HOOP_SHIGUCHI_NAKAGO_LEN_METER;
            }
            set
            {
                // decimal length; numerically equal values with a different scale are dropped.
                if (value != _HOOP_SHIGUCHI_NAKAGO_LEN_METER)
                {
                    _HOOP_SHIGUCHI_NAKAGO_LEN_METER = value;
                    base.OnPropertyChanged("HOOP_SHIGUCHI_NAKAGO_LEN_METER");
                }
            }
        }
        /// <summary>
        /// ダイヤ材料CD
        /// </summary>
        private string _DAIYA_ZAI_CD;

        /// <summary>
        /// ダイヤ材料CD
        /// </summary>
        [DataMember]
        public string DAIYA_ZAI_CD
        {
            get
            {
                return _DAIYA_ZAI_CD;
            }
            set
            {
                // DAIYA material code; null and "" count as different.
                if (value != _DAIYA_ZAI_CD)
                {
                    _DAIYA_ZAI_CD = value;
                    base.OnPropertyChanged("DAIYA_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// ダイヤ径
        /// </summary>
        private Nullable<int> _DAIYA_KEI;

        /// <summary>
        /// ダイヤ径
        /// </summary>
        [DataMember]
        public Nullable<int> DAIYA_KEI
        {
            get
            {
                return _DAIYA_KEI;
            }
            set
            {
                // Lifted int? comparison.
                if (value != _DAIYA_KEI)
                {
                    _DAIYA_KEI = value;
                    base.OnPropertyChanged("DAIYA_KEI");
                }
            }
        }
        /// <summary>
        /// ダイヤピッチ
        /// </summary>
        private Nullable<decimal> _DAIYA_PITCH_METER;

        /// <summary>
        /// ダイヤピッチ
        /// </summary>
        [DataMember]
        public Nullable<decimal> DAIYA_PITCH_METER
        {
            get
            {
                return _DAIYA_PITCH_METER;
            }
            set
            {
                // decimal pitch; zero is stored like any other value.
                if (value != _DAIYA_PITCH_METER)
                {
                    _DAIYA_PITCH_METER = value;
                    base.OnPropertyChanged("DAIYA_PITCH_METER");
                }
            }
        }
        /// <summary>
        /// ダイヤ種類区分
        /// </summary>
        private string _DAIYA_TYPE_KBN;

        /// <summary>
        /// ダイヤ種類区分
        /// </summary>
        [DataMember]
        public string DAIYA_TYPE_KBN
        {
            get
            {
                return _DAIYA_TYPE_KBN;
            }
            set
            {
                // Type classification string compared ordinally.
                if (value != _DAIYA_TYPE_KBN)
                {
                    _DAIYA_TYPE_KBN = value;
                    base.OnPropertyChanged("DAIYA_TYPE_KBN");
                }
            }
        }
        /// <summary>
        /// ダイヤ長さ
        /// </summary>
        private Nullable<decimal> _DAIYA_LEN_METER;

        /// <summary>
        /// ダイヤ長さ
        /// </summary>
        [DataMember]
        public Nullable<decimal> DAIYA_LEN_METER
        {
            get
            {
                return _DAIYA_LEN_METER;
            }
            set
            {
                // Length as Nullable<decimal>; null over a number counts as a change.
                if (value != _DAIYA_LEN_METER)
                {
                    _DAIYA_LEN_METER = value;
                    base.OnPropertyChanged("DAIYA_LEN_METER");
                }
            }
        }
        /// <summary>
        /// SPサブ材料CD
        /// </summary>
        private string _SP_SUB_ZAI_CD;

        /// <summary>
        /// SPサブ材料CD
        /// </summary>
        [DataMember]
        public string SP_SUB_ZAI_CD
        {
            get
            {
                return _SP_SUB_ZAI_CD;
            }
            set
            {
                // SP_SUB material code; same layout as the DAIYA group but with separate storage.
                if (value != _SP_SUB_ZAI_CD)
                {
                    _SP_SUB_ZAI_CD = value;
                    base.OnPropertyChanged("SP_SUB_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// SPサブ径
        /// </summary>
        private Nullable<int> _SP_SUB_KEI;

        /// <summary>
        /// SPサブ径
        /// </summary>
        [DataMember]
        public Nullable<int> SP_SUB_KEI
        {
            get
            {
                return _SP_SUB_KEI;
            }
            set
            {
                // Nullable<int>; assigning the current diameter does nothing.
                if (value != _SP_SUB_KEI)
                {
                    _SP_SUB_KEI = value;
                    base.OnPropertyChanged("SP_SUB_KEI");
                }
            }
        }
        /// <summary>
        /// SPサブピッチ
        /// </summary>
        private Nullable<decimal> _SP_SUB_PITCH_METER;

        /// <summary>
        /// SPサブピッチ
        /// </summary>
        [DataMember]
        public Nullable<decimal> SP_SUB_PITCH_METER
        {
            get
            {
                return _SP_SUB_PITCH_METER;
            }
            set
            {
                // decimal pitch compared by value.
                if (value != _SP_SUB_PITCH_METER)
                {
                    _SP_SUB_PITCH_METER = value;
                    base.OnPropertyChanged("SP_SUB_PITCH_METER");
                }
            }
        }
        /// <summary>
        /// SPサブ種類区分
        /// </summary>
        private string _SP_SUB_TYPE_KBN;

        /// <summary>
        /// SPサブ種類区分
        /// </summary>
        [DataMember]
        public string SP_SUB_TYPE_KBN
        {
            get
            {
                return _SP_SUB_TYPE_KBN;
            }
            set
            {
                // Type string; a case-only change counts as a new value.
                if (value != _SP_SUB_TYPE_KBN)
                {
                    _SP_SUB_TYPE_KBN = value;
                    base.OnPropertyChanged("SP_SUB_TYPE_KBN");
                }
            }
        }
        /// <summary>
        /// SPサブ長さ
        /// </summary>
        private Nullable<decimal> _SP_SUB_LEN_METER;

        /// <summary>
        /// SPサブ長さ
        /// </summary>
        [DataMember]
        public Nullable<decimal> SP_SUB_LEN_METER
        {
            get
            {
                return _SP_SUB_LEN_METER;
            }
            set
            {
                // Length stored when it differs numerically.
                if (value != _SP_SUB_LEN_METER)
                {
                    _SP_SUB_LEN_METER = value;
                    base.OnPropertyChanged("SP_SUB_LEN_METER");
                }
            }
        }
        /// <summary>
        /// 拘束筋材料CD
        /// </summary>
        private string _KOSOKU_ZAI_CD;

        /// <summary>
        /// 拘束筋材料CD
        /// </summary>
        [DataMember]
        public string KOSOKU_ZAI_CD
        {
            get
            {
                return _KOSOKU_ZAI_CD;
            }
            set
            {
                // KOSOKU material code; ordinal comparison.
                if (value != _KOSOKU_ZAI_CD)
                {
                    _KOSOKU_ZAI_CD = value;
                    base.OnPropertyChanged("KOSOKU_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// 拘束筋径
        /// </summary>
        private Nullable<int> _KOSOKU_KEI;

        /// <summary>
        /// 拘束筋径
        /// </summary>
        [DataMember]
        public Nullable<int> KOSOKU_KEI
        {
            get
            {
                return _KOSOKU_KEI;
            }
            set
            {
                // Nullable<int> diameter.
                if (value != _KOSOKU_KEI)
                {
                    _KOSOKU_KEI = value;
                    base.OnPropertyChanged("KOSOKU_KEI");
                }
            }
        }
        /// <summary>
        /// 拘束筋ピッチ
        /// </summary>
        private Nullable<decimal> _KOSOKU_PITCH_METER;

        /// <summary>
        /// 拘束筋ピッチ
        /// </summary>
        [DataMember]
        public Nullable<decimal> KOSOKU_PITCH_METER
        {
            get
            {
                return _KOSOKU_PITCH_METER;
            }
            set
            {
                // decimal pitch; no check ties pitch to length or count.
                if (value != _KOSOKU_PITCH_METER)
                {
                    _KOSOKU_PITCH_METER = value;
                    base.OnPropertyChanged("KOSOKU_PITCH_METER");
                }
            }
        }
        /// <summary>
        /// 拘束筋長さ
        /// </summary>
        private Nullable<decimal> _KOSOKU_LEN_METER;

        /// <summary>
        /// 拘束筋長さ
        /// </summary>
        [DataMember]
        public Nullable<decimal> KOSOKU_LEN_METER
        {
            get
            {
                return _KOSOKU_LEN_METER;
            }
            set
            {
                // Length as Nullable<decimal>; scale-only changes are ignored.
                if (value != _KOSOKU_LEN_METER)
                {
                    _KOSOKU_LEN_METER = value;
                    base.OnPropertyChanged("KOSOKU_LEN_METER");
                }
            }
        }
        /// <summary>
        /// 拘束筋本数
        /// </summary>
        private Nullable<int> _KOSOKU_HON;

        /// <summary>
        /// 拘束筋本数
        /// </summary>
        [DataMember]
        public Nullable<int> KOSOKU_HON
        {
            get
            {
                return _KOSOKU_HON;
            }
            set
            {
                // Count stored independently of the pitch; nothing here derives one from the
                // other.
                if (value != _KOSOKU_HON)
                {
                    _KOSOKU_HON = value;
                    base.OnPropertyChanged("KOSOKU_HON");
                }
            }
        }
        /// <summary>
        /// その他１名称
        /// </summary>
        private string _HOKA_1_NM;

        /// <summary>
        /// その他１名称
        /// </summary>
        [DataMember]
        public string HOKA_1_NM
        {
            get
            {
                return _HOKA_1_NM;
            }
            set
            {
                // The HOKA numbered groups 1 to 16 share one layout: a name, a material code, a
                // diameter, four formula strings, a count and a pitch. Slot 1 holds its own values
                // in separate fields from every other slot.
                if (value != _HOKA_1_NM)
                {
                    _HOKA_1_NM = value;
                    base.OnPropertyChanged("HOKA_1_NM");
                }
            }
        }
        /// <summary>
        /// その他１材料CD
        /// </summary>
        private string _HOKA_1_ZAI_CD;

        /// <summary>
        /// その他１材料CD
        /// </summary>
        [DataMember]
        public string HOKA_1_ZAI_CD
        {
            get
            {
                return _HOKA_1_ZAI_CD;
            }
            set
            {
                // Material code compared ordinally; null and "" differ.
                if (value != _HOKA_1_ZAI_CD)
                {
                    _HOKA_1_ZAI_CD = value;
                    base.OnPropertyChanged("HOKA_1_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// その他１径
        /// </summary>
        private Nullable<int> _HOKA_1_KEI;

        /// <summary>
        /// その他１径
        /// </summary>
        [DataMember]
        public Nullable<int> HOKA_1_KEI
        {
            get
            {
                return _HOKA_1_KEI;
            }
            set
            {
                // Nullable<int> diameter; null against 0 counts as a change.
                if (value != _HOKA_1_KEI)
                {
                    _HOKA_1_KEI = value;
                    base.OnPropertyChanged("HOKA_1_KEI");
                }
            }
        }
        /// <summary>
        /// その他１長さ 計算式
        /// </summary>
        private string _HOKA_1_LEN_SHIKI;

        /// <summary>
        /// その他１長さ 計算式
        /// </summary>
        [DataMember]
        public string HOKA_1_LEN_SHIKI
        {
            get
            {
                return _HOKA_1_LEN_SHIKI;
            }
            set
            {
                // A formula kept only as text: nothing here parses or checks it, so an invalid
                // expression is stored like any other string.
                if (value != _HOKA_1_LEN_SHIKI)
                {
                    _HOKA_1_LEN_SHIKI = value;
                    base.OnPropertyChanged("HOKA_1_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他１定着長 計算式
        /// </summary>
        private string _HOKA_1_TEI_LEN_SHIKI;

        /// <summary>
        /// その他１定着長 計算式
        /// </summary>
        [DataMember]
        public string HOKA_1_TEI_LEN_SHIKI
        {
            get
            {
                return _HOKA_1_TEI_LEN_SHIKI;
            }
            set
            {
                // Another formula string; whitespace-only edits count as changes because the
                // comparison is ordinal.
                if (value != _HOKA_1_TEI_LEN_SHIKI)
                {
                    _HOKA_1_TEI_LEN_SHIKI = value;
                    base.OnPropertyChanged("HOKA_1_TEI_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他１Tgt長 計算式
        /// </summary>
        private string _HOKA_1_TGT_LEN_SHIKI;

        /// <summary>
        /// その他１Tgt長 計算式
        /// </summary>
        [DataMember]
        public string HOKA_1_TGT_LEN_SHIKI
        {
            get
            {
                return _HOKA_1_TGT_LEN_SHIKI;
            }
            set
            {
                // Formula text stored verbatim and compared ordinally.
                if (value != _HOKA_1_TGT_LEN_SHIKI)
                {
                    _HOKA_1_TGT_LEN_SHIKI = value;
                    base.OnPropertyChanged("HOKA_1_TGT_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他１本数(相当)
        /// </summary>
        private Nullable<int> _HOKA_1_HON;

        /// <summary>
        /// その他１本数(相当)
        /// </summary>
        [DataMember]
        public Nullable<int> HOKA_1_HON
        {
            get
            {
                return _HOKA_1_HON;
            }
            set
            {
                // Count as Nullable<int>; it is not computed from the formula strings here.
                if (value != _HOKA_1_HON)
                {
                    _HOKA_1_HON = value;
                    base.OnPropertyChanged("HOKA_1_HON");
                }
            }
        }
        /// <summary>
        /// その他１ピッチ 計算式
        /// </summary>
        private string _HOKA_1_PITCH_LEN_SHIKI;

        /// <summary>
        /// その他１ピッチ 計算式
        /// </summary>
        [DataMember]
        public string HOKA_1_PITCH_LEN_SHIKI
        {
            get
            {
                return _HOKA_1_PITCH_LEN_SHIKI;
            }
            set
            {
                // The pitch formula and HOKA_1_PITCH_METER are separate; setting the formula does
                // not update the numeric pitch.
                if (value != _HOKA_1_PITCH_LEN_SHIKI)
                {
                    _HOKA_1_PITCH_LEN_SHIKI = value;
                    base.OnPropertyChanged("HOKA_1_PITCH_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他１ピッチ
        /// </summary>
        private Nullable<decimal> _HOKA_1_PITCH_METER;

        /// <summary>
        /// その他１ピッチ
        /// </summary>
        [DataMember]
        public Nullable<decimal> HOKA_1_PITCH_METER
        {
            get
            {
                return _HOKA_1_PITCH_METER;
            }
            set
            {
                // Numeric pitch as Nullable<decimal>; scale-only changes are dropped and the older
                // scale stays.
                if (value != _HOKA_1_PITCH_METER)
                {
                    _HOKA_1_PITCH_METER = value;
                    base.OnPropertyChanged("HOKA_1_PITCH_METER");
                }
            }
        }
        /// <summary>
        /// その他２名称
        /// </summary>
        private string _HOKA_2_NM;

        /// <summary>
        /// その他２名称
        /// </summary>
        [DataMember]
        public string HOKA_2_NM
        {
            get
            {
                return _HOKA_2_NM;
            }
            set
            {
                // Slot 2 name; ordinal comparison, so renaming only the case still calls the hook.
                if (value != _HOKA_2_NM)
                {
                    _HOKA_2_NM = value;
                    base.OnPropertyChanged("HOKA_2_NM");
                }
            }
        }
        /// <summary>
        /// その他２材料CD
        /// </summary>
        private string _HOKA_2_ZAI_CD;

        /// <summary>
        /// その他２材料CD
        /// </summary>
        [DataMember]
        public string HOKA_2_ZAI_CD
        {
            get
            {
                return _HOKA_2_ZAI_CD;
            }
            set
            {
                // Material code for slot 2, separate from slot 1.
                if (value != _HOKA_2_ZAI_CD)
                {
                    _HOKA_2_ZAI_CD = value;
                    base.OnPropertyChanged("HOKA_2_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// その他２径
        /// </summary>
        private Nullable<int> _HOKA_2_KEI;

        /// <summary>
        /// その他２径
        /// </summary>
        [DataMember]
        public Nullable<int> HOKA_2_KEI
        {
            get
            {
                return _HOKA_2_KEI;
            }
            set
            {
                // Nullable<int>; null over null is a no-op.
                if (value != _HOKA_2_KEI)
                {
                    _HOKA_2_KEI = value;
                    base.OnPropertyChanged("HOKA_2_KEI");
                }
            }
        }
        /// <summary>
        /// その他２長さ 計算式
        /// </summary>
        private string _HOKA_2_LEN_SHIKI;

        /// <summary>
        /// その他２長さ 計算式
        /// </summary>
        [DataMember]
        public string HOKA_2_LEN_SHIKI
        {
            get
            {
                return _HOKA_2_LEN_SHIKI;
            }
            set
            {
                // Length formula stored as text, unevaluated.
                if (value != _HOKA_2_LEN_SHIKI)
                {
                    _HOKA_2_LEN_SHIKI = value;
                    base.OnPropertyChanged("HOKA_2_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他２定着長 計算式
        /// </summary>
        private string _HOKA_2_TEI_LEN_SHIKI;

        /// <summary>
        /// その他２定着長 計算式
        /// </summary>
        [DataMember]
        public string HOKA_2_TEI_LEN_SHIKI
        {
            get
            {
                return _HOKA_2_TEI_LEN_SHIKI;
            }
            set
            {
                // Formula string; null and "" differ.
                if (value != _HOKA_2_TEI_LEN_SHIKI)
                {
                    _HOKA_2_TEI_LEN_SHIKI = value;
                    base.OnPropertyChanged("HOKA_2_TEI_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他２Tgt長 計算式
        /// </summary>
        private string _HOKA_2_TGT_LEN_SHIKI;

        /// <summary>
        /// その他２Tgt長 計算式
        /// </summary>
        [DataMember]
        public string HOKA_2_TGT_LEN_SHIKI
        {
            get
            {
                return _HOKA_2_TGT_LEN_SHIKI;
            }
            set
            {
                // Formula string compared ordinally.
                if (value != _HOKA_2_TGT_LEN_SHIKI)
                {
                    _HOKA_2_TGT_LEN_SHIKI = value;
                    base.OnPropertyChanged("HOKA_2_TGT_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他２本数(相当)
        /// </summary>
        private Nullable<int> _HOKA_2_HON;

        /// <summary>
        /// その他２本数(相当)
        /// </summary>
        [DataMember]
        public Nullable<int> HOKA_2_HON
        {
            get
            {
                return _HOKA_2_HON;
            }
            set
            {
                // Count, not derived from any formula here.
                if (value != _HOKA_2_HON)
                {
                    _HOKA_2_HON = value;
                    base.OnPropertyChanged("HOKA_2_HON");
                }
            }
        }
        /// <summary>
        /// その他２ピッチ 計算式
        /// </summary>
        private string _HOKA_2_PITCH_LEN_SHIKI;

        /// <summary>
        /// その他２ピッチ 計算式
        /// </summary>
        [DataMember]
        public string HOKA_2_PITCH_LEN_SHIKI
        {
            get
            {
                return _HOKA_2_PITCH_LEN_SHIKI;
            }
            set
            {
                // Pitch formula text, independent of HOKA_2_PITCH_METER.
                if (value != _HOKA_2_PITCH_LEN_SHIKI)
                {
                    _HOKA_2_PITCH_LEN_SHIKI = value;
                    base.OnPropertyChanged("HOKA_2_PITCH_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他２ピッチ
        /// </summary>
        private Nullable<decimal> _HOKA_2_PITCH_METER;

        /// <summary>
        /// その他２ピッチ
        /// </summary>
        [DataMember]
        public Nullable<decimal> HOKA_2_PITCH_METER
        {
            get
            {
                return _HOKA_2_PITCH_METER;
            }
            set
            {
                // decimal pitch; 0.25m over 0.250m is ignored.
                if (value != _HOKA_2_PITCH_METER)
                {
                    _HOKA_2_PITCH_METER = value;
                    base.OnPropertyChanged("HOKA_2_PITCH_METER");
                }
            }
        }
        /// <summary>
        /// その他３名称
        /// </summary>
        private string _HOKA_3_NM;

        /// <summary>
        /// その他３名称
        /// </summary>
        [DataMember]
        public string HOKA_3_NM
        {
            get
            {
                return _HOKA_3_NM;
            }
            set
            {
                // Slot 3 name.
                if (value != _HOKA_3_NM)
                {
                    _HOKA_3_NM = value;
                    base.OnPropertyChanged("HOKA_3_NM");
                }
            }
        }
        /// <summary>
        /// その他３材料CD
        /// </summary>
        private string _HOKA_3_ZAI_CD;

        /// <summary>
        /// その他３材料CD
        /// </summary>
        [DataMember]
        public string HOKA_3_ZAI_CD
        {
            get
            {
                return _HOKA_3_ZAI_CD;
            }
            set
            {
                // Material code, ordinal comparison.
                if (value != _HOKA_3_ZAI_CD)
                {
                    _HOKA_3_ZAI_CD = value;
                    base.OnPropertyChanged("HOKA_3_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// その他３径
        /// </summary>
        private Nullable<int> _HOKA_3_KEI;

        /// <summary>
        /// その他３径
        /// </summary>
        [DataMember]
        public Nullable<int> HOKA_3_KEI
        {
            get
            {
                return _HOKA_3_KEI;
            }
            set
            {
                // Lifted int? comparison.
                if (value != _HOKA_3_KEI)
                {
                    _HOKA_3_KEI = value;
                    base.OnPropertyChanged("HOKA_3_KEI");
                }
            }
        }
        /// <summary>
        /// その他３長さ 計算式
        /// </summary>
        private string _HOKA_3_LEN_SHIKI;

        /// <summary>
        /// その他３長さ 計算式
        /// </summary>
        [DataMember]
        public string HOKA_3_LEN_SHIKI
        {
            get
            {
                return _HOKA_3_LEN_SHIKI;
            }
            set
            {
                // Length formula kept as raw text.
                if (value != _HOKA_3_LEN_SHIKI)
                {
                    _HOKA_3_LEN_SHIKI = value;
                    base.OnPropertyChanged("HOKA_3_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他３定着長 計算式
        /// </summary>
        private string _HOKA_3_TEI_LEN_SHIKI;

        /// <summary>
        /// その他３定着長 計算式
        /// </summary>
        [DataMember]
        public string HOKA_3_TEI_LEN_SHIKI
        {
            get
            {
                return _HOKA_3_TEI_LEN_SHIKI;
            }
            set
            {
                // Formula string, not parsed.
                if (value != _HOKA_3_TEI_LEN_SHIKI)
                {
                    _HOKA_3_TEI_LEN_SHIKI = value;
                    base.OnPropertyChanged("HOKA_3_TEI_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他３Tgt長 計算式
        /// </summary>
        private string _HOKA_3_TGT_LEN_SHIKI;

        /// <summary>
        /// その他３Tgt長 計算式
        /// </summary>
        [DataMember]
        public string HOKA_3_TGT_LEN_SHIKI
        {
            get
            {
                return _HOKA_3_TGT_LEN_SHIKI;
            }
            set
            {
                // Formula string; only an ordinal difference calls the hook.
                if (value != _HOKA_3_TGT_LEN_SHIKI)
                {
                    _HOKA_3_TGT_LEN_SHIKI = value;
                    base.OnPropertyChanged("HOKA_3_TGT_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他３本数(相当)
        /// </summary>
        private Nullable<int> _HOKA_3_HON;

        /// <summary>
        /// その他３本数(相当)
        /// </summary>
        [DataMember]
        public Nullable<int> HOKA_3_HON
        {
            get
            {
                return _HOKA_3_HON;
            }
            set
            {
                // Count stored as given, zero included.
                if (value != _HOKA_3_HON)
                {
                    _HOKA_3_HON = value;
                    base.OnPropertyChanged("HOKA_3_HON");
                }
            }
        }
        /// <summary>
        /// その他３ピッチ 計算式
        /// </summary>
        private string _HOKA_3_PITCH_LEN_SHIKI;

        /// <summary>
        /// その他３ピッチ 計算式
        /// </summary>
        [DataMember]
        public string HOKA_3_PITCH_LEN_SHIKI
        {
            get
            {
                return _HOKA_3_PITCH_LEN_SHIKI;
            }
            set
            {
                // Pitch formula, separate from the numeric pitch.
                if (value != _HOKA_3_PITCH_LEN_SHIKI)
                {
                    _HOKA_3_PITCH_LEN_SHIKI = value;
                    base.OnPropertyChanged("HOKA_3_PITCH_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他３ピッチ
        /// </summary>
        private Nullable<decimal> _HOKA_3_PITCH_METER;

        /// <summary>
        /// その他３ピッチ
        /// </summary>
        [DataMember]
        public Nullable<decimal> HOKA_3_PITCH_METER
        {
            get
            {
                return _HOKA_3_PITCH_METER;
            }
            set
            {
                // Numeric pitch compared by value, not scale.
                if (value != _HOKA_3_PITCH_METER)
                {
                    _HOKA_3_PITCH_METER = value;
                    base.OnPropertyChanged("HOKA_3_PITCH_METER");
                }
            }
        }
        /// <summary>
        /// その他４名称
        /// </summary>
        private string _HOKA_4_NM;

        /// <summary>
        /// その他４名称
        /// </summary>
        [DataMember]
        public string HOKA_4_NM
        {
            get
            {
                return _HOKA_4_NM;
            }
            set
            {
                // Slot 4 name; the last slot that also has CON and WAKU field groups below.
                if (value != _HOKA_4_NM)
                {
                    _HOKA_4_NM = value;
                    base.OnPropertyChanged("HOKA_4_NM");
                }
            }
        }
        /// <summary>
        /// その他４材料CD
        /// </summary>
        private string _HOKA_4_ZAI_CD;

        /// <summary>
        /// その他４材料CD
        /// </summary>
        [DataMember]
        public string HOKA_4_ZAI_CD
        {
            get
            {
                return _HOKA_4_ZAI_CD;
            }
            set
            {
                // Material code.
                if (value != _HOKA_4_ZAI_CD)
                {
                    _HOKA_4_ZAI_CD = value;
                    base.OnPropertyChanged("HOKA_4_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// その他４径
        /// </summary>
        private Nullable<int> _HOKA_4_KEI;

        /// <summary>
        /// その他４径
        /// </summary>
        [DataMember]
        public Nullable<int> HOKA_4_KEI
        {
            get
            {
                return _HOKA_4_KEI;
            }
            set
            {
                // Nullable<int> diameter.
                if (value != _HOKA_4_KEI)
                {
                    _HOKA_4_KEI = value;
                    base.OnPropertyChanged("HOKA_4_KEI");
                }
            }
        }
        /// <summary>
        /// その他４長さ 計算式
        /// </summary>
        private string _HOKA_4_LEN_SHIKI;

        /// <summary>
        /// その他４長さ 計算式
        /// </summary>
        [DataMember]
        public string HOKA_4_LEN_SHIKI
        {
            get
            {
                return _HOKA_4_LEN_SHIKI;
            }
            set
            {
                // Length formula text.
                if (value != _HOKA_4_LEN_SHIKI)
                {
                    _HOKA_4_LEN_SHIKI = value;
                    base.OnPropertyChanged("HOKA_4_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他４定着長 計算式
        /// </summary>
        private string _HOKA_4_TEI_LEN_SHIKI;

        /// <summary>
        /// その他４定着長 計算式
        /// </summary>
        [DataMember]
        public string HOKA_4_TEI_LEN_SHIKI
        {
            get
            {
                return _HOKA_4_TEI_LEN_SHIKI;
            }
            set
            {
                // Formula text.
                if (value != _HOKA_4_TEI_LEN_SHIKI)
                {
                    _HOKA_4_TEI_LEN_SHIKI = value;
                    base.OnPropertyChanged("HOKA_4_TEI_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他４Tgt長 計算式
        /// </summary>
        private string _HOKA_4_TGT_LEN_SHIKI;

        /// <summary>
        /// その他４Tgt長 計算式
        /// </summary>
        [DataMember]
        public string HOKA_4_TGT_LEN_SHIKI
        {
            get
            {
                return _HOKA_4_TGT_LEN_SHIKI;
            }
            set
            {
                // Formula text.
                if (value != _HOKA_4_TGT_LEN_SHIKI)
                {
                    _HOKA_4_TGT_LEN_SHIKI = value;
                    base.OnPropertyChanged("HOKA_4_TGT_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他４本数(相当)
        /// </summary>
        private Nullable<int> _HOKA_4_HON;

        /// <summary>
        /// その他４本数(相当)
        /// </summary>
        [DataMember]
        public Nullable<int> HOKA_4_HON
        {
            get
            {
                return _HOKA_4_HON;
            }
            set
            {
                // Count as Nullable<int>.
                if (value != _HOKA_4_HON)
                {
                    _HOKA_4_HON = value;
                    base.OnPropertyChanged("HOKA_4_HON");
                }
            }
        }
        /// <summary>
        /// その他４ピッチ 計算式
        /// </summary>
        private string _HOKA_4_PITCH_LEN_SHIKI;

        /// <summary>
        /// その他４ピッチ 計算式
        /// </summary>
        [DataMember]
        public string HOKA_4_PITCH_LEN_SHIKI
        {
            get
            {
                return _HOKA_4_PITCH_LEN_SHIKI;
            }
            set
            {
                // Pitch formula text.
                if (value != _HOKA_4_PITCH_LEN_SHIKI)
                {
                    _HOKA_4_PITCH_LEN_SHIKI = value;
                    base.OnPropertyChanged("HOKA_4_PITCH_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他４ピッチ
        /// </summary>
        private Nullable<decimal> _HOKA_4_PITCH_METER;

        /// <summary>
        /// その他４ピッチ
        /// </summary>
        [DataMember]
        public Nullable<decimal> HOKA_4_PITCH_METER
        {
            get
            {
                return _HOKA_4_PITCH_METER;
            }
            set
            {
                // decimal pitch; scale-only changes ignored.
                if (value != _HOKA_4_PITCH_METER)
                {
                    _HOKA_4_PITCH_METER = value;
                    base.OnPropertyChanged("HOKA_4_PITCH_METER");
                }
            }
        }
        /// <summary>
        /// その他１　コンクリート 共同CD
        /// </summary>
        private string _HOKA_1_CON_KYODO_CD;

        /// <summary>
        /// その他１　コンクリート 共同CD
        /// </summary>
        [DataMember]
        public string HOKA_1_CON_KYODO_CD
        {
            get
            {
                return _HOKA_1_CON_KYODO_CD;
            }
            set
            {
                // The CON fields exist only for slots 1 to 4: a code, a MINUS text, three formula
                // strings and a count, none of them linked in code to the HOKA_1 reinforcement
                // fields.
                if (value != _HOKA_1_CON_KYODO_CD)
                {
                    _HOKA_1_CON_KYODO_CD = value;
                    base.OnPropertyChanged("HOKA_1_CON_KYODO_CD");
                }
            }
        }
        /// <summary>
        /// その他１　コンクリート マイナス指示
        /// </summary>
        private string _HOKA_1_CON_MINUS_SHIJI;

        /// <summary>
        /// その他１　コンクリート マイナス指示
        /// </summary>
        [DataMember]
        public string HOKA_1_CON_MINUS_SHIJI
        {
            get
            {
                return _HOKA_1_CON_MINUS_SHIJI;
            }
            set
            {
                // Stored as a string rather than a bool, so any text is accepted; null and ""
                // count as different values.
                if (value != _HOKA_1_CON_MINUS_SHIJI)
                {
                    _HOKA_1_CON_MINUS_SHIJI = value;
                    base.OnPropertyChanged("HOKA_1_CON_MINUS_SHIJI");
                }
            }
        }
        /// <summary>
        /// その他１　コンクリート 高さ 計算式
        /// </summary>
        private string _HOKA_1_CON_TAKASA_SHIKI;

        /// <summary>
        /// その他１　コンクリート 高さ 計算式
        /// </summary>
        [DataMember]
        public string HOKA_1_CON_TAKASA_SHIKI
        {
            get
            {
                return _HOKA_1_CON_TAKASA_SHIKI;
            }
            set
            {
                // Height formula kept as text, unevaluated.
                if (value != _HOKA_1_CON_TAKASA_SHIKI)
                {
                    _HOKA_1_CON_TAKASA_SHIKI = value;
                    base.OnPropertyChanged("HOKA_1_CON_TAKASA_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他１　コンクリート 幅 計算式
        /// </summary>
        private string _HOKA_1_CON_HABA_SHIKI;

        /// <summary>
        /// その他１　コンクリート 幅 計算式
        /// </summary>
        [DataMember]
        public string HOKA_1_CON_HABA_SHIKI
        {
            get
            {
                return _HOKA_1_CON_HABA_SHIKI;
            }
            set
            {
                // Width formula text.
                if (value != _HOKA_1_CON_HABA_SHIKI)
                {
                    _HOKA_1_CON_HABA_SHIKI = value;
                    base.OnPropertyChanged("HOKA_1_CON_HABA_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他１　コンクリート 長さ 計算式
        /// </summary>
        private string _HOKA_1_CON_LEN_SHIKI;

        /// <summary>
        /// その他１　コンクリート 長さ 計算式
        /// </summary>
        [DataMember]
        public string HOKA_1_CON_LEN_SHIKI
        {
            get
            {
                return _HOKA_1_CON_LEN_SHIKI;
            }
            set
            {
                // Length formula text.
                if (value != _HOKA_1_CON_LEN_SHIKI)
                {
                    _HOKA_1_CON_LEN_SHIKI = value;
                    base.OnPropertyChanged("HOKA_1_CON_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他１　コンクリート 箇所
        /// </summary>
        private Nullable<int> _HOKA_1_CON_KASHO;

        /// <summary>
        /// その他１　コンクリート 箇所
        /// </summary>
        [DataMember]
        public Nullable<int> HOKA_1_CON_KASHO
        {
            get
            {
                return _HOKA_1_CON_KASHO;
            }
            set
            {
                // Count as Nullable<int>; not derived from the three formulas.
                if (value != _HOKA_1_CON_KASHO)
                {
                    _HOKA_1_CON_KASHO = value;
                    base.OnPropertyChanged("HOKA_1_CON_KASHO");
                }
            }
        }
        /// <summary>
        /// その他２　コンクリート 共同CD
        /// </summary>
        private string _HOKA_2_CON_KYODO_CD;

        /// <summary>
        /// その他２　コンクリート 共同CD
        /// </summary>
        [DataMember]
        public string HOKA_2_CON_KYODO_CD
        {
            get
            {
                return _HOKA_2_CON_KYODO_CD;
            }
            set
            {
                // Slot 2 CON code, separate from slot 1.
                if (value != _HOKA_2_CON_KYODO_CD)
                {
                    _HOKA_2_CON_KYODO_CD = value;
                    base.OnPropertyChanged("HOKA_2_CON_KYODO_CD");
                }
            }
        }
        /// <summary>
        /// その他２　コンクリート マイナス指示
        /// </summary>
        private string _HOKA_2_CON_MINUS_SHIJI;

        /// <summary>
        /// その他２　コンクリート マイナス指示
        /// </summary>
        [DataMember]
        public string HOKA_2_CON_MINUS_SHIJI
        {
            get
            {
                return _HOKA_2_CON_MINUS_SHIJI;
            }
            set
            {
                // MINUS text; ordinal comparison.
                if (value != _HOKA_2_CON_MINUS_SHIJI)
                {
                    _HOKA_2_CON_MINUS_SHIJI = value;
                    base.OnPropertyChanged("HOKA_2_CON_MINUS_SHIJI");
                }
            }
        }
        /// <summary>
        /// その他２　コンクリート 高さ 計算式
        /// </summary>
        private string _HOKA_2_CON_TAKASA_SHIKI;

        /// <summary>
        /// その他２　コンクリート 高さ 計算式
        /// </summary>
        [DataMember]
        public string HOKA_2_CON_TAKASA_SHIKI
        {
            get
            {
                return _HOKA_2_CON_TAKASA_SHIKI;
            }
            set
            {
                // Height formula.
                if (value != _HOKA_2_CON_TAKASA_SHIKI)
                {
                    _HOKA_2_CON_TAKASA_SHIKI = value;
                    base.OnPropertyChanged("HOKA_2_CON_TAKASA_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他２　コンクリート 幅 計算式
        /// </summary>
        private string _HOKA_2_CON_HABA_SHIKI;

        /// <summary>
        /// その他２　コンクリート 幅 計算式
        /// </summary>
        [DataMember]
        public string HOKA_2_CON_HABA_SHIKI
        {
            get
            {
                return _HOKA_2_CON_HABA_SHIKI;
            }
            set
            {
                // Width formula.
                if (value != _HOKA_2_CON_HABA_SHIKI)
                {
                    _HOKA_2_CON_HABA_SHIKI = value;
                    base.OnPropertyChanged("HOKA_2_CON_HABA_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他２　コンクリート 長さ 計算式
        /// </summary>
        private string _HOKA_2_CON_LEN_SHIKI;

        /// <summary>
        /// その他２　コンクリート 長さ 計算式
        /// </summary>
        [DataMember]
        public string HOKA_2_CON_LEN_SHIKI
        {
            get
            {
                return _HOKA_2_CON_LEN_SHIKI;
            }
            set
            {
                // Length formula.
                if (value != _HOKA_2_CON_LEN_SHIKI)
                {
                    _HOKA_2_CON_LEN_SHIKI = value;
                    base.OnPropertyChanged("HOKA_2_CON_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他２　コンクリート 箇所
        /// </summary>
        private Nullable<int> _HOKA_2_CON_KASHO;

        /// <summary>
        /// その他２　コンクリート 箇所
        /// </summary>
        [DataMember]
        public Nullable<int> HOKA_2_CON_KASHO
        {
            get
            {
                return _HOKA_2_CON_KASHO;
            }
            set
            {
                // Count; null over null is a no-op.
                if (value != _HOKA_2_CON_KASHO)
                {
                    _HOKA_2_CON_KASHO = value;
                    base.OnPropertyChanged("HOKA_2_CON_KASHO");
                }
            }
        }
        /// <summary>
        /// その他３　コンクリート 共同CD
        /// </summary>
        private string _HOKA_3_CON_KYODO_CD;

        /// <summary>
        /// その他３　コンクリート 共同CD
        /// </summary>
        [DataMember]
        public string HOKA_3_CON_KYODO_CD
        {
            get
            {
                return _HOKA_3_CON_KYODO_CD;
            }
            set
            {
                // Slot 3 CON code.
                if (value != _HOKA_3_CON_KYODO_CD)
                {
                    _HOKA_3_CON_KYODO_CD = value;
                    base.OnPropertyChanged("HOKA_3_CON_KYODO_CD");
                }
            }
        }
        /// <summary>
        /// その他３　コンクリート マイナス指示
        /// </summary>
        private string _HOKA_3_CON_MINUS_SHIJI;

        /// <summary>
        /// その他３　コンクリート マイナス指示
        /// </summary>
        [DataMember]
        public string HOKA_3_CON_MINUS_SHIJI
        {
            get
            {
                return _HOKA_3_CON_MINUS_SHIJI;
            }
            set
            {
                // MINUS text stored verbatim.
                if (value != _HOKA_3_CON_MINUS_SHIJI)
                {
                    _HOKA_3_CON_MINUS_SHIJI = value;
                    base.OnPropertyChanged("HOKA_3_CON_MINUS_SHIJI");
                }
            }
        }
        /// <summary>
        /// その他３　コンクリート 高さ 計算式
        /// </summary>
        private string _HOKA_3_CON_TAKASA_SHIKI;

        /// <summary>
        /// その他３　コンクリート 高さ 計算式
        /// </summary>
        [DataMember]
        public string HOKA_3_CON_TAKASA_SHIKI
        {
            get
            {
                return _HOKA_3_CON_TAKASA_SHIKI;
            }
            set
            {
                // Height formula.
                if (value != _HOKA_3_CON_TAKASA_SHIKI)
                {
                    _HOKA_3_CON_TAKASA_SHIKI = value;
                    base.OnPropertyChanged("HOKA_3_CON_TAKASA_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他３　コンクリート 幅 計算式
        /// </summary>
        private string _HOKA_3_CON_HABA_SHIKI;

        /// <summary>
        /// その他３　コンクリート 幅 計算式
        /// </summary>
        [DataMember]
        public string HOKA_3_CON_HABA_SHIKI
        {
            get
            {
                return _HOKA_3_CON_HABA_SHIKI;
            }
            set
            {
                // Width formula.
                if (value != _HOKA_3_CON_HABA_SHIKI)
                {
                    _HOKA_3_CON_HABA_SHIKI = value;
                    base.OnPropertyChanged("HOKA_3_CON_HABA_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他３　コンクリート 長さ 計算式
        /// </summary>
        private string _HOKA_3_CON_LEN_SHIKI;

        /// <summary>
        /// その他３　コンクリート 長さ 計算式
        /// </summary>
        [DataMember]
        public string HOKA_3_CON_LEN_SHIKI
        {
            get
            {
                return _HOKA_3_CON_LEN_SHIKI;
            }
            set
            {
                // Length formula.
                if (value != _HOKA_3_CON_LEN_SHIKI)
                {
                    _HOKA_3_CON_LEN_SHIKI = value;
                    base.OnPropertyChanged("HOKA_3_CON_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他３　コンクリート 箇所
        /// </summary>
        private Nullable<int> _HOKA_3_CON_KASHO;

        /// <summary>
        /// その他３　コンクリート 箇所
        /// </summary>
        [DataMember]
        public Nullable<int> HOKA_3_CON_KASHO
        {
            get
            {
                return _HOKA_3_CON_KASHO;
            }
            set
            {
                // Count as Nullable<int>.
                if (value != _HOKA_3_CON_KASHO)
                {
                    _HOKA_3_CON_KASHO = value;
                    base.OnPropertyChanged("HOKA_3_CON_KASHO");
                }
            }
        }
        /// <summary>
        /// その他４　コンクリート 共同CD
        /// </summary>
        private string _HOKA_4_CON_KYODO_CD;

        /// <summary>
        /// その他４　コンクリート 共同CD
        /// </summary>
        [DataMember]
        public string HOKA_4_CON_KYODO_CD
        {
            get
            {
                return _HOKA_4_CON_KYODO_CD;
            }
            set
            {
                // Slot 4 CON code, the last CON group.
                if (value != _HOKA_4_CON_KYODO_CD)
                {
                    _HOKA_4_CON_KYODO_CD = value;
                    base.OnPropertyChanged("HOKA_4_CON_KYODO_CD");
                }
            }
        }
        /// <summary>
        /// その他４　コンクリート マイナス指示
        /// </summary>
        private string _HOKA_4_CON_MINUS_SHIJI;

        /// <summary>
        /// その他４　コンクリート マイナス指示
        /// </summary>
        [DataMember]
        public string HOKA_4_CON_MINUS_SHIJI
        {
            get
            {
                return _HOKA_4_CON_MINUS_SHIJI;
            }
            set
            {
                // MINUS text.
                if (value != _HOKA_4_CON_MINUS_SHIJI)
                {
                    _HOKA_4_CON_MINUS_SHIJI = value;
                    base.OnPropertyChanged("HOKA_4_CON_MINUS_SHIJI");
                }
            }
        }
        /// <summary>
        /// その他４　コンクリート 高さ 計算式
        /// </summary>
        private string _HOKA_4_CON_TAKASA_SHIKI;

        /// <summary>
        /// その他４　コンクリート 高さ 計算式
        /// </summary>
        [DataMember]
        public string HOKA_4_CON_TAKASA_SHIKI
        {
            get
            {
                return _HOKA_4_CON_TAKASA_SHIKI;
            }
            set
            {
                // Height formula.
                if (value != _HOKA_4_CON_TAKASA_SHIKI)
                {
                    _HOKA_4_CON_TAKASA_SHIKI = value;
                    base.OnPropertyChanged("HOKA_4_CON_TAKASA_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他４　コンクリート 幅 計算式
        /// </summary>
        private string _HOKA_4_CON_HABA_SHIKI;

        /// <summary>
        /// その他４　コンクリート 幅 計算式
        /// </summary>
        [DataMember]
        public string HOKA_4_CON_HABA_SHIKI
        {
            get
            {
                return _HOKA_4_CON_HABA_SHIKI;
            }
            set
            {
                // Width formula.
                if (value != _HOKA_4_CON_HABA_SHIKI)
                {
                    _HOKA_4_CON_HABA_SHIKI = value;
                    base.OnPropertyChanged("HOKA_4_CON_HABA_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他４　コンクリート 長さ 計算式
        /// </summary>
        private string _HOKA_4_CON_LEN_SHIKI;

        /// <summary>
        /// その他４　コンクリート 長さ 計算式
        /// </summary>
        [DataMember]
        public string HOKA_4_CON_LEN_SHIKI
        {
            get
            {
                return _HOKA_4_CON_LEN_SHIKI;
            }
            set
            {
                // Length formula.
                if (value != _HOKA_4_CON_LEN_SHIKI)
                {
                    _HOKA_4_CON_LEN_SHIKI = value;
                    base.OnPropertyChanged("HOKA_4_CON_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他４　コンクリート 箇所
        /// </summary>
        private Nullable<int> _HOKA_4_CON_KASHO;

        /// <summary>
        /// その他４　コンクリート 箇所
        /// </summary>
        [DataMember]
        public Nullable<int> HOKA_4_CON_KASHO
        {
            get
            {
                return _HOKA_4_CON_KASHO;
            }
            set
            {
                // Count; stored only when it differs.
                if (value != _HOKA_4_CON_KASHO)
                {
                    _HOKA_4_CON_KASHO = value;
                    base.OnPropertyChanged("HOKA_4_CON_KASHO");
                }
            }
        }
        /// <summary>
        /// その他１　型枠 種類CD
        /// </summary>
        private string _HOKA_1_KATASHU_CD;

        /// <summary>
        /// その他１　型枠 種類CD
        /// </summary>
        [DataMember]
        public string HOKA_1_KATASHU_CD
        {
            get
            {
                return _HOKA_1_KATASHU_CD;
            }
            set
            {
                // The WAKU groups for slots 1 to 4 have no height formula, unlike CON: only a
                // code, a MINUS text, width and length formulas and a count.
                if (value != _HOKA_1_KATASHU_CD)
                {
                    _HOKA_1_KATASHU_CD = value;
                    base.OnPropertyChanged("HOKA_1_KATASHU_CD");
                }
            }
        }
        /// <summary>
        /// その他１　型枠 マイナス指示
        /// </summary>
        private string _HOKA_1_WAKU_MINUS_SHIJI;

        /// <summary>
        /// その他１　型枠 マイナス指示
        /// </summary>
        [DataMember]
        public string HOKA_1_WAKU_MINUS_SHIJI
        {
            get
            {
                return _HOKA_1_WAKU_MINUS_SHIJI;
            }
            set
            {
                // MINUS text, a string like the CON version, compared ordinally.
                if (value != _HOKA_1_WAKU_MINUS_SHIJI)
                {
                    _HOKA_1_WAKU_MINUS_SHIJI = value;
                    base.OnPropertyChanged("HOKA_1_WAKU_MINUS_SHIJI");
                }
            }
        }
        /// <summary>
        /// その他１　型枠 幅 計算式
        /// </summary>
        private string _HOKA_1_WAKU_HABA_SHIKI;

        /// <summary>
        /// その他１　型枠 幅 計算式
        /// </summary>
        [DataMember]
        public string HOKA_1_WAKU_HABA_SHIKI
        {
            get
            {
                return _HOKA_1_WAKU_HABA_SHIKI;
            }
            set
            {
                // Width formula kept as text.
                if (value != _HOKA_1_WAKU_HABA_SHIKI)
                {
                    _HOKA_1_WAKU_HABA_SHIKI = value;
                    base.OnPropertyChanged("HOKA_1_WAKU_HABA_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他１　型枠 長さ 計算式
        /// </summary>
        private string _HOKA_1_WAKU_LEN_SHIKI;

        /// <summary>
        /// その他１　型枠 長さ 計算式
        /// </summary>
        [DataMember]
        public string HOKA_1_WAKU_LEN_SHIKI
        {
            get
            {
                return _HOKA_1_WAKU_LEN_SHIKI;
            }
            set
            {
                // Length formula kept as text.
                if (value != _HOKA_1_WAKU_LEN_SHIKI)
                {
                    _HOKA_1_WAKU_LEN_SHIKI = value;
                    base.OnPropertyChanged("HOKA_1_WAKU_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他１　型枠 箇所
        /// </summary>
        private Nullable<int> _HOKA_1_WAKU_KASHO;

        /// <summary>
        /// その他１　型枠 箇所
        /// </summary>
        [DataMember]
        public Nullable<int> HOKA_1_WAKU_KASHO
        {
            get
            {
                return _HOKA_1_WAKU_KASHO;
            }
            set
            {
                // Count as Nullable<int>.
                if (value != _HOKA_1_WAKU_KASHO)
                {
                    _HOKA_1_WAKU_KASHO = value;
                    base.OnPropertyChanged("HOKA_1_WAKU_KASHO");
                }
            }
        }
        /// <summary>
        /// その他２　型枠 種類CD
        /// </summary>
        private string _HOKA_2_KATASHU_CD;

        /// <summary>
        /// その他２　型枠 種類CD
        /// </summary>
        [DataMember]
        public string HOKA_2_KATASHU_CD
        {
            get
            {
                return _HOKA_2_KATASHU_CD;
            }
            set
            {
                // Slot 2 WAKU code.
                if (value != _HOKA_2_KATASHU_CD)
                {
                    _HOKA_2_KATASHU_CD = value;
                    base.OnPropertyChanged("HOKA_2_KATASHU_CD");
                }
            }
        }
        /// <summary>
        /// その他２　型枠 マイナス指示
        /// </summary>
        private string _HOKA_2_WAKU_MINUS_SHIJI;

        /// <summary>
        /// その他２　型枠 マイナス指示
        /// </summary>
        [DataMember]
        public string HOKA_2_WAKU_MINUS_SHIJI
        {
            get
            {
                return _HOKA_2_WAKU_MINUS_SHIJI;
            }
            set
            {
                // MINUS text.
                if (value != _HOKA_2_WAKU_MINUS_SHIJI)
                {
                    _HOKA_2_WAKU_MINUS_SHIJI = value;
                    base.OnPropertyChanged("HOKA_2_WAKU_MINUS_SHIJI");
                }
            }
        }
        /// <summary>
        /// その他２　型枠 幅 計算式
        /// </summary>
        private string _HOKA_2_WAKU_HABA_SHIKI;

        /// <summary>
        /// その他２　型枠 幅 計算式
        /// </summary>
        [DataMember]
        public string HOKA_2_WAKU_HABA_SHIKI
        {
            get
            {
                return _HOKA_2_WAKU_HABA_SHIKI;
            }
            set
            {
                // Width formula.
                if (value != _HOKA_2_WAKU_HABA_SHIKI)
                {
                    _HOKA_2_WAKU_HABA_SHIKI = value;
                    base.OnPropertyChanged("HOKA_2_WAKU_HABA_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他２　型枠 長さ 計算式
        /// </summary>
        private string _HOKA_2_WAKU_LEN_SHIKI;

        /// <summary>
        /// その他２　型枠 長さ 計算式
        /// </summary>
        [DataMember]
        public string HOKA_2_WAKU_LEN_SHIKI
        {
            get
            {
                return _HOKA_2_WAKU_LEN_SHIKI;
            }
            set
            {
                // Length formula.
                if (value != _HOKA_2_WAKU_LEN_SHIKI)
                {
                    _HOKA_2_WAKU_LEN_SHIKI = value;
                    base.OnPropertyChanged("HOKA_2_WAKU_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他２　型枠 箇所
        /// </summary>
        private Nullable<int> _HOKA_2_WAKU_KASHO;

        /// <summary>
        /// その他２　型枠 箇所
        /// </summary>
        [DataMember]
        public Nullable<int> HOKA_2_WAKU_KASHO
        {
            get
            {
                return _HOKA_2_WAKU_KASHO;
            }
            set
            {
                // Count.
                if (value != _HOKA_2_WAKU_KASHO)
                {
                    _HOKA_2_WAKU_KASHO = value;
                    base.OnPropertyChanged("HOKA_2_WAKU_KASHO");
                }
            }
        }
        /// <summary>
        /// その他３　型枠 種類CD
        /// </summary>
        private string _HOKA_3_KATASHU_CD;

        /// <summary>
        /// その他３　型枠 種類CD
        /// </summary>
        [DataMember]
        public string HOKA_3_KATASHU_CD
        {
            get
            {
                return _HOKA_3_KATASHU_CD;
            }
            set
            {
                // Slot 3 WAKU code.
                if (value != _HOKA_3_KATASHU_CD)
                {
                    _HOKA_3_KATASHU_CD = value;
                    base.OnPropertyChanged("HOKA_3_KATASHU_CD");
                }
            }
        }
        /// <summary>
        /// その他３　型枠 マイナス指示
        /// </summary>
        private string _HOKA_3_WAKU_MINUS_SHIJI;

        /// <summary>
        /// その他３　型枠 マイナス指示
        /// </summary>
        [DataMember]
        public string HOKA_3_WAKU_MINUS_SHIJI
        {
            get
            {
                return _HOKA_3_WAKU_MINUS_SHIJI;
            }
            set
            {
                // MINUS text.
                if (value != _HOKA_3_WAKU_MINUS_SHIJI)
                {
                    _HOKA_3_WAKU_MINUS_SHIJI = value;
                    base.OnPropertyChanged("HOKA_3_WAKU_MINUS_SHIJI");
                }
            }
        }
        /// <summary>
        /// その他３　型枠 幅 計算式
        /// </summary>
        private string _HOKA_3_WAKU_HABA_SHIKI;

        /// <summary>
        /// その他３　型枠 幅 計算式
        /// </summary>
        [DataMember]
        public string HOKA_3_WAKU_HABA_SHIKI
        {
            get
            {
                return _HOKA_3_WAKU_HABA_SHIKI;
            }
            set
            {
                // Width formula.
                if (value != _HOKA_3_WAKU_HABA_SHIKI)
                {
                    _HOKA_3_WAKU_HABA_SHIKI = value;
                    base.OnPropertyChanged("HOKA_3_WAKU_HABA_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他３　型枠 長さ 計算式
        /// </summary>
        private string _HOKA_3_WAKU_LEN_SHIKI;

        /// <summary>
        /// その他３　型枠 長さ 計算式
        /// </summary>
        [DataMember]
        public string HOKA_3_WAKU_LEN_SHIKI
        {
            get
            {
                return _HOKA_3_WAKU_LEN_SHIKI;
            }
            set
            {
                // Length formula.
                if (value != _HOKA_3_WAKU_LEN_SHIKI)
                {
                    _HOKA_3_WAKU_LEN_SHIKI = value;
                    base.OnPropertyChanged("HOKA_3_WAKU_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他３　型枠 箇所
        /// </summary>
        private Nullable<int> _HOKA_3_WAKU_KASHO;

        /// <summary>
        /// その他３　型枠 箇所
        /// </summary>
        [DataMember]
        public Nullable<int> HOKA_3_WAKU_KASHO
        {
            get
            {
                return _HOKA_3_WAKU_KASHO;
            }
            set
            {
                // Count.
                if (value != _HOKA_3_WAKU_KASHO)
                {
                    _HOKA_3_WAKU_KASHO = value;
                    base.OnPropertyChanged("HOKA_3_WAKU_KASHO");
                }
            }
        }
        /// <summary>
        /// その他４　型枠 種類CD
        /// </summary>
        private string _HOKA_4_KATASHU_CD;

        /// <summary>
        /// その他４　型枠 種類CD
        /// </summary>
        [DataMember]
        public string HOKA_4_KATASHU_CD
        {
            get
            {
                return _HOKA_4_KATASHU_CD;
            }
            set
            {
                // Slot 4 WAKU code.
                if (value != _HOKA_4_KATASHU_CD)
                {
                    _HOKA_4_KATASHU_CD = value;
                    base.OnPropertyChanged("HOKA_4_KATASHU_CD");
                }
            }
        }
        /// <summary>
        /// その他４　型枠 マイナス指示
        /// </summary>
        private string _HOKA_4_WAKU_MINUS_SHIJI;

        /// <summary>
        /// その他４　型枠 マイナス指示
        /// </summary>
        [DataMember]
        public string HOKA_4_WAKU_MINUS_SHIJI
        {
            get
            {
                return _HOKA_4_WAKU_MINUS_SHIJI;
            }
            set
            {
                // MINUS text.
                if (value != _HOKA_4_WAKU_MINUS_SHIJI)
                {
                    _HOKA_4_WAKU_MINUS_SHIJI = value;
                    base.OnPropertyChanged("HOKA_4_WAKU_MINUS_SHIJI");
                }
            }
        }
        /// <summary>
        /// その他４　型枠 幅 計算式
        /// </summary>
        private string _HOKA_4_WAKU_HABA_SHIKI;

        /// <summary>
        /// その他４　型枠 幅 計算式
        /// </summary>
        [DataMember]
        public string HOKA_4_WAKU_HABA_SHIKI
        {
            get
            {
                return _HOKA_4_WAKU_HABA_SHIKI;
            }
            set
            {
                // Width formula.
                if (value != _HOKA_4_WAKU_HABA_SHIKI)
                {
                    _HOKA_4_WAKU_HABA_SHIKI = value;
                    base.OnPropertyChanged("HOKA_4_WAKU_HABA_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他４　型枠 長さ 計算式
        /// </summary>
        private string _HOKA_4_WAKU_LEN_SHIKI;

        /// <summary>
        /// その他４　型枠 長さ 計算式
        /// </summary>
        [DataMember]
        public string HOKA_4_WAKU_LEN_SHIKI
        {
            get
            {
                return _HOKA_4_WAKU_LEN_SHIKI;
            }
            set
            {
                // Length formula.
                if (value != _HOKA_4_WAKU_LEN_SHIKI)
                {
                    _HOKA_4_WAKU_LEN_SHIKI = value;
                    base.OnPropertyChanged("HOKA_4_WAKU_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他４　型枠 箇所
        /// </summary>
        private Nullable<int> _HOKA_4_WAKU_KASHO;

        /// <summary>
        /// その他４　型枠 箇所
        /// </summary>
        [DataMember]
        public Nullable<int> HOKA_4_WAKU_KASHO
        {
            get
            {
                return _HOKA_4_WAKU_KASHO;
            }
            set
            {
                // Count; the last WAKU field.
                if (value != _HOKA_4_WAKU_KASHO)
                {
                    _HOKA_4_WAKU_KASHO = value;
                    base.OnPropertyChanged("HOKA_4_WAKU_KASHO");
                }
            }
        }
        /// <summary>
        /// その他５名称
        /// </summary>
        private string _HOKA_5_NM;

        /// <summary>
        /// その他５名称
        /// </summary>
        [DataMember]
        public string HOKA_5_NM
        {
            get
            {
                return _HOKA_5_NM;
            }
            set
            {
                // Slots 5 to 16 have only the basic HOKA layout, with no CON or WAKU fields.
                if (value != _HOKA_5_NM)
                {
                    _HOKA_5_NM = value;
                    base.OnPropertyChanged("HOKA_5_NM");
                }
            }
        }
        /// <summary>
        /// その他５材料CD
        /// </summary>
        private string _HOKA_5_ZAI_CD;

        /// <summary>
        /// その他５材料CD
        /// </summary>
        [DataMember]
        public string HOKA_5_ZAI_CD
        {
            get
            {
                return _HOKA_5_ZAI_CD;
            }
            set
            {
                // Material code for slot 5.
                if (value != _HOKA_5_ZAI_CD)
                {
                    _HOKA_5_ZAI_CD = value;
                    base.OnPropertyChanged("HOKA_5_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// その他５径
        /// </summary>
        private Nullable<int> _HOKA_5_KEI;

        /// <summary>
        /// その他５径
        /// </summary>
        [DataMember]
        public Nullable<int> HOKA_5_KEI
        {
            get
            {
                return _HOKA_5_KEI;
            }
            set
            {
                // Nullable<int> diameter.
                if (value != _HOKA_5_KEI)
                {
                    _HOKA_5_KEI = value;
                    base.OnPropertyChanged("HOKA_5_KEI");
                }
            }
        }
        /// <summary>
        /// その他５長さ 計算式
        /// </summary>
        private string _HOKA_5_LEN_SHIKI;

        /// <summary>
        /// その他５長さ 計算式
        /// </summary>
        [DataMember]
        public string HOKA_5_LEN_SHIKI
        {
            get
            {
                return _HOKA_5_LEN_SHIKI;
            }
            set
            {
                // Length formula text.
                if (value != _HOKA_5_LEN_SHIKI)
                {
                    _HOKA_5_LEN_SHIKI = value;
                    base.OnPropertyChanged("HOKA_5_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他５定着長 計算式
        /// </summary>
        private string _HOKA_5_TEI_LEN_SHIKI;

        /// <summary>
        /// その他５定着長 計算式
        /// </summary>
        [DataMember]
        public string HOKA_5_TEI_LEN_SHIKI
        {
            get
            {
                return _HOKA_5_TEI_LEN_SHIKI;
            }
            set
            {
                // Formula text.
                if (value != _HOKA_5_TEI_LEN_SHIKI)
                {
                    _HOKA_5_TEI_LEN_SHIKI = value;
                    base.OnPropertyChanged("HOKA_5_TEI_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他５Tgt長 計算式
        /// </summary>
        private string _HOKA_5_TGT_LEN_SHIKI;

        /// <summary>
        /// その他５Tgt長 計算式
        /// </summary>
        [DataMember]
        public string HOKA_5_TGT_LEN_SHIKI
        {
            get
            {
                return _HOKA_5_TGT_LEN_SHIKI;
            }
            set
            {
                // Formula text.
                if (value != _HOKA_5_TGT_LEN_SHIKI)
                {
                    _HOKA_5_TGT_LEN_SHIKI = value;
                    base.OnPropertyChanged("HOKA_5_TGT_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他５本数(相当)
        /// </summary>
        private Nullable<int> _HOKA_5_HON;

        /// <summary>
        /// その他５本数(相当)
        /// </summary>
        [DataMember]
        public Nullable<int> HOKA_5_HON
        {
            get
            {
                return _HOKA_5_HON;
            }
            set
            {
                // Count.
                if (value != _HOKA_5_HON)
                {
                    _HOKA_5_HON = value;
                    base.OnPropertyChanged("HOKA_5_HON");
                }
            }
        }
        /// <summary>
        /// その他５ピッチ 計算式
        /// </summary>
        private string _HOKA_5_PITCH_LEN_SHIKI;

        /// <summary>
        /// その他５ピッチ 計算式
        /// </summary>
        [DataMember]
        public string HOKA_5_PITCH_LEN_SHIKI
        {
            get
            {
                return _HOKA_5_PITCH_LEN_SHIKI;
            }
            set
            {
                // Pitch formula text.
                if (value != _HOKA_5_PITCH_LEN_SHIKI)
                {
                    _HOKA_5_PITCH_LEN_SHIKI = value;
                    base.OnPropertyChanged("HOKA_5_PITCH_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他５ピッチ
        /// </summary>
        private Nullable<decimal> _HOKA_5_PITCH_METER;

        /// <summary>
        /// その他５ピッチ
        /// </summary>
        [DataMember]
        public Nullable<decimal> HOKA_5_PITCH_METER
        {
            get
            {
                return _HOKA_5_PITCH_METER;
            }
            set
            {
                // Numeric pitch; scale-only changes are ignored.
                if (value != _HOKA_5_PITCH_METER)
                {
                    _HOKA_5_PITCH_METER = value;
                    base.OnPropertyChanged("HOKA_5_PITCH_METER");
                }
            }
        }
        /// <summary>
        /// その他６名称
        /// </summary>
        private string _HOKA_6_NM;

        /// <summary>
        /// その他６名称
        /// </summary>
        [DataMember]
        public string HOKA_6_NM
        {
            get
            {
                return _HOKA_6_NM;
            }
            set
            {
                // Slot 6 name.
                if (value != _HOKA_6_NM)
                {
                    _HOKA_6_NM = value;
                    base.OnPropertyChanged("HOKA_6_NM");
                }
            }
        }
        /// <summary>
        /// その他６材料CD
        /// </summary>
        private string _HOKA_6_ZAI_CD;

        /// <summary>
        /// その他６材料CD
        /// </summary>
        [DataMember]
        public string HOKA_6_ZAI_CD
        {
            get
            {
                return _HOKA_6_ZAI_CD;
            }
            set
            {
                // Material code.
                if (value != _HOKA_6_ZAI_CD)
                {
                    _HOKA_6_ZAI_CD = value;
                    base.OnPropertyChanged("HOKA_6_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// その他６径
        /// </summary>
        private Nullable<int> _HOKA_6_KEI;

        /// <summary>
        /// その他６径
        /// </summary>
        [DataMember]
        public Nullable<int> HOKA_6_KEI
        {
            get
            {
                return _HOKA_6_KEI;
            }
            set
            {
                // Diameter.
                if (value != _HOKA_6_KEI)
                {
                    _HOKA_6_KEI = value;
                    base.OnPropertyChanged("HOKA_6_KEI");
                }
            }
        }
        /// <summary>
        /// その他６長さ 計算式
        /// </summary>
        private string _HOKA_6_LEN_SHIKI;

        /// <summary>
        /// その他６長さ 計算式
        /// </summary>
        [DataMember]
        public string HOKA_6_LEN_SHIKI
        {
            get
            {
                return _HOKA_6_LEN_SHIKI;
            }
            set
            {
                // Length formula.
                if (value != _HOKA_6_LEN_SHIKI)
                {
                    _HOKA_6_LEN_SHIKI = value;
                    base.OnPropertyChanged("HOKA_6_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他６定着長 計算式
        /// </summary>
        private string _HOKA_6_TEI_LEN_SHIKI;

        /// <summary>
        /// その他６定着長 計算式
        /// </summary>
        [DataMember]
        public string HOKA_6_TEI_LEN_SHIKI
        {
            get
            {
                return _HOKA_6_TEI_LEN_SHIKI;
            }
            set
            {
                // Formula text.
                if (value != _HOKA_6_TEI_LEN_SHIKI)
                {
                    _HOKA_6_TEI_LEN_SHIKI = value;
                    base.OnPropertyChanged("HOKA_6_TEI_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他６Tgt長 計算式
        /// </summary>
        private string _HOKA_6_TGT_LEN_SHIKI;

        /// <summary>
        /// その他６Tgt長 計算式
        /// </summary>
        [DataMember]
        public string HOKA_6_TGT_LEN_SHIKI
        {
            get
            {
                return _HOKA_6_TGT_LEN_SHIKI;
            }
            set
            {
                // Formula text.
                if (value != _HOKA_6_TGT_LEN_SHIKI)
                {
                    _HOKA_6_TGT_LEN_SHIKI = value;
                    base.OnPropertyChanged("HOKA_6_TGT_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他６本数(相当)
        /// </summary>
        private Nullable<int> _HOKA_6_HON;

        /// <summary>
        /// その他６本数(相当)
        /// </summary>
        [DataMember]
        public Nullable<int> HOKA_6_HON
        {
            get
            {
                return _HOKA_6_HON;
            }
            set
            {
                // Count.
                if (value != _HOKA_6_HON)
                {
                    _HOKA_6_HON = value;
                    base.OnPropertyChanged("HOKA_6_HON");
                }
            }
        }
        /// <summary>
        /// その他６ピッチ 計算式
        /// </summary>
        private string _HOKA_6_PITCH_LEN_SHIKI;

        /// <summary>
        /// その他６ピッチ 計算式
        /// </summary>
        [DataMember]
        public string HOKA_6_PITCH_LEN_SHIKI
        {
            get
            {
                return _HOKA_6_PITCH_LEN_SHIKI;
            }
            set
            {
                // Pitch formula.
                if (value != _HOKA_6_PITCH_LEN_SHIKI)
                {
                    _HOKA_6_PITCH_LEN_SHIKI = value;
                    base.OnPropertyChanged("HOKA_6_PITCH_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他６ピッチ
        /// </summary>
        private Nullable<decimal> _HOKA_6_PITCH_METER;

        /// <summary>
        /// その他６ピッチ
        /// </summary>
        [DataMember]
        public Nullable<decimal> HOKA_6_PITCH_METER
        {
            get
            {
                return _HOKA_6_PITCH_METER;
            }
            set
            {
                // Numeric pitch.
                if (value != _HOKA_6_PITCH_METER)
                {
                    _HOKA_6_PITCH_METER = value;
                    base.OnPropertyChanged("HOKA_6_PITCH_METER");
                }
            }
        }
        /// <summary>
        /// その他７名称
        /// </summary>
        private string _HOKA_7_NM;

        /// <summary>
        /// その他７名称
        /// </summary>
        [DataMember]
        public string HOKA_7_NM
        {
            get
            {
                return _HOKA_7_NM;
            }
            set
            {
                // Slot 7 name.
                if (value != _HOKA_7_NM)
                {
                    _HOKA_7_NM = value;
                    base.OnPropertyChanged("HOKA_7_NM");
                }
            }
        }
        /// <summary>
        /// その他７材料CD
        /// </summary>
        private string _HOKA_7_ZAI_CD;

        /// <summary>
        /// その他７材料CD
        /// </summary>
        [DataMember]
        public string HOKA_7_ZAI_CD
        {
            get
            {
                return _HOKA_7_ZAI_CD;
            }
            set
            {
                // Material code.
                if (value != _HOKA_7_ZAI_CD)
                {
                    _HOKA_7_ZAI_CD = value;
                    base.OnPropertyChanged("HOKA_7_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// その他７径
        /// </summary>
        private Nullable<int> _HOKA_7_KEI;

        /// <summary>
        /// その他７径
        /// </summary>
        [DataMember]
        public Nullable<int> HOKA_7_KEI
        {
            get
            {
                return _HOKA_7_KEI;
            }
            set
            {
                // Diameter.
                if (value != _HOKA_7_KEI)
                {
                    _HOKA_7_KEI = value;
                    base.OnPropertyChanged("HOKA_7_KEI");
                }
            }
        }
        /// <summary>
        /// その他７長さ 計算式
        /// </summary>
        private string _HOKA_7_LEN_SHIKI;

        /// <summary>
        /// その他７長さ 計算式
        /// </summary>
        [DataMember]
        public string HOKA_7_LEN_SHIKI
        {
            get
            {
                return _HOKA_7_LEN_SHIKI;
            }
            set
            {
                // Length formula.
                if (value != _HOKA_7_LEN_SHIKI)
                {
                    _HOKA_7_LEN_SHIKI = value;
                    base.OnPropertyChanged("HOKA_7_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他７定着長 計算式
        /// </summary>
        private string _HOKA_7_TEI_LEN_SHIKI;

        /// <summary>
        /// その他７定着長 計算式
        /// </summary>
        [DataMember]
        public string HOKA_7_TEI_LEN_SHIKI
        {
            get
            {
                return _HOKA_7_TEI_LEN_SHIKI;
            }
            set
            {
                // Formula text.
                if (value != _HOKA_7_TEI_LEN_SHIKI)
                {
                    _HOKA_7_TEI_LEN_SHIKI = value;
                    base.OnPropertyChanged("HOKA_7_TEI_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他７Tgt長 計算式
        /// </summary>
        private string _HOKA_7_TGT_LEN_SHIKI;

        /// <summary>
        /// その他７Tgt長 計算式
        /// </summary>
        [DataMember]
        public string HOKA_7_TGT_LEN_SHIKI
        {
            get
            {
                return _HOKA_7_TGT_LEN_SHIKI;
            }
            set
            {
                // Formula text.
                if (value != _HOKA_7_TGT_LEN_SHIKI)
                {
                    _HOKA_7_TGT_LEN_SHIKI = value;
                    base.OnPropertyChanged("HOKA_7_TGT_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他７本数(相当)
        /// </summary>
        private Nullable<int> _HOKA_7_HON;

        /// <summary>
        /// その他７本数(相当)
        /// </summary>
        [DataMember]
        public Nullable<int> HOKA_7_HON
        {
            get
            {
                return _HOKA_7_HON;
            }
            set
            {
                // Count.
                if (value != _HOKA_7_HON)
                {
                    _HOKA_7_HON = value;
                    base.OnPropertyChanged("HOKA_7_HON");
                }
            }
        }
        /// <summary>
        /// その他７ピッチ 計算式
        /// </summary>
        private string _HOKA_7_PITCH_LEN_SHIKI;

        /// <summary>
        /// その他７ピッチ 計算式
        /// </summary>
        [DataMember]
        public string HOKA_7_PITCH_LEN_SHIKI
        {
            get
            {
                return _HOKA_7_PITCH_LEN_SHIKI;
            }
            set
            {
                // Pitch formula.
                if (value != _HOKA_7_PITCH_LEN_SHIKI)
                {
                    _HOKA_7_PITCH_LEN_SHIKI = value;
                    base.OnPropertyChanged("HOKA_7_PITCH_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他７ピッチ
        /// </summary>
        private Nullable<decimal> _HOKA_7_PITCH_METER;

        /// <summary>
        /// その他７ピッチ
        /// </summary>
        [DataMember]
        public Nullable<decimal> HOKA_7_PITCH_METER
        {
            get
            {
                return _HOKA_7_PITCH_METER;
            }
            set
            {
                // Numeric pitch.
                if (value != _HOKA_7_PITCH_METER)
                {
                    _HOKA_7_PITCH_METER = value;
                    base.OnPropertyChanged("HOKA_7_PITCH_METER");
                }
            }
        }
        /// <summary>
        /// その他８名称
        /// </summary>
        private string _HOKA_8_NM;

        /// <summary>
        /// その他８名称
        /// </summary>
        [DataMember]
        public string HOKA_8_NM
        {
            get
            {
                return _HOKA_8_NM;
            }
            set
            {
                // Slot 8 name.
                if (value != _HOKA_8_NM)
                {
                    _HOKA_8_NM = value;
                    base.OnPropertyChanged("HOKA_8_NM");
                }
            }
        }
        /// <summary>
        /// その他８材料CD
        /// </summary>
        private string _HOKA_8_ZAI_CD;

        /// <summary>
        /// その他８材料CD
        /// </summary>
        [DataMember]
        public string HOKA_8_ZAI_CD
        {
            get
            {
                return _HOKA_8_ZAI_CD;
            }
            set
            {
                // Material code.
                if (value != _HOKA_8_ZAI_CD)
                {
                    _HOKA_8_ZAI_CD = value;
                    base.OnPropertyChanged("HOKA_8_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// その他８径
        /// </summary>
        private Nullable<int> _HOKA_8_KEI;

        /// <summary>
        /// その他８径
        /// </summary>
        [DataMember]
        public Nullable<int> HOKA_8_KEI
        {
            get
            {
                return _HOKA_8_KEI;
            }
            set
            {
                // Diameter.
                if (value != _HOKA_8_KEI)
                {
                    _HOKA_8_KEI = value;
                    base.OnPropertyChanged("HOKA_8_KEI");
                }
            }
        }
        /// <summary>
        /// その他８長さ 計算式
        /// </summary>
        private string _HOKA_8_LEN_SHIKI;

        /// <summary>
        /// その他８長さ 計算式
        /// </summary>
        [DataMember]
        public string HOKA_8_LEN_SHIKI
        {
            get
            {
                return _HOKA_8_LEN_SHIKI;
            }
            set
            {
                // Length formula.
                if (value != _HOKA_8_LEN_SHIKI)
                {
                    _HOKA_8_LEN_SHIKI = value;
                    base.OnPropertyChanged("HOKA_8_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他８定着長 計算式
        /// </summary>
        private string _HOKA_8_TEI_LEN_SHIKI;

        /// <summary>
        /// その他８定着長 計算式
        /// </summary>
        [DataMember]
        public string HOKA_8_TEI_LEN_SHIKI
        {
            get
            {
                return _HOKA_8_TEI_LEN_SHIKI;
            }
            set
            {
                // Formula text.
                if (value != _HOKA_8_TEI_LEN_SHIKI)
                {
                    _HOKA_8_TEI_LEN_SHIKI = value;
                    base.OnPropertyChanged("HOKA_8_TEI_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他８Tgt長 計算式
        /// </summary>
        private string _HOKA_8_TGT_LEN_SHIKI;

        /// <summary>
        /// その他８Tgt長 計算式
        /// </summary>
        [DataMember]
        public string HOKA_8_TGT_LEN_SHIKI
        {
            get
            {
                return _HOKA_8_TGT_LEN_SHIKI;
            }
            set
            {
                // Formula text.
                if (value != _HOKA_8_TGT_LEN_SHIKI)
                {
                    _HOKA_8_TGT_LEN_SHIKI = value;
                    base.OnPropertyChanged("HOKA_8_TGT_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他８本数(相当)
        /// </summary>
        private Nullable<int> _HOKA_8_HON;

        /// <summary>
        /// その他８本数(相当)
        /// </summary>
        [DataMember]
        public Nullable<int> HOKA_8_HON
        {
            get
            {
                return _HOKA_8_HON;
            }
            set
            {
                // Count.
                if (value != _HOKA_8_HON)
                {
                    _HOKA_8_HON = value;
                    base.OnPropertyChanged("HOKA_8_HON");
                }
            }
        }
        /// <summary>
        /// その他８ピッチ 計算式
        /// </summary>
        private string _HOKA_8_PITCH_LEN_SHIKI;

        /// <summary>
        /// その他８ピッチ 計算式
        /// </summary>
        [DataMember]
        public string HOKA_8_PITCH_LEN_SHIKI
        {
            get
            {
                return _HOKA_8_PITCH_LEN_SHIKI;
            }
            set
            {
                // Pitch formula.
                if (value != _HOKA_8_PITCH_LEN_SHIKI)
                {
                    _HOKA_8_PITCH_LEN_SHIKI = value;
                    base.OnPropertyChanged("HOKA_8_PITCH_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他８ピッチ
        /// </summary>
        private Nullable<decimal> _HOKA_8_PITCH_METER;

        /// <summary>
        /// その他８ピッチ
        /// </summary>
        [DataMember]
        public Nullable<decimal> HOKA_8_PITCH_METER
        {
            get
            {
                return _HOKA_8_PITCH_METER;
            }
            set
            {
                // Numeric pitch.
                if (value != _HOKA_8_PITCH_METER)
                {
                    _HOKA_8_PITCH_METER = value;
                    base.OnPropertyChanged("HOKA_8_PITCH_METER");
                }
            }
        }
        /// <summary>
        /// その他９名称
        /// </summary>
        private string _HOKA_9_NM;

        /// <summary>
        /// その他９名称
        /// </summary>
        [DataMember]
        public string HOKA_9_NM
        {
            get
            {
                return _HOKA_9_NM;
            }
            set
            {
                // Slot 9 name.
                if (value != _HOKA_9_NM)
                {
                    _HOKA_9_NM = value;
                    base.OnPropertyChanged("HOKA_9_NM");
                }
            }
        }
        /// <summary>
        /// その他９材料CD
        /// </summary>
        private string _HOKA_9_ZAI_CD;

        /// <summary>
        /// その他９材料CD
        /// </summary>
        [DataMember]
        public string HOKA_9_ZAI_CD
        {
            get
            {
                return _HOKA_9_ZAI_CD;
            }
            set
            {
                // Material code.
                if (value != _HOKA_9_ZAI_CD)
                {
                    _HOKA_9_ZAI_CD = value;
                    base.OnPropertyChanged("HOKA_9_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// その他９径
        /// </summary>
        private Nullable<int> _HOKA_9_KEI;

        /// <summary>
        /// その他９径
        /// </summary>
        [DataMember]
        public Nullable<int> HOKA_9_KEI
        {
            get
            {
                return _HOKA_9_KEI;
            }
            set
            {
                // Diameter.
                if (value != _HOKA_9_KEI)
                {
                    _HOKA_9_KEI = value;
                    base.OnPropertyChanged("HOKA_9_KEI");
                }
            }
        }
        /// <summary>
        /// その他９長さ 計算式
        /// </summary>
        private string _HOKA_9_LEN_SHIKI;

        /// <summary>
        /// その他９長さ 計算式
        /// </summary>
        [DataMember]
        public string HOKA_9_LEN_SHIKI
        {
            get
            {
                return _HOKA_9_LEN_SHIKI;
            }
            set
            {
                // Length formula.
                if (value != _HOKA_9_LEN_SHIKI)
                {
                    _HOKA_9_LEN_SHIKI = value;
                    base.OnPropertyChanged("HOKA_9_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他９定着長 計算式
        /// </summary>
        private string _HOKA_9_TEI_LEN_SHIKI;

        /// <summary>
        /// その他９定着長 計算式
        /// </summary>
        [DataMember]
        public string HOKA_9_TEI_LEN_SHIKI
        {
            get
            {
                return _HOKA_9_TEI_LEN_SHIKI;
            }
            set
            {
                // Formula text.
                if (value != _HOKA_9_TEI_LEN_SHIKI)
                {
                    _HOKA_9_TEI_LEN_SHIKI = value;
                    base.OnPropertyChanged("HOKA_9_TEI_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他９Tgt長 計算式
        /// </summary>
        private string _HOKA_9_TGT_LEN_SHIKI;

        /// <summary>
        /// その他９Tgt長 計算式
        /// </summary>
        [DataMember]
        public string HOKA_9_TGT_LEN_SHIKI
        {
            get
            {
                return _HOKA_9_TGT_LEN_SHIKI;
            }
            set
            {
                // Formula text.
                if (value != _HOKA_9_TGT_LEN_SHIKI)
                {
                    _HOKA_9_TGT_LEN_SHIKI = value;
                    base.OnPropertyChanged("HOKA_9_TGT_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他９本数(相当)
        /// </summary>
        private Nullable<int> _HOKA_9_HON;

        /// <summary>
        /// その他９本数(相当)
        /// </summary>
        [DataMember]
        public Nullable<int> HOKA_9_HON
        {
            get
            {
                return _HOKA_9_HON;
            }
            set
            {
                // Count.
                if (value != _HOKA_9_HON)
                {
                    _HOKA_9_HON = value;
                    base.OnPropertyChanged("HOKA_9_HON");
                }
            }
        }
        /// <summary>
        /// その他９ピッチ 計算式
        /// </summary>
        private string _HOKA_9_PITCH_LEN_SHIKI;

        /// <summary>
        /// その他９ピッチ 計算式
        /// </summary>
        [DataMember]
        public string HOKA_9_PITCH_LEN_SHIKI
        {
            get
            {
                return _HOKA_9_PITCH_LEN_SHIKI;
            }
            set
            {
                // Pitch formula.
                if (value != _HOKA_9_PITCH_LEN_SHIKI)
                {
                    _HOKA_9_PITCH_LEN_SHIKI = value;
                    base.OnPropertyChanged("HOKA_9_PITCH_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他９ピッチ
        /// </summary>
        private Nullable<decimal> _HOKA_9_PITCH_METER;

        /// <summary>
        /// その他９ピッチ
        /// </summary>
        [DataMember]
        public Nullable<decimal> HOKA_9_PITCH_METER
        {
            get
            {
                return _HOKA_9_PITCH_METER;
            }
            set
            {
                // Numeric pitch.
                if (value != _HOKA_9_PITCH_METER)
                {
                    _HOKA_9_PITCH_METER = value;
                    base.OnPropertyChanged("HOKA_9_PITCH_METER");
                }
            }
        }
        /// <summary>
        /// その他１０名称
        /// </summary>
        private string _HOKA_10_NM;

        /// <summary>
        /// その他１０名称
        /// </summary>
        [DataMember]
        public string HOKA_10_NM
        {
            get
            {
                return _HOKA_10_NM;
            }
            set
            {
                // Slot 10 name.
                if (value != _HOKA_10_NM)
                {
                    _HOKA_10_NM = value;
                    base.OnPropertyChanged("HOKA_10_NM");
                }
            }
        }
        /// <summary>
        /// その他１０材料CD
        /// </summary>
        private string _HOKA_10_ZAI_CD;

        /// <summary>
        /// その他１０材料CD
        /// </summary>
        [DataMember]
        public string HOKA_10_ZAI_CD
        {
            get
            {
                return _HOKA_10_ZAI_CD;
            }
            set
            {
                // Material code.
                if (value != _HOKA_10_ZAI_CD)
                {
                    _HOKA_10_ZAI_CD = value;
                    base.OnPropertyChanged("HOKA_10_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// その他１０径
        /// </summary>
        private Nullable<int> _HOKA_10_KEI;

        /// <summary>
        /// その他１０径
        /// </summary>
        [DataMember]
        public Nullable<int> HOKA_10_KEI
        {
            get
            {
                return _HOKA_10_KEI;
            }
            set
            {
                // Diameter.
                if (value != _HOKA_10_KEI)
                {
                    _HOKA_10_KEI = value;
                    base.OnPropertyChanged("HOKA_10_KEI");
                }
            }
        }
        /// <summary>
        /// その他１０長さ 計算式
        /// </summary>
        private string _HOKA_10_LEN_SHIKI;

        /// <summary>
        /// その他１０長さ 計算式
        /// </summary>
        [DataMember]
        public string HOKA_10_LEN_SHIKI
        {
            get
            {
                return _HOKA_10_LEN_SHIKI;
            }
            set
            {
                // Length formula.
                if (value != _HOKA_10_LEN_SHIKI)
                {
                    _HOKA_10_LEN_SHIKI = value;
                    base.OnPropertyChanged("HOKA_10_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他１０定着長 計算式
        /// </summary>
        private string _HOKA_10_TEI_LEN_SHIKI;

        /// <summary>
        /// その他１０定着長 計算式
        /// </summary>
        [DataMember]
        public string HOKA_10_TEI_LEN_SHIKI
        {
            get
            {
                return _HOKA_10_TEI_LEN_SHIKI;
            }
            set
            {
                // Formula text.
                if (value != _HOKA_10_TEI_LEN_SHIKI)
                {
                    _HOKA_10_TEI_LEN_SHIKI = value;
                    base.OnPropertyChanged("HOKA_10_TEI_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他１０Tgt長 計算式
        /// </summary>
        private string _HOKA_10_TGT_LEN_SHIKI;

        /// <summary>
        /// その他１０Tgt長 計算式
        /// </summary>
        [DataMember]
        public string HOKA_10_TGT_LEN_SHIKI
        {
            get
            {
                return _HOKA_10_TGT_LEN_SHIKI;
            }
            set
            {
                // Formula text.
                if (value != _HOKA_10_TGT_LEN_SHIKI)
                {
                    _HOKA_10_TGT_LEN_SHIKI = value;
                    base.OnPropertyChanged("HOKA_10_TGT_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他１０本数(相当)
        /// </summary>
        private Nullable<int> _HOKA_10_HON;

        /// <summary>
        /// その他１０本数(相当)
        /// </summary>
        [DataMember]
        public Nullable<int> HOKA_10_HON
        {
            get
            {
                return _HOKA_10_HON;
            }
            set
            {
                // Count.
                if (value != _HOKA_10_HON)
                {
                    _HOKA_10_HON = value;
                    base.OnPropertyChanged("HOKA_10_HON");
                }
            }
        }
        /// <summary>
        /// その他１０ピッチ 計算式
        /// </summary>
        private string _HOKA_10_PITCH_LEN_SHIKI;

        /// <summary>
        /// その他１０ピッチ 計算式
        /// </summary>
        [DataMember]
        public string HOKA_10_PITCH_LEN_SHIKI
        {
            get
            {
                return _HOKA_10_PITCH_LEN_SHIKI;
            }
            set
            {
                // Pitch formula.
                if (value != _HOKA_10_PITCH_LEN_SHIKI)
                {
                    _HOKA_10_PITCH_LEN_SHIKI = value;
                    base.OnPropertyChanged("HOKA_10_PITCH_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他１０ピッチ
        /// </summary>
        private Nullable<decimal> _HOKA_10_PITCH_METER;

        /// <summary>
        /// その他１０ピッチ
        /// </summary>
        [DataMember]
        public Nullable<decimal> HOKA_10_PITCH_METER
        {
            get
            {
                return _HOKA_10_PITCH_METER;
            }
            set
            {
                // Numeric pitch.
                if (value != _HOKA_10_PITCH_METER)
                {
                    _HOKA_10_PITCH_METER = value;
                    base.OnPropertyChanged("HOKA_10_PITCH_METER");
                }
            }
        }
        /// <summary>
        /// その他１１名称
        /// </summary>
        private string _HOKA_11_NM;

        /// <summary>
        /// その他１１名称
        /// </summary>
        [DataMember]
        public string HOKA_11_NM
        {
            get
            {
                return _HOKA_11_NM;
            }
            set
            {
                // Slot 11 name.
                if (value != _HOKA_11_NM)
                {
                    _HOKA_11_NM = value;
                    base.OnPropertyChanged("HOKA_11_NM");
                }
            }
        }
        /// <summary>
        /// その他１１材料CD
        /// </summary>
        private string _HOKA_11_ZAI_CD;

        /// <summary>
        /// その他１１材料CD
        /// </summary>
        [DataMember]
        public string HOKA_11_ZAI_CD
        {
            get
            {
                return _HOKA_11_ZAI_CD;
            }
            set
            {
                // Material code.
                if (value != _HOKA_11_ZAI_CD)
                {
                    _HOKA_11_ZAI_CD = value;
                    base.OnPropertyChanged("HOKA_11_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// その他１１径
        /// </summary>
        private Nullable<int> _HOKA_11_KEI;

        /// <summary>
        /// その他１１径
        /// </summary>
        [DataMember]
        public Nullable<int> HOKA_11_KEI
        {
            get
            {
                return _HOKA_11_KEI;
            }
            set
            {
                // Diameter.
                if (value != _HOKA_11_KEI)
                {
                    _HOKA_11_KEI = value;
                    base.OnPropertyChanged("HOKA_11_KEI");
                }
            }
        }
        /// <summary>
        /// その他１１長さ 計算式
        /// </summary>
        private string _HOKA_11_LEN_SHIKI;

        /// <summary>
        /// その他１１長さ 計算式
        /// </summary>
        [DataMember]
        public string HOKA_11_LEN_SHIKI
        {
            get
            {
                return _HOKA_11_LEN_SHIKI;
            }
            set
            {
                // Length formula.
                if (value != _HOKA_11_LEN_SHIKI)
                {
                    _HOKA_11_LEN_SHIKI = value;
                    base.OnPropertyChanged("HOKA_11_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他１１定着長 計算式
        /// </summary>
        private string _HOKA_11_TEI_LEN_SHIKI;

        /// <summary>
        /// その他１１定着長 計算式
        /// </summary>
        [DataMember]
        public string HOKA_11_TEI_LEN_SHIKI
        {
            get
            {
                return _HOKA_11_TEI_LEN_SHIKI;
            }
            set
            {
                // Formula text.
                if (value != _HOKA_11_TEI_LEN_SHIKI)
                {
                    _HOKA_11_TEI_LEN_SHIKI = value;
                    base.OnPropertyChanged("HOKA_11_TEI_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他１１Tgt長 計算式
        /// </summary>
        private string _HOKA_11_TGT_LEN_SHIKI;

        /// <summary>
        /// その他１１Tgt長 計算式
        /// </summary>
        [DataMember]
        public string HOKA_11_TGT_LEN_SHIKI
        {
            get
            {
                return _HOKA_11_TGT_LEN_SHIKI;
            }
            set
            {
                // Formula text.
                if (value != _HOKA_11_TGT_LEN_SHIKI)
                {
                    _HOKA_11_TGT_LEN_SHIKI = value;
                    base.OnPropertyChanged("HOKA_11_TGT_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他１１本数(相当)
        /// </summary>
        private Nullable<int> _HOKA_11_HON;

        /// <summary>
        /// その他１１本数(相当)
        /// </summary>
        [DataMember]
        public Nullable<int> HOKA_11_HON
        {
            get
            {
                return _HOKA_11_HON;
            }
            set
            {
                // Count.
                if (value != _HOKA_11_HON)
                {
                    _HOKA_11_HON = value;
                    base.OnPropertyChanged("HOKA_11_HON");
                }
            }
        }
        /// <summary>
        /// その他１１ピッチ 計算式
        /// </summary>
        private string _HOKA_11_PITCH_LEN_SHIKI;

        /// <summary>
        /// その他１１ピッチ 計算式
        /// </summary>
        [DataMember]
        public string HOKA_11_PITCH_LEN_SHIKI
        {
            get
            {
                return _HOKA_11_PITCH_LEN_SHIKI;
            }
            set
            {
                // Pitch formula.
                if (value != _HOKA_11_PITCH_LEN_SHIKI)
                {
                    _HOKA_11_PITCH_LEN_SHIKI = value;
                    base.OnPropertyChanged("HOKA_11_PITCH_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他１１ピッチ
        /// </summary>
        private Nullable<decimal> _HOKA_11_PITCH_METER;

        /// <summary>
        /// その他１１ピッチ
        /// </summary>
        [DataMember]
        public Nullable<decimal> HOKA_11_PITCH_METER
        {
            get
            {
                return _HOKA_11_PITCH_METER;
            }
            set
            {
                // Numeric pitch.
                if (value != _HOKA_11_PITCH_METER)
                {
                    _HOKA_11_PITCH_METER = value;
                    base.OnPropertyChanged("HOKA_11_PITCH_METER");
                }
            }
        }
        /// <summary>
        /// その他１２名称
        /// </summary>
        private string _HOKA_12_NM;

        /// <summary>
        /// その他１２名称
        /// </summary>
        [DataMember]
        public string HOKA_12_NM
        {
            get
            {
                return _HOKA_12_NM;
            }
            set
            {
                // Slot 12 name.
                if (value != _HOKA_12_NM)
                {
                    _HOKA_12_NM = value;
                    base.OnPropertyChanged("HOKA_12_NM");
                }
            }
        }
        /// <summary>
        /// その他１２材料CD
        /// </summary>
        private string _HOKA_12_ZAI_CD;

        /// <summary>
        /// その他１２材料CD
        /// </summary>
        [DataMember]
        public string HOKA_12_ZAI_CD
        {
            get
            {
                return _HOKA_12_ZAI_CD;
            }
            set
            {
                // Material code.
                if (value != _HOKA_12_ZAI_CD)
                {
                    _HOKA_12_ZAI_CD = value;
                    base.OnPropertyChanged("HOKA_12_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// その他１２径
        /// </summary>
        private Nullable<int> _HOKA_12_KEI;

        /// <summary>
        /// その他１２径
        /// </summary>
        [DataMember]
        public Nullable<int> HOKA_12_KEI
        {
            get
            {
                return _HOKA_12_KEI;
            }
            set
            {
                // Diameter.
                if (value != _HOKA_12_KEI)
                {
                    _HOKA_12_KEI = value;
                    base.OnPropertyChanged("HOKA_12_KEI");
                }
            }
        }
        /// <summary>
        /// その他１２長さ 計算式
        /// </summary>
        private string _HOKA_12_LEN_SHIKI;

        /// <summary>
        /// その他１２長さ 計算式
        /// </summary>
        [DataMember]
        public string HOKA_12_LEN_SHIKI
        {
            get
            {
                return _HOKA_12_LEN_SHIKI;
            }
            set
            {
                // Length formula.
                if (value != _HOKA_12_LEN_SHIKI)
                {
                    _HOKA_12_LEN_SHIKI = value;
                    base.OnPropertyChanged("HOKA_12_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他１２定着長 計算式
        /// </summary>
        private string _HOKA_12_TEI_LEN_SHIKI;

        /// <summary>
        /// その他１２定着長 計算式
        /// </summary>
        [DataMember]
        public string HOKA_12_TEI_LEN_SHIKI
        {
            get
            {
                return _HOKA_12_TEI_LEN_SHIKI;
            }
            set
            {
                // Formula text.
                if (value != _HOKA_12_TEI_LEN_SHIKI)
                {
                    _HOKA_12_TEI_LEN_SHIKI = value;
                    base.OnPropertyChanged("HOKA_12_TEI_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他１２Tgt長 計算式
        /// </summary>
        private string _HOKA_12_TGT_LEN_SHIKI;

        /// <summary>
        /// その他１２Tgt長 計算式
        /// </summary>
        [DataMember]
        public string HOKA_12_TGT_LEN_SHIKI
        {
            get
            {
                return _HOKA_12_TGT_LEN_SHIKI;
            }
            set
            {
                // Formula text.
                if (value != _HOKA_12_TGT_LEN_SHIKI)
                {
                    _HOKA_12_TGT_LEN_SHIKI = value;
                    base.OnPropertyChanged("HOKA_12_TGT_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他１２本数(相当)
        /// </summary>
        private Nullable<int> _HOKA_12_HON;

        /// <summary>
        /// その他１２本数(相当)
        /// </summary>
        [DataMember]
        public Nullable<int> HOKA_12_HON
        {
            get
            {
                return _HOKA_12_HON;
            }
            set
            {
                // Count.
                if (value != _HOKA_12_HON)
                {
                    _HOKA_12_HON = value;
                    base.OnPropertyChanged("HOKA_12_HON");
                }
            }
        }
        /// <summary>
        /// その他１２ピッチ 計算式
        /// </summary>
        private string _HOKA_12_PITCH_LEN_SHIKI;

        /// <summary>
        /// その他１２ピッチ 計算式
        /// </summary>
        [DataMember]
        public string HOKA_12_PITCH_LEN_SHIKI
        {
            get
            {
                return _HOKA_12_PITCH_LEN_SHIKI;
            }
            set
            {
                // Pitch formula.
                if (value != _HOKA_12_PITCH_LEN_SHIKI)
                {
                    _HOKA_12_PITCH_LEN_SHIKI = value;
                    base.OnPropertyChanged("HOKA_12_PITCH_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他１２ピッチ
        /// </summary>
        private Nullable<decimal> _HOKA_12_PITCH_METER;

        /// <summary>
        /// その他１２ピッチ
        /// </summary>
        [DataMember]
        public Nullable<decimal> HOKA_12_PITCH_METER
        {
            get
            {
                return _HOKA_12_PITCH_METER;
            }
            set
            {
                // Numeric pitch.
                if (value != _HOKA_12_PITCH_METER)
                {
                    _HOKA_12_PITCH_METER = value;
                    base.OnPropertyChanged("HOKA_12_PITCH_METER");
                }
            }
        }
        /// <summary>
        /// その他１３名称
        /// </summary>
        private string _HOKA_13_NM;

        /// <summary>
        /// その他１３名称
        /// </summary>
        [DataMember]
        public string HOKA_13_NM
        {
            get
            {
                return _HOKA_13_NM;
            }
            set
            {
                // Slot 13 name.
                if (value != _HOKA_13_NM)
                {
                    _HOKA_13_NM = value;
                    base.OnPropertyChanged("HOKA_13_NM");
                }
            }
        }
        /// <summary>
        /// その他１３材料CD
        /// </summary>
        private string _HOKA_13_ZAI_CD;

        /// <summary>
        /// その他１３材料CD
        /// </summary>
        [DataMember]
        public string HOKA_13_ZAI_CD
        {
            get
            {
                return _HOKA_13_ZAI_CD;
            }
            set
            {
                // Material code.
                if (value != _HOKA_13_ZAI_CD)
                {
                    _HOKA_13_ZAI_CD = value;
                    base.OnPropertyChanged("HOKA_13_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// その他１３径
        /// </summary>
        private Nullable<int> _HOKA_13_KEI;

        /// <summary>
        /// その他１３径
        /// </summary>
        [DataMember]
        public Nullable<int> HOKA_13_KEI
        {
            get
            {
                return _HOKA_13_KEI;
            }
            set
            {
                // Diameter.
                if (value != _HOKA_13_KEI)
                {
                    _HOKA_13_KEI = value;
                    base.OnPropertyChanged("HOKA_13_KEI");
                }
            }
        }
        /// <summary>
        /// その他１３長さ 計算式
        /// </summary>
        private string _HOKA_13_LEN_SHIKI;

        /// <summary>
        /// その他１３長さ 計算式
        /// </summary>
        [DataMember]
        public string HOKA_13_LEN_SHIKI
        {
            get
            {
                return _HOKA_13_LEN_SHIKI;
            }
            set
            {
                // Length formula.
                if (value != _HOKA_13_LEN_SHIKI)
                {
                    _HOKA_13_LEN_SHIKI = value;
                    base.OnPropertyChanged("HOKA_13_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他１３定着長 計算式
        /// </summary>
        private string _HOKA_13_TEI_LEN_SHIKI;

        /// <summary>
        /// その他１３定着長 計算式
        /// </summary>
        [DataMember]
        public string HOKA_13_TEI_LEN_SHIKI
        {
            get
            {
                return _HOKA_13_TEI_LEN_SHIKI;
            }
            set
            {
                // Formula text.
                if (value != _HOKA_13_TEI_LEN_SHIKI)
                {
                    _HOKA_13_TEI_LEN_SHIKI = value;
                    base.OnPropertyChanged("HOKA_13_TEI_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他１３Tgt長 計算式
        /// </summary>
        private string _HOKA_13_TGT_LEN_SHIKI;

        /// <summary>
        /// その他１３Tgt長 計算式
        /// </summary>
        [DataMember]
        public string HOKA_13_TGT_LEN_SHIKI
        {
            get
            {
                return _HOKA_13_TGT_LEN_SHIKI;
            }
            set
            {
                // Formula text.
                if (value != _HOKA_13_TGT_LEN_SHIKI)
                {
                    _HOKA_13_TGT_LEN_SHIKI = value;
                    base.OnPropertyChanged("HOKA_13_TGT_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他１３本数(相当)
        /// </summary>
        private Nullable<int> _HOKA_13_HON;

        /// <summary>
        /// その他１３本数(相当)
        /// </summary>
        [DataMember]
        public Nullable<int> HOKA_13_HON
        {
            get
            {
                return _HOKA_13_HON;
            }
            set
            {
                // Count.
                if (value != _HOKA_13_HON)
                {
                    _HOKA_13_HON = value;
                    base.OnPropertyChanged("HOKA_13_HON");
                }
            }
        }
        /// <summary>
        /// その他１３ピッチ 計算式
        /// </summary>
        private string _HOKA_13_PITCH_LEN_SHIKI;

        /// <summary>
        /// その他１３ピッチ 計算式
        /// </summary>
        [DataMember]
        public string HOKA_13_PITCH_LEN_SHIKI
        {
            get
            {
                return _HOKA_13_PITCH_LEN_SHIKI;
            }
            set
            {
                // Pitch formula.
                if (value != _HOKA_13_PITCH_LEN_SHIKI)
                {
                    _HOKA_13_PITCH_LEN_SHIKI = value;
                    base.OnPropertyChanged("HOKA_13_PITCH_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他１３ピッチ
        /// </summary>
        private Nullable<decimal> _HOKA_13_PITCH_METER;

        /// <summary>
        /// その他１３ピッチ
        /// </summary>
        [DataMember]
        public Nullable<decimal> HOKA_13_PITCH_METER
        {
            get
            {
                return _HOKA_13_PITCH_METER;
            }
            set
            {
                // Numeric pitch.
                if (value != _HOKA_13_PITCH_METER)
                {
                    _HOKA_13_PITCH_METER = value;
                    base.OnPropertyChanged("HOKA_13_PITCH_METER");
                }
            }
        }
        /// <summary>
        /// その他１４名称
        /// </summary>
        private string _HOKA_14_NM;

        /// <summary>
        /// その他１４名称
        /// </summary>
        [DataMember]
        public string HOKA_14_NM
        {
            get
            {
                return _HOKA_14_NM;
            }
            set
            {
                // Slot 14 name.
                if (value != _HOKA_14_NM)
                {
                    _HOKA_14_NM = value;
                    base.OnPropertyChanged("HOKA_14_NM");
                }
            }
        }
        /// <summary>
        /// その他１４材料CD
        /// </summary>
        private string _HOKA_14_ZAI_CD;

        /// <summary>
        /// その他１４材料CD
        /// </summary>
        [DataMember]
        public string HOKA_14_ZAI_CD
        {
            get
            {
                return _HOKA_14_ZAI_CD;
            }
            set
            {
                // Material code.
                if (value != _HOKA_14_ZAI_CD)
                {
                    _HOKA_14_ZAI_CD = value;
                    base.OnPropertyChanged("HOKA_14_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// その他１４径
        /// </summary>
        private Nullable<int> _HOKA_14_KEI;

        /// <summary>
        /// その他１４径
        /// </summary>
        [DataMember]
        public Nullable<int> HOKA_14_KEI
        {
            get
            {
                return _HOKA_14_KEI;
            }
            set
            {
                // Diameter.
                if (value != _HOKA_14_KEI)
                {
                    _HOKA_14_KEI = value;
                    base.OnPropertyChanged("HOKA_14_KEI");
                }
            }
        }
        /// <summary>
        /// その他１４長さ 計算式
        /// </summary>
        private string _HOKA_14_LEN_SHIKI;

        /// <summary>
        /// その他１４長さ 計算式
        /// </summary>
        [DataMember]
        public string HOKA_14_LEN_SHIKI
        {
            get
            {
                return _HOKA_14_LEN_SHIKI;
            }
            set
            {
                // Length formula.
                if (value != _HOKA_14_LEN_SHIKI)
                {
                    _HOKA_14_LEN_SHIKI = value;
                    base.OnPropertyChanged("HOKA_14_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他１４定着長 計算式
        /// </summary>
        private string _HOKA_14_TEI_LEN_SHIKI;

        /// <summary>
        /// その他１４定着長 計算式
        /// </summary>
        [DataMember]
        public string HOKA_14_TEI_LEN_SHIKI
        {
            get
            {
                return _HOKA_14_TEI_LEN_SHIKI;
            }
            set
            {
                // Formula text.
                if (value != _HOKA_14_TEI_LEN_SHIKI)
                {
                    _HOKA_14_TEI_LEN_SHIKI = value;
                    base.OnPropertyChanged("HOKA_14_TEI_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他１４Tgt長 計算式
        /// </summary>
        private string _HOKA_14_TGT_LEN_SHIKI;

        /// <summary>
        /// その他１４Tgt長 計算式
        /// </summary>
        [DataMember]
        public string HOKA_14_TGT_LEN_SHIKI
        {
            get
            {
                return _HOKA_14_TGT_LEN_SHIKI;
            }
            set
            {
                // Formula text.
                if (value != _HOKA_14_TGT_LEN_SHIKI)
                {
                    _HOKA_14_TGT_LEN_SHIKI = value;
                    base.OnPropertyChanged("HOKA_14_TGT_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他１４本数(相当)
        /// </summary>
        private Nullable<int> _HOKA_14_HON;

        /// <summary>
        /// その他１４本数(相当)
        /// </summary>
        [DataMember]
        public Nullable<int> HOKA_14_HON
        {
            get
            {
                return _HOKA_14_HON;
            }
            set
            {
                // Count.
                if (value != _HOKA_14_HON)
                {
                    _HOKA_14_HON = value;
                    base.OnPropertyChanged("HOKA_14_HON");
                }
            }
        }
        /// <summary>
        /// その他１４ピッチ 計算式
        /// </summary>
        private string _HOKA_14_PITCH_LEN_SHIKI;

        /// <summary>
        /// その他１４ピッチ 計算式
        /// </summary>
        [DataMember]
        public string HOKA_14_PITCH_LEN_SHIKI
        {
            get
            {
                return _HOKA_14_PITCH_LEN_SHIKI;
            }
            set
            {
                // Pitch formula.
                if (value != _HOKA_14_PITCH_LEN_SHIKI)
                {
                    _HOKA_14_PITCH_LEN_SHIKI = value;
                    base.OnPropertyChanged("HOKA_14_PITCH_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他１４ピッチ
        /// </summary>
        private Nullable<decimal> _HOKA_14_PITCH_METER;

        /// <summary>
        /// その他１４ピッチ
        /// </summary>
        [DataMember]
        public Nullable<decimal> HOKA_14_PITCH_METER
        {
            get
            {
                return _HOKA_14_PITCH_METER;
            }
            set
            {
                // Numeric pitch.
                if (value != _HOKA_14_PITCH_METER)
                {
                    _HOKA_14_PITCH_METER = value;
                    base.OnPropertyChanged("HOKA_14_PITCH_METER");
                }
            }
        }
        /// <summary>
        /// その他１５名称
        /// </summary>
        private string _HOKA_15_NM;

        /// <summary>
        /// その他１５名称
        /// </summary>
        [DataMember]
        public string HOKA_15_NM
        {
            get
            {
                return _HOKA_15_NM;
            }
            set
            {
                // Slot 15 name.
                if (value != _HOKA_15_NM)
                {
                    _HOKA_15_NM = value;
                    base.OnPropertyChanged("HOKA_15_NM");
                }
            }
        }
        /// <summary>
        /// その他１５材料CD
        /// </summary>
        private string _HOKA_15_ZAI_CD;

        /// <summary>
        /// その他１５材料CD
        /// </summary>
        [DataMember]
        public string HOKA_15_ZAI_CD
        {
            get
            {
                return _HOKA_15_ZAI_CD;
            }
            set
            {
                // Material code.
                if (value != _HOKA_15_ZAI_CD)
                {
                    _HOKA_15_ZAI_CD = value;
                    base.OnPropertyChanged("HOKA_15_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// その他１５径
        /// </summary>
        private Nullable<int> _HOKA_15_KEI;

        /// <summary>
        /// その他１５径
        /// </summary>
        [DataMember]
        public Nullable<int> HOKA_15_KEI
        {
            get
            {
                return _HOKA_15_KEI;
            }
            set
            {
                // Diameter.
                if (value != _HOKA_15_KEI)
                {
                    _HOKA_15_KEI = value;
                    base.OnPropertyChanged("HOKA_15_KEI");
                }
            }
        }
        /// <summary>
        /// その他１５長さ 計算式
        /// </summary>
        private string _HOKA_15_LEN_SHIKI;

        /// <summary>
        /// その他１５長さ 計算式
        /// </summary>
        [DataMember]
        public string HOKA_15_LEN_SHIKI
        {
            get
            {
                return _HOKA_15_LEN_SHIKI;
            }
            set
            {
                // Length formula.
                if (value != _HOKA_15_LEN_SHIKI)
                {
                    _HOKA_15_LEN_SHIKI = value;
                    base.OnPropertyChanged("HOKA_15_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他１５定着長 計算式
        /// </summary>
        private string _HOKA_15_TEI_LEN_SHIKI;

        /// <summary>
        /// その他１５定着長 計算式
        /// </summary>
        [DataMember]
        public string HOKA_15_TEI_LEN_SHIKI
        {
            get
            {
                return _HOKA_15_TEI_LEN_SHIKI;
            }
            set
            {
                // Formula text.
                if (value != _HOKA_15_TEI_LEN_SHIKI)
                {
                    _HOKA_15_TEI_LEN_SHIKI = value;
                    base.OnPropertyChanged("HOKA_15_TEI_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他１５Tgt長 計算式
        /// </summary>
        private string _HOKA_15_TGT_LEN_SHIKI;

        /// <summary>
        /// その他１５Tgt長 計算式
        /// </summary>
        [DataMember]
        public string HOKA_15_TGT_LEN_SHIKI
        {
            get
            {
                return _HOKA_15_TGT_LEN_SHIKI;
            }
            set
            {
                // Formula text.
                if (value != _HOKA_15_TGT_LEN_SHIKI)
                {
                    _HOKA_15_TGT_LEN_SHIKI = value;
                    base.OnPropertyChanged("HOKA_15_TGT_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他１５本数(相当)
        /// </summary>
        private Nullable<int> _HOKA_15_HON;

        /// <summary>
        /// その他１５本数(相当)
        /// </summary>
        [DataMember]
        public Nullable<int> HOKA_15_HON
        {
            get
            {
                return _HOKA_15_HON;
            }
            set
            {
                // Count.
                if (value != _HOKA_15_HON)
                {
                    _HOKA_15_HON = value;
                    base.OnPropertyChanged("HOKA_15_HON");
                }
            }
        }
        /// <summary>
        /// その他１５ピッチ 計算式
        /// </summary>
        private string _HOKA_15_PITCH_LEN_SHIKI;

        /// <summary>
        /// その他１５ピッチ 計算式
        /// </summary>
        [DataMember]
        public string HOKA_15_PITCH_LEN_SHIKI
        {
            get
            {
                return _HOKA_15_PITCH_LEN_SHIKI;
            }
            set
            {
                // Pitch formula.
                if (value != _HOKA_15_PITCH_LEN_SHIKI)
                {
                    _HOKA_15_PITCH_LEN_SHIKI = value;
                    base.OnPropertyChanged("HOKA_15_PITCH_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他１５ピッチ
        /// </summary>
        private Nullable<decimal> _HOKA_15_PITCH_METER;

        /// <summary>
        /// その他１５ピッチ
        /// </summary>
        [DataMember]
        public Nullable<decimal> HOKA_15_PITCH_METER
        {
            get
            {
                return _HOKA_15_PITCH_METER;
            }
            set
            {
                // Numeric pitch.
                if (value != _HOKA_15_PITCH_METER)
                {
                    _HOKA_15_PITCH_METER = value;
                    base.OnPropertyChanged("HOKA_15_PITCH_METER");
                }
            }
        }
        /// <summary>
        /// その他１６名称
        /// </summary>
        private string _HOKA_16_NM;

        /// <summary>
        /// その他１６名称
        /// </summary>
        [DataMember]
        public string HOKA_16_NM
        {
            get
            {
                return _HOKA_16_NM;
            }
            set
            {
                // Slot 16 name, the last numbered slot; there are no further HOKA fields.
                if (value != _HOKA_16_NM)
                {
                    _HOKA_16_NM = value;
                    base.OnPropertyChanged("HOKA_16_NM");
                }
            }
        }
        /// <summary>
        /// その他１６材料CD
        /// </summary>
        private string _HOKA_16_ZAI_CD;

        /// <summary>
        /// その他１６材料CD
        /// </summary>
        [DataMember]
        public string HOKA_16_ZAI_CD
        {
            get
            {
                return _HOKA_16_ZAI_CD;
            }
            set
            {
                // Material code.
                if (value != _HOKA_16_ZAI_CD)
                {
                    _HOKA_16_ZAI_CD = value;
                    base.OnPropertyChanged("HOKA_16_ZAI_CD");
                }
            }
        }
        /// <summary>
        /// その他１６径
        /// </summary>
        private Nullable<int> _HOKA_16_KEI;

        /// <summary>
        /// その他１６径
        /// </summary>
        [DataMember]
        public Nullable<int> HOKA_16_KEI
        {
            get
            {
                return _HOKA_16_KEI;
            }
            set
            {
                // Diameter.
                if (value != _HOKA_16_KEI)
                {
                    _HOKA_16_KEI = value;
                    base.OnPropertyChanged("HOKA_16_KEI");
                }
            }
        }
        /// <summary>
        /// その他１６長さ 計算式
        /// </summary>
        private string _HOKA_16_LEN_SHIKI;

        /// <summary>
        /// その他１６長さ 計算式
        /// </summary>
        [DataMember]
        public string HOKA_16_LEN_SHIKI
        {
            get
            {
                return _HOKA_16_LEN_SHIKI;
            }
            set
            {
                // Length formula.
                if (value != _HOKA_16_LEN_SHIKI)
                {
                    _HOKA_16_LEN_SHIKI = value;
                    base.OnPropertyChanged("HOKA_16_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他１６定着長 計算式
        /// </summary>
        private string _HOKA_16_TEI_LEN_SHIKI;

        /// <summary>
        /// その他１６定着長 計算式
        /// </summary>
        [DataMember]
        public string HOKA_16_TEI_LEN_SHIKI
        {
            get
            {
                return _HOKA_16_TEI_LEN_SHIKI;
            }
            set
            {
                // Formula text.
                if (value != _HOKA_16_TEI_LEN_SHIKI)
                {
                    _HOKA_16_TEI_LEN_SHIKI = value;
                    base.OnPropertyChanged("HOKA_16_TEI_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他１６Tgt長 計算式
        /// </summary>
        private string _HOKA_16_TGT_LEN_SHIKI;

        /// <summary>
        /// その他１６Tgt長 計算式
        /// </summary>
        [DataMember]
        public string HOKA_16_TGT_LEN_SHIKI
        {
            get
            {
                return _HOKA_16_TGT_LEN_SHIKI;
            }
            set
            {
                // Formula text.
                if (value != _HOKA_16_TGT_LEN_SHIKI)
                {
                    _HOKA_16_TGT_LEN_SHIKI = value;
                    base.OnPropertyChanged("HOKA_16_TGT_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他１６本数(相当)
        /// </summary>
        private Nullable<int> _HOKA_16_HON;

        /// <summary>
        /// その他１６本数(相当)
        /// </summary>
        [DataMember]
        public Nullable<int> HOKA_16_HON
        {
            get
            {
                return _HOKA_16_HON;
            }
            set
            {
                // Count.
                if (value != _HOKA_16_HON)
                {
                    _HOKA_16_HON = value;
                    base.OnPropertyChanged("HOKA_16_HON");
                }
            }
        }
        /// <summary>
        /// その他１６ピッチ 計算式
        /// </summary>
        private string _HOKA_16_PITCH_LEN_SHIKI;

        /// <summary>
        /// その他１６ピッチ 計算式
        /// </summary>
        [DataMember]
        public string HOKA_16_PITCH_LEN_SHIKI
        {
            get
            {
                return _HOKA_16_PITCH_LEN_SHIKI;
            }
            set
            {
                // Pitch formula.
                if (value != _HOKA_16_PITCH_LEN_SHIKI)
                {
                    _HOKA_16_PITCH_LEN_SHIKI = value;
                    base.OnPropertyChanged("HOKA_16_PITCH_LEN_SHIKI");
                }
            }
        }
        /// <summary>
        /// その他１６ピッチ
        /// </summary>
        private Nullable<decimal> _HOKA_16_PITCH_METER;

        /// <summary>
        /// その他１６ピッチ
        /// </summary>
        [DataMember]
        public Nullable<decimal> HOKA_16_PITCH_METER
        {
            get
            {
                return _HOKA_16_PITCH_METER;
            }
            set
            {
                // Numeric pitch.
                if (value != _HOKA_16_PITCH_METER)
                {
                    _HOKA_16_PITCH_METER = value;
                    base.OnPropertyChanged("HOKA_16_PITCH_METER");
                }
            }
        }
        /// <summary>
        /// 材質CD
        /// </summary>
        private string _ZAISHITSU_CD;

        /// <summary>
        /// 材質CD
        /// </summary>
        [DataMember]
        public string ZAISHITSU_CD
        {
            get
            {
                return _ZAISHITSU_CD;
            }
            set
            {
                // String code compared ordinally; not tied in code to any of the ZAI_CD fields
                // above.
                if (value != _ZAISHITSU_CD)
                {
                    _ZAISHITSU_CD = value;
                    base.OnPropertyChanged("ZAISHITSU_CD");
                }
            }
        }
        /// <summary>
        /// 材種
        /// </summary>
        private string _ZAISHU_CD;

        /// <summary>
        /// 材種
        /// </summary>
        [DataMember]
        public string ZAISHU_CD
        {
            get
            {
                return _ZAISHU_CD;
            }
            set
            {
                // Separate from ZAISHITSU_CD; each is set and reported on its own.
                if (value != _ZAISHU_CD)
                {
                    _ZAISHU_CD = value;
                    base.OnPropertyChanged("ZAISHU_CD");
                }
            }
        }
        /// <summary>
        /// A寸法
        /// </summary>
        private Nullable<decimal> _SIZE_A;

        /// <summary>
        /// A寸法
        /// </summary>
        [DataMember]
        public Nullable<decimal> SIZE_A
        {
            get
            {
                return _SIZE_A;
            }
            set
            {
                // The four SIZE fields are unrelated in code and have no unit in their names; each
                // Nullable<decimal> is stored when it changes numerically.
                if (value != _SIZE_A)
                {
                    _SIZE_A = value;
                    base.OnPropertyChanged("SIZE_A");
                }
            }
        }
        /// <summary>
        /// B寸法
        /// </summary>
        private Nullable<decimal> _SIZE_B;

        /// <summary>
        /// B寸法
        /// </summary>
        [DataMember]
        public Nullable<decimal> SIZE_B
        {
            get
            {
                return _SIZE_B;
            }
            set
            {
                // Same decimal rule: 10.0m over 10m is treated as unchanged.
                if (value != _SIZE_B)
                {
                    _SIZE_B = value;
                    base.OnPropertyChanged("SIZE_B");
                }
            }
        }
        /// <summary>
        /// C寸法
        /// </summary>
        private Nullable<decimal> _SIZE_C;

        /// <summary>
        /// C寸法
        /// </summary>
        [DataMember]
        public Nullable<decimal> SIZE_C
        {
            get
            {
                return _SIZE_C;
            }
            set
            {
                // Stored independently of SIZE_A and SIZE_B.
                if (value != _SIZE_C)
                {
                    _SIZE_C = value;
                    base.OnPropertyChanged("SIZE_C");
                }
            }
        }
        /// <summary>
        /// D寸法
        /// </summary>
        private Nullable<decimal> _SIZE_D;

        /// <summary>
        /// D寸法
        /// </summary>
        [DataMember]
        public Nullable<decimal> SIZE_D
        {
            get
            {
                return _SIZE_D;
            }
            set
            {
                // Last property of the class; like the others, null over null and numerically
                // equal values skip both the store and the hook.
                if (value != _SIZE_D)
                {
                    _SIZE_D = value;
                    base.OnPropertyChanged("SIZE_D");
                }
            }
        }
    }
}

/*
 * Holds one record of nullable numbers, flags, dates and strings as a WCF data contract. Each
 * public property is backed by a private field and exposed to DataContractSerializer through
 * [DataMember]. A record is filled in one of two ways: the parameterless constructor followed by
 * setters, or the constructor that takes the same-named type from the JALNOLIO Revision2_0_1
 * namespace and assigns through the setters. Every setter compares the incoming value with the
 * stored one. Only when they differ does it write the field and call OnPropertyChanged, inherited
 * from KUserDataTypeBase, so unchanged assignments stay silent. Getters return the field as
 * stored.
 */
using ZENRARIA.DataObject.Base;
using System;
using System.Runtime.Serialization;

namespace TELMETIA.DataObject.UserDataType
{
    /// <summary>
    /// [DataContract] with no Name or Namespace makes the contract name UdtUchiwakeInf and derives
    /// the contract namespace from the CLR namespace TELMETIA.DataObject.UserDataType. Renaming the
    /// class or moving it to another namespace therefore changes which serialized data it matches.
    /// </summary>
    [DataContract]
    public class UdtUchiwakeInf : KUserDataTypeBase
    {
        #region Private Data Member

        /// <summary>
        /// The backing fields carry no [DataMember]. Serialization reads and writes them only
        /// through the public properties, so a deserialized value passes through the same setter
        /// comparison as a value set in code. Every field is a Nullable&lt;T&gt; or a string, so a
        /// new instance holds null in all of them.
        /// </summary>
        private Nullable<long> _UCHIWAKE_NO;
        /// <summary>
        /// BUKEN_NO is Nullable&lt;int&gt;, while UCHIWAKE_NO, OYA_UCHIWAKE_NO and GYO_ID_NO are
        /// Nullable&lt;long&gt;. A value meant for BUKEN_NO must fit Int32, and a long cannot be
        /// assigned to it without an explicit cast.
        /// </summary>
        private Nullable<int> _BUKEN_NO;

        /// <summary>
        /// Same type as _UCHIWAKE_NO, so a value read from one can be assigned to the other without
        /// conversion.
        /// </summary>
        private Nullable<long> _OYA_UCHIWAKE_NO;

        private string _SHUMOKU_CD;

        private string _KAMOKU_CD;

        private string _SAIMOKU_CD;

        /// <summary>
        /// The *_KBN fields are plain Nullable&lt;int&gt; with no enum behind them in this class,
        /// so any Int32 or null can be stored.
        /// </summary>
        private Nullable<int> _UCHIWAKE_ZOKUSEI_KBN;

        private Nullable<int> _UCHIWAKE_SHUBETSU_KBN;

        private Nullable<int> _KEI_KBN;

        private Nullable<int> _DISP_NO;

        private string _LOGIN_ID;

        /// <summary>
        /// The *_FLG fields are Nullable&lt;bool&gt; and have three states, not two: null, false
        /// and true are all distinct to the setters.
        /// </summary>
        private Nullable<bool> _GAICHU_FLG;

        private Nullable<bool> _SLEEVE_UMU_FLG;

        private Nullable<bool> _HOKYU_RT_UMU_FLG;

        /// <summary>
        /// The three DateTime fields (_SETSUBI_IKATSU_DT, _CREATE_DT, _UPDATE_DT) use a differently
        /// ordered comparison in their setters. The result matches the other nullable setters
        /// except where DateTime equality itself ignores Kind.
        /// </summary>
        private Nullable<DateTime> _SETSUBI_IKATSU_DT;

        private Nullable<int> _PRT_KINTOWARI_KBN;

        private Nullable<bool> _PRINT_AUTOKIGO_SKIP_FLG;

        private Nullable<bool> _SAI_HIHYOJI_FLG;

        private Nullable<bool> _KAIPAGE_FLG;

        /// <summary>
        /// _YOBI_1 to _YOBI_20 are twenty independent string fields, each handled by its own
        /// property with the same string comparison.
        /// </summary>
        private string _YOBI_1;

        private string _YOBI_2;

        private string _YOBI_3;

        private string _YOBI_4;

        private string _YOBI_5;

        private string _YOBI_6;

        private string _YOBI_7;

        private string _YOBI_8;

        private string _YOBI_9;

        private string _YOBI_10;

        private string _YOBI_11;

        private string _YOBI_12;

        private string _YOBI_13;

        private string _YOBI_14;

        private string _YOBI_15;

        private string _YOBI_16;

        private string _YOBI_17;

        private string _YOBI_18;

        private string _YOBI_19;

        private string _YOBI_20;

        private string _UCHIWAKE_SHIWAKE_1;

        private string _UCHIWAKE_SHIWAKE_2;

        private Nullable<int> _SURYO_KETA_KBN;

        /// <summary>
        /// Decimal fields compare by numeric value in their setters, so a change that only alters
        /// scale, such as 2.5 becoming 2.50, is not stored.
        /// </summary>
        private Nullable<decimal> _ROMU_TANKA_RT;

        private string _UCHIWAKE_COMMENT;

        private Nullable<int> _UCHIWAKE_COMMENT_COLOR;

        private string _UCHIWAKE_COMMENT_2;

        private Nullable<int> _UCHIWAKE_COMMENT_COLOR_2;

        /// <summary>
        /// _SUCHI_n_NM and _SUCHI_n are declared in pairs for n from 1 to 5. Nothing in this class
        /// ties a name string to its number, so either half can be set or left null on its own.
        /// </summary>
        private string _SUCHI_1_NM;

        private Nullable<decimal> _SUCHI_1;

        private string _SUCHI_2_NM;

        private Nullable<decimal> _SUCHI_2;

        private string _SUCHI_3_NM;

        private Nullable<decimal> _SUCHI_3;

        private string _SUCHI_4_NM;

        private Nullable<decimal> _SUCHI_4;

        private string _SUCHI_5_NM;

        private Nullable<decimal> _SUCHI_5;

        private Nullable<bool> _KIJUN_SU_DISP_FLG;

        private Nullable<decimal> _KIJUN_SU;

        private string _KIJUN_SU_TANI_CD;

        private string _KIJUN_SU_TANI_NM;

        private Nullable<int> _KIJUN_SU_KEISAN_KBN;

        private Nullable<decimal> _NOBEYUKA_MENSEKI;

        private Nullable<int> _UCHIWAKE_KIGO_KBN;

        private string _KEI_MAE_NM;

        private string _KEI_ATO_NM;

        private string _KEI_BIKO;

        private string _USER_CODE1_TXT;

        private string _USER_CODE2_TXT;

        private string _USER_CODE3_TXT;

        private string _USER_CODE4_TXT;

        private string _USER_CODE5_TXT;

        private Nullable<int> _STATUS_KBN;

        private Nullable<bool> _KARAGYO_FLG;

        private Nullable<bool> _SHOHIZEI_FLG;

        /// <summary>
        /// Unlike the int-typed *_KBN values around them, the *_HASU_CHOSEI_CD values are strings
        /// and are compared as text.
        /// </summary>
        private string _UCHIWAKE_TN_HASU_CHOSEI_CD;

        private Nullable<int> _UCHIWAKE_SU_MARUME_KBN;

        private Nullable<int> _UCHIWAKE_SU_MARUME_SHOSU_KETA_KBN;

        private string _UCHIWAKE_KIN_HASU_CHOSEI_CD;

        /// <summary>
        /// The CREATE_* and UPDATE_* values are stored like any other member. Nothing in this class
        /// fills them from a clock or a session, so they hold only what the copy constructor or a
        /// caller assigns.
        /// </summary>
        private string _CREATE_LOGIN_ID;

        private Nullable<DateTime> _CREATE_DT;

        private string _CREATE_PG;

        private string _UPDATE_LOGIN_ID;

        private Nullable<DateTime> _UPDATE_DT;

        private string _UPDATE_PG;

        /// <summary>
        /// Nullable&lt;long&gt;, so identifiers above Int32.MaxValue are held and compared exactly.
        /// </summary>
        private Nullable<long> _GYO_ID_NO;

        private Nullable<int> _KEISAN_KEIHI_KBN;

        #endregion Private Data Member


        #region Constructor

        /// <summary>
        /// Copies from the Revision2_0_1 type by assigning to this object's properties rather than
        /// its fields, so each value runs through its setter. All fields start as null, so only a
        /// non-null incoming value differs from the stored one and triggers OnPropertyChanged. A
        /// null string or null number is a no-op. prm must not be null, because the first read,
        /// prm.CREATE_DT, would throw NullReferenceException before anything is copied.
        /// </summary>
        public UdtUchiwakeInf(JALNOLIO.DataObject.UserDataType.COMPASS.Revision2_0_1.UdtUchiwakeInf prm)
        {
            // Each source member must be implicitly convertible to the target property's type. For
            // example, a long? member on prm could not be assigned to an int? property without a
            // cast, so a change to a member type on either class must be matched on the other. The
            // assignments run in alphabetical order. The setters shown touch only their own field,
            // so reordering the lines changes at most the order of OnPropertyChanged calls.
            this.CREATE_DT = prm.CREATE_DT;
            this.CREATE_LOGIN_ID = prm.CREATE_LOGIN_ID;
            this.CREATE_PG = prm.CREATE_PG;
            this.DISP_NO = prm.DISP_NO;
            this.GAICHU_FLG = prm.GAICHU_FLG;
            this.GYO_ID_NO = prm.GYO_ID_NO;
            this.HOKYU_RT_UMU_FLG = prm.HOKYU_RT_UMU_FLG;
            this.KAIPAGE_FLG = prm.KAIPAGE_FLG;
            this.KAMOKU_CD = prm.KAMOKU_CD;
            this.KARAGYO_FLG = prm.KARAGYO_FLG;
            this.KEI_ATO_NM = prm.KEI_ATO_NM;
            this.KEI_BIKO = prm.KEI_BIKO;
            this.KEI_KBN = prm.KEI_KBN;
            this.KEI_MAE_NM = prm.KEI_MAE_NM;
            this.KEISAN_KEIHI_KBN = prm.KEISAN_KEIHI_KBN;
            this.KIJUN_SU = prm.KIJUN_SU;
            this.KIJUN_SU_DISP_FLG = prm.KIJUN_SU_DISP_FLG;
            this.KIJUN_SU_KEISAN_KBN = prm.KIJUN_SU_KEISAN_KBN;
            this.KIJUN_SU_TANI_CD = prm.KIJUN_SU_TANI_CD;
            this.KIJUN_SU_TANI_NM = prm.KIJUN_SU_TANI_NM;
            this.LOGIN_ID = prm.LOGIN_ID;
            // The decimal is copied by value. Because the target starts null, even a value of 0
            // from prm counts as a change and is stored with a notification.
            this.NOBEYUKA_MENSEKI = prm.NOBEYUKA_MENSEKI;
            this.OYA_UCHIWAKE_NO = prm.OYA_UCHIWAKE_NO;
            this.PRINT_AUTOKIGO_SKIP_FLG = prm.PRINT_AUTOKIGO_SKIP_FLG;
            this.PRT_KINTOWARI_KBN = prm.PRT_KINTOWARI_KBN;
            this.ROMU_TANKA_RT = prm.ROMU_TANKA_RT;
            this.SAI_HIHYOJI_FLG = prm.SAI_HIHYOJI_FLG;
            this.SAIMOKU_CD = prm.SAIMOKU_CD;
            // A non-null date from prm is stored with its Kind intact, because the target field is
            // null and the comparison then fails on HasValue alone, before any tick comparison.
            this.SETSUBI_IKATSU_DT = prm.SETSUBI_IKATSU_DT;
            this.SHOHIZEI_FLG = prm.SHOHIZEI_FLG;
            this.SHUMOKU_CD = prm.SHUMOKU_CD;
            this.SLEEVE_UMU_FLG = prm.SLEEVE_UMU_FLG;
            this.STATUS_KBN = prm.STATUS_KBN;
            this.SUCHI_1 = prm.SUCHI_1;
            this.SUCHI_1_NM = prm.SUCHI_1_NM;
            this.SUCHI_2 = prm.SUCHI_2;
            this.SUCHI_2_NM = prm.SUCHI_2_NM;
            this.SUCHI_3 = prm.SUCHI_3;
            this.SUCHI_3_NM = prm.SUCHI_3_NM;
            this.SUCHI_4 = prm.SUCHI_4;
            this.SUCHI_4_NM = prm.SUCHI_4_NM;
            this.SUCHI_5 = prm.SUCHI_5;
            this.SUCHI_5_NM = prm.SUCHI_5_NM;
            this.SURYO_KETA_KBN = prm.SURYO_KETA_KBN;
            this.UCHIWAKE_COMMENT = prm.UCHIWAKE_COMMENT;
            this.UCHIWAKE_COMMENT_2 = prm.UCHIWAKE_COMMENT_2;
            this.UCHIWAKE_COMMENT_COLOR = prm.UCHIWAKE_COMMENT_COLOR;
            this.UCHIWAKE_COMMENT_COLOR_2 = prm.UCHIWAKE_COMMENT_COLOR_2;
            this.UCHIWAKE_KIGO_KBN = prm.UCHIWAKE_KIGO_KBN;
            this.UCHIWAKE_KIN_HASU_CHOSEI_CD = prm.UCHIWAKE_KIN_HASU_CHOSEI_CD;
            // Traced example: prm.UCHIWAKE_NO = 0 stores 0 and notifies. The field starts null,
            // and the setter sees GetValueOrDefault 0 == 0 but HasValue false versus true, so the
            // values count as different.
            this.UCHIWAKE_NO = prm.UCHIWAKE_NO;
            // Strings are assigned by reference, so this object and prm share the same string
            // instances. Strings are immutable, so a later set on either side replaces a reference
            // and never alters text seen by the other.
            this.UCHIWAKE_SHIWAKE_1 = prm.UCHIWAKE_SHIWAKE_1;
            this.UCHIWAKE_SHIWAKE_2 = prm.UCHIWAKE_SHIWAKE_2;
            this.UCHIWAKE_SHUBETSU_KBN = prm.UCHIWAKE_SHUBETSU_KBN;
            this.UCHIWAKE_SU_MARUME_KBN = prm.UCHIWAKE_SU_MARUME_KBN;
            this.UCHIWAKE_SU_MARUME_SHOSU_KETA_KBN = prm.UCHIWAKE_SU_MARUME_SHOSU_KETA_KBN;
            this.UCHIWAKE_TN_HASU_CHOSEI_CD = prm.UCHIWAKE_TN_HASU_CHOSEI_CD;
            this.UCHIWAKE_ZOKUSEI_KBN = prm.UCHIWAKE_ZOKUSEI_KBN;
            this.UPDATE_DT = prm.UPDATE_DT;
            this.UPDATE_LOGIN_ID = prm.UPDATE_LOGIN_ID;
            this.UPDATE_PG = prm.UPDATE_PG;
            this.USER_CODE1_TXT = prm.USER_CODE1_TXT;
            this.USER_CODE2_TXT = prm.USER_CODE2_TXT;
            this.USER_CODE3_TXT = prm.USER_CODE3_TXT;
            this.USER_CODE4_TXT = prm.USER_CODE4_TXT;
            this.USER_CODE5_TXT = prm.USER_CODE5_TXT;
            // The YOBI assignments are sorted as text, so YOBI_10 through YOBI_19 come between
            // YOBI_1 and YOBI_2. All twenty are still assigned once each.
            this.YOBI_1 = prm.YOBI_1;
            this.YOBI_10 = prm.YOBI_10;
            this.YOBI_11 = prm.YOBI_11;
            this.YOBI_12 = prm.YOBI_12;
            this.YOBI_13 = prm.YOBI_13;
            this.YOBI_14 = prm.YOBI_14;
            this.YOBI_15 = prm.YOBI_15;
            this.YOBI_16 = prm.YOBI_16;
            this.YOBI_17 = prm.YOBI_17;
            this.YOBI_18 = prm.YOBI_18;
            this.YOBI_19 = prm.YOBI_19;
            this.YOBI_2 = prm.YOBI_2;
            this.YOBI_20 = prm.YOBI_20;
            this.YOBI_3 = prm.YOBI_3;
            this.YOBI_4 = prm.YOBI_4;
            this.YOBI_5 = prm.YOBI_5;
            this.YOBI_6 = prm.YOBI_6;
            this.YOBI_7 = prm.YOBI_7;
            this.YOBI_8 = prm.YOBI_8;
            this.YOBI_9 = prm.YOBI_9;
        }

        /// <summary>
        /// Leaves every field null and raises no notification. DataContractSerializer does not run
        /// constructors when it deserializes, so setup added here would not run for deserialized
        /// instances.
        /// </summary>
        public UdtUchiwakeInf()
        {
        }

        #endregion Constructor


        #region Public Property

        /// <summary>
        /// [DataMember] with no Name puts the property name UCHIWAKE_NO on the wire. With no Order,
        /// members are serialized alphabetically by that name rather than in declaration order, so
        /// renaming a property changes both its serialized name and its position.
        /// </summary>
        [DataMember]
        public Nullable<long> UCHIWAKE_NO
        {
            get
            {
                // Returns the field with no fallback. A never-set UCHIWAKE_NO reads as null, and a
                // caller wanting a number must handle that itself, for example with
                // GetValueOrDefault(), which gives 0.
                return _UCHIWAKE_NO;
            }
            set
            {
                // Two values count as equal only when both the HasValue flags and the
                // GetValueOrDefault results match, which gives the same answer as Nullable
                // equality. Example: stored null and new 0 gives 0 == 0 but false != true, so the
                // field is written and OnPropertyChanged fires. Stored 7 and new 7 gives no write
                // and no call.
                if (!((((System.Nullable<long>)(value)).GetValueOrDefault() == ((System.Nullable<long>)(_UCHIWAKE_NO)).GetValueOrDefault()) && (((System.Nullable<long>)(value)).HasValue == ((System.Nullable<long>)(_UCHIWAKE_NO)).HasValue)))
                {
                    _UCHIWAKE_NO = value;
                    // The field is written before OnPropertyChanged, so anything that reads
                    // UCHIWAKE_NO during the call sees the new value. The literal must match the
                    // property name exactly, and nothing checks this at compile time, so renaming
                    // the property means updating the string too.
                    OnPropertyChanged("UCHIWAKE_NO");
                }
            }
        }

        [DataMember]
        public Nullable<int> BUKEN_NO
        {
            get
            {
                return _BUKEN_NO;
            }
            set
            {
                // Same null-aware test for Nullable<int>. Example: stored 3 and new null gives
                // GetValueOrDefault 3 versus 0, so the values differ, the field becomes null and
                // BUKEN_NO is reported.
                if (!((((System.Nullable<int>)(value)).GetValueOrDefault() == ((System.Nullable<int>)(_BUKEN_NO)).GetValueOrDefault()) && (((System.Nullable<int>)(value)).HasValue == ((System.Nullable<int>)(_BUKEN_NO)).HasValue)))
                {
                    _BUKEN_NO = value;
                    OnPropertyChanged("BUKEN_NO");
                }
            }
        }

        [DataMember]
        public Nullable<long> OYA_UCHIWAKE_NO
        {
            get
            {
                return _OYA_UCHIWAKE_NO;
            }
            set
            {
                if (!((((System.Nullable<long>)(value)).GetValueOrDefault() == ((System.Nullable<long>)(_OYA_UCHIWAKE_NO)).GetValueOrDefault()) && (((System.Nullable<long>)(value)).HasValue == ((System.Nullable<long>)(_OYA_UCHIWAKE_NO)).HasValue)))
                {
                    _OYA_UCHIWAKE_NO = value;
                    // Reports OYA_UCHIWAKE_NO only. Each setter announces its own property name,
                    // even where two members hold related numbers, so a listener for UCHIWAKE_NO
                    // hears nothing from this change.
                    OnPropertyChanged("OYA_UCHIWAKE_NO");
                }
            }
        }

        [DataMember]
        public string SHUMOKU_CD
        {
            get
            {
                return _SHUMOKU_CD;
            }
            set
            {
                // String != compares text ordinally and case-sensitively, not by reference. An
                // equal string from another instance is ignored, while "A" replacing "a", or ""
                // replacing null, counts as a change and notifies.
                if ((_SHUMOKU_CD != value))
                {
                    _SHUMOKU_CD = value;
                    OnPropertyChanged("SHUMOKU_CD");
                }
            }
        }

        [DataMember]
        public string KAMOKU_CD
        {
            get
            {
                return _KAMOKU_CD;
            }
            set
            {
                // Codes are stored exactly as given, with no trimming or validation, so " x" and
                // "x" are different values and both would be stored and reported.
                if ((_KAMOKU_CD != value))
                {
                    _KAMOKU_CD = value;
                    OnPropertyChanged("KAMOKU_CD");
                }
            }
        }

        [DataMember]
        public string SAIMOKU_CD
        {
            get
            {
                return _SAIMOKU_CD;
            }
            set
            {
                // SHUMOKU_CD, KAMOKU_CD and SAIMOKU_CD are independent. Setting one never clears,
                // checks or notifies for the others.
                if ((_SAIMOKU_CD != value))
                {
                    _SAIMOKU_CD = value;
                    OnPropertyChanged("SAIMOKU_CD");
                }
            }
        }

        [DataMember]
        public Nullable<int> UCHIWAKE_ZOKUSEI_KBN
        {
            get
            {
                return _UCHIWAKE_ZOKUSEI_KBN;
            }
            set
            {
                // The setter enforces no range, so negative numbers and null are stored like any
                // other Int32.
                if (!((((System.Nullable<int>)(value)).GetValueOrDefault() == ((System.Nullable<int>)(_UCHIWAKE_ZOKUSEI_KBN)).GetValueOrDefault()) && (((System.Nullable<int>)(value)).HasValue == ((System.Nullable<int>)(_UCHIWAKE_ZOKUSEI_KBN)).HasValue)))
                {
                    _UCHIWAKE_ZOKUSEI_KBN = value;
                    OnPropertyChanged("UCHIWAKE_ZOKUSEI_KBN");
                }
            }
        }

        [DataMember]
        public Nullable<int> UCHIWAKE_SHUBETSU_KBN
        {
            get
            {
                return _UCHIWAKE_SHUBETSU_KBN;
            }
            set
            {
                if (!((((System.Nullable<int>)(value)).GetValueOrDefault() == ((System.Nullable<int>)(_UCHIWAKE_SHUBETSU_KBN)).GetValueOrDefault()) && (((System.Nullable<int>)(value)).HasValue == ((System.Nullable<int>)(_UCHIWAKE_SHUBETSU_KBN)).HasValue)))
                {
                    _UCHIWAKE_SHUBETSU_KBN = value;
                    OnPropertyChanged("UCHIWAKE_SHUBETSU_KBN");
                }
            }
        }

        [DataMember]
        public Nullable<int> KEI_KBN
        {
            get
            {
                return _KEI_KBN;
            }
            set
            {
                // Stored 0 and new null differ only through HasValue, since GetValueOrDefault
                // gives 0 for both. Clearing KEI_KBN from 0 to null is therefore still a reported
                // change.
                if (!((((System.Nullable<int>)(value)).GetValueOrDefault() == ((System.Nullable<int>)(_KEI_KBN)).GetValueOrDefault()) && (((System.Nullable<int>)(value)).HasValue == ((System.Nullable<int>)(_KEI_KBN)).HasValue)))
                {
                    _KEI_KBN = value;
                    OnPropertyChanged("KEI_KBN");
                }
            }
        }

        [DataMember]
        public Nullable<int> DISP_NO
        {
            get
            {
                return _DISP_NO;
            }
            set
            {
                // Only this field changes. Nothing in this class reorders other records or checks
                // that DISP_NO values are unique.
                if (!((((System.Nullable<int>)(value)).GetValueOrDefault() == ((System.Nullable<int>)(_DISP_NO)).GetValueOrDefault()) && (((System.Nullable<int>)(value)).HasValue == ((System.Nullable<int>)(_DISP_NO)).HasValue)))
                {
                    _DISP_NO = value;
                    OnPropertyChanged("DISP_NO");
                }
            }
        }

        [DataMember]
        public string LOGIN_ID
        {
            get
            {
                return _LOGIN_ID;
            }
            set
            {
                // Plain string comparison: null and "" are different values here, so switching
                // between them writes the field and notifies.
                if ((_LOGIN_ID != value))
                {
                    _LOGIN_ID = value;
                    OnPropertyChanged("LOGIN_ID");
                }
            }
        }

        [DataMember]
        public Nullable<bool> GAICHU_FLG
        {
            get
            {
                return _GAICHU_FLG;
            }
            set
            {
                // Stored false and new null differ only through HasValue, since GetValueOrDefault
                // gives false for both. Clearing a false flag to null is therefore still a
                // reported change.
                if (!((((System.Nullable<bool>)(value)).GetValueOrDefault() == ((System.Nullable<bool>)(_GAICHU_FLG)).GetValueOrDefault()) && (((System.Nullable<bool>)(value)).HasValue == ((System.Nullable<bool>)(_GAICHU_FLG)).HasValue)))
                {
                    _GAICHU_FLG = value;
                    OnPropertyChanged("GAICHU_FLG");
                }
            }
        }

        [DataMember]
        public Nullable<bool> SLEEVE_UMU_FLG
        {
            get
            {
                return _SLEEVE_UMU_FLG;
            }
            set
            {
                if (!((((System.Nullable<bool>)(value)).GetValueOrDefault() == ((System.Nullable<bool>)(_SLEEVE_UMU_FLG)).GetValueOrDefault()) && (((System.Nullable<bool>)(value)).HasValue == ((System.Nullable<bool>)(_SLEEVE_UMU_FLG)).HasValue)))
                {
                    _SLEEVE_UMU_FLG = value;
                    OnPropertyChanged("SLEEVE_UMU_FLG");
                }
            }
        }

        [DataMember]
        public Nullable<bool> HOKYU_RT_UMU_FLG
        {
            get
            {
                return _HOKYU_RT_UMU_FLG;
            }
            set
            {
                if (!((((System.Nullable<bool>)(value)).GetValueOrDefault() == ((System.Nullable<bool>)(_HOKYU_RT_UMU_FLG)).GetValueOrDefault()) && (((System.Nullable<bool>)(value)).HasValue == ((System.Nullable<bool>)(_HOKYU_RT_UMU_FLG)).HasValue)))
                {
                    _HOKYU_RT_UMU_FLG = value;
                    OnPropertyChanged("HOKYU_RT_UMU_FLG");
                }
            }
        }

        [DataMember]
        public Nullable<DateTime> SETSUBI_IKATSU_DT
        {
            get
            {
                return _SETSUBI_IKATSU_DT;
            }
            set
            {
                // The DateTime setters check HasValue first and compare values only when both are
                // present, which gives the same outcome as the other nullable setters. DateTime
                // equality compares ticks only, so a new value with the same ticks but a different
                // Kind, such as Utc versus Local, counts as unchanged. The field keeps its old
                // Kind and no notification fires.
                if (!((((System.Nullable<System.DateTime>)(value)).HasValue == ((System.Nullable<System.DateTime>)(_SETSUBI_IKATSU_DT)).HasValue) && ((((System.Nullable<System.DateTime>)(value)).HasValue == false) || (((System.Nullable<System.DateTime>)(value)).GetValueOrDefault() == ((System.Nullable<System.DateTime>)(_SETSUBI_IKATSU_DT)).GetValueOrDefault()))))
                {
                    _SETSUBI_IKATSU_DT = value;
                    OnPropertyChanged("SETSUBI_IKATSU_DT");
                }
            }
        }

        [DataMember]
        public Nullable<int> PRT_KINTOWARI_KBN
        {
            get
            {
                return _PRT_KINTOWARI_KBN;
            }
            set
            {
                // Any Int32 or null is accepted. The value is not checked against the flags or
                // other print-related members.
                if (!((((System.Nullable<int>)(value)).GetValueOrDefault() == ((System.Nullable<int>)(_PRT_KINTOWARI_KBN)).GetValueOrDefault()) && (((System.Nullable<int>)(value)).HasValue == ((System.Nullable<int>)(_PRT_KINTOWARI_KBN)).HasValue)))
                {
                    _PRT_KINTOWARI_KBN = value;
                    OnPropertyChanged("PRT_KINTOWARI_KBN");
                }
            }
        }

        [DataMember]
        public Nullable<bool> PRINT_AUTOKIGO_SKIP_FLG
        {
            get
            {
                return _PRINT_AUTOKIGO_SKIP_FLG;
            }
            set
            {
                // Stored true and new true is ignored. True to false differs through
                // GetValueOrDefault, and false to null differs through HasValue, so both are
                // reported.
                if (!((((System.Nullable<bool>)(value)).GetValueOrDefault() == ((System.Nullable<bool>)(_PRINT_AUTOKIGO_SKIP_FLG)).GetValueOrDefault()) && (((System.Nullable<bool>)(value)).HasValue == ((System.Nullable<bool>)(_PRINT_AUTOKIGO_SKIP_FLG)).HasValue)))
                {
                    _PRINT_AUTOKIGO_SKIP_FLG = value;
                    OnPropertyChanged("PRINT_AUTOKIGO_SKIP_FLG");
                }
            }
        }

        [DataMember]
        public Nullable<bool> SAI_HIHYOJI_FLG
        {
            get
            {
                return _SAI_HIHYOJI_FLG;
            }
            set
            {
                if (!((((System.Nullable<bool>)(value)).GetValueOrDefault() == ((System.Nullable<bool>)(_SAI_HIHYOJI_FLG)).GetValueOrDefault()) && (((System.Nullable<bool>)(value)).HasValue == ((System.Nullable<bool>)(_SAI_HIHYOJI_FLG)).HasValue)))
                {
                    _SAI_HIHYOJI_FLG = value;
                    OnPropertyChanged("SAI_HIHYOJI_FLG");
                }
            }
        }

        [DataMember]
        public Nullable<bool> KAIPAGE_FLG
        {
            get
            {
                return _KAIPAGE_FLG;
            }
            set
            {
                // Setting KAIPAGE_FLG does not affect SAI_HIHYOJI_FLG or any other flag. Each
                // Nullable<bool> property stands alone.
                if (!((((System.Nullable<bool>)(value)).GetValueOrDefault() == ((System.Nullable<bool>)(_KAIPAGE_FLG)).GetValueOrDefault()) && (((System.Nullable<bool>)(value)).HasValue == ((System.Nullable<bool>)(_KAIPAGE_FLG)).HasValue)))
                {
                    _KAIPAGE_FLG = value;
                    OnPropertyChanged("KAIPAGE_FLG");
                }
            }
        }

        [DataMember]
        public string YOBI_1
        {
            get
            {
                return _YOBI_1;
            }
            set
            {
                // The YOBI setters use the string rule above. Each one stores and reports only its
                // own numbered property, so a change to YOBI_1 never raises a notification named
                // YOBI_10 or any other.
                if ((_YOBI_1 != value))
                {
                    _YOBI_1 = value;
                    OnPropertyChanged("YOBI_1");
                }
            }
        }

        [DataMember]
        public string YOBI_2
        {
            get
            {
                return _YOBI_2;
            }
            set
            {
                if ((_YOBI_2 != value))
                {
                    _YOBI_2 = value;
                    OnPropertyChanged("YOBI_2");
                }
            }
        }

        [DataMember]
        public string YOBI_3
        {
            get
            {
                return _YOBI_3;
            }
            set
            {
                if ((_YOBI_3 != value))
                {
                    _YOBI_3 = value;
                    OnPropertyChanged("YOBI_3");
                }
            }
        }

        [DataMember]
        public string YOBI_4
        {
            get
            {
                return _YOBI_4;
            }
            set
            {
                if ((_YOBI_4 != value))
                {
                    _YOBI_4 = value;
                    OnPropertyChanged("YOBI_4");
                }
            }
        }

        [DataMember]
        public string YOBI_5
        {
            get
            {
                return _YOBI_5;
            }
            set
            {
                if ((_YOBI_5 != value))
                {
                    _YOBI_5 = value;
                    OnPropertyChanged("YOBI_5");
                }
            }
        }

        [DataMember]
        public string YOBI_6
        {
            get
            {
                return _YOBI_6;
            }
            set
            {
                if ((_YOBI_6 != value))
                {
                    _YOBI_6 = value;
                    OnPropertyChanged("YOBI_6");
                }
            }
        }

        [DataMember]
        public string YOBI_7
        {
            get
            {
                return _YOBI_7;
            }
            set
            {
                if ((_YOBI_7 != value))
                {
                    _YOBI_7 = value;
                    OnPropertyChanged("YOBI_7");
                }
            }
        }

        [DataMember]
        public string YOBI_8
        {
            get
            {
                return _YOBI_8;
            }
            set
            {
                if ((_YOBI_8 != value))
                {
                    _YOBI_8 = value;
                    OnPropertyChanged("YOBI_8");
                }
            }
        }

        [DataMember]
        public string YOBI_9
        {
            get
            {
                return _YOBI_9;
            }
            set
            {
                if ((_YOBI_9 != value))
                {
                    _YOBI_9 = value;
                    OnPropertyChanged("YOBI_9");
                }
            }
        }

        [DataMember]
        public string YOBI_10
        {
            get
            {
                return _YOBI_10;
            }
            set
            {
                if ((_YOBI_10 != value))
                {
                    _YOBI_10 = value;
                    OnPropertyChanged("YOBI_10");
                }
            }
        }

        [DataMember]
        public string YOBI_11
        {
            get
            {
                return _YOBI_11;
            }
            set
            {
                if ((_YOBI_11 != value))
                {
                    _YOBI_11 = value;
                    OnPropertyChanged("YOBI_11");
                }
            }
        }

        [DataMember]
        public string YOBI_12
        {
            get
            {
                return _YOBI_12;
            }
            set
            {
                if ((_YOBI_12 != value))
                {
                    _YOBI_12 = value;
                    OnPropertyChanged("YOBI_12");
                }
            }
        }

        [DataMember]
        public string YOBI_13
        {
            get
            {
                return _YOBI_13;
            }
            set
            {
                if ((_YOBI_13 != value))
                {
                    _YOBI_13 = value;
                    OnPropertyChanged("YOBI_13");
                }
            }
        }

        [DataMember]
        public string YOBI_14
        {
            get
            {
                return _YOBI_14;
            }
            set
            {
                if ((_YOBI_14 != value))
                {
                    _YOBI_14 = value;
                    OnPropertyChanged("YOBI_14");
                }
            }
        }

        [DataMember]
        public string YOBI_15
        {
            get
            {
                return _YOBI_15;
            }
            set
            {
                if ((_YOBI_15 != value))
                {
                    _YOBI_15 = value;
                    OnPropertyChanged("YOBI_15");
                }
            }
        }

        [DataMember]
        public string YOBI_16
        {
            get
            {
                return _YOBI_16;
            }
            set
            {
                if ((_YOBI_16 != value))
                {
                    _YOBI_16 = value;
                    OnPropertyChanged("YOBI_16");
                }
            }
        }

        [DataMember]
        public string YOBI_17
        {
            get
            {
                return _YOBI_17;
            }
            set
            {
                if ((_YOBI_17 != value))
                {
                    _YOBI_17 = value;
                    OnPropertyChanged("YOBI_17");
                }
            }
        }

        [DataMember]
        public string YOBI_18
        {
            get
            {
                return _YOBI_18;
            }
            set
            {
                if ((_YOBI_18 != value))
                {
                    _YOBI_18 = value;
                    OnPropertyChanged("YOBI_18");
                }
            }
        }

        [DataMember]
        public string YOBI_19
        {
            get
            {
                return _YOBI_19;
            }
            set
            {
                if ((_YOBI_19 != value))
                {
                    _YOBI_19 = value;
                    OnPropertyChanged("YOBI_19");
                }
            }
        }

        [DataMember]
        public string YOBI_20
        {
            get
            {
                return _YOBI_20;
            }
            set
            {
                // Last of the YOBI group. Like the other nineteen, it serializes under its own
                // name and sits in the alphabetical member order, not after YOBI_19 in the order
                // written here.
                if ((_YOBI_20 != value))
                {
                    _YOBI_20 = value;
                    OnPropertyChanged("YOBI_20");
                }
            }
        }

        [DataMember]
        public string UCHIWAKE_SHIWAKE_1
        {
            get
            {
                return _UCHIWAKE_SHIWAKE_1;
            }
            set
            {
                // The two UCHIWAKE_SHIWAKE strings are compared and stored separately. Assigning
                // the same text to both produces two notifications, one for each name.
                if ((_UCHIWAKE_SHIWAKE_1 != value))
                {
                    _UCHIWAKE_SHIWAKE_1 = value;
                    OnPropertyChanged("UCHIWAKE_SHIWAKE_1");
                }
            }
        }

        [DataMember]
        public string UCHIWAKE_SHIWAKE_2
        {
            get
            {
                return _UCHIWAKE_SHIWAKE_2;
            }
            set
            {
                if ((_UCHIWAKE_SHIWAKE_2 != value))
                {
                    _UCHIWAKE_SHIWAKE_2 = value;
                    OnPropertyChanged("UCHIWAKE_SHIWAKE_2");
                }
            }
        }

        [DataMember]
        public Nullable<int> SURYO_KETA_KBN
        {
            get
            {
                return _SURYO_KETA_KBN;
            }
            set
            {
                // No digit count is derived or checked here. The int is stored exactly as given.
                if (!((((System.Nullable<int>)(value)).GetValueOrDefault() == ((System.Nullable<int>)(_SURYO_KETA_KBN)).GetValueOrDefault()) && (((System.Nullable<int>)(value)).HasValue == ((System.Nullable<int>)(_SURYO_KETA_KBN)).HasValue)))
                {
                    _SURYO_KETA_KBN = value;
                    OnPropertyChanged("SURYO_KETA_KBN");
                }
            }
        }

        [DataMember]
        public Nullable<decimal> ROMU_TANKA_RT
        {
            get
            {
                return _ROMU_TANKA_RT;
            }
            set
            {
                // Decimal equality ignores scale. Stored 1.5 and new 1.50 count as equal, so the
                // field keeps 1.5 and no notification fires. The stored scale is the one from the
                // first assignment that differed in value.
                if (!((((System.Nullable<decimal>)(value)).GetValueOrDefault() == ((System.Nullable<decimal>)(_ROMU_TANKA_RT)).GetValueOrDefault()) && (((System.Nullable<decimal>)(value)).HasValue == ((System.Nullable<decimal>)(_ROMU_TANKA_RT)).HasValue)))
                {
                    _ROMU_TANKA_RT = value;
                    OnPropertyChanged("ROMU_TANKA_RT");
                }
            }
        }

        [DataMember]
        public string UCHIWAKE_COMMENT
        {
            get
            {
                return _UCHIWAKE_COMMENT;
            }
            set
            {
                if ((_UCHIWAKE_COMMENT != value))
                {
                    _UCHIWAKE_COMMENT = value;
                    OnPropertyChanged("UCHIWAKE_COMMENT");
                }
            }
        }

        [DataMember]
        public Nullable<int> UCHIWAKE_COMMENT_COLOR
        {
            get
            {
                return _UCHIWAKE_COMMENT_COLOR;
            }
            set
            {
                // Stored as a plain int with no validation. Because 0 and null are distinct here,
                // an unset color (null) and a color value of 0 can both be represented and told
                // apart.
                if (!((((System.Nullable<int>)(value)).GetValueOrDefault() == ((System.Nullable<int>)(_UCHIWAKE_COMMENT_COLOR)).GetValueOrDefault()) && (((System.Nullable<int>)(value)).HasValue == ((System.Nullable<int>)(_UCHIWAKE_COMMENT_COLOR)).HasValue)))
                {
                    _UCHIWAKE_COMMENT_COLOR = value;
                    OnPropertyChanged("UCHIWAKE_COMMENT_COLOR");
                }
            }
        }

        [DataMember]
        public string UCHIWAKE_COMMENT_2
        {
            get
            {
                return _UCHIWAKE_COMMENT_2;
            }
            set
            {
                // UCHIWAKE_COMMENT_2 and UCHIWAKE_COMMENT_COLOR_2 are stored independently of the
                // first comment pair. Setting one never copies into or clears the other.
                if ((_UCHIWAKE_COMMENT_2 != value))
                {
                    _UCHIWAKE_COMMENT_2 = value;
                    OnPropertyChanged("UCHIWAKE_COMMENT_2");
                }
            }
        }

        [DataMember]
        public Nullable<int> UCHIWAKE_COMMENT_COLOR_2
        {
            get
            {
                return _UCHIWAKE_COMMENT_COLOR_2;
            }
            set
            {
                if (!((((System.Nullable<int>)(value)).GetValueOrDefault() == ((System.Nullable<int>)(_UCHIWAKE_COMMENT_COLOR_2)).GetValueOrDefault()) && (((System.Nullable<int>)(value)).HasValue == ((System.Nullable<int>)(_UCHIWAKE_COMMENT_COLOR_2)).HasValue)))
                {
                    _UCHIWAKE_COMMENT_COLOR_2 = value;
                    OnPropertyChanged("UCHIWAKE_COMMENT_COLOR_2");
                }
            }
        }

        [DataMember]
        public string SUCHI_1_NM
        {
            get
            {
                return _SUCHI_1_NM;
            }
            set
            {
                // The name strings have no link to their numbers. Setting SUCHI_1_NM leaves
                // SUCHI_1 as it was, including null.
                if ((_SUCHI_1_NM != value))
                {
                    _SUCHI_1_NM = value;
                    OnPropertyChanged("SUCHI_1_NM");
                }
            }
        }

        [DataMember]
        public Nullable<decimal> SUCHI_1
        {
            get
            {
                return _SUCHI_1;
            }
            set
            {
                // Example: stored null and new 0.0 gives GetValueOrDefault 0 on both sides but
                // HasValue false versus true, so 0.0 is written and notifies. A later set to 0 is
                // then equal by value and ignored.
                if (!((((System.Nullable<decimal>)(value)).GetValueOrDefault() == ((System.Nullable<decimal>)(_SUCHI_1)).GetValueOrDefault()) && (((System.Nullable<decimal>)(value)).HasValue == ((System.Nullable<decimal>)(_SUCHI_1)).HasValue)))
                {
                    _SUCHI_1 = value;
                    OnPropertyChanged("SUCHI_1");
                }
            }
        }

        [DataMember]
        public string SUCHI_2_NM
        {
            get
            {
                return _SUCHI_2_NM;
            }
            set
            {
                if ((_SUCHI_2_NM != value))
                {
                    _SUCHI_2_NM = value;
                    OnPropertyChanged("SUCHI_2_NM");
                }
            }
        }

        [DataMember]
        public Nullable<decimal> SUCHI_2
        {
            get
            {
                return _SUCHI_2;
            }
            set
            {
                if (!((((System.Nullable<decimal>)(value)).GetValueOrDefault() == ((System.Nullable<decimal>)(_SUCHI_2)).GetValueOrDefault()) && (((System.Nullable<decimal>)(value)).HasValue == ((System.Nullable<decimal>)(_SUCHI_2)).HasValue)))
                {
                    _SUCHI_2 = value;
                    OnPropertyChanged("SUCHI_2");
                }
            }
        }

        [DataMember]
        public string SUCHI_3_NM
        {
            get
            {
                return _SUCHI_3_NM;
            }
            set
            {
                if ((_SUCHI_3_NM != value))
                {
                    _SUCHI_3_NM = value;
                    OnPropertyChanged("SUCHI_3_NM");
                }
            }
        }

        [DataMember]
        public Nullable<decimal> SUCHI_3
        {
            get
            {
                return _SUCHI_3;
            }
            set
            {
                if (!((((System.Nullable<decimal>)(value)).GetValueOrDefault() == ((System.Nullable<decimal>)(_SUCHI_3)).GetValueOrDefault()) && (((System.Nullable<decimal>)(value)).HasValue == ((System.Nullable<decimal>)(_SUCHI_3)).HasValue)))
                {
                    _SUCHI_3 = value;
                    OnPropertyChanged("SUCHI_3");
                }
            }
        }

        [DataMember]
        public string SUCHI_4_NM
        {
            get
            {
                return _SUCHI_4_NM;
            }
            set
            {
                if ((_SUCHI_4_NM != value))
                {
                    _SUCHI_4_NM = value;
                    OnPropertyChanged("SUCHI_4_NM");
                }
            }
        }

        [DataMember]
        public Nullable<decimal> SUCHI_4
        {
            get
            {
                return _SUCHI_4;
            }
            set
            {
                if (!((((System.Nullable<decimal>)(value)).GetValueOrDefault() == ((System.Nullable<decimal>)(_SUCHI_4)).GetValueOrDefault()) && (((System.Nullable<decimal>)(value)).HasValue == ((System.Nullable<decimal>)(_SUCHI_4)).HasValue)))
                {
                    _SUCHI_4 = value;
                    OnPropertyChanged("SUCHI_4");
                }
            }
        }

        [DataMember]
        public string SUCHI_5_NM
        {
            get
            {
                return _SUCHI_5_NM;
            }
            set
            {
                if ((_SUCHI_5_NM != value))
                {
                    _SUCHI_5_NM = value;
                    OnPropertyChanged("SUCHI_5_NM");
                }
            }
        }

        [DataMember]
        public Nullable<decimal> SUCHI_5
        {
            get
            {
                return _SUCHI_5;
            }
            set
            {
                // Same pattern as SUCHI_1 to SUCHI_4. The five numbers are not summed, compared or
                // constrained against each other in this class.
                if (!((((System.Nullable<decimal>)(value)).GetValueOrDefault() == ((System.Nullable<decimal>)(_SUCHI_5)).GetValueOrDefault()) && (((System.Nullable<decimal>)(value)).HasValue == ((System.Nullable<decimal>)(_SUCHI_5)).HasValue)))
                {
                    _SUCHI_5 = value;
                    OnPropertyChanged("SUCHI_5");
                }
            }
        }

        [DataMember]
        public Nullable<bool> KIJUN_SU_DISP_FLG
        {
            get
            {
                return _KIJUN_SU_DISP_FLG;
            }
            set
            {
                // Nothing here links this flag to KIJUN_SU. Either can change without the other
                // being read or touched.
                if (!((((System.Nullable<bool>)(value)).GetValueOrDefault() == ((System.Nullable<bool>)(_KIJUN_SU_DISP_FLG)).GetValueOrDefault()) && (((System.Nullable<bool>)(value)).HasValue == ((System.Nullable<bool>)(_KIJUN_SU_DISP_FLG)).HasValue)))
                {
                    _KIJUN_SU_DISP_FLG = value;
                    OnPropertyChanged("KIJUN_SU_DISP_FLG");
                }
            }
        }

        [DataMember]
        public Nullable<decimal> KIJUN_SU
        {
            get
            {
                return _KIJUN_SU;
            }
            set
            {
                // Decimal comparison by value: stored 10 and new 10.000 count as equal and are
                // ignored, while 10 and 10.001 differ and are stored.
                if (!((((System.Nullable<decimal>)(value)).GetValueOrDefault() == ((System.Nullable<decimal>)(_KIJUN_SU)).GetValueOrDefault()) && (((System.Nullable<decimal>)(value)).HasValue == ((System.Nullable<decimal>)(_KIJUN_SU)).HasValue)))
                {
                    _KIJUN_SU = value;
                    OnPropertyChanged("KIJUN_SU");
                }
            }
        }

        [DataMember]
        public string KIJUN_SU_TANI_CD
        {
            get
            {
                return _KIJUN_SU_TANI_CD;
            }
            set
            {
                // The unit code and KIJUN_SU_TANI_NM are separate strings. Setting the code does
                // not fill in or check the name, so the two can disagree unless callers set both.
                if ((_KIJUN_SU_TANI_CD != value))
                {
                    _KIJUN_SU_TANI_CD = value;
                    OnPropertyChanged("KIJUN_SU_TANI_CD");
                }
            }
        }

        [DataMember]
        public string KIJUN_SU_TANI_NM
        {
            get
            {
                return _KIJUN_SU_TANI_NM;
            }
            set
            {
                if ((_KIJUN_SU_TANI_NM != value))
                {
                    _KIJUN_SU_TANI_NM = value;
                    OnPropertyChanged("KIJUN_SU_TANI_NM");
                }
            }
        }

        [DataMember]
        public Nullable<int> KIJUN_SU_KEISAN_KBN
        {
            get
            {
                return _KIJUN_SU_KEISAN_KBN;
            }
            set
            {
                // Any Int32 or null is stored. The setter does not recompute KIJUN_SU or any other
                // value when this changes.
                if (!((((System.Nullable<int>)(value)).GetValueOrDefault() == ((System.Nullable<int>)(_KIJUN_SU_KEISAN_KBN)).GetValueOrDefault()) && (((System.Nullable<int>)(value)).HasValue == ((System.Nullable<int>)(_KIJUN_SU_KEISAN_KBN)).HasValue)))
                {
                    _KIJUN_SU_KEISAN_KBN = value;
                    OnPropertyChanged("KIJUN_SU_KEISAN_KBN");
                }
            }
        }

        [DataMember]
        public Nullable<decimal> NOBEYUKA_MENSEKI
        {
            get
            {
                return _NOBEYUKA_MENSEKI;
            }
            set
            {
                // No sign or range check: negative and zero values are stored as given, and only a
                // value change, not a scale change, is reported.
                if (!((((System.Nullable<decimal>)(value)).GetValueOrDefault() == ((System.Nullable<decimal>)(_NOBEYUKA_MENSEKI)).GetValueOrDefault()) && (((System.Nullable<decimal>)(value)).HasValue == ((System.Nullable<decimal>)(_NOBEYUKA_MENSEKI)).HasValue)))
                {
                    _NOBEYUKA_MENSEKI = value;
                    OnPropertyChanged("NOBEYUKA_MENSEKI");
                }
            }
        }

        [DataMember]
        public Nullable<int> UCHIWAKE_KIGO_KBN
        {
            get
            {
                return _UCHIWAKE_KIGO_KBN;
            }
            set
            {
                // Same int rule as the other *_KBN properties. Stored 2 and new 2 is silent, while
                // 2 changed to null is reported.
                if (!((((System.Nullable<int>)(value)).GetValueOrDefault() == ((System.Nullable<int>)(_UCHIWAKE_KIGO_KBN)).GetValueOrDefault()) && (((System.Nullable<int>)(value)).HasValue == ((System.Nullable<int>)(_UCHIWAKE_KIGO_KBN)).HasValue)))
                {
                    _UCHIWAKE_KIGO_KBN = value;
                    OnPropertyChanged("UCHIWAKE_KIGO_KBN");
                }
            }
        }

        [DataMember]
        public string KEI_MAE_NM
        {
            get
            {
                return _KEI_MAE_NM;
            }
            set
            {
                // KEI_MAE_NM, KEI_ATO_NM and KEI_BIKO are three independent strings. None is
                // derived from KEI_KBN in this class.
                if ((_KEI_MAE_NM != value))
                {
                    _KEI_MAE_NM = value;
                    OnPropertyChanged("KEI_MAE_NM");
                }
            }
        }

        [DataMember]
        public string KEI_ATO_NM
        {
            get
            {
                return _KEI_ATO_NM;
            }
            set
            {
                if ((_KEI_ATO_NM != value))
                {
                    _KEI_ATO_NM = value;
                    OnPropertyChanged("KEI_ATO_NM");
                }
            }
        }

        [DataMember]
        public string KEI_BIKO
        {
            get
            {
                return _KEI_BIKO;
            }
            set
            {
                if ((_KEI_BIKO != value))
                {
                    _KEI_BIKO = value;
                    OnPropertyChanged("KEI_BIKO");
                }
            }
        }

        [DataMember]
        public string USER_CODE1_TXT
        {
            get
            {
                return _USER_CODE1_TXT;
            }
            set
            {
                // The five USER_CODE*_TXT strings are independent and use the same ordinal,
                // case-sensitive comparison as the other text properties.
                if ((_USER_CODE1_TXT != value))
                {
                    _USER_CODE1_TXT = value;
                    OnPropertyChanged("USER_CODE1_TXT");
                }
            }
        }

        [DataMember]
        public string USER_CODE2_TXT
        {
            get
            {
                return _USER_CODE2_TXT;
            }
            set
            {
                if ((_USER_CODE2_TXT != value))
                {
                    _USER_CODE2_TXT = value;
                    OnPropertyChanged("USER_CODE2_TXT");
                }
            }
        }

        [DataMember]
        public string USER_CODE3_TXT
        {
            get
            {
                return _USER_CODE3_TXT;
            }
            set
            {
                if ((_USER_CODE3_TXT != value))
                {
                    _USER_CODE3_TXT = value;
                    OnPropertyChanged("USER_CODE3_TXT");
                }
            }
        }

        [DataMember]
        public string USER_CODE4_TXT
        {
            get
            {
                return _USER_CODE4_TXT;
            }
            set
            {
                if ((_USER_CODE4_TXT != value))
                {
                    _USER_CODE4_TXT = value;
                    OnPropertyChanged("USER_CODE4_TXT");
                }
            }
        }

        [DataMember]
        public string USER_CODE5_TXT
        {
            get
            {
                return _USER_CODE5_TXT;
            }
            set
            {
                if ((_USER_CODE5_TXT != value))
                {
                    _USER_CODE5_TXT = value;
                    OnPropertyChanged("USER_CODE5_TXT");
                }
            }
        }

        [DataMember]
        public Nullable<int> STATUS_KBN
        {
            get
            {
                return _STATUS_KBN;
            }
            set
            {
                // A status change is reported like any other property. The setter does not
                // restrict which values may follow which, so any transition, including back to
                // null, is accepted.
                if (!((((System.Nullable<int>)(value)).GetValueOrDefault() == ((System.Nullable<int>)(_STATUS_KBN)).GetValueOrDefault()) && (((System.Nullable<int>)(value)).HasValue == ((System.Nullable<int>)(_STATUS_KBN)).HasValue)))
                {
                    _STATUS_KBN = value;
                    OnPropertyChanged("STATUS_KBN");
                }
            }
        }

        [DataMember]
        public Nullable<bool> KARAGYO_FLG
        {
            get
            {
                return _KARAGYO_FLG;
            }
            set
            {
                // Stored null and new false is a change through HasValue, even though
                // GetValueOrDefault gives false for both.
                if (!((((System.Nullable<bool>)(value)).GetValueOrDefault() == ((System.Nullable<bool>)(_KARAGYO_FLG)).GetValueOrDefault()) && (((System.Nullable<bool>)(value)).HasValue == ((System.Nullable<bool>)(_KARAGYO_FLG)).HasValue)))
                {
                    _KARAGYO_FLG = value;
                    OnPropertyChanged("KARAGYO_FLG");
                }
            }
        }

        [DataMember]
        public Nullable<bool> SHOHIZEI_FLG
        {
            get
            {
                return _SHOHIZEI_FLG;
            }
            set
            {
                // Independent of the decimal and rounding members: toggling SHOHIZEI_FLG stores
                // the flag and reports it, and recalculates nothing.
                if (!((((System.Nullable<bool>)(value)).GetValueOrDefault() == ((System.Nullable<bool>)(_SHOHIZEI_FLG)).GetValueOrDefault()) && (((System.Nullable<bool>)(value)).HasValue == ((System.Nullable<bool>)(_SHOHIZEI_FLG)).HasValue)))
                {
                    _SHOHIZEI_FLG = value;
                    OnPropertyChanged("SHOHIZEI_FLG");
                }
            }
        }

        [DataMember]
        public string UCHIWAKE_TN_HASU_CHOSEI_CD
        {
            get
            {
                return _UCHIWAKE_TN_HASU_CHOSEI_CD;
            }
            set
            {
                // Held as a string code, so comparison is textual. "01" and "1" count as different
                // values, and changing one to the other is stored and reported.
                if ((_UCHIWAKE_TN_HASU_CHOSEI_CD != value))
                {
                    _UCHIWAKE_TN_HASU_CHOSEI_CD = value;
                    OnPropertyChanged("UCHIWAKE_TN_HASU_CHOSEI_CD");
                }
            }
        }

        [DataMember]
        public Nullable<int> UCHIWAKE_SU_MARUME_KBN
        {
            get
            {
                return _UCHIWAKE_SU_MARUME_KBN;
            }
            set
            {
                // Stored as a plain int. No rounding is applied to SUCHI_1 to SUCHI_5 or any other
                // member when this changes.
                if (!((((System.Nullable<int>)(value)).GetValueOrDefault() == ((System.Nullable<int>)(_UCHIWAKE_SU_MARUME_KBN)).GetValueOrDefault()) && (((System.Nullable<int>)(value)).HasValue == ((System.Nullable<int>)(_UCHIWAKE_SU_MARUME_KBN)).HasValue)))
                {
                    _UCHIWAKE_SU_MARUME_KBN = value;
                    OnPropertyChanged("UCHIWAKE_SU_MARUME_KBN");
                }
            }
        }

        [DataMember]
        public Nullable<int> UCHIWAKE_SU_MARUME_SHOSU_KETA_KBN
        {
            get
            {
                return _UCHIWAKE_SU_MARUME_SHOSU_KETA_KBN;
            }
            set
            {
                // Any Int32 or null is stored. The setter does not compare it with
                // UCHIWAKE_SU_MARUME_KBN or any other field.
                if (!((((System.Nullable<int>)(value)).GetValueOrDefault() == ((System.Nullable<int>)(_UCHIWAKE_SU_MARUME_SHOSU_KETA_KBN)).GetValueOrDefault()) && (((System.Nullable<int>)(value)).HasValue == ((System.Nullable<int>)(_UCHIWAKE_SU_MARUME_SHOSU_KETA_KBN)).HasValue)))
                {
                    _UCHIWAKE_SU_MARUME_SHOSU_KETA_KBN = value;
                    OnPropertyChanged("UCHIWAKE_SU_MARUME_SHOSU_KETA_KBN");
                }
            }
        }

        [DataMember]
        public string UCHIWAKE_KIN_HASU_CHOSEI_CD
        {
            get
            {
                return _UCHIWAKE_KIN_HASU_CHOSEI_CD;
            }
            set
            {
                // Same textual comparison as UCHIWAKE_TN_HASU_CHOSEI_CD. The two rounding codes
                // are stored and reported separately.
                if ((_UCHIWAKE_KIN_HASU_CHOSEI_CD != value))
                {
                    _UCHIWAKE_KIN_HASU_CHOSEI_CD = value;
                    OnPropertyChanged("UCHIWAKE_KIN_HASU_CHOSEI_CD");
                }
            }
        }

        [DataMember]
        public string CREATE_LOGIN_ID
        {
            get
            {
                return _CREATE_LOGIN_ID;
            }
            set
            {
                // An ordinary string property. Nothing in this class sets it automatically when
                // the record is created.
                if ((_CREATE_LOGIN_ID != value))
                {
                    _CREATE_LOGIN_ID = value;
                    OnPropertyChanged("CREATE_LOGIN_ID");
                }
            }
        }

        [DataMember]
        public Nullable<DateTime> CREATE_DT
        {
            get
            {
                return _CREATE_DT;
            }
            set
            {
                // Uses the HasValue-first comparison described on SETSUBI_IKATSU_DT. No clock is
                // read here, so CREATE_DT stays null unless it is copied or assigned.
                if (!((((System.Nullable<System.DateTime>)(value)).HasValue == ((System.Nullable<System.DateTime>)(_CREATE_DT)).HasValue) && ((((System.Nullable<System.DateTime>)(value)).HasValue == false) || (((System.Nullable<System.DateTime>)(value)).GetValueOrDefault() == ((System.Nullable<System.DateTime>)(_CREATE_DT)).GetValueOrDefault()))))
                {
                    _CREATE_DT = value;
                    OnPropertyChanged("CREATE_DT");
                }
            }
        }

        [DataMember]
        public string CREATE_PG
        {
            get
            {
                return _CREATE_PG;
            }
            set
            {
                // Compared ordinally like every other string, so a different letter case in the
                // program name counts as a change.
                if ((_CREATE_PG != value))
                {
                    _CREATE_PG = value;
                    OnPropertyChanged("CREATE_PG");
                }
            }
        }

        [DataMember]
        public string UPDATE_LOGIN_ID
        {
            get
            {
                return _UPDATE_LOGIN_ID;
            }
            set
            {
                if ((_UPDATE_LOGIN_ID != value))
                {
                    _UPDATE_LOGIN_ID = value;
                    OnPropertyChanged("UPDATE_LOGIN_ID");
                }
            }
        }

        [DataMember]
        public Nullable<DateTime> UPDATE_DT
        {
            get
            {
                return _UPDATE_DT;
            }
            set
            {
                // Setting UPDATE_DT does not touch CREATE_DT, UPDATE_LOGIN_ID or UPDATE_PG. Each
                // audit value is set and reported on its own, so callers that want them consistent
                // must assign all of them.
                if (!((((System.Nullable<System.DateTime>)(value)).HasValue == ((System.Nullable<System.DateTime>)(_UPDATE_DT)).HasValue) && ((((System.Nullable<System.DateTime>)(value)).HasValue == false) || (((System.Nullable<System.DateTime>)(value)).GetValueOrDefault() == ((System.Nullable<System.DateTime>)(_UPDATE_DT)).GetValueOrDefault()))))
                {
                    _UPDATE_DT = value;
                    OnPropertyChanged("UPDATE_DT");
                }
            }
        }

        [DataMember]
        public string UPDATE_PG
        {
            get
            {
                return _UPDATE_PG;
            }
            set
            {
                if ((_UPDATE_PG != value))
                {
                    _UPDATE_PG = value;
                    OnPropertyChanged("UPDATE_PG");
                }
            }
        }

        [DataMember]
        public Nullable<long> GYO_ID_NO
        {
            get
            {
                return _GYO_ID_NO;
            }
            set
            {
                // Compared as Nullable<long>, so a value such as 3000000000, beyond
                // Int32.MaxValue, is stored and compared exactly. Stored 3000000000 and new
                // 3000000000 is silent.
                if (!((((System.Nullable<long>)(value)).GetValueOrDefault() == ((System.Nullable<long>)(_GYO_ID_NO)).GetValueOrDefault()) && (((System.Nullable<long>)(value)).HasValue == ((System.Nullable<long>)(_GYO_ID_NO)).HasValue)))
                {
                    _GYO_ID_NO = value;
                    OnPropertyChanged("GYO_ID_NO");
                }
            }
        }

        [DataMember]
        public Nullable<int> KEISAN_KEIHI_KBN
        {
            get
            {
                return _KEISAN_KEIHI_KBN;
            }
            set
            {
                // Like every other property, it appears in the serialized form under its own name.
                // With default Order, the serializer places it alphabetically among the members
                // rather than last.
                if (!((((System.Nullable<int>)(value)).GetValueOrDefault() == ((System.Nullable<int>)(_KEISAN_KEIHI_KBN)).GetValueOrDefault()) && (((System.Nullable<int>)(value)).HasValue == ((System.Nullable<int>)(_KEISAN_KEIHI_KBN)).HasValue)))
                {
                    _KEISAN_KEIHI_KBN = value;
                    OnPropertyChanged("KEISAN_KEIHI_KBN");
                }
            }
        }

        #endregion Public Property
    }
}

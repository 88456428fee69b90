/*
 * Holds one record of integer codes, text such as KIGO and TORI_NM, a decimal LEN, a nullable flag
 * and two PC_KBN codes as a serializable data contract, with a private backing field behind each
 * public property. Every setter compares the incoming value with the stored one and only on a
 * difference stores it, then calls the inherited OnPropertyChanged with the property name. Null
 * and a present value always count as different, including a false flag or a zero number.
 * Properties do not read or update one another, so they may be assigned in any order.
 */
using ZENRARIA.DataObject.Base;
using System;
using System.Collections.Generic;


namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// 外構壁スリット情報クラスです。<br/>
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class UdtGaikoKabeSlit : KUserDataTypeBase
    {
        #region [フィールド]



        /// <summary>
        /// RENBAN and ID are separate nullable ints; nothing here links them to each other.
        /// </summary>
        private Nullable<int> _RENBAN;

        private Nullable<int> _GAIKO_CD;

        /// <summary>
        /// BRIMENIX_SEQ starts null like every other field, so an unset record reports no value
        /// rather than 0.
        /// </summary>
        private Nullable<int> _BRIMENIX_SEQ;

        private String _KIGO;

        private String _TORI_NM;

        /// <summary>
        /// Any int is accepted; the setter checks equality only, not membership in a set of types.
        /// </summary>
        private Nullable<int> _SUICHOKU_SUIHEI_TYPE;

        /// <summary>
        /// LEN is the only decimal here; decimal equality ignores trailing zeros, so 2.0 over a
        /// stored 2 raises nothing.
        /// </summary>
        private Nullable<decimal> _LEN;

        /// <summary>
        /// KASHO, KABE_ATSU and SLIT_ATSU are independent ints; no relation between KABE_ATSU and
        /// SLIT_ATSU is enforced.
        /// </summary>
        private Nullable<int> _KASHO;

        private Nullable<int> _KABE_ATSU;

        /// <summary>
        /// Nullable bool, so it has three states: null, false and true; the setter tells null and
        /// false apart.
        /// </summary>
        private Nullable<bool> _KIGO_PRINT_FLG;

        private Nullable<int> _SLIT_ATSU;

        private Nullable<int> _ID;

        private Nullable<int> _KUTAI_KBN_CD;

        private String _PC_KBN_CD;

        /// <summary>
        /// PC_KBN_CD_SUB is stored independently of PC_KBN_CD; setting one never clears or copies
        /// the other.
        /// </summary>
        private String _PC_KBN_CD_SUB;

        /// <summary>
        /// SLIT_NAIGAI_SHIJI accepts any string, including null; no allowed values are checked.
        /// </summary>
        private String _SLIT_NAIGAI_SHIJI;

        private Nullable<int> _BUZAI_CD;


        #endregion
        #region [プロパティ]



        /// <summary>連番プロパティ</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> RENBAN
        {
            get
            {
                return _RENBAN;
            }
            // During deserialization DataContractSerializer assigns through this setter, so an
            // incoming non-null RENBAN differs from the null field and is notified.
            set
            {
                // Two tests joined by |: differing GetValueOrDefault values catch a change between
                // present values, differing HasValue catches null to value or back. Stored 3,
                // incoming 3 fails both; stored null, incoming 3 passes both.
                if ((this._RENBAN.GetValueOrDefault() != value.GetValueOrDefault()) | (this._RENBAN.HasValue != value.HasValue))
                {
                    // The field is assigned before OnPropertyChanged so handlers reading RENBAN
                    // see the new value.
                    _RENBAN = value;
                    OnPropertyChanged("RENBAN");
                }
            }
        }



        /// <summary>外構CDプロパティ</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> GAIKO_CD
        {
            get
            {
                return _GAIKO_CD;
            }
            set
            {
                if ((this._GAIKO_CD.GetValueOrDefault() != value.GetValueOrDefault()) | (this._GAIKO_CD.HasValue != value.HasValue))
                {
                    _GAIKO_CD = value;
                    OnPropertyChanged("GAIKO_CD");
                }
            }
        }



        /// <summary>階SEQプロパティ</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> BRIMENIX_SEQ
        {
            get
            {
                return _BRIMENIX_SEQ;
            }
            set
            {
                if ((this._BRIMENIX_SEQ.GetValueOrDefault() != value.GetValueOrDefault()) | (this._BRIMENIX_SEQ.HasValue != value.HasValue))
                {
                    _BRIMENIX_SEQ = value;
                    OnPropertyChanged("BRIMENIX_SEQ");
                }
            }
        }



        /// <summary>記号プロパティ</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public String KIGO
        {
            get
            {
                return _KIGO;
            }
            set
            {
                // String != compares contents and is case-sensitive; null to an empty KIGO counts
                // as a change.
                if ((this._KIGO != value))
                {
                    _KIGO = value;
                    OnPropertyChanged("KIGO");
                }
            }
        }



        /// <summary>通り名プロパティ</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public String TORI_NM
        {
            get
            {
                return _TORI_NM;
            }
            set
            {
                if ((this._TORI_NM != value))
                {
                    _TORI_NM = value;
                    OnPropertyChanged("TORI_NM");
                }
            }
        }



        /// <summary>垂直水平タイププロパティ</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> SUICHOKU_SUIHEI_TYPE
        {
            get
            {
                return _SUICHOKU_SUIHEI_TYPE;
            }
            set
            {
                if ((this._SUICHOKU_SUIHEI_TYPE.GetValueOrDefault() != value.GetValueOrDefault()) | (this._SUICHOKU_SUIHEI_TYPE.HasValue != value.HasValue))
                {
                    _SUICHOKU_SUIHEI_TYPE = value;
                    OnPropertyChanged("SUICHOKU_SUIHEI_TYPE");
                }
            }
        }



        /// <summary>長さプロパティ</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> LEN
        {
            get
            {
                return _LEN;
            }
            set
            {
                // Stored 2.5, incoming 2.50: equal as decimals with both present, so 2.5 is kept
                // and nothing is raised.
                if ((this._LEN.GetValueOrDefault() != value.GetValueOrDefault()) | (this._LEN.HasValue != value.HasValue))
                {
                    _LEN = value;
                    OnPropertyChanged("LEN");
                }
            }
        }



        /// <summary>箇所プロパティ</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> KASHO
        {
            get
            {
                return _KASHO;
            }
            set
            {
                if ((this._KASHO.GetValueOrDefault() != value.GetValueOrDefault()) | (this._KASHO.HasValue != value.HasValue))
                {
                    _KASHO = value;
                    OnPropertyChanged("KASHO");
                }
            }
        }



        /// <summary>壁厚プロパティ</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> KABE_ATSU
        {
            get
            {
                return _KABE_ATSU;
            }
            set
            {
                if ((this._KABE_ATSU.GetValueOrDefault() != value.GetValueOrDefault()) | (this._KABE_ATSU.HasValue != value.HasValue))
                {
                    _KABE_ATSU = value;
                    OnPropertyChanged("KABE_ATSU");
                }
            }
        }



        /// <summary>記号印字フラグプロパティ</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<bool> KIGO_PRINT_FLG
        {
            get
            {
                return _KIGO_PRINT_FLG;
            }
            set
            {
                // Stored null, incoming false: both defaults are false, but HasValue is false
                // against true, so false is stored and KIGO_PRINT_FLG is notified; stored false,
                // incoming false changes nothing.
                if ((this._KIGO_PRINT_FLG.GetValueOrDefault() != value.GetValueOrDefault()) | (this._KIGO_PRINT_FLG.HasValue != value.HasValue))
                {
                    _KIGO_PRINT_FLG = value;
                    OnPropertyChanged("KIGO_PRINT_FLG");
                }
            }
        }



        /// <summary>スリット厚プロパティ</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> SLIT_ATSU
        {
            get
            {
                return _SLIT_ATSU;
            }
            set
            {
                if ((this._SLIT_ATSU.GetValueOrDefault() != value.GetValueOrDefault()) | (this._SLIT_ATSU.HasValue != value.HasValue))
                {
                    _SLIT_ATSU = value;
                    OnPropertyChanged("SLIT_ATSU");
                }
            }
        }



        /// <summary>IDプロパティ</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Stored 0, incoming null: the defaults match at 0 but HasValue differs, so ID is
                // cleared; no uniqueness or sign check is made.
                if ((this._ID.GetValueOrDefault() != value.GetValueOrDefault()) | (this._ID.HasValue != value.HasValue))
                {
                    _ID = value;
                    OnPropertyChanged("ID");
                }
            }
        }



        /// <summary>躯体区分CDプロパティ</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> KUTAI_KBN_CD
        {
            get
            {
                return _KUTAI_KBN_CD;
            }
            set
            {
                if ((this._KUTAI_KBN_CD.GetValueOrDefault() != value.GetValueOrDefault()) | (this._KUTAI_KBN_CD.HasValue != value.HasValue))
                {
                    _KUTAI_KBN_CD = value;
                    OnPropertyChanged("KUTAI_KBN_CD");
                }
            }
        }



        /// <summary>PCKBNCDプロパティ</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public String PC_KBN_CD
        {
            get
            {
                return _PC_KBN_CD;
            }
            set
            {
                if ((this._PC_KBN_CD != value))
                {
                    _PC_KBN_CD = value;
                    // The literal must equal the property name; the compiler does not check it, so
                    // a rename must update both.
                    OnPropertyChanged("PC_KBN_CD");
                }
            }
        }



        /// <summary>PCKBNCD_SUBプロパティ</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public String PC_KBN_CD_SUB
        {
            get
            {
                return _PC_KBN_CD_SUB;
            }
            set
            {
                // Changing PC_KBN_CD_SUB raises only its own name; PC_KBN_CD gets no notification.
                if ((this._PC_KBN_CD_SUB != value))
                {
                    _PC_KBN_CD_SUB = value;
                    OnPropertyChanged("PC_KBN_CD_SUB");
                }
            }
        }



        /// <summary>スリット内外指示プロパティ</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public String SLIT_NAIGAI_SHIJI
        {
            get
            {
                return _SLIT_NAIGAI_SHIJI;
            }
            set
            {
                if ((this._SLIT_NAIGAI_SHIJI != value))
                {
                    _SLIT_NAIGAI_SHIJI = value;
                    OnPropertyChanged("SLIT_NAIGAI_SHIJI");
                }
            }
        }



        /// <summary>部材CDプロパティ</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> BUZAI_CD
        {
            get
            {
                return _BUZAI_CD;
            }
            set
            {
                // BUZAI_CD, declared last, behaves like the other int setters; without an Order on
                // DataMemberAttribute, DataContractSerializer writes members alphabetically, so
                // its position in the class does not change the serialized order.
                if ((this._BUZAI_CD.GetValueOrDefault() != value.GetValueOrDefault()) | (this._BUZAI_CD.HasValue != value.HasValue))
                {
                    _BUZAI_CD = value;
                    // Notification comes after the store and only on a real change, so assigning
                    // the same BUZAI_CD twice notifies once.
                    OnPropertyChanged("BUZAI_CD");
                }
            }
        }


        #endregion
    }
}

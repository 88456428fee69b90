/*
 * Holds one slit record as seventeen nullable values (ten Int32, five String, one Decimal and one
 * Boolean), all null on creation since the class has no constructor or initializers. Every public
 * property reads its private backing field as is. On write, it stores the value and calls the base
 * class's OnPropertyChanged with its own name, but only when the new value differs from the stored
 * one. DataContract and DataMember mark the class and all seventeen properties, so
 * DataContractSerializer reads and writes the object through these properties. On deserialization
 * the same compare, store and notify path runs in each setter. No member checks ranges, codes or
 * relations between fields.
 */
using System;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// スリット情報
    /// </summary>
    [DataContract()]
    public class UdtKabeSlit : ZENRARIA.DataObject.Base.KUserDataTypeBase
    {
        #region メンバ変数

        /// <summary>
        /// RENBAN
        /// </summary>
        private Nullable<Int32> _RENBAN;
        /// <summary>
        /// BUI_CD
        /// </summary>
        private Nullable<Int32> _BUI_CD;
        /// <summary>
        /// BRIMENIX_SEQ
        /// </summary>
        private Nullable<Int32> _BRIMENIX_SEQ;
        /// <summary>
        /// KIGO
        /// </summary>
        private String _KIGO;
        /// <summary>
        /// TORI_NM
        /// </summary>
        private String _TORI_NM;
        /// <summary>
        /// SUICHOKU_SUIHEI_TYPE
        /// </summary>
        private Nullable<Int32> _SUICHOKU_SUIHEI_TYPE;
        /// <summary>
        /// LEN
        /// </summary>
        private Nullable<Decimal> _LEN;
        /// <summary>
        /// KASHO
        /// </summary>
        private Nullable<Int32> _KASHO;
        /// <summary>
        /// KABE_ATSU
        /// </summary>
        private Nullable<Int32> _KABE_ATSU;
        /// <summary>
        /// KIGO_PRINT_FLG
        /// </summary>
        private Nullable<Boolean> _KIGO_PRINT_FLG;
        /// <summary>
        /// SLIT_ATSU
        /// </summary>
        private Nullable<Int32> _SLIT_ATSU;
        /// <summary>
        /// ID
        /// </summary>
        private Nullable<Int32> _ID;
        /// <summary>
        /// KUTAI_KBN_CD
        /// </summary>
        private Nullable<Int32> _KUTAI_KBN_CD;
        /// <summary>
        /// PC_KBN_CD
        /// </summary>
        private String _PC_KBN_CD;
        /// <summary>
        /// PC_KBN_CD_SUB
        /// </summary>
        private String _PC_KBN_CD_SUB;
        /// <summary>
        /// SLIT_NAIGAI_SHIJI
        /// </summary>
        private String _SLIT_NAIGAI_SHIJI;
        /// <summary>
        /// BUZAI_CD
        /// </summary>
        private Nullable<Int32> _BUZAI_CD;

        #endregion

        #region プロパティ

        /// <summary>
        /// RENBAN
        /// </summary>
        [DataMember()]
        public Nullable<Int32> RENBAN
        {
            // Without a Name or Order on DataMember, DataContractSerializer writes this value
            // under the element name RENBAN, so renaming the property changes the serialized form
            // and data written under the old name no longer maps to it.
            get
            {
                return this._RENBAN;
            }
            set
            {
                // The lifted != on Nullable<Int32> treats two nulls as equal and null versus any
                // number as different: setting null over null raises nothing, while setting 0 over
                // null counts as a change and notifies.
                if (this._RENBAN != value)
                {
                    // The field is written before the notification, so anything reached from
                    // OnPropertyChanged that reads RENBAN back sees the new value, not the old
                    // one.
                    this._RENBAN = value;
                    // The name is a plain string literal that must match the property name
                    // exactly; renaming the property leaves this literal announcing the old name
                    // with no compiler error.
                    this.OnPropertyChanged("RENBAN");
                }
            }
        }

        /// <summary>
        /// BUI_CD
        /// </summary>
        [DataMember()]
        public Nullable<Int32> BUI_CD
        {
            get
            {
                return this._BUI_CD;
            }
            set
            {
                // BUI_CD accepts any Int32 or null; no lookup confirms that the code exists, so
                // any number passes through unchanged.
                if (this._BUI_CD != value)
                {
                    this._BUI_CD = value;
                    this.OnPropertyChanged("BUI_CD");
                }
            }
        }

        /// <summary>
        /// BRIMENIX_SEQ
        /// </summary>
        [DataMember()]
        public Nullable<Int32> BRIMENIX_SEQ
        {
            get
            {
                return this._BRIMENIX_SEQ;
            }
            set
            {
                if (this._BRIMENIX_SEQ != value)
                {
                    this._BRIMENIX_SEQ = value;
                    this.OnPropertyChanged("BRIMENIX_SEQ");
                }
            }
        }

        /// <summary>
        /// KIGO
        /// </summary>
        [DataMember()]
        public String KIGO
        {
            get
            {
                return this._KIGO;
            }
            set
            {
                // For String, != compares contents, not references, so assigning an equal string
                // built elsewhere raises nothing; null and the empty string differ, so switching
                // between them does notify.
                if (this._KIGO != value)
                {
                    this._KIGO = value;
                    this.OnPropertyChanged("KIGO");
                }
            }
        }

        /// <summary>
        /// TORI_NM
        /// </summary>
        [DataMember()]
        public String TORI_NM
        {
            get
            {
                return this._TORI_NM;
            }
            set
            {
                if (this._TORI_NM != value)
                {
                    this._TORI_NM = value;
                    this.OnPropertyChanged("TORI_NM");
                }
            }
        }

        /// <summary>
        /// SUICHOKU_SUIHEI_TYPE
        /// </summary>
        [DataMember()]
        public Nullable<Int32> SUICHOKU_SUIHEI_TYPE
        {
            get
            {
                return this._SUICHOKU_SUIHEI_TYPE;
            }
            set
            {
                if (this._SUICHOKU_SUIHEI_TYPE != value)
                {
                    this._SUICHOKU_SUIHEI_TYPE = value;
                    this.OnPropertyChanged("SUICHOKU_SUIHEI_TYPE");
                }
            }
        }

        /// <summary>
        /// LEN
        /// </summary>
        [DataMember()]
        public Nullable<Decimal> LEN
        {
            get
            {
                return this._LEN;
            }
            set
            {
                // Decimal equality ignores scale: if 1.0 is stored and 1.00 is assigned, the
                // values compare equal, the field keeps 1.0 and no notification is raised, so the
                // stored scale is whichever was set first.
                if (this._LEN != value)
                {
                    this._LEN = value;
                    this.OnPropertyChanged("LEN");
                }
            }
        }

        /// <summary>
        /// KASHO
        /// </summary>
        [DataMember()]
        public Nullable<Int32> KASHO
        {
            get
            {
                return this._KASHO;
            }
            set
            {
                if (this._KASHO != value)
                {
                    this._KASHO = value;
                    this.OnPropertyChanged("KASHO");
                }
            }
        }

        /// <summary>
        /// KABE_ATSU
        /// </summary>
        [DataMember()]
        public Nullable<Int32> KABE_ATSU
        {
            get
            {
                return this._KABE_ATSU;
            }
            set
            {
                if (this._KABE_ATSU != value)
                {
                    this._KABE_ATSU = value;
                    this.OnPropertyChanged("KABE_ATSU");
                }
            }
        }

        /// <summary>
        /// KIGO_PRINT_FLG
        /// </summary>
        [DataMember()]
        public Nullable<Boolean> KIGO_PRINT_FLG
        {
            get
            {
                return this._KIGO_PRINT_FLG;
            }
            set
            {
                // KIGO_PRINT_FLG has three states; null versus false compares as different, so
                // moving from unset to false notifies, while assigning false again does not.
                if (this._KIGO_PRINT_FLG != value)
                {
                    this._KIGO_PRINT_FLG = value;
                    this.OnPropertyChanged("KIGO_PRINT_FLG");
                }
            }
        }

        /// <summary>
        /// SLIT_ATSU
        /// </summary>
        [DataMember()]
        public Nullable<Int32> SLIT_ATSU
        {
            get
            {
                return this._SLIT_ATSU;
            }
            set
            {
                if (this._SLIT_ATSU != value)
                {
                    this._SLIT_ATSU = value;
                    this.OnPropertyChanged("SLIT_ATSU");
                }
            }
        }

        /// <summary>
        /// ID
        /// </summary>
        [DataMember()]
        public Nullable<Int32> ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                // Nothing here enforces uniqueness or a value for ID; two instances may hold the
                // same ID, and it may stay null.
                if (this._ID != value)
                {
                    this._ID = value;
                    this.OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// KUTAI_KBN_CD
        /// </summary>
        [DataMember()]
        public Nullable<Int32> KUTAI_KBN_CD
        {
            get
            {
                return this._KUTAI_KBN_CD;
            }
            set
            {
                if (this._KUTAI_KBN_CD != value)
                {
                    this._KUTAI_KBN_CD = value;
                    this.OnPropertyChanged("KUTAI_KBN_CD");
                }
            }
        }

        /// <summary>
        /// PC_KBN_CD
        /// </summary>
        [DataMember()]
        public String PC_KBN_CD
        {
            get
            {
                return this._PC_KBN_CD;
            }
            set
            {
                if (this._PC_KBN_CD != value)
                {
                    this._PC_KBN_CD = value;
                    this.OnPropertyChanged("PC_KBN_CD");
                }
            }
        }

        /// <summary>
        /// PC_KBN_CD_SUB
        /// </summary>
        [DataMember()]
        public String PC_KBN_CD_SUB
        {
            get
            {
                return this._PC_KBN_CD_SUB;
            }
            set
            {
                // PC_KBN_CD and PC_KBN_CD_SUB are independent: setting one neither clears nor
                // checks the other, and each notifies under its own name.
                if (this._PC_KBN_CD_SUB != value)
                {
                    this._PC_KBN_CD_SUB = value;
                    this.OnPropertyChanged("PC_KBN_CD_SUB");
                }
            }
        }

        /// <summary>
        /// SLIT_NAIGAI_SHIJI
        /// </summary>
        [DataMember()]
        public String SLIT_NAIGAI_SHIJI
        {
            get
            {
                return this._SLIT_NAIGAI_SHIJI;
            }
            set
            {
                // SLIT_NAIGAI_SHIJI is stored verbatim with no trimming or case folding, so values
                // differing only in letter case or a trailing space count as different and notify.
                if (this._SLIT_NAIGAI_SHIJI != value)
                {
                    this._SLIT_NAIGAI_SHIJI = value;
                    this.OnPropertyChanged("SLIT_NAIGAI_SHIJI");
                }
            }
        }

        /// <summary>
        /// BUZAI_CD
        /// </summary>
        [DataMember()]
        public Nullable<Int32> BUZAI_CD
        {
            get
            {
                return this._BUZAI_CD;
            }
            set
            {
                // As in every setter of the class, one notification is raised per actual change;
                // assigning the same BUZAI_CD repeatedly is a no-op.
                if (this._BUZAI_CD != value)
                {
                    this._BUZAI_CD = value;
                    // This is the class's last property; a new property needs its own private
                    // field, a DataMember attribute and a matching name literal here to be
                    // serialized and announced the same way.
                    this.OnPropertyChanged("BUZAI_CD");
                }
            }
        } 

        #endregion
    }
}

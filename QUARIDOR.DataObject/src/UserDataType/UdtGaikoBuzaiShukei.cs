/*
 * Holds one record of integer codes, text names, decimal quantities and a unit name as a
 * serializable data contract, each public property backed by a private field. Setters store the
 * incoming value and notify through the inherited OnPropertyChanged only when it differs from the
 * stored one, counting null as different from any present value. The three decimal quantities are
 * independent: nothing here computes one from the others, so each must be assigned on its own.
 */
using ZENRARIA.DataObject.Base;
using System;
using System.Collections.Generic;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// 外構部材集計情報クラスです。<br/>
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class UdtGaikoBuzaiShukei : KUserDataTypeBase
    {
        #region [宣言]


        /// <summary>
        /// RENBAN and BUZAI_CD start null, so a new record has no sequence or code until set; no
        /// uniqueness is checked.
        /// </summary>
        private Nullable<int> _RENBAN;

        private Nullable<int> _BUZAI_CD;

        private String _ZAIRYO_NM;

        /// <summary>
        /// KIKAKU_NM_JODAN and KIKAKU_NM_GEDAN are two independent strings; either may be null or
        /// empty while the other is set.
        /// </summary>
        private String _KIKAKU_NM_JODAN;

        private String _KIKAKU_NM_GEDAN;

        private Nullable<decimal> _SURYO;

        /// <summary>
        /// TANI_NM is plain text and is not checked against SURYO or any other field.
        /// </summary>
        private String _TANI_NM;

        private String _ZAI_CD;

        private Nullable<decimal> _LOSS_RT;

        /// <summary>
        /// SHOYOU_SURYO holds only what is assigned; this class never derives it from SURYO and
        /// LOSS_RT, so changing either of those leaves it as it was.
        /// </summary>
        private Nullable<decimal> _SHOYOU_SURYO;

        private Nullable<int> _KUTAI_KBN_CD;

        private String _PC_KBN_CD;

        /// <summary>
        /// GAIKO_CD is an int code, unlike the string PC_KBN_CD beside it; both may be null.
        /// </summary>
        private Nullable<int> _GAIKO_CD;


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
            set
            {
                // Stored 5, incoming null: 5 against 0 differs and HasValue differs, so the field
                // is cleared and RENBAN is notified; stored 5, incoming 5 changes nothing.
                if ((this._RENBAN.GetValueOrDefault() != value.GetValueOrDefault()) | (this._RENBAN.HasValue != value.HasValue))
                {
                    // Assigning before notifying means a handler reading RENBAN inside
                    // OnPropertyChanged gets the new value.
                    _RENBAN = value;
                    OnPropertyChanged("RENBAN");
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
                if ((this._BUZAI_CD.GetValueOrDefault() != value.GetValueOrDefault()) | (this._BUZAI_CD.HasValue != value.HasValue))
                {
                    _BUZAI_CD = value;
                    // The literal must match the property name; the compiler does not check it, so
                    // a rename must update both.
                    OnPropertyChanged("BUZAI_CD");
                }
            }
        }



        /// <summary>材料名プロパティ</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public String ZAIRYO_NM
        {
            get
            {
                return _ZAIRYO_NM;
            }
            set
            {
                // String != compares contents case-sensitively, so an equal string from another
                // source raises nothing, while null to an empty string does.
                if ((this._ZAIRYO_NM != value))
                {
                    _ZAIRYO_NM = value;
                    OnPropertyChanged("ZAIRYO_NM");
                }
            }
        }



        /// <summary>規格名（上段）プロパティ</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public String KIKAKU_NM_JODAN
        {
            get
            {
                return _KIKAKU_NM_JODAN;
            }
            set
            {
                if ((this._KIKAKU_NM_JODAN != value))
                {
                    _KIKAKU_NM_JODAN = value;
                    OnPropertyChanged("KIKAKU_NM_JODAN");
                }
            }
        }



        /// <summary>規格名（下段）プロパティ</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public String KIKAKU_NM_GEDAN
        {
            get
            {
                return _KIKAKU_NM_GEDAN;
            }
            set
            {
                if ((this._KIKAKU_NM_GEDAN != value))
                {
                    _KIKAKU_NM_GEDAN = value;
                    OnPropertyChanged("KIKAKU_NM_GEDAN");
                }
            }
        }



        /// <summary>集計数量プロパティ</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> SURYO
        {
            get
            {
                return _SURYO;
            }
            set
            {
                // Decimal equality ignores scale: stored 1.5, incoming 1.50 raises nothing and the
                // field keeps 1.5.
                if ((this._SURYO.GetValueOrDefault() != value.GetValueOrDefault()) | (this._SURYO.HasValue != value.HasValue))
                {
                    _SURYO = value;
                    OnPropertyChanged("SURYO");
                }
            }
        }



        /// <summary>単位名プロパティ</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public String TANI_NM
        {
            get
            {
                return _TANI_NM;
            }
            set
            {
                if ((this._TANI_NM != value))
                {
                    _TANI_NM = value;
                    OnPropertyChanged("TANI_NM");
                }
            }
        }



        /// <summary>材CDプロパティ</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public String ZAI_CD
        {
            get
            {
                return _ZAI_CD;
            }
            set
            {
                if ((this._ZAI_CD != value))
                {
                    _ZAI_CD = value;
                    OnPropertyChanged("ZAI_CD");
                }
            }
        }



        /// <summary>ロス率プロパティ</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> LOSS_RT
        {
            get
            {
                return _LOSS_RT;
            }
            set
            {
                // Only equality is tested, never range; a negative or zero rate is stored as
                // given.
                if ((this._LOSS_RT.GetValueOrDefault() != value.GetValueOrDefault()) | (this._LOSS_RT.HasValue != value.HasValue))
                {
                    _LOSS_RT = value;
                    OnPropertyChanged("LOSS_RT");
                }
            }
        }



        /// <summary>所要数量プロパティ</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> SHOYOU_SURYO
        {
            get
            {
                return _SHOYOU_SURYO;
            }
            set
            {
                // Stored null, incoming 0: both defaults are 0 but HasValue differs, so 0 is
                // stored and SHOYOU_SURYO is notified.
                if ((this._SHOYOU_SURYO.GetValueOrDefault() != value.GetValueOrDefault()) | (this._SHOYOU_SURYO.HasValue != value.HasValue))
                {
                    _SHOYOU_SURYO = value;
                    OnPropertyChanged("SHOYOU_SURYO");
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
                // Repeating the same PC_KBN_CD assignment notifies only on the first call.
                if ((this._PC_KBN_CD != value))
                {
                    _PC_KBN_CD = value;
                    OnPropertyChanged("PC_KBN_CD");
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
                // GAIKO_CD uses the same null-aware test; the DataMember attribute has no Name, so
                // its serialized name is GAIKO_CD and renaming the property changes the contract.
                if ((this._GAIKO_CD.GetValueOrDefault() != value.GetValueOrDefault()) | (this._GAIKO_CD.HasValue != value.HasValue))
                {
                    _GAIKO_CD = value;
                    OnPropertyChanged("GAIKO_CD");
                }
            }
        }


        #endregion


    }
}

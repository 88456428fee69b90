/*
 * Holds one record of integer codes, string codes and decimal quantities as a serializable data
 * contract, with one private backing field behind each public property. Each setter compares the
 * incoming value with the stored one and, only when they differ, stores it and then calls the
 * inherited OnPropertyChanged with the property's name, so assigning an unchanged value does
 * nothing. Nullable setters count null and a present value as different even when that value
 * equals the type's default, while string setters use ordinary value equality. No property reads
 * or changes another, so callers may set them in any order.
 */
using ZENRARIA.DataObject.Base;
using System;
using System.Collections.Generic;


namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// 外構階集計情報クラスです。<br/>
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class UdtGaikoBrimenixShukei : KUserDataTypeBase
    {
        #region [フィールド]

        /// <summary>
        /// Every backing field starts out null, so a new instance reports no value for any property
        /// until a setter assigns one; the class has no constructor that fills in defaults.
        /// </summary>
        private Nullable<int> _BRIMENIX_SEQ;

        /// <summary>
        /// Kept as a nullable int so that zero and unset remain distinct; the setter's HasValue
        /// test depends on that.
        /// </summary>
        private Nullable<int> _BUZAI_CD;

        private Nullable<int> _RENBAN;

        /// <summary>
        /// String fields start as null, and a setter receiving an empty string treats it as a
        /// change from null and raises a notification.
        /// </summary>
        private String _CHIKA_CHIJO_KBN;

        private String _CON_KYODO_CD;

        private String _KATASHU_CD;

        private Nullable<int> _TEKIN_TYPE;

        private String _ZAI_CD;

        private Nullable<int> _TEKIN_KEI;

        /// <summary>
        /// GASATSU_KEI_1 and GASATSU_KEI_2 are stored independently; nothing here orders them or
        /// checks one against the other, so either may be set alone.
        /// </summary>
        private Nullable<int> _GASATSU_KEI_1;

        private Nullable<int> _GASATSU_KEI_2;

        private String _YOSETSU_CD;

        private Nullable<int> _YOSETSU_KEI;

        private String _WIRE_CD;

        /// <summary>
        /// Decimal equality ignores trailing zeros, so among equal values the stored one keeps the
        /// scale of the first assignment.
        /// </summary>
        private Nullable<decimal> _SURYO;

        private Nullable<decimal> _LOSS_RT;

        /// <summary>
        /// The four KIKAISHIKI fields form no enforced group; any of them may be null while the
        /// others are set.
        /// </summary>
        private Nullable<int> _KIKAISHIKI_TEKIN_TYPE;

        private String _KIKAISHIKI_ZAI_CD;

        private Nullable<int> _KIKAISHIKI_KEI_1;

        private Nullable<int> _KIKAISHIKI_KEI_2;

        /// <summary>
        /// The YOSETSU_TGT fields are likewise independent of YOSETSU_CD and YOSETSU_KEI; the class
        /// copies nothing between them.
        /// </summary>
        private Nullable<int> _YOSETSU_TGT_TEKIN_TYPE;

        private String _YOSETSU_TGT_ZAI_CD;

        private Nullable<int> _YOSETSU_TGT_KEI_1;

        private Nullable<int> _YOSETSU_TGT_KEI_2;

        /// <summary>
        /// Decimal, unlike the int fields around it, so fractional values are kept exactly as
        /// assigned.
        /// </summary>
        private Nullable<decimal> _TEKIN_LEN;

        private Nullable<int> _KUTAI_KBN_CD;

        /// <summary>
        /// A new member needs both a field and a DataMember-marked property, because the private
        /// fields carry no serialization attribute of their own.
        /// </summary>
        private String _PC_KBN_CD;



        #endregion
        #region [プロパティ]



        /// <summary>階SEQプロパティ</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> BRIMENIX_SEQ
        {
            // The getter returns the field as is and raises nothing, so reads have no side
            // effects.
            get
            {
                return _BRIMENIX_SEQ;
            }
            // DataContractSerializer assigns DataMember properties through their setters, so
            // during deserialization every incoming non-null value differs from the null field and
            // triggers a notification.
            set
            {
                // Two tests joined by |: GetValueOrDefault catches a change between two present
                // values, HasValue catches a change between null and a value. Example: stored
                // null, incoming 0 gives 0 equal to 0 on the left but false against true on the
                // right, so the field becomes 0 and is notified; stored 7, incoming 7 fails both
                // and nothing happens. The non-short-circuit | evaluates both sides, which has no
                // effect here since neither side has side effects.
                if ((this._BRIMENIX_SEQ.GetValueOrDefault() != value.GetValueOrDefault()) | (this._BRIMENIX_SEQ.HasValue != value.HasValue))
                {
                    // The field is written before the notification so a handler that reads the
                    // property inside OnPropertyChanged sees the new value.
                    _BRIMENIX_SEQ = value;
                    // The name is a plain string literal the compiler does not check against the
                    // property, so renaming the property requires changing it too.
                    OnPropertyChanged("BRIMENIX_SEQ");
                }
            }
        }



        /// <summary>部材CDプロパティ</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> BUZAI_CD
        {
            // The DataMember attribute sets no Name, so the serialized member name is the property
            // name itself, and renaming the property changes the data contract.
            get
            {
                return _BUZAI_CD;
            }
            set
            {
                // Stored 12, incoming null: the defaults are 12 and 0 and HasValue differs, so the
                // field is cleared and BUZAI_CD is notified.
                if ((this._BUZAI_CD.GetValueOrDefault() != value.GetValueOrDefault()) | (this._BUZAI_CD.HasValue != value.HasValue))
                {
                    _BUZAI_CD = value;
                    OnPropertyChanged("BUZAI_CD");
                }
            }
        }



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
                // Any int or null is accepted; RENBAN is not checked for uniqueness, sign or
                // sequence.
                if ((this._RENBAN.GetValueOrDefault() != value.GetValueOrDefault()) | (this._RENBAN.HasValue != value.HasValue))
                {
                    _RENBAN = value;
                    OnPropertyChanged("RENBAN");
                }
            }
        }



        /// <summary>地下地上区分プロパティ</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public String CHIKA_CHIJO_KBN
        {
            get
            {
                return _CHIKA_CHIJO_KBN;
            }
            set
            {
                // C# string != compares contents, not references, so an equal string built
                // elsewhere raises nothing; the comparison is case-sensitive, so "a" to "A" counts
                // as a change.
                if ((this._CHIKA_CHIJO_KBN != value))
                {
                    _CHIKA_CHIJO_KBN = value;
                    OnPropertyChanged("CHIKA_CHIJO_KBN");
                }
            }
        }



        /// <summary>コンクリート強度CDプロパティ</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public String CON_KYODO_CD
        {
            get
            {
                return _CON_KYODO_CD;
            }
            set
            {
                // Same comparison as the other string setters; null to a non-null string and back
                // both raise a notification.
                if ((this._CON_KYODO_CD != value))
                {
                    _CON_KYODO_CD = value;
                    OnPropertyChanged("CON_KYODO_CD");
                }
            }
        }



        /// <summary>型種CDプロパティ</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public String KATASHU_CD
        {
            get
            {
                return _KATASHU_CD;
            }
            set
            {
                // No format or length check is made on the code; any string, including null, is
                // stored.
                if ((this._KATASHU_CD != value))
                {
                    _KATASHU_CD = value;
                    OnPropertyChanged("KATASHU_CD");
                }
            }
        }



        /// <summary>鉄筋タイププロパティ</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> TEKIN_TYPE
        {
            get
            {
                return _TEKIN_TYPE;
            }
            set
            {
                // Stored 3, incoming 4: the left test differs, the field becomes 4 and TEKIN_TYPE
                // is notified once.
                if ((this._TEKIN_TYPE.GetValueOrDefault() != value.GetValueOrDefault()) | (this._TEKIN_TYPE.HasValue != value.HasValue))
                {
                    _TEKIN_TYPE = value;
                    OnPropertyChanged("TEKIN_TYPE");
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
                // ZAI_CD is not tied to TEKIN_TYPE or TEKIN_KEI; changing one leaves the others as
                // they were.
                if ((this._ZAI_CD != value))
                {
                    _ZAI_CD = value;
                    OnPropertyChanged("ZAI_CD");
                }
            }
        }



        /// <summary>鉄筋径プロパティ</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> TEKIN_KEI
        {
            get
            {
                return _TEKIN_KEI;
            }
            set
            {
                if ((this._TEKIN_KEI.GetValueOrDefault() != value.GetValueOrDefault()) | (this._TEKIN_KEI.HasValue != value.HasValue))
                {
                    _TEKIN_KEI = value;
                    OnPropertyChanged("TEKIN_KEI");
                }
            }
        }



        /// <summary>ガス圧接径1プロパティ</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> GASATSU_KEI_1
        {
            get
            {
                return _GASATSU_KEI_1;
            }
            set
            {
                // Stored null, incoming null: both defaults are 0 and both HasValue are false, so
                // nothing is stored or raised.
                if ((this._GASATSU_KEI_1.GetValueOrDefault() != value.GetValueOrDefault()) | (this._GASATSU_KEI_1.HasValue != value.HasValue))
                {
                    _GASATSU_KEI_1 = value;
                    OnPropertyChanged("GASATSU_KEI_1");
                }
            }
        }



        /// <summary>ガス圧接径2プロパティ</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> GASATSU_KEI_2
        {
            get
            {
                return _GASATSU_KEI_2;
            }
            set
            {
                if ((this._GASATSU_KEI_2.GetValueOrDefault() != value.GetValueOrDefault()) | (this._GASATSU_KEI_2.HasValue != value.HasValue))
                {
                    _GASATSU_KEI_2 = value;
                    OnPropertyChanged("GASATSU_KEI_2");
                }
            }
        }



        /// <summary>溶接CDプロパティ</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public String YOSETSU_CD
        {
            get
            {
                return _YOSETSU_CD;
            }
            set
            {
                if ((this._YOSETSU_CD != value))
                {
                    _YOSETSU_CD = value;
                    OnPropertyChanged("YOSETSU_CD");
                }
            }
        }



        /// <summary>溶接径プロパティ</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> YOSETSU_KEI
        {
            get
            {
                return _YOSETSU_KEI;
            }
            set
            {
                if ((this._YOSETSU_KEI.GetValueOrDefault() != value.GetValueOrDefault()) | (this._YOSETSU_KEI.HasValue != value.HasValue))
                {
                    _YOSETSU_KEI = value;
                    OnPropertyChanged("YOSETSU_KEI");
                }
            }
        }



        /// <summary>ワイヤーCDプロパティ</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public String WIRE_CD
        {
            get
            {
                return _WIRE_CD;
            }
            set
            {
                if ((this._WIRE_CD != value))
                {
                    _WIRE_CD = value;
                    OnPropertyChanged("WIRE_CD");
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
                // Stored 10.0, incoming 10.00: the decimal defaults compare equal and both
                // HasValue are true, so the field keeps 10.0 and no notification is raised.
                if ((this._SURYO.GetValueOrDefault() != value.GetValueOrDefault()) | (this._SURYO.HasValue != value.HasValue))
                {
                    _SURYO = value;
                    OnPropertyChanged("SURYO");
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
                // Only equality is tested; negative, zero or very large rates are stored unchanged
                // and are never applied to SURYO here.
                if ((this._LOSS_RT.GetValueOrDefault() != value.GetValueOrDefault()) | (this._LOSS_RT.HasValue != value.HasValue))
                {
                    _LOSS_RT = value;
                    OnPropertyChanged("LOSS_RT");
                }
            }
        }



        /// <summary>機械式鉄筋タイププロパティ</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> KIKAISHIKI_TEKIN_TYPE
        {
            get
            {
                return _KIKAISHIKI_TEKIN_TYPE;
            }
            set
            {
                if ((this._KIKAISHIKI_TEKIN_TYPE.GetValueOrDefault() != value.GetValueOrDefault()) | (this._KIKAISHIKI_TEKIN_TYPE.HasValue != value.HasValue))
                {
                    _KIKAISHIKI_TEKIN_TYPE = value;
                    OnPropertyChanged("KIKAISHIKI_TEKIN_TYPE");
                }
            }
        }



        /// <summary>機械式材CDプロパティ</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public String KIKAISHIKI_ZAI_CD
        {
            get
            {
                return _KIKAISHIKI_ZAI_CD;
            }
            set
            {
                if ((this._KIKAISHIKI_ZAI_CD != value))
                {
                    _KIKAISHIKI_ZAI_CD = value;
                    OnPropertyChanged("KIKAISHIKI_ZAI_CD");
                }
            }
        }



        /// <summary>機械式径1プロパティ</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> KIKAISHIKI_KEI_1
        {
            get
            {
                return _KIKAISHIKI_KEI_1;
            }
            set
            {
                // KIKAISHIKI_KEI_1 may be set with KIKAISHIKI_KEI_2 left null, and the reverse;
                // each setter looks only at its own field.
                if ((this._KIKAISHIKI_KEI_1.GetValueOrDefault() != value.GetValueOrDefault()) | (this._KIKAISHIKI_KEI_1.HasValue != value.HasValue))
                {
                    _KIKAISHIKI_KEI_1 = value;
                    OnPropertyChanged("KIKAISHIKI_KEI_1");
                }
            }
        }



        /// <summary>機械式径2プロパティ</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> KIKAISHIKI_KEI_2
        {
            get
            {
                return _KIKAISHIKI_KEI_2;
            }
            set
            {
                if ((this._KIKAISHIKI_KEI_2.GetValueOrDefault() != value.GetValueOrDefault()) | (this._KIKAISHIKI_KEI_2.HasValue != value.HasValue))
                {
                    _KIKAISHIKI_KEI_2 = value;
                    OnPropertyChanged("KIKAISHIKI_KEI_2");
                }
            }
        }



        /// <summary>溶接対象鉄筋タイププロパティ</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> YOSETSU_TGT_TEKIN_TYPE
        {
            get
            {
                return _YOSETSU_TGT_TEKIN_TYPE;
            }
            set
            {
                if ((this._YOSETSU_TGT_TEKIN_TYPE.GetValueOrDefault() != value.GetValueOrDefault()) | (this._YOSETSU_TGT_TEKIN_TYPE.HasValue != value.HasValue))
                {
                    _YOSETSU_TGT_TEKIN_TYPE = value;
                    OnPropertyChanged("YOSETSU_TGT_TEKIN_TYPE");
                }
            }
        }



        /// <summary>溶接対象材CDプロパティ</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public String YOSETSU_TGT_ZAI_CD
        {
            get
            {
                return _YOSETSU_TGT_ZAI_CD;
            }
            set
            {
                if ((this._YOSETSU_TGT_ZAI_CD != value))
                {
                    _YOSETSU_TGT_ZAI_CD = value;
                    OnPropertyChanged("YOSETSU_TGT_ZAI_CD");
                }
            }
        }



        /// <summary>溶接対象径1プロパティ</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> YOSETSU_TGT_KEI_1
        {
            get
            {
                return _YOSETSU_TGT_KEI_1;
            }
            set
            {
                // Stored 0, incoming null: the defaults are both 0 but HasValue differs, so the
                // field is cleared.
                if ((this._YOSETSU_TGT_KEI_1.GetValueOrDefault() != value.GetValueOrDefault()) | (this._YOSETSU_TGT_KEI_1.HasValue != value.HasValue))
                {
                    _YOSETSU_TGT_KEI_1 = value;
                    OnPropertyChanged("YOSETSU_TGT_KEI_1");
                }
            }
        }



        /// <summary>溶接対象径2プロパティ</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> YOSETSU_TGT_KEI_2
        {
            get
            {
                return _YOSETSU_TGT_KEI_2;
            }
            set
            {
                if ((this._YOSETSU_TGT_KEI_2.GetValueOrDefault() != value.GetValueOrDefault()) | (this._YOSETSU_TGT_KEI_2.HasValue != value.HasValue))
                {
                    _YOSETSU_TGT_KEI_2 = value;
                    OnPropertyChanged("YOSETSU_TGT_KEI_2");
                }
            }
        }



        /// <summary>鉄筋長さプロパティ</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<decimal> TEKIN_LEN
        {
            // No Order is given on any DataMemberAttribute, so DataContractSerializer writes these
            // members in alphabetical order, not declaration order; reordering declarations does
            // not change the serialized form.
            get
            {
                return _TEKIN_LEN;
            }
            set
            {
                // Decimal comparison with the same null handling as the int setters; 0 and null
                // remain distinct.
                if ((this._TEKIN_LEN.GetValueOrDefault() != value.GetValueOrDefault()) | (this._TEKIN_LEN.HasValue != value.HasValue))
                {
                    _TEKIN_LEN = value;
                    OnPropertyChanged("TEKIN_LEN");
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
                    // Notification is raised once per real change; assigning the same PC_KBN_CD
                    // repeatedly raises it only the first time.
                    OnPropertyChanged("PC_KBN_CD");
                }
            }
        }


        #endregion

    }
}

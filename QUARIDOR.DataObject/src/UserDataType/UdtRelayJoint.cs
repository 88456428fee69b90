/*
 * Holds one record of integer, decimal and text values as a serializable data contract, where each
 * value sits in a nullable backing field behind a public property. Every property has the same
 * setter: it compares the new value with the stored one and, only when they differ, writes the
 * field and then calls the base class's OnPropertyChanged with the property's name. Listeners
 * therefore hear about real changes only, and reassigning an equal value is silent. No state is
 * shared between properties, no constructor exists, and the setters can be called in any order.
 */
using System;
using System.Runtime.Serialization;

using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// DataContract makes serialization opt-in, so only the properties marked DataMember travel,
    /// and the private fields are never written directly. No Name or Order is given, so each
    /// element is named after its property and members are emitted in alphabetical order rather
    /// than declaration order. Renaming a property therefore changes the serialized element name as
    /// well.
    /// </summary>
    [DataContract]
    public class UdtRelayJoint : KUserDataTypeBase
    {
        /// <summary>
        /// None of these fields has an initializer, so a new instance reports null for every
        /// property. DataContractSerializer does not run constructors either, so a field that the
        /// payload does not supply also stays null after deserialization.
        /// </summary>
        private System.Nullable<int> _RENBAN;
        private System.Nullable<int> _PROOF_SEQ;
        private System.Nullable<int> _KUTAI_KBN_CD;
        private System.Nullable<int> _BUI_CD;
        private System.Nullable<int> _BRIMENIX_SEQ;
        private string _KIGO;
        private string _TORI_NM;
        private System.Nullable<int> _TATE_SHUKIN_KEI;
        private System.Nullable<int> _TATE_SHUKIN_HON;
        private System.Nullable<int> _YOKO_SHUKIN_KEI;
        private System.Nullable<int> _YOKO_SHUKIN_HON;
        private System.Nullable<decimal> _KABE_HABA;
        private System.Nullable<decimal> _KABE_DAKA;
        private string _JOIN_BUI_UE;
        private string _JOIN_BUI_SHITA;
        private string _JOIN_BUI_HIDARI;
        private string _JOIN_BUI_MIGI;
        private System.Nullable<decimal> _RELAY_JOINT_UE;
        private System.Nullable<decimal> _RELAY_JOINT_HIDARI;
        private System.Nullable<decimal> _RELAY_JOINT_MIGI;
        private string _TATEGU_KIGO;
        private System.Nullable<decimal> _TATEGU_SUNPO_W;
        private System.Nullable<decimal> _TATEGU_SUNPO_H;
        private System.Nullable<decimal> _TATEGU_SUNPO_A;
        private System.Nullable<decimal> _TATEGU_SUNPO_B;
        private string _TATEGU_JOIN_BUI_UE;
        private string _TATEGU_JOIN_BUI_SHITA;
        private string _TATEGU_JOIN_BUI_HIDARI;
        private string _TATEGU_JOIN_BUI_MIGI;
        private System.Nullable<int> _ID;
        private System.Nullable<int> _BUZAI_CD;

        /// <summary>
        /// All the properties below follow this pattern. The getter returns the backing field
        /// unchanged. The setter notifies only when the comparison reports a difference, so callers
        /// can assign the same value repeatedly without raising events.
        /// </summary>
        [DataMember]
        public System.Nullable<int> RENBAN
        {
            get { return this._RENBAN; }
            set
            {
                // Comparing Nullable<int> values with != uses lifted operators. Null against null
                // counts as equal and does nothing. Null against 0 counts as different, so setting
                // 0 on a fresh instance stores it and notifies. Setting 3 over a stored 3 does
                // nothing.
                if (value != this._RENBAN)
                {
                    // The field is written before the notification, so a handler that reads RENBAN
                    // inside the callback already sees the new value.
                    this._RENBAN = value;
                    // The literal must match the property name exactly. Listeners receive only
                    // this text, and a mismatch after a rename would report a change under a name
                    // that no longer exists.
                    this.OnPropertyChanged("RENBAN");
                }
            }
        }
        [DataMember]
        public System.Nullable<int> PROOF_SEQ
        {
            get { return this._PROOF_SEQ; }
            set
            {
                if (value != this._PROOF_SEQ)
                {
                    this._PROOF_SEQ = value;
                    // As with every property here, nothing fires when PROOF_SEQ is reassigned its
                    // current value, including null over null.
                    this.OnPropertyChanged("PROOF_SEQ");
                }
            }
        }
        [DataMember]
        public System.Nullable<int> KUTAI_KBN_CD
        {
            get { return this._KUTAI_KBN_CD; }
            set
            {
                if (value != this._KUTAI_KBN_CD)
                {
                    this._KUTAI_KBN_CD = value;
                    this.OnPropertyChanged("KUTAI_KBN_CD");
                }
            }
        }
        [DataMember]
        public System.Nullable<int> BUI_CD
        {
            get { return this._BUI_CD; }
            set
            {
                // No range check is made, so negative numbers and null are stored as given.
                if (value != this._BUI_CD)
                {
                    this._BUI_CD = value;
                    this.OnPropertyChanged("BUI_CD");
                }
            }
        }
        [DataMember]
        public System.Nullable<int> BRIMENIX_SEQ
        {
            get { return this._BRIMENIX_SEQ; }
            set
            {
                if (value != this._BRIMENIX_SEQ)
                {
                    this._BRIMENIX_SEQ = value;
                    this.OnPropertyChanged("BRIMENIX_SEQ");
                }
            }
        }
        /// <summary>
        /// For strings, != compares contents ordinally rather than references. Assigning a
        /// different string instance with the same characters leaves the field and listeners
        /// untouched, while any change in letter case counts as different.
        /// </summary>
        [DataMember]
        public string KIGO
        {
            get { return this._KIGO; }
            set
            {
                if (value != this._KIGO)
                {
                    // Null and any non-null string compare as different, so clearing KIGO to null,
                    // or filling it from null, always notifies.
                    this._KIGO = value;
                    this.OnPropertyChanged("KIGO");
                }
            }
        }
        [DataMember]
        public string TORI_NM
        {
            get { return this._TORI_NM; }
            set
            {
                if (value != this._TORI_NM)
                {
                    this._TORI_NM = value;
                    this.OnPropertyChanged("TORI_NM");
                }
            }
        }
        [DataMember]
        public System.Nullable<int> TATE_SHUKIN_KEI
        {
            get { return this._TATE_SHUKIN_KEI; }
            set
            {
                // An int? setter accepts any int or null. Going from 5 to null stores null and
                // raises the change, because the lifted != returns true when exactly one side is
                // null.
                if (value != this._TATE_SHUKIN_KEI)
                {
                    this._TATE_SHUKIN_KEI = value;
                    this.OnPropertyChanged("TATE_SHUKIN_KEI");
                }
            }
        }
        [DataMember]
        public System.Nullable<int> TATE_SHUKIN_HON
        {
            get { return this._TATE_SHUKIN_HON; }
            set
            {
                if (value != this._TATE_SHUKIN_HON)
                {
                    this._TATE_SHUKIN_HON = value;
                    this.OnPropertyChanged("TATE_SHUKIN_HON");
                }
            }
        }
        [DataMember]
        public System.Nullable<int> YOKO_SHUKIN_KEI
        {
            get { return this._YOKO_SHUKIN_KEI; }
            set
            {
                if (value != this._YOKO_SHUKIN_KEI)
                {
                    this._YOKO_SHUKIN_KEI = value;
                    this.OnPropertyChanged("YOKO_SHUKIN_KEI");
                }
            }
        }
        [DataMember]
        public System.Nullable<int> YOKO_SHUKIN_HON
        {
            get { return this._YOKO_SHUKIN_HON; }
            set
            {
                if (value != this._YOKO_SHUKIN_HON)
                {
                    this._YOKO_SHUKIN_HON = value;
                    this.OnPropertyChanged("YOKO_SHUKIN_HON");
                }
            }
        }
        /// <summary>
        /// Decimal equality ignores scale, so 1.0 and 1.00 compare as equal. If 1.0 is stored and
        /// 1.00 is assigned, the setter skips both the write and the notification, and the stored
        /// value keeps its original scale.
        /// </summary>
        [DataMember]
        public System.Nullable<decimal> KABE_HABA
        {
            get { return this._KABE_HABA; }
            set
            {
                // The same scale rule holds for every decimal property in this class, so code that
                // relies on a value's formatted digits may see the earlier scale rather than the
                // one last assigned.
                if (value != this._KABE_HABA)
                {
                    this._KABE_HABA = value;
                    this.OnPropertyChanged("KABE_HABA");
                }
            }
        }
        [DataMember]
        public System.Nullable<decimal> KABE_DAKA
        {
            get { return this._KABE_DAKA; }
            set
            {
                if (value != this._KABE_DAKA)
                {
                    this._KABE_DAKA = value;
                    this.OnPropertyChanged("KABE_DAKA");
                }
            }
        }
        [DataMember]
        public string JOIN_BUI_UE
        {
            get { return this._JOIN_BUI_UE; }
            set
            {
                // Text comparison here is the same as for KIGO, so the value is stored exactly as
                // given. Only a content difference triggers the notification.
                if (value != this._JOIN_BUI_UE)
                {
                    this._JOIN_BUI_UE = value;
                    this.OnPropertyChanged("JOIN_BUI_UE");
                }
            }
        }
        [DataMember]
        public string JOIN_BUI_SHITA
        {
            get { return this._JOIN_BUI_SHITA; }
            set
            {
                if (value != this._JOIN_BUI_SHITA)
                {
                    this._JOIN_BUI_SHITA = value;
                    this.OnPropertyChanged("JOIN_BUI_SHITA");
                }
            }
        }
        [DataMember]
        public string JOIN_BUI_HIDARI
        {
            get { return this._JOIN_BUI_HIDARI; }
            set
            {
                if (value != this._JOIN_BUI_HIDARI)
                {
                    this._JOIN_BUI_HIDARI = value;
                    this.OnPropertyChanged("JOIN_BUI_HIDARI");
                }
            }
        }
        [DataMember]
        public string JOIN_BUI_MIGI
        {
            get { return this._JOIN_BUI_MIGI; }
            set
            {
                if (value != this._JOIN_BUI_MIGI)
                {
                    this._JOIN_BUI_MIGI = value;
                    this.OnPropertyChanged("JOIN_BUI_MIGI");
                }
            }
        }
        [DataMember]
        public System.Nullable<decimal> RELAY_JOINT_UE
        {
            get { return this._RELAY_JOINT_UE; }
            set
            {
                // A nullable decimal follows the lifted rules. Null over null is silent, and 0
                // over null is a change.
                if (value != this._RELAY_JOINT_UE)
                {
                    this._RELAY_JOINT_UE = value;
                    this.OnPropertyChanged("RELAY_JOINT_UE");
                }
            }
        }
        [DataMember]
        public System.Nullable<decimal> RELAY_JOINT_HIDARI
        {
            get { return this._RELAY_JOINT_HIDARI; }
            set
            {
                if (value != this._RELAY_JOINT_HIDARI)
                {
                    this._RELAY_JOINT_HIDARI = value;
                    this.OnPropertyChanged("RELAY_JOINT_HIDARI");
                }
            }
        }
        [DataMember]
        public System.Nullable<decimal> RELAY_JOINT_MIGI
        {
            get { return this._RELAY_JOINT_MIGI; }
            set
            {
                if (value != this._RELAY_JOINT_MIGI)
                {
                    this._RELAY_JOINT_MIGI = value;
                    this.OnPropertyChanged("RELAY_JOINT_MIGI");
                }
            }
        }
        [DataMember]
        public string TATEGU_KIGO
        {
            get { return this._TATEGU_KIGO; }
            set
            {
                // As a DataMember, this property's setter also runs during deserialization. A
                // payload value that differs from the field's initial null therefore goes through
                // the notification call as well.
                if (value != this._TATEGU_KIGO)
                {
                    this._TATEGU_KIGO = value;
                    this.OnPropertyChanged("TATEGU_KIGO");
                }
            }
        }
        [DataMember]
        public System.Nullable<decimal> TATEGU_SUNPO_W
        {
            get { return this._TATEGU_SUNPO_W; }
            set
            {
                // Assigning 2.50 over a stored 2.5 is treated as no change, so the field keeps 2.5
                // and no event is raised.
                if (value != this._TATEGU_SUNPO_W)
                {
                    this._TATEGU_SUNPO_W = value;
                    this.OnPropertyChanged("TATEGU_SUNPO_W");
                }
            }
        }
        [DataMember]
        public System.Nullable<decimal> TATEGU_SUNPO_H
        {
            get { return this._TATEGU_SUNPO_H; }
            set
            {
                if (value != this._TATEGU_SUNPO_H)
                {
                    this._TATEGU_SUNPO_H = value;
                    this.OnPropertyChanged("TATEGU_SUNPO_H");
                }
            }
        }
        [DataMember]
        public System.Nullable<decimal> TATEGU_SUNPO_A
        {
            get { return this._TATEGU_SUNPO_A; }
            set
            {
                if (value != this._TATEGU_SUNPO_A)
                {
                    this._TATEGU_SUNPO_A = value;
                    this.OnPropertyChanged("TATEGU_SUNPO_A");
                }
            }
        }
        [DataMember]
        public System.Nullable<decimal> TATEGU_SUNPO_B
        {
            get { return this._TATEGU_SUNPO_B; }
            set
            {
                if (value != this._TATEGU_SUNPO_B)
                {
                    this._TATEGU_SUNPO_B = value;
                    this.OnPropertyChanged("TATEGU_SUNPO_B");
                }
            }
        }
        [DataMember]
        public string TATEGU_JOIN_BUI_UE
        {
            get { return this._TATEGU_JOIN_BUI_UE; }
            set
            {
                // The property name passed on the next lines must stay in step with the property
                // declaration, as it does for every member here.
                if (value != this._TATEGU_JOIN_BUI_UE)
                {
                    this._TATEGU_JOIN_BUI_UE = value;
                    this.OnPropertyChanged("TATEGU_JOIN_BUI_UE");
                }
            }
        }
        [DataMember]
        public string TATEGU_JOIN_BUI_SHITA
        {
            get { return this._TATEGU_JOIN_BUI_SHITA; }
            set
            {
                if (value != this._TATEGU_JOIN_BUI_SHITA)
                {
                    this._TATEGU_JOIN_BUI_SHITA = value;
                    this.OnPropertyChanged("TATEGU_JOIN_BUI_SHITA");
                }
            }
        }
        [DataMember]
        public string TATEGU_JOIN_BUI_HIDARI
        {
            get { return this._TATEGU_JOIN_BUI_HIDARI; }
            set
            {
                if (value != this._TATEGU_JOIN_BUI_HIDARI)
                {
                    this._TATEGU_JOIN_BUI_HIDARI = value;
                    this.OnPropertyChanged("TATEGU_JOIN_BUI_HIDARI");
                }
            }
        }
        [DataMember]
        public string TATEGU_JOIN_BUI_MIGI
        {
            get { return this._TATEGU_JOIN_BUI_MIGI; }
            set
            {
                if (value != this._TATEGU_JOIN_BUI_MIGI)
                {
                    this._TATEGU_JOIN_BUI_MIGI = value;
                    this.OnPropertyChanged("TATEGU_JOIN_BUI_MIGI");
                }
            }
        }
        /// <summary>
        /// ID has the same setter as the other properties, so nothing here checks that it is
        /// non-null, positive or unique.
        /// </summary>
        [DataMember]
        public System.Nullable<int> ID
        {
            get { return this._ID; }
            set
            {
                // Null over null is silent, and 7 over null stores 7 and notifies.
                if (value != this._ID)
                {
                    this._ID = value;
                    this.OnPropertyChanged("ID");
                }
            }
        }
        /// <summary>
        /// This property, like the rest, is emitted under its own name. Alphabetical ordering
        /// places it among the B entries of the serialized output, not last.
        /// </summary>
        [DataMember]
        public System.Nullable<int> BUZAI_CD
        {
            get { return this._BUZAI_CD; }
            set
            {
                if (value != this._BUZAI_CD)
                {
                    this._BUZAI_CD = value;
                    this.OnPropertyChanged("BUZAI_CD");
                }
            }
        }
    }
}

/*
 * Holds the same fourteen members as UdtGrout, with the same names and types, plus the integer
 * KUTAI_COUNT, as a separate data contract derived from KUserDataTypeBase. Each setter stores a
 * value and calls OnPropertyChanged with the property name only when it differs from the stored
 * one. The two classes share no type beyond that base, so code that turns one into the other must
 * copy each property itself. A member added to one class does not appear in the other.
 */
namespace QUARIDOR.DataObject.UserDataType
{
    using ZENRARIA.DataObject.Base;
    using System;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The contract name comes from the class name, so this type serializes under a different name
    /// from UdtGrout even where the members match, and one cannot be deserialized as the other
    /// without an explicit mapping.
    /// </summary>
    [DataContractAttribute()]
    public class UdtGroutChohyoData : KUserDataTypeBase {
        
        private System.Nullable<int> _RENBAN;
        
        private System.Nullable<int> _KUTAI_KBN_CD;
        
        private System.Nullable<int> _BUI_CD;
        
        private System.Nullable<int> _BRIMENIX_SEQ;
        
        private string _KIGO;
        
        private string _TORI_NM;
        
        private System.Nullable<decimal> _X_SUNPO;
        
        private System.Nullable<decimal> _Y_SUNPO;
        
        private System.Nullable<decimal> _MENSEKI;
        
        private System.Nullable<decimal> _GROUT_ATSU;
        
        private System.Nullable<int> _KASHO;
        
        private System.Nullable<decimal> _SURYO;
        
        private System.Nullable<int> _ID;
        
        private System.Nullable<int> _BUZAI_CD;
        
        /// <summary>
        /// KUTAI_COUNT is the only member that UdtGrout lacks; like the others it is plain storage
        /// that starts null, and it is not computed from KUTAI_KBN_CD or any other member here.
        /// </summary>
        private System.Nullable<int> _KUTAI_COUNT;
        
        [DataMemberAttribute()]
        public System.Nullable<int> RENBAN {
            get {
                return this._RENBAN;
            }
            set {
                // Nullable<int>.Equals binds to the static object.Equals, so null compares equal
                // to null, and setting an unset RENBAN to null again sends nothing.
                if ((Nullable<int>.Equals(this._RENBAN, value) != true)) {
                    this._RENBAN = value;
                    this.OnPropertyChanged("RENBAN");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<int> KUTAI_KBN_CD {
            get {
                return this._KUTAI_KBN_CD;
            }
            set {
                if ((Nullable<int>.Equals(this._KUTAI_KBN_CD, value) != true)) {
                    this._KUTAI_KBN_CD = value;
                    this.OnPropertyChanged("KUTAI_KBN_CD");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<int> BUI_CD {
            get {
                return this._BUI_CD;
            }
            set {
                if ((Nullable<int>.Equals(this._BUI_CD, value) != true)) {
                    this._BUI_CD = value;
                    this.OnPropertyChanged("BUI_CD");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<int> BRIMENIX_SEQ {
            get {
                return this._BRIMENIX_SEQ;
            }
            set {
                if ((Nullable<int>.Equals(this._BRIMENIX_SEQ, value) != true)) {
                    this._BRIMENIX_SEQ = value;
                    this.OnPropertyChanged("BRIMENIX_SEQ");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string KIGO {
            get {
                return this._KIGO;
            }
            set {
                // string.Equals is ordinal and case-sensitive, so changing KIGO from "a1" to "A1"
                // is a change and notifies, while assigning an identical string does not.
                if ((string.Equals(this._KIGO, value) != true)) {
                    this._KIGO = value;
                    this.OnPropertyChanged("KIGO");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string TORI_NM {
            get {
                return this._TORI_NM;
            }
            set {
                if ((string.Equals(this._TORI_NM, value) != true)) {
                    this._TORI_NM = value;
                    this.OnPropertyChanged("TORI_NM");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<decimal> X_SUNPO {
            get {
                return this._X_SUNPO;
            }
            set {
                if ((Nullable<decimal>.Equals(this._X_SUNPO, value) != true)) {
                    this._X_SUNPO = value;
                    this.OnPropertyChanged("X_SUNPO");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<decimal> Y_SUNPO {
            get {
                return this._Y_SUNPO;
            }
            set {
                if ((Nullable<decimal>.Equals(this._Y_SUNPO, value) != true)) {
                    this._Y_SUNPO = value;
                    this.OnPropertyChanged("Y_SUNPO");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<decimal> MENSEKI {
            get {
                return this._MENSEKI;
            }
            set {
                // MENSEKI is compared by decimal value, so assigning 2.0 while 2 is stored is
                // ignored and the stored scale stays as it was.
                if ((Nullable<decimal>.Equals(this._MENSEKI, value) != true)) {
                    this._MENSEKI = value;
                    this.OnPropertyChanged("MENSEKI");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<decimal> GROUT_ATSU {
            get {
                return this._GROUT_ATSU;
            }
            set {
                if ((Nullable<decimal>.Equals(this._GROUT_ATSU, value) != true)) {
                    this._GROUT_ATSU = value;
                    this.OnPropertyChanged("GROUT_ATSU");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<int> KASHO {
            get {
                return this._KASHO;
            }
            set {
                if ((Nullable<int>.Equals(this._KASHO, value) != true)) {
                    this._KASHO = value;
                    this.OnPropertyChanged("KASHO");
                }
            }
        }
        
        /// <summary>
        /// SURYO is decimal? while KASHO is int?, so SURYO may hold fractions and KASHO cannot;
        /// nothing here multiplies one by the other or checks them against each other.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<decimal> SURYO {
            get {
                return this._SURYO;
            }
            set {
                if ((Nullable<decimal>.Equals(this._SURYO, value) != true)) {
                    this._SURYO = value;
                    this.OnPropertyChanged("SURYO");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<int> ID {
            get {
                return this._ID;
            }
            set {
                if ((Nullable<int>.Equals(this._ID, value) != true)) {
                    this._ID = value;
                    this.OnPropertyChanged("ID");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<int> BUZAI_CD {
            get {
                return this._BUZAI_CD;
            }
            set {
                if ((Nullable<int>.Equals(this._BUZAI_CD, value) != true)) {
                    this._BUZAI_CD = value;
                    this.OnPropertyChanged("BUZAI_CD");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<int> KUTAI_COUNT {
            get {
                return this._KUTAI_COUNT;
            }
            set {
                // When DataContractSerializer reads this type it assigns through this setter, and
                // since the field starts null, any non-null KUTAI_COUNT in the payload calls
                // OnPropertyChanged.
                if ((Nullable<int>.Equals(this._KUTAI_COUNT, value) != true)) {
                    this._KUTAI_COUNT = value;
                    // The literal "KUTAI_COUNT" must track the property name by hand, since a
                    // rename that misses it would notify under the old name.
                    this.OnPropertyChanged("KUTAI_COUNT");
                }
            }
        }
    }
}

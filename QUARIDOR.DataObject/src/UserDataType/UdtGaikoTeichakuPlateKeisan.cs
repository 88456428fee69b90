/*
 * Holds one row of values as a serializable data contract whose public properties each wrap a
 * private backing field. Every setter compares the incoming value with the stored one. Only when
 * they differ does it store the value and call OnPropertyChanged from KUserDataTypeBase with the
 * property's own name, so repeated assignments of the same value send nothing. Integer members use
 * int? and text members use string, so any member may stay null, and nothing here fills defaults
 * or checks ranges.
 */
namespace QUARIDOR.DataObject.UserDataType
{
    using ZENRARIA.DataObject.Base;
    using System;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// DataContractAttribute sets no Name or Namespace, so the contract name is the class name and
    /// its namespace comes from the CLR namespace; renaming or moving the class changes what the
    /// serializer reads and writes.
    /// </summary>
    [DataContractAttribute()]
    public class UdtGaikoTeichakuPlateKeisan : KUserDataTypeBase {
        
        /// <summary>
        /// The backing fields carry no DataMember attribute, so only the properties are serialized;
        /// when DataContractSerializer reads this type it assigns through the setters, and each
        /// non-null incoming value calls OnPropertyChanged because the field starts null.
        /// </summary>
        private System.Nullable<int> _RENBAN;
        
        private System.Nullable<int> _GAIKO_CD;
        
        private System.Nullable<int> _BRIMENIX_SEQ;
        
        private string _SUICHOKU_SUIHEI_KBN;
        
        private string _KIGO;
        
        private System.Nullable<int> _PROOF_SEQ;
        
        private string _TORI_NM;
        
        private System.Nullable<int> _BUZAI_CD;
        
        private System.Nullable<int> _TEKIN_TYPE;
        
        private string _ZAI_CD;
        
        private System.Nullable<int> _TEKIN_KEI;
        
        private System.Nullable<int> _KASHO;
        
        private System.Nullable<int> _BAISU;
        
        private System.Nullable<int> _TOTAL_KOSU;
        
        private System.Nullable<int> _KUTAI_KBN_CD;
        
        private string _PC_KBN_CD;
        
        private string _PC_KBN_CD_SUB;
        
        /// <summary>
        /// DataMemberAttribute without Name serializes the member under the property name, and
        /// without Order DataContractSerializer writes members alphabetically, so renaming a
        /// property breaks exchange with peers still using the old name.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<int> RENBAN {
            get {
                return this._RENBAN;
            }
            set {
                // Nullable<int>.Equals with two arguments binds to the static object.Equals, which
                // boxes both sides: null against null is equal and sends nothing, while null
                // against 0 is different, so clearing a stored 0 does reach OnPropertyChanged.
                if ((Nullable<int>.Equals(this._RENBAN, value) != true)) {
                    this._RENBAN = value;
                    // The string literal must match the property name by hand; nothing checks it,
                    // so a rename that leaves this literal alone would notify under a stale name.
                    this.OnPropertyChanged("RENBAN");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<int> GAIKO_CD {
            get {
                return this._GAIKO_CD;
            }
            set {
                if ((Nullable<int>.Equals(this._GAIKO_CD, value) != true)) {
                    this._GAIKO_CD = value;
                    this.OnPropertyChanged("GAIKO_CD");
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
        public string SUICHOKU_SUIHEI_KBN {
            get {
                return this._SUICHOKU_SUIHEI_KBN;
            }
            set {
                // string.Equals(string, string) is an ordinal, case-sensitive comparison that
                // accepts null on either side, so replacing "ab" with "AB" counts as a change,
                // stores the new text and notifies.
                if ((string.Equals(this._SUICHOKU_SUIHEI_KBN, value) != true)) {
                    this._SUICHOKU_SUIHEI_KBN = value;
                    this.OnPropertyChanged("SUICHOKU_SUIHEI_KBN");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string KIGO {
            get {
                return this._KIGO;
            }
            set {
                if ((string.Equals(this._KIGO, value) != true)) {
                    this._KIGO = value;
                    this.OnPropertyChanged("KIGO");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<int> PROOF_SEQ {
            get {
                return this._PROOF_SEQ;
            }
            set {
                if ((Nullable<int>.Equals(this._PROOF_SEQ, value) != true)) {
                    this._PROOF_SEQ = value;
                    this.OnPropertyChanged("PROOF_SEQ");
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
        public System.Nullable<int> TEKIN_TYPE {
            get {
                return this._TEKIN_TYPE;
            }
            set {
                if ((Nullable<int>.Equals(this._TEKIN_TYPE, value) != true)) {
                    this._TEKIN_TYPE = value;
                    this.OnPropertyChanged("TEKIN_TYPE");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string ZAI_CD {
            get {
                return this._ZAI_CD;
            }
            set {
                if ((string.Equals(this._ZAI_CD, value) != true)) {
                    this._ZAI_CD = value;
                    this.OnPropertyChanged("ZAI_CD");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<int> TEKIN_KEI {
            get {
                return this._TEKIN_KEI;
            }
            set {
                // As in every setter here, the field is written before OnPropertyChanged runs, so
                // a handler reading TEKIN_KEI back sees the new value.
                if ((Nullable<int>.Equals(this._TEKIN_KEI, value) != true)) {
                    this._TEKIN_KEI = value;
                    this.OnPropertyChanged("TEKIN_KEI");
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
        
        [DataMemberAttribute()]
        public System.Nullable<int> BAISU {
            get {
                return this._BAISU;
            }
            set {
                if ((Nullable<int>.Equals(this._BAISU, value) != true)) {
                    this._BAISU = value;
                    this.OnPropertyChanged("BAISU");
                }
            }
        }
        
        /// <summary>
        /// TOTAL_KOSU is stored exactly as given; no code here derives it from KASHO or BAISU or
        /// checks it against them, so keeping them consistent is left to callers.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<int> TOTAL_KOSU {
            get {
                return this._TOTAL_KOSU;
            }
            set {
                if ((Nullable<int>.Equals(this._TOTAL_KOSU, value) != true)) {
                    this._TOTAL_KOSU = value;
                    this.OnPropertyChanged("TOTAL_KOSU");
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
        
        /// <summary>
        /// PC_KBN_CD and PC_KBN_CD_SUB are separate members; setting one never touches the other,
        /// and each notifies only under its own name.
        /// </summary>
        [DataMemberAttribute()]
        public string PC_KBN_CD {
            get {
                return this._PC_KBN_CD;
            }
            set {
                if ((string.Equals(this._PC_KBN_CD, value) != true)) {
                    this._PC_KBN_CD = value;
                    this.OnPropertyChanged("PC_KBN_CD");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string PC_KBN_CD_SUB {
            get {
                return this._PC_KBN_CD_SUB;
            }
            set {
                if ((string.Equals(this._PC_KBN_CD_SUB, value) != true)) {
                    this._PC_KBN_CD_SUB = value;
                    this.OnPropertyChanged("PC_KBN_CD_SUB");
                }
            }
        }
    }
}

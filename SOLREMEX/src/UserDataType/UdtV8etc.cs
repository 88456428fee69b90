/*
 * Defines three serializable data-carrier types that derive from KUserDataTypeBase and differ only
 * in which values they hold. Each public property is marked DataMember and wraps a private backing
 * field. Its setter compares the incoming value with the stored one. Only when they differ does it
 * store the value and then call the base OnPropertyChanged with the property's own name. The types
 * share no state and never call one another, so instances are independent and their properties can
 * be assigned in any order.
 */
using System;
using System.Linq.Expressions;
using ZENRARIA.DataObject.UserDataType;
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.UserDataType
{
    #region V8残改良用ユーザーデータタイプ
    
    #region モクビルKEIJO_INFO_
    /// <summary>
    /// Carries one nullable integer key and twenty decimal values named A through T. Because the
    /// class is a DataContract, only members marked DataMember are serialized. With no Name or
    /// Order given, each member is written under its property name, in alphabetical order after any
    /// base-type members, so renaming a property changes what is written.
    /// </summary>
    [DataContractAttribute()]
    public class UdtV8HeyaKeijoInf : KUserDataTypeBase
    {
        /// <summary>
        /// A new instance holds null here, so assigning null first raises no notification, while
        /// assigning 5 stores it and notifies.
        /// </summary>
        [DataMember()]
        public Nullable<int> HEYA_KEIJO_KEY_1
        {
            get
            {
                return this._HEYA_KEIJO_KEY_1;
            }
            set
            {
                // Nullable<int>.Equals treats two nulls as equal and a null against a value as
                // unequal. So null to 5 and 5 to null both count as changes, while 5 to 5 is
                // skipped and raises nothing.
                if ((this._HEYA_KEIJO_KEY_1.Equals(value) != true))
                {
                    // The field is written before the notification so that a listener reading
                    // HEYA_KEIJO_KEY_1 inside its handler already sees the new value; reversing
                    // these two lines would give listeners the old value.
                    this._HEYA_KEIJO_KEY_1 = value;
                    this.OnPropertyChanged("HEYA_KEIJO_KEY_1");
                }
            }
        }
        // KEIJO_INFO_から
        [DataMember()]
        public decimal A
        {
            // The getter returns the stored field as is; nothing is computed, so the value read is
            // always the last one that passed the setter's change check.
            get
            {
                return this._A;
            }
            set
            {
                // decimal.Equals compares numeric value and ignores scale. With 1.0 stored,
                // assigning 1.00 counts as no change, so the field keeps 1.0 and no notification
                // is raised. A new instance holds 0m, so assigning zero first also raises nothing.
                if ((this._A.Equals(value) != true))
                {
                    this._A = value;
                    // The string passed must match the property name exactly; the compiler does
                    // not check it, so a mismatch would report a change under a name listeners do
                    // not expect.
                    this.OnPropertyChanged("A");
                }
            }
        }
        /// <summary>
        /// B through T repeat A's pattern: each is a non-nullable decimal starting at 0m, compared
        /// by value, and reported under its own name.
        /// </summary>
        [DataMember()]
        public decimal B
        {
            get
            {
                return this._B;
            }
            set
            {
                if ((this._B.Equals(value) != true))
                {
                    this._B = value;
                    this.OnPropertyChanged("B");
                }
            }
        }
        [DataMember()]
        public decimal C
        {
            get
            {
                return this._C;
            }
            set
            {
                if ((this._C.Equals(value) != true))
                {
                    this._C = value;
                    this.OnPropertyChanged("C");
                }
            }
        }
        [DataMember()]
        public decimal D
        {
            get
            {
                return this._D;
            }
            set
            {
                if ((this._D.Equals(value) != true))
                {
                    this._D = value;
                    this.OnPropertyChanged("D");
                }
            }
        }
        [DataMember()]
        public decimal E
        {
            get
            {
                return this._E;
            }
            set
            {
                if ((this._E.Equals(value) != true))
                {
                    this._E = value;
                    this.OnPropertyChanged("E");
                }
            }
        }
        [DataMember()]
        public decimal F
        {
            get
            {
                return this._F;
            }
            set
            {
                // Because these members are non-nullable, an unset value and an explicit zero look
                // the same to any reader of the object.
                if ((this._F.Equals(value) != true))
                {
                    this._F = value;
                    this.OnPropertyChanged("F");
                }
            }
        }
        [DataMember()]
        public decimal G
        {
            get
            {
                return this._G;
            }
            set
            {
                if ((this._G.Equals(value) != true))
                {
                    this._G = value;
                    this.OnPropertyChanged("G");
                }
            }
        }
        [DataMember()]
        public decimal H
        {
            get
            {
                return this._H;
            }
            set
            {
                if ((this._H.Equals(value) != true))
                {
                    this._H = value;
                    this.OnPropertyChanged("H");
                }
            }
        }
        [DataMember()]
        public decimal I
        {
            get
            {
                return this._I;
            }
            set
            {
                if ((this._I.Equals(value) != true))
                {
                    this._I = value;
                    this.OnPropertyChanged("I");
                }
            }
        }
        [DataMember()]
        public decimal J
        {
            get
            {
                return this._J;
            }
            set
            {
                if ((this._J.Equals(value) != true))
                {
                    this._J = value;
                    this.OnPropertyChanged("J");
                }
            }
        }
        [DataMember()]
        public decimal K
        {
            get
            {
                return this._K;
            }
            set
            {
                if ((this._K.Equals(value) != true))
                {
                    this._K = value;
                    this.OnPropertyChanged("K");
                }
            }
        }
        /// <summary>
        /// Each of the twenty decimal setters is independent, so setting several values raises one
        /// notification per changed member, in the order the caller assigns them.
        /// </summary>
        [DataMember()]
        public decimal L
        {
            get
            {
                return this._L;
            }
            set
            {
                if ((this._L.Equals(value) != true))
                {
                    this._L = value;
                    this.OnPropertyChanged("L");
                }
            }
        }
        [DataMember()]
        public decimal M
        {
            get
            {
                return this._M;
            }
            set
            {
                if ((this._M.Equals(value) != true))
                {
                    this._M = value;
                    this.OnPropertyChanged("M");
                }
            }
        }
        [DataMember()]
        public decimal N
        {
            get
            {
                return this._N;
            }
            set
            {
                if ((this._N.Equals(value) != true))
                {
                    this._N = value;
                    this.OnPropertyChanged("N");
                }
            }
        }
        [DataMember()]
        public decimal O
        {
            get
            {
                return this._O;
            }
            set
            {
                if ((this._O.Equals(value) != true))
                {
                    this._O = value;
                    this.OnPropertyChanged("O");
                }
            }
        }
        [DataMember()]
        public decimal P
        {
            get
            {
                return this._P;
            }
            set
            {
                if ((this._P.Equals(value) != true))
                {
                    this._P = value;
                    this.OnPropertyChanged("P");
                }
            }
        }
        [DataMember()]
        public decimal Q
        {
            get
            {
                return this._Q;
            }
            set
            {
                if ((this._Q.Equals(value) != true))
                {
                    this._Q = value;
                    this.OnPropertyChanged("Q");
                }
            }
        }
        [DataMember()]
        public decimal R
        {
            get
            {
                return this._R;
            }
            set
            {
                if ((this._R.Equals(value) != true))
                {
                    this._R = value;
                    this.OnPropertyChanged("R");
                }
            }
        }
        [DataMember()]
        public decimal S
        {
            get
            {
                return this._S;
            }
            set
            {
                if ((this._S.Equals(value) != true))
                {
                    this._S = value;
                    this.OnPropertyChanged("S");
                }
            }
        }
        /// <summary>
        /// T is the last of the twenty. Adding another value needs both a DataMember property like
        /// these and a backing field in the region below.
        /// </summary>
        [DataMember()]
        public decimal T
        {
            get
            {
                return this._T;
            }
            set
            {
                if ((this._T.Equals(value) != true))
                {
                    this._T = value;
                    this.OnPropertyChanged("T");
                }
            }
        }        
        #region モクビルKEIJO_INFO_メタデータ
        /// <summary>
        /// The backing fields carry no DataMember attribute, so they are never serialized directly
        /// and reach the wire only through the properties. Code inside the class that writes a
        /// field directly bypasses both the change check and the notification.
        /// </summary>
        private Nullable<int> _HEYA_KEIJO_KEY_1;
        // KEIJO_INFO_から
        private decimal _A;
        /// <summary>
        /// Each decimal field starts at 0m, never null, so a serialized instance always carries all
        /// twenty values, even when none were assigned.
        /// </summary>
        private decimal _B;
        private decimal _C;
        private decimal _D;
        private decimal _E;
        private decimal _F;
        private decimal _G;
        private decimal _H;
        private decimal _I;
        private decimal _J;
        private decimal _K;
        private decimal _L;
        private decimal _M;
        private decimal _N;
        private decimal _O;
        private decimal _P;
        private decimal _Q;
        private decimal _R;
        private decimal _S;
        private decimal _T;
        #endregion
    }
    #endregion

    #region モクビルMEMORY_BUKEN_INF
    /// <summary>
    /// Carries seven data members mixing nullable small integers, strings and one decimal.
    /// DataContractSerializer fills deserialized objects through these same setters, so the change
    /// checks and notifications also run while an instance is read.
    /// </summary>
    [DataContractAttribute()]
    public class UdtV8MemoryBukenInf : KUserDataTypeBase
    {
        /// <summary>
        /// Nullable&lt;byte&gt; limits the value to 0–255 or null. Storing a larger int needs an
        /// explicit cast by the caller, which wraps in an unchecked context and throws in a checked
        /// one.
        /// </summary>
        [DataMember()]
        public Nullable<byte> TYPE_KBN
        {
            get
            {
                return this._TYPE_KBN;
            }
            set
            {
                // The same Nullable equality applies as for the int keys: two nulls are equal, and
                // a null against a value is not.
                if ((this._TYPE_KBN.Equals(value) != true))
                {
                    this._TYPE_KBN = value;
                    this.OnPropertyChanged("TYPE_KBN");
                }
            }
        }
        /// <summary>
        /// This KEY_1 is a member of this class only; nothing here ties it to the KEY_1 of the
        /// third type.
        /// </summary>
        [DataMember()]
        public Nullable<int> KEY_1
        {
            get
            {
                return this._KEY_1;
            }
            set
            {
                if ((this._KEY_1.Equals(value) != true))
                {
                    this._KEY_1 = value;
                    this.OnPropertyChanged("KEY_1");
                }
            }
        }
        [DataMember()]
        public Nullable<int> CODE
        {
            get
            {
                return this._CODE;
            }
            set
            {
                if ((this._CODE.Equals(value) != true))
                {
                    this._CODE = value;
                    this.OnPropertyChanged("CODE");
                }
            }
        }
        [DataMember()]
        public string KIGO
        {
            get
            {
                return this._KIGO;
            }
            set
            {
                // The string == operator compares contents ordinally and case-sensitively. So "a"
                // to "A" counts as a change, two nulls are equal, and null to an empty string
                // counts as a change and raises the KIGO notification.
                if (!(this._KIGO == value))
                {
                    this._KIGO = value;
                    this.OnPropertyChanged("KIGO");
                }
            }
        }
        [DataMember()]
        public string KEISAN_SHIKI
        {
            get
            {
                return this._KEISAN_SHIKI;
            }
            set
            {
                // The text is stored exactly as given; the setter does no trimming, parsing or
                // evaluation, so the text is only compared and kept.
                if (!(this._KEISAN_SHIKI == value))
                {
                    this._KEISAN_SHIKI = value;
                    this.OnPropertyChanged("KEISAN_SHIKI");
                }
            }
        }
        /// <summary>
        /// Unlike the members around it, KEI is a non-nullable decimal starting at 0m, so it cannot
        /// record a missing value, and 1.5 replaced by 1.50 raises nothing.
        /// </summary>
        [DataMember()]
        public decimal KEI
        {
            get
            {
                return this._KEI;
            }
            set
            {
                if ((this._KEI.Equals(value) != true))
                {
                    this._KEI = value;
                    this.OnPropertyChanged("KEI");
                }
            }
        }
        [DataMember()]
        public string COMMENT
        {
            get
            {
                return this._COMMENT;
            }
            set
            {
                // Like the other string setters, an empty string and null are treated as different
                // values here.
                if (!(this._COMMENT == value))
                {
                    this._COMMENT = value;
                    this.OnPropertyChanged("COMMENT");
                }
            }
        }

        #region モクビル_MEMORY_BUKEN_INF メタデータ
        /// <summary>
        /// Six of these seven fields start as null. Under the serializer's default of emitting
        /// default values, a fresh instance writes them as nil, while KEI is written as 0.
        /// </summary>
        private Nullable<byte> _TYPE_KBN;
        private Nullable<int> _KEY_1;
        private Nullable<int> _CODE;
        private string _KIGO;
        private string _KEISAN_SHIKI;
        private decimal _KEI;
        private string _COMMENT;
	    #endregion
    }

    #endregion

    #region モクビル_MOKUZAI_LANDANIA_E1_INF  

    /// <summary>
    /// V8残改良 モクビル_MOKUZAI_LANDANIA_E1_INF ユーザデータタイプ
    /// </summary>
    [DataContractAttribute()]
    public class UdtV8MokuzaiLandaniaE1Inf : KUserDataTypeBase
    {
        /// <summary>
        /// KBN in this class is a string, so it is compared by text and can be null or any length,
        /// unlike the byte-typed TYPE_KBN and HAITA_KBN.
        /// </summary>
        [DataMember()]
        public string KBN
        {
            get
            {
                return this._KBN;
            }
            set
            {
                if (!(this._KBN == value))
                {
                    this._KBN = value;
                    this.OnPropertyChanged("KBN");
                }
            }
        }
        /// <summary>
        /// NO and EDA_NO are separate nullable ints; the class neither combines nor validates them,
        /// so any pairing, including a value with a null, is accepted.
        /// </summary>
        [DataMember()]
        public Nullable<int> NO
        {
            get
            {
                return this._NO;
            }
            set
            {
                if ((this._NO.Equals(value) != true))
                {
                    this._NO = value;
                    this.OnPropertyChanged("NO");
                }
            }
        }
        [DataMember()]
        public Nullable<int> EDA_NO
        {
            get
            {
                return this._EDA_NO;
            }
            set
            {
                if ((this._EDA_NO.Equals(value) != true))
                {
                    this._EDA_NO = value;
                    this.OnPropertyChanged("EDA_NO");
                }
            }
        }
        /// <summary>
        /// Nullable&lt;short&gt; holds -32768 to 32767 or null; the comparison follows the same
        /// null rules as the other nullable members.
        /// </summary>
        [DataMember()]
        public Nullable<short> SHIAGE_KBN_CD
        {
            get
            {
                return this._SHIAGE_KBN_CD;
            }
            set
            {
                if ((this._SHIAGE_KBN_CD.Equals(value) != true))
                {
                    this._SHIAGE_KBN_CD = value;
                    this.OnPropertyChanged("SHIAGE_KBN_CD");
                }
            }
        }
        /// <summary>
        /// BRIMENIX_CD_1 and BRIMENIX_CD_2 have identical setters, and each notifies only under its
        /// own name, so listeners watching one are not told when the other changes.
        /// </summary>
        [DataMember()]
        public string BRIMENIX_CD_1
        {
            get
            {
                return this._BRIMENIX_CD_1;
            }
            set
            {
                if (!(this._BRIMENIX_CD_1 == value))
                {
                    this._BRIMENIX_CD_1 = value;
                    this.OnPropertyChanged("BRIMENIX_CD_1");
                }
            }
        }
        [DataMember()]
        public string BRIMENIX_CD_2
        {
            get
            {
                return this._BRIMENIX_CD_2;
            }
            set
            {
                if (!(this._BRIMENIX_CD_2 == value))
                {
                    this._BRIMENIX_CD_2 = value;
                    this.OnPropertyChanged("BRIMENIX_CD_2");
                }
            }
        }
        [DataMember()]
        public string HEYA_NO
        {
            get
            {
                return this._HEYA_NO;
            }
            set
            {
                if (!(this._HEYA_NO == value))
                {
                    this._HEYA_NO = value;
                    this.OnPropertyChanged("HEYA_NO");
                }
            }
        }
        /// <summary>
        /// HEYA_NO, MOTO_HEYA_BRIMENIX and MOTO_HEYA_NO are plain strings; the setters do not copy
        /// values between them or check them against each other.
        /// </summary>
        [DataMember()]
        public string MOTO_HEYA_BRIMENIX
        {
            get
            {
                return this._MOTO_HEYA_BRIMENIX;
            }
            set
            {
                if (!(this._MOTO_HEYA_BRIMENIX == value))
                {

                    this._MOTO_HEYA_BRIMENIX = value;
                    this.OnPropertyChanged("MOTO_HEYA_BRIMENIX");
                }
            }
        }
        [DataMember()]
        public string MOTO_HEYA_NO
        {
            get
            {
                return this._MOTO_HEYA_NO;
            }
            set
            {
                if (!(this._MOTO_HEYA_NO == value))
                {
                    this._MOTO_HEYA_NO = value;
                    this.OnPropertyChanged("MOTO_HEYA_NO");
                }
            }
        }
        /// <summary>
        /// The code and name pairs below are stored independently, so setting HEYA_NM_CD leaves
        /// HEYA_NM unchanged, and each raises its own notification.
        /// </summary>
        [DataMember()]
        public string HEYA_NM_CD
        {
            get
            {
                return this._HEYA_NM_CD;
            }
            set
            {
                if (!(this._HEYA_NM_CD == value))
                {
                    this._HEYA_NM_CD = value;
                    this.OnPropertyChanged("HEYA_NM_CD");
                }
            }
        }
        [DataMember()]
        public string HEYA_NM
        {
            get
            {
                return this._HEYA_NM;
            }
            set
            {
                if (!(this._HEYA_NM == value))
                {
                    this._HEYA_NM = value;
                    this.OnPropertyChanged("HEYA_NM");
                }
            }
        }
        [DataMember()]
        public string BASHO_NM_CD
        {
            get
            {
                return this._BASHO_NM_CD;
            }
            set
            {
                if (!(this._BASHO_NM_CD == value))
                {
                    this._BASHO_NM_CD = value;
                    this.OnPropertyChanged("BASHO_NM_CD");
                }
            }
        }
        [DataMember()]
        public string BASHO_NM
        {
            get
            {
                return this._BASHO_NM;
            }
            set
            {
                if (!(this._BASHO_NM == value))
                {
                    this._BASHO_NM = value;
                    this.OnPropertyChanged("BASHO_NM");
                }
            }
        }
        [DataMember()]
        public string KASHO
        {
            get
            {
                return this._KASHO;
            }
            set
            {
                if (!(this._KASHO == value))
                {
                    this._KASHO = value;
                    this.OnPropertyChanged("KASHO");
                }
            }
        }
        [DataMember()]
        public string BUBUN_BETSU_CD
        {
            get
            {
                return this._BUBUN_BETSU_CD;
            }
            set
            {
                if (!(this._BUBUN_BETSU_CD == value))
                {
                    this._BUBUN_BETSU_CD = value;
                    this.OnPropertyChanged("BUBUN_BETSU_CD");
                }
            }
        }
        /// <summary>
        /// SEQ_NO is a nullable int like NO; nothing here assigns or increments it, so its value is
        /// whatever the caller sets.
        /// </summary>
        [DataMember()]
        public Nullable<int> SEQ_NO
        {
            get
            {
                return this._SEQ_NO;
            }
            set
            {
                if ((this._SEQ_NO.Equals(value) != true))
                {
                    this._SEQ_NO = value;
                    this.OnPropertyChanged("SEQ_NO");
                }
            }
        }
        [DataMember()]
        public string LOGIN
        {
            get
            {
                return this._LOGIN;
            }
            set
            {
                if (!(this._LOGIN == value))
                {
                    this._LOGIN = value;
                    this.OnPropertyChanged("LOGIN");
                }
            }
        }
        /// <summary>
        /// HAITA_KBN uses Nullable&lt;byte&gt;, so it takes 0–255 or null, and its setter follows
        /// the same change rule as TYPE_KBN.
        /// </summary>
        [DataMember()]
        public Nullable<byte> HAITA_KBN
        {
            get
            {
                return this._HAITA_KBN;
            }
            set
            {
                if ((this._HAITA_KBN.Equals(value) != true))
                {
                    this._HAITA_KBN = value;
                    this.OnPropertyChanged("HAITA_KBN");
                }
            }
        }
        /// <summary>
        /// KEY_1 and KEY_2 are independent nullable ints; setting one never affects the other or
        /// triggers a second notification.
        /// </summary>
        [DataMember()]
        public Nullable<int> KEY_1
        {
            get
            {
                return this._KEY_1;
            }
            set
            {
                if ((this._KEY_1.Equals(value) != true))
                {
                    this._KEY_1 = value;
                    this.OnPropertyChanged("KEY_1");
                }
            }
        }
        [DataMember()]
        public Nullable<int> KEY_2
        {
            get
            {
                return this._KEY_2;
            }
            set
            {
                if ((this._KEY_2.Equals(value) != true))
                {
                    this._KEY_2 = value;
                    this.OnPropertyChanged("KEY_2");
                }
            }
        }

        #region モクビル_MOKUZAI_LANDANIA_E1_INFメタデータ
        /// <summary>
        /// All twenty fields here are strings or nullable value types, so a new instance holds null
        /// in every member and each one serializes as nil until a value is assigned.
        /// </summary>
        private string _KBN;
        private Nullable<int> _NO;
        private Nullable<int> _EDA_NO;
        private Nullable<short> _SHIAGE_KBN_CD;
        private string _BRIMENIX_CD_1;
        private string _BRIMENIX_CD_2;
        private string _HEYA_NO;
        private string _MOTO_HEYA_BRIMENIX;
        private string _MOTO_HEYA_NO;
        private string _HEYA_NM_CD;
        private string _HEYA_NM;
        private string _BASHO_NM_CD;
        private string _BASHO_NM;
        private string _KASHO;
        private string _BUBUN_BETSU_CD;
        private Nullable<int> _SEQ_NO;
        private string _LOGIN;
        private Nullable<byte> _HAITA_KBN;
        private Nullable<int> _KEY_1;
        private Nullable<int> _KEY_2;
        #endregion
    }

    #endregion

    #endregion
}

/*
 * Holds one flat record of text, whole-number and decimal values as a serializable object that
 * calls the inherited OnPropertyChanged only when a property's value actually changes. Each of the
 * 25 properties pairs a private backing field with a getter that returns it and a setter that
 * compares the incoming value with the stored one before assigning and notifying. The type carries
 * DataContract and each property carries DataMember, so DataContractSerializer reads and writes
 * the data through these properties rather than the fields. Deserializing therefore passes through
 * the same setters and their change checks.
 */
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// DataContract has no Name or Namespace, so the contract name is the class name, and renaming
    /// the class changes which serialized data it matches. Only members marked DataMember are
    /// included, which is why the private backing fields are never written on their own.
    /// </summary>
    [DataContract()]
    public class UdtGaiyo1Inf : KUserDataTypeBase
    {
        #region プロパティ

        /// <summary>
        /// DataMember has no Name or Order, so the serialized element name is the property name
        /// itself. Without an Order the serializer writes members in alphabetical order, not in the
        /// order they appear here.
        /// </summary>
        [DataMember()]
        public string DATA_ID
        {
            get
            {
                return _DATA_ID;
            }
            set
            {
                // For strings, != compares content ordinally and treats null as a value. Setting
                // "A" over "A" does nothing, while "A" over "a", or an empty string over null,
                // counts as a change and raises a notification.
                if (_DATA_ID != value)
                {
                    _DATA_ID = value;
                    // The name passed is a string literal rather than nameof. Renaming the
                    // property without editing this string would notify listeners under the old
                    // name.
                    OnPropertyChanged("DATA_ID");
                }
            }
        }
        /// <summary>
        /// The field starts as null and only the setter above writes it, so every change to DATA_ID
        /// passes the equality check and notification.
        /// </summary>
        private string _DATA_ID;

        [DataMember()]
        public string KOJI_NO
        {
            get
            {
                return _KOJI_NO;
            }
            set
            {
                if (_KOJI_NO != value)
                {
                    _KOJI_NO = value;
                    OnPropertyChanged("KOJI_NO");
                }
            }
        }
        private string _KOJI_NO;

        [DataMember()]
        public string KOJI_TO
        {
            get
            {
                return _KOJI_TO;
            }
            set
            {
                if (_KOJI_TO != value)
                {
                    _KOJI_TO = value;
                    OnPropertyChanged("KOJI_TO");
                }
            }
        }
        private string _KOJI_TO;

        [DataMember()]
        public string KOJI_NM
        {
            get
            {
                return _KOJI_NM;
            }
            set
            {
                if (_KOJI_NM != value)
                {
                    _KOJI_NM = value;
                    OnPropertyChanged("KOJI_NM");
                }
            }
        }
        private string _KOJI_NM;

        [DataMember()]
        public int? YOTO_NO
        {
            get
            {
                return _YOTO_NO;
            }
            set
            {
                // The lifted != on int? treats null and 0 as different. With _YOTO_NO null,
                // assigning 0 stores 0 and raises a notification, and assigning null back raises
                // another.
                if (_YOTO_NO != value)
                {
                    _YOTO_NO = value;
                    OnPropertyChanged("YOTO_NO");
                }
            }
        }
        private int? _YOTO_NO;

        [DataMember()]
        public int? KOZO_NO
        {
            get
            {
                return _KOZO_NO;
            }
            set
            {
                if (_KOZO_NO != value)
                {
                    _KOZO_NO = value;
                    OnPropertyChanged("KOZO_NO");
                }
            }
        }
        private int? _KOZO_NO;

        /// <summary>
        /// This and the next two string members share a prefix but are independent. Nothing in this
        /// class keeps them consistent with one another.
        /// </summary>
        [DataMember()]
        public string BRIMENIX_KOSEI_CHIKA
        {
            get
            {
                return _BRIMENIX_KOSEI_CHIKA;
            }
            set
            {
                if (_BRIMENIX_KOSEI_CHIKA != value)
                {
                    _BRIMENIX_KOSEI_CHIKA = value;
                    OnPropertyChanged("BRIMENIX_KOSEI_CHIKA");
                }
            }
        }
        private string _BRIMENIX_KOSEI_CHIKA;

        [DataMember()]
        public string BRIMENIX_KOSEI_IPAN
        {
            get
            {
                return _BRIMENIX_KOSEI_IPAN;
            }
            set
            {
                if (_BRIMENIX_KOSEI_IPAN != value)
                {
                    _BRIMENIX_KOSEI_IPAN = value;
                    OnPropertyChanged("BRIMENIX_KOSEI_IPAN");
                }
            }
        }
        private string _BRIMENIX_KOSEI_IPAN;

        [DataMember()]
        public string BRIMENIX_KOSEI_PH
        {
            get
            {
                return _BRIMENIX_KOSEI_PH;
            }
            set
            {
                if (_BRIMENIX_KOSEI_PH != value)
                {
                    _BRIMENIX_KOSEI_PH = value;
                    OnPropertyChanged("BRIMENIX_KOSEI_PH");
                }
            }
        }
        private string _BRIMENIX_KOSEI_PH;

        [DataMember()]
        public decimal? KENCHIKU_MENSEKI
        {
            get
            {
                return _KENCHIKU_MENSEKI;
            }
            set
            {
                // Decimal equality ignores trailing zeros. With 1.0 stored, assigning 1.00
                // compares equal, so the stored 1.0 keeps its scale and no notification is raised;
                // formatting afterwards still shows 1.0.
                if (_KENCHIKU_MENSEKI != value)
                {
                    _KENCHIKU_MENSEKI = value;
                    OnPropertyChanged("KENCHIKU_MENSEKI");
                }
            }
        }
        private decimal? _KENCHIKU_MENSEKI;

        [DataMember()]
        public decimal? GAIHEKI_MENSEKI
        {
            get
            {
                return _GAIHEKI_MENSEKI;
            }
            set
            {
                if (_GAIHEKI_MENSEKI != value)
                {
                    _GAIHEKI_MENSEKI = value;
                    OnPropertyChanged("GAIHEKI_MENSEKI");
                }
            }
        }
        private decimal? _GAIHEKI_MENSEKI;

        [DataMember()]
        public decimal? NOBE_YUKA_MENSEKI
        {
            get
            {
                return _NOBE_YUKA_MENSEKI;
            }
            set
            {
                if (_NOBE_YUKA_MENSEKI != value)
                {
                    _NOBE_YUKA_MENSEKI = value;
                    OnPropertyChanged("NOBE_YUKA_MENSEKI");
                }
            }
        }
        private decimal? _NOBE_YUKA_MENSEKI;

        [DataMember()]
        public decimal? NOBE_YOSEKI
        {
            get
            {
                return _NOBE_YOSEKI;
            }
            set
            {
                if (_NOBE_YOSEKI != value)
                {
                    _NOBE_YOSEKI = value;
                    OnPropertyChanged("NOBE_YOSEKI");
                }
            }
        }
        private decimal? _NOBE_YOSEKI;

        [DataMember()]
        public int? KO_SU
        {
            get
            {
                return _KO_SU;
            }
            set
            {
                if (_KO_SU != value)
                {
                    _KO_SU = value;
                    OnPropertyChanged("KO_SU");
                }
            }
        }
        private int? _KO_SU;

        /// <summary>
        /// TITLE_1 to TITLE_5 and COMMENT_1 to COMMENT_5 are separate members rather than a
        /// collection. Each number has its own field, setter and notification name, so adding a
        /// sixth means writing another full property.
        /// </summary>
        [DataMember()]
        public string TITLE_1
        {
            get
            {
                return _TITLE_1;
            }
            set
            {
                if (_TITLE_1 != value)
                {
                    _TITLE_1 = value;
                    OnPropertyChanged("TITLE_1");
                }
            }
        }
        private string _TITLE_1;

        [DataMember()]
        public string TITLE_2
        {
            get
            {
                return _TITLE_2;
            }
            set
            {
                if (_TITLE_2 != value)
                {
                    _TITLE_2 = value;
                    OnPropertyChanged("TITLE_2");
                }
            }
        }
        private string _TITLE_2;

        [DataMember()]
        public string TITLE_3
        {
            get
            {
                return _TITLE_3;
            }
            set
            {
                if (_TITLE_3 != value)
                {
                    _TITLE_3 = value;
                    OnPropertyChanged("TITLE_3");
                }
            }
        }
        private string _TITLE_3;

        [DataMember()]
        public string TITLE_4
        {
            get
            {
                return _TITLE_4;
            }
            set
            {
                if (_TITLE_4 != value)
                {
                    _TITLE_4 = value;
                    OnPropertyChanged("TITLE_4");
                }
            }
        }
        private string _TITLE_4;

        [DataMember()]
        public string TITLE_5
        {
            get
            {
                return _TITLE_5;
            }
            set
            {
                if (_TITLE_5 != value)
                {
                    _TITLE_5 = value;
                    OnPropertyChanged("TITLE_5");
                }
            }
        }
        private string _TITLE_5;

        [DataMember()]
        public string COMMENT_1
        {
            get
            {
                return _COMMENT_1;
            }
            set
            {
                if (_COMMENT_1 != value)
                {
                    _COMMENT_1 = value;
                    OnPropertyChanged("COMMENT_1");
                }
            }
        }
        private string _COMMENT_1;

        [DataMember()]
        public string COMMENT_2
        {
            get
            {
                return _COMMENT_2;
            }
            set
            {
                if (_COMMENT_2 != value)
                {
                    _COMMENT_2 = value;
                    OnPropertyChanged("COMMENT_2");
                }
            }
        }
        private string _COMMENT_2;

        [DataMember()]
        public string COMMENT_3
        {
            get
            {
                return _COMMENT_3;
            }
            set
            {
                if (_COMMENT_3 != value)
                {
                    _COMMENT_3 = value;
                    OnPropertyChanged("COMMENT_3");
                }
            }
        }
        private string _COMMENT_3;

        [DataMember()]
        public string COMMENT_4
        {
            get
            {
                return _COMMENT_4;
            }
            set
            {
                if (_COMMENT_4 != value)
                {
                    _COMMENT_4 = value;
                    OnPropertyChanged("COMMENT_4");
                }
            }
        }
        private string _COMMENT_4;

        [DataMember()]
        public string COMMENT_5
        {
            get
            {
                return _COMMENT_5;
            }
            set
            {
                if (_COMMENT_5 != value)
                {
                    _COMMENT_5 = value;
                    OnPropertyChanged("COMMENT_5");
                }
            }
        }
        private string _COMMENT_5;

        /// <summary>
        /// Like the other numeric members this is nullable, so an unset value stays null rather
        /// than 0 and is serialized as null.
        /// </summary>
        [DataMember()]
        public int? GYO_NO
        {
            get
            {
                return _GYO_NO;
            }
            set
            {
                if (_GYO_NO != value)
                {
                    _GYO_NO = value;
                    OnPropertyChanged("GYO_NO");
                }
            }
        }
        /// <summary>
        /// As with every backing field here, this is not a DataMember, so the serializer reaches it
        /// only through GYO_NO and its change check.
        /// </summary>
        private int? _GYO_NO;

        #endregion
    }
}

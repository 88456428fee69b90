/*
 * Defines five serializable records on one pattern: each public property wraps a private backing
 * field, and its setter assigns and calls the inherited OnPropertyChanged only when the incoming
 * value differs from the stored one. The first type holds six numbered nullable integers, six
 * numbered strings, two nullable flags, two further integers and a string. The other four types
 * each hold four members, three of which are the same nullable integers in all four. None of the
 * five inherits from another, so code handling them works with each concrete type. Data moves in
 * and out through DataContractSerializer via the DataMember properties.
 */
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// The default contract name is the class name, so each of the five types here serializes under
    /// its own name even where their members match.
    /// </summary>
    [DataContract()]
    public class UdtGaiyo3KamokuInf : KUserDataTypeBase
    {
        /// <summary>
        /// GAIYO3_NO is an int?, so a record can exist with no number assigned. Null and 0 are
        /// distinct, and switching between them raises a notification.
        /// </summary>
        [DataMember()]
        public int? GAIYO3_NO
        {
            get
            {
                return _GAIYO3_NO;
            }
            set
            {
                // Comparing before assigning means that writing back the current value causes no
                // notification. A listener that sets the value it just received therefore does not
                // trigger itself again.
                if (_GAIYO3_NO != value)
                {
                    _GAIYO3_NO = value;
                    OnPropertyChanged("GAIYO3_NO");
                }
            }
        }
        private int? _GAIYO3_NO;

        [DataMember()]
        public string DATA_ID
        {
            get
            {
                return _DATA_ID;
            }
            set
            {
                if (_DATA_ID != value)
                {
                    _DATA_ID = value;
                    OnPropertyChanged("DATA_ID");
                }
            }
        }
        private string _DATA_ID;

        /// <summary>
        /// SHUKEI_CD_KBN_1 to _6 and SHUKEI_CD_1_NM to _6_NM are twelve independent members. The
        /// class updates neither when its same-numbered partner changes, so nothing here keeps
        /// those pairs in step.
        /// </summary>
        [DataMember()]
        public int? SHUKEI_CD_KBN_1
        {
            get
            {
                return _SHUKEI_CD_KBN_1;
            }
            set
            {
                if (_SHUKEI_CD_KBN_1 != value)
                {
                    _SHUKEI_CD_KBN_1 = value;
                    OnPropertyChanged("SHUKEI_CD_KBN_1");
                }
            }
        }
        private int? _SHUKEI_CD_KBN_1;

        [DataMember()]
        public int? SHUKEI_CD_KBN_2
        {
            get
            {
                return _SHUKEI_CD_KBN_2;
            }
            set
            {
                if (_SHUKEI_CD_KBN_2 != value)
                {
                    _SHUKEI_CD_KBN_2 = value;
                    OnPropertyChanged("SHUKEI_CD_KBN_2");
                }
            }
        }
        private int? _SHUKEI_CD_KBN_2;

        [DataMember()]
        public int? SHUKEI_CD_KBN_3
        {
            get
            {
                return _SHUKEI_CD_KBN_3;
            }
            set
            {
                if (_SHUKEI_CD_KBN_3 != value)
                {
                    _SHUKEI_CD_KBN_3 = value;
                    OnPropertyChanged("SHUKEI_CD_KBN_3");
                }
            }
        }
        private int? _SHUKEI_CD_KBN_3;

        [DataMember()]
        public int? SHUKEI_CD_KBN_4
        {
            get
            {
                return _SHUKEI_CD_KBN_4;
            }
            set
            {
                if (_SHUKEI_CD_KBN_4 != value)
                {
                    _SHUKEI_CD_KBN_4 = value;
                    OnPropertyChanged("SHUKEI_CD_KBN_4");
                }
            }
        }
        private int? _SHUKEI_CD_KBN_4;

        [DataMember()]
        public int? SHUKEI_CD_KBN_5
        {
            get
            {
                return _SHUKEI_CD_KBN_5;
            }
            set
            {
                if (_SHUKEI_CD_KBN_5 != value)
                {
                    _SHUKEI_CD_KBN_5 = value;
                    OnPropertyChanged("SHUKEI_CD_KBN_5");
                }
            }
        }
        private int? _SHUKEI_CD_KBN_5;

        [DataMember()]
        public int? SHUKEI_CD_KBN_6
        {
            get
            {
                return _SHUKEI_CD_KBN_6;
            }
            set
            {
                if (_SHUKEI_CD_KBN_6 != value)
                {
                    _SHUKEI_CD_KBN_6 = value;
                    OnPropertyChanged("SHUKEI_CD_KBN_6");
                }
            }
        }
        private int? _SHUKEI_CD_KBN_6;

        [DataMember()]
        public bool? NAIGAI_SHUKEI_FLG
        {
            get
            {
                return _NAIGAI_SHUKEI_FLG;
            }
            set
            {
                // bool? has three states and the lifted != tells all of them apart. With false
                // stored, assigning null is a change that stores null and raises
                // NAIGAI_SHUKEI_FLG, so a null read back does not mean false.
                if (_NAIGAI_SHUKEI_FLG != value)
                {
                    _NAIGAI_SHUKEI_FLG = value;
                    OnPropertyChanged("NAIGAI_SHUKEI_FLG");
                }
            }
        }
        private bool? _NAIGAI_SHUKEI_FLG;

        [DataMember()]
        public bool? SHIAGE_SHUKEI_FLG
        {
            get
            {
                return _SHIAGE_SHUKEI_FLG;
            }
            set
            {
                // The same three-state rule holds for SHIAGE_SHUKEI_FLG: true to false, false to
                // null and null to true each count as a change and notify once.
                if (_SHIAGE_SHUKEI_FLG != value)
                {
                    _SHIAGE_SHUKEI_FLG = value;
                    OnPropertyChanged("SHIAGE_SHUKEI_FLG");
                }
            }
        }
        private bool? _SHIAGE_SHUKEI_FLG;

        /// <summary>
        /// GYO_NO is declared after the flags, but without an Order the serializer sorts members
        /// alphabetically, so position in this file says nothing about element order in the
        /// serialized data.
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
        private int? _GYO_NO;

        /// <summary>
        /// The comparison here is ordinal and case-sensitive: replacing "x" with "X" notifies,
        /// while assigning null over null does not.
        /// </summary>
        [DataMember()]
        public string SHUKEI_CD_1_NM
        {
            get
            {
                return _SHUKEI_CD_1_NM;
            }
            set
            {
                if (_SHUKEI_CD_1_NM != value)
                {
                    _SHUKEI_CD_1_NM = value;
                    OnPropertyChanged("SHUKEI_CD_1_NM");
                }
            }
        }
        private string _SHUKEI_CD_1_NM;

        [DataMember()]
        public string SHUKEI_CD_2_NM
        {
            get
            {
                return _SHUKEI_CD_2_NM;
            }
            set
            {
                if (_SHUKEI_CD_2_NM != value)
                {
                    _SHUKEI_CD_2_NM = value;
                    OnPropertyChanged("SHUKEI_CD_2_NM");
                }
            }
        }
        private string _SHUKEI_CD_2_NM;

        [DataMember()]
        public string SHUKEI_CD_3_NM
        {
            get
            {
                return _SHUKEI_CD_3_NM;
            }
            set
            {
                if (_SHUKEI_CD_3_NM != value)
                {
                    _SHUKEI_CD_3_NM = value;
                    OnPropertyChanged("SHUKEI_CD_3_NM");
                }
            }
        }
        private string _SHUKEI_CD_3_NM;

        [DataMember()]
        public string SHUKEI_CD_4_NM
        {
            get
            {
                return _SHUKEI_CD_4_NM;
            }
            set
            {
                if (_SHUKEI_CD_4_NM != value)
                {
                    _SHUKEI_CD_4_NM = value;
                    OnPropertyChanged("SHUKEI_CD_4_NM");
                }
            }
        }
        private string _SHUKEI_CD_4_NM;

        [DataMember()]
        public string SHUKEI_CD_5_NM
        {
            get
            {
                return _SHUKEI_CD_5_NM;
            }
            set
            {
                if (_SHUKEI_CD_5_NM != value)
                {
                    _SHUKEI_CD_5_NM = value;
                    OnPropertyChanged("SHUKEI_CD_5_NM");
                }
            }
        }
        private string _SHUKEI_CD_5_NM;

        [DataMember()]
        public string SHUKEI_CD_6_NM
        {
            get
            {
                return _SHUKEI_CD_6_NM;
            }
            set
            {
                if (_SHUKEI_CD_6_NM != value)
                {
                    _SHUKEI_CD_6_NM = value;
                    OnPropertyChanged("SHUKEI_CD_6_NM");
                }
            }
        }
        private string _SHUKEI_CD_6_NM;

    }


    /// <summary>
    /// This type and UdtGaiyo3KamokuMokuzaiTosoLandaniaInf declare the same four members with the
    /// same types. Because they are separate contracts with different names, serialized data of one
    /// does not deserialize as the other.
    /// </summary>
    [DataContract()]
    public class UdtGaiyo3KamokuMokuzaiHontaiLandaniaInf : KUserDataTypeBase
    {
        /// <summary>
        /// KAMOKU_CD_KBN, SHUKEI_CD_KBN and SHIAGE_KBN recur with identical declarations in all
        /// four of these smaller types. Each copy is its own field, so moving data between types
        /// means assigning each member.
        /// </summary>
        [DataMember()]
        public int? KAMOKU_CD_KBN
        {
            get
            {
                return _KAMOKU_CD_KBN;
            }
            set
            {
                if (_KAMOKU_CD_KBN != value)
                {
                    _KAMOKU_CD_KBN = value;
                    OnPropertyChanged("KAMOKU_CD_KBN");
                }
            }
        }
        private int? _KAMOKU_CD_KBN;

        [DataMember()]
        public int? SHUKEI_CD_KBN
        {
            get
            {
                return _SHUKEI_CD_KBN;
            }
            set
            {
                if (_SHUKEI_CD_KBN != value)
                {
                    _SHUKEI_CD_KBN = value;
                    OnPropertyChanged("SHUKEI_CD_KBN");
                }
            }
        }
        private int? _SHUKEI_CD_KBN;

        /// <summary>
        /// This is the only string member in this type. An empty string and null count as different
        /// values, so setting one over the other raises a notification.
        /// </summary>
        [DataMember()]
        public string BRIMENIX_CD_S
        {
            get
            {
                return _BRIMENIX_CD_S;
            }
            set
            {
                if (_BRIMENIX_CD_S != value)
                {
                    _BRIMENIX_CD_S = value;
                    OnPropertyChanged("BRIMENIX_CD_S");
                }
            }
        }
        private string _BRIMENIX_CD_S;

        [DataMember()]
        public int? SHIAGE_KBN
        {
            get
            {
                return _SHIAGE_KBN;
            }
            set
            {
                if (_SHIAGE_KBN != value)
                {
                    _SHIAGE_KBN = value;
                    OnPropertyChanged("SHIAGE_KBN");
                }
            }
        }
        private int? _SHIAGE_KBN;
    }
    /// <summary>
    /// The member list matches the Hontai variant exactly, but the two are declared separately, so
    /// editing one shape leaves the other unchanged.
    /// </summary>
    [DataContract()]
    public class UdtGaiyo3KamokuMokuzaiTosoLandaniaInf : KUserDataTypeBase
    {
        [DataMember()]
        public int? KAMOKU_CD_KBN
        {
            get
            {
                return _KAMOKU_CD_KBN;
            }
            set
            {
                if (_KAMOKU_CD_KBN != value)
                {
                    _KAMOKU_CD_KBN = value;
                    OnPropertyChanged("KAMOKU_CD_KBN");
                }
            }
        }
        private int? _KAMOKU_CD_KBN;

        [DataMember()]
        public int? SHUKEI_CD_KBN
        {
            get
            {
                return _SHUKEI_CD_KBN;
            }
            set
            {
                if (_SHUKEI_CD_KBN != value)
                {
                    _SHUKEI_CD_KBN = value;
                    OnPropertyChanged("SHUKEI_CD_KBN");
                }
            }
        }
        private int? _SHUKEI_CD_KBN;

        /// <summary>
        /// This has the same name and type as the Hontai variant's string member, so both serialize
        /// it under the element name BRIMENIX_CD_S.
        /// </summary>
        [DataMember()]
        public string BRIMENIX_CD_S
        {
            get
            {
                return _BRIMENIX_CD_S;
            }
            set
            {
                if (_BRIMENIX_CD_S != value)
                {
                    _BRIMENIX_CD_S = value;
                    OnPropertyChanged("BRIMENIX_CD_S");
                }
            }
        }
        private string _BRIMENIX_CD_S;

        [DataMember()]
        public int? SHIAGE_KBN
        {
            get
            {
                return _SHIAGE_KBN;
            }
            set
            {
                if (_SHIAGE_KBN != value)
                {
                    _SHIAGE_KBN = value;
                    OnPropertyChanged("SHIAGE_KBN");
                }
            }
        }
        private int? _SHIAGE_KBN;
    }

    /// <summary>
    /// This type differs from the two above only in that its string member is BRIMENIX_CD_1 instead
    /// of BRIMENIX_CD_S, which also changes the serialized element name.
    /// </summary>
    [DataContract()]
    public class UdtGaiyo3KamokuShiageLandaniaInf : KUserDataTypeBase
    {
        [DataMember()]
        public int? KAMOKU_CD_KBN
        {
            get
            {
                return _KAMOKU_CD_KBN;
            }
            set
            {
                if (_KAMOKU_CD_KBN != value)
                {
                    _KAMOKU_CD_KBN = value;
                    OnPropertyChanged("KAMOKU_CD_KBN");
                }
            }
        }
        private int? _KAMOKU_CD_KBN;

        [DataMember()]
        public int? SHUKEI_CD_KBN
        {
            get
            {
                return _SHUKEI_CD_KBN;
            }
            set
            {
                if (_SHUKEI_CD_KBN != value)
                {
                    _SHUKEI_CD_KBN = value;
                    OnPropertyChanged("SHUKEI_CD_KBN");
                }
            }
        }
        private int? _SHUKEI_CD_KBN;

        [DataMember()]
        public string BRIMENIX_CD_1
        {
            get
            {
                return _BRIMENIX_CD_1;
            }
            set
            {
                if (_BRIMENIX_CD_1 != value)
                {
                    _BRIMENIX_CD_1 = value;
                    OnPropertyChanged("BRIMENIX_CD_1");
                }
            }
        }
        private string _BRIMENIX_CD_1;

        [DataMember()]
        public int? SHIAGE_KBN
        {
            get
            {
                return _SHIAGE_KBN;
            }
            set
            {
                if (_SHIAGE_KBN != value)
                {
                    _SHIAGE_KBN = value;
                    OnPropertyChanged("SHIAGE_KBN");
                }
            }
        }
        private int? _SHIAGE_KBN;
    }

    /// <summary>
    /// The string member of the other three types is replaced here by the int? NAIGAI_KBN, so all
    /// four members of this type are nullable integers.
    /// </summary>
    [DataContract()]
    public class UdtGaiyo3KamokuTateguHontaiLandaniaInf : KUserDataTypeBase
    {
        [DataMember()]
        public int? KAMOKU_CD_KBN
        {
            get
            {
                return _KAMOKU_CD_KBN;
            }
            set
            {
                if (_KAMOKU_CD_KBN != value)
                {
                    _KAMOKU_CD_KBN = value;
                    OnPropertyChanged("KAMOKU_CD_KBN");
                }
            }
        }
        private int? _KAMOKU_CD_KBN;

        [DataMember()]
        public int? SHUKEI_CD_KBN
        {
            get
            {
                return _SHUKEI_CD_KBN;
            }
            set
            {
                if (_SHUKEI_CD_KBN != value)
                {
                    _SHUKEI_CD_KBN = value;
                    OnPropertyChanged("SHUKEI_CD_KBN");
                }
            }
        }
        private int? _SHUKEI_CD_KBN;

        [DataMember()]
        public int? NAIGAI_KBN
        {
            get
            {
                return _NAIGAI_KBN;
            }
            set
            {
                // As with the other int? members, null and any number compare unequal. Clearing
                // NAIGAI_KBN after 2 was stored raises a notification, while assigning 2 again
                // does not.
                if (_NAIGAI_KBN != value)
                {
                    _NAIGAI_KBN = value;
                    OnPropertyChanged("NAIGAI_KBN");
                }
            }
        }
        private int? _NAIGAI_KBN;

        [DataMember()]
        public int? SHIAGE_KBN
        {
            get
            {
                return _SHIAGE_KBN;
            }
            set
            {
                if (_SHIAGE_KBN != value)
                {
                    _SHIAGE_KBN = value;
                    OnPropertyChanged("SHIAGE_KBN");
                }
            }
        }
        /// <summary>
        /// This field is private and has no DataMember, so serialization reaches its value only
        /// through SHIAGE_KBN and that property's change check.
        /// </summary>
        private int? _SHIAGE_KBN;
    }
}

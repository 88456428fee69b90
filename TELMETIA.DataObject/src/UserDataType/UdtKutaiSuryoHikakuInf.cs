/*
 * Carries one row of nullable values for data contract serialization, with no logic beyond storing
 * each value and reporting changes. Every property follows one pattern. A private backing field
 * holds the value and the getter returns it unchanged. The setter stores a new value and calls the
 * base class's OnPropertyChanged with the property's own name, but only when the value differs
 * from the stored one. No property reads, checks or computes from another, so any relation among
 * the numeric values must be kept by the code that fills the object.
 */
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace TELMETIA.DataObject.UserDataType
{
    /// <summary>
    /// 躯体数量積算検討一覧  履歴付きUDT
    /// デジタル関連データ連携用
    /// </summary>
    [DataContract]
    public class UdtKutaiSuryoHikakuInf : KUserDataTypeBase
    {
        /// <summary>
        /// Backing field for BUKEN_NO. It has no DataMember attribute, so the serializer reads and
        /// writes it only through the property below.
        /// </summary>
        private int? _BUKEN_NO;

        /// <summary>
        /// No Name or Order is given, so the contract member takes the property's name and
        /// DataContractSerializer orders members alphabetically. Renaming a property therefore
        /// changes the serialized name, while moving it within this file does not change the output
        /// order.
        /// </summary>
        [DataMember]
        public int? BUKEN_NO
        {
            // There is no initializer, so an object that was never assigned reads back null here.
            get { return _BUKEN_NO; }

            set
            {
                // This is a lifted nullable comparison. Null against null counts as equal and
                // raises nothing, while null against 5, or 5 against null, counts as a change.
                if (_BUKEN_NO != value)
                {
                    _BUKEN_NO = value;
                    // The name is a plain string literal that the compiler does not check against
                    // the property, so a rename must update it by hand to keep notices matching.
                    OnPropertyChanged("BUKEN_NO");
                }
            }
        }

        private string _BUKEN_CD;

        [DataMember]
        public string BUKEN_CD
        {
            get { return _BUKEN_CD; }

            set
            {
                // String inequality compares characters, not references. Assigning a new string
                // with the same text raises nothing, but changing null to an empty string does
                // raise a notice.
                if (_BUKEN_CD != value)
                {
                    _BUKEN_CD = value;
                    OnPropertyChanged("BUKEN_CD");
                }
            }
        }

        private string _BUKEN_NM_1;

        [DataMember]
        public string BUKEN_NM_1
        {
            get { return _BUKEN_NM_1; }

            set
            {
                if (_BUKEN_NM_1 != value)
                {
                    _BUKEN_NM_1 = value;
                    OnPropertyChanged("BUKEN_NM_1");
                }
            }
        }

        private string _BRIMENIX_KOSE;

        [DataMember]
        public string BRIMENIX_KOSE
        {
            get { return _BRIMENIX_KOSE; }

            set
            {
                if (_BRIMENIX_KOSE != value)
                {
                    _BRIMENIX_KOSE = value;
                    OnPropertyChanged("BRIMENIX_KOSE");
                }
            }
        }

        private decimal? _NOBEYUKA_MENSEKI;

        [DataMember]
        public decimal? NOBEYUKA_MENSEKI
        {
            get { return _NOBEYUKA_MENSEKI; }

            set
            {
                // Decimal equality ignores scale. If 1.0 is stored and 1.00 is assigned, the two
                // compare equal, so nothing is raised and the field keeps 1.0 with its single
                // decimal place.
                if (_NOBEYUKA_MENSEKI != value)
                {
                    _NOBEYUKA_MENSEKI = value;
                    OnPropertyChanged("NOBEYUKA_MENSEKI");
                }
            }
        }

        private decimal? _NOBEYOUSEKI;

        [DataMember]
        public decimal? NOBEYOUSEKI
        {
            get { return _NOBEYOUSEKI; }

            set
            {
                if (_NOBEYOUSEKI != value)
                {
                    _NOBEYOUSEKI = value;
                    OnPropertyChanged("NOBEYOUSEKI");
                }
            }
        }

        /// <summary>
        /// These four properties are independent values, and no code here ties them to
        /// NOBEYUKA_MENSEKI or to each other.
        /// </summary>
        private decimal? _NOBEYUKA_MENSEKIHI_CS;

        [DataMember]
        public decimal? NOBEYUKA_MENSEKIHI_CS
        {
            get { return _NOBEYUKA_MENSEKIHI_CS; }

            set
            {
                // When a data contract serializer fills a new object through these setters, each
                // field starts null. Every non-null incoming value then passes this check and
                // raises a notice while reading.
                if (_NOBEYUKA_MENSEKIHI_CS != value)
                {
                    _NOBEYUKA_MENSEKIHI_CS = value;
                    OnPropertyChanged("NOBEYUKA_MENSEKIHI_CS");
                }
            }
        }

        private decimal? _NOBEYUKA_MENSEKIHI_KS;

        [DataMember]
        public decimal? NOBEYUKA_MENSEKIHI_KS
        {
            get { return _NOBEYUKA_MENSEKIHI_KS; }

            set
            {
                if (_NOBEYUKA_MENSEKIHI_KS != value)
                {
                    _NOBEYUKA_MENSEKIHI_KS = value;
                    OnPropertyChanged("NOBEYUKA_MENSEKIHI_KS");
                }
            }
        }

        private decimal? _NOBEYUKA_MENSEKIHI_TS;

        [DataMember]
        public decimal? NOBEYUKA_MENSEKIHI_TS
        {
            get { return _NOBEYUKA_MENSEKIHI_TS; }

            set
            {
                if (_NOBEYUKA_MENSEKIHI_TS != value)
                {
                    _NOBEYUKA_MENSEKIHI_TS = value;
                    OnPropertyChanged("NOBEYUKA_MENSEKIHI_TS");
                }
            }
        }

        private decimal? _NOBEYUKA_MENSEKIHI_CV;

        [DataMember]
        public decimal? NOBEYUKA_MENSEKIHI_CV
        {
            get { return _NOBEYUKA_MENSEKIHI_CV; }

            set
            {
                if (_NOBEYUKA_MENSEKIHI_CV != value)
                {
                    _NOBEYUKA_MENSEKIHI_CV = value;
                    OnPropertyChanged("NOBEYUKA_MENSEKIHI_CV");
                }
            }
        }

        private decimal? _CON_ATARI_KC;

        [DataMember]
        public decimal? CON_ATARI_KC
        {
            get { return _CON_ATARI_KC; }

            set
            {
                if (_CON_ATARI_KC != value)
                {
                    // No range or sign check applies, so zero, negative values and null are all
                    // stored and notified like any other change.
                    _CON_ATARI_KC = value;
                    OnPropertyChanged("CON_ATARI_KC");
                }
            }
        }

        private decimal? _CON_ATARI_TC;

        [DataMember]
        public decimal? CON_ATARI_TC
        {
            get { return _CON_ATARI_TC; }

            set
            {
                if (_CON_ATARI_TC != value)
                {
                    _CON_ATARI_TC = value;
                    OnPropertyChanged("CON_ATARI_TC");
                }
            }
        }

        private decimal? _KISOKAI_NOBEYUKA_CS;

        [DataMember]
        public decimal? KISOKAI_NOBEYUKA_CS
        {
            get { return _KISOKAI_NOBEYUKA_CS; }

            set
            {
                if (_KISOKAI_NOBEYUKA_CS != value)
                {
                    _KISOKAI_NOBEYUKA_CS = value;
                    OnPropertyChanged("KISOKAI_NOBEYUKA_CS");
                }
            }
        }

        private decimal? _KISOKAI_CON_ATARI_KC;

        [DataMember]
        public decimal? KISOKAI_CON_ATARI_KC
        {
            get { return _KISOKAI_CON_ATARI_KC; }

            set
            {
                if (_KISOKAI_CON_ATARI_KC != value)
                {
                    _KISOKAI_CON_ATARI_KC = value;
                    OnPropertyChanged("KISOKAI_CON_ATARI_KC");
                }
            }
        }

        private decimal? _KISOKAI_CON_ATARI_TC;

        [DataMember]
        public decimal? KISOKAI_CON_ATARI_TC
        {
            get { return _KISOKAI_CON_ATARI_TC; }

            set
            {
                if (_KISOKAI_CON_ATARI_TC != value)
                {
                    _KISOKAI_CON_ATARI_TC = value;
                    OnPropertyChanged("KISOKAI_CON_ATARI_TC");
                }
            }
        }

        private decimal? _CHIKAKAI_NOBEYUKA_CS;

        [DataMember]
        public decimal? CHIKAKAI_NOBEYUKA_CS
        {
            get { return _CHIKAKAI_NOBEYUKA_CS; }

            set
            {
                if (_CHIKAKAI_NOBEYUKA_CS != value)
                {
                    // Only this field changes here, and only this property's name is reported.
                    // Setting several values raises one notice per property that actually changed.
                    _CHIKAKAI_NOBEYUKA_CS = value;
                    OnPropertyChanged("CHIKAKAI_NOBEYUKA_CS");
                }
            }
        }

        private decimal? _CHIKAKAI_CON_ATARI_KC;

        [DataMember]
        public decimal? CHIKAKAI_CON_ATARI_KC
        {
            get { return _CHIKAKAI_CON_ATARI_KC; }

            set
            {
                if (_CHIKAKAI_CON_ATARI_KC != value)
                {
                    _CHIKAKAI_CON_ATARI_KC = value;
                    OnPropertyChanged("CHIKAKAI_CON_ATARI_KC");
                }
            }
        }

        private decimal? _CHIKAKAI_CON_ATARI_TC;

        [DataMember]
        public decimal? CHIKAKAI_CON_ATARI_TC
        {
            get { return _CHIKAKAI_CON_ATARI_TC; }

            set
            {
                if (_CHIKAKAI_CON_ATARI_TC != value)
                {
                    _CHIKAKAI_CON_ATARI_TC = value;
                    OnPropertyChanged("CHIKAKAI_CON_ATARI_TC");
                }
            }
        }

        private decimal? _CHIJOKAI_NOBEYUKA_CS;

        [DataMember]
        public decimal? CHIJOKAI_NOBEYUKA_CS
        {
            get { return _CHIJOKAI_NOBEYUKA_CS; }

            set
            {
                if (_CHIJOKAI_NOBEYUKA_CS != value)
                {
                    // Assigning the same value twice in a row raises a notice only for the first
                    // assignment, because the second finds it already stored.
                    _CHIJOKAI_NOBEYUKA_CS = value;
                    OnPropertyChanged("CHIJOKAI_NOBEYUKA_CS");
                }
            }
        }

        private decimal? _CHIJOKAI_CON_ATARI_KC;

        [DataMember]
        public decimal? CHIJOKAI_CON_ATARI_KC
        {
            get { return _CHIJOKAI_CON_ATARI_KC; }

            set
            {
                if (_CHIJOKAI_CON_ATARI_KC != value)
                {
                    _CHIJOKAI_CON_ATARI_KC = value;
                    OnPropertyChanged("CHIJOKAI_CON_ATARI_KC");
                }
            }
        }

        private decimal? _CHIJOKAI_CON_ATARI_TC;

        [DataMember]
        public decimal? CHIJOKAI_CON_ATARI_TC
        {
            get { return _CHIJOKAI_CON_ATARI_TC; }

            set
            {
                if (_CHIJOKAI_CON_ATARI_TC != value)
                {
                    _CHIJOKAI_CON_ATARI_TC = value;
                    // The notice is raised after the field is written, so anything
                    // OnPropertyChanged reads from this object already sees the new value.
                    OnPropertyChanged("CHIJOKAI_CON_ATARI_TC");
                }
            }
        }

    }
}

/*
 * Holds one row of summary data as a serializable data contract. Each property wraps a private
 * field, and its setter calls OnPropertyChanged with the property's name only when the assigned
 * value differs from the stored one. Fifteen of its properties share name and type with those of
 * UdtBuiShukeiYokoInf. Four others appear only here: SHIAGE_LIST_RENBAN, SHIAGE_LIST_NO,
 * SHIAGE_KBN_NM and HIKAKU_MOTO_FLG. Nothing shown copies values between the two classes, and
 * because this class is partial, other parts may declare further members.
 */
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.UserDataType
{
    [DataContract]
    public partial class UdtBuiShukeiYokoPrintInf : KUserDataTypeBase
    {
        /// <summary>
        /// null, true and false are three distinct states. The setter's lifted != sees a change
        /// from null to false as a real change and notifies.
        /// </summary>
        private bool? _TYPE_BETSU_FLG;
        /// <summary>
        /// TYPE_BETSU_FLGを格納します
        /// </summary>
        [DataMember]
        public bool? TYPE_BETSU_FLG
        {
            get { return _TYPE_BETSU_FLG; }
            set
            {
                if (_TYPE_BETSU_FLG != value)
                {
                    _TYPE_BETSU_FLG = value;
                    OnPropertyChanged("TYPE_BETSU_FLG");
                }
            }
        }

        /// <summary>
        /// Accepts any int or null, and no code here checks it against a fixed set of codes.
        /// </summary>
        private int? _NAIGAI_KBN;
        /// <summary>
        /// NAIGAI_KBNを格納します
        /// </summary>
        [DataMember]
        public int? NAIGAI_KBN
        {
            get { return _NAIGAI_KBN; }
            set
            {
                if (_NAIGAI_KBN != value)
                {
                    _NAIGAI_KBN = value;
                    OnPropertyChanged("NAIGAI_KBN");
                }
            }
        }

        private int? _SHIAGE_KBN;
        /// <summary>
        /// SHIAGE_KBNを格納します
        /// </summary>
        [DataMember]
        public int? SHIAGE_KBN
        {
            get { return _SHIAGE_KBN; }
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
        /// Kept separate from SHIAGE_KBN. Both are int? codes that the setters store without
        /// checking.
        /// </summary>
        private int? _BUI_CD_KBN;
        /// <summary>
        /// BUI_CD_KBNを格納します
        /// </summary>
        [DataMember]
        public int? BUI_CD_KBN
        {
            get { return _BUI_CD_KBN; }
            set
            {
                if (_BUI_CD_KBN != value)
                {
                    _BUI_CD_KBN = value;
                    OnPropertyChanged("BUI_CD_KBN");
                }
            }
        }

        /// <summary>
        /// The setter compares ordinally and case-sensitively. Unlike UdtBuiShukeiYokoInf, this
        /// class has no EDA_NO beside it, so two objects with the same SHIAGE_CD differ only
        /// through their other fields.
        /// </summary>
        private string _SHIAGE_CD;
        /// <summary>
        /// SHIAGE_CDを格納します
        /// </summary>
        [DataMember]
        public string SHIAGE_CD
        {
            get { return _SHIAGE_CD; }
            set
            {
                if (_SHIAGE_CD != value)
                {
                    _SHIAGE_CD = value;
                    OnPropertyChanged("SHIAGE_CD");
                }
            }
        }

        /// <summary>
        /// A separate string from SHIAGE_CD, and setting one never updates the other.
        /// </summary>
        private string _SHIAGE_CD_MOJIJUN;
        /// <summary>
        /// SHIAGE_CD_MOJIJUNを格納します
        /// </summary>
        [DataMember]
        public string SHIAGE_CD_MOJIJUN
        {
            get { return _SHIAGE_CD_MOJIJUN; }
            set
            {
                if (_SHIAGE_CD_MOJIJUN != value)
                {
                    _SHIAGE_CD_MOJIJUN = value;
                    OnPropertyChanged("SHIAGE_CD_MOJIJUN");
                }
            }
        }

        /// <summary>
        /// Only stores the order value, and this class sorts nothing by it.
        /// </summary>
        private int? _OUTPUT_JUN;
        /// <summary>
        /// OUTPUT_JUNを格納します
        /// </summary>
        [DataMember]
        public int? OUTPUT_JUN
        {
            get { return _OUTPUT_JUN; }
            set
            {
                if (_OUTPUT_JUN != value)
                {
                    _OUTPUT_JUN = value;
                    OnPropertyChanged("OUTPUT_JUN");
                }
            }
        }

        /// <summary>
        /// As in UdtBuiShukeiYokoInf, decimal equality ignores scale. With 2.50 stored, assigning
        /// 2.5 is not a change, so 2.50 is kept and nothing is raised.
        /// </summary>
        private decimal? _GOKEI_SU;
        /// <summary>
        /// GOKEI_SUを格納します
        /// </summary>
        [DataMember]
        public decimal? GOKEI_SU
        {
            get { return _GOKEI_SU; }
            set
            {
                if (_GOKEI_SU != value)
                {
                    _GOKEI_SU = value;
                    OnPropertyChanged("GOKEI_SU");
                }
            }
        }

        /// <summary>
        /// Same name and type as UdtBuiShukeiYokoInf.YOKOJIKU_NO: a plain int? with no numbering
        /// logic of its own.
        /// </summary>
        private int? _YOKOJIKU_NO;
        /// <summary>
        /// YOKOJIKU_NOを格納します
        /// </summary>
        [DataMember]
        public int? YOKOJIKU_NO
        {
            get { return _YOKOJIKU_NO; }
            set
            {
                if (_YOKOJIKU_NO != value)
                {
                    _YOKOJIKU_NO = value;
                    OnPropertyChanged("YOKOJIKU_NO");
                }
            }
        }

        /// <summary>
        /// Appears only in this class. It has no default, so it stays null until something assigns
        /// it.
        /// </summary>
        private int? _SHIAGE_LIST_RENBAN;
        /// <summary>
        /// SHIAGE_LIST_RENBANを格納します
        /// </summary>
        [DataMember]
        public int? SHIAGE_LIST_RENBAN
        {
            get { return _SHIAGE_LIST_RENBAN; }
            set
            {
                if (_SHIAGE_LIST_RENBAN != value)
                {
                    _SHIAGE_LIST_RENBAN = value;
                    OnPropertyChanged("SHIAGE_LIST_RENBAN");
                }
            }
        }

        /// <summary>
        /// TANI_CD and TANI_NM are set independently, and nothing here keeps them consistent.
        /// </summary>
        private string _TANI_CD;
        /// <summary>
        /// TANI_CDを格納します
        /// </summary>
        [DataMember]
        public string TANI_CD
        {
            get { return _TANI_CD; }
            set
            {
                if (_TANI_CD != value)
                {
                    _TANI_CD = value;
                    OnPropertyChanged("TANI_CD");
                }
            }
        }

        private string _TANI_NM;
        /// <summary>
        /// TANI_NMを格納します
        /// </summary>
        [DataMember]
        public string TANI_NM
        {
            get { return _TANI_NM; }
            set
            {
                if (_TANI_NM != value)
                {
                    _TANI_NM = value;
                    OnPropertyChanged("TANI_NM");
                }
            }
        }

        /// <summary>
        /// A name held apart from the numeric SHIAGE_KBN. Changing either one does not touch the
        /// other.
        /// </summary>
        private string _SHIAGE_KBN_NM;
        /// <summary>
        /// SHIAGE_KBN_NMを格納します
        /// </summary>
        [DataMember]
        public string SHIAGE_KBN_NM
        {
            get { return _SHIAGE_KBN_NM; }
            set
            {
                if (_SHIAGE_KBN_NM != value)
                {
                    _SHIAGE_KBN_NM = value;
                    OnPropertyChanged("SHIAGE_KBN_NM");
                }
            }
        }

        /// <summary>
        /// BUI_NM and BASHO_NM are plain strings. Assigning null over a set name counts as a change
        /// and notifies with the value cleared.
        /// </summary>
        private string _BUI_NM;
        /// <summary>
        /// BUI_NMを格納します
        /// </summary>
        [DataMember]
        public string BUI_NM
        {
            get { return _BUI_NM; }
            set
            {
                if (_BUI_NM != value)
                {
                    _BUI_NM = value;
                    OnPropertyChanged("BUI_NM");
                }
            }
        }

        private string _BASHO_NM;

        /// <summary>
        /// BASHO_NMを格納します
        /// </summary>
        [DataMember]
        public string BASHO_NM
        {
            get { return _BASHO_NM; }
            set
            {
                if (_BASHO_NM != value)
                {
                    _BASHO_NM = value;
                    OnPropertyChanged("BASHO_NM");
                }
            }
        }

        /// <summary>
        /// The upper and lower name parts stay in two properties, and no code here joins them.
        /// </summary>
        private string _SHIAGE_NM_JODAN;
        /// <summary>
        /// SHIAGE_NM_JODANを格納します
        /// </summary>
        [DataMember]
        public string SHIAGE_NM_JODAN
        {
            get { return _SHIAGE_NM_JODAN; }
            set
            {
                if (_SHIAGE_NM_JODAN != value)
                {
                    _SHIAGE_NM_JODAN = value;
                    OnPropertyChanged("SHIAGE_NM_JODAN");
                }
            }
        }

        private string _SHIAGE_NM_GEDAN;
        /// <summary>
        /// SHIAGE_NM_GEDANを格納します
        /// </summary>
        [DataMember]
        public string SHIAGE_NM_GEDAN
        {
            get { return _SHIAGE_NM_GEDAN; }
            set
            {
                if (_SHIAGE_NM_GEDAN != value)
                {
                    _SHIAGE_NM_GEDAN = value;
                    OnPropertyChanged("SHIAGE_NM_GEDAN");
                }
            }
        }

        /// <summary>
        /// Another int? found only in this class. It is independent of SHIAGE_LIST_RENBAN, and
        /// neither value is computed here.
        /// </summary>
        private int? _SHIAGE_LIST_NO;
        /// <summary>
        /// SHIAGE_LIST_NOを格納します
        /// </summary>
        [DataMember]
        public int? SHIAGE_LIST_NO
        {
            get { return _SHIAGE_LIST_NO; }
            set
            {
                if (_SHIAGE_LIST_NO != value)
                {
                    _SHIAGE_LIST_NO = value;
                    OnPropertyChanged("SHIAGE_LIST_NO");
                }
            }
        }

        /// <summary>
        /// Found only in this class. As with TYPE_BETSU_FLG, null differs from false, so the first
        /// assignment of false to a new object raises a notification.
        /// </summary>
        private bool? _HIKAKU_MOTO_FLG;

        /// <summary>
        /// HIKAKU_MOTO_FLGを格納します
        /// </summary>
        [DataMember]
        public bool? HIKAKU_MOTO_FLG
        {
            get { return _HIKAKU_MOTO_FLG; }
            set
            {
                if (_HIKAKU_MOTO_FLG != value)
                {
                    _HIKAKU_MOTO_FLG = value;
                    OnPropertyChanged("HIKAKU_MOTO_FLG");
                }
            }
        }
    }
}

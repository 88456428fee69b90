using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtNaigaiShiageKbnInf
    /// </summary>
    [DataContract]
    public class UdtNaigaiShiageKbnInf : KUserDataTypeBase
    {
        private int? _KAISO_KBN;
        [DataMember]
        public int? KAISO_KBN
        {
            get { return _KAISO_KBN; }
            set
            {
                if (!Equals(_KAISO_KBN, value))
                {
                    _KAISO_KBN = value;
                    OnPropertyChanged("KAISO_KBN");
                }
            }
        }

        private string _KOUMOKU_NM;
        [DataMember]
        public string KOUMOKU_NM
        {
            get { return _KOUMOKU_NM; }
            set
            {
                if (!Equals(_KOUMOKU_NM, value))
                {
                    _KOUMOKU_NM = value;
                    OnPropertyChanged("KOUMOKU_NM");
                }
            }
        }

        private object _NAIGAI_CD_SELECT;
        [DataMember]
        public object NAIGAI_CD_SELECT
        {
            get { return _NAIGAI_CD_SELECT; }
            set
            {
                if (!Equals(_NAIGAI_CD_SELECT, value))
                {
                    _NAIGAI_CD_SELECT = value;
                    OnPropertyChanged("NAIGAI_CD_SELECT");
                }
            }
        }

        private int? _NAIGAI_KBN;
        [DataMember]
        public int? NAIGAI_KBN
        {
            get { return _NAIGAI_KBN; }
            set
            {
                if (!Equals(_NAIGAI_KBN, value))
                {
                    _NAIGAI_KBN = value;
                    OnPropertyChanged("NAIGAI_KBN");
                }
            }
        }

        private string _NAIGAI_KBN_CD;
        [DataMember]
        public string NAIGAI_KBN_CD
        {
            get { return _NAIGAI_KBN_CD; }
            set
            {
                if (!Equals(_NAIGAI_KBN_CD, value))
                {
                    _NAIGAI_KBN_CD = value;
                    OnPropertyChanged("NAIGAI_KBN_CD");
                }
            }
        }

        private string _NAIGAI_SHIAGE_CD;
        [DataMember]
        public string NAIGAI_SHIAGE_CD
        {
            get { return _NAIGAI_SHIAGE_CD; }
            set
            {
                if (!Equals(_NAIGAI_SHIAGE_CD, value))
                {
                    _NAIGAI_SHIAGE_CD = value;
                    OnPropertyChanged("NAIGAI_SHIAGE_CD");
                }
            }
        }

        private int _NAIGAI_SHIAGE_KBN;
        [DataMember]
        public int NAIGAI_SHIAGE_KBN
        {
            get { return _NAIGAI_SHIAGE_KBN; }
            set
            {
                if (!Equals(_NAIGAI_SHIAGE_KBN, value))
                {
                    _NAIGAI_SHIAGE_KBN = value;
                    OnPropertyChanged("NAIGAI_SHIAGE_KBN");
                }
            }
        }

        private int? _SHIAGE_KBN;
        [DataMember]
        public int? SHIAGE_KBN
        {
            get { return _SHIAGE_KBN; }
            set
            {
                if (!Equals(_SHIAGE_KBN, value))
                {
                    _SHIAGE_KBN = value;
                    OnPropertyChanged("SHIAGE_KBN");
                }
            }
        }

        private bool? _TYPE_BETSU_FLG;
        [DataMember]
        public bool? TYPE_BETSU_FLG
        {
            get { return _TYPE_BETSU_FLG; }
            set
            {
                if (!Equals(_TYPE_BETSU_FLG, value))
                {
                    _TYPE_BETSU_FLG = value;
                    OnPropertyChanged("TYPE_BETSU_FLG");
                }
            }
        }
    }
}

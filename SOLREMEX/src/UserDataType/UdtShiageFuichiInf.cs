using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtShiageFuichiInf
    /// </summary>
    [DataContract]
    public class UdtShiageFuichiInf : KUserDataTypeBase
    {
        private int? _BUI_CD_KBN;
        [DataMember]
        public int? BUI_CD_KBN
        {
            get { return _BUI_CD_KBN; }
            set
            {
                if (!Equals(_BUI_CD_KBN, value))
                {
                    _BUI_CD_KBN = value;
                    OnPropertyChanged("BUI_CD_KBN");
                }
            }
        }

        private string _BUI_SHIAGE_KEI;
        [DataMember]
        public string BUI_SHIAGE_KEI
        {
            get { return _BUI_SHIAGE_KEI; }
            set
            {
                if (!Equals(_BUI_SHIAGE_KEI, value))
                {
                    _BUI_SHIAGE_KEI = value;
                    OnPropertyChanged("BUI_SHIAGE_KEI");
                }
            }
        }

        private int? _EDA_NO;
        [DataMember]
        public int? EDA_NO
        {
            get { return _EDA_NO; }
            set
            {
                if (!Equals(_EDA_NO, value))
                {
                    _EDA_NO = value;
                    OnPropertyChanged("EDA_NO");
                }
            }
        }

        private object _FUICHI_COLUMN;
        [DataMember]
        public object FUICHI_COLUMN
        {
            get { return _FUICHI_COLUMN; }
            set
            {
                if (!Equals(_FUICHI_COLUMN, value))
                {
                    _FUICHI_COLUMN = value;
                    OnPropertyChanged("FUICHI_COLUMN");
                }
            }
        }

        private object _FUICHI_HEYA;
        [DataMember]
        public object FUICHI_HEYA
        {
            get { return _FUICHI_HEYA; }
            set
            {
                if (!Equals(_FUICHI_HEYA, value))
                {
                    _FUICHI_HEYA = value;
                    OnPropertyChanged("FUICHI_HEYA");
                }
            }
        }

        private int _FUICHI_INDEX;
        [DataMember]
        public int FUICHI_INDEX
        {
            get { return _FUICHI_INDEX; }
            set
            {
                if (!Equals(_FUICHI_INDEX, value))
                {
                    _FUICHI_INDEX = value;
                    OnPropertyChanged("FUICHI_INDEX");
                }
            }
        }

        private object _FUICHI_KAISU;
        [DataMember]
        public object FUICHI_KAISU
        {
            get { return _FUICHI_KAISU; }
            set
            {
                if (!Equals(_FUICHI_KAISU, value))
                {
                    _FUICHI_KAISU = value;
                    OnPropertyChanged("FUICHI_KAISU");
                }
            }
        }

        private int? _FUICHI_KIKAKU_GYO_NO;
        [DataMember]
        public int? FUICHI_KIKAKU_GYO_NO
        {
            get { return _FUICHI_KIKAKU_GYO_NO; }
            set
            {
                if (!Equals(_FUICHI_KIKAKU_GYO_NO, value))
                {
                    _FUICHI_KIKAKU_GYO_NO = value;
                    OnPropertyChanged("FUICHI_KIKAKU_GYO_NO");
                }
            }
        }

        private int? _FUICHI_SHIAGE_GYO_NO;
        [DataMember]
        public int? FUICHI_SHIAGE_GYO_NO
        {
            get { return _FUICHI_SHIAGE_GYO_NO; }
            set
            {
                if (!Equals(_FUICHI_SHIAGE_GYO_NO, value))
                {
                    _FUICHI_SHIAGE_GYO_NO = value;
                    OnPropertyChanged("FUICHI_SHIAGE_GYO_NO");
                }
            }
        }

        private int? _MEISAI_NARABI_JUN;
        [DataMember]
        public int? MEISAI_NARABI_JUN
        {
            get { return _MEISAI_NARABI_JUN; }
            set
            {
                if (!Equals(_MEISAI_NARABI_JUN, value))
                {
                    _MEISAI_NARABI_JUN = value;
                    OnPropertyChanged("MEISAI_NARABI_JUN");
                }
            }
        }

        private string _SHIAGE_CD;
        [DataMember]
        public string SHIAGE_CD
        {
            get { return _SHIAGE_CD; }
            set
            {
                if (!Equals(_SHIAGE_CD, value))
                {
                    _SHIAGE_CD = value;
                    OnPropertyChanged("SHIAGE_CD");
                }
            }
        }

        private string _SHIAGE_KEITAI_CD;
        [DataMember]
        public string SHIAGE_KEITAI_CD
        {
            get { return _SHIAGE_KEITAI_CD; }
            set
            {
                if (!Equals(_SHIAGE_KEITAI_CD, value))
                {
                    _SHIAGE_KEITAI_CD = value;
                    OnPropertyChanged("SHIAGE_KEITAI_CD");
                }
            }
        }
    }
}

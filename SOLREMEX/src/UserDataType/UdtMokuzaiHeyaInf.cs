using System.Data;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;
using SOLREMEX.Utility;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtMokuzaiHeyaInf
    /// </summary>
    [DataContract]
    public class UdtMokuzaiHeyaInf : KUserDataTypeBase
    {
        private string _BASHO_NM;
        [DataMember]
        public string BASHO_NM
        {
            get { return _BASHO_NM; }
            set
            {
                if (!Equals(_BASHO_NM, value))
                {
                    _BASHO_NM = value;
                    OnPropertyChanged("BASHO_NM");
                }
            }
        }

        private int? _BASHO_NM_CD_KBN;
        [DataMember]
        public int? BASHO_NM_CD_KBN
        {
            get { return _BASHO_NM_CD_KBN; }
            set
            {
                if (!Equals(_BASHO_NM_CD_KBN, value))
                {
                    _BASHO_NM_CD_KBN = value;
                    OnPropertyChanged("BASHO_NM_CD_KBN");
                }
            }
        }

        private string _BIKO;
        [DataMember]
        public string BIKO
        {
            get { return _BIKO; }
            set
            {
                if (!Equals(_BIKO, value))
                {
                    _BIKO = value;
                    OnPropertyChanged("BIKO");
                }
            }
        }

        private string _BRIMENIX_CD_E;
        [DataMember]
        public string BRIMENIX_CD_E
        {
            get { return _BRIMENIX_CD_E; }
            set
            {
                if (!Equals(_BRIMENIX_CD_E, value))
                {
                    _BRIMENIX_CD_E = value;
                    OnPropertyChanged("BRIMENIX_CD_E");
                }
            }
        }

        private string _BRIMENIX_CD_S;
        [DataMember]
        public string BRIMENIX_CD_S
        {
            get { return _BRIMENIX_CD_S; }
            set
            {
                if (!Equals(_BRIMENIX_CD_S, value))
                {
                    _BRIMENIX_CD_S = value;
                    OnPropertyChanged("BRIMENIX_CD_S");
                }
            }
        }

        private int? _GYO_NO;
        [DataMember]
        public int? GYO_NO
        {
            get { return _GYO_NO; }
            set
            {
                if (!Equals(_GYO_NO, value))
                {
                    _GYO_NO = value;
                    OnPropertyChanged("GYO_NO");
                }
            }
        }

        private string _HEYA_NM;
        [DataMember]
        public string HEYA_NM
        {
            get { return _HEYA_NM; }
            set
            {
                if (!Equals(_HEYA_NM, value))
                {
                    _HEYA_NM = value;
                    OnPropertyChanged("HEYA_NM");
                }
            }
        }

        private int? _HEYA_NM_CD_KBN;
        [DataMember]
        public int? HEYA_NM_CD_KBN
        {
            get { return _HEYA_NM_CD_KBN; }
            set
            {
                if (!Equals(_HEYA_NM_CD_KBN, value))
                {
                    _HEYA_NM_CD_KBN = value;
                    OnPropertyChanged("HEYA_NM_CD_KBN");
                }
            }
        }

        private int? _HEYA_NO;
        [DataMember]
        public int? HEYA_NO
        {
            get { return _HEYA_NO; }
            set
            {
                if (!Equals(_HEYA_NO, value))
                {
                    _HEYA_NO = value;
                    OnPropertyChanged("HEYA_NO");
                }
            }
        }

        private int? _KARI_MOKUZAI_HEYA_NO;
        [DataMember]
        public int? KARI_MOKUZAI_HEYA_NO
        {
            get { return _KARI_MOKUZAI_HEYA_NO; }
            set
            {
                if (!Equals(_KARI_MOKUZAI_HEYA_NO, value))
                {
                    _KARI_MOKUZAI_HEYA_NO = value;
                    OnPropertyChanged("KARI_MOKUZAI_HEYA_NO");
                }
            }
        }

        private int? _KASHO;
        [DataMember]
        public int? KASHO
        {
            get { return _KASHO; }
            set
            {
                if (!Equals(_KASHO, value))
                {
                    _KASHO = value;
                    OnPropertyChanged("KASHO");
                }
            }
        }

        private int? _KOSHIN_HAITOP_FLG;
        [DataMember]
        public int? KOSHIN_HAITOP_FLG
        {
            get { return _KOSHIN_HAITOP_FLG; }
            set
            {
                if (!Equals(_KOSHIN_HAITOP_FLG, value))
                {
                    _KOSHIN_HAITOP_FLG = value;
                    OnPropertyChanged("KOSHIN_HAITOP_FLG");
                }
            }
        }

        private int? _MOKUZAI_HEYA_NO;
        [DataMember]
        public int? MOKUZAI_HEYA_NO
        {
            get { return _MOKUZAI_HEYA_NO; }
            set
            {
                if (!Equals(_MOKUZAI_HEYA_NO, value))
                {
                    _MOKUZAI_HEYA_NO = value;
                    OnPropertyChanged("MOKUZAI_HEYA_NO");
                }
            }
        }

        private int? _NARABI_JUN;
        [DataMember]
        public int? NARABI_JUN
        {
            get { return _NARABI_JUN; }
            set
            {
                if (!Equals(_NARABI_JUN, value))
                {
                    _NARABI_JUN = value;
                    OnPropertyChanged("NARABI_JUN");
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

        private int? _SHITEI_COLOR;
        [DataMember]
        public int? SHITEI_COLOR
        {
            get { return _SHITEI_COLOR; }
            set
            {
                if (!Equals(_SHITEI_COLOR, value))
                {
                    _SHITEI_COLOR = value;
                    OnPropertyChanged("SHITEI_COLOR");
                }
            }
        }

        private string _TANTOSHA_NM;
        [DataMember]
        public string TANTOSHA_NM
        {
            get { return _TANTOSHA_NM; }
            set
            {
                if (!Equals(_TANTOSHA_NM, value))
                {
                    _TANTOSHA_NM = value;
                    OnPropertyChanged("TANTOSHA_NM");
                }
            }
        }

        private int? _TOKUSHU_HEYA_KBN;
        [DataMember]
        public int? TOKUSHU_HEYA_KBN
        {
            get { return _TOKUSHU_HEYA_KBN; }
            set
            {
                if (!Equals(_TOKUSHU_HEYA_KBN, value))
                {
                    _TOKUSHU_HEYA_KBN = value;
                    OnPropertyChanged("TOKUSHU_HEYA_KBN");
                }
            }
        }

        private int? _STS_KBN;
        [DataMember]
        public int? STS_KBN
        {
            get { return _STS_KBN; }
            set
            {
                if (!Equals(_STS_KBN, value))
                {
                    _STS_KBN = value;
                    OnPropertyChanged("STS_KBN");
                }
            }
        }

        private string _UPDATE_CD;
        [DataMember]
        public string UPDATE_CD
        {
            get { return _UPDATE_CD; }
            set
            {
                if (!Equals(_UPDATE_CD, value))
                {
                    _UPDATE_CD = value;
                    OnPropertyChanged("UPDATE_CD");
                }
            }
        }

        private string _USER_NM;
        [DataMember]
        public string USER_NM
        {
            get { return _USER_NM; }
            set
            {
                if (!Equals(_USER_NM, value))
                {
                    _USER_NM = value;
                    OnPropertyChanged("USER_NM");
                }
            }
        }

        public UdtMokuzaiHeyaInf()
        { }

        /// <summary>
        /// DataRowの値から作成する
        /// </summary>
        public UdtMokuzaiHeyaInf(DataRow row)
        {
            UdtCommonUtility.SetFromDataRow(this, row);
        }
    }
}

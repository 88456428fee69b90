using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace JALNOLIO.DataObject.UserDataType.FN
{
    /// <summary>
    /// ユーザーデータタイプ／科目Brimenix鑑情報を定義する
    /// </summary>
    [DataContract]
    public class UdtKamokuBrimenixKagamiInf : KUserDataTypeBase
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

        private int? _KAISO_OUTPUT_JUN;
        [DataMember]
        public int? KAISO_OUTPUT_JUN
        {
            get { return _KAISO_OUTPUT_JUN; }
            set
            {
                if (!Equals(_KAISO_OUTPUT_JUN, value))
                {
                    _KAISO_OUTPUT_JUN = value;
                    OnPropertyChanged("KAISO_OUTPUT_JUN");
                }
            }
        }

        private bool? _NAIGAI_SHUKEI_FLG;
        [DataMember]
        public bool? NAIGAI_SHUKEI_FLG
        {
            get { return _NAIGAI_SHUKEI_FLG; }
            set
            {
                if (!Equals(_NAIGAI_SHUKEI_FLG, value))
                {
                    _NAIGAI_SHUKEI_FLG = value;
                    OnPropertyChanged("NAIGAI_SHUKEI_FLG");
                }
            }
        }

        private bool? _SHIAGE_SHUKEI_FLG;
        [DataMember]
        public bool? SHIAGE_SHUKEI_FLG
        {
            get { return _SHIAGE_SHUKEI_FLG; }
            set
            {
                if (!Equals(_SHIAGE_SHUKEI_FLG, value))
                {
                    _SHIAGE_SHUKEI_FLG = value;
                    OnPropertyChanged("SHIAGE_SHUKEI_FLG");
                }
            }
        }

        private int? _SHUKEI_CD_KBN_1;
        [DataMember]
        public int? SHUKEI_CD_KBN_1
        {
            get { return _SHUKEI_CD_KBN_1; }
            set
            {
                if (!Equals(_SHUKEI_CD_KBN_1, value))
                {
                    _SHUKEI_CD_KBN_1 = value;
                    OnPropertyChanged("SHUKEI_CD_KBN_1");
                }
            }
        }

        private int? _SHUKEI_CD_KBN_2;
        [DataMember]
        public int? SHUKEI_CD_KBN_2
        {
            get { return _SHUKEI_CD_KBN_2; }
            set
            {
                if (!Equals(_SHUKEI_CD_KBN_2, value))
                {
                    _SHUKEI_CD_KBN_2 = value;
                    OnPropertyChanged("SHUKEI_CD_KBN_2");
                }
            }
        }

        private int? _SHUKEI_CD_KBN_3;
        [DataMember]
        public int? SHUKEI_CD_KBN_3
        {
            get { return _SHUKEI_CD_KBN_3; }
            set
            {
                if (!Equals(_SHUKEI_CD_KBN_3, value))
                {
                    _SHUKEI_CD_KBN_3 = value;
                    OnPropertyChanged("SHUKEI_CD_KBN_3");
                }
            }
        }

        private int? _SHUKEI_CD_KBN_4;
        [DataMember]
        public int? SHUKEI_CD_KBN_4
        {
            get { return _SHUKEI_CD_KBN_4; }
            set
            {
                if (!Equals(_SHUKEI_CD_KBN_4, value))
                {
                    _SHUKEI_CD_KBN_4 = value;
                    OnPropertyChanged("SHUKEI_CD_KBN_4");
                }
            }
        }

        private int? _SHUKEI_CD_KBN_5;
        [DataMember]
        public int? SHUKEI_CD_KBN_5
        {
            get { return _SHUKEI_CD_KBN_5; }
            set
            {
                if (!Equals(_SHUKEI_CD_KBN_5, value))
                {
                    _SHUKEI_CD_KBN_5 = value;
                    OnPropertyChanged("SHUKEI_CD_KBN_5");
                }
            }
        }

        private int? _SHUKEI_CD_KBN_6;
        [DataMember]
        public int? SHUKEI_CD_KBN_6
        {
            get { return _SHUKEI_CD_KBN_6; }
            set
            {
                if (!Equals(_SHUKEI_CD_KBN_6, value))
                {
                    _SHUKEI_CD_KBN_6 = value;
                    OnPropertyChanged("SHUKEI_CD_KBN_6");
                }
            }
        }

        private string _SHUKEI_SAIKASO_NM;
        [DataMember]
        public string SHUKEI_SAIKASO_NM
        {
            get { return _SHUKEI_SAIKASO_NM; }
            set
            {
                if (!Equals(_SHUKEI_SAIKASO_NM, value))
                {
                    _SHUKEI_SAIKASO_NM = value;
                    OnPropertyChanged("SHUKEI_SAIKASO_NM");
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

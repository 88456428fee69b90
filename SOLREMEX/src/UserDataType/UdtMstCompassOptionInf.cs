using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtMstCompassOptionInf
    /// </summary>
    [DataContract]
    public class UdtMstCompassOptionInf : KUserDataTypeBase
    {
        private int? _CMPS_BASHO_SETEI_KBN;
        [DataMember]
        public int? CMPS_BASHO_SETEI_KBN
        {
            get { return _CMPS_BASHO_SETEI_KBN; }
            set
            {
                if (!Equals(_CMPS_BASHO_SETEI_KBN, value))
                {
                    _CMPS_BASHO_SETEI_KBN = value;
                    OnPropertyChanged("CMPS_BASHO_SETEI_KBN");
                }
            }
        }

        private int? _CMPS_BUI_HEYA_OUTPUT_KBN;
        [DataMember]
        public int? CMPS_BUI_HEYA_OUTPUT_KBN
        {
            get { return _CMPS_BUI_HEYA_OUTPUT_KBN; }
            set
            {
                if (!Equals(_CMPS_BUI_HEYA_OUTPUT_KBN, value))
                {
                    _CMPS_BUI_HEYA_OUTPUT_KBN = value;
                    OnPropertyChanged("CMPS_BUI_HEYA_OUTPUT_KBN");
                }
            }
        }

        private bool? _CMPS_DAIBUI_INS_FLG;
        [DataMember]
        public bool? CMPS_DAIBUI_INS_FLG
        {
            get { return _CMPS_DAIBUI_INS_FLG; }
            set
            {
                if (!Equals(_CMPS_DAIBUI_INS_FLG, value))
                {
                    _CMPS_DAIBUI_INS_FLG = value;
                    OnPropertyChanged("CMPS_DAIBUI_INS_FLG");
                }
            }
        }

        private int? _CMPS_DATA_TYPE_KBN;
        [DataMember]
        public int? CMPS_DATA_TYPE_KBN
        {
            get { return _CMPS_DATA_TYPE_KBN; }
            set
            {
                if (!Equals(_CMPS_DATA_TYPE_KBN, value))
                {
                    _CMPS_DATA_TYPE_KBN = value;
                    OnPropertyChanged("CMPS_DATA_TYPE_KBN");
                }
            }
        }

        private string _CMPS_ETC_OUTPUT;
        [DataMember]
        public string CMPS_ETC_OUTPUT
        {
            get { return _CMPS_ETC_OUTPUT; }
            set
            {
                if (!Equals(_CMPS_ETC_OUTPUT, value))
                {
                    _CMPS_ETC_OUTPUT = value;
                    OnPropertyChanged("CMPS_ETC_OUTPUT");
                }
            }
        }

        private int? _CMPS_HASU_MARUME_KBN;
        [DataMember]
        public int? CMPS_HASU_MARUME_KBN
        {
            get { return _CMPS_HASU_MARUME_KBN; }
            set
            {
                if (!Equals(_CMPS_HASU_MARUME_KBN, value))
                {
                    _CMPS_HASU_MARUME_KBN = value;
                    OnPropertyChanged("CMPS_HASU_MARUME_KBN");
                }
            }
        }

        private int? _CMPS_KAMOKU_MOJI_KBN;
        [DataMember]
        public int? CMPS_KAMOKU_MOJI_KBN
        {
            get { return _CMPS_KAMOKU_MOJI_KBN; }
            set
            {
                if (!Equals(_CMPS_KAMOKU_MOJI_KBN, value))
                {
                    _CMPS_KAMOKU_MOJI_KBN = value;
                    OnPropertyChanged("CMPS_KAMOKU_MOJI_KBN");
                }
            }
        }

        private bool? _CMPS_KIKAKU_COMMENT_FLG;
        [DataMember]
        public bool? CMPS_KIKAKU_COMMENT_FLG
        {
            get { return _CMPS_KIKAKU_COMMENT_FLG; }
            set
            {
                if (!Equals(_CMPS_KIKAKU_COMMENT_FLG, value))
                {
                    _CMPS_KIKAKU_COMMENT_FLG = value;
                    OnPropertyChanged("CMPS_KIKAKU_COMMENT_FLG");
                }
            }
        }

        private bool? _CMPS_KIKAKU_UETSUME_FLG;
        [DataMember]
        public bool? CMPS_KIKAKU_UETSUME_FLG
        {
            get { return _CMPS_KIKAKU_UETSUME_FLG; }
            set
            {
                if (!Equals(_CMPS_KIKAKU_UETSUME_FLG, value))
                {
                    _CMPS_KIKAKU_UETSUME_FLG = value;
                    OnPropertyChanged("CMPS_KIKAKU_UETSUME_FLG");
                }
            }
        }

        private bool _CMPS_MEISHO_BLANK_FLG;
        [DataMember]
        public bool CMPS_MEISHO_BLANK_FLG
        {
            get { return _CMPS_MEISHO_BLANK_FLG; }
            set
            {
                if (!Equals(_CMPS_MEISHO_BLANK_FLG, value))
                {
                    _CMPS_MEISHO_BLANK_FLG = value;
                    OnPropertyChanged("CMPS_MEISHO_BLANK_FLG");
                }
            }
        }

        private string _CMPS_NAIGAI_KIGO_HIDARI;
        [DataMember]
        public string CMPS_NAIGAI_KIGO_HIDARI
        {
            get { return _CMPS_NAIGAI_KIGO_HIDARI; }
            set
            {
                if (!Equals(_CMPS_NAIGAI_KIGO_HIDARI, value))
                {
                    _CMPS_NAIGAI_KIGO_HIDARI = value;
                    OnPropertyChanged("CMPS_NAIGAI_KIGO_HIDARI");
                }
            }
        }

        private string _CMPS_NAIGAI_KIGO_MIGI;
        [DataMember]
        public string CMPS_NAIGAI_KIGO_MIGI
        {
            get { return _CMPS_NAIGAI_KIGO_MIGI; }
            set
            {
                if (!Equals(_CMPS_NAIGAI_KIGO_MIGI, value))
                {
                    _CMPS_NAIGAI_KIGO_MIGI = value;
                    OnPropertyChanged("CMPS_NAIGAI_KIGO_MIGI");
                }
            }
        }

        private bool? _CMPS_NAIGAI_OUTPUT_FLG;
        [DataMember]
        public bool? CMPS_NAIGAI_OUTPUT_FLG
        {
            get { return _CMPS_NAIGAI_OUTPUT_FLG; }
            set
            {
                if (!Equals(_CMPS_NAIGAI_OUTPUT_FLG, value))
                {
                    _CMPS_NAIGAI_OUTPUT_FLG = value;
                    OnPropertyChanged("CMPS_NAIGAI_OUTPUT_FLG");
                }
            }
        }

        private int? _CMPS_OUTPUT_SURYO_KBN;
        [DataMember]
        public int? CMPS_OUTPUT_SURYO_KBN
        {
            get { return _CMPS_OUTPUT_SURYO_KBN; }
            set
            {
                if (!Equals(_CMPS_OUTPUT_SURYO_KBN, value))
                {
                    _CMPS_OUTPUT_SURYO_KBN = value;
                    OnPropertyChanged("CMPS_OUTPUT_SURYO_KBN");
                }
            }
        }

        private int? _CMPS_OUTPUT_VER_KBN;
        [DataMember]
        public int? CMPS_OUTPUT_VER_KBN
        {
            get { return _CMPS_OUTPUT_VER_KBN; }
            set
            {
                if (!Equals(_CMPS_OUTPUT_VER_KBN, value))
                {
                    _CMPS_OUTPUT_VER_KBN = value;
                    OnPropertyChanged("CMPS_OUTPUT_VER_KBN");
                }
            }
        }

        private bool? _CMPS_SAG_KBN_SHIJI_FLG;
        [DataMember]
        public bool? CMPS_SAG_KBN_SHIJI_FLG
        {
            get { return _CMPS_SAG_KBN_SHIJI_FLG; }
            set
            {
                if (!Equals(_CMPS_SAG_KBN_SHIJI_FLG, value))
                {
                    _CMPS_SAG_KBN_SHIJI_FLG = value;
                    OnPropertyChanged("CMPS_SAG_KBN_SHIJI_FLG");
                }
            }
        }

        private int? _CMPS_SET_SURYO_KBN;
        [DataMember]
        public int? CMPS_SET_SURYO_KBN
        {
            get { return _CMPS_SET_SURYO_KBN; }
            set
            {
                if (!Equals(_CMPS_SET_SURYO_KBN, value))
                {
                    _CMPS_SET_SURYO_KBN = value;
                    OnPropertyChanged("CMPS_SET_SURYO_KBN");
                }
            }
        }

        private string _CMPS_SHIAGE_KIGO_HIDARI;
        [DataMember]
        public string CMPS_SHIAGE_KIGO_HIDARI
        {
            get { return _CMPS_SHIAGE_KIGO_HIDARI; }
            set
            {
                if (!Equals(_CMPS_SHIAGE_KIGO_HIDARI, value))
                {
                    _CMPS_SHIAGE_KIGO_HIDARI = value;
                    OnPropertyChanged("CMPS_SHIAGE_KIGO_HIDARI");
                }
            }
        }

        private string _CMPS_SHIAGE_KIGO_MIGI;
        [DataMember]
        public string CMPS_SHIAGE_KIGO_MIGI
        {
            get { return _CMPS_SHIAGE_KIGO_MIGI; }
            set
            {
                if (!Equals(_CMPS_SHIAGE_KIGO_MIGI, value))
                {
                    _CMPS_SHIAGE_KIGO_MIGI = value;
                    OnPropertyChanged("CMPS_SHIAGE_KIGO_MIGI");
                }
            }
        }

        private bool? _CMPS_TAT_H_KASHO_OUTPUT_FLG;
        [DataMember]
        public bool? CMPS_TAT_H_KASHO_OUTPUT_FLG
        {
            get { return _CMPS_TAT_H_KASHO_OUTPUT_FLG; }
            set
            {
                if (!Equals(_CMPS_TAT_H_KASHO_OUTPUT_FLG, value))
                {
                    _CMPS_TAT_H_KASHO_OUTPUT_FLG = value;
                    OnPropertyChanged("CMPS_TAT_H_KASHO_OUTPUT_FLG");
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
    }
}

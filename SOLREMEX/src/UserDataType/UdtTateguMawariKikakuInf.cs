using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtTateguMawariKikakuInf
    /// </summary>
    [DataContract]
    public class UdtTateguMawariKikakuInf : KUserDataTypeBase
    {
        private int? _ADD_ROW_NO;
        [DataMember]
        public int? ADD_ROW_NO
        {
            get { return _ADD_ROW_NO; }
            set
            {
                if (!Equals(_ADD_ROW_NO, value))
                {
                    _ADD_ROW_NO = value;
                    OnPropertyChanged("ADD_ROW_NO");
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

        private string _GROUP_ID;
        [DataMember]
        public string GROUP_ID
        {
            get { return _GROUP_ID; }
            set
            {
                if (!Equals(_GROUP_ID, value))
                {
                    _GROUP_ID = value;
                    OnPropertyChanged("GROUP_ID");
                }
            }
        }

        private int? _JUTYU_SEQ;
        [DataMember]
        public int? JUTYU_SEQ
        {
            get { return _JUTYU_SEQ; }
            set
            {
                if (!Equals(_JUTYU_SEQ, value))
                {
                    _JUTYU_SEQ = value;
                    OnPropertyChanged("JUTYU_SEQ");
                }
            }
        }

        private int? _KAITEN_NO;
        [DataMember]
        public int? KAITEN_NO
        {
            get { return _KAITEN_NO; }
            set
            {
                if (!Equals(_KAITEN_NO, value))
                {
                    _KAITEN_NO = value;
                    OnPropertyChanged("KAITEN_NO");
                }
            }
        }

        private int? _KARI_TATEGU_HONTAI_NO;
        [DataMember]
        public int? KARI_TATEGU_HONTAI_NO
        {
            get { return _KARI_TATEGU_HONTAI_NO; }
            set
            {
                if (!Equals(_KARI_TATEGU_HONTAI_NO, value))
                {
                    _KARI_TATEGU_HONTAI_NO = value;
                    OnPropertyChanged("KARI_TATEGU_HONTAI_NO");
                }
            }
        }

        private int? _KARI_TATEGU_MAWARI_EDA_NO;
        [DataMember]
        public int? KARI_TATEGU_MAWARI_EDA_NO
        {
            get { return _KARI_TATEGU_MAWARI_EDA_NO; }
            set
            {
                if (!Equals(_KARI_TATEGU_MAWARI_EDA_NO, value))
                {
                    _KARI_TATEGU_MAWARI_EDA_NO = value;
                    OnPropertyChanged("KARI_TATEGU_MAWARI_EDA_NO");
                }
            }
        }

        private object _KETSUGO_KIKAKU;
        [DataMember]
        public object KETSUGO_KIKAKU
        {
            get { return _KETSUGO_KIKAKU; }
            set
            {
                if (!Equals(_KETSUGO_KIKAKU, value))
                {
                    _KETSUGO_KIKAKU = value;
                    OnPropertyChanged("KETSUGO_KIKAKU");
                }
            }
        }

        private int? _KIKAKU_NM_CD_KBN_KAMOKU;
        [DataMember]
        public int? KIKAKU_NM_CD_KBN_KAMOKU
        {
            get { return _KIKAKU_NM_CD_KBN_KAMOKU; }
            set
            {
                if (!Equals(_KIKAKU_NM_CD_KBN_KAMOKU, value))
                {
                    _KIKAKU_NM_CD_KBN_KAMOKU = value;
                    OnPropertyChanged("KIKAKU_NM_CD_KBN_KAMOKU");
                }
            }
        }

        private int? _KIKAKU_NM_CD_KBN_KIKAKU;
        [DataMember]
        public int? KIKAKU_NM_CD_KBN_KIKAKU
        {
            get { return _KIKAKU_NM_CD_KBN_KIKAKU; }
            set
            {
                if (!Equals(_KIKAKU_NM_CD_KBN_KIKAKU, value))
                {
                    _KIKAKU_NM_CD_KBN_KIKAKU = value;
                    OnPropertyChanged("KIKAKU_NM_CD_KBN_KIKAKU");
                }
            }
        }

        private string _KIKAKU_NM_GEDAN;
        [DataMember]
        public string KIKAKU_NM_GEDAN
        {
            get { return _KIKAKU_NM_GEDAN; }
            set
            {
                if (!Equals(_KIKAKU_NM_GEDAN, value))
                {
                    _KIKAKU_NM_GEDAN = value;
                    OnPropertyChanged("KIKAKU_NM_GEDAN");
                }
            }
        }

        private string _KIKAKU_NM_JODAN;
        [DataMember]
        public string KIKAKU_NM_JODAN
        {
            get { return _KIKAKU_NM_JODAN; }
            set
            {
                if (!Equals(_KIKAKU_NM_JODAN, value))
                {
                    _KIKAKU_NM_JODAN = value;
                    OnPropertyChanged("KIKAKU_NM_JODAN");
                }
            }
        }

        private int? _KIKAKU_NO;
        [DataMember]
        public int? KIKAKU_NO
        {
            get { return _KIKAKU_NO; }
            set
            {
                if (!Equals(_KIKAKU_NO, value))
                {
                    _KIKAKU_NO = value;
                    OnPropertyChanged("KIKAKU_NO");
                }
            }
        }

        private int _MASEN_KEISAN_SHIKI_KBN;
        [DataMember]
        public int MASEN_KEISAN_SHIKI_KBN
        {
            get { return _MASEN_KEISAN_SHIKI_KBN; }
            set
            {
                if (!Equals(_MASEN_KEISAN_SHIKI_KBN, value))
                {
                    _MASEN_KEISAN_SHIKI_KBN = value;
                    OnPropertyChanged("MASEN_KEISAN_SHIKI_KBN");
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

        private int? _ORDER_NO;
        [DataMember]
        public int? ORDER_NO
        {
            get { return _ORDER_NO; }
            set
            {
                if (!Equals(_ORDER_NO, value))
                {
                    _ORDER_NO = value;
                    OnPropertyChanged("ORDER_NO");
                }
            }
        }

        private string _PARENT_ID;
        [DataMember]
        public string PARENT_ID
        {
            get { return _PARENT_ID; }
            set
            {
                if (!Equals(_PARENT_ID, value))
                {
                    _PARENT_ID = value;
                    OnPropertyChanged("PARENT_ID");
                }
            }
        }

        private int? _PROJECT_NO;
        [DataMember]
        public int? PROJECT_NO
        {
            get { return _PROJECT_NO; }
            set
            {
                if (!Equals(_PROJECT_NO, value))
                {
                    _PROJECT_NO = value;
                    OnPropertyChanged("PROJECT_NO");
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

        private int? _STN_NO;
        [DataMember]
        public int? STN_NO
        {
            get { return _STN_NO; }
            set
            {
                if (!Equals(_STN_NO, value))
                {
                    _STN_NO = value;
                    OnPropertyChanged("STN_NO");
                }
            }
        }

        private int _SUB_ID;
        [DataMember]
        public int SUB_ID
        {
            get { return _SUB_ID; }
            set
            {
                if (!Equals(_SUB_ID, value))
                {
                    _SUB_ID = value;
                    OnPropertyChanged("SUB_ID");
                }
            }
        }

        private int? _TATEGU_HONTAI_NO;
        [DataMember]
        public int? TATEGU_HONTAI_NO
        {
            get { return _TATEGU_HONTAI_NO; }
            set
            {
                if (!Equals(_TATEGU_HONTAI_NO, value))
                {
                    _TATEGU_HONTAI_NO = value;
                    OnPropertyChanged("TATEGU_HONTAI_NO");
                }
            }
        }

        private string _TATEGU_ID;
        [DataMember]
        public string TATEGU_ID
        {
            get { return _TATEGU_ID; }
            set
            {
                if (!Equals(_TATEGU_ID, value))
                {
                    _TATEGU_ID = value;
                    OnPropertyChanged("TATEGU_ID");
                }
            }
        }

        private int? _TATEGU_MAWARI_EDA_NO;
        [DataMember]
        public int? TATEGU_MAWARI_EDA_NO
        {
            get { return _TATEGU_MAWARI_EDA_NO; }
            set
            {
                if (!Equals(_TATEGU_MAWARI_EDA_NO, value))
                {
                    _TATEGU_MAWARI_EDA_NO = value;
                    OnPropertyChanged("TATEGU_MAWARI_EDA_NO");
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

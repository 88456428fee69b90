using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtMokuzaiTosoKikakuInf
    /// </summary>
    [DataContract]
    public class UdtMokuzaiTosoKikakuInf : KUserDataTypeBase
    {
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

        private int? _KARI_MOKUZAI_MEISAI_EDA_NO;
        [DataMember]
        public int? KARI_MOKUZAI_MEISAI_EDA_NO
        {
            get { return _KARI_MOKUZAI_MEISAI_EDA_NO; }
            set
            {
                if (!Equals(_KARI_MOKUZAI_MEISAI_EDA_NO, value))
                {
                    _KARI_MOKUZAI_MEISAI_EDA_NO = value;
                    OnPropertyChanged("KARI_MOKUZAI_MEISAI_EDA_NO");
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

        private int? _MOKUZAI_MEISAI_EDA_NO;
        [DataMember]
        public int? MOKUZAI_MEISAI_EDA_NO
        {
            get { return _MOKUZAI_MEISAI_EDA_NO; }
            set
            {
                if (!Equals(_MOKUZAI_MEISAI_EDA_NO, value))
                {
                    _MOKUZAI_MEISAI_EDA_NO = value;
                    OnPropertyChanged("MOKUZAI_MEISAI_EDA_NO");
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

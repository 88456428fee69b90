using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtMstSugatazuMawariKikakuInf
    /// </summary>
    [DataContract]
    public class UdtMstSugatazuMawariKikakuInf : KUserDataTypeBase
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

        private int? _KARI_SUGATAZU_MAWARI_NO;
        /// <summary>
        /// 仮姿図回り番号（登録前の回り情報との対応付けに使用）
        /// </summary>
        [DataMember]
        public int? KARI_SUGATAZU_MAWARI_NO
        {
            get { return _KARI_SUGATAZU_MAWARI_NO; }
            set
            {
                if (!Equals(_KARI_SUGATAZU_MAWARI_NO, value))
                {
                    _KARI_SUGATAZU_MAWARI_NO = value;
                    OnPropertyChanged("KARI_SUGATAZU_MAWARI_NO");
                }
            }
        }

        private string _SIZE_SHUBETSU;
        [DataMember]
        public string SIZE_SHUBETSU
        {
            get { return _SIZE_SHUBETSU; }
            set
            {
                if (!Equals(_SIZE_SHUBETSU, value))
                {
                    _SIZE_SHUBETSU = value;
                    OnPropertyChanged("SIZE_SHUBETSU");
                }
            }
        }

        private int? _SUGATAZU_MAWARI_NO;
        [DataMember]
        public int? SUGATAZU_MAWARI_NO
        {
            get { return _SUGATAZU_MAWARI_NO; }
            set
            {
                if (!Equals(_SUGATAZU_MAWARI_NO, value))
                {
                    _SUGATAZU_MAWARI_NO = value;
                    OnPropertyChanged("SUGATAZU_MAWARI_NO");
                }
            }
        }

        private int _SUGATAZU_NO;
        [DataMember]
        public int SUGATAZU_NO
        {
            get { return _SUGATAZU_NO; }
            set
            {
                if (!Equals(_SUGATAZU_NO, value))
                {
                    _SUGATAZU_NO = value;
                    OnPropertyChanged("SUGATAZU_NO");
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

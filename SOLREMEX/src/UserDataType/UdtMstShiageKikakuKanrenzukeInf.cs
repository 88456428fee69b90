using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtMstShiageKikakuKanrenzukeInf
    /// </summary>
    [DataContract]
    public class UdtMstShiageKikakuKanrenzukeInf : KUserDataTypeBase
    {
        private object _INSERTED_DATETIME;
        [DataMember]
        public object INSERTED_DATETIME
        {
            get { return _INSERTED_DATETIME; }
            set
            {
                if (!Equals(_INSERTED_DATETIME, value))
                {
                    _INSERTED_DATETIME = value;
                    OnPropertyChanged("INSERTED_DATETIME");
                }
            }
        }

        private int? _KIKAKU_CD_KBN;
        [DataMember]
        public int? KIKAKU_CD_KBN
        {
            get { return _KIKAKU_CD_KBN; }
            set
            {
                if (!Equals(_KIKAKU_CD_KBN, value))
                {
                    _KIKAKU_CD_KBN = value;
                    OnPropertyChanged("KIKAKU_CD_KBN");
                }
            }
        }

        private int? _KIKAKU_NM_CD_KBN;
        [DataMember]
        public int? KIKAKU_NM_CD_KBN
        {
            get { return _KIKAKU_NM_CD_KBN; }
            set
            {
                if (!Equals(_KIKAKU_NM_CD_KBN, value))
                {
                    _KIKAKU_NM_CD_KBN = value;
                    OnPropertyChanged("KIKAKU_NM_CD_KBN");
                }
            }
        }

        private int? _KIKAKU_NM_KAMOKU_CD_KBN;
        [DataMember]
        public int? KIKAKU_NM_KAMOKU_CD_KBN
        {
            get { return _KIKAKU_NM_KAMOKU_CD_KBN; }
            set
            {
                if (!Equals(_KIKAKU_NM_KAMOKU_CD_KBN, value))
                {
                    _KIKAKU_NM_KAMOKU_CD_KBN = value;
                    OnPropertyChanged("KIKAKU_NM_KAMOKU_CD_KBN");
                }
            }
        }

        private int? _SHIAGE_NM_CD_KBN;
        [DataMember]
        public int? SHIAGE_NM_CD_KBN
        {
            get { return _SHIAGE_NM_CD_KBN; }
            set
            {
                if (!Equals(_SHIAGE_NM_CD_KBN, value))
                {
                    _SHIAGE_NM_CD_KBN = value;
                    OnPropertyChanged("SHIAGE_NM_CD_KBN");
                }
            }
        }

        private int? _SHIAGE_NM_KAMOKU_CD_KBN;
        [DataMember]
        public int? SHIAGE_NM_KAMOKU_CD_KBN
        {
            get { return _SHIAGE_NM_KAMOKU_CD_KBN; }
            set
            {
                if (!Equals(_SHIAGE_NM_KAMOKU_CD_KBN, value))
                {
                    _SHIAGE_NM_KAMOKU_CD_KBN = value;
                    OnPropertyChanged("SHIAGE_NM_KAMOKU_CD_KBN");
                }
            }
        }

        private int? _STATE_SENTAKU_KBN;
        [DataMember]
        public int? STATE_SENTAKU_KBN
        {
            get { return _STATE_SENTAKU_KBN; }
            set
            {
                if (!Equals(_STATE_SENTAKU_KBN, value))
                {
                    _STATE_SENTAKU_KBN = value;
                    OnPropertyChanged("STATE_SENTAKU_KBN");
                }
            }
        }

        private object _UPDATED_DATETIME;
        [DataMember]
        public object UPDATED_DATETIME
        {
            get { return _UPDATED_DATETIME; }
            set
            {
                if (!Equals(_UPDATED_DATETIME, value))
                {
                    _UPDATED_DATETIME = value;
                    OnPropertyChanged("UPDATED_DATETIME");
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

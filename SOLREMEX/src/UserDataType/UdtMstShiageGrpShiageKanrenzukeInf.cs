using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtMstShiageGrpShiageKanrenzukeInf
    /// </summary>
    [DataContract]
    public class UdtMstShiageGrpShiageKanrenzukeInf : KUserDataTypeBase
    {
        private object _CRUD;
        [DataMember]
        public object CRUD
        {
            get { return _CRUD; }
            set
            {
                if (!Equals(_CRUD, value))
                {
                    _CRUD = value;
                    OnPropertyChanged("CRUD");
                }
            }
        }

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

        private int? _KIKAKU_COD_KBN;
        [DataMember]
        public int? KIKAKU_COD_KBN
        {
            get { return _KIKAKU_COD_KBN; }
            set
            {
                if (!Equals(_KIKAKU_COD_KBN, value))
                {
                    _KIKAKU_COD_KBN = value;
                    OnPropertyChanged("KIKAKU_COD_KBN");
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

        private int? _SHIAGE_MEISHO_GRP_COD_KBN;
        [DataMember]
        public int? SHIAGE_MEISHO_GRP_COD_KBN
        {
            get { return _SHIAGE_MEISHO_GRP_COD_KBN; }
            set
            {
                if (!Equals(_SHIAGE_MEISHO_GRP_COD_KBN, value))
                {
                    _SHIAGE_MEISHO_GRP_COD_KBN = value;
                    OnPropertyChanged("SHIAGE_MEISHO_GRP_COD_KBN");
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

        private int? _SHIAGE_NM_GRP_CD_KBN;
        [DataMember]
        public int? SHIAGE_NM_GRP_CD_KBN
        {
            get { return _SHIAGE_NM_GRP_CD_KBN; }
            set
            {
                if (!Equals(_SHIAGE_NM_GRP_CD_KBN, value))
                {
                    _SHIAGE_NM_GRP_CD_KBN = value;
                    OnPropertyChanged("SHIAGE_NM_GRP_CD_KBN");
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

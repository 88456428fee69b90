using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtMstShiageMeishoGrpInf
    /// </summary>
    [DataContract]
    public class UdtMstShiageMeishoGrpInf : KUserDataTypeBase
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

        private int? _SHIAGE_MEISHO_COD_KBN;
        [DataMember]
        public int? SHIAGE_MEISHO_COD_KBN
        {
            get { return _SHIAGE_MEISHO_COD_KBN; }
            set
            {
                if (!Equals(_SHIAGE_MEISHO_COD_KBN, value))
                {
                    _SHIAGE_MEISHO_COD_KBN = value;
                    OnPropertyChanged("SHIAGE_MEISHO_COD_KBN");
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

        private string _SHIAGE_NM_GRP_NM;
        [DataMember]
        public string SHIAGE_NM_GRP_NM
        {
            get { return _SHIAGE_NM_GRP_NM; }
            set
            {
                if (!Equals(_SHIAGE_NM_GRP_NM, value))
                {
                    _SHIAGE_NM_GRP_NM = value;
                    OnPropertyChanged("SHIAGE_NM_GRP_NM");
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
    }
}

using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;
using SOLREMEX.Utility;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtMstShiageNmInf
    /// </summary>
    [DataContract]
    public class UdtMstShiageNmInf : KUserDataTypeBase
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

        private int? _KAMOKU_CD_KBN;
        [DataMember]
        public int? KAMOKU_CD_KBN
        {
            get { return _KAMOKU_CD_KBN; }
            set
            {
                if (!Equals(_KAMOKU_CD_KBN, value))
                {
                    _KAMOKU_CD_KBN = value;
                    OnPropertyChanged("KAMOKU_CD_KBN");
                }
            }
        }

        private string _MEISHO_CD_ID;
        [DataMember]
        public string MEISHO_CD_ID
        {
            get { return _MEISHO_CD_ID; }
            set
            {
                if (!Equals(_MEISHO_CD_ID, value))
                {
                    _MEISHO_CD_ID = value;
                    OnPropertyChanged("MEISHO_CD_ID");
                }
            }
        }

        private int? _ROMAKANA_KEY_KBN;
        [DataMember]
        public int? ROMAKANA_KEY_KBN
        {
            get { return _ROMAKANA_KEY_KBN; }
            set
            {
                if (!Equals(_ROMAKANA_KEY_KBN, value))
                {
                    _ROMAKANA_KEY_KBN = value;
                    OnPropertyChanged("ROMAKANA_KEY_KBN");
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

        private int? _SHIAGE_NM_CD_KBN_KAMOKU;
        [DataMember]
        public int? SHIAGE_NM_CD_KBN_KAMOKU
        {
            get { return _SHIAGE_NM_CD_KBN_KAMOKU; }
            set
            {
                if (!Equals(_SHIAGE_NM_CD_KBN_KAMOKU, value))
                {
                    _SHIAGE_NM_CD_KBN_KAMOKU = value;
                    OnPropertyChanged("SHIAGE_NM_CD_KBN_KAMOKU");
                }
            }
        }

        private int? _SHIAGE_NM_CD_KBN_SHIAGE;
        [DataMember]
        public int? SHIAGE_NM_CD_KBN_SHIAGE
        {
            get { return _SHIAGE_NM_CD_KBN_SHIAGE; }
            set
            {
                if (!Equals(_SHIAGE_NM_CD_KBN_SHIAGE, value))
                {
                    _SHIAGE_NM_CD_KBN_SHIAGE = value;
                    OnPropertyChanged("SHIAGE_NM_CD_KBN_SHIAGE");
                }
            }
        }

        private string _SHIAGE_NM_GEDAN;
        [DataMember]
        public string SHIAGE_NM_GEDAN
        {
            get { return _SHIAGE_NM_GEDAN; }
            set
            {
                if (!Equals(_SHIAGE_NM_GEDAN, value))
                {
                    _SHIAGE_NM_GEDAN = value;
                    OnPropertyChanged("SHIAGE_NM_GEDAN");
                }
            }
        }

        private string _SHIAGE_NM_JODAN;
        [DataMember]
        public string SHIAGE_NM_JODAN
        {
            get { return _SHIAGE_NM_JODAN; }
            set
            {
                if (!Equals(_SHIAGE_NM_JODAN, value))
                {
                    _SHIAGE_NM_JODAN = value;
                    OnPropertyChanged("SHIAGE_NM_JODAN");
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

        /// <summary>
        /// DataTableをリストに変換する
        /// </summary>
        public static List<UdtMstShiageNmInf> DataTable2List(DataTable inputTable)
        {
            return UdtCommonUtility.DataTable2List<UdtMstShiageNmInf>(inputTable);
        }
    }
}

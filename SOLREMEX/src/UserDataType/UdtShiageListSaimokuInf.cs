using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;
using SOLREMEX.Utility;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtShiageListSaimokuInf
    /// </summary>
    [DataContract]
    public class UdtShiageListSaimokuInf : KUserDataTypeBase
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

        private int? _LANDANIA_KBN;
        [DataMember]
        public int? LANDANIA_KBN
        {
            get { return _LANDANIA_KBN; }
            set
            {
                if (!Equals(_LANDANIA_KBN, value))
                {
                    _LANDANIA_KBN = value;
                    OnPropertyChanged("LANDANIA_KBN");
                }
            }
        }

        private int? _NAIGAI_KBN;
        [DataMember]
        public int? NAIGAI_KBN
        {
            get { return _NAIGAI_KBN; }
            set
            {
                if (!Equals(_NAIGAI_KBN, value))
                {
                    _NAIGAI_KBN = value;
                    OnPropertyChanged("NAIGAI_KBN");
                }
            }
        }

        private int? _SAIMOKU;
        [DataMember]
        public int? SAIMOKU
        {
            get { return _SAIMOKU; }
            set
            {
                if (!Equals(_SAIMOKU, value))
                {
                    _SAIMOKU = value;
                    OnPropertyChanged("SAIMOKU");
                }
            }
        }

        private string _SAIMOKU_BUI_CD;
        [DataMember]
        public string SAIMOKU_BUI_CD
        {
            get { return _SAIMOKU_BUI_CD; }
            set
            {
                if (!Equals(_SAIMOKU_BUI_CD, value))
                {
                    _SAIMOKU_BUI_CD = value;
                    OnPropertyChanged("SAIMOKU_BUI_CD");
                }
            }
        }

        private int? _SAIMOKU_EDA_NO;
        [DataMember]
        public int? SAIMOKU_EDA_NO
        {
            get { return _SAIMOKU_EDA_NO; }
            set
            {
                if (!Equals(_SAIMOKU_EDA_NO, value))
                {
                    _SAIMOKU_EDA_NO = value;
                    OnPropertyChanged("SAIMOKU_EDA_NO");
                }
            }
        }

        private int _SAIMOKU_KEY_1;
        [DataMember]
        public int SAIMOKU_KEY_1
        {
            get { return _SAIMOKU_KEY_1; }
            set
            {
                if (!Equals(_SAIMOKU_KEY_1, value))
                {
                    _SAIMOKU_KEY_1 = value;
                    OnPropertyChanged("SAIMOKU_KEY_1");
                }
            }
        }

        private int _SAIMOKU_KEY_2;
        [DataMember]
        public int SAIMOKU_KEY_2
        {
            get { return _SAIMOKU_KEY_2; }
            set
            {
                if (!Equals(_SAIMOKU_KEY_2, value))
                {
                    _SAIMOKU_KEY_2 = value;
                    OnPropertyChanged("SAIMOKU_KEY_2");
                }
            }
        }

        private int? _SAIMOKU_NO;
        [DataMember]
        public int? SAIMOKU_NO
        {
            get { return _SAIMOKU_NO; }
            set
            {
                if (!Equals(_SAIMOKU_NO, value))
                {
                    _SAIMOKU_NO = value;
                    OnPropertyChanged("SAIMOKU_NO");
                }
            }
        }

        private string _SHIAGE_CD;
        [DataMember]
        public string SHIAGE_CD
        {
            get { return _SHIAGE_CD; }
            set
            {
                if (!Equals(_SHIAGE_CD, value))
                {
                    _SHIAGE_CD = value;
                    OnPropertyChanged("SHIAGE_CD");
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

        private int? _SHUKEI_CD_KBN;
        [DataMember]
        public int? SHUKEI_CD_KBN
        {
            get { return _SHUKEI_CD_KBN; }
            set
            {
                if (!Equals(_SHUKEI_CD_KBN, value))
                {
                    _SHUKEI_CD_KBN = value;
                    OnPropertyChanged("SHUKEI_CD_KBN");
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

        public UdtShiageListSaimokuInf()
        { }

        /// <summary>
        /// コピーコンストラクタ
        /// </summary>
        public UdtShiageListSaimokuInf(UdtShiageListSaimokuInf src)
        {
            if (src == null) return;
            _EDA_NO = src._EDA_NO;
            _KAMOKU_CD_KBN = src._KAMOKU_CD_KBN;
            _KIKAKU_NO = src._KIKAKU_NO;
            _LANDANIA_KBN = src._LANDANIA_KBN;
            _NAIGAI_KBN = src._NAIGAI_KBN;
            _SAIMOKU = src._SAIMOKU;
            _SAIMOKU_BUI_CD = src._SAIMOKU_BUI_CD;
            _SAIMOKU_EDA_NO = src._SAIMOKU_EDA_NO;
            _SAIMOKU_KEY_1 = src._SAIMOKU_KEY_1;
            _SAIMOKU_KEY_2 = src._SAIMOKU_KEY_2;
            _SAIMOKU_NO = src._SAIMOKU_NO;
            _SHIAGE_CD = src._SHIAGE_CD;
            _SHIAGE_KBN = src._SHIAGE_KBN;
            _SHUKEI_CD_KBN = src._SHUKEI_CD_KBN;
            _UPDATE_CD = src._UPDATE_CD;
        }

        /// <summary>
        /// DataTableをリストに変換する
        /// </summary>
        public static List<UdtShiageListSaimokuInf> DataTable2List(DataTable inputTable)
        {
            return UdtCommonUtility.DataTable2List<UdtShiageListSaimokuInf>(inputTable);
        }
    }
}

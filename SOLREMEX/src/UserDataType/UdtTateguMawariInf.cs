using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtTateguMawariInf
    /// </summary>
    [DataContract]
    public class UdtTateguMawariInf : KUserDataTypeBase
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

        private int? _BUNRUI_KBN;
        [DataMember]
        public int? BUNRUI_KBN
        {
            get { return _BUNRUI_KBN; }
            set
            {
                if (!Equals(_BUNRUI_KBN, value))
                {
                    _BUNRUI_KBN = value;
                    OnPropertyChanged("BUNRUI_KBN");
                }
            }
        }

        private string _CHODAI_CD;
        [DataMember]
        public string CHODAI_CD
        {
            get { return _CHODAI_CD; }
            set
            {
                if (!Equals(_CHODAI_CD, value))
                {
                    _CHODAI_CD = value;
                    OnPropertyChanged("CHODAI_CD");
                }
            }
        }

        private object _CHODAI_ENO;
        [DataMember]
        public object CHODAI_ENO
        {
            get { return _CHODAI_ENO; }
            set
            {
                if (!Equals(_CHODAI_ENO, value))
                {
                    _CHODAI_ENO = value;
                    OnPropertyChanged("CHODAI_ENO");
                }
            }
        }

        private string _DATA_ID;
        [DataMember]
        public string DATA_ID
        {
            get { return _DATA_ID; }
            set
            {
                if (!Equals(_DATA_ID, value))
                {
                    _DATA_ID = value;
                    OnPropertyChanged("DATA_ID");
                }
            }
        }

        private decimal _E;
        [DataMember]
        public decimal E
        {
            get { return _E; }
            set
            {
                if (!Equals(_E, value))
                {
                    _E = value;
                    OnPropertyChanged("E");
                }
            }
        }

        private object _EBC;
        [DataMember]
        public object EBC
        {
            get { return _EBC; }
            set
            {
                if (!Equals(_EBC, value))
                {
                    _EBC = value;
                    OnPropertyChanged("EBC");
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

        private decimal? _GOKEI_SU;
        [DataMember]
        public decimal? GOKEI_SU
        {
            get { return _GOKEI_SU; }
            set
            {
                if (!Equals(_GOKEI_SU, value))
                {
                    _GOKEI_SU = value;
                    OnPropertyChanged("GOKEI_SU");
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

        private int? _GYO_NO;
        [DataMember]
        public int? GYO_NO
        {
            get { return _GYO_NO; }
            set
            {
                if (!Equals(_GYO_NO, value))
                {
                    _GYO_NO = value;
                    OnPropertyChanged("GYO_NO");
                }
            }
        }

        private int _JUBI_KBN;
        [DataMember]
        public int JUBI_KBN
        {
            get { return _JUBI_KBN; }
            set
            {
                if (!Equals(_JUBI_KBN, value))
                {
                    _JUBI_KBN = value;
                    OnPropertyChanged("JUBI_KBN");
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

        private int? _KASHO;
        [DataMember]
        public int? KASHO
        {
            get { return _KASHO; }
            set
            {
                if (!Equals(_KASHO, value))
                {
                    _KASHO = value;
                    OnPropertyChanged("KASHO");
                }
            }
        }

        private string _KEISAN_SHIKI;
        [DataMember]
        public string KEISAN_SHIKI
        {
            get { return _KEISAN_SHIKI; }
            set
            {
                if (!Equals(_KEISAN_SHIKI, value))
                {
                    _KEISAN_SHIKI = value;
                    OnPropertyChanged("KEISAN_SHIKI");
                }
            }
        }

        private decimal _M;
        [DataMember]
        public decimal M
        {
            get { return _M; }
            set
            {
                if (!Equals(_M, value))
                {
                    _M = value;
                    OnPropertyChanged("M");
                }
            }
        }

        private string _MEMO;
        [DataMember]
        public string MEMO
        {
            get { return _MEMO; }
            set
            {
                if (!Equals(_MEMO, value))
                {
                    _MEMO = value;
                    OnPropertyChanged("MEMO");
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

        private string _NEW_SAISHU_KOUSHIN_DT;
        [DataMember]
        public string NEW_SAISHU_KOUSHIN_DT
        {
            get { return _NEW_SAISHU_KOUSHIN_DT; }
            set
            {
                if (!Equals(_NEW_SAISHU_KOUSHIN_DT, value))
                {
                    _NEW_SAISHU_KOUSHIN_DT = value;
                    OnPropertyChanged("NEW_SAISHU_KOUSHIN_DT");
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

        private string _SAIMOKU_TATEGU_KIGO_CD;
        [DataMember]
        public string SAIMOKU_TATEGU_KIGO_CD
        {
            get { return _SAIMOKU_TATEGU_KIGO_CD; }
            set
            {
                if (!Equals(_SAIMOKU_TATEGU_KIGO_CD, value))
                {
                    _SAIMOKU_TATEGU_KIGO_CD = value;
                    OnPropertyChanged("SAIMOKU_TATEGU_KIGO_CD");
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

        private decimal? _SU;
        [DataMember]
        public decimal? SU
        {
            get { return _SU; }
            set
            {
                if (!Equals(_SU, value))
                {
                    _SU = value;
                    OnPropertyChanged("SU");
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

        private string _TANI_CD;
        [DataMember]
        public string TANI_CD
        {
            get { return _TANI_CD; }
            set
            {
                if (!Equals(_TANI_CD, value))
                {
                    _TANI_CD = value;
                    OnPropertyChanged("TANI_CD");
                }
            }
        }

        private decimal? _TATEGU_BAISU;
        [DataMember]
        public decimal? TATEGU_BAISU
        {
            get { return _TATEGU_BAISU; }
            set
            {
                if (!Equals(_TATEGU_BAISU, value))
                {
                    _TATEGU_BAISU = value;
                    OnPropertyChanged("TATEGU_BAISU");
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

        private int? _TATEGU_MAWARI_NO;
        [DataMember]
        public int? TATEGU_MAWARI_NO
        {
            get { return _TATEGU_MAWARI_NO; }
            set
            {
                if (!Equals(_TATEGU_MAWARI_NO, value))
                {
                    _TATEGU_MAWARI_NO = value;
                    OnPropertyChanged("TATEGU_MAWARI_NO");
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

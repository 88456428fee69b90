using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;
using SOLREMEX.Utility;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtShiageListKikakuInf
    /// </summary>
    [DataContract]
    public class UdtShiageListKikakuInf : KUserDataTypeBase
    {
        private int? _BUI_CD_KBN;
        [DataMember]
        public int? BUI_CD_KBN
        {
            get { return _BUI_CD_KBN; }
            set
            {
                if (!Equals(_BUI_CD_KBN, value))
                {
                    _BUI_CD_KBN = value;
                    OnPropertyChanged("BUI_CD_KBN");
                }
            }
        }

        private object _BUI_DAN;
        [DataMember]
        public object BUI_DAN
        {
            get { return _BUI_DAN; }
            set
            {
                if (!Equals(_BUI_DAN, value))
                {
                    _BUI_DAN = value;
                    OnPropertyChanged("BUI_DAN");
                }
            }
        }

        private object _BUI_IDO;
        [DataMember]
        public object BUI_IDO
        {
            get { return _BUI_IDO; }
            set
            {
                if (!Equals(_BUI_IDO, value))
                {
                    _BUI_IDO = value;
                    OnPropertyChanged("BUI_IDO");
                }
            }
        }

        private object _BUI_RETU;
        [DataMember]
        public object BUI_RETU
        {
            get { return _BUI_RETU; }
            set
            {
                if (!Equals(_BUI_RETU, value))
                {
                    _BUI_RETU = value;
                    OnPropertyChanged("BUI_RETU");
                }
            }
        }

        private int _BUI_SHUKEI_CD1;
        [DataMember]
        public int BUI_SHUKEI_CD1
        {
            get { return _BUI_SHUKEI_CD1; }
            set
            {
                if (!Equals(_BUI_SHUKEI_CD1, value))
                {
                    _BUI_SHUKEI_CD1 = value;
                    OnPropertyChanged("BUI_SHUKEI_CD1");
                }
            }
        }

        private int _BUI_SHUKEI_CD2;
        [DataMember]
        public int BUI_SHUKEI_CD2
        {
            get { return _BUI_SHUKEI_CD2; }
            set
            {
                if (!Equals(_BUI_SHUKEI_CD2, value))
                {
                    _BUI_SHUKEI_CD2 = value;
                    OnPropertyChanged("BUI_SHUKEI_CD2");
                }
            }
        }

        private int _BUI_SHUKEI_CD3;
        [DataMember]
        public int BUI_SHUKEI_CD3
        {
            get { return _BUI_SHUKEI_CD3; }
            set
            {
                if (!Equals(_BUI_SHUKEI_CD3, value))
                {
                    _BUI_SHUKEI_CD3 = value;
                    OnPropertyChanged("BUI_SHUKEI_CD3");
                }
            }
        }

        private object _BUI_SHUKEI_KIGOU1;
        [DataMember]
        public object BUI_SHUKEI_KIGOU1
        {
            get { return _BUI_SHUKEI_KIGOU1; }
            set
            {
                if (!Equals(_BUI_SHUKEI_KIGOU1, value))
                {
                    _BUI_SHUKEI_KIGOU1 = value;
                    OnPropertyChanged("BUI_SHUKEI_KIGOU1");
                }
            }
        }

        private object _BUI_SHUKEI_KIGOU2;
        [DataMember]
        public object BUI_SHUKEI_KIGOU2
        {
            get { return _BUI_SHUKEI_KIGOU2; }
            set
            {
                if (!Equals(_BUI_SHUKEI_KIGOU2, value))
                {
                    _BUI_SHUKEI_KIGOU2 = value;
                    OnPropertyChanged("BUI_SHUKEI_KIGOU2");
                }
            }
        }

        private object _BUI_SHUKEI_KIGOU3;
        [DataMember]
        public object BUI_SHUKEI_KIGOU3
        {
            get { return _BUI_SHUKEI_KIGOU3; }
            set
            {
                if (!Equals(_BUI_SHUKEI_KIGOU3, value))
                {
                    _BUI_SHUKEI_KIGOU3 = value;
                    OnPropertyChanged("BUI_SHUKEI_KIGOU3");
                }
            }
        }

        private int _B_SIASHE_CALC_USE_SIZE_KBN;
        [DataMember]
        public int B_SIASHE_CALC_USE_SIZE_KBN
        {
            get { return _B_SIASHE_CALC_USE_SIZE_KBN; }
            set
            {
                if (!Equals(_B_SIASHE_CALC_USE_SIZE_KBN, value))
                {
                    _B_SIASHE_CALC_USE_SIZE_KBN = value;
                    OnPropertyChanged("B_SIASHE_CALC_USE_SIZE_KBN");
                }
            }
        }

        private int _CHANGED_FLAG;
        [DataMember]
        public int CHANGED_FLAG
        {
            get { return _CHANGED_FLAG; }
            set
            {
                if (!Equals(_CHANGED_FLAG, value))
                {
                    _CHANGED_FLAG = value;
                    OnPropertyChanged("CHANGED_FLAG");
                }
            }
        }

        private int? _DAN_BETU_KBN;
        [DataMember]
        public int? DAN_BETU_KBN
        {
            get { return _DAN_BETU_KBN; }
            set
            {
                if (!Equals(_DAN_BETU_KBN, value))
                {
                    _DAN_BETU_KBN = value;
                    OnPropertyChanged("DAN_BETU_KBN");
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

        private object _GROUP_MASTER_KCD;
        [DataMember]
        public object GROUP_MASTER_KCD
        {
            get { return _GROUP_MASTER_KCD; }
            set
            {
                if (!Equals(_GROUP_MASTER_KCD, value))
                {
                    _GROUP_MASTER_KCD = value;
                    OnPropertyChanged("GROUP_MASTER_KCD");
                }
            }
        }

        private object _GROUP_MASTER_SUB;
        [DataMember]
        public object GROUP_MASTER_SUB
        {
            get { return _GROUP_MASTER_SUB; }
            set
            {
                if (!Equals(_GROUP_MASTER_SUB, value))
                {
                    _GROUP_MASTER_SUB = value;
                    OnPropertyChanged("GROUP_MASTER_SUB");
                }
            }
        }

        private object _GROUP_MASTER_S_KAISHA;
        [DataMember]
        public object GROUP_MASTER_S_KAISHA
        {
            get { return _GROUP_MASTER_S_KAISHA; }
            set
            {
                if (!Equals(_GROUP_MASTER_S_KAISHA, value))
                {
                    _GROUP_MASTER_S_KAISHA = value;
                    OnPropertyChanged("GROUP_MASTER_S_KAISHA");
                }
            }
        }

        private string _HEYA_NAME;
        [DataMember]
        public string HEYA_NAME
        {
            get { return _HEYA_NAME; }
            set
            {
                if (!Equals(_HEYA_NAME, value))
                {
                    _HEYA_NAME = value;
                    OnPropertyChanged("HEYA_NAME");
                }
            }
        }

        private int? _HEYA_NO;
        [DataMember]
        public int? HEYA_NO
        {
            get { return _HEYA_NO; }
            set
            {
                if (!Equals(_HEYA_NO, value))
                {
                    _HEYA_NO = value;
                    OnPropertyChanged("HEYA_NO");
                }
            }
        }

        private object _IS_BLANK_ENDL;
        [DataMember]
        public object IS_BLANK_ENDL
        {
            get { return _IS_BLANK_ENDL; }
            set
            {
                if (!Equals(_IS_BLANK_ENDL, value))
                {
                    _IS_BLANK_ENDL = value;
                    OnPropertyChanged("IS_BLANK_ENDL");
                }
            }
        }

        private int? _KAJAKU_SUBE_KBN;
        [DataMember]
        public int? KAJAKU_SUBE_KBN
        {
            get { return _KAJAKU_SUBE_KBN; }
            set
            {
                if (!Equals(_KAJAKU_SUBE_KBN, value))
                {
                    _KAJAKU_SUBE_KBN = value;
                    OnPropertyChanged("KAJAKU_SUBE_KBN");
                }
            }
        }

        private object _KAJAKU_TYPE;
        [DataMember]
        public object KAJAKU_TYPE
        {
            get { return _KAJAKU_TYPE; }
            set
            {
                if (!Equals(_KAJAKU_TYPE, value))
                {
                    _KAJAKU_TYPE = value;
                    OnPropertyChanged("KAJAKU_TYPE");
                }
            }
        }

        private int? _KARI_SHIAGE_LIST_NO;
        [DataMember]
        public int? KARI_SHIAGE_LIST_NO
        {
            get { return _KARI_SHIAGE_LIST_NO; }
            set
            {
                if (!Equals(_KARI_SHIAGE_LIST_NO, value))
                {
                    _KARI_SHIAGE_LIST_NO = value;
                    OnPropertyChanged("KARI_SHIAGE_LIST_NO");
                }
            }
        }

        private string _KENGU_CD;
        [DataMember]
        public string KENGU_CD
        {
            get { return _KENGU_CD; }
            set
            {
                if (!Equals(_KENGU_CD, value))
                {
                    _KENGU_CD = value;
                    OnPropertyChanged("KENGU_CD");
                }
            }
        }

        private int _KIGO_NO;
        [DataMember]
        public int KIGO_NO
        {
            get { return _KIGO_NO; }
            set
            {
                if (!Equals(_KIGO_NO, value))
                {
                    _KIGO_NO = value;
                    OnPropertyChanged("KIGO_NO");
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

        private object _LENGTH_TYPE;
        [DataMember]
        public object LENGTH_TYPE
        {
            get { return _LENGTH_TYPE; }
            set
            {
                if (!Equals(_LENGTH_TYPE, value))
                {
                    _LENGTH_TYPE = value;
                    OnPropertyChanged("LENGTH_TYPE");
                }
            }
        }

        private int _LIST_NARABI_JUN;
        [DataMember]
        public int LIST_NARABI_JUN
        {
            get { return _LIST_NARABI_JUN; }
            set
            {
                if (!Equals(_LIST_NARABI_JUN, value))
                {
                    _LIST_NARABI_JUN = value;
                    OnPropertyChanged("LIST_NARABI_JUN");
                }
            }
        }

        private int? _MEISAI_NO;
        [DataMember]
        public int? MEISAI_NO
        {
            get { return _MEISAI_NO; }
            set
            {
                if (!Equals(_MEISAI_NO, value))
                {
                    _MEISAI_NO = value;
                    OnPropertyChanged("MEISAI_NO");
                }
            }
        }

        private object _MEISAKU_UNIT;
        [DataMember]
        public object MEISAKU_UNIT
        {
            get { return _MEISAKU_UNIT; }
            set
            {
                if (!Equals(_MEISAKU_UNIT, value))
                {
                    _MEISAKU_UNIT = value;
                    OnPropertyChanged("MEISAKU_UNIT");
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

        private int _RENDOU_KBN;
        [DataMember]
        public int RENDOU_KBN
        {
            get { return _RENDOU_KBN; }
            set
            {
                if (!Equals(_RENDOU_KBN, value))
                {
                    _RENDOU_KBN = value;
                    OnPropertyChanged("RENDOU_KBN");
                }
            }
        }

        private string _SHIAGE_CD_MOJIJUN;
        [DataMember]
        public string SHIAGE_CD_MOJIJUN
        {
            get { return _SHIAGE_CD_MOJIJUN; }
            set
            {
                if (!Equals(_SHIAGE_CD_MOJIJUN, value))
                {
                    _SHIAGE_CD_MOJIJUN = value;
                    OnPropertyChanged("SHIAGE_CD_MOJIJUN");
                }
            }
        }

        private int? _SHIAGE_LANDANIA_SHITEI_COLOR;
        [DataMember]
        public int? SHIAGE_LANDANIA_SHITEI_COLOR
        {
            get { return _SHIAGE_LANDANIA_SHITEI_COLOR; }
            set
            {
                if (!Equals(_SHIAGE_LANDANIA_SHITEI_COLOR, value))
                {
                    _SHIAGE_LANDANIA_SHITEI_COLOR = value;
                    OnPropertyChanged("SHIAGE_LANDANIA_SHITEI_COLOR");
                }
            }
        }

        private int? _SHIAGE_LIST_NO;
        [DataMember]
        public int? SHIAGE_LIST_NO
        {
            get { return _SHIAGE_LIST_NO; }
            set
            {
                if (!Equals(_SHIAGE_LIST_NO, value))
                {
                    _SHIAGE_LIST_NO = value;
                    OnPropertyChanged("SHIAGE_LIST_NO");
                }
            }
        }

        private object _SHIAGE_LIST_SHITEI_COLOR;
        [DataMember]
        public object SHIAGE_LIST_SHITEI_COLOR
        {
            get { return _SHIAGE_LIST_SHITEI_COLOR; }
            set
            {
                if (!Equals(_SHIAGE_LIST_SHITEI_COLOR, value))
                {
                    _SHIAGE_LIST_SHITEI_COLOR = value;
                    OnPropertyChanged("SHIAGE_LIST_SHITEI_COLOR");
                }
            }
        }

        private int? _SHIAGE_NAIGAI_KBN;
        [DataMember]
        public int? SHIAGE_NAIGAI_KBN
        {
            get { return _SHIAGE_NAIGAI_KBN; }
            set
            {
                if (!Equals(_SHIAGE_NAIGAI_KBN, value))
                {
                    _SHIAGE_NAIGAI_KBN = value;
                    OnPropertyChanged("SHIAGE_NAIGAI_KBN");
                }
            }
        }

        private int? _SIASHE_BUI_CALC_USE_SIZE_KBN;
        [DataMember]
        public int? SIASHE_BUI_CALC_USE_SIZE_KBN
        {
            get { return _SIASHE_BUI_CALC_USE_SIZE_KBN; }
            set
            {
                if (!Equals(_SIASHE_BUI_CALC_USE_SIZE_KBN, value))
                {
                    _SIASHE_BUI_CALC_USE_SIZE_KBN = value;
                    OnPropertyChanged("SIASHE_BUI_CALC_USE_SIZE_KBN");
                }
            }
        }

        private int? _TEISEI_KBN;
        [DataMember]
        public int? TEISEI_KBN
        {
            get { return _TEISEI_KBN; }
            set
            {
                if (!Equals(_TEISEI_KBN, value))
                {
                    _TEISEI_KBN = value;
                    OnPropertyChanged("TEISEI_KBN");
                }
            }
        }

        private object _TORISUMI_DATE;
        [DataMember]
        public object TORISUMI_DATE
        {
            get { return _TORISUMI_DATE; }
            set
            {
                if (!Equals(_TORISUMI_DATE, value))
                {
                    _TORISUMI_DATE = value;
                    OnPropertyChanged("TORISUMI_DATE");
                }
            }
        }

        private int? _TORISUMI_KBN;
        [DataMember]
        public int? TORISUMI_KBN
        {
            get { return _TORISUMI_KBN; }
            set
            {
                if (!Equals(_TORISUMI_KBN, value))
                {
                    _TORISUMI_KBN = value;
                    OnPropertyChanged("TORISUMI_KBN");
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

        public UdtShiageListKikakuInf()
        { }

        /// <summary>
        /// コピーコンストラクタ
        /// </summary>
        public UdtShiageListKikakuInf(UdtShiageListKikakuInf src)
        {
            if (src == null) return;
            _BUI_CD_KBN = src._BUI_CD_KBN;
            _BUI_DAN = src._BUI_DAN;
            _BUI_IDO = src._BUI_IDO;
            _BUI_RETU = src._BUI_RETU;
            _BUI_SHUKEI_CD1 = src._BUI_SHUKEI_CD1;
            _BUI_SHUKEI_CD2 = src._BUI_SHUKEI_CD2;
            _BUI_SHUKEI_CD3 = src._BUI_SHUKEI_CD3;
            _BUI_SHUKEI_KIGOU1 = src._BUI_SHUKEI_KIGOU1;
            _BUI_SHUKEI_KIGOU2 = src._BUI_SHUKEI_KIGOU2;
            _BUI_SHUKEI_KIGOU3 = src._BUI_SHUKEI_KIGOU3;
            _B_SIASHE_CALC_USE_SIZE_KBN = src._B_SIASHE_CALC_USE_SIZE_KBN;
            _CHANGED_FLAG = src._CHANGED_FLAG;
            _DAN_BETU_KBN = src._DAN_BETU_KBN;
            _EDA_NO = src._EDA_NO;
            _GROUP_MASTER_KCD = src._GROUP_MASTER_KCD;
            _GROUP_MASTER_SUB = src._GROUP_MASTER_SUB;
            _GROUP_MASTER_S_KAISHA = src._GROUP_MASTER_S_KAISHA;
            _HEYA_NAME = src._HEYA_NAME;
            _HEYA_NO = src._HEYA_NO;
            _IS_BLANK_ENDL = src._IS_BLANK_ENDL;
            _KAJAKU_SUBE_KBN = src._KAJAKU_SUBE_KBN;
            _KAJAKU_TYPE = src._KAJAKU_TYPE;
            _KARI_SHIAGE_LIST_NO = src._KARI_SHIAGE_LIST_NO;
            _KENGU_CD = src._KENGU_CD;
            _KIGO_NO = src._KIGO_NO;
            _KIKAKU_NM_CD_KBN_KAMOKU = src._KIKAKU_NM_CD_KBN_KAMOKU;
            _KIKAKU_NM_CD_KBN_KIKAKU = src._KIKAKU_NM_CD_KBN_KIKAKU;
            _KIKAKU_NM_GEDAN = src._KIKAKU_NM_GEDAN;
            _KIKAKU_NM_JODAN = src._KIKAKU_NM_JODAN;
            _LENGTH_TYPE = src._LENGTH_TYPE;
            _LIST_NARABI_JUN = src._LIST_NARABI_JUN;
            _MEISAI_NO = src._MEISAI_NO;
            _MEISAKU_UNIT = src._MEISAKU_UNIT;
            _NARABI_JUN = src._NARABI_JUN;
            _RENDOU_KBN = src._RENDOU_KBN;
            _SHIAGE_CD_MOJIJUN = src._SHIAGE_CD_MOJIJUN;
            _SHIAGE_LANDANIA_SHITEI_COLOR = src._SHIAGE_LANDANIA_SHITEI_COLOR;
            _SHIAGE_LIST_NO = src._SHIAGE_LIST_NO;
            _SHIAGE_LIST_SHITEI_COLOR = src._SHIAGE_LIST_SHITEI_COLOR;
            _SHIAGE_NAIGAI_KBN = src._SHIAGE_NAIGAI_KBN;
            _SIASHE_BUI_CALC_USE_SIZE_KBN = src._SIASHE_BUI_CALC_USE_SIZE_KBN;
            _TEISEI_KBN = src._TEISEI_KBN;
            _TORISUMI_DATE = src._TORISUMI_DATE;
            _TORISUMI_KBN = src._TORISUMI_KBN;
            _UPDATE_CD = src._UPDATE_CD;
        }

        /// <summary>
        /// DataTableをリストに変換する
        /// </summary>
        public static List<UdtShiageListKikakuInf> DataTable2List(DataTable inputTable)
        {
            return UdtCommonUtility.DataTable2List<UdtShiageListKikakuInf>(inputTable);
        }
    }
}

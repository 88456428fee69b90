using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;
using SOLREMEX.Utility;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtShiageLandaniaInf
    /// </summary>
    [DataContract]
    public class UdtShiageLandaniaInf : KUserDataTypeBase
    {
        private decimal _ADD_KBN;
        [DataMember]
        public decimal ADD_KBN
        {
            get { return _ADD_KBN; }
            set
            {
                if (!Equals(_ADD_KBN, value))
                {
                    _ADD_KBN = value;
                    OnPropertyChanged("ADD_KBN");
                }
            }
        }

        private object _AREA;
        [DataMember]
        public object AREA
        {
            get { return _AREA; }
            set
            {
                if (!Equals(_AREA, value))
                {
                    _AREA = value;
                    OnPropertyChanged("AREA");
                }
            }
        }

        private int? _AUTO_ENZAN_NO;
        [DataMember]
        public int? AUTO_ENZAN_NO
        {
            get { return _AUTO_ENZAN_NO; }
            set
            {
                if (!Equals(_AUTO_ENZAN_NO, value))
                {
                    _AUTO_ENZAN_NO = value;
                    OnPropertyChanged("AUTO_ENZAN_NO");
                }
            }
        }

        private string _BUIZOKU_CD;
        [DataMember]
        public string BUIZOKU_CD
        {
            get { return _BUIZOKU_CD; }
            set
            {
                if (!Equals(_BUIZOKU_CD, value))
                {
                    _BUIZOKU_CD = value;
                    OnPropertyChanged("BUIZOKU_CD");
                }
            }
        }

        private string _BUIZOKU_NM;
        [DataMember]
        public string BUIZOKU_NM
        {
            get { return _BUIZOKU_NM; }
            set
            {
                if (!Equals(_BUIZOKU_NM, value))
                {
                    _BUIZOKU_NM = value;
                    OnPropertyChanged("BUIZOKU_NM");
                }
            }
        }

        private int? _BUI_CD;
        [DataMember]
        public int? BUI_CD
        {
            get { return _BUI_CD; }
            set
            {
                if (!Equals(_BUI_CD, value))
                {
                    _BUI_CD = value;
                    OnPropertyChanged("BUI_CD");
                }
            }
        }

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

        private List<object> _BUI_INF;
        [DataMember]
        public List<object> BUI_INF
        {
            get { return _BUI_INF; }
            set
            {
                if (!Equals(_BUI_INF, value))
                {
                    _BUI_INF = value;
                    OnPropertyChanged("BUI_INF");
                }
            }
        }

        private object _BUI_INFO;
        [DataMember]
        public object BUI_INFO
        {
            get { return _BUI_INFO; }
            set
            {
                if (!Equals(_BUI_INFO, value))
                {
                    _BUI_INFO = value;
                    OnPropertyChanged("BUI_INFO");
                }
            }
        }

        private string _BUI_NAME;
        [DataMember]
        public string BUI_NAME
        {
            get { return _BUI_NAME; }
            set
            {
                if (!Equals(_BUI_NAME, value))
                {
                    _BUI_NAME = value;
                    OnPropertyChanged("BUI_NAME");
                }
            }
        }

        private string _BUI_NAME_CD;
        [DataMember]
        public string BUI_NAME_CD
        {
            get { return _BUI_NAME_CD; }
            set
            {
                if (!Equals(_BUI_NAME_CD, value))
                {
                    _BUI_NAME_CD = value;
                    OnPropertyChanged("BUI_NAME_CD");
                }
            }
        }

        private string _BUI_NM;
        [DataMember]
        public string BUI_NM
        {
            get { return _BUI_NM; }
            set
            {
                if (!Equals(_BUI_NM, value))
                {
                    _BUI_NM = value;
                    OnPropertyChanged("BUI_NM");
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

        private UdtBuiShiage _BUI_SHIAGE;
        [DataMember]
        public UdtBuiShiage BUI_SHIAGE
        {
            get { return _BUI_SHIAGE; }
            set
            {
                if (!Equals(_BUI_SHIAGE, value))
                {
                    _BUI_SHIAGE = value;
                    OnPropertyChanged("BUI_SHIAGE");
                }
            }
        }

        private decimal? _BUI_SHIAGE_KEI;
        [DataMember]
        public decimal? BUI_SHIAGE_KEI
        {
            get { return _BUI_SHIAGE_KEI; }
            set
            {
                if (!Equals(_BUI_SHIAGE_KEI, value))
                {
                    _BUI_SHIAGE_KEI = value;
                    OnPropertyChanged("BUI_SHIAGE_KEI");
                }
            }
        }

        private object _CONTENTS_BUICD1;
        [DataMember]
        public object CONTENTS_BUICD1
        {
            get { return _CONTENTS_BUICD1; }
            set
            {
                if (!Equals(_CONTENTS_BUICD1, value))
                {
                    _CONTENTS_BUICD1 = value;
                    OnPropertyChanged("CONTENTS_BUICD1");
                }
            }
        }

        private object _CONTENTS_BUICD2;
        [DataMember]
        public object CONTENTS_BUICD2
        {
            get { return _CONTENTS_BUICD2; }
            set
            {
                if (!Equals(_CONTENTS_BUICD2, value))
                {
                    _CONTENTS_BUICD2 = value;
                    OnPropertyChanged("CONTENTS_BUICD2");
                }
            }
        }

        private object _CONTENTS_BUICD3;
        [DataMember]
        public object CONTENTS_BUICD3
        {
            get { return _CONTENTS_BUICD3; }
            set
            {
                if (!Equals(_CONTENTS_BUICD3, value))
                {
                    _CONTENTS_BUICD3 = value;
                    OnPropertyChanged("CONTENTS_BUICD3");
                }
            }
        }

        private DateTime _CREATE_DATETIME;
        [DataMember]
        public DateTime CREATE_DATETIME
        {
            get { return _CREATE_DATETIME; }
            set
            {
                if (!Equals(_CREATE_DATETIME, value))
                {
                    _CREATE_DATETIME = value;
                    OnPropertyChanged("CREATE_DATETIME");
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

        private int? _GAZO_NO;
        [DataMember]
        public int? GAZO_NO
        {
            get { return _GAZO_NO; }
            set
            {
                if (!Equals(_GAZO_NO, value))
                {
                    _GAZO_NO = value;
                    OnPropertyChanged("GAZO_NO");
                }
            }
        }

        private bool? _GOSEI_FLG;
        [DataMember]
        public bool? GOSEI_FLG
        {
            get { return _GOSEI_FLG; }
            set
            {
                if (!Equals(_GOSEI_FLG, value))
                {
                    _GOSEI_FLG = value;
                    OnPropertyChanged("GOSEI_FLG");
                }
            }
        }

        private int? _GYONO_SUB;
        [DataMember]
        public int? GYONO_SUB
        {
            get { return _GYONO_SUB; }
            set
            {
                if (!Equals(_GYONO_SUB, value))
                {
                    _GYONO_SUB = value;
                    OnPropertyChanged("GYONO_SUB");
                }
            }
        }

        private decimal? _GYO_KEI;
        [DataMember]
        public decimal? GYO_KEI
        {
            get { return _GYO_KEI; }
            set
            {
                if (!Equals(_GYO_KEI, value))
                {
                    _GYO_KEI = value;
                    OnPropertyChanged("GYO_KEI");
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

        private string _HINMEI_CD;
        [DataMember]
        public string HINMEI_CD
        {
            get { return _HINMEI_CD; }
            set
            {
                if (!Equals(_HINMEI_CD, value))
                {
                    _HINMEI_CD = value;
                    OnPropertyChanged("HINMEI_CD");
                }
            }
        }

        private decimal? _HINMEI_KIGOU_KBN;
        [DataMember]
        public decimal? HINMEI_KIGOU_KBN
        {
            get { return _HINMEI_KIGOU_KBN; }
            set
            {
                if (!Equals(_HINMEI_KIGOU_KBN, value))
                {
                    _HINMEI_KIGOU_KBN = value;
                    OnPropertyChanged("HINMEI_KIGOU_KBN");
                }
            }
        }

        private int? _HONTAI_SK_FUZOKU_KBN;
        [DataMember]
        public int? HONTAI_SK_FUZOKU_KBN
        {
            get { return _HONTAI_SK_FUZOKU_KBN; }
            set
            {
                if (!Equals(_HONTAI_SK_FUZOKU_KBN, value))
                {
                    _HONTAI_SK_FUZOKU_KBN = value;
                    OnPropertyChanged("HONTAI_SK_FUZOKU_KBN");
                }
            }
        }

        private object _ID_HEYA;
        [DataMember]
        public object ID_HEYA
        {
            get { return _ID_HEYA; }
            set
            {
                if (!Equals(_ID_HEYA, value))
                {
                    _ID_HEYA = value;
                    OnPropertyChanged("ID_HEYA");
                }
            }
        }

        private object _IRISU;
        [DataMember]
        public object IRISU
        {
            get { return _IRISU; }
            set
            {
                if (!Equals(_IRISU, value))
                {
                    _IRISU = value;
                    OnPropertyChanged("IRISU");
                }
            }
        }

        private decimal? _KAIBAI_KEI;
        [DataMember]
        public decimal? KAIBAI_KEI
        {
            get { return _KAIBAI_KEI; }
            set
            {
                if (!Equals(_KAIBAI_KEI, value))
                {
                    _KAIBAI_KEI = value;
                    OnPropertyChanged("KAIBAI_KEI");
                }
            }
        }

        private int? _KARI_SHIAGE_HEYA_NO;
        [DataMember]
        public int? KARI_SHIAGE_HEYA_NO
        {
            get { return _KARI_SHIAGE_HEYA_NO; }
            set
            {
                if (!Equals(_KARI_SHIAGE_HEYA_NO, value))
                {
                    _KARI_SHIAGE_HEYA_NO = value;
                    OnPropertyChanged("KARI_SHIAGE_HEYA_NO");
                }
            }
        }

        private string _KIKAKU_CD;
        [DataMember]
        public string KIKAKU_CD
        {
            get { return _KIKAKU_CD; }
            set
            {
                if (!Equals(_KIKAKU_CD, value))
                {
                    _KIKAKU_CD = value;
                    OnPropertyChanged("KIKAKU_CD");
                }
            }
        }

        private int? _KIKAKU_KIKAKU_KBN;
        [DataMember]
        public int? KIKAKU_KIKAKU_KBN
        {
            get { return _KIKAKU_KIKAKU_KBN; }
            set
            {
                if (!Equals(_KIKAKU_KIKAKU_KBN, value))
                {
                    _KIKAKU_KIKAKU_KBN = value;
                    OnPropertyChanged("KIKAKU_KIKAKU_KBN");
                }
            }
        }

        private int? _LANDANIA_NO;
        [DataMember]
        public int? LANDANIA_NO
        {
            get { return _LANDANIA_NO; }
            set
            {
                if (!Equals(_LANDANIA_NO, value))
                {
                    _LANDANIA_NO = value;
                    OnPropertyChanged("LANDANIA_NO");
                }
            }
        }

        private int? _LIST_NARABI_JUN;
        [DataMember]
        public int? LIST_NARABI_JUN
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

        private int? _MEISAI_NARABI_JUN;
        [DataMember]
        public int? MEISAI_NARABI_JUN
        {
            get { return _MEISAI_NARABI_JUN; }
            set
            {
                if (!Equals(_MEISAI_NARABI_JUN, value))
                {
                    _MEISAI_NARABI_JUN = value;
                    OnPropertyChanged("MEISAI_NARABI_JUN");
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

        private string _MEMORY_KIGO;
        [DataMember]
        public string MEMORY_KIGO
        {
            get { return _MEMORY_KIGO; }
            set
            {
                if (!Equals(_MEMORY_KIGO, value))
                {
                    _MEMORY_KIGO = value;
                    OnPropertyChanged("MEMORY_KIGO");
                }
            }
        }

        private int? _MINUS_BUI_CD_KBN;
        [DataMember]
        public int? MINUS_BUI_CD_KBN
        {
            get { return _MINUS_BUI_CD_KBN; }
            set
            {
                if (!Equals(_MINUS_BUI_CD_KBN, value))
                {
                    _MINUS_BUI_CD_KBN = value;
                    OnPropertyChanged("MINUS_BUI_CD_KBN");
                }
            }
        }

        private string _MINUS_BUI_NM;
        [DataMember]
        public string MINUS_BUI_NM
        {
            get { return _MINUS_BUI_NM; }
            set
            {
                if (!Equals(_MINUS_BUI_NM, value))
                {
                    _MINUS_BUI_NM = value;
                    OnPropertyChanged("MINUS_BUI_NM");
                }
            }
        }

        private string _MINUS_SHIAGE_CD;
        [DataMember]
        public string MINUS_SHIAGE_CD
        {
            get { return _MINUS_SHIAGE_CD; }
            set
            {
                if (!Equals(_MINUS_SHIAGE_CD, value))
                {
                    _MINUS_SHIAGE_CD = value;
                    OnPropertyChanged("MINUS_SHIAGE_CD");
                }
            }
        }

        private decimal? _MINUS_SHIAGE_KEI;
        [DataMember]
        public decimal? MINUS_SHIAGE_KEI
        {
            get { return _MINUS_SHIAGE_KEI; }
            set
            {
                if (!Equals(_MINUS_SHIAGE_KEI, value))
                {
                    _MINUS_SHIAGE_KEI = value;
                    OnPropertyChanged("MINUS_SHIAGE_KEI");
                }
            }
        }

        private string _NAME;
        [DataMember]
        public string NAME
        {
            get { return _NAME; }
            set
            {
                if (!Equals(_NAME, value))
                {
                    _NAME = value;
                    OnPropertyChanged("NAME");
                }
            }
        }

        private object _ROOM_INDEX;
        [DataMember]
        public object ROOM_INDEX
        {
            get { return _ROOM_INDEX; }
            set
            {
                if (!Equals(_ROOM_INDEX, value))
                {
                    _ROOM_INDEX = value;
                    OnPropertyChanged("ROOM_INDEX");
                }
            }
        }

        private int? _SAIMOKU_LANDANIA_KBN;
        [DataMember]
        public int? SAIMOKU_LANDANIA_KBN
        {
            get { return _SAIMOKU_LANDANIA_KBN; }
            set
            {
                if (!Equals(_SAIMOKU_LANDANIA_KBN, value))
                {
                    _SAIMOKU_LANDANIA_KBN = value;
                    OnPropertyChanged("SAIMOKU_LANDANIA_KBN");
                }
            }
        }

        private int? _SAIMOKU_NAIGAI_KBN;
        [DataMember]
        public int? SAIMOKU_NAIGAI_KBN
        {
            get { return _SAIMOKU_NAIGAI_KBN; }
            set
            {
                if (!Equals(_SAIMOKU_NAIGAI_KBN, value))
                {
                    _SAIMOKU_NAIGAI_KBN = value;
                    OnPropertyChanged("SAIMOKU_NAIGAI_KBN");
                }
            }
        }

        private int? _SAIMOKU_SHIAGE_KBN;
        [DataMember]
        public int? SAIMOKU_SHIAGE_KBN
        {
            get { return _SAIMOKU_SHIAGE_KBN; }
            set
            {
                if (!Equals(_SAIMOKU_SHIAGE_KBN, value))
                {
                    _SAIMOKU_SHIAGE_KBN = value;
                    OnPropertyChanged("SAIMOKU_SHIAGE_KBN");
                }
            }
        }

        private int? _SAISHIYOU_FLG;
        [DataMember]
        public int? SAISHIYOU_FLG
        {
            get { return _SAISHIYOU_FLG; }
            set
            {
                if (!Equals(_SAISHIYOU_FLG, value))
                {
                    _SAISHIYOU_FLG = value;
                    OnPropertyChanged("SAISHIYOU_FLG");
                }
            }
        }

        private string _SEKOU_MEI_CD;
        [DataMember]
        public string SEKOU_MEI_CD
        {
            get { return _SEKOU_MEI_CD; }
            set
            {
                if (!Equals(_SEKOU_MEI_CD, value))
                {
                    _SEKOU_MEI_CD = value;
                    OnPropertyChanged("SEKOU_MEI_CD");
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

        private int? _SHIAGE_HEYA_NO;
        [DataMember]
        public int? SHIAGE_HEYA_NO
        {
            get { return _SHIAGE_HEYA_NO; }
            set
            {
                if (!Equals(_SHIAGE_HEYA_NO, value))
                {
                    _SHIAGE_HEYA_NO = value;
                    OnPropertyChanged("SHIAGE_HEYA_NO");
                }
            }
        }

        private object _SHIAGE_KEI;
        [DataMember]
        public object SHIAGE_KEI
        {
            get { return _SHIAGE_KEI; }
            set
            {
                if (!Equals(_SHIAGE_KEI, value))
                {
                    _SHIAGE_KEI = value;
                    OnPropertyChanged("SHIAGE_KEI");
                }
            }
        }

        private string _SHIAGE_KEITAI_CD;
        [DataMember]
        public string SHIAGE_KEITAI_CD
        {
            get { return _SHIAGE_KEITAI_CD; }
            set
            {
                if (!Equals(_SHIAGE_KEITAI_CD, value))
                {
                    _SHIAGE_KEITAI_CD = value;
                    OnPropertyChanged("SHIAGE_KEITAI_CD");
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

        private int? _SHIAGE_MEISAI_NO;
        [DataMember]
        public int? SHIAGE_MEISAI_NO
        {
            get { return _SHIAGE_MEISAI_NO; }
            set
            {
                if (!Equals(_SHIAGE_MEISAI_NO, value))
                {
                    _SHIAGE_MEISAI_NO = value;
                    OnPropertyChanged("SHIAGE_MEISAI_NO");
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

        private object _SIYOU_BUI;
        [DataMember]
        public object SIYOU_BUI
        {
            get { return _SIYOU_BUI; }
            set
            {
                if (!Equals(_SIYOU_BUI, value))
                {
                    _SIYOU_BUI = value;
                    OnPropertyChanged("SIYOU_BUI");
                }
            }
        }

        private object _ShiageBui;
        [DataMember]
        public object ShiageBui
        {
            get { return _ShiageBui; }
            set
            {
                if (!Equals(_ShiageBui, value))
                {
                    _ShiageBui = value;
                    OnPropertyChanged("ShiageBui");
                }
            }
        }

        private string _TABLE_KBN_CD;
        [DataMember]
        public string TABLE_KBN_CD
        {
            get { return _TABLE_KBN_CD; }
            set
            {
                if (!Equals(_TABLE_KBN_CD, value))
                {
                    _TABLE_KBN_CD = value;
                    OnPropertyChanged("TABLE_KBN_CD");
                }
            }
        }

        private int _TATEGU_CHILD_NO;
        [DataMember]
        public int TATEGU_CHILD_NO
        {
            get { return _TATEGU_CHILD_NO; }
            set
            {
                if (!Equals(_TATEGU_CHILD_NO, value))
                {
                    _TATEGU_CHILD_NO = value;
                    OnPropertyChanged("TATEGU_CHILD_NO");
                }
            }
        }

        private int? _TATEGU_SHUBETSU_NO;
        [DataMember]
        public int? TATEGU_SHUBETSU_NO
        {
            get { return _TATEGU_SHUBETSU_NO; }
            set
            {
                if (!Equals(_TATEGU_SHUBETSU_NO, value))
                {
                    _TATEGU_SHUBETSU_NO = value;
                    OnPropertyChanged("TATEGU_SHUBETSU_NO");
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

        private string _ZOGEN_SHIKI;
        [DataMember]
        public string ZOGEN_SHIKI
        {
            get { return _ZOGEN_SHIKI; }
            set
            {
                if (!Equals(_ZOGEN_SHIKI, value))
                {
                    _ZOGEN_SHIKI = value;
                    OnPropertyChanged("ZOGEN_SHIKI");
                }
            }
        }

        private string _ZOGEN_SHIKI_KEISAN;
        [DataMember]
        public string ZOGEN_SHIKI_KEISAN
        {
            get { return _ZOGEN_SHIKI_KEISAN; }
            set
            {
                if (!Equals(_ZOGEN_SHIKI_KEISAN, value))
                {
                    _ZOGEN_SHIKI_KEISAN = value;
                    OnPropertyChanged("ZOGEN_SHIKI_KEISAN");
                }
            }
        }

        private string _ZOGEN_SHIKI_KEISAN2;
        [DataMember]
        public string ZOGEN_SHIKI_KEISAN2
        {
            get { return _ZOGEN_SHIKI_KEISAN2; }
            set
            {
                if (!Equals(_ZOGEN_SHIKI_KEISAN2, value))
                {
                    _ZOGEN_SHIKI_KEISAN2 = value;
                    OnPropertyChanged("ZOGEN_SHIKI_KEISAN2");
                }
            }
        }

        private string _ZOGEN_SHIKI_KEISAN3;
        [DataMember]
        public string ZOGEN_SHIKI_KEISAN3
        {
            get { return _ZOGEN_SHIKI_KEISAN3; }
            set
            {
                if (!Equals(_ZOGEN_SHIKI_KEISAN3, value))
                {
                    _ZOGEN_SHIKI_KEISAN3 = value;
                    OnPropertyChanged("ZOGEN_SHIKI_KEISAN3");
                }
            }
        }

        /// <summary>
        /// DataTableをリストに変換する
        /// </summary>
        public static List<UdtShiageLandaniaInf> DataTable2List(DataTable inputTable)
        {
            return UdtCommonUtility.DataTable2List<UdtShiageLandaniaInf>(inputTable);
        }
    }
}

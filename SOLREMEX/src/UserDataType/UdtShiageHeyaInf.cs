using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;
using SOLREMEX.Utility;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtShiageHeyaInf
    /// </summary>
    [DataContract]
    public class UdtShiageHeyaInf : KUserDataTypeBase
    {
        private string _AREA;
        [DataMember]
        public string AREA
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

        private string _BASHO_NM;
        [DataMember]
        public string BASHO_NM
        {
            get { return _BASHO_NM; }
            set
            {
                if (!Equals(_BASHO_NM, value))
                {
                    _BASHO_NM = value;
                    OnPropertyChanged("BASHO_NM");
                }
            }
        }

        private int? _BASHO_NM_CD_KBN;
        [DataMember]
        public int? BASHO_NM_CD_KBN
        {
            get { return _BASHO_NM_CD_KBN; }
            set
            {
                if (!Equals(_BASHO_NM_CD_KBN, value))
                {
                    _BASHO_NM_CD_KBN = value;
                    OnPropertyChanged("BASHO_NM_CD_KBN");
                }
            }
        }

        private string _BIKO;
        [DataMember]
        public string BIKO
        {
            get { return _BIKO; }
            set
            {
                if (!Equals(_BIKO, value))
                {
                    _BIKO = value;
                    OnPropertyChanged("BIKO");
                }
            }
        }

        private string _BRIMENIX_CD_E;
        [DataMember]
        public string BRIMENIX_CD_E
        {
            get { return _BRIMENIX_CD_E; }
            set
            {
                if (!Equals(_BRIMENIX_CD_E, value))
                {
                    _BRIMENIX_CD_E = value;
                    OnPropertyChanged("BRIMENIX_CD_E");
                }
            }
        }

        private string _BRIMENIX_CD_S;
        [DataMember]
        public string BRIMENIX_CD_S
        {
            get { return _BRIMENIX_CD_S; }
            set
            {
                if (!Equals(_BRIMENIX_CD_S, value))
                {
                    _BRIMENIX_CD_S = value;
                    OnPropertyChanged("BRIMENIX_CD_S");
                }
            }
        }

        private int? _BRIMENIX_NO;
        [DataMember]
        public int? BRIMENIX_NO
        {
            get { return _BRIMENIX_NO; }
            set
            {
                if (!Equals(_BRIMENIX_NO, value))
                {
                    _BRIMENIX_NO = value;
                    OnPropertyChanged("BRIMENIX_NO");
                }
            }
        }

        private int? _BUBUN_CD_KBN;
        [DataMember]
        public int? BUBUN_CD_KBN
        {
            get { return _BUBUN_CD_KBN; }
            set
            {
                if (!Equals(_BUBUN_CD_KBN, value))
                {
                    _BUBUN_CD_KBN = value;
                    OnPropertyChanged("BUBUN_CD_KBN");
                }
            }
        }

        private int? _BUKKEN_NO;
        [DataMember]
        public int? BUKKEN_NO
        {
            get { return _BUKKEN_NO; }
            set
            {
                if (!Equals(_BUKKEN_NO, value))
                {
                    _BUKKEN_NO = value;
                    OnPropertyChanged("BUKKEN_NO");
                }
            }
        }

        private int? _CATEGORY_KBN;
        [DataMember]
        public int? CATEGORY_KBN
        {
            get { return _CATEGORY_KBN; }
            set
            {
                if (!Equals(_CATEGORY_KBN, value))
                {
                    _CATEGORY_KBN = value;
                    OnPropertyChanged("CATEGORY_KBN");
                }
            }
        }

        private string _COMMENT;
        [DataMember]
        public string COMMENT
        {
            get { return _COMMENT; }
            set
            {
                if (!Equals(_COMMENT, value))
                {
                    _COMMENT = value;
                    OnPropertyChanged("COMMENT");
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

        private int _DEL_KBN;
        [DataMember]
        public int DEL_KBN
        {
            get { return _DEL_KBN; }
            set
            {
                if (!Equals(_DEL_KBN, value))
                {
                    _DEL_KBN = value;
                    OnPropertyChanged("DEL_KBN");
                }
            }
        }

        private object _FLOOR;
        [DataMember]
        public object FLOOR
        {
            get { return _FLOOR; }
            set
            {
                if (!Equals(_FLOOR, value))
                {
                    _FLOOR = value;
                    OnPropertyChanged("FLOOR");
                }
            }
        }

        private object _FLOOR_SORT;
        [DataMember]
        public object FLOOR_SORT
        {
            get { return _FLOOR_SORT; }
            set
            {
                if (!Equals(_FLOOR_SORT, value))
                {
                    _FLOOR_SORT = value;
                    OnPropertyChanged("FLOOR_SORT");
                }
            }
        }

        private object _FUND;
        [DataMember]
        public object FUND
        {
            get { return _FUND; }
            set
            {
                if (!Equals(_FUND, value))
                {
                    _FUND = value;
                    OnPropertyChanged("FUND");
                }
            }
        }

        private int? _FUND_NO;
        [DataMember]
        public int? FUND_NO
        {
            get { return _FUND_NO; }
            set
            {
                if (!Equals(_FUND_NO, value))
                {
                    _FUND_NO = value;
                    OnPropertyChanged("FUND_NO");
                }
            }
        }

        private int _GAI1_BRIMENIX_KBN;
        [DataMember]
        public int GAI1_BRIMENIX_KBN
        {
            get { return _GAI1_BRIMENIX_KBN; }
            set
            {
                if (!Equals(_GAI1_BRIMENIX_KBN, value))
                {
                    _GAI1_BRIMENIX_KBN = value;
                    OnPropertyChanged("GAI1_BRIMENIX_KBN");
                }
            }
        }

        private int _GAI2_BRIMENIX_KBN;
        [DataMember]
        public int GAI2_BRIMENIX_KBN
        {
            get { return _GAI2_BRIMENIX_KBN; }
            set
            {
                if (!Equals(_GAI2_BRIMENIX_KBN, value))
                {
                    _GAI2_BRIMENIX_KBN = value;
                    OnPropertyChanged("GAI2_BRIMENIX_KBN");
                }
            }
        }

        private int _GAI3_BRIMENIX_KBN;
        [DataMember]
        public int GAI3_BRIMENIX_KBN
        {
            get { return _GAI3_BRIMENIX_KBN; }
            set
            {
                if (!Equals(_GAI3_BRIMENIX_KBN, value))
                {
                    _GAI3_BRIMENIX_KBN = value;
                    OnPropertyChanged("GAI3_BRIMENIX_KBN");
                }
            }
        }

        private int? _GAIBU_KEIJO_TYPE;
        [DataMember]
        public int? GAIBU_KEIJO_TYPE
        {
            get { return _GAIBU_KEIJO_TYPE; }
            set
            {
                if (!Equals(_GAIBU_KEIJO_TYPE, value))
                {
                    _GAIBU_KEIJO_TYPE = value;
                    OnPropertyChanged("GAIBU_KEIJO_TYPE");
                }
            }
        }

        private int? _GAI_NO;
        [DataMember]
        public int? GAI_NO
        {
            get { return _GAI_NO; }
            set
            {
                if (!Equals(_GAI_NO, value))
                {
                    _GAI_NO = value;
                    OnPropertyChanged("GAI_NO");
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

        private decimal? _HABAKI;
        [DataMember]
        public decimal? HABAKI
        {
            get { return _HABAKI; }
            set
            {
                if (!Equals(_HABAKI, value))
                {
                    _HABAKI = value;
                    OnPropertyChanged("HABAKI");
                }
            }
        }

        private decimal? _HABAKI_SHUCHO_ATARI;
        [DataMember]
        public decimal? HABAKI_SHUCHO_ATARI
        {
            get { return _HABAKI_SHUCHO_ATARI; }
            set
            {
                if (!Equals(_HABAKI_SHUCHO_ATARI, value))
                {
                    _HABAKI_SHUCHO_ATARI = value;
                    OnPropertyChanged("HABAKI_SHUCHO_ATARI");
                }
            }
        }

        private decimal? _HABAKI_SU;
        [DataMember]
        public decimal? HABAKI_SU
        {
            get { return _HABAKI_SU; }
            set
            {
                if (!Equals(_HABAKI_SU, value))
                {
                    _HABAKI_SU = value;
                    OnPropertyChanged("HABAKI_SU");
                }
            }
        }

        private int? _HASHIRA_KETSUJO_KBN;
        [DataMember]
        public int? HASHIRA_KETSUJO_KBN
        {
            get { return _HASHIRA_KETSUJO_KBN; }
            set
            {
                if (!Equals(_HASHIRA_KETSUJO_KBN, value))
                {
                    _HASHIRA_KETSUJO_KBN = value;
                    OnPropertyChanged("HASHIRA_KETSUJO_KBN");
                }
            }
        }

        private string _HEYA_ID;
        [DataMember]
        public string HEYA_ID
        {
            get { return _HEYA_ID; }
            set
            {
                if (!Equals(_HEYA_ID, value))
                {
                    _HEYA_ID = value;
                    OnPropertyChanged("HEYA_ID");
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

        private string _HEYA_NM;
        [DataMember]
        public string HEYA_NM
        {
            get { return _HEYA_NM; }
            set
            {
                if (!Equals(_HEYA_NM, value))
                {
                    _HEYA_NM = value;
                    OnPropertyChanged("HEYA_NM");
                }
            }
        }

        private int? _HEYA_NM_CD_KBN;
        [DataMember]
        public int? HEYA_NM_CD_KBN
        {
            get { return _HEYA_NM_CD_KBN; }
            set
            {
                if (!Equals(_HEYA_NM_CD_KBN, value))
                {
                    _HEYA_NM_CD_KBN = value;
                    OnPropertyChanged("HEYA_NM_CD_KBN");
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

        private object _HEYA_NO_SS100;
        [DataMember]
        public object HEYA_NO_SS100
        {
            get { return _HEYA_NO_SS100; }
            set
            {
                if (!Equals(_HEYA_NO_SS100, value))
                {
                    _HEYA_NO_SS100 = value;
                    OnPropertyChanged("HEYA_NO_SS100");
                }
            }
        }

        private decimal? _KABE_KABE_MENSEKI_ATARI;
        [DataMember]
        public decimal? KABE_KABE_MENSEKI_ATARI
        {
            get { return _KABE_KABE_MENSEKI_ATARI; }
            set
            {
                if (!Equals(_KABE_KABE_MENSEKI_ATARI, value))
                {
                    _KABE_KABE_MENSEKI_ATARI = value;
                    OnPropertyChanged("KABE_KABE_MENSEKI_ATARI");
                }
            }
        }

        private decimal? _KABE_MENSEKI;
        [DataMember]
        public decimal? KABE_MENSEKI
        {
            get { return _KABE_MENSEKI; }
            set
            {
                if (!Equals(_KABE_MENSEKI, value))
                {
                    _KABE_MENSEKI = value;
                    OnPropertyChanged("KABE_MENSEKI");
                }
            }
        }

        private decimal? _KABE_MENSEKI_HABAKI_GEN;
        [DataMember]
        public decimal? KABE_MENSEKI_HABAKI_GEN
        {
            get { return _KABE_MENSEKI_HABAKI_GEN; }
            set
            {
                if (!Equals(_KABE_MENSEKI_HABAKI_GEN, value))
                {
                    _KABE_MENSEKI_HABAKI_GEN = value;
                    OnPropertyChanged("KABE_MENSEKI_HABAKI_GEN");
                }
            }
        }

        private decimal? _KABE_SU;
        [DataMember]
        public decimal? KABE_SU
        {
            get { return _KABE_SU; }
            set
            {
                if (!Equals(_KABE_SU, value))
                {
                    _KABE_SU = value;
                    OnPropertyChanged("KABE_SU");
                }
            }
        }

        private decimal? _KABE_YUKA_MENSEKI_ATARI;
        [DataMember]
        public decimal? KABE_YUKA_MENSEKI_ATARI
        {
            get { return _KABE_YUKA_MENSEKI_ATARI; }
            set
            {
                if (!Equals(_KABE_YUKA_MENSEKI_ATARI, value))
                {
                    _KABE_YUKA_MENSEKI_ATARI = value;
                    OnPropertyChanged("KABE_YUKA_MENSEKI_ATARI");
                }
            }
        }

        private int? _KAIKU_NO;
        [DataMember]
        public int? KAIKU_NO
        {
            get { return _KAIKU_NO; }
            set
            {
                if (!Equals(_KAIKU_NO, value))
                {
                    _KAIKU_NO = value;
                    OnPropertyChanged("KAIKU_NO");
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

        private int _KOSA1;
        [DataMember]
        public int KOSA1
        {
            get { return _KOSA1; }
            set
            {
                if (!Equals(_KOSA1, value))
                {
                    _KOSA1 = value;
                    OnPropertyChanged("KOSA1");
                }
            }
        }

        private int _KOSA2;
        [DataMember]
        public int KOSA2
        {
            get { return _KOSA2; }
            set
            {
                if (!Equals(_KOSA2, value))
                {
                    _KOSA2 = value;
                    OnPropertyChanged("KOSA2");
                }
            }
        }

        private int _KOSA3;
        [DataMember]
        public int KOSA3
        {
            get { return _KOSA3; }
            set
            {
                if (!Equals(_KOSA3, value))
                {
                    _KOSA3 = value;
                    OnPropertyChanged("KOSA3");
                }
            }
        }

        private decimal? _KOUBAI_KEISU;
        [DataMember]
        public decimal? KOUBAI_KEISU
        {
            get { return _KOUBAI_KEISU; }
            set
            {
                if (!Equals(_KOUBAI_KEISU, value))
                {
                    _KOUBAI_KEISU = value;
                    OnPropertyChanged("KOUBAI_KEISU");
                }
            }
        }

        private decimal? _KOUBAI_KEISU_F;
        [DataMember]
        public decimal? KOUBAI_KEISU_F
        {
            get { return _KOUBAI_KEISU_F; }
            set
            {
                if (!Equals(_KOUBAI_KEISU_F, value))
                {
                    _KOUBAI_KEISU_F = value;
                    OnPropertyChanged("KOUBAI_KEISU_F");
                }
            }
        }

        private decimal? _KOUBAI_KEISU_F1;
        [DataMember]
        public decimal? KOUBAI_KEISU_F1
        {
            get { return _KOUBAI_KEISU_F1; }
            set
            {
                if (!Equals(_KOUBAI_KEISU_F1, value))
                {
                    _KOUBAI_KEISU_F1 = value;
                    OnPropertyChanged("KOUBAI_KEISU_F1");
                }
            }
        }

        private decimal? _KOUBAI_KEISU_F2;
        [DataMember]
        public decimal? KOUBAI_KEISU_F2
        {
            get { return _KOUBAI_KEISU_F2; }
            set
            {
                if (!Equals(_KOUBAI_KEISU_F2, value))
                {
                    _KOUBAI_KEISU_F2 = value;
                    OnPropertyChanged("KOUBAI_KEISU_F2");
                }
            }
        }

        private string _KUKAN_ID;
        [DataMember]
        public string KUKAN_ID
        {
            get { return _KUKAN_ID; }
            set
            {
                if (!Equals(_KUKAN_ID, value))
                {
                    _KUKAN_ID = value;
                    OnPropertyChanged("KUKAN_ID");
                }
            }
        }

        private decimal? _MAWARIBUCHI_SHUCHO_ATARI;
        [DataMember]
        public decimal? MAWARIBUCHI_SHUCHO_ATARI
        {
            get { return _MAWARIBUCHI_SHUCHO_ATARI; }
            set
            {
                if (!Equals(_MAWARIBUCHI_SHUCHO_ATARI, value))
                {
                    _MAWARIBUCHI_SHUCHO_ATARI = value;
                    OnPropertyChanged("MAWARIBUCHI_SHUCHO_ATARI");
                }
            }
        }

        private decimal? _MAWARIBUCHI_SU;
        [DataMember]
        public decimal? MAWARIBUCHI_SU
        {
            get { return _MAWARIBUCHI_SU; }
            set
            {
                if (!Equals(_MAWARIBUCHI_SU, value))
                {
                    _MAWARIBUCHI_SU = value;
                    OnPropertyChanged("MAWARIBUCHI_SU");
                }
            }
        }

        private decimal? _MAX_SUNPO_X;
        [DataMember]
        public decimal? MAX_SUNPO_X
        {
            get { return _MAX_SUNPO_X; }
            set
            {
                if (!Equals(_MAX_SUNPO_X, value))
                {
                    _MAX_SUNPO_X = value;
                    OnPropertyChanged("MAX_SUNPO_X");
                }
            }
        }

        private decimal? _MAX_SUNPO_Y;
        [DataMember]
        public decimal? MAX_SUNPO_Y
        {
            get { return _MAX_SUNPO_Y; }
            set
            {
                if (!Equals(_MAX_SUNPO_Y, value))
                {
                    _MAX_SUNPO_Y = value;
                    OnPropertyChanged("MAX_SUNPO_Y");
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

        private object _NENDO;
        [DataMember]
        public object NENDO
        {
            get { return _NENDO; }
            set
            {
                if (!Equals(_NENDO, value))
                {
                    _NENDO = value;
                    OnPropertyChanged("NENDO");
                }
            }
        }

        private int? _NaigaiKbn;
        [DataMember]
        public int? NaigaiKbn
        {
            get { return _NaigaiKbn; }
            set
            {
                if (!Equals(_NaigaiKbn, value))
                {
                    _NaigaiKbn = value;
                    OnPropertyChanged("NaigaiKbn");
                }
            }
        }

        private string _ROOM_ID;
        [DataMember]
        public string ROOM_ID
        {
            get { return _ROOM_ID; }
            set
            {
                if (!Equals(_ROOM_ID, value))
                {
                    _ROOM_ID = value;
                    OnPropertyChanged("ROOM_ID");
                }
            }
        }

        private string _ROOM_NO;
        [DataMember]
        public string ROOM_NO
        {
            get { return _ROOM_NO; }
            set
            {
                if (!Equals(_ROOM_NO, value))
                {
                    _ROOM_NO = value;
                    OnPropertyChanged("ROOM_NO");
                }
            }
        }

        private object _ROOM_NO_YOMIKATA;
        [DataMember]
        public object ROOM_NO_YOMIKATA
        {
            get { return _ROOM_NO_YOMIKATA; }
            set
            {
                if (!Equals(_ROOM_NO_YOMIKATA, value))
                {
                    _ROOM_NO_YOMIKATA = value;
                    OnPropertyChanged("ROOM_NO_YOMIKATA");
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

        private object _SHIAGE_HEYA;
        [DataMember]
        public object SHIAGE_HEYA
        {
            get { return _SHIAGE_HEYA; }
            set
            {
                if (!Equals(_SHIAGE_HEYA, value))
                {
                    _SHIAGE_HEYA = value;
                    OnPropertyChanged("SHIAGE_HEYA");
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

        private int? _SHIAGE_TOORISUMI_KBN;
        [DataMember]
        public int? SHIAGE_TOORISUMI_KBN
        {
            get { return _SHIAGE_TOORISUMI_KBN; }
            set
            {
                if (!Equals(_SHIAGE_TOORISUMI_KBN, value))
                {
                    _SHIAGE_TOORISUMI_KBN = value;
                    OnPropertyChanged("SHIAGE_TOORISUMI_KBN");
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

        private int? _SHOT_NO;
        [DataMember]
        public int? SHOT_NO
        {
            get { return _SHOT_NO; }
            set
            {
                if (!Equals(_SHOT_NO, value))
                {
                    _SHOT_NO = value;
                    OnPropertyChanged("SHOT_NO");
                }
            }
        }

        private object _SHUBETSU;
        [DataMember]
        public object SHUBETSU
        {
            get { return _SHUBETSU; }
            set
            {
                if (!Equals(_SHUBETSU, value))
                {
                    _SHUBETSU = value;
                    OnPropertyChanged("SHUBETSU");
                }
            }
        }

        private decimal? _SHUCHO;
        [DataMember]
        public decimal? SHUCHO
        {
            get { return _SHUCHO; }
            set
            {
                if (!Equals(_SHUCHO, value))
                {
                    _SHUCHO = value;
                    OnPropertyChanged("SHUCHO");
                }
            }
        }

        private decimal? _SOKUMEN_MENSEKI;
        [DataMember]
        public decimal? SOKUMEN_MENSEKI
        {
            get { return _SOKUMEN_MENSEKI; }
            set
            {
                if (!Equals(_SOKUMEN_MENSEKI, value))
                {
                    _SOKUMEN_MENSEKI = value;
                    OnPropertyChanged("SOKUMEN_MENSEKI");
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

        private decimal? _TAKASA;
        [DataMember]
        public decimal? TAKASA
        {
            get { return _TAKASA; }
            set
            {
                if (!Equals(_TAKASA, value))
                {
                    _TAKASA = value;
                    OnPropertyChanged("TAKASA");
                }
            }
        }

        private string _TANTOSHA_NM;
        [DataMember]
        public string TANTOSHA_NM
        {
            get { return _TANTOSHA_NM; }
            set
            {
                if (!Equals(_TANTOSHA_NM, value))
                {
                    _TANTOSHA_NM = value;
                    OnPropertyChanged("TANTOSHA_NM");
                }
            }
        }

        private string _TATEMONO_CD;
        [DataMember]
        public string TATEMONO_CD
        {
            get { return _TATEMONO_CD; }
            set
            {
                if (!Equals(_TATEMONO_CD, value))
                {
                    _TATEMONO_CD = value;
                    OnPropertyChanged("TATEMONO_CD");
                }
            }
        }

        private int? _TATEMONO_TYPE_NO;
        [DataMember]
        public int? TATEMONO_TYPE_NO
        {
            get { return _TATEMONO_TYPE_NO; }
            set
            {
                if (!Equals(_TATEMONO_TYPE_NO, value))
                {
                    _TATEMONO_TYPE_NO = value;
                    OnPropertyChanged("TATEMONO_TYPE_NO");
                }
            }
        }

        private decimal? _TENJO;
        [DataMember]
        public decimal? TENJO
        {
            get { return _TENJO; }
            set
            {
                if (!Equals(_TENJO, value))
                {
                    _TENJO = value;
                    OnPropertyChanged("TENJO");
                }
            }
        }

        private decimal? _TENJO_SU;
        [DataMember]
        public decimal? TENJO_SU
        {
            get { return _TENJO_SU; }
            set
            {
                if (!Equals(_TENJO_SU, value))
                {
                    _TENJO_SU = value;
                    OnPropertyChanged("TENJO_SU");
                }
            }
        }

        private decimal? _TENJO_YUKA_MENSEKI_ATARI;
        [DataMember]
        public decimal? TENJO_YUKA_MENSEKI_ATARI
        {
            get { return _TENJO_YUKA_MENSEKI_ATARI; }
            set
            {
                if (!Equals(_TENJO_YUKA_MENSEKI_ATARI, value))
                {
                    _TENJO_YUKA_MENSEKI_ATARI = value;
                    OnPropertyChanged("TENJO_YUKA_MENSEKI_ATARI");
                }
            }
        }

        private int? _TYPE;
        [DataMember]
        public int? TYPE
        {
            get { return _TYPE; }
            set
            {
                if (!Equals(_TYPE, value))
                {
                    _TYPE = value;
                    OnPropertyChanged("TYPE");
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

        private string _TYPE_CD;
        [DataMember]
        public string TYPE_CD
        {
            get { return _TYPE_CD; }
            set
            {
                if (!Equals(_TYPE_CD, value))
                {
                    _TYPE_CD = value;
                    OnPropertyChanged("TYPE_CD");
                }
            }
        }

        private string _TYPE_NM;
        [DataMember]
        public string TYPE_NM
        {
            get { return _TYPE_NM; }
            set
            {
                if (!Equals(_TYPE_NM, value))
                {
                    _TYPE_NM = value;
                    OnPropertyChanged("TYPE_NM");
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

        private string _USER_NM;
        [DataMember]
        public string USER_NM
        {
            get { return _USER_NM; }
            set
            {
                if (!Equals(_USER_NM, value))
                {
                    _USER_NM = value;
                    OnPropertyChanged("USER_NM");
                }
            }
        }

        private string _XML_FILE_NM;
        [DataMember]
        public string XML_FILE_NM
        {
            get { return _XML_FILE_NM; }
            set
            {
                if (!Equals(_XML_FILE_NM, value))
                {
                    _XML_FILE_NM = value;
                    OnPropertyChanged("XML_FILE_NM");
                }
            }
        }

        private int? _YOKOJIKU_NO;
        [DataMember]
        public int? YOKOJIKU_NO
        {
            get { return _YOKOJIKU_NO; }
            set
            {
                if (!Equals(_YOKOJIKU_NO, value))
                {
                    _YOKOJIKU_NO = value;
                    OnPropertyChanged("YOKOJIKU_NO");
                }
            }
        }

        private string _YUKA_BANGO;
        [DataMember]
        public string YUKA_BANGO
        {
            get { return _YUKA_BANGO; }
            set
            {
                if (!Equals(_YUKA_BANGO, value))
                {
                    _YUKA_BANGO = value;
                    OnPropertyChanged("YUKA_BANGO");
                }
            }
        }

        private decimal? _YUKA_MENSEKI;
        [DataMember]
        public decimal? YUKA_MENSEKI
        {
            get { return _YUKA_MENSEKI; }
            set
            {
                if (!Equals(_YUKA_MENSEKI, value))
                {
                    _YUKA_MENSEKI = value;
                    OnPropertyChanged("YUKA_MENSEKI");
                }
            }
        }

        private decimal? _YUKA_SU;
        [DataMember]
        public decimal? YUKA_SU
        {
            get { return _YUKA_SU; }
            set
            {
                if (!Equals(_YUKA_SU, value))
                {
                    _YUKA_SU = value;
                    OnPropertyChanged("YUKA_SU");
                }
            }
        }

        private decimal? _YUKA_YUKA_MENSEKI_ATARI;
        [DataMember]
        public decimal? YUKA_YUKA_MENSEKI_ATARI
        {
            get { return _YUKA_YUKA_MENSEKI_ATARI; }
            set
            {
                if (!Equals(_YUKA_YUKA_MENSEKI_ATARI, value))
                {
                    _YUKA_YUKA_MENSEKI_ATARI = value;
                    OnPropertyChanged("YUKA_YUKA_MENSEKI_ATARI");
                }
            }
        }

        private decimal? _ZOGEN_SUNPO_X;
        [DataMember]
        public decimal? ZOGEN_SUNPO_X
        {
            get { return _ZOGEN_SUNPO_X; }
            set
            {
                if (!Equals(_ZOGEN_SUNPO_X, value))
                {
                    _ZOGEN_SUNPO_X = value;
                    OnPropertyChanged("ZOGEN_SUNPO_X");
                }
            }
        }

        private decimal? _ZOGEN_SUNPO_Y;
        [DataMember]
        public decimal? ZOGEN_SUNPO_Y
        {
            get { return _ZOGEN_SUNPO_Y; }
            set
            {
                if (!Equals(_ZOGEN_SUNPO_Y, value))
                {
                    _ZOGEN_SUNPO_Y = value;
                    OnPropertyChanged("ZOGEN_SUNPO_Y");
                }
            }
        }

        private bool _bChk;
        [DataMember]
        public bool bChk
        {
            get { return _bChk; }
            set
            {
                if (!Equals(_bChk, value))
                {
                    _bChk = value;
                    OnPropertyChanged("bChk");
                }
            }
        }

        /// <summary>
        /// DataTableをリストに変換する
        /// </summary>
        public static List<UdtShiageHeyaInf> DataTable2List(DataTable inputTable)
        {
            return UdtCommonUtility.DataTable2List<UdtShiageHeyaInf>(inputTable);
        }
    }
}

using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;
using SOLREMEX.Utility;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtTateguHontaiInf
    /// </summary>
    [DataContract]
    public class UdtTateguHontaiInf : KUserDataTypeBase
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

        private int? _BRIMENIX_KOSEI_NO;
        [DataMember]
        public int? BRIMENIX_KOSEI_NO
        {
            get { return _BRIMENIX_KOSEI_NO; }
            set
            {
                if (!Equals(_BRIMENIX_KOSEI_NO, value))
                {
                    _BRIMENIX_KOSEI_NO = value;
                    OnPropertyChanged("BRIMENIX_KOSEI_NO");
                }
            }
        }

        private string _BUNKATSU_CD;
        [DataMember]
        public string BUNKATSU_CD
        {
            get { return _BUNKATSU_CD; }
            set
            {
                if (!Equals(_BUNKATSU_CD, value))
                {
                    _BUNKATSU_CD = value;
                    OnPropertyChanged("BUNKATSU_CD");
                }
            }
        }

        private object _CHUUKI;
        [DataMember]
        public object CHUUKI
        {
            get { return _CHUUKI; }
            set
            {
                if (!Equals(_CHUUKI, value))
                {
                    _CHUUKI = value;
                    OnPropertyChanged("CHUUKI");
                }
            }
        }

        private object _COMPARE_COLUMN_1;
        [DataMember]
        public object COMPARE_COLUMN_1
        {
            get { return _COMPARE_COLUMN_1; }
            set
            {
                if (!Equals(_COMPARE_COLUMN_1, value))
                {
                    _COMPARE_COLUMN_1 = value;
                    OnPropertyChanged("COMPARE_COLUMN_1");
                }
            }
        }

        private object _COMPARE_COLUMN_10;
        [DataMember]
        public object COMPARE_COLUMN_10
        {
            get { return _COMPARE_COLUMN_10; }
            set
            {
                if (!Equals(_COMPARE_COLUMN_10, value))
                {
                    _COMPARE_COLUMN_10 = value;
                    OnPropertyChanged("COMPARE_COLUMN_10");
                }
            }
        }

        private object _COMPARE_COLUMN_2;
        [DataMember]
        public object COMPARE_COLUMN_2
        {
            get { return _COMPARE_COLUMN_2; }
            set
            {
                if (!Equals(_COMPARE_COLUMN_2, value))
                {
                    _COMPARE_COLUMN_2 = value;
                    OnPropertyChanged("COMPARE_COLUMN_2");
                }
            }
        }

        private object _COMPARE_COLUMN_3;
        [DataMember]
        public object COMPARE_COLUMN_3
        {
            get { return _COMPARE_COLUMN_3; }
            set
            {
                if (!Equals(_COMPARE_COLUMN_3, value))
                {
                    _COMPARE_COLUMN_3 = value;
                    OnPropertyChanged("COMPARE_COLUMN_3");
                }
            }
        }

        private object _COMPARE_COLUMN_4;
        [DataMember]
        public object COMPARE_COLUMN_4
        {
            get { return _COMPARE_COLUMN_4; }
            set
            {
                if (!Equals(_COMPARE_COLUMN_4, value))
                {
                    _COMPARE_COLUMN_4 = value;
                    OnPropertyChanged("COMPARE_COLUMN_4");
                }
            }
        }

        private object _COMPARE_COLUMN_5;
        [DataMember]
        public object COMPARE_COLUMN_5
        {
            get { return _COMPARE_COLUMN_5; }
            set
            {
                if (!Equals(_COMPARE_COLUMN_5, value))
                {
                    _COMPARE_COLUMN_5 = value;
                    OnPropertyChanged("COMPARE_COLUMN_5");
                }
            }
        }

        private object _COMPARE_COLUMN_6;
        [DataMember]
        public object COMPARE_COLUMN_6
        {
            get { return _COMPARE_COLUMN_6; }
            set
            {
                if (!Equals(_COMPARE_COLUMN_6, value))
                {
                    _COMPARE_COLUMN_6 = value;
                    OnPropertyChanged("COMPARE_COLUMN_6");
                }
            }
        }

        private object _COMPARE_COLUMN_7;
        [DataMember]
        public object COMPARE_COLUMN_7
        {
            get { return _COMPARE_COLUMN_7; }
            set
            {
                if (!Equals(_COMPARE_COLUMN_7, value))
                {
                    _COMPARE_COLUMN_7 = value;
                    OnPropertyChanged("COMPARE_COLUMN_7");
                }
            }
        }

        private object _COMPARE_COLUMN_8;
        [DataMember]
        public object COMPARE_COLUMN_8
        {
            get { return _COMPARE_COLUMN_8; }
            set
            {
                if (!Equals(_COMPARE_COLUMN_8, value))
                {
                    _COMPARE_COLUMN_8 = value;
                    OnPropertyChanged("COMPARE_COLUMN_8");
                }
            }
        }

        private object _COMPARE_COLUMN_9;
        [DataMember]
        public object COMPARE_COLUMN_9
        {
            get { return _COMPARE_COLUMN_9; }
            set
            {
                if (!Equals(_COMPARE_COLUMN_9, value))
                {
                    _COMPARE_COLUMN_9 = value;
                    OnPropertyChanged("COMPARE_COLUMN_9");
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

        private string _FILE_ID;
        [DataMember]
        public string FILE_ID
        {
            get { return _FILE_ID; }
            set
            {
                if (!Equals(_FILE_ID, value))
                {
                    _FILE_ID = value;
                    OnPropertyChanged("FILE_ID");
                }
            }
        }

        private string _GAZO_CD;
        [DataMember]
        public string GAZO_CD
        {
            get { return _GAZO_CD; }
            set
            {
                if (!Equals(_GAZO_CD, value))
                {
                    _GAZO_CD = value;
                    OnPropertyChanged("GAZO_CD");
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

        private int? _GOSHU_SEQ;
        [DataMember]
        public int? GOSHU_SEQ
        {
            get { return _GOSHU_SEQ; }
            set
            {
                if (!Equals(_GOSHU_SEQ, value))
                {
                    _GOSHU_SEQ = value;
                    OnPropertyChanged("GOSHU_SEQ");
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

        private decimal? _HABA;
        [DataMember]
        public decimal? HABA
        {
            get { return _HABA; }
            set
            {
                if (!Equals(_HABA, value))
                {
                    _HABA = value;
                    OnPropertyChanged("HABA");
                }
            }
        }

        private bool? _HABAKI_KETSUJO_FLG;
        [DataMember]
        public bool? HABAKI_KETSUJO_FLG
        {
            get { return _HABAKI_KETSUJO_FLG; }
            set
            {
                if (!Equals(_HABAKI_KETSUJO_FLG, value))
                {
                    _HABAKI_KETSUJO_FLG = value;
                    OnPropertyChanged("HABAKI_KETSUJO_FLG");
                }
            }
        }

        private string _HYOJI_KEISAN_SHIKI;
        [DataMember]
        public string HYOJI_KEISAN_SHIKI
        {
            get { return _HYOJI_KEISAN_SHIKI; }
            set
            {
                if (!Equals(_HYOJI_KEISAN_SHIKI, value))
                {
                    _HYOJI_KEISAN_SHIKI = value;
                    OnPropertyChanged("HYOJI_KEISAN_SHIKI");
                }
            }
        }

        private string _INS_ID;
        [DataMember]
        public string INS_ID
        {
            get { return _INS_ID; }
            set
            {
                if (!Equals(_INS_ID, value))
                {
                    _INS_ID = value;
                    OnPropertyChanged("INS_ID");
                }
            }
        }

        private string _INS_NM;
        [DataMember]
        public string INS_NM
        {
            get { return _INS_NM; }
            set
            {
                if (!Equals(_INS_NM, value))
                {
                    _INS_NM = value;
                    OnPropertyChanged("INS_NM");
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

        private int? _KAKUHAN_KEIJO_NUM;
        [DataMember]
        public int? KAKUHAN_KEIJO_NUM
        {
            get { return _KAKUHAN_KEIJO_NUM; }
            set
            {
                if (!Equals(_KAKUHAN_KEIJO_NUM, value))
                {
                    _KAKUHAN_KEIJO_NUM = value;
                    OnPropertyChanged("KAKUHAN_KEIJO_NUM");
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

        private string _KASAN_CD;
        [DataMember]
        public string KASAN_CD
        {
            get { return _KASAN_CD; }
            set
            {
                if (!Equals(_KASAN_CD, value))
                {
                    _KASAN_CD = value;
                    OnPropertyChanged("KASAN_CD");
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

        private object _KEIJO_CAD;
        [DataMember]
        public object KEIJO_CAD
        {
            get { return _KEIJO_CAD; }
            set
            {
                if (!Equals(_KEIJO_CAD, value))
                {
                    _KEIJO_CAD = value;
                    OnPropertyChanged("KEIJO_CAD");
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

        private int _PRG_KBN;
        [DataMember]
        public int PRG_KBN
        {
            get { return _PRG_KBN; }
            set
            {
                if (!Equals(_PRG_KBN, value))
                {
                    _PRG_KBN = value;
                    OnPropertyChanged("PRG_KBN");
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

        private decimal? _RECALC_SAIMOKU_FLG;
        [DataMember]
        public decimal? RECALC_SAIMOKU_FLG
        {
            get { return _RECALC_SAIMOKU_FLG; }
            set
            {
                if (!Equals(_RECALC_SAIMOKU_FLG, value))
                {
                    _RECALC_SAIMOKU_FLG = value;
                    OnPropertyChanged("RECALC_SAIMOKU_FLG");
                }
            }
        }

        private object _REGIST_MEMO;
        [DataMember]
        public object REGIST_MEMO
        {
            get { return _REGIST_MEMO; }
            set
            {
                if (!Equals(_REGIST_MEMO, value))
                {
                    _REGIST_MEMO = value;
                    OnPropertyChanged("REGIST_MEMO");
                }
            }
        }

        private string _SAISHU_KOUSHINSHA_CD;
        [DataMember]
        public string SAISHU_KOUSHINSHA_CD
        {
            get { return _SAISHU_KOUSHINSHA_CD; }
            set
            {
                if (!Equals(_SAISHU_KOUSHINSHA_CD, value))
                {
                    _SAISHU_KOUSHINSHA_CD = value;
                    OnPropertyChanged("SAISHU_KOUSHINSHA_CD");
                }
            }
        }

        private string _SAISHU_KOUSHIN_DT;
        [DataMember]
        public string SAISHU_KOUSHIN_DT
        {
            get { return _SAISHU_KOUSHIN_DT; }
            set
            {
                if (!Equals(_SAISHU_KOUSHIN_DT, value))
                {
                    _SAISHU_KOUSHIN_DT = value;
                    OnPropertyChanged("SAISHU_KOUSHIN_DT");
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

        private int? _SHIAGE_PAINT_KBN;
        [DataMember]
        public int? SHIAGE_PAINT_KBN
        {
            get { return _SHIAGE_PAINT_KBN; }
            set
            {
                if (!Equals(_SHIAGE_PAINT_KBN, value))
                {
                    _SHIAGE_PAINT_KBN = value;
                    OnPropertyChanged("SHIAGE_PAINT_KBN");
                }
            }
        }

        private object _SHIKIISUU_GWAKU;
        [DataMember]
        public object SHIKIISUU_GWAKU
        {
            get { return _SHIKIISUU_GWAKU; }
            set
            {
                if (!Equals(_SHIKIISUU_GWAKU, value))
                {
                    _SHIKIISUU_GWAKU = value;
                    OnPropertyChanged("SHIKIISUU_GWAKU");
                }
            }
        }

        private object _SHIKIISUU_HONGUU;
        [DataMember]
        public object SHIKIISUU_HONGUU
        {
            get { return _SHIKIISUU_HONGUU; }
            set
            {
                if (!Equals(_SHIKIISUU_HONGUU, value))
                {
                    _SHIKIISUU_HONGUU = value;
                    OnPropertyChanged("SHIKIISUU_HONGUU");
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

        private int? _TATEGU_FUKURO_KBN;
        [DataMember]
        public int? TATEGU_FUKURO_KBN
        {
            get { return _TATEGU_FUKURO_KBN; }
            set
            {
                if (!Equals(_TATEGU_FUKURO_KBN, value))
                {
                    _TATEGU_FUKURO_KBN = value;
                    OnPropertyChanged("TATEGU_FUKURO_KBN");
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

        private int? _TATEGU_KEIJO_KBN;
        [DataMember]
        public int? TATEGU_KEIJO_KBN
        {
            get { return _TATEGU_KEIJO_KBN; }
            set
            {
                if (!Equals(_TATEGU_KEIJO_KBN, value))
                {
                    _TATEGU_KEIJO_KBN = value;
                    OnPropertyChanged("TATEGU_KEIJO_KBN");
                }
            }
        }

        private int? _TATEGU_KEIJO_TYPE_CD;
        [DataMember]
        public int? TATEGU_KEIJO_TYPE_CD
        {
            get { return _TATEGU_KEIJO_TYPE_CD; }
            set
            {
                if (!Equals(_TATEGU_KEIJO_TYPE_CD, value))
                {
                    _TATEGU_KEIJO_TYPE_CD = value;
                    OnPropertyChanged("TATEGU_KEIJO_TYPE_CD");
                }
            }
        }

        private string _TATEGU_KIGO_CD;
        [DataMember]
        public string TATEGU_KIGO_CD
        {
            get { return _TATEGU_KIGO_CD; }
            set
            {
                if (!Equals(_TATEGU_KIGO_CD, value))
                {
                    _TATEGU_KIGO_CD = value;
                    OnPropertyChanged("TATEGU_KIGO_CD");
                }
            }
        }

        private decimal? _TATEGU_MENSEKI;
        [DataMember]
        public decimal? TATEGU_MENSEKI
        {
            get { return _TATEGU_MENSEKI; }
            set
            {
                if (!Equals(_TATEGU_MENSEKI, value))
                {
                    _TATEGU_MENSEKI = value;
                    OnPropertyChanged("TATEGU_MENSEKI");
                }
            }
        }

        private object _TAT_CYUKAN;
        [DataMember]
        public object TAT_CYUKAN
        {
            get { return _TAT_CYUKAN; }
            set
            {
                if (!Equals(_TAT_CYUKAN, value))
                {
                    _TAT_CYUKAN = value;
                    OnPropertyChanged("TAT_CYUKAN");
                }
            }
        }

        private object _TAT_CYUKAN_CHUI_UMU_FLG_1;
        [DataMember]
        public object TAT_CYUKAN_CHUI_UMU_FLG_1
        {
            get { return _TAT_CYUKAN_CHUI_UMU_FLG_1; }
            set
            {
                if (!Equals(_TAT_CYUKAN_CHUI_UMU_FLG_1, value))
                {
                    _TAT_CYUKAN_CHUI_UMU_FLG_1 = value;
                    OnPropertyChanged("TAT_CYUKAN_CHUI_UMU_FLG_1");
                }
            }
        }

        private object _TAT_CYUKAN_CHUI_UMU_FLG_2;
        [DataMember]
        public object TAT_CYUKAN_CHUI_UMU_FLG_2
        {
            get { return _TAT_CYUKAN_CHUI_UMU_FLG_2; }
            set
            {
                if (!Equals(_TAT_CYUKAN_CHUI_UMU_FLG_2, value))
                {
                    _TAT_CYUKAN_CHUI_UMU_FLG_2 = value;
                    OnPropertyChanged("TAT_CYUKAN_CHUI_UMU_FLG_2");
                }
            }
        }

        private object _TAT_CYUKAN_GAZO_CD_1;
        [DataMember]
        public object TAT_CYUKAN_GAZO_CD_1
        {
            get { return _TAT_CYUKAN_GAZO_CD_1; }
            set
            {
                if (!Equals(_TAT_CYUKAN_GAZO_CD_1, value))
                {
                    _TAT_CYUKAN_GAZO_CD_1 = value;
                    OnPropertyChanged("TAT_CYUKAN_GAZO_CD_1");
                }
            }
        }

        private object _TAT_CYUKAN_GAZO_CD_2;
        [DataMember]
        public object TAT_CYUKAN_GAZO_CD_2
        {
            get { return _TAT_CYUKAN_GAZO_CD_2; }
            set
            {
                if (!Equals(_TAT_CYUKAN_GAZO_CD_2, value))
                {
                    _TAT_CYUKAN_GAZO_CD_2 = value;
                    OnPropertyChanged("TAT_CYUKAN_GAZO_CD_2");
                }
            }
        }

        private object _TAT_CYUKAN_MARK_CD_1;
        [DataMember]
        public object TAT_CYUKAN_MARK_CD_1
        {
            get { return _TAT_CYUKAN_MARK_CD_1; }
            set
            {
                if (!Equals(_TAT_CYUKAN_MARK_CD_1, value))
                {
                    _TAT_CYUKAN_MARK_CD_1 = value;
                    OnPropertyChanged("TAT_CYUKAN_MARK_CD_1");
                }
            }
        }

        private object _TAT_CYUKAN_MARK_CD_2;
        [DataMember]
        public object TAT_CYUKAN_MARK_CD_2
        {
            get { return _TAT_CYUKAN_MARK_CD_2; }
            set
            {
                if (!Equals(_TAT_CYUKAN_MARK_CD_2, value))
                {
                    _TAT_CYUKAN_MARK_CD_2 = value;
                    OnPropertyChanged("TAT_CYUKAN_MARK_CD_2");
                }
            }
        }

        private string _TAT_KGO_HIN_CD;
        [DataMember]
        public string TAT_KGO_HIN_CD
        {
            get { return _TAT_KGO_HIN_CD; }
            set
            {
                if (!Equals(_TAT_KGO_HIN_CD, value))
                {
                    _TAT_KGO_HIN_CD = value;
                    OnPropertyChanged("TAT_KGO_HIN_CD");
                }
            }
        }

        private string _TAT_SHUBETSU_CD;
        [DataMember]
        public string TAT_SHUBETSU_CD
        {
            get { return _TAT_SHUBETSU_CD; }
            set
            {
                if (!Equals(_TAT_SHUBETSU_CD, value))
                {
                    _TAT_SHUBETSU_CD = value;
                    OnPropertyChanged("TAT_SHUBETSU_CD");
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

        private string _UA_CD;
        [DataMember]
        public string UA_CD
        {
            get { return _UA_CD; }
            set
            {
                if (!Equals(_UA_CD, value))
                {
                    _UA_CD = value;
                    OnPropertyChanged("UA_CD");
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

        private string _UPD_ID;
        [DataMember]
        public string UPD_ID
        {
            get { return _UPD_ID; }
            set
            {
                if (!Equals(_UPD_ID, value))
                {
                    _UPD_ID = value;
                    OnPropertyChanged("UPD_ID");
                }
            }
        }

        private string _UPD_NM;
        [DataMember]
        public string UPD_NM
        {
            get { return _UPD_NM; }
            set
            {
                if (!Equals(_UPD_NM, value))
                {
                    _UPD_NM = value;
                    OnPropertyChanged("UPD_NM");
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

        private decimal? _WARICHU_GROUP_NO;
        [DataMember]
        public decimal? WARICHU_GROUP_NO
        {
            get { return _WARICHU_GROUP_NO; }
            set
            {
                if (!Equals(_WARICHU_GROUP_NO, value))
                {
                    _WARICHU_GROUP_NO = value;
                    OnPropertyChanged("WARICHU_GROUP_NO");
                }
            }
        }

        private decimal? _ZOGEN_HABA;
        [DataMember]
        public decimal? ZOGEN_HABA
        {
            get { return _ZOGEN_HABA; }
            set
            {
                if (!Equals(_ZOGEN_HABA, value))
                {
                    _ZOGEN_HABA = value;
                    OnPropertyChanged("ZOGEN_HABA");
                }
            }
        }

        private decimal? _ZOGEN_TAKASA;
        [DataMember]
        public decimal? ZOGEN_TAKASA
        {
            get { return _ZOGEN_TAKASA; }
            set
            {
                if (!Equals(_ZOGEN_TAKASA, value))
                {
                    _ZOGEN_TAKASA = value;
                    OnPropertyChanged("ZOGEN_TAKASA");
                }
            }
        }

        /// <summary>
        /// DataTableをリストに変換する
        /// </summary>
        public static List<UdtTateguHontaiInf> DataTable2List(DataTable inputTable)
        {
            return UdtCommonUtility.DataTable2List<UdtTateguHontaiInf>(inputTable);
        }
    }
}

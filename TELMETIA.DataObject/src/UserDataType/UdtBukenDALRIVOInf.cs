using ZENRARIA.DataObject.Base;
using System;
using System.Runtime.Serialization;

namespace TELMETIA.DataObject.UserDataType
{
    /// <summary>
    /// 物件受注データ（UdtBukenDALRIVOInfBHの取込元）
    /// </summary>
    [DataContract]
    public class UdtBukenDALRIVOInf : KUserDataTypeBase
    {
        #region (物件受注データ)
        private int? _BUKEN_NO;
        [DataMember]
        public int? BUKEN_NO { get { return _BUKEN_NO; } set { if (_BUKEN_NO != value) { _BUKEN_NO = value; OnPropertyChanged("BUKEN_NO"); } } }

        private string _TATEMONO_YOTO_CHU_NM_1;
        [DataMember]
        public string TATEMONO_YOTO_CHU_NM_1 { get { return _TATEMONO_YOTO_CHU_NM_1; } set { if (_TATEMONO_YOTO_CHU_NM_1 != value) { _TATEMONO_YOTO_CHU_NM_1 = value; OnPropertyChanged("TATEMONO_YOTO_CHU_NM_1"); } } }

        private decimal? _SHU_YOTO_HIRITSU;
        [DataMember]
        public decimal? SHU_YOTO_HIRITSU { get { return _SHU_YOTO_HIRITSU; } set { if (_SHU_YOTO_HIRITSU != value) { _SHU_YOTO_HIRITSU = value; OnPropertyChanged("SHU_YOTO_HIRITSU"); } } }

        private string _YOTO_SHISU_1;
        [DataMember]
        public string YOTO_SHISU_1 { get { return _YOTO_SHISU_1; } set { if (_YOTO_SHISU_1 != value) { _YOTO_SHISU_1 = value; OnPropertyChanged("YOTO_SHISU_1"); } } }

        private decimal? _HEKIN_MENSEKI_1;
        [DataMember]
        public decimal? HEKIN_MENSEKI_1 { get { return _HEKIN_MENSEKI_1; } set { if (_HEKIN_MENSEKI_1 != value) { _HEKIN_MENSEKI_1 = value; OnPropertyChanged("HEKIN_MENSEKI_1"); } } }

        private string _TATEMONO_YOTO_CHU_NM_2;
        [DataMember]
        public string TATEMONO_YOTO_CHU_NM_2 { get { return _TATEMONO_YOTO_CHU_NM_2; } set { if (_TATEMONO_YOTO_CHU_NM_2 != value) { _TATEMONO_YOTO_CHU_NM_2 = value; OnPropertyChanged("TATEMONO_YOTO_CHU_NM_2"); } } }

        private string _YOTO_SHISU_2;
        [DataMember]
        public string YOTO_SHISU_2 { get { return _YOTO_SHISU_2; } set { if (_YOTO_SHISU_2 != value) { _YOTO_SHISU_2 = value; OnPropertyChanged("YOTO_SHISU_2"); } } }

        private decimal? _HEKIN_MENSEKI_2;
        [DataMember]
        public decimal? HEKIN_MENSEKI_2 { get { return _HEKIN_MENSEKI_2; } set { if (_HEKIN_MENSEKI_2 != value) { _HEKIN_MENSEKI_2 = value; OnPropertyChanged("HEKIN_MENSEKI_2"); } } }

        private string _TATEMONO_YOTO_CHU_NM_3;
        [DataMember]
        public string TATEMONO_YOTO_CHU_NM_3 { get { return _TATEMONO_YOTO_CHU_NM_3; } set { if (_TATEMONO_YOTO_CHU_NM_3 != value) { _TATEMONO_YOTO_CHU_NM_3 = value; OnPropertyChanged("TATEMONO_YOTO_CHU_NM_3"); } } }

        private string _YOTO_SHISU_3;
        [DataMember]
        public string YOTO_SHISU_3 { get { return _YOTO_SHISU_3; } set { if (_YOTO_SHISU_3 != value) { _YOTO_SHISU_3 = value; OnPropertyChanged("YOTO_SHISU_3"); } } }

        private decimal? _HEKIN_MENSEKI_3;
        [DataMember]
        public decimal? HEKIN_MENSEKI_3 { get { return _HEKIN_MENSEKI_3; } set { if (_HEKIN_MENSEKI_3 != value) { _HEKIN_MENSEKI_3 = value; OnPropertyChanged("HEKIN_MENSEKI_3"); } } }

        private string _SEKO_KETAI;
        [DataMember]
        public string SEKO_KETAI { get { return _SEKO_KETAI; } set { if (_SEKO_KETAI != value) { _SEKO_KETAI = value; OnPropertyChanged("SEKO_KETAI"); } } }

        private string _SEKININSYA_NM;
        [DataMember]
        public string SEKININSYA_NM { get { return _SEKININSYA_NM; } set { if (_SEKININSYA_NM != value) { _SEKININSYA_NM = value; OnPropertyChanged("SEKININSYA_NM"); } } }

        private string _ISHO_TANTO_NM_1;
        [DataMember]
        public string ISHO_TANTO_NM_1 { get { return _ISHO_TANTO_NM_1; } set { if (_ISHO_TANTO_NM_1 != value) { _ISHO_TANTO_NM_1 = value; OnPropertyChanged("ISHO_TANTO_NM_1"); } } }

        private string _ISHO_TANTO_NM_2;
        [DataMember]
        public string ISHO_TANTO_NM_2 { get { return _ISHO_TANTO_NM_2; } set { if (_ISHO_TANTO_NM_2 != value) { _ISHO_TANTO_NM_2 = value; OnPropertyChanged("ISHO_TANTO_NM_2"); } } }

        private string _ISHO_TANTO_NM_3;
        [DataMember]
        public string ISHO_TANTO_NM_3 { get { return _ISHO_TANTO_NM_3; } set { if (_ISHO_TANTO_NM_3 != value) { _ISHO_TANTO_NM_3 = value; OnPropertyChanged("ISHO_TANTO_NM_3"); } } }

        private string _KOZO_TANTO_NM_1;
        [DataMember]
        public string KOZO_TANTO_NM_1 { get { return _KOZO_TANTO_NM_1; } set { if (_KOZO_TANTO_NM_1 != value) { _KOZO_TANTO_NM_1 = value; OnPropertyChanged("KOZO_TANTO_NM_1"); } } }

        private string _KOZO_TANTO_NM_2;
        [DataMember]
        public string KOZO_TANTO_NM_2 { get { return _KOZO_TANTO_NM_2; } set { if (_KOZO_TANTO_NM_2 != value) { _KOZO_TANTO_NM_2 = value; OnPropertyChanged("KOZO_TANTO_NM_2"); } } }

        private string _KOZO_TANTO_NM_3;
        [DataMember]
        public string KOZO_TANTO_NM_3 { get { return _KOZO_TANTO_NM_3; } set { if (_KOZO_TANTO_NM_3 != value) { _KOZO_TANTO_NM_3 = value; OnPropertyChanged("KOZO_TANTO_NM_3"); } } }

        private string _SEKININSYA_ID;
        [DataMember]
        public string SEKININSYA_ID { get { return _SEKININSYA_ID; } set { if (_SEKININSYA_ID != value) { _SEKININSYA_ID = value; OnPropertyChanged("SEKININSYA_ID"); } } }

        private string _ISHO_TANTO_LOGIN_ID_1;
        [DataMember]
        public string ISHO_TANTO_LOGIN_ID_1 { get { return _ISHO_TANTO_LOGIN_ID_1; } set { if (_ISHO_TANTO_LOGIN_ID_1 != value) { _ISHO_TANTO_LOGIN_ID_1 = value; OnPropertyChanged("ISHO_TANTO_LOGIN_ID_1"); } } }

        private string _ISHO_TANTO_LOGIN_ID_2;
        [DataMember]
        public string ISHO_TANTO_LOGIN_ID_2 { get { return _ISHO_TANTO_LOGIN_ID_2; } set { if (_ISHO_TANTO_LOGIN_ID_2 != value) { _ISHO_TANTO_LOGIN_ID_2 = value; OnPropertyChanged("ISHO_TANTO_LOGIN_ID_2"); } } }

        private string _ISHO_TANTO_LOGIN_ID_3;
        [DataMember]
        public string ISHO_TANTO_LOGIN_ID_3 { get { return _ISHO_TANTO_LOGIN_ID_3; } set { if (_ISHO_TANTO_LOGIN_ID_3 != value) { _ISHO_TANTO_LOGIN_ID_3 = value; OnPropertyChanged("ISHO_TANTO_LOGIN_ID_3"); } } }

        private string _KOZO_TANTO_LOGIN_ID_1;
        [DataMember]
        public string KOZO_TANTO_LOGIN_ID_1 { get { return _KOZO_TANTO_LOGIN_ID_1; } set { if (_KOZO_TANTO_LOGIN_ID_1 != value) { _KOZO_TANTO_LOGIN_ID_1 = value; OnPropertyChanged("KOZO_TANTO_LOGIN_ID_1"); } } }

        private string _KOZO_TANTO_LOGIN_ID_2;
        [DataMember]
        public string KOZO_TANTO_LOGIN_ID_2 { get { return _KOZO_TANTO_LOGIN_ID_2; } set { if (_KOZO_TANTO_LOGIN_ID_2 != value) { _KOZO_TANTO_LOGIN_ID_2 = value; OnPropertyChanged("KOZO_TANTO_LOGIN_ID_2"); } } }

        private string _KOZO_TANTO_LOGIN_ID_3;
        [DataMember]
        public string KOZO_TANTO_LOGIN_ID_3 { get { return _KOZO_TANTO_LOGIN_ID_3; } set { if (_KOZO_TANTO_LOGIN_ID_3 != value) { _KOZO_TANTO_LOGIN_ID_3 = value; OnPropertyChanged("KOZO_TANTO_LOGIN_ID_3"); } } }

        private decimal? _NOBEYUKA_TSUBO;
        [DataMember]
        public decimal? NOBEYUKA_TSUBO { get { return _NOBEYUKA_TSUBO; } set { if (_NOBEYUKA_TSUBO != value) { _NOBEYUKA_TSUBO = value; OnPropertyChanged("NOBEYUKA_TSUBO"); } } }

        private decimal? _SEKOYUKA_TSUBO;
        [DataMember]
        public decimal? SEKOYUKA_TSUBO { get { return _SEKOYUKA_TSUBO; } set { if (_SEKOYUKA_TSUBO != value) { _SEKOYUKA_TSUBO = value; OnPropertyChanged("SEKOYUKA_TSUBO"); } } }

        private decimal? _CHIJO_SKO_MENSEKI;
        [DataMember]
        public decimal? CHIJO_SKO_MENSEKI { get { return _CHIJO_SKO_MENSEKI; } set { if (_CHIJO_SKO_MENSEKI != value) { _CHIJO_SKO_MENSEKI = value; OnPropertyChanged("CHIJO_SKO_MENSEKI"); } } }

        private string _HOU_SEKO_SA;
        [DataMember]
        public string HOU_SEKO_SA { get { return _HOU_SEKO_SA; } set { if (_HOU_SEKO_SA != value) { _HOU_SEKO_SA = value; OnPropertyChanged("HOU_SEKO_SA"); } } }

        private decimal? _NINKU_SHOKUIN;
        [DataMember]
        public decimal? NINKU_SHOKUIN { get { return _NINKU_SHOKUIN; } set { if (_NINKU_SHOKUIN != value) { _NINKU_SHOKUIN = value; OnPropertyChanged("NINKU_SHOKUIN"); } } }

        private decimal? _NINKU_HOJO;
        [DataMember]
        public decimal? NINKU_HOJO { get { return _NINKU_HOJO; } set { if (_NINKU_HOJO != value) { _NINKU_HOJO = value; OnPropertyChanged("NINKU_HOJO"); } } }

        private string _NINKU_JIYUNYURYOKU_NM;
        [DataMember]
        public string NINKU_JIYUNYURYOKU_NM { get { return _NINKU_JIYUNYURYOKU_NM; } set { if (_NINKU_JIYUNYURYOKU_NM != value) { _NINKU_JIYUNYURYOKU_NM = value; OnPropertyChanged("NINKU_JIYUNYURYOKU_NM"); } } }

        private decimal? _NINKU_JIYUNYURYOKU;
        [DataMember]
        public decimal? NINKU_JIYUNYURYOKU { get { return _NINKU_JIYUNYURYOKU; } set { if (_NINKU_JIYUNYURYOKU != value) { _NINKU_JIYUNYURYOKU = value; OnPropertyChanged("NINKU_JIYUNYURYOKU"); } } }

        private decimal? _KISO_FUKASA;
        [DataMember]
        public decimal? KISO_FUKASA { get { return _KISO_FUKASA; } set { if (_KISO_FUKASA != value) { _KISO_FUKASA = value; OnPropertyChanged("KISO_FUKASA"); } } }

        private int? _TEKOTSU_IRI_CHIKA_BRIMENIX_SU;
        [DataMember]
        public int? TEKOTSU_IRI_CHIKA_BRIMENIX_SU { get { return _TEKOTSU_IRI_CHIKA_BRIMENIX_SU; } set { if (_TEKOTSU_IRI_CHIKA_BRIMENIX_SU != value) { _TEKOTSU_IRI_CHIKA_BRIMENIX_SU = value; OnPropertyChanged("TEKOTSU_IRI_CHIKA_BRIMENIX_SU"); } } }

        private int? _TEKOTSU_IRI_CHIJO_BRIMENIX_SU;
        [DataMember]
        public int? TEKOTSU_IRI_CHIJO_BRIMENIX_SU { get { return _TEKOTSU_IRI_CHIJO_BRIMENIX_SU; } set { if (_TEKOTSU_IRI_CHIJO_BRIMENIX_SU != value) { _TEKOTSU_IRI_CHIJO_BRIMENIX_SU = value; OnPropertyChanged("TEKOTSU_IRI_CHIJO_BRIMENIX_SU"); } } }

        private decimal? _TEKOTSU_IRI_MENSEKI;
        [DataMember]
        public decimal? TEKOTSU_IRI_MENSEKI { get { return _TEKOTSU_IRI_MENSEKI; } set { if (_TEKOTSU_IRI_MENSEKI != value) { _TEKOTSU_IRI_MENSEKI = value; OnPropertyChanged("TEKOTSU_IRI_MENSEKI"); } } }

        private string _KUI_KUIKO_NM;
        [DataMember]
        public string KUI_KUIKO_NM { get { return _KUI_KUIKO_NM; } set { if (_KUI_KUIKO_NM != value) { _KUI_KUIKO_NM = value; OnPropertyChanged("KUI_KUIKO_NM"); } } }

        private string _KUI_BIKO;
        [DataMember]
        public string KUI_BIKO { get { return _KUI_BIKO; } set { if (_KUI_BIKO != value) { _KUI_BIKO = value; OnPropertyChanged("KUI_BIKO"); } } }

        private string _FL1_YUKA_KEISHIKI;
        [DataMember]
        public string FL1_YUKA_KEISHIKI { get { return _FL1_YUKA_KEISHIKI; } set { if (_FL1_YUKA_KEISHIKI != value) { _FL1_YUKA_KEISHIKI = value; OnPropertyChanged("FL1_YUKA_KEISHIKI"); } } }

        private string _SAKAUCHI;
        [DataMember]
        public string SAKAUCHI { get { return _SAKAUCHI; } set { if (_SAKAUCHI != value) { _SAKAUCHI = value; OnPropertyChanged("SAKAUCHI"); } } }

        private string _MEN_SEISHIN;
        [DataMember]
        public string MEN_SEISHIN { get { return _MEN_SEISHIN; } set { if (_MEN_SEISHIN != value) { _MEN_SEISHIN = value; OnPropertyChanged("MEN_SEISHIN"); } } }

        private string _YO_JU_KI;
        [DataMember]
        public string YO_JU_KI { get { return _YO_JU_KI; } set { if (_YO_JU_KI != value) { _YO_JU_KI = value; OnPropertyChanged("YO_JU_KI"); } } }

        private string _TATEGU_SHIAGE;
        [DataMember]
        public string TATEGU_SHIAGE { get { return _TATEGU_SHIAGE; } set { if (_TATEGU_SHIAGE != value) { _TATEGU_SHIAGE = value; OnPropertyChanged("TATEGU_SHIAGE"); } } }

        private string _NAIBU_YUKA_SHIAGE;
        [DataMember]
        public string NAIBU_YUKA_SHIAGE { get { return _NAIBU_YUKA_SHIAGE; } set { if (_NAIBU_YUKA_SHIAGE != value) { _NAIBU_YUKA_SHIAGE = value; OnPropertyChanged("NAIBU_YUKA_SHIAGE"); } } }

        private string _NAIBU_KABE_SHIAGE;
        [DataMember]
        public string NAIBU_KABE_SHIAGE { get { return _NAIBU_KABE_SHIAGE; } set { if (_NAIBU_KABE_SHIAGE != value) { _NAIBU_KABE_SHIAGE = value; OnPropertyChanged("NAIBU_KABE_SHIAGE"); } } }

        private string _NAIBU_TENJO_SHIAGE;
        [DataMember]
        public string NAIBU_TENJO_SHIAGE { get { return _NAIBU_TENJO_SHIAGE; } set { if (_NAIBU_TENJO_SHIAGE != value) { _NAIBU_TENJO_SHIAGE = value; OnPropertyChanged("NAIBU_TENJO_SHIAGE"); } } }

        private string _GAIKO_SHIAGE;
        [DataMember]
        public string GAIKO_SHIAGE { get { return _GAIKO_SHIAGE; } set { if (_GAIKO_SHIAGE != value) { _GAIKO_SHIAGE = value; OnPropertyChanged("GAIKO_SHIAGE"); } } }

        private string _TOKUSYU_SETSUBI;
        [DataMember]
        public string TOKUSYU_SETSUBI { get { return _TOKUSYU_SETSUBI; } set { if (_TOKUSYU_SETSUBI != value) { _TOKUSYU_SETSUBI = value; OnPropertyChanged("TOKUSYU_SETSUBI"); } } }

        private decimal? _GAIHEKI_MENSEKI;
        [DataMember]
        public decimal? GAIHEKI_MENSEKI { get { return _GAIHEKI_MENSEKI; } set { if (_GAIHEKI_MENSEKI != value) { _GAIHEKI_MENSEKI = value; OnPropertyChanged("GAIHEKI_MENSEKI"); } } }

        private decimal? _GAIHEKI_SHIAGE_RT;
        [DataMember]
        public decimal? GAIHEKI_SHIAGE_RT { get { return _GAIHEKI_SHIAGE_RT; } set { if (_GAIHEKI_SHIAGE_RT != value) { _GAIHEKI_SHIAGE_RT = value; OnPropertyChanged("GAIHEKI_SHIAGE_RT"); } } }

        private decimal? _GAIHEKI_KAIKO_RT;
        [DataMember]
        public decimal? GAIHEKI_KAIKO_RT { get { return _GAIHEKI_KAIKO_RT; } set { if (_GAIHEKI_KAIKO_RT != value) { _GAIHEKI_KAIKO_RT = value; OnPropertyChanged("GAIHEKI_KAIKO_RT"); } } }

        private decimal? _NAIHEKI_SHIAGE_RT;
        [DataMember]
        public decimal? NAIHEKI_SHIAGE_RT { get { return _NAIHEKI_SHIAGE_RT; } set { if (_NAIHEKI_SHIAGE_RT != value) { _NAIHEKI_SHIAGE_RT = value; OnPropertyChanged("NAIHEKI_SHIAGE_RT"); } } }

        private string _CREATE_LOGIN_ID;
        [DataMember]
        public string CREATE_LOGIN_ID { get { return _CREATE_LOGIN_ID; } set { if (_CREATE_LOGIN_ID != value) { _CREATE_LOGIN_ID = value; OnPropertyChanged("CREATE_LOGIN_ID"); } } }

        private DateTime? _CREATE_DT;
        [DataMember]
        public DateTime? CREATE_DT { get { return _CREATE_DT; } set { if (_CREATE_DT != value) { _CREATE_DT = value; OnPropertyChanged("CREATE_DT"); } } }

        private string _CREATE_PG;
        [DataMember]
        public string CREATE_PG { get { return _CREATE_PG; } set { if (_CREATE_PG != value) { _CREATE_PG = value; OnPropertyChanged("CREATE_PG"); } } }

        private string _UPDATE_LOGIN_ID;
        [DataMember]
        public string UPDATE_LOGIN_ID { get { return _UPDATE_LOGIN_ID; } set { if (_UPDATE_LOGIN_ID != value) { _UPDATE_LOGIN_ID = value; OnPropertyChanged("UPDATE_LOGIN_ID"); } } }

        private DateTime? _UPDATE_DT;
        [DataMember]
        public DateTime? UPDATE_DT { get { return _UPDATE_DT; } set { if (_UPDATE_DT != value) { _UPDATE_DT = value; OnPropertyChanged("UPDATE_DT"); } } }

        private string _UPDATE_PG;
        [DataMember]
        public string UPDATE_PG { get { return _UPDATE_PG; } set { if (_UPDATE_PG != value) { _UPDATE_PG = value; OnPropertyChanged("UPDATE_PG"); } } }

        private string _TO_NM;
        [DataMember]
        public string TO_NM { get { return _TO_NM; } set { if (_TO_NM != value) { _TO_NM = value; OnPropertyChanged("TO_NM"); } } }

        private string _TOU_CD;
        [DataMember]
        public string TOU_CD { get { return _TOU_CD; } set { if (_TOU_CD != value) { _TOU_CD = value; OnPropertyChanged("TOU_CD"); } } }
        #endregion
    }
}

using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;
using SOLREMEX.Utility;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtShiageKbnSeteiInf
    /// </summary>
    [DataContract]
    public class UdtShiageKbnSeteiInf : KUserDataTypeBase
    {
        private decimal? _GAIHEKI_MENSEKI;
        [DataMember]
        public decimal? GAIHEKI_MENSEKI
        {
            get { return _GAIHEKI_MENSEKI; }
            set
            {
                if (!Equals(_GAIHEKI_MENSEKI, value))
                {
                    _GAIHEKI_MENSEKI = value;
                    OnPropertyChanged("GAIHEKI_MENSEKI");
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

        private decimal? _KENCHIKU_MENSEKI;
        [DataMember]
        public decimal? KENCHIKU_MENSEKI
        {
            get { return _KENCHIKU_MENSEKI; }
            set
            {
                if (!Equals(_KENCHIKU_MENSEKI, value))
                {
                    _KENCHIKU_MENSEKI = value;
                    OnPropertyChanged("KENCHIKU_MENSEKI");
                }
            }
        }

        private int? _KO_SU;
        [DataMember]
        public int? KO_SU
        {
            get { return _KO_SU; }
            set
            {
                if (!Equals(_KO_SU, value))
                {
                    _KO_SU = value;
                    OnPropertyChanged("KO_SU");
                }
            }
        }

        private decimal? _NOBE_YOSEKI;
        [DataMember]
        public decimal? NOBE_YOSEKI
        {
            get { return _NOBE_YOSEKI; }
            set
            {
                if (!Equals(_NOBE_YOSEKI, value))
                {
                    _NOBE_YOSEKI = value;
                    OnPropertyChanged("NOBE_YOSEKI");
                }
            }
        }

        private decimal? _NOBE_YUKA_MENSEKI;
        [DataMember]
        public decimal? NOBE_YUKA_MENSEKI
        {
            get { return _NOBE_YUKA_MENSEKI; }
            set
            {
                if (!Equals(_NOBE_YUKA_MENSEKI, value))
                {
                    _NOBE_YUKA_MENSEKI = value;
                    OnPropertyChanged("NOBE_YUKA_MENSEKI");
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

        private string _SHIAGE_KBN_CD;
        [DataMember]
        public string SHIAGE_KBN_CD
        {
            get { return _SHIAGE_KBN_CD; }
            set
            {
                if (!Equals(_SHIAGE_KBN_CD, value))
                {
                    _SHIAGE_KBN_CD = value;
                    OnPropertyChanged("SHIAGE_KBN_CD");
                }
            }
        }

        private string _SHIAGE_KBN_NM;
        [DataMember]
        public string SHIAGE_KBN_NM
        {
            get { return _SHIAGE_KBN_NM; }
            set
            {
                if (!Equals(_SHIAGE_KBN_NM, value))
                {
                    _SHIAGE_KBN_NM = value;
                    OnPropertyChanged("SHIAGE_KBN_NM");
                }
            }
        }

        /// <summary>
        /// DataTableをリストに変換する
        /// </summary>
        public static List<UdtShiageKbnSeteiInf> DataTable2List(DataTable inputTable)
        {
            return UdtCommonUtility.DataTable2List<UdtShiageKbnSeteiInf>(inputTable);
        }
    }
}

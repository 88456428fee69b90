using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;
using SOLREMEX.Utility;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtShotInf
    /// </summary>
    [DataContract]
    public class UdtShotInf : KUserDataTypeBase
    {
        private string _BIKO1;
        [DataMember]
        public string BIKO1
        {
            get { return _BIKO1; }
            set
            {
                if (!Equals(_BIKO1, value))
                {
                    _BIKO1 = value;
                    OnPropertyChanged("BIKO1");
                }
            }
        }

        private string _BIKO2;
        [DataMember]
        public string BIKO2
        {
            get { return _BIKO2; }
            set
            {
                if (!Equals(_BIKO2, value))
                {
                    _BIKO2 = value;
                    OnPropertyChanged("BIKO2");
                }
            }
        }

        private string _BIKO3;
        [DataMember]
        public string BIKO3
        {
            get { return _BIKO3; }
            set
            {
                if (!Equals(_BIKO3, value))
                {
                    _BIKO3 = value;
                    OnPropertyChanged("BIKO3");
                }
            }
        }

        private string _BIKO4;
        [DataMember]
        public string BIKO4
        {
            get { return _BIKO4; }
            set
            {
                if (!Equals(_BIKO4, value))
                {
                    _BIKO4 = value;
                    OnPropertyChanged("BIKO4");
                }
            }
        }

        private string _BIKO5;
        [DataMember]
        public string BIKO5
        {
            get { return _BIKO5; }
            set
            {
                if (!Equals(_BIKO5, value))
                {
                    _BIKO5 = value;
                    OnPropertyChanged("BIKO5");
                }
            }
        }

        private object _BRIMENIX;
        [DataMember]
        public object BRIMENIX
        {
            get { return _BRIMENIX; }
            set
            {
                if (!Equals(_BRIMENIX, value))
                {
                    _BRIMENIX = value;
                    OnPropertyChanged("BRIMENIX");
                }
            }
        }

        private bool? _HENKO_FLG;
        [DataMember]
        public bool? HENKO_FLG
        {
            get { return _HENKO_FLG; }
            set
            {
                if (!Equals(_HENKO_FLG, value))
                {
                    _HENKO_FLG = value;
                    OnPropertyChanged("HENKO_FLG");
                }
            }
        }

        private int? _HENKO_KBN;
        [DataMember]
        public int? HENKO_KBN
        {
            get { return _HENKO_KBN; }
            set
            {
                if (!Equals(_HENKO_KBN, value))
                {
                    _HENKO_KBN = value;
                    OnPropertyChanged("HENKO_KBN");
                }
            }
        }

        private object _HEYAMEI;
        [DataMember]
        public object HEYAMEI
        {
            get { return _HEYAMEI; }
            set
            {
                if (!Equals(_HEYAMEI, value))
                {
                    _HEYAMEI = value;
                    OnPropertyChanged("HEYAMEI");
                }
            }
        }

        private int? _JOTAI_KBN;
        [DataMember]
        public int? JOTAI_KBN
        {
            get { return _JOTAI_KBN; }
            set
            {
                if (!Equals(_JOTAI_KBN, value))
                {
                    _JOTAI_KBN = value;
                    OnPropertyChanged("JOTAI_KBN");
                }
            }
        }

        private int _KARI_SHOT_NO;
        [DataMember]
        public int KARI_SHOT_NO
        {
            get { return _KARI_SHOT_NO; }
            set
            {
                if (!Equals(_KARI_SHOT_NO, value))
                {
                    _KARI_SHOT_NO = value;
                    OnPropertyChanged("KARI_SHOT_NO");
                }
            }
        }

        private decimal? _MENSEKI;
        [DataMember]
        public decimal? MENSEKI
        {
            get { return _MENSEKI; }
            set
            {
                if (!Equals(_MENSEKI, value))
                {
                    _MENSEKI = value;
                    OnPropertyChanged("MENSEKI");
                }
            }
        }

        private decimal? _MOJI_SIZE;
        [DataMember]
        public decimal? MOJI_SIZE
        {
            get { return _MOJI_SIZE; }
            set
            {
                if (!Equals(_MOJI_SIZE, value))
                {
                    _MOJI_SIZE = value;
                    OnPropertyChanged("MOJI_SIZE");
                }
            }
        }

        private object _SCALE;
        [DataMember]
        public object SCALE
        {
            get { return _SCALE; }
            set
            {
                if (!Equals(_SCALE, value))
                {
                    _SCALE = value;
                    OnPropertyChanged("SCALE");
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

        private int _SHUKEI_KBN;
        [DataMember]
        public int SHUKEI_KBN
        {
            get { return _SHUKEI_KBN; }
            set
            {
                if (!Equals(_SHUKEI_KBN, value))
                {
                    _SHUKEI_KBN = value;
                    OnPropertyChanged("SHUKEI_KBN");
                }
            }
        }

        private string _TEKIYO_ID;
        [DataMember]
        public string TEKIYO_ID
        {
            get { return _TEKIYO_ID; }
            set
            {
                if (!Equals(_TEKIYO_ID, value))
                {
                    _TEKIYO_ID = value;
                    OnPropertyChanged("TEKIYO_ID");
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

        private object _ZUHAN;
        [DataMember]
        public object ZUHAN
        {
            get { return _ZUHAN; }
            set
            {
                if (!Equals(_ZUHAN, value))
                {
                    _ZUHAN = value;
                    OnPropertyChanged("ZUHAN");
                }
            }
        }

        /// <summary>
        /// DataTableをリストに変換する
        /// </summary>
        public static List<UdtShotInf> DataTable2List(DataTable inputTable)
        {
            return UdtCommonUtility.DataTable2List<UdtShotInf>(inputTable);
        }
    }
}

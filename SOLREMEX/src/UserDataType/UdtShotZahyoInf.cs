using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;
using SOLREMEX.Utility;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// ユーザーデータ型 UdtShotZahyoInf
    /// </summary>
    [DataContract]
    public class UdtShotZahyoInf : KUserDataTypeBase
    {
        private decimal? _CENTER_X_ZAHYO;
        [DataMember]
        public decimal? CENTER_X_ZAHYO
        {
            get { return _CENTER_X_ZAHYO; }
            set
            {
                if (!Equals(_CENTER_X_ZAHYO, value))
                {
                    _CENTER_X_ZAHYO = value;
                    OnPropertyChanged("CENTER_X_ZAHYO");
                }
            }
        }

        private decimal? _CENTER_Y_ZAHYO;
        [DataMember]
        public decimal? CENTER_Y_ZAHYO
        {
            get { return _CENTER_Y_ZAHYO; }
            set
            {
                if (!Equals(_CENTER_Y_ZAHYO, value))
                {
                    _CENTER_Y_ZAHYO = value;
                    OnPropertyChanged("CENTER_Y_ZAHYO");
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

        private bool? _ENKO_FLG;
        [DataMember]
        public bool? ENKO_FLG
        {
            get { return _ENKO_FLG; }
            set
            {
                if (!Equals(_ENKO_FLG, value))
                {
                    _ENKO_FLG = value;
                    OnPropertyChanged("ENKO_FLG");
                }
            }
        }

        private object _FILER;
        [DataMember]
        public object FILER
        {
            get { return _FILER; }
            set
            {
                if (!Equals(_FILER, value))
                {
                    _FILER = value;
                    OnPropertyChanged("FILER");
                }
            }
        }

        private decimal? _HANKEI;
        [DataMember]
        public decimal? HANKEI
        {
            get { return _HANKEI; }
            set
            {
                if (!Equals(_HANKEI, value))
                {
                    _HANKEI = value;
                    OnPropertyChanged("HANKEI");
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

        private decimal? _HEN_NAGASA;
        [DataMember]
        public decimal? HEN_NAGASA
        {
            get { return _HEN_NAGASA; }
            set
            {
                if (!Equals(_HEN_NAGASA, value))
                {
                    _HEN_NAGASA = value;
                    OnPropertyChanged("HEN_NAGASA");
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

        private string _KIGO_NO;
        [DataMember]
        public string KIGO_NO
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

        private object _PURONO;
        [DataMember]
        public object PURONO
        {
            get { return _PURONO; }
            set
            {
                if (!Equals(_PURONO, value))
                {
                    _PURONO = value;
                    OnPropertyChanged("PURONO");
                }
            }
        }

        private decimal? _SHIKAKU;
        [DataMember]
        public decimal? SHIKAKU
        {
            get { return _SHIKAKU; }
            set
            {
                if (!Equals(_SHIKAKU, value))
                {
                    _SHIKAKU = value;
                    OnPropertyChanged("SHIKAKU");
                }
            }
        }

        private decimal? _SHITEN_X_ZAHYO;
        [DataMember]
        public decimal? SHITEN_X_ZAHYO
        {
            get { return _SHITEN_X_ZAHYO; }
            set
            {
                if (!Equals(_SHITEN_X_ZAHYO, value))
                {
                    _SHITEN_X_ZAHYO = value;
                    OnPropertyChanged("SHITEN_X_ZAHYO");
                }
            }
        }

        private decimal? _SHITEN_Y_ZAHYO;
        [DataMember]
        public decimal? SHITEN_Y_ZAHYO
        {
            get { return _SHITEN_Y_ZAHYO; }
            set
            {
                if (!Equals(_SHITEN_Y_ZAHYO, value))
                {
                    _SHITEN_Y_ZAHYO = value;
                    OnPropertyChanged("SHITEN_Y_ZAHYO");
                }
            }
        }

        private string _SHOT_HEN_KIGO;
        [DataMember]
        public string SHOT_HEN_KIGO
        {
            get { return _SHOT_HEN_KIGO; }
            set
            {
                if (!Equals(_SHOT_HEN_KIGO, value))
                {
                    _SHOT_HEN_KIGO = value;
                    OnPropertyChanged("SHOT_HEN_KIGO");
                }
            }
        }

        private string _SHOT_KEISHIKI_KIGO;
        [DataMember]
        public string SHOT_KEISHIKI_KIGO
        {
            get { return _SHOT_KEISHIKI_KIGO; }
            set
            {
                if (!Equals(_SHOT_KEISHIKI_KIGO, value))
                {
                    _SHOT_KEISHIKI_KIGO = value;
                    OnPropertyChanged("SHOT_KEISHIKI_KIGO");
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

        private decimal? _SHUKAKU;
        [DataMember]
        public decimal? SHUKAKU
        {
            get { return _SHUKAKU; }
            set
            {
                if (!Equals(_SHUKAKU, value))
                {
                    _SHUKAKU = value;
                    OnPropertyChanged("SHUKAKU");
                }
            }
        }

        private decimal? _SHUTEN_X_ZAHYO;
        [DataMember]
        public decimal? SHUTEN_X_ZAHYO
        {
            get { return _SHUTEN_X_ZAHYO; }
            set
            {
                if (!Equals(_SHUTEN_X_ZAHYO, value))
                {
                    _SHUTEN_X_ZAHYO = value;
                    OnPropertyChanged("SHUTEN_X_ZAHYO");
                }
            }
        }

        private decimal? _SHUTEN_Y_ZAHYO;
        [DataMember]
        public decimal? SHUTEN_Y_ZAHYO
        {
            get { return _SHUTEN_Y_ZAHYO; }
            set
            {
                if (!Equals(_SHUTEN_Y_ZAHYO, value))
                {
                    _SHUTEN_Y_ZAHYO = value;
                    OnPropertyChanged("SHUTEN_Y_ZAHYO");
                }
            }
        }

        private object _SORYOUROMEI;
        [DataMember]
        public object SORYOUROMEI
        {
            get { return _SORYOUROMEI; }
            set
            {
                if (!Equals(_SORYOUROMEI, value))
                {
                    _SORYOUROMEI = value;
                    OnPropertyChanged("SORYOUROMEI");
                }
            }
        }

        private List<object> _ShowItems;
        [DataMember]
        public List<object> ShowItems
        {
            get { return _ShowItems; }
            set
            {
                if (!Equals(_ShowItems, value))
                {
                    _ShowItems = value;
                    OnPropertyChanged("ShowItems");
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

        private object _TSUBAN;
        [DataMember]
        public object TSUBAN
        {
            get { return _TSUBAN; }
            set
            {
                if (!Equals(_TSUBAN, value))
                {
                    _TSUBAN = value;
                    OnPropertyChanged("TSUBAN");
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
        public static List<UdtShotZahyoInf> DataTable2List(DataTable inputTable)
        {
            return UdtCommonUtility.DataTable2List<UdtShotZahyoInf>(inputTable);
        }
    }
}

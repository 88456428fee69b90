using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace JALNOLIO.DataObject.UserDataType.FN
{
    /// <summary>
    /// ユーザーデータタイプ／部位資料共通情報を定義する
    /// </summary>
    [DataContract]
    public class UdtBuiShiryoComInf : KUserDataTypeBase
    {
        #region メンバー
        /// <summary>
        /// 外部数量
        /// </summary>
        private decimal? _GAIBU_SU;
        /// <summary>
        /// 外部箇所数
        /// </summary>
        private decimal? _GAIBU_KASHO;
        /// <summary>
        /// 外部塗装数量
        /// </summary>
        private decimal? _GAIBU_TOSO_SU;
        /// <summary>
        /// 外部ガラス数量
        /// </summary>
        private decimal? _GAIBU_GARASU_SU;
        /// <summary>
        /// 外部モルタル数量
        /// </summary>
        private decimal? _GAIBU_MORUTARU_SU;
        /// <summary>
        /// 外部コーキング数量
        /// </summary>
        private decimal? _GAIBU_CAULKING_SU;
        /// <summary>
        /// 内部数量
        /// </summary>
        private decimal? _NAIBU_SU;
        /// <summary>
        /// 内部箇所数
        /// </summary>
        private decimal? _NAIBU_KASHO;
        /// <summary>
        /// 内部塗装数量
        /// </summary>
        private decimal? _NAIBU_TOSO_SU;
        /// <summary>
        /// 内部ガラス数量
        /// </summary>
        private decimal? _NAIBU_GARASU_SU;
        /// <summary>
        /// 内部モルタル数量
        /// </summary>
        private decimal? _NAIBU_MORUTARU_SU;
        /// <summary>
        /// 内部コーキング数量
        /// </summary>
        private decimal? _NAIBU_CAULKING_SU;
        #endregion //メンバー

        #region プロパティ
        /// <summary>
        /// 外部数量
        /// </summary>
        [DataMember]
        public decimal? GAIBU_SU
        {
            get
            {
                return _GAIBU_SU;
            }
            set
            {
                if (value != _GAIBU_SU)
                {
                    _GAIBU_SU = value;
                    OnPropertyChanged("GAIBU_SU");
                }
            }
        }

        /// <summary>
        /// 外部箇所数
        /// </summary>
        [DataMember]
        public decimal? GAIBU_KASHO
        {
            get
            {
                return _GAIBU_KASHO;
            }
            set
            {
                if (value != _GAIBU_KASHO)
                {
                    _GAIBU_KASHO = value;
                    OnPropertyChanged("GAIBU_KASHO");
                }
            }
        }

        /// <summary>
        /// 外部塗装数量
        /// </summary>
        [DataMember]
        public decimal? GAIBU_TOSO_SU
        {
            get
            {
                return _GAIBU_TOSO_SU;
            }
            set
            {
                if (value != _GAIBU_TOSO_SU)
                {
                    _GAIBU_TOSO_SU = value;
                    OnPropertyChanged("GAIBU_TOSO_SU");
                }
            }
        }

        /// <summary>
        /// 外部ガラス数量
        /// </summary>
        [DataMember]
        public decimal? GAIBU_GARASU_SU
        {
            get
            {
                return _GAIBU_GARASU_SU;
            }
            set
            {
                if (value != _GAIBU_GARASU_SU)
                {
                    _GAIBU_GARASU_SU = value;
                    OnPropertyChanged("GAIBU_GARASU_SU");
                }
            }
        }

        /// <summary>
        /// 外部モルタル数量
        /// </summary>
        [DataMember]
        public decimal? GAIBU_MORUTARU_SU
        {
            get
            {
                return _GAIBU_MORUTARU_SU;
            }
            set
            {
                if (value != _GAIBU_MORUTARU_SU)
                {
                    _GAIBU_MORUTARU_SU = value;
                    OnPropertyChanged("GAIBU_MORUTARU_SU");
                }
            }
        }

        /// <summary>
        /// 外部コーキング数量
        /// </summary>
        [DataMember]
        public decimal? GAIBU_CAULKING_SU
        {
            get
            {
                return _GAIBU_CAULKING_SU;
            }
            set
            {
                if (value != _GAIBU_CAULKING_SU)
                {
                    _GAIBU_CAULKING_SU = value;
                    OnPropertyChanged("GAIBU_CAULKING_SU");
                }
            }
        }

        /// <summary>
        /// 内部数量
        /// </summary>
        [DataMember]
        public decimal? NAIBU_SU
        {
            get
            {
                return _NAIBU_SU;
            }
            set
            {
                if (value != _NAIBU_SU)
                {
                    _NAIBU_SU = value;
                    OnPropertyChanged("NAIBU_SU");
                }
            }
        }

        /// <summary>
        /// 内部箇所数
        /// </summary>
        [DataMember]
        public decimal? NAIBU_KASHO
        {
            get
            {
                return _NAIBU_KASHO;
            }
            set
            {
                if (value != _NAIBU_KASHO)
                {
                    _NAIBU_KASHO = value;
                    OnPropertyChanged("NAIBU_KASHO");
                }
            }
        }

        /// <summary>
        /// 内部塗装数量
        /// </summary>
        [DataMember]
        public decimal? NAIBU_TOSO_SU
        {
            get
            {
                return _NAIBU_TOSO_SU;
            }
            set
            {
                if (value != _NAIBU_TOSO_SU)
                {
                    _NAIBU_TOSO_SU = value;
                    OnPropertyChanged("NAIBU_TOSO_SU");
                }
            }
        }

        /// <summary>
        /// 内部ガラス数量
        /// </summary>
        [DataMember]
        public decimal? NAIBU_GARASU_SU
        {
            get
            {
                return _NAIBU_GARASU_SU;
            }
            set
            {
                if (value != _NAIBU_GARASU_SU)
                {
                    _NAIBU_GARASU_SU = value;
                    OnPropertyChanged("NAIBU_GARASU_SU");
                }
            }
        }

        /// <summary>
        /// 内部モルタル数量
        /// </summary>
        [DataMember]
        public decimal? NAIBU_MORUTARU_SU
        {
            get
            {
                return _NAIBU_MORUTARU_SU;
            }
            set
            {
                if (value != _NAIBU_MORUTARU_SU)
                {
                    _NAIBU_MORUTARU_SU = value;
                    OnPropertyChanged("NAIBU_MORUTARU_SU");
                }
            }
        }

        /// <summary>
        /// 内部コーキング数量
        /// </summary>
        [DataMember]
        public decimal? NAIBU_CAULKING_SU
        {
            get
            {
                return _NAIBU_CAULKING_SU;
            }
            set
            {
                if (value != _NAIBU_CAULKING_SU)
                {
                    _NAIBU_CAULKING_SU = value;
                    OnPropertyChanged("NAIBU_CAULKING_SU");
                }
            }
        }
        #endregion //プロパティ
    }
}

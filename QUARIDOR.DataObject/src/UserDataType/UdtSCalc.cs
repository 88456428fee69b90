using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
    /// <summary>
    /// 素材計算ユーザーデータタイプ
    /// </summary>
    [DataContract]
    public class UdtSCalc : KUserDataTypeBase
    {
        #region メンバー
        /// <summary>
        /// 連番
        /// </summary>
        private int? _RENBAN;
        /// <summary>
        /// 列連番
        /// </summary>
        private int? _COLUMN_RENBAN;
        /// <summary>
        /// 階コード
        /// </summary>
        private int? _BRIMENIX_CD;
        /// <summary>
        /// 部位コード
        /// </summary>
        private int? _BUI_CD;
        /// <summary>
        /// 材種コード
        /// </summary>
        private string _ZAISHU_CD;
        /// <summary>
        /// 対象材質コード
        /// </summary>
        private string _ZAISHITSU_TGT_CD;
        /// <summary>
        /// サイズA
        /// </summary>
        private decimal? _SIZE_A;
        /// <summary>
        /// サイズB
        /// </summary>
        private decimal? _SIZE_B;
        /// <summary>
        /// サイズC
        /// </summary>
        private decimal? _SIZE_C;
        /// <summary>
        /// サイズD
        /// </summary>
        private decimal? _SIZE_D;
        /// <summary>
        /// 数量
        /// </summary>
        private decimal? _SURYO;
        /// <summary>
        /// 単重換算率
        /// </summary>
        private decimal? _TANJU_KANSAN_RT;
        #endregion //メンバー

        #region プロパティ
        /// <summary>
        /// 連番
        /// </summary>
        [DataMember]
        public int? RENBAN
        {
            get
            {
                return _RENBAN;
            }
            set
            {
                if (value != _RENBAN)
                {
                    _RENBAN = value;
                    OnPropertyChanged("RENBAN");
                }
            }
        }

        /// <summary>
        /// 列連番
        /// </summary>
        [DataMember]
        public int? COLUMN_RENBAN
        {
            get
            {
                return _COLUMN_RENBAN;
            }
            set
            {
                if (value != _COLUMN_RENBAN)
                {
                    _COLUMN_RENBAN = value;
                    OnPropertyChanged("COLUMN_RENBAN");
                }
            }
        }

        /// <summary>
        /// 階コード
        /// </summary>
        [DataMember]
        public int? BRIMENIX_CD
        {
            get
            {
                return _BRIMENIX_CD;
            }
            set
            {
                if (value != _BRIMENIX_CD)
                {
                    _BRIMENIX_CD = value;
                    OnPropertyChanged("BRIMENIX_CD");
                }
            }
        }

        /// <summary>
        /// 部位コード
        /// </summary>
        [DataMember]
        public int? BUI_CD
        {
            get
            {
                return _BUI_CD;
            }
            set
            {
                if (value != _BUI_CD)
                {
                    _BUI_CD = value;
                    OnPropertyChanged("BUI_CD");
                }
            }
        }

        /// <summary>
        /// 材種コード
        /// </summary>
        [DataMember]
        public string ZAISHU_CD
        {
            get
            {
                return _ZAISHU_CD;
            }
            set
            {
                if (value != _ZAISHU_CD)
                {
                    _ZAISHU_CD = value;
                    OnPropertyChanged("ZAISHU_CD");
                }
            }
        }

        /// <summary>
        /// 対象材質コード
        /// </summary>
        [DataMember]
        public string ZAISHITSU_TGT_CD
        {
            get
            {
                return _ZAISHITSU_TGT_CD;
            }
            set
            {
                if (value != _ZAISHITSU_TGT_CD)
                {
                    _ZAISHITSU_TGT_CD = value;
                    OnPropertyChanged("ZAISHITSU_TGT_CD");
                }
            }
        }

        /// <summary>
        /// サイズA
        /// </summary>
        [DataMember]
        public decimal? SIZE_A
        {
            get
            {
                return _SIZE_A;
            }
            set
            {
                if (value != _SIZE_A)
                {
                    _SIZE_A = value;
                    OnPropertyChanged("SIZE_A");
                }
            }
        }

        /// <summary>
        /// サイズB
        /// </summary>
        [DataMember]
        public decimal? SIZE_B
        {
            get
            {
                return _SIZE_B;
            }
            set
            {
                if (value != _SIZE_B)
                {
                    _SIZE_B = value;
                    OnPropertyChanged("SIZE_B");
                }
            }
        }

        /// <summary>
        /// サイズC
        /// </summary>
        [DataMember]
        public decimal? SIZE_C
        {
            get
            {
                return _SIZE_C;
            }
            set
            {
                if (value != _SIZE_C)
                {
                    _SIZE_C = value;
                    OnPropertyChanged("SIZE_C");
                }
            }
        }

        /// <summary>
        /// サイズD
        /// </summary>
        [DataMember]
        public decimal? SIZE_D
        {
            get
            {
                return _SIZE_D;
            }
            set
            {
                if (value != _SIZE_D)
                {
                    _SIZE_D = value;
                    OnPropertyChanged("SIZE_D");
                }
            }
        }

        /// <summary>
        /// 数量
        /// </summary>
        [DataMember]
        public decimal? SURYO
        {
            get
            {
                return _SURYO;
            }
            set
            {
                if (value != _SURYO)
                {
                    _SURYO = value;
                    OnPropertyChanged("SURYO");
                }
            }
        }

        /// <summary>
        /// 単重換算率
        /// </summary>
        [DataMember]
        public decimal? TANJU_KANSAN_RT
        {
            get
            {
                return _TANJU_KANSAN_RT;
            }
            set
            {
                if (value != _TANJU_KANSAN_RT)
                {
                    _TANJU_KANSAN_RT = value;
                    OnPropertyChanged("TANJU_KANSAN_RT");
                }
            }
        }
        #endregion //プロパティ
    }
}

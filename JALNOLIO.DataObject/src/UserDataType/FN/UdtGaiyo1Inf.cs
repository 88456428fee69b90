using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace JALNOLIO.DataObject.UserDataType.FN
{
    /// <summary>
    /// ユーザーデータタイプ／概要1情報を定義する
    /// </summary>
    [DataContract]
    public class UdtGaiyo1Inf : KUserDataTypeBase
    {
        #region メンバー
        /// <summary>
        /// 工事番号
        /// </summary>
        private string _KOJI_NO;
        /// <summary>
        /// 工事棟
        /// </summary>
        private string _KOJI_TO;
        /// <summary>
        /// 工事名称
        /// </summary>
        private string _KOJI_NM;
        /// <summary>
        /// 用途名称
        /// </summary>
        private string _YOTO_NM;
        /// <summary>
        /// 構造名称
        /// </summary>
        private string _KOZO_NM;
        /// <summary>
        /// 階構成（地下）
        /// </summary>
        private string _BRIMENIX_KOSEI_CHIKA;
        /// <summary>
        /// 階構成（一般）
        /// </summary>
        private string _BRIMENIX_KOSEI_IPAN;
        /// <summary>
        /// 階構成（PH）
        /// </summary>
        private string _BRIMENIX_KOSEI_PH;
        /// <summary>
        /// 建築面積
        /// </summary>
        private decimal? _KENCHIKU_MENSEKI;
        /// <summary>
        /// 外壁面積
        /// </summary>
        private decimal? _GAIHEKI_MENSEKI;
        /// <summary>
        /// 延床面積
        /// </summary>
        private decimal? _NOBE_YUKA_MENSEKI;
        /// <summary>
        /// 延容積
        /// </summary>
        private decimal? _NOBE_YOSEKI;
        /// <summary>
        /// 戸数
        /// </summary>
        private int? _KO_SU;
        /// <summary>
        /// タイトル1
        /// </summary>
        private string _TITLE_1;
        /// <summary>
        /// タイトル2
        /// </summary>
        private string _TITLE_2;
        /// <summary>
        /// タイトル3
        /// </summary>
        private string _TITLE_3;
        /// <summary>
        /// タイトル4
        /// </summary>
        private string _TITLE_4;
        /// <summary>
        /// タイトル5
        /// </summary>
        private string _TITLE_5;
        /// <summary>
        /// コメント1
        /// </summary>
        private string _COMMENT_1;
        /// <summary>
        /// コメント2
        /// </summary>
        private string _COMMENT_2;
        /// <summary>
        /// コメント3
        /// </summary>
        private string _COMMENT_3;
        /// <summary>
        /// コメント4
        /// </summary>
        private string _COMMENT_4;
        /// <summary>
        /// コメント5
        /// </summary>
        private string _COMMENT_5;
        #endregion //メンバー

        #region プロパティ
        /// <summary>
        /// 工事番号
        /// </summary>
        [DataMember]
        public string KOJI_NO
        {
            get
            {
                return _KOJI_NO;
            }
            set
            {
                if (value != _KOJI_NO)
                {
                    _KOJI_NO = value;
                    OnPropertyChanged("KOJI_NO");
                }
            }
        }

        /// <summary>
        /// 工事棟
        /// </summary>
        [DataMember]
        public string KOJI_TO
        {
            get
            {
                return _KOJI_TO;
            }
            set
            {
                if (value != _KOJI_TO)
                {
                    _KOJI_TO = value;
                    OnPropertyChanged("KOJI_TO");
                }
            }
        }

        /// <summary>
        /// 工事名称
        /// </summary>
        [DataMember]
        public string KOJI_NM
        {
            get
            {
                return _KOJI_NM;
            }
            set
            {
                if (value != _KOJI_NM)
                {
                    _KOJI_NM = value;
                    OnPropertyChanged("KOJI_NM");
                }
            }
        }

        /// <summary>
        /// 用途名称
        /// </summary>
        [DataMember]
        public string YOTO_NM
        {
            get
            {
                return _YOTO_NM;
            }
            set
            {
                if (value != _YOTO_NM)
                {
                    _YOTO_NM = value;
                    OnPropertyChanged("YOTO_NM");
                }
            }
        }

        /// <summary>
        /// 構造名称
        /// </summary>
        [DataMember]
        public string KOZO_NM
        {
            get
            {
                return _KOZO_NM;
            }
            set
            {
                if (value != _KOZO_NM)
                {
                    _KOZO_NM = value;
                    OnPropertyChanged("KOZO_NM");
                }
            }
        }

        /// <summary>
        /// 階構成（地下）
        /// </summary>
        [DataMember]
        public string BRIMENIX_KOSEI_CHIKA
        {
            get
            {
                return _BRIMENIX_KOSEI_CHIKA;
            }
            set
            {
                if (value != _BRIMENIX_KOSEI_CHIKA)
                {
                    _BRIMENIX_KOSEI_CHIKA = value;
                    OnPropertyChanged("BRIMENIX_KOSEI_CHIKA");
                }
            }
        }

        /// <summary>
        /// 階構成（一般）
        /// </summary>
        [DataMember]
        public string BRIMENIX_KOSEI_IPAN
        {
            get
            {
                return _BRIMENIX_KOSEI_IPAN;
            }
            set
            {
                if (value != _BRIMENIX_KOSEI_IPAN)
                {
                    _BRIMENIX_KOSEI_IPAN = value;
                    OnPropertyChanged("BRIMENIX_KOSEI_IPAN");
                }
            }
        }

        /// <summary>
        /// 階構成（PH）
        /// </summary>
        [DataMember]
        public string BRIMENIX_KOSEI_PH
        {
            get
            {
                return _BRIMENIX_KOSEI_PH;
            }
            set
            {
                if (value != _BRIMENIX_KOSEI_PH)
                {
                    _BRIMENIX_KOSEI_PH = value;
                    OnPropertyChanged("BRIMENIX_KOSEI_PH");
                }
            }
        }

        /// <summary>
        /// 建築面積
        /// </summary>
        [DataMember]
        public decimal? KENCHIKU_MENSEKI
        {
            get
            {
                return _KENCHIKU_MENSEKI;
            }
            set
            {
                if (value != _KENCHIKU_MENSEKI)
                {
                    _KENCHIKU_MENSEKI = value;
                    OnPropertyChanged("KENCHIKU_MENSEKI");
                }
            }
        }

        /// <summary>
        /// 外壁面積
        /// </summary>
        [DataMember]
        public decimal? GAIHEKI_MENSEKI
        {
            get
            {
                return _GAIHEKI_MENSEKI;
            }
            set
            {
                if (value != _GAIHEKI_MENSEKI)
                {
                    _GAIHEKI_MENSEKI = value;
                    OnPropertyChanged("GAIHEKI_MENSEKI");
                }
            }
        }

        /// <summary>
        /// 延床面積
        /// </summary>
        [DataMember]
        public decimal? NOBE_YUKA_MENSEKI
        {
            get
            {
                return _NOBE_YUKA_MENSEKI;
            }
            set
            {
                if (value != _NOBE_YUKA_MENSEKI)
                {
                    _NOBE_YUKA_MENSEKI = value;
                    OnPropertyChanged("NOBE_YUKA_MENSEKI");
                }
            }
        }

        /// <summary>
        /// 延容積
        /// </summary>
        [DataMember]
        public decimal? NOBE_YOSEKI
        {
            get
            {
                return _NOBE_YOSEKI;
            }
            set
            {
                if (value != _NOBE_YOSEKI)
                {
                    _NOBE_YOSEKI = value;
                    OnPropertyChanged("NOBE_YOSEKI");
                }
            }
        }

        /// <summary>
        /// 戸数
        /// </summary>
        [DataMember]
        public int? KO_SU
        {
            get
            {
                return _KO_SU;
            }
            set
            {
                if (value != _KO_SU)
                {
                    _KO_SU = value;
                    OnPropertyChanged("KO_SU");
                }
            }
        }

        /// <summary>
        /// タイトル1
        /// </summary>
        [DataMember]
        public string TITLE_1
        {
            get
            {
                return _TITLE_1;
            }
            set
            {
                if (value != _TITLE_1)
                {
                    _TITLE_1 = value;
                    OnPropertyChanged("TITLE_1");
                }
            }
        }

        /// <summary>
        /// タイトル2
        /// </summary>
        [DataMember]
        public string TITLE_2
        {
            get
            {
                return _TITLE_2;
            }
            set
            {
                if (value != _TITLE_2)
                {
                    _TITLE_2 = value;
                    OnPropertyChanged("TITLE_2");
                }
            }
        }

        /// <summary>
        /// タイトル3
        /// </summary>
        [DataMember]
        public string TITLE_3
        {
            get
            {
                return _TITLE_3;
            }
            set
            {
                if (value != _TITLE_3)
                {
                    _TITLE_3 = value;
                    OnPropertyChanged("TITLE_3");
                }
            }
        }

        /// <summary>
        /// タイトル4
        /// </summary>
        [DataMember]
        public string TITLE_4
        {
            get
            {
                return _TITLE_4;
            }
            set
            {
                if (value != _TITLE_4)
                {
                    _TITLE_4 = value;
                    OnPropertyChanged("TITLE_4");
                }
            }
        }

        /// <summary>
        /// タイトル5
        /// </summary>
        [DataMember]
        public string TITLE_5
        {
            get
            {
                return _TITLE_5;
            }
            set
            {
                if (value != _TITLE_5)
                {
                    _TITLE_5 = value;
                    OnPropertyChanged("TITLE_5");
                }
            }
        }

        /// <summary>
        /// コメント1
        /// </summary>
        [DataMember]
        public string COMMENT_1
        {
            get
            {
                return _COMMENT_1;
            }
            set
            {
                if (value != _COMMENT_1)
                {
                    _COMMENT_1 = value;
                    OnPropertyChanged("COMMENT_1");
                }
            }
        }

        /// <summary>
        /// コメント2
        /// </summary>
        [DataMember]
        public string COMMENT_2
        {
            get
            {
                return _COMMENT_2;
            }
            set
            {
                if (value != _COMMENT_2)
                {
                    _COMMENT_2 = value;
                    OnPropertyChanged("COMMENT_2");
                }
            }
        }

        /// <summary>
        /// コメント3
        /// </summary>
        [DataMember]
        public string COMMENT_3
        {
            get
            {
                return _COMMENT_3;
            }
            set
            {
                if (value != _COMMENT_3)
                {
                    _COMMENT_3 = value;
                    OnPropertyChanged("COMMENT_3");
                }
            }
        }

        /// <summary>
        /// コメント4
        /// </summary>
        [DataMember]
        public string COMMENT_4
        {
            get
            {
                return _COMMENT_4;
            }
            set
            {
                if (value != _COMMENT_4)
                {
                    _COMMENT_4 = value;
                    OnPropertyChanged("COMMENT_4");
                }
            }
        }

        /// <summary>
        /// コメント5
        /// </summary>
        [DataMember]
        public string COMMENT_5
        {
            get
            {
                return _COMMENT_5;
            }
            set
            {
                if (value != _COMMENT_5)
                {
                    _COMMENT_5 = value;
                    OnPropertyChanged("COMMENT_5");
                }
            }
        }
        #endregion //プロパティ
    }
}

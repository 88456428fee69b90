/*
 * Holds one data row for the 部位集計 print step as a change-notifying data-contract object with 19
 * nullable properties. Each property is backed by a private field whose setter raises
 * OnPropertyChanged only when the new value differs from the stored one. Most properties share
 * name and type with UdtBuiShukeiTateInf, so values can be assigned across property by property
 * with no conversion. This class lacks UPDATE_CD, MINUS_KBN and the two BEFORE_HENKO values, and
 * adds TYPE_NARABI_JUN and COLUMN_NO.
 */
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// 部位集計帳票印刷で使用する立別データを定義するクラス。
    /// </summary>
    [DataContract]
    public partial class UdtBuiShukeiTatePrintInf : ZENRARIA.DataObject.Base.KUserDataTypeBase
    {
        #region プロパティー
        /// <summary>
        /// Starts as null, so, as with every field here, the first non-null assignment counts as a
        /// change and notifies.
        /// </summary>
        private bool? _TYPE_BETSU_FLG;
        /// <summary>
        /// 立別フラグ
        /// 
        /// []をデフォルト値として定義
        /// </summary>    
        [DataMember]
        public bool? TYPE_BETSU_FLG
        {
            get { return _TYPE_BETSU_FLG; }
            set
            {
                // The comparison is lifted over bool?: moving between null and false notifies, and
                // reassigning the same state does not.
                if (_TYPE_BETSU_FLG != value)
                {
                    _TYPE_BETSU_FLG = value;
                    // The string must equal the property name exactly, or listeners bound to
                    // TYPE_BETSU_FLG never see the change.
                    OnPropertyChanged("TYPE_BETSU_FLG");
                }
            }
        }


        private int? _NAIGAI_KBN;
        /// <summary>
        /// 内外区分
        /// 
        /// 
        /// </summary>
        [DataMember]
        public int? NAIGAI_KBN
        {
            get { return _NAIGAI_KBN; }
            set
            {
                if (_NAIGAI_KBN != value)
                {
                    _NAIGAI_KBN = value;
                    OnPropertyChanged("NAIGAI_KBN");
                }
            }
        }


        private int? _SHIAGE_KBN;
        /// <summary>
        /// 仕上げ区分
        /// 
        /// 
        /// </summary>
        [DataMember]
        public int? SHIAGE_KBN
        {
            get { return _SHIAGE_KBN; }
            set
            {
                if (_SHIAGE_KBN != value)
                {
                    _SHIAGE_KBN = value;
                    OnPropertyChanged("SHIAGE_KBN");
                }
            }
        }


        private string _BRIMENIX_CD;
        /// <summary>
        /// 階コード
        /// 
        /// []をデフォルト値として定義
        /// </summary>
        [DataMember]
        public string BRIMENIX_CD
        {
            get { return _BRIMENIX_CD; }
            set
            {
                // The string != operator compares contents, so an equal code held in a different
                // instance raises nothing and the old instance is kept.
                if (_BRIMENIX_CD != value)
                {
                    _BRIMENIX_CD = value;
                    OnPropertyChanged("BRIMENIX_CD");
                }
            }
        }


        private int? _HEYA_NO;
        /// <summary>
        /// 部屋NO
        /// 
        /// 
        /// </summary>
        [DataMember]
        public int? HEYA_NO
        {
            get { return _HEYA_NO; }
            set
            {
                if (_HEYA_NO != value)
                {
                    _HEYA_NO = value;
                    OnPropertyChanged("HEYA_NO");
                }
            }
        }


        private int? _BUI_CD_KBN;
        /// <summary>
        /// 部位コード区分
        /// 
        /// 部位コードの区分
        /// </summary>
        [DataMember]
        public int? BUI_CD_KBN
        {
            get { return _BUI_CD_KBN; }
            set
            {
                if (_BUI_CD_KBN != value)
                {
                    _BUI_CD_KBN = value;
                    OnPropertyChanged("BUI_CD_KBN");
                }
            }
        }


        private string _SHIAGE_CD;
        /// <summary>
        /// 仕上げコード
        /// 
        /// []をデフォルト値として定義
        /// </summary>
        [DataMember]
        public string SHIAGE_CD
        {
            get { return _SHIAGE_CD; }
            set
            {
                if (_SHIAGE_CD != value)
                {
                    _SHIAGE_CD = value;
                    OnPropertyChanged("SHIAGE_CD");
                }
            }
        }


        private string _SHIAGE_CD_MOJIJUN;
        /// <summary>
        /// 仕上げコード（文字順）
        /// </summary>
        [DataMember]
        public string SHIAGE_CD_MOJIJUN
        {
            get { return _SHIAGE_CD_MOJIJUN; }
            set
            {
                if (_SHIAGE_CD_MOJIJUN != value)
                {
                    _SHIAGE_CD_MOJIJUN = value;
                    OnPropertyChanged("SHIAGE_CD_MOJIJUN");
                }
            }
        }


        private int? _HEYA_NM_CD_KBN;
        /// <summary>
        /// 部屋名区分
        /// 
        /// 
        /// </summary>
        [DataMember]
        public int? HEYA_NM_CD_KBN
        {
            get { return _HEYA_NM_CD_KBN; }
            set
            {
                if (_HEYA_NM_CD_KBN != value)
                {
                    _HEYA_NM_CD_KBN = value;
                    OnPropertyChanged("HEYA_NM_CD_KBN");
                }
            }
        }

        /// <summary>
        /// Backing field for HEYA_NM; starts as null like the other string fields.
        /// </summary>
        private string _HEYA_NM;
        /// <summary>
        /// 部屋名
        /// []をデフォルト値として定義
        /// </summary>
        [DataMember]
        public string HEYA_NM
        {
            get { return _HEYA_NM; }
            set
            {
                // Assigning null over a stored name counts as a change and notifies.
                if (_HEYA_NM != value)
                {
                    _HEYA_NM = value;
                    OnPropertyChanged("HEYA_NM");
                }
            }
        }
        

        private int? _KASHO;
        /// <summary>
        /// 加工所
        /// 
        /// 
        /// </summary>
        [DataMember]
        public int? KASHO
        {
            get { return _KASHO; }
            set
            {
                if (_KASHO != value)
                {
                    _KASHO = value;
                    OnPropertyChanged("KASHO");
                }
            }
        }


        private int? _OUTPUT_JUN;
        /// <summary>
        /// 出力順
        /// 
        /// 
        /// </summary>
        [DataMember]
        public int? OUTPUT_JUN
        {
            get { return _OUTPUT_JUN; }
            set
            {
                if (_OUTPUT_JUN != value)
                {
                    _OUTPUT_JUN = value;
                    OnPropertyChanged("OUTPUT_JUN");
                }
            }
        }


        private int? _YOKOJIKU_NO;
        /// <summary>
        /// 横軸NO
        /// 
        /// 
        /// </summary>
        [DataMember]
        public int? YOKOJIKU_NO
        {
            get { return _YOKOJIKU_NO; }
            set
            {
                if (_YOKOJIKU_NO != value)
                {
                    _YOKOJIKU_NO = value;
                    OnPropertyChanged("YOKOJIKU_NO");
                }
            }
        }


        private decimal? _SU;
        /// <summary>
        /// 数
        /// 
        /// []をデフォルト値として定義
        /// </summary>
        [DataMember]
        public decimal? SU
        {
            get { return _SU; }
            set
            {
                // Decimal equality ignores scale. Setting 2.50 over a stored 2.5 raises nothing,
                // and the stored value keeps the scale of 2.5.
                if (_SU != value)
                {
                    _SU = value;
                    OnPropertyChanged("SU");
                }
            }
        }


        private int? _SHIAGE_HEYA_NO;
        /// <summary>
        /// 仕上げ部屋NO
        /// 
        /// 
        /// </summary>
        [DataMember]
        public int? SHIAGE_HEYA_NO
        {
            get { return _SHIAGE_HEYA_NO; }
            set
            {
                if (_SHIAGE_HEYA_NO != value)
                {
                    _SHIAGE_HEYA_NO = value;
                    OnPropertyChanged("SHIAGE_HEYA_NO");
                }
            }
        }


        private int? _SHIAGE_MEISAI_NO;
        /// <summary>
        /// 仕上げ明細NO
        /// 
        /// 
        /// </summary>
        [DataMember]
        public int? SHIAGE_MEISAI_NO
        {
            get { return _SHIAGE_MEISAI_NO; }
            set
            {
                if (_SHIAGE_MEISAI_NO != value)
                {
                    _SHIAGE_MEISAI_NO = value;
                    OnPropertyChanged("SHIAGE_MEISAI_NO");
                }
            }
        }


        private int? _BRIMENIX_KOSEI_NO;
        /// <summary>
        /// 構成NO
        /// 
        /// 
        /// </summary>
        [DataMember]
        public int? BRIMENIX_KOSEI_NO
        {
            get { return _BRIMENIX_KOSEI_NO; }
            set
            {
                if (_BRIMENIX_KOSEI_NO != value)
                {
                    _BRIMENIX_KOSEI_NO = value;
                    OnPropertyChanged("BRIMENIX_KOSEI_NO");
                }
            }
        }


        /// <summary>
        /// UdtBuiShukeiTateInf has no counterpart for this value, so an object filled from one of
        /// those stays null here until it is set on its own.
        /// </summary>
        private int? _TYPE_NARABI_JUN;
        /// <summary>
        /// タイプ並び順
        /// 
        /// 
        /// </summary>
        [DataMember]
        public int? TYPE_NARABI_JUN
        {
            get { return _TYPE_NARABI_JUN; }
            set
            {
                if (_TYPE_NARABI_JUN != value)
                {
                    _TYPE_NARABI_JUN = value;
                    OnPropertyChanged("TYPE_NARABI_JUN");
                }
            }
        }


        /// <summary>
        /// Like TYPE_NARABI_JUN, this has no counterpart in UdtBuiShukeiTateInf and stays null
        /// until assigned directly.
        /// </summary>
        private int? _COLUMN_NO;
        /// <summary>
        /// 列NO
        /// 
        /// 
        /// </summary>
        [DataMember]
        public int? COLUMN_NO
        {
            get { return _COLUMN_NO; }
            set
            {
                // The comparison is lifted over int?: setting 3 over 3 does nothing, while setting
                // null over 3 notifies under the name COLUMN_NO.
                if (_COLUMN_NO != value)
                {
                    _COLUMN_NO = value;
                    OnPropertyChanged("COLUMN_NO");
                }
            }
        }
        #endregion
    }
}

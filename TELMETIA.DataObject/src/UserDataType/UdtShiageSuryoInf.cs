/*
 * Holds one 仕上 quantity record in three serializable shapes. UdtShiageSuryoInf is the plain form
 * with key fields, a quantity and an updater code. The 外部 and 内部 screen forms add a name, a
 * decimal rate and a text field. Each property pairs a public accessor with a private backing
 * field. Its setter compares the incoming value with the stored one and, only when they differ,
 * writes the field and then calls the base class's OnPropertyChanged with the property's name.
 * Because DataMember sits on the properties, serializers read and write through these accessors,
 * and the property names become the member names of the contract.
 */
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace TELMETIA.DataObject.UserDataType
{
    /// <summary>
    /// 仕上金物等情報UDT
    /// </summary>
    [DataContract]
    public class UdtShiageSuryoInf : KUserDataTypeBase
    {
        #region プロパティ
        /// <summary>
        /// 物件番号
        /// </summary>
        [DataMember()]
        public int? BUKEN_NO
        {
            // Returns null until something is assigned, because in this class the backing field
            // has no initializer; the screen classes below start the same key at 0.
            get { return this._BUKEN_NO; }
            set
            {
                // Lifted nullable comparison: null against null counts as equal and null against 0
                // as different, so assigning the same number twice notifies only once, while
                // clearing a set value to null still notifies.
                if (this._BUKEN_NO != value)
                {
                    // The field is written before the notification so that code reacting to
                    // OnPropertyChanged and reading BUKEN_NO back sees the new value, not the old
                    // one.
                    this._BUKEN_NO = value;
                    // The name is passed as a string literal that the compiler does not check
                    // against the property; renaming the property means editing this literal by
                    // hand.
                    OnPropertyChanged("BUKEN_NO");
                }
            }
        }
        private int? _BUKEN_NO;

        /// <summary>
        /// 内外区分
        /// </summary>
        [DataMember()]
        public int? NAIGAI_KBN
        {
            get { return this._NAIGAI_KBN; }
            set
            {
                // Same guard as BUKEN_NO: a set that does not change the value leaves the field
                // untouched and makes no OnPropertyChanged call.
                if (this._NAIGAI_KBN != value)
                {
                    this._NAIGAI_KBN = value;
                    OnPropertyChanged("NAIGAI_KBN");
                }
            }
        }
        private int? _NAIGAI_KBN;

        /// <summary>
        /// シーケンスNO
        /// </summary>
        [DataMember()]
        public int? SEQ_NO
        {
            get { return this._SEQ_NO; }
            set
            {
                if (this._SEQ_NO != value)
                {
                    this._SEQ_NO = value;
                    OnPropertyChanged("SEQ_NO");
                }
            }
        }
        private int? _SEQ_NO;

        /// <summary>
        /// 仕上数量
        /// </summary>
        [DataMember()]
        public decimal? SHIAGE_SU
        {
            get { return this._SHIAGE_SU; }
            set
            {
                // Decimal equality ignores scale: with 1.0 stored, assigning 1.00 compares equal,
                // so the field keeps 1.0 with its single decimal place and no notification is
                // made.
                if (this._SHIAGE_SU != value)
                {
                    this._SHIAGE_SU = value;
                    OnPropertyChanged("SHIAGE_SU");
                }
            }
        }
        private decimal? _SHIAGE_SU;

        /// <summary>
        /// 更新者コード
        /// </summary>
        [DataMember()]
        public string UPDATE_CD
        {
            get { return this._UPDATE_CD; }
            set
            {
                // String inequality compares characters, not references, so an equal string built
                // elsewhere counts as no change; null and an empty string count as different.
                if (this._UPDATE_CD != value)
                {
                    this._UPDATE_CD = value;
                    OnPropertyChanged("UPDATE_CD");
                }
            }
        }
        private string _UPDATE_CD;
        #endregion
    }

    /// <summary>
    /// 仕上金物等情報UDT（画面用：外部）
    /// </summary>
    [DataContract]
    public class UdtShiageSuryoInfDisp_Gaibu : KUserDataTypeBase
    {
        #region プロパティ
        /// <summary>
        /// 物件番号
        /// </summary>
        [DataMember()]
        public int? BUKEN_NO
        {
            get { return this._BUKEN_NO; }
            set
            {
                if (this._BUKEN_NO != value)
                {
                    this._BUKEN_NO = value;
                    OnPropertyChanged("BUKEN_NO");
                }
            }
        }
        /// <summary>
        /// Unlike UdtShiageSuryoInf, this key starts at 0, so on a fresh instance assigning 0
        /// neither writes nor notifies, while assigning null does both. Field initializers run only
        /// for objects made with new; DataContractSerializer builds objects without running them,
        /// so a deserialized instance holds null here when the data has no BUKEN_NO.
        /// </summary>
        private int? _BUKEN_NO = 0;

        /// <summary>
        /// 内外区分
        /// </summary>
        [DataMember()]
        public int? NAIGAI_KBN
        {
            get { return this._NAIGAI_KBN; }
            set
            {
                if (this._NAIGAI_KBN != value)
                {
                    this._NAIGAI_KBN = value;
                    OnPropertyChanged("NAIGAI_KBN");
                }
            }
        }
        private int? _NAIGAI_KBN = 0;

        /// <summary>
        /// シーケンスNO
        /// </summary>
        [DataMember()]
        public int? SEQ_NO
        {
            get { return this._SEQ_NO; }
            set
            {
                if (this._SEQ_NO != value)
                {
                    this._SEQ_NO = value;
                    OnPropertyChanged("SEQ_NO");
                }
            }
        }
        private int? _SEQ_NO = 0;

        /// <summary>
        /// 部位名称
        /// </summary>
        [DataMember()]
        public string BUI_NM
        {
            get { return this._BUI_NM; }
            set
            {
                // BUI_NM has no counterpart in UdtShiageSuryoInf, so a value held here has nowhere
                // to go in that class.
                if (this._BUI_NM != value)
                {
                    this._BUI_NM = value;
                    OnPropertyChanged("BUI_NM");
                }
            }
        }
        private string _BUI_NM;

        /// <summary>
        /// 仕上数量
        /// </summary>
        [DataMember()]
        public decimal? SHIAGE_SU
        {
            get { return this._SHIAGE_SU; }
            set
            {
                if (this._SHIAGE_SU != value)
                {
                    this._SHIAGE_SU = value;
                    OnPropertyChanged("SHIAGE_SU");
                }
            }
        }
        private decimal? _SHIAGE_SU;

        /// <summary>
        /// 部分掛率
        /// </summary>
        [DataMember()]
        public decimal? BUKAKARI
        {
            get { return this._BUKAKARI; }
            set
            {
                // BUKAKARI is a decimal?, so the scale rule described for SHIAGE_SU applies: 0.5
                // replacing 0.50 is no change.
                if (this._BUKAKARI != value)
                {
                    this._BUKAKARI = value;
                    OnPropertyChanged("BUKAKARI");
                }
            }
        }
        private decimal? _BUKAKARI;

        /// <summary>
        /// 当り
        /// </summary>
        [DataMember()]
        public string ATARI
        {
            get { return this._ATARI; }
            set
            {
                // ATARI is held as text, so nothing here parses or range-checks it; any string,
                // including null, is accepted.
                if (this._ATARI != value)
                {
                    this._ATARI = value;
                    OnPropertyChanged("ATARI");
                }
            }
        }
        private string _ATARI;

        /// <summary>
        /// 更新者コード
        /// </summary>
        [DataMember()]
        public string UPDATE_CD
        {
            get { return this._UPDATE_CD; }
            set
            {
                if (this._UPDATE_CD != value)
                {
                    this._UPDATE_CD = value;
                    OnPropertyChanged("UPDATE_CD");
                }
            }
        }
        private string _UPDATE_CD;
        #endregion
    }

    /// <summary>
    /// 仕上金物等情報UDT（画面用：内部）
    /// </summary>
    [DataContract]
    public class UdtShiageSuryoInfDisp_Naibu : KUserDataTypeBase
    {
        #region プロパティ
        /// <summary>
        /// 物件番号
        /// </summary>
        [DataMember()]
        public int? BUKEN_NO
        {
            get { return this._BUKEN_NO; }
            set
            {
                if (this._BUKEN_NO != value)
                {
                    this._BUKEN_NO = value;
                    OnPropertyChanged("BUKEN_NO");
                }
            }
        }
        /// <summary>
        /// Same members and starting values as UdtShiageSuryoInfDisp_Gaibu, but declared separately
        /// with only KUserDataTypeBase in common, so editing one class leaves the other unchanged
        /// and both must be edited if they are to stay alike.
        /// </summary>
        private int? _BUKEN_NO = 0;

        /// <summary>
        /// 内外区分
        /// </summary>
        [DataMember()]
        public int? NAIGAI_KBN
        {
            get { return this._NAIGAI_KBN; }
            set
            {
                if (this._NAIGAI_KBN != value)
                {
                    this._NAIGAI_KBN = value;
                    OnPropertyChanged("NAIGAI_KBN");
                }
            }
        }
        private int? _NAIGAI_KBN = 0;

        /// <summary>
        /// シーケンスNO
        /// </summary>
        [DataMember()]
        public int? SEQ_NO
        {
            get { return this._SEQ_NO; }
            set
            {
                if (this._SEQ_NO != value)
                {
                    this._SEQ_NO = value;
                    OnPropertyChanged("SEQ_NO");
                }
            }
        }
        /// <summary>
        /// SEQ_NO starts at 0 like the other key fields here; with no initializer in
        /// UdtShiageSuryoInf, a new object of that class reports null instead.
        /// </summary>
        private int? _SEQ_NO = 0;

        /// <summary>
        /// 部位名称
        /// </summary>
        [DataMember()]
        public string BUI_NM
        {
            get { return this._BUI_NM; }
            set
            {
                if (this._BUI_NM != value)
                {
                    this._BUI_NM = value;
                    OnPropertyChanged("BUI_NM");
                }
            }
        }
        /// <summary>
        /// DataMember has no Order value, so DataContractSerializer writes this class's own members
        /// sorted by name rather than in declaration order.
        /// </summary>
        private string _BUI_NM;

        /// <summary>
        /// 仕上数量
        /// </summary>
        [DataMember()]
        public decimal? SHIAGE_SU
        {
            get { return this._SHIAGE_SU; }
            set
            {
                if (this._SHIAGE_SU != value)
                {
                    this._SHIAGE_SU = value;
                    OnPropertyChanged("SHIAGE_SU");
                }
            }
        }
        private decimal? _SHIAGE_SU;

        /// <summary>
        /// 部分掛率
        /// </summary>
        [DataMember()]
        public decimal? BUKAKARI
        {
            get { return this._BUKAKARI; }
            set
            {
                if (this._BUKAKARI != value)
                {
                    this._BUKAKARI = value;
                    OnPropertyChanged("BUKAKARI");
                }
            }
        }
        private decimal? _BUKAKARI;

        /// <summary>
        /// 当り
        /// </summary>
        [DataMember()]
        public string ATARI
        {
            get { return this._ATARI; }
            set
            {
                if (this._ATARI != value)
                {
                    this._ATARI = value;
                    OnPropertyChanged("ATARI");
                }
            }
        }
        private string _ATARI;

        /// <summary>
        /// 更新者コード
        /// </summary>
        [DataMember()]
        public string UPDATE_CD
        {
            get { return this._UPDATE_CD; }
            set
            {
                if (this._UPDATE_CD != value)
                {
                    this._UPDATE_CD = value;
                    OnPropertyChanged("UPDATE_CD");
                }
            }
        }
        private string _UPDATE_CD;
        #endregion
    }
}

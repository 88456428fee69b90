/*
 * Holds one 建具 quantity record in three serializable shapes. UdtTateguSuryoInf is the plain form
 * with key fields, a quantity, a 箇所 value and an updater code. The 外部 and 内部 screen forms add a
 * name and two decimal per-unit values. Every property follows one pattern: a public accessor over
 * a private field whose setter compares with the stored value and, only on a difference, writes
 * the field and then calls OnPropertyChanged with the property's name. The screen forms start
 * their key fields at 0 while the plain form leaves them null, and because DataMember is on the
 * properties, their names form the serialized contract.
 */
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace TELMETIA.DataObject.UserDataType
{
    /// <summary>
    /// 建具数量情報UDT
    /// </summary>
    [DataContract]
    public class UdtTateguSuryoInf : KUserDataTypeBase
    {
        #region プロパティ
        /// <summary>
        /// 物件番号
        /// </summary>
        [DataMember()]
        public int? BUKEN_NO
        {
            // Null until assigned, as in the other plain record; the 建具 screen classes below start
            // this key at 0 instead.
            get { return this._BUKEN_NO; }
            set
            {
                // Lifted comparison on int?: 5 against 5 is equal and skips the write, while 5
                // against null differs and both writes and notifies.
                if (this._BUKEN_NO != value)
                {
                    this._BUKEN_NO = value;
                    // Called only after the field holds the new value; the literal must match the
                    // property name exactly, since the compiler does not check it.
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
        /// 建具数量
        /// </summary>
        [DataMember()]
        public decimal? TATEGU_SU
        {
            get { return this._TATEGU_SU; }
            set
            {
                // Decimal comparison ignores trailing zeros: 12 and 12.00 are equal, so replacing
                // one with the other keeps the stored scale and skips OnPropertyChanged.
                if (this._TATEGU_SU != value)
                {
                    this._TATEGU_SU = value;
                    OnPropertyChanged("TATEGU_SU");
                }
            }
        }
        private decimal? _TATEGU_SU;

        /// <summary>
        /// 建具箇所
        /// </summary>
        [DataMember()]
        public decimal? TATEGU_KASHO
        {
            get { return this._TATEGU_KASHO; }
            set
            {
                // TATEGU_KASHO is a decimal?, not an int?, so a fractional value is stored as
                // given; the setter does no rounding or range check.
                if (this._TATEGU_KASHO != value)
                {
                    this._TATEGU_KASHO = value;
                    OnPropertyChanged("TATEGU_KASHO");
                }
            }
        }
        private decimal? _TATEGU_KASHO;

        /// <summary>
        /// 更新者コード
        /// </summary>
        [DataMember()]
        public string UPDATE_CD
        {
            get { return this._UPDATE_CD; }
            set
            {
                // Null and an empty string compare as different, so switching between them writes
                // the field and notifies.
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
    /// 建具数量情報UDT（画面用：外部）
    /// </summary>
    [DataContract]
    public class UdtTateguSuryoInfDisp_Gaibu : KUserDataTypeBase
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
        /// Starts at 0 on an object made with new; DataContractSerializer does not run this
        /// initializer, so after deserialization the field holds only what the data supplied, or
        /// null if BUKEN_NO was absent.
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
        /// <summary>
        /// With 0 as the starting value, assigning 0 to a new object changes nothing and raises no
        /// notification; assigning null does.
        /// </summary>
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
        /// 建具名称
        /// </summary>
        [DataMember()]
        public string TATEGU_NM
        {
            get { return this._TATEGU_NM; }
            set
            {
                // TATEGU_NM exists only in the screen classes; UdtTateguSuryoInf has no name
                // member to receive it.
                if (this._TATEGU_NM != value)
                {
                    this._TATEGU_NM = value;
                    OnPropertyChanged("TATEGU_NM");
                }
            }
        }
        private string _TATEGU_NM;

        /// <summary>
        /// 建具数量
        /// </summary>
        [DataMember()]
        public decimal? TATEGU_SU
        {
            // Same quantity as TATEGU_SU in UdtTateguSuryoInf but held in this object's own field;
            // the two objects share no state.
            get { return this._TATEGU_SU; }
            set
            {
                if (this._TATEGU_SU != value)
                {
                    this._TATEGU_SU = value;
                    OnPropertyChanged("TATEGU_SU");
                }
            }
        }
        private decimal? _TATEGU_SU;

        /// <summary>
        /// 建具箇所
        /// </summary>
        [DataMember()]
        public decimal? TATEGU_KASHO
        {
            get { return this._TATEGU_KASHO; }
            set
            {
                if (this._TATEGU_KASHO != value)
                {
                    this._TATEGU_KASHO = value;
                    OnPropertyChanged("TATEGU_KASHO");
                }
            }
        }
        private decimal? _TATEGU_KASHO;

        /// <summary>
        /// 建具延長材積り
        /// </summary>
        [DataMember()]
        public decimal? TATEGU_NOBEYUKA_ATARI
        {
            get { return this._TATEGU_NOBEYUKA_ATARI; }
            set
            {
                // Unlike the string ATARI in the 仕上 screen classes, this per-unit value is a
                // decimal?, so it compares numerically and ignores scale.
                if (this._TATEGU_NOBEYUKA_ATARI != value)
                {
                    this._TATEGU_NOBEYUKA_ATARI = value;
                    OnPropertyChanged("TATEGU_NOBEYUKA_ATARI");
                }
            }
        }
        private decimal? _TATEGU_NOBEYUKA_ATARI;

        /// <summary>
        /// 建具外壁面積り
        /// </summary>
        [DataMember()]
        public decimal? TATEGU_GAIHEKI_ATARI
        {
            get { return this._TATEGU_GAIHEKI_ATARI; }
            set
            {
                // Same decimal rule as TATEGU_NOBEYUKA_ATARI: 3.0 replacing 3 is no change and is
                // not notified.
                if (this._TATEGU_GAIHEKI_ATARI != value)
                {
                    this._TATEGU_GAIHEKI_ATARI = value;
                    OnPropertyChanged("TATEGU_GAIHEKI_ATARI");
                }
            }
        }
        private decimal? _TATEGU_GAIHEKI_ATARI;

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
    /// 建具数量情報UDT（画面用：内部）
    /// </summary>
    [DataContract]
    public class UdtTateguSuryoInfDisp_Naibu : KUserDataTypeBase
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
        /// Members and starting values match UdtTateguSuryoInfDisp_Gaibu, yet the two classes share
        /// only KUserDataTypeBase, so a member added to one does not appear in the other.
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
        /// <summary>
        /// As in the 外部 class, only the three key fields get an initializer; the name, quantities
        /// and per-unit values start at null.
        /// </summary>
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
        /// 建具名称
        /// </summary>
        [DataMember()]
        public string TATEGU_NM
        {
            get { return this._TATEGU_NM; }
            set
            {
                // Assigning an equal string, even a different instance, is no change; only a
                // differing value, or a change to or from null, writes and notifies.
                if (this._TATEGU_NM != value)
                {
                    this._TATEGU_NM = value;
                    OnPropertyChanged("TATEGU_NM");
                }
            }
        }
        private string _TATEGU_NM;

        /// <summary>
        /// 建具数量
        /// </summary>
        [DataMember()]
        public decimal? TATEGU_SU
        {
            get { return this._TATEGU_SU; }
            set
            {
                if (this._TATEGU_SU != value)
                {
                    this._TATEGU_SU = value;
                    OnPropertyChanged("TATEGU_SU");
                }
            }
        }
        private decimal? _TATEGU_SU;

        /// <summary>
        /// 建具箇所
        /// </summary>
        [DataMember()]
        public decimal? TATEGU_KASHO
        {
            get { return this._TATEGU_KASHO; }
            set
            {
                if (this._TATEGU_KASHO != value)
                {
                    this._TATEGU_KASHO = value;
                    OnPropertyChanged("TATEGU_KASHO");
                }
            }
        }
        private decimal? _TATEGU_KASHO;

        /// <summary>
        /// 建具延長材積り
        /// </summary>
        [DataMember()]
        public decimal? TATEGU_NOBEYUKA_ATARI
        {
            get { return this._TATEGU_NOBEYUKA_ATARI; }
            set
            {
                // DataMember has no Name, so the serialized member is called
                // TATEGU_NOBEYUKA_ATARI; renaming the property changes the contract that other
                // serialized data must match.
                if (this._TATEGU_NOBEYUKA_ATARI != value)
                {
                    this._TATEGU_NOBEYUKA_ATARI = value;
                    OnPropertyChanged("TATEGU_NOBEYUKA_ATARI");
                }
            }
        }
        private decimal? _TATEGU_NOBEYUKA_ATARI;

        /// <summary>
        /// 建具外壁面積り
        /// </summary>
        [DataMember()]
        public decimal? TATEGU_GAIHEKI_ATARI
        {
            get { return this._TATEGU_GAIHEKI_ATARI; }
            set
            {
                // DataMember gives no Order either, so DataContractSerializer writes this class's
                // own members sorted by name, not in declaration order.
                if (this._TATEGU_GAIHEKI_ATARI != value)
                {
                    this._TATEGU_GAIHEKI_ATARI = value;
                    OnPropertyChanged("TATEGU_GAIHEKI_ATARI");
                }
            }
        }
        private decimal? _TATEGU_GAIHEKI_ATARI;

        /// <summary>
        /// 更新者コード
        /// </summary>
        [DataMember()]
        public string UPDATE_CD
        {
            get { return this._UPDATE_CD; }
            set
            {
                // The setter accepts any string or null; the value is only stored and reported
                // through OnPropertyChanged.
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

/*
 * Holds one row of quantities keyed by BUKEN_NO and BRIMENIX_CD. It carries concrete, formwork and
 * rebar amounts, each with a matching percentage, plus surface and volume totals for the same
 * three materials. It also holds two per-concrete figures, two joint counts, an area, a volume and
 * an updater code. Apart from the string key and the updater code, every value is a decimal?
 * stored exactly as given. The class derives none of these values from another, so keeping
 * quantities, percentages and ratios consistent is left to whoever fills it. Each setter writes
 * its field and calls OnPropertyChanged with the property name only when the new value differs.
 */
using System.Runtime.Serialization;
using System.Windows;

using ZENRARIA.DataObject.Base;

namespace TELMETIA.DataObject.UserDataType
{
    /// <summary>
    /// 区体会別数量情報
    /// </summary>
    [DataContract]
    public class UdtKutaiBrimenixBetsuSuryoInf : KUserDataTypeBase
    {
        #region プロパティ

        /// <summary>
        /// This is the first of two keys. Both are nullable, and an object with either or both left
        /// null is accepted.
        /// </summary>
        private int? _BUKEN_NO;
        /// <summary>
        /// （管理キー）物件Ｎｏ
        /// </summary>
        [DataMember]
        public int? BUKEN_NO
        {
            set
            {
                if (_BUKEN_NO != value)
                {
                    _BUKEN_NO = value;
                    this.OnPropertyChanged("BUKEN_NO");
                }
            }
            get { return _BUKEN_NO; }
        }

        private string _BRIMENIX_CD;
        /// <summary>
        /// （管理キー）会コード
        /// </summary>
        [DataMember]
        public string BRIMENIX_CD
        {
            set
            {
                // Strings are compared by content, so null and "" count as different and switching
                // between them raises a change.
                if (_BRIMENIX_CD != value)
                {
                    _BRIMENIX_CD = value;
                    this.OnPropertyChanged("BRIMENIX_CD");
                }
            }
            get { return _BRIMENIX_CD; }
        }

        /// <summary>
        /// The concrete quantity and percentage are separate fields with no link in code. Setting
        /// CON_SURYO leaves CON_PER untouched.
        /// </summary>
        private decimal? _CON_SURYO;
        /// <summary>
        /// コンクリート数量
        /// </summary>
        [DataMember]
        public decimal? CON_SURYO
        {
            set
            {
                // Decimal comparison ignores trailing zeros. With 12.50 stored, assigning 12.5
                // counts as equal, so the field keeps 12.50 and ToString still returns "12.50".
                if (_CON_SURYO != value)
                {
                    _CON_SURYO = value;
                    this.OnPropertyChanged("CON_SURYO");
                }
            }
            get { return _CON_SURYO; }
        }

        /// <summary>
        /// No range is enforced, so values above 100, negative values or null are kept as assigned.
        /// </summary>
        private decimal? _CON_PER;
        /// <summary>
        /// コン％
        /// </summary>
        [DataMember]
        public decimal? CON_PER
        {
            set
            {
                if (_CON_PER != value)
                {
                    _CON_PER = value;
                    this.OnPropertyChanged("CON_PER");
                }
            }
            get { return _CON_PER; }
        }

        /// <summary>
        /// The formwork quantity and percentage follow the same independent pattern as the concrete
        /// pair. Each raises only its own notification.
        /// </summary>
        private decimal? _WAKU_SURYO;
        /// <summary>
        /// 型枠数量
        /// </summary>
        [DataMember]
        public decimal? WAKU_SURYO
        {
            set
            {
                if (_WAKU_SURYO != value)
                {
                    _WAKU_SURYO = value;
                    this.OnPropertyChanged("WAKU_SURYO");
                }
            }
            get { return _WAKU_SURYO; }
        }

        private decimal? _WAKU_PER;
        /// <summary>
        /// 型枠％
        /// </summary>
        [DataMember]
        public decimal? WAKU_PER
        {
            set
            {
                if (_WAKU_PER != value)
                {
                    _WAKU_PER = value;
                    this.OnPropertyChanged("WAKU_PER");
                }
            }
            get { return _WAKU_PER; }
        }

        /// <summary>
        /// The rebar quantity and percentage are also stored independently, and no code here
        /// recomputes one from the other.
        /// </summary>
        private decimal? _TEKIN_SURYO;
        /// <summary>
        /// 鉄筋数量
        /// </summary>
        [DataMember]
        public decimal? TEKIN_SURYO
        {
            set
            {
                if (_TEKIN_SURYO != value)
                {
                    _TEKIN_SURYO = value;
                    this.OnPropertyChanged("TEKIN_SURYO");
                }
            }
            get { return _TEKIN_SURYO; }
        }

        private decimal? _TEKIN_PER;
        /// <summary>
        /// 鉄筋％
        /// </summary>
        [DataMember]
        public decimal? TEKIN_PER
        {
            set
            {
                if (_TEKIN_PER != value)
                {
                    _TEKIN_PER = value;
                    this.OnPropertyChanged("TEKIN_PER");
                }
            }
            get { return _TEKIN_PER; }
        }

        /// <summary>
        /// The three surface totals, one per material, are stored separately. No sum of them is
        /// kept or checked in this class.
        /// </summary>
        private decimal? _NOBE_MENSEKI_CS;
        /// <summary>
        /// コンクリート表面積
        /// </summary>
        [DataMember]
        public decimal? NOBE_MENSEKI_CS
        {
            set
            {
                if (_NOBE_MENSEKI_CS != value)
                {
                    _NOBE_MENSEKI_CS = value;
                    this.OnPropertyChanged("NOBE_MENSEKI_CS");
                }
            }
            get { return _NOBE_MENSEKI_CS; }
        }

        private decimal? _NOBE_MENSEKI_KS;
        /// <summary>
        /// 型枠表面積
        /// </summary>
        [DataMember]
        public decimal? NOBE_MENSEKI_KS
        {
            set
            {
                if (_NOBE_MENSEKI_KS != value)
                {
                    _NOBE_MENSEKI_KS = value;
                    this.OnPropertyChanged("NOBE_MENSEKI_KS");
                }
            }
            get { return _NOBE_MENSEKI_KS; }
        }

        private decimal? _NOBE_MENSEKI_TS;
        /// <summary>
        /// 鉄筋表面積
        /// </summary>
        [DataMember]
        public decimal? NOBE_MENSEKI_TS
        {
            set
            {
                if (_NOBE_MENSEKI_TS != value)
                {
                    _NOBE_MENSEKI_TS = value;
                    this.OnPropertyChanged("NOBE_MENSEKI_TS");
                }
            }
            get { return _NOBE_MENSEKI_TS; }
        }

        /// <summary>
        /// The three volume totals follow the same pattern as the surface totals. Each is assigned
        /// directly and none depends on another.
        /// </summary>
        private decimal? _NOBE_YOUSEKI_CV;
        /// <summary>
        /// コンクリート容積
        /// </summary>
        [DataMember]
        public decimal? NOBE_YOUSEKI_CV
        {
            set
            {
                if (_NOBE_YOUSEKI_CV != value)
                {
                    _NOBE_YOUSEKI_CV = value;
                    this.OnPropertyChanged("NOBE_YOUSEKI_CV");
                }
            }
            get { return _NOBE_YOUSEKI_CV; }
        }

        private decimal? _NOBE_YOUSEKI_KV;
        /// <summary>
        /// 型枠容積
        /// </summary>
        [DataMember]
        public decimal? NOBE_YOUSEKI_KV
        {
            set
            {
                if (_NOBE_YOUSEKI_KV != value)
                {
                    _NOBE_YOUSEKI_KV = value;
                    this.OnPropertyChanged("NOBE_YOUSEKI_KV");
                }
            }
            get { return _NOBE_YOUSEKI_KV; }
        }

        private decimal? _NOBE_YOUSEKI_TV;
        /// <summary>
        /// 鉄筋容積
        /// </summary>
        [DataMember]
        public decimal? NOBE_YOUSEKI_TV
        {
            set
            {
                if (_NOBE_YOUSEKI_TV != value)
                {
                    _NOBE_YOUSEKI_TV = value;
                    this.OnPropertyChanged("NOBE_YOUSEKI_TV");
                }
            }
            get { return _NOBE_YOUSEKI_TV; }
        }

        /// <summary>
        /// These per-concrete figures are stored, not computed. No division happens here, so a zero
        /// concrete quantity cannot raise an error in this class.
        /// </summary>
        private decimal? _CON_ATARI_KS;
        /// <summary>
        /// 当たり型枠
        /// </summary>
        [DataMember]
        public decimal? CON_ATARI_KS
        {
            set
            {
                if (_CON_ATARI_KS != value)
                {
                    _CON_ATARI_KS = value;
                    this.OnPropertyChanged("CON_ATARI_KS");
                }
            }
            get { return _CON_ATARI_KS; }
        }

        private decimal? _CON_ATARI_TS;
        /// <summary>
        /// 当たり鉄筋
        /// </summary>
        [DataMember]
        public decimal? CON_ATARI_TS
        {
            set
            {
                if (_CON_ATARI_TS != value)
                {
                    _CON_ATARI_TS = value;
                    this.OnPropertyChanged("CON_ATARI_TS");
                }
            }
            get { return _CON_ATARI_TS; }
        }

        /// <summary>
        /// The joint counts are typed decimal?, so fractional values such as 2.5 are accepted as
        /// is.
        /// </summary>
        private decimal? _ASSETSU_KIKAI_YOUSETSU_N;
        /// <summary>
        /// 圧接数量
        /// </summary>
        [DataMember]
        public decimal? ASSETSU_KIKAI_YOUSETSU_N
        {
            set
            {
                if (_ASSETSU_KIKAI_YOUSETSU_N != value)
                {
                    _ASSETSU_KIKAI_YOUSETSU_N = value;
                    this.OnPropertyChanged("ASSETSU_KIKAI_YOUSETSU_N");
                }
            }
            get { return _ASSETSU_KIKAI_YOUSETSU_N; }
        }

        private decimal? _ASSETSU_KIKAI_YOUSETSU_N_T;
        /// <summary>
        /// 圧接Ｔ数量
        /// </summary>
        [DataMember]
        public decimal? ASSETSU_KIKAI_YOUSETSU_N_T
        {
            set
            {
                if (_ASSETSU_KIKAI_YOUSETSU_N_T != value)
                {
                    _ASSETSU_KIKAI_YOUSETSU_N_T = value;
                    this.OnPropertyChanged("ASSETSU_KIKAI_YOUSETSU_N_T");
                }
            }
            get { return _ASSETSU_KIKAI_YOUSETSU_N_T; }
        }

        /// <summary>
        /// MENSEKI is separate from the NOBE_MENSEKI_ fields. Setting it does not change them, and
        /// they do not change it.
        /// </summary>
        private decimal? _MENSEKI;
        /// <summary>
        /// 面積
        /// </summary>
        [DataMember]
        public decimal? MENSEKI
        {
            set
            {
                if (_MENSEKI != value)
                {
                    _MENSEKI = value;
                    this.OnPropertyChanged("MENSEKI");
                }
            }
            get { return _MENSEKI; }
        }

        /// <summary>
        /// YOUSEKI is likewise separate from the NOBE_YOUSEKI_ fields and is not derived from them.
        /// </summary>
        private decimal? _YOUSEKI;
        /// <summary>
        /// 籠容積
        /// </summary>
        [DataMember]
        public decimal? YOUSEKI
        {
            set
            {
                if (_YOUSEKI != value)
                {
                    _YOUSEKI = value;
                    this.OnPropertyChanged("YOUSEKI");
                }
            }
            get { return _YOUSEKI; }
        }

        /// <summary>
        /// The updater code is held as assigned. This class sets no default.
        /// </summary>
        private string _UPDATE_CD;
        /// <summary>
        /// 更新者コード
        /// </summary>
        [DataMember]
        public string UPDATE_CD
        {
            set
            {
                if (_UPDATE_CD != value)
                {
                    // The field is written before the notification, so a handler reading UPDATE_CD
                    // during OnPropertyChanged gets the new code.
                    _UPDATE_CD = value;
                    this.OnPropertyChanged("UPDATE_CD");
                }
            }
            get { return _UPDATE_CD; }
        }
        #endregion
    }
}

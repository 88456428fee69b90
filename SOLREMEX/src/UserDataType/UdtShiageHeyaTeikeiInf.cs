/*
 * Describes one row of fixed finish data, with twenty nullable or reference-typed fields covering
 * identifiers, codes, a name, measurements and a memo. Every property follows the same pattern:
 * the getter returns the backing field, and the setter writes it and calls the base class
 * OnPropertyChanged with the property name only when the new value differs. All fields start as
 * null, and no setter validates, trims or converts its input, so whatever the caller supplies,
 * including empty strings, is kept as it is. Each property is a data member, so all twenty travel
 * when the object is serialized.
 */
using System.Runtime.Serialization;

using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// 仕上部屋定型情報用ユーザ定義型
    /// </summary>
    [DataContract()]
    public class UdtShiageHeyaTeikeiInf : KUserDataTypeBase
    {
        #region [public Const]

        #endregion

        #region [private Member]

        /// <summary>
        /// The string fields keep null and empty text as two distinct states.
        /// </summary>
        private string _UPDATE_CD;
        private int? _NAIGAI_TYPE_KBN;
        private int? _HEYA_GYO_NO;
        /// <summary>
        /// HEYA_GYO_NO and EDA_NO are independent values here; nothing ties the branch number to
        /// the row number or resets one when the other changes.
        /// </summary>
        private int? _EDA_NO;
        private int? _SHIAGE_KBN;
        /// <summary>
        /// The start and end codes are stored separately and never compared. An end that sorts
        /// before the start, or a pair with one side null, is accepted.
        /// </summary>
        private string _BRIMENIX_CD_S;
        private string _BRIMENIX_CD_E;
        private int? _HEYA_NO;
        /// <summary>
        /// HEYA_NM_CD_KBN and HEYA_NM are not kept in step by this class; setting one leaves the
        /// other unchanged.
        /// </summary>
        private int? _HEYA_NM_CD_KBN;
        private string _HEYA_NM;
        private int? _KASHO;
        private int? _BUI_CD_KBN;
        private string _SHIAGE_CD;
        /// <summary>
        /// TENJO and HABAKI are decimal while TAKASA and ATSU are int, so only the first two can
        /// hold fractional values such as 2.4. A value like that bound for TAKASA has to be
        /// converted by the caller first.
        /// </summary>
        private decimal? _TENJO;
        private decimal? _HABAKI;
        /// <summary>
        /// SHOT_NO and GYO_NO are plain numbers, with no uniqueness or ordering enforced here.
        /// </summary>
        private int? _SHOT_NO;
        private int? _GYO_NO;
        private string _MEMO;
        private int? _TAKASA;
        private int? _ATSU;

        #endregion

        #region [public Property]

        /// <summary>
        /// 【更新者コード】
        /// </summary>
        [DataMember]
        public string UPDATE_CD
        {
            get
            {
                return _UPDATE_CD;
            }
            set
            {
                // String comparison with != is ordinal and case-sensitive. Changing "a" to "A"
                // raises a notification, as does changing null to an empty string.
                if (_UPDATE_CD != value)
                {
                    _UPDATE_CD = value;
                    OnPropertyChanged("UPDATE_CD");
                }
            }
        }

        /// <summary>
        /// 【内外タイプ区分】
        /// </summary>
        [DataMember]
        public int? NAIGAI_TYPE_KBN
        {
            get
            {
                return _NAIGAI_TYPE_KBN;
            }
            set
            {
                if (_NAIGAI_TYPE_KBN != value)
                {
                    _NAIGAI_TYPE_KBN = value;
                    // NAIGAI_TYPE_KBN has no list of allowed values here, so any integer,
                    // including a negative one, is stored.
                    OnPropertyChanged("NAIGAI_TYPE_KBN");
                }
            }
        }

        /// <summary>
        /// 【部屋行No】
        /// </summary>
        [DataMember]
        public int? HEYA_GYO_NO
        {
            get
            {
                return _HEYA_GYO_NO;
            }
            set
            {
                if (_HEYA_GYO_NO != value)
                {
                    _HEYA_GYO_NO = value;
                    OnPropertyChanged("HEYA_GYO_NO");
                }
            }
        }

        /// <summary>
        /// 【枝番】
        /// </summary>
        [DataMember]
        public int? EDA_NO
        {
            get
            {
                return _EDA_NO;
            }
            set
            {
                if (_EDA_NO != value)
                {
                    _EDA_NO = value;
                    OnPropertyChanged("EDA_NO");
                }
            }
        }

        /// <summary>
        /// 【仕上区分】
        /// </summary>
        [DataMember]
        public int? SHIAGE_KBN
        {
            get
            {
                return _SHIAGE_KBN;
            }
            set
            {
                if (_SHIAGE_KBN != value)
                {
                    _SHIAGE_KBN = value;
                    OnPropertyChanged("SHIAGE_KBN");
                }
            }
        }

        /// <summary>
        /// 【階コード（開始）】
        /// </summary>
        [DataMember]
        public string BRIMENIX_CD_S
        {
            get
            {
                return _BRIMENIX_CD_S;
            }
            set
            {
                if (_BRIMENIX_CD_S != value)
                {
                    _BRIMENIX_CD_S = value;
                    OnPropertyChanged("BRIMENIX_CD_S");
                }
            }
        }

        /// <summary>
        /// 【階コード（終了）】
        /// </summary>
        [DataMember]
        public string BRIMENIX_CD_E
        {
            get
            {
                return _BRIMENIX_CD_E;
            }
            set
            {
                if (_BRIMENIX_CD_E != value)
                {
                    _BRIMENIX_CD_E = value;
                    OnPropertyChanged("BRIMENIX_CD_E");
                }
            }
        }

        /// <summary>
        /// 【部屋番号】
        /// </summary>
        [DataMember]
        public int? HEYA_NO
        {
            get
            {
                return _HEYA_NO;
            }
            set
            {
                // HEYA_NO is not checked against HEYA_GYO_NO or any other field; each setter acts
                // alone.
                if (_HEYA_NO != value)
                {
                    _HEYA_NO = value;
                    OnPropertyChanged("HEYA_NO");
                }
            }
        }

        /// <summary>
        /// 【部屋名コード区分】
        /// </summary>
        [DataMember]
        public int? HEYA_NM_CD_KBN
        {
            get
            {
                return _HEYA_NM_CD_KBN;
            }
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
        /// 【部屋名】
        /// </summary>
        [DataMember]
        public string HEYA_NM
        {
            get
            {
                return _HEYA_NM;
            }
            set
            {
                if (_HEYA_NM != value)
                {
                    _HEYA_NM = value;
                    // Assigning the text HEYA_NM already holds raises nothing, so re-setting an
                    // unchanged name produces no notification.
                    OnPropertyChanged("HEYA_NM");
                }
            }
        }

        /// <summary>
        /// 【箇所】
        /// </summary>
        [DataMember]
        public int? KASHO
        {
            get
            {
                return _KASHO;
            }
            set
            {
                if (_KASHO != value)
                {
                    _KASHO = value;
                    OnPropertyChanged("KASHO");
                }
            }
        }

        /// <summary>
        /// 【部位コード区分】
        /// </summary>
        [DataMember]
        public int? BUI_CD_KBN
        {
            get
            {
                return _BUI_CD_KBN;
            }
            set
            {
                if (_BUI_CD_KBN != value)
                {
                    _BUI_CD_KBN = value;
                    OnPropertyChanged("BUI_CD_KBN");
                }
            }
        }

        /// <summary>
        /// 【仕上コード】
        /// </summary>
        [DataMember]
        public string SHIAGE_CD
        {
            get
            {
                return _SHIAGE_CD;
            }
            set
            {
                if (_SHIAGE_CD != value)
                {
                    _SHIAGE_CD = value;
                    OnPropertyChanged("SHIAGE_CD");
                }
            }
        }

        /// <summary>
        /// 【天井】
        /// </summary>
        [DataMember]
        public decimal? TENJO
        {
            get
            {
                return _TENJO;
            }
            set
            {
                // Decimal equality ignores trailing zeros. Replacing 2.40m with 2.4m counts as no
                // change and raises nothing, and the stored value stays 2.40.
                if (_TENJO != value)
                {
                    _TENJO = value;
                    OnPropertyChanged("TENJO");
                }
            }
        }

        /// <summary>
        /// 【幅木】
        /// </summary>
        [DataMember]
        public decimal? HABAKI
        {
            get
            {
                return _HABAKI;
            }
            set
            {
                if (_HABAKI != value)
                {
                    _HABAKI = value;
                    OnPropertyChanged("HABAKI");
                }
            }
        }

        /// <summary>
        /// 【ショットNo】
        /// </summary>
        [DataMember]
        public int? SHOT_NO
        {
            get
            {
                return _SHOT_NO;
            }
            set
            {
                if (_SHOT_NO != value)
                {
                    _SHOT_NO = value;
                    OnPropertyChanged("SHOT_NO");
                }
            }
        }

        /// <summary>
        /// 【行No】
        /// </summary>
        [DataMember]
        public int? GYO_NO
        {
            get
            {
                return _GYO_NO;
            }
            set
            {
                if (_GYO_NO != value)
                {
                    _GYO_NO = value;
                    OnPropertyChanged("GYO_NO");
                }
            }
        }

        /// <summary>
        /// 【メモ】
        /// </summary>
        [DataMember]
        public string MEMO
        {
            get
            {
                return _MEMO;
            }
            set
            {
                // The operands are in the other order here, but != on strings is symmetric, so the
                // behavior matches the other setters.
                if (value != _MEMO)
                {
                    _MEMO = value;
                    OnPropertyChanged("MEMO");
                }
            }
        }

        /// <summary>
        /// 【高さ】
        /// </summary>
        [DataMember]
        public int? TAKASA
        {
            get
            {
                return _TAKASA;
            }
            set
            {
                // A change from 0 to null is reported, since null and zero are different nullable
                // values.
                if (_TAKASA != value)
                {
                    _TAKASA = value;
                    OnPropertyChanged("TAKASA");
                }
            }
        }

        /// <summary>
        /// 【厚み】
        /// </summary>
        [DataMember]
        public int? ATSU
        {
            get
            {
                return _ATSU;
            }
            set
            {
                if (_ATSU != value)
                {
                    _ATSU = value;
                    // Notification follows the assignment, so any handler reading ATSU during the
                    // call already sees the new value.
                    OnPropertyChanged("ATSU");
                }
            }
        }
        #endregion
    }
}

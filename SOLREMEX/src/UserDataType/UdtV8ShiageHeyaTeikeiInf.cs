/*
 * Holds one standard finish-room row as a data contract, using the same accessor pattern as the
 * detail line. Each setter stores the value and calls OnPropertyChanged with the property's name
 * only when it differs from the stored field. The fields have no access modifier and are therefore
 * private, and only the properties are DataMember, so serialization passes through the setters.
 * KEY_1, SEQ_NO, BUI_CD and SHIAGE_CD share names with detail-line members, but nothing here keeps
 * them consistent, and KEY_1 is never recomputed from SEQ_NO.
 */
using System;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// 仕上部屋定型情報
    /// </summary>
    [DataContract()]
    public class UdtV8ShiageHeyaTeikeiInf : KUserDataTypeBase
    {
        /// <summary>
        /// 仕上部屋数
        /// 仕上部屋個々のKEY
        /// 式は次のとおり
        ///  KEY_1 = SEQ_NO * 1000 + 部屋数No
        /// </summary>
        Nullable<Int32> _KEY_1;

        /// <summary>
        /// 行番号
        /// MAX値で1行になる
        /// </summary>
        Nullable<Int32> _GYO_NO;

        /// <summary>
        /// 内外区分
        /// 1 =内地
        /// 2 =外地
        /// </summary>
        Nullable<Int16> _NAIGAI_KBN;

        /// <summary>
        /// 出荷区分
        /// 1 =生産品
        /// 2 =市場出荷
        /// 3 =産直出荷
        /// 4 =配送救済
        /// 9 =予備
        /// </summary>
        Nullable<Int16> _SHIAGE_KBN_CD;

        /// <summary>
        /// 開始開コード
        /// </summary>
        string _BRIMENIX_CD_1;

        /// <summary>
        /// 終了開コード
        /// </summary>
        string _BRIMENIX_CD_2;

        /// <summary>
        /// 部屋番号
        /// </summary>
        string _HEYA_NO;

        /// <summary>
        /// 出力用部屋名
        /// 部屋名コードにより自動で変わる
        /// </summary>
        string _HEYA_NM_CD;

        /// <summary>
        /// 入力用部屋名
        /// </summary>
        string _HEYA_NM;

        /// <summary>
        /// 項
        /// </summary>
        string _KOSHO;

        /// <summary>
        /// 部位コード一桁
        /// </summary>
        string _BUI_CD;

        /// <summary>
        /// 仕上コード
        /// </summary>
        string _SHIAGE_CD;

        /// <summary>
        /// 大割整理番号
        /// </summary>
        Nullable<Int32> _SEQ_NO;

        /// <summary>
        /// 天面
        /// </summary>
        string _TENJO;

        /// <summary>
        /// 幅木
        /// </summary>
        string _HABAKI;

        /// <summary>
        /// 形状
        /// </summary>
        Nullable<Byte> _TYPE_KBN;

        /// <summary>
        /// 書置番号
        /// </summary>
        Nullable<Int32> _SHOT_CD;

        /// <summary>
        /// 仕上部屋数
        /// 仕上部屋個々のKEY
        /// 式は次のとおり
        ///  KEY_1 = SEQ_NO * 1000 + 部屋数No
        /// </summary>
        [DataMember()]
        public Nullable<Int32> KEY_1
        {
            get
            {
                return _KEY_1;
            }
            set
            {
                // KEY_1 is independent of SEQ_NO in code. Moving SEQ_NO from 12 to 13 leaves a
                // stored KEY_1 of 12003 in place, while the summary formula would then call for
                // 13003, so both must be assigned.
                if (_KEY_1 != value)
                {
                    _KEY_1 = value;
                    this.OnPropertyChanged("KEY_1");
                }
            }
        }

        /// <summary>
        /// 行番号
        /// MAX値で1行になる
        /// </summary>
        [DataMember()]
        public Nullable<Int32> GYO_NO
        {
            get
            {
                return _GYO_NO;
            }
            set
            {
                // Any Int32 is accepted, and the summary's rule about the maximum value is not
                // applied in this setter.
                if (_GYO_NO != value)
                {
                    _GYO_NO = value;
                    this.OnPropertyChanged("GYO_NO");
                }
            }
        }

        /// <summary>
        /// 内外区分
        /// 1 =内地
        /// 2 =外地
        /// </summary>
        [DataMember()]
        public Nullable<Int16> NAIGAI_KBN
        {
            get
            {
                return _NAIGAI_KBN;
            }
            set
            {
                // The lifted != treats null as distinct from every number, so the first assignment
                // of 1 to a new row notifies, while a second assignment of 1 does not.
                if (_NAIGAI_KBN != value)
                {
                    _NAIGAI_KBN = value;
                    this.OnPropertyChanged("NAIGAI_KBN");
                }
            }
        }

        /// <summary>
        /// 出荷区分
        /// 1 =生産品
        /// 2 =市場出荷
        /// 3 =産直出荷
        /// 4 =配送救済
        /// 9 =予備
        /// </summary>
        [DataMember()]
        public Nullable<Int16> SHIAGE_KBN_CD
        {
            get
            {
                return _SHIAGE_KBN_CD;
            }
            set
            {
                // This holds the same listed codes as SHIAGE_KBN on the detail line under a
                // different name, so notifications here report "SHIAGE_KBN_CD", and copying
                // between the two types needs an explicit mapping.
                if (_SHIAGE_KBN_CD != value)
                {
                    _SHIAGE_KBN_CD = value;
                    this.OnPropertyChanged("SHIAGE_KBN_CD");
                }
            }
        }

        /// <summary>
        /// 開始開コード
        /// </summary>
        [DataMember()]
        public string BRIMENIX_CD_1
        {
            get
            {
                return _BRIMENIX_CD_1;
            }
            set
            {
                // The start code is stored separately from the end code, and nothing checks that
                // the start comes no later than the end, so either code may be null on its own.
                if (_BRIMENIX_CD_1 != value)
                {
                    _BRIMENIX_CD_1 = value;
                    this.OnPropertyChanged("BRIMENIX_CD_1");
                }
            }
        }

        /// <summary>
        /// 終了開コード
        /// </summary>
        [DataMember()]
        public string BRIMENIX_CD_2
        {
            get
            {
                return _BRIMENIX_CD_2;
            }
            set
            {
                // Changing the end code notifies only BRIMENIX_CD_2, and no combined range notification
                // follows.
                if (_BRIMENIX_CD_2 != value)
                {
                    _BRIMENIX_CD_2 = value;
                    this.OnPropertyChanged("BRIMENIX_CD_2");
                }
            }
        }

        /// <summary>
        /// 部屋番号
        /// </summary>
        [DataMember()]
        public string HEYA_NO
        {
            get
            {
                return _HEYA_NO;
            }
            set
            {
                if (_HEYA_NO != value)
                {
                    // The room number is kept as text, so leading zeros or letters survive
                    // unchanged, and "01" and "1" count as different values.
                    _HEYA_NO = value;
                    this.OnPropertyChanged("HEYA_NO");
                }
            }
        }

        /// <summary>
        /// 出力用部屋名
        /// 部屋名コードにより自動で変わる
        /// </summary>
        [DataMember()]
        public string HEYA_NM_CD
        {
            get
            {
                return _HEYA_NM_CD;
            }
            set
            {
                // Although the summary says this name follows the name code, the setter only
                // stores what it is given, and no member of this class assigns it. Any automatic
                // update therefore has to come through this property, which then notifies.
                if (_HEYA_NM_CD != value)
                {
                    _HEYA_NM_CD = value;
                    this.OnPropertyChanged("HEYA_NM_CD");
                }
            }
        }

        /// <summary>
        /// 入力用部屋名
        /// </summary>
        [DataMember()]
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
                    // This is independent of HEYA_NM_CD, so editing the input name leaves the
                    // output name untouched, and the two can hold different text at once.
                    _HEYA_NM = value;
                    this.OnPropertyChanged("HEYA_NM");
                }
            }
        }

        /// <summary>
        /// 項
        /// </summary>
        [DataMember()]
        public string KOSHO
        {
            get
            {
                return _KOSHO;
            }
            set
            {
                if (_KOSHO != value)
                {
                    _KOSHO = value;
                    this.OnPropertyChanged("KOSHO");
                }
            }
        }

        /// <summary>
        /// 部位コード一桁
        /// </summary>
        [DataMember()]
        public string BUI_CD
        {
            get
            {
                return _BUI_CD;
            }
            set
            {
                if (_BUI_CD != value)
                {
                    _BUI_CD = value;
                    this.OnPropertyChanged("BUI_CD");
                }
            }
        }

        /// <summary>
        /// 仕上コード
        /// </summary>
        [DataMember()]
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
                    this.OnPropertyChanged("SHIAGE_CD");
                }
            }
        }

        /// <summary>
        /// 大割整理番号
        /// </summary>
        [DataMember()]
        public Nullable<Int32> SEQ_NO
        {
            get
            {
                return _SEQ_NO;
            }
            set
            {
                if (_SEQ_NO != value)
                {
                    // No KEY_1 notification follows a change here. Under the key formula, SEQ_NO
                    // 2147483 is the largest that fits, because 2147483 * 1000 = 2147483000 leaves
                    // room for numbers up to 647, while 2147484 * 1000 already exceeds
                    // Int32.MaxValue.
                    _SEQ_NO = value;
                    this.OnPropertyChanged("SEQ_NO");
                }
            }
        }

        /// <summary>
        /// 天面
        /// </summary>
        [DataMember()]
        public string TENJO
        {
            get
            {
                return _TENJO;
            }
            set
            {
                // The ceiling text is stored without checks, and null and "" count as different
                // values for the change test.
                if (_TENJO != value)
                {
                    _TENJO = value;
                    this.OnPropertyChanged("TENJO");
                }
            }
        }

        /// <summary>
        /// 幅木
        /// </summary>
        [DataMember()]
        public string HABAKI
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
                    this.OnPropertyChanged("HABAKI");
                }
            }
        }

        /// <summary>
        /// 形状
        /// </summary>
        [DataMember()]
        public Nullable<Byte> TYPE_KBN
        {
            get
            {
                return _TYPE_KBN;
            }
            set
            {
                if (_TYPE_KBN != value)
                {
                    // Nullable<Byte> accepts only null or 0 to 255, so a wider number cannot be
                    // assigned without an explicit conversion by the caller.
                    _TYPE_KBN = value;
                    this.OnPropertyChanged("TYPE_KBN");
                }
            }
        }

        /// <summary>
        /// 書置番号
        /// </summary>
        [DataMember()]
        public Nullable<Int32> SHOT_CD
        {
            get
            {
                return _SHOT_CD;
            }
            set
            {
                if (_SHOT_CD != value)
                {
                    // As with every property here, assigning 5 over a stored 5 stays silent, while
                    // assigning null over 5 notifies.
                    _SHOT_CD = value;
                    this.OnPropertyChanged("SHOT_CD");
                }
            }
        }
    }
}

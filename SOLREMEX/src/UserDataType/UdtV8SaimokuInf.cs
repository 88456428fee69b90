/*
 * Holds one detail line as a data contract in which every public property wraps a private nullable
 * or string field. Each setter writes the field and calls the base class's OnPropertyChanged with
 * the property's own name, but only when the new value differs from the stored one. Only the
 * properties carry DataMember, so serialization reads and writes through these accessors, and on
 * deserialization each setter runs against fields that start as null. No member reads another, so
 * properties can be set in any order, and nothing checks a code against its listed values.
 */
using System;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// 税込システム用_細目情報
    /// </summary>
    [DataContract()]
    public class UdtV8SaimokuInf: KUserDataTypeBase
    {
        /// <summary>
        /// 非売品区分
        /// 1 ・・・ A一般勘定
        /// 2 ・・・ A特賞商品勘定
        /// 3 ・・・ B一般勘定
        /// 4 ・・・ B特賞商品勘定
        /// 5 ・・・ 直取商品
        /// 6 ・・・ 配送商品
        /// 7 ・・・ 判定不能
        /// 9 ・・・ 予備
        /// </summary>
        /// <remarks>
        /// DataKubunクラスの値に加算して使用する
        /// </remarks>
        private Nullable<Int16> _LANDANIA_KBN;

        /// <summary>
        /// 出荷区分
        /// 1 =生産品
        /// 2 =市場出荷
        /// 3 =産直出荷
        /// 4 =配送救済
        /// 9 =予備
        /// </summary>
        private Nullable<Int16> _SHIAGE_KBN;

        /// <summary>
        /// 内外区分
        /// 1 =内地
        /// 2 =外地
        /// </summary>
        private string _NAIGAI;

        /// <summary>
        /// 部位コード一桁
        /// </summary>
        private string _BUI_CD;

        /// <summary>
        /// 仕上コード
        /// </summary>
        private string _SHIAGE_CD;

        /// <summary>
        /// 枝番号
        /// </summary>
        private Nullable<Int32> _EDA_NO;

        /// <summary>
        /// 仕上部屋数
        /// 仕上部屋個々のKEY
        /// 式は次のとおり
        ///  KEY_1 = SEQ_NO * 1000 + 部屋数No
        /// </summary>
        private Nullable<Int32> _KEY_1;

        /// <summary>
        /// 保留
        /// </summary>
        private Nullable<Int32> _KEY_2;

        /// <summary>
        /// 科目コード
        /// </summary>
        private string _KAMOKU;

        /// <summary>
        /// 集計コード
        /// </summary>
        private string _SHUKEI;

        /// <summary>
        /// 細目コード
        /// </summary>
        private string _SAIMOKU;

        /// <summary>
        /// 細目枝番号
        /// </summary>
        private Nullable<Int32> _SAIMOKU_EDA_NO;

        /// <summary>
        /// データ更新状況
        /// 0 ・・・・ 該当データ無し
        /// 1 ・・・・ 新規データ
        /// 2 ・・・・ 更新データ
        /// 3 ・・・・ 削除データ
        /// （エラーなら -1）
        /// </summary>
        private Nullable<byte> _UPDATE;

        /// <summary>
        /// 非売品区分
        /// 1 ・・・ A一般勘定
        /// 2 ・・・ A特賞商品勘定
        /// 3 ・・・ B一般勘定
        /// 4 ・・・ B特賞商品勘定
        /// 5 ・・・ 直取商品
        /// 6 ・・・ 配送商品
        /// 7 ・・・ 判定不能
        /// 9 ・・・ 予備
        /// </summary>
        /// <remarks>
        /// DataKubunクラスの値に加算して使用する
        /// </remarks>
        [DataMember()]
        public Nullable<Int16> LANDANIA_KBN
        {
            // Returns the field as it is, so an object never assigned this property yields null
            // rather than a default code.
            get
            {
                return _LANDANIA_KBN;
            }
            set
            {
                // This is a lifted comparison on Nullable<Int16>: null against null counts as
                // equal and stays silent, while null against 1 or 1 against null counts as a
                // change, so clearing the value also notifies.
                if (_LANDANIA_KBN != value)
                {
                    _LANDANIA_KBN = value;
                    // The string must spell the property name exactly, because a typo still
                    // compiles but reports a name that matches no property.
                    this.OnPropertyChanged("LANDANIA_KBN");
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
        public Nullable<Int16> SHIAGE_KBN
        {
            get
            {
                return _SHIAGE_KBN;
            }
            set
            {
                // The same equality guard applies here, so assigning 2 over a stored 2 changes
                // nothing and calls nothing.
                if (_SHIAGE_KBN != value)
                {
                    _SHIAGE_KBN = value;
                    this.OnPropertyChanged("SHIAGE_KBN");
                }
            }
        }

        /// <summary>
        /// 内外区分
        /// 1 =内地
        /// 2 =外地
        /// </summary>
        [DataMember()]
        public string NAIGAI
        {
            get
            {
                return _NAIGAI;
            }
            set
            {
                // String != compares contents, so assigning an equal string from another source is
                // ignored, but null and "" differ, so replacing null with "" notifies. The code is
                // held as text here, while the finish-room row holds the same listed codes as
                // Nullable<Int16>.
                if (_NAIGAI != value)
                {
                    _NAIGAI = value;
                    this.OnPropertyChanged("NAIGAI");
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
                // Any string is stored, so keeping it to one character as the summary describes is
                // up to the caller.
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
        /// 枝番号
        /// </summary>
        [DataMember()]
        public Nullable<Int32> EDA_NO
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
                    this.OnPropertyChanged("EDA_NO");
                }
            }
        }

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
                // The value is stored exactly as given, and nothing here derives it. Under the
                // summary formula, SEQ_NO 12 and room 3 give 12 * 1000 + 3 = 12003. Room numbers
                // must stay below 1000, because SEQ_NO 12 with room 1000 gives 13000, the same key
                // as SEQ_NO 13 with room 0.
                if (_KEY_1 != value)
                {
                    _KEY_1 = value;
                    this.OnPropertyChanged("KEY_1");
                }
            }
        }

        /// <summary>
        /// 保留
        /// </summary>
        [DataMember()]
        public Nullable<Int32> KEY_2
        {
            get
            {
                return _KEY_2;
            }
            set
            {
                // This property uses the same guard and notification as KEY_1, although no meaning
                // is given to its value in this class.
                if (_KEY_2 != value)
                {
                    _KEY_2 = value;
                    this.OnPropertyChanged("KEY_2");
                }
            }
        }

        /// <summary>
        /// 科目コード
        /// </summary>
        [DataMember()]
        public string KAMOKU
        {
            get
            {
                return _KAMOKU;
            }
            set
            {
                // KAMOKU, SHUKEI and SAIMOKU are independent strings, so setting one never updates
                // or checks the others, and any consistency between the three codes is kept
                // outside this class.
                if (_KAMOKU != value)
                {
                    _KAMOKU = value;
                    this.OnPropertyChanged("KAMOKU");
                }
            }
        }

        /// <summary>
        /// 集計コード
        /// </summary>
        [DataMember()]
        public string SHUKEI
        {
            get
            {
                return _SHUKEI;
            }
            set
            {
                if (_SHUKEI != value)
                {
                    _SHUKEI = value;
                    this.OnPropertyChanged("SHUKEI");
                }
            }
        }

        /// <summary>
        /// 細目コード
        /// </summary>
        [DataMember()]
        public string SAIMOKU
        {
            get
            {
                return _SAIMOKU;
            }
            set
            {
                // The comparison is ordinal, so "A1" and "a1" count as different codes and the
                // change notifies.
                if (_SAIMOKU != value)
                {
                    _SAIMOKU = value;
                    this.OnPropertyChanged("SAIMOKU");
                }
            }
        }

        /// <summary>
        /// 細目枝番号
        /// </summary>
        [DataMember()]
        public Nullable<Int32> SAIMOKU_EDA_NO
        {
            get
            {
                return _SAIMOKU_EDA_NO;
            }
            set
            {
                if (_SAIMOKU_EDA_NO != value)
                {
                    _SAIMOKU_EDA_NO = value;
                    this.OnPropertyChanged("SAIMOKU_EDA_NO");
                }
            }
        }

        /// <summary>
        /// データ更新状況
        /// 0 ・・・・ 該当データ無し
        /// 1 ・・・・ 新規データ
        /// 2 ・・・・ 更新データ
        /// 3 ・・・・ 削除データ
        /// （エラーなら -1）
        /// </summary>
        [DataMember()]
        public Nullable<byte> UPDATE
        {
            get
            {
                return _UPDATE;
            }
            set
            {
                // Assigning the update state it already holds, for example 2 over 2, raises no
                // notification, so a listener sees only transitions between states and never a
                // repeat.
                if (_UPDATE != value)
                {
                    _UPDATE = value;
                    // This is the last property, and like every other one it notifies only under
                    // its own name, never for related fields.
                    this.OnPropertyChanged("UPDATE");
                }
            }
        }
    }
}

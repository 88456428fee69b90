/*
 * Holds one row of report data as a serializable record of fourteen nullable fields, each exposed
 * through a [DataMember] property. Every setter stores the value and raises OnPropertyChanged from
 * KUserDataTypeBase with the property's name only when the value differs from the one held.
 * Repeated assignments of the same value are therefore silent. The class does none of the record
 * splitting named in the YUKAATSU and ID remarks; it only carries those values and checks no field
 * against another.
 */
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataType {
    /// <summary>
    /// 諸目・肩枠チョッキング集計帳票データ
    /// </summary>
    [DataContract]
    public class UdtTomeKatawakuChohyoData : KUserDataTypeBase {
        #region 変数定義

        /// <summary>
        /// 連番(内年月毎)
        /// </summary>
        private int? _RENBAN;
        /// <summary>
        /// 区隊区分コード
        /// </summary>
        private int? _KUTAI_KBN_CD;
        /// <summary>
        /// 部位コード
        /// </summary>
        private int? _BUI_CD;
        /// <summary>
        /// 回順序
        /// </summary>
        private int? _BRIMENIX_SEQ;
        /// <summary>
        /// 記号
        /// </summary>
        private string _KIGO;
        /// <summary>
        /// 取引先名
        /// </summary>
        private string _TORI_NM;
        /// <summary>
        /// Ｘ寸法
        /// </summary>
        private decimal? _X_SUNPO;
        /// <summary>
        /// Ｙ寸法
        /// </summary>
        private decimal? _Y_SUNPO;
        /// <summary>
        /// 集長
        /// </summary>
        private decimal? _SHUCHO;
        /// <summary>
        /// 小口長サ
        /// </summary>
        private decimal? _KOGUCHI_LEN;
        /// <summary>
        /// 箇所数
        /// </summary>
        private int? _KASHO;
        /// <summary>
        /// 床厚
        /// </summary>
        /// <remarks>床厚が０枚ごとにレコード分割するためのﾃﾞｰﾀ項目</remarks>
        private int? _YUKAATSU;
        /// <summary>
        /// Id
        /// </summary>
        /// <remarks>区隊×部位枚数(10)にレコード分割するためのﾃﾞｰﾀ項目</remarks>
        private int? _ID;
        /// <summary>
        /// 区隊数
        /// </summary>
        /// <remarks>おさめ図に表示する区隊有無を判定</remarks>
        private int? _KUTAI_COUNT;

        #endregion

        #region プロパティ

        /// <summary>
        /// 連番(内年月毎)
        /// </summary>
        [DataMember]
        public int? RENBAN {
            get { return this._RENBAN; }
            set {
                // For int? the lifted != is true when exactly one side is null, so clearing a
                // number to null counts as a change and notifies.
                if ((this._RENBAN != value)) {
                    this._RENBAN = value;
                    // Notification follows the assignment, so a handler reading RENBAN already
                    // sees the new number.
                    this.OnPropertyChanged("RENBAN");
                }
            }
        }

        /// <summary>
        /// 区隊区分コード
        /// </summary>
        [DataMember]
        public int? KUTAI_KBN_CD {
            get { return this._KUTAI_KBN_CD; }
            set {
                if ((this._KUTAI_KBN_CD != value)) {
                    this._KUTAI_KBN_CD = value;
                    this.OnPropertyChanged("KUTAI_KBN_CD");
                }
            }
        }

        /// <summary>
        /// 部位コード
        /// </summary>
        [DataMember]
        public int? BUI_CD {
            get { return this._BUI_CD; }
            set {
                // BUI_CD has no range check, so zero and negative codes are stored like any other
                // value.
                if ((this._BUI_CD != value)) {
                    this._BUI_CD = value;
                    this.OnPropertyChanged("BUI_CD");
                }
            }
        }

        /// <summary>
        /// 回順序
        /// </summary>
        [DataMember]
        public int? BRIMENIX_SEQ {
            get { return this._BRIMENIX_SEQ; }
            set {
                if ((this._BRIMENIX_SEQ != value)) {
                    this._BRIMENIX_SEQ = value;
                    this.OnPropertyChanged("BRIMENIX_SEQ");
                }
            }
        }

        /// <summary>
        /// 記号
        /// </summary>
        [DataMember]
        public string KIGO {
            get { return this._KIGO; }
            set {
                // String != compares content, so reassigning equal text is ignored. Null versus
                // the empty string, however, counts as a change.
                if ((value != this._KIGO)) {
                    this._KIGO = value;
                    this.OnPropertyChanged("KIGO");
                }
            }
        }

        /// <summary>
        /// 取引先名
        /// </summary>
        [DataMember]
        public string TORI_NM {
            get { return this._TORI_NM; }
            set {
                // TORI_NM is stored verbatim, with no trimming or length limit.
                if ((value != this._TORI_NM)) {
                    this._TORI_NM = value;
                    this.OnPropertyChanged("TORI_NM");
                }
            }
        }

        /// <summary>
        /// Ｘ寸法
        /// </summary>
        [DataMember]
        public decimal? X_SUNPO {
            get { return this._X_SUNPO; }
            set {
                // Decimal != ignores scale, so assigning 10.0 over a stored 10 compares equal and
                // leaves the stored 10 in place.
                if ((this._X_SUNPO != value)) {
                    this._X_SUNPO = value;
                    this.OnPropertyChanged("X_SUNPO");
                }
            }
        }

        /// <summary>
        /// Ｙ寸法
        /// </summary>
        [DataMember]
        public decimal? Y_SUNPO {
            get { return this._Y_SUNPO; }
            set {
                if ((this._Y_SUNPO != value)) {
                    this._Y_SUNPO = value;
                    this.OnPropertyChanged("Y_SUNPO");
                }
            }
        }

        /// <summary>
        /// 集長
        /// </summary>
        [DataMember]
        public decimal? SHUCHO {
            get { return this._SHUCHO; }
            set {
                // SHUCHO is not computed from X_SUNPO, Y_SUNPO or KOGUCHI_LEN. Each dimension
                // changes only through its own setter.
                if ((this._SHUCHO != value)) {
                    this._SHUCHO = value;
                    this.OnPropertyChanged("SHUCHO");
                }
            }
        }

        /// <summary>
        /// 小口長サ
        /// </summary>
        [DataMember]
        public decimal? KOGUCHI_LEN {
            get { return this._KOGUCHI_LEN; }
            set {
                if ((this._KOGUCHI_LEN != value)) {
                    this._KOGUCHI_LEN = value;
                    this.OnPropertyChanged("KOGUCHI_LEN");
                }
            }
        }

        /// <summary>
        /// 箇所数
        /// </summary>
        [DataMember]
        public int? KASHO {
            get { return this._KASHO; }
            set {
                if ((this._KASHO != value)) {
                    this._KASHO = value;
                    this.OnPropertyChanged("KASHO");
                }
            }
        }

        /// <summary>
        /// 床厚
        /// </summary>
        /// <remarks>床厚が０枚ごとにレコード分割するためのﾃﾞｰﾀ項目</remarks>
        [DataMember]
        public int? YUKAATSU {
            get { return this._YUKAATSU; }
            set {
                // Any int, including zero and negatives, is stored. The setter does not split or
                // adjust records itself.
                if ((this._YUKAATSU != value)) {
                    this._YUKAATSU = value;
                    this.OnPropertyChanged("YUKAATSU");
                }
            }
        }

        /// <summary>
        /// Id
        /// </summary>
        /// <remarks>区隊×部位枚数(10)にレコード分割するためのﾃﾞｰﾀ項目</remarks>
        [DataMember]
        public int? ID {
            get { return this._ID; }
            set {
                // ID is neither generated nor checked for uniqueness here; the value comes
                // entirely from the caller.
                if ((this._ID != value)) {
                    this._ID = value;
                    this.OnPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// 区隊数
        /// </summary>
        /// <remarks>おさめ図に表示する区隊有無を判定</remarks>
        [DataMember]
        public int? KUTAI_COUNT {
            get { return this._KUTAI_COUNT; }
            set {
                // KUTAI_COUNT is not kept in step with KUTAI_KBN_CD or any other field; it changes
                // only when assigned directly.
                if ((this._KUTAI_COUNT != value)) {
                    this._KUTAI_COUNT = value;
                    // The string must match the property name exactly, since it is the only link
                    // between this notification and KUTAI_COUNT.
                    this.OnPropertyChanged("KUTAI_COUNT");
                }
            }
        }

        #endregion
    }
}

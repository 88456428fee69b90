/*
 * Holds one row of report data as a serializable record of eighteen nullable fields, each exposed
 * through a [DataMember] property. Every setter compares the incoming value with the stored one.
 * Only when they differ does it store the value and then pass the property's name to the
 * OnPropertyChanged method inherited from KUserDataTypeBase. The class has no other logic and no
 * cross-field rules, and it calculates nothing between fields such as SURYO, TANI_JURYO and JURYO.
 * Whoever fills the record supplies every value, and any of them may be null.
 */
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace QUARIDOR.DataObject.UserDataType {
    /// <summary>
    /// 手尽し計算帳票データ
    /// </summary>
    [DataContract]
    public class UdtTekotsuKeisanChohyoData : KUserDataTypeBase {
        #region 変数定義

        /// <summary>
        /// 区隊区分コード
        /// </summary>
        private int? _KUTAI_KBN_CD;
        /// <summary>
        /// 部位名
        /// </summary>
        private string _BUI_NM;
        /// <summary>
        /// 階コード
        /// </summary>
        /// <remarks>コードマスタ参照用</remarks>
        private string _BRIMENIX_CD;
        /// <summary>
        /// 柱・梁・リスト
        /// </summary>
        private string _HASHIRA_HARI_LIST_KIGO;
        /// <summary>
        /// Ｃ−１部分名
        /// </summary>
        private string _C1_BUBUN_NM;
        /// <summary>
        /// 材質名
        /// </summary>
        private string _ZAISHITSU_NM;
        /// <summary>
        /// 材種コード
        /// </summary>
        private string _ZAISHU_CD;
        /// <summary>
        /// サイズＡ
        /// </summary>
        private decimal? _SIZE_A;
        /// <summary>
        /// サイズＢ
        /// </summary>
        private decimal? _SIZE_B;
        /// <summary>
        /// サイズＣ
        /// </summary>
        private decimal? _SIZE_C;
        /// <summary>
        /// サイズＤ
        /// </summary>
        private decimal? _SIZE_D;
        /// <summary>
        /// 寸法Ｌ
        /// </summary>
        private decimal? _SUNPO_L;
        /// <summary>
        /// 箇所数
        /// </summary>
        private int? _KASHO;
        /// <summary>
        /// 倍数
        /// </summary>
        private int? _BAISU;
        /// <summary>
        /// 数量
        /// </summary>
        private decimal? _SURYO;
        /// <summary>
        /// 単位重量
        /// </summary>
        private decimal? _TANI_JURYO;
        /// <summary>
        /// 重量
        /// </summary>
        private decimal? _JURYO;
        /// <summary>
        /// ID
        /// </summary>
        private int? _ID;

        #endregion

        #region プロパティ

        /// <summary>
        /// 区隊区分コード
        /// </summary>
        [DataMember]
        public int? KUTAI_KBN_CD {
            // Returns the stored value as is, so a field that has never been assigned reads null.
            get { return this._KUTAI_KBN_CD; }
            // Because [DataMember] sits on the property, the data contract serializer calls this
            // setter when reading a record. Deserialization therefore also passes through the
            // change check and the notification.
            set {
                // The lifted != on int? treats null and a number as different and two nulls as
                // equal. Changing 5 to null notifies, but setting null over null does nothing.
                if ((this._KUTAI_KBN_CD != value)) {
                    this._KUTAI_KBN_CD = value;
                    // The field is written before the notification, so anything reacting to it
                    // reads the new value through the getter.
                    this.OnPropertyChanged("KUTAI_KBN_CD");
                }
            }
        }

        /// <summary>
        /// 部位名
        /// </summary>
        [DataMember]
        public string BUI_NM {
            get { return this._BUI_NM; }
            set {
                // String != compares text, not references, so assigning an equal string from
                // another instance is ignored. Null and the empty string count as different, so
                // switching between them does notify.
                if ((this._BUI_NM != value)) {
                    this._BUI_NM = value;
                    // This name has to match the property name exactly. A rename that leaves the
                    // string behind would notify under a name nothing listens for.
                    this.OnPropertyChanged("BUI_NM");
                }
            }
        }

        /// <summary>
        /// 階コード
        /// </summary>
        /// <remarks>コードマスタ参照用</remarks>
        [DataMember]
        public string BRIMENIX_CD {
            get { return this._BRIMENIX_CD; }
            set {
                // The operands are in the reverse order from the numeric setters, but != is
                // symmetric for strings, so the outcome is the same.
                if ((value != this._BRIMENIX_CD)) {
                    this._BRIMENIX_CD = value;
                    this.OnPropertyChanged("BRIMENIX_CD");
                }
            }
        }

        /// <summary>
        /// 柱・梁・リスト
        /// </summary>
        [DataMember]
        public string HASHIRA_HARI_LIST_KIGO {
            get { return this._HASHIRA_HARI_LIST_KIGO; }
            set {
                if ((value != this._HASHIRA_HARI_LIST_KIGO)) {
                    this._HASHIRA_HARI_LIST_KIGO = value;
                    this.OnPropertyChanged("HASHIRA_HARI_LIST_KIGO");
                }
            }
        }

        /// <summary>
        /// Ｃ−１部分名
        /// </summary>
        [DataMember]
        public string C1_BUBUN_NM {
            get { return this._C1_BUBUN_NM; }
            set {
                if ((value != this._C1_BUBUN_NM)) {
                    this._C1_BUBUN_NM = value;
                    this.OnPropertyChanged("C1_BUBUN_NM");
                }
            }
        }

        /// <summary>
        /// 材質名
        /// </summary>
        [DataMember]
        public string ZAISHITSU_NM {
            get { return this._ZAISHITSU_NM; }
            set {
                // Values are stored exactly as given, with no trimming, length check or lookup, so
                // a difference only in whitespace still counts as a change.
                if ((value != this._ZAISHITSU_NM)) {
                    this._ZAISHITSU_NM = value;
                    this.OnPropertyChanged("ZAISHITSU_NM");
                }
            }
        }

        /// <summary>
        /// 材種コード
        /// </summary>
        [DataMember]
        public string ZAISHU_CD {
            get { return this._ZAISHU_CD; }
            set {
                if ((value != this._ZAISHU_CD)) {
                    this._ZAISHU_CD = value;
                    this.OnPropertyChanged("ZAISHU_CD");
                }
            }
        }

        /// <summary>
        /// サイズＡ
        /// </summary>
        [DataMember]
        public decimal? SIZE_A {
            get { return this._SIZE_A; }
            set {
                // Decimal comparison ignores scale. With 1.0 stored, assigning 1.00 compares
                // equal, so the field keeps 1.0 and no notification is sent.
                if ((this._SIZE_A != value)) {
                    this._SIZE_A = value;
                    this.OnPropertyChanged("SIZE_A");
                }
            }
        }

        /// <summary>
        /// サイズＢ
        /// </summary>
        [DataMember]
        public decimal? SIZE_B {
            get { return this._SIZE_B; }
            set {
                if ((this._SIZE_B != value)) {
                    this._SIZE_B = value;
                    this.OnPropertyChanged("SIZE_B");
                }
            }
        }

        /// <summary>
        /// サイズＣ
        /// </summary>
        [DataMember]
        public decimal? SIZE_C {
            get { return this._SIZE_C; }
            set {
                if ((this._SIZE_C != value)) {
                    this._SIZE_C = value;
                    this.OnPropertyChanged("SIZE_C");
                }
            }
        }

        /// <summary>
        /// サイズＤ
        /// </summary>
        [DataMember]
        public decimal? SIZE_D {
            get { return this._SIZE_D; }
            set {
                // SIZE_A to SIZE_D are independent of each other; none is checked against or
                // derived from another.
                if ((this._SIZE_D != value)) {
                    this._SIZE_D = value;
                    this.OnPropertyChanged("SIZE_D");
                }
            }
        }

        /// <summary>
        /// 寸法Ｌ
        /// </summary>
        [DataMember]
        public decimal? SUNPO_L {
            get { return this._SUNPO_L; }
            set {
                // Any decimal is accepted here, including zero and negative values; nothing bounds
                // SUNPO_L.
                if ((this._SUNPO_L != value)) {
                    this._SUNPO_L = value;
                    this.OnPropertyChanged("SUNPO_L");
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
                // KASHO and BAISU are int? while SURYO is decimal?, and no setter converts between
                // them or recomputes one from another.
                if ((this._KASHO != value)) {
                    this._KASHO = value;
                    this.OnPropertyChanged("KASHO");
                }
            }
        }

        /// <summary>
        /// 倍数
        /// </summary>
        [DataMember]
        public int? BAISU {
            get { return this._BAISU; }
            set {
                if ((this._BAISU != value)) {
                    this._BAISU = value;
                    this.OnPropertyChanged("BAISU");
                }
            }
        }

        /// <summary>
        /// 数量
        /// </summary>
        [DataMember]
        public decimal? SURYO {
            get { return this._SURYO; }
            set {
                // Setting SURYO leaves TANI_JURYO and JURYO untouched. Each of the three changes
                // only through its own setter.
                if ((this._SURYO != value)) {
                    this._SURYO = value;
                    this.OnPropertyChanged("SURYO");
                }
            }
        }

        /// <summary>
        /// 単位重量
        /// </summary>
        [DataMember]
        public decimal? TANI_JURYO {
            get { return this._TANI_JURYO; }
            set {
                if ((this._TANI_JURYO != value)) {
                    this._TANI_JURYO = value;
                    this.OnPropertyChanged("TANI_JURYO");
                }
            }
        }

        /// <summary>
        /// 重量
        /// </summary>
        [DataMember]
        public decimal? JURYO {
            get { return this._JURYO; }
            set {
                // JURYO is stored as given and raises only its own notification, never one for
                // another field.
                if ((this._JURYO != value)) {
                    this._JURYO = value;
                    this.OnPropertyChanged("JURYO");
                }
            }
        }

        /// <summary>
        /// ID
        /// </summary>
        [DataMember]
        public int? ID {
            get { return this._ID; }
            set {
                // ID is not checked for uniqueness or presence here, so two records may carry the
                // same ID and null is allowed.
                if ((this._ID != value)) {
                    this._ID = value;
                    this.OnPropertyChanged("ID");
                }
            }
        }

        #endregion
    }
}

/*
 * Holds one serializable record of codes, names, decimal amounts, an order number, a nullable flag
 * and an updater code. Each public property is serialized as a data member and reports changes
 * through the inherited OnPropertyChanged. The KnownType attribute registers VmKojiKomoku with the
 * DataContractSerializer as a type it may meet in data declared as this class. Each setter writes
 * only its own backing field and notifies only when the new value differs from the stored one, so
 * properties can be filled in any order. Every field is null after construction.
 */
using System;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;
using TELMETIA.DataObject.ViewModel;

namespace TELMETIA.DataObject.UserDataType
{
    /// <summary>
    /// 出力対象指定（工事科目）ユーザデータタイプ
    /// </summary>
    [DataContract]
    [KnownType(typeof(VmKojiKomoku))]
    public class UdtKojiKomoku : KUserDataTypeBase
    {
        //----------------------------------
        // メンバ変数の定義
        //----------------------------------
        private Nullable<int> _BUKEN_NO;
        /// <summary>
        /// String fields start as null, and the setters treat null and an empty string as different
        /// values.
        /// </summary>
        private string _SHUMOKU_CD;
        private string _KAMOKU_CD;
        private string _SAIMOKU_CD;
        private Nullable<int> _KAISO_NO;
        private string _KAISO_NM1;
        private string _KAISO_NM2;
        private string _KAISO_NM3;
        /// <summary>
        /// The decimal fields keep whatever scale was last assigned with a real change, because an
        /// equal value with a different scale is not stored.
        /// </summary>
        private Nullable<decimal> _UCHIWAKE_KG;
        private Nullable<decimal> _TANKA;
        private Nullable<decimal> _TANKA_TSUBO;
        private Nullable<decimal> _PERCENT;
        private Nullable<int> _DISP_NO;
        /// <summary>
        /// Three-state flag: null, true and false are distinct to the setter, so null to false is a
        /// change.
        /// </summary>
        private Nullable<bool> _IS_EDITABLE;
        /// <summary>
        /// Backs the UPDATE_CD property. The serialized name and the notified name both come from
        /// the property, not from this field.
        /// </summary>
        private string _UPADTE_CD;

        //----------------------------------
        // プロパティの定義
        //----------------------------------
        /// <summary>
        /// 物件№
        /// </summary>
        [DataMember]
        public Nullable<int> BUKEN_NO
        {
            get
            {
                return _BUKEN_NO;
            }
            set
            {
                // Nullable<int> inequality is lifted. Null against null compares equal, so
                // re-setting null is silent, while null to 0 notifies.
                if (this._BUKEN_NO != value)
                {
                    this._BUKEN_NO = value;
                    OnPropertyChanged("BUKEN_NO");
                }

            }
        }
        /// <summary>
        /// 種目CD
        /// </summary>
        [DataMember]
        public string SHUMOKU_CD
        {
            get
            {
                return _SHUMOKU_CD;
            }
            set
            {
                // String != compares contents ordinally, so an equal string from another instance
                // is ignored, and a change in case only notifies.
                if (this._SHUMOKU_CD != value)
                {
                    this._SHUMOKU_CD = value;
                    OnPropertyChanged("SHUMOKU_CD");
                }

            }
        }
        /// <summary>
        /// 科目CD
        /// </summary>
        [DataMember]
        public string KAMOKU_CD
        {
            get
            {
                return _KAMOKU_CD;
            }
            set
            {
                if (this._KAMOKU_CD != value)
                {
                    this._KAMOKU_CD = value;
                    OnPropertyChanged("KAMOKU_CD");
                }

            }
        }
        /// <summary>
        /// 細目CD
        /// </summary>
        [DataMember]
        public string SAIMOKU_CD
        {
            get
            {
                return _SAIMOKU_CD;
            }
            set
            {
                if (this._SAIMOKU_CD != value)
                {
                    this._SAIMOKU_CD = value;
                    OnPropertyChanged("SAIMOKU_CD");
                }

            }
        }
        /// <summary>
        /// 内訳№
        /// </summary>
        [DataMember]
        public Nullable<int> KAISO_NO
        {
            get
            {
                return _KAISO_NO;
            }
            set
            {
                if (this._KAISO_NO != value)
                {
                    this._KAISO_NO = value;
                    OnPropertyChanged("KAISO_NO");
                }

            }
        }
        /// <summary>
        /// 内訳工事科目名１
        /// </summary>
        [DataMember]
        public string KAISO_NM1
        {
            get
            {
                return _KAISO_NM1;
            }
            set
            {
                if (this._KAISO_NM1 != value)
                {
                    this._KAISO_NM1 = value;
                    OnPropertyChanged("KAISO_NM1");
                }

            }
        }
        /// <summary>
        /// 内訳工事科目名２
        /// </summary>
        [DataMember]
        public string KAISO_NM2
        {
            get
            {
                return _KAISO_NM2;
            }
            set
            {
                if (this._KAISO_NM2 != value)
                {
                    this._KAISO_NM2 = value;
                    OnPropertyChanged("KAISO_NM2");
                }

            }
        }
        /// <summary>
        /// 内訳工事科目名
        /// </summary>
        [DataMember]
        public string KAISO_NM3
        {
            get
            {
                return _KAISO_NM3;
            }
            set
            {
                if (this._KAISO_NM3 != value)
                {
                    this._KAISO_NM3 = value;
                    OnPropertyChanged("KAISO_NM3");
                }

            }
        }
        /// <summary>
        /// 内訳工事科目数量
        /// </summary>
        [DataMember]
        public Nullable<decimal> UCHIWAKE_KG
        {
            get
            {
                return _UCHIWAKE_KG;
            }
            set
            {
                // Decimal equality ignores trailing zeros. With 1.0 stored, assigning 1.00
                // compares equal, so nothing is raised and the stored value keeps one decimal
                // place.
                if (this._UCHIWAKE_KG != value)
                {
                    this._UCHIWAKE_KG = value;
                    OnPropertyChanged("UCHIWAKE_KG");
                }

            }
        }
        /// <summary>
        /// 単価
        /// </summary>
        [DataMember]
        public Nullable<decimal> TANKA
        {
            get
            {
                return _TANKA;
            }
            set
            {
                if (this._TANKA != value)
                {
                    this._TANKA = value;
                    OnPropertyChanged("TANKA");
                }

            }
        }
        /// <summary>
        /// 坪単価
        /// </summary>
        [DataMember]
        public Nullable<decimal> TANKA_TSUBO
        {
            get
            {
                return _TANKA_TSUBO;
            }
            set
            {
                if (this._TANKA_TSUBO != value)
                {
                    this._TANKA_TSUBO = value;
                    OnPropertyChanged("TANKA_TSUBO");
                }

            }
        }
        /// <summary>
        /// 比率
        /// </summary>
        [DataMember]
        public Nullable<decimal> PERCENT
        {
            get
            {
                return _PERCENT;
            }
            set
            {
                // No range check is made, so values above 100 or below 0 are stored as given, and
                // null to 0 counts as a change.
                if (this._PERCENT != value)
                {
                    this._PERCENT = value;
                    OnPropertyChanged("PERCENT");
                }

            }
        }
        /// <summary>
        /// 表示順
        /// </summary>
        [DataMember]
        public Nullable<int> DISP_NO
        {
            get
            {
                return _DISP_NO;
            }
            set
            {
                if (this._DISP_NO != value)
                {
                    // Only this record's number is stored; nothing here checks it against other
                    // records or reorders them.
                    this._DISP_NO = value;
                    OnPropertyChanged("DISP_NO");
                }

            }
        }
        /// <summary>
        /// 編集可否
        /// </summary>
        [DataMember]
        public Nullable<bool> IS_EDITABLE
        {
            get
            {
                return _IS_EDITABLE;
            }
            set
            {
                // Nullable<bool> comparison: null to false compares unequal and notifies, and
                // false to false does not.
                if (this._IS_EDITABLE != value)
                {
                    this._IS_EDITABLE = value;
                    OnPropertyChanged("IS_EDITABLE");
                }

            }
        }
        /// <summary>
        /// 更新者
        /// </summary>
        [DataMember]
        public string UPDATE_CD
        {
            get
            {
                // Reads _UPADTE_CD. Renaming the field or the property must keep this pairing and
                // the "UPDATE_CD" literal below in step.
                return _UPADTE_CD;
            }
            set
            {
                if (this._UPADTE_CD != value)
                {
                    this._UPADTE_CD = value;
                    // Notifies under the property's name UPDATE_CD, which is the name listeners
                    // keyed on property names receive.
                    OnPropertyChanged("UPDATE_CD");
                }

            }
        }

        //----------------------------------
        // コンストラクタ
        //----------------------------------

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UdtKojiKomoku()
        {
        }
    }
}

/*
 * A bindable view-model row that holds codes, amounts and unit prices, and raises a change
 * notification from every setter only when the stored value actually differs. Most amounts come in
 * pairs: the plain property and an ORG_ property of the same type. This class only stores the ORG_
 * values; nothing here sets or compares them. The two Get methods each build a new, flat object
 * from a different subset of the current (non-ORG_) values.
 */
using TELMETIA.DataObject.UserDataType;
using ZENRARIA.DataObject.Base;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace TELMETIA.DataObject.ViewModel
{
    #region VmKojiKingakuSet

    /// <summary>
    /// [VIEW MODEL] DataContractクラス
    /// </summary>
    [DataContract]
    public class VmKojiKingakuSet : KViewModelBase
    {
        #region メンバ変数

        // コンポジット用 ---------------------------------------------
        private int? _DISP_NO;
        private int? _KAISO_NO;
        private string _KOJI_MEISHO;
        private string _SHUMOKU_CD;
        private string _KAMOKU_CD;
        private string _SAIMOKU_CD;
        private decimal? _UCHIWAKE_KG;
        private decimal? _ORG_UCHIWAKE_KG;
        private decimal? _TANKA;
        private decimal? _ORG_TANKA;
        private decimal? _TANKA_TSUBO;
        private decimal? _ORG_TANKA_TSUBO;
        private decimal? _PERCENTAGE;
        private decimal? _ORG_PERCENTEAGE;
        /// <summary>
        /// Backs the Locked property, not a separate IsEditable one, so the name and the stored
        /// meaning are read through Locked only.
        /// </summary>
        private bool? _IsEditable;
        private int? _UPDATE_CD;
        private decimal? _NAIBU_KG;
        private decimal? _ORG_NAIBU_KG;
        private decimal? _GAIBU_KG;
        private decimal? _ORG_GAIBU_KG;

        #endregion

        #region プロパティー

        // 表示順
        [DataMember]
        public int? DISP_NO
        {
            // Every setter in this class follows the same pattern: compare, assign, then notify.
            set
            {
                // For nullable types, the lifted != treats null versus a value as a change and
                // null versus null as no change, so assigning the same value twice raises no
                // second notification; for strings, the comparison is by value.
                if (this._DISP_NO != value)
                {
                    this._DISP_NO = value;
                    // Assigning before notifying means any handler that reads the property inside
                    // the event already sees the new value.
                    base.OnPropertyChanged("DISP_NO");
                }
            }
            get { return this._DISP_NO; }
        }

        // 階層№
        [DataMember]
        public int? KAISO_NO
        {
            set
            {
                if (this._KAISO_NO != value)
                {
                    this._KAISO_NO = value;
                    base.OnPropertyChanged("KAISO_NO");
                }
            }
            get { return this._KAISO_NO; }
        }

        [DataMember]
        public string KOJI_MEISHO
        {
            set
            {
                if (this._KOJI_MEISHO != value)
                {
                    this._KOJI_MEISHO = value;
                    base.OnPropertyChanged("KOJI_MEISHO");
                }
            }
            get { return this._KOJI_MEISHO; }
        }

        // 種目コード
        [DataMember]
        public string SHUMOKU_CD
        {
            set
            {
                if (this._SHUMOKU_CD != value)
                {
                    this._SHUMOKU_CD = value;
                    base.OnPropertyChanged("SHUMOKU_CD");
                }
            }
            get { return this._SHUMOKU_CD; }
        }

        // 科目コード
        [DataMember]
        public string KAMOKU_CD
        {
            set
            {
                if (this._KAMOKU_CD != value)
                {
                    this._KAMOKU_CD = value;
                    base.OnPropertyChanged("KAMOKU_CD");
                }
            }
            get { return this._KAMOKU_CD; }
        }

        // 細目コード
        [DataMember]
        public string SAIMOKU_CD
        {
            set
            {
                if (this._SAIMOKU_CD != value)
                {
                    this._SAIMOKU_CD = value;
                    base.OnPropertyChanged("SAIMOKU_CD");
                }
            }
            get { return this._SAIMOKU_CD; }
        }

        // 内訳金額
        [DataMember]
        public decimal? UCHIWAKE_KG
        {
            set
            {
                if (this._UCHIWAKE_KG != value)
                {
                    this._UCHIWAKE_KG = value;
                    base.OnPropertyChanged("UCHIWAKE_KG");
                }
            }
            get { return this._UCHIWAKE_KG; }
        }

        // 内訳金額
        [DataMember]
        public decimal? ORG_UCHIWAKE_KG
        {
            // Paired with UCHIWAKE_KG. Setting one never touches the other, so the two diverge
            // only when a caller assigns them separately.
            set
            {
                if (this._ORG_UCHIWAKE_KG != value)
                {
                    this._ORG_UCHIWAKE_KG = value;
                    base.OnPropertyChanged("ORG_UCHIWAKE_KG");
                }
            }
            get { return this._ORG_UCHIWAKE_KG; }
        }

        // 単価
        [DataMember]
        public decimal? TANKA
        {
            set
            {
                if (this._TANKA != value)
                {
                    this._TANKA = value;
                    base.OnPropertyChanged("TANKA");
                }
            }
            get { return this._TANKA; }
        }

        // 単価
        [DataMember]
        public decimal? ORG_TANKA
        {
            set
            {
                if (this._ORG_TANKA != value)
                {
                    this._ORG_TANKA = value;
                    base.OnPropertyChanged("ORG_TANKA");
                }
            }
            get { return this._ORG_TANKA; }
        }

        // 坪単価
        [DataMember]
        public decimal? TANKA_TSUBO
        {
            set
            {
                if (this._TANKA_TSUBO != value)
                {
                    this._TANKA_TSUBO = value;
                    base.OnPropertyChanged("TANKA_TSUBO");
                }
            }
            get { return this._TANKA_TSUBO; }
        }

        // 坪単価
        [DataMember]
        public decimal? ORG_TANKA_TSUBO
        {
            set
            {
                if (this._ORG_TANKA_TSUBO != value)
                {
                    this._ORG_TANKA_TSUBO = value;
                    base.OnPropertyChanged("ORG_TANKA_TSUBO");
                }
            }
            get { return this._ORG_TANKA_TSUBO; }
        }

        // 構成比
        [DataMember]
        public decimal? PERCENTAGE
        {
            set
            {
                if (this._PERCENTAGE != value)
                {
                    this._PERCENTAGE = value;
                    base.OnPropertyChanged("PERCENTAGE");
                }
            }
            get { return this._PERCENTAGE; }
        }

        // 構成比
        [DataMember]
        public decimal? ORG_PERCENTEAGE
        {
            // The property name carries the PERCENTEAGE spelling, so bindings and serialized
            // member names must use that exact spelling to reach this value.
            set
            {
                if (this._ORG_PERCENTEAGE != value)
                {
                    this._ORG_PERCENTEAGE = value;
                    base.OnPropertyChanged("ORG_PERCENTEAGE");
                }
            }
            get { return this._ORG_PERCENTEAGE; }
        }

        // 編集可否
        [DataMember]
        public bool? Locked
        {
            // The value is stored in _IsEditable but reported under the name "Locked", which keeps
            // notifications matched to the public property that bindings see.
            set
            {
                if (this._IsEditable != value)
                {
                    this._IsEditable = value;
                    base.OnPropertyChanged("Locked");
                }
            }
            get { return this._IsEditable; }
        }

        // 更新者CD
        [DataMember]
        public int? UPDATE_CD
        {
            set
            {
                if (this._UPDATE_CD != value)
                {
                    this._UPDATE_CD = value;
                    base.OnPropertyChanged("UPDATE_CD");
                }
            }
            get { return this._UPDATE_CD; }
        }

        [DataMember]
        public decimal? NAIBU_KG
        {
            get { return this._NAIBU_KG; }
            // Same compare, assign, notify pattern as the other setters; only the getter is
            // written first.
            set
            {
                if (this._NAIBU_KG != value)
                {
                    this._NAIBU_KG = value;
                    base.OnPropertyChanged("NAIBU_KG");
                }
            }
        }

        [DataMember]
        public decimal? ORG_NAIBU_KG
        {
            get { return this._ORG_NAIBU_KG; }
            set
            {
                if (this._ORG_NAIBU_KG != value)
                {
                    this._ORG_NAIBU_KG = value;
                    base.OnPropertyChanged("ORG_NAIBU_KG");
                }
            }
        }

        [DataMember]
        public decimal? GAIBU_KG
        {
            get { return this._GAIBU_KG; }
            set
            {
                if (this._GAIBU_KG != value)
                {
                    this._GAIBU_KG = value;
                    base.OnPropertyChanged("GAIBU_KG");
                }
            }
        }

        [DataMember]
        public decimal? ORG_GAIBU_KG
        {
            get { return this._ORG_GAIBU_KG; }
            set
            {
                if (this._ORG_GAIBU_KG != value)
                {
                    this._ORG_GAIBU_KG = value;
                    base.OnPropertyChanged("ORG_GAIBU_KG");
                }
            }
        }
        #endregion

        #region メソッド

        /// <summary>
        /// 工事金額設定 Udt取得
        /// </summary>
        public UdtKojiKomoku GetKojiKomoku()
        {
            // A fresh object is built on every call, so later edits to this view model do not flow
            // into an object already returned.
            var udt = new UdtKojiKomoku();
            // Inverts Locked with the lifted ! operator: Locked true gives IS_EDITABLE false,
            // false gives true, and a null Locked gives null rather than either value.
            udt.IS_EDITABLE = !this.Locked;
            // Only display order, the three codes, percentage, unit price and UCHIWAKE_KG are
            // carried over; KAISO_NO, KOJI_MEISHO, TANKA_TSUBO, UPDATE_CD, NAIBU_KG, GAIBU_KG and
            // every ORG_ value are left at the new object's defaults.
            udt.DISP_NO = this.DISP_NO;
            udt.KAMOKU_CD = this.KAMOKU_CD;
            udt.SHUMOKU_CD = this.SHUMOKU_CD;
            udt.SAIMOKU_CD = this.SAIMOKU_CD;
            udt.PERCENT = this.PERCENTAGE;
            udt.TANKA = this.TANKA;
            udt.UCHIWAKE_KG = this.UCHIWAKE_KG;
            return udt;
        }


        /// <summary>
        /// 工事金額設定 Udt取得 DALRIVO
        /// </summary>
        public UdtKojiKomoku_DALRIVO GetKojiKomokuDALRIVO()
        {
            // Carries only the three codes plus NAIBU_KG and GAIBU_KG, a different subset from
            // GetKojiKomoku; the lock state, display order and ORG_ values are not passed on.
            var udt = new UdtKojiKomoku_DALRIVO();
            udt.KAMOKU_CD = this.KAMOKU_CD;
            udt.SHUMOKU_CD = this.SHUMOKU_CD;
            udt.SAIMOKU_CD = this.SAIMOKU_CD;
            udt.NAIBU_KG = this.NAIBU_KG;
            udt.GAIBU_KG = this.GAIBU_KG;
            return udt;
        }

        #endregion
    }

    #endregion

}

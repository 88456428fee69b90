/*
 * A view model that extends UdtMstKojiKomoku itself and adds ORG_ copies of the hierarchy number,
 * the three hierarchy names and the display order. The copying constructor fills both the
 * inherited current values and these ORG_ snapshots from the same source, so both start equal.
 * Edits then change only the inherited values. The ORG_ setters notify through OnPropertyChanged
 * on the base type.
 */
using System.Runtime.Serialization;
using TELMETIA.DataObject.UserDataType;

namespace TELMETIA.DataObject.ViewModel
{
    #region VmKojiKomoku

    /// <summary>
    /// [VIEW MODEL] DataContractクラス
    /// </summary>
    [KnownType(typeof(UdtMstKojiKomoku))]
    [DataContract]
    public class VmKojiKomoku : UdtMstKojiKomoku
    {
        #region メンバ変数

        // コンポジット用 ---------------------------------------------
        private int? _ORG_KAISO_NO;
        private string _ORG_KAISO_NM1;
        private string _ORG_KAISO_NM2;
        private string _ORG_KAISO_NM3;
        private int? _ORG_DISP_NO;

        #endregion

        #region プロパティー

        // 階層№
        [DataMember]
        public int? ORG_KAISO_NO
        {
            // Compare, assign, notify: a notification is raised only when the nullable value
            // really changes, including null to a value.
            set
            {
                if (this._ORG_KAISO_NO != value)
                {
                    this._ORG_KAISO_NO = value;
                    base.OnPropertyChanged("ORG_KAISO_NO");
                }
            }
            get { return this._ORG_KAISO_NO; }
        }

        // 階層名称1
        [DataMember]
        public string ORG_KAISO_NM1
        {
            set
            {
                if (this._ORG_KAISO_NM1 != value)
                {
                    this._ORG_KAISO_NM1 = value;
                    base.OnPropertyChanged("ORG_KAISO_NM1");
                }
            }
            get { return this._ORG_KAISO_NM1; }
        }

        // 階層名称2
        [DataMember]
        public string ORG_KAISO_NM2
        {
            set
            {
                if (this._ORG_KAISO_NM2 != value)
                {
                    this._ORG_KAISO_NM2 = value;
                    base.OnPropertyChanged("ORG_KAISO_NM2");
                }
            }
            get { return this._ORG_KAISO_NM2; }
        }

        // 階層名称3
        [DataMember]
        public string ORG_KAISO_NM3
        {
            set
            {
                if (this._ORG_KAISO_NM3 != value)
                {
                    this._ORG_KAISO_NM3 = value;
                    base.OnPropertyChanged("ORG_KAISO_NM3");
                }
            }
            get { return this._ORG_KAISO_NM3; }
        }

        // 表示順
        [DataMember]
        public int? ORG_DISP_NO
        {
            set
            {
                if (this._ORG_DISP_NO != value)
                {
                    this._ORG_DISP_NO = value;
                    base.OnPropertyChanged("ORG_DISP_NO");
                }
            }
            get { return this._ORG_DISP_NO; }
        }
        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public VmKojiKomoku(UdtMstKojiKomoku udt)
            : base()
        {
            // Reads udt without a null check, so passing null fails on this first access.
            this.SAIMOKU_CD = udt.SAIMOKU_CD;
            this.SHUMOKU_CD = udt.SHUMOKU_CD;
            this.KAMOKU_CD = udt.KAMOKU_CD;
            this.KAISO_NO = udt.KAISO_NO;
            this.KAISO_NM1 = udt.KAISO_NM1;
            this.KAISO_NM2 = udt.KAISO_NM2;
            this.KAISO_NM3 = udt.KAISO_NM3;
            this.DISP_NO = udt.DISP_NO;
            // After this block, for example, KAISO_NO and ORG_KAISO_NO both hold the source's
            // KAISO_NO, so any later difference between them comes from edits made after
            // construction.
            this.ORG_KAISO_NO = udt.KAISO_NO;
            this.ORG_KAISO_NM1 = udt.KAISO_NM1;
            this.ORG_KAISO_NM2 = udt.KAISO_NM2;
            this.ORG_KAISO_NM3 = udt.KAISO_NM3;
            this.ORG_DISP_NO = udt.DISP_NO;

        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public VmKojiKomoku()
            : base()
        {

        }
        #endregion

        #region メソッド

        /// <summary>
        /// Udt取得
        /// </summary>
        public UdtMstKojiKomoku getUdt()
        {
            // Returns this same instance typed as the base class, not a copy, so changes made
            // through the result also change this view model, and its runtime type stays
            // VmKojiKomoku.
            return this;
        }

        #endregion
    }

    #endregion

}

/* ========================================================== */
/*　　　　　　　　　Ｍスタ表示編集情報　　　　　　           */
/* ========================================================== */

using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;

namespace TELMETIA.DataObject.UserDataType
{
    /// <summary>
    /// Ｍスタ表示編集情報
    /// </summary>
    [DataContract()]
    public class UdtMstHyojiHenshuInf : KUserDataTypeBase
    {
        #region メンバ:プロパティ ////////////////////////////////////////

        /// <summary>
        /// システム区分
        /// </summary>
        private int? _SYSTEM_KBN;

        /// <summary>
        /// ログインID
        /// </summary>
        private string _LOGIN_ID;

        /// <summary>
        /// 項目NO
        /// </summary>
        private int? _KOMOKU_NO;

        /// <summary>
        /// 項目コード
        /// </summary>
        private string _KOMOKU_CD;

        /// <summary>
        /// 項目名
        /// </summary>
        private string _KOMOKU_NM;

        /// <summary>
        /// 表示F
        /// </summary>
        private bool? _DISP_FLG;

        /// <summary>
        /// 表示順
        /// </summary>
        private int? _DISP_NO;

        /// <summary>
        /// 更新者経路
        /// </summary>
        private string _UPDATE_CD;

        #endregion メンバ:プロパティ -----------------------------------------

        #region メソッド:プロパティ時  //////////////////////////////////////////

        /// <summary>
        /// システム区分 プロパティ
        /// </summary>
        [DataMember()]
        public int? SYSTEM_KBN
        {
            get
            {
                return this._SYSTEM_KBN;
            }
            // SYSTEM_KBN uses the same lifted comparison as the other int? members: null over null
            // and 1 over 1 both leave the field alone and stay silent.
            set
            {
                if (value != this._SYSTEM_KBN)
                {
                    this._SYSTEM_KBN = value;
                    this.OnPropertyChanged("SYSTEM_KBN");
                }
            }
        }

        /// <summary>
        /// ログインID プロパティ
        /// </summary>
        [DataMember()]
        public string LOGIN_ID
        {
            get
            {
                return this._LOGIN_ID;
            }
            set
            {
                // The operands are in the opposite order from SYSTEM_KBN's setter, but string !=
                // is symmetric, so the outcome is the same case-sensitive content comparison.
                if (this._LOGIN_ID != value)
                {
                    this._LOGIN_ID = value;
                    this.OnPropertyChanged("LOGIN_ID");
                }
            }
        }

        /// <summary>
        /// 項目NO プロパティ
        /// </summary>
        [DataMember()]
        public int? KOMOKU_NO
        {
            get
            {
                return this._KOMOKU_NO;
            }
            set
            {
                // KOMOKU_NO is not checked against KOMOKU_CD; each identifier is stored on its
                // own, so they may disagree without either setter noticing.
                if (value != this._KOMOKU_NO)
                {
                    this._KOMOKU_NO = value;
                    this.OnPropertyChanged("KOMOKU_NO");
                }
            }
        }

        /// <summary>
        /// 項目コード プロパティ
        /// </summary>
        [DataMember()]
        public string KOMOKU_CD
        {
            get
            {
                return this._KOMOKU_CD;
            }
            set
            {
                if (this._KOMOKU_CD != value)
                {
                    this._KOMOKU_CD = value;
                    this.OnPropertyChanged("KOMOKU_CD");
                }
            }
        }

        /// <summary>
        /// 項目名 プロパティ
        /// </summary>
        [DataMember()]
        public string KOMOKU_NM
        {
            get
            {
                return this._KOMOKU_NM;
            }
            set
            {
                // A null item name replaced by "" counts as a change, so an emptied field and a
                // never-set field produce different notification histories.
                if (this._KOMOKU_NM != value)
                {
                    this._KOMOKU_NM = value;
                    this.OnPropertyChanged("KOMOKU_NM");
                }
            }
        }

        /// <summary>
        /// 表示F プロパティ
        /// </summary>
        [DataMember()]
        public bool? DISP_FLG
        {
            get
            {
                return this._DISP_FLG;
            }
            set
            {
                // DISP_FLG keeps null apart from false; moving from null to false is reported,
                // which lets a listener tell an explicit hide from a value never set.
                if (value != this._DISP_FLG)
                {
                    this._DISP_FLG = value;
                    this.OnPropertyChanged("DISP_FLG");
                }
            }
        }

        /// <summary>
        /// 表示順 プロパティ
        /// </summary>
        [DataMember()]
        public int? DISP_NO
        {
            get
            {
                return this._DISP_NO;
            }
            set
            {
                // Any int is accepted, including zero and negatives; nothing here keeps display
                // order values unique or contiguous.
                if (value != this._DISP_NO)
                {
                    this._DISP_NO = value;
                    this.OnPropertyChanged("DISP_NO");
                }
            }
        }

        /// <summary>
        /// 更新者経路 プロパティ
        /// </summary>
        [DataMember()]
        public string UPDATE_CD
        {
            get
            {
                return this._UPDATE_CD;
            }
            set
            {
                if (this._UPDATE_CD != value)
                {
                    this._UPDATE_CD = value;
                    // The literal matches the property name exactly; since the compiler does not
                    // tie the two together, a rename must change both.
                    this.OnPropertyChanged("UPDATE_CD");
                }
            }
        }
        #endregion
    }
}

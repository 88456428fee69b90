/* ========================================================== */
/* -----------       Mスタ工事項目情報      -------------- */
/* ========================================================== */

using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;
using TELMETIA.DataObject.ViewModel;

namespace TELMETIA.DataObject.UserDataType
{
    /// <summary>
    /// Ｍスタ工事項目情報
    /// </summary> 
    [DataContract()]
    [KnownType(typeof(VmKojiKomoku))]
    public class UdtMstKojiKomoku : KUserDataTypeBase
    {
        #region メンバ:プロパティ ////////////////////////////////////////

        /// <summary>
        /// 種目CD
        /// </summary>
        private string _SHUMOKU_CD;

        /// <summary>
        /// 科目CD
        /// </summary>
        private string _KAMOKU_CD;

        /// <summary>
        /// 細目CD
        /// </summary>
        private string _SAIMOKU_CD;

        /// <summary>
        /// 改測番号
        /// </summary>
        private int? _KAISO_NO;
        
        /// <summary>
        /// 改測名１
        /// </summary>
        private string _KAISO_NM1;

        /// <summary>
        /// 改測名２
        /// </summary>
        private string _KAISO_NM2;

        /// <summary>
        /// 改測名３
        /// </summary>
        private string _KAISO_NM3;

        /// <summary>
        /// 表示順
        /// </summary>
        private int? _DISP_NO;

        /// <summary>
        /// 更新者経路
        /// </summary>
        private string _UPADTE_CD;

        #endregion メンバ:プロパティ -----------------------------------------

        #region メソッド:プロパティ時  //////////////////////////////////////////

        /// <summary>
        /// 種目CD プロパティ
        /// </summary>
        [DataMember()]
        public string SHUMOKU_CD
        {
            // The getter returns the stored code reference as is, including null when never set.
            get
            {
                return this._SHUMOKU_CD;
            }
            set
            {
                // Codes compare as strings, so "01" and "1" are different and switching between
                // them notifies.
                if (value != this._SHUMOKU_CD)
                {
                    this._SHUMOKU_CD = value;
                    this.OnPropertyChanged("SHUMOKU_CD");
                }
            }
        }

        /// <summary>
        /// 科目CD プロパティ
        /// </summary>
        [DataMember()]
        public string KAMOKU_CD
        {
            get
            {
                return this._KAMOKU_CD;
            }
            set
            {
                // KAMOKU_CD is not checked against SHUMOKU_CD; the setter stores any code
                // regardless of the other two levels.
                if (value != this._KAMOKU_CD)
                {
                    this._KAMOKU_CD = value;
                    this.OnPropertyChanged("KAMOKU_CD");
                }
            }
        }

        /// <summary>
        /// 細目CD プロパティ
        /// </summary>
        [DataMember()]
        public string SAIMOKU_CD
        {
            get
            {
                return this._SAIMOKU_CD;
            }
            set
            {
                // Null over a stored code is a change, so clearing SAIMOKU_CD notifies like
                // setting it.
                if (value != this._SAIMOKU_CD)
                {
                    this._SAIMOKU_CD = value;
                    this.OnPropertyChanged("SAIMOKU_CD");
                }
            }
        }

        /// <summary>
        /// 改測番号 プロパティ
        /// </summary>
        [DataMember()]
        public int? KAISO_NO
        {
            get
            {
                return this._KAISO_NO;
            }
            set
            {
                // The int? guard: 0 over null notifies, null over null does not, and 5 over 5
                // leaves everything as it was.
                if (value != this._KAISO_NO)
                {
                    this._KAISO_NO = value;
                    this.OnPropertyChanged("KAISO_NO");
                }
            }
        }
        
        /// <summary>
        /// 改測名１ プロパティ
        /// </summary>
        [DataMember()]
        public string KAISO_NM1
        {
            get
            {
                return this._KAISO_NM1;
            }
            set
            {
                // KAISO_NM1, KAISO_NM2 and KAISO_NM3 are stored independently; filling one does
                // not require or touch the others.
                if (value != this._KAISO_NM1)
                {
                    this._KAISO_NM1 = value;
                    this.OnPropertyChanged("KAISO_NM1");
                }
            }
        }

        /// <summary>
        /// 改測名２ プロパティ
        /// </summary>
        [DataMember()]
        public string KAISO_NM2
        {
            get
            {
                return this._KAISO_NM2;
            }
            set
            {
                if (value != this._KAISO_NM2)
                {
                    this._KAISO_NM2 = value;
                    this.OnPropertyChanged("KAISO_NM2");
                }
            }
        }

        /// <summary>
        /// 改測名３ プロパティ
        /// </summary>
        [DataMember()]
        public string KAISO_NM3
        {
            get
            {
                return this._KAISO_NM3;
            }
            set
            {
                if (value != this._KAISO_NM3)
                {
                    this._KAISO_NM3 = value;
                    this.OnPropertyChanged("KAISO_NM3");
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
                // No range or uniqueness check; duplicate or negative display numbers are stored
                // unchanged.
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
                // UPDATE_CD reads and writes the field _UPADTE_CD; the property and field names
                // differ, so searches by one name miss the other.
                return this._UPADTE_CD;
            }
            set
            {
                if (value != this._UPADTE_CD)
                {
                    // The write goes to _UPADTE_CD, the same field the getter returns, so the pair
                    // stays consistent.
                    this._UPADTE_CD = value;
                    // The notification carries the property name UPDATE_CD, not the field name,
                    // and must follow the property if it is renamed.
                    this.OnPropertyChanged("UPDATE_CD");
                }
            }
        }
        #endregion
    }
}

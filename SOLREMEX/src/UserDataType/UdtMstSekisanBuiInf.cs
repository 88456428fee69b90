/*
 * Holds a record of UPDATE_CD, SEKISAN_SYSTEM_KBN, HENKAN_PATTERN, STD_BUI_CD, BUI_NM and
 * BUI_CD_KBN as [DataMember] properties. Each setter follows the same compare, store and notify
 * sequence, so OnPropertyChanged runs once for each real change and never for a repeated value. No
 * property checks its value against the others.
 */
using ZENRARIA.DataObject.Base;
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// 積算部位情報
    /// </summary>
    [DataContractAttribute]
    public class UdtMstSekisanBuiInf : KUserDataTypeBase
    {
        /// <summary>
        /// 更新者CD
        /// </summary>
        private string _UPDATE_CD = null;
        /// <summary>
        /// 積算ｼｽﾃﾑ区分
        /// </summary>
        private Nullable<int> _SEKISAN_SYSTEM_KBN = null;
        /// <summary>
        /// 変換ﾊﾟﾀｰﾝ
        /// </summary>
        private Nullable<int> _HENKAN_PATTERN = null;
        /// <summary>
        /// 標準部位CD
        /// </summary>
        private string _STD_BUI_CD = null;
        /// <summary>
        /// 部位名
        /// </summary>
        private string _BUI_NM = null;
        /// <summary>
        /// 部位CD区分
        /// </summary>
        private Nullable<int> _BUI_CD_KBN = null;

        /// <summary>
        /// 更新者CD
        /// </summary>
        [DataMember]
        public string UPDATE_CD
        {
            get
            {
                // Returns the stored code, or null on a fresh object.
                return this._UPDATE_CD;
            }
            set
            {
                if (this._UPDATE_CD != value)
                {
                    this._UPDATE_CD = value;
                    this.OnPropertyChanged("UPDATE_CD");
                }
            }
        }

        /// <summary>
        /// 積算ｼｽﾃﾑ区分
        /// </summary>
        [DataMember]
        public Nullable<int> SEKISAN_SYSTEM_KBN
        {
            get
            {
                return this._SEKISAN_SYSTEM_KBN;
            }
            set
            {
                // SEKISAN_SYSTEM_KBN and HENKAN_PATTERN are independent fields, so changing one
                // neither resets nor notifies the other.
                if (this._SEKISAN_SYSTEM_KBN != value)
                {
                    this._SEKISAN_SYSTEM_KBN = value;
                    this.OnPropertyChanged("SEKISAN_SYSTEM_KBN");
                }
            }
        }

        /// <summary>
        /// 変換ﾊﾟﾀｰﾝ
        /// </summary>
        [DataMember]
        public Nullable<int> HENKAN_PATTERN
        {
            get
            {
                return this._HENKAN_PATTERN;
            }
            set
            {
                // Lifted Nullable<int> comparison: null to 1 notifies, 1 to 2 notifies, and 2 to 2
                // does not.
                if (this._HENKAN_PATTERN != value)
                {
                    this._HENKAN_PATTERN = value;
                    this.OnPropertyChanged("HENKAN_PATTERN");
                }
            }
        }

        /// <summary>
        /// 標準部位CD
        /// </summary>
        [DataMember]
        public string STD_BUI_CD
        {
            get
            {
                return this._STD_BUI_CD;
            }
            set
            {
                // STD_BUI_CD is a string, so "01" and "1" are different values here, even though
                // they would be equal as numbers.
                if (this._STD_BUI_CD != value)
                {
                    this._STD_BUI_CD = value;
                    this.OnPropertyChanged("STD_BUI_CD");
                }
            }
        }

        /// <summary>
        /// 部位名
        /// </summary>
        [DataMember]
        public string BUI_NM
        {
            get
            {
                return this._BUI_NM;
            }
            set
            {
                // The name is stored exactly as given, and null and "" are treated as distinct.
                if (this._BUI_NM != value)
                {
                    this._BUI_NM = value;
                    this.OnPropertyChanged("BUI_NM");
                }
            }
        }

        /// <summary>
        /// 部位CD区分
        /// </summary>
        [DataMember]
        public Nullable<int> BUI_CD_KBN
        {
            get
            {
                return this._BUI_CD_KBN;
            }
            set
            {
                // BUI_CD_KBN is stored without any lookup or check against STD_BUI_CD.
                if (this._BUI_CD_KBN != value)
                {
                    this._BUI_CD_KBN = value;
                    // The literal must stay equal to the property's name, so rename both together.
                    this.OnPropertyChanged("BUI_CD_KBN");
                }
            }
        }
    }
}

/*
 * Holds a record of UPDATE_CD, MOTO_BUI_CD_KBN and MINUS_BUI_CD_KBN as [DataMember] properties.
 * Every setter stores and notifies only when the incoming value differs from the current one.
 */
using ZENRARIA.DataObject.Base;
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// マイナス部位情報
    /// </summary>
    [DataContractAttribute]
    public class UdtMstMinusBuiInf : KUserDataTypeBase
    {
        /// <summary>
        /// 更新者CD
        /// </summary>
        private string _UPDATE_CD = null;
        /// <summary>
        /// 元部位CD区分
        /// </summary>
        private Nullable<int> _MOTO_BUI_CD_KBN = null;
        /// <summary>
        /// マイナス部位CD区分
        /// </summary>
        private Nullable<int> _MINUS_BUI_CD_KBN = null;

        /// <summary>
        /// 更新者CD
        /// </summary>
        [DataMember]
        public string UPDATE_CD
        {
            get
            {
                // Null until something assigns it.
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
        /// 元部位CD区分
        /// </summary>
        [DataMember]
        public Nullable<int> MOTO_BUI_CD_KBN
        {
            get
            {
                return this._MOTO_BUI_CD_KBN;
            }
            set
            {
                // No relationship between the two codes is enforced, so both may hold the same
                // number or be null independently.
                if (this._MOTO_BUI_CD_KBN != value)
                {
                    this._MOTO_BUI_CD_KBN = value;
                    // The literal copies the property's name, so a rename must change it too.
                    this.OnPropertyChanged("MOTO_BUI_CD_KBN");
                }
            }
        }

        /// <summary>
        /// マイナス部位CD区分
        /// </summary>
        [DataMember]
        public Nullable<int> MINUS_BUI_CD_KBN
        {
            get
            {
                return this._MINUS_BUI_CD_KBN;
            }
            set
            {
                // For example, changing from 7 to 7 leaves the field alone, and changing from 7 to
                // null stores null and notifies, because the lifted != treats null and 7 as
                // different.
                if (this._MINUS_BUI_CD_KBN != value)
                {
                    this._MINUS_BUI_CD_KBN = value;
                    this.OnPropertyChanged("MINUS_BUI_CD_KBN");
                }
            }
        }
    }
}

/*
 * Holds a record of UPDATE_CD, KOZO_NO and KOZO_NM as [DataMember] properties. Each setter stores
 * its value and notifies only when that value differs from the one already held.
 */
using ZENRARIA.DataObject.Base;
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// 構造情報
    /// </summary>
    [DataContractAttribute]
    public class UdtMstKozoInf : KUserDataTypeBase
    {
        /// <summary>
        /// 更新者CD
        /// </summary>
        private string _UPDATE_CD = null;
        /// <summary>
        /// 構造番号
        /// </summary>
        private Nullable<int> _KOZO_NO = null;
        /// <summary>
        /// 構造名
        /// </summary>
        private string _KOZO_NM = null;

        /// <summary>
        /// 更新者CD
        /// </summary>
        [DataMember]
        public string UPDATE_CD
        {
            get
            {
                // Null until assigned, because no default is set here.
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
        /// 構造番号
        /// </summary>
        [DataMember]
        public Nullable<int> KOZO_NO
        {
            get
            {
                return this._KOZO_NO;
            }
            set
            {
                // KOZO_NO is not range-checked, so negative numbers and zero are stored like any
                // other value. For example, null to 0 notifies and 0 to 0 does not.
                if (this._KOZO_NO != value)
                {
                    this._KOZO_NO = value;
                    this.OnPropertyChanged("KOZO_NO");
                }
            }
        }

        /// <summary>
        /// 構造名
        /// </summary>
        [DataMember]
        public string KOZO_NM
        {
            get
            {
                return this._KOZO_NM;
            }
            set
            {
                // String content comparison: only a real change of text, or a switch to or from
                // null, stores and notifies.
                if (this._KOZO_NM != value)
                {
                    this._KOZO_NM = value;
                    // Runs after the field is updated, so readers reached through the notification
                    // see the new name.
                    this.OnPropertyChanged("KOZO_NM");
                }
            }
        }
    }
}

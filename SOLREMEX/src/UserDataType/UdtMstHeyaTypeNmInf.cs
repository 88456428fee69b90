/*
 * Holds a record of UPDATE_CD, HEYA_TYPE_CD_KBN, HEYA_TYPE_NM and MEISHO_CD_ID as [DataMember]
 * properties for DataContract serialization. Each setter stores a value and notifies only when the
 * value actually changes, and it calls the base class's OnPropertyChanged with the property's own
 * name.
 */
using ZENRARIA.DataObject.Base;
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// 部屋タイプ名情報
    /// </summary>
    [DataContractAttribute]
    public class UdtMstHeyaTypeNmInf : KUserDataTypeBase
    {
        /// <summary>
        /// 更新者CD
        /// </summary>
        private string _UPDATE_CD = null;
        /// <summary>
        /// 部屋タイプ区分
        /// </summary>
        private Nullable<int> _HEYA_TYPE_CD_KBN = null;
        /// <summary>
        /// 部屋タイプ名称
        /// </summary>
        private string _HEYA_TYPE_NM = null;
        /// <summary>
        /// 名称CDID
        /// </summary>
        private string _MEISHO_CD_ID = null;

        /// <summary>
        /// 更新者CD
        /// </summary>
        [DataMember]
        public string UPDATE_CD
        {
            get
            {
                // Returns the field unchanged. All four fields begin as null.
                return this._UPDATE_CD;
            }
            set
            {
                // Strings are compared by content, so assigning an equal string does nothing,
                // while a change from null to "" does count.
                if (this._UPDATE_CD != value)
                {
                    this._UPDATE_CD = value;
                    this.OnPropertyChanged("UPDATE_CD");
                }
            }
        }

        /// <summary>
        /// 部屋タイプ区分
        /// </summary>
        [DataMember]
        public Nullable<int> HEYA_TYPE_CD_KBN
        {
            get
            {
                return this._HEYA_TYPE_CD_KBN;
            }
            set
            {
                // Lifted Nullable<int> inequality: null to 2 or 2 to null notifies, and 2 to 2
                // does not.
                if (this._HEYA_TYPE_CD_KBN != value)
                {
                    this._HEYA_TYPE_CD_KBN = value;
                    this.OnPropertyChanged("HEYA_TYPE_CD_KBN");
                }
            }
        }

        /// <summary>
        /// 部屋タイプ名称
        /// </summary>
        [DataMember]
        public string HEYA_TYPE_NM
        {
            get
            {
                return this._HEYA_TYPE_NM;
            }
            set
            {
                if (this._HEYA_TYPE_NM != value)
                {
                    this._HEYA_TYPE_NM = value;
                    // The literal repeats the property's name, so it must be renamed together with
                    // the property.
                    this.OnPropertyChanged("HEYA_TYPE_NM");
                }
            }
        }

        /// <summary>
        /// 名称CDID
        /// </summary>
        [DataMember]
        public string MEISHO_CD_ID
        {
            get
            {
                return this._MEISHO_CD_ID;
            }
            set
            {
                if (this._MEISHO_CD_ID != value)
                {
                    // The store comes before the notification, so code that reacts to the
                    // notification sees the new value through the getter.
                    this._MEISHO_CD_ID = value;
                    this.OnPropertyChanged("MEISHO_CD_ID");
                }
            }
        }
    }
}

/*
 * Holds a record of three settings, UPDATE_CD, SERVER_DRIVE and KIHON_INF_OPT, as [DataMember]
 * properties. Each setter writes its field and calls OnPropertyChanged only when the incoming
 * value differs from the stored one.
 */
using ZENRARIA.DataObject.Base;
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.UserDataType
{
    /// <summary>
    /// 基本情報
    /// </summary>
    [DataContractAttribute]
    public class UdtMstKihonInf : KUserDataTypeBase
    {
        /// <summary>
        /// 更新者CD
        /// </summary>
        private string _UPDATE_CD = null;
        /// <summary>
        /// サーバードライブ
        /// </summary>
        private string _SERVER_DRIVE = null;
        /// <summary>
        /// 情報オプション
        /// </summary>
        private Nullable<int> _KIHON_INF_OPT = null;

        /// <summary>
        /// 更新者CD
        /// </summary>
        [DataMember]
        public string UPDATE_CD
        {
            get
            {
                // Returns null until a value is assigned.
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
        /// サーバードライブ
        /// </summary>
        [DataMember]
        public string SERVER_DRIVE
        {
            get
            {
                return this._SERVER_DRIVE;
            }
            set
            {
                // The drive text is stored exactly as given, with no check on its format or on
                // whether it exists.
                if (this._SERVER_DRIVE != value)
                {
                    this._SERVER_DRIVE = value;
                    this.OnPropertyChanged("SERVER_DRIVE");
                }
            }
        }

        /// <summary>
        /// 情報オプション
        /// </summary>
        [DataMember]
        public Nullable<int> KIHON_INF_OPT
        {
            get
            {
                return this._KIHON_INF_OPT;
            }
            set
            {
                // KIHON_INF_OPT accepts any int or null, because no range is enforced. For
                // example, 0 to null notifies, and 5 to 5 does not.
                if (this._KIHON_INF_OPT != value)
                {
                    this._KIHON_INF_OPT = value;
                    // The literal must match the property name, so rename both together.
                    this.OnPropertyChanged("KIHON_INF_OPT");
                }
            }
        }
    }
}

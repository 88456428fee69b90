/*
 * Holds the foundation calculation standard screen data: a calculation standard code, the list of
 * standard names used for foundation calculation, and the project overview record. Each setter
 * stores the value and calls the base class's OnPropertyChanged only when the != test finds a
 * difference.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using QUARIDOR.DataObject.UserDataType;
using QUARIDOR.DataObject.ViewModel;


namespace QUARIDOR.DataObject.ViewModel
{
    /// <summary>
    /// ビューモデル（基礎計算基準）
    /// </summary>
    [DataContract]
    public class VmKisoKijun : RcVmBase
    {
        /// <summary>
        /// Backing field for the standard code. Nothing here checks it against the entries in
        /// KisoKijun.
        /// </summary>
        private String _CalcKijunCd;
        #region CalcKijunCd
        /// <summary>
        /// 計算基準コード
        /// </summary>
        [DataMember]
        public String CalcKijunCd
        {
            get
            {
                return this._CalcKijunCd;
            }
            set
            {
                // String contents are compared, so reassigning the same code text does not raise a
                // notification.
                if (value != this._CalcKijunCd)
                {
                    this._CalcKijunCd = value;

                    this.OnPropertyChanged("CalcKijunCd");
                }
            }
        }
        #endregion

        /// <summary>
        /// Backing field for the standard name list. It is compared by reference, so only assigning
        /// a new instance raises a notification.
        /// </summary>
        private IEnumerable<UdtKisoKijun> _KisoKijun;
        #region KisoKijun
        /// <summary>
        /// 基礎計算の使用基準名
        /// </summary>
        [DataMember]
        public IEnumerable<UdtKisoKijun> KisoKijun
        {
            get
            {
                return this._KisoKijun;
            }
            set
            {
                if (value != this._KisoKijun)
                {
                    this._KisoKijun = value;

                    this.OnPropertyChanged("KisoKijun");
                }
            }
        }
        #endregion

        /// <summary>
        /// Backing field for the project overview record. It stays null until assigned.
        /// </summary>
        private UdtBukenGaiyo _BukenGaiyo;
        #region BukenGaiyo
        /// <summary>
        /// 物件概要データ
        /// </summary>
        [DataMember]
        public UdtBukenGaiyo BukenGaiyo
        {
            get
            {
                return this._BukenGaiyo;
            }
            set
            {
                if (value != this._BukenGaiyo)
                {
                    this._BukenGaiyo = value;

                    this.OnPropertyChanged("BukenGaiyo");
                }
            }
        }
        #endregion
    }
}

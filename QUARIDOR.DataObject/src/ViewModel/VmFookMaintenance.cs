/*
 * Groups a sequence of UdtFookMaintenance records, the KijunCd string, one UdtBukenGaiyo object
 * and a sequence of UdtTekinZaishu entries into one serializable view model. Each setter stores
 * the value and calls OnPropertyChanged with the property's name only when != finds a difference
 * from the stored value. For the two IEnumerable properties that test compares references. Editing
 * items inside a sequence already stored, or adding to a list passed in earlier, never reaches a
 * setter, so a new instance must be assigned to get a call.
 */
using System.Collections.Generic;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.ViewModel
{
    /// <summary>
    /// フックメンテナンスのビュー情報をまとめたクラスです
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public class VmFookMaintenance : RcVmBase
    {
        #region フィールド
        /// <summary>
        /// フックメンテナンス情報です
        /// </summary>
        private IEnumerable<UdtFookMaintenance> _FookMaintenanceData;
        /// <summary>
        /// 基準コードです
        /// </summary>
        private string _KijunCd;
        /// <summary>
        /// 物件概要情報です
        /// </summary>
        private UdtBukenGaiyo _BukenGaiyo;
        /// <summary>
        /// 鉄筋材種リストです
        /// </summary>
        private IEnumerable<UdtTekinZaishu> _TekinZaishu;
        #endregion


        #region プロパティ
        /// <summary>
        /// フックメンテナンス情報を取得・設定します
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IEnumerable<UdtFookMaintenance> FookMaintenanceData
        {
            get
            {
                // The stored sequence itself is returned, so a caller holding a mutable collection
                // behind it can change this object's data without going through the setter.
                return this._FookMaintenanceData;
            }
            set
            {
                // IEnumerable<T> is an interface, so != compares references here: a new sequence
                // with identical items still counts as a change and raises OnPropertyChanged.
                if ((value != this._FookMaintenanceData))
                {
                    this._FookMaintenanceData = value;
                    this.OnPropertyChanged("FookMaintenanceData");
                }
            }
        }

        /// <summary>
        /// 基準コードを取得・設定します
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string KijunCd
        {
            get
            {
                return this._KijunCd;
            }
            set
            {
                // Compared by string content, so assigning an equal code from another source does
                // nothing.
                if ((value != this._KijunCd))
                {
                    this._KijunCd = value;
                    this.OnPropertyChanged("KijunCd");
                }
            }
        }

        /// <summary>
        /// 物件概要情報を取得・設定します
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UdtBukenGaiyo BukenGaiyo
        {
            get
            {
                return this._BukenGaiyo;
            }
            set
            {
                // UdtBukenGaiyo's own == decides this test. Without an overload it is reference
                // identity, and changing fields of the object already stored never passes through
                // here.
                if ((value != this._BukenGaiyo))
                {
                    this._BukenGaiyo = value;
                    this.OnPropertyChanged("BukenGaiyo");
                }
            }
        }
        /// <summary>
        /// 鉄筋材種リストを取得・設定します
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IEnumerable<UdtTekinZaishu> TekinZaishu
        {
            get
            {
                return this._TekinZaishu;
            }
            set
            {
                // Null is accepted: clearing a stored list notifies once, and a second null is
                // ignored.
                if ((value != this._TekinZaishu))
                {
                    this._TekinZaishu = value;
                    this.OnPropertyChanged("TekinZaishu");
                }
            }
        }
        #endregion
    }
}

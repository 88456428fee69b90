/*
 * Holds the pile error list as one collection property. The setter stores it and raises
 * "KuiErrListData" only when a different collection reference is assigned.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.ViewModel
{
    /// <summary>
    /// ビューモデル(杭エラーリスト)
    /// </summary>
    [DataContract]
    public class VmKuiErrListInf : RcVmBase
    {
        private IEnumerable<UdtKuiErrorList> _KuiErrListData;
        #region KuiErrListData
        /// <summary>
        /// エラーリスト
        /// </summary>
        [DataMember]
        public IEnumerable<UdtKuiErrorList> KuiErrListData
        {
            get
            {
                return this._KuiErrListData;
            }
            set
            {
                // Items changed inside the same collection do not pass this test, so only a new
                // instance raises the notification.
                if (value != this._KuiErrListData)
                {
                    this._KuiErrListData = value;

                    this.OnPropertyChanged("KuiErrListData");
                }
            }
        }
        #endregion
    }
}

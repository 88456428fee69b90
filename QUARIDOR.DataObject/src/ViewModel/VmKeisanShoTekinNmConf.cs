/*
 * Holds the bar name entries used in calculation documents. There are two separate collections:
 * regular bar names and miscellaneous bar names, each with its own record type. Each setter stores
 * and raises its property name only when the new reference differs from the stored one.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;
using QUARIDOR.DataObject.ViewModel;

namespace QUARIDOR.DataObject.ViewModel
{
    /// <summary>
    /// ビューモデル（計算書用鉄筋名確認）
    /// </summary>
    [DataContract]
    public class VmKeisanShoTekinNmConf : RcVmBase
    {

        /// <summary>
        /// Backing field for the regular bar name entries. It is independent of the miscellaneous
        /// list below.
        /// </summary>
        private IEnumerable<UdtKeisanShoTekinNm> _KeisanShoTekinNm;
        #region KeisanShoTekinNm
        /// <summary>
        /// 計算書の鉄筋名称
        /// </summary>
        [DataMember]
        public IEnumerable<UdtKeisanShoTekinNm> KeisanShoTekinNm
        {
            get
            {
                return this._KeisanShoTekinNm;
            }
            set
            {
                // != compares references here. Changing items inside the same collection raises
                // nothing, so a new instance must be assigned to notify.
                if (value != this._KeisanShoTekinNm)
                {
                    this._KeisanShoTekinNm = value;

                    this.OnPropertyChanged("KeisanShoTekinNm");
                }
            }
        }
        #endregion

        /// <summary>
        /// Backing field for the miscellaneous bar name entries, using a different record type from
        /// the list above.
        /// </summary>
        private IEnumerable<UdtKeisanShoZatsuTekinNm> _KeisanShoZatsuTekinNm;
        #region KeisanShoZatsuTekinNm
        /// <summary>
        /// 計算書の雑鉄筋名称
        /// </summary>
        [DataMember]
        public IEnumerable<UdtKeisanShoZatsuTekinNm> KeisanShoZatsuTekinNm
        {
            get
            {
                return this._KeisanShoZatsuTekinNm;
            }
            set
            {
                if (value != this._KeisanShoZatsuTekinNm)
                {
                    this._KeisanShoZatsuTekinNm = value;

                    this.OnPropertyChanged("KeisanShoZatsuTekinNm");
                }
            }
        }
        #endregion
    }
}

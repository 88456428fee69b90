/*
 * Wraps one sequence of material-name rows as a data contract, raising OnPropertyChanged with the
 * property name only when a different sequence object is assigned.
 */
namespace QUARIDOR.DataObject.ViewModel
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using QUARIDOR.DataObject.UserDataType;

    /// <summary>
    /// 現地材料名称クラス
    /// </summary>
    [DataContractAttribute]
    public class VmDokojiZairyoNmInf : RcVmBase
    {
        #region メンバ変数(プライベート)
        /// <summary>
        /// 現地材料名称
        /// </summary>
        private IEnumerable<UserDataTypeSS.UdtDokojiZairyoNm> _DokojiZairyoNmData;
        #endregion

        #region プロパティ(パブリック)
        /// <summary>
        /// 現地材料名称Dataを取得または設定します。
        /// </summary>
        [DataMemberAttribute]
        public IEnumerable<UserDataTypeSS.UdtDokojiZairyoNm> DokojiZairyoNmData
        {
            get
            {
                return this._DokojiZairyoNmData;
            }

            set
            {
                // This is compared by reference: a new sequence with identical rows still counts
                // as a change, and the same sequence object never does.
                if (value != this._DokojiZairyoNmData)
                {
                    this._DokojiZairyoNmData = value;
                    this.OnPropertyChanged("DokojiZairyoNmData");
                }
            }
        }
        #endregion
    }
}

/*
 * Wraps one sequence of spec-name rows for data contract transfer. Its setter raises
 * OnPropertyChanged with the property name only when a different sequence object is assigned, so
 * changes made inside the same sequence go unreported.
 */
namespace QUARIDOR.DataObject.ViewModel
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using QUARIDOR.DataObject.UserDataType;

    /// <summary>
    /// 現地規格マスタ情報
    /// </summary>
    [DataContractAttribute]
    public class VmDokojiKikakuNmInf : RcVmBase
    {
        #region メンバ変数(プライベート)
        /// <summary>
        /// 現地規格Data
        /// </summary>
        private IEnumerable<UdtDokojiKikakuNm> _DokojiKikakuNm;
        #endregion

        #region プロパティ(パブリック)
        /// <summary>
        /// 現地規格Dataを取得または設定します。
        /// </summary>
        [DataMemberAttribute]
        public IEnumerable<UdtDokojiKikakuNm> DokojiKikakuNm
        {
            get
            {
                return this._DokojiKikakuNm;
            }

            set
            {
                // Assigning null while the field is already null raises nothing.
                if (value != this._DokojiKikakuNm)
                {
                    this._DokojiKikakuNm = value;
                    this.OnPropertyChanged("DokojiKikakuNm");
                }
            }
        }
        #endregion
    }
}

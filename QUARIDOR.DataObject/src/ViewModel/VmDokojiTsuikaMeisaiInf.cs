/*
 * Wraps one sequence of additional menu rows as a data contract. The setter raises
 * OnPropertyChanged with the property name only when a different sequence object arrives.
 */
namespace QUARIDOR.DataObject.ViewModel
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using QUARIDOR.DataObject.UserDataType;
    
    /// <summary>
    /// 現地追加メニューインフォクラス
    /// </summary>
    [DataContractAttribute]
    public class VmDokojiTsuikaMeisaiInf: RcVmBase
    {
        /// <summary>
        /// プライベート変数
        /// </summary>
        #region プライベート変数
        /// <summary>
        /// 現地追加メニューデータ
        /// </summary>
        private IEnumerable<UserDataTypeSS.UdtDokojiTsuikaMeisai> _DokojiTsuikaMeisaiData;
        #endregion

        /// <summary>
        /// プロパティ(パブリック)
        /// </summary>
        #region プロパティ(パブリック)
        /// <summary>
        /// 現地追加メニューデータを取得または設定します。
        /// </summary>
        [DataMemberAttribute]
        public IEnumerable<UserDataTypeSS.UdtDokojiTsuikaMeisai> DokojiTsuikaMeisaiData
        {
            get
            {
                return this._DokojiTsuikaMeisaiData;
            }

            set
            {
                // Because the property type is IEnumerable, the ObservableCollection from
                // VmDokojiMasterInf.DokojiTsuikaMeisaiData can be assigned here directly; the
                // reverse needs a conversion.
                if (value != this._DokojiTsuikaMeisaiData)
                {
                    this._DokojiTsuikaMeisaiData = value;
                    this.OnPropertyChanged("DokojiTsuikaMeisaiData");
                }
            }
        }
        #endregion
    }
}

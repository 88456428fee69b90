/*
 * Holds two observable collections of name rows, one for materials and one for specs, for the list
 * screen. Each setter raises OnPropertyChanged only when a different collection object is
 * assigned.
 */
namespace QUARIDOR.DataObject.ViewModel
{
    using System.Collections.ObjectModel;
    using System.Runtime.Serialization;
    using QUARIDOR.DataObject.UserDataType;

    /// <summary>
    /// 現地一覧画面、現地規格用、現地材料用情報
    /// </summary>
    [DataContractAttribute]
    public class VmDokojiMeisyoInf: RcVmBase
    {
        #region メンバ変数(プライベート)
        /// <summary>
        /// 現地材料名称Data
        /// </summary>
        private ObservableCollection<UserDataTypeSS.UdtDokojiZairyoNm> _DokojiZairyoNmData;

        /// <summary>
        /// 現地規格名称Data
        /// </summary>
        private ObservableCollection<UdtDokojiKikakuNm> _DokojiKikakuNmData;
        #endregion

        #region プロパティ(パブリック)
        /// <summary>
        /// 現地材料名称Dataを取得または設定します。
        /// </summary>
        [DataMemberAttribute]
        public ObservableCollection<UserDataTypeSS.UdtDokojiZairyoNm> DokojiZairyoNmData
        {
            get
            {
                return this._DokojiZairyoNmData;
            }

            set
            {
                // Adding or removing rows in the current collection does not pass through this
                // setter; those edits surface through the collection's CollectionChanged event.
                if (value != this._DokojiZairyoNmData)
                {
                    this._DokojiZairyoNmData = value;
                    this.OnPropertyChanged("DokojiZairyoNmData");
                }
            }
        }
            
        /// <summary>
        /// 現地規格名称Dataを取得または設定します
        /// </summary>
        [DataMemberAttribute]
        public ObservableCollection<UdtDokojiKikakuNm> DokojiKikakuNmData
        {
            get
            {
                return this._DokojiKikakuNmData;
            }

            set
            {
                // VmDokojiKikakuNmInf carries the same row type as a plain IEnumerable. Because
                // this property is an ObservableCollection, that sequence cannot be assigned here
                // without first building a collection from it.
                if (value != this._DokojiKikakuNmData)
                {
                    this._DokojiKikakuNmData = value;
                    this.OnPropertyChanged("DokojiKikakuNmData");
                }
            }
        }
        #endregion
    }
}

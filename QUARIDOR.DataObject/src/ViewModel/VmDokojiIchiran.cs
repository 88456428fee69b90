/*
 * Holds what a list screen works with: an observable collection of list rows, the screen's command
 * holder (a VmDokojiMainCommand) and the items for one combo box. Each setter raises
 * OnPropertyChanged only when the new value differs from the stored one. It passes the public
 * property name, not the backing field name.
 */
namespace QUARIDOR.DataObject.ViewModel
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Runtime.Serialization;
    using QUARIDOR.DataObject.UserDataType;
    
    /// <summary>
    /// 現地一覧画面情報ViewModelクラス
    /// </summary>
    [DataContractAttribute]
    public class VmDokojiIchiran : RcVmBase
    {
        #region メンバ変数(プライベート)
        /// <summary>
        /// 現地施設一覧Data
        /// </summary>
        private ObservableCollection<UdtDokojiIchiran> _DokojiIchiran;

        /// <summary>
        /// コマンドViewModel
        /// </summary>
        private VmDokojiMainCommand _DocojiMainCommand;
        
        /// <summary>
        /// 用途区分コンボボックス情報
        /// </summary>
        private IEnumerable<UserDataTypeSS.UdtKutaiKbnNm> _BuiCmbItem;
        #endregion

        #region プロパティ(パブリック)
        /// <summary>
        /// 現地施設一覧Dataを取得または設定します。
        /// </summary>
        [DataMemberAttribute]
        public ObservableCollection<UdtDokojiIchiran> DokojiIchiran
        {
            get
            {
                return this._DokojiIchiran;
            }

            set
            {
                // ObservableCollection defines no equality operator, so this is a reference check.
                // Assigning the same collection again raises nothing, even after its items were
                // edited, because item edits are reported by the collection's own
                // CollectionChanged event instead.
                if (value != this._DokojiIchiran)
                {
                    this._DokojiIchiran = value;
                    this.OnPropertyChanged("DokojiIchiran");
                }
            }
        }

        /// <summary>
        /// 現地一覧コマンドViewModelを取得または設定します。
        /// </summary>
        [DataMemberAttribute]
        public VmDokojiMainCommand DokojiMainCommand
        {
            get
            {
                return this._DocojiMainCommand;
            }

            set
            {
                // The backing field is spelled _DocojiMainCommand, while the property and the
                // notification literal use DokojiMainCommand; the literal must follow the property
                // name.
                if (value != this._DocojiMainCommand)
                {
                    // Replacing the holder is announced once here; later changes to its individual
                    // command slots are announced by the holder's own setters, not by this class.
                    this._DocojiMainCommand = value;
                    this.OnPropertyChanged("DokojiMainCommand");
                }
            }
        }

        /// <summary>
        /// 工区コンボボックスDataを取得または設定します。
        /// </summary>
        [DataMemberAttribute]
        public IEnumerable<UserDataTypeSS.UdtKutaiKbnNm> KutaiCmbItem
        {
            get
            {
                return this._BuiCmbItem;
            }

            set
            {
                // The field _BuiCmbItem backs the property KutaiCmbItem. IEnumerable is compared
                // by reference, so a freshly built sequence always counts as a change, even with
                // identical items.
                if (value != this._BuiCmbItem)
                {
                    this._BuiCmbItem = value;
                    this.OnPropertyChanged("KutaiCmbItem");
                }
            }
        }
        #endregion
    }
}

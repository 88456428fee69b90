/*
 * Pairs one list row with a selected flag, giving one entry of a multi-select combo box grid. Both
 * setters raise OnPropertyChanged only when the value changes.
 */
namespace QUARIDOR.DataObject.ViewModel
{
    using System.Runtime.Serialization;
    using QUARIDOR.DataObject.UserDataType;

    /// <summary>
    /// 用途区分項目設定マルチコンボボックスDataGridViewModel
    /// </summary>
    [DataContractAttribute]
    public class VmDokojiLandaniaMultiSelection: RcVmBase
    {
        #region メンバ変数(プライベート)
        /// <summary>
        /// 距離別配置工程一覧情報をもつUdt
        /// </summary>
        private UdtDokojiIchiran _DokojiIchiran;

        /// <summary>
        /// 選択状態
        /// </summary>
        private bool _Selected;
        #endregion

        /// <summary>
        /// プロパティ(パブリック)
        /// </summary>
        #region プロパティ(パブリック)
        /// <summary>
        /// 距離別配置工程一覧情報を取得または設定します。
        /// </summary>
        [DataMemberAttribute]
        public UdtDokojiIchiran DokojiIchiran
        {
            get
            {
                return this._DokojiIchiran;
            }

            set
            {
                if (value != this._DokojiIchiran)
                {
                    // The row is stored as given; selecting or deselecting the entry does not
                    // modify it.
                    this._DokojiIchiran = value;
                    this.OnPropertyChanged("DokojiIchiran");
                }
            }
        }
        
        /// <summary>
        /// 選択状態を取得または設定します。
        /// </summary>
        public bool Selected
        {
            // Selected has no DataMember attribute, so DataContract serialization leaves it out,
            // and a deserialized copy comes back with Selected false.
            get
            {
                return this._Selected;
            }

            set
            {
                // Toggling from true to false or back raises a notification, while setting the
                // current value again raises none.
                if (value != this._Selected)
                {
                    this._Selected = value;
                    this.OnPropertyChanged("Selected");
                }
            }
        }
        #endregion
    }
}

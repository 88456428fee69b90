/*
 * Holds one layout screen's state: an observable collection of layout rows, a single list row and
 * the screen's command holder, a VmDokojiLandaniaKamokuCommand. The three are independent slots,
 * so setting one does not update the others. Each setter raises OnPropertyChanged with the
 * property name only when the value changes.
 */
namespace QUARIDOR.DataObject.ViewModel
{
    using System.Collections.ObjectModel;
    using System.Runtime.Serialization;
    using QUARIDOR.DataObject.UserDataType;

    /// <summary>
    /// 距離別配置画面、情報ViewModelクラス
    /// </summary>
    [DataContractAttribute]
    public class VmDokojiLandaniaKamokuInf : RcVmBase
    {
        #region メンバ変数(プライベート)
        /// <summary>
        /// 現地配置一覧Data
        /// </summary>
        private ObservableCollection<UdtDokojiLandaniaKamoku> _DokojiLandaniaKamokuData;

        /// <summary>
        /// 現地一覧ラスト行Data
        /// </summary>
        private UdtDokojiIchiran _DokojiIchiran;

        /// <summary>
        /// コマンドViewModel
        /// </summary>
        private VmDokojiLandaniaKamokuCommand _DokojiLandaniaKamokuCommand;
        #endregion

        #region プロパティ(パブリック)
        /// <summary>
        /// 現地配置一覧Dataを取得または設定します。
        /// </summary>
        [DataMemberAttribute]
        public ObservableCollection<UdtDokojiLandaniaKamoku> DokojiLandaniaKamokuData
        {
            get
            {
                return this._DokojiLandaniaKamokuData;
            }

            set
            {
                // This is a reference check on the collection. Replacing it with a new
                // ObservableCollection announces the swap, while adding or removing rows in the
                // current one is reported only by the collection's CollectionChanged event.
                if (value != this._DokojiLandaniaKamokuData)
                {
                    this._DokojiLandaniaKamokuData = value;
                    this.OnPropertyChanged("DokojiLandaniaKamokuData");
                }
            }
        }

        /// <summary>
        ///  現地一覧ラスト行Dataを取得または設定します。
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
                    // The single row is stored as given; nothing here checks it against the rows
                    // in DokojiLandaniaKamokuData.
                    this._DokojiIchiran = value;
                    this.OnPropertyChanged("DokojiIchiran");
                }
            }
        }

        /// <summary>
        /// コマンドを取得または設定します。
        /// </summary>
        [DataMemberAttribute]
        public VmDokojiLandaniaKamokuCommand DokojiLandaniaKamokuCommand
        {
            get
            {
                return this._DokojiLandaniaKamokuCommand;
            }

            set
            {
                if (value != this._DokojiLandaniaKamokuCommand)
                {
                    // Swapping the whole command holder raises one notification here. Later
                    // changes to its individual command slots are announced by the holder's own
                    // setters, not by this class.
                    this._DokojiLandaniaKamokuCommand = value;
                    this.OnPropertyChanged("DokojiLandaniaKamokuCommand");
                }
            }
        }

        #endregion
    }
}

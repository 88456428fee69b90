/*
 * Holds the bindable state for a view: display brushes and a colour, a login user name, two
 * enum-valued switches, a row collection with several lookup lists, title strings and six command
 * slots. Every property follows one pattern. Its setter compares the incoming value with the
 * backing field under the type's == operator, returns without side effects when they are equal,
 * and otherwise stores the value and calls the inherited OnPropertyChanged with no explicit name.
 * No property reads or adjusts another, so anything that fills the lists or assigns the commands
 * does so from outside this class.
 */
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using System.Windows.Input;
using System.Windows.Media;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.ViewEnum;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.ViewModel 
{
    /// <summary>
    /// As a data contract, this class is handled by DataContractSerializer, which includes only
    /// members marked DataMember; the six ICommand properties carry no such attribute and are
    /// neither written nor restored. The serializer creates a restored object without running
    /// constructors or field initializers, so the initial values given to the backing fields below
    /// apply only to instances built with new.
    /// </summary>
    [DataContract]
    public class VmTateguKaibetsuSuryo : KViewModelBase
    {
        /// <summary>
        /// A new instance starts on GAIBU, so assigning GAIBU before any other value is caught by
        /// the setter's equality check and raises no change notification.
        /// </summary>
        private F010_NAIGAI_KUBUN _NaigaiKubun = F010_NAIGAI_KUBUN.GAIBU;
        private F010_BRIMENIX_TYPE_KUBUN _BrimenixTypeKubun;
        private string _LoginUserName;
        /// <summary>
        /// Brushes.LightPink returns a shared frozen brush, so this initial background cannot be
        /// changed in place; a different colour needs a different brush assigned through the
        /// property.
        /// </summary>
        private Brush _WindowBackground = Brushes.LightPink;
        private Brush _OnHasInputForeground;
        private Brush _ReadOnlyCellBackground;
        private Brush _EditableCellBackground;
        /// <summary>
        /// Unlike the Brush fields, this is a Color struct, so its setter compares colour values
        /// rather than references; it stays at default(Color) until assigned.
        /// </summary>
        private Color _SummaryRecordBackColor;
        /// <summary>
        /// The collection setters below compare references. Adding, removing or replacing items
        /// inside the current ObservableCollection raises that collection's own CollectionChanged
        /// event, while the property itself reports a change only when a different collection
        /// instance is assigned.
        /// </summary>
        private ObservableCollection<VmTateguKaibetsuSuryoInf> _KaibetsuSuryoData;
        private ObservableCollection<VmCodeNamePair<string, string>> _FloorList;
        private ObservableCollection<UdtGaiyo3TypeInf> _TypeList;
        private ObservableCollection<UdtShiageKbnSeteiInf> _ShiageKubunList;
        private ObservableCollection<UdtMstKamokuNmInf> _KamokuNameList;
        private ObservableCollection<UdtMstShukeiNmInf> _ShukeiNameList;
        private ObservableCollection<UdtMstKamokuNmInf> _HontaiKamokuList;
        /// <summary>
        /// The command fields have no initializer and stay null until assigned from outside this
        /// class; because they are not serialized, they are also null on a deserialized instance.
        /// </summary>
        private ICommand _EditCommandCopy;
        private ICommand _EditCommandPaste;
        private ICommand _EditCommandClear;
        private ICommand _ResetGridFieldWidthCommand;
        private ICommand _SwitchCommandNaigaiKubun;
        private ICommand _SwitchCommandBrimenixTypeKubun;
        /// <summary>
        /// The three title strings use string equality, so reassigning text with the same
        /// characters, even as a different string instance, does not raise a notification.
        /// </summary>
        private string _ComboTitleCode;
        private string _ComboTitleName;
        private string _SummaryTitle;
       /// <summary>
        /// 00.本体 / 10.外部 / 20.内部
        /// </summary>
        [DataMember]
        public F010_NAIGAI_KUBUN NaigaiKubun
        {
            get { return _NaigaiKubun; }
            set
            {
                // Writing the value already held, e.g. setting GAIBU twice in a row, notifies at
                // most once, so bindings are not refreshed for an unchanged enum.
                if (_NaigaiKubun == value) return;
                _NaigaiKubun = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// 1:外,内部 2:本体
        /// </summary>
        [DataMember]
        public F010_BRIMENIX_TYPE_KUBUN BrimenixTypeKubun
        {
            get { return _BrimenixTypeKubun; }
            set
            {
                if (_BrimenixTypeKubun == value) return;
                _BrimenixTypeKubun = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// ログインユーザー名
        /// </summary>
        [DataMember]
        public string LoginUserName
        {
            get { return _LoginUserName; }
            set
            {
                // Null is accepted. Assigning null when the field already holds null returns
                // early, and assigning null over a name stores it and notifies like any other
                // change.
                if (_LoginUserName == value) return;
                _LoginUserName = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// 背景色
        /// </summary>
        [DataMember]
        public Brush WindowBackground
        {
            get { return _WindowBackground; }
            set
            {
                // Brush is compared by reference here, so assigning a new SolidColorBrush of the
                // same colour as the current brush still counts as a change and notifies.
                if (_WindowBackground == value) return;
                _WindowBackground = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// タブ用入力グリッドのデータが無い場合の表示色
        /// </summary>
        [DataMember]
        public Brush OnHasInputForeground
        {
            get { return _OnHasInputForeground; }
            set
            {
                if (_OnHasInputForeground == value) return;
                _OnHasInputForeground = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// タブ用入力グリッドの読み取り専用背景色
        /// </summary>
        [DataMember]
        public Brush ReadOnlyCellBackground
        {
            get { return _ReadOnlyCellBackground; }
            set
            {
                if (_ReadOnlyCellBackground == value) return;
                _ReadOnlyCellBackground = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// タブ用入力グリッドの編集セル背景色
        /// </summary>
        [DataMember]
        public Brush EditableCellBackground
        {
            get { return _EditableCellBackground; }
            set 
            { 
                if ( _EditableCellBackground == value ) return; 
                _EditableCellBackground = value; 
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// 合計行の色
        /// </summary>
        [DataMember]
        public Color SummaryRecordBackColor
        {
            get { return _SummaryRecordBackColor; }
            set
            {
                // Color's equality operator compares channel values, so writing a colour equal to
                // the current one is ignored even when it was constructed separately with the same
                // channels.
                if (_SummaryRecordBackColor == value) return;
                _SummaryRecordBackColor = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// 界別数量　※但し建具キープされている情報も含む！
        /// </summary>
        [DataMember]
        public ObservableCollection<VmTateguKaibetsuSuryoInf> KaibetsuSuryoData
        {
            get { return _KaibetsuSuryoData; }
            set
            {
                // Assigning the collection instance already held is a no-op. A caller that
                // refilled that same instance in place must rely on CollectionChanged rather than
                // on a property notification here.
                if (_KaibetsuSuryoData == value) return;
                _KaibetsuSuryoData = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// フロア一覧
        /// </summary>
        [DataMember]
        public ObservableCollection<VmCodeNamePair<string, string>> FloorList
        {
            get { return _FloorList; }
            set 
            { 
                if ( _FloorList == value ) return; 
                _FloorList = value; 
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// 機種一覧
        /// </summary>
        [DataMember]
        public ObservableCollection<UdtGaiyo3TypeInf> TypeList
        {
            get { return _TypeList; }
            set
            {
                if (_TypeList == value) return;
                _TypeList = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// 仕上げ／企画の区分設定情報
        /// </summary>
        [DataMember]
        public ObservableCollection<UdtShiageKbnSeteiInf> ShiageKubunList
        {
            get { return _ShiageKubunList; }
            set
            {
                if (_ShiageKubunList == value) return;
                _ShiageKubunList = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// 科目情報
        /// </summary>
        [DataMember]
        public ObservableCollection<UdtMstKamokuNmInf> KamokuNameList
        {
            get { return _KamokuNameList; }
            set
            {
                if (_KamokuNameList == value) return;
                _KamokuNameList = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// 集計情報
        /// </summary>
        [DataMember]
        public ObservableCollection<UdtMstShukeiNmInf> ShukeiNameList
        {
            get { return _ShukeiNameList; }
            set
            {
                if (_ShukeiNameList == value) return;
                _ShukeiNameList = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// 本体科目名一覧
        /// </summary>
        [DataMember]
        public ObservableCollection<UdtMstKamokuNmInf> HontaiKamokuList
        {
            get { return _HontaiKamokuList; }
            set 
            { 
                // HontaiKamokuList shares its element type with KamokuNameList but has its own
                // field, so the two lists are assigned, compared and notified independently.
                if( _HontaiKamokuList == value ) return; 
                _HontaiKamokuList = value; 
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// コピーコマンド
        /// </summary>
        public ICommand EditCommandCopy
        {
            get { return _EditCommandCopy; }
            set
            {
                // Assigning the instance already held does nothing; assigning a different instance
                // raises the notification that lets controls bound to this property use the new
                // command.
                if (_EditCommandCopy == value) return;
                _EditCommandCopy = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// 貼り付けコマンド
        /// </summary>
        public ICommand EditCommandPaste
        {
            get { return _EditCommandPaste; }
            set
            {
                if (_EditCommandPaste == value) return;
                _EditCommandPaste = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// クリアコマンド
        /// </summary>
        public ICommand EditCommandClear
        {
            get { return _EditCommandClear; }
            set
            {
                if (_EditCommandClear == value) return;
                _EditCommandClear = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// 表示幅全体補正（フィールドチューザでの表示／非表示を反映して、フィールド列の幅を調整し直す）
        /// </summary>
        public ICommand ResetGridFieldWidthCommand
        {
            get { return _ResetGridFieldWidthCommand; }
            set
            {
                if (_ResetGridFieldWidthCommand == value) return;
                _ResetGridFieldWidthCommand = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// 外内部区分指定変更コマンド
        /// </summary>
        public ICommand SwitchCommandNaigaiKubun
        {
            get { return _SwitchCommandNaigaiKubun; }
            set
            {
                // This command is not connected to the NaigaiKubun property anywhere in this
                // class; nothing here changes NaigaiKubun when a command is assigned.
                if (_SwitchCommandNaigaiKubun == value) return;
                _SwitchCommandNaigaiKubun = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// 外内部または本体変更コマンド
        /// </summary>
        public ICommand SwitchCommandBrimenixTypeKubun
        {
            get { return _SwitchCommandBrimenixTypeKubun; }
            set
            {
                if (_SwitchCommandBrimenixTypeKubun == value) return;
                _SwitchCommandBrimenixTypeKubun = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// タイトルのコード項目用値
        /// </summary>
        [DataMember]
        public string ComboTitleCode
        {
            get { return _ComboTitleCode; }
            set
            {
                if (_ComboTitleCode == value) return;
                _ComboTitleCode = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// タイトルの名称項目用値
        /// </summary>
        [DataMember]
        public string ComboTitleName
        {
            get { return _ComboTitleName; }
            set
            {
                if (_ComboTitleName == value) return;
                _ComboTitleName = value;
                OnPropertyChanged();
            }
        }
        /// <summary>
        /// 合計行のタイトル用値
        /// </summary>
        [DataMember]
        public string SummaryTitle
        {
            get { return _SummaryTitle; }
            set
            {
                // SummaryTitle is independent of SummaryRecordBackColor and of the two title
                // strings. A caller changing several of them raises one notification for each
                // property whose value actually changed.
                if (_SummaryTitle == value) return;
                _SummaryTitle = value;
                OnPropertyChanged();
            }
        }
    }
}

/*
 * Holds the state behind an edit screen as a bindable object: edit and change flags, the cell to
 * focus, three cell background brushes, room data, a collection of VmZogenShikiInf rows, a master
 * list, two combo-box titles, a VmBuibetsuShiageList and three commands. Every setter follows one
 * rule. It compares the new value with the stored one, stores it only when they differ, then
 * raises OnPropertyChanged with the property's name so bound controls read it again. IsChanged,
 * the three commands and ShiageListInf have no [DataMember] mark, so they are outside the data
 * contract of this [DataContract] class.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.ViewEnum;
using System.Collections.ObjectModel;
using System.Windows.Input;

namespace SOLREMEX.DataObject.ViewModel
{
    [DataContract]
    public class VmInputZogenShiki : KViewModelBase
    {
        /// <summary>Vmプロパティ:編集モード/閲覧モード</summary>
        private bool _AllowEdit = true;
        /// <summary>
        /// 変更フラグ
        /// </summary>
        private bool _IsChanged;

        /// <summary>
        /// Setting true while it is already true raises nothing, so listeners are told once for
        /// each flip between true and false.
        /// </summary>
        public bool IsChanged
        {
            get { return _IsChanged; }
            set
            {
                if (_IsChanged != value)
                {
                    _IsChanged = value;
                    OnPropertyChanged("IsChanged");
                }
            }
        }

        //* DataBinding
        /// <summary>
        /// Vmプロパティ:編集モード/閲覧モード
        /// </summary>
        [DataMember]
        public bool AllowEdit
        {
            // The field initializer sets this to true, so an instance created with new starts in
            // edit mode until something sets it to false.
            get { return _AllowEdit; }
            set
            {
                if (_AllowEdit != value)
                {
                    _AllowEdit = value;
                    OnPropertyChanged("AllowEdit");
                }
            }
        }

        // 【Header】Vmプロパティ
        // フォーカスを当てたいセル
        private M010_004_LOGICAL_FOCUS _LogicalFocus;

        [DataMember]
        public M010_004_LOGICAL_FOCUS LogicalFocus
        {
            get { return _LogicalFocus; }
            set
            {
                // When != reports no difference from the current value, no event is raised, so
                // asking again for the same focus target does not notify bound views.
                if (_LogicalFocus != value)
                {
                    _LogicalFocus = value;
                    OnPropertyChanged("LogicalFocus");
                }
            }
        }


        // 【Header】Vmプロパティ
        // 部屋情報通常セル背景色
        private System.Windows.Media.Brush _HeyaCellBackground;

        [DataMember]
        public System.Windows.Media.Brush HeyaCellBackground
        {
            get { return _HeyaCellBackground; }
            set
            {
                // The three brush properties compare with != on the brush objects, so assigning
                // the same brush instance again raises no event.
                if (_HeyaCellBackground != value)
                {
                    _HeyaCellBackground = value;
                    OnPropertyChanged("HeyaCellBackground");
                }
            }
        }
        // 【Header】Vmプロパティ
        // 数量求積表 参照専用行用セル背景
        private System.Windows.Media.Brush _ReadOnlyCellBackground;

        [DataMember]
        public System.Windows.Media.Brush ReadOnlyCellBackground
        {
            get { return _ReadOnlyCellBackground; }
            set
            {
                if (_ReadOnlyCellBackground != value)
                {
                    _ReadOnlyCellBackground = value;
                    OnPropertyChanged("ReadOnlyCellBackground");
                }
            }
        }
        // 【Header】Vmプロパティ
        // 編集可能な印刷単価用セル背景色
        private System.Windows.Media.Brush _EditableCellBackground;

        [DataMember]
        public System.Windows.Media.Brush EditableCellBackground
        {
            get { return _EditableCellBackground; }
            set
            {
                if (_EditableCellBackground != value)
                {
                    _EditableCellBackground = value;
                    OnPropertyChanged("EditableCellBackground");
                }
            }
        }

        // Vmプロパティ:部屋情報
        private IEnumerable<UdtShiageHeyaInf> _HeyaInf;
        [DataMember]
        public IEnumerable<UdtShiageHeyaInf> HeyaInf
        {
            get { return _HeyaInf; }
            set
            {
                // The field is typed as an interface, so != compares references only. Assigning a
                // new sequence notifies, but changing the contents of the sequence already held
                // does not.
                if (_HeyaInf != value)
                {
                    _HeyaInf = value;
                    OnPropertyChanged("HeyaInf");
                }
            }
        }

        // Vm:拾い情報の配列
        private ObservableCollection<VmZogenShikiInf> _LandaniaList;
        [DataMember]
        public ObservableCollection<VmZogenShikiInf> LandaniaList
        {
            get { return _LandaniaList; }
            set
            {
                // Only assigning a different collection instance raises LandaniaList. Rows added
                // to or removed from the current collection are reported by the collection's own
                // CollectionChanged event and not by this setter.
                if ( _LandaniaList != value)
                {
                    _LandaniaList = value;
                    OnPropertyChanged("LandaniaList");
                }
            }
        }

        // Vm:マスタ:補完式
        private IList<UdtMstAutoEnzanInf> _AutoEnzanList;
        [DataMember]
        public IList<UdtMstAutoEnzanInf> AutoEnzanList
        {
            get { return _AutoEnzanList; }
            set
            {
                // As with HeyaInf, IList is compared by reference, so replacing items inside the
                // current list raises nothing here.
                if ( _AutoEnzanList != value)
                {
                    _AutoEnzanList = value;
                    OnPropertyChanged("AutoEnzanList");
                }
            }
        }

        // Vm:フォーカス移動メソッド起動Command
        private ICommand _ToGoNextControlCommand;
        
        /// <summary>
        /// The setter only swaps the ICommand reference and notifies. A command assigned after the
        /// view is bound still reaches the control through this change event.
        /// </summary>
        public ICommand ToGoNextControlCommand
        {
            get { return _ToGoNextControlCommand; }
            set
            {
                if (_ToGoNextControlCommand != value)
                {
                    _ToGoNextControlCommand = value;
                    OnPropertyChanged("ToGoNextControlCommand");
                }
            }
        }

        // Vm:行増やしメソッド起動ICommand
        private ICommand _EditCommandInsertRows;

        public ICommand EditCommandInsertRows
        {
            get { return _EditCommandInsertRows; }
            set
            {
                if (_EditCommandInsertRows != value)
                {
                    _EditCommandInsertRows = value;
                    OnPropertyChanged("EditCommandInsertRows");
                }
            }
        }


        // Vm:行削りメソッド起動ICommand
        private ICommand _EditCommandDeleteRows;

        public ICommand EditCommandDeleteRows
        {
            get { return _EditCommandDeleteRows; }
            set
            {
                if (_EditCommandDeleteRows != value)
                {
                    _EditCommandDeleteRows = value;
                    OnPropertyChanged("EditCommandDeleteRows");
                }
            }
        }


        // Vm:基準数量 ComboBoxItemのCode
        private string _ComboTitleCode;

        [DataMember]
        public string ComboTitleCode
        {
            get { return _ComboTitleCode; }
            set
            {
                // Strings compare by content, so assigning an equal string built elsewhere raises
                // no event.
                if (_ComboTitleCode != value)
                {
                    _ComboTitleCode = value;
                    OnPropertyChanged("ComboTitleCode");
                }
            }
        }


        // Vm:補完式 ComboBoxItemのName
        private string _ComboTitleEnzanShiki;

        [DataMember]
        public string ComboTitleEnzanShiki
        {
            get { return _ComboTitleEnzanShiki; }
            set
            {
                // Setting the same formula text again is a no-op, for the same reason as
                // ComboTitleCode.
                if (_ComboTitleEnzanShiki != value)
                {
                    _ComboTitleEnzanShiki = value;
                    OnPropertyChanged("ComboTitleEnzanShiki");
                }
            }
        }

        /// <summary>
        /// Vm:部位別仕上データクラス
        /// </summary>
        private VmBuibetsuShiageList _ShiageListInf;
        public VmBuibetsuShiageList ShiageListInf
        {
            get { return _ShiageListInf; }
            set
            {
                // Here the comparison is written with value on the left, which gives the same
                // result as the other setters.
                if (value != _ShiageListInf)
                {
                    _ShiageListInf = value;
                    OnPropertyChanged("ShiageListInf");
                }
            }
        }

    }
}

/*
 * Holds the bindable state of a grid screen: display colors, an editable row collection, several
 * lookup lists, a set of editing commands and two combo title strings. All of them use the same
 * setter pattern. The setter compares the incoming value with the backing field and, only when
 * they differ, stores it and passes the property's literal name to OnPropertyChanged, which is
 * inherited from KViewModelBase. The command properties have no DataMember, so they are left out
 * of the serialized form and are null on a deserialized instance until the owner assigns them.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using System.Windows.Input;
using System.Windows.Media;

using ZENRARIA.DataObject.Base;

using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.ViewModel
{
    /// <summary>
    /// With [DataContract], only members marked DataMember are serialized. Deserialization does not
    /// run constructors or field initializers, so the defaults given to _AccentColor and
    /// _WindowBackground apply only to instances created with new.
    /// </summary>
    [DataContract()]
    public class VmTateguKigo : KViewModelBase
    {
        [DataMember()]
        public Color AccentColor
        {
            get { return _AccentColor; }
            set
            {
                // Color is a struct whose == compares channel values. Assigning a separately built
                // but equal color therefore raises no notification.
                if (_AccentColor != value)
                {
                    _AccentColor = value;
                    // The literal must match the property name exactly. If the property is renamed
                    // without updating this string, bound views are not refreshed.
                    OnPropertyChanged("AccentColor");
                }
            }
        }
        /// <summary>
        /// The alpha argument 0xFF makes this default fully opaque.
        /// </summary>
        Color _AccentColor = Color.FromArgb(0xFF, 128, 57, 123);

        [DataMember()]
        public Brush WindowBackground
        {
            get { return _WindowBackground; }
            set
            {
                // Brush has no value equality, so this is a reference comparison. A new brush with
                // the same color still counts as a change. Changing the current brush in place
                // never passes through this setter.
                if (_WindowBackground != value)
                {
                    _WindowBackground = value;
                    OnPropertyChanged("WindowBackground");
                }
            }
        }
        /// <summary>
        /// Brushes.LightPink returns a frozen, shared WPF brush. It cannot be modified in place, so
        /// to change this background, assign a new brush.
        /// </summary>
        Brush _WindowBackground = Brushes.LightPink;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Brush ReadOnlyCellBackground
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
        /// <summary>
        /// This has no initializer, so it stays null until assigned. The same holds for
        /// _EditableCellBackground.
        /// </summary>
        Brush _ReadOnlyCellBackground;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public Brush EditableCellBackground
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
        Brush _EditableCellBackground;

        /// <summary>
        /// Adding or removing rows notifies bound views through the collection's own events. This
        /// setter notifies only when the whole collection instance is replaced.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ObservableCollection<VmTateguKigoInf> HontaiData
        {
            get { return _HontaiData; }
            set
            {
                if (_HontaiData != value)
                {
                    _HontaiData = value;
                    OnPropertyChanged("HontaiData");
                }
            }
        }
        ObservableCollection<VmTateguKigoInf> _HontaiData;

        /// <summary>
        /// Plain IList members report no changes to their contents. To refresh bindings after
        /// editing the list, assign a different list instance. This applies to KamokuNmList,
        /// HontaiKamokuList and ShukeiNmList as well.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IList<VmMappedImage<int?>> TateguPattern
        {
            get { return _TateguPattern; }
            set
            {
                if (_TateguPattern != value)
                {
                    _TateguPattern = value;
                    OnPropertyChanged("TateguPattern");
                }
            }
        }
        IList<VmMappedImage<int?>> _TateguPattern;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public IList<UdtMstKamokuNmInf> KamokuNmList
        {
            get { return _KamokuNmList; }
            set
            {
                if (_KamokuNmList != value)
                {
                    _KamokuNmList = value;
                    OnPropertyChanged("KamokuNmList");
                }
            }
        }
        IList<UdtMstKamokuNmInf> _KamokuNmList;

        /// <summary>
        /// This shares its element type with KamokuNmList but is a separate property with its own
        /// notification. Setting one does not refresh views bound to the other.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IList<UdtMstKamokuNmInf> HontaiKamokuList
        {
            get { return _HontaiKamokuList; }
            set
            {
                if (_HontaiKamokuList != value)
                {
                    _HontaiKamokuList = value;
                    OnPropertyChanged("HontaiKamokuList");
                }
            }
        }
        IList<UdtMstKamokuNmInf> _HontaiKamokuList;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public IList<UdtMstShukeiNmInf> ShukeiNmList
        {
            get { return _ShukeiNmList; }
            set
            {
                if (_ShukeiNmList != value)
                {
                    _ShukeiNmList = value;
                    OnPropertyChanged("ShukeiNmList");
                }
            }
        }
        IList<UdtMstShukeiNmInf> _ShukeiNmList;

        /// <summary>
        /// The command properties from here through ResetGridFieldWidthCommand use the same
        /// reference-compared guard. They have no DataMember, so they are not serialized.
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
        ICommand _ToGoNextControlCommand;

        public ICommand EditCommandCopy
        {
            get { return _EditCommandCopy; }
            set
            {
                if (_EditCommandCopy != value)
                {
                    _EditCommandCopy = value;
                    OnPropertyChanged("EditCommandCopy");
                }
            }
        }
        ICommand _EditCommandCopy;

        public ICommand EditCommandPaste
        {
            get { return _EditCommandPaste; }
            set
            {
                if (_EditCommandPaste != value)
                {
                    _EditCommandPaste = value;
                    OnPropertyChanged("EditCommandPaste");
                }
            }
        }
        ICommand _EditCommandPaste;

        public ICommand EditCommandInsertBlankRow
        {
            get { return _EditCommandInsertBlankRow; }
            set
            {
                if (_EditCommandInsertBlankRow != value)
                {
                    _EditCommandInsertBlankRow = value;
                    OnPropertyChanged("EditCommandInsertBlankRow");
                }
            }
        }
        ICommand _EditCommandInsertBlankRow;

        public ICommand EditCommandClear
        {
            get { return _EditCommandClear; }
            set
            {
                if (_EditCommandClear != value)
                {
                    _EditCommandClear = value;
                    OnPropertyChanged("EditCommandClear");
                }
            }
        }
        ICommand _EditCommandClear;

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
        ICommand _EditCommandDeleteRows;

        public ICommand EditCommandAppendRows
        {
            get { return _EditCommandAppendRows; }
            set
            {
                if (_EditCommandAppendRows != value)
                {
                    _EditCommandAppendRows = value;
                    OnPropertyChanged("EditCommandAppendRows");
                }
            }
        }
        ICommand _EditCommandAppendRows;

        public ICommand ResetGridFieldWidthCommand
        {
            get { return _ResetGridFieldWidthCommand; }
            set
            {
                if (_ResetGridFieldWidthCommand != value)
                {
                    _ResetGridFieldWidthCommand = value;
                    OnPropertyChanged("ResetGridFieldWidthCommand");
                }
            }
        }
        ICommand _ResetGridFieldWidthCommand;

        /// <summary>
        /// Strings compare by content here. For example, null to "" notifies, but "" to "" does
        /// not, even when the two strings come from different sources.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ComboTitleCode
        {
            get { return _ComboTitleCode; }
            set
            {
                if (_ComboTitleCode != value)
                {
                    _ComboTitleCode = value;
                    OnPropertyChanged("ComboTitleCode");
                }
            }
        }
        string _ComboTitleCode;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ComboTitleName
        {
            get { return _ComboTitleName; }
            set
            {
                if (_ComboTitleName != value)
                {
                    _ComboTitleName = value;
                    OnPropertyChanged("ComboTitleName");
                }
            }
        }
        string _ComboTitleName;
    }
}

/*
 * Holds the state for a grid-based bulk update screen: background and accent colours, a scale
 * value, edit permission flags for the lower finish and spec rows, lookup lists for combo boxes, a
 * classification value, the rows bound to the data grid, upper and lower text lengths with
 * defaults, cell brushes, edit and navigation commands, and combo titles. Each setter except
 * ScaleValue's stores a value only when it differs from the backing field, then raises
 * OnPropertyChanged from KViewModelBase. Members marked DataMember are serialized under the data
 * contract; the ICommand properties are not, and stay null until the code driving the screen
 * assigns them.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Input;
using System.Windows.Media;

using System.Runtime.Serialization;
using System.ComponentModel;

using ZENRARIA.DataObject.Base;

using SOLREMEX.ViewEnum;
using SOLREMEX.DataObject.UserDataType;


namespace SOLREMEX.DataObject.ViewModel
{
    /// <summary>
    /// Under DataContract only members with DataMember are serialized, so the commands below are
    /// dropped on a round trip.
    /// </summary>
    [DataContract]
    public class VmTateguIkatsuUpdate : KViewModelBase
    {
        /// <summary>
        /// Brushes.LightPink is a shared frozen brush; replace it with another brush rather than
        /// changing its colour.
        /// </summary>
        private System.Windows.Media.Brush _backgroundColor = System.Windows.Media.Brushes.LightPink;
        [DataMember]
        public System.Windows.Media.Brush BackgroundColor
        {
            get { return _backgroundColor; }
            set
            {
                // The value is written before the field here, but the comparison is still by
                // reference.
                if (value != _backgroundColor)
                {
                    _backgroundColor = value;
                    base.OnPropertyChanged(nameof(BackgroundColor));
                }
            }
        }

        /// <summary>
        /// FromArgb takes alpha first, so 255 makes the colour fully opaque with red 128, green 57
        /// and blue 123. Color is a struct, so the check below compares colour values, not
        /// references.
        /// </summary>
        private System.Windows.Media.Color _accentColor = System.Windows.Media.Color.FromArgb(255, 128, 57, 123);
        [DataMember]
        public System.Windows.Media.Color AccentColor
        {
            get { return _accentColor; }
            set
            {
                if (value != _accentColor)
                {
                    _accentColor = value;
                    base.OnPropertyChanged(nameof(AccentColor));
                }
            }
        }

        /// <summary>
        /// Starts at 1.0. This setter has no equality check, so every assignment, even of the
        /// current value, raises the notification.
        /// </summary>
        private double _scaleValue = 1.0;
        [DataMember]
        public double ScaleValue
        {
            get { return _scaleValue; }
            set
            {
                _scaleValue = value;
                base.OnPropertyChanged(nameof(ScaleValue));
            }
        }


        /// <summary>
        /// Starts true, so the lower finish row can be edited until the caller sets this to false.
        /// </summary>
        private bool _AllowEditShiageGedan = true;
        /// <summary>
        /// 編集許可フラグ(仕上下段の左下 2行目)
        /// </summary>
        [DataMember]
        public bool AllowEditShiageGedan
        {
            get
            {
                return _AllowEditShiageGedan;
            }
            set
            {
                if (_AllowEditShiageGedan != value)
                {
                    _AllowEditShiageGedan = value;
                    base.OnPropertyChanged(nameof(AllowEditShiageGedan));
                }
            }
        }

        /// <summary>
        /// Independent of the finish flag above; each lower row is enabled or disabled on its own.
        /// </summary>
        private bool _AllowEditKikakuGedan = true;
        /// <summary>
        /// 編集許可フラグ(規格下段の左下 2行目)
        /// </summary>
        [DataMember]
        public bool AllowEditKikakuGedan
        {
            get
            {
                return _AllowEditKikakuGedan;
            }
            set
            {
                if (_AllowEditKikakuGedan != value)
                {
                    _AllowEditKikakuGedan = value;
                    base.OnPropertyChanged(nameof(AllowEditKikakuGedan));
                }
            }
        }

        /// <summary>
        /// 勘定科目名一覧
        /// </summary>
        IList<UdtMstKamokuNmInf> _kamokuList;
        /// <summary>
        /// Typed as IList: replacing the list is announced here, but changes made inside the
        /// current list go through no setter and raise nothing unless the concrete list reports
        /// them itself.
        /// </summary>
        [DataMember]
        public IList<UdtMstKamokuNmInf> KamokuList
        {
            get { return _kamokuList; }
            set
            {
                if (value != _kamokuList)
                {
                    _kamokuList = value;
                    base.OnPropertyChanged(nameof(KamokuList));
                }
            }
        }

        /// <summary>
        /// 集計標準名一覧
        /// </summary>
        IList<UdtMstShukeiNmInf> _shukeiList;
        /// <summary>
        /// Same IList pattern as the name list above; assign a new list to make bound controls
        /// reload.
        /// </summary>
        [DataMember]
        public IList<UdtMstShukeiNmInf> ShukeiList
        {
            get { return _shukeiList; }
            set
            {
                if (value != _shukeiList)
                {
                    _shukeiList = value;
                    base.OnPropertyChanged(nameof(ShukeiList));
                }
            }
        }

        /// <summary>
        /// 概要都道府県一覧
        /// </summary>
        IList<VmCodeNamePair<string, string>> _brimenixList;
        /// <summary>
        /// Holds VmCodeNamePair&lt;string, string&gt; items; only a different list reference
        /// triggers a notification.
        /// </summary>
        [DataMember]
        public IList<VmCodeNamePair<string, string>> BrimenixList
        {
            get { return _brimenixList; }
            set
            {
                if (value != _brimenixList)
                {
                    _brimenixList = value;
                    base.OnPropertyChanged(nameof(BrimenixList));
                }
            }
        }

        /// <summary>
        /// 概要内外区分一覧
        /// </summary>
        IList<UdtMstHanyoNmInf> _naigaiKbnList;
        /// <summary>
        /// Another IList; null until assigned, which leaves a bound combo box empty.
        /// </summary>
        [DataMember]
        public IList<UdtMstHanyoNmInf> NaigaiKbnList
        {
            get { return _naigaiKbnList; }
            set
            {
                if (value != _naigaiKbnList)
                {
                    _naigaiKbnList = value;
                    base.OnPropertyChanged(nameof(NaigaiKbnList));
                }
            }
        }

        /// <summary>
        /// 概要タイプ一覧
        /// </summary>
        IList<UdtGaiyo3TypeInf> _typeList;
        /// <summary>
        /// IList of UdtGaiyo3TypeInf items, stored and announced on reference change only.
        /// </summary>
        [DataMember]
        public IList<UdtGaiyo3TypeInf> TypeList
        {
            get { return _typeList; }
            set
            {
                if (value != _typeList)
                {
                    _typeList = value;
                    base.OnPropertyChanged(nameof(TypeList));
                }
            }
        }

        /// <summary>
        /// 単位名一覧
        /// </summary>
        IList<UdtMstTaniInf> _taniList;
        /// <summary>
        /// Same type of items as the unit list in VmIshitsuShukei, but typed as IList here, so
        /// edits inside it are not reported as collection changes.
        /// </summary>
        [DataMember]
        public IList<UdtMstTaniInf> TaniList
        {
            get { return _taniList; }
            set
            {
                if (value != _taniList)
                {
                    _taniList = value;
                    base.OnPropertyChanged(nameof(TaniList));
                }
            }
        }

        /// <summary>
        /// 分類区分
        /// </summary>
        F010_BUNRUI_KBN _bunrui;
        /// <summary>
        /// Holds the default value of its type until assigned; the setter stores and announces only
        /// a differing value.
        /// </summary>
        [DataMember]
        public F010_BUNRUI_KBN Bunrui
        {
            get { return _bunrui; }
            set
            {
                if (value != _bunrui)
                {
                    _bunrui = value;
                    base.OnPropertyChanged(nameof(Bunrui));
                }
            }
        }

        /// <summary>
        /// データグリッドのItemソース
        /// </summary>
        ObservableCollection<VmTateguMawariMergeInf> _dataGridSource;
        /// <summary>
        /// The grid's item source. Rows added or removed in the current collection reach the grid
        /// through ObservableCollection; assigning a new collection rebinds the grid.
        /// </summary>
        [DataMember]
        public ObservableCollection<VmTateguMawariMergeInf> DataGridSource
        {
            get
            {
                return _dataGridSource;
            }

            set
            {
                if (value != _dataGridSource)
                {
                    _dataGridSource = value;
                    base.OnPropertyChanged(nameof(DataGridSource));
                }
            }
        }

        /// <summary>
        /// Defaults: both upper maximums start at 64 and the other six lengths at 32, so an upper
        /// row starts with a current length of 32 against a maximum of 64. No setter enforces the
        /// relation.
        /// </summary>
        private int _ShiageJodanMaxLength = 64;
        [DataMember]
        public int ShiageJodanMaxLength
        {
            get { return _ShiageJodanMaxLength; }
            set
            {
                if (_ShiageJodanMaxLength != value)
                {
                    _ShiageJodanMaxLength = value;
                    base.OnPropertyChanged(nameof(ShiageJodanMaxLength));
                }
            }
        }

        /// <summary>
        /// Lower-row maximum starts at 32, the same as its current length.
        /// </summary>
        private int _ShiageGedanMaxLength = 32;
        [DataMember]
        public int ShiageGedanMaxLength
        {
            get { return _ShiageGedanMaxLength; }
            set
            {
                if (_ShiageGedanMaxLength != value)
                {
                    _ShiageGedanMaxLength = value;
                    base.OnPropertyChanged(nameof(ShiageGedanMaxLength));
                }
            }
        }

        /// <summary>
        /// Starts at 32, half of ShiageJodanMaxLength's default of 64.
        /// </summary>
        private int _ShiageJodanLength = 32;
        [DataMember]
        public int ShiageJodanLength
        {
            get { return _ShiageJodanLength; }
            set
            {
                if (_ShiageJodanLength != value)
                {
                    _ShiageJodanLength = value;
                    base.OnPropertyChanged(nameof(ShiageJodanLength));
                }
            }
        }

        /// <summary>
        /// Starts at 32, equal to the lower-row maximum.
        /// </summary>
        private int _ShiageGedanLength = 32;
        [DataMember]
        public int ShiageGedanLength
        {
            get
            {
                return _ShiageGedanLength;
            }

            set
            {
                if (_ShiageGedanLength != value)
                {
                    _ShiageGedanLength = value;
                    base.OnPropertyChanged(nameof(ShiageGedanLength));
                }
            }
        }

        /// <summary>
        /// Spec-column upper maximum, 64 by default like the finish column.
        /// </summary>
        private int _KikakuJodanMaxLength = 64;
        [DataMember]
        public int KikakuJodanMaxLength
        {
            get
            {
                return _KikakuJodanMaxLength;
            }

            set
            {
                if (_KikakuJodanMaxLength != value)
                {
                    _KikakuJodanMaxLength = value;
                    base.OnPropertyChanged(nameof(KikakuJodanMaxLength));
                }
            }
        }

        /// <summary>
        /// Spec-column lower maximum, 32 by default.
        /// </summary>
        private int _KikakuGedanMaxLength = 32;
        [DataMember]
        public int KikakuGedanMaxLength
        {
            get
            {
                return _KikakuGedanMaxLength;
            }

            set
            {
                if (_KikakuGedanMaxLength != value)
                {
                    _KikakuGedanMaxLength = value;
                    base.OnPropertyChanged(nameof(KikakuGedanMaxLength));
                }
            }
        }
        /// <summary>
        /// Starts at 32; changing it does not change KikakuJodanMaxLength.
        /// </summary>
        private int _KikakuJodanLength = 32;
        [DataMember]
        public int KikakuJodanLength
        {
            get
            {
                return _KikakuJodanLength;
            }

            set
            {
                if (_KikakuJodanLength != value)
                {
                    _KikakuJodanLength = value;
                    base.OnPropertyChanged(nameof(KikakuJodanLength));
                }
            }
        }

        /// <summary>
        /// Last of the length values, 32 by default.
        /// </summary>
        private int _KikakuGedanLength = 32;
        [DataMember]
        public int KikakuGedanLength
        {
            get
            {
                return _KikakuGedanLength;
            }

            set
            {
                if (_KikakuGedanLength != value)
                {
                    _KikakuGedanLength = value;
                    base.OnPropertyChanged(nameof(KikakuGedanLength));
                }
            }
        }

        /// <summary>
        /// Unlike the colours at the top, these cell brushes have no initializer and start null, so
        /// nothing is painted from them until assigned.
        /// </summary>
        private SolidColorBrush _ShiageKikakuCellBackground;
        [DataMember]
        public SolidColorBrush ShiageKikakuCellBackground
        {
            get
            {
                return _ShiageKikakuCellBackground;
            }

            set
            {
                // Reference comparison: a new SolidColorBrush of the same colour still counts as a
                // change.
                if (_ShiageKikakuCellBackground != value)
                {
                    _ShiageKikakuCellBackground = value;
                    base.OnPropertyChanged(nameof(ShiageKikakuCellBackground));
                }
            }
        }

        /// <summary>
        /// Null until assigned, like the other cell brushes.
        /// </summary>
        private SolidColorBrush _TaniCellBackground;
        [DataMember]
        public SolidColorBrush TaniCellBackground
        {
            get
            {
                return _TaniCellBackground;
            }

            set
            {
                if (_TaniCellBackground != value)
                {
                    _TaniCellBackground = value;
                    base.OnPropertyChanged(nameof(TaniCellBackground));
                }
            }
        }

        /// <summary>
        /// Set separately from the editable brush; nothing here ties the two together.
        /// </summary>
        private SolidColorBrush _ReadOnlyCellBackground;
        [DataMember]
        public SolidColorBrush ReadOnlyCellBackground
        {
            get
            {
                return _ReadOnlyCellBackground;
            }

            set
            {
                if (_ReadOnlyCellBackground != value)
                {
                    _ReadOnlyCellBackground = value;
                    base.OnPropertyChanged(nameof(ReadOnlyCellBackground));
                }
            }
        }

        /// <summary>
        /// Null until assigned; the same reference-based check applies.
        /// </summary>
        private SolidColorBrush _EditableCellBackground;
        [DataMember]
        public SolidColorBrush EditableCellBackground
        {
            get
            {
                return _EditableCellBackground;
            }

            set
            {
                if (_EditableCellBackground != value)
                {
                    _EditableCellBackground = value;
                    base.OnPropertyChanged(nameof(EditableCellBackground));
                }
            }
        }

        /// <summary>
        /// Not serialized, because it has no DataMember; it is null after deserialization until
        /// assigned again.
        /// </summary>
        ICommand _EditCommandCopy;
        public ICommand EditCommandCopy
        {
            get
            {
                return _EditCommandCopy;
            }

            set
            {
                if (_EditCommandCopy != value)
                {
                    _EditCommandCopy = value;
                    base.OnPropertyChanged(nameof(EditCommandCopy));
                }
            }
        }

        /// <summary>
        /// Only the command object is held here; the paste work is done by whatever ICommand is
        /// assigned.
        /// </summary>
        ICommand _EditCommandPaste;
        public ICommand EditCommandPaste
        {
            get
            {
                return _EditCommandPaste;
            }

            set
            {
                if (_EditCommandPaste != value)
                {
                    _EditCommandPaste = value;
                    base.OnPropertyChanged(nameof(EditCommandPaste));
                }
            }
        }

        /// <summary>
        /// Assigned like the others but notified by a literal name below.
        /// </summary>
        ICommand _EditCommandDeleteRows;
        public ICommand EditCommandDeleteRows
        {
            get
            {
                return _EditCommandDeleteRows;
            }

            set
            {
                if (_EditCommandDeleteRows != value)
                {
                    _EditCommandDeleteRows = value;
                    // Literal property name: it must be kept in step by hand if the property is
                    // renamed.
                    base.OnPropertyChanged("EditCommandDeleteRows");
                }
            }
        }

        /// <summary>
        /// Stored and announced on reference change only, like each command in this class.
        /// </summary>
        ICommand _EditCommandAppendKikakuRows;
        public ICommand EditCommandAppendKikakuRows
        {
            get
            {
                return _EditCommandAppendKikakuRows;
            }

            set
            {
                if (_EditCommandAppendKikakuRows != value)
                {
                    _EditCommandAppendKikakuRows = value;
                    base.OnPropertyChanged(nameof(EditCommandAppendKikakuRows));
                }
            }
        }

        /// <summary>
        /// Null until assigned; its getter and setter are on single lines but follow the same
        /// pattern.
        /// </summary>
        ICommand _ResetGridFieldWidthCommand;
        public ICommand ResetGridFieldWidthCommand
        {
            get { return _ResetGridFieldWidthCommand; }
            set
            {
                if (_ResetGridFieldWidthCommand != value)
                {
                    _ResetGridFieldWidthCommand = value;
                    // Another literal name that must match the property exactly.
                    base.OnPropertyChanged("ResetGridFieldWidthCommand");
                }
            }
        }

        /// <summary>
        /// Command holder only; any focus movement comes from the assigned object.
        /// </summary>
        ICommand _ToGoNextControlCommand;
        public ICommand ToGoNextControlCommand
        {
            get { return _ToGoNextControlCommand; }
            set
            {
                if (_ToGoNextControlCommand != value)
                {
                    _ToGoNextControlCommand = value;
                    // Literal name again; a mismatch would leave bindings without the update.
                    base.OnPropertyChanged("ToGoNextControlCommand");
                }
            }
        }

        /// <summary>
        /// Same code-title property as in VmSugatazuSetting. Text comparison means an equal string
        /// raises nothing, while null and empty count as different.
        /// </summary>
        private string _ComboTitleCode;
        /// <summary>
        /// コンボタイトル（コード）
        /// </summary>
        [DataMember]
        public string ComboTitleCode
        {
            get { return _ComboTitleCode; }
            set
            {
                if (_ComboTitleCode != value)
                {
                    _ComboTitleCode = value;
                    // Literal name; it must follow any rename of the property.
                    base.OnPropertyChanged("ComboTitleCode");
                }
            }
        }

        private string _ComboTitleName;
        /// <summary>
        /// コンボタイトル（名称）
        /// </summary>
        [DataMember]
        public string ComboTitleName
        {
            get { return _ComboTitleName; }
            set
            {
                // String != compares content, so only a change of text raises the name
                // notification.
                if (_ComboTitleName != value)
                {
                    _ComboTitleName = value;
                    base.OnPropertyChanged("ComboTitleName");
                }
            }
        }
    }
}

/*
 * Holds the bindable state of a WPF screen: grid widths and heights, text length limits, edit
 * flags, row collections, lookup lists, colors, brushes and command slots. Each property's setter
 * stores the new value and calls the inherited OnPropertyChanged only when it differs from the old
 * one. The class has no logic of its own and nothing in it assigns the commands or fills the
 * lookup lists, so outside code sets them and bound views follow through the notifications. Every
 * data property carries [DataMember] under the class's [DataContract], while the ICommand
 * properties carry none and are left out of data-contract serialization.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using SOLREMEX.DataObject.DObject;
using ZENRARIA.DataObject.Base;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.ViewEnum;

namespace SOLREMEX.DataObject.ViewModel
{
    /// <summary>
    /// Under DataContract only members marked DataMember are serialized, so a new property added
    /// without the attribute is dropped from the serialized form without any error. If
    /// DataContractSerializer rebuilds the object, field initializers do not run, so a property
    /// missing from the data keeps its type's default rather than the initial value written on its
    /// field.
    /// </summary>
    [DataContract]
    public class VmBuibetsuShukei : KViewModelBase
    {
        #region プロパティ
        #region ビューのデザイン
        /// <summary>
        /// Has no initializer, so a new instance starts at the enum's zero value. Every setter
        /// below has the same shape: compare, store, then notify with the property name as a string
        /// literal. The compiler does not check that literal, so renaming a property without
        /// changing its string leaves bindings without updates.
        /// </summary>
        private M010_LOGICAL_FOCUS _LogicalFocus;
        [DataMember]
        public M010_LOGICAL_FOCUS LogicalFocus
        {
            get { return _LogicalFocus; }
            set
            {
                // Skipping an equal value keeps a repeated assignment from raising a second
                // notification. For example, setting the same member twice raises once.
                if (_LogicalFocus != value)
                {
                    // The field is written before OnPropertyChanged so that any handler reading
                    // the property during the notification already sees the new value.
                    _LogicalFocus = value;
                    OnPropertyChanged("LogicalFocus");
                }
            }
        }

        #region ビューで参照するプロパティ
        /// <summary>
        /// Plain double starting at 0.0. The spelling Hight must match the literal on the notify
        /// line exactly for bindings to update.
        /// </summary>
        private double _ShiageListGridHight;
        [DataMember]
        public double ShiageListGridHight
        {
            get { return _ShiageListGridHight; }
            set
            {
                // Doubles are compared exactly, so 120.0000001 against 120.0 counts as a change.
                // NaN never equals itself, so assigning NaN raises a notification every time, even
                // when the stored value is already NaN.
                if (_ShiageListGridHight != value)
                {
                    _ShiageListGridHight = value;
                    OnPropertyChanged("ShiageListGridHight");
                }
            }
        }

        /// <summary>
        /// Starts at 0.0 like the other size properties here. A bound width of zero shows nothing
        /// until a caller assigns a value.
        /// </summary>
        private double _ColumnWidth;
        [DataMember]
        public double ColumnWidth
        {
            get { return _ColumnWidth; }
            set
            {
                if (_ColumnWidth != value)
                {
                    _ColumnWidth = value;
                    OnPropertyChanged("ColumnWidth");
                }
            }
        }

        /// <summary>
        /// Independent of ShiageListGridMarginWidth and GridAdjusterAreaWidth. The class never adds
        /// these together, so any total must be computed by the caller.
        /// </summary>
        private double _ShiageListGridHeaderWidth;
        [DataMember]
        public double ShiageListGridHeaderWidth
        {
            get { return _ShiageListGridHeaderWidth; }
            set
            {
                if (_ShiageListGridHeaderWidth != value)
                {
                    _ShiageListGridHeaderWidth = value;
                    OnPropertyChanged("ShiageListGridHeaderWidth");
                }
            }
        }

        /// <summary>
        /// This is the first of four per-column widths for the Heya list grid. Each is stored and
        /// notified on its own, so changing one raises a notification for that one only.
        /// </summary>
        private double _HeyaListGridColumnWidth_BrimenixCode;
        [DataMember]
        public double HeyaListGridColumnWidth_BrimenixCode
        {
            get { return _HeyaListGridColumnWidth_BrimenixCode; }
            set
            {
                if (_HeyaListGridColumnWidth_BrimenixCode != value)
                {
                    _HeyaListGridColumnWidth_BrimenixCode = value;
                    OnPropertyChanged("HeyaListGridColumnWidth_BrimenixCode");
                }
            }
        }

        private double _HeyaListGridColumnWidth_HeyaNo;
        [DataMember]
        public double HeyaListGridColumnWidth_HeyaNo
        {
            get { return _HeyaListGridColumnWidth_HeyaNo; }
            set
            {
                if (_HeyaListGridColumnWidth_HeyaNo != value)
                {
                    _HeyaListGridColumnWidth_HeyaNo = value;
                    OnPropertyChanged("HeyaListGridColumnWidth_HeyaNo");
                }
            }
        }

        /// <summary>
        /// Same pattern as the other Heya column widths. A view bound to several of them refreshes
        /// each binding separately when they are set one after another.
        /// </summary>
        private double _HeyaListGridColumnWidth_HeyaMeisho;
        [DataMember]
        public double HeyaListGridColumnWidth_HeyaMeisho
        {
            get { return _HeyaListGridColumnWidth_HeyaMeisho; }
            set
            {
                if (_HeyaListGridColumnWidth_HeyaMeisho != value)
                {
                    _HeyaListGridColumnWidth_HeyaMeisho = value;
                    OnPropertyChanged("HeyaListGridColumnWidth_HeyaMeisho");
                }
            }
        }

        private double _HeyaListGridColumnWidth_Kasho;
        [DataMember]
        public double HeyaListGridColumnWidth_Kasho
        {
            get { return _HeyaListGridColumnWidth_Kasho; }
            set
            {
                if (_HeyaListGridColumnWidth_Kasho != value)
                {
                    _HeyaListGridColumnWidth_Kasho = value;
                    OnPropertyChanged("HeyaListGridColumnWidth_Kasho");
                }
            }
        }

        /// <summary>
        /// Is not derived from the four Heya column widths above. If those are 80, 60, 200 and 100,
        /// this stays at whatever was last assigned, not 440, until a caller sets it.
        /// </summary>
        private double _HeyaListGridFixedColumnsWidth;
        [DataMember]
        public double HeyaListGridFixedColumnsWidth
        {
            get { return _HeyaListGridFixedColumnsWidth; }
            set
            {
                if (_HeyaListGridFixedColumnsWidth != value)
                {
                    _HeyaListGridFixedColumnsWidth = value;
                    OnPropertyChanged("HeyaListGridFixedColumnsWidth");
                }
            }
        }

        private double _ShiageListGridMarginWidth;
        [DataMember]
        public double ShiageListGridMarginWidth
        {
            get { return _ShiageListGridMarginWidth; }
            set
            {
                if (_ShiageListGridMarginWidth != value)
                {
                    _ShiageListGridMarginWidth = value;
                    OnPropertyChanged("ShiageListGridMarginWidth");
                }
            }
        }

        /// <summary>
        /// The getter is written in block form but behaves the same as the one-line getters. It
        /// returns the field with no computation.
        /// </summary>
        private double _GridAdjusterAreaWidth;
        [DataMember]
        public double GridAdjusterAreaWidth
        {
            get
            {
                return _GridAdjusterAreaWidth;
            }
            set
            {
                if (_GridAdjusterAreaWidth != value)
                {
                    _GridAdjusterAreaWidth = value;
                    OnPropertyChanged("GridAdjusterAreaWidth");
                }
            }
        }

        /// <summary>
        /// The Jodan and Gedan max lengths and current lengths are separate ints that all start at
        /// 0. No setter clamps a length to its max or rejects negatives, so ShiageJodanLength can
        /// hold 50 while ShiageJodanMaxLength holds 20 unless the caller prevents it.
        /// </summary>
        private int _ShiageJodanMaxLength;
        [DataMember]
        public int ShiageJodanMaxLength
        {
            get { return _ShiageJodanMaxLength; }
            set
            {
                if (_ShiageJodanMaxLength != value)
                {
                    _ShiageJodanMaxLength = value;
                    OnPropertyChanged("ShiageJodanMaxLength");
                }
            }
        }

        private int _ShiageGedanMaxLength;
        [DataMember]
        public int ShiageGedanMaxLength
        {
            get { return _ShiageGedanMaxLength; }
            set
            {
                if (_ShiageGedanMaxLength != value)
                {
                    _ShiageGedanMaxLength = value;
                    OnPropertyChanged("ShiageGedanMaxLength");
                }
            }
        }

        /// <summary>
        /// Current length paired with ShiageJodanMaxLength by name only. Setting one does not
        /// update or check the other.
        /// </summary>
        private int _ShiageJodanLength;
        [DataMember]
        public int ShiageJodanLength
        {
            get { return _ShiageJodanLength; }
            set
            {
                if (_ShiageJodanLength != value)
                {
                    _ShiageJodanLength = value;
                    OnPropertyChanged("ShiageJodanLength");
                }
            }
        }

        private int _ShiageGedanLength;
        [DataMember]
        public int ShiageGedanLength
        {
            get { return _ShiageGedanLength; }
            set
            {
                if (_ShiageGedanLength != value)
                {
                    _ShiageGedanLength = value;
                    OnPropertyChanged("ShiageGedanLength");
                }
            }
        }

        /// <summary>
        /// The Kikaku group repeats the Shiage group's four ints with the same rules: each starts
        /// at 0, and nothing here keeps a length within its max.
        /// </summary>
        private int _KikakuJodanMaxLength;
        [DataMember]
        public int KikakuJodanMaxLength
        {
            get { return _KikakuJodanMaxLength; }
            set
            {
                if (_KikakuJodanMaxLength != value)
                {
                    _KikakuJodanMaxLength = value;
                    OnPropertyChanged("KikakuJodanMaxLength");
                }
            }
        }

        private int _KikakuGedanMaxLength;
        [DataMember]
        public int KikakuGedanMaxLength
        {
            get { return _KikakuGedanMaxLength; }
            set
            {
                if (_KikakuGedanMaxLength != value)
                {
                    _KikakuGedanMaxLength = value;
                    OnPropertyChanged("KikakuGedanMaxLength");
                }
            }
        }

        /// <summary>
        /// Raises its own notification only. A view comparing this against KikakuJodanMaxLength
        /// re-evaluates when either one is set.
        /// </summary>
        private int _KikakuJodanLength;
        [DataMember]
        public int KikakuJodanLength
        {
            get { return _KikakuJodanLength; }
            set
            {
                if (_KikakuJodanLength != value)
                {
                    _KikakuJodanLength = value;
                    OnPropertyChanged("KikakuJodanLength");
                }
            }
        }

        private int _KikakuGedanLength;
        [DataMember]
        public int KikakuGedanLength
        {
            get { return _KikakuGedanLength; }
            set
            {
                if (_KikakuGedanLength != value)
                {
                    _KikakuGedanLength = value;
                    OnPropertyChanged("KikakuGedanLength");
                }
            }
        }

        /// <summary>
        /// The Sub max lengths stand apart from the Jodan and Gedan values. Nothing here relates
        /// them.
        /// </summary>
        private int _SubShiageMaxLength;
        [DataMember]
        public int SubShiageMaxLength
        {
            get { return _SubShiageMaxLength; }
            set
            {
                if (_SubShiageMaxLength != value)
                {
                    _SubShiageMaxLength = value;
                    OnPropertyChanged("SubShiageMaxLength");
                }
            }
        }

        private int _SubKikakuMaxLength;
        [DataMember]
        public int SubKikakuMaxLength
        {
            get { return _SubKikakuMaxLength; }
            set
            {
                if (_SubKikakuMaxLength != value)
                {
                    _SubKikakuMaxLength = value;
                    OnPropertyChanged("SubKikakuMaxLength");
                }
            }
        }


        /// <summary>
        /// Unlike the other doubles, this starts at 1.0, so assigning 1.0 on a fresh instance
        /// raises nothing. After a data-contract rebuild where the member is missing, it is 0.0
        /// instead, because the initializer is skipped.
        /// </summary>
        private double _ZoomPersent = 1.0;
        [DataMember]
        public double ZoomPersent
        {
            get { return _ZoomPersent; }
            set
            {
                if (_ZoomPersent != value)
                {
                    _ZoomPersent = value;
                    OnPropertyChanged("ZoomPersent");
                }
            }
        }

        /// <summary>
        /// The bool flags start false. Because of the guard, assigning false to a fresh instance
        /// raises no notification.
        /// </summary>
        private bool _OutputChangeAllowEdit;
        [DataMember]
        public bool OutputChangeAllowEdit
        {
            get { return _OutputChangeAllowEdit; }
            set
            {
                if (_OutputChangeAllowEdit != value)
                {
                    _OutputChangeAllowEdit = value;
                    OnPropertyChanged("OutputChangeAllowEdit");
                }
            }
        }

        /// <summary>
        /// ShiageGedanEditable and KikakuGedanEditable are independent. Enabling one leaves the
        /// other unchanged.
        /// </summary>
        private bool _ShiageGedanEditable;
        [DataMember]
        public bool ShiageGedanEditable
        {
            get { return _ShiageGedanEditable; }
            set
            {
                if (_ShiageGedanEditable != value)
                {
                    _ShiageGedanEditable = value;
                    OnPropertyChanged("ShiageGedanEditable");
                }
            }
        }

        private bool _KikakuGedanEditable;
        [DataMember]
        public bool KikakuGedanEditable
        {
            get { return _KikakuGedanEditable; }
            set
            {
                if (_KikakuGedanEditable != value)
                {
                    _KikakuGedanEditable = value;
                    OnPropertyChanged("KikakuGedanEditable");
                }
            }
        }

        /// <summary>
        /// Starts at HorizontalAlignment.Left, the zero member of the WPF enum, because the field
        /// has no initializer.
        /// </summary>
        private System.Windows.HorizontalAlignment _ShiageCodeAlignment;
        [DataMember]
        public System.Windows.HorizontalAlignment ShiageCodeAlignment
        {
            get { return _ShiageCodeAlignment; }
            set
            {
                if (_ShiageCodeAlignment != value)
                {
                    _ShiageCodeAlignment = value;
                    OnPropertyChanged("ShiageCodeAlignment");
                }
            }
        }

        /// <summary>
        /// A nullable bool that starts at false rather than null, so it has three distinct states.
        /// Assigning null to a fresh instance counts as a change and raises a notification, because
        /// null compares unequal to false.
        /// </summary>
        private bool? _SwitchLandaniaMode = false;
        [DataMember]
        public bool? SwitchLandaniaMode
        {
            get { return _SwitchLandaniaMode; }
            set
            {
                if (_SwitchLandaniaMode != value)
                {
                    _SwitchLandaniaMode = value;
                    OnPropertyChanged("SwitchLandaniaMode");
                }
            }
        }

        /// <summary>
        /// Starts at -1, not null. Assigning null is therefore a change, and -1 and null stay
        /// distinguishable to any code reading the property. Assigning -1 again raises nothing.
        /// </summary>
        private int? _IndexNaigaiShiageKbn = -1;
        [DataMember]
        public int? IndexNaigaiShiageKbn
        {
            get { return _IndexNaigaiShiageKbn; }
            set
            {
                if (_IndexNaigaiShiageKbn != value)
                {
                    _IndexNaigaiShiageKbn = value;
                    OnPropertyChanged("IndexNaigaiShiageKbn");
                }
            }
        }

        /// <summary>
        /// Plain flag starting false. Nothing in this class reads it or ties it to the Editable
        /// flags above.
        /// </summary>
        private bool _EditModeFlg;
        [DataMember]
        public bool EditModeFlg
        {
            get { return _EditModeFlg; }
            set
            {
                if (_EditModeFlg != value)
                {
                    _EditModeFlg = value;
                    OnPropertyChanged("EditModeFlg");
                }
            }
        }

        /// <summary>
        /// Created in the field initializer, so a new instance exposes an empty collection rather
        /// than null. Adding or removing rows is reported by the collection's own CollectionChanged
        /// event, not by this property's notification.
        /// </summary>
        ObservableCollection<VmBuibetsuShiageList> _BuibetsuShiageListColumn = new ObservableCollection<VmBuibetsuShiageList>();

        [DataMember]
        public System.Collections.ObjectModel.ObservableCollection<VmBuibetsuShiageList> BuibetsuShiageListColumn
        {
            get { return _BuibetsuShiageListColumn; }
            set { if (_BuibetsuShiageListColumn != value)
                {
                    // The guard compares references, so clearing and refilling the same instance
                    // and then assigning it back raises no notification here. Only a different
                    // instance does.
                    _BuibetsuShiageListColumn = value;
                    OnPropertyChanged("BuibetsuShiageListColumn");
                }
            }
        }

        /// <summary>
        /// Same rules as BuibetsuShiageListColumn. It starts empty, changes to its items arrive
        /// through CollectionChanged, and only a new instance triggers this property's
        /// notification.
        /// </summary>
        ObservableCollection<VmBuibetsuHeyaList> _BuibetsuHeyaList = new ObservableCollection<VmBuibetsuHeyaList>();
        [DataMember]
        public System.Collections.ObjectModel.ObservableCollection<VmBuibetsuHeyaList> BuibetsuHeyaList
        {
            get { return _BuibetsuHeyaList; }
            set
            {
                if (_BuibetsuHeyaList != value)
                {
                    _BuibetsuHeyaList = value;
                    OnPropertyChanged("BuibetsuHeyaList");
                }
            }
        }

        /// <summary>
        /// A plain Dictionary raises no change events, so adding, removing or overwriting entries
        /// is invisible to bindings. Only assigning a different dictionary instance notifies. The
        /// key type is int?, but Dictionary rejects a key with no value by throwing
        /// ArgumentNullException.
        /// </summary>
        Dictionary<int?, string> _BuiCueInf = new Dictionary<int?, string>();
        [DataMember]
        public System.Collections.Generic.Dictionary<int?,string> BuiCueInf
        {
            get { return _BuiCueInf; }
            set
            {
                if (_BuiCueInf != value)
                {
                    _BuiCueInf = value;
                    OnPropertyChanged("BuiCueInf");
                }
            }
        }

        /// <summary>
        /// Starts null. Because the type is IEnumerable, it can hold a deferred query, which runs
        /// again each time a consumer enumerates it. The guard compares references only.
        /// </summary>
        private IEnumerable<UdtMstHanyoNmInf> _ShiagehyoHyojiType;
        [DataMember]
        public System.Collections.Generic.IEnumerable<SOLREMEX.DataObject.UserDataType.UdtMstHanyoNmInf> ShiagehyoHyojiType
        {
            get { return _ShiagehyoHyojiType; }
            set
            {
                if (_ShiagehyoHyojiType != value)
                {
                    _ShiagehyoHyojiType = value;
                    OnPropertyChanged("ShiagehyoHyojiType");
                }
            }
        }

        /// <summary>
        /// Unlike the two row collections above, this has no initializer and starts null. A binding
        /// sees null until a caller assigns a collection.
        /// </summary>
        ObservableCollection<UdtMstTaniInf> _TaniList;
        [DataMember]
        public System.Collections.ObjectModel.ObservableCollection<SOLREMEX.DataObject.UserDataType.UdtMstTaniInf> TaniList
        {
            get { return _TaniList; }
            set
            {
                if (_TaniList != value)
                {
                    _TaniList = value;
                    OnPropertyChanged("TaniList");
                }
            }
        }

        /// <summary>
        /// Starts null and is compared by reference. Assigning a new sequence with the same items
        /// still raises a notification.
        /// </summary>
        private IEnumerable<UdtNaigaiShiageKbnInf> _NaigaiShiageKbnInf;
        [DataMember]
        public System.Collections.Generic.IEnumerable<SOLREMEX.DataObject.UserDataType.UdtNaigaiShiageKbnInf> NaigaiShiageKbnInf
        {
            get { return _NaigaiShiageKbnInf; }
            set
            {
                if (_NaigaiShiageKbnInf != value)
                {
                    _NaigaiShiageKbnInf = value;
                    OnPropertyChanged("NaigaiShiageKbnInf");
                }
            }
        }

        /// <summary>
        /// Starts null, like TaniList. Once assigned, item changes are reported through the
        /// collection's CollectionChanged, and replacing the instance goes through this setter.
        /// </summary>
        private ObservableCollection<DObjBuibetsuShukeiBuiNmInf> _BuiNmList;
        [DataMember]
        public System.Collections.ObjectModel.ObservableCollection<SOLREMEX.DataObject.DObject.DObjBuibetsuShukeiBuiNmInf> BuiNmList
        {
            get { return _BuiNmList; }
            set
            {
                if (_BuiNmList != value)
                {
                    _BuiNmList = value;
                    OnPropertyChanged("BuiNmList");
                }
            }
        }

        /// <summary>アクセント色</summary>
        private Color _AccentColor = Color.FromArgb(255, 128, 57, 123);
        /// <summary>
        /// Color is a struct compared by value, so assigning an equal color built elsewhere raises
        /// nothing. The initial value has full alpha, 255.
        /// </summary>
        [DataMember]
        public Color AccentColor
        {
            get { return _AccentColor; }
            set
            {
                if (_AccentColor != value)
                {
                    _AccentColor = value;
                    OnPropertyChanged("AccentColor");
                }
            }
        }
        /// <summary>背景用ブラシ</summary>
        private Brush _WindowBackground = System.Windows.Media.Brushes.LightGray;
        /// <summary>
        /// Starts as the shared Brushes.LightGray instance, which WPF freezes. Changing that brush
        /// in place throws, so a new brush must be assigned instead. Brushes are compared by
        /// reference, so a new SolidColorBrush with the same color still counts as a change.
        /// </summary>
        [DataMember]
        public Brush WindowBackground
        {
            get { return _WindowBackground; }
            set
            {
                if (_WindowBackground != value)
                {
                    _WindowBackground = value;
                    OnPropertyChanged("WindowBackground");
                }
            }
        }
        /// <summary>検索用ユーザー属性色</summary>
        private Color? _TagColor = System.Windows.Media.Colors.Black;
        /// <summary>
        /// A nullable Color that starts at Colors.Black. Null is a separate state, so setting null
        /// raises a notification and bindings then receive null.
        /// </summary>
        [DataMember]
        public Color? TagColor
        {
            get { return _TagColor; }
            set
            {
                if (_TagColor != value)
                {
                    _TagColor = value;
                    OnPropertyChanged("TagColor");
                }
            }
        }

        /// <summary>
        /// This is the first of five cell background brushes with no initializer, so each starts
        /// null until a caller assigns one. Each is compared by reference and notifies on its own.
        /// </summary>
        private System.Windows.Media.Brush _FuzokuKikakuCellBackground;
        [DataMember]
        public System.Windows.Media.Brush FuzokuKikakuCellBackground
        {
            get { return _FuzokuKikakuCellBackground; }
            set
            {
                if (_FuzokuKikakuCellBackground != value)
                {
                    _FuzokuKikakuCellBackground = value;
                    OnPropertyChanged("FuzokuKikakuCellBackground");
                }
            }
        }

        private System.Windows.Media.Brush _BuiTaniShukeiCellBackground;
        [DataMember]
        public System.Windows.Media.Brush BuiTaniShukeiCellBackground
        {
            get { return _BuiTaniShukeiCellBackground; }
            set
            {
                if (_BuiTaniShukeiCellBackground != value)
                {
                    _BuiTaniShukeiCellBackground = value;
                    OnPropertyChanged("BuiTaniShukeiCellBackground");
                }
            }
        }

        /// <summary>
        /// Independent of the other cell brushes. Assigning the same brush instance here that is
        /// used by another property is allowed, and each property raises its own notification.
        /// </summary>
        private System.Windows.Media.Brush _ShiageKikakuCellBackground;
        [DataMember]
        public System.Windows.Media.Brush ShiageKikakuCellBackground
        {
            get { return _ShiageKikakuCellBackground; }
            set
            {
                if (_ShiageKikakuCellBackground != value)
                {
                    _ShiageKikakuCellBackground = value;
                    OnPropertyChanged("ShiageKikakuCellBackground");
                }
            }
        }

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

        /// <summary>
        /// The last data property in this group. Everything from here down to LoginUserName lacks
        /// DataMember.
        /// </summary>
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
        #endregion ビューで参照するプロパティ

        #region コマンド定義
        #region プロパティメンバ

        /// <summary>
        /// Command slots have no DataMember, so they are not serialized, and nothing in this class
        /// assigns them. A bound control gets null until outside code supplies an ICommand, and it
        /// is notified when that happens.
        /// </summary>
        private ICommand _WindowToCloseCommand;
        public ICommand WindowToCloseCommand
        {
            get
            {
                return _WindowToCloseCommand;
            }
            set
            {
                if (_WindowToCloseCommand != value)
                {
                    _WindowToCloseCommand = value;
                    OnPropertyChanged("WindowToCloseCommand");
                }
            }
        }

        

        /// <summary>
        /// Cut, Copy, Paste and Clear are four separate slots. Setting one leaves the others null
        /// or unchanged, and each raises its own notification.
        /// </summary>
        private System.Windows.Input.ICommand _EditCommandCut;
        public System.Windows.Input.ICommand EditCommandCut
        {
            get { return _EditCommandCut; }
            set
            {
                if (_EditCommandCut != value)
                {
                    _EditCommandCut = value;
                    OnPropertyChanged("EditCommandCut");
                }
            }
        }
        private System.Windows.Input.ICommand _EditCommandCopy;
        public System.Windows.Input.ICommand EditCommandCopy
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
        private System.Windows.Input.ICommand _EditCommandPaste;
        public System.Windows.Input.ICommand EditCommandPaste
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
        private System.Windows.Input.ICommand _EditCommandClear;
        public System.Windows.Input.ICommand EditCommandClear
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

        /// <summary>
        /// ICommand is compared by reference, so assigning a new command object with identical
        /// behavior still raises a notification.
        /// </summary>
        private ICommand _KickCommandMasterReference;
        public ICommand KickCommandMasterReference
        {
            get { return _KickCommandMasterReference; }
            set
            {
                if (_KickCommandMasterReference != value)
                {
                    _KickCommandMasterReference = value;
                    OnPropertyChanged("KickCommandMasterReference");
                }
            }
        }

        /// <summary>
        /// Like every command slot here, this stays null after a data-contract rebuild until it is
        /// assigned again, because it is not a DataMember.
        /// </summary>
        private ICommand _DispShiageListCommand;
        public ICommand DispShiageListCommand
        {
            get
            {
                return _DispShiageListCommand;
            }
            set
            {
                if (_DispShiageListCommand != value)
                {
                    _DispShiageListCommand = value;
                    OnPropertyChanged("DispShiageListCommand");
                }
            }
        }

        private ICommand _DeleteSuryoNotInputCommand;
        public ICommand DeleteSuryoNotInputCommand
        {
            get { return _DeleteSuryoNotInputCommand; }
            set
            {
                if (_DeleteSuryoNotInputCommand != value)
                {
                    _DeleteSuryoNotInputCommand = value;
                    OnPropertyChanged("DeleteSuryoNotInputCommand");
                }
            }
        }

        private ICommand _EditShiageRoomCommand;
        public ICommand EditShiageRoomCommand
        {
            get { return _EditShiageRoomCommand; }
            set
            {
                if (_EditShiageRoomCommand != value)
                {
                    _EditShiageRoomCommand = value;
                    OnPropertyChanged("EditShiageRoomCommand");
                }
            }
        }

        /// <summary>
        /// This is the first of several list-related command slots, declared without an access
        /// modifier on the field, so the field is private by default like the others.
        /// </summary>
        System.Windows.Input.ICommand _EditShiageListCommand;
        public System.Windows.Input.ICommand EditShiageListCommand
        {
            get { return _EditShiageListCommand; }
            set
            {
                if (_EditShiageListCommand != value)
                {
                    _EditShiageListCommand = value;
                    OnPropertyChanged("EditShiageListCommand");
                }
            }
        }

        System.Windows.Input.ICommand _DeleteShiageListCommand;
        public System.Windows.Input.ICommand DeleteShiageListCommand
        {
            get { return _DeleteShiageListCommand; }
            set
            {
                if (_DeleteShiageListCommand != value)
                {
                    _DeleteShiageListCommand = value;
                    OnPropertyChanged("DeleteShiageListCommand");
                }
            }
        }

        System.Windows.Input.ICommand _SelectShiageListCommand;
        public System.Windows.Input.ICommand SelectShiageListCommand
        {
            get { return _SelectShiageListCommand; }
            set
            {
                if (_SelectShiageListCommand != value)
                {
                    _SelectShiageListCommand = value;
                    OnPropertyChanged("SelectShiageListCommand");
                }
            }
        }

        System.Windows.Input.ICommand _DeSelectShiageListCommand;
        public System.Windows.Input.ICommand DeSelectShiageListCommand
        {
            get { return _DeSelectShiageListCommand; }
            set
            {
                if (_DeSelectShiageListCommand != value)
                {
                    _DeSelectShiageListCommand = value;
                    OnPropertyChanged("DeSelectShiageListCommand");
                }
            }
        }

        System.Windows.Input.ICommand _TotalShiageListCommand;
        public System.Windows.Input.ICommand TotalShiageListCommand
        {
            get { return _TotalShiageListCommand; }
            set
            {
                if (_TotalShiageListCommand != value)
                {
                    _TotalShiageListCommand = value;
                    OnPropertyChanged("TotalShiageListCommand");
                }
            }
        }

        /// <summary>
        /// EditSuryoCommand, SelectSuryoCommand, DeSelectSuryoCommand and MoveSuryoCommand are
        /// independent slots. Nothing here enables or disables one based on another.
        /// </summary>
        System.Windows.Input.ICommand _EditSuryoCommand;
        public System.Windows.Input.ICommand EditSuryoCommand
        {
            get { return _EditSuryoCommand; }
            set
            {
                if (_EditSuryoCommand != value)
                {
                    _EditSuryoCommand = value;
                    OnPropertyChanged("EditSuryoCommand");
                }
            }
        }

        System.Windows.Input.ICommand _SelectSuryoCommand;
        public System.Windows.Input.ICommand SelectSuryoCommand
        {
            get { return _SelectSuryoCommand; }
            set
            {
                if (_SelectSuryoCommand != value)
                {
                    _SelectSuryoCommand = value;
                    OnPropertyChanged("SelectSuryoCommand");
                }
            }
        }

        System.Windows.Input.ICommand _DeSelectSuryoCommand;
        public System.Windows.Input.ICommand DeSelectSuryoCommand
        {
            get { return _DeSelectSuryoCommand; }
            set
            {
                if (_DeSelectSuryoCommand != value)
                {
                    _DeSelectSuryoCommand = value;
                    OnPropertyChanged("DeSelectSuryoCommand");
                }
            }
        }

        System.Windows.Input.ICommand _MoveSuryoCommand;
        public System.Windows.Input.ICommand MoveSuryoCommand
        {
            get { return _MoveSuryoCommand; }
            set
            {
                if (_MoveSuryoCommand != value)
                {
                    _MoveSuryoCommand = value;
                    OnPropertyChanged("MoveSuryoCommand");
                }
            }
        }

        System.Windows.Input.ICommand _InsertShiageListCommand;
        public System.Windows.Input.ICommand InsertShiageListCommand
        {
            get { return _InsertShiageListCommand; }
            set
            {
                if (_InsertShiageListCommand != value)
                {
                    _InsertShiageListCommand = value;
                    OnPropertyChanged("InsertShiageListCommand");
                }
            }
        }

        /// <summary>
        /// KickCommandMeishoMasterReference and KickCommandAppendMeishoReference are separate from
        /// KickCommandMasterReference. Each must be assigned on its own.
        /// </summary>
        private ICommand _KickCommandMeishoMasterReference;
        public ICommand KickCommandMeishoMasterReference
        {
            get { return _KickCommandMeishoMasterReference; }
            set
            {
                if (_KickCommandMeishoMasterReference != value)
                {
                    _KickCommandMeishoMasterReference = value;
                    OnPropertyChanged("KickCommandMeishoMasterReference");
                }
            }
        }
        private ICommand _KickCommandAppendMeishoReference;
        public ICommand KickCommandAppendMeishoReference
        {
            get { return _KickCommandAppendMeishoReference; }
            set
            {
                if (_KickCommandAppendMeishoReference != value)
                {
                    _KickCommandAppendMeishoReference = value;
                    OnPropertyChanged("KickCommandAppendMeishoReference");
                }
            }
        }

        private ICommand _ReloadMasterDataCommand;
        public ICommand ReloadMasterDataCommand
        {
            get
            {
                return _ReloadMasterDataCommand;
            }
            set
            {
                if (_ReloadMasterDataCommand != value)
                {
                    _ReloadMasterDataCommand = value;
                    OnPropertyChanged("ReloadMasterDataCommand");
                }
            }
        }

        /// <summary>
        /// Separate from the SwitchLandaniaMode property. Nothing in this class changes that
        /// property when the command is assigned or run.
        /// </summary>
        private ICommand _SwitchLandaniaModeCommand;
        public ICommand SwitchLandaniaModeCommand
        {
            get { return _SwitchLandaniaModeCommand; }
            set
            {
                if (_SwitchLandaniaModeCommand != value)
                {
                    _SwitchLandaniaModeCommand = value;
                    OnPropertyChanged("SwitchLandaniaModeCommand");
                }
            }
        }

        /// <summary>
        /// ForwardCommand and BackwardCommand are independent slots. Nothing here pairs them or
        /// checks that both are set.
        /// </summary>
        private ICommand _ForwardCommand;
        public ICommand ForwardCommand
        {
            get { return _ForwardCommand; }
            set
            {
                if (_ForwardCommand != value)
                {
                    _ForwardCommand = value;
                    OnPropertyChanged("ForwardCommand");
                }
            }
        }

        private ICommand _BackwardCommand;
        public ICommand BackwardCommand
        {
            get { return _BackwardCommand; }
            set
            {
                if (_BackwardCommand != value)
                {
                    _BackwardCommand = value;
                    OnPropertyChanged("BackwardCommand");
                }
            }
        }

        private ICommand _BatchChangeCommand;
        public ICommand BatchChangeCommand
        {
            get { return _BatchChangeCommand; }
            set
            {
                if (_BatchChangeCommand != value)
                {
                    _BatchChangeCommand = value;
                    OnPropertyChanged("BatchChangeCommand");
                }
            }
        }

        private ICommand _BuiShiageCodeCommand;
        public ICommand BuiShiageCodeCommand
        {
            get { return _BuiShiageCodeCommand; }
            set
            {
                if (_BuiShiageCodeCommand != value)
                {
                    _BuiShiageCodeCommand = value;
                    OnPropertyChanged("BuiShiageCodeCommand");
                }
            }
        }

        #endregion
        #endregion コマンド定義

        #region コマンド呼び出し用のプロパティ
        /// <summary>
        /// Unlike the commands around it, this is a DataMember and is serialized. String !=
        /// compares text, so assigning an equal string from a different instance raises nothing,
        /// while null and the empty string count as different values.
        /// </summary>
        private string _LoginUserName;
        [DataMember]
        public string LoginUserName
        {
            get { return _LoginUserName; }
            set
            {
                if (_LoginUserName != value)
                {
                    _LoginUserName = value;
                    OnPropertyChanged("LoginUserName");
                }
            }
        }

        /// <summary>
        /// Serialized, and starts at the enum's zero value. SwitchMoveCommandEditRightUnderAllow
        /// below is not serialized, so after a data-contract rebuild the mode is restored but the
        /// command is null.
        /// </summary>
        private M010_SWITCH_MOVE_ENTER_MODE _EnterMoveMode;
        [DataMember]
        public M010_SWITCH_MOVE_ENTER_MODE EnterMoveMode
        {
            get { return _EnterMoveMode; }
            set
            {
                if (_EnterMoveMode != value)
                {
                    _EnterMoveMode = value;
                    OnPropertyChanged("EnterMoveMode");
                }
            }
        }

        /// <summary>
        /// An ICommand without DataMember, kept beside EnterMoveMode. The command does not change
        /// EnterMoveMode inside this class, so any link between them lies in the assigned command's
        /// own code.
        /// </summary>
        ICommand _SwitchMoveCommandEditRightUnderAllow;
        public ICommand SwitchMoveCommandEditRightUnderAllow
        {
            get { return _SwitchMoveCommandEditRightUnderAllow; }
            set
            {
                if (_SwitchMoveCommandEditRightUnderAllow != value)
                {
                    _SwitchMoveCommandEditRightUnderAllow = value;
                    OnPropertyChanged("SwitchMoveCommandEditRightUnderAllow");
                }
            }
        }
        #endregion コマンド呼び出し用のプロパティ
        #endregion ビューのデザイン
        #endregion プロパティ
    }
}

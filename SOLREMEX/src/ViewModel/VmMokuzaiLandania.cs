/*
 * Holds the bindable state of a WPF screen: display and edit flags, zoom factors, byte limits for
 * text lines, colours and brushes, master lookup lists, row collections and a set of ICommand
 * slots. Each setter compares the new value with its backing field and calls the base class's
 * OnPropertyChanged with the property's own name only when they differ. Enums, numbers, strings
 * and Color compare by value; collections, brushes and commands compare by reference. Nothing here
 * loads, validates or computes, and paired values such as NaigaiKubun and NaigaiKubunSave are
 * never copied into each other. Only members marked [DataMember] take part in DataContract
 * serialization, so the ICommand properties are left out.
 */
#pragma warning disable 1591

namespace SOLREMEX.DataObject.ViewModel
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Runtime.Serialization;
	using System.Collections.ObjectModel;
	using System.Windows;
	using System.Windows.Media;
	using System.Windows.Input;

	using ZENRARIA.DataObject.Base;    // VmTree対応によりKViewModelBase追加
	using ZENRARIA.DataObject.ViewModel;
	using SOLREMEX.ViewEnum;
	using SOLREMEX.DataObject.UserDataType;

	/// <summary>
	/// 木材入力画面VM
	/// </summary>
	[DataContract]
	public class VmMokuzaiLandania : KViewModelBase
	{
		#region フィールド

		/// <summary>
		/// The display mode starts at MEISHO, so a binding sees a defined mode before anything
		/// assigns one. The other enum fields start at their enum type's zero value.
		/// </summary>
		private H100_DISPLAY_MODE _DisplayMode = H100_DISPLAY_MODE.MEISHO;
		private H100_NAIGAI_KBN _NaigaiKubun;
		/// <summary>
		/// A second copy of the inside/outside kind, kept in its own field so a value can be set
		/// aside and restored later. No code here copies between this field and _NaigaiKubun, so
		/// the two stay in step only if both are assigned.
		/// </summary>
		private H100_NAIGAI_KBN _NaigaiKubunSave;
		/// <summary>
		/// Records which of two screen areas holds the logical focus: the detail rows or the room
		/// block. It is separate from the keyboard focus WPF tracks.
		/// </summary>
		private H100_LOGICAL_FOCUS _LogicalFocus;

		/// <summary>
		/// Both zoom factors start at 1.0. The setters use exact double equality, so 1.0 and
		/// 1.0000001 count as different values and raise a notification.
		/// </summary>
		private double _LandaniaZoomPersent = 1.0;
		private double _HeyaZoomPersent = 1.0;

		// 木材ツリー
		private ObservableCollection<ZENRARIA.DataObject.ViewModel.VmTree<UdtMokuzaiHeyaTreeInf>> _TreeInfo;
		/// <summary>
		/// The selected node is held apart from the nodes in _TreeInfo. Replacing _TreeInfo does
		/// not clear it, so it can still point at a node of the old tree until it is reassigned.
		/// </summary>
		private ZENRARIA.DataObject.ViewModel.VmTree<UdtMokuzaiHeyaTreeInf> _SelectedTreeInf;

		/// <summary>
		/// Starts false, so the section begins collapsed unless a caller sets it.
		/// </summary>
		private bool _IsTosoExpanded;

		/// <summary>
		/// Maximum byte counts for the Shiage lines: 64 for the upper line and 32 for the lower
		/// line.
		/// </summary>
		private int _ShiageJodanMaxLength = 64;
		private int _ShiageGedanMaxLength = 32;

		/// <summary>
		/// Current byte counts both start at 32. Against the maxima above, the upper line has 32
		/// bytes of room left (64 − 32) and the lower line has none (32 of 32). Nothing ties a
		/// current count to its maximum, so any int, including negative or over-limit values, is
		/// stored as given.
		/// </summary>
		private int _ShiageJodanLength = 32;
		private int _ShiageGedanLength = 32;

		/// <summary>
		/// The Kikaku limits use the same 64/32 split as the Shiage pair. They are held separately
		/// so each group can be changed without touching the other.
		/// </summary>
		private int _KikakuJodanMaxLength = 64;
		private int _KikakuGedanMaxLength = 32;

		/// <summary>
		/// Current Kikaku byte counts, also starting at 32 each and also unchecked against their
		/// maxima.
		/// </summary>
		private int _KikakuJodanLength = 32;
		private int _KikakuGedanLength = 32;

		/// <summary>
		/// Edit permissions start split: the room grid is read-only (false), while the main grid
		/// and both lower lines are editable (true).
		/// </summary>
		private bool _AllowEditHeya;
		private bool _AllowEditLandania = true;
		private bool _AllowEditShiageGedan = true;
		private bool _AllowEditKikakuGedan = true;

		/// <summary>
		/// Both strings start null. The string setters compare by value, so assigning an equal
		/// string from another instance raises nothing, while null to "" counts as a change.
		/// </summary>
		private string _LoginUserName;
		private string _TosoCalcErrorString;

		/// <summary>
		/// Starts at the zero value of its enum until a caller assigns a mode.
		/// </summary>
		private H100_SWITCH_MOVE_ENTER_MODE _EnterMoveMode;

		// 色設定
		private System.Windows.Media.Color _AccentColor = System.Windows.Media.Color.FromArgb(255, 7, 117, 104);
		/// <summary>
		/// Brushes.LightCyan here, and Brushes.Cyan and Brushes.White below, are frozen shared
		/// framework brushes that cannot be altered in place. To change a colour, assign a new
		/// brush through the property.
		/// </summary>
		private SolidColorBrush _WindowBackground = System.Windows.Media.Brushes.LightCyan;
		/// <summary>
		/// Null means no tag colour is chosen. Any Color value means rows can be tagged with that
		/// colour.
		/// </summary>
		private System.Nullable<System.Windows.Media.Color> _TagColor;
		private System.Windows.Media.Brush _TosoWindowBackground = System.Windows.Media.Brushes.Cyan;
		/// <summary>
		/// These cell brushes have no initialiser and start null, so a bound cell gets no
		/// background from them until a brush is assigned.
		/// </summary>
		private SolidColorBrush _ShiageKikakuCellBackground;
		private SolidColorBrush _FuzokuKikakuCellBackground;
		private SolidColorBrush _TaniCellBackground;
		private SolidColorBrush _ReadOnlyCellBackground;
		private SolidColorBrush _EditableCellBackground;
		/// <summary>
		/// The only brush with a private setter. It starts White, and outside code can only read
		/// it.
		/// </summary>
		private System.Windows.Media.Brush _HeyaListReferCellBackground = System.Windows.Media.Brushes.White;
		private SolidColorBrush _ReferenceCellBackground;

		// 部屋ツリー
		private IEnumerable<UdtMokuzaiHeyaTreeInf> _HeyaTree;

		/// <summary>
		/// HeyaList and HeyaListSave are separate references. Assigning one instance to both would
		/// make edits through either visible in the other, because nothing here makes a copy.
		/// </summary>
		private ObservableCollection<UdtMokuzaiHeyaInf> _HeyaList;
		private ObservableCollection<UdtMokuzaiHeyaInf> _HeyaListSave;
		/// <summary>
		/// Holds the room rows from the second search path. It is kept apart from HeyaList, so the
		/// two result sets can differ.
		/// </summary>
		private ObservableCollection<UdtMokuzaiHeyaInf> _HeyaData;

		// リスト
		private BindingList<VmMokuzaiLandaniaMergeInf> _LandaniaList;

		/// <summary>
		/// The options for the drop-down, as image mappings keyed by string. It starts null, so the
		/// drop-down is empty until assigned.
		/// </summary>
		private IList<VmMappedImage<string>> _TosoPattern;

		/// <summary>
		/// List&lt;T&gt; and plain IList&lt;T&gt; fields raise no notice on Add or Remove. A bound
		/// view refreshes only when a different list instance is assigned through the property.
		/// </summary>
		private List<UdtShiageKbnSeteiInf> _ShiageKubunList;
		private IList<UdtShiageKbnSeteiInf> _OriginalShiageKubunList;
		private IList<UdtShiageKbnSeteiInf> _MatomeShiageKubunList;

		/// <summary>
		/// Floor patterns as code/name string pairs, with the working list, the reference copy and
		/// the "nashi" subset held as three independent references.
		/// </summary>
		private List<VmCodeNamePair<string, string>> _FloorList;
		private IList<VmCodeNamePair<string, string>> _OriginalFloorList;
		private IList<VmCodeNamePair<string, string>> _NashiFloorList;

		/// <summary>
		/// Name master lists. Those typed as ObservableCollection notify views of in-place adds and
		/// removes; the IList one does not.
		/// </summary>
		private IList<UdtMstHeyaNmInf> _HeyaNameList;
		private ObservableCollection<UdtMstBashoNmInf> _BashoNameList;
		private ObservableCollection<UdtMstShiageNmInf> _ShiageNameList;
		private ObservableCollection<UdtMstKikakuNmInf> _KikakuNameList;
		private ObservableCollection<UdtMstKamokuNmInf> _KamokuNameList;
		private ObservableCollection<UdtMstShukeiNmInf> _ShukeiNameList;

		private List<UdtMstTaniInf> _TaniList;
		
		/// <summary>
		/// The code is int?, so an entry can carry a null code, for example a "none" choice next to
		/// real codes.
		/// </summary>
		private List<VmCodeNamePair<int?, string>> _TantoshaList;
		
		/// <summary>
		/// Starts null like the other lookup lists and is filled only by assignment from outside.
		/// </summary>
		private ObservableCollection<UdtMstGakushuInf> _GakushuList;
		#endregion

		#region コマンドフィールド

		/// <summary>
		/// Every command field starts null. A control bound to a null command is not wired to any
		/// action until an ICommand instance is assigned.
		/// </summary>
		private ICommand _WindowToCloseCommand;
		private ICommand _ToGoNextControlCommand;
		private ICommand _KickCommandReferMode;
		private ICommand _KickCommandEditMode;
		private ICommand _KickCommandOverWrite;
		private ICommand _KickCommandAppendHeya;
		private ICommand _KickCommandDeleteHeya;
		private ICommand _KickCommandMasterReference;
		private ICommand _KickCommandMeishoMasterReference;
		private ICommand _KickCommandAppendMeishoReference;
		private ICommand _KickCommandTaniMasterReference;
		private ICommand _KickCommandSetBashoMeisho;
		private ICommand _KickCommandRefreshHeyaInf;
		private ICommand _KickCommandHeyaSorting;
		private ICommand _KickCommandSaimokuCopy;
		private ICommand _KickCommandSaimokuClear;
		private ICommand _KickCommandGridFieldSetting;
		private ICommand _SwitchDisplayModeCommand;
		private ICommand _ResetGridFieldWidthCommand;
		private ICommand _ReloadMasterDataCommand;
		private ICommand _AttachTagCommand;
		private ICommand _DetachTagCommand;
		private ICommand _EditCommandCut;
		private ICommand _EditCommandCopy;
		private ICommand _EditCommandPaste;
		private ICommand _EditCommandInsertBlankRow;
		private ICommand _EditCommandInsertCopiedRows;
		private ICommand _EditCommandClear;
		private ICommand _EditCommandDeleteRows;
		private ICommand _EditCommandAppendRows;
		private ICommand _EditCommandUndo;
		private ICommand _EditCommandRedo;
		private ICommand _KickCommandCoatingVisibility;
		private ICommand _KickCommandEditShortCutKey;
		private ICommand _SwitchMoveCommandEditRightUnderAllow;

		#endregion

		/// <summary>
		/// 加工区分コード
		/// </summary>
		private string _ComboTitleCode;

		/// <summary>
		/// 加工区分名称
		/// </summary>
		private string _ComboTitleName;

		#region プロパティ

		/// <summary>表示モードを取得・設定します。</summary>
		[DataMember]
		public H100_DISPLAY_MODE DisplayMode
		{
			get
			{
				return this._DisplayMode;
			}
			set
			{
				// Enums compare by value, so writing back the current mode, as a two-way binding
				// may do, raises no second notification.
				if (_DisplayMode != value)
				{
					this._DisplayMode = value;
					// The string must match the property name exactly, because WPF bindings match
					// PropertyChanged by name. A misspelt name leaves the view stale and raises no
					// error.
					OnPropertyChanged("DisplayMode");
				}
			}
		}
		/// <summary>内外区分を取得・設定します。</summary>
		[DataMember]
		public H100_NAIGAI_KBN NaigaiKubun
		{
			get
			{
				return this._NaigaiKubun;
			}
			set
			{
				// Same value check as DisplayMode. Changing NaigaiKubun leaves NaigaiKubunSave
				// untouched.
				if (_NaigaiKubun != value)
				{
					this._NaigaiKubun = value;
					OnPropertyChanged("NaigaiKubun");
				}
			}
		}
		/// <summary>内外区分の表示・編集を変更した際に内外区分を一時保管します。</summary>
		[DataMember]
		public H100_NAIGAI_KBN NaigaiKubunSave
		{
			get
			{
				return this._NaigaiKubunSave;
			}
			set
			{
				// Saving a value here does not alter NaigaiKubun. Restoring means assigning this
				// value back to NaigaiKubun explicitly.
				if (_NaigaiKubunSave != value)
				{
					this._NaigaiKubunSave = value;
					OnPropertyChanged("NaigaiKubunSave");
				}
			}
		}
		/// <summary>
		///  画面でのキー操作などによるフォーカスの状態を取得・設定します。
		///  補足：木材入力において、フォーカスは木材明細行か、部屋情報ブロックかを判別する。
		/// </summary>
		[DataMember]
		public H100_LOGICAL_FOCUS LogicalFocus
		{
			get
			{
				return this._LogicalFocus;
			}
			set
			{
				// Two focus values are equal when they are the same enum member, so moving focus
				// within one area raises nothing.
				if (_LogicalFocus != value)
				{
					this._LogicalFocus = value;
					OnPropertyChanged("LogicalFocus");
				}
			}
		}
		/// <summary>
		/// 木材明細行のなかで、ズームを行った際にズーム%を保持する。
		/// </summary>
		[DataMember]
		public double LandaniaZoomPersent
		{
			get
			{
				return this._LandaniaZoomPersent;
			}

			set
			{
				// NaN compares unequal to itself, so assigning NaN twice raises the notification
				// both times. Any other repeated value raises nothing.
				if (_LandaniaZoomPersent != value)
				{
					this._LandaniaZoomPersent = value;
					OnPropertyChanged("LandaniaZoomPersent");
				}
			}
		}
		/// <summary>
		/// 部屋情報のなかで、ズームを行った際にズーム%を保持する。
		/// </summary>
		[DataMember]
		public double HeyaZoomPersent
		{
			get
			{
				return this._HeyaZoomPersent;
			}

			set
			{
				// The same exact-equality rule as LandaniaZoomPersent. The two zoom factors are
				// independent, so zooming one area leaves the other at its value, 1.0 by default.
				if (_HeyaZoomPersent != value)
				{
					this._HeyaZoomPersent = value;
					OnPropertyChanged("HeyaZoomPersent");
				}
			}
		}
		/// <summary>
		/// 部屋ツリーを取得・設定します。
		/// </summary>
		[DataMember]
		public ObservableCollection<ZENRARIA.DataObject.ViewModel.VmTree<UdtMokuzaiHeyaTreeInf>> TreeInfo
		{
			get
			{
				return this._TreeInfo;
			}
			set
			{
				// A reference check: a new collection with identical contents still counts as a
				// change. Edits to the existing collection never pass through this setter, because
				// ObservableCollection raises its own CollectionChanged.
				if (!object.ReferenceEquals(this._TreeInfo, value))
				{
					this._TreeInfo = value;
					OnPropertyChanged("TreeInfo");
				}
			}
		}
		/// <summary>
		/// 現在選択されているツリー要素を取得・設定します
		/// </summary>
		[DataMember]
		public ZENRARIA.DataObject.ViewModel.VmTree<UdtMokuzaiHeyaTreeInf> SelectedTreeInf
		{
			get
			{
				return this._SelectedTreeInf;
			}
			set
			{
				// Assigning null clears the selection and raises a notification if something was
				// selected. Assigning the node already selected raises nothing.
				if (!object.ReferenceEquals(this._SelectedTreeInf, value))
				{
					this._SelectedTreeInf = value;
					OnPropertyChanged("SelectedTreeInf");
				}
			}
		}
		/// <summary>
		/// 登録用戸染が展開済みか否かを取得・設定します
		/// </summary>
		[DataMember]
		public bool IsTosoExpanded
		{
			get
			{
				return this._IsTosoExpanded;
			}
			set
			{
				// A plain flag. Toggling it twice in a row raises two notifications and ends at
				// the starting value.
				if (this._IsTosoExpanded != value)
				{
					this._IsTosoExpanded = value;
					OnPropertyChanged("IsTosoExpanded");
				}
			}
		}
		/// <summary>
		///	施工上段の最大バイト数を取得・設定します。
		/// </summary>
		[DataMember]
		public int ShiageJodanMaxLength
		{
			get
			{
				return this._ShiageJodanMaxLength;
			}
			set
			{
				// The setter takes any int. Zero or a negative maximum is stored as given, and the
				// current count is not rechecked when the maximum changes.
				if (this._ShiageJodanMaxLength != value)
				{
					this._ShiageJodanMaxLength = value;
					OnPropertyChanged("ShiageJodanMaxLength");
				}
			}
		}
		/// <summary>
		///	施工下段の最大バイト数を取得・設定します。
		/// </summary>
		[DataMember]
		public int ShiageGedanMaxLength
		{
			get
			{
				return this._ShiageGedanMaxLength;
			}
			set
			{
				if (this._ShiageGedanMaxLength != value)
				{
					this._ShiageGedanMaxLength = value;
					OnPropertyChanged("ShiageGedanMaxLength");
				}
			}
		}
		/// <summary>
		///	施工上段の現在のバイト数を取得・設定します。
		/// </summary>
		[DataMember]
		public int ShiageJodanLength
		{
			get
			{
				return this._ShiageJodanLength;
			}
			set
			{
				// Updating the current count does not compare it with ShiageJodanMaxLength. For
				// example, 70 against a maximum of 64 is stored and notified as normal.
				if (this._ShiageJodanLength != value)
				{
					this._ShiageJodanLength = value;
					OnPropertyChanged("ShiageJodanLength");
				}
			}
		}
		/// <summary>
		///	施工下段の現在のバイト数を取得・設定します。
		/// </summary>
		[DataMember]
		public int ShiageGedanLength
		{
			get
			{
				return this._ShiageGedanLength;
			}
			set
			{
				// Starts at 32, equal to its 32-byte maximum. Any comparison against the limit
				// happens outside this class.
				if (this._ShiageGedanLength != value)
				{
					this._ShiageGedanLength = value;
					OnPropertyChanged("ShiageGedanLength");
				}
			}
		}
		/// <summary>
		///	規格上段の最大バイト数を取得・設定します。
		/// </summary>
		[DataMember]
		public int KikakuJodanMaxLength
		{
			get
			{
				return this._KikakuJodanMaxLength;
			}
			set
			{
				// Independent of ShiageJodanMaxLength, even though both start at 64.
				if (this._KikakuJodanMaxLength != value)
				{
					this._KikakuJodanMaxLength = value;
					OnPropertyChanged("KikakuJodanMaxLength");
				}
			}
		}
		/// <summary>
		///	規格下段の最大バイト数を取得・設定します。
		/// </summary>
		[DataMember]
		public int KikakuGedanMaxLength
		{
			get
			{
				return this._KikakuGedanMaxLength;
			}
			set
			{
				if (this._KikakuGedanMaxLength != value)
				{
					this._KikakuGedanMaxLength = value;
					OnPropertyChanged("KikakuGedanMaxLength");
				}
			}
		}
		/// <summary>
		///	規格上段の現在のバイト数を取得・設定します。
		/// </summary>
		[DataMember]
		public int KikakuJodanLength
		{
			get
			{
				return this._KikakuJodanLength;
			}
			set
			{
				// As with the Shiage counts, any int is stored. A value of 33 against the 32-byte
				// lower maximum is not rejected here.
				if (this._KikakuJodanLength != value)
				{
					this._KikakuJodanLength = value;
					OnPropertyChanged("KikakuJodanLength");
				}
			}
		}
		/// <summary>
		///	規格下段の現在のバイト数を取得・設定します。
		/// </summary>
		[DataMember]
		public int KikakuGedanLength
		{
			get
			{
				return this._KikakuGedanLength;
			}
			set
			{
				if (this._KikakuGedanLength != value)
				{
					this._KikakuGedanLength = value;
					OnPropertyChanged("KikakuGedanLength");
				}
			}
		}
		/// <summary>
		/// 木材の部屋グリッドの編集の可否を取得・設定します。
		/// </summary>
		[DataMember]
		public bool AllowEditHeya
		{
			get
			{
				return this._AllowEditHeya;
			}
			set
			{
				// Flipping this flag only raises the notification. Which controls become editable
				// depends on what binds to it.
				if (this._AllowEditHeya != value)
				{
					this._AllowEditHeya = value;
					OnPropertyChanged("AllowEditHeya");
				}
			}
		}
		/// <summary>
		/// 木材の広幅グリッドの編集の可否を取得・設定します。
		/// </summary>
		[DataMember]
		public bool AllowEditLandania
		{
			get
			{
				return this._AllowEditLandania;
			}
			set
			{
				// Starts true. Setting it false and back raises a notification each time.
				if (this._AllowEditLandania != value)
				{
					this._AllowEditLandania = value;
					OnPropertyChanged("AllowEditLandania");
				}
			}
		}
		/// <summary>
		/// 木材施工下段の入力の可否を取得・設定します。
		/// </summary>
		[DataMember]
		public bool AllowEditShiageGedan
		{
			get
			{
				return this._AllowEditShiageGedan;
			}
			set
			{
				// Starts true. It is independent of AllowEditKikakuGedan, so the two lower lines
				// can be locked separately.
				if (this._AllowEditShiageGedan != value)
				{
					this._AllowEditShiageGedan = value;
					OnPropertyChanged("AllowEditShiageGedan");
				}
			}
		}
		/// <summary>
		/// 木材規格下段の入力の可否を取得・設定します。
		/// </summary>
		[DataMember]
		public bool AllowEditKikakuGedan
		{
			get
			{
				return this._AllowEditKikakuGedan;
			}
			set
			{
				if (this._AllowEditKikakuGedan != value)
				{
					this._AllowEditKikakuGedan = value;
					OnPropertyChanged("AllowEditKikakuGedan");
				}
			}
		}
		/// <summary>
		/// ログインユーザー名を取得・設定します。
		/// </summary>
		[DataMember]
		public string LoginUserName
		{
			get
			{
				return this._LoginUserName;
			}
			set
			{
				// String comparison by value: "abc" replacing another "abc" raises nothing, but
				// null replacing "" does.
				if (this._LoginUserName != value)
				{
					this._LoginUserName = value;
					OnPropertyChanged("LoginUserName");
				}
			}
		}
		/// <summary>
		/// 戸染面積計算時のエラーメッセージ文言.
		/// </summary>
		[DataMember]
		public string TosoCalcErrorString
		{
			get
			{
				return this._TosoCalcErrorString;
			}
			set
			{
				// Null and empty are distinct values, so clearing the message to "" after null
				// still notifies.
				if (this._TosoCalcErrorString != value)
				{
					this._TosoCalcErrorString = value;
					OnPropertyChanged("TosoCalcErrorString");
				}
			}
		}
		/// <summary>
		/// Enterキー押下時の挙動を取得・設定します。
		/// </summary>
		[DataMember]
		public H100_SWITCH_MOVE_ENTER_MODE EnterMoveMode
		{
			get
			{
				return this._EnterMoveMode;
			}
			set
			{
				// Enum value check, so only a real change of mode reaches the view.
				if (this._EnterMoveMode != value)
				{
					this._EnterMoveMode = value;
					OnPropertyChanged("EnterMoveMode");
				}
			}
		}
		/// <summary>
		/// * SETTINGから取得する等幅の色を取得・設定します。
		/// </summary>
		[DataMember]
		public System.Windows.Media.Color AccentColor
		{
			// The default is fully opaque (alpha 255). Color compares its channels by value, so
			// assigning an equal colour raises nothing.
			get
			{
				return this._AccentColor;
			}
			set
			{
				if (this._AccentColor != value)
				{
					this._AccentColor = value;
					OnPropertyChanged("AccentColor");
				}
			}
		}
		/// <summary>背景色を取得・設定します。</summary>
		[DataMember]
		public System.Windows.Media.SolidColorBrush WindowBackground
		{
			get
			{
				return this._WindowBackground;
			}
			set
			{
				// SolidColorBrush defines no == overload, so this is a reference check. A new
				// brush with the same colour still counts as a change and notifies the view.
				if (this._WindowBackground != value)
				{
					this._WindowBackground = value;
					OnPropertyChanged("WindowBackground");
				}
			}
		}
		/// <summary>
		/// 戸染面積画面背景色を取得・設定します。
		/// </summary>
		[DataMember]
		public System.Windows.Media.Brush TosoWindowBackground
		{
			get
			{
				return this._TosoWindowBackground;
			}
			set
			{
				// Typed as the base Brush, so gradient or other brush kinds can be assigned here,
				// unlike the SolidColorBrush properties.
				if (this._TosoWindowBackground != value)
				{
					this._TosoWindowBackground = value;
					OnPropertyChanged("TosoWindowBackground");
				}
			}
		}

		/// <summary>
		/// 色指定に用いるタグの色を取得・設定します。
		/// </summary>
		[DataMember]
		public System.Nullable<System.Windows.Media.Color> TagColor
		{
			get
			{
				return this._TagColor;
			}
			set
			{
				// The lifted != on Color? treats null to null as no change, and null to any
				// colour, or one colour to another, as a change.
				if (this._TagColor != value)
				{
					this._TagColor = value;
					OnPropertyChanged("TagColor");
				}
			}
		}

		/// <summary>
		/// 木材グリッド 施工規格セルの背景色を取得・設定します。
		/// </summary>
		[DataMember]
		public SolidColorBrush ShiageKikakuCellBackground
		{
			get
			{
				return this._ShiageKikakuCellBackground;
			}
			set
			{
				// A reference check like the other brushes. Changing the Color of an unfrozen
				// brush already assigned here does not pass through this setter.
				if (this._ShiageKikakuCellBackground != value)
				{
					this._ShiageKikakuCellBackground = value;
					OnPropertyChanged("ShiageKikakuCellBackground");
				}
			}
		}
		/// <summary>
		/// 木材グリッド 付属規格セルの背景色を取得・設定します。
		/// </summary>
		[DataMember]
		public SolidColorBrush FuzokuKikakuCellBackground
		{
			get
			{
				return this._FuzokuKikakuCellBackground;
			}
			set
			{
				if (this._FuzokuKikakuCellBackground != value)
				{
					this._FuzokuKikakuCellBackground = value;
					OnPropertyChanged("FuzokuKikakuCellBackground");
				}
			}
		}
		/// <summary>
		/// 木材グリッド 単位セルの背景色を取得・設定します。
		/// </summary>
		[DataMember]
		public SolidColorBrush TaniCellBackground
		{
			get
			{
				return this._TaniCellBackground;
			}
			set
			{
				// Starts null. Assigning null again raises nothing, because both references are
				// null.
				if (this._TaniCellBackground != value)
				{
					this._TaniCellBackground = value;
					OnPropertyChanged("TaniCellBackground");
				}
			}
		}
		/// <summary>
		/// 木材グリッド 計算対象セルの背景色を取得・設定します。
		/// </summary>
		[DataMember]
		public SolidColorBrush ReadOnlyCellBackground
		{
			get
			{
				return this._ReadOnlyCellBackground;
			}
			set
			{
				// Kept separate from EditableCellBackground so read-only and editable cells can
				// differ in colour.
				if (this._ReadOnlyCellBackground != value)
				{
					this._ReadOnlyCellBackground = value;
					OnPropertyChanged("ReadOnlyCellBackground");
				}
			}
		}
		/// <summary>
		/// 木材グリッド 編集可セルの背景色を取得・設定します。
		/// </summary>
		[DataMember]
		public SolidColorBrush EditableCellBackground
		{
			get
			{
				return this._EditableCellBackground;
			}
			set
			{
				if (this._EditableCellBackground != value)
				{
					this._EditableCellBackground = value;
					OnPropertyChanged("EditableCellBackground");
				}
			}
		}
		/// <summary>
		/// 木材グリッド 参照オンリーセルの背景色を取得します。
		/// </summary>
		[DataMember]
		public System.Windows.Media.Brush HeyaListReferCellBackground
		{
			get
			{
				return this._HeyaListReferCellBackground;
			}
			// Private, so only this class can change the brush. DataContract deserialization can
			// still assign it, since the property is marked [DataMember].
			private set
			{
				if (this._HeyaListReferCellBackground != value)
				{
					this._HeyaListReferCellBackground = value;
					OnPropertyChanged("HeyaListReferCellBackground");
				}
			}
		}
		/// <summary>
		/// 木材グリッド 参照オンリー(セル単位の編集可STYLE）セルの背景色を取得・設定します。
		/// </summary>
		[DataMember]
		public SolidColorBrush ReferenceCellBackground
		{
			get
			{
				return this._ReferenceCellBackground;
			}
			set
			{
				// A reference check. Assigning Brushes.White here and to another brush property
				// shares one frozen instance, which is harmless because it cannot be altered.
				if (this._ReferenceCellBackground != value)
				{
					this._ReferenceCellBackground = value;
					OnPropertyChanged("ReferenceCellBackground");
				}
			}
		}

		/// <summary>
		/// 部屋ツリーを取得・設定します。
		/// </summary>
		[DataMember]
		public IEnumerable<UdtMokuzaiHeyaTreeInf> HeyaTree
		{
			get
			{
				return this._HeyaTree;
			}
			set
			{
				// If a deferred LINQ query is assigned, each enumeration by a bound view runs it
				// again. Assigning a materialised list avoids that.
				if (!object.ReferenceEquals(this._HeyaTree, value))
				{
					this._HeyaTree = value;
					OnPropertyChanged("HeyaTree");
				}
			}
		}
		/// <summary>
		/// SearchByHeya で得られる部屋情報もリスト（データグリッド）
		/// </summary>
		[DataMember]
		public ObservableCollection<UdtMokuzaiHeyaInf> HeyaList
		{
			get { return this._HeyaList; }
			set
			{
				// Replacing the collection raises HeyaList. Adding rows to the current one is
				// signalled by the collection itself.
				if (!object.ReferenceEquals(this._HeyaList, value))
				{
					this._HeyaList = value;
					OnPropertyChanged("HeyaList");
				}
			}
		}

		/// <summary>
		/// SearchByHeya で得られる部屋情報のリストの編集用リスト
		/// </summary>
		[DataMember]
		public ObservableCollection<UdtMokuzaiHeyaInf> HeyaListSave
		{
			get { return this._HeyaListSave; }
			set
			{
				// Assigning HeyaListSave has no effect on HeyaList. Copying rows between them is
				// up to the caller.
				if (!object.ReferenceEquals(this._HeyaListSave, value))
				{
					this._HeyaListSave = value;
					OnPropertyChanged("HeyaListSave");
				}
			}
		}

		/// <summary>
		/// SearchByMokuzai で得られる部屋情報リスト
		/// </summary>
		[DataMember]
		public ObservableCollection<UdtMokuzaiHeyaInf> HeyaData
		{
			get { return this._HeyaData; }
			set
			{
				// Independent of HeyaList, even though both hold the same row type.
				if (!object.ReferenceEquals(this._HeyaData, value))
				{
					this._HeyaData = value;
					OnPropertyChanged("HeyaData");
				}
			}
		}
		/// <summary>
		/// SearchByMokuzai で得られる木材結合情報リスト
		/// </summary>
		[DataMember]
		public BindingList<VmMokuzaiLandaniaMergeInf> LandaniaList
		{
			get { return this._LandaniaList; }
			set
			{
				// A reference check. Resetting to the same BindingList raises nothing, so a view
				// that needs a full refresh must be given a new instance.
				if (!object.ReferenceEquals(this._LandaniaList, value))
				{
					this._LandaniaList = value;
					OnPropertyChanged("LandaniaList");
				}
			}
		}
		/// <summary>
		/// 戸染プルダウン出力用のリストを取得・設定します。
		/// </summary>
		[DataMember]
		public IList<VmMappedImage<string>> TosoPattern
		{
			get
			{
				return this._TosoPattern;
			}
			set
			{
				// A reference check. Swapping in a list with the same images still notifies the
				// drop-down.
				if (!object.ReferenceEquals(this._TosoPattern, value))
				{
					this._TosoPattern = value;
					OnPropertyChanged("TosoPattern");
				}
			}
		}
		/// <summary>
		/// 施工区分設定情報を取得して格納する.
		/// </summary>
		[DataMember]
		public List<UdtShiageKbnSeteiInf> ShiageKubunList
		{
			get
			{
				return this._ShiageKubunList;
			}
			set
			{
				// A List<T>, so in-place Add or Remove is invisible to bindings. Only assigning a
				// new list refreshes the view.
				if (!object.ReferenceEquals(this._ShiageKubunList, value))
				{
					this._ShiageKubunList = value;
					OnPropertyChanged("ShiageKubunList");
				}
			}
		}
		/// <summary>
		/// コピー前存在チェック用に施工区分設定情報を取得して格納する.
		/// </summary>
		[DataMember]
		public IList<UdtShiageKbnSeteiInf> OriginalShiageKubunList
		{
			get
			{
				return this._OriginalShiageKubunList;
			}
			set
			{
				// Kept as its own reference, so the working list can change while this one keeps
				// the earlier entries for comparison, provided the caller does not assign the same
				// instance to both.
				if (!object.ReferenceEquals(this._OriginalShiageKubunList, value))
				{
					this._OriginalShiageKubunList = value;
					OnPropertyChanged("OriginalShiageKubunList");
				}
			}
		}
		/// <summary>
		/// 施工区分リストを取得・設定します。
		/// </summary>
		[DataMember]
		public IList<UdtShiageKbnSeteiInf> MatomeShiageKubunList
		{
			get
			{
				return this._MatomeShiageKubunList;
			}
			set
			{
				// Another independent reference over the same element type as ShiageKubunList.
				if (!object.ReferenceEquals(this._MatomeShiageKubunList, value))
				{
					this._MatomeShiageKubunList = value;
					OnPropertyChanged("MatomeShiageKubunList");
				}
			}
		}
		/// <summary>
		/// 経済設定パターン(床モード)を取得して格納する.
		/// </summary>
		[DataMember]
		public List<VmCodeNamePair<string, string>> FloorList
		{
			get
			{
				return this._FloorList;
			}
			set
			{
				// Same List<T> rule: in-place edits are not announced, only replacement of the
				// list is.
				if (!object.ReferenceEquals(this._FloorList, value))
				{
					this._FloorList = value;
					OnPropertyChanged("FloorList");
				}
			}
		}
		/// <summary>
		/// コピー前存在チェック用に施工部Ｉｄと施工区分をキーに施工ＩＤを取得して格納する.
		/// </summary>
		[DataMember]
		public IList<VmCodeNamePair<string, string>> OriginalFloorList
		{
			get
			{
				return this._OriginalFloorList;
			}
			set
			{
				// A reference check only. Contents are never compared with FloorList.
				if (!object.ReferenceEquals(this._OriginalFloorList, value))
				{
					this._OriginalFloorList = value;
					OnPropertyChanged("OriginalFloorList");
				}
			}
		}
		/// <summary>
		/// 張無しの施工区分一覧を取得して格納する.
		/// </summary>
		[DataMember]
		public IList<VmCodeNamePair<string, string>> NashiFloorList
		{
			get
			{
				return this._NashiFloorList;
			}
			set
			{
				// Holds the subset as its own list. Nothing here derives it from FloorList.
				if (!object.ReferenceEquals(this._NashiFloorList, value))
				{
					this._NashiFloorList = value;
					OnPropertyChanged("NashiFloorList");
				}
			}
		}
		/// <summary>
		/// 部屋名称情報を取得・設定します。
		/// </summary>
		[DataMember]
		public IList<UdtMstHeyaNmInf> HeyaNameList
		{
			get
			{
				return this._HeyaNameList;
			}
			set
			{
				// An IList, so a bound view sees a new set of names only when a new list is
				// assigned.
				if (!object.ReferenceEquals(this._HeyaNameList, value))
				{
					this._HeyaNameList = value;
					OnPropertyChanged("HeyaNameList");
				}
			}
		}
		/// <summary>
		/// 場所名称情報を取得・設定します。
		/// </summary>
		[DataMember]
		public ObservableCollection<UdtMstBashoNmInf> BashoNameList
		{
			get
			{
				return this._BashoNameList;
			}
			set
			{
				// An ObservableCollection, so adding a name in place updates bound views without
				// passing through this setter.
				if (!object.ReferenceEquals(this._BashoNameList, value))
				{
					this._BashoNameList = value;
					OnPropertyChanged("BashoNameList");
				}
			}
		}
		/// <summary>
		/// 施工名称情報を取得・設定します。
		/// </summary>
		[DataMember]
		public ObservableCollection<UdtMstShiageNmInf> ShiageNameList
		{
			get
			{
				return this._ShiageNameList;
			}
			set
			{
				if (!object.ReferenceEquals(this._ShiageNameList, value))
				{
					this._ShiageNameList = value;
					OnPropertyChanged("ShiageNameList");
				}
			}
		}
		/// <summary>
		/// 規格名称情報を取得・設定します。
		/// </summary>
		[DataMember]
		public ObservableCollection<UdtMstKikakuNmInf> KikakuNameList
		{
			get
			{
				return this._KikakuNameList;
			}
			set
			{
				if (!object.ReferenceEquals(this._KikakuNameList, value))
				{
					this._KikakuNameList = value;
					OnPropertyChanged("KikakuNameList");
				}
			}
		}
		/// <summary>
		/// 科目区分名称情報を取得・設定します。
		/// </summary>
		[DataMember]
		public ObservableCollection<UdtMstKamokuNmInf> KamokuNameList
		{
			get
			{
				return this._KamokuNameList;
			}
			set
			{
				if (!object.ReferenceEquals(this._KamokuNameList, value))
				{
					this._KamokuNameList = value;
					OnPropertyChanged("KamokuNameList");
				}
			}
		}
		/// <summary>
		/// 集計書名称情報を取得・設定します。
		/// </summary>
		[DataMember]
		public ObservableCollection<UdtMstShukeiNmInf> ShukeiNameList
		{
			get
			{
				return this._ShukeiNameList;
			}
			set
			{
				if (!object.ReferenceEquals(this._ShukeiNameList, value))
				{
					this._ShukeiNameList = value;
					OnPropertyChanged("ShukeiNameList");
				}
			}
		}
		/// <summary>
		/// 単位名称情報を取得・設定します。
		/// </summary>
		[DataMember]
		public List<UdtMstTaniInf> TaniList
		{
			get
			{
				return this._TaniList;
			}
			set
			{
				if (!object.ReferenceEquals(this._TaniList, value))
				{
					this._TaniList = value;
					OnPropertyChanged("TaniList");
				}
			}
		}
		/// <summary>
		/// 担当者名称情報を取得・設定します。
		/// </summary>
		[DataMember]
		public List<VmCodeNamePair<int?, string>> TantoshaList
		{
			get
			{
				return this._TantoshaList;
			}
			set
			{
				// Entries may have a null int code. The list itself is a List<T>, so replace it to
				// refresh bindings.
				if (!object.ReferenceEquals(this._TantoshaList, value))
				{
					this._TantoshaList = value;
					OnPropertyChanged("TantoshaList");
				}
			}
		}
		/// <summary>
		/// 加工区分情報を取得・設定します。
		/// </summary>
		[DataMember]
		public ObservableCollection<UdtMstGakushuInf> GakushuList
		{
			get
			{
				return this._GakushuList;
			}
			set
			{
				// Replacing the collection notifies views. Adding to it in place is signalled by
				// the collection.
				if (!object.ReferenceEquals(this._GakushuList, value))
				{
					this._GakushuList = value;
					OnPropertyChanged("GakushuList");
				}
			}
		}

		#endregion

		#region プロパティ(コマンド)

		/// <summary>
		/// 木材入力画面を閉じるコマンドのインスタンスを取得・設定します。
		/// </summary>
		public ICommand WindowToCloseCommand
		{
			get
			{
				return this._WindowToCloseCommand;
			}
			set
			{
				// ICommand is an interface with no == overload, so this is a reference check.
				// Assigning the same command object again raises nothing.
				if (this._WindowToCloseCommand != value)
				{
					this._WindowToCloseCommand = value;
					OnPropertyChanged("WindowToCloseCommand");
				}
			}
		}
		/// <summary>
		/// 次データグリッドへ移動するコマンドのインスタンスを取得・設定します。
		/// </summary>
		public ICommand ToGoNextControlCommand
		{
			get
			{
				return this._ToGoNextControlCommand;
			}
			set
			{
				if (this._ToGoNextControlCommand != value)
				{
					this._ToGoNextControlCommand = value;
					OnPropertyChanged("ToGoNextControlCommand");
				}
			}
		}
		/// <summary>
		/// キックコマンド「参照モードにする」のインスタンスを取得・設定します。
		/// </summary>
		public ICommand KickCommandReferMode
		{
			get
			{
				return this._KickCommandReferMode;
			}
			set
			{
				// The command property has no [DataMember], so DataContract serialization skips
				// it, like every other command property.
				if (this._KickCommandReferMode != value)
				{
					this._KickCommandReferMode = value;
					OnPropertyChanged("KickCommandReferMode");
				}
			}
		}
		/// <summary>
		/// キックコマンド「編集モードにする」のインスタンスを取得・設定します。
		/// </summary>
		public ICommand KickCommandEditMode
		{
			get
			{
				return this._KickCommandEditMode;
			}
			set
			{
				if (this._KickCommandEditMode != value)
				{
					this._KickCommandEditMode = value;
					OnPropertyChanged("KickCommandEditMode");
				}
			}
		}
		/// <summary>
		/// キックコマンド「上書きにする」のインスタンスを取得・設定します。
		/// </summary>
		public ICommand KickCommandOverWrite
		{
			get
			{
				return this._KickCommandOverWrite;
			}
			set
			{
				// Only stores the instance. What the command does, and when CanExecute allows it,
				// is defined by the assigned object.
				if (this._KickCommandOverWrite != value)
				{
					this._KickCommandOverWrite = value;
					OnPropertyChanged("KickCommandOverWrite");
				}
			}
		}
		/// <summary>
		/// キックコマンド「部屋の追加」のインスタンスを取得・設定します。
		/// </summary>
		public ICommand KickCommandAppendHeya
		{
			get
			{
				return this._KickCommandAppendHeya;
			}
			set
			{
				if (this._KickCommandAppendHeya != value)
				{
					this._KickCommandAppendHeya = value;
					OnPropertyChanged("KickCommandAppendHeya");
				}
			}
		}
		/// <summary>
		/// キックコマンド「部屋の削除」のインスタンスを取得・設定します。
		/// </summary>
		public ICommand KickCommandDeleteHeya
		{
			get
			{
				return this._KickCommandDeleteHeya;
			}
			set
			{
				if (this._KickCommandDeleteHeya != value)
				{
					this._KickCommandDeleteHeya = value;
					OnPropertyChanged("KickCommandDeleteHeya");
				}
			}
		}
		/// <summary>
		/// キックコマンド「マスター参照」のインスタンスを取得・設定します。
		/// </summary>
		public ICommand KickCommandMasterReference
		{
			get
			{
				return this._KickCommandMasterReference;
			}
			set
			{
				// A reference check like the other commands. Assigning null detaches the command
				// and notifies the view.
				if (this._KickCommandMasterReference != value)
				{
					this._KickCommandMasterReference = value;
					OnPropertyChanged("KickCommandMasterReference");
				}
			}
		}
		/// <summary>
		/// キックコマンド「名称マスター参照」のインスタンスを取得・設定します。
		/// </summary>
		public ICommand KickCommandMeishoMasterReference
		{
			get
			{
				return this._KickCommandMeishoMasterReference;
			}
			set
			{
				if (this._KickCommandMeishoMasterReference != value)
				{
					this._KickCommandMeishoMasterReference = value;
					OnPropertyChanged("KickCommandMeishoMasterReference");
				}
			}
		}
		/// <summary>
		/// キックコマンド「名称参照の追加」のインスタンスを取得・設定します。
		/// </summary>
		public ICommand KickCommandAppendMeishoReference
		{
			get
			{
				return this._KickCommandAppendMeishoReference;
			}
			set
			{
				if (this._KickCommandAppendMeishoReference != value)
				{
					this._KickCommandAppendMeishoReference = value;
					OnPropertyChanged("KickCommandAppendMeishoReference");
				}
			}
		}
		/// <summary>
		/// キックコマンド「単位マスター参照」のインスタンスを取得・設定します。
		/// </summary>
		public ICommand KickCommandTaniMaster
		{
			get
			{
				return this._KickCommandTaniMasterReference;
			}
			set
			{
				// Exposed as KickCommandTaniMaster while the field is
				// _KickCommandTaniMasterReference. The notification uses the property name, which
				// is the name bindings must use.
				if (this._KickCommandTaniMasterReference != value)
				{
					this._KickCommandTaniMasterReference = value;
					OnPropertyChanged("KickCommandTaniMaster");
				}
			}
		}
		/// <summary>
		/// キックコマンド「場所名称情報のセット ※マスター未登録の場合」のインスタンスを取得・設定します。
		/// </summary>
		public ICommand KickCommandSetBashoMeisho
		{
			get
			{
				return this._KickCommandSetBashoMeisho;
			}
			set
			{
				if (this._KickCommandSetBashoMeisho != value)
				{
					this._KickCommandSetBashoMeisho = value;
					OnPropertyChanged("KickCommandSetBashoMeisho");
				}
			}
		}
		/// <summary>
		/// キックコマンド「最新情報を取得」のインスタンスを取得・設定します。
		/// </summary>
		public ICommand KickCommandRefreshHeyaInf
		{
			get
			{
				return this._KickCommandRefreshHeyaInf;
			}
			set
			{
				if (this._KickCommandRefreshHeyaInf != value)
				{
					this._KickCommandRefreshHeyaInf = value;
					OnPropertyChanged("KickCommandRefreshHeyaInf");
				}
			}
		}
		/// <summary>
		/// キックコマンド「表示順を元に戻す」のインスタンスを取得・設定します。
		/// </summary>
		public ICommand KickCommandHeyaSorting
		{
			get
			{
				return this._KickCommandHeyaSorting;
			}
			set
			{
				// Storage only. The ordering itself is carried out by whatever command is
				// assigned.
				if (this._KickCommandHeyaSorting != value)
				{
					this._KickCommandHeyaSorting = value;
					OnPropertyChanged("KickCommandHeyaSorting");
				}
			}
		}
		/// <summary>
		/// キックコマンド「最上段をコピー」のインスタンスを取得・設定します。
		/// </summary>
		public ICommand KickCommandSaimokuCopy
		{
			get
			{
				return this._KickCommandSaimokuCopy;
			}
			set
			{
				if (this._KickCommandSaimokuCopy != value)
				{
					this._KickCommandSaimokuCopy = value;
					OnPropertyChanged("KickCommandSaimokuCopy");
				}
			}
		}
		/// <summary>
		/// キックコマンド「情報をクリア」のインスタンスを取得・設定します。
		/// </summary>
		public ICommand KickCommandSaimokuClear
		{
			get
			{
				return this._KickCommandSaimokuClear;
			}
			set
			{
				if (this._KickCommandSaimokuClear != value)
				{
					this._KickCommandSaimokuClear = value;
					OnPropertyChanged("KickCommandSaimokuClear");
				}
			}
		}
		/// <summary>
		/// キックコマンド「グリッドのフィールド設定」のインスタンスを取得・設定します。
		/// </summary>
		public ICommand KickCommandGridFieldSetting
		{
			get
			{
				return this._KickCommandGridFieldSetting;
			}
			set
			{
				if (this._KickCommandGridFieldSetting != value)
				{
					this._KickCommandGridFieldSetting = value;
					OnPropertyChanged("KickCommandGridFieldSetting");
				}
			}
		}
		/// <summary>
		/// キックコマンド「「名称」「仕様」表示の切り替え」のインスタンスを取得・設定します。
		/// </summary>
		public ICommand SwitchDisplayModeCommand
		{
			get
			{
				return this._SwitchDisplayModeCommand;
			}
			set
			{
				if (this._SwitchDisplayModeCommand != value)
				{
					// Assigning this command does not change DisplayMode. Any mode switch happens
					// inside the command assigned here.
					this._SwitchDisplayModeCommand = value;
					OnPropertyChanged("SwitchDisplayModeCommand");
				}
			}
		}
		/// <summary>
		/// グリッドフイールドコマンド「幅をリセット」を切り替えるコマンドのインスタンスを取得・設定します。
		/// </summary>
		public ICommand ResetGridFieldWidthCommand
		{
			get
			{
				return this._ResetGridFieldWidthCommand;
			}
			set
			{
				if (this._ResetGridFieldWidthCommand != value)
				{
					this._ResetGridFieldWidthCommand = value;
					OnPropertyChanged("ResetGridFieldWidthCommand");
				}
			}
		}

		/// <summary>
		/// 「マスター再取得」のインスタンスを取得・設定します。
		/// </summary>
		public ICommand ReloadMasterDataCommand
		{
			get { return this._ReloadMasterDataCommand; }
			set
			{
				// The same pattern written with an explicit this; the behaviour is identical.
				if (this._ReloadMasterDataCommand != value)
				{
					this._ReloadMasterDataCommand = value;
					this.OnPropertyChanged("ReloadMasterDataCommand");
				}
			}
		}

		/// <summary>
		/// 木材明細行に色指定を付加するコマンドのインスタンスを取得・設定します。
		/// </summary>
		public ICommand AttachTagCommand
		{
			get
			{
				return this._AttachTagCommand;
			}
			set
			{
				// Storage only. Tag colour state lives in TagColor, which this setter does not
				// touch.
				if (this._AttachTagCommand != value)
				{
					this._AttachTagCommand = value;
					OnPropertyChanged("AttachTagCommand");
				}
			}
		}

		/// <summary>
		/// 木材明細行に色指定の設定を解除するコマンドのインスタンスを取得・設定します。
		/// </summary>
		public ICommand DetachTagCommand
		{
			get
			{
				return this._DetachTagCommand;
			}
			set
			{
				if (this._DetachTagCommand != value)
				{
					this._DetachTagCommand = value;
					OnPropertyChanged("DetachTagCommand");
				}
			}
		}

		/// <summary>
		/// 木材明細行を切り取りるコマンドのインスタンスを取得・設定します。
		/// </summary>
		public ICommand EditCommandCut
		{
			get
			{
				return this._EditCommandCut;
			}
			set
			{
				// The edit commands are separate slots. Assigning one instance to several of them
				// is allowed, because each slot is compared only with its own previous value.
				if (this._EditCommandCut != value)
				{
					this._EditCommandCut = value;
					OnPropertyChanged("EditCommandCut");
				}
			}
		}

		/// <summary>
		/// 木材明細行をコピーするコマンドのインスタンスを取得・設定します。
		/// </summary>
		public ICommand EditCommandCopy
		{
			get
			{
				return this._EditCommandCopy;
			}
			set
			{
				if (this._EditCommandCopy != value)
				{
					this._EditCommandCopy = value;
					OnPropertyChanged("EditCommandCopy");
				}
			}
		}

		/// <summary>
		/// 木材明細行を貼り付けするコマンドのインスタンスを取得・設定します。
		/// </summary>
		public ICommand EditCommandPaste
		{
			get
			{
				return this._EditCommandPaste;
			}
			set
			{
				if (this._EditCommandPaste != value)
				{
					this._EditCommandPaste = value;
					OnPropertyChanged("EditCommandPaste");
				}
			}
		}

		/// <summary>
		/// 木材明細行の空行を挿入するコマンドのインスタンスを取得・設定します。
		/// </summary>
		public ICommand EditCommandInsertBlankRow
		{
			get
			{
				return this._EditCommandInsertBlankRow;
			}
			set
			{
				if (this._EditCommandInsertBlankRow != value)
				{
					this._EditCommandInsertBlankRow = value;
					OnPropertyChanged("EditCommandInsertBlankRow");
				}
			}
		}

		/// <summary>
		/// 木材明細行にコピーした行を挿入するコマンドのインスタンスを取得・設定します。
		/// </summary>
		public ICommand EditCommandInsertCopiedRows
		{
			get
			{
				return this._EditCommandInsertCopiedRows;
			}
			set
			{
				if (this._EditCommandInsertCopiedRows != value)
				{
					this._EditCommandInsertCopiedRows = value;
					OnPropertyChanged("EditCommandInsertCopiedRows");
				}
			}
		}

		/// <summary>
		/// 木材明細行をクリアするコマンドのインスタンスを取得・設定します。
		/// </summary>
		public ICommand EditCommandClear
		{
			get
			{
				return this._EditCommandClear;
			}
			set
			{
				if (this._EditCommandClear != value)
				{
					this._EditCommandClear = value;
					OnPropertyChanged("EditCommandClear");
				}
			}
		}

		/// <summary>
		/// 木材明細行を削除するコマンドのインスタンスを取得・設定します。
		/// </summary>
		public ICommand EditCommandDeleteRows
		{
			get
			{
				return this._EditCommandDeleteRows;
			}
			set
			{
				if (this._EditCommandDeleteRows != value)
				{
					this._EditCommandDeleteRows = value;
					OnPropertyChanged("EditCommandDeleteRows");
				}
			}
		}

		/// <summary>
		/// 木材明細行を追加するコマンドのインスタンスを取得・設定します。
		/// </summary>
		public ICommand EditCommandAppendRows
		{
			get
			{
				return this._EditCommandAppendRows;
			}
			set
			{
				if (this._EditCommandAppendRows != value)
				{
					this._EditCommandAppendRows = value;
					OnPropertyChanged("EditCommandAppendRows");
				}
			}
		}

		/// <summary>
		/// 木材明細行の編集動作を元に戻すコマンドのインスタンスを取得・設定します。
		/// </summary>
		public ICommand EditCommandUndo
		{
			get
			{
				return this._EditCommandUndo;
			}
			set
			{
				// Stores only the command. Any undo history belongs to the assigned object.
				if (this._EditCommandUndo != value)
				{
					this._EditCommandUndo = value;
					OnPropertyChanged("EditCommandUndo");
				}
			}
		}

		/// <summary>
		/// 木材明細行の編集動作をやり直すコマンドのインスタンスを取得・設定します。
		/// </summary>
		public ICommand EditCommandRedo
		{
			get
			{
				return this._EditCommandRedo;
			}
			set
			{
				if (this._EditCommandRedo != value)
				{
					this._EditCommandRedo = value;
					OnPropertyChanged("EditCommandRedo");
				}
			}
		}
		/// <summary>
		/// キックコマンド「塗装表示切替」のインスタンスを取得・設定します。
		/// </summary>
		public ICommand KickCommandCoatingVisibility
		{
			get
			{
				return this._KickCommandCoatingVisibility;
			}
			set
			{
				// Assigning this command does not change IsTosoExpanded or any other display flag.
				if (this._KickCommandCoatingVisibility != value)
				{
					this._KickCommandCoatingVisibility = value;
					OnPropertyChanged("KickCommandCoatingVisibility");
				}
			}
		}
		/// <summary>
		/// キックコマンド「編集時ショートカット」のインスタンスを取得・設定します。
		/// </summary>
		public ICommand KickCommandEditShortCutKey
		{
			get
			{
				return this._KickCommandEditShortCutKey;
			}
			set
			{
				if (this._KickCommandEditShortCutKey != value)
				{
					this._KickCommandEditShortCutKey = value;
					OnPropertyChanged("KickCommandEditShortCutKey");
				}
			}
		}
		/// <summary>
		/// キックコマンド「右下セル移動コマンド」のインスタンスを取得・設定します。
		/// </summary>
		public ICommand SwitchMoveCommandEditRightUnderAllow
		{
			get
			{
				return this._SwitchMoveCommandEditRightUnderAllow;
			}
			set
			{
				// Last of the command slots. Like the rest, it starts null and is excluded from
				// serialization.
				if (this._SwitchMoveCommandEditRightUnderAllow != value)
				{
					this._SwitchMoveCommandEditRightUnderAllow = value;
					OnPropertyChanged("SwitchMoveCommandEditRightUnderAllow");
				}
			}
		}
		#endregion

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public VmMokuzaiLandania()
		{
		}

		/// <summary>加工区分コードを取得・設定する。</summary>
		[DataMember]
		public string ComboTitleCode
		{
			get
			{
				return this._ComboTitleCode;
			}
			set
			{
				// Code and name are stored separately. Setting the code does not look up or update
				// ComboTitleName, so both must be assigned to keep them matched.
				if (_ComboTitleCode != value)
				{
					this._ComboTitleCode = value;
					OnPropertyChanged("ComboTitleCode");
				}
			}
		}

		/// <summary>加工区分名称を取得・設定する。</summary>
		[DataMember]
		public string ComboTitleName
		{
			get
			{
				return this._ComboTitleName;
			}
			set
			{
				// Compared by value like the other strings, so rewriting the same name raises
				// nothing.
				if (_ComboTitleName != value)
				{
					this._ComboTitleName = value;
					OnPropertyChanged("ComboTitleName");
				}
			}
		}
	}
}

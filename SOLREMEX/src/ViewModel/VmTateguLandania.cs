/*
 * Holds the bindable state of one editing screen: display mode, two zoom factors, edit
 * permissions, theme colors, length limits, the row collections HontaiData and MawariData, lookup
 * lists for combo boxes and a long set of ICommand slots that other code fills. Every property
 * setter compares the new value with the stored one and, only when they differ, stores it and
 * raises OnPropertyChanged from KViewModelBase with the property name as a literal string. Members
 * marked DataMember take part in DataContract serialization; the ICommand properties carry no
 * DataMember, so they are left out and must be assigned again on a deserialized instance. The one
 * setter with a side effect is MawariCalcErrorString, which also writes its value into each row of
 * MawariData.
 */
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.ViewEnum;
using ZENRARIA.DataObject.Base;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using System.Windows.Input;
using System.Windows.Media;

namespace SOLREMEX.DataObject.ViewModel
{
	/// <summary>
	/// DataContract makes serialization opt-in: only members tagged DataMember are written and
	/// read. DataContractSerializer builds instances without running constructors or field
	/// initializers, so on a deserialized object a DataMember absent from the data keeps its type
	/// default (0, false, null) rather than the initial values given to the fields below.
	/// </summary>
	[DataContract]
	public class VmTateguLandania : KViewModelBase
	{
		//ユーザアクション
		private F010_DISPLAY_MODE _DisplayMode = F010_DISPLAY_MODE.MEISHO;//表示モード
		/// <summary>
		/// Both zoom factors start at 1.0 and take any double without a range check. Because NaN
		/// never equals itself, assigning NaN passes the equality guard and raises a notification
		/// on every assignment.
		/// </summary>
		private double _HontaiZoomPersent = 1.0;
		private double _MawariZoomPersent = 1.0;
		/// <summary>
		/// Editing of both row sets starts allowed. These are plain bindable flags: nothing in this
		/// class checks them before an edit command runs.
		/// </summary>
		private bool _AllowEditHontai = true;
		private bool _AllowEditMawari = true;

		//テーマカラー
		private Color _AccentColor = Color.FromArgb(255,128,57,123);
		/// <summary>
		/// Brushes.LightPink is a shared, frozen WPF brush, so this default cannot be changed in
		/// place; to change the background, assign a different brush to WindowBackground.
		/// </summary>
		private Brush _WindowBackground = Brushes.LightPink;

		/// <summary>
		/// Has no initializer, so LogicalFocus starts at default(F010_LOGICAL_FOCUS), the enum's
		/// zero value.
		/// </summary>
		private F010_LOGICAL_FOCUS _LogicalFocus;

		/// <summary>
		/// The Shiage and Kikaku length values are stored as given. Nothing here keeps a Length at
		/// or below its MaxLength or rejects negative numbers, so any limit has to be enforced
		/// where these values are set or read.
		/// </summary>
		private int _ShiageJodanMaxLength;
		private int _ShiageGedanMaxLength;
		private int _ShiageJodanLength;
		private int _ShiageGedanLength;

		private int _KikakuJodanMaxLength;
		private int _KikakuGedanMaxLength;
		private int _KikakuJodanLength;
		private int _KikakuGedanLength;

		/// <summary>
		/// Starts false. Setting this flag does not run EditCommandEditModeNomal or
		/// EditCommandEditModeAll, and this class does not change the flag when either command
		/// runs.
		/// </summary>
		private bool _IsEditModeAll;
		private string _LoginUserName;

		//初期設定内容
		private string _HontaiCalcErrorString;
		/// <summary>
		/// Its setter copies the value into the MawariData rows. HontaiCalcErrorString has no such
		/// copy into HontaiData.
		/// </summary>
		private string _MawariCalcErrorString;
		private F010_SWITCH_MOVE_ENTER_MODE _EnterMoveMode;
		private Color? _TagColor;

		//画面描画パーツ
		private SolidColorBrush _ShiageKikakuCellBackground;
		private SolidColorBrush _TaniCellBackground;
		private SolidColorBrush _ReadOnlyCellBackground;
		private SolidColorBrush _EditableCellBackground;
		/// <summary>
		/// Both row collections start null. Code that walks them must check for null first, as the
		/// MawariCalcErrorString setter does.
		/// </summary>
		private ObservableCollection<VmTateguHontaiMergeInf> _HontaiData;
		private ObservableCollection<VmTateguMawariMergeInf> _MawariData;
		/// <summary>
		/// The VmMappedImage type argument differs per list: int? here, bool for HabakiKetsujo and
		/// int for the last two. The lists are typed as IList, so a bound view learns of later adds
		/// or removes only if the concrete list raises collection events itself.
		/// </summary>
		private IList<VmMappedImage<int?>> _TateguPattern;
		private IList<VmMappedImage<bool>> _HabakiKetsujo;
		private IList<VmMappedImage<int>> _NagasaKeijo;
		private IList<VmMappedImage<int>> _GlassSealing;

		//ルックアップ(Visibilityも含む)

		private string _ComboTitleCode;
		private string _ComboTitleName;

		/// <summary>
		/// Every lookup collection starts null. Bound combo boxes stay empty until a collection is
		/// assigned through its property.
		/// </summary>
		private ObservableCollection<UdtShiageKbnSeteiInf> _ShiageKubunList;
		private ObservableCollection<VmCodeNamePair<string, string>> _FloorList;
		private ObservableCollection<UdtGaiyo3TypeInf> _TypeList;
		private ObservableCollection<UdtMstHanyoNmInf> _NakgaiKubunList;

		private ObservableCollection<UdtMstShiageNmInf> _ShiageNameList;
		private ObservableCollection<UdtMstKikakuNmInf> _KikakuNameList;

		private ObservableCollection<UdtMstKamokuNmInf> _KamokuNameList;
		private ObservableCollection<UdtMstShukeiNmInf> _ShukeiNameList;
		private ObservableCollection<UdtMstTaniInf> _TaniList;

		private ObservableCollection<UdtMstKamokuNmInf> _HontaiKamokuList;//本体初期表示用の科目
		private ObservableCollection<VmBunruiMappedKamoku> _MawariBunruiList;//廻り初期表示用の分類

		/// <summary>
		/// Typed as IList&lt;string&gt; rather than an observable collection, so it relies on
		/// replacement through the setter, not on item events, to refresh a view.
		/// </summary>
		private IList<string> _UserList;
		private ObservableCollection<UdtMstGakushuInf> _GakushuList;

		//コマンド
		private ICommand _WindowToCloseCommand;
		private ICommand _ToGoNextCellCommand;
		private ICommand _ToGoNextControlCommand;

		/// <summary>
		/// This group of commands and the Set...Command group below are independent slots.
		/// Assigning one does not touch any other.
		/// </summary>
		private ICommand _LandaniaCommandGaiyo;
		private ICommand _LandaniaCommandTateguLandania;
		private ICommand _LandaniaCommandShiageList;
		private ICommand _LandaniaCommandShiageLandania;
		private ICommand _LandaniaCommandMokuzaiLandania;
		private ICommand _LandaniaCommandAppendMeisho;
		private ICommand _LandaniaCommandShiageHyo;
		private ICommand _LandaniaCommandError;

		private ICommand _SetMawariJidoCommand;
		private ICommand _SetGlassJidoCommand;
		private ICommand _SetMensekiCommand;
		private ICommand _SetNagasaKeijoCommand;
		private ICommand _SetGlassSealingCommand;


		//表示切替・グリッドフィールドその他
		private ICommand _KickCommandMasterReference;
		private ICommand _KickCommandMeishoMasterReference;
		private ICommand _KickCommandAppendMeishoReference;
		private ICommand _KickCommandTaniMasterReference;
		private ICommand _KickCommandSugatazuMasterReference;
		private ICommand _KickCommandMawariReference;
		private ICommand _KickCommandHontaiKikakuInput;
		private ICommand _KickCommandMawariIkatsuInput;
		private ICommand _KickCommandMawariIkatsuHenko;
		private ICommand _KickCommandKigoInput;
		private ICommand _KickCommandKaibetsuSuryo;
		private ICommand _KickCommandShiagekubunbetsuSuryo;
		private ICommand _KickCommandSaimokuCopy;
		private ICommand _KickCommandSaimokuClear;
		private ICommand _KickCommandHyojijunHenko;
		private ICommand _KickCommandGridFieldSetting;
		private ICommand _ResetLayoutCommand;
		private ICommand _SwitchDisplayModeCommand;
		private ICommand _ResetGridFieldWidthCommand;
		private ICommand _ReloadMasterDataCommand;
		private ICommand _AttachTagCommand;
		private ICommand _DetachTagCommand;

		/// <summary>
		/// Cut through Redo appear three times: this general set, an EditHontai set and an
		/// EditMawari set. Each of the three sets is assigned and notified on its own.
		/// </summary>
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


		private ICommand _EditCommandEditModeNomal;
		private ICommand _EditCommandEditModeAll;
		private ICommand _SwitchMoveCommandEditRightUnderAllow;

		//目次ウィンドウ・本体
		private ICommand _KickHontaiCommandMasterReference;
		private ICommand _KickHontaiCommandSaimokuCopy;
		private ICommand _KickHontaiCommandSaimokuClear;


		private ICommand _EditHontaiCommandCut;
		private ICommand _EditHontaiCommandCopy;
		private ICommand _EditHontaiCommandPaste;
		private ICommand _EditHontaiCommandInsertBlankRow;
		private ICommand _EditHontaiCommandInsertCopiedRows;
		private ICommand _EditHontaiCommandClear;
		private ICommand _EditHontaiCommandDeleteRows;
		private ICommand _EditHontaiCommandAppendRows;
		private ICommand _EditHontaiCommandUndo;
		private ICommand _EditHontaiCommandRedo;

		private ICommand _EditCommandMakeTateguRenban;


		//ショートカット編集
		private ICommand _KickCommandEditShortCutKey;


		//目次ウィンドウ・廻り
		private ICommand _KickMawariCommandMasterReference;
		private ICommand _KickMawariCommandSaimokuCopy;
		private ICommand _KickMawariCommandSaimokuClear;


		private ICommand _EditMawariCommandCut;
		private ICommand _EditMawariCommandCopy;
		private ICommand _EditMawariCommandPaste;
		private ICommand _EditMawariCommandInsertBlankRow;
		private ICommand _EditMawariCommandInsertCopiedRows;
		private ICommand _EditMawariCommandClear;
		private ICommand _EditMawariCommandDeleteRows;
		private ICommand _EditMawariCommandAppendRows;
		private ICommand _EditMawariCommandUndo;
		private ICommand _EditMawariCommandRedo;

		//プロパティ

		//ユーザアクション
		[DataMember]
		public F010_DISPLAY_MODE DisplayMode
		{
			get { return _DisplayMode; }
			set
			{
				// The guard skips both the store and the notification when the value is unchanged,
				// so setting the same mode again raises no PropertyChanged. Every property below
				// repeats this pattern.
				if (_DisplayMode != value)
				{
					_DisplayMode = value;
					// The name is a literal string. If the property is renamed and this text is
					// not, bindings to the new name are never notified.
					OnPropertyChanged("DisplayMode");
				}
			}
		}
		[DataMember]
		public double HontaiZoomPersent
		{
			get { return _HontaiZoomPersent; }
			set
			{
				// This is exact double comparison: 1.0 to 1.0 raises nothing, while 1.0 to
				// 1.0000001 stores the new value and notifies.
				if (_HontaiZoomPersent != value)
				{
					_HontaiZoomPersent = value;
					OnPropertyChanged("HontaiZoomPersent");
				}
			}
		}
		[DataMember]
		public double MawariZoomPersent
		{
			get { return _MawariZoomPersent; }
			set
			{
				if (_MawariZoomPersent != value)
				{
					_MawariZoomPersent = value;
					OnPropertyChanged("MawariZoomPersent");
				}
			}
		}
		/// <summary>
		/// LogicalFocus is serialized with the rest of the DataMember state, so a restored instance
		/// comes back with the saved focus value.
		/// </summary>
		[DataMember]
		public F010_LOGICAL_FOCUS LogicalFocus
		{
			get { return _LogicalFocus; }
			set
			{
				if (_LogicalFocus != value)
				{
					_LogicalFocus = value;
					OnPropertyChanged("LogicalFocus");
				}
			}
		}
		/// <summary>
		/// MaxLength and Length are separate DataMembers and are restored independently. A saved
		/// pair such as 10 and 12 comes back unchanged, because no check ties them together.
		/// </summary>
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
		/// On a deserialized object whose data lacks this member, AllowEditHontai is false, not the
		/// true given by the field initializer, because initializers are skipped.
		/// </summary>
		[DataMember]
		public bool AllowEditHontai
		{
			get { return _AllowEditHontai; }
			set
			{
				if (_AllowEditHontai != value)
				{
					_AllowEditHontai = value;
					OnPropertyChanged("AllowEditHontai");
				}
			}
		}
		[DataMember]
		public bool AllowEditMawari
		{
			get { return _AllowEditMawari; }
			set
			{
				if (_AllowEditMawari != value)
				{
					_AllowEditMawari = value;
					OnPropertyChanged("AllowEditMawari");
				}
			}
		}
		[DataMember]
		public bool IsEditModeAll
		{
			get { return _IsEditModeAll; }
			set
			{
				if (_IsEditModeAll != value)
				{
					_IsEditModeAll = value;
					OnPropertyChanged("IsEditModeAll");
				}
			}
		}
		/// <summary>
		/// 規格が空かどうか
		/// </summary>
		private bool _IsEmptyKikaku;
		[DataMember]
		public bool IsEmptyKikaku
		{
			get { return _IsEmptyKikaku; }
			set
			{
				// Only stores and notifies. Nothing in this class derives it from
				// KikakuJodanLength or KikakuGedanLength, so whoever sets those values keeps this
				// flag in step.
				if (_IsEmptyKikaku != value)
				{
					_IsEmptyKikaku = value;
					OnPropertyChanged("IsEmptyKikaku");
				}
			}
		}
		[DataMember]
		public string LoginUserName
		{
			get { return _LoginUserName; }
			set
			{
				// String inequality compares contents: an equal string from another source raises
				// nothing, but null and the empty string count as different and do notify.
				if (_LoginUserName != value)
				{
					_LoginUserName = value;
					OnPropertyChanged("LoginUserName");
				}
			}
		}

		//初期設定内容
		[DataMember]
		public string HontaiCalcErrorString
		{
			get { return _HontaiCalcErrorString; }
			set
			{
				// Only stores and notifies. Unlike MawariCalcErrorString, this setter writes
				// nothing into the HontaiData rows.
				if (_HontaiCalcErrorString != value)
				{
					_HontaiCalcErrorString = value;
					OnPropertyChanged("HontaiCalcErrorString");
				}
			}
		}
		[DataMember]
		public string MawariCalcErrorString
		{
			get { return _MawariCalcErrorString; }
			set
			{
				if (_MawariCalcErrorString != value)
				{
					_MawariCalcErrorString = value;
					// Rows receive the value only when this setter runs with a changed value. Rows
					// added later, or a MawariData collection assigned afterwards, keep whatever
					// value they already had. When MawariData is null, only the field changes.
					if (MawariData != null)
					{
						// The rows are written before the notification below. Listeners of
						// MawariCalcErrorString therefore find every existing row already updated.
						foreach (var one in MawariData)
						{
							// With three rows and a new value, three row setters run here, then
							// one notification is raised for this object.
							one.MawariCalcErrorString = value;
						}
					}
					OnPropertyChanged("MawariCalcErrorString");
				}
			}
		}
		[DataMember]
		public F010_SWITCH_MOVE_ENTER_MODE EnterMoveMode
		{
			get { return _EnterMoveMode; }
			set
			{
				// EnterMoveMode is stored and serialized here. This class does not read it to move
				// focus.
				if (_EnterMoveMode != value)
				{
					_EnterMoveMode = value;
					OnPropertyChanged("EnterMoveMode");
				}
			}
		}

		//テーマカラー
		[DataMember]
		public Color AccentColor
		{
			get { return _AccentColor; }
			set
			{
				// Color equality compares channel values, so assigning a new Color with the same
				// channels raises nothing.
				if (_AccentColor != value)
				{
					_AccentColor = value;
					OnPropertyChanged("AccentColor");
				}
			}
		}
		[DataMember]
		public Brush WindowBackground
		{
			get { return _WindowBackground; }
			set
			{
				// Brush has no value equality, so this is a reference comparison: a new
				// SolidColorBrush with the same color as the current one still passes and
				// notifies.
				if (_WindowBackground != value)
				{
					_WindowBackground = value;
					OnPropertyChanged("WindowBackground");
				}
			}
		}
		[DataMember]
		public Color? TagColor
		{
			get { return _TagColor; }
			set
			{
				// Lifted nullable comparison: null to null raises nothing, null to a color or a
				// color to null notifies, and two colors compare by channels.
				if (_TagColor != value)
				{
					_TagColor = value;
					OnPropertyChanged("TagColor");
				}
			}
		}

		//画面描画パーツ
		[DataMember]
		public SolidColorBrush ShiageKikakuCellBackground
		{
			get { return _ShiageKikakuCellBackground; }
			set
			{
				// Like WindowBackground, each cell brush compares by reference, so only assigning
				// a different brush instance notifies.
				if (_ShiageKikakuCellBackground != value)
				{
					_ShiageKikakuCellBackground = value;
					OnPropertyChanged("ShiageKikakuCellBackground");
				}
			}
		}
		[DataMember]
		public SolidColorBrush TaniCellBackground
		{
			get { return _TaniCellBackground; }
			set
			{
				if (_TaniCellBackground != value)
				{
					_TaniCellBackground = value;
					OnPropertyChanged("TaniCellBackground");
				}
			}
		}
		[DataMember]
		public SolidColorBrush ReadOnlyCellBackground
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
		[DataMember]
		public SolidColorBrush EditableCellBackground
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
		[DataMember]
		public ObservableCollection<VmTateguHontaiMergeInf> HontaiData
		{
			get { return _HontaiData; }
			set
			{
				// Reference comparison again. Replacing the collection notifies, but Add or Remove
				// on the existing collection never passes through here; those reach the view
				// through the collection's own CollectionChanged.
				if (_HontaiData != value)
				{
					_HontaiData=value;
					OnPropertyChanged("HontaiData");
				}
			}
		}
		[DataMember]
		public ObservableCollection<VmTateguMawariMergeInf> MawariData
		{
			get { return _MawariData; }
			set
			{
				// Assigning a new collection here does not apply the current MawariCalcErrorString
				// to its rows; set that property afterwards with a changed value to reach them.
				if (_MawariData != value)
				{
					_MawariData=value;
					OnPropertyChanged("MawariData");
				}
			}
		}

		[DataMember]
		public IList<VmMappedImage<int?>> TateguPattern
		{
			get { return _TateguPattern; }
			set
			{
				// Guarded by reference: filling or emptying the same list instance and assigning
				// it again raises no notification.
				if (_TateguPattern != value)
				{
					_TateguPattern = value;
					OnPropertyChanged("TateguPattern");
				}
			}
		}

		[DataMember]
		public IList<VmMappedImage<bool>> HabakiKetsujo
		{
			get { return _HabakiKetsujo; }
			set
			{
				if (_HabakiKetsujo != value)
				{
					_HabakiKetsujo = value;
					OnPropertyChanged("HabakiKetsujo");
				}
			}
		}

		[DataMember]
		public IList<VmMappedImage<int>> NagasaKeijo
		{
			get { return _NagasaKeijo; }
			set
			{
				if (_NagasaKeijo != value)
				{
					_NagasaKeijo = value;
					OnPropertyChanged("NagasaKeijo");
				}
			}
		}

		[DataMember]
		public IList<VmMappedImage<int>> GlassSealing
		{
			get { return _GlassSealing; }
			set
			{
				if (_GlassSealing != value)
				{
					_GlassSealing = value;
					OnPropertyChanged("GlassSealing");
				}
			}
		}


		//ルックアップ(Visibilityも含む)
		[DataMember]
		public ObservableCollection<UdtShiageKbnSeteiInf> ShiageKubunList
		{
			get { return _ShiageKubunList; }
			set
			{
				// Lookup setters notify only on a new collection instance. Reloading items into
				// the same instance depends on ObservableCollection's own events.
				if (_ShiageKubunList != value)
				{
					_ShiageKubunList = value;
					OnPropertyChanged("ShiageKubunList");
				}
			}
		}
		[DataMember]
		public ObservableCollection<VmCodeNamePair<string, string>> FloorList
		{
			get { return _FloorList; }
			set
			{
				if (_FloorList != value)
				{
					_FloorList = value;
					OnPropertyChanged("FloorList");
				}
			}
		}
		[DataMember]
		public ObservableCollection<UdtGaiyo3TypeInf> TypeList
		{
			get { return _TypeList; }
			set
			{
				if (_TypeList != value)
				{
					_TypeList = value;
					OnPropertyChanged("TypeList");
				}
			}
		}
		[DataMember]
		public ObservableCollection<UdtMstHanyoNmInf> NakgaiKubunList
		{
			get { return _NakgaiKubunList; }
			set
			{
				if (_NakgaiKubunList != value)
				{
					_NakgaiKubunList = value;
					OnPropertyChanged("NakgaiKubunList");
				}
			}
		}
		[DataMember]
		public ObservableCollection<UdtMstShiageNmInf> ShiageNameList
		{
			get { return _ShiageNameList; }
			set
			{
				if (_ShiageNameList != value)
				{
					_ShiageNameList = value;
					OnPropertyChanged("ShiageNameList");
				}
			}
		}
		[DataMember]
		public ObservableCollection<UdtMstKikakuNmInf> KikakuNameList
		{
			get { return _KikakuNameList; }
			set
			{
				if (_KikakuNameList != value)
				{
					_KikakuNameList = value;
					OnPropertyChanged("KikakuNameList");
				}
			}
		}
		[DataMember]
		public ObservableCollection<UdtMstKamokuNmInf> KamokuNameList
		{
			get { return _KamokuNameList; }
			set
			{
				if (_KamokuNameList != value)
				{
					_KamokuNameList = value;
					OnPropertyChanged("KamokuNameList");
				}
			}
		}
		[DataMember]
		public ObservableCollection<UdtMstShukeiNmInf> ShukeiNameList
		{
			get { return _ShukeiNameList; }
			set
			{
				if (_ShukeiNameList != value)
				{
					_ShukeiNameList = value;
					OnPropertyChanged("ShukeiNameList");
				}
			}
		}
		[DataMember]
		public ObservableCollection<UdtMstTaniInf> TaniList
		{
			get { return _TaniList; }
			set
			{
				// TaniList holds the unit lookup items, separate from the unit-master command slot
				// further down.
				if (_TaniList!=value)
				{
					_TaniList=value;
					OnPropertyChanged("TaniList");
				}
			}
		}
		[DataMember]
		public ObservableCollection<UdtMstKamokuNmInf> HontaiKamokuList
		{
			get { return _HontaiKamokuList; }
			set
			{
				// HontaiKamokuList and MawariBunruiList are separate from KamokuNameList. Filling
				// one does not fill the others.
				if (_HontaiKamokuList!=value)
				{
					_HontaiKamokuList=value;
					OnPropertyChanged("HontaiKamokuList");
				}
			}
		}
		[DataMember]
		public ObservableCollection<VmBunruiMappedKamoku> MawariBunruiList
		{
			get { return _MawariBunruiList; }
			set
			{
				if (_MawariBunruiList!=value)
				{
					_MawariBunruiList=value;
					OnPropertyChanged("MawariBunruiList");
				}
			}
		}
		[DataMember]
		public IList<string> UserList
		{
			get { return _UserList; }
			set
			{
				// Reference comparison: a new list with the same names still notifies, while the
				// same instance with changed contents does not.
				if (_UserList != value)
				{
					_UserList = value;
					OnPropertyChanged("UserList");
				}
			}
		}
		[DataMember]
		public ObservableCollection<UdtMstGakushuInf> GakushuList
		{
			get { return _GakushuList; }
			set
			{
				if (_GakushuList != value)
				{
					_GakushuList = value;
					OnPropertyChanged("GakushuList");
				}
			}
		}

		//コマンド
		public ICommand WindowToCloseCommand
		{
			// From here on the command properties have no DataMember, so they are not serialized
			// and are null on a deserialized instance until assigned. The setter only stores and
			// notifies, with a reference guard.
			get { return _WindowToCloseCommand; }
			set
			{
				if (_WindowToCloseCommand!=value)
				{
					_WindowToCloseCommand=value;
					OnPropertyChanged("WindowToCloseCommand");
				}
			}
		}
		public ICommand ToGoNextCellCommand
		{
			get { return _ToGoNextCellCommand; }
			set
			{
				if (_ToGoNextCellCommand!=value)
				{
					_ToGoNextCellCommand=value;
					OnPropertyChanged("ToGoNextCellCommand");
				}
			}
		}
		public ICommand ToGoNextControlCommand
		{
			get { return _ToGoNextControlCommand; }
			set
			{
				if (_ToGoNextControlCommand!=value)
				{
					_ToGoNextControlCommand=value;
					OnPropertyChanged("ToGoNextControlCommand");
				}
			}
		}
		public ICommand LandaniaCommandGaiyo
		{
			get { return _LandaniaCommandGaiyo; }
			set
			{
				// The Landania commands each hold one ICommand, and a binding reaches each one
				// only through its own property name.
				if (_LandaniaCommandGaiyo!=value)
				{
					_LandaniaCommandGaiyo=value;
					OnPropertyChanged("LandaniaCommandGaiyo");
				}
			}
		}
		public ICommand LandaniaCommandTateguLandania
		{
			get { return _LandaniaCommandTateguLandania; }
			set
			{
				if (_LandaniaCommandTateguLandania!=value)
				{
					_LandaniaCommandTateguLandania=value;
					OnPropertyChanged("LandaniaCommandTateguLandania");
				}
			}
		}
		public ICommand LandaniaCommandShiageList
		{
			get { return _LandaniaCommandShiageList; }
			set
			{
				if (_LandaniaCommandShiageList!=value)
				{
					_LandaniaCommandShiageList=value;
					OnPropertyChanged("LandaniaCommandShiageList");
				}
			}
		}
		public ICommand LandaniaCommandShiageLandania
		{
			get { return _LandaniaCommandShiageLandania; }
			set
			{
				if (_LandaniaCommandShiageLandania!=value)
				{
					_LandaniaCommandShiageLandania=value;
					OnPropertyChanged("LandaniaCommandShiageLandania");
				}
			}
		}
		public ICommand LandaniaCommandMokuzaiLandania
		{
			get { return _LandaniaCommandMokuzaiLandania; }
			set
			{
				if (_LandaniaCommandMokuzaiLandania!=value)
				{
					_LandaniaCommandMokuzaiLandania=value;
					OnPropertyChanged("LandaniaCommandMokuzaiLandania");
				}
			}
		}
		public ICommand LandaniaCommandAppendMeisho
		{
			get { return _LandaniaCommandAppendMeisho; }
			set
			{
				if (_LandaniaCommandAppendMeisho!=value)
				{
					_LandaniaCommandAppendMeisho=value;
					OnPropertyChanged("LandaniaCommandAppendMeisho");
				}
			}
		}
		public ICommand LandaniaCommandShiageHyo
		{
			get { return _LandaniaCommandShiageHyo; }
			set
			{
				if (_LandaniaCommandShiageHyo!=value)
				{
					_LandaniaCommandShiageHyo=value;
					OnPropertyChanged("LandaniaCommandShiageHyo");
				}
			}
		}
		public ICommand LandaniaCommandError
		{
			get { return _LandaniaCommandError; }
			set
			{
				if (_LandaniaCommandError!=value)
				{
					_LandaniaCommandError=value;
					OnPropertyChanged("LandaniaCommandError");
				}
			}
		}
		public ICommand SetMawariJidoCommand
		{
			get { return _SetMawariJidoCommand; }
			set
			{
				// The Set...Command slots have no coupling to the data they are named after:
				// assigning one changes no row or list here.
				if (_SetMawariJidoCommand!=value)
				{
					_SetMawariJidoCommand=value;
					OnPropertyChanged("SetMawariJidoCommand");
				}
			}
		}
		public ICommand SetGlassJidoCommand
		{
			get { return _SetGlassJidoCommand; }
			set
			{
				if (_SetGlassJidoCommand!=value)
				{
					_SetGlassJidoCommand=value;
					OnPropertyChanged("SetGlassJidoCommand");
				}
			}
		}
		public ICommand SetMensekiCommand
		{
			get { return _SetMensekiCommand; }
			set
			{
				if (_SetMensekiCommand != value)
				{
					_SetMensekiCommand = value;
					OnPropertyChanged("SetMensekiCommand");
				}
			}
		}
		public ICommand SetNagasaKeijoCommand
		{
			get { return _SetNagasaKeijoCommand; }
			set
			{
				if (_SetNagasaKeijoCommand!=value)
				{
					_SetNagasaKeijoCommand=value;
					OnPropertyChanged("SetNagasaKeijoCommand");
				}
			}
		}
		public ICommand SetGlassSealingCommand
		{
			get { return _SetGlassSealingCommand; }
			set
			{
				if (_SetGlassSealingCommand != value)
				{
					_SetGlassSealingCommand = value;
					OnPropertyChanged("SetGlassSealingCommand");
				}
			}
		}
		public ICommand KickCommandMasterReference
		{
			get { return _KickCommandMasterReference; }
			set
			{
				// These master-reference commands stay independent of the Hontai and Mawari
				// variants further down, which have their own fields.
				if (_KickCommandMasterReference!=value)
				{
					_KickCommandMasterReference=value;
					OnPropertyChanged("KickCommandMasterReference");
				}
			}
		}
		public ICommand KickCommandMeishoMasterReference
		{
			get { return _KickCommandMeishoMasterReference; }
			set
			{
				if (_KickCommandMeishoMasterReference!=value)
				{
					_KickCommandMeishoMasterReference=value;
					OnPropertyChanged("KickCommandMeishoMasterReference");
				}
			}
		}
		public ICommand KickCommandAppendMeishoReference
		{
			get { return _KickCommandAppendMeishoReference; }
			set
			{
				if (_KickCommandAppendMeishoReference!=value)
				{
					_KickCommandAppendMeishoReference=value;
					OnPropertyChanged("KickCommandAppendMeishoReference");
				}
			}
		}
		public ICommand KickCommandTaniMaster
		{
			// The property is named KickCommandTaniMaster while its field keeps the longer name
			// _KickCommandTaniMasterReference. Bindings must use the property name.
			get { return _KickCommandTaniMasterReference; }
			set
			{
				if (_KickCommandTaniMasterReference!=value)
				{
					_KickCommandTaniMasterReference=value;
					// The notified name matches the property, not the field, because a binding
					// listens for the property name.
					OnPropertyChanged("KickCommandTaniMaster");
				}
			}
		}
		public ICommand KickCommandSugatazuMasterReference
		{
			get { return _KickCommandSugatazuMasterReference; }
			set
			{
				if (_KickCommandSugatazuMasterReference!=value)
				{
					_KickCommandSugatazuMasterReference=value;
					OnPropertyChanged("KickCommandSugatazuMasterReference");
				}
			}
		}

		public ICommand KickCommandMawariReference
		{
			get { return _KickCommandMawariReference; }
			set
			{
				if (_KickCommandMawariReference!=value)
				{
					_KickCommandMawariReference=value;
					OnPropertyChanged("KickCommandMawariReference");
				}
			}
		}

		public ICommand KickCommandHontaiKikakuInput
		{
			get { return _KickCommandHontaiKikakuInput; }
			set
			{
				// Hontai and Mawari input commands are separate slots. Assigning one leaves the
				// other null until it is set.
				if (_KickCommandHontaiKikakuInput != value)
				{
					_KickCommandHontaiKikakuInput = value;
					OnPropertyChanged("KickCommandHontaiKikakuInput");
				}
			}
		}

		public ICommand KickCommandMawariIkatsuInput
		{
			get { return _KickCommandMawariIkatsuInput; }
			set
			{
				if (_KickCommandMawariIkatsuInput != value)
				{
					_KickCommandMawariIkatsuInput = value;
					OnPropertyChanged("KickCommandMawariIkatsuInput");
				}
			}
		}

		public ICommand KickCommandMawariIkatsuHenko
		{
			get { return _KickCommandMawariIkatsuHenko; }
			set
			{
				if (_KickCommandMawariIkatsuHenko != value)
				{
					_KickCommandMawariIkatsuHenko = value;
					OnPropertyChanged("KickCommandMawariIkatsuHenko");
				}
			}
		}

		public ICommand KickCommandKigoInput
		{
			get { return _KickCommandKigoInput; }
			set
			{
				if (_KickCommandKigoInput != value)
				{
					_KickCommandKigoInput = value;
					OnPropertyChanged("KickCommandKigoInput");
				}
			}
		}

		public ICommand KickCommandKaibetsuSuryo
		{
			get { return _KickCommandKaibetsuSuryo; }
			set
			{
				if (_KickCommandKaibetsuSuryo != value)
				{
					_KickCommandKaibetsuSuryo = value;
					OnPropertyChanged("KickCommandKaibetsuSuryo");
				}
			}
		}
		public ICommand KickCommandShiagekubunbetsuSuryo
		{
			get { return _KickCommandShiagekubunbetsuSuryo; }
			set
			{
				if (_KickCommandShiagekubunbetsuSuryo != value)
				{
					_KickCommandShiagekubunbetsuSuryo = value;
					OnPropertyChanged("KickCommandShiagekubunbetsuSuryo");
				}
			}
		}
		public ICommand KickCommandSaimokuCopy
		{
			get { return _KickCommandSaimokuCopy; }
			set
			{
				if (_KickCommandSaimokuCopy != value)
				{
					_KickCommandSaimokuCopy = value;
					OnPropertyChanged("KickCommandSaimokuCopy");
				}
			}
		}
		public ICommand KickCommandSaimokuClear
		{
			get { return _KickCommandSaimokuClear; }
			set
			{
				if (_KickCommandSaimokuClear != value)
				{
					_KickCommandSaimokuClear = value;
					OnPropertyChanged("KickCommandSaimokuClear");
				}
			}
		}
		public ICommand KickCommandHyojijunHenko
		{
			get { return _KickCommandHyojijunHenko; }
			set
			{
				if (_KickCommandHyojijunHenko != value)
				{
					_KickCommandHyojijunHenko = value;
					OnPropertyChanged("KickCommandHyojijunHenko");
				}
			}
		}
		public ICommand KickCommandGridFieldSetting
		{
			get { return _KickCommandGridFieldSetting; }
			set
			{
				if (_KickCommandGridFieldSetting != value)
				{
					_KickCommandGridFieldSetting = value;
					OnPropertyChanged("KickCommandGridFieldSetting");
				}
			}
		}
		public ICommand ResetLayoutCommand
		{
			get { return _ResetLayoutCommand; }
			set
			{
				// The layout, display-mode, width and reload commands live only as slots here.
				// Running them has no effect on DisplayMode or the zoom values unless the command
				// itself sets those properties.
				if (_ResetLayoutCommand!=value)
				{
					_ResetLayoutCommand=value;
					OnPropertyChanged("ResetLayoutCommand");
				}
			}
		}
		public ICommand SwitchDisplayModeCommand
		{
			get { return _SwitchDisplayModeCommand; }
			set
			{
				if (_SwitchDisplayModeCommand!=value)
				{
					_SwitchDisplayModeCommand=value;
					OnPropertyChanged("SwitchDisplayModeCommand");
				}
			}
		}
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
		public ICommand ReloadMasterDataCommand
		{
			get { return _ReloadMasterDataCommand; }
			set
			{
				if (_ReloadMasterDataCommand!=value)
				{
					_ReloadMasterDataCommand=value;
					OnPropertyChanged("ReloadMasterDataCommand");
				}
			}
		}

		public ICommand AttachTagCommand
		{
			get { return _AttachTagCommand; }
			set
			{
				// AttachTagCommand and DetachTagCommand do not read or change TagColor within this
				// class.
				if (_AttachTagCommand!=value)
				{
					_AttachTagCommand=value;
					OnPropertyChanged("AttachTagCommand");
				}
			}
		}
		public ICommand DetachTagCommand
		{
			get { return _DetachTagCommand; }
			set
			{
				if (_DetachTagCommand!=value)
				{
					_DetachTagCommand=value;
					OnPropertyChanged("DetachTagCommand");
				}
			}
		}

		public ICommand EditCommandCut
		{
			get { return _EditCommandCut; }
			set
			{
				// This is the general Cut; EditHontaiCommandCut and EditMawariCommandCut are
				// distinct fields, and a view can bind each to a different command.
				if (_EditCommandCut!=value)
				{
					_EditCommandCut=value;
					OnPropertyChanged("EditCommandCut");
				}
			}
		}
		public ICommand EditCommandCopy
		{
			get { return _EditCommandCopy; }
			set
			{
				if (_EditCommandCopy!=value)
				{
					_EditCommandCopy=value;
					OnPropertyChanged("EditCommandCopy");
				}
			}
		}
		public ICommand EditCommandPaste
		{
			get { return _EditCommandPaste; }
			set
			{
				if (_EditCommandPaste!=value)
				{
					_EditCommandPaste=value;
					OnPropertyChanged("EditCommandPaste");
				}
			}
		}
		public ICommand EditCommandInsertBlankRow
		{
			get { return _EditCommandInsertBlankRow; }
			set
			{
				if (_EditCommandInsertBlankRow!=value)
				{
					_EditCommandInsertBlankRow=value;
					OnPropertyChanged("EditCommandInsertBlankRow");
				}
			}
		}
		public ICommand EditCommandInsertCopiedRows
		{
			get { return _EditCommandInsertCopiedRows; }
			set
			{
				if (_EditCommandInsertCopiedRows!=value)
				{
					_EditCommandInsertCopiedRows=value;
					OnPropertyChanged("EditCommandInsertCopiedRows");
				}
			}
		}
		public ICommand EditCommandClear
		{
			get { return _EditCommandClear; }
			set
			{
				if (_EditCommandClear!=value)
				{
					_EditCommandClear=value;
					OnPropertyChanged("EditCommandClear");
				}
			}
		}
		public ICommand EditCommandDeleteRows
		{
			get { return _EditCommandDeleteRows; }
			set
			{
				if (_EditCommandDeleteRows!=value)
				{
					_EditCommandDeleteRows=value;
					OnPropertyChanged("EditCommandDeleteRows");
				}
			}
		}
		public ICommand EditCommandAppendRows
		{
			get { return _EditCommandAppendRows; }
			set
			{
				if (_EditCommandAppendRows!=value)
				{
					_EditCommandAppendRows=value;
					OnPropertyChanged("EditCommandAppendRows");
				}
			}
		}
		public ICommand EditCommandUndo
		{
			get { return _EditCommandUndo; }
			set
			{
				if (_EditCommandUndo!=value)
				{
					_EditCommandUndo=value;
					OnPropertyChanged("EditCommandUndo");
				}
			}
		}
		public ICommand EditCommandRedo
		{
			get { return _EditCommandRedo; }
			set
			{
				// Redo uses spaced formatting but follows the same guard and notify steps as its
				// neighbors.
				if (_EditCommandRedo != value)
				{
					_EditCommandRedo = value;
					OnPropertyChanged("EditCommandRedo");
				}
			}
		}
		public ICommand EditCommandEditModeNomal
		{
			get { return _EditCommandEditModeNomal; }
			set
			{
				// The name is spelled EditCommandEditModeNomal, in both the property and the
				// notified string, and XAML bindings must use this exact spelling.
				if (_EditCommandEditModeNomal!=value)
				{
					_EditCommandEditModeNomal=value;
					OnPropertyChanged("EditCommandEditModeNomal");
				}
			}
		}
		public ICommand EditCommandEditModeAll
		{
			get { return _EditCommandEditModeAll; }
			set
			{
				if (_EditCommandEditModeAll!=value)
				{
					_EditCommandEditModeAll=value;
					OnPropertyChanged("EditCommandEditModeAll");
				}
			}
		}
		public ICommand SwitchMoveCommandEditRightUnderAllow
		{
			get { return _SwitchMoveCommandEditRightUnderAllow; }
			set
			{
				// SwitchMoveCommandEditRightUnderAllow is a separate slot from EnterMoveMode;
				// assigning or running it does not change that property here.
				if (_SwitchMoveCommandEditRightUnderAllow!=value)
				{
					_SwitchMoveCommandEditRightUnderAllow=value;
					OnPropertyChanged("SwitchMoveCommandEditRightUnderAllow");
				}
			}
		}
		public ICommand KickHontaiCommandMasterReference
		{
			get { return _KickHontaiCommandMasterReference; }
			set
			{
				// The Hontai set repeats the general commands for the HontaiData grid. Each slot
				// is null until assigned.
				if (_KickHontaiCommandMasterReference!=value)
				{
					_KickHontaiCommandMasterReference=value;
					OnPropertyChanged("KickHontaiCommandMasterReference");
				}
			}
		}
		public ICommand KickHontaiCommandSaimokuCopy
		{
			get { return _KickHontaiCommandSaimokuCopy; }
			set
			{
				if (_KickHontaiCommandSaimokuCopy!=value)
				{
					_KickHontaiCommandSaimokuCopy=value;
					OnPropertyChanged("KickHontaiCommandSaimokuCopy");
				}
			}
		}
		public ICommand KickHontaiCommandSaimokuClear
		{
			get { return _KickHontaiCommandSaimokuClear; }
			set
			{
				if (_KickHontaiCommandSaimokuClear!=value)
				{
					_KickHontaiCommandSaimokuClear=value;
					OnPropertyChanged("KickHontaiCommandSaimokuClear");
				}
			}
		}
		public ICommand EditHontaiCommandCut
		{
			get { return _EditHontaiCommandCut; }
			set
			{
				if (_EditHontaiCommandCut!=value)
				{
					_EditHontaiCommandCut=value;
					OnPropertyChanged("EditHontaiCommandCut");
				}
			}
		}
		public ICommand EditHontaiCommandCopy
		{
			get { return _EditHontaiCommandCopy; }
			set
			{
				if (_EditHontaiCommandCopy!=value)
				{
					_EditHontaiCommandCopy=value;
					OnPropertyChanged("EditHontaiCommandCopy");
				}
			}
		}
		public ICommand EditHontaiCommandPaste
		{
			get { return _EditHontaiCommandPaste; }
			set
			{
				if (_EditHontaiCommandPaste!=value)
				{
					_EditHontaiCommandPaste=value;
					OnPropertyChanged("EditHontaiCommandPaste");
				}
			}
		}
		public ICommand EditHontaiCommandInsertBlankRow
		{
			get { return _EditHontaiCommandInsertBlankRow; }
			set
			{
				if (_EditHontaiCommandInsertBlankRow!=value)
				{
					_EditHontaiCommandInsertBlankRow=value;
					OnPropertyChanged("EditHontaiCommandInsertBlankRow");
				}
			}
		}
		public ICommand EditHontaiCommandInsertCopiedRows
		{
			get { return _EditHontaiCommandInsertCopiedRows; }
			set
			{
				if (_EditHontaiCommandInsertCopiedRows!=value)
				{
					_EditHontaiCommandInsertCopiedRows=value;
					OnPropertyChanged("EditHontaiCommandInsertCopiedRows");
				}
			}
		}
		public ICommand EditHontaiCommandClear
		{
			get { return _EditHontaiCommandClear; }
			set
			{
				if (_EditHontaiCommandClear!=value)
				{
					_EditHontaiCommandClear=value;
					OnPropertyChanged("EditHontaiCommandClear");
				}
			}
		}
		public ICommand EditHontaiCommandDeleteRows
		{
			get { return _EditHontaiCommandDeleteRows; }
			set
			{
				if (_EditHontaiCommandDeleteRows!=value)
				{
					_EditHontaiCommandDeleteRows=value;
					OnPropertyChanged("EditHontaiCommandDeleteRows");
				}
			}
		}
		public ICommand EditHontaiCommandAppendRows
		{
			get { return _EditHontaiCommandAppendRows; }
			set
			{
				if (_EditHontaiCommandAppendRows!=value)
				{
					_EditHontaiCommandAppendRows=value;
					OnPropertyChanged("EditHontaiCommandAppendRows");
				}
			}
		}
		public ICommand EditHontaiCommandUndo
		{
			get { return _EditHontaiCommandUndo; }
			set
			{
				if (_EditHontaiCommandUndo!=value)
				{
					_EditHontaiCommandUndo=value;
					OnPropertyChanged("EditHontaiCommandUndo");
				}
			}
		}
		public ICommand EditHontaiCommandRedo
		{
			get { return _EditHontaiCommandRedo; }
			set
			{
				if (_EditHontaiCommandRedo!=value)
				{
					_EditHontaiCommandRedo=value;
					OnPropertyChanged("EditHontaiCommandRedo");
				}
			}
		}

		public ICommand EditCommandMakeTateguRenban
		{
			get { return _EditCommandMakeTateguRenban; }
			set
			{
				// EditCommandMakeTateguRenban sits between the Hontai and Mawari sets but belongs
				// to neither group; it has its own field.
				if (_EditCommandMakeTateguRenban!=value)
				{
					_EditCommandMakeTateguRenban=value;
					OnPropertyChanged("EditCommandMakeTateguRenban");
				}
			}
		}
		public ICommand KickCommandEditShortCutKey
		{
			get { return _KickCommandEditShortCutKey; }
			set
			{
				// KickCommandEditShortCutKey is one slot that follows the same guard and notify
				// pattern as the commands around it.
				if (_KickCommandEditShortCutKey!=value)
				{
					_KickCommandEditShortCutKey=value;
					OnPropertyChanged("KickCommandEditShortCutKey");
				}
			}
		}
		public ICommand KickMawariCommandMasterReference
		{
			get { return _KickMawariCommandMasterReference; }
			set
			{
				// The Mawari set mirrors the Hontai set one for one, with separate fields, so the
				// two grids can bind to different commands.
				if (_KickMawariCommandMasterReference!=value)
				{
					_KickMawariCommandMasterReference=value;
					OnPropertyChanged("KickMawariCommandMasterReference");
				}
			}
		}
		public ICommand KickMawariCommandSaimokuCopy
		{
			get { return _KickMawariCommandSaimokuCopy; }
			set
			{
				if (_KickMawariCommandSaimokuCopy!=value)
				{
					_KickMawariCommandSaimokuCopy=value;
					OnPropertyChanged("KickMawariCommandSaimokuCopy");
				}
			}
		}
		public ICommand KickMawariCommandSaimokuClear
		{
			get { return _KickMawariCommandSaimokuClear; }
			set
			{
				if (_KickMawariCommandSaimokuClear!=value)
				{
					_KickMawariCommandSaimokuClear=value;
					OnPropertyChanged("KickMawariCommandSaimokuClear");
				}
			}
		}
		public ICommand EditMawariCommandCut
		{
			get { return _EditMawariCommandCut; }
			set
			{
				if (_EditMawariCommandCut!=value)
				{
					_EditMawariCommandCut=value;
					OnPropertyChanged("EditMawariCommandCut");
				}
			}
		}
		public ICommand EditMawariCommandCopy
		{
			get { return _EditMawariCommandCopy; }
			set
			{
				if (_EditMawariCommandCopy!=value)
				{
					_EditMawariCommandCopy=value;
					OnPropertyChanged("EditMawariCommandCopy");
				}
			}
		}
		public ICommand EditMawariCommandPaste
		{
			get { return _EditMawariCommandPaste; }
			set
			{
				if (_EditMawariCommandPaste!=value)
				{
					_EditMawariCommandPaste=value;
					OnPropertyChanged("EditMawariCommandPaste");
				}
			}
		}
		public ICommand EditMawariCommandInsertBlankRow
		{
			get { return _EditMawariCommandInsertBlankRow; }
			set
			{
				if (_EditMawariCommandInsertBlankRow!=value)
				{
					_EditMawariCommandInsertBlankRow=value;
					OnPropertyChanged("EditMawariCommandInsertBlankRow");
				}
			}
		}
		public ICommand EditMawariCommandInsertCopiedRows
		{
			get { return _EditMawariCommandInsertCopiedRows; }
			set
			{
				if (_EditMawariCommandInsertCopiedRows!=value)
				{
					_EditMawariCommandInsertCopiedRows=value;
					OnPropertyChanged("EditMawariCommandInsertCopiedRows");
				}
			}
		}
		public ICommand EditMawariCommandClear
		{
			get { return _EditMawariCommandClear; }
			set
			{
				if (_EditMawariCommandClear!=value)
				{
					_EditMawariCommandClear=value;
					OnPropertyChanged("EditMawariCommandClear");
				}
			}
		}
		public ICommand EditMawariCommandDeleteRows
		{
			get { return _EditMawariCommandDeleteRows; }
			set
			{
				if (_EditMawariCommandDeleteRows!=value)
				{
					_EditMawariCommandDeleteRows=value;
					OnPropertyChanged("EditMawariCommandDeleteRows");
				}
			}
		}
		public ICommand EditMawariCommandAppendRows
		{
			get { return _EditMawariCommandAppendRows; }
			set
			{
				if (_EditMawariCommandAppendRows!=value)
				{
					_EditMawariCommandAppendRows=value;
					OnPropertyChanged("EditMawariCommandAppendRows");
				}
			}
		}
		public ICommand EditMawariCommandUndo
		{
			get { return _EditMawariCommandUndo; }
			set
			{
				if (_EditMawariCommandUndo!=value)
				{
					_EditMawariCommandUndo=value;
					OnPropertyChanged("EditMawariCommandUndo");
				}
			}
		}
		public ICommand EditMawariCommandRedo
		{
			get { return _EditMawariCommandRedo; }
			set
			{
				// This is the last command slot. Like every ICommand property here, it is excluded
				// from serialization.
				if (_EditMawariCommandRedo!=value)
				{
					_EditMawariCommandRedo=value;
					OnPropertyChanged("EditMawariCommandRedo");
				}
			}
		}

		/// <summary>
		/// This DataMember sits after the commands in the source, but DataContractSerializer orders
		/// members without an explicit Order alphabetically, so its place in the file does not
		/// change the serialized layout.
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
					OnPropertyChanged("ComboTitleCode");
				}
			}
		}

		[DataMember]
		public string ComboTitleName
		{
			get { return _ComboTitleName; }
			set
			{
				// String equality applies here as for LoginUserName: an equal name raises nothing,
				// while null and empty count as different.
				if (_ComboTitleName != value)
				{
					_ComboTitleName = value;
					OnPropertyChanged("ComboTitleName");
				}
			}
		}
	}
}

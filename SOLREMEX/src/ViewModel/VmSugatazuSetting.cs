/*
 * Holds the screen state shared by the views that bind to it: column background brushes, lookup
 * lists for combo boxes and the ribbon, the body spec and body design on display, the partition
 * rows bound to a data grid, upper and lower text lengths, combo titles, one edit permission flag
 * and a set of grid edit commands. Each setter compares the new value with its backing field and,
 * only when they differ, stores it and raises OnPropertyChanged from KViewModelBase. The class is
 * a data contract, so only members marked DataMember are serialized; the ICommand properties have
 * no DataMember, start null and must be assigned by the code that drives the screen.
 */
using ZENRARIA.DataObject.Base;
using SOLREMEX.ViewEnum;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Windows.Input;
using System.Windows.Media;
using SOLREMEX.DataObject.UserDataType;
using System.Collections.ObjectModel;

namespace SOLREMEX.DataObject.ViewModel
{
    /// <summary>
    /// 数量総括画面設定（登録／集計 共用）
    /// </summary>
    [DataContract]
    public class VmSugatazuSetting : KViewModelBase
    {
        /// <summary>
        /// Brushes.Red is a shared frozen WPF brush, so to change the colour assign a new brush
        /// instead of modifying this one. Until something is assigned, this column and the
        /// read-only and editable columns all start with the same red.
        /// </summary>
        private Brush _ShiageKikakuBackColor = Brushes.Red;
        /// <summary>
        /// USター設計画面「仕　上。規　格」列の背景色
        /// </summary>
        [DataMember]
        public Brush ShiageKikakuBackColor
        {
            get
            {
                return _ShiageKikakuBackColor;
            }

            set
            {
                // Brush has no value equality here, so the check compares references: a different
                // brush instance of the same colour still counts as a change and raises the
                // notification.
                if (_ShiageKikakuBackColor != value)
                {
                    _ShiageKikakuBackColor = value;
                    base.OnPropertyChanged(nameof(ShiageKikakuBackColor));
                }
            }
        }

        /// <summary>
        /// Starts blue, the only one of the four column colours that differs from red before
        /// anything is assigned.
        /// </summary>
        private Brush _TaniBackColor = Brushes.Blue;
        /// <summary>
        /// USター設計画面「単位」列の背景色
        /// </summary>
        [DataMember]
        public Brush TaniBackColor
        {
            get
            {
                return _TaniBackColor;
            }

            set
            {
                // Assigning the very same brush instance again is skipped, so bound cells are not
                // asked to repaint for nothing.
                if (_TaniBackColor != value)
                {
                    _TaniBackColor = value;
                    base.OnPropertyChanged(nameof(TaniBackColor));
                }
            }
        }

        /// <summary>
        /// Starts red like the spec column, so read-only cells only look different once the caller
        /// assigns a distinct brush.
        /// </summary>
        private Brush _ReadOnlyBackColor = Brushes.Red;
        /// <summary>
        /// USター設計画面「読み取り専用」列の背景色
        /// </summary>
        [DataMember]
        public Brush ReadOnlyBackColor
        {
            get
            {
                return _ReadOnlyBackColor;
            }

            set
            {
                if (_ReadOnlyBackColor != value)
                {
                    _ReadOnlyBackColor = value;
                    base.OnPropertyChanged(nameof(ReadOnlyBackColor));
                }
            }
        }

        /// <summary>
        /// Also red by default; with the read-only default also red, editable and read-only cells
        /// cannot be told apart by colour until one of them is set.
        /// </summary>
        private Brush _EditableBackColor = Brushes.Red;
        /// <summary>
        /// USター設計画面「編集可能」列の背景色
        /// </summary>
        [DataMember]
        public Brush EditableBackColor
        {
            get
            {
                return _EditableBackColor;
            }

            set
            {
                if (_EditableBackColor != value)
                {
                    _EditableBackColor = value;
                    base.OnPropertyChanged(nameof(EditableBackColor));
                }
            }
        }

        /// <summary>
        /// Replacing the whole collection is announced through this setter; adding or removing
        /// items in the same collection is announced by ObservableCollection, so a combo box bound
        /// here sees both kinds of change.
        /// </summary>
        ObservableCollection<UdtMstKamokuNmInf> _KamokuNameList;
        /// <summary>
        /// コンボボックスに表示する残置物記号（科目名）の一覧
        /// </summary>
        [DataMember]
        public ObservableCollection<UdtMstKamokuNmInf> KamokuNameList
        {
            get
            {
                return _KamokuNameList;
            }

            set
            {
                // A null assignment is accepted and notified, which leaves any bound combo box
                // with no items.
                if (_KamokuNameList != value)
                {
                    _KamokuNameList = value;
                    base.OnPropertyChanged(nameof(KamokuNameList));
                }
            }
        }

        /// <summary>
        /// Same pattern as the name list above, with UdtMstShukeiNmInf items; the two lists are
        /// independent and neither setter touches the other.
        /// </summary>
        ObservableCollection<UdtMstShukeiNmInf> _ShukeiNameList;
        /// <summary>
        /// コンボボックスに表示する残置物記号（集計名）の一覧
        /// </summary>
        [DataMember]
        public ObservableCollection<UdtMstShukeiNmInf> ShukeiNameList
        {
            get
            {
                return _ShukeiNameList;
            }

            set
            {
                if (_ShukeiNameList != value)
                {
                    _ShukeiNameList = value;
                    base.OnPropertyChanged(nameof(ShukeiNameList));
                }
            }
        }

        /// <summary>
        /// Typed as IEnumerable, so nothing here reports changes inside the sequence; to refresh
        /// the ribbon, assign a new sequence. If a deferred LINQ query is assigned, every
        /// enumeration by a binding runs it again.
        /// </summary>
        IEnumerable<VmBunruiMappedKamoku> _BunruiInf;
        /// <summary>
        /// リボンに表示する本体／間仕切区分と科目名の一覧
        /// </summary>
        [DataMember]
        public IEnumerable<VmBunruiMappedKamoku> BunruiInf
        {
            get
            {
                return _BunruiInf;
            }

            set
            {
                // The check is by reference, so a fresh query object built from the same data
                // still raises the notification and makes the ribbon re-enumerate.
                if (_BunruiInf != value)
                {
                    _BunruiInf = value;
                    base.OnPropertyChanged(nameof(BunruiInf));
                }
            }
        }

        /// <summary>
        /// Plain IEnumerable as well: a bound control gets no item-level notifications, only the
        /// property change raised when another sequence is assigned.
        /// </summary>
        IEnumerable<UdtMstTaniInf> _TaniInf;
        /// <summary>
        /// 単位の一覧
        /// </summary>
        [DataMember]
        public IEnumerable<UdtMstTaniInf> TaniInf
        {
            get
            {
                return _TaniInf;
            }

            set
            {
                if (_TaniInf != value)
                {
                    _TaniInf = value;
                    base.OnPropertyChanged(nameof(TaniInf));
                }
            }
        }

        /// <summary>
        /// A single object, null until assigned; bindings to its members show nothing while it is
        /// null.
        /// </summary>
        UdtMstSugatazuHontaiKikakuInf _DisplayHontaiKikaku;
        /// <summary>
        /// 表示する積算本体規格
        /// </summary>
        [DataMember]
        public UdtMstSugatazuHontaiKikakuInf DisplayHontaiKikaku
        {
            get
            {
                return _DisplayHontaiKikaku;
            }

            set
            {
                // Reference comparison: changing fields inside the current object does not pass
                // through this setter, so such changes are only seen if that object reports them
                // itself.
                if (_DisplayHontaiKikaku != value)
                {
                    _DisplayHontaiKikaku = value;
                    base.OnPropertyChanged(nameof(DisplayHontaiKikaku));
                }
            }
        }

        /// <summary>
        /// Another single object, independent of the spec above; both have to be set for the screen
        /// to show a matching spec and design.
        /// </summary>
        VmSugatazuHontaiMergeInf _SugatazuHontaiDisplayInf;
        /// <summary>
        /// 表示する積算本体設計
        /// </summary>
        [DataMember]
        public VmSugatazuHontaiMergeInf SugatazuHontaiDisplayInf
        {
            get
            {
                return _SugatazuHontaiDisplayInf;
            }

            set
            {
                if (_SugatazuHontaiDisplayInf != value)
                {
                    _SugatazuHontaiDisplayInf = value;
                    base.OnPropertyChanged(nameof(SugatazuHontaiDisplayInf));
                }
            }
        }

        /// <summary>
        /// The rows bound to the partition grid. Adding or removing rows in the current collection
        /// updates the grid directly; assigning a new collection rebinds it.
        /// </summary>
        ObservableCollection<VmSugatazuMawariMergeInf> _SugatazuMawariDisplayInf;
        /// <summary>
        /// 画面のデータグリッドに表示用（間仕切積算本体）
        /// </summary>
        [DataMember]
        public ObservableCollection<VmSugatazuMawariMergeInf> SugatazuMawariDisplayInf
        {
            get
            {
                return _SugatazuMawariDisplayInf;
            }

            set
            {
                // Assigning null empties the grid and still raises the notification.
                if (_SugatazuMawariDisplayInf != value)
                {
                    _SugatazuMawariDisplayInf = value;
                    base.OnPropertyChanged(nameof(SugatazuMawariDisplayInf));
                }
            }
        }

        /// <summary>
        /// Starts at 0 until assigned. This value and the other three upper and lower lengths are
        /// separate ints: none of the setters relates a length to its maximum or checks the range.
        /// </summary>
        private int _ShiageJodanMaxLength;
        [DataMember]
        public int ShiageJodanMaxLength
        {
            get { return _ShiageJodanMaxLength; }
            set
            {
                // int comparison is by value, so setting the current number again raises nothing.
                if (_ShiageJodanMaxLength != value)
                {
                    _ShiageJodanMaxLength = value;
                    base.OnPropertyChanged(nameof(ShiageJodanMaxLength));
                }
            }
        }

        /// <summary>
        /// Lower-row maximum for the finish column, also 0 until set.
        /// </summary>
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
                    base.OnPropertyChanged(nameof(ShiageGedanMaxLength));
                }
            }
        }

        /// <summary>
        /// Current upper-row length; storing it does not compare it with ShiageJodanMaxLength, so a
        /// value above the maximum is kept as given.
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
                    base.OnPropertyChanged(nameof(ShiageJodanLength));
                }
            }
        }

        /// <summary>
        /// Same pattern as the upper row, for the lower finish row.
        /// </summary>
        private int _ShiageGedanLength;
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
        /// Spec-column counterpart of ShiageJodanMaxLength, kept in its own field and notified
        /// under its own name.
        /// </summary>
        private int _KikakuJodanMaxLength;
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
        /// Lower-row maximum for the spec column; 0 until assigned.
        /// </summary>
        private int _KikakuGedanMaxLength;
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
        /// Upper-row length for the spec column, with no check against KikakuJodanMaxLength.
        /// </summary>
        private int _KikakuJodanLength;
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
        /// Lower-row length for the spec column, the last of the eight length values.
        /// </summary>
        private int _KikakuGedanLength;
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
        /// String != compares text, so assigning an equal string held in another instance raises
        /// nothing, while null and the empty string count as different and do raise.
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
                    // The name is passed as a literal rather than nameof, so it must be edited by
                    // hand if the property is renamed, or bindings stop receiving the change.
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
                if (_ComboTitleName != value)
                {
                    _ComboTitleName = value;
                    // Also a literal name; it must match the property name exactly, including
                    // case.
                    base.OnPropertyChanged("ComboTitleName");
                }
            }
        }
        /// <summary>
        /// Starts true, so the partition area can be edited until the caller turns it off.
        /// </summary>
        private bool _AllowEditMawari = true;
        /// <summary>
        /// 画面の間仕切積算本体欄の編集許可区分
        /// </summary>
        [DataMember]
        public bool AllowEditMawari
        {
            get { return _AllowEditMawari; }
            set
            {
                // bool comparison: setting the current value again raises nothing, so toggling
                // needs an actual change.
                if (_AllowEditMawari != value)
                {
                    _AllowEditMawari = value;
                    base.OnPropertyChanged(nameof(AllowEditMawari));
                }
            }
        }

        /// <summary>
        /// No DataMember on this or the other commands, so they are not serialized and are null
        /// after deserialization until assigned again.
        /// </summary>
        ICommand _KickMawariCommandMasterReference;
        /// <summary>
        /// 間仕切積算本体を工事標準設計書から取得
        /// </summary>
        public ICommand KickMawariCommandMasterReference
        {
            get
            {
                return _KickMawariCommandMasterReference;
            }

            set
            {
                // Reference check: assigning the same command object again is ignored, while a new
                // command object rebinds whatever is bound to it.
                if (_KickMawariCommandMasterReference != value)
                {
                    _KickMawariCommandMasterReference = value;
                    base.OnPropertyChanged(nameof(KickMawariCommandMasterReference));
                }
            }
        }

        /// <summary>
        /// Stored and announced like every command here; what happens when it runs depends only on
        /// the ICommand object assigned.
        /// </summary>
        ICommand _EditMawariCommandCut;
        /// <summary>
        /// 切り取り（ショートカットキー）
        /// </summary>
        public ICommand EditMawariCommandCut
        {
            get
            {
                return _EditMawariCommandCut;
            }

            set
            {
                if (_EditMawariCommandCut != value)
                {
                    _EditMawariCommandCut = value;
                    base.OnPropertyChanged(nameof(EditMawariCommandCut));
                }
            }
        }

        /// <summary>
        /// Null until assigned; a control bound to a null command has nothing to invoke.
        /// </summary>
        ICommand _EditMawariCommandCopy;
        /// <summary>
        /// 間仕切積算本体コピー
        /// </summary>
        public ICommand EditMawariCommandCopy
        {
            get
            {
                return _EditMawariCommandCopy;
            }

            set
            {
                if (_EditMawariCommandCopy != value)
                {
                    _EditMawariCommandCopy = value;
                    base.OnPropertyChanged(nameof(EditMawariCommandCopy));
                }
            }
        }

        /// <summary>
        /// This class holds no clipboard data; the assigned command brings its own.
        /// </summary>
        ICommand _EditMawariCommandPaste;
        /// <summary>
        /// 間仕切積算本体ペースト（カレントセルを上書き）
        /// </summary>
        public ICommand EditMawariCommandPaste
        {
            get
            {
                return _EditMawariCommandPaste;
            }

            set
            {
                if (_EditMawariCommandPaste != value)
                {
                    _EditMawariCommandPaste = value;
                    base.OnPropertyChanged(nameof(EditMawariCommandPaste));
                }
            }
        }

        /// <summary>
        /// Only the command object is held here; where the blank row goes is decided by that
        /// object.
        /// </summary>
        ICommand _EditMawariCommandInsertBlankRow;
        /// <summary>
        /// 行挿入（次行から開始）
        /// </summary>
        public ICommand EditMawariCommandInsertBlankRow
        {
            get
            {
                return _EditMawariCommandInsertBlankRow;
            }

            set
            {
                if (_EditMawariCommandInsertBlankRow != value)
                {
                    _EditMawariCommandInsertBlankRow = value;
                    base.OnPropertyChanged(nameof(EditMawariCommandInsertBlankRow));
                }
            }
        }

        /// <summary>
        /// Kept separate from the paste and append commands, so each can be replaced on its own.
        /// </summary>
        ICommand _EditMawariCommandInsertCopiedRows;
        /// <summary>
        /// コピー行の挿入（次行から開始）
        /// </summary>
        public ICommand EditMawariCommandInsertCopiedRows
        {
            get
            {
                return _EditMawariCommandInsertCopiedRows;
            }

            set
            {
                if (_EditMawariCommandInsertCopiedRows != value)
                {
                    _EditMawariCommandInsertCopiedRows = value;
                    base.OnPropertyChanged(nameof(EditMawariCommandInsertCopiedRows));
                }
            }
        }

        /// <summary>
        /// Same store-and-notify pattern; clearing grid data happens in the assigned command, not
        /// in this class.
        /// </summary>
        ICommand _EditMawariCommandClear;
        /// <summary>
        /// クリア（印刷欄以外をクリア）
        /// </summary>
        public ICommand EditMawariCommandClear
        {
            get
            {
                return _EditMawariCommandClear;
            }

            set
            {
                if (_EditMawariCommandClear != value)
                {
                    _EditMawariCommandClear = value;
                    base.OnPropertyChanged(nameof(EditMawariCommandClear));
                }
            }
        }

        /// <summary>
        /// Assigned like the others but notified by a literal name below.
        /// </summary>
        ICommand _EditMawariCommandDeleteRows;
        /// <summary>
        /// 行削除
        /// </summary>
        public ICommand EditMawariCommandDeleteRows
        {
            get
            {
                return _EditMawariCommandDeleteRows;
            }

            set
            {
                if (_EditMawariCommandDeleteRows != value)
                {
                    _EditMawariCommandDeleteRows = value;
                    // Literal property name: it has to follow any rename of
                    // EditMawariCommandDeleteRows by hand.
                    base.OnPropertyChanged("EditMawariCommandDeleteRows");
                }
            }
        }

        /// <summary>
        /// The last command; like the rest, it is left null when nothing assigns it.
        /// </summary>
        ICommand _EditMawariCommandAppendRows;
        /// <summary>
        /// データの貼り付け（最終行の次から追加）
        /// </summary>
        public ICommand EditMawariCommandAppendRows
        {
            get
            {
                return _EditMawariCommandAppendRows;
            }

            set
            {
                if (_EditMawariCommandAppendRows != value)
                {
                    _EditMawariCommandAppendRows = value;
                    base.OnPropertyChanged(nameof(EditMawariCommandAppendRows));
                }
            }
        }
    }
}

/*
 * Holds the bindable state of one list-editing screen. It has a large set of ICommand slots that
 * outside code fills in, plus grid collections, master lookup lists, display and edit flags,
 * text-length counters and cell brushes. Every property follows one pattern: the getter returns a
 * private backing field, and the setter stores the new value and calls OnPropertyChanged with the
 * property's name only when the value differs from the stored one. No setter reads or updates any
 * other member. Values that belong together, such as a filtered grid and its source grid or a
 * length and its maximum, stay consistent only if the code that sets them keeps them so. The
 * commands have no behaviour here, and each one is null until it is assigned.
 */
using System.Collections.Generic;
using System.Windows.Input;
using SOLREMEX.DataObject.UserDataType;
using ZENRARIA.DataObject.Base;
using System.Windows.Media;
using System.Runtime.Serialization;
using System.Windows;
using SOLREMEX.ViewEnum;
using System.Collections.ObjectModel;

namespace SOLREMEX.DataObject.ViewModel
{
    /// <summary>
    /// 仕上指定一覧　のビューのモデル
    /// </summary>
    public class VmShiageList : KViewModelBase
    {
        #region Commands (as ICommand)
        /// <summary>
        /// Backing fields for the command properties. None has an initialiser, so each holds null
        /// until its property is assigned, and a view bound to an unassigned command receives null.
        /// Each field is read and written only through its property, so assigning the property is
        /// the only way to change it.
        /// </summary>
        private ICommand _EditCommandCut;
        private ICommand _EditCommandCopy;
        private ICommand _EditCommandPaste;
        /// <summary>
        /// Blank-row insertion and copied-row insertion are separate slots. A view can therefore
        /// offer one without the other by leaving the other null, or by assigning a command whose
        /// CanExecute returns false.
        /// </summary>
        private ICommand _EditCommandInsertBlankRow;
        private ICommand _EditCommandInsertCopiedRows;
        private ICommand _EditCommandClear;
        private ICommand _EditCommandDeleteRows;
        private ICommand _EditCommandAppendRows;
        /// <summary>
        /// Undo and redo are two independent slots, and this class keeps no edit history. The undo
        /// and redo stacks must belong to whatever objects are assigned to these slots, and both
        /// commands need to share that history.
        /// </summary>
        private ICommand _EditCommandUndo;
        private ICommand _EditCommandRedo;
        /// <summary>
        /// The filter, search and replace commands have no summary comment of their own. Their
        /// properties follow the redo command and use the same store-then-notify pattern.
        /// </summary>
        private ICommand _FilterCommand;
        private ICommand _SearchCommand;
        private ICommand _ReplaceCommand;
        /// <summary>
        /// Commands with the KickCommand prefix include the reference lookups, grid field settings,
        /// printing and the shortcut-key list. The prefix is only a naming convention and has no
        /// effect at run time.
        /// </summary>
        private ICommand _KickCommandMasterReference;
        private ICommand _KickCommandShiageListFile;
        private ICommand _KickCommandOtherBukenSanshou;
        private ICommand _AppendBuiCommand;
        private ICommand _ShiageTransferCommand;
        private ICommand _KetsugoSetCommand;
        /// <summary>
        /// This slot belongs to the search button of the undecided list. It is not one of the
        /// report-request commands declared further down, even though it shares their prefix.
        /// </summary>
        private ICommand _LandaniaUnusedListSearchCommand;
        private ICommand _ShiageListInfUpdateCommand;
        private ICommand _AttachTagCommand;
        private ICommand _DetachTagCommand;
        private ICommand _SaimokuCopyCommand;
        private ICommand _SaimokuClearCommand;
        private ICommand _SwitchDisplayModeCommand;
        private ICommand _SwitchDisplayModeSaimokuCommand;
        private ICommand _KickCommandGridFieldSetting;
        private ICommand _ResetGridFieldWidthCommand;
        private ICommand _KoSaimokuDispCommand;
        private ICommand _KickCommandMeishoMasterReference;
        private ICommand _KickCommandAppendMeishoReference;
        /// <summary>
        /// This field is exposed through a property named KickCommandTaniMaster, without the
        /// Reference suffix. Notifications are raised under that shorter name, so bindings and any
        /// code that listens for the change must use KickCommandTaniMaster.
        /// </summary>
        private ICommand _KickCommandTaniMasterReference;
        private ICommand _ReloadMasterDataCommand;
        private ICommand _MasterOutputCommand;
        /// <summary>
        /// The eight report-request slots, from the overview request through the error request, are
        /// separate fields with separate properties and separate notification strings. This class
        /// has no shared dispatch for them, so adding another report means adding a field, a
        /// property and a literal name.
        /// </summary>
        private ICommand _LandaniaCommandGaiyo;
        private ICommand _LandaniaCommandTateguLandania;
        private ICommand _LandaniaCommandShiageList;
        private ICommand _LandaniaCommandShiageLandania;
        private ICommand _LandaniaCommandMokuzaiLandania;
        private ICommand _LandaniaCommandAppendMeisho;
        private ICommand _LandaniaCommandShiageHyo;
        private ICommand _LandaniaCommandError;
        private ICommand _KickCommandPrint;
        /// <summary>
        /// Only the command is stored here. No flag in this class changes when the command is
        /// assigned, so whatever mode it switches is held by the code that executes it.
        /// </summary>
        private ICommand _SwitchLandaniaModeCommand;
        private ICommand _WindowToCloseCommand;
        /// <summary>
        /// These last two fields are declared among the commands, but their properties appear later
        /// among the data properties. The shortcut-key command's property is marked DataMember; the
        /// cell-move command's property is not.
        /// </summary>
        private ICommand _KickCommandEditShortCutKey;
        private ICommand _SwitchMoveCommandEditRightUnderAllow;


        /// <summary>
        /// 切取りコマンド
        /// </summary>
        public ICommand EditCommandCut
        {
            // Returns the stored reference as is and creates nothing, so it returns null until a
            // command has been assigned.
            get
            {
                return _EditCommandCut;
            }

            // The != test compares interface references, so assigning the same command instance
            // again raises no notification. A different instance raises one even if it behaves
            // identically. Replacing a command with null notifies once; assigning null a second
            // time does nothing.
            set
            {
                if (this._EditCommandCut != value)
                {
                    this._EditCommandCut = value;
                    // The property name is passed as a string literal, not built with nameof. If
                    // the property is renamed and this string is not, notifications keep going out
                    // under the old name.
                    OnPropertyChanged("EditCommandCut");
                }
            }
        }

        /// <summary>
        /// コピーコマンド
        /// </summary>
        public ICommand EditCommandCopy
        {
            get
            {
                return _EditCommandCopy;
            }

            // The field is written before OnPropertyChanged is called. A handler that reacts to
            // the notification therefore already reads the new copy command through the getter.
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
        /// 貼付コマンド
        /// </summary>
        public ICommand EditCommandPaste
        {
            get
            {
                return _EditCommandPaste;
            }

            // Swapping in a new paste command while the grid is bound replaces the command the
            // view invokes from then on. The previous instance is simply no longer referenced by
            // this object.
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
        /// 空行挿入コマンド
        /// </summary>
        public ICommand EditCommandInsertBlankRow
        {
            get
            {
                return _EditCommandInsertBlankRow;
            }

            // A blank-row command and a copied-row command may be the same instance. Each property
            // compares only against its own field, so assigning one object to both raises two
            // notifications, one per property name.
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
        /// コピー行挿入コマンド
        /// </summary>
        public ICommand EditCommandInsertCopiedRows
        {
            get
            {
                return _EditCommandInsertCopiedRows;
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
        /// クリアコマンド
        /// </summary>
        public ICommand EditCommandClear
        {
            get
            {
                return _EditCommandClear;
            }

            // The clear command follows the same rule: only a reference that differs from the
            // stored one is stored and announced. Reassigning an unchanged command during a
            // refresh is therefore silent.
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
        /// 行削除コマンド
        /// </summary>
        public ICommand EditCommandDeleteRows
        {
            get
            {
                return _EditCommandDeleteRows;
            }

            // Deleting rows and appending rows at the end are separate slots, as are inserting
            // blank rows and inserting copied rows. Any one of these row edits can be disabled
            // independently by leaving its slot null.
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
        /// 行末挿入コマンド
        /// </summary>
        public ICommand EditCommandAppendRows
        {
            get
            {
                return _EditCommandAppendRows;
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
        /// アンドゥコマンド
        /// </summary>
        public ICommand EditCommandUndo
        {
            get
            {
                return _EditCommandUndo;
            }

            // The undo command can be replaced while the screen is open. The new instance starts
            // with whatever history it carries itself, because this setter moves no state between
            // the old command and the new one.
            set
            {
                if (this._EditCommandUndo != value)
                {
                    this._EditCommandUndo = value;
                    OnPropertyChanged("EditCommandUndo");
                }
            }
        }

        /// <summary>
        /// リドゥコマンド
        /// </summary>
        public ICommand EditCommandRedo
        {
            get
            {
                return _EditCommandRedo;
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
        /// The filter command has no direct link to FilterModeFlg, filterBSK, FilterKey or
        /// FilterShiageListGridInf. Whatever the assigned command does to those properties, it must
        /// set each one explicitly.
        /// </summary>
        public ICommand FilterCommand
        {
            get
            {
                return _FilterCommand;
            }

            set
            {
                if (this._FilterCommand != value)
                {
                    this._FilterCommand = value;
                    OnPropertyChanged("FilterCommand");
                }
            }
        }

        /// <summary>
        /// The search and replace commands are independent of the filter. Assigning any of the
        /// three changes only its own field and raises only its own notification.
        /// </summary>
        public ICommand SearchCommand
        {
            get
            {
                return _SearchCommand;
            }

            set
            {
                if (this._SearchCommand != value)
                {
                    this._SearchCommand = value;
                    OnPropertyChanged("SearchCommand");
                }
            }
        }

        /// <summary>
        /// The setter compares first and then assigns, like every other setter here. A replace
        /// command that is set to the same instance on each refresh therefore causes no extra
        /// binding updates.
        /// </summary>
        public ICommand ReplaceCommand
        {
            get
            {
                return _ReplaceCommand;
            }

            set
            {
                if (this._ReplaceCommand != value)
                {
                    this._ReplaceCommand = value;
                    OnPropertyChanged("ReplaceCommand");
                }
            }
        }

        /// <summary>
        /// 部品マスタ参照
        /// </summary>
        public ICommand KickCommandMasterReference
        {
            // Returns the command that was last assigned, without any lookup. Reference windows
            // opened by the various reference commands are not tracked in this class.
            get
            {
                return _KickCommandMasterReference;
            }

            set
            {
                if (this._KickCommandMasterReference != value)
                {
                    this._KickCommandMasterReference = value;
                    OnPropertyChanged("KickCommandMasterReference");
                }
            }
        }

        /// <summary>
        /// 指定外ファイル参照
        /// </summary>
        public ICommand KickCommandShiageListFile
        {
            get
            {
                return _KickCommandShiageListFile;
            }

            // Whether the screen is showing an out-of-list file is not decided here. That state is
            // the separate ShiageListSanshoFlg flag, which this setter does not change.
            set
            {
                if (this._KickCommandShiageListFile != value)
                {
                    this._KickCommandShiageListFile = value;
                    OnPropertyChanged("KickCommandShiageListFile");
                }
            }
        }

        /// <summary>
        /// 他物件仕上参照
        /// </summary>
        public ICommand KickCommandOtherBukenSanshou
        {
            get
            {
                return _KickCommandOtherBukenSanshou;
            }

            set
            {
                if (this._KickCommandOtherBukenSanshou != value)
                {
                    this._KickCommandOtherBukenSanshou = value;
                    OnPropertyChanged("KickCommandOtherBukenSanshou");
                }
            }
        }



        /// <summary>
        /// 「部位追加」ボタン押下時に実行されるコマンド
        /// </summary>
        public ICommand AppendBuiCommand
        {
            get
            {
                return _AppendBuiCommand;
            }

            // The add command and the transfer command below are unrelated slots. The rows they
            // affect come from collections such as ShiageListGridInf, which these setters never
            // touch.
            set
            {
                if (this._AppendBuiCommand != value)
                {
                    this._AppendBuiCommand = value;
                    OnPropertyChanged("AppendBuiCommand");
                }
            }
        }

        /// <summary>
        /// 部位転送　ボタン押下時に実行されるコマンド
        /// </summary>
        public ICommand ShiageTransferCommand
        {
            get
            {
                return _ShiageTransferCommand;
            }

            set
            {
                if (this._ShiageTransferCommand != value)
                {
                    this._ShiageTransferCommand = value;
                    OnPropertyChanged("ShiageTransferCommand");
                }
            }
        }

        /// <summary>
        /// 「結合」押下時に実行されるコマンド
        /// </summary>
        public ICommand KetsugoSetCommand
        {
            get
            {
                return _KetsugoSetCommand;
            }

            // The combine command is stored like the rest. Any change it makes to the grid reaches
            // the view only through the collection it edits or through a reassigned collection
            // property.
            set
            {
                if (this._KetsugoSetCommand != value)
                {
                    this._KetsugoSetCommand = value;
                    OnPropertyChanged("KetsugoSetCommand");
                }
            }
        }

        /// <summary>
        /// 未定一覧表　検索ボタン押下時に実行されるコマンド
        /// </summary>
        public ICommand LandaniaUnusedListSearchCommand
        {
            get
            {
                return _LandaniaUnusedListSearchCommand;
            }

            set
            {
                if (this._LandaniaUnusedListSearchCommand != value)
                {
                    this._LandaniaUnusedListSearchCommand = value;
                    OnPropertyChanged("LandaniaUnusedListSearchCommand");
                }
            }
        }



        /// <summary>
        /// The update command has no summary comment. It is stored and announced in the same way as
        /// the others, and it alters none of the list collections by being assigned.
        /// </summary>
        public ICommand ShiageListInfUpdateCommand
        {
            get
            {
                return _ShiageListInfUpdateCommand;
            }

            set
            {
                if (this._ShiageListInfUpdateCommand != value)
                {
                    this._ShiageListInfUpdateCommand = value;
                    OnPropertyChanged("ShiageListInfUpdateCommand");
                }
            }
        }


        /// <summary>
        /// 「部位への色指定」押下時に実行されるコマンド
        /// </summary>
        public ICommand AttachTagCommand
        {
            get
            {
                return _AttachTagCommand;
            }

            // The attach and detach commands are independent. The colour they use is a separate
            // property, TagColor, so changing one of these commands leaves TagColor as it was.
            set
            {
                if (this._AttachTagCommand != value)
                {
                    this._AttachTagCommand = value;
                    OnPropertyChanged("AttachTagCommand");
                }
            }
        }

        /// <summary>
        /// 「部位解除」押下時に実行されるコマンド
        /// </summary>
        public ICommand DetachTagCommand
        {
            get
            {
                return _DetachTagCommand;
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
        /// The detail copy and detail clear commands have no summary comments. Together with the
        /// display command further down, they act on detail data held in SaimokuInf, which these
        /// setters do not modify.
        /// </summary>
        public ICommand SaimokuCopyCommand
        {
            get
            {
                return _SaimokuCopyCommand;
            }

            set
            {
                if (this._SaimokuCopyCommand != value)
                {
                    this._SaimokuCopyCommand = value;
                    OnPropertyChanged("SaimokuCopyCommand");
                }
            }
        }

        public ICommand SaimokuClearCommand
        {
            get
            {
                return _SaimokuClearCommand;
            }

            set
            {
                if (this._SaimokuClearCommand != value)
                {
                    this._SaimokuClearCommand = value;
                    OnPropertyChanged("SaimokuClearCommand");
                }
            }
        }

        /// <summary>
        /// 「部位表示モードを変更する」押下時に実行されるコマンド
        /// </summary>
        public ICommand SwitchDisplayModeCommand
        {
            get
            {
                return _SwitchDisplayModeCommand;
            }

            // Switching display modes is done through this command. DisplayMode itself changes
            // only when the executing code assigns it, because this setter does not touch
            // DisplayMode.
            set
            {
                if (this._SwitchDisplayModeCommand != value)
                {
                    this._SwitchDisplayModeCommand = value;
                    OnPropertyChanged("SwitchDisplayModeCommand");
                }
            }
        }

        /// <summary>
        /// 「表示モードを仕上表記＋／－矩計表記に切り替える」コマンド
        /// </summary>
        public ICommand SwitchDisplayModeSaimokuCommand
        {
            get
            {
                return _SwitchDisplayModeSaimokuCommand;
            }

            set
            {
                if (this._SwitchDisplayModeSaimokuCommand != value)
                {
                    this._SwitchDisplayModeSaimokuCommand = value;
                    OnPropertyChanged("SwitchDisplayModeSaimokuCommand");
                }
            }
        }


        /// <summary>
        /// グリッド表示フィールド設定
        /// </summary>
        public ICommand KickCommandGridFieldSetting
        {
            // The field-settings command and the reset command below are separate.
            // AllowEditFieldSettings, which starts true, is a plain flag, and assigning either
            // command does not change it.
            get
            {
                return _KickCommandGridFieldSetting;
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
        /// グリッド表読保存設定をデフォルトに戻すのコマンド
        /// </summary>
        public ICommand ResetGridFieldWidthCommand
        {
            get
            {
                return _ResetGridFieldWidthCommand;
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
        /// The child-detail display command has no summary comment. Its store-and-notify behaviour
        /// is the same as that of the neighbouring commands.
        /// </summary>
        public ICommand KoSaimokuDispCommand
        {
            get
            {
                return _KoSaimokuDispCommand;
            }

            set
            {
                if (this._KoSaimokuDispCommand != value)
                {
                    this._KoSaimokuDispCommand = value;
                    OnPropertyChanged("KoSaimokuDispCommand");
                }
            }
        }
        /// <summary>
        /// 名称マスタ参照
        /// </summary>
        public ICommand KickCommandMeishoMasterReference
        {
            get
            {
                return _KickCommandMeishoMasterReference;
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
        /// 名称マスタへ追加登録参照
        /// </summary>
        public ICommand KickCommandAppendMeishoReference
        {
            get
            {
                return _KickCommandAppendMeishoReference;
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
        /// 単位マスタ参照
        /// </summary>
        public ICommand KickCommandTaniMaster
        {
            get
            {
                return _KickCommandTaniMasterReference;
            }

            // Setting this property writes the field whose name ends in Reference, but the
            // notification string is the property's own name. A listener that filters on the field
            // name will never see this change.
            set
            {
                if (this._KickCommandTaniMasterReference != value)
                {
                    this._KickCommandTaniMasterReference = value;
                    OnPropertyChanged("KickCommandTaniMaster");
                }
            }
        }

        /// <summary>
        /// マスタデータ強制再読込コマンド
        /// </summary>
        public ICommand ReloadMasterDataCommand
        {
            get
            {
                return _ReloadMasterDataCommand;
            }

            // Reloading masters is left to the assigned command. The master collections such as
            // ShiageNameList, KikakuNameList and TaniList only change when that command, or other
            // code, assigns new instances to them.
            set
            {
                if (this._ReloadMasterDataCommand != value)
                {
                    this._ReloadMasterDataCommand = value;
                    OnPropertyChanged("ReloadMasterDataCommand");
                }
            }
        }

        /// <summary>
        /// マスタ出力
        /// </summary>
        public ICommand MasterOutputCommand
        {
            get
            {
                return _MasterOutputCommand;
            }

            set
            {
                if (this._MasterOutputCommand != value)
                {
                    this._MasterOutputCommand = value;
                    OnPropertyChanged("MasterOutputCommand");
                }
            }
        }

        /// <summary>
        /// 仕上指定概要の出力（工務部名称）依頼用コマンド
        /// </summary>
        public ICommand LandaniaCommandGaiyo
        {
            get
            {
                return _LandaniaCommandGaiyo;
            }

            // Each report request is a separate slot with its own null default. A view can hide a
            // report by leaving its slot unassigned, without affecting the other seven.
            set
            {
                if (this._LandaniaCommandGaiyo != value)
                {
                    this._LandaniaCommandGaiyo = value;
                    OnPropertyChanged("LandaniaCommandGaiyo");
                }
            }
        }

        /// <summary>
        /// 建具金物仕様書一覧表（工務部名称）依頼用コマンド
        /// </summary>
        public ICommand LandaniaCommandTateguLandania
        {
            get
            {
                return _LandaniaCommandTateguLandania;
            }

            set
            {
                if (this._LandaniaCommandTateguLandania != value)
                {
                    this._LandaniaCommandTateguLandania = value;
                    OnPropertyChanged("LandaniaCommandTateguLandania");
                }
            }
        }

        /// <summary>
        /// 仕上指定一覧（工務部名称）依頼用コマンド
        /// </summary>
        public ICommand LandaniaCommandShiageList
        {
            get
            {
                return _LandaniaCommandShiageList;
            }

            set
            {
                if (this._LandaniaCommandShiageList != value)
                {
                    this._LandaniaCommandShiageList = value;
                    OnPropertyChanged("LandaniaCommandShiageList");
                }
            }
        }

        /// <summary>
        /// 仕上写真台帳（工務部名称）依頼用コマンド
        /// </summary>
        public ICommand LandaniaCommandShiageLandania
        {
            get
            {
                return _LandaniaCommandShiageLandania;
            }

            set
            {
                if (this._LandaniaCommandShiageLandania != value)
                {
                    this._LandaniaCommandShiageLandania = value;
                    OnPropertyChanged("LandaniaCommandShiageLandania");
                }
            }
        }

        /// <summary>
        /// 木材工事仕様書一覧表（工務部名称）依頼用コマンド
        /// </summary>
        public ICommand LandaniaCommandMokuzaiLandania
        {
            get
            {
                return _LandaniaCommandMokuzaiLandania;
            }

            set
            {
                if (this._LandaniaCommandMokuzaiLandania != value)
                {
                    this._LandaniaCommandMokuzaiLandania = value;
                    OnPropertyChanged("LandaniaCommandMokuzaiLandania");
                }
            }
        }


        /// <summary>
        /// 名称（工務部名称）依頼用コマンド
        /// </summary>
        public ICommand LandaniaCommandAppendMeisho
        {
            get
            {
                return _LandaniaCommandAppendMeisho;
            }

            set
            {
                if (this._LandaniaCommandAppendMeisho != value)
                {
                    this._LandaniaCommandAppendMeisho = value;
                    OnPropertyChanged("LandaniaCommandAppendMeisho");
                }
            }
        }

        /// <summary>
        /// 仕上表（工務部名称）依頼用コマンド
        /// </summary>
        public ICommand LandaniaCommandShiageHyo
        {
            get
            {
                return _LandaniaCommandShiageHyo;
            }

            set
            {
                if (this._LandaniaCommandShiageHyo != value)
                {
                    this._LandaniaCommandShiageHyo = value;
                    OnPropertyChanged("LandaniaCommandShiageHyo");
                }
            }
        }

        /// <summary>
        /// エラー信頼度（工務部名称）依頼用コマンド
        /// </summary>
        public ICommand LandaniaCommandError
        {
            get
            {
                return _LandaniaCommandError;
            }

            // The error request is the last of the eight report slots. Like the others, its
            // notification string must match the property name exactly.
            set
            {
                if (this._LandaniaCommandError != value)
                {
                    this._LandaniaCommandError = value;
                    OnPropertyChanged("LandaniaCommandError");
                }
            }
        }




        /// <summary>
        /// 印刷コマンド
        /// </summary>
        public ICommand KickCommandPrint
        {
            get
            {
                return _KickCommandPrint;
            }

            // The print command is stored and announced like the rest; this class holds no print
            // settings.
            set
            {
                if (this._KickCommandPrint != value)
                {
                    this._KickCommandPrint = value;
                    OnPropertyChanged("KickCommandPrint");
                }
            }
        }

        /// <summary>
        /// 表示モードを工務部の依頼用帳票専用モードに切り替える
        /// </summary>
        public ICommand SwitchLandaniaModeCommand
        {
            get
            {
                return _SwitchLandaniaModeCommand;
            }

            set
            {
                if (this._SwitchLandaniaModeCommand != value)
                {
                    this._SwitchLandaniaModeCommand = value;
                    OnPropertyChanged("SwitchLandaniaModeCommand");
                }
            }
        }

        /// <summary>
        /// The close command has no summary comment. Assigning it does nothing to the window; only
        /// executing it, in whatever object is assigned, has an effect.
        /// </summary>
        public ICommand WindowToCloseCommand
        {
            get
            {
                return _WindowToCloseCommand;
            }

            set
            {
                if (this._WindowToCloseCommand != value)
                {
                    this._WindowToCloseCommand = value;
                    OnPropertyChanged("WindowToCloseCommand");
                }
            }
        }
        #endregion

        #region Properties

        /// <summary>
        ///  部位区分
        /// </summary>
        [DataMember]
        public string BuiCdKbn
        {
            get
            {
                return _BuiCdKbn;
            }

            // Strings compare by value with !=, so assigning an equal string from another source
            // raises nothing. This does not update intBuiCdKbn. For example, setting "3" here
            // leaves the numeric field holding whatever it held before, so a caller must set both.
            set
            {
                if (this._BuiCdKbn != value)
                {
                    this._BuiCdKbn = value;
                    OnPropertyChanged("BuiCdKbn");
                }
            }
        }

        /// <summary>
        /// Because the type is a nullable int, null means no numeric value. The lifted != treats
        /// null and a number as different and two nulls as equal, so going from null to 5 notifies
        /// and null to null does not.
        /// </summary>
        [DataMember]
        public int? intBuiCdKbn
        {
            get
            {
                return _intBuiCdKbn;
            }

            set
            {
                if (this._intBuiCdKbn != value)
                {
                    this._intBuiCdKbn = value;
                    OnPropertyChanged("intBuiCdKbn");
                }
            }
        }

        /// <summary>
        /// The code is kept as a string, so values such as "01" and "1" are different here.
        /// Switching between them raises a notification, and no numeric normalisation is done.
        /// </summary>
        [DataMember]
        public string ShiageCode
        {
            get
            {
                return _ShiageCode;
            }

            set
            {
                if (this._ShiageCode != value)
                {
                    this._ShiageCode = value;
                    OnPropertyChanged("ShiageCode");
                }
            }
        }


        /// <summary>
        /// The flag starts false. Changing it only records and announces the flag;
        /// FilterShiageListGridInf is not rebuilt and must be assigned separately by the code that
        /// applies the filter.
        /// </summary>
        [DataMember]
        public bool FilterModeFlg
        {
            get
            {
                return _FilterModeFlg;
            }

            set
            {
                if (this._FilterModeFlg != value)
                {
                    this._FilterModeFlg = value;
                    OnPropertyChanged("FilterModeFlg");
                }
            }
        }



        /// <summary>
        /// The backing field has no initialiser, so this starts at the enum's zero value. Enum !=
        /// compares underlying values, so setting that zero value first raises nothing.
        /// </summary>
        [DataMember]
        public E010_BSK_FILTER filterBSK
        {
            get
            {
                return _filterBSK;
            }

            set
            {
                if (this._filterBSK != value)
                {
                    this._filterBSK = value;
                    OnPropertyChanged("filterBSK");
                }
            }
        }


        /// <summary>
        /// The key is null until set. For != null and an empty string are different values, so
        /// going from null to empty raises a notification, and so does going back.
        /// </summary>
        [DataMember]
        public string FilterKey
        {
            get
            {
                return _FilterKey;
            }

            set
            {
                if (this._FilterKey != value)
                {
                    this._FilterKey = value;
                    OnPropertyChanged("FilterKey");
                }
            }
        }

        /// <summary>
        /// Replacing the whole collection raises a notification here. Adding or removing items in
        /// the existing ObservableCollection does not go through this setter; it is announced only
        /// by the collection's own CollectionChanged. Nothing derives this from ShiageListGridInf.
        /// </summary>
        [DataMember]
        public ObservableCollection<VmShiageListInf> FilterShiageListGridInf
        {
            get
            {
                return _FilterShiageListGridInf;
            }

            set
            {
                if (this._FilterShiageListGridInf != value)
                {
                    this._FilterShiageListGridInf = value;
                    OnPropertyChanged("FilterShiageListGridInf");
                }
            }
        }

        /// <summary>
        /// The max and current length pairs are plain ints that start at 0. There is no clamping,
        /// so a negative value, or a current length above its maximum, is stored and announced as
        /// given.
        /// </summary>
        [DataMember]
        public int ShiageJodanMaxLength
        {
            get
            {
                return _ShiageJodanMaxLength;
            }

            set
            {
                if (this._ShiageJodanMaxLength != value)
                {
                    this._ShiageJodanMaxLength = value;
                    OnPropertyChanged("ShiageJodanMaxLength");
                }
            }
        }

        [DataMember]
        public int ShiageGedanMaxLength
        {
            get
            {
                return _ShiageGedanMaxLength;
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
        /// Nothing compares this with ShiageJodanMaxLength. If the maximum is 20 and this is set to
        /// 25, both values are kept, and any over-limit check must be computed from the two values
        /// by the consumer.
        /// </summary>
        [DataMember]
        public int ShiageJodanLength
        {
            get
            {
                return _ShiageJodanLength;
            }

            set
            {
                if (this._ShiageJodanLength != value)
                {
                    this._ShiageJodanLength = value;
                    OnPropertyChanged("ShiageJodanLength");
                }
            }
        }

        [DataMember]
        public int ShiageGedanLength
        {
            get
            {
                return _ShiageGedanLength;
            }

            set
            {
                if (this._ShiageGedanLength != value)
                {
                    this._ShiageGedanLength = value;
                    OnPropertyChanged("ShiageGedanLength");
                }
            }
        }

        /// <summary>
        /// The rim limits are independent of the finishing limits. Changing KikakuJodanMaxLength
        /// leaves ShiageJodanMaxLength unchanged even if both describe columns shown side by side.
        /// </summary>
        [DataMember]
        public int KikakuJodanMaxLength
        {
            get
            {
                return _KikakuJodanMaxLength;
            }

            set
            {
                if (this._KikakuJodanMaxLength != value)
                {
                    this._KikakuJodanMaxLength = value;
                    OnPropertyChanged("KikakuJodanMaxLength");
                }
            }
        }

        [DataMember]
        public int KikakuGedanMaxLength
        {
            get
            {
                return _KikakuGedanMaxLength;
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
        /// Both fields start at 0, so assigning 0 to a fresh instance raises no notification. A
        /// view that relies on an initial notification to draw its counter needs a non-zero value
        /// or another refresh.
        /// </summary>
        [DataMember]
        public int KikakuJodanLength
        {
            get
            {
                return _KikakuJodanLength;
            }

            set
            {
                if (this._KikakuJodanLength != value)
                {
                    this._KikakuJodanLength = value;
                    OnPropertyChanged("KikakuJodanLength");
                }
            }
        }

        [DataMember]
        public int KikakuGedanLength
        {
            get
            {
                return _KikakuGedanLength;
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
        /// This starts at MEISHO through the field initialiser rather than at the enum's zero
        /// value, so a new instance reports that mode before any command runs. Assigning MEISHO
        /// again at start-up raises no notification.
        /// </summary>
        [DataMember]
        public E010_DISPLAY_MODE DisplayMode
        {
            get
            {
                return _DisplayMode;
            }

            set
            {
                if (this._DisplayMode != value)
                {
                    this._DisplayMode = value;
                    OnPropertyChanged("DisplayMode");
                }
            }
        }

        /// <summary>
        /// This starts at 1. The double comparison is exact: a computed 0.9999999 differs from 1
        /// and notifies. NaN never equals itself, so assigning NaN raises a notification every
        /// time, even when NaN is already stored.
        /// </summary>
        [DataMember]
        public double ZoomPersent
        {
            get
            {
                return _ZoomPersent;
            }

            set
            {
                if (this._ZoomPersent != value)
                {
                    this._ZoomPersent = value;
                    OnPropertyChanged("ZoomPersent");
                }
            }
        }


        /// <summary>
        /// AllowEdit starts false while AllowEditFieldSettings starts true. Grid editing is
        /// therefore off until a caller enables it, but field settings are editable from the start.
        /// </summary>
        [DataMember]
        public bool AllowEdit
        {
            get
            {
                return _AllowEdit;
            }

            set
            {
                if (this._AllowEdit != value)
                {
                    this._AllowEdit = value;
                    OnPropertyChanged("AllowEdit");
                }
            }
        }

        /// <summary>
        /// グリッド表示フィールド設定　の編集可否フラグ
        /// </summary>
        [DataMember]
        public bool AllowEditFieldSettings
        {
            get
            {
                return _AllowEditFieldSettings;
            }

            set
            {
                // The comparison puts value first here, unlike the other setters. For bool the
                // order makes no difference to the result.
                if (value != this._AllowEditFieldSettings)
                {
                    this._AllowEditFieldSettings = value;
                    OnPropertyChanged("AllowEditFieldSettings");
                }
            }
        }


        /// <summary>
        /// The detail edit flag is the third independent edit switch. Setting AllowEdit to true
        /// does not turn this on, so detail cells stay read-only until this is set too.
        /// </summary>
        [DataMember]
        public bool SaimokuAllowEdit
        {
            get
            {
                return _SaimokuAllowEdit;
            }

            set
            {
                if (this._SaimokuAllowEdit != value)
                {
                    this._SaimokuAllowEdit = value;
                    OnPropertyChanged("SaimokuAllowEdit");
                }
            }
        }

        /// <summary>
        /// There is no initialiser, so this starts at HorizontalAlignment's zero value, which is
        /// Left. Setting Left first thing therefore raises nothing.
        /// </summary>
        [DataMember]
        public System.Windows.HorizontalAlignment ShiageCodeAlignment
        {
            get
            {
                return _ShiageCodeAlignment;
            }

            set
            {
                if (this._ShiageCodeAlignment != value)
                {
                    this._ShiageCodeAlignment = value;
                    OnPropertyChanged("ShiageCodeAlignment");
                }
            }
        }

        /// <summary>
        ///　振り替えモードフラグ
        /// </summary>
        [DataMember]
        public bool FurikaeMode
        {
            get
            {
                return _FurikaeMode;
            }

            // This starts false and is independent of EditModeFlg and FilterModeFlg. Combinations
            // such as transfer mode while filtering are not prevented by anything in this class.
            set
            {
                if (this._FurikaeMode != value)
                {
                    this._FurikaeMode = value;
                    OnPropertyChanged("FurikaeMode");
                }
            }
        }

        /// <summary>
        ///　除外表示フラグ
        /// </summary>
        [DataMember]
        public bool DispExclusionFlg
        {
            get
            {
                return _DispExclusionFlg;
            }

            // The exclusion flag only records the choice. ShiageListGridInf and
            // FilterShiageListGridInf keep their contents until the code that reads this flag
            // reassigns or edits them.
            set
            {
                if (this._DispExclusionFlg != value)
                {
                    this._DispExclusionFlg = value;
                    OnPropertyChanged("DispExclusionFlg");
                }
            }
        }

        /// <summary>
        /// 仕上一覧編集モードにするか通常モードにするかフラグ
        /// </summary>
        [DataMember]
        public bool EditModeFlg
        {
            get
            {
                return _EditModeFlg;
            }

            // This starts false and is set only by assignment. No command here toggles it when
            // assigned, and AllowEdit is not tied to it.
            set
            {
                if (this._EditModeFlg != value)
                {
                    this._EditModeFlg = value;
                    OnPropertyChanged("EditModeFlg");
                }
            }
        }


        /// <summary>
        /// 仕上一覧情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtShiageListInf> ShiageListInf
        {
            // This starts as an empty List rather than null, as do ShiageListKikakuInf and
            // SaimokuInf. Enumerating any of the three before data is loaded yields no items
            // instead of throwing.
            get
            {
                return _ShiageListInf;
            }

            // Because the type is IEnumerable, changing the underlying list in place sends no
            // notification; only assigning a different instance reaches this setter. Null is
            // accepted here and replaces the initial empty list.
            set
            {
                if (this._ShiageListInf != value)
                {
                    this._ShiageListInf = value;
                    OnPropertyChanged("ShiageListInf");
                }
            }
        }

        /// <summary>
        /// 仕上一覧情報(ﾐﾘ)
        /// </summary>
        [DataMember]
        public IEnumerable<UdtShiageListKikakuInf> ShiageListKikakuInf
        {
            get
            {
                return _ShiageListKikakuInf;
            }

            // The rim list is stored separately from ShiageListInf. Replacing one does not replace
            // the other, so loading a new record means assigning both.
            set
            {
                if (this._ShiageListKikakuInf != value)
                {
                    this._ShiageListKikakuInf = value;
                    OnPropertyChanged("ShiageListKikakuInf");
                }
            }
        }

        /// <summary>
        /// 細目部分情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtShiageListSaimokuInf> SaimokuInf
        {
            get
            {
                return _SaimokuInf;
            }

            // Detail rows follow the same rule: the empty default avoids null until the first
            // assignment, and an explicit null afterwards is stored as given.
            set
            {
                if (this._SaimokuInf != value)
                {
                    this._SaimokuInf = value;
                    OnPropertyChanged("SaimokuInf");
                }
            }
        }

        /// <summary>
        /// ヘッダー部物件部位一覧画面用部位定型一覧
        /// </summary>
        [DataMember]
        public ObservableCollection<VmCodeNamePair<string, string>> HeaderBuiList
        {
            // Unlike the three lists above, this starts null. Consumers must handle null before
            // the header list is first assigned.
            get
            {
                return _HeaderBuiList;
            }

            set
            {
                if (this._HeaderBuiList != value)
                {
                    this._HeaderBuiList = value;
                    OnPropertyChanged("HeaderBuiList");
                }
            }
        }

        /// <summary>
        /// 定型詳細一覧部 仕上一覧部位情報
        /// </summary>
        [DataMember]
        public ObservableCollection<UdtShiageListBuiRet> ShiageListBuiRet
        {
            get
            {
                return _ShiageListBuiRet;
            }

            // This is null until assigned. Replacing it with a new ObservableCollection notifies,
            // but ShiageListGridInf built from it is not refreshed by this setter.
            set
            {
                if (this._ShiageListBuiRet != value)
                {
                    this._ShiageListBuiRet = value;
                    OnPropertyChanged("ShiageListBuiRet");
                }
            }
        }

        /// <summary>
        /// 定型詳細一覧部 部位維持 仕上一覧画面部位情報のFilteringで作る用のプロパティ
        /// </summary>
        [DataMember]
        public ObservableCollection<VmShiageListInf> ShiageListGridInf
        {
            get
            {
                return _ShiageListGridInf;
            }

            // This is null until assigned. FilterShiageListGridInf holds the same element type,
            // and when both refer to one instance, an item edit through either is visible through
            // both.
            set
            {
                if (this._ShiageListGridInf != value)
                {
                    this._ShiageListGridInf = value;
                    OnPropertyChanged("ShiageListGridInf");
                }
            }
        }

        /// <summary>
        /// 部位名称情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtMstBuiNmInf> BuiNmInf
        {
            get
            {
                return _BuiNmInf;
            }

            // The part-name master and the place-name master below both start null and are
            // replaced whole. Neither setter checks that the list is non-empty.
            set
            {
                if (this._BuiNmInf != value)
                {
                    this._BuiNmInf = value;
                    OnPropertyChanged("BuiNmInf");
                }
            }
        }

        /// <summary>
        /// 場所名称情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtMstBashoNmInf> BashoNmInf
        {
            get
            {
                return _BashoNmInf;
            }

            set
            {
                if (this._BashoNmInf != value)
                {
                    this._BashoNmInf = value;
                    OnPropertyChanged("BashoNmInf");
                }
            }
        }

        /// <summary>
        /// マスタ登録済みの仕上名称一覧
        /// </summary>
        [DataMember]
        public ObservableCollection<UdtMstShiageNmInf> ShiageNameList
        {
            // This is an ObservableCollection, so items added to the existing name list notify
            // through CollectionChanged without passing this setter. Replacing the list notifies
            // here.
            get
            {
                return _ShiageNameList;
            }

            set
            {
                if (this._ShiageNameList != value)
                {
                    this._ShiageNameList = value;
                    OnPropertyChanged("ShiageNameList");
                }
            }
        }

        /// <summary>
        /// マスタ登録済みの見切品下地　　名称一覧
        /// </summary>
        [DataMember]
        public ObservableCollection<UdtMstKikakuNmInf> KikakuNameList
        {
            get
            {
                return _KikakuNameList;
            }

            set
            {
                if (this._KikakuNameList != value)
                {
                    this._KikakuNameList = value;
                    OnPropertyChanged("KikakuNameList");
                }
            }
        }


        /// <summary>
        /// 単位情報リスト
        /// </summary>
        [DataMember]
        public IEnumerable<UdtMstTaniInf> TaniList
        {
            // TaniList, CBTaniList and CBKbnCdList all hold UdtMstTaniInf but are stored
            // separately. Assigning TaniList updates neither combo list.
            get
            {
                return _TaniList;
            }

            set
            {
                if (this._TaniList != value)
                {
                    this._TaniList = value;
                    OnPropertyChanged("TaniList");
                }
            }
        }


        /// <summary>
        /// This has no summary comment. It is null until assigned and is replaced whole, like the
        /// other collection properties.
        /// </summary>
        [DataMember]
        public ObservableCollection<UdtShiageKbnSeteiInf> ShiageKbnSeteiInf
        {
            get
            {
                return _ShiageKbnSeteiInf;
            }

            set
            {
                if (this._ShiageKbnSeteiInf != value)
                {
                    this._ShiageKbnSeteiInf = value;
                    OnPropertyChanged("ShiageKbnSeteiInf");
                }
            }
        }


        [DataMember]
        public ObservableCollection<UdtMstShiageKbnNmInf> ShiageKbnNmInf
        {
            get
            {
                return _ShiageKbnNmInf;
            }

            set
            {
                if (this._ShiageKbnNmInf != value)
                {
                    this._ShiageKbnNmInf = value;
                    OnPropertyChanged("ShiageKbnNmInf");
                }
            }
        }

        /// <summary>
        /// ShiageKbnNmInf and this combo list hold the same element type in separate collections.
        /// If the combo list is taken from the full list, it must be reassigned whenever the full
        /// list changes.
        /// </summary>
        [DataMember]
        public ObservableCollection<UdtMstShiageKbnNmInf> ShiageKbnNmComboInf
        {
            get
            {
                return _ShiageKbnNmComboInf;
            }

            set
            {
                if (this._ShiageKbnNmComboInf != value)
                {
                    this._ShiageKbnNmComboInf = value;
                    OnPropertyChanged("ShiageKbnNmComboInf");
                }
            }
        }

        /// <summary>
        /// 学習プロパティ
        /// </summary>
        [DataMember]
        public IEnumerable<UdtMstGakushuInf> GakushuInf
        {
            get
            {
                return _GakushuInf;
            }

            // The learning data is null until assigned and is typed as IEnumerable, so in-place
            // changes to it send no notification.
            set
            {
                if (this._GakushuInf != value)
                {
                    this._GakushuInf = value;
                    OnPropertyChanged("GakushuInf");
                }
            }
        }

        /// <summary>
        /// 細目区分を管理するプロパティ 
        /// </summary>
        [DataMember]
        public IEnumerable<UdtMstHanyoNmInf> SaimokuNaigaiKbn
        {
            get
            {
                return _SaimokuNaigaiKbn;
            }

            set
            {
                if (this._SaimokuNaigaiKbn != value)
                {
                    this._SaimokuNaigaiKbn = value;
                    OnPropertyChanged("SaimokuNaigaiKbn");
                }
            }
        }

        /// <summary>
        /// アクセントカラープロパティ
        /// </summary>
        [DataMember]
        public Color AccentColor
        {
            // Color is a struct with value equality, so a new Color with the same four channels
            // raises nothing. The default is fully opaque: alpha 255, red 128, green 57, blue 123.
            get
            {
                return _AccentColor;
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


        /// <summary>
        /// ウィンドウの背景色を管理するプロパティ
        /// </summary>
        [DataMember]
        public System.Windows.Media.Brush WindowBackground
        {
            get
            {
                return _WindowBackground;
            }

            // This starts as the shared predefined LightPink brush, which WPF provides frozen, so
            // a new colour means assigning a new brush. Brushes compare by reference, so two
            // separate brushes of one colour still notify.
            set
            {
                if (this._WindowBackground != value)
                {
                    this._WindowBackground = value;
                    OnPropertyChanged("WindowBackground");
                }
            }
        }

        /// <summary>
        /// 部位タグの背景色
        /// </summary>
        [DataMember]
        public Color? TagColor
        {
            get
            {
                return _TagColor;
            }

            // This starts null. The lifted != makes a change from null to a colour, or from a
            // colour to null, notify; two equal colours do not.
            set
            {
                if (this._TagColor != value)
                {
                    this._TagColor = value;
                    OnPropertyChanged("TagColor");
                }
            }
        }

        /// <summary>
        /// 付属品/見切品 背景色
        /// </summary>
        [DataMember]
        public System.Windows.Media.Brush FuzokuKikakuCellBackground
        {
            get
            {
                return this._FuzokuKikakuCellBackground;
            }

            // The cell brushes from here on have no default and are null until assigned. A null
            // Background in WPF draws no fill, so cells bound to an unassigned brush show no
            // colour of their own.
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
        /// 部位ごと単位集計の背景色
        /// </summary>
        [DataMember]
        public System.Windows.Media.Brush BuiTaniShukeiCellBackground
        {
            get
            {
                return this._BuiTaniShukeiCellBackground;
            }

            // Each background brush is independent, so the total-row colour and the item-row
            // colour can be the same brush instance. Reference equality is checked per property,
            // so assigning that shared brush notifies once for each property.
            set
            {
                if (this._BuiTaniShukeiCellBackground != value)
                {
                    this._BuiTaniShukeiCellBackground = value;
                    OnPropertyChanged("BuiTaniShukeiCellBackground");
                }
            }
        }

        /// <summary>
        /// 仕上見切(付属品)集計背景色
        /// </summary>
        [DataMember]
        public System.Windows.Media.Brush ShiageKikakuCellBackground
        {
            get
            {
                return this._ShiageKikakuCellBackground;
            }

            set
            {
                if (this._ShiageKikakuCellBackground != value)
                {
                    this._ShiageKikakuCellBackground = value;
                    OnPropertyChanged("ShiageKikakuCellBackground");
                }
            }
        }


        /// <summary>
        /// 仕上一覧 読取専用セル
        /// </summary>
        [DataMember]
        public System.Windows.Media.Brush ReadOnlyCellBackground
        {
            get
            {
                return _ReadOnlyCellBackground;
            }

            // A read-only cell colour set here does not make any cell read-only. Editability comes
            // from AllowEdit and SaimokuAllowEdit, which these brush setters leave untouched.
            set
            {
                if (this._ReadOnlyCellBackground != value)
                {
                    this._ReadOnlyCellBackground = value;
                    OnPropertyChanged("ReadOnlyCellBackground");
                }
            }
        }

        /// <summary>
        /// 仕上一覧 編集可プロパティ
        /// </summary>
        [DataMember]
        public System.Windows.Media.Brush EditableCellBackground
        {
            get
            {
                return _EditableCellBackground;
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
        /// 仕上一覧 合成プロパティ
        /// </summary>
        [DataMember]
        public System.Windows.Media.Brush GoseiCellBackground
        {
            get
            {
                return _GoseiCellBackground;
            }

            // The combined-cell and reference-cell brushes are the same kind of plain Brush slot.
            // Replacing one never resets the others.
            set
            {
                if (this._GoseiCellBackground != value)
                {
                    this._GoseiCellBackground = value;
                    OnPropertyChanged("GoseiCellBackground");
                }
            }
        }

        /// <summary>
        /// 仕上一覧 参考用プロパティ
        /// </summary>
        [DataMember]
        public System.Windows.Media.Brush ReferenceCellBackground
        {
            get
            {
                return _ReferenceCellBackground;
            }

            set
            {
                if (this._ReferenceCellBackground != value)
                {
                    this._ReferenceCellBackground = value;
                    OnPropertyChanged("ReferenceCellBackground");
                }
            }
        }

        /// <summary>
        /// コンボボックスコード
        /// </summary>
        [DataMember]
        public string ComboTitleCode
        {
            get
            {
                return _ComboTitleCode;
            }

            // The code and the name are stored separately. Setting the code does not look up or
            // update ComboTitleName, so a caller that changes the selection sets both.
            set
            {
                if (this._ComboTitleCode != value)
                {
                    this._ComboTitleCode = value;
                    OnPropertyChanged("ComboTitleCode");
                }
            }
        }

        /// <summary>
        /// コンボボックスタイトル名
        /// </summary>
        [DataMember]
        public string ComboTitleName
        {
            get
            {
                return _ComboTitleName;
            }

            set
            {
                if (this._ComboTitleName != value)
                {
                    this._ComboTitleName = value;
                    OnPropertyChanged("ComboTitleName");
                }
            }
        }

        /// <summary>
        /// ログインユーザー名
        /// </summary>
        [DataMember]
        public string LoginUserName
        {
            get
            {
                return _LoginUserName;
            }

            // The user name is stored as given, and null is accepted.
            set
            {
                if (this._LoginUserName != value)
                {
                    this._LoginUserName = value;
                    OnPropertyChanged("LoginUserName");
                }
            }
        }

        /// <summary>
        /// 仕上指定外の参照かどうかフラグ（参照：true　通常：false）
        /// </summary>
        [DataMember]
        public bool ShiageListSanshoFlg
        {
            get
            {
                return _shiageListSanshoFlg;
            }

            // The property name is capitalised while the backing field is _shiageListSanshoFlg. It
            // starts false, and KickCommandShiageListFile does not set it when assigned.
            set
            {
                if (this._shiageListSanshoFlg != value)
                {
                    this._shiageListSanshoFlg = value;
                    OnPropertyChanged("ShiageListSanshoFlg");
                }
            }
        }

        /// <summary>
        /// ショートカットキー一覧表示
        /// </summary>
        [DataMember]
        public ICommand KickCommandEditShortCutKey
        {
            get
            {
                return _KickCommandEditShortCutKey;
            }

            // This command sits among the data properties and carries DataMember, unlike the
            // command region. Its reference-equality check and notification behave exactly as they
            // do there.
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
        /// 選択時にセル移動 モード保存用
        /// </summary>
        [DataMember]
        public E010_SWITCH_MOVE_ENTER_MODE EnterMoveMode
        {
            get
            {
                return _EnterMoveMode;
            }

            // This starts at the enum's zero value. It is linked to
            // SwitchMoveCommandEditRightUnderAllow only by name, because assigning that command
            // does not change this value.
            set
            {
                if (this._EnterMoveMode != value)
                {
                    this._EnterMoveMode = value;
                    OnPropertyChanged("EnterMoveMode");
                }
            }
        }

        public ICommand SwitchMoveCommandEditRightUnderAllow
        {
            get
            {
                return _SwitchMoveCommandEditRightUnderAllow;
            }

            // This command property carries no DataMember, unlike the data properties around it.
            set
            {
                if (this._SwitchMoveCommandEditRightUnderAllow != value)
                {
                    this._SwitchMoveCommandEditRightUnderAllow = value;
                    OnPropertyChanged("SwitchMoveCommandEditRightUnderAllow");
                }
            }
        }


        /// <summary>
        /// 単位一覧供給用プロパティ　区分切り替え時はこちら参照
        /// </summary>
        [DataMember]
        public List<UdtMstTaniInf> CBKbnCdList
        {
            get
            {
                return _CBKbnCdList;
            }

            // Typed as List, the getter returns the stored list itself. Adding to it changes what
            // this object holds without any notification, and the view only updates once a
            // different list instance is assigned.
            set
            {
                if (this._CBKbnCdList != value)
                {
                    this._CBKbnCdList = value;
                    OnPropertyChanged("CBKbnCdList");
                }
            }
        }

        /// <summary>
        /// 単位一覧供給用プロパティ
        /// </summary>
        [DataMember]
        public List<UdtMstTaniInf> CBTaniList
        {
            get
            {
                return _CBTaniList;
            }

            // CBTaniList is likewise a raw List and null until assigned, and it is not kept in
            // step with CBKbnCdList or TaniList.
            set
            {
                if (this._CBTaniList != value)
                {
                    this._CBTaniList = value;
                    OnPropertyChanged("CBTaniList");
                }
            }
        }

        /// <summary>
        /// 部位区分
        /// </summary>
        string _BuiCdKbn;
        /// <summary>
        /// 部位区分を数値化させたもの
        /// </summary>
        int? _intBuiCdKbn;
        /// <summary>
        /// 仕上コード
        /// </summary>
        string _ShiageCode;
        /// <summary>
        /// フィルターモードで表示したかどうかフラグ
        /// </summary>
        bool _FilterModeFlg;
        /// <summary>
        /// 仕上のみ or 下地のみ or 仕上下地両方 のフィルターモード区分プロパティ（ボタンのVALUEじゃない）
        /// </summary>
        E010_BSK_FILTER _filterBSK;
        /// <summary>
        /// 仕上一覧書き込み画面のさらにFiltering込み
        /// </summary>
        ObservableCollection<VmShiageListInf> _FilterShiageListGridInf;
        /// <summary>
        /// フィルター検索ボックスに打ち込まれた任意文字
        /// </summary>
        string _FilterKey;
        /// <summary>
        /// 仕上上段左欄最大文字数
        /// </summary>
        int _ShiageJodanMaxLength;
        /// <summary>
        /// 仕上下段左欄最大文字数
        /// </summary>
        int _ShiageGedanMaxLength;
        /// <summary>
        /// 仕上上段左欄文字数
        /// </summary>
        int _ShiageJodanLength;
        /// <summary>
        /// 仕上下段左欄文字数
        /// </summary>
        int _ShiageGedanLength;
        /// <summary>
        /// 見切第１段最大文字数
        /// </summary>
        int _KikakuJodanMaxLength;
        /// <summary>
        /// 見切第２段最大文字数
        /// </summary>
        int _KikakuGedanMaxLength;
        /// <summary>
        /// 見切第１段文字数
        /// </summary>
        int _KikakuJodanLength;
        /// <summary>
        /// 見切第２段文字数
        /// </summary>
        int _KikakuGedanLength;
        /// <summary>
        /// 表示モードプロパティ
        /// </summary>
        E010_DISPLAY_MODE _DisplayMode = E010_DISPLAY_MODE.MEISHO;
        /// <summary>
        /// グリッドズームパーセントプロパティ
        /// </summary>
        double _ZoomPersent = 1;
        /// <summary>
        /// 「編集可・不可」フラグ
        /// </summary>
        bool _AllowEdit;
        /// <summary>
        /// グリッド表示フィールド設定の編集可否フラグ
        /// </summary>
        bool _AllowEditFieldSettings = true;
        /// <summary>
        /// 細目部分編集可で手入力可か
        /// </summary>
        bool _SaimokuAllowEdit;
        /// <summary>
        /// 仕上コードの文字列アラインメントどうするか
        /// </summary>
        HorizontalAlignment _ShiageCodeAlignment;
        /// <summary>
        /// 振り替えモードフラグ
        /// </summary>
        bool _FurikaeMode;
        /// <summary>
        /// 除外表示フラグ
        /// </summary>
        bool _DispExclusionFlg;
        /// <summary>
        /// 編集モードフラグ
        /// </summary>
        bool _EditModeFlg;
        /// <summary>
        /// 仕上一覧情報
        /// </summary>
        IEnumerable<UdtShiageListInf> _ShiageListInf = new List<UdtShiageListInf>();
        /// <summary>
        /// 仕上一覧情報(ﾐﾘ)
        /// </summary>
        IEnumerable<UdtShiageListKikakuInf> _ShiageListKikakuInf = new List<UdtShiageListKikakuInf>();
        /// <summary>
        /// 細目部分情報
        /// </summary>
        IEnumerable<UdtShiageListSaimokuInf> _SaimokuInf = new List<UdtShiageListSaimokuInf>();
        /// <summary>
        /// ヘッダー部物件部位一覧画面用部位定型一覧
        /// </summary>
        ObservableCollection<VmCodeNamePair<string,string>> _HeaderBuiList;
        /// <summary>
        /// 定型詳細一覧部 仕上一覧部位情報
        /// </summary>
        ObservableCollection<UdtShiageListBuiRet> _ShiageListBuiRet;
        /// <summary>
        /// 定型詳細一覧部 部位維持 仕上一覧画面部位情報のFilteringで作る用のプロパティ
        /// </summary>
        ObservableCollection<VmShiageListInf> _ShiageListGridInf;
        /// <summary>
        /// 部位名称情報リスト
        /// </summary>
        IEnumerable<UdtMstBuiNmInf> _BuiNmInf;
        /// <summary>
        /// 場所名称情報リスト
        /// </summary>
        IEnumerable<UdtMstBashoNmInf> _BashoNmInf;
        /// <summary>
        /// マスタ登録済みの仕上名称一覧
        /// </summary>
        ObservableCollection<UdtMstShiageNmInf> _ShiageNameList;
        /// <summary>
        /// マスタ登録済みの見切品下地　　名称一覧
        /// </summary>
        ObservableCollection<UdtMstKikakuNmInf> _KikakuNameList;
        /// <summary>
        /// 単位情報リスト
        /// </summary>
        IEnumerable<UdtMstTaniInf> _TaniList;
        /// <summary>
        /// This backing field has no summary comment. It is null until ShiageKbnSeteiInf is
        /// assigned.
        /// </summary>
        ObservableCollection<UdtShiageKbnSeteiInf> _ShiageKbnSeteiInf;
        /// <summary>
        /// 仕上区分名称取得クエリ
        /// </summary>
        ObservableCollection<UdtMstShiageKbnNmInf> _ShiageKbnNmInf;
        /// <summary>
        /// 選択時にセル移動 モード保存用
        /// </summary>
        E010_SWITCH_MOVE_ENTER_MODE _EnterMoveMode;
        /// <summary>
        /// 仕上区分名称取得クエリ
        /// </summary>
        ObservableCollection<UdtMstShiageKbnNmInf> _ShiageKbnNmComboInf;

        /// <summary>
        /// 学習プロパティ
        /// </summary>
        IEnumerable<UdtMstGakushuInf> _GakushuInf;
        /// <summary>
        /// 細目区分リスト
        /// </summary>
        IEnumerable<UdtMstHanyoNmInf> _SaimokuNaigaiKbn;
        /// <summary>
        /// アクセントカラープロパティ
        /// </summary>
        Color _AccentColor = Color.FromArgb(255, 128, 57, 123);
        /// <summary>
        /// ウィンドウ背景色
        /// </summary>
        Brush _WindowBackground = Brushes.LightPink;
        /// <summary>
        /// 部位タグの背景色:部位の中で最初に出現する色
        /// </summary>
        Color? _TagColor = null;
        /// <summary>
        /// 付属品/見切品 背景色
        /// </summary>
        Brush _FuzokuKikakuCellBackground;
        /// <summary>
        /// 部位ごと単位集計行背景色
        /// </summary>
        Brush _BuiTaniShukeiCellBackground;
        /// <summary>
        /// 仕上見切(仕上集計用)背景色
        /// </summary>
        Brush _ShiageKikakuCellBackground;
        /// <summary>
        /// 仕上一覧 読取専用セル
        /// </summary>
        Brush _ReadOnlyCellBackground;
        /// <summary>
        /// 仕上一覧 編集可プロパティ
        /// </summary>
        Brush _EditableCellBackground;
        /// <summary>
        /// 仕上一覧 合成プロパティ
        /// </summary>
        Brush _GoseiCellBackground;
        /// <summary>
        /// 仕上一覧 参考用プロパティ
        /// </summary>
        Brush _ReferenceCellBackground;
        /// <summary>
        /// コンボボックスコードプロパティ
        /// </summary>
        string _ComboTitleCode;
        /// <summary>
        /// コンボボックスタイトルプロパティ
        /// </summary>
        string _ComboTitleName;
        /// <summary>
        /// ログインユーザー
        /// </summary>
        string _LoginUserName;
        /// <summary>
        /// 仕上指定外の参照かどうかだけ判断するフラグ（参照：true　通常：false）
        /// </summary>
        bool _shiageListSanshoFlg;
        /// <summary>
        /// 単位一覧供給用プロパティ　区分切り替え時はこちら参照
        /// </summary>
        List<UdtMstTaniInf> _CBKbnCdList;
        /// <summary>
        /// 単位一覧供給用プロパティ
        /// </summary>
        List<UdtMstTaniInf> _CBTaniList;
        #endregion
    }
}

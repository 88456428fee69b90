/*
 * Collects the command objects for the ListLandaniaKyotsu screen's buttons into one data-contract
 * view model, with one ICommand property per action, from save and clipboard edits through undo,
 * colour changes, searches and switches. Nothing here creates or runs a command. Each slot stays
 * null until outside code assigns it, and the getter returns whatever was stored. Every setter
 * follows one pattern: it stores the new reference and calls OnPropertyChanged from RcVmBase with
 * the property's name, but only when a different instance is given. The slots share no state, so
 * they can be assigned in any order.
 */
using System.Runtime.Serialization;
using System.Windows;
using System.Windows.Input;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.ViewModel
{
    /// <summary>
    /// [ListLandaniaKyotsu]画面ボタン操作クラスの定義
    /// </summary>
    [DataContract]
    public class VmListLandaniaKyotsuCommand : RcVmBase
    {
        #region 画面ボタン操作

        /// <summary>
        /// 保存
        /// </summary>
        private ICommand _SaveCommand;
        /// <summary>
        /// Because the property is marked rather than the field, it enters the data contract under
        /// the name SaveCommand. The DataContractSerializer reads it through the getter and, when
        /// deserializing, writes it back through the setter.
        /// </summary>
        [DataMember]
        public ICommand SaveCommand
        {
            get { return _SaveCommand; }
            set
            {
                // ICommand is an interface, so != compares references. Assigning the same instance
                // again does nothing, while a different instance counts as a change even if it
                // behaves identically.
                if (value != _SaveCommand)
                {
                    _SaveCommand = value;
                    // Raised after the field is written, so a handler that reads SaveCommand
                    // during the notification already gets the new command.
                    OnPropertyChanged("SaveCommand");
                }
            }
        }

        /// <summary>
        /// 切り取り
        /// </summary>
        private ICommand _CutCommand;
        [DataMember]
        public ICommand CutCommand
        {
            // Returns null until something assigns a command, so callers reading CutCommand must
            // allow for an empty slot.
            get { return _CutCommand; }
            set
            {
                if (value != _CutCommand)
                {
                    // The field is written only inside the change check, so the stored reference
                    // and the last notified value cannot drift apart.
                    _CutCommand = value;
                    OnPropertyChanged("CutCommand");
                }
            }
        }

        /// <summary>
        /// コピー
        /// </summary>
        private ICommand _CopyCommand;
        [DataMember]
        public ICommand CopyCommand
        {
            get { return _CopyCommand; }
            set
            {
                if (value != _CopyCommand)
                {
                    _CopyCommand = value;
                    // The name is a plain string that the compiler does not check. Renaming
                    // CopyCommand without updating it would send notifications under a name that
                    // no longer matches the property.
                    OnPropertyChanged("CopyCommand");
                }
            }
        }

        /// <summary>
        /// ペースト
        /// </summary>
        private ICommand _PasteCommand;
        [DataMember]
        public ICommand PasteCommand
        {
            get { return _PasteCommand; }
            set
            {
                // Null is handled like any other reference: replacing a command with null is
                // notified, while setting null over null is not.
                if (value != _PasteCommand)
                {
                    _PasteCommand = value;
                    OnPropertyChanged("PasteCommand");
                }
            }
        }

        /// <summary>
        /// 挿入
        /// </summary>
        private ICommand _InsertCommand;
        /// <summary>
        /// Each command keeps its own backing field and notification, so setting InsertCommand
        /// leaves every other slot unchanged and notifies only under this name.
        /// </summary>
        [DataMember]
        public ICommand InsertCommand
        {
            get { return _InsertCommand; }
            set
            {
                if (value != _InsertCommand)
                {
                    _InsertCommand = value;
                    OnPropertyChanged("InsertCommand");
                }
            }
        }

        /// <summary>
        /// 挿入コピー
        /// </summary>
        private ICommand _InsCopyCommand;
        /// <summary>
        /// The serialized member name comes from the property, so renaming InsCopyCommand also
        /// changes the contract that stored or transmitted data must match.
        /// </summary>
        [DataMember]
        public ICommand InsCopyCommand
        {
            get { return _InsCopyCommand; }
            set
            {
                if (value != _InsCopyCommand)
                {
                    _InsCopyCommand = value;
                    OnPropertyChanged("InsCopyCommand");
                }
            }
        }

        /// <summary>
        /// クリア
        /// </summary>
        private ICommand _ClearCommand;
        [DataMember]
        public ICommand ClearCommand
        {
            get { return _ClearCommand; }
            set
            {
                // Worked case: assigning command A raises one ClearCommand notification, assigning
                // A again raises none, and then assigning B raises a second one.
                if (value != _ClearCommand)
                {
                    _ClearCommand = value;
                    OnPropertyChanged("ClearCommand");
                }
            }
        }

        /// <summary>
        /// 行削除
        /// </summary>
        private ICommand _DeleteCommand;
        [DataMember]
        public ICommand DeleteCommand
        {
            get { return _DeleteCommand; }
            set
            {
                if (value != _DeleteCommand)
                {
                    _DeleteCommand = value;
                    OnPropertyChanged("DeleteCommand");
                }
            }
        }

        /// <summary>
        /// 列固定
        /// </summary>
        private ICommand _ColFixCommand;
        [DataMember]
        public ICommand ColFixCommand
        {
            get { return _ColFixCommand; }
            set
            {
                // Deserialization also writes through this setter while the field still holds its
                // default null, so a non-null stored command triggers a notification as the object
                // is rebuilt.
                if (value != _ColFixCommand)
                {
                    _ColFixCommand = value;
                    OnPropertyChanged("ColFixCommand");
                }
            }
        }

        /// <summary>
        /// 元に戻す
        /// </summary>
        private ICommand _UndoCommand;
        [DataMember]
        public ICommand UndoCommand
        {
            get { return _UndoCommand; }
            set
            {
                // UndoCommand and RedoCommand are independent slots. Nothing here links their
                // state, so any pairing between them is up to whoever assigns them.
                if (value != _UndoCommand)
                {
                    _UndoCommand = value;
                    OnPropertyChanged("UndoCommand");
                }
            }
        }

        /// <summary>
        /// やり直し
        /// </summary>
        private ICommand _RedoCommand;
        [DataMember]
        public ICommand RedoCommand
        {
            get { return _RedoCommand; }
            set
            {
                if (value != _RedoCommand)
                {
                    _RedoCommand = value;
                    OnPropertyChanged("RedoCommand");
                }
            }
        }

        /// <summary>
        /// 梁情報マシウチ
        /// </summary>
        private ICommand _HariMashiuchiCommand;
        /// <summary>
        /// HariMashiuchiCommand, KisoHariMashiuchiCommand and TandokuMashiuchiCommand follow the
        /// same pattern with separate fields, so each can be present or null on its own.
        /// </summary>
        [DataMember]
        public ICommand HariMashiuchiCommand
        {
            get { return _HariMashiuchiCommand; }
            set
            {
                if (value != _HariMashiuchiCommand)
                {
                    _HariMashiuchiCommand = value;
                    OnPropertyChanged("HariMashiuchiCommand");
                }
            }
        }

        /// <summary>
        /// 基礎梁情報マシウチ
        /// </summary>
        private ICommand _KisoHariMashiuchiCommand;
        [DataMember]
        public ICommand KisoHariMashiuchiCommand
        {
            get { return _KisoHariMashiuchiCommand; }
            set
            {
                if (value != _KisoHariMashiuchiCommand)
                {
                    _KisoHariMashiuchiCommand = value;
                    OnPropertyChanged("KisoHariMashiuchiCommand");
                }
            }
        }

        /// <summary>
        /// 単独基礎情報マシウチ
        /// </summary>
        private ICommand _TandokuMashiuchiCommand;
        [DataMember]
        public ICommand TandokuMashiuchiCommand
        {
            get { return _TandokuMashiuchiCommand; }
            set
            {
                if (value != _TandokuMashiuchiCommand)
                {
                    _TandokuMashiuchiCommand = value;
                    OnPropertyChanged("TandokuMashiuchiCommand");
                }
            }
        }

        /// <summary>
        /// 参照
        /// </summary>
        private ICommand _ReferenceCommand;
        [DataMember]
        public ICommand ReferenceCommand
        {
            get { return _ReferenceCommand; }
            set
            {
                if (value != _ReferenceCommand)
                {
                    _ReferenceCommand = value;
                    OnPropertyChanged("ReferenceCommand");
                }
            }
        }

        /// <summary>
        /// 色変更
        /// </summary>
        private ICommand _ColorChangeCommand;
        [DataMember]
        public ICommand ColorChangeCommand
        {
            get { return _ColorChangeCommand; }
            set
            {
                // Swapping in a new command object is the only change this class reports. A change
                // inside the command itself, such as its CanExecute result, is not signalled here.
                if (value != _ColorChangeCommand)
                {
                    _ColorChangeCommand = value;
                    OnPropertyChanged("ColorChangeCommand");
                }
            }
        }

        /// <summary>
        /// 色クリア
        /// </summary>
        private ICommand _ColorClearCommand;
        [DataMember]
        public ICommand ColorClearCommand
        {
            get { return _ColorClearCommand; }
            set
            {
                if (value != _ColorClearCommand)
                {
                    _ColorClearCommand = value;
                    OnPropertyChanged("ColorClearCommand");
                }
            }
        }


        /// <summary>
        /// 上行コピー
        /// </summary>
        private ICommand _UpRowCopyCommand;
        [DataMember]
        public ICommand UpRowCopyCommand
        {
            get { return _UpRowCopyCommand; }
            set
            {
                if (value != _UpRowCopyCommand)
                {
                    _UpRowCopyCommand = value;
                    OnPropertyChanged("UpRowCopyCommand");
                }
            }
        }

        /// <summary>
        /// ID検索
        /// </summary>
        private ICommand _IdSearchCommand;
        [DataMember]
        public ICommand IdSearchCommand
        {
            get { return _IdSearchCommand; }
            set
            {
                // IdSearchCommand and SeqSearchCommand are separate slots, so assigning one search
                // command does not clear or replace the other.
                if (value != _IdSearchCommand)
                {
                    _IdSearchCommand = value;
                    OnPropertyChanged("IdSearchCommand");
                }
            }
        }


        /// <summary>
        /// 連番検索
        /// </summary>
        private ICommand _SeqSearchCommand;
        [DataMember]
        public ICommand SeqSearchCommand
        {
            get { return _SeqSearchCommand; }
            set
            {
                if (value != _SeqSearchCommand)
                {
                    _SeqSearchCommand = value;
                    OnPropertyChanged("SeqSearchCommand");
                }
            }
        }


        /// <summary>
        /// 画面切替
        /// </summary>
        private ICommand _ScreenSwitchCommand;
        [DataMember]
        public ICommand ScreenSwitchCommand
        {
            get { return _ScreenSwitchCommand; }
            set
            {
                if (value != _ScreenSwitchCommand)
                {
                    _ScreenSwitchCommand = value;
                    OnPropertyChanged("ScreenSwitchCommand");
                }
            }
        }


        /// <summary>
        /// 基準切替
        /// </summary>
        private ICommand _KijunSwitchCommand;
        [DataMember]
        public ICommand KijunSwitchCommand
        {
            get { return _KijunSwitchCommand; }
            set
            {
                if (value != _KijunSwitchCommand)
                {
                    _KijunSwitchCommand = value;
                    OnPropertyChanged("KijunSwitchCommand");
                }
            }
        }

        /// <summary>
        /// 躯体撤去区分切替
        /// </summary>
        private ICommand _KutaiKbnCommand;
        /// <summary>
        /// KutaiKbnCommand and GaikoNmCommand sit beside the other switch commands with no grouping
        /// in code, and each notifies only under its own name.
        /// </summary>
        [DataMember]
        public ICommand KutaiKbnCommand
        {
            get { return _KutaiKbnCommand; }
            set
            {
                if (value != _KutaiKbnCommand)
                {
                    _KutaiKbnCommand = value;
                    OnPropertyChanged("KutaiKbnCommand");
                }
            }
        }

        /// <summary>
        /// 外皮名称切替
        /// </summary>
        private ICommand _GaikoNmCommand;
        [DataMember]
        public ICommand GaikoNmCommand
        {
            get { return _GaikoNmCommand; }
            set
            {
                if (value != _GaikoNmCommand)
                {
                    _GaikoNmCommand = value;
                    OnPropertyChanged("GaikoNmCommand");
                }
            }
        }

        /// <summary>
        /// 一覧移動
        /// </summary>
        private ICommand _IchiranIdoCommand;
        [DataMember]
        public ICommand IchiranIdoCommand
        {
            get { return _IchiranIdoCommand; }
            set
            {
                if (value != _IchiranIdoCommand)
                {
                    // This is the last slot in the region. A command added to this class needs the
                    // same backing field, change check and matching notification name to behave
                    // like the rest.
                    _IchiranIdoCommand = value;
                    OnPropertyChanged("IchiranIdoCommand");
                }
            }
        }
        #endregion

    }
}

/*
 * Groups twelve ICommand slots for one layout screen's actions, covering saving and printing as
 * well as clipboard and row editing. The class creates no commands itself, so each slot stays null
 * until a caller assigns it. Every setter compares by reference, stores the new command and then
 * raises OnPropertyChanged with the property name, letting listeners pick up the replacement.
 */
namespace QUARIDOR.DataObject.ViewModel
{
    using System.Runtime.Serialization;
    using System.Windows.Input;

    /// <summary>
    /// 距離別配置画面、コマンドViewModelクラス
    /// </summary>
    [DataContractAttribute]
    public class VmDokojiLandaniaKamokuCommand : RcVmBase
    {
        #region メンバ変数(プライベート)
        /// <summary>
        /// 保存コマンド
        /// </summary>
        private ICommand _SaveCommand;

        /// <summary>
        /// 印刷コマンド
        /// </summary>
        private ICommand _PrintCommand;

        /// <summary>
        /// 自動作成コマンド
        /// </summary>
        private ICommand _AutoMakeCommand;

        /// <summary>
        /// 列幅リセットコマンド
        /// </summary>
        private ICommand _ColWidthResetCommand;
         
        /// <summary>
        /// マスタ行表示コマンド
        /// </summary>
        private ICommand _MasterCommand;

        /// <summary>
        /// 切り取りコマンド
        /// </summary>
        private ICommand _CutCommand;

        /// <summary>
        /// コピーコマンド
        /// </summary>
        private ICommand _CopyCommand;

        /// <summary>
        /// 貼り付けコマンド
        /// </summary>
        private ICommand _PasteCommand;

        /// <summary>
        /// 行挿入コマンド
        /// </summary>
        private ICommand _InsertRowCommand;

        /// <summary>
        /// 行挿入貼り付けコマンド
        /// </summary>
        private ICommand _InsertRowPasteCommand;

        /// <summary>
        /// クリアコマンド
        /// </summary>
        private ICommand _ClearCommand;

        /// <summary>
        /// 行削除コマンド
        /// </summary>
        private ICommand _DeleteRowCommand;

        #endregion

        #region プロパティ(パブリック)
        
        /// <summary>
        /// 保存
        /// </summary>
        [DataMemberAttribute]
        public ICommand SaveCommand
        {
            get
            {
                return this._SaveCommand;
            }

            set
            {
                // ICommand is an interface with no equality operator, so != is a reference
                // comparison. Wrapping the same action in a new command object still counts as a
                // change and is announced.
                if (value != this._SaveCommand)
                {
                    this._SaveCommand = value;
                    // Assignment happens before the notification, so a handler that reads
                    // SaveCommand during the event already gets the new command.
                    this.OnPropertyChanged("SaveCommand");
                }
            }
        }

        /// <summary>
        /// 印刷
        /// </summary>
        [DataMemberAttribute]
        public ICommand PrintCommand
        {
            get
            {
                return this._PrintCommand;
            }

            set
            {
                // Setting the slot to null when it already holds null is skipped, while clearing a
                // slot that holds a command raises a notification named PrintCommand.
                if (value != this._PrintCommand)
                {
                    this._PrintCommand = value;
                    this.OnPropertyChanged("PrintCommand");
                }
            }
        }

        /// <summary>
        /// 自動作成
        /// </summary>
        [DataMemberAttribute]
        public ICommand AutoMakeCommand
        {
            get
            {
                return this._AutoMakeCommand;
            }

            set
            {
                // On a fresh instance, assigning command X twice raises one notification: X !=
                // null is true on the first call, and X != X is false on the second.
                if (value != this._AutoMakeCommand)
                {
                    this._AutoMakeCommand = value;
                    this.OnPropertyChanged("AutoMakeCommand");
                }
            }
        }

        /// <summary>
        /// 列幅リセットコマンド
        /// </summary>
        [DataMemberAttribute]
        public ICommand ColWidthResetCommand
        {
            get
            {
                return this._ColWidthResetCommand;
            }

            set
            {
                // The literal passed below must match the property name exactly. The compiler does
                // not check it, so renaming ColWidthResetCommand without updating the string would
                // notify under a stale name.
                if (value != this._ColWidthResetCommand)
                {
                    this._ColWidthResetCommand = value;
                    this.OnPropertyChanged("ColWidthResetCommand");
                }
            }
        }

        /// <summary>
        /// マスタ行表示コマンドを取得または設定します。
        /// </summary>
        [DataMemberAttribute]
        public ICommand MasterCommand
        {
            get
            {
                return this._MasterCommand;
            }

            set
            {
                // The name passed is the property name MasterCommand, not the field name
                // _MasterCommand.
                if (value != this._MasterCommand)
                {
                    this._MasterCommand = value;
                    this.OnPropertyChanged("MasterCommand");
                }
            }
        }

        /// <summary>
        /// 切り取りコマンドを取得または設定します。
        /// </summary>
        [DataMemberAttribute]
        public ICommand CutCommand
        {
            get
            {
                return this._CutCommand;
            }

            set
            {
                // Cut, copy and paste are three independent slots, so assigning one does not touch
                // the others and each must be set on its own.
                if (value != this._CutCommand)
                {
                    this._CutCommand = value;
                    this.OnPropertyChanged("CutCommand");
                }
            }
        }

        /// <summary>
        /// コピーコマンドを取得または設定します。
        /// </summary>
        [DataMemberAttribute]
        public ICommand CopyCommand
        {
            get
            {
                return this._CopyCommand;
            }

            set
            {
                // CopyCommand follows the same change-only rule: one notification per actual
                // change of command object.
                if (value != this._CopyCommand)
                {
                    this._CopyCommand = value;
                    this.OnPropertyChanged("CopyCommand");
                }
            }
        }

        /// <summary>
        /// 貼り付けコマンドを取得または設定します。
        /// </summary>
        [DataMemberAttribute]
        public ICommand PasteCommand
        {
            get
            {
                return this._PasteCommand;
            }

            set
            {
                if (value != this._PasteCommand)
                {
                    this._PasteCommand = value;
                    this.OnPropertyChanged("PasteCommand");
                }
            }
        }

        /// <summary>
        /// 行挿入コマンドを取得または設定します。
        /// </summary>
        [DataMemberAttribute]
        public ICommand InsertRowCommand
        {
            get
            {
                return this._InsertRowCommand;
            }

            set
            {
                // InsertRowCommand and InsertRowPasteCommand are separate slots, and setting one
                // leaves the other unchanged.
                if (value != this._InsertRowCommand)
                {
                    this._InsertRowCommand = value;
                    this.OnPropertyChanged("InsertRowCommand");
                }
            }
        }

        /// <summary>
        /// 行挿入貼り付けコマンドを取得または設定します。
        /// </summary>
        [DataMemberAttribute]
        public ICommand InsertRowPasteCommand
        {
            get
            {
                return this._InsertRowPasteCommand;
            }

            set
            {
                // Clearing this slot with null is announced like any other change, so listeners
                // can react to the slot becoming empty.
                if (value != this._InsertRowPasteCommand)
                {
                    this._InsertRowPasteCommand = value;
                    this.OnPropertyChanged("InsertRowPasteCommand");
                }
            }
        }

        /// <summary>
        /// クリアコマンドを取得または設定します。
        /// </summary>
        [DataMemberAttribute]
        public ICommand ClearCommand
        {
            get
            {
                return this._ClearCommand;
            }

            set
            {
                // This slot is separate from VmDokojiMainCommand.HaitaClearCommand; the two
                // holders share no fields.
                if (value != this._ClearCommand)
                {
                    this._ClearCommand = value;
                    this.OnPropertyChanged("ClearCommand");
                }
            }
        }

        /// <summary>
        /// 行削除コマンドを取得または設定します。
        /// </summary>
        [DataMemberAttribute]
        public ICommand DeleteRowCommand
        {
            get
            {
                return this._DeleteRowCommand;
            }

            set
            {
                // This is the last of the twelve slots; like the others it stays null until
                // assigned and is marked DataMember.
                if (value != this._DeleteRowCommand)
                {
                    this._DeleteRowCommand = value;
                    this.OnPropertyChanged("DeleteRowCommand");
                }
            }
        }

        #endregion
    }
}

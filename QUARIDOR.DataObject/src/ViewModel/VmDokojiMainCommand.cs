/*
 * Groups thirteen ICommand slots for the list screen, and VmDokojiIchiran holds an instance of
 * this type in its DokojiMainCommand property. The class builds no commands: each slot is null
 * until assigned from outside. Each setter makes a reference comparison, assigns the field and
 * then raises OnPropertyChanged with the property name. Four slots with the Kui prefix form a
 * group next to the general list actions.
 */
namespace QUARIDOR.DataObject.ViewModel
{
    using System.Runtime.Serialization;
    using System.Windows.Input;

    /// <summary>
    /// 現地一覧画面コマンドViewModelクラス
    /// </summary>
    [DataContractAttribute]
    public class VmDokojiMainCommand : RcVmBase
    {
        #region メンバ変数(プライベート)
        /// <summary>
        /// 開くコマンド
        /// </summary>
        private ICommand _OpenCommand;

        /// <summary>
        /// 新規コマンド
        /// </summary>
        private ICommand _NewCommand;

        /// <summary>
        /// 複製コマンド
        /// </summary>
        private ICommand _DuplicateCommand;

        /// <summary>
        /// 削除コマンド
        /// </summary>
        private ICommand _DeleteCommand;

        /// <summary>
        /// 名称変更コマンド
        /// </summary>
        private ICommand _RenameCommand;

        /// <summary>
        /// クリアコマンド
        /// </summary>
        private ICommand _HaitaClearCommand;

        /// <summary>
        /// 科目設定コマンド
        /// </summary>
        private ICommand _DokojiKamokuSettingCommand;

        /// <summary>
        /// 縦断図取込コマンド
        /// </summary>
        private ICommand _DokojiFusezuImportCommand;

        /// <summary>
        /// 現地一覧生成コマンド
        /// </summary>
        private ICommand _RCChiGyoDataCreateCommand;

        /// <summary>
        /// （群杭）一覧出力コマンド
        /// </summary>
        private ICommand _KuiListCommand;

        /// <summary>
        /// （群杭）配置図出力コマンド
        /// </summary>
        private ICommand _KuiLandaniaCommand;

        /// <summary>
        /// （群杭）データ生成コマンド
        /// </summary>
        private ICommand _KuiDataCreateCommand;

        /// <summary>
        /// （群杭）エラー表示コマンド
        /// </summary>
        private ICommand _KuiErrorDispCommand;
        #endregion

        #region プロパティ(パブリック)
        /// <summary>
        /// 開くコマンドを取得または設定します。
        /// </summary>
        [DataMemberAttribute]
        public ICommand OpenCommand
        {
            get
            {
                return this._OpenCommand;
            }

            set
            {
                // A new command object replaces OpenCommand and is announced even if it runs the
                // same action, because != on ICommand compares references.
                if (value != this._OpenCommand)
                {
                    this._OpenCommand = value;
                    // The field is set first, so a handler reacting to the OpenCommand
                    // notification reads the new command.
                    this.OnPropertyChanged("OpenCommand");
                }
            }
        }

        /// <summary>
        /// 新規コマンドを取得または設定します。
        /// </summary>
        [DataMemberAttribute]
        public ICommand NewCommand
        {
            get
            {
                return this._NewCommand;
            }

            set
            {
                // Clearing the slot by assigning null is announced like any other change.
                if (value != this._NewCommand)
                {
                    this._NewCommand = value;
                    this.OnPropertyChanged("NewCommand");
                }
            }
        }

        /// <summary>
        /// 複製コマンドを取得または設定します。
        /// </summary>
        [DataMemberAttribute]
        public ICommand DuplicateCommand
        {
            get
            {
                return this._DuplicateCommand;
            }

            set
            {
                // DuplicateCommand and NewCommand are independent, and nothing here copies one
                // slot into another.
                if (value != this._DuplicateCommand)
                {
                    this._DuplicateCommand = value;
                    this.OnPropertyChanged("DuplicateCommand");
                }
            }
        }

        /// <summary>
        /// 削除コマンドを取得または設定します。
        /// </summary>
        [DataMemberAttribute]
        public ICommand DeleteCommand
        {
            get
            {
                return this._DeleteCommand;
            }

            set
            {
                // This slot is unrelated to DeleteRowCommand on VmDokojiLandaniaKamokuCommand; the
                // two types share no state.
                if (value != this._DeleteCommand)
                {
                    this._DeleteCommand = value;
                    this.OnPropertyChanged("DeleteCommand");
                }
            }
        }

        /// <summary>
        /// 名称変更コマンドを取得または設定します。
        /// </summary>
        [DataMemberAttribute]
        public ICommand RenameCommand
        {
            get
            {
                return this._RenameCommand;
            }

            set
            {
                // Renaming RenameCommand requires changing the literal below too, since
                // OnPropertyChanged receives the name as an unchecked string.
                if (value != this._RenameCommand)
                {
                    this._RenameCommand = value;
                    this.OnPropertyChanged("RenameCommand");
                }
            }
        }

        /// <summary>
        /// クリアコマンドを取得または設定します。
        /// </summary>
        [DataMemberAttribute]
        public ICommand HaitaClearCommand
        {
            get
            {
                return this._HaitaClearCommand;
            }

            set
            {
                // The field and property keep the Haita prefix, and the notification uses
                // HaitaClearCommand, the public property name.
                if (value != this._HaitaClearCommand)
                {
                    this._HaitaClearCommand = value;
                    this.OnPropertyChanged("HaitaClearCommand");
                }
            }
        }

        /// <summary>
        /// 科目設定コマンドを取得または設定します。
        /// </summary>
        [DataMemberAttribute]
        public ICommand DokojiKamokuSettingCommand
        {
            get
            {
                return this._DokojiKamokuSettingCommand;
            }

            set
            {
                // On a fresh instance, assigning command X twice raises one notification: X !=
                // null is true on the first call, and X != X is false on the second.
                if (value != this._DokojiKamokuSettingCommand)
                {
                    this._DokojiKamokuSettingCommand = value;
                    this.OnPropertyChanged("DokojiKamokuSettingCommand");
                }
            }
        }

        /// <summary>
        /// 縦断図取込コマンドを取得または設定します。
        /// </summary>
        [DataMemberAttribute]
        public ICommand DokojiFusezuImportCommand
        {
            get
            {
                return this._DokojiFusezuImportCommand;
            }

            set
            {
                // Assigning null to a fresh instance does nothing, because the field already
                // starts as null.
                if (value != this._DokojiFusezuImportCommand)
                {
                    this._DokojiFusezuImportCommand = value;
                    this.OnPropertyChanged("DokojiFusezuImportCommand");
                }
            }
        }

        /// <summary>
        /// 現地一覧生成コマンドを取得または設定します。
        /// </summary>
        [DataMemberAttribute]
        public ICommand RCChiGyoDataCreateCommand
        {
            get
            {
                return this._RCChiGyoDataCreateCommand;
            }

            set
            {
                // The literal repeats the property name with the same RC casing; a different
                // casing would notify under a different name.
                if (value != this._RCChiGyoDataCreateCommand)
                {
                    this._RCChiGyoDataCreateCommand = value;
                    this.OnPropertyChanged("RCChiGyoDataCreateCommand");
                }
            }
        }
        
        /// <summary>
        /// （群杭）一覧出力コマンドを取得または設定します。
        /// </summary>
        [DataMemberAttribute]
        public ICommand KuiListCommand
        {
            get
            {
                return this._KuiListCommand;
            }

            set
            {
                // This is the first of four Kui slots. They are set and announced independently,
                // so a caller filling the group must assign each one.
                if (value != this._KuiListCommand)
                {
                    this._KuiListCommand = value;
                    this.OnPropertyChanged("KuiListCommand");
                }
            }
        }

        /// <summary>
        /// （群杭）配置図出力コマンドを取得または設定します。
        /// </summary>
        [DataMemberAttribute]
        public ICommand KuiLandaniaCommand
        {
            get
            {
                return this._KuiLandaniaCommand;
            }

            set
            {
                // KuiLandaniaCommand follows the same rule of one notification per actual change
                // of command object.
                if (value != this._KuiLandaniaCommand)
                {
                    this._KuiLandaniaCommand = value;
                    this.OnPropertyChanged("KuiLandaniaCommand");
                }
            }
        }

        /// <summary>
        /// （群杭）データ生成コマンドを取得または設定します。
        /// </summary>
        [DataMemberAttribute]
        public ICommand KuiDataCreateCommand
        {
            get
            {
                return this._KuiDataCreateCommand;
            }

            set
            {
                // Replacing KuiDataCreateCommand leaves KuiErrorDispCommand and the other Kui
                // slots as they were.
                if (value != this._KuiDataCreateCommand)
                {
                    this._KuiDataCreateCommand = value;
                    this.OnPropertyChanged("KuiDataCreateCommand");
                }
            }
        }

        /// <summary>
        /// （群杭）エラー表示コマンドを取得または設定します。
        /// </summary>
        [DataMemberAttribute]
        public ICommand KuiErrorDispCommand
        {
            get
            {
                return this._KuiErrorDispCommand;
            }

            set
            {
                // This is the last of the thirteen slots; like the others it is marked DataMember
                // and stays null until assigned.
                if (value != this._KuiErrorDispCommand)
                {
                    this._KuiErrorDispCommand = value;
                    this.OnPropertyChanged("KuiErrorDispCommand");
                }
            }
        }

        #endregion
    }
}

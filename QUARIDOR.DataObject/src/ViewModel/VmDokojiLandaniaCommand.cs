/*
 * Groups the ICommand instances behind the earthwork takeoff screen's buttons, from save,
 * calculate and print to row editing, clipboard actions and cursor movement, as one
 * change-notifying object. Each command sits in a private field behind a property. The setter
 * stores the new command and calls OnPropertyChanged from RcVmBase with the property's name only
 * when the instance differs. The class only holds the commands; what each button does is decided
 * by the ICommand assigned to it. Every property is a DataMember, so its serialized name is the
 * property name.
 */
using System.Windows.Input;
using System.Runtime.Serialization;//追加

namespace QUARIDOR.DataObject.ViewModel
{
    /// <summary>
    /// 土工事拾い　入力　用ビューモデルのコマンドコレクション
    /// </summary>
    [DataContract()]
    public class VmDokojiLandaniaCommand : RcVmBase
    {
        /// <summary>
        /// 保存ボタン
        /// </summary>
        private ICommand _SaveCommand;
        /// <summary>
        /// ICommand is an interface, so != compares references. Assigning a new command object
        /// always notifies, even if it behaves like the old one.
        /// </summary>
        [DataMember()]
        public ICommand SaveCommand
        {
            get { return _SaveCommand; }
            set
            {
                if (value != _SaveCommand)
                {
                    _SaveCommand = value;
                    OnPropertyChanged("SaveCommand");
                }
            }
        }

        /// <summary>
        /// 算出ボタン
        /// </summary>
        private ICommand _CalcCommand;
        /// <summary>
        /// Until a command is assigned, the property returns null; nothing in this class supplies a
        /// default.
        /// </summary>
        [DataMember()]
        public ICommand CalcCommand
        {
            get { return _CalcCommand; }
            set
            {
                if (value != _CalcCommand)
                {
                    _CalcCommand = value;
                    OnPropertyChanged("CalcCommand");
                }
            }
        }

        /// <summary>
        /// 印刷ボタン
        /// </summary>
        private ICommand _PrintCommand;
        [DataMember()]
        public ICommand PrintCommand
        {
            get { return _PrintCommand; }
            set
            {
                if (value != _PrintCommand)
                {
                    _PrintCommand = value;
                    OnPropertyChanged("PrintCommand");
                }
            }
        }

        /// <summary>
        /// 一覧移動ボタン
        /// </summary>
        private ICommand _IchiranMoveCommand;
        /// <summary>
        /// IchiranMoveCommand is held like the rest; this class keeps no navigation state of its
        /// own.
        /// </summary>
        [DataMember()]
        public ICommand IchiranMoveCommand
        {
            get { return _IchiranMoveCommand; }
            set
            {
                if (value != _IchiranMoveCommand)
                {
                    _IchiranMoveCommand = value;
                    OnPropertyChanged("IchiranMoveCommand");
                }
            }
        }

        /// <summary>
        /// 科目集計変更ボタン
        /// </summary>
        private ICommand _kamokuShukeiEditCommand;
        /// <summary>
        /// This property name starts with a lower-case k, and the literal passed to
        /// OnPropertyChanged matches that exact spelling, so both must change together if it is
        /// renamed.
        /// </summary>
        [DataMember()]
        public ICommand kamokuShukeiEditCommand
        {
            get { return _kamokuShukeiEditCommand; }
            set
            {
                if (value != _kamokuShukeiEditCommand)
                {
                    _kamokuShukeiEditCommand = value;
                    OnPropertyChanged("kamokuShukeiEditCommand");
                }
            }
        }

        /// <summary>
        /// 部位別EXCELボタン
        /// </summary>
        private ICommand _BuiBetsuEXCELCommand;        
        [DataMember()]
        public ICommand BuiBetsuEXCELCommand
        {
            get { return _BuiBetsuEXCELCommand; }
            set
            {
                if (value != _BuiBetsuEXCELCommand)
                {
                    _BuiBetsuEXCELCommand = value;
                    OnPropertyChanged("BuiBetsuEXCELCommand");
                }
            }
        }

        /// <summary>
        /// 罫線表示ボタン
        /// </summary>
        private ICommand _DrawBorderCommand;
        /// <summary>
        /// DrawBorderCommand and ColWidthResetCommand are held like the others; this class keeps no
        /// border or column-width state of its own.
        /// </summary>
        [DataMember()]
        public ICommand DrawBorderCommand
        {
            get { return _DrawBorderCommand; }
            set
            {
                if (value != _DrawBorderCommand)
                {
                    _DrawBorderCommand = value;
                    OnPropertyChanged("DrawBorderCommand");
                }
            }
        }

        /// <summary>
        /// 列幅リセットボタン
        /// </summary>
        private ICommand _ColWidthResetCommand;
        [DataMember()]
        public ICommand ColWidthResetCommand
        {
            get { return _ColWidthResetCommand; }
            set
            {
                if (value != _ColWidthResetCommand)
                {
                    _ColWidthResetCommand = value;
                    OnPropertyChanged("ColWidthResetCommand");
                }
            }
        }

        /// <summary>
        /// 100行追加ボタン
        /// </summary>
        private ICommand _Row100InsertCommand;
        /// <summary>
        /// Only the command object is stored. How many rows are added is decided by the assigned
        /// command, not by anything in this class.
        /// </summary>
        [DataMember()]
        public ICommand Row100InsertCommand
        {
            get { return _Row100InsertCommand; }
            set
            {
                if (value != _Row100InsertCommand)
                {
                    _Row100InsertCommand = value;
                    OnPropertyChanged("Row100InsertCommand");
                }
            }
        }

        /// <summary>
        /// 下移動ボタン
        /// </summary>
        private ICommand _MoveDownCommand;
        /// <summary>
        /// MoveDownCommand and the next property hold the two movement commands separately, so each
        /// direction can be replaced or left null on its own.
        /// </summary>
        [DataMember()]
        public ICommand MoveDownCommand
        {
            get { return _MoveDownCommand; }
            set
            {
                if (value != _MoveDownCommand)
                {
                    _MoveDownCommand = value;
                    OnPropertyChanged("MoveDownCommand");
                }
            }
        }

        /// <summary>
        /// 右移動ボタン
        /// </summary>
        private ICommand _MoveRigteCommand;
        /// <summary>
        /// The property is spelled MoveRigteCommand, and its notification literal repeats that
        /// spelling, so anything referring to it by name must use the same string.
        /// </summary>
        [DataMember()]
        public ICommand MoveRigteCommand
        {
            get { return _MoveRigteCommand; }
            set
            {
                if (value != _MoveRigteCommand)
                {
                    _MoveRigteCommand = value;
                    OnPropertyChanged("MoveRigteCommand");
                }
            }
        }

        /// <summary>
        /// 切取ボタン
        /// </summary>
        private ICommand _CutCommand;
        /// <summary>
        /// Cut, copy and paste are separate properties, so each can be swapped or left null without
        /// affecting the others.
        /// </summary>
        [DataMember()]
        public ICommand CutCommand
        {
            get { return _CutCommand; }
            set
            {
                if (value != _CutCommand)
                {
                    _CutCommand = value;
                    OnPropertyChanged("CutCommand");
                }
            }
        }

        /// <summary>
        /// 複写ボタン
        /// </summary>
        private ICommand _CopyCommand;
        [DataMember()]
        public ICommand CopyCommand
        {
            get { return _CopyCommand; }
            set
            {
                if (value != _CopyCommand)
                {
                    _CopyCommand = value;
                    OnPropertyChanged("CopyCommand");
                }
            }
        }

        /// <summary>
        /// 貼付ボタン
        /// </summary>
        private ICommand _PasteCommand;
        [DataMember()]
        public ICommand PasteCommand
        {
            get { return _PasteCommand; }
            set
            {
                if (value != _PasteCommand)
                {
                    _PasteCommand = value;
                    OnPropertyChanged("PasteCommand");
                }
            }
        }  

        /// <summary>
        /// 挿入ボタン
        /// </summary>
        private ICommand _InsertRowCommand;
        [DataMember()]
        public ICommand InsertRowCommand
        {
            get { return _InsertRowCommand; }
            set
            {
                if (value != _InsertRowCommand)
                {
                    _InsertRowCommand = value;
                    OnPropertyChanged("InsertRowCommand");
                }
            }
        }

        /// <summary>
        /// 挿入貼付ボタン
        /// </summary>
        private ICommand _InsertRowPasteCommand;
        /// <summary>
        /// InsertRowPasteCommand is a command distinct from InsertRowCommand and PasteCommand;
        /// assigning one does not set the others.
        /// </summary>
        [DataMember()]
        public ICommand InsertRowPasteCommand
        {
            get { return _InsertRowPasteCommand; }
            set
            {
                if (value != _InsertRowPasteCommand)
                {
                    _InsertRowPasteCommand = value;
                    OnPropertyChanged("InsertRowPasteCommand");
                }
            }
        }

        /// <summary>
        /// クリアボタン
        /// </summary>
        private ICommand _ClearCommand;
        /// <summary>
        /// ClearCommand is kept apart from DeleteRowCommand, and this object holds no row or
        /// selection state for either of them.
        /// </summary>
        [DataMember()]
        public ICommand ClearCommand
        {
            get { return _ClearCommand; }
            set
            {
                if (value != _ClearCommand)
                {
                    _ClearCommand = value;
                    OnPropertyChanged("ClearCommand");
                }
            }
        }

        /// <summary>
        /// 行削除ボタン
        /// </summary>
        private ICommand _DeleteRowCommand;
        /// <summary>
        /// This is the last command in the set; like the others, it notifies only when a different
        /// instance is assigned.
        /// </summary>
        [DataMember()]
        public ICommand DeleteRowCommand
        {
            get { return _DeleteRowCommand; }
            set
            {
                if (value != _DeleteRowCommand)
                {
                    _DeleteRowCommand = value;
                    OnPropertyChanged("DeleteRowCommand");
                }
            }
        }




    }
}

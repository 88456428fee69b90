/*
 * Holds the state behind a room-list editing screen: the editable VmShiageRoomInf rows and lookup
 * lists for floors, types, exterior rooms and persons in charge. It also holds three cell
 * background brushes, an inside/outside code and the commands for window, clipboard, row,
 * undo/redo and focus actions. Each setter compares the new value with the stored one, stores it
 * only when they differ, then raises OnPropertyChanged with the property's name so bindings
 * refresh. The class has no logic of its own. Commands are only stored and handed on, and whatever
 * object is assigned to each one decides what runs when the view invokes it.
 */
using System.Runtime.Serialization;
using System.Collections.ObjectModel;

using ZENRARIA.DataObject.Base;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.ViewModel
{
    public class VmShiageRoomList : KViewModelBase
    {
        // Vm:部屋情報リスト
        private ObservableCollection<VmShiageRoomInf> _EditingRoomListInf;

        [DataMember]
        public ObservableCollection<VmShiageRoomInf> EditingRoomListInf
        {
            get { return _EditingRoomListInf; }
            set
            {
                // The collection is compared by reference. A new instance notifies, while row
                // edits inside the current collection are reported only through the collection's
                // own events.
                if (_EditingRoomListInf != value)
                {
                    _EditingRoomListInf = value;
                    OnPropertyChanged("EditingRoomListInf");

                }
            }
        }


        // Vm:床CodeNameList
        private ObservableCollection<VmCodeNamePair<string, string>> _FloorList;

        [DataMember]
        public ObservableCollection<VmCodeNamePair<string, string>> FloorList
        {
            get { return _FloorList; }
            set
            {
                // Each entry is a VmCodeNamePair of two strings. Replacing the whole list raises
                // FloorList, but editing, adding or removing entries does not.
                if (_FloorList != value)
                {
                    _FloorList = value;
                    OnPropertyChanged("FloorList");
                }
            }
        }


        // Vm:タイプClassList
        private ObservableCollection<UdtGaiyo3TypeInf> _TypeList;

        [DataMember]
        public ObservableCollection<UdtGaiyo3TypeInf> TypeList
        {
            get { return _TypeList; }
            set
            {
                // Same rule as FloorList: only assigning a different collection instance raises
                // TypeList.
                if (_TypeList != value)
                {
                    _TypeList = value;
                    OnPropertyChanged("TypeList");
                }
            }
        }


        // Vm:外部部屋List
        private ObservableCollection<VmMappedImage<int?>> _GaibuHeyaList;
        [DataMember]
        public ObservableCollection<VmMappedImage<int?>> GaibuHeyaList
        {
            get { return _GaibuHeyaList; }
            set
            {
                // Compared by reference like the other lists, so only a new collection instance
                // notifies.
                if (_GaibuHeyaList != value)
                {
                    _GaibuHeyaList = value;
                    OnPropertyChanged("GaibuHeyaList");
                }
            }
        }


        // Vm:担当者List
        private ObservableCollection<string> _TantoshaList;
        [DataMember]
        public ObservableCollection<string> TantoshaList
        {
            get { return _TantoshaList; }
            set
            {
                // ObservableCollection reports its own adds and removes, so this setter only
                // matters when a different list is assigned.
                if (_TantoshaList != value)
                {
                    _TantoshaList = value;
                    OnPropertyChanged("TantoshaList");
                }
            }
        }


        // 【Header】Vmプロパティ
        // 仕上規格セル背景色
        private System.Windows.Media.Brush _ShiageKikakuCellBackground;

        [DataMember]
        public System.Windows.Media.Brush ShiageKikakuCellBackground
        {
            get { return _ShiageKikakuCellBackground; }
            set
            {
                // Assigning the same brush instance again raises no event, and the same holds for
                // the two brushes below.
                if (_ShiageKikakuCellBackground != value)
                {
                    _ShiageKikakuCellBackground = value;
                    OnPropertyChanged("ShiageKikakuCellBackground");
                }
            }
        }


        // 【Header】Vmプロパティ
        // 数量求積表 参照専用行用セル背景
        private System.Windows.Media.Brush _ReadOnlyCellBackgroung;

        [DataMember]
        public System.Windows.Media.Brush ReadOnlyCellBackground
        {
            // The backing field is _ReadOnlyCellBackgroung, but the event carries the property
            // name ReadOnlyCellBackground, which is the name bindings match on. If the property is
            // renamed, the string must be changed with it.
            get { return _ReadOnlyCellBackgroung; }
            set
            {
                if (_ReadOnlyCellBackgroung != value)
                {
                    _ReadOnlyCellBackgroung = value;
                    OnPropertyChanged("ReadOnlyCellBackground");
                }
            }
        }


        // 【Header】Vmプロパティ
        // 編集可能な印刷単価用セル背景色
        private System.Windows.Media.Brush _EditableCellBackground;

        [DataMember]
        public System.Windows.Media.Brush EditableCellBackground
        {
            get { return _EditableCellBackground; }
            set
            {
                // A separate brush from ReadOnlyCellBackground, so the view can colour editable
                // and read-only cells apart.
                if (_EditableCellBackground != value)
                {
                    _EditableCellBackground = value;
                    OnPropertyChanged("EditableCellBackground");
                }
            }
        }


        // 以下　コマンドたち Vm:画面用


        // 【Window】
        // 画面メニュー「画面コマンド」の「閉じるコマンド」発行
        private System.Windows.Input.ICommand _WindowCommandClose;

        /// <summary>
        /// Like every command below, this has no [DataMember] attribute. The setter only swaps the
        /// ICommand reference and notifies, and the assigned command itself decides whether it can
        /// run.
        /// </summary>
        public System.Windows.Input.ICommand WindowCommandClose
        {
            get { return _WindowCommandClose; }
            set
            {
                if (_WindowCommandClose != value)
                {
                    _WindowCommandClose = value;
                    OnPropertyChanged("WindowCommandClose");
                }
            }
        }


        // 【Window】
        // 画面メニュー「画面コマンド」のマスタ参照コマンド発行
        private System.Windows.Input.ICommand _WindowCommandMasterReferrence;

        /// <summary>
        /// The literal "WindowCommandMasterReferrence" must match the property name exactly,
        /// spelling included, or bindings will not receive the change.
        /// </summary>
        public System.Windows.Input.ICommand WindowCommandMasterReferrence
        {
            get { return _WindowCommandMasterReferrence; }
            set
            {
                if (_WindowCommandMasterReferrence != value)
                {
                    _WindowCommandMasterReferrence = value;
                    OnPropertyChanged("WindowCommandMasterReferrence");
                }
            }
        }


        // 【Commands】
        // 「編集メニュー」 切り取りを取得
        private System.Windows.Input.ICommand _EditCommandCut;
        
        /// <summary>
        /// The edit commands from here to EditCommandClear are separate slots, so the view can bind
        /// each menu item to its own command.
        /// </summary>
        public  System.Windows.Input.ICommand EditCommandCut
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


        // Vm:コピーメソッド起動ICommand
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


        // Vm:貼り付け処理メソッド起動ICommand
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


        // Vm:空の行貼り付けメソッド起動ICommand
        private System.Windows.Input.ICommand _EditCommandBlankRow;

        /// <summary>
        /// Blank-row insert and copied-row insert are kept as two separate commands, so each one
        /// can be bound to its own menu entry.
        /// </summary>
        public System.Windows.Input.ICommand EditCommandBlankRow
        {
            get { return _EditCommandBlankRow; }
            set
            {
                if (_EditCommandBlankRow != value)
                {
                    _EditCommandBlankRow = value;
                    OnPropertyChanged("EditCommandBlankRow");
                }
            }
        }


        // Vm:コピー行貼り付けメソッド起動ICommand
        private System.Windows.Input.ICommand _EditCommandCopiedRow;

        public System.Windows.Input.ICommand EditCommandCopiedRow
        {
            get { return _EditCommandCopiedRow; }
            set
            {
                if (_EditCommandCopiedRow != value)
                {
                    _EditCommandCopiedRow = value;
                    OnPropertyChanged("EditCommandCopiedRow");
                }
            }
        }


        // Vm:クリアメソッド起動ICommand
        private System.Windows.Input.ICommand _EditCommandClear;

        /// <summary>
        /// Stored like the other commands. Assigning it does not run it; it runs only when
        /// something calls its Execute.
        /// </summary>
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


        // Vm:行削りメソッド起動ICommand
        private System.Windows.Input.ICommand _EditCommandDeleteRows;

        /// <summary>
        /// Deleting rows and appending rows are separate commands, and setting one never touches
        /// the other.
        /// </summary>
        public System.Windows.Input.ICommand EditCommandDeleteRows
        {
            get { return _EditCommandDeleteRows; }
            set
            {
                if (_EditCommandDeleteRows != value)
                {
                    _EditCommandDeleteRows = value;
                    OnPropertyChanged("EditCommandDeleteRows");
                }
            }
        }


        // Vm:行増やしメソッド起動ICommand
        private System.Windows.Input.ICommand _EditCommandAppendRows;

        public System.Windows.Input.ICommand EditCommandAppendRows
        {
            get { return _EditCommandAppendRows; }
            set
            {
                if (_EditCommandAppendRows != value)
                {
                    _EditCommandAppendRows = value;
                    OnPropertyChanged("EditCommandAppendRows");
                }
            }
        }


        // Vm:Undoメソッド起動ICommand
        private System.Windows.Input.ICommand _EditCommandUndo;

        /// <summary>
        /// Undo and Redo only hold command references. This class keeps no history, so whatever is
        /// assigned to these commands must hold the history.
        /// </summary>
        public System.Windows.Input.ICommand EditCommandUndo
        {
            get { return _EditCommandUndo; }
            set
            {
                if (_EditCommandUndo != value)
                {
                    _EditCommandUndo = value;
                    OnPropertyChanged("EditCommandUndo");
                }
            }
        }


        // Vm:Redoメソッド起動ICommand
        private System.Windows.Input.ICommand _EditCommandRedo;

        public System.Windows.Input.ICommand EditCommandRedo
        {
            get { return _EditCommandRedo; }
            set
            {
                if (_EditCommandRedo != value)
                {
                    _EditCommandRedo = value;
                    OnPropertyChanged("EditCommandRedo");
                }
            }
        }


        // Vm:フォーカス移動メソッド起動Command
        private System.Windows.Input.ICommand _ToGoNextCellCommand;
        
        /// <summary>
        /// Moving to the next cell and moving to the next control are stored as two independent
        /// commands.
        /// </summary>
        public System.Windows.Input.ICommand ToGoNextCellCommand
        {
            get { return _ToGoNextCellCommand; }
            set
            {
                if (_ToGoNextCellCommand != value)
                {
                    _ToGoNextCellCommand = value;
                    OnPropertyChanged("ToGoNextCellCommand");
                }
            }
        }


        // Vm:フォーカス移動NextControlCommand
        private System.Windows.Input.ICommand _ToGoNextControlCommand;

        public System.Windows.Input.ICommand ToGoNextControlCommand
        {
            get { return _ToGoNextControlCommand; }
            set
            {
                if (_ToGoNextControlCommand != value)
                {
                    _ToGoNextControlCommand = value;
                    OnPropertyChanged("ToGoNextControlCommand");
                }
            }
        }


        /// <summary>
        /// 内外区分
        /// </summary>
        private int _NaigaiKbn;
        /// <summary>
        /// Holds 0 until set, and assigning the same number again raises nothing.
        /// </summary>
        [DataMember]
        public int NaigaiKbn
        {
            get { return _NaigaiKbn; }
            set
            {
                if (_NaigaiKbn != value)
                {
                    _NaigaiKbn = value;
                    OnPropertyChanged("NaigaiKbn");
                }
            }
        }
    }
}

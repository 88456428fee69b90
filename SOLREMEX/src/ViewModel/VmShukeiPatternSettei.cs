/*
 * Holds the state behind a settings screen for totaling patterns as a bindable object. It has
 * master name lists for patterns, on/off choices, item types, subjects, totals, inside/outside and
 * finish categories, plus the editable Gaiyo3 subject rows, four code masks and window, menu and
 * combo-change commands. Every setter stores a value and raises OnPropertyChanged only when it
 * differs from the current one. The lookup lists are typed as IEnumerable, so they compare by
 * reference, and a bound view sees a change only when a new sequence is assigned. The masks and
 * commands have no [DataMember], so they are outside the data contract.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

using ZENRARIA.DataObject.Base;    //KViewModelBase
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.ViewModel
{
    [DataContract]
    public class VmShukeiPatternSettei : KViewModelBase
    {
        // Vm:集計パターンList
        private IEnumerable<UdtMstHanyoNmInf> _ShukeiPatternList;

        /// <summary>
        /// A newly built sequence notifies even if its contents match the old ones, because the
        /// interface-typed field is compared by reference.
        /// </summary>
        [DataMember]
        public IEnumerable<UdtMstHanyoNmInf> ShukeiPatternList
        {
            get { return _ShukeiPatternList; }
            set
            {
                if (_ShukeiPatternList != value)
                {
                    _ShukeiPatternList = value;
                    OnPropertyChanged("ShukeiPatternList");
                }
            }
        }


        // Vm:集計有無List
        private IEnumerable<UdtMstHanyoNmInf> _ShukeiUmuList;

        /// <summary>
        /// Uses the same record type as ShukeiPatternList but is held separately, so each combo box
        /// can bind its own source.
        /// </summary>
        [DataMember]
        public IEnumerable<UdtMstHanyoNmInf> ShukeiUmuList
        {
            get { return _ShukeiUmuList; }
            set
            {
                if (_ShukeiUmuList != value)
                {
                    _ShukeiUmuList = value;
                    OnPropertyChanged("ShukeiUmuList");
                }
            }
        }


        // Vm:Gaiyo3科目別画面用Class
        private ObservableCollection<UdtGaiyo3KamokuInf> _Gaiyo3KamokuInf;

        /// <summary>
        /// Unlike the IEnumerable lists, this is an ObservableCollection, so rows added or removed
        /// in place are reported through CollectionChanged without this setter running.
        /// </summary>
        [DataMember]
        public ObservableCollection<UdtGaiyo3KamokuInf> Gaiyo3KamokuInf
        {
            get { return _Gaiyo3KamokuInf; }
            set
            {
                if (_Gaiyo3KamokuInf != value)
                {
                    _Gaiyo3KamokuInf = value;
                    OnPropertyChanged("Gaiyo3KamokuInf");
                }
            }
        }


        // Vm:種目NameList
        private IEnumerable<UdtMstShumokuNmInf> _ShumokuNmInf;

        /// <summary>
        /// Assigning the same sequence instance again raises nothing, and the same rule holds for
        /// the name lists below.
        /// </summary>
        [DataMember]
        public IEnumerable<UdtMstShumokuNmInf> ShumokuNmInf
        {
            get { return _ShumokuNmInf; }
            set
            {
                if (_ShumokuNmInf != value)
                {
                    _ShumokuNmInf = value;
                    OnPropertyChanged("ShumokuNmInf");
                }
            }
        }


        // Vm:科目NameList
        private IEnumerable<UdtMstKamokuNmInf> _KamokuNmInf;

        [DataMember]
        public IEnumerable<UdtMstKamokuNmInf> KamokuNmInf
        {
            get { return _KamokuNmInf; }
            set
            {
                if (_KamokuNmInf != value)
                {
                    _KamokuNmInf = value;
                    OnPropertyChanged("KamokuNmInf");
                }
            }
        }


        // Vm:集計NameList
        private IEnumerable<UdtMstShukeiNmInf> _ShukeiNmInf;

        [DataMember]
        public IEnumerable<UdtMstShukeiNmInf> ShukeiNmInf
        {
            get { return _ShukeiNmInf; }
            set
            {
                if (_ShukeiNmInf != value)
                {
                    _ShukeiNmInf = value;
                    OnPropertyChanged("ShukeiNmInf");
                }
            }
        }

        //Vm：NaigaiNmList
        private IEnumerable<UdtMstNaigaiNmInf> _NaigaiNmInf;

        /// <summary>
        /// Reference comparison as with the other master lists, so a new sequence is needed for
        /// bindings to refresh.
        /// </summary>
        [DataMember]
        public IEnumerable<UdtMstNaigaiNmInf> NaigaiNmInf
        {
            get { return _NaigaiNmInf; }
            set
            {
                if (_NaigaiNmInf != value)
                {
                    _NaigaiNmInf = value;
                    OnPropertyChanged("NaigaiNmInf");
                }
            }
        }


        // Vm:仕上区分NameList
        private IEnumerable<UdtMstShiageKbnNmInf> _ShiageKbnNmInf;

        [DataMember]
        public IEnumerable<UdtMstShiageKbnNmInf> ShiageKbnNmInf
        {
            get { return _ShiageKbnNmInf; }
            set
            {
                if (_ShiageKbnNmInf != value)
                {
                    _ShiageKbnNmInf = value;
                    OnPropertyChanged("ShiageKbnNmInf");
                }
            }
        }


        // Vm:集計コード2Mask
        private string _ShukeiCode2Mask;

        /// <summary>
        /// The masks are plain strings compared by content, so setting an equal mask again raises
        /// no event.
        /// </summary>
        public string ShukeiCode2Mask
        {
            get { return _ShukeiCode2Mask; }
            set
            {
                if (_ShukeiCode2Mask != value)
                {
                    _ShukeiCode2Mask = value;
                    OnPropertyChanged("ShukeiCode2Mask");
                }
            }
        }


        // Vm:集計コード3Mask
        private string _ShukeiCode3Mask;

        /// <summary>
        /// Each code level has its own mask property, so changing one notifies only the bindings on
        /// that property.
        /// </summary>
        public string ShukeiCode3Mask
        {
            get { return _ShukeiCode3Mask; }
            set
            {
                if (_ShukeiCode3Mask != value)
                {
                    _ShukeiCode3Mask = value;
                    OnPropertyChanged("ShukeiCode3Mask");
                }
            }
        }


        // Vm:集計コード4Mask
        private string _ShukeiCode4Mask;

        public string ShukeiCode4Mask
        {
            get { return _ShukeiCode4Mask; }
            set
            {
                if (_ShukeiCode4Mask != value)
                {
                    _ShukeiCode4Mask = value;
                    OnPropertyChanged("ShukeiCode4Mask");
                }
            }
        }


        // Vm:集計コード5Mask
        private string _ShukeiCode5Mask;

        public string ShukeiCode5Mask
        {
            get { return _ShukeiCode5Mask; }
            set
            {
                if (_ShukeiCode5Mask != value)
                {
                    _ShukeiCode5Mask = value;
                    OnPropertyChanged("ShukeiCode5Mask");
                }
            }
        }


        // Vm:子WindowからCloseイベントの取得
        private System.Windows.Input.ICommand _WindowToCloseCommand;

        /// <summary>
        /// Stores the command used when a child window closes. The setter only replaces the
        /// reference and does not invoke it.
        /// </summary>
        public System.Windows.Input.ICommand WindowToCloseCommand
        {
            get { return _WindowToCloseCommand; }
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
        /// マスタ参照コマンド
        /// </summary>
        private System.Windows.Input.ICommand _KickCommandMasterReference;

        public System.Windows.Input.ICommand KickCommandMasterReference
        {
            get { return _KickCommandMasterReference; }
            set
            {
                if (_KickCommandMasterReference != value)
                {
                    _KickCommandMasterReference = value;
                    // nameof keeps the event name matched to the property on rename, unlike the
                    // literal strings used by the other setters in this class.
                    OnPropertyChanged(nameof(KickCommandMasterReference));
                }
            }
        }


        // Vm:Menuイベントクリアメソッド起動ICommand
        private System.Windows.Input.ICommand _EditCommandClear;

        /// <summary>
        /// The menu commands from here to EditCommandInsertCopiedRows are stored independently,
        /// each raising its own property name.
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


        // Vm:Menuイベント切り取りを取得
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


        // Vm:Menuイベントコピーメソッド起動ICommand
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


        // Vm:Menuイベント貼り付け処理メソッド起動ICommand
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


        // Vm:Menuイベント行削りメソッド起動ICommand
        private System.Windows.Input.ICommand _EditCommandDeleteRows;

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


        // Vm:Menuイベント行増やしメソッド起動ICommand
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


        // Vm:Menuイベント空の行貼り付けメソッド起動ICommand
        private System.Windows.Input.ICommand _EditCommandInsertBlankRow;

        /// <summary>
        /// Blank-row and copied-row inserts are separate commands, so the view can enable or bind
        /// them one at a time.
        /// </summary>
        public System.Windows.Input.ICommand EditCommandInsertBlankRow
        {
            get { return _EditCommandInsertBlankRow; }
            set
            {
                if (_EditCommandInsertBlankRow != value)
                {
                    _EditCommandInsertBlankRow = value;
                    OnPropertyChanged("EditCommandInsertBlankRow");
                }
            }
        }


        // Vm:Menuイベントコピー行貼り付けメソッド起動ICommand
        private System.Windows.Input.ICommand _EditCommandInsertCopiedRows;

        public System.Windows.Input.ICommand EditCommandInsertCopiedRows
        {
            get { return _EditCommandInsertCopiedRows; }
            set
            {
                if (_EditCommandInsertCopiedRows != value)
                {
                    _EditCommandInsertCopiedRows = value;
                    OnPropertyChanged("EditCommandInsertCopiedRows");
                }
            }
        }


        // 集計パターンコンボボックス変更時
        private System.Windows.Input.ICommand _MakeKamokuDataCommand;
        
        /// <summary>
        /// Setting it does not run it. It runs only when something calls Execute on the assigned
        /// command.
        /// </summary>
        public System.Windows.Input.ICommand MakeKamokuDataCommand
        {
            get { return _MakeKamokuDataCommand; }
            set
            {
                if (_MakeKamokuDataCommand != value)
                {
                    _MakeKamokuDataCommand = value;
                    OnPropertyChanged("MakeKamokuDataCommand");
                }
            }
        }
   }
}

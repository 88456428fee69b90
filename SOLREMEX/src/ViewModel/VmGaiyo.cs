/*
 * Holds the bindable state of one input screen: a header record, editable row collections, lookup
 * lists for combo boxes and a set of command slots. Every piece of state is exposed as a property
 * that raises PropertyChanged through KViewModelBase. Each setter compares the incoming value with
 * the stored one and only assigns and notifies when they differ, so setting the same integer or
 * the same reference again causes no binding refresh. Properties marked [DataMember] travel with
 * data-contract serialization, while the ICommand properties carry no such attribute and are left
 * out of it. The commands are supplied from outside through their setters; this class never
 * creates or executes them.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Input;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.ViewModel;
using ZENRARIA.DataObject.Base;
using SOLREMEX.DataObject.UserDataType;



namespace SOLREMEX.DataObject.ViewModel
{
    /// <summary>
    /// 受注予定データ登録（快装）用 ビューモデル
    /// </summary>
    [DataContract]
    public class VmGaiyo : KViewModelBase
    {
        /// <summary>
        /// A plain int compared by value in its setter; it holds 0 until a caller assigns another
        /// number.
        /// </summary>
        private int _BRIMENIX_SHIJI_FLG_CODE;
        /// <summary>
        /// The reference-typed fields start as null and stay null until a caller assigns them, so
        /// bindings and code reading the matching properties must cope with null.
        /// </summary>
        private VmGaiyo1Inf _Gaiyo1Inf;
        /// <summary>
        /// Row data kept in observable collections: changes to their items are reported by each
        /// collection's own CollectionChanged event, while the property setters only report when
        /// the whole collection object is replaced.
        /// </summary>
        private ObservableCollection<UdtShiageKbnSeteiInf> _ShiageKbnSeteiInf;
        private IList<VmKijunchi> _ShiageKubunKijunInf;
        private ObservableCollection<UdtGaiyo3TypeInf> _Gaiyo3TypeInf;
        /// <summary>
        /// These lookup lists are typed as IEnumerable and stored exactly as assigned, so a
        /// deferred LINQ query placed here is evaluated again each time a bound control enumerates
        /// it.
        /// </summary>
        private IEnumerable<UdtMstYotoInf> _YotoInf;
        private IEnumerable<UdtMstKozoInf> _KozoInf;
        private IEnumerable<UdtMstHanyoNmInf> _KaibetsuShijiInf;
        private IEnumerable<UdtMstShiageKbnNmInf> _ShiageKbnNmInf;
        private IEnumerable<UdtMstHeyaTypeNmInf> _HeyaTypeNmInf;

        /// <summary>
        /// 【戸当り】【下地】【副材】のコマンド用
        /// </summary>
        private ICommand _WindowToCloseCommand;
        /// <summary>
        /// 【戸当り】のフォーカスコマンド
        /// </summary>
        private ICommand _KickCommandMasterReference;

        /// <summary>
        /// None of these command slots is a [DataMember], so they are left out of data-contract
        /// serialization and remain null on a deserialized instance until assigned again.
        /// </summary>
        private ICommand _EditCommandClear;
        private ICommand _EditCommandCut;
        private ICommand _EditCommandCopy;
        private ICommand _EditCommandPaste;
        private ICommand _EditCommandDeleteRows;
        private ICommand _EditCommandAppendRows;
        private ICommand _EditCommandInsertBlankRow;
        private ICommand _EditCommandInsertCopiedRows;

        /// <summary>
        /// 開始指示メッセージ
        /// </summary>
        [DataMember]
        public int BRIMENIX_SHIJI_FLG_CODE
        {
            get { return _BRIMENIX_SHIJI_FLG_CODE; }
            set
            {
                // The values are compared as numbers, so assigning the current number does nothing
                // and raises no PropertyChanged.
                if (_BRIMENIX_SHIJI_FLG_CODE != value)
                {
                    _BRIMENIX_SHIJI_FLG_CODE = value;
                    // The property name is passed as a string literal and must match the property
                    // exactly; if the property is renamed without updating this string, WPF
                    // bindings on the new name are not refreshed.
                    base.OnPropertyChanged("BRIMENIX_SHIJI_FLG_CODE");
                }
            }
        }

        // 受注予定データ
        [DataMember]
        public VmGaiyo1Inf Gaiyo1Inf
        {
            get { return _Gaiyo1Inf; }
            set
            {
                // The field is assigned before the notification, so any PropertyChanged handler
                // that reads Gaiyo1Inf already sees the new object.
                if (_Gaiyo1Inf != value)
                {
                    _Gaiyo1Inf = value;
                    base.OnPropertyChanged("Gaiyo1Inf");
                }
            }
        }
        
        // 仕上区分設定データ
        [DataMember]
        public ObservableCollection<UdtShiageKbnSeteiInf> ShiageKbnSeteiInf
        {
            get { return _ShiageKbnSeteiInf; }
            set
            {
                // Replacing the collection raises PropertyChanged so the binding switches to the
                // new instance; a CollectionChanged handler attached to the old collection is not
                // moved to the new one by this setter.
                if (_ShiageKbnSeteiInf != value)
                {
                    _ShiageKbnSeteiInf = value;
                    base.OnPropertyChanged("ShiageKbnSeteiInf");
                }
            }
        }
        
        // 仕上区分の基準値
        [DataMember]
        public IList<VmKijunchi> ShiageKubunKijunInf
        {
            // This list is typed as IList rather than ObservableCollection, so adding or removing
            // items through it raises nothing by itself unless the assigned list implements
            // INotifyCollectionChanged; to refresh the view, assign a different list instance.
            get { return _ShiageKubunKijunInf; }
            set
            {
                if (_ShiageKubunKijunInf != value)
                {
                    _ShiageKubunKijunInf = value;
                    base.OnPropertyChanged("ShiageKubunKijunInf");
                }
            }
        }
        
        // 概要3タイプデータ
        [DataMember]
        public ObservableCollection<UdtGaiyo3TypeInf> Gaiyo3TypeInf
        {
            get { return _Gaiyo3TypeInf; }
            set
            {
                if (_Gaiyo3TypeInf != value)
                {
                    _Gaiyo3TypeInf = value;
                    base.OnPropertyChanged("Gaiyo3TypeInf");
                }
            }
        }

        // 用途データ
        // コンボボックス用
        [DataMember]
        public IEnumerable<UdtMstYotoInf> YotoInf
        {
            get { return _YotoInf; }
            set
            {
                // Assigning a new sequence object refreshes combo boxes bound to YotoInf, but
                // changing the existing source in place does not pass through this setter and
                // triggers no notification here.
                if (_YotoInf != value)
                {
                    _YotoInf = value;
                    base.OnPropertyChanged("YotoInf");
                }
            }
        }
        
        // 構造データ
        // コンボボックス用
        [DataMember]
        public IEnumerable<UdtMstKozoInf> KozoInf
        {
            get { return _KozoInf; }
            set
            {
                // Like YotoInf, KozoInf is announced only when a different sequence reference is
                // assigned.
                if (_KozoInf != value)
                {
                    _KozoInf = value;
                    base.OnPropertyChanged("KozoInf");
                }
            }
        }

        // 各部指示データ
        // コンボボックス用
        [DataMember]
        public IEnumerable<UdtMstHanyoNmInf> KaibetsuShijiInf
        {
            get { return _KaibetsuShijiInf; }
            set
            {
                // Assigning the same sequence object again is ignored, so rebuilding its contents
                // in place and then reassigning it will not refresh the combo box.
                if (_KaibetsuShijiInf != value)
                {
                    _KaibetsuShijiInf = value;
                    base.OnPropertyChanged("KaibetsuShijiInf");
                }
            }
        }
        
        // 仕上区分名データ
        [DataMember]
        public IEnumerable<UdtMstShiageKbnNmInf> ShiageKbnNmInf
        {
            get { return _ShiageKbnNmInf; }
            set
            {
                if (_ShiageKbnNmInf != value)
                {
                    _ShiageKbnNmInf = value;
                    base.OnPropertyChanged("ShiageKbnNmInf");
                }
            }
        }


        /// <summary>
        /// This lookup list follows the same pattern as the other combo lists: it is stored as
        /// assigned and announced only when the reference changes.
        /// </summary>
        [DataMember]
        public IEnumerable<UdtMstHeyaTypeNmInf> HeyaTypeNmInf
        {
            get { return _HeyaTypeNmInf; }
            set
            {
                if (_HeyaTypeNmInf != value)
                {
                    _HeyaTypeNmInf = value;
                    base.OnPropertyChanged("HeyaTypeNmInf");
                }
            }
        }


        #region ICommand 関連

        /// <summary>
        /// 【戸当り】【下地】【副材】コンボボックスSelectionChangedイベント用コマンド（ウィンドウを閉じるもの）
        /// ViewModelで処理する(テンプレートのとはわけている)
        /// </summary>
        public ICommand WindowToCloseCommand
        {
            get { return _WindowToCloseCommand; }
            set
            {
                // A command is only announced when a different instance is assigned, so a view
                // that bound to this property while it was still null picks up the command once it
                // is set.
                if (_WindowToCloseCommand != value)
                {
                    _WindowToCloseCommand = value;
                    base.OnPropertyChanged("WindowToCloseCommand");
                }
            }
        }

        /// <summary>
        /// 【戸当り】コンボボックスPreviewGotfocusイベント用コマンド
        /// </summary>
        public ICommand KickCommandMasterReference
        {
            get { return _KickCommandMasterReference; }
            set
            {
                // Replacing this command with a new instance notifies the view, so the binding
                // calls the new command on later focus events instead of the old one.
                if (_KickCommandMasterReference != value)
                {
                    _KickCommandMasterReference = value;
                    base.OnPropertyChanged("KickCommandMasterReference");
                }
            }
        }

        /// <summary>
        /// 編集系のコマンド みたいなもの
        /// クリア コマンド
        /// </summary>
        public ICommand EditCommandClear
        {
            get { return this._EditCommandClear; }
            set
            {
                // The eight edit-command properties share one pattern: store the new command, then
                // raise PropertyChanged with the property's own literal name, so each string must
                // stay in step with its property.
                if (this._EditCommandClear != value)
                {
                    this._EditCommandClear = value;
                    base.OnPropertyChanged("EditCommandClear");
                }
            }
        }
        /// <summary>
        /// 編集系のコマンド みたいなもの
        /// 切り取り コマンド
        /// </summary>
        public ICommand EditCommandCut
        {
            get { return this._EditCommandCut; }
            set
            {
                if (this._EditCommandCut != value)
                {
                    this._EditCommandCut = value;
                    base.OnPropertyChanged("EditCommandCut");
                }
            }
        }
        /// <summary>
        /// 編集系のコマンド みたいなもの
        /// コピー コマンド
        /// </summary>
        public ICommand EditCommandCopy
        {
            get { return this._EditCommandCopy; }
            set
            {
                if (this._EditCommandCopy != value)
                {
                    this._EditCommandCopy = value;
                    base.OnPropertyChanged("EditCommandCopy");
                }
            }
        }
        /// <summary>
        /// 編集系のコマンド みたいなもの
        /// 貼り付け コマンド
        /// </summary>
        public ICommand EditCommandPaste
        {
            get { return this._EditCommandPaste; }
            set
            {
                // As with the other commands, setting null after a command was assigned counts as
                // a change and notifies bound controls that the command is gone.
                if (this._EditCommandPaste != value)
                {
                    this._EditCommandPaste = value;
                    base.OnPropertyChanged("EditCommandPaste");
                }
            }
        }
        /// <summary>
        /// 編集系のコマンド みたいなもの
        /// 行削除 コマンド
        /// </summary>
        public ICommand EditCommandDeleteRows
        {
            get { return this._EditCommandDeleteRows; }
            set
            {
                if (this._EditCommandDeleteRows != value)
                {
                    this._EditCommandDeleteRows = value;
                    base.OnPropertyChanged("EditCommandDeleteRows");
                }
            }
        }
        /// <summary>
        /// 編集系のコマンド みたいなもの
        /// 行追加 コマンド
        /// </summary>
        public ICommand EditCommandAppendRows
        {
            get { return this._EditCommandAppendRows; }
            set
            {
                if (this._EditCommandAppendRows != value)
                {
                    this._EditCommandAppendRows = value;
                    base.OnPropertyChanged("EditCommandAppendRows");
                }
            }
        }
        /// <summary>
        /// 編集系のコマンド みたいなもの
        /// 空行挿入 コマンド
        /// </summary>
        public ICommand EditCommandInsertBlankRow
        {
            get { return this._EditCommandInsertBlankRow; }
            set
            {
                if (this._EditCommandInsertBlankRow != value)
                {
                    this._EditCommandInsertBlankRow = value;
                    base.OnPropertyChanged("EditCommandInsertBlankRow");
                }
            }
        }
        /// <summary>
        /// 編集系のコマンド みたいなもの
        /// コピー済行挿入 コマンド
        /// </summary>
        public ICommand EditCommandInsertCopiedRows
        {
            get { return this._EditCommandInsertCopiedRows; }
            set
            {
                // This is the last command slot; like the others it keeps no state beyond the
                // reference it is given.
                if (this._EditCommandInsertCopiedRows != value)
                {
                    this._EditCommandInsertCopiedRows = value;
                    base.OnPropertyChanged("EditCommandInsertCopiedRows");
                }
            }
        }
        
        #endregion


    }
}

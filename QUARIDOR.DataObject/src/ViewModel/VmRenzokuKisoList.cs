/*
 * Gathers an editable row collection, the selected row, several combo-box item lists, guidance
 * text, a reference row, a command holder, connection info and a Tabuken value in one serializable
 * object. Every property follows one pattern: the setter compares the incoming value with its
 * backing field via !=, and only on a difference stores it and calls RcVmBase.OnPropertyChanged
 * with the property name. No setter reads or changes another property, so keeping
 * SelectRenzokuKisoList consistent with RenzokuKisoListEdit is not enforced here.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.DObject;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.ViewModel
{
    [DataContract()]
    public class VmRenzokuKisoList : RcVmBase
    {
        /// <summary>編集用の状態を管理する変数</summary>
        private ObservableCollection<UdtRenzokuKisoList> _RenzokuKisoListEdit;
        /// <summary>
        /// DataContractSerializer fills [DataMember] properties through their setters, so
        /// deserializing a non-null value here also runs the change check and the notification.
        /// </summary>
        [DataMember()]
        public ObservableCollection<UdtRenzokuKisoList> RenzokuKisoListEdit 
        {
            get { return _RenzokuKisoListEdit; }
            set
            {
                // Only replacing the collection instance passes this check; adding or removing
                // rows in the same ObservableCollection raises that collection's own
                // CollectionChanged and never reaches this setter.
                if (value != _RenzokuKisoListEdit)
                {
                    _RenzokuKisoListEdit = value;
                    OnPropertyChanged($"{nameof(RenzokuKisoListEdit)}");
                }
            }
        }
        /// <summary>選択した情報を管理する変数</summary>
        private UdtRenzokuKisoList _SelectRenzokuKisoList;
        [DataMember()]
        public UdtRenzokuKisoList SelectRenzokuKisoList
        {
            get { return _SelectRenzokuKisoList; }
            set
            {
                // The test is an ordinary != and compares references unless UdtRenzokuKisoList
                // defines its own operator; nothing checks that the new selection is an element of
                // RenzokuKisoListEdit.
                if ((value) != (_SelectRenzokuKisoList))
                {
                    _SelectRenzokuKisoList = value;
                    OnPropertyChanged($"{nameof(SelectRenzokuKisoList)}");
                }
            }
        }

        /// <summary>コンクリートの強度</summary>
        private IEnumerable<VmComboBoxInfo> _DicConKyodoCmbItem;
        [DataMember()]
        public IEnumerable<VmComboBoxInfo> DicConKyodoCmbItem
        {
            get { return _DicConKyodoCmbItem; }
            set
            {
                // Combo-box lists are compared by reference, so a caller that rebuilds the same
                // items into a new sequence still triggers a notification.
                if (value != _DicConKyodoCmbItem)
                {
                    _DicConKyodoCmbItem = value;
                    OnPropertyChanged($"{nameof(DicConKyodoCmbItem)}");
                }
            }
        }

        /// <summary> 片側施工</summary>
        private IEnumerable<VmComboBoxInfo> _DicKatawakuCmbItem;
        [DataMember()]
        public IEnumerable<VmComboBoxInfo> DicKatawakuCmbItem
        {
            get { return _DicKatawakuCmbItem; }
            set
            {
                if (value != _DicKatawakuCmbItem)
                {
                    _DicKatawakuCmbItem = value;
                    OnPropertyChanged($"{nameof(DicKatawakuCmbItem)}");
                }
            }
        }

        /// <summary> 幅止めの状態</summary>
        private IEnumerable<VmComboBoxInfo> _DicBuiCmbItem;
        [DataMember()]
        public IEnumerable<VmComboBoxInfo> DicBuiCmbItem
        {
            get { return _DicBuiCmbItem; }
            set
            {
                if (value != _DicBuiCmbItem)
                {
                    _DicBuiCmbItem = value;
                    OnPropertyChanged($"{nameof(DicBuiCmbItem)}");
                }
            }
        }

        /// <summary> 開口</summary>
        private IEnumerable<VmComboBoxInfo> _DicBrimenixCmbItem;
        [DataMember()]
        public IEnumerable<VmComboBoxInfo> DicBrimenixCmbItem
        {
            get { return _DicBrimenixCmbItem; }
            set
            {
                if (value != _DicBrimenixCmbItem)
                {
                    _DicBrimenixCmbItem = value;
                    OnPropertyChanged($"{nameof(DicBrimenixCmbItem)}");
                }
            }
        }

        /// <summary> ｽﾀｯﾄﾞ</summary>
        private IEnumerable<VmComboBoxInfo> _DicStarCmbItem;
        [DataMember()]
        public IEnumerable<VmComboBoxInfo> DicStarCmbItem
        {
            get { return _DicStarCmbItem; }
            set
            {
                if (value != _DicStarCmbItem)
                {
                    _DicStarCmbItem = value;
                    OnPropertyChanged($"{nameof(DicStarCmbItem)}");
                }
            }
        }

        /// <summary> ガイダンスに表示する文章</summary>
        private string _GuidanceText;
        /// <summary>
        /// [DataMember] without a Name uses the property name as the serialized element name, so
        /// renaming any of these properties changes the serialized form and data written under the
        /// old name no longer maps onto it.
        /// </summary>
        [DataMember()]
        public string GuidanceText
        {
            get { return _GuidanceText; }
            set
            {
                if (value != _GuidanceText)
                {
                    _GuidanceText = value;
                    OnPropertyChanged($"{nameof(GuidanceText)}");
                }
            }
        }

        /// <summary> 	品質基準日</summary>
        private UdtRenzokuKisoList _KijunRenzokuKisoList;
        [DataMember()]
        public UdtRenzokuKisoList KijunRenzokuKisoList
        {
            get { return _KijunRenzokuKisoList; }
            set
            {
                // Only reassignment is noticed here; changing members of the row object that is
                // held does not pass through this setter.
                if (value != _KijunRenzokuKisoList)
                {
                    _KijunRenzokuKisoList = value;
                    OnPropertyChanged($"{nameof(KijunRenzokuKisoList)}");
                }
            }
        }

        /// <summary> 比較一覧表示のコマンド取得用Vm </summary> 
        private VmListLandaniaKyotsuCommand _ListLandaniaCommand;
        [DataMember()]
        public VmListLandaniaKyotsuCommand ListLandaniaCommand
        {
            get { return _ListLandaniaCommand; }
            set
            {
                if (value != _ListLandaniaCommand)
                {
                    _ListLandaniaCommand = value;
                    OnPropertyChanged($"{nameof(ListLandaniaCommand)}");
                }
            }
        }
        /// <summary>
        /// The constructor does nothing, so every property starts null. DataContractSerializer
        /// creates instances without running constructors, so setup placed here would be missing
        /// from deserialized objects.
        /// </summary>
        public VmRenzokuKisoList() { }

        /// <summary> DB接続サーバ時の物件管理データベース接続情報</summary>
        private DObjDBConnectionInfo _TabukenDBConnection;
        [DataMember()]
        public DObjDBConnectionInfo TabukenDBConnection
        {
            get { return _TabukenDBConnection; }
            set
            {
                // Connection info and Tabuken are separate fields; setting one neither clears nor
                // updates the other.
                if (value != _TabukenDBConnection)
                {
                    _TabukenDBConnection = value;
                    OnPropertyChanged($"{nameof(TabukenDBConnection)}");
                }
            }
        }

        /// <summary> DB接続サーバ時の物件管理データベース接続情報</summary>
        private UdtBukenKanri _Tabuken;
        [DataMember()]
        public UdtBukenKanri Tabuken
        {
            get { return _Tabuken; }
            set
            {
                if (value != _Tabuken)
                {
                    _Tabuken = value;
                    OnPropertyChanged($"{nameof(Tabuken)}");
                }
            }
        }
    }
}

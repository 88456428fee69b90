/*
 * Holds the state of the 地下壁 list screen as serializable, change-notifying properties: the
 * editable rows, the selected row, a reference row for copying, combo-box item sources, a guidance
 * message, a header command object, and a connection plus bukken record for showing another 物件's
 * walls. Every property uses one pattern. A private backing field sits behind a getter, and the
 * setter stores the value and calls OnPropertyChanged from RcVmBase with the property's name only
 * when the new value differs from the stored one. No property reads another, so they can be set in
 * any order.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;//追加

using QUARIDOR.DataObject.DObject;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.ViewModel
{
    /// <summary>
    /// 地下壁一覧　用ビューモデル
    /// </summary>
    [DataContract()]
    public class VmChikakabeList : RcVmBase
    {
        /// <summary>
        /// Replacing this collection raises a change notice. Adding or removing rows inside it does
        /// not pass through the setter, so those changes reach listeners only through
        /// ObservableCollection's own CollectionChanged event.
        /// </summary>
        private ObservableCollection<UdtChikakabeList> _ChikakabeListEdit;
        [DataMember()]
        public ObservableCollection<UdtChikakabeList> ChikakabeListEdit
        {
            get { return _ChikakabeListEdit; }
            set
            {
                // ObservableCollection does not overload !=, so this is a reference check.
                // Assigning the same instance again is ignored, while a new collection with
                // identical rows still notifies.
                if (value != _ChikakabeListEdit)
                {
                    _ChikakabeListEdit = value;
                    OnPropertyChanged("ChikakabeListEdit");
                }
            }
        }

        /// <summary>
        /// The currently selected row is compared with the stored one through UdtChikakabeList's !=
        /// operator, so selecting the same row again raises nothing.
        /// </summary>
        private UdtChikakabeList _SelectChikakabeList;
        [DataMember()]
        public UdtChikakabeList SelectChikakabeList
        {
            get { return _SelectChikakabeList; }
            set
            {
                if (value != _SelectChikakabeList)
                {
                    _SelectChikakabeList = value;
                    OnPropertyChanged("SelectChikakabeList");
                }
            }
        }

        /// <summary>
        /// The combo item sources are typed as IEnumerable, an interface, so != is always a
        /// reference comparison. An equal but newly built sequence notifies, while changing the
        /// stored sequence in place does not.
        /// </summary>
        private IEnumerable<VmComboBoxInfo> _DicConKyodoCmbItem;
        [DataMember()]
        public IEnumerable<VmComboBoxInfo> DicConKyodoCmbItem
        {
            get { return _DicConKyodoCmbItem; }
            set
            {
                if (value != _DicConKyodoCmbItem)
                {
                    _DicConKyodoCmbItem = value;
                    OnPropertyChanged("DicConKyodoCmbItem");
                }
            }
        }
   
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
                    OnPropertyChanged("DicKatawakuCmbItem");
                }
            }
        }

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
                    OnPropertyChanged("DicBuiCmbItem");
                }
            }
        }

        private IEnumerable<VmComboBoxInfo> _DicAnkShijiCmbItem;
        [DataMember()]
        public IEnumerable<VmComboBoxInfo> DicAnkShijiCmbItem
        {
            get { return _DicAnkShijiCmbItem; }
            set
            {
                if (value != _DicAnkShijiCmbItem)
                {
                    _DicAnkShijiCmbItem = value;
                    OnPropertyChanged("DicAnkShijiCmbItem");
                }
            }
        }

        private IEnumerable<VmComboBoxInfo> _DicTanbukinCmbItem;
        [DataMember()]
        public IEnumerable<VmComboBoxInfo> DicTanbukinCmbItem
        {
            get { return _DicTanbukinCmbItem; }
            set
            {
                if (value != _DicTanbukinCmbItem)
                {
                    _DicTanbukinCmbItem = value;
                    OnPropertyChanged("DicTanbukinCmbItem");
                }
            }
        }


        /// <summary>
        /// string's != compares contents, so assigning new text equal to the old, or null over
        /// null, raises no notification.
        /// </summary>
        private string _GuidanceText;
        [DataMember()]
        public string GuidanceText
        {
            get { return _GuidanceText; }
            set
            {
                if (value != _GuidanceText)
                {
                    _GuidanceText = value;
                    OnPropertyChanged("GuidanceText");
                }
            }
        }

        /// <summary>
        /// コピー用
        /// </summary>
        private UdtChikakabeList _KijunChikakabeList;
        /// <summary>
        /// The class carries DataContract and each member carries DataMember, so
        /// DataContractSerializer reads and writes these values through the public getters and
        /// setters, and a deserialized object receives each value through its setter.
        /// </summary>
        [DataMember()]
        public UdtChikakabeList KijunChikakabeList
        {
            get { return _KijunChikakabeList; }
            set
            {
                if (value != _KijunChikakabeList)
                {
                    _KijunChikakabeList = value;
                    OnPropertyChanged("KijunChikakabeList");
                }
            }
        }

        /// <summary>
        /// ヘッダー格納用　VmListLandaniaKyotsu
        /// </summary> 
        private VmListLandaniaKyotsuCommand _ListLandaniaCommand;
        /// <summary>
        /// The header command object is held apart from the list data, so the whole command set can
        /// be swapped by one assignment that raises a single notification.
        /// </summary>
        [DataMember()]
        public VmListLandaniaKyotsuCommand ListLandaniaCommand
        {
            get { return _ListLandaniaCommand; }
            set
            {
                if (value != _ListLandaniaCommand)
                {
                    _ListLandaniaCommand = value;
                    OnPropertyChanged("ListLandaniaCommand");
                }
            }
        }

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
                    OnPropertyChanged("DicBrimenixCmbItem");
                }
            }
        }

        /// <summary>
        /// 他物件地下壁表示用　データベース
        /// </summary>
        private DObjDBConnectionInfo _TabukenDBConnection;
        /// <summary>
        /// Together with Tabuken below, this supplies the database connection and bukken record
        /// used to show another 物件's walls. The two are set independently, and nothing here checks
        /// that they belong together.
        /// </summary>
        [DataMember()]
        public DObjDBConnectionInfo TabukenDBConnection
        {
            get { return _TabukenDBConnection; }
            set
            {
                if (value != _TabukenDBConnection)
                {
                    _TabukenDBConnection = value;
                    OnPropertyChanged("TabukenDBConnection");
                }
            }
        }

        /// <summary>
        /// 他物件地下壁表示用　参照物件
        /// </summary>
        private UdtBukenKanri _Tabuken;
        [DataMember()]
        public UdtBukenKanri Tabuken
        {
            get { return _Tabuken; }
            set
            {
                if (value != _Tabuken)
                {
                    // The string passed to OnPropertyChanged is a literal, so renaming this
                    // property without updating it leaves the notification under the old name.
                    _Tabuken = value;
                    OnPropertyChanged("Tabuken");
                }
            }
        }

    }
}

/*
 * Holds the state of a parapet list screen for binding and data-contract serialization: an
 * ObservableCollection of UdtParapetList rows, a selected row, a separate reference row, item
 * lists for five choice fields, a guidance text, a command object and the TabukenDBConnection and
 * Tabuken values. Every property uses the same guarded setter: it compares the incoming value with
 * the field using !=, stores it, then calls the base OnPropertyChanged with the literal property
 * name. The properties are independent of one another, so SelectParapetList is never checked
 * against ParapetListEdit, and replacing the list leaves the selection as it was.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.DObject;
using QUARIDOR.DataObject.UserDataType;
using QUARIDOR.DataObject.ViewModel;

namespace QUARIDOR.DataObject.ViewModel
{
    /// <summary>
    /// 画面ViewModelクラス
    /// パラペット要素入力クラス
    /// </summary>
    [DataContract]
    public class VmParapetList : RcVmBase 
    {
        /// <summary>
        /// パラペットリスト
        /// </summary>
        private System.Collections.ObjectModel.ObservableCollection<UdtParapetList> _ParapetListEdit;
        /// <summary>
        /// パラペットリスト
        /// </summary>
        [DataMember]
        public System.Collections.ObjectModel.ObservableCollection<UdtParapetList> ParapetListEdit
        {
            // Replacing the whole collection notifies under ParapetListEdit; adding or removing
            // rows in the current collection does not pass through this setter and shows only
            // through ObservableCollection's own CollectionChanged event.
            get { return this._ParapetListEdit; }
            set
            {
                // Reference comparison, since ObservableCollection defines no != of its own:
                // assigning the same instance again is ignored even if its rows changed.
                if (value != _ParapetListEdit)
                {
                    _ParapetListEdit = value;
                    OnPropertyChanged("ParapetListEdit");
                }
            }
        }

        /// <summary>
        /// データグリッドに選択されているパラペット情報
        /// </summary>
        private UdtParapetList _SelectParapetList;
        /// <summary>
        /// データグリッドに選択されているパラペット情報
        /// </summary>
        [DataMember]
        public UdtParapetList SelectParapetList
        {
            // May hold null when nothing is selected, or a row that is not in the current
            // ParapetListEdit, since nothing ties the two together.
            get { return this._SelectParapetList; }
            set
            {
                // Uses UdtParapetList's != operator, which compares references unless that type
                // defines its own.
                if (value != _SelectParapetList)
                {
                    _SelectParapetList = value;
                    OnPropertyChanged("SelectParapetList");
                }
            }
        }

        /// <summary>
        /// コンクリート強度コンボボックス用アイテムリスト
        /// </summary>
        private System.Collections.Generic.IEnumerable<VmComboBoxInfo> _DicConKyodoCmbItem;
        /// <summary>
        /// コンクリート強度コンボボックス用アイテムリスト
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<VmComboBoxInfo> DicConKyodoCmbItem
        {
            // A plain IEnumerable; if a deferred LINQ query is assigned, it runs again each time
            // the sequence is enumerated.
            get { return this._DicConKyodoCmbItem; }
            set
            {
                // Reference check on the interface type, so only a different sequence object, or
                // null, triggers the notification.
                if (value != _DicConKyodoCmbItem)
                {
                    _DicConKyodoCmbItem = value;
                    OnPropertyChanged("DicConKyodoCmbItem");
                }
            }
        }

        /// <summary>
        /// 型枠コンボボックス用アイテムリスト
        /// </summary>
        private System.Collections.Generic.IEnumerable<VmComboBoxInfo> _DicKatawakuCmbItem;
        /// <summary>
        /// 型枠コンボボックス用アイテムリスト
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<VmComboBoxInfo> DicKatawakuCmbItem
        {
            // Same shape as DicConKyodoCmbItem: stored and announced only when a different
            // sequence object is assigned.
            get { return this._DicKatawakuCmbItem; }
            set
            {
                if (value != _DicKatawakuCmbItem)
                {
                    _DicKatawakuCmbItem = value;
                    OnPropertyChanged("DicKatawakuCmbItem");
                }
            }
        }

        /// <summary>
        /// 部位コンボボックス用アイテムリスト
        /// </summary>
        private System.Collections.Generic.IEnumerable<VmComboBoxInfo> _DicBuiCmbItem;
        /// <summary>
        /// 部位コンボボックス用アイテムリスト
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<VmComboBoxInfo> DicBuiCmbItem
        {
            // Item list for another choice field; no link to the rows or the selection is kept
            // here.
            get { return this._DicBuiCmbItem; }
            set
            {
                if (value != _DicBuiCmbItem)
                {
                    _DicBuiCmbItem = value;
                    OnPropertyChanged("DicBuiCmbItem");
                }
            }
        }

        /// <summary>
        /// 階コンボボックス用アイテムリスト
        /// </summary>
        private System.Collections.Generic.IEnumerable<VmComboBoxInfo> _DicBrimenixCmbItem;
        /// <summary>
        /// 階コンボボックス用アイテムリスト
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<VmComboBoxInfo> DicBrimenixCmbItem
        {
            // Stored as given; the setter does not copy or sort the items.
            get { return this._DicBrimenixCmbItem; }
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
        /// タイプコンボボックス用アイテムリスト
        /// </summary>
        private System.Collections.Generic.IEnumerable<VmComboBoxInfo> _DicTypeCmbItem;
        /// <summary>
        /// タイプコンボボックス用アイテムリスト
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<VmComboBoxInfo> DicTypeCmbItem
        {
            // Last of the five item lists; like the others it is null until assigned.
            get { return this._DicTypeCmbItem; }
            set
            {
                if (value != _DicTypeCmbItem)
                {
                    _DicTypeCmbItem = value;
                    OnPropertyChanged("DicTypeCmbItem");
                }
            }
        }

        /// <summary>
        /// 説明文
        /// </summary>
        private String _GuidanceText;
        /// <summary>
        /// 説明文
        /// </summary>
        [DataMember]
        public String GuidanceText
        {
            // String comparison by content: null and an empty string are different values, so
            // switching between them notifies.
            get { return this._GuidanceText; }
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
        /// 基準値パラペット情報
        /// </summary>
        private UdtParapetList _KijunParapetList;
        /// <summary>
        /// 基準値パラペット情報
        /// </summary>
        [DataMember]
        public UdtParapetList KijunParapetList
        {
            // Held apart from the rows of ParapetListEdit; setting it copies no values into any
            // row or into SelectParapetList.
            get { return this._KijunParapetList; }
            set
            {
                if (value != _KijunParapetList)
                {
                    _KijunParapetList = value;
                    OnPropertyChanged("KijunParapetList");
                }
            }
        }

        /// <summary>
        /// 拾い共通コマンド
        /// </summary>
        private VmListLandaniaKyotsuCommand _ListLandaniaCommand;
        /// <summary>
        /// 拾い共通コマンド
        /// </summary>
        [DataMember]
        public VmListLandaniaKyotsuCommand ListLandaniaCommand
        {
            // The setter only swaps the reference; it calls nothing on the command object.
            get { return this._ListLandaniaCommand; }
            set
            {
                if (value != _ListLandaniaCommand)
                {
                    _ListLandaniaCommand = value;
                    OnPropertyChanged("ListLandaniaCommand");
                }
            }
        }

        /// <summary>
        /// 他物件DB接続情報
        /// </summary>
        private QUARIDOR.DataObject.DObject.DObjDBConnectionInfo _TabukenDBConnection;
        /// <summary>
        /// 他物件DB接続情報
        /// </summary>
        [DataMember]
        public QUARIDOR.DataObject.DObject.DObjDBConnectionInfo TabukenDBConnection
        {
            // Connection details are only stored here; this class opens no connection and does not
            // check them.
            get { return this._TabukenDBConnection; }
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
        /// 物件管理(他物件情報)
        /// </summary>
        private QUARIDOR.DataObject.UserDataType.UdtBukenKanri _Tabuken;
        /// <summary>
        /// 物件管理(他物件情報)
        /// </summary>
        [DataMember]
        public QUARIDOR.DataObject.UserDataType.UdtBukenKanri Tabuken
        {
            // Set independently of TabukenDBConnection; nothing here checks that the two belong
            // together.
            get { return this._Tabuken; }
            set
            {
                if (value != _Tabuken)
                {
                    _Tabuken = value;
                    // Raised after the field is written, so anything that reads Tabuken during
                    // this call sees the new value.
                    OnPropertyChanged("Tabuken");
                }
            }
        }
    }
}

/*
 * Holds the state of the DokuritsuKisoList edit screen: the editable collection of rows, a
 * selected row and a comparison row, four combo box item sequences, a guidance text, a command
 * holder, and the TabukenDBConnection and Tabuken pair. Nothing in the class links these values.
 * Selecting a row does not fill the comparison row, and the combo sequences are not filtered by
 * the selection, so callers set each one. Every setter stores a new value and raises
 * OnPropertyChanged under the property name only when it differs.
 */
namespace QUARIDOR.DataObject.ViewModel
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Runtime.Serialization;
    using QUARIDOR.DataObject.DObject;
    using QUARIDOR.DataObject.UserDataType;

    /// <summary>
    /// 独立基礎一覧ViewDataクラス
    /// </summary>
    [DataContractAttribute]
    public class VmDokuritsuKisoList : RcVmBase 
    {
        #region プライベート変数
        /// <summary>
        /// 独立基礎一覧編集用
        /// </summary>
        private ObservableCollection<UdtDokuritsuKisoList> _DokuritsuKisoListEdit;

        /// <summary>
        /// 選択独立基礎Udt
        /// </summary>
        private UdtDokuritsuKisoList _SelectDokuritsuKisoList;

        /// <summary>
        /// 独立基礎一覧_コンクリート強度コンボボックス用Dictionary
        /// </summary>
        private IEnumerable<VmComboBoxInfo> _DicConKyodoCmbItem;

        /// <summary>
        /// 独立基礎一覧_型枠区分コンボボックス用Dictionary
        /// </summary>
        private IEnumerable<VmComboBoxInfo> _DicKatawakuCmbItem;

        /// <summary>
        /// 独立基礎一覧_部位区分コンボボックス用Dictionary
        /// </summary>
        private IEnumerable<VmComboBoxInfo> _DicBuiCmbItem;

        /// <summary>
        /// 独立基礎一覧_階数コンボボックス用Dictionary
        /// </summary>
        private IEnumerable<VmComboBoxInfo> _DicBrimenixCmbItem;

        /// <summary>
        /// ガイダンス
        /// </summary>
        private string _GuidanceText;

        /// <summary>
        /// 比較使用予定の独立基礎データ
        /// </summary>
        private UdtDokuritsuKisoList _KijunDokuritsuKisoList;

        /// <summary>
        /// 詳細一覧画面遷移コマンドのViewmodel
        /// </summary>
        private VmListLandaniaKyotsuCommand _ListLandaniaCommand;

        /// <summary>
        /// 他物件用DB接続Class
        /// </summary>
        private DObjDBConnectionInfo _TabukenDBConnection;

        /// <summary>
        /// 他物件Udt
        /// </summary>
        private UdtBukenKanri _Tabuken;
        #endregion

        /// <summary>
        /// プロパティ(パブリック)
        /// </summary>
        #region プロパティ(パブリック)
        /// <summary>
        /// 独立基礎一覧編集用を取得または設定します。
        /// </summary>
        [DataMemberAttribute]
        public ObservableCollection<UdtDokuritsuKisoList> DokuritsuKisoListEdit
        {
            get
            {
                return this._DokuritsuKisoListEdit;
            }

            set
            {
                // Replacing the collection is announced, but edits to rows inside it go through
                // the collection's own CollectionChanged event and not through this setter.
                if (value != this._DokuritsuKisoListEdit)
                {
                    this._DokuritsuKisoListEdit = value;
                    // The field is written before the notification, so a handler that reads the
                    // property inside the event sees the new collection.
                    this.OnPropertyChanged("DokuritsuKisoListEdit");
                }
            }
        }

        /// <summary>
        /// 選択独立基礎Udtを取得または設定します。
        /// </summary>
        [DataMemberAttribute]
        public UdtDokuritsuKisoList SelectDokuritsuKisoList
        {
            get
            {
                return this._SelectDokuritsuKisoList;
            }

            set
            {
                // The value is not checked against DokuritsuKisoListEdit, so a row outside the
                // collection, or null, is accepted as the selection.
                if (value != this._SelectDokuritsuKisoList)
                {
                    this._SelectDokuritsuKisoList = value;
                    this.OnPropertyChanged("SelectDokuritsuKisoList");
                }
            }
        }

        /// <summary>
        /// 独立基礎一覧_コンクリート強度コンボボックス用Dictionaryを取得または設定します。
        /// </summary>
        [DataMemberAttribute]
        public IEnumerable<VmComboBoxInfo> DicConKyodoCmbItem
        {
            get
            {
                return this._DicConKyodoCmbItem;
            }

            set
            {
                // Although the name starts with Dic, the type is a sequence of VmComboBoxInfo, not
                // a dictionary, so finding an item by key means scanning it.
                if (value != this._DicConKyodoCmbItem)
                {
                    this._DicConKyodoCmbItem = value;
                    this.OnPropertyChanged("DicConKyodoCmbItem");
                }
            }
        }

        /// <summary>
        /// 独立基礎一覧_型枠区分コンボボックス用Dictionaryを取得または設定します。
        /// </summary>
        [DataMemberAttribute]
        public IEnumerable<VmComboBoxInfo> DicKatawakuCmbItem
        {
            get
            {
                return this._DicKatawakuCmbItem;
            }

            set
            {
                // Each of the four combo sequences has its own notification name, so replacing one
                // leaves the others untouched.
                if (value != this._DicKatawakuCmbItem)
                {
                    this._DicKatawakuCmbItem = value;
                    this.OnPropertyChanged("DicKatawakuCmbItem");
                }
            }
        }

        /// <summary>
        /// 独立基礎一覧_部位区分コンボボックス用Dictionaryを取得または設定します。
        /// </summary>
        [DataMemberAttribute]
        public IEnumerable<VmComboBoxInfo> DicBuiCmbItem
        {
            get
            {
                return this._DicBuiCmbItem;
            }

            set
            {
                // This is compared by reference: assigning a freshly built sequence always raises
                // a notification, even when its items are identical.
                if (value != this._DicBuiCmbItem)
                {
                    this._DicBuiCmbItem = value;
                    this.OnPropertyChanged("DicBuiCmbItem");
                }
            }
        }

        /// <summary>
        /// 独立基礎一覧_階数コンボボックス用Dictionaryを取得または設定します。
        /// </summary>
        [DataMemberAttribute]
        public IEnumerable<VmComboBoxInfo> DicBrimenixCmbItem
        {
            get
            {
                return this._DicBrimenixCmbItem;
            }

            set
            {
                if (value != this._DicBrimenixCmbItem)
                {
                    // The backing field and the property share the Brimenix spelling, and the
                    // literal matches the property.
                    this._DicBrimenixCmbItem = value;
                    this.OnPropertyChanged("DicBrimenixCmbItem");
                }
            }
        }

        /// <summary>
        /// ガイダンスを取得または設定します。
        /// </summary>
        [DataMemberAttribute]
        public string GuidanceText
        {
            get
            {
                return this._GuidanceText;
            }

            set
            {
                // String comparison is by content. Setting the same guidance text again, even as a
                // new string, raises nothing, while null and an empty string count as different.
                if (value != this._GuidanceText)
                {
                    this._GuidanceText = value;
                    this.OnPropertyChanged("GuidanceText");
                }
            }
        }

        /// <summary>
        /// 比較使用予定の独立基礎データを取得または設定します。
        /// </summary>
        [DataMemberAttribute]
        public UdtDokuritsuKisoList KijunDokuritsuKisoList
        {
            get
            {
                return this._KijunDokuritsuKisoList;
            }

            set
            {
                // This row is kept apart from SelectDokuritsuKisoList, and changing the selection
                // does not update it.
                if (value != this._KijunDokuritsuKisoList)
                {
                    this._KijunDokuritsuKisoList = value;
                    this.OnPropertyChanged("KijunDokuritsuKisoList");
                }
            }
        }

        /// <summary>
        /// 詳細一覧画面遷移コマンドのViewmodelを取得または設定します。
        /// </summary>
        [DataMemberAttribute]
        public VmListLandaniaKyotsuCommand ListLandaniaCommand
        {
            get
            {
                return this._ListLandaniaCommand;
            }

            set
            {
                // Only replacing the whole holder is announced by this setter.
                if (value != this._ListLandaniaCommand)
                {
                    this._ListLandaniaCommand = value;
                    this.OnPropertyChanged("ListLandaniaCommand");
                }
            }
        }
        
        /// <summary>
        /// 他物件用DB接続Classを取得または設定します。
        /// </summary>
        [DataMemberAttribute]
        public DObjDBConnectionInfo TabukenDBConnection
        {
            get
            {
                return this._TabukenDBConnection;
            }

            set
            {
                // TabukenDBConnection and Tabuken are independent slots, so assigning one leaves
                // the other as it was.
                if (value != this._TabukenDBConnection)
                {
                    this._TabukenDBConnection = value;
                    this.OnPropertyChanged("TabukenDBConnection");
                }
            }
        }

        /// <summary>
        /// 他物件Udtを取得または設定します。
        /// </summary>
        /// <value>
        /// 他物件Udt
        /// </value>
        [DataMemberAttribute]
        public UdtBukenKanri Tabuken
        {
            get
            {
                return this._Tabuken;
            }

            set
            {
                // Setting Tabuken does not touch TabukenDBConnection, and each of the two raises
                // its own notification.
                if (value != this._Tabuken)
                {
                    this._Tabuken = value;
                    this.OnPropertyChanged("Tabuken");
                }
            }
        }
        #endregion
    }
}

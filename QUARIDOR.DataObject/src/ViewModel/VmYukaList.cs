/*
 * Holds the state of a list editing view as one serializable view model: the editable YukaListEdit
 * rows, a selected row and a KijunYukaList row, eight VmComboBoxInfo item sources plus the
 * TanSuCmbItem pairs, guidance text, a command object, and the Tabuken connection and record. Each
 * setter compares the new value with its backing field using != and, only when they differ, stores
 * it and calls the inherited OnPropertyChanged with the property's name. The properties are
 * independent, so they can be set in any order.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using QUARIDOR.DataObject.DObject;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.ViewModel
{
  /// <summary>
  /// Serialization is opt-in: only DataMember properties are written, each under its property name,
  /// so a rename changes the contract that both sides must share.
  /// </summary>
  [DataContract]
  public class VmYukaList : RcVmBase
  {
    #region レスポンス用プロパティ

    /// <summary>
    /// 床一覧編集用リストプロパティ
    /// </summary>
    private ObservableCollection<UdtYukaList> _YukaListEdit;
    [DataMember]
    public ObservableCollection<UdtYukaList> YukaListEdit
    {
      get { return this._YukaListEdit; }
      set
      {
        // Replacing YukaListEdit with another instance notifies; row changes inside the current
        // collection bypass this setter and are reported through the collection's own
        // CollectionChanged.
        if (value != this._YukaListEdit)
        {
          this._YukaListEdit = value;
          this.OnPropertyChanged("YukaListEdit");
        }
      }
    }

    /// <summary>
    /// 選択行情報プロパティ
    /// </summary>
    private UdtYukaList _SelectYukaList;
    [DataMember]
    public UdtYukaList SelectYukaList
    {
      get { return this._SelectYukaList; }
      set
      {
        // SelectYukaList and KijunYukaList share the UdtYukaList type but are separate fields;
        // setting one never updates the other, and nothing here requires either one to be a member
        // of YukaListEdit.
        if (value != this._SelectYukaList)
        {
          this._SelectYukaList = value;
          this.OnPropertyChanged("SelectYukaList");
        }
      }
    }
    
    /// <summary>
    /// コンクリート強度コンボアイテム用辞書プロパティ
    /// </summary>
    private IEnumerable<VmComboBoxInfo> _DicConKyodoCmbItem;
    [DataMember]
    public IEnumerable<VmComboBoxInfo> DicConKyodoCmbItem
    {
      get { return this._DicConKyodoCmbItem; }
      set
      {
        // Every combo source is declared as IEnumerable, so the check is by reference: a new
        // sequence with identical items still notifies, and a deferred query stored here is re-run
        // on every enumeration, serialization included.
        if (value != this._DicConKyodoCmbItem)
        {
          this._DicConKyodoCmbItem = value;
          this.OnPropertyChanged("DicConKyodoCmbItem");
        }
      }
    }

    /// <summary>
    /// 型枠工法コンボアイテム用辞書プロパティ
    /// </summary>
    private IEnumerable<VmComboBoxInfo> _DicKatawakuCmbItem;
    [DataMember]
    public IEnumerable<VmComboBoxInfo> DicKatawakuCmbItem
    {
      get { return this._DicKatawakuCmbItem; }
      set
      {
        if (value != this._DicKatawakuCmbItem)
        {
          this._DicKatawakuCmbItem = value;
          this.OnPropertyChanged("DicKatawakuCmbItem");
        }
      }
    }

    /// <summary>
    /// 部位コンボアイテム用辞書プロパティ
    /// </summary>
    private IEnumerable<VmComboBoxInfo> _DicBuiCmbItem;
    [DataMember]
    public IEnumerable<VmComboBoxInfo> DicBuiCmbItem
    {
      get { return this._DicBuiCmbItem; }
      set
      {
        if (value != this._DicBuiCmbItem)
        {
          this._DicBuiCmbItem = value;
          this.OnPropertyChanged("DicBuiCmbItem");
        }
      }
    }

    /// <summary>
    /// 階コンボアイテム用辞書プロパティ
    /// </summary>
    private IEnumerable<VmComboBoxInfo> _DicBrimenixCmbItem;
    [DataMember]
    public IEnumerable<VmComboBoxInfo> DicBrimenixCmbItem
    {
      get { return this._DicBrimenixCmbItem; }
      set
      {
        if (value != this._DicBrimenixCmbItem)
        {
          this._DicBrimenixCmbItem = value;
          this.OnPropertyChanged("DicBrimenixCmbItem");
        }
      }
    }

    /// <summary>
    /// Wire種別コンボアイテム用辞書プロパティ
    /// </summary>
    private IEnumerable<VmComboBoxInfo> _DicWireCdCmbItem;
    [DataMember]
    public IEnumerable<VmComboBoxInfo> DicWireCdCmbItem
    {
      get { return this._DicWireCdCmbItem; }
      set
      {
        // DicWireCdCmbItem, DicHanchiKeijoCmbItem and DicUkeUmuCmbItem follow the same pattern as
        // the first four sources and are not derived from them.
        if (value != this._DicWireCdCmbItem)
        {
          this._DicWireCdCmbItem = value;
          this.OnPropertyChanged("DicWireCdCmbItem");
        }
      }
    }

    /// <summary>
    /// ハンチ形状のコンボアイテム用辞書プロパティ
    /// </summary>
    private IEnumerable<VmComboBoxInfo> _DicHanchiKeijoCmbItem;
    [DataMember]
    public IEnumerable<VmComboBoxInfo> DicHanchiKeijoCmbItem
    {
      get { return this._DicHanchiKeijoCmbItem; }
      set
      {
        if (value != this._DicHanchiKeijoCmbItem)
        {
          this._DicHanchiKeijoCmbItem = value;
          this.OnPropertyChanged("DicHanchiKeijoCmbItem");
        }
      }
    }

    /// <summary>
    /// 受けの有無のコンボアイテム用辞書プロパティ
    /// </summary>
    private IEnumerable<VmComboBoxInfo> _DicUkeUmuCmbItem;
    [DataMember]
    public IEnumerable<VmComboBoxInfo> DicUkeUmuCmbItem
    {
      get { return this._DicUkeUmuCmbItem; }
      set
      {
        if (value != this._DicUkeUmuCmbItem)
        {
          this._DicUkeUmuCmbItem = value;
          this.OnPropertyChanged("DicUkeUmuCmbItem");
        }
      }
    }

    /// <summary>
    /// ガイダンスプロパティ
    /// </summary>
    private string _GuidanceText;
    [DataMember]
    public string GuidanceText
    {
      get { return this._GuidanceText; }
      set
      {
        // Strings compare by content, so setting an equal guidance text is silent even when it is
        // a different string object.
        if (value != this._GuidanceText)
        {
          this._GuidanceText = value;
          this.OnPropertyChanged("GuidanceText");
        }
      }
    }

    /// <summary>
    /// 基準床プロパティ
    /// </summary>
    private UdtYukaList _KijunYukaList;
    [DataMember]
    public UdtYukaList KijunYukaList
    {
      get { return this._KijunYukaList; }
      set
      {
        // Assigning null clears the held row and notifies if one was set; null over null is
        // silent.
        if (value != this._KijunYukaList)
        {
          this._KijunYukaList = value;
          this.OnPropertyChanged("KijunYukaList");
        }
      }
    }

    /// <summary>
    /// ひろいリストコマンドプロパティ
    /// </summary>
    private VmListLandaniaKyotsuCommand _ListLandaniaCommand;
    [DataMember]
    public VmListLandaniaKyotsuCommand ListLandaniaCommand
    {
      get { return this._ListLandaniaCommand; }
      set
      {
        // The command object travels with the view model when it is serialized, so its type must
        // also be serializable by DataContractSerializer.
        if (value != this._ListLandaniaCommand)
        {
          this._ListLandaniaCommand = value;
          this.OnPropertyChanged("ListLandaniaCommand");
        }
      }
    }

    /// <summary>
    /// 部位（1文字目）コンボアイテム用辞書プロパティ
    /// </summary>
    private IEnumerable<VmComboBoxInfo> _DicBuiMojiCmbItem;
    [DataMember]
    public IEnumerable<VmComboBoxInfo> DicBuiMojiCmbItem
    {
      get { return this._DicBuiMojiCmbItem; }
      set
      {
        // DicBuiMojiCmbItem is a separate source from DicBuiCmbItem; replacing one does not
        // refresh the other.
        if (value != this._DicBuiMojiCmbItem)
        {
          this._DicBuiMojiCmbItem = value;
          this.OnPropertyChanged("DicBuiMojiCmbItem");
        }
      }
    }

    /// <summary>
    /// 短数コンボアイテム用辞書プロパティ
    /// </summary>
    private IEnumerable<KeyValuePair<string, int?>> _TanSuCmbItem;
    /// <summary>
    /// Unlike the other sources, entries here are KeyValuePair items whose int? value can be null,
    /// so an entry may map a string key to no number; the sequence is still compared by reference.
    /// </summary>
    [DataMember]
    public IEnumerable<KeyValuePair<string, int?>> TanSuCmbItem
    {
      get { return this._TanSuCmbItem; }
      set
      {
        if (value != this._TanSuCmbItem)
        {
          this._TanSuCmbItem = value;
          this.OnPropertyChanged("TanSuCmbItem");
        }
      }
    }
    
    private DObjDBConnectionInfo _TabukenDBConnection;
    [DataMember]
    public DObjDBConnectionInfo TabukenDBConnection
    {
      get { return this._TabukenDBConnection; }
      set
      {
        // TabukenDBConnection and Tabuken are independent properties; neither setter checks or
        // changes the other.
        if (value != this._TabukenDBConnection)
        {
          this._TabukenDBConnection = value;
          this.OnPropertyChanged("TabukenDBConnection");
        }
      }
    }

    private UdtBukenKanri _Tabuken;
    [DataMember]
    public UdtBukenKanri Tabuken
    {
      get { return this._Tabuken; }
      set
      {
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

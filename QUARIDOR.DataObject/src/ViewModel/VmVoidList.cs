/*
 * Holds the state of a void list editing view as one serializable view model: the editable rows
 * and the selected row, combo box item sources, guidance text, nine cross-section pattern strings,
 * top and bottom counts, an auto-copy flag, a command object, and the Tabuken connection and
 * record. Every setter compares the incoming value with its backing field using != and, only when
 * they differ, stores it and calls the inherited OnPropertyChanged with the property's name. No
 * setter reads or writes another property, so the properties can be filled in any order.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using QUARIDOR.DataObject.DObject;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.ViewModel
{
  /// <summary>
  /// DataContract makes serialization opt-in: only the DataMember properties below are written,
  /// each under its property name, so renaming a property changes the serialized contract that the
  /// other side must match.
  /// </summary>
  [DataContract]
  public class VmVoidList : RcVmBase
  {
    #region レスポンス用プロパティ

    /// <summary>
    /// ボイド編集用リストプロパティ
    /// </summary>
    private ObservableCollection<UdtVoidList> _VoidListEdit;
    [DataMember]
    public ObservableCollection<UdtVoidList> VoidListEdit
    {
      get { return this._VoidListEdit; }
      set
      {
        // For an ObservableCollection this check is by reference, so adding, removing or editing
        // rows inside the current collection never reaches this setter; the collection's own
        // CollectionChanged reports those changes, and only assigning a different instance
        // notifies VoidListEdit.
        if (value != this._VoidListEdit)
        {
          this._VoidListEdit = value;
          // The property name is passed as a literal string that nothing checks at compile time,
          // so it must be renamed together with the property.
          this.OnPropertyChanged("VoidListEdit");
        }
      }
    }

    /// <summary>
    /// 選択行情報プロパティ
    /// </summary>
    private UdtVoidList _SelectVoidList;
    [DataMember]
    public UdtVoidList SelectVoidList
    {
      get { return this._SelectVoidList; }
      set
      {
        // Re-selecting the held row does nothing; whether two rows count as equal depends on
        // UdtVoidList's == and is reference identity unless that type overloads it. Setting null
        // while a row is held stores and notifies, while null over null is silent.
        if (value != this._SelectVoidList)
        {
          this._SelectVoidList = value;
          this.OnPropertyChanged("SelectVoidList");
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
        // IEnumerable is an interface, so != compares references: a new sequence with the same
        // items still notifies, while the same instance is silent. A deferred LINQ query stored
        // here runs again each time it is enumerated, serialization included.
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
    /// <summary>
    /// The four combo item sources are independent; none is filtered by, or refreshed from, another
    /// source or the selected row.
    /// </summary>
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
    /// ガイダンスプロパティ
    /// </summary>
    private string _GuidanceText;
    [DataMember]
    public string GuidanceText
    {
      get { return this._GuidanceText; }
      set
      {
        // Strings compare by content, so assigning an equal text built separately raises no
        // notification.
        if (value != this._GuidanceText)
        {
          this._GuidanceText = value;
          this.OnPropertyChanged("GuidanceText");
        }
      }
    }

    /// <summary>
    /// 断面パターンプロパティ短A短A
    /// </summary>
    private string _DanmenPatTanATanA;
    /// <summary>
    /// The nine DanmenPat strings below are separate fields; no setter derives or updates one from
    /// another, so keeping the set of patterns consistent is left to whoever assigns them.
    /// </summary>
    [DataMember]
    public string DanmenPatTanATanA
    {
      get { return this._DanmenPatTanATanA; }
      set
      {
        if (value != this._DanmenPatTanATanA)
        {
          this._DanmenPatTanATanA = value;
          this.OnPropertyChanged("DanmenPatTanATanA");
        }
      }
    }

    /// <summary>
    /// 断面パターンプロパティ短A中
    /// </summary>
    private string _DanmenPatTanAChuo;
    [DataMember]
    public string DanmenPatTanAChuo
    {
      get { return this._DanmenPatTanAChuo; }
      set
      {
        if (value != this._DanmenPatTanAChuo)
        {
          this._DanmenPatTanAChuo = value;
          this.OnPropertyChanged("DanmenPatTanAChuo");
        }
      }
    }

    /// <summary>
    /// 断面パターンプロパティ短A短B
    /// </summary>
    private string _DanmenPatTanATanB;
    [DataMember]
    public string DanmenPatTanATanB
    {
      get { return this._DanmenPatTanATanB; }
      set
      {
        if (value != this._DanmenPatTanATanB)
        {
          this._DanmenPatTanATanB = value;
          this.OnPropertyChanged("DanmenPatTanATanB");
        }
      }
    }

    /// <summary>
    /// 断面パターンプロパティ中A短A
    /// </summary>
    private string _DanmenPatChuoTanA;
    [DataMember]
    public string DanmenPatChuoTanA
    {
      get { return this._DanmenPatChuoTanA; }
      set
      {
        if (value != this._DanmenPatChuoTanA)
        {
          this._DanmenPatChuoTanA = value;
          this.OnPropertyChanged("DanmenPatChuoTanA");
        }
      }
    }

    /// <summary>
    /// 断面パターンプロパティ中A中
    /// </summary>
    private string _DanmenPatChuoChuo;
    [DataMember]
    public string DanmenPatChuoChuo
    {
      get { return this._DanmenPatChuoChuo; }
      set
      {
        if (value != this._DanmenPatChuoChuo)
        {
          this._DanmenPatChuoChuo = value;
          this.OnPropertyChanged("DanmenPatChuoChuo");
        }
      }
    }

    /// <summary>
    /// 断面パターンプロパティ中A短B
    /// </summary>
    private string _DanmenPatChuoTanB;
    [DataMember]
    public string DanmenPatChuoTanB
    {
      get { return this._DanmenPatChuoTanB; }
      set
      {
        if (value != this._DanmenPatChuoTanB)
        {
          this._DanmenPatChuoTanB = value;
          this.OnPropertyChanged("DanmenPatChuoTanB");
        }
      }
    }

    /// <summary>
    /// 断面パターンプロパティ短B短A
    /// </summary>
    private string _DanmenPatTanBTanA;
    [DataMember]
    public string DanmenPatTanBTanA
    {
      get { return this._DanmenPatTanBTanA; }
      set
      {
        if (value != this._DanmenPatTanBTanA)
        {
          this._DanmenPatTanBTanA = value;
          this.OnPropertyChanged("DanmenPatTanBTanA");
        }
      }
    }

    /// <summary>
    /// 断面パターンプロパティ短B中
    /// </summary>
    private string _DanmenPatTanBChuo;
    [DataMember]
    public string DanmenPatTanBChuo
    {
      get { return this._DanmenPatTanBChuo; }
      set
      {
        if (value != this._DanmenPatTanBChuo)
        {
          this._DanmenPatTanBChuo = value;
          this.OnPropertyChanged("DanmenPatTanBChuo");
        }
      }
    }

    /// <summary>
    /// 断面パターンプロパティ短B短B
    /// </summary>
    private string _DanmenPatTanBTanB;
    [DataMember]
    public string DanmenPatTanBTanB
    {
      get { return this._DanmenPatTanBTanB; }
      set
      {
        if (value != this._DanmenPatTanBTanB)
        {
          this._DanmenPatTanBTanB = value;
          this.OnPropertyChanged("DanmenPatTanBTanB");
        }
      }
    }

    /// <summary>
    /// 断面上端本数プロパティ
    /// </summary>
    private int? _DanmenUwaHon;
    [DataMember]
    public int? DanmenUwaHon
    {
      get { return this._DanmenUwaHon; }
      set
      {
        // int? uses lifted comparison: 3 over 3 and null over null are silent, but null over 0
        // stores and notifies because 0 != null.
        if (value != this._DanmenUwaHon)
        {
          this._DanmenUwaHon = value;
          this.OnPropertyChanged("DanmenUwaHon");
        }
      }
    }

    /// <summary>
    /// 断面下端本数プロパティ
    /// </summary>
    private int? _DanmenShitaHon;
    /// <summary>
    /// Kept apart from DanmenUwaHon with its own field and notification; setting one count never
    /// changes the other.
    /// </summary>
    [DataMember]
    public int? DanmenShitaHon
    {
      get { return this._DanmenShitaHon; }
      set
      {
        if (value != this._DanmenShitaHon)
        {
          this._DanmenShitaHon = value;
          this.OnPropertyChanged("DanmenShitaHon");
        }
      }
    }

    /// <summary>
    /// Starts false; DataContractSerializer does not run constructors, so after deserialization
    /// this stays false when the stream has no TanbuAutoCopyFlg member.
    /// </summary>
    private bool _TanbuAutoCopyFlg;
    [DataMember]
    public bool TanbuAutoCopyFlg
    {
      get { return this._TanbuAutoCopyFlg; }
      set
      {
        // A bool compares by value, so only a real flip between true and false stores and
        // notifies.
        if (value != this._TanbuAutoCopyFlg)
        {
          this._TanbuAutoCopyFlg = value;
          this.OnPropertyChanged("TanbuAutoCopyFlg");
        }
      }
    }

    /// <summary>
    /// ひろいリストコマンドプロパティ
    /// </summary>
    private VmListLandaniaKyotsuCommand _ListLandaniaCommand;
    /// <summary>
    /// The command object is serialized along with this view model, so its type must itself be
    /// serializable by DataContractSerializer, or serializing the whole view model fails.
    /// </summary>
    [DataMember]
    public VmListLandaniaKyotsuCommand ListLandaniaCommand
    {
      get { return this._ListLandaniaCommand; }
      set
      {
        if (value != this._ListLandaniaCommand)
        {
          this._ListLandaniaCommand = value;
          this.OnPropertyChanged("ListLandaniaCommand");
        }
      }
    }

    private DObjDBConnectionInfo _TabukenDBConnection;
    /// <summary>
    /// The connection info is a DataMember, so whatever it carries is written out wherever this
    /// view model is serialized.
    /// </summary>
    [DataMember]
    public DObjDBConnectionInfo TabukenDBConnection
    {
      get { return this._TabukenDBConnection; }
      set
      {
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
        // Tabuken and TabukenDBConnection are set independently; neither setter checks or updates
        // the other, so the record and its connection can change separately.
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

/*
 * Holds the state for column-list editing: the editable UdtHashiraList rows, a selected row, a
 * reference row, guidance text, eight combo-box option lists, two section-info view models, a
 * command object, and the supplementary-condition connection and record. Every property is a data
 * member and follows one pattern. The setter compares the incoming value with the backing field
 * and, only when they differ, stores it and then calls the base class's OnPropertyChanged with the
 * property name. Members that are never assigned stay null.
 */
using QUARIDOR.DataObject.DObject;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using QUARIDOR.DataObject.UserDataType;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.ViewModel
{
  /// <summary>
  /// VM:柱リスト
  /// </summary>
  [DataContractAttribute]
  public class VmHashiraList : RcVmBase
  {
    #region メンバ変数

    // 柱リスト一覧
    private ObservableCollection<UdtHashiraList> _HashiraListEdit;
    // 選択行
    private UdtHashiraList _SelectHashiraList;
    // 施工状況一覧
    private IEnumerable<VmComboBoxInfo> _DicConKyodoCmbItem;
    // 躯体一覧
    private IEnumerable<VmComboBoxInfo> _DicKatawakuCmbItem;
    // 部位一覧
    private IEnumerable<VmComboBoxInfo> _DicBuiCmbItem;
    // 階一覧
    private IEnumerable<VmComboBoxInfo> _DicBrimenixCmbItem;
    // 材種一覧（施設情報より作成）
    private IEnumerable<VmComboBoxInfo> _DicZaishuCmbItem;
    // 継手工法一覧
    private IEnumerable<VmComboBoxInfo> _DicKeijoCmbItem;
    // 案内文
    private string _GuidanceText;
    // 基準項目一覧
    private UdtHashiraList _KijunHashiraList;
    // 適用区分別材種
    private IEnumerable<UdtTekinKeiBetsuZaishu> _TekinKeiBetsuZaishu;
    // 中断柱段面情報
    private VmHashiraDanmenInf _ChutoDanmenInf;
    // 中角柱段面情報
    private VmHashiraDanmenInf _ChukyakuDanmenInf;
    // 広域共通登録画面呼出しコマンド
    private VmListLandaniaKyotsuCommand _ListLandaniaCommand;
    // 付帯条件接続情報
    private DObjDBConnectionInfo _TabukenDBConnection;
    // 付帯条件
    private UdtBukenKanri _Tabuken;
    // 適コツ材質一覧
    private IEnumerable<VmComboBoxInfo> _DicTekotsuZaishitsuCmbItem;
    // 適コツ材種一覧
    private IEnumerable<VmComboBoxInfo> _DicTekotsuZaishuCmbItem;

    #endregion

    #region プロパティ

    /// <summary>
    /// 柱リスト一覧
    /// </summary>
    [DataMemberAttribute]
    public ObservableCollection<UdtHashiraList> HashiraListEdit
    {
      get { return _HashiraListEdit; }
      set
      {
        // The collection is compared by reference. Adding, removing or editing rows in the current
        // instance raises the collection's own change events, not this property's notification.
        if (value != _HashiraListEdit)
        {
          _HashiraListEdit = value;
          // The literal passed to OnPropertyChanged is not checked against the property name.
          // Renaming the property without editing this string makes the notification carry a stale
          // name.
          OnPropertyChanged("HashiraListEdit");
        }
      }
    }

    /// <summary>
    /// 選択行
    /// </summary>
    [DataMemberAttribute]
    public UdtHashiraList SelectHashiraList
    {
      get { return _SelectHashiraList; }
      set
      {
        // The selected row is compared with any operator UdtHashiraList defines, or by reference
        // if it defines none. Reassigning the row that is already selected raises nothing.
        if (value != _SelectHashiraList)
        {
          _SelectHashiraList = value;
          OnPropertyChanged("SelectHashiraList");
        }
      }
    }

    /// <summary>
    /// 施工状況一覧
    /// </summary>
    [DataMemberAttribute]
    public IEnumerable<VmComboBoxInfo> DicConKyodoCmbItem
    {
      get { return _DicConKyodoCmbItem; }
      set
      {
        // Each combo-box list is typed as IEnumerable, so != is a reference check. A list built by
        // a deferred query is stored as the query itself and is enumerated again by each reader.
        if (value != _DicConKyodoCmbItem)
        {
          _DicConKyodoCmbItem = value;
          OnPropertyChanged("DicConKyodoCmbItem");
        }
      }
    }

    /// <summary>
    /// 躯体一覧
    /// </summary>
    [DataMemberAttribute]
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

    /// <summary>
    /// 部位一覧
    /// </summary>
    [DataMemberAttribute]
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
        
    /// <summary>
    /// 階一覧
    /// </summary>
    [DataMemberAttribute]
    public IEnumerable<VmComboBoxInfo> DicBrimenixCmbItem
    {
      get { return _DicBrimenixCmbItem; }
      set
      {
        if (value != _DicBrimenixCmbItem)
        {
          // Assigning null after a list was set clears it and still notifies, because null differs
          // from the stored reference. Assigning null to a field that is already null does
          // nothing.
          _DicBrimenixCmbItem = value;
          OnPropertyChanged("DicBrimenixCmbItem");
        }
      }
    }

    /// <summary>
    /// 材種一覧（施設情報より作成）
    /// </summary>
    [DataMemberAttribute]
    public IEnumerable<VmComboBoxInfo> DicZaishuCmbItem
    {
      get { return _DicZaishuCmbItem; }
      set
      {
        if (value != _DicZaishuCmbItem)
        {
          _DicZaishuCmbItem = value;
          OnPropertyChanged("DicZaishuCmbItem");
        }
      }
    }

    /// <summary>
    /// 継手工法一覧
    /// </summary>
    [DataMemberAttribute]
    public IEnumerable<VmComboBoxInfo> DicKeijoCmbItem
    {
      get { return _DicKeijoCmbItem; }
      set
      {
        if (value != _DicKeijoCmbItem)
        {
          _DicKeijoCmbItem = value;
          OnPropertyChanged("DicKeijoCmbItem");
        }
      }
    }

    /// <summary>
    /// 案内文
    /// </summary>
    [DataMemberAttribute]
    public string GuidanceText
    {
      get { return _GuidanceText; }
      set
      {
        // String comparison is by value. Assigning text equal to the current text raises no
        // notification, even if it is a different string instance.
        if (value != _GuidanceText)
        {
          _GuidanceText = value;
          OnPropertyChanged("GuidanceText");
        }
      }
    }

    /// <summary>
    /// 基準項目一覧
    /// </summary>
    [DataMemberAttribute]
    public UdtHashiraList KijunHashiraList
    {
      get { return _KijunHashiraList; }
      set
      {
        // Nothing in this class ties KijunHashiraList or SelectHashiraList to the contents of
        // HashiraListEdit. A selected row removed from the collection stays referenced until
        // SelectHashiraList is reassigned.
        if (value != _KijunHashiraList)
        {
          _KijunHashiraList = value;
          OnPropertyChanged("KijunHashiraList");
        }
      }
    }
   
    /// <summary>
    /// 適用区分別材種
    /// </summary>
    [DataMemberAttribute]
    public IEnumerable<UdtTekinKeiBetsuZaishu> TekinKeiBetsuZaishu
    {
      get { return _TekinKeiBetsuZaishu; }
      set
      {
        if (value != _TekinKeiBetsuZaishu)
        {
          _TekinKeiBetsuZaishu = value;
          OnPropertyChanged("TekinKeiBetsuZaishu");
        }
      }
    }

    /// <summary>
    /// 中断柱段面情報
    /// </summary>
    [DataMemberAttribute]
    public VmHashiraDanmenInf ChutoDanmenInf
    {
      get { return _ChutoDanmenInf; }
      set
      {
        if (value != _ChutoDanmenInf)
        {
          // ChutoDanmenInf and ChukyakuDanmenInf have separate fields. Assigning one never changes
          // or notifies the other, even if both are given the same object.
          _ChutoDanmenInf = value;
          OnPropertyChanged("ChutoDanmenInf");
        }
      }
    }

    /// <summary>
    /// 中角柱段面情報
    /// </summary>
    [DataMemberAttribute]
    public VmHashiraDanmenInf ChukyakuDanmenInf
    {
      get { return _ChukyakuDanmenInf; }
      set
      {
        if (value != _ChukyakuDanmenInf)
        {
          _ChukyakuDanmenInf = value;
          OnPropertyChanged("ChukyakuDanmenInf");
        }
      }
    }

    /// <summary>
    /// 広域共通登録画面呼出しコマンド
    /// </summary>
    [DataMemberAttribute]
    public VmListLandaniaKyotsuCommand ListLandaniaCommand
    {
      get { return _ListLandaniaCommand; }
      set
      {
        // The command is stored like any other value and is serialized as a data member. Replacing
        // it notifies anything observing ListLandaniaCommand through OnPropertyChanged.
        if (value != _ListLandaniaCommand)
        {
          _ListLandaniaCommand = value;
          OnPropertyChanged("ListLandaniaCommand");
        }
      }
    }

    /// <summary>
    /// 付帯条件接続情報
    /// </summary>
    [DataMemberAttribute]
    public DObjDBConnectionInfo TabukenDBConnection
    {
      get { return _TabukenDBConnection; }
      set
      {
        // The connection information and the Tabuken record are held independently. Setting one
        // neither refreshes nor checks the other.
        if (value != _TabukenDBConnection)
        {
          _TabukenDBConnection = value;
          OnPropertyChanged("TabukenDBConnection");
        }
      }
    }

    /// <summary>
    /// 付帯条件
    /// </summary>
    [DataMemberAttribute]
    public UdtBukenKanri Tabuken
    {
      get { return _Tabuken; }
      set
      {
        if (value != _Tabuken)
        {
          _Tabuken = value;
          OnPropertyChanged("Tabuken");
        }
      }
    }

    /// <summary>
    /// 適コツ材質一覧
    /// </summary>
    [DataMemberAttribute]
    public IEnumerable<VmComboBoxInfo> DicTekotsuZaishitsuCmbItem
    {
      get { return _DicTekotsuZaishitsuCmbItem; }
      set
      {
        // This list and the next are set and notified independently of the other combo-box lists.
        if (value != _DicTekotsuZaishitsuCmbItem)
        {
          _DicTekotsuZaishitsuCmbItem = value;
          OnPropertyChanged("DicTekotsuZaishitsuCmbItem");
        }
      }
    }

    /// <summary>
    /// 適コツ材種一覧
    /// </summary>
    [DataMemberAttribute]
    public IEnumerable<VmComboBoxInfo> DicTekotsuZaishuCmbItem
    {
      get { return _DicTekotsuZaishuCmbItem; }
      set
      {
        if (value != _DicTekotsuZaishuCmbItem)
        {
          // As in every setter here, the field is written before the notification. A handler that
          // reads DicTekotsuZaishuCmbItem during OnPropertyChanged already sees the new list.
          _DicTekotsuZaishuCmbItem = value;
          OnPropertyChanged("DicTekotsuZaishuCmbItem");
        }
      }
    }



    #endregion
  }
}

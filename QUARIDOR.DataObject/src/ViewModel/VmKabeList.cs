/*
 * Keeps the state for wall-list editing: the editable UdtKabeList rows, the selected row, a
 * reference row, guidance text, seven combo-box option lists, a command object, and the
 * supplementary-condition connection and record. Every property is a data member. Its setter
 * writes the backing field and calls the base class's OnPropertyChanged with the property name,
 * but only when the new value differs from the stored one. Members that are never assigned remain
 * null.
 */
using QUARIDOR.DataObject.DObject;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using QUARIDOR.DataObject.UserDataType;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.ViewModel
{
  /// <summary>
  /// VM:壁リスト
  /// </summary>
  [DataContractAttribute]
  public class VmKabeList : RcVmBase
  {
    #region メンバ変数

    // 壁リスト一覧
    private ObservableCollection<UdtKabeList> _KabeListEdit;
    // 選択行
    private UdtKabeList _SelectKabeList;
    // 施工状況一覧
    private IEnumerable<VmComboBoxInfo> _DicConKyodoCmbItem;
    // 躯体一覧
    private IEnumerable<VmComboBoxInfo> _DicKatawakuCmbItem;
    // 部位一覧
    private IEnumerable<VmComboBoxInfo> _DicBuiCmbItem;
    // 階一覧
    private IEnumerable<VmComboBoxInfo> _DicBrimenixCmbItem;
    // 躯体区分一覧
    private IEnumerable<VmComboBoxInfo> _DicTaiKbCmbItem;
    // 条下端区分一覧
    private IEnumerable<VmComboBoxInfo> _DicJogeTanKbnCmbItem;
    // ワイヤー区分一覧
    private IEnumerable<VmComboBoxInfo> _DicWireCdCmbItem;
    // 案内文
    private string _GuidanceText;
    // 基準項目一覧
    private UdtKabeList _KijunKabeList;
    // 広域共通登録画面呼出しコマンド
    private VmListLandaniaKyotsuCommand _ListLandaniaCommand;
    // 付帯条件接続情報
    private DObjDBConnectionInfo _TabukenDBConnection;
    // 付帯条件
    private UdtBukenKanri _Tabuken;

    #endregion

    #region プロパティ

    /// <summary>
    /// 壁リスト一覧
    /// </summary>
    [DataMemberAttribute]
    public ObservableCollection<UdtKabeList> KabeListEdit
    {
      get { return _KabeListEdit; }
      set
      {
        // Compared by reference. Row edits or additions inside the current ObservableCollection
        // raise its own collection events and never reach this notification.
        if (value != _KabeListEdit)
        {
          _KabeListEdit = value;
          OnPropertyChanged("KabeListEdit");
        }
      }
    }

    /// <summary>
    /// 選択行
    /// </summary>
    [DataMemberAttribute]
    public UdtKabeList SelectKabeList
    {
      get { return _SelectKabeList; }
      set
      {
        // SelectKabeList holds a row reference independent of KabeListEdit. If that row is removed
        // from the collection, it remains selected here until this property is reassigned.
        if (value != _SelectKabeList)
        {
          _SelectKabeList = value;
          OnPropertyChanged("SelectKabeList");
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
        if (value != _DicConKyodoCmbItem)
        {
          // The setter keeps the caller's reference as is. A deferred query passed in is run again
          // by each consumer that enumerates it.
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
          _DicBrimenixCmbItem = value;
          OnPropertyChanged("DicBrimenixCmbItem");
        }
      }
    }

    /// <summary>
    /// 躯体区分一覧
    /// </summary>
    [DataMemberAttribute]
    public IEnumerable<VmComboBoxInfo> DicTaiKbCmbItem
    {
      get { return _DicTaiKbCmbItem; }
      set
      {
        if (value != _DicTaiKbCmbItem)
        {
          // DicTaiKbCmbItem, DicJogeTanKbnCmbItem and DicWireCdCmbItem behave like the earlier
          // combo-box lists. Each notifies only under its own name, so one change never refreshes
          // another list.
          _DicTaiKbCmbItem = value;
          OnPropertyChanged("DicTaiKbCmbItem");
        }
      }
    }

    /// <summary>
    /// 条下端区分一覧
    /// </summary>
    [DataMemberAttribute]
    public IEnumerable<VmComboBoxInfo> DicJogeTanKbnCmbItem
    {
      get { return _DicJogeTanKbnCmbItem; }
      set
      {
        if (value != _DicJogeTanKbnCmbItem)
        {
          _DicJogeTanKbnCmbItem = value;
          OnPropertyChanged("DicJogeTanKbnCmbItem");
        }
      }
    }

    /// <summary>
    /// ワイヤー区分一覧
    /// </summary>
    [DataMemberAttribute]
    public IEnumerable<VmComboBoxInfo> DicWireCdCmbItem
    {
      get { return _DicWireCdCmbItem; }
      set
      {
        if (value != _DicWireCdCmbItem)
        {
          _DicWireCdCmbItem = value;
          OnPropertyChanged("DicWireCdCmbItem");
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
        // Text is compared by value. Assigning equal guidance text held in a different string
        // instance raises no notification.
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
    public UdtKabeList KijunKabeList
    {
      get { return _KijunKabeList; }
      set
      {
        // No code here ties KijunKabeList to the rows in KabeListEdit, so updating one leaves the
        // other unchanged.
        if (value != _KijunKabeList)
        {
          _KijunKabeList = value;
          OnPropertyChanged("KijunKabeList");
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
        if (value != _ListLandaniaCommand)
        {
          // The new command is stored before the notification, so a handler reading
          // ListLandaniaCommand during OnPropertyChanged already gets the new instance.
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
        // TabukenDBConnection and Tabuken are set separately. Nothing here checks that the stored
        // record matches the stored connection.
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
          // Assigning null clears the record and notifies once. Assigning null again is ignored
          // because it matches the stored null.
          _Tabuken = value;
          OnPropertyChanged("Tabuken");
        }
      }
    }
   
    #endregion
  }
}

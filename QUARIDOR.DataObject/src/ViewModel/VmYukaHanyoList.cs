/*
 * Carries the YukaHanyo edit rows, a command object, and the Tabuken connection and record as data
 * contract members of one view model. Each setter compares with != and stores the value and calls
 * the inherited OnPropertyChanged with its own name only when it differs from the field.
 */
using System.Collections.ObjectModel;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;
using QUARIDOR.DataObject.DObject;

namespace QUARIDOR.DataObject.ViewModel
{
  [DataContract]
  public class VmYukaHanyoList : RcVmBase
  {
    #region レスポンス用プロパティ

    /// <summary>
    /// 床汎用編集用リストプロパティ
    /// </summary>
    private ObservableCollection<UdtYukaHanyoList> _YukaHanyoListEdit;
    [DataMember]
    public ObservableCollection<UdtYukaHanyoList> YukaHanyoListEdit
    {
      get { return this._YukaHanyoListEdit; }
      set
      {
        // Replacing the collection with another instance notifies; changes made inside the current
        // ObservableCollection bypass this setter and are reported only through its own
        // CollectionChanged.
        if (value != this._YukaHanyoListEdit)
        {
          this._YukaHanyoListEdit = value;
          this.OnPropertyChanged("YukaHanyoListEdit");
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
        if (value != this._ListLandaniaCommand)
        {
          this._ListLandaniaCommand = value;
          this.OnPropertyChanged("ListLandaniaCommand");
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
        // TabukenDBConnection and Tabuken are independent properties; neither setter changes the
        // other.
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

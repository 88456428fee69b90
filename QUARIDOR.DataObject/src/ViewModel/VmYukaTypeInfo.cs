/*
 * Serializable view model holding a YukaType string and three nullable integers, OmniaAtsu,
 * GenAtsu and Kakari. Each setter raises OnPropertyChanged with the property name only when the
 * value changes, with strings compared by content and int? by lifted comparison.
 */
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.ViewModel
{
  [DataContract]
  public class VmYukaTypeInfo : RcVmBase
  {
    #region レスポンス用プロパティ
    /// <summary>
    /// 床タイププロパティ
    /// </summary>
    private string _YukaType;
    [DataMember]
    public string YukaType
    {
      get { return this._YukaType; }
      set
      {
        if (value != this._YukaType)
        {
          this._YukaType = value;
          this.OnPropertyChanged("YukaType");
        }
      }
    }
    
    /// <summary>
    /// オムニア厚プロパティ
    /// </summary>
    private int? _OmniaAtsu;
    [DataMember]
    public int? OmniaAtsu
    {
      get { return this._OmniaAtsu; }
      set
      {
        // A null here differs from 0: going from null to 0 stores and notifies, while 0 over 0 or
        // null over null does nothing.
        if (value != this._OmniaAtsu)
        {
          this._OmniaAtsu = value;
          this.OnPropertyChanged("OmniaAtsu");
        }
      }
    }

    /// <summary>
    /// 現場厚プロパティ
    /// </summary>
    private int? _GenAtsu;
    [DataMember]
    public int? GenAtsu
    {
      get { return this._GenAtsu; }
      set
      {
        if (value != this._GenAtsu)
        {
          this._GenAtsu = value;
          this.OnPropertyChanged("GenAtsu");
        }
      }
    }

    /// <summary>
    /// 掛かりプロパティ
    /// </summary>
    private int? _Kakari;
    [DataMember]
    public int? Kakari
    {
      get { return this._Kakari; }
      set
      {
        if (value != this._Kakari)
        {
          this._Kakari = value;
          this.OnPropertyChanged("Kakari");
        }
      }
    }
    #endregion 
  }
}

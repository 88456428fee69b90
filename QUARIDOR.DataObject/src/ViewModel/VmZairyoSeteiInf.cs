/*
 * Groups the TekinZaishu, ConKyodo, KatawakuShubetsu, WireZaishu and YosetsuZaishu lists as data
 * contract members of one view model. Each is an IEnumerable of its own Udt type, and its setter
 * stores the value and notifies with the property's name only when the new reference differs from
 * the field.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.ViewModel
{
  [DataContract]
  public class VmZairyoSeteiInf : RcVmBase
  {
    #region レスポンス用プロパティ
    /// <summary>
    /// 鉄筋材種情報プロパティ
    /// </summary>
    private IEnumerable<UdtTekinZaishu> _TekinZaishu;
    [DataMember]
    public IEnumerable<UdtTekinZaishu> TekinZaishu
    {
      get { return this._TekinZaishu; }
      set
      {
        // Because the declared type is an interface, != always compares references: assigning the
        // same list object after changing its items raises nothing, so a new sequence must be
        // assigned for listeners to be told.
        if (value != this._TekinZaishu)
        {
          this._TekinZaishu = value;
          this.OnPropertyChanged("TekinZaishu");
        }
      }
    }

    /// <summary>
    /// コンクリート強度情報プロパティ
    /// </summary>
    private IEnumerable<UdtConKyodo> _ConKyodo;
    [DataMember]
    public IEnumerable<UdtConKyodo> ConKyodo
    {
      get { return this._ConKyodo; }
      set
      {
        if (value != this._ConKyodo)
        {
          this._ConKyodo = value;
          this.OnPropertyChanged("ConKyodo");
        }
      }
    }

    /// <summary>
    /// 型枠の種別
    /// </summary>
    private IEnumerable<UdtKatawakuShubetsu> _KatawakuShubetsu;
    [DataMember]
    public IEnumerable<UdtKatawakuShubetsu> KatawakuShubetsu
    {
      get { return this._KatawakuShubetsu; }
      set
      {
        if (value != this._KatawakuShubetsu)
        {
          this._KatawakuShubetsu = value;
          this.OnPropertyChanged("KatawakuShubetsu");
        }
      }
    }

    /// <summary>
    /// Wire材種情報プロパティ
    /// </summary>
    private IEnumerable<UdtWireZaishu> _WireZaishu;
    [DataMember]
    public IEnumerable<UdtWireZaishu> WireZaishu
    {
      get { return this._WireZaishu; }
      set
      {
        // A deferred LINQ query stored here is enumerated anew each time it is read or serialized,
        // so its contents can differ between reads.
        if (value != this._WireZaishu)
        {
          this._WireZaishu = value;
          this.OnPropertyChanged("WireZaishu");
        } 
      }
    }

    /// <summary>
    /// 溶接材種情報プロパティ
    /// </summary>
    private IEnumerable<UdtYosetsuZaishu> _YosetsuZaishu;
    [DataMember]
    public IEnumerable<UdtYosetsuZaishu> YosetsuZaishu
    {
      get { return this._YosetsuZaishu; }
      set
      {
        if (value != this._YosetsuZaishu)
        {
          this._YosetsuZaishu = value;
          this.OnPropertyChanged("YosetsuZaishu");
        }
      }
    }

    #endregion 
  }
}

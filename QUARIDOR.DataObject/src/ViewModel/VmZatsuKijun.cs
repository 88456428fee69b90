/*
 * Carries a CalcKijunCd code, the ZatsuKijun entries and a BukenGaiyo record as data contract
 * members of one view model. Each setter stores the value and calls OnPropertyChanged with the
 * property name only when != reports a difference.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.ViewModel
{
  [DataContract]
  public class VmZatsuKijun : RcVmBase
  {
    #region レスポンス用プロパティ

    /// <summary>
    /// 計算基準ＣＤプロパティ
    /// </summary>
    private string _CalcKijunCd;
    [DataMember]
    public string CalcKijunCd
    {
      get { return this._CalcKijunCd; }
      set
      {
        // The code compares as text, so an equal string is silent; the ZatsuKijun sequence below
        // is compared by reference instead.
        if (value != this._CalcKijunCd)
        {
          this._CalcKijunCd = value;
          this.OnPropertyChanged("CalcKijunCd");
        }
      }
    }

    /// <summary>
    /// 雑工事基準情報リスト
    /// </summary>
    private IEnumerable<UdtZatsuKijun> _ZatsuKijun;
    [DataMember]
    public IEnumerable<UdtZatsuKijun> ZatsuKijun
    {
      get { return this._ZatsuKijun; }
      set
      {
        if (value != this._ZatsuKijun)
        {
          this._ZatsuKijun = value;
          this.OnPropertyChanged("ZatsuKijun");
        }
      }
    }

    /// <summary>
    /// 物件概要情報プロパティ
    /// </summary>
    private UdtBukenGaiyo _BukenGaiyo;
    [DataMember]
    public UdtBukenGaiyo BukenGaiyo
    {
      get { return this._BukenGaiyo; }
      set
      {
        if (value != this._BukenGaiyo)
        {
          this._BukenGaiyo = value;
          this.OnPropertyChanged("BukenGaiyo");
        }
      }
    }

    #endregion 
  }
}

/*
 * Carries YukaKijun settings as a data contract view model: a CalcKijunCd code, the YukaKijun and
 * VoidKijun entries, combo sources for TekinZaishu and TekinKei, and a BukenGaiyo record. Every
 * setter stores the value and calls the inherited OnPropertyChanged with the property name only
 * when != reports a change, so reassigning the same instance is silent. The properties are
 * independent, and no setter reads or updates another.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.ViewModel
{
  [DataContract]
  public class VmYukaKijun : RcVmBase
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
        // CalcKijunCd is a string, so the check compares text: "A" replacing "A" is silent, while
        // "B" replacing "A" or null replacing "A" stores and notifies.
        if (value != this._CalcKijunCd)
        {
          this._CalcKijunCd = value;
          this.OnPropertyChanged("CalcKijunCd");
        }
      }
    }

    /// <summary>
    /// 床基準情報プロパティ
    /// </summary>
    private IEnumerable<UdtYukaKijun> _YukaKijun;
    [DataMember]
    public IEnumerable<UdtYukaKijun> YukaKijun
    {
      get { return this._YukaKijun; }
      set
      {
        // For the IEnumerable properties the comparison is by reference: a fresh sequence with the
        // same entries still notifies, and a deferred query stored here runs again on each
        // enumeration.
        if (value != this._YukaKijun)
        {
          this._YukaKijun = value;
          this.OnPropertyChanged("YukaKijun");
        }
      }
    }

    /// <summary>
    /// 鉄筋材種情報リストプロパティ
    /// </summary>
    private IEnumerable<VmComboBoxInfo> _TekinZaishu;
    [DataMember]
    public IEnumerable<VmComboBoxInfo> TekinZaishu
    {
      get { return this._TekinZaishu; }
      set
      {
        if (value != this._TekinZaishu)
        {
          this._TekinZaishu = value;
          this.OnPropertyChanged("TekinZaishu");
        }
      }
    }

    /// <summary>
    /// 鉄筋径情報リストプロパティ
    /// </summary>
    private IEnumerable<VmComboBoxInfo> _TekinKei;
    [DataMember]
    public IEnumerable<VmComboBoxInfo> TekinKei
    {
      get { return this._TekinKei; }
      set
      {
        if (value != this._TekinKei)
        {
          this._TekinKei = value;
          this.OnPropertyChanged("TekinKei");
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

    /// <summary>
    /// ボイド基準情報プロパティ
    /// </summary>
    private IEnumerable<UdtVoidKijun> _VoidKijun;
    [DataMember]
    public IEnumerable<UdtVoidKijun> VoidKijun
    {
      get { return this._VoidKijun; }
      set
      {
        if (value != this._VoidKijun)
        {
          this._VoidKijun = value;
          this.OnPropertyChanged("VoidKijun");
        }
      }
    }

    #endregion 
  }
}

/*
 * Holds the inputs for editing wall standards: a calculation standard code, the UdtKabeKijun rows,
 * three combo-box option lists and the property outline, each exposed as a data member. Each
 * setter stores the value and calls OnPropertyChanged only when it differs from the current field.
 */
using System.Collections.Generic;
using QUARIDOR.DataObject.UserDataType;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.ViewModel
{
  /// <summary>
  /// VM:壁基準
  /// </summary>
  [DataContractAttribute]
  public class VmKabeKijun : RcVmBase
  {
    #region メンバ変数

    // 計算基準コード
    private string _CalcKijunCd;
    // 壁基準
    private IEnumerable<UdtKabeKijun> _KabeKijun;
    // 適用材種一覧
    private IEnumerable<VmComboBoxInfo> _TekinZaishu;
    // 適用供区分一覧
    private IEnumerable<VmComboBoxInfo> _TekinKei;
    // 本数一覧
    private IEnumerable<VmComboBoxInfo> _Honsu;
    // 物件概要
    private UdtBukenGaiyo _BukenGaiyo;

    #endregion

    #region プロパティ

    /// <summary>
    /// 計算基準コード
    /// </summary>
    [DataMemberAttribute]
    public string CalcKijunCd
    {
      get { return _CalcKijunCd; }
      set
      {
        // CalcKijunCd is a string, so the check compares text. Re-setting the same code raises
        // nothing, even when it comes from another string instance.
        if (value != _CalcKijunCd)
        {
          _CalcKijunCd = value;
          OnPropertyChanged("CalcKijunCd");
        }
      }
    }

    /// <summary>
    /// 壁基準
    /// </summary>
    [DataMemberAttribute]
    public IEnumerable<UdtKabeKijun> KabeKijun
    {
      get { return _KabeKijun; }
      set
      {
        // KabeKijun is IEnumerable, so only a new reference notifies. Changes inside the stored
        // sequence go unreported by this property.
        if (value != _KabeKijun)
        {
          _KabeKijun = value;
          OnPropertyChanged("KabeKijun");
        }
      }
    }

    /// <summary>
    /// 適用材種一覧
    /// </summary>
    [DataMemberAttribute]
    public IEnumerable<VmComboBoxInfo> TekinZaishu
    {
      get { return _TekinZaishu; }
      set
      {
        if (value != _TekinZaishu)
        {
          _TekinZaishu = value;
          OnPropertyChanged("TekinZaishu");
        }
      }
    }

    /// <summary>
    /// 適用供区分一覧
    /// </summary>
    [DataMemberAttribute]
    public IEnumerable<VmComboBoxInfo> TekinKei
    {
      get { return _TekinKei; }
      set
      {
        if (value != _TekinKei)
        {
          _TekinKei = value;
          OnPropertyChanged("TekinKei");
        }
      }
    }

    /// <summary>
    /// 本数一覧
    /// </summary>
    [DataMemberAttribute]
    public IEnumerable<VmComboBoxInfo> Honsu
    {
      get { return _Honsu; }
      set
      {
        if (value != _Honsu)
        {
          _Honsu = value;
          OnPropertyChanged("Honsu");
        }
      }
    }

    /// <summary>
    /// 物件概要
    /// </summary>
    [DataMemberAttribute]
    public UdtBukenGaiyo BukenGaiyo
    {
      get { return _BukenGaiyo; }
      set
      {
        // BukenGaiyo is a single record, not a list. Changing its fields directly bypasses this
        // setter and raises nothing here.
        if (value != _BukenGaiyo)
        {
          _BukenGaiyo = value;
          OnPropertyChanged("BukenGaiyo");
        }
      }
    }

    #endregion
  }
}

/*
 * Holds the inputs for editing stair standards: a calculation standard code, the UdtKaidanKijun
 * rows and the property outline. All three are data members whose setters notify through
 * OnPropertyChanged only when the value actually changes.
 */
using System.Collections.Generic;
using QUARIDOR.DataObject.UserDataType;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.ViewModel
{
  /// <summary>
  /// VM:階段基準
  /// </summary>
  [DataContractAttribute]
  public class VmKaidanKijun : RcVmBase
  {
    #region メンバ変数

    // 計算基準コード
    private string _CalcKijunCd;
    // 階段基準
    private IEnumerable<UdtKaidanKijun> _KaidanKijun;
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
        if (value != _CalcKijunCd)
        {
          _CalcKijunCd = value;
          OnPropertyChanged("CalcKijunCd");
        }
      }
    }

    /// <summary>
    /// 階段基準
    /// </summary>
    [DataMemberAttribute]
    public IEnumerable<UdtKaidanKijun> KaidanKijun
    {
      get { return _KaidanKijun; }
      set
      {
        // KaidanKijun is typed as IEnumerable, so != checks reference identity. Passing the same
        // sequence back raises nothing, even after its contents have changed.
        if (value != _KaidanKijun)
        {
          _KaidanKijun = value;
          OnPropertyChanged("KaidanKijun");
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

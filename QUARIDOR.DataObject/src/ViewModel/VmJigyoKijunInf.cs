/*
 * Wraps one sequence of UdtJigyoKijun records as a data member. It raises a change notification
 * through the base class only when JigyoKijunData is given a different reference, and it stores
 * the sequence as passed rather than copying it.
 */
using System.Collections.Generic;
using QUARIDOR.DataObject.UserDataType;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.ViewModel
{
  /// <summary>
  /// VM:事業主基点_事業基準情報
  /// </summary>
  [DataContractAttribute]
  public class VmJigyoKijunInf : RcVmBase
  {
    #region メンバ変数

    // 事業基準データ
    private IEnumerable<UdtJigyoKijun> _JigyoKijunData;

    #endregion

    #region プロパティ

    /// <summary>
    /// 事業基準データ
    /// </summary>
    [DataMemberAttribute]
    public IEnumerable<UdtJigyoKijun> JigyoKijunData
    {
      get { return _JigyoKijunData; }
      set
      {
        if (value != _JigyoKijunData)
        {
          _JigyoKijunData = value;
          OnPropertyChanged("JigyoKijunData");
        }
      }
    }

    #endregion
  }
}

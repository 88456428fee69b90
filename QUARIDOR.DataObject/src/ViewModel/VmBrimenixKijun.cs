/*
 * Holds the UdtBrimenixKijun rows as an ObservableCollection and the UdtConKyodo entries for
 * serialization as data members. Each setter calls the base class's OnPropertyChanged only when it
 * is given a reference different from the one it holds.
 */
using QUARIDOR.DataObject.UserDataType;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.ViewModel
{
  /// <summary>
  /// VM:階基準
  /// </summary>
  [DataContractAttribute]
  public class VmBrimenixKijun : RcVmBase
  {
    #region メンバ変数
    
    // 階基準
    private ObservableCollection<UdtBrimenixKijun> _BrimenixKijun;
    // 施工状況区分
    private IEnumerable<UdtConKyodo> _ConKyodo;
    #endregion

    #region プロパティ
    
    /// <summary>
    /// 階基準
    /// </summary>
    [DataMemberAttribute]
    public ObservableCollection<UdtBrimenixKijun> BrimenixKijun
    {
      get { return _BrimenixKijun; }
      set
      {
        // The check is by reference. Filling or clearing the same collection instance never
        // reaches here, so only a new instance raises the notification.
        if (value != _BrimenixKijun)
        {
          _BrimenixKijun = value;
          OnPropertyChanged("BrimenixKijun");
        }
      }
    }

    /// <summary>
    /// 施工状況区分
    /// </summary>
    [DataMemberAttribute]
    public IEnumerable<UdtConKyodo> ConKyodo
    {
      get { return _ConKyodo; }
      set
      {
        if (value != _ConKyodo)
        {
          _ConKyodo = value;
          OnPropertyChanged("ConKyodo");
        }
      }
    }
    #endregion
  }
}

/*
 * Holds one record of a user-defined data type, pairing a nullable integer key with a name string.
 * Both are exposed as [DataMember] properties that notify only on an actual change.
 */
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
  /// <summary>
  /// ユーザー定義データ型 [土工事_規格名称]
  /// </summary>
  [DataContract]
  public class UdtDokojiKikakuNm : KUserDataTypeBase
  {

    #region フィールド...

    /// <summary>
    /// キー
    /// </summary>
    private int? _KEY;
    /// <summary>
    /// 規格名称
    /// </summary>
    private string _KIKAKU_NM;

    #endregion

    #region プロパティ...

    /// <summary>
    /// キー
    /// </summary>
    [DataMember]
    public int? KEY
    {
      get { return _KEY; }
      set
      {
        // int? comparison: null to 1 notifies, and 1 to 1 does not.
        if (value != _KEY)
        {
          _KEY = value;
          OnPropertyChanged("KEY");
        }
      }
    }
    /// <summary>
    /// 規格名称
    /// </summary>
    [DataMember]
    public string KIKAKU_NM
    {
      get { return _KIKAKU_NM; }
      set
      {
        if (value != _KIKAKU_NM)
        {
          _KIKAKU_NM = value;
          OnPropertyChanged("KIKAKU_NM");
        }
      }
    }

    #endregion
  }
}

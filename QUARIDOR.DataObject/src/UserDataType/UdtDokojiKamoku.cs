/*
 * Holds one record of a user-defined data type with three string codes and names. Each setter
 * writes its field and calls the inherited OnPropertyChanged only when the string contents differ.
 * The [DataMember] properties form the serialized contract.
 */
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
  /// <summary>
  /// ユーザー定義データ型 [土工事_科目]
  /// </summary>
  [DataContract]
  public class UdtDokojiKamoku : KUserDataTypeBase
  {

    #region フィールド...

    /// <summary>
    /// 科目CD
    /// </summary>
    private string _KAMOKU_CD;
    /// <summary>
    /// 科目名称
    /// </summary>
    private string _KAMOKU_NM;
    /// <summary>
    /// ＣＰ７用科目CD
    /// </summary>
    private string _CP7_YO_KAMOKU_CD;

    #endregion

    #region プロパティ...

    /// <summary>
    /// 科目CD
    /// </summary>
    [DataMember]
    public string KAMOKU_CD
    {
      get { return _KAMOKU_CD; }
      set
      {
        // Equal contents do not count as a change, but null to "" does, so both cases reach
        // listeners differently.
        if (value != _KAMOKU_CD)
        {
          _KAMOKU_CD = value;
          OnPropertyChanged("KAMOKU_CD");
        }
      }
    }
    /// <summary>
    /// 科目名称
    /// </summary>
    [DataMember]
    public string KAMOKU_NM
    {
      get { return _KAMOKU_NM; }
      set
      {
        if (value != _KAMOKU_NM)
        {
          _KAMOKU_NM = value;
          OnPropertyChanged("KAMOKU_NM");
        }
      }
    }
    /// <summary>
    /// ＣＰ７用科目CD
    /// </summary>
    [DataMember]
    public string CP7_YO_KAMOKU_CD
    {
      get { return _CP7_YO_KAMOKU_CD; }
      set
      {
        if (value != _CP7_YO_KAMOKU_CD)
        {
          _CP7_YO_KAMOKU_CD = value;
          // The literal must stay identical to the property name for notifications to match.
          OnPropertyChanged("CP7_YO_KAMOKU_CD");
        }
      }
    }

    #endregion
  }
}

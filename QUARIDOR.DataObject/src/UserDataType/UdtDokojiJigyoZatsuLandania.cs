/*
 * Holds one record of a user-defined data type as nullable integers and strings. Each field is
 * reached only through its public property, whose setter writes the field and calls the inherited
 * OnPropertyChanged with the property name when the value actually changes. Only the [DataMember]
 * properties of this [DataContract] class are serialized, so DataContractSerializer uses their
 * names as the contract and runs the setters on deserialization.
 */
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
  /// <summary>
  /// ユーザー定義データ型 [土工事_地業雑拾い]
  /// </summary>
  [DataContract]
  public class UdtDokojiJigyoZatsuLandania : KUserDataTypeBase
  {

    #region フィールド...

    private int? _TORI_KEY;
    /// <summary>
    /// 拾いキー
    /// </summary>
    private int? _LANDANIA_KEY;
    /// <summary>
    /// 入力区分
    /// </summary>
    private string _INPUT_KBN;
    /// <summary>
    /// 記号
    /// </summary>
    private string _KIGO;
    private string _BRIMENIX_CD_S;
    private string _BRIMENIX_CD_E;
    private string _TORI_NM;
    /// <summary>
    /// The TORI_BAISU and CON_* integers are independent nullable values; no product or total is
    /// derived from them in this class.
    /// </summary>
    private int? _TORI_BAISU;
    private int? _CON_HABA;
    private int? _CON_LEN;
    private int? _CON_KASHO;
    /// <summary>
    /// 箇所
    /// </summary>
    private int? _KASHO;

    #endregion

    #region プロパティ...

    [DataMember]
    public int? TORI_KEY
    {
      get { return _TORI_KEY; }
      set
      {
        // Lifted comparison on int?: null to 0 is a change, and 0 to 0 is not.
        if (value != _TORI_KEY)
        {
          _TORI_KEY = value;
          // The string must be edited together with the property name to keep notifications
          // matching.
          OnPropertyChanged("TORI_KEY");
        }
      }
    }
    /// <summary>
    /// 拾いキー
    /// </summary>
    [DataMember]
    public int? LANDANIA_KEY
    {
      get { return _LANDANIA_KEY; }
      set
      {
        if (value != _LANDANIA_KEY)
        {
          _LANDANIA_KEY = value;
          OnPropertyChanged("LANDANIA_KEY");
        }
      }
    }
    /// <summary>
    /// 入力区分
    /// </summary>
    [DataMember]
    public string INPUT_KBN
    {
      get { return _INPUT_KBN; }
      set
      {
        if (value != _INPUT_KBN)
        {
          _INPUT_KBN = value;
          OnPropertyChanged("INPUT_KBN");
        }
      }
    }
    /// <summary>
    /// 記号
    /// </summary>
    [DataMember]
    public string KIGO
    {
      get { return _KIGO; }
      set
      {
        if (value != _KIGO)
        {
          _KIGO = value;
          OnPropertyChanged("KIGO");
        }
      }
    }
    [DataMember]
    public string BRIMENIX_CD_S
    {
      get { return _BRIMENIX_CD_S; }
      set
      {
        if (value != _BRIMENIX_CD_S)
        {
          _BRIMENIX_CD_S = value;
          OnPropertyChanged("BRIMENIX_CD_S");
        }
      }
    }
    [DataMember]
    public string BRIMENIX_CD_E
    {
      get { return _BRIMENIX_CD_E; }
      set
      {
        if (value != _BRIMENIX_CD_E)
        {
          _BRIMENIX_CD_E = value;
          OnPropertyChanged("BRIMENIX_CD_E");
        }
      }
    }
    [DataMember]
    public string TORI_NM
    {
      get { return _TORI_NM; }
      set
      {
        if (value != _TORI_NM)
        {
          _TORI_NM = value;
          OnPropertyChanged("TORI_NM");
        }
      }
    }
    [DataMember]
    public int? TORI_BAISU
    {
      get { return _TORI_BAISU; }
      set
      {
        if (value != _TORI_BAISU)
        {
          // No check keeps this value positive, so 0 or a negative number is stored and announced.
          _TORI_BAISU = value;
          OnPropertyChanged("TORI_BAISU");
        }
      }
    }
    [DataMember]
    public int? CON_HABA
    {
      get { return _CON_HABA; }
      set
      {
        if (value != _CON_HABA)
        {
          // Changing this value notifies only under its own name; any value other code derives
          // from it is not announced here.
          _CON_HABA = value;
          OnPropertyChanged("CON_HABA");
        }
      }
    }
    [DataMember]
    public int? CON_LEN
    {
      get { return _CON_LEN; }
      set
      {
        if (value != _CON_LEN)
        {
          _CON_LEN = value;
          OnPropertyChanged("CON_LEN");
        }
      }
    }
    [DataMember]
    public int? CON_KASHO
    {
      get { return _CON_KASHO; }
      set
      {
        if (value != _CON_KASHO)
        {
          _CON_KASHO = value;
          OnPropertyChanged("CON_KASHO");
        }
      }
    }
    /// <summary>
    /// 箇所
    /// </summary>
    [DataMember]
    public int? KASHO
    {
      get { return _KASHO; }
      set
      {
        // Equal values are ignored, so writing 2 over a stored 2 changes nothing and raises no
        // notification.
        if (value != _KASHO)
        {
          _KASHO = value;
          OnPropertyChanged("KASHO");
        }
      }
    }

    #endregion
  }
}

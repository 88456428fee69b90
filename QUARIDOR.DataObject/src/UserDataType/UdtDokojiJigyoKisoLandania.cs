/*
 * Holds one record of a user-defined data type as flat storage of nullable integers and strings,
 * with no calculation. Each private field is read and written only through its matching public
 * property. Each setter stores the incoming value and then calls the inherited OnPropertyChanged
 * with the property name, but only when the value differs from the stored one. The class is a
 * [DataContract] and only the properties carry [DataMember], so DataContractSerializer moves data
 * through them. Their names therefore form the serialized contract, and deserializing runs the
 * setters.
 */
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
  /// <summary>
  /// ユーザー定義データ型 [土工事_地業基礎拾い]
  /// </summary>
  [DataContract]
  public class UdtDokojiJigyoKisoLandania : KUserDataTypeBase
  {

    #region フィールド...

    /// <summary>
    /// Declared int? so the value may be absent, and the property's comparison treats null against
    /// any number as a change and null against null as no change.
    /// </summary>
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
    /// Starts as null until assigned, because no initializer is given.
    /// </summary>
    private string _BRIMENIX_CD;
    /// <summary>
    /// 記号
    /// </summary>
    private string _KIGO;
    private string _TORI_NM;
    /// <summary>
    /// 台数
    /// </summary>
    private int? _DAISU;
    /// <summary>
    /// 芯寸法
    /// </summary>
    private int? _SHIN_SUNPO;
    /// <summary>
    /// 区分（左）
    /// </summary>
    private string _HIDARI_KBN;
    /// <summary>
    /// 記号（左）
    /// </summary>
    private string _HIDARI_KIGO;
    /// <summary>
    /// 寸法（左）
    /// </summary>
    private int? _HIDARI_SUNPO;
    /// <summary>
    /// 区分（右）
    /// </summary>
    private string _MIGI_KBN;
    /// <summary>
    /// 記号（右）
    /// </summary>
    private string _MIGI_KIGO;
    /// <summary>
    /// 寸法（右）
    /// </summary>
    private int? _MIGI_SUNPO;

    #endregion

    #region プロパティ...

    [DataMember]
    public int? TORI_KEY
    {
      get { return _TORI_KEY; }
      set
      {
        // Lifted int? comparison: setting 0 over a stored null notifies because null != 0 is true,
        // while setting 5 over a stored 5 leaves both the field and the notification untouched.
        if (value != _TORI_KEY)
        {
          _TORI_KEY = value;
          // The name is passed as a string literal, so renaming the property without editing this
          // string makes the notification carry a name that no longer matches any property.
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
        // String != compares contents, not references, so assigning a new string equal to the
        // stored one, such as "A" over "A", raises nothing.
        if (value != _INPUT_KBN)
        {
          _INPUT_KBN = value;
          OnPropertyChanged("INPUT_KBN");
        }
      }
    }
    [DataMember]
    public string BRIMENIX_CD
    {
      get { return _BRIMENIX_CD; }
      set
      {
        if (value != _BRIMENIX_CD)
        {
          _BRIMENIX_CD = value;
          OnPropertyChanged("BRIMENIX_CD");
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
    /// <summary>
    /// 台数
    /// </summary>
    [DataMember]
    public int? DAISU
    {
      get { return _DAISU; }
      set
      {
        // No range check is made, so zero or negative counts are stored and announced like any
        // other number.
        if (value != _DAISU)
        {
          _DAISU = value;
          OnPropertyChanged("DAISU");
        }
      }
    }
    /// <summary>
    /// 芯寸法
    /// </summary>
    [DataMember]
    public int? SHIN_SUNPO
    {
      get { return _SHIN_SUNPO; }
      set
      {
        // As with the other dimension fields, the integer is stored as given, with no unit
        // conversion or bounds check.
        if (value != _SHIN_SUNPO)
        {
          _SHIN_SUNPO = value;
          OnPropertyChanged("SHIN_SUNPO");
        }
      }
    }
    /// <summary>
    /// 区分（左）
    /// </summary>
    [DataMember]
    public string HIDARI_KBN
    {
      get { return _HIDARI_KBN; }
      set
      {
        if (value != _HIDARI_KBN)
        {
          _HIDARI_KBN = value;
          OnPropertyChanged("HIDARI_KBN");
        }
      }
    }
    /// <summary>
    /// 記号（左）
    /// </summary>
    [DataMember]
    public string HIDARI_KIGO
    {
      get { return _HIDARI_KIGO; }
      set
      {
        if (value != _HIDARI_KIGO)
        {
          _HIDARI_KIGO = value;
          OnPropertyChanged("HIDARI_KIGO");
        }
      }
    }
    /// <summary>
    /// 寸法（左）
    /// </summary>
    [DataMember]
    public int? HIDARI_SUNPO
    {
      get { return _HIDARI_SUNPO; }
      set
      {
        // Changing this left-side value notifies only under its own name; the other left-side
        // properties are not announced with it.
        if (value != _HIDARI_SUNPO)
        {
          _HIDARI_SUNPO = value;
          OnPropertyChanged("HIDARI_SUNPO");
        }
      }
    }
    /// <summary>
    /// 区分（右）
    /// </summary>
    [DataMember]
    public string MIGI_KBN
    {
      get { return _MIGI_KBN; }
      set
      {
        if (value != _MIGI_KBN)
        {
          _MIGI_KBN = value;
          OnPropertyChanged("MIGI_KBN");
        }
      }
    }
    /// <summary>
    /// 記号（右）
    /// </summary>
    [DataMember]
    public string MIGI_KIGO
    {
      get { return _MIGI_KIGO; }
      set
      {
        if (value != _MIGI_KIGO)
        {
          _MIGI_KIGO = value;
          OnPropertyChanged("MIGI_KIGO");
        }
      }
    }
    /// <summary>
    /// 寸法（右）
    /// </summary>
    [DataMember]
    public int? MIGI_SUNPO
    {
      get { return _MIGI_SUNPO; }
      set
      {
        // Equality guard keeps repeated writes of an unchanged value, such as a rebinding that
        // sets 300 over 300, from producing extra notifications.
        if (value != _MIGI_SUNPO)
        {
          _MIGI_SUNPO = value;
          OnPropertyChanged("MIGI_SUNPO");
        }
      }
    }

    #endregion
  }
}

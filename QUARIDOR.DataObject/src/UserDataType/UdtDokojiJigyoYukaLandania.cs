/*
 * Holds one record of a user-defined data type as nullable integers and strings, with no
 * calculation between them. Every field is reached only through a public property whose setter
 * stores the value and calls the inherited OnPropertyChanged with the property name, and only when
 * the new value differs from the stored one. Only the properties are marked [DataMember] on this
 * [DataContract] class, so DataContractSerializer reads and writes through them and uses their
 * names as the serialized member names. Fields that look related, such as the X and Y pairs, are
 * set independently, and nothing keeps them consistent with each other.
 */
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
  /// <summary>
  /// ユーザー定義データ型 [土工事_地業床拾い]
  /// </summary>
  [DataContract]
  public class UdtDokojiJigyoYukaLandania : KUserDataTypeBase
  {

    #region フィールド...

    /// <summary>
    /// Nullable, so an unset key is held as null rather than 0.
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
    /// 部位文字
    /// </summary>
    private string _BUI_MOJI;
    /// <summary>
    /// 記号
    /// </summary>
    private string _KIGO;
    /// <summary>
    /// The _S and _E fields are separate strings with no check that both are set or how they relate
    /// to each other.
    /// </summary>
    private string _BRIMENIX_CD_S;
    private string _BRIMENIX_CD_E;
    private string _TORI_NM;
    /// <summary>
    /// マイナス指示
    /// </summary>
    private string _MINUS_SHIJI;
    /// <summary>
    /// 内寸法X
    /// </summary>
    private int? _UCHI_SUNPO_X;
    /// <summary>
    /// 内寸法Y
    /// </summary>
    private int? _UCHI_SUNPO_Y;
    /// <summary>
    /// 箇所
    /// </summary>
    private int? _KASHO;
    /// <summary>
    /// The four TEI_KBN fields are plain strings with no validation, and each is stored and
    /// announced on its own.
    /// </summary>
    private string _TEI_KBN_X_1;
    private string _TEI_KBN_X_2;
    private string _TEI_KBN_Y_1;
    private string _TEI_KBN_Y_2;
    /// <summary>
    /// 基礎取合寸法X
    /// </summary>
    private int? _KISO_TORIAI_SUNPO_X;
    /// <summary>
    /// 基礎取合寸法Y
    /// </summary>
    private int? _KISO_TORIAI_SUNPO_Y;
    /// <summary>
    /// 基礎取合箇所
    /// </summary>
    private int? _KISO_TORIAI_KASHO;

    #endregion

    #region プロパティ...

    [DataMember]
    public int? TORI_KEY
    {
      get { return _TORI_KEY; }
      set
      {
        // int? comparison: null to 7 notifies, 7 to null notifies, and 7 to 7 does nothing.
        if (value != _TORI_KEY)
        {
          _TORI_KEY = value;
          // The literal must match the property name exactly, or the notification names the wrong
          // member.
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
        // String contents are compared, so an equal string in a different instance does not count
        // as a change.
        if (value != _INPUT_KBN)
        {
          _INPUT_KBN = value;
          OnPropertyChanged("INPUT_KBN");
        }
      }
    }
    /// <summary>
    /// 部位文字
    /// </summary>
    [DataMember]
    public string BUI_MOJI
    {
      get { return _BUI_MOJI; }
      set
      {
        if (value != _BUI_MOJI)
        {
          _BUI_MOJI = value;
          OnPropertyChanged("BUI_MOJI");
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
        // Setting only this field leaves BRIMENIX_CD_E unchanged, and the class does not require
        // the pair to be written together.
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
    /// <summary>
    /// マイナス指示
    /// </summary>
    [DataMember]
    public string MINUS_SHIJI
    {
      get { return _MINUS_SHIJI; }
      set
      {
        if (value != _MINUS_SHIJI)
        {
          // The text is stored as given; nothing in this class interprets it or changes any
          // dimension because of it.
          _MINUS_SHIJI = value;
          OnPropertyChanged("MINUS_SHIJI");
        }
      }
    }
    /// <summary>
    /// 内寸法X
    /// </summary>
    [DataMember]
    public int? UCHI_SUNPO_X
    {
      get { return _UCHI_SUNPO_X; }
      set
      {
        // Setting X does not touch or notify Y, so code that needs both values must set both.
        if (value != _UCHI_SUNPO_X)
        {
          _UCHI_SUNPO_X = value;
          OnPropertyChanged("UCHI_SUNPO_X");
        }
      }
    }
    /// <summary>
    /// 内寸法Y
    /// </summary>
    [DataMember]
    public int? UCHI_SUNPO_Y
    {
      get { return _UCHI_SUNPO_Y; }
      set
      {
        if (value != _UCHI_SUNPO_Y)
        {
          _UCHI_SUNPO_Y = value;
          OnPropertyChanged("UCHI_SUNPO_Y");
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
        if (value != _KASHO)
        {
          _KASHO = value;
          OnPropertyChanged("KASHO");
        }
      }
    }
    [DataMember]
    public string TEI_KBN_X_1
    {
      get { return _TEI_KBN_X_1; }
      set
      {
        // Null and empty are distinct here: going from null to "" counts as a change and notifies.
        if (value != _TEI_KBN_X_1)
        {
          _TEI_KBN_X_1 = value;
          OnPropertyChanged("TEI_KBN_X_1");
        }
      }
    }
    [DataMember]
    public string TEI_KBN_X_2
    {
      get { return _TEI_KBN_X_2; }
      set
      {
        if (value != _TEI_KBN_X_2)
        {
          _TEI_KBN_X_2 = value;
          OnPropertyChanged("TEI_KBN_X_2");
        }
      }
    }
    [DataMember]
    public string TEI_KBN_Y_1
    {
      get { return _TEI_KBN_Y_1; }
      set
      {
        if (value != _TEI_KBN_Y_1)
        {
          _TEI_KBN_Y_1 = value;
          OnPropertyChanged("TEI_KBN_Y_1");
        }
      }
    }
    [DataMember]
    public string TEI_KBN_Y_2
    {
      get { return _TEI_KBN_Y_2; }
      set
      {
        if (value != _TEI_KBN_Y_2)
        {
          _TEI_KBN_Y_2 = value;
          OnPropertyChanged("TEI_KBN_Y_2");
        }
      }
    }
    /// <summary>
    /// 基礎取合寸法X
    /// </summary>
    [DataMember]
    public int? KISO_TORIAI_SUNPO_X
    {
      get { return _KISO_TORIAI_SUNPO_X; }
      set
      {
        // Stored as given with no bound, so a negative value passes through unchanged.
        if (value != _KISO_TORIAI_SUNPO_X)
        {
          _KISO_TORIAI_SUNPO_X = value;
          OnPropertyChanged("KISO_TORIAI_SUNPO_X");
        }
      }
    }
    /// <summary>
    /// 基礎取合寸法Y
    /// </summary>
    [DataMember]
    public int? KISO_TORIAI_SUNPO_Y
    {
      get { return _KISO_TORIAI_SUNPO_Y; }
      set
      {
        if (value != _KISO_TORIAI_SUNPO_Y)
        {
          _KISO_TORIAI_SUNPO_Y = value;
          OnPropertyChanged("KISO_TORIAI_SUNPO_Y");
        }
      }
    }
    /// <summary>
    /// 基礎取合箇所
    /// </summary>
    [DataMember]
    public int? KISO_TORIAI_KASHO
    {
      get { return _KISO_TORIAI_KASHO; }
      set
      {
        // Same guard as every setter, so a repeated write of an unchanged count raises no
        // notification.
        if (value != _KISO_TORIAI_KASHO)
        {
          _KISO_TORIAI_KASHO = value;
          OnPropertyChanged("KISO_TORIAI_KASHO");
        }
      }
    }

    #endregion
  }
}

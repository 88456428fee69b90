/*
 * Holds one record of nullable integer and string values as a serializable data contract. The
 * SHUKIN_ and HOOP_ properties form two parallel groups that share the suffixes NM, KEI_TYPE,
 * KOTEI_KEI, TEI_LEN_SHIKI, HON_TYPE, HON_PITCH and MIN_MASHI_ATSU. Only the SHUKIN_ group adds
 * the three KEI_MASHI values, TGT_LEN_SHIKI and KOTEI_HON. Each public property reads and writes
 * one private field, and its setter calls the inherited OnPropertyChanged with its own name only
 * when the new value differs from the stored one. No setter checks ranges or relations between
 * values.
 */
using System;

namespace QUARIDOR.DataObject.UserDataTypeSS
{
  using System;
  using System.Runtime.Serialization;

  /// <summary>
  /// With DataContract, the serializer uses only members marked DataMember. Because the attributes
  /// sit on the properties rather than the private fields, data is written and read through the
  /// getters and setters.
  /// </summary>
  [DataContract]
  public class UdtHashiraMashiuchiKijun : ZENRARIA.DataObject.Base.KUserDataTypeBase
  {
    #region フィールド

    /// <summary>
    /// Defaults to null, as do all the fields here, since none has an initializer.
    /// </summary>
    private Nullable<int> _KEY;

    private string _SHUKIN_NM;

    private Nullable<int> _SHUKIN_KEI_TYPE;

    private Nullable<int> _SHUKIN_KOTEI_KEI;

    private Nullable<int> _SHUKIN_KEI_MASHI_ATSU;

    private Nullable<int> _SHUKIN_KEI_MASHI_SHO;

    private Nullable<int> _SHUKIN_KEI_MASHI_DAI;

    /// <summary>
    /// The three fields ending in _SHIKI hold strings rather than integers, so their setters
    /// compare text, not numbers.
    /// </summary>
    private string _SHUKIN_TEI_LEN_SHIKI;

    private string _SHUKIN_TGT_LEN_SHIKI;

    private Nullable<int> _SHUKIN_HON_TYPE;

    private Nullable<int> _SHUKIN_KOTEI_HON;

    private Nullable<int> _SHUKIN_HON_PITCH;

    private Nullable<int> _SHUKIN_MIN_MASHI_ATSU;

    /// <summary>
    /// The HOOP_ fields repeat the SHUKIN_ layout above but have no counterparts for the KEI_MASHI
    /// values, TGT_LEN_SHIKI or KOTEI_HON.
    /// </summary>
    private string _HOOP_NM;

    private Nullable<int> _HOOP_KEI_TYPE;

    private Nullable<int> _HOOP_KOTEI_KEI;

    private string _HOOP_TEI_LEN_SHIKI;

    private Nullable<int> _HOOP_HON_TYPE;

    private Nullable<int> _HOOP_HON_PITCH;

    private Nullable<int> _HOOP_MIN_MASHI_ATSU;

    #endregion フィールド


    #region プロパティ

    /// <summary>
    /// Without an explicit Name, the serialized member name is the property name itself, so
    /// renaming this or any other DataMember property changes the contract.
    /// </summary>
    [DataMember]
    public Nullable<int> KEY
    {
      get { return _KEY; }
      set
      {
        // The lifted comparison on Nullable<int> treats null against null as equal and null
        // against a number as different, so clearing a value that is already null raises nothing.
        if(value != _KEY)
        {
          _KEY = value;
          // The literal must stay identical to the property name, because it is the only name
          // passed on; renaming the property alone would leave the raised name stale.
          OnPropertyChanged("KEY");
        }
      }
    }

    [DataMember]
    public string SHUKIN_NM
    {
      get { return _SHUKIN_NM; }
      set
      {
        // String != compares contents ordinally, so assigning an equal but separate string
        // instance raises nothing, while null against any string counts as a change.
        if(value != _SHUKIN_NM)
        {
          _SHUKIN_NM = value;
          OnPropertyChanged("SHUKIN_NM");
        }
      }
    }

    [DataMember]
    public Nullable<int> SHUKIN_KEI_TYPE
    {
      get { return _SHUKIN_KEI_TYPE; }
      set
      {
        if(value != _SHUKIN_KEI_TYPE)
        {
          _SHUKIN_KEI_TYPE = value;
          OnPropertyChanged("SHUKIN_KEI_TYPE");
        }
      }
    }

    [DataMember]
    public Nullable<int> SHUKIN_KOTEI_KEI
    {
      get { return _SHUKIN_KOTEI_KEI; }
      set
      {
        if(value != _SHUKIN_KOTEI_KEI)
        {
          _SHUKIN_KOTEI_KEI = value;
          OnPropertyChanged("SHUKIN_KOTEI_KEI");
        }
      }
    }

    [DataMember]
    public Nullable<int> SHUKIN_KEI_MASHI_ATSU
    {
      get { return _SHUKIN_KEI_MASHI_ATSU; }
      set
      {
        if(value != _SHUKIN_KEI_MASHI_ATSU)
        {
          _SHUKIN_KEI_MASHI_ATSU = value;
          OnPropertyChanged("SHUKIN_KEI_MASHI_ATSU");
        }
      }
    }

    [DataMember]
    public Nullable<int> SHUKIN_KEI_MASHI_SHO
    {
      get { return _SHUKIN_KEI_MASHI_SHO; }
      set
      {
        if(value != _SHUKIN_KEI_MASHI_SHO)
        {
          _SHUKIN_KEI_MASHI_SHO = value;
          OnPropertyChanged("SHUKIN_KEI_MASHI_SHO");
        }
      }
    }

    [DataMember]
    public Nullable<int> SHUKIN_KEI_MASHI_DAI
    {
      get { return _SHUKIN_KEI_MASHI_DAI; }
      set
      {
        if(value != _SHUKIN_KEI_MASHI_DAI)
        {
          _SHUKIN_KEI_MASHI_DAI = value;
          OnPropertyChanged("SHUKIN_KEI_MASHI_DAI");
        }
      }
    }

    [DataMember]
    public string SHUKIN_TEI_LEN_SHIKI
    {
      get { return _SHUKIN_TEI_LEN_SHIKI; }
      set
      {
        if(value != _SHUKIN_TEI_LEN_SHIKI)
        {
          _SHUKIN_TEI_LEN_SHIKI = value;
          OnPropertyChanged("SHUKIN_TEI_LEN_SHIKI");
        }
      }
    }

    [DataMember]
    public string SHUKIN_TGT_LEN_SHIKI
    {
      get { return _SHUKIN_TGT_LEN_SHIKI; }
      set
      {
        if(value != _SHUKIN_TGT_LEN_SHIKI)
        {
          _SHUKIN_TGT_LEN_SHIKI = value;
          OnPropertyChanged("SHUKIN_TGT_LEN_SHIKI");
        }
      }
    }

    [DataMember]
    public Nullable<int> SHUKIN_HON_TYPE
    {
      get { return _SHUKIN_HON_TYPE; }
      set
      {
        if(value != _SHUKIN_HON_TYPE)
        {
          _SHUKIN_HON_TYPE = value;
          OnPropertyChanged("SHUKIN_HON_TYPE");
        }
      }
    }

    [DataMember]
    public Nullable<int> SHUKIN_KOTEI_HON
    {
      get { return _SHUKIN_KOTEI_HON; }
      set
      {
        if(value != _SHUKIN_KOTEI_HON)
        {
          _SHUKIN_KOTEI_HON = value;
          OnPropertyChanged("SHUKIN_KOTEI_HON");
        }
      }
    }

    [DataMember]
    public Nullable<int> SHUKIN_HON_PITCH
    {
      get { return _SHUKIN_HON_PITCH; }
      set
      {
        // For example, with the stored pitch null, setting 150 stores it and raises
        // SHUKIN_HON_PITCH once; setting 150 again finds 150 != 150 false and does nothing;
        // setting null afterwards raises the notification again.
        if(value != _SHUKIN_HON_PITCH)
        {
          _SHUKIN_HON_PITCH = value;
          OnPropertyChanged("SHUKIN_HON_PITCH");
        }
      }
    }

    [DataMember]
    public Nullable<int> SHUKIN_MIN_MASHI_ATSU
    {
      get { return _SHUKIN_MIN_MASHI_ATSU; }
      set
      {
        if(value != _SHUKIN_MIN_MASHI_ATSU)
        {
          _SHUKIN_MIN_MASHI_ATSU = value;
          OnPropertyChanged("SHUKIN_MIN_MASHI_ATSU");
        }
      }
    }

    [DataMember]
    public string HOOP_NM
    {
      get { return _HOOP_NM; }
      set
      {
        if(value != _HOOP_NM)
        {
          _HOOP_NM = value;
          OnPropertyChanged("HOOP_NM");
        }
      }
    }

    [DataMember]
    public Nullable<int> HOOP_KEI_TYPE
    {
      get { return _HOOP_KEI_TYPE; }
      set
      {
        if(value != _HOOP_KEI_TYPE)
        {
          _HOOP_KEI_TYPE = value;
          OnPropertyChanged("HOOP_KEI_TYPE");
        }
      }
    }

    [DataMember]
    public Nullable<int> HOOP_KOTEI_KEI
    {
      get { return _HOOP_KOTEI_KEI; }
      set
      {
        if(value != _HOOP_KOTEI_KEI)
        {
          _HOOP_KOTEI_KEI = value;
          OnPropertyChanged("HOOP_KOTEI_KEI");
        }
      }
    }

    [DataMember]
    public string HOOP_TEI_LEN_SHIKI
    {
      get { return _HOOP_TEI_LEN_SHIKI; }
      set
      {
        if(value != _HOOP_TEI_LEN_SHIKI)
        {
          _HOOP_TEI_LEN_SHIKI = value;
          OnPropertyChanged("HOOP_TEI_LEN_SHIKI");
        }
      }
    }

    [DataMember]
    public Nullable<int> HOOP_HON_TYPE
    {
      get { return _HOOP_HON_TYPE; }
      set
      {
        if(value != _HOOP_HON_TYPE)
        {
          _HOOP_HON_TYPE = value;
          OnPropertyChanged("HOOP_HON_TYPE");
        }
      }
    }

    [DataMember]
    public Nullable<int> HOOP_HON_PITCH
    {
      get { return _HOOP_HON_PITCH; }
      set
      {
        if(value != _HOOP_HON_PITCH)
        {
          _HOOP_HON_PITCH = value;
          OnPropertyChanged("HOOP_HON_PITCH");
        }
      }
    }

    [DataMember]
    public Nullable<int> HOOP_MIN_MASHI_ATSU
    {
      get { return _HOOP_MIN_MASHI_ATSU; }
      set
      {
        // The same guard on the last property means copying identical values onto this object
        // raises no notifications at all.
        if(value != _HOOP_MIN_MASHI_ATSU)
        {
          _HOOP_MIN_MASHI_ATSU = value;
          OnPropertyChanged("HOOP_MIN_MASHI_ATSU");
        }
      }
    }

    #endregion プロパティ
  }
}

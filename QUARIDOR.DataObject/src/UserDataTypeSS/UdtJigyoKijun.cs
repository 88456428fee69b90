/*
 * Holds a key, a BUI_CD code, three nullable integer values and one string as a data contract,
 * following the same pattern as UdtHashiraMashiuchiKijun. Each property stores into its private
 * field and calls the inherited OnPropertyChanged with its name only when the value actually
 * changes.
 */
namespace QUARIDOR.DataObject.UserDataTypeSS
{
  using System;
  using System.Runtime.Serialization;

  [DataContract]
  public class UdtJigyoKijun : ZENRARIA.DataObject.Base.KUserDataTypeBase
  {
    #region フィールド

    private Nullable<int> _KEY;

    private Nullable<int> _BUI_CD;

    private Nullable<int> _SUTE_CON_ATSU;

    private Nullable<int> _JARI_JIGYO_ATSU;

    private Nullable<int> _DEHABA;

    private string _HENKO_NM;

    #endregion フィールド


    #region プロパティ

    /// <summary>
    /// Serialized under the property name KEY; null is a storable value, since the field is
    /// Nullable&lt;int&gt; and nothing here rejects it.
    /// </summary>
    [DataMember]
    public Nullable<int> KEY
    {
      get { return _KEY; }
      set
      {
        if(value != _KEY)
        {
          _KEY = value;
          OnPropertyChanged("KEY");
        }
      }
    }

    [DataMember]
    public Nullable<int> BUI_CD
    {
      get { return _BUI_CD; }
      set
      {
        if(value != _BUI_CD)
        {
          _BUI_CD = value;
          OnPropertyChanged("BUI_CD");
        }
      }
    }

    [DataMember]
    public Nullable<int> SUTE_CON_ATSU
    {
      get { return _SUTE_CON_ATSU; }
      set
      {
        if(value != _SUTE_CON_ATSU)
        {
          _SUTE_CON_ATSU = value;
          OnPropertyChanged("SUTE_CON_ATSU");
        }
      }
    }

    [DataMember]
    public Nullable<int> JARI_JIGYO_ATSU
    {
      get { return _JARI_JIGYO_ATSU; }
      set
      {
        if(value != _JARI_JIGYO_ATSU)
        {
          _JARI_JIGYO_ATSU = value;
          OnPropertyChanged("JARI_JIGYO_ATSU");
        }
      }
    }

    [DataMember]
    public Nullable<int> DEHABA
    {
      get { return _DEHABA; }
      set
      {
        if(value != _DEHABA)
        {
          _DEHABA = value;
          OnPropertyChanged("DEHABA");
        }
      }
    }

    [DataMember]
    public string HENKO_NM
    {
      get { return _HENKO_NM; }
      set
      {
        // HENKO_NM is the only string member, so its guard compares text contents, and setting the
        // same text again raises nothing.
        if(value != _HENKO_NM)
        {
          _HENKO_NM = value;
          OnPropertyChanged("HENKO_NM");
        }
      }
    }

    #endregion プロパティ
  }
}

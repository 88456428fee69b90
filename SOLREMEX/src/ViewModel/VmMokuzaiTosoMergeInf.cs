/*
 * A serializable view model that wraps a TosoInfo and a TosoKikaku object and exposes their fields
 * as flat properties for binding. Each of those properties reads and writes straight through to
 * the wrapped object, and its setter calls OnPropertyChanged only when the value actually differs.
 * TOSO_SU is read-only: it shows either the calculation error text or the formatted quantity,
 * depending on CalcResult. The Save copies and HontaiInfo are only held here; nothing in this
 * class reads or copies them.
 */
using ZENRARIA.DataObject.Base;
using SOLREMEX.DataObject.UserDataType;
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.ViewModel
{
  /// <summary>
  /// With DataContract, only members marked DataMember are serialized, so TosoCalcErrorString and
  /// all the pass-through properties are left out.
  /// </summary>
  [DataContract]
  public class VmMokuzaiTosoMergeInf : KViewModelBase
  {
    #region フィールド変数定義

    /// <summary>
    /// Backs every SHIAGE, KAMOKU, SHUKEI, TOSO and TANI property below, so it must be non-null
    /// before any of them is read or set.
    /// </summary>
    private UdtMokuzaiTosoInf _TosoInfo;
    private UdtMokuzaiTosoKikakuInf _TosoKikaku;

    /// <summary>
    /// These are separate references from TosoInfo and TosoKikaku, and no code here copies values
    /// between the two pairs.
    /// </summary>
    private UdtMokuzaiTosoInf _TosoInfoSave;
    private UdtMokuzaiTosoKikakuInf _TosoKikakuSave;

    private UdtMokuzaiHontaiInf _HontaiInfo;

    private bool _IsShiageRow;


    /// <summary>
    /// Three states: TOSO_SU switches to the error text only on false; null and true both show the
    /// stored value.
    /// </summary>
    private bool? _CalcResult;
    private string _TosoCalcErrorString;


    #endregion フィールド変数定義
    #region プロパティ定義

    /// <summary>
    /// Assigning a new TosoInfo raises only "TosoInfo", not the names of the pass-through
    /// properties that read from it, so views bound to those names are not told to refresh.
    /// </summary>
    [DataMember]
    public UdtMokuzaiTosoInf TosoInfo { get { return _TosoInfo; } set { if (_TosoInfo != value) { _TosoInfo = value; OnPropertyChanged("TosoInfo"); } } }
    [DataMember]
    public UdtMokuzaiTosoKikakuInf TosoKikaku { get { return _TosoKikaku; } set { if (_TosoKikaku != value) { _TosoKikaku = value; OnPropertyChanged("TosoKikaku"); } } }

    [DataMember]
    public UdtMokuzaiTosoInf TosoInfoSave { get { return _TosoInfoSave; } set { if (_TosoInfoSave != value) { _TosoInfoSave = value; OnPropertyChanged("TosoInfoSave"); } } }
    [DataMember]
    public UdtMokuzaiTosoKikakuInf TosoKikakuSave { get { return _TosoKikakuSave; } set { if (_TosoKikakuSave != value) { _TosoKikakuSave = value; OnPropertyChanged("TosoKikakuSave"); } } }

    [DataMember]
    public UdtMokuzaiHontaiInf HontaiInfo { get { return _HontaiInfo; } set { if (_HontaiInfo != value) { _HontaiInfo = value; OnPropertyChanged("HontaiInfo"); } } }

    [DataMember]
    public bool IsShiageRow { get { return _IsShiageRow; } set { if (_IsShiageRow != value) { _IsShiageRow = value; OnPropertyChanged("IsShiageRow"); } } }

    /// <summary>
    /// Changing CalcResult or TosoCalcErrorString notifies only its own name, not TOSO_SU, even
    /// though TOSO_SU's result depends on both.
    /// </summary>
    [DataMember]
    public bool? CalcResult { get { return _CalcResult; } set { if (_CalcResult != value) { _CalcResult = value; OnPropertyChanged("CalcResult"); } } } 

    public string TosoCalcErrorString { get { return _TosoCalcErrorString; } set { if (_TosoCalcErrorString != value) { _TosoCalcErrorString = value; OnPropertyChanged("TosoCalcErrorString"); } } }

    #endregion プロパティ定義

    #region Bind用定義

    public int? SHIAGE_NM_CD_KBN_KAMOKU
    {
      // TosoInfo is dereferenced with no null check, so a null TosoInfo throws
      // NullReferenceException here and in every setter below.
      get { return TosoInfo.SHIAGE_NM_CD_KBN_KAMOKU; }
      set
      {
        // Comparing before assigning skips redundant notifications; for int? two nulls count as
        // equal, so setting null over null raises nothing.
        if (TosoInfo.SHIAGE_NM_CD_KBN_KAMOKU != value)
        {
          TosoInfo.SHIAGE_NM_CD_KBN_KAMOKU = value;
          OnPropertyChanged("SHIAGE_NM_CD_KBN_KAMOKU");
        }
      }
    }
    public int? SHIAGE_NM_CD_KBN_SHIAGE
    {
      get { return TosoInfo.SHIAGE_NM_CD_KBN_SHIAGE; }
      set
      {
        if (TosoInfo.SHIAGE_NM_CD_KBN_SHIAGE != value)
        {
          TosoInfo.SHIAGE_NM_CD_KBN_SHIAGE = value;
          OnPropertyChanged("SHIAGE_NM_CD_KBN_SHIAGE");
        }
      }
    }
    public string SHIAGE_NM_JODAN
    {
      get { return TosoInfo.SHIAGE_NM_JODAN; }
      set
      {
        if (TosoInfo.SHIAGE_NM_JODAN != value)
        {
          TosoInfo.SHIAGE_NM_JODAN = value;
          OnPropertyChanged("SHIAGE_NM_JODAN");
        }
      }
    }

    public string SHIAGE_NM_GEDAN
    {
      get { return TosoInfo.SHIAGE_NM_GEDAN; }
      set
      {
        if (TosoInfo.SHIAGE_NM_GEDAN != value)
        {
          TosoInfo.SHIAGE_NM_GEDAN = value;
          OnPropertyChanged("SHIAGE_NM_GEDAN");
        }
      }
    }
    public int? KAMOKU_CD_KBN
    {
      get { return TosoInfo.KAMOKU_CD_KBN; }
      set
      {
        if (TosoInfo.KAMOKU_CD_KBN != value)
        {
          TosoInfo.KAMOKU_CD_KBN = value;
          OnPropertyChanged("KAMOKU_CD_KBN");
        }
      }
    }
    public int? SHUKEI_CD_KBN
    {
      get { return TosoInfo.SHUKEI_CD_KBN; }
      set
      {
        if (TosoInfo.SHUKEI_CD_KBN != value)
        {
          TosoInfo.SHUKEI_CD_KBN = value;
          OnPropertyChanged("SHUKEI_CD_KBN");
        }
      }
    }


    public string TOSO_KEIJO_TYPE_CD
    {
      get { return TosoInfo.TOSO_KEIJO_TYPE_CD; }
      set
      {
        if (TosoInfo.TOSO_KEIJO_TYPE_CD != value)
        {
          TosoInfo.TOSO_KEIJO_TYPE_CD = value;
          OnPropertyChanged("TOSO_KEIJO_TYPE_CD");
        }
      }
    }

    public string TANI_CD
    {
      get { return TosoInfo.TANI_CD; }
      set
      {
        if (TosoInfo.TANI_CD != value)
        {
          TosoInfo.TANI_CD = value;
          OnPropertyChanged("TANI_CD");
        }
      }
    }
    public decimal? TOSO_SUNPO_CHO
    {
      get { return TosoInfo.TOSO_SUNPO_CHO; }
      set
      {
        if (TosoInfo.TOSO_SUNPO_CHO != value)
        {
          TosoInfo.TOSO_SUNPO_CHO = value;
          OnPropertyChanged("TOSO_SUNPO_CHO");
        }
      }
    }
    public decimal? TOSO_SUNPO_TAKA
    {
      get { return TosoInfo.TOSO_SUNPO_TAKA; }
      set
      {
        if (TosoInfo.TOSO_SUNPO_TAKA != value)
        {
          TosoInfo.TOSO_SUNPO_TAKA = value;
          OnPropertyChanged("TOSO_SUNPO_TAKA");
        }
      }
    }

    public string TOSO_SU
    {
      get 
      {  
        // True only when CalcResult holds false; the null test does not change the outcome, since
        // false already excludes null.
        if( CalcResult == false && CalcResult != null)
        {
          return TosoCalcErrorString;
        }

        // For example, 12.5 becomes "12.50" and 3.456 becomes "3.46", using the current culture's
        // decimal separator; a null TOSO_SU yields null rather than an empty string.
        return TosoInfo.TOSO_SU != null ? TosoInfo.TOSO_SU.Value.ToString("0.00") : null;
      }
      
    }

    public int? KIKAKU_NM_CD_KBN_KAMOKU
    {
      // Like the TosoInfo properties, these dereference TosoKikaku without a check, so it must be
      // assigned before any KIKAKU property is used.
      get { return TosoKikaku.KIKAKU_NM_CD_KBN_KAMOKU; }
      set
      {
        if (TosoKikaku.KIKAKU_NM_CD_KBN_KAMOKU != value)
        {
          TosoKikaku.KIKAKU_NM_CD_KBN_KAMOKU = value;
          OnPropertyChanged("KIKAKU_NM_CD_KBN_KAMOKU");
        }
      }
    }
    public int? KIKAKU_NM_CD_KBN_KIKAKU
    {
      get { return TosoKikaku.KIKAKU_NM_CD_KBN_KIKAKU; }
      set
      {
        if (TosoKikaku.KIKAKU_NM_CD_KBN_KIKAKU != value)
        {
          TosoKikaku.KIKAKU_NM_CD_KBN_KIKAKU = value;
          OnPropertyChanged("KIKAKU_NM_CD_KBN_KIKAKU");
        }
      }
    }
    public string KIKAKU_NM_JODAN
    {
      get { return TosoKikaku.KIKAKU_NM_JODAN; }
      set
      {
        if (TosoKikaku.KIKAKU_NM_JODAN != value)
        {
          TosoKikaku.KIKAKU_NM_JODAN = value;
          OnPropertyChanged("KIKAKU_NM_JODAN");
        }
      }
    }
    public string KIKAKU_NM_GEDAN
    {
      get { return TosoKikaku.KIKAKU_NM_GEDAN; }
      set
      {
        if (TosoKikaku.KIKAKU_NM_GEDAN != value)
        {
          TosoKikaku.KIKAKU_NM_GEDAN = value;
          OnPropertyChanged("KIKAKU_NM_GEDAN");
        }
      }
    }

    #endregion Bind用定義
  }
}

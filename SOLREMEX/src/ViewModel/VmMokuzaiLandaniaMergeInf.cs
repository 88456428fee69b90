/*
 * A serializable view model that pairs one UdtMokuzaiHontaiInf record with one
 * UdtMokuzaiHontaiKikakuInf record. It also carries a TosoMark string, two lists of
 * VmMokuzaiTosoMergeInf and a second instance of each record type in the *Save properties. The
 * stored properties raise PropertyChanged only when the new value differs from the old one. The
 * binding section reads and writes fields of HontaiInfo or KikakuInfo directly, so both records
 * must be assigned before any of those properties is used, or a NullReferenceException follows.
 * SHITEI_COLOR is the one property that combines values from both records.
 */
using ZENRARIA.DataObject.Base;
using SOLREMEX.DataObject.UserDataType;
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.ViewModel
{
  /// <summary>
  /// Only members marked DataMember are serialized by DataContractSerializer. The Bind properties
  /// carry no marker, so their values travel only inside HontaiInfo and KikakuInfo.
  /// </summary>
  [DataContract]
  public class VmMokuzaiLandaniaMergeInf : KViewModelBase
  {
    #region フィールド変数定義

    /// <summary>
    /// Read and written by every binding property except the KIKAKU_NM_* ones, which go to
    /// _KikakuInfo.
    /// </summary>
    private UdtMokuzaiHontaiInf _HontaiInfo;
    private UdtMokuzaiHontaiKikakuInf _KikakuInfo;

    private string _TosoMark;
    private ObservableCollection<VmMokuzaiTosoMergeInf> _TosoList;
    /// <summary>
    /// Unlike _TosoList, this field is never created on demand, so it stays null until something
    /// assigns it.
    /// </summary>
    private ObservableCollection<VmMokuzaiTosoMergeInf> _AlivedTosoList;

    /// <summary>
    /// Nothing in this class copies into or out of the *Save fields; they change only through their
    /// setters.
    /// </summary>
    private UdtMokuzaiHontaiInf _HontaiInfoSave;
    private UdtMokuzaiHontaiKikakuInf _KikakuInfoSave;

    #endregion フィールド変数定義
    #region プロパティ定義

    [DataMember]
    public UdtMokuzaiHontaiInf HontaiInfo { get { return _HontaiInfo; } set { if (_HontaiInfo != value) { _HontaiInfo = value; OnPropertyChanged("HontaiInfo"); } } }
    [DataMember]
    public UdtMokuzaiHontaiKikakuInf KikakuInfo { get { return _KikakuInfo; } set { if (_KikakuInfo != value) { _KikakuInfo = value; OnPropertyChanged("KikakuInfo"); } } }

    [DataMember]
    public string TosoMark { get { return _TosoMark; } set { if (_TosoMark != value) { _TosoMark = value; OnPropertyChanged("TosoMark"); } } }
    [DataMember]
    public ObservableCollection<VmMokuzaiTosoMergeInf> TosoList { get { return _TosoList ?? (_TosoList = new ObservableCollection<VmMokuzaiTosoMergeInf>()); } set { if (_TosoList != value) { _TosoList = value; OnPropertyChanged("TosoList"); } } }
    [DataMember]
    public ObservableCollection<VmMokuzaiTosoMergeInf> AlivedTosoList { get { return _AlivedTosoList; } set { if (_AlivedTosoList != value) { _AlivedTosoList = value; OnPropertyChanged("AlivedTosoList"); } } }

    [DataMember]
    public UdtMokuzaiHontaiInf HontaiInfoSave { get { return _HontaiInfoSave; } set { if (_HontaiInfoSave != value) { _HontaiInfoSave = value; OnPropertyChanged("HontaiInfoSave"); } } }
    [DataMember]
    public UdtMokuzaiHontaiKikakuInf KikakuInfoSave { get { return _KikakuInfoSave; } set { if (_KikakuInfoSave != value) { _KikakuInfoSave = value; OnPropertyChanged("KikakuInfoSave"); } } }

    #endregion プロパティ定義

    #region Bind用定義

    /// <summary>
    /// Pass-through property: the value lives only in HontaiInfo, and the notification is raised on
    /// this view model under the property's own name. Replacing HontaiInfo as a whole raises only
    /// "HontaiInfo", not these names.
    /// </summary>
    public int? BASHO_NM_CD_KBN
    {
      get { return HontaiInfo.BASHO_NM_CD_KBN; }
      set
      {
        if (HontaiInfo.BASHO_NM_CD_KBN != value)
        {
          HontaiInfo.BASHO_NM_CD_KBN = value;
          OnPropertyChanged("BASHO_NM_CD_KBN");
        }
      }
    }
    public string BASHO_NM
    {
      get { return HontaiInfo.BASHO_NM; }
      set
      {
        if (HontaiInfo.BASHO_NM != value)
        {
          HontaiInfo.BASHO_NM = value;
          OnPropertyChanged("BASHO_NM");
        }
      }
    }
    public int? SHIAGE_NM_CD_KBN_KAMOKU
    {
      get { return HontaiInfo.SHIAGE_NM_CD_KBN_KAMOKU; }
      set
      {
        if (HontaiInfo.SHIAGE_NM_CD_KBN_KAMOKU != value)
        {
          HontaiInfo.SHIAGE_NM_CD_KBN_KAMOKU = value;
          OnPropertyChanged("SHIAGE_NM_CD_KBN_KAMOKU");
        }
      }
    }
    public int? SHIAGE_NM_CD_KBN_SHIAGE
    {
      get { return HontaiInfo.SHIAGE_NM_CD_KBN_SHIAGE; }
      set
      {
        if (HontaiInfo.SHIAGE_NM_CD_KBN_SHIAGE != value)
        {
          HontaiInfo.SHIAGE_NM_CD_KBN_SHIAGE = value;
          OnPropertyChanged("SHIAGE_NM_CD_KBN_SHIAGE");
        }
      }
    }
    public string SHIAGE_NM_JODAN
    {
      get { return HontaiInfo.SHIAGE_NM_JODAN; }
      set
      {
        if (HontaiInfo.SHIAGE_NM_JODAN != value)
        {
          HontaiInfo.SHIAGE_NM_JODAN = value;
          OnPropertyChanged("SHIAGE_NM_JODAN");
        }
      }
    }

    public string SHIAGE_NM_GEDAN
    {
      get { return HontaiInfo.SHIAGE_NM_GEDAN; }
      set
      {
        if (HontaiInfo.SHIAGE_NM_GEDAN != value)
        {
          HontaiInfo.SHIAGE_NM_GEDAN = value;
          OnPropertyChanged("SHIAGE_NM_GEDAN");
        }
      }
    }
    public int? KAMOKU_CD_KBN
    {
      get { return HontaiInfo.KAMOKU_CD_KBN; }
      set
      {
        if (HontaiInfo.KAMOKU_CD_KBN != value)
        {
          HontaiInfo.KAMOKU_CD_KBN = value;
          OnPropertyChanged("KAMOKU_CD_KBN");
        }
      }
    }
    public int? SHUKEI_CD_KBN
    {
      get { return HontaiInfo.SHUKEI_CD_KBN; }
      set
      {
        if (HontaiInfo.SHUKEI_CD_KBN != value)
        {
          HontaiInfo.SHUKEI_CD_KBN = value;
          OnPropertyChanged("SHUKEI_CD_KBN");
        }
      }
    }

    public string MEMO
    {
      get { return HontaiInfo.MEMO; }
      set
      {
        if (HontaiInfo.MEMO != value)
        {
          HontaiInfo.MEMO = value;
          OnPropertyChanged("MEMO");
        }
      }
    }

    public string TANI_CD
    {
      get { return HontaiInfo.TANI_CD; }
      set
      {
        if (HontaiInfo.TANI_CD != value)
        {
          HontaiInfo.TANI_CD = value;
          OnPropertyChanged("TANI_CD");
        }
      }
    }
    /// <summary>
    /// Lifted decimal? comparison: null versus 0 counts as a change, but 1.0 and 1.00 compare
    /// equal, so a change of scale alone neither writes the value nor notifies.
    /// </summary>
    public decimal? SUNPO_TATE
    {
      get { return HontaiInfo.SUNPO_TATE; }
      set
      {
        if (HontaiInfo.SUNPO_TATE != value)
        {
          HontaiInfo.SUNPO_TATE = value;
          OnPropertyChanged("SUNPO_TATE");
        }
      }
    }
    public decimal? SUNPO_YOKO
    {
      get { return HontaiInfo.SUNPO_YOKO; }
      set
      {
        if (HontaiInfo.SUNPO_YOKO != value)
        {
          HontaiInfo.SUNPO_YOKO = value;
          OnPropertyChanged("SUNPO_YOKO");
        }
      }
    }
    public decimal? SUNPO_CHO
    {
      get { return HontaiInfo.SUNPO_CHO; }
      set
      {
        if (HontaiInfo.SUNPO_CHO != value)
        {
          HontaiInfo.SUNPO_CHO = value;
          OnPropertyChanged("SUNPO_CHO");
        }
      }
    }

    /// <summary>
    /// With int?, clearing to null from 0 counts as a change (null != 0 is true), so the value is
    /// written and a notification is raised.
    /// </summary>
    public int? KASHO
    {
      get { return HontaiInfo.KASHO; }
      set
      {
        if (HontaiInfo.KASHO != value)
        {
          HontaiInfo.KASHO = value;
          OnPropertyChanged("KASHO");
        }
      }
    }
    public bool? YOCHO_KASHO_FLG
    {
      get { return HontaiInfo.YOCHO_KASHO_FLG; }
      set
      {
        if (HontaiInfo.YOCHO_KASHO_FLG != value)
        {
          HontaiInfo.YOCHO_KASHO_FLG = value;
          OnPropertyChanged("YOCHO_KASHO_FLG");
        }
      }
    }

    /// <summary>
    /// Read-only. Both branches return the value of HontaiInfo.NAGASA_KEI, and no notification is
    /// raised here when that value changes. The same holds for ZAISEKI and MENSEKI below.
    /// </summary>
    public decimal? NAGASA_KEI
    {
      get
      {
        if (HontaiInfo.NAGASA_KEI != null)
          return HontaiInfo.NAGASA_KEI;

        return null;
      }
    }
    public decimal? ZAISEKI
    {
      get
      {
        if (HontaiInfo.ZAISEKI != null)
          return HontaiInfo.ZAISEKI;

        return null;
      }
    }
    public decimal? MENSEKI
    {
      get
      {
        if (HontaiInfo.MENSEKI != null)
          return HontaiInfo.MENSEKI;

        return null;
      }
    }

    /// <summary>
    /// The HontaiInfo value wins, and KikakuInfo is used only when it is null. For example, Hontai
    /// null and Kikaku 3 gives 3, and Hontai 5 and Kikaku 3 gives 5.
    /// </summary>
    public int? SHITEI_COLOR
    {
      get
      {
        if (HontaiInfo.SHITEI_COLOR == null)
          return KikakuInfo.SHITEI_COLOR;

        return HontaiInfo.SHITEI_COLOR;
      }
      set
      {
        // The value is written to both records so they agree afterwards. The || means a mismatch
        // in either record triggers the write: with Hontai 5 and Kikaku 3, setting 5 still updates
        // KikakuInfo to 5 and notifies.
        if (HontaiInfo.SHITEI_COLOR != value || KikakuInfo.SHITEI_COLOR != value)
        {
          HontaiInfo.SHITEI_COLOR = value;
          KikakuInfo.SHITEI_COLOR = value;
          OnPropertyChanged("SHITEI_COLOR");
        }
      }
    }

    public int? GYO_NO
    {
      get { return HontaiInfo.GYO_NO; }
      set
      {
        if (HontaiInfo.GYO_NO != value)
        {
          HontaiInfo.GYO_NO = value;
          OnPropertyChanged("GYO_NO");
        }
      }
    }

    /// <summary>
    /// This and the following KIKAKU_NM_* properties read and write only KikakuInfo, so they need a
    /// non-null KikakuInfo but not HontaiInfo.
    /// </summary>
    public int? KIKAKU_NM_CD_KBN_KAMOKU
    {
      get { return KikakuInfo.KIKAKU_NM_CD_KBN_KAMOKU; }
      set
      {
        if (KikakuInfo.KIKAKU_NM_CD_KBN_KAMOKU != value)
        {
          KikakuInfo.KIKAKU_NM_CD_KBN_KAMOKU = value;
          OnPropertyChanged("KIKAKU_NM_CD_KBN_KAMOKU");
        }
      }
    }
    public int? KIKAKU_NM_CD_KBN_KIKAKU
    {
      get { return KikakuInfo.KIKAKU_NM_CD_KBN_KIKAKU; }
      set
      {
        if (KikakuInfo.KIKAKU_NM_CD_KBN_KIKAKU != value)
        {
          KikakuInfo.KIKAKU_NM_CD_KBN_KIKAKU = value;
          OnPropertyChanged("KIKAKU_NM_CD_KBN_KIKAKU");
        }
      }
    }
    public string KIKAKU_NM_JODAN
    {
      get { return KikakuInfo.KIKAKU_NM_JODAN; }
      set
      {
        if (KikakuInfo.KIKAKU_NM_JODAN != value)
        {
          KikakuInfo.KIKAKU_NM_JODAN = value;
          OnPropertyChanged("KIKAKU_NM_JODAN");
        }
      }
    }
    public string KIKAKU_NM_GEDAN
    {
      get { return KikakuInfo.KIKAKU_NM_GEDAN; }
      set
      {
        if (KikakuInfo.KIKAKU_NM_GEDAN != value)
        {
          KikakuInfo.KIKAKU_NM_GEDAN = value;
          OnPropertyChanged("KIKAKU_NM_GEDAN");
        }
      }
    }

    #endregion Bind用定義
  }
}

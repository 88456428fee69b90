/*
 * Presents one row of a per-部位 finish list as a bindable view model. Its own fields (部位, finish
 * code, axis number, sign flag and row-state flags) sit beside flattened properties that read and
 * write straight through to a shared UdtBuiShukeiYokoInf held in ShuShiageInf, and to the entries
 * of the Shitajizai list by fixed index. Every setter compares the new value with the current one
 * and does nothing when they are equal; all of them except YOKOJIKU_NO and MinusKbn then call the
 * base class's OnPropertyChanged with their own name. Before the flattened properties are read,
 * ShuShiageInf must be assigned and Shitajizai filled with enough non-null entries, because their
 * getters check neither.
 */
using System.Collections.Generic;
using ZENRARIA.DataObject.Base;
using System.ComponentModel;

using System.Runtime.Serialization;
using System.Windows;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.ViewModel
{
  /// <summary>
  /// One instance corresponds to one row. It owns no copies of the 集計横 data: the forwarding
  /// properties change the objects that ShuShiageInf and Shitajizai refer to. Any other holder of
  /// those same objects therefore sees the edits, but receives no notification from this class.
  /// </summary>
  public class VmBuibetsuShiageList : KViewModelBase
  {
    #region メンバ変数

    /// <summary>
    /// Backing field for Bui. It starts as null and is changed only through the Bui setter.
    /// </summary>
    private string _Bui;
    /// <summary>
    /// Backing field for ShiageCode. It starts as null.
    /// </summary>
    private string _ShiageCode;
    /// <summary>
    /// Target object for the forwarding properties from OUTPUT_JUN to KIKAKU_NM_GEDAN, and for
    /// TANI_CD and GOKEI_SU. It starts as null, so those getters cannot be read until ShuShiageInf
    /// is assigned.
    /// </summary>
    private UdtBuiShukeiYokoInf _ShuShiageInf;
    /// <summary>
    /// Held separately from _ShuShiageInf, and nothing in this class copies one into the other. If
    /// both are given the same instance, edits made through the forwarding properties also show
    /// through SaveShuShiageInf.
    /// </summary>
    private UdtBuiShukeiYokoInf _SaveShuShiageInf;
    /// <summary>
    /// Starts as an empty list, not null. The SHITAJI_ properties index it directly, with slot n at
    /// index n-1, so reading slot n needs Count of at least n. Reading all 39 slot pairs needs 39
    /// entries.
    /// </summary>
    private List<VmBuibetsuShiageListShitajizai> _Shitajizai = new List<VmBuibetsuShiageListShitajizai>();
    /// <summary>
    /// Nullable so that "no value" differs from 0. Its setter raises no change notification.
    /// </summary>
    private int? _YOKOJIKU_NO;
    /// <summary>
    /// Nullable for the same reason as _YOKOJIKU_NO, and also changed without notification. Nothing
    /// in this class reads it.
    /// </summary>
    private int? _MinusKbn;
    /// <summary>
    /// Row-selection flag. It starts false, and no other member of this class reads it.
    /// </summary>
    private bool _IsSelected;
    /// <summary>
    /// Row-state flag that starts false. This class sets or reads it only through its own property.
    /// </summary>
    private bool _IsInsert;
    /// <summary>
    /// Row-state flag that starts false. It is independent of _IsInsert, and nothing here stops
    /// both from being true at once.
    /// </summary>
    private bool _IsUpdate;
    
    #endregion

    #region プロパティ

    /// <summary>
    /// 部位
    /// </summary>
    [DataMember]
    public string Bui
    {
      // Returns the field with no defaulting, so a row that was never assigned gives null.
      get
      {
        return this._Bui;
      }
      set
      {
        // String != compares by value, so assigning an equal string raises no notification.
        // Assigning null while the field is already null is also a no-op.
        if (this._Bui != value)
        {
          this._Bui = value;
          // The name passed to OnPropertyChanged must match the property name, so a rename must
          // change this literal too.
          this.OnPropertyChanged("Bui");
        }
      }
    }

    /// <summary>
    /// 仕上コード
    /// </summary>
    [DataMember]
    public string ShiageCode
    {
      // Plain read of the backing field. Null until assigned.
      get
      {
        return this._ShiageCode;
      }
      set
      {
        // Same guard as Bui: equal text, null included, leaves the field unchanged and notifies
        // nothing.
        if (this._ShiageCode != value)
        {
          this._ShiageCode = value;
          this.OnPropertyChanged("ShiageCode");
        }
      }
    }

    /// <summary>
    /// Replacing this object raises only "ShuShiageInf". Bindings to OUTPUT_JUN, BASHO_NM, TANI_CD,
    /// GOKEI_SU and the other forwarded names are not told about the new values.
    /// </summary>
    [DataMember]
    public UdtBuiShukeiYokoInf ShuShiageInf
    {
      get
      {
        return this._ShuShiageInf;
      }
      set
      {
        // Uses != as defined for UdtBuiShukeiYokoInf. Assigning the instance already held raises
        // nothing. Assigning null stores null, and after that the forwarding getters cannot be
        // read.
        if (this._ShuShiageInf != value)
        {
          this._ShuShiageInf = value;
          // Notifies under the property name only. No forwarded property names are raised here.
          this.OnPropertyChanged("ShuShiageInf");
        }
      }
    }

    /// <summary>
    /// Same shape as ShuShiageInf, but no forwarding property reads it. Replacing it does not
    /// affect what OUTPUT_JUN or the other 集計横 properties return.
    /// </summary>
    [DataMember]
    public UdtBuiShukeiYokoInf SaveShuShiageInf
    {
      get
      {
        return this._SaveShuShiageInf;
      }
      set
      {
        // Stores the reference as given, with no copy. Later edits to ShuShiageInf reach this
        // object only if both hold the same instance.
        if (this._SaveShuShiageInf != value)
        {
          this._SaveShuShiageInf = value;
          this.OnPropertyChanged("SaveShuShiageInf");
        }
      }
    }

    /// <summary>
    /// Backing list for the SHITAJI_ slot properties. Replacing the list raises only "Shitajizai",
    /// not the SHITAJI_ names. List&lt;T&gt; raises no events, so Add, Remove or edits to its
    /// elements notify nothing.
    /// </summary>
    [DataMember]
    public List<VmBuibetsuShiageListShitajizai> Shitajizai
    {
      get
      {
        return this._Shitajizai;
      }
      set
      {
        // List<T> does not overload !=, so this is a reference comparison. Assigning a different
        // list with identical contents still counts as a change and notifies.
        if (this._Shitajizai != value)
        {
          this._Shitajizai = value;
          // Only this name is raised. Views bound to SHITAJI_SHIAGE_NM1 and the other slot
          // properties keep their old values until they are refreshed another way.
          this.OnPropertyChanged("Shitajizai");
        }
      }
    }

    /// <summary>
    /// Unlike most setters here, this one changes the field without calling OnPropertyChanged. A
    /// bound view does not see the change until it reads the property again.
    /// </summary>
    [DataMember]
    public int? YOKOJIKU_NO
    {
      get
      {
        return this._YOKOJIKU_NO;
      }
      set
      {
        // Lifted int? comparison: null != 5 is true and null != null is false. For example, going
        // from null to 5 stores 5, and setting 5 again does nothing.
        if (this._YOKOJIKU_NO != value)
        {
          this._YOKOJIKU_NO = value;
        }
      }
    }

    /// <summary>
    /// Same pattern as YOKOJIKU_NO: it is guarded by != but raises no change notification.
    /// </summary>
    [DataMember]
    public int? MinusKbn
    {
      get
      {
        return this._MinusKbn;
      }
      set
      {
        // Assigning null clears the value, and reassigning the current value is a no-op. No
        // notification follows either way.
        if (this._MinusKbn != value)
        {
          this._MinusKbn = value;
        }
      }
    }

    /// <summary>
    /// Notifies only when the flag really flips. For example, setting true twice raises one
    /// notification.
    /// </summary>
    [DataMember]
    public bool IsSelected
    {
      get
      {
        return this._IsSelected;
      }
      set
      {
        // bool comparison, so the assignment and notification happen only on an actual change.
        if (this._IsSelected != value)
        {
          this._IsSelected = value;
          this.OnPropertyChanged("IsSelected");
        }
      }
    }

    /// <summary>
    /// Independent of IsUpdate and IsSelected. This class does not reset one flag when another is
    /// set.
    /// </summary>
    [DataMember]
    public bool IsInsert
    {
      get
      {
        return this._IsInsert;
      }
      set
      {
        if (this._IsInsert != value)
        {
          this._IsInsert = value;
          this.OnPropertyChanged("IsInsert");
        }
      }
    }

    /// <summary>
    /// Like IsInsert, it notifies only on a real change, and this class does not tie it to the
    /// other flags.
    /// </summary>
    [DataMember]
    public bool IsUpdate
    {
      get
      {
        return this._IsUpdate;
      }
      set
      {
        if (this._IsUpdate != value)
        {
          this._IsUpdate = value;
          this.OnPropertyChanged("IsUpdate");
        }
      }
    }

    #region 集計横

    /// <summary>
    /// 出力順
    /// </summary>
    [DataMember]
    public int? OUTPUT_JUN
    {
      // Reads through ShuShiageInf with no null check. Reading it requires ShuShiageInf to be
      // assigned first, or a NullReferenceException is thrown. Any code that reads DataMember
      // properties hits the same requirement.
      get
      {
        return this.ShuShiageInf.OUTPUT_JUN;
      }
      set
      {
        // While ShuShiageInf is null the assignment is dropped with no notification and no error.
        // Otherwise lifted int? comparison applies: setting 3 over null stores 3 and notifies, and
        // setting 3 again does nothing.
        if (this.ShuShiageInf != null && this.ShuShiageInf.OUTPUT_JUN != value)
        {
          // Writes into the shared object itself. Anything else holding that instance sees the new
          // order, but only "OUTPUT_JUN" is notified here.
          this.ShuShiageInf.OUTPUT_JUN = value;
          this.OnPropertyChanged("OUTPUT_JUN");
        }
      }
    }

    /// <summary>
    /// 場所名
    /// </summary>
    [DataMember]
    public string BASHO_NM
    {
      get
      {
        // Needs ShuShiageInf to be non-null. Returns whatever string that object holds, null
        // included.
        return this.ShuShiageInf.BASHO_NM;
      }
      set
      {
        // Skipped silently when ShuShiageInf is null. Value comparison of strings means equal text
        // neither writes nor notifies.
        if (this.ShuShiageInf != null && this.ShuShiageInf.BASHO_NM != value)
        {
          this.ShuShiageInf.BASHO_NM = value;
          this.OnPropertyChanged("BASHO_NM");
        }
      }
    }

    /// <summary>
    /// 仕上名（上段）
    /// </summary>
    [DataMember]
    public string SHIAGE_NM_JODAN
    {
      get
      {
        // Reads through to ShuShiageInf. It is one of the four paired 上段 and 下段 name fields that
        // share the same null precondition.
        return this.ShuShiageInf.SHIAGE_NM_JODAN;
      }
      set
      {
        if (this.ShuShiageInf != null && this.ShuShiageInf.SHIAGE_NM_JODAN != value)
        {
          this.ShuShiageInf.SHIAGE_NM_JODAN = value;
          this.OnPropertyChanged("SHIAGE_NM_JODAN");
        }
      }
    }

    /// <summary>
    /// 仕上名（下段）
    /// </summary>
    [DataMember]
    public string SHIAGE_NM_GEDAN
    {
      get
      {
        // Same precondition as SHIAGE_NM_JODAN. The upper and lower fields are stored and notified
        // separately.
        return this.ShuShiageInf.SHIAGE_NM_GEDAN;
      }
      set
      {
        if (this.ShuShiageInf != null && this.ShuShiageInf.SHIAGE_NM_GEDAN != value)
        {
          this.ShuShiageInf.SHIAGE_NM_GEDAN = value;
          this.OnPropertyChanged("SHIAGE_NM_GEDAN");
        }
      }
    }

    /// <summary>
    /// 規格名（上段）
    /// </summary>
    [DataMember]
    public string KIKAKU_NM_JODAN
    {
      get
      {
        // Reads through to ShuShiageInf with no null check, so ShuShiageInf must be assigned
        // before this is bound or read.
        return this.ShuShiageInf.KIKAKU_NM_JODAN;
      }
      set
      {
        if (this.ShuShiageInf != null && this.ShuShiageInf.KIKAKU_NM_JODAN != value)
        {
          this.ShuShiageInf.KIKAKU_NM_JODAN = value;
          this.OnPropertyChanged("KIKAKU_NM_JODAN");
        }
      }
    }

    /// <summary>
    /// 規格名（下段）
    /// </summary>
    [DataMember]
    public string KIKAKU_NM_GEDAN
    {
      get
      {
        // Follows the same forwarding rules as KIKAKU_NM_JODAN. A change to one half does not
        // notify the other.
        return this.ShuShiageInf.KIKAKU_NM_GEDAN;
      }
      set
      {
        if (this.ShuShiageInf != null && this.ShuShiageInf.KIKAKU_NM_GEDAN != value)
        {
          this.ShuShiageInf.KIKAKU_NM_GEDAN = value;
          this.OnPropertyChanged("KIKAKU_NM_GEDAN");
        }
      }
    }

    /// <summary>
    /// 下地仕上名1
    /// </summary>
    [DataMember]
    public string SHITAJI_SHIAGE_NM1
    {
      // Slot 1 maps to index 0, the first element of Shitajizai. Reading needs Count ≥ 1 and a
      // non-null element. Otherwise the indexer throws ArgumentOutOfRangeException, or the member
      // access throws NullReferenceException.
      get
      {
        return this.Shitajizai[0].SHIAGE_NM;
      }
      set
      {
        // The null test covers a null element only. The indexer runs first, so on an empty list
        // this setter throws ArgumentOutOfRangeException rather than skipping. A null element
        // makes the assignment a silent no-op.
        if (this.Shitajizai[0] != null && this.Shitajizai[0].SHIAGE_NM != value)
        {
          // Changes the list element in place. The element object sees the new name, and only
          // "SHITAJI_SHIAGE_NM1" is notified.
          this.Shitajizai[0].SHIAGE_NM = value;
          this.OnPropertyChanged("SHITAJI_SHIAGE_NM1");
        }
      }
    }

    /// <summary>
    /// 下地規格名1
    /// </summary>
    [DataMember]
    public string SHITAJI_KIKAKU_NM1
    {
      get
      {
        // Same element as SHITAJI_SHIAGE_NM1: each slot n exposes two fields, SHIAGE_NM and
        // KIKAKU_NM, of Shitajizai[n-1]. Changing one raises only its own name.
        return this.Shitajizai[0].KIKAKU_NM;
      }
      set
      {
        if (this.Shitajizai[0] != null && this.Shitajizai[0].KIKAKU_NM != value)
        {
          this.Shitajizai[0].KIKAKU_NM = value;
          this.OnPropertyChanged("SHITAJI_KIKAKU_NM1");
        }
      }
    }

    /// <summary>
    /// 下地仕上名2
    /// </summary>
    [DataMember]
    public string SHITAJI_SHIAGE_NM2
    {
      get
      {
        // Slot 2 reads index 1, so Count must be at least 2. For example, a list with one entry
        // makes this getter throw while slot 1 still works.
        return this.Shitajizai[1].SHIAGE_NM;
      }
      set
      {
        if (this.Shitajizai[1] != null && this.Shitajizai[1].SHIAGE_NM != value)
        {
          this.Shitajizai[1].SHIAGE_NM = value;
          this.OnPropertyChanged("SHITAJI_SHIAGE_NM2");
        }
      }
    }

    /// <summary>
    /// 下地規格名2
    /// </summary>
    [DataMember]
    public string SHITAJI_KIKAKU_NM2
    {
      get
      {
        // Second field of slot 2, read from Shitajizai[1]. It has the same count and null
        // requirements as SHITAJI_SHIAGE_NM2.
        return this.Shitajizai[1].KIKAKU_NM;
      }
      set
      {
        if (this.Shitajizai[1] != null && this.Shitajizai[1].KIKAKU_NM != value)
        {
          this.Shitajizai[1].KIKAKU_NM = value;
          this.OnPropertyChanged("SHITAJI_KIKAKU_NM2");
        }
      }
    }

    /// <summary>
    /// 下地仕上名3
    /// </summary>
    [DataMember]
    public string SHITAJI_SHIAGE_NM3
    {
      get
      {
        // Slot 3 reads Shitajizai[2]. Reading it needs Count ≥ 3.
        return this.Shitajizai[2].SHIAGE_NM;
      }
      set
      {
        if (this.Shitajizai[2] != null && this.Shitajizai[2].SHIAGE_NM != value)
        {
          this.Shitajizai[2].SHIAGE_NM = value;
          this.OnPropertyChanged("SHITAJI_SHIAGE_NM3");
        }
      }
    }

    /// <summary>
    /// 下地規格名3
    /// </summary>
    [DataMember]
    public string SHITAJI_KIKAKU_NM3
    {
      get
      {
        return this.Shitajizai[2].KIKAKU_NM;
      }
      set
      {
        if (this.Shitajizai[2] != null && this.Shitajizai[2].KIKAKU_NM != value)
        {
          this.Shitajizai[2].KIKAKU_NM = value;
          this.OnPropertyChanged("SHITAJI_KIKAKU_NM3");
        }
      }
    }

    /// <summary>
    /// 下地仕上名4
    /// </summary>
    [DataMember]
    public string SHITAJI_SHIAGE_NM4
    {
      get
      {
        // Slot 4 reads Shitajizai[3]. The slot number is always one more than the index used.
        return this.Shitajizai[3].SHIAGE_NM;
      }
      set
      {
        if (this.Shitajizai[3] != null && this.Shitajizai[3].SHIAGE_NM != value)
        {
          this.Shitajizai[3].SHIAGE_NM = value;
          this.OnPropertyChanged("SHITAJI_SHIAGE_NM4");
        }
      }
    }

    /// <summary>
    /// 下地規格名4
    /// </summary>
    [DataMember]
    public string SHITAJI_KIKAKU_NM4
    {
      get
      {
        return this.Shitajizai[3].KIKAKU_NM;
      }
      set
      {
        if (this.Shitajizai[3] != null && this.Shitajizai[3].KIKAKU_NM != value)
        {
          this.Shitajizai[3].KIKAKU_NM = value;
          this.OnPropertyChanged("SHITAJI_KIKAKU_NM4");
        }
      }
    }

    /// <summary>
    /// 下地仕上名5
    /// </summary>
    [DataMember]
    public string SHITAJI_SHIAGE_NM5
    {
      get
      {
        // Slot 5 reads Shitajizai[4], so at least five entries are needed.
        return this.Shitajizai[4].SHIAGE_NM;
      }
      set
      {
        if (this.Shitajizai[4] != null && this.Shitajizai[4].SHIAGE_NM != value)
        {
          this.Shitajizai[4].SHIAGE_NM = value;
          this.OnPropertyChanged("SHITAJI_SHIAGE_NM5");
        }
      }
    }

    /// <summary>
    /// 下地規格名5
    /// </summary>
    [DataMember]
    public string SHITAJI_KIKAKU_NM5
    {
      get
      {
        return this.Shitajizai[4].KIKAKU_NM;
      }
      set
      {
        if (this.Shitajizai[4] != null && this.Shitajizai[4].KIKAKU_NM != value)
        {
          this.Shitajizai[4].KIKAKU_NM = value;
          this.OnPropertyChanged("SHITAJI_KIKAKU_NM5");
        }
      }
    }

    /// <summary>
    /// 下地仕上名6
    /// </summary>
    [DataMember]
    public string SHITAJI_SHIAGE_NM6
    {
      get
      {
        // Slot 6 reads Shitajizai[5]. Setting it on a null element does nothing, and setting it on
        // a list that is too short throws.
        return this.Shitajizai[5].SHIAGE_NM;
      }
      set
      {
        if (this.Shitajizai[5] != null && this.Shitajizai[5].SHIAGE_NM != value)
        {
          this.Shitajizai[5].SHIAGE_NM = value;
          this.OnPropertyChanged("SHITAJI_SHIAGE_NM6");
        }
      }
    }

    /// <summary>
    /// 下地規格名6
    /// </summary>
    [DataMember]
    public string SHITAJI_KIKAKU_NM6
    {
      get
      {
        return this.Shitajizai[5].KIKAKU_NM;
      }
      set
      {
        if (this.Shitajizai[5] != null && this.Shitajizai[5].KIKAKU_NM != value)
        {
          this.Shitajizai[5].KIKAKU_NM = value;
          this.OnPropertyChanged("SHITAJI_KIKAKU_NM6");
        }
      }
    }

    /// <summary>
    /// 下地仕上名7
    /// </summary>
    [DataMember]
    public string SHITAJI_SHIAGE_NM7
    {
      get
      {
        return this.Shitajizai[6].SHIAGE_NM;
      }
      set
      {
        if (this.Shitajizai[6] != null && this.Shitajizai[6].SHIAGE_NM != value)
        {
          this.Shitajizai[6].SHIAGE_NM = value;
          this.OnPropertyChanged("SHITAJI_SHIAGE_NM7");
        }
      }
    }

    /// <summary>
    /// 下地規格名7
    /// </summary>
    [DataMember]
    public string SHITAJI_KIKAKU_NM7
    {
      get
      {
        return this.Shitajizai[6].KIKAKU_NM;
      }
      set
      {
        if (this.Shitajizai[6] != null && this.Shitajizai[6].KIKAKU_NM != value)
        {
          this.Shitajizai[6].KIKAKU_NM = value;
          this.OnPropertyChanged("SHITAJI_KIKAKU_NM7");
        }
      }
    }

    /// <summary>
    /// 下地仕上名8
    /// </summary>
    [DataMember]
    public string SHITAJI_SHIAGE_NM8
    {
      get
      {
        // Slot 8 reads Shitajizai[7]. The notified name carries the slot number, 8, not the index.
        return this.Shitajizai[7].SHIAGE_NM;
      }
      set
      {
        if (this.Shitajizai[7] != null && this.Shitajizai[7].SHIAGE_NM != value)
        {
          this.Shitajizai[7].SHIAGE_NM = value;
          this.OnPropertyChanged("SHITAJI_SHIAGE_NM8");
        }
      }
    }

    /// <summary>
    /// 下地規格名8
    /// </summary>
    [DataMember]
    public string SHITAJI_KIKAKU_NM8
    {
      get
      {
        return this.Shitajizai[7].KIKAKU_NM;
      }
      set
      {
        if (this.Shitajizai[7] != null && this.Shitajizai[7].KIKAKU_NM != value)
        {
          this.Shitajizai[7].KIKAKU_NM = value;
          this.OnPropertyChanged("SHITAJI_KIKAKU_NM8");
        }
      }
    }

    /// <summary>
    /// 下地仕上名9
    /// </summary>
    [DataMember]
    public string SHITAJI_SHIAGE_NM9
    {
      get
      {
        return this.Shitajizai[8].SHIAGE_NM;
      }
      set
      {
        if (this.Shitajizai[8] != null && this.Shitajizai[8].SHIAGE_NM != value)
        {
          this.Shitajizai[8].SHIAGE_NM = value;
          this.OnPropertyChanged("SHITAJI_SHIAGE_NM9");
        }
      }
    }

    /// <summary>
    /// 下地規格名9
    /// </summary>
    [DataMember]
    public string SHITAJI_KIKAKU_NM9
    {
      get
      {
        return this.Shitajizai[8].KIKAKU_NM;
      }
      set
      {
        if (this.Shitajizai[8] != null && this.Shitajizai[8].KIKAKU_NM != value)
        {
          this.Shitajizai[8].KIKAKU_NM = value;
          this.OnPropertyChanged("SHITAJI_KIKAKU_NM9");
        }
      }
    }

    /// <summary>
    /// 下地仕上名10
    /// </summary>
    [DataMember]
    public string SHITAJI_SHIAGE_NM10
    {
      get
      {
        // Slot 10 reads Shitajizai[9], so at least ten entries are needed.
        return this.Shitajizai[9].SHIAGE_NM;
      }
      set
      {
        if (this.Shitajizai[9] != null && this.Shitajizai[9].SHIAGE_NM != value)
        {
          this.Shitajizai[9].SHIAGE_NM = value;
          this.OnPropertyChanged("SHITAJI_SHIAGE_NM10");
        }
      }
    }

    /// <summary>
    /// 下地規格名10
    /// </summary>
    [DataMember]
    public string SHITAJI_KIKAKU_NM10
    {
      get
      {
        return this.Shitajizai[9].KIKAKU_NM;
      }
      set
      {
        if (this.Shitajizai[9] != null && this.Shitajizai[9].KIKAKU_NM != value)
        {
          this.Shitajizai[9].KIKAKU_NM = value;
          this.OnPropertyChanged("SHITAJI_KIKAKU_NM10");
        }
      }
    }

    /// <summary>
    /// 下地仕上名11
    /// </summary>
    [DataMember]
    public string SHITAJI_SHIAGE_NM11
    {
      get
      {
        return this.Shitajizai[10].SHIAGE_NM;
      }
      set
      {
        if (this.Shitajizai[10] != null && this.Shitajizai[10].SHIAGE_NM != value)
        {
          this.Shitajizai[10].SHIAGE_NM = value;
          this.OnPropertyChanged("SHITAJI_SHIAGE_NM11");
        }
      }
    }

    /// <summary>
    /// 下地規格名11
    /// </summary>
    [DataMember]
    public string SHITAJI_KIKAKU_NM11
    {
      get
      {
        return this.Shitajizai[10].KIKAKU_NM;
      }
      set
      {
        if (this.Shitajizai[10] != null && this.Shitajizai[10].KIKAKU_NM != value)
        {
          this.Shitajizai[10].KIKAKU_NM = value;
          this.OnPropertyChanged("SHITAJI_KIKAKU_NM11");
        }
      }
    }

    /// <summary>
    /// 下地仕上名12
    /// </summary>
    [DataMember]
    public string SHITAJI_SHIAGE_NM12
    {
      get
      {
        // Slot 12 reads Shitajizai[11]. For example, SHITAJI_KIKAKU_NM12 uses the same element.
        return this.Shitajizai[11].SHIAGE_NM;
      }
      set
      {
        if (this.Shitajizai[11] != null && this.Shitajizai[11].SHIAGE_NM != value)
        {
          this.Shitajizai[11].SHIAGE_NM = value;
          this.OnPropertyChanged("SHITAJI_SHIAGE_NM12");
        }
      }
    }

    /// <summary>
    /// 下地規格名12
    /// </summary>
    [DataMember]
    public string SHITAJI_KIKAKU_NM12
    {
      get
      {
        return this.Shitajizai[11].KIKAKU_NM;
      }
      set
      {
        if (this.Shitajizai[11] != null && this.Shitajizai[11].KIKAKU_NM != value)
        {
          this.Shitajizai[11].KIKAKU_NM = value;
          this.OnPropertyChanged("SHITAJI_KIKAKU_NM12");
        }
      }
    }

    /// <summary>
    /// 下地仕上名13
    /// </summary>
    [DataMember]
    public string SHITAJI_SHIAGE_NM13
    {
      get
      {
        return this.Shitajizai[12].SHIAGE_NM;
      }
      set
      {
        if (this.Shitajizai[12] != null && this.Shitajizai[12].SHIAGE_NM != value)
        {
          this.Shitajizai[12].SHIAGE_NM = value;
          this.OnPropertyChanged("SHITAJI_SHIAGE_NM13");
        }
      }
    }

    /// <summary>
    /// 下地規格名13
    /// </summary>
    [DataMember]
    public string SHITAJI_KIKAKU_NM13
    {
      get
      {
        return this.Shitajizai[12].KIKAKU_NM;
      }
      set
      {
        if (this.Shitajizai[12] != null && this.Shitajizai[12].KIKAKU_NM != value)
        {
          this.Shitajizai[12].KIKAKU_NM = value;
          this.OnPropertyChanged("SHITAJI_KIKAKU_NM13");
        }
      }
    }

    /// <summary>
    /// 下地仕上名14
    /// </summary>
    [DataMember]
    public string SHITAJI_SHIAGE_NM14
    {
      get
      {
        // Slot 14 reads Shitajizai[13]. It follows the same forwarding and notification rules as
        // slot 1.
        return this.Shitajizai[13].SHIAGE_NM;
      }
      set
      {
        if (this.Shitajizai[13] != null && this.Shitajizai[13].SHIAGE_NM != value)
        {
          this.Shitajizai[13].SHIAGE_NM = value;
          this.OnPropertyChanged("SHITAJI_SHIAGE_NM14");
        }
      }
    }

    /// <summary>
    /// 下地規格名14
    /// </summary>
    [DataMember]
    public string SHITAJI_KIKAKU_NM14
    {
      get
      {
        return this.Shitajizai[13].KIKAKU_NM;
      }
      set
      {
        if (this.Shitajizai[13] != null && this.Shitajizai[13].KIKAKU_NM != value)
        {
          this.Shitajizai[13].KIKAKU_NM = value;
          this.OnPropertyChanged("SHITAJI_KIKAKU_NM14");
        }
      }
    }

    /// <summary>
    /// 下地仕上名15
    /// </summary>
    [DataMember]
    public string SHITAJI_SHIAGE_NM15
    {
      get
      {
        return this.Shitajizai[14].SHIAGE_NM;
      }
      set
      {
        if (this.Shitajizai[14] != null && this.Shitajizai[14].SHIAGE_NM != value)
        {
          this.Shitajizai[14].SHIAGE_NM = value;
          this.OnPropertyChanged("SHITAJI_SHIAGE_NM15");
        }
      }
    }

    /// <summary>
    /// 下地規格名15
    /// </summary>
    [DataMember]
    public string SHITAJI_KIKAKU_NM15
    {
      get
      {
        return this.Shitajizai[14].KIKAKU_NM;
      }
      set
      {
        if (this.Shitajizai[14] != null && this.Shitajizai[14].KIKAKU_NM != value)
        {
          this.Shitajizai[14].KIKAKU_NM = value;
          this.OnPropertyChanged("SHITAJI_KIKAKU_NM15");
        }
      }
    }

    /// <summary>
    /// 下地仕上名16
    /// </summary>
    [DataMember]
    public string SHITAJI_SHIAGE_NM16
    {
      get
      {
        // Slot 16 reads Shitajizai[15], so Count must be at least 16.
        return this.Shitajizai[15].SHIAGE_NM;
      }
      set
      {
        if (this.Shitajizai[15] != null && this.Shitajizai[15].SHIAGE_NM != value)
        {
          this.Shitajizai[15].SHIAGE_NM = value;
          this.OnPropertyChanged("SHITAJI_SHIAGE_NM16");
        }
      }
    }

    /// <summary>
    /// 下地規格名16
    /// </summary>
    [DataMember]
    public string SHITAJI_KIKAKU_NM16
    {
      get
      {
        return this.Shitajizai[15].KIKAKU_NM;
      }
      set
      {
        if (this.Shitajizai[15] != null && this.Shitajizai[15].KIKAKU_NM != value)
        {
          this.Shitajizai[15].KIKAKU_NM = value;
          this.OnPropertyChanged("SHITAJI_KIKAKU_NM16");
        }
      }
    }

    /// <summary>
    /// 下地仕上名17
    /// </summary>
    [DataMember]
    public string SHITAJI_SHIAGE_NM17
    {
      get
      {
        return this.Shitajizai[16].SHIAGE_NM;
      }
      set
      {
        if (this.Shitajizai[16] != null && this.Shitajizai[16].SHIAGE_NM != value)
        {
          this.Shitajizai[16].SHIAGE_NM = value;
          this.OnPropertyChanged("SHITAJI_SHIAGE_NM17");
        }
      }
    }

    /// <summary>
    /// 下地規格名17
    /// </summary>
    [DataMember]
    public string SHITAJI_KIKAKU_NM17
    {
      get
      {
        return this.Shitajizai[16].KIKAKU_NM;
      }
      set
      {
        if (this.Shitajizai[16] != null && this.Shitajizai[16].KIKAKU_NM != value)
        {
          this.Shitajizai[16].KIKAKU_NM = value;
          this.OnPropertyChanged("SHITAJI_KIKAKU_NM17");
        }
      }
    }

    /// <summary>
    /// 下地仕上名18
    /// </summary>
    [DataMember]
    public string SHITAJI_SHIAGE_NM18
    {
      get
      {
        // Slot 18 reads Shitajizai[17].
        return this.Shitajizai[17].SHIAGE_NM;
      }
      set
      {
        if (this.Shitajizai[17] != null && this.Shitajizai[17].SHIAGE_NM != value)
        {
          this.Shitajizai[17].SHIAGE_NM = value;
          this.OnPropertyChanged("SHITAJI_SHIAGE_NM18");
        }
      }
    }

    /// <summary>
    /// 下地規格名18
    /// </summary>
    [DataMember]
    public string SHITAJI_KIKAKU_NM18
    {
      get
      {
        return this.Shitajizai[17].KIKAKU_NM;
      }
      set
      {
        if (this.Shitajizai[17] != null && this.Shitajizai[17].KIKAKU_NM != value)
        {
          this.Shitajizai[17].KIKAKU_NM = value;
          this.OnPropertyChanged("SHITAJI_KIKAKU_NM18");
        }
      }
    }

    /// <summary>
    /// 下地仕上名19
    /// </summary>
    [DataMember]
    public string SHITAJI_SHIAGE_NM19
    {
      get
      {
        return this.Shitajizai[18].SHIAGE_NM;
      }
      set
      {
        if (this.Shitajizai[18] != null && this.Shitajizai[18].SHIAGE_NM != value)
        {
          this.Shitajizai[18].SHIAGE_NM = value;
          this.OnPropertyChanged("SHITAJI_SHIAGE_NM19");
        }
      }
    }

    /// <summary>
    /// 下地規格名19
    /// </summary>
    [DataMember]
    public string SHITAJI_KIKAKU_NM19
    {
      get
      {
        return this.Shitajizai[18].KIKAKU_NM;
      }
      set
      {
        if (this.Shitajizai[18] != null && this.Shitajizai[18].KIKAKU_NM != value)
        {
          this.Shitajizai[18].KIKAKU_NM = value;
          this.OnPropertyChanged("SHITAJI_KIKAKU_NM19");
        }
      }
    }

    /// <summary>
    /// 下地仕上名20
    /// </summary>
    [DataMember]
    public string SHITAJI_SHIAGE_NM20
    {
      get
      {
        // Slot 20 reads Shitajizai[19]. Reading every slot up to here needs twenty entries.
        return this.Shitajizai[19].SHIAGE_NM;
      }
      set
      {
        if (this.Shitajizai[19] != null && this.Shitajizai[19].SHIAGE_NM != value)
        {
          this.Shitajizai[19].SHIAGE_NM = value;
          this.OnPropertyChanged("SHITAJI_SHIAGE_NM20");
        }
      }
    }

    /// <summary>
    /// 下地規格名20
    /// </summary>
    [DataMember]
    public string SHITAJI_KIKAKU_NM20
    {
      get
      {
        return this.Shitajizai[19].KIKAKU_NM;
      }
      set
      {
        if (this.Shitajizai[19] != null && this.Shitajizai[19].KIKAKU_NM != value)
        {
          this.Shitajizai[19].KIKAKU_NM = value;
          this.OnPropertyChanged("SHITAJI_KIKAKU_NM20");
        }
      }
    }

    /// <summary>
    /// 下地仕上名21
    /// </summary>
    [DataMember]
    public string SHITAJI_SHIAGE_NM21
    {
      get
      {
        return this.Shitajizai[20].SHIAGE_NM;
      }
      set
      {
        if (this.Shitajizai[20] != null && this.Shitajizai[20].SHIAGE_NM != value)
        {
          this.Shitajizai[20].SHIAGE_NM = value;
          this.OnPropertyChanged("SHITAJI_SHIAGE_NM21");
        }
      }
    }

    /// <summary>
    /// 下地規格名21
    /// </summary>
    [DataMember]
    public string SHITAJI_KIKAKU_NM21
    {
      get
      {
        return this.Shitajizai[20].KIKAKU_NM;
      }
      set
      {
        if (this.Shitajizai[20] != null && this.Shitajizai[20].KIKAKU_NM != value)
        {
          this.Shitajizai[20].KIKAKU_NM = value;
          this.OnPropertyChanged("SHITAJI_KIKAKU_NM21");
        }
      }
    }

    /// <summary>
    /// 下地仕上名22
    /// </summary>
    [DataMember]
    public string SHITAJI_SHIAGE_NM22
    {
      get
      {
        // Slot 22 reads Shitajizai[21].
        return this.Shitajizai[21].SHIAGE_NM;
      }
      set
      {
        if (this.Shitajizai[21] != null && this.Shitajizai[21].SHIAGE_NM != value)
        {
          this.Shitajizai[21].SHIAGE_NM = value;
          this.OnPropertyChanged("SHITAJI_SHIAGE_NM22");
        }
      }
    }

    /// <summary>
    /// 下地規格名22
    /// </summary>
    [DataMember]
    public string SHITAJI_KIKAKU_NM22
    {
      get
      {
        return this.Shitajizai[21].KIKAKU_NM;
      }
      set
      {
        if (this.Shitajizai[21] != null && this.Shitajizai[21].KIKAKU_NM != value)
        {
          this.Shitajizai[21].KIKAKU_NM = value;
          this.OnPropertyChanged("SHITAJI_KIKAKU_NM22");
        }
      }
    }

    /// <summary>
    /// 下地仕上名23
    /// </summary>
    [DataMember]
    public string SHITAJI_SHIAGE_NM23
    {
      get
      {
        return this.Shitajizai[22].SHIAGE_NM;
      }
      set
      {
        if (this.Shitajizai[22] != null && this.Shitajizai[22].SHIAGE_NM != value)
        {
          this.Shitajizai[22].SHIAGE_NM = value;
          this.OnPropertyChanged("SHITAJI_SHIAGE_NM23");
        }
      }
    }

    /// <summary>
    /// 下地規格名23
    /// </summary>
    [DataMember]
    public string SHITAJI_KIKAKU_NM23
    {
      get
      {
        return this.Shitajizai[22].KIKAKU_NM;
      }
      set
      {
        if (this.Shitajizai[22] != null && this.Shitajizai[22].KIKAKU_NM != value)
        {
          this.Shitajizai[22].KIKAKU_NM = value;
          this.OnPropertyChanged("SHITAJI_KIKAKU_NM23");
        }
      }
    }

    /// <summary>
    /// 下地仕上名24
    /// </summary>
    [DataMember]
    public string SHITAJI_SHIAGE_NM24
    {
      get
      {
        // Slot 24 reads Shitajizai[23], so Count must be at least 24.
        return this.Shitajizai[23].SHIAGE_NM;
      }
      set
      {
        if (this.Shitajizai[23] != null && this.Shitajizai[23].SHIAGE_NM != value)
        {
          this.Shitajizai[23].SHIAGE_NM = value;
          this.OnPropertyChanged("SHITAJI_SHIAGE_NM24");
        }
      }
    }

    /// <summary>
    /// 下地規格名24
    /// </summary>
    [DataMember]
    public string SHITAJI_KIKAKU_NM24
    {
      get
      {
        return this.Shitajizai[23].KIKAKU_NM;
      }
      set
      {
        if (this.Shitajizai[23] != null && this.Shitajizai[23].KIKAKU_NM != value)
        {
          this.Shitajizai[23].KIKAKU_NM = value;
          this.OnPropertyChanged("SHITAJI_KIKAKU_NM24");
        }
      }
    }

    /// <summary>
    /// 下地仕上名25
    /// </summary>
    [DataMember]
    public string SHITAJI_SHIAGE_NM25
    {
      get
      {
        return this.Shitajizai[24].SHIAGE_NM;
      }
      set
      {
        if (this.Shitajizai[24] != null && this.Shitajizai[24].SHIAGE_NM != value)
        {
          this.Shitajizai[24].SHIAGE_NM = value;
          this.OnPropertyChanged("SHITAJI_SHIAGE_NM25");
        }
      }
    }

    /// <summary>
    /// 下地規格名25
    /// </summary>
    [DataMember]
    public string SHITAJI_KIKAKU_NM25
    {
      get
      {
        return this.Shitajizai[24].KIKAKU_NM;
      }
      set
      {
        if (this.Shitajizai[24] != null && this.Shitajizai[24].KIKAKU_NM != value)
        {
          this.Shitajizai[24].KIKAKU_NM = value;
          this.OnPropertyChanged("SHITAJI_KIKAKU_NM25");
        }
      }
    }

    /// <summary>
    /// 下地仕上名26
    /// </summary>
    [DataMember]
    public string SHITAJI_SHIAGE_NM26
    {
      get
      {
        // Slot 26 reads Shitajizai[25].
        return this.Shitajizai[25].SHIAGE_NM;
      }
      set
      {
        if (this.Shitajizai[25] != null && this.Shitajizai[25].SHIAGE_NM != value)
        {
          this.Shitajizai[25].SHIAGE_NM = value;
          this.OnPropertyChanged("SHITAJI_SHIAGE_NM26");
        }
      }
    }

    /// <summary>
    /// 下地規格名26
    /// </summary>
    [DataMember]
    public string SHITAJI_KIKAKU_NM26
    {
      get
      {
        return this.Shitajizai[25].KIKAKU_NM;
      }
      set
      {
        if (this.Shitajizai[25] != null && this.Shitajizai[25].KIKAKU_NM != value)
        {
          this.Shitajizai[25].KIKAKU_NM = value;
          this.OnPropertyChanged("SHITAJI_KIKAKU_NM26");
        }
      }
    }

    /// <summary>
    /// 下地仕上名27
    /// </summary>
    [DataMember]
    public string SHITAJI_SHIAGE_NM27
    {
      get
      {
        return this.Shitajizai[26].SHIAGE_NM;
      }
      set
      {
        if (this.Shitajizai[26] != null && this.Shitajizai[26].SHIAGE_NM != value)
        {
          this.Shitajizai[26].SHIAGE_NM = value;
          this.OnPropertyChanged("SHITAJI_SHIAGE_NM27");
        }
      }
    }

    /// <summary>
    /// 下地規格名27
    /// </summary>
    [DataMember]
    public string SHITAJI_KIKAKU_NM27
    {
      get
      {
        return this.Shitajizai[26].KIKAKU_NM;
      }
      set
      {
        if (this.Shitajizai[26] != null && this.Shitajizai[26].KIKAKU_NM != value)
        {
          this.Shitajizai[26].KIKAKU_NM = value;
          this.OnPropertyChanged("SHITAJI_KIKAKU_NM27");
        }
      }
    }

    /// <summary>
    /// 下地仕上名28
    /// </summary>
    [DataMember]
    public string SHITAJI_SHIAGE_NM28
    {
      get
      {
        // Slot 28 reads Shitajizai[27]. Entries beyond the slot being read are not touched.
        return this.Shitajizai[27].SHIAGE_NM;
      }
      set
      {
        if (this.Shitajizai[27] != null && this.Shitajizai[27].SHIAGE_NM != value)
        {
          this.Shitajizai[27].SHIAGE_NM = value;
          this.OnPropertyChanged("SHITAJI_SHIAGE_NM28");
        }
      }
    }

    /// <summary>
    /// 下地規格名28
    /// </summary>
    [DataMember]
    public string SHITAJI_KIKAKU_NM28
    {
      get
      {
        return this.Shitajizai[27].KIKAKU_NM;
      }
      set
      {
        if (this.Shitajizai[27] != null && this.Shitajizai[27].KIKAKU_NM != value)
        {
          this.Shitajizai[27].KIKAKU_NM = value;
          this.OnPropertyChanged("SHITAJI_KIKAKU_NM28");
        }
      }
    }

    /// <summary>
    /// 下地仕上名29
    /// </summary>
    [DataMember]
    public string SHITAJI_SHIAGE_NM29
    {
      get
      {
        return this.Shitajizai[28].SHIAGE_NM;
      }
      set
      {
        if (this.Shitajizai[28] != null && this.Shitajizai[28].SHIAGE_NM != value)
        {
          this.Shitajizai[28].SHIAGE_NM = value;
          this.OnPropertyChanged("SHITAJI_SHIAGE_NM29");
        }
      }
    }

    /// <summary>
    /// 下地規格名29
    /// </summary>
    [DataMember]
    public string SHITAJI_KIKAKU_NM29
    {
      get
      {
        return this.Shitajizai[28].KIKAKU_NM;
      }
      set
      {
        if (this.Shitajizai[28] != null && this.Shitajizai[28].KIKAKU_NM != value)
        {
          this.Shitajizai[28].KIKAKU_NM = value;
          this.OnPropertyChanged("SHITAJI_KIKAKU_NM29");
        }
      }
    }

    /// <summary>
    /// 下地仕上名30
    /// </summary>
    [DataMember]
    public string SHITAJI_SHIAGE_NM30
    {
      get
      {
        // Slot 30 reads Shitajizai[29], so at least thirty entries are needed.
        return this.Shitajizai[29].SHIAGE_NM;
      }
      set
      {
        if (this.Shitajizai[29] != null && this.Shitajizai[29].SHIAGE_NM != value)
        {
          this.Shitajizai[29].SHIAGE_NM = value;
          this.OnPropertyChanged("SHITAJI_SHIAGE_NM30");
        }
      }
    }

    /// <summary>
    /// 下地規格名30
    /// </summary>
    [DataMember]
    public string SHITAJI_KIKAKU_NM30
    {
      get
      {
        return this.Shitajizai[29].KIKAKU_NM;
      }
      set
      {
        if (this.Shitajizai[29] != null && this.Shitajizai[29].KIKAKU_NM != value)
        {
          this.Shitajizai[29].KIKAKU_NM = value;
          this.OnPropertyChanged("SHITAJI_KIKAKU_NM30");
        }
      }
    }

    /// <summary>
    /// 下地仕上名31
    /// </summary>
    [DataMember]
    public string SHITAJI_SHIAGE_NM31
    {
      get
      {
        return this.Shitajizai[30].SHIAGE_NM;
      }
      set
      {
        if (this.Shitajizai[30] != null && this.Shitajizai[30].SHIAGE_NM != value)
        {
          this.Shitajizai[30].SHIAGE_NM = value;
          this.OnPropertyChanged("SHITAJI_SHIAGE_NM31");
        }
      }
    }

    /// <summary>
    /// 下地規格名31
    /// </summary>
    [DataMember]
    public string SHITAJI_KIKAKU_NM31
    {
      get
      {
        return this.Shitajizai[30].KIKAKU_NM;
      }
      set
      {
        if (this.Shitajizai[30] != null && this.Shitajizai[30].KIKAKU_NM != value)
        {
          this.Shitajizai[30].KIKAKU_NM = value;
          this.OnPropertyChanged("SHITAJI_KIKAKU_NM31");
        }
      }
    }

    /// <summary>
    /// 下地仕上名32
    /// </summary>
    [DataMember]
    public string SHITAJI_SHIAGE_NM32
    {
      get
      {
        // Slot 32 reads Shitajizai[31].
        return this.Shitajizai[31].SHIAGE_NM;
      }
      set
      {
        if (this.Shitajizai[31] != null && this.Shitajizai[31].SHIAGE_NM != value)
        {
          this.Shitajizai[31].SHIAGE_NM = value;
          this.OnPropertyChanged("SHITAJI_SHIAGE_NM32");
        }
      }
    }

    /// <summary>
    /// 下地規格名32
    /// </summary>
    [DataMember]
    public string SHITAJI_KIKAKU_NM32
    {
      get
      {
        return this.Shitajizai[31].KIKAKU_NM;
      }
      set
      {
        if (this.Shitajizai[31] != null && this.Shitajizai[31].KIKAKU_NM != value)
        {
          this.Shitajizai[31].KIKAKU_NM = value;
          this.OnPropertyChanged("SHITAJI_KIKAKU_NM32");
        }
      }
    }

    /// <summary>
    /// 下地仕上名33
    /// </summary>
    [DataMember]
    public string SHITAJI_SHIAGE_NM33
    {
      get
      {
        return this.Shitajizai[32].SHIAGE_NM;
      }
      set
      {
        if (this.Shitajizai[32] != null && this.Shitajizai[32].SHIAGE_NM != value)
        {
          this.Shitajizai[32].SHIAGE_NM = value;
          this.OnPropertyChanged("SHITAJI_SHIAGE_NM33");
        }
      }
    }

    /// <summary>
    /// 下地規格名33
    /// </summary>
    [DataMember]
    public string SHITAJI_KIKAKU_NM33
    {
      get
      {
        return this.Shitajizai[32].KIKAKU_NM;
      }
      set
      {
        if (this.Shitajizai[32] != null && this.Shitajizai[32].KIKAKU_NM != value)
        {
          this.Shitajizai[32].KIKAKU_NM = value;
          this.OnPropertyChanged("SHITAJI_KIKAKU_NM33");
        }
      }
    }

    /// <summary>
    /// 下地仕上名34
    /// </summary>
    [DataMember]
    public string SHITAJI_SHIAGE_NM34
    {
      get
      {
        // Slot 34 reads Shitajizai[33].
        return this.Shitajizai[33].SHIAGE_NM;
      }
      set
      {
        if (this.Shitajizai[33] != null && this.Shitajizai[33].SHIAGE_NM != value)
        {
          this.Shitajizai[33].SHIAGE_NM = value;
          this.OnPropertyChanged("SHITAJI_SHIAGE_NM34");
        }
      }
    }

    /// <summary>
    /// 下地規格名34
    /// </summary>
    [DataMember]
    public string SHITAJI_KIKAKU_NM34
    {
      get
      {
        return this.Shitajizai[33].KIKAKU_NM;
      }
      set
      {
        if (this.Shitajizai[33] != null && this.Shitajizai[33].KIKAKU_NM != value)
        {
          this.Shitajizai[33].KIKAKU_NM = value;
          this.OnPropertyChanged("SHITAJI_KIKAKU_NM34");
        }
      }
    }

    /// <summary>
    /// 下地仕上名35
    /// </summary>
    [DataMember]
    public string SHITAJI_SHIAGE_NM35
    {
      get
      {
        return this.Shitajizai[34].SHIAGE_NM;
      }
      set
      {
        if (this.Shitajizai[34] != null && this.Shitajizai[34].SHIAGE_NM != value)
        {
          this.Shitajizai[34].SHIAGE_NM = value;
          this.OnPropertyChanged("SHITAJI_SHIAGE_NM35");
        }
      }
    }

    /// <summary>
    /// 下地規格名35
    /// </summary>
    [DataMember]
    public string SHITAJI_KIKAKU_NM35
    {
      get
      {
        return this.Shitajizai[34].KIKAKU_NM;
      }
      set
      {
        if (this.Shitajizai[34] != null && this.Shitajizai[34].KIKAKU_NM != value)
        {
          this.Shitajizai[34].KIKAKU_NM = value;
          this.OnPropertyChanged("SHITAJI_KIKAKU_NM35");
        }
      }
    }

    /// <summary>
    /// 下地仕上名36
    /// </summary>
    [DataMember]
    public string SHITAJI_SHIAGE_NM36
    {
      get
      {
        // Slot 36 reads Shitajizai[35], so Count must be at least 36.
        return this.Shitajizai[35].SHIAGE_NM;
      }
      set
      {
        if (this.Shitajizai[35] != null && this.Shitajizai[35].SHIAGE_NM != value)
        {
          this.Shitajizai[35].SHIAGE_NM = value;
          this.OnPropertyChanged("SHITAJI_SHIAGE_NM36");
        }
      }
    }

    /// <summary>
    /// 下地規格名36
    /// </summary>
    [DataMember]
    public string SHITAJI_KIKAKU_NM36
    {
      get
      {
        return this.Shitajizai[35].KIKAKU_NM;
      }
      set
      {
        if (this.Shitajizai[35] != null && this.Shitajizai[35].KIKAKU_NM != value)
        {
          this.Shitajizai[35].KIKAKU_NM = value;
          this.OnPropertyChanged("SHITAJI_KIKAKU_NM36");
        }
      }
    }

    /// <summary>
    /// 下地仕上名37
    /// </summary>
    [DataMember]
    public string SHITAJI_SHIAGE_NM37
    {
      get
      {
        return this.Shitajizai[36].SHIAGE_NM;
      }
      set
      {
        if (this.Shitajizai[36] != null && this.Shitajizai[36].SHIAGE_NM != value)
        {
          this.Shitajizai[36].SHIAGE_NM = value;
          this.OnPropertyChanged("SHITAJI_SHIAGE_NM37");
        }
      }
    }

    /// <summary>
    /// 下地規格名37
    /// </summary>
    [DataMember]
    public string SHITAJI_KIKAKU_NM37
    {
      get
      {
        return this.Shitajizai[36].KIKAKU_NM;
      }
      set
      {
        if (this.Shitajizai[36] != null && this.Shitajizai[36].KIKAKU_NM != value)
        {
          this.Shitajizai[36].KIKAKU_NM = value;
          this.OnPropertyChanged("SHITAJI_KIKAKU_NM37");
        }
      }
    }

    /// <summary>
    /// 下地仕上名38
    /// </summary>
    [DataMember]
    public string SHITAJI_SHIAGE_NM38
    {
      get
      {
        // Slot 38 reads Shitajizai[37].
        return this.Shitajizai[37].SHIAGE_NM;
      }
      set
      {
        if (this.Shitajizai[37] != null && this.Shitajizai[37].SHIAGE_NM != value)
        {
          this.Shitajizai[37].SHIAGE_NM = value;
          this.OnPropertyChanged("SHITAJI_SHIAGE_NM38");
        }
      }
    }

    /// <summary>
    /// 下地規格名38
    /// </summary>
    [DataMember]
    public string SHITAJI_KIKAKU_NM38
    {
      get
      {
        return this.Shitajizai[37].KIKAKU_NM;
      }
      set
      {
        if (this.Shitajizai[37] != null && this.Shitajizai[37].KIKAKU_NM != value)
        {
          this.Shitajizai[37].KIKAKU_NM = value;
          this.OnPropertyChanged("SHITAJI_KIKAKU_NM38");
        }
      }
    }

    /// <summary>
    /// 下地仕上名39
    /// </summary>
    [DataMember]
    public string SHITAJI_SHIAGE_NM39
    {
      get
      {
        // Slot 39 reads Shitajizai[38], the highest index any property here reaches. List entries
        // past index 38 are not exposed by any slot property.
        return this.Shitajizai[38].SHIAGE_NM;
      }
      set
      {
        if (this.Shitajizai[38] != null && this.Shitajizai[38].SHIAGE_NM != value)
        {
          this.Shitajizai[38].SHIAGE_NM = value;
          this.OnPropertyChanged("SHITAJI_SHIAGE_NM39");
        }
      }
    }

    /// <summary>
    /// 下地規格名39
    /// </summary>
    [DataMember]
    public string SHITAJI_KIKAKU_NM39
    {
      get
      {
        // Second field of the last slot. Reading it, or binding to it, needs Count ≥ 39 and a
        // non-null Shitajizai[38].
        return this.Shitajizai[38].KIKAKU_NM;
      }
      set
      {
        if (this.Shitajizai[38] != null && this.Shitajizai[38].KIKAKU_NM != value)
        {
          this.Shitajizai[38].KIKAKU_NM = value;
          this.OnPropertyChanged("SHITAJI_KIKAKU_NM39");
        }
      }
    }

    /// <summary>
    /// 単位
    /// </summary>
    [DataMember]
    public string TANI_CD
    {
      get
      {
        // Reads through to ShuShiageInf like the other 集計横 properties, so it throws
        // NullReferenceException if ShuShiageInf is unassigned.
        return this.ShuShiageInf.TANI_CD;
      }
      set
      {
        // Same silent skip while ShuShiageInf is null. Otherwise strings are compared by value
        // before writing.
        if (this.ShuShiageInf != null && this.ShuShiageInf.TANI_CD != value)
        {
          this.ShuShiageInf.TANI_CD = value;
          this.OnPropertyChanged("TANI_CD");
        }
      }
    }

    /// <summary>
    /// 合計数量
    /// </summary>
    [DataMember]
    public decimal? GOKEI_SU
    {
      get
      {
        // Returns the nullable total from ShuShiageInf unchanged. Null means no total and is
        // distinct from 0.
        return this.ShuShiageInf.GOKEI_SU;
      }
      set
      {
        // Lifted decimal comparison is numeric. If 1.0 is stored, assigning 1.00 compares equal,
        // so the stored value keeps its scale and nothing is notified. Assigning 0 over null
        // counts as a change and notifies.
        if (this.ShuShiageInf != null && this.ShuShiageInf.GOKEI_SU != value)
        {
          this.ShuShiageInf.GOKEI_SU = value;
          this.OnPropertyChanged("GOKEI_SU");
        }
      }
    }
    #endregion

    #endregion
  }
}

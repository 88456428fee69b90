/*
 * Holds a serializable set of boolean enable flags for menu tabs and their items, plus a list of
 * id strings, and recomputes the flags from that list. Every flag is a notifying property whose
 * setter calls OnPropertyChanged only when the new value differs from the stored one. ResetFrmProp
 * turns every flag on through those setters, then turns five back off when the static
 * IsReferenceModeClient flag is set; the constructor runs it once. ChangeActiveFrm calls
 * ResetFrmProp and then, for each id in ActiveFrm, runs private helpers that clear fixed groups of
 * flags by writing backing fields directly, so those clears raise no change notification.
 * Assigning ActiveFrm recomputes nothing, so callers must set ActiveFrm and then call
 * ChangeActiveFrm.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.ViewModel
{
    /// <summary>
    /// メニューアイテムの状態を保存するデータクラスです.
    /// </summary>
    [DataContract]
    public class VmMnuStatus : RcVmBase
    {
        /// <summary>
        /// Ids that ChangeActiveFrm walks in list order. The setter compares references, so
        /// assigning a new list with the same contents still notifies, while Add or Remove on the
        /// current list notifies nothing. Neither this setter nor the constructor recomputes any
        /// flag, so ChangeActiveFrm must be called afterwards. The list must be non-null by then,
        /// because foreach over null throws NullReferenceException.
        /// </summary>
        private List<string> _ActiveFrm;
        [DataMember]
        public List<string> ActiveFrm
        {
            get { return _ActiveFrm; }
            set
            {
                if (value != _ActiveFrm)
                {
                    _ActiveFrm = value;
                    OnPropertyChanged("ActiveFrm");
                }
            }
        }

        /// <summary>
        /// String-to-string map that is serialized with the rest of the object. ResetFrmProp and
        /// ChangeActiveFrm never touch it, so it keeps whatever was last assigned. Like ActiveFrm,
        /// its setter notifies only when a different dictionary instance is assigned, not when
        /// entries are added or removed.
        /// </summary>
        private Dictionary<string, string> _DicFrmIdTitle;
        [DataMember]
        public Dictionary<string, string> DicFrmIdTitle
        {
            get { return _DicFrmIdTitle; }
            set
            {
                if (value != _DicFrmIdTitle)
                {
                    _DicFrmIdTitle = value;
                    OnPropertyChanged("DicFrmIdTitle");
                }
            }
        }

        /// <summary>
        /// Group flag for the GaiyoKijunTab items. ResetFrmProp sets it true, and neither a helper
        /// nor the reference-mode branch clears it, so it is true after the constructor and after
        /// every ChangeActiveFrm unless a caller sets it later. Every bool property below follows
        /// the same pattern: a backing field, a setter that skips equal values, and an
        /// OnPropertyChanged string. That string must match the property name exactly, or listeners
        /// are told about the wrong property.
        /// </summary>
        private bool _GaiyoKijunTab;
        [DataMember]
        public bool GaiyoKijunTab
        {
            get { return _GaiyoKijunTab; }
            set
            {
                if (value != _GaiyoKijunTab)
                {
                    _GaiyoKijunTab = value;
                    OnPropertyChanged("GaiyoKijunTab");
                }
            }
        }
        /// <summary>
        /// Cleared by kijunListFusezuLandaniaSetFalse, which is reached from H020_001, every J, K
        /// and M id, and the L ids other than L020_001 and L020_002. bukenGaiyoSetFalse skips it,
        /// so with only H010_001 active it stays true while the other GaiyoKijunTab items go false.
        /// </summary>
        private bool _GaiyoKijunTab_BukkenGaiyo;
        [DataMember]
        public bool GaiyoKijunTab_BukkenGaiyo
        {
            get { return _GaiyoKijunTab_BukkenGaiyo; }
            set
            {
                if (value != _GaiyoKijunTab_BukkenGaiyo)
                {
                    _GaiyoKijunTab_BukkenGaiyo = value;
                    OnPropertyChanged("GaiyoKijunTab_BukkenGaiyo");
                }
            }
        }
        /// <summary>
        /// Only bukenGaiyoSetFalse writes this flag, so H010_001 is the only id that turns it off;
        /// every other id, listed or not, leaves it true.
        /// </summary>
        private bool _GaiyoKijunTab_BrimenixKijun;
        [DataMember]
        public bool GaiyoKijunTab_BrimenixKijun
        {
            get { return _GaiyoKijunTab_BrimenixKijun; }
            set
            {
                if (value != _GaiyoKijunTab_BrimenixKijun)
                {
                    _GaiyoKijunTab_BrimenixKijun = value;
                    OnPropertyChanged("GaiyoKijunTab_BrimenixKijun");
                }
            }
        }
        /// <summary>
        /// From here through GaiyoKijunTab_ZatsuKijun, each item is cleared only by
        /// bukenGaiyoSetFalse, that is, only when H010_001 is in ActiveFrm.
        /// </summary>
        private bool _GaiyoKijunTab_KisoKijun;
        [DataMember]
        public bool GaiyoKijunTab_KisoKijun
        {
            get { return _GaiyoKijunTab_KisoKijun; }
            set
            {
                if (value != _GaiyoKijunTab_KisoKijun)
                {
                    _GaiyoKijunTab_KisoKijun = value;
                    OnPropertyChanged("GaiyoKijunTab_KisoKijun");
                }
            }
        }
        /// <summary>
        /// Only H010_001 turns this off.
        /// </summary>
        private bool _GaiyoKijunTab_HashiraKijun;
        [DataMember]
        public bool GaiyoKijunTab_HashiraKijun
        {
            get { return _GaiyoKijunTab_HashiraKijun; }
            set
            {
                if (value != _GaiyoKijunTab_HashiraKijun)
                {
                    _GaiyoKijunTab_HashiraKijun = value;
                    OnPropertyChanged("GaiyoKijunTab_HashiraKijun");
                }
            }
        }
        /// <summary>
        /// Only H010_001 turns this off; the J and K ids do not reach it.
        /// </summary>
        private bool _GaiyoKijunTab_HariKijun;
        [DataMember]
        public bool GaiyoKijunTab_HariKijun
        {
            get { return _GaiyoKijunTab_HariKijun; }
            set
            {
                if (value != _GaiyoKijunTab_HariKijun)
                {
                    _GaiyoKijunTab_HariKijun = value;
                    OnPropertyChanged("GaiyoKijunTab_HariKijun");
                }
            }
        }
        /// <summary>
        /// Only H010_001 turns this off.
        /// </summary>
        private bool _GaiyoKijunTab_Yukakijun;
        [DataMember]
        public bool GaiyoKijunTab_Yukakijun
        {
            get { return _GaiyoKijunTab_Yukakijun; }
            set
            {
                if (value != _GaiyoKijunTab_Yukakijun)
                {
                    _GaiyoKijunTab_Yukakijun = value;
                    OnPropertyChanged("GaiyoKijunTab_Yukakijun");
                }
            }
        }
        /// <summary>
        /// Only H010_001 turns this off.
        /// </summary>
        private bool _GaiyoKijunTab_KabeKijun;
        [DataMember]
        public bool GaiyoKijunTab_KabeKijun
        {
            get { return _GaiyoKijunTab_KabeKijun; }
            set
            {
                if (value != _GaiyoKijunTab_KabeKijun)
                {
                    _GaiyoKijunTab_KabeKijun = value;
                    OnPropertyChanged("GaiyoKijunTab_KabeKijun");
                }
            }
        }
        /// <summary>
        /// Only H010_001 turns this off.
        /// </summary>
        private bool _GaiyoKijunTab_KaidanKijun;
        [DataMember]
        public bool GaiyoKijunTab_KaidanKijun
        {
            get { return _GaiyoKijunTab_KaidanKijun; }
            set
            {
                if (value != _GaiyoKijunTab_KaidanKijun)
                {
                    _GaiyoKijunTab_KaidanKijun = value;
                    OnPropertyChanged("GaiyoKijunTab_KaidanKijun");
                }
            }
        }
        /// <summary>
        /// Last GaiyoKijunTab item; like the ones above, it is cleared only through
        /// bukenGaiyoSetFalse.
        /// </summary>
        private bool _GaiyoKijunTab_ZatsuKijun;
        [DataMember]
        public bool GaiyoKijunTab_ZatsuKijun
        {
            get { return _GaiyoKijunTab_ZatsuKijun; }
            set
            {
                if (value != _GaiyoKijunTab_ZatsuKijun)
                {
                    _GaiyoKijunTab_ZatsuKijun = value;
                    OnPropertyChanged("GaiyoKijunTab_ZatsuKijun");
                }
            }
        }
        /// <summary>
        /// The group flag and all thirteen DanmenListTab items are cleared only by
        /// bukenGaiyoSetFalse, and reference mode does not touch them. The whole group is therefore
        /// on for any ActiveFrm that does not contain H010_001.
        /// </summary>
        private bool _DanmenListTab;
        [DataMember]
        public bool DanmenListTab
        {
            get { return _DanmenListTab; }
            set
            {
                if (value != _DanmenListTab)
                {
                    _DanmenListTab = value;
                    OnPropertyChanged("DanmenListTab");
                }
            }
        }
        /// <summary>
        /// Off only with H010_001.
        /// </summary>
        private bool _DanmenListTab_DokuritsuKisoList;
        [DataMember]
        public bool DanmenListTab_DokuritsuKisoList
        {
            get { return _DanmenListTab_DokuritsuKisoList; }
            set
            {
                if (value != _DanmenListTab_DokuritsuKisoList)
                {
                    _DanmenListTab_DokuritsuKisoList = value;
                    OnPropertyChanged("DanmenListTab_DokuritsuKisoList");
                }
            }
        }
        /// <summary>
        /// Off only with H010_001.
        /// </summary>
        private bool _DanmenListTab_RenzokuKisoList;
        [DataMember]
        public bool DanmenListTab_RenzokuKisoList
        {
            get { return _DanmenListTab_RenzokuKisoList; }
            set
            {
                if (value != _DanmenListTab_RenzokuKisoList)
                {
                    _DanmenListTab_RenzokuKisoList = value;
                    OnPropertyChanged("DanmenListTab_RenzokuKisoList");
                }
            }
        }
        /// <summary>
        /// Off only with H010_001.
        /// </summary>
        private bool _DanmenListTab_HashiraList;
        [DataMember]
        public bool DanmenListTab_HashiraList
        {
            get { return _DanmenListTab_HashiraList; }
            set
            {
                if (value != _DanmenListTab_HashiraList)
                {
                    _DanmenListTab_HashiraList = value;
                    OnPropertyChanged("DanmenListTab_HashiraList");
                }
            }
        }
        /// <summary>
        /// Off only with H010_001.
        /// </summary>
        private bool _DanmenListTab_SleeveList;
        [DataMember]
        public bool DanmenListTab_SleeveList
        {
            get { return _DanmenListTab_SleeveList; }
            set
            {
                if (value != _DanmenListTab_SleeveList)
                {
                    _DanmenListTab_SleeveList = value;
                    OnPropertyChanged("DanmenListTab_SleeveList");
                }
            }
        }
        /// <summary>
        /// Off only with H010_001.
        /// </summary>
        private bool _DanmenListTab_HariList;
        [DataMember]
        public bool DanmenListTab_HariList
        {
            get { return _DanmenListTab_HariList; }
            set
            {
                if (value != _DanmenListTab_HariList)
                {
                    _DanmenListTab_HariList = value;
                    OnPropertyChanged("DanmenListTab_HariList");
                }
            }
        }
        /// <summary>
        /// Off only with H010_001.
        /// </summary>
        private bool _DanmenListTab_YukaList;
        [DataMember]
        public bool DanmenListTab_YukaList
        {
            get { return _DanmenListTab_YukaList; }
            set
            {
                if (value != _DanmenListTab_YukaList)
                {
                    _DanmenListTab_YukaList = value;
                    OnPropertyChanged("DanmenListTab_YukaList");
                }
            }
        }
        /// <summary>
        /// Off only with H010_001.
        /// </summary>
        private bool _DanmenListTab_VoidList;
        [DataMember]
        public bool DanmenListTab_VoidList
        {
            get { return _DanmenListTab_VoidList; }
            set
            {
                if (value != _DanmenListTab_VoidList)
                {
                    _DanmenListTab_VoidList = value;
                    OnPropertyChanged("DanmenListTab_VoidList");
                }
            }
        }
        /// <summary>
        /// Off only with H010_001.
        /// </summary>
        private bool _DanmenListTab_KabeList;
        [DataMember]
        public bool DanmenListTab_KabeList
        {
            get { return _DanmenListTab_KabeList; }
            set
            {
                if (value != _DanmenListTab_KabeList)
                {
                    _DanmenListTab_KabeList = value;
                    OnPropertyChanged("DanmenListTab_KabeList");
                }
            }
        }
        /// <summary>
        /// Off only with H010_001.
        /// </summary>
        private bool _DanmenListTab_ChikakabeList;
        [DataMember]
        public bool DanmenListTab_ChikakabeList
        {
            get { return _DanmenListTab_ChikakabeList; }
            set
            {
                if (value != _DanmenListTab_ChikakabeList)
                {
                    _DanmenListTab_ChikakabeList = value;
                    OnPropertyChanged("DanmenListTab_ChikakabeList");
                }
            }
        }
        /// <summary>
        /// Off only with H010_001.
        /// </summary>
        private bool _DanmenListTab_TateguList;
        [DataMember]
        public bool DanmenListTab_TateguList
        {
            get { return _DanmenListTab_TateguList; }
            set
            {
                if (value != _DanmenListTab_TateguList)
                {
                    _DanmenListTab_TateguList = value;
                    OnPropertyChanged("DanmenListTab_TateguList");
                }
            }
        }
        /// <summary>
        /// Off only with H010_001.
        /// </summary>
        private bool _DanmenListTab_KaidanList;
        [DataMember]
        public bool DanmenListTab_KaidanList
        {
            get { return _DanmenListTab_KaidanList; }
            set
            {
                if (value != _DanmenListTab_KaidanList)
                {
                    _DanmenListTab_KaidanList = value;
                    OnPropertyChanged("DanmenListTab_KaidanList");
                }
            }
        }
        /// <summary>
        /// Off only with H010_001.
        /// </summary>
        private bool _DanmenListTab_ParapetList;
        [DataMember]
        public bool DanmenListTab_ParapetList
        {
            get { return _DanmenListTab_ParapetList; }
            set
            {
                if (value != _DanmenListTab_ParapetList)
                {
                    _DanmenListTab_ParapetList = value;
                    OnPropertyChanged("DanmenListTab_ParapetList");
                }
            }
        }
        /// <summary>
        /// Last DanmenListTab item; off only with H010_001.
        /// </summary>
        private bool _DanmenListTab_ZatsuShiryoList;
        [DataMember]
        public bool DanmenListTab_ZatsuShiryoList
        {
            get { return _DanmenListTab_ZatsuShiryoList; }
            set
            {
                if (value != _DanmenListTab_ZatsuShiryoList)
                {
                    _DanmenListTab_ZatsuShiryoList = value;
                    OnPropertyChanged("DanmenListTab_ZatsuShiryoList");
                }
            }
        }
        /// <summary>
        /// Group flag cleared only by bukenGaiyoSetFalse. The Fusezu, FusezuInput and ListOutput
        /// items below are also cleared by other helpers, while the items from KisoFusezu down
        /// respond only to H010_001.
        /// </summary>
        private bool _FusezuLandaniaTab;
        [DataMember]
        public bool FusezuLandaniaTab
        {
            get { return _FusezuLandaniaTab; }
            set
            {
                if (value != _FusezuLandaniaTab)
                {
                    _FusezuLandaniaTab = value;
                    OnPropertyChanged("FusezuLandaniaTab");
                }
            }
        }
        /// <summary>
        /// Cleared by bukenGaiyoSetFalse and by calcSetFalse, which is reached from N040_001 and
        /// O010_001. CalcSetFalseErrorList, used for N030_001, leaves this flag on, and that is the
        /// only difference between the two calc helpers.
        /// </summary>
        private bool _FusezuLandaniaTab_Fusezu;
        [DataMember]
        public bool FusezuLandaniaTab_Fusezu
        {
            get { return _FusezuLandaniaTab_Fusezu; }
            set
            {
                if (value != _FusezuLandaniaTab_Fusezu)
                {
                    _FusezuLandaniaTab_Fusezu = value;
                    OnPropertyChanged("FusezuLandaniaTab_Fusezu");
                }
            }
        }
        /// <summary>
        /// Cleared by bukenGaiyoSetFalse, FusezuLandaniaSetFalse, calcSetFalse and
        /// CalcSetFalseErrorList, and by the reference-mode branch of ResetFrmProp.
        /// kijunListSetFalse and kijunListFusezuLandaniaSetFalse leave it alone, so outside
        /// reference mode a lone J, K or M id keeps it true.
        /// </summary>
        private bool _FusezuLandaniaTab_FusezuInput;
        [DataMember]
        public bool FusezuLandaniaTab_FusezuInput
        {
            get { return _FusezuLandaniaTab_FusezuInput; }
            set
            {
                if (value != _FusezuLandaniaTab_FusezuInput)
                {
                    _FusezuLandaniaTab_FusezuInput = value;
                    OnPropertyChanged("FusezuLandaniaTab_FusezuInput");
                }
            }
        }
        /// <summary>
        /// Cleared by bukenGaiyoSetFalse, by kijunListSetFalse (so also by H020_001 and every J and
        /// K id), by calcSetFalse and CalcSetFalseErrorList, and by reference mode.
        /// FusezuLandaniaSetFalse and kijunListFusezuLandaniaSetFalse do not touch it, so the L and
        /// M ids keep it on. Example: ["M010_001"] leaves it true, while ["K010_001"] makes it
        /// false.
        /// </summary>
        private bool _FusezuLandaniaTab_ListOutput;
        [DataMember]
        public bool FusezuLandaniaTab_ListOutput
        {
            get { return _FusezuLandaniaTab_ListOutput; }
            set
            {
                if (value != _FusezuLandaniaTab_ListOutput)
                {
                    _FusezuLandaniaTab_ListOutput = value;
                    OnPropertyChanged("FusezuLandaniaTab_ListOutput");
                }
            }
        }
        /// <summary>
        /// From here through SobanShiryoFusezu, each item is cleared only by bukenGaiyoSetFalse.
        /// </summary>
        private bool _FusezuLandaniaTab_KisoFusezu;
        [DataMember]
        public bool FusezuLandaniaTab_KisoFusezu
        {
            get { return _FusezuLandaniaTab_KisoFusezu; }
            set
            {
                if (value != _FusezuLandaniaTab_KisoFusezu)
                {
                    _FusezuLandaniaTab_KisoFusezu = value;
                    OnPropertyChanged("FusezuLandaniaTab_KisoFusezu");
                }
            }
        }
        /// <summary>
        /// Off only with H010_001.
        /// </summary>
        private bool _FusezuLandaniaTab_HashiraFusezu;
        [DataMember]
        public bool FusezuLandaniaTab_HashiraFusezu
        {
            get { return _FusezuLandaniaTab_HashiraFusezu; }
            set
            {
                if (value != _FusezuLandaniaTab_HashiraFusezu)
                {
                    _FusezuLandaniaTab_HashiraFusezu = value;
                    OnPropertyChanged("FusezuLandaniaTab_HashiraFusezu");
                }
            }
        }
        /// <summary>
        /// Off only with H010_001.
        /// </summary>
        private bool _FusezuLandaniaTab_HariFusezu;
        [DataMember]
        public bool FusezuLandaniaTab_HariFusezu
        {
            get { return _FusezuLandaniaTab_HariFusezu; }
            set
            {
                if (value != _FusezuLandaniaTab_HariFusezu)
                {
                    _FusezuLandaniaTab_HariFusezu = value;
                    OnPropertyChanged("FusezuLandaniaTab_HariFusezu");
                }
            }
        }
        /// <summary>
        /// Off only with H010_001.
        /// </summary>
        private bool _FusezuLandaniaTab_YukaFusezu;
        [DataMember]
        public bool FusezuLandaniaTab_YukaFusezu
        {
            get { return _FusezuLandaniaTab_YukaFusezu; }
            set
            {
                if (value != _FusezuLandaniaTab_YukaFusezu)
                {
                    _FusezuLandaniaTab_YukaFusezu = value;
                    OnPropertyChanged("FusezuLandaniaTab_YukaFusezu");
                }
            }
        }
        /// <summary>
        /// Off only with H010_001.
        /// </summary>
        private bool _FusezuLandaniaTab_KabeFusezu;
        [DataMember]
        public bool FusezuLandaniaTab_KabeFusezu
        {
            get { return _FusezuLandaniaTab_KabeFusezu; }
            set
            {
                if (value != _FusezuLandaniaTab_KabeFusezu)
                {
                    _FusezuLandaniaTab_KabeFusezu = value;
                    OnPropertyChanged("FusezuLandaniaTab_KabeFusezu");
                }
            }
        }
        /// <summary>
        /// Off only with H010_001.
        /// </summary>
        private bool _FusezuLandaniaTab_KaidanFusezu;
        [DataMember]
        public bool FusezuLandaniaTab_KaidanFusezu
        {
            get { return _FusezuLandaniaTab_KaidanFusezu; }
            set
            {
                if (value != _FusezuLandaniaTab_KaidanFusezu)
                {
                    _FusezuLandaniaTab_KaidanFusezu = value;
                    OnPropertyChanged("FusezuLandaniaTab_KaidanFusezu");
                }
            }
        }
        /// <summary>
        /// Off only with H010_001.
        /// </summary>
        private bool _FusezuLandaniaTab_ParapetFusezu;
        [DataMember]
        public bool FusezuLandaniaTab_ParapetFusezu
        {
            get { return _FusezuLandaniaTab_ParapetFusezu; }
            set
            {
                if (value != _FusezuLandaniaTab_ParapetFusezu)
                {
                    _FusezuLandaniaTab_ParapetFusezu = value;
                    OnPropertyChanged("FusezuLandaniaTab_ParapetFusezu");
                }
            }
        }
        /// <summary>
        /// Off only with H010_001.
        /// </summary>
        private bool _FusezuLandaniaTab_ZatsuFusezu;
        [DataMember]
        public bool FusezuLandaniaTab_ZatsuFusezu
        {
            get { return _FusezuLandaniaTab_ZatsuFusezu; }
            set
            {
                if (value != _FusezuLandaniaTab_ZatsuFusezu)
                {
                    _FusezuLandaniaTab_ZatsuFusezu = value;
                    OnPropertyChanged("FusezuLandaniaTab_ZatsuFusezu");
                }
            }
        }
        /// <summary>
        /// Off only with H010_001.
        /// </summary>
        private bool _FusezuLandaniaTab_YukaShiryoFusezu;
        [DataMember]
        public bool FusezuLandaniaTab_YukaShiryoFusezu
        {
            get { return _FusezuLandaniaTab_YukaShiryoFusezu; }
            set
            {
                if (value != _FusezuLandaniaTab_YukaShiryoFusezu)
                {
                    _FusezuLandaniaTab_YukaShiryoFusezu = value;
                    OnPropertyChanged("FusezuLandaniaTab_YukaShiryoFusezu");
                }
            }
        }
        /// <summary>
        /// Last FusezuLandaniaTab item; off only with H010_001.
        /// </summary>
        private bool _FusezuLandaniaTab_SobanShiryoFusezu;
        [DataMember]
        public bool FusezuLandaniaTab_SobanShiryoFusezu
        {
            get { return _FusezuLandaniaTab_SobanShiryoFusezu; }
            set
            {
                if (value != _FusezuLandaniaTab_SobanShiryoFusezu)
                {
                    _FusezuLandaniaTab_SobanShiryoFusezu = value;
                    OnPropertyChanged("FusezuLandaniaTab_SobanShiryoFusezu");
                }
            }
        }
        /// <summary>
        /// The group flag and all fourteen TandokuLandaniaTab items are cleared only by
        /// bukenGaiyoSetFalse, and reference mode does not touch them, so the group stays on unless
        /// H010_001 is active.
        /// </summary>
        private bool _TandokuLandaniaTab;
        [DataMember]
        public bool TandokuLandaniaTab
        {
            get { return _TandokuLandaniaTab; }
            set
            {
                if (value != _TandokuLandaniaTab)
                {
                    _TandokuLandaniaTab = value;
                    OnPropertyChanged("TandokuLandaniaTab");
                }
            }
        }
        /// <summary>
        /// Off only with H010_001.
        /// </summary>
        private bool _TandokuLandaniaTab_KisoTandoku;
        [DataMember]
        public bool TandokuLandaniaTab_KisoTandoku
        {
            get { return _TandokuLandaniaTab_KisoTandoku; }
            set
            {
                if (value != _TandokuLandaniaTab_KisoTandoku)
                {
                    _TandokuLandaniaTab_KisoTandoku = value;
                    OnPropertyChanged("TandokuLandaniaTab_KisoTandoku");
                }
            }
        }
        /// <summary>
        /// Off only with H010_001.
        /// </summary>
        private bool _TandokuLandaniaTab_HashiraTandoku;
        [DataMember]
        public bool TandokuLandaniaTab_HashiraTandoku
        {
            get { return _TandokuLandaniaTab_HashiraTandoku; }
            set
            {
                if (value != _TandokuLandaniaTab_HashiraTandoku)
                {
                    _TandokuLandaniaTab_HashiraTandoku = value;
                    OnPropertyChanged("TandokuLandaniaTab_HashiraTandoku");
                }
            }
        }
        /// <summary>
        /// Off only with H010_001.
        /// </summary>
        private bool _TandokuLandaniaTab_HariTandoku;
        [DataMember]
        public bool TandokuLandaniaTab_HariTandoku
        {
            get { return _TandokuLandaniaTab_HariTandoku; }
            set
            {
                if (value != _TandokuLandaniaTab_HariTandoku)
                {
                    _TandokuLandaniaTab_HariTandoku = value;
                    OnPropertyChanged("TandokuLandaniaTab_HariTandoku");
                }
            }
        }
        /// <summary>
        /// Off only with H010_001.
        /// </summary>
        private bool _TandokuLandaniaTab_SleeveTandoku;
        [DataMember]
        public bool TandokuLandaniaTab_SleeveTandoku
        {
            get { return _TandokuLandaniaTab_SleeveTandoku; }
            set
            {
                if (value != _TandokuLandaniaTab_SleeveTandoku)
                {
                    _TandokuLandaniaTab_SleeveTandoku = value;
                    OnPropertyChanged("TandokuLandaniaTab_SleeveTandoku");
                }
            }
        }
        /// <summary>
        /// Off only with H010_001.
        /// </summary>
        private bool _TandokuLandaniaTab_YukaTandoku;
        [DataMember]
        public bool TandokuLandaniaTab_YukaTandoku
        {
            get { return _TandokuLandaniaTab_YukaTandoku; }
            set
            {
                if (value != _TandokuLandaniaTab_YukaTandoku)
                {
                    _TandokuLandaniaTab_YukaTandoku = value;
                    OnPropertyChanged("TandokuLandaniaTab_YukaTandoku");
                }
            }
        }
        /// <summary>
        /// Off only with H010_001.
        /// </summary>
        private bool _TandokuLandaniaTab_KabeTandoku;
        [DataMember]
        public bool TandokuLandaniaTab_KabeTandoku
        {
            get { return _TandokuLandaniaTab_KabeTandoku; }
            set
            {
                if (value != _TandokuLandaniaTab_KabeTandoku)
                {
                    _TandokuLandaniaTab_KabeTandoku = value;
                    OnPropertyChanged("TandokuLandaniaTab_KabeTandoku");
                }
            }
        }
        /// <summary>
        /// Off only with H010_001.
        /// </summary>
        private bool _TandokuLandaniaTab_KabeshikiTandoku;
        [DataMember]
        public bool TandokuLandaniaTab_KabeshikiTandoku
        {
            get { return _TandokuLandaniaTab_KabeshikiTandoku; }
            set
            {
                if (value != _TandokuLandaniaTab_KabeshikiTandoku)
                {
                    _TandokuLandaniaTab_KabeshikiTandoku = value;
                    OnPropertyChanged("TandokuLandaniaTab_KabeshikiTandoku");
                }
            }
        }
        /// <summary>
        /// Off only with H010_001.
        /// </summary>
        private bool _TandokuLandaniaTab_KaidanTandoku;
        [DataMember]
        public bool TandokuLandaniaTab_KaidanTandoku
        {
            get { return _TandokuLandaniaTab_KaidanTandoku; }
            set
            {
                if (value != _TandokuLandaniaTab_KaidanTandoku)
                {
                    _TandokuLandaniaTab_KaidanTandoku = value;
                    OnPropertyChanged("TandokuLandaniaTab_KaidanTandoku");
                }
            }
        }
        /// <summary>
        /// Off only with H010_001.
        /// </summary>
        private bool _TandokuLandaniaTab_ParapetTandoku;
        [DataMember]
        public bool TandokuLandaniaTab_ParapetTandoku
        {
            get { return _TandokuLandaniaTab_ParapetTandoku; }
            set
            {
                if (value != _TandokuLandaniaTab_ParapetTandoku)
                {
                    _TandokuLandaniaTab_ParapetTandoku = value;
                    OnPropertyChanged("TandokuLandaniaTab_ParapetTandoku");
                }
            }
        }
        /// <summary>
        /// Off only with H010_001.
        /// </summary>
        private bool _TandokuLandaniaTab_ZatsuShiryoTandoku;
        [DataMember]
        public bool TandokuLandaniaTab_ZatsuShiryoTandoku
        {
            get { return _TandokuLandaniaTab_ZatsuShiryoTandoku; }
            set
            {
                if (value != _TandokuLandaniaTab_ZatsuShiryoTandoku)
                {
                    _TandokuLandaniaTab_ZatsuShiryoTandoku = value;
                    OnPropertyChanged("TandokuLandaniaTab_ZatsuShiryoTandoku");
                }
            }
        }
        /// <summary>
        /// Off only with H010_001.
        /// </summary>
        private bool _TandokuLandaniaTab_ZatsuATandoku;
        [DataMember]
        public bool TandokuLandaniaTab_ZatsuATandoku
        {
            get { return _TandokuLandaniaTab_ZatsuATandoku; }
            set
            {
                if (value != _TandokuLandaniaTab_ZatsuATandoku)
                {
                    _TandokuLandaniaTab_ZatsuATandoku = value;
                    OnPropertyChanged("TandokuLandaniaTab_ZatsuATandoku");
                }
            }
        }
        /// <summary>
        /// Off only with H010_001.
        /// </summary>
        private bool _TandokuLandaniaTab_ZatsuBTandoku;
        [DataMember]
        public bool TandokuLandaniaTab_ZatsuBTandoku
        {
            get { return _TandokuLandaniaTab_ZatsuBTandoku; }
            set
            {
                if (value != _TandokuLandaniaTab_ZatsuBTandoku)
                {
                    _TandokuLandaniaTab_ZatsuBTandoku = value;
                    OnPropertyChanged("TandokuLandaniaTab_ZatsuBTandoku");
                }
            }
        }
        /// <summary>
        /// Off only with H010_001.
        /// </summary>
        private bool _TandokuLandaniaTab_YukaShiryoTandoku;
        [DataMember]
        public bool TandokuLandaniaTab_YukaShiryoTandoku
        {
            get { return _TandokuLandaniaTab_YukaShiryoTandoku; }
            set
            {
                if (value != _TandokuLandaniaTab_YukaShiryoTandoku)
                {
                    _TandokuLandaniaTab_YukaShiryoTandoku = value;
                    OnPropertyChanged("TandokuLandaniaTab_YukaShiryoTandoku");
                }
            }
        }
        /// <summary>
        /// Last TandokuLandaniaTab item; off only with H010_001.
        /// </summary>
        private bool _TandokuLandaniaTab_SobanShiryoTandoku;
        [DataMember]
        public bool TandokuLandaniaTab_SobanShiryoTandoku
        {
            get { return _TandokuLandaniaTab_SobanShiryoTandoku; }
            set
            {
                if (value != _TandokuLandaniaTab_SobanShiryoTandoku)
                {
                    _TandokuLandaniaTab_SobanShiryoTandoku = value;
                    OnPropertyChanged("TandokuLandaniaTab_SobanShiryoTandoku");
                }
            }
        }
        /// <summary>
        /// No helper and no reference-mode branch clears this group flag, so it is true after every
        /// reset even when most items below are off.
        /// </summary>
        private bool _CalcTab;
        [DataMember]
        public bool CalcTab
        {
            get { return _CalcTab; }
            set
            {
                if (value != _CalcTab)
                {
                    _CalcTab = value;
                    OnPropertyChanged("CalcTab");
                }
            }
        }
        /// <summary>
        /// Cleared by every helper that the switch reaches, directly or through
        /// kijunListFusezuLandaniaSetFalse, and also by reference mode. It stays on only when no id
        /// in ActiveFrm calls a helper. Examples are an empty list, or a list holding only ids with
        /// empty cases such as L020_001, N010_001, P010_001 or the W ids.
        /// </summary>
        private bool _CalcTab_CalcCalc;
        [DataMember]
        public bool CalcTab_CalcCalc
        {
            get { return _CalcTab_CalcCalc; }
            set
            {
                if (value != _CalcTab_CalcCalc)
                {
                    _CalcTab_CalcCalc = value;
                    OnPropertyChanged("CalcTab_CalcCalc");
                }
            }
        }
        /// <summary>
        /// Cleared by bukenGaiyoSetFalse, calcSetFalse and CalcSetFalseErrorList, which means by
        /// H010_001, N030_001, N040_001 and O010_001. The J, K, L and M ids leave it on.
        /// </summary>
        private bool _CalcTab_CalcSetCalc;
        [DataMember]
        public bool CalcTab_CalcSetCalc
        {
            get { return _CalcTab_CalcSetCalc; }
            set
            {
                if (value != _CalcTab_CalcSetCalc)
                {
                    _CalcTab_CalcSetCalc = value;
                    OnPropertyChanged("CalcTab_CalcSetCalc");
                }
            }
        }
        /// <summary>
        /// Never cleared in this class. ResetFrmProp sets it true and nothing else writes it,
        /// whatever ActiveFrm holds.
        /// </summary>
        private bool _CalcTab_ErrorListCalc;
        [DataMember]
        public bool CalcTab_ErrorListCalc
        {
            get { return _CalcTab_ErrorListCalc; }
            set
            {
                if (value != _CalcTab_ErrorListCalc)
                {
                    _CalcTab_ErrorListCalc = value;
                    OnPropertyChanged("CalcTab_ErrorListCalc");
                }
            }
        }
        /// <summary>
        /// Only bukenGaiyoSetFalse clears this, so H010_001 is the only id that turns it off; the
        /// two calc helpers leave it on.
        /// </summary>
        private bool _CalcTab_TanjuMacthCalc;
        [DataMember]
        public bool CalcTab_TanjuMacthCalc
        {
            get { return _CalcTab_TanjuMacthCalc; }
            set
            {
                if (value != _CalcTab_TanjuMacthCalc)
                {
                    _CalcTab_TanjuMacthCalc = value;
                    OnPropertyChanged("CalcTab_TanjuMacthCalc");
                }
            }
        }
        /// <summary>
        /// ResetFrmProp sets the WindowTab group and its three items true, and nothing else in this
        /// class writes them, so every ChangeActiveFrm leaves all four on.
        /// </summary>
        private bool _WindowTab;
        [DataMember]
        public bool WindowTab
        {
            get { return _WindowTab; }
            set
            {
                if (value != _WindowTab)
                {
                    _WindowTab = value;
                    OnPropertyChanged("WindowTab");
                }
            }
        }
        /// <summary>
        /// Always true after a reset.
        /// </summary>
        private bool _WindowTab_Jyoge;
        [DataMember]
        public bool WindowTab_Jyoge
        {
            get { return _WindowTab_Jyoge; }
            set
            {
                if (value != _WindowTab_Jyoge)
                {
                    _WindowTab_Jyoge = value;
                    OnPropertyChanged("WindowTab_Jyoge");
                }
            }
        }
        /// <summary>
        /// Always true after a reset.
        /// </summary>
        private bool _WindowTab_Sayu;
        [DataMember]
        public bool WindowTab_Sayu
        {
            get { return _WindowTab_Sayu; }
            set
            {
                if (value != _WindowTab_Sayu)
                {
                    _WindowTab_Sayu = value;
                    OnPropertyChanged("WindowTab_Sayu");
                }
            }
        }
        /// <summary>
        /// Always true after a reset.
        /// </summary>
        private bool _WindowTab_Kasane;
        [DataMember]
        public bool WindowTab_Kasane
        {
            get { return _WindowTab_Kasane; }
            set
            {
                if (value != _WindowTab_Kasane)
                {
                    _WindowTab_Kasane = value;
                    OnPropertyChanged("WindowTab_Kasane");
                }
            }
        }
        /// <summary>
        /// Every helper clears this. O010_001 is the only case that writes it back to true,
        /// directly on the field after calcSetFalse, so the result depends on id order.
        /// ["N040_001", "O010_001"] ends with it true, while ["O010_001", "N040_001"] ends false
        /// because the later calcSetFalse clears it again.
        /// </summary>
        private bool _PrintTab;
        [DataMember]
        public bool PrintTab
        {
            get { return _PrintTab; }
            set
            {
                if (value != _PrintTab)
                {
                    _PrintTab = value;
                    OnPropertyChanged("PrintTab");
                }
            }
        }
        /// <summary>
        /// Follows PrintTab exactly: every helper clears it, and O010_001 restores it to true.
        /// </summary>
        private bool _PrintTab_PrintPrint;
        [DataMember]
        public bool PrintTab_PrintPrint
        {
            get { return _PrintTab_PrintPrint; }
            set
            {
                if (value != _PrintTab_PrintPrint)
                {
                    _PrintTab_PrintPrint = value;
                    OnPropertyChanged("PrintTab_PrintPrint");
                }
            }
        }
        /// <summary>
        /// Cleared by every helper and never restored by O010_001, so any id that calls a helper
        /// leaves it false, including O010_001 itself.
        /// </summary>
        private bool _PrintTab_ExcelOutPrint;
        [DataMember]
        public bool PrintTab_ExcelOutPrint
        {
            get { return _PrintTab_ExcelOutPrint; }
            set
            {
                if (value != _PrintTab_ExcelOutPrint)
                {
                    _PrintTab_ExcelOutPrint = value;
                    OnPropertyChanged("PrintTab_ExcelOutPrint");
                }
            }
        }
        /// <summary>
        /// Like WindowTab, this flag and DokojiTab_Dokoji are only ever set true, by ResetFrmProp.
        /// </summary>
        private bool _DokojiTab;
        [DataMember]
        public bool DokojiTab
        {
            get { return _DokojiTab; }
            set
            {
                if (value != _DokojiTab)
                {
                    _DokojiTab = value;
                    OnPropertyChanged("DokojiTab");
                }
            }
        }
        /// <summary>
        /// Always true after a reset.
        /// </summary>
        private bool _DokojiTab_Dokoji;
        [DataMember]
        public bool DokojiTab_Dokoji
        {
            get { return _DokojiTab_Dokoji; }
            set
            {
                if (value != _DokojiTab_Dokoji)
                {
                    _DokojiTab_Dokoji = value;
                    OnPropertyChanged("DokojiTab_Dokoji");
                }
            }
        }
        /// <summary>
        /// The group flag, EditorCheckOption and FileInfoOption are never cleared here. Only
        /// RCDockOption and ShiageTateguInputOption respond to ids and to reference mode.
        /// </summary>
        private bool _OptionTab;
        [DataMember]
        public bool OptionTab
        {
            get { return _OptionTab; }
            set
            {
                if (value != _OptionTab)
                {
                    _OptionTab = value;
                    OnPropertyChanged("OptionTab");
                }
            }
        }
        /// <summary>
        /// Cleared by bukenGaiyoSetFalse and kijunListFusezuLandaniaSetFalse, and so by H010_001,
        /// H020_001, every J, K and M id, and the L ids from L030_001 on. Reference mode clears it
        /// as well. The N and O010 ids leave it on.
        /// </summary>
        private bool _OptionTab_RCDockOption;
        [DataMember]
        public bool OptionTab_RCDockOption
        {
            get { return _OptionTab_RCDockOption; }
            set
            {
                if (value != _OptionTab_RCDockOption)
                {
                    _OptionTab_RCDockOption = value;
                    OnPropertyChanged("OptionTab_RCDockOption");
                }
            }
        }
        /// <summary>
        /// Cleared by exactly the same helpers and reference-mode branch as RCDockOption, so both
        /// end a reset with the same value unless a caller sets one of them afterwards.
        /// </summary>
        private bool _OptionTab_ShiageTateguInputOption;
        [DataMember]
        public bool OptionTab_ShiageTateguInputOption
        {
            get { return _OptionTab_ShiageTateguInputOption; }
            set
            {
                if (value != _OptionTab_ShiageTateguInputOption)
                {
                    _OptionTab_ShiageTateguInputOption = value;
                    OnPropertyChanged("OptionTab_ShiageTateguInputOption");
                }
            }
        }
        /// <summary>
        /// Always true after a reset.
        /// </summary>
        private bool _OptionTab_EditorCheckOption;
        [DataMember]
        public bool OptionTab_EditorCheckOption
        {
            get { return _OptionTab_EditorCheckOption; }
            set
            {
                if (value != _OptionTab_EditorCheckOption)
                {
                    _OptionTab_EditorCheckOption = value;
                    OnPropertyChanged("OptionTab_EditorCheckOption");
                }
            }
        }
        /// <summary>
        /// Always true after a reset.
        /// </summary>
        private bool _OptionTab_FileInfoOption;
        [DataMember]
        public bool OptionTab_FileInfoOption
        {
            get { return _OptionTab_FileInfoOption; }
            set
            {
                if (value != _OptionTab_FileInfoOption)
                {
                    _OptionTab_FileInfoOption = value;
                    OnPropertyChanged("OptionTab_FileInfoOption");
                }
            }
        }

        /// <summary>
        /// Runs the full reset so a new instance starts with every flag on, except those the
        /// reference-mode branch turns off. ActiveFrm and DicFrmIdTitle are left null, so ActiveFrm
        /// must be assigned before ChangeActiveFrm is called.
        /// </summary>
        public VmMnuStatus()
        {
            ResetFrmProp();
        }
        /// <summary>
        /// Widest clear, used for H010_001. It turns off every GaiyoKijunTab item except
        /// BukkenGaiyo, the whole DanmenListTab, FusezuLandaniaTab and TandokuLandaniaTab groups
        /// including their group flags, three Calc items, the Print group and two Option items. All
        /// writes go to backing fields, so no PropertyChanged fires for them.
        /// </summary>
        private void bukenGaiyoSetFalse()
        {
            //概要
            this._GaiyoKijunTab_BrimenixKijun = false;
            // GaiyoKijunTab itself and GaiyoKijunTab_BukkenGaiyo are not in this list, so both
            // stay on with H010_001.
            this._GaiyoKijunTab_KisoKijun = false;
            this._GaiyoKijunTab_HashiraKijun = false;
            this._GaiyoKijunTab_HariKijun = false;
            this._GaiyoKijunTab_Yukakijun = false;
            this._GaiyoKijunTab_KabeKijun = false;
            this._GaiyoKijunTab_KaidanKijun = false;
            this._GaiyoKijunTab_ZatsuKijun = false;
            //断面リスト編集
            this._DanmenListTab = false;
            this._DanmenListTab_DokuritsuKisoList = false;
            this._DanmenListTab_RenzokuKisoList = false;
            this._DanmenListTab_HashiraList = false;
            this._DanmenListTab_SleeveList = false;
            this._DanmenListTab_HariList = false;
            this._DanmenListTab_YukaList = false;
            this._DanmenListTab_VoidList = false;
            this._DanmenListTab_KabeList = false;
            this._DanmenListTab_ChikakabeList = false;
            this._DanmenListTab_TateguList = false;
            this._DanmenListTab_KaidanList = false;
            this._DanmenListTab_ParapetList = false;
            this._DanmenListTab_ZatsuShiryoList = false;
            //フーズ編集
            this._FusezuLandaniaTab = false;
            this._FusezuLandaniaTab_Fusezu = false;
            this._FusezuLandaniaTab_FusezuInput = false;
            this._FusezuLandaniaTab_ListOutput = false;
            this._FusezuLandaniaTab_KisoFusezu = false;
            this._FusezuLandaniaTab_HashiraFusezu = false;
            this._FusezuLandaniaTab_HariFusezu = false;
            this._FusezuLandaniaTab_YukaFusezu = false;
            this._FusezuLandaniaTab_KabeFusezu = false;
            this._FusezuLandaniaTab_KaidanFusezu = false;
            this._FusezuLandaniaTab_ParapetFusezu = false;
            this._FusezuLandaniaTab_ZatsuFusezu = false;
            this._FusezuLandaniaTab_YukaShiryoFusezu = false;
            this._FusezuLandaniaTab_SobanShiryoFusezu = false;
            //単独配置編集
            this._TandokuLandaniaTab = false;
            this._TandokuLandaniaTab_KisoTandoku = false;
            this._TandokuLandaniaTab_HashiraTandoku = false;
            this._TandokuLandaniaTab_HariTandoku = false;
            this._TandokuLandaniaTab_SleeveTandoku = false;
            this._TandokuLandaniaTab_YukaTandoku = false;
            this._TandokuLandaniaTab_KabeTandoku = false;
            this._TandokuLandaniaTab_KabeshikiTandoku = false;
            this._TandokuLandaniaTab_KaidanTandoku = false;
            this._TandokuLandaniaTab_ParapetTandoku = false;
            this._TandokuLandaniaTab_ZatsuShiryoTandoku = false;
            this._TandokuLandaniaTab_ZatsuATandoku = false;
            this._TandokuLandaniaTab_ZatsuBTandoku = false;
            this._TandokuLandaniaTab_YukaShiryoTandoku = false;
            this._TandokuLandaniaTab_SobanShiryoTandoku = false;
            //計算処理
            this._CalcTab_CalcCalc = false;
            // CalcTab and CalcTab_ErrorListCalc are not cleared here.
            this._CalcTab_CalcSetCalc = false;
            this._CalcTab_TanjuMacthCalc = false;
            //印刷
            this._PrintTab = false;
            this._PrintTab_PrintPrint = false;
            this._PrintTab_ExcelOutPrint = false;
            //オプション
            this._OptionTab_RCDockOption = false;
            // OptionTab, EditorCheckOption and FileInfoOption stay on, and the WindowTab and
            // DokojiTab groups are not written at all.
            this._OptionTab_ShiageTateguInputOption = false;
        }

        /// <summary>
        /// Used for H020_001. It only forwards to kijunListSetFalse, so H020_001 and the J and K
        /// ids clear exactly the same flags.
        /// </summary>
        private void brimenixKijunSetFalse()
        {
            //全体共通処理（基準リスト編集～）
            this.kijunListSetFalse();
        }

        /// <summary>
        /// Clears ListOutput plus the shared set from kijunListFusezuLandaniaSetFalse, eight flags
        /// in total. Example: outside reference mode, ["J010_001"] ends with BukkenGaiyo,
        /// ListOutput, CalcCalc, PrintTab, PrintPrint, ExcelOutPrint, RCDockOption and
        /// ShiageTateguInputOption false, and all other flags true.
        /// </summary>
        private void kijunListSetFalse()
        {
            //助言ボタン
            this._FusezuLandaniaTab_ListOutput = false;
            //全体共通処理（基礎フーズ～形鋼完了）
            this.kijunListFusezuLandaniaSetFalse();

        }

        /// <summary>
        /// Counterpart of kijunListSetFalse for the L ids: it clears FusezuInput instead of
        /// ListOutput, then the same shared set. So ["L030_001"] turns FusezuInput off and leaves
        /// ListOutput on, the reverse of ["J010_001"].
        /// </summary>
        private void FusezuLandaniaSetFalse()
        {
            //助言ボタン
            this._FusezuLandaniaTab_FusezuInput = false;
            //全体共通処理（基礎フーズ～形鋼完了）
            this.kijunListFusezuLandaniaSetFalse();

        }

        /// <summary>
        /// Shared tail of the two helpers above, and the whole handling for the M ids. It clears
        /// seven flags: BukkenGaiyo, CalcCalc, the three Print flags and two Option items. It
        /// writes no Fusezu item, so outside reference mode the M ids leave FusezuInput and
        /// ListOutput on.
        /// </summary>
        private void kijunListFusezuLandaniaSetFalse()
        {
            //リスト編集
            this._GaiyoKijunTab_BukkenGaiyo = false;
            //計算処理
            this._CalcTab_CalcCalc = false;
            //印刷設定
            this._PrintTab = false;
            this._PrintTab_PrintPrint = false;
            this._PrintTab_ExcelOutPrint = false;
            //オプション設定
            this._OptionTab_RCDockOption = false;
            this._OptionTab_ShiageTateguInputOption = false;
        }

        /// <summary>
        /// Used for N040_001, and for O010_001 before that case re-enables two Print flags. It
        /// clears Fusezu, FusezuInput, ListOutput, CalcCalc, CalcSetCalc and the Print group.
        /// Unlike the kijun helpers, it leaves BukkenGaiyo and the two Option items on.
        /// </summary>
        private void calcSetFalse()
        {
            //助言ボタン
            this._FusezuLandaniaTab_Fusezu = false;
            this._FusezuLandaniaTab_FusezuInput = false;
            this._FusezuLandaniaTab_ListOutput = false;
            //計算処理
            this._CalcTab_CalcCalc = false;
            this._CalcTab_CalcSetCalc = false;
            //印刷設定
            this._PrintTab = false;
            this._PrintTab_PrintPrint = false;
            this._PrintTab_ExcelOutPrint = false;

        }

        /// <summary>
        /// Used for N030_001. It matches calcSetFalse except that FusezuLandaniaTab_Fusezu stays
        /// on, so editing one of the two helpers does not change the other.
        /// </summary>
        private void CalcSetFalseErrorList()
        {
            //助言ボタン
            this._FusezuLandaniaTab_FusezuInput = false;
            this._FusezuLandaniaTab_ListOutput = false;
            //計算処理
            this._CalcTab_CalcCalc = false;
            this._CalcTab_CalcSetCalc = false;
            //印刷設定
            this._PrintTab = false;
            this._PrintTab_PrintPrint = false;
            this._PrintTab_ExcelOutPrint = false;
        }

        /// <summary>
        /// Rebuilds the flags from scratch on each call. The reset turns everything on, and each id
        /// in ActiveFrm then only removes flags, except O010_001, which adds back two Print flags.
        /// Clears from different ids accumulate, so several ids give the union of their cleared
        /// sets. A duplicate id only repeats the same clears.
        /// </summary>
        public void ChangeActiveFrm()
        {
            // Must come first. The helpers only ever write false, so without this reset a flag
            // cleared on an earlier call would stay off after its id left ActiveFrm.
            ResetFrmProp();

            // An empty list leaves the state exactly as ResetFrmProp set it.
            foreach (string frmId in this.ActiveFrm)
            {
                // There is no default branch, so an id not listed below matches no case and clears
                // nothing.
                switch (frmId)
                {
                    // Only H010_001 reaches bukenGaiyoSetFalse.
                    case "H010_001":
                        bukenGaiyoSetFalse();
                        break;
                    // Reaches kijunListSetFalse through brimenixKijunSetFalse, so its effect
                    // equals that of the J and K ids.
                    case "H020_001":
                        brimenixKijunSetFalse();
                        break;
                    // Every J and K id shares kijunListSetFalse. The order of cases does not
                    // matter, so K130_001 and K120_001 behave like their neighbours.
                    case "J010_001":
                        kijunListSetFalse();
                        break;
                    case "J020_001":
                        kijunListSetFalse();
                        break;
                    case "J030_001":
                        kijunListSetFalse();
                        break;
                    case "J040_001":
                        kijunListSetFalse();
                        break;
                    case "J050_001":
                        kijunListSetFalse();
                        break;
                    case "J060_001":
                        kijunListSetFalse();
                        break;
                    case "J070_001":
                        kijunListSetFalse();
                        break;
                    case "K010_001":
                        kijunListSetFalse();
                        break;
                    case "K011_001":
                        kijunListSetFalse();
                        break;
                    case "K020_001":
                        kijunListSetFalse();
                        break;
                    case "K130_001":
                        kijunListSetFalse();
                        break;
                    case "K030_001":
                        kijunListSetFalse();
                        break;
                    case "K040_001":
                        kijunListSetFalse();
                        break;
                    case "K050_001":
                        kijunListSetFalse();
                        break;
                    case "K070_001":
                        kijunListSetFalse();
                        break;
                    case "K080_001":
                        kijunListSetFalse();
                        break;
                    case "K090_001":
                        kijunListSetFalse();
                        break;
                    case "K100_001":
                        kijunListSetFalse();
                        break;
                    case "K120_001":
                        kijunListSetFalse();
                        break;
                    case "K110_001":
                        kijunListSetFalse();
                        break;
                    // L020_001 and L020_002 have empty cases and clear nothing.
                    case "L020_001":
                        break;
                    case "L020_002":
                        break;
                    // The L ids from L030_001 on share FusezuLandaniaSetFalse.
                    case "L030_001":
                        FusezuLandaniaSetFalse();
                        break;
                    case "L040_001":
                        FusezuLandaniaSetFalse();
                        break;
                    case "L050_001":
                        FusezuLandaniaSetFalse();
                        break;
                    case "L060_001":
                        FusezuLandaniaSetFalse();
                        break;
                    case "L070_001":
                        FusezuLandaniaSetFalse();
                        break;
                    case "L080_001":
                        FusezuLandaniaSetFalse();
                        break;
                    case "L090_001":
                        FusezuLandaniaSetFalse();
                        break;
                    case "L100_001":
                        FusezuLandaniaSetFalse();
                        break;
                    case "L110_001":
                        FusezuLandaniaSetFalse();
                        break;
                    case "L130_001":
                        FusezuLandaniaSetFalse();
                        break;
                    case "L140_001":
                        FusezuLandaniaSetFalse();
                        break;
                    // Every M id calls the shared helper directly, with no Fusezu clear in front
                    // of it.
                    case "M010_001":
                        kijunListFusezuLandaniaSetFalse();
                        break;
                    case "M020_001":
                        kijunListFusezuLandaniaSetFalse();
                        break;
                    case "M030_001":
                        kijunListFusezuLandaniaSetFalse();
                        break;
                    case "M120_001":
                        kijunListFusezuLandaniaSetFalse();
                        break;
                    case "M040_001":
                        kijunListFusezuLandaniaSetFalse();
                        break;
                    case "M050_001":
                        kijunListFusezuLandaniaSetFalse();
                        break;
                    case "M060_001":
                        kijunListFusezuLandaniaSetFalse();
                        break;
                    case "M070_001":
                        kijunListFusezuLandaniaSetFalse();
                        break;
                    case "M110_001":
                        kijunListFusezuLandaniaSetFalse();
                        break;
                    case "M080_001":
                        kijunListFusezuLandaniaSetFalse();
                        break;
                    case "M090_001":
                        kijunListFusezuLandaniaSetFalse();
                        break;
                    case "M100_001":
                        kijunListFusezuLandaniaSetFalse();
                        break;
                    case "M130_001":
                        kijunListFusezuLandaniaSetFalse();
                        break;
                    case "M140_001":
                        kijunListFusezuLandaniaSetFalse();
                        break;
                    // N010_001 and N020_001 have empty cases.
                    case "N010_001":
                        break;
                    case "N020_001":
                        break;
                    // Only N030_001 uses CalcSetFalseErrorList.
                    case "N030_001":
                        CalcSetFalseErrorList();
                        break;
                    // N040_001 runs calcSetFalse with no override.
                    case "N040_001":
                        calcSetFalse();
                        break;
                    // Example: ["O010_001"] alone ends with PrintTab and PrintPrint true but
                    // ExcelOutPrint, CalcCalc, CalcSetCalc and the three Fusezu items false.
                    case "O010_001":
                        calcSetFalse();
                        // These field writes come after calcSetFalse, so they win within this
                        // case. Any later id that calls a helper turns both flags off again.
                        this._PrintTab = true;
                        this._PrintTab_PrintPrint = true;
                        break;
                    // O010_003, P010_001 and the W ids have empty cases and clear nothing.
                    case "O010_003":
                        break;
                    case "P010_001":
                        break;
                    case "W040_001":
                        break;
                    case "W050_001":
                        break;
                    case "W060_001":
                        break;
                    case "W070_001":
                        break;
                }
            }
        }

        /// <summary>
        /// Uses the public setters, so each flag that was false raises PropertyChanged as it
        /// returns to true, while flags already true stay silent. ActiveFrm and DicFrmIdTitle are
        /// not touched.
        /// </summary>
        private void ResetFrmProp()
        {
            //概要
            this.GaiyoKijunTab = true;
            this.GaiyoKijunTab_BukkenGaiyo = true;
            this.GaiyoKijunTab_BrimenixKijun = true;
            this.GaiyoKijunTab_KisoKijun = true;
            this.GaiyoKijunTab_HashiraKijun = true;
            this.GaiyoKijunTab_HariKijun = true;
            this.GaiyoKijunTab_Yukakijun = true;
            this.GaiyoKijunTab_KabeKijun = true;
            this.GaiyoKijunTab_KaidanKijun = true;
            this.GaiyoKijunTab_ZatsuKijun = true;
            //断面リスト編集
            this.DanmenListTab = true;
            this.DanmenListTab_DokuritsuKisoList = true;
            this.DanmenListTab_RenzokuKisoList = true;
            this.DanmenListTab_HashiraList = true;
            this.DanmenListTab_SleeveList = true;
            this.DanmenListTab_HariList = true;
            this.DanmenListTab_YukaList = true;
            this.DanmenListTab_VoidList = true;
            this.DanmenListTab_KabeList = true;
            this.DanmenListTab_ChikakabeList = true;
            this.DanmenListTab_TateguList = true;
            this.DanmenListTab_KaidanList = true;
            this.DanmenListTab_ParapetList = true;
            this.DanmenListTab_ZatsuShiryoList = true;
            //フーズ編集
            this.FusezuLandaniaTab = true;
            this.FusezuLandaniaTab_Fusezu = true;
            this.FusezuLandaniaTab_FusezuInput = true;
            this.FusezuLandaniaTab_ListOutput = true;
            this.FusezuLandaniaTab_KisoFusezu = true;
            this.FusezuLandaniaTab_HashiraFusezu = true;
            this.FusezuLandaniaTab_HariFusezu = true;
            this.FusezuLandaniaTab_YukaFusezu = true;
            this.FusezuLandaniaTab_KabeFusezu = true;
            this.FusezuLandaniaTab_KaidanFusezu = true;
            this.FusezuLandaniaTab_ParapetFusezu = true;
            this.FusezuLandaniaTab_ZatsuFusezu = true;
            this.FusezuLandaniaTab_YukaShiryoFusezu = true;
            this.FusezuLandaniaTab_SobanShiryoFusezu = true;
            //単独配置編集
            this.TandokuLandaniaTab = true;
            this.TandokuLandaniaTab_KisoTandoku = true;
            this.TandokuLandaniaTab_HashiraTandoku = true;
            this.TandokuLandaniaTab_HariTandoku = true;
            this.TandokuLandaniaTab_SleeveTandoku = true;
            this.TandokuLandaniaTab_YukaTandoku = true;
            this.TandokuLandaniaTab_KabeTandoku = true;
            this.TandokuLandaniaTab_KabeshikiTandoku = true;
            this.TandokuLandaniaTab_KaidanTandoku = true;
            this.TandokuLandaniaTab_ParapetTandoku = true;
            this.TandokuLandaniaTab_ZatsuShiryoTandoku = true;
            this.TandokuLandaniaTab_ZatsuATandoku = true;
            this.TandokuLandaniaTab_ZatsuBTandoku = true;
            this.TandokuLandaniaTab_YukaShiryoTandoku = true;
            this.TandokuLandaniaTab_SobanShiryoTandoku = true;
            //計算処理
            this.CalcTab = true;
            this.CalcTab_CalcCalc = true;
            this.CalcTab_CalcSetCalc = true;
            this.CalcTab_ErrorListCalc = true;
            this.CalcTab_TanjuMacthCalc = true;
            //ウインドウ
            this.WindowTab = true;
            this.WindowTab_Jyoge = true;
            this.WindowTab_Sayu = true;
            this.WindowTab_Kasane = true;
            //印刷設定
            this.PrintTab = true;
            this.PrintTab_PrintPrint = true;
            this.PrintTab_ExcelOutPrint = true;
            //リダクション
            this.DokojiTab = true;
            this.DokojiTab_Dokoji = true;
            //オプション設定
            this.OptionTab = true;
            this.OptionTab_RCDockOption = true;
            this.OptionTab_ShiageTateguInputOption = true;
            this.OptionTab_EditorCheckOption = true;
            this.OptionTab_FileInfoOption = true;


            //見方モードでの制御
            if (DataObject.DObject.DObjDBConnectionInfo.IsReferenceModeClient)
            {
                // Runs after every flag is set true, so these five end false. The helpers only
                // clear flags and O010_001 restores only Print flags, so nothing later in
                // ChangeActiveFrm turns these five back on. The static flag is read on every
                // reset, so a change to it takes effect on the next ChangeActiveFrm.
                this.FusezuLandaniaTab_FusezuInput = false;
                this.FusezuLandaniaTab_ListOutput = false;
                this.CalcTab_CalcCalc = false;
                this.OptionTab_RCDockOption = false;
                this.OptionTab_ShiageTateguInputOption = false;
            }
        }
    }
}

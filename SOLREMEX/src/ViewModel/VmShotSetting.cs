/*
 * Holds the per-shot detail screen state as bindable properties: three cell brushes, a grid-width
 * reset command, area info, four finishing entries, the part list and the shot vertical-axis list.
 * Every setter compares the incoming value with the stored field. Only when they differ does it
 * store the value and then call the inherited OnPropertyChanged with the property's name, so bound
 * views refresh only on a real change. No constructor assigns anything, so every field starts as
 * null until a caller sets it.
 */
#region using

using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;
using System.Collections.Generic;
using System.Windows.Media;
using SOLREMEX.DataObject.UserDataType;
using System.Windows.Input;

#endregion using

/// <summary>
/// ショット毎明細情報用View Model
/// </summary>
namespace SOLREMEX.DataObject.ViewModel {
    /// <summary>
    /// Because the class carries DataContract, DataContractSerializer writes only the properties
    /// marked DataMember. ResetGridFieldWidthCommand, ShotSettingInfMenseki and BuiList are
    /// therefore left out of any serialized copy.
    /// </summary>
    [DataContract]
    public class VmShotSetting : KViewModelBase {
        #region ============================ Define constant. =============================

        #endregion ===================== Define constant. =============================

        #region ========================== Define members. =============================

        /// <summary>
        /// 一般Cellの背景色
        /// </summary>
        private Brush _BuiCellColor;

        /// <summary>
        /// Enter不可Cellの色
        /// </summary>
        private Brush _NonEnterableColor;

        /// <summary>
        /// Enter可Cellの背景色
        /// </summary>
        private Brush _EnterableColor;

        /// <summary>
        /// ResetGridFieldWidthCommand
        /// </summary>
        private ICommand _ResetGridFieldWidthCommand;

        /// <summary>
        /// 面積情報
        /// </summary>
        private UdtShotInf _ShotSettingInfMenseki;

        /// <summary>
        /// 床仕上げ情報
        /// </summary>
        private UdtBuiShiage _YukaBuiShiage;

        /// <summary>
        /// 幅木仕上げ情報
        /// </summary>
        private UdtBuiShiage _HabakiBuiShiage;

        /// <summary>
        /// 天井仕上げ情報
        /// </summary>
        private UdtBuiShiage _TenjoBuiShiage;
        
        /// <summary>
        /// 廻り縁仕上げ情報
        /// </summary>
        private UdtBuiShiage _MawaribuchiBuiShiage;

        /// <summary>
        /// 部位List
        /// </summary>
        private IList<UdtMstBuiNmInf> _BuiList;

        /// <summary>
        /// ショット縦軸情報
        /// </summary>
        private IList<VmShotTateguKigoInf> _ShotTateguKigoList;

        #endregion === Define members. =============================================

        #region ======================= Define properties. ============================

        /// <summary>
        /// 一般Cellの色
        /// </summary>
        [DataMember]
        public Brush BuiCellColor {
            get{return _BuiCellColor;}
            set{
                // Assigning the same brush instance again raises nothing. Changing a colour inside
                // the current brush never passes through this setter, so it raises no BuiCellColor
                // change either.
                if (_BuiCellColor != value) {
                    _BuiCellColor = value;
                    // The string must match the property name exactly; renaming the property
                    // without updating it leaves bound controls showing the old value.
                    OnPropertyChanged("BuiCellColor");
                }
            }
        }

        /// <summary>
        /// Enter不可Cellの色
        /// </summary>
        [DataMember]
        public Brush NonEnterableColor {
            get { return _NonEnterableColor; }
            set {
                // Same guard as BuiCellColor: only a different brush object stores and notifies.
                if (_NonEnterableColor != value) {
                    _NonEnterableColor = value;
                    // Raised after the field is written, so a handler that reads NonEnterableColor
                    // already gets the new brush.
                    OnPropertyChanged("NonEnterableColor");
                }
            }
        }

        /// <summary>
        /// Enter可Cellの色
        /// </summary>
        [DataMember]
        public Brush EnterableColor {
            get{return _EnterableColor;}
            set{
                // Setting null while the field is already null fails this test and raises nothing.
                if (_EnterableColor != value) {
                    _EnterableColor = value;
                    // The name passed here is the only link between this setter and any binding on
                    // EnterableColor.
                    OnPropertyChanged("EnterableColor");
                }
            }
        }

        /// <summary>
        /// ResetGridFieldWidthCommand
        /// </summary>
        public ICommand ResetGridFieldWidthCommand {
            get { return _ResetGridFieldWidthCommand; }
            set {
                // Swapping in a different ICommand instance raises a change so a bound control
                // picks up the new command; assigning the current instance again does nothing.
                if (_ResetGridFieldWidthCommand != value) {
                    _ResetGridFieldWidthCommand = value;
                    OnPropertyChanged("ResetGridFieldWidthCommand");
                }
            }
        }
        /// <summary>
        /// 面積情報
        /// </summary>
        public UdtShotInf ShotSettingInfMenseki {
            get { return _ShotSettingInfMenseki; }
            set {
                // This area info has no DataMember mark, so it exists only in memory and is not
                // written by the data-contract serializer.
                if (_ShotSettingInfMenseki != value) {
                    _ShotSettingInfMenseki = value;
                    OnPropertyChanged("ShotSettingInfMenseki");
                }
            }
        }

        /// <summary>
        /// 床仕上げ情報
        /// </summary>
        [DataMember]
        public UdtBuiShiage YukaBuiShiage {
            get { return _YukaBuiShiage; }
            set {
                // The four finishing properties (floor, baseboard, ceiling, cornice) share this
                // guard. Editing fields inside the object they already hold does not come through
                // here and raises no change for the property itself.
                if (_YukaBuiShiage != value) {
                    _YukaBuiShiage = value;
                    OnPropertyChanged("YukaBuiShiage");
                }
            }
        }
        /// <summary>
        /// 幅木仕上げ情報
        /// </summary>
        [DataMember]
        public UdtBuiShiage HabakiBuiShiage {
            get { return _HabakiBuiShiage; }
            set {
                // Same pattern as YukaBuiShiage, notifying under the name HabakiBuiShiage.
                if (_HabakiBuiShiage != value) {
                    _HabakiBuiShiage = value;
                    OnPropertyChanged("HabakiBuiShiage");
                }
            }
        }

        /// <summary>
        /// 天井仕上げ情報
        /// </summary>
        [DataMember]
        public UdtBuiShiage TenjoBuiShiage {
            get { return _TenjoBuiShiage; }
            set {
                // Same pattern as YukaBuiShiage, notifying under the name TenjoBuiShiage.
                if (_TenjoBuiShiage != value) {
                    _TenjoBuiShiage = value;
                    OnPropertyChanged("TenjoBuiShiage");
                }
            }
        }

        /// <summary>
        /// 廻り縁仕上げ情報
        /// </summary>
        [DataMember]
        public UdtBuiShiage MawaribuchiBuiShiage {
            get { return _MawaribuchiBuiShiage; }
            set {
                // Same pattern as YukaBuiShiage, notifying under the name MawaribuchiBuiShiage.
                if (_MawaribuchiBuiShiage != value) {
                    _MawaribuchiBuiShiage = value;
                    OnPropertyChanged("MawaribuchiBuiShiage");
                }
            }
        }

        /// <summary>
        /// 部位List
        /// </summary>
        public IList<UdtMstBuiNmInf> BuiList {
            get { return _BuiList; }
            set {
                // Only replacing the whole list raises BuiList. Adding items to or removing them
                // from the current list bypasses this setter, so the view sees those edits only if
                // the list instance notifies on its own.
                if (_BuiList != value) {
                    _BuiList = value;
                    OnPropertyChanged("BuiList");
                }
            }
        }

        /// <summary>
        /// ショット縦軸情報
        /// </summary>
        [DataMember]
        public IList<VmShotTateguKigoInf> ShotTateguKigoList {
            get { return _ShotTateguKigoList; }
            set {
                // As with BuiList, only a new list instance triggers ShotTateguKigoList. Item
                // changes inside the list must be reported by the list or its VmShotTateguKigoInf
                // elements.
                if (_ShotTateguKigoList != value) {
                    _ShotTateguKigoList = value;
                    OnPropertyChanged("ShotTateguKigoList");
                }
            }
        }
        #endregion === Define properties. ===========================================

        #region ============================= Constructors. ============================

        #endregion === Constructors. ================================================

        #region =============================== Methods. ===============================

        #endregion === Methods. =====================================================
    }
}

/*
 * Combines one surround master record, its specification record and four display names (material,
 * subject, total and unit) into one bindable row object. Each property follows one pattern: the
 * getter returns the backing field. The setter compares the new value with the current one and,
 * only on a difference, stores it and raises OnPropertyChanged with the property's name. Nothing
 * is set at construction, so all six values stay null until assigned.
 */
#region using

using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;
using ZENRARIA.DataObject.Base;
using System;

#endregion using

#region prefix

/// <summary>
/// 型図廻り情報用のView Model
/// </summary>
namespace SOLREMEX.DataObject.ViewModel {
#endregion prefix

    /// <summary>
    /// Inherits OnPropertyChanged from KViewModelBase; every setter below relies on it to tell
    /// bound views that a value changed.
    /// </summary>
    public class VmSugatazuMawariMergeInf : KViewModelBase {
        #region ============================ Define constant. =============================

        #endregion ===================== Define constant. =============================

        #region ========================== Define members. =============================
        /// <summary>
        /// 型図廻り情報
        /// </summary>
        private UdtMstSugatazuMawariInf _MawariInf;

        /// <summary>
        /// 型図廻り規格情報
        /// </summary>
        private UdtMstSugatazuMawariKikakuInf _KikakuInf;

        /// <summary>
        /// 材料名
        /// </summary>
        private String _ZairyoNm;

        /// <summary>
        /// 科目名
        /// </summary>
        private String _KamokuNm;

        /// <summary>
        /// 集計名
        /// </summary>
        private String _ShukeiNm;
        
        /// <summary>
        /// 単位名
        /// </summary>
        private String _TaniNm;
        #endregion === Define members. =============================================

        #region ======================= Define properties. ============================

        /// <summary>
        /// 型図廻り情報
        /// </summary>
        [DataMember]
        public UdtMstSugatazuMawariInf MawariInf
        {
            get
            {
                return _MawariInf;
            }
            set
            {
                // Assigning the same record again raises nothing. Editing fields inside the
                // current record does not pass through this setter.
                if (_MawariInf != value)
                {
                    _MawariInf = value;
                    // Raised after the field is updated, so a handler reading MawariInf already
                    // sees the new record.
                    OnPropertyChanged("MawariInf");
                }
            }
        }

        /// <summary>
        /// 型図廻り規格情報
        /// </summary>
        [DataMember]
        public UdtMstSugatazuMawariKikakuInf KikakuInf
        {
            get
            {
                return _KikakuInf;
            }
            set
            {
                // Same guard as MawariInf, applied to the specification record.
                if (_KikakuInf != value)
                {
                    _KikakuInf = value;
                    OnPropertyChanged("KikakuInf");
                }
            }
        }

        /// <summary>
        /// 材料名
        /// </summary>
        [DataMember]
        public String ZairyoNm
        {
            get
            {
                return _ZairyoNm;
            }
            set
            {
                // For strings, != compares contents, so an equal string held in a different
                // instance raises no change. Null and an empty string count as different, so
                // switching between them does notify.
                if (_ZairyoNm != value)
                {
                    _ZairyoNm = value;
                    OnPropertyChanged("ZairyoNm");
                }
            }
        }

        /// <summary>
        /// 科目名
        /// </summary>
        [DataMember]
        public String KamokuNm
        {
            get
            {
                return _KamokuNm;
            }
            set
            {
                // Same content comparison as ZairyoNm; only a different text raises KamokuNm.
                if (_KamokuNm != value)
                {
                    _KamokuNm = value;
                    OnPropertyChanged("KamokuNm");
                }
            }
        }

        /// <summary>
        /// 集計名
        /// </summary>
        [DataMember]
        public String ShukeiNm
        {
            get
            {
                return _ShukeiNm;
            }
            set
            {
                // Same content comparison as ZairyoNm; only a different text raises ShukeiNm.
                if (_ShukeiNm != value)
                {
                    _ShukeiNm = value;
                    OnPropertyChanged("ShukeiNm");
                }
            }
        }

        /// <summary>
        /// 単位名
        /// </summary>
        [DataMember]
        public String TaniNm
        {
            get
            {
                return _TaniNm;
            }
            set
            {
                // Same content comparison as ZairyoNm; only a different text raises TaniNm.
                if (_TaniNm != value)
                {
                    _TaniNm = value;
                    // The literal must stay equal to the property name, or bindings on TaniNm stop
                    // refreshing.
                    OnPropertyChanged("TaniNm");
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

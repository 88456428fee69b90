/*
 * Holds the data for the screen that confirms default calculation conditions. It carries the
 * selected condition record, the list of condition records, a floor type list and seven combo box
 * item lists. Every property uses the same pattern: a private backing field, a getter that returns
 * it, and a setter that stores a new value only when it passes a != test against the stored one.
 * After storing, the setter calls the base class's OnPropertyChanged with the property name as a
 * literal string. All properties are [DataMember] members of a [DataContract] class, so all of
 * them take part in data contract serialization.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using system = System;

using QUARIDOR.DataObject.UserDataType;
using QUARIDOR.DataObject.ViewModel;

namespace QUARIDOR.DataObject.ViewModel
{
    /// <summary>
    /// ビューモデル（計算条件確認［既定値］）
    /// </summary>
    [DataContract]
    public class VmKeisanJokenConfDefault : RcVmBase
    {
        /// <summary>
        /// Backing field for the selected condition record. It stays null until something assigns
        /// it.
        /// </summary>
        private UdtKeisanJoken _KeisanJoken;
        #region KeisanJoken
        /// <summary>
        /// 計算条件
        /// </summary>
        [DataMember]
        public UdtKeisanJoken KeisanJoken
        {
            get
            {
                return this._KeisanJoken;
            }
            set
            {
                // The != test decides whether anything happens. If it finds the new value equal to
                // the stored one, the field is left alone and no notification is raised.
                if (value != this._KeisanJoken)
                {
                    this._KeisanJoken = value;

                    // The name is passed as a literal string, so renaming the property does not
                    // update it. It must be changed by hand to keep matching.
                    this.OnPropertyChanged("KeisanJoken");
                }
            }
        }
        #endregion

        /// <summary>
        /// Backing field for the full list of condition records. KeisanJoken is stored separately,
        /// and nothing in this class checks that it is one of the items in this list.
        /// </summary>
        private IEnumerable<UdtKeisanJoken> _KeisanJokenList;
        #region KeisanJokenList
        /// <summary>
        /// 計算条件リスト
        /// </summary>
        [DataMember]
        public IEnumerable<UdtKeisanJoken> KeisanJokenList
        {
            get
            {
                return this._KeisanJokenList;
            }
            set
            {
                // Because the property type is an interface, != compares references. Adding or
                // removing items in the same collection instance raises nothing here. Assigning a
                // new instance does, even if it holds the same items.
                if (value != this._KeisanJokenList)
                {
                    this._KeisanJokenList = value;

                    this.OnPropertyChanged("KeisanJokenList");
                }
            }
        }
        #endregion

        /// <summary>
        /// Backing field for the floor type entries, which are view model objects rather than raw
        /// records.
        /// </summary>
        private IEnumerable<VmYukaTypeInfo> _YukaTypeList;
        #region YukaTypeList
        /// <summary>
        /// 床タイプ一覧
        /// </summary>
        [DataMember]
        public IEnumerable<VmYukaTypeInfo> YukaTypeList
        {
            get
            {
                return this._YukaTypeList;
            }
            set
            {
                if (value != this._YukaTypeList)
                {
                    this._YukaTypeList = value;

                    this.OnPropertyChanged("YukaTypeList");
                }
            }
        }
        #endregion

        /// <summary>
        /// The combo box lists below all share one element type and one setter pattern. Each one
        /// raises its own property name only.
        /// </summary>
        private IEnumerable<VmComboBoxInfo> _HakoHanchiTypeCmb;
        #region HakoHanchiTypeCmb
        /// <summary>
        /// 箱抜ハンチ種類コンボボックス項目
        /// </summary>
        [DataMember]
        public IEnumerable<VmComboBoxInfo> HakoHanchiTypeCmb
        {
            get
            {
                return this._HakoHanchiTypeCmb;
            }
            set
            {
                if (value != this._HakoHanchiTypeCmb)
                {
                    this._HakoHanchiTypeCmb = value;

                    this.OnPropertyChanged("HakoHanchiTypeCmb");
                }
            }
        }
        #endregion

        /// <summary>
        /// Backing field for one combo box item list. It is compared by reference like the other
        /// lists.
        /// </summary>
        private IEnumerable<VmComboBoxInfo> _YukaGasatsuKeiCmb;
        #region YukaGasatsuKeiCmb
        /// <summary>
        /// 床傾斜根拾径コンボボックス項目
        /// </summary>
        [DataMember]
        public IEnumerable<VmComboBoxInfo> YukaGasatsuKeiCmb
        {
            get
            {
                return this._YukaGasatsuKeiCmb;
            }
            set
            {
                if (value != this._YukaGasatsuKeiCmb)
                {
                    this._YukaGasatsuKeiCmb = value;

                    this.OnPropertyChanged("YukaGasatsuKeiCmb");
                }
            }
        }
        #endregion

        /// <summary>
        /// Backing field for another combo box item list. Nothing here requires it to match the
        /// other lists in size or content.
        /// </summary>
        private IEnumerable<VmComboBoxInfo> _SobanGasatsuKeiCmb;
        #region SobanGasatsuKeiCmb
        /// <summary>
        /// 添え傾斜梁根拾径コンボボックス項目
        /// </summary>
        [DataMember]
        public IEnumerable<VmComboBoxInfo> SobanGasatsuKeiCmb
        {
            get
            {
                return this._SobanGasatsuKeiCmb;
            }
            set
            {
                if (value != this._SobanGasatsuKeiCmb)
                {
                    this._SobanGasatsuKeiCmb = value;

                    this.OnPropertyChanged("SobanGasatsuKeiCmb");
                }
            }
        }
        #endregion

        /// <summary>
        /// Backing field for a combo box item list. It stays null until assigned, so readers must
        /// handle null.
        /// </summary>
        private IEnumerable<VmComboBoxInfo> _KabeGasatsuKeiCmb;
        #region KabeGasatsuKeiCmb
        /// <summary>
        /// 壁勾配根拾径コンボボックス項目
        /// </summary>
        [DataMember]
        public IEnumerable<VmComboBoxInfo> KabeGasatsuKeiCmb
        {
            get
            {
                return this._KabeGasatsuKeiCmb;
            }
            set
            {
                if (value != this._KabeGasatsuKeiCmb)
                {
                    this._KabeGasatsuKeiCmb = value;

                    this.OnPropertyChanged("KabeGasatsuKeiCmb");
                }
            }
        }
        #endregion

        /// <summary>
        /// Backing field for a combo box item list. It is replaced as a whole, never merged.
        /// </summary>
        private IEnumerable<VmComboBoxInfo> _ChikakabeGasatsuKeiCmb;
        #region ChikakabeGasatsuKeiCmb
        /// <summary>
        /// 地下壁勾配根拾径コンボボックス項目
        /// </summary>
        [DataMember]
        public IEnumerable<VmComboBoxInfo> ChikakabeGasatsuKeiCmb
        {
            get
            {
                return this._ChikakabeGasatsuKeiCmb;
            }
            set
            {
                if (value != this._ChikakabeGasatsuKeiCmb)
                {
                    this._ChikakabeGasatsuKeiCmb = value;

                    this.OnPropertyChanged("ChikakabeGasatsuKeiCmb");
                }
            }
        }
        #endregion

        /// <summary>
        /// Backing field for the last combo box item list. It has the same element type as the
        /// haunch type list above it, but the two are kept independently.
        /// </summary>
        private IEnumerable<VmComboBoxInfo> _HakoHanchiKeiCmb;
        #region HakoHanchiKeiCmb
        /// <summary>
        /// 箱抜ハンチ根拾径コンボボックス項目
        /// </summary>
        [DataMember]
        public IEnumerable<VmComboBoxInfo> HakoHanchiKeiCmb
        {
            get
            {
                return this._HakoHanchiKeiCmb;
            }
            set
            {
                if (value != this._HakoHanchiKeiCmb)
                {
                    this._HakoHanchiKeiCmb = value;

                    this.OnPropertyChanged("HakoHanchiKeiCmb");
                }
            }
        }
        #endregion
    }
}

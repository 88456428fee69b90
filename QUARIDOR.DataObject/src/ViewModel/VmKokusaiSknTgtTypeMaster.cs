/*
 * Holds the maintenance screen data for estimation target types. It carries a calculation standard
 * code, part and diameter target master records, part and diameter view model rows, and the target
 * type combo box items. Each setter stores the value and raises its property name only when it
 * differs under !=. For the three collections, that is a reference comparison.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using QUARIDOR.DataObject.UserDataType;
using QUARIDOR.DataObject.ViewModel;

namespace QUARIDOR.DataObject.ViewModel
{
    /// <summary>
    /// ビューモデル（積算対象タイプマスタメンテナンス）
    /// </summary>
    [DataContract]
    public class VmKokusaiSknTgtTypeMaster : RcVmBase
    {
        /// <summary>
        /// Backing field for the standard code. The data member name is spelled CalcKijuncd, with a
        /// lowercase c, and data member names are case-sensitive. It therefore differs from the
        /// CalcKijunCd member of VmKisoKijun.
        /// </summary>
        private String _CalcKijuncd;
        #region CalcKijuncd
        /// <summary>
        /// 計算基準コード
        /// </summary>
        [DataMember]
        public String CalcKijuncd
        {
            get
            {
                return this._CalcKijuncd;
            }
            set
            {
                // String contents are compared, so "A1" replacing "A1" raises nothing.
                if (value != this._CalcKijuncd)
                {
                    this._CalcKijuncd = value;

                    this.OnPropertyChanged("CalcKijuncd");
                }
            }
        }
        #endregion

        /// <summary>
        /// Backing field for the master records. It is kept separately from the view model rows
        /// below, and nothing here keeps the two in step.
        /// </summary>
        private IEnumerable<UdtBuiKeiTgtConf> _BuiKeiTgtConf;
        #region BuiKeiTgtConf
        /// <summary>
        /// 部位径対象マスタ
        /// </summary>
        [DataMember]
        public IEnumerable<UdtBuiKeiTgtConf> BuiKeiTgtConf
        {
            get
            {
                return this._BuiKeiTgtConf;
            }
            set
            {
                if (value != this._BuiKeiTgtConf)
                {
                    this._BuiKeiTgtConf = value;

                    this.OnPropertyChanged("BuiKeiTgtConf");
                }
            }
        }
        #endregion

        /// <summary>
        /// Backing field for the part and diameter rows. It holds view model objects, not raw
        /// master records.
        /// </summary>
        private IEnumerable<VmBuiKeiTgt> _BuiKeiTgt;
        #region BuiKeiTgt
        /// <summary>
        /// 部位径データ格納用
        /// </summary>
        [DataMember]
        public IEnumerable<VmBuiKeiTgt> BuiKeiTgt
        {
            get
            {
                return this._BuiKeiTgt;
            }
            set
            {
                if (value != this._BuiKeiTgt)
                {
                    this._BuiKeiTgt = value;

                    this.OnPropertyChanged("BuiKeiTgt");
                }
            }
        }
        #endregion

        /// <summary>
        /// Backing field for the target type combo box items. It stays null until assigned.
        /// </summary>
        private IEnumerable<VmComboBoxInfo> _TgtType;
        #region TgtType
        /// <summary>
        /// 積算対象タイプ項目情報格納用
        /// </summary>
        [DataMember]
        public IEnumerable<VmComboBoxInfo> TgtType
        {
            get
            {
                return this._TgtType;
            }
            set
            {
                if (value != this._TgtType)
                {
                    this._TgtType = value;

                    this.OnPropertyChanged("TgtType");
                }
            }
        }
        #endregion
    }
}

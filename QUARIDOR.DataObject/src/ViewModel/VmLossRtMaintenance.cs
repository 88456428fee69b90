/*
 * Bundles the data for the LossRtMaintenance screen: the maintenance rows, the BukenGaiyo object,
 * the TekinZaishu sequence and the Kokusaiflg flag. The sequences and the UdtBukenGaiyo object are
 * compared by reference, so only assigning a different object notifies. The bool compares by
 * value.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.ViewModel
{
    /// <summary>
    /// [LossRtMaintenance]プロパティの定義
    /// </summary>
    [DataContract]
    public class VmLossRtMaintenance : RcVmBase
    {
        #region インスタンス変数
        /// <summary>
        /// ロス率メンテナンスデータ
        /// </summary>
        private IEnumerable<QUARIDOR.DataObject.UserDataType.UdtLossRtMaintenance> _LossRtMaintenanceData;
        [DataMember]
        public IEnumerable<QUARIDOR.DataObject.UserDataType.UdtLossRtMaintenance> LossRtMaintenanceData
        {
            get { return _LossRtMaintenanceData; }
            set
            {
                // IEnumerable is an interface, so the check is by reference. Adding or editing
                // items inside the same sequence never passes through this setter and raises
                // nothing.
                if (value != _LossRtMaintenanceData)
                {
                    _LossRtMaintenanceData = value;
                    OnPropertyChanged("LossRtMaintenanceData");
                }
            }
        }

        /// <summary>
        /// 物件概要
        /// </summary>
        private UdtBukenGaiyo _BukenGaiyo;
        [DataMember]
        public UdtBukenGaiyo BukenGaiyo
        {
            get { return _BukenGaiyo; }
            set
            {
                // The object cast keeps the comparison to identity, even if UdtBukenGaiyo defines
                // its own equality operator.
                if ((object)value != (object)_BukenGaiyo)
                {
                    _BukenGaiyo = value;
                    OnPropertyChanged("BukenGaiyo");
                }
            }
        }

        /// <summary>
        /// 適用レベル
        /// </summary>
        private IEnumerable<QUARIDOR.DataObject.UserDataType.UdtTekinZaishu> _TekinZaishu;
        [DataMember]
        public IEnumerable<QUARIDOR.DataObject.UserDataType.UdtTekinZaishu> TekinZaishu
        {
            get { return _TekinZaishu; }
            set
            {
                if (value != _TekinZaishu)
                {
                    _TekinZaishu = value;
                    OnPropertyChanged("TekinZaishu");
                }
            }
        }
        /// <summary>
        /// 国際課フラグ
        /// </summary>
        private bool _Kokusaiflg;
        [DataMember]
        public bool Kokusaiflg
        {
            get { return _Kokusaiflg; }
            set
            {
                // Starts false. Setting false again raises nothing, and only a switch between true
                // and false notifies.
                if (value != _Kokusaiflg)
                {
                    _Kokusaiflg = value;
                    OnPropertyChanged("Kokusaiflg");
                }
            }
        }

        #endregion
    }
}

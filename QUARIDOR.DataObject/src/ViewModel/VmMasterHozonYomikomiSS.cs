/*
 * Holds the same master switches and file path as VmMasterHozonYomikomi, but without
 * FusezuTorikomiJoken and TekotsuMaster. The two classes share nothing beyond RcVmBase, so a
 * member added to one is not added to the other. Each setter stores a new value and calls
 * OnPropertyChanged with its name only when the value differs, comparing bools by value and the
 * path by string content. Flags start false and the path starts null.
 */
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.ViewModel
{
    /// <summary>
    /// [VmMasterHozonYomikomi]プロパティの定義(KEN_SS使用)
    /// </summary>
    [DataContract]
    public class VmMasterHozonYomikomiSS : RcVmBase
    {
        #region インスタンス変数

        /// <summary>
        /// Ｎｍマスタ
        /// </summary>
        private bool _NmMaster;
        [DataMember]
        public bool NmMaster
        {
            get { return _NmMaster; }
            set
            {
                // Worked case: a fresh instance has NmMaster false. Setting true notifies once,
                // setting true again notifies nothing, and setting false notifies again.
                if (value != _NmMaster)
                {
                    _NmMaster = value;
                    OnPropertyChanged("NmMaster");
                }
            }
        }

        /// <summary>
        /// 計算基準別マスタ
        /// </summary>
        private bool _KeisanKijunBetsuMaster;
        [DataMember]
        public bool KeisanKijunBetsuMaster
        {
            get { return _KeisanKijunBetsuMaster; }
            set
            {
                if (value != _KeisanKijunBetsuMaster)
                {
                    _KeisanKijunBetsuMaster = value;
                    OnPropertyChanged("KeisanKijunBetsuMaster");
                }
            }
        }

        /// <summary>
        /// 摘要計別在種マスタ
        /// </summary>
        private bool _TekinKeiBetsuZaishuMaster;
        [DataMember]
        public bool TekinKeiBetsuZaishuMaster
        {
            get { return _TekinKeiBetsuZaishuMaster; }
            set
            {
                // Each flag is independent; nothing here stops every flag from being false or
                // requires FilePath to be set when a flag is on.
                if (value != _TekinKeiBetsuZaishuMaster)
                {
                    _TekinKeiBetsuZaishuMaster = value;
                    OnPropertyChanged("TekinKeiBetsuZaishuMaster");
                }
            }
        }

        /// <summary>
        /// ロス率マスタ
        /// </summary>
        private bool _LossRtMaster;
        [DataMember]
        public bool LossRtMaster
        {
            get { return _LossRtMaster; }
            set
            {
                if (value != _LossRtMaster)
                {
                    _LossRtMaster = value;
                    OnPropertyChanged("LossRtMaster");
                }
            }
        }

        /// <summary>
        /// 都動路マスタ
        /// </summary>
        private bool _DokojiMaster;
        [DataMember]
        public bool DokojiMaster
        {
            get { return _DokojiMaster; }
            set
            {
                // The three Dokoji switches are stored separately, so setting DokojiMaster does
                // not touch DokojiKamokuMaster or DokojiNmMaster.
                if (value != _DokojiMaster)
                {
                    _DokojiMaster = value;
                    OnPropertyChanged("DokojiMaster");
                }
            }
        }

        /// <summary>
        /// 都動路科目マスタ
        /// </summary>
        private bool _DokojiKamokuMaster;
        [DataMember]
        public bool DokojiKamokuMaster
        {
            get { return _DokojiKamokuMaster; }
            set
            {
                if (value != _DokojiKamokuMaster)
                {
                    _DokojiKamokuMaster = value;
                    OnPropertyChanged("DokojiKamokuMaster");
                }
            }
        }

        /// <summary>
        /// 都動路Ｎｍマスタ
        /// </summary>
        private bool _DokojiNmMaster;
        [DataMember]
        public bool DokojiNmMaster
        {
            get { return _DokojiNmMaster; }
            set
            {
                if (value != _DokojiNmMaster)
                {
                    _DokojiNmMaster = value;
                    OnPropertyChanged("DokojiNmMaster");
                }
            }
        }

        /// <summary>
        /// 国際課マスタ
        /// </summary>
        private bool _KokusaiMaster;
        [DataMember]
        public bool KokusaiMaster
        {
            get { return _KokusaiMaster; }
            set
            {
                if (value != _KokusaiMaster)
                {
                    // The DataMember mark on the property makes the contract member name
                    // KokusaiMaster, and deserialization writes the value back through this
                    // setter.
                    _KokusaiMaster = value;
                    OnPropertyChanged("KokusaiMaster");
                }
            }
        }

        /// <summary>
        ///  計算条件設定
        /// </summary>
        private bool _KeisanJokenSetei;
        [DataMember]
        public bool KeisanJokenSetei
        {
            get { return _KeisanJokenSetei; }
            set
            {
                // This property is named without the Master suffix yet handled like every other
                // flag, with a value comparison and its own notification.
                if (value != _KeisanJokenSetei)
                {
                    _KeisanJokenSetei = value;
                    OnPropertyChanged("KeisanJokenSetei");
                }
            }
        }

        /// <summary>
        /// 保存先ファイルのパス
        /// </summary>
        private string _FilePath;
        [DataMember]
        public string FilePath
        {
            get { return _FilePath; }
            set
            {
                // String != compares contents, so reassigning an equal path raises nothing.
                // Changing null to an empty string does notify, and the text is not checked as a
                // path.
                if (value != _FilePath)
                {
                    _FilePath = value;
                    OnPropertyChanged("FilePath");
                }
            }
        }

        #endregion

    }
}

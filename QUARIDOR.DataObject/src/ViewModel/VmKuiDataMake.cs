/*
 * Holds the data for the pile list request: a data text, concrete and bar loss values, and the
 * request list record. Each setter stores the value and calls the base class's OnPropertyChanged
 * only when != reports a change.
 */
using System;
using System.Runtime.Serialization;
using QUARIDOR.DataObject.UserDataType;

namespace QUARIDOR.DataObject.ViewModel
{
    /// <summary>
    /// ビューモデル（杭一覧表作成依頼書）
    /// </summary>
    [DataContract]
    public class VmKuiDataMake : RcVmBase
    {
        /// <summary>
        /// Backing field for the data text. The name is used as it stands, and the value is stored
        /// unchanged.
        /// </summary>
        private String _LandaniaData;
        #region LandaniaData
        /// <summary>
        /// 拾いデータ
        /// </summary>
        [DataMember]
        public String LandaniaData
        {
            get
            {
                return this._LandaniaData;
            }
            set
            {
                // String contents are compared, so null to "" raises a notification, but "" to ""
                // does not.
                if (value != this._LandaniaData)
                {
                    this._LandaniaData = value;

                    this.OnPropertyChanged("LandaniaData");
                }
            }
        }
        #endregion

        /// <summary>
        /// Backing field for the concrete loss value. It starts at 0, and any int, including
        /// negative values, is accepted.
        /// </summary>
        private int _ConcreteLoss;
        #region ConcreteLoss
        /// <summary>
        /// コンクリートロス
        /// </summary>
        [DataMember]
        public int ConcreteLoss
        {
            get
            {
                return this._ConcreteLoss;
            }
            set
            {
                // Integer comparison. Assigning 3 when 3 is stored raises nothing, and assigning 4
                // does.
                if (value != this._ConcreteLoss)
                {
                    this._ConcreteLoss = value;

                    this.OnPropertyChanged("ConcreteLoss");
                }
            }
        }
        #endregion

        /// <summary>
        /// Backing field for the bar loss value. It starts at 0 and has no range check.
        /// </summary>
        private int _TekinLoss;
        #region TekinLoss
        /// <summary>
        /// 鉄筋ロス
        /// </summary>
        [DataMember]
        public int TekinLoss
        {
            get
            {
                return this._TekinLoss;
            }
            set
            {
                if (value != this._TekinLoss)
                {
                    this._TekinLoss = value;

                    this.OnPropertyChanged("TekinLoss");
                }
            }
        }
        #endregion

        /// <summary>
        /// Backing field for the request list record. It stays null until assigned.
        /// </summary>
        private UdtDokojiIchiran _IchiranData;
        #region IchiranData
        /// <summary>
        /// 杭一覧表依頼書データ
        /// </summary>
        [DataMember]
        public UdtDokojiIchiran IchiranData
        {
            get
            {
                return this._IchiranData;
            }
            set
            {
                if (value != this._IchiranData)
                {
                    this._IchiranData = value;

                    this.OnPropertyChanged("IchiranData");
                }
            }
        }
        #endregion
    }
}

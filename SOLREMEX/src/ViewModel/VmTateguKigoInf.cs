/*
 * Wraps two UdtTateguHontaiInf records, HontaiInfo and HontaiCopy, and an OrderNo position for
 * binding and serialization. Each setter raises a notification under its own property name only
 * when the new value differs. Nothing here copies values between the two records.
 */
using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;
using ZENRARIA.DataObject.Base;

namespace SOLREMEX.DataObject.ViewModel
{
    /// <summary>
    /// 機器の情報格納用VM
    /// </summary>
    [DataContract]
    public class VmTateguKigoInf:KViewModelBase
    {
        #region [ 機器情報格納プロパティ ]

		#region Field
		private UdtTateguHontaiInf _HontaiInfo;
		#endregion

		#region Property

		/// <summary>
        /// 本体情報
		/// </summary>
		[DataMember]
		public UdtTateguHontaiInf HontaiInfo
		{
			get { return _HontaiInfo; }
			set
			{
				if (_HontaiInfo != value)
				{
					_HontaiInfo = value;
					this.OnPropertyChanged("HontaiInfo");
				}
			}
		}

		#endregion

        #region Field
        /// <summary>
        /// Stored apart from HontaiInfo; assigning either one leaves the other unchanged.
        /// </summary>
        private UdtTateguHontaiInf _HontaiCopy;
        #endregion

        #region Property

        /// <summary>
        /// 本体情報
        /// </summary>
        [DataMember]
        public UdtTateguHontaiInf HontaiCopy
        {
            get { return _HontaiCopy; }
            set
            {
                if (_HontaiCopy != value)
                {
                    _HontaiCopy = value;
                    this.OnPropertyChanged("HontaiCopy");
                }
            }
        }

        #endregion
		#region Field
		/// <summary>
		/// Plain int, so an unassigned order reads 0, and setting 0 on a fresh instance raises no
		/// notification.
		/// </summary>
		private int _OrderNo;
		#endregion

		#region Property
		/// <summary>
		/// 並び順
		/// </summary>
		[DataMember]
		public int OrderNo
		{
			get { return _OrderNo; }
			set
			{
				if (_OrderNo != value)
				{
					_OrderNo = value;
					OnPropertyChanged("OrderNo");
				}
			}
		}

		#endregion

		#endregion


	}
}

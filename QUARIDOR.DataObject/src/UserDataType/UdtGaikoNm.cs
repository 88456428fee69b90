/*
 * Holds one code-and-name pair as a data contract whose two properties store a new value and raise
 * the base class change notification only when it differs from the stored one.
 */
using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace QUARIDOR.DataObject.UserDataType
{
	/// <summary>
	///  外個名一覧を挙げるユーザーデータタイプ
	/// </summary>
	[DataContract]
	public class UdtGaikoNm : KUserDataTypeBase
	{
		/// <summary>
		/// 外個CD
		/// </summary>
		private int? _GAIKO_CD = null;
		/// <summary>
		/// 外個名
		/// </summary>
		private string _GAIKO_NM = null;
		#region プロパティ
		/// <summary>
		/// 外個CD
		/// </summary>
		[DataMember]
		public int? GAIKO_CD
		{
			get { return this._GAIKO_CD; }
			set
			{
				if (value != this._GAIKO_CD)
				{
					this._GAIKO_CD = value;
					base.OnPropertyChanged("GAIKO_CD");
				}
			}
		}
		/// <summary>
		/// 外個名
		/// </summary>
		[DataMember]
		public string GAIKO_NM
		{
			get { return this._GAIKO_NM; }
			set
			{
				// String != compares text rather than references, so assigning an equal string
				// held in another instance raises no notification, while null and the empty string
				// count as different.
				if (value != this._GAIKO_NM)
				{
					this._GAIKO_NM = value;
					base.OnPropertyChanged("GAIKO_NM");
				}
			}
		}
		#endregion
	}
}

using System.ComponentModel;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.DObject;


namespace SOLREMEX.DataObject.WebService
{
	/// <summary>
	/// 科目別集計表
	/// </summary>
	[DataContract]
	public class WsKamokuBetsuShukeiHyo : WsQueryBukenBase
    {


		/// <summary>
		/// 印刷情報
		/// </summary>
		[DataMember]
		public UdtPrintInf PrintInf { get; set; }


	}
}

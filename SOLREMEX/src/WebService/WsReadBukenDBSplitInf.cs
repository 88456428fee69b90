using System.ComponentModel;
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.WebService
{
	/// <summary>
	/// 建物DB分割取込クエリ
	/// </summary>
	[DataContract]
	public class WsReadBukenDBSplitInf : WsQueryBukenBase
	{

		/// <summary>
		/// Endflg
		/// </summary>
		[DataMember]
		public bool EndFlug { get; set; }

		/// <summary>
		/// Temppath
		/// </summary>
		[DataMember]
		public string Temppath { get; set; }


		/// <summary>
		/// Cnt
		/// </summary>
		[DataMember]
		public int Cnt { get; set; }

		/// <summary>
		/// マスター名
		/// </summary>
		[DataMember]
		public string MasterName { get; set; }

		/// <summary>
		/// 結果データ
		/// </summary>

		[DataMember]
		public byte[] ResultData { get; set; }

		/// <summary>
		/// 分割ファイル
		/// </summary>
		[DataMember]
		public byte[] SplitFile { get; set; }



	}
}

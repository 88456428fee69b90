using ZENRARIA.DataObject.Base;
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.WebService
{
	/// <summary>
	/// 科目別情報更新結果
	/// </summary>
	[DataContract]
	public class WsKamokubetsuInfUpdateResult : KWebServiceBase
	{

		/// <summary>
		/// 追加した場合True
		/// </summary>
		[DataMember]
		public bool IsAppended { get; set; }

		/// <summary>
		/// 移動を行っていない場合True
		/// </summary>
		[DataMember]
		public bool IsNotMoved { get; set; }

	}
}

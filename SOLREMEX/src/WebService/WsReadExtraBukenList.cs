/*
 * Serializable query that adds to the WsQueryBukenBase members a string key, EXTRA_SYSTEM_NAME,
 * and a sequence of UdtExtraBukenListInf results, both marked as data members.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.WebService
{
	/// <summary>
	/// 未登録建物一覧取得
	/// </summary>
	[DataContract]
	public class WsReadExtraBukenList : WsQueryBukenBase
	{


		/// <summary>
		/// 未登録建物一覧取得キー
		/// </summary>
		[DataMember]
		public string EXTRA_SYSTEM_NAME
		{
			get;
			set;
		}

		/// <summary>
		/// 未登録建物一覧
		/// </summary>
		[DataMember]
		public IEnumerable<UdtExtraBukenListInf> UdtExtraBukenListInf
		{
			// This auto-property does no checks, so a null or empty sequence is stored unchanged.
			get;
			set;
		}

	}
}

using System.ComponentModel;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;
using System.Collections.Generic;

namespace SOLREMEX.DataObject.WebService
{
	/// <summary>
	/// 科目鏡並び順変更クエリ
	/// </summary>
	[DataContract]
	public class WsKamokuKagamiOrderChange : WsQueryBukenBase
    {
        /// <summary>
        /// 科目鏡情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtKamokuKagamiInf> KamokuKagamiList { get; set; }

        /// <summary>
        /// 設定した科目鏡並び情報リスト
        /// </summary>
        [DataMember]
        public IEnumerable<UdtGaiyo3KamokuInf> ShukeiPattern { get; set; }
    }
}

using System.ComponentModel;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;
using System.Collections.Generic;


namespace SOLREMEX.DataObject.WebService
{
	/// <summary>
	/// 仕上ヒロイ計算情報
	/// </summary>
	[DataContract]
	public class WsQueryShiageLandaniaCalcInfo : WsQueryBukenBase
	{
        /// <summary>
        /// 行ロックモード
        /// </summary>
        [DataMember]
        public int? RowLockMode { get; set; }

        /// <summary>
        /// 変更前 仕上部屋キー情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtShiageHeyaKeyInf> OrgKey { get; set; }

        /// <summary>
        /// 変更後 仕上部屋キー情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtShiageHeyaKeyInf> DstKey { get; set; }
    }

}

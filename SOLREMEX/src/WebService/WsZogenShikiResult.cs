using System.Collections.Generic;
using System.Runtime.Serialization;
using SOLREMEX.DataObject.UserDataType;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// 増減指示画面抽出結果データクラス
    /// </summary>
    [DataContract]
    public class WsZogenShikiResult : WsQueryBukenBase
    {
        /// <summary>
        /// 仕上ヘヤー情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtShiageHeyaInf> ShiageHeyaInf { get; set; }

        /// <summary>
        /// 割付ヒロイ情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtShiageLandaniaInf> ShiageLandaniaInf { get; set; }

        /// <summary>
        /// <para>目地厚タイプ（0：目地厚 1：底面長 2：コバ投影高）</para>
        /// <para>指定がある場合は、目地厚からではなく底面長またはコバ投影高から取得</para>
        /// </summary>
        [DataMember]
        public int Kubun { get; set; }

        /// <summary>
        /// <para>再取得の有無　True:取得済み False:未取得</para>
        /// </summary>
        [DataMember]
        public bool SaiShutoku { get; set; }

        /// <summary>
        /// 割付リスト情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtShiageListInf> ShiageListInf { get; set; }

        /// <summary>
        /// 割付リスト規格情報
        /// </summary>
        [DataMember]
        public IEnumerable<UdtShiageListKikakuInf> ShiageListKikakuInf { get; set; }
    }
}

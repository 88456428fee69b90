using System;
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// 図面制御情報排他状態チェック時に必要な情報を渡すデータクラス
    /// </summary>
    [DataContract]
    public class WsZumenHaitaCheck:WsQueryBukenBase
    {
        /// <summary>
        /// 排他状態チェック対象ヘヤー名
        /// </summary>
        [DataMember]
        public string CheckHeyaName { get; set; }

        /// <summary>
        /// 排他対象ヘヤー名リスト
        /// </summary>
        [DataMember]
        public string[] HaitaHeyaNames { get; set; }

        /// <summary>
        /// 排他区分 (nullableにした理由・・・AccessのIntegerにはNULLが入っているからです)
        /// </summary>
        [DataMember]
        public Nullable<int> HaitaKbn { get; set; }
  
        /// <summary>
        /// 排他チェック時 開放側区分（nullable）
        /// </summary>
        [DataMember]
        public Nullable<int> CheckKaihoKbn { get; set; }
    }
}

using System.Collections.Generic;
using SOLREMEX.DataObject.DObject;
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// システムマスタ移行で使用するWebService引数用DataClass
    /// </summary>
    [DataContract]
    public class WsV8To9SystemMasterInf : WsQueryBukenBase
    {
        /// <summary>
        /// <para>0=V8,1=V5からV9</para>
        /// </summary>
        [DataMember]
        public int SHORI_KBN { get; set; }

        /// <summary>
        /// <para>移行対象テーブル選択結果情報</para>
        /// </summary>
        [DataMember]
        public DObjV8To9SystemMasterSelectInf V8To9SystemMasterSelectInf { get; set; }

        /// <summary>
        /// <para>Version8物件DB名</para>
        /// </summary>
        [DataMember]
        public string BUKEN_DB_V8 { get; set; }

        /// <summary>
        /// <para>バージョンアップ共通テンポラリパス</para>
        /// </summary>
        [DataMember]
        public string TEMP_PATH { get; set; }

        /// <summary>
        /// <para>デタッチ対象DB一覧</para>
        /// </summary>
        [DataMember]
        public IEnumerable<string> DETACH_DB_NAME { get; set; } 

        /// <summary>
        /// <para>システムマスタDB情報</para>
        /// </summary>
        [DataMember]
        public IEnumerable<DObjSystemMasterDBInf> DB_INF { get; set; } 
    }
}

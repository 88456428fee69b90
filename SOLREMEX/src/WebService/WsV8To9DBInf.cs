using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// <para>バージョン８移行物件抽出に使用するデータクラス</para>
    /// </summary>
    [DataContract]
    public class WsV8To9DBInf : WsQueryBukenBase
    {
        /// <summary>
        /// <para>処理区分：0=物件紐付情報　1=マスタ移行　2=V8移行</para>
        /// </summary>
        [DataMember]
        public int ShoriKubun { get; set; }

        /// <summary>
        /// <para>バージョン８：マスタDB名</para>
        /// </summary>
        [DataMember]
        public string V8MasterDbName { get; set; }

        /// <summary>
        /// <para>バージョン９：マスタDB名</para>
        /// </summary>
        [DataMember]
        public string V9MasterDbName { get; set; }

        /// <summary>
        /// <para>バージョン８：物件DB名</para>
        /// </summary>
        [DataMember]
        public string V8BukenDbName { get; set; }

        /// <summary>
        /// <para>バージョン８：物件フォルダ情報（圧縮）</para>
        /// </summary>
        [DataMember]
        public byte[] FileInfo { get; set; }
    }
}

using System.Runtime.Serialization;


namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// ショット集計一覧
    /// </summary>
    [DataContract]
    public class WsTargetFileNames
    {
        /// <summary>取得するファイルの格納フォルダパス</summary>
        [DataMember]
        public string strShotPath { get; set; }

        /// <summary>検索条件</summary>
        [DataMember]
        public string strSearch { get; set; }
    }
}

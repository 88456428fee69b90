using System.Runtime.Serialization;
using SOLREMEX.DataObject.WebService;


namespace SOLREMEX.DataObject.ViewModel
{
    /// <summary>
    /// Knet-FnServer V8システムマスタアップロード情報
    /// </summary>
    [DataContract]
    public class WsV8SystemMasterUploadInf : WsQueryBukenBase
    {
        /// <summary>
        /// ファイル名
        /// </summary>
        [DataMember]
        public string FileName { get; set; }

        /// <summary>
        /// ファイルデータ
        /// </summary>
        [DataMember]
        public byte[] FileInfo { get; set; }
    }
}

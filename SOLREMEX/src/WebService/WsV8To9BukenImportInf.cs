/*
 * Carries the folder and file names for importing one V8 project file, together with the
 * three-part version number that goes with it.
 */
using System.Runtime.Serialization;


namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// 物件取込み情報
    /// </summary>
    [DataContract]
    public class WsV8To9BukenImportInf : WsQueryBukenBase
    {
        /// <summary>
        /// 物件入庫先のフォルダ
        /// </summary>
        [DataMember]
        public string BukenFolder { get; set; }

        /// <summary>
        /// V8の物件ファイル名
        /// </summary>
        [DataMember]
        public string V8FileName { get; set; }

        /// <summary>
        /// V8のデータを保存するための一時フォルダ
        /// </summary>
        [DataMember]
        public string V8TempFileName { get; set; }

        /// <summary>
        /// MajorVersion is non-nullable, so an unset value is sent as 0.
        /// </summary>
        [DataMember]
        public int MajorVersion { get; set; }

        /// <summary>
        /// MinorVersion is non-nullable, so an unset value is sent as 0.
        /// </summary>
        [DataMember]
        public int MinorVersion { get; set; }

        /// <summary>
        /// Revision is non-nullable, unlike the nullable version fields in WsVersionInf, so an
        /// unset value is sent as 0.
        /// </summary>
        [DataMember]
        public int Revision { get; set; }
    }
}

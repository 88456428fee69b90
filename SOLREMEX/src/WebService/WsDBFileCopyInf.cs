using SOLREMEX.DataObject.DObject;
using System.Runtime.Serialization;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// DBファイルコピー情報のWebサービスパラメータークラス
    /// </summary>
    [DataContract()]
    public class WsDBFileCopyInf : WsQueryBukenBase
    {
        #region パブリックプロパティ
        /// <summary>
        /// コピー元フォルダ種別
        /// </summary>
        [DataMember()]
        public string SourceSystemFolderType { get; set; }

        /// <summary>
        /// コピー元DBファイル名
        /// </summary>
        [DataMember()]
        public string SourceDBFileName { get; set; }

        /// <summary>
        /// 新規フォルダ種別
        /// </summary>
        [DataMember()]
        public string NewSystemFolderType { get; set; }

        /// <summary>
        /// 新規名
        /// </summary>
        [DataMember()]
        public string NewDBFileName { get; set; }
        #endregion
    }
}

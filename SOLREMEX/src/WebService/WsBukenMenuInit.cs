/*
 * A request object that adds a data folder path and a server version to the shared query fields of
 * WsQueryBukenBase.
 */
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;
using SOLREMEX.DataObject.DObject;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// ServerVersion is a plain string, so any version comparison is left to the code reading it.
    /// </summary>
    [DataContract()]
    public class WsBukenMenuInit : WsQueryBukenBase
    {
        /// <summary>
        /// 6.システム状態情報データフォルダパス
        /// </summary>
        [DataMember()]
        public string SystemDataFolderPath { get; set; }

        /// <summary>
        /// 7.サーババージョン番号
        /// </summary>
        [DataMember()]
        public string ServerVersion { get; set; }

    }
}

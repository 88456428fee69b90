/*
 * A request object that adds a path and a file name to WsQueryBukenBase. The two are kept apart,
 * so joining them is up to the code that uses them.
 */
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;
using SOLREMEX.DataObject.DObject;


namespace SOLREMEX.DataObject.WebService
{
    [DataContract()]
    public class WsExclusionLock : WsQueryBukenBase
    {
        /// <summary>
        /// 6.パス名
        /// </summary>
        [DataMember()]
        public string path { get; set; }

        /// <summary>
        /// 7.ファイル名
        /// </summary>
        [DataMember()]
        public string fileName { get; set; }
    }
}

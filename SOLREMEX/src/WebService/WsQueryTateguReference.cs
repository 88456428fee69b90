/*
 * Request that carries a ShoriKubun int and one key to exclude.
 */
namespace SOLREMEX.DataObject.WebService
{
    using System.Runtime.Serialization;

    using SOLREMEX.DataObject.UserDataType;

    // <summary>
    // LD3：建具本体送り情報の参照情報取得クエリ
    // </summary>
    // <remarks>
    // LD3：建具本体送り情報の参照情報取得クエリ
    // </remarks>
    [DataContract()]
    public class WsQueryTateguReference : WsQueryBukenBase
    {
        [DataMember()]
        public int ShoriKubun { get; set; }

        /// <summary>
        /// A single UdtTateguHontaiKeyInf rather than a list, and null when unset.
        /// </summary>
        [DataMember()]
        public UdtTateguHontaiKeyInf ExceptHontaiKey { get; set; }
    }
}

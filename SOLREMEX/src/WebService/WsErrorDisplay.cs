/*
 * A request object that carries two lists, error entries and per-type entries, on top of the
 * shared query fields.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using ZENRARIA.DataObject.Base;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.DObject;

namespace SOLREMEX.DataObject.WebService
{
    /// <summary>
    /// Either list is null unless the sender assigns it.
    /// </summary>
    [DataContract()]
    public class WsErrorDisplay : WsQueryBukenBase
    {
        /// <summary>
        /// 6.エラー一覧情報
        /// </summary>
        [DataMember()]
        public IEnumerable<UdtProofErrorInf> ErrorList { get; set; }

        /// <summary>
        /// 7.概要3型別情報
        /// </summary>
        [DataMember()]
        public IEnumerable<UdtGaiyo3TypeInf> Gaiyo3TypeList { get; set; }
    }
}

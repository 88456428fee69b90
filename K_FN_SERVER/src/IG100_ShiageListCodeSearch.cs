/*
 * Declares a WCF contract of two POST operations, each taking the shared WsQueryBukenBase query
 * and returning a collection of records.
 */
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using System.Collections.Generic;
using System.ServiceModel;

namespace K_FN_SERVER
{
    /// <summary>
    /// 登録画面
    /// </summary>
    [ServiceContract]
    public interface IG100_ShiageListCodeSearch
    {
        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        IEnumerable<UdtShiageKbnSeteiInf> GetShiageKbnSeteiInf(WsQueryBukenBase query);

        /// <summary>
        /// Uses the same request type as the call above, so one query object can drive both.
        /// </summary>
        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        IEnumerable<UdtGaiyo3TypeInf> GetGaiyo3TypeInf(WsQueryBukenBase query);

    }
}

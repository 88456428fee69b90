/*
 * Declares a single-operation WCF contract: a POST that takes a WsShiageListCodeSearchInf and
 * returns a collection of UdtShiageHeyaInf records.
 */
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using System.Collections.Generic;
using System.ServiceModel;

namespace K_FN_SERVER
{
    [ServiceContract]
    public interface IG100_ShiageListCodeSearchReault
    {
        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        IEnumerable<UdtShiageHeyaInf> getShiageCdSearchList(WsShiageListCodeSearchInf codeSearchInf);
    }
}

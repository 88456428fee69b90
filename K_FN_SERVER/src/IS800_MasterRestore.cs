using System.ServiceModel;
using SOLREMEX.DataObject.WebService;
using System.ServiceModel.Web;

namespace K_FN_SERVER
{
    /// <summary>
    /// 仕上名称マスターリストアのインターフェイス定義クラス
    /// </summary>
    [ServiceContract]
    public interface IS800_MasterRestore
    {
        /// <summary>
        /// 仕上名称マスターをリストアをする
        /// </summary>
        /// <param name="wsMeishoMasterCheck">名称マスターチェックWSクラス</param>
        /// <returns>結果</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        bool WriteMeishoMasterRestore(WsMeishoMasterCheck wsMeishoMasterCheck);
    }
}

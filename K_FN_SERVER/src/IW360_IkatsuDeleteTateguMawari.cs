using System.ServiceModel;
using System.ServiceModel.Web;
using SOLREMEX.DataObject.WebService;

namespace K_FN_SERVER
{
    /// <summary>
    /// 建具見え消失一括実行のインターフェイス定義クラス
    /// </summary>
    [ServiceContract]
    public interface IW360_IkatsuDeleteTateguMawari
    {
        /// <summary>
        /// 建具見えの一括削除を行う
        /// </summary>
        /// <param name="wsTateguMawariBatchDelete">建具見え一括削除WSクラス</param>
        /// <returns>なし</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        void WriteTateguMawariIkatsu(WsTateguMawariBatchDelete wsTateguMawariBatchDelete);
    }
}

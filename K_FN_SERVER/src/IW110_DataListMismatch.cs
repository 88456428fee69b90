using SOLREMEX.DataObject;
using SOLREMEX.DataObject.ViewModel;
using System.ServiceModel;
using SOLREMEX.DataObject.WebService;
using System.ServiceModel.Web;

namespace K_FN_SERVER
{
    /// <summary>
    /// データ一覧突合のインターフェース定義クラス
    /// </summary>
    [ServiceContract]
    public interface IW110_DataListMismatch
    {
        /// <summary>
        /// 物件管理情報の登録をする
        /// </summary>
        /// <param name="ws">物件管理情報WSクラス</param>
        /// <returns>結果</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        bool WriteBukenKanriInf(WsBukenKanriInf ws);
    }
}

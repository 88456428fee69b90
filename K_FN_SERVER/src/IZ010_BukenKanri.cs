using System.ServiceModel;
using System.ServiceModel.Web;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.ViewModel;

namespace K_FN_SERVER
{
    /// <summary>
    /// 物件管理DBのインターフェイス定義クラス
    /// </summary>
    [ServiceContract]
    public interface IZ010_BukenKanri
    {

        /// <summary>
        /// 物件管理情報を作成する。
        /// </summary>
        /// <param name="ws">物件編集キー情報WSクラス</param>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        void UpdateBukenKanriInf(WsBukenHenshuKey ws);


        /// <summary>
        /// 物件更新日時を作成する。
        /// </summary>
        /// <param name="ws">物件概要情報WSクラス</param>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        void UpdateBukenUpdateDate(WsCalcInitial ws);

    }
}

using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace K_FN_SERVER
{
    /// <summary>
    /// 自動計算式設定のインターフェイス定義クラス
    /// </summary>
    [ServiceContract]
    public interface IW050_AutomaticCalculationSetting
    {
        /// <summary>
        /// 自動演算式テーブルを更新する
        /// </summary>
        /// <param name="autoEnzanShikiList">自動演算式情報リストWSクラス</param>
        /// <returns>なし</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        void WriteAutoEnzanShiki(WsAutoEnzanShikiList autoEnzanShikiList);
        
    }
}

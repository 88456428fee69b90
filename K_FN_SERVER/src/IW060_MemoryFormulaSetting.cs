using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using System.ServiceModel;
using System.Collections.ObjectModel;
using System.ServiceModel.Web;

namespace K_FN_SERVER
{
    /// <summary>
    /// メモリオープション設定のインターフェイス定義クラス
    /// </summary>
    [ServiceContract]
    public interface IW060_MemoryFormulaSetting
    {
        /// <summary>
        /// メモリ演算式情報を取得する
        /// </summary>
        /// <param name="BukenBase">物件情報基本WSクラス</param>
        /// <returns>メモリ演算インフォメーションのコレクション</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        ObservableCollection<UdtMstMemoryShikiInf> ReadMemoryShikiList(WsQueryBukenBase BukenBase);

        /// <summary>
        /// メモリ演算式情報を登録する
        /// </summary>
        /// <param name="wsMemoryShikiInf">メモリ演算設定WSクラス</param>
        /// <returns>なし</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        void WriteMemoryShikiInf(WsMemoryShikiInf wsMemoryShikiInf);
    }
}

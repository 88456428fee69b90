using System.Collections.ObjectModel;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using System.ServiceModel;
using System.Collections.Generic;
using System.ServiceModel.Web;

namespace K_FN_SERVER
{
    /// <summary>
    /// ログインユーザー登録画面設定のインターフェイス定義クラス
    /// </summary>
    [ServiceContract]
    public interface IW120_SettingLoginUser
    {
        /// <summary>
        /// ユーザー情報を読込する
        /// </summary>
        /// <param name="wsQueryKihon">基本検索条件WSクラス</param>
        /// <returns>ユーザー情報VMR</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        ObservableCollection<UdtMstUserInf> ReadUserList(WsQueryKihon wsQueryKihon);

        /// <summary>
        /// ユーザー情報の登録をする
        /// </summary>
        /// <param name="wsUserList">ユーザー情報登録WSクラス</param>
        /// <returns>なし</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        void WriteUserList(WsUserList wsUserList);

        /// <summary>
        ///  ログインユーザー情報(使用可を元に検索)
        /// </summary>
        /// <param name="wsQueryKihon">基本検索条件WSクラス</param>
        /// <returns>ログインユーザーリスト</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        IEnumerable<UdtSystemLoginInf> ReadLoginUserList(WsQueryKihon wsQueryKihon);

    }
}

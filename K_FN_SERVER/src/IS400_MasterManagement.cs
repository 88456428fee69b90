using System.Collections.Generic;
using System.ServiceModel;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.UserDataType;
using System.Collections.ObjectModel;
using System.ServiceModel.Web;

namespace K_FN_SERVER
{
    /// <summary>
    /// マスター管理のインターフェイス定義クラス
    /// </summary>
    [ServiceContract]
    public interface IS400_MasterManagement
    {
        /// <summary>
        /// マスター管理インポートをする
        /// </summary>
        /// <param name="masterManagementInf">マスター管理情報WSクラス</param>
        /// <returns>登録結果</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        bool ExcMasterManagement(WsMasterManagementInf masterManagementInf);

        /// <summary>
        /// ファイルを絞込み条件としたマスターデータ一覧を取得する
        /// </summary>
        /// <param name="wsFolderTypeInf">フォルダTYPE名称WSクラス</param>
        /// <returns>マスターデータ一覧</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        ObservableCollection<VmCodeNamePair<string, string>> GetMasterFileList(WsFolderTypeInf wsFolderTypeInf);

        /// <summary>
        /// マスターファイルを取得する
        /// </summary>
        /// <param name="newMasterManagementInf">マスター管理情報WSクラス</param>
        /// <returns>ファイルデータ</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        byte[] GetMasterFile(WsMasterManagementInf newMasterManagementInf);

        /// <summary>
        /// マスターファイルが存在するかのチェック
        /// </summary>
        /// <param name="masterFileImportInf">マスターファイルインポート情報VMクラス</param>
        /// <returns>存在フラグ</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        bool CheckMasterFile(WsMasterFileImportInf masterFileImportInf);

        /// <summary>
        /// マスターファイルの複写処理
        /// </summary>
        /// <param name="newMasterFileImportInf">マスターファイルインポート情報VMクラス</param>
        /// <returns>結果</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        bool CopyMasterFile(WsMasterFileImportInf newMasterFileImportInf);

        /// <summary>
        /// ログインユーザー情報(使用可を元に検索)
        /// </summary>
        /// <param name="wsQueryKihon">物件情報基本WSクラス</param>
        /// <returns>ログインユーザーリスト</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        IEnumerable<UdtSystemLoginInf> ReadLoginUserList(WsQueryBukenBase wsQueryKihon);

        /// <summary>
        /// マスターフォルダ存在チェック
        /// </summary>
        /// <param name="path">マスターフォルダのパス</param>
        /// <returns>なし</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        void ExistMasterFolder(string path);

        /// <summary>
        /// チェック処理(内部)
        /// </summary>
        /// <param name="master">物件DB分割読込WSクラス</param>
        /// <returns>物件DB分割読込WSクラス</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        WsReadBukenDBSplitInf CheckFileData(WsReadBukenDBSplitInf master);

        /// <summary>
        /// 基本マスター分割圧縮
        /// </summary>
        /// <param name="request">物件DB分割読込WSクラス</param>
        /// <returns>物件DB分割読込WSクラス</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        WsReadBukenDBSplitInf CompressionZumenSplit(WsReadBukenDBSplitInf request);
    }
}

using System.Collections.Generic;
using System.ServiceModel;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.DObject;
using System.ServiceModel.Web;

namespace K_FN_SERVER
{
    /// <summary>
    ///  物件管理DBのインターフェイス定義クラス
    /// </summary>
    [ServiceContract]
    public interface IZ010_BukenUtility
    {
        #region Post(Post)

        /// <summary>
        /// 物件DBを作成する。
        /// </summary>
        /// <param name="ws">物件操作WSクラス</param>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        void CreateBukenDB(WsBukenOperationInf ws);

        /// <summary>
        /// 物件をコピーする。
        /// </summary>
        /// <param name="ws">物件操作情報WSクラス</param>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        void CopyBukenDB(WsBukenOperationInf ws);

        /// <summary>
        /// 物件を移動する。
        /// </summary>
        /// <param name="ws">物件操作情報WSクラス</param>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        void MoveBukenDB(WsBukenOperationInf ws);
        
        /// <summary>
        /// 物件を削除する。
        /// </summary>
        /// <param name="ws">物件操作情報WSクラス</param>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        void DeleteBukenDB(WsBukenOperationInf ws);


        /// <summary>
        /// 物件圧縮(物件=250～300)
        /// </summary>
        /// <param name="ws">物件操作情報WSクラス</param>
        /// <returns>物件圧縮</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        byte[] CompressionBukenDB(WsBukenOperationInfSplit ws);

        /// <summary>
        /// 圧縮 分割(internal)
        /// </summary>
        /// <param name="tempFilePath">圧縮先一時ファイル</param>
        /// <returns>物件操作分割クラス</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        WsCompressionBukenDBSplitInf CompressionBukenDBSplit(string tempFilePath);

        /// <summary>
        /// 物件読込
        /// </summary>
        /// <param name="ws">物件操作情報WSクラス</param>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        void ReadCompression(WsBukenOperationInf ws); 
        
        /// <summary>
        /// 物件データ復元を行う
        /// </summary>
        /// <param name="ws">物件操作情報WSクラス</param>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        void SaveDataRestore(WsBukenOperationInf ws);

        /// <summary>
        /// 修復処理(物件)
        /// </summary>
        /// <param name="ws">物件操作情報WSクラス</param>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        void RepairBuken(WsBukenOperationInf ws);

        /// <summary>
        /// 修復処理(マスター)
        /// </summary>
        /// <param name="ws">物件操作情報WSクラス</param>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        void RepairMaster(WsBukenOperationInf ws);

        #endregion

        #region Post(Get)

        /// <summary>
        /// 物件管理情報を取得する。
        /// </summary>
        /// <param name="con">データベース接続情報DOクラス</param>
        /// <returns>物件管理表定義情報リスト</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        IEnumerable<UdtMstBukenKanriInf> GetBukenKanriInf(DObjDBConnectionInfo con);

        /// <summary>
        /// BUKENのMDF語ファイルからDB更新日時取得
        /// </summary>
        /// <param name="bukenMdfPath">物件MDFファイル</param>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        string GetMDFUpdDateTime(string bukenMdfPath);

        /// <summary>
        /// 物件DB名称変更
        /// </summary>
        /// <param name="ws">物件操作情報WSクラス</param>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        void RenameBukenDB(WsBukenOperationInf ws);

        #endregion

        #region Get

        /// <summary>
        /// プロジェクトに紐づくインスタンスに誤DBが存在しないかチェック
        /// </summary>
        /// <param name="instanceName">物件インスタンス</param>
        /// <returns>確認結果</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        IEnumerable<VmCodeNamePair<FnCommonConstant.CHECK_DB_SHUBETSU, string>> ReadDBName( string instanceName);

        /// <summary>
        /// プロジェクトに紐づくインスタンス内の物件DB名を取得する
        /// </summary>
        /// <param name="instanceName">物件インスタンス</param>
        /// <returns>物件DB名一覧</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        IEnumerable<VmTreeData> ReadBukenDBName(string instanceName);
        #endregion
        /// <summary>
        /// 物件DB(IFC)を作成する。
        /// </summary>
        /// <param name="ws">IFC登録物件情報WSクラス</param>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        void CreateBukenDBIfc(WsIFCRegist ws);

        /// <summary>
        /// DBバイナリデータを圧縮して送信
        /// </summary>
        /// <param name="ws">物件操作情報WSクラス</param>
        /// <returns>なし</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        void SendBukenBinaryData(WsBukenOperationInfSplit ws);

        /// <summary>
        /// ダウンロードするバッチファイル選択してバイナリデータを送信する
        /// </summary>
        /// <param name="ws">物件操作情報WSクラス</param>
        /// <returns>物件操作情報WS</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        WsBukenOperationInfSplit downloadBinaryData(WsBukenOperationInfSplit ws);

        /// <summary>
        /// bcpoutコマンド実行する
        /// </summary>
        /// <param name="ws">物件操作情報WSクラス</param>
        /// <returns>出力データ</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        byte[] RunBcpOutPutCommand(WsBukenOperationInfSplit ws);

        /// <summary>
        /// bcpinCommandコマンド実行する
        /// </summary>
        /// <param name="ws">物件操作情報WSクラス</param>
        /// <returns>なし</returns>
        [OperationContract]
        [WebInvoke(Method = "POST")]
        void RunBcpInPutCommand(WsBukenOperationInf ws);
    }
}

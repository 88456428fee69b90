using System;
using System.Collections.Generic;
using System.ServiceModel;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;

namespace K_FN_SERVER
{
    /// <summary>
    /// 自動チェック計算サービスクラス
    /// </summary>
    [ServiceContract]
    public interface IL010_CheckCalc
    {
        /// <summary>
        /// 引数のエラー情報を返却する
        /// </summary>
        /// <param name="request">
        /// </param>
        /// <returns></returns>
        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        bool SetErrorInfo(WsWriteErrInfo request);

        /// <summary>
        /// 引数のエラー情報を返却する
        /// </summary>
        /// <param name="request">
        /// </param>
        /// <returns></returns>
        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        bool WriteErrorData(WsWriteErrInfo request);

        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        bool GetGaiyo3Kamoku(WsQueryBukenBase pmBukenBase);

        /// <summary>
        /// エラー情報テーブルからエラー情報取得
        /// </summary>
        /// <param name="pmBukenBase"> ロット物件ベース</param>
        /// <returns>エラー一覧</returns>
        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        IEnumerable<UdtProofErrorInf> GetProofError(WsQueryBukenBase pmBukenBase);

        /// <summary>
        /// 計算処理の初期化とダミー比率明細データー作成
        /// </summary>
        /// <param name="ws">ロットパラメータ</param>
        /// <returns> 
        /// </returns>
        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        void PreCalculatingProcess(WsQueryBukenBase ws);

        /// <summary>
        /// 回折込み済み系割合を求めるための、仕上実績用ダミー木造在来比率明細を作成する
        /// </summary>
        /// <param name="ws">ロットパラメータ</param>
        /// <returns> 
        /// </returns>
        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        Nullable<int> CreateDummyLandaniaData(WsQueryBukenBase ws);

        /// <summary>
        /// ダミー比率明細テーブルを削除する
        /// </summary>
        /// <param name="ws">ロットパラメータ</param>
        /// <returns> 
        /// </returns>
        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        void DeleteDummyLandaniaData(WsQueryBukenBase ws);

        /// <summary>
        /// 計算処理初期化と原子内容データ、上位系工法番号データの作成
        /// 
        /// </summary>
        /// <param name="ws">
        /// ロット物件ベース
        /// 計算確認オプション
        /// ロット内No
        /// 接続先会社名
        /// 接続先データベース名
        /// ログ出力先
        /// 出力レベル
        /// 仕上集計外部数量CSVパス
        /// 部位別表外部数量CSVパス(現状、木造軸組み在来・ツーバイ在来のみ)
        /// プロキシサーバーパス
        /// プロキシポート
        /// </param>
        /// <returns>
        /// 計算処理のメッセージ出力レベル
        /// </returns>
        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        Nullable<int> InitializeCalculatingProcess(WsCalcInitial ws);

        /// <summary>
        /// 原子内容チェック(比容積Ｂ欠落、比容積Ｃ欠落、比容積Ｄ欠落、体積Ａ欠落項目、体積Ｂ欠落項目、体積Ｃ欠落項目、体積Ｄ欠落項面情報 面識別項目） WI処理
        /// </summary>
        /// <param name="ws">ロットパラメータ</param>
        /// <returns>計算処理のメッセージ出力レベル</returns>
        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        Nullable<int> CheckGaiyo(WsCheckInf ws);

        /// <summary>
        /// 躯体チェック(メモリ数量情報、仕上物体コード情報 仕上候補コード項目）
        /// </summary>
        /// <param name="ws">ロットパラメータ</param>
        /// <returns>計算処理のメッセージ出力レベル</returns>
        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        Nullable<int> CheckTategu(WsCheckInf ws);

        /// <summary>
        ///  仕上内容チェック(仕上面識別情報、仕上物体コード情報 仕上物体コード項目）WI処理
        /// </summary>
        /// <param name="ws">ロットパラメータ</param>
        /// <returns>計算処理のメッセージ出力レベル</returns>
        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        Nullable<int> CheckShiageList(WsCheckInf ws);

        /// <summary>
        /// 仕上内容チェック(仕上既製品情報情報、仕上物体コード情報 仕上既製品項目物体コード項目) WI処理
        /// </summary>
        /// <param name="ws">ロットパラメータ</param>
        /// <returns>計算処理のメッセージ出力レベル</returns>
        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        Nullable<int> CheckShiageHeyaD1(WsCheckInf ws);

        /// <summary>
        /// 木材比率チェック(木材部屋情報、木材比率情報、木材比率項目部屋＆通し＆木目＆向き＆扉)
        /// </summary>
        /// <param name="ws">ロットパラメータ</param>
        /// <returns>計算処理のメッセージ出力レベル</returns>
        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        Nullable<int> CheckMokuzaiHeyaE1(WsCheckInf ws);

        /// <summary>
        ///  在来比率チェック(ツーバイ比率情報)
        /// </summary>
        /// <param name="ws">ロットパラメータ</param>
        /// <returns>計算処理のメッセージ出力レベル</returns>

        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        Nullable<int> CheckMokuzaiLandaniaE9(WsCheckInf ws);

        /// <summary>
        /// 材木率チェック(材木披率２情報、材木績DB)
        /// </summary>
        /// <param name="ws">ロットパラメータ</param>
        /// <returns>計算処理のメッセージ出力レベル</returns>
        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        Nullable<int> CheckSaimoku(WsCheckInf ws);

        /// <summary>
        /// 木材比率明細書き込み
        /// </summary>
        /// <param name="ws">
        /// ベース物件情報
        /// </param>
        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        void WriteMokuzaiData(WsMokuzaiLandaniaInf ws);

        /// <summary>
        /// モニターチェック実行後、仕上比率明細書き込む
        /// </summary>
        /// <param name="ws">
        /// ロット物件ベース
        /// ロット内NO
        /// </param>
        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        void WriteShiageData(WsQueryShiageLandaniaEditedWrite ws);

        /// <summary>
        /// 仕上げ部屋情報を取得
        /// </summary>
        /// <param name="ws">物件情報</param>
        /// <returns>
        /// 仕上部屋一覧
        /// </returns>
        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        IEnumerable<UdtShiageHeyaInf> GetShiageLandaniaData(WsQueryBukenBase ws);

        /// <summary>
        /// 仕上比率明細取得
        /// </summary>
        /// <param name="ws">物件情報</param>
        /// <returns>
        /// 仕上比率明細
        /// </returns>
        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        WsQueryShiageLandaniaInfoResult GetShiageLandaniaMeisai(WsQueryBukenBase ws);

        /// <summary>
        /// 仕上比率明細取得
        /// </summary>
        /// <param name="ws">物件情報、部屋指定表示情報</param>
        /// <returns>
        /// 仕上比率明細
        /// </returns>
        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        WsQueryShiageLandaniaInfoResult GetShiageLandania(WsQueryShiageLandaniaInfo ws);

        /// <summary>
        /// 仕上比率部屋指定明細取得
        /// 戻り値を木材情報にて報告
        /// </summary>
        /// <param name="ws">仕上比率部屋指定明細のリスト型の引数データ</param>
        /// <returns>
        /// 現場特定結果
        /// </returns>
        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        IEnumerable<UdtShiageLandaniaInf> GetShiageLandaniaShiteiMeisai(WsQueryShiageLandaniaInfo ws);

        /// <summary>
        /// 仕上比率その他表示データ取得
        /// 戻り値を木材情報にて報告
        /// </summary>
        /// <param name="ws">物件情報、部屋指定表示情報</param>
        /// <returns>
        /// 仕上比率明細
        /// </returns>
        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        WsQueryShiageLandaniaInfoResult GetShiageLandaniaOther(WsQueryShiageLandaniaInfo ws);

        /// <summary>
        /// 集計データ作成
        /// </summary>
        /// <param name="ws">物件情報</param>
        /// <returns>
        /// 集計データ最終行
        /// </returns>
        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        WsStringData CreateShukeiData(WsQueryBukenBase ws);

        /// <summary>
        /// 汎用品、構造材の集計
        /// </summary>
        /// <param name="ws">ロット物件ベース、ロット内No、メッセージレベル、３要素科目情報</param>
        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        void KamokubetsuShukei(WsCheckInf ws);

        /// <summary>
        /// 開部科目別集計
        /// </summary>
        /// <param name="ws"></param>
        /// <returns></returns>
        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        void KaibetsuKamokubetsuShukei(WsCheckInf ws);

        /// <summary>
        /// 部位別集計
        /// </summary>
        /// <param name="ws">
        /// ロット物件ベース
        /// ロット内No
        /// メッセージレベル
        /// 会社コード
        /// 物件№
        /// </param>
        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        void BuibetsuShukei(WsQueryBukenBase ws);

        /// <summary>
        /// 部位別仕料（部位別集計､木材部位別統合データ作成含む）
        /// </summary>
        /// <param name="ws"></param>
        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        void BuibetsuShiryo(WsQueryBukenBase ws);

        /// <summary>
        /// 部位別表ﾌｧｲﾙ情報を更新する
        /// </summary>
        /// <param name="ws"></param>
        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
       void UpdateFileInf(WsVersionInf ws);

        /// <summary>
        /// 計算確認状態を変更
        /// </summary>
        /// <param name="ws">物件情報</param>
        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        void WriteEditCheck(WsComOption ws);

        /// <summary>
        /// 仕上比率明細のクリア
        /// </summary>
        /// <param name="ws">物件情報</param>
        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        void ClearEditCheckLandania(WsQueryBukenBase ws);

        /// <summary>
        /// TableFactory.Truncateを呼ぶ
        /// </summary>
        /// <param name="ws"></param>
        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        void TruncateShukeiTbl(WsComOption ws);

        /// <summary>
        /// エラーファイル一覧の明細情報を取得する
        /// </summary>
        /// <param name="ws"></param>
        /// <returns></returns>
        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        IEnumerable<UdtMstErrInf> GetErrorFileList(WsQueryKihon ws);

        /// <summary>
        /// 構成表情報の工法、構造材業種コードを整備する
        /// </summary>
        /// <param name="ws">ロット物件ベース</param>
        /// <returns>計算処理のメッセージ出力レベル</returns>
        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        bool WriteBrimenixKosei(WsCalcInitial ws);

        /// <summary>
        /// 仕上比率明細の工法、構造材業種コードを整備する
        /// </summary>
        /// <param name="ws">ロット物件ベース、ロット内No、３要素科目情報、メッセージレベル</param>
        /// <returns>計算処理のメッセージ出力レベル</returns>
        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        bool WriteShiageSeq(WsQueryShiageLandaniaEditedWrite ws);

        /// <summary>
        /// 部位別集計の工法、構造材業種コードを整備する
        /// </summary>
        /// <param name="ws">ロット物件ベース、ロット内No、計算確認、３要素科目情報、メッセージレベル</param>
        /// <returns>計算処理のメッセージ出力レベル</returns>
        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        bool WriteTateguSeq(WsTateguCheckCalcResult ws);

        /// <summary>
        /// 仕上比率明細の工法、構造材業種コードを整備する
        /// </summary>
        /// <param name="ws">ロット物件ベース、ロット内No、３要素科目情報、メッセージレベル</param>
        /// <returns>計算処理のメッセージ出力レベル</returns>
        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        bool WriteMokuzaiSeq(WsMokuzaiLandaniaInf ws);


        /// <summary>
        /// Ｄ９補正枝Ｎｏの保存実行
        /// </summary>
        /// <param name="ws"></param>
        /// <returns></returns>
        [OperationContract]
        [System.ServiceModel.Web.WebInvoke(Method = "POST")]
        bool WriteD9CorrectEdaNo(WsQueryBukenBase ws);
    }
}

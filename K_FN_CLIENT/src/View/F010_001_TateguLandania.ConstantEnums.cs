using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Net.Http;
using System.Runtime.Serialization.Json;
using Microsoft.VisualBasic.FileIO;
using Microsoft.Win32;
using Infragistics.Windows.DataPresenter;

using SOLREMEX.Constant;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.DataObject.DObject;


using PRINELIX.Constant;
using PRINELIX.Utility;

using BRATEFEN.Utility;


using IG_CLIENT_CUSTOM;



using AxCADBuilderLib;




namespace K_FN_CLIENT.View
{
    /// <summary>
    /// F010_001_TateguLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class F010_001_TateguLandania : KXamRibbonWindow, IReceivableFromParent
    {
        #region 非同期処理

        /// <summary>
        /// 物件の更新日時を更新する
        /// </summary>
        /// <example> このメソッドの呼出し方法
        /// <code>
        /// <![CDATA[
        /// private async void Button_Click(object sender, RoutedEventArgs e)
        /// {
        ///     bool result = await UpdateBukenUpdateDateAsync();
        ///
        ///     if (!result)
        ///     {
        ///         return;
        ///     }
        /// }
        /// ]]>
        /// </code>
        /// </example>
        private async Task<bool> UpdateBukenUpdateDateAsync()
        {
            var httpClient = KHttpClient.Instance;
            var userInfo = DObjClientUserInfo.Instance;

            WsCalcInitial request;
            {
                var param = new WsCalcInitial();
                param.BUKEN_NO = userInfo.SelectedBuken.BUKEN_NO;
                param.DBConnection = userInfo.DBConnection;
                param.BukenName = userInfo.SelectedBuken.BUKEN_NM;
                request = param;
            }
            var response = await httpClient.SendAbsoluteRequestAsync
                                   <WsCalcInitial>("Z010_BukenKanri.svc/UpdateBukenUpdateDate", request);
            var status = ServiceUtility.GetStatus(response);
            if (status.ToEnum<ServiceStatusConstant.Z010_BUKEN_UPDATE_DATE>()
                        != ServiceStatusConstant.Z010_BUKEN_UPDATE_DATE.ATTENTION)
            {
                return false;
            }
            return true;
        }
        #endregion 非同期処理

        #region 定数

        /// <summary>
        /// データ編集処理のキー割り当て定義
        /// </summary>
        private enum DATA_EDIT_KEY_ASSIGN : int
        {
            /// <summary>
            /// 未定
            /// </summary>
            NONE = 0,

            // 编辑
            /// <summary>
            /// コピー (Ctrl + C)
            /// </summary>
            COPY = 1,
            /// <summary>
            /// 切り取り (Ctrl + X) (Shift + Delete)
            /// </summary>
            CUT = 2,
            /// <summary>
            /// クリア (Delete)
            /// </summary>
            CLEAR = 3,
            /// <summary>
            /// 貼り付け ( Ctrl + V ) ( Shift + Insert)
            /// </summary>
            PASTE = 4,
            /// <summary>
            /// 元に戻す ( Ctrl + Z )
            /// </summary>
            UNDO = 5,
            /// <summary>
            /// やり直し ( Ctrl + Y )
            /// </summary>
            REDO = 6,
        }

        /// <summary>
        /// 移動処理のキー割り当て定義
        /// </summary>
        private enum MOVE_CELL_KEY_ASSIGN : int
        {
            /// <summary>
            /// 未定
            /// </summary>
            NONE = 0,
            /// <summary>
            /// 上セルへ移動 (↑)
            /// </summary>
            UP = 1,
            /// <summary>
            /// 下セルへ移動 (↓)
            /// </summary>
            DOWN = 2,
            /// <summary>
            /// 左セルへ移動 (←)(Shift + Tab)
            /// </summary>
            LEFT = 3,
            /// <summary>
            /// 右セルへ移動 (→)(Tab)
            /// </summary>
            RIGHT = 4,
            /// <summary>
            /// 行左端へ移動 (Home)
            /// </summary>
            ROW_TOP = 5,
            /// <summary>
            /// 行右端へ移動 (End)
            /// </summary>
            ROW_END = 6,
            /// <summary>
            /// グリッド左端へ移動 (Ctrl + Home)
            /// </summary>
            GRID_TOP = 7,
            /// <summary>
            /// グリッド右端へ移動 (Ctrl + End)
            /// </summary>
            GRID_END = 8,
            /// <summary>
            /// ページアップ (Page Up)
            /// </summary>
            PAGE_TOP = 9,
            /// <summary>
            /// ページダウン (Page Down)
            /// </summary>
            PAGE_END = 10,
        }

        /// <summary>
        /// 行ロック制御モード定義
        /// </summary>
        private enum ROW_LOCK_MODE : int
        {
            /// <summary>
            /// 変更なし
            /// </summary>
            NO_LOCK = 0,
            /// <summary>
            /// ロックのみ実施
            /// </summary>
            ONLY_LOCK = 1,
            /// <summary>
            /// アンロック貼り付け後ロック
            /// </summary>
            UNLOCK_LOCK = 2,
            /// <summary>
            /// アンロックのみ実施
            /// </summary>
            ONLY_UNLOCK = 3,
        }

        /// <summary>
        /// 細目クリア処理きっかけ区分
        /// </summary>
        /// <remarks>
        /// DB上の区分とは別</remarks>
        private enum SAIMOKU_CLEAR_KICK_KUBUN : int
        {
            /// <summary>
            /// 建具本体の項目変更
            /// </summary>
            TATEGU_HONTAI = 1,
            /// <summary>
            /// 建具周り枠の項目変更
            /// </summary>
            TATEGU_MAWARI = 2,
        }

        /// <summary>
        /// 表示状態保存時データ永続化区分
        /// </summary>
        private enum SAVE_CONFIG_TYPE : int
        {
            /// <summary>
            /// 表示レイアウト順序、行列固定状態、表示モード
            /// </summary>
            ALL = 0,
            /// <summary>
            /// 表示レイアウト順序、行列固定状態
            /// </summary>
            EXCEPT_STATUS = 1,
            /// <summary>
            /// 表示モードのみ
            /// </summary>
            ONLY_DISPLAY_MODE = 2,
        }

        /// <summary>
        /// 建具本体入力チェック結果
        /// </summary>
        public enum VALIDATE_HONTAI_RESULT : int
        {
            /// <summary>
            /// 検索エラーなし
            /// </summary>
            NO_ERROR = 0,
            /// <summary>
            /// 検索データなし
            /// </summary>
            NOT_FOUND_DATA = 1,
            /// <summary>
            /// 入力必須項目エラー
            /// </summary>
            END_EDIT_FAIL = 2,
            /// <summary>
            /// 建具記号空白エラー
            /// </summary>
            TATEGU_KIGO_EMPTY = 3,
            /// <summary>
            /// 建具記号英字小文字エラー
            /// </summary>
            TATEGU_KIGO_SMALL_AA2ZZ = 4,
            /// <summary>
            /// 開区分重複エラー
            /// </summary>
            BRIMENIX_TYPE_DOUBLE = 5,
            /// <summary>
            /// 面積重複エラー
            /// </summary>
            DUPLICATE_DATA = 6,
        }

        /// <summary>
        /// 周り枠入力チェック結果
        /// </summary>
        private enum VALIDATE_MAWARI_RESULT : int
        {
            /// <summary>
            /// 検索エラーなし
            /// </summary>
            NO_ERROR = 0,
            /// <summary>
            /// 検索データなし
            /// </summary>
            NOT_FOUND_DATA = 1,
            /// <summary>
            /// 入力必須項目エラー
            /// </summary>
            END_EDIT_FAIL = 2,
            /// <summary>
            /// 規格引算段数シフトエラー
            /// </summary>
            KIKAKU_ROW_START = 3,
            /// <summary>
            /// 科目コード空エラー
            /// </summary>
            KAMOKU_CODE_NULL = 4,
        }

        /// <summary>
        /// 書込み処理を行ったきっかけ
        /// </summary>
        /// <remarks>
        /// 建具本体のデータが同一か判定する。</remarks>
        private enum WRITE_EDIT_DATA_REASON : int
        {
            /// <summary>
            /// ウィンドウ終了時書込み
            /// </summary>
            ON_WINDOW_CLOSE = 0,
            /// <summary>
            /// 建具本体の行移動時書込み
            /// </summary>
            ON_HONTAI_MOVED = 1,
            /// <summary>
            /// 建具本体の四角数再計算完了時書込み
            /// </summary>
            ON_HONTAI_SQUARE = 2,
            /// <summary>
            /// 保存ボタン押下時書込み
            /// </summary>
            ON_CURRENT_SAVE = 3,
            /// <summary>
            /// 繰返し書込み（全行をチェックする）
            /// </summary>
            ON_REPEAT = 4,
        }

        /// <summary>
        /// 編集データ書込み処理結果
        /// </summary>
        private enum WRITE_EIDT_DATA_RESULT : int
        {
            /// <summary>
            /// 処理結果：成功
            /// </summary>
            SUCCESS = 0,
            /// <summary>
            /// 処理結果：承認状態エラー
            /// </summary>
            VIEW_PROOF_ERROR = 1,
            /// <summary>
            /// 処理結果：入力ゼロ行
            /// </summary>
            ZERO_DATA = 2,
            /// <summary>
            /// 処理結果：建具本体入力エラー
            /// </summary>
            INVALID_HONTAI = 3,
            /// <summary>
            /// 処理結果：建具周り枠入力エラー
            /// </summary>
            INVALID_MAWARI = 4,
            /// <summary>
            /// 処理結果：建具本体レコード指定エラー
            /// </summary>
            NOT_FOUND_DATA = 5,
            /// <summary>
            /// 処理結果：編集データ生成失敗
            /// </summary>
            FAIL_DATA_MAKE = 6,
            /// <summary>
            /// 処理結果：書込み失敗
            /// </summary>
            FAIL_WRITE = 7,
        }
        #endregion 定数
    }
}

/*
 * Asks a web service to record a new update date for the currently selected BUKEN and reports
 * whether it succeeded, alongside private enums for save-setting scope, the cause of a tree update
 * and the outcome of a file-update check. The method reads the shared client user info singleton
 * for the selected BUKEN's number and name and the DB connection, posts them to the service and
 * maps the returned status to a boolean.
 */
using System;
using System.Data.SqlTypes;
using System.Threading.Tasks;
using System.Net.Http;
using System.Windows;
using System.Windows.Controls;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.WebService;
using PRINELIX.Utility;
using SOLREMEX.DataObject.DObject;
using BRATEFEN.Utility;
using IG_CLIENT_CUSTOM;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;

namespace K_FN_CLIENT.View {
    /// <summary>
    /// 木材比較・K-FR一括受入
    /// </summary>
    public partial class H100_001_MokuzaiLandania : KXamRibbonWindow, IReceivableFromParent {

        #region メソッド

        /// <summary>
        /// 物件更新日を更新する
        /// </summary>
        /// <returns>非同期Task</returns>
        private async Task<bool> UpdateBukenDataTime() {
            // Both objects are shared instances, so the request uses whichever BUKEN is selected
            // when this runs.
            var httpClient = KHttpClient.Instance;
            var clientUserInfo = DObjClientUserInfo.Instance;
            // Only the BUKEN number, name and DB connection are filled in on this payload.
            var param = new WsCalcInitial();
            param.BUKEN_NO = clientUserInfo.SelectedBuken.BUKEN_NO;
            param.DBConnection = clientUserInfo.DBConnection;
            param.BukenName = clientUserInfo.SelectedBuken.BUKEN_NM;
            // No try/catch surrounds this await, so a failing request throws to the caller instead
            // of returning false.
            var response = await httpClient.SendAbsoluteRequestAsync("Z010_BukenKanri.svc/UpdateBukenUpdateDate", param);
            string status = ServiceUtility.GetStatus(response);
            // Only the OK value of the status enum counts as success; every other status gives
            // false.
            if (status.ToEnum<ServiceStatusConstant.Z010_BUKEN_UPDATE_DATE>() == ServiceStatusConstant.Z010_BUKEN_UPDATE_DATE.OK) {
                return true;
            } else {
                return false;
            }
        }

        #endregion メソッド

        #region データ更新設定場所

        /// <summary>
        /// データ更新設定場所
        /// </summary>
        private enum SAVE_CONFIG_TYPE {
            /// <summary>全て</summary>
            ALL,
            /// <summary>状態以外</summary>
            EXCEPT_STATUS,
            /// <summary>表示方法のみ</summary>
            ONLY_DISPLAY_MODE
        }

        #endregion

        #region 図面ファイル更新時挙動設定

        /// <summary>
        /// ツリー更新要因
        /// </summary>
        private enum TREE_UPDATE_FACTOR {
            /// <summary>部屋追加</summary>
            APPEND_HEYA,
            /// <summary>部屋削除</summary>
            DELETE_HEYA,
            /// <summary>それ以外</summary>
            OTHER
        }

        /// <summary>
        /// ファイル更新時の挙動設定結果
        /// </summary>
        private enum UPDATE_RESULT {
            /// <summary>チェック中エラー</summary>
            CHECK_ERROR,
            /// <summary>なし</summary>
            NONE,
            /// <summary>削除された</summary>
            DELETE,
            /// <summary>今まで通りの挙動</summary>
            OK,
            /// <summary>未施工にする</summary>
            NG
        }


        #endregion
    }
}

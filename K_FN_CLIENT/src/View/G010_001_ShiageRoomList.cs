/*
 * These members of the partial window class load the room unit-price grid and handle copy-paste
 * and delete on it. firstReadTabel fills the pull-down lists and error list on the view model from
 * DataLoader. readTabel sends the current filter fields to the GetShiageRoomList service and binds
 * the result to the heyaListData grid. copyHeyaList inserts one row per clipboard entry, and
 * deleteExecuted deletes rows. The view model, the grid and newHeyaInf are shared state, and each
 * insert or delete runs between LogUtility.InitializeLogInfo and resetting LogInfo to null.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using Infragistics.Windows.DataPresenter.Events;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using Infragistics.Windows.Controls;
using System.Windows.Controls;

using BRATEFEN.Utility;

using K_FN_CLIENT.Utility;
using System.Net.Http;
using System.Collections;
using SOLREMEX.DataObject.WebService;
using System;
using System.Threading.Tasks;
using BRATEFEN;
using IG = IG_CLIENT_CUSTOM;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 単価・貼付処理のウィンドウ
    /// </summary>
    public partial class G010_001_ShiageRoomList : IG.KXamRibbonWindow, K_FN_CLIENT.View.IReceivableFromParent
    {

        #region Private methods

        /// <summary>
        /// 行の複製挿入を実行する
        /// </summary>
        /// <returns>Task</returns>
        private async void insertCopyLineExecuted()
        {
            // Passing null means no key event exists to mark as handled; async void means callers
            // cannot await or catch failures.
            await this.insertCopyLineCommand(null);
        }

        /// <summary>
        /// 室単価情報の複製
        /// </summary>
        /// <param name="e"> KeyEventArgsを持つオブジェクト</param>
        /// <returns>true:正常にデータ複製できた場合。false:コピー処理が途中でエラーになった場合。データが0件。貼り付け不可な場合。</returns>
        private async Task<bool> copyHeyaList(KeyEventArgs e = null)
        {
            //// 選択したレコード数取得
            int selectedRecordsNumber = this.heyaListData.SelectedItems.Records.Count;

            // With no grid row selected, nothing is parsed or inserted and the method still
            // returns true.
            if (selectedRecordsNumber > 0)
            {
                if (e != null)
                {
                    // Marks the key event handled only when at least one row is selected, so with
                    // no selection the key reaches other handlers.
                    e.Handled = true;
                }

                //// クリップボードの室情報用文字列を解析
                IList<VmShiageLandaniaViewContent> clipboardHeyaList = this.parseClipboard(CLIPBOARD_QUERY_TYPE.HEYA_LIST) as IList<VmShiageLandaniaViewContent>;

                //// クリップボードのデータが0件の場合は処理終了
                if (clipboardHeyaList == null || clipboardHeyaList.Count == 0)
                {
                    // An empty or unparsable clipboard counts as success, not as an error.
                    return true;
                }

                // If even one clipboard entry fails isTargetNaigaiContent, none are inserted. This
                // is all-or-nothing and also returns true.
                if (clipboardHeyaList.Any(v => !this.isTargetNaigaiContent(v)))
                {
                    return true;
                }

                foreach (VmShiageLandaniaViewContent clipboardContent in clipboardHeyaList)
                {
                    // Log context is set for each entry, so each insert is logged separately.
                    LogUtility.InitializeLogInfo(this.GetType().Name, "insertCopyLineCommand");
                    if (!await this.insertCopyHeyaList(clipboardContent))
                    {
                        // The log context is cleared before the early return so a failed insert
                        // does not leave it set. Entries inserted before the failure remain.
                        LogUtility.LogInfo = null;
                        return false;
                    }
                    LogUtility.LogInfo = null;
                }
            }

            return true;
        }

        /// <summary>
        /// 室単価情報を削除する
        /// </summary>
        /// <returns>Task</returns>
        private async void deleteExecuted()
        {
            // The log context wraps the whole delete and is cleared only after the awaited delete
            // finishes.
            LogUtility.InitializeLogInfo(this.GetType().Name);
            await this.deleteHeyaList();
            LogUtility.LogInfo = null;
        }

        /// <summary>
        /// 初期表示用の情報を取得する
        /// </summary>
        /// <returns>Task</returns>
        private async Task<bool> firstReadTabel()
        {
            // The query fields come from the logged-in user's selected project and connection, so
            // that selection must exist before this runs.
            WsQueryBukenBase ws = new WsQueryBukenBase { BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM, DBConnection = DObjClientUserInfo.Instance.DBConnection, SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM };

            // 共通オプション情報
            this.comOptionInf = await DataLoader.GetComOptionInf(ws);

            // 検索プルダウン基本設定
            //階情報
            this.vmShiageRoomList.FloorList = await DataLoader.GetBrimenix(ws);
            // A blank code/name pair at index 0 gives the floor filter an empty choice.
            this.vmShiageRoomList.FloorList.Insert(0, new VmCodeNamePair<string, string> { Code = string.Empty, Name = string.Empty });
            //室タイプ情報
            this.vmShiageRoomList.TypeList = await DataLoader.GetGaiyo3TypeInf(ws);

            // 担当者情報
            this.vmShiageRoomList.TantoshaList = await DataLoader.GetTantoshaInf(ws);
            // A null entry at index 0 serves as the blank choice for the person list.
            this.vmShiageRoomList.TantoshaList.Insert(0, null);

            // エラー情報
            this.mstErrorList = await DataLoader.GetErrorFileList();

            // Every step either completes or throws, so the only result is true.
            return true;
        }

        /// <summary>
        /// 単価情報の表示
        /// </summary>
        /// <returns>実行結果</returns>
        private async Task<bool> readTabel()
        {
            var ws = new WsQueryShiageRoomList();

            var user = DObjClientUserInfo.Instance;
            ws.DBConnection = user.DBConnection;
            ws.SystemUserName = user.SystemUserInfo.USER_NM;
            ws.BukenName = user.SelectedBuken.BUKEN_NM;
            ws.TypeBetsuFlag = this.typeBetsuFlg;
            ws.NaigaiKubun = this.vmShiageRoomList.NaigaiKbn;
            ws.ShiageKubun = this.shiageKbn;
            ws.ShiageShukei = this.shiageKbnShukeiKbn;

            var client = KHttpClient.Instance;
            var response = await client.SendAbsoluteRequestAsync("G100_ShiageRoomList.svc/GetShiageRoomList", ws);
            var status = ServiceUtility.GetStatus(response);
            // Any status other than NORMAL_END shows a warning and returns false, leaving the grid
            // and stored lists unchanged.
            if (status.ToEnum<ServiceStatusConstant.G100_GET_SHIAGE_ROOM_LIST>() != ServiceStatusConstant.G100_GET_SHIAGE_ROOM_LIST.NORMAL_END)
            {
                MessageBox.Show(Resource.Message.EG100_003, string.Empty, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }

            var resultInf = ServiceUtility.GetResponseObject<IEnumerable<UdtShiageHeyaInf>>(response);
            // The raw service result is kept separately from the edit copy built on the next line.
            this.roomListReading = resultInf;

            this.vmShiageRoomList.EditingRoomListInf = this.createEditingRoomList(resultInf);

            // The grid is bound to the same collection held by the view model, so edits in one
            // appear in the other.
            this.heyaListData.DataSource = this.vmShiageRoomList.EditingRoomListInf;

            // Rows that pass containsNewHeyaKey are appended to newHeyaInf through selectRoom. The
            // list is not cleared here, so repeated reads add to it.
            this.newHeyaInf.AddRange(this.vmShiageRoomList.EditingRoomListInf.Where(this.containsNewHeyaKey).Select(selectRoom).ToList());

            return true;
        }

        #endregion
    }

}

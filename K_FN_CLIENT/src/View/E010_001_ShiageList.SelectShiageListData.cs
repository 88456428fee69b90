/*
 * Loads the list rows, their spec rows and their detail rows from the web service into the view
 * model, and reports true on success, false on failure and null when the user cancels. When the
 * view model's code kind is -1, it first asks the server for a row count and lets the user stop a
 * large load. It then requests the data through the data loader and resets the undo/redo buffer.
 * It binds the result and updates the append-input flag on the window. A lock conflict is checked
 * only after the data is bound.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls.Primitives;
using IG_CLIENT_CUSTOM;
using GrapeCity.Win.MultiRow;
using BRATEFEN.Utility;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.DataObject.UserDataType;
using K_FN_CLIENT.Utility;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// E010_001_ShiageList.xaml の相互作用ロジック
    /// </summary>
    public partial class E010_001_ShiageList : KXamRibbonWindow, IReceivableFromParent
    {
        /// <summary>
        /// 仕上リスト情報を取得します
        /// </summary>
        /// <param name="motoBui">元部位コード区分</param>
        /// <returns>仕上リスト情報（取得成功時：true、取得失敗時：false、中断時：null）</returns>
        private async Task<bool?> SelectDataMethod(int? motoBui)
        {
            // Filled only on the count path (code kind -1); otherwise it stays 0 and is not used.
            int shiageListCnt = 0;

            WsQueryShiageList WsQueryShiageList = new WsQueryShiageList
            {
                DBConnection = this.QueryBukenBase.DBConnection,
                BukenName = this.QueryBukenBase.BukenName,
                SHORI_KBN = this.vmShiageList.intBuiCdKbn == -1 ? 1 : 2,
                SHIAGE_CD_SORT = char.Parse(this.shiageCodeNarabi.ToString())
            };

            // The count query and the size prompt run only for code kind -1; any other kind goes
            // straight to the data request.
            if (this.vmShiageList.intBuiCdKbn == -1)
            {
                // Process kind is 1 for the FN0010 and FN0010_Resize call kinds and 2 for every
                // other call kind.
                var request = new WsQueryShiageList
                {
                    DBConnection = this.QueryBukenBase.DBConnection,
                    BukenName = this.QueryBukenBase.BukenName,
                    SHORI_KBN = this.paramCallKbn == FnCommonConstant.CALL_KBN.FN0010 || this.paramCallKbn == FnCommonConstant.CALL_KBN.FN0010_Resize ? 1 : 2,
                    CALL_KBN = this.paramCallKbn,
                    SanshoMotoBukenName = DObjClientUserInfo.Instance.SelectedBuken == null ? null : DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM
                };

                var json = await KHttpClient.Instance.SendAbsoluteRequestAsync(Utility.WebServiceCallUtility.GetBaseURL(request.DBConnection.InstanceName, null), "E010_ShiageList.svc/GetShiageListCount", request);

                // A NoRelatedDB status ends the load with false before any view model state or the
                // undo/redo buffer is touched.
                if (json.GetStatus().ToEnum<ServiceStatusConstant.Z010_CREATE_BUKEN_DB>() == ServiceStatusConstant.Z010_CREATE_BUKEN_DB.NoRelatedDB)
                {
                    MessageBox.Show(Resource.Message.EZ999_008, this.msgTitle, MessageBoxButton.OK, MessageBoxImage.Warning);
                    return false;
                }

                shiageListCnt = json.GetResponseObject<int>();

                // The check is strictly greater than, so 10000 rows load without asking and 10001
                // rows trigger the Yes/No prompt.
                if (shiageListCnt > 10000)
                {
                    MessageBoxResult result = MessageBox.Show(Resource.Message.QE010_005, this.msgTitle, MessageBoxButton.YesNo, MessageBoxImage.Warning);
                    if (result == System.Windows.MessageBoxResult.No)
                    {
                        // 「いいえ」が押下された場合は、処理終了
                        return null;
                    }
                }
            }

            // The user-chosen code order is sent only for code kind -1; other kinds always send
            // '1'. The display exclusion flag is passed as NeedHaita only for FN0020, or for
            // FN0010_Kiki with edit mode checked; every other case sends false.
            WsShiageListKikaku WsShiageList = new WsShiageListKikaku
            {
                DBConnection = this.QueryBukenBase.DBConnection,
                SystemUserName = this.QueryBukenBase.SystemUserName,
                BukenName = this.QueryBukenBase.BukenName,
                SHORI_KBN = this.vmShiageList.intBuiCdKbn == -1 ? 1 : 2,
                BUI_CD_KBN = this.vmShiageList.intBuiCdKbn,
                SHIAGE_CD_SORT = (this.vmShiageList.intBuiCdKbn == -1) ? char.Parse(this.shiageCodeNarabi.ToString()) : '1',
                CallKbn = (int)this.paramCallKbn,
                HaitaShoriKbn = 2,
                MOTO_BUI_CD_KBN = motoBui,
                NeedHaita = this.paramCallKbn == FnCommonConstant.CALL_KBN.FN0020 || (this.paramCallKbn == FnCommonConstant.CALL_KBN.FN0010_Kiki && this.editMode.IsChecked == true) ? this.vmShiageList.DispExclusionFlg : false,
                HaitaKbn = 1300,
                HaitaStatus = new UdtHaitaStatus(),
                CALL_KBN = this.paramCallKbn,
                SanshoMotoBukenName = DObjClientUserInfo.Instance.SelectedBuken == null ? null : DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM
            };

            var resShiageListKikaku = await K_FN_CLIENT.Utility.DataLoader.GetShiageListKikaku(WsShiageList);

            // A null list means the request failed; the existing view model data and undo history
            // are left as they were.
            if (resShiageListKikaku.ShiageList == null)
            {
                MessageBox.Show(Resource.Message.EZ999_008, this.msgTitle, MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }

            // Runs before the view model lists are replaced, so undo/redo history never points at
            // rows from the previous load. It also runs on the empty-result path and on the
            // null-spec-list path.
            this.resetRedoUndoBuffer();

            if (!resShiageListKikaku.ShiageList.Any())
            {
                // An empty result turns on append-input mode for any code kind other than -1; for
                // -1 the flag is cleared.
                this.appendInputModeFlg = this.vmShiageList.intBuiCdKbn == -1 ? false : true;
                this.vmShiageList.ShiageListInf = resShiageListKikaku.ShiageList;
                this.vmShiageList.ShiageListKikakuInf = resShiageListKikaku.KikakuList;
                if (!string.IsNullOrEmpty(this.QueryBukenBase.BukenName))
                {
                    // Detail rows are cleared only when a property name is set; otherwise the
                    // previous detail rows stay.
                    this.vmShiageList.SaimokuInf = new List<UdtShiageListSaimokuInf>();
                }
                return true;
            }

            if (this.appendInputModeFlg)
            {
                this.appendInputModeFlg = false;
            }

            // Here the list has rows but the spec list is null, so both bound lists are emptied
            // rather than keeping a partial result.
            if (resShiageListKikaku.KikakuList == null)
            {
                MessageBox.Show(Resource.Message.EZ999_008, this.msgTitle, MessageBoxButton.OK, MessageBoxImage.Warning);
                this.vmShiageList.ShiageListInf = Enumerable.Empty<UdtShiageListInf>();
                this.vmShiageList.ShiageListKikakuInf = Enumerable.Empty<UdtShiageListKikakuInf>();
                return false;
            }

            this.vmShiageList.SaimokuInf = resShiageListKikaku.SaimokuInf;

            // A row number of 0 is stored as null before binding.
            foreach (var item in resShiageListKikaku.ShiageList.Where(x => x.GYO_NO == 0))
            {
                item.GYO_NO = null;
            }

            this.vmShiageList.ShiageListInf = resShiageListKikaku.ShiageList;
            this.vmShiageList.ShiageListKikakuInf = resShiageListKikaku.KikakuList;

            if (WsShiageList.HaitaShoriKbn == 3)
            {
                return true;
            }

            // An empty lock-holder name means no conflict. The data bound above stays loaded
            // whether or not a conflict is found.
            if (string.IsNullOrEmpty(resShiageListKikaku.HaitaStatus.UserName))
            {
                return true;
            }

            // 排他エラーの場合は処理を終了
            MessageBox.Show(string.Format(Resource.Message.IZ999_009, resShiageListKikaku.HaitaStatus.UserName), Resource.Display.MSG_HAITA_TITLE, MessageBoxButton.OK, MessageBoxImage.Warning);
            // On a conflict the message shows the holder's name, and false is returned although
            // the lists are already replaced.
            return false;
        }
    }
}

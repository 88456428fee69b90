/*
 * Handles three kinds of edit in the property menu window: picking a color, selecting a tree node,
 * and editing the remarks box, all working on the shared activeBuken and selectTreeInfo fields. A
 * color or remarks change asks callHaiaControl for a lock, sends an UpdateBukenKanriInf request
 * with the whole record and one changed field, and releases the lock in a finally block. It then
 * shows an error or calls refreshBukenList. A tree selection clears the previous node's state,
 * shows a folder path for the new node that depends on the connection mode, and reloads the list.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text.RegularExpressions;
using Regex = System.Text.RegularExpressions.Regex;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Media;
using IG_CLIENT_CUSTOM;
using Infragistics.Windows.DataPresenter;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using PRINELIX.Utility;
using K_FN_CLIENT_USER;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using BRATEFEN.Utility;
using Path = System.IO.Path;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 物件メニュー
    /// </summary>
    public partial class B010_001_BukenMenu : KXamRibbonWindow
    {
        #region Event関連Method

        /// <summary>
        /// ピッカーで選択した物件の色を変更する。
        /// </summary>
        private async void cp_ColorSelected(object sender, ColorPickedEventArgs e)
        {
            //Serverにアクセスしないなら排他を行わない。
            if (!DObjDBConnectionInfo.IsReferenceModeClient)
            {
                // The picked color is turned into the integer form stored in BUKEN_COLOR, so the
                // two can be compared directly.
                Color? pickedColor = e.PickedColor;
                int newColor = ColorUtility.ColorToInt24(pickedColor.Value);

                // The record is held in a local because activeBuken can change during the awaits
                // below; for example, a tree selection sets it to null. The lock, request and
                // release must all use the same record.
                UdtBukenKanri activeBukenTmp = this.activeBuken;
                // Nothing is sent when no record is selected or the color did not change.
                if (activeBukenTmp != null && newColor != activeBukenTmp.BUKEN_COLOR)
                {
                    // 排他制御処理
                    bool retExclusion = await this.callHaiaControl(this,
                            FnCommonConstant.EXCUSION_KBN.BUKEN_UPDATE_COLOR,
                            FnCommonConstant.LOCK_KBN.ADD,
                            activeBukenTmp.BUKEN_NM);
                    // On refusal, callHaiaControl has already shown the reason, so the handler
                    // just stops without sending anything.
                    if (!retExclusion)
                    {
                        return;
                    }

                    // The request carries the record's current values, including UPDATE_DT, with
                    // only BUKEN_COLOR replaced by the new value.
                    UdtMstBukenKanriInf beforeUpdateData = new UdtMstBukenKanriInf()
                    {
                        UPDATE_CD = "U",
                        BUKEN_NO = activeBukenTmp.BUKEN_NO,
                        BUKEN_NM = activeBukenTmp.BUKEN_NM,
                        UPDATE_DT = activeBukenTmp.UPDATE_DT,
                        BUKEN_KANRI_NO = activeBukenTmp.BUKEN_KANRI_NO,
                        BIKO = activeBukenTmp.BIKO,
                        BUKEN_COLOR = newColor
                    };
                    // ShoriKubun is 6 for this color update, while the remarks update in
                    // biko_LostFocus sends 7 to the same endpoint.
                    WsBukenHenshuKey param = new WsBukenHenshuKey
                    {
                        DBConnection = DObjClientUserInfo.Instance.DBConnection,
                        ShoriKubun = 6,
                        UdtMstBukenKanriInf = beforeUpdateData
                    };

                    // 物件情報を更新
                    KHttpClient client = KHttpClient.Instance;
                    HttpResponseMessage responseMessage;
                    // The lock is released in finally, so it is freed even if the send throws.
                    // That exception still leaves this async void handler.
                    try
                    {
                        responseMessage = await client.SendAbsoluteRequestAsync(
                                "Z010_BukenKanri.svc/UpdateBukenKanriInf", param);
                    }
                    finally
                    {
                        // 排他制御処理
                        await this.callHaiaControl(this,
                                FnCommonConstant.EXCUSION_KBN.BUKEN_UPDATE_COLOR,
                                FnCommonConstant.LOCK_KBN.DELETE,
                                activeBukenTmp.BUKEN_NM);
                    }

                    // Only NG_COMPLETE counts as failure; every other status falls through to the
                    // refresh.
                    string resultStatus = ServiceUtility.GetStatus(responseMessage);
                    if (resultStatus.ToEnum<ServiceStatusConstant.Z010_BUKEN_KANRI_UPDATE_BUKEN_KANRI_INF>() ==
                            ServiceStatusConstant.Z010_BUKEN_KANRI_UPDATE_BUKEN_KANRI_INF.NG_COMPLETE)
                    {
                        // 更新できなかったらメッセージを表示する。
                        MessageBox.Show(this, Message.EZ999_004, Display.WIN_B010_001, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    }
                    else
                    {
                        // Reloading the list makes the new color visible in the grid.
                        await refreshBukenList();
                    }
                }
            }
        }

        /// <summary>
        /// 選択されたノードの物件一覧を表示する。
        /// </summary>
        public async void dataTree_SelectedItemChanged(object sender, RoutedEventArgs e)
        {
            // 切り替え前に表示中の物件の選択と備考欄をクリア
            if (this.selectTreeInfo != null)
            {
                // The root list is saved first, because DataContext is cleared and then set back
                // to it below.
                IList<VmTree<VmTreeData>> rootNodes = this.dataTree.DataContext as IList<VmTree<VmTreeData>>;

                // Clearing the active record here means a later remarks comparison has no record
                // to write to, so old text cannot be saved against the wrong record.
                this.activeBuken = null;
                this.biko.Text = string.Empty;

                this.selectTreeInfo.IsSelected = false;

                // This clears the filters on the first field layout so they do not carry over to
                // the next node's list. At least one layout is required.
                this.bukenGrid.FieldLayouts[0].RecordFilters.Clear();

                // Setting DataContext to null and back to the same list makes the tree's bindings
                // re-evaluate. Any exception is only written to the console.
                try
                {
                    this.dataTree.DataContext = null;
                    this.dataTree.DataContext = rootNodes;
                }
                catch { Console.WriteLine("dataTree_SelectedItemChanged... Exception発生"); }

            }

            // このコレクションに表示中のノードを登録する
            this.selectTreeInfo = this.dataTree.SelectedItem as VmTree<VmTreeData>;

            // Nodes without Tree data change the selection but leave the path and list as they
            // are.
            if (this.selectTreeInfo != null && this.selectTreeInfo.Tree != null)
            {
                // In standalone mode the path box binds to the tree object itself. The other two
                // branches build a network path string and write it to Text.
                if (WebServiceCallUtility.IsStandAlone())
                {
                    this.folderPath.DataContext = this.selectTreeInfo.Tree;
                }
                else if (KHttpClient.IsCloudMode)
                {
                    // 共有名以降のパスにWEBSのホスト名を付ける
                    string netHost = Regex.Matches(this.selectTreeInfo.Tree.FolderPath, @"(\\\\.*?)\\(.*)")[0].Groups[2].Value;
                    // The pattern splits a UNC path after its host, so FolderPath must begin with
                    // a UNC host. For example, \\host\share\dir gives share\dir, which becomes
                    // \\<WebServiceServerName>\share\dir.
                    this.folderPath.Text = Path.Combine(@"\\", DObjClientUserInfo.Instance.WebServiceServerName, netHost);
                }
                else
                {
                    // ドライブを除去してそこにWEBSのホスト名を追加してWEBSの所持してるマスタフォルダからのアクセスに変更する。
                    string drive = Path.GetPathRoot(this.selectTreeInfo.Tree.FolderPath);
                    // Only the drive root is removed. For example, D:\data\x becomes data\x, which
                    // is then shown as \\<WebServiceServerName>\data\x.
                    string folderPath = this.selectTreeInfo.Tree.FolderPath.Replace(drive, string.Empty);
                    this.folderPath.Text = Path.Combine(@"\\" + DObjClientUserInfo.Instance.WebServiceServerName, folderPath);
                }

                // 見えてるノードの物件を更新して表示しなおす
                await refreshBukenList();
            }
        }

        #endregion

        #region Method

        #region 備考
        /// <summary>
        /// 備考エリアの内容を更新する
        /// </summary>
        public async void biko_LostFocus(object sender, RoutedEventArgs e)
        {
            // activeBukenがあって、備考の更新予定の文字列と同じ文字列を持たなければ
            string newBiko = this.biko.Text;
            // Held in a local for the same reason as in the color handler: activeBuken may change
            // while this method awaits.
            UdtBukenKanri activeBukenTmp = this.activeBuken;
            // No request is made when nothing is selected or the text matches the stored remarks.
            if (activeBukenTmp != null && newBiko != activeBukenTmp.BIKO)
            {
                // 排他制御処理
                var flg = await this.callHaiaControl(this,
                                                     FnCommonConstant.EXCUSION_KBN.BUKEN_UPDATE_BIKO,
                                                     FnCommonConstant.LOCK_KBN.ADD,
                                                     activeBukenTmp.BUKEN_NM);
                if (!flg)
                {
                    // Old text is restored only if the same record is still active, so another
                    // record's freshly loaded remarks are not overwritten.
                    if (this.activeBuken == activeBukenTmp)
                    {
                        biko.Text = activeBukenTmp.BIKO;
                    }
                    return;
                }

                // All current values are sent, with BIKO replaced by the edited text.
                UdtMstBukenKanriInf beforeUpdateData = new UdtMstBukenKanriInf()
                {
                    UPDATE_CD = "U",
                    BUKEN_NO = activeBukenTmp.BUKEN_NO,
                    BUKEN_NM = activeBukenTmp.BUKEN_NM,
                    UPDATE_DT = activeBukenTmp.UPDATE_DT,
                    BUKEN_KANRI_NO = activeBukenTmp.BUKEN_KANRI_NO,
                    BUKEN_COLOR = activeBukenTmp.BUKEN_COLOR,
                    BIKO = newBiko
                };
                WsBukenHenshuKey param = new WsBukenHenshuKey
                {
                    DBConnection = DObjClientUserInfo.Instance.DBConnection,
                    ShoriKubun = 7,
                    UdtMstBukenKanriInf = beforeUpdateData
                };

                // 物件情報を更新
                KHttpClient client = KHttpClient.Instance;
                HttpResponseMessage responseMessage;
                try
                {
                    responseMessage = await client.SendAbsoluteRequestAsync(
                            "Z010_BukenKanri.svc/UpdateBukenKanriInf", param);
                }
                finally
                {
                    // 排他制御処理
                    await this.callHaiaControl(this,
                                               FnCommonConstant.EXCUSION_KBN.BUKEN_UPDATE_BIKO,
                                               FnCommonConstant.LOCK_KBN.DELETE,
                                               activeBukenTmp.BUKEN_NM);
                }

                string resultStatus = ServiceUtility.GetStatus(responseMessage);
                if (resultStatus.ToEnum<ServiceStatusConstant.Z010_BUKEN_KANRI_UPDATE_BUKEN_KANRI_INF>() ==
                        ServiceStatusConstant.Z010_BUKEN_KANRI_UPDATE_BUKEN_KANRI_INF.NG_COMPLETE)
                {
                    // 更新できなかったらメッセージを表示する。
                    MessageBox.Show(this, Message.EZ999_004, Display.WIN_B010_001, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    // After a failed update the box goes back to the stored remarks, but only if
                    // that record is still displayed.
                    if (this.activeBuken == activeBukenTmp)
                    {
                        biko.Text = activeBukenTmp.BIKO;
                    }
                }
                else
                {
                    await refreshBukenList();
                    // This sets an explicit width from the resolved one, rounded to one decimal
                    // and raised by 0.01. For example, 120.34 becomes 120.31.
                    this.bikoSingle.Width = new FieldLength(Math.Round(this.bikoSingle.CellWidthResolved, 1) + 0.01);
                }
            }

        }

        /// <summary>
        /// 排他状況確認画面用メソッド
        /// </summary>
        /// <param name="owner">WindowObj</param>
        /// <param name="haitaKbn">EXCUSION_KBN</param>
        /// <param name="lockKbn">LOCK_KBN</param>
        /// <param name="bukenName">物件名</param>
        /// <returns></returns>
        private async Task<bool> callHaiaControl(Window owner, FnCommonConstant.EXCUSION_KBN haitaKbn, FnCommonConstant.LOCK_KBN lockKbn, string bukenName)
        {
            // The result is true only when no message had to be shown, meaning the lock step went
            // through.
            bool hai001result = false;
            {
                // Asks the lock service to add or delete the lock for this property under the
                // current user's name.
                UdtHaitaStatus udtHaitaStatus
                    = await ExclusionUtility.ExclusionControl(haitaKbn,
                                                               DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                                                               bukenName,
                                                               lockKbn);
                string messageText = null;
                MessageBoxImage messageBoxImage = MessageBoxImage.Exclamation;
                // A null status means the lock state could not be read. The message depends on
                // whether the lock was being added or deleted.
                if (udtHaitaStatus == null)
                {
                    // 排他情報を取得できなかった場合
                    messageText = lockKbn == FnCommonConstant.LOCK_KBN.ADD
                                  ? Message.EZ999_015
                                  : Message.EZ999_016;
                    messageBoxImage = MessageBoxImage.Exclamation;
                }
                else
                {
                    // Statuses 1 and 2 name the other user who holds the property, and 3 is
                    // treated like a null status. Any other value leaves messageText null, so the
                    // call succeeds.
                    switch (udtHaitaStatus.Status)
                    {
                        case 1:
                            // 他ユーザー使用中
                            messageText = string.Format(Message.IZ999_009, udtHaitaStatus.UserName);
                            break;

                        case 2:
                            // 他ユーザー編集中
                            messageText = string.Format(Message.IZ999_010, udtHaitaStatus.UserName);
                            break;

                        case 3:
                            messageText = lockKbn == FnCommonConstant.LOCK_KBN.ADD
                                          ? Message.EZ999_015
                                          : Message.EZ999_016;
                            messageBoxImage = MessageBoxImage.Exclamation;
                            break;

                        default:
                            break;
                    }
                }

                // 排他状況を確認する必要があれば描画する。
                if (messageText != null)
                {
                    // Every message is shown modally over the owner window and makes the method
                    // return false. The DELETE calls in the update handlers ignore this result.
                    MessageBox.Show(owner, messageText, Display.WIN_B010_001, MessageBoxButton.OK, messageBoxImage);
                    hai001result = false;
                }
                else
                {
                    hai001result = true;
                }
            }

            return hai001result;
        }
        #endregion

        #endregion
    }
}

/*
 * Handles changes of the bui combo box and the bui code button for the finishing-list window, and
 * asks the server for the bui record lock status. CmbBui_SelectionChanged commits the combo
 * selection, may write the previous bui's data, then calls buiComboBoxEvevtProc, which loads data
 * through SelectDataMethod, sets edit permissions on vmShiageList, reloads the grid and shows or
 * hides panels. isBuiCodeButtonClick validates the grid and compares the entered bui and code with
 * the caller's values. It uses the horizontal-axis list, which loadYokojikuShiageList fetches and
 * caches in yokojikuShiageList, to decide which confirmations to show before it posts the list
 * history to the service. These methods share state through vmShiageList,
 * paramBuibestuShiageListParam and window flags such as fromProofError and notSaveFlg.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Documents;
using System.Windows.Input;
using IG_CLIENT_CUSTOM;
using BRATEFEN.Utility;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using PRINELIX.Utility;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Constant;
using SOLREMEX.ViewEnum;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Interop;
using System.Windows.Threading;
using Infragistics.Windows.DataPresenter;
using static System.Windows.ResizeMode;
using static SOLREMEX.Constant.FnCommonConstant;
using System.Windows.Markup;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// E010_001_ShiageList.xaml の相互作用ロジック
    /// </summary>
    public partial class E010_001_ShiageList : KXamRibbonWindow, IReceivableFromParent
    {
        #region 建物コードボタンクリック

        /// <summary>
        /// 部位別集計の横軸リスト（遷移元の内外・仕上区分）
        /// </summary>
        private List<UdtBuiShukeiYokoInf> yokojikuShiageList { get; set; }

        /// <summary>
        /// 部位別集計の横軸リストを取得します
        /// </summary>
        private async Task loadYokojikuShiageList()
        {
            // The cached list is reused while it is non-null, so the service is called at most
            // once per successful load. A failed load leaves it null and lets the next call retry.
            // Without caller parameters nothing can be requested.
            if (this.yokojikuShiageList != null || this.paramBuibestuShiageListParam == null)
            {
                return;
            }

            // The type flag, naigai kbn and shiage kbn from the caller's parameters select which
            // horizontal-axis list the service returns.
            var ws = new WsBuibetsuTateYokoData()
            {
                DBConnection = DObjClientUserInfo.Instance.DBConnection,
                BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM,
                TYPE_BETSU_FLG = this.paramBuibestuShiageListParam.TypeBetsuFlg,
                NAIGAI_KBN = this.paramBuibestuShiageListParam.NaigaiKbn,
                SHIAGE_KBN = this.paramBuibestuShiageListParam.ShiageKbn,
            };
            var response = await KHttpClient.Instance.SendAbsoluteRequestAsync("M010_BuibetsuShukei.svc/GetBuibetsuData", ws);
            // The list is stored only on Success; on any other status it stays null and
            // findYokojikuShiagelist then answers false.
            if (ServiceUtility.GetStatus(response).ToEnum<ServiceStatusConstant.M010_GET_BUIBETSU_DATA>() == ServiceStatusConstant.M010_GET_BUIBETSU_DATA.Success)
            {
                this.yokojikuShiageList = ServiceUtility.GetResponseObject<WsBuibetsuTateYokoData>(response).YokoList.ToList();
            }
        }

        /// <summary>
        /// 横軸リストに登録されている建物・コードか判定します
        /// </summary>
        private bool findYokojikuShiagelist(int? buiCdKbn, string shiageCd)
        {
            // A null list gives false. A match needs an equal BUI_CD_KBN (two nulls count as equal
            // for int?) and codes judged equal by compShiageCd.
            return this.yokojikuShiageList != null
                && this.yokojikuShiageList.Any(x => x.BUI_CD_KBN == buiCdKbn && compShiageCd(x.SHIAGE_CD, shiageCd));
        }
        /// <summary>
        /// 建物コードボタンクリック処理
        /// </summary>
        /// <returns></returns>
        private async Task<bool> isBuiCodeButtonClick()
        {
            // Stays false on every early exit except the "nothing to write" case and a successful
            // write.
            bool result = false;
            // 補完情報として使用出来ない建物・コードの場合
            bool koshin = false;
            // 遷移元データと同じ建物・コードか判定するフラグ
            bool sameBuiShiage = true;

            // Before validation, the first grid row is given the bui and code currently entered in
            // the window.
            if (shiageListGrid.Records.Count() > 0)
            {
                var record = (shiageListGrid.Records[0] as DataRecord)?.DataItem as VmShiageListInf;
                record.BuiCodeKbn = vmShiageList.intBuiCdKbn;
                record.ShiageCode = vmShiageList.ShiageCode;
            }

            // The error check runs before the warning check, and either failing stops here without
            // any server call.
            if (!gridBuibetsuErroeCheck())
            {
                return result;
            }

            if (!gridWarningCheck())
            {
                return result;
            }

            // ①コード履歴参照データと比較して、同じ値か判定
            // ②遷移元データがある場合　遷移元データと仕上表の建物　かつ　コード履歴と入力値を比較し
            // 　どちらも一致する場合は何もせず終了
            if (paramBuiCd != vmShiageList.intBuiCdKbn || !compShiageCd(vmShiageList.ShiageCode, paramShiageCd))
            {
                // Reached only when the entered bui or code differs from the caller's paramBuiCd
                // and paramShiageCd. For example, with paramBuiCd 3 and an entry of 3 with the
                // same code, the block is skipped and sameBuiShiage stays true.
                await this.loadYokojikuShiageList();

                //横軸リストからの呼出し
                if (findYokojikuShiagelist(paramBuiCd, paramShiageCd))
                {
                    // メッセージ① (ＩＥ０１０＿０４０)
                    string msg = paramBuibestuShiageListParam.NaigaiKbn == 2 ? Message.IE010_040 : Message.IE010_041;
                    // koshin is set only when the user answers Yes. The wording depends on whether
                    // NaigaiKbn is 2.
                    if (MessageBox.Show(msg, msgTitle, MessageBoxButton.YesNo, MessageBoxImage.Asterisk) == MessageBoxResult.Yes)
                    {
                        koshin = true;
                    }
                }

                //横軸リストに登録されていて更新確認もYES選択された場合
                if (koshin && findYokojikuShiagelist(vmShiageList.intBuiCdKbn, vmShiageList.ShiageCode))
                {
                    // メッセージ(EE010_046)
                    string msg = paramBuibestuShiageListParam.NaigaiKbn == 2 ? Message.EE010_046 : Message.EE010_047;
                    // 補完情報として使用出来ない建物の場合
                    MessageBox.Show(msg, msgTitle, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    // After the user agrees to update, the new bui and code are refused if they
                    // are themselves in the horizontal-axis list.
                    return result;
                }

                // Records that the target differs from the caller's bui and code. KoshinFlg below
                // depends on this.
                sameBuiShiage = false;
            }

            //仕上リスト履歴登録処理
            List<UdtShiageListInf> writeShiageListInf = new List<UdtShiageListInf>();
            // These three lists are filled by createWriteShiageList and then sent as the history
            // payload.
            List<UdtShiageListKikakuInf> writeShiageListKikakuInf = new List<UdtShiageListKikakuInf>();
            List<UdtShiageListSaimokuInf> writeShiageListSaimokuInf = new List<UdtShiageListSaimokuInf>();

            // 「建物単位集計集計」の建物を設定する
            int? rirekiBuiCd = paramBuibestuShiageListParam.BuiCdKbn == 0 ? (int?)null : paramBuibestuShiageListParam.BuiCdKbn;
            // A BuiCdKbn of 0 is treated as "no bui" and becomes null in rirekiBuiCd. When
            // createWriteShiageList returns false and the entry equals the caller's bui and
            // zero-suppressed code, the method returns true without writing anything.
            if (!createWriteShiageList(null, writeShiageListInf, writeShiageListKikakuInf, writeShiageListSaimokuInf))
            {
                if (paramBuiCd != null
                    && rirekiBuiCd == vmShiageList.intBuiCdKbn
                    && ItemEditorUtility.TrimAndZeroSuppress(shiageCode.Text) == ItemEditorUtility.TrimAndZeroSuppress(paramBuibestuShiageListParam.ShiageCd))
                {
                    //なにもせず終了
                    return true;
                }
            }

            // 遷移前データ用項目
            paramBuibestuShiageListParam.MotoBuiCdKbn = rirekiBuiCd;
            // The previous bui and code are copied into the Moto fields before BuiCdKbn and
            // ShiageCd are overwritten below, so this order must be kept.
            paramBuibestuShiageListParam.MotoShiageCd = paramBuibestuShiageListParam.ShiageCd;

            // 仕上リスト履歴登録パラメータをセット
            paramBuibestuShiageListParam.BuiCdKbn = vmShiageList.intBuiCdKbn.Value;
            // The raw text is stored here, not the zero-suppressed form used in the comparison
            // above.
            paramBuibestuShiageListParam.ShiageCd = shiageCode.Text;
            paramBuibestuShiageListParam.ShiageListInf = writeShiageListInf;
            paramBuibestuShiageListParam.ShiageListKikakuInf = writeShiageListKikakuInf;
            paramBuibestuShiageListParam.ShiageListSaimokuInf = writeShiageListSaimokuInf;

            // KoshinFlg is forced true when the target is unchanged and the caller's bui equals
            // the current one. Otherwise it takes the user's answer. For example, a caller
            // BuiCdKbn of 0 gives a null rirekiBuiCd, which against a current bui of 5 falls
            // through to koshin.
            if (sameBuiShiage
                && rirekiBuiCd == vmShiageList.intBuiCdKbn
                && paramBuibestuShiageListParam.ShiageCd == shiageCode.Text)
            {
                paramBuibestuShiageListParam.KoshinFlg = true;
            }
            else
            {
                paramBuibestuShiageListParam.KoshinFlg = koshin;
            }

            //サービスアクセス
            KHttpClient client = BRATEFEN.Utility.KHttpClient.Instance;
            // The whole parameter object is posted, including the Moto fields and the three lists.
            HttpResponseMessage response =
                await client.SendAbsoluteRequestAsync("E010_ShiageList.svc/WriteBuiBetsuShukeiShiageList", paramBuibestuShiageListParam);

            //書込みステータス取得
            string status = ServiceUtility.GetStatus(response);
            // Any status other than OK shows a generic error and returns false.
            if (status.ToEnum<ServiceStatusConstant.E010_WRITE_BUIBETSU_SHUKEI_SHIAGE_LIST>() != ServiceStatusConstant.E010_WRITE_BUIBETSU_SHUKEI_SHIAGE_LIST.OK)
            {
                // エラーなのでfalseで返す
                MessageBox.Show(this, Message.EZ999_004, msgTitle, MessageBoxButton.OK, MessageBoxImage.Warning);
                return result;
            }

            // Only a write confirmed OK by the service reaches true.
            result = true;
            return result;
        }
        #endregion

        #region シートウィンドウからのパラメータ受け取りItemsSource
        /// <summary>
        /// シートウィンドウからのパラメータ受け取りItemsSourceに当たるメソッド(建物コード区分渡しバージョン)
        /// </summary>
        /// <returns>正常の場合：true　異常の場合：false</returns>
        private async Task<System.Boolean?> buiComboBoxEvevtProc(int? motoBui)
        {
            // Any exception below clears the window, shows the sheet design error and returns
            // false.
            try
            {
                //注釈データ検出
                bool? result = await SelectDataMethod(motoBui);
                // A null or false result from SelectDataMethod is passed back unchanged, so the
                // caller can revert the combo.
                if (result == null || result == false)
                {
                    return result;
                }

                // Edit permissions are adjusted only in INPUT calls, or MODAL calls with edit mode
                // checked, and only when DispExclusionFlg is set.
                if (paramCallKbn == CALL_KBN.INPUT || (paramCallKbn == CALL_KBN.MODAL && editMode.IsChecked == true))
                {
                    if (vmShiageList.DispExclusionFlg)
                    {
                        if (vmShiageList.EditModeFlg == false)
                        {
                            vmShiageList.AllowEdit = false;
                            vmShiageList.SaimokuAllowEdit = false;
                        }
                        else
                        {
                            // When a cell click enters edit mode, the location column follows the
                            // display mode, while the finishing table is always made editable.
                            if (shiageListGrid.FieldSettings.CellClickAction == CellClickAction.EnterEditModeIfAllowed)
                            {
                                //場所列のみ入力不可
                                if (vmShiageList.DisplayMode == E010_DISPLAY_MODE.REFERENCE_MODE)
                                {
                                    vmShiageList.AllowEdit = false;
                                }
                                else
                                {
                                    vmShiageList.AllowEdit = true;
                                }

                                //仕上表は編集可
                                vmShiageList.SaimokuAllowEdit = true;
                            }
                        }
                    }
                }

                // With no previous bui, the grid is re-enabled. Editing is allowed only for
                // click-to-edit, a mode other than reference, isEditMode() returning 0 and a call
                // kind other than BOSHU.
                if (motoBui == null)
                {
                    shiageListGrid.IsEnabled = true;
                    if (shiageListGrid.FieldSettings.CellClickAction == CellClickAction.EnterEditModeIfAllowed &&
                        vmShiageList.DisplayMode != E010_DISPLAY_MODE.REFERENCE_MODE &&
                        isEditMode() == 0 &&
                        paramCallKbn != CALL_KBN.BOSHU)
                    {
                        vmShiageList.AllowEdit = true;
                    }
                }

                // 【不具合ID:9105】校正エラーから遷移し建物・仕上表コードを変更し再検索した場合のエラー
                // 　通常表示時にエラーチェックするとエラー情報が初期化されてしまうのでエラーチェックを止める
                if (fromProofError)
                {
                    // 仕上リストグリッドの情報Modelを作成する
                    if (! await ReloadShiageList(null))
                    {
                        // In the proof-error path the reload is awaited and a failure returns
                        // false. In the other branch the reload is started without awaiting, and
                        // its result is not checked.
                        return false;
                    }
                }
                else
                {
                    // 仕上リストグリッドの情報Modelを作成する
                    ReloadShiageList(null);
                }

                // 建物独自列を表示
                // 建物表示切り替え
                buiShiageColumnVisibles();

                // 「リストの表示順」パネルは基本的に非表示とする
                listOrderGroupBox.Visibility = Visibility.Hidden;

                // 建物が指定されている場合は「リストの表示順」パネルを表示する
                if (vmShiageList.intBuiCdKbn > 0)
                {
                    // Shown only for a positive bui. A null bui compares false and keeps the panel
                    // hidden.
                    listOrderGroupBox.Visibility = Visibility.Visible;
                }

                // Only MODAL, ITEM and BOSHU calls are switched to selection mode.
                if (paramCallKbn == CALL_KBN.MODAL ||
                    paramCallKbn == CALL_KBN.ITEM ||
                    paramCallKbn == CALL_KBN.BOSHU)
                {
                    // The switch to selection mode happens only when the field settings do not
                    // allow editing.
                    if (!vmShiageList.AllowEditFieldSettings)
                    {
                        changeSelectEditMode(false);
                    }
                }
            }
            catch (Exception)
            {
                // クリア
                clearData();

                // シート設計情報エラーが発生
                showErrorMessage();

                // This false makes CmbBui_SelectionChanged restore the previous combo item.
                return false;
            }

            // Also reached when the reload was not awaited, so true does not confirm that the grid
            // finished loading.
            return true;
        }
        #endregion

        #region 建物排他処理
        /// <summary>
        /// 建物レコードの排他処理
        /// </summary>
        /// <param name="shoriKbn">処理区分</param>
        /// <param name="motoBuiCdKbn">変更前の建物コード区分</param>
        /// <param name="sakiBuiCdKbn">変更後の建物コード区分</param>
        /// <returns>処理続行可の場合：true　不可の場合：false</returns>
        private async Task<bool> shiageListBuiRecHaita(BUI_HAITA_SHORI_KBN shoriKbn, int? motoBuiCdKbn, int? sakiBuiCdKbn)
        {
            // 排他パラメータをセット
            WsShiageListBuiRecHaita haitaParam = new WsShiageListBuiRecHaita
            {
                DBConnection = QueryBukenBase.DBConnection,
                BukenName = QueryBukenBase.BukenName,
                ShoriKbn = (int)shoriKbn,
                MotoBuiCdKbn = motoBuiCdKbn,
                SakiBuiCdKbn = sakiBuiCdKbn,
                UserNm = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                HaitaKbn = 1300
            };

            //サービスアクセス
            HttpResponseMessage response =
                await BRATEFEN.Utility.KHttpClient.Instance.SendAbsoluteRequestAsync(WebServiceCallUtility.GetBaseURL(haitaParam.DBConnection.InstanceName, null), "E010_ShiageList.svc/ShiageListBuiRecHaita", haitaParam);

            // Webサービスアクセス結果チェック
            string status = ServiceUtility.GetStatus(response);
            // A failed service call ends the lock step with an information message, and the caller
            // must not continue.
            if (status.ToEnum<ServiceStatusConstant.E010_SHIAGE_LIST_BUI_REC_HAITA>() != ServiceStatusConstant.E010_SHIAGE_LIST_BUI_REC_HAITA.OK)
            {
                MessageBox.Show(Message.IZ999_015, Display.MSG_HAITA_TITLE, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                return false;
            }

            // The lock status names the user who currently holds the bui record, if there is one.
            UdtHaitaStatus haitaStatus = ServiceUtility.GetResponseObject<UdtHaitaStatus>(response);

            // 排他終了の場合は確認不要
            if (shoriKbn == BUI_HAITA_SHORI_KBN.END)
            {
                // For END the holder is not checked, and the caller may go on.
                return true;
            }

            // 他のユーザが使用していない場合
            if (string.IsNullOrEmpty(haitaStatus.UserName))
            {
                // An empty or null user name means no other user holds the record.
                return true;
            }

            // 他のユーザが使用中
            MessageBox.Show(string.Format(Message.IZ999_009, haitaStatus.UserName), Display.MSG_HAITA_TITLE, MessageBoxButton.OK, MessageBoxImage.Exclamation);
            // Another user holds the record, so their name is shown and the caller is told to
            // stop.
            return false;
        }
        #endregion

        #region コンボボックス選択変更イベント
        /// <summary>
        /// コンボボックス選択変更イベント
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private async void CmbBui_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Starts as true so that early returns still re-enable the window in finally. Only a
            // false from buiComboBoxEvevtProc keeps it disabled.
            System.Boolean? result = true;
            // Both flags are set before the startup check, so they change even when the handler
            // returns at once.
            buiCodeChange = true;
            isSwitchLandaniaModeFalseScroll = 0d;

            try
            {
                // During initial startup nothing is loaded, but finally still runs
                // switchEnabled(true) and initializeFocus.
                if (initialStartupFlg)
                {
                    return;
                }

                // 画面が表示されるまではビジーマウスカーソルとする
                switchEnabled(false);
                // The previous bui is read before UpdateSource pushes the new selection to its
                // binding source, so it can be used for writing and reverting.
                BindingExpression bindingExpression = cmbBui.GetBindingExpression(Selector.SelectedValueProperty);
                int? motoBui = vmShiageList.intBuiCdKbn;
                bindingExpression.UpdateSource();

                // コードから起動時はchangeイベントが実行出来るため除外する
                if (paramCallKbn == CALL_KBN.E030_BROWSER || paramCallKbn == CALL_KBN.COMMON)
                {
                    // 注釈仕上表が使用できないためクリア
                    vmShiageList.ShiageCode = null;
                    // For E030_BROWSER and COMMON calls the grid is replaced by 100 blank rows and
                    // disabled, and no data is loaded.
                    vmShiageList.ShiageListGridInf = new ObservableCollection<VmShiageListInf>();
                    for (int i = 0; i < 100; i++)
                    {
                        vmShiageList.ShiageListGridInf.Add(addBlankline());
                    }

                    // 初期一覧表示状態にする
                    shiageListGrid.IsEnabled = false;
                    vmShiageList.AllowEdit = false;
                    return;
                }
                else if (paramCallKbn == CALL_KBN.TOP || paramCallKbn == CALL_KBN.INPUT || (paramCallKbn == CALL_KBN.MODAL && editMode.IsChecked == true))
                {
                    // 建物が切り替わった場合
                    if (e != null && e.RemovedItems.Count > 0)
                    {
                        // 現在の建物のデータを更新する
                        if (!await writeShiageListData(motoBui))
                        {
                            // falseならデータを戻す
                            cmbBui.SelectedCancelItem(e.RemovedItems[0]);
                            // When writing the old bui's data fails, both the combo and the
                            // view-model value are put back. result is still true here, so the
                            // window is re-enabled.
                            vmShiageList.intBuiCdKbn = motoBui;
                            return;
                        }
                    }
                }

                // ユーザが明示的に保存をしない to select が発生しても
                // 建物が変更されていない状態にする
                notSaveFlg = false;

                // 建物ボタンイベント 
                result = await buiComboBoxEvevtProc(motoBui);
                // The selection is reverted only when it came from a real change. Otherwise
                // notSaveFlg is set instead.
                if (result == null || result == false)
                {
                    if (e != null && e.RemovedItems.Count > 0)
                    {
                        // リストを元に戻す
                        cmbBui.SelectedCancelItem(e.RemovedItems[0]);
                        vmShiageList.intBuiCdKbn = motoBui;
                    }
                    else
                    {
                        notSaveFlg = true;
                    }
                    return;
                }

                // 校正エラーから遷移した場合エラーセルに移動させる
                if (fromProofError)
                {
                    // エラーセルを探してカレンとセルを合わせる処理
                    setCursolErrorCell();
                }

                // PDF output is enabled only for a positive bui. A null bui disables it.
                if (vmShiageList.intBuiCdKbn > 0)
                {
                    // PDFボタンEnabledに
                    ribbonPdf.IsEnabled = true;
                }
                else
                {
                    // PDFボタンDisabledに
                    ribbonPdf.IsEnabled = false;
                }
            }
            finally
            {
                // A null result also re-enables the window, because only false skips this call.
                if (result != false)
                {
                    // 選択切替をする
                    switchEnabled(true);
                }

                initializeFocus();
                // Asks WPF to re-evaluate command CanExecute states after the bui change.
                CommandManager.InvalidateRequerySuggested();
            }
        }
        #endregion

        #region 仕上コードボタンクリックイベント
        /// <summary>
        /// 仕上コードボタンクリックイベント
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private async void shiageCodeButton_Click(object sender, RoutedEventArgs e)
        {
            // All code button handling is delegated to shiageCodeEvevtProc.
            await shiageCodeEvevtProc();
        }
        #endregion
    }
}

/*
 * Handles two user actions in the list window: entering a code in the shiageCode text box, and
 * applying the per-row Furikae entries to move rows to another code. Both methods first disable
 * the window with switchEnabled(false) and check the input, showing a warning in a MessageBox on
 * the first failure. They then refill the data with fillAsync and ReloadShiageList. Both share
 * vmShiageList and the same finally rule: the window is enabled again and focus reset only while
 * blnRet is not false, so a failed refill or a caught exception leaves it disabled after clearData
 * and showErrorMessage.
 */
#pragma warning disable CS3009, CS3016, CS1591, CS0436, CS3001, CS3002, CS3003, CS3005, CS0169, CS0649, CS0108, CS0067

namespace K_FN_CLIENT.View
{
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Windows.Input;
    using GrapeCity.Win.MultiRow;
    using IgEditors = Infragistics.Windows.Editors;
    using IgDatePresenter = Infragistics.Windows.DataPresenter;
    using System.Xml.Serialization;
    using ZENRARIA.DataObject.UserDataType;
    using SOLREMEX.DataObject.WebService;
    using SOLREMEX.DataObject.ViewModel;
    using K_FN_CLIENT.Utility;
    using PRINELIX.Utility;

    public partial class E010_001_ShiageList:IG_CLIENT_CUSTOM.KXamRibbonWindow, IReceivableFromParent
    {

        /// <summary>コードから支上チェック</summary>
        private async Task shiageCodeEvevtProc()
        {
            // Nullable so it can hold the results of fillAsync and ReloadShiageList; it starts
            // true so that early validation returns still reach the re-enable branch in finally.
            bool? blnRet = true;
            this.switchEnabled(false);

            try
            {
                //データバインディング変更前に値が空白の場合は終了処理を行わない
                //(削除の時に送られてくるイベントをスルー）
                BindingExpression b = shiageCode.GetBindingExpression(TextBox.TextProperty);
                // The old value is read before UpdateSource pushes the text box value into the
                // view model, so it can be compared and restored after a rejected entry.
                string oldCode = this.vmShiageList.ShiageCode;

                b.UpdateSource();

                // A blank entry, for example after the text is deleted, ends here with no check or
                // reload; finally still re-enables the window.
                if (string.IsNullOrWhiteSpace(this.vmShiageList.ShiageCode)) return;
                // An unchanged code skips both the checks and the reload, so retyping the current
                // code makes no service call.
                if (oldCode == this.vmShiageList.ShiageCode) return;

                string message = string.Empty;
                // The literal codes "0" and "ZZZZZZZZZZ" are rejected outright, before the
                // duplicate check.
                if (this.vmShiageList.ShiageCode == "0")
                {
                    message = Resource.Message.EE010_007;
                }
                else if (this.vmShiageList.ShiageCode == "ZZZZZZZZZZ")
                {
                    message = Resource.Message.EE010_008;
                }
                else
                {
                    //画面間遷移で呼び出されて、かつ呼出し部位コードと支上コードが
                    //変更されていない場合はチェックしない
                    if (this.paramCallKbn == SOLREMEX.Constant.FnCommonConstant.CALL_KBN.B003_MENKYO_DETAIL &&
                        this.paramBuiCd == this.vmShiageList.intBuiCdKbn && this.paramShiageCd == this.vmShiageList.ShiageCode) { }
                    //入力された支上コードが使用済みかどうかチェック
                    else
                    {
                        // When the window was opened from B003_MENKYO_DETAIL and both the passed
                        // bui code and the passed code are unchanged, the duplicate check is
                        // skipped; otherwise any row in buiShukeiYokoInf with the same SHIAGE_CD
                        // rejects the entry.
                        if (this.buiShukeiYokoInf.Where(q => q.SHIAGE_CD == this.vmShiageList.ShiageCode).Count() > 0)
                            message = Resource.Message.EE010_026;
                    }
                }

                //チェックでメッセージが発生した場合は終了
                if (!string.IsNullOrEmpty(message))
                {
                    MessageBox.Show(message, this.msgTitle, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    // Writing oldCode back to the view model undoes the value that UpdateSource
                    // pushed, so the rejected code does not stay in place.
                    this.vmShiageList.ShiageCode = oldCode;
                    return;
                }

                // A false result returns with blnRet false, so finally leaves the window disabled.
                blnRet = await this.fillAsync();
                if (blnRet == false)
                {
                    return;
                }

                // The grid and editing are turned on the first time a code passes the checks.
                if (!this.shiageListGrid.IsEnabled)
                {
                    this.shiageListGrid.IsEnabled = true;
                    this.vmShiageList.AllowEdit = true;
                }

                blnRet = await this.ReloadShiageList(this.vmShiageList.ShiageCode);

                //新規インスタンスの場合は、データの初期値を設定する
                if (this.vmShiageList.ShiageListInf.Count() == 0)
                {
                    // With no stored rows, the first grid row gets SHIRYO_UMU_FLG set to true as
                    // its default; this indexes row 0, so ShiageListGridInf must hold at least one
                    // row after the reload.
                    this.vmShiageList.ShiageListGridInf[0].ShiageInf.SHIRYO_UMU_FLG = true;
                }
            }
            catch (Exception)
            {
                //エラー発生時の動作を追加
                clearData();
                this.showErrorMessage();
                blnRet = false;
            }
            finally
            {
                if (blnRet != false)
                {
                    this.switchEnabled(true);
                    this.initializeFocus();
                    CommandManager.InvalidateRequerySuggested();
                }
            }
        }

        /// <summary>支上切替</summary>
        private async void shiageCodeFurikaeProc()
        {
            bool? blnRet = true;
            this.switchEnabled(false);

            try
            {
                List<SOLREMEX.DataObject.UserDataType.UdtShiageListFurikaeInf> furikaeTarget = new List<SOLREMEX.DataObject.UserDataType.UdtShiageListFurikaeInf>();
                // Rows are paired with their zero-based index so that messages can report a
                // one-based row number, e.g. index 2 is shown as row 3.
                foreach (var grigInf in vmShiageList.ShiageListGridInf.Select((value, index) => new { value, index }))
                {
                    // Rows with an empty Furikae take no part in the move and are skipped.
                    if (string.IsNullOrEmpty(grigInf.value.Furikae)) continue;

                    // Moving a row to its own code is rejected.
                    if (grigInf.value.ShiageCode == grigInf.value.Furikae)
                    {
                        MessageBox.Show(string.Format(Resource.Message.EE010_034, grigInf.index + 1), this.msgTitle, MessageBoxButton.OK, MessageBoxImage.Warning);
                        return;
                    }
                    else
                    {
                        //支上の振替先チェック
                        if (furikaeTarget.Count() > 0
                            && furikaeTarget.Where(A => A.SHIAGE_CD_SAKI == grigInf.value.Furikae).Select(A => A.SHIAGE_CD_SAKI).Count() == 0)
                        {
                            // Every target must equal the one taken from the first filled row. For
                            // example, with row 1 set to "A" and row 3 set to "B", row 3 fails
                            // here and the message shows 3.
                            MessageBox.Show(string.Format(Resource.Message.EE010_027, grigInf.index + 1), this.msgTitle, MessageBoxButton.OK, MessageBoxImage.Warning);
                            return;
                        }
                        //支上の振替先チェック(ZZZZZZZZZZ禁止)
                        if (grigInf.value.Furikae == "ZZZZZZZZZZ")
                        {
                            // This check runs after the match check, so a target that differs from
                            // the first one is reported as EE010_027 even if it is "ZZZZZZZZZZ".
                            MessageBox.Show(Resource.Message.EE010_048 + string.Format(Resource.Message.EE010_008, grigInf.index + 1), this.msgTitle, MessageBoxButton.OK, MessageBoxImage.Warning);
                            return;
                        }
                        // Each accepted row sends its BUI_CD_KBN, its current code as
                        // SHIAGE_CD_MOTO and the target as SHIAGE_CD_SAKI.
                        var item = new SOLREMEX.DataObject.UserDataType.UdtShiageListFurikaeInf { BUI_CD_KBN = grigInf.value.ShiageInf.BUI_CD_KBN, SHIAGE_CD_MOTO = grigInf.value.ShiageCode, SHIAGE_CD_SAKI = grigInf.value.Furikae };
                        furikaeTarget.Add(item);
                    }
                }

                //支上切替が未入力または切替できるデータが無い場合は終了
                if (furikaeTarget.Count() == 0)
                {
                    // Reached when no row had a Furikae value.
                    MessageBox.Show(Resource.Message.EE010_028, this.msgTitle, MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }

                //パラメータ設定
                var queryBukenBase = new WsShiageListFurikaeInf()
                {
                    DBConnection = this.QueryBukenBase.DBConnection,
                    BukenName = this.QueryBukenBase.BukenName,
                    ShiageListFurikaeInf = furikaeTarget
                };

                // サービスコール - Postメソッド版
                var responseMessage = await BRATEFEN.Utility.KHttpClient.Instance.SendAbsoluteRequestAsync<WsShiageListFurikaeInf>(
                    K_FN_CLIENT.Utility.WebServiceCallUtility.GetBaseURL(queryBukenBase.DBConnection.InstanceName, null),
                    "E010_ShiageList.svc/ShiageCodeFurikae", queryBukenBase);

                // The status is read from the response and converted to the
                // E010_SHIAGE_CODE_FURIKAE enum. Any value other than NORMAL shows EE010_035 and
                // returns, and finally enables the window again.
                var status = BRATEFEN.Utility.ServiceUtility.GetStatus(responseMessage);
                if (status.ToEnum<SOLREMEX.Constant.ServiceStatusConstant.E010_SHIAGE_CODE_FURIKAE>() != SOLREMEX.Constant.ServiceStatusConstant.E010_SHIAGE_CODE_FURIKAE.NORMAL)
                {
                    MessageBox.Show(Resource.Message.EE010_035, this.msgTitle, MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }

                // 切替WEBサービスの取得情報で再表示
                this.resetShiageCodeFurikae();
                blnRet = await this.fillAsync();
                if (blnRet == false) return;
                // The reload is given null rather than a code, and its result is not assigned to
                // blnRet, so only fillAsync decides the finally branch.
                this.ReloadShiageList(null);
            }
            catch (Exception)
            {
                //エラー発生時の動作を追加
                clearData();
                blnRet = false;
                this.showErrorMessage();
            }
            finally
            {
                if (blnRet != false)
                {
                    this.switchEnabled(true);
                    this.initializeFocus();
                    CommandManager.InvalidateRequerySuggested();
                }
            }
        }

    }
}

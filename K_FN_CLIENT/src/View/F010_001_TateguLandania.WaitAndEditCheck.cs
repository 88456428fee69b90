/*
 * Async helpers for the window's edit flow: waiting until the dispatcher goes idle, reloading
 * editable frame data, and asking the service about edit status for the current body key or a list
 * of bodies. Each returns a Boolean the caller branches on, and all are awaited from the UI
 * thread.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Controls.Editors;
using BRATEFEN.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using PRINELIX.Utility;
using IG_CLIENT_CUSTOM;

namespace K_FN_CLIENT.View
{
    public partial class F010_001_TateguLandania : KXamRibbonWindow, IReceivableFromParent
    {
        /// <summary>
        /// 画面がアイドル状態になるまで待機します。
        /// </summary>
        /// <returns>常にfalseを返します。</returns>

        private async System.Threading.Tasks.Task<Boolean> waitDispatcherIdle() {
            // Queuing an empty action at SystemIdle priority lets the method resume only after the
            // dispatcher has run all higher-priority pending work, such as layout, rendering and
            // input.
            await this.Dispatcher.BeginInvoke(DispatcherPriority.SystemIdle,
                new Action(() => { }));

            // The result is constant, so it gives the caller no information.
            return false;
        }

        /// <summary>
        /// 編集可能データのリロードを行ないます。
        /// </summary>
        /// <returns>処理成功時はtrue、失敗時はfalseを返します。</returns>

        private async System.Threading.Tasks.Task<Boolean> switchEnabled() {
            // The Boolean overload is called with false before the reload starts.
            this.switchEnabled(false);
            if (!await this.refreshTateguHontaiData()) {
                // A failed refresh is reported as failure only when atEditDataReadFail also
                // returns false. If it returns true, the method still returns true.
                if (!await this.atEditDataReadFail()) {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// 建具周りの編集可否を確認します。
        /// </summary>
        /// <returns>処理成功時はtrue、失敗時はfalseを返します。</returns>

        private async System.Threading.Tasks.Task<Boolean> checkEdittingTateguMawari() {
            // Without a current key, or when mawari editing is not allowed, no request is sent and
            // the check passes.
            if (this.currentHontaiKey != null && this.vmTateguLandania.AllowEditMawari) {
                WsQueryTateguMawariResult tateguMawariResult =
                    await this.readMawariData(3, new List<UdtTateguHontaiKeyInf> { this.currentHontaiKey },
                        new List<UdtTateguHontaiKeyInf>(), false);
                // A null query result is the only failure case here.
                if (tateguMawariResult == null) {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 編集中の建具があるかを判定します。
        /// </summary>
        /// <returns>true; 編集中の建具は1つ以上存在する。false; 編集中の建具は無い。</returns>

        private async System.Threading.Tasks.Task<Boolean> checkEdittingTategu(IList<UdtTateguHontaiInf> checkHontaiData) {
            var clientInfo = DObjClientUserInfo.Instance;
            // Connection, user and buken names come from the shared client info singleton.
            var wsq = new WsQueryTateguWrite {
                DBConnection = clientInfo.DBConnection,
                SystemUserName = clientInfo.SystemUserInfo.USER_NM,
                BukenName = clientInfo.SelectedBuken.BUKEN_NM,
                Hontai = checkHontaiData
            };

            KHttpClient client = KHttpClient.Instance;
            System.Net.Http.HttpResponseMessage msg =
                await client.SendAbsoluteRequestAsync("F010_TateguLandania.svc/CheckEdittingTategu", wsq);

            string statusMessage = ServiceUtility.GetStatus(msg);
            // Only a status that converts to OK yields true. Any other value yields false.
            if (statusMessage.ToEnum<ServiceStatusConstant.F010_CHECK_EDITTING_TATEGU>()
                == ServiceStatusConstant.F010_CHECK_EDITTING_TATEGU.OK) {
                return true;
            }

            return false;
        }
    }
}

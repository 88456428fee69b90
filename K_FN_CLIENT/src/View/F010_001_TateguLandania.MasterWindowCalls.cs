/*
 * Opens helper windows from this window: a shape master window, name master windows in insert,
 * view or edit mode, and a reference window for the active body row. The two window launchers
 * first save any open inputKikaku panel. They then bring a window they already hold back to the
 * front instead of opening a second one. The shape master launcher also sets sugatazuFlg while its
 * launch is awaited, so a repeat call during that time returns at once. The reference window is
 * given the active row's key, the current width and visibility of each surrounding grid column,
 * and callbacks for its copy, insert and closing events.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using GrapeCity.Win.MultiRow;
using IG_CLIENT_CUSTOM;
using SOLRADOR;
using PRINELIX;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Modeler;
using SOLREMEX.ViewEnum;
using ZENRARIA.Constant;
using ZENRARIA.Utility;
using RALVELOR;
using BRATEFEN.Utility;
using static SOLREMEX.Constant.FnCommonConstant;
using static SOLREMEX.Constant.FnTateguLandaniaConstant;

namespace K_FN_CLIENT.View {
    /// <summary>
    /// 建具拾い出し (既存)
    /// </summary>
    public partial class F010_001_TateguLandania : IG_CLIENT_CUSTOM.KXamRibbonWindow, IReceivableFromParent {
        #region ヘルパー・メソッド

        /// <summary>
        /// <para>形寸マスター請求処理を実行します。</para>
        /// <para>一度起動した形寸マスター画面を再度要求しないよう排他制御が考慮されています。</para>
        /// </summary>
        private async void onSugatazuMasterCalled() {
            // Pending input in the inputKikaku panel is saved, and the result is handled by
            // saveAfterKikaku, before any window is shown or focused.
            if (this.inputKikaku != null) {
                var isSaved = this.inputKikaku.saveKikaku();
                this.saveAfterKikaku(isSaved, true, null);
            }
            // If a window is already held, a minimized one is restored to normal size with a
            // single border. It is then activated and focused, and no second instance is created.
            if (this.sugatazuMaster != null) {
                if (this.sugatazuMaster.WindowState == WindowState.Minimized) {
                    this.sugatazuMaster.WindowState = WindowState.Normal;
                    this.sugatazuMaster.WindowStyle = WindowStyle.SingleBorderWindow;
                }
                this.sugatazuMaster.Activate();
                this.sugatazuMaster.Focus();
                return;
            }
            // The flag covers the gap while Execute is awaited and sugatazuMaster is still null. A
            // second call in that gap returns here instead of starting another window.
            if (this.sugatazuFlg) {
                return;
            }
            try {
                this.sugatazuFlg = true;
                this.isSugatazuShowing = true;
                this.sugatazuMaster = await S170_001_SugatazuMaster.Execute(
                    this,
                    this.onSugatazuMasterClosingEventReceived,
                    this.onSugatazuMasterRequestTypeResponse,
                    this.onSugatazuMasterDataReceived,
                    this.sugatazuLoadedNotification);
            } finally {
                // The flag is cleared in finally, so a failed launch does not block later
                // requests. isSugatazuShowing is left as it was set.
                this.sugatazuFlg = false;
            }
        }

        /// <summary>
        /// マスター起動処理(新規登録)
        /// </summary>
        private async void runShiageKubunMasterProcess() {
            // Opens the SHIAGE_KUBUN name master in insert mode with no kick option.
            await processMenu.MeishoMasterRequest(MASTER_SHUBETSU.SHIAGE_KUBUN, YOBIDASHI_MODE.INSERT, null);
        }

        /// <summary>
        /// マスター起動処理(オーバーロード)
        /// </summary>
        /// <param name="parameter">選択されたアイテム</param>
        private async void runMasterProcess(object parameter) {
            MASTER_SHUBETSU? shubetsu = null;
            // A parameter that is not an F010_MASTER_SHUBETSU, or that
            // convertToMeishoMasterShubetsu maps to null, is ignored without a message. This
            // view-mode call passes true to queryMasterReferenceKickOption.
            if (parameter is F010_MASTER_SHUBETSU) {
                if ((shubetsu = this.convertToMeishoMasterShubetsu((F010_MASTER_SHUBETSU)parameter)) != null) {
                    await processMenu.MeishoMasterRequest(shubetsu.Value, YOBIDASHI_MODE.VIEW, this.queryMasterReferenceKickOption(shubetsu.Value, true));
                }
            }
        }

        /// <summary>
        /// マスター起動処理(オーバーロード)
        /// </summary>
        /// <param name="parameter">選択されたアイテム</param>
        private async void runMasterProcessEdit(object parameter) {
            // Same flow as runMasterProcess, except that it opens the master in EDIT mode and
            // passes false to queryMasterReferenceKickOption.
            MASTER_SHUBETSU? shubetsu = null;
            if (parameter is F010_MASTER_SHUBETSU) {
                if ((shubetsu = this.convertToMeishoMasterShubetsu((F010_MASTER_SHUBETSU)parameter)) != null) {
                    await processMenu.MeishoMasterRequest(shubetsu.Value, YOBIDASHI_MODE.EDIT, this.queryMasterReferenceKickOption(shubetsu.Value, false));
                }
            }
        }

        /// <summary>
        /// <para>建具照会の起動処理を実行します。</para>
        /// <para>一度起動した建具照会画面を再度要求しないよう排他制御が考慮されています。</para>
        /// </summary>
        private async void onTateguMawariSanshoCalled() {
            if (this.inputKikaku != null) {
                var isSaved = this.inputKikaku.saveKikaku();
                this.saveAfterKikaku(isSaved, true, null);
            }
            if (this.tateguMawariSansho != null) {
                if (this.tateguMawariSansho.WindowState == WindowState.Minimized) {
                    this.tateguMawariSansho.WindowState = WindowState.Normal;
                    this.tateguMawariSansho.WindowStyle = WindowStyle.SingleBorderWindow;
                }
                this.tateguMawariSansho.Activate();
                this.tateguMawariSansho.Focus();
                return;
            }
            // With no active record in tateguHontaiGrid there is no key to pass, so no reference
            // window opens.
            var record = this.tateguHontaiGrid.QueryActiveRecordData<VmTateguHontaiMergeInf>();
            if (record == null) {
                return;
            }
            var tateguHontaiKey = TateguLandaniaModeler.ConvertHontaiInfToKey(record.HontaiInfo);
            var showColumnsList = new List<DObjColumnSetting>();
            await this.synchronizedToColumnConfig(this.displayModeSetting);
            var colList = this.mawariColumnSetting[this.vmTateguLandania.DisplayMode];
            // OrderBy(key) でキー昇順で確実に渡す
            foreach (var colIndex in colList.Keys.OrderBy(k => k)) {
                showColumnsList.Add(CommonUtility.DeepCopy(colList[colIndex]));
            }
            // Skip(1) leaves out the first grid column. Each remaining column yields only its
            // width and whether it is collapsed or visible, kept in column order.
            var mawariSetting = this.tateguMawariGrid.MultiRow.Columns.Skip(1).Select(x => {
                return new DObjColumnSetting() {
                    Visibility = x.IsCollapsed ? Visibility.Collapsed : Visibility.Visible,
                    Width = x.Width,
                };
            }).ToList();
            // The returned window is kept so that later calls reuse it through the branch above.
            this.tateguMawariSansho = await F010_007_TateguSansho.Execute(
                this, tateguHontaiKey, mawariSetting,
                this.onTateguMawariSanshoCopiesDataReceived,
                this.onTateguMamariSanshoInsertDataReceived,
                this.onTateguMawariSanshoClosingEventReceived);
        }

        #endregion
    }
}

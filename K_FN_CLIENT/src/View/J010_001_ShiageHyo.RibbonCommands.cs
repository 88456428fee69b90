/*
 * Ribbon command handlers for this window: export, display settings, and opening the room master
 * screen in refer, insert or update mode. The close helper unhooks the window's Closing and Closed
 * handlers before it releases the lock and closes, so closing does not run those handlers again.
 */
using System;
using System.Threading.Tasks;
using System.Windows;
using ZENRARIA.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;
using System.Windows.Input;
using ZENRARIA;
using SOLREMEX.ViewEnum;
using System.Security.Cryptography;
using System.Windows.Threading;
using System.Windows.Interop;
using System.Windows.Controls;
using System.ComponentModel;
using System.Linq.Expressions;
using SOLREMEX.DataObject.ViewModel;

namespace K_FN_CLIENT.View {
    /// <summary>
    /// J010_001_ShiageHyo.xaml の相互作用ロジック
    /// </summary>
    public partial class J010_001_ShiageHyo : IG_CLIENT_CUSTOM.KXamRibbonWindow, IReceivableFromParent {
        private async Task detachAndClose() {
            // Removing with a new delegate works because delegates compare equal by target and
            // method.
            this.Closing -= new CancelEventHandler(KXamRibbonWindow_Closing);
            this.Closed -= new EventHandler(KXamRibbonWindow_Closed);
            await J010_001_ShiageHyo.Exclusion(FnCommonConstant.LOCK_KBN.SHIAGE_SHINKI);
            this.Close();
        }


        public async void C0007_ExportExcel(Object parameter) {
            await this.ShiageLandaniaMove((int)this.vmShiageHyo.NaigaiTypeKubun, this.vmShiageHyo.HeyaList);
        }

        public async void C0009_DisplaySetting(Object parameter) {
            // Colours and the grid are refreshed only when the settings screen returns true.
            if (await Z660_001_SettingGamen.Execute(this, FnCommonConstant.GAMEN_SETTING_TYPE.SHIAGEHYO_SETTING, false)) {
                this.loadApplyColorConfig();
                this.shiageListGrid.UpdateCellColor();

                // The cast to nullable int gives null when nothing is selected or the value is not
                // an int, so switchBuiShuyaku is skipped.
                var myBuiCode = ((System.Windows.Controls.Primitives.Selector)(this.buiFilter)).SelectedValue as Nullable<int>;
                if (myBuiCode != null) {
                    this.switchBuiShuyaku((int)myBuiCode);
                }

                // Widths and the corner header are set last, after colours and the regrouping have
                // changed the grid.
                this.shiageListGrid.CorrectCellWidth();
                this.shiageListGrid.HideCornerRowHeader();
            }
        }

        public async void C0010_KickHeyaMasterReference(Object parameter) {
            // Only refer mode needs an active room cell; insert and update do not check for one.
            var activeCell = queryActiveHeyaCell();
            if (activeCell != null) {
                await this.kickHeyaMasterReference(FnCommonConstant.YOBIDASHI_MODE.REFER);
            }
        }

        public async void C0011_KickHeyaMasterShinki(Object parameter) {
            await this.kickHeyaMasterReference(FnCommonConstant.YOBIDASHI_MODE.INSERT);
        }
        public async void C0012_KickHeyaMasterHenkou(Object parameter) {
            await this.kickHeyaMasterReference(FnCommonConstant.YOBIDASHI_MODE.UPDATE);
        }
    }

}

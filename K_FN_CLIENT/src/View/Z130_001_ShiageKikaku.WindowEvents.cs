/*
 * Handles the window events of the registration screen: closing, master screen requests, subject
 * and group selection changes, and the switch between edit mode (append checked) and reference
 * mode. Edit mode takes an exclusive lock through haitaLock and opens both grids for editing,
 * while reference mode saves pending edits, releases the lock through haitaUnLock and makes the
 * grids read-only. When addUpdateFlg is set, the edits are checked with inputValueCheck and
 * written with updateMeishoMaster before leaving edit mode, switching subject or closing. Master
 * requests go to c010 when the caller is the processing menu, otherwise to b010.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.Constant;
using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using IG_CLIENT_CUSTOM;
using static SOLRADOR.KFnXamDataGrid;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 施工企画業務対応表登録画面を表します。
    /// </summary>
    public partial class Z130_001_ShiageKikaku : KXamRibbonWindow, IReloadKamoku
    {
        /// <summary>
        /// 施工企画業務対応表登録画面のイベントを処理します。
        /// </summary>
        /// <param name="e">キャンセルイベントのデータ</param>
        private async void KXamRibbonWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Only edit mode can hold unsaved edits and a lock, so only it needs this cleanup
            // before the window closes.
            if (this.append.IsChecked == true)
            {
                if (this.addUpdateFlg)
                {
                    // A failed input check cancels the close so the user can correct the values,
                    // and the lock stays held.
                    if (!this.inputValueCheck())
                    {
                        e.Cancel = true;
                        return;
                    }

                    //系統工事名称マスタ更新
                    bool ret = await updateMeishoMaster();
                    // A failed update only shows a warning: the close still goes ahead and the
                    // lock is still released.
                    if (!ret)
                    {
                        MessageBox.Show(Resource.Message.EZ999_004, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                    }
                }
                // The unlock runs whenever append is checked, even when nothing was edited.
                await this.haitaUnLock();
            }

            // Window state is stored in user settings; Top and Left are stored as strings, while
            // height and width are stored as numbers.
            Properties.Settings.Default.SHIAGE_KIKAKU_KANRENZUKE_FLG = (bool)this.shiageKikakuKanren.IsChecked;
            Properties.Settings.Default.SHIAGE_KIKAKU_KANRENZUKE_WIN_SIZE_H = this.Height;
            Properties.Settings.Default.SHIAGE_KIKAKU_KANRENZUKE_WIN_SIZE_W = this.Width;
            Properties.Settings.Default.SHIAGEKIKAKU_MST_TOP = this.Top.ToString();
            Properties.Settings.Default.SHIAGEKIKAKU_MST_LEFT = this.Left.ToString();
            Properties.Settings.Default.Save();
            await saveFieldWidths(false);

            // The closed notification goes back to the menu that opened this window, chosen by
            // callerMemberNum.
            if (this.callerMemberNum == CALLER_MEMBER_NUM.SHORI_MENU)
            {
                this.c010.ClosedNotification(this.Title, this);
            }
            else
            {
                this.b010.ClosedNotification(this.Title, this);
            }
        }

        /// <summary>
        /// 施工企画業務対応表画面の再読み込みイベントを処理します。
        /// </summary>
        public async void ReloadKamoku()
        {
            // Reload asks for the linked construction name master in mode I1 with no subject code;
            // the b010 branch has no await.
            if (this.callerMemberNum == CALLER_MEMBER_NUM.SHORI_MENU)
            {
                await this.c010.MeishoMasterRequest(FnCommonConstant.MASTER_SHUBETSU.RINK_KOJI_MEISHO_MASTER, FnCommonConstant.YOBIDASHI_MODE.I1, null);
            }
            else
            {
                this.b010.MeishoMasterRequest(FnCommonConstant.MASTER_SHUBETSU.RINK_KOJI_MEISHO_MASTER, FnCommonConstant.YOBIDASHI_MODE.I1, null);
            }
        }

        /// <summary>
        /// 科目メニュー：科目マスタの呼び出しを要求します。
        /// </summary>
        private async void kamoku_Click(object sender, RoutedEventArgs e)
        {
            await this.requestMaster(FnCommonConstant.MASTER_SHUBETSU.KAMOKU);
        }

        /// <summary>
        /// 追加名称メニュー：追加名称マスタの呼び出しを要求します。
        /// </summary>
        private async void appendMeisho_Click(object sender, RoutedEventArgs e)
        {
            await this.requestMaster(FnCommonConstant.MASTER_SHUBETSU.APPEND_MEISHO);
        }

        /// <summary>
        /// 呼出し元メニューへ指定したマスタ画面の呼び出しを要求します。
        /// </summary>
        private async System.Threading.Tasks.Task requestMaster(FnCommonConstant.MASTER_SHUBETSU shubetsu)
        {
            // Mode I2 with the current kamokuCdKbn, so the requested master screen opens for the
            // subject selected here.
            if (this.callerMemberNum == CALLER_MEMBER_NUM.SHORI_MENU)
            {
                await this.c010.MeishoMasterRequest(shubetsu, FnCommonConstant.YOBIDASHI_MODE.I2, this.kamokuCdKbn);
            }
            else
            {
                this.b010.MeishoMasterRequest(shubetsu, FnCommonConstant.YOBIDASHI_MODE.I2, this.kamokuCdKbn);
            }
        }

        /// <summary>
        /// 名称マスタの呼び出しを要求します。
        /// </summary>
        private async void requestMeishoMaster()
        {
            // Works like requestMaster but takes the master type from the masterShubetu field.
            if (this.callerMemberNum == CALLER_MEMBER_NUM.SHORI_MENU)
            {
                await this.c010.MeishoMasterRequest(this.masterShubetu, FnCommonConstant.YOBIDASHI_MODE.I2, this.kamokuCdKbn);
            }
            else
            {
                this.b010.MeishoMasterRequest(this.masterShubetu, FnCommonConstant.YOBIDASHI_MODE.I2, this.kamokuCdKbn);
            }
        }

        /// <summary>
        /// 科目コンボボックスのコンボボックスチェンジイベントを処理します。
        /// </summary>
        /// <param name="sender">イベントの発生元</param>
        /// <param name="e">選択変更イベントのデータ</param>
        private async void kamokuList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Pending edits are saved under the old subject before the switch. A failed check or
            // update returns before kamokuCdKbn changes, even though the combo already shows the
            // new selection.
            if (this.addUpdateFlg)
            {
                if (!this.inputValueCheck())
                {
                    return;
                }

                //系統工事名称マスタ更新
                bool ret = await this.updateMeishoMaster();
                if (!ret)
                {
                    MessageBox.Show(Resource.Message.EZ999_004, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
            }

            // The unlock runs before kamokuCdKbn changes and the lock runs after it; neither
            // result is checked here.
            if (this.append.IsChecked == true)
            {
                bool ret = await this.haitaUnLock();
            }

            // The new subject code is also copied into meishoMasterCom so that later name master
            // work uses it.
            this.kamokuCdKbn = ((UdtMstKamokuNmInf)this.kamokuList.SelectedValue).KAMOKU_CD_KBN;
            this.meishoMasterCom.KamokuCodeKbn = this.kamokuCdKbn;

            if (this.append.IsChecked == true)
            {
                bool ret = await this.haitaLock();
            }

            // Filters on both grids are cleared so that filters set for the previous subject do
            // not hide rows of the new data.
            if ((object)this.gridShiage != null && (object)(this.gridShiage.FieldLayouts[0]) != null)
            {
                this.gridShiage.FieldLayouts[0].RecordFilters.Clear();
            }
            if ((object)this.gridKikaku != null && (object)(this.gridKikaku.FieldLayouts[0]) != null)
            {
                this.gridKikaku.FieldLayouts[0].RecordFilters.Clear();
            }

            //施工工事名称GRID
            this.setShiageNmGridData();
        }

        /// <summary>
        /// 施工工事名コンボボックスのコンボボックスチェンジイベントを処理します。
        /// </summary>
        /// <param name="sender">イベントの発生元</param>
        /// <param name="e">選択変更イベントのデータ</param>
        private async void shiageGrp_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Selection changes are ignored until isLoadedFlg is set, so changes raised while the
            // window loads do nothing.
            if (this.isLoadedFlg)
            {
                //施工工事名称GRID
                if (((VmMappedItem)(this.shiageGrp.SelectedItem)).Code == null)
                {
                    // A null code clears the group; meishoMasterCom keeps its previous group code
                    // in this case.
                    this.shiageNmGrpCdKbn = null;
                }
                else
                {
                    // The item code is a numeric string, for example "3" becomes group 3, and is
                    // also passed to meishoMasterCom.
                    this.shiageNmGrpCdKbn = int.Parse(((VmMappedItem)(this.shiageGrp.SelectedItem)).Code);
                    this.meishoMasterCom.ShiageMeishoGrpCodeKbn = this.shiageNmGrpCdKbn;
                }

                // Link information is loaded only when a group is chosen; if loading fails, the
                // grid is not refreshed.
                if (this.shiageNmGrpCdKbn != null)
                {
                    bool ret = await this.getShiageGrpShiageKanrenzukeInf();
                    if (!ret)
                    {
                        MessageBox.Show(Resource.Message.EZ999_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                        return;
                    }
                }
                this.setShiageNmGridData();
            }
        }

        /// <summary>
        /// チェックボックス（新規）のクリックイベントを処理します。
        /// </summary>
        /// <param name="sender">イベントの発生元</param>
        /// <param name="e">ルーティングイベントのデータ</param>
        private async void append_Checked(object sender, RoutedEventArgs e)
        {
            // isInputCheckFlg is set when reference_Checked put append back after a failed check.
            // The lock is still held and the edit layout is still in place, so only the flag is
            // reset.
            if (!this.isInputCheckFlg)
            {
                // If the lock cannot be taken, reference is checked again and the window stays
                // read-only.
                bool ret = await this.haitaLock();
                if (!ret)
                {
                    this.reference.IsChecked = true;
                    return;
                }

                // While editing, the group selection and the link checkbox are disabled and both
                // code columns are collapsed.
                this.shiageGrp.IsEnabled = false;
                this.shiageGrpUp.IsEnabled = false;
                this.shiageGrpDown.IsEnabled = false;
                this.shiageKikakuKanren.IsEnabled = false;
                this.shiageKamokuCode.Visibility = Visibility.Collapsed;
                this.kikakuKamokuCode.Visibility = Visibility.Collapsed;

                // 施工工事名称GRID
                this.setShiageNmGridData();
                setFieldWidths();

                // Both grids enter edit mode on click, use the custom keyboard hooks and show
                // their context menus.
                this.gridShiage.FieldSettings.AllowEdit = true;
                this.gridShiage.FieldSettings.CellClickAction = CellClickAction.EnterEditModeIfAllowed;
                this.gridShiage.FieldLayoutSettings.SelectionTypeRecord = SelectionType.Default;
                this.gridShiage.KeyboardHookingOption = KEYBOARD_HOOKING_OPTION.CUSTOM;
                this.gridKikaku.FieldSettings.AllowEdit = true;
                this.gridKikaku.FieldSettings.CellClickAction = CellClickAction.EnterEditModeIfAllowed;
                this.gridKikaku.FieldLayoutSettings.SelectionTypeRecord = SelectionType.Default;
                this.gridKikaku.KeyboardHookingOption = KEYBOARD_HOOKING_OPTION.CUSTOM;
                this.gridShiageMenu.Visibility = Visibility.Visible;
                this.gridKikakuMenu.Visibility = Visibility.Visible;
            }
            this.isInputCheckFlg = false;
        }

        /// <summary>
        /// チェックボックス（新規）のチェク外しクリックイベントを処理します。
        /// </summary>
        /// <param name="sender">イベントの発生元</param>
        /// <param name="e">ルーティングイベントのデータ</param>
        private async void reference_Checked(object sender, RoutedEventArgs e)
        {
            // Leaving edit mode saves pending edits first. On a failed check, the flag plus
            // re-checking append makes append_Checked skip the second lock.
            if (this.addUpdateFlg)
            {
                if (!this.inputValueCheck())
                {
                    this.isInputCheckFlg = true;
                    this.append.IsChecked = true;
                    return;
                }

                //系統工事名称マスタ更新
                bool updated = await this.updateMeishoMaster();
                // A failed update only warns, and the switch to reference mode still goes ahead.
                if (!updated)
                {
                    MessageBox.Show(Resource.Message.EZ999_004, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                }
            }

            // Before loading finishes, nothing is unlocked or changed, which covers the initial
            // check raised during load.
            if (this.isLoadedFlg)
            {
                bool ret = await this.haitaUnLock();

                this.shiageGrp.IsEnabled = true;
                this.shiageGrpUp.IsEnabled = true;
                this.shiageGrpDown.IsEnabled = true;
                this.shiageKikakuKanren.IsEnabled = true;
                this.shiageKamokuCode.Visibility = Visibility.Visible;
                this.kikakuKamokuCode.Visibility = Visibility.Visible;

                //施工工事名称GRID
                this.setShiageNmGridData();
                setFieldWidths();

                // Both grids go back to read-only with single record selection and the grid's own
                // key handling. Hidden menus keep their layout space, unlike the collapsed code
                // columns.
                this.gridShiage.FieldSettings.AllowEdit = false;
                this.gridShiage.FieldSettings.CellClickAction = CellClickAction.SelectCell;
                this.gridShiage.FieldLayoutSettings.SelectionTypeRecord = SelectionType.Single;
                this.gridShiage.KeyboardHookingOption = KEYBOARD_HOOKING_OPTION.XAMDATAGRID_ASSIGNED;
                this.gridKikaku.FieldSettings.AllowEdit = false;
                this.gridKikaku.FieldSettings.CellClickAction = CellClickAction.SelectCell;
                this.gridKikaku.FieldLayoutSettings.SelectionTypeRecord = SelectionType.Single;
                this.gridKikaku.KeyboardHookingOption = KEYBOARD_HOOKING_OPTION.XAMDATAGRID_ASSIGNED;
                this.gridShiageMenu.Visibility = Visibility.Hidden;
                this.gridKikakuMenu.Visibility = Visibility.Hidden;
            }
        }
    }
}

/*
 * Switches the finishing-list window between edit mode and reference mode. Entering edit mode
 * takes an exclusive lock, hides the filter group and, when the window was opened from
 * G100_001_ShiageLandania, disables that parent and asks it whether the change is allowed. Leaving
 * edit mode writes the list data first, then releases the lock and re-enables the parent. On a
 * refusal, it raises a change notification for AllowEdit and returns, so bound controls re-read
 * the unchanged value. Controls stay disabled throughout and are restored in the finally block.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;



using Infragistics.Windows;
using Infragistics.Windows.DataPresenter;
using SOLREMEX.Constant;
using SOLREMEX.DataObject;
using K_FN_CLIENT.Common;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Utility;
using SOLREMEX.ViewEnum;
using BRATEFEN.Utility;
using ZENRARIA.Constant;
using ZENRARIA.DataObject.Base;
using ZENRARIA.Utility;
using SOLREMEX.DataObject.UserDataType;

namespace K_FN_CLIENT.View
{
    /// <summary>
    ///E010_001_ShiageList.xaml の相互作用ロジック
    /// </summary>
    public partial class E010_001_ShiageList : IG_CLIENT_CUSTOM.KXamRibbonWindow, IReceivableFromParent
    {
        /// <summary>
        /// 編集モード切替処理
        /// </summary>
        /// <param name="parameter">true:編集モードへ切替 , false:参照モードへ切替</param>
        private async void editModeChangeExecute(object parameter)
        {
            // The as cast yields null when the parameter is not a boxed bool.
            System.Nullable<bool> editFlg = parameter as System.Nullable<bool>;

            // The request is ignored when it matches AllowEdit and, in SAIMOKU display mode, also
            // matches SaimokuAllowEdit. Returning here comes before the try, so controls are never
            // disabled.
            if (editFlg == this.vmShiageList.AllowEdit
                && (this.vmShiageList.DisplayMode != E010_DISPLAY_MODE.SAIMOKU || editFlg == this.vmShiageList.SaimokuAllowEdit))
            {
                return;
            }

            // Keeps the user from starting a second switch while the awaits below run; the finally
            // block turns controls back on.
            this.switchEnabled(false);

            try
            {
                if (editFlg == true)
                {
                    // 排他ロック取得
                    UdtHaitaStatus haitaStatus = await Exclusion(this.paramCallKbn, FnCommonConstant.LOCK_KBN.LOCK);
                    // Lock acquisition counts as failed on a null result, a null status, or status
                    // 1, 2 or 3; any other status continues into edit mode.
                    if (haitaStatus == null
                        || haitaStatus.Status == null
                        || haitaStatus.Status == 1
                        || haitaStatus.Status == 3
                        || haitaStatus.Status == 2)
                    {
                        // Notifies without changing AllowEdit, so a bound toggle falls back to the
                        // stored reference-mode value.
                        this.vmShiageList.OnPropertyChanged(ZENRARIA.Utility.CommonUtility.GetPropertyName(() => this.vmShiageList.AllowEdit));
                        return;
                    }

                    this.vmShiageList.DispExclusionFlg = true;

                    if (this.bashoZairyoKikakuFilterGroup.Visibility == System.Windows.Visibility.Visible)
                    {
                        this.bashoZairyoKikakuFilterGroup.Visibility = System.Windows.Visibility.Hidden;
                        this.vmShiageList.FilterModeFlg = false;
                        // With the filter group hidden, the header row shrinks to a fixed 65-unit
                        // height.
                        this.headerHeight.Height = new System.Windows.GridLength(65d);
                    }

                    // Read below to pick the edit-mode background, and reset in finally.
                    this.isSwitchLandaniaMode = true;

                    // 躯体図作成から起動されたら
                    if (this.paramParent is G100_001_ShiageLandania ss100_001)
                    {
                        ss100_001.IsEnabled = false;

                        // Only true reaches this branch, so modeKbn is always 1 here.
                        int modeKbn = editFlg == true ? 1 : 2;
                        // The parent stays disabled for the whole edit session; it is re-enabled
                        // here only if it refuses.
                        bool canChange = await ss100_001.ModeChangeAdvisability(modeKbn, this.deletedListForShiageLandania);
                        if (!canChange)
                        {
                            this.vmShiageList.OnPropertyChanged(ZENRARIA.Utility.CommonUtility.GetPropertyName(() => this.vmShiageList.AllowEdit));
                            ss100_001.IsEnabled = true;
                            return;
                        }
                    }
                }
                else
                {
                    // 仕上リストデータ書込み
                    if (!await this.writeShiageListData(null))
                    {
                        this.vmShiageList.OnPropertyChanged(ZENRARIA.Utility.CommonUtility.GetPropertyName(() => this.vmShiageList.AllowEdit));
                        return;
                    }

                    // 排他ロック解除
                    UdtHaitaStatus releaseStatus = await Exclusion(this.paramCallKbn, FnCommonConstant.LOCK_KBN.UNLOCK);
                    // Unlike when locking, status 1 is not treated as a failure here.
                    if (releaseStatus == null
                        || releaseStatus.Status == null
                        || releaseStatus.Status == 3
                        || releaseStatus.Status == 2)
                    {
                        this.vmShiageList.OnPropertyChanged(ZENRARIA.Utility.CommonUtility.GetPropertyName(() => this.vmShiageList.AllowEdit));
                        return;
                    }

                    this.vmShiageList.DispExclusionFlg = true;

                    // 躯体図作成から起動されたら
                    if (this.paramParent is G100_001_ShiageLandania ss100_001)
                    {
                        int modeKbn = editFlg == true ? 1 : 2;
                        // Here modeKbn is always 2. The call is not awaited, and the parent is
                        // re-enabled right away.
                        ss100_001.ModeChangeAdvisability(modeKbn, this.deletedListForShiageLandania);
                        ss100_001.IsEnabled = true;
                    }
                }

                // Only at this point is the requested mode actually applied to the list.
                this.changeSelectEditMode(editFlg.Value);

                // The flag is set only on the edit path, so PaleTurquoise marks edit mode and the
                // configured colour marks reference mode.
                if (this.isSwitchLandaniaMode)
                {
                    this.vmShiageList.WindowBackground = System.Windows.Media.Brushes.PaleTurquoise;
                }
                else
                {
                    this.vmShiageList.WindowBackground = new System.Windows.Media.SolidColorBrush(K_FN_CLIENT.Properties.Settings.Default.SHIAGELIST_CELLCOLOR_REFERENCE_DEFAULT);
                }

                // Re-runs the part combo-box processing so the list reflects the new mode.
                await this.buiComboBoxEvevtProc(null);
            }
            finally
            {
                this.switchEnabled(true);
                this.initializeFocus();
                // Forces commands to re-check CanExecute now that the mode has changed.
                System.Windows.Input.CommandManager.InvalidateRequerySuggested();
                this.isSwitchLandaniaMode = false;
                System.GC.Collect();
            }
        }
    }
}

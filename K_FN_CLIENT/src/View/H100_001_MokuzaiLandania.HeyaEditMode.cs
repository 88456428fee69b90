/*
 * Manages the room-list edit mode of the window and the refreshes that follow a room update.
 * Entering edit mode runs the HaitaChkHeyaIchiran check before making the grid editable. Leaving
 * it validates the list, saves through updateLandaniaData, calls callHaiaControl with the EDIT
 * lock kind, reloads the list and returns the grid to reference state. The save paths disable the
 * window first and re-enable it in finally, then requery command states, so an early return or
 * exception never leaves controls disabled.
 */
using IG_CLIENT_CUSTOM;
using PRINELIX.Constant;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using BRATEFEN.Utility;
using ZENRARIA.Constant;
using ZENRARIA.DataObject.ViewModel;
using ZENRARIA.Utility;
using System;
using System.Linq;
using System.Net.Http;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace K_FN_CLIENT.View
{
    public partial class H100_001_MokuzaiLandania : KXamRibbonWindow, IReceivableFromParent
    {
        private async void endHeyaEdit(object parameter)
        {
            bool? allowEdit = parameter as bool?;
            // The parameter is the requested edit state; when it already matches AllowEditHeya
            // there is nothing to switch.
            if (allowEdit == vmMokuzaiLandania.AllowEditHeya)
            {
                return;
            }
            try
            {
                switchEnabled(false);
                if (!await errorCheckHeyaList(vmMokuzaiLandania.NaigaiKubunSave))
                {
                    // The value is unchanged here, so raising the notification makes bindings
                    // re-read the still-true AllowEditHeya and show edit mode again after a failed
                    // validation.
                    vmMokuzaiLandania.OnPropertyChanged(CommonUtility.GetPropertyName(() => vmMokuzaiLandania.AllowEditHeya));
                    return;
                }
                UPDATE_RESULT updateResult = await updateLandaniaData(EditMokuzaiHeyaNo);
                // Only CHECK_ERROR and NG stop the exit from edit mode; any other result proceeds
                // to the lock call and reload.
                if (updateResult == UPDATE_RESULT.CHECK_ERROR || updateResult == UPDATE_RESULT.NG)
                {
                    vmMokuzaiLandania.OnPropertyChanged(CommonUtility.GetPropertyName(() => vmMokuzaiLandania.AllowEditHeya));
                    return;
                }
                await callHaiaControl(this, FnCommonConstant.LOCK_KBN.EDIT, FnCommonConstant.EXCUSION_KBN.F301_MOKUZAI_HINODE, (int)vmMokuzaiLandania.NaigaiKubunSave);
                await heyaListRefresh();
                // The flag is cleared only after the save and reload succeed, so any failure above
                // leaves the grid editable.
                vmMokuzaiLandania.AllowEditHeya = false;
                heyaListGrid.TransitionToReferenceState();
            }
            finally
            {
                switchEnabled(true);
                CommandManager.InvalidateRequerySuggested();
            }
        }

        private async void beginHeyaEdit(object parameter)
        {
            bool? allowEdit = parameter as bool?;
            if (allowEdit == vmMokuzaiLandania.AllowEditHeya)
            {
                return;
            }
            // If this check returns false, the flag and grid stay in reference mode.
            bool canEdit = await HaitaChkHeyaIchiran();
            if (!canEdit)
            {
                return;
            }
            vmMokuzaiLandania.AllowEditHeya = true;
            heyaListGrid.TransitionToEditableState();
        }

        private async void refreshAfterHeyaUpdate()
        {
            // With the panel collapsed there is no tree to reselect, so the list is only validated
            // (while editing) and reloaded, without a save.
            if (landaniaPanel.Visibility == Visibility.Collapsed)
            {
                if (vmMokuzaiLandania.AllowEditHeya)
                {
                    if (!await errorCheckHeyaList(vmMokuzaiLandania.NaigaiKubunSave))
                    {
                        return;
                    }
                }
                await heyaListRefresh();
                return;
            }
            try
            {
                switchEnabled(false);
                // Captured before the save so the previously selected parent number is still
                // available for the delete case below.
                int? selectedOyaNo = vmMokuzaiLandania.SelectedTreeInf.Tree.OYA_NO;
                UPDATE_RESULT updateResult = await updateLandaniaData(EditMokuzaiHeyaNo);
                if (updateResult == UPDATE_RESULT.CHECK_ERROR || updateResult == UPDATE_RESULT.NG)
                {
                    return;
                }
                // The first HeyaTree entry's OYA_NO marks a node to select, and it is nulled after
                // reading so a later refresh does not select it again.
                int? newOyaNo = vmMokuzaiLandania.HeyaTree.FirstOrDefault().OYA_NO;
                if (newOyaNo.HasValue)
                {
                    vmMokuzaiLandania.HeyaTree.FirstOrDefault().OYA_NO = null;
                    ZENRARIA.DataObject.ViewModel.VmTree<UdtMokuzaiHeyaTreeInf> newNode = searchNode(vmMokuzaiLandania.TreeInfo[0], newOyaNo, null);
                    if (newNode != null)
                    {
                        newNode.IsSelected = true;
                    }
                }
                // After a room deletion, all selection is cleared and the node found from the
                // earlier OYA_NO is selected instead.
                if (isFactor == TREE_UPDATE_FACTOR.DELETE_HEYA)
                {
                    ZENRARIA.DataObject.ViewModel.VmTree<UdtMokuzaiHeyaTreeInf> parentNode = searchNode(vmMokuzaiLandania.TreeInfo[0], null, selectedOyaNo);
                    if (parentNode != null)
                    {
                        clearSelectItem(vmMokuzaiLandania.TreeInfo[0]);
                        parentNode.IsSelected = true;
                    }
                }
                // Reached only when the save succeeded; an early return leaves isFactor set for
                // the next refresh.
                isFactor = null;
            }
            finally
            {
                switchEnabled(true);
                CommandManager.InvalidateRequerySuggested();
            }
        }

        private async void updateAndAppendTreeElement()
        {
            try
            {
                switchEnabled(false);
                UPDATE_RESULT updateResult = await updateLandaniaData(EditMokuzaiHeyaNo);
                if (updateResult == UPDATE_RESULT.CHECK_ERROR || updateResult == UPDATE_RESULT.NG)
                {
                    return;
                }
                // Runs only after a successful save, so a failed update adds no tree element.
                appendTreeElement();
            }
            finally
            {
                switchEnabled(true);
                CommandManager.InvalidateRequerySuggested();
            }
        }
    }
}

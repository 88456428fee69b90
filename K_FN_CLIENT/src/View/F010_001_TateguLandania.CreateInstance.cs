/*
 * Opens the fitting extension editing window only after a lock request succeeds, and manages the
 * window's spec-input aftermath and shortcut keys. createInstance asks TateguHontaiExclusion for a
 * lock and turns the returned status into either a refusal, with a warning naming the lock holder,
 * or an edit mode. It then builds the window, loads color, static, data, column and calculation
 * settings in a fixed order, and shows the window only if every load succeeds. saveAfterKikaku
 * refreshes tag colors, edit state and the undo buffer while the grid's RowEnter handler is
 * detached. The shortcut methods build a command list and bind saved key settings to ribbon key
 * bindings.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Forms.Integration;
using GrapeCity.Win.MultiRow;
using System.Collections.Generic;
using System.Threading.Tasks;
using IG_CLIENT_CUSTOM;
using ZENRARIA.Utility;
using K_FN_CLIENT.Resource;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Constant;
using SOLREMEX.Modeler;
using SOLREMEX.ViewEnum;
using K_FN_CLIENT.WindowsForm;
using RALVELOR;
using Microsoft.VisualBasic;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 建具拡張作成画面
    /// </summary>
    public partial class F010_001_TateguLandania : KXamRibbonWindow, IReceivableFromParent
    {
        /// <summary>
        /// A null result means no window was opened; a non-null result is already shown. Callers
        /// must check for null before using it.
        /// </summary>
        public async static Task<F010_001_TateguLandania> createInstance(C010_001_ProcessMenu processMenu)
        {
            bool isFirstEdit;
            string userName;
            // Requests the lock with LOCK_KBN.LOCK. The result carries the edit-mode Status and
            // the UserName of the current lock holder.
            var status = await TateguHontaiExclusion(FnCommonConstant.LOCK_KBN.LOCK);

            // The null-conditional covers both a null result and a null Status. These cases and
            // ALLOW_EDIT all return here without any message and without creating a window.
            if (status?.Status == null || status.Status == (int)FnCommonConstant.F010_EDIT_MODE.ALLOW_EDIT)
            {
                return null;
            }

            // AllowEditHontai becomes true only for ALLOW_NEW_FILE. Any other status that reaches
            // the default branch still opens the window, but with editing of the main body turned
            // off.
            isFirstEdit = false;
            userName = status.UserName;
            switch (status.Status.Value)
            {
                // Both other-user cases show a warning formatted with the holder's name and return
                // before a window exists, so there is nothing to clean up.
                case (int)FnCommonConstant.F010_EDIT_MODE.ALLOW_OTHER_USER:
                    MessageBox.Show(processMenu, string.Format(K_FN_CLIENT.Resource.Message.IZ999_009, userName), Display.WIN_F010_001, MessageBoxButton.OK, MessageBoxImage.Warning);
                    return null;
                case (int)FnCommonConstant.F010_EDIT_MODE.NOT_ALLOW_OTHER_USER:
                    MessageBox.Show(processMenu, string.Format(K_FN_CLIENT.Resource.Message.IZ999_010, userName), Display.WIN_F010_001, MessageBoxButton.OK, MessageBoxImage.Warning);
                    return null;
                case (int)FnCommonConstant.F010_EDIT_MODE.ALLOW_NEW_FILE:
                    isFirstEdit = true;
                    break;
                default:
                    break;
            }
            // The window is built and configured here, but it is not shown until every load below
            // has succeeded.
            var window = new F010_001_TateguLandania();
            window.processMenu = processMenu;
            window.vmTateguLandania.AllowEditHontai = isFirstEdit;
            window.hontaiEditingUserName = userName;
            // The login user's name comes from the shared client user info. It is kept apart from
            // hontaiEditingUserName, which holds the lock holder's name.
            window.vmTateguLandania.LoginUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM;
            // 申請による値変更
            window.WithOtherUser = false;
            // Color configuration is loaded before the data, so it is already in place when
            // LoadData runs.
            window.loadApplyColorConfig();

            window.loadStaticData();

            // If loading fails, a warning is shown and failOnExecute is awaited before returning
            // null. The window is never shown in this case.
            if (!await window.LoadData())
            {
                MessageBox.Show(processMenu, Message.EZ999_008, Display.WIN_F010_001, MessageBoxButton.OK, MessageBoxImage.Warning);
                await window.failOnExecute();
                return null;
            }

            // Column configuration is loaded here but only applied at the applyColumnConfig call,
            // after initYaneHontai has prepared the grid.
            window.loadColumnConfig(true);
            window.readCalcOption();
            // 建具廻りから入れてるから
            window.settingLandaniaCommands();

            // This failure takes the same path as a failed LoadData, with its own message
            // EF010_001 and the same failOnExecute call.
            if (!await window.initYaneHontai())
            {
                MessageBox.Show(processMenu, Message.EF010_001, Display.WIN_F010_001, MessageBoxButton.OK, MessageBoxImage.Warning);
                await window.failOnExecute();
                return null;
            }

            window.applyColumnConfig(true);
            // WithOtherUser was reset to false before loading. If any load step sets it to true,
            // editing is switched off even when the lock status was ALLOW_NEW_FILE.
            if (window.WithOtherUser)
            {
                window.vmTateguLandania.AllowEditHontai = false;
            }
            // Show is called last, after loading, initialization and column configuration have all
            // succeeded.
            window.Show();

            return window;
        }

        /// <summary>
        /// 規格複数行入力が保存された後
        /// </summary>
        /// <param name="isChanged">保存データの有無</param>
        /// <param name="closeCheck"></param>
        /// <param name="beforeRowIndex">格納するrow番号</param>
        public void saveAfterKikaku(bool isChanged, bool closeCheck, int? beforeRowIndex = default(int?))
        {
            // The RowEnter handler is detached so the EndEdit, Refresh and BeginEdit calls below
            // do not trigger it. It is attached again only as the last step of this method.
            this.tateguHontaiGrid.MultiRow.RowEnter -= tateguHontaiGrid.MultiRow_RowEnter;
            // With no beforeRowIndex, every selected row is recolored. With an index, only that
            // row is recolored, for example row 3 when beforeRowIndex is 3. When nothing was
            // saved, no colors change.
            if (isChanged && beforeRowIndex == null)
            {
                tateguHontaiGrid.SetFusenColor(F010_001_TateguHontaiGrid.F010_SET_FUSEN_COLOR_MODE.SELECTED_ROWS);
            }
            else if (isChanged && beforeRowIndex != null)
            {
                tateguHontaiGrid.SetFusenColorRow(F010_001_TateguHontaiGrid.F010_SET_FUSEN_COLOR_MODE.SELECTED_ROWS, beforeRowIndex.Value);
            }

            // If a cell was in edit mode, the edit is committed and the grid refreshed, then
            // BeginEdit(true) puts the cell back into edit mode so the user can keep typing.
            // Otherwise the edit is just committed and the grid refreshed.
            if (tateguHontaiGrid.CurrentCell.IsInEditMode)
            {
                tateguHontaiGrid.MultiRow.EndEdit();
                tateguHontaiGrid.MultiRow.Refresh();
                tateguHontaiGrid.MultiRow.BeginEdit(true);
            }
            else
            {
                tateguHontaiGrid.MultiRow.EndEdit();
                tateguHontaiGrid.MultiRow.Refresh();
            }
            // The argument is the negation of isChanged. For example, a save with changes passes
            // false and a save without changes passes true.
            hontaiRedoUndoBufferCollect(!isChanged);
            closeInputKikaku(closeCheck);
            this.tateguHontaiGrid.MultiRow.RowEnter += tateguHontaiGrid.MultiRow_RowEnter;
        }

        public void closeInputKikaku(bool closeCheck)
        {
            // The input window is closed only when closeCheck is true and one is open. Clearing
            // the field afterwards makes a repeated call do nothing.
            if (closeCheck && inputKikaku != null)
            {
                inputKikaku.Close();
                inputKikaku = null;
            }
        }

        /// <summary>
        /// ショートカットキーが使用可能であるか判定
        /// </summary>
        /// <returns>true:使用可能 false:使用不可</returns>
        public bool RequestShortCutAcess() => isRowEditable(vmTateguLandania.LogicalFocus, false);

        /// <summary>
        /// Each entry pairs a display name, an F010_SHORTCUT_KEY number and the command it
        /// triggers. The name display and code display entries share SwitchDisplayModeCommand, and
        /// the two Enter-direction entries share SwitchMoveCommandEditRightUnderAllow, so only
        /// kinouNum tells them apart. Each call replaces the previous list with a new one.
        /// </summary>
        private void createEdtitShortCutKeyCommand() =>
            editShortCutKeyCommandList = new List<VmEditShortCutKeyCommand>
            {
                new VmEditShortCutKeyCommand{ kinouMeishou = "建具/建具廻り編集", kinouNum = (int)F010_SHORTCUT_KEY.EDIT_MODE_NOMAL, command = vmTateguLandania.EditCommandEditModeNomal }
                , new VmEditShortCutKeyCommand { kinouMeishou = "建具一括編集", kinouNum = (int)F010_SHORTCUT_KEY.EDIT_MODE_ALL, command = vmTateguLandania.EditCommandEditModeAll }
                , new VmEditShortCutKeyCommand { kinouMeishou = "行挿入（空白)", kinouNum = (int)F010_SHORTCUT_KEY.INSERT_ROW , command = vmTateguLandania.EditCommandInsertBlankRow}
                , new VmEditShortCutKeyCommand { kinouMeishou = "規格複数行入力", kinouNum = (int)F010_SHORTCUT_KEY.KIKAKU_MULTIROW , command = vmTateguLandania.KickCommandHontaiKikakuInput}
                , new VmEditShortCutKeyCommand { kinouMeishou = "建具連番機能", kinouNum = (int)F010_SHORTCUT_KEY.TATEGU_RENBAN , command = vmTateguLandania.EditCommandMakeTateguRenban}
                , new VmEditShortCutKeyCommand { kinouMeishou = "マスター参照", kinouNum = (int)F010_SHORTCUT_KEY.MASTER_REFERENCE, command = vmTateguLandania.KickCommandMasterReference}
                , new VmEditShortCutKeyCommand { kinouMeishou = "姿図マスター参照", kinouNum = (int)F010_SHORTCUT_KEY.SUGATAZU_MASTER_REFERENCE , command = vmTateguLandania.KickCommandSugatazuMasterReference}
                , new VmEditShortCutKeyCommand { kinouMeishou = "建具廻り参照", kinouNum = (int)F010_SHORTCUT_KEY.MAWARI_REFERENCE, command = vmTateguLandania.KickCommandMawariReference}
                , new VmEditShortCutKeyCommand { kinouMeishou = "ショートカット編集", kinouNum = (int)F010_SHORTCUT_KEY.SHORTCUT_EDIT , command = vmTateguLandania.KickCommandEditShortCutKey}
                , new VmEditShortCutKeyCommand { kinouMeishou = "建具廻り一括入力", kinouNum = (int)F010_SHORTCUT_KEY.MAWARI_IKATSU_INPUT , command = vmTateguLandania.KickCommandMawariIkatsuInput}
                , new VmEditShortCutKeyCommand { kinouMeishou = "建具廻一括変更", kinouNum = (int)F010_SHORTCUT_KEY.MAWARI_IKATSU_HENKO , command = vmTateguLandania.KickCommandMawariIkatsuHenko}
                , new VmEditShortCutKeyCommand { kinouMeishou = "建具記号入力", kinouNum = (int)F010_SHORTCUT_KEY.KIGOU_INPUT , command = vmTateguLandania.KickCommandKigoInput}
                , new VmEditShortCutKeyCommand { kinouMeishou = "階別数量入力", kinouNum = (int)F010_SHORTCUT_KEY.KAIBETSU_INPUT , command = vmTateguLandania.KickCommandKaibetsuSuryo }
                , new VmEditShortCutKeyCommand { kinouMeishou = "付箋(ColorPicker)", kinouNum = (int)F010_SHORTCUT_KEY.FUSEN_ATTACH , command = vmTateguLandania.AttachTagCommand}
                , new VmEditShortCutKeyCommand { kinouMeishou = "付箋はがし", kinouNum = (int)F010_SHORTCUT_KEY.FUSEN_DETACH, command = vmTateguLandania.DetachTagCommand }
                , new VmEditShortCutKeyCommand { kinouMeishou = "細目コピー", kinouNum = (int)F010_SHORTCUT_KEY.SAIMOKU_COPY , command = vmTateguLandania.KickCommandSaimokuCopy}
                , new VmEditShortCutKeyCommand { kinouMeishou = "細目クリア", kinouNum = (int)F010_SHORTCUT_KEY.SAIMOKU_CLEAR , command = vmTateguLandania.KickCommandSaimokuClear}
                , new VmEditShortCutKeyCommand { kinouMeishou = "名称表示", kinouNum = (int)F010_SHORTCUT_KEY.HYOUJI_NAME , command = vmTateguLandania.SwitchDisplayModeCommand}
                , new VmEditShortCutKeyCommand { kinouMeishou = "コード表示", kinouNum = (int)F010_SHORTCUT_KEY.HYOUJI_CODE , command = vmTateguLandania.SwitchDisplayModeCommand}
                , new VmEditShortCutKeyCommand { kinouMeishou = "Enter移動→", kinouNum = (int)F010_SHORTCUT_KEY.HYOUJI_ENTER_RIGHT , command = vmTateguLandania.SwitchMoveCommandEditRightUnderAllow}
                , new VmEditShortCutKeyCommand { kinouMeishou = "Enter移動↓", kinouNum = (int)F010_SHORTCUT_KEY.HYOUJI_ENTER_UNDER , command = vmTateguLandania.SwitchMoveCommandEditRightUnderAllow}
            };

        /// <summary>
        /// Reads vmEditShortCutKeyList, not the list built by createEdtitShortCutKeyCommand. Each
        /// kinouNum is mapped to exactly one key binding field, and its gesture is replaced with
        /// the saved key and modifier.
        /// </summary>
        private void registShortCutKey()
        {
            foreach (var item in vmEditShortCutKeyList)
            {
                // A number that matches no case is ignored. If the same number appears twice in
                // the list, the later entry's gesture wins.
                switch (item.kinouNum)
                {
                    case (int)F010_SHORTCUT_KEY.EDIT_MODE_NOMAL:
                        // The WPF KeyGesture constructor throws for some key and modifier
                        // combinations it does not accept. A saved setting that is invalid
                        // therefore stops the loop at that item.
                        editModeNomalKey.Gesture = new KeyGesture(item.key, item.modifierKey);
                        break;
                    case (int)F010_SHORTCUT_KEY.EDIT_MODE_ALL:
                        editModeAllKey.Gesture = new KeyGesture(item.key, item.modifierKey);
                        break;
                    case (int)F010_SHORTCUT_KEY.INSERT_ROW:
                        ribbonInsertSpaceKey.Gesture = new KeyGesture(item.key, item.modifierKey);
                        break;
                    case (int)F010_SHORTCUT_KEY.KIKAKU_MULTIROW:
                        ribbonKikakuMultiRowKey.Gesture = new KeyGesture(item.key, item.modifierKey);
                        break;
                    case (int)F010_SHORTCUT_KEY.TATEGU_RENBAN:
                        ribbonTateguRenbanKey.Gesture = new KeyGesture(item.key, item.modifierKey);
                        break;
                    case (int)F010_SHORTCUT_KEY.MASTER_REFERENCE:
                        ribbonMasterReferenceKey.Gesture = new KeyGesture(item.key, item.modifierKey);
                        break;
                    case (int)F010_SHORTCUT_KEY.SUGATAZU_MASTER_REFERENCE:
                        ribbonSugatazuReferKey.Gesture = new KeyGesture(item.key, item.modifierKey);
                        break;
                    case (int)F010_SHORTCUT_KEY.MAWARI_REFERENCE:
                        ribbonTateguReferKey.Gesture = new KeyGesture(item.key, item.modifierKey);
                        break;
                    case (int)F010_SHORTCUT_KEY.SHORTCUT_EDIT:
                        ribbonShortCutKey.Gesture = new KeyGesture(item.key, item.modifierKey);
                        break;
                    case (int)F010_SHORTCUT_KEY.MAWARI_IKATSU_INPUT:
                        ribbonTateguBatchInpKey.Gesture = new KeyGesture(item.key, item.modifierKey);
                        break;
                    case (int)F010_SHORTCUT_KEY.MAWARI_IKATSU_HENKO:
                        ribbonTateguBatchUpdKey.Gesture = new KeyGesture(item.key, item.modifierKey);
                        break;
                    case (int)F010_SHORTCUT_KEY.KIGOU_INPUT:
                        ribbonTateguKigoKey.Gesture = new KeyGesture(item.key, item.modifierKey);
                        break;
                    case (int)F010_SHORTCUT_KEY.KAIBETSU_INPUT:
                        ribbonTateguFloorKey.Gesture = new KeyGesture(item.key, item.modifierKey);
                        break;
                    case (int)F010_SHORTCUT_KEY.FUSEN_ATTACH:
                        ribbonAttatchTagKey.Gesture = new KeyGesture(item.key, item.modifierKey);
                        break;
                    case (int)F010_SHORTCUT_KEY.FUSEN_DETACH:
                        ribbonDetatchTagKey.Gesture = new KeyGesture(item.key, item.modifierKey);
                        break;
                    case (int)F010_SHORTCUT_KEY.SAIMOKU_COPY:
                        ribbonSaimokuCopyKey.Gesture = new KeyGesture(item.key, item.modifierKey);
                        break;
                    case (int)F010_SHORTCUT_KEY.SAIMOKU_CLEAR:
                        ribbonSaimokuClearKey.Gesture = new KeyGesture(item.key, item.modifierKey);
                        break;
                    case (int)F010_SHORTCUT_KEY.HYOUJI_NAME:
                        ribbonNameDispKey.Gesture = new KeyGesture(item.key, item.modifierKey);
                        break;
                    case (int)F010_SHORTCUT_KEY.HYOUJI_CODE:
                        ribbonCodeDispKey.Gesture = new KeyGesture(item.key, item.modifierKey);
                        break;
                    case (int)F010_SHORTCUT_KEY.HYOUJI_ENTER_RIGHT:
                        ribbonRightArrowKey.Gesture = new KeyGesture(item.key, item.modifierKey);
                        break;
                    case (int)F010_SHORTCUT_KEY.HYOUJI_ENTER_UNDER:
                        ribbonUnderArrowKey.Gesture = new KeyGesture(item.key, item.modifierKey);
                        break;
                }
            }
        }

        /// <summary>
        /// Returns the window's vmTateguLandania field itself, giving callers the same view model
        /// the window uses.
        /// </summary>
        public VmTateguLandania handOverTateguLandaniaInf()
        {
            return this.vmTateguLandania;
        }
    }
}

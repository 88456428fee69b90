/*
 * Highlights shots in the embedded CAD control and implements the ribbon and edit commands of the
 * finish screen's partial class. ShotMoveRow and ClearRedLine walk the CAD draw elements:
 * ShotMoveRow compares the variable key stored in each text or circle element's user area with the
 * selected shot's SHOT_HEN_KIGO, and ClearRedLine resets every such element. ChangeShotSideLength
 * stores returned shot data in both the edit and read room snapshots and, when room calculation is
 * on, recalculates the room and its detail rows. Each CanExecute method gates its command on
 * logical focus, edit permission, filtering, selection or clipboard content, and each Execute
 * method passes the work to a focus-specific helper.
 */
using CellPosition = GrapeCity.Win.MultiRow.CellPosition;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Threading;
using IG_CLIENT_CUSTOM;
using ZENRARIA.Constant;
using ZENRARIA.DataObject.ViewModel;
using ZENRARIA.Utility;
using SOLREMEX.Constant;
using WinForm = System.Windows.Forms;
using WinFormInt = System.Windows.Forms.Integration;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.Controls;
using GrapeCity.Win.MultiRow;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLRADOR;
using SOLREMEX.ViewEnum;
using SOLREMEX.CheckCalc;
using K_FN_CLIENT.Utility;
using K_FN_CLIENT.WindowsForm;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// G100_001_ShiageLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class G100_001_ShiageLandania : KXamRibbonWindow, IReceivableFromParent, IReceivableFromParentMaster
    {
        /// <summary>
        /// 選択されたショットを赤く表示する
        /// </summary>
        /// <param name="moveRowNum">ショットの座標情報(CAD用座標情報格納VM)リストのインデックス</param>
        private void ShotMoveRow(int moveRowNum)
        {
            // The edit room's shot coordinates are copied to a list so they can be indexed;
            // moveRowNum must be a valid index into it, or the indexer throws
            // ArgumentOutOfRangeException.
            List<UdtShotZahyoInf> shotCoordinates = vmShiageLandania.EditShiageLandaniaRoom.ShotCoordinates.ToList();

            // This key is compared with each element's stored string, and it must be non-null
            // whenever an element carries a non-empty string, because hensu.Equals is called on
            // it.
            string hensu = shotCoordinates[moveRowNum].SHOT_HEN_KIGO;//選択されたショット寸法設定の変数キー
            int i = 0;
            string getStr = null;
            CADBuilderLib.DrawElement el;
            CADBuilderLib.DrawElements iEls;
            // Shift_JIS is used to measure the stored string in bytes, so the user-area offset
            // advances by bytes rather than by characters.
            Encoding encoding = Encoding.GetEncoding("Shift_JIS");

            iEls = (CADBuilderLib.DrawElements)_userCB.axCADBuilder1.DrawElements();
            for (int elCount = 0; elCount < iEls.Count - 1; elCount++)
            {
                // Each element is fetched by index from the control's collection and cast to
                // DrawElement before its type is checked.
                el = (CADBuilderLib.DrawElement)iEls[elCount];

                //文字列と円
                if (el.Type == 2 || el.Type == 4)
                {
                    // The offset is reset for every element because each user area is read from
                    // its own start.
                    i = 0;
                    //寸法設定時に付加したユーザ領域より、変数を取得
                    el.GetUserAreaDouble(i);
                    i += 8;
                    getStr = el.GetUserAreaStr(i);
                    // Example: a key "A1" takes 2 bytes in Shift_JIS, so the offset becomes 8 + 2
                    // + 1 = 11, one byte past the string.
                    i = i + encoding.GetByteCount(getStr) + 1;
                    // The length test comes first, so an element whose stored string is empty is
                    // never compared and falls to the reset branch.
                    if ((getStr.Length > 0) && (hensu.Equals(getStr)))//選択された変数と同じ
                    {
                        // ショットの色を変えて表示する
                        _userCB.axCADBuilder1.DispElement(el.ElmNo, 9, -1, 2);
                    }
                    else
                    {
                        // Passing -1 for all three display arguments is the same call ClearRedLine
                        // uses, so after each selection only elements carrying the selected key
                        // keep the highlighted display (9 and 2).
                        _userCB.axCADBuilder1.DispElement(el.ElmNo, -1, -1, -1);
                    }
                }
            }
            // A single ReDraw after the loop applies every DispElement change at once.
            _userCB.axCADBuilder1.ReDraw();

            el = null;
            iEls = null;
        }

        /// <summary>
        /// 赤表示を解除する
        /// </summary>
        private void ClearRedLine()
        {
            List<UdtShotZahyoInf> shotCoordinates = vmShiageLandania.EditShiageLandaniaRoom.ShotCoordinates.ToList();

            Encoding encoding = Encoding.GetEncoding("Shift_JIS");
            CADBuilderLib.DrawElement el;
            CADBuilderLib.DrawElements iEls;

            iEls = (CADBuilderLib.DrawElements)_userCB.axCADBuilder1.DrawElements();
            for (int elCount = 0; elCount < iEls.Count - 1; elCount++)
            {
                el = (CADBuilderLib.DrawElement)iEls[elCount];

                //文字列と円
                if (el.Type == 2 || el.Type == 4)
                {
                    // Every text and circle element is reset whatever its stored key, unlike
                    // ShotMoveRow, which highlights matching elements.
                    _userCB.axCADBuilder1.DispElement(el.ElmNo, -1, -1, -1);
                }
            }
            // As in ShotMoveRow, one ReDraw after the loop makes the resets visible.
            _userCB.axCADBuilder1.ReDraw();
            el = null;
            iEls = null;
        }

        /// <summary>
        /// ショットの辺長を変更する
        /// </summary>
        /// <param name="udtShotInf">室に持つショットデータ(Figure,Shot) CAD上のもの(次のShot寸法設定画面で使う)</param>
        /// <param name="udtShotZahyoInf">ショットの座標情報</param>
        private void ChangeShotSideLength(UdtShotInf udtShotInf, IEnumerable<UdtShotZahyoInf> udtShotZahyoInf)
        {
            // In read-only mode the incoming shot data is dropped: neither room snapshot changes
            // and nothing is recalculated.
            if (shiageLandaniaReadOnlyFlg) return;
            // deepcopy
            vmShiageLandania.EditShiageLandaniaRoom.Shot = new UdtShotInf[] { CommonUtility.DeepCopy(udtShotInf) };
            // The shot is wrapped as a single-element array, and the coordinates are deep-copied,
            // so the edit room does not share objects with the caller's data.
            vmShiageLandania.EditShiageLandaniaRoom.ShotCoordinates = CommonUtility.DeepCopy(udtShotZahyoInf);

            // The read room gets its own deep copies, separate from the edit room's, so later
            // edits to the edit room cannot change the read snapshot.
            vmShiageLandania.ReadShiageLandaniaRoom.Shot = new UdtShotInf[] { CommonUtility.DeepCopy(udtShotInf) };
            vmShiageLandania.ReadShiageLandaniaRoom.ShotCoordinates = CommonUtility.DeepCopy(udtShotZahyoInf);

            // Recalculation runs only when the menu's room-calculation setting is on; otherwise
            // the new shot data is only stored.
            if (processMenu.VmMenu.IsGamenHeyaKeisanAri)
            {
                // 次のショット寸法設定の画面で「下地標準集計実行（下地リストに反映）」をクリックした時の対応
                // メモリもショットも使って全ての明細項目を計算する

                // 集計部屋情報取得
                VmShiageRoomInf vmShiageRoomInf = heyaSizeInf.QueryActiveRecordData<VmShiageRoomInf>();
                // A fresh error list for this call, filled by CalcShiageMeisai.
                List<VmCodeNamePair<int, List<L010_CAL_ERROR>>> calErrors = new List<VmCodeNamePair<int, List<L010_CAL_ERROR>>>();

                // 集計部屋のみ再計算
                ShiageLandania.CalcShiageHeya((int)vmShiageLandania.NaigaiKbnSave, vmShiageLandania.EditShiageLandaniaRoom.Figure,
                                                            vmShiageRoomInf,
                                                            vmShiageLandania.EditShiageLandaniaRoom.Shot.FirstOrDefault(),
                                                            vmShiageLandania.EditShiageLandaniaRoom.PillarShape,
                                                            CalcOptionUtility.GetKobaiKeisuKeta(vmShiageLandania.MstCalcOptionInf));

                // Called after CalcShiageHeya with the same room record, together with the edit
                // room's new shot coordinates, figure, memory formulas and pillar shape, so the
                // detail rows are computed from the shot just stored.
                ShiageLandania.CalcShiageMeisai(vmShiageRoomInf, vmShiageLandania.LandaniaListData, vmShiageLandania.MemoryKigo, calErrors, (int)vmShiageLandania.NaigaiKbnSave,
                                             buiCategoryRangeInf, shiageListBuiCodeCondition, tateguFormulaSetting, tateguQuantitySubtractMethod, tateguCalcKbn, teteguSunpoShosuKbn, kobaiKeisuKetaSu,
                                             vmShiageLandania.EditShiageLandaniaRoom.ShotCoordinates, vmShiageLandania.EditShiageLandaniaRoom.Figure,
                                             vmShiageLandania.EditShiageLandaniaRoom.MemoryFormula, vmShiageLandania.EditShiageLandaniaRoom.PillarShape,
                                             vmShiageLandania.TateguHontaiInf, vmShiageLandania.AutoEnzanList, vmShiageLandania.MstComOptionInf);


                // エラー表
                setErrorWord();

                // 再描画
                landaniaMeisaiData.Refresh();
                // After the grid refresh, SetFusenColor is applied in ALL_CALC mode with null as
                // its second argument.
                landaniaMeisaiData.SetFusenColor(G100_001_LandaniaMeisaiDataGrid.G100_SET_FUSEN_COLOR_MODE.ALL_CALC, null);
            }
        }

        /// <summary>
        /// 室のショットの座標情報とそのほかに関係する情報を返す
        /// </summary>
        /// <param name="udtShiageHeyainf"></param>
        /// <param name="vmShiageLandaniaInf"></param>
        public void GetNewShiageData(ref UdtShiageHeyaInf udtShiageHeyainf, ref IEnumerable<VmShiageLandaniaInf> vmShiageLandaniaInf)
        {
            // FirstOrDefault returns null when RoomData is empty, and reading .Room then throws,
            // so at least one room must be loaded. Both ref arguments are replaced outright, not
            // merged.
            udtShiageHeyainf = vmShiageLandania.RoomData.FirstOrDefault().Room;
            vmShiageLandaniaInf = vmShiageLandania.LandaniaListData;
        }

        /******************************************************************
         * 制御系リボン
         *****************************************************************/
        /// <summary>
        /// ショット寸法設定画面を開くときの 下地、縦具を室の情報（改修情報）に合わせた等を用意して 下地リストにデータを渡す処理
        /// </summary>
        /// <param name="shotSetSyubetu">ショット寸法設定の呼び出し種別</param>
        /// <param name="udtShiageLandaniaInf">ショット寸法設定画面を開くときの下地表示情報</param>
        async void ShotShiageDataExtradition(FnShiageLandaniaConstant.SHOT_SET_SYUBETU shotSetSyubetu, IEnumerable<UdtShiageLandaniaInf> udtShiageLandaniaInf)
        {
            // The call type and finish data are passed straight to rowAddition.
            rowAddition(shotSetSyubetu, udtShiageLandaniaInf);
        }

        /// <summary>
        /// ショット関連の子画面を起動したときに画面オブジェクトを保持する
        /// </summary>
        /// <param name="shotScreenSyubetu">ショット関連の子画面を指定する列挙</param>
        /// <param name="win">起動される子画面</param>
        private void ShotSetteingChildScreenStartUp(FnShiageLandaniaConstant.SHOT_SCREEN_SYUBETU shotScreenSyubetu, Window win)
        {
            // The window is kept in a typed field so ShotSettingColsedNotification can clear it
            // later. The cast throws InvalidCastException if win is not the expected type, and
            // other screen kinds are ignored.
            switch (shotScreenSyubetu)
            {
                case FnShiageLandaniaConstant.SHOT_SCREEN_SYUBETU.LENGTH_CHANGE:
                    this.shotSideLengthChange = (G100_013_ShotSideLengthChange)win;
                    break;
                case FnShiageLandaniaConstant.SHOT_SCREEN_SYUBETU.DEFINITION_TABLE:
                    this.shotShiageListSansho = (G100_016_ShiageListSansho)win;
                    break;
            }
        }

        /// <summary>
        /// ショット関連の子画面が閉じたときに画面オブジェクトを解除する
        /// </summary>
        /// <param name="screenSyubetu">閉じた子画面</param>
        private void ShotSettingColsedNotification(FnShiageLandaniaConstant.SHOT_SCREEN_SYUBETU screenSyubetu)
        {
            // Each case clears only the field for the screen that closed, and a null field is left
            // as it is.
            switch (screenSyubetu)
            {
                case FnShiageLandaniaConstant.SHOT_SCREEN_SYUBETU.SETTING_SCREEN:
                    //ここだと判別用プロパティのみオブジェクトが削除されるためオーナーを削除
                    if (this.shotSetting != null)
                    {
                        //親要素をこの画面に据えるとオーナーは親画面で固定されてしまう
                        if (Equals(this.shotSetting.Owner, this)) this.shotSetting.Owner = null;

                        this.shotSetting = null;
                        // Highlighting is cleared only when a setting window was actually held, so
                        // no shot stays highlighted once that screen is gone.
                        ClearRedLine();
                    }
                    break;
                case FnShiageLandaniaConstant.SHOT_SCREEN_SYUBETU.LENGTH_CHANGE:
                    if (this.shotSideLengthChange != null)
                    {
                        this.shotSideLengthChange = null;
                    }
                    break;
                case FnShiageLandaniaConstant.SHOT_SCREEN_SYUBETU.DEFINITION_TABLE:
                    if (this.shotShiageListSansho != null)
                    {
                        this.shotShiageListSansho = null;
                    }
                    break;
            }
        }

        #region 参照モードの切り替え
        /// <summary>
        /// 参照モード切り替えのボタンの実行状態
        /// </summary>
        /// <param name="parameter"></param>
        private bool KickCommandReferMode_CanExecute(object parameter)
        {
            // When isSwitchFalse is set, this command is disabled, as are overwrite, room add and
            // room delete.
            if (isSwitchFalse) return false;

            // This is the reverse of KickCommandEditMode_CanExecute: the command needs rooms that
            // are already editable and a visible room-list host.
            return (this.winFormsHostHeyaList.Visibility == Visibility.Visible) && vmShiageLandania.AllowEditHeya;
        }

        /// <summary>
        /// 参照モードに切り替える
        /// </summary>
        /// <param name="parameter"></param>
        private async void KickCommandReferMode_Execute(object parameter)
        {
            // Switching to reference mode goes through the same confirmation handler, with the
            // command parameter passed on unchanged.
            KickCommandSwitchingConfirm_Execute(parameter);
        }
        #endregion

        #region 編集モードの切り替え
        /// <summary>
        /// 編集モードへの切り替えボタンの実行状態
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool KickCommandEditMode_CanExecute(object parameter)
        {

            // Edit mode can be entered only when the selected tree node is at the JUTAKU level and
            // rooms are not yet editable; no selection or any other level returns false.
            if ((vmShiageLandania.SelectedTreeInf != null) && (vmShiageLandania.SelectedTreeInf.Tree.DATA_KAISO == (int)FnCommonConstant.KAISO_KBN.JUTAKU))
            {
                return !vmShiageLandania.AllowEditHeya;
            }
            return false;
        }

        /// <summary>
        /// 編集モードに切り替える
        /// </summary>
        /// <param name="parameter"></param>
        private async void KickCommandEditMode_Execute(object parameter)
        {
            // 参照状態からの切替のみ
            if (vmShiageLandania.AllowEditHeya) return;

            // The try/finally makes sure switchEnabled(true) and the command requery run even when
            // taking the lock fails or throws.
            try
            {
                // 二重切り替え防止
                switchEnabled(false);

                // 排他取得
                if (await SetLookFunc(FnCommonConstant.EXCUSION_KBN.LIST, (int)vmShiageLandania.NaigaiKbnSave) != true)
                {
                    // On lock failure AllowEditHeya is not changed, but PropertyChanged is raised
                    // for it, so bound controls re-read the value, which is still false.
                    vmShiageLandania.OnPropertyChanged(CommonUtility.GetPropertyName(() => vmShiageLandania.AllowEditHeya));
                    return;
                }

                // 編集可能状態
                vmShiageLandania.AllowEditHeya = true;
                // Order: the permission flag first, then the room grid's transition to its
                // editable state, then ListMode set to Edit.
                heyaListData.TransitionToEditableState();

                vmShiageLandania.ListMode = G100_LIST_MODE.Edit;
            }
            finally
            {
                // 二重切り替え防止解除
                switchEnabled(true);
                // Makes WPF re-query every CanExecute, so the ribbon shows the new mode right
                // away.
                CommandManager.InvalidateRequerySuggested();
            }
        }
        #endregion

        /// <summary>
        /// 上書きコマンドの実行状態
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool KickCommandOverWrite_CanExecute(object parameter)
        {
            if (isSwitchFalse) return false;
            // Enabled when rooms are editable or the screen is not read-only; either condition is
            // enough.
            return vmShiageLandania.AllowEditHeya || !shiageLandaniaReadOnlyFlg;
        }

        /// <summary>
        /// 上書きする
        /// </summary>
        /// <param name="parameter"></param>
        private async void KickCommandOverWrite_Execute(object parameter)
        {
            await overWriteAsync();
        }


        /// <summary>
        /// 上書きを実行し、結果のメッセージを表示する
        /// </summary>
        /// <returns></returns>
        private async Task<bool> overWriteAsync()
        {
            bool hozonResult;

            try
            {
                // The success message appears only for true; a false result returns without a
                // message from this method.
                hozonResult = await overWriteAsyncLight();

                if (hozonResult)
                {
                    MessageBox.Show(this, K_FN_CLIENT.Resource.Message.I001, this.Title, MessageBoxButton.OK, MessageBoxImage.Information);
                }

            }
            catch (Exception)
            {
                // Any exception is shown as a warning and becomes a false result instead of
                // reaching the async void command handler.
                MessageBox.Show(this, K_FN_CLIENT.Resource.Message.W032, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);

                hozonResult = false;

            }


            await Task.Delay(2000); //遅延無しにそのまま上書き中を消すとカクつくので2秒待ってから消す。


            // The two-second delay applies on success and on failure, so callers always wait at
            // least that long for the result.
            return hozonResult;

        }

        /// <summary>
        /// 実際の上書き処理
        /// </summary>
        /// <returns></returns>
        private async Task<bool> overWriteAsyncLight()
        {
            // 部屋一覧の表示中は部屋一覧を登録する
            if (vmShiageLandania.DispInfSuchValue == G100_DISP_INF_SUCH.ROOM)
            {
                // With the room list shown, the input data is saved with both flags false; every
                // other view goes through shiageLandaniaVerification instead.
                return await SaveInputData(false, false);
            }
            return await shiageLandaniaVerification();
        }

        /********************************************************************
         * 室情報系リボン
         *******************************************************************/
        /// <summary>
        /// 室追加の実行状態
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool KickCommandAppendHeya_CanExecute(object parameter)
        {
            if (isSwitchFalse) return false;

            // Disabled while isAppendingHeya is set, and allowed only in the SINGLE display.
            return (vmShiageLandania.DispInfSuchValue == G100_DISP_INF_SUCH.SINGLE) && !isAppendingHeya;
        }

        /// <summary>
        /// 室を追加する
        /// </summary>
        /// <param name="parameter"></param>
        private async void KickCommandAppendHeya_Execute(object parameter)
        {
            await kickAppendRoom();
        }


        /// <summary>
        /// 室削除の実行状態
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool KickCommandDeleteHeya_CanExecute(object parameter)
        {
            if (isSwitchFalse) return false;

            // Deleting a room needs the SINGLE display and a screen that is not read-only.
            return (vmShiageLandania.DispInfSuchValue == G100_DISP_INF_SUCH.SINGLE) && !shiageLandaniaReadOnlyFlg;
        }

        /// <summary>
        /// 室を削除する
        /// </summary>
        /// <param name="parameter"></param>
        private async void KickCommandDeleteHeya_Execute(object parameter)
        {
            moveRoom();
        }

        /******************************************
         * KickCommandEditCut_Excuteの分割メソッド
         *****************************************/
        #region room

        /// <summary>
        /// 室情報を切り取りする
        /// </summary>
        /// <returns>切り取りの結果</returns>
        private async Task<bool> roomCut()
        {
            // Returns heyaListEditCommandCut's result unchanged.
            return await heyaListEditCommandCut();
        }
        #endregion

        /// <summary>
        /// 「切とり」実行状態
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool EditCommandCut_CanExecute(object parameter)
        {
            // In the room list, cut is blocked for other-room reference instances and while the
            // list is filtered. The three landania list focuses follow AllowEditLandania, and the
            // other-group focus or any unknown focus disables cut.
            switch (vmShiageLandania.LogicalFocus)
            {
                case G100_FOCUS_POSITION.HEYA_LIST:
                    if (isOtherRoomReferenceInstance) return false;

                    return !heyaListData.IsFiltered;
                case G100_FOCUS_POSITION.LANDANIA_LIST_ANAWAKU:
                    return vmShiageLandania.AllowEditLandania;

                case G100_FOCUS_POSITION.LANDANIA_LIST_SUNPO:
                    return vmShiageLandania.AllowEditLandania;
                case G100_FOCUS_POSITION.LANDANIA_LIST_ROOM_GROUP:
                    return vmShiageLandania.AllowEditLandania;
                case G100_FOCUS_POSITION.LANDANIA_LIST_OTHER_GROUP:
                    return false;
                default:
                    return false;
            }
        }


        /// <summary>
        /// 列選択や行選択したものを切り取る
        /// </summary>
        /// <param name="parameter"></param>
        private async void EditCommandCut_Execute(object parameter)
        {
            editCommandCut();
        }

        /// <summary>
        /// 「複写」実行状態
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool EditCommandCopy_CanExecute(object parameter)
        {
            // Copy needs no edit permission: every room-list or landania-list focus except the
            // other group enables it.
            switch (vmShiageLandania.LogicalFocus)
            {
                case G100_FOCUS_POSITION.HEYA_LIST:
                    return true;
                case G100_FOCUS_POSITION.LANDANIA_LIST_ANAWAKU:
                    return true;
                case G100_FOCUS_POSITION.LANDANIA_LIST_SUNPO:
                    return true;
                case G100_FOCUS_POSITION.LANDANIA_LIST_ROOM_GROUP:
                    return true;
                case G100_FOCUS_POSITION.LANDANIA_LIST_OTHER_GROUP:
                    return false;
                default:
                    return false;
            }
        }

        /// <summary>
        /// 室を複写する
        /// </summary>
        /// <param name="parameter"></param>
        private async void EditCommandCopy_Execute(object parameter)
        {
            editCommandCopy();
        }

        /// <summary>
        /// 「貼り付け」可能かどうか
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool EditCommandPaste_CanExecute(object parameter)
        {
            // Each focus first needs edit permission. For the landania lists, a row selection
            // means only row-format clipboard data counts, and with no selection any clipboard
            // text is enough.
            switch (vmShiageLandania.LogicalFocus)
            {
                case G100_FOCUS_POSITION.HEYA_LIST:
                    if (!vmShiageLandania.AllowEditHeya) return false;
                    if (heyaListData.IsFiltered) return false;
                    // In the room list, any row selection disables paste;
                    // EditCommandInsertCopiedRows_CanExecute is the command that requires a
                    // selection there.
                    if (heyaListData.SelectedRowCount > 0) return false;
                    if (isOtherRoomReferenceInstance) return false;
                    return CopyAndPasteUtility.HasClipboardTextData();

                case G100_FOCUS_POSITION.LANDANIA_LIST_ANAWAKU:
                    if (!vmShiageLandania.AllowEditLandania) return false;
                    // The ANAWAKU case checks heyaListGrid's selection and the SUNPO case checks
                    // heyaSizeInf's, and that selection decides whether row-format clipboard data
                    // is required.
                    if (heyaListGrid.SelectedItems.Records.Count > 0)
                        return hasClipboardRowData(vmShiageLandania.LogicalFocus);
                    return CopyAndPasteUtility.HasClipboardTextData();

                case G100_FOCUS_POSITION.LANDANIA_LIST_SUNPO:
                    if (!vmShiageLandania.AllowEditLandania) return false;
                    if (heyaSizeInf.SelectedItems.Records.Count > 0)
                        return hasClipboardRowData(vmShiageLandania.LogicalFocus);
                    return CopyAndPasteUtility.HasClipboardTextData();

                case G100_FOCUS_POSITION.LANDANIA_LIST_ROOM_GROUP:
                    if (!vmShiageLandania.AllowEditLandania) return false;
                    if (landaniaMeisaiData.SelectedRowCount > 0)
                        return hasClipboardRowData(vmShiageLandania.LogicalFocus);
                    return CopyAndPasteUtility.HasClipboardTextData();

                case G100_FOCUS_POSITION.LANDANIA_LIST_OTHER_GROUP:
                    return false;
                default:
                    return false;
            }
        }

        /// <summary>
        ///  室を貼り付ける
        /// </summary>
        /// <param name="parameter"></param>
        private void EditCommandPaste_Execute(object parameter)
        {
            // The dispatch follows CanExecute's focus cases; the other-group focus and any unknown
            // focus do nothing.
            switch (vmShiageLandania.LogicalFocus)
            {
                case G100_FOCUS_POSITION.HEYA_LIST:
                    heyaListEditCommandPaste();
                    break;
                case G100_FOCUS_POSITION.LANDANIA_LIST_ROOM_GROUP:
                    landaniaMeisaiListEditCommandPaste();
                    break;
                case G100_FOCUS_POSITION.LANDANIA_LIST_SUNPO:
                    sunpoEditComandPaste();
                    break;

                case G100_FOCUS_POSITION.LANDANIA_LIST_ANAWAKU:
                    editEditCommandPaste();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 行挿入実行状態
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool EditCommandInsertBlankRow_CanExecute(object parameter)
        {
            switch (vmShiageLandania.LogicalFocus)
            {
                case G100_FOCUS_POSITION.HEYA_LIST:
                    // Room-list insertion is refused while the list is filtered, in a reference
                    // instance, or while ClearHeyaShiborikomi_CanExecute returns true.
                    return !heyaListData.IsFiltered && !isOtherRoomReferenceInstance
                        && !ClearHeyaShiborikomi_CanExecute(parameter);

                case G100_FOCUS_POSITION.LANDANIA_LIST_ANAWAKU:
                case G100_FOCUS_POSITION.LANDANIA_LIST_SUNPO:
                    return false;

                case G100_FOCUS_POSITION.LANDANIA_LIST_ROOM_GROUP:
                    return vmShiageLandania.AllowEditLandania;

                case G100_FOCUS_POSITION.LANDANIA_LIST_OTHER_GROUP:
                    return false;

                default:
                    return false;
            }
        }

        /// <summary>
        /// 空行を挿入する
        /// </summary>
        /// <param name="parameter"></param>
        private void EditCommandInsertBlankRow_Execute(object parameter)
        {
            int currcol;
            int currRow;
            if (vmShiageLandania.LogicalFocus == G100_FOCUS_POSITION.HEYA_LIST)
            {
                // No blank row is inserted while cutProcFlg is set.
                if (cutProcFlg) return;

                shiageLandaniaRoomListInsertBlank(); //室一覧の空行挿入
                // After the insert, the current cell moves to the grid's top cell and editing
                // starts there.
                heyaListData.MultiRow.CurrentCell = heyaListData.MultiRow.GetTopCell();
                heyaListData.MultiRow.BeginEdit(true);
            }
            else if (vmShiageLandania.LogicalFocus == G100_FOCUS_POSITION.LANDANIA_LIST_ROOM_GROUP)
            {
                // The row and column indexes are captured before the insert and restored
                // afterwards, so editing resumes at the same indexes.
                currcol = landaniaMeisaiData.MultiRow.CurrentCellPosition.CellIndex;
                currRow = landaniaMeisaiData.MultiRow.CurrentCellPosition.RowIndex;

                shiageLandaniaListInsertBlank();
                landaniaMeisaiData.MultiRow.CurrentCellPosition = new CellPosition(currRow, currcol);
                landaniaMeisaiData.MultiRow.BeginEdit(true);
            }
        }

        /// <summary>
        /// 複写行を挿入実行状態
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool EditCommandInsertCopiedRows_CanExecute(object parameter)
        {
            switch (vmShiageLandania.LogicalFocus)
            {
                case G100_FOCUS_POSITION.HEYA_LIST:
                    // All four conditions must hold: a selected target row, no filter, row-format
                    // clipboard data for the room list, and not a reference instance.
                    return heyaListData.SelectedRowCount > 0
                        && !heyaListData.IsFiltered
                        && hasClipboardRowData(G100_FOCUS_POSITION.HEYA_LIST)
                        && !isOtherRoomReferenceInstance;

                case G100_FOCUS_POSITION.LANDANIA_LIST_ANAWAKU:
                case G100_FOCUS_POSITION.LANDANIA_LIST_SUNPO:
                    return false;

                case G100_FOCUS_POSITION.LANDANIA_LIST_ROOM_GROUP:
                    // The landania detail list additionally needs edit permission, a selected row
                    // and row-format clipboard data for its own focus.
                    return vmShiageLandania.AllowEditLandania &&
                        landaniaMeisaiData.SelectedRowCount > 0 && hasClipboardRowData(G100_FOCUS_POSITION.LANDANIA_LIST_ROOM_GROUP);

                case G100_FOCUS_POSITION.LANDANIA_LIST_OTHER_GROUP:
                    return false;

                default:
                    return false;
            }
        }

        /// <summary>
        ///  行挿入する
        /// </summary>
        /// <param name="parameter"></param>
        private async void EditCommandInsertCopiedRows_Execute(object parameter)
        {
            insertCopiedRows(parameter);
        }


        /// <summary>
        /// 「クリア」実行状態
        /// </summary>
        /// <param name="parameter"></param>
        /// <returns></returns>
        private bool EditCommandClear_CanExecute(object parameter)
        {
            // The room list needs editable rooms and no filter. ANAWAKU and SUNPO allow clear only
            // when their grids have no records selected, and the room-group list needs only edit
            // permission.
            switch (vmShiageLandania.LogicalFocus)
            {
                case G100_FOCUS_POSITION.HEYA_LIST:
                    return vmShiageLandania.AllowEditHeya && !heyaListData.IsFiltered;

                case G100_FOCUS_POSITION.LANDANIA_LIST_ANAWAKU:
                    return vmShiageLandania.AllowEditLandania && !(heyaListGrid.SelectedItems.Records.Count > 0);

                case G100_FOCUS_POSITION.LANDANIA_LIST_SUNPO:
                    return vmShiageLandania.AllowEditLandania && !(heyaSizeInf.SelectedItems.Records.Count > 0);
                case G100_FOCUS_POSITION.LANDANIA_LIST_ROOM_GROUP:
                    return vmShiageLandania.AllowEditLandania;

                case G100_FOCUS_POSITION.LANDANIA_LIST_OTHER_GROUP:
                default:
                    return false;
            }
        }
    }
}

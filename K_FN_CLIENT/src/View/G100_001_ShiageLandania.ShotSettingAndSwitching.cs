/*
 * Three window actions are handled here. One opens the shot setting child window, or brings back
 * the one already open. Another inserts detail rows from shot data, optionally recalculates the
 * room and its details, and records an undo/redo step. The last saves the room list and switches
 * it from edit to reference mode. The shotSetting field keeps the single open child window, and
 * meisaiEditStartValues carries the current row's pre-edit cell values into the undo/redo buffer.
 * Row insertion does nothing while shiageLandaniaReadOnlyFlg is set.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO.Compression;
using System.Linq;
using System.Resources;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interop;
using GrapeCity.Win.MultiRow;
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Utility;
using SOLREMEX;
using SOLREMEX.CheckCalc;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Modeler;
using SOLREMEX.ViewEnum;
using K_FN_CLIENT.Resource;
using ZENRARIA.DataObject.UserDataType;
using ZENRARIA.DataObject.ViewModel;
using ZENRARIA.Utility;
using BRATEFEN.Utility;
using static SOLREMEX.Constant.FnCommonConstant;
using static SOLREMEX.Constant.FnShiageLandaniaConstant;


namespace K_FN_CLIENT.View
{
    /// <summary>
    /// G100_001_ShiageLandania.xaml の相互作用ロジック
    /// </summary>
    public partial class G100_001_ShiageLandania : KXamRibbonWindow, IReceivableFromParent, IReceivableFromParentMaster
    {
        #region 変換起動(Execute)関連

        /// <summary>
        /// ショット設定画面起動
        /// </summary>
        private async void KickCommandShotSetting_Execute()
        {
            // ショット拾い
            if (shotSetting != null)
            {
                // While shotSetting is non-null a second window is never created; a minimized one
                // is restored to a normal bordered state first.
                if (shotSetting.WindowState == WindowState.Minimized)
                {
                    // 最小化されている場合

                    // 元に戻す
                    shotSetting.WindowState = WindowState.Normal;
                    shotSetting.WindowStyle = WindowStyle.SingleBorderWindow;
                }

                // ウィンドウを表示する（「Show」ではないので表示済み扱いであり、注意）
                shotSetting.Activate();
                shotSetting.Focus();

                // The early return skips reading the view model, so an open window keeps the data
                // it was started with.
                return;
            }

            IEnumerable<UdtMstShotBuiInf> mstShotBuiInf = vmShiageLandania.MstShotBuiInf;
            IEnumerable<VmShiageLandaniaInf> landaniaList = vmShiageLandania.LandaniaListData;

            // Both this pair and the shotInf pair read the first Shot entry and the same
            // ShotCoordinates, and both pairs are passed on; FirstOrDefault yields null when Shot
            // is empty.
            UdtShotInf shot = vmShiageLandania.EditShiageLandaniaRoom.Shot.FirstOrDefault();
            IEnumerable<UdtShotZahyoInf> shotZahyoList = vmShiageLandania.EditShiageLandaniaRoom.ShotCoordinates;

            // 外部鏡参照に渡すためのショット情報（坪入力マスから読み込むのも含めて）
            UdtShotInf shotInf = vmShiageLandania.EditShiageLandaniaRoom.Shot.FirstOrDefault();
            IEnumerable<UdtShotZahyoInf> shotZahyoInf = vmShiageLandania.EditShiageLandaniaRoom.ShotCoordinates;

            // 並び順設定　※ショットで渡すものは図面設定①（建具情報）で指定したもの
            var narabijunSetting1 = CalcOptionUtility.GetShiageCodeNarabijun(vmShiageLandania.MstCalcOptionInf);
            // The methods passed after this window are callbacks the child window calls back into;
            // the arguments must follow Execute's parameter order, and the inside/outside division
            // is passed as its int value.
            G100_012_ShotSetting shotSettingVm =
                await G100_012_ShotSetting.Execute(
                    this,
                    ShotMoveRow,
                    ShotShiageDataExtradition,
                    ChangeShotSideLength,
                    ShotSetteingChildScreenStartUp,
                    ShotSettingColsedNotification,
                    (int)vmShiageLandania.NaigaiKbnSave,
                    narabijunSetting1,
                    mstShotBuiInf,
                    landaniaList,
                    shot,
                    shotZahyoList,
                    shotInf,
                    shotZahyoInf
                );
            // The field is set only after Execute completes, so later calls reach the reuse branch
            // above.
            shotSetting = shotSettingVm;
        }
        #endregion

        #region 明細行追加関連

        /// <summary>
        /// 明細行追加機能
        /// </summary>
        /// <param name="shotSetSyubetu">ショット設定種別</param>
        /// <param name="udtShiageLandaniaInf">明細に追加する情報</param>
        private async void rowAddition(SHOT_SET_SYUBETU shotSetSyubetu, IEnumerable<UdtShiageLandaniaInf> udtShiageLandaniaInf)
        {
            // In read-only state nothing is inserted, recalculated or recorded for undo.
            if (shiageLandaniaReadOnlyFlg)
            {
                return;
            }

            // カレント行を取得
            int currentRowIndex = ((Section)landaniaMeisaiData.CurrentRow).Index;

            // 編集前の値を保持
            CellCollection cells = ((Section)landaniaMeisaiData.MultiRow.Rows[currentRowIndex]).Cells;
            // Each cell value of the current row is copied by index into meisaiEditStartValues, so
            // that array must hold at least cellCount entries; these values become the before
            // image for undo.
            int cellCount = cells.Count;
            for (int i = 0; i < cellCount; i++)
            {
                meisaiEditStartValues[i] = cells[i].Value;
            }

            int rowIndex = 0;
            bool createNewRow = false;
            // A new row is requested only when autoBuiRenkeiList has at least one entry.
            if (autoBuiRenkeiList.Count() == 0)
            {
                createNewRow = false;
            }
            else
            {
                createNewRow = true;
            }

            // Any other kind leaves rowIndex at 0.
            switch (shotSetSyubetu)
            {
                case SHOT_SET_SYUBETU.ADD:
                case SHOT_SET_SYUBETU.ADD_ALL:
                    // Adding appends after the last alive row; for example, if the query returns
                    // 4, the rows go in at index 5.
                    rowIndex = ShiageLandaniaModeler.QueryLastAlivedLandaniaRowIndex(vmShiageLandania.LandaniaListData, -1, false, false) + 1;
                    break;
                case SHOT_SET_SYUBETU.INSERT:
                    // Inserting places rows at the index the modeler derives from the current row.
                    rowIndex = ShiageLandaniaModeler.QueryShiageCdRowIndex(vmShiageLandania.LandaniaListData, currentRowIndex, false);
                    break;
            }

            // 追加
            List<int> targetRow = new List<int>();
            // The insert is awaited so that the recalculation and undo record below see the new
            // rows; targetRow starts empty and is not read again here.
            await InsertShiageLandaniaMeisai(rowIndex, udtShiageLandaniaInf, createNewRow, targetRow);

            // Recalculation runs only when the menu allows room calculation on this screen; the
            // room calculation runs before the detail calculation, and both use the same heyaData.
            if (processMenu.VmMenu.IsGamenHeyaKeisanAri)
            {
                // 部屋情報を取得
                var heyaData = heyaSizeInf.QueryActiveRecordData<VmShiageRoomInf>();

                var shiageErrList = new List<VmCodeNamePair<int, List<L010_CAL_ERROR>>>();

                #region 計算・エラー確認の実行

                //オプションによる積算値小数点表記数
                var kobaiKeisuaKeta = CalcOptionUtility.GetKobaiKeisuKeta(vmShiageLandania.MstCalcOptionInf);

                // 計算処理
                ShiageLandania.CalcShiageHeya(
                    (int)vmShiageLandania.NaigaiKbnSave,
                    vmShiageLandania.EditShiageLandaniaRoom.Figure, // 形状（整形奇数キャンパス[フリ長，入隅調整係数の頂点への埋め込み済み]）
                    heyaData,
                    vmShiageLandania.EditShiageLandaniaRoom.Shot.FirstOrDefault(),
                    vmShiageLandania.EditShiageLandaniaRoom.PillarShape,// 柱形状
                    kobaiKeisuaKeta
                );
                // Errors from the detail calculation are gathered in shiageErrList instead of
                // being thrown.
                ShiageLandania.CalcShiageMeisai(
                    heyaData,
                    vmShiageLandania.LandaniaListData,
                    vmShiageLandania.MemoryKigo,
                    shiageErrList, // エラー格納用のクラス
                    (int)vmShiageLandania.NaigaiKbnSave,
                    buiCategoryRangeInf, // 合算を行う部位区分の範囲定義（記憶域単位で管理）
                    shiageListBuiCodeCondition,
                    tateguFormulaSetting,
                    tateguQuantitySubtractMethod,
                    tateguCalcKbn,
                    teteguSunpoShosuKbn,
                    kobaiKeisuKetaSu,
                    vmShiageLandania.EditShiageLandaniaRoom.ShotCoordinates,
                    vmShiageLandania.EditShiageLandaniaRoom.Figure,
                    vmShiageLandania.EditShiageLandaniaRoom.MemoryFormula,  // メモリ式
                    vmShiageLandania.EditShiageLandaniaRoom.PillarShape, // 柱形状
                    vmShiageLandania.TateguHontaiInf,//建具種類・枠出来高情報
                    vmShiageLandania.AutoEnzanList,
                    vmShiageLandania.MstComOptionInf
                );
                #endregion

                // エラーワードの設定
                setErrorWord();

                // 再描画
                landaniaMeisaiData.Refresh();
                // The grid is refreshed and then rebound so that recalculated values and error
                // words appear.
                landaniaMeisaiData.SetDataSource();
            }

            // REDO/UNDO用データ作成
            if (landaniaRedoUndoBufferCreate(
                        G100_FOCUS_POSITION.MIDASHI,
                        G100_OPERATION.ROW_ADD,
                        currentRowIndex, // カレント行
                        meisaiEditStartValues,
                        ((Section)landaniaMeisaiData.MultiRow.Rows[currentRowIndex]).Cells,
                        out DObjShiageLandaniaRedoUndoItem rfi_Undo,
                        out DObjShiageLandaniaRedoUndoItem rfi_Redo))
            {
                // isChanged is set only when a buffer entry was actually created, comparing the
                // saved start values with the current row's cells.
                setRedoUndoBuffer(landaniaMeisaiData.CurrentRow, rfi_Undo, rfi_Redo);
                isChanged = true;
            }

            return;
        }
        #endregion

        #region 切替前のデータ保存

        /// <summary>
        /// When the requested edit state equals the current AllowEditHeya, the switch is ignored.
        /// </summary>
        private async void KickCommandSwitchingConfirm_Execute(object parameter)
        {
            // 異常系 区分上ないはず
            if (parameter as bool? == vmShiageLandania.AllowEditHeya)
                return;

            // Switching stays disabled for the whole body; the outer finally re-enables it even on
            // the early return or an exception.
            try
            {
                // 二重切り替え防止
                switchEnabled(false);

                // 切替先の区分チェック
                if (!roomListVerification(vmShiageLandania.NaigaiKbnSave))
                {
                    // 内外区分非表示判定
                    vmShiageLandania.OnPropertyChanged(CommonUtility.GetPropertyName(() => vmShiageLandania.AllowEditHeya));
                    // A failed room list check leaves the mode unchanged and only raises a
                    // property change so the division display is re-evaluated.
                    return;
                }

                try
                {
                    // The log context exists only for the save and is cleared in finally even if
                    // the save throws.
                    LogUtility.InitializeLogInfo(GetType().Name, "KickCommandReferMode_Execute");
                    await SaveInputData(false, false, false);
                }
                finally
                {
                    LogUtility.LogInfo = null;
                }

                // 排他のみ開放
                await callHaiaControl(this, LOCK_KBN.B, EXCUSION_KBN.LIST, (int)vmShiageLandania.NaigaiKbnSave);

                // 参照可能状態
                vmShiageLandania.AllowEditHeya = false;
                // Editing is turned off before the list enters reference state and the mode is set
                // to REFER_MODE.
                heyaListData.TransitionToReferenceState();

                vmShiageLandania.ListMode = G100_LIST_MODE.REFER_MODE;
            }
            finally
            {
                // 二重切り替え防止解除
                switchEnabled(true);
                // Commands re-query their CanExecute so buttons reflect the re-enabled switch.
                CommandManager.InvalidateRequerySuggested();
            }
        }

        #endregion

        #region 編集モード移行呼び出し関連

        #endregion
    }
}

/*
 * Handles the delete/save command, opens or brings back child reference windows, switches the
 * window to another property's data, and records detail-row edits for undo and redo. Each
 * reference command keeps its child window in a field. If that field is set, the existing window
 * is restored and focused; otherwise a new one is created through its static Execute and stored.
 * The fittings windows need TateguHontaiInf, so it is loaded first when it is still null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;

using SOLREMEX;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.Constant;
using SOLREMEX.Modeler;
using SOLREMEX.ViewEnum;
using IG_CLIENT_CUSTOM;
using static SOLREMEX.Constant.FnCommonConstant;

using GrapeCity.Win.MultiRow;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 仕上拾い画面を表すクラスです。
    /// </summary>
    public partial class G100_001_ShiageLandania : KXamRibbonWindow, IReceivableFromParent, IReceivableFromParentMaster
    {
        /// <summary>
        /// 削除コマンドを実行します。
        /// </summary>
        /// <param name="switchingType">処理区分(1:上書き保存、2:対象仕上げの削除)</param>
        /// <param name="keyList">削除対象の部位・仕上げキー</param>
        private async Task<bool> DeleteAwaitLight(int switchingType, List<UdtBuiShiage> keyList)
        {
            // In read-only mode nothing is deleted or saved, yet true is returned, so callers
            // carry on as if it succeeded.
            if (this.shiageLandaniaReadOnlyFlg) return true;

            bool rtn = false;

            // Any switchingType other than 1 or 2 matches no case, so rtn stays false.
            switch (switchingType)
            {
                case 1:
                    // Overwrite saving only runs after SyncModelessDisp succeeds; if either step
                    // fails, the method returns false and the later steps are skipped.
                    if (!this.SyncModelessDisp(G100_CLOSE_TIMING.G100_EXPANSION)) return false;

                    if (!await this.overWriteAsyncLight()) return false;
                    rtn = true;
                    break;

                case 2:
                    // ReadShiageList is awaited before the match below runs.
                    await this.ReadShiageList();

                    // A row matches only when one key has both the same SHIAGE_CD and the same
                    // BUI_CD_KBN. For example, key (S01, 1) matches a row with S01 and division 1,
                    // but not a row with S01 and division 2.
                    var queryResult1 = from x in this.vmShiageLandania.LandaniaListData
                                       where keyList.Any(
                                           y => y.SHIAGE_CD == x.ShiageInfo.SHIAGE_CD &&
                                                y.BUI_CD_KBN == x.ShiageInfo.BUI_CD_KBN)
                                       select x;

                    // The query is deferred and is only evaluated in this loop. Each matched
                    // detail is marked with UPDATE_CD "U". Because the query reads keyList, the
                    // loop must run before the list is cleared below, or nothing would match.
                    foreach (var v1 in queryResult1)
                    {
                        //───────────────────────────────────
                        //データ削除登録
                        //───────────────────────────────────
                        v1.MeisaiInfo.UPDATE_CD = "U";
                    }
                    // This empties the caller's own list object, so the caller sees no keys left
                    // after a case 2 run.
                    keyList.Clear();
                    rtn = true;
                    break;
            }

            return rtn;
        }

        private async Task KickCommandShiageListFileReference_ExecuteAsync()
        {
            if (this.ShiageListFile != null)
            {
                // A minimized window is set back to Normal with a single border before Activate
                // and Focus, so it actually reappears.
                if (this.ShiageListFile.WindowState == WindowState.Minimized)
                {
                    this.ShiageListFile.WindowState = WindowState.Normal;
                    this.ShiageListFile.WindowStyle = WindowStyle.SingleBorderWindow;
                }
                this.ShiageListFile.Activate();
                this.ShiageListFile.Focus();
            }
            else
            {
                // When no window is open, a new finish list is created with this window as parent,
                // and the result is stored so later calls reuse it.
                this.ShiageListFile = await E010_001_ShiageList.Execute(
                    CALL_KBN.G100_SHIAGE_LANDANIA
                    , null
                    , null
                    , this
                    , this.processMenu
                    , null
                    );
            }
        }

        private async Task KickCommandTateguReference_ExecuteAsync()
        {
            if (this.tateguSansho != null)
            {
                if (this.tateguSansho.WindowState == WindowState.Minimized)
                {
                    this.tateguSansho.WindowState = WindowState.Normal;
                    this.tateguSansho.WindowStyle = WindowStyle.SingleBorderWindow;
                }
                this.tateguSansho.Activate();
                this.tateguSansho.Focus();
            }
            else
            {
                // The fittings data is reloaded only when it is null; if the reload fails, the
                // method returns and no window opens.
                if (this.vmShiageLandania.TateguHontaiInf == null) if (!await this.ReloadGetTateguList(true)) return;

                // Besides this window and the fittings data, the reference window gets a callback
                // for passing data back and one for its close notification.
                this.tateguSansho = G100_004_TateguSansho.Execute(
                            this
                            , this.vmShiageLandania.TateguHontaiInf
                            , this.TateguSanshoDataExtradition
                            , this.TateguSanshoColsedNotification
                            );


            }
        }

        private async Task KickCommandTateguKaikoReference_ExecuteAsync()
        {
            if (this.tateguKaikoHokyo != null)
            {
                if (this.tateguKaikoHokyo.WindowState == WindowState.Minimized)
                {
                    this.tateguKaikoHokyo.WindowState = WindowState.Normal;
                    this.tateguKaikoHokyo.WindowStyle = WindowStyle.SingleBorderWindow;
                }
                this.tateguKaikoHokyo.Activate();
                this.tateguKaikoHokyo.Focus();
            }
            else
            {
                if (this.vmShiageLandania.TateguHontaiInf == null) if (!await this.ReloadGetTateguList(true)) return;

                // The opening-reinforcement window gets two data-return callbacks plus a close
                // callback.
                this.tateguKaikoHokyo = G100_005_TateguKaikoHokyo.Execute(
                            this
                            , this.vmShiageLandania.TateguHontaiInf
                            , this.KaikoHokyoDataExtradition
                            , this.MagsaDataExtradition
                            , this.KaikoHokyoColsedNotification
                            );
            }
        }

        /// <summary>
        /// isOtherRoomReferenceing stays true for the whole await and is reset in finally, even if
        /// opening the window throws. Because the method is async void, the caller cannot await it
        /// or catch its errors.
        /// </summary>
        private async void KickCommandOtherRoomReference_Execute(object parameter)
        {
            this.isOtherRoomReferenceing = true;
            try
            {
                if (this.shiageLandaniaRef != null)
                {
                    if (this.shiageLandaniaRef.WindowState == WindowState.Minimized)
                    {
                        this.shiageLandaniaRef.WindowState = WindowState.Normal;
                        this.shiageLandaniaRef.WindowStyle = WindowStyle.SingleBorderWindow;
                    }
                    this.shiageLandaniaRef.Activate();
                    this.shiageLandaniaRef.Focus();
                }
                else
                {
                    // Opens a second instance of this same window class, passing true, List mode
                    // and NAIGAI_KBN.KBN_1, with this window as parent.
                    this.shiageLandaniaRef = await G100_001_ShiageLandania.Execute(
                           this.processMenu
                           , true
                           , G100_FUNC_MODE.List
                           , NAIGAI_KBN.KBN_1
                           , this
                           );
                }
            }
            finally
            {
                this.isOtherRoomReferenceing = false;
            }
        }

        private async void SansyoRef_Execute()
        {
            // If the result is null or empty, nothing on the screen changes.
            var queryResult = await G100_007_OtherBukenSansho.Execute(this, this.vmShiageLandania.QueryBukenBase, G100_007_OtherBukenSansho.MODE.NORMAL) ;

            if(queryResult != null)
            {
                WsQueryBukenBase wsQueryBukenBase = null;
                wsQueryBukenBase = queryResult.FirstOrDefault();
                if(wsQueryBukenBase != null)
                { 
                    // The query base and property name are set before the reload. If the reload or
                    // the room read fails, they stay changed while the room list and title are not
                    // updated.
                    this.vmShiageLandania.QueryBukenBase = wsQueryBukenBase;
                    this.anotherBukenNm = wsQueryBukenBase.BukenName;

                    if (await this.ReloadFluctuationsData()) 
                    { 
                        // The room list is read as OTHERROOM_SELECTED using the saved
                        // inside/outside division.
                        bool value = await this.ReadHeyaListData(
                            G100_TREE_SYUTOKU_KBN.OTHERROOM_SELECTED
                            , this.vmShiageLandania.NaigaiKbnSave
                            , G100_SHIBORIKOMI_KBN.NORMAL
                            , null
                            , null
                            , null
                            , null
                            , true
                            ) ;
                    
                        if(value)
                        {
                            this.ChangeRoomListDisp(this.vmShiageLandania.NaigaiKbnSave);
                            this.ResetRoomListDisp() ;

                            // The title only shows the other property's name after the room list
                            // has been read successfully.
                            this.Title = String.Format(Resource.Display.WIN_G100_008, wsQueryBukenBase.BukenName);
                        }
                    }
                }
            }
        }

        private async void MeisaiCellEndEdit()
        {
            var nowAddedMeisai = this.landaniaMeisaiData.QueryActiveRecordData<VmShiageLandaniaInf>();

            // rowIdx is taken from CurrentRow before the null check on the record, so CurrentRow
            // must exist here.
            int rowIdx = this.landaniaMeisaiData.CurrentRow.Index;

            if (nowAddedMeisai == null) return;

            CellCollection card = this.landaniaMeisaiData.MultiRow.Rows[rowIdx].Cells;

            int cardCnt = card.Count;
            // Copies each cell value of the row by index into meisaiEditStartValues; these are the
            // before values for the undo entry below. The array must hold at least cardCnt items.
            for (int i = 0; i < cardCnt; i++) this.meisaiEditStartValues[i] = card[i].Value;

            // A row that has content but no finish code gets a warning and stops here. A blank row
            // passes this check and goes on to AddShiageList.
            if (!ShiageLandaniaModeler.IsBlankLandaniaMergeInf(nowAddedMeisai, false, false)
                && string.IsNullOrEmpty(nowAddedMeisai.ShiageCode)) {

                MessageBox.Show(
                    this,
                    Resource.Message.IG100_004,
                    this.Title,
                    MessageBoxButton.OK,
                    MessageBoxImage.Exclamation) ;

                return ;

            }

            // If adding the finish row fails, the list window is not refreshed and no undo entry
            // is made.
            if (!await this.AddShiageList(rowIdx)) return;

            // Refreshes the finish list reference window only when it is open.
            if (this.ShiageListRef != null)
            {
                this.ShiageListRef.ShiageListInfUpdateCommand_Execute(null);
            }

            //────────────────────────────────────
            //Undo,Redoバッファ登録
            //────────────────────────────────────
            DObjShiageLandaniaRedoUndoItem undo;
            DObjShiageLandaniaRedoUndoItem redo;
            // The buffer is built from the snapshot and the row's current cells. The pair is
            // stored and isChanged is set only when creation returns true.
            if (this.landaniaRedoUndoBufferCreate(
                G100_FOCUS_POSITION.MEISAI,
                G100_OPERATION.MEISAI_SANSHO_ADD,
                rowIdx,
                this.meisaiEditStartValues,
                this.landaniaMeisaiData.MultiRow.Rows[rowIdx].Cells,
                out undo,
                out redo))
            {
                this.setRedoUndoBuffer(this.landaniaMeisaiData.CurrentRow, undo, redo);
                this.isChanged = true;
            }
        }

    }
}

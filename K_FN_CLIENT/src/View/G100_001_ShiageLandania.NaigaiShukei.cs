/*
 * Checks the room and its finishing rows, and if every check passes, runs the aggregation for the
 * current room and replaces the earlier aggregation errors with new ones. Execute stops at the
 * first failed check, shows a warning box and returns false. The checks cover the room for HEYA,
 * each row of LandaniaListData and, if asked, shiageListCheck. It then calls
 * CheckShiageLandaniaMesai and CalcShiageMeisai. The shared errorInf list loses its BK and CO
 * entries on every run and its KI entries only when the calculation returns non-zero, and
 * setErrorWord runs afterwards.
 */
using System.Collections.Generic;
using System.Linq;

namespace K_FN_CLIENT.View
{
    public partial class G100_001_ShiageLandania : IG_CLIENT_CUSTOM.KXamRibbonWindow, IReceivableFromParent, IReceivableFromParentMaster
    {
        /// <summary>
        /// 内外集計実行 
        /// </summary>
        public async System.Threading.Tasks.Task<bool> Execute(SOLREMEX.ViewEnum.G100_NAIGAI_KBN naigaiKbn, bool isCheckShiageList = false)
        {
            // Assigned only inside the shape-check branch below.
            SOLREMEX.Constant.FnShiageLandaniaConstant.ROOM_SHAPE_ERROR_LIST errorList;

            // CalcShiageMeisai fills this list. It becomes error entries only when that call
            // returns non-zero.
            List<SOLREMEX.DataObject.ViewModel.VmCodeNamePair<int, List<SOLREMEX.ViewEnum.L010_CAL_ERROR>>> blankShiageList;

            if ( naigaiKbn == SOLREMEX.ViewEnum.G100_NAIGAI_KBN.HEYA )
            {
                // RoomData must hold at least one entry, since FirstOrDefault on an empty list
                // gives null and reading Room would throw. A room with both BRIMENIX_CD_S and
                // TYPE_CD set stops here with IG100_010.
                if ( !string.IsNullOrWhiteSpace(this.vmShiageLandania.RoomData.FirstOrDefault().Room.BRIMENIX_CD_S) && !string.IsNullOrWhiteSpace(this.vmShiageLandania.RoomData.FirstOrDefault().Room.TYPE_CD) )
                {
                    System.Windows.MessageBox.Show(
                        this,
                        K_FN_CLIENT.Resource.Message.IG100_010,
                        this.Title, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);

                    return false;
                }

                // The shape check runs only when SHOT_NO is null or not above zero and the polygon
                // has points. For example, SHOT_NO 3 skips it.
                if ( ( this.vmShiageLandania.RoomData.FirstOrDefault().Room.SHOT_NO == null || this.vmShiageLandania.RoomData.FirstOrDefault().Room.SHOT_NO <= 0 )
                    && this.KeijyoAreaPolygon.Points.Count > 0 )
                {
                    var shiageRoomFigure = CreateShiageRoomFigureInf();
                    // Repeat(1, 1) yields one element, so CalcHeyaShape gets a single keijo entry
                    // (KEIJO_NO 1, OPENING_KBN 1, X from -30000 to 30000 at Y 0) along with the
                    // room figure built from the drawing.
                    errorList = SOLREMEX.CheckCalc.ShiageLandania.CalcHeyaShape(Enumerable.Repeat(1, 1).Select(x => new SOLREMEX.DataObject.UserDataType.UdtHeyaKeijoInf() { KEIJO_NO = 1, OPENING_KBN = 1, START_X = -30000, START_Y = 0, END_X = 30000 }), shiageRoomFigure.Heya);

                    if ( errorList != SOLREMEX.Constant.FnShiageLandaniaConstant.ROOM_SHAPE_ERROR_LIST.NONE )
                    {
                        System.Windows.MessageBox.Show(this,
                        K_FN_CLIENT.Resource.Message.IG100_033, this.Title, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);

                        // On a shape error, the shape window opens on the same figure with both
                        // callbacks and is kept in heyaKeijo, and Execute returns false without
                        // aggregating.
                        this.heyaKeijo = K_FN_CLIENT.View.G100_002_HeyaKeijo.Execute(this, RoomShapeDataExtradition, RoomShapeClosedNotification, shiageRoomFigure);
                        return false;
                    }
                }
            }

            // revNo is the 1-based row number put into the messages. It grows only after a row
            // passes, so a failure in the third row reports 3.
            var revNo = 1;

            foreach ( var item in this.vmShiageLandania.LandaniaListData )
            {
                // A code of "0" fails without a row number in the message, unlike the following
                // checks.
                if ( item.ShiageCode == "0" )
                {
                    System.Windows.MessageBox.Show(
                        this,
                        K_FN_CLIENT.Resource.Message.IG100_011,
                        this.Title, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);

                    return false;
                }

                if ( item.ShiageCode == "ZZZZZZZZZZ" )
                {
                    System.Windows.MessageBox.Show(this,
                        string.Format(K_FN_CLIENT.Resource.Message.IG100_012, revNo), this.Title, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);

                    return false;
                }

                if ( !string.IsNullOrWhiteSpace(item.ShiageCode) )
                {
                    // A row with a finish code whose KETSUGO_FLG is true but which has no
                    // KAMOKU_CD_KBN fails with IG100_013.
                    if ( item.ShiageInfo.KAMOKU_CD_KBN == null && ( item.ShiageInfo.KETSUGO_FLG == true && item.ShiageInfo.KETSUGO_FLG != null ) )
                    {
                        System.Windows.MessageBox.Show(this,
                            string.Format(K_FN_CLIENT.Resource.Message.IG100_013, revNo), this.Title, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);

                        return false;
                    }
                }

                // A row with a part code but a blank finish code passes only when
                // IsBlankShiageList, given these flags, returns true.
                if ( item.BuiCodeKbn != null && string.IsNullOrWhiteSpace(item.ShiageCode) )
                {
                    if ( !SOLREMEX.Modeler.ShiageLandaniaModeler.IsBlankShiageList(item.ShiageInfo, item.KikakuInfo, false, true, false, false) )
                    {
                        System.Windows.MessageBox.Show(this,
                        string.Format(K_FN_CLIENT.Resource.Message.IG100_014, revNo), this.Title, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);

                        return false;
                    }
                }
                revNo++;
            }

            // 積算データのチェック 
            if ( isCheckShiageList )
            {
                // Receives the grid's current row count together with the list data, and is
                // awaited only in check mode.
                if ( !await this.shiageListCheck(this.landaniaMeisaiData.MultiRow.RowCount, this.vmShiageLandania.LandaniaListData) )
                {
                    return false;
                }
            }

            // 警告のみのエラーは収集エラーを出力したくないので、いったん保持する 
            blankShiageList = new List<SOLREMEX.DataObject.ViewModel.VmCodeNamePair<int, List<SOLREMEX.ViewEnum.L010_CAL_ERROR>>>();

            // 集計チェック 
            List<SOLREMEX.DataObject.UserDataType.UdtProofErrorInf> workErroInf = SOLREMEX.CheckCalc.ShiageLandania
                                    .CheckShiageLandaniaMesai((int)this.vmShiageLandania.NaigaiKbnSave, this.vmShiageLandania.LandaniaListData, this.vmShiageLandania.RoomData.FirstOrDefault(),
                                            this.vmShiageLandania.TaniList).ToList();
            // Clears the BK and CO entries left by an earlier run before the new ones are appended
            // below, so repeated runs do not pile up duplicates.
            this.errorInf.RemoveAll(x => x.ModuleNo == SOLREMEX.ViewEnum.L010_MODULE_NO.BK ||
                                            x.ModuleNo == SOLREMEX.ViewEnum.L010_MODULE_NO.CO );
            // 集計 
            var result = SOLREMEX.CheckCalc.ShiageLandania.CalcShiageMeisai(this.vmShiageLandania.RoomData.FirstOrDefault(),
                                                                this.vmShiageLandania.LandaniaListData,
                                                                this.vmShiageLandania.MemoryKigo,
                                                                blankShiageList,
                                                                (int)this.vmShiageLandania.NaigaiKbnSave,
                                                                this.buiCategoryRangeInf,
                                                                this.shiageListBuiCodeCondition,
                                                                this.tateguFormulaSetting,
                                                                this.tateguQuantitySubtractMethod,
                                                                this.tateguCalcKbn,
                                                                this.teteguSunpoShosuKbn,
                                                                this.kobaiKeisuKetaSu,
                                                                this.vmShiageLandania.EditShiageLandaniaRoom.ShotCoordinates,
                                                                this.vmShiageLandania.EditShiageLandaniaRoom.Figure,
                                                                this.vmShiageLandania.EditShiageLandaniaRoom.MemoryFormula,
                                                                this.vmShiageLandania.EditShiageLandaniaRoom.PillarShape,
                                                                this.vmShiageLandania.TateguHontaiInf,
                                                                this.vmShiageLandania.AutoEnzanList,
                                                                this.vmShiageLandania.MstComOptionInf);

            // Only a non-zero result clears the old KI entries and turns the collected blank rows
            // into error entries through MakeErrorInf. With zero, both are left untouched.
            if ( result != 0 )
            {
                this.errorInf.RemoveAll(x => x.ModuleNo == SOLREMEX.ViewEnum.L010_MODULE_NO.KI );
                workErroInf.AddRange(SOLREMEX.CheckCalc.ShiageLandania.MakeErrorInf(blankShiageList.ToList(), this.vmShiageLandania.NaigaiKbnSave,
                                                                                                this.vmShiageLandania.RoomData.FirstOrDefault(), this.vmShiageLandania.LandaniaListData));
            }
            // The check errors and any blank-row errors join errorInf before setErrorWord
            // refreshes the error text from it.
            this.errorInf.AddRange(workErroInf);
            this.setErrorWord();

            // Cell colours are recomputed in ALL_CALC mode only outside check mode.
            if ( !isCheckShiageList )
            {
                //セルの色を変更し直すため再取得
                this.landaniaMeisaiData.SetFusenColor(K_FN_CLIENT.WindowsForm.G100_001_LandaniaMeisaiDataGrid.G100_SET_FUSEN_COLOR_MODE.ALL_CALC, null);
            }

            // True means every check passed and the aggregation ran, whatever value
            // CalcShiageMeisai returned.
            return true;
        }
    }
}

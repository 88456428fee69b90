/*
 * Reacts to an external-shape combo change on the finishing screen, and cuts or copies cells and
 * rows from its grids. When the shape changes, it updates the type image and the shape-dependent
 * display. It also rescales the first room's HABAKI when the shape moves into or out of the
 * coordinate types 6, 8 and 9, and rebuilds the auto-formula list before recalculating. The field
 * befGaibuType holds the last shape between calls, so each change compares against the previous
 * one. The cut methods send rows or cell text to the clipboard, clear or delete the source, and
 * set isChanged.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media.Imaging;
using IG_CLIENT_CUSTOM;
using ZENRARIA.DataObject.Base;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.ViewModel;
using K_FN_CLIENT.Utility;
using GrapeCity.Win.MultiRow;
using SOLREMEX.DataObject.UserDataType;
using ZENRARIA.Utility;
using SOLRADOR;
using K_FN_CLIENT.View;
using SOLREMEX.ViewEnum;
using static SOLREMEX.CheckCalc.ShiageLandania;
using JALNOLIO;
using K_FN_CLIENT.WindowsForm;
using RALVELOR;


namespace K_FN_CLIENT.View
{
    partial class G100_001_ShiageLandania
    {
        #region コンボボックス変更処理

        /// <summary>
        /// タイプ画像変更処理
        /// </summary>
        /// <param name="kbn">外部形状変更区分</param>
        private void typeFigurePatternChangeProc(G100_GAIBU_KEIJO_CHANGE_KBN kbn)
        {
            // 外部形状情報設定
            if (vmShiageLandania.NaigaiKbnSave == G100_NAIGAI_KBN.GAIBU)
            {
                // Assigned only in the non-empty branch below, since a cleared selection needs no
                // image.
                string imagePath;
                //未選択時は0
                int keijyo = typeFigurePattern.SelectedValue != null ? (int)typeFigurePattern.SelectedValue : 0;

                //上階床取止方向のコンボまわり制御
                ChangeRoomDimensionDisp(vmShiageLandania.NaigaiKbnSave, shotUmuFlg, keijyo);

                //図面表示
                ChangeAreaShyutyoDisp(vmShiageLandania.NaigaiKbnSave, keijyo);

                //空以外のとき
                if (keijyo != 0)
                {
                    // Takes the image of the first GaibuRoom entry whose Code equals the selected
                    // shape; FirstOrDefault gives null when no entry matches.
                    imagePath = vmShiageLandania.GaibuRoom.Where(x => x.Code == keijyo).Select(x => x.Image).FirstOrDefault();

                    // タイプ画像設定
                    typeFigureImage.Source = new BitmapImage(new Uri(imagePath, UriKind.Relative));

                    // Stores the chosen shape on the first RoomBase record; First requires at
                    // least one record and throws on an empty sequence.
                    vmShiageLandania.EditShiageLandaniaRoom.RoomBase.First().GAIBU_KEIJO_TYPE = keijyo;
                }
                else
                {
                    // A value of 0 (nothing selected) only clears the image; the shape stored on
                    // the room is left as it was.
                    typeFigureImage.Source = null;
                }

                // The bookkeeping below runs only when room data is loaded; kbn decides whether
                // this is a normal change, a detail setup, or a path that just captures the
                // current shape.
                if (vmShiageLandania.RoomData != null)
                {
                    // Normal change: rescale HABAKI if the coordinate-type group changed, remember
                    // the new shape, rebuild the formula list, then recalculate if the
                    // room-calculation screen exists.
                    if (kbn == G100_GAIBU_KEIJO_CHANGE_KBN.NORMAL)
                    {
                        // 部屋階
                        VmShiageRoomInf roomInf = vmShiageLandania.RoomData.FirstOrDefault();

                        // Only the first room record is adjusted; with no rooms, only the formula
                        // list and befGaibuType are updated.
                        if (roomInf != null)
                        {
                            //#349 変更前の外部形状が下記座標タイプでなく、変更後が下記座標タイプの時
                            if (befGaibuType != 6 && befGaibuType != 8 && befGaibuType != 9 &&
                                    (keijyo == 6 || keijyo == 8 || keijyo == 9))
                            {
                                // Example: going from shape 1 to shape 6 turns a HABAKI of 1.5
                                // into 150. A null HABAKI stays null, but the change notification
                                // is still raised.
                                if (roomInf.Room.HABAKI != null)
                                {
                                    // 単位をｍからcmに変換
                                    roomInf.Room.HABAKI *= 100;
                                }
                                // Notifies the Habaki binding so the grid shows the rescaled
                                // value.
                                roomInf.OnPropertyChanged(CommonUtility.GetPropertyName(() => roomInf.Habaki));
                            }

                            //変更前の外部形状が下記座標タイプで、変更後が下記座標タイプでない時
                            if ((befGaibuType == 6 || befGaibuType == 8 || befGaibuType == 9) &&
                                    keijyo != 6 && keijyo != 8 && keijyo != 9)
                            {
                                // Example: going from shape 8 back to a non-coordinate shape turns
                                // 150 into 1. 155 also becomes 1, because the fraction 1.55 is
                                // floored.
                                if (roomInf.Room.HABAKI != null)
                                {
                                    // 100で割り、小数点以下が出た場合、切り取り
                                    roomInf.Room.HABAKI = Math.Floor(roomInf.Room.HABAKI.Value / 100);
                                }
                                roomInf.OnPropertyChanged(CommonUtility.GetPropertyName(() => roomInf.Habaki));
                            }
                        }

                        //変更後の値を退避
                        befGaibuType = keijyo != null ? (int)keijyo : 0;

                        // 外部形状に対応する自動演算式リストを設定
                        vmShiageLandania.HeyaAutoEnzanList = new ObservableCollection<UdtMstAutoEnzanInf>(
                            vmShiageLandania.AutoEnzanList
                                .Where(x => x.GAIBU_KEIJO_TYPE == (roomInf != null ? (roomInf.Room.GAIBU_KEIJO_TYPE ?? 0) : 0))
                                .ToList());

                        // The filter above matches the first room's stored shape (0 when there is
                        // no room), not keijyo itself. The blank entry at index 0 gives the
                        // formula combo an empty choice ahead of the matching formulas.
                        vmShiageLandania.HeyaAutoEnzanList.Insert(0, new UdtMstAutoEnzanInf() { GAIBU_KEIJO_TYPE = null, AUTO_ENZAN_NO = null, ENZAN_SHIKI = string.Empty });

                        // 廣居明細データの自動演算式セットリストを再設定
                        landaniaMeisaiData.SetJidoEnzanComboDataSource();

                        // 部屋計算画面が存在する場合
                        if (processMenu.VmMenu.IsGamenHeyaKeisanAri)
                        {
                            // Prefers the row active in the size grid and falls back to the first
                            // room, so the calculation uses the room the user is looking at.
                            VmShiageRoomInf wk = heyaSizeInf.QueryActiveRecordData<VmShiageRoomInf>();
                            if (wk == null)
                            {
                                // 空なら先頭をもってくる
                                wk = vmShiageLandania.RoomData.FirstOrDefault();
                            }

                            // room stays null when there is no room data; it is passed to both
                            // calculations as is.
                            var room = wk == null ? null : wk.Room;

                            // 計算
                            List<VmCodeNamePair<int, List<L010_CAL_ERROR>>> calcErrors = new List<VmCodeNamePair<int, List<L010_CAL_ERROR>>>();

                            // 仕上部屋計算
                            CalcShiageHeya(
                                (int)vmShiageLandania.NaigaiKbnSave,
                                vmShiageLandania.EditShiageLandaniaRoom.Figure,
                                room,
                                vmShiageLandania.EditShiageLandaniaRoom.Shot.FirstOrDefault(),
                                vmShiageLandania.EditShiageLandaniaRoom.PillarShape,
                                CalcOptionUtility.GetKobaiKeisuKeta(vmShiageLandania.MstCalcOptionInf));

                            //仕上廣居計算
                            CalcShiageMeisai(room, vmShiageLandania.LandaniaListData, vmShiageLandania.MemoryKigo, calcErrors,
                                (int)vmShiageLandania.NaigaiKbnSave, buiCategoryRangeInf, shiageListBuiCodeCondition, tateguFormulaSetting, tateguQuantitySubtractMethod,
                                tateguCalcKbn, teteguSunpoShosuKbn,
                                kobaiKeisuKetaSu, vmShiageLandania.MstComOptionInf,
                                vmShiageLandania.EditShiageLandaniaRoom.ShotCoordinates,
                                vmShiageLandania.EditShiageLandaniaRoom.Figure,
                                vmShiageLandania.EditShiageLandaniaRoom.MemoryFormula,
                                vmShiageLandania.EditShiageLandaniaRoom.PillarShape,
                                vmShiageLandania.TateguHontaiInf,
                                vmShiageLandania.AutoEnzanList
                                );

                            // 計算エラー文字設定
                            setErrorWord();

                            //データグリッドのデータ反映
                            landaniaMeisaiData.Refresh();

                            //データグリッドのデータ反映
                            landaniaMeisaiData.SetFusenColor(G100_001_LandaniaMeisaiDataGrid.G100_SET_FUSEN_COLOR_MODE.ALL_CALC);
                        }
                    }
                    else if (kbn == G100_GAIBU_KEIJO_CHANGE_KBN.DETAIL_SET)
                    {
                        // Resets the remembered shape to 0, so the next normal change counts as
                        // coming from a non-coordinate type.
                        befGaibuType = 0;
                    }
                    else
                    {
                        //AAで設定されてる値を退避
                        VmShiageRoomInf roomInf = vmShiageLandania.RoomData.FirstOrDefault();
                        if (roomInf != null)
                        {
                            // Captures the first room's stored shape (0 when null) as the baseline
                            // for the next normal change, without rescaling HABAKI.
                            befGaibuType = vmShiageLandania.RoomData.FirstOrDefault().Room.GAIBU_KEIJO_TYPE ?? 0;
                        }
                    }
                }
            }
        }


        #endregion

        #region カット処理
        // カット処理済みか
        private bool cutProcFlg { get; set; }


        /// <summary>
        /// 廣居明細データの現在セルのカット編集
        /// </summary>
        /// <returns></returns>
        private bool meisaiEditCommandCut()
        {
            // With whole rows selected, the rows go to the clipboard as objects and are then
            // deleted; otherwise the cut works on cell text.
            if (landaniaMeisaiData.SelectedRowCount > 0)
            {
                // 行選択時
                // コピー可能かどうか
                var copyShiageLandaniaList = this.shiageLandaniaListCopy();
                // Nothing copyable returns false before anything is saved or deleted.
                if (copyShiageLandaniaList == null || copyShiageLandaniaList.Count == 0) return false;

                // IList<VmShiageLandaniaInf>をクリップボードにコピー（保存できない場合は行を削除しない）
                if (CopyAndPasteUtility.SaveClipboard<VmShiageLandaniaInf>(
                    this.GetType(), copyShiageLandaniaList) != true) return false;

                // コピーした行を削除
                EditCommandDeleteRows_Execute(null);
            }
            else
            {
                // 行選択されていない
                if (landaniaMeisaiData.MultiRow.IsCurrentCellInEditMode)
                {
                    // 編集モード時は現在セルの編集中の文字列をカットする
                    landaniaMeisaiDataCellValueEditorHelper.Cut();

                    // Cuts only the text being edited and returns early, so isChanged is not set
                    // on this path.
                    return true;
                }

                // 選択されたセルを取得
                var cells = queryLandaniaCellSelection();

                // No selected cells means nothing to cut, so nothing is cleared.
                if (cells == null || cells.Count == 0)
                {
                    return false;
                }

                // htmlに変換して複数セルのコピーに対応する
                var str = makeStringFromCellSelection(cells);

                // クリア
                EditCommandClear_Execute(null);

                // カット
                if (string.IsNullOrEmpty(str))
                {
                    // The cells were already cleared above, so an empty text still leaves them
                    // blank while returning false.
                    return false;
                }
                else
                {
                    // The duplicate check runs only when at least one cut cell is in a column that
                    // feeds the calculation, as listed in needCalcCell.
                    if (needCalcCells(cells))
                    {
                        //カットで設定対象のセルのみ反映
                        DuplicationCheckProcFromLandaniaMeisaiData(true);
                    }
                    // Saves the text built from the selection, after the cells have been cleared.
                    K_FN_CLIENT.Utility.CopyAndPasteUtility.SaveClipboard(str);
                }
            }

            // Marks the screen as modified after both the row cut and the cell cut.
            isChanged = true;

            return true;
        }

        /// <summary>
        /// True as soon as any selected cell is in a calculation-related column; an empty list
        /// gives false.
        /// </summary>
        private bool needCalcCells(IList<Cell> cells)
        {
            if (cells.Any(x => needCalcCell(x.Name)))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// カット等で影響を受けるセルか判定
        /// </summary>
        /// <param name="cellName">セル名</param>
        /// <returns>true;影響あり false;影響なし</returns>
        public bool needCalcCell(string cellName)
        {
            // 部材コード、部材名称、仕上コード、単位コード、単位名称、増減式、記号、減算部材コード、減算部材名、減算仕上コード、自動演算式選択区分、自動演算
            if (cellName == landaniaMeisaiData.template.BuiCdColumnName ||
                cellName == landaniaMeisaiData.template.BuiNmColumnName ||
                cellName == landaniaMeisaiData.template.ShiageCdColumnName ||
                cellName == landaniaMeisaiData.template.TaniCdColumnName ||
                cellName == landaniaMeisaiData.template.TaniNmColumnName ||
                cellName == landaniaMeisaiData.template.ZogenShikiColumnName ||
                cellName == landaniaMeisaiData.template.MemoryKigoColumnName ||
                cellName == landaniaMeisaiData.template.MinusBuiCdColumnName ||
                cellName == landaniaMeisaiData.template.MinusBuiNmColumnName ||
                cellName == landaniaMeisaiData.template.MinusShiageCdColumnName ||
                cellName == landaniaMeisaiData.template.JidoEnzanShikiCdColumnName ||
                cellName == landaniaMeisaiData.template.JidoEnzanShikiColumnName)
            {
                // Exact, case-sensitive comparison with the column names from the meisai grid
                // template; any other column counts as having no effect.
                return true;
            }
            return false;
        }


        /// <summary>
        /// 部屋一覧の現在セルのカット編集
        /// </summary>
        /// <returns></returns>
        private bool roomEditCommandCut()
        {
            // 行選択されていない場合のみセルのカットを行う
            if (heyaListGrid.SelectedItems.Records.Count <= 0)
            {
                // Runs only when no rows are selected. With rows selected, the method cuts nothing
                // yet still sets isChanged and returns true.
                if (heyaListGridCellValueEditorHelper.InEditing())
                {
                    heyaListGridCellValueEditorHelper.Cut();
                    return true;
                }

                // Same flow as the meisai cell cut, but without the duplicate check or
                // recalculation afterwards.
                var cells = queryRoomEditCellSelection();

                // An empty or null selection returns false before any clearing.
                if (cells == null || cells.Count == 0)
                {
                    return false;
                }

                // htmlに変換して複数セルのコピーに対応する
                var str = makeStringFromCellSelection(cells);

                // クリア
                EditCommandClear_Execute(null);

                // カット
                if (string.IsNullOrEmpty(str))
                {
                    // The clear has already run, so the cells stay blank even though false is
                    // returned.
                    return false;
                }
                else
                {
                    // Puts the text built from the cleared cells on the clipboard.
                    K_FN_CLIENT.Utility.CopyAndPasteUtility.SaveClipboard(str);
                }
            }

            // Also reached when rows were selected and nothing was cut.
            isChanged = true;

            return true;
        }

        /// <summary>
        /// 部屋一覧の寸法のカット編集
        /// </summary>
        /// <returns></returns>
        private bool sunpoEditCommandCut()
        {
            // 行選択されていない場合のみセルのカットを行う
            if (heyaSizeInf.SelectedItems.Records.Count <= 0)
            {
                // Same pattern as the room-list cut, applied to the size grid and its own editor
                // helper.
                if (heyaSunpoGridCellValueEditorHelper.InEditing())
                {
                    heyaSunpoGridCellValueEditorHelper.Cut();
                    return true;
                }

                // Only the cell selection of the size grid is read here; rows are never cut by
                // this method.
                var cells = queryHeyaSunpoCellSelection();

                if (cells == null || cells.Count == 0)
                {
                    // Nothing selected returns false before any clearing.
                    return false;
                }

                // htmlに変換して複数セルのコピーに対応する
                var str = makeStringFromCellSelection(cells);

                // クリア
                EditCommandClear_Execute(null);

                // カット
                if (string.IsNullOrEmpty(str))
                {
                    // The cells have already been cleared when this returns false.
                    return false;
                }
                else
                {
                    // Stores the text built from the size-grid cells on the clipboard.
                    K_FN_CLIENT.Utility.CopyAndPasteUtility.SaveClipboard(str);
                }
            }
            // Set even when rows were selected and the cut block was skipped.
            isChanged = true;

            return true;
        }
        #endregion カット処理

        #region コピー処理

        /// <summary>
        /// 部屋一覧のコピー対象セル一覧を取得
        /// </summary>
        /// <returns>部屋一覧のコピー対象セル列</returns>
        private IList<Cell> queryHeyaCellSelection()
        {
            // With more than one selected cell, the method skips collapsed cells and returns the
            // rest in row-major order.
            if (heyaListData.SelectedCellCount > 1)
            {
                var cells = heyaListData.SelectedCells.Where(x => !x.IsCollapsed).ToList();
                // Example: cells at (row 2, cell 1), (1, 3) and (1, 0) come back as (1, 0), (1,
                // 3), (2, 1).
                return cells.OrderBy(a => a.RowIndex).ThenBy(a => a.CellIndex).ToList();
            }

            // 現在のセルを取得
            var cell = heyaListData.CurrentCell;

            // 編集を確定できない場合は対象なし
            if (heyaListData.MultiRow.EndEdit() == false)
            {
                // For a single cell, any pending edit must commit first; if EndEdit fails, null
                // signals that there is nothing to copy.
                return null;
            }

            // The current cell is read before EndEdit, and this same cell object is returned once
            // the edit has committed.
            return new List<Cell> { cell };
        }
        #endregion
    }
}

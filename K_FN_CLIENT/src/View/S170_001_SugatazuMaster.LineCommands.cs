/*
 * Implements the row and cell commands for this window's mawari grid (paste, clear, delete,
 * append), the master-reference requests, and the confirm and close buttons. Most grid commands
 * return at once unless shoriMode is EDIT. Rows are VmSugatazuMawariMergeInf items in
 * vmSugatazuSetting.SugatazuMawariDisplayInf, and every new or pasted row gets the current
 * sugatazuNo on both its mawari and kikaku parts. Confirming builds a DObjSugatazuMasterInf from
 * the request flags that valueSelectContactAction returns and hands it to
 * valueSelectCallbackAction. The focus and edit-mode handlers split upper/lower name text, open
 * the multi-line kikaku dialog, and set which master the reference menu targets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using IG_CLIENT_CUSTOM;
using RALVELOR;
using SOLREMEX;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using K_FN_CLIENT.Utility;
using SOLRADOR;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// S170_001_SugatazuMaster.xaml の相互作用ロジック
    /// </summary>
    public partial class S170_001_SugatazuMaster : IG_CLIENT_CUSTOM.KXamRibbonWindow,
            IReceivableFromParent
    {
        #region ルーティングコマンドの動作処理
        /// <summary>
        /// ルーティングコマンド：行貼付実行
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">実行時イベント</param>
        private void InsertCopyLine_Execute(object sender, ExecutedRoutedEventArgs e)
        {
            // Pasting is only allowed while editing; in any other mode the clipboard is never
            // read.
            if (shoriMode != SHORI_MODE.EDIT)
            {
                return;
            }
            // 形状マスタのみデータ取得
            var datas = CopyAndPasteUtility.LoadClipboard<VmSugatazuMawariMergeInf>(GetType());

            // An empty or unreadable clipboard leaves the grid untouched.
            if (datas == null || !datas.Any())
            {
                return;
            }

            foreach (var data in datas)
            {
                // Pasted rows may come from another sugatazu, so both halves are re-stamped with
                // this window's number before insertion.
                data.MawariInf.SUGATAZU_NO = sugatazuNo;
                data.KikakuInf.SUGATAZU_NO = sugatazuNo;
                // The insert position is read from the grid's active record on every pass.
                vmSugatazuSetting.SugatazuMawariDisplayInf.Insert(sugatazuDataInfoGrid.SelectedItems.DataPresenter.ActiveRecord.Index, data);
            }

            // After pasting, focus moves to the first cell of the active record and editing starts
            // there.
            sugatazuDataInfoGrid.ExecuteCommand(DataPresenterCommands.CellFirstInRecord);
            sugatazuDataInfoGrid.ExecuteCommand(DataPresenterCommands.StartEditMode);
        }

        /// <summary>
        /// ルーティングコマンド：セルクリア実行
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">実行時イベント</param>
        private void CellClear_Execute(object sender, ExecutedRoutedEventArgs e)
        {
            if (shoriMode != SHORI_MODE.EDIT)
            {
                return;
            }

            // Marking the event handled stops the clear command from routing any further.
            if (e is object) { e.Handled = true; }
            IList<Cell> cells = null;
            //行選択
            if (sugatazuDataInfoGrid.SelectedItems.Records.Count > 0)
            {
                cells = new List<Cell>();
                // With whole rows selected, only cells whose field is both visible and editable
                // are collected, so hidden or read-only columns keep their values.
                foreach (Record data in sugatazuDataInfoGrid.SelectedItems.Records)
                {
                    if (data is DataRecord dataRecord)
                    {
                        foreach (Cell col in dataRecord.Cells)
                        {
                            if (col.Field.Visibility == System.Windows.Visibility.Visible)
                            {
                                if (col.Field.AllowEdit == true)
                                {
                                    cells.Add(col);
                                }
                            }
                        }
                    }
                }
            }
            //セル選択
            else
            {
                //エディタ編集中はヘルパーを使用する
                if (cellValueEditorHelper.InEditing())
                {
                    cellValueEditorHelper.Clear();
                    return;
                }

                cells = queryMawariCellSelection();
            }

            // Nothing to clear, for example when the active cell could not leave edit mode.
            if (cells == null || cells.Count == 0)
            {
                return;
            }

            clearMawariCellSelection(cells);
        }

        /// <summary>
        /// クリア対象のセルを取得する
        /// </summary>
        /// <returns>対象のセルを含むリスト</returns>
        private IList<Cell> queryMawariCellSelection()
        {
            // With more than one cell selected, cells in hidden fields or in
            // ExceptSelectionFieldNames are dropped, then each tani cell is swapped for its row's
            // taniCode cell.
            if (sugatazuDataInfoGrid.SelectedItems.Cells.Count > 1)
            {
                // 複数のセルを選択常態で「単位」セルがあれば「単位code」も対象として同時に処理する。
                var cells = sugatazuDataInfoGrid.SelectedItems.Cells.Cast<Cell>().Where(x => x.Field.Visibility == System.Windows.Visibility.Visible && !sugatazuDataInfoGrid.ExceptSelectionFieldNames.Contains(x.Field.Name)).ToList();
                IList<Cell> candidates = cells.Where(x => x.Field == tani).ToList();
                if (candidates.Count > 0)
                {
                    // isContain is computed once for the whole selection. If any taniCode cell is
                    // already selected, every tani cell is simply removed, and taniCode is cleared
                    // only in the rows where it was selected.
                    bool isContain = cells.Where((x) => x.Field == taniCode).Any();
                    //選択中のセルに単位セルがあり、かつ、単位Codeは複数選択には含まれていない場合
                    foreach (var candidate in candidates)
                    {
                        cells.Remove(candidate);
                        if (!isContain)
                        {
                            // Example: tani is selected in rows 2 and 3 and no taniCode is
                            // selected, so the result holds the taniCode cells of rows 2 and 3.
                            var target = candidate.Record.Cells.Where(x => x.Field == taniCode).FirstOrDefault();
                            if (target != null)
                            {
                                cells.Add(target);
                            }
                        }
                    }
                }

                // The result is sorted by row, then by column, so clearing proceeds in grid order
                // whatever order the cells were selected in.
                return cells.OrderBy(x => x.Record.Index).ThenBy(x => x.Field.Index).ToList();
            }

            var activeCell = sugatazuDataInfoGrid.ActiveCell;
            // A single active cell must commit its pending edit first; if EndEditMode fails, null
            // is returned and nothing is cleared.
            if (activeCell.IsInEditMode && !activeCell.EndEditMode())
            {
                return null;
            }
            //単位のアイテムの場合、現在のセル状態で同行の単位Codeを掴んで動作させる。
            if (activeCell.Field == tani)
            {
                // Clearing tani on its own is redirected to the same row's taniCode cell; if the
                // row has none, nothing is cleared.
                activeCell = activeCell.Record.Cells.Where(x => x.Field == taniCode).FirstOrDefault();
                if (activeCell == null)
                {
                    return null;
                }
            }

            return new List<Cell>() { activeCell };
        }

        /// <summary>
        /// セルの入力内容をクリアする
        /// </summary>
        /// <param name="cells">対象のセル一覧</param>
        private void clearMawariCellSelection(IList<Cell> cells)
        {
            // Fields in the first group are reset to null and those in the second to an empty
            // string; a cell in any other field is left unchanged.
            foreach (Cell cell in cells)
            {
                if (cell.Field == bunrui 
                    || cell.Field == shiageCodeKamoku 
                    || cell.Field == shiageCodeShiage
                    || cell.Field == KikakuCodeKamoku
                    || cell.Field == KikakuCodeKikaku
                    || cell.Field == kamokuCode
                    || cell.Field == shukeiCode
                    || cell.Field == baisu)
                {
                    cell.Value = null;
                }
                if (cell.Field == shiageUp
                    || cell.Field == shiageDown
                    || cell.Field == kikakuUp
                    || cell.Field == kikakuDown
                    || cell.Field == taniCode
                    || cell.Field == tani
                    || cell.Field == keisanShiki)
                {
                    cell.Value = string.Empty;
                }
            }
        }

        /// <summary>
        /// ルーティングコマンド：行削除実行
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">実行時イベント</param>
        private void DeleteLine_Execute(object sender, ExecutedRoutedEventArgs e)
        {
            if (shoriMode != SHORI_MODE.EDIT)
            {
                return;
            }

            // Deletion asks for confirmation first; any answer except Yes cancels it.
            MessageBoxResult result = MessageBox.Show(this,
                                                      Resource.Message.QD010_010,
                                                      this.Title,
                                                      MessageBoxButton.YesNo,
                                                      MessageBoxImage.Question);

            if (result != MessageBoxResult.Yes)
            {
                return;
            }

            int lines = 0;

            // The selected items are copied into a list before any removal, so removing rows does
            // not change the selection while it is still being read.
            var dataRecords = sugatazuDataInfoGrid.SelectedItems.Records.Cast<DataRecord>();
            var selectedMerge = dataRecords.Select(x => x.DataItem as VmSugatazuMawariMergeInf).ToList();

            foreach (VmSugatazuMawariMergeInf merge in selectedMerge)
            {
                vmSugatazuSetting.SugatazuMawariDisplayInf.Remove(merge);
                lines++;
            }

            // 減らした行数分の空行を足しておく。
            for (int i = 0, loopcount = lines; i < loopcount; i++)
            {
                VmSugatazuMawariMergeInf newEmptyLine = new VmSugatazuMawariMergeInf();
                newEmptyLine.MawariInf = new UdtMstSugatazuMawariInf();
                newEmptyLine.KikakuInf = new UdtMstSugatazuMawariKikakuInf();
                newEmptyLine.MawariInf.SUGATAZU_NO = sugatazuNo;
                newEmptyLine.KikakuInf.SUGATAZU_NO = sugatazuNo;
                vmSugatazuSetting.SugatazuMawariDisplayInf.Add(newEmptyLine);
            }
        }

        /// <summary>
        /// ルーティングコマンド：行追加実行
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">実行時イベント</param>
        private void AppendLine_Execute(object sender, ExecutedRoutedEventArgs e)
        {
            if (shoriMode != SHORI_MODE.EDIT)
            {
                return;
            }

            // newLineAdd blank rows are appended at the end, each stamped with the current
            // sugatazuNo.
            for (int i = 0; i < newLineAdd; i++)
            {
                VmSugatazuMawariMergeInf newEmptyLine = new VmSugatazuMawariMergeInf();
                newEmptyLine.MawariInf = new UdtMstSugatazuMawariInf();
                newEmptyLine.KikakuInf = new UdtMstSugatazuMawariKikakuInf();
                newEmptyLine.MawariInf.SUGATAZU_NO = sugatazuNo;
                newEmptyLine.KikakuInf.SUGATAZU_NO = sugatazuNo;
                vmSugatazuSetting.SugatazuMawariDisplayInf.Add(newEmptyLine);
            }
        }
        #endregion

        #region マスタ参照の処理（科目、仕上、企画、単位、集計）

        /// <summary>
        ///ルーティングコマンド：マスタ参照実行（科目）
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">実行時イベント</param>
        private void Kamoku_Execute(object sender, ExecutedRoutedEventArgs e)
        {
            // Each master-reference command calls bukenMenu.MeishoMasterRequest with a master type
            // and yobidashiMode, passing null as the third argument.
            bukenMenu.MeishoMasterRequest(FnCommonConstant.MASTER_SHUBETSU.T_MST_KAMOKU, yobidashiMode, null);
        }

        /// <summary>
        /// ルーティングコマンド：マスタ参照実行（集計）
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">実行時イベント</param>
        private void Shukei_Execute(object sender, ExecutedRoutedEventArgs e)
        {
            bukenMenu.MeishoMasterRequest(FnCommonConstant.MASTER_SHUBETSU.T_MST_SHUKEI, yobidashiMode, null);
        }

        /// <summary>
        /// ルーティングコマンド：マスタ参照実行（仕上）
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">実行時イベント</param>
        private void Shiage_Execute(object sender, ExecutedRoutedEventArgs e)
        {
            bukenMenu.MeishoMasterRequest(FnCommonConstant.MASTER_SHUBETSU.T_MST_SHIAGE, yobidashiMode, null);
        }

        /// <summary>
        /// ルーティングコマンド：マスタ参照実行（企画）
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">実行時イベント</param>
        private void Kikaku_Execute(object sender, ExecutedRoutedEventArgs e)
        {
            bukenMenu.MeishoMasterRequest(FnCommonConstant.MASTER_SHUBETSU.T_MST_SHIAGE, yobidashiMode, null);
        }

        /// <summary>
        /// ルーティングコマンド：マスタ参照実行（単位）
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">実行時イベント</param>
        private void Tani_Execute(object sender, ExecutedRoutedEventArgs e)
        {
            bukenMenu.MeishoMasterRequest(FnCommonConstant.MASTER_SHUBETSU.T_MST_TANI, yobidashiMode, null);
        }
        #endregion

        #region 形状図決定時の処理

        /// <summary>
        /// 決定ボタンクリックイベント
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">実行時イベント</param>
        private void doSelect_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The window is disabled while the result is built and sent, which blocks repeat
                // clicks; finally re-enables it even if sendSelect throws.
                IsEnabled = false;
                sendSelect();
            }
            finally
            {
                IsEnabled = true;
            }
        }

        /// <summary>
        /// 形状図情報を通知する
        /// </summary>
        private void sendSelect()
        {
            bool containsMawariData = false;

            // Any merged mawari data at all counts as present; this flag is the only input to
            // valueSelectContactAction.
            if (sugatazuMawariMergeInf.Count != 0)
            {
                containsMawariData = true;
            }

            // requestType is a flag set, so HONTAI and MAWARI are each tested with a bitwise AND
            // below.
            FnTateguLandaniaConstant.SUGATAZU_REQUEST_TYPE requestType = valueSelectContactAction(containsMawariData);

            //処理される形状図がなかった場合は何もしない
            if (requestType == FnTateguLandaniaConstant.SUGATAZU_REQUEST_TYPE.NONE)
            {
                // NONE means nothing is sent and the callback is not called.
                return;
            }

            //返却する形状図情報の用意
            DObjSugatazuMasterInf valueData = new DObjSugatazuMasterInf();
            // Defaults for the parts that are not requested: hontai stays null and the mawari
            // lists stay empty (not null).
            valueData.SugatazuHontaiInf = null;
            valueData.SugatazuHontaiKikakuInf = null;
            valueData.SugatazuMawariInf = new List<UdtMstSugatazuMawariInf>();
            valueData.SugatazuMawariKikakuInf = new List<UdtMstSugatazuMawariKikakuInf>();

            //ここから返却する予定の値の用意

            //形状本体を処理する必要があったら処理する
            if ((requestType & FnTateguLandaniaConstant.SUGATAZU_REQUEST_TYPE.HONTAI) == FnTateguLandaniaConstant.SUGATAZU_REQUEST_TYPE.HONTAI)
            {
                // The view model's objects are passed on directly, not copied.
                valueData.SugatazuHontaiInf = vmSugatazuSetting.SugatazuHontaiDisplayInf.HontaiInf;
                valueData.SugatazuHontaiKikakuInf = vmSugatazuSetting.SugatazuHontaiDisplayInf.KikakuInf;
            }

            //形状まわりを処理する必要があったら処理する
            if ((requestType & FnTateguLandaniaConstant.SUGATAZU_REQUEST_TYPE.MAWARI) == FnTateguLandaniaConstant.SUGATAZU_REQUEST_TYPE.MAWARI)
            {
                //同じ形状ユニーク番号のものを抽出
                //存在しない場合
                //なにも抽出されない。処理上は問題がないだけなので、チェック処理は省略。
                var sugatazuMawariInfDatas = sugatazuMawariInf.Cast<UdtMstSugatazuMawariInf>().Where(mawari => mawari.SUGATAZU_NO == sugatazuNo).ToList();
                // Only rows whose SUGATAZU_NO equals the current sugatazuNo are sent. Example:
                // with MAWARI requested and rows numbered 5, 5 and 7 while sugatazuNo is 5, two
                // rows are sent.
                var sugatazuMawariKikakuDatas = sugatazuMawariKikakuInf.Cast<UdtMstSugatazuMawariKikakuInf>().Where(mawariKikaku => mawariKikaku.SUGATAZU_NO == sugatazuNo).ToList();

                valueData.SugatazuMawariInf = sugatazuMawariInfDatas;
                valueData.SugatazuMawariKikakuInf = sugatazuMawariKikakuDatas;
            }

            //選択していた値に対する動作処理を通知する
            valueSelectCallbackAction(valueData);
        }

        /// <summary>
        /// 戻るボタンクリックイベント
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">実行時イベント</param>
        private void doClose_Click(object sender, RoutedEventArgs e)
        {
            // Closing does not call the callback, so nothing is returned to the caller.
            Close();
        }
        #endregion


        /// <summary>
        /// 仕上表示名上段からフォーカスが外れたとき、上段の入力値を分割し、
        /// 下段が空ならば残りを下段に設定する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void inputShiageMeishoUpper_LostFocus(object sender, RoutedEventArgs e)
        {
            string str = inputShiageMeishoUpper.Text;
            // byteCut's first element stays in the upper box and its second is the overflow.
            string[] output = byteCut(str);
            inputShiageMeishoUpper.Text = output[0];
            
            // The overflow goes to the lower box only when that box is empty; otherwise the lower
            // text is kept and the overflow is not used.
            if(inputShiageMeishoLower.Text == "")
            {
                inputShiageMeishoLower.Text = output[1];
            }
        }

        /// <summary>
        /// 規格表示名上段からフォーカスが外れたとき、上段の入力値を分割し、
        /// 下段が空ならば残りを下段に設定する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void inputKikakuMeishoUpper_LostFocus(object sender, RoutedEventArgs e)
        {
            string str = inputKikakuMeishoUpper.Text;
            string[] output = byteCut(str);
            inputKikakuMeishoUpper.Text = output[0];

            // Same rule for kikaku: existing lower text is never overwritten.
            if (inputKikakuMeishoLower.Text == "")
            {
                inputKikakuMeishoLower.Text = output[1];
            }
        }

        /// <summary>
        /// 規格入力用の複数行入力画面を呼び出すメソッド
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">実行イベント</param>
        private void CallInputKikakuMultiLine(object sender, RoutedEventArgs e)
        {
            // 規格入力テキストボックスにフォーカスがあれば呼出可能
            if (inputKikakuMeishoUpper.IsFocused || inputKikakuMeishoLower.IsFocused)
            {
                // パラメータ作成
                var shokei = new UdtMstSugatazuHontaiInf();
                // These initial objects are replaced at once by the view model's current values.
                IList<UdtMstSugatazuHontaiKikakuInf> kikaku = new List<UdtMstSugatazuHontaiKikakuInf>();

                shokei = vmSugatazuSetting.SugatazuHontaiDisplayInf.HontaiInf;
                // ToList passes the dialog a separate list, so its changes reach the view model
                // only through the assignment after the call returns.
                kikaku = vmSugatazuSetting.SugatazuHontaiDisplayInf.KikakuInf.ToList();

                // 画面呼出
                F010_012_InputKikakuMultiLine.Execute(this, shokei, kikaku);

                // 返却値を画面にセットする
                vmSugatazuSetting.SugatazuHontaiDisplayInf.HontaiInf = shokei;
                // The call uses no ref, so shokei and kikaku still refer to the objects passed in;
                // any changes come back as changes made to those objects.
                vmSugatazuSetting.SugatazuHontaiDisplayInf.KikakuInf = kikaku;

                // 規格があれば先頭を表示用に設定する
                if (kikaku.Count > 0)
                {
                    // Only the first kikaku entry is shown; when the list is empty, the displayed
                    // kikaku keeps its old value.
                    vmSugatazuSetting.DisplayHontaiKikaku = kikaku[0];
                }
                // Brings this window back to the front after the dialog closes.
                Activate();
            }
        }

        /// <summary>
        /// マスタ参照メニュー活性判定処理
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">実行時イベント</param>
        private void sugatazuDataInfoGrid_EditModeStarting(object sender, EditModeStartingEventArgs e)
        {
            // Outside edit mode, or with no active cell, the menu and masterShubetsu are left as
            // they are.
            if (shoriMode != SHORI_MODE.EDIT || sugatazuDataInfoGrid.ActiveCell == null)
            {
                return;
            }

            string fieldName = sugatazuDataInfoGrid.ActiveCell.Field.Name;
            // The active cell's field name selects which master the reference menu opens. Fields
            // not listed here leave both the menu state and masterShubetsu unchanged.
            switch (fieldName)
            {
                case "SHIAGE_NM_JODAN":
                case "SHIAGE_NM_GEDAN":
                    menuMasterReference.IsEnabled = true;
                    masterShubetsu = FnCommonConstant.MASTER_SHUBETSU.T_MST_SHIAGE;
                    break;

                case "KIKAKU_NM_JODAN":
                case "KIKAKU_NM_GEDAN":
                    menuMasterReference.IsEnabled = true;
                    masterShubetsu = FnCommonConstant.MASTER_SHUBETSU.T_MST_SHIAGE;
                    break;

                case "TANI_NM":
                    menuMasterReference.IsEnabled = true;
                    masterShubetsu = FnCommonConstant.MASTER_SHUBETSU.T_MST_TANI;
                    break;

                case "KAMOKU_NM":
                    menuMasterReference.IsEnabled = true;
                    masterShubetsu = FnCommonConstant.MASTER_SHUBETSU.T_MST_KAMOKU;
                    break;

                case "SHUKEI_NM":
                    menuMasterReference.IsEnabled = true;
                    masterShubetsu = FnCommonConstant.MASTER_SHUBETSU.T_MST_SHUKEI;
                    break;
            }
        }
    }
}

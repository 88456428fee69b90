/*
 * Rebinds the main-body list held in vmTateguLandania to the MultiRow grid and then puts the scroll
 * position and current cell back, guided by flags the parent sets before the call (sortFlag,
 * containsError, isEmptyHontaiData, isErrorProof). The first flag found set chooses the position
 * and is reset, so it applies to one refresh only. Every method that moves the grid detaches the
 * row validating, enter and leave handlers first and reattaches them in a finally block, so its
 * own cursor moves raise none of those events. keijoItemSelect maps a row's shape code to one of
 * three routines that lock and clear, or unlock, the cells named by the template's TateguH,
 * TateguA and TateguHB column names. The remaining members switch the whole grid between read-only
 * and editable, store the last used data row on the parent and commit open edits on column-0 or
 * Shift clicks.
 */
#pragma warning disable CS1591
#pragma warning disable CS1573
#pragma warning disable CS0219
#pragma warning disable CS0618
#pragma warning disable CS0693
#pragma warning disable CS1570
#pragma warning disable CS1591
#region Header
/*************************************************************************** 
 * クラス名		：F010_001_TateguHontaiGrid
 * クラス概要	    ：縦具本体作成画面_Grid
 * 作成日時		：2019/05/01
 * 更新履歴		：2019/05/01 新規作成
 *                 2019/07/11 全体見直し 
 *                 2019/07/26 検査結果画面改修
 ***************************************************************************/
#endregion

using System;
using System.Data;
using GrapeCity.Win.MultiRow;
using K_FN_CLIENT.View;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Modeler;
using BRATEFEN.Utility;
using System.Data.SqlClient;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.Timers;
using SOLREMEX.ViewEnum;
using Utility = K_FN_CLIENT.Utility;
using static K_FN_CLIENT.Utility.ColorUtility;
using ZENRARIA.Constant;
using SOLREMEX.DataObject;

namespace K_FN_CLIENT.WindowsForm
{
    /// <summary>
    /// Grape City　MultiRow　数量表_本体Grid
    /// </summary>
    /// <history>
    /// 2019/05/01 新規作成
    /// 2019/07/11 全体見直し 
    /// </history>
    public partial class F010_001_TateguHontaiGrid : System.Windows.Forms.UserControl
    {
        #region 列挙型定義
        /// <summary>
        /// セルの背景色種類
        /// </summary>
        public enum CELL_BACKCOLOR_TYPE
        {
            /// <summary>
            /// ヘッダ部
            /// </summary>
            HEADER,

            /// <summary>
            /// 読み取り専用
            /// </summary>
            READONLY,

            /// <summary>
            /// 仕上げ記号
            /// </summary>
            SHIAGEKIKAKU,

            /// <summary>
            /// 増減工賃
            /// </summary>
            ZOGEN,

            /// <summary>
            /// デフォフ
            /// </summary>
            DEFAULT
        }

        /// <summary>
        /// Tells whether a drop-down was closed by a mouse click or by the Enter key, so the two
        /// closing paths can be handled apart.
        /// </summary>
        private enum CAUSE_CLOSE_DROP_DOWN
        {
            MOUSE_CLICK,
            KEY_ENTER
        }

        /// <summary>
        /// 不具合の種類
        /// </summary>
        private enum VALIDATE_HONTAI_RESULT
        {
            /// <summary>
            /// NO_ERROR comes first, so it is the enum's default value 0 and a result that was
            /// never assigned reads as no error.
            /// </summary>
            NO_ERROR,               //不具合なし
            NOT_FOUND_DATA,         //対象データが見つからない
            END_EDIT_FAIL,          //影響行なし
            TATEGU_KIGO_EMPTY,      //縦具記号空データ
            TATEGU_KIGO_SMALL_AA2ZZ,//「AA」以前
            BRIMENIX_TYPE_DOUBLE,        // 下辺開高と上辺開高が同時に
            DUPLICATE_DATA          // 同一データ存在
        }

        /// <summary>
        /// 不具合の種類
        /// </summary>
        private enum VALIDATE_MAWARI_RESULT
        {
            /// <summary>
            /// As with the main-body result, NO_ERROR is value 0 and so is the default for an
            /// unassigned result.
            /// </summary>
            NO_ERROR,               //不具合なし
            NOT_FOUND_DATA,         //対象データが見つからない
            END_EDIT_FAIL,          //影響行なし
            KIKAKU_ROW_START,      //企画行開始
            KAMOKU_CODE_NULL      //科目最下位コード
        }

        /// <summary>
        /// FUSENCOLORの指定モード
        /// </summary>
        public enum F010_SET_FUSEN_COLOR_MODE
        {
            /// <summary>
            /// 選択行
            /// </summary>
            SELECTED_ROWS,

            /// <summary>
            /// 全体
            /// </summary>
            ALL
        }

        #endregion

        #region 縦具本体Gridの背景色、数式の設定
        /// <summary>
        /// Order of precedence after the rebind: a pending sort jumps to parent.SortCellPosition.
        /// Otherwise, when the row count equals parent.remaningRow, the parent's RowCellPosition is
        /// used. In all other cases the scroll and current cell captured before the rebind are
        /// restored. lodingFlg true skips the highlight pass.
        /// </summary>
        internal void SetDataSource(bool lodingFlg = false)
        {
            try
            {
                // Detached so that clearing and rebinding the source and moving the current cell
                // raise no row events. The outer finally reattaches the handlers on every exit,
                // including the early return for a null view model.
                this.MultiRow.RowValidating -= new System.EventHandler<GrapeCity.Win.MultiRow.CellCancelEventArgs>(this.MultiRow_RowValidating);
                this.MultiRow.RowEnter -= new System.EventHandler<GrapeCity.Win.MultiRow.CellEventArgs>(this.MultiRow_RowEnter);
                this.MultiRow.RowLeave -= new System.EventHandler<GrapeCity.Win.MultiRow.CellEventArgs>(this.MultiRow_RowLeave);

                // Returning here happens before SuspendLayout is called, and the finally still
                // reattaches the handlers, so the subscriptions stay paired.
                if (this.vmTateguLandania == null)
                {
                    return;
                }

                // ちらつきを抑止
                this.MultiRow.SuspendLayout();

                // スクロール位置や選択セルを回復する為に既存の値を控えておく
                var tempFirstDisplayedCellPositionBk = this.MultiRow.FirstDisplayedCellPosition;
                // Captured before the rebind, since clearing DataSource empties the grid and its
                // position with it.
                var tempCurrentCellPositionBk = this.CurrentCellPosition;

                // DataSourceにセットする
                try
                {
                    // In IsEditModeAll the source is reassigned without clearing it first.
                    // Otherwise it is set to null so the grid drops its rows before HontaiData is
                    // bound again. setDataFlg reads false only while the source is cleared.
                    if (!this.vmTateguLandania.IsEditModeAll)
                    {
                        this.setDataFlg = false;
                        this.MultiRow.DataSource = null;
                    }
                    this.MultiRow.DataSource = this.vmTateguLandania.HontaiData;
                }
                finally
                {
                    // Restored in finally so the flag ends true even if binding throws. It ends
                    // true on both paths, whether or not the source was cleared.
                    this.setDataFlg = true;
                }

                // 背景色設定前に回生
                if (!lodingFlg)
                {
                    // Highlighting is reapplied to every row of the fresh binding; a caller passes
                    // lodingFlg true to skip this pass.
                    SetFusenColor(F010_SET_FUSEN_COLOR_MODE.ALL);
                }

                // ソートがかかっている場合
                if (this.parent.sortFlag)
                {
                    // Consumed so that only the refresh right after a sort jumps to
                    // SortCellPosition. On this path the scroll is not restored and parent.setUser
                    // is not called.
                    this.parent.sortFlag = false;

                    //ソート後の行をアクティブにする
                    this.MultiRow.CurrentCellPosition = this.parent.SortCellPosition;

                    //ちらつき再開
                    this.MultiRow.ResumeLayout();
                    this.MultiRow.Refresh();

                    return;
                }

                // Restoring is attempted only when the first displayed cell had CellIndex of at
                // least 1 and a non-negative row. For example, a grid left at (0,0) skips all
                // restoring and keeps whatever position the rebind leaves.
                int rows = this.vmTateguLandania.HontaiData.Count;

                // スクロール位置や選択セルを回復できるかどうかの判定
                // 比較元のIndexが０以下だと回復対象外とする
                if (tempFirstDisplayedCellPositionBk.CellIndex >= 1 &&
                    tempFirstDisplayedCellPositionBk.RowIndex >= 0)
                {
                    // 行を削除、行が消えたので追加、の場合はアクティブ位置を回復しない
                    if (rows == this.parent.remaningRow && this.parent.remaningRow != null)
                    {
                        // Row count matches parent.remaningRow, a nullable value, which is why it
                        // is also tested for null. The parent's RowCellPosition wins over the
                        // captured one. Example: remaningRow 10, Count 10 and RowCellPosition
                        // (4,0) give a current cell of (4,1).
                        var temp = this.parent.RowCellPosition;
                        int cellIndex = temp.CellIndex;
                        if (cellIndex == 0)
                        {
                            this.MultiRow.CurrentCellPosition = new CellPosition(this.parent.RowCellPosition.RowIndex, (cellIndex + 1));
                        }
                        else
                        {
                            this.MultiRow.CurrentCellPosition = this.parent.RowCellPosition;
                            // If the saved column is hidden after the rebind,
                            // setNewCurrentVisibleCell receives the row and column to settle on a
                            // visible cell instead.
                            if (!this.MultiRow.Rows[this.parent.RowCellPosition.RowIndex].Cells[this.parent.RowCellPosition.CellIndex].Visible)
                            {
                                setNewCurrentVisibleCell(this.parent.RowCellPosition.RowIndex, this.parent.RowCellPosition.CellIndex);
                            }
                        }
                        //ちらつき再開
                        this.MultiRow.ResumeLayout();
                        this.MultiRow.Refresh();

                        // Leaves before parent.setUser, as the sort branch does.
                        return;
                    }

                    // スクロール位置と選択セルを回復
                    this.MultiRow.FirstDisplayedCellPosition = tempFirstDisplayedCellPositionBk;

                    // A saved column 0 goes through setNewCurrentVisibleCell rather than being
                    // shifted. Hidden columns take the same route, and only a visible column from
                    // 1 upward is restored exactly as it was.
                    if (tempCurrentCellPositionBk.CellIndex == 0)
                    {
                        setNewCurrentVisibleCell(tempCurrentCellPositionBk.RowIndex, tempCurrentCellPositionBk.CellIndex);
                    }
                    // 回復前の状態がCurrentCellだと不可視である場合は、可視な列を再設定する
                    else if (!this.MultiRow.Rows[tempCurrentCellPositionBk.RowIndex].Cells[tempCurrentCellPositionBk.CellIndex].Visible)
                    {
                        setNewCurrentVisibleCell(tempCurrentCellPositionBk.RowIndex, tempCurrentCellPositionBk.CellIndex);
                    }
                    // 上のどれにも該当しない場合は以前の選択位置に戻す
                    else
                    {
                        int cellIndex = tempCurrentCellPositionBk.CellIndex;
                        if (cellIndex == 0)
                        {
                            this.MultiRow.CurrentCellPosition = new CellPosition(tempCurrentCellPositionBk.RowIndex, (cellIndex + 1));
                        }
                        else
                        {
                            this.MultiRow.CurrentCellPosition = tempCurrentCellPositionBk;
                        }
                    }
                }
                // Reached after restoring or when restoring was skipped, but never after the two
                // early returns above. In IsEditModeAll parent.setUser is skipped.
                if (!this.vmTateguLandania.IsEditModeAll)
                {
                    this.parent.setUser();
                }
                
                //ちらつき再開
                this.MultiRow.ResumeLayout();
                this.MultiRow.Refresh();
            }
            finally
            {
                this.MultiRow.RowValidating += new System.EventHandler<GrapeCity.Win.MultiRow.CellCancelEventArgs>(this.MultiRow_RowValidating);
                this.MultiRow.RowEnter += new System.EventHandler<GrapeCity.Win.MultiRow.CellEventArgs>(this.MultiRow_RowEnter);
                this.MultiRow.RowLeave += new System.EventHandler<GrapeCity.Win.MultiRow.CellEventArgs>(this.MultiRow_RowLeave);
            }
        }
        #endregion

        #region 縦具本体Gridの背景色、数式の再設定
        /// <summary>
        /// Counterpart of SetDataSource with different inputs. The saved current position comes
        /// from parent.RowCellPosition, and the source is cleared unless parent.isScopeSelectedCell
        /// is set. Parent flags are tested in the order sortFlag, containsError, isEmptyHontaiData,
        /// isErrorProof. With none set, the captured scroll and cell are restored, or
        /// ModeChangeRowCellPosition is used when isModeTransition_toNormalMode is set.
        /// </summary>
        internal void RefreshDataSource(bool lodingFlg = false)
        {
            try
            {
                this.MultiRow.RowValidating -= new System.EventHandler<GrapeCity.Win.MultiRow.CellCancelEventArgs>(this.MultiRow_RowValidating);
                this.MultiRow.RowEnter -= new System.EventHandler<GrapeCity.Win.MultiRow.CellEventArgs>(this.MultiRow_RowEnter);
                this.MultiRow.RowLeave -= new System.EventHandler<GrapeCity.Win.MultiRow.CellEventArgs>(this.MultiRow_RowLeave);

                if (this.vmTateguLandania == null)
                {
                    return;
                }

                // ちらつきを抑止
                this.MultiRow.SuspendLayout();

                // スクロール位置や選択セルを回復する為に既存の値を控えておく
                var tempFirstDisplayedCellPositionBk = this.MultiRow.FirstDisplayedCellPosition;
                // Taken from the parent, so the restored cell is whatever the parent stored, not
                // necessarily where the grid's cursor stood.
                var tempCurrentCellPositionBk = this.parent.RowCellPosition;

                // DataSourceにセットする
                try
                {
                   
                    // While isScopeSelectedCell is set the source is reassigned without clearing,
                    // so setDataFlg stays true throughout.
                    if (!this.parent.isScopeSelectedCell)
                    {
                        this.setDataFlg = false;
                        this.MultiRow.DataSource = null;
                    }

                    this.MultiRow.DataSource = this.vmTateguLandania.HontaiData;
                }
                finally
                {
                    this.setDataFlg = true;
                }

                // 背景色設定前に回生
                if (!lodingFlg)
                {
                    SetFusenColor(F010_SET_FUSEN_COLOR_MODE.ALL);
                }

                // ソートがかかっている場合
                if (this.parent.sortFlag)
                {
                    this.parent.sortFlag = false;

                    //ソート後の行をアクティブにする
                    this.MultiRow.CurrentCellPosition = this.parent.SortCellPosition;

                    //ちらつき再開
                    this.MultiRow.ResumeLayout();
                    this.MultiRow.Refresh();

                    return;
                }


                // スクロール位置や選択セルを回復する為に別データから参照しておいた値を保存する
                if (this.parent.containsError)
                {
                    // Reset so only one refresh follows the error path. The scroll is restored,
                    // and the cell is set exactly as RowCellPosition holds it, with no column-0
                    // shift.
                    this.parent.containsError = false;

                    this.MultiRow.FirstDisplayedCellPosition = tempFirstDisplayedCellPositionBk;
                    this.MultiRow.CurrentCellPosition = this.parent.RowCellPosition;

                    //ちらつき再開
                    this.MultiRow.ResumeLayout();
                    this.MultiRow.Refresh();

                    return;
                }

                // 縦具本体登録後
                // 本体検索で場所記号先頭にデータがない場合はスクロールせず選択行を本体場所記号に移動
                if (this.parent.isEmptyHontaiData)
                {
                    // Consumed once. The scroll is restored unconditionally and column 0 becomes
                    // column 1; for example, RowCellPosition (12,0) gives a current cell of
                    // (12,1).
                    this.parent.isEmptyHontaiData = false;

                    this.MultiRow.FirstDisplayedCellPosition = tempFirstDisplayedCellPositionBk;
                    var temp = this.parent.RowCellPosition;
                    int cellIndex = temp.CellIndex;
                    if (cellIndex == 0)
                    {
                        this.MultiRow.CurrentCellPosition = new CellPosition(this.parent.RowCellPosition.RowIndex, (cellIndex + 1));
                    }
                    else
                    {
                        this.MultiRow.CurrentCellPosition = this.parent.RowCellPosition;
                    }

                    //ちらつき再開
                    this.MultiRow.ResumeLayout();
                    this.MultiRow.Refresh();

                    return;
                }

                // エラー訂正時
                if (this.parent.isErrorProof)
                {
                    // Consumed once, like the other parent flags.
                    this.parent.isErrorProof = false;

                    // スクロール位置を回復できるかどうかの判定、比較元のIndexが１以下だと回復対象外とする
                    if (tempFirstDisplayedCellPositionBk.CellIndex > 0)
                    {
                        // At CellIndex 0 the scroll is left where the rebind put it.
                        this.MultiRow.FirstDisplayedCellPosition = tempFirstDisplayedCellPositionBk;

                    }

                    var temp = this.parent.RowCellPosition;
                    int cellIndex = temp.CellIndex;
                    if (cellIndex == 0)
                    {
                        this.MultiRow.CurrentCellPosition = new CellPosition(this.parent.RowCellPosition.RowIndex, (cellIndex + 1));
                    }
                    else
                    {
                        this.MultiRow.CurrentCellPosition = this.parent.RowCellPosition;
                    }

                    //ちらつき再開
                    this.MultiRow.ResumeLayout();
                    this.MultiRow.Refresh();

                    return;
                }

                // isModeTransition_toNormalMode is read but not reset here.
                if (!this.parent.isModeTransition_toNormalMode)
                {
                    // スクロール位置を回復
                    this.MultiRow.FirstDisplayedCellPosition = tempFirstDisplayedCellPositionBk;

                    // isRowSelected marks a whole-row selection. It is consumed, the current cell
                    // goes to the saved row at the column of getTateguHontaiGridLeftCell, and that
                    // row is added back to the selection. If the lookup returns null, no current
                    // cell is set.
                    if (this.isRowSelected == true)
                    {
                        this.isRowSelected = false;

                        var _sides = this.getTateguHontaiGridLeftCell();
                        if (_sides != null)
                        {
                            this.MultiRow.CurrentCellPosition = new CellPosition(tempCurrentCellPositionBk.RowIndex, (_sides.CellIndex));
                            this.MultiRow.AddSelection(tempCurrentCellPositionBk.RowIndex);
                        }
                    }
                    else
                    {
                        // 回復前の選択位置が可視列だったが再描画前に不可視になる場合は、可視な列を再設定する
                        if (!this.MultiRow.Rows[tempCurrentCellPositionBk.RowIndex].Cells[tempCurrentCellPositionBk.CellIndex].Visible)
                        {
                            setNewCurrentVisibleCell(tempCurrentCellPositionBk.RowIndex, tempCurrentCellPositionBk.CellIndex);
                        }
                        else
                        {
                            // 回復前の選択位置が可視列だったかつ再描画前に可視のままの場合は、０番目だけは行クリックがあるかもしれないので１に動かして、それ以外だったら可視列を再設定する
                            var temp = tempCurrentCellPositionBk;
                            int cellIndex = temp.CellIndex;
                            // Column 0 may be the row-click column, so it is shifted: saved (5,0)
                            // becomes (5,1), while (5,3) is restored as it was.
                            if (cellIndex == 0)
                            {
                                this.MultiRow.CurrentCellPosition = new CellPosition(tempCurrentCellPositionBk.RowIndex, (cellIndex + 1));
                            }
                            else
                            {
                                this.MultiRow.CurrentCellPosition = tempCurrentCellPositionBk;
                            }
                        }
                    }
                }
                else
                {
                    // On a transition to normal mode the scroll is not restored; only the current
                    // cell is set.
                    this.MultiRow.CurrentCellPosition = this.parent.ModeChangeRowCellPosition;
                }

                // ちらつき再開
                this.MultiRow.ResumeLayout();
                this.MultiRow.Refresh();
            }
            finally
            {
                this.MultiRow.RowValidating += new System.EventHandler<GrapeCity.Win.MultiRow.CellCancelEventArgs>(this.MultiRow_RowValidating);
                this.MultiRow.RowEnter += new System.EventHandler<GrapeCity.Win.MultiRow.CellEventArgs>(this.MultiRow_RowEnter);
                this.MultiRow.RowLeave += new System.EventHandler<GrapeCity.Win.MultiRow.CellEventArgs>(this.MultiRow_RowLeave);
            }
        }
        #endregion

        #region 縦具標仕切表示モード保持項目値を返す
        /// <summary>
        /// 縦具標仕切表示モード保持項目値を返す
        /// </summary>
        /// <returns></returns>
        private F010_DISPLAY_MODE queryDisplayModeBaseSettingValue()
        {
            // 今の表示モードの値を返す
            if (this.displayModeSetting != F010_DISPLAY_MODE.UNKNOWN)
            {
                // UNKNOWN stands for "not set", so any other current mode takes priority over
                // baseDisplayModeSetting.
                return this.displayModeSetting;
            }
            // なければ初期化値を返す
            else
            {
                return this.baseDisplayModeSetting;
            }
        }
        #endregion

        #region 縦具本体形状設定
        /// <summary>
        /// 縦具本体形状設定
        /// ジェネリッククラスに統合後はkeijoSet(T keijoData, int? newCode)を呼ぶだけに変更する
        /// </summary>
        /// <param name="keijoData"></param>
        /// <param name="newCode"></param>
        public void keijoSet(VmTateguHontaiMergeInf keijoData, int? newCode)
        {
            // Only the stored code changes. Cell locking is applied by keijoItemSelect and its
            // routines, not here.
            keijoData.HontaiInfo.TATEGU_KEIJO_TYPE_CD = newCode;
        }
        #endregion

        #region 形状項目選択

        /// <summary>
        /// Picks the locking routine from TATEGU_KEIJO_TYPE_CD: null gives the square case, 13 the
        /// circle case, and 1 to 12 the uneven case. Any other value, such as 0 or 14, matches no
        /// branch and leaves the row's cells as they were. Example: code 7 unlocks all three cells.
        /// </summary>
        public void keijoItemSelect(Row row, VmTateguHontaiMergeInf dataItem)
        {

            if (dataItem.TATEGU_KEIJO_TYPE_CD == null)
            {
                keijoIsSqaure(dataItem, row);
            }
            else if (dataItem.TATEGU_KEIJO_TYPE_CD == 13)
            {
                keijoIsCircle(dataItem, row);
            }
            else if (dataItem.TATEGU_KEIJO_TYPE_CD >= 1 && dataItem.TATEGU_KEIJO_TYPE_CD < 13)
            {
                keijoIsUneven(dataItem, row);
            }
        }

        #endregion

        #region 形状項目変更

        #region 形状正方形時

        /// <summary>
        /// 形状項目　正方形時
        /// </summary>
        /// <param name="row"></param>
        /// <param name="dataItem"></param>
        internal void keijoIsSqaure(VmTateguHontaiMergeInf dataItem, Row row = null)
        {
            // With no row given, the grid's current row is used.
            if (row == null)
            {
                row = this.MultiRow.CurrentRow;
            }

            if (dataItem != null)
            {
                // These two cells are locked, their values cleared and both background colours set
                // to the view model's read-only colour.
                row.Cells.Where(x => x.Name == this.template.TateguHBColumnName || x.Name == this.template.TateguAColumnName).ToList().ForEach(x =>
                {
                    x.ReadOnly = true;
                    x.Value = null;
                    x.Style.BackColor = K_FN_CLIENT.Utility.ColorUtility.ToDrawingColor(vmTateguLandania.ReadOnlyCellBackground.Color);
                    x.Style.DisabledBackColor = K_FN_CLIENT.Utility.ColorUtility.ToDrawingColor(vmTateguLandania.ReadOnlyCellBackground.Color);
                });

                // The remaining cell is unlocked with a transparent background, while
                // DisabledBackColor keeps the read-only colour.
                row.Cells.Where(x => x.Name == this.template.TateguHColumnName).ToList().ForEach(x =>
                {
                    x.ReadOnly = false;
                    x.Style.BackColor = Color.Transparent;
                    x.Style.DisabledBackColor = K_FN_CLIENT.Utility.ColorUtility.ToDrawingColor(vmTateguLandania.ReadOnlyCellBackground.Color);
                });
            }
        }

        #endregion

        #region 形状不定形時

        /// <summary>
        /// 形状項目　不定形
        /// </summary>
        /// <param name="row"></param>
        /// <param name="dataItem"></param>
        internal void keijoIsUneven(VmTateguHontaiMergeInf dataItem, Row row = null)
        {
            if (row == null)
            {
                row = this.MultiRow.CurrentRow;
            }

            if (dataItem != null)
            {
                // All three cells are unlocked. Unlike the square and circle routines, no value is
                // cleared, so existing entries survive a switch to this shape.
                row.Cells.Where(x => x.Name == this.template.TateguHBColumnName || x.Name == this.template.TateguAColumnName || x.Name == this.template.TateguHColumnName).ToList().ForEach(x =>
                {
                    x.ReadOnly = false;
                    x.Style.BackColor = Color.Transparent;
                    x.Style.DisabledBackColor = K_FN_CLIENT.Utility.ColorUtility.ToDrawingColor(vmTateguLandania.ReadOnlyCellBackground.Color);
                });
            }
        }

        #endregion

        #region 形状円項目選択

        /// <summary>
        /// 形状項目　円形時
        /// </summary>
        /// <param name="row"></param>
        /// <param name="dataItem"></param>
        internal void keijoIsCircle(VmTateguHontaiMergeInf dataItem, Row row = null)
        {
            if (row == null)
            {
                row = this.MultiRow.CurrentRow;
            }

            if (dataItem != null)
            {
                // All three cells are locked, cleared and painted read-only, so a row switched to
                // code 13 loses all three values.
                row.Cells.Where(x => x.Name == this.template.TateguHColumnName || x.Name == this.template.TateguAColumnName || x.Name == this.template.TateguHBColumnName).ToList().ForEach(x =>
                {
                    x.ReadOnly = true;
                    x.Value = null;
                    x.Style.BackColor = K_FN_CLIENT.Utility.ColorUtility.ToDrawingColor(vmTateguLandania.ReadOnlyCellBackground.Color);
                    x.Style.DisabledBackColor = K_FN_CLIENT.Utility.ColorUtility.ToDrawingColor(vmTateguLandania.ReadOnlyCellBackground.Color);
                });
            }
        }

        #endregion

        #endregion

        #region 入力モード変更

        /// <summary>
        /// 入力モード変更：編集モード：OK
        /// </summary>
        public void SetReadOnly(bool editFlg)
        {
            // editFlg false makes the grid read-only and true makes it editable. Per-cell ReadOnly
            // values set by the shape routines are not touched here.
            if (editFlg == false)
            {
                this.MultiRow.ReadOnly = true;
            }
            else
            {
                this.MultiRow.ReadOnly = false;
            }
            return;
        }
        #endregion

        #region 表示モードを取得
        public bool GetReadOnly()
        {
            // Returns true when the grid is editable, the inverse of MultiRow.ReadOnly, which
            // matches the editFlg last passed to SetReadOnly.
            return !this.MultiRow.ReadOnly;
        }
        #endregion

        #region 外廻ー最大行移動
        /// <summary>
        /// 外廻ー最大行移動
        /// </summary>
        public void setToLastDataRow()
        {
            try
            {
                this.MultiRow.RowValidating -= new System.EventHandler<GrapeCity.Win.MultiRow.CellCancelEventArgs>(this.MultiRow_RowValidating);
                this.MultiRow.RowEnter -= new System.EventHandler<GrapeCity.Win.MultiRow.CellEventArgs>(this.MultiRow_RowEnter);
                this.MultiRow.RowLeave -= new System.EventHandler<GrapeCity.Win.MultiRow.CellEventArgs>(this.MultiRow_RowLeave);

                // Reset first, so the parent holds 0 if the lookup below throws.
                parent.lastData_Row = 0;

                Cell cell = null;

                // A result of -1 is replaced by row 1. The cell that getTateguHontaiGridSidesCell
                // returns for that row supplies the RowIndex stored on the parent.
                int aliveRow = TateguLandaniaModeler.QueryLastAlivedHontaiRowIndex(this.vmTateguLandania.HontaiData);
                if (aliveRow == -1)
                {
                    aliveRow = 1;
                }
                cell = getTateguHontaiGridSidesCell(aliveRow, true);

                this.parent.lastData_Row = cell.RowIndex;
            }
            finally
            {
                this.MultiRow.RowValidating += new System.EventHandler<GrapeCity.Win.MultiRow.CellCancelEventArgs>(this.MultiRow_RowValidating);
                this.MultiRow.RowEnter += new System.EventHandler<GrapeCity.Win.MultiRow.CellEventArgs>(this.MultiRow_RowEnter);
                this.MultiRow.RowLeave += new System.EventHandler<GrapeCity.Win.MultiRow.CellEventArgs>(this.MultiRow_RowLeave);
            }
        }
        #endregion

        #region 縦具本体Gridマウスクリックイベント
        /// <summary>
        /// 縦具本体Gridマウスクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void kFnGcMultiRow1_CellMouseUp(object sender, CellMouseEventArgs e)
        {
            // 通常の行選択
            if (e.CellIndex == 0)
            {
                // A click in column 0 selects the row, so any open cell edit is committed first.
                this.MultiRow.EndEdit();
            }
            // 複数行選択
            else if ((Control.ModifierKeys & Keys.Shift) == Keys.Shift)
            {
                // A Shift-click extends the selection over several rows, so the open edit is
                // committed before the selection spans them. Other clicks leave the edit open.
                this.MultiRow.EndEdit();
            }
        }
        #endregion 

        #region 破棄
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on the explicit dispose path; the base class
            // then releases the control itself.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}

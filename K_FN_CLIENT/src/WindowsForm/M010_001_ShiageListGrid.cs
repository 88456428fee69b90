using GrapeCity.Win.Editors;
using GrapeCity.Win.MultiRow;
using GrapeCity.Win.MultiRow.InputMan;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using K_FN_CLIENT.View;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.ViewEnum;
using BRATEFEN.Utility;
using ZENRARIA.Utility;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Input;
using static K_FN_CLIENT.View.M010_001_BuibetsuShukei;
using static SOLREMEX.Constant.FnCommonConstant;
using System.Drawing;
using Message = K_FN_CLIENT.Resource.Message;
using CopyAndPasteUtility = K_FN_CLIENT.Utility.CopyAndPasteUtility;
using CommonUtility = ZENRARIA.Utility.CommonUtility;
using CALL_KBN = K_FN_CLIENT.View.M010_001_BuibetsuShukei.CALL_KBN;

namespace K_FN_CLIENT.WindowsForm
{
    public partial class M010_001_ShiageListGrid : UserControl
    {
        /// <summary>拡張で用意した下地フィールドの開始フィールド位置</summary>
        const int START_SHIATAJI = 8;

        /// <summary>拡張で用意した下地フィールドの終了フィールド位置</summary>
        const int END_SHIATAJI = 85;

        /// <summary>コンポーネント</summary>
        private System.ComponentModel.IContainer components;

        /// <summary>多行グリッド本体</summary>
        private KFnGcMultiRow kFnGcMultiRow1;

        /// <summary>通常表示用テンプレート</summary>
        private M010_001_ShiageListGridTemplate m010_001_ShiageListGridTemplate1;

        /// <summary>一括出力順変更用テンプレート</summary>
        private M010_001_ShiageListGridIkatsuTemplate m010_001_ShiageListGridIkatsuTemplate1;

        /// <summary>コンテキストメニュー</summary>
        private ContextMenuStrip ctxMenu;
        /// <summary>
        /// Context-menu items; createContextMenu binds each one to a command on vmBuibetsuShukei,
        /// and contextMenuStrip1_Opening sets each item's Enabled from that command's CanExecute
        /// before the menu shows.
        /// </summary>
        private ToolStripMenuItem MasterReferenceToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem InsertShiageListToolStripMenuItem;
        private ToolStripMenuItem DeleteShiageListToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem SelectShiageListToolStripMenuItem;
        private ToolStripMenuItem DeSelectShiageListToolStripMenuItem;
        private ToolStripMenuItem TotalShiageListToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem EditShiageListToolStripMenuItem;

        /// <summary>多行グリッド</summary>
        public KFnGcMultiRow MultiRow
        {
            get { return this.kFnGcMultiRow1; }
        }

        /// <summary>多行グリッドテンプレート</summary>
        public M010_001_ShiageListGridTemplate Template
        {
            // Uses an as-cast, so it returns null whenever the active template is not an
            // M010_001_ShiageListGridTemplate; code that must also work under the Ikatsu template
            // casts MultiRow.Template itself instead of using this property.
            get { return MultiRow.Template as M010_001_ShiageListGridTemplate; }
        }

        /// <summary>現在のセル</summary>
        public Cell CurrentCell
        {
            get { return MultiRow.CurrentCell; }
        }

        /// <summary>現在の行</summary>
        public Row CurrentRow
        {
            get { return MultiRow.CurrentRow; }
        }

        /// <summary>部別集計</summary>
        private VmBuibetsuShukei vmBuibetsuShukei { get; set; }

        /// <summary>親ウィンドウ</summary>
        private M010_001_BuibetsuShukei parent { get; set; }

        /// <summary>出力順調整の場合は真</summary>
        private bool isOutPutOrderChangeMode { get; set; }

        /// <summary>下地として使用しない科目をドラッグアンドドロップした場合メッセージを変更するための変数</summary>
        private CALL_KBN callKbn { get; set; }
        /// <summary>
        /// Records why a combo drop-down closed; gcCombo_DropDownOpened resets it to MOUSE_CLICK on
        /// every opening, and gcCombo_DropDownClosed commits the edit and moves on only when it
        /// still holds MOUSE_CLICK.
        /// </summary>
        private enum CAUSE_CLOSE_DROP_DOWN
        {
            /// <summary>マウスクリック</summary>
            MOUSE_CLICK = 0,

            /// <summary>エンター</summary>
            KEY_ENTER = 1,
        }

        /// <summary>ドロップダウンを閉じた原因</summary>
        private CAUSE_CLOSE_DROP_DOWN causeCloseDropDown { get; set; }

        /// <summary>コンボボックスドロップダウンの開閉状態</summary>
        private bool isDropDownOpend { get; set; }

        /// <summary>内訳集計（下地）画面のグリッド行選択欄制御用変数</summary>
        private VmBuibetsuShiageList selectedItem { get; set; }

        /// <summary>外部呼び出し用のインスタンス</summary>
        private M010_006_InputShiageList inputShiageListWin;

        /// <summary>
        /// Background that CancelInvertedSelected gives ordinary cells, and also the text colour
        /// InvertedSelected uses on its black background.
        /// </summary>
        private Color standardCellColor = Color.White;         //通常色

        /// <summary>
        /// Background for Basho and Kikaku cells, applied by setCellBackColor and by
        /// CancelInvertedSelected to names in Template.KikakuCellNameList.
        /// </summary>
        private Color bashoKikakuCellColor = Color.Pink;       //場所・規格色

        /// <summary>
        /// Background that CancelInvertedSelected gives the Tani cell of a record.
        /// </summary>
        private Color taniCellColor = Color.LightYellow;       //単位色

        /// <summary>
        /// InitializeComponent must run first, because createContextMenu and the handler hookups
        /// below use the grid and menu items it creates.
        /// </summary>
        public M010_001_ShiageListGrid()
        {
            InitializeComponent();

            //コンテキストメニュー初期化
            createContextMenu();

            //グリッド体枠外クリック時の処理
            this.Click += (s, e) =>
            {
                // Asks WPF's CommandManager to re-query CanExecute, so commands bound to the view
                // model refresh their enabled state after a click on the control or on the grid.
                System.Windows.Input.CommandManager.InvalidateRequerySuggested();
            };
            MultiRow.Click += (s, e) =>
            {
                System.Windows.Input.CommandManager.InvalidateRequerySuggested();
            };

            //非表示に設定しておき、バインド後に表示させる
            changeMultiRowVisibility(false);

            //右クリックしたら、対象セルに遷移
            MultiRow.CellMouseDown += MultiRow_CellMouseDown;

            //データエラー時
            MultiRow.DataError += MultiRow_DataError;

            //コンテキストメニュー設定
            this.ContextMenuStrip = ctxMenu;
            // Opened gives the menu keyboard focus, and Closed switches the IME back on after
            // contextMenuStrip1_Opening turned it off.
            this.ContextMenuStrip.Opened += ContextMenuStrip_Opened;
            this.ContextMenuStrip.Closed += ContextMenuStrip_Closed;
        }

        /// <summary>
        /// データエラー時
        /// </summary>
        private void MultiRow_DataError(object sender, GrapeCity.Win.MultiRow.DataErrorEventArgs e)
        {
        }

        /// <summary>
        /// マウスダウンイベントハンドラ
        /// </summary>
        private void MultiRow_CellMouseDown(object sender, CellMouseEventArgs e)
        {
            // セルの選択の解除
            if (Keyboard.Modifiers == System.Windows.Input.ModifierKeys.Control)
            {
                // Runs only when Keyboard.Modifiers equals Control exactly, so Ctrl+Shift does not
                // match; every selected cell in every row is then deselected before the grid
                // handles the press.
                foreach (Row row in MultiRow.Rows)
                {
                    foreach (Cell cel in row.Cells)
                    {
                        if (cel.Selected)
                        {
                            cel.Selected = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// セルの最大桁数を設定します。
        /// </summary>
        /// <param name="cell"></param>
        private void SetCellMaxLength(Cell cell)
        {
            // Only delegates; setShitajiFieldMaxLength casts the cell to GcTextBoxCell, so the
            // cell passed in is expected to be a text-box cell.
            setShitajiFieldMaxLength(cell);
        }

        /// <summary>
        /// 多行グリッドの表示切替
        /// </summary>
        /// <param name="visible">表示フラグ</param>
        private void changeMultiRowVisibility(bool visible)
        {
            MultiRow.Visible = visible;
        }

        /// <summary>
        /// データソースを設定します。
        /// </summary>
        /// <param name="viewModel"></param>
        /// <param name="keepCellPotision"></param>
        public void SetData(VmBuibetsuShukei viewModel, bool keepCellPotision = false)
        {
            // Captured before the rebind, so the same first visible cell can be put back
            // afterwards when keepCellPotision is true.
            var firstDisplayedCellPosition = MultiRow.FirstDisplayedCellPosition;

            // Layout is suspended for the whole rebind and resumed at the end; the grid is made
            // visible here because the constructor hid it until the first bind.
            MultiRow.SuspendLayout();
            changeMultiRowVisibility(true);

            // Clearing the source first detaches the grid from the previous list before
            // vmBuibetsuShukei is replaced by the new view model.
            MultiRow.DataSource = null;

            vmBuibetsuShukei = viewModel;

            if (!this.isOutPutOrderChangeMode)
            {
                // Inside this branch the mode flag is false, so read-only depends only on the
                // length: a ShiageGedanLength or KikakuGedanLength of 0 or less locks the
                // lower-line cell.
                Template.ShiageNmGedanCell.ReadOnly = isOutPutOrderChangeMode ||
                                                      !(viewModel.ShiageGedanLength > 0);
                Template.KikakuNmGedanCell.ReadOnly = isOutPutOrderChangeMode ||
                                                      !(viewModel.KikakuGedanLength > 0);

                foreach (VmBuibetsuShiageList item in vmBuibetsuShukei.BuibetsuShiageListColumn)
                {
                    //イベント二重登録防止
                    item.PropertyChanged -= item_PropertyChanged;
                    // Removing before adding leaves exactly one subscription per item even when
                    // SetData is called again with items already hooked; removing a handler that
                    // is not attached does nothing.
                    item.PropertyChanged += item_PropertyChanged;
                }
            }

            MultiRow.DataSource = vmBuibetsuShukei.BuibetsuShiageListColumn;

            if (!this.isOutPutOrderChangeMode)
            {
                // The combo lists come from the view model and are set after binding; under the
                // Ikatsu template only the Tani combo is filled.
                Template.SetTaniCombo(viewModel.TaniList);
                Template.SetBuiNmCombo(viewModel.BuiNmList);
            }
            else
            {
                (MultiRow.Template as M010_001_ShiageListGridIkatsuTemplate).SetTaniCombo(viewModel.TaniList);
            }

            if (keepCellPotision)
            {
                // The Scroll handler is detached while the saved position is applied, so the
                // restore cannot reach kFnGcMultiRow1_Scroll and the parent's SynchroScroll.
                MultiRow.Scroll -= kFnGcMultiRow1_Scroll;
                MultiRow.FirstDisplayedCellPosition = firstDisplayedCellPosition;
                MultiRow.Scroll += kFnGcMultiRow1_Scroll;
            }

            MultiRow.ResumeLayout();
            MultiRow.Refresh(); // 更新
        }

        /// <summary>
        /// プロパティ変更イベント
        /// </summary>
        private async void item_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // 出力順调整ボパンを無効 にした場合で、部位と仕上CDフィールドの値が変更した時
            // 仕上データの取得チェック
            if (!this.isOutPutOrderChangeMode && ((e.PropertyName == Template.BuiCell.DataField) ||
                ((e.PropertyName == Template.ShiageCdCell.DataField))))
            {
                // セルのロストフォーカスできないため、使い回し
                // イベント二重登録防止
                VmBuibetsuShiageList vmBuibetsuShiageList = new VmBuibetsuShiageList();
                // The handler is taken off the sender for the whole awaited check, so the
                // restoring assignments below do not re-enter this method; cases 0, 1 and 2 each
                // reattach it when done.
                vmBuibetsuShiageList = (sender as VmBuibetsuShiageList);
                vmBuibetsuShiageList.PropertyChanged -= item_PropertyChanged;

                // 仕上リスト対象チェック
                int check = await buibetsuShiageListCheck(vmBuibetsuShiageList);
                // buibetsuShiageListCheck returns 0 for a service status other than SUCCESS, 1
                // when the service returns any ShiageListInf entry and 2 otherwise.
                switch (check)
                {
                    //データ取得エラー
                    case 0:
                        System.Windows.MessageBox.Show(Message.EZ999_008, "", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                        vmBuibetsuShiageList.PropertyChanged += item_PropertyChanged;
                        break;

                    //仕上リスト対象あり
                    case 1:
                        System.Windows.MessageBox.Show(Message.ES110_007, "", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Exclamation);
                        // The saved codes are written back while the handler is detached; for
                        // BUI_CD_KBN 7 and BUI_NM "ABC" the Bui text becomes "007 ABC", the same
                        // format CellParsing builds.
                        vmBuibetsuShiageList.Bui = string.Format("{0:D3}", vmBuibetsuShiageList.SaveShuShiageInf.BUI_CD_KBN) + " " + vmBuibetsuShiageList.SaveShuShiageInf.BUI_NM;
                        // A null saved SHIAGE_CD_MOJIJUN stays null; otherwise its surrounding
                        // spaces are trimmed before it is shown in the cell.
                        vmBuibetsuShiageList.ShiageCode = vmBuibetsuShiageList.SaveShuShiageInf.SHIAGE_CD_MOJIJUN == null ? null : vmBuibetsuShiageList.SaveShuShiageInf.SHIAGE_CD_MOJIJUN.Trim();
                        // ShuShiageInf receives the same saved values, so the displayed text and
                        // the record's codes agree again after the refused change.
                        vmBuibetsuShiageList.ShuShiageInf.BUI_CD_KBN = vmBuibetsuShiageList.SaveShuShiageInf.BUI_CD_KBN;
                        vmBuibetsuShiageList.ShuShiageInf.BUI_NM = vmBuibetsuShiageList.SaveShuShiageInf.BUI_NM;
                        vmBuibetsuShiageList.ShuShiageInf.SHIAGE_CD = vmBuibetsuShiageList.SaveShuShiageInf.SHIAGE_CD;
                        vmBuibetsuShiageList.ShuShiageInf.SHIAGE_CD_MOJIJUN = vmBuibetsuShiageList.SaveShuShiageInf.SHIAGE_CD_MOJIJUN;
                        vmBuibetsuShiageList.PropertyChanged += item_PropertyChanged;
                        break;

                    //下地以外
                    case 2:
                        // Only entries whose BUI_CD_KBN is already set get the new Bui and Shiage
                        // codes, so empty Shitajizai slots keep null codes.
                        foreach (var shitajizai in vmBuibetsuShiageList.Shitajizai)
                        {
                            if (shitajizai.ShitajizaiInf.BUI_CD_KBN != null)
                            {
                                //複数編集した場合、部位コードと仕上コード以外は上書きする必要があるため、再取得
                                shitajizai.ShitajizaiInf.BUI_CD_KBN = vmBuibetsuShiageList.ShuShiageInf.BUI_CD_KBN;
                                shitajizai.ShitajizaiInf.BUI_NM = vmBuibetsuShiageList.ShuShiageInf.BUI_NM;
                                shitajizai.ShitajizaiInf.SHIAGE_CD = vmBuibetsuShiageList.ShuShiageInf.SHIAGE_CD;
                                shitajizai.ShitajizaiInf.SHIAGE_CD_MOJIJUN = vmBuibetsuShiageList.ShuShiageInf.SHIAGE_CD_MOJIJUN;
                            }
                        }

                        //仕上集計テーブル更新
                        await parent.Tatejiku_Yokojiku_Add();

                        //区切値名称テーブルに存在していなかった区切値を登録
                        await WriteBuiBetsuShukeiShiageList_Update(vmBuibetsuShiageList);
                        // GetSetUdtInf_Tatejiku_Yokojiku runs only after the parent's
                        // Tatejiku_Yokojiku_Add and the service write for this row have completed,
                        // since each call is awaited in turn.
                        await parent.GetSetUdtInf_Tatejiku_Yokojiku();

                        vmBuibetsuShiageList.PropertyChanged += item_PropertyChanged;
                        break;

                    //一致するデータは取得できない
                    default:
                        // Not reached by a normal return, because buibetsuShiageListCheck only
                        // returns 0, 1 or 2.
                        break;
                }
            }
        }

        /// <summary>
        /// フィールド値編集後イベント
        /// フィールド値変更を行ったセルの表示を調整します。
        /// </summary>
        private void setCellStates()
        {
            // 部位コードフィールド以外のセル
            var cells = MultiRow.Rows.SelectMany(x => x.Cells.Where(cell => cell.Name != Template.BuiCell.Name)).ToArray();
            // Cells come from every row except the Bui cell, so the colour, max length and
            // alignment are set on each row's own cell objects.
            foreach (var field in cells)
            {
                // judgeShitajizaiField fills index and isKikakuitem only for cells in the Shitaji
                // range; a cell 5 places past ShitajiShiageNm1 gives index 2 with isKikakuitem
                // true, so that cell is coloured.
                int index = 0;
                bool isKikakuitem = false;
                if (this.judgeShitajizaiField(field, ref index, ref isKikakuitem))
                {
                    if (isKikakuitem)
                    {
                        setCellBackColor(field);
                    }

                    // Every Shitaji cell, Shiage or Kikaku, gets its MaxLength from the view
                    // model's Jodan max lengths.
                    SetCellMaxLength(field);
                }
                else if (field.Name == Template.ShiageCdCell.Name)
                {
                    // 仕上CDの場合
                    setShiageCdTextAlignment(field);
                }
                else if (field.Name == Template.BashoCell.Name)
                {
                    // 場所の場合
                    setCellBackColor(field);
                }
            }
        }

        /// <summary>
        /// 対象セルを区分け不可にします。
        /// </summary>
        /// <param name="cell">セル情報</param>
        private void collapseHeaderCell(Cell cell)
        {
            if (!cell.IsCollapsed)
            {
                cell.Collapse();
            }
        }

        /// <summary>
        /// グリッドの開始セルを切替します。
        /// 出力順変更モードで下地表示/非表示の切り替えが可能です。
        /// </summary>
        /// <param name="mode">出力順調整モード(true:出力順変更モード/false:下地表示/非表示モード)</param>
        public void ChangeOutPutOrderCellVisibility(bool mode, VmBuibetsuShukei viewModel, bool isExecute = true)
        {
            // Read before the template swap, so the same first visible cell can be shown again in
            // either mode.
            var firstDisplayedCellPosition = MultiRow.FirstDisplayedCellPosition;

            // The flag is set first because the key, parsing, paste, edit and detail-editor
            // handlers all branch on it.
            isOutPutOrderChangeMode = mode;
            if (mode)
            {
                ctxMenu.Enabled = false;
            }
            else
            {
                ctxMenu.Enabled = true;
            }

            // 非表示/表示モード
            if (!mode)
            {
                // In normal mode the standard template is reassigned and its output-order column
                // collapsed, so that column only shows under the Ikatsu template.
                MultiRow.Template = m010_001_ShiageListGridTemplate1;

                if (!MultiRow.Columns[Template.OutPutOrderCellName].IsCollapsed)
                {
                    MultiRow.Columns[Template.OutPutOrderCellName].Collapse();
                }

                MultiRow.Scroll -= kFnGcMultiRow1_Scroll;

                // A CellIndex or RowIndex below 0 means no cell was displayed, and such a position
                // is not restored.
                if (firstDisplayedCellPosition.CellIndex >= 0 && firstDisplayedCellPosition.RowIndex >= 0)
                {
                    MultiRow.FirstDisplayedCellPosition = firstDisplayedCellPosition;
                }

                MultiRow.Scroll += kFnGcMultiRow1_Scroll;

                return;
            }

            // 出力順変更モード:一括出力順変更
            // 多行グリッドテンプレートを一括出力順変更に変更
            MultiRow.Template = m010_001_ShiageListGridIkatsuTemplate1;
            // Under the Ikatsu template each visible column gets height 15, and the Tani combo is
            // filled from the view model stored by SetData, so SetData must have run before this
            // mode is entered.
            CorrectCellWidth();

            (MultiRow.Template as M010_001_ShiageListGridIkatsuTemplate).SetTaniCombo(vmBuibetsuShukei.TaniList);

            // Update repaints the control before the saved scroll position is applied.
            Update();

            MultiRow.Scroll -= kFnGcMultiRow1_Scroll;

            if (firstDisplayedCellPosition.CellIndex >= 0 && firstDisplayedCellPosition.RowIndex >= 0)
            {
                MultiRow.FirstDisplayedCellPosition = firstDisplayedCellPosition;
            }

            MultiRow.Scroll += kFnGcMultiRow1_Scroll;
        }

        /// <summary>
        /// 部位、規格のセルに背景色を設定します。
        /// </summary>
        /// <param name="cell">セル</param>
        private void setCellBackColor(Cell cell)
        {
            cell.Style.BackColor = this.bashoKikakuCellColor;
        }

        /// <summary>
        /// 仕上CDのテキスト表示位置を設定します。
        /// </summary>
        /// <param name="cell">セル</param>
        private void setShiageCdTextAlignment(Cell cell)
        {
            // Only HorizontalAlignment.Right maps to right alignment; Left, Center and Stretch all
            // show the ShiageCd text middle-left.
            MultiRowContentAlignment number = (vmBuibetsuShukei.ShiageCodeAlignment == System.Windows.HorizontalAlignment.Right) ? MultiRowContentAlignment.MiddleRight : MultiRowContentAlignment.MiddleLeft;
            cell.Style.TextAlign = number;
        }

        /// <summary>
        /// コンテキストメニュー初期化
        /// </summary>
        private void createContextMenu()
        {
            // An item can only be clicked after contextMenuStrip1_Opening enabled it from
            // CanExecute, so each click runs Execute directly with a null parameter.
            MasterReferenceToolStripMenuItem.Click += (s, e) =>
            {
                vmBuibetsuShukei.KickCommandMasterReference.Execute(null);
            };

            InsertShiageListToolStripMenuItem.Click += (s, e) =>
            {
                vmBuibetsuShukei.InsertShiageListCommand.Execute(null);
            };

            DeleteShiageListToolStripMenuItem.Click += (s, e) =>
            {
                vmBuibetsuShukei.DeleteShiageListCommand.Execute(null);
            };

            SelectShiageListToolStripMenuItem.Click += (s, e) =>
            {
                vmBuibetsuShukei.SelectShiageListCommand.Execute(null);
            };

            DeSelectShiageListToolStripMenuItem.Click += (s, e) =>
            {
                vmBuibetsuShukei.DeSelectShiageListCommand.Execute(null);
            };

            TotalShiageListToolStripMenuItem.Click += (s, e) =>
            {
                vmBuibetsuShukei.TotalShiageListCommand.Execute(null);
            };

            EditShiageListToolStripMenuItem.Click += (s, e) =>
            {
                vmBuibetsuShukei.EditShiageListCommand.Execute(null);
            };
        }

        /// <summary>
        /// 親ウィンドウと呼び出し区分を設定します。
        /// </summary>
        internal void SetParent(M010_001_BuibetsuShukei parent, CALL_KBN kbn)
        {
            // The parent is used by the selection, scroll, property-change and detail-editor code,
            // and callKbn decides whether the context menu and detail editor are offered, so this
            // must be called before the grid is used.
            this.parent = parent;
            this.callKbn = kbn;
        }

        /// <summary>
        /// フィールド編集開始時イベント
        /// </summary>
        private void kFnGcMultiRow1_EditingControlShowing(object sender, GrapeCity.Win.MultiRow.EditingControlShowingEventArgs e)
        {
            // Combo handlers are removed and added again each time, so a combo editing control
            // that is shown again keeps exactly one subscription per event.
            GcComboBoxEditingControl cmb = e.Control as GcComboBoxEditingControl;
            if (cmb != null)
            {
                //選択不可の場合がある設定を解除
                cmb.ReadOnly = false;

                // ドロップダウン開
                cmb.DropDownOpened -= gcCombo_DropDownOpened;
                cmb.DropDownOpened += gcCombo_DropDownOpened;

                // ドロップダウン閉
                cmb.DropDownClosed -= gcCombo_DropDownClosed;
                cmb.DropDownClosed += gcCombo_DropDownClosed;
            }

            // 出力順変更モードの場合
            if (isOutPutOrderChangeMode)
            {
                // 出力順のセルのみ入力可能にする
                Cell currentCell = CurrentCell;
                // Under the Ikatsu template only OutPutOrderCell is editable; every other cell is
                // made read-only just as its editor opens, and only the output-order key handler
                // is attached.
                if (currentCell.CellIndex == (MultiRow.Template as M010_001_ShiageListGridIkatsuTemplate).OutPutOrderCell.CellIndex)
                {
                    currentCell.ReadOnly = false;
                }
                else
                {
                    currentCell.ReadOnly = true;
                }

                // キーダウンイベント
                e.Control.PreviewKeyDown -= kFnGcMultiRow1_PreviewKeyDown_OutPutOrder;
                // Key handlers go on the editing control because, while a cell is being edited,
                // key presses go to that control rather than to the grid.
                e.Control.PreviewKeyDown += kFnGcMultiRow1_PreviewKeyDown_OutPutOrder;
                e.Control.KeyDown -= kFnGcMultiRow1_KeyDown;
                e.Control.KeyDown += kFnGcMultiRow1_KeyDown;

                return;
            }

            // 通常表示の場合
            if (CurrentCell.CellIndex == Template.GokeiCell.CellIndex)
            {
                // The Gokei cell is made read-only and every other cell writable each time an
                // editor opens, overriding any earlier read-only state on the current cell.
                CurrentCell.ReadOnly = true;
            }
            else
            {
                CurrentCell.ReadOnly = false;
            }

            // 使い回しのため、条件追加
            if (CurrentCell == null || CurrentCell.Name == Template.TaniCell.Name ||
                CurrentCell.Name == Template.GokeiCell.Name ||
                callKbn == CALL_KBN.KAMOKU)
            {
                // No context menu is given on the Tani and Gokei cells or when callKbn is KAMOKU,
                // matching the cases in which contextMenuStrip1_Opening cancels.
                e.Control.ContextMenuStrip = null;
            }
            else
            {
                // コンテキストメニュー
                e.Control.ContextMenuStrip = ctxMenu;
            }

            // 下地以降編集可のセルか
            if (Template.ShiageNmJodanCell.CellIndex <= CurrentCell.CellIndex && CurrentCell.CellIndex <= Template.ShitajiKikakuCell39.CellIndex)
            {
                // Cells from ShiageNmJodanCell through ShitajiKikakuCell39 get their character
                // limit set on the editing control for this edit only.
                setShiageKikakuMaxLength(CurrentCell);
            }

            //キーダウンイベント
            e.Control.PreviewKeyDown -= kFnGcMultiRow1_PreviewKeyDown;
            e.Control.PreviewKeyDown += kFnGcMultiRow1_PreviewKeyDown;
            e.Control.KeyDown -= kFnGcMultiRow1_KeyDown;
            e.Control.KeyDown += kFnGcMultiRow1_KeyDown;
        }

        /// <summary>
        /// マウスクリック時のメニュー制御を行います。
        /// </summary>
        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (isOutPutOrderChangeMode ||
                CurrentCell == null ||
                CurrentCell.Name == Template.TaniCell.Name ||
                CurrentCell.Name == Template.GokeiCell.Name ||
                callKbn == CALL_KBN.KAMOKU)
            {
                // Cancelling keeps the menu from showing at all in these cases.
                e.Cancel = true;

                return;
            }

            // F2でイベントが走ってもnullの場合があるため、条件分岐を追加
            if (vmBuibetsuShukei == null)
            {
                // Without a view model there are no commands to query, so every item is disabled
                // and the method returns before touching the IME.
                MasterReferenceToolStripMenuItem.Enabled = false;
                InsertShiageListToolStripMenuItem.Enabled = false;
                DeleteShiageListToolStripMenuItem.Enabled = false;
                SelectShiageListToolStripMenuItem.Enabled = false;
                DeSelectShiageListToolStripMenuItem.Enabled = false;
                TotalShiageListToolStripMenuItem.Enabled = false;
                EditShiageListToolStripMenuItem.Enabled = false;

                return;
            }

            // 変換オフ
            (sender as ContextMenuStrip).ImeMode = System.Windows.Forms.ImeMode.Off;

            // 「マスタ参照」メニューの使用可否
            MasterReferenceToolStripMenuItem.Enabled =
                vmBuibetsuShukei.KickCommandMasterReference.CanExecute(null);

            // 「仕上リスト追加」メニューの使用可否
            InsertShiageListToolStripMenuItem.Enabled =
                vmBuibetsuShukei.InsertShiageListCommand.CanExecute(null);

            // 「仕上行削除」メニューの使用可否
            DeleteShiageListToolStripMenuItem.Enabled =
                vmBuibetsuShukei.DeleteShiageListCommand.CanExecute(null);

            // 「行選択」メニューの使用可否
            SelectShiageListToolStripMenuItem.Enabled =
                vmBuibetsuShukei.SelectShiageListCommand.CanExecute(null);

            // 「行選択解除」メニューの使用可否
            DeSelectShiageListToolStripMenuItem.Enabled =
                vmBuibetsuShukei.DeSelectShiageListCommand.CanExecute(null);

            // 「行選択集計」メニューの使用可否
            TotalShiageListToolStripMenuItem.Enabled =
                vmBuibetsuShukei.TotalShiageListCommand.CanExecute(null);

            // 「行編集」メニューの使用可否
            EditShiageListToolStripMenuItem.Enabled =
                vmBuibetsuShukei.EditShiageListCommand.CanExecute(null);
        }

        /// <summary>
        /// コンテキストメニュー開イベント
        /// </summary>
        private void ContextMenuStrip_Opened(object sender, EventArgs e)
        {
            (sender as ContextMenuStrip).Focus();
        }

        /// <summary>
        /// コンテキストメニュー閉イベント
        /// </summary>
        private void ContextMenuStrip_Closed(object sender, EventArgs e)
        {
            // 変換オン
            (sender as ContextMenuStrip).ImeMode = System.Windows.Forms.ImeMode.On;
        }

        /// <summary>
        /// 選択行切替イベント
        /// </summary>
        private void kFnGcMultiRow1_SelectionChanged(object sender, EventArgs e)
        {
            // A null CurrentRow also clears selectedItem, so the next row selected is reported to
            // the parent even if it holds the same item as before.
            if (CurrentRow == null)
            {
                // コンテキストメニューのコマンドを実行しても、SelectionRowChangedイベントが走る
                selectedItem = null;
                return;
            }

            // 選択した行のダイレクトシートの行のテキストを取得する
            bool sameRowFlag = !(selectedItem == (CurrentRow.DataBoundItem as VmBuibetsuShiageList));

            // 編集行が変わったらのみ、テキスト変更
            if (sameRowFlag)
            {
                // The check compares references, so the parent is told only when the bound item
                // changes, not on every cell move inside the same record.
                selectedItem = CurrentRow.DataBoundItem as VmBuibetsuShiageList;

                // 選択した行のテキストを親ウィンドウに渡す
                parent.ShiageListGrid_SelectedItemsChanged(selectedItem);
            }
        }

        /// <summary>
        /// セルパースイベント
        /// </summary>
        private void kFnGcMultiRow1_CellParsing(object sender, CellParsingEventArgs e)
        {
            // A row with no VmBuibetsuShiageList bound makes the method return without setting
            // ParsingApplied, leaving the parse to the grid.
            VmBuibetsuShiageList vmBuibetsuShiageList = MultiRow.Rows[e.RowIndex].DataBoundItem as VmBuibetsuShiageList;

            if (vmBuibetsuShiageList == null)
            {
                return;
            }

            // Under the Ikatsu template only the output-order cell is handled here: the decimal
            // from the number cell is truncated, so 12.7 becomes 12, and the row's UPDATE_CD is
            // set to U.
            if (isOutPutOrderChangeMode)
            {
                var template = MultiRow.Template as M010_001_ShiageListGridIkatsuTemplate;
                var cell = template.Row.Cells[e.CellName];

                if (cell.Name == template.OutPutOrderCell.Name)
                {
                    // 出力順調整の内訳集計テーブルへの更新
                    e.Value = (int)((decimal)e.Value);
                    vmBuibetsuShiageList.ShuShiageInf.UPDATE_CD = "U"; // 明細CDは更新
                    e.ParsingApplied = true; // このイベントを呼んで処理が完了したので、このオブジェクトで設定した
                                             // 値へセルを更新するかをフレームワークに確認する。
                    return;
                }
            }

            // From here on the cell is looked up by name in the normal template's Row, and every
            // text branch reads the typed value as a string, which is null for non-string values.
            Cell field = Template.Row.Cells[e.CellName];

            // マスタの仕上CDに区点入力で空文字が入った場合の対応
            string cdMojiJun = e.Value as string;

            // value receives the Bui code and value1 the name: the combo's SelectedValue is read
            // with ValueSubItemIndex 0, then 1, and the index is set back to 0 so later reads give
            // the code again.
            string value;       // 選択した部位コード
            string value1;      // 選択した部位名称
            if (field.Name == Template.BuiCell.Name)
            {
                // コンボボックスエディットから選択部位コードと選択部位名称の取得
                value = (MultiRow.EditingControl as GcComboBoxEditingControl).SelectedValue as string;
                (MultiRow.EditingControl as GcComboBoxEditingControl).ValueSubItemIndex = 1;
                value1 = (MultiRow.EditingControl as GcComboBoxEditingControl).SelectedValue as string;
                (MultiRow.EditingControl as GcComboBoxEditingControl).ValueSubItemIndex = 0;

                // 部位コードが選択された場合
                if (value != null)
                {
                    //イベント二重登録防止
                    vmBuibetsuShiageList.PropertyChanged -= item_PropertyChanged;

                    //部位
                    vmBuibetsuShiageList.Bui = value;
                    //画面表示用に仮設定
                    vmBuibetsuShiageList.ShuShiageInf.BUI_CD_KBN = int.Parse(value);
                    //画面表示用に仮設定
                    vmBuibetsuShiageList.ShuShiageInf.BUI_NM = value1;

                    //イベント二重登録防止
                    vmBuibetsuShiageList.PropertyChanged += item_PropertyChanged;

                    // The handler is reattached before this assignment, so this formatted text,
                    // "005 ABC" for code "5" and name "ABC", can reach item_PropertyChanged, while
                    // the raw assignment and ShuShiageInf writes above cannot; int.Parse throws on
                    // a non-numeric code.
                    vmBuibetsuShiageList.Bui = string.Format("{0:D3}", int.Parse(value)) + " " + value1;

                    // e.Value carries the formatted Bui text back to the grid as the parsed value
                    // of the cell.
                    e.Value = vmBuibetsuShiageList.Bui;
                }
            }

            // SHIAGE_CD_MOJIJUN keeps the text cut by CutByteStrings to the cell's MaxLength,
            // while SHIAGE_CD is that text left-padded with zeros to 10 characters, so "12" is
            // stored as "0000000012".
            if (field.Name == Template.ShiageCdCell.Name)
            {
                //イベント二重登録防止
                vmBuibetsuShiageList.PropertyChanged -= item_PropertyChanged;

                //仕上CD
                vmBuibetsuShiageList.ShuShiageInf.SHIAGE_CD_MOJIJUN = CopyAndPasteUtility.CutByteStrings(cdMojiJun, Template.ShiageCdCell.MaxLength);
                vmBuibetsuShiageList.ShuShiageInf.SHIAGE_CD = CopyAndPasteUtility.CutByteStrings(cdMojiJun, Template.ShiageCdCell.MaxLength).PadLeft(10, '0');

                //イベント二重登録防止
                vmBuibetsuShiageList.PropertyChanged += item_PropertyChanged;

                // 入力値を受け取って、そのまま格納するだけの処理を改めて記載しているのは、
                // 10桁にゼロ埋めした時に、文字数が超えた場合に、対応するという目的がある。
                // 区点コードの集計結果での区点文字の再取得処理を記載していないのは、SHIAGE_CDのセット処理を記載しているからである。
                vmBuibetsuShiageList.ShuShiageInf.SHIAGE_CD_MOJIJUN = vmBuibetsuShiageList.ShuShiageInf.SHIAGE_CD_MOJIJUN;

                // The cell shows the unpadded text; only SHIAGE_CD holds the zero-filled form used
                // by the service calls.
                e.Value = vmBuibetsuShiageList.ShuShiageInf.SHIAGE_CD_MOJIJUN;
            }

            // Basho text is cut by CutByteStrings to the Basho cell's MaxLength before it is
            // stored and echoed back as the cell value.
            if (field.Name == Template.BashoCell.Name)
            {
                //場所
                vmBuibetsuShiageList.ShuShiageInf.BASHO_NM = CopyAndPasteUtility.CutByteStrings(cdMojiJun, Template.BashoCell.MaxLength);

                e.Value = vmBuibetsuShiageList.ShuShiageInf.BASHO_NM;
            }

            // The upper line is cut to ShiageJodanLength; when a lower line may be typed and
            // SHIAGE_NM_GEDAN is still empty, the second piece of the text split by
            // ShiageJodanLength, cut to ShiageGedanLength, fills it, and an existing lower line
            // is never overwritten.
            if (field.Name == Template.ShiageNmJodanCell.Name)
            {
                //仕上名称上段
                vmBuibetsuShiageList.ShuShiageInf.SHIAGE_NM_JODAN = CopyAndPasteUtility.CutByteStrings(cdMojiJun, vmBuibetsuShukei.ShiageJodanLength);

                // 仕上名称下段の入力可能文字数が1以上の場合、上段名称の分割文字を下段名称にセットする
                if (vmBuibetsuShukei.ShiageGedanMaxLength > 0 && string.IsNullOrEmpty(vmBuibetsuShiageList.ShuShiageInf.SHIAGE_NM_GEDAN))
                {
                    List<string> splitString = CommonUtility.SplitString(cdMojiJun, vmBuibetsuShukei.ShiageJodanLength);
                    if (splitString.Count >= 2)
                    {
                        vmBuibetsuShiageList.ShuShiageInf.SHIAGE_NM_GEDAN = CopyAndPasteUtility.CutByteStrings(splitString[1], vmBuibetsuShukei.ShiageGedanLength);
                    }
                }

                e.Value = vmBuibetsuShiageList.ShuShiageInf.SHIAGE_NM_JODAN;
            }

            if (field.Name == Template.ShiageNmGedanCell.Name)
            {
                //仕上名称下段
                vmBuibetsuShiageList.ShuShiageInf.SHIAGE_NM_GEDAN = CopyAndPasteUtility.CutByteStrings(cdMojiJun, vmBuibetsuShukei.ShiageGedanLength);

                e.Value = vmBuibetsuShiageList.ShuShiageInf.SHIAGE_NM_GEDAN;
            }

            // Same pattern for Kikaku, except that the text is split by KikakuJodanLength and the
            // second piece is then cut to KikakuGedanLength before it becomes KIKAKU_NM_GEDAN.
            if (field.Name == Template.KikakuNmJodanCell.Name)
            {
                //規格名上段
                vmBuibetsuShiageList.ShuShiageInf.KIKAKU_NM_JODAN = CopyAndPasteUtility.CutByteStrings(cdMojiJun, vmBuibetsuShukei.KikakuJodanLength);

                //入力可能文字数が1以上の場合、上段名称の分割文字を下段名称にセットする
                if (vmBuibetsuShukei.KikakuGedanMaxLength > 0 && string.IsNullOrEmpty(vmBuibetsuShiageList.ShuShiageInf.KIKAKU_NM_GEDAN))
                {
                    List<string> splitString = CommonUtility.SplitString(cdMojiJun, vmBuibetsuShukei.KikakuJodanLength);
                    if (splitString.Count >= 2)
                    {
                        vmBuibetsuShiageList.ShuShiageInf.KIKAKU_NM_GEDAN = CopyAndPasteUtility.CutByteStrings(splitString[1], vmBuibetsuShukei.KikakuGedanLength);
                    }
                }

                e.Value = vmBuibetsuShiageList.ShuShiageInf.KIKAKU_NM_JODAN;
            }

            if (field.Name == Template.KikakuNmGedanCell.Name)
            {
                //規格名下段
                vmBuibetsuShiageList.ShuShiageInf.KIKAKU_NM_GEDAN = CopyAndPasteUtility.CutByteStrings(cdMojiJun, vmBuibetsuShukei.KikakuGedanLength);

                e.Value = vmBuibetsuShiageList.ShuShiageInf.KIKAKU_NM_GEDAN;
            }

            // 下地フィールド
            int index = -1;
            bool isKikakuitem = false;
            // For Shitaji cells the text is stored twice: the display name gets the first piece
            // split by the Jodan max length, and ShitajizaiInf gets the first and second pieces
            // split by the Jodan length.
            if (this.judgeShitajizaiField(field, ref index, ref isKikakuitem))
            {
                if (isKikakuitem)
                {
                    // 規格項目 
                    IList<string> lines = ZENRARIA.Utility.CommonUtility.SplitString(cdMojiJun, vmBuibetsuShukei.KikakuJodanMaxLength);
                    // Empty input splits into no pieces, which gives an empty string here instead
                    // of an index error.
                    vmBuibetsuShiageList.Shitajizai[index].KIKAKU_NM = lines.Any() ? lines[0] : string.Empty;
                    e.Value = vmBuibetsuShiageList.Shitajizai[index].KIKAKU_NM;

                    lines = ZENRARIA.Utility.CommonUtility.SplitString(cdMojiJun, vmBuibetsuShukei.KikakuJodanLength);

                    vmBuibetsuShiageList.Shitajizai[index].ShitajizaiInf.KIKAKU_NM_JODAN = lines.Any() ? lines[0] : string.Empty;
                    // The lower line is reset to empty first, so a new text that splits into one
                    // piece leaves no old lower line behind.
                    vmBuibetsuShiageList.Shitajizai[index].ShitajizaiInf.KIKAKU_NM_GEDAN = string.Empty;

                    if (lines.Count >= 2)
                    {
                        vmBuibetsuShiageList.Shitajizai[index].ShitajizaiInf.KIKAKU_NM_GEDAN = CopyAndPasteUtility.CutByteStrings(lines[1], vmBuibetsuShukei.KikakuGedanLength);
                    }
                }
                else
                {
                    // 仕上項目
                    IList<string> lines = ZENRARIA.Utility.CommonUtility.SplitString(cdMojiJun, vmBuibetsuShukei.ShiageJodanMaxLength);
                    // Shiage entries follow the same two-step rule using the Shiage lengths and
                    // SHIAGE_NM.
                    vmBuibetsuShiageList.Shitajizai[index].SHIAGE_NM = lines.Any() ? lines[0] : string.Empty;
                    e.Value = vmBuibetsuShiageList.Shitajizai[index].SHIAGE_NM;

                    lines = ZENRARIA.Utility.CommonUtility.SplitString(cdMojiJun, vmBuibetsuShukei.ShiageJodanLength);

                    vmBuibetsuShiageList.Shitajizai[index].ShitajizaiInf.SHIAGE_NM_JODAN = lines.Any() ? lines[0] : string.Empty;
                    vmBuibetsuShiageList.Shitajizai[index].ShitajizaiInf.SHIAGE_NM_GEDAN = string.Empty;

                    if (lines.Count >= 2)
                    {
                        vmBuibetsuShiageList.Shitajizai[index].ShitajizaiInf.SHIAGE_NM_GEDAN = CopyAndPasteUtility.CutByteStrings(lines[1], vmBuibetsuShukei.ShiageGedanLength);
                    }
                }
            }

            if (field.Name == Template.TaniCell.Name)
            {
                //単位CD
                //単位名称は非表示なので、単位CDのみ更新
                string value2 = (MultiRow.EditingControl as GcComboBoxEditingControl).SelectedValue as string;

                // A null SelectedValue leaves TANI_CD and e.Value unchanged, so only a value
                // picked from the combo list is stored.
                if (value2 != null)
                {
                    vmBuibetsuShiageList.TANI_CD = value2;
                    e.Value = value2;
                }
            }

            // Runs for every edited cell after the values above are in place, because it compares
            // them with SaveShuShiageInf to set UPDATE_CD and to clear code classes.
            setUpdateCdShiageList(field, vmBuibetsuShiageList);

            if (isOutPutOrderChangeMode && field.Name == Template.OutPutOrderCell.Name)
            {
                // 出力順調整の内訳集計テーブルへの更新
                e.Value = (int)((decimal)e.Value);
                vmBuibetsuShiageList.ShuShiageInf.UPDATE_CD = "U"; // 明細CDは更新
            }

            e.ParsingApplied = true; // このイベントを呼んで処理が完了したので、このオブジェクトで設定した
                                     // 値へセルを更新するかをフレームワークに確認する。
        }

        /// <summary>
        /// キーダウン時のキーアサインを設定します。
        /// </summary>
        private void kFnGcMultiRow1_PreviewKeyDown_OutPutOrder(object sender, PreviewKeyDownEventArgs e)
        {
            // Enterキー
            if (e.KeyValue == 13 && CurrentCell != null)
            {
                // 下方向に進む
                bool? direction = null;
                // Key value 13 is Enter: plain Enter moves to the next record and Shift+Enter to
                // the previous one through getShiageListGridNextCell; with any other modifier
                // nothing moves but the method still returns.
                if (e.Modifiers == 0)
                {
                    direction = true;
                }

                // 上方向に進む/一つ戻る
                else if (e.Modifiers == Keys.Shift)
                {
                    direction = false;
                }

                if (direction != null)
                {
                    var newCell = getShiageListGridNextCell(direction.Value);
                    setNewShiageListActiveCell(newCell);
                }

                // EnterのPreviewKeyDownに対してKeyDownイベントを抑制
                return;
            }

            // キーアサインがあるかを判定する
            var assign = getAssignMoveCellKey(e, Keyboard.Modifiers);

            // キーアサインがあり、該当方向にセルが存在するかを判定する
            if (assign != MOVE_CELL_KEY_ASSIGN.NONE && isMovableKeyAssign(MultiRow, assign))
            {
                // 対象が見つからないときはnew Newの可能性がある
                Cell newCell = null;

                // キーアサインで分岐する
                switch (assign)
                {
                    // Up and Down step through the movable cells of the current record, while Left
                    // and Right switch to the same-named cell of the neighbouring record.
                    case MOVE_CELL_KEY_ASSIGN.UP:           // 上移動

                        newCell = getShiageListGridUpDownCell(false);
                        break;

                    case MOVE_CELL_KEY_ASSIGN.DOWN:         // 下移動

                        newCell = getShiageListGridUpDownCell(true);
                        break;

                    case MOVE_CELL_KEY_ASSIGN.LEFT:         // 左移動

                        newCell = getShiageListGridNextCell(false);
                        break;

                    case MOVE_CELL_KEY_ASSIGN.RIGHT:        // 右移動

                        newCell = getShiageListGridNextCell(true);
                        break;

                    // Home and End keep the cell index and jump to the first or last record;
                    // Ctrl+Home and Ctrl+End go to the first movable cell of the first record or
                    // the last movable cell of the last record.
                    case MOVE_CELL_KEY_ASSIGN.HOME:         // セル左端

                        newCell = getShiageListGridLeftCell();
                        break;

                    case MOVE_CELL_KEY_ASSIGN.END:          // セル右端

                        newCell = getShiageListGridRightCell();
                        break;

                    case MOVE_CELL_KEY_ASSIGN.COMMAND_HOME:         // マルチロウ全体左上端

                        newCell = getShiageListGridFirstCell();
                        break;

                    case MOVE_CELL_KEY_ASSIGN.COMMAND_END:          // マルチロウ全体右下端

                        newCell = getShiageListGridLastCell();
                        break;
                }

                // カレントスレルを移動
                setNewShiageListActiveCell(newCell);

                // Returning here keeps a handled movement key from also reaching the Ctrl and F2
                // checks below.
                return;
            }

            // Ctrlのみ押下
            if (e.Modifiers == Keys.Control)
            {
                // Ctrl shortcuts map to view-model edit commands; under the Ikatsu template only
                // copy, cut and paste are offered, and a command whose CanExecute is false is
                // skipped without a message.
                ICommand command = null;

                switch (e.KeyValue)
                {
                    //「C」

                    case 67: // C
                        // セルをコピー
                        command = vmBuibetsuShukei.EditCommandCopy;
                        break;

                    //「X」
                    case 88: // X
                        // セルを切り取り
                        command = vmBuibetsuShukei.EditCommandCut;
                        break;

                    //「V」
                    case 86: // V
                        // セルを貼付
                        command = vmBuibetsuShukei.EditCommandPaste;
                        break;

                    //「W」
                    case 87: // W
                             // ※セルを出力順変更移動はおそらく無い
                        break;

                    default:
                        break;
                }

                if (command != null)
                {
                    if (command.CanExecute(null))
                    {
                        command.Execute(null);
                    }

                    return;
                }
            }

            // F2
            if (e.KeyData == Keys.F2)
            {
                // F2 toggles editing: it commits the open edit if there is one and otherwise
                // starts editing without selecting the whole text.
                if (MultiRow.IsCurrentCellInEditMode)
                {
                    MultiRow.EndEdit();
                }
                else
                {
                    MultiRow.BeginEdit(false);
                }
            }
        }

        /// <summary>
        /// キーダウン時のキーアサインを設定します。
        /// </summary>
        private void kFnGcMultiRow1_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Enterキー
            if (e.KeyValue == 13 && CurrentCell != null)
            {
                // 下方向に進む
                bool? direction = null;
                // Enter and Shift+Enter choose a forward or backward direction, and
                // vmBuibetsuShukei.EnterMoveMode then decides whether that moves across records or
                // through the cells of the record.
                if (e.Modifiers == 0)
                {
                    direction = true;
                }

                // 上方向に進む/一つ戻る
                else if (e.Modifiers == Keys.Shift)
                {
                    direction = false;
                }

                // エンター押下時の動作方向変更
                if (direction != null)
                {
                    bool defMoveMode = true;

                    // HORIZONTAL_MOVE uses getShiageListGridNextCell and so changes record; every
                    // other mode is treated as vertical and moves through the record's cells like
                    // the Down or Up key.
                    switch (vmBuibetsuShukei.EnterMoveMode)
                    {
                        // 横方向移動
                        case M010_SWITCH_MOVE_ENTER_MODE.HORIZONTAL_MOVE:
                            defMoveMode = true;
                            break;

                        // 縦方向移動
                        default:
                            defMoveMode = false;
                            break;
                    }

                    if (defMoveMode)
                    {
                        Cell newCell = getShiageListGridNextCell((bool)direction);
                        setNewShiageListActiveCell(newCell);
                    }
                    else
                    {
                        // The vertical move reuses the Down and Up key rules, so
                        // isMovableKeyAssign stops it while the editor's drop-down list is open.
                        MOVE_CELL_KEY_ASSIGN enterAssign;

                        if ((bool)direction)
                        {
                            enterAssign = MOVE_CELL_KEY_ASSIGN.DOWN;
                        }
                        else
                        {
                            enterAssign = MOVE_CELL_KEY_ASSIGN.UP;
                        }

                        // キーアサインがあり、該当方向にセルが存在するかを判定する
                        if (isMovableKeyAssign(MultiRow, enterAssign))
                        {
                            // 対象が見つからないときはnew Newの可能性がある
                            Cell newCell = null;

                            if ((bool)direction)
                            {
                                newCell = getShiageListGridUpDownCell(true);
                            }
                            else
                            {
                                newCell = getShiageListGridUpDownCell(false);
                            }

                            // カレントスレルを移動
                            setNewShiageListActiveCell(newCell);
                        }
                    }
                }

                // EnterのPreviewKeyDownに対してKeyDownイベントを抑制
                return;
            }

            // キーアサイン有り、該当方向にセルが存在するかを判定
            var assign = getAssignMoveCellKey(e, Keyboard.Modifiers);

            // キーアサインがあり、該当方向にセルが存在するかを判定する
            if (assign != MOVE_CELL_KEY_ASSIGN.NONE && isMovableKeyAssign(MultiRow, assign))
            {
                //対象が見つからないときはnew Newの可能性がある
                Cell newCell = null;

                //キーアサインで分岐する
                switch (assign)
                {
                    // Same key-to-move mapping as the Ikatsu handler above.
                    case MOVE_CELL_KEY_ASSIGN.UP:           // 上移動

                        newCell = getShiageListGridUpDownCell(false);
                        break;

                    case MOVE_CELL_KEY_ASSIGN.DOWN:         // 下移動

                        newCell = getShiageListGridUpDownCell(true);
                        break;

                    case MOVE_CELL_KEY_ASSIGN.LEFT:         // 左移動

                        newCell = getShiageListGridNextCell(false);
                        break;

                    case MOVE_CELL_KEY_ASSIGN.RIGHT:        // 右移動

                        newCell = getShiageListGridNextCell(true);
                        break;

                    case MOVE_CELL_KEY_ASSIGN.HOME:         // セル左端

                        newCell = getShiageListGridLeftCell();
                        break;

                    case MOVE_CELL_KEY_ASSIGN.END:          // セル右端

                        newCell = getShiageListGridRightCell();
                        break;

                    case MOVE_CELL_KEY_ASSIGN.COMMAND_HOME:         // マルチロウ全体左上端

                        newCell = getShiageListGridFirstCell();
                        break;

                    case MOVE_CELL_KEY_ASSIGN.COMMAND_END:          // マルチロウ全体右下端

                        newCell = getShiageListGridLastCell();
                        break;
                }

                //カレントスレルを移動
                setNewShiageListActiveCell(newCell);

                return;
            }

            //Ctrlのみ押下
            if (e.Modifiers == Keys.Control)
            {
                // Ctrl+K, which runs EditCommandClear, exists only in this normal-mode handler.
                ICommand command = null;

                switch (e.KeyValue)
                {
                    //「C」

                    case 67: // C
                        //セルをコピー
                        command = vmBuibetsuShukei.EditCommandCopy;
                        break;

                    //「X」
                    case 88: // X
                        //セルを切り取り
                        command = vmBuibetsuShukei.EditCommandCut;
                        break;

                    //「K」
                    case 75: // K
                        //セルを消去
                        command = vmBuibetsuShukei.EditCommandClear;
                        break;

                    //「V」
                    case 86: // V
                        //セルを貼付
                        command = vmBuibetsuShukei.EditCommandPaste;
                        break;

                    //「W」
                    case 87: // W
                        //※セルを出力順変更移動はおそらく無い
                        break;

                    default:
                        break;
                }

                if (command != null)
                {
                    if (command.CanExecute(null))
                    {
                        command.Execute(null);
                    }

                    return;
                }
            }

            // F1
            if (e.KeyData == Keys.F1 && vmBuibetsuShukei.KickCommandMasterReference.CanExecute(null))
            {
                // F1 runs the master-reference command only when its CanExecute allows it.
                vmBuibetsuShukei.KickCommandMasterReference.Execute(null);
            }

            // F2
            if (e.KeyData == Keys.F2)
            {
                if (MultiRow.IsCurrentCellInEditMode)
                {
                    MultiRow.EndEdit();
                }
                else
                {
                    // When F2 starts editing, the first cell of AscSelectedCellsRecords is passed
                    // to openShiageKikakuInput, which opens the detail editor only for a Shitaji
                    // column and otherwise returns.
                    MultiRow.BeginEdit(false);
                    var cells = MultiRow.AscSelectedCellsRecords;
                    var multiRowCell = cells.FirstOrDefault();
                    // 仕上編集画面を起動する
                    openShiageKikakuInput(multiRowCell.RowIndex, multiRowCell.CellIndex);
                }
            }
        }

        /// <summary>
        /// キーダウン時のキーアサインを設定します。
        /// </summary>
        private void kFnGcMultiRow1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter and Ctrl+Enter are swallowed here because PreviewKeyDownEventArgs has no way
            // to mark a key handled; the Enter movement itself already ran in PreviewKeyDown.
            DATA_EDIT_KEY_ASSIGN assign = KeyOperationUtility.GetAssignDataEditKey(e.KeyData, Keyboard.Modifiers);
            switch (assign)
            {
                // Enter、Ctrl + Enterはブザー音がなるので、KeyDownイベントを抑制する
                case DATA_EDIT_KEY_ASSIGN.ENTER:             // Enter                                           
                case DATA_EDIT_KEY_ASSIGN.CTRL_ENTER:        // Ctrl + Enter                                    
                    e.SuppressKeyPress = true;
                    e.Handled = true;
                    break;
                default:                                // 未定義はここを通る
                    break;
            }
        }

        /// <summary>
        /// キーアサインを取得します。
        /// </summary>
        /// <param name="e"></param>
        /// <param name="modifier"></param>
        /// <returns></returns>
        private MOVE_CELL_KEY_ASSIGN getAssignMoveCellKey(PreviewKeyDownEventArgs e, System.Windows.Input.ModifierKeys modifier)
        {
            // Key values are Windows virtual-key codes: 37 to 40 are Left, Up, Right and Down, 36
            // is Home and 35 is End; with no modifier they map to single-step moves.
            if (e.Modifiers == 0)
            {
                // 上
                if (e.KeyValue == 38)
                {
                    return MOVE_CELL_KEY_ASSIGN.UP;
                }
                // 下
                if (e.KeyValue == 40)
                {
                    return MOVE_CELL_KEY_ASSIGN.DOWN;
                }
                // 左
                if (e.KeyValue == 37)
                {
                    return MOVE_CELL_KEY_ASSIGN.LEFT;
                }
                // 右
                if (e.KeyValue == 39)
                {
                    return MOVE_CELL_KEY_ASSIGN.RIGHT;
                }
                // セル左端
                if (e.KeyValue == 36)
                {
                    return MOVE_CELL_KEY_ASSIGN.HOME;
                }
                // セル右端
                if (e.KeyValue == 35)
                {
                    return MOVE_CELL_KEY_ASSIGN.END;
                }
            }

            // With Ctrl alone, Home and End become whole-grid jumps; any other combination, Shift
            // included, returns NONE and the key is not moved by these handlers.
            if (e.Modifiers == Keys.Control)
            {
                // マルチロウ全体の左上端
                if (e.KeyValue == 36)
                {
                    return MOVE_CELL_KEY_ASSIGN.COMMAND_HOME;
                }
                // マルチロウ全体右下端
                if (e.KeyValue == 35)
                {
                    return MOVE_CELL_KEY_ASSIGN.COMMAND_END;
                }
            }

            return MOVE_CELL_KEY_ASSIGN.NONE;
        }

        /// <summary>
        /// 次に選択するセルを取得します。
        /// 横方向に移動します。
        /// </summary>
        /// <param name="direction">選択順序</param>
        /// <returns>次のセル情報</returns>
        private Cell getShiageListGridNextCell(bool direction)
        {
            // dynamic lets one path read BuiCell and ShitajiKikakuCell39 from either template
            // type; the members are resolved at run time, so both templates need them under these
            // names.
            dynamic template = null;

            if (MultiRow.CurrentCell != null)
            {
                if (isOutPutOrderChangeMode)
                {
                    template = MultiRow.Template as M010_001_ShiageListGridIkatsuTemplate;
                }
                else
                {
                    template = Template;
                }

                if (MultiRow.CurrentCell != null)
                {
                    #region 指定したセルから1つ前の行に移動するケース
                    var currentRow = MultiRow.CurrentRow;
                    // Direction true means the next record and false the previous one; rowIndex
                    // can fall outside 0 to Rows.Count - 1 at either end, and the branches below
                    // handle that by wrapping.
                    var rowIndex = currentRow.Index + (direction ? 1 : -1);

                    string cellName = null;
                    if (rowIndex >= MultiRow.Rows.Count)
                    {
                        // Past the last record the search wraps to row 0 and returns its first
                        // non-collapsed cell after the current index; with 3 records and the
                        // cursor at cell 10 of record 2, Right gives cell 11 of record 0. From
                        // ShitajiKikakuCell39 no branch returns, so the result is null and the
                        // cursor stays.
                        cellName = MultiRow.CurrentCell.Name;
                        if (cellName != template.ShitajiKikakuCell39.Name)
                        {
                            for (int index = 1; index < MultiRow.Rows[0].Cells.Count(); index++)
                            {
                                if (MultiRow.Rows[0].Cells.Count() <= MultiRow.CurrentCell.CellIndex + index)
                                {
                                    break;
                                }

                                if (!MultiRow.Rows[0].Cells[MultiRow.CurrentCell.CellIndex + index].IsCollapsed)
                                {
                                    return MultiRow.Rows[0].Cells[MultiRow.CurrentCell.CellIndex + index];
                                }
                            }
                            // No later non-collapsed cell in row 0 returns the current cell, which
                            // leaves the cursor where it is.
                            return MultiRow.CurrentCell;
                        }
                    }
                    else if (0 > rowIndex)
                    {
                        // Before the first record the search wraps to the last record and walks
                        // back from the cell before the current one to the first non-collapsed
                        // cell; from BuiCell the result is null.
                        cellName = MultiRow.CurrentCell.Name;
                        if (cellName != template.BuiCell.Name)
                        {
                            for (int index = 1; index < MultiRow.Rows[0].Cells.Count(); index++)
                            {
                                if (!MultiRow.Rows[MultiRow.Rows.Count - 1].Cells[MultiRow.CurrentCell.CellIndex - index].IsCollapsed)
                                {
                                    return MultiRow.Rows[MultiRow.Rows.Count - 1].Cells[MultiRow.CurrentCell.CellIndex - index];
                                }
                            }

                            return MultiRow.CurrentCell;
                        }
                    }
                    #endregion
                    #region  移動先の行から同じ名前のセルを返す
                    else
                    {
                        var row = MultiRow.Rows[rowIndex];

                        if (row != null)
                        {
                            var cells = row.Cells;
                            // Inside the range the neighbouring record's cell with the same name
                            // is returned, or null if that row has no cell of that name.
                            return cells.Where(x => x.Name == MultiRow.CurrentCell.Name).FirstOrDefault();
                        }
                    }
                    #endregion
                }
            }

            return null;
        }

        /// <summary>
        /// 次に選択するセルを取得します。
        /// 縦方向に移動します。
        /// </summary>
        /// <param name="direction">選択順序</param>
        /// <returns>次のセル情報</returns>
        private Cell getShiageListGridUpDownCell(bool direction)
        {
            Cell onlyCell = null;
            Cell originalCell = CurrentCell;

            //カレントセルの行取得
            Row row = MultiRow.Rows[CurrentCell.RowIndex];
            // Only Visible and Enabled cells of the current record take part, ordered by
            // CellIndex; a record with none of them gives null.
            var cells = queryMovableShiageListCells(row);

            if (cells.Any())
            {
                if (direction)
                {
                    // Down picks the nearest movable cell with a higher index; at the end of the
                    // record it continues with the first movable cell of the next record, and on
                    // the last record it yields null so nothing moves.
                    onlyCell = cells.ToList().Where(c => c.CellIndex > originalCell.CellIndex)
                                                    .OrderBy(c => c.CellIndex)
                                                    .FirstOrDefault();

                    if (onlyCell == null && row.Index < MultiRow.Rows.Count - 1)
                    {
                        onlyCell = getShiageListGridSidesCell(row.Index + 1, true);
                    }
                }
                else
                {
                    // Up mirrors this, taking the nearest lower index and otherwise the last
                    // movable cell of the previous record, or null on the first record.
                    onlyCell = cells.ToList().Where(c => c.CellIndex < originalCell.CellIndex)
                                                    .OrderBy(c => c.CellIndex)
                                                    .LastOrDefault();

                    if (onlyCell == null && row.Index > 0)
                    {
                        onlyCell = getShiageListGridSidesCell(row.Index - 1, false);
                    }
                }
            }

            return onlyCell;
        }

        /// <summary>
        /// 集計グリッド一覧のドット数10桁目の1番左上位置に移動するセルを取得します。
        /// </summary>
        /// <returns>左上のセル情報</returns>
        private Cell getShiageListGridFirstCell()
        {
            // Gives the first movable cell of record 0, or null when there are no rows.
            return getShiageListGridSidesCell(0, true);
        }

        /// <summary>
        /// 集計グリッド一覧のドット数10桁目の１番右下位置に移動するセルを取得します。
        /// </summary>
        /// <returns>右下のセル情報</returns>
        private Cell getShiageListGridLastCell()
        {
            // With no rows the index is forced to 0, and getShiageListGridSidesCell then returns
            // null because 0 is not below Rows.Count.
            int index = MultiRow.Rows.Count - 1;

            if (index == -1)
            {
                index = 0;
            }

            return getShiageListGridSidesCell(index, false);
        }

        /// <summary>
        /// カレント位置に存在する左端のセル情報を取得します。
        /// </summary>
        /// <returns></returns>
        private Cell getShiageListGridLeftCell()
        {
            if (CurrentCell != null)
            {
                //カレント位置の列を保持
                int cellIndex = CurrentCell.CellIndex;

                // Home keeps the current cell index and moves to record 0, without checking
                // whether that cell is movable.
                Row row = MultiRow.Rows[0];

                return row.Cells[cellIndex];
            }

            return null;
        }

        /// <summary>
        /// カレント位置に存在する右端のセル情報を取得します。
        /// </summary>
        private Cell getShiageListGridRightCell()
        {
            if (CurrentCell != null)
            {
                //カレント位置の列を保持
                int cellIndex = CurrentCell.CellIndex;

                // End does the same with the last record.
                Row row = MultiRow.Rows[MultiRow.Rows.Count - 1];

                return row.Cells[cellIndex];
            }

            return null;
        }

        /// <summary>
        /// 仕上一覧の行の両端に存在するセル情報を取得します。
        /// </summary>
        /// <param name="index">行の位置(MultiRow.Rows[index])</param>
        /// <param name="sideKind">左右のフラグ(true:左/false:右)</param>
        /// <returns>セル情報</returns>
        private Cell getShiageListGridSidesCell(int index, bool sideKind)
        {
            // An index outside the row range gives null, which setNewShiageListActiveCell treats
            // as no move.
            if (index > -1 && index < MultiRow.Rows.Count)
            {
                var row = MultiRow.Rows[index];

                if (row != null)
                {
                    var onlyCells = queryMovableShiageListCells(row);

                    // sideKind true takes the lowest-index movable cell and false the highest.
                    return sideKind ? onlyCells.FirstOrDefault() : onlyCells.LastOrDefault();
                }
            }

            return null;
        }

        /// <summary>
        /// 完全表示しかつ入力可能なセルを取得します。
        /// </summary>
        /// <param name="dataRecord">Rowオブジェクト</param>
        /// <returns>セル一覧</returns>
        private IEnumerable<Cell> queryMovableShiageListCells(Row dataRecord)
        {
            // Ordering by CellIndex makes First and Last in the callers mean the first and last
            // cells in template order.
            return dataRecord.Cells.Cast<Cell>().Where(c => isMovableShiageListCell(c)).OrderBy(c => c.CellIndex);
        }

        /// <summary>
        /// セルが完全表示しかつ入力可能かを判定します。
        /// </summary>
        /// <param name="field">Cellオブジェクト</param>
        /// <returns>完全表示かつ入力可能(true:)</returns>
        private bool isMovableShiageListCell(Cell field)
        {
            // 常に非表示
            if (!field.Visible)
            {
                return false;
            }

            // 常に入力不可
            if (!field.Enabled)
            {
                return false;
            }

            // ReadOnly is not checked, so read-only cells such as Gokei remain reachable by the
            // keyboard.
            return true;
        }

        /// <summary>
        /// 集計グリッド一覧におけるカレントのセルを変更します。
        /// </summary>
        private void setNewShiageListActiveCell(Cell cell)
        {
            // Nothing happens without a target cell or a current cell, which is how a null from
            // the search methods means no move.
            if (cell == null || CurrentCell == null)
            {
                return;
            }

            // 編集中ならば編集を終了する
            if (CurrentCell.IsInEditMode && !MultiRow.EndEdit())
            {
                // If EndEdit returns false the cursor stays on the cell being edited.
                return;
            }

            // 選択済みセルをカレントセルに切り替え
            MultiRow.ClearSelection();

            // ClearSelection drops any multi-cell selection before both CurrentCell and
            // CurrentCellPosition are pointed at the target.
            MultiRow.CurrentCell = cell;
            MultiRow.CurrentCellPosition = new CellPosition(cell.RowIndex, cell.CellIndex);
        }

        /// <summary>
        /// セル内に入力候補の一覧がある時は、上下キーによるフォーカスセルの移動を行いません。
        /// </summary>
        /// <param name="assign">キーマッピング対象</param>
        /// <returns>キーマッピング対象可否</returns>
        private bool isMovableKeyAssign(GcMultiRow multiRow, MOVE_CELL_KEY_ASSIGN assign)
        {
            // Outside editing every move is allowed; while editing, Up and Down pass unless this
            // control's drop-down flag shows an open list, and Left, Right, Home, End and the Ctrl
            // jumps are refused so the editor keeps those keys.
            if (multiRow.CurrentCell != null && multiRow.CurrentCell.IsInEditMode)
            {
                // 上下キー
                if (assign == MOVE_CELL_KEY_ASSIGN.UP || assign == MOVE_CELL_KEY_ASSIGN.DOWN)
                {
                    //ドロップドウウンが開いていたら動かない
                    if (this.isDropDownOpend)
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// 仕上以外の下地フィールドであるか判定します。
        /// 部位と仕上CD以外のフィールドが対象になります。
        /// </summary>
        /// <param name="cell">セル情報</param>
        /// <param name="index">下地フィールドの番号</param>
        /// <param name="isKikakuitem">true:規格フィールド</param>
        /// <returns></returns>
        private bool judgeShitajizaiField(Cell cell, ref int index, ref bool isKikakuitem)
        {
            // The Shitaji range runs from ShitajiShiageNm1 to ShitajiKikakuNm39 inclusive with
            // Shiage and Kikaku cells alternating; offset 0 is index 0 Shiage, offset 1 index 0
            // Kikaku, offset 5 index 2 Kikaku. Outside the range the ref values are left as
            // passed.
            if (Template.ShitajiShiageNm1.CellIndex <= cell.CellIndex && cell.CellIndex <= Template.ShitajiKikakuCell39.CellIndex)
            {
                int checkindex = cell.CellIndex - Template.ShitajiShiageNm1.CellIndex;
                index = checkindex / 2;
                isKikakuitem = checkindex % 2 == 1;
                return true;
            }

            return false;
        }

        /// <summary>
        /// 場所、仕上名称、規格名称、単位CDに変更があり、区分コードがクリアされる場合、部位/仕上集計一覧の更新
        /// 更新区分(UPDATE_CD)の設定を行います。
        /// </summary>
        /// <param name="cell">セル情報</param>
        /// <param name="vmBuibetsuShiageList">仕上集計のViewModel</param>
        /// <param name="codeClearFlg">コードクリア済みの場合はtrue</param>
        private void setUpdateCdShiageList(Cell cell, VmBuibetsuShiageList vmBuibetsuShiageList, bool codeClearFlg = false)
        {
            // Only the Basho, Shiage name, Kikaku name and Tani cells take part in the
            // ShuShiageInf comparison.
            if (cell.Name == Template.BashoCell.Name
                || cell.Name == Template.ShiageNmJodanCell.Name
                || cell.Name == Template.ShiageNmGedanCell.Name
                || cell.Name == Template.KikakuNmJodanCell.Name
                || cell.Name == Template.KikakuNmGedanCell.Name
                || cell.Name == Template.TaniCell.Name)
            {
                // 明細CDの更新
                if ((vmBuibetsuShiageList.ShuShiageInf.BASHO_NM != vmBuibetsuShiageList.SaveShuShiageInf.BASHO_NM
                     || vmBuibetsuShiageList.ShuShiageInf.SHIAGE_NM_JODAN != vmBuibetsuShiageList.SaveShuShiageInf.SHIAGE_NM_JODAN
                     || vmBuibetsuShiageList.ShuShiageInf.SHIAGE_NM_GEDAN != vmBuibetsuShiageList.SaveShuShiageInf.SHIAGE_NM_GEDAN
                     || vmBuibetsuShiageList.ShuShiageInf.KIKAKU_NM_JODAN != vmBuibetsuShiageList.SaveShuShiageInf.KIKAKU_NM_JODAN
                     || vmBuibetsuShiageList.ShuShiageInf.KIKAKU_NM_GEDAN != vmBuibetsuShiageList.SaveShuShiageInf.KIKAKU_NM_GEDAN
                     || vmBuibetsuShiageList.ShuShiageInf.TANI_CD != vmBuibetsuShiageList.SaveShuShiageInf.TANI_CD))
                {
                    // UPDATE_CD is recomputed from all six fields at once, so editing a value back
                    // to what SaveShuShiageInf holds resets it to null.
                    vmBuibetsuShiageList.ShuShiageInf.UPDATE_CD = "U";
                }
                else
                {
                    vmBuibetsuShiageList.ShuShiageInf.UPDATE_CD = null;
                }

                // 区分変更
                // 場所
                if (vmBuibetsuShiageList.ShuShiageInf.BASHO_NM != vmBuibetsuShiageList.SaveShuShiageInf.BASHO_NM) // マスタ用は、ゼロ埋めしていないため、それで比較
                {
                    // A changed value drops its code classes, BASHO_NM_CD_KBN or the KAMOKU and
                    // SHIAGE or KIKAKU pairs, unless codeClearFlg is true, in which case they are
                    // kept.
                    if (!codeClearFlg)
                    {
                        vmBuibetsuShiageList.ShuShiageInf.BASHO_NM_CD_KBN = null;
                    }
                }

                // 仕上名称
                if (vmBuibetsuShiageList.ShuShiageInf.SHIAGE_NM_JODAN != vmBuibetsuShiageList.SaveShuShiageInf.SHIAGE_NM_JODAN
                  || vmBuibetsuShiageList.ShuShiageInf.SHIAGE_NM_GEDAN != vmBuibetsuShiageList.SaveShuShiageInf.SHIAGE_NM_GEDAN)
                {
                    if (!codeClearFlg)
                    {
                        vmBuibetsuShiageList.ShuShiageInf.SHIAGE_NM_CD_KBN_KAMOKU = null;
                        vmBuibetsuShiageList.ShuShiageInf.SHIAGE_NM_CD_KBN_SHIAGE = null;
                    }
                }

                // 規格名称
                if (vmBuibetsuShiageList.ShuShiageInf.KIKAKU_NM_JODAN != vmBuibetsuShiageList.SaveShuShiageInf.KIKAKU_NM_JODAN
                  || vmBuibetsuShiageList.ShuShiageInf.KIKAKU_NM_GEDAN != vmBuibetsuShiageList.SaveShuShiageInf.KIKAKU_NM_GEDAN)
                {
                    if (!codeClearFlg)
                    {
                        vmBuibetsuShiageList.ShuShiageInf.KIKAKU_NM_CD_KBN_KAMOKU = null;
                        vmBuibetsuShiageList.ShuShiageInf.KIKAKU_NM_CD_KBN_KIKAKU = null;
                    }
                }
            }

            // 下地フィールド
            int index = -1;
            bool isKikakuitem = false;
            if (this.judgeShitajizaiField(cell, ref index, ref isKikakuitem))
            {
                // 明細CDの更新
                if (string.IsNullOrWhiteSpace(vmBuibetsuShiageList.Shitajizai[index].SHIAGE_NM) &&
                        string.IsNullOrWhiteSpace(vmBuibetsuShiageList.Shitajizai[index].KIKAKU_NM))
                {
                    // 下地フィールドが空欄
                    //下地区分の更新
                    if (vmBuibetsuShiageList.Shitajizai[index].ShitajizaiInf.UPDATE_CD == "I")
                    {
                        // 新規追加したデータを消しても消えないようにする
                        vmBuibetsuShiageList.Shitajizai[index].ShitajizaiInf.UPDATE_CD = "Z";
                    }

                    // 下地区分の更新
                    if (string.IsNullOrEmpty(vmBuibetsuShiageList.Shitajizai[index].ShitajizaiInf.UPDATE_CD) ||
                        vmBuibetsuShiageList.Shitajizai[index].ShitajizaiInf.UPDATE_CD == "U")
                    {
                        // 既存データを空白にしたものを削除
                        vmBuibetsuShiageList.Shitajizai[index].ShitajizaiInf.UPDATE_CD = "D";
                    }
                }
                else
                {
                    //下地区分の更新
                    if (string.IsNullOrEmpty(vmBuibetsuShiageList.Shitajizai[index].ShitajizaiInf.UPDATE_CD) ||
                        vmBuibetsuShiageList.Shitajizai[index].ShitajizaiInf.UPDATE_CD == "D")
                    {
                        // 元の下地フィールドの値がnullの場合と、削除になっている場合がない
                        vmBuibetsuShiageList.Shitajizai[index].ShitajizaiInf.UPDATE_CD = "U";
                    }

                    if (vmBuibetsuShiageList.Shitajizai[index].ShitajizaiInf.UPDATE_CD == "Z")
                    {
                        // 新規にセットしたものをさらにデータ更新すると、更新区分がZになっているので、Iに戻す
                        vmBuibetsuShiageList.Shitajizai[index].ShitajizaiInf.UPDATE_CD = "I";
                    }
                }

                // 下地
                if (!isKikakuitem)
                {
                    // SHIAGE_NM_JODAN and SHIAGE_NM_GEDAN are rebuilt from SHIAGE_NM split by
                    // ShiageJodanLength and are null when the split gives fewer pieces; the code
                    // classes are then cleared unless codeClearFlg is true.
                    IList<string> lines = CommonUtility.SplitString(vmBuibetsuShiageList.Shitajizai[index].SHIAGE_NM, vmBuibetsuShukei.ShiageJodanLength);

                    vmBuibetsuShiageList.Shitajizai[index].ShitajizaiInf.SHIAGE_NM_JODAN = null;
                    if (lines.Count() > 0)
                    {
                        vmBuibetsuShiageList.Shitajizai[index].ShitajizaiInf.SHIAGE_NM_JODAN = lines[0];
                    }

                    vmBuibetsuShiageList.Shitajizai[index].ShitajizaiInf.SHIAGE_NM_GEDAN = null;
                    if (lines.Count() > 1)
                    {
                        vmBuibetsuShiageList.Shitajizai[index].ShitajizaiInf.SHIAGE_NM_GEDAN = lines[1];
                    }

                    //区分変更
                    if (!codeClearFlg)
                    {
                        vmBuibetsuShiageList.Shitajizai[index].ShitajizaiInf.SHIAGE_NM_CD_KBN_KAMOKU = null;
                        vmBuibetsuShiageList.Shitajizai[index].ShitajizaiInf.SHIAGE_NM_CD_KBN_SHIAGE = null;
                    }
                }

                // 下地
                if (isKikakuitem)
                {
                    // Kikaku entries follow the same rebuild using KIKAKU_NM and
                    // KikakuJodanLength.
                    IList<string> lines = CommonUtility.SplitString(vmBuibetsuShiageList.Shitajizai[index].KIKAKU_NM, vmBuibetsuShukei.KikakuJodanLength);

                    vmBuibetsuShiageList.Shitajizai[index].ShitajizaiInf.KIKAKU_NM_JODAN = null;
                    if (lines.Count() > 0)
                    {
                        vmBuibetsuShiageList.Shitajizai[index].ShitajizaiInf.KIKAKU_NM_JODAN = lines[0];
                    }

                    vmBuibetsuShiageList.Shitajizai[index].ShitajizaiInf.KIKAKU_NM_GEDAN = null;
                    if (lines.Count() > 1)
                    {
                        vmBuibetsuShiageList.Shitajizai[index].ShitajizaiInf.KIKAKU_NM_GEDAN = lines[1];
                    }

                    //区分変更
                    if (!codeClearFlg)
                    {
                        vmBuibetsuShiageList.Shitajizai[index].ShitajizaiInf.KIKAKU_NM_CD_KBN_KAMOKU = null;
                        vmBuibetsuShiageList.Shitajizai[index].ShitajizaiInf.KIKAKU_NM_CD_KBN_KIKAKU = null;
                    }
                }
            }

            // 部位、集計一覧 明細CDの更新
            vmBuibetsuShiageList.IsUpdate = true;
        }

        /// <summary>
        /// ドロップダウンを開いたときのイベントハンドラ
        /// </summary>
        private void gcCombo_DropDownOpened(object sender, EventArgs e)
        {
            //ドロップダウン開    
            isDropDownOpend = true;
            // Each opening resets the close cause to MOUSE_CLICK, the value gcCombo_DropDownClosed
            // requires before it commits.
            causeCloseDropDown = CAUSE_CLOSE_DROP_DOWN.MOUSE_CLICK;
        }

        /// <summary>
        /// ドロップダウンを閉じたときのイベントハンドラ
        /// </summary>
        private void gcCombo_DropDownClosed(object sender, EventArgs e)
        {
            // ドロップダウン閉    
            isDropDownOpend = false;

            // コンボボックスを閉じた原因がエンターキー押下だった場合は処理を行わない
            if (MultiRow.IsCurrentCellDirty && causeCloseDropDown == CAUSE_CLOSE_DROP_DOWN.MOUSE_CLICK)
            {
                // 編集中フィールドをコミットする
                if (MultiRow.EditingControl != null)
                {
                    // When the value changed and the close cause is MOUSE_CLICK, the edit is
                    // committed and the cursor moves to the same cell of the next record, as the
                    // Right key would.
                    MultiRow.EndEdit();
                }

                // 右へ移動
                Cell newCell = getShiageListGridNextCell(true);
                // At the last record the next-cell search may wrap to record 0 or return null, and
                // null leaves the cursor in place.
                if (newCell != null)
                {
                    // カレントセルを移動
                    setNewShiageListActiveCell(newCell);
                }
            }
        }

        /// <summary>
        /// クリップボード操作イベント
        /// </summary>
        private void kFnGcMultiRow1_ClipboardOperating(object sender, ClipboardOperationEventArgs e)
        {
            switch (e.ClipboardOperation)
            {
                case ClipboardOperation.Paste:
                    {
                        e.Handled = true; // 以降、MultiRow側の貼付け処理を行わない

                        // クリップボードから文字列の取得
                        string clipData = CopyAndPasteUtility.LoadClipboard();
                        // Empty clipboard text ends the paste without changing the grid.
                        if (string.IsNullOrEmpty(clipData))
                        {
                            return;
                        }

                        // 文字列の形式を整理　※最後が空白になる場合かん値で修正
                        IList<IList<string>> clipDataTable = CopyAndPasteUtility.ConvertToTsvGrid(clipData);

                        Cell currentCell = CurrentCell;
                        Row currentRow = CurrentRow;

                        // cells lists the visible cells of the current record from the current
                        // cell onward; clipboard line r writes to cells[r] and tab field c writes
                        // to record rowIndex + c, the same layout the Copy branch produces.
                        List<Cell> cells = currentRow.Cells
                                            .Where(x => x.Visible == true &&
                                                        x.CellIndex >= currentCell.CellIndex)
                                            .OrderBy(x => x.CellIndex)
                                            .ToList();

                        // コピー開始地点
                        int rowIndex = CurrentCell.RowIndex;
                        // For example, from cell 10 of record 4, the text "a", tab, "b", line
                        // break, "c" puts a and b into cell 10 of records 4 and 5 and c into the
                        // next visible cell of record 4.
                        int columnIndex = CurrentCell.CellIndex;

                        // 行方向
                        for (var row = 0; row < clipDataTable.Count; row++)
                        {
                            // 列方向
                            for (var column = 0; column < clipDataTable[row].Count; column++)
                            {
                                // Under the Ikatsu template only the line for which columnIndex +
                                // r equals OutPutOrderCell's index is used, and only values that
                                // parse as int are written, to both the cell and the row's
                                // OUTPUT_JUN; other values are skipped.
                                if (isOutPutOrderChangeMode)
                                {
                                    var template = MultiRow.Template as M010_001_ShiageListGridIkatsuTemplate;

                                    // 出力順に張り付けが生じる場合
                                    if ((columnIndex + row == template.OutPutOrderCell.CellIndex)
                                        && (rowIndex + column < MultiRow.Rows.Count))
                                    {
                                        Cell source = cells[row];
                                        Cell target = MultiRow.Rows[rowIndex + column].Cells[source.CellIndex];

                                        var onlyShiageListCellVisible = source.Visible;
                                        var onlyShiageListCellReadOnly = source.ReadOnly;
                                        var onlyShiageListCellName = source.Name;

                                        if (onlyShiageListCellVisible
                                            && !onlyShiageListCellReadOnly
                                            && onlyShiageListCellName == template.OutPutOrderCell.Name)
                                        {
                                            int tmpClipVal;
                                            if (int.TryParse(clipDataTable[row][column], out tmpClipVal))
                                            {
                                                target.Value = tmpClipVal;
                                                vmBuibetsuShukei.BuibetsuShiageListColumn[rowIndex + column].OUTPUT_JUN
                                                    = tmpClipVal;
                                            }
                                        }
                                    }

                                }
                                else if ((columnIndex + row <= Template.TaniCell.CellIndex)
                                    && (rowIndex + column < MultiRow.Rows.Count))
                                {
                                    // In normal mode a line applies only while columnIndex + r
                                    // does not pass the Tani cell index and the target record
                                    // exists; the source cell decides visibility, read-only state
                                    // and name for every record in that line.
                                    Cell source = cells[row];
                                    Cell target = MultiRow.Rows[rowIndex + column].Cells[source.CellIndex];

                                    var onlyShiageListCellVisible = source.Visible;
                                    var onlyShiageListCellReadOnly = source.ReadOnly;
                                    var onlyShiageListCellName = source.Name;
                                    // The paste limit comes from getFieldMaxLength, and only the
                                    // first piece of the split text is kept.
                                    int maxLength1 = getFieldMaxLength(source);

                                    // 編集可能フィールドを判定
                                    if (onlyShiageListCellVisible && !onlyShiageListCellReadOnly)
                                    {
                                        string tmpClipVal = clipDataTable[row][column]; // maxLength桁数カットしたものを改行でさらに桁数カット

                                        // 最大桁数で分割した先頭行を使用する
                                        tmpClipVal = ZENRARIA.Utility.CommonUtility.SplitString(tmpClipVal, maxLength1).DefaultIfEmpty(string.Empty).First();

                                        // Tani text goes through ItemEditorUtility.FormatTaniCode,
                                        // and a null result leaves the target cell unchanged.
                                        if (source.Name == Template.TaniCell.Name)
                                        {
                                            // 単位CD
                                            tmpClipVal = ItemEditorUtility.FormatTaniCode(tmpClipVal);
                                            if (tmpClipVal != null)
                                            {
                                                target.Value = tmpClipVal;
                                            }
                                        }
                                        else
                                        {
                                            target.Value = tmpClipVal;
                                        }

                                        var shugiInfo = vmBuibetsuShukei.BuibetsuShiageListColumn[rowIndex + column];

                                        // Pasting into either Shiage name line clears the row's
                                        // Shiage code classes; for the upper line the text is
                                        // split by ShiageJodanLength, the first piece replaces the
                                        // cell and a second piece, cut to ShiageGedanLength,
                                        // becomes SHIAGE_NM_GEDAN.
                                        if (source.Name == Template.ShiageNmJodanCell.Name ||
                                            source.Name == Template.ShiageNmGedanCell.Name)
                                        {
                                            // 仕上名称上段[下段]
                                            // 仕上名称区分クリア
                                            shugiInfo.ShuShiageInf.SHIAGE_NM_CD_KBN_KAMOKU = null;
                                            shugiInfo.ShuShiageInf.SHIAGE_NM_CD_KBN_SHIAGE = null;

                                            if (source.Name == Template.ShiageNmJodanCell.Name)
                                            {
                                                IList<string> lines = ZENRARIA.Utility.CommonUtility.SplitString(tmpClipVal, vmBuibetsuShukei.ShiageJodanLength);

                                                if (lines.Count == 1)
                                                {
                                                    target.Value = lines[0];
                                                }
                                                else if (lines.Count == 2)
                                                {
                                                    target.Value = lines[0];
                                                    shugiInfo.ShuShiageInf.SHIAGE_NM_GEDAN = CopyAndPasteUtility.CutByteStrings(lines[1], vmBuibetsuShukei.ShiageGedanLength);
                                                }
                                            }
                                        }

                                        // The Kikaku name lines follow the same rule with the
                                        // Kikaku lengths and code classes.
                                        if (source.Name == Template.KikakuNmJodanCell.Name ||
                                            source.Name == Template.KikakuNmGedanCell.Name)
                                        {
                                            // 規格名称上段[下段]
                                            // 規格名称区分クリア
                                            shugiInfo.ShuShiageInf.KIKAKU_NM_CD_KBN_KAMOKU = null;
                                            shugiInfo.ShuShiageInf.KIKAKU_NM_CD_KBN_KIKAKU = null;

                                            if (source.Name == Template.KikakuNmJodanCell.Name)
                                            {
                                                IList<string> lines = ZENRARIA.Utility.CommonUtility.SplitString(tmpClipVal, vmBuibetsuShukei.KikakuJodanLength);

                                                if (lines.Count == 1)
                                                {
                                                    target.Value = lines[0];
                                                }
                                                else if (lines.Count == 2)
                                                {
                                                    target.Value = lines[0];
                                                    shugiInfo.ShuShiageInf.KIKAKU_NM_GEDAN = CopyAndPasteUtility.CutByteStrings(lines[1], vmBuibetsuShukei.KikakuGedanLength);
                                                }
                                            }
                                        }

                                        // 下地フィールド
                                        int index = -1;
                                        bool isKikakuitem = false;
                                        // Pasted Shitaji text clears the entry's code classes and
                                        // rebuilds its jodan and gedan fields: no pieces give two
                                        // empty strings, one piece an empty gedan, and a second
                                        // piece is cut to the Gedan length.
                                        if (this.judgeShitajizaiField(source, ref index, ref isKikakuitem))
                                        {
                                            if (isKikakuitem)
                                            {
                                                // 規格項目 
                                                // 下地区分クリア
                                                shugiInfo.Shitajizai[index].ShitajizaiInf.KIKAKU_NM_CD_KBN_KAMOKU = null;
                                                shugiInfo.Shitajizai[index].ShitajizaiInf.KIKAKU_NM_CD_KBN_KIKAKU = null;

                                                IList<string> lines = ZENRARIA.Utility.CommonUtility.SplitString(tmpClipVal, vmBuibetsuShukei.KikakuJodanLength);

                                                if (lines.Count() == 0)
                                                {
                                                    shugiInfo.Shitajizai[index].ShitajizaiInf.KIKAKU_NM_JODAN = string.Empty;
                                                    shugiInfo.Shitajizai[index].ShitajizaiInf.KIKAKU_NM_GEDAN = string.Empty;
                                                }
                                                else if (lines.Count() == 1)
                                                {
                                                    shugiInfo.Shitajizai[index].ShitajizaiInf.KIKAKU_NM_JODAN = lines[0];
                                                    shugiInfo.Shitajizai[index].ShitajizaiInf.KIKAKU_NM_GEDAN = string.Empty;
                                                }
                                                else if (lines.Count() >= 2)
                                                {
                                                    shugiInfo.Shitajizai[index].ShitajizaiInf.KIKAKU_NM_JODAN = lines[0];
                                                    shugiInfo.Shitajizai[index].ShitajizaiInf.KIKAKU_NM_GEDAN = 
                                                        CopyAndPasteUtility.CutByteStrings(lines[1], vmBuibetsuShukei.KikakuGedanLength);
                                                }

                                            }
                                            else
                                            {
                                                // 仕上項目
                                                // 下地区分クリア
                                                shugiInfo.Shitajizai[index].ShitajizaiInf.SHIAGE_NM_CD_KBN_KAMOKU = null;
                                                shugiInfo.Shitajizai[index].ShitajizaiInf.SHIAGE_NM_CD_KBN_SHIAGE = null;

                                                IList<string> lines = ZENRARIA.Utility.CommonUtility.SplitString(tmpClipVal, vmBuibetsuShukei.ShiageJodanLength);

                                                if (lines.Count() == 0)
                                                {
                                                    shugiInfo.Shitajizai[index].ShitajizaiInf.SHIAGE_NM_JODAN = string.Empty;
                                                    shugiInfo.Shitajizai[index].ShitajizaiInf.SHIAGE_NM_GEDAN = string.Empty;
                                                }
                                                else if (lines.Count() == 1)
                                                {
                                                    shugiInfo.Shitajizai[index].ShitajizaiInf.SHIAGE_NM_JODAN = lines[0];
                                                    shugiInfo.Shitajizai[index].ShitajizaiInf.SHIAGE_NM_GEDAN = string.Empty;
                                                }
                                                else if (lines.Count() >= 2)
                                                {
                                                    shugiInfo.Shitajizai[index].ShitajizaiInf.SHIAGE_NM_JODAN = lines[0];
                                                    shugiInfo.Shitajizai[index].ShitajizaiInf.SHIAGE_NM_GEDAN =
                                                        CopyAndPasteUtility.CutByteStrings(lines[1], vmBuibetsuShukei.ShiageGedanLength);
                                                }

                                            }
                                        }

                                        // codeClearFlg is false, so UPDATE_CD is set for the
                                        // pasted record and code classes are cleared; source is
                                        // from the current record but shares the target's cell
                                        // index, so judgeShitajizaiField finds the same entry.
                                        setUpdateCdShiageList(source, shugiInfo, false);
                                    }
                                }
                            }
                        }
                    }

                    break;
                case ClipboardOperation.Copy:
                    {
                        e.Handled = true; // 以降、MultiRow側のコピー処理を行わない

                        // 選択領域の取得
                        IList<Cell> cellSelection = queryShiageListCellSelection();
                        // Nothing is copied when the selection is empty or the current edit could
                        // not be ended.
                        if (cellSelection == null || cellSelection.Count == 0)
                        {
                            return;
                        }

                        // コピー対象文字列の作成
                        string createString = makeStringFromCellSelection(cellSelection);
                        if (string.IsNullOrEmpty(createString))
                        {
                            return;
                        }

                        // クリップボードに保存する
                        CopyAndPasteUtility.SaveClipboard(createString);
                    }
                    break;
            }
        }

        /// <summary>
        /// 現在のセル参照を取得します。
        /// </summary>
        /// <returns></returns>
        private IList<Cell> queryShiageListCellSelection()
        {
            // With more than one selected cell, collapsed cells are dropped and the rest are
            // ordered by cell index and then record, so makeStringFromCellSelection writes one
            // text line per cell index.
            if (MultiRow.SelectedCells.Count > 1)
            {
                // 非表示は除外
                var cells = MultiRow.SelectedCells.Where(x => x.IsCollapsed != true).ToList();

                // 対象領域を求める
                return cells.OrderBy(a => a.CellIndex)
                    .ThenBy(a => a.RowIndex)
                    .ToList();
            }

            // 複数選択されていなければ、現在セルのみ
            var currentCell = MultiRow.CurrentCell;

            // With a single cell the edit is ended first so its latest text is in Value; if
            // EndEdit fails, null is returned and nothing is copied.
            if (!MultiRow.EndEdit())
            {
                return null;
            }

            return new List<Cell>() { currentCell };
        }

        /// <summary>
        /// 選択したセル郡から、文字列を作成します。
        /// </summary>
        /// <param name="cells"></param>
        /// <returns></returns>
        private string makeStringFromCellSelection(IList<Cell> cells)
        {
            StringBuilder stringBuilder = new StringBuilder();

            // A new line starts whenever CellIndex changes and a tab separates consecutive records
            // of the same cell: A at (8, record 0), B at (8, record 1) and C at (9, record 0) give
            // A, tab, B, line break, C. A null value leaves an empty field.
            int currentColumnIndex = -1;
            foreach (var cell in cells)
            {
                object cellValue = cell.Value;

                if (currentColumnIndex != -1)
                {
                    if (currentColumnIndex != cell.CellIndex)
                    {
                        // 行の終了
                        stringBuilder.Append("\r\n");
                    }
                    else
                    {
                        // 列の終了
                        stringBuilder.Append("\t"); // タブ区切り
                    }
                }
                currentColumnIndex = cell.CellIndex;

                if (cellValue != null)
                {
                    if (cellValue is string)
                    {
                        stringBuilder.Append((string)cellValue);
                    }
                    else
                    {
                        stringBuilder.Append(cellValue.ToString());
                    }
                }
            }

            return stringBuilder.ToString();
        }

        /// <summary>
        /// フィールド型によって、単一文字単位（サロゲートペア考慮後）、バイト単位のフィールド設定文字列の長さMaxLengthを返却します。
        /// </summary>
        /// <param name="field">Cellオブジェクト</param>
        /// <returns>フィールド長(文字数/バイト数)</returns>
        private int getFieldMaxLength(Cell field)
        {
            // Returns the limit used to trim pasted text: the combo's own MaxLength, view-model
            // lengths for the Basho, Shiage, Kikaku and Shitaji text cells, and for number cells
            // the integer plus decimal digits, so 4 and 2 give 6; any other cell gives 0.
            if (field is GcComboBoxCell)
            {
                // コンボボックスセルは、文字単位
                return (field as GcComboBoxCell).MaxLength;
            }
            else if (field is GcTextBoxCell)
            {
                if (field.Name == Template.BashoCell.Name)
                {
                    return Template.BashoCell.MaxLength;
                }
                else if (field.Name == Template.ShiageNmJodanCell.Name)
                {
                    return vmBuibetsuShukei.ShiageJodanMaxLength;
                }
                else if (field.Name == Template.KikakuNmJodanCell.Name)
                {
                    return vmBuibetsuShukei.KikakuJodanMaxLength;
                }
                else if (field.Name == Template.ShiageNmGedanCell.Name)
                {
                    // The lower name lines return the Gedan length rather than the Gedan max
                    // length used while typing.
                    return vmBuibetsuShukei.ShiageGedanLength;
                }
                else if (field.Name == Template.KikakuNmGedanCell.Name)
                {
                    return vmBuibetsuShukei.KikakuGedanLength;
                }

                // 下地フィールド
                int index = 0;
                bool isKikakuitem = false;

                if (this.judgeShitajizaiField(field, ref index, ref isKikakuitem))
                {
                    if (isKikakuitem)
                    {
                        // 規格項目 
                        return vmBuibetsuShukei.KikakuJodanMaxLength;
                    }

                    // 仕上項目
                    return vmBuibetsuShukei.ShiageJodanMaxLength;
                }
            }
            else if (field is GcNumberCell)
            {
                // 数値フィールド
                // 出力順も単一フィールド
                var fields = (field as GcNumberCell).Fields;
                return fields.DecimalPart.MaxDigits + fields.IntegerPart.MaxDigits;
            }

            return 0;
        }

        /// <summary>
        /// 下地フィールドの属性を設定します。
        /// </summary>
        /// <param name="field">仕上集計のViewModel</param>
        private void setShitajiFieldMaxLength(Cell field)
        {
            GcTextBoxCell onlyShiageListGcText = field as GcTextBoxCell;

            int index = -1;
            bool isKikakuitem = false;
            // MaxLengthUnit is switched to characters before any limit is set; the limit goes on
            // the cell object, and a text cell matching no branch keeps its own MaxLength.
            onlyShiageListGcText.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Char;
            if (onlyShiageListGcText.Name == Template.ShiageNmJodanCell.Name)
            {
                onlyShiageListGcText.MaxLength = vmBuibetsuShukei.ShiageJodanMaxLength;
            }
            else if (onlyShiageListGcText.Name == Template.ShiageNmGedanCell.Name)
            {
                onlyShiageListGcText.MaxLength = vmBuibetsuShukei.ShiageGedanMaxLength;
            }
            else if (onlyShiageListGcText.Name == Template.KikakuNmJodanCell.Name)
            {
                onlyShiageListGcText.MaxLength = vmBuibetsuShukei.KikakuJodanMaxLength;
            }
            else if (onlyShiageListGcText.Name == Template.KikakuNmGedanCell.Name)
            {
                onlyShiageListGcText.MaxLength = vmBuibetsuShukei.KikakuGedanMaxLength;
            }
            else if (judgeShitajizaiField(onlyShiageListGcText, ref index, ref isKikakuitem))
            {
                if (isKikakuitem)
                {
                    // 規格項目の場合
                    onlyShiageListGcText.MaxLength = vmBuibetsuShukei.KikakuJodanMaxLength;
                }
                else
                {
                    // 仕上項目の場合
                    onlyShiageListGcText.MaxLength = vmBuibetsuShukei.ShiageJodanMaxLength;
                }
            }
        }

        /// <summary>
        /// 仕上のMaxLengthを設定します。
        /// </summary>
        /// <param name="cell">仕上のセル情報</param>
        private void setShiageKikakuMaxLength(Cell cell)
        {
            // Works on the current editing control, so the limit holds only for this edit; when no
            // name matches, maxlength stays null and the control is left as it was.
            GcTextBoxEditingControl gcTextBox = MultiRow.EditingControl as GcTextBoxEditingControl;

            int? maxlength = new int?();
            // 下地のセル取得
            int index = -1;
            bool isKikakuitem = false;
            if (cell.Name == (this.MultiRow.Template as M010_001_ShiageListGridTemplate).ShiageNmJodanCell.Name)
            {
                maxlength = vmBuibetsuShukei.ShiageJodanMaxLength;
            }
            else if (cell.Name == (this.MultiRow.Template as M010_001_ShiageListGridTemplate).ShiageNmGedanCell.Name)
            {
                maxlength = vmBuibetsuShukei.ShiageGedanMaxLength;
            }
            else if (cell.Name == (this.MultiRow.Template as M010_001_ShiageListGridTemplate).KikakuNmJodanCell.Name)
            {
                maxlength = vmBuibetsuShukei.KikakuJodanMaxLength;
            }
            else if (cell.Name == (this.MultiRow.Template as M010_001_ShiageListGridTemplate).KikakuNmGedanCell.Name)
            {
                maxlength = vmBuibetsuShukei.KikakuGedanMaxLength;
            }
            else if (this.judgeShitajizaiField(cell, ref index, ref isKikakuitem))
            {
                if (isKikakuitem)
                {
                    // 規格項目の場合
                    maxlength = vmBuibetsuShukei.KikakuJodanMaxLength;
                }
                else
                {
                    // 仕上項目の場合
                    maxlength = vmBuibetsuShukei.ShiageJodanMaxLength;
                }
            }

            // 最大文字数を設定
            if (maxlength != null)
            {
                gcTextBox.MaxLength = maxlength.Value;
                gcTextBox.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Char;
            }
        }

        /// <summary>
        /// 色付きセル背景色を通常色に変更します。
        /// </summary>
        /// <param name="rowIndex">行のインデックス</param>
        internal void CancelInvertedSelected(int rowIndex)
        {
            // Restores one record's normal colours: Tani light yellow, cells named in
            // KikakuCellNameList pink, everything else white, with black text on all of them.
            foreach (Cell field in MultiRow.Rows[rowIndex].Cells)
            {
                if (field.Name == Template.TaniCell.Name)
                {
                    // 単位フィールド (他は標準色)
                    field.Style.BackColor = taniCellColor;
                }
                else if (Template.KikakuCellNameList.Contains(field.Name))
                {
                    // 規格フィールド :規格項目背景色
                    field.Style.BackColor = bashoKikakuCellColor;
                }
                else
                {
                    // 標準項目背景色
                    field.Style.BackColor = standardCellColor;
                }
                // 文字色
                field.Style.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// 再計算行を色付きセルで表示し、色付きセルの文字色を変更します。
        /// </summary>
        /// <param name="rowIndex">行のインデックス</param>
        internal void InvertedSelected(int rowIndex)
        {
            // Shows a record inverted, white text on black, until CancelInvertedSelected is called
            // for the same row.
            foreach (Cell field in MultiRow.Rows[rowIndex].Cells)
            {
                // 文字色
                field.Style.ForeColor = standardCellColor;

                // 反転
                field.Style.BackColor = Color.Black;
            }
        }

        /// <summary>
        /// グリッドスクロール時、表示列、表示行を調整します。
        /// </summary>
        private void kFnGcMultiRow1_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
        {
            // Passes each scroll of this grid to the parent's SynchroScroll with the LIST kind,
            // with this control's layout suspended around the call.
            this.SuspendLayout();

            //上段グリッドのスクロールを行う
            parent.SynchroScroll(J010_001_ShiageHyo.CALL_GRID_KBN.LIST, e);
            this.ResumeLayout();
        }

        /// <summary>
        /// セルの表示高さを補正します。
        /// </summary>
        internal void CorrectCellWidth()
        {
            // Sets height 15 on every column that is not collapsed; collapsed columns keep their
            // height.
            IEnumerable<Column> columnsShowing = MultiRow.Columns.Where(x => x.IsCollapsed != true);
            foreach (Column col in columnsShowing)
            {
                col.Height = 15;
            }
        }

        /// <summary>
        /// セルのマウスクリックアップイベントで、Shiftを押下するとセル編集を終了します。
        /// </summary>
        private void kFnGcMultiRow1_CellMouseUp(object sender, CellMouseEventArgs e)
        {
            // Releasing the mouse with Shift held ends any edit on the current cell.
            if ((Control.ModifierKeys & Keys.Shift) == Keys.Shift)
            {
                MultiRow.EndEdit();
            }
        }

        /// <summary>
        /// セルレイアウトを設定します。
        /// </summary>
        /// <param name="calcConditonOptionInfo">ログイン時の部別仕上計算条件のUDT</param>
        internal void setTemplate(IEnumerable<UdtMstCalcOptionInf> calcConditonOptionInfo)
        {
            // Both templates are built from the same option records, and these are the instances
            // ChangeOutPutOrderCellVisibility assigns to the grid.
            m010_001_ShiageListGridTemplate1 = new M010_001_ShiageListGridTemplate(calcConditonOptionInfo);
            m010_001_ShiageListGridIkatsuTemplate1 = new M010_001_ShiageListGridIkatsuTemplate(calcConditonOptionInfo);
        }

        /// <summary>
        /// ダブルクリックすると場所・仕上／規格編集欄を表示する
        /// </summary>
        private void kFnGcMultiRow1_CellDoubleClick(object sender, CellEventArgs e)
        {
            int rowIndex = e.RowIndex;
            int columnIndex = e.CellIndex;

            // Header double-clicks are ignored; other cells go to openShiageKikakuInput, which
            // filters by column.
            if (e.Scope == CellScope.ColumnHeader)
            {
                return;
            }
            openShiageKikakuInput(rowIndex, columnIndex);
        }

        /// <summary>
        /// 部位集計仕上一覧の対象セルを解析し、仕上フィールドならば、M010-006仕上編集画面を起動する。
        /// </summary>
        /// <param name="rowIndex">行インデックス</param>
        /// <param name="columnIndex">列インデックス</param>
        private void openShiageKikakuInput(int rowIndex, int columnIndex)
        {
            // 仕上/規格フィールドである場合のみ起動する
            if (columnIndex < START_SHIATAJI || END_SHIATAJI < columnIndex)
            {
                // Only cell indices 8 through 85 open the editor; even indices are Shiage and odd
                // ones Kikaku, and (index - 8) / 2 picks the Shitajizai entry, so cell 12 is entry
                // 2 Shiage and cell 13 entry 2 Kikaku.
                return;
            }

            // 下地として使用しない科目が入力された場合は動かさない
            if (this.callKbn == CALL_KBN.KAMOKU)
            {
                return;
            }

            if (!this.isOutPutOrderChangeMode) // 出力変更モードではない場合
            {
                // The parent window is disabled while the modal editor is open and is re-enabled
                // in finally, with focus back on the grid, even if the editor throws.
                try
                {
                    // 親ウィンドウを操作不可にする
                    parent.IsEnabled = false;
                    VmBuibetsuShiageList target = MultiRow.Rows[rowIndex].DataBoundItem as VmBuibetsuShiageList;

                    if (target != null)
                    {
                        this.inputShiageListWin = new M010_006_InputShiageList();
                        this.inputShiageListWin.Owner = this.parent;

                        // 下地情報のインデックス
                        int index = (columnIndex - START_SHIATAJI) / 2;
                        // The editor works on a deep copy, so the row changes only when IsChanged
                        // is true after the dialog closes.
                        VmBuibetsuShiageListShitajizai shitajizai = CommonUtility.DeepCopy(target.Shitajizai[index]);

                        // 仕上が偶数、規格が奇数で判定する
                        bool isShiage = (columnIndex % 2 == 0);

                        // The lengths passed depend on the cell: Shiage lengths and
                        // ShiageGedanEditable for an even index, the Kikaku ones otherwise.
                        this.inputShiageListWin.SetDataContext(isShiage
                                , shitajizai
                                , isShiage ? vmBuibetsuShukei.ShiageJodanLength : vmBuibetsuShukei.KikakuJodanLength
                                , isShiage ? vmBuibetsuShukei.ShiageGedanLength : vmBuibetsuShukei.KikakuGedanLength
                                , isShiage ? vmBuibetsuShukei.ShiageJodanMaxLength : vmBuibetsuShukei.KikakuJodanMaxLength
                                , isShiage ? vmBuibetsuShukei.ShiageGedanMaxLength : vmBuibetsuShukei.KikakuGedanMaxLength
                                , isShiage ? vmBuibetsuShukei.ShiageGedanEditable : vmBuibetsuShukei.KikakuGedanEditable);

                        // 仕上別集計（場所、仕上内容／規格の詳細指示）の結果を反映する
                        this.inputShiageListWin.ShowDialog();
                        if (this.inputShiageListWin.IsChanged)
                        {
                            // Both the Shiage and the Kikaku fields are copied back whichever was
                            // edited; each display name is jodan plus gedan, and a null part adds
                            // nothing, so "AB" and null give "AB".
                            target.Shitajizai[index].ShitajizaiInf.SHIAGE_NM_JODAN = this.inputShiageListWin.vm.ShitajizaiInf.SHIAGE_NM_JODAN;
                            target.Shitajizai[index].ShitajizaiInf.SHIAGE_NM_GEDAN = this.inputShiageListWin.vm.ShitajizaiInf.SHIAGE_NM_GEDAN;
                            target.Shitajizai[index].SHIAGE_NM = target.Shitajizai[index].ShitajizaiInf.SHIAGE_NM_JODAN + target.Shitajizai[index].ShitajizaiInf.SHIAGE_NM_GEDAN;
                            target.Shitajizai[index].ShitajizaiInf.SHIAGE_NM_CD_KBN_KAMOKU = this.inputShiageListWin.vm.ShitajizaiInf.SHIAGE_NM_CD_KBN_KAMOKU;
                            target.Shitajizai[index].ShitajizaiInf.SHIAGE_NM_CD_KBN_SHIAGE = this.inputShiageListWin.vm.ShitajizaiInf.SHIAGE_NM_CD_KBN_SHIAGE;

                            target.Shitajizai[index].ShitajizaiInf.KIKAKU_NM_JODAN = this.inputShiageListWin.vm.ShitajizaiInf.KIKAKU_NM_JODAN;
                            target.Shitajizai[index].ShitajizaiInf.KIKAKU_NM_GEDAN = this.inputShiageListWin.vm.ShitajizaiInf.KIKAKU_NM_GEDAN;
                            target.Shitajizai[index].KIKAKU_NM = target.Shitajizai[index].ShitajizaiInf.KIKAKU_NM_JODAN + target.Shitajizai[index].ShitajizaiInf.KIKAKU_NM_GEDAN;
                            target.Shitajizai[index].ShitajizaiInf.KIKAKU_NM_CD_KBN_KAMOKU = this.inputShiageListWin.vm.ShitajizaiInf.KIKAKU_NM_CD_KBN_KAMOKU;
                            target.Shitajizai[index].ShitajizaiInf.KIKAKU_NM_CD_KBN_KIKAKU = this.inputShiageListWin.vm.ShitajizaiInf.KIKAKU_NM_CD_KBN_KIKAKU;

                            // The parent's setUpdateCdShiageList gets codeClearFlg true; in this
                            // control's method of the same name that flag keeps the code classes
                            // just copied from the editor.
                            parent.setUpdateCdShiageList(this.MultiRow[rowIndex, columnIndex], target, true);
                        }
                    }
                }
                finally
                {
                    parent.IsEnabled = true;
                    this.MultiRow.Focus();
                }
            }
        }


        /// <summary>
        /// 部位集計仕上げリスト対象チェック
        /// </summary>
        /// <returns>1:対象パターン有り、2:対象パターン無し、0:データ取得エラー</returns>
        private async Task<int> buibetsuShiageListCheck(VmBuibetsuShiageList shiage)
        {
            // The request carries the session's connection, user and Buken name with the row's
            // BUI_CD_KBN and ShiageCode left-padded to 10 with zeros, so "123" is sent as
            // "0000000123".
            WsQueryBuiShiageList query = new WsQueryBuiShiageList()
            {
                // 共通ヘッダ
                DBConnection = DObjClientUserInfo.Instance.DBConnection,
                SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM,

                // 仕上集計から選択した部位
                BUI_CD_KBN = shiage.ShuShiageInf.BUI_CD_KBN,

                // 変更した仕上CD
                SHIAGE_CD = shiage.ShiageCode.PadLeft(10, '0')
            };

            WsBuiShiageListResult wsBuiShiageList = new WsBuiShiageListResult();
            var httpClient = KHttpClient.Instance;
            // コールサービス
            HttpResponseMessage responseMessage = await httpClient.SendAbsoluteRequestAsync(
                        "M010_BuibetsuShiageList.svc/BuibetsuShiageListCheck"
                        , query);

            string status = ServiceUtility.GetStatus(responseMessage);

            // Enum.Parse throws when the status text names no member of
            // M010_BUIBETSHU_SHIAGE_LIST; any parsed value other than SUCCESS returns 0.
            if ((ServiceStatusConstant.M010_BUIBETSHU_SHIAGE_LIST)Enum.Parse(typeof(ServiceStatusConstant.M010_BUIBETSHU_SHIAGE_LIST), status)
                != ServiceStatusConstant.M010_BUIBETSHU_SHIAGE_LIST.SUCCESS)
            {
                // 例外 or 一致するデータがなかった場合
                return 0;
            }

            wsBuiShiageList = ServiceUtility.GetResponseObject<WsBuiShiageListResult>(responseMessage);
            // Any ShiageListInf entry returns 1, which makes item_PropertyChanged restore the
            // saved codes; none returns 2, which lets the change through.
            if (wsBuiShiageList.ShiageListInf.Count() > 0)
            {
                // 仕上リスト対象あり
                return 1;
            }

            // 下地以外
            return 2;
        }

        /// <summary>
        /// DB更新(部位集計仕上げリスト更新)
        /// </summary>
        /// <returns>サービスのステータス</returns>
        private async Task<string> WriteBuiBetsuShukeiShiageList_Update(VmBuibetsuShiageList shiage)
        {
            // Sends both the new codes and the saved ones as MotoBuiCdKbn and MotoShiageCd, so the
            // service gets the row before and after the change, with KoshinFlg always true.
            WsBuibestuShiageListParam wsBuibestuShiageListParam = new WsBuibestuShiageListParam()
            {
                // 共通ヘッダ
                DBConnection = DObjClientUserInfo.Instance.DBConnection,
                SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM,

                // 仕上集計から選択した部位コード
                BuiCdKbn = shiage.ShuShiageInf.BUI_CD_KBN,

                // 変更した仕上CD
                ShiageCd = shiage.ShiageCode.PadLeft(10, '0'),

                // 非表示も含め、部位/仕上別集計表/仕上一覧(上段)のレコードが持つ型別フラグの合成値
                TypeBetsuFlg = (bool)shiage.ShuShiageInf.TYPE_BETSU_FLG,

                // 内外区分
                NaigaiKbn = (int)shiage.ShuShiageInf.NAIGAI_KBN,

                // 表示画面上の横軸別仕上区分の値
                ShiageKbn = (int)shiage.ShuShiageInf.SHIAGE_KBN,

                // 非表示も含めた横軸の束に表示する番号の最大値
                YokojikuNo = (int)shiage.ShuShiageInf.YOKOJIKU_NO,

                // 変更前の部位コード
                MotoBuiCdKbn = shiage.SaveShuShiageInf.BUI_CD_KBN,

                //変更前の仕上コード
                MotoShiageCd = shiage.SaveShuShiageInf.SHIAGE_CD,

                // 更新フラグ
                KoshinFlg = true
            };

            WsBuiShiageListResult wsBuiShiageList = new WsBuiShiageListResult();
            var httpClient = KHttpClient.Instance;
            HttpResponseMessage responseMessage = await httpClient.SendAbsoluteRequestAsync(
                        "M010_BuibetsuShiageList.svc/WriteBuiBetsuShukeiShiageList_Update"
                        , wsBuibestuShiageListParam);
            string status = ServiceUtility.GetStatus(responseMessage);

            // Only the status string is returned; the response body is not read.
            return status;
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true; base.Dispose runs in every case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

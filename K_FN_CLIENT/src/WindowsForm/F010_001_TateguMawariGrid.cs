/*
 * Binds the detail rows of the view model to a MultiRow grid and keeps the grid, the view model
 * and the parent screen in step while the user edits. In CellParsing, typed text becomes master
 * codes, trimmed names or checked formulas. Edits to the formula, multiplier or count columns
 * recalculate the row's quantity against the parent's active main row. One PreviewKeyDown handler
 * sits on the grid and on every editing control; it sends keys either to view-model commands or to
 * the private navigation helpers, and every move ends in setNewMawariActiveCell. SetParantControl
 * and SetData must run before any input, because most handlers use the parent and the view model
 * without null checks.
 */
using GrapeCity.Win.MultiRow;
using GrapeCity.Win.MultiRow.InputMan;
using K_FN_CLIENT.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.Modeler;
using SOLREMEX.ViewEnum;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using K_FN_CLIENT.View;
using static SOLREMEX.Constant.FnCommonConstant;

namespace K_FN_CLIENT.WindowsForm
{
	public partial class F010_001_TateguMawariGrid : UserControl
	{
		#region "デザイナ部品"
		private System.ComponentModel.IContainer components;
		private KFnGcMultiRow kFnGcMultiRow1;
		private F010_001_TateguMawariGridTemplate f010_001_TateguMawariGridTemplate1;
		/// <summary>
		/// createContextMenu and contextMenuStripMawari_Opening address this menu's items by index,
		/// so the order must stay as it is: 0 master reference, 1 separator, 2 to 9 edit commands,
		/// 10 separator, 11 and 12 display modes, 13 separator, 14 and 15 detail copy and clear, 16
		/// separator, 17 column-width reset.
		/// </summary>
		private System.Windows.Forms.ContextMenuStrip tateguMawariContextMenu;
		private System.Windows.Forms.ToolStripMenuItem マスター参照ToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem 切り取りToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem コピーToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 貼り付けToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 行挿入空白ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 行挿入ｺﾋﾟｰToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem クリアToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 行削除ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 行追加ToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem 名称表示ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem コード表示ToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSepartor3;
		private System.Windows.Forms.ToolStripMenuItem 細目コピーToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 細目クリアToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSepartor4;
		private System.Windows.Forms.ToolStripMenuItem 列幅を標準に戻すToolStripMenuItem;
		#endregion

		#region "コントローラプロパティ"
		/// <summary>
		/// テンプレート
		/// </summary>
		public F010_001_TateguMawariGridTemplate template { get; set; }
		/// <summary>
		/// 建具配置転写画面のViewModel
		/// </summary>
		private VmTateguLandania vmTateguLandania { get; set; }

		/// <summary>
		/// GcMultiRowのインスタンスを外部に公開するプロパティです。
		/// </summary>
		public KFnGcMultiRow MultiRow
		{
			get
			{
				return kFnGcMultiRow1;
			}
		}
		/// <summary>
		/// 繰り返し部の列数
		/// </summary>
		public int ColumnCount
		{
			get
			{
				return kFnGcMultiRow1.Columns.Count;
			}
		}
		/// <summary>
		/// 繰り返し部の行数
		/// </summary>
		public int RowCount
		{
			get
			{
				return kFnGcMultiRow1.Rows.Count;
			}
		}
		/// <summary>
		/// 繰り返し部の選択行数
		/// </summary>
		public int SelectedRowCount
		{
			get
			{
				return kFnGcMultiRow1.SelectedRows.Count;
			}
		}
		/// <summary>
		/// 繰り返し部の選択セル数
		/// </summary>
		public int SelectedCellCount
		{
			get
			{
				return kFnGcMultiRow1.SelectedCells.Count;
			}
		}
		/// <summary>
		/// 繰り返し部の選択行を取得
		/// </summary>
		public IEnumerable<Row> SelectedRows
		{
			get
			{
				return kFnGcMultiRow1.SelectedRows;
			}
		}
		/// <summary>
		/// 繰り返し部の選択セルを取得
		/// </summary>
		public IEnumerable<Cell> SelectedCells
		{
			get
			{
				return kFnGcMultiRow1.SelectedCells;
			}
		}
		/// <summary>
		/// 繰り返し部のカレント行を取得
		/// </summary>
		public Row CurrentRow
		{
			get
			{
				return kFnGcMultiRow1.CurrentRow;
			}
		}

		/// <summary>
		/// カレント行明細のゲット/セットを行います。
		/// </summary>
		public Cell CurrentCell
		{
			get
			{
				return kFnGcMultiRow1.CurrentCell;
			}
			private set
			{
				if (this.MultiRow.CurrentCell != value)
				{
					this.MultiRow.CurrentCell = value;
				}
			}
		}
		/// <summary>
		/// カレント行明細の直前の表示位置
		/// </summary>
		private CellPosition CurrentCellPosition { get; set; }
		/// <summary>
		/// Set to true in gcCombo_DropDownOpened and back to false in gcCombo_DropDownClosed; no
		/// other code here changes it.
		/// </summary>
		private bool isDropDownOpend { get; set; }

		private enum CAUSE_CLOSE_DROP_DOWN
		{
			/// <summary>
			/// コンボボックスのリストをマウスでクリックすることによりドロップダウンを終了した
			/// </summary>
			MOUSE_CLICK,

			/// <summary>
			/// コンボボックスのリストでエンターキーを押すことによりドロップダウンを終了した
			/// </summary>
			KEY_ENTER,
		}

		/// <summary>
		/// Records why the last drop-down closed. gcCombo_DropDownOpened sets it to MOUSE_CLICK,
		/// and gcCombo_DropDownClosed moves to the next cell only for that value.
		/// </summary>
		private F010_001_TateguMawariGrid.CAUSE_CLOSE_DROP_DOWN causeCloseDropDow { get; set; }

		/// <summary>
		/// The combo's SelectedValue at the moment its list opened, before the user picks an item.
		/// </summary>
		private object oldSelectedValue { get; set; }

		/// <summary>
		/// Logical Focus が変化したことを示すフラグ
		/// エラーをポップアップする時に、IsActiveフラグセットの前に行う必要があり、
		/// OnLostFocusのタイミングでは遅く、フラグを立てられないため
		/// </summary>
		private bool logicalFocusChanged { get; set; }
		/// <summary>
		/// 建具枚割（明細）の表示モード
		/// </summary>
		private F010_DISPLAY_MODE displayModeSetting { get; set; }

		/// <summary>
		/// 建具枚割（明細）の表示モード　基準値
		/// </summary>
		private F010_DISPLAY_MODE baseDisplayModeSetting { get; set; }
		/// <summary>
		/// The value the cell held when editing began, captured in MultiRow_CellBeginEdit.
		/// </summary>
		private object mawariEditStartValues { get; set; }

		/// <summary>
		/// 建具配置転写画面の参照
		/// </summary>
		public F010_001_TateguLandania parent { get; set; }
		/// <summary>
		/// 最後に使用したImeMode
		/// </summary>
		public ImeMode? imeMode { get; set; }

		/// <summary>
		/// DataBinding処理がすべて完了したかをあらわす
		/// DataBindingCompleteで監視し
		/// trueに変更している
		/// </summary>
		public bool isDataBindComplete { get; set; }

		/// <summary>
		/// Selects which rows SetFusenColor repaints: the selected rows (or the rows of the
		/// selected cells), or every visible row.
		/// </summary>
		public enum F010_SET_FUSEN_COLOR_MODE
		{
			SELECTED_ROWS,
			ALL,
		}

		/// <summary>
		/// セルの背景色
		/// </summary>
		public enum CELL_BACKCOLOR_TYPE
		{
			/// <summary>
			/// 編集不可セル
			/// </summary>
			READONLY,
			/// <summary>
			/// 仕上げ・規格編集可セル
			/// </summary>
			SHIAGEKIKAKU,
			/// <summary>
			/// 単位編集可セル
			/// </summary>
			TANI,
			/// <summary>
			/// 通常
			/// </summary>
			DEFAULT,
		}
		#endregion

		#region "ログ変数"
		string methodName { get; set; }

		/// <summary> ストップウォッチ <summary>
		System.DateTime dt { get; set; }

        /// <summary> 処理速度 <summary>
        string result_Time { get; set; }

		#endregion

		#region "コンストラクタ"
		/// <summary>
		/// コンストラクタです。
		/// </summary>
		public F010_001_TateguMawariGrid()
		{
			// Must run first, because the handler registrations below and createContextMenu use
			// the grid and the menu items it creates.
			this.InitializeComponent();

			// セルパースイベントの登録
			this.kFnGcMultiRow1.CellParsing +=
				this.kFnGcMultiRow1_CellParsing;

			// テンプレートへの参照を取得します
			this.template = this.kFnGcMultiRow1.Template as F010_001_TateguMawariGridTemplate;

			// A single keystroke opens the editor, so the editing control appears early and gets
			// its key handlers in EditingControlShowing.
			this.kFnGcMultiRow1.EditMode = EditMode.EditOnKeystroke;

			// Every editing control passes through this handler, which attaches key handling,
			// drop-down tracking and IME handling to it.
			this.kFnGcMultiRow1.EditingControlShowing += this.kFnGcMultiRow1_EditingControlShowing;

			// なぜかPreviewKeyDownははForrm直下のコントロールでしか取得できない
			// なのでForm直下のKFnGcMultiRow1でキーイベントをハンドルする
			this.kFnGcMultiRow1.PreviewKeyDown +=
				this.kFnGcMultiRow1_MawariPreviewKeyDown;

			// 繰り返し部クリック時<編集可能なセル>では入力状態に入るように設定
			this.MultiRow.CellClickEditable = true;

			// MultiRow繰り返し部の行ヘッダ列は常時、表示される「フリーズセル」に設定。
			this.MultiRow.FreezeLeftCellIndex = 0;
			// 繰り返しレイアウトの拡大縮小比変更時イベント
			this.MultiRow.ZoomFactorChanged +=
				this.MultiRow_ZoomFactorChanged;
			// 繰返しレイアウトのセル編集開始時イベント
			this.MultiRow.CellBeginEdit +=
				this.MultiRow_CellBeginEdit;
			// Cellの値変更時イベント
			this.MultiRow.CellValueChanged +=
				this.MultiRow_CellValueChanged;

			// Sets the text and click action of the menu items that InitializeComponent created.
			this.createContextMenu();
			this.queryDisplayModeBaseSettingValue();

			// エンターキーのショートカットはLoadの段階で無効化
			this.MultiRow.ShortcutKeyManager.Unregister(Keys.Return);

			// マウスクリック時にもコマンドステートを更新
			#region "コマンドステート更新用ハンドラ登録"
			this.Click +=
				(s, e) => System.Windows.Input.CommandManager.InvalidateRequerySuggested();
			// 2017/02/02 クリックが効かないため追記
			this.MultiRow.Click +=
				(s, e) => System.Windows.Input.CommandManager.InvalidateRequerySuggested();
			#endregion

			// 建具枚割の繰り返し部クリック時フォーカスを繰り返し部に移動させる
			// 修正履歴：#3206
			this.MultiRow.CellMouseDown += this.MultiRow_CellMouseDown;

			// 初期表示時に繰り返し部にデータを入れるとセルの高さが
			// (デザインが大きいので？)おかしくなる
			// DataBindingCompleteイベントをつくることで、
			// 次回から正常に初期化されるように。
			this.MultiRow.DataBindingComplete += this.MultiRow_DataBindingComplete;

			// コンテキストメニューを登録
			this.ContextMenuStrip = tateguMawariContextMenu;

			// 建具配置転写の繰り返し部では文字入力状態で入るようにし
			// ImeModeは対応していないので、ContextMenuStill.Opened,Closedを監視して
			// ImeModeのオンオフを切り替えます

			this.ContextMenuStrip.Opening += this.contextMenuStripMawari_Opening;
			this.ContextMenuStrip.Opened += this.ContextMenuStrip_Opened;
			// Closed turns the IME back on; contextMenuStripMawari_Opening is the handler that
			// sets it to Off.
			this.ContextMenuStrip.Closed += this.ContextMenuStrip_Closed;
		}
		#endregion

		#region MultiRowのイベント(建具配置転写 繰り返し部)
		/// <summary>
		/// 繰り返し部にデータ登録をする際
		/// 初回はデフォルト行の高さが不正になるのでくずしてしまう
		/// DataBindに成功したら、IsDataBindCompleteフラグに
		/// 正常にデータバインドできたというマークを付ける。とりあえず
		/// 繰り返し部だけ。
		/// <param name="sender">イベントを発生させたオブジェクト</param>
		/// <param name="e">イベント引数</param>
		/// </summary>
		private void MultiRow_DataBindingComplete(object sender, MultiRowBindingCompleteEventArgs e)
		{
			// Set once and never cleared here, so it only shows that at least one binding has
			// completed.
			isDataBindComplete = true;
		}

		/// <summary>
		/// 繰り返し部セルのマウスによるクリック時の操作終了時に
		/// イベントが発生します。
		/// Ctrl押下時はセルの選択を解除し、
		/// それ以外はフォーカスを繰り返し部に更新させます。
		/// <param name="sender">呼出し元</param>
		/// <param name="e">イベント引数</param>
		/// </summary>
		private void MultiRow_CellMouseDown(object sender, CellMouseEventArgs e)
		{
            // cellを複数選択した状態でcellをクリックしていると選択解除できなかったので、
            // ここで解除処理を行う
            if (System.Windows.Input.ModifierKeys.Control == System.Windows.Input.Keyboard.Modifiers) {
				// When Ctrl is the only modifier, every selected cell in every row is deselected
				// before the click takes effect. Ctrl+Shift does not match the equality test and
				// takes the other branch.
				foreach (Row row in this.MultiRow.Rows)
				{
					foreach (Cell cellItem in row.Cells)
					{
						if (cellItem.Selected)
						{
							cellItem.Selected = false;
						}
					}
				}
			} else {
				// Any other click tells the parent that the detail grid now holds the logical
				// focus, and flags on the parent that the focus changed.
				parent.setLogicalFocusValue(F010_LOGICAL_FOCUS.MAWARI);
				parent.logicalFocusChanged = true;
			}
		}
		#endregion

		#region "パブリック"
		private void MultiRow_CellBeginEdit(object sender, CellBeginEditEventArgs e)
		{
			// Reads the cell by row and cell index before the edit changes its value.
			mawariEditStartValues = this.MultiRow.Rows[e.RowIndex].Cells[e.CellIndex].Value;
		}
		/// <summary>
		/// Cellの値が変更したのち、DataBindingされた値をモデルに
		/// 書き出す
		/// </summary>
		/// <param name="sender">イベントの発生源</param>
		/// <param name="e">発生したイベント</param>
		private void MultiRow_CellValueChanged(object sender, CellEventArgs e)
		{
			// The parent's active main row is the base that the detail quantity is calculated
			// from.
			VmTateguHontaiMergeInf parentData = parent.getHontaiActiveRow();
			VmTateguMawariMergeInf MawariRow =
				this.MultiRow.Rows[e.RowIndex].DataBoundItem as VmTateguMawariMergeInf;

			// 計算欄
			if (e.CellName == this.template.mawariKeisanShikiColumnName
				|| e.CellName == this.template.mawariBaisuColumnName
				|| e.CellName == this.template.mawariKashoColumnName
			)
			{
				// Only the formula, multiplier and count columns feed the quantity, so other
				// columns skip the recalculation. CalcTateguMawari writes its result into
				// MawariRow, and the Refresh below shows it.
				SOLREMEX.CheckCalc.Tategu.CalcTateguMawari(MawariRow, parentData.HontaiInfo);
			}
			this.MultiRow.Refresh();
			// Passes the state to the parent's undo/redo buffer after every value change, whether
			// or not the column was a calculation column.
			parent.mawariRedoUndoBufferCollect(false);
		}

		/// <summary>
		/// データバインディングを行う。
		/// </summary>
		internal void SetDataSource(bool lodingFlg = false)
		{
			// Nothing is bound until SetData has stored a view model.
			if (vmTateguLandania == null) { return; }

			// Layout stays suspended while the source is swapped and the positions are restored.
			this.MultiRow.SuspendLayout();

			// 以前の決定位置を記録する
			CellPosition rowFirst = this.MultiRow.FirstDisplayedCellPosition;
			// Taken from the value EditingControlShowing saved, i.e. the cell last opened for
			// editing, because clearing the data source below empties the grid's rows.
			CellPosition rowCurrent = this.CurrentCellPosition;

			// いったんクリアしないと便せんを再取得しない
			this.MultiRow.DataSource = null;

			// 再バインド
			this.MultiRow.DataSource =
				vmTateguLandania.MawariData;

			// 付箋の色を反映する
			// 2019/05/08 No.3154 読み込み時は全てのデータに色を付けないように修正
			if (!lodingFlg) {
				// During loading (lodingFlg true) rows keep their plain colours; otherwise every
				// visible row is recoloured from its sticky-note colour.
				this.SetFusenColor(F010_SET_FUSEN_COLOR_MODE.ALL);
			}

			// undoRedo
			if (parent.isInvalidMawariData)
			{
				// 有効なマワリ行がない！！
				// 表示位置をセルベースで再セットする
				parent.isInvalidMawariData = false;
				// When the parent reports no valid detail row, the parent also supplies the cell
				// to make current. The flag is reset so the next rebind takes the normal path.
				this.MultiRow.FirstDisplayedCellPosition = rowFirst;
				this.MultiRow.CurrentCellPosition = parent.RowCellPosition;
				this.MultiRow.ResumeLayout();

				// レイアウト値取得のためのリフレッシュ
				this.MultiRow.Refresh();
			}
			else
			{
				// 表示セルの列がひとつ以上で行が0以上だったら
				if ((rowFirst.CellIndex >= 1)
					&& (rowFirst.RowIndex >= 0))
				{
					// 位置復元を試みる
					this.MultiRow.FirstDisplayedCellPosition = rowFirst;

					// カレントセルが先頭ならば復元を試みる
					if (rowCurrent.CellIndex == 0)
					{
						// 行をカレントにする
						this.setNewCurrentVisibleCell(rowCurrent.RowIndex, rowCurrent.CellIndex);
					}
					// カレントセルの表示状態を確認する
					else if (!this.MultiRow.Rows[rowCurrent.RowIndex]
						.Cells[rowCurrent.CellIndex].Visible)
					{
						// 行をカレントにする
						this.setNewCurrentVisibleCell(rowCurrent.RowIndex, rowCurrent.CellIndex);
					}
					else
					{
						// カレントセルを再設定する
						this.MultiRow.CurrentCellPosition = rowCurrent;
					}
				}

				// The restore above runs only when the first displayed cell was past column 0 on a
				// real row. If the current cell was in column 0 or is now hidden,
				// setNewCurrentVisibleCell replaces it with the nearest movable cell of that row.
				this.MultiRow.ResumeLayout();
				this.Refresh();
			}
		}
		#endregion

		#region "プライベート"
		/// <summary>
		/// 建具枚割（明細）の表示モードを設定値を返却します。
		/// </summary>
		/// <returns>建具枚割（明細）の表示モード</returns>
		private F010_DISPLAY_MODE queryDisplayModeBaseSettingValue()
		{
			// F010_DISPLAY_MODE.NULL means no mode has been chosen yet; in that case the base
			// setting is returned.
			F010_DISPLAY_MODE result = this.displayModeSetting;

			// 建具枚割（明細）の表示モードが未設定の場合はデフォルト値の設定を返却
			if (result == F010_DISPLAY_MODE.NULL)
			{
				return this.baseDisplayModeSetting;
			}

			return result;
		}

		/// <summary>
		/// 操作不能状態でのイベント発生などによるデータ不整合を避けるため
		/// MustInherit=False用の引用元格納場所を追加する
		/// </summary>
		/// <param name="parent"></param>
		internal void SetParantControl(F010_001_TateguLandania parent)
		{
			// Handlers here call the parent without null checks, so this must be called before the
			// grid receives any input.
			this.parent = parent;
		}

		/// <summary>
		/// セルエディタ（Control）が生成された場合、インスタンスは再生成されないので
		/// ここでイベントを登録する
		/// </summary>
		/// <param name="sender">イベント発生源（Multirow）</param>
		/// <param name="e">イベント引数</param>
		private void kFnGcMultiRow1_EditingControlShowing(object sender, EditingControlShowingEventArgs e)
		{
			// 編集可能なセルについては、コントロール表示時に
			// 以前の位置情報を記録する
			this.CurrentCellPosition = this.MultiRow.CurrentCellPosition;

			#region "DropDown表示状態を監視するためのイベント登録(コンボボックスのみ実施)"
			// Only combo editors get drop-down tracking. Their ReadOnly is forced off so the combo
			// text can be typed into.
			GcComboBoxEditingControl combo = e.Control as GcComboBoxEditingControl;
			if (combo != null)
			{
				combo.ReadOnly = false;
				// 項目に割り当てるキーを使用中が選択リストを開く操作を行った
				// 操作を終了させるためのイベントハンドラを登録する。
				// 何回もハンドラを重複登録するとスタックオーバーフローが発生するので
				// 一度削除してから登録しています。
				combo.DropDownOpened -= this.gcCombo_DropDownOpened;
				// Removing the handler before adding it keeps exactly one subscription, because
				// the same editing control instance is shown again for later cells.
				combo.DropDownOpened += this.gcCombo_DropDownOpened;
				// DropDownClosedイベントの登録処理です。
				combo.DropDownClosed -= this.gcCombo_DropDownClosed;
				combo.DropDownClosed += this.gcCombo_DropDownClosed;
			}
			#endregion

			#region "繰り返し部プレビューKeyDown用ハンドラを登録"
			e.Control.PreviewKeyDown -= this.kFnGcMultiRow1_MawariPreviewKeyDown;
			// The editing control holds the focus while editing, so it needs the same preview
			// handler as the grid for keys to reach the command and navigation logic.
			e.Control.PreviewKeyDown += this.kFnGcMultiRow1_MawariPreviewKeyDown;
			#endregion

			#region "繰り返し部キーダウン用ハンドラを登録"
			e.Control.KeyDown -= this.kFnGcMultiRow1_KeyDown;
			// The editor's KeyDown is where keys already handled in the preview stage (vertical
			// moves, Ctrl+V) are swallowed.
			e.Control.KeyDown += this.kFnGcMultiRow1_KeyDown;
			#endregion

			// The editor gets the grid's menu, so a right-click while editing shows the same
			// commands.
			e.Control.ContextMenuStrip = tateguMawariContextMenu;

			// 編集開始時にImeModeがOffだったときは、
			// 最後に使用したImeMode（なければOn）をセットする
			if (e.Control.ImeMode == ImeMode.Off)
			{
				// Example: the editor opens with IME Off while imeMode holds Hiragana from an
				// earlier cell; Hiragana is restored. If no mode has been remembered, On is used.
				e.Control.ImeMode = this.imeMode ?? ImeMode.On;
			}
			// LostFocusのタイミングで最後にフォーカスがあったセルのImeModeを格納する
			e.Control.LostFocus -= this.editingControl_LostFocus;
			e.Control.LostFocus += this.editingControl_LostFocus;
		}

		/// <summary>
		/// 編集コントロールのフォーカス喪失時に最後のImeModeを格納する
		/// </summary>
		private void editingControl_LostFocus(object sender, EventArgs e)
		{
			Control control = sender as Control;
			// Off and Disable are never remembered, so leaving a cell with the IME off
			// keeps the earlier on-state for the next editor.
			if (control != null && control.ImeMode != ImeMode.Off && control.ImeMode != ImeMode.Disable)
			{
				this.imeMode = control.ImeMode;
			}
		}

		// バグ修正：#2926
		/// <summary>
		/// 繰り返し部Zoom倍率変更イベント時実行される、処理
		/// 3/4倍密度がぼやけるのなんとかする
		/// </summary>
		/// <param name="sender">発生源</param>
		/// <param name="e">発生イベント引数</param>
		private void MultiRow_ZoomFactorChanged(object sender,
			EventArgs e)
		{
			// Only zoom changes made while Ctrl is the sole modifier key are snapped to steps;
			// other changes keep the factor they were given.
			if (Control.ModifierKeys == Keys.Control)
			{
				float currentZoomFactor = (sender as GcMultiRow).ZoomFactor;
				double currentZoomPersentage = 
					this.vmTateguLandania.MawariZoomPersent;
				// The direction comes from comparing the grid's new factor with the last snapped
				// percentage stored in the view model.
				bool isZoomPersentUp = (currentZoomFactor - currentZoomPersentage) > 0;

				// Equal values mean the factor already sits on the stored step, so nothing is
				// snapped.
				if ((currentZoomPersentage - currentZoomFactor) == 0) { return; }

				// Zooming in snaps up to the next step of 0.75, 1.0, 1.25, 1.5, 1.75 or 2.0.
				// Example: stored 1.0 and new factor 1.1 fall in the range 1 to 1.25, so both
				// values become 1.25.
				if (isZoomPersentUp)
				{
					// 拡大する！！
					if (currentZoomFactor < 0.75)
					{
						// Below 0.75 the factor becomes 0.75. The separate if that follows does
						// not match, because the local factor is still below 0.75.
						this.vmTateguLandania.MawariZoomPersent = 0.75;
						this.MultiRow.ZoomFactor = 0.75f;
					}
					if (0.75 <= currentZoomFactor &&
						currentZoomFactor < 1)
					{
						this.vmTateguLandania.MawariZoomPersent = 1.0;
						this.MultiRow.ZoomFactor = 1.0f;
					}
					else if (1 <= currentZoomFactor &&
						currentZoomFactor < 1.25)
					{
						this.vmTateguLandania.MawariZoomPersent = 1.25;
						this.MultiRow.ZoomFactor = 1.25f;
					}
					else if (1.25 <= currentZoomFactor &&
						currentZoomFactor < 1.5)
					{
						this.vmTateguLandania.MawariZoomPersent = 1.5;
						this.MultiRow.ZoomFactor = 1.5f;
					}
					else if (1.5 <= currentZoomFactor &&
						currentZoomFactor < 1.75)
					{
						this.vmTateguLandania.MawariZoomPersent = 1.75;
						this.MultiRow.ZoomFactor = 1.75f;
					}
					else if (1.75 <= currentZoomFactor)
					{
						this.vmTateguLandania.MawariZoomPersent = 2.0;
						this.MultiRow.ZoomFactor = 2.0f;
					}
				}
				else
				{
					// 縮小する！！
					if (currentZoomFactor < 0.75)
					{
						// Zooming out snaps to the lower bound of the range the new factor falls
						// in, and below 0.75 it goes to 0.5. Example: stored 1.0 and new factor
						// 0.9 fall in the range 0.75 to 1, so both become 0.75.
						this.vmTateguLandania.MawariZoomPersent = 0.5;
						this.MultiRow.ZoomFactor = 0.5f;
					}
					else if (0.75 <= currentZoomFactor &&
						currentZoomFactor < 1)
					{
						this.vmTateguLandania.MawariZoomPersent = 0.75;
						this.MultiRow.ZoomFactor = 0.75f;
					}
					else if (1 <= currentZoomFactor &&
						currentZoomFactor < 1.25)
					{
						this.vmTateguLandania.MawariZoomPersent = 1.0;
						this.MultiRow.ZoomFactor = 1.0f;
					}
					else if (1.25 <= currentZoomFactor &&
						currentZoomFactor < 1.5)
					{
						this.vmTateguLandania.MawariZoomPersent = 1.25;
						this.MultiRow.ZoomFactor = 1.25f;
					}
					else if (1.5 <= currentZoomFactor &&
						currentZoomFactor < 1.75)
					{
						this.vmTateguLandania.MawariZoomPersent = 1.5;
						this.MultiRow.ZoomFactor = 1.5f;
					}
					else if (1.75 <= currentZoomFactor)
					{
						this.vmTateguLandania.MawariZoomPersent = 1.75;
						this.MultiRow.ZoomFactor = 1.75f;
					}
				}
			}
		}

		#region "Cell Parsing イベント"
		/// <summary>
		///  繰り返し部の指定したセルの値パース時（設定型との相互変換）を実行した時に発生します。
		/// 分類・科目・集計・仕上げ名コード・規格名コード・単位はコード値に変換し、
		/// 乗数・加算値は数値に変換します。
		/// 仕上げ名・規格名は設定バイト数で切り捨て、
		/// 上段の余りは下段が空の場合に下段へ送ります。
		/// 計算式は書式に合わない場合nullを入力します。
		/// </summary>
		/// <param name="sender">イベント引数(ProductCodesMultiRow)</param>
		/// <param name="e">CellParsing用のイベント引数</param>
		private void kFnGcMultiRow1_CellParsing(object sender, GrapeCity.Win.MultiRow.CellParsingEventArgs e)
		{
			// Parsing replaces the typed text in e.Value with the value to store. item is the
			// row's bound view-model object, which the name-code cases also write to directly.
			GcMultiRow grid = sender as GcMultiRow;
			VmTateguMawariMergeInf item =
				this.MultiRow.Rows[e.RowIndex].DataBoundItem as VmTateguMawariMergeInf;

			// Only row cells are converted here; header and footer cells are left to the grid.
			if (e.Scope == CellScope.Row)
			{
				Cell cellItem = grid.Rows[e.RowIndex].Cells[e.CellIndex];
				// The switch is keyed on the cell's DataField, while the change and calculation
				// checks below use the cell name from the template.
				string columnName = grid.Rows[e.RowIndex].Cells[e.CellIndex].DataField;
				string 
					inputVal = e.Value as String;

				// カスタマイズが必要なセルかどうか調べます
				switch (columnName)
				{
					// Numeric text is matched against HANYO_MEISHO_KBN and any other text against
					// HANYO_NM. With no match null is stored, so unknown input clears the cell.
					case "BUNRUI_KBN":
						#region "分類のオリジナル変換ロジック(分類コードの正常値はint型)"
						int ret;
						if (int.TryParse(inputVal, out ret))
						{
							var bunrui =
								this.vmTateguLandania.MawariBunruiList
								.FirstOrDefault(x => x.HANYO_MEISHO_KBN == ret);
							if (bunrui == null)
							{ e.Value = null; }
							else { e.Value = bunrui.HANYO_MEISHO_KBN; }
						}
						else
						{
							var bunrui2 =
								this.vmTateguLandania.MawariBunruiList
								.FirstOrDefault(x => x.HANYO_NM == inputVal);
							if (bunrui2 == null)
							{ e.Value = null; }
							else { e.Value = bunrui2.HANYO_MEISHO_KBN; }
						}
						#endregion
						break;
					// The partner code sits in the cell to the right (CellIndex + 1). Together the
					// two codes select one entry of ShiageNameList.
					case "SHIAGE_NM_CD_KBN_KAMOKU":
						int skCodeKInt = 0;
						object ssCode = grid.Rows[e.RowIndex].Cells[e.CellIndex + 1].Value;
						string ctemp =(e.Value as String);
						#region "科目名コードのオリジナル変換ロジック"
						if (int.TryParse(ctemp, out skCodeKInt))
						{
							e.Value = skCodeKInt;
						}
						else
						{
							e.Value = null;
						}

						// Both codes must be integers before the names are refreshed. A pair with
						// no list entry blanks both name lines instead of leaving the old text,
						// and found names are cut with CutByteStrings to 40.
						if (ctemp != null && ssCode != null
							&& int.TryParse(ctemp, out skCodeKInt)
							&& int.TryParse(ssCode.ToString(), out int ssCodeKInt))
						{
							var shiageName = this.vmTateguLandania.ShiageNameList
								.Where(x => x.KAMOKU_CD_KBN == skCodeKInt
								&& x.SHIAGE_NM_CD_KBN == ssCodeKInt)
								.FirstOrDefault();
							item.MawariInfo.SHIAGE_NM_JODAN = 
								CopyAndPasteUtility.CutByteStrings(shiageName==null ? string.Empty : shiageName.SHIAGE_NM_JODAN, 40);
							item.MawariInfo.SHIAGE_NM_GEDAN = 
								CopyAndPasteUtility.CutByteStrings(shiageName==null ? string.Empty : shiageName.SHIAGE_NM_GEDAN, 40);
						}
						#endregion
						break;
					// Mirror of the previous case: here the partner code is in the cell to the
					// left (CellIndex - 1), and the typed value is the second code of the pair.
					case "SHIAGE_NM_CD_KBN_SHIAGE":
						int skCodeSInt = 0;
						int ssCodeSInt = 0;
						object scode = grid.Rows[e.RowIndex].Cells[e.CellIndex - 1].Value;
						string sstemp = (e.Value as String);
						#region "仕上げ名コードのオリジナル変換ロジック"
						if (int.TryParse(sstemp, out ssCodeSInt))
						{
							e.Value = ssCodeSInt;
						}
						else
						{
							e.Value = null;
						}

						if (scode != null && sstemp != null
							&& int.TryParse(scode.ToString(), out skCodeSInt)
							&& int.TryParse(sstemp, out ssCodeSInt))
						{
							var shiageName = this.vmTateguLandania.ShiageNameList
								.Where(x => x.KAMOKU_CD_KBN == skCodeSInt
								&& x.SHIAGE_NM_CD_KBN == ssCodeSInt)
								.FirstOrDefault();
							item.MawariInfo.SHIAGE_NM_JODAN = 
								CopyAndPasteUtility.CutByteStrings(shiageName == null ? string.Empty : shiageName.SHIAGE_NM_JODAN, 40);
							item.MawariInfo.SHIAGE_NM_GEDAN = 
								CopyAndPasteUtility.CutByteStrings(shiageName == null ? string.Empty : shiageName.SHIAGE_NM_GEDAN, 40);
						}
						#endregion
						break;
					// The same pairing for specification names, with the partner code to the
					// right. The names go into KikakuInfo rather than MawariInfo.
					case "KIKAKU_NM_CD_KBN_KAMOKU":
						int kikaCodekaInt = 0;
						int kikiCodeka = 0;
						int kikaCodeka = 0;//規格名コードのオリジナル変換ロジック
						
						object kikiCode = grid.Rows[e.RowIndex].Cells[e.CellIndex+1].Value;
						string temp =(e.Value as String);
						
						if (int.TryParse(temp, out kikaCodekaInt))
						{
							e.Value = kikaCodekaInt;
						}
						else
						{
							e.Value = null;
						}
						
						if (temp!= null && kikiCode!= null
							&& int.TryParse(temp, out kikaCodeka)
							&& int.TryParse(kikiCode.ToString(), out kikiCodeka))
						{
							var kikakuName = this.vmTateguLandania.KikakuNameList
								.Where(x => x.KAMOKU_CD_KBN == kikaCodeka
								&& x.KIKAKU_CD_KBN == kikiCodeka)
								.FirstOrDefault();
							item.KikakuInfo.KIKAKU_NM_JODAN = 
								CopyAndPasteUtility.CutByteStrings(kikakuName == null ? string.Empty : kikakuName.KIKAKU_NM_JODAN, 40);
							item.KikakuInfo.KIKAKU_NM_GEDAN = 
								CopyAndPasteUtility.CutByteStrings(kikakuName == null ? string.Empty : kikakuName.KIKAKU_NM_GEDAN, 40);
						}
						break;
					// The partner code is to the left. A matching KikakuNameList entry supplies
					// both names, and a missing entry blanks them.
					case "KIKAKU_NM_CD_KBN_KIKAKU":
						int kikiCodeki = 0;
						int kikaCodeki = 0;
						int kikaCodekiInt = 0;//規格名コードのオリジナル変換ロジック
						object kikaCode = grid.Rows[e.RowIndex].Cells[e.CellIndex-1].Value;
						string ktemp = (e.Value as String);

						if (int.TryParse(ktemp, out kikaCodekiInt))
						{
							e.Value = kikaCodekiInt;
						}
						else
						{
							e.Value = null;
						}

						if (kikaCode != null && ktemp != null
							&& int.TryParse(kikaCode.ToString(), out kikiCodeki)
							&& int.TryParse(ktemp, out kikaCodeki))
						{
							var kikakuName = this.vmTateguLandania.KikakuNameList
								.Where(x => x.KAMOKU_CD_KBN == kikiCodeki
								&& x.KIKAKU_CD_KBN == kikaCodeki)
								.FirstOrDefault();
							item.KikakuInfo.KIKAKU_NM_JODAN = 
								CopyAndPasteUtility.CutByteStrings(kikakuName == null ? string.Empty : kikakuName.KIKAKU_NM_JODAN, 40);
							item.KikakuInfo.KIKAKU_NM_GEDAN = 
								CopyAndPasteUtility.CutByteStrings(kikakuName == null ? string.Empty : kikakuName.KIKAKU_NM_GEDAN, 40);
						}
						break;

					// Unknown or non-numeric input is rejected, and the cell to the right is
					// cleared as well, so no name stays next to a code that was not accepted.
					case "KAMOKU_CD_KBN":
						#region "科目略称コンボボックスのオリジナル変換ロジック"
						int kamokuKbn;
						if (int.TryParse(inputVal, out kamokuKbn))
						{
							var dicting = this.vmTateguLandania.KamokuNameList
								.FirstOrDefault(x => x.KAMOKU_CD_KBN == kamokuKbn);
							if (dicting != null)
							{
								e.Value = dicting.KAMOKU_CD_KBN;
							}
							else
							{
								// 見つからなければ
								// 入力を受け入れず、隣のセルもクリアする。
								e.Value = null;
								grid.Rows[e.RowIndex].Cells[e.CellIndex+1].Value = null;
							}
						}
						else
						{
							e.Value = null;
							grid.Rows[e.RowIndex].Cells[e.CellIndex+1].Value = null;
						}
						#endregion
						break;
					// Same rule as the KAMOKU_CD_KBN case, checked against ShukeiNameList.
					case "SHUKEI_CD_KBN":
						#region "集計略称コンボボックスのオリジナル変換ロジック"
						int shukeiKbn;
						if (int.TryParse(inputVal, out shukeiKbn))
						{
							var shukeiCode = this.vmTateguLandania.ShukeiNameList
								.FirstOrDefault(x => x.SHUKEI_CD_KBN == shukeiKbn);
							if (shukeiCode != null)
							{
								e.Value = shukeiCode.SHUKEI_CD_KBN;
							}
							else
							{
								e.Value = null;
								grid.Rows[e.RowIndex].Cells[e.CellIndex + 1].Value = null;
							}
						}
						else
						{
							e.Value = null;
							grid.Rows[e.RowIndex].Cells[e.CellIndex+1].Value = null;
						}
						#endregion
						break;
					case "TANI_CD":
						#region "単位コンボボックスのオリジナル変換ロジック"

						// Null input clears the unit and leaves the switch at once.
						if (inputVal == null) { e.Value = null; break; }

						// A single digit is padded with a leading zero before lookup, so typing 5
						// searches for 05.
						if (inputVal.Length == 1
							&& int.TryParse(inputVal, out ret))
						{ inputVal = "0" + ret.ToString(); }

						// The text is tried both as a unit name and as a unit code.
						var tani1 = this.vmTateguLandania.TaniList.FirstOrDefault(x => x.TANI_NM == inputVal );
						var tani2 = this.vmTateguLandania.TaniList.FirstOrDefault(x => x.TANI_CD == inputVal);

						// 空文字が付いて入力区分がよくわからなくなっているとき
						if (tani1 == null && tani2 == null)
						{
							e.Value = null;
							break;
						}

						// 入力された文字が単位名称なら
						if (tani1 != null)
						{
							// A name match wins over a code match, so text that equals both a name
							// and a code stores the code of the named unit.
							e.Value = tani1.TANI_CD;
							break;
						}
						// 入力された文字が単位コードなら
						if (tani2 != null)
						{
							e.Value = tani2.TANI_CD;
							break;
						}

						// ここにきたらだめ
						e.Value = null;
						#endregion
						break;
					case "TATEGU_BAISU":
						#region "乗数の数値型オリジナル変換ロジック"
						// Any value that is not a decimal is left as it is and the method returns
						// at once, skipping the change check, the recalculation and the undo
						// reservation below.
						decimal? baisu = e.Value as decimal?;
						if (baisu == null)
						{
							e.ParsingApplied = true;
							return;
						}
						e.Value = baisu;
                        #endregion
                        break;
					case "KASHO":
						#region "加算値の数値型オリジナル変換ロジック"
						// A null count likewise returns early, with nothing recalculated and no
						// undo entry reserved.
						if (e.Value == null)
						{
							e.ParsingApplied = true;
							return;
						}
						// The decimal is truncated toward zero, so 2.7 is stored as 2 and -1.5 as
						// -1.
						e.Value = (int)((decimal)e.Value);
						#endregion
						break;
					case "SHIAGE_NM_JODAN":
						#region "仕上げ名上段の文字列検査機能"

						if (inputVal == null) { e.Value = null; break; }

						// The upper line is cut to ShiageJodanLength. If the lower cell is empty,
						// the cut-off rest moves into it, cut to ShiageGedanLength. Example: if
						// the cut keeps ABCDE of ABCDEFG, the lower line receives FG. A non-empty
						// lower line is left as it is.
						string s1 = CopyAndPasteUtility.CutByteStrings(inputVal, 
							vmTateguLandania.ShiageJodanLength);
						e.Value = s1;
						if (string.IsNullOrEmpty(grid.Rows[e.RowIndex].Cells[e.CellIndex + 1].Value
							as string))
						{
							string s2 = inputVal.Substring(
							s1.Length, inputVal.Length - s1.Length);

							grid.Rows[e.RowIndex].Cells[e.CellIndex + 1].Value =
								CopyAndPasteUtility.CutByteStrings(s2, vmTateguLandania.ShiageGedanLength);
						}
						// Refresh shows the lower line that was written directly into the
						// neighbouring cell.
						this.MultiRow.Refresh();

						#endregion
						break;
					case "SHIAGE_NM_GEDAN":
						#region "仕上げ名下段の文字列検査機能"
						// The lower line is only cut to its own length; any excess is dropped.
						e.Value = CopyAndPasteUtility.CutByteStrings(inputVal, vmTateguLandania.ShiageGedanLength);
						#endregion
						break;
					case "KIKAKU_NM_JODAN":
						#region "規格名上段の文字列検査機能"

						if (inputVal == null) { e.Value = null; break; }
						//大文字、全角、は言語モデラー側のセッターで行っています
						string s3 = CopyAndPasteUtility.CutByteStrings(inputVal, vmTateguLandania.KikakuJodanLength);
						e.Value = s3;
						if (string.IsNullOrEmpty(grid.Rows[e.RowIndex].Cells[e.CellIndex + 1].Value
							as string))
						{
							string s4 = inputVal.Substring(
							s3.Length, inputVal.Length - s3.Length);

							grid.Rows[e.RowIndex].Cells[e.CellIndex + 1].Value =
								CopyAndPasteUtility.CutByteStrings(s4, vmTateguLandania.KikakuGedanLength);
						}
						this.MultiRow.Refresh();

						#endregion
						break;
					case "KIKAKU_NM_GEDAN":
						#region "規格名下段の文字列検査機能"
						e.Value = CopyAndPasteUtility.CutByteStrings(inputVal, vmTateguLandania.KikakuGedanLength);
						#endregion
						break;
					case "KEISAN_SHIKI":
						#region "計算式の文字列検査機能"
						// RevFormulaLiteral prepares the text with a limit of 40, and the result
						// is kept only if it matches the detail formula format; otherwise the
						// formula is cleared.
						var work =
							K_FN_CLIENT.Utility.ItemEditorUtility.RevFormulaLiteral(inputVal, 40);
						if (TateguLandaniaModeler.IsMatchMawariFormulaFormat(work))
						{ e.Value = work; }
						else { e.Value = null; }
						#endregion
						break;
				}

				// 変更点の確認
				var OldOne = parent.mawariEditStartValues[e.CellName];

				// パースされた値が文字列だったら文字列として比較する
				bool changed = false;

				// The baseline is the parent's edit-start values keyed by cell name. Strings are
				// compared by content.
				if (OldOne is String && e.Value is String)
				{
					changed = (String)OldOne != (String)e.Value;
				}
				else
				{
					changed = OldOne != e.Value;
				}

				// 計算欄の変更時は一時的にパースイベントを解除して
				// 行をコミットしてから計算を行う
				if (e.CellName == this.template.mawariKeisanShikiColumnName
					|| e.CellName == this.template.mawariBaisuColumnName
					|| e.CellName == this.template.mawariKashoColumnName)
				{
					// CalcTateguMawari reads the bound item, so the row is committed first. The
					// handler is detached during the commit so that parsing raised by the commit
					// does not run this method again.
					VmTateguHontaiMergeInf parentData = parent.getHontaiActiveRow();

					// Without an active main row or a bound item, there is no commit and no
					// calculation.
					if (parentData != null && item != null)
					{
						// パースイベントを解除
						this.MultiRow.CellParsing -= this.kFnGcMultiRow1_CellParsing;
						// 行を確定させる
						GrapeCity.Win.MultiRow.EditingActions.CommitRow.Execute(this.MultiRow);
						// パースイベントを戻す
						this.MultiRow.CellParsing += this.kFnGcMultiRow1_CellParsing;

						// 計算
						SOLREMEX.CheckCalc.Tategu.CalcTateguMawari(item, parentData.HontaiInfo);
					}
				}

				// A change to the upper finish name also counts as a change when the lower lines
				// in the item differ from their edit-start values, since parsing can move overflow
				// text into a lower line.
				if (item != null)
				{
					if (e.CellName == template.mawariShiageMeishoUpperColumnName)
					{
						string lowerColumnName = template.mawariShiageMeishoLowerColumnName;
						// 仕上げ上段を変更するとき下段と比較
						if (parent.mawariEditStartValues[lowerColumnName] != item.MawariInfo.SHIAGE_NM_GEDAN)
						{
							changed = true;
						}
					}
					if (e.CellName == template.mawariShiageMeishoUpperColumnName)
					{
						string lowerColumnName = template.mawariKikakuMeishoLowerColumnName;
						// 規格下段と比較
						if (parent.mawariEditStartValues[lowerColumnName] != item.KikakuInfo.KIKAKU_NM_GEDAN)
						{
							changed = true;
						}
					}
				}

				// Marking parsing as applied makes the grid store e.Value as the cell value
				// instead of running its own conversion.
				e.ParsingApplied = true;
				// After the refresh the parent reserves an undo/redo entry for this parsed row
				// cell.
				this.MultiRow.Refresh();

				// 建具配置の変更時にRedumundo Bufferにいれます。
				parent.mawariRedoUndoBufferReserve();
			}
		}
		#endregion
		#endregion

		#region "DataBindの際に利用する情報"
		public IEnumerable<TDataObject> CollectSelectionData<TDataObject>() where TDataObject : class
		{
			// Passes straight to the grid's own CollectSelectionData.
			return this.MultiRow.CollectSelectionData<TDataObject>();
		}

		public TDataObject QueryActiveRecordData<TDataObject>() where TDataObject : class
		{
			// Returns null when there is no current row or its bound item is not a TDataObject.
			TDataObject result = default(TDataObject);

			var activeRow = this.CurrentRow;
			if (activeRow != null)
			{
				result = activeRow.DataBoundItem as TDataObject;
			}

			return result;
		}
		#endregion

		#region  "入力可能最大長の取得"
		public int GetInputtableMaxLength(string cellName)
		{
			// The limit comes from the template, looked up by cell name.
			return this.template.GetInputtableMaxLength(cellName);
		}
		#endregion

		#region "キーイベントハンドラ"

		/// <summary>
		/// キー操作をキャンセルしたいとき
		/// </summary>
		private bool keyDownCancelFlg { get; set; }

		/// <summary>
		/// 繰り返し部の一括操作
		/// なぜかPreviewKeyDownがフォームのコントロールでしか取得できない
		/// 
		/// Form　→　ControlPanel　→　TabControl　→ TabPage　→ ここではないここ　→ MultiRow
		///                                              ここ
		/// 
		/// でイベントをハンドルする
		/// </summary>
		/// <param name="sender">ここは未使用</param>
		/// <param name="e">PreviewKeyDownイベント引数</param>
		private void kFnGcMultiRow1_MawariPreviewKeyDown(
			object sender, PreviewKeyDownEventArgs e)
		{
			// Cleared on every key, so a cancel request from an earlier key never suppresses an
			// unrelated one; only vertical moves set it again below.
			keyDownCancelFlg = false;

			// Data-edit keys are decoded first and take priority over navigation. A matched
			// command runs if CanExecute allows it, and the return below consumes the key either
			// way.
			DATA_EDIT_KEY_ASSIGN assign = KeyOperationUtility.GetAssignDataEditKey(e.KeyData, System.Windows.Input.Keyboard.Modifiers);
			
			// データ編集処理のためのコマンド
			System.Windows.Input.ICommand cmd = null;

			// キーアサインに対応するコマンドを取得する
			switch (assign)
			{
				case DATA_EDIT_KEY_ASSIGN.CUT:
					cmd = this.vmTateguLandania.EditMawariCommandCopy;
					break;
				case DATA_EDIT_KEY_ASSIGN.SHORT_CUT:
					cmd = this.vmTateguLandania.EditMawariCommandCut;
					break;
				case DATA_EDIT_KEY_ASSIGN.CLEAR:
					cmd = this.vmTateguLandania.EditMawariCommandClear;
					break;
				case DATA_EDIT_KEY_ASSIGN.PASTE:
					cmd = this.vmTateguLandania.EditMawariCommandPaste;
					break;
				case DATA_EDIT_KEY_ASSIGN.UNDO:
					cmd = this.vmTateguLandania.EditCommandUndo;
					break;
				case DATA_EDIT_KEY_ASSIGN.REDO:
					cmd = this.vmTateguLandania.EditCommandRedo;
					break;
				case DATA_EDIT_KEY_ASSIGN.INSERT_ROWS:
					cmd = this.vmTateguLandania.EditCommandAppendRows;
					break;
				case DATA_EDIT_KEY_ASSIGN.INSERT_COPY_ROWS:
					cmd = this.vmTateguLandania.EditCommandInsertCopiedRows;
					break;
				case DATA_EDIT_KEY_ASSIGN.DELETE_ROWS:
					cmd = this.vmTateguLandania.EditMawariCommandDeleteRows;
					break;
				case DATA_EDIT_KEY_ASSIGN.RESET_HYOJUN_WIDTH:
					cmd = this.vmTateguLandania.ResetGridFieldWidthCommand;
					break;
			}
			if (cmd != null)
			{
				if (cmd.CanExecute(null))
				{
					cmd.Execute(null);
				}
				return;
			}
			// シフトTab又はTab
			if (e.KeyCode == Keys.Tab)
			{
				// シフト
				if (e.Shift)
				{
					// Tab and Shift+Tab leave the grid through the view model's focus-move
					// command, which runs without a CanExecute check.
					cmd = this.vmTateguLandania.ToGoNextControlCommand;
					cmd.Execute(F010_MOVE_DIRECTION.GoBackPrev);
				}
				//タブ
				else
				{
					cmd = this.vmTateguLandania.ToGoNextControlCommand;
					cmd.Execute(F010_MOVE_DIRECTION.GoNextTabStop);
				}
				return;
			}

			// F1, F8 and F9 run their commands but do not return, so the same key still goes
			// through the checks below.
			if (e.KeyData == Keys.F1)
			{
				if (this.vmTateguLandania.KickCommandMasterReference.CanExecute(null))
				{ this.vmTateguLandania.KickCommandMasterReference.Execute(null); }
			}

			if (e.KeyData == Keys.F8)
			{
				// 表示モードの切り替え処理
				if (this.vmTateguLandania.SwitchDisplayModeCommand.CanExecute(null))
				{
					// F8 switches to name display and F9 to code display.
					this.vmTateguLandania.SwitchDisplayModeCommand.Execute(F010_DISPLAY_MODE.MEISHO);
				}
			}

			if (e.KeyData == Keys.F9)
			{
				// 表示モードの切り替え処理
				if (this.vmTateguLandania.SwitchDisplayModeCommand.CanExecute(null))
				{ this.vmTateguLandania.SwitchDisplayModeCommand.Execute(F010_DISPLAY_MODE.CODE); }
			}

			Keys sKey;
			// シフト押下時はシフトを取り除いたキーで判定する
			if (e.Modifiers == Keys.Shift)
			{
				// XOR with Keys.Shift removes the Shift flag, so Shift+Return compares equal to
				// Keys.Return.
				sKey = e.KeyData ^ Keys.Shift;
			}
			else
			{
				sKey = e.KeyData;
			}


			// エンターキーを押した場合、本体グリッドを繰り返し部のカラムを飛ばして「次の行」に移動する「特別な処理」を行います。
			// （「次」は本体グリッドの項目）
			if (sKey == Keys.Return && this.CurrentCell != null)
			{
				// Plain Enter moves forward (true) and Shift+Enter backward (false); any other
				// modifier leaves the value null.
				bool? move = null;
				// EnterMoveMode=Default 上下ならShift逆向き
				if (e.Modifiers == Keys.None)
				{ move = true; }
				else if (e.Modifiers == Keys.Shift)
				{ move = false; }

				// エンター移動モードが有効であるか
				bool invalidEnterFlg = true;
				
				// invalidEnterFlg stays true only when EnterMoveMode is ACTIVE_ENTER_KEY.
				if (vmTateguLandania.IsEditModeAll 
					|| (!vmTateguLandania.IsEditModeAll))
				{
					if (vmTateguLandania.EnterMoveMode != F010_SWITCH_MOVE_ENTER_MODE.ACTIVE_ENTER_KEY)
					{
						invalidEnterFlg = false;
					}
				}

				// 有効なら横方向に次のセルへ移動する
				if (invalidEnterFlg)
				{
					// In Enter-move mode the cursor runs along the row and wraps to the next or
					// previous row, like Right and Left. With another modifier nothing moves, and
					// execution goes on to the arrow-key handling.
					if (move != null)
					{
						var targetCell = this.getTateguMawariGridNextCell(move.Value);
						this.setNewMawariActiveCell(targetCell);
					}
				}
				else
				{
					// エンター移動モードが無効のとき
					// 縦移動を行う。
					MOVE_CELL_KEY_ASSIGN keyAssign = move.Value ?
						MOVE_CELL_KEY_ASSIGN.DOWN : MOVE_CELL_KEY_ASSIGN.UP;

					// Otherwise Enter moves up or down in the same column, wrapping to the other
					// end of the grid through getActiveUpDownCellEnterKey. isMovableKeyAssign
					// allows this only while the current cell is being edited and no combo list is
					// open.
					if (this.isMovableKeyAssign(this.MultiRow, keyAssign))
					{
						Cell cell = null;
						if (move != null) {
							cell = this.getActiveUpDownCellEnterKey(
							this.MultiRow, keyAssign == MOVE_CELL_KEY_ASSIGN.DOWN ? true : false);
							// Set so the editing control's KeyDown swallows this Enter after the
							// move.
							this.keyDownCancelFlg = true;
						}
						// このメソッドの引数に送るセルが違法であった場合、移動しない
						this.setNewMawariActiveCell(cell);
					}
					// In vertical mode, Enter always ends here, whether or not the cursor moved.
					return;
				}
			}

			#region "繰返し目の上下左右移動処理"
			// Arrow and jump keys decoded here are ignored while the parent reports that it cannot
			// be operated.
			MOVE_CELL_KEY_ASSIGN moveCellKeyAssign =
				KeyOperationUtility.GetAssignMoveCellKey(e.KeyData, System.Windows.Input.Keyboard.Modifiers);

			if (moveCellKeyAssign != MOVE_CELL_KEY_ASSIGN.NULL)
			{
				// 「強制動作」を判定します。
				if (!this.parent.isOperatable())
				{
					return;
				}

				if (this.isMovableKeyAssign(this.MultiRow, moveCellKeyAssign))
				{
					Cell cell = null;

					// Up and Down keep the column and mark the key for suppression. The other keys
					// search only movable cells, and Left and Right wrap between rows.
					switch (moveCellKeyAssign)
					{
						case MOVE_CELL_KEY_ASSIGN.UP:
							cell = this.getActiveUpDownCell(this.MultiRow, false);
							this.keyDownCancelFlg = true;
							break;
						case MOVE_CELL_KEY_ASSIGN.DOWN:
							cell = this.getActiveUpDownCell(this.MultiRow, true);
							this.keyDownCancelFlg = true;
							break;
						case MOVE_CELL_KEY_ASSIGN.LEFT:
							cell = this.getTateguMawariGridNextCell(false);
							break;
						case MOVE_CELL_KEY_ASSIGN.RIGHT:
							cell = this.getTateguMawariGridNextCell(true);
							break;
						case MOVE_CELL_KEY_ASSIGN.LEFT_MOST:
							cell = this.getTateguMawariGridLeftCell();
							break;
						case MOVE_CELL_KEY_ASSIGN.RIGHT_MOST:
							cell = this.getTateguMawariGridRightCell();
							break;
						case MOVE_CELL_KEY_ASSIGN.TOP_LEFT:
							cell = this.getTateguMawariGridFirstCell();
							break;
						case MOVE_CELL_KEY_ASSIGN.BOTTOM_RIGHT:
							cell = this.getTateguMawariGridLastCell();
							break;
					}
					this.setNewMawariActiveCell(cell);	// カレントセルの更新
					return;
				}
			}
			#endregion

			#region "ショートカットキー操作：使用可能な時、かつCellが編集状態でない時"
			// The remaining keys are looked up in the user's shortcut list only when the parent
			// grants shortcut access or the current cell is not being edited, so typing inside an
			// editor is not taken as a shortcut.
			System.Windows.Input.Key key =
				KeyOperationUtility.GetAssignDataEditKey2(e.KeyData, System.Windows.Input.Keyboard.Modifiers);
			if (parent.RequestShortCutAcess()
				|| (CurrentCell != null
					&& !CurrentCell.IsInEditMode))
			{
				if (key != System.Windows.Input.Key.None)
				{
					var sKeyItem = KeyDownMatchShortCutListUtility
						.FindKeyDownMatchShortCutKeyList(parent.vmEditShortCutKeyList, key, System.Windows.Input.Keyboard.Modifiers);

					if (sKeyItem != null)
					{
						var commandStruct = KeyDownMatchShortCutListUtility
							.FindEditShortCutKeyCommmand(sKeyItem, parent.editShortCutKeyCommandList);

						if (commandStruct != null)
						{
							// Most commands take no parameter. The numbered cases instead pass the
							// tag colour, a display mode or an Enter-move mode.
							switch (commandStruct.kinouNum)
							{
								// タグ色の設定を選んだらそれをvmに送り込むようにする
								case 13:
									// The tag colour is read from the parent's current data when
									// the key is pressed.
									if (commandStruct.command.CanExecute(parent.handOverTateguLandaniaInf().TagColor))
									{
										commandStruct.command.Execute(parent.handOverTateguLandaniaInf().TagColor);
									}
									break;
								case 17:
									// 表示モード変更
									if (commandStruct.command.CanExecute(F010_DISPLAY_MODE.MEISHO))
									{
										commandStruct.command.Execute(F010_DISPLAY_MODE.MEISHO);
									}
									break;
								case 18:
									// 表示モード変更
									if (commandStruct.command.CanExecute(F010_DISPLAY_MODE.CODE))
									{
										commandStruct.command.Execute(F010_DISPLAY_MODE.CODE);
									}
									break;
								case 19:
									// エンターキー移動モードを有効にする
									if (commandStruct.command.CanExecute(F010_SWITCH_MOVE_ENTER_MODE.ACTIVE_ENTER_KEY))
									{
										commandStruct.command.Execute(F010_SWITCH_MOVE_ENTER_MODE.ACTIVE_ENTER_KEY);
									}
									break;
								case 20:
									// エンターキー移動モードを無効にする
									if (commandStruct.command.CanExecute(F010_SWITCH_MOVE_ENTER_MODE.IGNORED_ENTER_KEY))
									{
										commandStruct.command.Execute(F010_SWITCH_MOVE_ENTER_MODE.IGNORED_ENTER_KEY);
									}
									break;
								default:
									if (commandStruct.command.CanExecute(null))
									{
										commandStruct.command.Execute(null);
									}
									break;
							}
						}
					}
				}
			}
			#endregion
		}

		/// <summary>
		/// 繰り返し部の編集コントロールのキーダウン時に
		/// Ctrl+Vとキャンセル指示のあったキー操作を抑止します。
		/// </summary>
		/// <param name="sender">イベント発生源</param>
		/// <param name="e">イベント引数</param>
		private void kFnGcMultiRow1_KeyDown(object sender, KeyEventArgs e)
		{
			// Ctrl+V is always swallowed in the editor, so the editor never pastes on its own.
			if (e.KeyCode == Keys.V && e.Modifiers == Keys.Control)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				return;
			}
			// A cancel request from the preview stage is used once and then cleared.
			if (keyDownCancelFlg)
			{
				e.SuppressKeyPress = true;
				e.Handled = true;
				keyDownCancelFlg = false;
			}
		}
		#endregion

		#region "セル操作"
		/// <summary>
		/// 指定行の端のセルを取得します
		/// </summary>
		/// <param name="index"></param>
		/// <param name="sideKind"></param>
		/// <returns></returns>
		public Cell getTateguMawariGridSidesCell(int index, bool sideKind)
		{
			// Out-of-range indexes return null. sideKind true returns the row's first movable cell
			// and false its last; a row with no movable cell also returns null.
			if (-1 < index && index < this.MultiRow.Rows.Count)
			{
				Row dataRecord = this.MultiRow.Rows[index];

				if (dataRecord != null)
				{
					IEnumerable<Cell> candidateCells =
						this.queryMovableTateguMawariCells(dataRecord);

					// 移動不能ならnull
					if (!sideKind) { return candidateCells.LastOrDefault(); }
					else { return candidateCells.FirstOrDefault(); }
				}
			}
			return null;
		}
		/// <summary>
		/// 繰り返し部の隣り合ったセルを返す
		/// </summary>
		/// <param name="direction">移動の方向</param>
		/// <returns></returns>
		private Cell getTateguMawariGridNextCell(bool direction)
		{
			// Looks in the current row for the movable cell nearest to the current cell, after it
			// when direction is true and before it otherwise.
			Cell cell = null;
			// 隣接するセルを探索する
			Cell cField = this.CurrentCell;
			Row row = this.CurrentRow;

			// カレントのカラムのRow全体の選択可能なセルを取得
			IEnumerable<Cell> candidateCells =
				this.queryMovableTateguMawariCells(row);

			// If the current row has no movable cell, the result is null and no move happens.
			if (candidateCells.Any())
			{
				// 右移動
				if (direction)
				{
					// Example: movable cells 2, 4 and 7 with current index 4 give 7 to the right
					// and 2 to the left. From 7, Right wraps to the first movable cell of the next
					// row; from 2, Left wraps to the last movable cell of the previous row.
					cell = candidateCells.ToList().Where(c => c.CellIndex > cField.CellIndex)
						.OrderBy(c => c.CellIndex).FirstOrDefault();

					// アクティブセルが最右端の場合
					if (cell == null)
					{
						// 下の行があるならば探してきて左から取得する
						if (row.Index < this.MultiRow.Rows.Count - 1)
						{
							cell = this.getTateguMawariGridSidesCell(row.Index + 1, true);
						}
					}
				}
				//左移動
				else
				{
					cell = candidateCells.ToList().Where(c => c.CellIndex < cField.CellIndex)
						.OrderBy(c => c.CellIndex).LastOrDefault();

					// アクティブセルが最左端の場合
					if (cell == null)
					{
						// 上の行があるならば探してきて右から取得する
						if (row.Index > 0)
						{
							cell = this.getTateguMawariGridSidesCell(row.Index - 1, false);
						}
					}
				}
			}
			return cell;
		}

		/// <summary>
		/// 最先端に移動する
		/// </summary>
		/// <returns></returns>
		private Cell getTateguMawariGridFirstCell()
		{
			// The first movable cell of row 0.
			return this.getTateguMawariGridSidesCell(0, true);
		}

		/// <summary>
		/// 最後端に移動する
		/// </summary>
		/// <returns></returns>
		private Cell getTateguMawariGridLastCell()
		{
			// Targets the last row reported by QueryLastAlivedMawariRowIndex; a result of -1 falls
			// back to row 0.
			int lastRowIndex =
				TateguLandaniaModeler.QueryLastAlivedMawariRowIndex(
				vmTateguLandania.MawariData
				, -1);

			if (lastRowIndex == -1)
			{
				lastRowIndex = 0;
			}

			return this.getTateguMawariGridSidesCell(lastRowIndex, false);
		}

		/// <summary>
		/// 左に移動する
		/// </summary>
		/// <returns></returns>
		private Cell getTateguMawariGridLeftCell()
		{
			if (this.CurrentRow != null)
			{
				// The left-most movable cell of the current row; with no current row the result is
				// null.
				return this.getTateguMawariGridSidesCell(this.CurrentRow.Index, true);
			}
			return null;
		}

		/// <summary>
		/// 右に移動する
		/// </summary>
		/// <returns></returns>
		private Cell getTateguMawariGridRightCell()
		{
			if (this.CurrentRow != null)
			{
				// The right-most movable cell of the current row; with no current row the result
				// is null.
				return this.getTateguMawariGridSidesCell(this.CurrentRow.Index, false);
			}
			return null;
		}

		/// <summary>
		/// 指定された行の選択可能なセルを調べる
		/// 隠れるセル、読み取り専用セル、ヘッダセルは飛ばす
		/// </summary>
		/// <param name="dataRecord"></param>
		/// <returns></returns>
		private IEnumerable<Cell> queryMovableTateguMawariCells(Row dataRecord)
		{
			var model = dataRecord.DataBoundItem;
			// Cells are filtered by isMovableTateguMawariCell and sorted by CellIndex, and the
			// first, last and nearest searches rely on that order. The query is deferred, so it
			// reflects the cells' state when it is enumerated.
			return (from Cell c in (dataRecord as GrapeCity.Win.MultiRow.Section).Cells
					where this.isMovableTateguMawariCell(c)
					orderby c.CellIndex
					select c);
		}

		/// <summary>
		/// 移動可能なマワリのセルか調べます。
		/// 隠れたセル、読み取り専用セル、ヘッダセルを除く
		/// </summary>
		/// <param name="cell">検査対象のセル</param>
		/// <returns>移動可能かどうか</returns>
		private bool isMovableTateguMawariCell(Cell cell)
		{
			if (vmTateguLandania.AllowEditMawari)
			{
				if (cell.ReadOnly) { return false; }
			}

			// Collapsed, read-only and header cells are never movable, whatever the value of
			// AllowEditMawari.
			if (cell.IsCollapsed) { return false; }

			if (cell.ReadOnly) { return false; }
			if (cell is HeaderCell) { return false; }

			return true;
		}

		/// <summary>
		/// キーアサインからキーを移動可能であるか取得する
		/// </summary>
		/// <param name="grid">建具繰り返し部RB</param>
		/// <param name="assign">取り締まりキーアサイン</param>
		/// <returns>移動可能か</returns>
		private bool isMovableKeyAssign(GcMultiRow grid, MOVE_CELL_KEY_ASSIGN assign)
		{
			// 編集中はグリッド移動の取り締まり
			if (this.CurrentCell != null && this.MultiRow.IsCurrentCellInEditMode)
			{
				// コンボボックスでドロップダウンが開いている時にキー移動を取り締まる
				if (assign == MOVE_CELL_KEY_ASSIGN.UP || assign == MOVE_CELL_KEY_ASSIGN.DOWN)
				{
					// コンボボックスを取り締まり
					GcComboBoxEditingControl combo =
						this.MultiRow.EditingControl as GcComboBoxEditingControl;

					// While editing, only Up and Down pass, and only when the combo's list is
					// closed, so the arrows keep moving through the list items.
					if (combo != null)
					{
						if (combo.DroppedDown)
						{
							// ドロップボックスが開いているので操作を取り締まる
							return false;
						}
					}
				}
				else
				{
					// 上下矢印以外はrejectです
					return false;
				}
			}
			else if (this.CurrentCell != null && !this.MultiRow.IsCurrentCellInEditMode)
			{
				// Outside edit mode Up and Down are refused and other moves pass. With no current
				// cell every move passes.
				if (assign == MOVE_CELL_KEY_ASSIGN.UP || assign == MOVE_CELL_KEY_ASSIGN.DOWN)
				{
					// 編集中でないセルでUp/Downを選択した→移動しないよ
					return false;
				}
			}
			// 取りしめられないよ
			return true;
		}

		/// <summary>
		/// 上下の調査
		/// </summary>
		/// <param name="grid">対象のgrid</param>
		/// <param name="direction">行を上に動かすか下に動かすか</param>
		/// <returns></returns>
		private Cell getActiveUpDownCell(GcMultiRow grid, bool direction)
		{	
			// 上下の行の同じ位置のセルを取得する

			if (this.CurrentCell != null)
			{
				// Returns the cell with the same CellIndex in the row above or below, or null at
				// the first or last row. It does not check whether that cell is movable.
				Row row = grid.CurrentRow;
				int allowCellIndex =
					row.Index + (direction ? +1 : -1);

				if (allowCellIndex > -1 && allowCellIndex < grid.Rows.Count)
				{
					row = grid.Rows[allowCellIndex];
					if (row != null)
					{
						CellCollection cells = row.Cells;
						var hitC = cells.Where(
							x => 0 == x.CellIndex - CurrentCell.CellIndex)
							.FirstOrDefault();
						return hitC;
					}
				}
			}
			return null;
		}

		/// <summary>
		/// エンター押されたら上下の調査
		/// </summary>
		/// <param name="grid">対象のgrid</param>
		/// <param name="direction">行を上に動かすか下に動かすか</param>
		/// <returns></returns>
		private Cell getActiveUpDownCellEnterKey(GcMultiRow grid, bool direction)
		{
			Cell cell = null;

			// 上下の行の同じ位置のセルを取得する
			// 先頭・最終行を越える場合は反対側の行の次のセルを取得する

			if (this.CurrentCell != null)
			{
				// Within the grid's rows this works like getActiveUpDownCell.
				Row row = grid.CurrentRow;
				int allowCellIndex =
					row.Index + (direction ? +1 : -1);

				if (allowCellIndex > -1 && allowCellIndex < grid.Rows.Count)
				{
					row = grid.Rows[allowCellIndex];
					if (row != null)
					{
						CellCollection cells = row.Cells;
						var hitC = cells.Where(
							x => 0 == x.CellIndex - CurrentCell.CellIndex)
							.FirstOrDefault();
						return hitC;
					}
				}
				else
				{
					// Past an edge it wraps. Down from the last row goes to the first movable cell
					// of row 0 to the right of the current index; up from row 0 goes to the last
					// movable cell of the last row to its left. Example: index 3 on the last row,
					// Enter down, movable cells 2 and 5 in row 0: the result is 5.
					Cell field = this.CurrentCell;
					row = grid.Rows[0];

					IEnumerable<Cell> candidateCells =
						this.queryMovableTateguMawariCells(row);

					if (direction)
					{
						cell = candidateCells.ToList().Where(c => c.CellIndex > field.CellIndex)
							.OrderBy(c => c.CellIndex).FirstOrDefault();

						if (row != null && cell != null) 
						{ return cell; }
					}
					else
					{
						row = grid.Rows[this.MultiRow.Rows.Count - 1];

						candidateCells = this.queryMovableTateguMawariCells(row);
						cell = candidateCells.ToList().Where(c => c.CellIndex < field.CellIndex)
							.OrderBy(c => c.CellIndex).LastOrDefault();
						if (row != null && cell != null) 
						{ return cell; }
					}
				}
			}
			// With no such cell the result is null, and setNewMawariActiveCell leaves the cursor
			// where it is.
			return null;
		}

		/// <summary>
		/// Every keyboard and drop-down move ends here. An open edit must end successfully before
		/// the cursor moves; if EndEdit reports that the input failed its check, the cursor stays
		/// where it is.
		/// </summary>
		private void setNewMawariActiveCell(Cell cell)
		{
			// 引数に不正（新規空行などへの移動を「カレントセル」セットしてはならない）
			if (cell == null) { return; }

			// エディットモードであれば、エディットを終了できたら移動する
			if (this.CurrentCell != null && this.MultiRow.IsCurrentCellInEditMode)
			{
				// 入力条件不適合がおきたらfalseを返す
				if (!this.MultiRow.EndEdit())
				{
					return;
				}
			}

			this.MultiRow.CurrentCellPosition =
				new CellPosition(cell.RowIndex, cell.CellIndex);
			// Editing reopens straight away in the target cell, so the user can keep typing
			// without first entering edit mode.
			this.MultiRow.BeginEdit(false);
		}

		/// <summary>
		/// Chooses a movable cell in the given row near oldCellIndex, preferring the nearest one to
		/// its left, else the nearest to its right. Example: movable cells 2, 5 and 8 with old
		/// index 6 give 5; old index 1 gives 2. A row with no movable cell leaves the current cell
		/// unchanged.
		/// </summary>
		public void setNewCurrentVisibleCell(int rowIndex, int oldCellIndex)
		{
			var row = this.MultiRow.Rows[rowIndex];
			var cells = queryMovableTateguMawariCells(row);
			if (cells.Any())
			{
				// 行が異なる場合はまず直前のセルを表示優先で決定する
				var cell =
					cells.Where(x => x.CellIndex < oldCellIndex)
					.OrderBy(x => x.CellIndex).LastOrDefault();

				// 直前のセルがない場合、後ろのセルで探して表示する
				if (cell == null)
				{
					cell =
						cells.Where(x => x.CellIndex > oldCellIndex)
					.OrderBy(x => x.CellIndex).FirstOrDefault();
				}

				if (cell != null)
				{
					this.MultiRow.CurrentCellPosition =
						new CellPosition(cell.RowIndex, cell.CellIndex);
				}
			}
		}

		/// <summary>
		/// 付箋色をそのセルのタイプによって変更するためのもの
		/// </summary>
		/// <param name="cell"></param>
		private void getCellBackColor(Cell cell)
		{
			// Cells are grouped by template name. The computed columns get the read-only
			// background, the finish and specification name lines the name background, and the
			// unit the unit background; every other cell is transparent so the row colour shows
			// through.
			if (cell.Name == this.template.mawariKamokuMeishoColumnName
				|| cell.Name == this.template.mawariShukeiMeishoColumnName
				|| cell.Name == this.template.mawariSuryoColumnName
				|| cell.Name == this.template.mawariGokeiSuryoColumnName
				|| cell.Name == this.template.mawariSeqColumnName)
			{
				cell.Style.BackColor = ColorUtility.ToDrawingColor(vmTateguLandania.ReadOnlyCellBackground.Color);
			}
			else if (cell.Name == this.template.mawariShiageMeishoLowerColumnName
				|| cell.Name == this.template.mawariShiageMeishoUpperColumnName
				|| cell.Name == this.template.mawariKikakuMeishoLowerColumnName
				|| cell.Name == this.template.mawariKikakuMeishoUpperColumnName)
			{
				cell.Style.BackColor = ColorUtility.ToDrawingColor(vmTateguLandania.ShiageKikakuCellBackground.Color);
			}
			else if (cell.Name == this.template.mawariTaniColumnName)
			{
				cell.Style.BackColor = ColorUtility.ToDrawingColor(vmTateguLandania.TaniCellBackground.Color);
			}
			else
			{
				cell.Style.BackColor = Color.Transparent;
			}
		}

		/// <summary>
		/// 付箋の色を入れる
		/// </summary>
		/// <param name="mode">対象の行</param>
		internal void SetFusenColor(F010_SET_FUSEN_COLOR_MODE mode)
		{
			// 設定値がないときは切り替わらないから
			// 色をリセットして一律でかえす

			IEnumerable<Row> rows = null;
			switch (mode)
			{
				case F010_SET_FUSEN_COLOR_MODE.SELECTED_ROWS:
					// Whole-row selection is used when there is one; otherwise the distinct rows
					// of the selected cells.
					if (this.SelectedRows.Any())
					{
						rows = this.SelectedRows;
					}
					else
					{
						rows = this.MultiRow.SelectedCells.Select(x => x.RowIndex)
							.Select(x => this.MultiRow.Rows[x]).Distinct().ToList();
					}
					break;
				case F010_SET_FUSEN_COLOR_MODE.ALL:
					// Hidden rows are skipped.
					rows = this.MultiRow.Rows.Where(x => x.Visible).ToList();
					break;
			}

			// Colours change only while detail editing is allowed; otherwise rows keep the colour
			// they already had.
			if (this.vmTateguLandania.AllowEditMawari)
			{
				// 色付き行のみを取る
				List<Row> color =
					rows.Where(x => (x.DataBoundItem as VmTateguMawariMergeInf)
					.SHITEI_COLOR != null).ToList();
				// 色付きセルはつけなおす
				color.ForEach(x =>
				{
					// Rows with a SHITEI_COLOR get that value, converted by Int24ToColor, as their
					// background.
					x.BackColor = (x.DataBoundItem as VmTateguMawariMergeInf)
					.SHITEI_COLOR != null ?
					// 1位は付箋の色を使用する
					WindowsFormUtility.Int24ToColor((x.DataBoundItem as VmTateguMawariMergeInf)
						.SHITEI_COLOR.Value) :
					// 色がないなら編集項目のセル背景色をセットします
					ColorUtility.ToDrawingColor(vmTateguLandania.EditableCellBackground.Color);
				});

				// 付箋の色の行で背景色を持つセルを取得してきて
				// 透明に変更する
				var c = color.SelectMany(x => x.Cells)
					.Where(x => !(x is HeaderCell)
					&& x.Style.BackColor != Color.Transparent)
					.ToList();

				// Non-header cells in coloured rows that have their own background are made
				// transparent, so the note colour covers the whole row.
				c.ForEach(x =>
				{
					x.Style.BackColor = Color.Transparent;
				});

				// 色なし行のみ取る
				var balck = rows.Where(x => (x.DataBoundItem as VmTateguMawariMergeInf)
					.SHITEI_COLOR == null).ToList();

				// Rows without a note colour get the editable background; rows that already have
				// it are left alone.
				var black2 = balck.Where(x =>
					x.BackColor !=
					ColorUtility.ToDrawingColor(vmTateguLandania.EditableCellBackground.Color))
					.ToList();

				// 編集項目の背景色をセットする
				black2.ForEach(x =>
					x.BackColor =
					ColorUtility.ToDrawingColor(vmTateguLandania.EditableCellBackground.Color));
			}
		}

		/// <summary>
		/// Drop Down List
		/// がクローズしました
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void gcCombo_DropDownClosed(
			object sender, EventArgs e)
		{
			// コンボが連続で2回同じ値が取得される問題の対応
			this.isDropDownOpend = false;

			// The combo that closed is the sender (the grid has no editing control once editing
			// has ended), and its value is read before any EndEdit.
			GrapeCity.Win.Editors.GcComboBox combo = sender as GcComboBoxEditingControl;
			object newVal = combo.SelectedValue;

			// バグ修正：#3003
			// ドロップダウンリスト内でマウスクリックで選択したとき進みたい
			// ドロップダウンリスト内での移動では値が変更されないことを利用してする
			if (this.MultiRow.IsCurrentCellDirty)
			{
				// リストをマウスクリックで操作している場合
				if (this.causeCloseDropDow
					== F010_001_TateguMawariGrid
					.CAUSE_CLOSE_DROP_DOWN.MOUSE_CLICK)
				{
					// エディットモードを抜けて
					if (this.MultiRow.EditingControl != null)
					{
						// A changed value in a list closed by the mouse ends the edit and moves to
						// the next movable cell, wrapping to the next row.
						this.MultiRow.EndEdit();
					}
					// 右に移動する
					Cell nextCell = this.getTateguMawariGridNextCell(true);
					if (nextCell != null)
					{
						this.setNewMawariActiveCell(nextCell);
					}
				}
			}
			else
			{
				#region "分類が何故か値の変更なしで操作できてしまうので対応"
				// An unchanged cell can still carry a new choice in the Bunrui column. The combo
				// value is parsed and, if it differs from the bound BUNRUI_KBN, written straight
				// into the item before the edit ends and the cursor moves right.
				Cell field = this.CurrentCell;
				VmTateguMawariMergeInf data = this.CurrentRow.DataBoundItem as VmTateguMawariMergeInf;

				if (field.Name == this.template.mawariBunruiColumnName
					&& data != null)
				{
					int? oldVal = data.BUNRUI_KBN;
					int? val = null;
					int ret;
					// A SelectedValue that is not a numeric string yields null, so the item is
					// cleared if it had a value.
					if (int.TryParse(newVal as String, out ret))
					{
						val = ret;
					}

					if (oldVal != val)
					{
						data.BUNRUI_KBN = val;

						if (this.MultiRow.EditingControl != null)
						{
							this.MultiRow.EndEdit();
						}
						Cell nextCell = this.getTateguMawariGridNextCell(true);
						if (nextCell != null)
						{
							this.setNewMawariActiveCell(nextCell);
						}
					}
				}
				#endregion
			}
		}
		/// <summary>
		/// Drop Down Listがオープンしました
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void gcCombo_DropDownOpened(
			object sender, EventArgs e)
		{
			// Recorded when the list opens: the close cause defaults to MOUSE_CLICK, and the
			// current SelectedValue is kept in oldSelectedValue.
			this.isDropDownOpend = true;
			// ドロップダウンを開いた時点の値を1回取得すればOK
			this.causeCloseDropDow = CAUSE_CLOSE_DROP_DOWN.MOUSE_CLICK;
			this.oldSelectedValue = (this.MultiRow.EditingControl as GcComboBoxEditingControl).SelectedValue;
		}
		#endregion

		#region "VmStateモニタ"
		/// <summary>
		/// ビューモデルデータを保存します。
		/// </summary>
		/// <param name="vm">参照元ビューモデル</param>
		public void SetData(VmTateguLandania vm)
		{			
			// Stores the view model, binds its detail rows and fills the four combo lists from it.
			// SetDataSource and the key handlers depend on this having run.
			this.kFnGcMultiRow1.SuspendLayout();
			vmTateguLandania = vm;
			
			this.MultiRow.DataSource =
				vmTateguLandania.MawariData;

			// コンボボックスのコンボリストを必ず確認する
			this.template.SetBunruiCombo(vmTateguLandania.MawariBunruiList);
			this.template.SetTaniCombo(vmTateguLandania.TaniList);
			this.template.SetKamokuCDCombo(vmTateguLandania.KamokuNameList);
			this.template.SetShukeiCDCombo(vmTateguLandania.ShukeiNameList);
			this.kFnGcMultiRow1.ResumeLayout();
			this.Refresh();
		}

		/// <summary>
		/// コンボボックスのリストを更新する
		/// </summary>
		public void updateListData(VmTateguLandania vm)
		{
			// The lists are read from the view model stored by SetData; the vm argument is not
			// used.
			this.template.SetBunruiCombo(vmTateguLandania.MawariBunruiList);
			this.template.SetTaniCombo(vmTateguLandania.TaniList);
			this.template.SetKamokuCDCombo(vmTateguLandania.KamokuNameList);
			this.template.SetShukeiCDCombo(vmTateguLandania.ShukeiNameList);
		}

		/// <summary>
		/// 建具枚割（枠）の拡大率を設定します。
		/// </summary>
		/// <param name="persent">要求された拡大倍率</param>
		internal void SetZoomPersent(double persent)
		{
			// Sets the factor directly. MultiRow_ZoomFactorChanged snaps it only if Ctrl is held
			// at that moment.
			this.kFnGcMultiRow1.ZoomFactor = (float)persent;
		}
		#endregion

		#region "コンテキストメニュー"
		/// <summary>
		/// コンテキストメニューが開かれる時に発生します。
		/// 各メニューの有効状態とチェック状態を更新します。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void contextMenuStripMawari_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			(sender as ContextMenuStrip).ImeMode =
				ImeMode.Off;

			// Each item's Enabled follows the CanExecute result of a view-model command. Indexes
			// 1, 10, 13 and 16 are separators and are not set.
			tateguMawariContextMenu.Items[0].Enabled = this.vmTateguLandania.KickMawariCommandMasterReference.CanExecute(null);

			tateguMawariContextMenu.Items[2].Enabled = this.vmTateguLandania.EditMawariCommandCut.CanExecute(null);
			tateguMawariContextMenu.Items[3].Enabled = this.vmTateguLandania.EditMawariCommandCopy.CanExecute(null);
			tateguMawariContextMenu.Items[4].Enabled = this.vmTateguLandania.EditMawariCommandPaste.CanExecute(null);
			tateguMawariContextMenu.Items[5].Enabled = this.vmTateguLandania.EditMawariCommandInsertBlankRow.CanExecute(null);
			tateguMawariContextMenu.Items[6].Enabled = this.vmTateguLandania.EditCommandInsertCopiedRows.CanExecute(null);
			tateguMawariContextMenu.Items[7].Enabled = this.vmTateguLandania.EditMawariCommandClear.CanExecute(null);
			tateguMawariContextMenu.Items[8].Enabled = this.vmTateguLandania.EditMawariCommandDeleteRows.CanExecute(null);
			tateguMawariContextMenu.Items[9].Enabled = this.vmTateguLandania.EditMawariCommandAppendRows.CanExecute(null);

			tateguMawariContextMenu.Items[11].Enabled = this.vmTateguLandania.SwitchDisplayModeCommand.CanExecute(F010_DISPLAY_MODE.MEISHO);
			tateguMawariContextMenu.Items[12].Enabled = this.vmTateguLandania.SwitchDisplayModeCommand.CanExecute(F010_DISPLAY_MODE.CODE);

			tateguMawariContextMenu.Items[14].Enabled = this.vmTateguLandania.KickMawariCommandSaimokuCopy.CanExecute(null);
			tateguMawariContextMenu.Items[15].Enabled = this.vmTateguLandania.KickMawariCommandSaimokuClear.CanExecute(null);

			tateguMawariContextMenu.Items[17].Enabled = this.vmTateguLandania.ResetGridFieldWidthCommand.CanExecute(null);

			// The name and code items are checked to match the current display mode; any other
			// mode unchecks both.
			switch (this.vmTateguLandania.DisplayMode)
			{
				case F010_DISPLAY_MODE.MEISHO:
					(tateguMawariContextMenu.Items[11] as ToolStripMenuItem).Checked = true;
					(tateguMawariContextMenu.Items[12] as ToolStripMenuItem).Checked = false;
					break;
				case F010_DISPLAY_MODE.CODE:
					(tateguMawariContextMenu.Items[11] as ToolStripMenuItem).Checked = false;
					(tateguMawariContextMenu.Items[12] as ToolStripMenuItem).Checked = true;
					break;
				default:
					(tateguMawariContextMenu.Items[11] as ToolStripMenuItem).Checked = false;
					(tateguMawariContextMenu.Items[12] as ToolStripMenuItem).Checked = false;
					break;
			}
		}

		/// <summary>
		/// コンテキストメニューが出てきたらフォーカスを移す
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ContextMenuStrip_Opened(object sender, EventArgs e)
		{
			(sender as ContextMenuStrip).Focus();
		}

		/// <summary>
		/// コンテキストメニューが閉じたらImeをオンにして戻す
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void ContextMenuStrip_Closed(object sender, EventArgs e)
		{
			(sender as ContextMenuStrip).ImeMode = ImeMode.On;
		}

		/// <summary>
		///  コンテキストメニューを作成します
		/// </summary>
		private void createContextMenu()
		{
			#region "参照F1 マスター参照 ToolStripMenuItem"
			// Texts come from display resources. Each click runs its command directly, so the
			// Enabled state set when the menu opens is the only gate.
			this.tateguMawariContextMenu.Items[0].Text = 
				Resource.Display.MENU_SANSHO_MASTER_A_FORM;
			this.tateguMawariContextMenu.Items[0].Click += (s, e) =>
			{ this.vmTateguLandania.KickMawariCommandMasterReference.Execute(null); };
			#endregion

			// 1:Separator
			#region "切り取りX 切り取り ToolStripMenuItem"
			this.tateguMawariContextMenu.Items[2].Text = 
				Resource.Display.MENU_CUT_X_FORM;
			this.tateguMawariContextMenu.Items[2].Click += (s, e) =>
			{ this.vmTateguLandania.EditMawariCommandCut.Execute(null); };
			#endregion

			#region "コピーC コピー ToolStripMenuItem"
			this.tateguMawariContextMenu.Items[3].Text =
				Resource.Display.MENU_COPY_C_FOMR;
			this.tateguMawariContextMenu.Items[3].Click += (s, e) =>
			{ this.vmTateguLandania.EditMawariCommandCopy.Execute(null); };
			#endregion

			#region "貼り付けV  貼り付け ToolStripMenuItem"
			this.tateguMawariContextMenu.Items[4].Text = 
				Resource.Display.MENU_PASTE_V_FOMR;
			this.tateguMawariContextMenu.Items[4].Click += (s, e) =>
			{ this.vmTateguLandania.EditMawariCommandPaste.Execute(null); };
			#endregion

			#region "行挿入空白H  行挿入空白 ToolStripMenuItem"
			this.tateguMawariContextMenu.Items[5].Text =
				Resource.Display.MENU_INS_SPACE_LINE_H_FOMR;
			this.tateguMawariContextMenu.Items[5].Click += (s, e) =>
			{ this.vmTateguLandania.EditMawariCommandInsertBlankRow.Execute(null); };
			#endregion

			#region "行挿入コピーI  行挿入ｺﾋﾟｰ ToolStripMenuItem"
			this.tateguMawariContextMenu.Items[6].Text =
				Resource.Display.MENU_INS_COPY_LINE_I_FORM;
			this.tateguMawariContextMenu.Items[6].Click += (s, e) =>
			{ this.vmTateguLandania.EditMawariCommandInsertCopiedRows.Execute(null); };
			#endregion

			#region "クリアK クリア ToolStripMenuItem"
			this.tateguMawariContextMenu.Items[7].Text =
				Resource.Display.MENU_CLEAR_K_CLEAR_FORM;
			this.tateguMawariContextMenu.Items[7].Click += (s, e) =>
			{ this.vmTateguLandania.EditMawariCommandClear.Execute(null); };
			#endregion

			#region "行削除D  行削除 ToolStripMenuItem"
			this.tateguMawariContextMenu.Items[8].Text =
				Resource.Display.MENU_DEL_LINE_D_FOMR;
			this.tateguMawariContextMenu.Items[8].Click += (s, e) =>
			{ this.vmTateguLandania.EditMawariCommandDeleteRows.Execute(null); };
			#endregion

			#region "行追加R  行追加 ToolStripMenuItem"
			this.tateguMawariContextMenu.Items[9].Text =
				Resource.Display.MENU_APPEND_LINE_R_FORM;
			this.tateguMawariContextMenu.Items[9].Click += (s, e) =>
			{ this.vmTateguLandania.EditMawariCommandAppendRows.Execute(null); };
			#endregion

			// 10:Separator
			#region "名称表示N ToolStripMenuItem"
			this.tateguMawariContextMenu.Items[11].Text =
				Resource.Display.MENU_DISP_MEISHO_N;
			this.tateguMawariContextMenu.Items[11].Click += (s, e) =>
			{ this.vmTateguLandania.SwitchDisplayModeCommand.Execute(F010_DISPLAY_MODE.MEISHO); };
			#endregion

			#region "コード表示Z ToolStripMenuItem"
			this.tateguMawariContextMenu.Items[12].Text =
				Resource.Display.MENU_DISP_CODE_Z;
			this.tateguMawariContextMenu.Items[12].Click += (s, e) =>
			{ this.vmTateguLandania.SwitchDisplayModeCommand.Execute(F010_DISPLAY_MODE.CODE); };
			#endregion

			// 13:Separator
			#region "細目コピー ToolStripMenuItem"
			this.tateguMawariContextMenu.Items[14].Text =
				Resource.Display.MENU_COPY_SAIMOKU;
			this.tateguMawariContextMenu.Items[14].Click +=
			(s, e) =>
			{
				this.vmTateguLandania.KickMawariCommandSaimokuCopy.Execute(null);
			};
			#endregion

			#region "細目クリア ToolStripMenuItem"
			this.tateguMawariContextMenu.Items[15].Text =
				Resource.Display.MENU_CLEAR_SAIMOKU;
			this.tateguMawariContextMenu.Items[15].Click +=
			(s, e) =>
			{
				this.vmTateguLandania.KickMawariCommandSaimokuClear.Execute(null);
			};
			#endregion

			// 16:Separator
			#region "列幅を標準に戻す ToolStripMenuItem"
			this.tateguMawariContextMenu.Items[17].Text =
				Resource.Display.MENU_RETURN_HYOJUN_WIDTH_U;
			this.tateguMawariContextMenu.Items[17].Click +=
			(s, e) => { this.vmTateguLandania.ResetGridFieldWidthCommand.Execute(null); };
			#endregion
		}
		#endregion

		#region "繰り返しグリッド選択行の挙動"
		/// <summary>
		/// 繰り返し部の読み取り専用を設定を行ないます。
		/// </summary>
		/// <param name="editFlg">編集ステータス</param>
		public void SetReadOnly(bool editFlg)
		{
			// editFlg false makes the whole grid read-only; true makes it editable.
			if (editFlg == false)
			{ this.MultiRow.ReadOnly = true; }
			else { this.MultiRow.ReadOnly = false; }

		}
		/// <summary>
		/// 繰り返し部の読み取り専用を取得を行います。
		/// </summary>
		/// <returns></returns>
		public bool GetReadOnly()
		{
			// Returns true when the grid is editable, the same sense as SetReadOnly's flag.
			if (this.MultiRow.ReadOnly == false)
			{ return true; }
			else { return false; }
		}

		/// <summary>
		/// A mouse-up on column 0 (the frozen row header) or with Shift held commits any open edit.
		/// </summary>
		private void kFnGcMultiRow1_CellMouseUp(object sender, CellMouseEventArgs e)
		{
			//行ヘッダをクリックした時かSHIFTを押しながらクリックした時は確定させる
			if (e.CellIndex == 0)
			{
				this.MultiRow.EndEdit();
				return;
			}
			if ((Control.ModifierKeys & Keys.Shift) == Keys.Shift)
			{
				this.MultiRow.EndEdit();
			}
		}
		#endregion

		/// <summary>
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージリソースを破棄する場合はtrue</param>
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer container's components before the base control releases its
			// own resources.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}

/*
 * Builds an abstract master-maintenance window that places a list spread and a detail spread side
 * by side. Clipboard, delete and row-navigation actions go to whichever spread last got focus: the
 * focus handlers set activeSpread, and the key handler and the context-menu handlers branch on it.
 * Any change sets updateMasterFlg, and changes in the detail spread also set mstDetailUpdateFlg.
 * Moving to another list row runs SelectionChanging, which asks whether to save, discard or stay
 * when detail edits are pending; SelectionChanged then reloads the detail through
 * shiborikomiDetailData. Cuts of whole rows are finished on a later KeyUp by a handler that
 * deletes the selected rows and then unsubscribes itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Windows;
using GrapeCity.Windows.SpreadGrid;

namespace K_BH_CLIENT.View
{
    /// <summary>
    /// M011_000_HanyoMaster.xaml の相互作用ロジック
    /// </summary>
    public abstract class M011_000_HanyoMaster : M010_HanyoMaster
    {
        #region ---field

        public const string UPDATECODE_KARI = "K";

        /// <summary>
        /// Row index of the list spread whose detail is currently shown. SelectionChanging compares
        /// the target row with it to decide whether to prompt, and SelectionChanged sets it after
        /// deciding whether to reload. It starts at 0, so a first selection of row 0 does not pass
        /// the inequality check in SelectionChanged and does not reload the detail there.
        /// </summary>
        private int editingRow = 0;

        #endregion

        #region ---property

        /// <summary>
        /// List spread, placed in the narrower left column; only this spread drives
        /// SelectionChanging and SelectionChanged.
        /// </summary>
        public GC_CLIENT_CUSTOM.KSpreadGrid masterSpread { get; set; }

        /// <summary>
        /// Detail spread in the wider right column; it is disabled while the list's new-row
        /// placeholder is active.
        /// </summary>
        public GC_CLIENT_CUSTOM.KSpreadGrid masterSpreadDetail { get; set; }

        /// <summary>
        /// マウスで選択されているセルの情報
        /// </summary>
        protected System.Collections.ObjectModel.ReadOnlyCollection<CellRange> range
        {
            // Set from the focused spread's SelectedRanges by the Ctrl+X and Ctrl+C paths and by
            // copy_Click; the Ctrl+X path then reads its count and range types to choose between
            // clearing cells now and deleting rows on KeyUp.
            get;
            set;
        }

        /// <summary>
        /// 詳細データが更新されたかのフラグ
        /// 全体クリアのフラグとして利用
        /// </summary>
        protected bool mstDetailUpdateFlg
        {
            // Set to true by every path that changes the detail spread (paste, cut, Delete key,
            // row removal). It is cleared after a save or discard in SelectionChanging. While it
            // is true, moving to a different list row raises the save prompt.
            get;
            set;
        }

        /// <summary>
        /// フォーカスのあるスプレッドの情報
        /// </summary>
        protected ActiveSpread activeSpread
        {
            // Changed only by the two GotFocus handlers; before either spread has had focus it
            // holds the enum default, ICHIRAN (0).
            get;
            set;
        }

        /// <summary>
        /// マスタスプレッドでKeyDown文で切り取り操作をしたことがあるかのフラグ用McpyメソッドでのClipBord内のデータが取得できないためKeyUpでデータ切り取り処理をかける用に使用
        /// </summary>
        protected bool isCuttingMaster
        {
            // Cleared in the key handler whenever C, V or Delete is pressed while either spread is
            // active.
            get;
            set;
        }

        #endregion

        #region ---enum

        /// <summary>
        /// Tells which spread owns the next clipboard, delete or navigation action; both values are
        /// handled by every switch in this class.
        /// </summary>
        protected enum ActiveSpread : int
        {
            /// <summary>
            /// 一覧スプレッド
            /// </summary>
            ICHIRAN = 0,

            /// <summary>
            /// 詳細スプレッド
            /// </summary>
            DETAIL = 1
        }

        #endregion

        #region ---constructors

        /// <summary>
        /// Lays out the two spreads, shares one context menu between them and wires the key, focus,
        /// edit, new-item and selection events. settingSpreadField is called last, after everything
        /// is wired. Because it is a virtual call from this base constructor, a subclass override
        /// runs before the subclass constructor body, though the spreads already exist by then.
        /// </summary>
        public M011_000_HanyoMaster(WindowMode _mode)
            : base(_mode)
        {
            InitializeComponent();

            //詳細データ更新フラグ
            this.mstDetailUpdateFlg = false;

            /**
             * マスタ系画面では常にスプレッドが二つあるため
             * ContentAreaのレイアウトを決定
             * 親画面(M010_HanyoMaster)で宣言した
             * Gridを拡張し、残りの的にスプレッドを配置する
             **/
            this.masterSpread = new GC_CLIENT_CUSTOM.KSpreadGrid();
            this.masterSpreadDetail = new GC_CLIENT_CUSTOM.KSpreadGrid();
            // The two star columns split the width 2:5, so a 700-pixel content area gives the list
            // 200 pixels and the detail 500.
            RALVELOR.KGrid spreadContainer = new RALVELOR.KGrid();
            spreadContainer.ColumnDefinitions.Add(new System.Windows.Controls.ColumnDefinition() { Width = new System.Windows.GridLength(2, System.Windows.GridUnitType.Star) });
            spreadContainer.ColumnDefinitions.Add(new System.Windows.Controls.ColumnDefinition() { Width = new System.Windows.GridLength(5, System.Windows.GridUnitType.Star) });
            System.Windows.Controls.Grid.SetColumn(this.masterSpread, 0);
            System.Windows.Controls.Grid.SetColumn(this.masterSpreadDetail, 1);

            // スプレッドの間にスプリッターを追加
            var spreadSplitter = new RALVELOR.KGridSplitter();
            // The splitter is stretched vertically, kept 2 pixels wide and put in column 0, the
            // same cell as the list spread.
            spreadSplitter.VerticalAlignment = VerticalAlignment.Stretch;
            spreadSplitter.Width = 2;
            System.Windows.Controls.Grid.SetColumn(spreadSplitter, 0);

            // The list spread, the splitter and the detail spread are added in that order, so the
            // splitter comes after the list in child order.
            spreadContainer.Children.Add(this.masterSpread);
            spreadContainer.Children.Add(spreadSplitter);
            spreadContainer.Children.Add(this.masterSpreadDetail);
            // Replaces the base window's content area with this two-spread layout.
            this.contentArea.Content = spreadContainer;

            this.masterSpread.CanUserChangeScale = true;
            this.masterSpread.AutoFitType = AutoFitType.CellWithHeader;
            this.masterSpread.AutoGenerateColumns = false;
            // Allowing added rows gives each spread a trailing new-row placeholder (NewRowIndex),
            // which SelectionChanged and DeleteRowMasterSpread treat specially.
            this.masterSpread.CanUserAddRows = true;

            this.masterSpreadDetail.CanUserChangeScale = true;
            this.masterSpreadDetail.AutoFitType = AutoFitType.CellWithHeader;
            this.masterSpreadDetail.AutoGenerateColumns = false;
            this.masterSpreadDetail.CanUserAddRows = true;


            /**
             * スプレッドでソートと行フィルタリングを許可
             */
            this.masterSpread.CanUserSortColumns = true;
            // Sorting and filtering are enabled on both spreads alike.
            this.masterSpreadDetail.CanUserSortColumns = true;
            this.masterSpread.CanUserFilterColumns = true;
            this.masterSpreadDetail.CanUserFilterColumns = true;

            //コンテキストメニューを作成
            System.Windows.Controls.ContextMenu activeState = new System.Windows.Controls.ContextMenu();
            System.Windows.Controls.MenuItem mdCopy = new System.Windows.Controls.MenuItem();
            mdCopy.Name = "menuCopy";
            mdCopy.Header = Resource.Display.BTN_COPY;
            mdCopy.Click += new RoutedEventHandler(copy_Click);
            activeState.Items.Add(mdCopy);

            mdCopy = new System.Windows.Controls.MenuItem();
            mdCopy.Name = "menuCut";
            mdCopy.Header = Resource.Display.BTN_CUT;
            mdCopy.Click += new RoutedEventHandler(cut_Click);
            activeState.Items.Add(mdCopy);

            mdCopy = new System.Windows.Controls.MenuItem();
            mdCopy.Name = "pasteInsert";
            mdCopy.Header = Resource.Display.BTN_PASTE_INSERT;
            mdCopy.Click += new RoutedEventHandler(pasteInsert_Click);
            activeState.Items.Add(mdCopy);

            mdCopy = new System.Windows.Controls.MenuItem();
            mdCopy.Name = "pasteUpdate";
            mdCopy.Header = Resource.Display.BTN_PASTE_OVERWRITE;
            mdCopy.Click += new RoutedEventHandler(pasteUpdate_Click);
            activeState.Items.Add(mdCopy);

            mdCopy = new System.Windows.Controls.MenuItem();
            mdCopy.Name = "menuInsert";
            mdCopy.Header = Resource.Display.BTN_ADD_ROW;
            mdCopy.Click += new RoutedEventHandler(insert_Click);
            activeState.Items.Add(mdCopy);

            mdCopy = new System.Windows.Controls.MenuItem();
            mdCopy.Name = "menuDelete";
            mdCopy.Header = Resource.Display.BTN_DEL_ROW;
            mdCopy.Click += new RoutedEventHandler(delete_Click);
            activeState.Items.Add(mdCopy);

            // The menu ends with a separator after the row insert and delete items.
            System.Windows.Controls.Separator sep = new System.Windows.Controls.Separator();
            activeState.Items.Add(sep);

            this.masterSpread.ContextMenu = activeState;
            this.masterSpreadDetail.ContextMenu = activeState;

            //キーダウン押下イベント
            this.masterSpread.PreviewKeyDown += new System.Windows.Input.KeyEventHandler(masterSpread_PreviewKeyDown);
            this.masterSpreadDetail.PreviewKeyDown += new System.Windows.Input.KeyEventHandler(masterSpread_PreviewKeyDown);

            //一覧、詳細スプレットのフォーカス設定
            this.masterSpread.GotFocus += new RoutedEventHandler(masterSpread_GotFocus);
            this.masterSpreadDetail.GotFocus += new RoutedEventHandler(masterSpreadDetail_GotFocus);

            // Ending a cell edit in either spread takes an undo snapshot through the overridable
            // handlers below.
            this.masterSpread.CellEditEnding += new EventHandler<SpreadCellEditEndingEventArgs>(masterSpread_CellEditEnding);
            this.masterSpreadDetail.CellEditEnding += new EventHandler<SpreadCellEditEndingEventArgs>(masterSpreadDetail_CellEditEnding);

            // New rows in either spread get their defaults from the abstract handlers that
            // subclasses supply.
            this.masterSpread.InitializingNewItem += new EventHandler<InitializingNewItemEventArgs>(this.masterSpread_InitializingNewItem);
            this.masterSpreadDetail.InitializingNewItem += new EventHandler<InitializingNewItemEventArgs>(this.masterSpreadDetail_InitializingNewItem);

            /**
             * スプレッドで行の選択が変わった時や、
             * 詳細データを表示するタブが切り替わった時イベントを追加
             * この辺の順番大事だよー
             **/
            this.masterSpread.SelectionChanging += new EventHandler<SelectionChangingEventArgs>(masterSpread_SelectionChanging);
            // Only the list spread has selection handlers, so selection changes inside the detail
            // spread never raise the save prompt.
            this.masterSpread.SelectionChanged += new EventHandler(masterSpread_SelectionChanged);

            //一部文字列前後にスペースがないか判定するイベントのセット
            //上クラス内のコンストラクタの最後に追加
            settingSpreadField();
        }

        #endregion

        #region ---methods

        /// <summary>
        /// spreadフィールドの各設定を行う。
        /// </summary>
        public abstract void settingSpreadField();

        /// <summary>
        /// Spreadの行追加イベント
        /// masterSpreadの初期値を設定
        /// </summary>
        public abstract void masterSpread_InitializingNewItem(object sender, InitializingNewItemEventArgs e);

        /// <summary>
        /// SpreadDetailの行追加イベント
        /// masterSpreadDetailの初期値を設定
        /// </summary>
        public abstract void masterSpreadDetail_InitializingNewItem(object sender, InitializingNewItemEventArgs e);

        /// <summary>
        /// SpreadDetailのデータ取得
        /// </summary>
        public abstract void shiborikomiDetailData();

        /// <summary>
        /// MstDetailデータのリセット(データ無し)
        /// </summary>
        public abstract void ResetMstData();

        /// <summary>
        /// キーが押された時のイベント
        /// </summary>
        void masterSpread_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            //コピー＆ペースト
            if ((System.Windows.Input.Keyboard.Modifiers & System.Windows.Input.ModifierKeys.Control) > 0)
            {
                // Ctrl+V: the undo snapshot is taken in the tunneling preview phase, before the
                // key reaches the spread's bubbling KeyDown, and the update flags are raised for
                // the focused spread.
                if (e.Key == System.Windows.Input.Key.V)
                {
                    MakingUndoList();
                    updateMasterFlg = true;
                    if (activeSpread == ActiveSpread.DETAIL)
                    {
                        mstDetailUpdateFlg = true;
                    }
                }
                else if (e.Key == System.Windows.Input.Key.X)
                {
                    // Ctrl+X takes an undo snapshot first, then treats the selection differently
                    // depending on how many ranges it has.
                    this.MakingUndoList();
                    switch (activeSpread)
                    {
                        case ActiveSpread.DETAIL:
                            //Windows上部のコピーでは値が書き換わらないため、切り取りでKeyiUpで切り取り処理をかける
                            range = masterSpreadDetail.SelectedRanges;
                            // With several ranges, the selection is copied to the clipboard here.
                            // Cell ranges are cleared immediately, and whole-row ranges are
                            // removed on the next KeyUp.
                            if (range.Count > 1)
                            {
                                MakingClipBord(masterSpreadDetail);
                                foreach (CellRange _range in range)
                                {
                                    if (_range.RangeType == CellRangeType.Row)
                                    {
                                        // Removing before adding keeps exactly one handler
                                        // attached. If two row ranges are selected, the loop runs
                                        // twice but leaves one subscription, so rows are deleted
                                        // in one pass.
                                        masterSpreadDetail.KeyUp -= new System.Windows.Input.KeyEventHandler(masterSpreadDetail_KeyUp);
                                        masterSpreadDetail.KeyUp += new System.Windows.Input.KeyEventHandler(masterSpreadDetail_KeyUp);
                                    }
                                    else if (_range.RangeType == CellRangeType.Cell)
                                    {
                                        // Clears the contents of a cell-type range in place, using
                                        // the range's own row, column and size.
                                        this.masterSpreadDetail.ClearRange(_range.Row, _range.Column, _range.RowCount, _range.ColumnCount
                                            , ClipboardCopyOptions.All);
                                    }
                                }
                            }
                            else
                            {
                                // With a single range, only a whole-row selection gets the KeyUp
                                // hook; other range types are not acted on here.
                                foreach (CellRange _range in range)
                                {
                                    if (_range.RangeType == CellRangeType.Row)
                                    {
                                        masterSpreadDetail.KeyUp += new System.Windows.Input.KeyEventHandler(masterSpreadDetail_KeyUp);
                                    }
                                }
                            }
                            break;
                        case ActiveSpread.ICHIRAN:
                            //Windows上部のコピーでは値が書き換わらないため、切り取りでKeyiUpで切り取り処理をかける
                            range = masterSpread.SelectedRanges;
                            if (range.Count > 1)
                            {
                                MakingClipBord(masterSpread);
                                foreach (CellRange _range in range)
                                {
                                    if (_range.RangeType == CellRangeType.Row)
                                    {
                                        masterSpread.KeyUp -= new System.Windows.Input.KeyEventHandler(masterSpread_KeyUp);
                                        masterSpread.KeyUp += new System.Windows.Input.KeyEventHandler(masterSpread_KeyUp);
                                    }
                                    else if (_range.RangeType == CellRangeType.Cell)
                                    {
                                        this.masterSpread.ClearRange(_range.Row, _range.Column, _range.RowCount, _range.ColumnCount
                                            , ClipboardCopyOptions.All);
                                    }
                                }
                            }
                            else
                            {
                                foreach (CellRange _range in range)
                                {
                                    if (_range.RangeType == CellRangeType.Row)
                                    {
                                        masterSpread.KeyUp += new System.Windows.Input.KeyEventHandler(masterSpread_KeyUp);
                                    }
                                }
                            }
                            break;
                    }
                }
                else if (e.Key == System.Windows.Input.Key.C)
                {
                    // Ctrl+C copies to the clipboard here only when several ranges are selected;
                    // copying changes no data, so no undo snapshot is taken and no flag is set.
                    switch (activeSpread)
                    {
                        case ActiveSpread.DETAIL:
                            //CopyのMakeMekingClibBordで行列選択時にできないので、内部的にデータ上書き処理を入れる
                            range = masterSpreadDetail.SelectedRanges;
                            if (range.Count > 1)
                            {
                                MakingClipBord(masterSpreadDetail);
                            }
                            break;
                        case ActiveSpread.ICHIRAN:
                            //CopyのMakeMekingClibBordで行列選択時にできないので、内部的にデータ上書き処理を入れる
                            range = masterSpread.SelectedRanges;
                            if (range.Count > 1)
                            {
                                MakingClipBord(masterSpread);
                            }
                            break;
                    }
                }
            }
            //DELキー押下(Undoのために別メソッドを作成)
            if (e.Key == System.Windows.Input.Key.Delete)
            {
                // Delete takes an undo snapshot and raises the flags; clearing the cells is not
                // done in this handler.
                this.MakingUndoList();
                switch (activeSpread)
                {
                    case ActiveSpread.DETAIL:
                        updateMasterFlg = true;
                        mstDetailUpdateFlg = true;
                        break;
                    case ActiveSpread.ICHIRAN:
                        updateMasterFlg = true;
                        break;
                }
            }

            // Navigation keys in the list spread call the SelectionChanging handler directly with
            // built ranges, so the save prompt can run for keyboard moves.
            switch (activeSpread)
            {
                case ActiveSpread.ICHIRAN:
                    if (e.Key == System.Windows.Input.Key.Return)
                    {
                        // The open edit is committed first so the pending value is in the row. The
                        // target is the row below the active cell: active cell (4, 2) gives
                        // CellRange(5, 2, 1, 1), and the previous range is the top-left cell of
                        // the first selected range.
                        this.masterSpread.CommitCellEdit(true);
                        this.masterSpread_SelectionChanging(this.masterSpread, new SelectionChangingEventArgs(
                            new CellRange[1] { new CellRange(this.masterSpread.ActiveCellPosition.Row + 1, this.masterSpread.ActiveColumnIndex, 1, 1) }
                            , new CellRange[1] { new CellRange(this.masterSpread.SelectedRanges[0].Row, this.masterSpread.SelectedRanges[0].Column, 1, 1) }));
                    }
                    if (e.Key == System.Windows.Input.Key.Up)
                    {
                        // The target is one row up. On row 0 this builds row -1, which differs
                        // from editingRow and can still raise the prompt when detail edits are
                        // pending.
                        this.masterSpread_SelectionChanging(this.masterSpread, new SelectionChangingEventArgs(
                            new CellRange[1] { new CellRange(this.masterSpread.ActiveRowIndex - 1, this.masterSpread.ActiveColumnIndex, 1, 1) }
                            , new CellRange[1] { new CellRange(this.masterSpread.SelectedRanges[0].Row, this.masterSpread.SelectedRanges[0].Column, 1, 1) }));
                    }
                    if (e.Key == System.Windows.Input.Key.Down)
                    {
                        // The target is one row down, built from ActiveRowIndex and
                        // ActiveColumnIndex just as for Up.
                        this.masterSpread_SelectionChanging(this.masterSpread, new SelectionChangingEventArgs(
                            new CellRange[1] { new CellRange(this.masterSpread.ActiveRowIndex + 1, this.masterSpread.ActiveColumnIndex, 1, 1) }
                            , new CellRange[1] { new CellRange(this.masterSpread.SelectedRanges[0].Row, this.masterSpread.SelectedRanges[0].Column, 1, 1) }));
                    }
                    if (e.Key == System.Windows.Input.Key.C ||
                        e.Key == System.Windows.Input.Key.V ||
                        e.Key == System.Windows.Input.Key.Delete)
                    {
                        // Copy, paste and delete keys in the list spread clear the cutting flag.
                        isCuttingMaster = false;
                    }
                    break;

                case ActiveSpread.DETAIL:
                    if (e.Key == System.Windows.Input.Key.C ||
                        e.Key == System.Windows.Input.Key.V ||
                        e.Key == System.Windows.Input.Key.Delete)
                    {
                        // The same keys clear the cutting flag while the detail spread is active.
                        isCuttingMaster = false;
                    }
                    break;
            }
        }

        /// <summary>
        /// 一覧SpreadにFocusが行ったとき
        /// </summary>
        void masterSpread_GotFocus(object sender, RoutedEventArgs e)
        {
            // Marks the list spread as the target for later menu, key and delete actions.
            this.activeSpread = ActiveSpread.ICHIRAN;
        }

        /// <summary>
        /// 詳細SpreadにFocusが行ったとき
        /// </summary>
        void masterSpreadDetail_GotFocus(object sender, RoutedEventArgs e)
        {
            // Marks the detail spread as the target, so later edits also set mstDetailUpdateFlg.
            this.activeSpread = ActiveSpread.DETAIL;
        }

        /// <summary>
        /// 他レコードの詳細画面への移動が行われており、
        /// 移動元の詳細画面に更新があった場合、
        /// Activekeyをリセットして
        /// 更新確認ダイアログを発生させる。
        /// </summary>
        async void masterSpread_SelectionChanging(object sender, SelectionChangingEventArgs e)
        {
            /**
             * 選択が行われているのが
             * 一覧スプレッドであり、
             * 前回と違う行が選択されている事
             **/
            CellRange range = e.ActiveSelection[0];
            // Only a move to a row other than editingRow can prompt. This braceless if governs
            // only the nested flag check below, so nothing else in the method depends on it.
            if (this.editingRow != range.Row)
                /**
                 * 詳細画面に更新がかかっているかをチェック
                 **/
                if (this.mstDetailUpdateFlg)
                {
                    /**
                     * 変更を破棄するか確認する問い合わせウィンドウを表示
                     * 破棄する選択なら再検索処理を呼び出し、
                     * はいかいいえを判定
                     **/
                    switch (MessageBox.Show(this, Resource.Message.QK000_001, Resource.Display.DLG_SAVE_CHECK, MessageBoxButton.YesNoCancel, MessageBoxImage.Question))
                    {
                        // Cancel leaves the selection on the current row and keeps the detail
                        // edits and the flag.
                        case MessageBoxResult.Cancel:
                            e.Cancel = true;
                            return;
                        case MessageBoxResult.No:
                            // No discards the edits: master data is reloaded, the base flags are
                            // refreshed, the detail flag is cleared and the detail is emptied. The
                            // selection change then goes ahead and SelectionChanged loads the new
                            // row's detail.
                            GetMasterData();
                            refreshMasterFlg();
                            this.mstDetailUpdateFlg = false;
                            ResetMstData();
                            break;
                        case MessageBoxResult.Yes:
                            // 更新の結果を待つ前に選択の変更を止め、更新できたら選ばれた行へ移る
                            e.Cancel = true;
                            // Because the handler is async void, it returns to the spread at this
                            // await, so the Cancel set just above is all the spread sees of this
                            // choice.
                            bool ret = await UpdateMasterData();

                            // If the save fails, the selection stays on the old row, with the
                            // detail edits and mstDetailUpdateFlg still in place.
                            if (!ret)
                            {
                                return;
                            }
                            else
                            {
                                MessageBox.Show(this, Resource.Message.IK000_005, Resource.Display.DLG_UPDATE_RESULT
                                    , MessageBoxButton.OK, MessageBoxImage.Information);
                                GetMasterData();
                                refreshMasterFlg();
                                this.mstDetailUpdateFlg = false;
                                // After a successful save and reload, the list moves to the row
                                // that was originally requested; the detail flag is already
                                // cleared, so no prompt appears for that move.
                                this.masterSpread.ActiveCellPosition = new CellPosition(range.Row, this.masterSpread.ActiveColumnIndex);
                            }
                            break;
                    }
                }
        }

        /// <summary>
        /// 一覧スプレッドで
        /// 行の選択が行われた時のイベント
        /// 行の選択が終わり、新規行で無いかを判定し
        /// 新規行でなければ詳細画面の検索を行い、
        /// 行であれば、詳細画面の選択を
        /// 操作できないようにする
        /// </summary>
        protected void masterSpread_SelectionChanged(object sender, EventArgs e)
        {
            // The sender is always the list spread, the only one subscribed. The detail is
            // reloaded only when the active row differs from the last recorded row.
            if (((GC_CLIENT_CUSTOM.KSpreadGrid)sender).ActiveRowIndex != this.editingRow)
            {
                this.shiborikomiDetailData();
            }
            // Records the new row so the next SelectionChanging and SelectionChanged compare
            // against it.
            this.editingRow = masterSpread.ActiveRowIndex;
            // The new-row placeholder has no saved record yet, so the detail spread is disabled
            // there and enabled for any other row.
            if (((GC_CLIENT_CUSTOM.KSpreadGrid)sender).ActiveRowIndex == ((GC_CLIENT_CUSTOM.KSpreadGrid)sender).NewRowIndex)
            {
                this.masterSpreadDetail.IsEnabled = false;
            }
            else
            {
                this.masterSpreadDetail.IsEnabled = true;
            }
        }

        protected virtual void masterSpread_CellEditEnding(object sender, SpreadCellEditEndingEventArgs e)
        {
            // Takes an undo snapshot whenever a list cell edit ends; an override that does not
            // call this base method loses that snapshot.
            this.MakingUndoList();
        }

        protected virtual void masterSpreadDetail_CellEditEnding(object sender, SpreadCellEditEndingEventArgs e)
        {
            // Same snapshot for detail cell edits, with the same rule for overrides.
            this.MakingUndoList();
        }

        /// <summary>
        /// 右クリックメニューのcopy
        /// </summary>
        protected override void copy_Click(object sender, RoutedEventArgs e)
        {
            // Records the focused spread's selected ranges and copies them; since no data changes,
            // no flags are set.
            switch (activeSpread)
            {
                case ActiveSpread.DETAIL:
                    this.range = masterSpreadDetail.SelectedRanges;
                    masterSpreadDetail.PerformCopy();
                    break;
                case ActiveSpread.ICHIRAN:
                    this.range = masterSpread.SelectedRanges;
                    masterSpread.PerformCopy();
                    break;
            }
        }

        /// <summary>
        /// 右クリックメニューのcut
        /// </summary>
        protected override void cut_Click(object sender, RoutedEventArgs e)
        {
            // Cuts from the focused spread and raises the flags, so a later row change prompts
            // when the detail was cut.
            switch (activeSpread)
            {
                case ActiveSpread.DETAIL:
                    masterSpreadDetail.PerformCut();
                    updateMasterFlg = true;
                    mstDetailUpdateFlg = true;
                    break;
                case ActiveSpread.ICHIRAN:
                    masterSpread.PerformCut();
                    updateMasterFlg = true;
                    break;
            }
        }

        /// <summary>
        /// 右クリックメニューのpasteUpdate
        /// </summary>
        protected override void pasteUpdate_Click(object sender, RoutedEventArgs e)
        {
            // Overwrite-paste at the current selection of the focused spread, raising the same
            // flags as cut.
            switch (activeSpread)
            {
                case ActiveSpread.DETAIL:
                    masterSpreadDetail.PerformPaste();
                    updateMasterFlg = true;
                    mstDetailUpdateFlg = true;
                    break;
                case ActiveSpread.ICHIRAN:
                    masterSpread.PerformPaste();
                    updateMasterFlg = true;
                    break;
            }
        }

        /// <summary>
        /// 一覧と詳細を閉じる時
        /// </summary>
        protected override void M010_HanyoMaster_Closing(object sender, CancelEventArgs e)
        {
            /**
             * 終了時に明示的に編集の終了処理を行う
             **/
            if (masterSpread != null)
            {
                // Open cell and row edits are committed in both spreads before the base closing
                // logic runs, so values still being typed reach the data first.
                this.masterSpread.CommitCellEdit(true);
                this.masterSpread.CommitRowEdit(true);
            }
            if (masterSpreadDetail != null)
            {
                this.masterSpreadDetail.CommitCellEdit(true);
                this.masterSpreadDetail.CommitRowEdit(true);
            }

            base.M010_HanyoMaster_Closing(sender, e);
        }

        public override void PrivateReadOnly()
        {
            // Locks both spreads against editing.
            this.masterSpread.Locked = true;
            this.masterSpreadDetail.Locked = true;
        }
        public override void PrivateReference()
        {
            // Locks both spreads exactly as PrivateReadOnly does.
            this.masterSpread.Locked = true;
            this.masterSpreadDetail.Locked = true;
        }

        /// <summary>
        /// 一覧にて
        /// 選択している行を削除
        /// </summary>
        public override void DeleteRowMasterSpread()
        {
            // Collects every row index touched by the focused spread's selection, then removes
            // those rows from the bottom up.
            switch (activeSpread)
            {
                case ActiveSpread.ICHIRAN:
                    // Holds the row indexes gathered from the list spread's selected ranges,
                    // duplicates included.
                    List<int> num = new List<int>();
                    foreach (CellRange rangeNum in this.masterSpread.SelectedRanges)
                    {
                        int start = 0;
                        int count = 0;
                        // A column or whole-sheet selection counts every row, so a column selected
                        // in an 8-row sheet gives rows 0 to 7. Row and cell ranges both fall to
                        // the default: a range at Row 3 with RowCount 2 gives rows 3 and 4, so any
                        // row touched by a selected cell is removed.
                        switch (rangeNum.RangeType)
                        {
                            case CellRangeType.Column:
                                start = 0;
                                count = masterSpread.RowCount;
                                break;
                            case CellRangeType.All:
                                start = 0;
                                count = masterSpread.RowCount;
                                break;
                            default:
                                start = rangeNum.Row;
                                count = rangeNum.RowCount;
                                break;
                        }
                        for (int num2 = 0; num2 < count; num2++)
                        {
                            num.Add(start + num2);
                        }
                    }
                    // Duplicates are dropped and indexes are sorted in descending order, so
                    // removing a higher row never shifts a lower index still waiting. Ranges
                    // covering rows 2 to 4 and 3 to 5 give the order 5, 4, 3, 2.
                    foreach (int index in num.Distinct().OrderByDescending(x => x))
                    {
                        // The new-row placeholder is never removed.
                        if (index != masterSpread.NewRowIndex)
                        {
                            masterSpread.Rows.Remove(index, 1);
                        }
                    }
                    break;
                case ActiveSpread.DETAIL:
                    // Holds the row indexes gathered from the detail spread's selected ranges,
                    // built the same way as for the list.
                    List<int> num1 = new List<int>();
                    foreach (CellRange rangeNum in this.masterSpreadDetail.SelectedRanges)
                    {
                        int start = 0;
                        int count = 0;
                        switch (rangeNum.RangeType)
                        {
                            case CellRangeType.Column:
                                start = 0;
                                count = masterSpreadDetail.RowCount;
                                break;
                            case CellRangeType.All:
                                start = 0;
                                count = masterSpreadDetail.RowCount;
                                break;
                            default:
                                start = rangeNum.Row;
                                count = rangeNum.RowCount;
                                break;
                        }
                        for (int num2 = 0; num2 < count; num2++)
                        {
                            num1.Add(start + num2);
                        }
                    }
                    // Same distinct, bottom-up removal for the detail spread, skipping its
                    // placeholder.
                    foreach (int index in num1.Distinct().OrderByDescending(x => x))
                    {
                        if (index != masterSpreadDetail.NewRowIndex)
                        {
                            masterSpreadDetail.Rows.Remove(index, 1);
                        }
                    }
                    // Any removal in the detail counts as a pending detail change.
                    mstDetailUpdateFlg = true;
                    break;
            }
            // Set even when no row was removed, for example when only the placeholder was
            // selected.
            updateMasterFlg = true;
        }

        /// <summary>
        /// 右クリックメニューの挿入貼り付け
        /// </summary>
        protected override void pasteInsert_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // The undo snapshot is taken before the insert step and the paste, so undo returns to
            // the state before either.
            this.MakingUndoList();
            // The base insert step runs before the focused spread pastes the clipboard.
            this.PasteInsertMasterData();
            switch (activeSpread)
            {
                case ActiveSpread.DETAIL:
                    masterSpreadDetail.PerformPaste();
                    updateMasterFlg = true;
                    mstDetailUpdateFlg = true;
                    break;
                case ActiveSpread.ICHIRAN:
                    masterSpread.PerformPaste();
                    updateMasterFlg = true;
                    break;
            }
        }

        /// <summary>
        /// 登録ボタンを押すために編集モードを終了させる
        /// </summary>
        protected override void CommitMstData()
        {
            // For each spread, open cell edits are committed before row edits, so a cell value is
            // in its row before the row itself is committed.
            this.masterSpread.CommitCellEdit(true);
            this.masterSpreadDetail.CommitCellEdit(true);
            this.masterSpread.CommitRowEdit(true);
            this.masterSpreadDetail.CommitRowEdit(true);
        }

        /// <summary>
        /// spread範囲の切り取りを一覧スプレッドのみ行う
        /// KeyDownだけだと範囲選択したデータが切り取られないため
        /// KeyUpで切り取り処理を掛ける
        /// </summary>
        void masterSpread_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // Runs on the first key release after Ctrl+X hooked it. It deletes the rows of the
            // focused spread's selection, then unsubscribes so later key releases delete nothing.
            this.DeleteRowMasterSpread();
            masterSpread.KeyUp -= new System.Windows.Input.KeyEventHandler(masterSpread_KeyUp);
        }

        /// <summary>
        /// spread範囲の切り取りを詳細スプレッドのみ行う
        /// KeyDownだけだと範囲選択したデータが切り取られないため
        /// KeyUpで切り取り処理を掛ける
        /// </summary>
        void masterSpreadDetail_KeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            // Same one-time deletion for the detail spread; DeleteRowMasterSpread also sets the
            // detail flag here, because activeSpread is DETAIL.
            this.DeleteRowMasterSpread();
            masterSpreadDetail.KeyUp -= new System.Windows.Input.KeyEventHandler(masterSpreadDetail_KeyUp);
        }

        #endregion
    }
}

/*
 * Shows a modal dialog in which the user reorders a hierarchical list of UdtKamokuKagamiInf rows,
 * then saves the new order through a web service. Execute hands over the list and the aggregation
 * type. The Loaded handler turns each row into a grid row with an indented display name and a
 * slash-delimited code path, and inserts extra heading rows ahead of rows flagged by
 * CALC_GO_TSUIKA_FLG. The up and down buttons swap the selected row, together with the rows under
 * its path, with the nearest sibling block; they renumber OUTPUT_JUN and KAISO_OUTPUT_JUN and mark
 * touched rows with UPDATE_CD "U". The OK command is enabled only after a move: it builds a
 * pattern list from the detail rows and posts it with the changed rows, and only a successful
 * service status closes the dialog with a true result.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using ZENRARIA.Utility;
using System.Net.Http;
using BRATEFEN.Utility;

using PRINELIX.Utility;
using K_FN_CLIENT.Resource;

using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.Constant;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// N010_002_基本設定（金額鏡出力順序変更）の処理を行います。
    /// </summary>
    public partial class N010_002_KamokuKagamiOutputOrderChange : IG_CLIENT_CUSTOM.KXamRibbonWindow
    {
        /// <summary>
        /// 「OK」コマンドです。
        /// </summary>
        public static readonly RoutedCommand Ok = new RoutedCommand("Ok", typeof(N010_002_KamokuKagamiOutputOrderChange));

        #region 構造体

        /// <summary>
        /// 集計CD構成区分の構造体です。
        /// </summary>
        private struct ShukeiCdKbn
        {
            public int? Shukei1 { get; set; }
            public int? Shukei2 { get; set; }
            public int? Shukei3 { get; set; }
            public int? Shukei4 { get; set; }
            public int? Shukei5 { get; set; }
            public int? Shukei6 { get; set; }
        }

        #endregion 構造体

        #region enum

        /// <summary>
        /// Hierarchy levels as stored in KAISO_KBN, from the top level 1 down to 5; the code casts
        /// them to int to compare them with the nullable level values.
        /// </summary>
        private enum KAISO : int
        {
            KBN1 = 1,
            KBN2 = 2,
            KBN3 = 3,
            KBN4 = 4,
            KBN5 = 5,
        }

        #endregion enum

        #region 変数

        /// <summary>
        /// Delimits the level codes in the path stored in SHUKEI_SAIKASO_NM. A trailing separator
        /// is also appended, so "/1/" is a prefix of "/1/4/" but not of "/12/", which the
        /// StartsWith block searches in upDown_Click rely on.
        /// </summary>
        private const string SEPARATOR = "/";
        /// <summary>
        /// Prepended to the path of rows processed after the first generated heading. upDown_Click
        /// groups siblings by the first character of the path, so rows with and without this mark
        /// are never swapped with each other.
        /// </summary>
        private const char APPEND_PREFIX = '~';
        /// <summary>
        /// Spaces of indentation per level below the top; a level-n name gets (n - 1) * 4 spaces.
        /// </summary>
        private const int INDENT_COUNT = 4;
        /// <summary>
        /// Markers placed in front of the display name for levels 2 through 5; level 1 gets none.
        /// </summary>
        private const string HEERARCHY_2ND = "◎";
        private const string HEERARCHY_3ND = "○";
        private const string HEERARCHY_4TH = "●";
        private const string HEERARCHY_5TH = "・";
        /// <summary>
        /// Indentation, marker, then the name.
        /// </summary>
        private const string FORMAT_KOSHU = "{0}{1}{2}";
        /// <summary>
        /// KAISO_OUTPUT_JUN of the first row among its siblings; moving such a row up is refused.
        /// </summary>
        private const int KAISO_TOP = (int)KAISO.KBN1;

        /// <summary>
        /// 集計タイプを表わします
        /// </summary>
        private int? shukeiType = null;
        /// <summary>
        /// Step subtracted from the candidate KAISO_OUTPUT_JUN when searching for the neighbour: UP
        /// looks at smaller positions, DOWN (minus one) at larger ones.
        /// </summary>
        private const int UP = 1;
        private const int DOWN = -1;

        #endregion 変数

        /// <summary>
        /// ダイアログを表示します。
        /// </summary>
        /// <param name="owner">オーナー画面</param>
        /// <param name="list">金額鏡リスト</param>
        /// <param name="shukeiType">集計タイプ</param>
        /// <returns>出力可否フラグ</returns>
        public static bool Execute(Window owner, IEnumerable<UdtKamokuKagamiInf> list, int? shukeiType)
        {
            // The constructor is private, so this method is the only way the dialog is created.
            N010_002_KamokuKagamiOutputOrderChange window = new N010_002_KamokuKagamiOutputOrderChange();
            // Loaded works from kamokuKagamiList, so it must be set before ShowDialog raises that
            // event.
            window.kamokuKagamiList = CommonUtility.DeepCopy<IEnumerable<UdtKamokuKagamiInf>>(list);
            window.Owner = owner;
            window.shukeiType = shukeiType;
            // ShowDialog blocks until the window closes, so okCancel is read only after OK or
            // cancel has finished.
            window.ShowDialog();
            // True only when the update service answered OK; a cancel or a failed save leaves it
            // false.
            return window.okCancel;
        }

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        private N010_002_KamokuKagamiOutputOrderChange()
        {
            InitializeComponent();

            // Starts with no moves and no saved result. No heading level is recorded yet;
            // appendMidashi sets it on its first call.
            this.isChanged = false;
            this.okCancel = false;
            this.appendTopKaisoKbn = null;
        }

        #region プロパティ

        /// <summary>
        /// ダイアログに引き渡された金額鏡リストです。
        /// </summary>
        private IEnumerable<UdtKamokuKagamiInf> kamokuKagamiList { get; set; }

        /// <summary>
        /// 表示用金額鏡リストです。
        /// </summary>
        private IList<UdtKamokuKagamiInf> bindData { get; set; }

        /// <summary>
        /// 行の並び替えが行われたか
        /// </summary>
        private bool isChanged { get; set; }

        /// <summary>
        /// Result handed back by Execute; set to true only after a successful save in Ok_Executed.
        /// </summary>
        private bool okCancel { get; set; }

        /// <summary>
        /// 付加プレフィックスがついた階層
        /// </summary>
        private int? appendTopKaisoKbn { get; set; }

        #endregion プロパティ

        #region 初期処理

        /// <summary>
        /// 画面に表示する文言の設定を行います。
        /// </summary>
        public override void setWindowText()
        {
            // 自身のタイトルへの反映
            this.Title = Resource.Display.WIN_N010_002;

            // 各種ラベルへの反映
            ok.Content = Resource.Display.BTN_OK;
            cancel.Content = Resource.Display.BTN_CANCEL;
            this.up.Content = Resource.Display.BTN_UP;
            this.down.Content = Resource.Display.BTN_DOWN;
            this.outputOrderGrid.ToolTip = Resource.Display.TXT_N010002_EXPLANATION;
            this.koshuNm.Label = string.Empty;
            this.SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);
        }

        /// <summary>
        /// ウィンドウの読込が完了した際に呼ばれるハンドラです。
        /// </summary>
        /// <param name="sender">呼び出し元</param>
        /// <param name="e">イベントデータ</param>
        private void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // 画面の高さ調整
            this.Height = System.Windows.SystemParameters.WorkArea.Height;
            // Together with the work-area height, this stretches the window over the full usable
            // screen height.
            this.Top = 0;

            // The OK button's enabled state comes from Ok_CanExecute, which follows isChanged.
            this.CommandBindings.Add(new CommandBinding(Ok, Ok_Executed, Ok_CanExecute));

            // Grid defaults are applied only if the grid does not report its settings as already
            // completed.
            if (!this.outputOrderGrid.SettingCompleted)
            {
                this.outputOrderGrid.SettingDefaultProperties();
            }

            // フィールドレイアウトの設定
            this.outputOrderGrid.FieldSettings.LabelClickAction = Infragistics.Windows.DataPresenter.LabelClickAction.Nothing;
            this.outputOrderGrid.FieldSettings.AllowRecordFiltering = false;                                             // レコードフィルタ機能OFF
            this.outputOrderGrid.FieldSettings.FilterLabelIconDropDownType = Infragistics.Windows.DataPresenter.FilterLabelIconDropDownType.MultiSelectExcelStyle;
            this.outputOrderGrid.FieldSettings.AllowEdit = false;                                                        // セル編集禁止
            this.outputOrderGrid.FieldSettings.CellClickAction = Infragistics.Windows.DataPresenter.CellClickAction.SelectCell;
            // No cell or field selection, and single-record selection, so the up and down buttons
            // act on one active row.
            this.outputOrderGrid.FieldLayoutSettings.SelectionTypeCell = Infragistics.Windows.Controls.SelectionType.None;
            this.outputOrderGrid.FieldLayoutSettings.SelectionTypeField = Infragistics.Windows.Controls.SelectionType.None;
            this.outputOrderGrid.FieldLayoutSettings.SelectionTypeRecord = Infragistics.Windows.Controls.SelectionType.Single;

            // Rebuilt on every load; later moves reorder this list, not kamokuKagamiList.
            bindData = new List<UdtKamokuKagamiInf>();

            // 付加を考慮しない場合
            if (kamokuKagamiList.Count(x => x.CALC_GO_TSUIKA_FLG.HasValue && x.CALC_GO_TSUIKA_FLG.Value) == 0)
            {
                // 階層順でリストを作る
                foreach (UdtKamokuKagamiInf row in kamokuKagamiList.OrderBy(a => a.OUTPUT_JUN))
                {
                    // createHyojiName must run before createPath, because it builds the display
                    // name from SHUKEI_SAIKASO_NM, which createPath then overwrites. Example: a
                    // level-2 row named X with codes 3 and 7 ends with a display name of four
                    // spaces, "◎" and X, and with path "/3/7/".
                    createHyojiName(row);
                    createPath(row);
                    bindData.Add(row);
                }
            }
            // 付加を考慮する場合
            else
            {
                UdtKamokuKagamiInf previousRow = null;
                UdtKamokuKagamiInf targetRow = null;

                // Rows in OUTPUT_JUN order. Headings are inserted into bindData in front of
                // flagged rows, while the source rows keep their own OUTPUT_JUN.
                List<UdtKamokuKagamiInf> sortedKamokuKagamiList = kamokuKagamiList.OrderBy(a => a.OUTPUT_JUN).ToList();

                // Target
                for (int i = 0, iMax = kamokuKagamiList.Count(); i < iMax; i++)
                {
                    // Each row is taken in OUTPUT_JUN order. Rows without the flag skip the
                    // heading logic and go straight to naming.
                    targetRow = sortedKamokuKagamiList[i];

                    // 付加行のみ
                    if ((targetRow.CALC_GO_TSUIKA_FLG.HasValue && targetRow.CALC_GO_TSUIKA_FLG.Value))
                    {
                        // The row just before the flagged one in sorted source order; its codes
                        // decide which parent headings are needed. Precondition: a flagged row is
                        // not first in the order, since index i - 1 is read.
                        previousRow = sortedKamokuKagamiList[i - 1];

                        // 見出し生成条件
                        // 見出しは付加行よりも先に生成される必要がある
                        bool isAppendMidashi = false;
                        // Walks the levels above the flagged row's own level, top down: a level-3
                        // row checks levels 1 and 2.
                        for (int j = (int)KAISO.KBN1; j < targetRow.KAISO_KBN; j++)
                        {
                            switch (j)
                            {
                                case (int)KAISO.KBN1:
                                    // A level-1 heading is added only when the top code changes
                                    // from the previous row; two null codes count as equal.
                                    if (previousRow.SHUKEI_CD_KBN_1 != targetRow.SHUKEI_CD_KBN_1)
                                    {
                                        // The heading is added at once, so the next appendMidashi
                                        // call counts it in bindData.Count and in that level's
                                        // highest KAISO_OUTPUT_JUN.
                                        bindData.Add(appendMidashi(1, targetRow));
                                        isAppendMidashi = true;
                                    }
                                    break;
                                case (int)KAISO.KBN2:
                                    // Once a higher heading has been added, each lower level gets
                                    // a heading too. Otherwise a level is skipped when its code
                                    // matches the previous row's.
                                    if (!isAppendMidashi)
                                    {
                                        if (previousRow.SHUKEI_CD_KBN_2 == targetRow.SHUKEI_CD_KBN_2)
                                        {
                                            break;
                                        }
                                    }

                                    // For a nullable int this test is true for any value except 0,
                                    // so a code of 0 gets no heading while a null code does.
                                    // Example: SHUKEI_CD_KBN_2 null passes, 0 does not.
                                    if (targetRow.SHUKEI_CD_KBN_2 != 0 || !targetRow.SHUKEI_CD_KBN_2.HasValue)
                                    {
                                        bindData.Add(appendMidashi(2, targetRow));
                                        isAppendMidashi = true;
                                    }

                                    break;
                                case (int)KAISO.KBN3:
                                    if (!isAppendMidashi)
                                    {
                                        if (previousRow.SHUKEI_CD_KBN_3 == targetRow.SHUKEI_CD_KBN_3)
                                        {
                                            break;
                                        }
                                    }

                                    if (targetRow.SHUKEI_CD_KBN_3 != 0 || !targetRow.SHUKEI_CD_KBN_3.HasValue)
                                    {
                                        bindData.Add(appendMidashi(3, targetRow));
                                        isAppendMidashi = true;
                                    }

                                    break;
                                case (int)KAISO.KBN4:
                                    if (!isAppendMidashi)
                                    {
                                        if (previousRow.SHUKEI_CD_KBN_4 == targetRow.SHUKEI_CD_KBN_4)
                                        {
                                            break;
                                        }
                                    }

                                    if (targetRow.SHUKEI_CD_KBN_4 != 0 || !targetRow.SHUKEI_CD_KBN_4.HasValue)
                                    {
                                        // isAppendMidashi is not set here because no later case
                                        // reads it.
                                        bindData.Add(appendMidashi(4, targetRow));
                                    }

                                    break;
                                default:
                                    break;
                            }
                        }
                    }

                    // Applied to every row, flagged or not, after its headings are in place.
                    createHyojiName(targetRow);
                    createPath(targetRow);

                    // 付加プレフィックスを付ける
                    if (appendTopKaisoKbn != null)
                    {
                        // appendTopKaisoKbn stays set once the first heading is generated. From
                        // that point on, each row processed, flagged or not, gets the '~' mark on
                        // its path.
                        targetRow.SHUKEI_SAIKASO_NM = APPEND_PREFIX + targetRow.SHUKEI_SAIKASO_NM;
                    }
                    // Source rows follow their headings, so bindData holds headings and rows in
                    // the order the loop met them.
                    bindData.Add(targetRow);
                }
            }

            // The grid shows bindData directly; reassigning DataSource is how later moves refresh
            // it.
            this.outputOrderGrid.DataSource = bindData;

            // 先頭行にフォーカスを移します。
            Dispatcher.BeginInvoke(new Action(() =>
                this.outputOrderGrid.ExecuteCommand(Infragistics.Windows.DataPresenter.DataPresenterCommands.RecordFirstDisplayed)
            ), null);
        }

        #endregion 初期処理

        #region イベント

        /// <summary>
        /// 上下ボタンを押下したときのイベントハンドラです。
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">ルーティングイベント</param>
        private void upDown_Click(object sender, RoutedEventArgs e)
        {
            // Set to UP or DOWN below. It chooses the search direction and which block is
            // renumbered first.
            int way = 0;

            // The grid's active record; the handler expects one to exist.
            UdtKamokuKagamiInf activeRow = this.outputOrderGrid.ActiveDataItem as UdtKamokuKagamiInf;
            // Comparisons and searches below read selectedRow. activeRow is the object inserted
            // into a moved block when its own path lacks the '~' mark.
            UdtKamokuKagamiInf selectedRow = CommonUtility.DeepCopy<UdtKamokuKagamiInf>(activeRow);

            Button button = sender as Button;
            // Both buttons share this handler, and the sender's name tells them apart.
            if (button.Name == this.up.Name)
            {
                // The row is already first among its siblings: show the message and leave the
                // order as it is.
                if (selectedRow.KAISO_OUTPUT_JUN == KAISO_TOP)   // 階層順が先頭
                {
                    MessageBox.Show(this, Message.EN010_025, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }

                way = UP;
            }
            else    // 下
            {
                UdtKamokuKagamiInf adjacentRow = null;
                // For a move down, finds the last sibling: same level, same parent codes, highest
                // KAISO_OUTPUT_JUN.
                switch (selectedRow.KAISO_KBN)
                {
                    case (int)KAISO.KBN1:
                        // Level 1 has no parent codes, so every level-1 row in bindData counts as
                        // a sibling, headings included.
                        adjacentRow = bindData.Where(a => a.KAISO_KBN == selectedRow.KAISO_KBN).OrderBy(a => a.KAISO_OUTPUT_JUN).Last();
                        break;
                    case (int)KAISO.KBN2:
                        adjacentRow = bindData.Where(a => a.KAISO_KBN == selectedRow.KAISO_KBN && a.SHUKEI_CD_KBN_1 == selectedRow.SHUKEI_CD_KBN_1).OrderBy(a => a.KAISO_OUTPUT_JUN).Last();
                        break;
                    case (int)KAISO.KBN3:
                        adjacentRow = bindData.Where(a => a.KAISO_KBN == selectedRow.KAISO_KBN && a.SHUKEI_CD_KBN_1 == selectedRow.SHUKEI_CD_KBN_1 && a.SHUKEI_CD_KBN_2 == selectedRow.SHUKEI_CD_KBN_2).OrderBy(a => a.KAISO_OUTPUT_JUN).Last();
                        break;
                    case (int)KAISO.KBN4:
                        adjacentRow = bindData.Where(a => a.KAISO_KBN == selectedRow.KAISO_KBN && a.SHUKEI_CD_KBN_1 == selectedRow.SHUKEI_CD_KBN_1 && a.SHUKEI_CD_KBN_2 == selectedRow.SHUKEI_CD_KBN_2 && a.SHUKEI_CD_KBN_3 == selectedRow.SHUKEI_CD_KBN_3).OrderBy(a => a.KAISO_OUTPUT_JUN).Last();
                        break;
                    case (int)KAISO.KBN5:
                        adjacentRow = bindData.Where(a => a.KAISO_KBN == selectedRow.KAISO_KBN && a.SHUKEI_CD_KBN_1 == selectedRow.SHUKEI_CD_KBN_1 && a.SHUKEI_CD_KBN_2 == selectedRow.SHUKEI_CD_KBN_2 && a.SHUKEI_CD_KBN_3 == selectedRow.SHUKEI_CD_KBN_3 && a.SHUKEI_CD_KBN_4 == selectedRow.SHUKEI_CD_KBN_4).OrderBy(a => a.KAISO_OUTPUT_JUN).Last();
                        break;
                    default:
                        break;
                }

                // The selected row is last among its siblings, so there is nothing below to swap
                // with.
                if (selectedRow.KAISO_OUTPUT_JUN == adjacentRow.KAISO_OUTPUT_JUN) // 階層順が末尾
                {
                    MessageBox.Show(this, Message.EN010_026, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }

                way = DOWN;
            }

            // The grid is detached while rows are renumbered in place; both exit paths below
            // reattach it.
            this.outputOrderGrid.DataSource = null;

            UdtKamokuKagamiInf targetRow = null;
            UdtKamokuKagamiInf targetRowList = null;
            // Becomes the OUTPUT_JUN of the selected row after the swap; its record is activated
            // at the end.
            int? firstSelectedRowAfterMove = 0;
            int? outputJun;

            // Holds the siblings on both sides of the selected row, used for the neighbour search.
            IOrderedEnumerable<UdtKamokuKagamiInf> largerThanTargetList = null;

            switch (selectedRow.KAISO_KBN)
            {
                case (int)KAISO.KBN1:
                    // Same filter as the down check, plus the first path character, so the search
                    // stays within either the marked or the unmarked rows.
                    largerThanTargetList = bindData.Where(a => a.KAISO_KBN == selectedRow.KAISO_KBN && a.SHUKEI_SAIKASO_NM[0] == selectedRow.SHUKEI_SAIKASO_NM[0]).OrderBy(a => a.KAISO_OUTPUT_JUN);
                    break;
                case (int)KAISO.KBN2:
                    largerThanTargetList = bindData.Where(a => a.KAISO_KBN == selectedRow.KAISO_KBN && a.SHUKEI_CD_KBN_1 == selectedRow.SHUKEI_CD_KBN_1 && a.SHUKEI_SAIKASO_NM[0] == selectedRow.SHUKEI_SAIKASO_NM[0]).OrderBy(a => a.KAISO_OUTPUT_JUN);
                    break;
                case (int)KAISO.KBN3:
                    largerThanTargetList = bindData.Where(a => a.KAISO_KBN == selectedRow.KAISO_KBN && a.SHUKEI_CD_KBN_1 == selectedRow.SHUKEI_CD_KBN_1 && a.SHUKEI_CD_KBN_2 == selectedRow.SHUKEI_CD_KBN_2 && a.SHUKEI_SAIKASO_NM[0] == selectedRow.SHUKEI_SAIKASO_NM[0]).OrderBy(a => a.KAISO_OUTPUT_JUN);
                    break;
                case (int)KAISO.KBN4:
                    largerThanTargetList = bindData.Where(a => a.KAISO_KBN == selectedRow.KAISO_KBN && a.SHUKEI_CD_KBN_1 == selectedRow.SHUKEI_CD_KBN_1 && a.SHUKEI_CD_KBN_2 == selectedRow.SHUKEI_CD_KBN_2 && a.SHUKEI_CD_KBN_3 == selectedRow.SHUKEI_CD_KBN_3 && a.SHUKEI_SAIKASO_NM[0] == selectedRow.SHUKEI_SAIKASO_NM[0]).OrderBy(a => a.KAISO_OUTPUT_JUN);
                    break;
                case (int)KAISO.KBN5:
                    largerThanTargetList = bindData.Where(a => a.KAISO_KBN == selectedRow.KAISO_KBN && a.SHUKEI_CD_KBN_1 == selectedRow.SHUKEI_CD_KBN_1 && a.SHUKEI_CD_KBN_2 == selectedRow.SHUKEI_CD_KBN_2 && a.SHUKEI_CD_KBN_3 == selectedRow.SHUKEI_CD_KBN_3 && a.SHUKEI_CD_KBN_4 == selectedRow.SHUKEI_CD_KBN_4 && a.SHUKEI_SAIKASO_NM[0] == selectedRow.SHUKEI_SAIKASO_NM[0]).OrderBy(a => a.KAISO_OUTPUT_JUN);
                    break;
                default:
                    break;
            }

            // Keyed by KAISO_OUTPUT_JUN for the neighbour search; positions are expected to be
            // distinct within a group.
            Dictionary<int?, UdtKamokuKagamiInf> rowsGatherAtShukeiKano = largerThanTargetList.ToDictionary((a => a.KAISO_OUTPUT_JUN), (a => a));

            // Steps one position at a time from the selected row until a sibling turns up, which
            // skips gaps in KAISO_OUTPUT_JUN. Example: with siblings at 2, 5 and 6 and row 5
            // moving up, 4 and 3 miss and 2 is found. The loop stops when the candidate leaves the
            // range of existing keys.
            int? candidateRow = selectedRow.KAISO_OUTPUT_JUN;
            while (candidateRow <= rowsGatherAtShukeiKano.Keys.Max() && candidateRow >= rowsGatherAtShukeiKano.Keys.Min())
            {
                // candidate - way is the previous position for UP and the next one for DOWN.
                if (rowsGatherAtShukeiKano.TryGetValue(candidateRow - way, out targetRow))
                {
                    targetRowList = CommonUtility.DeepCopy<UdtKamokuKagamiInf>(targetRow);
                    break;
                }
                else
                {
                    // No sibling at that position, so the search moves one step further in the
                    // same direction.
                    candidateRow = candidateRow - way;
                }
            }

            // No sibling in that direction within the group: restore the grid and show the
            // matching first-row or last-row message.
            if (targetRowList == null)
            {
                this.outputOrderGrid.DataSource = bindData;
                MessageBox.Show(this, way == UP ? Message.EN010_025 : Message.EN010_026, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return;
            }

            // Marks the first row of each block, which takes the other block's KAISO_OUTPUT_JUN.
            bool firstSelected = true;  // 各グループの先頭行かどうか
            if (way == UP)
            {
                // The selected block starts where the target block started.
                firstSelectedRowAfterMove = outputJun = targetRowList.OUTPUT_JUN;

                // Distance in OUTPUT_JUN from the target up to the selected row, which is the span
                // of the target block. Example: with the target at 4, its child at 5 and the
                // selected row at 6, the span is 2.
                int largerThanTargetMaxOUTPUT_JUN = (selectedRow.OUTPUT_JUN - targetRowList.OUTPUT_JUN).Value;
                // The moving block is the selected row plus the rows whose path starts with its
                // path, from its OUTPUT_JUN onward, with the same CALC_GO_TSUIKA_FLG.
                string searchPath = selectedRow.SHUKEI_SAIKASO_NM;

                // 付加行を考慮
                if (selectedRow.CALC_GO_TSUIKA_FLG.HasValue && selectedRow.CALC_GO_TSUIKA_FLG.Value)
                {
                    // A flagged row whose path lacks the mark searches with the '~' form of its
                    // path, so it matches marked rows under it. The row itself does not match that
                    // form and is put back at the head of the block below.
                    if (selectedRow.SHUKEI_SAIKASO_NM[0] != APPEND_PREFIX)
                    {
                        searchPath = APPEND_PREFIX + searchPath;
                    }
                }

                // 引き下げる行を取得し、プレフィックス付加行の有無によらず明細行で設定
                List<UdtKamokuKagamiInf> largerThanTargetBeforPrefixRow = bindData.Where(a => a.SHUKEI_SAIKASO_NM.StartsWith(searchPath) && a.OUTPUT_JUN >= selectedRow.OUTPUT_JUN && a.CALC_GO_TSUIKA_FLG == selectedRow.CALC_GO_TSUIKA_FLG).OrderBy(a => a.OUTPUT_JUN).ToList();
                if (selectedRow.CALC_GO_TSUIKA_FLG.HasValue && selectedRow.CALC_GO_TSUIKA_FLG.Value)
                {
                    if (selectedRow.SHUKEI_SAIKASO_NM[0] != APPEND_PREFIX)
                    {
                        // activeRow, not selectedRow, is inserted, so the renumbering reaches the
                        // row shown in the grid.
                        largerThanTargetBeforPrefixRow.Insert(0, activeRow);
                    }
                }

                // 押し出される階層構造
                searchPath = targetRowList.SHUKEI_SAIKASO_NM;
                // The target block is collected the same way, but only within the target's span,
                // so it cannot reach into the selected block.
                if (targetRowList.CALC_GO_TSUIKA_FLG.HasValue && targetRowList.CALC_GO_TSUIKA_FLG.Value)
                {
                    if (targetRowList.SHUKEI_SAIKASO_NM[0] != APPEND_PREFIX)
                    {
                        searchPath = APPEND_PREFIX + searchPath;
                    }
                }

                // Rows from the target's OUTPUT_JUN up to, but not including, the selected row's
                // OUTPUT_JUN.
                List<UdtKamokuKagamiInf> getAboveSetB = bindData.Where
                    (
                        a => a.SHUKEI_SAIKASO_NM.StartsWith(searchPath) && a.OUTPUT_JUN >= targetRowList.OUTPUT_JUN && a.OUTPUT_JUN < (targetRowList.OUTPUT_JUN + largerThanTargetMaxOUTPUT_JUN) && a.CALC_GO_TSUIKA_FLG == targetRowList.CALC_GO_TSUIKA_FLG
                    ).OrderBy(a => a.OUTPUT_JUN).ToList();

                // 押しだされる対象に付加行を適応
                if (targetRowList.CALC_GO_TSUIKA_FLG.HasValue && targetRowList.CALC_GO_TSUIKA_FLG.Value)
                {
                    if (targetRowList.SHUKEI_SAIKASO_NM[0] != APPEND_PREFIX)
                    {
                        // targetRow is the dictionary entry taken from bindData, so the inserted
                        // row is the grid's own object.
                        getAboveSetB.Insert(0, targetRow);
                    }
                }

                // The selected block is numbered first, starting at the target's old OUTPUT_JUN.
                // Example: selected rows 6 and 7 become 4 and 5, and the target block at 4 and 5
                // continues as 6 and 7.
                foreach (UdtKamokuKagamiInf row in largerThanTargetBeforPrefixRow)
                {
                    if (firstSelected)
                    {
                        // The block's top row takes the target's sibling position; the rows below
                        // it keep their KAISO_OUTPUT_JUN.
                        row.KAISO_OUTPUT_JUN = targetRowList.KAISO_OUTPUT_JUN;
                        firstSelected = false;
                    }

                    // Only rows without a code are marked "U", so headings made by appendMidashi
                    // keep "D". Rows marked "U" are the ones sent to the service.
                    if (row.UPDATE_CD == null)
                    {
                        row.UPDATE_CD = "U";
                    }

                    row.OUTPUT_JUN = outputJun++;
                }

                // Reset so the first row of the second block also takes over a sibling position.
                firstSelected = true;

                foreach (UdtKamokuKagamiInf row in getAboveSetB)
                {
                    if (firstSelected)
                    {
                        // The target block's top row takes the selected row's former sibling
                        // position.
                        row.KAISO_OUTPUT_JUN = selectedRow.KAISO_OUTPUT_JUN;
                        firstSelected = false;
                    }

                    if (row.UPDATE_CD == null)
                    {
                        row.UPDATE_CD = "U";
                    }

                    row.OUTPUT_JUN = outputJun++;
                }
            }
            else
            {
                // For a move down, numbering starts at the selected row's old OUTPUT_JUN, and the
                // lower block is placed first.
                outputJun = selectedRow.OUTPUT_JUN;
                // Span of the selected block: the positions from the selected row up to the
                // target. Example: with the selected row at 4, its child at 5 and the target at 6,
                // count is 2.
                int count = (targetRowList.OUTPUT_JUN - outputJun).Value;
                string searchPath = targetRowList.SHUKEI_SAIKASO_NM;

                // 付加行を考慮
                if (targetRowList.CALC_GO_TSUIKA_FLG.HasValue && targetRowList.CALC_GO_TSUIKA_FLG.Value)
                {
                    if (targetRowList.SHUKEI_SAIKASO_NM[0] != APPEND_PREFIX)
                    {
                        searchPath = APPEND_PREFIX + searchPath;
                    }
                }

                // 押し上げられる行を、プレフィックス付加行の有無によらず明細行で設定
                List<UdtKamokuKagamiInf> getBelowSetB = bindData.Where
                    (
                        a => a.SHUKEI_SAIKASO_NM.StartsWith(searchPath) && a.OUTPUT_JUN >= targetRowList.OUTPUT_JUN && a.CALC_GO_TSUIKA_FLG == targetRowList.CALC_GO_TSUIKA_FLG
                    ).OrderBy(a => a.OUTPUT_JUN).ToList();

                // As for a move up, a flagged target without the mark is added back at the head of
                // its own block.
                if (targetRowList.CALC_GO_TSUIKA_FLG.HasValue && targetRowList.CALC_GO_TSUIKA_FLG.Value)
                {
                    if (targetRowList.SHUKEI_SAIKASO_NM[0] != APPEND_PREFIX)
                    {
                        getBelowSetB.Insert(0, targetRow);
                    }
                }

                // The selected block is bounded by count, so it stops where the target block
                // begins.
                searchPath = selectedRow.SHUKEI_SAIKASO_NM;

                if (selectedRow.CALC_GO_TSUIKA_FLG.HasValue && selectedRow.CALC_GO_TSUIKA_FLG.Value)
                {
                    if (selectedRow.SHUKEI_SAIKASO_NM[0] != APPEND_PREFIX)
                    {
                        searchPath = APPEND_PREFIX + searchPath;
                    }
                }

                // Rows with OUTPUT_JUN from the selected row up to selected + count - 1, under the
                // selected path.
                List<UdtKamokuKagamiInf> getBelowSetA = bindData.Where
                    (
                        a => a.SHUKEI_SAIKASO_NM.StartsWith(searchPath) && a.OUTPUT_JUN >= selectedRow.OUTPUT_JUN && a.OUTPUT_JUN < (selectedRow.OUTPUT_JUN + count) && a.CALC_GO_TSUIKA_FLG == selectedRow.CALC_GO_TSUIKA_FLG
                    ).OrderBy(a => a.OUTPUT_JUN).ToList();

                if (selectedRow.CALC_GO_TSUIKA_FLG.HasValue && selectedRow.CALC_GO_TSUIKA_FLG.Value)
                {
                    if (selectedRow.SHUKEI_SAIKASO_NM[0] != APPEND_PREFIX)
                    {
                        // activeRow goes in, so the grid's own object receives the new numbers.
                        getBelowSetA.Insert(0, activeRow);
                    }
                }

                // 押し上げ対象をEnumerableのうしろにつける
                foreach (UdtKamokuKagamiInf row in getBelowSetB)
                {
                    // The lower block moves up into the selected row's old place and takes its
                    // sibling position.
                    if (firstSelected)
                    {
                        row.KAISO_OUTPUT_JUN = selectedRow.KAISO_OUTPUT_JUN;
                        firstSelected = false;
                    }

                    if (row.UPDATE_CD == null)
                    {
                        row.UPDATE_CD = "U";
                    }

                    row.OUTPUT_JUN = outputJun++;
                }

                // The selected block starts right after the lower block, and this position is
                // activated at the end. Example: target rows 6 and 7 become 4 and 5, so the
                // selected row lands on 6.
                firstSelectedRowAfterMove = outputJun;
                firstSelected = true;

                // 押し下げ対象をEnumerableのうしろにつける
                foreach (UdtKamokuKagamiInf row in getBelowSetA)
                {
                    if (firstSelected)
                    {
                        // The selected block's top row takes the target's former sibling position.
                        row.KAISO_OUTPUT_JUN = targetRowList.KAISO_OUTPUT_JUN;
                        firstSelected = false;
                    }

                    if (row.UPDATE_CD == null)
                    {
                        row.UPDATE_CD = "U";
                    }

                    row.OUTPUT_JUN = outputJun++;
                }
            }

            // Rows are re-sorted so the grid order follows the new OUTPUT_JUN values.
            this.bindData = bindData.OrderBy(a => a.OUTPUT_JUN).ToList();
            // The record at index OUTPUT_JUN - 1 is activated. This matches the moved row when
            // OUTPUT_JUN runs from 1 without gaps in grid order.
            this.outputOrderGrid.DataSource = bindData;
            ((Infragistics.Windows.DataPresenter.DataRecord)this.outputOrderGrid.Records[firstSelectedRowAfterMove.Value - 1]).Cells[0].IsActive = true;

            // Enables OK and makes closing ask for confirmation.
            this.isChanged = true;
        }

        /// <summary>
        /// 行の並びが更新されているか確認します。
        /// </summary>
        /// <param name="sender">送信元。</param>
        /// <param name="e">[OK]実行の引数。</param>
        private void Ok_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // OK stays disabled until a move has been made, and again after a successful save.
            e.CanExecute = this.isChanged;
        }

        /// <summary>
        /// 確認メッセージボックスを表示し、出力順序を登録します。
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">ルーティングイベント</param>
        private async void Ok_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Nothing is built or sent unless the user answers Yes.
            if (MessageBox.Show(this, Message.QN010_027, this.Title, MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
            {
                // Codes of the previous detail row, compared with the current row to find levels
                // that repeat. They start as null; a first row whose code is null then matches,
                // which only nulls a value that is already null.
                int? preFixKaisoOne = null;
                int? preFixKaisoTwo = null;
                int? preFixKaisoThree = null;
                int? preFixKaisoFour = null;

                // Set per row by the switch and cleared again once the matching code has been
                // nulled.
                bool isSetShukeiOne = false;
                bool isSetShukeiTwo = false;
                bool isSetShukeiThree = false;
                bool isSetShukeiFour = false;
                bool isSetShukeiFive = false;
                bool isSetShukeiSix = false;

                // Running 1-based line number for the pattern rows.
                int outputJun = 1;

                // Only rows whose MEISAI_FLG is true feed the pattern. The loop nulls codes on the
                // rows returned by CommonUtility.DeepCopy, not on bindData's rows directly.
                IEnumerable<UdtKamokuKagamiInf> targetForWs = CommonUtility.DeepCopy<IEnumerable<UdtKamokuKagamiInf>>(this.bindData.Where(x => x.MEISAI_FLG.HasValue && x.MEISAI_FLG.Value));
                List<UdtGaiyo3KamokuInf> collecction = new List<UdtGaiyo3KamokuInf>();

                foreach (UdtKamokuKagamiInf selectedRow in targetForWs)
                {
                    // The aggregation type decides how many levels are checked: TYPE1 checks
                    // levels 1-2; TYPE2 and TYPE4 check 1-3; TYPE3, TYPE5 and TYPE6 check 1-4; any
                    // other value checks none. A level counts as repeated only when it and each
                    // level above it match the previous row.
                    switch (this.shukeiType)
                    {
                        // Example for this case: codes (1,2), (1,2), (1,3) give (1,2),
                        // (null,null), (null,3), so each code stays only on the first row of its
                        // run.
                        case (int)Constant.ShukeiTypeConstants.KAGAMI_SHUKEI_TYPE1:
                            if (selectedRow.SHUKEI_CD_KBN_1 == preFixKaisoOne)
                            {
                                isSetShukeiOne = true;
                            }
                            if (selectedRow.SHUKEI_CD_KBN_1 == preFixKaisoOne && selectedRow.SHUKEI_CD_KBN_2 == preFixKaisoTwo)
                            {
                                isSetShukeiTwo = true;
                            }
                            break;

                        case (int)Constant.ShukeiTypeConstants.KAGAMI_SHUKEI_TYPE2:
                            if (selectedRow.SHUKEI_CD_KBN_1 == preFixKaisoOne)
                            {
                                isSetShukeiOne = true;
                            }
                            if (selectedRow.SHUKEI_CD_KBN_1 == preFixKaisoOne && selectedRow.SHUKEI_CD_KBN_2 == preFixKaisoTwo)
                            {
                                isSetShukeiTwo = true;
                            }
                            if (selectedRow.SHUKEI_CD_KBN_1 == preFixKaisoOne && selectedRow.SHUKEI_CD_KBN_2 == preFixKaisoTwo && selectedRow.SHUKEI_CD_KBN_3 == preFixKaisoThree)
                            {
                                isSetShukeiThree = true;
                            }
                            break;

                        case (int)Constant.ShukeiTypeConstants.KAGAMI_SHUKEI_TYPE3:
                            if (selectedRow.SHUKEI_CD_KBN_1 == preFixKaisoOne)
                            {
                                isSetShukeiOne = true;
                            }
                            if (selectedRow.SHUKEI_CD_KBN_1 == preFixKaisoOne && selectedRow.SHUKEI_CD_KBN_2 == preFixKaisoTwo)
                            {
                                isSetShukeiTwo = true;
                            }
                            if (selectedRow.SHUKEI_CD_KBN_1 == preFixKaisoOne && selectedRow.SHUKEI_CD_KBN_2 == preFixKaisoTwo && selectedRow.SHUKEI_CD_KBN_3 == preFixKaisoThree)
                            {
                                isSetShukeiThree = true;
                            }
                            if (selectedRow.SHUKEI_CD_KBN_1 == preFixKaisoOne && selectedRow.SHUKEI_CD_KBN_2 == preFixKaisoTwo && selectedRow.SHUKEI_CD_KBN_3 == preFixKaisoThree && selectedRow.SHUKEI_CD_KBN_4 == preFixKaisoFour)
                            {
                                isSetShukeiFour = true;
                            }
                            break;

                        case (int)Constant.ShukeiTypeConstants.KAGAMI_SHUKEI_TYPE4:
                            if (selectedRow.SHUKEI_CD_KBN_1 == preFixKaisoOne)
                            {
                                isSetShukeiOne = true;
                            }
                            if (selectedRow.SHUKEI_CD_KBN_1 == preFixKaisoOne && selectedRow.SHUKEI_CD_KBN_2 == preFixKaisoTwo)
                            {
                                isSetShukeiTwo = true;
                            }
                            if (selectedRow.SHUKEI_CD_KBN_1 == preFixKaisoOne && selectedRow.SHUKEI_CD_KBN_2 == preFixKaisoTwo && selectedRow.SHUKEI_CD_KBN_3 == preFixKaisoThree)
                            {
                                isSetShukeiThree = true;
                            }
                            break;

                        case (int)Constant.ShukeiTypeConstants.KAGAMI_SHUKEI_TYPE5:
                            if (selectedRow.SHUKEI_CD_KBN_1 == preFixKaisoOne)
                            {
                                isSetShukeiOne = true;
                            }
                            if (selectedRow.SHUKEI_CD_KBN_1 == preFixKaisoOne && selectedRow.SHUKEI_CD_KBN_2 == preFixKaisoTwo)
                            {
                                isSetShukeiTwo = true;
                            }
                            if (selectedRow.SHUKEI_CD_KBN_1 == preFixKaisoOne && selectedRow.SHUKEI_CD_KBN_2 == preFixKaisoTwo && selectedRow.SHUKEI_CD_KBN_3 == preFixKaisoThree)
                            {
                                isSetShukeiThree = true;
                            }
                            if (selectedRow.SHUKEI_CD_KBN_1 == preFixKaisoOne && selectedRow.SHUKEI_CD_KBN_2 == preFixKaisoTwo && selectedRow.SHUKEI_CD_KBN_3 == preFixKaisoThree && selectedRow.SHUKEI_CD_KBN_4 == preFixKaisoFour)
                            {
                                isSetShukeiFour = true;
                            }
                            break;

                        case (int)Constant.ShukeiTypeConstants.KAGAMI_SHUKEI_TYPE6:
                            if (selectedRow.SHUKEI_CD_KBN_1 == preFixKaisoOne)
                            {
                                isSetShukeiOne = true;
                            }
                            if (selectedRow.SHUKEI_CD_KBN_1 == preFixKaisoOne && selectedRow.SHUKEI_CD_KBN_2 == preFixKaisoTwo)
                            {
                                isSetShukeiTwo = true;
                            }
                            if (selectedRow.SHUKEI_CD_KBN_1 == preFixKaisoOne && selectedRow.SHUKEI_CD_KBN_2 == preFixKaisoTwo && selectedRow.SHUKEI_CD_KBN_3 == preFixKaisoThree)
                            {
                                isSetShukeiThree = true;
                            }
                            if (selectedRow.SHUKEI_CD_KBN_1 == preFixKaisoOne && selectedRow.SHUKEI_CD_KBN_2 == preFixKaisoTwo && selectedRow.SHUKEI_CD_KBN_3 == preFixKaisoThree && selectedRow.SHUKEI_CD_KBN_4 == preFixKaisoFour)
                            {
                                isSetShukeiFour = true;
                            }
                            break;
                        default:
                            break;
                    }

                    // foreachループ先頭で設定, 比較
                    preFixKaisoOne = selectedRow.SHUKEI_CD_KBN_1;
                    preFixKaisoTwo = selectedRow.SHUKEI_CD_KBN_2;
                    preFixKaisoThree = selectedRow.SHUKEI_CD_KBN_3;
                    preFixKaisoFour = selectedRow.SHUKEI_CD_KBN_4;

                    // The previous-row codes were saved just above, before any nulling, so the
                    // next row is compared with this row's original codes.
                    if (isSetShukeiOne)
                    {
                        selectedRow.SHUKEI_CD_KBN_1 = null;
                        isSetShukeiOne = false;
                    }
                    if (isSetShukeiTwo)
                    {
                        selectedRow.SHUKEI_CD_KBN_2 = null;
                        isSetShukeiTwo = false;
                    }
                    if (isSetShukeiThree)
                    {
                        selectedRow.SHUKEI_CD_KBN_3 = null;
                        isSetShukeiThree = false;
                    }
                    if (isSetShukeiFour)
                    {
                        selectedRow.SHUKEI_CD_KBN_4 = null;
                        isSetShukeiFour = false;
                    }
                    if (isSetShukeiFive)
                    {
                        selectedRow.SHUKEI_CD_KBN_5 = null;
                        isSetShukeiFive = false;
                    }
                    if (isSetShukeiSix)
                    {
                        selectedRow.SHUKEI_CD_KBN_6 = null;
                        isSetShukeiSix = false;
                    }

                    // One pattern row per detail row. It carries the codes left after nulling and
                    // takes both numbers from the running counter.
                    collecction.Add(new UdtGaiyo3KamokuInf()
                    {
                        DATA_ID = "A3",
                        GAIYO3_NO = outputJun,
                        GYO_NO = outputJun,
                        NAIGAI_SHUKEI_FLG = selectedRow.NAIGAI_SHUKEI_FLG,
                        SHIAGE_SHUKEI_FLG = selectedRow.SHIAGE_SHUKEI_FLG,
                        SHUKEI_CD_KBN_1 = selectedRow.SHUKEI_CD_KBN_1,
                        SHUKEI_CD_KBN_2 = selectedRow.SHUKEI_CD_KBN_2,
                        SHUKEI_CD_KBN_3 = selectedRow.SHUKEI_CD_KBN_3,
                        SHUKEI_CD_KBN_4 = selectedRow.SHUKEI_CD_KBN_4,
                        SHUKEI_CD_KBN_5 = selectedRow.SHUKEI_CD_KBN_5,
                        SHUKEI_CD_KBN_6 = selectedRow.SHUKEI_CD_KBN_6,
                    });

                    // Advances once per detail row, so GAIYO3_NO and GYO_NO number the pattern
                    // rows 1, 2, 3 in bindData order.
                    outputJun++;
                }

                // Request fields come from the client user singleton and its SelectedBuken.
                WsKamokuKagamiOrderChange ws = new WsKamokuKagamiOrderChange();
                ws.DBConnection = DObjClientUserInfo.Instance.DBConnection;
                ws.SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM;
                ws.BukenName = DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM;
                // Only rows marked "U" by a move are sent; rows carrying any other code, including
                // the "D" headings, are not.
                ws.KamokuKagamiList = bindData.Where(a => a.UPDATE_CD == "U");
                ws.ShukeiPattern = collecction;
                KHttpClient httpClient = KHttpClient.Instance;
                // Awaited, so the handler resumes with the response once the request completes.
                HttpResponseMessage res = await httpClient.SendAbsoluteRequestAsync("N010_KamokubetsuShukei.svc/UpdateKagamiOutputOrder", ws);
                string stat = res.GetStatus();

                // The status text is converted to the N010_UPDATE_KAGAMI enum. Any status other
                // than OK leaves the dialog open, with its changes kept and isChanged still set.
                if (stat.ToEnum<ServiceStatusConstant.N010_UPDATE_KAGAMI>() == ServiceStatusConstant.N010_UPDATE_KAGAMI.OK)
                {
                    // Cleared before Close so the Closing handler does not ask again.
                    this.isChanged = false;
                    this.okCancel = true;
                    this.Close();
                    return;
                }
            }
        }

        /// <summary>
        /// キャンセルが選択された場合に画面を閉じます。
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">ルーティングイベント</param>
        private void cancel_Click(object sender, RoutedEventArgs e)
        {
            // Goes through KXamRibbonWindow_Closing, which asks before discarding moves.
            this.Close();
        }

        #endregion イベント

        #region ファンクション

        /// <summary>
        /// 「ウィンドウが閉じてます」イベントハンドラです。
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベントデータ</param>
        private void KXamRibbonWindow_Closing(object sender, CancelEventArgs e)
        {
            // Asks only when there are unsaved moves; any answer other than Yes cancels the close
            // and keeps the dialog open.
            if (this.isChanged && MessageBox.Show(this, Message.QN010_028, this.Title, MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
            {
                e.Cancel = true;
            }

            return;
        }

        /// <summary>
        /// 表示する項目名を作成する。
        /// </summary>
        /// <param name="kagami">金額鏡リスト</param>
        private void createHyojiName(UdtKamokuKagamiInf kagami)
        {
            // Builds the indented name from SHUKEI_SAIKASO_NM, so it must run before createPath
            // replaces that field.
            switch (kagami.KAISO_KBN)
            {
                case (int)KAISO.KBN1:
                    // The top level shows the name without indent or marker.
                    kagami.HYOJI_KOSHU_NM = kagami.SHUKEI_SAIKASO_NM;
                    break;
                case (int)KAISO.KBN2:
                    // Example: level 2 gives 4 spaces, "◎" and the name; level 5 gives 16 spaces
                    // and "・". A null or out-of-range level leaves the display name untouched.
                    kagami.HYOJI_KOSHU_NM = string.Format(FORMAT_KOSHU, new string((char)32, ((kagami.KAISO_KBN ?? 0) - 1) * INDENT_COUNT), HEERARCHY_2ND, kagami.SHUKEI_SAIKASO_NM);
                    break;
                case (int)KAISO.KBN3:
                    kagami.HYOJI_KOSHU_NM = string.Format(FORMAT_KOSHU, new string((char)32, ((kagami.KAISO_KBN ?? 0) - 1) * INDENT_COUNT), HEERARCHY_3ND, kagami.SHUKEI_SAIKASO_NM);
                    break;
                case (int)KAISO.KBN4:
                    kagami.HYOJI_KOSHU_NM = string.Format(FORMAT_KOSHU, new string((char)32, ((kagami.KAISO_KBN ?? 0) - 1) * INDENT_COUNT), HEERARCHY_4TH, kagami.SHUKEI_SAIKASO_NM);
                    break;
                case (int)KAISO.KBN5:
                    kagami.HYOJI_KOSHU_NM = string.Format(FORMAT_KOSHU, new string((char)32, ((kagami.KAISO_KBN ?? 0) - 1) * INDENT_COUNT), HEERARCHY_5TH, kagami.SHUKEI_SAIKASO_NM);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 集計細目コードを作成する。
        /// </summary>
        /// <param name="kagami">金額鏡リスト</param>
        private void createPath(UdtKamokuKagamiInf kagami)
        {
            // Builds the path from the codes down to the row's level, so a parent's path is a
            // prefix of each descendant's path. Example: level 3 with codes 7, 2 and 5 becomes
            // "/7/2/5/".
            switch (kagami.KAISO_KBN)
            {
                case 1:
                    kagami.SHUKEI_SAIKASO_NM = SEPARATOR + kagami.SHUKEI_CD_KBN_1 + SEPARATOR;
                    break;
                case 2:
                    // A null code concatenates as an empty string, so level 2 with a null second
                    // code gives "/7//".
                    kagami.SHUKEI_SAIKASO_NM = SEPARATOR + kagami.SHUKEI_CD_KBN_1 + SEPARATOR + kagami.SHUKEI_CD_KBN_2 + SEPARATOR;
                    break;
                case 3:
                    kagami.SHUKEI_SAIKASO_NM = SEPARATOR + kagami.SHUKEI_CD_KBN_1 + SEPARATOR + kagami.SHUKEI_CD_KBN_2 + SEPARATOR + kagami.SHUKEI_CD_KBN_3 + SEPARATOR;
                    break;
                case 4:
                    kagami.SHUKEI_SAIKASO_NM = SEPARATOR + kagami.SHUKEI_CD_KBN_1 + SEPARATOR + kagami.SHUKEI_CD_KBN_2 + SEPARATOR + kagami.SHUKEI_CD_KBN_3 + SEPARATOR + kagami.SHUKEI_CD_KBN_4 + SEPARATOR;
                    break;
                case 5:
                    kagami.SHUKEI_SAIKASO_NM = SEPARATOR + kagami.SHUKEI_CD_KBN_1 + SEPARATOR + kagami.SHUKEI_CD_KBN_2 + SEPARATOR + kagami.SHUKEI_CD_KBN_3 + SEPARATOR + kagami.SHUKEI_CD_KBN_4 + SEPARATOR + kagami.SHUKEI_CD_KBN_5 + SEPARATOR;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// 要素追加の見出し行を生成する
        /// </summary>
        /// <param name="kaiso">付加する見出し行の階層</param>
        /// <param name="kagami">階層構造</param>
        /// <returns>付加する見出し行</returns>
        private UdtKamokuKagamiInf appendMidashi(int kaiso, UdtKamokuKagamiInf kagami)
        {
            // Builds a heading row for level kaiso, carrying the codes of kagami from level 1 down
            // to kaiso; deeper codes stay unset.
            UdtKamokuKagamiInf row = new UdtKamokuKagamiInf();

            switch ((KAISO)kaiso)
            {
                case KAISO.KBN1:    // 新規レコードの設定
                    row.KAISO_KBN = 1;
                    // The display name comes from the first row in kamokuKagamiList at that level
                    // with matching codes, so such a row has to exist.
                    row.HYOJI_KOSHU_NM = kamokuKagamiList.Where(a => a.KAISO_KBN == (int)KAISO.KBN1 && a.SHUKEI_CD_KBN_1 == kagami.SHUKEI_CD_KBN_1).First().HYOJI_KOSHU_NM;
                    break;
                case KAISO.KBN2:
                    row.KAISO_KBN = 2;
                    row.SHUKEI_CD_KBN_2 = kagami.SHUKEI_CD_KBN_2;
                    row.HYOJI_KOSHU_NM = kamokuKagamiList.Where(a => a.KAISO_KBN == (int)KAISO.KBN2 && a.SHUKEI_CD_KBN_1 == kagami.SHUKEI_CD_KBN_1 && a.SHUKEI_CD_KBN_2 == kagami.SHUKEI_CD_KBN_2).First().HYOJI_KOSHU_NM;
                    break;
                case KAISO.KBN3:
                    row.KAISO_KBN = 3;
                    row.SHUKEI_CD_KBN_2 = kagami.SHUKEI_CD_KBN_2;
                    row.SHUKEI_CD_KBN_3 = kagami.SHUKEI_CD_KBN_3;
                    row.HYOJI_KOSHU_NM = kamokuKagamiList.Where(a => a.KAISO_KBN == (int)KAISO.KBN3 && a.SHUKEI_CD_KBN_1 == kagami.SHUKEI_CD_KBN_1 && a.SHUKEI_CD_KBN_2 == kagami.SHUKEI_CD_KBN_2 && a.SHUKEI_CD_KBN_3 == kagami.SHUKEI_CD_KBN_3).First().HYOJI_KOSHU_NM;
                    break;
                case KAISO.KBN4:
                    row.KAISO_KBN = 4;
                    row.SHUKEI_CD_KBN_2 = kagami.SHUKEI_CD_KBN_2;
                    row.SHUKEI_CD_KBN_3 = kagami.SHUKEI_CD_KBN_3;
                    row.SHUKEI_CD_KBN_4 = kagami.SHUKEI_CD_KBN_4;
                    row.HYOJI_KOSHU_NM = kamokuKagamiList.Where(a => a.KAISO_KBN == (int)KAISO.KBN4 && a.SHUKEI_CD_KBN_1 == kagami.SHUKEI_CD_KBN_1 && a.SHUKEI_CD_KBN_2 == kagami.SHUKEI_CD_KBN_2 && a.SHUKEI_CD_KBN_3 == kagami.SHUKEI_CD_KBN_3 && a.SHUKEI_CD_KBN_4 == kagami.SHUKEI_CD_KBN_4).First().HYOJI_KOSHU_NM;
                    break;
                // Level 5 gets no codes or name here beyond the level-1 code set below.
                case KAISO.KBN5:
                    break;
                default:
                    break;
            }

            // Set after the switch, for every level.
            row.SHUKEI_CD_KBN_1 = kagami.SHUKEI_CD_KBN_1;
            // The path comes from the codes just copied.
            createPath(row);
            // "D" keeps the heading out of the rows sent to the service, which takes only "U".
            row.UPDATE_CD = "D";
            row.CALC_GO_TSUIKA_FLG = true;
            // The position the heading would take if appended at the end of bindData as it stands.
            row.OUTPUT_JUN = bindData.Count + 1;
            // One past the highest sibling position at that level in bindData. When bindData has
            // no row of that level yet, Max yields null, and so does this value.
            row.KAISO_OUTPUT_JUN = bindData.Where(a => a.KAISO_KBN == kaiso).Max(a => a.KAISO_OUTPUT_JUN) + 1;
            row.SHIAGE_SHUKEI_FLG = false;

            // The first heading generated fixes appendTopKaisoKbn for the rest of the load.
            if (appendTopKaisoKbn == null)
            {
                appendTopKaisoKbn = kaiso;
            }

            // プレフィックスを付加
            if (appendTopKaisoKbn < kaiso)
            {
                // Headings deeper than that first level get the '~' mark; a heading at that level
                // or above does not. Example: if the first heading is at level 1, a later level-2
                // heading for codes 5 and 2 gets "~/5/2/".
                row.SHUKEI_SAIKASO_NM = APPEND_PREFIX + row.SHUKEI_SAIKASO_NM;
            }

            return row;
        }

        #endregion ファンクション
    }
}

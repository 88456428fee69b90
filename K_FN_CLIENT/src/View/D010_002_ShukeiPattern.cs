/*
 * Implements the window for editing the summary-code rows of the kamokubetsuGrid. The grid is
 * bound to the Gaiyo3KamokuInf collection of the VmShukeiPatternSettei created in
 * InitializeComponent, which also builds the layout, fields, converters and context menu in code.
 * Copy deep-copies the selected rows, clears their GYO_NO and sometimes their two summary flags,
 * and saves them to the clipboard under this window's type. Paste loads that data, finds the
 * topmost target row, discards any open cell edit, and inserts or overwrites rows after
 * adjustPasteRowElement fits them to the current summary type. Delete removes the selected rows
 * and pads the list back to 50. Execute takes the exclusion lock, loads data and only then shows
 * the window, returning null on any failure.
 */
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using IG_CLIENT_CUSTOM;
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using ZENRARIA.Utility;
using IG_CLIENT_CUSTOM.XamDataGridField;
using ZENRARIA.DataObject;
using ZENRARIA.DataObject.UserDataType;
using BRATEFEN.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// D010_002_ShukeiPattern.xaml の相互作用ロジック
    /// </summary>
    public partial class D010_002_ShukeiPattern : KXamRibbonWindow, IReceivableFromParent
    {
        // 行を保存した結果（保存対象の行がない場合は null）
        private bool? selectedRecordToClipboard()
        {
            //** 共有Gridの行がある場合
            if (kamokubetsuGrid.SelectedItems.Records.Count > 0)
            {
                //** レコードの順番に並び替えてDataItemを収集
                var dataItems = kamokubetsuGrid.SelectedItems.Records.OfType<DataRecord>()
                                                                     .OrderBy(x => x.Index)
                                                                     .Select(x => x.DataItem)
                                                                     .OfType<UdtGaiyo3KamokuInf>();
                // OfType keeps only UdtGaiyo3KamokuInf items, so a selection holding no such items
                // leaves nothing to save and the method falls through to return null.
                if (dataItems != null && dataItems.Any())
                {
                    //** 行No以外を転記するかどうか
                    var copyAll = getCurrentShukeiType() == SHUKEI_TYPE.SHUMOKU_KAMOKU_SHUKEI;

                    // Collects the adjusted copies in grid order, because dataItems was sorted by
                    // record index above.
                    var elems = new List<UdtGaiyo3KamokuInf>();
                    foreach (var row in dataItems)
                    {
                        // All clearing below is done on the result of DeepCopy rather than on the
                        // row object bound to the grid.
                        var cloneRow = row.DeepCopy();
                        //** 行Noは常にクリア
                        cloneRow.GYO_NO = null;//** 行No
                        // Only SHUMOKU_KAMOKU_SHUKEI keeps the two summary flags on copy; every
                        // other summary type, including a null result from getCurrentShukeiType,
                        // clears them.
                        if (!copyAll)
                        {
                            //** 集計種別＝科目集計以外はシート毎に設定が異なるため転記クリア
                            cloneRow.NAIGAI_SHUKEI_FLG = null;//** 内外集計
                            cloneRow.SHIAGE_SHUKEI_FLG = null;//** 仕上集計
                        }
                        elems.Add(cloneRow);
                    }
                    if (elems.Count > 0)
                    {
                        // The data is keyed by GetType(), and hasClipboardRowData and
                        // LoadClipboard use the same key, so only rows saved from this window type
                        // are found later. The result of SaveClipboard is returned as it is.
                        return CopyAndPasteUtility.SaveClipboard<UdtGaiyo3KamokuInf>(GetType(), elems);
                    }
                }
            }
            // null means no row was eligible to save, which differs from a false result returned
            // by SaveClipboard.
            return null;
        }
        /// <summary>
        /// 指定型のクリップボードデータがあるかどうかを判定します。
        /// </summary>
        /// <returns></returns>
        private bool hasClipboardRowData()
        {
            // Uses the same window-type and element-type pair that selectedRecordToClipboard saves
            // with.
            return CopyAndPasteUtility.HasClipboardDataObjectData(
                                                GetType(),
                                                typeof(UdtGaiyo3KamokuInf)
                                             );
        }
        /// <summary>
        /// クリップボードから行データを実際に貼り付けます。
        /// </summary>
        /// <param name="doInsert">挿入(true)か置換(false)か</param>
        private void clipbaordToRecord(bool doInsert)
        {
            //--------------------------------------------------
            // 貼り付け先特定
            //--------------------------------------------------
            Record record;
            //** 共有Gridの行がある場合
            if (kamokubetsuGrid.SelectedItems.Records.Count > 0)
            {
                //** 最上位のレコードを特定する
                record = kamokubetsuGrid.SelectedItems.Records.Cast<Record>()
                                                              .OrderBy(x => x.Index)
                                                              .FirstOrDefault();
            }
            //** 共有Gridのセルがある場合
            else if (kamokubetsuGrid.SelectedItems.Cells.Count > 0)
            {
                //** 最上位のセルを特定する
                record = kamokubetsuGrid.SelectedItems.Cells.Cast<Cell>()
                                                            .OrderBy(x => x.Record.Index)
                                                            .ThenBy(x => x.Field.Index)
                                                            .Select(x => x.Record)
                                                            .FirstOrDefault();
            }
            //** Gridにアクティブがある場合
            else
            {
                // Used only when neither whole records nor cells are selected, so a selection
                // always takes priority over the active record.
                record = getActiveRecord();
            }
            // With no selection and no active record, the paste is dropped before the clipboard is
            // even read.
            if (record == null)
            {
                //--------------------------------------------------
                // 選択行なしはスルー
                //--------------------------------------------------
                return;
            }

            //--------------------------------------------------
            // クリップボード取得
            //--------------------------------------------------
            var clipboardData = CopyAndPasteUtility.LoadClipboard<UdtGaiyo3KamokuInf>(GetType());
            // A clipboard saved from another window type or holding other data yields null here,
            // and nothing is pasted.
            if (clipboardData == null)
            {
                //** クリップボードデータなし
                return;
            }

            //--------------------------------------------------
            // 編集完了
            //--------------------------------------------------
            if (kamokubetsuGrid.ActiveCell != null && kamokubetsuGrid.ActiveCell.IsInEditMode)
            {
                // The open cell edit is discarded rather than committed, so the grid does not
                // write that cell's pending value after the rows below have been replaced.
                kamokubetsuGrid.ExecuteCommand(DataPresenterCommands.EndEditModeAndDiscardChanges);
            }

            //--------------------------------------------------
            // 転記準備
            //--------------------------------------------------
            int targetIndex = record.Index;
            // The list is materialized so that the overwrite branch can trim it with RemoveAt
            // without touching the clipboard result.
            var copyList = clipboardData.ToList();
            // The summary type is read once, so every pasted row is adjusted the same way.
            var currentShukeiType = getCurrentShukeiType();

            //--------------------------------------------------
            // 転記
            //--------------------------------------------------
            if (doInsert)
            {
                //--------------------------------------------------
                // 挿入
                //--------------------------------------------------
                foreach (var copyElem in copyList)
                {
                    // Each row goes in at the running index, which keeps the clipboard order. For
                    // example, with a target at 3 and two copied rows, they land at 3 and 4, and
                    // the old row 3 moves to 5.
                    vmShukeiPatternSettei.Gaiyo3KamokuInf.Insert(targetIndex, adjustPasteRowElement(copyElem, currentShukeiType));
                    ++targetIndex;
                }
            }
            else
            {
                //--------------------------------------------------
                // 上書き(置換)
                //--------------------------------------------------
                int remainCount = vmShukeiPatternSettei.Gaiyo3KamokuInf.Count - targetIndex;

                //** コピー元が多い場合
                for (int i = copyList.Count; i > remainCount; --i)
                {
                    // Drops copied rows from the end until they fit the rows left below the
                    // target, so overwrite never adds rows. For example, with Count 50, a target
                    // at 48 and 5 copied rows, remainCount is 2 and only the first 2 copied rows
                    // are kept.
                    copyList.RemoveAt(i - 1);
                }

                //** コピー元分の行数だけ上書きします
                foreach (var copyElem in copyList)
                {
                    // Assigning to the index replaces the element in place, so the collection size
                    // stays the same.
                    vmShukeiPatternSettei.Gaiyo3KamokuInf[targetIndex] = adjustPasteRowElement(copyElem, currentShukeiType);
                    ++targetIndex;
                }
            }
        }
        /// <summary>
        /// 貼り付け行の補正
        /// </summary>
        /// 集計区分、集計コード
        /// <param name="elem"></param>
        /// <param name="shukeiType"></param>
        /// <returns></returns>
        private UdtGaiyo3KamokuInf adjustPasteRowElement(UdtGaiyo3KamokuInf elem, SHUKEI_TYPE? shukeiType)
        {
            // With no current summary type, the row is returned untouched, keeping all codes and
            // flags as copied.
            if (shukeiType != null)
            {
                // These defaults (two codes, clear the flags) apply to any summary type not listed
                // in the switch.
                int shukeiCodeCount = 2;
                bool clearNaiShiFlg = true;

                switch (shukeiType)
                {
                    // This is the only case that keeps NAIGAI_SHUKEI_FLG and SHIAGE_SHUKEI_FLG,
                    // which matches the copyAll rule in selectedRecordToClipboard.
                    case SHUKEI_TYPE.SHUMOKU_KAMOKU_SHUKEI:
                        shukeiCodeCount = 2;
                        clearNaiShiFlg = false;
                        break;
                    case SHUKEI_TYPE.SHUMOKU_KAMOKU_SHUKEI_NAISHI:
                        shukeiCodeCount = 3;
                        break;
                    case SHUKEI_TYPE.SHUMOKU_KAMOKU_SHUKEI_NAIGAI_SHIAGE:
                        shukeiCodeCount = 4;
                        break;
                    case SHUKEI_TYPE.SHUMOKU_NAISHI_KAMOKU_SHUKEI:
                        shukeiCodeCount = 3;
                        break;
                    case SHUKEI_TYPE.SHUMOKU_NAIGAI_SHIAGE_KAMOKU_SHUKEI:
                        shukeiCodeCount = 4;
                        break;
                    case SHUKEI_TYPE.SHUMOKU_SHIAGE_NAIGAI_KAMOKU_SHUKEI:
                        shukeiCodeCount = 4;
                        break;
                }

                // Codes 2 and 3 are re-parsed against their grid field masks for every summary
                // type. Code 1 is never changed here.
                elem.SHUKEI_CD_KBN_2 = adjustIntValue(elem.SHUKEI_CD_KBN_2, kamokubetsuGridField_ShukeiCode2.Mask);
                elem.SHUKEI_CD_KBN_3 = adjustIntValue(elem.SHUKEI_CD_KBN_3, kamokubetsuGridField_ShukeiCode3.Mask);

                // Code 4 survives only for types with at least three codes. For example,
                // SHUMOKU_NAISHI_KAMOKU_SHUKEI (3) keeps a fitted code 4 but nulls code 5.
                elem.SHUKEI_CD_KBN_4 = shukeiCodeCount >= 3
                                                        ? adjustIntValue(elem.SHUKEI_CD_KBN_4, kamokubetsuGridField_ShukeiCode4.Mask)
                                                        : null;
                // Code 5 survives only for the three types that use four codes. Under the two-code
                // default, both codes 4 and 5 become null.
                elem.SHUKEI_CD_KBN_5 = shukeiCodeCount >= 4
                                                        ? adjustIntValue(elem.SHUKEI_CD_KBN_5, kamokubetsuGridField_ShukeiCode5.Mask)
                                                        : null;

                if (clearNaiShiFlg)
                {
                    // The flags are cleared even when they were kept on copy, because the target
                    // summary type may differ from the one in force when the rows were copied.
                    elem.NAIGAI_SHUKEI_FLG = null;
                    elem.SHIAGE_SHUKEI_FLG = null;
                }
            }
            // The same instance that was passed in is returned after being changed in place.
            return elem;
        }
        /// <summary>
        /// 数値補正
        /// </summary>
        /// <param name="value"></param>
        /// <param name="mask"></param>
        /// <returns></returns>
        private int? adjustIntValue(int? value, string mask)
        {
            // A null value stays null without calling the parser.
            if (value != null)
            {
                int? newValue = null;
                // Only the mask's length is used, as the digit length passed to ParseIntegerValue,
                // so the mask's characters themselves do not matter here.
                int length = mask.Length;
                // The value is converted to its decimal string and parsed again. If
                // ParseIntegerValue reports failure, the code falls through to null, so a value
                // that does not fit the field is cleared rather than kept.
                if (CopyAndPasteUtility.ParseIntegerValue(value.ToString(), out newValue, length, supplyZero: true))
                {
                    return newValue;
                }
            }
            //** 上記に該当しなかった場合はnull
            return null;
        }
        /// <summary>
        /// 行削除
        /// </summary>
        /// <param name="doQuery"></param>
        private void deleteRows(bool doQuery)
        {
            //--------------------------------------------------
            // 選択確認
            //--------------------------------------------------
            var elems = kamokubetsuGrid.CollectSelectionData<UdtGaiyo3KamokuInf>();
            // An empty selection returns before any confirmation dialog is shown.
            if (!elems.Any())
            {
                //** 選択行なし
                return;
            }

            //--------------------------------------------------
            // 確認
            //--------------------------------------------------
            if (doQuery)
            {
                // The prompt is owned by this window and uses its title as the caption.
                var queryResult = MessageBox.Show(this,
                                                  Message.QD010_010,
                                                  this.Title,
                                                  MessageBoxButton.YesNo,
                                                  MessageBoxImage.Question);
                // Any answer other than Yes cancels, leaving the collection unchanged.
                if (queryResult != MessageBoxResult.Yes)
                {
                    return;
                }
            }

            //--------------------------------------------------
            // 削除
            //--------------------------------------------------
            foreach (var info in elems)
            {
                // Rows are removed by object from the view model collection. The grid updates
                // through its binding to Gaiyo3KamokuInf.
                vmShukeiPatternSettei.Gaiyo3KamokuInf.Remove(info);
            }

            //--------------------------------------------------
            // 50行まで無 
            //--------------------------------------------------
            while (vmShukeiPatternSettei.Gaiyo3KamokuInf.Count < 50)
            {
                // Pads with blank rows until the count is back to 50. For example, deleting 3 rows
                // from 50 adds 3 blanks at the end, while a list still above 50 gets no blanks.
                vmShukeiPatternSettei.Gaiyo3KamokuInf.Add(makeBlankGaiyo3KamokuInf());
            }

            //--------------------------------------------------
            // 選択解除
            //--------------------------------------------------
            kamokubetsuGrid.ExecuteCommand(DataPresenterCommands.CellFirstInRecord);
        }

        #region 画面要素（InitializeComponentで生成）
        /// <summary>
        /// The func items and loginInfo are created empty in InitializeComponent and added to the
        /// window's status bar in this order.
        /// </summary>
        internal System.Windows.Controls.Primitives.StatusBarItem func01;
        internal System.Windows.Controls.Primitives.StatusBarItem func04;
        internal System.Windows.Controls.Primitives.StatusBarItem func06;
        internal System.Windows.Controls.Primitives.StatusBarItem func08;
        internal System.Windows.Controls.Primitives.StatusBarItem func09;
        internal System.Windows.Controls.Primitives.StatusBarItem func11;
        internal System.Windows.Controls.Primitives.StatusBarItem func12;
        internal System.Windows.Controls.Primitives.StatusBarItem loginInfo;
        internal RALVELOR.KButton close;
        internal RALVELOR.KButton addRow;
        internal RALVELOR.KButton makeKamoku;
        internal RALVELOR.KLabel shukeiPatternTitle;
        internal RALVELOR.KComboBox shukeiPattern;
        internal RALVELOR.KCheckBox kaibestuCheck;
        internal RALVELOR.KRadioButton kaibetsuShukei;
        internal RALVELOR.KRadioButton kamokubetsuShukei;
        internal RALVELOR.KGroupBox kaibestuGroup;
        /// <summary>
        /// The grid's data source is bound to Gaiyo3KamokuInf, so every row edit in this class goes
        /// through that collection.
        /// </summary>
        internal SOLRADOR.KFnXamDataGrid kamokubetsuGrid;
        internal KNumericField kamokubetsuGridField_ShukeiCode1;
        /// <summary>
        /// The Mask length of this field and of code fields 3 to 5 sets the digit length that
        /// adjustIntValue uses for the matching SHUKEI_CD_KBN value.
        /// </summary>
        internal KNumericField kamokubetsuGridField_ShukeiCode2;
        internal KNumericField kamokubetsuGridField_ShukeiCode3;
        internal KNumericField kamokubetsuGridField_ShukeiCode4;
        internal KNumericField kamokubetsuGridField_ShukeiCode5;
        internal Field kamokubetsuGridField_ShukeiMeisho1;
        internal Field kamokubetsuGridField_ShukeiMeisho2;
        internal Field kamokubetsuGridField_ShukeiMeisho3;
        internal Field kamokubetsuGridField_ShukeiMeisho4;
        internal Field kamokubetsuGridField_ShukeiMeisho5;
        internal Field kamokubetsuGridField_GyoNo;
        /// <summary>
        /// The NAIGAI_SHUKEI_FLG and SHIAGE_SHUKEI_FLG columns are the two flags that copy and
        /// paste clear for summary types other than SHUMOKU_KAMOKU_SHUKEI.
        /// </summary>
        internal KComboBoxField kamokubetsuGridField_NaigaiShukei;
        internal KComboBoxField kamokubetsuGridField_ShiageShukei;
        /// <summary>
        /// Each context menu item is bound to a view model command by path, and items are added to
        /// the menu in declaration order.
        /// </summary>
        internal MenuItem kamokubetsuGridMenuMasterReference;
        internal MenuItem kamokubetsuGridMenuCut;
        internal MenuItem kamokubetsuGridMenuCopy;
        internal MenuItem kamokubetsuGridMenuPaste;
        internal MenuItem kamokubetsuGridMenuInsertBlankRow;
        internal MenuItem kamokubetsuGridMenuInsertCopiedRows;
        internal MenuItem kamokubetsuGridMenuClear;
        internal MenuItem kamokubetsuGridMenuDeleteRows;
        internal RALVELOR.KGrid windowContent;
        #endregion

        /// <summary>
        /// 画面レイアウトを構築します。
        /// </summary>
        public void InitializeComponent()
        {
            DataContext = new SOLREMEX.DataObject.ViewModel.VmShukeiPatternSettei();

            //--------------------------------------------------
            // ウィンドウイベント
            //--------------------------------------------------
            Loaded += KXamRibbonWindow_Loaded;
            Activated += KXamRibbonWindow_Activated;
            Closing += KXamRibbonWindow_Closing;
            Closed += KXamRibbonWindow_Closed;

            //--------------------------------------------------
            // ステータスバー
            //--------------------------------------------------
            func01 = new System.Windows.Controls.Primitives.StatusBarItem();
            func04 = new System.Windows.Controls.Primitives.StatusBarItem();
            func06 = new System.Windows.Controls.Primitives.StatusBarItem();
            func08 = new System.Windows.Controls.Primitives.StatusBarItem();
            func09 = new System.Windows.Controls.Primitives.StatusBarItem();
            func11 = new System.Windows.Controls.Primitives.StatusBarItem();
            func12 = new System.Windows.Controls.Primitives.StatusBarItem();
            loginInfo = new System.Windows.Controls.Primitives.StatusBarItem();
            var statusBar = new System.Windows.Controls.Primitives.StatusBar();
            statusBar.Items.Add(func01);
            statusBar.Items.Add(func04);
            statusBar.Items.Add(func06);
            statusBar.Items.Add(func08);
            statusBar.Items.Add(func09);
            statusBar.Items.Add(func11);
            statusBar.Items.Add(func12);
            statusBar.Items.Add(loginInfo);

            //--------------------------------------------------
            // ボタン
            //--------------------------------------------------
            close = new RALVELOR.KButton();
            addRow = new RALVELOR.KButton();
            makeKamoku = new RALVELOR.KButton();
            var buttonPanel = new StackPanel { Orientation = System.Windows.Controls.Orientation.Horizontal };
            buttonPanel.Children.Add(close);
            buttonPanel.Children.Add(addRow);
            buttonPanel.Children.Add(makeKamoku);
            close.SetBinding(System.Windows.Controls.Primitives.ButtonBase.CommandProperty, new System.Windows.Data.Binding("WindowToCloseCommand"));
            addRow.SetBinding(System.Windows.Controls.Primitives.ButtonBase.CommandProperty, new System.Windows.Data.Binding("EditCommandAppendRows"));
            // 科目データ作成：選択中の集計種別で概要３科目を作成する（GetGaiyo3KamokuSakusei）
            makeKamoku.Click += (sender, e) => onGaiyo3KamokuSakusei();

            //--------------------------------------------------
            // 集計パターン
            //--------------------------------------------------
            shukeiPatternTitle = new RALVELOR.KLabel();
            shukeiPattern = new RALVELOR.KComboBox();
            shukeiPattern.DisplayMemberPath = UdtMstHanyoNmInf.DISPLAY_MEMBER_PATH_NAME;
            shukeiPattern.SelectedValuePath = UdtMstHanyoNmInf.SELECTED_VALUE_PATH_NAME;
            shukeiPattern.SetBinding(ItemsControl.ItemsSourceProperty, new System.Windows.Data.Binding("ShukeiPatternList"));
            kaibestuCheck = new RALVELOR.KCheckBox();
            kaibetsuShukei = new RALVELOR.KRadioButton();
            kamokubetsuShukei = new RALVELOR.KRadioButton();
            var groupPanel = new StackPanel { Orientation = System.Windows.Controls.Orientation.Horizontal };
            groupPanel.Children.Add(kaibestuCheck);
            groupPanel.Children.Add(kaibetsuShukei);
            groupPanel.Children.Add(kamokubetsuShukei);
            kaibestuGroup = new RALVELOR.KGroupBox();
            kaibestuGroup.Content = groupPanel;
            var patternPanel = new StackPanel { Orientation = System.Windows.Controls.Orientation.Horizontal };
            patternPanel.Children.Add(shukeiPatternTitle);
            patternPanel.Children.Add(shukeiPattern);
            patternPanel.Children.Add(kaibestuGroup);

            //--------------------------------------------------
            // 科目別グリッド
            //--------------------------------------------------
            kamokubetsuGrid = new SOLRADOR.KFnXamDataGrid();
            kamokubetsuGrid.SetBinding(DataPresenterBase.DataSourceProperty, new System.Windows.Data.Binding("Gaiyo3KamokuInf"));
            kamokubetsuGrid.PreviewKeyDown += kamokubetsuGrid_PreviewKeyDown;
            kamokubetsuGrid.CellChanged += kamokubetsuGrid_CellChanged;
            kamokubetsuGrid.ClipboardCopying += kamokubetsuGrid_ClipboardCopying;
            kamokubetsuGrid.ClipboardPasting += kamokubetsuGrid_ClipboardPasting;
            kamokubetsuGrid.ClipboardOperationError += kamokubetsuGrid_ClipboardOperationError;

            // 名称表示用コンバータ（検索対象はViewModelの名称マスタ一覧）
            Func<K_FN_CLIENT.Common.Converter.DisplayTextConverterBase, string, DependencyProperty, K_FN_CLIENT.Common.Converter.DisplayTextConverterBase> bindSource = (conv, path, prop) =>
            {
                System.Windows.Data.BindingOperations.SetBinding(conv, prop, new System.Windows.Data.Binding(path) { Source = DataContext });
                return conv;
            };
            kamokubetsuGrid.Resources.Add("KamokuMeishoConverter", bindSource(new K_FN_CLIENT.Common.Converter.DisplayTextConverterMstKamokuNmInf(), "KamokuNmInf", K_FN_CLIENT.Common.Converter.DisplayTextConverterBase.SearchSourceProperty));
            kamokubetsuGrid.Resources.Add("ShukeiMeishoConverter", bindSource(new K_FN_CLIENT.Common.Converter.DisplayTextConverterMstShukeiNmInf(), "ShukeiNmInf", K_FN_CLIENT.Common.Converter.DisplayTextConverterBase.SearchSourceProperty));
            kamokubetsuGrid.Resources.Add("NaigaiMeishoConverter", bindSource(new K_FN_CLIENT.Common.Converter.DisplayTextConverterMstNaigaiNmInf(), "NaigaiNmInf", K_FN_CLIENT.Common.Converter.DisplayTextConverterBase.SearchSourceProperty));
            kamokubetsuGrid.Resources.Add("ShiageKubunMeishoConverter", bindSource(new K_FN_CLIENT.Common.Converter.DisplayTextConverterMstShiageKbnNmInf(), "ShiageKbnNmInf", K_FN_CLIENT.Common.Converter.DisplayTextConverterBase.SearchSourceProperty));
            kamokubetsuGrid.Resources.Add("NaigaiShiageKubunMeishoConverter", bindSource(bindSource(new K_FN_CLIENT.Common.Converter.DisplayTextConverterMstNaigaiShiageKbnNmInf(), "ShiageKbnNmInf", K_FN_CLIENT.Common.Converter.DisplayTextConverterBase.SearchSourceProperty), "NaigaiNmInf", K_FN_CLIENT.Common.Converter.DisplayTextConverterMstNaigaiShiageKbnNmInf.NaigaiListProperty));

            var cellStyle = new Style(typeof(CellValuePresenter));
            cellStyle.Setters.Add(new EventSetter(UIElement.MouseLeftButtonDownEvent,
                                                  new MouseButtonEventHandler(kamokubetsuGrid_CellMouseLeftButtonDown)));
            kamokubetsuGrid.FieldSettings.CellValuePresenterStyle = cellStyle;

            kamokubetsuGridField_ShukeiCode1 = new KNumericField();
            kamokubetsuGridField_ShukeiMeisho1 = new Field();
            kamokubetsuGridField_ShukeiCode2 = new KNumericField { Name = "SHUKEI_CD_KBN_2" };
            kamokubetsuGridField_ShukeiMeisho2 = new Field();
            kamokubetsuGridField_ShukeiCode3 = new KNumericField { Name = "SHUKEI_CD_KBN_3" };
            kamokubetsuGridField_ShukeiMeisho3 = new Field();
            kamokubetsuGridField_ShukeiCode4 = new KNumericField { Name = "SHUKEI_CD_KBN_4" };
            kamokubetsuGridField_ShukeiMeisho4 = new Field();
            kamokubetsuGridField_ShukeiCode5 = new KNumericField { Name = "SHUKEI_CD_KBN_5" };
            kamokubetsuGridField_ShukeiMeisho5 = new Field();
            kamokubetsuGridField_NaigaiShukei = new KComboBoxField { Name = "NAIGAI_SHUKEI_FLG" };
            kamokubetsuGridField_ShiageShukei = new KComboBoxField { Name = "SHIAGE_SHUKEI_FLG" };
            kamokubetsuGridField_GyoNo = new Field { Name = "GYO_NO" };

            var fieldLayout = new FieldLayout();
            fieldLayout.Fields.Add(kamokubetsuGridField_ShukeiCode1);
            fieldLayout.Fields.Add(kamokubetsuGridField_ShukeiMeisho1);
            fieldLayout.Fields.Add(kamokubetsuGridField_ShukeiCode2);
            fieldLayout.Fields.Add(kamokubetsuGridField_ShukeiMeisho2);
            fieldLayout.Fields.Add(kamokubetsuGridField_ShukeiCode3);
            fieldLayout.Fields.Add(kamokubetsuGridField_ShukeiMeisho3);
            fieldLayout.Fields.Add(kamokubetsuGridField_ShukeiCode4);
            fieldLayout.Fields.Add(kamokubetsuGridField_ShukeiMeisho4);
            fieldLayout.Fields.Add(kamokubetsuGridField_ShukeiCode5);
            fieldLayout.Fields.Add(kamokubetsuGridField_ShukeiMeisho5);
            fieldLayout.Fields.Add(kamokubetsuGridField_NaigaiShukei);
            fieldLayout.Fields.Add(kamokubetsuGridField_ShiageShukei);
            fieldLayout.Fields.Add(kamokubetsuGridField_GyoNo);
            kamokubetsuGrid.FieldLayouts.Add(fieldLayout);

            //--------------------------------------------------
            // コンテキストメニュー
            //--------------------------------------------------
            kamokubetsuGridMenuMasterReference = new MenuItem();
            kamokubetsuGridMenuCut = new MenuItem();
            kamokubetsuGridMenuCopy = new MenuItem();
            kamokubetsuGridMenuPaste = new MenuItem();
            kamokubetsuGridMenuInsertBlankRow = new MenuItem();
            kamokubetsuGridMenuInsertCopiedRows = new MenuItem();
            kamokubetsuGridMenuClear = new MenuItem();
            kamokubetsuGridMenuDeleteRows = new MenuItem();
            kamokubetsuGridMenuMasterReference.SetBinding(MenuItem.CommandProperty, new System.Windows.Data.Binding("KickCommandMasterReference"));
            kamokubetsuGridMenuCut.SetBinding(MenuItem.CommandProperty, new System.Windows.Data.Binding("EditCommandCut"));
            kamokubetsuGridMenuCopy.SetBinding(MenuItem.CommandProperty, new System.Windows.Data.Binding("EditCommandCopy"));
            kamokubetsuGridMenuPaste.SetBinding(MenuItem.CommandProperty, new System.Windows.Data.Binding("EditCommandPaste"));
            kamokubetsuGridMenuInsertBlankRow.SetBinding(MenuItem.CommandProperty, new System.Windows.Data.Binding("EditCommandInsertBlankRow"));
            kamokubetsuGridMenuInsertCopiedRows.SetBinding(MenuItem.CommandProperty, new System.Windows.Data.Binding("EditCommandInsertCopiedRows"));
            kamokubetsuGridMenuClear.SetBinding(MenuItem.CommandProperty, new System.Windows.Data.Binding("EditCommandClear"));
            kamokubetsuGridMenuDeleteRows.SetBinding(MenuItem.CommandProperty, new System.Windows.Data.Binding("EditCommandDeleteRows"));
            var contextMenu = new ContextMenu();
            contextMenu.Items.Add(kamokubetsuGridMenuMasterReference);
            contextMenu.Items.Add(kamokubetsuGridMenuCut);
            contextMenu.Items.Add(kamokubetsuGridMenuCopy);
            contextMenu.Items.Add(kamokubetsuGridMenuPaste);
            contextMenu.Items.Add(kamokubetsuGridMenuInsertBlankRow);
            contextMenu.Items.Add(kamokubetsuGridMenuInsertCopiedRows);
            contextMenu.Items.Add(kamokubetsuGridMenuClear);
            contextMenu.Items.Add(kamokubetsuGridMenuDeleteRows);
            kamokubetsuGrid.ContextMenu = contextMenu;

            //--------------------------------------------------
            // 画面全体
            //--------------------------------------------------
            windowContent = new RALVELOR.KGrid();
            windowContent.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            windowContent.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            windowContent.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            Grid.SetRow(buttonPanel, 0);
            Grid.SetRow(patternPanel, 1);
            Grid.SetRow(kamokubetsuGrid, 2);
            windowContent.Children.Add(buttonPanel);
            windowContent.Children.Add(patternPanel);
            windowContent.Children.Add(kamokubetsuGrid);

            Content = new Infragistics.Windows.Ribbon.RibbonWindowContentHost
            {
                Content = windowContent,
                StatusBar = statusBar
            };
        }

        #region 非同期コンストラクター
        /// <summary>
        /// 非同期コンストラクター
        /// </summary>
        /// <returns></returns>
        public static async Task<D010_002_ShukeiPattern> Execute(C010_001_ProcessMenu processMenu)
        {
            //--------------------------------------------------
            // 排他チェック
            //--------------------------------------------------
            var exclusionResult = await Exclusion(FnCommonConstant.LOCK_KBN.集計科目設定);
            // A null result, a null status and status 3 all show the same generic message.
            // Statuses 1 and 2 get their own messages that name the other user, and any other
            // status proceeds.
            if (exclusionResult == null || exclusionResult.Status == null || exclusionResult.Status == 3)
            {
                //** エラー
                MessageBox.Show(processMenu, Message.IZ999_015, Display.WIN_D010_002, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                // No window is created on a lock failure, so callers of Execute must handle a null
                // result.
                return null;
            }
            else if (exclusionResult.Status == 1)
            {
                //** エラー
                MessageBox.Show(processMenu, string.Format(Message.IZ999_009, exclusionResult.UserName), Display.WIN_D010_002, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return null;
            }
            else if (exclusionResult.Status == 2)
            {
                //** エラー
                MessageBox.Show(processMenu, string.Format(Message.IZ999_010, exclusionResult.UserName), Display.WIN_D010_002, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return null;
            }

            //--------------------------------------------------
            // 本処理開始
            //--------------------------------------------------
            var me = new D010_002_ShukeiPattern();
            // processMenu is set before loadViewData runs, so the loading code already has the
            // owning menu.
            me.processMenu = processMenu;

            //--------------------------------------------------
            // 画面上の各データを取得
            //--------------------------------------------------
            var loadViewDataResult = await me.loadViewData();
            // On a load failure the message is shown first, and onExecuteFail is then awaited
            // before returning null; the window is never shown.
            if (loadViewDataResult == false)
            {
                //-----------------------------
                // エラー時は復帰
                //-----------------------------

                //** 取得エラーメッセージ表示
                MessageBox.Show(processMenu, Message.EZ999_001, Display.WIN_D010_002, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                //** 排他解除
                await me.onExecuteFail();

                //** 本処理終了
                return null;
            }

            //--------------------------------------------------
            // 画面表示
            //--------------------------------------------------
            me.Show();

            //--------------------------------------------------
            // 本処理終了
            //--------------------------------------------------
            return me;
        }
        /// <summary>
        /// 排他
        /// </summary>
        /// <returns></returns>
        static async Task<UdtHaitaStatus> Exclusion(FnCommonConstant.LOCK_KBN kubun)
        {
            // The lock request combines the SHUKEI_PATTERN exclusion kind, the signed-in user's
            // USER_NM, the selected buken's BUKEN_NM and the lock kind passed by the caller.
            return await ExclusionUtility.ExclusionControl(
                FnCommonConstant.EXCUSION_KBN.SHUKEI_PATTERN,
                DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                DObjClientUserInfo.Instance.SelectedBuken.BUKEN_NM,
                kubun);
        }
        #endregion
    }
}

/*
 * Shows a modal list of UdtBukenKanri records with a tick box on each, and returns the ticked ones
 * to the B010_001_BukenMenu window that opened it. Execute builds the window, hands it a list made
 * by CommonUtility.DeepCopy, and reads IS_SELECTED from that list once ShowDialog returns. On
 * load, the grid takes its sort order and active row from the menu's bukenGrid and pre-ticks the
 * row that is active there. Four routed commands, bound in the constructor, close the dialog or
 * tick and untick rows, and the tick commands touch only rows still visible after grid filtering.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interop;
using System.IO;

using ZENRARIA;
using ZENRARIA.Utility;
using SOLREMEX;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.UserDataType;

using K_FN_CLIENT;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using SOLRADOR;

using DataGridFieldTextBox = IG_CLIENT_CUSTOM.XamDataGridField.KTextField;
using DataGridFieldCheckBox = IG_CLIENT_CUSTOM.XamDataGridField.KCheckBoxField;
using DataGridFieldComboBox = IG_CLIENT_CUSTOM.XamDataGridField.KComboBoxField;
using DataGridFieldDateTime = IG_CLIENT_CUSTOM.XamDataGridField.KDateTimeField;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.DataPresenter;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// B113_001_SelectMoveBuken.xaml の相互作用ロジック
    /// </summary>
    public partial class B113_001_SelectMoveBuken
    {
        /// <summary> 選択ボタン押下処理のルーティングイベント </summary>
        public static readonly RoutedCommand SelectBuken = new RoutedCommand("SelectBuken", typeof(B113_001_SelectMoveBuken));

        /// <summary> 閉じるボタン押下時のルーティングイベント </summary>
        public static readonly RoutedCommand Cancel = new RoutedCommand("Cancel", typeof(B113_001_SelectMoveBuken));

        /// <summary> 全選択ボタン押下時のルーティングイベント </summary>
        public static readonly RoutedCommand AllSelect = new RoutedCommand("AllSelect", typeof(B113_001_SelectMoveBuken));

        /// <summary> 全解除ボタン押下時のルーティングイベント </summary>
        public static readonly RoutedCommand AllReset = new RoutedCommand("AllReset", typeof(B113_001_SelectMoveBuken));

        /// <summary> 参照フォルダーパス文字列 </summary>
        private VmStringValue dataFolderPath { get; set; }

        /// <summary> 対象建物情報 </summary>
        private IEnumerable<UdtBukenKanri> udtBukenInfList { get; set; }

        /// <summary> 建物管理画面 </summary>
        private B010_001_BukenMenu bukenMenu { get; set; }

        /// <summary>
        /// ウィンドウを表示し、選択された建物を返す
        /// </summary>
        /// <param name="bukenMenuIn"></param>
        /// <param name="udtBukenInfIn"></param>
        /// <returns></returns>
        public static IEnumerable<UdtBukenKanri> Execute(B010_001_BukenMenu bukenMenuIn, IEnumerable<UdtBukenKanri> udtBukenInfIn)
        {
            B113_001_SelectMoveBuken selectMoveBukenWin = new B113_001_SelectMoveBuken();
            selectMoveBukenWin.Owner = bukenMenuIn;
            // The dialog works on the list that CommonUtility.DeepCopy returns rather than on
            // udtBukenInfIn, so every tick change happens on that list.
            selectMoveBukenWin.udtBukenInfList = CommonUtility.DeepCopy(udtBukenInfIn);
            selectMoveBukenWin.bukenMenu = bukenMenuIn;
            selectMoveBukenWin.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            // ShowDialog blocks here until SelectBukenExecute or CancelExecute sets DialogResult.
            selectMoveBukenWin.ShowDialog();

            if (selectMoveBukenWin.DialogResult.Value)
            {
                // IS_SELECTED is a nullable flag, and null counts as unticked. The filter runs
                // over the whole list, so a row ticked and then hidden by a grid filter is still
                // returned.
                return new List<UdtBukenKanri>(selectMoveBukenWin.udtBukenInfList.Where(a => (a.IS_SELECTED != null && a.IS_SELECTED.Value)));
            }
            else
            {
                // Cancel gives the caller null, not an empty list, so callers must check for null.
                return null;
            }
        }

        /// <summary>
        /// 初期化を行うコンストラクタ
        /// </summary>
        private B113_001_SelectMoveBuken()
        {
            InitializeComponent();
            // Without these bindings the buttons tied to the static RoutedCommands would have no
            // handlers.
            this.initCommandBindings();
        }

        /// <summary>
        /// ウィンドウに文字列を設定する
        /// </summary>
        public override void setWindowText()
        {
            this.Title = Display.WIN_B113_001;
            this.dataName.Content = Display.TXT_FOLDER_PATH;
            this.isSelect.Label = Display.TXT_SELECT;
            this.kanriNo.Label = Display.TXT_KANRI_NO;
            this.bukenMeisho.Label = Display.TXT_BUKEN_MEISHO;
            this.updateDate.Label = Display.TXT_UPDATE_DATE;
            this.henshuStatus.Label = Display.TXT_HENSHU_STATUS;
            this.allSelect.Content = Display.BTN_SELECT_ALL;
            this.allReset.Content = Display.BTN_RESET_ALL;
            this.ok.Content = Display.BTN_OK;
            this.cancel.Content = Display.BTN_CANCEL;
            this.SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);
        }

        #region ボタン処理

        /// <summary>
        /// ウィンドウがロードされた時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // グリッドが未設定の時
            if (!this.selectXamDataGrid.SettingCompleted)
            {
                // グリッド設定
                this.selectXamDataGrid.SettingDefaultProperties();
            }

            // セルクリック時はレコードを選択する
            this.selectXamDataGrid.FieldSettings.CellClickAction = CellClickAction.SelectRecord;

            // Hides the record selector column, so rows are chosen only by clicking cells.
            this.selectXamDataGrid.FieldLayoutSettings.RecordSelectorLocation = RecordSelectorLocation.None;

            // Header clicks sort by one field at a time.
            this.selectXamDataGrid.FieldSettings.LabelClickAction = LabelClickAction.SortByOneFieldOnly;
            this.selectXamDataGrid.FieldSettings.AllowRecordFiltering = true;
            // Excel-style multi-select filtering can hide rows, which limits what the select-all,
            // reset-all and OK checks see.
            this.selectXamDataGrid.FieldSettings.FilterLabelIconDropDownType = FilterLabelIconDropDownType.MultiSelectExcelStyle;

            // 参照フォルダーパスの取得
            this.dataFolderPath = this.dataPath.DataContext as VmStringValue;

            // スタンドアロン時（物件情報取得の場合）
            if (WebServiceCallUtility.IsStandAlone())
            {
                //参照フォルダーパス文字列設定
                this.dataFolderPath.Value = this.udtBukenInfList.First().BUKEN_FOLDER;
            }
            else
            {
                //ドライブ文字列
                var driveLetter = System.IO.Path.GetPathRoot(this.udtBukenInfList.First().BUKEN_FOLDER);

                //ドライブを除いた建物フォルダ
                var bukenFolder = this.udtBukenInfList.First().BUKEN_FOLDER.Replace(driveLetter, string.Empty);

                // When not stand-alone, the drive root is stripped from the first record's folder
                // and the rest is placed under a UNC share on the web service server. For example,
                // D:\data\b1 has root D:\, which leaves data\b1 and gives \\server\data\b1. The
                // path shown always comes from the first record, so the list must not be empty.
                this.dataFolderPath.Value = Path.Combine(@"\\" + DObjClientUserInfo.Instance.WebServiceServerName, bukenFolder);
            }

            // The grid shows the list that Execute returns from later, so ticks made in the grid
            // are what the caller receives.
            this.selectXamDataGrid.DataSource = this.udtBukenInfList;

            FieldSortDescription rootSortDescription = null;

            // Copies each sort entry from the menu grid's first field layout, in the same order.
            // This gives the dialog the same row order, which the index lookup further down relies
            // on.
            foreach (FieldSortDescription fieldSortDescription in this.bukenMenu.bukenGrid.FieldLayouts[0].SortedFields)
            {
                // A new description is built with only the direction and field name of the menu's
                // entry.
                rootSortDescription = new FieldSortDescription
                {
                    Direction = fieldSortDescription.Direction,
                    FieldName = fieldSortDescription.FieldName
                };

                this.selectXamDataGrid.FieldLayouts[0].SortedFields.Add(rootSortDescription);
            }

            //　メインメニューで選択されていた建物にチェックを入れる
            UdtBukenKanri selectBukenInf = this.bukenMenu.bukenGrid.QueryActiveRecordData<UdtBukenKanri>();
            {
                // The menu's active record is matched by BUKEN_NM, and the first match is taken.
                // If nothing matches, no row is pre-ticked.
                UdtBukenKanri addCheckBukenInf = this.udtBukenInfList.Where(a => a.BUKEN_NM == selectBukenInf.BUKEN_NM).FirstOrDefault();
                if (addCheckBukenInf != null)
                {
                    addCheckBukenInf.IS_SELECTED = true;
                }

                // アクティブレコード設定用のレコードindex取得
                int colorSelectIndex = this.bukenMenu.bukenGrid.ActiveRecord.Index;

                // The active row is chosen by the menu grid's row index, not by BUKEN_NM. It
                // points at the same item only while both grids hold the same rows in the same
                // sorted order.
                this.selectXamDataGrid.SelectedItems.Records.Clear();
                this.selectXamDataGrid.ActiveRecord = this.selectXamDataGrid.Records[colorSelectIndex];
                // Marks the active row as selected so the highlight matches the menu.
                // selectXamDataGrid_Loaded then scrolls this row into view.
                this.selectXamDataGrid.ActiveRecord.IsSelected = true;

            }
        }

        /// <summary>
        /// 建物グリッドがロードされた時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void selectXamDataGrid_Loaded(object sender, RoutedEventArgs e)
        {
            // アクティブ行までスクロールする
            this.selectXamDataGrid.BringRecordIntoView(this.selectXamDataGrid.ActiveRecord);
        }


        /// <summary>
        /// 全選択ボタン押下処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AllSelectExecute(object sender, RoutedEventArgs e)
        {
            // 表示されているレコードを全てチェック
            foreach (UdtBukenKanri udtbukenInf in this.selectXamDataGrid.Records.Where(x => x.VisibilityResolved == Visibility.Visible).Select(x => (x as DataRecord).DataItem as UdtBukenKanri))
            {
                // Only rows left visible by the filter are ticked, and hidden rows keep their
                // current state.
                udtbukenInf.IS_SELECTED = true;
            }
        }

        /// <summary>
        /// 全解除ボタン押下処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AllResetExecute(object sender, RoutedEventArgs e)
        {
            // 表示されているレコードを全て未チェック
            foreach (UdtBukenKanri udtbukenInf in this.selectXamDataGrid.Records.Where(x => x.VisibilityResolved == Visibility.Visible).Select(x => (x as DataRecord).DataItem as UdtBukenKanri))
            {
                // Like AllSelectExecute, this clears only visible rows, so hidden ticked rows stay
                // ticked and are still returned by Execute.
                udtbukenInf.IS_SELECTED = false;
            }
        }

        /// <summary>
        /// OKボタン実行可能処理
        /// データが1つでもチェックされていれば実行可能とする
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SelectBukenCanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // OK is enabled only when at least one visible row has IS_SELECTED true, and
            // GetValueOrDefault treats null as false. For example, visible rows holding null,
            // false and true enable OK, while null and false alone do not.
            if (this.selectXamDataGrid.Records.Where(x => x.VisibilityResolved == Visibility.Visible).Select(x => (x as DataRecord).DataItem as UdtBukenKanri).Where(x => x.IS_SELECTED.GetValueOrDefault() && x.IS_SELECTED != null).Any())
            {
                e.CanExecute = true;
            }
            else
            {
                e.CanExecute = false;
            }
        }
        /// <summary>
        /// OKボタン押下処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SelectBukenExecute(object sender, ExecutedRoutedEventArgs e)
        {
            // Setting DialogResult closes the window, and Execute then returns the ticked records.
            this.DialogResult = true;
        }

        /// <summary>
        /// CommandBindingの初期化
        /// </summary>
        private void initCommandBindings()
        {
            // Only SelectBuken has a CanExecute handler, so the other three commands can always
            // run.
            this.CommandBindings.Add(new CommandBinding(SelectBuken, this.SelectBukenExecute, this.SelectBukenCanExecute));
            this.CommandBindings.Add(new CommandBinding(Cancel, this.CancelExecute));
            this.CommandBindings.Add(new CommandBinding(AllSelect, this.AllSelectExecute));
            this.CommandBindings.Add(new CommandBinding(AllReset, this.AllResetExecute));
        }

        /// <summary>
        /// キャンセルボタン押下処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CancelExecute(object sender, RoutedEventArgs e)
        {
            // A false result makes Execute return null.
            this.DialogResult = false;
        }

        #endregion

        /// <summary>
        /// セル値が変更された時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void selectXamDataGrid_CellChanged(object sender, CellChangedEventArgs e)
        {
            // セルの値を更新
            e.Cell.Record.SetCellValue(e.Cell.Field, e.Editor.Value, true);
        }


    }
}

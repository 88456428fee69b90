/*
 * Shows the construction item master as an editable grid of rows, each with a level (KAISO_NO of
 * 1, 2, 3 or none), three codes and three level names, and writes the edits back through a web
 * service. On load the master is fetched and each record is wrapped in a view model whose
 * PropertyChanged events drive code resets, name lookups and name sharing between rows with the
 * same parent codes. The CollectionChanged handler is attached only after the first rows are
 * bound. On each add or removal it renumbers DISP_NO, re-applies the cell locks of every row, tags
 * added rows "I" and removed rows "D", and keeps removed rows in a separate list. Saving blocks
 * duplicate code triples and sends the live rows and the deleted rows in one request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using IG_CLIENT_CUSTOM;
using TELMETIA.DataObject.WebService;
using TELMETIA.Constant;
using ServiceStatusConstant = SOLREMEX.Constant.ServiceStatusConstant;
using TELMETIA.DataObject.ViewModel;
using TELMETIA.DataObject.UserDataType;
using K_BH_CLIENT.Common.Utility;
using System.Net.Http;
using System.Collections.ObjectModel;
using System.ComponentModel;
using BRATEFEN.Utility;
using ZENRARIA.Utility;

namespace K_BH_CLIENT.View
{
    /// <summary>
    /// C030_KojiKingakuMaster.xaml の相互作用ロジック
    /// </summary>
    public partial class C030_001_KojiKingakuMaster : KXamRibbonWindow
    {

        #region カスタム定数

        /// <summary>
        /// Code written into the levels a row does not use, for example the second and third level
        /// codes of a level-1 row.
        /// </summary>
        private const string DEFAULT_CODE = "0000";
        /// <summary>
        /// 更新モード（U：更新）
        /// </summary>
        private const string updateCd = "U";

        #endregion

        #region プロパティ

        /// <summary>
        /// 工事科目
        /// </summary>
        private UdtMstKojiKomoku udtKoji { get; set; }

        /// <summary>
        /// Collection bound to the grid, so the grid row order follows the order of its items.
        /// </summary>
        private ObservableCollection<VmKojiKomoku> vmKoji { get; set; }

        /// <summary>
        /// 一覧から削除した工事科目（保存時に削除として送る）
        /// </summary>
        private List<VmKojiKomoku> vmKojiDelete = new List<VmKojiKomoku>();

        #endregion

        /// <summary>
        /// 工事金額Webサービスリザルトオブジェクト
        /// </summary>
        private WsKojiMaster kojiMaster { get; set; }

        /// <summary>
        /// 開創番号のプロパティ変更中フラグ
        /// </summary>
        private bool kaisoNoPropertyChanging = false;

        /// <summary>
        /// 表示番号初期値
        /// </summary>
        private int startIndex = 1;

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public C030_001_KojiKingakuMaster()
        {
            // Builds the XAML elements that the grid and column fields below refer to.
            InitializeComponent();
        }

        #endregion

        #region Window Load

        /// <summary>
        /// C030_KojiKingakuMaster Load Event.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">RoutedEventArgs</param>
        private async void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            //工事科目マスタの取得
            if (await this.getKojiKomoku())
            {
                /*
                 * 工事科目金額マスタの取得
                 * 下記の処理は実装してません。
                 */
                this.setKojiKingaku();
            }
        }

        #endregion //Window Load

        #region 工事科目金額の取得・設定

        /// <summary>
        /// 工事科目金額の設定
        /// </summary>
        private void setKojiKingaku()
        {

        }

        #endregion

        #region 工事科目情報の取得

        /// <summary>
        /// 工事科目情報の取得を行う
        /// </summary>
        /// <returns>True：正常、False：異常</returns>
        private async Task<bool> getKojiKomoku()
        {
            // Stays false unless the status is OK and a non-null item list came back; the Loaded
            // handler goes on only when this is true.
            bool isNormal = false;

            #region Webサービス呼び出し「工事科目情報取得」

            // HTTPクライアント初期化
            BhHttpClient bhClient = BhHttpClient.Instance;
            
            // 工事科目マスタを全件取得
            HttpResponseMessage responseObjects = await bhClient.SendRequestAsync<WsKojiMaster>(this, "C010_KojiKg.svc/GetKojiKgMaster", new WsKojiMaster());

            // The status is read from the response before the body is deserialized.
            string status = ServiceUtility.GetStatus(responseObjects);

            this.kojiMaster = ServiceUtility.GetResponseObject<WsKojiMaster>(responseObjects);

            // Enum.Parse throws if the status text is not a member name, so an unknown status does
            // not just return false.
            if ((ServiceStatusConstant.STATUS_OK_NG)Enum.Parse(typeof(ServiceStatusConstant.STATUS_OK_NG), status) == ServiceStatusConstant.STATUS_OK_NG.OK
                && this.kojiMaster != null
                && this.kojiMaster.UdtMstKojiKomoku != null)
            {
                //工事科目
                this.vmKoji = new ObservableCollection<VmKojiKomoku>(
                                        this.kojiMaster.UdtMstKojiKomoku.Select(x => this.createViewModel(x)));

                // Rows are bound before locks are set, because setColumnEnable reaches cells
                // through masterSpread.Rows.
                this.masterSpread.ItemsSource = this.vmKoji;

                foreach (var vm in this.vmKoji)
                {
                    // Server rows keep the DISP_NO they arrived with, so their lock row index is
                    // DISP_NO minus startIndex.
                    this.setKaisoNoEdit(vm);
                }

                // Subscribed only after the initial fill, so the loaded rows are not tagged "I" by
                // the Add branch.
                this.vmKoji.CollectionChanged += vmKoji_CollectionChanged;

                //正常終了
                isNormal = true;
            }
            #endregion
            return isNormal;
        }

        #endregion

        #region CollectionChanged「vmKoji」

        /// <summary>
        /// 表示順の再設定と更新区分の設定
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">NotifyCollectionChangedEventArgs</param>
        private void vmKoji_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Renumbers from startIndex after every change, so DISP_NO always matches the current
            // position. For example, removing the second of three rows leaves DISP_NO 1 and 2.
            int i = this.startIndex;
            foreach (var vm in this.vmKoji)
            {
                vm.DISP_NO = i++;
                // Locks are re-applied to every row because an insert or removal shifts the grid
                // index of all rows after it.
                this.setKaisoNoEdit(vm);
            }

            // Only Add and Remove set the update code; other actions only renumber and relock.
            switch (e.Action)
            {
                case System.Collections.Specialized.NotifyCollectionChangedAction.Add:
                    // Rows from the insert menu land here and are tagged as new records.
                    foreach (var x in e.NewItems.Cast<VmKojiKomoku>())
                    {
                        //登録
                        x.UPDATE_CD = "I";
                    }
                    break;
                case System.Collections.Specialized.NotifyCollectionChangedAction.Remove:
                    // Removed rows keep their data but leave vmKoji, so they are tagged for
                    // deletion here.
                    foreach (var x in e.OldItems.Cast<VmKojiKomoku>())
                    {
                        //削除
                        x.UPDATE_CD = "D";
                        // This list is the only place removed rows stay reachable;
                        // saveUpdateMaster appends it to the request.
                        this.vmKojiDelete.Add(x);
                    }
                    break;
            }
        }

        #endregion

        #region PropertyChanged「工事科目」

        /// <summary>
        /// 選択された項目に合わせて登録可能にProperty設定
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">PropertyChangedEventArgs</param>
        private void obj_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            var propertyName = e.PropertyName;
            var vm = sender as VmKojiKomoku;

            // Only VmKojiKomoku senders are handled.
            if (vm == null)
            {
                return;
            }

            //開創番号で特殊に登録をできないNullableをして管理する
            if (propertyName == CommonUtility.GetPropertyName(() => vm.KAISO_NO))
            {
                // While set, the code and name resets below do not trigger the name lookups and
                // name sharing further down.
                this.kaisoNoPropertyChanging = true;
                // A row already tagged as new keeps "I", so a level change does not turn an insert
                // into an update.
                if (vm.UPDATE_CD != "I")
                {
                    vm.UPDATE_CD = updateCd;
                }
                // Locks follow the new level right away: a row changed to level 2 gets its
                // second-level name unlocked and its third locked.
                this.setKaisoNoEdit(vm);

                //一大開創の場合は、科目、細目に空文字を登録するのでtextBoxの値も変更
                if (vm.KAISO_NO == 1)
                {
                    // Level 1 uses only SHUMOKU_CD and KAISO_NM1, so the lower codes become "0000"
                    // and the lower names are cleared.
                    vm.KAMOKU_CD = DEFAULT_CODE;
                    vm.SAIMOKU_CD = DEFAULT_CODE;
                    vm.KAISO_NM2 = string.Empty;
                    vm.KAISO_NM3 = string.Empty;
                }
                else if (vm.KAISO_NO == 2)
                {
                    // Level 2 keeps the first two codes and clears only the third level.
                    vm.SAIMOKU_CD = DEFAULT_CODE;
                    vm.KAISO_NM3 = string.Empty;
                }
                else if (!vm.KAISO_NO.HasValue)
                {
                    // With no level, all three codes become "0000" and all names are cleared.
                    vm.SHUMOKU_CD = DEFAULT_CODE;
                    vm.KAMOKU_CD = DEFAULT_CODE;
                    vm.SAIMOKU_CD = DEFAULT_CODE;
                    vm.KAISO_NM1 = string.Empty;
                    vm.KAISO_NM2 = string.Empty;
                    vm.KAISO_NM3 = string.Empty;
                }

                this.kaisoNoPropertyChanging = false;
            }

            // After a level reset the flag is false again, but the property name is KAISO_NO, so
            // none of the branches below match.
            if (!this.kaisoNoPropertyChanging)
            {
                //大開創１名の場合は取得した工事科目名称を全データに反映
                if (propertyName == CommonUtility.GetPropertyName(() => vm.KAISO_NM1))
                {
                    // Copies an edited first-level name to every row with the same SHUMOKU_CD, so
                    // all rows under one top code show one name. The edited row is in that set
                    // too.
                    foreach (var linkedVm in this.vmKoji.Where(x => x.SHUMOKU_CD == vm.SHUMOKU_CD))
                    {
                        linkedVm.KAISO_NM1 = vm.KAISO_NM1;
                    }
                }

                //大開創２名の場合は取得した工事科目名称を全データに反映
                if (propertyName == CommonUtility.GetPropertyName(() => vm.KAISO_NM2))
                {
                    // Second-level names are shared only among rows that match both SHUMOKU_CD and
                    // KAMOKU_CD.
                    foreach (var linkedVm in this.vmKoji.Where(x => x.SHUMOKU_CD == vm.SHUMOKU_CD && x.KAMOKU_CD == vm.KAMOKU_CD))
                    {
                        linkedVm.KAISO_NM2 = vm.KAISO_NM2;
                    }
                }

                //大開創１名の自動表示
                if (propertyName == CommonUtility.GetPropertyName(() => vm.SHUMOKU_CD))
                {
                    // When the top code changes, the name is taken from the first level-1 row with
                    // that code. If no such row exists the name is cleared.
                    var target = vmKoji.Where(x => x.KAISO_NO == 1 && x.SHUMOKU_CD == vm.SHUMOKU_CD).ToArray();
                    //取得した名称を反映
                    if (target != null && target.Any() && target.First() != null)
                    {
                        vm.KAISO_NM1 = target.First().KAISO_NM1;
                    }
                    else
                    {
                        vm.KAISO_NM1 = string.Empty;
                    }
                }
                
                //大開創２名の自動表示
                if (propertyName == CommonUtility.GetPropertyName(() => vm.KAMOKU_CD))
                {
                    // When the second code changes, the name comes from the first level-2 row with
                    // the same first two codes, or is cleared if there is none.
                    var target = vmKoji.Where(x => x.KAISO_NO == 2 && x.SHUMOKU_CD == vm.SHUMOKU_CD && x.KAMOKU_CD == vm.KAMOKU_CD).ToArray();
                    //取得した名称を反映
                    if (target != null && target.Any() && target.First() != null)
                    {
                        vm.KAISO_NM2 = target.First().KAISO_NM2;
                    }
                    else
                    {
                        vm.KAISO_NM2 = string.Empty;
                    }
                }
            }
        }

        #endregion

        #region 開創ごとのセル編集を設定
        /// <summary>
        /// 開創ごとのセル編集を設定
        /// </summary>
        /// <param name="vm"></param>
        private void setKaisoNoEdit(VmKojiKomoku vm)
        {
            //シートのインデックス
            int spreadIndex = ((!vm.DISP_NO.HasValue) ? 100 : vm.DISP_NO.Value - startIndex);
            // Unlocks only the name of the row's own level and the codes down to that level. Level
            // 1 unlocks KAISO_NM1 and SHUMOKU_CD. Level 2 unlocks KAISO_NM2, SHUMOKU_CD and
            // KAMOKU_CD. Level 3 unlocks KAISO_NM3 and all three codes. A missing DISP_NO sends
            // the lock to row index 100.
            switch (vm.KAISO_NO)
            {
                //1は大開創1のみ
                case 1:
                    this.setColumnEnable(spreadIndex, false, true, true);
                    break;
                //2は大開創1,2
                case 2:
                    this.setColumnEnable(spreadIndex, true, false, true);
                    break;
                case 3:
                    this.setColumnEnable(spreadIndex, true, true, false);
                    break;
                // A null level, or any value other than 1 to 3, locks every name and code cell of
                // the row.
                default:
                    this.setColumnEnable(spreadIndex, true, true, true);
                    break;
            }
        }

        /// <summary>
        /// 引数に指定された項目をロック設定する
        /// </summary>
        /// <param name="spreadIndex">行のインデックス</param>
        /// <param name="dai1Locked">大開創１名</param>
        /// <param name="dai2Locked">大開創２名</param>
        /// <param name="dai3Locked">大開創３名</param>
        private void setColumnEnable(int spreadIndex, bool dai1Locked, bool dai2Locked, bool dai3Locked)
        {
            //大開創
            this.masterSpread.Rows[spreadIndex].Cells[this.dai1Kaiso.Index].Locked = dai1Locked;
            // The code locks below are derived from the name locks, so a code cell is editable
            // when the row's level is at or below that code's depth.
            this.masterSpread.Rows[spreadIndex].Cells[this.dai2Kaiso.Index].Locked = dai2Locked;
            this.masterSpread.Rows[spreadIndex].Cells[this.dai3Kaiso.Index].Locked = dai3Locked;

            //工事科目
            this.masterSpread.Rows[spreadIndex].Cells[this.shumoku.Index].Locked
                = dai1Locked && dai2Locked && dai3Locked;

            //科目
            this.masterSpread.Rows[spreadIndex].Cells[this.kamoku.Index].Locked
                = dai2Locked && dai3Locked;

            //細目
            this.masterSpread.Rows[spreadIndex].Cells[this.saimoku.Index].Locked
                = dai3Locked;
        }
        #endregion

        #region ボタンクリック「WindowsTitle」「FunctionButton」

        /// <summary>
        /// ウィンドウのタイトルボタンやファンクションボタンを設定します。
        /// </summary>
        public override void setWindowText()
        {
            // Title, column headers and button captions come from display resources; each code or
            // name header joins a level label with a code or name suffix.
            this.Title = Resource.Display.WIN_C030_001;

            this.rowDelete.Header = Resource.Display.TXT_ROW_DELETE;
            this.rowInsert.Header = Resource.Display.TXT_ROW_INSERT;
            this.kaiso.Header = Resource.Display.TXT_KAISO;
            this.shumoku.Header = Resource.Display.TXT_DAI_1_KAISO + Resource.Display.TXT_CODE;
            this.kamoku.Header = Resource.Display.TXT_DAI_2_KAISO + Resource.Display.TXT_CODE;
            this.saimoku.Header = Resource.Display.TXT_DAI_3_KAISO + Resource.Display.TXT_CODE;
            this.dai1Kaiso.Header = Resource.Display.TXT_DAI_1_KAISO + Resource.Display.TXT_MEI;
            this.dai2Kaiso.Header = Resource.Display.TXT_DAI_2_KAISO + Resource.Display.TXT_MEI;
            this.dai3Kaiso.Header = Resource.Display.TXT_DAI_3_KAISO + Resource.Display.TXT_MEI;

            this.save.Content = Resource.Display.TXT_SAVE_UWAGAKI;
            this.close.Content = Resource.Display.TXT_CLOSE;
        }

        #endregion //ボタンクリック「FunctionButton」

        #region コンテキストメニューのClickイベント

        /// <summary>
        /// 行削除
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">RoutedEventArgs</param>
        private void MenuItem_Click(object sender, RoutedEventArgs e)
        {
            // Copies the selection to a list first, because each Remove changes the bound
            // collection while the loop runs.
            var target = this.masterSpread.SelectedItems.Cast<VmKojiKomoku>().ToList();

            foreach (var vm in target)
            {
                // Each removal fires CollectionChanged, which tags the row "D" and moves it to the
                // delete list.
                this.vmKoji.Remove(vm);
            }
        }

        /// <summary>
        /// 行挿入
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">RoutedEventArgs</param>
        private void MenuItem_Click_1(object sender, RoutedEventArgs e)
        {
            // With nothing selected no rows are inserted.
            if (this.masterSpread.SelectedItems == null || this.masterSpread.SelectedItems.Count <= 0)
            {
                return;
            }

            // Inserts one blank row per selected row, all at the active row index, so selecting
            // three rows adds three rows above the active one.
            for (int i = 0; i < this.masterSpread.SelectedItems.Count; i++)
            {
                // The new row's DISP_NO is left empty, because the CollectionChanged handler
                // renumbers every row after the insert.
                VmKojiKomoku newRow = this.getNewInstance();
                //挿入行のデータを含めて再度表示番号を再設定するため挿入するときに渡す表示番号は何でもいい
                this.vmKoji.Insert(this.masterSpread.ActiveRowIndex, newRow);
            }
        }

        #endregion

        #region データ取得メゾット

        /// <summary>
        /// 新しい行を取得する
        /// </summary>
        /// <returns>新しい行</returns>
        private VmKojiKomoku getNewInstance()
        {
            // Passes null, so the display number is left for the collection handler to set.
            return this.getNewInstance(null);
        }

        /// <summary>
        /// 新しい行を取得する
        /// </summary>
        /// <returns>新しい行</returns>
        private VmKojiKomoku getNewInstance(int? dispNumber)
        {
            VmKojiKomoku result = new VmKojiKomoku();
            if (dispNumber.HasValue)
            {
                result.DISP_NO = dispNumber;
            }
            // A new row starts as level 1 with its lower codes already "0000", matching what the
            // level-1 reset would write.
            result.KAISO_NO = 1;
            result.KAMOKU_CD = DEFAULT_CODE;
            result.SAIMOKU_CD = DEFAULT_CODE;
            // The handler is attached after the defaults are set, so those assignments do not run
            // it.
            result.PropertyChanged += this.obj_PropertyChanged;

            return result;
        }

        /// <summary>
        /// 工事科目から画面表示用の行を作成する
        /// </summary>
        /// <param name="x">工事科目</param>
        /// <returns>画面表示用の行</returns>
        private VmKojiKomoku createViewModel(UdtMstKojiKomoku x)
        {
            VmKojiKomoku result = new VmKojiKomoku(x);
            // Loaded rows get the same handler as inserted rows, so lookups and name sharing work
            // for both.
            result.PropertyChanged += this.obj_PropertyChanged;

            return result;
        }

        #endregion

        #region Saveボタンのクリックイベント

        /// <summary>
        /// 工事科目を保存します
        /// </summary>
        /// <param name="sender">ボタン</param>
        /// <param name="e">イベント</param>
        private async void KButton_Click(object sender, RoutedEventArgs e)
        {
            //工事科目更新処理
            if (!await this.saveUpdateMaster())
            {
                //失敗した場合エラーダイアログを表示
                MessageBox.Show(
                    Resource.Message.EZ999_006,
                    Resource.Display.DLG_SAVE_ERROR,
                    System.Windows.MessageBoxButton.OK,
                    System.Windows.MessageBoxImage.Warning);

                // The error dialog appears only for a false result; a duplicate warning returns
                // true and shows no second dialog.
                return;
            }
        }

        #endregion

        #region Closeボタンのクリックイベント

        /// <summary>
        /// ウインドウを閉じます
        /// </summary>
        /// <param name="sender">ボタン</param>
        /// <param name="e">イベント</param>
        private void KButton_Click_1(object sender, RoutedEventArgs e)
        {
            // Closes without saving; pending edits and the delete list are dropped with the
            // window.
            this.Close();
        }

        #endregion

        #region 工事科目マスタ更新メゾット

        /// <summary>
        /// 工事科目マスタ更新処理
        /// </summary>
        /// <returns>処理結果</returns>
        private async Task<bool> saveUpdateMaster()
        {
            #region 重複登録禁止チェック
            //チェック
            //工事科目・科目・細目で比較
            bool duplicated = vmKoji.GroupBy(
                                 x => new { x.SHUMOKU_CD, x.KAMOKU_CD, x.SAIMOKU_CD })
                                 .Any(x => x.Count() > 1);

            // Rows are grouped by the three codes. Two rows with SHUMOKU_CD, KAMOKU_CD and
            // SAIMOKU_CD all equal count as a duplicate, and nothing is sent.
            if (duplicated)
            {
                // True is returned after this warning so the caller skips its save error dialog.
                MessageBox.Show(
                    Resource.Message.WC030_005,
                    Resource.Display.DLG_INPUT_CHECK,
                    System.Windows.MessageBoxButton.OK,
                    System.Windows.MessageBoxImage.Warning);

                //重複していた場合は更新処理を行わず終了
                return true;
            }
            #endregion

            #region Webサービス呼び出し「工事科目更新登録」

            // HTTPクライアント初期化
            BhHttpClient bhClient = BhHttpClient.Instance;

            // 工事科目マスタを更新登録
            HttpResponseMessage responseObjects = await bhClient.SendRequestAsync<WsKojiMaster>(
            this,
            "C010_KojiKg.svc/WriteKojiKgMaster",
            new WsKojiMaster()
            {
                UdtMstKojiKomoku = this.vmKoji.Concat(this.vmKojiDelete)
            });

            // Only the status is checked on save; the response body is not read.
            string status = ServiceUtility.GetStatus(responseObjects);

            if ((ServiceStatusConstant.STATUS_OK_NG)Enum.Parse(typeof(ServiceStatusConstant.STATUS_OK_NG), status) == ServiceStatusConstant.STATUS_OK_NG.OK)
            {
                // The grid and delete list are left as they were after a successful save.
                return true;
            }
            #endregion
            //失敗した場合falseを返す。
            return false;
        }

        #endregion
    }
}

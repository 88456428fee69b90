#region using
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Utility;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
#endregion

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// B122_001_DelSaveBuken.xaml の相互作用ロジック
    /// ゴミ箱に保存された物件（物件保存データ）を選択して削除する
    /// </summary>
    public partial class B122_001_DelSaveBuken : KXamRibbonWindow
    {
        #region コマンド
        /// <summary>物件保存データ削除コマンド</summary>
        public static readonly RoutedCommand DelSaveBuken = new RoutedCommand("DelSaveBuken", typeof(B122_001_DelSaveBuken));
        /// <summary>キャンセルコマンド</summary>
        public static readonly RoutedCommand Cancel = new RoutedCommand("Cancel", typeof(B122_001_DelSaveBuken));
        /// <summary>一括選択コマンド</summary>
        public static readonly RoutedCommand AllSelect = new RoutedCommand("AllSelect", typeof(B122_001_DelSaveBuken));
        /// <summary>一括解除コマンド</summary>
        public static readonly RoutedCommand AllReset = new RoutedCommand("AllReset", typeof(B122_001_DelSaveBuken));
        #endregion

        #region プロパティ
        /// <summary>ゴミ箱の物件一覧</summary>
        private IList<VmTrashBukenInf> trashBukenList { get; set; }

        /// <summary>ゴミ箱フォルダ</summary>
        private string trashFolderPath { get; set; }
        #endregion

        #region パブリック メソッド
        /// <summary>
        /// 物件保存データ削除画面実行
        /// </summary>
        /// <param name="owner">親ウィンドウ</param>
        /// <returns>true:削除した</returns>
        public static async Task<bool> Execute(Window owner)
        {
            WsTrashFileInf trash = await TrashFile.GetTrashFileList();
            if (trash == null)
            {
                MessageBox.Show(owner, Resource.Message.IB121_001, Resource.Display.WIN_B122_001, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }

            B122_001_DelSaveBuken win = new B122_001_DelSaveBuken();
            win.Owner = owner;
            win.trashBukenList = trash.SaveBukenList != null ? trash.SaveBukenList.ToList() : new List<VmTrashBukenInf>();
            win.trashFolderPath = trash.TrashFolderPath;
            win.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            win.ShowDialog();
            return win.DialogResult == true;
        }
        #endregion

        #region コンストラクタ
        private B122_001_DelSaveBuken()
        {
            InitializeComponent();
            initCommandBindings();
        }
        #endregion

        #region パブリック メソッド
        /// <summary>
        /// ウィンドウタイトルの設定
        /// </summary>
        public override void setWindowText()
        {
            Title = Resource.Display.WIN_B122_001;
            dataName.Content = Resource.Display.TXT_FOLDER_PATH;
            isSelect.Label = Resource.Display.TXT_SELECT;
            fileName.Label = Resource.Display.TXT_FILE_MEISHO;
            bukenMeisho.Label = Resource.Display.TXT_BUKEN_MEISHO;
            updateDate.Label = Resource.Display.TXT_UPDATE_DATE;
            allSelect.Content = Resource.Display.BTN_SELECT_ALL;
            allReset.Content = Resource.Display.BTN_RESET_ALL;
            OK.Content = Resource.Display.BTN_OK;
            cancel.Content = Resource.Display.BTN_CANCEL;

            SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);
        }
        #endregion

        #region イベントコントロール
        private void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            if (!(selectXamDataGrid.SettingCompleted))
            {
                selectXamDataGrid.SettingDefaultProperties();
            }
            selectXamDataGrid.FieldSettings.CellClickAction = Infragistics.Windows.DataPresenter.CellClickAction.SelectRecord;
            selectXamDataGrid.FieldLayoutSettings.RecordSelectorLocation = Infragistics.Windows.DataPresenter.RecordSelectorLocation.None;

            // ゴミ箱フォルダ
            dataPath.Text = trashFolderPath;

            // ゴミ箱の物件一覧表示
            selectXamDataGrid.DataSource = trashBukenList;
        }

        /// <summary>
        /// 一括選択ボタン
        /// </summary>
        private void AllSelectExecute(object sender, RoutedEventArgs e)
        {
            foreach (VmTrashBukenInf bukenInf in visibleBukenList())
            {
                bukenInf.IsSelected = true;
            }
        }

        /// <summary>
        /// 一括解除ボタン
        /// </summary>
        private void AllResetExecute(object sender, RoutedEventArgs e)
        {
            foreach (VmTrashBukenInf bukenInf in visibleBukenList())
            {
                bukenInf.IsSelected = false;
            }
        }

        /// <summary>
        /// 物件保存データ削除実行可否（選択物件があるとき）
        /// </summary>
        private void DelSaveBukenCanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = visibleBukenList().Any(x => x.IsSelected == true);
        }

        /// <summary>
        /// 物件保存データ削除実行（選択物件をゴミ箱から削除する）
        /// </summary>
        private async void DelSaveBukenExecute(object sender, ExecutedRoutedEventArgs e)
        {
            bool res;
            try
            {
                IsEnabled = false;
                Mouse.OverrideCursor = Cursors.Wait;

                var trash = new WsTrashFileInf
                {
                    TrashFolderPath = trashFolderPath,
                    SaveBukenList = new ObservableCollection<VmTrashBukenInf>(visibleBukenList().Where(x => x.IsSelected == true))
                };
                res = await TrashFile.DeleteTrashFile(trash);
            }
            catch (HttpRequestException)
            {
                res = false;
            }
            finally
            {
                Mouse.OverrideCursor = null;
                IsEnabled = true;
            }

            if (!res)
            {
                MessageBox.Show(this, Resource.Message.EL001_020, Resource.Display.WIN_B122_001, MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
            DialogResult = res;
        }

        /// <summary>
        /// キャンセルボタン
        /// </summary>
        private void CancelExecute(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void selectXamDataGrid_CellChanged(object sender, Infragistics.Windows.DataPresenter.Events.CellChangedEventArgs e)
        {
            e.Cell.Record.SetCellValue(e.Cell.Field, e.Editor.Value, true);
        }
        #endregion

        #region プライベートメソッド
        private void initCommandBindings()
        {
            CommandBindings.Add(new CommandBinding(DelSaveBuken, DelSaveBukenExecute, DelSaveBukenCanExecute));
            CommandBindings.Add(new CommandBinding(Cancel, CancelExecute));
            CommandBindings.Add(new CommandBinding(AllSelect, AllSelectExecute));
            CommandBindings.Add(new CommandBinding(AllReset, AllResetExecute));
        }

        /// <summary>表示中のゴミ箱の物件一覧</summary>
        private IEnumerable<VmTrashBukenInf> visibleBukenList()
        {
            return selectXamDataGrid.Records.Where(x => x.VisibilityResolved == Visibility.Visible)
                                            .Select(x => (x as Infragistics.Windows.DataPresenter.DataRecord).DataItem as VmTrashBukenInf);
        }
        #endregion
    }
}

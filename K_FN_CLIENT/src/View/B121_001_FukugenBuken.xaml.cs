#region using
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using BRATEFEN.Utility;
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Utility;
using PRINELIX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
#endregion

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// B121_001_FukugenBuken.xaml の相互作用ロジック
    /// ゴミ箱に保存された物件を選択したフォルダへ復元する
    /// </summary>
    public partial class B121_001_FukugenBuken : KXamRibbonWindow
    {
        #region コマンド
        /// <summary>物件復元コマンド</summary>
        public static readonly RoutedCommand FukugenBuken = new RoutedCommand("FukugenBuken", typeof(B121_001_FukugenBuken));
        /// <summary>キャンセルコマンド</summary>
        public static readonly RoutedCommand Cancel = new RoutedCommand("Cancel", typeof(B121_001_FukugenBuken));
        /// <summary>一括選択コマンド</summary>
        public static readonly RoutedCommand AllSelect = new RoutedCommand("AllSelect", typeof(B121_001_FukugenBuken));
        /// <summary>一括解除コマンド</summary>
        public static readonly RoutedCommand AllReset = new RoutedCommand("AllReset", typeof(B121_001_FukugenBuken));
        #endregion

        #region プロパティ
        /// <summary>ゴミ箱の物件一覧</summary>
        private IList<VmTrashBukenInf> trashBukenList { get; set; }

        /// <summary>復元先フォルダ</summary>
        private string folderPath { get; set; }
        #endregion

        #region パブリック メソッド
        /// <summary>
        /// 物件復元画面実行
        /// </summary>
        /// <param name="owner">親ウィンドウ</param>
        /// <param name="folderPath">復元先フォルダ</param>
        /// <returns>true:復元した</returns>
        public static async Task<bool> Execute(Window owner, string folderPath)
        {
            WsTrashFileInf trash = await TrashFile.GetTrashFileList();
            if (trash == null)
            {
                MessageBox.Show(owner, Resource.Message.IB121_001, Resource.Display.WIN_B121_001, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }

            B121_001_FukugenBuken win = new B121_001_FukugenBuken();
            win.Owner = owner;
            win.trashBukenList = trash.SaveBukenList != null ? trash.SaveBukenList.ToList() : new List<VmTrashBukenInf>();
            win.folderPath = folderPath;
            win.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            win.ShowDialog();
            return win.DialogResult == true;
        }
        #endregion

        #region コンストラクタ
        private B121_001_FukugenBuken()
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
            Title = Resource.Display.WIN_B121_001;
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

            // 復元先フォルダ
            dataPath.Text = folderPath;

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
        /// 物件復元実行可否（選択物件があるとき）
        /// </summary>
        private void FukugenBukenCanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = visibleBukenList().Any(x => x.IsSelected == true);
        }

        /// <summary>
        /// 物件復元実行（選択物件ごとに物件データ復元サービスへ依頼する）
        /// </summary>
        private async void FukugenBukenExecute(object sender, ExecutedRoutedEventArgs e)
        {
            List<VmTrashBukenInf> bukenList = visibleBukenList().Where(x => x.IsSelected == true).ToList();
            bool res = true;
            try
            {
                IsEnabled = false;
                Mouse.OverrideCursor = Cursors.Wait;

                foreach (VmTrashBukenInf trashBuken in bukenList)
                {
                    var ws = new WsBukenOperationInf
                    {
                        DBConnection = DObjClientUserInfo.Instance.DBConnection,
                        TaishoBukenInf = new UdtBukenKanri { BUKEN_NM = trashBuken.BukenName, BUKEN_FOLDER = folderPath },
                        BukenFolderpath = folderPath
                    };
                    HttpResponseMessage response = await KHttpClient.Instance.SendAbsoluteRequestAsync(ServiceConstant.Z010_BUKEN_UTILITY_SAVE_DATA_RESTORE, ws);
                    if (response == null || !response.IsSuccessStatusCode)
                    {
                        res = false;
                        break;
                    }
                }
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
                MessageBox.Show(this, Resource.Message.EL001_020, Resource.Display.WIN_B121_001, MessageBoxButton.OK, MessageBoxImage.Exclamation);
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
            CommandBindings.Add(new CommandBinding(FukugenBuken, FukugenBukenExecute, FukugenBukenCanExecute));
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

#region using
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using IG_CLIENT_CUSTOM;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using ZENRARIA.Utility;
#endregion

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// B116_001_DelBuken.xaml の相互作用ロジック
    /// 物件一覧から選択した物件を削除する
    /// </summary>
    public partial class B116_001_DelBuken : KXamRibbonWindow
    {
        #region コマンド
        /// <summary>物件削除コマンド</summary>
        public static readonly RoutedCommand DelBuken = new RoutedCommand("DelBuken", typeof(B116_001_DelBuken));
        /// <summary>キャンセルコマンド</summary>
        public static readonly RoutedCommand Cancel = new RoutedCommand("Cancel", typeof(B116_001_DelBuken));
        /// <summary>一括選択コマンド</summary>
        public static readonly RoutedCommand AllSelect = new RoutedCommand("AllSelect", typeof(B116_001_DelBuken));
        /// <summary>一括解除コマンド</summary>
        public static readonly RoutedCommand AllReset = new RoutedCommand("AllReset", typeof(B116_001_DelBuken));
        #endregion

        #region プロパティ
        /// <summary>物件一覧</summary>
        private IEnumerable<UdtBukenKanri> udtBukenInfList { get; set; }

        /// <summary>物件メニュー</summary>
        private B010_001_BukenMenu bukenMenu { get; set; }
        #endregion

        #region パブリック メソッド
        /// <summary>
        /// 物件削除画面実行
        /// </summary>
        /// <param name="bukenMenuIn">親 : bukenMenu</param>
        /// <param name="bukenInfoListIn">物件一覧</param>
        /// <returns>true:削除した</returns>
        public static Task<bool> Execute(B010_001_BukenMenu bukenMenuIn, IEnumerable<UdtBukenKanri> bukenInfoListIn)
        {
            if (bukenInfoListIn == null || !bukenInfoListIn.Any())
            {
                return Task.FromResult(false);
            }

            B116_001_DelBuken win = new B116_001_DelBuken();
            win.Owner = bukenMenuIn;
            win.udtBukenInfList = CommonUtility.DeepCopy(bukenInfoListIn);
            win.bukenMenu = bukenMenuIn;
            win.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            win.ShowDialog();
            return Task.FromResult(win.DialogResult == true);
        }
        #endregion

        #region コンストラクタ
        private B116_001_DelBuken()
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
            Title = Resource.Display.WIN_B116_001;
            dataName.Content = Resource.Display.TXT_FOLDER_PATH;
            isSelect.Label = Resource.Display.TXT_SELECT;
            kanriNo.Label = Resource.Display.TXT_KANRI_NO;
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

            // データフォルダパス
            dataPath.Text = udtBukenInfList.First().BUKEN_FOLDER;

            // 親の選択物件をチェック
            UdtBukenKanri activeBuken = bukenMenu.bukenGrid.QueryActiveRecordData<UdtBukenKanri>();
            if (activeBuken != null)
            {
                var udtBuken = udtBukenInfList.Where(a => a.BUKEN_NM == activeBuken.BUKEN_NM).FirstOrDefault();
                if (udtBuken != null) udtBuken.IS_SELECTED = true;
            }

            // 物件一覧表示
            selectXamDataGrid.DataSource = udtBukenInfList;
        }

        /// <summary>
        /// 一括選択ボタン
        /// </summary>
        private void AllSelectExecute(object sender, RoutedEventArgs e)
        {
            foreach (UdtBukenKanri bukenInf in visibleBukenList())
            {
                bukenInf.IS_SELECTED = true;
            }
        }

        /// <summary>
        /// 一括解除ボタン
        /// </summary>
        private void AllResetExecute(object sender, RoutedEventArgs e)
        {
            foreach (UdtBukenKanri bukenInf in visibleBukenList())
            {
                bukenInf.IS_SELECTED = false;
            }
        }

        /// <summary>
        /// 物件削除実行可否（選択物件があるとき）
        /// </summary>
        private void DelBukenCanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = visibleBukenList().Any(x => x.IS_SELECTED == true);
        }

        /// <summary>
        /// 物件削除実行
        /// </summary>
        private async void DelBukenExecute(object sender, ExecutedRoutedEventArgs e)
        {
            List<UdtBukenKanri> bukenList = visibleBukenList().Where(x => x.IS_SELECTED == true).ToList();

            // バックアップ有無の確認（フォルダ削除と同じ）
            var withBackup = false;
            switch (MessageBox.Show(this, Resource.Message.QB010_018, Resource.Display.WIN_B116_001, MessageBoxButton.YesNoCancel, MessageBoxImage.Question))
            {
                case MessageBoxResult.Cancel:
                    return;
                case MessageBoxResult.Yes:
                    withBackup = true;
                    break;
                case MessageBoxResult.No:
                    if (MessageBox.Show(this, Resource.Message.QB010_019, Resource.Display.WIN_B116_001, MessageBoxButton.OKCancel, MessageBoxImage.Question) != MessageBoxResult.OK)
                    {
                        return;
                    }
                    break;
            }

            try
            {
                IsEnabled = false;
                Mouse.OverrideCursor = Cursors.Wait;

                // 物件削除
                bool res = await Utility.BukenUtility.BukenOperation(FnCommonConstant.BUKEN_FUNCTION_TYPE.DELETE, bukenList, bukenList.First().BUKEN_FOLDER, withBackup, bukenMenu);
                if (!res)
                {
                    MessageBox.Show(this, Resource.Message.IZ999_011, Resource.Display.WIN_B116_001, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                }
                DialogResult = res;
            }
            finally
            {
                Mouse.OverrideCursor = null;
                IsEnabled = true;
            }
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
            CommandBindings.Add(new CommandBinding(DelBuken, DelBukenExecute, DelBukenCanExecute));
            CommandBindings.Add(new CommandBinding(Cancel, CancelExecute));
            CommandBindings.Add(new CommandBinding(AllSelect, AllSelectExecute));
            CommandBindings.Add(new CommandBinding(AllReset, AllResetExecute));
        }

        /// <summary>表示中の物件一覧</summary>
        private IEnumerable<UdtBukenKanri> visibleBukenList()
        {
            return selectXamDataGrid.Records.Where(x => x.VisibilityResolved == Visibility.Visible)
                                            .Select(x => (x as Infragistics.Windows.DataPresenter.DataRecord).DataItem as UdtBukenKanri);
        }
        #endregion
    }
}

using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using BRATEFEN.Utility;
using IG_CLIENT_CUSTOM;
using Infragistics.Windows.DataPresenter;
using K_FN_CLIENT.Resource;
using PRINELIX.Constant;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// S120_001_TaniMaster.xaml の相互作用ロジック（単位マスタ）
    /// </summary>
    public partial class S120_001_TaniMaster : KXamRibbonWindow
    {
        /// <summary>
        /// 処理モード
        /// </summary>
        public FnCommonConstant.TANI_SHORI_MODE processMode { get; private set; }

        /// <summary>
        /// 対象物件名（null の時は共通マスタ）
        /// </summary>
        private string bukenName;

        /// <summary>
        /// 単位マスタ一覧
        /// </summary>
        public ObservableCollection<UdtMstTaniInf> TaniList { get; private set; } = new ObservableCollection<UdtMstTaniInf>();

        private S120_001_TaniMaster()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 単位マスタ画面のインスタンスを生成し、単位一覧を読み込んで表示します。
        /// </summary>
        /// <param name="bukenName">物件名（共通マスタの時は null）</param>
        /// <param name="mode">処理モード</param>
        /// <param name="owner">呼出し元画面</param>
        /// <returns>表示した画面（読込みに失敗した時は null）</returns>
        public static async Task<S120_001_TaniMaster> Execute(string bukenName, FnCommonConstant.TANI_SHORI_MODE mode, Window owner)
        {
            var win = new S120_001_TaniMaster();
            win.bukenName = bukenName;
            win.processMode = mode;
            win.Owner = owner;

            if (!await win.readTaniList())
            {
                win.Close();
                return null;
            }

            // 参照系のモードでは編集させない
            bool editable = mode == FnCommonConstant.TANI_SHORI_MODE.EDIT
                         || mode == FnCommonConstant.TANI_SHORI_MODE.KANRI
                         || mode == FnCommonConstant.TANI_SHORI_MODE.ReadWrite;
            win.taniGrid.FieldSettings.AllowEdit = editable;

            // 処理メニュー・物件メニューは開いた画面を管理して前面に出すので、参照のモードでも表示する
            win.Show();
            return win;
        }

        /// <summary>
        /// 物件情報基本WSクラスを作成します。
        /// </summary>
        private WsQueryBukenBase createBukenBase()
        {
            var userInfo = DObjClientUserInfo.Instance;
            return new WsQueryBukenBase
            {
                DBConnection = userInfo.DBConnection,
                SystemUserName = userInfo.SystemUserInfo.USER_NM,
                BukenName = this.bukenName,
            };
        }

        /// <summary>
        /// 単位一覧を読み込みます。
        /// </summary>
        /// <returns>読込み成功の時 true</returns>
        private async Task<bool> readTaniList()
        {
            var response = await KHttpClient.Instance.SendAbsoluteRequestAsync(ServiceConstant.S120_TANI_GET_TANI_LIST, this.createBukenBase());
            var list = response.GetResponseObject<IEnumerable<UdtMstTaniInf>>();
            if (list == null)
            {
                MessageBox.Show(Message.EZ999_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }
            this.TaniList = new ObservableCollection<UdtMstTaniInf>(list);
            this.taniGrid.DataSource = this.TaniList;
            return true;
        }

        /// <summary>
        /// 単位一覧を書き込みます。
        /// </summary>
        /// <returns>書込み成功の時 true</returns>
        private async Task<bool> writeTaniList()
        {
            var bukenBase = this.createBukenBase();
            var param = new WsTaniMasterInf
            {
                DBConnection = bukenBase.DBConnection,
                SystemUserName = bukenBase.SystemUserName,
                BukenName = bukenBase.BukenName,
                TaniMasterInf = this.TaniList.Where(x => !string.IsNullOrWhiteSpace(x.TANI_CD)).ToList(),
            };
            var response = await KHttpClient.Instance.SendAbsoluteRequestAsync(ServiceConstant.S120_TANI_WRITE_TANI_LIST, param);
            return response.GetResponseObject<bool>();
        }

        private void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            this.taniGrid.Focus();
        }

        /// <summary>
        /// 画面の表示文字列を設定します。
        /// </summary>
        public override void setWindowText()
        {
            this.doClose.Content = Display.BTN_CLOSE;
        }

        /// <summary>
        /// 単位を求める画面のために開いた参照のモード（C010 の名称マスタ参照、S180 の単位）かどうか
        /// </summary>
        private bool isSansho
        {
            get
            {
                return this.processMode == FnCommonConstant.TANI_SHORI_MODE.GET_DATA_READ_ONLY
                    || this.processMode == FnCommonConstant.TANI_SHORI_MODE.HYOJI;
            }
        }

        /// <summary>
        /// グリッドのダブルクリック時イベント定義
        /// </summary>
        private void taniGrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            // 参照モードの場合、セルをダブルクリックしたら単位を受け渡す
            if (this.isSansho && Infragistics.Windows.Utilities.GetAncestorFromType((DependencyObject)e.OriginalSource, typeof(CellValuePresenter), false) != null)
            {
                this.selectDataNotification();
            }
        }

        /// <summary>
        /// グリッドのプレビューキーダウン時イベント定義
        /// </summary>
        private void taniGrid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // 参照モードの場合、Enterキーで単位を受け渡す
            if (this.isSansho && e.Key == Key.Return)
            {
                this.selectDataNotification();
            }
        }

        /// <summary>
        /// 選択した単位を、開いた処理メニュー経由で最前面の画面に通知します。
        /// </summary>
        private void selectDataNotification()
        {
            var tani = this.taniGrid.ActiveDataItem as UdtMstTaniInf;
            if (tani == null)
            {
                return;
            }
            (this.Owner as C010_001_ProcessMenu)?.SelectDataNotification(FnCommonConstant.MASTER_SHUBETSU.KOTEI_RYAKUSHO_MST, tani, FnCommonConstant.YOBIDASHI_MODE.SANSHO);
        }

        private bool canClosing = false;

        /// <summary>
        /// 閉じる前に、編集できるモードでは単位一覧を書き込みます。
        /// </summary>
        private async void KXamRibbonWindow_Closing(object sender, CancelEventArgs e)
        {
            if (this.canClosing || this.taniGrid.FieldSettings.AllowEdit != true)
            {
                // 開いたメニューの画面管理（単位マスタの欄）から外す：欄に置かれるのは C010 が参照（GET_DATA_READ_ONLY）、
                // B010 が ReadWrite で開いた画面だけ（編集・表示のために開いた画面を閉じても、欄の画面はそのまま）
                if (this.processMode == FnCommonConstant.TANI_SHORI_MODE.GET_DATA_READ_ONLY)
                    (this.Owner as C010_001_ProcessMenu)?.ClosedNotification(Display.WIN_Z300_001, this);
                if (this.processMode == FnCommonConstant.TANI_SHORI_MODE.ReadWrite)
                    (this.Owner as B010_001_BukenMenu)?.ClosedNotification(Display.WIN_Z300_001, this);
                return;
            }
            e.Cancel = true;
            if (!await this.writeTaniList())
            {
                MessageBox.Show(this, Message.EZ999_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }
            this.canClosing = true;
            this.Close();
        }

        private void doClose_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
    }
}

using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using BRATEFEN.Utility;
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Resource;
using PRINELIX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// S140_001_KozoMaster.xaml の相互作用ロジック（構造マスタ）
    /// </summary>
    public partial class S140_001_KozoMaster : KXamRibbonWindow
    {
        /// <summary>
        /// 構造一覧
        /// </summary>
        public ObservableCollection<UdtMstKozoInf> KozoList { get; private set; } = new ObservableCollection<UdtMstKozoInf>();

        /// <summary>
        /// 閉じてよい時 true（書込み済み）
        /// </summary>
        private bool canClosing = false;

        private S140_001_KozoMaster()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 構造マスタ画面を生成し、構造一覧を読み込んで表示します。
        /// </summary>
        /// <param name="owner">呼出し元画面</param>
        public static async void Execute(Window owner)
        {
            var win = new S140_001_KozoMaster();
            win.Owner = owner;

            if (!await win.readList())
            {
                win.canClosing = true;
                win.Close();
                return;
            }

            // 参照モードでは編集させない
            win.kozoGrid.FieldSettings.AllowEdit = !DObjDBConnectionInfo.IsReferenceModeClient;
            win.Show();
        }

        /// <summary>
        /// 物件情報基本WSクラスを作成します（共通マスタ）。
        /// </summary>
        private WsQueryBukenBase createBukenBase()
        {
            var userInfo = DObjClientUserInfo.Instance;
            return new WsQueryBukenBase
            {
                DBConnection = userInfo.DBConnection,
                SystemUserName = userInfo.SystemUserInfo.USER_NM,
            };
        }

        /// <summary>
        /// 構造一覧を読み込みます。
        /// </summary>
        /// <returns>読込み成功の時 true</returns>
        private async Task<bool> readList()
        {
            var response = await KHttpClient.Instance.SendAbsoluteRequestAsync(ServiceConstant.S140_KOZO_GET_KOZO_LIST, this.createBukenBase());
            var list = response.GetResponseObject<IEnumerable<UdtMstKozoInf>>();
            if (list == null)
            {
                MessageBox.Show(Message.EZ999_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }
            this.KozoList = new ObservableCollection<UdtMstKozoInf>(list);
            this.kozoGrid.DataSource = this.KozoList;
            return true;
        }

        /// <summary>
        /// 構造一覧を書き込みます。
        /// </summary>
        /// <returns>書込み成功の時 true</returns>
        private async Task<bool> writeList()
        {
            var bukenBase = this.createBukenBase();
            var param = new WsKozoMasterInf
            {
                DBConnection = bukenBase.DBConnection,
                SystemUserName = bukenBase.SystemUserName,
                KozoMasterInf = new ObservableCollection<UdtMstKozoInf>(this.KozoList.Where(x => !string.IsNullOrWhiteSpace(x.KOZO_NM))),
            };
            var response = await KHttpClient.Instance.SendAbsoluteRequestAsync(ServiceConstant.S140_KOZO_WRITE_KOZO_LIST, param);
            return response.IsSuccessStatusCode;
        }

        private void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            this.kozoGrid.Focus();
        }

        /// <summary>
        /// 閉じる前に、編集できる時は構造一覧を書き込みます。
        /// </summary>
        private async void KXamRibbonWindow_Closing(object sender, CancelEventArgs e)
        {
            if (this.canClosing || this.kozoGrid.FieldSettings.AllowEdit != true)
            {
                return;
            }
            e.Cancel = true;
            if (!await this.writeList())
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

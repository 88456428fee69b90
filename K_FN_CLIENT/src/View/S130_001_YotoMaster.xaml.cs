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
    /// S130_001_YotoMaster.xaml の相互作用ロジック（用途マスタ）
    /// </summary>
    public partial class S130_001_YotoMaster : KXamRibbonWindow
    {
        /// <summary>
        /// 用途一覧
        /// </summary>
        public ObservableCollection<UdtMstYotoInf> YotoList { get; private set; } = new ObservableCollection<UdtMstYotoInf>();

        /// <summary>
        /// 閉じてよい時 true（書込み済み）
        /// </summary>
        private bool canClosing = false;

        private S130_001_YotoMaster()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 用途マスタ画面を生成し、用途一覧を読み込んで表示します。
        /// </summary>
        /// <param name="owner">呼出し元画面</param>
        public static async void Execute(Window owner)
        {
            var win = new S130_001_YotoMaster();
            win.Owner = owner;

            if (!await win.readList())
            {
                win.canClosing = true;
                win.Close();
                return;
            }

            // 参照モードでは編集させない
            win.yotoGrid.FieldSettings.AllowEdit = !DObjDBConnectionInfo.IsReferenceModeClient;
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
        /// 用途一覧を読み込みます。
        /// </summary>
        /// <returns>読込み成功の時 true</returns>
        private async Task<bool> readList()
        {
            var response = await KHttpClient.Instance.SendAbsoluteRequestAsync(ServiceConstant.S130_YOTO_GET_YOTO_LIST, this.createBukenBase());
            var list = response.GetResponseObject<IEnumerable<UdtMstYotoInf>>();
            if (list == null)
            {
                MessageBox.Show(Message.EZ999_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }
            this.YotoList = new ObservableCollection<UdtMstYotoInf>(list);
            this.yotoGrid.DataSource = this.YotoList;
            return true;
        }

        /// <summary>
        /// 用途一覧を書き込みます。
        /// </summary>
        /// <returns>書込み成功の時 true</returns>
        private async Task<bool> writeList()
        {
            var bukenBase = this.createBukenBase();
            var param = new WsYotoMasterInf
            {
                DBConnection = bukenBase.DBConnection,
                SystemUserName = bukenBase.SystemUserName,
                YotoMasterInf = new ObservableCollection<UdtMstYotoInf>(this.YotoList.Where(x => !string.IsNullOrWhiteSpace(x.YOTO_NM))),
            };
            var response = await KHttpClient.Instance.SendAbsoluteRequestAsync(ServiceConstant.S130_YOTO_WRITE_YOTO_LIST, param);
            return response.IsSuccessStatusCode;
        }

        private void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            this.yotoGrid.Focus();
        }

        /// <summary>
        /// 閉じる前に、編集できる時は用途一覧を書き込みます。
        /// </summary>
        private async void KXamRibbonWindow_Closing(object sender, CancelEventArgs e)
        {
            if (this.canClosing || this.yotoGrid.FieldSettings.AllowEdit != true)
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

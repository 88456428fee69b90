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
    /// W060_001_MemoreFormulaSetting.xaml の相互作用ロジック（メモリ計算式設定）
    /// </summary>
    public partial class W060_001_MemoreFormulaSetting : KXamRibbonWindow
    {
        /// <summary>
        /// メモリ計算式一覧
        /// </summary>
        public ObservableCollection<UdtMstMemoryShikiInf> MemoryShikiList { get; private set; } = new ObservableCollection<UdtMstMemoryShikiInf>();

        /// <summary>
        /// 閉じてよい時 true（書込み済み）
        /// </summary>
        private bool canClosing = false;

        private W060_001_MemoreFormulaSetting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// メモリ計算式設定画面を生成し、メモリ計算式一覧を読み込んで表示します。
        /// </summary>
        /// <param name="owner">呼出し元画面</param>
        public static async void Execute(Window owner)
        {
            var win = new W060_001_MemoreFormulaSetting();
            win.Owner = owner;

            if (!await win.readList())
            {
                win.canClosing = true;
                win.Close();
                return;
            }

            // 参照モードでは編集させない
            win.memoryShikiGrid.FieldSettings.AllowEdit = !DObjDBConnectionInfo.IsReferenceModeClient;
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
        /// メモリ計算式一覧を読み込みます。
        /// </summary>
        /// <returns>読込み成功の時 true</returns>
        private async Task<bool> readList()
        {
            var response = await KHttpClient.Instance.SendAbsoluteRequestAsync(ServiceConstant.W060_MEMORE_FORMULA_SETTING_READ_MEMORY_SHIKI_LIST, this.createBukenBase());
            var list = response.GetResponseObject<IEnumerable<UdtMstMemoryShikiInf>>();
            if (list == null)
            {
                MessageBox.Show(Message.EZ999_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }
            this.MemoryShikiList = new ObservableCollection<UdtMstMemoryShikiInf>(list);
            this.memoryShikiGrid.DataSource = this.MemoryShikiList;
            return true;
        }

        /// <summary>
        /// メモリ計算式一覧を書き込みます。
        /// </summary>
        /// <returns>書込み成功の時 true</returns>
        private async Task<bool> writeList()
        {
            var bukenBase = this.createBukenBase();
            var param = new WsMemoryShikiInf
            {
                DBConnection = bukenBase.DBConnection,
                SystemUserName = bukenBase.SystemUserName,
                MemoryShikiInf = new ObservableCollection<UdtMstMemoryShikiInf>(this.MemoryShikiList.Where(x => !string.IsNullOrWhiteSpace(x.MEMORY_SHIKI_KIGO))),
            };
            var response = await KHttpClient.Instance.SendAbsoluteRequestAsync(ServiceConstant.W060_MEMORE_FORMULA_SETTING_WRITE_MEMORY_SHIKI_INF, param);
            return response.IsSuccessStatusCode;
        }

        private void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            this.memoryShikiGrid.Focus();
        }

        /// <summary>
        /// 閉じる前に、編集できる時はメモリ計算式一覧を書き込みます。
        /// </summary>
        private async void KXamRibbonWindow_Closing(object sender, CancelEventArgs e)
        {
            if (this.canClosing || this.memoryShikiGrid.FieldSettings.AllowEdit != true)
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

using IG_CLIENT_CUSTOM;
using System.Reflection;
using System.Windows;
using SOLREMEX.DataObject.DObject;

namespace K_FN_CLIENT.View
{
    public partial class Z060_010_Version : KXamRibbonWindow
    {
        #region "プライベートメンバ"
        private string ret;
        #endregion

        #region "コンストラクタ"

        #region "デフォルトコンストラクタ"
        public Z060_010_Version()
        {
            InitializeComponent();
            // Assembly.Load throws if SYSTEM_LIB cannot be found. The resource name must match the
            // manifest name exactly.
            Assembly asm = Assembly.Load("SYSTEM_LIB");
            this.image.Source = System.Windows.Media.Imaging.BitmapFrame.Create(asm.GetManifestResourceStream("SYSTEM_LIB.img.system_01.png"));
        }
        #endregion
        #region "コンストラクタ"
        public Z060_010_Version(string ret)
        {
            InitializeComponent();
            Assembly asm = Assembly.Load("SYSTEM_LIB");
            this.image.Source = System.Windows.Media.Imaging.BitmapFrame.Create(asm.GetManifestResourceStream("SYSTEM_LIB.img.system_01.png"));
            this.ret = ret;
        }
        #endregion

        #endregion

        #region "パブリックメソッド"

        public override void setWindowText()
        {
            this.Title = Resource.Display.WIN_Z060_010;
            this.clientVersion.Content = Resource.Display.TXT_CLIENT_COLON + Utility.VersionUtility.GetVersion();
            // Concatenating a null ret adds nothing, so the label text is still shown.
            this.serverVersion.Content = Resource.Display.TXT_SERVER_COLON + Resource.Display.TXT_VERSION + ret;
            this.ok.Content = Resource.Display.BTN_OK;
            this.SelvodorUrlText.Text = Resource.Display.TXT_SELVODOR_URL;
            // The same resource text serves as both the shown URL and the link target. System.Uri
            // throws if it is not a valid absolute address.
            this.SelvodorUrlLink.NavigateUri = new System.Uri(Resource.Display.TXT_SELVODOR_URL);

            this.CopyRights.Content = Resource.Display.TXT_COPY_RIGHT;
            //参照モードの場合の制御
            SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);
        }
        #endregion

        #region "コントロールイベント"
        private void ok_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        
        private void SelvodorUrlLink_RequestNavigate(object sender, System.Windows.Navigation.RequestNavigateEventArgs e)
        {
            System.Diagnostics.Process.Start(e.Uri.AbsoluteUri);
            // Marking the event handled stops any further processing of the navigation.
            e.Handled = true;
        }
        #endregion
    }
}

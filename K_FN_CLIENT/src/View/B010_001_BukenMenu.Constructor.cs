/*
 * Constructor for the property menu ribbon window. It builds the XAML tree, gives the help-menu
 * buttons one shared icon from another assembly, sets up the view models and grid collections, and
 * clears its state fields. It then marks the management screens that conflict with this window,
 * wires each ribbon, context-menu and key action to one command object built with this window, and
 * shows or hides tabs based on the logged-in user and the connection mode.
 */
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.DataPresenter.Events;
using IG_CLIENT_CUSTOM;
using RALVELOR;
using K_FN_CLIENT.Command;
using K_FN_CLIENT.Resource;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Media.Imaging;
using System.Windows.Threading;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// タイトル:物件管理/物件メニュー(B010_001)
    /// </summary>
    public partial class B010_001_BukenMenu : KXamRibbonWindow
    {
        /// <summary>
        /// Holds a single comma in the string-array form that the String.Split overloads taking
        /// string separators expect.
        /// </summary>
        string[] stringSeparators = new string[] { "," };

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public B010_001_BukenMenu()
        {
            // Must run first, because every named element used below (versionInfo, bukenGrid, the
            // tabs and so on) is created here and would be null before this call.
            InitializeComponent();

            //バージョン情報などのメニューのアイコンをセット
            var assembly = Assembly.Load("SYSTEM_LIB");
            // One BitmapFrame is decoded from the embedded icon in the SYSTEM_LIB assembly and
            // then assigned to both image sizes of all five help-menu buttons.
            var png = BitmapFrame.Create(assembly.GetManifestResourceStream("SYSTEM_LIB.img.system.ico"));
            versionInfo.LargeImage = png;
            versionInfo.SmallImage = png;
            FAQ.LargeImage = png;
            FAQ.SmallImage = png;
            RequestForm.LargeImage = png;
            RequestForm.SmallImage = png;
            UserPage.LargeImage = png;
            UserPage.SmallImage = png;
            ChatBot.LargeImage = png;
            ChatBot.SmallImage = png;

            // プロパティの初期化
            this.VmBukenMenu = new VmBukenMenu();
            // The recent-properties menu binds to the same VmBukenMenu instance the window keeps,
            // so changes to that view model show up in the menu.
            this.menuRecentBukenList.DataContext = this.VmBukenMenu;
            this.RecentList = new List<VmRecentBuken>();
            // Takes the object that XAML already placed as the DataContext of bikoVisibility; the
            // cast throws if that DataContext is not a VmBoolValue.
            this.IsBikoVisible = (VmBoolValue)this.bikoVisibility.DataContext;

            // ユーザ情報をバインド
            this.loginName.Text = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM;

            // An ObservableCollection is used because it is the grid's DataContext, so adding or
            // removing items here refreshes the grid without rebinding.
            this.bindList = new ObservableCollection<UdtBukenKanri>();
            this.selectMoveBukenList = new List<UdtBukenKanri>();
            this.bukenGrid.DataContext = this.bindList;

            // The window starts with no active property, active window, tree selection, master DB
            // name or data folder, and the load-success flag starts false.
            this.createBukenFlag = false;
            this.meishoMasterDbName = null;
            this.selectTreeInfo = null;
            this.activeBuken = null;
            this.activeWindow = null;
            this.isLoadedSuccess = false;
            this.sysDataFolderPath = null;

            //管理画面と競合するウィンドウを登録
            this.kanriGamenDic = new Dictionary<string, Window>();
            //拾い出し
            kanriGamenDic.Add(Display.WIN_Z050_001, null);
            //工事単価
            kanriGamenDic.Add(Display.WIN_Z070_001, null);
            //改定率
            kanriGamenDic.Add(Display.WIN_Z080_001, null);
            //現場経費
            kanriGamenDic.Add(Display.WIN_Z090_001, null);
            //工事費拾い出し
            kanriGamenDic.Add(Display.WIN_Z100_001, null);
            //外構単価
            kanriGamenDic.Add(Display.WIN_Z110_001, null);
            //設計物件検索
            kanriGamenDic.Add(Display.WIN_Z130_001, null);
            //クラウド出力
            kanriGamenDic.Add(Display.WIN_Z140_001, null);
            //上水道図書探索
            kanriGamenDic.Add(Display.WIN_Z150_001, null);
            //給水装置図書探索
            kanriGamenDic.Add(Display.WIN_Z160_001, null);
            //業者情報登録
            kanriGamenDic.Add(Display.WIN_Z160_002, null);
            //単価売買価格
            kanriGamenDic.Add(Display.WIN_Z300_001, null);

            // 共通.Xamlのコマンドにアプリでバインドするコマンドを反映する
            this.initCommandBindings();

            // Each chained assignment evaluates right to left, so the context-menu item and the
            // ribbon button share the same command object, and the command receives this window so
            // it can read and change its state.
            this.tmCreateFolder.Command = this.createSubFolder.Command = new B010_001_CreateFolder(this);
            this.tmRename.Command = this.renameSubFolder.Command = new B010_001_RenameFolder(this);
            this.tmDelete.Command = this.delSubFolder.Command = new B010_001_DelFolder(this);
            // The move command is shared by three sources: the context-menu item, the toggle
            // button and the ribbon button.
            this.tmMove.Command = this.tgMoveBuken.Command = this.moveBuken.Command = new B010_001_MoveBuken(this);

            // Ribbon, menu, button and shortcut key all run one create command instance.
            this.tgCreateBuken.Command
                = this.menuCreateBuken.Command
                = this.createBuken.Command
                = this.keyCreateBuken.Command
                = new B010_001_CreateBuken(this);
            // These four sources share one open command, while keyEnter below gets a separate
            // OpenBuken instance that does the same action.
            this.tgOpenBuken.Command
                = this.menuOpenBuken.Command
                = this.openBuken.Command
                = this.keyOpenBuken.Command
                = new B010_001_OpenBuken(this);
            // The editor-check action is reachable from its ribbon entry, its menu item and a
            // shortcut key.
            this.tgKakuninHenshusha.Command
                = this.kakuninHenshusha.Command
                = this.keyKakunin.Command
                = new B010_001_Kakunin(this);
            this.tgCopyBuken.Command
                = this.copyBuken.Command
                = new B010_001_CopyBuken(this);
            this.tgSelectMoveBuken.Command
                = this.selectMoveBuken.Command
                = new B010_001_SelectMoveBuken(this);

            // Deleting is bound to a key as well as to the ribbon and the menu.
            this.tgDelBuken.Command
                = this.delBuken.Command
                = this.keyDelBuken.Command
                = new B010_001_DelBuken(this);
            this.tgHozonAshuku.Command
                = this.ashukuHozonBuken.Command
                = new B010_001_AshukuHozonBuken(this);
            // Reading an archive has a shortcut key, but saving an archive has none.
            this.tgReadAshuku.Command
                = this.ashukuReadBuken.Command
                = this.keyAshukuReadBuken.Command
                = new B010_001_AshukuReadBuken(this);
            this.tgHenkoBuken.Command
                = this.henkoBuken.Command
                = this.keyHenkoBuken.Command
                = new B010_001_HenkoBuken(this);
            this.tgShufuku.Command
                = this.shufukuBuken.Command
                = new B010_001_ShufukuBuken(this);

            // Compass text output shares one command across ribbon, menu and key binding.
            this.tgOutputCompassText.Command
                = this.outputCompassText.Command
                = this.keyOutputCompass.Command
                = new B010_001_OutputCompass(this);
            this.tgOutputCsv.Command
                = this.outputCsv.Command
                = new B010_001_OutputCsv(this);
            this.tgClearBukenHaita.Command
                = this.clearBukenHaita.Command
                = new B010_001_ClearBuken(this);


            // エンターキーで物件を開く
            this.keyEnter.Command = new B010_001_OpenBuken(this);

            // Each optional group or tab is only made visible when its flag is set, so otherwise
            // it keeps whatever visibility the XAML gave it.
            if (DObjClientUserInfo.Instance.CanUseBim == true)
            {
                this.outsideGroup2.Visibility = Visibility.Visible;
            }

            if (DObjClientUserInfo.Instance.ShuzenFlg)
            {
                this.nrsTab.Visibility = Visibility.Visible;
            }

            if (DObjClientUserInfo.Instance.RssFlg)
            {
                this.rssTab.Visibility = Visibility.Visible;
            }

            // In reference mode the property-comparison tab is collapsed, so it takes up no space
            // in the ribbon.
            if (DObjDBConnectionInfo.IsReferenceModeClient == true)
            {
                this.bukenhikakuTab.Visibility = Visibility.Collapsed;
            }
        }
    }
}

/*
 * Lets the user pick a source property (baseMoto) for the currently selected destination property
 * (baseSaki), then choose with a column of check boxes which categories of data to carry over.
 * Execute builds the destination query from the user info singleton and asks
 * G100_007_OtherBukenSansho for the source. Only after that does it show this modal window. The
 * Loaded handler then builds three request objects that all share baseMoto and baseSaki. From then
 * on the check and radio handlers keep those requests in step with the screen: three check boxes
 * mirror into saimokuInf flags, the yes/no pair sets the name-overwrite flag, and two drawing
 * options lock outlineType on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using IG_CLIENT_CUSTOM;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.Utility;
using SOLREMEX.DataObject.WebService;
using System.Threading.Tasks;
using SOLREMEX.DataObject.UserDataType;
using RALVELOR;
using GrapeCity.Win.MultiRow;
using K_FN_CLIENT.Command;
using System.Collections;
using System.Net.Http;
using System.Net.NetworkInformation;
using BRATEFEN.Utility;
using BRATEFEN;
using SOLREMEX;
using System.Data;
using Infragistics.Windows.Ribbon;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// O010_001_Docking.xaml の相互作用ロジック
    /// </summary>
    public partial class O010_001_Docking : KXamRibbonWindow
    {
        #region 画面コントロール
        /// <summary>
        /// The controls are created and laid out in code by InitializeComponent below, top to
        /// bottom in the same order as the root StackPanel list.
        /// </summary>
        internal KLabel titleList;
        internal KCheckBox outline;
        internal KCheckBox shiageList;
        internal KCheckBox shiageKbn;
        internal KCheckBox shiageLandania;
        internal KCheckBox syukeiPettern;
        internal KCheckBox mokuzaiLandania;
        internal KCheckBox outlineType;
        internal KCheckBox shiageHyou;
        internal KCheckBox tateguLandania;
        internal KLabel titleName;
        internal KCheckBox appendMeishou;
        internal KLabel overWrite;
        /// <summary>
        /// yes and no sit in the same parent panel (overWritePanel) and set no GroupName, so WPF
        /// treats them as one radio group: checking one clears the other and fires only that one's
        /// Checked handler.
        /// </summary>
        internal KRadioButton yes;
        internal KRadioButton no;
        internal KLabel titleSaimoku;
        internal KCheckBox saimoku;
        internal KLabel titleOption;
        internal KCheckBox common;
        internal KCheckBox calcCondision;
        internal KCheckBox compass;
        internal KButton allSelect;
        internal KButton allRelease;
        /// <summary>
        /// The OK button is wired to RibbonTabItemDocking_Click, while cancel just closes the
        /// window.
        /// </summary>
        internal KButton ok;
        internal KButton cancel;
        #endregion

        #region メンバ
        /// <summary>
        /// ユーザー情報
        /// </summary>
        private DObjClientUserInfo clientUserInfo { get; set; }

        /// <summary>
        /// 元物件情報
        /// </summary>
        private WsQueryBukenBase baseMoto { get; set; }

        /// <summary>
        /// 先物件情報
        /// </summary>
        private WsQueryBukenBase baseSaki { get; set; }

        /// <summary>
        /// 元先情報
        /// </summary>
        private WsDockingFromToDBInf baseMotoSaki { get; set; }

        /// <summary>
        /// 不一致面付のみ
        /// </summary>
        IEnumerable<UdtShiageFuichiInf> shiageNoMatch { get; set; }

        /// <summary>
        /// 先物件の名称上書き
        /// </summary>
        WsDockingMeishoTsuikaUpdateInf overwriteName { get; set; }

        /// <summary>
        /// 材注記
        /// </summary>
        WsDockingSaimokuInf saimokuInf { get; set; }

        /// <summary>
        /// 仕上面付区分
        /// </summary>
        private int ShiageFuichiKbn { get; set; }

        /// <summary>
        /// 一覧印刷進捗画面
        /// </summary>
        private Z670_001_PrintProgress printProgress { get; set; }

        /// <summary>
        /// ドッキング「概要」チェック
        /// </summary>
        private bool checkOutline { get; set; }

        /// <summary>
        /// ドッキング「建具仕上表」チェック
        /// </summary>
        private bool checkShiageHyou { get; set; }

        /// <summary>
        /// ドッキング「仕上区分設定」チェック
        /// </summary>
        private bool checkShiageKbn { get; set; }

        /// <summary>
        /// ドッキング「仕上図」チェック
        /// </summary>
        private bool checkShiageLandania { get; set; }

        /// <summary>
        /// ドッキング「集計パターン」チェック
        /// </summary>
        private bool checkSyukeiPettern { get; set; }

        /// <summary>
        /// ドッキング「木材図」チェック
        /// </summary>
        private bool checkMokuzaiLandania { get; set; }

        /// <summary>
        /// ドッキング「アウトライン」チェック
        /// </summary>
        private bool checkOutlineType { get; set; }

        /// <summary>
        /// ドッキング「仕上表」チェック
        /// </summary>
        private bool checkShiageList { get; set; }

        /// <summary>
        /// ドッキング「建具図」チェック
        /// </summary>
        private bool checkTateguLandania { get; set; }

        /// <summary>
        /// ドッキング「名称追加上書き」チェック
        /// </summary>
        private bool checkAppendMeishou { get; set; }

        /// <summary>
        /// ドッキング「材注記」チェック
        /// </summary>
        private bool checkSaimoku { get; set; }

        /// <summary>
        /// ドッキング「共通」チェック
        /// </summary>
        private bool checkCommon { get; set; }

        /// <summary>
        /// ドッキング「計算条件」チェック
        /// </summary>
        private bool checkCalcCondision { get; set; }

        /// <summary>
        /// ドッキング「コンパス出力」チェック
        /// </summary>
        private bool checkCompass { get; set; }

        /// <summary>
        /// O010_001_Dockingのタイトル名
        /// </summary>
        private string windowTitle { get; set; }

        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private O010_001_Docking()
        {
            // The constructor is private, so Execute is the only way to create this window; Loaded
            // and every control handler are attached inside InitializeComponent.
            InitializeComponent();
        }
        #endregion

        #region 画面レイアウト
        /// <summary>
        /// 画面コントロールを生成する
        /// </summary>
        private void InitializeComponent()
        {
            this.Loaded += KXamRibbonWindow_Loaded;
            this.Closed += KXamRibbonWindow_Closed;
            this.SizeToContent = SizeToContent.WidthAndHeight;

            this.titleList = new KLabel();
            this.outline = new KCheckBox();
            this.shiageList = new KCheckBox();
            this.shiageList.Checked += shiageListChecked;
            this.shiageList.Unchecked += shiageListUnchecked;
            this.shiageKbn = new KCheckBox();
            this.shiageLandania = new KCheckBox();
            this.shiageLandania.Checked += shiageLandaniaChecked;
            this.shiageLandania.Unchecked += shiageLandaniaUnchecked;
            this.syukeiPettern = new KCheckBox();
            this.mokuzaiLandania = new KCheckBox();
            this.mokuzaiLandania.Checked += mokuzaiLandaniaChecked;
            this.mokuzaiLandania.Unchecked += mokuzaiLandaniaUnchecked;
            this.outlineType = new KCheckBox();
            this.shiageHyou = new KCheckBox();
            this.tateguLandania = new KCheckBox();
            this.tateguLandania.Checked += tateguLandaniaChecked;
            this.tateguLandania.Unchecked += tateguLandaniaUnchecked;

            this.titleName = new KLabel();
            this.appendMeishou = new KCheckBox();
            this.overWrite = new KLabel();
            this.yes = new KRadioButton();
            this.yes.Checked += appendYesChecked;
            this.no = new KRadioButton();
            this.no.Checked += appendNoChecked;

            this.titleSaimoku = new KLabel();
            this.saimoku = new KCheckBox();

            this.titleOption = new KLabel();
            this.common = new KCheckBox();
            this.calcCondision = new KCheckBox();
            this.compass = new KCheckBox();

            this.allSelect = new KButton();
            this.allSelect.Click += allSelect_Click;
            this.allRelease = new KButton();
            this.allRelease.Click += allRelease_Click;
            this.ok = new KButton();
            this.ok.Click += RibbonTabItemDocking_Click;
            this.cancel = new KButton();
            this.cancel.Click += cancel_Click;

            var overWritePanel = new StackPanel() { Orientation = Orientation.Horizontal };
            foreach (UIElement element in new UIElement[] { this.overWrite, this.yes, this.no })
            {
                overWritePanel.Children.Add(element);
            }

            var buttonPanel = new StackPanel() { Orientation = Orientation.Horizontal, HorizontalAlignment = HorizontalAlignment.Right };
            foreach (UIElement element in new UIElement[] { this.allSelect, this.allRelease, this.ok, this.cancel })
            {
                buttonPanel.Children.Add(element);
            }

            var root = new StackPanel() { Margin = new Thickness(8) };
            foreach (UIElement element in new UIElement[]
            {
                this.titleList, this.outline, this.shiageList, this.shiageKbn, this.shiageLandania,
                this.syukeiPettern, this.mokuzaiLandania, this.outlineType, this.shiageHyou, this.tateguLandania,
                this.titleName, this.appendMeishou, overWritePanel,
                this.titleSaimoku, this.saimoku,
                this.titleOption, this.common, this.calcCondision, this.compass,
                buttonPanel
            })
            {
                root.Children.Add(element);
            }

            this.Content = new RibbonWindowContentHost() { Content = root };
        }
        #endregion

        #region O010_001_Dockingの表示
        /// <summary>
        /// O010_001_Dockingを表示
        /// </summary>
        /// <param name="owner">親ウィンドウ</param>
        public static async void Execute(Window owner)
        {
            // The window is created before the source picker runs so that the destination query
            // can be stored on it, but it stays hidden until a source is chosen.
            var dialog = new O010_001_Docking();

            dialog.clientUserInfo = DObjClientUserInfo.Instance;

            // The destination is always the property currently selected in the client session,
            // queried over the user's own DB connection.
            dialog.baseSaki = new WsQueryBukenBase();
            dialog.baseSaki.DBConnection = dialog.clientUserInfo.DBConnection;
            dialog.baseSaki.BukenName = dialog.clientUserInfo.SelectedBuken.BUKEN_NM;

            // The picker is shown modally over the caller's owner window; because Execute is async
            // void, the caller cannot await it or catch exceptions from it.
            var baseMotos = await G100_007_OtherBukenSansho.Execute(owner, dialog.baseSaki, G100_007_OtherBukenSansho.MODE.NORMAL);
            if (baseMotos == null)
            {
                // When the picker yields null, the never-shown window is closed and no docking
                // screen appears.
                dialog.Close();

                return;
            }

            // Only the first selected property is used as the source; for an empty result
            // FirstOrDefault gives null, which the next check treats like a cancel.
            dialog.baseMoto = baseMotos.FirstOrDefault();

            if (dialog.baseMoto == null)
            {
                dialog.Close();

                return;
            }

            // Owner is set only on the success path, right before showing, so setWindowText and
            // Loaded can rely on baseMoto being non-null.
            dialog.Owner = owner;

            dialog.ShowDialog();
        }
        #endregion

        #region O010_001_Dockingの初期処理
        /// <summary>
        /// O010_001_Dockingの初期処理
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント詳細情報</param>
        private void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {

            // Loaded builds every request object before touching any control, because the radio
            // and check box handlers write into overwriteName and saimokuInf and would fail on
            // null if those were not yet created.
            this.baseMotoSaki = new WsDockingFromToDBInf();
            this.baseMotoSaki.BaseMoto = this.baseMoto;
            this.baseMotoSaki.BaseSaki = this.baseSaki;

            //先物件の名称上書きupdate
            this.overwriteName = new WsDockingMeishoTsuikaUpdateInf();
            this.overwriteName.DockingSakiQueryBukenBase = this.baseSaki;
            this.overwriteName.MeishoTsuikaUwagakiFlg = 0;

            //材注記
            this.saimokuInf = new WsDockingSaimokuInf();
            this.saimokuInf.BaseMoto = this.baseMoto;
            this.saimokuInf.BaseSaki = this.baseSaki;
            // These three flags follow the tateguLandania, shiageList and mokuzaiLandania check
            // boxes through their Checked/Unchecked handlers, and are reset here to false.
            this.saimokuInf.TateguLandaniaFlg = false;
            this.saimokuInf.ShiageListFlg = false;
            this.saimokuInf.MokuzaiLandaniaFlg = false;

            // saimoku has no handler, so checking it by default changes no request object; its
            // state is only read from the control itself.
            this.saimoku.IsChecked = true;

            //名称追加上書き（labelコントロールでチェックボックスかが見えるためTrueで設定）
            this.yes.IsChecked = false;
            // Setting this after overwriteName exists matters, since it runs appendNoChecked at
            // once; the resulting default is "no overwrite" (flag 1).
            this.no.IsChecked = true;
        }
        #endregion

        #region O010_001_Dockingの終了処理
        /// <summary>
        /// O010_001_Dockingの終了処理
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント詳細情報</param>
        private void KXamRibbonWindow_Closed(object sender, EventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// ウィンドウタイトルを設定する
        /// </summary>
        public override void setWindowText()
        {
            // The title is the resource format filled with the DB prefix joined directly to the
            // source property name, so baseMoto must already be set, which Execute ensures.
            this.Title = string.Format(Resource.Display.WIN_O010_001, DObjClientUserInfo.Instance.DbPrefix + baseMoto.BukenName);

            // A copy of the final title is kept in windowTitle.
            this.windowTitle = this.Title;

            this.titleList.Content = Resource.Display.TXT_LIST_ITEM;

            this.outline.Content = Resource.Display.TXT_GAIYO;

            this.shiageHyou.Content = Resource.Display.TXT_SHIAGEHYO;

            this.shiageKbn.Content = Resource.Display.TXT_SHIAGE_KUBUN_SETEI;

            this.shiageLandania.Content = Resource.Display.TXT_SHIAGE_LANDANIA;

            this.syukeiPettern.Content = Resource.Display.WIN_D010_002;

            this.mokuzaiLandania.Content = Resource.Display.TXT_MOKUZAI_LANDANIA;

            this.outlineType.Content = Resource.Display.TXT_TYPE_SETEI;

            this.shiageList.Content = Resource.Display.TXT_SHIAGELIST;

            this.tateguLandania.Content = Resource.Display.TXT_TATEGU_LANDANIA;

            // The section label and the appendMeishou check box show the same resource text.
            this.titleName.Content = Resource.Display.TXT_APPEND_MEISHO;

            this.appendMeishou.Content = Resource.Display.TXT_APPEND_MEISHO;

            this.overWrite.Content = Resource.Display.TXT_OVERWRITE;

            this.yes.Content = Resource.Display.TXT_YES;

            this.no.Content = Resource.Display.TXT_NONE;

            // As with the name section, the section label and the saimoku check box share one
            // resource string.
            this.titleSaimoku.Content = Resource.Display.TXT_SAIMOKU;

            this.saimoku.Content = Resource.Display.TXT_SAIMOKU;

            this.titleOption.Content = Resource.Display.TXT_SETEI_OPTION;

            this.common.Content = Resource.Display.TXT_SETEI_COMMON_OPTION;

            this.calcCondision.Content = Resource.Display.TXT_SETEI_KEISAN_JOKEN;

            this.compass.Content = Resource.Display.TXT_SETEI_COMPASS_OUTPUT;

            this.allSelect.Content = Resource.Display.BTN_SELECT_ALL;

            this.allRelease.Content = Resource.Display.BTN_RESET_ALL;

            this.ok.Content = Resource.Display.BTN_OK;

            this.cancel.Content = Resource.Display.BTN_CANCEL;

            //WS:参照モードでログイン	WS:参照or差込みフラグ
            SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);
        }

        #region 画面コントロールのイベント処理

        #region 全選択ボタン
        /// <summary>
        /// 全選択ボタン
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント詳細情報</param>
        private void allSelect_Click(object sender, RoutedEventArgs e)
        {
            this.outline.IsChecked = true;
            this.shiageHyou.IsChecked = true;
            this.shiageKbn.IsChecked = true;
            this.shiageLandania.IsChecked = true;
            this.syukeiPettern.IsChecked = true;
            this.mokuzaiLandania.IsChecked = true;
            this.outlineType.IsChecked = true;
            this.shiageList.IsChecked = true;
            this.tateguLandania.IsChecked = true;
            this.appendMeishou.IsChecked = true;
            this.saimoku.IsChecked = true;
            this.common.IsChecked = true;
            this.calcCondision.IsChecked = true;
            this.compass.IsChecked = true;
        }
        #endregion

        #region 全解除ボタン
        /// <summary>
        /// 全解除ボタン
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント詳細情報</param>
        private void allRelease_Click(object sender, RoutedEventArgs e)
        {
            this.outline.IsChecked = false;
            this.shiageHyou.IsChecked = false;
            this.shiageKbn.IsChecked = false;
            this.shiageLandania.IsChecked = false;
            this.syukeiPettern.IsChecked = false;
            this.mokuzaiLandania.IsChecked = false;
            this.outlineType.IsChecked = false;
            this.shiageList.IsChecked = false;
            this.tateguLandania.IsChecked = false;
            this.appendMeishou.IsChecked = false;
            this.saimoku.IsChecked = false;
            this.common.IsChecked = false;
            this.calcCondision.IsChecked = false;
            this.compass.IsChecked = false;
        }
        #endregion

        #region OKボタンクリック時の処理
        #endregion

        #region キャンセルボタンクリック時の処理
        /// <summary>
        /// キャンセルボタンクリック時の処理
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント詳細情報</param>
        private void cancel_Click(object sender, RoutedEventArgs e)
        {
            // Closing here skips the OK handler, so nothing built in Loaded is sent anywhere.
            this.Close();
        }
        #endregion

        #region 建具図
        /// <summary>
        /// 建具図
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント詳細情報</param>
        private void shiageLandaniaChecked(object sender, RoutedEventArgs e)
        {
            // Selecting shiageLandania forces outlineType on and disables it, so the user cannot
            // clear outlineType while this option is selected.
            this.outlineType.IsChecked = true;
            this.outlineType.IsEnabled = false;
        }
        #endregion

        #region outlineType非活性化
        private void shiageLandaniaUnchecked(object sender, RoutedEventArgs e)
        {
            // This only re-enables outlineType; it stays checked, and the state of tateguLandania
            // is not consulted.
            this.outlineType.IsEnabled = true;
        }
        #endregion

        #region 建具図指定
        /// <summary>
        /// 建具図指定
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント詳細情報</param>
        private void tateguLandaniaChecked(object sender, RoutedEventArgs e)
        {
            // Same lock as for shiageLandania: choosing this drawing makes outlineType required.
            this.outlineType.IsChecked = true;
            this.outlineType.IsEnabled = false;

            // Besides the lock, this option is recorded in the material note request.
            this.saimokuInf.TateguLandaniaFlg = true;
        }
        #endregion

        private void tateguLandaniaUnchecked(object sender, RoutedEventArgs e)
        {
            // As with shiageLandania, outlineType is re-enabled but left checked.
            this.outlineType.IsEnabled = true;

            // Keeps TateguLandaniaFlg equal to the check box state, also when cleared by the
            // reset-all button.
            this.saimokuInf.TateguLandaniaFlg = false;
        }

        private void shiageListChecked(object sender, RoutedEventArgs e)
        {
            // ShiageListFlg in saimokuInf mirrors the shiageList check box; saimokuInf must exist,
            // which Loaded ensures before the window can be used.
            this.saimokuInf.ShiageListFlg = true;
        }

        private void shiageListUnchecked(object sender, RoutedEventArgs e)
        {
            // Cleared both by the user and by allRelease_Click.
            this.saimokuInf.ShiageListFlg = false;
        }

        private void mokuzaiLandaniaChecked(object sender, RoutedEventArgs e)
        {
            // MokuzaiLandaniaFlg mirrors the mokuzaiLandania check box the same way.
            this.saimokuInf.MokuzaiLandaniaFlg = true;
        }

        private void mokuzaiLandaniaUnchecked(object sender, RoutedEventArgs e)
        {
            // Cleared both by the user and by allRelease_Click.
            this.saimokuInf.MokuzaiLandaniaFlg = false;
        }

        /// <summary>
        /// 上書きモード指定:OVERWRITE_YES
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント詳細情報</param>
        private void appendYesChecked(object sender, RoutedEventArgs e)
        {
            // "Yes" maps to flag 2; because the pair is one radio group, checking yes also clears
            // no without calling appendNoChecked.
            this.overwriteName.MeishoTsuikaUwagakiFlg = 2;
        }

        /// <summary>
        /// 上書きモード指定:OVERWRITE_NONE
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント詳細情報</param>
        private void appendNoChecked(object sender, RoutedEventArgs e)
        {
            this.overwriteName.MeishoTsuikaUwagakiFlg = 1;
        }

        #endregion

        #region 物件開く

        #endregion
    }
}

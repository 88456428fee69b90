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
            this.ok.Click += ok_Click;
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
            var dialog = new O010_001_Docking();

            dialog.clientUserInfo = DObjClientUserInfo.Instance;

            dialog.baseSaki = new WsQueryBukenBase();
            dialog.baseSaki.DBConnection = dialog.clientUserInfo.DBConnection;
            dialog.baseSaki.BukenName = dialog.clientUserInfo.SelectedBuken.BUKEN_NM;

            var baseMotos = await G100_007_OtherBukenSansho.Execute(owner, dialog.baseSaki, G100_007_OtherBukenSansho.MODE.NORMAL);
            if (baseMotos == null)
            {
                dialog.Close();

                return;
            }

            dialog.baseMoto = baseMotos.FirstOrDefault();

            if (dialog.baseMoto == null)
            {
                dialog.Close();

                return;
            }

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
            this.saimokuInf.TateguLandaniaFlg = false;
            this.saimokuInf.ShiageListFlg = false;
            this.saimokuInf.MokuzaiLandaniaFlg = false;

            this.saimoku.IsChecked = true;

            //名称追加上書き（labelコントロールでチェックボックスかが見えるためTrueで設定）
            this.yes.IsChecked = false;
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
            this.Title = string.Format(Resource.Display.WIN_O010_001, DObjClientUserInfo.Instance.DbPrefix + baseMoto.BukenName);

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

            this.titleName.Content = Resource.Display.TXT_APPEND_MEISHO;

            this.appendMeishou.Content = Resource.Display.TXT_APPEND_MEISHO;

            this.overWrite.Content = Resource.Display.TXT_OVERWRITE;

            this.yes.Content = Resource.Display.TXT_YES;

            this.no.Content = Resource.Display.TXT_NONE;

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
        /// <summary>
        /// OKボタンクリック時の処理
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント詳細情報</param>
        private async void ok_Click(object sender, RoutedEventArgs e)
        {
            // Uri
            const string GET_URI = @"{0}/MeishoMaster/Check";

            // データベース接続中の場合
            if (this.IsDbProcessing) return;

            //チェック無しの場合はメッセージ出して終わり
            if (!this.outline.IsChecked.Value
                && !this.shiageHyou.IsChecked.Value
                && !this.shiageKbn.IsChecked.Value
                && !this.shiageLandania.IsChecked.Value
                && !this.syukeiPettern.IsChecked.Value
                && !this.mokuzaiLandania.IsChecked.Value
                && !this.outlineType.IsChecked.Value
                && !this.tateguLandania.IsChecked.Value
                && !this.appendMeishou.IsChecked.Value
                && !this.saimoku.IsChecked.Value
                && !this.common.IsChecked.Value
                && !this.calcCondision.IsChecked.Value
                && !this.compass.IsChecked.Value
                && !this.shiageList.IsChecked.Value)
            {
                KMessageEnum.COM_W_ERR_SELECT_ITEM.Show(new string[] { Resource.Display.TXT_ALL_COPY_ITEM });
                return;
            }

            //共通設定追加オプション
            UdtMstComOptionInf cOption = null; 

            //名称重複チェック
            using (var client = new KHttpClient())
            {
                using (HttpResponseMessage response = await client.GetAsync(
                    string.Format(GET_URI, clientUserInfo.ReferenceMode ? KConsts.MST_URL : KConsts.INF_URL)))
                {
                    IEnumerable<UdtVersionInf> versions = UdtVersionInf.GetModels(await response.Content.ReadAsStringAsync());

                    if (versions.Count() == 0) return;

                    // サーバーとの日時差から10sec以上遅れの場合は起動しない
                    if (((UdtVersionInf)ZENRARIA.DataObject.DObject.DObjLocalPcInfo.GetModels().FirstOrDefault())
                        .DIFFERENCE_FROM_SERVER.TotalSeconds > 10)
                    {
                        KMessageEnum.COM_W_ERR_SERVER_DATETIME_DIFFERENCE.Show();
                        return;
                    }

                    #region O010_001_ChangeVersion3_5_XCheck

                    // 現在処理中UIのコマンドを無効にする
                    this.IsEnabled = false;
                    try
                    {
                        if (!FNCommonWebApiUtil.GetVersion(FnCommonVersionUtil.MODULE.O010, out string message))
                        {
                            // バージョン情報を取得出来なかったら、起動メッセージだしてアプリを落とします
                            if (string.IsNullOrEmpty(message))
                            {
                                Application.Current.Shutdown();
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // 処理中UIのコマンドを有効にする
                        this.IsEnabled = true;

                        // 例外処理
                        this.Error(ex, KMessageEnum.COM_E_CANT_GET_VERSION_FROM_SERVER_GO_OUT.Show());
                    }

                    // 処理中UIのコマンドを有効にする
                    this.IsEnabled = true;

                    #endregion

                }

                using (HttpResponseMessage response
                    = await client.GetAsync($"{KConsts.ABSOLUTE_URL}/mstController/getString/{"U_NM_T09_DAIN_SHOR_TSUI_OPTION"}"))
                {
                    cOption = (await response.Content.ReadAsStringAsync()).ModelsFromJson<UdtMstComOptionInf>().FirstOrDefault();
                }
            }

            // 確認処理を実施しますか
            if (KMessageEnum.QST_RUN_PROCESS.Show() == 2) return;

            //名称重複チェック
            WsMeishoMasterCheck meishoMasterMoto = new WsMeishoMasterCheck();
            WsMeishoMasterCheck meishoMasterSaki = new WsMeishoMasterCheck();

            meishoMasterMoto.DBConnection = baseMoto.DBConnection;
            meishoMasterMoto.BukenName = baseMoto.BukenName;
            meishoMasterMoto.BukkenNo = baseMoto.BukkenNo;

            meishoMasterSaki.DBConnection = baseSaki.DBConnection;
            meishoMasterSaki.BukenName = baseSaki.BukenName;
            meishoMasterSaki.BukkenNo = baseSaki.BukkenNo;

            if (clientUserInfo.SelectedChushoMst != null)
            {
                meishoMasterMoto.SelectedChushoMst = clientUserInfo.SelectedChushoMst;
                meishoMasterSaki.SelectedChushoMst = clientUserInfo.SelectedChushoMst;
            }
            else
            {
                if (cOption.IS_HEIGAI)
                {
                    meishoMasterMoto.SelectedChushoMst = null;
                    meishoMasterSaki.SelectedChushoMst = null;
                }
                else
                {
                    DataTable dt = WsDockingMeishoTsuikaUpdateInf.GetQryMeishoMasterCheck(meishoMasterMoto);
                    // 中所名称マスタ更新されていない場合
                    if (dt.Rows.Count == 0)
                    {
                        if (LinkedMstUpdaterCheck.JudgeMasterUpdate(this.Owner, meishoMasterMoto))
                        {
                            int result = KMessageEnum.QST_BUILDING_LINKED.Show();

                            if (result == 1)
                            {
                                meishoMasterMoto.SelectedChushoMst = null;
                                meishoMasterSaki.SelectedChushoMst = null;
                            }
                            else
                            {
                                KMessageEnum.RES_UNABLE_UPDATE.Show();
                                return;
                            }
                        }
                    }
                    else
                    {
                        meishoMasterMoto.SelectedChushoMst = new UdtChushoMst();
                        meishoMasterSaki.SelectedChushoMst = new UdtChushoMst();
                        meishoMasterMoto.SelectedChushoMst.CHUSHO_MST_PRRT_NO = Int32.Parse(dt.Rows[0]["CHUSHO_MST_PRRT_NO"].ToString());
                        meishoMasterSaki.SelectedChushoMst.CHUSHO_MST_PRRT_NO = Int32.Parse(dt.Rows[0]["CHUSHO_MST_PRRT_NO"].ToString());
                    }
                }
            }

            WsMeishoMasterCheck model = new WsMeishoMasterCheck();

            model.Window = this;

            //WS:参照or差込みフラグ	WS:参照モードでログイン
            clientUserInfo.ReferenceMode = (bool)DObjDBConnectionInfo.IsReferenceModeClient;

            if (cOption.IS_HEIGAI) {
                model.CopySettings = MeishoSettings.JOINT;
                //リンク建具情報を削除
                TGGLinkModel(meishoMasterSaki ?? new WsMeishoMasterCheck());
            }
            else if (clientUserInfo.ReferenceMode == true)
            {
                model.CopySettings = MeishoSettings.COPY;

                TGGLinkModel(meishoMasterSaki);
            }
            else
            {
                //中所名称が先と元で違う場合
                if (meishoMasterMoto.SelectedChushoMst != null && meishoMasterMoto.SelectedChushoMst.CHUSHO_MST_PRRT_NO > 0 &&
                    meishoMasterSaki.SelectedChushoMst != null && meishoMasterSaki.SelectedChushoMst.CHUSHO_MST_PRRT_NO > 0)
                {
                    model.CopySettings = MeishoSettings.COPY;
                }
                else
                {
                    var copySettingDialog = new O010_006_CopySetting();

                    copySettingDialog.Owner = this;

                    copySettingDialog.ShowDialog();

                    if (!copySettingDialog.CheckedFlg)
                        return;

                    //画面の選択肢
                    int selected = copySettingDialog.Selected;

                    model.CopySettings = (MeishoSettings)selected;
                }
            }
           

            #region メイン処理

            // 処理中UIのコマンドを無効にする
            this.IsEnabled = false;
            try
            {
                baseMoto.CreatedUserId = this.clientUserInfo.UserId;
                baseSaki.CreatedUserId = this.clientUserInfo.UserId;
                baseMoto.CreatedName = this.clientUserInfo.UserId + this.clientUserInfo.UserName;
                baseSaki.CreatedName = this.clientUserInfo.UserId + this.clientUserInfo.UserName;

                baseMotoSaki.BaseMoto = this.baseMoto;
                baseMotoSaki.BaseSaki = this.baseSaki;

                if (LinkedMstUpdaterCheck.JudgeMasterUpdate(this.Owner, meishoMasterMoto))
                {
                    // 前回チェック結果を保存
                    LinkedMstUpdaterCheck.UpdatePreCheckRslt(clientUserInfo.DbPrefix + baseMotoSaki.BaseSaki.BukenName, meishoMasterMoto);
                }
                else
                {
                    KMessageEnum.COM_W_ERR_PROCESS_CANCEL.Show();
                    this.IsEnabled = true;
                    return;
                }

                //　確認メッセージを出して宜しいですか
                if (!((bool)cOption.IS_HEIGAI) && !clientUserInfo.ReferenceMode)
                {
                    MessageResult result = PrintHelper.JudgeDuplicate(this, KMessageEnum.QST_COPY_DIFFERENCE.Show());

                    if (result == MessageResult.Cancel) { this.IsEnabled = true; return; }
                }
                else if (clientUserInfo.ReferenceMode)
                {
                    if (KMessageEnum.QST_COMING_BACK_PART.Show() == 2)
                    {
                        this.IsEnabled = true;
                        return;
                    }
                }


                bool isOk = await this.readWriteData($@"{KConsts.MST_URL}/MeishoMaster/BukkenEdit");

                if (!isOk)
                {
                    this.IsEnabled = true;
                    return;
                }

            }
            catch (Exception ex)
            {
                this.IsEnabled = true;

                // 例外処理
                this.Error(ex);

                return;
            }

            //処理中UIのコマンドを有効にする
            this.IsEnabled = true;

            #endregion
        }
        #endregion

        #region キャンセルボタンクリック時の処理
        /// <summary>
        /// キャンセルボタンクリック時の処理
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント詳細情報</param>
        private void cancel_Click(object sender, RoutedEventArgs e)
        {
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
            this.outlineType.IsChecked = true;
            this.outlineType.IsEnabled = false;
        }
        #endregion

        #region outlineType非活性化
        private void shiageLandaniaUnchecked(object sender, RoutedEventArgs e)
        {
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
            this.outlineType.IsChecked = true;
            this.outlineType.IsEnabled = false;

            this.saimokuInf.TateguLandaniaFlg = true;
        }
        #endregion

        private void tateguLandaniaUnchecked(object sender, RoutedEventArgs e)
        {
            this.outlineType.IsEnabled = true;

            this.saimokuInf.TateguLandaniaFlg = false;
        }

        private void shiageListChecked(object sender, RoutedEventArgs e)
        {
            this.saimokuInf.ShiageListFlg = true;
        }

        private void shiageListUnchecked(object sender, RoutedEventArgs e)
        {
            this.saimokuInf.ShiageListFlg = false;
        }

        private void mokuzaiLandaniaChecked(object sender, RoutedEventArgs e)
        {
            this.saimokuInf.MokuzaiLandaniaFlg = true;
        }

        private void mokuzaiLandaniaUnchecked(object sender, RoutedEventArgs e)
        {
            this.saimokuInf.MokuzaiLandaniaFlg = false;
        }

        /// <summary>
        /// 上書きモード指定:OVERWRITE_YES
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント詳細情報</param>
        private void appendYesChecked(object sender, RoutedEventArgs e)
        {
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
        /// <summary>
        /// 物件開くメソッド
        /// </summary>
        /// <returns></returns>
        private async Task<bool> readWriteData()
        {
            //物件名称の接続
            string motoBaseUri = $@"{KConsts.INF_URL}/BukkenSelect/Read";
            return await readWriteData(motoBaseUri);
        }


        #endregion
    }
}

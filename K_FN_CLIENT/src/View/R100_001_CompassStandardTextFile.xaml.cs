/*
 * Shows a modal window for Compass-format text output settings; when a buken record is passed it
 * also runs the export, and with null it only edits and saves the settings. Execute takes an
 * exclusion lock before the window opens, and the Closing handler releases it once the window
 * really closes. Loaded checks the buken edit state and loads the saved option record into
 * compassInf, the form's DataContext. It then works out which comment panels to show and fills the
 * pattern list. ok_Click validates the path, saves through update, fetches base information and
 * passes a VmCompassExportInf built from compassInf to R100_001_CompassStandardTextOutput. Closing
 * saves or discards pending settings, stores the window position and unlocks.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using PRINELIX.Utility;
using BRATEFEN.Utility;
using ZENRARIA.Utility;
using Display = K_FN_CLIENT.Resource.Display;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// Compass様式テキスト出力画面
    /// </summary>
    public partial class R100_001_CompassStandardTextFile : KXamRibbonWindow
    {
        #region 定数

        /// <summary>
        /// 保存メニュー以外の表示用Height
        /// </summary>
        private const int SAVE_SELECT_HEIGHT = 55;

        /// <summary>
        /// オプション番号（インフラパック）
        /// </summary>
        private const int OPTION_NO = 1;

        #region 画面操作エリア設定（出力その他）

        /// <summary>
        /// 表示画面１０ビット目
        /// </summary>
        private const string CMPS_ETC_OUTPUT01 = "0100000000";

        /// <summary>
        /// 表示画面２-本体下移動　設備配管表示あり
        /// </summary>
        private const string CMPS_ETC_OUTPUT02 = "0100000010";

        /// <summary>
        /// 表示画面２-本体下移動　衛生配管表示あり
        /// </summary>
        private const string CMPS_ETC_OUTPUT03 = "0100100010";

        /// <summary>
        /// 表示画面２-本体下移動　衛生配管と設備配管表示あり
        /// </summary>
        private const string CMPS_ETC_OUTPUT04 = "0110100010";

        /// <summary>
        /// 表示画面３-本体下移動　躯体拾いなし
        /// </summary>
        private const string CMPS_ETC_OUTPUT05 = "0101010000";

        /// <summary>
        /// 表示画面４-本体下移動　躯体拾いあり　設備配管表示あり
        /// </summary>
        private const string CMPS_ETC_OUTPUT06 = "0101010010";

        /// <summary>
        /// 表示画面４-本体下移動　躯体拾いあり　衛生配管　設備配管表示あり
        /// </summary>
        private const string CMPS_ETC_OUTPUT07 = "0101110010";

        /// <summary>
        /// 表示画面４-本体下移動　躯体拾いあり　仕上下地表示あり　衛生配管　設備配管表示あり
        /// </summary>
        private const string CMPS_ETC_OUTPUT08 = "0111110010";

        /// <summary>
        /// 表示画面３-本体下移動　躯体拾いあり　仕上下地表示あり　
        /// </summary>
        private const string CMPS_ETC_OUTPUT09 = "0110101010";

        /// <summary>
        /// 表示画面５-本体下移動　すべて表示あり
        /// </summary>
        private const string CMPS_ETC_OUTPUT10 = "0111111110";

        /// <summary>
        /// 表示画面６-本体下移動　躯体拾いなし仕上下地表示あり
        /// </summary>
        private const string CMPS_ETC_OUTPUT11 = "0111111111";

        /// <summary>
        /// 表示画面1-本体下移動　設備配管表示あり
        /// </summary>
        private const string CMPS_ETC_OUTPUT12 = "0000100010";

        /// <summary>
        /// ビットチェック　躯体あり
        /// </summary>
        private const int BIT02 = 1;

        /// <summary>
        /// ビットチェック　仕上あり
        /// </summary>
        private const int BIT03 = 2;

        /// <summary>
        /// ビットチェック　雑物あり
        /// </summary>
        private const int BIT04 = 3;

        /// <summary>
        /// ビットチェック　設備あり
        /// </summary>
        private const int BIT05 = 4;

        /// <summary>
        /// ビットチェック　衛生あり
        /// </summary>
        private const int BIT06 = 5;

        /// <summary>
        /// ビットチェック　下地あり
        /// </summary>
        private const int BIT07 = 6;

        /// <summary>
        /// ビットチェック　建具あり
        /// </summary>
        private const int BIT08 = 7;

        /// <summary>
        /// ビットチェック　家具あり
        /// </summary>
        private const int BIT09 = 8;

        /// <summary>
        /// ビットチェック　家具あり
        /// </summary>
        private const int BIT10 = 9;

        /// <summary>
        /// ビットチェック用文字　ON
        /// </summary>
        private const char BIT_ON = '1';

        #endregion 画面操作エリア設定（出力その他）

        #region 内外区分変更コメント・仕上区分変更コメント表示制御

        /// <summary>
        /// 内外区分変更コメント
        /// </summary>
        private const int NAIGAI_COMMENT_ARI = 1;

        /// <summary>
        /// 仕上区分変更コメント
        /// </summary>
        private const int SHIAGE_COMMENT_ARI = 2;

        #endregion 内外区分変更コメント・仕上区分変更コメント表示制御

        #endregion 定数

        #region 画面表示

        /// <summary>
        /// 画面表示
        /// </summary>
        /// <param name="owner">親画面</param>
        /// <param name="buken">物件情報（null：出力設定のみ）</param>
        public static async void Execute(Window owner, UdtBukenKanri buken = null)
        {
            // 物件ロック処理を呼出す
            if (!await callHaiaControl(FnCommonConstant.LOCK_KBN.UPDATE_LOCK, buken))
            {
                // callHaiaControl shows a message for the known refusal statuses and returns false
                // silently on a null status; no window exists yet, so Closing never runs and no
                // unlock is attempted.
                return;
            }

            // The private constructor keeps creation inside this class, so the lock taken above is
            // tied to a window whose Closing handler releases it.
            var window = new R100_001_CompassStandardTextFile();
            // Set before ShowDialog because Loaded, Closing, update and the title in setWindowText
            // all branch on whether buken is null.
            window.buken = buken;

            // 前回の表示位置を読込む
            var left = ConfigUtility.SafeRead<double>(CommonUtility.GetPropertyName(() => Properties.Settings.Default.R100_LEFT));
            // SafeRead returns a nullable double for each coordinate; both are written by the
            // Closing handler of a previous window.
            var top = ConfigUtility.SafeRead<double>(CommonUtility.GetPropertyName(() => Properties.Settings.Default.R100_TOP));

            // The stored position is used only when both coordinates have a value; if either is
            // missing the window is centred instead, so a half-stored pair never places it.
            if (left.HasValue && top.HasValue)
            {
                window.Left = left.Value;
                window.Top = top.Value;
            }
            else
            {
                window.WindowStartupLocation = WindowStartupLocation.CenterScreen;
            }

            window.Owner = owner;
            // Execute is async void, so its caller resumes at the first await and cannot observe
            // when this modal dialog closes.
            window.ShowDialog();
        }

        #endregion 画面表示

        /// <summary>
        /// 物件情報
        /// </summary>
        private UdtBukenKanri buken
        {
            get;
            set;
        }

        /// <summary>
        /// Compass様式テキスト出力設定情報
        /// </summary>
        private UdtMstCompassOptionInf compassInf
        {
            get;
            set;
        }

        /// <summary>
        /// 集計パターン区分イメージリスト
        /// </summary>
        private ObservableCollection<VmMappedImage<int?>> patternImages
        {
            get;
            set;
        }

        /// <summary>
        /// 変更コメント表示有無
        /// </summary>
        private int commentVisibilityType
        {
            // Bit flags: NAIGAI_COMMENT_ARI is 1 and SHIAGE_COMMENT_ARI is 2, so 3 means both
            // comment panels may be shown; it starts at 0 and is set during Loaded.
            get;
            set;
        }

        /// <summary>
        /// 出力先初期フォルダ
        /// </summary>
        private string defaultOutputFolder
        {
            get;
            set;
        }

        /// <summary>
        /// 出力漢字を一時的に保存する為変数
        /// </summary>
        private int? saveCharSet { get; set; }

        /// <summary>
        /// 更新可否
        /// </summary>
        private bool isNeedUpdate
        {
            // Becomes true only at the very end of a successful Loaded, so a window closed by an
            // early load failure neither prompts nor saves; ok_Click sets it back to false after
            // its own save.
            get;
            set;
        }

        /// <summary>
        /// クローズ可否
        /// </summary>
        private bool canClosing
        {
            // Set by the Closing handler when update succeeds; together with isNeedUpdate being
            // cleared it lets the second Close call skip the save block.
            get;
            set;
        }

        /// <summary>
        /// 仕上区分別
        /// </summary>
        private bool isShiageKubunBetsu
        {
            // True only when COM_GAIBU_SHIAGE_SHUKEI_KBN, COM_NAIBU_SHIAGE_SHUKEI_KBN and
            // COM_ZATSU_SHIAGE_SHUKEI_KBN are all 1; ok_Click refuses room-based output with
            // shiageKubunBetsu checked while this is false.
            get;
            set;
        }

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private R100_001_CompassStandardTextFile()
        {
            InitializeComponent();

            // 物件属性の初期化
            this.isNeedUpdate = false;
            // Starts with no comment panels and no pending save; Loaded fills in both.
            this.commentVisibilityType = 0;
            this.canClosing = false;

            // 合板プラスの場合
            if (((App)Application.Current).OptionCode == FnCommonConstant.OPT_CODE.PLUS)
            {
                // 設定区分のon
                this.kikakuJodanFlag.Visibility = Visibility.Visible;
                // Only under the PLUS option code is this checkbox made visible and pre-checked
                // here; its state later goes to the R100_001_CompassStandardTextOutput
                // constructor, and dataOutputType_Checked unchecks and disables it for data type
                // 4.
                this.kikakuJodanFlag.IsChecked = true;
            }
        }

        #endregion コンストラクタ

        #region 画面描画

        /// <summary>
        /// 画面テキスト設定
        /// </summary>
        public override void setWindowText()
        {
            // 画面タイトル名
            this.Title = this.buken == null ? Display.WIN_W040_001 : Display.WIN_R100_001;

            // 物件名
            this.bukenNmLabel.Content = Display.TXT_BUKEN_MEISHO;
            // 出力ファイル名
            this.outputFileLabel.Content = Display.TXT_OUTPUT_FILENAME;
            // ボタン 参照
            this.reference.Content = Display.BTN_SANSHO;

            // セッティング出力
            this.groupBox1.Header = Display.TXT_SETEI_OUTPUT;

            #region データ出力形式

            // データ出力形式
            this.groupBox2.Header = Display.TXT_DATA_OUTPUT_TYPE;
            // 集計別科目別
            this.dataOutputByCodes.Content = Display.TXT_SHUKEI_KAMOKUBETSU;
            // 階別科目別
            this.dataOutputByFloor.Content = Display.TXT_KAIBETSU_KAMOKUBETSU;
            // 部位・部屋別集計
            this.dataOutputByRooms.Content = Display.TXT_BUIBETSU_HEYABETSU_SHUKEI;

            #endregion データ出力形式

            #region 出力数量

            // 出力数量
            this.groupBox3.Header = Display.TXT_OUTPUT_SURYO;
            // 数量１
            this.suryo1.Content = Display.TXT_SURYO_1;
            // 数量２
            this.suryo2.Content = Display.TXT_SURYO_2;

            #endregion 出力数量

            #region セット数量

            // セット数量
            this.groupBox4.Header = Display.TXT_SETS_SURYO;
            // 全て
            this.alls.Content = Display.TXT_ALL;
            // 数量１のみ
            this.suryo1only.Content = Display.TXT_SURYO_1_ONLY;

            #endregion セット数量

            #region 数量丸め方法

            // 数量丸め方法
            this.groupBox5.Header = Display.TXT_SURYO_MARUME_HOHO;
            // 切捨て
            this.roundDown.Content = Display.TXT_FLOOR;
            // 四捨五入
            this.halfAdjust.Content = Display.TXT_SHISHA_GONYU;
            // 切り上げ
            this.roundUp.Content = Display.TXT_CEILING;

            #endregion 数量丸め方法

            #region 出力バージョン

            // 出力バージョン
            this.groupBox6.Header = Display.TXT_OUTPUT_VERSION;

            // Ver7出力
            this.version7.Content = Display.TXT_VERSION_7;

            // Ver8出力
            this.version8.Content = Display.TXT_VERSION_8;

            #endregion 出力バージョン

            #region 内外符号名称

            // 内外符号名称
            this.naigaiHenkoComment.Header = Display.TXT_NAIGAI_KUBUN_COMMENT_MEISHO;
            // 区分
            this.naigaikubun.Content = Display.TXT_NAIGAI_KUBUN;
            // 出力イメージ
            this.imageLabel1.Content = Display.TXT_OUTPUT_IMAGE;
            // 内外
            this.imageText1.Text = Display.TXT_NAIGAI;

            #endregion 内外符号名称

            #region 仕上符号・名称

            // 仕上符号・名称
            this.shiageHenkoComment.Header = Display.TXT_SHIAGE_KUBUN_COMMENT_MEISHO;
            // 区分
            this.shiageKubun.Content = Display.TXT_SHIAGE_KUBUN;
            // 出力イメージ
            this.imageLabel2.Content = Display.TXT_OUTPUT_IMAGE;
            // 共通コメント
            this.imageText2.Text = Display.TXT_COMMON_PART;
            // 区分別
            this.shiageKubunBetsu.Content = Display.TXT_SHIAGE_KUBUN_BETSU;

            #endregion 仕上符号・名称

            #region 部位名称レイアウト設定

            // 部位名称レイアウト設定
            this.meishoAreaConfig.Header = Display.TXT_SET_BUI_MEISHO_CHAR;
            // 全半角文字数、別フォルダで出力する場合、スペースを部位名称に挿入
            this.meishoAreaConfigGuidance.Content = Display.TXT_BUI_MEISHO_SET_TITLE1;

            // No
            this.grid1Header2.Text = Display.TXT_NO;
            // Compassタイトル
            this.grid1Header3.Text = Display.TXT_COMPASS_TITLE;
            // 部位・名称
            this.grid1Header31.Text = Display.TXT_BUI_MEISHO;
            // 名称上下段
            this.grid1Header32.Text = Display.TXT_MEISHO_JOGEDAN;

            // ①
            this.no1.Text = Display.TXT_MARU_01;
            // 場所部位名称
            this.buiMeisho1.Text = Display.TXT_SPACE_BASHO_MEISHO;
            // 部位名称追加名称名称下段
            this.meisho1Layout1.Text = Display.TXT_SPACE_BUI_ADD_MEISHO + Environment.NewLine + Display.TXT_SPACE_MEISHO_GEDAN;
            // 名称下段コメント名称下段コメント
            this.meisho1Layout2.Text = Display.TXT_SPACE_MEISHO_GEDAN_COMMENT + Environment.NewLine + Display.TXT_SPACE_MEISHO_GEDAN_COMMENT;

            // ②
            this.no2.Text = Display.TXT_MARU_02;
            // 場所部位名称
            this.buiMeisho2.Text = Display.TXT_SPACE_BASHO_MEISHO;
            // 部位名称16字名称上段16字
            this.meisho2Layout1.Text = Display.TXT_SPACE_BUI_16_CHAR + Environment.NewLine + Display.TXT_SPACE_MEISHO_JODAN_16_CHAR;
            // 名称下段16字
            this.meisho2Layout2.Text = Display.TXT_SPACE_MEISHO_GEDAN_16_CHAR_COMMENT;

            // ③
            this.no3.Text = Display.TXT_MARU_03;
            // 場所部位名称追加
            this.buiMeisho3.Text = Display.TXT_SPACE_BASHO_ADD_BUI;
            // 名称上段16字名称下段16字
            this.meisho3Layout1.Text = Display.TXT_SPACE_MEISHO_JODAN_16_CHAR + Environment.NewLine + Display.TXT_SPACE_MEISHO_GEDAN_16_CHAR;

            // ④
            this.no4.Text = Display.TXT_MARU_04;
            // 場所部位名称
            this.buiMeisho4.Text = Display.TXT_SPACE_BASHO_MEISHO;
            // 名称上段16字名称下段16字
            this.meisho4Layout1.Text = Display.TXT_SPACE_MEISHO_JODAN_16_CHAR + Environment.NewLine + Display.TXT_SPACE_MEISHO_GEDAN_16_CHAR;

            // ⑤
            this.no5.Text = Display.TXT_MARU_05;
            // 部位名称
            this.buiMeisho5.Text = Display.TXT_SPACE_BUI_MEISHO;
            // 場所16字名称上段16字
            this.meisho5Layout1.Text = Display.TXT_SPACE_BASHO_16_CHAR + Environment.NewLine + Display.TXT_SPACE_MEISHO_JODAN_16_CHAR;
            // 名称下段16字
            this.meisho5Layout2.Text = Display.TXT_SPACE_MEISHO_GEDAN_16_CHAR_COMMENT;

            // ⑥
            this.no6.Text = Display.TXT_MARU_06;
            // 部位名称
            this.buiMeisho6.Text = Display.TXT_SPACE_BUI_MEISHO;
            // 名称上段16字名称下段16字
            this.meisho6Layout1.Text = Display.TXT_SPACE_MEISHO_JODAN_16_CHAR + Environment.NewLine + Display.TXT_SPACE_MEISHO_GEDAN_16_CHAR;

            #region （参考）場所名称未入力時のコンパス帳 部位・名称出力イメージ図

            // Compass帳
            this.grid2Header.Text = Display.TXT_COMPASS_TITLE;
            // 部位・名称
            this.grid2Header1.Text = Display.TXT_BUI_MEISHO;
            // 名称上下段
            this.grid2Header2.Text = Display.TXT_MEISHO_JOGEDAN;

            // 部位名称
            this.buiMeisho.Text = Display.TXT_SPACE_BUI_MEISHO;
            // 名称上段16字名称下段16字
            this.meishoLayout.Text = Display.TXT_SPACE_MEISHO_JODAN_16_CHAR + Environment.NewLine + Display.TXT_SPACE_MEISHO_GEDAN_16_CHAR;

            #endregion （参考）場所名称未入力時のコンパス帳 部位・名称出力イメージ図

            // 部位名称にスペースを挿入する
            this.meishoBlankFlag.Content = Display.TXT_INS_BUI_MEISHO_SPACE;
            // 大部位名称の挿入
            this.daibuiInsertFlag.Content = Display.TXT_INSERT_DAI_BUI_MEISHO;

            // 建具本体数量0を出力
            this.tateguZeroOutputFlag.Content = Display.TXT_OUTPUT_TATEGU_HONTAI_COUNTZERO;
            // 内外計出力
            this.naigaiOutputFlag.Content = Display.TXT_OUTPUT_NAIGAI_KEI;

            // Three kikaku checkboxes are labelled here; kikakuJodanFlag is the one the
            // constructor shows only under the PLUS option.
            this.kikakuUeTsumeFlag.Content = Display.TXT_KIKAKU_MULTILINE_CLOSE_UP_SPACE;
            this.kikakuCommentFlag.Content = Display.TXT_KIKAKU_MULTILINE_COMMENT;
            this.kikakuJodanFlag.Content = Display.TXT_KIKAKU_MEISHOUE_OUTPUT;

            this.isBashoMeishoNoData.Content = Display.TXT_BASHO_MEISHO_NO_DATA;
            // The resource text is a format string whose placeholder receives a newline, so the
            // comment label breaks across two lines where the resource puts it.
            this.bashoMeishoNoDataComment.Content = string.Format(Display.TXT_BASHO_MEISHO_NO_DATA_COMMENT, "\n");

            #endregion 部位名称レイアウト設定

            // 16字を超える名称がある場合の処理方法について
            this.meishoAreaConfigNotice.Content = Display.TXT_LONG_MEISHO_COMMENT;

            // OKボタン
            this.ok.Content = Display.BTN_OK;
            // 取消ボタン
            this.cancel.Content = Display.BTN_CANCEL;
            // 閉じるボタン
            this.close.Content = Display.BTN_CLOSE;

            this.SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);
        }

        #endregion 画面描画

        #region イベント

        /// <summary>
        /// 表示イベント
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">ルーティングイベント情報</param>
        private async void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            // The wait cursor is reset in the finally block, which also covers every early return
            // after a failed call below.
            this.Cursor = Cursors.Wait;
            try
            {
                // リクエスト作成
                var request = new WsQueryBukenBase
                {
                    DBConnection = DObjClientUserInfo.Instance.DBConnection,
                    SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                    BukenName = this.buken?.BUKEN_NM
                };

                // The edit-state check applies only when buken is set; in settings-only mode the
                // request carries a null BukenName and the check is skipped.
                if (this.buken != null)
                {
                    if (!await this.checkEditInfo(request))
                    {
                        // Closing from here runs the Closing handler while isNeedUpdate is still
                        // false, so nothing is saved but the lock taken in Execute is still
                        // released.
                        this.Close();
                        return;
                    }
                }

                // Compass設定情報を取得
                var stack = KHttpClient.Instance;
                // The option record is fetched in both modes, with BukenName null in settings-only
                // mode.
                var response = await stack.SendAbsoluteRequestAsync("R100_CompassStandardTextFile.svc/GetCompassOptionInf", request);
                var status = ServiceUtility.GetStatus(response);

                // A non-OK status ends the window before compassInf is assigned; since
                // isNeedUpdate is still false, Closing does not try to write a missing record
                // back.
                if (status.ToEnum<ServiceStatusConstant.R100_GET_COMPASS_OPTION_INF>() != ServiceStatusConstant.R100_GET_COMPASS_OPTION_INF.OK)
                {
                    MessageBox.Show(this, Message.ER100_026, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                    this.Close();
                    return;
                }

                // From here compassInf is the single settings object: it becomes the DataContext,
                // is changed by the radio handlers and update, and feeds the export settings in
                // ok_Click.
                this.compassInf = ServiceUtility.GetResponseObject<UdtMstCompassOptionInf>(response);

                // 物件名が設定されている場合
                if (this.buken != null)
                {
                    //共通オプション情報を読込む
                    var comOptionInf = await DataLoader.GetComOptionInf(request);

                    // A null common option record is treated as a load failure; the window closes
                    // and the lock is released.
                    if (comOptionInf == null)
                    {
                        MessageBox.Show(this, Message.EZ999_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                        this.Close();
                        return;
                    }

                    // 外部・内部・雑の仕上集計区分がすべて1の場合、仕上区分別あり
                    this.isShiageKubunBetsu = comOptionInf.COM_GAIBU_SHIAGE_SHUKEI_KBN == 1 && comOptionInf.COM_NAIBU_SHIAGE_SHUKEI_KBN == 1 && comOptionInf.COM_ZATSU_SHIAGE_SHUKEI_KBN == 1;

                    // 科目集計タイプ区分が1の場合
                    if (comOptionInf.COM_KMK_SHU_TYPE_KBN == 1)
                    {
                        // Subjects are read only when COM_KMK_SHU_TYPE_KBN is 1; for any other
                        // value commentVisibilityType stays 0 and both comment panels stay hidden
                        // while buken is set.
                        response = await stack.SendAbsoluteRequestAsync("D010_ShukeiPattern.svc/GetGaiyo3Kamoku", request);
                        status = ServiceUtility.GetStatus(response);

                        if (status.ToEnum<ServiceStatusConstant.D010_GET_GAIYO3_KAMOKU>() != ServiceStatusConstant.D010_GET_GAIYO3_KAMOKU.OK)
                        {
                            MessageBox.Show(this, Message.EZ999_008, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                            this.Close();
                            return;
                        }

                        var gaiyo3Kamokus = ServiceUtility.GetResponseObject<IEnumerable<UdtGaiyo3KamokuInf>>(response);

                        // Comment panels apply only when at least one subject has
                        // NAIGAI_SHUKEI_FLG or SHIAGE_SHUKEI_FLG set to true; with none, the type
                        // stays 0.
                        if (gaiyo3Kamokus.Count(x => x.NAIGAI_SHUKEI_FLG == true || x.SHIAGE_SHUKEI_FLG == true) > 0)
                        {
                            // Only the NAIGAI flag is set when all three finish divisions differ
                            // from 1; if any one equals 1 both flags are set. Example: GAIBU 1,
                            // NAIBU 0, ZATSU 0 fails the all-differ test, so the type becomes 1 |
                            // 2 = 3.
                            if (comOptionInf.COM_GAIBU_SHIAGE_SHUKEI_KBN != 1 && comOptionInf.COM_NAIBU_SHIAGE_SHUKEI_KBN != 1 && comOptionInf.COM_ZATSU_SHIAGE_SHUKEI_KBN != 1)
                            {
                                this.commentVisibilityType = NAIGAI_COMMENT_ARI;
                            }
                            else
                            {
                                this.commentVisibilityType = NAIGAI_COMMENT_ARI | SHIAGE_COMMENT_ARI;
                            }
                        }
                    }

                    // 内外区分変更コメント表示ありの場合
                    if ((this.commentVisibilityType & NAIGAI_COMMENT_ARI) != 0)
                    {
                        //画面の「区分」背景部分に【内外区分変更コメント情報】の「内外コメント」文字を表示する
                        var nameInfList = await DataLoader.GetNaigaiNmInf(request);

                        // An empty list keeps the default label set in setWindowText; otherwise
                        // the first entry's NAIGAI_NM replaces it.
                        if (nameInfList.Any())
                        {
                            this.imageText1.Text = nameInfList.First().NAIGAI_NM;
                        }
                    }

                    // 仕上区分変更コメント表示ありの場合
                    if ((this.commentVisibilityType & SHIAGE_COMMENT_ARI) != 0)
                    {
                        //画面の「区分」背景部分に【仕上区分変更コメント情報】の「仕上コメント」文字を表示する
                        var nameInfList = await DataLoader.GetShiageKbnNmInf(request);

                        // As above, an empty list keeps the default label and otherwise the first
                        // SHIAGE_KBN_NM is shown.
                        if (nameInfList.Any())
                        {
                            this.imageText2.Text = nameInfList.First().SHIAGE_KBN_NM;
                        }
                    }
                }
                else
                {
                    // 物件未選択の場合、内外区分変更コメント・仕上区分変更コメントを両方表示する
                    this.commentVisibilityType = NAIGAI_COMMENT_ARI | SHIAGE_COMMENT_ARI;
                }

                //部位集計パターン区分を読込む
                var hanyoNmInfList = await HanyoMeishoUtility.Instance.GetPattern();

                // パターン区分のイメージリストを作成
                this.patternImages = new ObservableCollection<VmMappedImage<int?>>(ViewStorage.Instance.BuiHeyaShukei.DeepCopy());

                // 部位集計パターン区分のテキストを部位集計パターン区分のイメージリストに読込む
                foreach (var item in hanyoNmInfList)
                {
                    // Each general name overwrites the Text of the image entry whose Code equals
                    // HANYO_MEISHO_KBN; names with no matching code are ignored and entries with
                    // no name keep their existing Text.
                    var base1 = this.patternImages.Where(x => x.Code == item.HANYO_MEISHO_KBN)
                        .FirstOrDefault();

                    if (base1 != null)
                    {
                        base1.Text = item.HANYO_NM;
                    }
                }

                // The combo box displays each entry's Text and uses its nullable Code as the
                // selected value.
                this.shukeiPatternType.ItemsSource = this.patternImages;
                this.shukeiPatternType.DisplayMemberPath = "Text";
                this.shukeiPatternType.SelectedValuePath = "Code";

                // 更新区分を設定
                this.compassInf.UPDATE_CD = "U";

                // 物件が選択されている場合
                if (this.buken != null)
                {
                    // With buken set, saving happens through OK and the Closing prompt, so the
                    // close button is hidden; in settings-only mode the save area and OK/Cancel
                    // are hidden instead and the height drops by SAVE_SELECT_HEIGHT (55) to remove
                    // their space.
                    this.close.Visibility = Visibility.Collapsed;
                }
                else
                {
                    this.saveSelect.Visibility = Visibility.Collapsed;
                    this.ok.Visibility = Visibility.Collapsed;
                    this.cancel.Visibility = Visibility.Collapsed;
                    this.Height -= SAVE_SELECT_HEIGHT;
                }

                // saveCharSet must be seeded before dataOutputType_Checked runs, because that
                // handler writes it back into CMPS_KAMOKU_MOJI_KBN; left null, the loaded value
                // would be overwritten with null.
                this.saveCharSet = this.compassInf.CMPS_KAMOKU_MOJI_KBN;
                // showSettingRadios runs first, then dataOutputType_Checked is called with null
                // arguments to apply the visibility and enabling rules for the loaded data type.
                this.showSettingRadios();
                this.dataOutputType_Checked(null, null);
                // CMPS_BASHO_SETEI_KBN 2 means checked and any other value unchecked; update
                // writes 2 or 1 back from this checkbox.
                this.isBashoMeishoNoData.IsChecked = this.compassInf.CMPS_BASHO_SETEI_KBN == 2;
                // Install drive joined with the configured root folder; ok_Click also places bare
                // file names here.
                this.defaultOutputFolder = Path.Combine(DObjClientUserInfo.Instance.ClientInstallDrive, Properties.Settings.Default.CLIENT_ROOT_FOLDER);
                // The default name ends with the saved output version. Example: with
                // CMPS_OUTPUT_VER_KBN 8 the file is Files.CPSTDW followed by 8 and .txt in the
                // default folder; a null version adds nothing.
                this.outputFile.Text = Path.Combine(this.defaultOutputFolder, Files.CPSTDW + this.compassInf.CMPS_OUTPUT_VER_KBN + ".txt");
                // DataContextの設定
                this.DataContext = this.compassInf;
                this.bukenNm.DataContext = this.buken;

                // Set last, so any early return above leaves it false and Closing neither prompts
                // nor saves.
                this.isNeedUpdate = true;
            }
            finally
            {
                this.Cursor = null;
            }
        }

        /// <summary>
        /// データ出力形式変更イベント
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">ルーティングイベント情報</param>
        private void dataOutputType_Checked(object sender, RoutedEventArgs e)
        {
            // Runs for each data-type radio change and once from Loaded; readSettingRadios is
            // called before CMPS_DATA_TYPE_KBN is tested below.
            this.readSettingRadios();
            bool isEnabled;
            System.Windows.Media.SolidColorBrush foreground;

            // 部位・部屋別集計の場合
            if (this.compassInf.CMPS_DATA_TYPE_KBN == 4)
            {
                // 内外区分変更コメント設定情報・区分・変更コメントを非表示
                this.naigaiHenkoComment.Visibility = Visibility.Hidden;
                // 仕上区分変更コメント設定情報・区分・変更コメントを非表示
                this.shiageHenkoComment.Visibility = Visibility.Hidden;
                // 集計パターン区分を表示
                this.shukeiTypePattern.Visibility = Visibility.Visible;
                // 出力数量は数量1固定
                this.compassInf.CMPS_OUTPUT_SURYO_KBN = 1;
                // Type 4 fixes output quantity 1 in both compassInf and the radio, then the
                // quantity and version radios are disabled so the choice cannot be changed back.
                this.suryo1.IsChecked = true;
                // 出力数量・出力バージョンを使用不可
                isEnabled = false;
                // 文字色
                foreground = System.Windows.Media.Brushes.Gainsboro;
                // 上段出力のチェックを外す
                this.kikakuJodanFlag.IsChecked = false;
                // 上段出力を使用不可に設定
                this.kikakuJodanFlag.IsEnabled = false;
            }
            else
            {
                // 内外区分変更コメント設定情報・区分・変更コメントの表示条件
                this.naigaiHenkoComment.Visibility = (this.commentVisibilityType & NAIGAI_COMMENT_ARI) != 0 ? Visibility.Visible : Visibility.Hidden;
                // 仕上区分変更コメント設定情報・区分・変更コメントの表示条件
                this.shiageHenkoComment.Visibility = (this.commentVisibilityType & SHIAGE_COMMENT_ARI) != 0 ? Visibility.Visible : Visibility.Hidden;
                // 集計パターン区分を非表示
                this.shukeiTypePattern.Visibility = Visibility.Hidden;
                // 出力数量・出力バージョンを使用可
                isEnabled = true;
                // 文字色
                foreground = System.Windows.Media.Brushes.Black;
                // 上段出力を使用可に設定
                this.kikakuJodanFlag.IsEnabled = true;
            }

            // Restores the character-set value from saveCharSet after readSettingRadios, so
            // switching data type keeps the choice last recorded by charSet_Checked.
            this.compassInf.CMPS_KAMOKU_MOJI_KBN = this.saveCharSet;

            // One isEnabled value and one brush cover all four quantity and version radios: grey
            // and disabled for type 4, black and enabled otherwise.
            this.suryo1.IsEnabled = isEnabled;
            this.suryo1.Foreground = foreground;
            this.suryo2.IsEnabled = isEnabled;
            this.suryo2.Foreground = foreground;
            this.version7.IsEnabled = isEnabled;
            this.version7.Foreground = foreground;
            this.version8.IsEnabled = isEnabled;
            this.version8.Foreground = foreground;
        }

        /// <summary>
        /// 保存対象出力漢字変更イベント
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">ルーティングイベント情報</param>
        private void charSet_Checked(object sender, RoutedEventArgs e)
        {
            // The radios are read first, then the branch below uses the new character-set value.
            this.readSettingRadios();
            // Values 1 and 3 show the space-insertion checkbox with different labels; 2, 4, 5 and
            // 6 hide it and clear CMPS_MEISHO_BLANK_FLG so BashoBuiSpace is empty on export; any
            // other value leaves the checkbox as it was.
            switch (this.compassInf.CMPS_KAMOKU_MOJI_KBN)
            {
                case 1:
                    // 場所・部位名称にスペースを挿入するチェック
                    this.meishoBlankFlag.Content = Display.TXT_INS_BUI_MEISHO_SPACE;
                    this.meishoBlankFlag.Visibility = Visibility.Visible;
                    break;
                case 3:
                    // 場所・部位名称にスペースを挿入するチェック
                    this.meishoBlankFlag.Content = Display.TXT_INS_BASHO_BUI_SPACE;
                    this.meishoBlankFlag.Visibility = Visibility.Visible;
                    break;
                case 2:
                case 4:
                case 5:
                case 6:
                    this.compassInf.CMPS_MEISHO_BLANK_FLG = false;
                    this.meishoBlankFlag.Visibility = Visibility.Hidden;
                    break;
            }

            // Recorded so dataOutputType_Checked can restore this choice after it rereads the
            // radios.
            this.saveCharSet = this.compassInf.CMPS_KAMOKU_MOJI_KBN;
        }

        /// <summary>
        /// 参照ボタン 押下処理
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">ルーティングイベント情報</param>
        private void reference_Click(object sender, RoutedEventArgs e)
        {
            // A WinForms SaveFileDialog, disposed by the using block, opened on the folder and
            // file name currently typed.
            using (var dlg = new System.Windows.Forms.SaveFileDialog())
            {
                dlg.Filter = Files.R100_FILTER;
                dlg.InitialDirectory = Path.GetDirectoryName(this.outputFile.Text);
                dlg.FileName = Path.GetFileName(this.outputFile.Text);
                // No overwrite question here; ok_Click asks before saving when the file already
                // exists.
                dlg.OverwritePrompt = false;

                // Only an OK result replaces the path; cancelling keeps the typed text.
                if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    this.outputFile.Text = dlg.FileName;
                }
            }
        }

        /// <summary>
        /// 取消ボタン押下
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">ルーティングイベント情報</param>
        private void cancel_Click(object sender, RoutedEventArgs e)
        {
            // Goes through KXamRibbonWindow_Closing, which asks whether to save when settings were
            // loaded.
            this.Close();
        }

        /// <summary>
        /// 閉じるボタン押下
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">ルーティングイベント情報</param>
        private void close_Click(object sender, RoutedEventArgs e)
        {
            // This button is collapsed when buken is set; in settings-only mode Closing saves
            // pending settings without asking.
            this.Close();
        }

        /// <summary>
        /// OKボタン押下
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">ルーティングイベント情報</param>
        private async void ok_Click(object sender, RoutedEventArgs e)
        {
            // 出力ファイルパス
            var outputPath = this.outputFile.Text.Trim();

            // Checked first: room-based output with the shiageKubunBetsu box needs
            // isShiageKubunBetsu, which Loaded sets only when all three COM_*_SHIAGE_SHUKEI_KBN
            // values are 1.
            if (this.dataOutputByRooms.IsChecked == true && this.shiageKubunBetsu.IsChecked == true)
            {
                if (!this.isShiageKubunBetsu)
                {
                    MessageBox.Show(this, Message.WR100_036, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                    return;
                }
            }

            // A blank or whitespace-only entry becomes empty after Trim and is rejected.
            if (string.IsNullOrEmpty(outputPath))
            {
                MessageBox.Show(this, Message.IR100_032, this.Title, MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }

            // A bare file name has no directory part, so it is placed in the default folder.
            // Example: out becomes the default folder plus out, and then gains .txt below.
            if (string.IsNullOrEmpty(Path.GetDirectoryName(outputPath)))
            {
                outputPath = Path.Combine(this.defaultOutputFolder, outputPath);
            }

            // The folder must already exist; it is not created here.
            if (!Directory.Exists(Path.GetDirectoryName(outputPath)))
            {
                MessageBox.Show(this, Message.WR100_033, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            // The comparison ignores case, so .TXT passes; an empty extension gets .txt added and
            // any other is rejected. Example: out.csv shows the message and stops.
            var extension = Path.GetExtension(outputPath).ToLower();

            if (string.IsNullOrEmpty(extension))
            {
                // Rebuilt from directory and base name, so a trailing dot, which GetExtension
                // reports as empty, is replaced too: out. becomes out.txt.
                outputPath = Path.Combine(Path.GetDirectoryName(outputPath), Path.GetFileNameWithoutExtension(outputPath) + ".txt");
            }
            else if (extension != ".txt")
            {
                MessageBox.Show(this, string.Format(Message.IR100_034, outputPath), this.Title, MessageBoxButton.OK, MessageBoxImage.Information);
                return;
            }

            // Answering anything but Yes stops before settings are saved or anything is exported.
            if (File.Exists(outputPath))
            {
                if (MessageBox.Show(this, string.Format(Message.QR100_028, outputPath), this.Title, MessageBoxButton.YesNo, MessageBoxImage.Question) != MessageBoxResult.Yes)
                {
                    return;
                }
            }

            // Settings are saved before export, so a failed save stops everything and a later
            // export failure still leaves the new settings stored.
            if (!await this.update())
            {
                MessageBox.Show(this, Message.ER100_031, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            // 更新可否をfalseに設定
            this.isNeedUpdate = false;

            // リクエスト作成
            var request = new WsQueryBukenBase
            {
                DBConnection = DObjClientUserInfo.Instance.DBConnection,
                SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                BukenName = this.buken?.BUKEN_NM
            };

            // 接続確認
            var stack = KHttpClient.Instance;
            // CheckConnection both confirms the server answers and returns the base information
            // record used for ShaBetsuControl; if it fails the window stays open with isNeedUpdate
            // already false, so a later close does not save again.
            var response = await stack.SendAbsoluteRequestAsync("A001_Login.svc/CheckConnection", request);
            var status = ServiceUtility.GetStatus(response);

            if (status.ToEnum<ServiceStatusConstant.A001_CHECK_CONNECTION>() != ServiceStatusConstant.A001_CHECK_CONNECTION.OK)
            {
                MessageBox.Show(this, Message.ER100_027, this.Title, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            // 基本情報を取得
            var kihonInf = ServiceUtility.GetResponseObject<UdtMstKihonInf>(response);

            // 設定情報格納用定義
            var cpstExportInf = new VmCompassExportInf
            {
                BukenFileName = this.buken.BUKEN_NM,
                FilePath = outputPath,
                DataOutputType = this.compassInf.CMPS_DATA_TYPE_KBN,
                OutputSu = this.compassInf.CMPS_OUTPUT_SURYO_KBN,
                RoundMethod = this.compassInf.CMPS_HASU_MARUME_KBN,
                SetSuryo = this.compassInf.CMPS_SET_SURYO_KBN,
                CompassVer = this.compassInf.CMPS_OUTPUT_VER_KBN,
                BashoBuiSpace = this.compassInf.CMPS_MEISHO_BLANK_FLG == true ? " " : string.Empty,
                BashoSetType = this.compassInf.CMPS_KAMOKU_MOJI_KBN,
                BashoNashiType = this.compassInf.CMPS_BASHO_SETEI_KBN,
                NaiGaiKbnKakko1 = this.compassInf.CMPS_NAIGAI_KIGO_HIDARI,
                NaiGaiKbnKakko2 = this.compassInf.CMPS_NAIGAI_KIGO_MIGI,
                ShiageKbnKakko1 = this.compassInf.CMPS_SHIAGE_KIGO_HIDARI,
                ShiageKbnKakko2 = this.compassInf.CMPS_SHIAGE_KIGO_MIGI,
                DaiBuiMeishoInsert = this.compassInf.CMPS_DAIBUI_INS_FLG,
                TateguHontai0Out = this.compassInf.CMPS_TAT_H_KASHO_OUTPUT_FLG,
                NaiGaiKeiOut = this.compassInf.CMPS_NAIGAI_OUTPUT_FLG,
                KikakuUeTsume = this.compassInf.CMPS_KIKAKU_UETSUME_FLG,
                KikakuComment = this.compassInf.CMPS_KIKAKU_COMMENT_FLG,
                KaisoKoseiPattern = this.compassInf.CMPS_BUI_HEYA_OUTPUT_KBN,
                ShiageKbnBetsuFlg = this.compassInf.CMPS_SAG_KBN_SHIJI_FLG,
                GaibuShukeiFlag = false,
                GaibuCategoryFlg = false,
                GaibuKamokuFlg = false,
                NaibuShukeiFlg = false,
                NaibuKamokuFlg = false,
                NaibuTypeFlg = false,
                NaibuTypeKamokuFlg = false,
                KaikoKuwakeFlg = false,
                KaikoTypeFlg = false,
                ShaBetsuControl = kihonInf.KIHON_INF_OPT,
                CpShukeiCd = string.Empty,
                BuiBetsuHeyaBatsuFlg = this.compassInf.CMPS_DATA_TYPE_KBN == 4
            };

            // 部位・部屋別集計の場合、その他出力設定を反映
            if (this.compassInf.CMPS_DATA_TYPE_KBN == 4)
            {
                // All nine flags start false above and only data type 4 can set them. For patterns
                // 1 to 12, update has just rebuilt CMPS_ETC_OUTPUT as ten characters plus the
                // finish-division digit; positions 1 to 9 map to the flags and positions 0 and 10
                // are not read. Example: pattern 2 gives 0100000010 plus a digit, setting
                // GaibuShukeiFlag (index 1) and KaikoKuwakeFlg (index 8).
                var etcOutPut = this.compassInf.CMPS_ETC_OUTPUT.ToCharArray();
                if (etcOutPut[1] == BIT_ON)
                {
                    cpstExportInf.GaibuShukeiFlag = true;
                }

                if (etcOutPut[2] == BIT_ON)
                {
                    cpstExportInf.GaibuCategoryFlg = true;
                }

                if (etcOutPut[3] == BIT_ON)
                {
                    cpstExportInf.GaibuKamokuFlg = true;
                }

                if (etcOutPut[4] == BIT_ON)
                {
                    cpstExportInf.NaibuShukeiFlg = true;
                }

                if (etcOutPut[5] == BIT_ON)
                {
                    cpstExportInf.NaibuKamokuFlg = true;
                }

                if (etcOutPut[6] == BIT_ON)
                {
                    cpstExportInf.NaibuTypeFlg = true;
                }

                if (etcOutPut[7] == BIT_ON)
                {
                    cpstExportInf.NaibuTypeKamokuFlg = true;
                }

                if (etcOutPut[8] == BIT_ON)
                {
                    cpstExportInf.KaikoKuwakeFlg = true;
                }

                if (etcOutPut[9] == BIT_ON)
                {
                    cpstExportInf.KaikoTypeFlg = true;
                }
            }

            // OK is collapsed in settings-only mode, so this path runs with buken set; the window
            // is disabled and shows the wait cursor for the export.
            this.Cursor = Cursors.Wait;
            var isSuccess = false;
            this.IsEnabled = false;

            // SelectedBuken is set for the duration of CompassExport and cleared after it returns.
            try
            {
                // 出力物件情報を退避
                DObjClientUserInfo.Instance.SelectedBuken = this.buken;

                // CompassExport処理呼出し
                var output = new R100_001_CompassStandardTextOutput(this.kikakuJodanFlag.IsChecked);
                // The kikakuJodanFlag state (a bool?) goes to the constructor, all other settings
                // travel in cpstExportInf, and this window is passed as well.
                isSuccess = await output.CompassExport(this, cpstExportInf);

                // 出力物件情報をクリア
                DObjClientUserInfo.Instance.SelectedBuken = null;
            }
            finally
            {
                // The finally block re-enables the window and closes it whether the export
                // succeeded, failed or threw; only success shows the completion message. With
                // isNeedUpdate false, Closing skips saving but still stores the position and
                // unlocks.
                this.IsEnabled = true;
                this.Cursor = null;

                if (isSuccess)
                {
                    MessageBox.Show(this, Message.IR100_029, this.Title, MessageBoxButton.OK, MessageBoxImage.Information);
                }

                this.Close();
            }
        }

        /// <summary>
        /// 画面クローズ時
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">CancelEventArgs</param>
        private async void KXamRibbonWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The handler is async void and WPF reads e.Cancel when it returns at its first await,
            // so Cancel must be set before awaiting update and the window is closed again
            // afterwards with Close.
            var isSave = false;

            // 更新が必要な場合
            if (this.isNeedUpdate)
            {
                // With buken set the user chooses: Yes saves, No closes without saving, Cancel
                // keeps the window open. In settings-only mode pending settings are saved without
                // a question.
                if (this.buken != null)
                {
                    // 保存して閉じるかを確認する
                    var result = MessageBox.Show(this, Message.QR100_030, this.Title, MessageBoxButton.YesNoCancel, MessageBoxImage.Question);

                    if (result == MessageBoxResult.Cancel)
                    {
                        // 「キャンセル」が押されたとき、閉じる処理を中止する
                        e.Cancel = true;
                        return;
                    }

                    // 「はい」が押されたときは保存する
                    isSave = result == MessageBoxResult.Yes;
                }
                else
                {
                    isSave = true;
                }

                // The first pass cancels the close, awaits update and on success clears
                // isNeedUpdate and calls Close again; that second pass skips this block and
                // reaches the unlock. On failure the window stays open and locked, with
                // isNeedUpdate still true, so the next close asks again.
                if (isSave && !this.canClosing)
                {
                    // 更新完了まで閉じる処理を保留する
                    e.Cancel = true;

                    this.canClosing = await this.update();

                    if (this.canClosing)
                    {
                        this.isNeedUpdate = false;
                        // 画面を閉じる
                        this.Close();
                        return;
                    }

                    MessageBox.Show(this, Message.ER100_031, this.Title, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return;
                }
            }

            // 表示位置を記憶
            Properties.Settings.Default.R100_LEFT = this.Left;
            // Stored on each completed close, including after a failed load, and read back by the
            // next Execute.
            Properties.Settings.Default.R100_TOP = this.Top;
            // The unlock that follows uses the same exclusion kind as the lock in Execute, because
            // callHaiaControl chooses it from whether buken is null.
            Properties.Settings.Default.Save();

            // 物件ロック解除処理を呼出す
            await callHaiaControl(FnCommonConstant.LOCK_KBN.UPDATE_UNLOCK, this.buken);
        }

        /// <summary>
        /// 物件編集状態チェック
        /// </summary>
        /// <param name="request">リクエスト</param>
        /// <returns>チェック結果</returns>
        private async Task<bool> checkEditInfo(WsQueryBukenBase request)
        {
            // Both failure messages in this method use the WIN_R300_001 title.
            var webClient = KHttpClient.Instance;
            var response = await webClient.SendAbsoluteRequestAsync("C010_ProcessMenu.svc/GetEditCheckInf", request);
            var status = ServiceUtility.GetStatus(response);

            // A non-OK status counts as not editable: the generic error is shown and false
            // returned, so Loaded closes the window.
            if (status.ToEnum<ServiceStatusConstant.C010_GET_EDIT_CHECK_INF>() != ServiceStatusConstant.C010_GET_EDIT_CHECK_INF.OK)
            {
                // エラーメッセージの表示
                MessageBox.Show(this, Message.EZ999_008, Display.WIN_R300_001, MessageBoxButton.OK, MessageBoxImage.Exclamation);

                return false;
            }

            // 物件編集状態チェック
            var result = ServiceUtility.GetResponseObject<UdtEditCheckInf>(response);

            // 概要・拾い・計算・部位集計のいずれかの編集フラグがTRUEの場合
            if (result.GAIYO_EDIT_FLG == true
                || result.LANDANIA_EDIT_FLG == true
                || result.KEISAN_EDIT_FLG == true
                || result.BUI_SHUKEI_EDIT_FLG == true)
            {
                // Any one of GAIYO_EDIT_FLG, LANDANIA_EDIT_FLG, KEISAN_EDIT_FLG or
                // BUI_SHUKEI_EDIT_FLG being true blocks output; a null flag counts as not set
                // because only == true is tested.
                MessageBox.Show(this, Message.WR300_001, Display.WIN_R300_001, MessageBoxButton.OK, MessageBoxImage.Warning);

                return false;
            }

            return true;
        }

        /// <summary>
        /// Compass様式テキスト出力設定情報更新
        /// </summary>
        /// <returns>更新結果</returns>
        private async Task<bool> update()
        {
            // The window is disabled during the write and re-enabled once the response arrives,
            // before the status is read; callers show their own message when false is returned.
            this.IsEnabled = false;

            // データ出力形式
            var typeKbn = this.compassInf.CMPS_DATA_TYPE_KBN;

            // Only data type 4 rebuilds CMPS_ETC_OUTPUT; other types send whatever value the
            // record already holds.
            if (typeKbn == 4)
            {
                // Patterns 1 to 12 each select one ten-character string, and any other value keeps
                // the previous string. After the switch one digit from CMPS_SAG_KBN_SHIJI_FLG is
                // appended, 1 or 0, and a null flag throws at Value. Example: pattern 4 with the
                // flag true gives 0110100010 followed by 1, eleven characters.
                var compassKbn = this.compassInf.CMPS_BUI_HEYA_OUTPUT_KBN;

                // 出力対象を判定し対象項目を制御
                switch (compassKbn)
                {
                    case 1:
                        this.compassInf.CMPS_ETC_OUTPUT = CMPS_ETC_OUTPUT01;
                        break;
                    case 2:
                        this.compassInf.CMPS_ETC_OUTPUT = CMPS_ETC_OUTPUT02;
                        break;
                    case 3:
                        this.compassInf.CMPS_ETC_OUTPUT = CMPS_ETC_OUTPUT03;
                        break;
                    case 4:
                        this.compassInf.CMPS_ETC_OUTPUT = CMPS_ETC_OUTPUT04;
                        break;
                    case 5:
                        this.compassInf.CMPS_ETC_OUTPUT = CMPS_ETC_OUTPUT05;
                        break;
                    case 6:
                        this.compassInf.CMPS_ETC_OUTPUT = CMPS_ETC_OUTPUT06;
                        break;
                    case 7:
                        this.compassInf.CMPS_ETC_OUTPUT = CMPS_ETC_OUTPUT07;
                        break;
                    case 8:
                        this.compassInf.CMPS_ETC_OUTPUT = CMPS_ETC_OUTPUT08;
                        break;
                    case 9:
                        this.compassInf.CMPS_ETC_OUTPUT = CMPS_ETC_OUTPUT09;
                        break;
                    case 10:
                        this.compassInf.CMPS_ETC_OUTPUT = CMPS_ETC_OUTPUT10;
                        break;
                    case 11:
                        this.compassInf.CMPS_ETC_OUTPUT = CMPS_ETC_OUTPUT11;
                        break;
                    case 12:
                        this.compassInf.CMPS_ETC_OUTPUT = CMPS_ETC_OUTPUT12;
                        break;
                }

                // 仕上区分別を判定し項目を制御
                this.compassInf.CMPS_ETC_OUTPUT += this.compassInf.CMPS_SAG_KBN_SHIJI_FLG.Value ? "1" : "0";
            }

            // Written from the checkbox on every save: checked gives 2 and unchecked 1, matching
            // how Loaded reads it.
            this.compassInf.CMPS_BASHO_SETEI_KBN = this.isBashoMeishoNoData.IsChecked.Value ? 2 : 1;

            // The whole compassInf record is sent, including UPDATE_CD set to U in Loaded;
            // BukenName is null in settings-only mode.
            var request = new WsMstCompassOptionInf
            {
                DBConnection = DObjClientUserInfo.Instance.DBConnection,
                SystemUserName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                BukenName = this.buken != null ? this.buken.BUKEN_NM : null,
                MstCompassOptionInf = this.compassInf
            };

            // FnDatabaseServer.Service.R100_CompassStandardTextFileの更新処理の呼び出し
            var stack = KHttpClient.Instance;
            var response = await stack.SendAbsoluteRequestAsync("R100_CompassStandardTextFile.svc/WriteCompassOptionInf", request);

            this.IsEnabled = true;

            var status = ServiceUtility.GetStatus(response);

            // Only an OK status counts as a successful save.
            return status.ToEnum<ServiceStatusConstant.R100_WRITE_COMPASS_OPTION_INF>() == ServiceStatusConstant.R100_WRITE_COMPASS_OPTION_INF.OK;
        }

        #endregion イベント

        #region 排他制御

        /// <summary>
        /// 排他制御の呼出し
        /// </summary>
        /// <param name="lockKbn">1：ロック、2：アンロック</param>
        /// <param name="buken">物件情報</param>
        private static async Task<bool> callHaiaControl(FnCommonConstant.LOCK_KBN lockKbn, UdtBukenKanri buken)
        {
            // The exclusion kind depends on the mode: C01_BUKEN_MENU when buken is given and
            // Z02_001_MITSUMORI_SAKUSEI when it is null, so lock and unlock for one window always
            // use the same kind.
            var excusionStatus = await ExclusionUtility.ExclusionControl(
                    buken == null ? FnCommonConstant.EXCUSION_KBN.Z02_001_MITSUMORI_SAKUSEI : FnCommonConstant.EXCUSION_KBN.C01_BUKEN_MENU,
                    DObjClientUserInfo.Instance.SystemUserInfo.USER_NM,
                    buken?.BUKEN_NM,
                    lockKbn);
            // A null result is a failure with no message shown.
            if (excusionStatus == null)
            {
                return false;
            }

            string message = null;
            MessageBoxImage image = MessageBoxImage.Exclamation;

            // The two in-use statuses name the user holding the buken; OTHERS shows a lock or
            // unlock error chosen by lockKbn. Any status not listed leaves message null and counts
            // as success.
            switch (excusionStatus.Status)
            {
                case (int)FnCommonConstant.EXCUSION_STATUS_KBN.BUKEN_IN_USE:
                    message = string.Format(Message.IZ999_009, excusionStatus.UserName);
                    break;
                case (int)FnCommonConstant.EXCUSION_STATUS_KBN.BUKEN_MODOSHI_IN_USE:
                    message = string.Format(Message.IZ999_010, excusionStatus.UserName);
                    break;
                case (int)FnCommonConstant.EXCUSION_STATUS_KBN.OTHERS:
                    message = lockKbn == FnCommonConstant.LOCK_KBN.UPDATE_LOCK ? Message.EZ999_015 : Message.EZ999_016;
                    image = MessageBoxImage.Exclamation;
                    break;
            }

            if (message != null)
            {
                // The box has no owner window because this static method also runs before the
                // window exists; the title follows whether buken is set.
                MessageBox.Show(message, buken != null ? Display.WIN_R100_001 : Display.WIN_W040_001, MessageBoxButton.OK, image);
                return false;
            }

            return true;
        }

        #endregion 排他制御
    }
}

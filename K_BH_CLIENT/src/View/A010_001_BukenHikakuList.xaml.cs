// 共通ライブラリ
using JALNOLIO.DataObject.UserDataType;
using JALNOLIO.DataObject.WebService.FN;
using JALNOLIO.DataObject.WebService.RC;
using TELMETIA.DataObject.DObject;
using TELMETIA.DataObject.UserDataType;
using TELMETIA.DataObject.WebService;
using ZENRARIA.DataObject.UserDataType;
using SOLREMEX.DataObject.UserDataType;
using QUARIDOR.DataObject.UserDataType;
using UdtBukenKanri = QUARIDOR.DataObject.UserDataType.UdtBukenKanri;

// 固有ライブラリ
using K_BH_CLIENT.Common;
using K_BH_CLIENT.Common.Utility;
using System.Net.Http;
using K_BH_CLIENT.Resource;

// システム
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

// 画面ライブラリ
using GrapeCity.Windows.SpreadGrid;
using Infragistics.Windows.Ribbon;
using GC = GrapeCity.Windows.SpreadGrid;
using System.Windows.Controls;
using IG = IG_CLIENT_CUSTOM;
using IGW = Infragistics.Windows;
using RALVELOR;
using GC_CLIENT_CUSTOM;
using System.Windows;
using System.IO;
using System.Linq.Expressions;

namespace K_BH_CLIENT.View
{
    public partial class A010_001_BukenHikakuList : IG_CLIENT_CUSTOM.KXamRibbonWindow
    {
        /// <summary>
        /// Display format string for kilogram values.
        /// </summary>
        private const string FMT_KG = "###,###,###,###,,,-,";      // KGの書式
        public const string PERCENT_FORMAT_INPUT = "###,###,###,##0.##,,,-,"; // 入力時の書式

        public string UPDATE_FLG { get; set; }
        // フラグ
        //  ローカルかどうか
        private bool localFlg { get; set; }
        // 物件のキー
        //  最新の物件番号
        public int? BUKEN_NO { get; set; }
        //  最新の物件名
        public string BUKEN_NM_1 { get; set; }
        private string BUKEN_FOLDER { get; set; }       // 物件フォルダ
        private bool CopyFlg { get; set; }
        private bool CutFlg { get; set; }

        private bool GetDataFlg { get; set; }
        private bool SpreadRefleshFlg { get; set; }

        private IEnumerable<UdtBukenInfDisp> _BukenInfList { get; set; }
        private IEnumerable<UdtMstKensakuJokenInf> bukenSearch { get; set; }
        private IEnumerable<UdtMstHyojiHenshuInf> MstHyojiHenshuInf_List { get; set; }
        private UdtBukenInfDisp BukenInf { get; set; }
        private IEnumerable<UdtIOBukenInfDisp> UdtIOBukenInfDisp { get; set; }
        private IEnumerable<UdtBukenInfDisp> UdtBukenInfDisp { get; set; }
        private IEnumerable<UdtExtraBukenInf> UdtBukenInf_Extra { get; set; }
        private IEnumerable<UdtBukenInfDisp> SelectBukenInfDisp { get; set; }
        private IEnumerable<UdtIOBukenInfDisp> UdtBukenInfDisp_Excel { get; set; }
        private IEnumerable<TELMETIA.DataObject.UserDataType.UdtBukenInf> BukenInfList { get; set; }
        private IEnumerable<UdtBrimenixKijunInf> BrimenixKijunList { get; set; }
        private IEnumerable<UdtShiageSuryoInf> ShiageSuryoList { get; set; }
        private IEnumerable<UdtTateguSuryoInf> TateguSuryoList { get; set; }
        private IEnumerable<UdtBrimenixBuiBetsuInf> BrimenixBuiBetsuList { get; set; }
        private IEnumerable<UdtTekotsuBrimenixBuiBetsuInf> TekotsuBrimenixBuiBetsuList { get; set; }
        private IEnumerable<UdtUchiwakeInf> uchiwakeInfList { get; set; }
        private IEnumerable<UdtUchiwakeDetail> uchiwakeDetailList { get; set; }
        private IEnumerable<UdtMstBuiShukeiInf> MstBuiShukeiData { get; set; }

        /// <summary>
        /// 選択された物件を参照用オブジェクト形式で返す
        /// </summary>
        public int? selectedBukenNo
        {
            get
            {
                // Returns null when nothing is selected; otherwise it reads the number from
                // whatever selectedBukenInf resolves to, so an explicitly assigned item wins over
                // the grid row here as well.
                if (null == selectedBukenInf) return null;
                return selectedBukenInf.BUKEN_NO;
            }
        }

        /// <summary>
        /// 選択された物件を検査側オブジェクト形式で返す
        /// </summary>
        public UdtBukenInfDisp selectedBukenInf
        {
            get
            {
                // An explicitly assigned item takes precedence. While it is non-null, changing the
                // grid selection has no effect on this property.
                if (this._selectedBukenInf != null)
                {
                    return this._selectedBukenInf;
                }
                if (this.bukenHikakuSpread != null)
                {
                    // The as cast yields null rather than throwing when the grid's selected item
                    // is not a UdtBukenInfDisp, for example when no row is selected.
                    return this.bukenHikakuSpread.SelectedItem as UdtBukenInfDisp;
                }
                return null;
            }
            set {
                // Assigning null makes the getter follow the grid's current selection again.
                this._selectedBukenInf = value;
            }       
        }
        /// <summary>
        /// 該当する概要情報
        /// </summary>

        private UdtBukenInfDisp _selectedBukenInf;

        /// <summary>
        /// Both the session values are first filled from DObjClientUserInfo in the parameterless
        /// constructor. The other constructors then overwrite them with their own arguments.
        /// </summary>
        private string SYSTEM_KBN { get; set; }
        private string LOGIN_ID { get; set; }

        private IEnumerable<UdtBukenHikakuListPrm> param { get; set; }

        private IEnumerable<UdtBukenInfListPrm> CopyCutBuken { get; set; }

        /// <summary>
        /// スプレッドの情報を保持する辞書（Ｐ）
        /// </summary>
        private IDictionary<string, typeSpreadInfo> spreadInfoDicP { get; set; }

        /// <summary>
        /// スプレッドの情報を保持する辞書（Ｂ）
        /// </summary>
        private IDictionary<string, typeSpreadInfo> spreadInfoDicB { get; set; }
        /// <summary>
        /// Per-column widths keyed by a string name, kept apart from spreadInfoDicB.
        /// </summary>
        private IDictionary<string, double> userColumnWidthDicB { get; set; }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public A010_001_BukenHikakuList()
        {
            this.InitializeComponent();
            // These two values are taken from the shared DObjClientUserInfo singleton. The
            // parameterized constructors chain here through this() before running their own
            // bodies.
            this.SYSTEM_KBN = DObjClientUserInfo.Instance.SysName;
            this.LOGIN_ID = DObjClientUserInfo.Instance.UserId;
            // Registers the window's commands. Because of the this() chaining, this runs for every
            // constructor, before any HTTP client or session setup.
            this.setCommand();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public A010_001_BukenHikakuList(
            string sysName,
            string userId,
            string webServiceProviderUrl,
            string instanceName,
            string userName,
            string password,
            string oneTimePassword,
            string comId,
            Func<Task<WsCompassBuken>> getCpData,
            Func<Task<WsCompassBuken>> getCpTxtTorikomi,
            Func<Task<WsCompassBuken>> getCpTxtTorikomiSentakuGyo,
            Func<Task<JALNOLIO.DataObject.WebService.COMPASS.Revision2_0_1.WsCPCollection>> getCpCollectData,
            Func<Task<WsCompassBuken>> getCompassSaiProjectBuken,
            bool CloudFlg,
            string ServerName,
            int optionCode,
            WsCompassBuken bhyou,
            Func<Task<WsUserInfList>> getUserList
            )
            : this()
        {
            this.InitializeComponent();

            //ローカル初期化
            this.localFlg = false;

            this.SYSTEM_KBN = sysName;
            this.LOGIN_ID = userId;

            string appBase = null;

            // The static cloud-mode flags are assigned on every construction, even when the base
            // address below was already set by an earlier window.
            BhHttpClient.IsCloudMode = CloudFlg;
            EsHttpClient.IsCloudMode = CloudFlg;

            // The base address is assigned only once per process. Later windows keep the first
            // address, and the cloud credentials inside this block are also stored only on that
            // first pass.
            if (BhHttpClient.Instance.BaseAddress == null)
            {
                if (CloudFlg)
                {
                    appBase = string.Format("https://{0}:443/{1}/BH/", ServerName, comId);

                    EsHttpClient.HashedLoginUserName = userId;
                    EsHttpClient.OneTimePassGuid = oneTimePassword;
                    EsHttpClient.Instance.ComId = comId;
                }
                else
                {
                    //ローカル確認
                    if (ServerName == "localhost") this.localFlg = true;
                    appBase = string.Format("http://{0}/", ServerName + ":55216");

                }

                // The Uri constructor throws UriFormatException if ServerName produces a malformed
                // address.
                BhHttpClient.Instance.BaseAddress = new Uri(string.Format(appBase));
            }

            // Stores the session data in the shared singleton, so later code reads these values
            // from DObjClientUserInfo.Instance rather than from this window.
            DObjClientUserInfo.Instance.SetObject(
                sysName, 
                userId, 
                webServiceProviderUrl, 
                instanceName, 
                userName, 
                password, 
                oneTimePassword,
                comId
            );

            // The delegates are kept for later calls. They are not invoked here, so each fetch
            // happens only when other code awaits them.
            this.getCpData = getCpData;
            this.getCpTxtTorikomi = getCpTxtTorikomi;
            this.getCpTxtTorikomiSentakuGyo = getCpTxtTorikomiSentakuGyo;
            this.getCpCollectData = getCpCollectData;
            this.getCompassSaiProjectBuken = getCompassSaiProjectBuken;
            // These go into static App members and are shared by every window in the process. The
            // last constructed window's values win.
            App.OptionCode = optionCode;
            App.saitorikomiInf = bhyou;
            this.getUserListAsync = getUserList;
        }

        /// <summary>
        /// Variant that configures the RC and FN clients instead of EsHttpClient. It keeps a
        /// project folder path rather than data-fetch delegates.
        /// </summary>
        public A010_001_BukenHikakuList(
            string sysName,
            string userId,
            string webServiceProviderUrl,
            string instanceName,
            string userName,
            string password,
            string oneTimePassword,
            string comId,
            string BUKEN_FOLDER,
            bool CloudFlg,
            string ServerName,
            string hash
            )
            : this()
        {
            this.InitializeComponent();

            //ローカル初期化
            this.localFlg = false;

            this.SYSTEM_KBN = sysName;
            this.LOGIN_ID = userId;

            //appBase設定
            string appBase = null;
            BhHttpClient.IsCloudMode = CloudFlg;
            // Unlike the static flags, RC's cloud mode is set through its Instance.
            RcHttpClient.Instance.IsCloudMode = CloudFlg;
            FnHttpClient.IsCloudMode = CloudFlg;

            if (BhHttpClient.Instance.BaseAddress == null)
            {
                if (CloudFlg)
                {
                    appBase = string.Format("https://{0}:443/{1}/BH/", ServerName, comId);

                    // The hash argument, not userId, serves as the user name for both RC and FN in
                    // cloud mode.
                    RcHttpClient.Instance.UserName = hash;
                    RcHttpClient.Instance.OneTimePass = oneTimePassword;
                    RcHttpClient.Instance.ComId = comId;
                    FnHttpClient.HashedLoginUserName = hash;
                    FnHttpClient.OneTimePassGuid = oneTimePassword;
                    FnHttpClient.Instance.ComId = comId;
                }
                else
                {
                    //ローカル確認
                    if (ServerName == "localhost") this.localFlg = true;
                    appBase = string.Format("http://{0}/", ServerName + ":55216");
                }

                BhHttpClient.Instance.BaseAddress = new Uri(string.Format(appBase));
            }

            DObjClientUserInfo.Instance.SetObject(
                sysName,
                userId,
                webServiceProviderUrl,
                instanceName,
                userName,
                password,
                oneTimePassword,
                comId
            );

            // Only this constructor sets BUKEN_FOLDER. Windows built by the other two constructors
            // leave it null.
            this.BUKEN_FOLDER = BUKEN_FOLDER;
        }

        /// <summary>iisexpを起動するメソッド</summary>
        public void startIIS()
        {
            string dataPath = "";

            // The system kind chooses the relative data folder. Any value other than these three
            // returns without starting anything.
            switch (this.SYSTEM_KBN)
            {
                case "FN": // ファストテラコンポ集計
                    dataPath = @"SELVODOR_SS_2_CLIENT\FN_SS_CLIENT\F100_\SYSTEM";
                    break;
                case "RC": // レイテンスチェック集計
                    dataPath = @"SELVODOR_SS_2_CLIENT\RC_SS_CLIENT\R110_\SYSTEM";
                    break;
                case "COMPASS": // コンパス集計
                    dataPath = @"SELVODOR_SS_2_CLIENT\KC_SS_CLIENT\SYSTEM";
                    break;
                default:
                    return;
            }

            // 配置場所の絶対パスを生成(データ配置先パス＋起動コマンド)
            string fileExe = null;
            // Only the drive root of the running assembly is used. Example: an assembly at
            // "D:\apps\client.dll" yields "D:\", so the command becomes
            // "D:\SELVODOR_SS_2_CLIENT\FN_SS_CLIENT\F100_\SYSTEM" joined with
            // Files.KICK_IISEXP_CMD_BH.
            string localExePath = System.Reflection.Assembly.GetExecutingAssembly().Location;
            string driveName = Path.GetPathRoot(localExePath);
            fileExe = Path.Combine(Path.Combine(driveName, dataPath), Files.KICK_IISEXP_CMD_BH);

            System.Diagnostics.ProcessStartInfo psInfo = new System.Diagnostics.ProcessStartInfo();

            // 起動ファイル
            psInfo.FileName = fileExe;
            // 起動設定
            psInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
            // CreateNoWindow only takes effect because UseShellExecute is false. With shell
            // execution off, the file is launched directly rather than through the shell's file
            // associations.
            psInfo.CreateNoWindow = true;
            psInfo.UseShellExecute = false;

            // The launched process is not awaited or tracked, so this method returns at once. A
            // missing command file surfaces as an exception from Process.Start.
            System.Diagnostics.Process.Start(psInfo);
        }

        /// <summary>fn集計ファイルを情報を取得する</summary>
        private async Task<WsFNCollection> getFNCollectionData(TELMETIA.DataObject.UserDataType.UdtBukenInf bukenInf)
        {
            // A thin wrapper: its result and exceptions are exactly those of
            // ReadCollectionBukenRecordsAsync for the given record.
            return await this.ReadCollectionBukenRecordsAsync(bukenInf);
        }

        /// <summary>rc集計ファイルを情報を取得する</summary>
        private async Task<WsRCCollection> getRCCollectionData(UdtBukenKanri buken)
        {

            // Likewise passes the record straight to _execReadBukkenRecordBH and returns its RC
            // collection unchanged.
            return await this._execReadBukkenRecordBH(buken);

        }
    }
}

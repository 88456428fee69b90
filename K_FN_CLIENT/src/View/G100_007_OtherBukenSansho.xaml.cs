using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using K_FN_CLIENT.Properties;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using PRINELIX.Utility;
using SOLREMEX.Constant;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.ViewModel;
using SOLREMEX.DataObject.WebService;
using BRATEFEN.Utility;
using ZENRARIA.Utility;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;

namespace K_FN_CLIENT.View
{
    public partial class G100_007_OtherBukenSansho : IG_CLIENT_CUSTOM.KXamRibbonWindow
    {
        #region enum check

        /// <summary>
        /// 表示モード
        /// </summary>
        public enum MODE
        {
            /// <summary>
            /// 通常
            /// </summary>
            NORMAL = 0,

            /// <summary>
            /// 構造物FNSSへ取込時
            /// </summary>
            FNSStoFN20_BUKEN = 1,

            /// <summary>
            /// 構造物明細書へ取込時
            /// </summary>
            FNSStoFN20_MEISHO_MASTER = 2,

            /// <summary>
            /// 構造物明細書へ取込時（市場リスト）
            /// </summary>
            FNSStoFN20_SHIAGE_LIST = 3,

            /// <summary>
            /// K-FN2.0マスタへ取込時
            /// </summary>
            FNSStoFN20_SYSTEM_MASTER = 4
        }
        #endregion

        #region Window Properties

        /// <summary>
        /// 表示モード
        /// </summary>
        private MODE mode { get; set; }

        /// <summary>
        /// 物件情報
        /// </summary>
        private WsQueryBukenBase bukenBase { get; set; }


        /// <summary>
        /// 画面呼び出し元に返す物件情報
        /// </summary>
        private WsQueryBukenBase bukenBaseSetei { get; set; }


        /// <summary>
        /// 画面呼び出し元に返す物件情報リスト
        /// </summary>
        private IEnumerable<WsQueryBukenBase> bukenBaseSeteiList { get; set; }

        /// <summary>
        /// データベース接続履歴
        /// </summary>
        private ObservableCollection<DObjDBConnectionInfo> DBConnectHistory { get; set; }

        /// <summary>
        /// データベースツリー情報
        /// </summary>
        private ObservableCollection<VmTree<VmTreeData>> treeInf { get; set; }

        /// <summary>
        /// 物件情報
        /// </summary>
        private ObservableCollection<UdtBukenKanri> bukenInf { get; set; }

        /// <summary>
        /// 選択中の直下フォルダ情報
        /// </summary>
        private VmTree<VmTreeData> selectedTreeInfo { get; set; }

        /// <summary>
        /// クラウド接続かどうかフラグ
        /// </summary>
        private bool cloudConnectFlg { get; set; }


        /// <summary>
        /// 選択された物件
        /// </summary>
        public IEnumerable<UdtBukenKanri> SelectedBukenInf
        {
            get
            {
                return bukenInf == null || !bukenInf.Any() ? Enumerable.Empty<UdtBukenKanri>() : bukenInf.Where(x => x.IS_SELECTED.GetValueOrDefault() && x.IS_SELECTED != null);
            }
        }

        /// <summary>
        /// リストELEMENT
        /// </summary>
        public List<VmMasterMeishoList> vmMasterMeishoList
        {
            get;
            set;
        }

        /// <summary>
        /// 接続先URI
        /// </summary>
        public string TargetUri
        {
            get;
            set;
        }

        #endregion Window Properties

        #region Window_Event 画面呼出

        /// <summary>
        /// 画面を呼び出す
        /// </summary>
        /// <param name="owner">オーナーウィンドウ</param>
        /// <param name="bukenBaseArg">物件情報</param>
        /// <param name="type">表示モード</param>
        /// <returns>画面表示結果</returns>
        public static async Task<IEnumerable<WsQueryBukenBase>> Execute(Window owner, WsQueryBukenBase bukenBaseArg, MODE type)
        {
            var otherSansho = new G100_007_OtherBukenSansho(type);
            var ret = await connectShowdialog(otherSansho, owner, bukenBaseArg, type);

            if (!ret.HasValue)
            {
                return null;
            }

            //ファイルコピー実施の場合は複数のインスタンス情報を渡す
            if (otherSansho.mode == MODE.FNSStoFN20_BUKEN || otherSansho.mode == MODE.FNSStoFN20_MEISHO_MASTER || otherSansho.mode == MODE.FNSStoFN20_SHIAGE_LIST)
            {
                return otherSansho.bukenBaseSeteiList;
            }
            else
            {
                return new[] { otherSansho.bukenBaseSetei };
            }
        }

        #endregion Window_Event 画面呼出

        #region システムマスタ取込画面
        /// <summary>
        /// システムマスタ取込画面呼出
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="bukenBaseArg"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        public static async Task<Tuple<WsQueryBukenBase, List<VmMasterMeishoList>>> ExecuteSystemMaster(Window owner, WsQueryBukenBase bukenBaseArg, MODE type)
        {
            var otherSansho = new G100_007_OtherBukenSansho(type);
            otherSansho.Owner = owner;
            otherSansho.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            {
                otherSansho.vmMasterMeishoList = new List<VmMasterMeishoList>();
                otherSansho.vmMasterMeishoList.Add(new VmMasterMeishoList()
                {
                    ID = 1,
                    Value = 0,
                    ObjectName = Files.TANI_MASTER
                });
                otherSansho.vmMasterMeishoList.Add(new VmMasterMeishoList()
                {
                    ID = 2,
                    Value = 0,
                    ObjectName = Files.YOTO_MASTER
                });
                otherSansho.vmMasterMeishoList.Add(new VmMasterMeishoList()
                {
                    ID = 3,
                    Value = 0,
                    ObjectName = Files.KOZO_MASTER
                });
                otherSansho.vmMasterMeishoList.Add(new VmMasterMeishoList()
                {
                    ID = 4,
                    Value = 0,
                    ObjectName = Files.SUGATAZU_MASTER
                });
                otherSansho.vmMasterMeishoList.Add(new VmMasterMeishoList()
                {
                    ID = 8,
                    Value = 0,
                    ObjectName = Files.TATEGU_KANREN_MASTER
                });
                otherSansho.vmMasterMeishoList.Add(new VmMasterMeishoList()
                {
                    ID = 9,
                    Value = 0,
                    ObjectName = Files.GAKUSHU_MASTER
                });
                otherSansho.vmMasterMeishoList.Add(new VmMasterMeishoList()
                {
                    ID = 10,
                    Value = 0,
                    ObjectName = Files.COMMON_OPTION_SETTING
                });
                otherSansho.vmMasterMeishoList.Add(new VmMasterMeishoList()
                {
                    ID = 11,
                    Value = 0,
                    ObjectName = Files.CALC_CONDITION_SETTING
                });
                otherSansho.vmMasterMeishoList.Add(new VmMasterMeishoList()
                {
                    ID = 12,
                    Value = 0,
                    ObjectName = Files.COMPASS_OUTPUT_SETTING
                });

                otherSansho.vmMasterMeishoList.Add(new VmMasterMeishoList()
                {
                    ID = 41,
                    Value = 0,
                    ObjectName = Files.SUGATAZU_HONTAI
                });

                otherSansho.vmMasterMeishoList.Add(new VmMasterMeishoList()
                {
                    ID = 42,
                    Value = 0,
                    ObjectName = Files.SUGATAZU_MAWARI
                });

                otherSansho.vmMasterMeishoList.Add(new VmMasterMeishoList()
                {
                    ID = 43,
                    Value = 0,
                    ObjectName = Files.SUGATAZU_HONTAI_KIKAKU
                });

                otherSansho.vmMasterMeishoList.Add(new VmMasterMeishoList()
                {
                    ID = 44,
                    Value = 0,
                    ObjectName = Files.SUGATAZU_MAWARI_KIKAKU
                });
                otherSansho.systemMasterGrid.DataContext = otherSansho;

            }

            var ret = await connectShowdialog(otherSansho, owner, bukenBaseArg, type);

            if (!ret.HasValue)
            {
                return null;
            }

            if (otherSansho.mode == MODE.FNSStoFN20_SYSTEM_MASTER)
            {
                return new Tuple<WsQueryBukenBase, List<VmMasterMeishoList>>(otherSansho.bukenBaseSetei, otherSansho.vmMasterMeishoList);
            }
            return null;
        }
        #endregion
        #region Private Method

        /// <summary>
        /// 通常モードでは指定の接続先へ接続を試み、接続履歴を設定して画面を表示する。
        /// 表示した場合は true、接続に失敗した場合は null が返される。
        /// </summary>
        /// <param name="otherSansho">画面クラス</param>
        /// <param name="owner">オーナーウィンドウ</param>
        /// <param name="bukenBaseArg">物件情報</param>
        /// <param name="type">表示モード</param>
        /// <returns>接続成功/失敗</returns>
        private static async Task<bool?> connectShowdialog(G100_007_OtherBukenSansho otherSansho, Window owner, WsQueryBukenBase bukenBaseArg, MODE type)
        {
            //指定のデータベース
            Func<DObjDBConnectionInfo, bool> filter = x =>
                string.Compare(x.InstanceName, bukenBaseArg.DBConnection.InstanceName, true) == 0 &&
                string.Compare(x.Password, bukenBaseArg.DBConnection.Password, false) == 0 &&
                string.Compare(x.UserName, bukenBaseArg.DBConnection.UserName, false) == 0;
            //指定のデータベース（取込・参照用）
            Func<KeyValuePair<int, DObjDBConnectionInfo>, bool> filterPair = item =>
                string.Compare(item.Value.InstanceName, bukenBaseArg.DBConnection.InstanceName, true) == 0 &&
                string.Compare(item.Value.Password, bukenBaseArg.DBConnection.Password, false) == 0 &&
                string.Compare(item.Value.UserName, bukenBaseArg.DBConnection.UserName, false) == 0;

            if (otherSansho.mode == MODE.NORMAL)
            {
                var result = await otherSansho.connectionVerification(bukenBaseArg);

                if (!result.GetValueOrDefault())
                {
                    MessageBox.Show(otherSansho,
                        Message.EG100_016,
                        otherSansho.Title,
                        MessageBoxButton.OK,
                        MessageBoxImage.Warning);

                    return null;
                }

                if (await otherSansho.getDataFolder(bukenBaseArg) == false)
                {
                    return null;
                }

                if (await otherSansho.getBukenIchiranInf(bukenBaseArg) == false)
                {
                    return null;
                }
            }

            // 接続履歴設定
            if (!string.IsNullOrWhiteSpace(Settings.Default.OTHER_BUKEN_CONNECT_HISTORY))
            {
                try
                {
                    otherSansho.DBConnectHistory = new ObservableCollection<DObjDBConnectionInfo>(
                        XmlSerializerUtility.StringToInstance<List<DObjDBConnectionInfo>>(
                            Settings.Default.OTHER_BUKEN_CONNECT_HISTORY));
                    foreach (var item in otherSansho.DBConnectHistory)
                    {
                        item.Password = unprotectPassword(item.Password);
                    }

                    //接続履歴から、インスタンス名が「\」で終わる行を除去する（alter_K-FN2.0_クラウド対応_構造物参照画面対応_2017Jan）
                    int removeIndex = 0;
                    foreach (var item in otherSansho.DBConnectHistory.ToList())
                    {
                        if (item.InstanceName.Substring(item.InstanceName.Length - 1) == @"\")
                        {
                            otherSansho.DBConnectHistory.RemoveAt(removeIndex);
                        }
                        else
                        {
                            removeIndex++;
                        }
                    }

                    if (otherSansho.DBConnectHistory.Any(filter))
                    {
                        var matchedList = otherSansho.DBConnectHistory
                               .Select((x, index) => new KeyValuePair<int, DObjDBConnectionInfo>(index, x)).Where(filterPair)
                               .Select(item => item.Key);
                        var matched = matchedList.First();
                        otherSansho.DBConnectHistory[matched] = bukenBaseArg.DBConnection;
                    }
                    else
                    {
                        //(alter_K-FN2.0_クラウド対応_構造物参照画面対応_2017Jan)
                        if (KHttpClient.IsCloudMode)
                        {
                            if (otherSansho.mode == MODE.NORMAL)
                            {
                                //クラウドで指定の接続先ではない場合は最上部に入れ込む
                                string strInstanceName;
                                if (bukenBaseArg.DBConnection.InstanceName.Substring(bukenBaseArg.DBConnection.InstanceName.Length - 1) == @"\")
                                {
                                    strInstanceName = bukenBaseArg.DBConnection.InstanceName.Substring(0, bukenBaseArg.DBConnection.InstanceName.LastIndexOf(@"\"));
                                }
                                else
                                {
                                    strInstanceName = bukenBaseArg.DBConnection.InstanceName;
                                }

                                var conInfo = new DObjDBConnectionInfo()
                                {
                                    InstanceName = strInstanceName,
                                    Password = bukenBaseArg.DBConnection.Password,
                                    UserName = bukenBaseArg.DBConnection.UserName,
                                };
                                otherSansho.DBConnectHistory.Insert(0, conInfo);
                            }
                        }
                        else
                        {
                            //クラウド以外の場合はいつも通りの処理
                            otherSansho.DBConnectHistory.Add(new DObjDBConnectionInfo
                            {
                                InstanceName = bukenBaseArg.DBConnection.InstanceName,
                                Password = bukenBaseArg.DBConnection.Password,
                                UserName = bukenBaseArg.DBConnection.UserName
                            });
                        }
                    }
                }
                catch
                {
                    //nop
                }
            }
            else
            {

                if (KHttpClient.IsCloudMode)
                {
                    if (otherSansho.mode == MODE.NORMAL)
                    {
                        string strInstanceName;
                        if (bukenBaseArg.DBConnection.InstanceName.Substring(bukenBaseArg.DBConnection.InstanceName.Length - 1) == @"\")
                        {
                            strInstanceName = bukenBaseArg.DBConnection.InstanceName.Substring(0, bukenBaseArg.DBConnection.InstanceName.LastIndexOf(@"\"));
                        }
                        else
                        {
                            strInstanceName = bukenBaseArg.DBConnection.InstanceName;
                        }

                        otherSansho.DBConnectHistory = new ObservableCollection<DObjDBConnectionInfo>
                        {
                            new DObjDBConnectionInfo()
                            {
                                InstanceName = strInstanceName,
                                UserName = bukenBaseArg.DBConnection.UserName,
                                Password = bukenBaseArg.DBConnection.Password
                            }
                        };
                    }

                }
                else
                {
                    otherSansho.DBConnectHistory = new ObservableCollection<DObjDBConnectionInfo>
                    {
                        new DObjDBConnectionInfo
                        {
                            InstanceName = bukenBaseArg.DBConnection.InstanceName,
                            UserName = bukenBaseArg.DBConnection.UserName,
                            Password = bukenBaseArg.DBConnection.Password
                        }
                    };
                }
            }

            //設定した接続情報を画面プロパティに設定する
            otherSansho.bukenBase = bukenBaseArg.DeepCopy();

            otherSansho.Owner = owner;
            //登録処理では画面を中央
            if (otherSansho.mode != MODE.NORMAL)
            {
                otherSansho.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            }

            otherSansho.ShowDialog();

            return true;

        }

        /// <summary>
        /// 接続履歴の保存用に、パスワードを暗号化（ユーザー単位）した写しを作る
        /// </summary>
        /// <param name="history">接続履歴</param>
        /// <returns>保存する接続履歴</returns>
        private static DObjDBConnectionInfo protectPassword(DObjDBConnectionInfo history)
        {
            var copy = history.DeepCopy();
            if (copy.Password != null)
            {
                copy.Password = Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(copy.Password), null, DataProtectionScope.CurrentUser));
            }
            return copy;
        }

        /// <summary>
        /// 保存された接続履歴のパスワードを復号する（暗号化していない以前の履歴はそのまま）
        /// </summary>
        /// <param name="password">保存されたパスワード</param>
        /// <returns>パスワード</returns>
        private static string unprotectPassword(string password)
        {
            try
            {
                return Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(password), null, DataProtectionScope.CurrentUser));
            }
            catch (Exception)
            {
                return password;
            }
        }

        #endregion Private Method

        #region Constructor

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private G100_007_OtherBukenSansho()
        {
            InitializeComponent();
            DBConnectHistory = new ObservableCollection<DObjDBConnectionInfo>();
            bukenBaseSetei = null;
            this.mode = MODE.NORMAL;
        }

        /// <summary>
        /// オーバーロード
        /// </summary>
        /// <param name="mode">表示モード</param>
        private G100_007_OtherBukenSansho(MODE mode)
        {
            InitializeComponent();

            DBConnectHistory = new ObservableCollection<DObjDBConnectionInfo>();
            bukenBaseSetei = null;
            this.mode = mode;

            //明細書マスタ、市場リスト、システムマスタ取込時はデータツリーを非表示
            if (this.mode == MODE.FNSStoFN20_MEISHO_MASTER || this.mode == MODE.FNSStoFN20_SHIAGE_LIST ||
                this.mode == MODE.FNSStoFN20_SYSTEM_MASTER)
            {
                dataTree.Visibility = Visibility.Collapsed;
            }
        }

        #endregion Constructor

        #region Set Control Text

        /// <summary> 画面のコントロール文字列を設定する。 </summary>
        public override void setWindowText()
        {
            //構造物参照
            Title = Display.WIN_G100_007;

            //物件検索
            serverLabel.Content = Display.TXT_SERVER;
            connect.Content = Display.BTN_CONNECT;
            managementNumber.Label = Display.TXT_KANRI_NO;
            constractionName.Label = Display.TXT_BUKEN_MEISHO;
            update.Label = Display.TXT_UPDATE_DATE;
            ok.Content = Display.BTN_OK;
            selectBox.Label = Display.TXT_Z620G_001;
            cancel.Content = Display.BTN_CANCEL;
            selectAll2.Content = Display.BTN_SELECT_ALL;
            rejectAll2.Content = Display.BTN_RESET_ALL;

            //K-FN2.0システムマスタ取込時
            if (mode == MODE.FNSStoFN20_SYSTEM_MASTER)
            {
                mainGrid.Visibility = Visibility.Collapsed;
                systemMasterGrid.Visibility = Visibility.Visible;
                Width = 480;
                Height = 200;
                tani.Content = Display.TXT_TANI_MASTER;
                sugatazu.Content = Display.TXT_SUGATAZU_MASTER;
                common.Content = Display.TXT_SETEI_COMMON_OPTION;
                youto.Content = Display.TXT_YOTO_MASTER;
                tategu.Content = Display.TXT_TATEGU_KANREN_MASTER;
                calcCondition.Content = Display.TXT_SETEI_KEISAN_JOKEN;
                kouzou.Content = Display.TXT_KOZO_MASTER;
                gakushu.Content = Display.TXT_GAKUSHU_MASTER;
                compass.Content = Display.TXT_SETEI_COMPASS_OUTPUT;
                connect.Content = Display.BTN_CONNECT;
                selectAll.Content = Display.BTN_SELECT_ALL;
                rejectAll.Content = Display.BTN_RESET_ALL;

                ok2.Content = Display.BTN_OK;
                cancel2.Content = Display.BTN_CANCEL;
            }

            //FNSSからのBuken取込
            if (mode == MODE.FNSStoFN20_BUKEN)
            {
                Title = string.Format(Display.TXT_FNSS_KESHIKI, Display.TXT_BUKEN_TORIKOMI);
            }

            //明細書マスタ取込
            if (mode == MODE.FNSStoFN20_MEISHO_MASTER)
            {
                Title = string.Format(Display.TXT_FNSS_KESHIKI, Display.TXT_MEISHO_MASTER_TORIKOMI);
                constractionName.Label = Display.TXT_MASTER_MEISHO;
                managementNumber.Visibility = Visibility.Collapsed;
            }

            //市場リスト取込
            if (mode == MODE.FNSStoFN20_SHIAGE_LIST)
            {
                Title = string.Format(Display.TXT_FNSS_KESHIKI, Display.TXT_SHIAGE_LIST_TORIKOMI);
                constractionName.Label = Display.TXT_MASTER_MEISHO;
                managementNumber.Visibility = Visibility.Collapsed;
            }

            //システムマスタ取込
            if (mode == MODE.FNSStoFN20_SYSTEM_MASTER)
            {
                Title = string.Format(Display.TXT_FNSS_KESHIKI, Display.TXT_SYSTEM_MASTER_TORIKOMI);
                constractionName.Label = Display.TXT_MASTER_MEISHO;
                managementNumber.Visibility = Visibility.Collapsed;
            }

            //CAD参照
            SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);
        }

        #endregion Set Control Text

        #region K-FN2.0 コントロールイベント

        /// <summary>
        /// K-FN2.0画面初期化以降の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            //DBConnectionHistoryからserverをSetする
            server.ItemsSource = DBConnectHistory;

            if (KHttpClient.IsCloudMode)
            {
                //通常モードの場合のみ、末尾の「\」を除いた接続先を表示する
                if (this.mode == MODE.NORMAL)
                {
                    int cut = bukenBase.DBConnection.InstanceName.LastIndexOf(@"\");
                    server.SelectedValue = cut < 0 ? bukenBase.DBConnection.InstanceName : bukenBase.DBConnection.InstanceName.Substring(0, cut);
                    server.Text = cut < 0 ? bukenBase.DBConnection.InstanceName : bukenBase.DBConnection.InstanceName.Substring(0, cut);
                }
            }
            else
            {
                server.SelectedValue = bukenBase.DBConnection.InstanceName;
                server.Text = bukenBase.DBConnection.InstanceName;
            }

            // 「データツリー」
            dataTree.DataContext = treeInf;

            // 「物件」
            //物件情報
            bukenGrid.DataContext = bukenInf;

            if (!bukenGrid.SettingCompleted)
            {
                bukenGrid.SettingDefaultProperties();
            }

            //（通常は）読み取り専用
            if (mode == MODE.NORMAL)
            {
                //行（単一）選択可能、編集不可
                bukenGrid.FieldSettings.AllowEdit = false;
                bukenGrid.FieldSettings.CellClickAction = CellClickAction.SelectCell;

                bukenGrid.FieldLayoutSettings.SelectionTypeRecord = SelectionType.Single;
                bukenGrid.FieldLayoutSettings.SelectionTypeCell = SelectionType.ExtendedAutoDrag;
                bukenGrid.FieldLayoutSettings.SelectionTypeField = SelectionType.ExtendedAutoDrag;
                bukenGrid.FieldLayoutSettings.RecordSelectorNumberType = RecordSelectorNumberType.None;
                bukenGrid.FieldSettings.LabelClickAction = LabelClickAction.SortByOneFieldOnly;
            }
            //FNSS、明細書マスタ、市場リストからの取込は複数行選択できるようにする
            else
            {
                bukenGrid.FieldLayoutSettings.RecordSelectorLocation = RecordSelectorLocation.None;
                bukenGrid.FieldSettings.CellClickAction = CellClickAction.SelectRecord;
                bukenGrid.FieldSettings.LabelClickAction = LabelClickAction.SelectField;
                bukenGrid.CellClickEditable = true;

                //FNSS,明細書マスタ、市場リストからの取込では編集不可
                constractionName.AllowEdit = false;
                managementNumber.AllowEdit = false;
                update.AllowEdit = false;

                //選択チェックボックスと全選択・全解除ボタンを表示
                selectBox.Visibility = Visibility.Visible;
                selectAll2.Visibility = Visibility.Visible;
                rejectAll2.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// 画面終了時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KXamRibbonWindow_Closed(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// [接続] クリック時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void connect_Click(object sender, RoutedEventArgs e)
        {
            await connectAsync();
        }

        /// <summary>
        /// [接続] クリック時の処理から呼ばれ非同期に処理する
        /// </summary>
        /// <returns>非同期タスク</returns>
        private async Task<bool> connectAsync()
        {
            string SQLInstanceName = server.Text;
            WsQueryBukenBase wsQueryBukenBase;
            DObjDBConnectionInfo newHistory;

            //クラウドの場合の接続確認
            cloudConnectFlg = false;
            if (KHttpClient.IsCloudMode && (DObjClientUserInfo.Instance.DBConnection.InstanceName == (SQLInstanceName + @"\")))
            {
                SQLInstanceName = DObjClientUserInfo.Instance.DBConnection.InstanceName;
                cloudConnectFlg = true;
            }

            // QueryHostを----付き仮想インスタンス名では実施しない
            if (!cloudConnectFlg || (mode != MODE.NORMAL))
            {
                string host = WebServiceCallUtility.QueryHostFromInstance(SQLInstanceName);
                // 仮想インスタンス名(@_や%で始まるもの)はQueryHostの実施時点でnullではなくなる点に注意
                if ((SQLInstanceName.Length == host.Length) || ((SQLInstanceName.Length - host.Length) < 2))
                {
                    MessageBox.Show(
                            this,
                            Message.IG100_034,
                            Title,
                            MessageBoxButton.OK,
                            MessageBoxImage.Information);
                    return false;
                }
            }

            if (server.SelectedItem == null)
            {
                try
                {
                    server.SelectedItem = DBConnectHistory.First(x => string.Compare(x.InstanceName, SQLInstanceName, true) == 0);
                    server.Text = SQLInstanceName;//(alter_K-FN2.0_クラウド対応_構造物参照画面対応_2017Feb)
                }
                catch (InvalidOperationException)
                {
                    //　nop
                }
            }

            wsQueryBukenBase = new WsQueryBukenBase()
            {
                DBConnection = new DObjDBConnectionInfo()
            };

            // Dbconnection 情報設定
            if (server.SelectedItem == null || string.Compare(((DObjDBConnectionInfo)server.SelectedItem).InstanceName, SQLInstanceName, true) != 0)
            {
                wsQueryBukenBase.DBConnection.InstanceName = SQLInstanceName;

                // ユーザ名：デフォルト設定
                wsQueryBukenBase.DBConnection.UserName = Settings.Default.DEFAULT_INSTANCE_USERNAME;

                // パスワード：デフォルト設定
                wsQueryBukenBase.DBConnection.Password = Settings.Default.DEFAULT_INSTANCE_PASSWORD;
            }
            else
            {
                wsQueryBukenBase.DBConnection = ((DObjDBConnectionInfo)server.SelectedItem);

                // クラウド接続の場合はインスタンス名をクラウド接続先に置き換える
                //(alter_K-FN2.0_クラウド対応_構造物参照画面対応_ 2017Feb)
                if (cloudConnectFlg)
                {
                    wsQueryBukenBase.DBConnection.InstanceName = SQLInstanceName;
                }
            }

            // 接続検証
            bool? ret;
            do
            {
                ret = await connectionVerification(wsQueryBukenBase);

                // 検証に失敗した場合は、パスワードを入力して再接続する
                if (ret == false)
                {
                    MessageBox.Show(this,
                                    Message.IG100_035,
                                    Title,
                                    MessageBoxButton.OK,
                                    MessageBoxImage.Information);

                    string password = Z630_001_ConnectionPassword.Execute(this);
                    if (password == null)
                    {
                        return false;
                    }

                    // Dbconnection 情報設定
                    if (server.SelectedItem == null || string.Compare(((DObjDBConnectionInfo)server.SelectedItem).InstanceName, SQLInstanceName, true) != 0)
                    {
                        wsQueryBukenBase.DBConnection.InstanceName = SQLInstanceName;

                        // ユーザ名：デフォルト設定
                        wsQueryBukenBase.DBConnection.UserName = Settings.Default.DEFAULT_INSTANCE_USERNAME;

                        // パスワード：ユーザ取得値
                        wsQueryBukenBase.DBConnection.Password = password;
                    }
                    else
                    {
                        wsQueryBukenBase.DBConnection.InstanceName = SQLInstanceName;

                        // ユーザ名：現在の設定
                        wsQueryBukenBase.DBConnection.UserName = wsQueryBukenBase.DBConnection.UserName;

                        // パスワード：ユーザ取得値
                        wsQueryBukenBase.DBConnection.Password = password;
                    }

                    // 接続は選択されているが、パスワードを改めて求めるため、消す。
                    if (server.SelectedItem != null)
                    {
                        try
                        {
                            DBConnectHistory.Remove(DBConnectHistory.Where(x => x == server.SelectedItem && x.InstanceName == server.Text).First());
                        }
                        catch (Exception)
                        {
                        }
                        server.SelectedItem = null;
                        server.Text = SQLInstanceName; //(alter_K-FN2.0_クラウド対応_構造物参照画面対応_2017Feb)
                    }
                }
            } while (ret == false);

            if (!ret.HasValue)
            {
                MessageBox.Show(this,
                                Message.EG100_016,
                                Title,
                                MessageBoxButton.OK,
                                MessageBoxImage.Warning);
                return false;
            }
            var backupBukenBase = bukenBase;
            bukenBase = wsQueryBukenBase;

            //データフォルダ取得中はイベントを外す
            dataTree.SelectedItemChanged -= dataTree_SelectedItemChanged;

            // データフォルダ情報
            if (!await getDataFolder(wsQueryBukenBase))
            {
                bukenBase = backupBukenBase;

                // データを取得失敗時はイベント登録する
                dataTree.SelectedItemChanged += dataTree_SelectedItemChanged;

                return false;
            }

            //ファイルコピーへ移行後、格納先物件を選択した状態にする
            if (mode == MODE.FNSStoFN20_BUKEN)
            {
                selectedTreeInfo = dataTree.SelectedItem as VmTree<VmTreeData>;
            }

            // データを取得成功時はイベント登録する
            dataTree.SelectedItemChanged += dataTree_SelectedItemChanged;

            //物件一覧情報を取得する
            if (!await getBukenIchiranInf(wsQueryBukenBase))
            {
                bukenBase = backupBukenBase;
                return false;
            }

            if (server.SelectedItem == null)
            {
                newHistory = wsQueryBukenBase.DBConnection.DeepCopy();
                DBConnectHistory.Insert(0, newHistory);
                server.SelectedItem = newHistory;
            }

            // 今回の接続先SQLを履歴の先頭に入れ込む
            string strInstanceName;

            //（alter_K-FN2.0_クラウド対応_構造物参照画面対応_ 2017Jan）
            //クラウド時は本来の接続先の末尾の「\」を除いたインスタンス名を履歴から除去する。
            strInstanceName = "";

            if (KHttpClient.IsCloudMode)
            {
                if (DObjClientUserInfo.Instance.DBConnection.InstanceName.Substring(DObjClientUserInfo.Instance.DBConnection.InstanceName.Length - 1) == @"\")
                {
                    strInstanceName = DObjClientUserInfo.Instance.DBConnection.InstanceName.Substring(0, DObjClientUserInfo.Instance.DBConnection.InstanceName.LastIndexOf(@"\"));
                }
                else
                {
                    strInstanceName = DObjClientUserInfo.Instance.DBConnection.InstanceName;
                }

                int index = 0;
                foreach (var item in DBConnectHistory.ToList())
                {
                    if (item.InstanceName == strInstanceName)
                    {
                        DBConnectHistory.RemoveAt(index);
                    }
                    else
                    {
                        index++;
                    }
                }
            }

            Settings.Default.OTHER_BUKEN_CONNECT_HISTORY =
            XmlSerializerUtility.InstanceToString(DBConnectHistory.Select(protectPassword).ToList());
            Settings.Default.Save();

            //クラウドの場合は本来の接続先も履歴に残す
            if (KHttpClient.IsCloudMode)
            {
                //本来の接続先を履歴の先頭に入れ込む
                var rootHistory = new DObjDBConnectionInfo()
                {
                    InstanceName = strInstanceName,
                    Password = DObjClientUserInfo.Instance.DBConnection.Password,
                    UserName = DObjClientUserInfo.Instance.DBConnection.UserName
                };
                DBConnectHistory.Insert(0, rootHistory);
                if (cloudConnectFlg)
                {
                    server.SelectedIndex = 0;
                }
            }

            return true;
        }

        /// <summary>
        /// dataTree（データツリー） SelectionChanged　選択時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void dataTree_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            // 選択されていた要素の状態を初期化する。
            var currentTree = dataTree.DataContext as ObservableCollection<VmTree<VmTreeData>>;
            if (selectedTreeInfo != null)
            {
                selectedTreeInfo.IsSelected = false;

                dataTree.DataContext = null;
                dataTree.DataContext = currentTree;
            }

            selectedTreeInfo = dataTree.SelectedItem as VmTree<VmTreeData>;

            // 選択されたフォルダの下層に存在する物件情報をUdtBukenInf型とし、DataGridにセットする
            if ((selectedTreeInfo != null) && (selectedTreeInfo.Tree != null))
            {
                await getBukenIchiranInf(bukenBase);
            }
        }

        /// <summary>
        /// bukenGrid（物件） MouseDoubleClick　マウスダブルクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bukenGrid_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            //（通常は）ダブルクリックで画面閉じる
            if (mode == MODE.NORMAL)
            {
                //選択物件の情報を返す
                if (bukenInf.Count > 0)
                {
                    bukenBaseSetei = bukenBase;
                    bukenBaseSetei.BukenName = ((UdtBukenKanri)bukenGrid.ActiveDataItem).BUKEN_NM;
                }
                this.Close();
            }
        }

        /// <summary>
        /// ok（OKボタン） Clickクリック時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ok_Click(object sender, RoutedEventArgs e)
        {
            //通常
            if (mode == MODE.NORMAL)
            {
                //選択物件の情報を返す
                if (bukenInf.Count > 0 && bukenGrid.ActiveDataItem != null)
                {
                    bukenBaseSetei = bukenBase;
                    bukenBaseSetei.BukenName = ((UdtBukenKanri)bukenGrid.ActiveDataItem).BUKEN_NM;
                }
            }
            //物件、明細書マスタ、市場リスト取込の場合
            else if (mode == MODE.FNSStoFN20_BUKEN || mode == MODE.FNSStoFN20_MEISHO_MASTER || mode == MODE.FNSStoFN20_SHIAGE_LIST)
            {
                //物件にチェックが入っている場合は選択物件の情報を返す
                if (bukenInf.Any(x => x.IS_SELECTED.GetValueOrDefault() && x.IS_SELECTED != null))
                {
                    bukenBaseSeteiList = bukenInf.Where(x => x.IS_SELECTED.GetValueOrDefault() && x.IS_SELECTED != null).Select(x => {
                                                            var result = bukenBase.DeepCopy();
                                                            result.BukenName = x.BUKEN_NM;
                                                            //物件取込時は、選択中のフォルダを格納先とする
                                                            if (mode == MODE.FNSStoFN20_BUKEN && selectedTreeInfo != null && selectedTreeInfo.Tree != null)
                                                            {
                                                                result.DataFolder = selectedTreeInfo.Tree.FolderPath;
                                                            }
                                                            return result; });
                }
                else
                {
                    MessageBox.Show(this,
                                    Message.IR510_013,
                                    Display.BTN_TORIKOMI,
                                    MessageBoxButton.OK,
                                    MessageBoxImage.Information);
                    return;
                }
            }

            this.Close();
        }

        /// <summary>
        /// セルのマウスイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void fileGrid_CellMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            bukenGrid.CellMouseLeftButtonDownHandler(sender, e);
        }



        /// <summary>
        /// cancel（キャンセルボタン） Clickクリック時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cancel_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }
        #endregion K-FN2.0 コントロールイベント

        #region 物件参照：サービス呼び出し（G100）

        /// <summary>
        /// 指定の接続先に接続して、登録処理と参照処理が可能かどうか検証する。
        /// </summary>
        /// <param name="bukenBaseArg">接続情報</param>
        /// <returns>検証結果。true = 検証成功 ; false = 権限不足または通信失敗 ; null = 接続失敗</returns>
        private async Task<bool?> connectionVerification(WsQueryBukenBase bukenBaseArg)
        {
            var httpClient = KHttpClient.Instance;
            var TargetUri = WebServiceCallUtility.GetBaseURL(bukenBaseArg.DBConnection.InstanceName, null);
            // ファイルビューワで取込を行うか否か
            bool executeVMFromCompass = (mode == MODE.FNSStoFN20_BUKEN ||
                                         mode == MODE.FNSStoFN20_MEISHO_MASTER ||
                                         mode == MODE.FNSStoFN20_SHIAGE_LIST);

            //ファイル取込・明細書マスタ取込  時は、Compassの ViewModel.svc へ通信を行うので、URLを切り替える
            if (executeVMFromCompass)
            {
                TargetUri = WebServiceCallUtility.GetBaseURL(bukenBaseArg.DBConnection.InstanceName, "F90_");
            }

            var WebMethodFullPath = "A001_Login.svc/CheckConnection";
            var args = new WsQueryKihon()
            {
                DBConnection = bukenBaseArg.DBConnection
            };

            try
            {
                var result = await httpClient.SendAbsoluteRequestAsync(TargetUri, WebMethodFullPath, args);
                string status = ServiceUtility.GetStatus(result);
                if (status.ToEnum<ServiceStatusConstant.A001_CHECK_CONNECTION>() == ServiceStatusConstant.A001_CHECK_CONNECTION.RIGHT_SHORTAGE)
                {
                    return false;
                }

                if (status.ToEnum<ServiceStatusConstant.A001_CHECK_CONNECTION>() == ServiceStatusConstant.A001_CHECK_CONNECTION.OK)
                {
                    return true;
                }
                else
                {
                    return null;
                }
            }
            catch (HttpRequestException)
            {
                return false;
            }
        }

        /// <summary>
        /// データフォルダ作成
        /// </summary>
        /// <param name="bukenBaseArg">物件情報</param>
        /// <returns>データ取得成否</returns>
        private async Task<bool> getDataFolder(WsQueryBukenBase bukenBaseArg)
        {
            {
                if (treeInf != null)
                {
                    treeInf.Clear();
                }

                ObservableCollection<VmTree<VmTreeData>> treeData;
                if (mode == MODE.NORMAL)
                {
                    var rootElement = await DataTreeUtility.CreateDataTree(null, bukenBaseArg.DBConnection.InstanceName, null);
                    treeData = new ObservableCollection<VmTree<VmTreeData>>(rootElement);
                }
                else
                {
                    //Compassサーバーを参照するツリー画面では、viewModel.svcサーバーにURL変更
                    var rootElement = await DataTreeUtility.CreateDataTree(null, bukenBaseArg.DBConnection.InstanceName, "F90_");
                    treeData = new ObservableCollection<VmTree<VmTreeData>>(rootElement);
                }

                // データツリー作成失敗
                if (treeData == null)
                {
                    MessageBox.Show(Message.EG100_017,
                                    Title,
                                    MessageBoxButton.OK,
                                    MessageBoxImage.Information);
                    return false;
                }

                treeInf = treeData;
                dataTree.DataContext = treeInf;
            }

            return true;
        }

        /// <summary>
        /// 物件情報を検索するサービスを利用して、物件情報を取得する。
        /// </summary>
        /// <param name="bukenbaseArg">物件情報</param>
        /// <returns>物件情報取得成否</returns>
        private async Task<bool> getBukenIchiranInf(WsQueryBukenBase bukenbaseArg)
        {
            {
                //物件情報が既に存在した場合 初期化
                if (bukenInf != null)
                {
                    bukenInf.Clear();
                }
                //選択中のフォルダパスを見て物件一覧を取得

                var selectedTree = dataTree.SelectedItem as VmTree<VmTreeData>;
                string selectedFolder = null;
                if (selectedTree != null)
                {
                    selectedFolder = selectedTree.Tree.FolderPath;
                }

                var httpClient = KHttpClient.Instance;
                WsBukenListKey arg = new WsBukenListKey
                {
                    DBConnection = bukenbaseArg.DBConnection,
                    UserName = null,
                    BukenFolder = selectedFolder
                };

                var TargetUri = WebServiceCallUtility.GetBaseURL(bukenbaseArg.DBConnection.InstanceName, null);
                if ((mode == MODE.FNSStoFN20_BUKEN) || (mode == MODE.FNSStoFN20_MEISHO_MASTER) || (mode == MODE.FNSStoFN20_SHIAGE_LIST))
                {
                    TargetUri = WebServiceCallUtility.GetBaseURL(bukenbaseArg.DBConnection.InstanceName, "F90_");
                }
                this.TargetUri = TargetUri;

                HttpResponseMessage results = null;
                if ((mode == MODE.FNSStoFN20_BUKEN) || (mode == MODE.NORMAL))
                {
                    results =
                        await httpClient.SendAbsoluteRequestAsync(TargetUri, "G100_OtherBukenSansho.svc/GetBukenList", arg);
                }
                else if ((mode == MODE.FNSStoFN20_MEISHO_MASTER) || (mode == MODE.FNSStoFN20_SHIAGE_LIST))
                {
                    WsFolderTypeInf s400Args = new WsFolderTypeInf()
                    {
                        InstanceName = bukenbaseArg.DBConnection.InstanceName
                    };
                    if (mode == MODE.FNSStoFN20_SHIAGE_LIST)
                    {
                        s400Args.Type = 2;
                    }
                    else
                    {
                        s400Args.Type = 3;
                    }

                    results = await httpClient.SendAbsoluteRequestAsync(TargetUri, "S400_MasterManagement.svc/getMasterFileList", s400Args);
                }
                //システムマスタ取込時は物件一覧を取得しない
                else if (mode == MODE.FNSStoFN20_SYSTEM_MASTER)
                {
                    return true;
                }

                // 物件取得
                var status = ServiceUtility.GetStatus(results);

                if ((mode == MODE.FNSStoFN20_BUKEN) || (mode == MODE.NORMAL))
                {
                    if (status.ToEnum<ServiceStatusConstant.G100_GET_BUKEN_LIST>() !=
                        ServiceStatusConstant.G100_GET_BUKEN_LIST.OK)
                    {
                        MessageBox.Show(this,
                                        Message.EG100_018,
                                        Title,
                                        MessageBoxButton.OK,
                                        MessageBoxImage.Warning);
                        return false;
                    }

                    // 物件情報取得
                    bukenInf = new ObservableCollection<UdtBukenKanri>(
                        ServiceUtility.GetResponseObject<IEnumerable<UdtBukenKanri>>(results));

                }
                else if ((mode == MODE.FNSStoFN20_MEISHO_MASTER) || (mode == MODE.FNSStoFN20_SHIAGE_LIST))
                {
                    if (status.ToEnum<ServiceStatusConstant.S400_MASTER_MANAGEMENT>() !=
                        ServiceStatusConstant.S400_MASTER_MANAGEMENT.OK)
                    {
                        MessageBox.Show(this,
                                        Message.EZ999_008,
                                        Title,
                                        MessageBoxButton.OK,
                                        MessageBoxImage.Warning);
                        return false;
                    }

                    //もしマスタ取込の場合は、マスタ情報を物件情報のクラスで上書きする。
                    this.bukenInf = new ObservableCollection<UdtBukenKanri>(ServiceUtility.GetResponseObject<ObservableCollection<VmCodeNamePair<string, string>>>(results).Select(
                           x => new UdtBukenKanri()
                           {
                               BUKEN_NM = x.Code,
                               UPDATE_DT = DateTime.Parse(x.Name)//更新日付
                           }));
                }

                //選択値を初期化する

                if (bukenInf != null)
                {
                    foreach (var item in bukenInf)
                    {
                        item.IS_SELECTED = item.IS_SELECTED ?? false;
                    }
                }

                bukenGrid.DataSource = bukenInf;

                //先頭レコードを表示する
                if (bukenInf.Any())
                {
                    await Dispatcher.BeginInvoke(new Action(() =>
                    {
                        bukenGrid.ExecuteCommand(DataPresenterCommands.RecordFirstDisplayed);
                    }));
                }

            }
            return true;
        }

        #endregion 物件参照：サービス呼び出し（G100）

        #region システムマスタ取込用

        /// <summary>
        /// [OK] クリック時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void ok2_Click(object sender, RoutedEventArgs e)
        {
            if (!vmMasterMeishoList.Any(x => x.Value == 1))
            {
                MessageBox.Show(this, Message.IS400_009,
                                    Display.BTN_TORIKOMI,
                                    MessageBoxButton.OK,
                                    MessageBoxImage.Information);
                return;
            }

            var result = await checkConnect();
            if (result)
            {
                this.Close();
            }
        }

        /// <summary>
        /// 画面の接続ボタンと同等処理（駆動後）
        /// </summary>
        /// <returns></returns>
        private async Task<bool> checkConnect()
        {
            var result = await connectAsync();
            if (!result)
            {
                return false;
            }

            var ret = await connectionVerification(bukenBase);
            if (ret.HasValue && ret.Value)
            {
                bukenBaseSetei = bukenBase;
                return true;
            }
            return false;
        }

        /// <summary>
        /// [全体] クリック時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void selectAll_Click(object sender, RoutedEventArgs e)
        {
            foreach (var item in vmMasterMeishoList)
            {
                item.Value = 1;
            }
        }

        /// <summary>
        /// 「全解除」 クリック時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rejectAll_Click(object sender, RoutedEventArgs e)
        {
            foreach (var item in vmMasterMeishoList)
            {
                item.Value = 0;
            }
        }

        /// <summary>
        /// [キャンセル] クリック時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cancel2_Click(object sender, RoutedEventArgs e)
        {
            foreach (var item in vmMasterMeishoList)
            {
                item.Value = 0;
            }
            this.Close();
        }

        /// <summary>
        /// 「全選択」(構造物取込用テーブル用)のクリック処理
        /// </summary>
        /// <param name="sender">イベント送信者（Button）</param>
        /// <param name="e">イベント引数</param>
        private void selectAll_Click2(object sender, RoutedEventArgs e)
        {
            this.checkAll(true);
        }

        /// <summary>
        /// 「解除」(構造物取込用テーブル用)クリック時の処理
        /// </summary>
        /// <param name="sender">イベント送信者（Button）</param>
        /// <param name="e">イベント引数</param>
        private void rejectAll_Click2(object sender, RoutedEventArgs e)
        {
            this.checkAll(false);
        }

        /// <summary>
        /// 「全選択」「全解除」ボタンクリック時の共通処理。
        /// テーブルの選択チェックボックスの値変更。
        /// </summary>
        /// <param name="check">true = すべて選択 ; false = すべて解除</param>
        private void checkAll(bool check)
        {
            if (this.bukenInf == null)
            {
                return;
            }

            foreach (var data in this.bukenInf)
            {
                data.IS_SELECTED = check;
            }
        }

        #endregion
    }
}

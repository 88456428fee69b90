/*
 * Implements the main process menu window, which keeps track of the child screens it launches and
 * routes notifications between them. Child screens report activation and closing through
 * ActivateNotification and ClosedNotification. These keep three things in step: a history list of
 * screen keys with the most recent first, a dictionary from each key to its live window (null once
 * closed), and the check state of the matching window-menu items. SelectDataNotification and
 * UpdateNotification forward master-data selections and updates to whichever screen is first in
 * that history. The private constructor loads settings into the view model, pre-registers the
 * known screen keys with null windows, and attaches a command object to each ribbon button.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using System.Diagnostics;
using SOLREMEX.DataObject.UserDataType;
using SOLREMEX.DataObject.WebService;
using SOLREMEX.Constant;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Properties;
using K_FN_CLIENT.Command;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.ViewModel;
using static SOLREMEX.Constant.FnCommonConstant;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// C010_001_ProcessMenu.xaml の相互作用ロジック
    /// </summary>
    public partial class C010_001_ProcessMenu : IG_CLIENT_CUSTOM.KXamRibbonWindow
    {
        /// <summary>ウィンドウ重ね表示時の高さ、小さいウィンドウはウィンドウの右下を揃える感じで2回足す処理を行う</summary>
        private const Int32 CASCADE_HEIGHT = 612;

        /// <summary>ウィンドウ重ね表示時の幅</summary>
        private const Int32 CASCADE_WIDTH = 1616;

        /// <summary>ウィンドウ重ね表示時の高さ(小さいウィンドウ用)</summary>
        private const Int32 CASCADE_HEIGHT_PLUS = 22;

        /// <summary>ウィンドウ重ね表示時の幅(小さいウィンドウ用)</summary>
        private const Int32 CASCADE_WIDTH_PLUS = 26;

        #region クラス変数
        private Boolean _bZumenfg;    //(ス)常時図面有無フラグ: 0.なし 1.DXF  2.JWW  
        private List<UdtMstShiageKbnNmInf> uIShiage;
        private IEnumerable<UdtShiageListInf> uIShList;
        private IEnumerable<UdtShiageListKikakuInf> uIShListKikaku;
        private WsQueryShiageLandaniaInfoResult wsShiage;
        private IEnumerable<UdtGaiyo3TypeInf> uIGaiyo3;
        #endregion

        #region プロパティ定義

        #region public

        /// <summary>ViewModelクラス</summary>
        public VmProcessMenu VmMenu { get; private set; }

        /// <summary>仕上拾い 内外区分</summary>
        public NAIGAI_KBN ShiageLandaniaNaigaiKbn { get; set; }

        /// <summary>木材拾い 内外区分</summary>
        public NAIGAI_KBN MokuzaiLandaniaNaigaiKbn { get; set; }

        #endregion

        #region プロパティ(プライベート)

        /// <summary>画面管理用Dic</summary>
        private Dictionary<string, System.Windows.Window> kanriGamenDic { get; set; }

        /// <summary>アクティブ化された履歴を管理するリスト</summary>
        private IList<string> activeGamenHistory { get; set; }

        /// <summary>任意名称登録メニュー一時保存用ディクショナリ</summary>
        private Dictionary<string, System.Windows.Controls.MenuItem> appendMenuItemDic { get; set; }

        /// <summary>計算中か否か</summary>
        private Boolean isCalculating { get; set; }

        /// <summary>現在起動中のモーダルダイアログ種別</summary>
        private MODAL_TYPE modalGamenType { get; set; }

        /// <summary>新規登録で起動したか否か</summary>
        private Boolean isShinki { get; set; }

        /// <summary>中断処理要求画面表示中か否か</summary>
        private static Boolean abortFlag { get; set; }

        /// <summary>概要ビューモデル</summary>
        public VmGaiyo vmGaiyo { get; set; }
        #endregion

        #endregion

        #region メソッド定義

        /// <summary>
        /// 画面起動通知受信範囲
        /// </summary>
        /// <param name="functionName"></param>
        /// <param name="wInstance"></param>
        public void ActivateNotification(String functionName, System.Windows.Window wInstance)
        {
            // 呼び出し元情報がない場合は、何もしない
            if ((String.IsNullOrEmpty(functionName)))
            {
                return;
            }
            // A screen already in the history is removed here and reinserted at index 0 below, so
            // each key appears at most once and the list stays ordered from most to least recently
            // activated; e.g. history [A, B, C] with B activated becomes [B, A, C].
            if(activeGamenHistory.Contains(functionName))
            {
                activeGamenHistory.Remove(functionName);
            }
            else
            {
                // Reached when the key is not in the history, such as on a screen's first
                // activation after being closed, since ClosedNotification removes its key; opening
                // WIN_F010_006 closes any open Z130, Z260 and Z300 windows first.
                if (functionName == Display.WIN_F010_006)
                {

                    // These indexer reads rely on the constructor having pre-registered the three
                    // keys; reading a missing key would throw KeyNotFoundException.
                    if (kanriGamenDic[Display.WIN_Z130_001] != null)
                    {
                        kanriGamenDic[Display.WIN_Z130_001].Close();
                    }
                    if (kanriGamenDic[Display.WIN_Z260_001] != null)
                    {
                        kanriGamenDic[Display.WIN_Z260_001].Close();
                    }
                    if (kanriGamenDic[Display.WIN_Z300_001] != null)
                    {
                        kanriGamenDic[Display.WIN_Z300_001].Close();
                    }
                }
            }

            // WIN_W380_001以外はアクティブ化履歴リストに保存
            if (functionName != Display.WIN_W380_001)
            {
                // Because WIN_W380_001 is never inserted, activating it leaves the previous front
                // screen at index 0, so SelectDataNotification and UpdateNotification keep
                // targeting that screen.
                activeGamenHistory.Insert(0, functionName);
            }

            // 画面の管理用Dicに値を保存
            if (!kanriGamenDic.ContainsKey(functionName))
            {
                // Keys not pre-registered in the constructor are added on first activation, so
                // later indexer reads of any history key find an entry; an existing key simply
                // gets the newest window instance.
                kanriGamenDic.Add(functionName, wInstance);
            }
            else
            {
                kanriGamenDic[functionName] = wInstance;
            }

            // 以前選択メニューのチェックをOFF
            System.Windows.Controls.MenuItem mitem = null;
            // Index 1 holds the screen that was at the front before this activation, so its menu
            // check is cleared; with a single entry there is no previous screen to uncheck.
            if (activeGamenHistory.Count > 1)
            {
                String funName = activeGamenHistory[1];
                // TryGetValue leaves mitem null for keys with no menu entry, and pre-registered
                // entries can also hold null, so the null check skips both cases.
                appendMenuItemDic.TryGetValue(funName, out mitem);
                if (mitem != null)
                {
                    mitem.IsChecked = false;
                }

            }

            // アクティブ化の通知対象機能を取得
            appendMenuItemDic.TryGetValue(functionName, out mitem);

            // 選択した画面のメニューをチェック
            if (mitem != null)
            {
                mitem.IsChecked = true;
            }

            // Forces a blocking full garbage collection on every activation notification, and
            // ClosedNotification does the same on every close.
            GC.Collect();
        }

        /// <summary>
        /// 画面終了通知受信範囲
        /// </summary>
        /// <param name="functionName"></param>
        /// <param name="wInstance"></param>
        public void ClosedNotification(String functionName, System.Windows.Window wInstance)
        {
            // Undoes ActivateNotification's bookkeeping for a closing screen; the dictionary slot
            // is set to null rather than removed, so later indexer reads of that key still succeed
            // and the null marks the screen as closed.
            System.Windows.Controls.MenuItem mitem = null;

            // 画面管理用Dicから削除
            kanriGamenDic[functionName] = null;

            // mWindowのメニューから削除
            if (appendMenuItemDic.TryGetValue(functionName, out mitem))
            {
                // The item is taken out of mWindow's items, but its entry in appendMenuItemDic is
                // left in place.
                mWindow.Items.Remove(mitem);
            }

            // アクティブ化履歴リストから削除
            if (activeGamenHistory.Contains(functionName))
            {
                activeGamenHistory.Remove(functionName);
            }

            // モーダルダイアログ種別に基づき、メインメニューのビジュアル状態変更
            if (this.modalGamenType != MODAL_TYPE.NOTHING)
            {
                // Only the closing of one of these four screens ends the modal state; if another
                // screen closes while a modal type is set, the menu window stays disabled.
                if (functionName == Display.WIN_K010_001 ||
                    functionName == Display.WIN_M010_001 ||
                    functionName == Display.WIN_N010_001 ||
                    functionName == Display.WIN_S180_001)
                {

                    // 起動ボタン押下可
                    this.IsEnabled = true;

                    // モーダルダイアログ種別初期化
                    this.modalGamenType = MODAL_TYPE.NOTHING;

                    switchVisibility(Visibility.Visible);
                }
            }

            // 履歴が一つ以上ある場合
            if (activeGamenHistory.Count() > 0)
            {
                // 前面にする画面を取得
                String funName = activeGamenHistory[0];
                // After the removal above, index 0 is the screen that was activated most recently
                // before the closed one; e.g. closing B from [B, A, C] brings A to the front.
                if (kanriGamenDic[funName] != null)
                {
                    kanriGamenDic[funName].Activate();
                    // 名称マスタ受信
                    if (functionName == Display.WIN_K010_001)
                    {
                        // Only when the K010 screen closes is the newly fronted screen asked,
                        // through IReceivableFromParent, to reload its name-master data.
                        if (kanriGamenDic[funName] is IReceivableFromParent)
                        {
                            (kanriGamenDic[funName] as IReceivableFromParent).UpdateMeishoData();
                        }
                    }
                }
            }
            else
            {
                // With no screens left in the history, the separator above the open-screen list is
                // hidden and focus returns to the menu window itself.
                separatorGamenList.Visibility = System.Windows.Visibility.Collapsed;
                // メニューウィンドウをアクティブにする
                this.Activate();

                // メニューバーを操作できるようにRequeryを発生させる
                CommandManager.InvalidateRequerySuggested();

            }


            GC.Collect();
        }

        /// <summary>
        /// 各画面への選択データ通知を行う
        /// </summary>
        /// <param name="masterShubetsu">名称マスタ種別</param>
        /// <param name="selectData">マスタから選択したデータ</param>
        /// <param name="sender">送信元画面</param>
        public void SelectDataNotification(MASTER_SHUBETSU masterShubetsu, object selectData, YOBIDASHI_MODE sender)
        {
            // Without any active screen there is no recipient, and reading activeGamenHistory[0]
            // would throw ArgumentOutOfRangeException, so the call returns early;
            // UpdateNotification repeats both early exits.
            if (this.activeGamenHistory.Count == 0)
            {
                return;
            }

            // 名称登録画面表示中の場合、自画面で初期化、更新しない。
            if (modalGamenType == MODAL_TYPE.APPEND_MEISHO && sender == YOBIDASHI_MODE.P010_001)
            {
                return;
            }

            // 最前面の画面にデータを通知　※最前面表示不要なら、画面名で指定すればよい
            if (kanriGamenDic[this.activeGamenHistory[0]] != null && kanriGamenDic[this.activeGamenHistory[0]] is IReceivableFromParent)
            {
                (kanriGamenDic[this.activeGamenHistory[0]] as IReceivableFromParent).SelectDataReceived(masterShubetsu, selectData);
            }

        }

        /// <summary>
        /// 各画面へのマスタ更新通知を行う
        /// </summary>
        /// <param name="masterShubetsu">名称マスタ種別</param>
        /// <param name="sender">送信元画面</param>
        public void UpdateNotification(MASTER_SHUBETSU masterShubetsu, YOBIDASHI_MODE sender)
        {
            if (this.activeGamenHistory.Count == 0)
            {
                return;
            }

            // 名称登録画面表示中の場合、自画面で初期化、更新しない。
            if (modalGamenType == MODAL_TYPE.APPEND_MEISHO && sender == YOBIDASHI_MODE.P010_001)
            {
                return;
            }

            // The target is picked by its history position but filtered by its window Title
            // against the G100 and D010 display constants, not by its dictionary key. Only a front
            // screen that matches and implements IReceivableFromParentMaster reloads its
            // fluctuation master data.
            if (kanriGamenDic[this.activeGamenHistory[0]] != null)
            {
                if (kanriGamenDic[this.activeGamenHistory[0]].Title == Display.WIN_G100_001 ||
                    kanriGamenDic[this.activeGamenHistory[0]].Title == Display.WIN_D010_001)
                {
                    if (kanriGamenDic[this.activeGamenHistory[0]] is IReceivableFromParentMaster)
                    {
                        (kanriGamenDic[this.activeGamenHistory[0]] as IReceivableFromParentMaster).ReloadFluctuationsMasterData();
                    }

                }
            }
        }
        #endregion

        #region 干渉物チェック
        /// <summary>K-CAD_Client重複チェック</summary>
        public System.Diagnostics.Process proc { get; set; }
        #endregion

        /// <summary>PDF表示プロセス</summary>
        public System.Diagnostics.Process pdfProc { get; set; }

        /// <summary>PDFユーティリティ</summary>
        public Z690_PdfUtility pdfUtility { get; set; }

        /// <summary>オプションを開いたか否か</summary>
        public Boolean OpenOptionFlg { get; set; }

        #region Constructor

        /// <summary>
        /// クラスのデフォルトコンストラクタです。
        /// </summary>
        private C010_001_ProcessMenu()
        {
            // The constructor is private, so instances are created only from within this class;
            // InitializeComponent must run first because optionTab and the ribbon buttons used
            // below are created by it.
            InitializeComponent();

            // ウィンドウの設定情報を読込
            loadWindowInfo();

            // ViewModelClassの取得
            VmMenu = (VmProcessMenu)optionTab.DataContext;

            // 設定情報をViewModelClassにバインドして、データが変更したら設定情報を更新する
            VmMenu.IsGamenHeyaKeisanAri = Settings.Default.GAMEN_HEYA_KEISAN_ARI;
            VmMenu.IsGakushuMasterTorokuAri = Settings.Default.GAKUSHU_MASTER_TOROKU_ARI;
            VmMenu.IsShiageHeyaDuplicationCheckAri = Settings.Default.SHIAGE_HEYA_CHOFUKU_CHECK_ARI;
            VmMenu.IsTateguDuplicationCheckAri = Settings.Default.TATEGU_IKATSU_CHOFUKU_CHECK_ARI;
            VmMenu.IsShiageLandaniaKakuninCheckAri = Settings.Default.SHIAGE_LANDANIA_KAKUNIN_CHECK_ARI;
            VmMenu.IsGamenCheckAri = Settings.Default.GAMEN_CHECK_ARI;

            this.initCommandBindings();

            // 画面の履歴、管理用オブジェクトを初期化
            activeGamenHistory = new List<string>();
            // Each known screen key starts with a null window, so indexer reads in the
            // notification methods, such as the Z130, Z260 and Z300 checks, find an entry before
            // that screen has ever opened.
            kanriGamenDic = new Dictionary<string, System.Windows.Window>();
            kanriGamenDic.Add(Display.WIN_D010_001, null);
            kanriGamenDic.Add(Display.WIN_F010_001, null); ;
            kanriGamenDic.Add(Display.WIN_E010_001, null);
            kanriGamenDic.Add(Display.WIN_G100_001, null);
            kanriGamenDic.Add(Display.WIN_H100_001, null);
            kanriGamenDic.Add(Display.WIN_K010_001, null);
            kanriGamenDic.Add(Display.WIN_J010_001, null);
            kanriGamenDic.Add(Display.WIN_D010_002, null);
            kanriGamenDic.Add(Display.WIN_M010_001, null);
            kanriGamenDic.Add(Display.WIN_N010_001, null);
            kanriGamenDic.Add(Display.WIN_P010_001, null);
            kanriGamenDic.Add(Display.WIN_W380_001, null);
            kanriGamenDic.Add(Display.WIN_Z050_001, null);
            kanriGamenDic.Add(Display.WIN_Z070_001, null);
            kanriGamenDic.Add(Display.WIN_Z080_001, null);
            kanriGamenDic.Add(Display.WIN_Z090_001, null);
            kanriGamenDic.Add(Display.WIN_Z100_001, null);
            kanriGamenDic.Add(Display.WIN_Z110_001, null);
            kanriGamenDic.Add(Display.WIN_Z130_001, null);
            kanriGamenDic.Add(Display.WIN_Z140_001, null);
            kanriGamenDic.Add(Display.WIN_Z150_001, null);
            kanriGamenDic.Add(Display.WIN_Z160_001, null);
            kanriGamenDic.Add(Display.WIN_Z160_002, null);
            kanriGamenDic.Add(Display.WIN_Z180_001, null);
            kanriGamenDic.Add(Display.WIN_Z200_001, null);
            kanriGamenDic.Add(Display.WIN_Z210_001, null);
            kanriGamenDic.Add(Display.WIN_Z220_001, null);
            kanriGamenDic.Add(Display.WIN_Z230_001, null);
            kanriGamenDic.Add(Display.WIN_Z240_001, null);
            kanriGamenDic.Add(Display.WIN_Z260_001, null);
            kanriGamenDic.Add(Display.WIN_Z270_001, null);
            kanriGamenDic.Add(Display.WIN_Z280_001, null);
            kanriGamenDic.Add(Display.WIN_Z290_001, null);
            kanriGamenDic.Add(Display.WIN_Z290_002, null);
            kanriGamenDic.Add(Display.WIN_Z300_001, null);

            // Only these ten keys get a menu-item slot, each starting null; for keys such as
            // WIN_K010_001 or the Z and W screens, TryGetValue in the notification methods finds
            // no item, so no check or removal happens for them.
            appendMenuItemDic = new Dictionary<String, System.Windows.Controls.MenuItem>();
            appendMenuItemDic.Add(Display.WIN_D010_001, null);
            appendMenuItemDic.Add(Display.WIN_F010_001, null); ;
            appendMenuItemDic.Add(Display.WIN_E010_001, null);
            appendMenuItemDic.Add(Display.WIN_G100_001, null);
            appendMenuItemDic.Add(Display.WIN_H100_001, null);
            appendMenuItemDic.Add(Display.WIN_J010_001, null);
            appendMenuItemDic.Add(Display.WIN_D010_002, null);
            appendMenuItemDic.Add(Display.WIN_M010_001, null);
            appendMenuItemDic.Add(Display.WIN_N010_001, null);
            appendMenuItemDic.Add(Display.WIN_P010_001, null);

            // abortFlag is static and shared by every instance, so constructing a menu window
            // resets it for all of them.
            abortFlag = false;
            // Both the finishing and the lumber pickup screens start with the NAI division until a
            // caller changes it through the public setters.
            ShiageLandaniaNaigaiKbn = NAIGAI_KBN.NAI;
            MokuzaiLandaniaNaigaiKbn = NAIGAI_KBN.NAI;

            // コマンド
            gaiyo.Command = new C010_001_Gaiyo(this);
            tateguLandania.Command = new C010_001_TateguLandania(this);
            // ShiageList and ShiageHyo get false here and true for the Cost-BIM buttons below, so
            // one command class serves both variants.
            shiageList.Command = new C010_001_ShiageList(this, false);
            shiageLandania.Command = new C010_001_ShiageLandania(this);
            mokuzaiLandania.Command = new C010_001_MokuzaiLandania(this);
            appendMeisho.Command = new C010_001_AppendMeisho(this);
            shiageHyo.Command = new C010_001_ShiageHyo(this, false);
            shukeiPattern.Command = new C010_001_ShukeiPattern(this);
            error.Command = new C010_001_Error(this);

            // コスト-BIM
            if (DObjClientUserInfo.Instance.CanUseCostBim)
            {
                // The Cost-BIM buttons receive commands only when the current user can use
                // Cost-BIM; otherwise their Command property is left unassigned by this
                // constructor.
                CBshiageList.Command = new C010_001_ShiageList(this, true);
                CBmodel.Command = new C010_001_ShiageHyo(this, true);
            }

            // オブジェクトの生成
            vmGaiyo = new VmGaiyo();
        }

        #endregion
    }
}

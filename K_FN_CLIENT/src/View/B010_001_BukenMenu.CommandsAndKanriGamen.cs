/*
 * Declares the routed commands owned by the B010_001_BukenMenu window and opens its master
 * maintenance windows so that each kind has one reusable window. Every command is a static,
 * owner-typed RoutedCommand, so all instances of the window share the same command objects, and a
 * command does something only where a CommandBinding handles it. ActionKanriGamen maps a master
 * kind to a display-resource string and uses that string as the key into kanriGamenDic. It looks
 * up the stored window, creates and stores one when the entry is null, then restores and activates
 * it. A repeated request therefore brings the existing window forward instead of opening another.
 */
using System;
using System.Windows;
using System.Windows.Input;
using IG_CLIENT_CUSTOM;
using SOLREMEX.Constant;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// B010_001_BukenMenu.xaml の相互作用ロジック
    /// </summary>
    public partial class B010_001_BukenMenu : KXamRibbonWindow
    {
        #region 内部コマンド

        #region (1)復元SAVE

        /// <summary>
        /// A RoutedCommand holds no handler of its own. Executing it raises the CanExecute and
        /// Executed routed events, which a CommandBinding on the command target or one of its
        /// ancestors must handle; with no such binding the command reports that it cannot execute.
        /// The first argument becomes the Name property and the second the owner type.
        /// </summary>
        public static readonly RoutedCommand FukugenSaveData = new RoutedCommand("FukugenSaveData", typeof(B010_001_BukenMenu));

        #endregion

        #region (2)削除

        /// <summary>
        /// Static readonly fields are created once per type, before first use, and shared by every
        /// window of this type. Command bindings compare the command by instance, so a second
        /// RoutedCommand built with the same name and owner would not reach handlers bound to this
        /// one.
        /// </summary>
        public static readonly RoutedCommand DelSaveData = new RoutedCommand("DelSaveData", typeof(B010_001_BukenMenu));

        #endregion

        #region (3)コピー

        /// <summary>
        /// Regions (3) to (7) declare one separate command for each action. Region titles such as
        /// delete repeat across groups, but each field is its own instance and needs its own
        /// binding.
        /// </summary>
        public static readonly RoutedCommand CopyZumen = new RoutedCommand("CopyZumen", typeof(B010_001_BukenMenu));

        #endregion

        #region (4)削除

        public static readonly RoutedCommand DelZumen = new RoutedCommand("DelZumen", typeof(B010_001_BukenMenu));

        #endregion

        #region (5)圧縮保存

        public static readonly RoutedCommand AshukuHozonZumen = new RoutedCommand("AshukuHozonZumen", typeof(B010_001_BukenMenu));

        #endregion

        #region (6)圧縮読込

        public static readonly RoutedCommand AshukuReadZumen = new RoutedCommand("AshukuReadZumen", typeof(B010_001_BukenMenu));

        #endregion

        #region (７)タイトル変更

        public static readonly RoutedCommand RenameZumen = new RoutedCommand("RenameZumen", typeof(B010_001_BukenMenu));

        #endregion

        #region (8)仕上名称            

        /// <summary>
        /// Regions (8) to (15) declare one maintenance command each. The command object carries
        /// only its name and owner type, so which master kind a command opens depends wholly on the
        /// handler bound to it.
        /// </summary>
        public static readonly RoutedCommand MainteShiageMeisho = new RoutedCommand("MainteShiageMeisho", typeof(B010_001_BukenMenu));

        #endregion

        #region (9)単位

        public static readonly RoutedCommand MainteTani = new RoutedCommand("MainteTani", typeof(B010_001_BukenMenu));

        #endregion

        #region (10)用途

        public static readonly RoutedCommand MainteYoto = new RoutedCommand("MainteYoto", typeof(B010_001_BukenMenu));

        #endregion

        #region (11)構造

        public static readonly RoutedCommand MainteKozo = new RoutedCommand("MainteKozo", typeof(B010_001_BukenMenu));

        #endregion

        #region (12)仕上リスト

        public static readonly RoutedCommand MainteShiageList = new RoutedCommand("MainteShiageList", typeof(B010_001_BukenMenu));

        #endregion

        #region (13)形状図

        public static readonly RoutedCommand MainteSugatazu = new RoutedCommand("MainteSugatazu", typeof(B010_001_BukenMenu));

        #endregion

        #region (14)建具

        public static readonly RoutedCommand MainteTategu = new RoutedCommand("MainteTategu", typeof(B010_001_BukenMenu));

        #endregion

        #region (15)学習

        public static readonly RoutedCommand MainteGakushu = new RoutedCommand("MainteGakushu", typeof(B010_001_BukenMenu));

        #endregion

        #region (16)部署種別各種設定

        public static readonly RoutedCommand SeteiLoginUser = new RoutedCommand("SeteiLoginUser", typeof(B010_001_BukenMenu));

        #endregion

    	#region (17)多重仕様/建具仕様グループ
        public static readonly RoutedCommand MainteShiageGroup = new RoutedCommand("MainteShiageGroup", typeof(B010_001_BukenMenu));
        #endregion

        #region (18)多重仕様/建具仕様関連
        public static readonly RoutedCommand MainteShiageKikakuKanren = new RoutedCommand("MainteShiageKikakuKanren", typeof(B010_001_BukenMenu));
        #endregion

        #region (19) コピー
        /// <summary>
        /// Regions (19) to (23) pair a ShiageMeisho and a ShiageList command for each action, and
        /// (22) and (23) add a System variant. The members of a pair are distinct instances, so
        /// they need separate bindings even when they share one handler.
        /// </summary>
        public static readonly RoutedCommand CopyShiageMeisho =
            new RoutedCommand("CopyShiageMeisho", typeof(B010_001_BukenMenu));
        public static readonly RoutedCommand CopyShiageList =
            new RoutedCommand("CopyShiageList", typeof(B010_001_BukenMenu));

        #endregion

        #region (20) 削除
        public static readonly RoutedCommand DelShiageMeisho =
            new RoutedCommand("DelShiageMeisho", typeof(B010_001_BukenMenu));
        public static readonly RoutedCommand DelShiageList =
            new RoutedCommand("DelShiageList", typeof(B010_001_BukenMenu));

        #endregion

        #region (21) タイトル変更
        public static readonly RoutedCommand RenameShiageMeisho =
            new RoutedCommand("RenameShiageMeisho", typeof(B010_001_BukenMenu));
        public static readonly RoutedCommand RenameShiageList =
            new RoutedCommand("RenameShiageList", typeof(B010_001_BukenMenu));

        #endregion

        #region (22) 圧縮保存

        public static readonly RoutedCommand AshukuHozonShiageMeisho =
            new RoutedCommand("AshukuHozonShiageMeisho", typeof(B010_001_BukenMenu));
        public static readonly RoutedCommand AshukuHozonShiageList =
           new RoutedCommand("AshukuHozonShiageList", typeof(B010_001_BukenMenu));
        public static readonly RoutedCommand AshukuHozonSystem =
          new RoutedCommand("AshukuHozonSystem", typeof(B010_001_BukenMenu));
        #endregion

        #region (23) 圧縮読込

        public static readonly RoutedCommand AshukuReadShiageMeisho =
            new RoutedCommand("AshukuReadShiageMeisho", typeof(B010_001_BukenMenu));
        public static readonly RoutedCommand AshukuReadShiageList =
            new RoutedCommand("AshukuReadShiageList", typeof(B010_001_BukenMenu));
        public static readonly RoutedCommand AshukuReadSystem =
          new RoutedCommand("AshukuReadSystem", typeof(B010_001_BukenMenu));

        #endregion

		#region (24) 集複マスタ

        public static readonly RoutedCommand ShufukuMaster =
            new RoutedCommand("ShufukuMaster", typeof(B010_001_BukenMenu));

        #endregion

        #region (25) マスタ廃止のみクリアする

        public static readonly RoutedCommand ClearMasterHaita = new RoutedCommand("ClearMasterHaita", typeof(B010_001_BukenMenu));

        #endregion

        #region (26) IFCインポート
        public static readonly RoutedCommand InputIfc = new RoutedCommand("InputIfc", typeof(B010_001_BukenMenu));

        #endregion

        #region (27) BSデータ連携
        public static readonly RoutedCommand InputBsTransfer = new RoutedCommand("InputBsTransfer", typeof(B010_001_BukenMenu));

        #endregion

        #region (28)建築積算連携データ取込     
        public static readonly RoutedCommand InputKenchikuSekisan = new RoutedCommand("InputKenchikuSekisan", typeof(B010_001_BukenMenu));
        #endregion

        #region 建築積算連携データ入力
        /// <summary>
        /// This command sits in a region without a number between (28) and (29). Region numbers are
        /// only labels in the source and mean nothing to WPF or to command routing.
        /// </summary>
        public static readonly RoutedCommand OutputKenchikuSekisan = new RoutedCommand("OutputKenchikuSekisan", typeof(B010_001_BukenMenu));

        #endregion
        #region (29)物件取込  

        /// <summary>
        /// Regions (29) to (32) use a Direct prefix, (33) to (36) a ReadAshuku prefix, and (38) to
        /// (41) an Output prefix. Each group covers the same four targets: Buken, Meisho, ListFile
        /// and System. The FNSS regions (60) to (71) repeat that four-target pattern for their own
        /// commands.
        /// </summary>
        public static readonly RoutedCommand DirectBuken = new RoutedCommand("DirectBuken", typeof(B010_001_BukenMenu));

        #endregion

        #region (30)名称取込

        public static readonly RoutedCommand DirectMeisho = new RoutedCommand("DirectMeisho", typeof(B010_001_BukenMenu));

        #endregion

        #region (31) リストファイル取込    
        public static readonly RoutedCommand DirectListFile = new RoutedCommand("DirectListFile", typeof(B010_001_BukenMenu));
        #endregion

        #region (32) システム全体取込
        public static readonly RoutedCommand DirectSystem = new RoutedCommand("DirectSystem", typeof(B010_001_BukenMenu));

        #endregion

        #region (33)物件読込

        public static readonly RoutedCommand ReadAshukuBuken = new RoutedCommand("ReadAshukuBuken", typeof(B010_001_BukenMenu));

        #endregion

        #region (34)名称読込

        public static readonly RoutedCommand ReadAshukuMeisho = new RoutedCommand("ReadAshukuMeisho", typeof(B010_001_BukenMenu));

        #endregion

        #region (35) リストファイル入力
        public static readonly RoutedCommand ReadAshukuListFile = new RoutedCommand("ReadAshukuListFile", typeof(B010_001_BukenMenu));
        #endregion

        #region (36) システム全体入力
        public static readonly RoutedCommand ReadAshukuSystem = new RoutedCommand("ReadAshukuSystem", typeof(B010_001_BukenMenu));

        #endregion

        #region (38)物件出力

        public static readonly RoutedCommand OutputBuken = new RoutedCommand("OutputBuken", typeof(B010_001_BukenMenu));

        #endregion

        #region (39)名称出力

        public static readonly RoutedCommand OutputMeisho = new RoutedCommand("OutputMeisho", typeof(B010_001_BukenMenu));

        #endregion

        #region (40) リストファイル出力
        public static readonly RoutedCommand OutputListFile = new RoutedCommand("OutputListFile", typeof(B010_001_BukenMenu));
        #endregion

        #region (41) システム全体出力
        public static readonly RoutedCommand OutputSystem = new RoutedCommand("OutputSystem", typeof(B010_001_BukenMenu));

        #endregion

        #region (42)<設定>-オプション

        public static readonly RoutedCommand SeteiOption = new RoutedCommand("SeteiOption", typeof(B010_001_BukenMenu));

        #endregion

        #region (43) 計算条件 

        public static readonly RoutedCommand SeteiKeisanJoken = new RoutedCommand("SeteiKeisanJoken", typeof(B010_001_BukenMenu));

        #endregion

        #region (43-2) 自動演算 

        public static readonly RoutedCommand SeteiJidoEnzan = new RoutedCommand("SeteiJidoEnzan", typeof(B010_001_BukenMenu));

        #endregion

        #region (44)メモリ値式   

        public static readonly RoutedCommand SeteiMemoryShiki = new RoutedCommand("SeteiMemoryShiki", typeof(B010_001_BukenMenu));

        #endregion

        #region (45) 概要コメント出力条件
        public static readonly RoutedCommand SeteiGaiyoComment = new RoutedCommand("SeteiGaiyoComment", typeof(B010_001_BukenMenu));

        #endregion

        #region (46) コンパス単文出力条件  
        public static readonly RoutedCommand SeteiOutputCompassText = new RoutedCommand("SeteiOutputCompassText", typeof(B010_001_BukenMenu));

        #endregion

        #region (47) 印刷設定
        public static readonly RoutedCommand SeteiPrintOut = new RoutedCommand("SeteiPrintOut", typeof(B010_001_BukenMenu));

        #endregion

        #region 不整合チェック
        public static readonly RoutedCommand CheckFuseigo = new RoutedCommand("CheckFuseigo", typeof(B010_001_BukenMenu));

        #endregion

        #region (48) K-FN Assistantのバージョン情報を表示する

        public static readonly RoutedCommand VersionInfo = new RoutedCommand("VersionInfo", typeof(B010_001_BukenMenu));

        #endregion

        #region (49)  オプションコードパラメータ

        public static readonly RoutedCommand OptionCode = new RoutedCommand("OptionCode", typeof(B010_001_BukenMenu));

        #endregion

        #region (50) ログインユーザー情報

        public static readonly RoutedCommand SystemLoginInfo = new RoutedCommand("SystemLoginInfo", typeof(B010_001_BukenMenu));

        #endregion

        #region (51)データ利用可能期限チェック
        public static readonly RoutedCommand DataUsedCheck = new RoutedCommand("DataUsedCheck", typeof(B010_001_BukenMenu));
        #endregion

        #region (52) FAQ

        /// <summary>
        /// Here the Name string differs from the field name. The command's Name is FAQ rather than
        /// ShowFAQ, and the next three Show commands follow the same scheme. Any code that finds a
        /// command by its Name must use the string, not the field name.
        /// </summary>
        public static readonly RoutedCommand ShowFAQ = new RoutedCommand("FAQ", typeof(B010_001_BukenMenu));

        #endregion

        #region (53) お問い合わせフォーム

        public static readonly RoutedCommand ShowRequestForm = new RoutedCommand("RequestForm", typeof(B010_001_BukenMenu));

        #endregion

        #region (54) ユーザーページ

        public static readonly RoutedCommand ShowUserPage = new RoutedCommand("UserPage", typeof(B010_001_BukenMenu));

        #endregion

        #region (55) チャットボット

        public static readonly RoutedCommand ShowChatBot = new RoutedCommand("ChatBot", typeof(B010_001_BukenMenu));

        #endregion
        #region (56) ドッキング図面取出    
        public static readonly RoutedCommand AshukuDockingZumen = new RoutedCommand("AshukuDockingZumen", typeof(B010_001_BukenMenu));
        #endregion

        #region (57)折図面

        #region (57-2)コピー

        /// <summary>
        /// Regions (57) and (58) each group a Nrs or Rss set of copy, delete, compressed save,
        /// compressed read and rename commands. Each set mirrors the Zumen commands in regions (3)
        /// to (7).
        /// </summary>
        public static readonly RoutedCommand CopyNrs = new RoutedCommand("CopyNrs", typeof(B010_001_BukenMenu));

        #endregion

        #region (57-3)削除

        public static readonly RoutedCommand DelNrs = new RoutedCommand("DelNrs", typeof(B010_001_BukenMenu));

        #endregion

        #region (57-4)圧縮保存

        public static readonly RoutedCommand AshukuHozonNrs = new RoutedCommand("AshukuHozonNrs", typeof(B010_001_BukenMenu));

        #endregion

        #region (57-5)圧縮読込

        public static readonly RoutedCommand AshukuReadNrs = new RoutedCommand("AshukuReadNrs", typeof(B010_001_BukenMenu));

        #endregion

        #region (57-6)タイトル変更

        public static readonly RoutedCommand RenameNrs = new RoutedCommand("RenameNrs", typeof(B010_001_BukenMenu));

        #endregion

        #endregion

        #region (58)前整図面

        #region (58-1)コピー

        public static readonly RoutedCommand CopyRss = new RoutedCommand("CopyRss", typeof(B010_001_BukenMenu));

        #endregion

        #region (58-2)削除

        public static readonly RoutedCommand DelRss = new RoutedCommand("DelRss", typeof(B010_001_BukenMenu));

        #endregion

        #region (58-3)圧縮保存

        public static readonly RoutedCommand AshukuHozonRss = new RoutedCommand("AshukuHozonRss", typeof(B010_001_BukenMenu));

        #endregion

        #region (58-4)圧縮読込

        public static readonly RoutedCommand AshukuReadRss = new RoutedCommand("AshukuReadRss", typeof(B010_001_BukenMenu));

        #endregion

        #region (58-5)タイトル変更

        public static readonly RoutedCommand RenameRss = new RoutedCommand("RenameRss", typeof(B010_001_BukenMenu));

        #endregion

        #endregion


        #region (60)FNSS物件取込

        public static readonly RoutedCommand DirectReadFNSSBuken = new RoutedCommand("DirectReadFNSSBuken", typeof(B010_001_BukenMenu));

        #endregion

        #region (61)FNSS名称取込

        public static readonly RoutedCommand DirectReadFNSSMeisho = new RoutedCommand("DirectReadFNSSMeisho", typeof(B010_001_BukenMenu));

        #endregion

        #region (62)FNSSリストファイル取込

        public static readonly RoutedCommand DirectReadFNSSListFile = new RoutedCommand("DirectReadFNSSListFile", typeof(B010_001_BukenMenu));

        #endregion

        #region (63)FNSSシステム全体取込

        public static readonly RoutedCommand DirectReadFNSSSystem = new RoutedCommand("DirectReadFNSSSystem", typeof(B010_001_BukenMenu));

        #endregion

        #region (64)FNSS物件読込

        public static readonly RoutedCommand AshukuReadFNSSBuken = new RoutedCommand("AshukuReadFNSSBuken", typeof(B010_001_BukenMenu));

        #endregion

        #region (65)FNSS名称読込

        public static readonly RoutedCommand AshukuReadFNSSMeisho = new RoutedCommand("AshukuReadFNSSMeisho", typeof(B010_001_BukenMenu));

        #endregion

        #region (66)FNSSリストファイル入力

        public static readonly RoutedCommand AshukuReadFNSSListFile = new RoutedCommand("AshukuReadFNSSListFile", typeof(B010_001_BukenMenu));

        #endregion

        #region (67)FNSSシステム全体入力

        public static readonly RoutedCommand AshukuReadFNSSSystem = new RoutedCommand("AshukuReadFNSSSystem", typeof(B010_001_BukenMenu));

        #endregion

        #region (68)FNSS物件保存

        /// <summary>
        /// The four FNSS save commands use the AhukuHozon prefix in both the field and the Name
        /// string. A text search for AshukuHozon will not find them.
        /// </summary>
        public static readonly RoutedCommand AhukuHozonFNSSBuken = new RoutedCommand("AhukuHozonFNSSBuken", typeof(B010_001_BukenMenu));

        #endregion

        #region (69)FNSS名称保存

        public static readonly RoutedCommand AhukuHozonFNSSMeisho = new RoutedCommand("AhukuHozonFNSSMeisho", typeof(B010_001_BukenMenu));

        #endregion

        #region (70)FNSSリストファイル出力

        public static readonly RoutedCommand AhukuHozonFNSSListFile = new RoutedCommand("AhukuHozonFNSSListFile", typeof(B010_001_BukenMenu));

        #endregion

        #region (71)FNSSシステム全体出力

        public static readonly RoutedCommand AhukuHozonFNSSSystem = new RoutedCommand("AhukuHozonFNSSSystem", typeof(B010_001_BukenMenu));

        #endregion

        #region (72)物件比較

        public static readonly RoutedCommand Bukenhikaku = new RoutedCommand("Bukenhikaku", typeof(B010_001_BukenMenu));

        #endregion

        #region (73)BCP比較

        /// <summary>
        /// Region (73) holds two independent commands, and each one is bound on its own.
        /// </summary>
        public static readonly RoutedCommand ExportBCP = new RoutedCommand("ExportBCP", typeof(B010_001_BukenMenu));

        public static readonly RoutedCommand ImportBCP = new RoutedCommand("ImportBCP", typeof(B010_001_BukenMenu));

        #endregion

        #endregion

        #region (42)_ビューモデル

        #region (42-1)ActionKanriGamen(管理画面)

        /// <summary>
        /// Opens the maintenance window for masterShubetsu, or brings forward the one already
        /// opened, keeping one window per display-resource string in kanriGamenDic. kamokuCd is
        /// passed on only for YOSHIKI_3_JUTSUGO and is ignored for every other kind. Being async
        /// void, the method returns to its caller at the first await, which only the GAIKUKAN
        /// creation path reaches. Callers cannot wait for the window to appear or catch exceptions
        /// thrown by this method.
        /// </summary>
        private async void ActionKanriGamen(FnCommonConstant.MASTER_SHUBETSU masterShubetsu,FnCommonConstant.YOBIDASHI_MODE mode, int? kamokuCd = null)
        {
            // Read mode is rejected before the kind is examined, so in that mode no window of any
            // kind is created or reused. Passing this window as owner makes the warning modal to
            // it.
            if (mode == FnCommonConstant.YOBIDASHI_MODE.MODE_READ)
            {
                MessageBox.Show(this, Resource.Message.EB010_032, Resource.Display.WIN_B010_001, MessageBoxButton.OK, MessageBoxImage.Warning);
                return;
            }

            string windisp = null;
            // Only the twelve kinds listed below produce a key. The key is the text of the display
            // resource, not its property name, so two kinds resolving to equal text would share
            // one stored window. For example, KYGK_MENSEKI and KYGK_MENSEKI_MATSURI read
            // WIN_Z160_001 and WIN_Z160_002 and so get separate windows.
            switch (masterShubetsu)
            {
                case FnCommonConstant.MASTER_SHUBETSU.TANITANKA:
                    windisp = Resource.Display.WIN_Z050_001;
                    break;
                case FnCommonConstant.MASTER_SHUBETSU.SUGATAZU:
                    windisp = Resource.Display.WIN_Z070_001;
                    break;
                case FnCommonConstant.MASTER_SHUBETSU.TATEGU:
                    windisp = Resource.Display.WIN_Z080_001;
                    break;
                case FnCommonConstant.MASTER_SHUBETSU.KOZO:
                    windisp = Resource.Display.WIN_Z090_001;
                    break;
                case FnCommonConstant.MASTER_SHUBETSU.TATEGU_ERECTTION:
                    windisp = Resource.Display.WIN_Z100_001;
                    break;
                case FnCommonConstant.MASTER_SHUBETSU.YOTO:
                    windisp = Resource.Display.WIN_Z110_001;
                    break;
                case FnCommonConstant.MASTER_SHUBETSU.GAIYO_COMMIT:
                    windisp = Resource.Display.WIN_Z140_001;
                    break;
                case FnCommonConstant.MASTER_SHUBETSU.ENCHANGE_RATE:
                    windisp = Resource.Display.WIN_Z150_001;
                    break;
                case FnCommonConstant.MASTER_SHUBETSU.KYGK_MENSEKI:
                    windisp = Resource.Display.WIN_Z160_001;
                    break;
                case FnCommonConstant.MASTER_SHUBETSU.KYGK_MENSEKI_MATSURI:
                    windisp = Resource.Display.WIN_Z160_002;
                    break;
                case FnCommonConstant.MASTER_SHUBETSU.YOSHIKI_3_JUTSUGO:
                    windisp = Resource.Display.WIN_Z130_001;
                    break;
                // GAIKUKAN is keyed by a Z300 display resource. It is also the one kind later
                // created through S120_001_TaniMaster instead of a Z-series screen.
                case FnCommonConstant.MASTER_SHUBETSU.GAIKUKAN:
                    windisp = Resource.Display.WIN_Z300_001;
                    break;
            }

            // 画面のない種別は何も開かない（C010 の MeishoMasterRequest と同じ）
            if (windisp == null)
            {
                return;
            }

            // The entry stored under the key is either a live window or null. Only a null entry
            // leads to a new window being created below. Otherwise the stored window is reused as
            // it is, with no check of its kind or mode.
            Window win = this.kanriGamenDic[windisp]; 
            if (win == null)
            {
                // The factory is chosen as follows. GAIKUKAN awaits S120_001_TaniMaster.Execute
                // with a null first argument, ReadWrite mode and this window. YOSHIKI_3_JUTSUGO
                // goes to Z130_001_ShiageKikaku, and every other mapped kind goes to
                // Z040_001_MeishoMaster. For example, TATEGU is neither of the first two, so it
                // takes the Z040 branch under key WIN_Z080_001.
                if (masterShubetsu == FnCommonConstant.MASTER_SHUBETSU.GAIKUKAN)
                {
                    win = await S120_001_TaniMaster.Execute(null,FnCommonConstant.TANI_SHORI_MODE.ReadWrite, this);
                }
                else if((masterShubetsu != FnCommonConstant.MASTER_SHUBETSU.YOSHIKI_3_JUTSUGO))
                {
                    // Z040_001_MeishoMaster receives the kind itself, so this one branch serves
                    // ten different kinds, each stored under its own key.
                    win = Z040_001_MeishoMaster.Execute(this, masterShubetsu);
                }
                else
                {
                    // This is the only branch that forwards kamokuCd, and it does so only when
                    // creating the window. A stored window is later reused whatever kamokuCd the
                    // caller passes.
                    win = Z130_001_ShiageKikaku.Execute(this, masterShubetsu,kamokuCd);
                }
                // The factory's result is stored even when it is null. In that case the next call
                // for this key finds null again and retries creation rather than being blocked.
                this.kanriGamenDic[windisp] = win;
            }

            // This check covers a factory that returned no window. In that case nothing is shown
            // and no error is raised.
            if (win != null)
            {
                // A stored window may have been minimized since it was opened. Setting it back to
                // Normal before Activate makes it visible again, while a maximized or normal
                // window keeps its current state.
                if(win.WindowState == WindowState.Minimized)
                    win.WindowState = WindowState.Normal;
                win.Activate(); //画面にフォーカスを
            }
        }

        #endregion

        #endregion
    }
}

/*
 * Registers the menu window's routed commands with their Executed and CanExecute handlers. The
 * file also holds three helpers for the rest of the class. Nearly every command uses
 * refModeCanExecute, which disables it while the client's database connection is in reference
 * mode. OutputBuken uses Buken_CanExecute instead. VersionInfo, SystemLoginInfo, DataUsedCheck,
 * ShowFAQ, ShowRequestForm, ShowUserPage and ShowChatBot get no CanExecute handler, so WPF treats
 * them as always enabled, even in reference mode. compareClienServerVersion checks the
 * serverVersion field against the running assembly's file version, and applyWindowState sets
 * maximized or normal size from a user setting.
 */
using System.Windows;
using System.Windows.Input;
using IG_CLIENT_CUSTOM;
using KFnDObject = SOLREMEX.DataObject;
using KDObj = SOLREMEX.DataObject.DObject;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// メニュー画面
    /// </summary>
    public partial class B010_001_BukenMenu : KXamRibbonWindow
    {
        # region Command バインド
        /// <summary>
        /// Commandバインド
        /// </summary>
        private void initCommandBindings()
        {
            // 建物データ更新保存
            CommandBindings.Add(new CommandBinding(
              FukugenSaveData,
               FukugenSaveData_Executed,
               refModeCanExecute)
            );

            // 建物データ削除
            CommandBindings.Add(new CommandBinding(
                DelSaveData,
               DelSaveData_Executed,
               refModeCanExecute)
            );

            // 現図面を建物対象へ複写。
            CommandBindings.Add(new CommandBinding(
                CopyZumen,
               CopyZumen_Executed,
               refModeCanExecute)
            );

            // 現図面を削除
            CommandBindings.Add(new CommandBinding(
                DelZumen,
               DelZumen_Executed,
               refModeCanExecute)
            );

            // 現図面を保存
            CommandBindings.Add(new CommandBinding(
                AshukuHozonZumen,
               AshukuHozonZumen_Executed,
               refModeCanExecute)
            );

            // 現図面を開く
            CommandBindings.Add(new CommandBinding(
                AshukuReadZumen,
               AshukuReadZumen_Executed,
               refModeCanExecute)
            );

            // 現図面の名称を変更
            CommandBindings.Add(new CommandBinding(
                RenameZumen,
               RenameZumen_Executed,
               refModeCanExecute)
            );

            // 納入仕様書計上名称マスタメンテナンス
            CommandBindings.Add(new CommandBinding(
                MainteShiageMeisho,
               MainteShiageMeisho_Executed,
               refModeCanExecute)
            );

            // 単位マスタメンテナンス
            CommandBindings.Add(new CommandBinding(
                MainteTani,
               MainteTani_Executed,
               refModeCanExecute)
            );

            // 用途マスタメンテナンス
            CommandBindings.Add(new CommandBinding(
                MainteYoto,
               MainteYoto_Executed,
               refModeCanExecute)
            );

            // 構造記号マスタメンテナンス
            CommandBindings.Add(new CommandBinding(
                MainteKozo,
               MainteKozo_Executed,
               refModeCanExecute)
            );

            // 納入リストケ項目マスタメンテナンス
            CommandBindings.Add(new CommandBinding(
                MainteShiageList,
               MainteShiageList_Executed,
               refModeCanExecute)
            );

            // 形立図マスタメンテナンス
            CommandBindings.Add(new CommandBinding(
                MainteSugatazu,
               MainteSugatazu_Executed,
               refModeCanExecute )
            );

            // 自由座標
            CommandBindings.Add(new CommandBinding(
                MainteTategu,
               MainteTategu_Executed,
               refModeCanExecute)
            );
            
            // 学習
            CommandBindings.Add(new CommandBinding(
                MainteGakushu,
               MainteGakushu_Executed,
               refModeCanExecute )
            );

            // ログインユーザーの切替
            CommandBindings.Add(new CommandBinding(
                SeteiLoginUser,
               SeteiLoginUser_Executed,
               refModeCanExecute )
            );

            // 納入仕様書グループ.mdb メンテナンス
            CommandBindings.Add(new CommandBinding(
                MainteShiageGroup,
                MainteShiageGroup_Executed,
                refModeCanExecute)
            );

            // 形状関連マスタメンテナンス
            CommandBindings.Add(new CommandBinding(
                MainteShiageKikakuKanren,
                MainteShiageKikakuKanren_Executed,
                refModeCanExecute)
            );

            // 納入仕様書計上名称 複写
            CommandBindings.Add(new CommandBinding(
                CopyShiageMeisho,
               CopyShiageMeisho_Executed,
               refModeCanExecute)
            );

            // 納入リスト項目を複写。
            CommandBindings.Add(new CommandBinding(
                CopyShiageList,
               CopyShiageList_Executed,
               refModeCanExecute)
            );

            // 納入仕様書計上名称 削除
            CommandBindings.Add(new CommandBinding(
                DelShiageMeisho,
               DelShiageMeisho_Executed,
               refModeCanExecute)
            );

            // 納入リスト項目 削除
            CommandBindings.Add(new CommandBinding(
                DelShiageList,
               DelShiageList_Executed,
               refModeCanExecute)
            );

            // 納入仕様書計上名称 名前変更
            CommandBindings.Add(new CommandBinding(
                RenameShiageMeisho,
               RenameShiageMeisho_Executed,
               refModeCanExecute)
            );

            // 納入リスト項目 名前変更
            CommandBindings.Add(new CommandBinding(
                RenameShiageList,
               RenameShiageList_Executed,
               refModeCanExecute)
            );

            // 納入仕様書計上名称 保存
            CommandBindings.Add(new CommandBinding(
                AshukuHozonShiageMeisho,
               AshukuHozonShiageMeisho_Executed,
               refModeCanExecute)
            );

            // 納入リスト項目 保存
            CommandBindings.Add(new CommandBinding(
                AshukuHozonShiageList,
               AshukuHozonShiageList_Executed,
               refModeCanExecute)
            );

            // 納入仕様書計上名称＋納入リスト項目 保存
            CommandBindings.Add(new CommandBinding(
                AshukuHozonSystem,
               AshukuHozonSystem_Executed,
               refModeCanExecute)
            );

            // 納入仕様書計上名称 開く
            CommandBindings.Add(new CommandBinding(
                AshukuReadShiageMeisho,
               AshukuReadShiageMeisho_Executed,
               refModeCanExecute)
            );

            // 納入リスト項目 開く
            CommandBindings.Add(new CommandBinding(
                AshukuReadShiageList,
               AshukuReadShiageList_Executed,
               refModeCanExecute)
            );

            // 納入仕様書計上名称＋納入リスト項目 開く
            CommandBindings.Add(new CommandBinding(
                AshukuReadSystem,
               AshukuReadSystem_Executed,
               refModeCanExecute)
            );

            // 納入仕様書復帰マスタ取り込み
            CommandBindings.Add(new CommandBinding(
                ShufukuMaster,
               ShufukuMaster_Executed,
               refModeCanExecute)
            );

            // マスタ廃棄データの削除
            CommandBindings.Add(new CommandBinding(
                ClearMasterHaita,
               ClearMasterHaita_Executed,
               refModeCanExecute)
            );

            // IFC読込
            CommandBindings.Add(new CommandBinding(
                InputIfc,
               InputIfc_Executed,
               refModeCanExecute)
            );

            // 建物データ
            CommandBindings.Add(new CommandBinding(
                DirectBuken,
               DirectBuken_Executed,
               refModeCanExecute)
            );

            // 納入仕様書計上名称
            CommandBindings.Add(new CommandBinding(
                DirectMeisho,
               DirectMeisho_Executed,
               refModeCanExecute)
            );

            // 納入リスト項目
            CommandBindings.Add(new CommandBinding(
                DirectListFile,
               DirectListFile_Executed,
               refModeCanExecute)
            );

            // 納入仕様書計上名称＋納入リスト項目
            CommandBindings.Add(new CommandBinding(
                DirectSystem,
               DirectSystem_Executed,
               refModeCanExecute)
            );

            // （非推奨）建物データを開く
            CommandBindings.Add(new CommandBinding(
                ReadAshukuBuken,
               ReadAshukuBuken_Executed,
               refModeCanExecute)
            );

            // （非推奨）納入仕様書計上名称を開く
            CommandBindings.Add(new CommandBinding(
                ReadAshukuMeisho,
               ReadAshukuMeisho_Executed,
               refModeCanExecute)
            );

            // （非推奨）納入リストファイル名を開く
            CommandBindings.Add(new CommandBinding(
                ReadAshukuListFile,
               ReadAshukuListFile_Executed,
               refModeCanExecute)
            );

            // （非推奨）納入仕様書計上名称＋納入リスト項目名 を開く
            CommandBindings.Add(new CommandBinding(
                ReadAshukuSystem,
               ReadAshukuSystem_Executed,
               refModeCanExecute)
            );

            // 建物データ
            CommandBindings.Add(new CommandBinding(
                OutputBuken,
               OutputBuken_Executed,
               Buken_CanExecute)
            );

            // 納入仕様書計上名称
            CommandBindings.Add(new CommandBinding(
                OutputMeisho,
               OutputMeisho_Executed,
               refModeCanExecute)
            );

            // 納入リスト項目
            CommandBindings.Add(new CommandBinding(
                OutputListFile,
               OutputListFile_Executed,
               refModeCanExecute)
            );

            // 納入仕様書計上名称＋納入リスト項目
            CommandBindings.Add(new CommandBinding(
                OutputSystem,
               OutputSystem_Executed,
               refModeCanExecute)
            );

            // 全体設定
            CommandBindings.Add(new CommandBinding(
                SeteiOption,
               SeteiOption_Executed,
               refModeCanExecute)
            );

            // 計算条件設定
            CommandBindings.Add(new CommandBinding(
                SeteiKeisanJoken,
               SeteiKeisanJoken_Executed,
               refModeCanExecute)
            );

            // 自動演算設定
            CommandBindings.Add(new CommandBinding(
                SeteiJidoEnzan,
               SeteiJidoEnzan_Executed,
               refModeCanExecute)
            );

            // メモ入力殖設定
            CommandBindings.Add(new CommandBinding(
                SeteiMemoryShiki,
               SeteiMemoryShiki_Executed,
               refModeCanExecute)
            );

            // 概要設計書コメント
            CommandBindings.Add(new CommandBinding(
                SeteiGaiyoComment,
               SeteiGaiyoComment_Executed,
               refModeCanExecute)
            );

            // コンパスファイル出力設定
            CommandBindings.Add(new CommandBinding(
                SeteiOutputCompassText,
               SeteiOutputCompassText_Executed,
               refModeCanExecute)
            );

            // プリントアウト
            CommandBindings.Add(new CommandBinding(
                SeteiPrintOut,
               SeteiPrintOut_Executed,
               refModeCanExecute)
            );

            // 不整合チェック
            CommandBindings.Add(new CommandBinding(
                CheckFuseigo,
               CheckFuseigo_Executed,
               refModeCanExecute)
            );

            // バージョン情報
            CommandBindings.Add(new CommandBinding(
                VersionInfo,
               VersionInfo_Executed)
            );

            // オプション品番
            CommandBindings.Add(new CommandBinding(
                OptionCode,
               OptionCode_Executed,
               refModeCanExecute
            ));

            // セッション情報
            CommandBindings.Add(new CommandBinding(
                SystemLoginInfo,
               SystemLoginInfo_Executed)
            );

            // データ利用状況確認
            CommandBindings.Add(new CommandBinding(
                DataUsedCheck,
               DataUsedCheck_Executed)
            );

            // FAQ
            CommandBindings.Add(new CommandBinding(
                ShowFAQ,
               ShowFAQ_Executed)
            );
            // お問い合わせ
            CommandBindings.Add(new CommandBinding(
                ShowRequestForm,
               ShowRequestForm_Executed)
            );
            // マニュアルサイト
            CommandBindings.Add(new CommandBinding(
                ShowUserPage,
               ShowUserPage_Executed)
            );
            // チャットボット
            CommandBindings.Add(new CommandBinding(
                ShowChatBot,
               ShowChatBot_Executed)
            );

            // 現図面を保存
            CommandBindings.Add(new CommandBinding(
                AshukuDockingZumen,
               AshukuDockingZumen_Executed,
               refModeCanExecute)
            );

            // 帳票情報＞建物データを読込
            CommandBindings.Add(new CommandBinding(
                DirectReadFNSSBuken,
               DirectReadFNSSBuken_Executed,
               refModeCanExecute)
            );
            // 帳票情報＞仕様書計上名称を読込
            CommandBindings.Add(new CommandBinding(
                DirectReadFNSSMeisho,
               DirectReadFNSSMeisho_Executed,
               refModeCanExecute)
            );
            // 帳票情報＞仕様書計上名称＋リスト項目を読込
            CommandBindings.Add(new CommandBinding(
                DirectReadFNSSListFile,
               DirectReadFNSSListFile_Executed,
               refModeCanExecute)
            );
            // 帳票情報＞建物＋仕様書計上名称＋リスト項目を読込
            CommandBindings.Add(new CommandBinding(
                DirectReadFNSSSystem,
               DirectReadFNSSSystem_Executed,
               refModeCanExecute)
            );

            // 帳票情報＞建物データを開く
            CommandBindings.Add(new CommandBinding(
                AshukuReadFNSSBuken,
               AshukuReadFNSSBuken_Executed,
               refModeCanExecute)
            );
            // 帳票情報＞仕様書計上名称を開く
            CommandBindings.Add(new CommandBinding(
                AshukuReadFNSSMeisho,
               AshukuReadFNSSMeisho_Executed,
               refModeCanExecute)
            );
            // 帳票情報＞仕様書計上名称＋リスト項目名を開く
            CommandBindings.Add(new CommandBinding(
                AshukuReadFNSSListFile,
               AshukuReadFNSSListFile_Executed,
               refModeCanExecute)
            );
            // 帳票情報＞建物＋仕様書計上名称＋リスト項目名を開く
            CommandBindings.Add(new CommandBinding(
                AshukuReadFNSSSystem,
               AshukuReadFNSSSystem_Executed,
               refModeCanExecute)
            );

            // 帳票情報＞建物データを保存
            CommandBindings.Add(new CommandBinding(
                AhukuHozonFNSSBuken,
               AhukuHozonFNSSBuken_Executed,
               refModeCanExecute)
            );
            // 帳票情報＞仕様書計上名称を保存
            CommandBindings.Add(new CommandBinding(
                AhukuHozonFNSSMeisho,
               AhukuHozonFNSSMeisho_Executed,
               refModeCanExecute)
            );
            // 帳票情報＞仕様書計上名称＋リスト項目名を保存
            CommandBindings.Add(new CommandBinding(
                AhukuHozonFNSSListFile,
               AhukuHozonFNSSListFile_Executed,
               refModeCanExecute)
            );
            // 帳票情報＞建物＋仕様書計上名称＋リスト項目名を保存
            CommandBindings.Add(new CommandBinding(
                AhukuHozonFNSSSystem,
               AhukuHozonFNSSSystem_Executed,
               refModeCanExecute)
            );

            // 物件比較データを開く
            CommandBindings.Add(new CommandBinding(
                Bukenhikaku,
                CallBukenHikakuDataBtnClick,
                refModeCanExecute)
            );
            // 納入仕様書計上名称＋納入リスト項目 複写
            CommandBindings.Add(new CommandBinding(
                CopyNrs,
               CopyNrs_Executed,
               refModeCanExecute)
            );
            // 納入仕様書計上名称＋納入リスト項目 削除
            CommandBindings.Add(new CommandBinding(
                DelNrs,
               DelNrs_Executed,
               refModeCanExecute)
            );
            // 納入仕様書計上名称＋納入リスト項目 保存
            CommandBindings.Add(new CommandBinding(
                AshukuHozonNrs,
               AshukuHozonNrs_Executed,
               refModeCanExecute)
            );
            // 納入仕様書計上名称＋納入リスト項目 開く
            CommandBindings.Add(new CommandBinding(
                AshukuReadNrs,
               AshukuReadNrs_Executed,
               refModeCanExecute)
            );
            // 納入仕様書計上名称＋納入リスト項目 名前変更
            CommandBindings.Add(new CommandBinding(
                RenameNrs,
               RenameNrs_Executed,
               refModeCanExecute)
            );
            // 納入仕様書 + リスト複写 
            CommandBindings.Add(new CommandBinding(
                CopyRss,
               CopyRss_Executed,
               refModeCanExecute)
            );
            // 納入仕様書 + リスト削除 
            CommandBindings.Add(new CommandBinding(
                DelRss,
               DelRss_Executed,
               refModeCanExecute)
            );
            // 納入仕様書 + リスト項目 保存
            CommandBindings.Add(new CommandBinding(
                AshukuHozonRss,
               AshukuHozonRss_Executed,
               refModeCanExecute)
            );
            // 納入仕様書 + リスト項目 開く
            CommandBindings.Add(new CommandBinding(
                AshukuReadRss,
               AshukuReadRss_Executed,
               refModeCanExecute)
            );
            // 納入仕様書 + リスト項目 名前変更
            CommandBindings.Add(new CommandBinding(
                RenameRss,
               RenameRss_Executed,
               refModeCanExecute)
            );
            // BCP出力
            CommandBindings.Add(new CommandBinding(
                ExportBCP,
               ExportBCP_Executed,
               refModeCanExecute)
            );

            // BCP取込
            CommandBindings.Add(new CommandBinding(
                ImportBCP,
               ImportBCP_Executed,
               refModeCanExecute)
            );

        }


        /// <summary>
        /// 参照モードで無効になるコマンドに対するCanExecute
        /// </summary>
        /// <param name="sender">w</param>
        /// <param name="e">e</param>
        private void refModeCanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // 参照モードの場合押下不許可
            if (KFnDObject.DObject.DObjDBConnectionInfo.IsReferenceModeClient)
            {
                // The reference-mode flag is read again on every query and is not cached. If it
                // changes, the bound ribbon items and buttons update the next time WPF re-queries
                // commands, for example after focus or keyboard input or a call to
                // CommandManager.InvalidateRequerySuggested. While CanExecute is false, WPF greys
                // out controls bound to the command and does not raise its Executed handler. This
                // is why the Executed handlers wired to refModeCanExecute are never reached in
                // reference mode.
                e.CanExecute = false;
            }
            else
            {
                // This branch must set true explicitly, because
                // CanExecuteRoutedEventArgs.CanExecute starts as false. If the else branch were
                // dropped, every command bound to refModeCanExecute would stay disabled in normal
                // mode as well. Commands registered without a CanExecute handler skip this method
                // completely, so this flag has no effect on them.
                e.CanExecute = true;
            }
        }
        #endregion

        /// <summary>
        /// 自身が保持しているアセンブリのバージョンとサーバー側のバージョンを比較し、不一致の場合は通知する。
        /// </summary>
        private void compareClienServerVersion() 
        {
            var v = serverVersion;
            // This reads the Win32 file version resource of the assembly that contains this code,
            // taken from its path on disk. That value comes from the file version attribute, not
            // from the assembly version used for binding, so the server value must use the same
            // format. FileVersion is null if the file has no version resource, and that also ends
            // up as a mismatch unless serverVersion is null too.
            var c = System.Diagnostics.FileVersionInfo.GetVersionInfo(System.Reflection.Assembly.GetExecutingAssembly().Location).FileVersion;

            // バージョンが一致しない場合
            if (v != c)
            {
                // バージョン不一致を通知
                System.Windows.MessageBox.Show(this, K_FN_CLIENT.Resource.Message.IB010_034, K_FN_CLIENT.Resource.Display.WIN_B010_001, MessageBoxButton.OK, MessageBoxImage.Asterisk);
                // 参照モードの場合、画面を閉じる。
                if (KDObj.DObjDBConnectionInfo.IsReferenceModeClient)
                {
                    // The message box above is modal and owned by this window, so Close runs only
                    // after the user presses OK. A client in reference mode with a mismatched
                    // version is therefore shut after the notice. A normal-mode client keeps the
                    // window open and can carry on working with the different version.
                    this.Close();
                }
            }
        }


        /// <summary>
        /// 画面サイズの調整
        /// </summary>
        private void applyWindowState()
        {
            // 初期ウィンドウサイズ：元データの表示切替
            bool bInitSize = K_FN_CLIENT.Properties.Settings.Default.BUKEN_MENU_INIT_SIZE;
            // The setting is read from the application's user settings each time this method runs,
            // so changing it takes effect the next time the method is called. True maximizes the
            // window to fill the screen. False restores normal state, which uses whatever size and
            // position the window already has. The comparison with true is the same as testing the
            // bool directly.
            if (bInitSize == true)
            {
                // フルスクリーンサイズ
                this.WindowState = WindowState.Maximized;
            }
            else
            {
                // 標準サイズ
                this.WindowState = WindowState.Normal;
            }
        }
    }
}

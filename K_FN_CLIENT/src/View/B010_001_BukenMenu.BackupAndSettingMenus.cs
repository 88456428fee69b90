/*
 * Wires the window's ribbon and menu commands for backup, restore, direct editing, file output,
 * settings, help pages and data imports and exports to the screens that carry them out. Most
 * handlers hand this window and a processing code or mode constant to a screen's static Execute
 * method. Handlers that can change property data wait for a boolean result and reload the property
 * list through refreshBukenList only when it is true. Buken_CanExecute decides whether the
 * property commands are enabled. The grid's key handler routes Ctrl shortcuts to those same
 * commands. The comparison handler runs a login step, saves the returned connection values to user
 * settings, opens the comparison window, and always stops the login afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO.Compression;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using Infragistics.Windows.DataPresenter.Events;
using IG_CLIENT_CUSTOM;
using K_FN_CLIENT.Resource;
using K_FN_CLIENT.Utility;
using K_FN_CLIENT.View;
using SOLREMEX;
using SOLREMEX.Constant;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.UserDataType;
using RALVELOR;
using BRATEFEN.Utility;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// B010_001_BukenMenu.xaml の相互作用ロジック
    /// </summary>
    public partial class B010_001_BukenMenu : KXamRibbonWindow
    {
        /// <summary>
        /// 発注一覧名称変更メニューの実行時の処理を行います。
        /// </summary>
        private void RenameShiageList_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // The rename, save and restore handlers for the name master and order list all call
            // S400_001_MasterManagement.Execute and differ only in the S_SHORI_KBN code they pass,
            // so a new entry of this kind needs only a new code.
            S400_001_MasterManagement.Execute(this, FnCommonConstant.S_SHORI_KBN.RENAME_SHIAGE_LIST);
        }

        /// <summary>
        /// 名称マスタ保存(名称マスタ編集)メニューの実行時の処理を行います。
        /// </summary>
        private void AshukuHozonShiageMeisho_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            S400_001_MasterManagement.Execute(this, FnCommonConstant.S_SHORI_KBN.ASHUKU_HOZON_SHIAGE_MEISHO);
        }

        /// <summary>
        /// 発注一覧保存(発注一覧ファイル作成)メニューの実行時の処理を行います。
        /// </summary>
        private void AshukuHozonShiageList_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            S400_001_MasterManagement.Execute(this, FnCommonConstant.S_SHORI_KBN.ASHUKU_HOZON_SHIAGE_LIST);
        }

        /// <summary>
        /// システム保存（システム設定編集）メニューの実行時の処理を行います。
        /// </summary>
        private void AshukuHozonSystem_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // System-settings save and restore go to S500_001_SystemMasterManagement instead of
            // S400_001_MasterManagement, with their own S_SHORI_KBN code.
            S500_001_SystemMasterManagement.Execute(this, FnCommonConstant.S_SHORI_KBN.ASHUKU_HOZON_SYSTEM);
        }

        /// <summary>
        /// 名称マスタ復元メニューの実行時の処理を行います。
        /// </summary>
        private void AshukuReadShiageMeisho_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            S400_001_MasterManagement.Execute(this, FnCommonConstant.S_SHORI_KBN.ASHUKU_READ_SHIAGE_MEISHO);
        }

        /// <summary>
        /// 発注一覧復元メニューの実行時の処理を行います。
        /// </summary>
        private void AshukuReadShiageList_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            S400_001_MasterManagement.Execute(this, FnCommonConstant.S_SHORI_KBN.ASHUKU_READ_SHIAGE_LIST);
        }

        /// <summary>
        /// システム復元メニューの実行時の処理を行います。
        /// </summary>
        private void AshukuReadSystem_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            S500_001_SystemMasterManagement.Execute(this, FnCommonConstant.S_SHORI_KBN.ASHUKU_READ_SYSTEM);
        }

        /// <summary>
        /// 集複(情報マスタリンク用ファイル出力）メニューの実行時の処理を行います。
        /// </summary>
        private async void ShufukuMaster_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // DObject のチューニング実装対応
            IEnumerable<UdtBukenKanri> bList = this.bukenList;

            // The awaited Execute takes no arguments, so the handler finishes only when that task
            // completes. Because the handler is async void, an exception from this await is raised
            // on the UI dispatcher, not returned to the command.
            await S800_001_MasterRestore.Execute();
        }

        /// <summary>
        /// 情報マスタまる写し解除メニューの実行時の処理を行います。
        /// </summary>
        private async void ClearMasterHaita_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // DObject のチューニング実装対応
            IEnumerable<UdtBukenKanri> bList = this.bukenList;

            // Same pattern as the master-restore handler: awaits a parameterless Execute and does
            // not reload the property list afterwards.
            await S700_001_HaitaInfClear.Execute();
        }

        /// <summary>
        /// 物件メンテ（物件直接編集）メニューの実行時の処理を行います。
        /// </summary>
        private async void DirectBuken_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // DObject のチューニング実装対応
            IEnumerable<UdtBukenKanri> bList = this.bukenList;

            // Delegates to Menu_BukenDB_Executed, defined elsewhere in this partial class, and
            // calls it directly without awaiting anything.
            this.Menu_BukenDB_Executed();
        }

        /// <summary>
        /// 名称マスタメンテ（名称直接編集）メニューの実行時の処理を行います。
        /// </summary>
        private void DirectMeisho_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // The name-master and order-list direct edits share R560_001_MasterDB.Execute and are
            // told apart only by the OUTSIDE_MASTER_SHUBETSU value.
            R560_001_MasterDB.Execute(this, FnCommonConstant.OUTSIDE_MASTER_SHUBETSU.SHIAGE_MEISHO);
        }

        /// <summary>
        /// 発注一覧メンテ（発注一覧直接編集）メニューの実行時の処理を行います。
        /// </summary>
        private void DirectListFile_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            R560_001_MasterDB.Execute(this, FnCommonConstant.OUTSIDE_MASTER_SHUBETSU.SHIAGE_LIST);
        }

        /// <summary>
        /// システムメンテ（システム設定直接編集）メニューの実行時の処理を行います。
        /// </summary>
        private void DirectSystem_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // System-settings direct editing has its own screen, which takes only this window and
            // no type code.
            R580_001_SystemMasterDB.Execute(this);
        }

        /// <summary>
        /// 物件読込(物件情報の読込）メニューの実行時の処理を行います。
        /// </summary>
        private async void ReadAshukuBuken_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // DObject のチューニング実装対応
            IEnumerable<UdtBukenKanri> bList = this.bukenList;

            // Reuses the property-input handler of this partial class, so this menu entry and that
            // one share one import path.
            this.Menu_BukenInput_Executed();
        }

        /// <summary>
        /// 名称マスタ復元メニューの実行時の処理を行います。
        /// </summary>
        private void ReadAshukuMeisho_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Each restore entry for names, order list and system settings opens its own input
            // screen with this window as the only argument.
            R520_001_InputMeishoMasterFile.Execute(this);
        }

        /// <summary>
        /// 発注一覧復元メニューの実行時の処理を行います。
        /// </summary>
        private void ReadAshukuListFile_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            R530_001_InputShiageListFile.Execute(this);
        }

        /// <summary>
        /// システム復元メニューの実行時の処理を行います。
        /// </summary>
        private void ReadAshukuSystem_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            R540_001_InputSystemMasterFile.Execute(this);
        }

        /// <summary>
        /// ファイル出力 - 物件一覧の実行時の処理を行います。
        /// </summary>
        private async void OutputBuken_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // DObject のチューニング実装対応
            IEnumerable<UdtBukenKanri> bList = this.bukenList;

            // Reuses the property CSV handler of this partial class, so property file output and
            // that menu entry behave the same.
            this.Menu_BukenCSV_Executed();
        }

        /// <summary>
        /// ファイル出力 - 名称マスタの実行時の処理を行います。
        /// </summary>
        private async void OutputMeisho_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // DObject のチューニング実装対応
            IEnumerable<UdtBukenKanri> bList = this.bukenList;

            // The name, order-list and system file outputs each call a dedicated CSV output screen
            // with only this window. None of them reloads the property list afterwards.
            R420_001_OutputMeishoMasterCSVFile.Execute(this);
        }

        /// <summary>
        /// ファイル出力 - 発注一覧ファイルの実行時の処理を行います。
        /// </summary>
        private async void OutputListFile_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // DObject のチューニング実装対応
            IEnumerable<UdtBukenKanri> bList = this.bukenList;

            R430_001_OutputShiageListCSVFile.Execute(this);
        }

        /// <summary>
        /// ファイル出力 - システム設定情報ファイルの実行時の処理を行います。
        /// </summary>
        private async void OutputSystem_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // DObject のチューニング実装対応
            IEnumerable<UdtBukenKanri> bList = this.bukenList;

            R440_001_OutputSystemMasterCSVFile.Execute(this);
        }

        /// <summary>
        /// 基本設定 - 基本情報の実行時の処理を行います。
        /// </summary>
        private void SeteiOption_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Looks for an open settings window among all of the application's windows.
            // FirstOrDefault gives null when none is open.
            W020_001_SettingOption orgOption = Application.Current.Windows.OfType<W020_001_SettingOption>().FirstOrDefault();

            if (orgOption != null)
            {
                // With one already open, returns without opening a second one, so at most one
                // settings window exists at a time. The existing one is not brought to the front
                // here.
                return;
            }

            W020_001_SettingOption.Execute(this);
        }

        /// <summary>
        /// 基本設定 - 使用者専用画面
        /// 使用者専用画面1 の実行時の処理を行います。
        /// </summary>
        private async void SeteiKeisanJoken_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // DObject のチューニング実装対応
            IEnumerable<UdtBukenKanri> bList = this.bukenList;

            // Passes the current property list to the condition screen, so that screen works on
            // the entries this window holds when the command runs.
            W030_001_SettingCondition.Execute(this, bList);
        }

        /// <summary>
        /// 自動演算条件設定メニューの実行時の処理を行います。
        /// </summary>
        private void SeteiJidoEnzan_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // The automatic calculation, memory formula, summary comment, text output and printout
            // settings handlers each open their screen with this window only. None of them
            // refreshes anything afterwards.
            W050_001_AutomaticCalculationSetting.Execute(this);
        }

        /// <summary>
        /// メモリ計算式設定メニューの実行時の処理を行います。
        /// </summary>
        private void SeteiMemoryShiki_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            W060_001_MemoreFormulaSetting.Execute(this);
        }

        /// <summary>
        /// 概要コメント設定メニューの実行時の処理を行います。
        /// </summary>
        private void SeteiGaiyoComment_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            W070_001_SettingGaiyoComment.Execute(this);
        }

        /// <summary>
        /// コンパステキスト出力設定メニューの実行時の処理を行います。
        /// </summary>
        private void SeteiOutputCompassText_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            R100_001_CompassStandardTextFile.Execute(this);
        }

        /// <summary>
        /// プリントアウト情報設定メニューの実行時の処理を行います。
        /// </summary>
        private void SeteiPrintOut_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            P010_002_PrintOrderChouhyouIshiki.Execute(this);
        }

        /// <summary>
        /// 環境チェックメニューの実行時の処理を行います。
        /// </summary>
        private async void CheckFuseigo_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // DObject のチューニング実装対応
            IEnumerable<UdtBukenKanri> bList = this.bukenList;

            // Runs the mismatch check against the folder of the selected tree node. The returned
            // flag decides whether the list must be reloaded.
            if (await W110_001_DataListMismatch.Execute(this, this.selectTreeInfo.Tree.FolderPath))
            {
                // Reloads the property list only when the check reports true, so a check that
                // changes nothing leaves the grid as it is.
                await this.refreshBukenList();
            }
        }

        /// <summary>
        /// システムログインユーザ情報メニューの実行時の処理を行います。
        /// </summary>
        private async void SystemLoginInfo_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Execute is called without an owner window or any await, so the handler returns as
            // soon as the call does.
            W080_001_SystemLoginInf.Execute();
        }

        /// <summary>
        /// バージョン情報メニューの実行時の処理を行います。
        /// </summary>
        private async void VersionInfo_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // The database server version is awaited before the window is built, so the version
            // dialog opens only once that query has finished.
            Z060_010_Version versionWin = new Z060_010_Version(await this.checkSqlServerVersion());
            // Setting Owner keeps the dialog above this window in WPF and lets it close or
            // minimize along with it. ShowDialog then blocks until the user closes it.
            versionWin.Owner = this;
            versionWin.ShowDialog();
        }

        /// <summary>
        /// K-Filer、物件選択システム よくある質問ページ表示
        /// </summary>
        private void ShowFAQ_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Hands a web page address to Process.Start so the shell opens it in the default
            // browser. The handlers that follow do the same for other pages.
            Process.Start("https://www.vendor.example/selvodor/use/faq/index.html");
        }

        /// <summary>
        /// K-Filerチーム お問い合わせメールフォーム表示
        /// </summary>
        private void ShowRequestForm_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            Process.Start("https://regist02.smp.ne.jp/regist/is?SMPFORM=YOUR_FORM_ID");
        }

        /// <summary>
        /// ユーザ専用画面　表示
        /// </summary>
        private void ShowUserPage_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            Process.Start("https://www.vendor.example/selvodor/use/support_user/index.html");
        }

        /// <summary>
        /// チャットボット　表示
        /// </summary>
        private void ShowChatBot_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            Process.Start("https://www.vendor.example/selvodor/index.html");
        }

        /// <summary>
        /// 占有状態チェックメニューの実行時の処理を行います。
        /// </summary>
        private async void DataUsedCheck_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // DObject のチューニング実装対応
            IEnumerable<UdtBukenKanri> bList = this.bukenList;

            // Opens the data usage check as a modal dialog owned by this window and discards it
            // once closed. It reads no result.
            new C160_001_ShiyoDataYoryoKakunin() { Owner = this }.ShowDialog();
        }

        /// <summary>
        /// 案内図および配置図データファイルを出力すためのオプションコードを入力するウィンドウを開く
        /// </summary>
        private void OptionCode_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // Opens the option code input window for this window.
            B010_002_InputOptionCode.Execute(this);
        }

        /// <summary>
        /// 物件関連コマンドの実行可否を判定します。
        /// </summary>
        private void Buken_CanExecute(object sender, CanExecuteRoutedEventArgs e)
        {
            // In reference mode every property command is disabled, whatever the tab and list
            // state.
            if (DObjDBConnectionInfo.IsReferenceModeClient)
            {
                e.CanExecute = false;
                return;
            }

            // Only a Collapsed tab disables the commands, so a Hidden tab with, for example, three
            // bound rows still gives true. An empty bindList always gives false.
            e.CanExecute = (bukenTab.Visibility != Visibility.Collapsed && bindList.Count() > 0);
        }

        /// <summary>
        /// Maps Ctrl+C, Ctrl+S and Ctrl+V in the property grid to the copy, compressed-save and CSV
        /// output ribbon commands. The shortcuts then follow the same enable rules as the ribbon.
        /// </summary>
        private void bukenGrid_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            ICommand command = null;

            // The equality test requires Ctrl alone. Ctrl+Shift+C leaves the modifier value
            // unequal, so no command is chosen and the key reaches the grid normally.
            if (Keyboard.Modifiers == ModifierKeys.Control)
            {
                switch (e.Key)
                {
                    case Key.C:
                        command = copyBuken.Command;
                        break;
                    case Key.S:
                        command = ashukuHozonBuken.Command;
                        break;
                    case Key.V:
                        command = outputCsv.Command;
                        break;
                }
            }

            if (command != null)
            {
                // Commands are queried and run with a null parameter, so their handlers must not
                // depend on a command parameter.
                if (command.CanExecute(null))
                {
                    command.Execute(null);
                }

                // The key is marked handled even when the command is disabled. The grid's own
                // Ctrl+C or Ctrl+V handling therefore never runs for these three keys.
                e.Handled = true;
            }
        }

        /// <summary>
        /// [バックアップ]FNSSデータ保存 - システム設定
        /// </summary>
        private void AhukuHozonFNSSSystem_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // The system, order-list and name-master backups of this group reuse the S500 and S400
            // management screens with their own S_SHORI_KBN codes.
            S500_001_SystemMasterManagement.Execute(this, FnCommonConstant.S_SHORI_KBN.ASHUKU_HOZON_FNSS_SYSTEM);
        }

        /// <summary>
        /// [バックアップ]FNSSデータ保存 - 発注一覧表
        /// </summary>
        private void AhukuHozonFNSSListFile_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            S400_001_MasterManagement.Execute(this, FnCommonConstant.S_SHORI_KBN.ASHUKU_HOZON_FNSS_LIST);
        }

        /// <summary>
        /// [バックアップ]FNSSデータ保存 - 名称マスタ
        /// </summary>
        private void AhukuHozonFNSSMeisho_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            S400_001_MasterManagement.Execute(this, FnCommonConstant.S_SHORI_KBN.ASHUKU_HOZON_FNSS_MEISHO);
        }

        /// <summary>
        /// [バックアップ]FNSSデータ保存 - 物件情報
        /// </summary>
        private void AhukuHozonFNSSBuken_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // The information message is modal, so the save screen opens only after the user
            // dismisses it.
            MessageBox.Show(Message.IB010_035, this.Title, MessageBoxButton.OK, MessageBoxImage.Information);
            // The save screen receives the whole current property list together with the
            // FNSS_INPORT function type.
            B118_001_AshukuHozonBuken.Execute(this, bukenList, FnCommonConstant.BUKEN_FUNCTION_TYPE.FNSS_INPORT);
        }

        /// <summary>
        /// [復元]FNSSデータ読込 - システム設定
        /// </summary>
        private void AshukuReadFNSSSystem_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // The restore counterparts of the backups above use the same two management screens
            // with the matching READ codes.
            S500_001_SystemMasterManagement.Execute(this, FnCommonConstant.S_SHORI_KBN.ASHUKU_READ_FNSS_SYSTEM);
        }

        /// <summary>
        /// [復元]FNSSデータ読込 - 発注一覧表
        /// </summary>
        private void AshukuReadFNSSListFile_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            S400_001_MasterManagement.Execute(this, FnCommonConstant.S_SHORI_KBN.ASHUKU_READ_FNSS_LIST);
        }

        /// <summary>
        /// [復元]FNSSデータ読込 - 名称マスタ
        /// </summary>
        private void AshukuReadFNSSMeisho_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            S400_001_MasterManagement.Execute(this, FnCommonConstant.S_SHORI_KBN.ASHUKU_READ_FNSS_MEISHO);
        }

        /// <summary>
        /// [復元]FNSSデータ読込 - 物件情報
        /// </summary>
        private async void AshukuReadFNSSBuken_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // DObject のチューニング実装対応
            var checkBukenList = this.bukenList;
            // ユーザセッティング選択チェック
            if (bukenList.Count() > 0 || checkBukenList.Count() > 0)
            {
                // Runs only when the property list has at least one entry. With an empty list
                // nothing happens and no message is shown. The selected tree folder is the import
                // target.
                if (B119_001_AshukuReadBuken.Execute(this, this.selectTreeInfo.Tree.FolderPath, FnCommonConstant.BUKEN_FUNCTION_TYPE.ASHUKU_BUKEN))
                {
                    // Reloads only when the read screen returns true, so a cancelled import leaves
                    // the grid unchanged.
                    await this.refreshBukenList();
                }
            }
        }

        /// <summary>
        /// 直接編集 - FNSSシステム設定（設定直接編集)
        /// </summary>
        private void DirectReadFNSSSystem_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // The system, order-list and name-master direct reads all use R550_002_InputBukenFNSS
            // on the selected folder, chosen by the G100_007_OtherBukenSansho MODE value.
            R550_002_InputBukenFNSS.Execute(this, this.selectTreeInfo.Tree.FolderPath, G100_007_OtherBukenSansho.MODE.FNSStoFN20_SYSTEM_MASTER);
        }

        /// <summary>
        /// 直接編集 - FNSSシステム設定（登録直接編集)
        /// </summary>
        private void DirectReadFNSSListFile_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            R550_002_InputBukenFNSS.Execute(this, this.selectTreeInfo.Tree.FolderPath, G100_007_OtherBukenSansho.MODE.FNSStoFN20_SHIAGE_LIST);
        }

        /// <summary>
        /// 直接編集 - FNSSシステム設定（名称直接編集)
        /// </summary>
        private void DirectReadFNSSMeisho_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            R550_002_InputBukenFNSS.Execute(this, this.selectTreeInfo.Tree.FolderPath, G100_007_OtherBukenSansho.MODE.FNSStoFN20_MEISHO_MASTER);
        }

        /// <summary>
        /// 直接編集 - FNSSシステム設定（物件情報リンク情報)
        /// </summary>
        private async void DirectReadFNSSBuken_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // DObject のチューニング実装対応
            var bukenFNSSList = this.bukenList;
            // Unlike the three handlers above, this one awaits the result of the property-mode
            // read and uses it to decide on a reload.
            if (await R550_002_InputBukenFNSS.Execute(this, this.selectTreeInfo.Tree.FolderPath, G100_007_OtherBukenSansho.MODE.FNSStoFN20_BUKEN))
            {
                await this.refreshBukenList();
            }
        }

        /// <summary>
        /// テスト用ボタン
        /// </summary>
        private void test_click(object sender, RoutedEventArgs e)
        {
            // Creates a new CollectionUtility for each click and passes it the active property.
            // The result is not used here.
            CollectionUtility cu = new CollectionUtility();

            cu.getBukenDataForCollect(activeBuken);
        }

        /// <summary>
        /// 物件比較データ呼出処理を行います。
        /// </summary>
        private void CallBukenHikakuDataBtnClick(object sender, ExecutedRoutedEventArgs e)
        {
            // Null settings are turned into empty strings, so the login constructor never receives
            // null for these five values.
            string KBLClientId = Properties.Settings.Default.KBL_CLIENT_ID ?? string.Empty;
            string KBLPassword = Properties.Settings.Default.KBL_PASSWORD ?? string.Empty;
            string proxyDomain = Properties.Settings.Default.PROXY_DOMAIN ?? string.Empty;
            string proxyUser = Properties.Settings.Default.PROXY_USER ?? string.Empty;
            string proxyPassword = Properties.Settings.Default.PROXY_PASSWORD ?? string.Empty;

            // KBLを利用するログインウィンドウを表示する。
            string[] prodIds = { "YOUR_PRODUCT_ID" };
            // The auth flag is true only under the HASP method, and the same test also decides
            // below whether the dialog is shown.
            bool auth = ((App)Application.Current).currentAuthMethod == App.AUTH_METHOD.HASP;
            var login = new TORLEFEN.Login(
                prodId: prodIds.ToList(),
                orgClientId: KBLClientId,
                orgPassword: KBLPassword,
                orgProxyDomain: proxyDomain,
                orgProxyUserName: proxyUser,
                orgProxyPassword: proxyPassword,
                kblAuthTarget: TORLEFEN.Login.AUTH_TARGET.kFiler,
                auth: auth);

            // Outside HASP the login dialog is never shown, and login.Result is read as the
            // constructor left it.
            if (((App)Application.Current).currentAuthMethod == App.AUTH_METHOD.HASP)
            {
                login.ShowDialog();
            }

            if (!login.Result)
            {
                // Returns before the try block, so nothing is saved and the comparison window does
                // not open.
                return;
            }

            try
            {
                // Writes the values returned by the login back to user settings, and Save persists
                // them. The next run then starts with these values in the five reads above.
                Properties.Settings.Default.KBL_CLIENT_ID = login.DefClientId;
                Properties.Settings.Default.KBL_PASSWORD = login.DefPassword;
                Properties.Settings.Default.PROXY_DOMAIN = login.DefProxyDomain;
                Properties.Settings.Default.PROXY_USER = login.DefProxyUser;
                Properties.Settings.Default.PROXY_PASSWORD = login.DefProxyPassword;
                Properties.Settings.Default.Save();

                // 物件比較ウィンドウを表示する
                string fnscVarsion = "FN";
                string userName = DObjClientUserInfo.Instance.SystemUserInfo.USER_NM;
                string proxyAccess = DObjClientUserInfo.Instance.WebServiceProviderUrl;
                string instanceName = DObjClientUserInfo.Instance.DBConnection.InstanceName;
                string sqlUserName = DObjClientUserInfo.Instance.DBConnection.UserName;
                string sqlPassword = DObjClientUserInfo.Instance.DBConnection.Password;
                string oneTimePasswordKey = KHttpClient.OneTimePassGuid;
                string comId = KHttpClient.Instance.ComId;
                string buken_folder = DObjClientUserInfo.Instance.SystemUserInfo.BUKEN_FOLDER;
                bool isCloudMode = KHttpClient.IsCloudMode;
                string webServiceServerName = DObjClientUserInfo.Instance.WebServiceServerName;
                string loginUserName = KHttpClient.HashedLoginUserName;
                // The comparison window receives its database credentials, one-time password key,
                // company id and cloud flag as plain constructor arguments read at this moment.
                // ShowDialog blocks until it closes.
                var hikakuList = new K_BH_CLIENT.View.A010_001_BukenHikakuList(fnscVarsion,userName, proxyAccess, instanceName, sqlUserName, sqlPassword,  oneTimePasswordKey, comId, buken_folder, isCloudMode, webServiceServerName, loginUserName);
                hikakuList.ShowDialog();
            }
            finally
            {
                // The finally block stops the login even when saving settings or the comparison
                // window throws. That holds only for paths that got past the Result check.
                login.StopAndDeleteKbl();
                login = null;
            }
        }

        /// <summary>
        /// インポート - BCPデータ読込
        /// </summary>
        private async void ImportBCP_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // BCPデータ（圧縮物件）を選択中のフォルダへ読み込む
            if (B119_001_AshukuReadBuken.Execute(this, this.selectTreeInfo.Tree.FolderPath, FnCommonConstant.BUKEN_FUNCTION_TYPE.BCP_IMPORT))
            {
                // The import reads compressed property data into the selected folder and reloads
                // the list only when the screen returns true.
                await this.refreshBukenList();
            }
        }

        /// <summary>
        /// エクスポート - BCPデータ作成
        /// </summary>
        private void ExportBCP_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            // The export passes the full current property list to the save screen with the BCP
            // function type. It is not awaited and triggers no reload.
            B118_001_AshukuHozonBuken.Execute(this, bukenList, FnCommonConstant.BUKEN_FUNCTION_TYPE.BCP_ASHUKU_HOZON_BUKEN);
        }
    }

}

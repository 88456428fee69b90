/*
 * Hosts the main WPF window. It loads an IFC, ST-BRIDGE or SELVODOR-Link model into an embedded
 * CAD control, shows the model's storeys and parts, and writes estimating CSV data. For RC system
 * names it also writes a drawing-instruction file, then closes with an exit code for the calling
 * process. The constructor parses the command line. Window_Loaded fills the format combo from the
 * system name and restores options from the settings INI. openFile_Click fixes _fileFormat,
 * viewFile_Click loads the model and builds the storey grid, and loadIfc_Click writes grid edits
 * back into the model before running the output. View visibility is handled by editCBView,
 * editSpView and editStrView on _userCB.ifcCB, and the INI helpers seed and persist settings. Exit
 * code 0 means output finished, 1 means bad arguments or a failure, and 2 means cancel or closing
 * before output.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Text;
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Windows.Input;
using Microsoft.Win32;
using AxCADBuilderLib;
using CADBuilderLib;
using ZENSARA;
using GARDEMEX;
using JALTATOR;

namespace TELVOVIO
{
    public partial class MainWindow : System.Windows.Window
    {
        /// <summary>
        /// Format codes kept in _fileFormat. openFile_Click assigns one from the combo choice, and
        /// viewFile_Click and loadIfc_Click branch on it. In the IFC output path, code 3 is
        /// switched to 1 just before the RC drawing step, so the drawing writer only ever receives
        /// 1 or 2.
        /// </summary>
        private const int FILEFORMAT_IFC = 1;
        private const int FILEFORMAT_STB = 2;
        private const int FILEFORMAT_FKSLINK = 3;

        /// <summary>
        /// Combo text for the SELVODOR-Link format. openFile_Click compares fileFormat.Text to it
        /// exactly, while fileFormat_SelectionChanged finds it with IndexOf. Changing this text
        /// therefore changes both the dialog filter choice and the collapse of the version row.
        /// </summary>
        private string revitComboItem = "SELVODOR-Link";
        /// <summary>
        /// Open-dialog filter used only while the SELVODOR-Link entry is selected. It uses the
        /// usual description|pattern pair accepted by OpenFileDialog.Filter.
        /// </summary>
        private string revitFilter = "SELVODOR-Linkファイル(*.flf)|*.flf";
        private string selvodorLinkDialogMessage = "SELVODOR-Linkファイルを選択してください。";

        /// <summary>
        /// Created in Window_Loaded and null until then. Handlers that can run earlier
        /// (selectSp1_Checked, selectStrView1_Checked, editCBView) return at once while it is null.
        /// </summary>
        private A001_010_CADBuilder _userCB;
        /// <summary>
        /// IFC parts from the last IFC or SELVODOR-Link load. loadIfc_Click reads storeys from it
        /// and writes the CSV through it, so that output path needs a load through viewFile_Click
        /// first.
        /// </summary>
        private Elements _elements;
        /// <summary>
        /// Stays 0 until openFile_Click runs. With 0, neither the load branches in viewFile_Click
        /// nor the output branches in loadIfc_Click are taken.
        /// </summary>
        private int _fileFormat;
        /// <summary>
        /// ST-BRIDGE data from the last STB load. It supplies the storey grid, version text and
        /// application name, and it writes the STB CSV in loadIfc_Click.
        /// </summary>
        private Sections _sections;

        // フレーム読込判定用
        private bool _init = false;
        //== コンストラクタ ==//
        private CommandLine _cmdLine = new CommandLine();
        // コマンドライン引数を読めたか（読めないときも SysName などは一部だけ設定されていることがある）
        private bool _cmdLineOk;
        /// <summary>
        /// Parses the command line right after the XAML is built. On failure the message is shown
        /// here, but the window is not closed yet. _cmdLineOk carries the result to Window_Loaded,
        /// which sets exit code 1 and closes. On success the exit code starts at 2, so any close
        /// that never reaches a later assignment reports a cancel to the caller.
        /// </summary>
        public MainWindow()
        {
            this.InitializeComponent();
            // コマンドラインの取得
            bool bRet = _cmdLine.GetCommandLine();
            _cmdLineOk = bRet;
            if (!bRet)
            {
                System.Windows.MessageBox.Show("コマンドライン引数が不正です。", "", System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Hand);
                return;
            }
            // this.Close(); はすぐには反映されないため、フラッグを立てる
            System.Environment.ExitCode = 2;
        }
        /// <summary>
        /// Runs once the window is shown. It builds the CAD control, fills the format combo from
        /// the system name, restores the RC and other-space options from the settings INI, seeds
        /// missing INI keys and fills the two wall-height combos. _init is set only at the very
        /// end. So SelectionChanged events raised by the combo setup here skip the label changes in
        /// fileFormat_SelectionChanged and only run ChangeOptbtnState.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // 引数が不正なとき（コンストラクタでメッセージ済み）は、エラー(1)で画面を閉じる
            if (!_cmdLineOk)
            {
                // Closing here still raises Window_Closing, which writes the option fields back to
                // the INI. Any exception there is only logged.
                System.Environment.ExitCode = 1;
                this.Close();
                return;
            }
            // IFC3Dを配置
            this._userCB = new A001_010_CADBuilder();
            // The CAD user control becomes the child of the host wfCB. Main hands the control a
            // reference back to this window.
            this.wfCB.Child = this._userCB;
            this._userCB.Main = this;

            // ファイル形式
            this.fileFormat.Items.Clear();
            // 積算用コンポーネント
            if (_cmdLine.SysName.CompareTo(CommandLine.SYSNAME.FNSS) == 0
                || _cmdLine.SysName.CompareTo(CommandLine.SYSNAME.RC8) == 0
                || _cmdLine.SysName.CompareTo(CommandLine.SYSNAME.RC9) == 0
                || _cmdLine.SysName.CompareTo(CommandLine.SYSNAME.FN) == 0
                || _cmdLine.SysName.CompareTo(CommandLine.SYSNAME.FN8) == 0)
            {
                // Each system name gets its own item list, and index 0 is selected in every
                // branch, so IFC is the starting format wherever it is offered. A name that
                // matches none of these branches leaves the combo empty with no selection;
                // ChangeOptbtnState then returns without changes.
                this.fileFormat.Items.Add("IFC");
                this.fileFormat.SelectedIndex = 0;

            }
            else if (_cmdLine.SysName.CompareTo(CommandLine.SYSNAME.ST4) == 0)
            {
                // For ST4, ST-BRIDGE is the only entry, so it sits at index 0.
                this.fileFormat.Items.Add("ST-BRIDGE");
                this.fileFormat.SelectedIndex = 0;
            }
            // 積算製品
            else if (_cmdLine.SysName.CompareTo(CommandLine.SYSNAME.RCSS) == 0)
            {
                // 鉄骨・RCはIFC・ST-BRIDGEを選択
                this.fileFormat.Items.Add("IFC");
                // RCSS offers IFC and then ST-BRIDGE. The ST branch further down selects index 1
                // to reach ST-BRIDGE, so the order of these items matters.
                this.fileFormat.Items.Add("ST-BRIDGE");

                this.fileFormat.SelectedIndex = 0;
            }
            // ユニット版積算製品
            else if (_cmdLine.SysName.CompareTo(CommandLine.SYSNAME.FNSS2) == 0)
            {
                this.fileFormat.Items.Add("IFC");
                // FNSS2 adds the SELVODOR-Link entry after IFC. openFile_Click recognises it by
                // the revitComboItem text, not by its index.
                this.fileFormat.Items.Add(revitComboItem);

                this.fileFormat.SelectedIndex = 0;
            }
            // ユニット版積算製品
            else if (_cmdLine.SysName.CompareTo(CommandLine.SYSNAME.RCSS2) == 0)
            {
                // 鉄骨・RCはIFC・ST-BRIDGEを選択
                this.fileFormat.Items.Add("IFC");
                this.fileFormat.Items.Add("ST-BRIDGE");
                // RCSS2 offers all three formats: IFC at 0, ST-BRIDGE at 1 and SELVODOR-Link at 2.
                this.fileFormat.Items.Add(revitComboItem);

                this.fileFormat.SelectedIndex = 0;
            }

            // Chooses the option tab, and for ST names the labels, from the system name. The ST
            // test is a substring match on SysName, unlike the exact CompareTo tests above, so any
            // name containing the ST value takes that branch.
            if (_cmdLine.SysName.CompareTo(CommandLine.SYSNAME.FN) == 0)
            {
                drawOptionFN.IsSelected = true;
            }
            else if (_cmdLine.SysName.CompareTo(CommandLine.SYSNAME.FNSS) == 0
             || _cmdLine.SysName.CompareTo(CommandLine.SYSNAME.FNSS2) == 0)      // 積算製品
            {
                drawOptionFN.IsSelected = true;
                optionFnDataMode1.Content = Properties.Resources.A001_010_SHIAGEHYO;
                // Rewrites SysName to FN for the rest of the session. Every later comparison in
                // loadIfc_Click therefore treats FNSS and FNSS2 exactly like FN.
                _cmdLine.SysName = CommandLine.SYSNAME.FN;
            }
            else if (_cmdLine.SysName.IndexOf(CommandLine.SYSNAME.ST) >= 0)
            {
                drawOptionST.IsSelected = true;
                // Selecting index 1 relies on ST-BRIDGE being the second combo item. Because _init
                // is still false, the SelectionChanged handler only runs ChangeOptbtnState, so the
                // STB labels and the stbOutSoft combo are switched here by hand.
                fileFormat.SelectedIndex = 1;   // 自動的にstbオプションを表示するように
                lblIfcVersion.Content = Properties.Resources.A001_010_STBVER;
                lblIfcOutSoft.Content = Properties.Resources.A001_010_STBSOFT;
                ifcOutSoft.Visibility = Visibility.Collapsed;
                stbOutSoft.Visibility = Visibility.Visible;
            }

            // Applies the enable and disable rules for the current format before the INI values
            // are read. The other-space text boxes are set again further down from their restored
            // check boxes.
            ChangeOptbtnState();

            // プロパティ変換モード初期値設定
            string cFolderPath = _cmdLine.IniFolderPath;
            // The file Const.INI.FNAM[4] in the INI folder is the settings file used here and in
            // Window_Closing. It also serves the INIPATH lookups and the COMMON/NAME entry written
            // after output. The one 4096-character buffer is reused for each read, since every
            // call overwrites its content.
            string fileName = cFolderPath + Const.INI.FNAM[4];
            StringBuilder bufResult = new StringBuilder(4096);

            // RC図生成処理
            IniFileHD.GetPrivateProfileString("OPTIONRC", "AREAFOOTING", "連続基礎", bufResult
                                            , (uint)bufResult.Capacity, fileName);
            // Missing keys fall back to the default argument of each read, so a new settings file
            // starts with these fixed names in the RC option boxes.
            optionRcAFooting.Text = bufResult.ToString();

            IniFileHD.GetPrivateProfileString("OPTIONRC", "PILE", "pile", bufResult
                                            , (uint)bufResult.Capacity, fileName);
            optionRcPile.Text = bufResult.ToString();

            IniFileHD.GetPrivateProfileString("OPTIONRC", "FOUNDATIONSLAB", "基礎スラブ", bufResult
                                            , (uint)bufResult.Capacity, fileName);
            optionRcBaseFloor.Text = bufResult.ToString();

            IniFileHD.GetPrivateProfileString("OPTIONRC", "PARAPET", "パラペット", bufResult
                                            , (uint)bufResult.Capacity, fileName);
            optionRcParapet.Text = bufResult.ToString();

            // RC図生成処理(その他2)
            IniFileHD.GetPrivateProfileString("OPTION_OTHER2", "SPACENAME1", "", bufResult
                                            , (uint)bufResult.Capacity, fileName);
            // The other-space names and check values default to empty strings when absent.
            txtOtherSpaceName1.Text = bufResult.ToString();

            IniFileHD.GetPrivateProfileString("OPTION_OTHER2", "SPACENAME2", "", bufResult
                                            , (uint)bufResult.Capacity, fileName);
            txtOtherSpaceName2.Text = bufResult.ToString();

            bool check = false;
            IniFileHD.GetPrivateProfileString("OPTION_OTHER2", "SPACECHECK1", "", bufResult
                                            , (uint)bufResult.Capacity, fileName);
            // Boolean.TryParse ignores letter case, so the TRUE/FALSE text written in
            // Window_Closing reads back correctly. Any other text, including the empty default,
            // fails the parse and leaves check false.
            Boolean.TryParse(bufResult.ToString(), out check);
            ckOtherSpaceName1.IsChecked = check;

            check = false;
            IniFileHD.GetPrivateProfileString("OPTION_OTHER2", "SPACECHECK2", "", bufResult
                                            , (uint)bufResult.Capacity, fileName);
            Boolean.TryParse(bufResult.ToString(), out check);
            ckOtherSpaceName2.IsChecked = check;

            // Sets the first text box from the restored check state directly, so its enabled state
            // matches the check box from the start.
            if ((bool)ckOtherSpaceName1.IsChecked)
            {
                txtOtherSpaceName1.IsEnabled = true;
            }
            else
            {
                txtOtherSpaceName1.IsEnabled = false;
            }

            check = false;
            IniFileHD.GetPrivateProfileString("OPTION_OTHER2", "SPACECHECK3", "", bufResult
                                            , (uint)bufResult.Capacity, fileName);
            Boolean.TryParse(bufResult.ToString(), out check);
            // The third check box has no text box paired with it in this file. Its state is
            // restored here and saved again in Window_Closing.
            ckOtherSpaceName3.IsChecked = check;

            // The second text box follows the second check box, read two steps earlier.
            if ((bool)ckOtherSpaceName2.IsChecked)
            {
                txtOtherSpaceName2.IsEnabled = true;
            }
            else
            {
                txtOtherSpaceName2.IsEnabled = false;
            }

            IniFileHD.GetPrivateProfileString("OPTION_OTHER2", "PROPNAME1", "", bufResult
                                            , (uint)bufResult.Capacity, fileName);
            txtOtherPropName1.Text = bufResult.ToString();

            IniFileHD.GetPrivateProfileString("OPTION_OTHER2", "PROPNAME2", "", bufResult
                                            , (uint)bufResult.Capacity, fileName);
            txtOtherPropName2.Text = bufResult.ToString();

            // AddINIContents must run before the combo loops below. On a fresh settings file it
            // creates the WALL_HEIGHT1 and WALL_HEIGHT2 keys that those loops read.
            AddPropertySection(_cmdLine.IniFolderPath);
            AddINIContents(_cmdLine.IniFolderPath);

            // 基準高さ１　コンボボックスの作成
            string[] array = null;
            String sWork_Record = "";
            bool b_comboItem = false;

            cmbWallHUnder.Items.Clear();
            // Each non-blank key in the section becomes one combo item holding that key's value.
            // With the defaults from AddINIContents, WALL_HEIGHT1 yields the items "", 50, 40 and
            // 30, and index 0 selects the blank one. loadIfc_Click then reads blank text as 50.
            GetKeys(fileName, "WALL_HEIGHT1", ref array);
            for (int icount = 0; icount < array.Count(); icount++)
            {
                // GetKeys returns a single empty string for a section with no keys, and this test
                // skips it. In that case b_comboItem stays false and no index is selected.
                if (array[icount].Trim().Length != 0)
                {
                    sWork_Record = ReadIniFile(fileName, "WALL_HEIGHT1", array[icount]);
                    cmbWallHUnder.Items.Add(sWork_Record);
                    b_comboItem = true;
                }
            }

            if (b_comboItem)
            {
                cmbWallHUnder.SelectedIndex = 0;
            }

            // 基準高さ２　コンボボックスの作成
            b_comboItem = false;

            cmbWallHOver.Items.Clear();
            // Same steps for the upper height. The defaults give "", 150, 160 and 170. A blank
            // selection becomes 150 in IFC output and 200 in ST-BRIDGE output.
            GetKeys(fileName, "WALL_HEIGHT2", ref array);
            for (int jcount = 0; jcount < array.Count(); jcount++)
            {
                if (array[jcount].Trim().Length != 0)
                {
                    sWork_Record = ReadIniFile(fileName, "WALL_HEIGHT2", array[jcount]);
                    cmbWallHOver.Items.Add(sWork_Record);
                    b_comboItem = true;
                }
            }

            if (b_comboItem)
            {
                cmbWallHOver.SelectedIndex = 0;
            }

            // From here on, fileFormat_SelectionChanged also switches labels and output-software
            // combos.
            _init = true;
        }
        /// <summary>
        /// Saves the RC and other-space options to the settings INI whenever the window closes,
        /// whatever the exit path. The next Window_Loaded restores them, and write errors are only
        /// logged.
        /// </summary>
        private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                String cFolderPath = _cmdLine.IniFolderPath;
                string fileName = cFolderPath + Const.INI.FNAM[4];

                IniFileHD.WritePrivateProfileString("OPTIONRC", "AREAFOOTING", optionRcAFooting.Text.ToString(), fileName);
                IniFileHD.WritePrivateProfileString("OPTIONRC", "PILE", optionRcPile.Text.ToString(), fileName);
                IniFileHD.WritePrivateProfileString("OPTIONRC", "FOUNDATIONSLAB", optionRcBaseFloor.Text.ToString(), fileName);
                IniFileHD.WritePrivateProfileString("OPTIONRC", "PARAPET", optionRcParapet.Text.ToString(), fileName);

                IniFileHD.WritePrivateProfileString("OPTION_OTHER2", "SPACENAME1", txtOtherSpaceName1.Text.ToString(), fileName);
                IniFileHD.WritePrivateProfileString("OPTION_OTHER2", "SPACENAME2", txtOtherSpaceName2.Text.ToString(), fileName);
                // Nullable IsChecked gives True or False, which is upper-cased to TRUE or FALSE. A
                // null state gives an empty string, which reads back as false.
                IniFileHD.WritePrivateProfileString("OPTION_OTHER2", "SPACECHECK1", ckOtherSpaceName1.IsChecked.ToString().ToUpper(), fileName);
                IniFileHD.WritePrivateProfileString("OPTION_OTHER2", "SPACECHECK2", ckOtherSpaceName2.IsChecked.ToString().ToUpper(), fileName);
                IniFileHD.WritePrivateProfileString("OPTION_OTHER2", "SPACECHECK3", ckOtherSpaceName3.IsChecked.ToString().ToUpper(), fileName);
                IniFileHD.WritePrivateProfileString("OPTION_OTHER2", "PROPNAME1", txtOtherPropName1.Text.ToString(), fileName);
                IniFileHD.WritePrivateProfileString("OPTION_OTHER2", "PROPNAME2", txtOtherPropName2.Text.ToString(), fileName);
            }
            catch (Exception exp)
            {
                Console.WriteLine(exp.Message);
            }
        }
        //== 処理 ==//
        // 3D CAD表示
        private void draw3D_Click(object sender, RoutedEventArgs e)
        {
            // Opens a non-modal 3D window owned by this one and draws the current CAD control
            // content into it. The wait cursor is set only on the new window and is cleared on
            // both success and failure.
            A001_010_3D a001_010_3d = new A001_010_3D();
            try
            {
                a001_010_3d.Owner = this;
                a001_010_3d.Show();
                a001_010_3d.Cursor = System.Windows.Input.Cursors.Wait;
                a001_010_3d.Draw3D(this._userCB.ifcCB);
                a001_010_3d.Cursor = null;
            }
            catch (Exception exp)
            {
                Console.WriteLine(exp.Message);
                a001_010_3d.Cursor = null;
            }
        }
        // キャンセル
        private void cancel_Click(object sender, RoutedEventArgs e)
        {
            // Detaches the CAD control from its host before closing. Exit code 2 tells the calling
            // process the user cancelled.
            this.wfCB.Child = null;
            // 終了判定に使うため、呼び出しプロセスに判定物をセットしてから閉じる
            System.Environment.ExitCode = 2;
            this.Close();
        }
        // ファイル参照
        private void openFile_Click(object sender, RoutedEventArgs e)
        {
            //FileDialogクラスから派生した、OpenFileDialogクラスのインスタンスを作成　
            var dialog = new OpenFileDialog();
            // The filter and _fileFormat are set from the format combo before the dialog opens.
            // The format therefore follows the current combo choice even if the dialog is then
            // cancelled.
            string inputFile = "";
            string filter = "IFCファイル(*.ifc)|*.ifc";
            _fileFormat = FILEFORMAT_IFC;       // 初期値はIFCにしておく。

            // The ST-BRIDGE test uses the selected item's text, while the SELVODOR-Link test uses
            // the combo's Text. When neither matches, the IFC filter and code stay.
            if (this.fileFormat.SelectedItem.ToString().IndexOf("ST-BRIDGE") >= 0)
            {
                filter = "ST-BRIDGEファイル(*.stb)|*.stb";
                _fileFormat = FILEFORMAT_STB;
            }
            if (this.fileFormat.Text == revitComboItem)
            {
                filter = revitFilter;      // Ifcのままツリーに乗らないため、新規拡張子で対応する
                _fileFormat = FILEFORMAT_FKSLINK;
            }

            try
            {
                dialog.FileName = ""; //初期値に表示されるファイル名       
                dialog.InitialDirectory = ""; //初期値に表示するディレクトリ
                dialog.Filter = filter;
                dialog.FilterIndex = 1; //最初に表示するフィルタインデックス
                dialog.Title = "IFCファイルを選択してください"; //ダイアログのタイトル
                if (this.fileFormat.Text == revitComboItem)
                {
                    dialog.Title = selvodorLinkDialogMessage;
                }
                // RestoreDirectory puts the process working directory back after the dialog
                // closes. Relative paths elsewhere are not moved by the user's browsing.
                dialog.RestoreDirectory = true; //最後に選んだディレクトリを記憶する
                //ファイルダイアログを開く
                if (dialog.ShowDialog() == true)
                {
                    // Only a confirmed choice stores the path and enables the view button.
                    // Cancelling leaves the earlier path and button state unchanged.
                    inputFile = dialog.FileName;
                    this.selFilePath.Text = inputFile;
                    this.viewFile.IsEnabled = true;
                }
                else
                {
                    return;
                }
            }
            catch (Exception exp)
            {
                Console.WriteLine(exp.Message);
            }
        }
        // ツリー表示
        private void viewFile_Click(object sender, RoutedEventArgs e)
        {
            // Loads the chosen file into the CAD control and fills the storey grid and the version
            // and software fields. IFC and SELVODOR-Link share one path, the latter first
            // decrypted to a temporary file; ST-BRIDGE has its own path. On success the output
            // button loadIfc is enabled. Any exception is logged and only the cursor is reset.
            try
            {
                // IFCファイルの取込
                String ifcFilePath = this.selFilePath.Text;
                // decrypSELVODORLink reads selFilePath.Text and returns a temporary file path, or
                // null after showing its own message.
                if (_fileFormat == FILEFORMAT_FKSLINK)
                {
                    ifcFilePath = decrypSELVODORLink();
                }

                // The INI label is cleared first, so a failed load does not keep showing the path
                // from an earlier file.
                lblIfcUseIni.Content = "";

                if (_fileFormat == FILEFORMAT_IFC || _fileFormat == FILEFORMAT_FKSLINK)
                {
                    IfcUserAreaDataCB userAreaDataCB;
                    IfcUserArea ifcUserArea;
                    ObservableCollection<bindBuilding> data;
                    AxCADBuilder CADBuilder = _userCB.ifcCB;

                    _userCB.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    IfcFileIO ifcLoad = new IfcFileIO();    // IFCファイル操作クラス
                    // DrawLock is held during the load so the control does not redraw for every
                    // element added. It is released before the result is checked.
                    CADBuilder.DrawLock = true;             // 描画抑制
                    bool bRet = ifcLoad.LoadIfcData(CADBuilder, this, ifcFilePath, _cmdLine.IniFolderPath);
                    CADBuilder.DrawLock = false;            // 描画開始

                    // The element list is stored before the success check, so _elements is
                    // replaced on every IFC attempt.
                    _elements = ifcLoad.Elements;           // ツリー表示用エレメント取得

                    if (!bRet)
                    {
                        System.Windows.MessageBox.Show("IFCファイル読込に失敗しました");
                        return;
                    }

                    // 出力アプリケーション(読込み情報)
                    ifcOutSoft.Visibility = Visibility.Visible;
                    stbOutSoft.Visibility = Visibility.Collapsed;

                    // wk 一括情報取得
                    userAreaDataCB = new IfcUserAreaDataCB();
                    ifcUserArea = new IfcUserArea();
                    // Fills userAreaDataCB from the CAD control. Its building names, heights,
                    // types and IDs are read below, along with the software code IfcSoft and the
                    // version IfcVer.
                    ifcUserArea.GetUserAreaCB(CADBuilder, userAreaDataCB);

                    // 階情報取出
                    this.dataViewBuilding.ItemsSource = null;
                    this.dataViewBuilding.DataContext = null;
                    data = new ObservableCollection<bindBuilding>();
                    // One row per storey. For IFC, the height rounded to two decimals also serves
                    // as the floor level FL. FLRNAME turns the numeric type into its display name.
                    // Only the first storey in source order starts visible.
                    for (short i = 0; i < userAreaDataCB.BuildingCount; i++)
                    {
                        bindBuilding bd = new bindBuilding();
                        bd.Name = userAreaDataCB.BuildingNames[i];
                        bd.H = Math.Round(userAreaDataCB.BuildingHights[i], 2);
                        bd.FL = bd.H;
                        bd.Type = Const.GENERAL.FLRNAME[userAreaDataCB.BuildingType[i]];
                        bd.Vis = true;
                        if (0 < i)
                        {
                            bd.Vis = false;
                        }
                        bd.ID = userAreaDataCB.BuildingID[i];
                        data.Add(bd);
                    }
                    //  FLサーチ・ソート
                    var query = from p in data
                                orderby p.FL
                                select p;

                    // Rows are re-collected in ascending FL order. LINQ orderby is stable, so
                    // storeys with equal levels keep their source order.
                    ObservableCollection<bindBuilding> dataAsc = new ObservableCollection<bindBuilding>();
                    foreach (var p in query)
                    {
                        dataAsc.Add(p);
                    }
                    data.Clear();
                    data = dataAsc;

                    // Turns levels into storey heights: each row's H becomes the next row's FL
                    // minus its own, and the top row gets 0. For FL 0, 3.5 and 7.0 the heights
                    // become 3.5, 3.5 and 0. With no storeys, data.Count - 1 is -1, the index
                    // throws, and the outer catch handles it.
                    double FLOld = 0.0d;
                    for (short i = 0; i < data.Count; i++)
                    {
                        if (i != 0)
                        {
                            data[i - 1].H = data[i].FL - FLOld;
                        }

                        FLOld = data[i].FL;
                    }

                    data[data.Count - 1].H = 0.0d;

                    this.dataViewBuilding.ItemsSource = data;

                    // プロパティ変換時に使用するINI
                    string cFolderPath = _cmdLine.IniFolderPath;
                    // The software code from the file selects both the output-software combo index
                    // and the INIPATH key whose value is shown as the property-conversion INI.
                    // Codes 1, 2 and 3 each have their own key, and any other value uses
                    // COMMONPROPERTY. The path stays empty when the settings file is missing.
                    String exeFilePath = cFolderPath + Const.INI.FNAM[4];
                    string INIFilePath = "";

                    // 出力アプリケーション(書出し設定)
                    if (userAreaDataCB.IfcSoft == 1)    // REVIT
                    {
                        ifcOutSoft.SelectedIndex = 1;
                        if (File.Exists(exeFilePath))
                        {
                            INIFilePath = ReadIniFile(exeFilePath, "INIPATH", "REVITPROPERTY");
                        }
                    }
                    else if (userAreaDataCB.IfcSoft == 2)   // Archicad 
                    {
                        ifcOutSoft.SelectedIndex = 2;
                        if (File.Exists(exeFilePath))
                        {
                            INIFilePath = ReadIniFile(exeFilePath, "INIPATH", "ARCHICADPROPERTY");
                        }
                    }
                    else if (userAreaDataCB.IfcSoft == 3)   // Gloobe 
                    {
                        ifcOutSoft.SelectedIndex = 3;
                        if (File.Exists(exeFilePath))
                        {
                            INIFilePath = ReadIniFile(exeFilePath, "INIPATH", "GLOOBEPROPERTY");
                        }
                    }
                    else
                    {
                        ifcOutSoft.SelectedIndex = 0;
                        if (File.Exists(exeFilePath))
                        {
                            INIFilePath = ReadIniFile(exeFilePath, "INIPATH", "COMMONPROPERTY");
                        }
                    }
                    // The version text comes from the loaded file and is shown in the field that
                    // the ST-BRIDGE path also uses for its version.
                    this.ifcVersion.Text = userAreaDataCB.IfcVer;
                    lblIfcUseIni.Content = "プロパティ変換設定ファイル： " + INIFilePath;

                    // ビューに反映
                    editCBView();

                    // stbビューが選択された状態で初期化
                    // 1.一旦チェック入れてから
                    CheckBox[] spCkBoxes = new CheckBox[] { selectSp1, selectSp2, selectSp3, selectSp4, selectSp5, selectSp6, selectSp7, selectSp8, selectSp9 };
                    // Puts each part check box through checked and back to its old state. A box
                    // that was unchecked raises Checked, so selectSp1_Checked applies its part
                    // type once before the old state returns. A box that was already checked
                    // raises no event here.
                    bool ewkChecked = false;
                    foreach (System.Windows.Controls.CheckBox spCkBox in spCkBoxes)
                    {
                        ewkChecked = (bool)spCkBox.IsChecked;   // カレントの状態を覚えて
                        spCkBox.IsChecked = true;               // 強制的に通らせる
                        spCkBox.IsChecked = ewkChecked;         // おもて表示状態を切り替える
                    }
                    // 2.用途別構面表示
                    editStrView();

                    // ZoomFit runs after all visibility changes, so the view fits the loaded
                    // model.
                    CADBuilder.ZoomFit();
                    System.Windows.MessageBox.Show("IFCファイル読込が完了しました");
                    
                    // Version, software and output controls are enabled only after a successful
                    // IFC load.
                    this.ifcVersion.IsEnabled = true;
                    this.ifcOutSoft.IsEnabled = true;
                    this.loadIfc.IsEnabled = true;
                    _userCB.Cursor = null;
                }
                else if (_fileFormat == FILEFORMAT_STB)
                {
                    // The ST-BRIDGE path clears both grids and the CAD control before loading.
                    AxCADBuilder CADBuilder = _userCB.ifcCB;

                    // グリッドの表示を消去
                    dataViewBuilding.ItemsSource = null;
                    dataSpView.ItemsSource = null;
                    _userCB.ifcCB.Clear();

                    stbFileIO stbLoad = new stbFileIO();                                  // STBファイル操作クラス
                    CADBuilder.DrawLock = true;                                           // 描画抑制
                    bool isVer1 = false;                                                  // ST-BRIDGE Version1
                    // LoadStbData sets isVer1, which only chooses between the two read-error
                    // messages when loading fails.
                    bool bRet = stbLoad.LoadStbData(CADBuilder, this, ifcFilePath, _cmdLine.IniFolderPath, ref isVer1);
                    CADBuilder.DrawLock = false;                                          // 描画開始

                    // Like _elements in the IFC path, the sections are stored before the success
                    // check.
                    _sections = stbLoad.Sections;                                         // ツリー表示用エレメント取得

                    if (!bRet)
                    {
                        if (!isVer1)
                        {
                            System.Windows.MessageBox.Show(Properties.Resources.A001_010_STBDATAREADERR);
                        }
                        else
                        {
                            System.Windows.MessageBox.Show(Properties.Resources.A001_010_STBDATAREADERR2);
                        }
                    }
                    else
                    {
                        // 階情報取出
                        this.dataViewBuilding.ItemsSource = null;
                        this.dataViewBuilding.DataContext = null;
                        ObservableCollection<bindBuilding> data = new ObservableCollection<bindBuilding>();
                        // Unlike the IFC path, FL comes from the story data itself. H is then
                        // recomputed from the sorted levels exactly as for IFC.
                        for (short i = 0; i < _sections.StoryDataAry.Count; i++)
                        {
                            bindBuilding bd = new bindBuilding();
                            bd.Name = _sections.StoryDataAry[i].storyName;
                            bd.H = Math.Round(_sections.StoryDataAry[i].storyHeight, 2);
                            bd.FL = _sections.StoryDataAry[i].storyFL;
                            bd.Type = Const.GENERAL.FLRNAME[_sections.StoryDataAry[i].storyKind];
                            bd.Vis = true;
                            if (0 < i)
                            {
                                bd.Vis = false;
                            }
                            // storyID is cast to short, because editCBView uses it to build the
                            // layer number 2 + ID.
                            bd.ID = (short)_sections.StoryDataAry[i].storyID;
                            data.Add(bd);
                        }
                        //  FLサーチ・ソート
                        var query = from p in data
                                    orderby p.FL
                                    select p;

                        ObservableCollection<bindBuilding> dataAsc = new ObservableCollection<bindBuilding>();
                        foreach (var p in query)
                        {
                            dataAsc.Add(p);
                        }
                        data.Clear();
                        data = dataAsc;

                        // Same level-to-height conversion as the IFC path. An empty story list
                        // also throws at the index after the loop.
                        double FLOld = 0.0d;
                        for (short i = 0; i < data.Count; i++)
                        {
                            if (i != 0)
                            {
                                data[i - 1].H = data[i].FL - FLOld;
                            }

                            FLOld = data[i].FL;
                        }

                        data[data.Count - 1].H = 0.0d;

                        this.dataViewBuilding.ItemsSource = data;
                        // ビューに反映
                        editCBView();

                        // stbビューが選択された状態で初期化
                        // 1.一旦チェック入れてから
                        CheckBox[] spCkBoxes = new CheckBox[] { selectSp1, selectSp2, selectSp3, selectSp4, selectSp5, selectSp6, selectSp7, selectSp8, selectSp9 };
                        bool ewkChecked = false;
                        foreach (System.Windows.Controls.CheckBox spCkBox in spCkBoxes)
                        {
                            ewkChecked = (bool)spCkBox.IsChecked;   // カレントの状態を覚えて
                            spCkBox.IsChecked = true;               // 強制的に通らせる
                            spCkBox.IsChecked = ewkChecked;         // おもて表示状態を切り替える
                        }
                        // 2.用途別構面表示
                        editStrView();

                        CADBuilder.ZoomFit();
                        System.Windows.MessageBox.Show(Properties.Resources.A001_010_STBDATAREADEND);

                        // バージョン情報
                        this.ifcVersion.Text = _sections.Version;

                        // 出力アプリケーション情報
                        int softIndex = -1;
                        // Looks for the first stbOutSoft item whose text contains the application
                        // name from the file. If none matches, the name is appended and selected,
                        // so each new name adds one item for the rest of the session. An empty
                        // name matches the first item, since IndexOf of an empty string is 0.
                        for (int iSoft = 0; iSoft < stbOutSoft.Items.Count; iSoft++)
                        {
                            if ((stbOutSoft.Items[iSoft].ToString().IndexOf(_sections.ApplicationName)) >= 0)
                            {
                                softIndex = iSoft;
                                break;
                            }
                        }
                        if(softIndex == -1)
                        {
                            stbOutSoft.Items.Add(_sections.ApplicationName);
                            softIndex = stbOutSoft.Items.Count - 1;
                        } 
                        stbOutSoft.SelectedIndex = softIndex;  // 出力ソフト

                        // Only loadIfc is enabled here. The version and software combos keep
                        // whatever enabled state they had before.
                        this.loadIfc.IsEnabled = true;

                    }
                }
            }
            catch (Exception exp)
            {
                Console.WriteLine(exp.Message);
                _userCB.Cursor = null;
            }
        }
        // 積算表示
        private void selectSp1_Checked(object sender, RoutedEventArgs e)
        {
            // Shared handler for the nine part check boxes. It finds the sender by name and maps
            // its position to a part type code through spIfcType; for example, selectSp4 maps to 5
            // and selectSp9 to 10. The current state of selectStrView1 is passed on, so text
            // elements follow it when parts are shown. One ReDraw follows all editSpView calls for
            // the box.
            CheckBox ckbox = (CheckBox)sender;
            short view_type = 0;

            // Does nothing until Window_Loaded has created the CAD control.
            if (_userCB == null) return;   // 直感的に値のコントロールをするため　2017.10

            CheckBox[] spCkBoxes = new CheckBox[] { selectSp1, selectSp2, selectSp3, selectSp4, selectSp5, selectSp6, selectSp7, selectSp8, selectSp9 };
            short[] spIfcType = new short[] { 1, 3, 4, 5, 6, 8, 14, 18, 10 };
            for (int spCount = 0; spCount < spCkBoxes.Count(); spCount++)
            {
                // チェックされたエレメントを可視/非可視
                if (ckbox.Name == spCkBoxes[spCount].Name)
                {
                    view_type = spIfcType[spCount];
                    // The element type code and the check state are handed to editSpView, which
                    // shows or hides every group tagged with that code.
                    editSpView(view_type, spCkBoxes[spCount].IsChecked.Value, selectStrView1.IsChecked.Value);

                    // もし壁が選択されていたら、パラペット・間仕切も表示する
                    if (view_type == 5)
                    {
                        // Code 5 also applies codes 12 and 13 with the same state, as the comment
                        // above describes.
                        editSpView(12, spCkBoxes[spCount].IsChecked.Value, selectStrView1.IsChecked.Value);
                        editSpView(13, spCkBoxes[spCount].IsChecked.Value, selectStrView1.IsChecked.Value);
                    }
                    // もし窓が選択されていたら、ドア・壁開口・梁開口・床開口も表示する
                    else if (view_type == 10)
                    {
                        // Code 10 also applies 11, 10 again, 16, 17 and 7, so one box controls all
                        // the opening types listed in the comment above.
                        editSpView(11, spCkBoxes[spCount].IsChecked.Value, selectStrView1.IsChecked.Value);
                        editSpView(10, spCkBoxes[spCount].IsChecked.Value, selectStrView1.IsChecked.Value);
                        editSpView(16, spCkBoxes[spCount].IsChecked.Value, selectStrView1.IsChecked.Value);
                        editSpView(17, spCkBoxes[spCount].IsChecked.Value, selectStrView1.IsChecked.Value);
                        editSpView(7, spCkBoxes[spCount].IsChecked.Value, selectStrView1.IsChecked.Value);
                    }

                    _userCB.ifcCB.ReDraw();
                    break;
                }
            }
        }
        // ビュー切替
        private void selectBsView1_Checked(object sender, RoutedEventArgs e)
        {
            // Switching the view option only re-applies the layer settings.
            editCBView();             // 表示切替
        }
        /// <summary>
        /// Only edits in the first displayed column trigger a layer refresh, and only when the grid
        /// has rows.
        /// </summary>
        private void dataViewBuilding_CellEditEnding(object sender, DataGridCellEditEndingEventArgs e)
        {
            if (e.Column.DisplayIndex == 0 && 0 < dataViewBuilding.Items.Count)
            {
                editCBView();               // 表示切替
            }
        }
        /// <summary>
        /// Applies the view-mode choice to layer 0 and each storey row's visibility to layer 2 +
        /// ID, then redraws. A row with ID 3 controls layer 5. Returns false if the CAD control is
        /// not created yet or a call throws.
        /// </summary>
        private bool editCBView()
        {
            if (_userCB == null) return false;

            AxCADBuilder axCADBuilder = _userCB.ifcCB;
            try
            {
                // ビューレイヤ一括オフ
                if (selectBsView1.IsChecked == true)
                {
                    axCADBuilder.SetLayerNoInfo(0, "", true, true, false);        // ビュービュー
                }
                else
                {
                    axCADBuilder.SetLayerNoInfo(0, "", true, false, false);       // 個別ビュー
                }

                // 階レイヤ設定
                // dataViewBuilding.ItemsSourceは列挙型なので、要素数をカウントする
                for (short i = 0; i < dataViewBuilding.Items.Count; i++)
                {
                    // 階レイヤー
                    short layer_level = 2;

                    // Rows are read from the grid's items in display order; the cast assumes every
                    // item is a bindBuilding.
                    bindBuilding bd = (bindBuilding)dataViewBuilding.ItemContainerGenerator.Items[i];
                    layer_level += bd.ID;

                    if (bd.Vis)
                    {
                        axCADBuilder.SetLayerNoInfo(layer_level, "", true,true,true);
                    }
                    else
                    {
                        axCADBuilder.SetLayerNoInfo(layer_level, "", false, false, false);
                    }
                }
                axCADBuilder.ReDraw();
                return true;
            }
            catch (Exception exp)
            {
                Console.WriteLine(exp.Message);
                return false;
            }
        }
        /// <summary>
        /// For every element the control tags with the given type, collects the element's group and
        /// sets Visible on each member. When shown, text-string members follow bStrView; when
        /// hidden, they go with the rest. Elements with no group name are skipped. It does not
        /// redraw; the caller does. Returns false on any exception, and groups already processed
        /// keep their change.
        /// </summary>
        private bool editSpView(short type, bool setView, bool bStrView)
        {
            string spGroup = "";
            DrawElements elems = null;
            DrawElements groupElems = null;
            DrawElement elm = null;
            AxCADBuilder axCADBuilder = _userCB.ifcCB;
            try
            {
                elems = (DrawElements)axCADBuilder.TagsElements(type);
                for (int i = 0; i < elems.Count; i++)
                {
                    elm = (DrawElement)elems[i];     // 親
                    // GetGroupData fills spGroup by reference, and an empty result means the
                    // element has no group.
                    elm.GetGroupData(ref spGroup);        // 親kutai
                    if (0 < spGroup.Length)               // 子供
                    {
                        groupElems = (DrawElements)axCADBuilder.GroupElements(spGroup);
                        for (int j = 0; j < groupElems.Count; j++)
                        {
                            elm = (DrawElement)groupElems[j];
                            elm.Visible = setView;
                            // Text strings are shown only when the part is shown and the text
                            // option is on. Hiding a part hides its text too.
                            if (elm.Type == (short)Const.CB.TYPE.TEXTSTRING)
                            {
                                if (setView)
                                { 
                                    elm.Visible = bStrView;        // おもて表示
                                }
                            }
                        }
                    }
                }
                return true;
            }
            catch (Exception exp)
            {
                Console.WriteLine(exp.Message);
                return false;
            }
        }

        /// <summary>
        /// Group currently highlighted by ViewSpData. It is static, so every MainWindow instance
        /// shares it, and it stays empty until the first call.
        /// </summary>
        private static String _viewGroup = "";
        /// <summary>
        /// Highlights one part group and lists its data. The previous group is first redrawn with
        /// -1 for the last three DispElement arguments. The new group is then drawn with 3 as the
        /// last argument after clearing the selection. ifcSpData becomes ten fixed rows plus one
        /// row per qualifying property, bound to dataSpView. Returns false if any step throws.
        /// </summary>
        public bool ViewSpData(String spGroup)
        {
            DrawElements groupElems = null;
            DrawElement elm = null;
            AxCADBuilder axCADBuilder = _userCB.ifcCB;
            try
            {
                // wk
                if (0 < _viewGroup.Length)
                {
                    groupElems = (DrawElements)axCADBuilder.GroupElements(_viewGroup);
                    for (int i = 0; i < groupElems.Count; i++)
                    {
                        elm = (DrawElement)groupElems[i];
                        axCADBuilder.DispElement(elm.ElmNo, -1, -1, -1);
                    }
                }
                // The new group is recorded before it is drawn, so the next call restores it even
                // if drawing it fails part way.
                _viewGroup = spGroup;
 
                // 指定部位を選択色で移動表示
                axCADBuilder.ClearSelect();
                groupElems = (DrawElements)axCADBuilder.GroupElements(spGroup);
                for (int i = 0; i < groupElems.Count; i++)
                {
                    elm = (DrawElement)groupElems[i];
                    axCADBuilder.DispElement(elm.ElmNo, -1, -1, 3);
                }
                axCADBuilder.ReDraw();

                IfcUserArea ifcUserArea = new IfcUserArea();
                IfcSpData ifcSpData = new IfcSpData();
                ifcUserArea.GetSpartInf(axCADBuilder, spGroup, ifcSpData);
                // 情報を出力      ifc型     
                string[] buhinName = new string[] {"","基礎","布基礎","柱","梁","壁","床","床開口","部屋","芯","窓","ドア", "パラペット", "間仕切", "階段","礎版","壁開口","梁開口", "杭" };
                string[] ttlName = new string[] { "ID", "部位", "名称", "始点(配置)X", "始点(配置)Y", "終点X", "終点Y", "厚み", "高さ1","高さ2" };
                // The four arrays run in parallel, and entry i of each fills one row. Index 0 of
                // PutX and PutY is the start point and index 1 the end point. Headers, values, IFC
                // type names and IFC IDs must keep the same order and length as ttlName.
                string[] valName = new string[] { ifcSpData.ID.Value, buhinName[ifcSpData.Type], ifcSpData.Name.Value, ifcSpData.PutX[0].ToString(), ifcSpData.PutY[0].ToString(), ifcSpData.PutX[1].ToString(), ifcSpData.PutY[1].ToString(),
                                                    ifcSpData.Thick.Value, ifcSpData.Hight1.Value, ifcSpData.Hight2.Value};
                string[] ifcTtl = new string[] { ifcSpData.ID.IfcTypeName, "", ifcSpData.Name.IfcTypeName,
                                            ifcSpData.IfcXY.IfcTypeName, ifcSpData.IfcXY.IfcTypeName, ifcSpData.IfcXY.IfcTypeName, ifcSpData.IfcXY.IfcTypeName,
                                            ifcSpData.Thick.IfcTypeName,  ifcSpData.Hight1.IfcTypeName, ifcSpData.Hight2.IfcTypeName};
                string[] ifcId = new string[] { "", "", "", ifcSpData.IfcXY.ID, ifcSpData.IfcXY.ID, ifcSpData.IfcXY.ID, ifcSpData.IfcXY.ID,
                                            ifcSpData.Thick.ID, ifcSpData.Hight1.ID, ifcSpData.Hight2.ID};
                dataSpView.ItemsSource = null;
                ObservableCollection<bindSpView> data = new ObservableCollection<bindSpView>();
                for (short i = 0; i < ttlName.Count(); i++)
                {
                    data.Add(new bindSpView() { Hd = ttlName[i], Val = valName[i], Ifc = ifcTtl[i], IfcId = ifcId[i] });
                }
                // Properties are added only when the list exists. viewSpProperty decides row by
                // row.
                if (ifcSpData.SpProperty != null)
                {
                    foreach (PropertyString p in ifcSpData.SpProperty)
                    {
                        viewSpProperty(data, p.Value, p.Name, p.IfcTypeName, p.ID);
                    }
                }

                dataSpView.ItemsSource = data;
                return true;
            }
            catch (Exception exp)
            {
                Console.WriteLine(exp.Message);
                return false;
            }
        }
        /// <summary>
        /// Adds a property row only when it has a value and a non-empty IFC ID. A null ifcID
        /// alongside a value would throw at the Length check.
        /// </summary>
        private void viewSpProperty(ObservableCollection<bindSpView> data, String value, String name, String ifcName, String ifcID)
        {
            if (value != null)
            {
                if (0 < ifcID.Length)
                {
                    data.Add(new bindSpView() { Hd = name, Val = value, Ifc = ifcName, IfcId = ifcID });
                }
            }
        }

        /// <summary>
        /// Storey visibility check box in the grid. Checking it re-applies the layers.
        /// </summary>
        private void buildVisCk_Checked(object sender, RoutedEventArgs e)
        {
            editCBView();               // 表示切替
        }

        /// <summary>
        /// Unchecking runs no refresh of its own. The layer change takes effect at the next
        /// editCBView call, such as the cell-edit handler.
        /// </summary>
        private void buildVisCk_Unchecked(object sender, RoutedEventArgs e)
        {
        }

        // ツリー読込
        private void loadIfc_Click(object sender, RoutedEventArgs e)
        {
            // Writes the estimating CSV and, for RC system names with a drawing folder, the
            // drawing-instruction file. It then records the output name in the settings INI and
            // closes with exit code 0. The IFC path asks for confirmation first; the ST-BRIDGE
            // path does not. A cancel in the status dialog returns with the window open. Any
            // exception shows the failure message and closes with exit code 1.
            try
            {
                // 表計算ファイルに出力－gls
                if (_fileFormat == FILEFORMAT_IFC ||_fileFormat == FILEFORMAT_FKSLINK)
                {
                    string msg = "";
                    // RC8, RC9, RCSS and RCSS2 get the RC drawing message. Every other system name
                    // gets the FN message, including FN after Window_Loaded's rewrite.
                    if (_cmdLine.SysName.CompareTo(CommandLine.SYSNAME.RC8) == 0
                     || _cmdLine.SysName.CompareTo(CommandLine.SYSNAME.RC9) == 0
                     || _cmdLine.SysName.CompareTo(CommandLine.SYSNAME.RCSS) == 0
                     || _cmdLine.SysName.CompareTo(CommandLine.SYSNAME.RCSS2) == 0)      // RⅭ図生成
                    {
                        msg = Properties.Resources.A001_010_MSG_RCDATAIN;
                    }
                    else            // 鉄骨見積もり
                    {
                        msg = Properties.Resources.A001_010_MSG_FNDATAIN;
                    }

                    // Cancelling here sets exit code 2 but leaves the window open, so options can
                    // be changed and output tried again.
                    if (System.Windows.MessageBox.Show(msg, Properties.Resources.A001_010_DATASAKUSEI, MessageBoxButton.OKCancel, MessageBoxImage.Question) == MessageBoxResult.Cancel)
                    {
                        // 終了判定に使うため、呼び出しプロセスに判定物をセットしてから閉じる
                        System.Environment.ExitCode = 2;
                        return;
                    }
                    _userCB.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                    A001_010_Status statusDialog = new A001_010_Status();
                    statusDialog.Owner = this;
                    statusDialog.Show();
                    // SetStatus returns true once the user has cancelled in the status dialog. The
                    // calls below that test it end the method at that point.
                    statusDialog.SetStatus(Properties.Resources.A001_010_MSG_SEKISANDATASAKUSEI, 10);
                    String inputFile = this.selFilePath.Text;
                    // Drops the last four characters, the dot and a three-letter extension, so
                    // model.ifc becomes model. A name shorter than four characters makes Substring
                    // throw, which ends in the catch with exit code 1.
                    String inputFileName = System.IO.Path.GetFileName(@inputFile);
                    inputFileName = inputFileName.Substring(0, inputFileName.Length - 4);
                    // Removes every character listed in Const.FILE_NAME_NG_CHAR one by one,
                    // because the name becomes a folder name, a file name and the COMMON/NAME
                    // value below.
                    for (int i = 0; i < Const.FILE_NAME_NG_CHAR.Length; i++)
                    {
                        if (inputFileName.IndexOf(Const.FILE_NAME_NG_CHAR.Substring(i, 1)) > -1)
                        {
                            inputFileName = inputFileName.Replace(Const.FILE_NAME_NG_CHAR.Substring(i, 1), "");
                        }
                    }

                    String csvFullPath = _cmdLine.CsvFullPath;
                    String iniPath = _cmdLine.IniFolderPath;

                    // キャンセル判定（分断理由：ここでやっておかないと、絶対にキャンセルできない）
                    if (statusDialog.SetStatus("", 20)) return;

                    // 部材リストを積算作成用表計算ファイルに出力
                    // ifc型
                    OutputIfcDataSetting ifcOptions = new OutputIfcDataSetting();
                    // Each check box becomes a 0/1 flag in ifcOptions. FnDataMode is the exception
                    // and uses 1 and 2.
                    if (optionFnDataMode1.IsChecked == true)
                    {
                        ifcOptions.FnDataMode = 1;
                    }
                    else
                    {
                        ifcOptions.FnDataMode = 2;
                    }
                    ifcOptions.OpeningReadMode = 0;
                    if (optionFnOpeningReadMode.IsChecked == true)
                    {
                        ifcOptions.OpeningReadMode = 1;
                    }
                    ifcOptions.OtherReadMode = 0;
                    if (optionFnOtherReadMode.IsChecked == true)
                    {
                        ifcOptions.OtherReadMode = 1;
                    }
                    ifcOptions.RelationMode = 0;
                    if (optionFnRelationMode.IsChecked == true)
                    {
                        ifcOptions.RelationMode = 1;
                    }
                    ifcOptions.BeamUnderFloorMode = 0;
                    if (optionRcBeamUnderFloorMode.IsChecked == true)
                    {
                        ifcOptions.BeamUnderFloorMode = 1;
                    }
                    ifcOptions.SlabUnderFloorMode = 0;
                    if (optionRcSlabUnderFloorMode.IsChecked == true)
                    {
                        ifcOptions.SlabUnderFloorMode = 1;
                    }
                    ifcOptions.FootingBeamUnderFloorMode = 0;
                    if (optionRcFootingBeamUnderFloorMode.IsChecked == true)
                    {
                        ifcOptions.FootingBeamUnderFloorMode = 1;
                    }
                    ifcOptions.FootingSlabUnderFloorMode = 0;
                    if (optionRcFootingSlabUnderFloorMode.IsChecked == true)
                    {
                        ifcOptions.FootingSlabUnderFloorMode = 1;
                    }
                    ifcOptions.FootingUnderFloorMode = 0;
                    if (optionRcFootingUnderFloorMode.IsChecked == true)
                    {
                        ifcOptions.FootingUnderFloorMode = 1;
                    }
                    ifcOptions.MakeSAttrPart = 0;
                    if (optionAttrSIn.IsChecked == true)
                    {
                        ifcOptions.MakeSAttrPart = 1;
                    }

                    ifcOptions.AddFootingFloorMode = 0;
                    if (optionAddFndFlr.IsChecked == true)
                    {
                        ifcOptions.AddFootingFloorMode = 1;
                    }


                    // ビューに表示されている（されていた？）フロア情報を、部材情報に戻す
                    int iStoryCount = _elements.GetBuildingStoreyCount();
                    BuildingStorey dataRoom = null;

                    short floorType = 0;
                    for (int iStory = 0; iStory < iStoryCount; iStory++)
                    {
                        dataRoom = _elements.GetBuildingStorey(iStory);
                        // 切り替わった階がなければ何もしない
                        for (short iWeLayer = 0; iWeLayer < dataViewBuilding.Items.Count; iWeLayer++)
                        {
                            bindBuilding bd = (bindBuilding)dataViewBuilding.ItemContainerGenerator.Items[iWeLayer];
                            if ((bd.Name.CompareTo(dataRoom.Name)) == 0)
                            {
                                floorType = 0;
                                foreach (string flrName in Const.GENERAL.FLRNAME)
                                {
                                    if ((bd.Type.CompareTo(flrName)) == 0)
                                    {
                                        dataRoom.FloorType = floorType;
                                        break;
                                    }
                                    floorType++;
                                }
                            }
                        }
                    }

                    // キャンセル判定（分断理由：整合：修正１２）
                    if (statusDialog.SetStatus("", 30)) return;

                    // 行
                    List<string> list = new List<string>();
                    String errMsg = "";
                    // list receives rows from the CSV writer, and DrawRC uses them below for the
                    // drawing file.
                    _elements.OutputIfcDataCsvFile(csvFullPath, ifcOptions, list, ref errMsg);

                    // RC
                    String outMsg = "";
                    if (_cmdLine.SysName.CompareTo(CommandLine.SYSNAME.RC8) == 0
                     || _cmdLine.SysName.CompareTo(CommandLine.SYSNAME.RC9) == 0
                     || _cmdLine.SysName.CompareTo(CommandLine.SYSNAME.RCSS) == 0
                     || _cmdLine.SysName.CompareTo(CommandLine.SYSNAME.RCSS2) == 0)      // RⅭ図生成
                    {
                        // The drawing file extension is .k8r for RC8 and .k9r for RC9, RCSS and
                        // RCSS2.
                        string cInpV8iCmdExt = ".k8r";
                        if (_cmdLine.SysName.CompareTo(CommandLine.SYSNAME.RC9) == 0
                         || _cmdLine.SysName.CompareTo(CommandLine.SYSNAME.RCSS) == 0
                         || _cmdLine.SysName.CompareTo(CommandLine.SYSNAME.RCSS2) == 0)      // RⅭ図生成
                        {
                            cInpV8iCmdExt = ".k9r";
                        }
                        // Nothing is drawn when RcFolderPath is empty. The CSV is still written,
                        // and the final message has no drawing part.
                        if (0 < _cmdLine.RcFolderPath.Length)
                        {
                            // 作図指示ファイルを作図フォルダに出力
                            if (statusDialog.SetStatus(Properties.Resources.A001_010_MSG_HUSEZUSAKUSEI, 40)) return;
                            String cInpV8iCmdName = inputFileName + cInpV8iCmdExt;
                            // Output goes to RcFolderPath\model\model.k9r for an RC9 input named
                            // model. The subfolder is created when it is missing.
                            String cRcFolder = _cmdLine.RcFolderPath + "\\" + inputFileName + "\\";
                            if (!System.IO.Directory.Exists(cRcFolder))
                            {
                                System.IO.Directory.CreateDirectory(cRcFolder);
                            }
                            String rcMscmdFile = cRcFolder + cInpV8iCmdName;
                            // Cancel is disabled before the drawing step, so the check at 60 is
                            // the last point where the user can stop.
                            statusDialog.cancel.IsEnabled = false;
                            if (statusDialog.SetStatus("", 60)) return;

                            DrawRC drawRc = new DrawRC();

                            bool opToSAttrIn = false;
                            if (ifcOptions.MakeSAttrPart == 1)           // 鉄骨部材情報作成
                            {
                                opToSAttrIn = true;
                            }

                            bool opToAddFlr1 = false;
                            if (ifcOptions.AddFootingFloorMode == 1)       // 基礎フロア追加オプション
                            {
                                opToAddFlr1 = true;
                            }

                            // Wall reference heights come from the combo text. Non-numeric text
                            // parses to 0, while blank text becomes 50 for the lower value and 150
                            // for the upper one.
                            int[] worHiToWall = new int[2];
                            int.TryParse(cmbWallHUnder.Text, out worHiToWall[0]);
                            int.TryParse(cmbWallHOver.Text, out worHiToWall[1]);
                            if (cmbWallHUnder.Text.Trim().Length == 0)
                            {
                                worHiToWall[0] = 50;
                            }
                            if (cmbWallHOver.Text.Trim().Length == 0)
                            {
                                worHiToWall[1] = 150;
                            }


                            // The flags follow a fixed order: beam, footing beam, slab, footing
                            // slab and footing under-floor modes, then add foundation floor.
                            bool[] opToTool = new bool[6];
                            opToTool[0] = (bool)optionRcBeamUnderFloorMode.IsChecked;
                            opToTool[1] = (bool)optionRcFootingBeamUnderFloorMode.IsChecked;
                            opToTool[2] = (bool)optionRcSlabUnderFloorMode.IsChecked;
                            opToTool[3] = (bool)optionRcFootingSlabUnderFloorMode.IsChecked;
                            opToTool[4] = (bool)optionRcFootingUnderFloorMode.IsChecked;
                            opToTool[5] = (bool)optionAddFndFlr.IsChecked;

                            // 作図処理にはIFCとして渡す
                            if (_fileFormat == FILEFORMAT_FKSLINK)
                            {
                                _fileFormat = FILEFORMAT_IFC;
                            }

                            drawRc.OutputRcDrawFile(csvFullPath, rcMscmdFile, _cmdLine.IniFolderPath, list, _cmdLine.SysName, _fileFormat, opToSAttrIn, opToAddFlr1, worHiToWall, opToTool);
                            statusDialog.SetStatus("", 80);
                            outMsg = Properties.Resources.A001_010_MSG_HUSEZUDATA;
                        }
                    }

                    // 「上書き後のファイル名」を"COMMON"に保存する
                    string cFolderPath = _cmdLine.IniFolderPath;
                    // COMMON/NAME records the cleaned input name in the settings file after
                    // output.
                    string cExeFilePath = cFolderPath + Const.INI.FNAM[4];
                    IniFileHD.WritePrivateProfileString("COMMON", "NAME", inputFileName, cExeFilePath);
                    statusDialog.SetStatus("", 90);
                    // The status dialog is closed before the final message, and the wait cursor is
                    // released.
                    statusDialog.Close();

                    _userCB.Cursor = null;
                    System.Windows.MessageBox.Show(Properties.Resources.A001_010_MSG_SEKISANDATA + outMsg + Properties.Resources.A001_010_MSG_DATASAKUSEIEND);

                    // 終了判定に使うため、呼び出しプロセスに判定物をセットしてから閉じる
                    System.Environment.ExitCode = 0;
                    this.Close();
                }
                // 表計算ファイルに出力－stb　画面表示は更新しない
                else if (_fileFormat == FILEFORMAT_STB)
                {
                    // ST-BRIDGE output follows the same steps as the IFC path, but with STB option
                    // flags and storyKind instead of FloorType. SysName is also passed to the CSV
                    // writer. No confirmation or wait cursor is used.
                    A001_010_Status statusDialog = new A001_010_Status();
                    statusDialog.Owner = this;
                    statusDialog.Show();
                    statusDialog.SetStatus(Properties.Resources.A001_010_MSG_SEKISANDATASAKUSEI, 10);

                    // ST-Bridge処理
                    stbLoadData.OutputStbDataSetting stbOptions = new stbLoadData.OutputStbDataSetting();
                    // ChangeOptbtnState unchecks and disables every optionST box while ST-BRIDGE
                    // is the selected format.
                    stbOptions.BeamUnderFloorMode = 0;
                    if (optionSTBeamUnderFloorMode.IsChecked == true)
                    {
                        stbOptions.BeamUnderFloorMode = 1;
                    }
                    stbOptions.FootingBeamUnderFloorMode = 0;
                    if (optionSTFootingBeamUnderFloorMode.IsChecked == true)
                    {
                        stbOptions.FootingBeamUnderFloorMode = 1;
                    }
                    stbOptions.SlabUnderFloorMode = 0;
                    if (optionSTSlabUnderFloorMode.IsChecked == true)
                    {
                        stbOptions.SlabUnderFloorMode = 1;
                    }
                    stbOptions.FootingSlabUnderFloorMode = 0;
                    if (optionSTFootingSlabUnderFloorMode.IsChecked == true)
                    {
                        stbOptions.FootingSlabUnderFloorMode = 1;
                    }
                    stbOptions.FootingUnderFloorMode = 0;
                    if (optionSTFootingUnderFloorMode.IsChecked == true)
                    {
                        stbOptions.FootingUnderFloorMode = 1;
                    }

                    // ビューに表示されている（されていた？）フロア情報を、部材情報に戻す
                    int iStoryCount = _sections.GetBuildingStoreyCount();
                    stbLoadData.stbStoryData dataRoom = null;

                    short floorType = 0;
                    for (int iStory = 0; iStory < iStoryCount; iStory++)
                    {
                        dataRoom = _sections.GetBuildingStorey(iStory);
                        // 切り替わった階がなければ何もしない
                        for (short iWeLayer = 0; iWeLayer < dataViewBuilding.Items.Count; iWeLayer++)
                        {
                            bindBuilding bd = (bindBuilding)dataViewBuilding.ItemContainerGenerator.Items[iWeLayer];
                            if ((bd.Name.CompareTo(dataRoom.storyName)) == 0)
                            {
                                floorType = 0;
                                foreach (string flrName in Const.GENERAL.FLRNAME)
                                {
                                    if ((bd.Type.CompareTo(flrName)) == 0)
                                    {
                                        dataRoom.storyKind = floorType;
                                        break;
                                    }
                                    floorType++;
                                }
                            }
                        }
                    }

                    String csvFullPath = _cmdLine.CsvFullPath;
                    String iniPath = _cmdLine.IniFolderPath;

                    // 行
                    List<string> list = new List<string>();
                    String errMsg = "";
                    _sections.OutputStbDataCsvFile(csvFullPath, stbOptions, list, _cmdLine.SysName, ref errMsg);

                    // 保存するファイルの拡張子以外の文字列を得る
                    String inputFile = this.selFilePath.Text;
                    String inputFileName = System.IO.Path.GetFileName(@inputFile);
                    // The file name is cleaned exactly as in the IFC path, but here only after the
                    // CSV has been written.
                    inputFileName = inputFileName.Substring(0, inputFileName.Length - 4);
                    for (int iChar = 0; iChar < Const.FILE_NAME_NG_CHAR.Length; iChar++)
                    {
                        if (inputFileName.IndexOf(Const.FILE_NAME_NG_CHAR.Substring(iChar, 1)) > -1)
                        {
                            inputFileName = inputFileName.Replace(Const.FILE_NAME_NG_CHAR.Substring(iChar, 1), "");
                        }
                    }

                    // ST4 counts as an RC system here and gets .k9r along with RC9, RCSS and
                    // RCSS2. RC8 keeps .k8r.
                    if ( _cmdLine.SysName.CompareTo(CommandLine.SYSNAME.RC8) == 0
                      || _cmdLine.SysName.CompareTo(CommandLine.SYSNAME.RC9) == 0
                      || _cmdLine.SysName.CompareTo(CommandLine.SYSNAME.ST4) == 0
                      || _cmdLine.SysName.CompareTo(CommandLine.SYSNAME.RCSS) == 0
                      || _cmdLine.SysName.CompareTo(CommandLine.SYSNAME.RCSS2) == 0)      // RⅭ図生成
                    {
                        string cInpV8iCmdExt = ".k8r";
                        if (_cmdLine.SysName.CompareTo(CommandLine.SYSNAME.RC9) == 0
                         || _cmdLine.SysName.CompareTo(CommandLine.SYSNAME.ST4) == 0
                         || _cmdLine.SysName.CompareTo(CommandLine.SYSNAME.RCSS) == 0
                         || _cmdLine.SysName.CompareTo(CommandLine.SYSNAME.RCSS2) == 0)      // RⅭ図生成
                        {
                            cInpV8iCmdExt = ".k9r";
                        }
                        if (0 < _cmdLine.RcFolderPath.Length)
                        {
                            // 作図指示ファイルを作図フォルダに出力
                            if (statusDialog.SetStatus(Properties.Resources.A001_010_MSG_HUSEZUSAKUSEI, 40)) return;
                            String cInpV8iCmdName = inputFileName + cInpV8iCmdExt;
                            String cRcFolder = _cmdLine.RcFolderPath + "\\" + inputFileName + "\\";
                            if (!System.IO.Directory.Exists(cRcFolder))
                            {
                                System.IO.Directory.CreateDirectory(cRcFolder);
                            }
                            String rcMscmdFile = cRcFolder + cInpV8iCmdName;
                            // Cancel is disabled before the drawing step, the same as in the IFC
                            // path.
                            statusDialog.cancel.IsEnabled = false;
                            if (statusDialog.SetStatus("", 60)) return;

                            DrawRC drawRc = new DrawRC();
                            // Same parsing as the IFC path, except that a blank upper height
                            // becomes 200 rather than 150.
                            int[] worHiToWall = new int[2];
                            int.TryParse(cmbWallHUnder.Text, out worHiToWall[0]);
                            int.TryParse(cmbWallHOver.Text, out worHiToWall[1]);
                            if (cmbWallHUnder.Text.Trim().Length == 0)
                            {
                                worHiToWall[0] = 50;
                            }
                            if (cmbWallHOver.Text.Trim().Length == 0)
                            {
                                worHiToWall[1] = 200;
                            }

                            // ChangeOptbtnState also unchecks and disables these optionRc boxes
                            // while ST-BRIDGE is selected.
                            bool[] opToTool = new bool[6];
                            opToTool[0] = (bool)optionRcBeamUnderFloorMode.IsChecked;
                            opToTool[1] = (bool)optionRcFootingBeamUnderFloorMode.IsChecked;
                            opToTool[2] = (bool)optionRcSlabUnderFloorMode.IsChecked;
                            opToTool[3] = (bool)optionRcFootingSlabUnderFloorMode.IsChecked;
                            opToTool[4] = (bool)optionRcFootingUnderFloorMode.IsChecked;
                            opToTool[5] = (bool)optionAddFndFlr.IsChecked;

                            // The S-attribute flag is read straight from optionAttrSIn, the one
                            // option ChangeOptbtnState enables for ST-BRIDGE. The add-floor
                            // argument is always false on this path.
                            drawRc.OutputRcDrawFile(csvFullPath, rcMscmdFile, _cmdLine.IniFolderPath, list, _cmdLine.SysName, _fileFormat, optionAttrSIn.IsChecked.Value, false, worHiToWall, opToTool);
                            statusDialog.SetStatus("", 80);
                            String outMsg = Properties.Resources.A001_010_MSG_HUSEZUDATA;

                        }
                    }

                    // RC図指示への変換用として、「上書き後のファイル名」を"COMMON"に保存する
                    string cFolderPath = _cmdLine.IniFolderPath;
                    string cExeFilePath = cFolderPath + Const.INI.FNAM[4];
                    // Records the cleaned name as in the IFC path, then shows the completion
                    // message before exit code 0.
                    IniFileHD.WritePrivateProfileString("COMMON", "NAME", inputFileName, cExeFilePath);
                    System.Windows.MessageBox.Show(Properties.Resources.A001_010_STBDATAMAKEEND);

                    // 終了判定に使うため、呼び出しプロセスに判定物をセットしてから閉じる
                    System.Environment.ExitCode = 0;
                    this.Close();

                }

            }
            catch (Exception exp)
            {
                // Failures in either path end the session with a message, exit code 1 and a close.
                Console.WriteLine(exp.Message);
                _userCB.Cursor = null;
                System.Windows.MessageBox.Show(Properties.Resources.A001_010_MSG_SEKISANDATA);
                // 終了判定に使うため、呼び出しプロセスに判定物をセットしてから閉じる
                System.Environment.ExitCode = 1;
                this.Close();

            }
        }
        // ppv参照
        private void debugRc_Click(object sender, RoutedEventArgs e)
        {
            // Opens the DebugRC window with no owner set, so it is not tied to this window.
            DebugRC debugrc = new DebugRC();
            debugrc.Show();
        }
        // INI編集
        private void editIni_Click(object sender, RoutedEventArgs e)
        {
            // Opens the INI editor on the first file name and gives it the edit button as
            // OpenButton. The button is disabled here, so a second editor cannot be opened from
            // it.
            A001_010_Ini editIni = new A001_010_Ini(_cmdLine.IniFolderPath);
            editIni.LoadIni(Const.INI.FNAM[0], 0);
            editIni.Owner = this;
            editIni.OpenButton = this.editIni;
            this.editIni.IsEnabled = false;
            editIni.Show();
        }
        // 用途別構面表示
        private void selectStrView1_Checked(object sender, RoutedEventArgs e)
        {
            // Text toggling waits until the CAD control exists.
            if (_userCB == null) { return; }    // 直感的に値のコントロールをするため　2017.10
            editStrView();
        }
        /// <summary>
        /// Collects elements through the element mask for type 11 and brings each shown one to the
        /// selectStrView1 state. Elements whose attribute vis is 0 are left alone. For an element
        /// in a group, only the first other member is checked: if it is visible the element is
        /// updated, if hidden the element is skipped. Redraws once at the end; exceptions are only
        /// logged.
        /// </summary>
        private void editStrView()
        {
            DrawElements elems = null;
            AxCADBuilder axCADBuilder = _userCB.ifcCB;
            try
            {
                bool bStrView = false;
                if ((bool)selectStrView1.IsChecked)
                {
                    bStrView = true;
                }
                 
                short type = 11; // ElmType.COLUMN
                // Clears the mask first, so earlier mask settings do not narrow the result.
                axCADBuilder.ClearElementMask();
                axCADBuilder.SetElementMask(1, 1, type);
                elems = (DrawElements)axCADBuilder.MaskedElements();
   
                short code = 0;
                short color = 0;
                short width = 0;
                double scale = 0;
                short vis = 0;
                    
                // 梁の数だけ繰り返し
                for (int i = 0; i < elems.Count; i++)
                {
                    // 初めDrawElementを生成
                    DrawElement elm = (DrawElement)elems[i];     // 親
                    elm.GetAttr(ref code,ref color, ref width,ref scale,ref vis);
                    // GetAttr fills the five values by reference. Only vis is used, to skip
                    // elements whose attribute marks them as not shown.
                    if (vis != 0)           // 非表示エレメント以外
                    {
                        bool doView = true;
                        // 梁ごとにグループを取得
                        string spGroup = "";
                        elm.GetGroup(ref spGroup);        // 親
                        if (0 < spGroup.Length)
                        {
                            // グループごとにエレメント
                            DrawElements groupElms = (DrawElements)axCADBuilder.GroupElements(spGroup);
                            for (int j = 0; j < groupElms.Count; j++)
                            {
                                DrawElement grpElm = (DrawElement)groupElms[j];
                                // おのれ以外で、可視エレメントでなければ除外する
                                if (elm.ElmNo != grpElm.ElmNo)
                                { 
                                    // おのれ以外で、可視エレメントがいればおもて表示中
                                    if (grpElm.Visible)
                                    {
                                        // A visible group member means the group is on screen, so
                                        // the element keeps doView true and may be updated.
                                        break;
                                    }
                                    // おのれも含めた可視エレメントがいなければ
                                    else
                                    { 
                                        // A hidden first member stops the element from being
                                        // changed, so it keeps its current visibility.
                                        doView = false;
                                        break; 
                                    }
                                }
                            }
                        }
                        // おもて表示する梁の属性が変更されていたら
                        if (doView && elm.Visible != bStrView)
                        {
                            // リロード
                            elm.Visible = bStrView;           // おもて表示
                        }

                    }
                }
                // One redraw after all changes avoids a repaint per element.
                axCADBuilder.ReDraw();
            }
            catch (Exception exp)
            {
                Console.WriteLine(exp.Message);
            }
        }
        /// <summary>
        /// Row of the part-detail grid: header, value, IFC type name and IFC ID.
        /// </summary>
        private class bindSpView
        {
            public String Hd { get; set; }
            public String Val { get; set; }
            public String Ifc { get; set; }
            public String IfcId { get; set; }
        }
        /// <summary>
        /// Row of the storey grid. FL is the floor level used for sorting, and H the height to the
        /// next storey (0 for the top one). Vis drives the storey layer in editCBView. Type is a
        /// FLRNAME text mapped back to a number on output. ID gives the layer as 2 + ID.
        /// </summary>
        private class bindBuilding
        {
            public String Name { get; set; }
            public double H { get; set; }
            public double FL { get; set; }
            public bool Vis { get; set; }
            public String Type { get; set; }
            public short ID { get; set; }
        }

        /// <summary>
        /// Before Window_Loaded finishes, only ChangeOptbtnState runs. After that, the version row
        /// height is reset to Auto, and the labels and output-software combo follow IFC or
        /// ST-BRIDGE. The SELVODOR-Link entry collapses the version row to zero height. The tests
        /// run in this order, so an item containing IFC is handled as IFC.
        /// </summary>
        private void fileFormat_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            /* 初期化対策が必要 */
            if (_init)
            { 
                VersionGrid.Height = GridLength.Auto;

                if (fileFormat.Items[fileFormat.SelectedIndex].ToString().IndexOf("IFC") >= 0)
                {
                    lblIfcVersion.Content = Properties.Resources.A001_010_IFCVER;
                    lblIfcOutSoft.Content = Properties.Resources.A001_010_IFCSOFT;
                    ifcOutSoft.Visibility = Visibility.Visible;
                    stbOutSoft.Visibility = Visibility.Collapsed;
                }
                else if (fileFormat.Items[fileFormat.SelectedIndex].ToString().IndexOf("ST-BRIDGE") >= 0)
                {
                    lblIfcVersion.Content = Properties.Resources.A001_010_STBVER;
                    lblIfcOutSoft.Content = Properties.Resources.A001_010_STBSOFT;
                    ifcOutSoft.Visibility = Visibility.Collapsed;
                    stbOutSoft.Visibility = Visibility.Visible;
                }
                else if (fileFormat.Items[fileFormat.SelectedIndex].ToString().IndexOf(revitComboItem) >= 0)
                {
                    VersionGrid.Height = new GridLength(0);
                }
            }

            ChangeOptbtnState();
        }

        /// <summary>
        /// 特定のオプションのみ有効化
        /// </summary>
        private void ChangeOptbtnState()
        {
            // Enables only the options that fit the selected format. For ST-BRIDGE, the RC and ST
            // under-floor options and add-foundation-floor are unchecked and disabled, the
            // other-space fields are disabled, and optionAttrSIn is enabled. For other formats
            // this is reversed, with optionAttrSIn disabled but not unchecked. The null checks let
            // it run before every named control is assigned. With no selection it returns
            // unchanged.
            if (fileFormat.SelectedIndex < 0)
            {
                return;
            }

            if (fileFormat.Items[fileFormat.SelectedIndex].ToString().IndexOf("ST-BRIDGE") >= 0)
            {
                if (this.optionRcBeamUnderFloorMode != null)
                {
                    this.optionRcBeamUnderFloorMode.IsChecked = false;
                    this.optionRcBeamUnderFloorMode.IsEnabled = false;
                }
                if (this.optionRcFootingBeamUnderFloorMode != null)
                {
                    this.optionRcFootingBeamUnderFloorMode.IsChecked = false;
                    this.optionRcFootingBeamUnderFloorMode.IsEnabled = false;
                }
                if (this.optionRcSlabUnderFloorMode != null)
                {
                    this.optionRcSlabUnderFloorMode.IsChecked = false;
                    this.optionRcSlabUnderFloorMode.IsEnabled = false;
                }
                if (this.optionRcFootingSlabUnderFloorMode != null)
                {
                    this.optionRcFootingSlabUnderFloorMode.IsChecked = false;
                    this.optionRcFootingSlabUnderFloorMode.IsEnabled = false;
                }
                if (this.optionRcFootingUnderFloorMode != null)
                {
                    this.optionRcFootingUnderFloorMode.IsChecked = false;
                    this.optionRcFootingUnderFloorMode.IsEnabled = false;
                }
                if (this.optionAddFndFlr != null)
                {
                    this.optionAddFndFlr.IsChecked = false;
                    this.optionAddFndFlr.IsEnabled = false;
                }
                // optionAttrSIn is cleared but left enabled, so it starts unchecked each time
                // ST-BRIDGE is chosen.
                if (this.optionAttrSIn != null)
                {
                    this.optionAttrSIn.IsChecked = false;
                    this.optionAttrSIn.IsEnabled = true;
                }

                if (this.optionSTBeamUnderFloorMode != null)
                {
                    this.optionSTBeamUnderFloorMode.IsChecked = false;
                    this.optionSTBeamUnderFloorMode.IsEnabled = false;
                }
                if (this.optionSTFootingBeamUnderFloorMode != null)
                {
                    this.optionSTFootingBeamUnderFloorMode.IsChecked = false;
                    this.optionSTFootingBeamUnderFloorMode.IsEnabled = false;
                }
                if (this.optionSTSlabUnderFloorMode != null)
                {
                    this.optionSTSlabUnderFloorMode.IsChecked = false;
                    this.optionSTSlabUnderFloorMode.IsEnabled = false;
                }
                if (this.optionSTFootingSlabUnderFloorMode != null)
                {
                    this.optionSTFootingSlabUnderFloorMode.IsChecked = false;
                    this.optionSTFootingSlabUnderFloorMode.IsEnabled = false;
                }
                if (this.optionSTFootingUnderFloorMode != null)
                {
                    this.optionSTFootingUnderFloorMode.IsChecked = false;
                    this.optionSTFootingUnderFloorMode.IsEnabled = false;
                }
                // The other-space controls are only disabled. Their text and check state are kept
                // and saved on close.
                if (this.txtOtherSpaceName1 != null)
                {
                    this.txtOtherSpaceName1.IsEnabled = false;
                }
                if (this.txtOtherSpaceName2 != null)
                {
                    this.txtOtherSpaceName2.IsEnabled = false;
                }
                if (this.ckOtherSpaceName1 != null)
                {
                    this.ckOtherSpaceName1.IsEnabled = false;
                }
                if (this.ckOtherSpaceName2 != null)
                {
                    this.ckOtherSpaceName2.IsEnabled = false;
                }
                if (this.ckOtherSpaceName3 != null)
                {
                    this.ckOtherSpaceName3.IsEnabled = false;
                }
                if (this.txtOtherPropName1 != null)
                {
                    this.txtOtherPropName1.IsEnabled = false;
                }
                if (this.txtOtherPropName2 != null)
                {
                    this.txtOtherPropName2.IsEnabled = false;
                    // 2019.12 橋梁の時、これを入れないと以下は動かない。
                    return;
                }
            }
            else
            {
                if (this.optionRcBeamUnderFloorMode != null)
                {
                    this.optionRcBeamUnderFloorMode.IsEnabled = true;
                }
                if (this.optionRcFootingBeamUnderFloorMode != null)
                {
                    this.optionRcFootingBeamUnderFloorMode.IsEnabled = true;
                }
                if (this.optionRcSlabUnderFloorMode != null)
                {
                    this.optionRcSlabUnderFloorMode.IsEnabled = true;
                }
                if (this.optionRcFootingSlabUnderFloorMode != null)
                {
                    this.optionRcFootingSlabUnderFloorMode.IsEnabled = true;
                }
                if (this.optionRcFootingUnderFloorMode != null)
                {
                    this.optionRcFootingUnderFloorMode.IsEnabled = true;
                }
                if (this.optionAddFndFlr != null)
                {
                    this.optionAddFndFlr.IsEnabled = true;
                }
                if (this.optionAttrSIn != null)
                {
                    // optionAttrSIn is disabled without clearing it. The IFC output path still
                    // reads its state into MakeSAttrPart.
                    this.optionAttrSIn.IsEnabled = false;
                }

                if (this.optionSTBeamUnderFloorMode != null)
                {
                    this.optionSTBeamUnderFloorMode.IsEnabled = true;
                }
                if (this.optionSTFootingBeamUnderFloorMode != null)
                {
                    this.optionSTFootingBeamUnderFloorMode.IsEnabled = true;
                }
                if (this.optionSTSlabUnderFloorMode != null)
                {
                    this.optionSTSlabUnderFloorMode.IsEnabled = true;
                }
                if (this.optionSTFootingSlabUnderFloorMode != null)
                {
                    this.optionSTFootingSlabUnderFloorMode.IsEnabled = true;
                }
                if (this.optionSTFootingUnderFloorMode != null)
                {
                    this.optionSTFootingUnderFloorMode.IsEnabled = true;
                }

                if (this.txtOtherSpaceName1 != null)
                {
                    this.txtOtherSpaceName1.IsEnabled = true;
                }
                if (this.txtOtherSpaceName2 != null)
                {
                    this.txtOtherSpaceName2.IsEnabled = true;
                }
                if (this.ckOtherSpaceName1 != null)
                {
                    this.ckOtherSpaceName1.IsEnabled = true;
                }
                if (this.ckOtherSpaceName2 != null)
                {
                    this.ckOtherSpaceName2.IsEnabled = true;
                }
                if (this.ckOtherSpaceName3 != null)
                {
                    this.ckOtherSpaceName3.IsEnabled = true;
                }
                if (this.txtOtherPropName1 != null)
                {
                    this.txtOtherPropName1.IsEnabled = true;
                }
                if (this.txtOtherPropName2 != null)
                {
                    this.txtOtherPropName2.IsEnabled = true;
                }
            }
        }

        /// <summary>
        /// Makes sure each property-conversion INI named by LoadIniPath has every key listed here.
        /// A key whose value is missing or only whitespace is written with the fixed value shown.
        /// Keys with real values are never touched, so running this at every start changes a file
        /// at most once per key. Files that do not exist are skipped.
        /// </summary>
        private void AddPropertySection(String cFolderPath)
        {
            string[] iniFilePaths = new string[] { Const.INI.FNAM[0], Const.INI.FNAM[1], Const.INI.FNAM[2], Const.INI.FNAM[3] };
            string[] tmpIniFilePaths = new string[4];
            tmpIniFilePaths = LoadIniPath();
            iniFilePaths = tmpIniFilePaths;

            // Nothing is written when the INI folder itself is missing, even if the listed paths
            // point elsewhere.
            if (Directory.Exists(cFolderPath))
            {
                // 共通、REVIT、ARCHI、GLOOBEのINIを設定
                for (int j = 0; j < iniFilePaths.Count(); j++)
                {
                    // A null entry, left when LoadIniPath stopped part way, fails File.Exists and
                    // is skipped.
                    string exeFilePath = iniFilePaths[j];
                    if (File.Exists(exeFilePath))
                    { 
                        // Keys for section Const.INI.SEC[1]. Each read goes through ReadIniFile,
                        // and the result of each write is ignored.
                        if(ReadIniFile(exeFilePath, Const.INI.SEC[1], "短辺寸法").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath,Const.INI.SEC[1],"短辺寸法","■■■■■■■■■");
                        }
                
                        if(ReadIniFile(exeFilePath, Const.INI.SEC[1], "高さ").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath,Const.INI.SEC[1],"高さ","■■■■■■■■■");
                        }
                
                        if(ReadIniFile(exeFilePath, Const.INI.SEC[1], "主筋方向ベース筋径2(mm)").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath,Const.INI.SEC[1],"主筋方向ベース筋径2(mm)","■■■■■■■■■");
                        }
                
                        if(ReadIniFile(exeFilePath, Const.INI.SEC[1], "配力筋方向ベース筋径2(mm)").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath,Const.INI.SEC[1],"配力筋方向ベース筋径2(mm)","■■■■■■■■■");
                        }
                
                        // Section SEC[2] gets thirteen keys, from the two section dimensions
                        // through the core bar and steel size entries.
                        if(ReadIniFile(exeFilePath, Const.INI.SEC[2], "断面寸法Ｘ").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath,Const.INI.SEC[2],"断面寸法Ｘ","■■■■■■■■■");
                        }
                
                        if(ReadIniFile(exeFilePath, Const.INI.SEC[2], "断面寸法Ｙ").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath,Const.INI.SEC[2],"断面寸法Ｙ","■■■■■■■■■");
                        }
                
                        if(ReadIniFile(exeFilePath, Const.INI.SEC[2], "芯鉄筋材種").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath,Const.INI.SEC[2],"芯鉄筋材種","■■■■■■■■■");
                        }
                
                        if(ReadIniFile(exeFilePath, Const.INI.SEC[2], "芯鉄筋径").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath,Const.INI.SEC[2],"芯鉄筋径","■■■■■■■■■");
                        }
                
                        if(ReadIniFile(exeFilePath, Const.INI.SEC[2], "芯鉄筋総本数").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath,Const.INI.SEC[2],"芯鉄筋総本数","■■■■■■■■■");
                        }
                
                        if(ReadIniFile(exeFilePath, Const.INI.SEC[2], "芯鉄筋X本数").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath,Const.INI.SEC[2],"芯鉄筋X本数","■■■■■■■■■");
                        }
                
                        if(ReadIniFile(exeFilePath, Const.INI.SEC[2], "芯鉄筋Y本数").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath,Const.INI.SEC[2],"芯鉄筋Y本数","■■■■■■■■■");
                        }
                
                        if(ReadIniFile(exeFilePath, Const.INI.SEC[2], "鉄骨材質").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath,Const.INI.SEC[2],"鉄骨材質","■■■■■■■■■");
                        }
                
                        if(ReadIniFile(exeFilePath, Const.INI.SEC[2], "鉄骨材種").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath,Const.INI.SEC[2],"鉄骨材種","■■■■■■■■■");
                        }
                
                        if(ReadIniFile(exeFilePath, Const.INI.SEC[2], "鉄骨サイズＡ").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath,Const.INI.SEC[2],"鉄骨サイズＡ","■■■■■■■■■");
                        }
                
                        if(ReadIniFile(exeFilePath, Const.INI.SEC[2], "鉄骨サイズＢ").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath,Const.INI.SEC[2],"鉄骨サイズＢ","■■■■■■■■■");
                        }
                
                        if(ReadIniFile(exeFilePath, Const.INI.SEC[2], "鉄骨サイズＣ").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath,Const.INI.SEC[2],"鉄骨サイズＣ","■■■■■■■■■");
                        }
                
                        if(ReadIniFile(exeFilePath, Const.INI.SEC[2], "鉄骨サイズＤ").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath,Const.INI.SEC[2],"鉄骨サイズＤ","■■■■■■■■■");
                        }
                
                        if(ReadIniFile(exeFilePath, Const.INI.SEC[3], "梁巾").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath,Const.INI.SEC[3],"梁成","■■■■■■■■■");
                        }
                
                        // The rest of the SEC[3] keys cover steel grade, kind and sizes A to D.
                        if(ReadIniFile(exeFilePath, Const.INI.SEC[3], "鉄骨材質").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath,Const.INI.SEC[3],"鉄骨材質","■■■■■■■■■");
                        }
                
                        if(ReadIniFile(exeFilePath, Const.INI.SEC[3], "鉄骨材種").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath,Const.INI.SEC[3],"鉄骨材種","■■■■■■■■■");
                        }
                
                        if(ReadIniFile(exeFilePath, Const.INI.SEC[3], "鉄骨サイズＡ").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath,Const.INI.SEC[3],"鉄骨サイズＡ","■■■■■■■■■");
                        }
                
                        if(ReadIniFile(exeFilePath, Const.INI.SEC[3], "鉄骨サイズＢ").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath,Const.INI.SEC[3],"鉄骨サイズＢ","■■■■■■■■■");
                        }
                
                        if(ReadIniFile(exeFilePath, Const.INI.SEC[3], "鉄骨サイズＣ").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath,Const.INI.SEC[3],"鉄骨サイズＣ","■■■■■■■■■");
                        }
                
                        if(ReadIniFile(exeFilePath, Const.INI.SEC[3], "鉄骨サイズＤ").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath,Const.INI.SEC[3],"鉄骨サイズＤ","■■■■■■■■■");
                        }

                        // Section SEC[4] has a single key in this list.
                        if(ReadIniFile(exeFilePath, Const.INI.SEC[4], "土間フラグ").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath,Const.INI.SEC[4],"土間フラグ","■■■■■■■■■");
                        }

                        // Section SEC[11] holds seven keys per backing layer, using the same
                        // suffixes in each group. Layers 2 and 3 follow for six kinds of backing
                        // in turn, 84 keys in all.
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "床下地2_品名・名称1").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "床下地2_品名・名称1", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "床下地2_品名・名称2").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "床下地2_品名・名称2", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "床下地2_規格・仕様・摘要1").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "床下地2_規格・仕様・摘要1", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "床下地2_規格・仕様・摘要2").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "床下地2_規格・仕様・摘要2", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "床下地2_明細数量単位").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "床下地2_明細数量単位", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "床下地2_工種・科目名称").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "床下地2_工種・科目名称", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "床下地2_細目名称").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "床下地2_細目名称", "■■■■■■■■■");
                        }
               
                        // Layer 3 of the first kind repeats the same seven suffixes.
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "床下地3_品名・名称1").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "床下地3_品名・名称1", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "床下地3_品名・名称2").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "床下地3_品名・名称2", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "床下地3_規格・仕様・摘要1").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "床下地3_規格・仕様・摘要1", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "床下地3_規格・仕様・摘要2").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "床下地3_規格・仕様・摘要2", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "床下地3_明細数量単位").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "床下地3_明細数量単位", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "床下地3_工種・科目名称").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "床下地3_工種・科目名称", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "床下地3_細目名称").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "床下地3_細目名称", "■■■■■■■■■");
                        }

                        // Second kind, layers 2 and 3, fourteen keys.
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "壁下地2_品名・名称1").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "壁下地2_品名・名称1", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "壁下地2_品名・名称2").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "壁下地2_品名・名称2", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "壁下地2_規格・仕様・摘要1").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "壁下地2_規格・仕様・摘要1", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "壁下地2_規格・仕様・摘要2").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "壁下地2_規格・仕様・摘要2", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "壁下地2_明細数量単位").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "壁下地2_明細数量単位", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "壁下地2_工種・科目名称").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "壁下地2_工種・科目名称", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "壁下地2_細目名称").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "壁下地2_細目名称", "■■■■■■■■■");
                        }
               
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "壁下地3_品名・名称1").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "壁下地3_品名・名称1", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "壁下地3_品名・名称2").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "壁下地3_品名・名称2", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "壁下地3_規格・仕様・摘要1").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "壁下地3_規格・仕様・摘要1", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "壁下地3_規格・仕様・摘要2").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "壁下地3_規格・仕様・摘要2", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "壁下地3_明細数量単位").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "壁下地3_明細数量単位", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "壁下地3_工種・科目名称").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "壁下地3_工種・科目名称", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "壁下地3_細目名称").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "壁下地3_細目名称", "■■■■■■■■■");
                        }

                        // Third kind, again two layers of seven keys.
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "天井下地2_品名・名称1").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "天井下地2_品名・名称1", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "天井下地2_品名・名称2").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "天井下地2_品名・名称2", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "天井下地2_規格・仕様・摘要1").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "天井下地2_規格・仕様・摘要1", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "天井下地2_規格・仕様・摘要2").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "天井下地2_規格・仕様・摘要2", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "天井下地2_明細数量単位").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "天井下地2_明細数量単位", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "天井下地2_工種・科目名称").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "天井下地2_工種・科目名称", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "天井下地2_細目名称").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "天井下地2_細目名称", "■■■■■■■■■");
                        }
               
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "天井下地3_品名・名称1").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "天井下地3_品名・名称1", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "天井下地3_品名・名称2").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "天井下地3_品名・名称2", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "天井下地3_規格・仕様・摘要1").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "天井下地3_規格・仕様・摘要1", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "天井下地3_規格・仕様・摘要2").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "天井下地3_規格・仕様・摘要2", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "天井下地3_明細数量単位").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "天井下地3_明細数量単位", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "天井下地3_工種・科目名称").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "天井下地3_工種・科目名称", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "天井下地3_細目名称").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "天井下地3_細目名称", "■■■■■■■■■");
                        }

                        // Fourth kind, two layers of seven keys.
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "巾木下地2_品名・名称1").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "巾木下地2_品名・名称1", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "巾木下地2_品名・名称2").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "巾木下地2_品名・名称2", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "巾木下地2_規格・仕様・摘要1").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "巾木下地2_規格・仕様・摘要1", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "巾木下地2_規格・仕様・摘要2").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "巾木下地2_規格・仕様・摘要2", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "巾木下地2_明細数量単位").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "巾木下地2_明細数量単位", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "巾木下地2_工種・科目名称").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "巾木下地2_工種・科目名称", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "巾木下地2_細目名称").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "巾木下地2_細目名称", "■■■■■■■■■");
                        }
               
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "巾木下地3_品名・名称1").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "巾木下地3_品名・名称1", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "巾木下地3_品名・名称2").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "巾木下地3_品名・名称2", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "巾木下地3_規格・仕様・摘要1").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "巾木下地3_規格・仕様・摘要1", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "巾木下地3_規格・仕様・摘要2").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "巾木下地3_規格・仕様・摘要2", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "巾木下地3_明細数量単位").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "巾木下地3_明細数量単位", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "巾木下地3_工種・科目名称").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "巾木下地3_工種・科目名称", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "巾木下地3_細目名称").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "巾木下地3_細目名称", "■■■■■■■■■");
                        }


                        // Fifth kind, two layers of seven keys.
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "廻り縁下地2_品名・名称1").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "廻り縁下地2_品名・名称1", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "廻り縁下地2_品名・名称2").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "廻り縁下地2_品名・名称2", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "廻り縁下地2_規格・仕様・摘要1").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "廻り縁下地2_規格・仕様・摘要1", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "廻り縁下地2_規格・仕様・摘要2").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "廻り縁下地2_規格・仕様・摘要2", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "廻り縁下地2_明細数量単位").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "廻り縁下地2_明細数量単位", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "廻り縁下地2_工種・科目名称").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "廻り縁下地2_工種・科目名称", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "廻り縁下地2_細目名称").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "廻り縁下地2_細目名称", "■■■■■■■■■");
                        }
               
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "廻り縁下地3_品名・名称1").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "廻り縁下地3_品名・名称1", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "廻り縁下地3_品名・名称2").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "廻り縁下地3_品名・名称2", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "廻り縁下地3_規格・仕様・摘要1").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "廻り縁下地3_規格・仕様・摘要1", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "廻り縁下地3_規格・仕様・摘要2").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "廻り縁下地3_規格・仕様・摘要2", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "廻り縁下地3_明細数量単位").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "廻り縁下地3_明細数量単位", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "廻り縁下地3_工種・科目名称").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "廻り縁下地3_工種・科目名称", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "廻り縁下地3_細目名称").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "廻り縁下地3_細目名称", "■■■■■■■■■");
                        }

                        // Sixth and last SEC[11] kind, two layers of seven keys.
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "雑下地2_品名・名称1").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "雑下地2_品名・名称1", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "雑下地2_品名・名称2").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "雑下地2_品名・名称2", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "雑下地2_規格・仕様・摘要1").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "雑下地2_規格・仕様・摘要1", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "雑下地2_規格・仕様・摘要2").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "雑下地2_規格・仕様・摘要2", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "雑下地2_明細数量単位").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "雑下地2_明細数量単位", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "雑下地2_工種・科目名称").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "雑下地2_工種・科目名称", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "雑下地2_細目名称").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "雑下地2_細目名称", "■■■■■■■■■");
                        }
               
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "雑下地3_品名・名称1").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "雑下地3_品名・名称1", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "雑下地3_品名・名称2").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "雑下地3_品名・名称2", "■■■■■■■■■");
                        }

                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "雑下地3_規格・仕様・摘要1").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "雑下地3_規格・仕様・摘要1", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "雑下地3_規格・仕様・摘要2").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "雑下地3_規格・仕様・摘要2", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "雑下地3_明細数量単位").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "雑下地3_明細数量単位", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "雑下地3_工種・科目名称").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "雑下地3_工種・科目名称", "■■■■■■■■■");
                        }

                        if (ReadIniFile(exeFilePath, Const.INI.SEC[11], "雑下地3_細目名称").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[11], "雑下地3_細目名称", "■■■■■■■■■");
                        }

                        // Section SEC[12] has three object kinds. Each gets a name, specification
                        // and item key for the finish and for three backing layers: twelve keys
                        // per object and 36 in all.
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[12], "床オブジェクト(仕上名称)").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[12], "床オブジェクト(仕上名称)", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[12], "床オブジェクト(仕上規格)").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[12], "床オブジェクト(仕上規格)", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[12], "床オブジェクト(仕上科目)").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[12], "床オブジェクト(仕上科目)", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[12], "床オブジェクト(下地１名称)").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[12], "床オブジェクト(下地１名称)", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[12], "床オブジェクト(下地１規格)").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[12], "床オブジェクト(下地１規格)", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[12], "床オブジェクト(下地１科目)").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[12], "床オブジェクト(下地１科目)", "■■■■■■■■■");
                        }
               
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[12], "床オブジェクト(下地２名称)").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[12], "床オブジェクト(下地２名称)", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[12], "床オブジェクト(下地２規格)").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[12], "床オブジェクト(下地２規格)", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[12], "床オブジェクト(下地２科目)").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[12], "床オブジェクト(下地２科目)", "■■■■■■■■■");
                        }
               
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[12], "床オブジェクト(下地３名称)").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[12], "床オブジェクト(下地３名称)", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[12], "床オブジェクト(下地３規格)").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[12], "床オブジェクト(下地３規格)", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[12], "床オブジェクト(下地３科目)").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[12], "床オブジェクト(下地３科目)", "■■■■■■■■■");
                        }
                        
                        // Second object kind, with the same twelve-key pattern.
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[12], "壁オブジェクト(仕上名称)").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[12], "壁オブジェクト(仕上名称)", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[12], "壁オブジェクト(仕上規格)").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[12], "壁オブジェクト(仕上規格)", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[12], "壁オブジェクト(仕上科目)").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[12], "壁オブジェクト(仕上科目)", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[12], "壁オブジェクト(下地１名称)").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[12], "壁オブジェクト(下地１名称)", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[12], "壁オブジェクト(下地１規格)").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[12], "壁オブジェクト(下地１規格)", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[12], "壁オブジェクト(下地１科目)").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[12], "壁オブジェクト(下地１科目)", "■■■■■■■■■");
                        }
               
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[12], "壁オブジェクト(下地２名称)").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[12], "壁オブジェクト(下地２名称)", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[12], "壁オブジェクト(下地２規格)").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[12], "壁オブジェクト(下地２規格)", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[12], "壁オブジェクト(下地２科目)").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[12], "壁オブジェクト(下地２科目)", "■■■■■■■■■");
                        }
               
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[12], "壁オブジェクト(下地３名称)").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[12], "壁オブジェクト(下地３名称)", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[12], "壁オブジェクト(下地３規格)").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[12], "壁オブジェクト(下地３規格)", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[12], "壁オブジェクト(下地３科目)").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[12], "壁オブジェクト(下地３科目)", "■■■■■■■■■");
                        }
                        
                        // Third object kind ends the list.
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[12], "間仕切オブジェクト(仕上名称)").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[12], "間仕切オブジェクト(仕上名称)", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[12], "間仕切オブジェクト(仕上規格)").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[12], "間仕切オブジェクト(仕上規格)", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[12], "間仕切オブジェクト(仕上科目)").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[12], "間仕切オブジェクト(仕上科目)", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[12], "間仕切オブジェクト(下地１名称)").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[12], "間仕切オブジェクト(下地１名称)", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[12], "間仕切オブジェクト(下地１規格)").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[12], "間仕切オブジェクト(下地１規格)", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[12], "間仕切オブジェクト(下地１科目)").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[12], "間仕切オブジェクト(下地１科目)", "■■■■■■■■■");
                        }
               
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[12], "間仕切オブジェクト(下地２名称)").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[12], "間仕切オブジェクト(下地２名称)", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[12], "間仕切オブジェクト(下地２規格)").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[12], "間仕切オブジェクト(下地２規格)", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[12], "間仕切オブジェクト(下地２科目)").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[12], "間仕切オブジェクト(下地２科目)", "■■■■■■■■■");
                        }
               
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[12], "間仕切オブジェクト(下地３名称)").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[12], "間仕切オブジェクト(下地３名称)", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[12], "間仕切オブジェクト(下地３規格)").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[12], "間仕切オブジェクト(下地３規格)", "■■■■■■■■■");
                        }
                
                        if (ReadIniFile(exeFilePath, Const.INI.SEC[12], "間仕切オブジェクト(下地３科目)").Trim().Length == 0)
                        {
                            WriteIniFile(exeFilePath, Const.INI.SEC[12], "間仕切オブジェクト(下地３科目)", "■■■■■■■■■");
                        }
                    }      
                }
            }
        }

        /// <summary>
        /// Returns the key's value, or an empty string when the key, section or file is missing.
        /// Values longer than the 1024-character buffer come back cut to fit. Callers trim and test
        /// the length to treat blank values as missing.
        /// </summary>
        private string ReadIniFile(string cIniFileName, string cSection, string cKey)
        {
            StringBuilder bufResult = new StringBuilder(1024);
            IniFileHD.GetPrivateProfileString(cSection, cKey, "", bufResult, System.Convert.ToUInt32(bufResult.Capacity), cIniFileName);
            return bufResult.ToString();
        }

        /// <summary>
        /// Returns true when WritePrivateProfileString reports success with a non-zero result. The
        /// API creates the file, section or key as needed.
        /// </summary>
        private bool WriteIniFile(string cIniFileName, string cSection, string cKey, string cValue)
        {
            uint uiRet = IniFileHD.WritePrivateProfileString(cSection, cKey, cValue, cIniFileName);
            bool bRet = false;
            if (uiRet != 0) bRet = true;
            return bRet;
        }
        /// <summary>
        /// INIファイル内の指定したセクションに記述されているキーを返す
        /// </summary>
        /// <param name="cIniFileName">INIファイルのフルパスまたは相対パス</param>
        /// <param name="cSection">セクション名（"[]"含まず）</param>
        /// <param name="cKeys">指定したセクション内のキーの配列</param>
        public static void GetKeys(string cIniFileName, string cSection, ref String[] cKeys)
        {
            // Lists the key names of a section. With a null key, the API returns all key names,
            // each ended by a null character, plus one more null at the end. The text is cut to
            // the returned length, trailing nulls are removed and the rest is split, so "A\0B\0\0"
            // gives {"A","B"}. An empty or missing section gives one empty string, not an empty
            // array. Names past the 1024-character buffer are not returned.
            char[] RetChars = new char[1024]; // 返却値格納用バッファ

            // キー名を\0区切りで取得する
            int result = IniFileHD.GetPrivateProfileString(
                cSection,
                null, null,
                RetChars,
                RetChars.Length,
                cIniFileName
            );

            // 末尾の\0を取り除いてから、\0区切りの文字列を分割する
            // ※文字列配列に変換する
            string ret = new string(RetChars, 0, result);
            string str1 = ret.TrimEnd(new char[] { '\0' });
            String[] str = str1.Split(new char[] { '\0' });

            cKeys = str;
        }

        /// <summary>
        /// Adds settings needed by newer options to the main settings file when they are missing:
        /// STB_FLOOR MODE and BOTTOM_FLOOR, the two WALL_HEIGHT lists and the COLUMN_SPLIT values.
        /// Single values are checked per key. The lists are seeded only when the section has no
        /// keys at all, so an existing list is never extended or replaced. Nothing is done when the
        /// file does not exist.
        /// </summary>
        private void AddINIContents(string cFolderPath)
        {
            string exeFilePath = cFolderPath + Const.INI.FNAM[4];
            if (File.Exists(exeFilePath))
            {
                // 20181213 新仕方への対応
                if (ReadIniFile(exeFilePath, "STB_FLOOR", "MODE").Trim().Length == 0)
                {
                    WriteIniFile(exeFilePath, "STB_FLOOR", "MODE", "1");
                }
                // 20181222 新仕方への対応
                if (ReadIniFile(exeFilePath, "STB_FLOOR", "BOTTOM_FLOOR").Trim().Length == 0)
                {
                    WriteIniFile(exeFilePath, "STB_FLOOR", "BOTTOM_FLOOR", "True");
                }
                // 20181213 新仕方への対応
                string[] array = new string[1];
                GetKeys(exeFilePath, "WALL_HEIGHT1", ref array);
                if (array[0].Trim().Length == 0)
                {
                    // The first entry gets an empty value, so the combo built in Window_Loaded
                    // starts with a blank item that is selected by default.
                    WriteIniFile(exeFilePath, "WALL_HEIGHT1", "基準高さ1", "");
                    WriteIniFile(exeFilePath, "WALL_HEIGHT1", "基準高さ2", "50");
                    WriteIniFile(exeFilePath, "WALL_HEIGHT1", "基準高さ3", "40");
                    WriteIniFile(exeFilePath, "WALL_HEIGHT1", "基準高さ4", "30");
                }
                // 20181213 新仕方への対応
                array = new string[1];
                GetKeys(exeFilePath, "WALL_HEIGHT2", ref array);
                if (array[0].Trim().Length == 0)
                {
                    // The upper list follows the same pattern with 150, 160 and 170 after the
                    // blank first entry.
                    WriteIniFile(exeFilePath, "WALL_HEIGHT2", "基準高さ1", "");
                    WriteIniFile(exeFilePath, "WALL_HEIGHT2", "基準高さ2", "150");
                    WriteIniFile(exeFilePath, "WALL_HEIGHT2", "基準高さ3", "160");
                    WriteIniFile(exeFilePath, "WALL_HEIGHT2", "基準高さ4", "170");
                }

                // 20210413 新仕方への対応
                array = new string[1];
                // UPSTAIR and DOWNSTAIR are written only when the section is empty. PLUSLENGTH is
                // checked on its own below, so files that already had the section still gain it.
                GetKeys(exeFilePath, "COLUMN_SPLIT", ref array);
                if (array[0].Trim().Length == 0)
                {
                    WriteIniFile(exeFilePath, "COLUMN_SPLIT", "UPSTAIR", "1000");
                    WriteIniFile(exeFilePath, "COLUMN_SPLIT", "DOWNSTAIR", "100");
                }
                // 20210805 新仕方への対応
                if (ReadIniFile(exeFilePath, "COLUMN_SPLIT", "PLUSLENGTH").Trim().Length == 0)
                {
                    WriteIniFile(exeFilePath, "COLUMN_SPLIT", "PLUSLENGTH", "0");
                }
            }
        }

        /// <summary>
        /// Builds the four property-conversion INI paths. For file i, the key is FNAM[i] without
        /// its extension, read from the INIPATH section of the settings file. A blank value, or a
        /// path to a missing file, is replaced by FNAM[i] in the INI folder and written back. A
        /// file named x.ini thus uses key x. If an exception stops the loop, the remaining entries
        /// stay null.
        /// </summary>
        private string[] LoadIniPath()
        {
            string[] iniFilePaths = new string[4];
            try
            {
                string cFolderPath = _cmdLine.IniFolderPath;
                string[] exeFilePaths = Const.INI.FNAM;
                string sectionName = "INIPATH";
                string keyName = "";

                for (int i = 0; i < 4; i++)
                {
                    keyName = Path.GetFileNameWithoutExtension(exeFilePaths[i]);
                    string exeFilePath = cFolderPath + Const.INI.FNAM[4];

                    // 判定用の値を読み出す（ディレクトリ無視）
                    iniFilePaths[i] = ReadIniFile(exeFilePath, sectionName, keyName);

                    // The existence test means a moved or deleted custom INI falls back to the
                    // default file instead of being used.
                    if (iniFilePaths[i].Trim().Length == 0 || !File.Exists(iniFilePaths[i]))
                    {
                        // 初めに戻る
                        iniFilePaths[i] = cFolderPath + Const.INI.FNAM[i];
                        WriteIniFile(exeFilePath, sectionName, keyName, iniFilePaths[i]);
                    }
               }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                Console.WriteLine(e.StackTrace);
            }
            return iniFilePaths;
        }

        /// <summary>
        /// Ctrl+Alt+F in the footing text box shows or hides optionAddFndFlr. Hiding it also
        /// unchecks it, so a hidden option is off when loadIfc_Click reads it. Hidden keeps the
        /// box's layout space.
        /// </summary>
        private void optionRcAFooting_KeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            try
            {
                //Control+Alt+F　基礎フロア追加オプションの表示切替
                if ((e.KeyboardDevice.Modifiers & ModifierKeys.Control) == ModifierKeys.Control)
                {
                    if ((e.KeyboardDevice.Modifiers & ModifierKeys.Alt) == ModifierKeys.Alt)
                    {
                        if (e.Key == Key.F)
                        {
                            // IsVisible is also false when a parent is not visible; in that case
                            // this key press sets the box to Visible.
                            bool bMode = this.optionAddFndFlr.IsVisible;
                            if (bMode == true)
                            {
                                this.optionAddFndFlr.IsChecked = false;
                                this.optionAddFndFlr.Visibility = Visibility.Hidden;
                            }
                            else
                            {
                                this.optionAddFndFlr.Visibility = Visibility.Visible;
                            }
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                Console.WriteLine(exp.ToString());
                Console.WriteLine(exp.StackTrace);
            }
        }

        /// <summary>
        /// Turns a SELVODOR-Link file into a temporary file for the IFC loader. The first 16 bytes
        /// are the AES IV, and the rest is decrypted through a CryptoStream and inflated with a
        /// DeflateStream into a file from Path.GetTempFileName. Returns that path, or null after
        /// showing the exception message. The temporary file is not deleted in this method.
        /// </summary>
        private String decrypSELVODORLink()
        {
            String strMyTempName = System.IO.Path.GetTempFileName();
            try
            {
                using (System.IO.FileStream inFiStr = new System.IO.FileStream(selFilePath.Text, System.IO.FileMode.Open))
                {
                    using (Aes aes = Aes.Create())
                    {
                        // #1:復号キー
                        byte[] key = new byte[32];
                        // #1:IVはファイル最前部から読み込む
                        byte[] iv = new byte[16];
                        // Read may return fewer bytes than asked for, so the loop keeps reading
                        // until 16 bytes are in or the stream ends. A file shorter than 16 bytes
                        // leaves the rest of the IV at its initial zeros.
                        int read = iv.Length;
                        int num = 0;
                        while (read > 0)
                        {
                            int value = inFiStr.Read(iv, num, read);
                            if (value == 0) break;
                            num += value;
                            read -= value;
                        }

                        // The decrypting stream continues from the position after the IV, so only
                        // the bytes after it are decrypted.
                        aes.Key = key;
                        aes.IV = iv;
                        // ★採取データ化に影響なし
                        using (CryptoStream cryptStream = new CryptoStream(inFiStr, aes.CreateDecryptor(key, iv), CryptoStreamMode.Read))
                        {
                            using (StreamReader reader = new StreamReader(cryptStream, System.Text.Encoding.Unicode))
                            {
                                // DeflateStream reads raw deflate data with no zlib or gzip
                                // header.
                                using (DeflateStream decompress = new DeflateStream(cryptStream, CompressionMode.Decompress))
                                {
                                    // GetTempFileName has already created an empty file, so
                                    // OpenOrCreate opens it and CopyTo fills it from the start.
                                    using (FileStream outFiStr = new FileStream(strMyTempName, FileMode.OpenOrCreate))
                                    {
                                        decompress.CopyTo(outFiStr);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                System.Windows.MessageBox.Show(e.Message, "SELVODORLink変換");
                return null;
            }

            return strMyTempName;
        }
        /// <summary>
        /// These four handlers keep each of the first two text boxes enabled only while its check
        /// box is checked.
        /// </summary>
        private void ckOtherSpaceName1_Checked(object sender, RoutedEventArgs e)
        {
            txtOtherSpaceName1.IsEnabled = true;
        }

        private void ckOtherSpaceName1_Unchecked(object sender, RoutedEventArgs e)
        {
            txtOtherSpaceName1.IsEnabled = false;
        }

        private void ckOtherSpaceName2_Checked(object sender, RoutedEventArgs e)
        {
            txtOtherSpaceName2.IsEnabled = true;
        }

        private void ckOtherSpaceName2_Unchecked(object sender, RoutedEventArgs e)
        {
            txtOtherSpaceName2.IsEnabled = false;
        }
    }
}

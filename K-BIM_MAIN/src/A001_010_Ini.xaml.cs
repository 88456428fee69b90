/*
 * A WPF window for viewing and editing four settings INI files, one per output target chosen in
 * the ifcOutSoft combo box (index 0 to 3), across fourteen data grids paired by position with the
 * sections in Const.INI.SEC. The four file paths are kept in a separate INI at the constructor's
 * folder plus Const.INI.FNAM[4], in section INIPATH. LoadIniPath reads them at construction, and
 * SaveIniPath writes them back on update and on closing. LoadIni turns every key of each section
 * into a row whose value is split on '■', and stores the per-section collections in _tmpItemSouce
 * at the target's index; switching targets rebinds the grids from that buffer or loads from disk.
 * Updating joins each row's first ten fields with '■' and writes them back, and Ctrl+V pastes
 * tab-separated clipboard text into the buffered rows from the current cell.
 */
using System.Windows.Controls;
using System.Windows.Input;
using System;
using System.Text;
using System.Windows;
using MessageBoxOK = System.Windows.MessageBox;
using System.Collections.ObjectModel;
using Microsoft.Win32;
using System.Reflection;
using System.IO;
using System.Linq;
using System.ComponentModel;

namespace TELVOVIO
{
    /// <summary>
    /// A001_010_Ini.xaml の相互作用ロジック
    /// </summary>
    public partial class A001_010_Ini : Window
    {
        // ボタン
        private Button _openButton;
        /// <summary>
        /// The button that opened this window; Window_Closing re-enables it without a null check,
        /// so it must be assigned before the window closes or closing throws.
        /// </summary>
        public System.Windows.Controls.Button OpenButton
        {
            get { return _openButton; }
            set { _openButton = value; }
        }

        /// <summary>
        /// Folder prefix that is concatenated directly with names from Const.INI.FNAM, with no
        /// separator inserted, so it must end with one for the paths to land inside that folder.
        /// </summary>
        private string _iniFolderPath = "";

        /// <summary>
        /// 一時的保存用バッファ
        /// </summary>
        private ObservableCollection<bindIni>[][] _tmpItemSouce = new ObservableCollection<bindIni>[4][];

        /// <summary>
        /// INIファイル設定
        /// </summary>
        private string[] m_cPropertyINIPathAry = new string[4];
        /// <summary>
        /// Only the first file dialog opened from this window starts at the root of the executing
        /// assembly's drive; later dialogs rely on RestoreDirectory.
        /// </summary>
        private bool m_bFirst = true;

        /// <summary>
        /// iniFile参照時のParam
        /// clsMake->cOutSoft
        /// 0->0 :CAD/CAM
        /// 1->1 :構造
        /// 2->2 :構造一貫
        /// 3->3 :設備
        /// </summary>
        public A001_010_Ini(string iniFolderPath)
        {
            InitializeComponent();
            _iniFolderPath = iniFolderPath;
            // Fills all four entries of m_cPropertyINIPathAry, falling back to default paths, so
            // it must run before the array is read below.
            LoadIniPath();

            // An entry can still be null here if LoadIniPath stopped on an exception before
            // reaching it.
            if(txtFilePath != null && m_cPropertyINIPathAry[0] != null)
            {
                txtFilePath.Text = m_cPropertyINIPathAry[0];
                // Only target 0 is loaded at start; the other buffers stay null until their target
                // is selected, which makes ifcOutSoft_SelectionChanged load them from disk.
                this.LoadIni(m_cPropertyINIPathAry[0], 0);
            }
        }

        /// <summary>
        /// 「キャンセル」ボタンのClickイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cancel_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 「構造計算設定ファイル」情報を読み込んで、
        /// DataGridに表示する
        /// </summary>
        /// <param name="iniFileName">読み込むiniファイル名</param>
        /// <param name="iniIdx">レイヤー名設定ファイルを読む場合とステップ設定ファイルを読む場合のフラグ</param>
        public bool LoadIni(string iniFileName, int iniIdx)
        {
            // The file actually read is m_cPropertyINIPathAry[iniIdx], so callers must store the
            // path there before calling; on any exception a warning is shown and false is
            // returned.
            try
            {
                // iniファイルのパス
                string iniPath = "";

                // 保存バッファ。フッティング情報. アフーチング情報, フレーム情報. フロア情報, ウォール情報, ステップ情報
                // スペース, スペース仕上情報, スペース仕様情報, 天井分割高さ, 開口情報
                byte[] buffer = new byte[8192];
                // ret counts the characters the profile API copies into buffer, and the 8192
                // capacity bounds how many key names per section can be listed.
                UInt32 ret = 0;
                String data = "";    // 1行のデータ、カンマ区切りのデータをカンマ分解した文字
                String[] strKey = null; // セクション内のキー情報
                StringBuilder strBuffer = new StringBuilder(8192);

                // dataGridを閉じる
                DataGrid[] dataGrids = { iniFooting, iniAFooting, iniColumn, iniBeam, iniSlab, iniWall, iniStep, iniPara, iniKui, iniSpace,
                    iniSpInfo, iniSpSpec, iniSplit, iniOpen };

                // One row collection per grid, indexed the same way as dataGrids.
                ObservableCollection<bindIni>[] bindItemSource = new ObservableCollection<bindIni>[dataGrids.Count()];
                int idx = 0;
                // Section k fills dataGrids[k]; Const.INI.SEC is assumed to have no more entries
                // than there are grids.
                foreach (string section in Const.INI.SEC)
                {
                    // Unbinding first keeps the grid from showing the previous target's rows while
                    // the new collection is built.
                    dataGrids[idx].ItemsSource = null;
                    dataGrids[idx].DataContext = null;

                    // 行を作る
                    ObservableCollection<bindIni> ob = new ObservableCollection<bindIni>();

                    // INIファイル読込
                    if (m_cPropertyINIPathAry[iniIdx] != null)
                    {
                        // If the entry is null, iniPath stays empty and the all-empty check
                        // further down is skipped.
                        iniPath = m_cPropertyINIPathAry[iniIdx];
                    }
                    // With a null key name the profile API lists every key in the section, each
                    // ending in a null character, plus one extra null at the end.
                    ret = IniFileHD.GetPrivateProfileStringByByteArray(section, null, " ", buffer, (uint)buffer.Length, iniPath);
                    if (0 < ret)
                    {
                        // Dropping the last character removes the final key's terminator; for keys
                        // A and B the buffer holds "A\0B\0\0", ret is 4, and the string becomes
                        // "A\0B".
                        data = System.Text.Encoding.Default.GetString(buffer, 0, (int)ret - 1);
                        // Continuing the example, splitting "A\0B" on '\0' gives the keys A and B.
                        strKey = data.Split('\0');//キーにはNULLをセパレータにしたキー名が含まれる
                        foreach (string key in strKey)
                        {
                            // A missing key yields the default " ", which becomes a single-field
                            // row.
                            IniFileHD.GetPrivateProfileString(section, key, " ", strBuffer, (uint)strBuffer.Capacity, iniPath);
                            string strValueAll = strBuffer.ToString();
                            // For example, "a■b■c" gives three fields that fill Val[0] to Val[2],
                            // and the remaining slots stay null.
                            string[] arrStr = strValueAll.Split('■');

                            bindIni mBind = new bindIni();
                            int i = 0;

                            mBind.Key = key;
                            // Eleven slots: a value with more than eleven '■'-separated fields
                            // throws IndexOutOfRangeException, which the outer catch reports
                            // before returning false.
                            mBind.Val = new string[11];
                            foreach (string str in arrStr)
                            {
                                mBind.Val[i] = str;
                                i++;
                            }

                            ob.Add(mBind);
                        }
                    }
                    bindItemSource[idx] = ob;
                    dataGrids[idx].ItemsSource = ob;
                    idx++;
                }
                // The buffer is replaced even when every section turns out empty below.
                this._tmpItemSouce[iniIdx] = bindItemSource;

                // Treats a file that yields no rows in any section as unusable: it warns, forgets
                // the path, clears the text box and returns false.
                if (iniPath.Length > 0)
                {
                    bool isAllEmpty = true;
                    for (int i = 0; i < bindItemSource.Count(); i++)
                    {
                        if (bindItemSource[i].Count() > 0)
                        {
                            isAllEmpty = false;
                            break;
                        }
                    }
                    if (isAllEmpty)
                    {
                        MessageBox.Show(Properties.Resources.A001_010_MSG_SETEIFILEYOMIKOMI, Properties.Resources.A001_010_SETEIFILEKOSHIN, MessageBoxButton.OK, MessageBoxImage.Warning);
                        // A null entry makes SaveIniPath pass null as the value, which deletes
                        // that key from the path file, so the next LoadIniPath falls back to the
                        // default path.
                        m_cPropertyINIPathAry[iniIdx] = null;
                        this.txtFilePath.Text = "";
                        return false;
                    }
                }

            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
                MessageBox.Show(ex.Message, Properties.Resources.A001_010_SETEIFILEKOSHIN, MessageBoxButton.OK, MessageBoxImage.Warning);
                return false;
            }
            return true;
        }


        #region tmpデータでINIファイルを更新
        /// <summary>
        /// 一時保存用にバッファに保存
        /// </summary>
        /// <param name="iniIdx"></param>
        private bool saveTmpIniData(int iniIdx)
        {
            // Stores each grid's current ItemsSource under iniIdx. The buffer for iniIdx must
            // already exist; otherwise the resulting exception is caught and false is returned.
            try
            {
                // dataGridを閉じる
                DataGrid[] dataGrids = { iniFooting, iniAFooting, iniColumn, iniBeam, iniSlab, iniWall, iniStep, iniPara, iniKui, iniSpace,
                    iniSpInfo, iniSpSpec, iniSplit, iniOpen };

                int idx1 = 0;
                foreach (DataGrid dataGrid in dataGrids)
                {
                    // The grids are bound to the collections LoadIni created, so this puts those
                    // same objects back into the buffer.
                    this._tmpItemSouce[iniIdx][idx1] = (ObservableCollection<bindIni>)dataGrid.ItemsSource;
                    idx1++;
                }

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 更新ボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void updateIni_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Choosing Cancel leaves both files and buffers untouched.
                if (MessageBoxOK.Show(Properties.Resources.A001_010_MSG_SETEIFILEKOSHIN, Properties.Resources.A001_010_SETEIFILEKOSHIN, MessageBoxButton.OKCancel, MessageBoxImage.Question) == MessageBoxResult.Cancel)
                {
                    return;
                }
                // Moving focus to the button takes it out of a grid cell that may still be in edit
                // mode before the grids are snapshotted.
                updateIni.Focus();
                this.saveTmpIniData(ifcOutSoft.SelectedIndex);

                short i = 0;
                string cIniFileName = null; //出力INIファイル名
                // Writes every target whose buffer exists, not only the selected one; i keeps the
                // buffer index aligned with m_cPropertyINIPathAry.
                foreach (ObservableCollection<bindIni>[] bindItemSource in _tmpItemSouce)
                {
                    if (bindItemSource != null)
                    {
                        cIniFileName = m_cPropertyINIPathAry[i];
                        int ii = 0;
                        foreach (string section in Const.INI.SEC)
                        {
                            foreach (bindIni item in bindItemSource[ii])
                            {
                                string iniVal = "";
                                // Only Val[0] to Val[9] are written, joined by nine separators,
                                // and null fields add nothing; Val = {"a","b",null,...} gives
                                // "a■b■■■■■■■■".
                                for (short j = 0; j < 10; j++)
                                {
                                    iniVal += item.Val[j];
                                    if (j < 9)
                                    {
                                        iniVal += "■";
                                    }
                                }
                                // Existing keys are overwritten and new keys added; the key order
                                // in the file follows the profile API.
                                IniFileHD.WritePrivateProfileString(section, item.Key, iniVal, cIniFileName);
                            }
                            ii++;
                        }
                    }
                    i++;
                }

                // Also saves the current path list so the next session reopens the same files.
                this.SaveIniPath();
                MessageBox.Show(Properties.Resources.A001_010_MSG_SETEIFILEKOSHINEND);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.A001_010_MSG_SETEIFILEKOSHINERR);
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Same write as updateIni_Click, but for the single target nIndex and without a
        /// confirmation. btnFileOpen_Click calls it to save the old file before switching to
        /// another one.
        /// </summary>
        private void UpdateIni(short nIndex)
        {
            try
            {
                updateIni.Focus();
                // Snapshots the selected target's grids; btnFileOpen_Click passes that same index
                // as nIndex.
                this.saveTmpIniData(ifcOutSoft.SelectedIndex);

                short i = nIndex;

                string cIniFileName = null; //出力INIファイル名
                // A target that was never loaded has a null buffer, so nothing is written for it,
                // but the paths are still saved.
                ObservableCollection<bindIni>[] bindItemSource = _tmpItemSouce[(int)i];
                if (bindItemSource != null)
                {
                    cIniFileName = m_cPropertyINIPathAry[i];
                    int ii = 0;
                    foreach (string section in Const.INI.SEC)
                    {
                        foreach (bindIni item in bindItemSource[ii])
                        {
                            string iniVal = "";
                            for (short j = 0; j < 10; j++)
                            {
                                iniVal += item.Val[j];
                                if (j < 9)
                                {
                                    iniVal += "■";
                                }
                            }
                            IniFileHD.WritePrivateProfileString(section, item.Key, iniVal, cIniFileName);
                        }
                        ii++;
                    }
                }

                this.SaveIniPath();
                MessageBox.Show(Properties.Resources.A001_010_MSG_SETEIFILEKOSHINEND);
            }
            catch (Exception ex)
            {
                MessageBox.Show(Properties.Resources.A001_010_MSG_SETEIFILEKOSHINERR);
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// ifcOutSoft_DropDownOpened has already stored the previous target's grids under its
        /// index, so here the grids can simply be rebound to the new target's buffer.
        /// </summary>
        private void ifcOutSoft_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            int iIndex = ifcOutSoft.SelectedIndex;
            if (_tmpItemSouce[iIndex] != null)
            {
                DataGrid[] dataGrids = { iniFooting, iniAFooting, iniColumn, iniBeam, iniSlab, iniWall, iniStep, iniPara, iniKui, iniSpace,
                    iniSpInfo, iniSpSpec, iniSplit, iniOpen };
                int idx1 = 0;
                foreach (DataGrid dataGrid in dataGrids)
                {
                    dataGrid.ItemsSource = null;
                    dataGrid.DataContext = null;
                    // Rebinding to the buffered collections restores any unsaved edits made
                    // earlier for this target.
                    dataGrid.ItemsSource = _tmpItemSouce[iIndex][idx1];
                    idx1++;
                }
            }
            else
            {
                // LoadIni reads from m_cPropertyINIPathAry[iIndex], which LoadIniPath filled, and
                // not from this file name.
                string iniPath = Const.INI.FNAM[iIndex];
                this.LoadIni(iniPath, iIndex);
            }
            // If LoadIni rejected the file, the entry is now null, so the text box stays cleared.
            if (txtFilePath != null && m_cPropertyINIPathAry[iIndex] != null)
            {
                txtFilePath.Text = m_cPropertyINIPathAry[iIndex];
            }
        }

        /// <summary>
        /// ComboBoxがクリックされます場合にイベント起動用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ifcOutSoft_DropDownOpened(object sender, EventArgs e)
        {
            // Runs while SelectedIndex still points to the old target, so its grid sources are
            // stored under the correct index before the selection changes.
            this.saveTmpIniData(ifcOutSoft.SelectedIndex);
        }
        #endregion

        private void Window_Closing(object sender, CancelEventArgs e)
        {
            // Paths are saved on every close, including one through the cancel button.
            this.SaveIniPath();
            this._openButton.IsEnabled = true;
        }

        #region DataGridの実行イベント
        /// <summary>
        /// プロパティ変換設定 データ取得
        /// </summary>
        private class bindIni
        {
            /// <summary>
            /// One grid row: Key is the INI key, shown in display column 0.
            /// </summary>
            public string Key { get; set; }
            /// <summary>
            /// Up to eleven '■'-separated fields; when pasting, grid display column n (n ≥ 1) maps
            /// to Val[n-1].
            /// </summary>
            public string[] Val { get; set; }
        }
        #endregion

        #region INIパスを保存

        private void btnFileOpen_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();
                string filePath = "";
                string acceptFile = "INIファイル(*.INI)|*.INI";
                openFileDialog.FileName = "";
                openFileDialog.InitialDirectory = "";
                openFileDialog.Filter = acceptFile;
                openFileDialog.FilterIndex = 1;
                openFileDialog.Title = "INIファイルを選択してください";
                // GetAppPath drops the file name, and GetPathRoot then reduces the rest to its
                // drive root, such as "C:\" for "C:\a\b".
                if (m_bFirst)
                {
                    string aPath = this.GetAppPath();
                    // Guards against a path too short to have a meaningful root.
                    if (aPath.Length > 2)
                    {
                        aPath = Path.GetPathRoot(aPath);
                        openFileDialog.InitialDirectory = aPath;
                    }
                    this.m_bFirst = false;
                }

                openFileDialog.RestoreDirectory = true;
                bool? dialogResult = openFileDialog.ShowDialog();
                // A cancelled or closed dialog returns false or null and leaves everything
                // unchanged.
                if (dialogResult.GetValueOrDefault() && dialogResult.HasValue)
                {
                    filePath = openFileDialog.FileName;
                    int nIndex = ifcOutSoft.SelectedIndex;

                    // Acts only when a valid target is selected and the chosen file differs from
                    // the current one; reselecting the same file does nothing.
                    if (nIndex > -1 && nIndex < 4 && m_cPropertyINIPathAry[nIndex] != filePath)
                    {
                        // Offers to save the edits for the current file before its buffer is
                        // discarded.
                        if (m_cPropertyINIPathAry[nIndex] != null && m_cPropertyINIPathAry[nIndex].Length > 0)
                        {
                            string strFileName = Path.GetFileName(m_cPropertyINIPathAry[nIndex]);
                            string fText = "「" + strFileName + "」を更新しますか？";
                            if (MessageBoxOK.Show(fText, "プロパティ変換設定", MessageBoxButton.YesNo, MessageBoxImage.Question) == MessageBoxResult.Yes)
                            {
                                this.UpdateIni(Convert.ToInt16(nIndex));
                            }
                        }

                        if (txtFilePath != null)
                            txtFilePath.Text = filePath;
                        // The path must be stored before LoadIni runs, because LoadIni reads from
                        // this array.
                        m_cPropertyINIPathAry[nIndex] = filePath;
                        // Clearing the buffer makes the grids show only the new file's contents.
                        _tmpItemSouce[nIndex] = null;
                        this.LoadIni(filePath, nIndex);
                    }

                }
                else
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.ToString());
                System.Console.WriteLine(ex.StackTrace);
            }
        }

        /// <summary>
        /// For each of the four targets it writes key = the extension-less name of
        /// Const.INI.FNAM[idx] (for example, "abc.ini" gives "abc") and value = the current path,
        /// in section INIPATH of folder + Const.INI.FNAM[4].
        /// </summary>
        private void SaveIniPath()
        {
            try
            {
                string iniPath = _iniFolderPath;
                string[] fileNames = Const.INI.FNAM;
                string section = "INIPATH";
                string key = "";
                for (int idx = 0; idx < m_cPropertyINIPathAry.Count(); idx++)
                {
                    key = Path.GetFileNameWithoutExtension(fileNames[idx]);
                    string value = m_cPropertyINIPathAry[idx];
                    string iniFileName = iniPath + Const.INI.FNAM[4];
                    WriteIniFile(iniFileName, section, key, value);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                Console.WriteLine(ex.StackTrace);
            }
        }


        /// <summary>
        /// The reverse of SaveIniPath. A missing or blank key, or a stored path whose file no
        /// longer exists, falls back to folder + Const.INI.FNAM[idx], so every entry is non-null
        /// unless an exception occurs.
        /// </summary>
        private void LoadIniPath()
        {
            try
            {
                string iniPath = _iniFolderPath;
                string[] fileNames = Const.INI.FNAM;
                string section = "INIPATH";
                string key = "";
                for (int idx = 0; idx < m_cPropertyINIPathAry.Count(); idx++)
                {
                    key = Path.GetFileNameWithoutExtension(fileNames[idx]);
                    string iniFileName = iniPath + Const.INI.FNAM[4];
                    m_cPropertyINIPathAry[idx] = ReadIniFile(iniFileName, section, key);
                    // ReadIniFile returns "" when the key is absent, so Trim never sees null.
                    if (m_cPropertyINIPathAry[idx].Trim().Length == 0 || !File.Exists(m_cPropertyINIPathAry[idx]))
                    {
                        m_cPropertyINIPathAry[idx] = iniPath + Const.INI.FNAM[idx];
                    }
                }
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.ToString());
                System.Console.WriteLine(ex.StackTrace);
            }
        }

        /// <summary>
        /// 読取処理
        /// </summary>
        private string ReadIniFile(string cIniFileName, string cSection, string cKey)
        {
            // Values longer than the 1023 characters that fit in the buffer come back truncated.
            StringBuilder s = new StringBuilder(1024);
            IniFileHD.GetPrivateProfileString(cSection,
                              cKey, "",
                              s, Convert.ToUInt32(s.Capacity),
                              cIniFileName);
            return s.ToString();
        }

        /// <summary>
        /// 書込処理
        /// </summary>
        private bool WriteIniFile(string cIniFileName, string cSection, string cKey, string cValue)
        {
            // The profile API returns nonzero on success, which becomes true here.
            int ret = (int)IniFileHD.WritePrivateProfileString(cSection, cKey, cValue, cIniFileName);
            bool bResult = false;

            if (ret != 0)
            {
                bResult = true;
            }

            return bResult;
        }

        /// <summary>
        /// 処理中のAssemblyのパスを返す
        /// </summary>
        /// <returns>パス</returns>
        private string GetAppPath()
        {
            // Location is the full path of the executing assembly, including its file name.
            String sPath = System.Reflection.Assembly.GetExecutingAssembly().Location;
            //パスの最後の' \ 'から右をカットする
            //iLenの文字数分の右側のパスを削除する
            //文字数iLenを求める
            int iLen = sPath.Length;
            int i = sPath.LastIndexOf('\\');
            i = iLen - i;

            // For "C:\a\b\app.exe", iLen is 14 and the last '\' is at 6, so i becomes 8 and
            // Remove(6, 8) returns "C:\a\b", without the trailing separator.
            sPath = (string)sPath.Remove((iLen - i), i);

            return sPath;
        }


        #endregion

        //dataGrid1CellChaged
        private void iniFooting_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                // The drawIni tab index is assumed to follow the dataGrids order, with tab k
                // holding grid k.
                int nTabIndex = drawIni.SelectedIndex;

                // If the target has no buffer, or the tab index is outside 0 to 13, CommitEdit
                // runs on this new, unattached grid.
                DataGrid dataGrid = new DataGrid();
                int iIndex = ifcOutSoft.SelectedIndex;
                if (_tmpItemSouce[iIndex] != null)
                {
                    switch (nTabIndex)
                    {
                        case 0:
                            dataGrid = iniFooting;
                            dataGrid.Columns.Count();
                            _tmpItemSouce[iIndex][nTabIndex].Count();
                            break;
                        case 1:
                            dataGrid = iniAFooting;
                            dataGrid.Columns.Count();
                            _tmpItemSouce[iIndex][nTabIndex].Count();
                            break;
                        case 2:
                            dataGrid = iniColumn;
                            dataGrid.Columns.Count();
                            _tmpItemSouce[iIndex][nTabIndex].Count();
                            break;
                        case 3:
                            dataGrid = iniBeam;
                            dataGrid.Columns.Count();
                            _tmpItemSouce[iIndex][nTabIndex].Count();
                            break;
                        case 4:
                            dataGrid = iniSlab;
                            dataGrid.Columns.Count();
                            _tmpItemSouce[iIndex][nTabIndex].Count();
                            break;
                        case 5:
                            dataGrid = iniWall;
                            dataGrid.Columns.Count();
                            _tmpItemSouce[iIndex][nTabIndex].Count();
                            break;
                        case 6:
                            dataGrid = iniStep;
                            dataGrid.Columns.Count();
                            _tmpItemSouce[iIndex][nTabIndex].Count();
                            break;
                        case 7:
                            dataGrid = iniPara;
                            dataGrid.Columns.Count();
                            _tmpItemSouce[iIndex][nTabIndex].Count();
                            break;
                        case 8:
                            dataGrid = iniKui;
                            dataGrid.Columns.Count();
                            _tmpItemSouce[iIndex][nTabIndex].Count();
                            break;
                        case 9:
                            dataGrid = iniSpace;
                            dataGrid.Columns.Count();
                            _tmpItemSouce[iIndex][nTabIndex].Count();
                            break;
                        case 10:
                            dataGrid = iniSpInfo;
                            dataGrid.Columns.Count();
                            _tmpItemSouce[iIndex][nTabIndex].Count();
                            break;
                        case 11:
                            dataGrid = iniSpSpec;
                            dataGrid.Columns.Count();
                            _tmpItemSouce[iIndex][nTabIndex].Count();
                            break;
                        case 12:
                            dataGrid = iniSplit;
                            dataGrid.Columns.Count();
                            _tmpItemSouce[iIndex][nTabIndex].Count();
                            break;
                        case 13:
                            dataGrid = iniOpen;
                            dataGrid.Columns.Count();
                            _tmpItemSouce[iIndex][nTabIndex].Count();
                            break;
                        default:
                            break;
                    }
                }
                 
                // Commits the pending edit of the grid on the selected tab so the bound bindIni
                // row holds the new value.
                dataGrid.CommitEdit();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                Console.WriteLine(ex.StackTrace);
            }
        }

        private void dataGridView_KeyDown(object sender,KeyEventArgs e)
        {
            // The sender must be a Grid whose Tag is "1" to "14"; tag n selects grid n-1 and
            // buffer section n-1.
            Grid grid = (Grid)sender;
            //マジックナンバーを避けるため、ifcOutSoft.SelectedIndex
            int iIndex = ifcOutSoft.SelectedIndex;
            // Used when the tag matches no case; its CurrentCell has no column, so the method
            // returns at the check below.
            DataGrid data = new DataGrid();

            int nColCount = 0;  //データグリッド 列数
            int nRowCount = 0;  //データグリッド 行数

            if (this._tmpItemSouce[iIndex] != null)
            {
                switch (grid.Tag.ToString())
                {
                    case "1":                        
                        data = iniFooting;
                        nColCount = data.Columns.Count();
                        nRowCount = _tmpItemSouce[iIndex][0].Count();
                        break;
                    case "2":
                        data = iniAFooting;
                        nColCount = data.Columns.Count();
                        nRowCount = _tmpItemSouce[iIndex][1].Count();
                        break;
                    case "3":
                        data = iniColumn;
                        nColCount = data.Columns.Count();
                        nRowCount = _tmpItemSouce[iIndex][2].Count();
                        break;
                    case "4":
                        data = iniBeam;
                        nColCount = data.Columns.Count();
                        nRowCount = _tmpItemSouce[iIndex][3].Count();
                        break;
                    case "5":
                        data = iniSlab;
                        nColCount = data.Columns.Count();
                        nRowCount = _tmpItemSouce[iIndex][4].Count();
                        break;
                    case "6":
                        data = iniWall;
                        nColCount = data.Columns.Count();
                        nRowCount = _tmpItemSouce[iIndex][5].Count();
                        break;
                    case "7":
                        data = iniStep;
                        nColCount = data.Columns.Count();
                        nRowCount = _tmpItemSouce[iIndex][6].Count();
                        break;
                    case "8":
                        data = iniPara;
                        nColCount = data.Columns.Count();
                        nRowCount = _tmpItemSouce[iIndex][7].Count();
                        break;
                    case "9":
                        data = iniKui;
                        nColCount = data.Columns.Count();
                        nRowCount = _tmpItemSouce[iIndex][8].Count();
                        break;
                    case "10":
                        data = iniSpace;
                        nColCount = data.Columns.Count();
                        nRowCount = _tmpItemSouce[iIndex][9].Count();
                        break;
                    case "11":
                        data = iniSpInfo;
                        nColCount = data.Columns.Count();
                        nRowCount = _tmpItemSouce[iIndex][10].Count();
                        break;
                    case "12":
                        data = iniSpSpec;
                        nColCount = data.Columns.Count();
                        nRowCount = _tmpItemSouce[iIndex][11].Count();
                        break;
                    case "13":
                        data = iniSplit;
                        nColCount = data.Columns.Count();
                        nRowCount = _tmpItemSouce[iIndex][12].Count();
                        break;
                    case "14":
                        data = iniOpen;
                        nColCount = data.Columns.Count();
                        nRowCount = _tmpItemSouce[iIndex][13].Count();
                        break;
                    default:
                        break;
                }

                //選択しているセルの位置を取得する
                DataGridCellInfo tmpCell = data.CurrentCell;
                // With no current cell there is no paste anchor.
                if (tmpCell.Column == null)
                {
                    return;
                }
                ObservableCollection<bindIni> tmpObClo = new ObservableCollection<bindIni>();
                // Pasted values go straight into the collection bound to the grid, which is the
                // same object as the buffered section.
                tmpObClo = (ObservableCollection<bindIni>)data.ItemsSource;

                int nCol = tmpCell.Column.DisplayIndex ;
                // Row index of the current item within the grid's displayed items.
                int nRow = data.Items.IndexOf(data.CurrentItem);


                //CtrlとVが押されたとき、貼りつけを実行する
                if ((e.KeyboardDevice.Modifiers & ModifierKeys.Control) == ModifierKeys.Control
                    && e.Key == Key.V)
                {
                    // Column 0 shows the key, so a paste anchored there is ignored.
                    if (nCol == 0)
                    {
                        return;
                    }

                    string text = Clipboard.GetText();
                    // Normalizes CRLF and lone CR line endings to LF, so text copied from a
                    // spreadsheet splits into one line per row.
                    text = text.Replace("\r\n", "\n");
                    text = text.Replace("\r", "\n");
                    string[] lines = text.Split('\n');

                    int i;
                    bool bAllLinesEmpty = true;

                    for (i = 0; i <= lines.GetLength(0) - 1; i++)
                    {
                        // Skips the empty last line that a trailing newline produces, unless every
                        // line so far was empty; "a\tb\n" gives the lines "a\tb" and "", and only
                        // the first is pasted.
                        if (i >= lines.GetLength(0) - 1 && "".Equals(lines[i])
                            && !bAllLinesEmpty)
                        {
                            break;
                        }
                        if (!"".Equals(lines[i]))
                        {
                            bAllLinesEmpty = false;
                        }

                        var words = lines[i].Split('\t');
                        int j = 0;
                        int nCopyCount = 0;

                        for (j = 0; j <= words.GetLength(0) - 1; j++)
                        {
                            // Cells that fall outside the grid's columns or the existing rows are
                            // dropped, and no rows are added; once a column is out of range, later
                            // words in that line are also dropped.
                            if ((nCol + nCopyCount) >= 0 && (nCol + nCopyCount) < nColCount && (nRow + i) >= 0 && (nRow + i) < nRowCount)
                            {
                                string wordWk = "";
                                // Rebuilds words[j] one character at a time, producing an
                                // identical string.
                                for (int u = 0; u <= words[j].Length - 1; u++)
                                {
                                    wordWk += words[j].Substring(u, 1);
                                }

                                 // With nCol = 2 and the line "x\ty" at row nRow, Val[1] becomes
                                 // "x" and Val[2] becomes "y".
                                 tmpObClo[nRow + i].Val[(nCol - 1 + nCopyCount)] = wordWk;
                                 nCopyCount = nCopyCount + 1;  
                            } 
                        }
                      
                    }
                     // bindIni raises no change notifications, so the grid has to be refreshed to
                     // show the pasted values.
                     data.Items.Refresh();
                }
            }
            
        }
    }
}

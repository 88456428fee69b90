using Infragistics.Windows.DataPresenter;
using IGC = IG_CLIENT_CUSTOM;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using SOLREMEX.DataObject;
using SOLREMEX.DataObject.DObject;
using SOLREMEX.DataObject.ViewModel;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// 物件ファイル取込・出力ウィンドウ
    /// </summary>
    public partial class Z900_001_MasterManagement : IGC.KXamRibbonWindow
    {
        #region プロパティ

        /// <summary>
        /// タスク
        /// </summary>
        private Func<Window, string, IEnumerable<string>, Task<bool>> task { get; set; }

        /// <summary>
        /// 出力先拡張子
        /// </summary>
        private string fileExtension { get; set; }

        /// <summary>
        /// ウィンドウの種類
        /// </summary>
        private WINDOOW_TYPE windowType { get; set; }

        #endregion

        #region 静的メソッド

        /// <summary>
        /// 実行
        /// </summary>
        /// <param name="owner">親ウィンドウ</param>
        /// <param name="type">ウィンドウの種類</param>
        /// <param name="fileExtension">出力ファイルの拡張子</param>
        /// <param name="task">取込・出力を実行するタスク</param>
        public static void Execute(Window owner , WINDOOW_TYPE type , string fileExtension, Func<Window, string, IEnumerable<string>, Task<bool>> task)
        {
            var window = new Z900_001_MasterManagement();
            window.fileListGrid.DataSource = new List<VmCompressedFileBukenInf>();
            window.task = task;
            window.fileExtension = fileExtension;
            window.windowType = type;
            window.Owner = owner;
            window.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            window.ShowDialog();
        }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private Z900_001_MasterManagement()
        {
            InitializeComponent();
            this.fileListGrid.SettingDefaultProperties();
            this.fileListGrid.FieldLayoutSettings.RecordSelectorLocation = RecordSelectorLocation.None;
        }

        #endregion

        #region ウィンドウテキストを実装

        /// <summary>
        /// ウィンドウテキストの表示文章をセットする
        /// </summary>
        public override void setWindowText()
        {
            var screenTypeString = string.Empty;
            switch (this.windowType)
            {
                case WINDOOW_TYPE.BUKEN:
                    screenTypeString = Resource.Display.TXT_BUKEN;
                    break;
                case WINDOOW_TYPE.SHIAGE_MEISHO:
                    screenTypeString = Resource.Display.TXT_MEISHO_MASTER;
                    break;
                case WINDOOW_TYPE.SHIAGE_LIST:
                    screenTypeString = Resource.Display.TXT_SHIAGE_LISTFILE;
                    break;
            }
            this.Title = string.Format(K_FN_CLIENT.Resource.Display.WIN_R510_001, screenTypeString);
            this.folderLabel.Content = Resource.Display.TXT_FOLDER;
            this.reference.Content = Resource.Display.BTN_SANSHO;
            this.IsSelected.Label = Resource.Display.TXT_SELECT;
            this.FILE_NAME.Label = Resource.Display.TXT_FILE_MEISHO;
            this.UPDATE_DATE.Label = Resource.Display.TXT_UPDATE_DATE;
            this.selectAll.Content = Resource.Display.BTN_SELECT_ALL;
            this.resetAll.Content = Resource.Display.BTN_RESET_ALL;
            this.ok.Content = Resource.Display.BTN_OK;
            this.cancel.Content = Resource.Display.BTN_CANCEL;
            base.SetSanshoString(DObjDBConnectionInfo.IsReferenceModeClient);
        }

        #endregion

        #region イベント

        /// <summary>
        /// 参照を押した時
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">イベント発生時の状態を格納するクラス</param>
        private void reference_Click(object sender, RoutedEventArgs e)
        {
            var folderPath = this.folder.Text;
            if (string.IsNullOrEmpty(folderPath))
            {
                folderPath = Path.Combine(DObjClientUserInfo.Instance.ClientInstallDrive, K_FN_CLIENT.Properties.Settings.Default.CLIENT_ROOT_FOLDER);
            }

            using (var dialog = new System.Windows.Forms.FolderBrowserDialog())
            {
                dialog.Description = K_FN_CLIENT.Resource.Display.TXT_PLEASE_CHOOSE_FOLDER;
                dialog.SelectedPath = folderPath;
                if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }
                folderPath = dialog.SelectedPath;
            }
            this.folder.Text = folderPath;

            var source = this.fileListGrid.DataSource as IList<VmCompressedFileBukenInf>;
            if (source != null)
            {
                source.Clear();
            }

            DirectoryInfo di = new DirectoryInfo(folderPath);
            var fileArray = di.GetFiles(Path.ChangeExtension("*", this.fileExtension));
            var fileList = fileArray.Select(x => new VmCompressedFileBukenInf
            {
                IsSelected = false,
                FILE_NAME = x.Name,
                UPDATE_DATE = x.LastWriteTime.ToString("yyyy/MM/dd")
            })
            .ToList();

            fileList = fileList.OrderBy(item => item.FILE_NAME)
                        .Where(item => (item.FILE_NAME ?? string.Empty).StartsWith(Resource.Db.PREFIX_V8)).ToList();

            this.fileListGrid.DataSource = fileList;
        }

        /// <summary>
        /// すべて選択を押した時
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">イベント発生時の状態を格納するクラス</param>
        private void selectAll_Click(object sender, RoutedEventArgs e)
        {
            setAllSelectState(true);
        }

        /// <summary>
        /// 選択解除を押した時
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">イベント発生時の状態を格納するクラス</param>
        private void resetAll_Click(object sender, RoutedEventArgs e)
        {
            setAllSelectState(false);
        }

        /// <summary>
        /// 全チェックを設定する
        /// </summary>
        /// <param name="selected">設定する値</param>
        private void setAllSelectState(bool selected)
        {
            var source = this.fileListGrid.DataSource as IEnumerable<VmCompressedFileBukenInf>;
            if (source != null)
            {
                foreach (var item in source)
                {
                    item.IsSelected = selected;
                }
            }
        }

        /// <summary>
        /// 確定を押した時
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">イベント発生時の状態を格納するクラス</param>
        private async void ok_Click(object sender, RoutedEventArgs e)
        {
            var folderPath = this.folder.Text;
            var source = this.fileListGrid.DataSource as IEnumerable<VmCompressedFileBukenInf>;
            var list = source == null ? new List<string>() : source.Where(x => x.IsSelected).Select(x => x.FILE_NAME).ToList();
            Mouse.OverrideCursor = Cursors.Wait;
            try
            {
                this.windowContent.IsEnabled = false;
                await this.task(this, folderPath, list);
            }
            finally
            {
                Mouse.OverrideCursor = null;
                this.windowContent.IsEnabled = true;
            }
        }

        /// <summary>
        /// キャンセルを押した時
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">イベント発生時の状態を格納するクラス</param>
        private void cancel_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        #endregion

        #region ウィンドウの種類

        public enum WINDOOW_TYPE
        {
            /// <summary>
            /// 物件情報
            /// </summary>
            BUKEN,

            /// <summary>
            /// 仕上名称マスタ
            /// </summary>
            SHIAGE_MEISHO,

            /// <summary>
            /// 仕上リスト
            /// </summary>
            SHIAGE_LIST,
        }

        #endregion
    }
}

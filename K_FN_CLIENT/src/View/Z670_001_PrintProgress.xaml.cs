/*
 * A modal progress window that can't be closed until its cancel button is clicked, optionally with
 * the button hidden. The Loaded handler resets the bar to zero and applies the stored maximum, so
 * MaxValue has to be set before the window loads. A cancel click sets both flags: cancelClick
 * unlocks the Closing handler, and CancelProc tells the caller to stop. The window does not close
 * itself, so the caller polls CancelProc and then closes it.
 */
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using SOLREMEX.DataObject;
using K_FN_CLIENT.Common;
using RALVELOR;

namespace K_FN_CLIENT.View
{
    /// <summary>
    /// Z670_001_PrintProgress.xaml
    /// </summary>
    public partial class Z670_001_PrintProgress : IG_CLIENT_CUSTOM.KXamRibbonWindow
    {
        /// <summary>
        /// Above this maximum, Configure makes ProgressNext move the bar in batches of ten, so a
        /// maximum of exactly 500 still steps one at a time.
        /// </summary>
        private const int LARGER_MAX_COUNT = 500;
        #region メンバ変数
        /// <summary>
        /// 最大値
        /// </summary>
        private int maxValue;
        /// <summary>
        /// 処理をキャンセルしたとき True
        /// </summary>
        private bool cancelProc = false;
        /// <summary>
        /// 外部からキャンセルした場合 True
        /// </summary>
        public bool cancelClick = false;
        #endregion

        #region 初期化
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="cancelBtnDisp"></param>
        public Z670_001_PrintProgress(bool cancelBtnDisp, Window owner)
        {
            this.InitializeComponent();
            // With the button collapsed, nothing in this constructor path can set cancelClick, so
            // the Closing handler keeps refusing to close.
            if (cancelBtnDisp == false)
            {
                this.cancel.Visibility = Visibility.Collapsed;
            }
            this.Owner = owner;
            this.Loaded += KXamRibbonWindow_Loaded;
            this.Closing += new System.ComponentModel.CancelEventHandler(KXamRibbonWindow_Closing);
            this.cancel.Click += new System.Windows.RoutedEventHandler(cancel_Click);
        }
        #endregion

        #region 画面内容の再読込
        /// <summary>
        /// 画面内容を再読込をして反映する
        /// </summary>
        public override void setWindowText()
        {
            this.Title = Resource.Display.WIN_Z670_001;
            this.cancel.Content = Resource.Display.BTN_CANCEL;
            base.SetSanshoString(SOLREMEX.DataObject.DObject.DObjDBConnectionInfo.IsReferenceModeClient);
        }
        #endregion

        #region イベント
        /// <summary>
        /// ウィンドウロード
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KXamRibbonWindow_Loaded(object sender, RoutedEventArgs e)
        {
            printProgress.Value = 0;
            // Example: MaxValue = 120 set before Show gives a bar running from 0 to 120.
            printProgress.Maximum = maxValue;
        }

        /// <summary>
        /// キャンセルボタンクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cancel_Click(object sender, RoutedEventArgs e)
        {
            // Nothing is stopped or closed here; the caller must check CancelProc and close the
            // window itself.
            cancelClick = true;
            this.cancelProc = true;
        }

        /// <summary>
        /// ウィンドウクローズ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void KXamRibbonWindow_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (cancelClick == false)
            {
                // This refuses every close while cancelClick is false, including a Close() call
                // from code.
                e.Cancel = true;
            }
        }
        #endregion

        #region プロパティ
        ///	<summary>
        /// 進捗最大値セット
        ///	</summary>
        public int MaxValue
        {
            set
            {
                this.maxValue = value;
            }
        }

        /// <summary>
        /// 処理が中断された場合 True
        /// </summary>
        public bool CancelProc
        {
            get { return this.cancelProc; }
            // Clearing this flag does not clear cancelClick, so the window stays closable.
            set { this.cancelProc = value; }
        }
        #endregion
    }
}

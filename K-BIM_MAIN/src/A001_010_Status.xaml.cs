/*
 * Backs a small progress window for long work run on the UI thread: the caller calls SetStatus
 * repeatedly, and each call updates the text and bar, pauses, pumps pending messages so the Cancel
 * button can be clicked, and returns true once cancel has been requested.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace TELVOVIO
{
    /// <summary>
    /// A001_010_Status.xaml の相互作用ロジック
    /// </summary>
    public partial class A001_010_Status : Window
    {
        /// <summary>
        /// Set only by the Cancel button and never cleared, so after one click every later
        /// SetStatus call returns true.
        /// </summary>
        bool _cancel;

        public A001_010_Status()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ステータス画面閉じる
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベント引数</param>
        private void cancel_Click(object sender, RoutedEventArgs e)
        {
            _cancel = true;
        }

        /// <summary>
        /// ステータス表示
        /// </summary>
        /// <param name="msg">ステータスメッセージ</param>
        /// <param name="val">プロクレスバー位置</param>
        public bool SetStatus(string msg, Int16 val)
        {
            try
            {
                // An empty message keeps the previous text, so a caller can move only the bar by
                // passing an empty string.
                if (0 < msg.Length)
                {
                    this.msg.Text = msg;
                }

                bar.Value = (double)val;
                // Without the pause and the message pump, a Cancel click would not be handled
                // until the caller's loop had finished.
                System.Threading.Thread.Sleep(100);
                System.Windows.Forms.Application.DoEvents();

                if (_cancel)
                {
                    Close();
                }

                return _cancel;
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
                // Any failure, including a null message, is reported to the caller as a cancel.
                return true;
            }
        }
    }
}

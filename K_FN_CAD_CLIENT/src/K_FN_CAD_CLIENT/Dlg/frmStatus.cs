using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// IFC出力の進捗表示
    /// </summary>
    public partial class frmStatus : Form
    {
        private Label _message;
        private ProgressBar _bar;

        public frmStatus()
        {
            this.Text = "IFC出力";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ControlBox = false;
            this.ClientSize = new Size(360, 70);
            _message = new Label() { Location = new Point(10, 10), Size = new Size(340, 20) };
            _bar = new ProgressBar() { Location = new Point(10, 36), Size = new Size(340, 20), Maximum = 100 };
            this.Controls.Add(_message);
            this.Controls.Add(_bar);
        }

        /// <summary>
        /// 進捗 (0～100) と処理内容を表示する
        /// </summary>
        public void UpdateStatus(int percent, string message)
        {
            _bar.Value = Math.Max(0, Math.Min(100, percent));
            _message.Text = message;
            this.Refresh();
        }
    }
}

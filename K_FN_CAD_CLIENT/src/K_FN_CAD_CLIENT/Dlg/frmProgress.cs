using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// 処理中の進捗表示
    /// </summary>
    public partial class frmProgress : Form
    {
        private Label _guid;
        private ProgressBar _bar;

        public frmProgress()
        {
            this.Text = "処理中";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ControlBox = false;
            this.ClientSize = new Size(360, 70);
            _guid = new Label() { Location = new Point(10, 10), Size = new Size(340, 20) };
            _bar = new ProgressBar() { Location = new Point(10, 36), Size = new Size(340, 20) };
            this.Controls.Add(_guid);
            this.Controls.Add(_bar);
        }

        public void SetStatusGuid(string guid)
        {
            _guid.Text = guid;
            _guid.Refresh();
        }

        public void SetProgressMaximumValue(int max)
        {
            _bar.Maximum = Math.Max(0, max);
        }

        public void SetProgressValue(int value)
        {
            _bar.Value = Math.Max(_bar.Minimum, Math.Min(_bar.Maximum, value));
            _bar.Refresh();
        }
    }
}

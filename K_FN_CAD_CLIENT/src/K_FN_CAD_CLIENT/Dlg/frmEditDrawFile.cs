using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// 図面情報の編集 (図面名・階高・メモ)
    /// </summary>
    public partial class frmEditDrawFile : Form
    {
        private TextBox _fileName;
        private NumericUpDown _storyHeight;
        private TextBox _memo;

        public frmEditDrawFile()
        {
            DlgLayout layout = new DlgLayout(this, "図面情報の編集");
            _fileName = layout.AddText(Resource.Display.ID_DRAWFILELIST_LISTHEADER_FILENAME);
            _storyHeight = layout.AddNumber(Resource.Display.ID_DRAWFILELIST_LISTHEADER_STORYHEIGHT, 0, 99999, 0);
            _memo = layout.AddText(Resource.Display.ID_DRAWFILELIST_LISTHEADER_MEMO);
            Button ok = layout.AddOkCancel();
            // 図面名が空のときは OK できない
            _fileName.TextChanged += (s, e) => ok.Enabled = _fileName.Text.Trim().Length > 0;
        }

        public string FileName
        {
            get { return _fileName.Text; }
            set { _fileName.Text = value; }
        }

        public int StoryHeight
        {
            get { return (int)_storyHeight.Value; }
            set { _storyHeight.Value = DlgLayout.Clamp(_storyHeight, value); }
        }

        public string Memo
        {
            get { return _memo.Text; }
            set { _memo.Text = value; }
        }
    }
}

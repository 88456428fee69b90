using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// 図面を開く (編集フォルダの図面のうち、まだ開いていないものを選んで開く)
    /// </summary>
    public partial class frmCmdFileOpenFDR : Form
    {
        private DrawFolderManager _drawFolderManager = null;
        private CheckedListBox _list;
        private List<DrawFileInfo> _items = new List<DrawFileInfo>();

        public frmCmdFileOpenFDR()
        {
            this.Text = Resource.Display.ID_MAINFRAME_TAB1_MENU_CAP1;
            this.ClientSize = new Size(360, 320);
            this.StartPosition = FormStartPosition.CenterParent;
            _list = new CheckedListBox() { Dock = DockStyle.Fill, CheckOnClick = true };
            Button ok = new Button() { Text = Resource.Display.ID_DRAWFILELIST_OPEN, Dock = DockStyle.Bottom };
            ok.Click += (s, e) => OpenChecked();
            this.Controls.Add(_list);
            this.Controls.Add(ok);

            ProjectFolderManager.GetFolderManager(ProjectFolderManager.EditFolderName, ref _drawFolderManager);
            List<string> opened = new List<string>();
            if (CmdManager.MainFrame != null)
            {
                foreach (Form child in CmdManager.MainFrame.MdiChildren)
                {
                    opened.Add(CommonFunc.SplitDrawTitleName(child.Text, 0)[0].TrimEnd());
                }
            }
            foreach (DrawFileInfo info in _drawFolderManager.DrawFileInfoAry)
            {
                string title = Path.GetFileNameWithoutExtension(info.FileName);
                if (!opened.Contains(title))
                {
                    _items.Add(info);
                    _list.Items.Add(title);
                }
            }
        }

        /// <summary>
        /// チェックした図面を開く
        /// </summary>
        private void OpenChecked()
        {
            string folder = GlobalVar.ProjectFolder + "\\" + ProjectFolderManager.EditFolderName;
            foreach (int index in _list.CheckedIndices)
            {
                DrawFileInfo info = _items[index];
                string path = folder + "\\" + info.FileName;
                if (!CommonFunc.IsExistFile(path))
                {
                    MessageBox.Show(Resource.Message.ID_CMD_FILE_OPEN_FDR_ERROR_MSG2 + "\r\n" + info.FileName);
                    continue;
                }
                info.IsLoading = true;
                CmdManager.MainFrame.OpenDrawFile(folder, info);
            }
            _drawFolderManager.SaveFile(ProjectFolderManager.EditFolderName);
            CmdManager.MainFrame.SetupFileList();
            this.DialogResult = DialogResult.OK;
        }
    }
}

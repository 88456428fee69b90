using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Serialization;
using PRINELIX.CAD;
using SOLREMEX.Constant;

/* 説　明：図面ファイルリスト (コンストラクタ、フォルダ情報の読込・保存、プレビュー表示)
 */

namespace K_FN_CAD_CLIENT
{
    public partial class frmDrawFileList : Form
    {
        #region field

        // 編集フォルダの図面管理情報
        private DrawFolderManager _drawFolderManager = null;
        // 編集フォルダのパス
        private string _drawFilePath = "";
        // プレビューの作図制御
        private DrawObjController _drawObjCtrl = new DrawObjController();
        // プレビューのドラッグ開始位置
        private double _dragX = 0;
        private double _dragY = 0;
        // スクロールバーによる表示移動中
        private bool _scrolling = false;

        /// <summary>
        /// 一覧の列位置 (FileList の列順と同じ)
        /// </summary>
        private enum BtnId
        {
            EDIT = 0,
        }

        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public frmDrawFileList()
        {
            InitializeComponent();
            _drawObjCtrl.DrawCtrl = this.CADBuilder;
            _drawFilePath = GlobalVar.ProjectFolder + @"\" + ProjectFolderManager.EditFolderName;
            ProjectFolderManager.GetFolderManager(ProjectFolderManager.EditFolderName, ref _drawFolderManager);
        }

        #region フォルダ情報

        /// <summary>
        /// 編集フォルダの図面管理情報 (FolderInfo.XML) を保存する
        /// </summary>
        /// <param name="deleteFiles">削除した図面ファイル (クラウド時はサーバからも削除する)</param>
        private bool SaveFile(string[] deleteFiles = null)
        {
            if (_drawFolderManager == null)
            {
                return false;
            }
            bool ret = _drawFolderManager.SaveFile(ProjectFolderManager.EditFolderName);
            if (ret && GlobalVar.cloudFlg && deleteFiles != null && deleteFiles.Length > 0)
            {
                List<string> sendFiles = new List<string>() { "FolderInfo.XML" };
                _ = OutPutCADMstData.sendFusezuFileToServer(GlobalVar.RefModeFlg, GlobalVar.ProjectFolder2, FnCommonConstant.CAD_HAITA_KBN.DELETE_FUSEZU, sendFiles, deleteFiles.ToList());
            }
            return ret;
        }

        /// <summary>
        /// 指定フォルダの図面管理情報 (FolderInfo.XML) を読み込む
        /// </summary>
        private void LoadTempManagementData(string projectFolder, string folderName, ref DrawFolderManager drawFolderManager)
        {
            drawFolderManager = ProjectFolderManager.LoadFolderInfo(projectFolder + @"\" + folderName);
        }

        /// <summary>
        /// 図面管理情報を読み直して一覧を作り直す
        /// </summary>
        public async void ReloadFileList()
        {
            ProjectFolderManager.GetFolderManager(ProjectFolderManager.EditFolderName, ref _drawFolderManager);
            await SetupFileList();
        }

        /// <summary>
        /// 図面管理情報を一覧の並び順 (各行の ArrayIndex) に並べ替え、ArrayIndex を振り直して保存する
        /// </summary>
        private bool UpdateFileListNo()
        {
            List<DrawFileInfo> order = new List<DrawFileInfo>();
            for (int i = 0; i < FileList.Rows.Count; i++)
            {
                object value = FileList.Rows[i].Cells[ArrayIndex.Index].Value;
                int index;
                if (value != null && int.TryParse(value.ToString(), out index) && index >= 0 && index < _drawFolderManager.DrawFileInfoAry.Count)
                {
                    order.Add(_drawFolderManager.DrawFileInfoAry[index]);
                }
                FileList.Rows[i].Cells[ArrayIndex.Index].Value = i;
            }
            if (order.Count == _drawFolderManager.DrawFileInfoAry.Count)
            {
                _drawFolderManager.DrawFileInfoAry = order;
            }
            return SaveFile();
        }

        /// <summary>
        /// 選択行の図面番号 (選択なしは -1)
        /// </summary>
        private int GetSelectedFileIndex()
        {
            if (FileList.SelectedRows.Count == 0)
            {
                return -1;
            }
            object value = FileList.SelectedRows[0].Cells[ArrayIndex.Index].Value;
            int index;
            if (value == null || !int.TryParse(value.ToString(), out index))
            {
                return FileList.SelectedRows[0].Index;
            }
            return index;
        }

        /// <summary>
        /// 下図ファイルを編集フォルダへ複写し、新規図面として追加する
        /// </summary>
        private async Task<bool> CreateNewDrawFile(string importFile, int insertIndex)
        {
            string baseFileName = _drawFilePath + @"\" + Path.GetFileName(importFile);
            if (!string.Equals(Path.GetFullPath(importFile), Path.GetFullPath(baseFileName), StringComparison.OrdinalIgnoreCase))
            {
                File.Copy(importFile, baseFileName, true);
            }
            return await AddBaseFileInfo(baseFileName, insertIndex);
        }

        /// <summary>
        /// クリップボードの画像を一時ファイルへ保存する (画像がなければ "")
        /// </summary>
        private string SaveClipboardImage()
        {
            if (!Clipboard.ContainsImage())
            {
                return "";
            }
            string fileName = Path.Combine(Path.GetTempPath(), "clipboard_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".bmp");
            using (System.Drawing.Image image = Clipboard.GetImage())
            {
                if (image == null)
                {
                    return "";
                }
                image.Save(fileName, System.Drawing.Imaging.ImageFormat.Bmp);
            }
            return fileName;
        }

        /// <summary>
        /// 画面タイトル
        /// </summary>
        private void SetWindowText()
        {
            this.Text = "図面ファイルリスト";
        }

        /// <summary>
        /// 編集チェックの変更を図面管理情報へ反映する
        /// </summary>
        private void FileList_CheckBox_Check(BtnId column, int rowIndex)
        {
            if (rowIndex < 0 || rowIndex >= FileList.Rows.Count || _drawFolderManager == null)
            {
                return;
            }
            object value = FileList.Rows[rowIndex].Cells[ArrayIndex.Index].Value;
            int index;
            if (value == null || !int.TryParse(value.ToString(), out index) || index < 0 || index >= _drawFolderManager.DrawFileInfoAry.Count)
            {
                return;
            }
            if (column == BtnId.EDIT)
            {
                object check = FileList.Rows[rowIndex].Cells[(int)BtnId.EDIT].Value;
                _drawFolderManager.DrawFileInfoAry[index].IsLoading = check != null && check.ToString() == "True";
            }
        }

        #endregion

        #region 画面イベント

        private void FileOpen_Click(object sender, EventArgs e)
        {
            // 一覧の編集チェックを図面管理情報へ反映してから開く
            FileList.CommitEdit(DataGridViewDataErrorContexts.Commit);
            for (int i = 0; i < FileList.Rows.Count; i++)
            {
                FileList_CheckBox_Check(BtnId.EDIT, i);
            }
            Open();
        }

        private void Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void DrawFileList_FormClosing(object sender, FormClosingEventArgs e)
        {
            SaveFile();
        }

        /// <summary>
        /// 行番号を行ヘッダに描く
        /// </summary>
        private void FileList_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            System.Drawing.Rectangle rect = new System.Drawing.Rectangle(e.RowBounds.Left, e.RowBounds.Top, FileList.RowHeadersWidth - 4, e.RowBounds.Height);
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), FileList.RowHeadersDefaultCellStyle.Font, rect,
                FileList.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
        }

        /// <summary>
        /// 選択した図面をプレビューへ表示する
        /// </summary>
        private void FileList_SelectionChanged(object sender, EventArgs e)
        {
            int index = GetSelectedFileIndex();
            if (index < 0 || _drawFolderManager == null || index >= _drawFolderManager.DrawFileInfoAry.Count)
            {
                return;
            }
            string filePath = _drawFilePath + @"\" + _drawFolderManager.DrawFileInfoAry[index].FileName;
            if (CommonFunc.IsExistFile(filePath) && _drawObjCtrl.LoadFile(filePath))
            {
                _drawObjCtrl.ZoomFit();
                SetScrollBar();
            }
        }

        private void CADBuilder_OnButtonDown(object sender, AxCADBuilderLib._DCADBuilderEvents_OnButtonDownEvent e)
        {
            _dragX = e.dX;
            _dragY = e.dY;
        }

        /// <summary>
        /// ドラッグした分だけ表示範囲を移動する
        /// </summary>
        private void CADBuilder_OnButtonUp(object sender, AxCADBuilderLib._DCADBuilderEvents_OnButtonUpEvent e)
        {
            double[] view = new double[4];
            _drawObjCtrl.GetViewArea(ref view[0], ref view[1], ref view[2], ref view[3]);
            double dx = _dragX - e.dX;
            double dy = _dragY - e.dY;
            _drawObjCtrl.SetViewArea(view[0] + dx, view[1] + dy, view[2] + dx, view[3] + dy);
            _drawObjCtrl.ReDraw();
            SetScrollBar();
        }

        /// <summary>
        /// ホイールでカーソル位置を中心に拡大・縮小する
        /// </summary>
        private void CADBuilder_OnMouseWheelEx(object sender, AxCADBuilderLib._DCADBuilderEvents_OnMouseWheelExEvent e)
        {
            double[] view = new double[4];
            _drawObjCtrl.GetViewArea(ref view[0], ref view[1], ref view[2], ref view[3]);
            double rate = e.nDelta > 0 ? 0.8 : 1.25;
            double cx = e.dX;
            double cy = e.dY;
            _drawObjCtrl.SetViewArea(cx - (cx - view[0]) * rate, cy - (cy - view[1]) * rate, cx + (view[2] - cx) * rate, cy + (view[3] - cy) * rate);
            _drawObjCtrl.ReDraw();
            SetScrollBar();
        }

        private void hScrollBar_ValueChanged(object sender, EventArgs e)
        {
            ScrollView();
        }

        private void vScrollBar_ValueChanged(object sender, EventArgs e)
        {
            ScrollView();
        }

        /// <summary>
        /// スクロールバーの位置 (図面全体に対する割合) に表示範囲を合わせる
        /// </summary>
        private void ScrollView()
        {
            if (_scrolling)
            {
                return;
            }
            double[] view = new double[4];
            double[] area = new double[4];
            double scale = 0;
            _drawObjCtrl.GetViewArea(ref view[0], ref view[1], ref view[2], ref view[3]);
            if (!_drawObjCtrl.GetDrawArea(ref area[0], ref area[1], ref area[2], ref area[3], ref scale))
            {
                return;
            }
            double w = view[2] - view[0];
            double h = view[3] - view[1];
            double x = area[0] + (area[2] - area[0] - w) * hScrollBar.Value / Math.Max(1, hScrollBar.Maximum);
            double y = area[3] - h - (area[3] - area[1] - h) * vScrollBar.Value / Math.Max(1, vScrollBar.Maximum);
            _drawObjCtrl.SetViewArea(x, y, x + w, y + h);
            _drawObjCtrl.ReDraw();
        }

        /// <summary>
        /// 表示範囲に合わせてスクロールバーの位置を設定する
        /// </summary>
        private void SetScrollBar()
        {
            double[] view = new double[4];
            double[] area = new double[4];
            double scale = 0;
            _drawObjCtrl.GetViewArea(ref view[0], ref view[1], ref view[2], ref view[3]);
            if (!_drawObjCtrl.GetDrawArea(ref area[0], ref area[1], ref area[2], ref area[3], ref scale))
            {
                return;
            }
            _scrolling = true;
            double rx = (area[2] - area[0]) - (view[2] - view[0]);
            double ry = (area[3] - area[1]) - (view[3] - view[1]);
            hScrollBar.Value = rx > 0 ? (int)Math.Max(0, Math.Min(hScrollBar.Maximum, (view[0] - area[0]) / rx * hScrollBar.Maximum)) : 0;
            vScrollBar.Value = ry > 0 ? (int)Math.Max(0, Math.Min(vScrollBar.Maximum, (area[3] - view[3]) / ry * vScrollBar.Maximum)) : 0;
            _scrolling = false;
        }

        #endregion
    }
}

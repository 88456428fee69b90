/*
 * Main MDI window of the take-off client. It hosts the WPF ribbon, the list of open drawings, the
 * guidance line, the input-mode boxes, the status bar of layer toggles and the per-room gather
 * grid. Ribbon commands, and mouse or key events from child drawing windows, reach CmdManager
 * through the shared _drawObjController, which events and window activation repoint at the
 * relevant child's controller. Layer toggles read a layer's flags with GetLayerNoInfo, write them
 * back with SetLayerNoInfo and then ReDraw, and the status labels' own text doubles as the stored
 * on/off state. SetGatherList fills the gather grid, and _tmpGatherGrp holds one group name per
 * grid row so the click, paint, delete and validate handlers can map rows back to drawing groups.
 * Column widths and the gather panel height persist through SettingManager, loaded on Load and
 * saved on close or when the splitter moves.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;


namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// Every MDI child must be a frmDrawWindow: the handlers cast each child and ActiveMdiChild
    /// without checking, so any other child form type would throw InvalidCastException.
    /// </summary>
    public class frmMainFrame : frmWindowBase
    {
        /// <summary>
        /// The backing list is created on the first read of SaveFileListBase, so the getter never
        /// returns null. The private setter can still store null, and the next read then replaces
        /// it with a fresh empty list.
        /// </summary>
        private List<string> _SaveFileListBase = null;
        public List<string> SaveFileListBase
        {
            get
            {
                if (_SaveFileListBase == null)
                {
                    _SaveFileListBase = new List<string>();
                }
                return _SaveFileListBase;
            }
            private set { _SaveFileListBase = value; }
        }

        /// <summary>
        /// Set to true at the start of FormClosing and never cleared in this class, even when the
        /// close is cancelled because a child window stayed open.
        /// </summary>
        private bool _MainFrameCloseFlg;
        public bool MainFrameCloseFlg
        {
            get { return _MainFrameCloseFlg; }
            set { _MainFrameCloseFlg = value; }
        }

        /// <summary>
        /// Filled by the constructor from ProjectFolderManager.GetFolderManager for the edit
        /// folder. SetupFileList reads its DrawFileInfoAry and does nothing while it is null.
        /// </summary>
        private DrawFolderManager _drawFolderManager = null;
        public DrawFolderManager DrawFolderManager
        {
            get { return _drawFolderManager; }
            set { _drawFolderManager = value; }
        }

        /// <summary>
        /// The controller that layer toggles, element masks and command dispatch act on. The
        /// constructor creates a standalone one, but EventAction and SetActiveDrawObjController
        /// replace it with a child window's own controller. The status-bar handlers therefore
        /// affect whichever drawing last received a button or key event or was set active.
        /// </summary>
        private DrawObjController _drawObjController;
        /// <summary>
        /// Static, so it is shared by every frmMainFrame instance and by the static
        /// GetEnvironmentSetting and SetEnvironmentSetting pair. Each constructor replaces it with
        /// freshly loaded settings.
        /// </summary>
        private static EnvironmentManager _envManager = null;

        /// <summary>
        /// False shows plain cursor coordinates. True switches DispCordinate to a
        /// distance-and-offset readout measured from _baseX and _baseY, which start at (0, 0).
        /// </summary>
        private bool _dispCmdMode = false;
        private double _baseX = 0.0;
        private double _baseY = 0.0;

        /// <summary>
        /// -1 means the list panel width has not been remembered yet. hideListBtn_Click and
        /// SetVisibleDrawFileList store the panel width on first use, so a collapsed panel can be
        /// restored to it.
        /// </summary>
        private int _listPanelWidth = -1;
        /// <summary>
        /// True while SetGatherList clears the grid, so gatherList_CellValidated returns early
        /// instead of writing values from half-cleared cells back into drawing objects.
        /// </summary>
        private bool _noCellValidate;

        /// <summary>
        /// The file-list window that FormClosed shows and reloads. It must be passed in through
        /// SetDrawFileListInf before the main frame closes.
        /// </summary>
        private frmDrawFileList _drawFileList = null;
        /// <summary>
        /// False for the duration of MainFrame_Load; set to true once the saved gather column
        /// widths and panel height have been applied.
        /// </summary>
        private bool _loaded = false;
        public bool Loaded
        {
            get { return _loaded; }
            set { _loaded = value; }
        }
        /// <summary>
        /// One entry per gatherList row, holding the drawing group that row belongs to; a group
        /// with several finish lines repeats its name once per row. The click, paint, delete and
        /// validate handlers index it by row number, so it must always be rebuilt together with the
        /// grid.
        /// </summary>
        private List<string> _tmpGatherGrp = new List<string>();

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Hosts the WPF RibbonCtrl inside this Windows Forms frame. WndProc sets its height when
        /// the 0x0401 message arrives.
        /// </summary>
        private System.Windows.Forms.Integration.ElementHost ElementHost;
        private RibbonCtrl RibbonCtrl;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel StatusCoodinate;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.Panel GuidPanel;
        private System.Windows.Forms.Panel DrawListPanel;
        private System.Windows.Forms.Splitter listSplitter;
        private System.Windows.Forms.DataGridView drawFileNameList;
        private System.Windows.Forms.DataGridViewTextBoxColumn drawFileName;
        private System.Windows.Forms.DataGridViewTextBoxColumn index;
        private System.Windows.Forms.Button hideListBtn;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel statusScale;
        private System.Windows.Forms.RadioButton areaMode;
        private System.Windows.Forms.RadioButton polyMode;
        private System.Windows.Forms.CheckBox arcFlg;
        private System.Windows.Forms.GroupBox inputModeBox;
        private System.Windows.Forms.ToolStripStatusLabel statusFloorLayer;
        private System.Windows.Forms.ToolStripStatusLabel statusDrawDisp;
        private System.Windows.Forms.ToolStripStatusLabel statusCeilingLayer;
        private System.Windows.Forms.ToolStripProgressBar statusProc;
        private System.Windows.Forms.Panel gatherPanel;
        private System.Windows.Forms.DataGridView gatherList;
        private System.Windows.Forms.Splitter gatherSplit;
        private System.Windows.Forms.Button delGather;
        private System.Windows.Forms.GroupBox elevInputModeBox;
        private System.Windows.Forms.RadioButton measureMode;
        private System.Windows.Forms.RadioButton putMode;
        /// <summary>
        /// Public guidance label. The constructor fills it with the command-input prompt,
        /// GuidMessage replaces its text, and its width is used to right-align the input-mode
        /// boxes.
        /// </summary>
        public System.Windows.Forms.Label GuidMsg;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column12;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
        /// <summary>
        /// Public because its text is the room-hatch state: GetDispRoomHatch and
        /// statusDispRoomHatch_Click both read "ON" out of it, so changing the text changes that
        /// state.
        /// </summary>
        public System.Windows.Forms.ToolStripStatusLabel statusDispRoomHatch;
        private System.Windows.Forms.RadioButton offsetMode;

        /// <summary>
        /// Creates the standalone controller and builds the controls. It then registers itself as
        /// CmdManager.MainFrame, which MainFrame_Load later uses to enumerate children. Finally it
        /// loads the edit folder's drawing list and environment settings, writing the settings back
        /// only if a default had to be filled in.
        /// </summary>
        public frmMainFrame()
        {
            _drawObjController = new DrawObjController();

            InitializeComponent();

            CmdManager.MainFrame = this;

            _drawFolderManager = null;
            ProjectFolderManager.GetFolderManager(ProjectFolderManager.EditFolderName, ref _drawFolderManager);
            _envManager = new EnvironmentManager();
            // 図面フォルダに環境設定ファイルが無い時はマスター環境設定ファイル (exe の横) を写す
            string envPath = GlobalVar.ProjectFolder + "\\" + ProjectFolderManager.EditFolderName + "\\EnvManage.XML";
            if (!System.IO.File.Exists(envPath))
            {
                CommonFunc.CopyFile(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "EnvManage.XML"), envPath);
            }
            EnvironmentManager.LoadEnvSetting(false, ProjectFolderManager.EditFolderName, ref _envManager);

            // 93_文字サイズの初期値が設定されていない時の対応
            bool blbRewriteFlg = false;
            // A RoomAreaSize of zero is treated as unset and is seeded from RoomStringHeight. The
            // flag makes the settings file get rewritten only when a value actually changed.
            if (_envManager.RoomAreaSize == 0)
            {   // 面積寸法値の文字サイズ設定
                _envManager.RoomAreaSize = _envManager.RoomStringHeight;
                blbRewriteFlg = true;
            }
            if (blbRewriteFlg)
            {
                string strPath = "";
                // Rebuilds the project folder path by joining the parts from CommonFunc.PathSplit
                // with single backslashes, with no leading or trailing separator. For example,
                // parts a, b and c give a\b\c.
                string[] arrPath = CommonFunc.PathSplit(GlobalVar.ProjectFolder2);
                for (short i = 0; i < arrPath.Length; i++)
                {
                    if (strPath.Length > 0)
                    {
                        strPath += '\\';
                    }
                    strPath += arrPath[i];
                }
                _envManager.SaveFile(strPath);
            }

            GuidMsg.Text = Resource.Guidance.ID_CMD_INPUT;

            #region 20修正 【参照版表記】
            // In reference mode the whole window title is replaced by the reference marker, not
            // appended to.
            if (GlobalVar.RefModeFlg == true)
            {
                this.Text = "【※※参照版※※】";
            }
            #endregion
        }


        /// <summary>
        /// Pins the menu strip to the top right, inside the frame border. While the plan input-mode
        /// box is showing, it re-aligns that box's right edge with the guidance label's right edge,
        /// 2 pixels below the guidance panel top. elevInputModeBox is not repositioned here. Load
        /// calls this with null arguments, which it never reads.
        /// </summary>
        private void MainFrame_Resize(object sender, EventArgs e)
        {
            try
            {
                Size size = this.ClientSize;
                this.menuStrip.Left = size.Width - this.menuStrip.Width - SystemInformation.FrameBorderSize.Width;
                this.menuStrip.Top = 2;
                if (this.inputModeBox.Visible)
                {
                    Point groupPos1 = this.GuidPanel.Location;
                    this.inputModeBox.Visible = true;
                    this.inputModeBox.Location = new Point(this.GuidMsg.Size.Width - this.inputModeBox.Size.Width, groupPos1.Y + 2);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Two custom messages carry a value in LParam: 0x0401 sets the ribbon host height in
        /// pixels, and 0x0402 hides the menu strip on 0 and shows it on any other value. Every
        /// message, these two included, still reaches base.WndProc afterwards.
        /// </summary>
        protected override void WndProc(ref Message Message)
        {
            switch (Message.Msg)
            {
                case 0x0401:    /* WM_USER + 1 */
                    ElementHost.Height = (int)Message.LParam;

                    break;

                case 0x0402:    /* WM_USER + 2 */
                    if ((int)Message.LParam == 0)
                    {
                        this.menuStrip.Visible = false;
                    }
                    else
                    {
                        this.menuStrip.Visible = true;
                    }

                    break;

                default:
                    break;
            }

            base.WndProc(ref Message);

        }

        /// <summary>
        /// 画面ロード
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainFrame_Load(object sender, EventArgs e)
        {
            // ロード中
            _loaded = false;
            // Subscribed only on Load, so ribbon commands have no effect until the form has
            // loaded.
            RibbonCtrl.OnCommandSelected += _OnCommandSelected;


            //親フォームのサイズを変更
            this.Width = Screen.GetBounds(this).Width;
            // Sizes the frame to the full bounds of the screen it is on, taskbar area included,
            // then re-lays out the menu strip and input box through MainFrame_Resize.
            this.Height = Screen.GetBounds(this).Height;

            //サイズ変更にあわせ、ユーザーコントロールのサイズを変更します。
            MainFrame_Resize(null, null);

            //作図ファイル名一覧
            this.SetupFileList();
            // Each open child is briefly set to Normal so its drawing control can be resized to
            // the new frame width, then maximized again and zoomed to fit. The loop goes through
            // CmdManager.MainFrame, which the constructor set to this form.
            frmDrawWindow child = null;
            foreach (Form childForm in CmdManager.MainFrame.MdiChildren)
            {
                child = (frmDrawWindow)childForm;
                child.WindowState = FormWindowState.Normal;
                child.SetDrawObjectCtrlWidth(this.Width);
                child.WindowState = FormWindowState.Maximized;

                DrawObjController tmpContorl = child.GetDrawObjControl();
                tmpContorl.ZoomFit();
            }

            #region 19修正 【図面集計】表組列幅セット
            {
                // インスタンス生成
                SettingManager retSetting = new SettingManager();
                // Saved widths override the defaults only where they are positive, so a zero saved
                // width keeps the default. For example, defaults {40, 100} and saved {0, 80} give
                // {40, 80}. Every saved entry needs a matching default slot.
                retSetting.LoadData();

                // 初期設定値
                int[] iaryDef = CommonFunc.GetInitialListColumnWidth("MAIN_GATHER_LIST");

                for (int i = 0; i < retSetting.MainGatherListColumnWidth.Length; i++)
                {
                    if (retSetting.MainGatherListColumnWidth[i] > 0)
                        iaryDef[i] = retSetting.MainGatherListColumnWidth[i];
                }
                // 高さ
                this.gatherPanel.Height = retSetting.GatherPanelHeight;
                // Applies widths to the first iaryDef.Length columns. gatherList has twelve
                // columns, so the defaults array must not be longer than that.
                for (int i = 0; i < iaryDef.Length; i++)
                {
                    this.gatherList.Columns[i].Width = iaryDef[i];
                }
                _loaded = true;
                #endregion

                // Expects at least one MDI child and one file-list row; with none, MdiChildren[0]
                // or Rows[0] throws. Undo and redo start disabled, and SetWindowText then replaces
                // the designer captions with resource strings.
                child = (frmDrawWindow)this.MdiChildren[0];
                child.Activate();
                child.SetFocusDrawObjectControll();
                this.drawFileNameList.Rows[0].Selected = true;
                CmdManager.MainFrame.SetUndoMenuState(false);
                CmdManager.MainFrame.SetRedoMenuState(false);

                this.SetWindowText();
            }
        }

        /// <summary>
        /// Rebuilds the file list from DrawFileInfoAry, keeping only files flagged IsLoading that
        /// also have an open child window. A child matches when the first part of its title, split
        /// by CommonFunc.SplitDrawTitleName at the file name's length and trailing-trimmed, equals
        /// the file name without extension. Each row stores that name and the file's position in
        /// DrawFileInfoAry, the latter in the hidden index column.
        /// </summary>
        public void SetupFileList()
        {
            if (_drawFolderManager != null)
            {
                this.drawFileNameList.Rows.Clear();

                for (int i = 0; i < _drawFolderManager.DrawFileInfoAry.Count; i++)
                {
                    DrawFileInfo fileInfo = _drawFolderManager.DrawFileInfoAry[i];

                    if (fileInfo.IsLoading == true)
                    {
                        string strdrawFileName = System.IO.Path.GetFileNameWithoutExtension(fileInfo.FileName);

                        bool isloaded = false;
                        foreach (Form childForm in this.MdiChildren)
                        {
                            string strFormText = childForm.Text;
                            string[] strArray = CommonFunc.SplitDrawTitleName(strFormText, strdrawFileName.Length);
                            if (strArray.Length >= (FixNum.NUM_1))//設備（エクセル）DWG展開対応
                            {
                                if (strdrawFileName == strArray[0].TrimEnd())
                                {
                                    isloaded = true;
                                    break;
                                }
                            }
                        }
                        if (isloaded == true)
                        {
                            this.drawFileNameList.Rows.Add(strdrawFileName, (int)i);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Creates a maximized child, loads the file before showing the window, then sizes its
        /// drawing control to the frame width. It always returns true and adds no file-list row;
        /// SetupFileList rebuilds the list separately.
        /// </summary>
        public bool OpenDrawFile(string drawFilePath, DrawFileInfo drawFileInfo)
        {
            frmDrawWindow drawWindow = new frmDrawWindow(this);
            drawWindow.MdiParent = this;
            drawWindow.WindowState = FormWindowState.Maximized;
            drawWindow.LoadFile(drawFilePath, drawFileInfo);
            drawWindow.Show();
            drawWindow.SetDrawObjectCtrlWidth(this.Width);

            return true;
        }

        /// <summary>
        /// Routes ribbon commands. With an active drawing, the shared controller's DrawCtrl is
        /// pointed at that window's DrawCtrl before CmdManager.CmdExecute runs. With no drawing
        /// open, only the open-folder command runs, with a null controller, and every other command
        /// is dropped.
        /// </summary>
        private void _OnCommandSelected(object sender, CommandEvtArgs e)
        {
            frmDrawWindow drawForm = (frmDrawWindow)this.ActiveMdiChild;
            if (drawForm != null)
            {
                this._drawObjController.DrawCtrl = drawForm.DrawCtrl;
                CmdManager.CmdExecute(_drawObjController, e.nCmdID);
            }
            else
            {
                if (e.nCmdID == COMMAND_ID.CMD_FILEOPENFDR)
                {
                    CmdManager.CmdExecute(null, e.nCmdID);
                }
            }
        }

        /// <summary>
        /// Selects the file-list row for the window just activated. The plan or elevation mode
        /// suffix is stripped from the title first, so "A - 平面図モード" matches the row "A". All rows
        /// are deselected and only the first row whose name equals the stripped title is selected;
        /// if none matches, no row stays selected.
        /// </summary>
        public void OnActiveWindowChanged(frmDrawWindow drawWindow)
        {
            // 平面図、立面図モードの文字列を取得
            string checkstr = "";
            if (drawWindow.Text.IndexOf(" - 平面図モード") >= 0)
            {
                checkstr = " - 平面図モード";
            }
            else if (drawWindow.Text.IndexOf(" - 立面図モード") >= 0)
            {
                checkstr = " - 立面図モード";
            }

            // 平面図、立面図モードの文字列を除く
            string text = "";
            if (checkstr.Length > 0)
            {
                text = drawWindow.Text.Replace(checkstr, "");
            }
            else
            {
                text = drawWindow.Text;
            }

            for (int i = 0; i < this.drawFileNameList.RowCount; i++)
            {
                this.drawFileNameList.Rows[i].Selected = false;
            }
            for (int i = 0; i < this.drawFileNameList.RowCount; i++)
            {
                if ((string)this.drawFileNameList.Rows[i].Cells[0].Value == text)
                {
                    this.drawFileNameList.Rows[i].Selected = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Uses the same title stripping as OnActiveWindowChanged but removes the first matching
        /// row instead of selecting it. Both methods must keep the same suffix list, or a closed
        /// window's row would not be found.
        /// </summary>
        public void OnChildWindowClosed(frmDrawWindow drawFileWindow)
        {
            // 平面図、立面図モードの文字列を取得
            string checkstr = "";
            if (drawFileWindow.Text.IndexOf(" - 平面図モード") >= 0)
            {
                checkstr = " - 平面図モード";
            }
            else if (drawFileWindow.Text.IndexOf(" - 立面図モード") >= 0)
            {
                checkstr = " - 立面図モード";
            }

            // 平面図、立面図モードの文字列を除く
            string text = "";
            if (checkstr.Length > 0)
            {
                text = drawFileWindow.Text.Replace(checkstr, "");
            }
            else
            {
                text = drawFileWindow.Text;
            }

            for (int i = 0; i < this.drawFileNameList.RowCount; i++)
            {
                this.drawFileNameList.Rows[i].Selected = false;
            }
            for (int i = 0; i < this.drawFileNameList.RowCount; i++)
            {
                if ((string)this.drawFileNameList.Rows[i].Cells[0].Value == text)
                {
                    this.drawFileNameList.Rows.RemoveAt(i);
                    break;
                }
            }
        }

        //メッセージ
        public void GuidMessage(string cMessage)
        {
            GuidMsg.Text = cMessage;
        }

        /// <summary>
        /// ウィンドウでのマウス操作を実行する。
        /// </summary>
        /// <param name="EventWindow">操作したウィンドウ</param>
        /// <param name="EvtID">マウス操作の種類</param>
        /// <param name="dX">X座標</param>
        /// <param name="dY">Y座標</param>
        /// <param name="nValue">補足情報</param>
        /// <param name="dValue">補足情報</param>
        /// <param name="cValue">補足情報</param>
        /// <param name="MouseBtn">撫押下</param>
        /// <returns></returns>
        public bool EventAction(frmDrawWindow EventWindow, EVENT EvtID, double dX, double dY, int nValue, double dValue, string cValue, MOUSE_BTN MouseBtn)
        {
            // Button-down, button-up and key events repoint the shared controller at the event
            // window's plan or elevation controller, chosen by DrawElevViewMode. Mouse moves only
            // refresh the coordinate readout and are never forwarded. A typed carriage return
            // becomes EVT_ENTER and a backspace EVT_PB before CmdManager.EventAction runs. Returns
            // CmdManager's result, or false for mouse moves and when no controller exists.
            bool blRet = false;
            if (_drawObjController != null)
            {
                if (EvtID == EVENT.EVT_BUTTON_DOWN || EvtID == EVENT.EVT_BUTTON_UP || EvtID == EVENT.EVT_KEYPRESS)
                {
                    if (EventWindow.DrawElevViewMode == false)
                    {
                        this._drawObjController = EventWindow.GetDrawObjControl();
                    }
                    else
                    {
                        this._drawObjController = EventWindow.GetDrawObjControl2();
                    }
                }

                if (EvtID == EVENT.EVT_MOUSE_MOVE)
                {
                    this.DispCordinate(dX, dY);
                }
                else if (EvtID == EVENT.EVT_KEYPRESS)
                {
                    if (cValue == "\r")
                    {
                        EvtID = EVENT.EVT_ENTER;
                    }
                    else if (cValue == "\b")
                    {
                        EvtID = EVENT.EVT_PB;
                    }
                }
                if (EvtID != EVENT.EVT_MOUSE_MOVE)
                {
                    blRet = CmdManager.EventAction(EventWindow, EvtID, dX, dY, nValue, dValue, cValue, MouseBtn);
                }
            }
            return blRet;
        }

        /// <summary>
        /// Numbers the file-list rows in the row header, 1-based and right-aligned, so row index 0
        /// shows "1". The header cell rectangle is grown by the row style padding before drawing.
        /// </summary>
        private void DrawNameList_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridView grid = (DataGridView)sender;
            if (grid.RowHeadersVisible)
            {
                // 行ヘッダーへのペイント
                Rectangle rectBounds = e.RowBounds;
                Rectangle rect = new Rectangle(rectBounds.Left, e.RowBounds.Top, grid.RowHeadersWidth, e.RowBounds.Height);
                rect.Inflate(e.InheritedRowStyle.Padding.Left, e.InheritedRowStyle.Padding.Top);

                TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), e.InheritedRowStyle.Font, rect, e.InheritedRowStyle.ForeColor, TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
            }
        }

        #region 画面操作
        /// <summary>
        /// The button caption holds the state: "&lt;" means expanded. Collapsing sets the width to
        /// 0 and disables the splitter; expanding restores the stored width. The width is captured
        /// only while _listPanelWidth is still -1, so a width dragged later with the splitter is
        /// not what gets restored.
        /// </summary>
        private void hideListBtn_Click(object sender, EventArgs e)
        {
            Size panelSize = this.DrawListPanel.Size;
            if (this._listPanelWidth < 0)
            {
                this._listPanelWidth = panelSize.Width;
            }

            if (this.hideListBtn.Text == "<")
            {
                this.hideListBtn.Text = ">";
                panelSize.Width = 0;
                this.listSplitter.Enabled = false;
            }
            else
            {
                this.hideListBtn.Text = "<";
                this.listSplitter.Enabled = true;
                panelSize.Width = this._listPanelWidth;
            }

            this.DrawListPanel.Size = panelSize;
        }

        private void DrawListPanel_Resize(object sender, EventArgs e)
        {
            // Keeps the toggle button just right of the panel and splitter, so it stays reachable
            // when the panel is collapsed to width 0.
            this.hideListBtn.Left = this.DrawListPanel.Left + this.DrawListPanel.Width + this.listSplitter.Width;
            this.hideListBtn.Top = this.DrawListPanel.Top;
        }

        /// <summary>
        /// Activates the child window whose title's first part equals the selected file name. It
        /// tests the split title against FixNum.NUM_2 parts, where SetupFileList tests against
        /// FixNum.NUM_1.
        /// </summary>
        private void drawFileNameList_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.RowIndex < this.drawFileNameList.RowCount)
            {
                string selectedDrawName = (string)this.drawFileNameList.Rows[e.RowIndex].Cells[0].Value;

                foreach (Form childForm in this.MdiChildren)
                {
                    string strFormText = childForm.Text;
                    string[] strArray = CommonFunc.SplitDrawTitleName(strFormText, selectedDrawName.Length);
                    if (strArray.Length >= (FixNum.NUM_2))
                    {
                        if (selectedDrawName == strArray[0].TrimEnd())
                        {
                            childForm.Activate();
                            break;
                        }
                    }
                }
            }
        }
        #endregion


        /// <summary>
        /// フォームクロージング
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmMainFrame_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes every child after clearing its pending command with CmdManager.CmdClear,
            // stopping at the first child that is still visible after Close. Column widths are
            // saved whether or not the close goes ahead, and the frame's own close is cancelled
            // while any child remains.
            MainFrameCloseFlg = true;
            // MDIの子ウインドウをすべて閉じます。
            Form[] childForms = this.MdiChildren;
            frmDrawWindow child;
            foreach (System.Windows.Forms.Form childForm in childForms)
            {
                child = (frmDrawWindow)childForm;
                CmdManager.CmdClear(child);
                child.Close();
                // 残ったら止める
                if (child.Visible)
                {
                    break;
                }
            }

            #region 19修正 【図面集計】表組列幅保存
            // 表示件数一覧の列幅保存
            SettingManager setting = new SettingManager();
            // Loads the stored settings first, so saving only the gather column widths keeps every
            // other value. The loop needs the stored width array to have no more entries than the
            // grid's twelve columns.
            setting.LoadData();

            for (int i = 0; i < setting.MainGatherListColumnWidth.Length; i++)
            {
                setting.MainGatherListColumnWidth[i] = this.gatherList.Columns[i].Width;
            }
            setting.SaveData();
            #endregion

            // MDIの子ウインドウが残っていた場合、終了を中止します。
            if (MdiChildren.Count() > 0)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Hands out the shared static settings object itself. It is a reference type, so changes a
        /// caller makes are seen by every later reader.
        /// </summary>
        public static void GetEnvironmentSetting(ref EnvironmentManager envSetting)
        {
            envSetting = _envManager;
        }
        public static void SetEnvironmentSetting(EnvironmentManager envSetting)
        {
            _envManager = envSetting;
        }

        /// <summary>
        /// Room-define mode shows the offset option and widens the box from 175 to 250 pixels.
        /// Otherwise the offset option is hidden and unchecked, so GetInputMode cannot return 4
        /// from a hidden choice. ElevViewMode picks which box is shown or hidden, and the other box
        /// is left as it was. A shown box is right-aligned to the guidance label.
        /// </summary>
        public void DispInputBox(bool Disp, bool ElevViewMode = false, bool RoomDefineMode = false)
        {
            int[] boxSize = new int[2];
            if (RoomDefineMode == false)
            {
                this.offsetMode.Visible = false;
                this.offsetMode.Checked = false;
                boxSize[0] = 175; boxSize[1] = 29;
            }
            else
            {
                this.offsetMode.Visible = true;
                boxSize[0] = 250; boxSize[1] = 29;
            }

            this.inputModeBox.Size = new System.Drawing.Size(boxSize[0], boxSize[1]);

            if (ElevViewMode == false)
            {
                this.inputModeBox.Visible = Disp;
                if (Disp)
                {
                    Point groupPos1 = this.GuidPanel.Location;
                    this.inputModeBox.Visible = true;
                    this.inputModeBox.Location = new Point(this.GuidMsg.Size.Width - this.inputModeBox.Size.Width, groupPos1.Y + 2);
                }
            }
            else
            {
                this.elevInputModeBox.Visible = Disp;
                if (Disp)
                {
                    Point groupPos1 = this.GuidPanel.Location;
                    this.elevInputModeBox.Visible = true;
                    this.elevInputModeBox.Location = new Point(this.GuidMsg.Size.Width - this.elevInputModeBox.Size.Width, groupPos1.Y + 2);
                }
            }
        }

        /// <summary>
        /// Plan codes: 0 for areaMode, 1 for polyMode, 4 for offsetMode. Elevation codes: 2 for
        /// putMode, 3 for measureMode. The checks run in order, so the last checked button wins;
        /// with nothing checked, the result is 0.
        /// </summary>
        public short GetInputMode(bool ElevViewMode = false)
        {
            short mode = (short)0;

            if (ElevViewMode == false)
            {
                if (this.areaMode.Checked)
                    mode = 0;
                if (this.polyMode.Checked)
                    mode = 1;
                if (this.offsetMode.Checked)
                    mode = 4;
            }
            else
            {
                if (this.putMode.Checked)
                    mode = 2;
                if (this.measureMode.Checked)
                    mode = 3;
            }

            return mode;

        }

        /// <summary>
        /// The inverse of GetInputMode, for plan mode only. Codes 2, 3 and unknown values leave
        /// every radio button unchanged. Checking one radio button unchecks its siblings in the
        /// same group box.
        /// </summary>
        public void SetInputMode(int InputMode)
        {
            switch (InputMode)
            {
                case 0:
                    this.areaMode.Checked = true;
                    break;
                case 1:
                    this.polyMode.Checked = true;
                    break;

                case 2:
                case 3:
                    break;

                case 4:
                    this.offsetMode.Checked = true;
                    break;
                default:
                    break;
            }
        }

        public bool GetArcFlg()
        {
            bool blArcFlg = false;
            if (this.arcFlg.Checked)
            {
                blArcFlg = true;
            }
            return blArcFlg;
        }

        /// <summary>
        /// Clears the toggle, then sets it if State is true. Each actual change raises
        /// arcFlg_CheckedChanged, which needs an active child window.
        /// </summary>
        public void SetArcFlg(bool State)
        {
            this.arcFlg.Checked = false;
            if (State)
            {
                this.arcFlg.Checked = true;
            }
        }

        /// <summary>
        /// Mode codes match GetInputMode. Mode 1 also enables or disables the arc toggle, and the
        /// elevation codes 2 and 3 are ignored.
        /// </summary>
        public void SetInputEnableState(int Mode, bool State)
        {
            switch (Mode)
            {
                case 0:
                    this.areaMode.Enabled = State;
                    break;
                case 1:
                    this.polyMode.Enabled = State;
                    this.arcFlg.Enabled = State;
                    break;

                case 2:
                case 3:
                    break;

                case 4:
                    this.offsetMode.Enabled = State;
                    break;
                default:
                    break;
            }
        }

        public void DispScaleStatus(string ScaleString)
        {
            this.statusScale.Text = ScaleString;
        }

        public string GetScaleState()
        {
            return this.statusScale.Text;
        }

        /// <summary>
        /// ﾌｧｲﾙ配下のﾒﾆｭｰ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void drawDispOn_Click(object sender, EventArgs e)
        {
            // Turns layer 0 on in the shared controller, naming it "0", clearing its read-only
            // flag and setting both display flags true. This is the same flag pair that
            // statusDrawDisp_Click uses for ON.
            _drawObjController.SetLayerNoInfo(0, 0.ToString(), false, true, true);
            _drawObjController.ReDraw();
        }
        /// <summary>
        /// ﾌｧｲﾙ配下のﾒﾆｭｰ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void drawDispOff_Click(object sender, EventArgs e)
        {
            // Turns layer 0 off in the shared controller with both display flags false, resetting
            // its name to "0".
            _drawObjController.SetLayerNoInfo(0, 0.ToString(), false, false, false);
            _drawObjController.ReDraw();
        }

        /// <summary>
        /// 円弧変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void arcFlg_CheckedChanged(object sender, EventArgs e)
        {
            // Arc input and the angle constraint exclude each other: checking arc resets the
            // command angle and turns angle mode off, and unchecking restores the command angle.
            // Focus then returns to the active drawing, which must exist.
            if (this.arcFlg.Checked == true)
            {
                CmdManager.ResetCmdAngle();
                this._drawObjController.SetAngleMode(false);
            }
            else
            {
                CmdManager.SetCmdAngle();
            }
            frmDrawWindow frmDrawWindow = (frmDrawWindow)this.ActiveMdiChild;
            frmDrawWindow.SetFocusDrawObjectControll();
        }

        /// <summary>
        /// Flips between the floor and ceiling hatch layers named by Define. The fifth value
        /// returned for the floor layer decides the direction: when it is true, floor goes off and
        /// ceiling on with the label "天井"; otherwise the reverse, with "床". Both layers' names are
        /// reset to their layer numbers.
        /// </summary>
        private void statusChangeHatchLayer_ButtonClick(object sender, EventArgs e)
        {
            string[] HatchLayer = new string[FixNum.NUM_2];
            bool[] ReadOnly = new bool[FixNum.NUM_2];
            bool[] OffScreen = new bool[FixNum.NUM_2];
            bool[] NotPrintOut = new bool[FixNum.NUM_2];
            _drawObjController.GetLayerNoInfo(Define.ROOM_HATCH_LAYER_NOS[Define.ROOM_FLOOR_LAYER_INDEX], ref HatchLayer[Define.ROOM_FLOOR_LAYER_INDEX],
                                                                           ref ReadOnly[Define.ROOM_FLOOR_LAYER_INDEX], ref OffScreen[Define.ROOM_FLOOR_LAYER_INDEX], ref NotPrintOut[Define.ROOM_FLOOR_LAYER_INDEX]);
            _drawObjController.GetLayerNoInfo(Define.ROOM_HATCH_LAYER_NOS[Define.ROOM_CEILING_LAYER_INDEX], ref HatchLayer[Define.ROOM_CEILING_LAYER_INDEX],
                                                                           ref ReadOnly[Define.ROOM_CEILING_LAYER_INDEX], ref OffScreen[Define.ROOM_CEILING_LAYER_INDEX], ref NotPrintOut[Define.ROOM_CEILING_LAYER_INDEX]);

            // 床(Floor)/天井(Ceiling)の表示が切替える
            if( NotPrintOut[Define.ROOM_FLOOR_LAYER_INDEX])
            {
                _drawObjController.SetLayerNoInfo(Define.ROOM_HATCH_LAYER_NOS[Define.ROOM_FLOOR_LAYER_INDEX], Define.ROOM_HATCH_LAYER_NOS[Define.ROOM_FLOOR_LAYER_INDEX].ToString(),false, false, false);
                _drawObjController.SetLayerNoInfo(Define.ROOM_HATCH_LAYER_NOS[Define.ROOM_CEILING_LAYER_INDEX], Define.ROOM_HATCH_LAYER_NOS[Define.ROOM_CEILING_LAYER_INDEX].ToString(), OffScreen[Define.ROOM_CEILING_LAYER_INDEX], true, true);
                this.statusFloorLayer.Text = "天井";
            }
            else
            {
                _drawObjController.SetLayerNoInfo(Define.ROOM_HATCH_LAYER_NOS[Define.ROOM_FLOOR_LAYER_INDEX], Define.ROOM_HATCH_LAYER_NOS[Define.ROOM_FLOOR_LAYER_INDEX].ToString(), OffScreen[Define.ROOM_FLOOR_LAYER_INDEX], true, true);
                _drawObjController.SetLayerNoInfo(Define.ROOM_HATCH_LAYER_NOS[Define.ROOM_CEILING_LAYER_INDEX], Define.ROOM_HATCH_LAYER_NOS[Define.ROOM_CEILING_LAYER_INDEX].ToString(),false, false, false);
                this.statusFloorLayer.Text = "床";
            }
            _drawObjController.ReDraw();
        }
        /// <summary>
        /// Handler for the floor label. It acts only when the label reads "床OFF", and clicking
        /// "床ON" does nothing, so the floor and ceiling labels behave like a radio pair. Layer 121
        /// is turned on and 122 off, each keeping its name and read-only flag, and the yellow
        /// background marks the active one.
        /// </summary>
        private void statusChangeHatchLayer_Click(object sender, EventArgs e)
        {
            frmDrawWindow drawWindow = (frmDrawWindow)this.ActiveMdiChild;
            if (drawWindow == null)
                return;

            bool blPrintFlg = true;
            string strLayerName = "";
            bool blnReadOnlyFlg = false;
            bool blnOffScreenFlg = false;
            // 床OFF、天井ONをクリックをすると、床ON、天井OFFを表示する。
            if (this.statusFloorLayer.Text == "床OFF")
            {
                // 床
                _drawObjController.GetLayerNoInfo(121, ref strLayerName, ref blnReadOnlyFlg, ref blPrintFlg, ref blnOffScreenFlg);
                _drawObjController.SetLayerNoInfo(121, strLayerName, blnReadOnlyFlg, true, true);
                // 天井
                _drawObjController.GetLayerNoInfo(122, ref strLayerName, ref blnReadOnlyFlg, ref blPrintFlg, ref blnOffScreenFlg);
                _drawObjController.SetLayerNoInfo(122, strLayerName, blnReadOnlyFlg, false, false);

                this.statusFloorLayer.Text = "床ON";
                this.statusCeilingLayer.Text = "天井OFF";
                this.statusCeilingLayer.BackColor = System.Drawing.Color.White;
                this.statusFloorLayer.BackColor = System.Drawing.Color.Yellow;
                _drawObjController.ReDraw();
            }
        }
        /// <summary>
        /// Toggles layer 0 on the active window's plan controller, not on the shared
        /// _drawObjController, taking the layer's fourth flag as the current state. On becomes off
        /// with a white label, and off becomes on with a yellow label; the layer's name and
        /// read-only flag are kept.
        /// </summary>
        private void statusDrawDisp_Click(object sender, EventArgs e)
        {
            frmDrawWindow drawWindow = (frmDrawWindow)this.ActiveMdiChild;
            if (drawWindow == null)
                return;

            frmDrawWindow activeDrawWindow = (frmDrawWindow)this.ActiveMdiChild;
            DrawObjController drawCtrl = activeDrawWindow.GetDrawObjControl();

            //バグ対応【グレーになるバグ】
            string strLayerName = "";
            bool blnReadOnlyFlg = false;
            bool blnflg = false;
            bool blnOffScreenFlg = false;
            drawCtrl.GetLayerNoInfo(0, ref strLayerName, ref blnReadOnlyFlg, ref blnflg, ref blnOffScreenFlg);

            if (blnflg)
            {
                drawCtrl.SetLayerNoInfo(0, strLayerName, blnReadOnlyFlg, false, false);
                this.statusDrawDisp.Text = "下図OFF";
                this.statusDrawDisp.BackColor = System.Drawing.Color.White;
            }
            else
            {
                drawCtrl.SetLayerNoInfo(0, strLayerName, blnReadOnlyFlg, true, true);
                this.statusDrawDisp.Text = "下図ON";
                this.statusDrawDisp.BackColor = System.Drawing.Color.Yellow;
            }

            drawCtrl.ReDraw();
        }

        /// <summary>
        ///        部屋ハッチの切換
        /// 【1～3319】
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void statusDispRoomHatch_Click(object sender, EventArgs e)
        {
            // Toggles room hatching; any label text containing "ON" counts as on. Turning it off
            // re-enables the floor and ceiling labels and re-applies whichever of layers 121 and
            // 122 they mark as on. Turning it on disables those labels and switches both layers
            // off. Either way, hatch and paint elements inside every room group are then shown or
            // hidden.
            frmDrawWindow drawWindow = (frmDrawWindow)this.ActiveMdiChild;
            if (drawWindow == null)
                return;
            string text = this.statusDispRoomHatch.Text;
            bool blDispFlg = true;
            string strLayerName = "";
            bool blnReadOnlyFlg = false;
            bool blnOffScreenFlg = false;
            if (text.IndexOf("ON") >= 0)
            {
                blDispFlg = false;
                this.statusDispRoomHatch.Text = "部屋ハッチOFF";
                this.statusDispRoomHatch.BackColor = System.Drawing.Color.White;

                this.statusFloorLayer.Enabled = true;
                this.statusCeilingLayer.Enabled = true;
                // blDispFlg is passed by ref to GetLayerNoInfo in both branches below, so the
                // value later applied to the hatch elements becomes the fourth flag returned for
                // layer 122, not the false set above. When the labels match neither combination,
                // it stays false.
                if (this.statusFloorLayer.Text == "床ON" &&
                    this.statusCeilingLayer.Text == "天井OFF")
                {
                    // 床
                    _drawObjController.GetLayerNoInfo(121, ref strLayerName, ref blnReadOnlyFlg, ref blDispFlg, ref blnOffScreenFlg);
                    _drawObjController.SetLayerNoInfo(121, strLayerName, blnReadOnlyFlg, true, true);
                    // 天井
                    _drawObjController.GetLayerNoInfo(122, ref strLayerName, ref blnReadOnlyFlg, ref blDispFlg, ref blnOffScreenFlg);
                    _drawObjController.SetLayerNoInfo(122, strLayerName, blnReadOnlyFlg, false, false);
                    this.statusFloorLayer.BackColor = System.Drawing.Color.Yellow;
                    this.statusCeilingLayer.BackColor = System.Drawing.Color.White;
                }
                else if (this.statusFloorLayer.Text == "床OFF" &&
                    this.statusCeilingLayer.Text == "天井ON")
                {
                    // 床
                    _drawObjController.GetLayerNoInfo(121, ref strLayerName, ref blnReadOnlyFlg, ref blDispFlg, ref blnOffScreenFlg);
                    _drawObjController.SetLayerNoInfo(121, strLayerName, blnReadOnlyFlg, false, false);
                    // 天井
                    _drawObjController.GetLayerNoInfo(122, ref strLayerName, ref blnReadOnlyFlg, ref blDispFlg, ref blnOffScreenFlg);
                    _drawObjController.SetLayerNoInfo(122, strLayerName, blnReadOnlyFlg, true, true);
                    this.statusCeilingLayer.BackColor = System.Drawing.Color.Yellow;
                    this.statusFloorLayer.BackColor = System.Drawing.Color.White;
                }
            }
            else
            {
                this.statusDispRoomHatch.Text = "部屋ハッチON";
                this.statusDispRoomHatch.BackColor = System.Drawing.Color.Yellow;
                this.statusCeilingLayer.BackColor = System.Drawing.Color.White;
                this.statusFloorLayer.BackColor = System.Drawing.Color.White;

                this.statusFloorLayer.Enabled = false;
                this.statusCeilingLayer.Enabled = false;

                _drawObjController.SetLayerNoInfo(121, 121.ToString(), false, false, false);
                _drawObjController.SetLayerNoInfo(122, 122.ToString(), false, false, false);
            }

            string[] strArray = ObjectGroup.GetRoomGroup(this._drawObjController);
            DrawElements compGroup = null;
            DrawElement element = null;
            int[] IDList = new int[2];
            // Clears any earlier element mask before setting a new one, so MaskedElements below
            // returns only elements matching the mask built from IDList.
            this._drawObjController.ClearElementMask();
            IDList[0] = 15;
            IDList[1] = 17;
            this._drawObjController.SetElementMask(1, 2, IDList);
            // For each room group from ObjectGroup.GetRoomGroup, only hatch and paint elements
            // among the masked elements change visibility, and other element types are left alone.
            // The redraw happens once, after all groups.
            for (int i = 0; i < strArray.Length; i++)
            {
                compGroup = this._drawObjController.GroupElements(strArray[i]).MaskedElements();
                for (int j = 0; j < compGroup.Count; j++)
                {
                    element = compGroup[j];
                    if (element.Type == ELEMENT.TYPE_HATCH || element.Type == ELEMENT.TYPE_PAINT)
                    {
                        element.Visible = blDispFlg;
                    }
                    element = null;
                }
                compGroup = null;
            }
            _drawObjController.ReDraw();
        }
        /// <summary>
        /// Returns keyboard focus to the active drawing after a radio change. It needs an active
        /// child window and fires for both the unchecked button and the newly checked one.
        /// </summary>
        private void areaMode_CheckedChanged(object sender, EventArgs e)
        {
            frmDrawWindow activeDrawWindow = (frmDrawWindow)this.ActiveMdiChild;
            activeDrawWindow.SetFocusDrawObjectControll();
        }

        /// <summary>
        /// Same focus return as areaMode_CheckedChanged, for the point-list radio button.
        /// </summary>
        private void polyMode_CheckedChanged(object sender, EventArgs e)
        {
            frmDrawWindow activeDrawWindow = (frmDrawWindow)this.ActiveMdiChild;
            activeDrawWindow.SetFocusDrawObjectControll();
        }

        /// <summary>
        /// Reports which single hatch layer is on, using the fourth flag of layers 121 and 122. It
        /// returns 121 when only the floor is on, 122 when only the ceiling is on, and 0 when both
        /// or neither are. SetDispHatchStatus shows 0 as both labels off.
        /// </summary>
        public int GetDispFloorOrCeilingLayerNo(DrawObjController DrawObjCtrl)
        {
            bool dispRoomName = false;
            bool dispRoomSize = false;
            bool[] hatchLayerDisp = new bool[2] { false, false };
            int dispLayer = 0;
            string strLayerName = "";

            DrawObjCtrl.GetLayerNoInfo(121, ref strLayerName, ref dispRoomName, ref hatchLayerDisp[0], ref dispRoomSize);
            DrawObjCtrl.GetLayerNoInfo(122, ref strLayerName, ref dispRoomName, ref hatchLayerDisp[1], ref dispRoomSize);

            if (hatchLayerDisp[0] == true && hatchLayerDisp[1] == false)
            {
                dispLayer = 121;
            }
            else if (hatchLayerDisp[0] == false && hatchLayerDisp[1] == true)
            {
                dispLayer = 122;
            }

            return dispLayer;
        }

        /// <summary>
        ///        天井の表示に切換
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void statusCeilingLayer_Click(object sender, EventArgs e)
        {
            // Mirror of the floor label handler: it acts only when the label reads "天井OFF",
            // switching layer 121 off and 122 on. Unlike the floor handler, which forces the fifth
            // flag to match the fourth, this keeps each layer's fifth flag as it was read.
            frmDrawWindow activeDrawWindow = (frmDrawWindow)this.ActiveMdiChild;
            if (activeDrawWindow == null)
                return;

            bool blPrintFlg = true;
            string strLayerName = "";
            bool blnReadOnlyFlg = false;
            bool blnOffScreenFlg = false;
            // 天井OFF、床ONをクリックをすると、天井ON、床OFFを表示する。
            if (this.statusCeilingLayer.Text == "天井OFF")
            {
                _drawObjController.GetLayerNoInfo(121, ref strLayerName, ref blnReadOnlyFlg, ref blPrintFlg, ref blnOffScreenFlg);
                _drawObjController.SetLayerNoInfo(121, strLayerName, blnReadOnlyFlg, false, blnOffScreenFlg);

                _drawObjController.GetLayerNoInfo(122, ref strLayerName, ref blnReadOnlyFlg, ref blPrintFlg, ref blnOffScreenFlg);
                _drawObjController.SetLayerNoInfo(122, strLayerName, blnReadOnlyFlg, true, blnOffScreenFlg);

                this.statusFloorLayer.Text = "床OFF";
                this.statusCeilingLayer.Text = "天井ON";
                this.statusFloorLayer.BackColor = System.Drawing.Color.White;
                this.statusCeilingLayer.BackColor = System.Drawing.Color.Yellow;
                _drawObjController.ReDraw();
            }
        }

        #region Status
        //ステータス表示、半径角度一覧用
        public void ClearStatus()
        {
            this.statusProc.Value = (int)0;
        }

        /// <summary>
        /// Moving forward writes status+1 and then status, so the last write steps back by one.
        /// ProgressBar rejects values above Maximum, so when status is at or past Maximum, Maximum
        /// is raised by one for the overshoot and then restored. With the designer Maximum of 101:
        /// status 50 from 30 writes 51, then 50; status 101 lifts Maximum to 102, writes 102 then
        /// 101, and drops Maximum back to 101. Moving backward writes status directly.
        /// </summary>
        public void UpdateStatus(int status)
        {
            if (this.statusProc.Value < status)
            {
                // 99 %処理中に中止しない専用
                if (status < this.statusProc.Maximum)
                {
                    this.statusProc.Value = status + 1;
                    this.statusProc.Value = status;
                }
                else
                {
                    this.statusProc.Maximum = this.statusProc.Maximum + 1;
                    this.statusProc.Value = status + 1;
                    this.statusProc.Value = status;
                    this.statusProc.Maximum = this.statusProc.Maximum - 1;
                }
            }
            else
            {
                this.statusProc.Value = status;
            }
        }

        /// <summary>
        /// Syncs the background-drawing label with layer 0 of the given controller. A true fourth
        /// flag shows "下図ON" on yellow; otherwise the label shows "下図OFF" on white.
        /// </summary>
        public void SetDispDrawStatus(DrawObjController DrawObjCtrl)
        {
            bool blPrintFlg = false;// プリント不要の印刷フラグ
            bool blnReadOnlyFlg = false;
            bool blnOffScreenFlg = false;
            string strLayerName = "";
            DrawObjCtrl.GetLayerNoInfo(0, ref strLayerName, ref blnReadOnlyFlg, ref blPrintFlg, ref blnOffScreenFlg);
            if (blPrintFlg == true)
            {
                this.statusDrawDisp.Text = "下図ON";
                this.statusDrawDisp.BackColor = System.Drawing.Color.Yellow;
            }
            else
            {
                this.statusDrawDisp.Text = "下図OFF";
                this.statusDrawDisp.BackColor = System.Drawing.Color.White;
            }
        }

        /// <summary>
        /// Rebuilds the room-hatch, floor and ceiling labels from a controller's state. While room
        /// hatching is on, the floor and ceiling labels are disabled and the ON one stays white;
        /// yellow marks the active layer only while room hatching is off. For example, hatching off
        /// with only layer 122 on gives "天井ON" in yellow and "床OFF" in white.
        /// </summary>
        public void SetDispHatchStatus(DrawObjController DrawObjCtrl)
        {
            bool dispRoomName = false;

            // 部屋ﾊｯﾁの表示状態
            if (CommonFunc.GetRoomHatchDispState(DrawObjCtrl) == false)
            {
                this.statusDispRoomHatch.Text = "部屋ハッチOFF";
                this.statusDispRoomHatch.BackColor = System.Drawing.Color.White;
                this.statusFloorLayer.Enabled = true;
                this.statusCeilingLayer.Enabled = true;
            }
            else
            {
                this.statusDispRoomHatch.Text = "部屋ハッチON";
                this.statusDispRoomHatch.BackColor = System.Drawing.Color.Yellow;
                this.statusFloorLayer.Enabled = false;
                this.statusCeilingLayer.Enabled = false;
                dispRoomName = true;
            }

            // 床ﾊｯﾁ(121)/天井ﾊｯﾁ(122)の表示状態
            int dispLayerNo = GetDispFloorOrCeilingLayerNo(DrawObjCtrl);
            if (dispLayerNo == 0)
            {
                this.statusCeilingLayer.Text = "天井OFF";
                this.statusCeilingLayer.BackColor = System.Drawing.Color.White;
                this.statusFloorLayer.Text = "床OFF";
                this.statusFloorLayer.BackColor = System.Drawing.Color.White;
            }
            else if (dispLayerNo == 121)
            {
                this.statusCeilingLayer.Text = "天井OFF";
                this.statusCeilingLayer.BackColor = System.Drawing.Color.White;
                this.statusFloorLayer.Text = "床ON";
                if (dispRoomName == false)
                {
                    this.statusFloorLayer.BackColor = System.Drawing.Color.Yellow;
                }
                else
                {
                    this.statusFloorLayer.BackColor = System.Drawing.Color.White;
                }
            }
            else if (dispLayerNo == 122)
            {
                this.statusCeilingLayer.Text = "天井ON";
                if (dispRoomName == false)
                {
                    this.statusCeilingLayer.BackColor = System.Drawing.Color.Yellow;
                }
                else
                {
                    this.statusCeilingLayer.BackColor = System.Drawing.Color.White;
                }
                this.statusFloorLayer.Text = "床OFF";
                this.statusFloorLayer.BackColor = System.Drawing.Color.White;
            }
        }

        /// <summary>
        ///	ｽﾃｰﾀｽﾊﾞｰのｶｰｿﾙ座標表示
        /// </summary>
        /// <param name="xCoord"></param>
        /// <param name="yCoord"></param>
        public void DispCordinate(double xCoord, double yCoord)
        {
            // Normal mode prints absolute coordinates to three decimals, for example "X = 12.500 Y
            // = 3.000". Distance mode prints the distance from the base point as returned by
            // Get2PDist, followed by the absolute X and Y offsets to two decimals. The "0.00 "
            // format adds a trailing space, so base (10, 5) with cursor (7, 9) gives "  X = 3.00
            // Y = 4.00 " after the distance.
            string strCordinate = "";
            if (_dispCmdMode == false)
            {
                strCordinate = "X = ";
                strCordinate += xCoord.ToString("F3");
                strCordinate += " Y = ";
                strCordinate += yCoord.ToString("F3");
                this.StatusCoodinate.Text = strCordinate;
            }
            else
            {
                double dblDist = _drawObjController.Get2PDist(_baseX, _baseY, xCoord, yCoord);

                strCordinate = "Dist = " + dblDist.ToString("0.00");
                strCordinate = strCordinate + "  X = " + Math.Abs(_baseX - xCoord).ToString("0.00 ");
                strCordinate = strCordinate + "  Y = " + Math.Abs((_baseY - (yCoord))).ToString("0.00 ");
                this.StatusCoodinate.Text = strCordinate;
            }
        }

        /// <summary>
        /// SetDispCordinateMode and ResetDispCordinateMode only flip the display mode. The base
        /// point keeps its last value, so SetBasePos has to supply it for the distance readout to
        /// be meaningful.
        /// </summary>
        public void SetDispCordinateMode()
        {
            _dispCmdMode = true;
        }
        public void ResetDispCordinateMode()
        {
            _dispCmdMode = false;
        }
        public void SetBasePos(double BaseX, double BaseY)
        {
            _baseX = BaseX;
            _baseY = BaseY;
        }
        #endregion

        /// <summary>
        /// A programmatic version of the collapse button that also hides or shows the button
        /// itself. It shares the remembered width with hideListBtn_Click but leaves the button's
        /// "&lt;" or "&gt;" caption unchanged.
        /// </summary>
        public void SetVisibleDrawFileList(bool Visible)
        {
            Size panelSize = this.DrawListPanel.Size;
            if (this._listPanelWidth < 0)
            {
                this._listPanelWidth = panelSize.Width;
            }

            if (Visible == false)
            {
                this.hideListBtn.Visible = false;
                panelSize.Width = 0;
                this.listSplitter.Enabled = false;
            }
            else
            {
                this.hideListBtn.Visible = true;
                this.listSplitter.Enabled = true;
                panelSize.Width = this._listPanelWidth;
            }

            this.DrawListPanel.Size = panelSize;
        }

        public void DispGatherPanel(bool Visible)
        {
            this.gatherPanel.Visible = Visible;
        }

        /// <summary>
        /// Fills the gather grid with the finish lines of every measured part that
        /// ObjectGroup.GetGatherGroup finds under RoomGroup. Each length (type 3), area (type 2) or
        /// spot (type 4) object supplies a part code, cover code, formula and memo, which
        /// CommonFunc.GetGatherInfo turns into tab-separated lines. The first line becomes a full
        /// row with the evaluated total, and later lines become continuation rows. Every added row
        /// appends its group name to _tmpGatherGrp, keeping it aligned with the grid.
        /// </summary>
        public void SetGatherList(DrawObjController DrawObjCtrl, string RoomGroup)
        {
            string[] retGatherGrp = null;

            //①該当部屋の子部品グループ名を取得
            ObjectGroup.GetGatherGroup(DrawObjCtrl, RoomGroup, ref retGatherGrp);

            //②テーブルの表組情報を取得
            this._noCellValidate = true;
            // _noCellValidate, set just before, makes gatherList_CellValidated return at once if
            // clearing the rows triggers it.
            this.gatherList.Rows.Clear();
            this._noCellValidate = false;
            this._tmpGatherGrp.Clear();

            // Returns with an empty grid when the room has no child groups; retGatherGrp must be
            // non-null at this point.
            if (retGatherGrp.Length == 0)
                return;

            string strPartCode = "";
            string strCoverCode = "";
            string strFormulaArea = "";
            string strMemo = "";
            string strArea = "";

            EnvironmentManager envSetting = null;
            GetEnvironmentSetting(ref envSetting);

            // Paints every column except 9 (memo) and 10 (formula) in the configured
            // prohibited-cell colour. Those two are the only columns, besides the hidden selection
            // column, that the designer leaves editable.
            Color CellColor = ColorTranslator.FromWin32(envSetting.ProhibitCellColor);
            for (int i = 0; i < this.gatherList.ColumnCount; i++)
            {
                if (i != 9 && i != 10)
                {
                    this.gatherList.Columns[i].DefaultCellStyle.BackColor = CellColor;
                }
            }

            this._tmpGatherGrp.Clear();
            for (int i = 0; i < retGatherGrp.Length; i++)
            {
                int nObjGroupType = ObjectGroup.GetObjectType(retGatherGrp[i]);

                // Part and cover codes are reset for each group, but formula and memo are not. A
                // group of any type other than 2, 3 or 4 keeps an empty cover code and adds no
                // row.
                strPartCode = "";
                strCoverCode = "";

                int nGroupId = 0;
                nGroupId = ObjectGroup.GetGroupElmNo(DrawObjCtrl, retGatherGrp[i]);

                // arrGroup[0], the text before the first underscore of the group name, is passed
                // to the formula evaluator as the target group; the name "A_B_C" gives "A".
                string[] arrGroup = retGatherGrp[i].Split('_');

                switch (nObjGroupType)
                {
                    case 3:     // 長さ
                        LengObject lengMember = new LengObject(DrawObjCtrl);
                        lengMember.LoadData(nGroupId);
                        // 部位ｺｰﾄﾞ
                        strPartCode = lengMember.PartCode;
                        // 表記面
                        strCoverCode = lengMember.CoverCode;
                        // 計算式
                        strFormulaArea = lengMember.FormulaLength;
                        // メモ
                        strMemo = lengMember.Memo;
                        // Wall part codes show the area formula, and other length parts show the
                        // length formula. gatherList_CellValidated uses the same test to decide
                        // where an edited formula is stored.
                        if (ObjectGroup.IsWallObject(strPartCode))
                        {
                            // 部位区分が壁の場合は面積を、違う場合は長さを表示する。
                            strFormulaArea = lengMember.FormulaArea;
                        }
                        else
                        {
                            strFormulaArea = lengMember.FormulaLength;
                        }
                        break;

                    case 2:     // 面積
                        AreaObject areaMember = new AreaObject(DrawObjCtrl);
                        areaMember.LoadData(nGroupId);
                        // 部位ｺｰﾄﾞ
                        strPartCode = areaMember.PartCode;
                        // 表記面
                        strCoverCode = areaMember.CoverCode;
                        // 計算式
                        strFormulaArea = areaMember.FormulaArea;
                        // メモ
                        strMemo = areaMember.Memo;
                        break;

                    case 4:     // 箇所
                        // A spot shows its part count as the formula text, so the evaluator
                        // receives a plain number. An edit to it is saved into FormulaArea by
                        // gatherList_CellValidated.
                        SpotObject spotMember = new SpotObject(DrawObjCtrl);
                        spotMember.LoadData(nGroupId);
                        // 部位ｺｰﾄﾞ
                        strPartCode = spotMember.PartCode;
                        // 表記面
                        strCoverCode = spotMember.CoverCode;
                        // 計算式
                        strFormulaArea = spotMember.PartCount.ToString();
                        // メモ
                        strMemo = spotMember.Memo;
                        break;
                }

                // A group with no cover code is skipped entirely: it gets no row and no
                // _tmpGatherGrp entry.
                if (strCoverCode.Length > 0)
                {
                    // 部位ｺｰﾄﾞからの仕上ｺｰﾄﾞ名と仕上ｺｰﾄﾞからの付帯情報
                    string[] arrGatherInfo = CommonFunc.GetGatherInfo(strPartCode, strCoverCode);
                    if (arrGatherInfo.Length > 0)
                    {
                        for (int j = 0; j < arrGatherInfo.Length; j++)
                        {
                            // Each info line must split into at least nine tab-separated fields:
                            // the first row reads fields 1 to 5 and 8, and continuation rows read
                            // fields 4 to 8.
                            string[] arrPart = arrGatherInfo[j].Split('\t');
                            if (j == 0)
                            {
                                // 面積
                                strArea = "";
                                double dblArea = 0.0;
                                // An empty formula shows "0.00", and a failed evaluation shows
                                // "Err". Otherwise the value is formatted to two decimals by
                                // CommonFunc.FormatNumberString.
                                if (strFormulaArea.Length > 0)
                                {
                                    if (CommonCalc.GetCalcValue(DrawObjCtrl, strFormulaArea, 0, 0, arrGroup[0], ref dblArea) == false)
                                    {
                                        strArea = "Err";
                                    }
                                    else
                                    {
                                        strArea = CommonFunc.FormatNumberString(dblArea, 2);
                                    }
                                }
                                else
                                {
                                    strArea = "0.00";
                                }

                                // Twelve values fill the columns in designer order, with columns 5
                                // and 7 left blank and memo, formula and total in 9, 10 and 11.
                                // Column 0 is a text column, so its cell is swapped for a checkbox
                                // cell holding false, which delGather_Click reads.
                                this.gatherList.Rows.Add(false, CommonFunc.GetFNPartName(arrPart[1]), arrPart[2], arrPart[3], arrPart[4], "", arrPart[5], "", arrPart[8], strMemo, strFormulaArea, strArea);
                                //選択列のCellTypeを修正！
                                this.gatherList.Rows[this.gatherList.Rows.Count - 1].Cells[0] = new DataGridViewCheckBoxCell();
                                this.gatherList.Rows[this.gatherList.Rows.Count - 1].Cells[0].Value = false;
                            }
                            else
                            {
                                // Continuation rows pass eleven values, so the total column stays
                                // null and column 0 holds an empty string instead of a checkbox,
                                // which delGather_Click never treats as checked. Memo and formula
                                // stay empty, so edits there are not saved.
                                this.gatherList.Rows.Add("", "", "", arrPart[4], arrPart[5], arrPart[6], arrPart[7], arrPart[8], "", "", "");
                            }
                            //マウスゲートの挙動をするため、同じ行数分Listにグループ名を追加、
                            this._tmpGatherGrp.Add(retGatherGrp[i]);
                        }
                    }
                    else
                    {
                        // When GetGatherInfo returns nothing for a non-empty cover code, a warning
                        // naming the part and cover codes is shown for that group and no row is
                        // added.
                        string msg = Resource.Message.ID_CMD_GATHER_LIST_ERROR_MSG1;
                        msg = String.Format(msg, strPartCode, strCoverCode);

                        MessageBox.Show(msg, this.GetType().Assembly.GetName().Name,
                                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
        }

        /// <summary>
        /// Clicking any row selects the whole run of adjacent rows that share its group, and
        /// mouseGateIndex ends at the run's first row. For groups [G1, G1, G2, G2, G2], clicking
        /// row 3 selects rows 2 to 4 with mouseGateIndex 2. That group is then selected in both the
        /// plan and elevation controllers of the current drawing. Header clicks, which give row -1,
        /// are ignored.
        /// </summary>
        private void gatherList_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            int nRowIndex = e.RowIndex;

            //クリックしたセルの一つ上の行が別仕上であれば画面が停止しないように対応
            if (nRowIndex > -1)
            {
                // マウスゲート
                string strThisGroup = this._tmpGatherGrp[nRowIndex];
                int mouseGateIndex = nRowIndex;
                for (int i = nRowIndex - 1; i >= 0; i--)
                {
                    if (strThisGroup != this._tmpGatherGrp[i])
                    {
                        break;
                    }

                    this.gatherList.Rows[i].Selected = true;
                    mouseGateIndex = i;
                }
                for (int i = nRowIndex + 1; i < this.gatherList.Rows.Count; i++)
                {
                    if (strThisGroup != this._tmpGatherGrp[i])
                    {
                        break;
                    }

                    this.gatherList.Rows[i].Selected = true;
                }

                // Memo and formula can be entered only on a run's first row: clicking those
                // columns there switches to cell selection so the cell can be edited. Any other
                // click switches back to full-row selection.
                if (mouseGateIndex >= 0)
                {
                    // 複数行選択したうちの、編集したセルにフォーカスを当てる、クリックした行以外ならフォーカスを動かさない
                    if ((e.ColumnIndex == (int)Enum.GATHERLIST_COLUMN.COLUMN_MEMO ||
                         e.ColumnIndex == (int)Enum.GATHERLIST_COLUMN.COLUMN_CALC) &&
                        mouseGateIndex == e.RowIndex)
                    {
                        this.gatherList.SelectionMode = DataGridViewSelectionMode.CellSelect;
                    }
                    else
                    {
                        this.gatherList.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                        this.gatherList.Rows[e.RowIndex].Selected = true;
                    }

                    DrawObjController DrawObjCtrl = null;
                    DrawObjController DrawObjCtrl2 = null;
                    frmDrawWindow drawWindow = null;
                    frmMainFrame mainFrame = CmdManager.MainFrame;
                    foreach (Form childForm in mainFrame.MdiChildren)
                    {
                        drawWindow = (frmDrawWindow)childForm;
                        // The match is on the full window title, mode suffix included, so
                        // CurrentDrawName must equal the title as displayed. If no window matches,
                        // no drawing selection changes.
                        if (ProjectFolderManager.CurrentDrawName == drawWindow.Text)
                        {
                            DrawObjCtrl = drawWindow.GetDrawObjControl();
                            DrawObjCtrl2 = drawWindow.GetDrawObjControl2();

                            DrawObjCtrl.ClearSelect();
                            DrawObjCtrl2.ClearSelect();

                            // フォーカスを当てる
                            ObjectGroup.SelectGroup(DrawObjCtrl, this._tmpGatherGrp[mouseGateIndex]);
                            ObjectGroup.SelectGroup(DrawObjCtrl2, this._tmpGatherGrp[mouseGateIndex]);
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 図面集計削除ボタンを押すと、該当チェック付きレコードの図形構成要素を削除を行います。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void delGather_Click(object sender, EventArgs e)
        {
            // Finds the current drawing's plan and elevation controllers by exact title match.
            // Both are used without a null check, so the drawing named by CurrentDrawName must be
            // open.
            DrawObjController DrawObjCtrl = null;
            DrawObjController DrawObjCtrl2 = null;
            frmDrawWindow drawWindow = null;
            frmMainFrame mainFrame = CmdManager.MainFrame;
            foreach (Form childForm in mainFrame.MdiChildren)
            {
                drawWindow = (frmDrawWindow)childForm;
                if (ProjectFolderManager.CurrentDrawName == drawWindow.Text)
                {
                    DrawObjCtrl = drawWindow.GetDrawObjControl();
                    DrawObjCtrl2 = drawWindow.GetDrawObjControl2();
                    break;
                }
            }

            DrawObjCtrl.ClearSelect();
            DrawObjCtrl2.ClearSelect();

            // Only the first rows of groups can be checked, since continuation rows hold an empty
            // string in column 0. Each checked row is highlighted in both views and confirmed
            // separately: OK deletes the group from both controllers, and Cancel removes only the
            // highlight. The grid is untouched during the loop, so _tmpGatherGrp stays aligned
            // with row numbers until the rebuild.
            for (int row = 0; row < this.gatherList.Rows.Count; row++)
            {
                if (this.gatherList.Rows[row].Cells[0].Value.ToString() == true.ToString())
                {
                    ObjectGroup.SelectGroup(DrawObjCtrl, this._tmpGatherGrp[row]);
                    ObjectGroup.SelectGroup(DrawObjCtrl2, this._tmpGatherGrp[row]);
                    
                    DialogResult confirmResult = MessageBox.Show(Resource.Message.ID_CMD_GATHER_LIST_CONFIRM_MSG,
                                                                 this.GetType().Assembly.GetName().Name,
                                                                 MessageBoxButtons.OKCancel,
                                                                 MessageBoxIcon.Asterisk);

                    if (confirmResult == DialogResult.OK)
                    {
                        ObjectGroup.DeleteGroup(DrawObjCtrl, this._tmpGatherGrp[row]);
                        ObjectGroup.DeleteGroup(DrawObjCtrl2, this._tmpGatherGrp[row]);
                    }
                    else
                    {
                        ObjectGroup.RemoveSelectGroup(DrawObjCtrl, this._tmpGatherGrp[row]);
                        ObjectGroup.RemoveSelectGroup(DrawObjCtrl2, this._tmpGatherGrp[row]);
                    }
                }
            }
            // Rebuilds the grid and _tmpGatherGrp from the window's ElevViewRoomName using the
            // plan controller. drawWindow here is the last window the search loop visited.
            this.SetGatherList(DrawObjCtrl, drawWindow.ElevViewRoomName);
        }

        /// <summary>
        /// Writes an edited memo or formula back to the drawing object behind the row. A formula is
        /// evaluated first: on success, the two-decimal result goes into the next column, the row
        /// total, so the formula column must stay directly left of it. A null formula clears the
        /// cell and sets the total to "0.00". The object's formula, total and memo are saved only
        /// when the formula is non-empty.
        /// </summary>
        private void gatherList_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if (this._noCellValidate == true)
                return;

            DrawObjController DrawObjCtrl = null;
            frmDrawWindow drawWindow = null;
            frmMainFrame mainFrame = CmdManager.MainFrame;
            foreach (Form childForm in mainFrame.MdiChildren)
            {
                drawWindow = (frmDrawWindow)childForm;
                if (ProjectFolderManager.CurrentDrawName == drawWindow.Text)
                {
                    DrawObjCtrl = drawWindow.GetDrawObjControl();
                    break;
                }
            }

            if (e.ColumnIndex == (int)Enum.GATHERLIST_COLUMN.COLUMN_MEMO ||
                e.ColumnIndex == (int)Enum.GATHERLIST_COLUMN.COLUMN_CALC)
            {
                // 計算式の入力が行われた場合
                if (e.ColumnIndex == (int)Enum.GATHERLIST_COLUMN.COLUMN_CALC)
                {
                    string strCalc = "";
                    double Ret = 0.0;

                    if (this.gatherList.CurrentCell.Value != null)
                    {
                        strCalc = this.gatherList.CurrentCell.Value.ToString();
                        string[] arrGroup = this._tmpGatherGrp[e.RowIndex].Split('_');
                        // 引数の解説
                        // strVal         : 入力された計算式
                        // defStringHight : 平面図なら FixNum.NUM_0 を、立面図なら FixNum.NUM_0 以外
                        // defSeriffCode  : 平面図なら FixNum.NUM_0 を
                        // defTargetGroup : arrGroup[0] 
                        // Ret            : 計算されて結果が入る変数
                        Ret = 0.0;
                        if (CommonCalc.GetCalcValue(DrawObjCtrl, strCalc, FixNum.NUM_0, FixNum.NUM_0, arrGroup[0], ref Ret) == false)
                        {
                            // On a failed evaluation, the cell is replaced with "Err" only when
                            // Ret came back non-zero. With Ret at 0, the typed text stays and the
                            // total keeps its previous value.
                            if (Ret != 0)
                            {
                                this.gatherList.CurrentCell.Value = "Err";
                            }
                        }
                        else
                        {
                            this.gatherList.Rows[e.RowIndex].Cells[e.ColumnIndex + 1].Value = CommonFunc.FormatNumberString(Ret, 2);
                            // 計算式を FN クライアントへ渡す (ローカルのショットフォルダの FNCALC.TXT)
                            CommonFunc.OutputCalcInf(strCalc, true);
                        }
                    }
                    else
                    {
                        this.gatherList.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "";
                        this.gatherList.Rows[e.RowIndex].Cells[e.ColumnIndex + 1].Value = "0.00";
                    }
                }

                // Memo and formula are read with ToString, so both cells must be non-null; rows
                // built by SetGatherList always hold strings there.
                string strMemo = this.gatherList.Rows[e.RowIndex].Cells[(int)Enum.GATHERLIST_COLUMN.COLUMN_MEMO].Value.ToString();
                string strCalcString = this.gatherList.Rows[e.RowIndex].Cells[(int)Enum.GATHERLIST_COLUMN.COLUMN_CALC].Value.ToString();
                if (strCalcString.Length > 0)
                {
                    double dblArea;
                    // A total that does not parse, such as "Err", is saved as 0.
                    if (Double.TryParse(this.gatherList.Rows[e.RowIndex].Cells[(int)Enum.GATHERLIST_COLUMN.COLUMN_AREA].Value.ToString(), out dblArea) == false)
                    {
                        dblArea = 0;
                    }
                    int nObjGroupType = ObjectGroup.GetObjectType(this._tmpGatherGrp[e.RowIndex]);

                    int nGroupId = 0;
                    nGroupId = ObjectGroup.GetGroupElmNo(DrawObjCtrl, this._tmpGatherGrp[e.RowIndex]);

                    switch (nObjGroupType)
                    {
                        case 3:     // 長さ
                            #region 【校正】選択した図形がLength以外だとエラーとなる

                            LengObject lengMember = new LengObject(DrawObjCtrl);

                            lengMember.LoadData(nGroupId);

                            // 部位ｺｰﾄﾞ
                            string strPartCode = lengMember.PartCode;
                            // Same wall test as SetGatherList: wall parts store the formula and
                            // total as area, and other length parts store them as length.
                            if (ObjectGroup.IsWallObject(strPartCode))
                            {
                                // 部位区分が壁の場合は面積を、違う場合は長さを表示する。
                                lengMember.FormulaArea = strCalcString;
                                lengMember.AreaSize = dblArea;
                            }
                            else
                            {
                                lengMember.FormulaLength = strCalcString;
                                lengMember.Length = dblArea;
                            }
                            lengMember.Memo = strMemo;
                            lengMember.SaveData();

                            #endregion
                            break;

                        case 2:     // 面積
                            AreaObject areaMember = new AreaObject(DrawObjCtrl);
                            areaMember.LoadData(nGroupId);

                            areaMember.FormulaArea = strCalcString;
                            areaMember.AreaSize = dblArea;
                            areaMember.Memo = strMemo;
                            areaMember.SaveData();
                            break;

                        case 4:     // 箇所
                            SpotObject spotMember = new SpotObject(DrawObjCtrl);
                            spotMember.LoadData(nGroupId);

                            // Spot rows store the edited formula and total in FormulaArea and
                            // AreaSize, although SetGatherList displays PartCount for spots.
                            spotMember.FormulaArea = strCalcString;
                            spotMember.AreaSize = dblArea;
                            spotMember.Memo = strMemo;
                            spotMember.SaveData();
                            break;
                    }
                }
            }
        }

        // 4383対応 ヘッダメニューからの風切換え復活   端文字表記切り替え対応   Start
        public void SetMenuMode(bool ElevViewMode)
        {
            // Both branches set every listed ribbon item to !ElevViewMode, so elevation mode
            // disables them all and plan mode enables them. Only the elevation button's caption
            // differs between the two branches.
            if (ElevViewMode == false)
            {
                this.RibbonCtrl.tabMeasure.IsEnabled = !ElevViewMode;    //測定
                this.RibbonCtrl.tabEdit.IsEnabled = !ElevViewMode;       //編集
                this.RibbonCtrl.tabAI.IsEnabled = !ElevViewMode;         //組込
                this.RibbonCtrl.File.IsEnabled = !ElevViewMode;          //ﾌｧｲﾙ
                this.RibbonCtrl.DefaultSettings.IsEnabled = !ElevViewMode;    //ﾃﾞﾌｫﾙﾄ設定
                this.RibbonCtrl.BtnGatherView.IsEnabled = !ElevViewMode;      //図面集計
                this.RibbonCtrl.BtnGatherLumpSet.IsEnabled = !ElevViewMode;   //一括変更
                this.RibbonCtrl.BtnGatherSearch.IsEnabled = !ElevViewMode;    //合計検索
                this.RibbonCtrl.BtnPillarAdd.IsEnabled = !ElevViewMode;       //柱記号入力
                this.RibbonCtrl.BtnPillarDelete.IsEnabled = !ElevViewMode;    //柱記号削除
                this.RibbonCtrl.BtnMasterReload.IsEnabled = !ElevViewMode;    //ﾏｽﾀ再読込
                this.RibbonCtrl.BtnOpeningAdd.IsEnabled = !ElevViewMode;      //建具記号入力
                this.RibbonCtrl.Btn3DView.IsEnabled = !ElevViewMode;          //３Ｄ情報出力　#337対応
                this.RibbonCtrl.BtnGlayScale.IsEnabled = !ElevViewMode;       //端文字表記切り替え
                this.RibbonCtrl.BtnElevationView.Label = Resource.Display.ID_MAINFRAME_TAB1_MENU_CAP17;//A//端文字表記切り替え
            }
            else
            {
                this.RibbonCtrl.tabMeasure.IsEnabled = !ElevViewMode;     //測定
                this.RibbonCtrl.tabEdit.IsEnabled = !ElevViewMode;        //編集
                this.RibbonCtrl.tabAI.IsEnabled = !ElevViewMode;          //組込
                this.RibbonCtrl.File.IsEnabled = !ElevViewMode;           //ﾌｧｲﾙ
                this.RibbonCtrl.DefaultSettings.IsEnabled = !ElevViewMode;   //ﾃﾞﾌｫﾙﾄ設定
                this.RibbonCtrl.BtnGatherView.IsEnabled = !ElevViewMode;       //図面集計
                this.RibbonCtrl.BtnGatherLumpSet.IsEnabled = !ElevViewMode;    //一括変更
                this.RibbonCtrl.BtnGatherSearch.IsEnabled = !ElevViewMode;     //合計検索
                this.RibbonCtrl.BtnPillarAdd.IsEnabled = !ElevViewMode;        //柱記号入力
                this.RibbonCtrl.BtnPillarDelete.IsEnabled = !ElevViewMode;     //柱記号削除
                this.RibbonCtrl.BtnMasterReload.IsEnabled = !ElevViewMode;     //ﾏｽﾀ再読込
                this.RibbonCtrl.BtnOpeningAdd.IsEnabled = !ElevViewMode;       //建具記号入力
                this.RibbonCtrl.Btn3DView.IsEnabled = !ElevViewMode;           //３Ｄ情報出力　#337対応
                this.RibbonCtrl.BtnGlayScale.IsEnabled = !ElevViewMode;        //端文字表記切り替え
                this.RibbonCtrl.BtnElevationView.Label = Resource.Display.ID_MAINFRAME_TAB1_MENU_CAP20;//B//端文字表記切り替え
            }
        }
        // 4383対応 ヘッダメニューからの風切換え復活   端文字表記切り替え対応   End

        public void SetUndoMenuState(bool Enabled)
        {
            this.RibbonCtrl.BtnUndo.IsEnabled = Enabled;
        }

        public void SetRedoMenuState(bool Enabled)
        {
            this.RibbonCtrl.BtnRedo.IsEnabled = Enabled;
        }

        // 4383対応 部品集計サイズ自動保存対応　start
        private void gatherSplit_SplitterMoved(object sender, SplitterEventArgs e)
        {
            // Saves the gather panel height as soon as the splitter moves, loading first so the
            // other saved settings are kept. MainFrame_Load reads this height back into
            // gatherPanel.Height.
            SettingManager setting = new SettingManager();
            setting.LoadData();

            // 部品集計panelの高さ
            setting.GatherPanelHeight = this.gatherPanel.Height;

            setting.SaveData();
        }
        // 4383対応 部品集計サイズ自動保存対応　end

        // 1F252-010 対応 【図面集計】同じ部屋グループで部品が異なる場合に、境界線を追加 start
        private void gatherList_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Draws a 2-pixel dim gray line along the top of any row whose group differs from the
            // row above, spanning the visible columns, so each group's run is set apart. It relies
            // on _tmpGatherGrp having an entry for every painted row.
            string strGroupNow = "";
            string strGroupUp = "";

            if (e.RowIndex > 0 && this._tmpGatherGrp.Count > 1)
            {
                strGroupUp = this._tmpGatherGrp[e.RowIndex - 1];
                strGroupNow = this._tmpGatherGrp[e.RowIndex];

                if (strGroupUp != strGroupNow)
                {
                    Pen pen = new Pen(Color.DimGray, 2.0f);

                    int y = e.RowBounds.Top;

                    e.Graphics.DrawLine(pen, 0, y, gatherList.Columns.GetColumnsWidth(DataGridViewElementStates.Visible), y);
                    // Pen解除
                    pen.Dispose();
                }
            }
        }
        // 1F252-010 対応 【図面集計】同じ部屋グループで部品が異なる場合に、境界線を追加 end

        /// <summary>
        /// 部分集計入力エリアの表示切り替え
        /// </summary>
        /// <param name="Enabled"></param>
        public void SetEnalbedGatherPanel(bool Enabled)
        {
            gatherPanel.Enabled = Enabled;
        }

        #region 【改修】連続して集計表を表示すると、対象部屋の更新が行われなく、ｶﾞｲﾄﾞﾊﾞｰｽ'3D' 断面詳細図等のDrawWindowを取得出来ない部分を修正
        public void SetActiveDrawObjController(frmDrawWindow activeDrawWindow)
        {
            // Points the shared controller at the window's plan controller, so later status-bar
            // layer toggles and element masks act on that drawing.
            _drawObjController = activeDrawWindow.GetDrawObjControl();
        }
        #endregion

        public void SetElevMenuState(bool Enabled)
        {
            // Enables or disables the elevation and 3D buttons together; SetMenuMode separately
            // drives the 3D button from the view mode.
            this.RibbonCtrl.BtnElevationView.IsEnabled = Enabled;
            this.RibbonCtrl.Btn3DView.IsEnabled = Enabled;
        }

        /// <summary>
        /// Replaces the designer captions on the ribbon tabs, ribbon buttons and both grids'
        /// headers with resource strings; MainFrame_Load calls it last. The gather header
        /// assignments cover columns 0 to 11, so the grid must keep its twelve columns. It also
        /// resets the elevation button label to its plan-mode caption.
        /// </summary>
        private void SetWindowText()
        {
            // ファイルタブ
            this.RibbonCtrl.File.Header = Resource.Display.ID_MAINFRAME_TAB1_SECTION1_CAP;
            this.RibbonCtrl.DefaultSettings.Header = Resource.Display.ID_MAINFRAME_TAB1_SECTION2_CAP;
            this.RibbonCtrl.Disp.Header = Resource.Display.ID_MAINFRAME_TAB1_SECTION3_CAP;
            this.RibbonCtrl.BtnOpen.Label = Resource.Display.ID_MAINFRAME_TAB1_MENU_CAP1;
            this.RibbonCtrl.BtnSaveAs.Label = Resource.Display.ID_MAINFRAME_TAB1_MENU_CAP2;
            this.RibbonCtrl.BtnPrint.Label = Resource.Display.ID_MAINFRAME_TAB1_MENU_CAP3;
            this.RibbonCtrl.BtnExport.Label = Resource.Display.ID_MAINFRAME_TAB1_MENU_CAP4;
            this.RibbonCtrl.BtnEnvironment.Label = Resource.Display.ID_MAINFRAME_TAB1_MENU_CAP5;
            this.RibbonCtrl.BtnMasterEnvironment.Label = Resource.Display.ID_MAINFRAME_TAB1_MENU_CAP6;
            this.RibbonCtrl.BtnScaleAdjust.Label = Resource.Display.ID_MAINFRAME_TAB1_MENU_CAP7;
            this.RibbonCtrl.BtnBaseRotate.Label = Resource.Display.ID_MAINFRAME_TAB1_MENU_CAP8;
            this.RibbonCtrl.BtnBaseR90Rotate.Label = Resource.Display.ID_MAINFRAME_TAB1_MENU_CAP9;
            this.RibbonCtrl.BtnBaseL90Rotate.Label = Resource.Display.ID_MAINFRAME_TAB1_MENU_CAP10;
            this.RibbonCtrl.BtnZoomIn.Label = Resource.Display.ID_MAINFRAME_TAB1_MENU_CAP11;
            this.RibbonCtrl.BtnZoomOut.Label = Resource.Display.ID_MAINFRAME_TAB1_MENU_CAP12;
            this.RibbonCtrl.BtnZoomFit.Label = Resource.Display.ID_MAINFRAME_TAB1_MENU_CAP13;
            this.RibbonCtrl.BtnRoomLineNumberDisp.Label = Resource.Display.ID_MAINFRAME_TAB1_MENU_CAP21;
            this.RibbonCtrl.BtnRoomLengthDisp.Label = Resource.Display.ID_MAINFRAME_TAB1_MENU_CAP22;
            this.RibbonCtrl.BtnRoomNameDisp.Label = Resource.Display.ID_MAINFRAME_TAB1_MENU_CAP23;
            this.RibbonCtrl.BtnRoomAreaDisp.Label = Resource.Display.ID_MAINFRAME_TAB1_MENU_CAP25;
            this.RibbonCtrl.BtnElevationView.Label = Resource.Display.ID_MAINFRAME_TAB1_MENU_CAP17;
            this.RibbonCtrl.Btn3DView.Label = Resource.Display.ID_MAINFRAME_TAB1_MENU_CAP18;
            this.RibbonCtrl.BtnGlayScale.Label = Resource.Display.ID_MAINFRAME_TAB1_MENU_CAP19;

            // 測定タブ
            this.RibbonCtrl.Measure.Header = Resource.Display.ID_MAINFRAME_TAB2_SECTION1_CAP;
            this.RibbonCtrl.BtnMeasureList.Label = Resource.Display.ID_MAINFRAME_TAB2_MENU_CAP1;
            this.RibbonCtrl.BtnRoomDefine.Label = Resource.Display.ID_MAINFRAME_TAB2_MENU_CAP2;
            this.RibbonCtrl.BtnRoomEdit.Label = Resource.Display.ID_MAINFRAME_TAB2_MENU_CAP3;
            this.RibbonCtrl.BtnRoomDelete.Label = Resource.Display.ID_MAINFRAME_TAB2_MENU_CAP4;
            this.RibbonCtrl.BtnLengthDefine.Label = Resource.Display.ID_MAINFRAME_TAB2_MENU_CAP5;
            this.RibbonCtrl.BtnLengthEdit.Label = Resource.Display.ID_MAINFRAME_TAB2_MENU_CAP6;
            this.RibbonCtrl.BtnLengthDelete.Label = Resource.Display.ID_MAINFRAME_TAB2_MENU_CAP7;
            this.RibbonCtrl.BtnSpotDefine.Label = Resource.Display.ID_MAINFRAME_TAB2_MENU_CAP8;
            this.RibbonCtrl.BtnSpotEdit.Label = Resource.Display.ID_MAINFRAME_TAB2_MENU_CAP9;
            this.RibbonCtrl.BtnSpotDelete.Label = Resource.Display.ID_MAINFRAME_TAB2_MENU_CAP10;
            this.RibbonCtrl.BtnStringSizeChange.Label = Resource.Display.ID_MAINFRAME_TAB2_MENU_CAP11;
            this.RibbonCtrl.BtnRoomCopy.Label = Resource.Display.ID_MAINFRAME_TAB2_MENU_CAP12;
            this.RibbonCtrl.BtnRoomPaste.Label = Resource.Display.ID_MAINFRAME_TAB2_MENU_CAP13;
            this.RibbonCtrl.BtnRoomRotate.Label = Resource.Display.ID_MAINFRAME_TAB2_MENU_CAP14;
            this.RibbonCtrl.BtnRoomMove.Label = Resource.Display.ID_MAINFRAME_TAB2_MENU_CAP15;

            // 集計タブ
            this.RibbonCtrl.Gather.Header = Resource.Display.ID_MAINFRAME_TAB3_SECTION1_CAP;
            this.RibbonCtrl.BtnGatherView.Label = Resource.Display.ID_MAINFRAME_TAB3_MENU_CAP1;
            this.RibbonCtrl.BtnGatherSet.Label = Resource.Display.ID_MAINFRAME_TAB3_MENU_CAP2;
            this.RibbonCtrl.BtnGatherLumpSet.Label = Resource.Display.ID_MAINFRAME_TAB3_MENU_CAP3;
            this.RibbonCtrl.BtnBeamMeasure.Label = Resource.Display.ID_MAINFRAME_TAB3_MENU_CAP4;
            this.RibbonCtrl.BtnPillarAdd.Label = Resource.Display.ID_MAINFRAME_TAB3_MENU_CAP5;
            this.RibbonCtrl.BtnPillarDelete.Label = Resource.Display.ID_MAINFRAME_TAB3_MENU_CAP6;
            this.RibbonCtrl.BtnGatherSearch.Label = Resource.Display.ID_MAINFRAME_TAB3_MENU_CAP7;
            this.RibbonCtrl.BtnMasterReload.Label = Resource.Display.ID_MAINFRAME_TAB3_MENU_CAP8;

            // 編集タブ
            this.RibbonCtrl.Edit.Header = Resource.Display.ID_MAINFRAME_TAB4_SECTION1_CAP;
            this.RibbonCtrl.BtnUndo.Label = Resource.Display.ID_MAINFRAME_TAB4_MENU_CAP1;
            this.RibbonCtrl.BtnRedo.Label = Resource.Display.ID_MAINFRAME_TAB4_MENU_CAP2;
            this.RibbonCtrl.BtnStringAdd.Label = Resource.Display.ID_MAINFRAME_TAB4_MENU_CAP3;
            this.RibbonCtrl.BtnStringEdit.Label = Resource.Display.ID_MAINFRAME_TAB4_MENU_CAP4;
            this.RibbonCtrl.BtnHatchingEdit.Label = Resource.Display.ID_MAINFRAME_TAB4_MENU_CAP5;

            // 組込タブ
            this.RibbonCtrl.Fits.Header = Resource.Display.ID_MAINFRAME_TAB5_SECTION1_CAP;
            this.RibbonCtrl.BtnFitsAdd.Label = Resource.Display.ID_MAINFRAME_TAB5_MENU_CAP1;
            this.RibbonCtrl.BtnFitsDelete.Label = Resource.Display.ID_MAINFRAME_TAB5_MENU_CAP2;
            this.RibbonCtrl.BtnOpeningAdd.Label = Resource.Display.ID_MAINFRAME_TAB5_MENU_CAP3;

            // 一覧の見出し
            this.drawFileNameList.Columns[0].HeaderText = Resource.Display.ID_MAINFRAME_DRAWFILENAMELIST_COL1_CAP;
            this.gatherList.Columns[0].HeaderText = Resource.Display.ID_MAINFRAME_GATHERLIST_COL1_CAP;
            this.gatherList.Columns[1].HeaderText = Resource.Display.ID_MAINFRAME_GATHERLIST_COL2_CAP;
            this.gatherList.Columns[2].HeaderText = Resource.Display.ID_MAINFRAME_GATHERLIST_COL3_CAP;
            this.gatherList.Columns[3].HeaderText = Resource.Display.ID_MAINFRAME_GATHERLIST_COL4_CAP;
            this.gatherList.Columns[4].HeaderText = Resource.Display.ID_MAINFRAME_GATHERLIST_COL5_CAP;
            this.gatherList.Columns[5].HeaderText = Resource.Display.ID_MAINFRAME_GATHERLIST_COL6_CAP;
            this.gatherList.Columns[6].HeaderText = Resource.Display.ID_MAINFRAME_GATHERLIST_COL7_CAP;
            this.gatherList.Columns[7].HeaderText = Resource.Display.ID_MAINFRAME_GATHERLIST_COL8_CAP;
            this.gatherList.Columns[8].HeaderText = Resource.Display.ID_MAINFRAME_GATHERLIST_COL9_CAP;
            this.gatherList.Columns[9].HeaderText = Resource.Display.ID_MAINFRAME_GATHERLIST_COL10_CAP;
            this.gatherList.Columns[10].HeaderText = Resource.Display.ID_MAINFRAME_GATHERLIST_COL11_CAP;
            this.gatherList.Columns[11].HeaderText = Resource.Display.ID_MAINFRAME_GATHERLIST_COL12_CAP;
        }

        private void frmMainFrame_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Shows and refreshes the file-list window after the frame has closed. _drawFileList
            // must have been set through SetDrawFileListInf, or this dereferences null.
            this._drawFileList.Show();
            this._drawFileList.ReloadFileList();
        }

        public void SetDrawFileListInf(frmDrawFileList DrawFileList)
        {
            this._drawFileList = DrawFileList;
        }

        /// <summary>
        /// Stores each toggle's visible state in its ribbon button label: one caption for visible
        /// and another for hidden. GetCmdDispCheck reads the state back by comparing labels, so
        /// both methods must use the same resource strings. Unknown command ids leave every label
        /// unchanged.
        /// </summary>
        public void SetCmdDispCheck(int CommnadID, bool Visible)
        {
            switch (CommnadID)
            {
                #region SetCmdDispCheck
                case (int)COMMAND_ID.CMD_TGLLINESERIAL:
                    if (Visible == true)
                    {
                        this.RibbonCtrl.BtnRoomLineNumberDisp.Label = Resource.Display.ID_MAINFRAME_TAB1_MENU_CAP21;
                    }
                    else
                    {
                        this.RibbonCtrl.BtnRoomLineNumberDisp.Label = Resource.Display.ID_MAINFRAME_TAB1_MENU_CAP14;
                    }
                    break;
                case (int)COMMAND_ID.CMD_TGLLINENMSZ:
                    if (Visible == true)
                    {
                        this.RibbonCtrl.BtnRoomLengthDisp.Label = Resource.Display.ID_MAINFRAME_TAB1_MENU_CAP22;
                    }
                    else
                    {
                        this.RibbonCtrl.BtnRoomLengthDisp.Label = Resource.Display.ID_MAINFRAME_TAB1_MENU_CAP15;
                    }
                    break;
                case (int)COMMAND_ID.CMD_TGLRMNAMETXT:
                    if (Visible == true)
                    {
                        this.RibbonCtrl.BtnRoomNameDisp.Label = Resource.Display.ID_MAINFRAME_TAB1_MENU_CAP23;
                    }
                    else
                    {
                        this.RibbonCtrl.BtnRoomNameDisp.Label = Resource.Display.ID_MAINFRAME_TAB1_MENU_CAP16;
                    }
                    break;
                case (int)COMMAND_ID.CMD_TGLRMAREATXT:
                    if (Visible == true)
                    {
                        this.RibbonCtrl.BtnRoomAreaDisp.Label = Resource.Display.ID_MAINFRAME_TAB1_MENU_CAP25;
                    }
                    else
                    {
                        this.RibbonCtrl.BtnRoomAreaDisp.Label = Resource.Display.ID_MAINFRAME_TAB1_MENU_CAP24;
                    }
                    break;
                case (int)COMMAND_ID.CMD_TGLZATU:
                    if (Visible == true)
                    {
                        this.RibbonCtrl.BtnCalcDisp.Label = Resource.Display.ID_MAINFRAME_TAB1_MENU_CAP27;
                    }
                    else
                    {
                        this.RibbonCtrl.BtnCalcDisp.Label = Resource.Display.ID_MAINFRAME_TAB1_MENU_CAP26;
                    }
                    break;
                //バグ修正 2018/11/23_リボン「IFC基準線表示」 start
                case (int)COMMAND_ID.CMD_TGLIFCBASE:
                    if (Visible == true)
                    {
                        this.RibbonCtrl.BtnIFCBaseDisp.Label = Resource.Display.ID_MAINFRAME_TAB1_MENU_CAP29;
                    }
                    else
                    {
                        this.RibbonCtrl.BtnIFCBaseDisp.Label = Resource.Display.ID_MAINFRAME_TAB1_MENU_CAP28;
                    }
                    break;
                //バグ修正 2018/11/23_リボン「IFC基準線表示」 end

       #endregion
            }
        }
         /// <summary>
        /// SetCmdDispCheckと同じスイッチ文の為、処理結果共通化に対応し統合する
        /// </summary>
        /// <param name="CommnadID"></param>
        /// <returns></returns>
        public bool GetCmdDispCheck(int CommnadID)
        {
            // Returns true only when the button's label equals the visible caption that
            // SetCmdDispCheck sets. Unknown ids return false.
            bool blnCmpFlg = false;

            switch (CommnadID)
            {
                #region GetCmdDispCheck
                case (int)COMMAND_ID.CMD_TGLLINESERIAL:
                    if (this.RibbonCtrl.BtnRoomLineNumberDisp.Label == Resource.Display.ID_MAINFRAME_TAB1_MENU_CAP21)
                    {
                        blnCmpFlg = true;
                    }
                    else
                    {
                        blnCmpFlg = false;
                    }
                    break;
                case (int)COMMAND_ID.CMD_TGLLINENMSZ:
                    if (this.RibbonCtrl.BtnRoomLengthDisp.Label == Resource.Display.ID_MAINFRAME_TAB1_MENU_CAP22)
                    {
                        blnCmpFlg = true;
                    }
                    else
                    {
                        blnCmpFlg = false;
                    }
                    break;
                case (int)COMMAND_ID.CMD_TGLRMNAMETXT:
                    if (this.RibbonCtrl.BtnRoomNameDisp.Label == Resource.Display.ID_MAINFRAME_TAB1_MENU_CAP23)
                    {
                        blnCmpFlg = true;
                    }
                    else
                    {
                        blnCmpFlg = false;
                    }
                    break;
                case (int)COMMAND_ID.CMD_TGLRMAREATXT:
                    if (this.RibbonCtrl.BtnRoomAreaDisp.Label == Resource.Display.ID_MAINFRAME_TAB1_MENU_CAP25)
                    {
                        blnCmpFlg = true;
                    }
                    else
                    {
                        blnCmpFlg = false;
                    }
                    break;
                case (int)COMMAND_ID.CMD_TGLZATU:
                    if (this.RibbonCtrl.BtnCalcDisp.Label == Resource.Display.ID_MAINFRAME_TAB1_MENU_CAP27)
                    {
                        blnCmpFlg = true;
                    }
                    else
                    {
                        blnCmpFlg = false;
                    }
                    break;
                //バグ修正 2018/11/23_リボン「IFC基準線表示」 start
                case (int)COMMAND_ID.CMD_TGLIFCBASE:
                    if (this.RibbonCtrl.BtnIFCBaseDisp.Label == Resource.Display.ID_MAINFRAME_TAB1_MENU_CAP29)
                    {
                        blnCmpFlg = true;
                    }
                    else
                    {
                        blnCmpFlg = false;
                    }
                    break;
                //バグ修正 2018/11/23_リボン「IFC基準線表示」 end
                #endregion
            }

            return blnCmpFlg;
        }



        //消防記号追加↓ //重複チェックで　不具合修正↓
        /// <summary>
        /// 部屋ハッチの表示状態
        /// </summary>
        /// <returns></returns>
        public bool GetDispRoomHatch()
        {
            // Reads the state from the room-hatch label text, where any text containing "ON"
            // counts as on; it does not query the drawing.
            bool bn = false;

            if (this.statusDispRoomHatch.Text.IndexOf("ON") >= 0)
            {
                bn = true;
            }

            return bn;
        }
        //消防記号追加↑ //重複チェックで　不具合修正↑

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container when disposing; base.Dispose releases the
            // form and its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. statusFloorLayer clicks go to statusChangeHatchLayer_Click, and
        /// statusProc has a Maximum of 101. The gather panel, its delete button and the selection
        /// column start hidden. The status labels start as "部屋ハッチON", "床ON", "天井OFF" and "下図ON"
        /// until SetDispHatchStatus and SetDispDrawStatus resync them. Only the memo and formula
        /// columns of gatherList are editable, apart from the hidden selection column.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMainFrame));
            this.gatherSplit = new System.Windows.Forms.Splitter();
            this.gatherPanel = new System.Windows.Forms.Panel();
            this.delGather = new System.Windows.Forms.Button();
            this.gatherList = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.inputModeBox = new System.Windows.Forms.GroupBox();
            this.offsetMode = new System.Windows.Forms.RadioButton();
            this.arcFlg = new System.Windows.Forms.CheckBox();
            this.polyMode = new System.Windows.Forms.RadioButton();
            this.areaMode = new System.Windows.Forms.RadioButton();
            this.hideListBtn = new System.Windows.Forms.Button();
            this.listSplitter = new System.Windows.Forms.Splitter();
            this.DrawListPanel = new System.Windows.Forms.Panel();
            this.drawFileNameList = new System.Windows.Forms.DataGridView();
            this.drawFileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.index = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GuidPanel = new System.Windows.Forms.Panel();
            this.GuidMsg = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.StatusCoodinate = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusProc = new System.Windows.Forms.ToolStripProgressBar();
            this.statusDispRoomHatch = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusFloorLayer = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusCeilingLayer = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusDrawDisp = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusScale = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.ElementHost = new System.Windows.Forms.Integration.ElementHost();
            this.RibbonCtrl = new RibbonCtrl();
            this.elevInputModeBox = new System.Windows.Forms.GroupBox();
            this.measureMode = new System.Windows.Forms.RadioButton();
            this.putMode = new System.Windows.Forms.RadioButton();
            this.gatherPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gatherList)).BeginInit();
            this.inputModeBox.SuspendLayout();
            this.DrawListPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.drawFileNameList)).BeginInit();
            this.GuidPanel.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.elevInputModeBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // gatherSplit
            // 
            this.gatherSplit.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gatherSplit.Location = new System.Drawing.Point(173, 232);
            this.gatherSplit.Name = "gatherSplit";
            this.gatherSplit.Size = new System.Drawing.Size(800, 3);
            this.gatherSplit.TabIndex = 48;
            this.gatherSplit.TabStop = false;
            this.gatherSplit.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(this.gatherSplit_SplitterMoved);
            // 
            // gatherPanel
            // 
            this.gatherPanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gatherPanel.Controls.Add(this.delGather);
            this.gatherPanel.Controls.Add(this.gatherList);
            this.gatherPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gatherPanel.Location = new System.Drawing.Point(173, 235);
            this.gatherPanel.Name = "gatherPanel";
            this.gatherPanel.Size = new System.Drawing.Size(800, 110);
            this.gatherPanel.TabIndex = 44;
            this.gatherPanel.Visible = false;
            // 
            // delGather
            // 
            this.delGather.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.delGather.Location = new System.Drawing.Point(713, 86);
            this.delGather.Name = "delGather";
            this.delGather.Size = new System.Drawing.Size(81, 20);
            this.delGather.TabIndex = 1;
            this.delGather.Text = "削除";
            this.delGather.UseVisualStyleBackColor = true;
            this.delGather.Visible = false;
            this.delGather.Click += new System.EventHandler(this.delGather_Click);
            // 
            // gatherList
            // 
            this.gatherList.AllowUserToAddRows = false;
            this.gatherList.AllowUserToResizeRows = false;
            this.gatherList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gatherList.ColumnHeadersHeight = 20;
            this.gatherList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gatherList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column12,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column8,
            this.Column9,
            this.Column10,
            this.Column11});
            this.gatherList.Location = new System.Drawing.Point(3, 3);
            this.gatherList.Name = "gatherList";
            this.gatherList.RowHeadersVisible = false;
            this.gatherList.RowTemplate.Height = 21;
            this.gatherList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gatherList.Size = new System.Drawing.Size(791, 79);
            this.gatherList.TabIndex = 0;
            this.gatherList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gatherList_CellClick);
            this.gatherList.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.gatherList_CellValidated);
            this.gatherList.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.gatherList_RowPostPaint);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "選択";
            this.Column1.Name = "Column1";
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column1.Visible = false;
            this.Column1.Width = 40;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "部位コード";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "仕上C";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column12
            // 
            this.Column12.HeaderText = "場所";
            this.Column12.Name = "Column12";
            this.Column12.ReadOnly = true;
            this.Column12.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "仕上名称上";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "仕上名称下";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            this.Column5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "規格名称上";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            this.Column6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column7
            // 
            this.Column7.HeaderText = "規格名称下";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            this.Column7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column8
            // 
            this.Column8.HeaderText = "単位";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            this.Column8.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column9
            // 
            this.Column9.HeaderText = "メモ";
            this.Column9.Name = "Column9";
            this.Column9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column10
            // 
            this.Column10.HeaderText = "計算式";
            this.Column10.Name = "Column10";
            this.Column10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column11
            // 
            this.Column11.HeaderText = "行計";
            this.Column11.Name = "Column11";
            this.Column11.ReadOnly = true;
            this.Column11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // inputModeBox
            // 
            this.inputModeBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.inputModeBox.Controls.Add(this.offsetMode);
            this.inputModeBox.Controls.Add(this.arcFlg);
            this.inputModeBox.Controls.Add(this.polyMode);
            this.inputModeBox.Controls.Add(this.areaMode);
            this.inputModeBox.Location = new System.Drawing.Point(724, 185);
            this.inputModeBox.Name = "inputModeBox";
            this.inputModeBox.Size = new System.Drawing.Size(249, 29);
            this.inputModeBox.TabIndex = 42;
            this.inputModeBox.TabStop = false;
            this.inputModeBox.Text = "入力の方法";
            this.inputModeBox.Visible = false;
            // 
            // offsetMode
            // 
            this.offsetMode.AutoSize = true;
            this.offsetMode.Location = new System.Drawing.Point(179, 11);
            this.offsetMode.Name = "offsetMode";
            this.offsetMode.Size = new System.Drawing.Size(65, 16);
            this.offsetMode.TabIndex = 2;
            this.offsetMode.Text = "オフセット";
            this.offsetMode.UseVisualStyleBackColor = true;
            // 
            // arcFlg
            // 
            this.arcFlg.Appearance = System.Windows.Forms.Appearance.Button;
            this.arcFlg.AutoSize = true;
            this.arcFlg.Location = new System.Drawing.Point(126, 7);
            this.arcFlg.Name = "arcFlg";
            this.arcFlg.Size = new System.Drawing.Size(39, 22);
            this.arcFlg.TabIndex = 1;
            this.arcFlg.Text = "円弧";
            this.arcFlg.UseVisualStyleBackColor = true;
            this.arcFlg.CheckedChanged += new System.EventHandler(this.arcFlg_CheckedChanged);
            // 
            // polyMode
            // 
            this.polyMode.AutoSize = true;
            this.polyMode.Checked = true;
            this.polyMode.Location = new System.Drawing.Point(73, 11);
            this.polyMode.Name = "polyMode";
            this.polyMode.Size = new System.Drawing.Size(47, 16);
            this.polyMode.TabIndex = 0;
            this.polyMode.TabStop = true;
            this.polyMode.Text = "点列";
            this.polyMode.UseVisualStyleBackColor = true;
            this.polyMode.CheckedChanged += new System.EventHandler(this.polyMode_CheckedChanged);
            // 
            // areaMode
            // 
            this.areaMode.AutoSize = true;
            this.areaMode.Location = new System.Drawing.Point(14, 11);
            this.areaMode.Name = "areaMode";
            this.areaMode.Size = new System.Drawing.Size(47, 16);
            this.areaMode.TabIndex = 0;
            this.areaMode.Text = "矩形";
            this.areaMode.UseVisualStyleBackColor = true;
            this.areaMode.CheckedChanged += new System.EventHandler(this.areaMode_CheckedChanged);
            // 
            // hideListBtn
            // 
            this.hideListBtn.BackColor = System.Drawing.Color.Gainsboro;
            this.hideListBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.hideListBtn.Location = new System.Drawing.Point(174, 163);
            this.hideListBtn.Name = "hideListBtn";
            this.hideListBtn.Size = new System.Drawing.Size(19, 21);
            this.hideListBtn.TabIndex = 30;
            this.hideListBtn.Text = "<";
            this.hideListBtn.UseVisualStyleBackColor = false;
            this.hideListBtn.Click += new System.EventHandler(this.hideListBtn_Click);
            // 
            // listSplitter
            // 
            this.listSplitter.BackColor = System.Drawing.Color.LightGray;
            this.listSplitter.Location = new System.Drawing.Point(169, 168);
            this.listSplitter.MinSize = 0;
            this.listSplitter.Name = "listSplitter";
            this.listSplitter.Size = new System.Drawing.Size(4, 177);
            this.listSplitter.TabIndex = 28;
            this.listSplitter.TabStop = false;
            // 
            // DrawListPanel
            // 
            this.DrawListPanel.Controls.Add(this.drawFileNameList);
            this.DrawListPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.DrawListPanel.Location = new System.Drawing.Point(0, 168);
            this.DrawListPanel.Name = "DrawListPanel";
            this.DrawListPanel.Size = new System.Drawing.Size(169, 177);
            this.DrawListPanel.TabIndex = 21;
            this.DrawListPanel.Resize += new System.EventHandler(this.DrawListPanel_Resize);
            // 
            // drawFileNameList
            // 
            this.drawFileNameList.AllowUserToAddRows = false;
            this.drawFileNameList.AllowUserToDeleteRows = false;
            this.drawFileNameList.AllowUserToResizeRows = false;
            this.drawFileNameList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.drawFileNameList.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            this.drawFileNameList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.drawFileNameList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.drawFileName,
            this.index});
            this.drawFileNameList.Location = new System.Drawing.Point(8, 0);
            this.drawFileNameList.MultiSelect = false;
            this.drawFileNameList.Name = "drawFileNameList";
            this.drawFileNameList.ReadOnly = true;
            this.drawFileNameList.RowHeadersWidth = 35;
            this.drawFileNameList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.drawFileNameList.RowTemplate.Height = 21;
            this.drawFileNameList.Size = new System.Drawing.Size(158, 167);
            this.drawFileNameList.TabIndex = 0;
            this.drawFileNameList.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.drawFileNameList_RowEnter);
            this.drawFileNameList.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.DrawNameList_RowPostPaint);
            // 
            // drawFileName
            // 
            this.drawFileName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.drawFileName.HeaderText = Resource.Display.ID_MAINFORM_FILELIST_HEADER;
            this.drawFileName.Name = "drawFileName";
            this.drawFileName.ReadOnly = true;
            // 
            // index
            // 
            this.index.HeaderText = "index";
            this.index.Name = "index";
            this.index.ReadOnly = true;
            this.index.Visible = false;
            // 
            // GuidPanel
            // 
            this.GuidPanel.BackColor = System.Drawing.Color.Silver;
            this.GuidPanel.Controls.Add(this.GuidMsg);
            this.GuidPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.GuidPanel.Location = new System.Drawing.Point(0, 137);
            this.GuidPanel.Name = "GuidPanel";
            this.GuidPanel.Size = new System.Drawing.Size(973, 31);
            this.GuidPanel.TabIndex = 19;
            // 
            // GuidMsg
            // 
            this.GuidMsg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GuidMsg.BackColor = System.Drawing.Color.White;
            this.GuidMsg.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.GuidMsg.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.GuidMsg.Location = new System.Drawing.Point(3, 2);
            this.GuidMsg.Name = "GuidMsg";
            this.GuidMsg.Size = new System.Drawing.Size(970, 28);
            this.GuidMsg.TabIndex = 0;
            this.GuidMsg.Text = "コマンドを入力してください。";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 112);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(973, 25);
            this.toolStrip1.TabIndex = 15;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Text = "toolStripButton1";
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StatusCoodinate,
            this.toolStripStatusLabel1,
            this.statusProc,
            this.statusDispRoomHatch,
            this.statusFloorLayer,
            this.statusCeilingLayer,
            this.statusDrawDisp,
            this.statusScale});
            this.statusStrip.Location = new System.Drawing.Point(0, 345);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(973, 27);
            this.statusStrip.TabIndex = 5;
            // 
            // StatusCoodinate
            // 
            this.StatusCoodinate.Name = "StatusCoodinate";
            this.StatusCoodinate.Size = new System.Drawing.Size(623, 22);
            this.StatusCoodinate.Spring = true;
            this.StatusCoodinate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BackColor = System.Drawing.Color.White;
            this.toolStripStatusLabel1.BorderStyle = System.Windows.Forms.Border3DStyle.Raised;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(311, 22);
            this.toolStripStatusLabel1.Spring = true;
            this.toolStripStatusLabel1.Text = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Visible = false;
            // 
            // statusProc
            // 
            this.statusProc.Maximum = 101;
            this.statusProc.Name = "statusProc";
            this.statusProc.Size = new System.Drawing.Size(100, 21);
            this.statusProc.Step = 1;
            // 
            // statusDispRoomHatch
            // 
            this.statusDispRoomHatch.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.statusDispRoomHatch.Name = "statusDispRoomHatch";
            this.statusDispRoomHatch.Size = new System.Drawing.Size(79, 22);
            this.statusDispRoomHatch.Text = "部屋ハッチON";
            this.statusDispRoomHatch.Click += new System.EventHandler(this.statusDispRoomHatch_Click);
            // 
            // statusFloorLayer
            // 
            this.statusFloorLayer.ActiveLinkColor = System.Drawing.Color.Salmon;
            this.statusFloorLayer.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.statusFloorLayer.Name = "statusFloorLayer";
            this.statusFloorLayer.Size = new System.Drawing.Size(41, 22);
            this.statusFloorLayer.Text = "床ON";
            this.statusFloorLayer.Click += new System.EventHandler(this.statusChangeHatchLayer_Click);
            // 
            // statusCeilingLayer
            // 
            this.statusCeilingLayer.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.statusCeilingLayer.Name = "statusCeilingLayer";
            this.statusCeilingLayer.Size = new System.Drawing.Size(56, 22);
            this.statusCeilingLayer.Text = "天井OFF";
            this.statusCeilingLayer.Click += new System.EventHandler(this.statusCeilingLayer_Click);
            // 
            // statusDrawDisp
            // 
            this.statusDrawDisp.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.statusDrawDisp.Name = "statusDrawDisp";
            this.statusDrawDisp.Size = new System.Drawing.Size(53, 22);
            this.statusDrawDisp.Text = "下図ON";
            this.statusDrawDisp.Click += new System.EventHandler(this.statusDrawDisp_Click);
            // 
            // statusScale
            // 
            this.statusScale.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
            this.statusScale.Name = "statusScale";
            this.statusScale.Size = new System.Drawing.Size(4, 22);
            // 
            // menuStrip
            // 
            this.menuStrip.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.menuStrip.Dock = System.Windows.Forms.DockStyle.None;
            this.menuStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.menuStrip.Location = new System.Drawing.Point(412, 190);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(202, 24);
            this.menuStrip.TabIndex = 7;
            this.menuStrip.Text = "menuStrip";
            // 
            // ElementHost
            // 
            this.ElementHost.CausesValidation = false;
            this.ElementHost.Dock = System.Windows.Forms.DockStyle.Top;
            this.ElementHost.Location = new System.Drawing.Point(0, 0);
            this.ElementHost.Name = "ElementHost";
            this.ElementHost.Size = new System.Drawing.Size(973, 112);
            this.ElementHost.TabIndex = 3;
            this.ElementHost.Child = this.RibbonCtrl;
            // 
            // elevInputModeBox
            // 
            this.elevInputModeBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.elevInputModeBox.Controls.Add(this.measureMode);
            this.elevInputModeBox.Controls.Add(this.putMode);
            this.elevInputModeBox.Location = new System.Drawing.Point(396, 185);
            this.elevInputModeBox.Name = "elevInputModeBox";
            this.elevInputModeBox.Size = new System.Drawing.Size(173, 29);
            this.elevInputModeBox.TabIndex = 50;
            this.elevInputModeBox.TabStop = false;
            this.elevInputModeBox.Text = "入力の方法";
            this.elevInputModeBox.Visible = false;
            // 
            // measureMode
            // 
            this.measureMode.AutoSize = true;
            this.measureMode.Location = new System.Drawing.Point(102, 11);
            this.measureMode.Name = "measureMode";
            this.measureMode.Size = new System.Drawing.Size(47, 16);
            this.measureMode.TabIndex = 0;
            this.measureMode.Text = "計測";
            this.measureMode.UseVisualStyleBackColor = true;
            // 
            // putMode
            // 
            this.putMode.AutoSize = true;
            this.putMode.Checked = true;
            this.putMode.Location = new System.Drawing.Point(27, 11);
            this.putMode.Name = "putMode";
            this.putMode.Size = new System.Drawing.Size(59, 16);
            this.putMode.TabIndex = 0;
            this.putMode.TabStop = true;
            this.putMode.Text = "面配置";
            this.putMode.UseVisualStyleBackColor = true;
            // 
            // frmMainFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(973, 372);
            this.Controls.Add(this.elevInputModeBox);
            this.Controls.Add(this.gatherSplit);
            this.Controls.Add(this.gatherPanel);
            this.Controls.Add(this.inputModeBox);
            this.Controls.Add(this.hideListBtn);
            this.Controls.Add(this.listSplitter);
            this.Controls.Add(this.DrawListPanel);
            this.Controls.Add(this.GuidPanel);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.menuStrip);
            this.Controls.Add(this.ElementHost);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip;
            this.Name = "frmMainFrame";
            this.Text = "K-FN_CAD_CLIENT";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMainFrame_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMainFrame_FormClosed);
            this.Load += new System.EventHandler(this.MainFrame_Load);
            this.Resize += new System.EventHandler(this.MainFrame_Resize);
            this.gatherPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gatherList)).EndInit();
            this.inputModeBox.ResumeLayout(false);
            this.inputModeBox.PerformLayout();
            this.DrawListPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.drawFileNameList)).EndInit();
            this.GuidPanel.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.elevInputModeBox.ResumeLayout(false);
            this.elevInputModeBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

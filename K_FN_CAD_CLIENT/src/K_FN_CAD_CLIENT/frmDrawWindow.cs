using System;
using System.Collections.Generic;
using System.Windows.Forms;

/* 説　明：図面の子ウィンドウ (平面図 CAD と 立面図 CAD を載せ、CAD のイベントをメインフレームへ渡す)
 */

namespace K_FN_CAD_CLIENT
{
    public partial class frmDrawWindow : Form
    {
        #region field

        private frmMainFrame _mainFrame;

        // 平面図・立面図の作図制御
        private DrawObjController _drawObjCtrl = new DrawObjController();
        private DrawObjController _drawObjCtrl2 = new DrawObjController();

        private DrawFileInfo _drawFileInfo = null;
        private string _drawFilePathName = "";
        private short _drawMode = 0;

        // 立面図表示中
        private bool _drawElevViewMode = false;
        // 立面図CADが操作中
        private bool _activeElevViewCAD = false;
        private string _elevViewRoomName = "";

        // 保存後サーバへ送る図面ファイル名
        private List<string> _saveFileList = new List<string>();

        // メインウィンドウを閉じる処理中
        private bool _mainWindowClose = false;

        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public frmDrawWindow(frmMainFrame mainFrame)
        {
            _mainFrame = mainFrame;
            InitializeComponent();
            _drawObjCtrl.DrawCtrl = this.DrawCtrl;
            _drawObjCtrl2.DrawCtrl = this.DrawCtrl2;
        }

        #region プロパティ

        /// <summary>平面図CAD</summary>
        public AxCADBuilderLib.AxCADBuilder DrawCtrl
        {
            get { return this.axCADBuilder1; }
        }

        /// <summary>立面図CAD</summary>
        public AxCADBuilderLib.AxCADBuilder DrawCtrl2
        {
            get { return this.axCADBuilder2; }
        }

        /// <summary>図面ファイル情報</summary>
        public DrawFileInfo DrawFileInfo
        {
            get { return _drawFileInfo; }
            set { _drawFileInfo = value; }
        }

        /// <summary>図面ファイルのパス</summary>
        public string DrawFilePathName
        {
            get { return _drawFilePathName; }
        }

        /// <summary>作図モード (0:個別 1:一括)</summary>
        public short DrawMode
        {
            get { return _drawMode; }
            set { _drawMode = value; }
        }

        /// <summary>立面図表示中</summary>
        public bool DrawElevViewMode
        {
            get { return _drawElevViewMode; }
            set
            {
                _drawElevViewMode = value;
                // 画面タイトルの末尾はモードに従う。モードを切り替えるのは作業中の図面なので、
                // frmMainFrame の集計一覧がタイトルと突き合わせる CurrentDrawName も合わせる
                this.Text = this.Text.Replace(value ? " - 平面図モード" : " - 立面図モード", value ? " - 立面図モード" : " - 平面図モード");
                ProjectFolderManager.CurrentDrawName = this.Text;
                SetViewLayout();
            }
        }

        /// <summary>立面図CADが操作中</summary>
        public bool IsActiveElevViewCAD
        {
            get { return _activeElevViewCAD; }
        }

        /// <summary>立面図で表示中の部屋</summary>
        public string ElevViewRoomName
        {
            get { return _elevViewRoomName; }
            set { _elevViewRoomName = value; }
        }

        /// <summary>保存後サーバへ送る図面ファイル名</summary>
        public List<string> SaveFileList
        {
            get { return _saveFileList; }
        }

        /// <summary>メインウィンドウを閉じる処理中</summary>
        public bool MainWindowClose
        {
            get { return _mainWindowClose; }
            set { _mainWindowClose = value; }
        }

        /// <summary>メインウィンドウの操作可否</summary>
        public bool MainWindowEnable
        {
            get { return _mainFrame == null || _mainFrame.Enabled; }
            set
            {
                if (_mainFrame != null)
                {
                    _mainFrame.Enabled = value;
                }
            }
        }

        #endregion

        /// <summary>平面図の作図制御</summary>
        public DrawObjController GetDrawObjControl()
        {
            return _drawObjCtrl;
        }

        /// <summary>立面図の作図制御</summary>
        public DrawObjController GetDrawObjControl2()
        {
            return _drawObjCtrl2;
        }

        /// <summary>
        /// 図面ファイルを読み込む
        /// </summary>
        /// <param name="drawFilePath">図面フォルダ (drawFileInfo の図面ファイルを開く。drawFileInfo がなければ図面ファイル)</param>
        public bool LoadFile(string drawFilePath, DrawFileInfo drawFileInfo)
        {
            if (drawFileInfo != null && !string.IsNullOrEmpty(drawFileInfo.FileName))
            {
                drawFilePath = drawFilePath + "\\" + drawFileInfo.FileName;
            }
            _drawFilePathName = drawFilePath;
            _drawFileInfo = drawFileInfo;
            // 開いた図面は平面図モードで始まる: 立面図モードのまま閉じた図面の図面情報 (共有され FolderInfo.XML に保存される) も合わせる
            if (drawFileInfo != null)
            {
                drawFileInfo.ElevViewMode = false;
            }
            // 画面タイトルは「図面名 (拡張子なし) - 平面図モード」(立面図表示中は「 - 立面図モード」、DrawElevViewMode): frmMainFrame が「 - 」の前を図面一覧の行と突き合わせる
            this.Text = System.IO.Path.GetFileNameWithoutExtension(drawFileInfo != null && !string.IsNullOrEmpty(drawFileInfo.FileName) ? drawFileInfo.FileName : drawFilePath) + " - 平面図モード";

            EnvironmentManager env = null;
            frmMainFrame.GetEnvironmentSetting(ref env);
            if (env != null)
            {
                SetCADSettingInf(env);
            }

            bool result = _drawObjCtrl.LoadFile(drawFilePath);
            if (result)
            {
                DrawFileAttr fileAttr = new DrawFileAttr(_drawObjCtrl);
                if (fileAttr.LoadData())
                {
                    _drawMode = fileAttr.DrawMode;
                }
                _drawObjCtrl.ZoomFit();
            }
            return result;
        }

        /// <summary>
        /// 表示範囲を設定し再描画する
        /// </summary>
        public void SetCurrentViewArea(double[] viewArea)
        {
            DrawObjController ctrl = _activeElevViewCAD ? _drawObjCtrl2 : _drawObjCtrl;
            ctrl.SetViewArea(viewArea[0], viewArea[1], viewArea[2], viewArea[3]);
            ctrl.ReDraw();
        }

        /// <summary>
        /// 作図CADへフォーカスを移す
        /// </summary>
        public void SetFocusDrawObjectControll()
        {
            if (_drawElevViewMode && _activeElevViewCAD)
            {
                this.DrawCtrl2.Focus();
            }
            else
            {
                this.DrawCtrl.Focus();
            }
        }

        /// <summary>
        /// 立面図表示中は平面図CADの幅を画面の半分にする
        /// </summary>
        public void SetDrawObjectCtrlWidth(int width)
        {
            if (_drawElevViewMode)
            {
                this.axCADBuilder1.Width = Math.Max(0, this.ClientSize.Width / 2);
            }
            else
            {
                this.axCADBuilder1.Width = this.ClientSize.Width;
            }
        }

        /// <summary>
        /// 立面図CADの操作状態を戻す
        /// </summary>
        public void ResetElevViewCADState()
        {
            _activeElevViewCAD = false;
        }

        /// <summary>
        /// 環境設定の部品色を平面図・立面図のカラーパレットへ設定する
        /// </summary>
        public void SetCADSettingInf(EnvironmentManager env)
        {
            int[] colors = {
                env.PartsColor1, env.PartsColor2, env.PartsColor3, env.PartsColor4, env.PartsColor5,
                env.PartsColor6, env.PartsColor7, env.PartsColor8, env.PartsColor9, env.PartsColor10,
                env.PartsColor11, env.PartsColor12, env.PartsColor13, env.PartsColor14, env.PartsColor15,
                env.PartsColor16, env.PartsColor17, env.PartsColor18, env.PartsColor19, env.PartsColor20,
                env.PartsColor21 };
            for (int i = 0; i < colors.Length; i++)
            {
                _drawObjCtrl.SetColorPallet(i + 1, colors[i]);
                _drawObjCtrl2.SetColorPallet(i + 1, colors[i]);
            }
        }

        /// <summary>
        /// ペイント要素の色を置き換える
        /// </summary>
        public void ResetPaintColor(DrawObjController drawObjCtrl, int paintColor)
        {
            DrawObjController ctrl = drawObjCtrl ?? _drawObjCtrl;
            DrawElements elements = _drawObjCtrl.DrawElements();
            if (elements == null)
            {
                return;
            }
            for (int i = 0; i < elements.Count; i++)
            {
                DrawElement elm = elements[i];
                if (elm != null && elm.Type == ELEMENT.TYPE_PAINT)
                {
                    elm.SetPaintColor(paintColor);
                }
            }
            _drawObjCtrl.ReDraw();
        }

        #region イベント

        private void SetViewLayout()
        {
            this.axCADBuilder2.Visible = _drawElevViewMode;
            SetDrawObjectCtrlWidth(this.ClientSize.Width);
            if (!_drawElevViewMode)
            {
                _activeElevViewCAD = false;
            }
        }

        private void DispatchEvent(bool elevCAD, EVENT evtID, double x, double y, int nValue, MOUSE_BTN btn)
        {
            _activeElevViewCAD = elevCAD;
            if (_mainFrame != null)
            {
                _mainFrame.EventAction(this, evtID, x, y, nValue, 0, "", btn);
            }
        }

        private void DrawCtrl_OnButtonDown(object sender, AxCADBuilderLib._DCADBuilderEvents_OnButtonDownEvent e)
        {
            DispatchEvent(sender == this.axCADBuilder2, EVENT.EVT_BUTTON_DOWN, e.dX, e.dY, e.nKeyState, (MOUSE_BTN)e.nButton);
        }

        private void DrawCtrl_OnButtonUp(object sender, AxCADBuilderLib._DCADBuilderEvents_OnButtonUpEvent e)
        {
            DispatchEvent(sender == this.axCADBuilder2, EVENT.EVT_BUTTON_UP, e.dX, e.dY, e.nKeyState, (MOUSE_BTN)e.nButton);
        }

        private void DrawCtrl_OnMouseMove(object sender, AxCADBuilderLib._DCADBuilderEvents_OnMouseMoveEvent e)
        {
            // 座標表示の更新 (メインフレームはカーソル移動をコマンドへ渡さない)
            if (_mainFrame != null)
            {
                _mainFrame.EventAction(this, EVENT.EVT_MOUSE_MOVE, e.dX, e.dY, e.nKeyState, 0, "", 0);
            }
        }

        private void DrawCtrl_KeyPressEvent(object sender, AxCADBuilderLib._DCADBuilderEvents_KeyPressEvent e)
        {
            _activeElevViewCAD = sender == this.axCADBuilder2;
            if (_mainFrame != null)
            {
                _mainFrame.EventAction(this, EVENT.EVT_KEYPRESS, 0, 0, e.nKeyAscii, 0, ((char)e.nKeyAscii).ToString(), 0);
            }
        }

        private void DrawCtrl_KeyDownEvent(object sender, AxCADBuilderLib._DCADBuilderEvents_KeyDownEvent e)
        {
            _activeElevViewCAD = sender == this.axCADBuilder2;
            CmdManager.EventKeyDown(this, e.nKeyCode, e.nShift);
        }

        private void frmDrawWindow_Activated(object sender, EventArgs e)
        {
            if (_mainFrame != null)
            {
                ProjectFolderManager.CurrentDrawName = this.Text;
                _mainFrame.OnActiveWindowChanged(this);
                _mainFrame.SetActiveDrawObjController(this);
            }
        }

        private void frmDrawWindow_FormClosed(object sender, FormClosedEventArgs e)
        {
            // 図面一覧の「開く」(と保存) で掛けた図面の排他ロックを解除する
            _drawFileInfo?.ExclusionUnlock();
            if (_mainFrame != null)
            {
                _mainFrame.OnChildWindowClosed(this);
            }
        }

        private void frmDrawWindow_Resize(object sender, EventArgs e)
        {
            SetDrawObjectCtrlWidth(this.ClientSize.Width);
        }

        #endregion
    }
}

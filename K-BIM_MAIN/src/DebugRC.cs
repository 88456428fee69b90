/*
 * Shows a drawing file in a hosted CADBuilder ActiveX control and lets the user move around it.
 * The button loads a .k8r file and fits it to the view; dragging with button 3 pans, arrow keys
 * pan, and Page Up/Down, the numpad plus and minus keys and the mouse wheel zoom. Every navigation
 * path reads the control's current view rectangle, changes it, writes it back and redraws, so the
 * view state lives in the control. The only state the form keeps is the point where button 3 was
 * pressed.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;                        //リフレクション

namespace TELVOVIO
{
    public class DebugRC : System.Windows.Forms.Form
    {
        /// <summary>
        /// Position where button 3 was last pressed, [0] = X and [1] = Y. It starts at (0,0) and is
        /// only rewritten on a press, so a release with no press in the control pans relative to
        /// the earlier press.
        /// </summary>
        private double[] _svPos = new double[2];
        private AxCADBuilderLib.AxCADBuilder cb;
        private System.Windows.Forms.Button selRc;

        /// <summary>
        /// メイン
        /// </summary>
        public DebugRC()
        {
            InitializeComponent();
        }

        /// <summary>
        /// RC選択
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベント引数</param>
        private void selRc_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            string rcPath = "";

            try
            {
                ofd.FileName = "";
                ofd.InitialDirectory = "";
                ofd.Filter = "RC8ファイル(*.k8r)|*.k8r";
                ofd.FilterIndex = 1;
                ofd.Title = "RC8図面ファイルを選択してください";
                ofd.RestoreDirectory = true;
                if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    rcPath = ofd.FileName;
                }
                else
                {
                    // Cancelling the dialog leaves the current drawing and view untouched.
                    return;
                }

                //　描画
                cb.LoadFile(rcPath);
                // Start from a view of the whole drawing; panning and zooming then work relative
                // to this rectangle.
                cb.ZoomFit();
            }
            catch (Exception ex)
            {
                // A load or draw failure is only written to the console, and the form stays open.
                System.Console.WriteLine(ex.Message);
                this.Cursor = System.Windows.Forms.Cursors.Default;
            }
        }

        /// <summary>
        /// マウスボタン押下
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベント引数</param>
        private void cb_OnButtonDown(object sender, AxCADBuilderLib._DCADBuilderEvents_OnButtonDownEvent e)
        {
            // Buttons 1 and 2 are ignored; only button 3 is recorded, to pair with the release
            // handled in cb_OnButtonUp.
            if (e.nButton == 1)
            {
                //何もしない
            }
            else if (e.nButton == 2)
            {
                //何もしない
            }
            else if (e.nButton == 3)
            {
                //表示範囲を変更
                _svPos[0] = e.dX;
                _svPos[1] = e.dY;
            }
        }


        /// <summary>
        /// マウスボタン解放
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベント引数</param>
        private void cb_OnButtonUp(object sender, AxCADBuilderLib._DCADBuilderEvents_OnButtonUpEvent e)
        {
            double[] viewSize = new double[4];

            if (e.nButton == 1)
            {
                //何もしない
            }
            else if (e.nButton == 2)
            {
                //何もしない
            }
            else if (e.nButton == 3)
            {
                //　描画
                cb.GetViewArea(ref viewSize[0], ref viewSize[1], ref viewSize[2], ref viewSize[3]);
                // Shift the view by the drag distance, start minus end, so that the drawing
                // follows the pointer. E.g. view (0,0)-(100,80), press at (50,40) and release at
                // (60,45) gives (-10,-5)-(90,75). Pointer positions are added straight to view
                // coordinates, so both are in the same drawing units.
                viewSize[0] = viewSize[0] + _svPos[0] - e.dX;
                viewSize[2] = viewSize[2] + _svPos[0] - e.dX;
                viewSize[1] = viewSize[1] + _svPos[1] - e.dY;
                viewSize[3] = viewSize[3] + _svPos[1] - e.dY;
                cb.SetViewArea(viewSize[0], viewSize[1], viewSize[2], viewSize[3]);
                cb.ReDraw();
            }
        }

        /// <summary>
        /// マウスホイール
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベント引数</param>
        private void cb_OnMouseWheel(object sender, AxCADBuilderLib._DCADBuilderEvents_OnMouseWheelEvent e)
        {
            // A negative delta zooms out through the numpad-minus path, while zero or positive
            // zooms in, so each wheel event applies one fixed step whatever its size.
            if (e.nDelta < 0)
            {
                keydownEventCB(109); //minus sign
                return;
            }
            keydownEventCB(107); //plus sign
        }

        /// <summary>
        /// キー入力
        /// </summary>
        /// <param name="sender">イベントソース</param>
        /// <param name="e">イベント引数</param>
        private void cb_KeyDownEvent(object sender, AxCADBuilderLib._DCADBuilderEvents_KeyDownEvent e)
        {
            // Key codes go straight to the shared handler, which reads them as Windows virtual-key
            // codes (37 to 40 arrows, 33 and 34 Page Up and Down, 107 and 109 numpad plus and
            // minus).
            keydownEventCB(e.nKeyCode);
        }

        /// <summary>
        /// キー入力相関関数
        /// </summary>
        /// <param name="keyCode">キーコード</param>
        /// <returns></returns>
        private bool keydownEventCB(int keyCode)
        {
            // viewSize holds the rectangle as GetViewArea returns it: [0] and [2] are the X
            // bounds, [1] and [3] the Y bounds.
            double[] viewSize = new double[4];
            double diff;
            double xC;
            double yC;
            double tmp;
            bool changeFlg = true;

            cb.GetViewArea(ref viewSize[0], ref viewSize[1], ref viewSize[2], ref viewSize[3]);

            switch (keyCode)
            {
                //up arrow
                case 38:
                    // Arrow keys pan by one tenth of the view's extent on that axis without
                    // changing its size; e.g. a view 100 wide moves 10 units on Right. Up adds to
                    // Y and Down subtracts from it.
                    diff = (viewSize[3] - viewSize[1]) / 10.0;
                    viewSize[1] = viewSize[1] + diff;
                    viewSize[3] = viewSize[3] + diff;
                    break;
                //rightarrow
                case 39:
                    diff = (viewSize[2] - viewSize[0]) / 10.0;
                    viewSize[0] = viewSize[0] + diff;
                    viewSize[2] = viewSize[2] + diff;
                    break;
                //downarrow
                case 40:
                    diff = (viewSize[3] - viewSize[1]) / 10.0;
                    viewSize[1] = viewSize[1] - diff;
                    viewSize[3] = viewSize[3] - diff;
                    break;
                //leftarrow
                case 37:
                    diff = (viewSize[2] - viewSize[0]) / 10.0;
                    viewSize[0] = viewSize[0] - diff;
                    viewSize[2] = viewSize[2] - diff;
                    break;
                //KP PgUp
                case 33:
                case 107://plus sign
                    // Zoom in about the centre: the half-extents become 0.4 of the full extent, so
                    // each step shrinks the view to 80%; e.g. X bounds 0..100 become 10..90.
                    xC = (viewSize[0] + viewSize[2]) / 2.0;
                    yC = (viewSize[1] + viewSize[3]) / 2.0;
                    tmp = (viewSize[2] - viewSize[0]) * 0.4;
                    diff = (viewSize[3] - viewSize[1]) * 0.4;
                    viewSize[0] = xC - tmp;
                    viewSize[2] = xC + tmp;
                    viewSize[1] = yC - diff;
                    viewSize[3] = yC + diff;
                    break;
                //KP PgDn
                case 34:
                case 109://minus sign
                    xC = (viewSize[0] + viewSize[2]) / 2.0;
                    yC = (viewSize[1] + viewSize[3]) / 2.0;
                    // Zoom out about the centre to 120% per step; e.g. 0..100 becomes -10..110.
                    // Since 0.8 × 1.2 = 0.96, a zoom in followed by a zoom out leaves the view 4%
                    // smaller than it started.
                    tmp = (viewSize[2] - viewSize[0]) * 0.6;
                    diff = (viewSize[3] - viewSize[1]) * 0.6;
                    viewSize[0] = xC - tmp;
                    viewSize[2] = xC + tmp;
                    viewSize[1] = yC - diff;
                    viewSize[3] = yC + diff;
                    break;
                //KP End
                case 35:
                //KP Home
                case 36:
                case 108:
                // End, Home, 108 and every other key leave the view as it is and skip the redraw.
                default:
                    changeFlg = false;
                    break;
            }
            if (changeFlg == true)
            {
                cb.SetViewArea(viewSize[0], viewSize[1], viewSize[2], viewSize[3]);
                cb.ReDraw();
            }
            // The result is always true, whether or not the view changed.
            return true;
        }

        /// <summary>
        /// フォームデザイン自動作成
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Dispose()実装
        /// </summary>
        /// <param name="disposing">IDisposableのフラグ</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not from the finalizer;
            // base.Dispose then disposes the child controls, including the ActiveX host.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// フォームデザイン
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DebugRC));
            this.cb = new AxCADBuilderLib.AxCADBuilder();
            this.selRc = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.cb)).BeginInit();
            this.SuspendLayout();
            // 
            // cb
            // 
            this.cb.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cb.Enabled = true;
            this.cb.Location = new System.Drawing.Point(3, 29);
            this.cb.Name = "cb";
            this.cb.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("cb.OcxState")));
            this.cb.Size = new System.Drawing.Size(429, 340);
            this.cb.TabIndex = 0;
            this.cb.OnButtonDown += new AxCADBuilderLib._DCADBuilderEvents_OnButtonDownEventHandler(this.cb_OnButtonDown);
            this.cb.KeyDownEvent += new AxCADBuilderLib._DCADBuilderEvents_KeyDownEventHandler(this.cb_KeyDownEvent);
            this.cb.OnButtonUp += new AxCADBuilderLib._DCADBuilderEvents_OnButtonUpEventHandler(this.cb_OnButtonUp);
            this.cb.OnMouseWheel += new AxCADBuilderLib._DCADBuilderEvents_OnMouseWheelEventHandler(this.cb_OnMouseWheel);
            // 
            // selRc
            // 
            this.selRc.Location = new System.Drawing.Point(3, 3);
            this.selRc.Name = "selRc";
            this.selRc.Size = new System.Drawing.Size(78, 20);
            this.selRc.TabIndex = 1;
            this.selRc.Text = "RC図面選択";
            this.selRc.UseVisualStyleBackColor = true;
            this.selRc.Click += new System.EventHandler(this.selRc_Click);
            // 
            // DebugRC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(435, 372);
            this.Controls.Add(this.selRc);
            this.Controls.Add(this.cb);
            this.Name = "DebugRC";
            this.Text = "DebugRC";
            ((System.ComponentModel.ISupportInitialize)(this.cb)).EndInit();
            this.ResumeLayout(false);

        }
    }
}

/*
 * Hosts the 2D CAD ActiveX control inside a Windows Forms user control and turns its mouse and
 * keyboard events into selection, panning and zooming. A left click selects the drawing element
 * under the cursor and passes its group name to the main window. A right press followed by a right
 * release pans the view by the drag distance. Arrow keys scroll, and PageUp, PageDown, keypad plus
 * and minus and the mouse wheel zoom about the view centre. Main must be set before any button
 * press, because every press writes to the main window.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Forms;

namespace TELVOVIO
{
    public class A001_010_CADBuilder : System.Windows.Forms.UserControl
    {
        //メインウィンドウ
        private MainWindow _main;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The ActiveX CAD control that IfcFileIO.LoadIfcData draws into and these handlers pan and
        /// zoom.
        /// </summary>
        public AxCADBuilderLib.AxCADBuilder ifcCB;
        //メインウィンドウ
        public MainWindow Main
        {
            get { return _main; }
            set { _main = value; }
        }

        //右クリック時の画面移動
        private double[] _svPos = new double[2];
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public A001_010_CADBuilder()
        {
            InitializeComponent();
        }
        /// <summary>
        /// マウス左ボタン処理
        /// </summary>
        private void ifcCB_OnButtonDown(object sender, AxCADBuilderLib._DCADBuilderEvents_OnButtonDownEvent e)
        {
            string group = "";

            //座標を表示する
            _main.position.Content = "X:" + Math.Round(e.dX, 2) + "　Y:" + Math.Round(e.dY, 2); 

            //左マウスクリックされたとき
            if (e.nButton == 1)
            {
                //図形選択
                int nSelCnt = ifcCB.Select(false, e.dX, e.dY, e.dX, e.dY);
                // Select is called with a zero-size rectangle at the click point, so only elements
                // at that point are counted.
                if (0 < nSelCnt)
                {
                    // When several elements are hit, only the first one in the selection is used.
                    CADBuilderLib.DrawElements selElements = (CADBuilderLib.DrawElements)ifcCB.SelectElements();
                    CADBuilderLib.DrawElement selElement = (CADBuilderLib.DrawElement)selElements[0];
                    //該当データのグループ名取得
                    selElement.GetGroup(ref group);
                    // The main window receives the group name of the hit element. When nothing is
                    // hit, the previous display is left unchanged.
                    _main.ViewSpData(group);

                }
            }
            //中ボタンが押されたとき
            else if (e.nButton == 2)
            {
            }
            //右マウスクリックされたとき　
            else if (e.nButton == 3)
            {
                // The press position is kept in drawing coordinates. The matching right-button
                // release reads it to pan the view.
                _svPos[0] = e.dX;
                _svPos[1] = e.dY;
            }
        }

        /// <summary>
        /// マウスボタンが押上げられたとき
        /// </summary>
        private void ifcCB_OnButtonUp(object sender, AxCADBuilderLib._DCADBuilderEvents_OnButtonUpEvent e)
        {

            double[] viewArea = new double[4];

            //左マウスクリックされたとき
            if (e.nButton == 1)
            {
            }
            //中ボタンが押されたとき
            else if (e.nButton == 2)
            {
            }
            //右マウスクリックされたとき
            else if (e.nButton == 3)
            {
                //図の移動
                ifcCB.GetViewArea(ref viewArea[0], ref viewArea[1], ref viewArea[2], ref viewArea[3]);
                // The view area's four values are the X and Y of one corner and then the other, as
                // the X and Y shifts applied to indexes 0 and 2 and to 1 and 3 show. Shifting by
                // press minus release makes the drawing follow the cursor. For example, pressing
                // at X 500 and releasing at X 300 moves the view 200 to the right, so the content
                // moves 200 to the left.
                viewArea[0] += _svPos[0] - e.dX;
                viewArea[2] += _svPos[0] - e.dX;
                viewArea[1] += _svPos[1] - e.dY;
                viewArea[3] += _svPos[1] - e.dY;
                ifcCB.SetViewArea(viewArea[0], viewArea[1],
                                        viewArea[2], viewArea[3]);
                ifcCB.ReDraw();
            }

        }

        /// <summary>
        /// マウスホイール処理
        /// </summary>
        private void ifcCB_OnMouseWheel(object sender, AxCADBuilderLib._DCADBuilderEvents_OnMouseWheelEvent e)
        {
            // Scrolling the wheel toward the user (negative delta) reuses the keypad-minus zoom
            // out. Any other delta reuses the keypad-plus zoom in.
            if (e.nDelta < 0)
                this.keydownEventCB(109);
            else
                this.keydownEventCB(107);
        }
        /// <summary>
        /// キーボード処理
        /// </summary>
        private void ifcCB_KeyDownEvent(object sender, AxCADBuilderLib._DCADBuilderEvents_KeyDownEvent e)
        {
            // The CAD control's key code goes straight into the shared handler. The cases there
            // match the standard Windows virtual-key codes.
            this.keydownEventCB(e.nKeyCode);

        }
        /// <summary>
        /// キーボードイベントのコールバック関数
        /// </summary>
        /// <param name="keyCode">キーコード</param>
        /// <returns></returns>
        private bool keydownEventCB(int keyCode)
        {
            // Every case starts from the current view area and ends in a single SetViewArea and
            // ReDraw. Keys with no action return before either call.
            double[] viewArea = new double[4]; ;

            //現在の表示領域を取得
            ifcCB.GetViewArea(ref viewArea[0], ref viewArea[1], ref viewArea[2], ref viewArea[3]);

            // キーコードによって画面表示操作
            switch (keyCode)
            {
                //上カーソルキー：上スクロール
                case 38:
                    // A scroll step is a tenth of the visible extent. For example, with a visible
                    // height of 1000 the view moves 100.
                    double dScrollUY = (viewArea[3] - viewArea[1]) / 10;
                    viewArea[1] += dScrollUY;
                    viewArea[3] += dScrollUY;
                    break;
                //右カーソルキー：右スクロール
                case 39:
                    double dScrollRX = (viewArea[2] - viewArea[0]) / 10;
                    viewArea[0] += dScrollRX;
                    viewArea[2] += dScrollRX;
                    break;
                //下カーソルキー：下スクロール
                case 40:
                    double dScrollBY = (viewArea[3] - viewArea[1]) / 10;
                    viewArea[1] -= dScrollBY;
                    viewArea[3] -= dScrollBY;
                    break;
                //左カーソルキー：左スクロール
                case 37:
                    double dScrollLX = (viewArea[2] - viewArea[0]) / 10;
                    viewArea[0] -= dScrollLX;
                    viewArea[2] -= dScrollLX;
                    break;
                //PageUpキー&テンキー+キー：拡大
                case 33:
                case 107:
                    //現在表示している図の中心を求める
                    double[] dPoint = new double[2] { (viewArea[0] + viewArea[2]) / 2,
                    (viewArea[1] + viewArea[3]) / 2 };
                    // 0.4 of the extent on each side of the centre leaves 80% of the old width and
                    // height. For example, a width of 1000 becomes 800.
                    double dViewRX = (viewArea[2] - viewArea[0]) * 0.4;
                    double dViewRY = (viewArea[3] - viewArea[1]) * 0.4;
                    viewArea[0] = dPoint[0] - dViewRX;
                    viewArea[2] = dPoint[0] + dViewRX;
                    viewArea[1] = dPoint[1] - dViewRY;
                    viewArea[3] = dPoint[1] + dViewRY;
                    break;
                //PageDownキー&テンキー-キー：縮小
                case 34:
                case 109:
                    //現在表示している図の中心を求める
                    double[] dPoint2 = new double[2] { (viewArea[0] + viewArea[2]) / 2,
                    (viewArea[1] + viewArea[3]) / 2 };
                    // 0.6 of the extent on each side of the centre gives 120% of the old width and
                    // height. For example, a width of 1000 becomes 1200, so one zoom in and one
                    // zoom out do not cancel each other.
                    double dViewRX2 = (viewArea[2] - viewArea[0]) * 0.6;
                    double dViewRY2 = (viewArea[3] - viewArea[1]) * 0.6;
                    viewArea[0] = dPoint2[0] - dViewRX2;
                    viewArea[2] = dPoint2[0] + dViewRX2;
                    viewArea[1] = dPoint2[1] - dViewRY2;
                    viewArea[3] = dPoint2[1] + dViewRY2;
                    break;
                // End, Home, keypad Enter and every unlisted key return true without changing the
                // view. The return value is true on every path.
                case 35:			//Endキー：NONE
                    return true;
                case 36:			//Homeキー：NONE
                    return true;
                case 108:			//テンキーEnterキー：NONE
                    return true;
                default:
                    return true;
            }

            //表示範囲を指定
            ifcCB.SetViewArea(viewArea[0], viewArea[1], viewArea[2], viewArea[3]);
            //現在のズーム比の値にする
            ifcCB.ReDraw();
            return (true);
        }

        /// <summary>
        /// マウスムーブ
        /// </summary>
        private void ifcCB_OnMouseMove(object sender, AxCADBuilderLib._DCADBuilderEvents_OnMouseMoveEvent e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(A001_010_CADBuilder));
            this.ifcCB = new AxCADBuilderLib.AxCADBuilder();
            ((System.ComponentModel.ISupportInitialize)(this.ifcCB)).BeginInit();
            this.SuspendLayout();
            // 
            // ifcCB
            // 
            this.ifcCB.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ifcCB.Enabled = true;
            this.ifcCB.Location = new System.Drawing.Point(3, 3);
            this.ifcCB.Name = "ifcCB";
            this.ifcCB.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("ifcCB.OcxState")));
            this.ifcCB.Size = new System.Drawing.Size(260, 299);
            this.ifcCB.TabIndex = 0;
            this.ifcCB.OnButtonDown += new AxCADBuilderLib._DCADBuilderEvents_OnButtonDownEventHandler(this.ifcCB_OnButtonDown);
            this.ifcCB.KeyDownEvent += new AxCADBuilderLib._DCADBuilderEvents_KeyDownEventHandler(this.ifcCB_KeyDownEvent);
            this.ifcCB.OnMouseMove += new AxCADBuilderLib._DCADBuilderEvents_OnMouseMoveEventHandler(this.ifcCB_OnMouseMove);
            this.ifcCB.OnButtonUp += new AxCADBuilderLib._DCADBuilderEvents_OnButtonUpEventHandler(this.ifcCB_OnButtonUp);
            this.ifcCB.OnMouseWheel += new AxCADBuilderLib._DCADBuilderEvents_OnMouseWheelEventHandler(this.ifcCB_OnMouseWheel);
            // 
            // A001_010_CADBuilder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ifcCB);
            this.Name = "A001_010_CADBuilder";
            this.Size = new System.Drawing.Size(266, 305);
            ((System.ComponentModel.ISupportInitialize)(this.ifcCB)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

/*
 * スタンドイン (代替実装): CADBuilder コントロールの画面側。ホスト (AxCADBuilder) の空白の領域で
 * 受けたマウス・キー操作を、表示範囲 (SetViewArea/ZoomFit) に合わせた図面座標に直して、
 * コントロールのイベント (_DCADBuilderEvents: OnButtonDown/OnButtonUp/OnMouseMove/OnMouseWheel(Ex)/
 * KeyDown/KeyPress/KeyUp/DblClick) として送ります。ホイールは表示範囲を拡大・縮小します。
 */
namespace CADBuilderStandIn
{
    using System;
    using System.Windows.Forms;
    using CADBuilderLib;

    public partial class CADBuilderControl
    {
        Control host;
        _DCADBuilderEvents sink;

        /// <summary>ホストの操作をイベントとして sink へ送り始めます。</summary>
        public void Attach(Control host, _DCADBuilderEvents sink)
        {
            this.host = host;
            this.sink = sink;
            host.MouseDown += (s, e) => { double x, y; ToDrawing(e.X, e.Y, out x, out y); sink.OnButtonDown(Button(e.Button), x, y, KeyState()); };
            host.MouseUp += (s, e) => { double x, y; ToDrawing(e.X, e.Y, out x, out y); sink.OnButtonUp(Button(e.Button), x, y, KeyState()); };
            host.MouseMove += (s, e) => { double x, y; ToDrawing(e.X, e.Y, out x, out y); sink.OnMouseMove(x, y, KeyState()); };
            host.DoubleClick += (s, e) => sink.DblClick();
            host.MouseWheel += (s, e) =>
            {
                double x, y;
                ToDrawing(e.X, e.Y, out x, out y);
                double f = e.Delta > 0 ? 0.8 : 1.25;
                SetViewArea(x - (x - viewX1) * f, y - (y - viewY1) * f, x + (viewX2 - x) * f, y + (viewY2 - y) * f);
                sink.OnMouseWheel((short)e.Delta, Button(e.Button), KeyState());
                sink.OnMouseWheelEx((short)e.Delta, Button(e.Button), x, y, KeyState());
            };
            host.KeyDown += (s, e) => { short k = (short)e.KeyCode; sink.KeyDown(ref k, Shift(e)); };
            host.KeyUp += (s, e) => { short k = (short)e.KeyCode; sink.KeyUp(ref k, Shift(e)); };
            host.KeyPress += (s, e) => { short k = (short)e.KeyChar; sink.KeyPress(ref k); e.KeyChar = (char)k; };
        }

        /// <summary>クライアント座標 → 図面座標 (Y は上向き、縦横同じ縮尺で表示範囲を中央に置く)</summary>
        void ToDrawing(int px, int py, out double x, out double y)
        {
            int w = Math.Max(1, host.ClientSize.Width), h = Math.Max(1, host.ClientSize.Height);
            double vw = Math.Max(1e-9, viewX2 - viewX1), vh = Math.Max(1e-9, viewY2 - viewY1);
            double scale = Math.Max(vw / w, vh / h);
            double cx = (viewX1 + viewX2) / 2, cy = (viewY1 + viewY2) / 2;
            x = cx + (px - w / 2.0) * scale;
            y = cy - (py - h / 2.0) * scale;
        }

        static short Button(MouseButtons b)
        {
            return (short)((b & MouseButtons.Left) != 0 ? 1 : (b & MouseButtons.Right) != 0 ? 2 : (b & MouseButtons.Middle) != 0 ? 4 : 0);
        }

        static short KeyState()
        {
            Keys k = Control.ModifierKeys;
            return (short)(((k & Keys.Shift) != 0 ? 1 : 0) | ((k & Keys.Control) != 0 ? 2 : 0));
        }

        static short Shift(KeyEventArgs e)
        {
            return (short)((e.Shift ? 1 : 0) | (e.Control ? 2 : 0) | (e.Alt ? 4 : 0));
        }
    }
}

/*
 * スタンドイン (代替実装): CADBuilder コントロールの画面側。ホスト (AxCADBuilder) の空白の領域で
 * 受けたマウス・キー操作を、表示範囲 (SetViewArea/ZoomFit) に合わせた図面座標に直して、
 * コントロールのイベント (_DCADBuilderEvents: OnButtonDown/OnButtonUp/OnMouseMove/OnMouseWheel(Ex)/
 * KeyDown/KeyPress/KeyUp/DblClick) として送ります。ホイールは表示範囲を拡大・縮小します。
 * SetGrabPoint (nFlag 1) で掴んだエレメントの頂点 (グリップ) を押すと OnGrabSelected、離すとその頂点を移した
 * 新しい番号のエレメントに置き換えて OnGrabBeforeUpdate/OnGrabUpdated を送ります (ボタンのイベントは送りません)。
 * 角度モード (SetAngleMode/SetAngleInfo) のグリップは、離した点を基準点から基準角 + 刻み角の倍数の向きへ寄せ、
 * エレメント全体をその分だけ移します (K-PDF の列線・行線は向きを保ったまま横・縦に動きます)。
 */
namespace CADBuilderStandIn
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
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
            host.MouseDown += (s, e) => { double x, y; ToDrawing(e.X, e.Y, out x, out y); if (e.Button != MouseButtons.Left || !GrabDown(x, y)) sink.OnButtonDown(Button(e.Button), x, y, KeyState()); };
            host.MouseUp += (s, e) => { double x, y; ToDrawing(e.X, e.Y, out x, out y); if (!GrabUp(x, y)) sink.OnButtonUp(Button(e.Button), x, y, KeyState()); };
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

        readonly List<int> grabbed = new List<int>();
        int grabElm, grabPoint = -1;
        bool angleMode;
        double angleX, angleY, angleBase, angleStep;

        public bool SetAngleMode(bool bSnap)
        {
            angleMode = bSnap;
            return true;
        }

        public bool SetAngleInfo(double dBaseX, double dBaseY, double dBaseAngle, double dStepAngle)
        {
            angleX = dBaseX;
            angleY = dBaseY;
            angleBase = dBaseAngle;
            angleStep = dStepAngle;
            return true;
        }

        /// <summary>
        /// 頂点を動かすグリップ (nFlag 1: K_FN_CAD_CLIENT の図形選択、K-PDF の範囲定義) でエレメントを掴み (選択し)、ハンドル 1 を返します。
        /// 掴めるエレメントがないときと、GetGrabPoint で読む枠のグリップ (K_FN_CAD_CLIENT 部屋回転の nFlag 2) は 0 (掴まない)。
        /// </summary>
        public short SetGrabPoint(short nFlag, int nCount, object nElmNo)
        {
            int[] nos = nFlag == 1 ? ElmNos(nCount, nElmNo).Where(n => Get(n) != null).ToArray() : new int[0];
            grabbed.AddRange(nos);
            foreach (int n in nos) selection.Add(n);
            return (short)(nos.Length > 0 ? 1 : 0);
        }

        public bool ResetGrabPoint(short nHandle)
        {
            grabbed.Clear();
            grabPoint = -1;
            return true;
        }

        public bool IsGrabSelect() { return grabPoint >= 0; }

        /// <summary>(x, y) が掴んだエレメントの頂点にあれば、その頂点を選んで OnGrabSelected を送ります。</summary>
        internal bool GrabDown(double x, double y)
        {
            double r = SnapRadius();
            foreach (Element e in grabbed.Select(Get).Where(e => e != null))
                for (int i = 0; i < e.X.Count; i++)
                    if (Math.Abs(e.X[i] - x) <= r && Math.Abs(e.Y[i] - y) <= r)
                    {
                        grabElm = e.No;
                        grabPoint = i;
                        sink.OnGrabSelected(1, e.X[i], e.Y[i]);
                        return true;
                    }
            return false;
        }

        /// <summary>選んだ頂点を (x, y) へ移したエレメントを新しい番号で置き換えます (閉じた折線の始終点は一緒に、角度モードでは全体を)。</summary>
        internal bool GrabUp(double x, double y)
        {
            if (grabPoint < 0) return false;
            int i = grabPoint, last = 0;
            grabPoint = -1;
            short cancel = 0;
            sink.OnGrabBeforeUpdate(1, ref cancel);
            Element old = Get(grabElm);
            if (old == null || cancel != 0) return true;
            Modify();
            Element e = old.Clone();
            e.No = Doc.NextNo;
            last = e.X.Count - 1;
            bool closed = last > 1 && e.X[0] == e.X[last] && e.Y[0] == e.Y[last];
            if (angleMode)
            {
                double a = (angleBase + Math.Round((Geometry.Angle(x - angleX, y - angleY) - angleBase) / angleStep) * angleStep) * Math.PI / 180.0;
                double t = (x - angleX) * Math.Cos(a) + (y - angleY) * Math.Sin(a);
                double dx = angleX + t * Math.Cos(a) - e.X[i], dy = angleY + t * Math.Sin(a) - e.Y[i];
                for (int k = 0; k < e.X.Count; k++)
                {
                    e.X[k] += dx;
                    e.Y[k] += dy;
                }
            }
            else
            {
                foreach (int k in closed && (i == 0 || i == last) ? new[] { 0, last } : new[] { i })
                {
                    e.X[k] = x;
                    e.Y[k] = y;
                }
            }
            old.Deleted = true;
            selection.Remove(old.No);
            Doc.Elements.Add(e);
            updated.Clear();
            updated.Add(e.No);
            grabbed[grabbed.IndexOf(old.No)] = e.No;
            sink.OnGrabUpdated(1, 0);
            return true;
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

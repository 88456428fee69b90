/*
 * スタンドイン (代替実装): CADBuilder コントロールの交点計算 (GetIntersectPoint / 2 / 3) と点スナップ
 * (SnapPoint: 図形の端点・中心・交点、EdgePoint: 端点、CrossPoint: 交点。指定点から選択範囲 SelectAreaSize
 * 画素 (ホストの表示倍率で図面の長さに直す) 以内で最も近いものへ合わせます)。
 * 図形は線分 (種類 2: X1,Y1,X2,Y2)、円 (3: CX,CY,R)、円弧 (4: CX,CY,R,始角,終角)、折線 (5: 点数、X,Y の組の並び)
 * として扱います。両方の図形の上にある交点を実交点、線分を延長した直線上にだけある交点を仮想交点として返します。
 */
namespace CADBuilderStandIn
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public partial class CADBuilderControl
    {
        /// <summary>交点計算用の形: 線分 (R &lt; 0) か円・円弧</summary>
        struct Shape
        {
            public double X1, Y1, X2, Y2;
            public double R, Sa, Ea;
            public bool IsArc;
        }

        static List<Shape> Shapes(short type, double[] d)
        {
            List<Shape> s = new List<Shape>();
            switch (type)
            {
                case ElementType.Line:
                    if (d.Length >= 4) s.Add(new Shape { X1 = d[0], Y1 = d[1], X2 = d[2], Y2 = d[3], R = -1 });
                    break;
                case ElementType.Circle:
                    if (d.Length >= 3) s.Add(new Shape { X1 = d[0], Y1 = d[1], R = d[2], Sa = 0, Ea = 360 });
                    break;
                case ElementType.Arc:
                    if (d.Length >= 5) s.Add(new Shape { X1 = d[0], Y1 = d[1], R = d[2], Sa = d[3], Ea = d[4], IsArc = true });
                    break;
                case ElementType.Poly:
                    for (int i = 1; i + 3 < d.Length; i += 2) s.Add(new Shape { X1 = d[i], Y1 = d[i + 1], X2 = d[i + 2], Y2 = d[i + 3], R = -1 });
                    break;
            }
            return s;
        }

        static List<Shape> Shapes(Element e)
        {
            if (e == null) return new List<Shape>();
            switch (e.Type)
            {
                case ElementType.Line: return Shapes(e.Type, new[] { e.X[0], e.Y[0], e.X[1], e.Y[1] });
                case ElementType.Circle: return Shapes(e.Type, new[] { e.X[0], e.Y[0], e.V[0] });
                case ElementType.Arc: return Shapes(e.Type, new[] { e.X[0], e.Y[0], e.V[0], e.V[1], e.V[2] });
                case ElementType.Poly:
                case ElementType.Paint:
                case ElementType.Hatch:
                    return Shapes(ElementType.Poly, new double[] { e.X.Count }.Concat(e.X.SelectMany((x, i) => new[] { x, e.Y[i] })).ToArray());
            }
            return new List<Shape>();
        }

        static bool OnArc(Shape a, double x, double y)
        {
            if (!a.IsArc) return true;
            double ang = Geometry.Angle(x - a.X1, y - a.Y1), s = a.Sa % 360, e = a.Ea % 360;
            if (s < 0) s += 360;
            if (e < 0) e += 360;
            return s <= e ? ang >= s - 1e-9 && ang <= e + 1e-9 : ang >= s - 1e-9 || ang <= e + 1e-9;
        }

        /// <summary>2 つの形の交点。real は両方の形の上、virt は延長上だけのもの。</summary>
        static void Cross(Shape a, Shape b, List<double[]> real, List<double[]> virt)
        {
            if (a.R >= 0 && b.R < 0) { Shape t = a; a = b; b = t; }
            if (a.R < 0 && b.R < 0)
            {
                double dx1 = a.X2 - a.X1, dy1 = a.Y2 - a.Y1, dx2 = b.X2 - b.X1, dy2 = b.Y2 - b.Y1;
                double den = dx1 * dy2 - dy1 * dx2;
                if (Math.Abs(den) < 1e-12) return;
                double t = ((b.X1 - a.X1) * dy2 - (b.Y1 - a.Y1) * dx2) / den;
                double u = ((b.X1 - a.X1) * dy1 - (b.Y1 - a.Y1) * dx1) / den;
                double[] p = { a.X1 + t * dx1, a.Y1 + t * dy1 };
                const double eps = 1e-9;
                (t >= -eps && t <= 1 + eps && u >= -eps && u <= 1 + eps ? real : virt).Add(p);
            }
            else if (a.R < 0)
            {
                double dx = a.X2 - a.X1, dy = a.Y2 - a.Y1, fx = a.X1 - b.X1, fy = a.Y1 - b.Y1;
                double qa = dx * dx + dy * dy, qb = 2 * (fx * dx + fy * dy), qc = fx * fx + fy * fy - b.R * b.R;
                double disc = qb * qb - 4 * qa * qc;
                if (qa < 1e-24 || disc < 0) return;
                double sq = Math.Sqrt(disc);
                foreach (double t in disc == 0 ? new[] { -qb / (2 * qa) } : new[] { (-qb - sq) / (2 * qa), (-qb + sq) / (2 * qa) })
                {
                    double[] p = { a.X1 + t * dx, a.Y1 + t * dy };
                    if (!OnArc(b, p[0], p[1])) continue;
                    (t >= -1e-9 && t <= 1 + 1e-9 ? real : virt).Add(p);
                }
            }
            else
            {
                double dx = b.X1 - a.X1, dy = b.Y1 - a.Y1, d = Math.Sqrt(dx * dx + dy * dy);
                if (d < 1e-12 || d > a.R + b.R || d < Math.Abs(a.R - b.R)) return;
                double l = (a.R * a.R - b.R * b.R + d * d) / (2 * d), h = Math.Sqrt(Math.Max(0, a.R * a.R - l * l));
                double mx = a.X1 + l * dx / d, my = a.Y1 + l * dy / d;
                foreach (double[] p in h == 0 ? new[] { new[] { mx, my } } : new[] { new[] { mx + h * dy / d, my - h * dx / d }, new[] { mx - h * dy / d, my + h * dx / d } })
                {
                    if (OnArc(a, p[0], p[1]) && OnArc(b, p[0], p[1])) real.Add(p);
                }
            }
        }

        static bool Intersect(List<Shape> s1, List<Shape> s2, ref short nCnt, short nSize, ref object dX, ref object dY, ref short nVCnt, short nVSize, ref object dVX, ref object dVY)
        {
            if (s1.Count == 0 || s2.Count == 0) return false;
            List<double[]> real = new List<double[]>(), virt = new List<double[]>();
            foreach (Shape a in s1) foreach (Shape b in s2) Cross(a, b, real, virt);
            nCnt = (short)real.Count;
            nVCnt = (short)virt.Count;
            dX = Fill(dX, real.Take(nSize).Select(p => p[0]), nSize); dY = Fill(dY, real.Take(nSize).Select(p => p[1]), nSize);
            dVX = Fill(dVX, virt.Take(nVSize).Select(p => p[0]), nVSize); dVY = Fill(dVY, virt.Take(nVSize).Select(p => p[1]), nVSize);
            return true;
        }

        static object Fill(object target, IEnumerable<double> values, int size)
        {
            double[] a = target as double[];
            if (a == null || a.Length < size) a = new double[Math.Max(0, (int)size)];
            int i = 0;
            foreach (double v in values) a[i++] = v;
            return a;
        }

        public bool GetIntersectPoint(int nElmNo1, int nElmNo2, ref short nCnt, short nSize, ref object vdX, ref object vdY, ref short nVCnt, short nVSize, ref object vdVX, ref object vdVY)
        {
            return Intersect(Shapes(Get(nElmNo1)), Shapes(Get(nElmNo2)), ref nCnt, nSize, ref vdX, ref vdY, ref nVCnt, nVSize, ref vdVX, ref vdVY);
        }

        public bool GetIntersectPoint2(short nType1, object dData1, short nType2, object dData2, ref short nCnt, short nSize, ref object dX, ref object dY, ref short nVCnt, short nVSize, ref object dVX, ref object dVY)
        {
            return Intersect(Shapes(nType1, Geometry.Doubles(dData1)), Shapes(nType2, Geometry.Doubles(dData2)), ref nCnt, nSize, ref dX, ref dY, ref nVCnt, nVSize, ref dVX, ref dVY);
        }

        public bool GetIntersectPoint3(int nElmNo, short nType, object dData, ref short nCnt, short nSize, ref object dX, ref object dY, ref short nVCnt, short nVSize, ref object dVX, ref object dVY)
        {
            return Intersect(Shapes(Get(nElmNo)), Shapes(nType, Geometry.Doubles(dData)), ref nCnt, nSize, ref dX, ref dY, ref nVCnt, nVSize, ref dVX, ref dVY);
        }

        /// <summary>スナップの探索半径 (図面の長さ)</summary>
        double SnapRadius()
        {
            int px = Math.Max((int)SelectAreaSize, 8);
            int w = host != null ? Math.Max(1, host.ClientSize.Width) : 100;
            return (viewX2 - viewX1) * px / w;
        }

        IEnumerable<double[]> EdgePoints()
        {
            foreach (Element e in Live.Where(Selectable))
            {
                for (int i = 0; i < e.X.Count; i++) yield return new[] { e.X[i], e.Y[i] };
                if (e.Type == ElementType.Arc)
                {
                    foreach (double a in new[] { e.V[1], e.V[2] }) yield return new[] { e.X[0] + e.V[0] * Math.Cos(a * Math.PI / 180), e.Y[0] + e.V[0] * Math.Sin(a * Math.PI / 180) };
                }
            }
        }

        IEnumerable<double[]> CrossPoints(double x, double y, double r)
        {
            List<Element> near = Live.Where(Selectable).Where(e => { double a, b, c, d; return e.GetBounds(out a, out b, out c, out d) && a <= x + r && c >= x - r && b <= y + r && d >= y - r; }).ToList();
            List<double[]> real = new List<double[]>(), virt = new List<double[]>();
            for (int i = 0; i < near.Count; i++)
                for (int j = i + 1; j < near.Count; j++)
                    foreach (Shape a in Shapes(near[i])) foreach (Shape b in Shapes(near[j])) Cross(a, b, real, virt);
            return real;
        }

        static bool Nearest(IEnumerable<double[]> pts, double x, double y, double r, ref double nx, ref double ny)
        {
            double best = r;
            bool found = false;
            foreach (double[] p in pts)
            {
                double d = Math.Sqrt((p[0] - x) * (p[0] - x) + (p[1] - y) * (p[1] - y));
                if (d > best) continue;
                best = d; nx = p[0]; ny = p[1]; found = true;
            }
            return found;
        }

        public bool EdgePoint(bool bMove, double dX, double dY, ref double dNewX, ref double dNewY)
        {
            return Nearest(EdgePoints(), dX, dY, SnapRadius(), ref dNewX, ref dNewY);
        }

        public bool CrossPoint(bool bMove, double dX, double dY, ref double dNewX, ref double dNewY)
        {
            double r = SnapRadius();
            return Nearest(CrossPoints(dX, dY, r), dX, dY, r, ref dNewX, ref dNewY);
        }

        public bool SnapPoint(bool bMove, double dX, double dY, ref double dNewX, ref double dNewY)
        {
            double r = SnapRadius();
            return Nearest(EdgePoints().Concat(CrossPoints(dX, dY, r)), dX, dY, r, ref dNewX, ref dNewY);
        }
    }
}

/*
 * スタンドイン (代替実装): CADBuilder コントロールの幾何計算 (距離・角度・面積・重心・点の内外判定・
 * 移動複写の座標変換) と、QueryElements の簡単な条件式。角度は度で扱います。
 */
namespace CADBuilderStandIn
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    internal static class Geometry
    {
        public static double[] Doubles(object v)
        {
            if (v == null) return new double[0];
            if (v is double[]) return (double[])v;
            if (!(v is Array)) return new[] { Convert.ToDouble(v) };
            return ((Array)v).Cast<object>().Select(Convert.ToDouble).ToArray();
        }

        public static int[] Ints(object v)
        {
            if (v == null) return new int[0];
            if (v is int[]) return (int[])v;
            if (!(v is Array)) return new[] { Convert.ToInt32(v) };
            return ((Array)v).Cast<object>().Select(Convert.ToInt32).ToArray();
        }

        public static short[] Shorts(object v)
        {
            if (v == null) return new short[0];
            if (v is short[]) return (short[])v;
            if (!(v is Array)) return new[] { Convert.ToInt16(v) };
            return ((Array)v).Cast<object>().Select(Convert.ToInt16).ToArray();
        }

        public static double Angle(double dx, double dy)
        {
            double a = Math.Atan2(dy, dx) * 180.0 / Math.PI;
            return a < 0 ? a + 360.0 : a;
        }

        /// <summary>多角形の面積と周長</summary>
        public static void Area(IList<double> x, IList<double> y, out double area, out double length)
        {
            area = 0; length = 0;
            int n = Math.Min(x.Count, y.Count);
            for (int i = 0; i < n; i++)
            {
                int j = (i + 1) % n;
                area += x[i] * y[j] - x[j] * y[i];
                length += Math.Sqrt((x[j] - x[i]) * (x[j] - x[i]) + (y[j] - y[i]) * (y[j] - y[i]));
            }
            area = Math.Abs(area) / 2.0;
        }

        /// <summary>多角形の重心</summary>
        public static bool Centroid(IList<double> x, IList<double> y, out double gx, out double gy)
        {
            gx = gy = 0;
            int n = Math.Min(x.Count, y.Count);
            if (n == 0) return false;
            double a = 0;
            for (int i = 0; i < n; i++)
            {
                int j = (i + 1) % n;
                double c = x[i] * y[j] - x[j] * y[i];
                a += c; gx += (x[i] + x[j]) * c; gy += (y[i] + y[j]) * c;
            }
            if (Math.Abs(a) < 1e-12)
            {
                gx = x.Take(n).Average(); gy = y.Take(n).Average();
                return true;
            }
            gx /= 3 * a; gy /= 3 * a;
            return true;
        }

        /// <summary>点が多角形の内側 (辺上を含む) にあるか</summary>
        public static bool Inside(double px, double py, IList<double> x, IList<double> y)
        {
            int n = Math.Min(x.Count, y.Count);
            bool inside = false;
            for (int i = 0, j = n - 1; i < n; j = i++)
            {
                if (OnSegment(px, py, x[j], y[j], x[i], y[i])) return true;
                if ((y[i] > py) != (y[j] > py) && px < (x[j] - x[i]) * (py - y[i]) / (y[j] - y[i]) + x[i]) inside = !inside;
            }
            return inside;
        }

        static bool OnSegment(double px, double py, double x1, double y1, double x2, double y2)
        {
            double cross = (x2 - x1) * (py - y1) - (y2 - y1) * (px - x1);
            if (Math.Abs(cross) > 1e-9 * Math.Max(1.0, Math.Abs(x2 - x1) + Math.Abs(y2 - y1))) return false;
            return px >= Math.Min(x1, x2) - 1e-9 && px <= Math.Max(x1, x2) + 1e-9 && py >= Math.Min(y1, y2) - 1e-9 && py <= Math.Max(y1, y2) + 1e-9;
        }

        public static bool Bounds(IEnumerable<Element> elms, out double x1, out double y1, out double x2, out double y2)
        {
            x1 = y1 = double.MaxValue; x2 = y2 = double.MinValue;
            bool any = false;
            foreach (Element e in elms)
            {
                double a, b, c, d;
                if (!e.GetBounds(out a, out b, out c, out d)) continue;
                any = true;
                x1 = Math.Min(x1, a); y1 = Math.Min(y1, b); x2 = Math.Max(x2, c); y2 = Math.Max(y2, d);
            }
            if (!any) x1 = y1 = x2 = y2 = 0;
            return any;
        }

        /// <summary>
        /// 基点 (dBaseX, dBaseY) を原点として反転・拡大縮小・回転し、貼付点 (dPastX, dPastY) へ移します (構成図形も)。
        /// </summary>
        public static void Transform(Element e, double dBaseX, double dBaseY, double dAngle, double dXScale, double dYScale, bool bRev, double dPastX, double dPastY)
        {
            double rad = dAngle * Math.PI / 180.0, cos = Math.Cos(rad), sin = Math.Sin(rad);
            for (int i = 0; i < e.X.Count; i++)
            {
                double x = (e.X[i] - dBaseX) * dXScale, y = (e.Y[i] - dBaseY) * dYScale;
                if (bRev) x = -x;
                e.X[i] = dPastX + x * cos - y * sin;
                e.Y[i] = dPastY + x * sin + y * cos;
            }
            double s = Math.Abs(dXScale);
            if ((e.Type == ElementType.Circle || e.Type == ElementType.Arc) && e.V.Count > 0)
            {
                e.V[0] *= s;
                if (e.Type == ElementType.Arc)
                {
                    double sa = e.V[1], ea = e.V[2];
                    if (bRev) { double t = 180.0 - ea; ea = 180.0 - sa; sa = t; }
                    e.V[1] = Norm(sa + dAngle); e.V[2] = Norm(ea + dAngle);
                }
            }
            else if ((e.Type == ElementType.Ellips || e.Type == ElementType.EllipsArc) && e.V.Count > 2)
            {
                e.V[0] *= s; e.V[1] *= Math.Abs(dYScale); e.V[2] = Norm(e.V[2] + dAngle);
            }
            foreach (Element c in e.Comps) Transform(c, dBaseX, dBaseY, dAngle, dXScale, dYScale, bRev, dPastX, dPastY);
        }

        public static bool CanOffset(Element e)
        {
            return e.Type == ElementType.Line || e.Type == ElementType.Poly || e.Type == ElementType.Arc;
        }

        /// <summary>
        /// OffsetCopy の複写 (番号は未設定)。各辺は、辺の中点から少しずらした点が形の内側か (全辺・円弧の弦との
        /// 交差回数の奇偶) で外側を決めて d ずらし、端点を共有する辺どうしは交点でつなぎます。円弧は半径を変えます。
        /// </summary>
        public static List<Element> Offset(List<Element> src, double d)
        {
            List<double[]> edges = new List<double[]>(), straight = new List<double[]>();
            foreach (Element e in src)
            {
                if (e.Type == ElementType.Line || e.Type == ElementType.Poly)
                {
                    for (int i = 1; i < e.X.Count; i++) straight.Add(new[] { e.X[i - 1], e.Y[i - 1], e.X[i], e.Y[i] });
                    continue;
                }
                double r = e.V[0], sa = e.V[1], sweep = Norm(e.V[2] - sa);
                for (int k = 0; k < 32; k++)
                {
                    double a1 = (sa + sweep * k / 32) * Math.PI / 180, a2 = (sa + sweep * (k + 1) / 32) * Math.PI / 180;
                    edges.Add(new[] { e.X[0] + r * Math.Cos(a1), e.Y[0] + r * Math.Sin(a1), e.X[0] + r * Math.Cos(a2), e.Y[0] + r * Math.Sin(a2) });
                }
            }
            edges.AddRange(straight);
            double x1, y1, x2, y2;
            Bounds(src, out x1, out y1, out x2, out y2);
            double tol = 1e-6 * (1 + Math.Max(x2 - x1, y2 - y1));
            Func<double, double, bool> inside = (px, py) => edges.Count(g => (g[1] > py) != (g[3] > py) && px < g[0] + (py - g[1]) * (g[2] - g[0]) / (g[3] - g[1])) % 2 == 1;
            // 辺ごとのずらし量 (外向きの単位法線 × d)
            List<double[]> shifted = new List<double[]>();
            foreach (double[] g in straight)
            {
                double dx = g[2] - g[0], dy = g[3] - g[1], len = Math.Sqrt(dx * dx + dy * dy);
                if (len <= tol) continue;
                double nx = -dy / len, ny = dx / len, eps = len * 1e-3;
                double sign = inside((g[0] + g[2]) / 2 + nx * eps, (g[1] + g[3]) / 2 + ny * eps) ? -d : d;
                shifted.Add(new[] { g[0], g[1], g[2], g[3], nx * sign, ny * sign });
            }
            Func<double, double, double[]> move = (px, py) =>
            {
                List<double[]> at = shifted.Where(h => Math.Abs(h[0] - px) + Math.Abs(h[1] - py) <= tol || Math.Abs(h[2] - px) + Math.Abs(h[3] - py) <= tol).ToList();
                if (at.Count == 0) return new[] { px, py };
                double[] a = at[0];
                foreach (double[] b in at.Skip(1))
                {
                    double ax = a[2] - a[0], ay = a[3] - a[1], bx = b[2] - b[0], by = b[3] - b[1], den = ax * by - ay * bx;
                    if (Math.Abs(den) <= 1e-9 * Math.Sqrt((ax * ax + ay * ay) * (bx * bx + by * by))) continue;
                    double t = ((b[0] + b[4] - a[0] - a[4]) * by - (b[1] + b[5] - a[1] - a[5]) * bx) / den;
                    return new[] { a[0] + a[4] + t * ax, a[1] + a[5] + t * ay };
                }
                return new[] { px + a[4], py + a[5] };
            };
            List<Element> copies = new List<Element>();
            foreach (Element e in src)
            {
                Element c = e.Clone();
                if (e.Type == ElementType.Line || e.Type == ElementType.Poly)
                {
                    for (int i = 0; i < c.X.Count; i++)
                    {
                        double[] p = move(e.X[i], e.Y[i]);
                        c.X[i] = p[0]; c.Y[i] = p[1];
                    }
                }
                else
                {
                    double mid = (e.V[1] + Norm(e.V[2] - e.V[1]) / 2) * Math.PI / 180, r = e.V[0] * (1 - 1e-3);
                    c.V[0] += inside(e.X[0] + r * Math.Cos(mid), e.Y[0] + r * Math.Sin(mid)) ? d : -d;
                    if (c.V[0] <= 0) return null;
                }
                copies.Add(c);
            }
            return copies;
        }

        static double Norm(double a)
        {
            a %= 360.0;
            return a < 0 ? a + 360.0 : a;
        }
    }

    /// <summary>
    /// QueryElements の条件式: 「項目=値」を「;」か「,」で区切って並べ、すべてに合うエレメントを選びます。
    /// 項目は Type, Layer, Color, Tag, Group。
    /// </summary>
    internal static class Query
    {
        public static bool Match(Element e, string query)
        {
            foreach (string part in (query ?? "").Split(new[] { ';', ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] kv = part.Split(new[] { '=' }, 2);
                if (kv.Length != 2) return false;
                string key = kv[0].Trim(), value = kv[1].Trim();
                switch (key.ToUpperInvariant())
                {
                    case "TYPE": if (e.Type.ToString() != value) return false; break;
                    case "LAYER": if (e.Layer.ToString() != value) return false; break;
                    case "COLOR": if (e.Color.ToString() != value) return false; break;
                    case "TAG": if (e.Tag.ToString() != value) return false; break;
                    case "GROUP": if (e.Group != value) return false; break;
                    default: return false;
                }
            }
            return true;
        }
    }
}

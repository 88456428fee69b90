using System;
using System.Collections.Generic;

namespace ZENSARA
{
    /// <summary>
    /// 図形計算 共通の計算は JALTATOR.CADCalc、ここには座標列(PolyPoints)の計算を加える
    /// </summary>
    public class CADCalc : JALTATOR.CADCalc
    {
        /// <summary>
        /// 座標列の面積(円弧は中間点に Arc=1 を持つ3点で表す)
        /// </summary>
        public static double GetAreaSize(PolyPoints polyPoints)
        {
            if (polyPoints == null || polyPoints.PointAry == null || polyPoints.PointAry.Length < 3) return 0;
            Point[] p = polyPoints.PointAry;
            int n = p.Length;
            double area = 0;
            for (int i = 0; i < n; i++)
            {
                Point a = p[i];
                Point b = p[(i + 1) % n];
                area += a.X * b.Y - b.X * a.Y;
            }
            area /= 2;
            double sign = area < 0 ? -1 : 1;
            //円弧部分: 弦と円弧の間の面積から、多角形に含めた三角形の分を除いて加える
            for (int i = 1; i < n - 1; i++)
            {
                if (p[i].Arc != 1) continue;
                double segment = MtGetArcAreaSize(p[i - 1].X, p[i - 1].Y, p[i].X, p[i].Y, p[i + 1].X, p[i + 1].Y);
                double triangle = Math.Abs((p[i].X - p[i - 1].X) * (p[i + 1].Y - p[i - 1].Y) - (p[i + 1].X - p[i - 1].X) * (p[i].Y - p[i - 1].Y)) / 2;
                //中間点が多角形の外側に出ていれば加え、内側なら除く
                double cross = (p[i + 1].X - p[i - 1].X) * (p[i].Y - p[i - 1].Y) - (p[i + 1].Y - p[i - 1].Y) * (p[i].X - p[i - 1].X);
                double outward = (cross * sign < 0) ? 1 : -1;
                area += sign * outward * (segment - triangle);
            }
            return Math.Abs(area);
        }

        /// <summary>
        /// 座標列の各セグメント(点i～点i+1)の長さ
        /// </summary>
        public static double[] MtGetPolyLineSegLength(PolyPoints polyPoints)
        {
            if (polyPoints == null || polyPoints.PointAry == null || polyPoints.PointAry.Length < 2) return new double[0];
            Point[] p = polyPoints.PointAry;
            double[] result = new double[p.Length - 1];
            for (int i = 0; i < p.Length - 1; i++)
            {
                result[i] = MtDist(p[i].X, p[i].Y, p[i + 1].X, p[i + 1].Y);
            }
            return result;
        }

        /// <summary>
        /// 多角形が円柱の断面(円を近似した多角形)なら中心と半径を返す
        /// </summary>
        public static bool GetCircleColumnPoly(int nCount, double[] xAry, double[] yAry, ref double cx, ref double cy, ref double radius)
        {
            //閉じた多角形の最後の点(始点と同じ)は除く
            int n = nCount;
            if (n > 1 && MtDist(xAry[0], yAry[0], xAry[n - 1], yAry[n - 1]) < 0.1) n--;
            if (n < 8) return false;
            double sx = 0, sy = 0;
            for (int i = 0; i < n; i++) { sx += xAry[i]; sy += yAry[i]; }
            sx /= n; sy /= n;
            double rMin = double.MaxValue, rMax = 0;
            for (int i = 0; i < n; i++)
            {
                double r = MtDist(sx, sy, xAry[i], yAry[i]);
                rMin = Math.Min(rMin, r);
                rMax = Math.Max(rMax, r);
            }
            if (rMax <= 0 || (rMax - rMin) > rMax * 0.01) return false;
            cx = sx;
            cy = sy;
            radius = (rMax + rMin) / 2;
            return true;
        }
    }
}

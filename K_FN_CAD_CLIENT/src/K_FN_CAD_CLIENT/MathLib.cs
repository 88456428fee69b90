using System;

/* 説　明：数学ライブラリ (角度変換・３点円弧・ベジェ近似・垂線の足)
 */

namespace K_FN_CAD_CLIENT
{
    public static class MathLib
    {
        private const double EPSILON = 0.00001;

        /// <summary>
        /// 度→ラジアン
        /// </summary>
        public static double DEG2RAD(double deg)
        {
            return deg * Math.PI / 180.0;
        }

        /// <summary>
        /// ラジアン→度
        /// </summary>
        public static double RAD2DEG(double rad)
        {
            return rad * 180.0 / Math.PI;
        }

        /// <summary>
        /// 始点・通過点・終点の３点から円弧の中心・半径・開始角・終了角(度、反時計回り)を求める
        /// </summary>
        /// <returns>３点が一直線上にあるときは false</returns>
        public static bool Mt3pArc(double x1, double y1, double x2, double y2, double x3, double y3,
            ref double cx, ref double cy, ref double r, ref double startAngle, ref double endAngle)
        {
            double d = 2.0 * (x1 * (y2 - y3) + x2 * (y3 - y1) + x3 * (y1 - y2));
            if (Math.Abs(d) < EPSILON)
            {
                return false;
            }
            double s1 = x1 * x1 + y1 * y1;
            double s2 = x2 * x2 + y2 * y2;
            double s3 = x3 * x3 + y3 * y3;
            cx = (s1 * (y2 - y3) + s2 * (y3 - y1) + s3 * (y1 - y2)) / d;
            cy = (s1 * (x3 - x2) + s2 * (x1 - x3) + s3 * (x2 - x1)) / d;
            r = Math.Sqrt((x1 - cx) * (x1 - cx) + (y1 - cy) * (y1 - cy));

            double a1 = NormalizeDeg(RAD2DEG(Math.Atan2(y1 - cy, x1 - cx)));
            double a3 = NormalizeDeg(RAD2DEG(Math.Atan2(y3 - cy, x3 - cx)));
            // 外積が正なら 始点→通過点→終点 は反時計回り
            double cross = (x2 - x1) * (y3 - y2) - (y2 - y1) * (x3 - x2);
            if (cross > 0)
            {
                startAngle = a1;
                endAngle = a3;
            }
            else
            {
                startAngle = a3;
                endAngle = a1;
            }
            return true;
        }

        /// <summary>
        /// ３次ベジェ曲線を ncnt 本の線分で近似し、lines に X,Y の順で ncnt+1 点を格納する
        /// </summary>
        public static bool MtBezierLine(double p1x, double p1y, double p2x, double p2y, double p3x, double p3y, double p4x, double p4y, int ncnt, double[] lines)
        {
            if (ncnt <= 0 || lines == null || lines.Length < (ncnt + 1) * 2)
            {
                return false;
            }
            for (int i = 0; i <= ncnt; i++)
            {
                double t = (double)i / ncnt;
                double s = 1.0 - t;
                lines[i * 2] = s * s * s * p1x + 3 * s * s * t * p2x + 3 * s * t * t * p3x + t * t * t * p4x;
                lines[i * 2 + 1] = s * s * s * p1y + 3 * s * s * t * p2y + 3 * s * t * t * p3y + t * t * t * p4y;
            }
            return true;
        }

        /// <summary>
        /// 点(px,py)から直線(x1,y1)-(x2,y2)へ下ろした垂線の足を求める
        /// </summary>
        public static bool MtFootLine(double x1, double y1, double x2, double y2, double px, double py, ref double fx, ref double fy)
        {
            double dx = x2 - x1;
            double dy = y2 - y1;
            double len2 = dx * dx + dy * dy;
            if (len2 < EPSILON * EPSILON)
            {
                fx = x1;
                fy = y1;
                return false;
            }
            double t = ((px - x1) * dx + (py - y1) * dy) / len2;
            fx = x1 + t * dx;
            fy = y1 + t * dy;
            return true;
        }

        private static double NormalizeDeg(double deg)
        {
            while (deg < 0) deg += 360.0;
            while (deg >= 360.0) deg -= 360.0;
            return deg;
        }
    }
}

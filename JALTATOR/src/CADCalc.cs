/*
 * Static 2D geometry helpers with no shared mutable state, built on plain doubles and arrays. They
 * cover distances, vector angles, dot and cross products, perpendicular feet, point-in-polygon and
 * orientation tests, circular-segment area, 3x3 affine transforms, polygon area, edge lengths and
 * circle detection. Higher-level routines call the lower ones: MtPointInPoly uses MtDist and
 * MtFootLine, IsRightRotate uses MtVectInr (which uses MtVectExt and MtVectInn), MtGetArcAreaSize
 * uses Mt3pArc and Mt3pCircle, and MtRotPos uses MtMakeMtrx and MtMtrxComp. Most zero tests use
 * the absolute tolerance FLT_EPSILON, so their meaning depends on the coordinate units.
 */
using System;

namespace JALTATOR
{
    public class CADCalc
    {
        /// <summary>
        /// Truncated pi, about 3.6e-9 below Math.PI; MtVectAng and IsRightRotate use it, while
        /// MtGetArcAreaSize uses Math.PI.
        /// </summary>
        public const double M_PI = 3.14159265;
        /// <summary>
        /// Absolute tolerance of 0.01 used for lengths, coordinates, products and determinants
        /// alike, so for products and determinants it is compared in squared units.
        /// </summary>
        const double FLT_EPSILON = 0.01;

        /// <summary>
        /// 距離算出
        /// </summary>
        /// <param name="x1">X1</param>
        /// <param name="y1">Y1</param>
        /// <param name="x2">X2</param>
        /// <param name="y2">Y2</param>
        /// <returns>距離</returns>
        public static double MtDist(double x1, double y1, double x2, double y2)
        {
            // Plain Euclidean distance, e.g. (0,0) to (3,4) gives 5; the sum of squares is never
            // negative, so Math.Abs leaves it unchanged.
            double d = Math.Sqrt(Math.Abs((x1 - x2) * (x1 - x2) + (y1 - y2) * (y1 - y2)));
            if (d == 0)
            {
                d = 0;
            }
            return d;
        }

        /// <summary>
        /// ベクトルの水平角算出
        /// </summary>
        /// <param name="x1">X1</param>
        /// <param name="y1">Y1</param>
        /// <param name="x2">X2</param>
        /// <param name="y2">Y2</param>
        /// <returns>ベクトルの水平角</returns>
        public static double MtVectAng(double x1, double y1, double x2, double y2)
        {
            double[] v = new double[2];
            double d;

            // Direction of the vector from the first point to the second.
            v[0] = x2 - x1;
            v[1] = y2 - y1;
            d = 0;
            // When both components are within 0.01 the vector counts as zero-length and 0 is
            // returned.
            if ((Math.Abs(v[1]) > FLT_EPSILON) || (Math.Abs(v[0]) > FLT_EPSILON))
            {
                d = Math.Atan2(v[1], v[0]);
                // Atan2 gives (-π, π]; negative results are shifted into [0, 2π), e.g.
                // (0,0)→(0,-1) gives -π/2 + 2π ≈ 4.712.
                if (d < 0)
                    d += 2 * M_PI;
            }
            return d;
        }

        /// <summary>
        /// 内積法による水平角計算
        /// </summary>
        /// <param name="x1">X1</param>
        /// <param name="y1">Y1</param>
        /// <param name="x2">X2</param>
        /// <param name="y2">Y2</param>
        /// <returns>水平角</returns>
        public static double MtVectInr(double x1, double y1, double x2, double y2)
        {
            double ext, inn;
            double d = 0;

            // Takes two vectors, not points, and returns the signed turn from the first to the
            // second in (-π, π], positive counterclockwise; e.g. (1,0),(0,1) gives ext 1, inn 0,
            // result π/2.
            ext = MtVectExt(x1, y1, x2, y2);
            inn = MtVectInn(x1, y1, x2, y2);
            // If cross and dot are both within tolerance, the vectors are treated as degenerate
            // and 0 is returned.
            if (Math.Abs(ext) > FLT_EPSILON || Math.Abs(inn) > FLT_EPSILON)
            {
                d = Math.Atan2(ext, inn);
            }
            return d;
        }

        /// <summary>
        /// 内積法によるベクトルの内積算出
        /// </summary>
        /// <param name="x1">X1</param>
        /// <param name="y1">Y1</param>
        /// <param name="x2">X2</param>
        /// <param name="y2">Y2</param>
        /// <returns>ベクトルの内積</returns>
        public static double MtVectInn(double x1, double y1, double x2, double y2)
        {
            double[] v = new double[2];
            double[] u = new double[2];

            v[0] = x1;
            v[1] = y1;
            u[0] = x2;
            u[1] = y2;
            // Dot product, e.g. (1,2)·(3,4) = 11; the copies into arrays do not affect the result.
            return (v[0] * u[0] + v[1] * u[1]);
        }

        /// <summary>
        /// 内積法によるベクトルの外積算出
        /// </summary>
        /// <param name="x1">X1</param>
        /// <param name="y1">Y1</param>
        /// <param name="x2">X2</param>
        /// <param name="y2">Y2</param>
        /// <returns>ベクトルの外積</returns>
        public static double MtVectExt(double x1, double y1, double x2, double y2)
        {
            double[] v = new double[2];
            double[] u = new double[2];

            v[0] = x1;
            v[1] = y1;

            u[0] = x2;
            u[1] = y2;

            // 2次元においては、後ろのベクトルの成分を入れ替えて、
            // 内積と同様の形で計算できます。
            return (v[0] * u[1] - v[1] * u[0]);
        }

        /// <summary>
        /// Result of MtFootLine: Return is 0 when the foot lies on the segment (within tolerance),
        /// 1 when it lies on the extended line outside it, and -1 when the segment is too short, in
        /// which case X and Y keep the input point.
        /// </summary>
        public class MtFootLineReturn
        {
            public int Return { get; set; }
            public double X { get; set; }
            public double Y { get; set; }
        }

        /// <summary>
        /// 垂線の足座標算出
        /// </summary>
        /// <param name="dX1">線分始点X座標</param>
        /// <param name="dY1">線分始点Y座標</param>
        /// <param name="dX2">線分終点X座標</param>
        /// <param name="dY2">線分終点Y座標</param>
        /// <param name="dX">点X座標</param>
        /// <param name="dY">点Y座標</param>
        /// <returns>垂線の足座標</returns>
        public static MtFootLineReturn MtFootLine(double dX1, double dY1, double dX2, double dY2,
            double dX, double dY)
        {
            var ret = new MtFootLineReturn();
            ret.Return = 0;
            double s, l, b;
            double EPS = 0.01;                                          // ０判定用
            double EPSL = 1;                                            // 線分の長さ0判定用
            ret.X = dX;
            ret.Y = dY;
            // Dot product of (P−A) and (B−A), i.e. the projection length times |AB|, not a length
            // by itself.
            s = (dX - dX1) * (dX2 - dX1) + (dY - dY1) * (dY2 - dY1);    // 始点から点への投影長
            // Squared segment length, so the EPS test below compares squared units.
            l = (dX2 - dX1) * (dX2 - dX1) + (dY2 - dY1) * (dY2 - dY1);  // 線分の長さ
            if (l <= EPS)
            {
                ret.Return = -1;
                return ret;                             // 線分の長さが０
            }
            // s is compared with l in squared units, so the end tolerance EPSL also scales with
            // the units squared; a Return of 1 still gets the foot computed below.
            if (s < -EPS || s > l + EPSL)
            {
                ret.Return = 1;                         // 交点の座標は線分の外部
            }
            // b is the line parameter t; e.g. A(0,0), B(10,0), P(3,5) gives s=30, l=100, b=0.3,
            // foot (3,0), Return 0, while P(12,5) gives s=120 > 101, Return 1, foot (12,0).
            b = s / l;
            ret.X = dX1 + b * (dX2 - dX1);
            ret.Y = dY1 + b * (dY2 - dY1);
            return ret;
        }


        /* 
        x :	  点
        y :	  点
        nCount:	  多角形の頂点数
        polyXary: 多角形の頂点X座標配列
        polyYary: 多角形の頂点Y座標配列
        戻り値：[true]  座標点は多角形の内部または辺上
                [false] 座標点は多角形の外部
        */
        public static bool MtPointInPoly(double x, double y, int nCount, double[] polyXAry, double[] polyYAry)
        {
            bool polyFlag;             // 座標点が多角形の内部か外部か
            int polyIn, polyInP, polyInM, polyCn, polyDn;
            double yLp;                // 指定点線上のX座標

            int nP;                    // 多角形の頂点数
            double[] polyXp;           // 多角形のX座標配列（コンバートした座標）
            double[] polyYp;           // 多角形のY座標配列（コンバートした座標）
            int nLoop;

            polyFlag = false;
            bool flag0X = true;						    // 多角形の座標がX座標値の0以下判定用
            bool flag0Y = true;						    // 多角形の座標がY座標値の0以下判定用
            bool flag1X = true;						    // 多角形の座標がX座標値の1以上判定用
            bool flag1Y = true;						    // 多角形の座標がY座標値の1以上判定用
            // Records, per axis, whether no vertex lies strictly beyond the point on that side;
            // with nCount 0 all flags stay true and false is returned before any array is indexed.
            for (int i = 0; i < nCount; i++)		    // 多角形の座標値判定
            {
                if (polyXAry[i] > x)
                {
                    flag0X = false;
                }
                if (polyXAry[i] < x)
                {
                    flag1X = false;
                }
                if (polyYAry[i] > y)
                {
                    flag0Y = false;
                }
                if (polyYAry[i] < y)
                {
                    flag1Y = false;
                }
            }

            // 多角形の座標と指定座標の関係計算
            if (flag0X || flag1X || flag0Y || flag1Y)
            {
                return false;
            }

            nP = nCount;
            // If the first and last vertices differ by more than 0.01, a copy of the first vertex
            // is appended so the edge loops below also cover the closing edge.
            if (MtDist(polyXAry[0], polyYAry[0], polyXAry[nCount - 1], polyYAry[nCount - 1]) > FLT_EPSILON)
            {
                nP++;
            }
            polyXp = new double[nP];
            polyYp = new double[nP];

            // 座標系を指定点が原点になるようコンバート
            for (int i = 0; i < nCount; i++)
            {
                polyXp[i] = polyXAry[i] - x;
                polyYp[i] = polyYAry[i] - y;
            }
            if (nP > nCount)
            {
                polyXp[nP - 1] = polyXp[0];
                polyYp[nP - 1] = polyYp[0];
            }

            bool flg1 = false;
            for (int i = 0; i < nP - 1; i++)			// 多角形の線上に原点があるか判定
            {
                // The origin counts as on the boundary when its perpendicular foot is within the
                // edge (Return 0) and the foot's |x|+|y| is under 0.01.
                MtFootLineReturn mtFootLine = CADCalc.MtFootLine(polyXp[i], polyYp[i],
                    polyXp[i + 1], polyYp[i + 1], 0, 0);
                if (mtFootLine.Return == 0)
                {
                    if ((Math.Abs(mtFootLine.X) + Math.Abs(mtFootLine.Y)) < FLT_EPSILON)
                    {
                        flg1 = true;                    // 指定座標が直線の上
                        polyFlag = true;
                    }
                }
            }
            if (!flg1)
            {

                // Ｘ軸の特異点チェック
                nLoop = 0;
                // Counts signed crossings of the y axis: each crossing adds (direction of x
                // travel) × (sign of the crossing y). For the square (-1,-1),(1,-1),(1,1),(-1,1)
                // around the origin, the bottom edge adds (+1)(−1) and the top edge adds (−1)(+1),
                // giving −2, so the point is inside; for an outside point both crossings fall on
                // the same side and cancel to 0.
                for (int i = 0; i < nP - 1; i++)			// 多角形の線上に０座標があるか判定
                {
                    // An edge ending on the axis is skipped here; that vertex is handled as the
                    // start of the next edge.
                    if (Math.Abs(polyXp[i + 1]) < FLT_EPSILON)
                    {              // 対象座標の手前が０、奥が交点
                        continue;
                    }

                    if (Math.Abs(polyXp[i]) < FLT_EPSILON)
                    {                 // 対象座標が０
                        // Walks back from a vertex on the axis, wrapping to the last index, to the
                        // nearest earlier vertex off the axis. A crossing is counted only if that
                        // vertex and the next one are on opposite sides, so touching the axis
                        // without crossing adds nothing.
                        polyDn = i - 1;
                        for (polyCn = 0; polyCn < nP - 2; polyCn++)
                        {
                            if (polyDn < 0)
                            {
                                polyDn = nP - 1;
                            }
                            if (Math.Abs(polyXp[polyDn]) > FLT_EPSILON)
                            {
                                break;
                            }
                            polyDn--;
                        }
                        if (Math.Abs(polyXp[polyDn]) > FLT_EPSILON)
                        {
                            if (polyXp[polyDn] * polyXp[i + 1] < 0)
                            {
                                if (polyXp[i + 1] > polyXp[polyDn])
                                {
                                    polyIn = 1;
                                }
                                else
                                {
                                    polyIn = -1;
                                }
                                if (polyYp[i] > 0)
                                {
                                    polyInP = 1;
                                }
                                else
                                {
                                    polyInP = -1;
                                }
                                nLoop += polyIn * polyInP;
                            }
                        }
                    }
                    else if (polyXp[i + 1] * polyXp[i] < 0)
                    {	// 座標間の符号チェック
                        if (polyXp[i + 1] > polyXp[i])
                        {
                            polyIn = 1;
                        }
                        else
                        {
                            polyIn = -1;
                        }
                        // y where the edge meets x=0, by linear interpolation: |x_i/(x_{i+1}−x_i)|
                        // is the fraction of the edge travelled to reach the axis.
                        yLp = (polyYp[i + 1] - polyYp[i]) * Math.Abs(polyXp[i] / (polyXp[i + 1] - polyXp[i]))
                            + polyYp[i];

                        if (yLp > 0)
                        {
                            polyInM = 1;
                        }
                        else
                        {
                            polyInM = -1;
                        }
                        nLoop += polyIn * polyInM;
                    }
                }
                if (nLoop != 0)
                {
                    polyFlag = true;
                }
            }
            return polyFlag;
        }

        /// <summary>
        /// 多角形の右回転、左回転チェック
        /// </summary>
        /// <param name="dPosX">位置X配列</param>
        /// <param name="dPosY">位置Y配列</param>
        /// <returns>[true] 右回転		[false] 左回転</returns>
        public static bool IsRightRotate(double[] dPosX, double[] dPosY)
        {
            int nLoop;
            bool bRotate;
            double d;
            double[] dVec1 = new double[2];
            double[] dVec2 = new double[2];
            double dAng;
            double dRoundAngle = 0; // 多角形に沿って回る角度の合計

            // A first edge shorter than 0.01 makes the method return false without looking
            // further; at least two points are needed.
            d = MtDist(dPosX[0], dPosY[0], dPosX[1], dPosY[1]);
            if (Math.Abs(d) < FLT_EPSILON)
                return false;
            dVec1[0] = (dPosX[1] - dPosX[0]) / d;
            dVec1[1] = (dPosY[1] - dPosY[0]) / d;

            // 多角形に辺が1本の場合、dPosX[0],[1]が同座標となって前の処理で折り返します。
            for (nLoop = 1; nLoop < dPosX.Length - 1; nLoop++)
            {
                // Zero-length edges are skipped, so the turn is measured between the neighbouring
                // non-degenerate edges.
                d = MtDist(dPosX[nLoop], dPosY[nLoop], dPosX[nLoop + 1], dPosY[nLoop + 1]);
                if (Math.Abs(d) < FLT_EPSILON)
                {
                    continue;
                }
                dVec2[0] = (dPosX[nLoop + 1] - dPosX[nLoop]) / d;
                dVec2[1] = (dPosY[nLoop + 1] - dPosY[nLoop]) / d;
                dAng = CADCalc.MtVectInr(dVec1[0], dVec1[1], dVec2[0], dVec2[1]); // -π〜+π
                // MtVectInr already returns at most Math.PI, which is slightly above M_PI, so an
                // exact half turn becomes about −π here.
                if (dAng > M_PI)
                {
                    dAng -= 2 * M_PI;
                }
                dRoundAngle += dAng;
                dVec1[0] = dVec2[0];
                dVec1[1] = dVec2[1];
            }
            // A positive total turn means counterclockwise (with y up), giving false; zero or
            // negative gives true. The turn from the last edge back to the first is counted only
            // if the last point repeats the first: (0,0),(1,0),(1,1),(0,1) totals π, giving false.
            if (dRoundAngle > 0)
            {
                bRotate = false;
            }
            else
            {
                bRotate = true;
            }
            return bRotate;
        }

        /// <summary>
        /// Area between the arc through three points and its chord, or 0 when the points are
        /// collinear (Mt3pArc fails). E.g. r=2 with a quarter-circle sweep gives sector π minus
        /// triangle 4·0.707·0.707=2, about 1.1416.
        /// </summary>
        public static double MtGetArcAreaSize(double x1, double y1, double x2, double y2,
            double x3, double y3)
        {
            double d = 0;
            double cx = 0, cy = 0, rd = 0, sa = 0, ea = 0;
            if (Mt3pArc(x1, y1, x2, y2, x3, y3,
                ref cx, ref cy, ref rd, ref sa, ref ea))
            {
                // Counterclockwise sweep from sa to ea; Mt3pArc orders the angles so that this
                // sweep passes through the middle point.
                double dRange = ea - sa;
                if (dRange < 0)
                {
                    dRange += 2 * Math.PI;
                }
                // 扇形面積
                double da = rd * rd * dRange / 2;
                // 三角形の面積
                //Δ=1/2a*b*sinc
                double de = rd * Math.Abs(Math.Cos(dRange / 2)) * rd * Math.Abs(Math.Sin(dRange / 2));
                // For a sweep above π the triangle between the chord and the centre lies inside
                // the segment and is added; otherwise it is cut away.
                if (dRange > Math.PI)
                {
                    d = da + de;
                }
                else
                {
                    d = da - de;
                }
            }
            return d;
        }

        /*------------------------------------------------------*
        / 始点・中間点・終点座標から、 
        / 円の中心、半径、始角度・終角度を算出する
        /------------------------------------------------------*/
        public static bool Mt3pArc(double x1, double y1, double x2, double y2,
            double x3, double y3,
            ref double cx, ref double cy, ref double rd,
            ref double sa, ref double ea)
        {
            bool bRet = false;

            if (Mt3pCircle(x1, y1, x2, y2, x3, y3,
                ref cx, ref cy, ref rd))
            {
                bRet = true;
                double a1 = x3 - x1;
                double a2 = y3 - y1;
                double b1 = x2 - x1;
                double b2 = y2 - y1;
                // A negative cross product means the middle point lies to the right of the chord
                // P1→P3. The counterclockwise sweep from P1 to P3 then passes through it, so P1
                // gives the start angle; otherwise the roles swap. E.g. P1(1,0), P2(0,1), P3(-1,0)
                // gives cross −2, sa=0, ea=π.
                if (MtVectExt(a1, a2, b1, b2) < 0)
                {
                    sa = MtVectAng(cx, cy, x1, y1);
                    ea = MtVectAng(cx, cy, x3, y3);
                }
                else
                {
                    sa = MtVectAng(cx, cy, x3, y3);
                    ea = MtVectAng(cx, cy, x1, y1);
                }
            }

            return bRet;
        }
        /// <summary>
        /// Finds the circle through three points by intersecting the perpendicular bisectors of
        /// P1P2 and P2P3. It returns false and leaves the outputs untouched when the determinant is
        /// within 0.01, e.g. for collinear points.
        /// </summary>
        public static bool Mt3pCircle(double x1, double y1, double x2, double y2,
            double x3, double y3,
            ref double cx, ref double cy, ref double rd)
        {
            bool bRet = false;
            double[,] mat = new double[2, 2];
            double[] val = new double[2];

            // 面積=0は外す

            mat[0, 0] = -(y2 - y1);
            mat[0, 1] = y3 - y2;
            mat[1, 0] = x2 - x1;
            mat[1, 1] = -(x3 - x2);
            val[0] = (x3 - x1) / 2;
            val[1] = (y3 - y1) / 2;
            // Determinant of the 2x2 system; it shrinks toward zero as the points approach a
            // straight line.
            double d = mat[0, 0] * mat[1, 1] - mat[0, 1] * mat[1, 0];

            if (Math.Abs(d) > FLT_EPSILON)
            {
                // Delta算出
                double da = (mat[1, 1] * val[0] - mat[0, 1] * val[1]) / d;

                // Center算出
                cx = mat[0, 0] * da + (x1 + x2) / 2;
                cy = mat[1, 0] * da + (y1 + y2) / 2;

                rd = MtDist(x1, y1, cx, cy);
                bRet = true;
            }
            return bRet;
        }


        /* 
              距離計算
            *X1,Y1：１点(X,Y)
            *X2,Y2：２点(X,Y)
        */
        public static double Get2PDist(double X1, double Y1, double X2, double Y2)
        {
            double d = 0;

            // Same formula as MtDist, e.g. (1,1) to (4,5) gives 5.
            d = Math.Sqrt(Math.Abs((X1 - X2) * (X1 - X2) + (Y1 - Y2) * (Y1 - Y2)));

            if (d == 0)
            {
                d = 0;
            }
            return d;
        }


        /// <summary>
        /// 回転＋点対称後の位置を求める
        /// </summary>
        /// <param name="dX">変換前X座標</param> 
        /// <param name="dY">変換前Y座標</param>
        /// <param name="dBaseX">回転＋点対称の基準X座標</param> 
        /// <param name="dBaseY">回転＋点対称の基準Y座標</param> 
        /// <param name="dAngle">角度(ラジアン)(水平角の逆側)</param>
        /// <param name="dPosX">変換後X座標</param> 
        /// <param name="dPosY">変換後Y座標</param>
        public static void MtRotPos(double dX, double dY, double dBaseX, double dBaseY, double dAngle,
            ref double dPosX, ref double dPosY)
        {
            double[] dBase = new double[2];
            double[] dMtrx = new double[9];

            dBase[0] = dBaseX;
            dBase[1] = dBaseY;

            // Scale 1, no mirroring and an offset equal to the base make this a rotation about the
            // base by dAngle, counterclockwise for positive angles; e.g. base (1,1), angle π/2
            // maps (2,1) to (1,2).
            MtMakeMtrx(dBase, dAngle, 1, 0, dBase, dMtrx);

            // dMtrx is read as a row-major 3x3 matrix: elements 0–2 are the first row, 3–5 the
            // second.
            dPosX = dMtrx[0] * dX + dMtrx[1] * dY + dMtrx[2];
            dPosY = dMtrx[3] * dX + dMtrx[4] * dY + dMtrx[5];
        }


        /// <summary>
        /// 座標変換xy=(x-dBase)×mtrx×
        ///				[cosθ,-sinθ,0],[1,0,0],[1,0,dPos[0]]
        ///				[sinθ, cosθ,0],[0,1,0],[0,1,dPos[1]]
        ///				[0	 , 0   ,1],[0,0,1],[0,0,			 1]
        /// </summary>
        /// <param name="dBase">座標基点</param>
        /// <param name="dAngle">角度(ラジアン)(水平角の逆側)</param>
        /// <param name="dScale">拡大尺度</param>
        /// <param name="nRevs">鏡像 1:X軸方向反転</param>
        /// <param name="dPos">座標基点のオフセット値</param>
        /// <param name="dMtrx">変換マトリックス</param>
        public static void MtMakeMtrx(double[] dBase, double dAngle, double dScale, int nRevs,
            double[] dPos, double[] dMtrx)
        {
            int nLoop;
            double cosR, sinR;
            double[] d1 = new double[9];
            double[] d2 = new double[9];
            double[] d3 = new double[9];
            double[] d4 = new double[9];
            double[] d5 = new double[9];
            double[] d6 = new double[9];
            for (nLoop = 0; nLoop < 9; nLoop++)
            {
                d3[nLoop] = 0;
                d4[nLoop] = 0;
                d5[nLoop] = 0;
                d6[nLoop] = 0;
            }

            // All matrices are row-major 3x3 in nine-element arrays; d3 translates by −dBase.
            d3[0] = 1;
            d3[2] = -dBase[0];
            d3[4] = 1;
            d3[5] = -dBase[1];
            d3[8] = 1;

            d4[0] = dScale;
            d4[4] = dScale;
            // nRevs 1 negates the y scale, mirroring y before the rotation is applied.
            if (nRevs == 1)
            {
                d4[4] *= -1.0;
            }
            d4[8] = 1;

            cosR = Math.Cos(dAngle);
            sinR = Math.Sin(dAngle);
            d5[0] = cosR;
            d5[1] = -sinR;
            d5[3] = sinR;
            d5[4] = cosR;
            d5[8] = 1;

            d6[0] = 1;
            d6[2] = dPos[0];
            d6[4] = 1;
            d6[5] = dPos[1];
            d6[8] = 1;

            // MtMtrxComp(A,B,C) stores B·A, so these three calls build d6·d5·d4·d3. A point is
            // moved by −dBase, then scaled or mirrored, then rotated, then moved by +dPos.
            CADCalc.MtMtrxComp(d5, d6, d2);
            CADCalc.MtMtrxComp(d4, d2, d1);
            CADCalc.MtMtrxComp(d3, d1, dMtrx);

            return;
        }

        public static void MtMtrxComp(double[] dMtrx1, double[] dMtrx2, double[] dMtrx3)
        {
            // Both inputs are copied first, so dMtrx3 may be the same array as either input.
            double[] dMat1 = new double[9];
            double[] dMat2 = new double[9];
            for (int nLoop = 0; nLoop < 9; nLoop++)
            {
                dMat1[nLoop] = dMtrx1[nLoop];
                dMat2[nLoop] = dMtrx2[nLoop];
            }
            if (dMat1[6] > double.Epsilon)
            {
                dMat1[8] = 1.0 / dMat1[6];
                dMat1[6] = dMat1[7] = 0.0;
            }
            if (dMat2[6] > double.Epsilon)
            {
                dMat2[8] = 1.0 / dMat2[6];
                dMat2[6] = dMat2[7] = 0.0;
            }

            // Each element is (dMtrx2 · dMtrx1) in row-major order, e.g. element 0 is row 0 of
            // dMtrx2 times column 0 of dMtrx1, so dMtrx1 is applied to a point first.
            dMtrx3[0] = dMat1[0] * dMat2[0] + dMat1[3] * dMat2[1] + dMat1[6] * dMat2[2];
            dMtrx3[1] = dMat1[1] * dMat2[0] + dMat1[4] * dMat2[1] + dMat1[7] * dMat2[2];
            dMtrx3[2] = dMat1[2] * dMat2[0] + dMat1[5] * dMat2[1] + dMat1[8] * dMat2[2];
            dMtrx3[3] = dMat1[0] * dMat2[3] + dMat1[3] * dMat2[4] + dMat1[6] * dMat2[5];
            dMtrx3[4] = dMat1[1] * dMat2[3] + dMat1[4] * dMat2[4] + dMat1[7] * dMat2[5];
            dMtrx3[5] = dMat1[2] * dMat2[3] + dMat1[5] * dMat2[4] + dMat1[8] * dMat2[5];
            dMtrx3[6] = dMat1[0] * dMat2[6] + dMat1[3] * dMat2[7] + dMat1[6] * dMat2[8];
            dMtrx3[7] = dMat1[1] * dMat2[6] + dMat1[4] * dMat2[7] + dMat1[7] * dMat2[8];
            dMtrx3[8] = dMat1[2] * dMat2[6] + dMat1[5] * dMat2[7] + dMat1[8] * dMat2[8];

        }

        /// <summary>
        /// 多角形の面積（頂点の座標配列から、閉じていなくてもよい）
        /// </summary>
        /// <param name="dPosX">位置X配列</param>
        /// <param name="dPosY">位置Y配列</param>
        /// <returns>面積（常に正）</returns>
        public static double GetAreaSize(double[] dPosX, double[] dPosY)
        {
            // With arrays of different lengths the shorter count is used; empty input gives 0.
            int nCount = Math.Min(dPosX.Length, dPosY.Length);
            double d = 0;
            for (int nLoop = 0; nLoop < nCount; nLoop++)
            {
                // The modulo closes the polygon from the last vertex to the first; a repeated
                // closing vertex adds a zero term, so closed and open input agree. Example: the
                // unit square gives |2|/2 = 1.
                int nNext = (nLoop + 1) % nCount;
                d += dPosX[nLoop] * dPosY[nNext] - dPosX[nNext] * dPosY[nLoop];
            }
            return Math.Abs(d) / 2;
        }

        /// <summary>
        /// 折れ線の各辺の長さ（始点と終点が離れていれば終点→始点の辺も含める）
        /// </summary>
        /// <param name="dPosX">位置X配列</param>
        /// <param name="dPosY">位置Y配列</param>
        /// <returns>辺の長さの配列</returns>
        public static double[] MtGetPolyLineSegLength(double[] dPosX, double[] dPosY)
        {
            // Lengths are taken over the shorter array; fewer than two points yield an empty
            // array.
            int nCount = Math.Min(dPosX.Length, dPosY.Length);
            if (nCount < 2)
            {
                return new double[0];
            }
            System.Collections.Generic.List<double> lengths = new System.Collections.Generic.List<double>();
            for (int nLoop = 0; nLoop < nCount - 1; nLoop++)
            {
                lengths.Add(MtDist(dPosX[nLoop], dPosY[nLoop], dPosX[nLoop + 1], dPosY[nLoop + 1]));
            }
            // E.g. (0,0),(3,0),(3,4) yields 3, 4 and then the closing 5; if the last point is
            // within 0.01 of the first, no closing length is added.
            double dClose = MtDist(dPosX[nCount - 1], dPosY[nCount - 1], dPosX[0], dPosY[0]);
            if (dClose > FLT_EPSILON)
            {
                lengths.Add(dClose);
            }
            return lengths.ToArray();
        }

        /// <summary>
        /// 円形柱の多角形（円周上の頂点列）から中心と半径を求める
        /// </summary>
        /// <param name="nCount">頂点数</param>
        /// <param name="dPosX">位置X配列</param>
        /// <param name="dPosY">位置Y配列</param>
        /// <param name="dCx">中心X</param>
        /// <param name="dCy">中心Y</param>
        /// <param name="dR">半径</param>
        /// <returns>[true] 円形（全頂点が中心から等距離）　[false] 円形ではない</returns>
        public static bool GetCircleColumnPoly(int nCount, double[] dPosX, double[] dPosY, ref double dCx, ref double dCy, ref double dR)
        {
            // 閉じた多角形の重複する終点は除く
            int n = nCount;
            // nCount must not exceed either array's length; a last vertex repeating the first is
            // dropped so it does not bias the averages.
            if (n > 1 && MtDist(dPosX[0], dPosY[0], dPosX[n - 1], dPosY[n - 1]) < FLT_EPSILON)
            {
                n--;
            }
            // 円の近似には少なくとも8頂点が要る
            if (n < 8)
            {
                return false;
            }
            // The centre is the plain average of the vertices, not an area centroid, which matches
            // the true centre for evenly spaced points on a circle.
            double cx = 0, cy = 0;
            for (int nLoop = 0; nLoop < n; nLoop++)
            {
                cx += dPosX[nLoop];
                cy += dPosY[nLoop];
            }
            cx /= n;
            cy /= n;
            double r = 0;
            for (int nLoop = 0; nLoop < n; nLoop++)
            {
                r += MtDist(cx, cy, dPosX[nLoop], dPosY[nLoop]);
            }
            r /= n;
            if (r < FLT_EPSILON)
            {
                return false;
            }
            // 全頂点が平均半径の1%以内
            for (int nLoop = 0; nLoop < n; nLoop++)
            {
                // Each vertex must lie within 1% of the mean radius, e.g. 9.9 to 10.1 for r=10. On
                // any failure the ref outputs are left unchanged, so a regular octagon of radius
                // 10 gives centre (0,0) and r=10, while a square returns false.
                if (Math.Abs(MtDist(cx, cy, dPosX[nLoop], dPosY[nLoop]) - r) > r * 0.01)
                {
                    return false;
                }
            }
            dCx = cx;
            dCy = cy;
            dR = r;
            return true;
        }
    }
}

/*
 * Splits a closed outline into triangles by ear clipping and draws each triangle as a closed
 * polygon element. CreateTriangleElms takes a named group and either uses its first polygon
 * element or stitches its line and arc elements into a temporary polygon. It passes that element
 * number to CreateTriangle, which reads the points, deletes the source element and calls
 * GetPolyToTriangle. That routine rests on the side-of-line test in GetPointSideLine, used
 * directly by PointInTriangle and through the proper-crossing checks in IsCrossLineToLine and
 * IsCrossLineToPoly. Drawing attributes changed while the triangles are added are saved with
 * PushAttr and restored with PopAttr.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// Create Triangle
    /// </summary>
    internal class CreateTriangleFunc
    {
        #region CreateTriangle
        /// <summary>
        /// 時計回り判定. 結果が0の場合は座標列外周無し
        /// </summary>
        /// <param name="nPoint">[I] Array size</param>
        /// <param name="dPolyX">[I] Poly point x value array</param>
        /// <param name="dPolyY">[I] Poly point y value array</param>
        /// <returns></returns>
        private static int GetLoopWise(int nPoint, double[] dPolyX, double[] dPolyY)
        {
            // Uses the vertex with the smallest x, and the smallest y among x values within 1e-5.
            // That extreme vertex is convex, so the turn there gives the winding of the whole
            // loop. A positive turn (counterclockwise with y up) returns -1. Anything else returns
            // 1, including a zero cross product. Fewer than three points return 0.
            int lRet = 0;
            int lMin = 0;
            int i = 0;
            int lBefore = 0;
            int lNext = 0;
            double[] dAy = new double[2];
            double[] dBy = new double[2];
            double da = 0;


            lRet = 0;
            if (nPoint > 2)
            {
                lMin = 0;
                for (i = 1; i < nPoint; i++)
                {
                    if (dPolyX[lMin] > dPolyX[i])
                        lMin = i;
                    else if (Math.Abs(dPolyX[lMin] - dPolyX[i]) < 0.00001d && dPolyY[lMin] > dPolyY[i])
                        lMin = i;
                }

                // Neighbours wrap around the array ends, so the first and last points count as
                // adjacent.
                lBefore = lMin - 1;
                if (lBefore < 0)
                    lBefore = nPoint - 1;
                lNext = lMin + 1;
                if (lNext >= nPoint)
                    lNext = 0;
                dAy[0] = dPolyX[lMin] - dPolyX[lBefore];
                dAy[1] = dPolyY[lMin] - dPolyY[lBefore];
                dBy[0] = dPolyX[lNext] - dPolyX[lMin];
                dBy[1] = dPolyY[lNext] - dPolyY[lMin];
                // Example: square (0,0),(1,0),(1,1),(0,1) gives lMin 0, dAy=(0,-1), dBy=(1,0) and
                // da=0*0-(-1*1)=1, which is positive, so the result is -1.
                da = dAy[0] * dBy[1] - dAy[1] * dBy[0];
                if (da > 0)
                    lRet = -1;
                else
                    lRet = 1;
            }
            return lRet;
        }

        private static double dMin(double dValue1, double dValue2)
        {
            if (dValue1 <= dValue2) return dValue1;
            else return dValue2;
        }

        private static double dMax(double dValue1, double dValue2)
        {
            if (dValue1 >= dValue2) return dValue1;
            else return dValue2;
        }

        /// <summary>
        /// 座標が三角形内かを判定
        /// </summary>
        /// <param name="dX">[I] Point X value</param>
        /// <param name="dY">[I] Point Y value</param>
        /// <param name="dXAry">[I] Array X value(Size 3)</param>
        /// <param name="dYAry">[I] Array Y value(Size 3)</param>
        /// <returns>1 - 内側, -1 - 辺上, 0 - 外側</returns>
        private static int PointInTriangle(double dX, double dY, double[] dXAry, double[] dYAry)
        {
            int lRet = 0;
            int a = 0;
            int b = 0;
            int c = 0;
            double[] dLine = new double[4];

            dLine[0] = dXAry[0];
            dLine[1] = dYAry[0];
            dLine[2] = dXAry[1];
            dLine[3] = dYAry[1];
            a = GetPointSideLine(dX, dY, dLine);

            dLine[0] = dXAry[1];
            dLine[1] = dYAry[1];
            dLine[2] = dXAry[2];
            dLine[3] = dYAry[2];
            b = GetPointSideLine(dX, dY, dLine);

            dLine[0] = dXAry[2];
            dLine[1] = dYAry[2];
            dLine[2] = dXAry[0];
            dLine[3] = dYAry[0];
            c = GetPointSideLine(dX, dY, dLine);

            // Strictly equal signs on all three directed edges mean inside, whichever way the
            // corners are ordered. All non-negative or all non-positive with some zero means the
            // point is on an edge or a corner. A point for which all three tests give 0, as on the
            // line of a collinear triangle, also yields -1. Mixed signs mean outside.
            if (0 < a && 0 < b && 0 < c)
                lRet = 1;
            else if (0 > a && 0 > b && 0 > c)
                lRet = 1;
            else if (0 <= a && 0 <= b && 0 <= c)
                lRet = -1;
            else if (0 >= a && 0 >= b && 0 >= c)
                lRet = -1;
            else
                lRet = 0;

            return lRet;
        }
        private static int GetPointSideLine(double dX, double dY, double[] dLine)
        {
            int lRet = 0;
            double dBunbo = 0;

            // dBunbo is twice the signed area of the triangle (point, start, end). It is positive
            // when the point lies left of the directed line from (dLine[0],dLine[1]) to
            // (dLine[2],dLine[3]) with y up. Example: for line (0,0)→(1,0) and point (0,1), the
            // sum is 0 + 0*(0-1) + 1*(1-0) = 1, so the result is 1.
            dBunbo = dX * (dLine[1] - dLine[3]) + dLine[0] * (dLine[3] - dY) +dLine[2] * (dY - dLine[1]);

            // The 1e-4 tolerance applies to this area value, not to a distance, so how near a
            // point must be to count as on the line depends on the segment length.
            if (Math.Abs(dBunbo) < 0.0001d)
                lRet = 0;
            else if (dBunbo > 0)
                lRet = 1;
            else
                lRet = -1;

            return lRet;
        }

        /// <summary>
        /// 線分が、線分を跨がっているか判定 1 - 交差, 0 - 未交差
        /// </summary>
        /// <param name="dLine1">[I] Array size - 4</param>
        /// <param name="dLine2">[I] Array size - 4</param>
        /// <returns></returns>
        private static bool IsStradleLine(double[] dLine1, double[] dLine2)
        {
            int a = 0;
            int b = 0;
            bool lRet = false;


            a = GetPointSideLine(dLine1[0], dLine1[1], dLine2);
            b = GetPointSideLine(dLine1[2], dLine1[3], dLine2);

            // True only when the two ends of dLine1 lie strictly on opposite sides of the infinite
            // line through dLine2. An end on that line gives side 0 and a product of 0, so
            // touching does not count.
            if (a * b < 0)
                lRet = true;
            else
                lRet = false;

            return lRet;
        }
        /// <summary>
        /// 線分交差判定 1 - 交差, 0 - 未交差
        /// </summary>
        /// <param name="dLine1">[I] Array size - 4</param>
        /// <param name="dLine2">[I] Array size - 4</param>
        /// <returns></returns>
        public static bool IsCrossLineToLine(double[] dLine1, double[] dLine2)
        {
            bool lRet = false;

            // Bounding-box rejection: if the x or y extents of the two segments do not overlap,
            // they cannot meet, so the side tests are skipped.
            if (dMin(dLine1[0], dLine1[2]) > dMax(dLine2[0], dLine2[2]))
                return false;

            if (dMin(dLine1[1], dLine1[3]) > dMax(dLine2[1], dLine2[3]))
                return false;

            if (dMin(dLine2[0], dLine2[2]) > dMax(dLine1[0], dLine1[2]))
                return false;

            if (dMin(dLine2[1], dLine2[3]) > dMax(dLine1[1], dLine1[3]))
                return false;

            lRet = false;
            // Each segment must straddle the other, so only proper crossings return true. Shared
            // endpoints, T-contacts and collinear overlaps give false. GetPolyToTriangle depends
            // on this, because its diagonals always share endpoints with polygon edges.
            if ( IsStradleLine(dLine1, dLine2) && IsStradleLine(dLine2, dLine1) )
                lRet = true;
            else
                lRet = false;

            return lRet;
        }

        /// <summary>
        /// 線分が座標列を横切っているか判定
        /// </summary>
        /// <param name="dX1">[I] Start position x value</param>
        /// <param name="dY1">[I] Start position y value</param>
        /// <param name="dX2">[I] End position x value</param>
        /// <param name="dY2">[I] End position y value</param>
        /// <param name="nPoint">[I] Point count</param>
        /// <param name="dPolyX">[I] Poly point x value array</param>
        /// <param name="dPolyY">[I] Poly point y value array</param>
        /// <returns>res : true - yes, false - no</returns>
        public static bool IsCrossLineToPoly(double dX1, double dY1, double dX2, double dY2,
                               int nPoint, double[] dPolyX, double[] dPolyY)
        {
            bool lRet = false;
            int i = 0;
            double[] dLine1 = new double[4];
            double[] dLine2 = new double[4];

            dLine1[0] = dX1;
            dLine1[1] = dY1;
            dLine1[2] = dX2;
            dLine1[3] = dY2;

            lRet = false;
            // Tests every edge, including the closing edge from the last point back to the first
            // through the modulo. It stops at the first proper crossing, and nPoint 0 yields
            // false.
            for (i = 0; i < nPoint; i++)
            {
                dLine2[0] = dPolyX[i];
                dLine2[1] = dPolyY[i];
                dLine2[2] = dPolyX[(i + 1) % nPoint];
                dLine2[3] = dPolyY[(i + 1) % nPoint];
                if (CreateTriangleFunc.IsCrossLineToLine(dLine1, dLine2))
                {
                    lRet = true;
                    break;
                }
            }

            return lRet;
        }

        /// <summary>
        /// 三角形の左下から高さと底辺を求める
        /// </summary>
        /// <param name="dXAry">[I] Array X value(Size 3)</param>
        /// <param name="dYAry">[I] Array Y value(Size 3)</param>
        /// <param name="dBLine">[O] Base line position</param>
        /// <param name="dHLine">[O] Height line position</param>
        /// <param name="dBLength">[O] Base size</param>
        /// <param name="dHLength">[O] Height size</param>
        public static bool GetTriangleSize(double[] dXAry, double[] dYAry, double[] dBLine, double[] dHLine, ref double dBLength, ref double dHLength)
        {
            int i = 0;
            int j = 0;
            int k = 0;
            int lIndex = -1;
            double da = 0;
            double db = 0;
            double dLength = 0;
            double dMaxRectSize = 0;
            double[] dAVec = new double[2];
            double[] dBVec = new double[2];
            double[] dHVec = new double[2];

            // The base is the edge with the largest Manhattan length |dx|+|dy|. Ties keep the
            // earlier edge because the comparison is strict. The base runs from vertex lIndex to
            // j, and the third vertex k is the apex.
            for (i = 0; i < 3; i++)
            {
                j = (i + 1) % 3;
                dMaxRectSize = Math.Abs(dXAry[j] - dXAry[i]) + Math.Abs(dYAry[j] - dYAry[i]);
                if (lIndex < 0 || dLength < dMaxRectSize)
                {
                    lIndex = i;
                    dLength = dMaxRectSize;
                }
            }

            j = (lIndex + 1) % 3;
            dBLine[0] = dXAry[lIndex];
            dBLine[1] = dYAry[lIndex];
            dBLine[2] = dXAry[j];
            dBLine[3] = dYAry[j];
            da = dXAry[j] - dXAry[lIndex];
            db = dYAry[j] - dYAry[lIndex];
            // If all three vertices coincide, dBLength is 0 and the divisions below give NaN or
            // infinity, yet the method still returns true.
            dBLength = Math.Sqrt(da * da + db * db);
            dAVec[0] = dXAry[j] - dXAry[lIndex];
            dAVec[1] = dYAry[j] - dYAry[lIndex];
            k = (j + 1) % 3;
            dBVec[0] = dXAry[k] - dXAry[j];
            dBVec[1] = dYAry[k] - dYAry[j];
            // This is the cross product of the base direction and the edge j→k, twice the signed
            // area. Its absolute value divided by dBLength is the height, and its sign tells which
            // side of the base the apex lies on.
            dLength = dAVec[0] * dBVec[1] - dAVec[1] * dBVec[0];

            dHVec = new double[2];
            dAVec[0] = dAVec[0] / dBLength;
            dAVec[1] = dAVec[1] / dBLength;
            // The unit normal points from the apex toward the base. For a negative cross product
            // the apex lies right of the base and (-ay, ax) is used; otherwise (ay, -ax) is used.
            // dHLine therefore runs from the apex to the foot of the perpendicular. Example:
            // (0,0),(4,0),(0,3) picks base (4,0)→(0,3) with length 5 and cross product 12. That
            // gives height 2.4 and dHLine (0,0)→(1.44,1.92).
            if (dLength < 0)
            {
                dHVec[0] = -dAVec[1];
                dHVec[1] = dAVec[0];
            }
            else
            {
                dHVec[0] = dAVec[1];
                dHVec[1] = -dAVec[0];
            }
            dLength = Math.Abs(dLength) / dBLength;
            dHLength = dLength;

            dHLine[0] = dXAry[k];
            dHLine[1] = dYAry[k];
            dHLine[2] = dXAry[k] + dHVec[0] * dLength;
            dHLine[3] = dYAry[k] + dHVec[1] * dLength;
            return true;
        }
        #endregion
        #region Create Trianlg Func
        public static int GetPolyToTriangle(DrawObjController DrawObjCtrl, int nPoint, double[] dPolyX, double[] dPolyY,
                                                                                            ref double[] dXAry,
                                                                                            ref double[] dYAry)
        {
            int nRet = 0;
            int i = 0;
            int j = 0;
            int k = 0;
            int l = 0;
            int counts = 0;
            double temp = 0;
            double[] l1 = new double[2];
            double[] l2 = new double[2];
            List<double> xx = new List<double>();
            List<double> yy = new List<double>();
            bool IsRightRotate = CommonFunc.IsRightRotatePoly(DrawObjCtrl, dPolyX.Length, dPolyX, dPolyY);

            // The points are copied, so the caller's arrays are never changed, and reversed when
            // IsRightRotatePoly returns false. The ear test below accepts only negative turns, so
            // it depends on this step to set the vertex order.
            counts = nPoint;
            if (!IsRightRotate)
            {
                for (i = 0; i < counts; i++)
                {
                    xx.Add(dPolyX[counts - i - 1]);
                    yy.Add(dPolyY[counts - i - 1]);
                }
            }
            else
            {
                for (i = 0; i < counts; i++)
                {
                    xx.Add(dPolyX[i]);
                    yy.Add(dPolyY[i]);
                }
            }
            double[] dpolyx = xx.ToArray();
            double[] dpolyy = yy.ToArray();
            // A closing point equal to the first within 1e-5 is dropped so the first vertex is not
            // present twice. This check reads element 0, so nPoint must be at least 1.
            if ((Math.Abs(dpolyx[0] - dpolyx[counts - 1]) < 0.00001) && (Math.Abs(dpolyy[0] - dpolyy[counts - 1]) < 0.00001))
                counts = counts - 1;
            List<double> txx = new List<double>();
            List<double> tyy = new List<double>();
            // Each pass scans every vertex triple (i, i+1, i+2), cuts off the first ear found and
            // removes its middle vertex. When a pass finds no ear, counts is set to 0 and the loop
            // ends. Triangles already produced are kept, so an outline that cannot be fully split
            // returns fewer than n-2 triangles for n vertices.
            while ( counts >= 3)
            {
                int pass = 0;
                // degenerateTriangles collects the start index of every ear found in this pass,
                // but only the first entry is cut below.
                List<int> degenerateTriangles = new List<int>();
                pass = 0;
                for (i = 0; i < counts; i++)
                {
                    j = (i + 1) % counts;
                    k = (i + 2) % counts;
                    l1[0] = dpolyx[j] - dpolyx[i];
                    l1[1] = dpolyy[j] - dpolyy[i];

                    l2[0] = dpolyx[k] - dpolyx[j];
                    l2[1] = dpolyy[k] - dpolyy[j];
                    // Both edges are normalised, so the turn tolerance compares the sine of the
                    // turn angle whatever the edge lengths. An edge no longer than 1e-5 is left
                    // unscaled.
                    double mag = Math.Sqrt(l1[0] * l1[0] + l1[1] * l1[1]);
                    if (mag > 0.00001)
                    {
                        l1[0] /= mag;
                        l1[1] /= mag;
                    }

                    mag = Math.Sqrt(l2[0] * l2[0] + l2[1] * l2[1]);
                    if (mag > 0.00001)
                    {
                        l2[0] /= mag;
                        l2[1] /= mag;
                    }
                    temp = l1[0] * l2[1] - l1[1] * l2[0];
                    // temp < 1e-5 together with |temp| > 1e-5 amounts to temp < -1e-5. Only a
                    // clear turn with a negative cross product (a right turn with y up) qualifies,
                    // so straight and opposite turns are skipped. The diagonal i→k must also not
                    // properly cross any edge.
                    if ((temp < 0.00001 &&  Math.Abs(temp) > 0.00001) && 
                        !(IsCrossLineToPoly(dpolyx[i], dpolyy[i], dpolyx[k], dpolyy[k], counts, dpolyx, dpolyy)))
                    {
                        bool f = false;
                        double[] px = new double[3];
                        double[] py = new double[3];
                        px[0] = dpolyx[i];
                        py[0] = dpolyy[i];

                        px[1] = dpolyx[j];
                        py[1] = dpolyy[j];

                        px[2] = dpolyx[k];
                        py[2] = dpolyy[k];
                        // The candidate is rejected if any remaining vertex lies strictly inside
                        // it. Points on its edges, including its own three corners (which return
                        // -1), do not block it.
                        for (l = 0; l < counts; l++)
                        {
                            if ( PointInTriangle(dpolyx[l], dpolyy[l], px, py) == 1)
                            {
                                f = true;
                                break;
                            }
                        }
                        if (f == false)
                        {
                            degenerateTriangles.Add(i);
                            pass++;
                        }
                    }
                }
                if (pass > 0 )
                {

                    // The three corners go out in order, so triangle t occupies entries 3t, 3t+1
                    // and 3t+2 of the output arrays.
                    i = degenerateTriangles[0];
                    txx.Add(dpolyx[i]);
                    tyy.Add(dpolyy[i]);

                    txx.Add(dpolyx[(i + 1) % counts]);
                    tyy.Add(dpolyy[(i + 1) % counts]);

                    txx.Add(dpolyx[(i + 2) % counts]);
                    tyy.Add(dpolyy[(i + 2) % counts]);
                    nRet = nRet + 1;
                    // Removes the middle vertex j by shifting later points left. When i is the
                    // last index, j wraps to 0 and the shift starts at 0. Example: square 0,1,2,3
                    // with an ear at i=0 emits (0,1,2) and drops vertex 1. The next pass on 0,2,3
                    // emits the second triangle, so the method returns 2.
                    i = (i + 1) % counts;
                    for (l = i;  l < counts - 1; l++)
                    {
                        dpolyx[l] = dpolyx[l + 1];
                        dpolyy[l] = dpolyy[l + 1];
                    }
                    counts = counts - 1;
                }
                else
                    counts = 0;
            }
            // The output arrays are replaced with new ones holding three points per returned
            // triangle.
            dXAry = txx.ToArray();
            dYAry = tyy.ToArray();
            return nRet;
        }
        /// <summary>
        /// 指定座標列から三角形要素を作成
        /// </summary>
        /// <param name="lPoly">[I] 座標列要素N0</param>
        /// <param name="nTriangleCnt">[O] 三角形数</param>
        /// <param name="lTriangleElm">[O] 三角形要素出力配列</param>
        /// <returns>処理実施結果. true-座標列要素, false-座標列要素以外</returns>
        /// <remarks>
        /// 元の座標列要素を削除し、座標列を三角形に分割して
        /// 各三角形を閉じた座標列要素として作成する。
        /// </remarks>
        private static bool CreateTriangle(DrawObjController DrawObjCtrl, int lPoly, ref int nTriangleCnt, ref int[] lTriangleElm)
        {
            bool stRet = false;
            DrawElement lpoly = null;
            int npoint = 0;
            double[] dxAry = new double[256];
            double[] dyAry = new double[256];
            double[] dxAryT = null;
            double[] dyAryT = null;

            #region 処理
            // Only polygon elements are handled; for any other type the ref outputs stay untouched
            // and false is returned. For a polygon the result is true even when GetPolyData fails.
            // In that case nTriangleCnt is 0 and lTriangleElm keeps its old value.
            lpoly = DrawObjCtrl.DrawElement(lPoly);
            if (lpoly.Type == ELEMENT.TYPE_POLY)
            {
                int i = 0;
                nTriangleCnt = 0;
                // At most 201 points are read into the 256-slot buffers. The buffers are then
                // trimmed to npoint, because GetPolyToTriangle passes the array length to its
                // orientation check.
                if (lpoly.GetPolyData(ref npoint, 201, dxAry, dyAry))
                {
                    // Attributes are saved before the line colour and width are changed below, and
                    // PopAttr restores them once all triangles exist. The source polygon is
                    // deleted before the triangles are added, so lPoly must not be used
                    // afterwards.
                    DrawObjCtrl.PushAttr();
                    DrawObjCtrl.Delete(1, new int[] { lPoly });
                    List<double> xx = new List<double>();
                    List<double> yy = new List<double>();

                    for (i = 0; i < npoint; i++)
                    {
                        xx.Add(dxAry[i]);
                        yy.Add(dyAry[i]);
                    }
                    dxAry = xx.ToArray();
                    dyAry = yy.ToArray();

                    string slevel = "";
                    bool bdisp = false;
                    bool bdatadisp = false;
                    bool bprintdisp = false;
                    // Layer 200 is set to displayed, while its level name and its other two flags
                    // are written back as they were read.
                    DrawObjCtrl.GetLayerNoInfo(200, ref slevel, ref bdisp, ref bdatadisp, ref bprintdisp);
                    DrawObjCtrl.SetLayerNoInfo(200, slevel, true, bdatadisp, bprintdisp);
                    nTriangleCnt = CreateTriangleFunc.GetPolyToTriangle(DrawObjCtrl, npoint, dxAry, dyAry, ref dxAryT, ref dyAryT);
                    // 3角形要素の作成
                    lTriangleElm = new int[nTriangleCnt];
                    // Each triangle becomes a closed four-point polygon whose last point repeats
                    // the first. The returned element numbers fill lTriangleElm in triangle order.
                    dxAry = new double[4];
                    dyAry = new double[4];
                    for (i = 0; i < nTriangleCnt; i++)
                    {
                        dxAry[0] = dxAryT[i * 3 + 0];
                        dyAry[0] = dyAryT[i * 3 + 0];
                        dxAry[1] = dxAryT[i * 3 + 1];
                        dyAry[1] = dyAryT[i * 3 + 1];
                        dxAry[2] = dxAryT[i * 3 + 2];
                        dyAry[2] = dyAryT[i * 3 + 2];
                        dxAry[3] = dxAryT[i * 3 + 0];
                        dyAry[3] = dyAryT[i * 3 + 0];
                        // 線色設定
                        DrawObjCtrl.LineColor = 16;

                        // 線幅設定
                        DrawObjCtrl.LineWidth = 2;
                        lTriangleElm[i] = DrawObjCtrl.AddPoly(4, dxAry, dyAry);
                    }

                    DrawObjCtrl.PopAttr();
                }
                stRet = true;
            }
            #endregion
            return stRet;
        }
        /// <summary>
        /// 区画ポリゴンパスを引数で作成
        /// </summary>
        /// <param name="RoomGroup">Paths</param>
        /// <param name="nTriangleCnt">Count</param>
        /// <param name="lTriangleElm">(IN/OUT)Triangle</param>
        /// <returns></returns>
        public static bool CreateTriangleElms(DrawObjController DrawObjCtrl, string RoomGroup, ref int nTriangleCnt, ref int[] lTriangleElm, bool bGetArc = false)
        {
            bool bRet = false;
            bool bOriginalPoly = false;
            int i = 0;
            int counts = 0;
            int roomNo = 0;
            int l = 0;
            int[] roomNoDel = null;
            double temp = 0;
            double[] dRoomPos = new double[5];
            double[] dLine = new double[4];
            double[] dPolyX = null;
            double[] dPolyY = null;
            DrawElement dRoom = null;
            DrawElements dRoomLine = null;

            bOriginalPoly = false;
            roomNo = 0;
            // Takes the first polygon element in the group; roomNo staying 0 is read as "no
            // polygon found".
            dRoomLine = DrawObjCtrl.GroupElements(RoomGroup);
            for (i = 0; i < dRoomLine.Count; i++)
            {
                dRoom = dRoomLine[i];
                if (dRoom.Type == ELEMENT.TYPE_POLY)
                {
                    roomNo = dRoom.ElmNo;
                    break;
                }
            }
            // Without a polygon, line and arc elements are chained end to end, in group order,
            // into a temporary polygon. The first segment adds two points and each later one at
            // most one, so arrays of twice the element count are large enough.
            if (roomNo == 0)
            {
                counts = 0;
                dPolyX = new double[dRoomLine.Count * 2];
                dPolyY = new double[dRoomLine.Count * 2];
                l = 0;
                roomNoDel = new int[dRoomLine.Count];
                for (i = 0; i < dRoomLine.Count; i++)
                {
                    dRoom = dRoomLine[i];
                    if (dRoom.Type == ELEMENT.TYPE_LINE)
                        dRoom.GetLineData(ref dLine[0], ref dLine[1], ref dLine[2], ref dLine[3]);
                    else if (dRoom.Type == ELEMENT.TYPE_ARC)
                    {
                        // An arc contributes only the two points computed by GetAngPos, so it
                        // enters the outline as a straight chord. Its element number is kept in
                        // roomNoDel, and l counts these arcs.
                        dRoom.GetArcData(ref dRoomPos[0], ref dRoomPos[1], ref dRoomPos[2], ref dRoomPos[3], ref dRoomPos[4]);
                        DrawObjCtrl.GetAngPos(dRoomPos[0], dRoomPos[1], dRoomPos[3], dRoomPos[2], ref dLine[0], ref dLine[1]);
                        DrawObjCtrl.GetAngPos(dRoomPos[0], dRoomPos[1], dRoomPos[4], dRoomPos[2], ref dLine[2], ref dLine[3]);
                        roomNoDel[l] = dRoom.ElmNo;
                        l = l + 1;
                    }
                    else
                        continue;
                    if (counts == 0)
                    {
                        dPolyX[0] = dLine[0];
                        dPolyY[0] = dLine[1];
                        dPolyX[1] = dLine[2];
                        dPolyY[1] = dLine[3];
                        counts = counts + 2;
                    }
                    else
                    {
                        // A segment joins when either of its ends lies within distance 1 of the
                        // current last point, and its other end is appended. This links segments
                        // drawn in either direction.
                        if (DrawObjCtrl.Get2PDist(dPolyX[counts-1], dPolyY[counts-1], dLine[0], dLine[1]) < 1)
                        {
                            dPolyX[counts] = dLine[2];
                            dPolyY[counts] = dLine[3];
                        }
                        else if (DrawObjCtrl.Get2PDist(dPolyX[counts - 1], dPolyY[counts - 1], dLine[2], dLine[3]) < 1)
                        {
                            dPolyX[counts] = dLine[0];
                            dPolyY[counts] = dLine[1];
                        }
                        else
                        {
                            // While only the first segment is placed, its direction may be wrong,
                            // so its two points are swapped and the match is retried. The swap
                            // stays even if the retry fails. A segment that still does not touch
                            // is skipped and never revisited.
                            if (counts == 2)
                            {
                                temp = dPolyX[0];
                                dPolyX[0] = dPolyX[1];
                                dPolyX[1] = temp;
                                temp = dPolyY[0];
                                dPolyY[0] = dPolyY[1];
                                dPolyY[1] = temp;
                            }
                            if (DrawObjCtrl.Get2PDist(dPolyX[counts - 1], dPolyY[counts - 1], dLine[0], dLine[1]) < 1)
                            {
                                dPolyX[counts] = dLine[2];
                                dPolyY[counts] = dLine[3];
                            }
                            else if (DrawObjCtrl.Get2PDist(dPolyX[counts - 1], dPolyY[counts - 1], dLine[2], dLine[3]) < 1)
                            {
                                dPolyX[counts] = dLine[0];
                                dPolyY[counts] = dLine[1];
                            }
                            else
                                continue;
                        }
                        counts = counts + 1;
                    }
                }
                // The stitched outline is added as a new polygon element, and bOriginalPoly marks
                // it as created here.
                roomNo = DrawObjCtrl.AddPoly(counts, dPolyX, dPolyY);
                bOriginalPoly = true;
            }
            // CreateTriangle deletes the polygon it splits, whether it came from the group or was
            // built above.
            CreateTriangleFunc.CreateTriangle(DrawObjCtrl, roomNo, ref nTriangleCnt, ref lTriangleElm);
            if (bOriginalPoly)
            {
                DrawObjCtrl.Delete(1, new int[] { roomNo });
            }
            // With bGetArc, the element numbers of the arcs used above are appended after the
            // triangles, and nTriangleCnt counts them too. When the group had a polygon, l is
            // still 0 and nothing is appended.
            if (bGetArc)
            {
                List<int> list = new List<int>(lTriangleElm);
                for (i = 0; i < l; i++)
                {
                    list.Add(roomNoDel[i]);
                    nTriangleCnt++;
                }
                lTriangleElm = list.ToArray();
            }
            // Returns true on every path that reaches here, whatever the steps above produced.
            bRet = true;
            return bRet;
        }
        #endregion
    }
}

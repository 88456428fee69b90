/*
 * Finds a single 2D outline for a set of 3D faces: GetOutlinePoly keeps the flat faces in the
 * lower half of the Z range, starts from the largest one and folds in each face that IsConnectPoly
 * says shares an edge stretch with it, then tidies the result with GetUniquePointAry. The geometry
 * work goes through the shared _cadBuilder and CADCalc helpers. The remaining methods build one
 * CSV row from a boundary polygon and a slab, find the slabs and walls whose footprints overlap a
 * covering, and test an IFC wall's name, material names and property values against PropertyIni's
 * IsPertition rules.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZENSARA
{
    public partial class Elements
    {
        /// <summary>
        /// Returns true when some edge of pointAry1 and some edge of pointAry2 meet at two or more
        /// distinct points, so touching at a single corner is not enough. pointAry1 is read as a
        /// closed point list whose last point repeats the first, so its edges run i to i+1.
        /// pointAry2 is closed implicitly by wrapping the last vertex back to index 0. Any
        /// exception is written to the console, and the result found so far is returned.
        /// </summary>
        private bool IsConnectPoly(Point[] pointAry1, Point[] pointAry2)
        {
            bool ret = false;
            try {
                // The !ret test stops the outer loop once the inner loop has found a connection
                // and broken out.
                for (int i = 0; i < pointAry1.Length - 1 && !ret; i++) {
                    for (int j = 0; j < pointAry2.Length; j++) {
                        int next = j + 1;
                        // Wraps the final vertex to vertex 0 so the closing edge of pointAry2 is
                        // tested even though that array does not repeat its first point.
                        if (next >= pointAry2.Length) next = 0;

                        int hitCount = 0;
                        // Six slots are enough because checkAry has six rows, and each row adds at
                        // most one hit.
                        double[] hitXAry = new double[6];
                        double[] hitYAry = new double[6];

                        // Edge midpoints catch the case where one edge lies wholly inside the
                        // other. In that case the longer edge's endpoints touch nothing, while the
                        // shorter edge's midpoint still lands on the longer edge.
                        double midX2 = (pointAry2[j].X + pointAry2[next].X) / 2;
                        double midY2 = (pointAry2[j].Y + pointAry2[next].Y) / 2;
                        double midX1 = (pointAry1[i].X + pointAry1[i + 1].X) / 2;
                        double midY1 = (pointAry1[i].Y + pointAry1[i + 1].Y) / 2;

                        // line start X, line start Y, line end X, line end Y, point X, point Y
                        double[,] checkAry = new double[,] {
                            { pointAry1[i].X, pointAry1[i].Y, pointAry1[i + 1].X, pointAry1[i + 1].Y, pointAry2[j].X, pointAry2[j].Y },
                            { pointAry1[i].X, pointAry1[i].Y, pointAry1[i + 1].X, pointAry1[i + 1].Y, pointAry2[next].X, pointAry2[next].Y },
                            { pointAry2[j].X, pointAry2[j].Y, pointAry2[next].X, pointAry2[next].Y, pointAry1[i].X, pointAry1[i].Y },
                            { pointAry2[j].X, pointAry2[j].Y, pointAry2[next].X, pointAry2[next].Y, pointAry1[i + 1].X, pointAry1[i + 1].Y },
                            { pointAry1[i].X, pointAry1[i].Y, pointAry1[i + 1].X, pointAry1[i + 1].Y, midX2, midY2 },
                            { pointAry2[j].X, pointAry2[j].Y, pointAry2[next].X, pointAry2[next].Y, midX1, midY1 }
                        };

                        double onX = 0;
                        double onY = 0;
                        for (int k = 0; k < checkAry.GetLength(0); k++) {
                            int onRet = _cadBuilder.GetOnPoint(
                                checkAry[k, 0], checkAry[k, 1], checkAry[k, 2], checkAry[k, 3],
                                checkAry[k, 4], checkAry[k, 5], ref onX, ref onY);
                            // A row counts as a hit only when GetOnPoint returns 0 and the point
                            // it gives back is within 0.1 of the tested point. For edges
                            // (0,0)-(100,0) and (50,0)-(150,0), the tested points (50,0) and
                            // (100,0) both qualify, giving two distinct hits.
                            if (onRet == 0 && _cadBuilder.Get2PDist(checkAry[k, 4], checkAry[k, 5], onX, onY) < 0.1)
                            {
                                bool isExist = false;
                                for (int h = 0; h < hitCount; h++) {
                                    // Hits closer than 0.1 on both axes are merged, so shared
                                    // endpoints found by several rows count once. Without this, a
                                    // single shared corner would reach two hits.
                                    if (Math.Abs(onX - hitXAry[h]) < 0.1 && Math.Abs(onY - hitYAry[h]) < 0.1)
                                    {
                                        isExist = true;
                                        break;
                                    }
                                }
                                if (!isExist)
                                {
                                    hitXAry[hitCount] = onX;
                                    hitYAry[hitCount] = onY;
                                    hitCount++;
                                }
                            }
                        }

                        if (hitCount >= 2)
                        {
                            ret = true;
                            break;
                        }
                    }
                }
            }catch (Exception ex) { Console.WriteLine(ex.Message); }
            return ret;
        }

        /// <summary>
        /// Builds the outline by choosing bottom faces, sorting them by area and merging connected
        /// ones into the largest. It returns null when no face qualifies as bottom or when an
        /// exception is caught and printed.
        /// </summary>
        private PolyPoints GetOutlinePoly(List<PolyPoints> polyPointsAry)
        {
            PolyPoints retPoly = null;
            try {
                // The first point seen seeds both minZ and maxZ, so the range never includes a 0
                // that is not in the data.
                double minZ = 0;
                double maxZ = 0;
                for (int i = 0; i < polyPointsAry.Count(); i++) {
                    for (int j = 0; j < polyPointsAry[i].PointAry.Length; j++) {
                        double z = polyPointsAry[i].PointAry[j].Z;
                        if (i == 0 && j == 0)
                        {
                            minZ = z;
                            maxZ = z;
                        }else
                        {
                            if (minZ > z) minZ = z;
                            if (maxZ < z) maxZ = z;
                        }
                    }
                }

                // A face counts as bottom only if every point is at or below the midpoint of the
                // overall Z range and within 0.1 of its own first point's Z. With minZ 0 and maxZ
                // 3000, a face lying flat at Z 0 qualifies, but a wall face running from 0 to 3000
                // does not.
                List<int> bottomIndexAry = new List<int>();
                for (int i = 0; i < polyPointsAry.Count(); i++) {
                    bool isBottom = true;
                    for (int j = 0; j < polyPointsAry[i].PointAry.Length; j++) {
                        if (polyPointsAry[i].PointAry[j].Z > (minZ + maxZ) / 2)
                        {
                            isBottom = false;
                            break;
                        }
                        if (Math.Abs(polyPointsAry[i].PointAry[0].Z - polyPointsAry[i].PointAry[j].Z) > 0.1)
                        {
                            isBottom = false;
                            break;
                        }
                    }
                    if (isBottom) bottomIndexAry.Add(i);
                }

                double[] areaAry = new double[bottomIndexAry.Count()];
                for (int i = 0; i < bottomIndexAry.Count(); i++) {
                    int pointCount = polyPointsAry[bottomIndexAry[i]].PointAry.Length;
                    double[] xAry = new double[pointCount];
                    double[] yAry = new double[pointCount];
                    for (int j = 0; j < pointCount; j++) {
                        xAry[j] = polyPointsAry[bottomIndexAry[i]].PointAry[j].X;
                        yAry[j] = polyPointsAry[bottomIndexAry[i]].PointAry[j].Y;
                    }
                    double subValue = 0;
                    // GetAreaSize fills the area slot in place. The second output, subValue, is
                    // never read.
                    _cadBuilder.GetAreaSizePoly((short)pointCount, xAry, yAry, ref areaAry[i], ref subValue);
                }

                // Exchange sort into descending area that swaps areaAry and bottomIndexAry
                // together, so index 0 ends up as the largest bottom face and seeds the outline.
                for (int i = 0; i < bottomIndexAry.Count() - 1; i++) {
                    for (int j = i + 1; j < bottomIndexAry.Count(); j++) {
                        if (areaAry[i] < areaAry[j])
                        {
                            double tempArea = areaAry[i];
                            areaAry[i] = areaAry[j];
                            areaAry[j] = tempArea;
                            int tempIndex = bottomIndexAry[i];
                            bottomIndexAry[i] = bottomIndexAry[j];
                            bottomIndexAry[j] = tempIndex;
                        }
                    }
                }

                int bottomCount = bottomIndexAry.Count();
                if (bottomCount > 0)
                {
                    int[] usedAry = new int[bottomCount];
                    PolyPoints outlinePoly = new PolyPoints();
                    int firstCount = polyPointsAry[bottomIndexAry[0]].PointAry.Length;
                    // Copies the largest face and repeats its first point at the end. This closed
                    // form is what IsConnectPoly expects for its first argument and what is passed
                    // as count1 below.
                    outlinePoly.PointAry = new Point[firstCount + 1];
                    for (int i = 0; i < firstCount; i++) {
                        outlinePoly.PointAry[i] = polyPointsAry[bottomIndexAry[0]].PointAry[i];
                    }
                    outlinePoly.PointAry[firstCount] = outlinePoly.PointAry[0];
                    usedAry[0] = 1;
                    retPoly = outlinePoly;

                    // Every merge breaks out of the for loop with isMerged still true, so the scan
                    // restarts against the new outline. The while loop ends only after a full pass
                    // merges nothing. Faces merged earlier stay marked in usedAry.
                    bool isMerged = true;
                    while (isMerged)
                    {
                        isMerged = false;
                        for (int k = 0; k < bottomCount; k++) {
                            if (usedAry[k] != 0) continue;

                            int polyIndex = bottomIndexAry[k];
                            if (!IsConnectPoly(outlinePoly.PointAry, polyPointsAry[polyIndex].PointAry)) continue;

                            isMerged = true;
                            // The face is marked used before the combine is tried. If
                            // GetBoolPolyLine fails or returns an open result, the break keeps the
                            // old outline and that face is not offered again.
                            usedAry[k] = 1;

                            short count1 = (short)outlinePoly.PointAry.Length;
                            short[] arcAry1 = new short[count1];
                            double[] xAry1 = new double[count1];
                            double[] yAry1 = new double[count1];
                            for (int i = 0; i < count1; i++) {
                                arcAry1[i] = 0;
                                xAry1[i] = outlinePoly.PointAry[i].X;
                                yAry1[i] = outlinePoly.PointAry[i].Y;
                            }

                            // The second face is closed here by appending its first point, to
                            // match the closed first outline.
                            short count2 = (short)(polyPointsAry[polyIndex].PointAry.Length + 1);
                            short[] arcAry2 = new short[count2];
                            double[] xAry2 = new double[count2];
                            double[] yAry2 = new double[count2];
                            for (int i = 0; i < count2 - 1; i++) {
                                arcAry2[i] = 0;
                                xAry2[i] = polyPointsAry[polyIndex].PointAry[i].X;
                                yAry2[i] = polyPointsAry[polyIndex].PointAry[i].Y;
                            }
                            arcAry2[count2 - 1] = 0;
                            xAry2[count2 - 1] = polyPointsAry[polyIndex].PointAry[0].X;
                            yAry2[count2 - 1] = polyPointsAry[polyIndex].PointAry[0].Y;

                            short resultCount = 0;
                            // The result buffers are sized at twice the combined input point
                            // count. This value is passed as the capacity limit, and the boxed
                            // arrays come back through the ref object parameters.
                            short maxCount = (short)((count1 + count2) * 2);
                            object resultNoObj = new short[maxCount];
                            object resultArcObj = new short[maxCount];
                            object resultXObj = new double[maxCount];
                            object resultYObj = new double[maxCount];
                            if (!_cadBuilder.GetBoolPolyLine(2, count1, arcAry1, xAry1, yAry1, count2, arcAry2, xAry2, yAry2,
                                ref resultCount, maxCount, ref resultNoObj, ref resultArcObj, ref resultXObj, ref resultYObj))
                            {
                                break;
                            }

                            short[] resultNoAry = (short[])resultNoObj;
                            double[] resultXAry = (double[])resultXObj;
                            double[] resultYAry = (double[])resultYObj;

                            if (resultCount > 0)
                            {
                                // A result whose first and last points differ by more than 0.01 on
                                // either axis is not closed. It is treated like an empty result,
                                // so the break leaves the outline unchanged.
                                if (Math.Abs(resultXAry[0] - resultXAry[resultCount - 1]) > 0.01 || Math.Abs(resultYAry[0] - resultYAry[resultCount - 1]) > 0.01)
                                {
                                    resultCount = 0;
                                }
                            }
                            if (resultCount <= 0) break;

                            // Splits the flat result into loops. Consecutive points that share a
                            // resultNoAry value form one loop, and each loop is stored at Z = minZ
                            // with Arc 0.
                            List<PolyPoints> loopAry = new List<PolyPoints>();
                            int currentNo = -1;
                            List<double> loopXAry = new List<double>();
                            List<double> loopYAry = new List<double>();
                            for (int p = 0; p < resultCount; p++) {
                                // When the loop number changes, the points gathered so far are
                                // flushed as a finished loop before collection starts again.
                                if (currentNo != resultNoAry[p])
                                {
                                    currentNo = resultNoAry[p];
                                    if (loopXAry.Count() > 0)
                                    {
                                        PolyPoints loopPoly = new PolyPoints();
                                        loopPoly.PointAry = new Point[loopXAry.Count()];
                                        for (int q = 0; q < loopXAry.Count(); q++) {
                                            loopPoly.PointAry[q] = new Point();
                                            loopPoly.PointAry[q].X = loopXAry[q];
                                            loopPoly.PointAry[q].Y = loopYAry[q];
                                            loopPoly.PointAry[q].Z = minZ;
                                            loopPoly.PointAry[q].Arc = 0;
                                        }
                                        loopAry.Add(loopPoly);
                                    }
                                    loopXAry.Clear();
                                    loopYAry.Clear();
                                }
                                loopXAry.Add(resultXAry[p]);
                                loopYAry.Add(resultYAry[p]);

                                if (p > 0)
                                {
                                    // Looks ahead, starting two points on and stopping before the
                                    // final closing point, for a later point within 0.1 of point
                                    // p. That marks a pinch where the path revisits a spot. Points
                                    // p through r are copied out as their own sub-loop.
                                    for (int r = p + 2; r < resultCount - 1; r++) {
                                        if (Math.Abs(resultXAry[p] - resultXAry[r]) < 0.1 && Math.Abs(resultYAry[p] - resultYAry[r]) < 0.1)
                                        {
                                            PolyPoints subPoly = new PolyPoints();
                                            subPoly.PointAry = new Point[r - p + 1];
                                            for (int q = 0; q < r - p + 1; q++) {
                                                subPoly.PointAry[q] = new Point();
                                                subPoly.PointAry[q].X = resultXAry[p + q];
                                                subPoly.PointAry[q].Y = resultYAry[p + q];
                                                subPoly.PointAry[q].Z = minZ;
                                                subPoly.PointAry[q].Arc = 0;
                                            }
                                            loopAry.Add(subPoly);
                                            // Setting p to r - 1 makes the for increment resume at
                                            // r, so the points between p and r are left out of the
                                            // current loop. Points p and r both stay in it, and
                                            // GetUniquePointAry later drops that consecutive
                                            // duplicate.
                                            p = r - 1;
                                            break;
                                        }
                                    }
                                }
                            }

                            // Flushes the last loop, which has no following change of number to
                            // trigger it. Because resultCount is positive here, loopAry always has
                            // at least one entry.
                            if (loopXAry.Count() > 0)
                            {
                                PolyPoints lastPoly = new PolyPoints();
                                lastPoly.PointAry = new Point[loopXAry.Count()];
                                for (int q = 0; q < loopXAry.Count(); q++) {
                                    lastPoly.PointAry[q] = new Point();
                                    lastPoly.PointAry[q].X = loopXAry[q];
                                    lastPoly.PointAry[q].Y = loopYAry[q];
                                    lastPoly.PointAry[q].Z = minZ;
                                    lastPoly.PointAry[q].Arc = 0;
                                }
                                loopAry.Add(lastPoly);
                            }

                            int largestIndex = 0;
                            // When the combine yields several loops, the one with the largest
                            // CADCalc area becomes the new outline. The other loops, such as holes
                            // or pinched-off pieces, are discarded.
                            if (loopAry.Count() >= 2)
                            {
                                largestIndex = -1;
                                double largestArea = 0;
                                for (int q = 0; q < loopAry.Count(); q++) {
                                    double area = CADCalc.GetAreaSize(loopAry[q]);
                                    if (largestIndex == -1 || largestArea < area)
                                    {
                                        largestIndex = q;
                                        largestArea = area;
                                    }
                                }
                            }
                            outlinePoly = loopAry[largestIndex];
                            retPoly = outlinePoly;
                            break;
                        }
                    }
                }

                if (retPoly != null)
                {
                    // Removes near-duplicate and collinear points from whichever outline was
                    // chosen, including the unmerged seed face.
                    retPoly = GetUniquePointAry(retPoly);
                }
            }catch (Exception ex) { Console.WriteLine(ex.Message); }
            return retPoly;
        }

        /// <summary>
        /// Returns a new polygon with its points copied. It drops consecutive points within 0.01 of
        /// the last kept point, then repeatedly removes points where the path goes straight on. It
        /// expects at least one point, because PointAry[0] is read without a check.
        /// </summary>
        private PolyPoints GetUniquePointAry(PolyPoints polyPoints)
        {
            PolyPoints retPoly = new PolyPoints();
            List<Point> pointList = new List<Point>();
            double lastX = 0;
            double lastY = 0;
            for (int i = 0; i < polyPoints.PointAry.Length; i++) {
                // Only a point next to the previously kept point is compared, so a repeat further
                // along the list survives. Z and Arc play no part in the test.
                if (i == 0 || Math.Abs(lastX - polyPoints.PointAry[i].X) > 0.01 || Math.Abs(lastY - polyPoints.PointAry[i].Y) > 0.01)
                {
                    Point point = new Point();
                    point.X = polyPoints.PointAry[i].X;
                    point.Y = polyPoints.PointAry[i].Y;
                    point.Z = polyPoints.PointAry[i].Z;
                    point.Arc = polyPoints.PointAry[i].Arc;
                    pointList.Add(point);
                    lastX = polyPoints.PointAry[i].X;
                    lastY = polyPoints.PointAry[i].Y;
                }
            }
            retPoly.PointAry = pointList.ToArray();

            bool isRemoved = true;
            // Each pass compares points with their neighbours in the previous pass's array, and
            // passes repeat until one removes nothing.
            while (isRemoved)
            {
                isRemoved = false;
                pointList = new List<Point>();
                // Point 0 is always kept and never tested, so the outline's start point survives
                // even if it lies mid-edge.
                Point firstPoint = new Point();
                firstPoint.X = retPoly.PointAry[0].X;
                firstPoint.Y = retPoly.PointAry[0].Y;
                firstPoint.Z = retPoly.PointAry[0].Z;
                firstPoint.Arc = retPoly.PointAry[0].Arc;
                pointList.Add(firstPoint);

                for (int i = 1; i < retPoly.PointAry.Length; i++) {
                    int prev = i - 1;
                    int next = i + 1;
                    if (next >= retPoly.PointAry.Length) next = 0;

                    double dirX1 = retPoly.PointAry[i].X - retPoly.PointAry[prev].X;
                    double dirY1 = retPoly.PointAry[i].Y - retPoly.PointAry[prev].Y;
                    double len1 = Math.Sqrt(dirX1 * dirX1 + dirY1 * dirY1);
                    // A zero-length segment is left unnormalised as a zero vector. It then differs
                    // from any real direction, so the point is kept.
                    if (len1 > double.Epsilon)
                    {
                        dirX1 /= len1;
                        dirY1 /= len1;
                    }

                    double dirX2 = retPoly.PointAry[next].X - retPoly.PointAry[i].X;
                    double dirY2 = retPoly.PointAry[next].Y - retPoly.PointAry[i].Y;
                    double len2 = Math.Sqrt(dirX2 * dirX2 + dirY2 * dirY2);
                    if (len2 > double.Epsilon)
                    {
                        dirX2 /= len2;
                        dirY2 /= len2;
                    }

                    // A point is dropped when its incoming and outgoing unit directions agree
                    // within 0.01 on both axes. For (0,0), (50,0), (100,0), (100,100), both
                    // directions at (50,0) are (1,0), so (50,0) is removed. For the last point,
                    // the outgoing direction wraps to point 0.
                    if (Math.Abs(dirX1 - dirX2) > 0.01 || Math.Abs(dirY1 - dirY2) > 0.01)
                    {
                        Point point = new Point();
                        point.X = retPoly.PointAry[i].X;
                        point.Y = retPoly.PointAry[i].Y;
                        point.Z = retPoly.PointAry[i].Z;
                        point.Arc = retPoly.PointAry[i].Arc;
                        pointList.Add(point);
                    }else
                    {
                        isRemoved = true;
                    }
                }
                retPoly.PointAry = pointList.ToArray();
            }
            return retPoly;
        }

        /// <summary>
        /// Returns one CSV row holding building and space numbers, finish and slab IDs, and the
        /// boundary's perimeter and area. Length and area stay 0 when the coordinates polygon or
        /// its points are missing. On an exception, the text built so far is returned.
        /// </summary>
        private string getCsvLineSpaceBuiSpaceBoundaryRoof( int buildingCode, int spaceSeqNo, int buiNo,string shiageNo, Space spaceData , Slab slabData , SweptSolid connectionCordinates)
        {
            string retAry = "";
            try {

                double boundaryLength = 0;
                double boundaryArea = 0;

                if( connectionCordinates != null && connectionCordinates.CordinatesPoly != null && connectionCordinates.CordinatesPoly.PointAry != null)
                {
                    // Treats the polygon as closed with the first point repeated, so n points give
                    // n - 1 edges.
                    double[] lengthAry = new double[ connectionCordinates.CordinatesPoly.PointAry.Length-1];
                    for (int i = 0; i < lengthAry.Length; i++) {
                        lengthAry[i] = CADCalc.MtDist(
                            connectionCordinates.CordinatesPoly.PointAry[i].X, connectionCordinates.CordinatesPoly.PointAry[i].Y,
                            connectionCordinates.CordinatesPoly.PointAry[i + 1].X, connectionCordinates.CordinatesPoly.PointAry[i + 1].Y);
                        // Each edge passes through convertMMtoM and is then multiplied by 1000.
                        // The per-edge values are summed into boundaryLength.
                        lengthAry[i] = convertMMtoM(lengthAry[i]) * 1000;
                        
                        boundaryLength += lengthAry[i];
                    }

                    // When there are exactly four edges and opposite edges match within 0.1, the
                    // area is taken as the product of two adjacent sides. Any other shape uses the
                    // polygon area scaled by 10^-6, so an area of 12,000,000 becomes 12.
                    if( lengthAry.Length == 4 && Math.Abs( lengthAry[0]- lengthAry[2] ) < 0.1 && Math.Abs(lengthAry[1] - lengthAry[3]) < 0.1)
                    {
                        boundaryArea = convertMMtoM(lengthAry[0]) * convertMMtoM(lengthAry[1]);
                    }else
                    {
                        boundaryArea = CADCalc.GetAreaSize(connectionCordinates.CordinatesPoly);
                        boundaryArea *= Math.Pow(10, -6);
                    }
                }

                // Only the first field is written with false. Every later field passes true.
                retAry += connectCsvTextInt(false, buildingCode);
                retAry += connectCsvTextInt(true, spaceSeqNo);
                retAry += connectCsvTextInt(true, buiNo);
                retAry += connectCsvTextString(true, 0, "");
                retAry += connectCsvTextString(true, 0, "");
                retAry += connectCsvTextString(true, 32, "天井");
                retAry += connectCsvTextString(true, 0, "");
                retAry += connectCsvTextString(true, 9, shiageNo);

                retAry += connectCsvTextDouble( true,true , boundaryLength );
                retAry += connectCsvTextString(true, 0, "");
                retAry += connectCsvTextDouble(true, false, boundaryArea);

                retAry += connectCsvTextString(true, 0, "");
                retAry += connectCsvTextString(true, 0, "");
                retAry += connectCsvTextString(true, 0, "");
                retAry += connectCsvTextString(true, 0, "");

                retAry += connectCsvTextInt(true, 1);
                retAry += connectCsvTextString(true, 0, "");
                retAry += connectCsvTextInt(true, 1);

                retAry += connectCsvTextString(true, 0, "");
                retAry += connectCsvTextString(true, 9, slabData.ID);
            }catch (Exception ex) {
                Console.WriteLine(ex.Message);
            }
            return retAry;
        }

        /// <summary>
        /// Returns the storey slabs whose outline overlaps the covering outline with positive area,
        /// in storey order. On an exception, the slabs already found are returned.
        /// </summary>
        private List<Slab> GetCoveringConnectSlabAry(BuildingStorey storey ,Covering coveringData)
        {
            List<Slab> retsSlabAry = new List<Slab>();
            try
            {
                for( int i = 0;i< storey.SlabAry.Count(); i++ )
                {
                    PolyPoints retPoly = getOverlapPolyFrom2Poly(storey.SlabAry[i].CordinatesPoly , coveringData.CordinatesPoly);
                    if( retPoly != null && CADCalc.GetAreaSize(retPoly) > 0)
                    {
                        retsSlabAry.Add(storey.SlabAry[i]);
                    }
                }
            }catch (Exception ex) { Console.WriteLine(ex.Message); }
            return retsSlabAry;
        }

        /// <summary>
        /// Widens the covering's first segment into a strip of width argument 100, and each wall's
        /// first segment into a strip of the wall's Thick. A wall is returned when its strip
        /// overlaps the covering strip with positive area. A covering with fewer than two points
        /// yields an empty list.
        /// </summary>
        private List<Wall> GetCoveringConnectWallAry(BuildingStorey storey ,Covering coveringData)
        {
            List<Wall> retsWallAry = new List<Wall>();
            try
            {
                if (coveringData.CordinatesPoly.PointAry.Length >= 2) {
                    PolyPoints coveringPoly = GetSingleLineTo2DPoly(
                        coveringData.CordinatesPoly.PointAry[0].X, coveringData.CordinatesPoly.PointAry[0].Y,
                        coveringData.CordinatesPoly.PointAry[1].X, coveringData.CordinatesPoly.PointAry[1].Y, 100);

                    for (int i = 0;i< storey.WallAry.Count(); i++ )
                    {
                        PolyPoints wallPoly = GetSingleLineTo2DPoly(
                            storey.WallAry[i].CordinatesPoly.PointAry[0].X, storey.WallAry[i].CordinatesPoly.PointAry[0].Y,
                            storey.WallAry[i].CordinatesPoly.PointAry[1].X, storey.WallAry[i].CordinatesPoly.PointAry[1].Y, storey.WallAry[i].Thick);

                        PolyPoints retPoly = getOverlapPolyFrom2Poly(coveringPoly, wallPoly);
                        if (retPoly != null && CADCalc.GetAreaSize(retPoly) > 0)
                        {
                            retsWallAry.Add(storey.WallAry[i]);
                        }
                    }
                }
            }catch (Exception ex) { Console.WriteLine(ex.Message); }
            return retsWallAry;
        }

        /// <summary>
        /// Checks in order the wall's name, then the names of materials reached through its
        /// material layer sets, then its property values, and stops at the first match. Only
        /// IfcWallStandardCase data is examined, so any other type returns false. ifcDataAryIndex
        /// maps an entity ID to its position in ifcDataAry. Exceptions are not caught here.
        /// </summary>
        private bool IsPertition(System.Collections.ArrayList ifcDataAry, int[] ifcDataAryIndex, IfcBaseData ifcData, PropertyIni propertyIniFile)
        {
            bool ret = false;

            List<int> propertyIdAry = null;
            List<int> materialLayerSetIdAry = null;

            if (ifcData.Type == (int)IfcType.IfcWallStandardCase)
            {
                IfcWallStandardCase wall = (IfcWallStandardCase)ifcData;
                if (propertyIniFile.IsPertition(wall.Name)) ret = true;

                propertyIdAry = wall.PropertyIdAry;
                materialLayerSetIdAry = wall.MaterialLayerSetIdAry;
            }

            if (!ret && materialLayerSetIdAry != null)
            {
                foreach (int id in materialLayerSetIdAry)
                {
                    if (ifcDataAry[ifcDataAryIndex[id]] != null)
                    {
                        IfcBaseData tempData = (IfcBaseData)ifcDataAry[ifcDataAryIndex[id]];
                        if (tempData.Type == (int)IfcType.IfcMaterialLayerSet)
                        {
                            IfcMaterialLayerSet materialLayerSet = (IfcMaterialLayerSet)tempData;
                            foreach (int id2 in materialLayerSet.MaterialLayersIDAry)
                            {
                                if (ifcDataAry[ifcDataAryIndex[id2]] != null)
                                {
                                    tempData = (IfcBaseData)ifcDataAry[ifcDataAryIndex[id2]];
                                    if (tempData.Type == (int)IfcType.IfcMaterialLayer)
                                    {
                                        IfcMaterialLayer materialLayer = (IfcMaterialLayer)tempData;

                                        // A MaterialID of 0 is skipped before the lookup, so a
                                        // layer without a material is never resolved.
                                        if (materialLayer.MaterialID != 0 && ifcDataAry[ifcDataAryIndex[materialLayer.MaterialID]] != null)
                                        {
                                            IfcMaterial material = (IfcMaterial)ifcDataAry[ifcDataAryIndex[materialLayer.MaterialID]];
                                            if (propertyIniFile.IsPertition(material.Name))
                                            {
                                                ret = true;
                                                // This break leaves only the inner layer loop. The
                                                // check on ret further down then leaves the
                                                // layer-set loop.
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    if (ret) break;

                }
            }

            if (!ret && propertyIdAry != null)
            {
                foreach (int id in propertyIdAry)
                {
                    if (ifcDataAry[ifcDataAryIndex[id]] != null)
                    {
                        IfcPropertySingleValue propery = null;

                        IfcBaseData tempData = (IfcBaseData)ifcDataAry[ifcDataAryIndex[id]];

                        // A property is checked either directly as a single value or through the
                        // single values nested in a complex property. Both its name and its value
                        // must satisfy PropertyIni.
                        if (tempData.Type == (int)IfcType.IfcComplexProperty)
                        {
                            IfcComplexProperty complexProperty = (IfcComplexProperty)tempData;
                            foreach (int id2 in complexProperty.HasPropertiesIDAry)
                            {
                                if (ifcDataAry[ifcDataAryIndex[id2]] != null)
                                {
                                    tempData = (IfcBaseData)ifcDataAry[ifcDataAryIndex[id2]];
                                    if (tempData.Type == (int)IfcType.IfcPropertySingleValue)
                                    {
                                        propery = (IfcPropertySingleValue)tempData;
                                        if (propertyIniFile.IsPertitionStructure(propery.Name) && propertyIniFile.IsPertition(propery.Value))
                                        {
                                            ret = true;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                        else if (tempData.Type == (int)IfcType.IfcPropertySingleValue)
                        {
                            propery = (IfcPropertySingleValue)tempData;
                            if (propertyIniFile.IsPertitionStructure(propery.Name) && propertyIniFile.IsPertition(propery.Value))
                            {
                                ret = true;
                            }
                        }
                    }
                    // Ends the property scan once any direct or nested property has matched.
                    if (ret) break;
                }
            }
            return ret;
        }
    }
}

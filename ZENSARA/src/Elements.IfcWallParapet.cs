/*
 * Turns one wall entity from the parsed IFC data into the program's wall and parapet objects.
 * ifcDataAry holds the parsed records and ifcDataAryIndex maps an entity id to its slot in that
 * list. Each method looks up the IfcWallStandardCase record and copies its ID, name and placement.
 * It then asks getIfcUseData for the geometry, derives thickness and height from it, and merges
 * property values through PropertyIni. Finally it attaches material sets built from the linked
 * material records. getIfcWallData reduces the geometry to a two-point line, while the parapet and
 * partition readers keep the geometry as read and take thickness from the profile's Y extent.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;

namespace ZENSARA
{
    #region 분양요소 집합 오브젝트
    //====================================================================================================== 분양요소 집합 오브젝트
    public partial class Elements
    {
        #region 분양요소 집합오브젝트
        //====================================================================================================== 분양요소 집합오브젝트
        private IfcUseWall getIfcWallData(int id, ArrayList ifcDataAry, int[] ifcDataAryIndex, PropertyIni propertyIniFile)
        {
            // Builds the wall for entity id. It reduces the wall's geometry to a two-point line in
            // world coordinates, measures thickness and height, and collects properties and
            // material sets. Any exception is caught below, so the caller always gets an
            // IfcUseWall back: fields set before a failure keep their values and the rest keep
            // their defaults.
            IfcUseWall retVal = new IfcUseWall();
            retVal.Wall = new Wall();

            try
            {
                // An empty slot leaves retVal as a blank Wall. An id outside ifcDataAryIndex, or
                // an index outside ifcDataAry, throws and lands in the catch at the end.
                if (ifcDataAry[ifcDataAryIndex[id]] != null)
                {
                    // The cast throws if the record is not an IfcWallStandardCase, which also ends
                    // in the catch with a blank wall.
                    IfcWallStandardCase ifcWall = (IfcWallStandardCase)ifcDataAry[ifcDataAryIndex[id]];
                    // IDs are written as "#" plus the GlobalId, the same form used for the
                    // material sets and layers below.
                    retVal.Wall.ID = "#" + ifcWall.GlobalId.ToString();
                    retVal.Wall.IfcTypeName = "IfcWallStandardCase";
                    retVal.Wall.Name = ifcWall.Name;

                    // A missing name becomes an empty string here; getIfcPertitionData does not do
                    // this, so its walls can carry a null Name.
                    if (retVal.Wall.Name == null)
                        retVal.Wall.Name = "";

                    retVal.Wall.Classification = GetClassification(id, ifcDataAry, ifcDataAryIndex);

                    PointDir resultRelPos = new PointDir();
                    // getIfcUseDataPoint resolves the ObjectPlacementID into a position with Axis
                    // and RefDirection. Every later local-to-world step uses this placement.
                    resultRelPos = getIfcUseDataPoint(ifcWall.ObjectPlacementID, ifcDataAry, ifcDataAryIndex, resultRelPos);
                    retVal.PointDir = resultRelPos;
                    retVal.Wall.BasePoint = resultRelPos;

                    IfcUseData resultObjRep = new IfcUseData();
                    // getIfcUseData reads the representation in mode 1. The branches below test
                    // its result in a fixed order: BoundingBox first, then CordinatesPoly, then
                    // SweptSolid. Only the first one present is used.
                    resultObjRep = getIfcUseData(1, ifcWall.RepresentationID, ifcDataAry, ifcDataAryIndex, resultRelPos, resultObjRep);

                    // th is a zero fallback, used only if the shortest-edge thickness at the end
                    // comes out as zero.
                    double th = 0.0f;

                    // Bounding-box case: the wall line runs through the middle of the short side,
                    // along the long side. With BasePoint (0,0,0), XDim 200 and YDim 5000, the
                    // start is (100,0) and the end is (100,5000). With XDim 3000 and YDim 200, the
                    // start is (0,100) and the end is (3000,100).
                    if (resultObjRep.BoundingBox != null)
                    {
                        PolyPoints polyCoord = new PolyPoints();
                        polyCoord.PointAry = new Point[2];
                        Point tempP = new Point();

                        if (resultObjRep.BoundingBox.XDim < resultObjRep.BoundingBox.YDim)
                        {
                            tempP.X = resultObjRep.BoundingBox.BasePoint.X + resultObjRep.BoundingBox.XDim / 2.0f;
                            tempP.Y = resultObjRep.BoundingBox.BasePoint.Y;
                        }
                        else
                        {
                            tempP.X = resultObjRep.BoundingBox.BasePoint.X;
                            tempP.Y = resultObjRep.BoundingBox.BasePoint.Y + resultObjRep.BoundingBox.YDim / 2.0f;
                        }
                        tempP.Z = resultObjRep.BoundingBox.BasePoint.Z;

                        // getLocal2WorldPoint only orients the point by the placement's Axis and
                        // RefDirection. The placement offset is added on the next lines, so both
                        // steps are needed to reach world coordinates.
                        tempP = getLocal2WorldPoint(tempP, resultRelPos.Axis, resultRelPos.RefDirection, false);
                        tempP.X = tempP.X + resultRelPos.X;
                        tempP.Y = tempP.Y + resultRelPos.Y;
                        tempP.Z = tempP.Z + resultRelPos.Z;

                        // The end point mirrors the start point's choice of axis. It lies on the
                        // far edge of the long side at the same mid-offset.
                        Point tempP2 = new Point();

                        if (resultObjRep.BoundingBox.XDim < resultObjRep.BoundingBox.YDim)
                        {
                            tempP2.X = resultObjRep.BoundingBox.BasePoint.X + resultObjRep.BoundingBox.XDim / 2.0f;
                            tempP2.Y = resultObjRep.BoundingBox.BasePoint.Y + resultObjRep.BoundingBox.YDim;
                        }
                        else
                        {
                            tempP2.X = resultObjRep.BoundingBox.BasePoint.X + resultObjRep.BoundingBox.XDim;
                            tempP2.Y = resultObjRep.BoundingBox.BasePoint.Y + resultObjRep.BoundingBox.YDim / 2.0f;
                        }
                        tempP2.Z = resultObjRep.BoundingBox.BasePoint.Z;

                        tempP2 = getLocal2WorldPoint(tempP2, resultRelPos.Axis, resultRelPos.RefDirection, false);
                        tempP2.X += resultRelPos.X;
                        tempP2.Y += resultRelPos.Y;
                        tempP2.Z += resultRelPos.Z;

                        polyCoord.PointAry[0] = tempP;
                        polyCoord.PointAry[1] = tempP2;

                        retVal.Wall.CordinatesPoly = polyCoord;

                        // PointDir is moved from the placement origin to the world start of the
                        // wall line.
                        retVal.PointDir.X = tempP.X;
                        retVal.PointDir.Y = tempP.Y;
                        retVal.PointDir.Z = tempP.Z;
                    }
                    else if (resultObjRep.CordinatesPoly != null)
                    {
                        // Polyline case: the coordinates are taken as getIfcUseData returned them.
                        // A polyline of fewer than two points is replaced by two default points,
                        // so the centre and the checks below always have at least two entries.
                        retVal.Wall.CordinatesPoly = resultObjRep.CordinatesPoly;

                        if (retVal.Wall.CordinatesPoly.PointAry.Length < 2)
                        {
                            retVal.Wall.CordinatesPoly.PointAry = new Point[2];
                            retVal.Wall.CordinatesPoly.PointAry[0] = new Point();
                            retVal.Wall.CordinatesPoly.PointAry[1] = new Point();
                        }
                    }
                    else if (resultObjRep.SweptSolid != null)
                    {
                        // Swept-solid case: worldPoint starts as two default points. It stays that
                        // way if neither the vertical-extrusion branch nor the faces branch below
                        // fills it.
                        PolyPoints worldPoint = new PolyPoints();
                        worldPoint.PointAry = new Point[2];
                        worldPoint.PointAry[0] = new Point();
                        worldPoint.PointAry[1] = new Point();

                        Point sPoint = new Point();

                        // Only profiles extruded straight up or down are handled, with DirZ
                        // magnitude 1 within double.Epsilon, which is in practice an exact match.
                        // PolyOptimize may simplify the profile; its result replaces the points
                        // only when it is not null.
                        if (Math.Abs(Math.Abs(resultObjRep.SweptSolid.ExtrudedDirection.DirZ) - 1.0f) < double.Epsilon &&
                            resultObjRep.SweptSolid.CordinatesPoly != null)
                        {
                            Point[] opAry = PolyOptimize(resultObjRep.SweptSolid.CordinatesPoly.PointAry);
                            if (opAry != null)
                                resultObjRep.SweptSolid.CordinatesPoly.PointAry = opAry;
                            // The centre-line reconstruction needs at least five profile points.
                            // Smaller profiles leave worldPoint at its default points unless faces
                            // are present.
                            if (resultObjRep.SweptSolid.CordinatesPoly.PointAry.Count() >= 5)
                            {
                                int cnt = resultObjRep.SweptSolid.CordinatesPoly.PointAry.Count();

                                // Finds the longest profile segment by Manhattan length |dx|+|dy|;
                                // on a tie, the first segment found is kept. For a profile
                                // (0,0),(3000,0),(3000,200),(0,200),(0,0), segment 0 wins with
                                // length 3000 against 200 for the short sides.
                                int mSegLenIndex = -1;
                                double mSegLenLen = 0.0f;
                                for (int i = 0; i < cnt - 1; i++)
                                {
                                    double tempLen = Math.Abs(resultObjRep.SweptSolid.CordinatesPoly.PointAry[i].X -
                                                              resultObjRep.SweptSolid.CordinatesPoly.PointAry[i + 1].X) +
                                                              Math.Abs(resultObjRep.SweptSolid.CordinatesPoly.PointAry[i].Y -
                                                              resultObjRep.SweptSolid.CordinatesPoly.PointAry[i + 1].Y);
                                    if (mSegLenIndex == -1 || mSegLenLen < tempLen)
                                    {
                                        mSegLenIndex = i;
                                        mSegLenLen = tempLen;
                                    }
                                }

                                // Each vertex is paired with the point MtFootLine returns for it
                                // against the longest segment, and these points are stored in
                                // fx/fy. max is the largest vertex-to-point distance, which is the
                                // profile's width across that segment. unitX/unitY is the
                                // direction from that point to its vertex. In the 3000 by 200
                                // example, max is 200 and the unit vector is (0,1).
                                double max = -1.0f;
                                double unitX = 0.0f;
                                double unitY = 0.0f;
                                double[] fx = new double[cnt];
                                double[] fy = new double[cnt];

                                for (int i = 0; i < cnt; i++)
                                {
                                    CADCalc.MtFootLineReturn retValue =
                                        CADCalc.MtFootLine(resultObjRep.SweptSolid.CordinatesPoly.PointAry[mSegLenIndex].X,
                                                            resultObjRep.SweptSolid.CordinatesPoly.PointAry[mSegLenIndex].Y,
                                                            resultObjRep.SweptSolid.CordinatesPoly.PointAry[mSegLenIndex + 1].X,
                                                            resultObjRep.SweptSolid.CordinatesPoly.PointAry[mSegLenIndex + 1].Y,
                                                            resultObjRep.SweptSolid.CordinatesPoly.PointAry[i].X,
                                                            resultObjRep.SweptSolid.CordinatesPoly.PointAry[i].Y);
                                    double dist = CADCalc.MtDist(resultObjRep.SweptSolid.CordinatesPoly.PointAry[i].X,
                                                                    resultObjRep.SweptSolid.CordinatesPoly.PointAry[i].Y, retValue.X, retValue.Y);

                                    fx[i] = retValue.X;
                                    fy[i] = retValue.Y;

                                    if (dist > max)
                                    {
                                        max = dist;
                                        unitX = resultObjRep.SweptSolid.CordinatesPoly.PointAry[i].X - retValue.X;
                                        unitY = resultObjRep.SweptSolid.CordinatesPoly.PointAry[i].Y - retValue.Y;
                                        // If every vertex lies on the segment, max stays 0 and the
                                        // direction is not normalised. The later offsets then
                                        // multiply by zero width.
                                        if (dist > double.Epsilon)
                                        {
                                            unitX = unitX / dist;
                                            unitY = unitY / dist;
                                        }
                                    }
                                }

                                // The range of the projected points chooses the sort key. A wider
                                // X spread sorts by X, otherwise by Y, so fx[0] and fx[cnt-1]
                                // become the two ends of the wall along its run.
                                double minX, maxX, minY, maxY;
                                minX = fx[0];
                                maxX = fx[0];
                                minY = fy[0];
                                maxY = fy[0];

                                for (int i = 0; i < cnt; i++)
                                {
                                    if (minX > fx[i])
                                        minX = fx[i];
                                    if (maxX < fx[i])
                                        maxX = fx[i];
                                    if (minY > fy[i])
                                        minY = fy[i];
                                    if (maxY < fy[i])
                                        maxY = fy[i];
                                }

                                if (maxX - minX > maxY - minY)
                                {
                                    // This is an exchange sort that swaps X and Y together, so
                                    // each fx[i], fy[i] pair stays one point. It is quadratic in
                                    // cnt, which profile sizes keep small.
                                    for (int i = 0; i < cnt - 1; i++)
                                    {
                                        for (int j = i + 1; j < cnt; j++)
                                        {
                                            if (fx[i] > fx[j])
                                            {
                                                double tempR = fx[i];
                                                fx[i] = fx[j];
                                                fx[j] = tempR;

                                                tempR = fy[i];
                                                fy[i] = fy[j];
                                                fy[j] = tempR;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    for (int i = 0; i < cnt - 1; i++)
                                    {
                                        for (int j = i + 1; j < cnt; j++)
                                        {
                                            if (fy[i] > fy[j])
                                            {
                                                double tempR = fx[i];
                                                fx[i] = fx[j];
                                                fx[j] = tempR;

                                                tempR = fy[i];
                                                fy[i] = fy[j];
                                                fy[j] = tempR;
                                            }
                                        }
                                    }
                                }

                                double tempLenXY = CADCalc.MtDist(fx[0], fy[0], fx[cnt - 1], fy[cnt - 1]);

                                // The line's start is the first end point shifted half the width
                                // along the unit direction, which places it on the centre line. In
                                // the example, (0,0) plus (0,1)×200/2 gives (0,100), and the end
                                // comes out as (3000,100).
                                sPoint = new Point();
                                sPoint.X = fx[0] + unitX * max / 2.0f;
                                sPoint.Y = fy[0] + unitY * max / 2.0f;
                                sPoint.Z = resultObjRep.SweptSolid.CordinatesPoly.PointAry[0].Z;

                                sPoint = getLocal2WorldPoint(sPoint, resultRelPos.Axis, resultRelPos.RefDirection, false);
                                sPoint.X += resultRelPos.X;
                                sPoint.Y += resultRelPos.Y;
                                // World Z adds the placement Z and the extrusion Depth, so the
                                // line lies at the top of the extruded solid.
                                sPoint.Z += (resultRelPos.Z + resultObjRep.SweptSolid.Depth);

                                worldPoint.PointAry[0] = sPoint;

                                sPoint = new Point();
                                sPoint.X = fx[cnt - 1] + unitX * max / 2.0f;
                                sPoint.Y = fy[cnt - 1] + unitY * max / 2.0f;
                                sPoint.Z = resultObjRep.SweptSolid.CordinatesPoly.PointAry[0].Z;

                                sPoint = getLocal2WorldPoint(sPoint, resultRelPos.Axis, resultRelPos.RefDirection, false);
                                sPoint.X += resultRelPos.X;
                                sPoint.Y += resultRelPos.Y;
                                sPoint.Z += (resultRelPos.Z + resultObjRep.SweptSolid.Depth);

                                worldPoint.PointAry[1] = sPoint;

                                // The profile is replaced by a closed five-point rectangle in the
                                // X–Z plane at BasePoint: up by Depth, across by the width max,
                                // down, and back to the start. The shortest-edge thickness code
                                // later reads its width edges as the wall thickness.
                                resultObjRep.SweptSolid.CordinatesPoly.PointAry = new Point[5];
                                resultObjRep.SweptSolid.CordinatesPoly.PointAry[0] = new Point();
                                resultObjRep.SweptSolid.CordinatesPoly.PointAry[0].X = resultObjRep.SweptSolid.BasePoint.X;
                                resultObjRep.SweptSolid.CordinatesPoly.PointAry[0].Y = resultObjRep.SweptSolid.BasePoint.Y;
                                resultObjRep.SweptSolid.CordinatesPoly.PointAry[0].Z = resultObjRep.SweptSolid.BasePoint.Z;
                                resultObjRep.SweptSolid.CordinatesPoly.PointAry[1] = new Point();
                                resultObjRep.SweptSolid.CordinatesPoly.PointAry[1].X = resultObjRep.SweptSolid.BasePoint.X;
                                resultObjRep.SweptSolid.CordinatesPoly.PointAry[1].Y = resultObjRep.SweptSolid.BasePoint.Y;
                                resultObjRep.SweptSolid.CordinatesPoly.PointAry[1].Z = resultObjRep.SweptSolid.BasePoint.Z + resultObjRep.SweptSolid.Depth;
                                resultObjRep.SweptSolid.CordinatesPoly.PointAry[2] = new Point();
                                resultObjRep.SweptSolid.CordinatesPoly.PointAry[2].X = resultObjRep.SweptSolid.BasePoint.X + max;
                                resultObjRep.SweptSolid.CordinatesPoly.PointAry[2].Y = resultObjRep.SweptSolid.BasePoint.Y;
                                resultObjRep.SweptSolid.CordinatesPoly.PointAry[2].Z = resultObjRep.SweptSolid.BasePoint.Z + resultObjRep.SweptSolid.Depth;
                                resultObjRep.SweptSolid.CordinatesPoly.PointAry[3] = new Point();
                                resultObjRep.SweptSolid.CordinatesPoly.PointAry[3].X = resultObjRep.SweptSolid.BasePoint.X + max;
                                resultObjRep.SweptSolid.CordinatesPoly.PointAry[3].Y = resultObjRep.SweptSolid.BasePoint.Y;
                                resultObjRep.SweptSolid.CordinatesPoly.PointAry[3].Z = resultObjRep.SweptSolid.BasePoint.Z;
                                resultObjRep.SweptSolid.CordinatesPoly.PointAry[4] = new Point();
                                resultObjRep.SweptSolid.CordinatesPoly.PointAry[4].X = resultObjRep.SweptSolid.CordinatesPoly.PointAry[0].X;
                                resultObjRep.SweptSolid.CordinatesPoly.PointAry[4].Y = resultObjRep.SweptSolid.CordinatesPoly.PointAry[0].Y;
                                resultObjRep.SweptSolid.CordinatesPoly.PointAry[4].Z = resultObjRep.SweptSolid.CordinatesPoly.PointAry[0].Z;
                            }
                        }

                        // This faces branch runs after the extrusion branch and is independent of
                        // it. When faces exist, it overwrites both the profile and worldPoint.
                        // GetFigLineFromFacesWall fills sp1 and sp2 as the wall line and tX, tY,
                        // tZ as measures of the faces.
                        if (resultObjRep.SweptSolid.CordinatesFaces != null)
                        {
                            double tX = 0.0f;
                            double tY = 0.0f;
                            double tZ = 0.0f;

                            Point sp1 = new Point();
                            Point sp2 = new Point();

                            GetFigLineFromFacesWall(2, resultObjRep.SweptSolid.CordinatesFaces, ref sp1, ref sp2, ref tX, ref tY, ref tZ, 2);

                            double deltX = sp2.X - sp1.X;
                            double deltY = sp2.Y - sp1.Y;
                            double deltZ = sp2.Z - sp1.Z;

                            // Normalises the sp1→sp2 direction. A zero-length line keeps the zero
                            // delta, and the cross section then collapses onto sp1.
                            double deltL = Math.Sqrt(deltX * deltX + deltY * deltY + deltZ * deltZ);
                            if (deltL > double.Epsilon)
                            {
                                deltX = deltX / deltL;
                                deltY = deltY / deltL;
                                deltZ = deltZ / deltL;
                            }

                            // The new profile is a closed cross-section rectangle standing at sp1.
                            // It is tY wide across the wall line, offset ±tY/2 along the plan
                            // perpendicular (-deltY, deltX), and rises from 0 to tZ. For sp1
                            // (0,0), direction (1,0) and tY 200, the corners are
                            // (0,100),(0,100,tZ),(0,-100,tZ),(0,-100,0) and back to the first.
                            resultObjRep.SweptSolid.CordinatesPoly.PointAry = new Point[5];
                            resultObjRep.SweptSolid.CordinatesPoly.PointAry[0] = new Point();
                            resultObjRep.SweptSolid.CordinatesPoly.PointAry[0].X = sp1.X - deltY * tY / 2.0f;
                            resultObjRep.SweptSolid.CordinatesPoly.PointAry[0].Y = sp1.Y + deltX * tY / 2.0f;
                            resultObjRep.SweptSolid.CordinatesPoly.PointAry[0].Z = 0.0f;
                            resultObjRep.SweptSolid.CordinatesPoly.PointAry[1] = new Point();
                            resultObjRep.SweptSolid.CordinatesPoly.PointAry[1].X = sp1.X - deltY * tY / 2.0f;
                            resultObjRep.SweptSolid.CordinatesPoly.PointAry[1].Y = sp1.Y + deltX * tY / 2.0f;
                            resultObjRep.SweptSolid.CordinatesPoly.PointAry[1].Z = tZ;
                            resultObjRep.SweptSolid.CordinatesPoly.PointAry[2] = new Point();
                            resultObjRep.SweptSolid.CordinatesPoly.PointAry[2].X = sp1.X + deltY * tY / 2.0f;
                            resultObjRep.SweptSolid.CordinatesPoly.PointAry[2].Y = sp1.Y - deltX * tY / 2.0f;
                            resultObjRep.SweptSolid.CordinatesPoly.PointAry[2].Z = tZ;
                            resultObjRep.SweptSolid.CordinatesPoly.PointAry[3] = new Point();
                            resultObjRep.SweptSolid.CordinatesPoly.PointAry[3].X = sp1.X + deltY * tY / 2.0f;
                            resultObjRep.SweptSolid.CordinatesPoly.PointAry[3].Y = sp1.Y - deltX * tY / 2.0f;
                            resultObjRep.SweptSolid.CordinatesPoly.PointAry[3].Z = 0.0f;
                            resultObjRep.SweptSolid.CordinatesPoly.PointAry[4] = new Point();
                            resultObjRep.SweptSolid.CordinatesPoly.PointAry[4].X = resultObjRep.SweptSolid.CordinatesPoly.PointAry[0].X;
                            resultObjRep.SweptSolid.CordinatesPoly.PointAry[4].Y = resultObjRep.SweptSolid.CordinatesPoly.PointAry[0].Y;
                            resultObjRep.SweptSolid.CordinatesPoly.PointAry[4].Z = resultObjRep.SweptSolid.CordinatesPoly.PointAry[0].Z;

                            // The line ends go to world coordinates only after the profile has
                            // been built from their local values.
                            sp1 = getLocal2WorldPoint(sp1, resultRelPos.Axis, resultRelPos.RefDirection, false);
                            sp2 = getLocal2WorldPoint(sp2, resultRelPos.Axis, resultRelPos.RefDirection, false);
                            sp1.X += resultRelPos.X;
                            sp1.Y += resultRelPos.Y;
                            sp1.Z += resultRelPos.Z;
                            sp2.X += resultRelPos.X;
                            sp2.Y += resultRelPos.Y;
                            sp2.Z += resultRelPos.Z;

                            worldPoint.PointAry[0] = sp1;
                            worldPoint.PointAry[1] = sp2;
                        }

                        retVal.Wall.CordinatesPoly = worldPoint;
                    }

                    // The swept solid is kept in every branch. In the extrusion and faces cases,
                    // it now carries the rebuilt profile that the thickness code reads.
                    retVal.Wall.SweptSolid = resultObjRep.SweptSolid;

                    // The centre is the plain mean of the wall line's points, which for a
                    // two-point line is its midpoint. For (0,100) and (3000,100), the centre is
                    // (1500,100).
                    Point centerP = new Point();
                    for (int i = 0; i < retVal.Wall.CordinatesPoly.PointAry.Length; i++)
                    {
                        centerP.X = centerP.X + retVal.Wall.CordinatesPoly.PointAry[i].X;
                        centerP.Y = centerP.Y + retVal.Wall.CordinatesPoly.PointAry[i].Y;
                        centerP.Z = centerP.Z + retVal.Wall.CordinatesPoly.PointAry[i].Z;
                    }
                    centerP.X = centerP.X / retVal.Wall.CordinatesPoly.PointAry.Length;
                    centerP.Y = centerP.Y / retVal.Wall.CordinatesPoly.PointAry.Length;
                    centerP.Z = centerP.Z / retVal.Wall.CordinatesPoly.PointAry.Length;

                    retVal.Wall.CenterPoint = centerP;


                    // -1 marks the thickness as not yet measured. Each test below relies on this
                    // sign.
                    retVal.Wall.Thick = -1;

                    // Takes the first profile point flagged Arc == 1 and measures to the point
                    // mirrored about the closing entry, at index Length-h-2. With five points and
                    // h=1, the partner is index 2. Only the first arc point is used.
                    for (int h = 0; h < retVal.Wall.SweptSolid.CordinatesPoly.PointAry.Length; h++)
                    {
                        if (retVal.Wall.SweptSolid.CordinatesPoly.PointAry[h].Arc == 1)
                        {
                            int fH = retVal.Wall.SweptSolid.CordinatesPoly.PointAry.Length - h - 2;
                            retVal.Wall.Thick = CADCalc.MtDist(retVal.Wall.SweptSolid.CordinatesPoly.PointAry[h].X, retVal.Wall.SweptSolid.CordinatesPoly.PointAry[h].Y,
                                retVal.Wall.SweptSolid.CordinatesPoly.PointAry[fH].X, retVal.Wall.SweptSolid.CordinatesPoly.PointAry[fH].Y);
                            break;
                        }
                    }

                    // The arc measure is kept only when the wall line has exactly three points and
                    // the middle one is flagged Arc == 1. The two-point lines built by the
                    // bounding-box and swept-solid branches always fail this test and fall through
                    // to the edge measure.
                    if (retVal.Wall.Thick > -1)
                    {
                        if (retVal.Wall.CordinatesPoly.PointAry.Count() != 3 ||
                            (retVal.Wall.CordinatesPoly.PointAry.Count() == 3 && retVal.Wall.CordinatesPoly.PointAry[1].Arc != 1))
                        {
                            retVal.Wall.Thick = -1;
                        }
                    }

                    // Fallback: the shortest profile edge with non-zero plan length is the
                    // thickness. An empty profile leaves Thick at -1. For the rebuilt rectangle at
                    // 257, the vertical edges measure 0 in plan and are skipped, and the 200-wide
                    // edges give 200.
                    if (retVal.Wall.Thick < 0)
                    {
                        double maxH = 0.0f, minH = 0.0f;
                        if (retVal.Wall.SweptSolid.CordinatesPoly.PointAry.Length > 0)
                        {
                            maxH = retVal.Wall.SweptSolid.CordinatesPoly.PointAry[0].Z;
                            minH = retVal.Wall.SweptSolid.CordinatesPoly.PointAry[0].Z;
                            for (int i = 1; i < retVal.Wall.SweptSolid.CordinatesPoly.PointAry.Length; i++)
                            {
                                maxH = Math.Max(maxH, retVal.Wall.SweptSolid.CordinatesPoly.PointAry[i].Z);
                                minH = Math.Min(minH, retVal.Wall.SweptSolid.CordinatesPoly.PointAry[i].Z);
                            }

                            double minDist = 0;
                            bool init = true;
                            for (int i = 0; i < retVal.Wall.SweptSolid.CordinatesPoly.PointAry.Count() - 1; i++)
                            {
                                double d = _cadBuilder.Get2PDist(retVal.Wall.SweptSolid.CordinatesPoly.PointAry[i].X,
                                                                    retVal.Wall.SweptSolid.CordinatesPoly.PointAry[i].Y,
                                                                    retVal.Wall.SweptSolid.CordinatesPoly.PointAry[i + 1].X,
                                                                    retVal.Wall.SweptSolid.CordinatesPoly.PointAry[i + 1].Y);
                                if (d <= double.Epsilon) continue;    // 断面の縦の辺(平面上の長さ0)は厚さではない
                                if (init)
                                {
                                    minDist = d;
                                    init = false;
                                }
                                minDist = Math.Min(minDist, d);
                            }

                            // A shortest edge over 1000 is taken as a thickness of 100.
                            if (minDist > 1000)
                                minDist = 100;

                            retVal.Wall.Thick = Math.Abs(minDist);
                            // If no edge had a plan length, Thick is 0. The zero th fallback keeps
                            // it there, which leads to the Y-extent measure below.
                            if (retVal.Wall.Thick <= double.Epsilon)
                                retVal.Wall.Thick = th;

                            // Last resort: the spread of the profile's Y values, the same measure
                            // the parapet and partition readers use.
                            if (retVal.Wall.Thick <= double.Epsilon)
                            {
                                double maX = 0, miN = 0;
                                for (int i = 0; i < retVal.Wall.SweptSolid.CordinatesPoly.PointAry.Length; i++)
                                {
                                    if (i == 0)
                                    {
                                        maX = retVal.Wall.SweptSolid.CordinatesPoly.PointAry[i].Y;
                                        miN = retVal.Wall.SweptSolid.CordinatesPoly.PointAry[i].Y;
                                    }
                                    else
                                    {
                                        if (retVal.Wall.SweptSolid.CordinatesPoly.PointAry[i].Y > maX)
                                            maX = retVal.Wall.SweptSolid.CordinatesPoly.PointAry[i].Y;
                                        if (retVal.Wall.SweptSolid.CordinatesPoly.PointAry[i].Y < miN)
                                            miN = retVal.Wall.SweptSolid.CordinatesPoly.PointAry[i].Y;
                                    }
                                }
                                retVal.Wall.Thick = Math.Abs(maX - miN);
                            }
                        }
                    }

                    // Height is the extrusion Depth. GetPropertyAryWall then receives the
                    // geometric wall and its return value replaces retVal.Wall, so anything it
                    // changes takes effect before the materials are added.
                    retVal.Wall.Height = retVal.Wall.SweptSolid.Depth;
                    retVal.Wall = propertyIniFile.GetPropertyAryWall(retVal.Wall, ifcWall.PropertyIdAry, ifcDataAry, ifcDataAryIndex);

                    // Each linked material record becomes a MaterialSet. A layer set gives one
                    // Material per IfcMaterialLayer, with its name taken from the referenced
                    // IfcMaterial and its thickness from LayerThickness. A plain IfcMaterial is
                    // wrapped as a one-entry set with thickness 0. Other record types and empty
                    // slots are ignored.
                    foreach (int j in ifcWall.MaterialLayerSetIdAry)
                    {
                        if (ifcDataAry[ifcDataAryIndex[j]] != null)
                        {
                            IfcBaseData ibi = (IfcBaseData)ifcDataAry[ifcDataAryIndex[j]];
                            if (ibi.Type == (int)IfcType.IfcMaterialLayerSet)
                            {
                                MaterialSet result = new MaterialSet();
                                // The set is fetched again through ibi.GlobalId, which only finds
                                // the same record when GlobalId equals the id used as its index
                                // key.
                                IfcMaterialLayerSet iass = (IfcMaterialLayerSet)ifcDataAry[ifcDataAryIndex[ibi.GlobalId]];
                                result.ID = "#" + iass.GlobalId.ToString();
                                result.IfcTypeName = "IfcMaterialLayerSet";
                                result.Name = iass.LayerSetName;

                                foreach (int k in iass.MaterialLayersIDAry)
                                {
                                    // Layer ids are read without a null check, and entries that
                                    // are not IfcMaterialLayer are skipped.
                                    ibi = (IfcBaseData)ifcDataAry[ifcDataAryIndex[k]];
                                    if (ibi.Type == (int)IfcType.IfcMaterialLayer)
                                    {
                                        Material r1 = new Material();
                                        IfcMaterialLayer iml = (IfcMaterialLayer)ifcDataAry[ifcDataAryIndex[ibi.GlobalId]];
                                        IfcMaterial im = (IfcMaterial)ifcDataAry[ifcDataAryIndex[iml.MaterialID]];
                                        r1.ID = "#" + iml.GlobalId.ToString();
                                        r1.IfcTypeName = "IfcMaterialLayer";
                                        r1.Name = im.Name;
                                        r1.Thickness = iml.LayerThickness;
                                        result.MaterialAry.Add(r1);
                                    }
                                }
                                retVal.Wall.MaterialSetAry.Add(result);
                            }
                            else if (ibi.Type == (int)IfcType.IfcMaterial)
                            {
                                MaterialSet result = new MaterialSet();
                                IfcMaterial iass = (IfcMaterial)ifcDataAry[ifcDataAryIndex[ibi.GlobalId]];
                                result.ID = "#" + iass.GlobalId.ToString();
                                result.IfcTypeName = "IfcMaterial";
                                result.Name = iass.Name;

                                Material r1 = new Material();
                                r1.ID = "#" + iass.GlobalId.ToString();
                                r1.IfcTypeName = "IfcMaterial";
                                r1.Name = iass.Name;
                                r1.Thickness = 0.0f;
                                result.MaterialAry.Add(r1);
                                retVal.Wall.MaterialSetAry.Add(result);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure stops the parsing at the point it occurred. The message goes to the
                // console and the partly filled retVal is still returned.
                System.Console.WriteLine(e.Message);
            }
            return retVal;
        }

        private Parapet getIfcParapetData(int id, ArrayList ifcDataAry, int[] ifcDataAryIndex, PropertyIni propertyIniFile)
        {
            // Builds a parapet from the same kind of wall entity. It copies the geometry as read,
            // sets thickness from the profile's Y spread and height from the extrusion depth, then
            // adds properties and layer-set materials. Unlike getIfcWallData, it stores neither
            // placement nor classification, and a failure returns whatever was filled before it.
            Parapet retVal = new Parapet();

            try
            {
                if (ifcDataAry[ifcDataAryIndex[id]] != null)
                {
                    IfcWallStandardCase ifcWall = (IfcWallStandardCase)ifcDataAry[ifcDataAryIndex[id]];
                    retVal.ID = "#" + ifcWall.GlobalId.ToString();
                    retVal.IfcTypeName = "IfcWallStandardCase";
                    retVal.Name = ifcWall.Name;

                    if (retVal.Name == null)
                        retVal.Name = "";

                    PointDir resultRelPos = new PointDir();
                    resultRelPos = getIfcUseDataPoint(ifcWall.ObjectPlacementID, ifcDataAry, ifcDataAryIndex, resultRelPos);

                    IfcUseData resultObjRep = new IfcUseData();
                    resultObjRep = getIfcUseData(1, ifcWall.RepresentationID, ifcDataAry, ifcDataAryIndex, resultRelPos, resultObjRep);

                    // The polyline is copied unchanged when present. No two-point reduction or
                    // centre is computed for parapets.
                    if (resultObjRep.CordinatesPoly != null)
                    {
                        retVal.CordinatesPoly = resultObjRep.CordinatesPoly;
                    }

                    retVal.SweptSolid = resultObjRep.SweptSolid;


                    // The null checks in the loop condition mean a missing swept solid or profile
                    // leaves max and min at 0 and the thickness at 0. A profile spanning Y -100 to
                    // 100 gives 200.
                    double max = 0, min = 0;
                    for (int h = 0; retVal.SweptSolid != null && retVal.SweptSolid.CordinatesPoly != null && h < retVal.SweptSolid.CordinatesPoly.PointAry.Length; h++)
                    {
                        if (h == 0)
                        {
                            max = retVal.SweptSolid.CordinatesPoly.PointAry[h].Y;
                            min = retVal.SweptSolid.CordinatesPoly.PointAry[h].Y;
                        }
                        else
                        {
                            if (retVal.SweptSolid.CordinatesPoly.PointAry[h].Y > max)
                                max = retVal.SweptSolid.CordinatesPoly.PointAry[h].Y;
                            if (retVal.SweptSolid.CordinatesPoly.PointAry[h].Y < min)
                                min = retVal.SweptSolid.CordinatesPoly.PointAry[h].Y;
                        }
                    }
                    retVal.Thick = Math.Abs(max - min);

                    // Height is only set when a swept solid exists; otherwise it keeps its
                    // default.
                    if (retVal.SweptSolid != null)
                        retVal.Height = retVal.SweptSolid.Depth;
                    // Properties are merged before the materials, so the returned parapet is the
                    // object the material sets are attached to.
                    retVal = propertyIniFile.GetPropertyAryParapet(retVal, ifcWall.PropertyIdAry, ifcDataAry, ifcDataAryIndex);

                    // Only IfcMaterialLayerSet records are turned into material sets here. A plain
                    // IfcMaterial link is ignored, unlike in getIfcWallData.
                    foreach (int j in ifcWall.MaterialLayerSetIdAry)
                    {
                        if (ifcDataAry[ifcDataAryIndex[j]] != null)
                        {
                            IfcBaseData ibi = (IfcBaseData)ifcDataAry[ifcDataAryIndex[j]];
                            if (ibi.Type == (int)IfcType.IfcMaterialLayerSet)
                            {
                                MaterialSet result = new MaterialSet();
                                IfcMaterialLayerSet iass = (IfcMaterialLayerSet)ifcDataAry[ifcDataAryIndex[ibi.GlobalId]];
                                result.ID = "#" + iass.GlobalId.ToString();
                                result.IfcTypeName = "IfcMaterialLayerSet";
                                result.Name = iass.LayerSetName;

                                foreach (int k in iass.MaterialLayersIDAry)
                                {
                                    ibi = (IfcBaseData)ifcDataAry[ifcDataAryIndex[k]];
                                    if (ibi.Type == (int)IfcType.IfcMaterialLayer)
                                    {
                                        Material r1 = new Material();
                                        IfcMaterialLayer iml = (IfcMaterialLayer)ifcDataAry[ifcDataAryIndex[ibi.GlobalId]];
                                        IfcMaterial im = (IfcMaterial)ifcDataAry[ifcDataAryIndex[iml.MaterialID]];
                                        r1.ID = "#" + iml.GlobalId.ToString();
                                        r1.IfcTypeName = "IfcMaterialLayer";
                                        r1.Name = im.Name;
                                        r1.Thickness = iml.LayerThickness;
                                        result.MaterialAry.Add(r1);
                                    }
                                }
                                retVal.MaterialSetAry.Add(result);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.Message);
            }
            return retVal;
        }
        private IfcUseWall getIfcPertitionData(int id, ArrayList ifcDataAry, int[] ifcDataAryIndex, PropertyIni propertyIniFile)
        {
            // Builds a partition wall. It keeps the placement in PointDir and BasePoint, copies
            // the geometry as read, and measures thickness from the profile's Y spread and height
            // from the depth. Unlike the other two methods, it applies properties last, after the
            // material sets are attached, and leaves a null Name as it is.
            IfcUseWall retVal = new IfcUseWall();
            retVal.Wall = new Wall();

            try
            {
                if (ifcDataAry[ifcDataAryIndex[id]] != null)
                {
                    IfcWallStandardCase ifcWall = (IfcWallStandardCase)ifcDataAry[ifcDataAryIndex[id]];
                    retVal.Wall.ID = "#" + ifcWall.GlobalId.ToString();
                    retVal.Wall.IfcTypeName = "IfcWallStandardCase";
                    retVal.Wall.Name = ifcWall.Name;

                    PointDir resultRelPos = new PointDir();
                    resultRelPos = getIfcUseDataPoint(ifcWall.ObjectPlacementID, ifcDataAry, ifcDataAryIndex, resultRelPos);
                    retVal.PointDir = resultRelPos;
                    retVal.Wall.BasePoint = resultRelPos;

                    IfcUseData resultObjRep = new IfcUseData();
                    resultObjRep = getIfcUseData(1, ifcWall.RepresentationID, ifcDataAry, ifcDataAryIndex, resultRelPos, resultObjRep);

                    // The polyline is copied unchanged; no line reduction or centre point is
                    // computed.
                    if (resultObjRep.CordinatesPoly != null)
                    {
                        retVal.Wall.CordinatesPoly = resultObjRep.CordinatesPoly;
                    }

                    retVal.Wall.SweptSolid = resultObjRep.SweptSolid;


                    // Same Y-extent thickness as the parapet. A missing swept solid or profile
                    // yields thickness 0 rather than -1.
                    double max = 0, min = 0;
                    for (int h = 0; retVal.Wall.SweptSolid != null && retVal.Wall.SweptSolid.CordinatesPoly != null && h < retVal.Wall.SweptSolid.CordinatesPoly.PointAry.Length; h++)
                    {
                        if (h == 0)
                        {
                            max = retVal.Wall.SweptSolid.CordinatesPoly.PointAry[h].Y;
                            min = retVal.Wall.SweptSolid.CordinatesPoly.PointAry[h].Y;
                        }
                        else
                        {
                            if (retVal.Wall.SweptSolid.CordinatesPoly.PointAry[h].Y > max)
                                max = retVal.Wall.SweptSolid.CordinatesPoly.PointAry[h].Y;
                            if (retVal.Wall.SweptSolid.CordinatesPoly.PointAry[h].Y < min)
                                min = retVal.Wall.SweptSolid.CordinatesPoly.PointAry[h].Y;
                        }
                    }
                    retVal.Wall.Thick = Math.Abs(max - min);

                    // Height is set only when a swept solid exists.
                    if (retVal.Wall.SweptSolid != null)
                        retVal.Wall.Height = retVal.Wall.SweptSolid.Depth;

                    // Only IfcMaterialLayerSet links produce material sets; plain IfcMaterial
                    // links are ignored.
                    foreach (int j in ifcWall.MaterialLayerSetIdAry)
                    {
                        if (ifcDataAry[ifcDataAryIndex[j]] != null)
                        {
                            IfcBaseData ibi = (IfcBaseData)ifcDataAry[ifcDataAryIndex[j]];
                            if (ibi.Type == (int)IfcType.IfcMaterialLayerSet)
                            {
                                MaterialSet result = new MaterialSet();
                                IfcMaterialLayerSet iass = (IfcMaterialLayerSet)ifcDataAry[ifcDataAryIndex[ibi.GlobalId]];
                                result.ID = "#" + iass.GlobalId.ToString();
                                result.IfcTypeName = "IfcMaterialLayerSet";
                                result.Name = iass.LayerSetName;

                                foreach (int k in iass.MaterialLayersIDAry)
                                {
                                    ibi = (IfcBaseData)ifcDataAry[ifcDataAryIndex[k]];
                                    if (ibi.Type == (int)IfcType.IfcMaterialLayer)
                                    {
                                        Material r1 = new Material();
                                        IfcMaterialLayer iml = (IfcMaterialLayer)ifcDataAry[ifcDataAryIndex[ibi.GlobalId]];
                                        IfcMaterial im = (IfcMaterial)ifcDataAry[ifcDataAryIndex[iml.MaterialID]];
                                        r1.ID = "#" + iml.GlobalId.ToString();
                                        r1.IfcTypeName = "IfcMaterialLayer";
                                        r1.Name = im.Name;
                                        r1.Thickness = iml.LayerThickness;
                                        result.MaterialAry.Add(r1);
                                    }
                                }
                                retVal.Wall.MaterialSetAry.Add(result);
                            }
                        }
                    }
                    // GetPropertyAryPertition runs on the wall that already has its material sets,
                    // and its return value replaces retVal.Wall.
                    retVal.Wall = propertyIniFile.GetPropertyAryPertition(retVal.Wall, ifcWall.PropertyIdAry, ifcDataAry, ifcDataAryIndex);
                }
            }
            catch (Exception e)
            {
                // As in the other readers, the exception is only logged and the partially built
                // wall is returned.
                System.Console.WriteLine(e.Message);
            }
            return retVal;
        }
        #endregion
    }
    #endregion
}

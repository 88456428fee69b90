/*
 * Converts one IfcFooting entry of the parsed IFC data into a Footing, in three forms: a strip
 * footing reduced to a two-point base line, a floor footing kept as an outline polygon, and a pile
 * footing with a centre point. Each method looks up the entity through ifcDataAryIndex, resolves
 * its placement with getIfcUseDataPoint, and then reads its geometry with getIfcUseData. It
 * rotates the profile by the placement axes with getLocal2WorldPoly, shifts it by the placement
 * origin, and finishes by merging property sets through PropertyIni. Any exception is written to
 * the console, and the Footing is returned as far as it was filled.
 */
namespace ZENSARA
{
    using System;
    using System.Collections;
    using System.Linq;

    public partial class Elements
    {
        /// <summary>
        /// Builds a strip footing whose CordinatesPoly is a two-point base line in world
        /// coordinates. It also sets DimUnderLevel from the lowest profile Z and sets Thick from
        /// the solid's width or span. The base line comes from the first of three sources that is
        /// present: the bounding box, the swept solid, or a polygon given directly on the
        /// representation. If none of these exists, the footing is returned with only its ID, name
        /// and DimUnderLevel set.
        /// </summary>
        private Footing getIfcFootingLineData(int id, ArrayList ifcDataAry, int[] ifcDataAryIndex, PropertyIni propertyIniFile)
        {
            // pX and pY are reused twice: first as outputs of GetFigLineFromFaces in the
            // face-based base line, and later as the width and offset that give Thick.
            double pX;
            double pY;
            Footing footing = new Footing();
            try
            {
                // ifcDataAryIndex maps the entity number id to a position in ifcDataAry. A null
                // entry leaves the new Footing with its default values.
                if (ifcDataAry[ifcDataAryIndex[id]] != null)
                {
                    Point secondPoint;
                    Point thirdPoint;
                    double minZ;
                    IfcFooting ifcFooting = (IfcFooting)ifcDataAry[ifcDataAryIndex[id]];
                    // The GlobalId is prefixed with "#" to form the footing ID. A null Name
                    // becomes an empty string, so later code can rely on a non-null Name.
                    footing.ID = "#" + ifcFooting.GlobalId.ToString();
                    footing.IfcTypeName = "IfcFooting";
                    footing.Name = ifcFooting.Name;
                    if (footing.Name == null)
                    {
                        footing.Name = "";
                    }
                    PointDir useDataPoint = new PointDir();
                    // The placement gives the origin (X, Y, Z) and the Axis/RefDirection pair that
                    // every later local-to-world rotation uses. It has to be resolved before
                    // getIfcUseData, because that call takes it as an argument.
                    useDataPoint = this.getIfcUseDataPoint(ifcFooting.ObjectPlacementID, ifcDataAry, ifcDataAryIndex, useDataPoint);
                    IfcUseData ifcUseData = new IfcUseData();
                    ifcUseData = this.getIfcUseData(0, ifcFooting.RepresentationID, ifcDataAry, ifcDataAryIndex, useDataPoint, ifcUseData);
                    // The lowest Z is read from the profile before the rotation at the next step,
                    // so it stays in the footing's local frame. For example, profile Z values of 0
                    // and -1.5 give DimUnderLevel 1.5. With no swept solid or no profile, it stays
                    // 0.
                    double lowestZ = 0.0;
                    for (int i = 0; (ifcUseData.SweptSolid != null) && (ifcUseData.SweptSolid.CordinatesPoly != null) && (i < ifcUseData.SweptSolid.CordinatesPoly.PointAry.Length); i++)
                    {
                        if (i == 0)
                        {
                            lowestZ = ifcUseData.SweptSolid.CordinatesPoly.PointAry[i].Z;
                        }
                        else if (ifcUseData.SweptSolid.CordinatesPoly.PointAry[i].Z < lowestZ)
                        {
                            lowestZ = ifcUseData.SweptSolid.CordinatesPoly.PointAry[i].Z;
                        }
                    }
                    footing.DimUnderLevel = Math.Abs(lowestZ);
                    if ((ifcUseData.SweptSolid != null) && (ifcUseData.SweptSolid.CordinatesPoly != null))
                    {
                        // Only the rotation is applied here; the placement origin is added
                        // separately in each branch below. Some branches add X and Y but not Z, so
                        // the two steps have to stay separate.
                        ifcUseData.SweptSolid.CordinatesPoly = this.getLocal2WorldPoly(ifcUseData.SweptSolid.CordinatesPoly, useDataPoint.Axis, useDataPoint.RefDirection, false);
                    }
                    // With a bounding box, the base line runs along the longer horizontal side
                    // through the middle of the shorter side, at the top face (BasePoint.Z +
                    // ZDim). For example, with XDim 2 and YDim 10 it runs from (bx+1, by) to
                    // (bx+1, by+10). When XDim equals YDim, the else branch is taken and the line
                    // runs along X.
                    if (ifcUseData.BoundingBox != null)
                    {
                        PolyPoints boxLine = new PolyPoints();
                        boxLine.PointAry = new Point[2];
                        Point firstPoint = new Point();
                        if (ifcUseData.BoundingBox.XDim < ifcUseData.BoundingBox.YDim)
                        {
                            firstPoint.X = (ifcUseData.BoundingBox.BasePoint.X + (ifcUseData.BoundingBox.XDim / 2.0));
                            firstPoint.Y = (ifcUseData.BoundingBox.BasePoint.Y);
                        }
                        else
                        {
                            firstPoint.X = (ifcUseData.BoundingBox.BasePoint.X);
                            firstPoint.Y = (ifcUseData.BoundingBox.BasePoint.Y + (ifcUseData.BoundingBox.YDim / 2.0));
                        }
                        firstPoint.Z = (ifcUseData.BoundingBox.BasePoint.Z + ifcUseData.BoundingBox.ZDim);
                        // Each end is rotated by the placement axes first and then shifted by the
                        // placement origin. Doing these in the other order would rotate the origin
                        // offset as well.
                        firstPoint = this.getLocal2WorldPoint(firstPoint, useDataPoint.Axis, useDataPoint.RefDirection, false);
                        firstPoint.X = (firstPoint.X + useDataPoint.X);
                        firstPoint.Y = (firstPoint.Y + useDataPoint.Y);
                        firstPoint.Z = (firstPoint.Z + useDataPoint.Z);
                        secondPoint = new Point();
                        if (ifcUseData.BoundingBox.XDim < ifcUseData.BoundingBox.YDim)
                        {
                            secondPoint.X = (ifcUseData.BoundingBox.BasePoint.X + (ifcUseData.BoundingBox.XDim / 2.0));
                            secondPoint.Y = (ifcUseData.BoundingBox.BasePoint.Y + ifcUseData.BoundingBox.YDim);
                        }
                        else
                        {
                            secondPoint.X = (ifcUseData.BoundingBox.BasePoint.X + ifcUseData.BoundingBox.XDim);
                            secondPoint.Y = (ifcUseData.BoundingBox.BasePoint.Y + (ifcUseData.BoundingBox.YDim / 2.0));
                        }
                        secondPoint.Z = (ifcUseData.BoundingBox.BasePoint.Z + ifcUseData.BoundingBox.ZDim);
                        secondPoint = this.getLocal2WorldPoint(secondPoint, useDataPoint.Axis, useDataPoint.RefDirection, false);
                        secondPoint.X = (secondPoint.X + useDataPoint.X);
                        secondPoint.Y = (secondPoint.Y + useDataPoint.Y);
                        secondPoint.Z = (secondPoint.Z + useDataPoint.Z);
                        boxLine.PointAry[0] = firstPoint;
                        boxLine.PointAry[1] = secondPoint;
                        footing.CordinatesPoly = boxLine;
                    }
                    else if (ifcUseData.SweptSolid != null)
                    {
                        PolyPoints baseLine = new PolyPoints();
                        baseLine.PointAry = new Point[2];
                        Point extrudeEnd = new Point();
                        bool converted = false;
                        // Only extrusions within 0.0001 of straight up or down take this route,
                        // because only then is the profile a plan footprint from which the length
                        // and the width can be read directly.
                        if ((ifcUseData.SweptSolid.CordinatesPoly != null) && (Math.Abs(Math.Abs(ifcUseData.SweptSolid.ExtrudedDirection.DirZ) - 1.0) < 0.0001))
                        {
                            // The optimized point array replaces the profile only when
                            // PolyOptimize returns a result; otherwise the original points are
                            // kept.
                            Point[] optimizedPoints = this.PolyOptimize(ifcUseData.SweptSolid.CordinatesPoly.PointAry);
                            if (optimizedPoints != null)
                            {
                                ifcUseData.SweptSolid.CordinatesPoly.PointAry = optimizedPoints;
                            }
                            // With fewer than five points this branch is skipped, and converted
                            // stays false, so the face or profile fallback below builds the line
                            // instead.
                            if (ifcUseData.SweptSolid.CordinatesPoly.PointAry.Count<Point>() >= 5)
                            {
                                int pointCount = ifcUseData.SweptSolid.CordinatesPoly.PointAry.Count<Point>();
                                int longestIndex = -1;
                                double longestLength = 0.0;
                                // The longest edge is chosen by Manhattan length |dx|+|dy|, not by
                                // true length. The strict comparison keeps the first edge when two
                                // edges are equally long.
                                for (int j = 0; j < (pointCount - 1); j++)
                                {
                                    double edgeLength = Math.Abs(ifcUseData.SweptSolid.CordinatesPoly.PointAry[j].X - ifcUseData.SweptSolid.CordinatesPoly.PointAry[j + 1].X) + Math.Abs(ifcUseData.SweptSolid.CordinatesPoly.PointAry[j].Y - ifcUseData.SweptSolid.CordinatesPoly.PointAry[j + 1].Y);
                                    if ((longestIndex == -1) || (longestLength < edgeLength))
                                    {
                                        longestIndex = j;
                                        longestLength = edgeLength;
                                    }
                                }
                                double maxDist = -1.0;
                                double normalX = 0.0;
                                double normalY = 0.0;
                                double[] footXAry = new double[pointCount];
                                double[] footYAry = new double[pointCount];
                                // Every point is projected onto the line through the longest edge.
                                // The foot positions give the extent along the length, and the
                                // largest point-to-foot distance gives the footing width
                                // (maxDist).
                                for (int k = 0; k < pointCount; k++)
                                {
                                    CADCalc.MtFootLineReturn foot = CADCalc.MtFootLine(ifcUseData.SweptSolid.CordinatesPoly.PointAry[longestIndex].X, ifcUseData.SweptSolid.CordinatesPoly.PointAry[longestIndex].Y, ifcUseData.SweptSolid.CordinatesPoly.PointAry[longestIndex + 1].X, ifcUseData.SweptSolid.CordinatesPoly.PointAry[longestIndex + 1].Y, ifcUseData.SweptSolid.CordinatesPoly.PointAry[k].X, ifcUseData.SweptSolid.CordinatesPoly.PointAry[k].Y);
                                    double dist = CADCalc.MtDist(ifcUseData.SweptSolid.CordinatesPoly.PointAry[k].X, ifcUseData.SweptSolid.CordinatesPoly.PointAry[k].Y, foot.X, foot.Y);
                                    footXAry[k] = foot.X;
                                    footYAry[k] = foot.Y;
                                    // The unit vector from the foot to the farthest point points
                                    // across the footing, toward its opposite side. The division
                                    // is skipped when the distance is too small, which leaves an
                                    // unnormalized vector.
                                    if (dist > maxDist)
                                    {
                                        maxDist = dist;
                                        normalX = ifcUseData.SweptSolid.CordinatesPoly.PointAry[k].X - foot.X;
                                        normalY = ifcUseData.SweptSolid.CordinatesPoly.PointAry[k].Y - foot.Y;
                                        if (dist > double.Epsilon)
                                        {
                                            normalX /= dist;
                                            normalY /= dist;
                                        }
                                    }
                                }
                                // The range of the feet in X and in Y decides the axis along which
                                // they are ordered. Ordering along the larger extent puts the two
                                // extreme feet at the ends of the arrays.
                                double minX = footXAry[0];
                                double maxX = footXAry[0];
                                double minY = footYAry[0];
                                double maxY = footYAry[0];
                                for (int m = 0; m < pointCount; m++)
                                {
                                    if (minX > footXAry[m])
                                    {
                                        minX = footXAry[m];
                                    }
                                    if (maxX < footXAry[m])
                                    {
                                        maxX = footXAry[m];
                                    }
                                    if (minY > footYAry[m])
                                    {
                                        minY = footYAry[m];
                                    }
                                    if (maxY < footYAry[m])
                                    {
                                        maxY = footYAry[m];
                                    }
                                }
                                if ((maxX - minX) > (maxY - minY))
                                {
                                    // This is a pairwise exchange sort. It swaps X and Y together,
                                    // so each foot stays intact while the feet are ordered by X,
                                    // or by Y in the else branch.
                                    for (int n = 0; n < (pointCount - 1); n++)
                                    {
                                        for (int q = n + 1; q < pointCount; q++)
                                        {
                                            if (footXAry[n] > footXAry[q])
                                            {
                                                double temp = footXAry[n];
                                                footXAry[n] = footXAry[q];
                                                footXAry[q] = temp;
                                                temp = footYAry[n];
                                                footYAry[n] = footYAry[q];
                                                footYAry[q] = temp;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    for (int n = 0; n < (pointCount - 1); n++)
                                    {
                                        for (int q = n + 1; q < pointCount; q++)
                                        {
                                            if (footYAry[n] > footYAry[q])
                                            {
                                                double temp = footXAry[n];
                                                footXAry[n] = footXAry[q];
                                                footXAry[q] = temp;
                                                temp = footYAry[n];
                                                footYAry[n] = footYAry[q];
                                                footYAry[q] = temp;
                                            }
                                        }
                                    }
                                }
                                // The line ends are the two extreme feet moved half the width
                                // along the normal, so the line runs down the middle of the strip.
                                // For the footprint (0,0),(10,0),(10,2),(0,2),(0,0), if it arrives
                                // unchanged: edge 0 is longest, maxDist is 2 with normal (0,1),
                                // and the ends are (0,1) and (10,1).
                                Point endPoint = new Point();
                                endPoint.X = footXAry[0] + ((normalX * maxDist) / 2.0);
                                endPoint.Y = footYAry[0] + ((normalY * maxDist) / 2.0);
                                // Z is the lower of the first profile Z and the placement Z. Only
                                // X and Y receive the placement offset below.
                                endPoint.Z = Math.Min(ifcUseData.SweptSolid.CordinatesPoly.PointAry[0].Z, useDataPoint.Z);
                                endPoint.X = endPoint.X + useDataPoint.X;
                                endPoint.Y = endPoint.Y + useDataPoint.Y;
                                baseLine.PointAry[0] = endPoint;
                                endPoint = new Point();
                                endPoint.X = footXAry[pointCount - 1] + ((normalX * maxDist) / 2.0);
                                endPoint.Y = footYAry[pointCount - 1] + ((normalY * maxDist) / 2.0);
                                endPoint.Z = Math.Min(ifcUseData.SweptSolid.CordinatesPoly.PointAry[0].Z, useDataPoint.Z);
                                endPoint.X = endPoint.X + useDataPoint.X;
                                endPoint.Y = endPoint.Y + useDataPoint.Y;
                                baseLine.PointAry[1] = endPoint;
                                // The plan profile is replaced by a closed five-point rectangle in
                                // a vertical plane, maxDist wide and Depth high, starting at
                                // BasePoint. Later thickness code measures its horizontal span,
                                // which equals maxDist.
                                ifcUseData.SweptSolid.CordinatesPoly.PointAry = new Point[5];
                                ifcUseData.SweptSolid.CordinatesPoly.PointAry[0] = new Point();
                                ifcUseData.SweptSolid.CordinatesPoly.PointAry[0].X = ifcUseData.SweptSolid.BasePoint.X;
                                ifcUseData.SweptSolid.CordinatesPoly.PointAry[0].Y = ifcUseData.SweptSolid.BasePoint.Y;
                                ifcUseData.SweptSolid.CordinatesPoly.PointAry[0].Z = ifcUseData.SweptSolid.BasePoint.Z;
                                ifcUseData.SweptSolid.CordinatesPoly.PointAry[1] = new Point();
                                ifcUseData.SweptSolid.CordinatesPoly.PointAry[1].X = ifcUseData.SweptSolid.BasePoint.X;
                                ifcUseData.SweptSolid.CordinatesPoly.PointAry[1].Y = ifcUseData.SweptSolid.BasePoint.Y;
                                ifcUseData.SweptSolid.CordinatesPoly.PointAry[1].Z = ifcUseData.SweptSolid.BasePoint.Z + ifcUseData.SweptSolid.Depth;
                                ifcUseData.SweptSolid.CordinatesPoly.PointAry[2] = new Point();
                                ifcUseData.SweptSolid.CordinatesPoly.PointAry[2].X = ifcUseData.SweptSolid.BasePoint.X + maxDist;
                                ifcUseData.SweptSolid.CordinatesPoly.PointAry[2].Y = ifcUseData.SweptSolid.BasePoint.Y;
                                ifcUseData.SweptSolid.CordinatesPoly.PointAry[2].Z = ifcUseData.SweptSolid.BasePoint.Z + ifcUseData.SweptSolid.Depth;
                                ifcUseData.SweptSolid.CordinatesPoly.PointAry[3] = new Point();
                                ifcUseData.SweptSolid.CordinatesPoly.PointAry[3].X = ifcUseData.SweptSolid.BasePoint.X + maxDist;
                                ifcUseData.SweptSolid.CordinatesPoly.PointAry[3].Y = ifcUseData.SweptSolid.BasePoint.Y;
                                ifcUseData.SweptSolid.CordinatesPoly.PointAry[3].Z = ifcUseData.SweptSolid.BasePoint.Z;
                                ifcUseData.SweptSolid.CordinatesPoly.PointAry[4] = new Point();
                                // The fifth point repeats the first, which closes the rectangle.
                                ifcUseData.SweptSolid.CordinatesPoly.PointAry[4].X = ifcUseData.SweptSolid.CordinatesPoly.PointAry[0].X;
                                ifcUseData.SweptSolid.CordinatesPoly.PointAry[4].Y = ifcUseData.SweptSolid.CordinatesPoly.PointAry[0].Y;
                                ifcUseData.SweptSolid.CordinatesPoly.PointAry[4].Z = ifcUseData.SweptSolid.CordinatesPoly.PointAry[0].Z;
                                converted = true;
                            }
                        }
                        if (!converted)
                        {
                            // When the extrusion is not vertical or the footprint could not be
                            // reduced, faces are preferred if present. Otherwise the profile and
                            // extrusion direction are used.
                            if (ifcUseData.SweptSolid.CordinatesFaces != null)
                            {
                                pX = 0.0;
                                pY = 0.0;
                                double pZ = 0.0;
                                Point pt1 = new Point();
                                Point pt2 = new Point();
                                // GetFigLineFromFaces fills pt1 and pt2 as the line ends, and pX,
                                // pY and pZ as three dimensions of the solid. Of these, pY is used
                                // as the width and pZ as the height of the section built below.
                                GetFigLineFromFaces(2, ifcUseData.SweptSolid.CordinatesFaces, ref pt1, ref pt2, ref pX, ref pY, ref pZ);
                                double pDirX = pt2.X - pt1.X;
                                double pDirY = pt2.Y - pt1.Y;
                                double pDirZ = pt2.Z - pt1.Z;
                                // The pt1-to-pt2 direction is normalized when its length is above
                                // double.Epsilon. A zero-length line leaves the zero vector, so
                                // the offsets below become 0.
                                double d = Math.Sqrt(((pDirX * pDirX) + (pDirY * pDirY)) + (pDirZ * pDirZ));
                                if (d > double.Epsilon)
                                {
                                    pDirX /= d;
                                    pDirY /= d;
                                    pDirZ /= d;
                                }
                                if (ifcUseData.SweptSolid.CordinatesPoly == null)
                                {
                                    ifcUseData.SweptSolid.CordinatesPoly = new PolyPoints();
                                }
                                ifcUseData.SweptSolid.CordinatesPoly.PointAry = new Point[5];
                                ifcUseData.SweptSolid.CordinatesPoly.PointAry[0] = new Point();
                                // (-pDirY, pDirX) is the horizontal left-hand perpendicular of the
                                // line direction. The corners lie pY/2 to either side of pt1, from
                                // Z 0 up to pZ.
                                ifcUseData.SweptSolid.CordinatesPoly.PointAry[0].X = pt1.X - ((pDirY * pY) / 2.0);
                                ifcUseData.SweptSolid.CordinatesPoly.PointAry[0].Y = pt1.Y + ((pDirX * pY) / 2.0);
                                ifcUseData.SweptSolid.CordinatesPoly.PointAry[0].Z = 0.0;
                                ifcUseData.SweptSolid.CordinatesPoly.PointAry[1] = new Point();
                                ifcUseData.SweptSolid.CordinatesPoly.PointAry[1].X = pt1.X - ((pDirY * pY) / 2.0);
                                ifcUseData.SweptSolid.CordinatesPoly.PointAry[1].Y = pt1.Y + ((pDirX * pY) / 2.0);
                                ifcUseData.SweptSolid.CordinatesPoly.PointAry[1].Z = pZ;
                                ifcUseData.SweptSolid.CordinatesPoly.PointAry[2] = new Point();
                                ifcUseData.SweptSolid.CordinatesPoly.PointAry[2].X = pt1.X + ((pDirY * pY) / 2.0);
                                ifcUseData.SweptSolid.CordinatesPoly.PointAry[2].Y = pt1.Y - ((pDirX * pY) / 2.0);
                                ifcUseData.SweptSolid.CordinatesPoly.PointAry[2].Z = pZ;
                                ifcUseData.SweptSolid.CordinatesPoly.PointAry[3] = new Point();
                                ifcUseData.SweptSolid.CordinatesPoly.PointAry[3].X = pt1.X + ((pDirY * pY) / 2.0);
                                ifcUseData.SweptSolid.CordinatesPoly.PointAry[3].Y = pt1.Y - ((pDirX * pY) / 2.0);
                                ifcUseData.SweptSolid.CordinatesPoly.PointAry[3].Z = 0.0;
                                ifcUseData.SweptSolid.CordinatesPoly.PointAry[4] = new Point();
                                ifcUseData.SweptSolid.CordinatesPoly.PointAry[4].X = ifcUseData.SweptSolid.CordinatesPoly.PointAry[0].X;
                                ifcUseData.SweptSolid.CordinatesPoly.PointAry[4].Y = ifcUseData.SweptSolid.CordinatesPoly.PointAry[0].Y;
                                ifcUseData.SweptSolid.CordinatesPoly.PointAry[4].Z = ifcUseData.SweptSolid.CordinatesPoly.PointAry[0].Z;
                                // The line ends are rotated and then shifted by the placement
                                // origin in all three axes.
                                pt1 = this.getLocal2WorldPoint(pt1, useDataPoint.Axis, useDataPoint.RefDirection, false);
                                pt2 = this.getLocal2WorldPoint(pt2, useDataPoint.Axis, useDataPoint.RefDirection, false);
                                pt1.X = pt1.X + useDataPoint.X;
                                pt1.Y = pt1.Y + useDataPoint.Y;
                                pt1.Z = pt1.Z + useDataPoint.Z;
                                pt2.X = pt2.X + useDataPoint.X;
                                pt2.Y = pt2.Y + useDataPoint.Y;
                                pt2.Z = pt2.Z + useDataPoint.Z;
                                baseLine.PointAry[0] = pt1;
                                baseLine.PointAry[1] = pt2;
                                // After this step the solid keeps its faces and a Depth equal to
                                // pX, but no profile polygon.
                                ifcUseData.SweptSolid.Depth = pX;
                                ifcUseData.SweptSolid.CordinatesPoly = null;
                            }
                            else
                            {
                                for (int idx = 0; idx < ifcUseData.SweptSolid.CordinatesPoly.PointAry.Length; idx++)
                                {
                                    Point worldPoint = new Point();
                                    worldPoint.X = ifcUseData.SweptSolid.CordinatesPoly.PointAry[idx].X;
                                    worldPoint.Y = ifcUseData.SweptSolid.CordinatesPoly.PointAry[idx].Y;
                                    worldPoint.Z = ifcUseData.SweptSolid.CordinatesPoly.PointAry[idx].Z;
                                    worldPoint.X = worldPoint.X + useDataPoint.X;
                                    worldPoint.Y = worldPoint.Y + useDataPoint.Y;
                                    worldPoint.Z = worldPoint.Z + useDataPoint.Z;
                                    ifcUseData.SweptSolid.CordinatesPoly.PointAry[idx].X = worldPoint.X;
                                    ifcUseData.SweptSolid.CordinatesPoly.PointAry[idx].Y = worldPoint.Y;
                                    ifcUseData.SweptSolid.CordinatesPoly.PointAry[idx].Z = worldPoint.Z;
                                }
                                // Depth is made non-negative, so the extrusion end always lies
                                // along ExtrudedDirection and never against it.
                                ifcUseData.SweptSolid.Depth = Math.Abs(ifcUseData.SweptSolid.Depth);
                                extrudeEnd.X = ifcUseData.SweptSolid.ExtrudedDirection.DirX * ifcUseData.SweptSolid.Depth;
                                extrudeEnd.Y = ifcUseData.SweptSolid.ExtrudedDirection.DirY * ifcUseData.SweptSolid.Depth;
                                extrudeEnd.Z = ifcUseData.SweptSolid.ExtrudedDirection.DirZ * ifcUseData.SweptSolid.Depth;
                                Point basePoint = new Point();
                                basePoint.X = ifcUseData.SweptSolid.BasePoint.X;
                                basePoint.Y = ifcUseData.SweptSolid.BasePoint.Y;
                                basePoint.Z = ifcUseData.SweptSolid.BasePoint.Z;
                                basePoint = this.getLocal2WorldPoint(basePoint, useDataPoint.Axis, useDataPoint.RefDirection, false);
                                Point direction = new Point();
                                direction.X = ifcUseData.SweptSolid.ExtrudedDirection.DirX;
                                direction.Y = ifcUseData.SweptSolid.ExtrudedDirection.DirY;
                                direction.Z = ifcUseData.SweptSolid.ExtrudedDirection.DirZ;
                                // The extrusion direction stored on the solid is replaced by its
                                // rotated, world-oriented form.
                                direction = this.getLocal2WorldPoint(direction, useDataPoint.Axis, useDataPoint.RefDirection, false);
                                ifcUseData.SweptSolid.ExtrudedDirection.DirX = direction.X;
                                ifcUseData.SweptSolid.ExtrudedDirection.DirY = direction.Y;
                                ifcUseData.SweptSolid.ExtrudedDirection.DirZ = direction.Z;
                                // This changes the local useDataPoint after the profile points
                                // were already shifted. The profile therefore does not include
                                // BasePoint, while the line start and extrusion end do.
                                useDataPoint.X = useDataPoint.X + basePoint.X;
                                useDataPoint.Y = useDataPoint.Y + basePoint.Y;
                                useDataPoint.Z = useDataPoint.Z + basePoint.Z;
                                extrudeEnd = this.getLocal2WorldPoint(extrudeEnd, useDataPoint.Axis, useDataPoint.RefDirection, false);
                                extrudeEnd.X = extrudeEnd.X + useDataPoint.X;
                                extrudeEnd.Y = extrudeEnd.Y + useDataPoint.Y;
                                extrudeEnd.Z = extrudeEnd.Z + useDataPoint.Z;
                                // The line runs from the shifted placement origin to the rotated
                                // and translated extrusion end. AdjustBeamBaseLine then receives
                                // both points together with the solid.
                                baseLine.PointAry[0] = useDataPoint;
                                baseLine.PointAry[1] = extrudeEnd;
                                this.AdjustBeamBaseLine(baseLine.PointAry, ifcUseData.SweptSolid);
                            }
                        }
                        footing.CordinatesPoly = baseLine;
                    }
                    else if (ifcUseData.CordinatesPoly != null)
                    {
                        // A polygon given directly on the representation is used as it is, with no
                        // rotation or translation applied here.
                        footing.CordinatesPoly = ifcUseData.CordinatesPoly;
                    }
                    else
                    {
                        // This early return skips the thickness and property steps.
                        return footing;
                    }
                    // SweptSolid may be null here when the base line came from the bounding box or
                    // from the representation polygon.
                    footing.SweptSolid = ifcUseData.SweptSolid;
                    pX = 0.0;
                    pY = 0.0;
                    double zdim = 0.0;
                    double span = 0.0;
                    double maxZ = 0.0;
                    minZ = 0.0;
                    // With faces present, GetFigLineFromFaces is called again and its fourth
                    // dimension (faceWidth) is taken as pX with pY 0, so Thick becomes that width.
                    if ((footing.SweptSolid != null) && (footing.SweptSolid.CordinatesFaces != null))
                    {
                        double faceDepth = 0.0;
                        double faceWidth = 0.0;
                        double faceHeight = 0.0;
                        secondPoint = new Point();
                        thirdPoint = new Point();
                        this.GetFigLineFromFaces(2, ifcUseData.SweptSolid.CordinatesFaces, ref secondPoint, ref thirdPoint, ref faceDepth, ref faceWidth, ref faceHeight);
                        maxZ = faceHeight;
                        minZ = 0.0;
                        pX = faceWidth;
                        pY = 0.0;
                    }
                    else
                    {
                        pX = 0.0;
                        pY = 0.0;
                        zdim = 0.0;
                        span = 0.0;
                        maxZ = 0.0;
                        minZ = 0.0;
                        if ((footing.SweptSolid != null) && (footing.SweptSolid.CordinatesPoly != null) && (footing.SweptSolid.CordinatesPoly.PointAry.Length > 0))
                        {
                            maxZ = footing.SweptSolid.CordinatesPoly.PointAry[0].Z;
                            minZ = footing.SweptSolid.CordinatesPoly.PointAry[0].Z;
                            for (int idx = 1; idx < footing.SweptSolid.CordinatesPoly.PointAry.Length; idx++)
                            {
                                maxZ = Math.Max(maxZ, footing.SweptSolid.CordinatesPoly.PointAry[idx].Z);
                                minZ = Math.Min(minZ, footing.SweptSolid.CordinatesPoly.PointAry[idx].Z);
                            }
                            double maxSpan = 0.0;
                            // Every pair is compared, so the cost grows with the square of the
                            // point count.
                            for (int s = 0; s < (footing.SweptSolid.CordinatesPoly.PointAry.Length - 1); s++)
                            {
                                for (int t = s + 1; t < footing.SweptSolid.CordinatesPoly.PointAry.Length; t++)
                                {
                                    double pointDist = this._cadBuilder.Get2PDist(footing.SweptSolid.CordinatesPoly.PointAry[s].X, footing.SweptSolid.CordinatesPoly.PointAry[s].Y, footing.SweptSolid.CordinatesPoly.PointAry[t].X, footing.SweptSolid.CordinatesPoly.PointAry[t].Y);
                                    maxSpan = Math.Max(pointDist, maxSpan);
                                }
                            }
                            pX = span = maxSpan;
                        }
                    }
                    // pY is 0 on both paths above, so Thick is |pX|.
                    footing.Thick = Math.Abs(pX - pY);
                    // Below 0.0001 the span-based value is used. zdim stays 0 here, so this value
                    // is |span|.
                    if (footing.Thick < 0.0001)
                    {
                        footing.Thick = Math.Abs(span - zdim);
                    }
                    // The property reader receives the footing and returns it, and its result
                    // replaces the local reference.
                    footing = propertyIniFile.GetPropertyAryFootingLine(footing, ifcFooting.PropertyIdAry, ifcDataAry, ifcDataAryIndex);
                }
            }
            catch (Exception exception)
            {
                // Only the message is printed. The caller receives whatever fields were set before
                // the failure.
                Console.WriteLine(exception.Message);
            }
            return footing;
        }

        /// <summary>
        /// Builds a floor footing whose CordinatesPoly is an outline in world coordinates. The
        /// outline is the representation's own polygon when present; otherwise it is a translated
        /// copy of the rotated swept-solid profile. Properties are read through the slab reader,
        /// and its two property collections are copied onto the footing.
        /// </summary>
        private Footing getIfcFootingFloorData(int id, ArrayList ifcDataAry, int[] ifcDataAryIndex, PropertyIni propertyIniFile)
        {
            Footing footing = new Footing();
            try
            {
                if (ifcDataAry[ifcDataAryIndex[id]] != null)
                {
                    IfcFooting ifcFooting = (IfcFooting)ifcDataAry[ifcDataAryIndex[id]];
                    footing.ID = "#" + ifcFooting.GlobalId.ToString();
                    footing.IfcTypeName = "IfcFooting";
                    footing.Name = ifcFooting.Name;
                    if (footing.Name == null)
                    {
                        footing.Name = "";
                    }
                    PointDir useDataPoint = new PointDir();
                    useDataPoint = this.getIfcUseDataPoint(ifcFooting.ObjectPlacementID, ifcDataAry, ifcDataAryIndex, useDataPoint);
                    IfcUseData ifcUseData = new IfcUseData();
                    ifcUseData = this.getIfcUseData(0, ifcFooting.RepresentationID, ifcDataAry, ifcDataAryIndex, useDataPoint, ifcUseData);
                    // The profile is rotated only when a swept solid exists. The translation by
                    // the placement origin happens on the copy below.
                    if (ifcUseData.SweptSolid != null)
                    {
                        ifcUseData.SweptSolid.CordinatesPoly = this.getLocal2WorldPoly(ifcUseData.SweptSolid.CordinatesPoly, useDataPoint.Axis, useDataPoint.RefDirection, false);
                    }
                    // A representation polygon takes precedence and is used without any transform
                    // here.
                    if (ifcUseData.CordinatesPoly != null)
                    {
                        footing.CordinatesPoly = ifcUseData.CordinatesPoly;
                    }
                    else
                    {
                        // Only the copy returned by DeepCopyUtils.DeepCopy is shifted by the
                        // placement origin. footing.SweptSolid, assigned below, still refers to
                        // ifcUseData.SweptSolid.
                        footing.CordinatesPoly = (PolyPoints)DeepCopyUtils.DeepCopy(ifcUseData.SweptSolid.CordinatesPoly);
                        for (int i = 0; i < footing.CordinatesPoly.PointAry.Length; i++)
                        {
                            // Each point receives the placement origin in X, Y and Z, so the
                            // outline ends in world coordinates.
                            footing.CordinatesPoly.PointAry[i].X = footing.CordinatesPoly.PointAry[i].X + useDataPoint.X;
                            footing.CordinatesPoly.PointAry[i].Y = footing.CordinatesPoly.PointAry[i].Y + useDataPoint.Y;
                            footing.CordinatesPoly.PointAry[i].Z = footing.CordinatesPoly.PointAry[i].Z + useDataPoint.Z;
                        }
                    }
                    footing.SweptSolid = ifcUseData.SweptSolid;
                    // The slab property reader fills a temporary Slab. Only Property and
                    // PropertyBui are carried over to the footing.
                    Slab slab = new Slab();
                    slab = propertyIniFile.GetPropertyArySlab(slab, ifcFooting.PropertyIdAry, ifcDataAry, ifcDataAryIndex);
                    footing.Property = slab.Property;
                    footing.PropertyBui = slab.PropertyBui;
                }
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception.Message);
            }
            return footing;
        }

        /// <summary>
        /// Builds a pile footing in the same way as the floor case. The differences are that the
        /// profile is rotated without a null check, that CenterPoint is set, and that properties
        /// are read through GetPropertyAryFootingPile.
        /// </summary>
        private Footing getIfcFootingPileData(int id, ArrayList ifcDataAry, int[] ifcDataAryIndex, PropertyIni propertyIniFile)
        {
            Footing footing = new Footing();
            try
            {
                if (ifcDataAry[ifcDataAryIndex[id]] != null)
                {
                    IfcFooting ifcFooting = (IfcFooting)ifcDataAry[ifcDataAryIndex[id]];
                    footing.ID = "#" + ifcFooting.GlobalId.ToString();
                    footing.IfcTypeName = "IfcFooting";
                    footing.Name = ifcFooting.Name;
                    if (footing.Name == null)
                    {
                        footing.Name = "";
                    }
                    PointDir useDataPoint = new PointDir();
                    useDataPoint = this.getIfcUseDataPoint(ifcFooting.ObjectPlacementID, ifcDataAry, ifcDataAryIndex, useDataPoint);
                    IfcUseData ifcUseData = new IfcUseData();
                    ifcUseData = this.getIfcUseData(0, ifcFooting.RepresentationID, ifcDataAry, ifcDataAryIndex, useDataPoint, ifcUseData);
                    // This rotation assumes a swept solid is present. Without one, the exception
                    // is caught below, and the footing returns with only its ID and name set.
                    ifcUseData.SweptSolid.CordinatesPoly = this.getLocal2WorldPoly(ifcUseData.SweptSolid.CordinatesPoly, useDataPoint.Axis, useDataPoint.RefDirection, false);
                    if (ifcUseData.CordinatesPoly != null)
                    {
                        footing.CordinatesPoly = ifcUseData.CordinatesPoly;
                    }
                    else
                    {
                        // As in the floor case, only the copy receives the placement origin, and
                        // footing.SweptSolid keeps the rotated but untranslated profile.
                        footing.CordinatesPoly = (PolyPoints)DeepCopyUtils.DeepCopy(ifcUseData.SweptSolid.CordinatesPoly);
                        for (int i = 0; i < footing.CordinatesPoly.PointAry.Length; i++)
                        {
                            footing.CordinatesPoly.PointAry[i].X = footing.CordinatesPoly.PointAry[i].X + useDataPoint.X;
                            footing.CordinatesPoly.PointAry[i].Y = footing.CordinatesPoly.PointAry[i].Y + useDataPoint.Y;
                            footing.CordinatesPoly.PointAry[i].Z = footing.CordinatesPoly.PointAry[i].Z + useDataPoint.Z;
                        }
                    }
                    footing.SweptSolid = ifcUseData.SweptSolid;
                    // The centre point is a new Point holding the first outline point's
                    // coordinates. Later changes to the outline therefore do not move it.
                    Point centerPoint = new Point();
                    centerPoint.X = footing.CordinatesPoly.PointAry[0].X;
                    centerPoint.Y = footing.CordinatesPoly.PointAry[0].Y;
                    centerPoint.Z = footing.CordinatesPoly.PointAry[0].Z;
                    footing.CenterPoint = centerPoint;
                    // The pile property reader returns the footing, and that result is what this
                    // method returns.
                    footing = propertyIniFile.GetPropertyAryFootingPile(footing, ifcFooting.PropertyIdAry, ifcDataAry, ifcDataAryIndex);
                }
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception.Message);
            }
            return footing;
        }
    }
}

/*
 * Converts one parsed IFC beam entity into an IfcUseBeam whose Beam carries a two-point reference
 * line, a height, a thickness, property values and material sets. Every entity lookup goes through
 * the same pair: an entity number indexes ifcDataAryIndex, and the value found there is the
 * position in ifcDataAry. The method first resolves the placement, then the shape. It then picks
 * the reference line from whichever geometry the shape step produced: bounding box, vertically
 * extruded rectangle, swept faces, general swept profile, or plain polyline. After that it derives
 * the sizes and reads properties and materials. Local points are always rotated with
 * getLocal2WorldPoint first and then shifted by the placement origin. Any exception is caught, and
 * the partly filled result is returned.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Linq;

namespace ZENSARA
{
    public partial class Elements
    {
        /// <summary>
        /// Builds the beam for entity number id. The IfcUseBeam and its Beam are created before
        /// anything can fail, so the caller gets an object back on every path: a null entry, an
        /// early return when no geometry was found, or a caught exception. Callers must therefore
        /// check Beam.CordinatesPoly and Beam.SweptSolid to see how far the conversion got.
        /// </summary>
        private IfcUseBeam getIfcBeamData(int id, ArrayList ifcDataAry, int[] ifcDataAryIndex, PropertyIni propertyIniFile)
        {
            // Created before the try block so that the early returns and the catch block can all
            // still return it.
            IfcUseBeam ifcUseBeam = new IfcUseBeam();
            ifcUseBeam.Beam = new Beam();
            try
            {
                // A null slot yields a beam with no ID, name, geometry, properties or materials.
                if (ifcDataAry[ifcDataAryIndex[id]] != null)
                {
                    // The cast assumes the slot holds an IfcBeam; any other type throws
                    // InvalidCastException, which the catch block below turns into a partial
                    // result.
                    IfcBeam ifcBeam = (IfcBeam)ifcDataAry[ifcDataAryIndex[id]];

                    // The GlobalId value, prefixed with "#", becomes the beam ID; the same field
                    // is used elsewhere as a lookup key into ifcDataAryIndex.
                    ifcUseBeam.Beam.ID = "#" + ifcBeam.GlobalId.ToString();
                    ifcUseBeam.Beam.IfcTypeName = "IfcBeam";

                    ifcUseBeam.Beam.Name = ifcBeam.Name;
                    // Replaces a missing name with an empty string, so later users of Name never
                    // meet null.
                    if (ifcUseBeam.Beam.Name == null) { ifcUseBeam.Beam.Name = ""; }

                    // オブジェクト配置定義
                    PointDir ptDir = new PointDir();
                    // ptDir receives the placement origin in X/Y/Z and its orientation in Axis and
                    // RefDirection. Every local point below is rotated with those two vectors and
                    // then shifted by the origin.
                    ptDir = getIfcUseDataPoint(ifcBeam.ObjectPlacementID, ifcDataAry, ifcDataAryIndex, ptDir);
                    // Stored before any shape work so that even the early return further down
                    // keeps the placement.
                    ifcUseBeam.PointDir = ptDir;

                    // 形状定義
                    IfcUseData ifcUseData = new IfcUseData();
                    // The first argument 2 is passed through unchanged. The call fills at most
                    // some of BoundingBox, SweptSolid and CordinatesPoly, and the code below
                    // treats all of them as local to ptDir.
                    ifcUseData = getIfcUseData(2, ifcBeam.RepresentationID, ifcDataAry, ifcDataAryIndex, ptDir, ifcUseData);

                    if (ifcUseData.BoundingBox != null)
                    {
                        // If any bounding-box base coordinate exceeds MAX_COORD in absolute value,
                        // the box is dropped, and the swept-solid or polyline route decides the
                        // reference line instead.
                        if (Math.Abs(ifcUseData.BoundingBox.BasePoint.X) > MAX_COORD
                            || Math.Abs(ifcUseData.BoundingBox.BasePoint.Y) > MAX_COORD
                            || Math.Abs(ifcUseData.BoundingBox.BasePoint.Z) > MAX_COORD)
                        {
                            ifcUseData.BoundingBox = null;
                            if (ifcUseData.SweptSolid.CordinatesFaces != null)
                            {
                                ifcUseData.CordinatesPoly = null;
                            }
                        }
                    }

                    // Bounding-box route: the line runs along the longer horizontal side, through
                    // the middle of the shorter side, at the top face. Example: BasePoint (0,0,0),
                    // XDim 200, YDim 6000, ZDim 400 gives local ends (100,0,400) and
                    // (100,6000,400).
                    if (ifcUseData.BoundingBox != null)
                    {
                        PolyPoints beamPoints = new PolyPoints();
                        beamPoints.PointAry = new Point[2];

                        Point Pt0 = new Point();
                        // A tie (XDim equal to YDim) takes the else branch, so the line then runs
                        // along X.
                        if (ifcUseData.BoundingBox.XDim < ifcUseData.BoundingBox.YDim)
                        {
                            Pt0.X = ifcUseData.BoundingBox.BasePoint.X + ifcUseData.BoundingBox.XDim / 2;
                            Pt0.Y = ifcUseData.BoundingBox.BasePoint.Y;
                        }
                        else
                        {
                            Pt0.X = ifcUseData.BoundingBox.BasePoint.X;
                            Pt0.Y = ifcUseData.BoundingBox.BasePoint.Y + ifcUseData.BoundingBox.YDim / 2;
                        }
                        // Both ends sit at the top of the box, base Z plus ZDim.
                        Pt0.Z = ifcUseData.BoundingBox.BasePoint.Z + ifcUseData.BoundingBox.ZDim;

                        // Rotation comes before translation because getLocal2WorldPoint turns the
                        // point about the local origin; adding the origin first would rotate the
                        // offset as well.
                        Pt0 = this.getLocal2WorldPoint(Pt0, ptDir.Axis, ptDir.RefDirection, false);
                        Pt0.X += ptDir.X;
                        Pt0.Y += ptDir.Y;
                        Pt0.Z += ptDir.Z;

                        Point Pt1 = new Point();
                        if (ifcUseData.BoundingBox.XDim < ifcUseData.BoundingBox.YDim)
                        {
                            Pt1.X = ifcUseData.BoundingBox.BasePoint.X + ifcUseData.BoundingBox.XDim / 2;
                            Pt1.Y = ifcUseData.BoundingBox.BasePoint.Y + ifcUseData.BoundingBox.YDim;
                        }
                        else
                        {
                            Pt1.X = ifcUseData.BoundingBox.BasePoint.X + ifcUseData.BoundingBox.XDim;
                            Pt1.Y = ifcUseData.BoundingBox.BasePoint.Y + ifcUseData.BoundingBox.YDim / 2;
                        }
                        Pt1.Z = ifcUseData.BoundingBox.BasePoint.Z + ifcUseData.BoundingBox.ZDim;

                        Pt1 = this.getLocal2WorldPoint(Pt1, ptDir.Axis, ptDir.RefDirection, false);
                        Pt1.X += ptDir.X;
                        Pt1.Y += ptDir.Y;
                        Pt1.Z += ptDir.Z;

                        beamPoints.PointAry[0] = Pt0;
                        beamPoints.PointAry[1] = Pt1;

                        ifcUseBeam.Beam.CordinatesPoly = beamPoints;
                        // The beam placement origin is moved onto the world start point of the
                        // reference line.
                        ifcUseBeam.PointDir.X = Pt0.X;
                        ifcUseBeam.PointDir.Y = Pt0.Y;
                        ifcUseBeam.PointDir.Z = Pt0.Z;
                    }
                    else if (ifcUseData.SweptSolid != null)
                    {
                        // 梁をSweptSolid形式で定義してあるケースは、基準線を抽出して
                        // 両端の座標で定義する。
                        PolyPoints beamPoints = new PolyPoints();
                        // Swept-solid route. The reference line is reduced to its two end points,
                        // and the profile in SweptSolid.CordinatesPoly is rewritten for the size
                        // step below.
                        beamPoints.PointAry = new Point[2];

                        Point Dir = new Point();
                        // bConv becomes true only when the vertical-extrusion rectangle logic
                        // completes; in every other case the faces or general-profile fallback
                        // runs.
                        bool bConv = false;

                        // 底面が四角の場合は従来通りのロジック
                        if (Math.Abs(Math.Abs(ifcUseData.SweptSolid.ExtrudedDirection.DirZ) - 1) < double.Epsilon
                            && ifcUseData.SweptSolid.CordinatesPoly != null)
                        {
                            //座標配列に重複点があれば修正する
                            Point[] pCkPoint = PolyOptimize(ifcUseData.SweptSolid.CordinatesPoly.PointAry);
                            // A null result from PolyOptimize means the original point array is
                            // kept.
                            if (pCkPoint != null)
                            {
                                ifcUseData.SweptSolid.CordinatesPoly.PointAry = pCkPoint;
                            }

                            // Five or more points means at least four corners plus the closing
                            // repeat; a shorter profile skips this block and leaves bConv false.
                            if (ifcUseData.SweptSolid.CordinatesPoly.PointAry.Count() >= 5)
                            {
                                int nPointCount = ifcUseData.SweptSolid.CordinatesPoly.PointAry.Count();
                                int nSelLine = -1;

                                // 底面の最長の直線を抽出する
                                double dLength = 0;
                                // Picks the longest consecutive edge by |dx|+|dy|, not by true
                                // length. The strict comparison keeps the first edge when two
                                // edges tie.
                                for (int j = 0; j < (nPointCount - 1); j++)
                                {
                                    double dblCheckLength = Math.Abs(ifcUseData.SweptSolid.CordinatesPoly.PointAry[j].X - ifcUseData.SweptSolid.CordinatesPoly.PointAry[j + 1].X)
                                                    + Math.Abs(ifcUseData.SweptSolid.CordinatesPoly.PointAry[j].Y - ifcUseData.SweptSolid.CordinatesPoly.PointAry[j + 1].Y);
                                    if (nSelLine == -1 || dLength < dblCheckLength)
                                    {
                                        nSelLine = j;
                                        dLength = dblCheckLength;
                                    }
                                }

                                // 基準線をはさむ最大幅を求める
                                double dblDepth = -1;       // 基準線に対する垂直方向
                                double dblDepthDX = 0;
                                double dblDepthDY = 0;

                                double[] pDepthX = new double[nPointCount];       // 各点の垂線と基準線の交点
                                double[] pDepthY = new double[nPointCount];

                                // Each profile point is dropped perpendicularly onto the line
                                // through the chosen edge, and its foot is stored. The greatest
                                // point-to-foot distance becomes the profile width, dblDepth, and
                                // the direction from foot to point at that maximum becomes the
                                // unit offset.
                                for (int i = 0; i < nPointCount; i++)
                                {
                                    CADCalc.MtFootLineReturn retPt = CADCalc.MtFootLine(
                                            ifcUseData.SweptSolid.CordinatesPoly.PointAry[nSelLine].X, ifcUseData.SweptSolid.CordinatesPoly.PointAry[nSelLine].Y,
                                            ifcUseData.SweptSolid.CordinatesPoly.PointAry[nSelLine + 1].X, ifcUseData.SweptSolid.CordinatesPoly.PointAry[nSelLine + 1].Y,
                                            ifcUseData.SweptSolid.CordinatesPoly.PointAry[i].X, ifcUseData.SweptSolid.CordinatesPoly.PointAry[i].Y);
                                    double dblCheckLength = CADCalc.MtDist(ifcUseData.SweptSolid.CordinatesPoly.PointAry[i].X, ifcUseData.SweptSolid.CordinatesPoly.PointAry[i].Y,
                                                                retPt.X, retPt.Y);

                                    pDepthX[i] = retPt.X;
                                    pDepthY[i] = retPt.Y;
                                    if (dblCheckLength > dblDepth)
                                    {
                                        dblDepth = dblCheckLength;
                                        dblDepthDX = ifcUseData.SweptSolid.CordinatesPoly.PointAry[i].X - retPt.X;
                                        dblDepthDY = ifcUseData.SweptSolid.CordinatesPoly.PointAry[i].Y - retPt.Y;
                                        // A zero distance is not divided, which avoids a division
                                        // by zero; the offset stays the zero vector until a point
                                        // off the line is found.
                                        if (dblCheckLength > double.Epsilon)
                                        {
                                            dblDepthDX /= dblCheckLength;
                                            dblDepthDY /= dblCheckLength;
                                        }
                                    }
                                }

                                // 位置を求めるために、投影点を抽出する。
                                double dblMinX = pDepthX[0];
                                double dblMaxX = pDepthX[0];
                                double dblMinY = pDepthY[0];
                                double dblMaxY = pDepthY[0];
                                // Measures how far the feet spread in X and in Y, so the sort
                                // below runs on the axis with the larger spread and still works
                                // for an edge parallel to either axis.
                                for (int i = 0; i < nPointCount; i++)
                                {
                                    if (dblMinX > pDepthX[i]) { dblMinX = pDepthX[i]; }
                                    if (dblMaxX < pDepthX[i]) { dblMaxX = pDepthX[i]; }

                                    if (dblMinY > pDepthY[i]) { dblMinY = pDepthY[i]; }
                                    if (dblMaxY < pDepthY[i]) { dblMaxY = pDepthY[i]; }
                                }

                                // 投影点を並び替えを行う
                                if (dblMaxX - dblMinX > dblMaxY - dblMinY)
                                {
                                    // Exchange sort on X that swaps Y along with it, so each foot
                                    // keeps its pair. Afterwards index 0 and the last index hold
                                    // the two extreme feet along the edge.
                                    for (int i = 0; i < nPointCount - 1; i++)
                                    {
                                        for (int j = i + 1; j < nPointCount; j++)
                                        {
                                            if (pDepthX[i] > pDepthX[j])
                                            {
                                                double dblCheck = pDepthX[i];
                                                pDepthX[i] = pDepthX[j];
                                                pDepthX[j] = dblCheck;

                                                dblCheck = pDepthY[i];
                                                pDepthY[i] = pDepthY[j];
                                                pDepthY[j] = dblCheck;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // The same sort keyed on Y, used when the edge runs mostly
                                    // along Y and the X values may all be equal.
                                    for (int i = 0; i < nPointCount - 1; i++)
                                    {
                                        for (int j = i + 1; j < nPointCount; j++)
                                        {
                                            if (pDepthY[i] > pDepthY[j])
                                            {
                                                double dblCheck = pDepthX[i];
                                                pDepthX[i] = pDepthX[j];
                                                pDepthX[j] = dblCheck;

                                                dblCheck = pDepthY[i];
                                                pDepthY[i] = pDepthY[j];
                                                pDepthY[j] = dblCheck;
                                            }
                                        }
                                    }
                                }
                                double dblM = CADCalc.MtDist(pDepthX[0], pDepthY[0], pDepthX[nPointCount - 1], pDepthY[nPointCount - 1]);


                                // 端点を求める
                                Point Pt0 = new Point();
                                // Each end is shifted half the width along the offset, which puts
                                // the line on the profile midline. Example: the profile
                                // (0,0),(6000,0),(6000,200),(0,200),(0,0) picks edge 0, gets width
                                // 200 and offset (0,1), and yields ends (0,100) and (6000,100).
                                Pt0.X = pDepthX[0] + dblDepthDX * dblDepth / 2;
                                Pt0.Y = pDepthY[0] + dblDepthDY * dblDepth / 2;
                                // Both ends take the Z of the first profile point, so the line is
                                // horizontal in local coordinates.
                                Pt0.Z = ifcUseData.SweptSolid.CordinatesPoly.PointAry[0].Z;

                                Pt0 = this.getLocal2WorldPoint(Pt0, ptDir.Axis, ptDir.RefDirection, false);
                                Pt0.X += ptDir.X;
                                Pt0.Y += ptDir.Y;
                                // Adds SweptSolid.Depth to Z after the placement shift, which
                                // moves the line by the extrusion length along world Z.
                                Pt0.Z += ptDir.Z + ifcUseData.SweptSolid.Depth;

                                beamPoints.PointAry[0] = Pt0;

                                Point Pt1 = new Point();
                                // The far end mirrors Pt0, using the last sorted foot and the same
                                // half-width shift.
                                Pt1.X = pDepthX[nPointCount - 1] + dblDepthDX * dblDepth / 2;
                                Pt1.Y = pDepthY[nPointCount - 1] + dblDepthDY * dblDepth / 2;
                                Pt1.Z = ifcUseData.SweptSolid.CordinatesPoly.PointAry[0].Z;

                                Pt1 = this.getLocal2WorldPoint(Pt1, ptDir.Axis, ptDir.RefDirection, false);
                                Pt1.X += ptDir.X;
                                Pt1.Y += ptDir.Y;
                                Pt1.Z += ptDir.Z + ifcUseData.SweptSolid.Depth;

                                beamPoints.PointAry[1] = Pt1;

                                // The profile is replaced by a closed rectangle in the local X–Z
                                // plane, anchored at SweptSolid.BasePoint: dblDepth wide along X
                                // and Depth tall along Z. The points run base, up, across, down,
                                // and point 4 repeats point 0. The size step then reads a height
                                // of Depth and a width of dblDepth from it.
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
                                ifcUseData.SweptSolid.CordinatesPoly.PointAry[2].X = ifcUseData.SweptSolid.BasePoint.X + dblDepth;
                                ifcUseData.SweptSolid.CordinatesPoly.PointAry[2].Y = ifcUseData.SweptSolid.BasePoint.Y;
                                ifcUseData.SweptSolid.CordinatesPoly.PointAry[2].Z = ifcUseData.SweptSolid.BasePoint.Z + ifcUseData.SweptSolid.Depth;

                                ifcUseData.SweptSolid.CordinatesPoly.PointAry[3] = new Point();
                                ifcUseData.SweptSolid.CordinatesPoly.PointAry[3].X = ifcUseData.SweptSolid.BasePoint.X + dblDepth;
                                ifcUseData.SweptSolid.CordinatesPoly.PointAry[3].Y = ifcUseData.SweptSolid.BasePoint.Y;
                                ifcUseData.SweptSolid.CordinatesPoly.PointAry[3].Z = ifcUseData.SweptSolid.BasePoint.Z;

                                ifcUseData.SweptSolid.CordinatesPoly.PointAry[4] = new Point();
                                ifcUseData.SweptSolid.CordinatesPoly.PointAry[4].X = ifcUseData.SweptSolid.CordinatesPoly.PointAry[0].X;
                                ifcUseData.SweptSolid.CordinatesPoly.PointAry[4].Y = ifcUseData.SweptSolid.CordinatesPoly.PointAry[0].Y;
                                ifcUseData.SweptSolid.CordinatesPoly.PointAry[4].Z = ifcUseData.SweptSolid.CordinatesPoly.PointAry[0].Z;

                                // Marks the vertical-extrusion conversion as done, so both
                                // fallbacks below are skipped.
                                bConv = true;
                            }
                        }

                        // Fallbacks for swept solids that are not vertically extruded rectangles:
                        // faces when present, otherwise the profile points.
                        if (!bConv)
                        {
                            // 座標が4点の四角形ではない場合、立方体形状を仮定して、最小投影矩形を基準線とみなす
                            if (ifcUseData.SweptSolid.CordinatesFaces != null)
                            {
                                double dWidth = 0;
                                double dLength = 0;
                                double dHeight = 0;

                                Point BaseP0 = new Point();
                                Point BaseP1 = new Point();

                                // The mode argument 2 is passed through. The call returns, by
                                // reference, a base line (BaseP0 to BaseP1) together with width,
                                // length and height values.
                                GetFigLineFromFaces(2, ifcUseData.SweptSolid.CordinatesFaces, ref BaseP0, ref BaseP1, ref dWidth, ref dLength, ref dHeight);

                                double dblDX = BaseP1.X - BaseP0.X;
                                double dblDY = BaseP1.Y - BaseP0.Y;
                                double dblDZ = BaseP1.Z - BaseP0.Z;

                                double dblSqrBase = Math.Sqrt(dblDX * dblDX + dblDY * dblDY + dblDZ * dblDZ);
                                // Leaves the direction unnormalised when the base line has zero
                                // length, which avoids a division by zero.
                                if (dblSqrBase > double.Epsilon)
                                {
                                    dblDX /= dblSqrBase;
                                    dblDY /= dblSqrBase;
                                    dblDZ /= dblSqrBase;
                                }

                                // Builds a vertical rectangle around BaseP0, half of dLength to
                                // each side of the line, using the XY perpendicular (-dY, dX).
                                // Example: direction (1,0,0), dLength 300 and BaseP0 at the origin
                                // give Y offsets of +150 and -150, with Z at 0 and dHeight.
                                ifcUseData.SweptSolid.CordinatesPoly.PointAry = new Point[5];

                                ifcUseData.SweptSolid.CordinatesPoly.PointAry[0] = new Point();
                                ifcUseData.SweptSolid.CordinatesPoly.PointAry[0].X = BaseP0.X - dblDY * dLength / 2;
                                ifcUseData.SweptSolid.CordinatesPoly.PointAry[0].Y = BaseP0.Y + dblDX * dLength / 2;
                                ifcUseData.SweptSolid.CordinatesPoly.PointAry[0].Z = 0;

                                ifcUseData.SweptSolid.CordinatesPoly.PointAry[1] = new Point();
                                ifcUseData.SweptSolid.CordinatesPoly.PointAry[1].X = BaseP0.X - dblDY * dLength / 2;
                                ifcUseData.SweptSolid.CordinatesPoly.PointAry[1].Y = BaseP0.Y + dblDX * dLength / 2;
                                ifcUseData.SweptSolid.CordinatesPoly.PointAry[1].Z = dHeight;

                                ifcUseData.SweptSolid.CordinatesPoly.PointAry[2] = new Point();
                                ifcUseData.SweptSolid.CordinatesPoly.PointAry[2].X = BaseP0.X + dblDY * dLength / 2;
                                ifcUseData.SweptSolid.CordinatesPoly.PointAry[2].Y = BaseP0.Y - dblDX * dLength / 2;
                                ifcUseData.SweptSolid.CordinatesPoly.PointAry[2].Z = dHeight;

                                ifcUseData.SweptSolid.CordinatesPoly.PointAry[3] = new Point();
                                ifcUseData.SweptSolid.CordinatesPoly.PointAry[3].X = BaseP0.X + dblDY * dLength / 2;
                                ifcUseData.SweptSolid.CordinatesPoly.PointAry[3].Y = BaseP0.Y - dblDX * dLength / 2;
                                ifcUseData.SweptSolid.CordinatesPoly.PointAry[3].Z = 0;

                                ifcUseData.SweptSolid.CordinatesPoly.PointAry[4] = new Point();
                                ifcUseData.SweptSolid.CordinatesPoly.PointAry[4].X = ifcUseData.SweptSolid.CordinatesPoly.PointAry[0].X;
                                ifcUseData.SweptSolid.CordinatesPoly.PointAry[4].Y = ifcUseData.SweptSolid.CordinatesPoly.PointAry[0].Y;
                                ifcUseData.SweptSolid.CordinatesPoly.PointAry[4].Z = ifcUseData.SweptSolid.CordinatesPoly.PointAry[0].Z;


                                // The faces are local, so the base line end points are rotated and
                                // then shifted by the placement origin before they become the beam
                                // ends.
                                BaseP0 = this.getLocal2WorldPoint(BaseP0, ptDir.Axis, ptDir.RefDirection, false);
                                BaseP1 = this.getLocal2WorldPoint(BaseP1, ptDir.Axis, ptDir.RefDirection, false);
                                BaseP0.X += ptDir.X;
                                BaseP0.Y += ptDir.Y;
                                BaseP0.Z += ptDir.Z;
                                BaseP1.X += ptDir.X;
                                BaseP1.Y += ptDir.Y;
                                BaseP1.Z += ptDir.Z;

                                beamPoints.PointAry[0] = BaseP0;
                                beamPoints.PointAry[1] = BaseP1;

                                // Depth takes the width reported from the faces. With
                                // CordinatesFaces set, the size step below takes its faces branch.
                                ifcUseData.SweptSolid.Depth = dWidth;
                                ifcUseData.SweptSolid.CordinatesPoly = null;
                            }
                            else
                            {
                                // 座標配列をワールド座標に変換する
                                for (int add = 0; add < ifcUseData.SweptSolid.CordinatesPoly.PointAry.Length; add++)
                                {
                                    // Converts each profile point to world coordinates in place.
                                    // Because of this, the base line from GetFigLineFromPoly is
                                    // already in world coordinates and needs no transform later.
                                    Point BasePoint = new Point();

                                    BasePoint.X = ifcUseData.SweptSolid.CordinatesPoly.PointAry[add].X;
                                    BasePoint.Y = ifcUseData.SweptSolid.CordinatesPoly.PointAry[add].Y;
                                    BasePoint.Z = ifcUseData.SweptSolid.CordinatesPoly.PointAry[add].Z;
                                    BasePoint = this.getLocal2WorldPoint(BasePoint, ptDir.Axis, ptDir.RefDirection, false);

                                    BasePoint.X += ptDir.X;
                                    BasePoint.Y += ptDir.Y;
                                    BasePoint.Z += ptDir.Z;

                                    ifcUseData.SweptSolid.CordinatesPoly.PointAry[add].X = BasePoint.X;
                                    ifcUseData.SweptSolid.CordinatesPoly.PointAry[add].Y = BasePoint.Y;
                                    ifcUseData.SweptSolid.CordinatesPoly.PointAry[add].Z = BasePoint.Z;
                                }

                                // 断面モデルの場合は、モデルに対する最小投影面積の基準線を使用する

                                double dWidth = 0;
                                double dLength = 0;
                                double dHeight = 0;

                                Point BaseP0 = new Point();
                                Point BaseP1 = new Point();

                                // Returns, by reference, a base line together with width, length
                                // and height for the world-space profile.
                                GetFigLineFromPoly(ifcUseData.SweptSolid.CordinatesPoly.PointAry, ref BaseP0, ref BaseP1, ref dWidth, ref dLength, ref dHeight);

                                // An extrusion at least as long as the profile width means the
                                // beam runs along the extrusion direction; otherwise the beam runs
                                // along the profile's own base line.
                                if (ifcUseData.SweptSolid.Depth >= dWidth)
                                {
                                    // 押し出し方向は梁の長さ方向に向ける
                                    ifcUseData.SweptSolid.Depth = Math.Abs(ifcUseData.SweptSolid.Depth);
                                    // Dir starts as the local extrusion vector, direction times
                                    // the now non-negative Depth.
                                    Dir.X = ifcUseData.SweptSolid.ExtrudedDirection.DirX * ifcUseData.SweptSolid.Depth;
                                    Dir.Y = ifcUseData.SweptSolid.ExtrudedDirection.DirY * ifcUseData.SweptSolid.Depth;
                                    Dir.Z = ifcUseData.SweptSolid.ExtrudedDirection.DirZ * ifcUseData.SweptSolid.Depth;

                                    // 投影矩形を求める

                                    Point PtSt = new Point();
                                    PtSt.X = ifcUseData.SweptSolid.BasePoint.X;
                                    PtSt.Y = ifcUseData.SweptSolid.BasePoint.Y;
                                    PtSt.Z = ifcUseData.SweptSolid.BasePoint.Z;

                                    // Only rotated, not shifted, because it is added to the
                                    // placement origin below.
                                    PtSt = this.getLocal2WorldPoint(PtSt, ptDir.Axis, ptDir.RefDirection, false);

                                    Point PtDir = new Point();
                                    PtDir.X = ifcUseData.SweptSolid.ExtrudedDirection.DirX;
                                    PtDir.Y = ifcUseData.SweptSolid.ExtrudedDirection.DirY;
                                    PtDir.Z = ifcUseData.SweptSolid.ExtrudedDirection.DirZ;
                                    // The extrusion direction is rotated and written back into
                                    // SweptSolid, so AdjustBeamBaseLine and later readers see it
                                    // in world orientation.
                                    PtDir = this.getLocal2WorldPoint(PtDir, ptDir.Axis, ptDir.RefDirection, false);
                                    ifcUseData.SweptSolid.ExtrudedDirection.DirX = PtDir.X;
                                    ifcUseData.SweptSolid.ExtrudedDirection.DirY = PtDir.Y;
                                    ifcUseData.SweptSolid.ExtrudedDirection.DirZ = PtDir.Z;

                                    // The ptDir origin itself is moved onto the rotated base
                                    // point, making it the start of the line.
                                    ptDir.X += PtSt.X;
                                    ptDir.Y += PtSt.Y;
                                    ptDir.Z += PtSt.Z;
                                    // Dir is rotated with the same axes and offset by the new
                                    // start, so end = start + Depth × direction. Example: start
                                    // (10,20,0), direction unchanged by rotation (1,0,0), Depth
                                    // 5000 gives end (5010,20,0).
                                    Dir = this.getLocal2WorldPoint(Dir, ptDir.Axis, ptDir.RefDirection, false);
                                    Dir.X += ptDir.X;
                                    Dir.Y += ptDir.Y;
                                    Dir.Z += ptDir.Z;

                                    beamPoints.PointAry[0] = ptDir;
                                    // The start slot holds the ptDir object itself.
                                    // AdjustBeamBaseLine then shifts both ends using the
                                    // world-space profile and direction in SweptSolid.
                                    beamPoints.PointAry[1] = Dir;

                                    // 通り芯と異なる場合は、始端・終端付近・投影面をさらに正対させる位置調整を実施
                                    // 水平パイプ、垂直パイプがそれぞれ平行にずれているケース
                                    AdjustBeamBaseLine(beamPoints.PointAry, ifcUseData.SweptSolid);
                                }
                                else
                                {
                                    // 断面方向を使用して矩形を抽出する
                                    double dblDX = BaseP1.X - BaseP0.X;
                                    // Extrusion shorter than the profile: the rectangle is built
                                    // around the profile's base line instead.
                                    double dblDY = BaseP1.Y - BaseP0.Y;
                                    double dblDZ = BaseP1.Z - BaseP0.Z;

                                    double dblSqrBase = Math.Sqrt(dblDX * dblDX + dblDY * dblDY + dblDZ * dblDZ);
                                    if (dblSqrBase > double.Epsilon)
                                    {
                                        dblDX /= dblSqrBase;
                                        dblDY /= dblSqrBase;
                                        dblDZ /= dblSqrBase;
                                    }

                                    // Vertical rectangle half of Depth to each side of BaseP0, in
                                    // the XY perpendicular, from ptDir.Z up to ptDir.Z + dHeight.
                                    ifcUseData.SweptSolid.CordinatesPoly.PointAry = new Point[5];

                                    ifcUseData.SweptSolid.CordinatesPoly.PointAry[0] = new Point();
                                    ifcUseData.SweptSolid.CordinatesPoly.PointAry[0].X = BaseP0.X - dblDY * ifcUseData.SweptSolid.Depth / 2;
                                    ifcUseData.SweptSolid.CordinatesPoly.PointAry[0].Y = BaseP0.Y + dblDX * ifcUseData.SweptSolid.Depth / 2;
                                    ifcUseData.SweptSolid.CordinatesPoly.PointAry[0].Z = ptDir.Z;

                                    ifcUseData.SweptSolid.CordinatesPoly.PointAry[1] = new Point();
                                    ifcUseData.SweptSolid.CordinatesPoly.PointAry[1].X = BaseP0.X - dblDY * ifcUseData.SweptSolid.Depth / 2;
                                    ifcUseData.SweptSolid.CordinatesPoly.PointAry[1].Y = BaseP0.Y + dblDX * ifcUseData.SweptSolid.Depth / 2;
                                    ifcUseData.SweptSolid.CordinatesPoly.PointAry[1].Z = ptDir.Z + dHeight;

                                    ifcUseData.SweptSolid.CordinatesPoly.PointAry[2] = new Point();
                                    ifcUseData.SweptSolid.CordinatesPoly.PointAry[2].X = BaseP0.X + dblDY * ifcUseData.SweptSolid.Depth / 2;
                                    ifcUseData.SweptSolid.CordinatesPoly.PointAry[2].Y = BaseP0.Y - dblDX * ifcUseData.SweptSolid.Depth / 2;
                                    ifcUseData.SweptSolid.CordinatesPoly.PointAry[2].Z = ptDir.Z + dHeight;

                                    ifcUseData.SweptSolid.CordinatesPoly.PointAry[3] = new Point();
                                    ifcUseData.SweptSolid.CordinatesPoly.PointAry[3].X = BaseP0.X + dblDY * ifcUseData.SweptSolid.Depth / 2;
                                    ifcUseData.SweptSolid.CordinatesPoly.PointAry[3].Y = BaseP0.Y - dblDX * ifcUseData.SweptSolid.Depth / 2;
                                    ifcUseData.SweptSolid.CordinatesPoly.PointAry[3].Z = ptDir.Z;

                                    ifcUseData.SweptSolid.CordinatesPoly.PointAry[4] = new Point();
                                    ifcUseData.SweptSolid.CordinatesPoly.PointAry[4].X = ifcUseData.SweptSolid.CordinatesPoly.PointAry[0].X;
                                    ifcUseData.SweptSolid.CordinatesPoly.PointAry[4].Y = ifcUseData.SweptSolid.CordinatesPoly.PointAry[0].Y;
                                    ifcUseData.SweptSolid.CordinatesPoly.PointAry[4].Z = ifcUseData.SweptSolid.CordinatesPoly.PointAry[0].Z;

                                    // No transform is applied because the profile, and so this
                                    // base line, was already converted to world coordinates above.
                                    beamPoints.PointAry[0] = BaseP0;
                                    beamPoints.PointAry[1] = BaseP1;

                                    // After the rectangle is built with the old Depth, Depth is
                                    // replaced by the profile width.
                                    ifcUseData.SweptSolid.Depth = dWidth;
                                }
                            }
                        }

                        // Every swept-solid path ends here with both slots of the two-point array
                        // filled.
                        ifcUseBeam.Beam.CordinatesPoly = beamPoints;
                    }
                    else if (ifcUseData.CordinatesPoly != null)
                    {
                        // Polyline route: the shape's polyline becomes the beam line as it stands,
                        // with no transform applied here.
                        ifcUseBeam.Beam.CordinatesPoly = ifcUseData.CordinatesPoly;
                    }
                    else
                    {
                        // No usable geometry: the beam keeps only its ID, name and placement, and
                        // properties and materials are not read.
                        return ifcUseBeam;
                    }

                    // Null on the bounding-box or polyline routes when the shape had no swept
                    // solid, and then both size branches below are skipped.
                    ifcUseBeam.Beam.SweptSolid = ifcUseData.SweptSolid;

                    // 梁の回転をしていない管理としているため、梁の厚みと奥行を別に持つことはなし

                    double dblHeight1 = 0;
                    // Height comes from the Z range and thickness from a width. With no swept
                    // solid, all of these stay 0, so Height and Thick end as 0.
                    double dblHeight2 = 0;
                    double dblThick1 = 0;
                    double dblThick2 = 0;
                    double dblMaxZ = 0;
                    double dblMinZ = 0;

                    // Faces take priority over the profile for sizes.
                    if (ifcUseBeam.Beam.SweptSolid != null && ifcUseBeam.Beam.SweptSolid.CordinatesFaces != null)
                    {
                        double dWidth = 0;
                        double dLength = 0;
                        double dHeight = 0; ;

                        Point BaseP0 = new Point();
                        Point BaseP1 = new Point();

                        // Height comes from dHeight and thickness from dLength, recomputed from
                        // the same faces with the same mode 2.
                        GetFigLineFromFaces(2, ifcUseData.SweptSolid.CordinatesFaces, ref BaseP0, ref BaseP1, ref dWidth, ref dLength, ref dHeight);

                        dblMaxZ = dHeight;
                        dblMinZ = 0;
                        dblThick1 = dLength;
                        dblThick2 = 0;

                        // Every reference-line point is raised by the face height, so the line
                        // sits at the top as on the bounding-box route.
                        for (int add = 0; add < ifcUseBeam.Beam.CordinatesPoly.PointAry.Length; add++)
                        {
                            ifcUseBeam.Beam.CordinatesPoly.PointAry[add].Z += dblMaxZ;
                        }
                    }
                    else if (ifcUseBeam.Beam.SweptSolid != null)
                    {
                        dblHeight1 = 0;
                        dblHeight2 = 0;
                        dblThick1 = 0;
                        dblThick2 = 0;
                        dblMaxZ = 0;
                        dblMinZ = 0;

                        // 断面を構成する線は高さ方向は座標を保持するように再定義する
                        if (ifcUseBeam.Beam.SweptSolid.CordinatesPoly.PointAry.Length > 0)
                        {
                            // The Z range of the profile gives the height. For the rectangle built
                            // at the vertical-extrusion step this equals SweptSolid.Depth.
                            dblMaxZ = ifcUseBeam.Beam.SweptSolid.CordinatesPoly.PointAry[0].Z;
                            dblMinZ = ifcUseBeam.Beam.SweptSolid.CordinatesPoly.PointAry[0].Z;
                            for (int add = 1; add < ifcUseBeam.Beam.SweptSolid.CordinatesPoly.PointAry.Length; add++)
                            {
                                dblMaxZ = Math.Max(dblMaxZ, ifcUseBeam.Beam.SweptSolid.CordinatesPoly.PointAry[add].Z);
                                dblMinZ = Math.Min(dblMinZ, ifcUseBeam.Beam.SweptSolid.CordinatesPoly.PointAry[add].Z);
                            }

                            // 梁幅の定義を行う
                            double dblSqr = 0;
                            // Compares every pair of points in XY and keeps the greatest distance
                            // as the width, which is O(n²) in the profile size; the rectangle from
                            // the vertical-extrusion step yields dblDepth here.
                            for (int aa = 0; aa < ifcUseBeam.Beam.SweptSolid.CordinatesPoly.PointAry.Length - 1; aa++)
                            {
                                for (int bb = aa + 1; bb < ifcUseBeam.Beam.SweptSolid.CordinatesPoly.PointAry.Length; bb++)
                                {
                                    double dblCheck = _cadBuilder.Get2PDist(
                                        ifcUseBeam.Beam.SweptSolid.CordinatesPoly.PointAry[aa].X,
                                        ifcUseBeam.Beam.SweptSolid.CordinatesPoly.PointAry[aa].Y,
                                        ifcUseBeam.Beam.SweptSolid.CordinatesPoly.PointAry[bb].X,
                                        ifcUseBeam.Beam.SweptSolid.CordinatesPoly.PointAry[bb].Y);
                                    dblSqr = Math.Max(dblCheck, dblSqr);
                                }
                            }
                            dblHeight1 = dblThick1 = dblSqr;
                        }
                    }

                    ifcUseBeam.Beam.Height = Math.Abs(dblMaxZ - dblMinZ);
                    ifcUseBeam.Beam.Thick = Math.Abs(dblThick1 - dblThick2);
                    // A thickness below 0.0001 is treated as zero and replaced by the height-pair
                    // difference.
                    if (ifcUseBeam.Beam.Thick < 0.0001)
                    {
                        ifcUseBeam.Beam.Thick = Math.Abs(dblHeight1 - dblHeight2);
                    }


                    // プロパティ情報の取得
                    ifcUseBeam.Beam = propertyIniFile.GetPropertyAryBeam(ifcUseBeam.Beam, ifcBeam.PropertyIdAry, ifcDataAry, ifcDataAryIndex);

                    // マテリアル情報の取得
                    foreach (int MaterialSetID in ifcBeam.MaterialLayerSetIdAry)
                    {
                        // Walks the material references and skips null slots. The Type code
                        // selects a layer set (44) or a single material (42); every other type is
                        // ignored.
                        if (ifcDataAry[ifcDataAryIndex[MaterialSetID]] != null)
                        {
                            IfcBaseData ifcBaseData = (IfcBaseData)ifcDataAry[ifcDataAryIndex[MaterialSetID]];
                            if (ifcBaseData.Type == 44)
                            {
                                // IfcMaterialLayerSet
                                MaterialSet materialSet = new MaterialSet();

                                // The entry is fetched again through its GlobalId value as the
                                // index key, this time cast to IfcMaterialLayerSet.
                                IfcMaterialLayerSet ifcMaterialLayerSet =
                                                    (IfcMaterialLayerSet)ifcDataAry[ifcDataAryIndex[ifcBaseData.GlobalId]];
                                materialSet.ID = "#" + ifcMaterialLayerSet.GlobalId.ToString();
                                materialSet.IfcTypeName = "IfcMaterialLayerSet";
                                materialSet.Name = ifcMaterialLayerSet.LayerSetName;

                                foreach (int LayerID in ifcMaterialLayerSet.MaterialLayersIDAry)
                                {
                                    // Reuses ifcBaseData for each layer, which is safe because the
                                    // outer value is not read again in this branch. Unlike the
                                    // outer slot, layer slots are not checked for null.
                                    ifcBaseData = (IfcBaseData)ifcDataAry[ifcDataAryIndex[LayerID]];
                                    // Only Type 43 entries, read as IfcMaterialLayer, become
                                    // materials; other layer entries are skipped.
                                    if (ifcBaseData.Type == 43)
                                    {
                                        Material material = new Material();

                                        IfcMaterialLayer ifcMaterialLayer =
                                                        (IfcMaterialLayer)ifcDataAry[ifcDataAryIndex[ifcBaseData.GlobalId]];
                                        IfcMaterial ifcMaterial =
                                                        (IfcMaterial)ifcDataAry[ifcDataAryIndex[ifcMaterialLayer.MaterialID]];
                                        material.ID = "#" + ifcMaterialLayer.GlobalId.ToString();
                                        material.IfcTypeName = "IfcMaterialLayer";
                                        material.Name = ifcMaterial.Name;
                                        // Name comes from the IfcMaterial the layer points to,
                                        // while ID and thickness come from the layer itself.
                                        material.Thickness = ifcMaterialLayer.LayerThickness;

                                        materialSet.MaterialAry.Add(material);
                                    }
                                }

                                // A layer set is added even when none of its layers qualified,
                                // leaving its MaterialAry empty.
                                ifcUseBeam.Beam.MaterialSetAry.Add(materialSet);
                            }
                            else if (ifcBaseData.Type == 42)
                            {
                                // IfcMaterial
                                MaterialSet materialSet = new MaterialSet();

                                // A single material is wrapped in a set of its own, holding one
                                // material, so callers can treat both forms alike.
                                IfcMaterial ifcMaterial =
                                                (IfcMaterial)ifcDataAry[ifcDataAryIndex[ifcBaseData.GlobalId]];
                                materialSet.ID = "#" + ifcMaterial.GlobalId.ToString();
                                materialSet.IfcTypeName = "IfcMaterial";
                                materialSet.Name = ifcMaterial.Name;

                                Material material = new Material();
                                material.ID = "#" + ifcMaterial.GlobalId.ToString();
                                material.IfcTypeName = "IfcMaterial";
                                material.Name = ifcMaterial.Name;
                                // A lone material has no layer, so its thickness is recorded as 0.
                                material.Thickness = 0;

                                materialSet.MaterialAry.Add(material);
                                ifcUseBeam.Beam.MaterialSetAry.Add(materialSet);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure clears SweptSolid and logs the message. Everything filled in before
                // the exception, such as ID, name, placement and the reference line, remains in
                // the returned beam.
                ifcUseBeam.Beam.SweptSolid = null;
                System.Console.WriteLine(ex.Message);
            }

            // Reached after full success, after a null slot, and after a caught exception alike.
            return ifcUseBeam;
        }
    }
}

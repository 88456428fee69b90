/*
 * Turns IFC geometry records into point lists and combines 2D polylines with a Boolean operation.
 * Records sit in an ArrayList and are always looked up by entity number through an index array.
 * getIfcUseDataPoly branches on the record type: polylines and composite curves become point
 * lists, rectangle and I-shape profiles become closed five-point outlines, and trimmed circles
 * become a three-point arc. Profiles and arcs are resolved through getIfcUseDataPoint, rotated by
 * getLocal2WorldPoly and then shifted by the placement origin. The Boolean helpers flatten
 * PolyPoints into parallel arc, X and Y arrays, call the CAD builder's GetBoolPolyLine and rebuild
 * PolyPoints from its output. Each method catches exceptions, prints the message and returns what
 * it has so far, or null for the Boolean helpers.
 */
namespace ZENSARA
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;


    /// <summary>
    /// IFC変換メインクラス
    /// </summary>
    public partial class Elements
    {
        #region "polygon"
            /// <summary>
            /// Fills usePoly for the entity with number id and returns it, or returns the object
            /// that a nested call gave back. ifcDataAryIndex maps an entity number to its position
            /// in ifcDataAry. cordinatsType is only passed on to recursive calls. A type with no
            /// case leaves usePoly unchanged. A bad index or a failed cast is printed, and the
            /// partly filled usePoly is returned.
            /// </summary>
            private PolyPoints getIfcUseDataPoly(int cordinatsType, int id, ArrayList ifcDataAry, int[] ifcDataAryIndex, PolyPoints usePoly)
        {
            try
            {
                // A null slot means no record is stored for this number, so usePoly comes back as
                // given.
                if (ifcDataAry[ifcDataAryIndex[id]] != null)
                {
                    IfcBaseData tmpIfcBase = (IfcBaseData)ifcDataAry[ifcDataAryIndex[id]];
                    PointDir tmpPointDir = null;
                    // Type holds an IfcType value stored as a number, and the cast picks the
                    // branch.
                    switch ((IfcType)tmpIfcBase.Type)
                    {
                        case IfcType.IfcPolyline:
                            // The ID follows STEP instance naming, so entity 120 gives "#120".
                            usePoly.ID = "#" + id.ToString();
                            usePoly.IfcTypeName = "IfcPolyline";
                            IfcPolyline tmpPolyline = (IfcPolyline)ifcDataAry[ifcDataAryIndex[id]];
                            int tmpNum = 0;
                            // Sized for every referenced point. tmpNum counts how many are kept
                            // after consecutive repeats are dropped, so the tail of this array may
                            // stay null.
                            Point[] tmpPoints = new Point[tmpPolyline.PointsIDAry.Length];
                            for (int i = 0; i < tmpPolyline.PointsIDAry.Length; i++)
                            {
                                tmpPointDir = new PointDir();
                                // Each point gets a fresh PointDir, so the kept array entries
                                // never share one object.
                                tmpPointDir = getIfcUseDataPoint(tmpPolyline.PointsIDAry[i], ifcDataAry, ifcDataAryIndex, tmpPointDir);
                                // A point is dropped only when X, Y and Z all match the last kept
                                // point; a difference below double.Epsilon is in practice exact
                                // equality. For example, (0,0,0), (0,0,0), (5,0,0) keeps 2 points.
                                // Only neighbours are compared, so a closing point equal to the
                                // first point is kept.
                                if (tmpNum > 0 && Math.Abs(tmpPointDir.X - tmpPoints[tmpNum - 1].X) < double.Epsilon &&
                                    Math.Abs(tmpPointDir.Y - tmpPoints[tmpNum - 1].Y) < double.Epsilon && Math.Abs(tmpPointDir.Z - tmpPoints[tmpNum - 1].Z) < double.Epsilon)
                                {
                                }
                                else
                                {
                                    tmpPoints[tmpNum] = tmpPointDir;
                                    tmpNum++;
                                }
                            }
                            // Copies just the kept points, so PointAry has no trailing null
                            // entries.
                            usePoly.PointAry = new Point[tmpNum];
                            for (int i = 0; i < tmpNum; i++)
                            {
                                usePoly.PointAry[i] = tmpPoints[i];
                            }
                            break;
                        case IfcType.IfcCompositeCurve:
                            usePoly.ID = "#" + id.ToString();
                            usePoly.IfcTypeName = "IfcCompositeCurve";
                            IfcCompositeCurve tmpIfcCompCurve = (IfcCompositeCurve)ifcDataAry[ifcDataAryIndex[id]];
                            List<Point> tmpPointList = new List<Point>();
                            // Each segment id goes back through this method. The segment case
                            // forwards to its parent curve, so every segment yields that curve's
                            // points.
                            for (int i = 0; i < tmpIfcCompCurve.SegmentsIDAry.Length; i++)
                            {
                                PolyPoints tmpPolyPoints = new PolyPoints();
                                tmpPolyPoints = this.getIfcUseDataPoly(cordinatsType, tmpIfcCompCurve.SegmentsIDAry[i], ifcDataAry, ifcDataAryIndex, tmpPolyPoints);
                                // For every segment after the first, index 0 is skipped because it
                                // is taken to repeat the end of the previous segment. Segments of
                                // 3 and 4 points give 3 + 3 = 6 points.
                                for (int j = (i == 0 ? 0 : 1); j < tmpPolyPoints.PointAry.Length; j++)
                                {
                                    tmpPointList.Add(tmpPolyPoints.PointAry[j]);
                                }
                            }
                            usePoly.PointAry = tmpPointList.ToArray();
                            break;
                        // A segment adds no ID or type name of its own. It hands usePoly to its
                        // parent curve, so the ID and IfcTypeName come from that curve.
                        case IfcType.IfcCompositeCurveSegment:
                            IfcCompositeCurveSegment tmpIfcCompCurveSegm = (IfcCompositeCurveSegment)ifcDataAry[ifcDataAryIndex[id]];
                            usePoly = this.getIfcUseDataPoly(cordinatsType, tmpIfcCompCurveSegm.ParentCurveID, ifcDataAry, ifcDataAryIndex, usePoly);
                            break;
                        case IfcType.IfcRectangleProfileDef:
                            usePoly.ID = "#" + id.ToString();
                            usePoly.IfcTypeName = "IfcRectangleProfileDef";
                            IfcRectangleProfileDef tmpIfcRectProfDef = (IfcRectangleProfileDef)ifcDataAry[ifcDataAryIndex[id]];
                            tmpPointDir = new PointDir();
                            // Resolves the profile position to an origin plus axes; the origin is
                            // added after the rotation below.
                            tmpPointDir = getIfcUseDataPoint(tmpIfcRectProfDef.PositionID, ifcDataAry, ifcDataAryIndex, tmpPointDir);
                            double xDim = tmpIfcRectProfDef.XDim;
                            double yDim = tmpIfcRectProfDef.YDim;
                            // Five points, with the last repeating the first to close the outline.
                            // Z is left as the Point default.
                            usePoly.PointAry = new Point[5];
                            // The rectangle is centred on the local origin. XDim 200 and YDim 100
                            // give xDist -100 and yDist -50, so the corners are (-100,-50),
                            // (100,-50), (100,50), (-100,50) and back to (-100,-50),
                            // counterclockwise.
                            double xDist = xDim / 2 * -1;
                            double yDist = yDim / 2 * -1;

                            usePoly.PointAry[0] = new Point();
                            usePoly.PointAry[0].X = xDist;
                            usePoly.PointAry[0].Y = yDist;
                            usePoly.PointAry[1] = new Point();
                            usePoly.PointAry[1].X = xDist + xDim;
                            usePoly.PointAry[1].Y = yDist;
                            usePoly.PointAry[2] = new Point();
                            usePoly.PointAry[2].X = xDist + xDim;
                            usePoly.PointAry[2].Y = yDist + yDim;
                            usePoly.PointAry[3] = new Point();
                            usePoly.PointAry[3].X = xDist;
                            usePoly.PointAry[3].Y = yDist + yDim;
                            usePoly.PointAry[4] = new Point();
                            usePoly.PointAry[4].X = xDist;
                            usePoly.PointAry[4].Y = yDist;
                            // Rotates the points in place (newFlg false) into the position's axes.
                            // When RefDirection is null, getLocal2WorldPoly returns the points
                            // unrotated.
                            usePoly = getLocal2WorldPoly(usePoly, tmpPointDir.Axis, tmpPointDir.RefDirection, false);
                            // The origin is added only after rotation; adding it first would
                            // rotate the offset as well.
                            for (int i = 0; i < usePoly.PointAry.Length; i++)
                            {
                                usePoly.PointAry[i].X = usePoly.PointAry[i].X + tmpPointDir.X;
                                usePoly.PointAry[i].Y = usePoly.PointAry[i].Y + tmpPointDir.Y;
                                usePoly.PointAry[i].Z = usePoly.PointAry[i].Z + tmpPointDir.Z;
                            }
                            break;
                        // Only the overall width and depth are read, so the I-shape becomes its
                        // bounding rectangle, built exactly as in the rectangle case.
                        case IfcType.IfcIShapeProfileDef:
                            usePoly.ID = "#" + id.ToString();
                            usePoly.IfcTypeName = "IfcIShapeProfileDef";
                            IfcIShapeProfileDef tmpIfciShapeProfDef = (IfcIShapeProfileDef)ifcDataAry[ifcDataAryIndex[id]];
                            tmpPointDir = new PointDir();
                            tmpPointDir = getIfcUseDataPoint(tmpIfciShapeProfDef.PositionID, ifcDataAry, ifcDataAryIndex, tmpPointDir);
                            // xDim, yDim, xDist and yDist reuse the variables declared in the
                            // rectangle case, because all switch sections share one scope in C#.
                            xDim = tmpIfciShapeProfDef.OverallWidth;
                            yDim = tmpIfciShapeProfDef.OverallDepth;
                            usePoly.PointAry = new Point[5];
                            xDist = xDim / 2 * -1;
                            yDist = yDim / 2 * -1;

                            usePoly.PointAry[0] = new Point();
                            usePoly.PointAry[0].X = xDist;
                            usePoly.PointAry[0].Y = yDist;
                            usePoly.PointAry[1] = new Point();
                            usePoly.PointAry[1].X = xDist + xDim;
                            usePoly.PointAry[1].Y = yDist;
                            usePoly.PointAry[2] = new Point();
                            usePoly.PointAry[2].X = xDist + xDim;
                            usePoly.PointAry[2].Y = yDist + yDim;
                            usePoly.PointAry[3] = new Point();
                            usePoly.PointAry[3].X = xDist;
                            usePoly.PointAry[3].Y = yDist + yDim;
                            usePoly.PointAry[4] = new Point();
                            usePoly.PointAry[4].X = xDist;
                            usePoly.PointAry[4].Y = yDist;
                            usePoly = getLocal2WorldPoly(usePoly, tmpPointDir.Axis, tmpPointDir.RefDirection, false);
                            for (int i = 0; i < usePoly.PointAry.Length; i++)
                            {
                                usePoly.PointAry[i].X = usePoly.PointAry[i].X + tmpPointDir.X;
                                usePoly.PointAry[i].Y = usePoly.PointAry[i].Y + tmpPointDir.Y;
                                usePoly.PointAry[i].Z = usePoly.PointAry[i].Z + tmpPointDir.Z;
                            }
                            break;
                        case IfcType.IfcTrimmedCurve:
                            usePoly.ID = "#" + id.ToString();
                            usePoly.IfcTypeName = "IfcTrimmedCurve";
                            IfcTrimmedCurve tmpIfcTrimmedCurve = (IfcTrimmedCurve)ifcDataAry[ifcDataAryIndex[id]];
                            // The basis curve is cast to IfcCircle. Any other record type throws
                            // and is caught below, leaving ID and IfcTypeName set but PointAry as
                            // it was before the call.
                            IfcCircle tmpIfcCircle = (IfcCircle)ifcDataAry[ifcDataAryIndex[tmpIfcTrimmedCurve.BasisCurveID]];
                            tmpPointDir = new PointDir();
                            tmpPointDir = this.getIfcUseDataPoint(tmpIfcCircle.PositionID, ifcDataAry, ifcDataAryIndex, tmpPointDir);
                            usePoly.PointAry = new Point[3];
                            usePoly.PointAry[0] = new Point();
                            // Ang1 and Ang2 are treated as degrees and turned into radians. Point
                            // 0 is the Ang1 point on a circle of Radius around the local origin.
                            usePoly.PointAry[0].X = Math.Cos(tmpIfcTrimmedCurve.Ang1 * Math.PI / 180) * tmpIfcCircle.Radius;
                            usePoly.PointAry[0].Y = Math.Sin(tmpIfcTrimmedCurve.Ang1 * Math.PI / 180) * tmpIfcCircle.Radius;
                            double tmpAng = 0;
                            double tmpAng1 = 0;
                            double tmpAng2 = 0;
                            // When Sense is false, the trim angles are swapped, so the midpoint is
                            // found going the other way round.
                            if (tmpIfcTrimmedCurve.Sense)
                            {
                                tmpAng1 = tmpIfcTrimmedCurve.Ang1;
                                tmpAng2 = tmpIfcTrimmedCurve.Ang2;
                            }
                            else
                            {
                                tmpAng1 = tmpIfcTrimmedCurve.Ang2;
                                tmpAng2 = tmpIfcTrimmedCurve.Ang1;
                            }

                            // Adds whole turns to the end angle until it is not below the start
                            // angle, so the midpoint lies on the counterclockwise sweep from
                            // tmpAng1. With Ang1 350, Ang2 10 and Sense true, tmpAng2 becomes 370
                            // and the midpoint is 360, rather than 180.
                            while (tmpAng2 < tmpAng1)
                            {
                                tmpAng2 = tmpAng2 + 360;
                            }

                            // Average of the two angles. With Sense false, Ang1 0 and Ang2 90:
                            // tmpAng1 is 90, tmpAng2 goes from 0 to 360, and tmpAng is 225.
                            tmpAng = (tmpAng2 + tmpAng1) / 2;

                            usePoly.PointAry[1] = new Point();
                            usePoly.PointAry[1].X = Math.Cos(tmpAng * Math.PI / 180) * tmpIfcCircle.Radius;
                            usePoly.PointAry[1].Y = Math.Sin(tmpAng * Math.PI / 180) * tmpIfcCircle.Radius;
                            usePoly.PointAry[2] = new Point();
                            // The end point always uses Ang2, whatever Sense is.
                            usePoly.PointAry[2].X = Math.Cos(tmpIfcTrimmedCurve.Ang2 * Math.PI / 180) * tmpIfcCircle.Radius;
                            usePoly.PointAry[2].Y = Math.Sin(tmpIfcTrimmedCurve.Ang2 * Math.PI / 180) * tmpIfcCircle.Radius;
                            // Same rotate-then-translate as the profiles, applied to the three arc
                            // points.
                            usePoly = getLocal2WorldPoly(usePoly, tmpPointDir.Axis, tmpPointDir.RefDirection, false);
                            for (int i = 0; i < 3; i++)
                            {
                                usePoly.PointAry[i].X = usePoly.PointAry[i].X + tmpPointDir.X;
                                usePoly.PointAry[i].Y = usePoly.PointAry[i].Y + tmpPointDir.Y;
                                usePoly.PointAry[i].Z = usePoly.PointAry[i].Z + tmpPointDir.Z;
                            }
                            // Only the middle point gets Arc 1. The Boolean helpers pass each
                            // point's Arc value on to GetBoolPolyLine.
                            usePoly.PointAry[1].Arc = 1;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are printed, not rethrown, so callers can get back a usePoly that is only
                // partly filled.
                Console.WriteLine(ex.Message);
            }
            return usePoly;
        }

        /// <summary>
        /// Resolves a placement, plane or point reference into usePoint. Placements only recurse
        /// until a cartesian point sets X, Y and Z, and axis placements also set RefDirection and
        /// Axis. Any other type leaves usePoint unchanged.
        /// </summary>
        private PointDir getIfcUseDataPoint(int id, ArrayList ifcDataAry, int[] ifcDataAryIndex, PointDir usePoint)
        {
            try
            {
                if (ifcDataAry[ifcDataAryIndex[id]] != null)
                {
                    IfcBaseData tmpIfcBase = (IfcBaseData)ifcDataAry[ifcDataAryIndex[id]];
                    switch ((IfcType)tmpIfcBase.Type)
                    {
                        case IfcType.IfcLocalPlacement:
                            IfcLocalPlacement tmpIfcLocalPlacement = (IfcLocalPlacement)ifcDataAry[ifcDataAryIndex[id]];
                            // Only RelativePlacementID is followed. The result is that placement's
                            // location and axes, with no offsets added from other placements.
                            usePoint = getIfcUseDataPoint(tmpIfcLocalPlacement.RelativePlacementID, ifcDataAry, ifcDataAryIndex, usePoint);
                            break;
                        case IfcType.IfcAxis2Placement2D:
                            IfcAxis2Placement2D tmpIfcAxis2D = (IfcAxis2Placement2D)ifcDataAry[ifcDataAryIndex[id]];
                            // The location lookup comes first and may set ID and IfcTypeName to
                            // the point's. The directions are then attached to the same returned
                            // object.
                            usePoint = getIfcUseDataPoint(tmpIfcAxis2D.LocationID, ifcDataAry, ifcDataAryIndex, usePoint);
                            usePoint.RefDirection = new Direction();
                            // A 2D placement sets only RefDirection. getLocal2WorldPoly treats a
                            // null Axis as +Z.
                            usePoint.RefDirection = getIfcUseDataDirection(tmpIfcAxis2D.RefDirectionID, ifcDataAry, ifcDataAryIndex, usePoint.RefDirection);
                            break;
                        case IfcType.IfcAxis2Placement3D:
                            IfcAxis2Placement3D tmpIfcAxis3D = (IfcAxis2Placement3D)ifcDataAry[ifcDataAryIndex[id]];
                            usePoint = getIfcUseDataPoint(tmpIfcAxis3D.LocationID, ifcDataAry, ifcDataAryIndex, usePoint);
                            usePoint.RefDirection = new Direction();
                            usePoint.RefDirection = getIfcUseDataDirection(tmpIfcAxis3D.RefDirectionID, ifcDataAry, ifcDataAryIndex, usePoint.RefDirection);
                            usePoint.Axis = new Direction();
                            usePoint.Axis = getIfcUseDataDirection(tmpIfcAxis3D.AxisID, ifcDataAry, ifcDataAryIndex, usePoint.Axis);
                            break;
                        case IfcType.IfcPlane:
                            IfcPlane tmpIfcPlane = (IfcPlane)ifcDataAry[ifcDataAryIndex[id]];
                            // A plane is followed through its Position to the axis placement
                            // behind it.
                            usePoint = getIfcUseDataPoint(tmpIfcPlane.PositionID, ifcDataAry, ifcDataAryIndex, usePoint);
                            break;
                        case IfcType.IfcCartesianPoint:
                            // ID and IfcTypeName name the point entity itself, so after a
                            // placement lookup they name the point, not the placement.
                            usePoint.ID = "#" + id.ToString();
                            usePoint.IfcTypeName = "IfcCartesianPoint";
                            IfcCartesianPoint tmpCartesianPoint = (IfcCartesianPoint)ifcDataAry[ifcDataAryIndex[id]];
                            // With fewer than two coordinates, X, Y and Z stay unchanged. With
                            // exactly two, only X and Y are set and Z keeps its earlier value.
                            if (tmpCartesianPoint.PointsAry.Length > 1)
                            {
                                usePoint.X = tmpCartesianPoint.PointsAry[0];
                                usePoint.Y = tmpCartesianPoint.PointsAry[1];
                                if (tmpCartesianPoint.PointsAry.Length > 2)
                                {
                                    usePoint.Z = tmpCartesianPoint.PointsAry[2];
                                }
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            return usePoint;
        }

        /// <summary>
        /// Copies direction ratios into DirX, DirY and DirZ, setting any missing component to zero;
        /// for example, (1.0, 0.5) becomes (1, 0.5, 0). The values are not normalised here; that
        /// happens in the transform. A record that is not a direction leaves useDirection
        /// unchanged.
        /// </summary>
        private Direction getIfcUseDataDirection(int id, ArrayList ifcDataAry, int[] ifcDataAryIndex, Direction useDirection)
        {
            try
            {
                if (ifcDataAry[ifcDataAryIndex[id]] != null)
                {
                    IfcBaseData tmpIfcBase = (IfcBaseData)ifcDataAry[ifcDataAryIndex[id]];
                    switch ((IfcType)tmpIfcBase.Type)
                    {
                        case IfcType.IfcDirection:
                            IfcDirection tmpIfcDirection = (IfcDirection)ifcDataAry[ifcDataAryIndex[id]];
                            if (tmpIfcDirection.DirectionRatiosAry.Length > 0)
                            {
                                useDirection.DirX = tmpIfcDirection.DirectionRatiosAry[0];
                            }
                            else
                            {
                                useDirection.DirX = 0;
                            }
                            if (tmpIfcDirection.DirectionRatiosAry.Length > 1)
                            {
                                useDirection.DirY = tmpIfcDirection.DirectionRatiosAry[1];
                            }
                            else
                            {
                                useDirection.DirY = 0;
                            }
                            if (tmpIfcDirection.DirectionRatiosAry.Length > 2)
                            {
                                useDirection.DirZ = tmpIfcDirection.DirectionRatiosAry[2];
                            }
                            else
                            {
                                useDirection.DirZ = 0;
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            return useDirection;
        }

        /// <summary>
        /// ローカル座標系のﾎﾟﾘﾗｲﾝをﾜｰﾙド座標系に変換する
        /// </summary>
        /// <param name="cordinatesPoly">ｺﾝﾊﾟｲﾝｺｰﾄﾞのﾎﾟﾘﾗｲﾝ</param>
        /// <param name="axis">AXIS2</param>
        /// <param name="refDir">ﾚﾌｧｰﾗﾝｽ方向</param>
        private PolyPoints getLocal2WorldPoly(PolyPoints cordinatesPoly, Direction axis, Direction refDir, bool newFlg)
        {
            // The input comes back unchanged when refDir is null or the inner call throws.
            PolyPoints retPoly = cordinatesPoly;
            try
            {
                // Without a reference direction there is no rotation. With one but no axis, the
                // axis defaults to +Z.
                if (refDir != null)
                {
                    double axisX, axisY, axisZ;
                    if (axis != null)
                    {
                        axisX = axis.DirX;
                        axisY = axis.DirY;
                        axisZ = axis.DirZ;
                    }
                    else
                    {
                        axisX = 0;
                        axisY = 0;
                        axisZ = 1;
                    }
                    retPoly = this.getLocal2WorldPoly(cordinatesPoly, axisX, axisY, axisZ, refDir.DirX, refDir.DirY, refDir.DirZ, newFlg);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            return retPoly;
        }
        /// <summary>
        /// Rotates every point from the local frame (axis as local Z, ref as local X) into world
        /// coordinates; no translation is applied. newFlg true writes new Point objects into a new
        /// PolyPoints and leaves the input intact. newFlg false overwrites the input points and
        /// returns the same object.
        /// </summary>
        private PolyPoints getLocal2WorldPoly(PolyPoints cordinatesPoly, double axisX, double axisY, double axisZ, double refX, double refY, double refZ, bool newFlg)
        {
            PolyPoints retPoly = null;
            if (newFlg)
            {
                retPoly = new PolyPoints();
                // The new array starts with null entries; the loop below fills it.
                retPoly.PointAry = new Point[cordinatesPoly.PointAry.Length];
            }
            else
            {
                retPoly = cordinatesPoly;
            }
            try
            {
                // 座標ベクトルの計算
                if (Math.Abs(axisX) < 1e-06 && Math.Abs(axisY) < 1e-06 && Math.Abs(axisZ) < 1e-06)
                {
                    axisX = 0;
                    axisY = 0;
                    axisZ = 1;
                }
                if (Math.Abs(refX) < 1e-06 && Math.Abs(refY) < 1e-06 && Math.Abs(refZ) < 1e-06)
                {
                    refX = 1;
                    refY = 0;
                    refZ = 0;
                }

                // X軸ベクトルの計算
                double absX = 0;
                double[] REF_DirectionRatios = new double[3];
                REF_DirectionRatios[0] = refX;
                REF_DirectionRatios[1] = refY;
                REF_DirectionRatios[2] = refZ;
                // Scales ref to unit length, so (2,0,0) becomes (1,0,0). The normalised ref is
                // used as local X as given; it is not adjusted against the axis.
                absX = Math.Sqrt(refX * refX + refY * refY + refZ * refZ);
                if (absX > 0)
                {
                    REF_DirectionRatios[0] = REF_DirectionRatios[0] / absX;
                    REF_DirectionRatios[1] = REF_DirectionRatios[1] / absX;
                    REF_DirectionRatios[2] = REF_DirectionRatios[2] / absX;
                }

                // Z軸ベクトルの計算
                double absZ = 0;
                double[] AXIS2_DirectionRatios = new double[3];
                AXIS2_DirectionRatios[0] = axisX;
                AXIS2_DirectionRatios[1] = axisY;
                AXIS2_DirectionRatios[2] = axisZ;
                absZ = Math.Sqrt(axisX * axisX + axisY * axisY + axisZ * axisZ);
                if (absZ > 0)
                {
                    AXIS2_DirectionRatios[0] = AXIS2_DirectionRatios[0] / absZ;
                    AXIS2_DirectionRatios[1] = AXIS2_DirectionRatios[1] / absZ;
                    AXIS2_DirectionRatios[2] = AXIS2_DirectionRatios[2] / absZ;
                }

                // Y軸ベクトルの算出(X×Z)が座標変換の最終値
                double[] transDir = new double[3];
                // The local Y axis is computed as axis × ref. With axis (0,0,1) and ref (1,0,0)
                // this gives (0·0−1·0, 1·1−0·0, 0·0−0·1) = (0,1,0). If ref is parallel to the axis
                // the product is zero, the length check skips the division, and local Y stays
                // (0,0,0).
                transDir[0] = (AXIS2_DirectionRatios[1] * REF_DirectionRatios[2]) - (AXIS2_DirectionRatios[2] * REF_DirectionRatios[1]);
                transDir[1] = (AXIS2_DirectionRatios[2] * REF_DirectionRatios[0]) - (AXIS2_DirectionRatios[0] * REF_DirectionRatios[2]);
                transDir[2] = (AXIS2_DirectionRatios[0] * REF_DirectionRatios[1]) - (AXIS2_DirectionRatios[1] * REF_DirectionRatios[0]);
                // absZ is reused here to hold the length of the Y vector.
                absZ = Math.Sqrt(transDir[0] * transDir[0] + transDir[1] * transDir[1] + transDir[2] * transDir[2]);
                if (absZ > 0)
                {
                    transDir[0] = transDir[0] / absZ;
                    transDir[1] = transDir[1] / absZ;
                    transDir[2] = transDir[2] / absZ;
                }

                // 座標変換において IfcDirectionではﾛｰｶﾙ座標系のX軸は
                // （Xー:X,Xー:Y,XーZ）でありそれぞれをベクトルにもつ。
                for (int rw = 0; rw < cordinatesPoly.PointAry.Length; rw++)
                {
                    if (newFlg)
                    {
                        retPoly.PointAry[rw] = new Point();
                    }
                    // Coordinates are read before anything is written. With newFlg false, source
                    // and target are the same Point, so writing first would corrupt the later
                    // terms.
                    double orgX = cordinatesPoly.PointAry[rw].X;
                    double orgY = cordinatesPoly.PointAry[rw].Y;
                    double orgZ = cordinatesPoly.PointAry[rw].Z;

                    double worldX = 0;
                    double worldY = 0;
                    double worldZ = 0;
                    // world = x·X axis + y·Y axis + z·Z axis. With axis (0,0,1) and ref (0,1,0), Y
                    // is (−1,0,0); the point (1,0,0) maps to (0,1,0), and (0,1,0) maps to
                    // (−1,0,0), a 90° turn about Z.
                    worldX += orgX * REF_DirectionRatios[0];
                    worldY += orgX * REF_DirectionRatios[1];
                    worldZ += orgX * REF_DirectionRatios[2];

                    worldX += orgY * transDir[0];
                    worldY += orgY * transDir[1];
                    worldZ += orgY * transDir[2];

                    worldX += orgZ * AXIS2_DirectionRatios[0];
                    worldY += orgZ * AXIS2_DirectionRatios[1];
                    worldZ += orgZ * AXIS2_DirectionRatios[2];

                    retPoly.PointAry[rw].X = worldX;
                    retPoly.PointAry[rw].Y = worldY;
                    retPoly.PointAry[rw].Z = worldZ;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            return retPoly;
        }

        /// <summary>
        /// ローカル座標系のﾎﾟｲﾝﾄをﾜｰﾙド座標系に変換する
        /// </summary>
        /// <param name="point">ｺﾝﾊﾟｲﾝｺｰﾄﾞのﾎﾟｲﾝﾄ</param>
        /// <param name="axis">AXIS2</param>
        /// <param name="refDir">ﾚﾌｧｰﾗﾝｽ方向</param>
        private Point getLocal2WorldPoint(Point point, Direction axis, Direction refDir, bool newFlg)
        {
            // Single-point counterpart of the polyline wrapper, with the same null handling: no
            // refDir means no rotation, and no axis means +Z.
            Point retPoint = point;
            try
            {
                if (refDir != null)
                {
                    double axisX, axisY, axisZ;
                    if (axis != null)
                    {
                        axisX = axis.DirX;
                        axisY = axis.DirY;
                        axisZ = axis.DirZ;
                    }
                    else
                    {
                        axisX = 0;
                        axisY = 0;
                        axisZ = 1;
                    }
                    retPoint = this.getLocal2WorldPoint(point, axisX, axisY, axisZ, refDir.DirX, refDir.DirY, refDir.DirZ, newFlg);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            return retPoint;
        }
        /// <summary>
        /// Applies the same frame construction and rotation as the polyline version to one point.
        /// newFlg true returns a new Point; false overwrites point and returns it.
        /// </summary>
        private Point getLocal2WorldPoint(Point point, double axisX, double axisY, double axisZ, double refX, double refY, double refZ, bool newFlg)
        {
            Point retPoint = null;
            if (newFlg)
            {
                retPoint = new Point();
            }
            else
            {
                retPoint = point;
            }
            try
            {
                // 座標ベクトルの計算
                if (Math.Abs(axisX) < 1e-06 && Math.Abs(axisY) < 1e-06 && Math.Abs(axisZ) < 1e-06)
                {
                    axisX = 0;
                    axisY = 0;
                    axisZ = 1;
                }
                if (Math.Abs(refX) < 1e-06 && Math.Abs(refY) < 1e-06 && Math.Abs(refZ) < 1e-06)
                {
                    refX = 1;
                    refY = 0;
                    refZ = 0;
                }

                // X軸ベクトルの計算
                double absX = 0;
                double[] REF_DirectionRatios = new double[3];
                REF_DirectionRatios[0] = refX;
                REF_DirectionRatios[1] = refY;
                REF_DirectionRatios[2] = refZ;
                absX = Math.Sqrt(refX * refX + refY * refY + refZ * refZ);
                if (absX > 0)
                {
                    REF_DirectionRatios[0] = REF_DirectionRatios[0] / absX;
                    REF_DirectionRatios[1] = REF_DirectionRatios[1] / absX;
                    REF_DirectionRatios[2] = REF_DirectionRatios[2] / absX;
                }

                // Z軸ベクトルの計算
                double absZ = 0;
                double[] AXIS2_DirectionRatios = new double[3];
                AXIS2_DirectionRatios[0] = axisX;
                AXIS2_DirectionRatios[1] = axisY;
                AXIS2_DirectionRatios[2] = axisZ;
                absZ = Math.Sqrt(axisX * axisX + axisY * axisY + axisZ * axisZ);
                if (absZ > 0)
                {
                    AXIS2_DirectionRatios[0] = AXIS2_DirectionRatios[0] / absZ;
                    AXIS2_DirectionRatios[1] = AXIS2_DirectionRatios[1] / absZ;
                    AXIS2_DirectionRatios[2] = AXIS2_DirectionRatios[2] / absZ;
                }

                // Y軸ベクトルの算出(X×Z)が座標変換の最終値
                double[] transDir = new double[3];
                transDir[0] = (AXIS2_DirectionRatios[1] * REF_DirectionRatios[2]) - (AXIS2_DirectionRatios[2] * REF_DirectionRatios[1]);
                transDir[1] = (AXIS2_DirectionRatios[2] * REF_DirectionRatios[0]) - (AXIS2_DirectionRatios[0] * REF_DirectionRatios[2]);
                transDir[2] = (AXIS2_DirectionRatios[0] * REF_DirectionRatios[1]) - (AXIS2_DirectionRatios[1] * REF_DirectionRatios[0]);
                absZ = Math.Sqrt(transDir[0] * transDir[0] + transDir[1] * transDir[1] + transDir[2] * transDir[2]);
                if (absZ > 0)
                {
                    transDir[0] = transDir[0] / absZ;
                    transDir[1] = transDir[1] / absZ;
                    transDir[2] = transDir[2] / absZ;
                }

                // 座標変換において IfcDirectionではﾛｰｶﾙ座標系のX軸は
                // （Xー:X,Xー:Y,XーZ）でありそれぞれをベクトルにもつ。
                double orgX = point.X;
                double orgY = point.Y;
                double orgZ = point.Z;

                double worldX = 0;
                double worldY = 0;
                double worldZ = 0;
                worldX += orgX * REF_DirectionRatios[0];
                worldY += orgX * REF_DirectionRatios[1];
                worldZ += orgX * REF_DirectionRatios[2];

                worldX += orgY * transDir[0];
                worldY += orgY * transDir[1];
                worldZ += orgY * transDir[2];

                worldX += orgZ * AXIS2_DirectionRatios[0];
                worldY += orgZ * AXIS2_DirectionRatios[1];
                worldZ += orgZ * AXIS2_DirectionRatios[2];

                retPoint.X = worldX;
                retPoint.Y = worldY;
                retPoint.Z = worldZ;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            return retPoint;
        }

        /// <summary>
        /// 2つのポリラインの共有部分のポリラインを返却
        /// </summary>
        private PolyPoints getOverlapPolyFrom2Poly(PolyPoints pt1, PolyPoints pt2)
        {
            PolyPoints retPolyPoints = null;
            try
            {
                // Point counts are narrowed to short to match GetBoolPolyLine's count parameters.
                short num1 = (short)pt1.PointAry.Count();
                short num2 = (short)pt2.PointAry.Count();

                short[] ArcPt1 = new short[num1];
                double[] XPt1 = new double[num1];
                double[] YPt1 = new double[num1];
                for (short i = 0; i < num1; i++)
                {
                    ArcPt1[i] = (short)pt1.PointAry[i].Arc;
                    XPt1[i] = pt1.PointAry[i].X;
                    YPt1[i] = pt1.PointAry[i].Y;
                }
                short[] ArcPt2 = new short[num2];
                double[] XPt2 = new double[num2];
                double[] YPt2 = new double[num2];
                for (short i = 0; i < num2; i++)
                {
                    ArcPt2[i] = (short)pt2.PointAry[i].Arc;
                    XPt2[i] = pt2.PointAry[i].X;
                    YPt2[i] = pt2.PointAry[i].Y;
                }

                short resultNum = 0;
                // Output capacity is the sum of the input counts; 5 and 5 points give 10 slots.
                short maxNum = (short)(num1 + num2);
                // Outputs are typed object because they are passed by ref as object. The arrays
                // created just below replace these initial boxed zeros.
                object resultArc = (short)0;
                object resultSnap = (short)0;
                object resultX = (double)0;
                object resultY = (double)0;
                resultArc = new short[maxNum];
                resultSnap = new short[maxNum];
                resultX = new double[maxNum];
                resultY = new double[maxNum];
                // resultNum receives the number of output points; only that many entries are read
                // from the output arrays.
                bool ret = this._cadBuilder.GetBoolPolyLine(3, num1, ArcPt1, XPt1, YPt1, num2, ArcPt2, XPt2, YPt2, ref resultNum, maxNum, ref resultArc, ref resultSnap, ref resultX, ref resultY);

                if (ret)
                {
                    double[] resultX2 = new double[resultNum];
                    double[] resultY2 = new double[resultNum];
                    // These casts take the arrays GetBoolPolyLine handed back, replacing the
                    // resultNum-sized arrays created just above.
                    resultX2 = (double[])resultX;
                    resultY2 = (double[])resultY;

                    short[] resultArc2 = new short[resultNum];
                    // Each output point's Arc value comes from resultSnap, not from resultArc.
                    resultArc2 = (short[])resultSnap;

                    retPolyPoints = new PolyPoints();
                    retPolyPoints.PointAry = new Point[resultNum];
                    for (short i = 0; i < resultNum; i++)
                    {
                        retPolyPoints.PointAry[i] = new Point();
                        retPolyPoints.PointAry[i].X = resultX2[i];
                        retPolyPoints.PointAry[i].Y = resultY2[i];
                        retPolyPoints.PointAry[i].Arc = resultArc2[i];
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            return retPolyPoints;
        }
        /// <summary>
        /// Makes the same operation-3 call as getOverlapPolyFrom2Poly, but splits the output into
        /// several PolyPoints, starting a new group whenever the resultArc value changes. Each
        /// point's Arc comes from resultSnap. It returns null when the call fails or yields no
        /// points.
        /// </summary>
        private List<PolyPoints> getOverlapPolyFrom2PolyEx(PolyPoints pt1, PolyPoints pt2)
        {
            List<PolyPoints> retPolyPoints = null;
            try
            {
                short num1 = (short)pt1.PointAry.Count();
                short num2 = (short)pt2.PointAry.Count();

                short[] ArcPt1 = new short[num1];
                double[] XPt1 = new double[num1];
                double[] YPt1 = new double[num1];
                for (short i = 0; i < num1; i++)
                {
                    ArcPt1[i] = (short)pt1.PointAry[i].Arc;
                    XPt1[i] = pt1.PointAry[i].X;
                    YPt1[i] = pt1.PointAry[i].Y;
                }
                short[] ArcPt2 = new short[num2];
                double[] XPt2 = new double[num2];
                double[] YPt2 = new double[num2];
                for (short i = 0; i < num2; i++)
                {
                    ArcPt2[i] = (short)pt2.PointAry[i].Arc;
                    XPt2[i] = pt2.PointAry[i].X;
                    YPt2[i] = pt2.PointAry[i].Y;
                }

                short resultNum = 0;
                short maxNum = (short)(num1 + num2);
                object resultArc = (short)0;
                object resultSnap = (short)0;
                object resultX = (double)0;
                object resultY = (double)0;
                resultArc = new short[maxNum];
                resultSnap = new short[maxNum];
                resultX = new double[maxNum];
                resultY = new double[maxNum];
                bool ret = this._cadBuilder.GetBoolPolyLine(3, num1, ArcPt1, XPt1, YPt1, num2, ArcPt2, XPt2, YPt2, ref resultNum, maxNum, ref resultArc, ref resultSnap, ref resultX, ref resultY);

                if (ret && resultNum > 0)
                {
                    retPolyPoints = new List<PolyPoints>();
                    List<double> X2 = new List<double>();
                    List<double> Y2 = new List<double>();
                    List<int> Arc2 = new List<int>();
                    // −1 marks that no group has started yet.
                    short PreArc = -1;
                    for (int i = 0; i < resultNum; i++)
                    {
                        // A change in the resultArc value closes the current group. The values
                        // 1,1,2,2,2 give groups of 2 and 3 points.
                        if (PreArc == -1 || PreArc != ((short[])resultArc)[i])
                        {
                            // The first point has no earlier group, so a group is written out only
                            // when points have been collected.
                            if (X2.Count() > 0)
                            {
                                PolyPoints resultTmp = new PolyPoints();
                                resultTmp.PointAry = new Point[X2.Count()];
                                for (int j = 0; j < X2.Count(); j++)
                                {
                                    Point tmp2 = new Point();
                                    tmp2.X = X2[j];
                                    tmp2.Y = Y2[j];
                                    tmp2.Arc = Arc2[j];
                                    resultTmp.PointAry[j] = tmp2;
                                }
                                retPolyPoints.Add(resultTmp);
                                X2.Clear();
                                Y2.Clear();
                                Arc2.Clear();
                            }
                            PreArc = ((short[])resultArc)[i];
                        }
                        X2.Add(((double[])resultX)[i]);
                        Y2.Add(((double[])resultY)[i]);
                        Arc2.Add(((short[])resultSnap)[i]);
                    }
                    // The loop writes out a group only when the value changes, so the last group
                    // is added here.
                    if (X2.Count() > 0)
                    {
                        PolyPoints resultTmp = new PolyPoints();
                        resultTmp.PointAry = new Point[X2.Count()];
                        for (int j = 0; j < X2.Count(); j++)
                        {
                            Point tmp2 = new Point();
                            tmp2.X = X2[j];
                            tmp2.Y = Y2[j];
                            tmp2.Arc = Arc2[j];
                            resultTmp.PointAry[j] = tmp2;
                        }
                        retPolyPoints.Add(resultTmp);
                        X2.Clear();
                        Y2.Clear();
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            return retPolyPoints;
        }


        /// <summary>
        /// 2つのポリラインの和集合を返却
        /// </summary>
        private PolyPoints getAddingPolyFrom2Poly(PolyPoints pt1, PolyPoints pt2)
        {
            PolyPoints retPolyPoints = null;
            try
            {
                short num1 = (short)pt1.PointAry.Count();
                short num2 = (short)pt2.PointAry.Count();

                short[] ArcPt1 = new short[num1];
                double[] XPt1 = new double[num1];
                double[] YPt1 = new double[num1];
                for (short i = 0; i < num1; i++)
                {
                    ArcPt1[i] = (short)pt1.PointAry[i].Arc;
                    XPt1[i] = pt1.PointAry[i].X;
                    YPt1[i] = pt1.PointAry[i].Y;
                }
                short[] ArcPt2 = new short[num2];
                double[] XPt2 = new double[num2];
                double[] YPt2 = new double[num2];
                for (short i = 0; i < num2; i++)
                {
                    ArcPt2[i] = (short)pt2.PointAry[i].Arc;
                    XPt2[i] = pt2.PointAry[i].X;
                    YPt2[i] = pt2.PointAry[i].Y;
                }

                short resultNum = 0;
                // Capacity here is twice the combined input count: 5 and 4 points give 18 slots.
                short maxNum = (short)((num1 + num2) * 2);
                object resultArc = (short)0;
                object resultSnap = (short)0;
                object resultX = (double)0;
                object resultY = (double)0;
                resultArc = new short[maxNum];
                resultSnap = new short[maxNum];
                resultX = new double[maxNum];
                resultY = new double[maxNum];
                bool ret = this._cadBuilder.GetBoolPolyLine(2, num1, ArcPt1, XPt1, YPt1, num2, ArcPt2, XPt2, YPt2, ref resultNum, maxNum, ref resultArc, ref resultSnap, ref resultX, ref resultY);

                if (ret)
                {
                    double[] resultX2 = new double[resultNum];
                    double[] resultY2 = new double[resultNum];
                    resultX2 = (double[])resultX;
                    resultY2 = (double[])resultY;

                    short[] resultArc2 = new short[resultNum];
                    // As in the overlap helper, each point's Arc value is taken from resultSnap.
                    resultArc2 = (short[])resultSnap;

                    retPolyPoints = new PolyPoints();
                    retPolyPoints.PointAry = new Point[resultNum];
                    for (short i = 0; i < resultNum; i++)
                    {
                        retPolyPoints.PointAry[i] = new Point();
                        retPolyPoints.PointAry[i].X = resultX2[i];
                        retPolyPoints.PointAry[i].Y = resultY2[i];
                        retPolyPoints.PointAry[i].Arc = resultArc2[i];
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            return retPolyPoints;
        }
        #endregion
    }
}

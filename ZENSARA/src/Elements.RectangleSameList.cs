/*
 * Reduces member geometry to rectangles and level base lines, and finds member names whose size
 * values disagree. The geometry helpers take point data, scan it for extremes in X, Y and Z, and
 * hand results back through ref parameters, a returned polyline or the caller's own array, which
 * AdjustBeamBaseLine edits in place. They share no state with one another beyond the _cadBuilder
 * instance and the CADCalc routines they call. The rectangle helpers bound the points of every
 * polyline in a Faces set, and the slab variant also rotates the points by the angle of the
 * longest edge before measuring sizes. GetSameList works on tab-separated text rows instead: it
 * compares every pair of rows of one part type and collects each name that shares a material with
 * another row but differs in a size column.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using AxCADBuilderLib;


namespace ZENSARA
{
    public partial class Elements
    {
        /// <summary>
        /// XY方向のポリラインから長方形を抽出する
        /// </summary>
        /// <param name="Points"></param>
        /// <param name="ExtDir"></param>
        /// <param name="dDepth"></param>
        /// <param name="dNewDepth"></param>
        /// <returns></returns>
        private PolyPoints ConvertXYPolys(PolyPoints Points, Direction ExtDir, double dDepth, ref double dNewDepth)
        {
            // When the input has no points, Polys is returned without any points assigned here and
            // dNewDepth keeps the value the caller passed in.
            PolyPoints Polys = new PolyPoints();

            if (Points.PointAry.Length > 0)
            {
                // Indices rather than coordinates are kept for X and Y, so each chosen end point
                // later supplies its own X and Y together. The strict comparisons below keep the
                // first point found when several share the same extreme value.
                int nMinXPoint = 0;
                int nMaxXPoint = 0;
                int nMinYPoint = 0;
                int nMaxYPoint = 0;
                // Z is tracked by value only, because the outline is flattened to the lowest Z and
                // the Z span becomes the new depth.
                double dMinZ = Points.PointAry[0].Z;
                double dMaxZ = Points.PointAry[0].Z;

                // The loop starts at 1 because point 0 already seeds every extreme above.
                for (int i = 1; i < Points.PointAry.Length; i++)
                {
                    if (Points.PointAry[nMinXPoint].X > Points.PointAry[i].X)
                    {
                        nMinXPoint = i;
                    }
                    if (Points.PointAry[nMaxXPoint].X < Points.PointAry[i].X)
                    {
                        nMaxXPoint = i;
                    }
                    if (Points.PointAry[nMinYPoint].Y > Points.PointAry[i].Y)
                    {
                        nMinYPoint = i;
                    }
                    if (Points.PointAry[nMaxYPoint].Y < Points.PointAry[i].Y)
                    {
                        nMaxYPoint = i;
                    }
                    if (dMinZ > Points.PointAry[i].Z)
                    {
                        dMinZ = Points.PointAry[i].Z;
                    }
                    if (dMaxZ < Points.PointAry[i].Z)
                    {
                        dMaxZ = Points.PointAry[i].Z;
                    }
                }
                int nMergeStartPoint = 0;
                int nMergeEndPoint = 0;

                // The axis with the larger extent decides which two points become the ends of the
                // rectangle, and equal extents fall to the Y pair. Example: points (0,0), (10,2)
                // and (4,-1) give an X extent of 10 and a Y extent of 3, so the min-X point (0,0)
                // and the max-X point (10,2) are used.
                double dMergeLengthX = Points.PointAry[nMaxXPoint].X - Points.PointAry[nMinXPoint].X;
                double dMergeLengthY = Points.PointAry[nMaxYPoint].Y - Points.PointAry[nMinYPoint].Y;

                if (dMergeLengthX > dMergeLengthY)
                {
                    nMergeStartPoint = nMinXPoint;
                    nMergeEndPoint = nMaxXPoint;
                }
                else
                {
                    nMergeStartPoint = nMinYPoint;
                    nMergeEndPoint = nMaxYPoint;
                }

                // Five points form a closed outline: start, start pushed dDepth along ExtDir, end
                // pushed the same way, end, and start again to close it. Example: start (0,0), end
                // (10,2), ExtDir (0,1) and dDepth 5 give (0,0), (0,5), (10,7), (10,2), (0,0). Only
                // DirX and DirY are read, so the offset stays in the XY plane.
                Polys.PointAry = new Point[5];

                Polys.PointAry[0] = new Point();
                Polys.PointAry[0].X = Points.PointAry[nMergeStartPoint].X;
                Polys.PointAry[0].Y = Points.PointAry[nMergeStartPoint].Y;
                // Every outline point gets dMinZ, so the rectangle lies flat at the lowest Z of
                // the input.
                Polys.PointAry[0].Z = dMinZ;

                Polys.PointAry[1] = new Point();
                Polys.PointAry[1].X = Points.PointAry[nMergeStartPoint].X + ExtDir.DirX * dDepth;
                Polys.PointAry[1].Y = Points.PointAry[nMergeStartPoint].Y + ExtDir.DirY * dDepth;
                Polys.PointAry[1].Z = dMinZ;

                Polys.PointAry[2] = new Point();
                Polys.PointAry[2].X = Points.PointAry[nMergeEndPoint].X + ExtDir.DirX * dDepth;
                Polys.PointAry[2].Y = Points.PointAry[nMergeEndPoint].Y + ExtDir.DirY * dDepth;
                Polys.PointAry[2].Z = dMinZ;


                Polys.PointAry[3] = new Point();
                Polys.PointAry[3].X = Points.PointAry[nMergeEndPoint].X;
                Polys.PointAry[3].Y = Points.PointAry[nMergeEndPoint].Y;
                Polys.PointAry[3].Z = dMinZ;

                Polys.PointAry[4] = new Point();
                Polys.PointAry[4].X = Points.PointAry[nMergeStartPoint].X;
                Polys.PointAry[4].Y = Points.PointAry[nMergeStartPoint].Y;
                Polys.PointAry[4].Z = dMinZ;

                // The Z span replaces the depth for the caller. A flat input gives 0, and input
                // points from 2 to 7 in Z give 5.
                dNewDepth = dMaxZ - dMinZ;
            }

            return Polys;
        }

        /// <summary>
        /// スラブを構成する三角形から長方形を作成する
        /// </summary>
        /// <param name="Faces"></param>
        /// <param name="dCx"></param>
        /// <param name="dCy"></param>
        /// <param name="dSizeX"></param>
        /// <param name="dSizeY"></param>
        /// <param name="dAngle"></param>
        /// <param name="dTop"></param>
        /// <param name="dBottom"></param>
        /// <returns></returns>
        private bool GetRectangleForSourface(Faces Faces, ref double dCx, ref double dCy, ref double dSizeX, ref double dSizeY,
                                                ref double dAngle, ref double dTop, ref double dBottom)
        {
            // dDistance holds the longest edge so far, scored as |dx| + |dy| rather than true
            // length. This can rank edges differently from Euclidean length: an edge of (3,3)
            // scores 6 and beats (5,0) at 5.
            double dDistance = 0;

            // Ztop[0] and Ztop[1] collect the lowest and highest Z. PointMaxMin holds min X, min
            // Y, max X and max Y in that order. MaxPoint holds the start and end XY of the longest
            // edge.
            double[] Ztop = new double[2];
            double[] PointMaxMin = new double[4];

            double[] MaxPoint = new double[4];

            // The first pass walks each edge from point j to point j + 1 of each polyline, so a
            // polyline with fewer than two points adds nothing to the bounds or to the edge
            // search.
            for (int i = 0; i < Faces.PolyPointsAry.Count(); i++)
            {
                for (int j = 0; j < Faces.PolyPointsAry[i].PointAry.Length - 1; j++)
                {
                    // The very first point seeds the bounds, so Math.Min and Math.Max start from
                    // real data rather than the zeros the arrays are created with. Later polylines
                    // only fold in their first point here, because every following point arrives
                    // as the j + 1 end of an edge.
                    if (i == 0 && j == 0)
                    {
                        PointMaxMin[0] = PointMaxMin[2] = Faces.PolyPointsAry[i].PointAry[j].X;
                        PointMaxMin[1] = PointMaxMin[3] = Faces.PolyPointsAry[i].PointAry[j].Y;
                        Ztop[0] = Ztop[1] = Faces.PolyPointsAry[i].PointAry[j].Z;
                    }
                    else if (j == 0)
                    {
                        PointMaxMin[0] = Math.Min(PointMaxMin[0], Faces.PolyPointsAry[i].PointAry[j].X);
                        PointMaxMin[1] = Math.Min(PointMaxMin[1], Faces.PolyPointsAry[i].PointAry[j].Y);
                        PointMaxMin[2] = Math.Max(PointMaxMin[2], Faces.PolyPointsAry[i].PointAry[j].X);
                        PointMaxMin[3] = Math.Max(PointMaxMin[3], Faces.PolyPointsAry[i].PointAry[j].Y);

                        Ztop[0] = Math.Min(Ztop[0], Faces.PolyPointsAry[i].PointAry[j].Z);
                        Ztop[1] = Math.Max(Ztop[1], Faces.PolyPointsAry[i].PointAry[j].Z);
                    }

                    PointMaxMin[0] = Math.Min(PointMaxMin[0], Faces.PolyPointsAry[i].PointAry[j + 1].X);
                    PointMaxMin[1] = Math.Min(PointMaxMin[1], Faces.PolyPointsAry[i].PointAry[j + 1].Y);
                    PointMaxMin[2] = Math.Max(PointMaxMin[2], Faces.PolyPointsAry[i].PointAry[j + 1].X);
                    PointMaxMin[3] = Math.Max(PointMaxMin[3], Faces.PolyPointsAry[i].PointAry[j + 1].Y);
                    Ztop[0] = Math.Min(Ztop[0], Faces.PolyPointsAry[i].PointAry[j + 1].Z);
                    Ztop[1] = Math.Max(Ztop[1], Faces.PolyPointsAry[i].PointAry[j + 1].Z);
                    double deltaX = Faces.PolyPointsAry[i].PointAry[j].X - Faces.PolyPointsAry[i].PointAry[j + 1].X;
                    double deltaY = Faces.PolyPointsAry[i].PointAry[j].Y - Faces.PolyPointsAry[i].PointAry[j + 1].Y;
                    double dWk = Math.Abs(deltaX) + Math.Abs(deltaY);
                    // The strict comparison keeps the first of several edges with the same score.
                    if (dDistance < dWk)
                    {
                        dDistance = dWk;
                        MaxPoint[0] = Faces.PolyPointsAry[i].PointAry[j].X;
                        MaxPoint[1] = Faces.PolyPointsAry[i].PointAry[j].Y;
                        MaxPoint[2] = Faces.PolyPointsAry[i].PointAry[j + 1].X;
                        MaxPoint[3] = Faces.PolyPointsAry[i].PointAry[j + 1].Y;
                    }
                }
            }

            // Ztop[0] is the minimum and Ztop[1] the maximum, so the test below is true whenever
            // the Z values differ. The swap then leaves dTop as the highest Z and dBottom as the
            // lowest.
            dTop = Ztop[0];
            dBottom = Ztop[1];
            double dChange;
            if (dTop < dBottom)
            {
                dChange = 0;
                dChange = dTop;
                dTop = dBottom;
                dBottom = dChange;
            }

            // The centre comes from the axis-aligned box of the first pass. It is returned
            // unchanged even though the sizes are later measured in the rotated frame.
            dCx = (PointMaxMin[0] + PointMaxMin[2]) / 2;
            dCy = (PointMaxMin[1] + PointMaxMin[3]) / 2;
            double dAngleWk;

            // The angle of the longest edge is reduced by π when it is above π, so an edge and its
            // reversed direction lead to the same rectangle orientation.
            dAngleWk = CADCalc.MtVectAng(MaxPoint[0], MaxPoint[1], MaxPoint[2], MaxPoint[3]);
            if (dAngleWk > Math.PI)
            {
                dAngleWk = dAngleWk - Math.PI;
            }

            // The second pass visits every point, including the last point of each polyline, and
            // rotates it about the centre by the negative of the edge angle. PointMaxMin is then
            // rebuilt in that frame, so the extents are measured relative to the longest edge.
            for (int i = 0; i < Faces.PolyPointsAry.Count(); i++)
            {
                for (int j = 0; j < Faces.PolyPointsAry[i].PointAry.Length; j++)
                {
                    double dXpoint = 0;
                    double dYpoint = 0;
                    CADCalc.MtRotPos(Faces.PolyPointsAry[i].PointAry[j].X, Faces.PolyPointsAry[i].PointAry[j].Y,
                        dCx, dCy, -dAngleWk, ref  dXpoint, ref  dYpoint);
                    // The first rotated point reseeds the bounds, which discards the box from the
                    // first pass.
                    if (i == 0 && j == 0)
                    {
                        PointMaxMin[0] = PointMaxMin[2] = dXpoint;
                        PointMaxMin[1] = PointMaxMin[3] = dYpoint;
                    }
                    PointMaxMin[0] = Math.Min(PointMaxMin[0], dXpoint);
                    PointMaxMin[1] = Math.Min(PointMaxMin[1], dYpoint);
                    PointMaxMin[2] = Math.Max(PointMaxMin[2], dXpoint);
                    PointMaxMin[3] = Math.Max(PointMaxMin[3], dYpoint);
                }
            }

            // The sizes are the extents of the rotated box. The angle returned is the same one
            // used for the rotation, so the caller can turn the rectangle back into place about
            // dCx and dCy.
            dSizeX = PointMaxMin[2] - PointMaxMin[0];
            dSizeY = PointMaxMin[3] - PointMaxMin[1];
            dAngle = dAngleWk;

            // No input path reports failure; the result is always true.
            return true;
        }

        /// <summary>
        /// スイープドソリッドの基準線を調整する
        /// </summary>
        /// <param name="BasePoints"></param>
        /// <param name="SSolid"></param>
        /// <returns></returns>
        private bool AdjustBeamBaseLine(Point[] BasePoints, SweptSolid SSolid)
        {
            // BasePoints is changed in place, so the caller's array sees the moved line. Only
            // indices 0 and 1 are read, and the array must hold at least two points.
            double deltaX = BasePoints[1].X - BasePoints[0].X;
            double deltaY = BasePoints[1].Y - BasePoints[0].Y;
            double WkDistance = _cadBuilder.Get2PDist(0, 0, deltaX, deltaY);
            // The direction is normalised only when the line has length. A zero-length line leaves
            // both deltas at 0, which makes the cosine below 0 and skips the sideways shift.
            if (WkDistance > double.Epsilon)
            {
                deltaX /= WkDistance;
                deltaY /= WkDistance;
            }
            // This is the dot product of the unit base direction with the XY part of the extrusion
            // direction. An absolute value above 0.99 means the two are within about 8.1 degrees
            // of parallel or antiparallel, and only then is the line moved sideways.
            double WkDirCosXY = deltaX * SSolid.ExtrudedDirection.DirX + deltaY * SSolid.ExtrudedDirection.DirY;
            if (Math.Abs(WkDirCosXY) > 0.99)
            {
                double dTotalRight = 0;
                double dTotalLeft = 0;
                // For each profile point, the perpendicular distance to the base line is measured
                // from the point's foot on that line, and the largest distance on each side is
                // kept.
                for (int i = 0; i < SSolid.CordinatesPoly.PointAry.Length; i++)
                {
                    double dOnPointX = 0;
                    double dOnPointY = 0;
                    _cadBuilder.GetOnPoint(BasePoints[0].X, BasePoints[0].Y, BasePoints[1].X, BasePoints[1].Y,
                                            SSolid.CordinatesPoly.PointAry[i].X, SSolid.CordinatesPoly.PointAry[i].Y,
                                            ref dOnPointX, ref dOnPointY);
                    double dPointX = SSolid.CordinatesPoly.PointAry[i].X - dOnPointX;
                    double dPointY = SSolid.CordinatesPoly.PointAry[i].Y - dOnPointY;
                    WkDistance = _cadBuilder.Get2PDist(0, 0, dPointX, dPointY);
                    // The side is taken from the cross product of the base direction and the
                    // vector from BasePoints[0] to the point. A point exactly on the line counts
                    // toward dTotalLeft, where its distance of 0 changes nothing.
                    dPointX = SSolid.CordinatesPoly.PointAry[i].X - BasePoints[0].X;
                    dPointY = SSolid.CordinatesPoly.PointAry[i].Y - BasePoints[0].Y;

                    if (deltaX * dPointY - deltaY * dPointX > 0)
                    {
                        if (dTotalRight < WkDistance)
                        {
                            dTotalRight = WkDistance;
                        }
                    }
                    else
                    {
                        if (dTotalLeft < WkDistance)
                        {
                            dTotalLeft = WkDistance;
                        }
                    }
                }
                // (-deltaY, deltaX) points to the side whose points give a positive cross product,
                // which is the side counted in dTotalRight. Moving by half the difference centres
                // the line between the farthest points on both sides. Example: dTotalRight 300 and
                // dTotalLeft 100 shift both ends 100 toward that side, leaving 200 on each side.
                double dNormalX = -deltaY;
                double dNormalY = deltaX;
                WkDistance = (dTotalRight - dTotalLeft) / 2;
                BasePoints[0].X += dNormalX * WkDistance;
                BasePoints[0].Y += dNormalY * WkDistance;
                BasePoints[1].X += dNormalX * WkDistance;
                BasePoints[1].Y += dNormalY * WkDistance;
            }
            // This takes the highest Z of the profile points, seeded from the first point. An
            // empty profile leaves 0.
            double dMaxZ = 0;
            for (int i = 0; i < SSolid.CordinatesPoly.PointAry.Length; i++)
            {
                if (i == 0 || dMaxZ < SSolid.CordinatesPoly.PointAry[i].Z)
                {
                    dMaxZ = SSolid.CordinatesPoly.PointAry[i].Z;
                }
            }
            // The higher end is set to that Z and the other end moves by the same amount, so the
            // slope of the line is kept; WkDirCosXY is reused here as the Z shift. Example: ends
            // at Z 100 and 80 with dMaxZ 150 become 150 and 130. Equal Z values take the else
            // branch, with the same effect.
            if (BasePoints[0].Z > BasePoints[1].Z)
            {
                WkDirCosXY = dMaxZ - BasePoints[0].Z;
                BasePoints[0].Z = dMaxZ;
                BasePoints[1].Z = BasePoints[1].Z + WkDirCosXY;
            }
            else
            {
                WkDirCosXY = dMaxZ - BasePoints[1].Z;
                BasePoints[1].Z = dMaxZ;
                BasePoints[0].Z = BasePoints[0].Z + WkDirCosXY;
            }
            // The result is always true; the adjustment is seen only through the changed
            // BasePoints.
            return true;
        }

        /// <summary>
        /// 名称共通化
        /// </summary>
        /// <param name="cPartType"></param>
        /// <param name="cCsvRowsList"></param>
        /// <returns></returns>
        private List<string> GetSameList(string cPartType, List<string> cCsvRowsList)
        {
            // This collects each name that appears in at least two rows with the same material
            // text but at least one differing size value. Each name is held once, in the order it
            // was first found.
            List<string> ReturnList = new List<string>();

            // Any exception, such as a null list or a null row, is written to the console, and the
            // names found up to that point are still returned.
            try
            {
                // These hold the fields of the current pair. The dT values persist between pairs
                // but are read only after every flag for the current pair is set, so a value from
                // an earlier pair never takes part in a comparison.
                string[] row1 = null;
                string[] row2 = null;
                string strZairyou1 = "";
                string strZairyou2 = "";
                string strName1 = "";
                string strName2 = "";

                double dW1 = 0;
                double dH1 = 0;
                double dD1 = 0;
                double dW2 = 0;
                double dH2 = 0;
                double dD2 = 0;

                double dT1f1 = 0;
                double dT2f1 = 0;
                double dT1f2 = 0;
                double dT2f2 = 0;
                double dT1w = 0;
                double dT2w = 0;

                double dT1w2 = 0;
                double dT2w2 = 0;
                double dT1f3 = 0;
                double dT2f3 = 0;
                double dT1f4 = 0;
                double dT2f4 = 0;

                bool[] eQueryOK = null;
                // A part type that matches no case falls through the switch, and the method
                // returns an empty list.
                switch (cPartType)
                {
                    case "独立基礎":
                        // Every ordered pair of distinct rows is compared, so each pair is checked
                        // twice and each row is split again for every pair; work grows with the
                        // square of the row count. The IndexOf check below keeps repeated names
                        // out.
                        for (int nRec1 = 0; nRec1< cCsvRowsList.Count(); nRec1++)
                        {
                            for (int nRec2 = 0; nRec2< cCsvRowsList.Count(); nRec2++)
                            {
                                if (nRec1 != nRec2)
                                {
                                    // A new flag array for each pair stops a successful parse from
                                    // an earlier pair counting for this one.
                                    eQueryOK = new bool[3];
                                    row1 = cCsvRowsList[nRec1].Split('\t');
                                    row2 = cCsvRowsList[nRec2].Split('\t');

                                    // Rows need at least 45 columns so that index 44, the material
                                    // column in this case, exists. A row with exactly 44 columns
                                    // is skipped.
                                    if (row1.Length <= 44 || row2.Length <= 44)
                                    {
                                        continue;
                                    }

                                    // In this case, column 3 holds the compared name and columns
                                    // 7, 8 and 9 hold the three size values.
                                    strName1 = row1[3];
                                    strName2 = row2[3];

                                    strZairyou1 = row1[44];
                                    strZairyou2 = row2[44];

                                    // double.TryParse uses the current culture. An empty or
                                    // non-numeric cell in either row leaves the flag false, and
                                    // the pair is then ignored.
                                    if (double.TryParse(row1[7], out dW1) && double.TryParse(row2[7], out dW2))
                                    {
                                        dT1w = dW1;
                                        dT2w = dW2;
                                        eQueryOK[0] = true;
                                    }

                                    if (double.TryParse(row1[8], out dH1) && double.TryParse(row2[8], out dH2))
                                    {
                                        dT1f1 = dH1;
                                        dT2f1 = dH2;
                                        eQueryOK[1] = true;
                                    }

                                    if (double.TryParse(row1[9], out dD1) && double.TryParse(row2[9], out dD2))
                                    {
                                        dT1f2 = dD1;
                                        dT2f2 = dD2;
                                        eQueryOK[2] = true;
                                    }
                                    // IndexOf returning -1 means no flag is false, so every size
                                    // column parsed in both rows.
                                    if (Array.IndexOf(eQueryOK, false) == -1)
                                    {
                                        if (strZairyou1 == strZairyou2 && strName1 == strName2)
                                        {
                                            // Sizes are compared with exact equality after
                                            // parsing, so "300" and "300.0" match while "300" and
                                            // "300.5" differ. Example: two rows with the same name
                                            // and material and widths 300 and 350 add that name.
                                            if (dT1w != dT2w || dT1f1 != dT2f1 || dT1f2 != dT2f2)
                                            {
                                                if (ReturnList.IndexOf(strName1) == -1)
                                                {
                                                    ReturnList.Add(strName1);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    // This case uses the same test as the previous one, but the material is in
                    // column 35, so rows need at least 36 columns.
                    case "布基礎":
                        for (int nRec1 = 0; nRec1 < cCsvRowsList.Count(); nRec1++)
                        {
                            for (int nRec2 = 0; nRec2 < cCsvRowsList.Count(); nRec2++)
                            {
                                if (nRec1 != nRec2)
                                {
                                    eQueryOK = new bool[3];
                                    row1 = cCsvRowsList[nRec1].Split('\t');
                                    row2 = cCsvRowsList[nRec2].Split('\t');

                                    if (row1.Length <= 35 || row2.Length <= 35)
                                    {
                                        continue;
                                    }

                                    strName1 = row1[3];
                                    strName2 = row2[3];

                                    strZairyou1 = row1[35];
                                    strZairyou2 = row2[35];

                                    if (double.TryParse(row1[7], out dW1) && double.TryParse(row2[7], out dW2))
                                    {
                                        dT1w = dW1;
                                        dT2w = dW2;
                                        eQueryOK[0] = true;
                                    }

                                    if (double.TryParse(row1[8], out dH1) && double.TryParse(row2[8], out dH2))
                                    {
                                        dT1f1 = dH1;
                                        dT2f1 = dH2;
                                        eQueryOK[1] = true;
                                    }

                                    if (double.TryParse(row1[9], out dD1) && double.TryParse(row2[9], out dD2))
                                    {
                                        dT1f2 = dD1;
                                        dT2f2 = dD2;
                                        eQueryOK[2] = true;
                                    }

                                    if (Array.IndexOf(eQueryOK, false) == -1)
                                    {
                                        if (strZairyou1 == strZairyou2 && strName1 == strName2)
                                        {
                                            if (dT1w != dT2w || dT1f1 != dT2f1 || dT1f2 != dT2f2)
                                            {
                                                if (ReturnList.IndexOf(strName1) == -1)
                                                {
                                                    ReturnList.Add(strName1);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    // Here, name comes from column 4 and material from column 2, and the two sizes
                    // in columns 7 and 8 are compared, so rows need at least 9 columns.
                    case "柱":
                        for (int nRec1 = 0; nRec1 < cCsvRowsList.Count(); nRec1++)
                        {
                            for (int nRec2 = 0; nRec2 < cCsvRowsList.Count(); nRec2++)
                            {
                                if (nRec1 != nRec2)
                                {
                                    eQueryOK = new bool[2];
                                    row1 = cCsvRowsList[nRec1].Split('\t');
                                    row2 = cCsvRowsList[nRec2].Split('\t');

                                    if (row1.Length <= 8 || row2.Length <= 8)
                                    {
                                        continue;
                                    }

                                    strName1 = row1[4];
                                    strName2 = row2[4];

                                    strZairyou1 = row1[2];
                                    strZairyou2 = row2[2];

                                    if (double.TryParse(row1[7], out dW1) && double.TryParse(row2[7], out dW2))
                                    {
                                        dT1w = dW1;
                                        dT2w = dW2;
                                        eQueryOK[0] = true;
                                    }

                                    if (double.TryParse(row1[8], out dD1) && double.TryParse(row2[8], out dD2))
                                    {
                                        dT1f1 = dD1;
                                        dT2f1 = dD2;
                                        eQueryOK[1] = true;
                                    }
                                    if (Array.IndexOf(eQueryOK, false) == -1)
                                    {
                                        if (strZairyou1 == strZairyou2 && strName1 == strName2)
                                        {
                                            if (dT1w != dT2w || dT1f1 != dT2f1)
                                            {
                                                if (ReturnList.IndexOf(strName1) == -1)
                                                {
                                                    ReturnList.Add(strName1);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    // Six size columns, 7 through 12, must all parse in both rows, and a
                    // difference in any one of them is enough. Name comes from column 4 and
                    // material from column 2, and rows need at least 13 columns.
                    case "梁":
                        for (int nRec1 = 0; nRec1 < cCsvRowsList.Count(); nRec1++)
                        {
                            for (int nRec2 = 0; nRec2 < cCsvRowsList.Count(); nRec2++)
                            {
                                if (nRec1 != nRec2)
                                {
                                    eQueryOK = new bool[6];
                                    row1 = cCsvRowsList[nRec1].Split('\t');
                                    row2 = cCsvRowsList[nRec2].Split('\t');

                                    if (row1.Length <= 12 || row2.Length <= 12)
                                    {
                                        continue;
                                    }

                                    strName1 = row1[4];
                                    strName2 = row2[4];

                                    strZairyou1 = row1[2];
                                    strZairyou2 = row2[2];

                                    if (double.TryParse(row1[7], out dW1) && double.TryParse(row2[7], out dW2))
                                    {
                                        dT1w = dW1;
                                        dT2w = dW2;
                                        eQueryOK[0] = true;
                                    }

                                    if (double.TryParse(row1[8], out dH1) && double.TryParse(row2[8], out dH2))
                                    {
                                        dT1f1 = dH1;
                                        dT2f1 = dH2;
                                        eQueryOK[1] = true;
                                    }

                                    if (double.TryParse(row1[9], out dD1) && double.TryParse(row2[9], out dD2))
                                    {
                                        dT1f2 = dD1;
                                        dT2f2 = dD2;
                                        eQueryOK[2] = true;
                                    }

                                    // dW1, dH1, dD1 and their partners are reused for columns 10
                                    // to 12. This is harmless because the earlier values were
                                    // already copied into the dT fields.
                                    if (double.TryParse(row1[10], out dW1) && double.TryParse(row2[10], out dW2))
                                    {
                                        dT1w2 = dW1;
                                        dT2w2 = dW2;
                                        eQueryOK[3] = true;
                                    }

                                    if (double.TryParse(row1[11], out dH1) && double.TryParse(row2[11], out dH2))
                                    {
                                        dT1f3 = dH1;
                                        dT2f3 = dH2;
                                        eQueryOK[4] = true;
                                    }

                                    if (double.TryParse(row1[12], out dD1) && double.TryParse(row2[12], out dD2))
                                    {
                                        dT1f4 = dD1;
                                        dT2f4 = dD2;
                                        eQueryOK[5] = true;
                                    }

                                    if (Array.IndexOf(eQueryOK, false) == -1)
                                    {
                                        if (strZairyou1 == strZairyou2 && strName1 == strName2)
                                        {
                                            if (dT1w != dT2w || dT1f1 != dT2f1 || dT1f2 != dT2f2 ||
                                                dT1w2 != dT2w2 || dT1f3 != dT2f3 || dT1f4 != dT2f4)
                                            {
                                                if (ReturnList.IndexOf(strName1) == -1)
                                                {
                                                    ReturnList.Add(strName1);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    // This case compares one size column, 6, with the name in column 3 and the
                    // material in column 73, so rows need at least 74 columns.
                    case "床":
                        for (int nRec1 = 0; nRec1 < cCsvRowsList.Count(); nRec1++)
                        {
                            for (int nRec2 = 0; nRec2 < cCsvRowsList.Count(); nRec2++)
                            {
                                if (nRec1 != nRec2)
                                {
                                    eQueryOK = new bool[1];
                                    row1 = cCsvRowsList[nRec1].Split('\t');
                                    row2 = cCsvRowsList[nRec2].Split('\t');

                                    if (row1.Length <= 73 || row2.Length <= 73)
                                    {
                                        continue;
                                    }

                                    strName1 = row1[3];
                                    strName2 = row2[3];

                                    strZairyou1 = row1[73];
                                    strZairyou2 = row2[73];

                                    if (double.TryParse(row1[6], out dW1) && double.TryParse(row2[6], out dW2))
                                    {
                                        dT1w = dW1;
                                        dT2w = dW2;
                                        eQueryOK[0] = true;
                                    }
                                    if (Array.IndexOf(eQueryOK, false) == -1)
                                    {
                                        if (strZairyou1 == strZairyou2 && strName1 == strName2)
                                        {
                                            if (dT1w != dT2w)
                                            {
                                                if (ReturnList.IndexOf(strName1) == -1)
                                                {
                                                    ReturnList.Add(strName1);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    // This case uses the same single-size test on column 7, with the material in
                    // column 34 and rows of at least 35 columns.
                    case "壁":
                        for (int nRec1 = 0; nRec1 < cCsvRowsList.Count(); nRec1++)
                        {
                            for (int nRec2 = 0; nRec2 < cCsvRowsList.Count(); nRec2++)
                            {
                                if (nRec1 != nRec2)
                                {
                                    eQueryOK = new bool[1];
                                    row1 = cCsvRowsList[nRec1].Split('\t');
                                    row2 = cCsvRowsList[nRec2].Split('\t');

                                    if (row1.Length <= 34 || row2.Length <= 34)
                                    {
                                        continue;
                                    }

                                    strName1 = row1[3];
                                    strName2 = row2[3];

                                    strZairyou1 = row1[34];
                                    strZairyou2 = row2[34];

                                    if (double.TryParse(row1[7], out dW1) && double.TryParse(row2[7], out dW2))
                                    {
                                        dT1w = dW1;
                                        dT2w = dW2;
                                        eQueryOK[0] = true;
                                    }
                                    if (Array.IndexOf(eQueryOK, false) == -1)
                                    {
                                        if (strZairyou1 == strZairyou2 && strName1 == strName2)
                                        {
                                            if (dT1w != dT2w)
                                            {
                                                if (ReturnList.IndexOf(strName1) == -1)
                                                {
                                                    ReturnList.Add(strName1);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    // This case compares two size columns, 9 and 11; column 10 is not read.
                    // Material comes from column 4 and name from column 3, and rows need at least
                    // 12 columns.
                    case "パラペット":
                        for (int nRec1 = 0; nRec1 < cCsvRowsList.Count(); nRec1++)
                        {
                            for (int nRec2 = 0; nRec2 < cCsvRowsList.Count(); nRec2++)
                            {
                                if (nRec1 != nRec2)
                                {
                                    eQueryOK = new bool[2];
                                    row1 = cCsvRowsList[nRec1].Split('\t');
                                    row2 = cCsvRowsList[nRec2].Split('\t');

                                    if (row1.Length <= 11 || row2.Length <= 11)
                                    {
                                        continue;
                                    }

                                    strName1 = row1[3];
                                    strName2 = row2[3];

                                    strZairyou1 = row1[4];
                                    strZairyou2 = row2[4];

                                    if (double.TryParse(row1[9], out dW1) && double.TryParse(row2[9], out dW2))
                                    {
                                        dT1w = dW1;
                                        dT2w = dW2;
                                        eQueryOK[0] = true;
                                    }

                                    if (double.TryParse(row1[11], out dW1) && double.TryParse(row2[11], out dW2))
                                    {
                                        dT1f1 = dW1;
                                        dT2f1 = dW2;
                                        eQueryOK[1] = true;
                                    }
                                    if (Array.IndexOf(eQueryOK, false) == -1)
                                    {
                                        if (strZairyou1 == strZairyou2 && strName1 == strName2)
                                        {
                                            if (dT1w != dT2w || dT1f1 != dT2f1)
                                            {
                                                if (ReturnList.IndexOf(strName1) == -1)
                                                {
                                                    ReturnList.Add(strName1);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        break;
                }
            }
            catch (Exception e)
            {
                // Only the message is written; the stack trace and exception type are not kept.
                Console.WriteLine(e.Message);
            }
            // The list may be empty when no conflicts were found, when the part type matched no
            // case, or when an exception stopped the scan early.
            return ReturnList;
        }

        /// <summary>
        /// 基礎を構成する三角形から長方形を作成する
        /// </summary>
        /// <param name="Faces"></param>
        /// <param name="dCx"></param>
        /// <param name="dCy"></param>
        /// <param name="dSizeX"></param>
        /// <param name="dSizeY"></param>
        /// <param name="dAngle"></param>
        /// <param name="dTop"></param>
        /// <param name="dBottom"></param>
        /// <returns></returns>
        private bool GetRectangleForSourfaceFooting(Faces Faces, ref double dCx, ref double dCy, ref double dSizeX, ref double dSizeY,
                                                ref double dAngle, ref double dTop, ref double dBottom)
        {
            // This runs the same first pass as GetRectangleForSourface, gathering the XY box and Z
            // range over every edge of every polyline, but without the rotation pass.
            double dDistance = 0;

            double[] Ztop = new double[2];
            double[] PointMaxMin = new double[4];

            double[] MaxPoint = new double[4];

            // As in the slab version, a polyline with fewer than two points adds nothing, because
            // points are only read as the ends of an edge.
            for (int i = 0; i < Faces.PolyPointsAry.Count(); i++)
            {
                for (int j = 0; j < Faces.PolyPointsAry[i].PointAry.Length - 1; j++)
                {
                    if (i == 0 && j == 0)
                    {
                        PointMaxMin[0] = PointMaxMin[2] = Faces.PolyPointsAry[i].PointAry[j].X;
                        PointMaxMin[1] = PointMaxMin[3] = Faces.PolyPointsAry[i].PointAry[j].Y;
                        Ztop[0] = Ztop[1] = Faces.PolyPointsAry[i].PointAry[j].Z;
                    }
                    else if (j == 0)
                    {
                        PointMaxMin[0] = Math.Min(PointMaxMin[0], Faces.PolyPointsAry[i].PointAry[j].X);
                        PointMaxMin[1] = Math.Min(PointMaxMin[1], Faces.PolyPointsAry[i].PointAry[j].Y);
                        PointMaxMin[2] = Math.Max(PointMaxMin[2], Faces.PolyPointsAry[i].PointAry[j].X);
                        PointMaxMin[3] = Math.Max(PointMaxMin[3], Faces.PolyPointsAry[i].PointAry[j].Y);

                        Ztop[0] = Math.Min(Ztop[0], Faces.PolyPointsAry[i].PointAry[j].Z);
                        Ztop[1] = Math.Max(Ztop[1], Faces.PolyPointsAry[i].PointAry[j].Z);
                    }

                    PointMaxMin[0] = Math.Min(PointMaxMin[0], Faces.PolyPointsAry[i].PointAry[j + 1].X);
                    PointMaxMin[1] = Math.Min(PointMaxMin[1], Faces.PolyPointsAry[i].PointAry[j + 1].Y);
                    PointMaxMin[2] = Math.Max(PointMaxMin[2], Faces.PolyPointsAry[i].PointAry[j + 1].X);
                    PointMaxMin[3] = Math.Max(PointMaxMin[3], Faces.PolyPointsAry[i].PointAry[j + 1].Y);
                    Ztop[0] = Math.Min(Ztop[0], Faces.PolyPointsAry[i].PointAry[j + 1].Z);
                    Ztop[1] = Math.Max(Ztop[1], Faces.PolyPointsAry[i].PointAry[j + 1].Z);
                    double deltaX = Faces.PolyPointsAry[i].PointAry[j].X - Faces.PolyPointsAry[i].PointAry[j + 1].X;
                    double deltaY = Faces.PolyPointsAry[i].PointAry[j].Y - Faces.PolyPointsAry[i].PointAry[j + 1].Y;
                    double dWk = Math.Abs(deltaX) + Math.Abs(deltaY);
                    if (dDistance < dWk)
                    {
                        dDistance = dWk;
                        MaxPoint[0] = Faces.PolyPointsAry[i].PointAry[j].X;
                        MaxPoint[1] = Faces.PolyPointsAry[i].PointAry[j].Y;
                        MaxPoint[2] = Faces.PolyPointsAry[i].PointAry[j + 1].X;
                        MaxPoint[3] = Faces.PolyPointsAry[i].PointAry[j + 1].Y;
                    }
                }
            }
            // Ztop[0] is the minimum and Ztop[1] the maximum, so the swap leaves dTop as the
            // highest Z and dBottom as the lowest whenever they differ.
            dTop = Ztop[0];
            dBottom = Ztop[1];
            double dChange;
            if (dTop < dBottom)
            {
                dChange = 0;
                dChange = dTop;
                dTop = dBottom;
                dBottom = dChange;
            }

            // Centre and size come straight from the axis-aligned box, so footing points turned at
            // an angle report the size of their enclosing box. dAngle is not assigned here and
            // keeps the caller's value. Example: corners (0,0), (4,0), (4,2) and (0,2) give centre
            // (2,1) and size 4 by 2.
            dCx = (PointMaxMin[0] + PointMaxMin[2]) / 2;
            dCy = (PointMaxMin[1] + PointMaxMin[3]) / 2;
            dSizeX = PointMaxMin[2] - PointMaxMin[0];
            dSizeY = PointMaxMin[3] - PointMaxMin[1];

            // No input path reports failure; the result is always true.
            return true;
        }
    }
}

/*
 * Converts two parsed IFC entity kinds, spaces and footings, into the program's Space and Footing
 * objects. Both methods look up the entity by id through ifcDataAryIndex into ifcDataAry. They
 * resolve its placement first and pass that placement into the geometry lookup, so the two calls
 * must stay in this order. They then rotate the profile polygon into world orientation, shift a
 * copy by the placement origin, and finish with PropertyIni property mapping. Spaces can also be
 * dropped by name and collect the elements they contain. Footings get a shape type, dimensions, a
 * center and an angle derived from their geometry.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace ZENSARA
{
    public partial class Elements
    {
        /// <summary>
        /// The same id indexes ifcDataAryIndex, relSpaceBoundaryAry and
        /// relContainedInSpatialStructureAry, so all three must be laid out by entity id.
        /// cRemoveSpaceName and bCheckState are read in parallel, so bCheckState needs at least as
        /// many entries. Returns null when the space is filtered out or any step throws. When the
        /// data slot is null it returns a fresh Space that was never filled.
        /// </summary>
        private Space getIfcSpaceData(int id, System.Collections.ArrayList ifcDataAry, int[] ifcDataAryIndex, PropertyIni propertyIniFile, List<IfcRelSpaceBoundary>[] relSpaceBoundaryAry, List<IfcRelContainedInSpatialStructure>[] relContainedInSpatialStructureAry, string[] cRemoveSpaceName, bool[] bCheckState, bool bBlankRemove)
        {
            Space space = new Space();

            try
            {

                if (ifcDataAry[ifcDataAryIndex[id]] != null)
                {
                    IfcSpace ifcSpace = (IfcSpace)ifcDataAry[ifcDataAryIndex[id]];

                    // IDs are the entity's GlobalId text with a leading "#"; the footing and the
                    // contained-element entries below use the same form.
                    space.ID = "#" + ifcSpace.GlobalId.ToString();

                    space.IfcTypeName = "IfcSpace";
                    // Both names present gives "LongName[Name]", for example "Office" and "101"
                    // give "Office[101]". With only LongName it is used alone. Otherwise Name is
                    // used, which may itself be null or empty.
                    if (ifcSpace.LongName != null && ifcSpace.LongName != "" && ifcSpace.Name != null && ifcSpace.Name != "")
                    {
                        space.Name = ifcSpace.LongName + "[" + ifcSpace.Name + "]";
                    }
                    else if (ifcSpace.LongName != null && ifcSpace.LongName != "")
                    {
                        space.Name = ifcSpace.LongName;
                    }
                    else
                    {
                        space.Name = ifcSpace.Name;
                    }

                    #region Remove Space

                    // The blank-name check is nested inside this null test, so a null
                    // cRemoveSpaceName disables both filters and bBlankRemove then has no effect.
                    if (cRemoveSpaceName != null)
                    {
                        for (int i = 0; i < cRemoveSpaceName.Count(); i++)
                        {
                            // Entries that are blank or unchecked are skipped. Any other entry
                            // removes the space if it occurs anywhere in LongName, so "Stair"
                            // drops "Stair Hall 2". Name is not tested.
                            if (cRemoveSpaceName[i].Trim().Length > 0 && bCheckState[i])
                            {
                                if ((ifcSpace.LongName ?? "").IndexOf(cRemoveSpaceName[i]) > -1)
                                {
                                    return null;
                                }
                            }
                        }
                        // A LongName that is null, empty or only whitespace counts as blank here.
                        if ((ifcSpace.LongName ?? "").Trim().Length == 0)
                        {
                            if (bBlankRemove)
                            {
                                return null;
                            }
                        }
                    }

                    #endregion

                    // The placement gives the origin (X, Y, Z) used for translation below and the
                    // Axis and RefDirection used for rotation. It is also passed into
                    // getIfcUseData.
                    PointDir ifcUseDataPoint = new PointDir();
                    ifcUseDataPoint = this.getIfcUseDataPoint(ifcSpace.ObjectPlacementID, ifcDataAry, ifcDataAryIndex, ifcUseDataPoint);

                    IfcUseData ifcUseData = new IfcUseData();
                    ifcUseData = this.getIfcUseData(0, ifcSpace.RepresentationID, ifcDataAry, ifcDataAryIndex, ifcUseDataPoint, ifcUseData);

                    // Only rotation is applied here. The result replaces
                    // SweptSolid.CordinatesPoly, so the SweptSolid stored on the space keeps a
                    // rotated but untranslated profile.
                    ifcUseData.SweptSolid.CordinatesPoly = getLocal2WorldPoly(ifcUseData.SweptSolid.CordinatesPoly, ifcUseDataPoint.Axis, ifcUseDataPoint.RefDirection, false);

                    // A polygon that getIfcUseData already produced is taken as is. Otherwise the
                    // rotated profile is deep-copied before the origin is added, so the
                    // translation does not also shift the profile in SweptSolid, which the space
                    // shares at the assignment below.
                    if (ifcUseData.CordinatesPoly != null)
                    {
                        space.CordinatesPoly = ifcUseData.CordinatesPoly;
                    }
                    else
                    {
                        space.CordinatesPoly = (PolyPoints)DeepCopyUtils.DeepCopy(ifcUseData.SweptSolid.CordinatesPoly);

                        for (int i = 0; i < space.CordinatesPoly.PointAry.Length; i++)
                        {
                            space.CordinatesPoly.PointAry[i].X += ifcUseDataPoint.X;
                            space.CordinatesPoly.PointAry[i].Y += ifcUseDataPoint.Y;
                            space.CordinatesPoly.PointAry[i].Z += ifcUseDataPoint.Z;
                        }
                    }


                    // This is the same SweptSolid instance held by ifcUseData, not a copy.
                    space.SweptSolid = ifcUseData.SweptSolid;

                    // The IFC enumeration text keeps its dots. EXTERNAL maps to 1, INTERNAL to 2,
                    // and any other value, including null, falls to 3.
                    switch (ifcSpace.InteriorOrExteriorSpace)
                    {
                        case ".EXTERNAL.":
                            space.InOutCode = 1;
                            break;

                        case ".INTERNAL.":
                            space.InOutCode = 2;
                            break;
                    
                        default:
                            space.InOutCode = 3;
                            break;
                    }

                    // With face geometry, each face is rotated and shifted by the placement origin
                    // like the profile, and GetOutlinePoly builds one outline from them. A null
                    // outline leaves the polygon from above in place. Without faces, the existing
                    // polygon goes through GetUniquePointAry instead.
                    if (space.SweptSolid.CordinatesFaces != null)
                    {
                        List<PolyPoints> listPolyPoints = new List<PolyPoints>();

                        for (int i = 0; i < space.SweptSolid.CordinatesFaces.PolyPointsAry.Count(); i++)
                        {
                            PolyPoints polyPoints = space.SweptSolid.CordinatesFaces.PolyPointsAry[i];

                            PolyPoints polyPointsTmp = getLocal2WorldPoly(polyPoints, ifcUseDataPoint.Axis, ifcUseDataPoint.RefDirection, false);

                            for (int j = 0; j < polyPointsTmp.PointAry.Count(); j++)
                            {
                                polyPointsTmp.PointAry[j].X += ifcUseDataPoint.X;
                                polyPointsTmp.PointAry[j].Y += ifcUseDataPoint.Y;
                                polyPointsTmp.PointAry[j].Z += ifcUseDataPoint.Z;
                            }

                            listPolyPoints.Add(polyPointsTmp);
                        }
                        PolyPoints polyPointsRst = this.GetOutlinePoly(listPolyPoints);
                        if (polyPointsRst != null)
                        {
                            space.CordinatesPoly = polyPointsRst;
                        }
                    }
                    else
                    {
                        space.CordinatesPoly = this.GetUniquePointAry(space.CordinatesPoly);
                    }

                    // The returned object replaces space, so whatever GetPropertyArySpace gives
                    // back is what the rest of the method fills and returns.
                    space = propertyIniFile.GetPropertyArySpace(space, ifcSpace.PropertyIdAry, ifcSpace.ElementQuantityIdAry, ifcDataAry, ifcDataAryIndex);

                    // relSpaceBoundaryAry[id] must hold a list, even an empty one. A null entry
                    // throws, the catch below turns that into a null result, and the space is
                    // lost.
                    space.TmpRelSpaceBoundaryIdAry = new int[relSpaceBoundaryAry[id].Count];
                    for (int i = 0; i < relSpaceBoundaryAry[id].Count; i++)
                    {
                        space.TmpRelSpaceBoundaryIdAry[i] = relSpaceBoundaryAry[id][i].GlobalId;
                    }

                    // Every element listed by each containment relation is resolved through the
                    // same index. Footings are skipped here. Proxies, flow terminals and furniture
                    // types become Other entries with a "#"-prefixed GlobalId, their type name and
                    // Name. Any other type is ignored.
                    for (int i = 0; i < relContainedInSpatialStructureAry[id].Count; i++)
                    {
                        foreach (int id1 in relContainedInSpatialStructureAry[id][i].RelatedElementsIDAry)
                        {
                            if (ifcDataAry[ifcDataAryIndex[id1]] != null)
                            {
                                IfcBaseData ifcBaseData = (IfcBaseData)ifcDataAry[ifcDataAryIndex[id1]];

                                switch ((IfcType)ifcBaseData.Type)
                                {
                                    case IfcType.IfcFooting:
                                        break;

                                    case IfcType.IfcBuildingElementProxy:
                                        {
                                            Other other = new Other();
                                            IfcBuildingElementProxy ifcBuildingElementProxy = (IfcBuildingElementProxy)ifcDataAry[ifcDataAryIndex[id1]];
                                            other.ID = "#" + ifcBuildingElementProxy.GlobalId.ToString();
                                            other.IfcTypeName = "IfcBuildingElementProxy";
                                            other.Name = ifcBuildingElementProxy.Name;

                                            space.SpaceBoundary.OtherAry.Add(other);
                                        }
                                        break;

                                    case IfcType.IfcFlowTerminal:
                                        {
                                            Other other = new Other();
                                            IfcFlowTerminal ifcFlowTerminal = (IfcFlowTerminal)ifcDataAry[ifcDataAryIndex[id1]];
                                            other.ID = "#" + ifcFlowTerminal.GlobalId.ToString();
                                            other.IfcTypeName = "IfcFlowTerminal";
                                            other.Name = ifcFlowTerminal.Name;

                                            space.SpaceBoundary.OtherAry.Add(other);
                                        }
                                        break;

                                    case IfcType.IfcFurnitureType:
                                        {
                                            Other other = new Other();
                                            IfcFurnitureType ifcFurnitureType = (IfcFurnitureType)ifcDataAry[ifcDataAryIndex[id1]];
                                            other.ID = "#" + ifcFurnitureType.GlobalId.ToString();
                                            other.IfcTypeName = "IfcFurnitureType";
                                            other.Name = ifcFurnitureType.Name;

                                            space.SpaceBoundary.OtherAry.Add(other);
                                        }
                                        break;
                                }
                            }
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                // Any failure, such as a bad cast or a missing list, prints only the message. The
                // caller then gets null, the same result as a space removed by the name filter.
                Console.WriteLine(ex.Message);
                return null;
            }
            return space;
        }

        /// <summary>
        /// Unlike getIfcSpaceData this never returns null. On an exception the partly filled
        /// footing is still returned. A null data slot yields an empty Footing.
        /// </summary>
        private Footing getIfcFootingData(int id, System.Collections.ArrayList ifcDataAry, int[] ifcDataAryIndex, PropertyIni propertyIniFile)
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
                    // A missing Name is stored as an empty string, so later code can rely on a
                    // non-null name.
                    if (footing.Name == null)
                    {
                        footing.Name = "";
                    }

                    PointDir ifcUseDataPoint = new PointDir();
                    ifcUseDataPoint = this.getIfcUseDataPoint(ifcFooting.ObjectPlacementID, ifcDataAry, ifcDataAryIndex, ifcUseDataPoint);

                    IfcUseData ifcUseData = new IfcUseData();
                    ifcUseData = this.getIfcUseData(0, ifcFooting.RepresentationID, ifcDataAry, ifcDataAryIndex, ifcUseDataPoint, ifcUseData);


                    // For face geometry, GetRectangleForSourfaceFooting fits a rectangle and
                    // reports its center, side lengths, rotation dTheta and underside level. A
                    // closed five-point axis-aligned rectangle at that level replaces the profile.
                    // For center (0,0) with lengths 2 and 1 the points are (-1,-0.5), (-1,0.5),
                    // (1,0.5), (1,-0.5) and (-1,-0.5) again. The rotation is kept only as
                    // RefDirection (cos, sin, 0), not applied to the points.
                    if (ifcUseData.SweptSolid.CordinatesFaces != null)
                    {
                        double dCnt_X = 0;
                        double dCnt_Y = 0;
                        double dLength_X = 0;
                        double dLength_Y = 0;
                        double dTheta = 0;
                        double dUnderLevel = 0;
                        double dDepth = 0;

                        GetRectangleForSourfaceFooting(ifcUseData.SweptSolid.CordinatesFaces, ref dCnt_X, ref dCnt_Y, ref dLength_X, ref dLength_Y, ref dTheta, ref dDepth, ref dUnderLevel);

                        // These sizes can be replaced later. The rectangle has five points, so it
                        // reaches the dimension rules further down, which assign DimX and DimY
                        // again.
                        footing.DimX = dLength_X;
                        footing.DimY = dLength_Y;

                        PolyPoints polyPointsTmp = new PolyPoints();
                        polyPointsTmp.PointAry = new Point[5];
                        polyPointsTmp.PointAry[0] = new Point();
                        polyPointsTmp.PointAry[0].X = dCnt_X - dLength_X / 2;
                        polyPointsTmp.PointAry[0].Y = dCnt_Y - dLength_Y / 2;
                        polyPointsTmp.PointAry[0].Z = dUnderLevel;

                        polyPointsTmp.PointAry[1] = new Point();
                        polyPointsTmp.PointAry[1].X = dCnt_X - dLength_X / 2;
                        polyPointsTmp.PointAry[1].Y = dCnt_Y + dLength_Y / 2;
                        polyPointsTmp.PointAry[1].Z = dUnderLevel;

                        polyPointsTmp.PointAry[2] = new Point();
                        polyPointsTmp.PointAry[2].X = dCnt_X + dLength_X / 2;
                        polyPointsTmp.PointAry[2].Y = dCnt_Y + dLength_Y / 2;
                        polyPointsTmp.PointAry[2].Z = dUnderLevel;

                        polyPointsTmp.PointAry[3] = new Point();
                        polyPointsTmp.PointAry[3].X = dCnt_X + dLength_X / 2;
                        polyPointsTmp.PointAry[3].Y = dCnt_Y - dLength_Y / 2;
                        polyPointsTmp.PointAry[3].Z = dUnderLevel;

                        polyPointsTmp.PointAry[4] = new Point();
                        polyPointsTmp.PointAry[4].X = dCnt_X - dLength_X / 2;
                        polyPointsTmp.PointAry[4].Y = dCnt_Y - dLength_Y / 2;
                        polyPointsTmp.PointAry[4].Z = dUnderLevel;
                    
                        ifcUseData.SweptSolid.CordinatesPoly = polyPointsTmp;

                        ifcUseData.SweptSolid.RefDirection = new Direction();

                        ifcUseData.SweptSolid.RefDirection.DirX = Math.Cos(dTheta);
                        ifcUseData.SweptSolid.RefDirection.DirY = Math.Sin(dTheta);
                        ifcUseData.SweptSolid.RefDirection.DirZ = 0;

                        // Depth is made non-negative, so an extrusion recorded downward still
                        // reports a positive depth.
                        ifcUseData.SweptSolid.Depth = Math.Abs(ifcUseData.SweptSolid.Depth);
                    }

                    // From here on the footing follows the same steps as a space: rotate the
                    // profile, then translate a deep copy by the placement origin unless
                    // getIfcUseData already gave a polygon.
                    ifcUseData.SweptSolid.CordinatesPoly = getLocal2WorldPoly(ifcUseData.SweptSolid.CordinatesPoly, ifcUseDataPoint.Axis, ifcUseDataPoint.RefDirection, false);

                    if (ifcUseData.CordinatesPoly != null)
                    {
                        footing.CordinatesPoly = ifcUseData.CordinatesPoly;
                    }
                    else
                    {
                        footing.CordinatesPoly = (PolyPoints)DeepCopyUtils.DeepCopy(ifcUseData.SweptSolid.CordinatesPoly);

                        for (int i = 0; i < footing.CordinatesPoly.PointAry.Length; i++)
                        {
                            footing.CordinatesPoly.PointAry[i].X += ifcUseDataPoint.X;
                            footing.CordinatesPoly.PointAry[i].Y += ifcUseDataPoint.Y;
                            footing.CordinatesPoly.PointAry[i].Z += ifcUseDataPoint.Z;
                        }
                    }

                    footing.SweptSolid = ifcUseData.SweptSolid;

                    // Takes the lowest Z of the rotated but untranslated profile, so the
                    // placement's Z offset is not part of DimUnderLevel. Z values -1.2 and -0.8
                    // give 1.2. An empty profile leaves 0.
                    double dUnderLevelMin = 0;
                    for (int i = 0; i < ifcUseData.SweptSolid.CordinatesPoly.PointAry.Length; i++)
                    {
                        if (i == 0)
                        {
                            dUnderLevelMin = ifcUseData.SweptSolid.CordinatesPoly.PointAry[i].Z;
                        }
                        else
                        {
                            if (ifcUseData.SweptSolid.CordinatesPoly.PointAry[i].Z < dUnderLevelMin)
                            {
                                dUnderLevelMin = ifcUseData.SweptSolid.CordinatesPoly.PointAry[i].Z;
                            }
                        }
                    }

                    footing.DimUnderLevel = Math.Abs(dUnderLevelMin);

                    footing.Angle = 0;

                    // A four-point polygon is treated as a triangle formed by its first three
                    // points and gets ShapeType 3. CenterPoint and Angle come only from the
                    // right-angle search below. If no corner is within 0.1 of 90, CenterPoint
                    // stays unset, Angle stays 0, and DimX and DimY keep their earlier values.
                    if (footing.CordinatesPoly.PointAry.Length == 4)
                    {
                        footing.ShapeType = 3;

                        #region "삼각형 직각 변 구하기"
                        double dX1 = 0, dY1 = 0, dX2 = 0, dY2 = 0, dX3 = 0, dY3 = 0;

                        // Each pass makes a different vertex the corner (x1, y1), with the other
                        // two as the ends of its legs. The angle between the two leg vectors is
                        // compared with 90 using a 0.1 tolerance.
                        for (int i = 0; i < 3; i++)
                        {
                            switch (i)
                            {
                                case 0:
                                    dX1 = footing.CordinatesPoly.PointAry[0].X;
                                    dY1 = footing.CordinatesPoly.PointAry[0].Y;

                                    dX2 = footing.CordinatesPoly.PointAry[1].X;
                                    dY2 = footing.CordinatesPoly.PointAry[1].Y;

                                    dX3 = footing.CordinatesPoly.PointAry[2].X;
                                    dY3 = footing.CordinatesPoly.PointAry[2].Y;
                                    break;

                                case 1:
                                    dX1 = footing.CordinatesPoly.PointAry[1].X;
                                    dY1 = footing.CordinatesPoly.PointAry[1].Y;

                                    dX2 = footing.CordinatesPoly.PointAry[2].X;
                                    dY2 = footing.CordinatesPoly.PointAry[2].Y;

                                    dX3 = footing.CordinatesPoly.PointAry[0].X;
                                    dY3 = footing.CordinatesPoly.PointAry[0].Y;
                                    break;

                                case 2:
                                    dX1 = footing.CordinatesPoly.PointAry[2].X;
                                    dY1 = footing.CordinatesPoly.PointAry[2].Y;

                                    dX2 = footing.CordinatesPoly.PointAry[0].X;
                                    dY2 = footing.CordinatesPoly.PointAry[0].Y;

                                    dX3 = footing.CordinatesPoly.PointAry[1].X;
                                    dY3 = footing.CordinatesPoly.PointAry[1].Y;
                                    break;
                            }

                            // For (0,0), (4,0), (0,3) the first pass already finds 90 at (0,0).
                            // The center becomes (2, 1.5), the midpoint of the hypotenuse, with Z
                            // taken from point 0.
                            double dTheta = _cadBuilder.Get2VectAngle(dX2 - dX1, dY2 - dY1, dX3 - dX1, dY3 - dY1);

                            if (Math.Abs(Math.Abs(dTheta) - 90f) < 0.1)
                            {
                                Point pointTmp = new Point();

                                pointTmp.X = (dX2 + dX3) / 2;
                                pointTmp.Y = (dY2 + dY3) / 2;
                                pointTmp.Z = footing.CordinatesPoly.PointAry[0].Z;

                                footing.CenterPoint = pointTmp;

                                // The sign of the angle picks which leg is the X side. Angle is
                                // that leg's direction, converted from radians to degrees and
                                // wrapped into 0 to 360. DimX is that leg's length and DimY the
                                // other leg's. In the example the legs measure 4 and 3.
                                if (dTheta > 0)
                                {
                                    double dTheta2 = CADCalc.MtVectAng(dX1, dY1, dX2, dY2);
                                    footing.Angle = (dTheta2 / 3.14159265) * 180f;
                                    footing.DimX = CADCalc.MtDist(dX1, dY1, dX2, dY2);
                                    footing.DimY = CADCalc.MtDist(dX1, dY1, dX3, dY3);
                                }
                                else
                                {
                                    double dTheta2 = CADCalc.MtVectAng(dX1, dY1, dX3, dY3);
                                    footing.Angle = (dTheta2 / 3.14159265) * 180f;
                                    footing.DimX = CADCalc.MtDist(dX1, dY1, dX3, dY3);
                                    footing.DimY = CADCalc.MtDist(dX1, dY1, dX2, dY2);
                                }

                                if (footing.Angle < 0)
                                {
                                    footing.Angle = footing.Angle + 360;
                                }
                                // Stops at the first right-angled corner, so later vertices cannot
                                // overwrite the result.
                                break;
                            }
                        }
                        #endregion
                    }
                    else
                    {
                        // Without faces the footing is type 1. With faces, each face's bounding
                        // box is measured in the coordinates getIfcUseData returned. Only faces
                        // spanning more than 0.1 in X, Y and Z are counted, which excludes faces
                        // that are flat in any axis.
                        if (ifcUseData.SweptSolid.CordinatesFaces == null)
                        {
                            footing.ShapeType = 1;
                        }
                        else
                        {
                            int iCountTmp = 0;
                            List<int> list_iCount = new List<int>();
                            List<double> list_TaperHeight = new List<double>();

                            foreach (PolyPoints polyPoints in ifcUseData.SweptSolid.CordinatesFaces.PolyPointsAry)
                            {
                                double dXp = 0, dXn = 0, dYp = 0, dYn = 0, dZp = 0, dZn = 0;

                                for (int j = 0; j < polyPoints.PointAry.Length; j++)
                                {
                                    if (j == 0)
                                    {
                                        dXp = polyPoints.PointAry[j].X;
                                        dXn = polyPoints.PointAry[j].X;

                                        dYp = polyPoints.PointAry[j].Y;
                                        dYn = polyPoints.PointAry[j].Y;

                                        dZp = polyPoints.PointAry[j].Z;
                                        dZn = polyPoints.PointAry[j].Z;
                                    }
                                    else
                                    {
                                        if (polyPoints.PointAry[j].X > dXp)
                                        {
                                            dXp = polyPoints.PointAry[j].X;
                                        }
                                        if (polyPoints.PointAry[j].X < dXn)
                                        {
                                            dXn = polyPoints.PointAry[j].X;
                                        }
                                        if (polyPoints.PointAry[j].Y > dYp)
                                        {
                                            dYp = polyPoints.PointAry[j].Y;
                                        }
                                        if (polyPoints.PointAry[j].Y < dYn)
                                        {
                                            dYn = polyPoints.PointAry[j].Y;
                                        }
                                        if (polyPoints.PointAry[j].Z > dZp)
                                        {
                                            dZp = polyPoints.PointAry[j].Z;
                                        }
                                        if (polyPoints.PointAry[j].Z < dZn)
                                        {
                                            dZn = polyPoints.PointAry[j].Z;
                                        }
                                    }
                                }

                                double dXDiff = Math.Abs(dXp - dXn);
                                double dYDiff = Math.Abs(dYp - dYn);
                                double dZDiff = Math.Abs(dZp - dZn);

                                // Counted faces are grouped by height: a face whose Z extent is
                                // within 0.1 of an existing group joins it, otherwise it starts a
                                // new group. Four faces each 0.3 high form one group with a count
                                // of 4.
                                if (dXDiff > 0.1 && dYDiff > 0.1 && dZDiff > 0.1)
                                {
                                    int iPosTmp = -1;
                                    for (int j = 0; j < list_TaperHeight.Count; j++)
                                    {
                                        if (Math.Abs(dZDiff - list_TaperHeight[j]) < 0.1)
                                        {
                                            iPosTmp = j;
                                            break;
                                        }
                                    }
                                    if (iPosTmp > -1)
                                    {
                                        list_iCount[iPosTmp]++;
                                    }
                                    else
                                    {
                                        list_TaperHeight.Add(dZDiff);
                                        list_iCount.Add(1);
                                    }
                                    iCountTmp++;
                                }
                            }

                            // More than three such faces makes the footing type 2. TaperHeight is
                            // the height of the group with the most faces. On a tie the earlier
                            // group wins because only a strictly larger count replaces it. Three
                            // or fewer gives type 1.
                            if (iCountTmp > 3)
                            {
                                footing.ShapeType = 2;

                                int iPosTmp = -1;
                                int iCountTmpMax = 0;
                                for (int i = 0; i < list_TaperHeight.Count; i++)
                                {
                                    if (i == 0)
                                    {
                                        iPosTmp = i;
                                        iCountTmpMax = list_iCount[i];
                                    }
                                    else
                                    {
                                        if (list_iCount[i] > iCountTmpMax)
                                        {
                                            iPosTmp = i;
                                            iCountTmpMax = list_iCount[i];
                                        }
                                    }
                                }

                                if (iPosTmp > -1)
                                {
                                    footing.TaperHeight = list_TaperHeight[iPosTmp];
                                }
                                else
                                {
                                    footing.TaperHeight = 0;
                                }
                            }
                            else
                            {
                                footing.ShapeType = 1;
                            }
                        }

                        // The center is the mean of all points except the last, because closed
                        // polygons repeat their first point at the end. A one-point array would
                        // give a zero count, so it is raised to 1. The closed rectangle example
                        // from above averages its four corners to (0,0).
                        Point pointTmp = new Point();

                        int iLength = footing.CordinatesPoly.PointAry.Length - 1;
                        if (iLength == 0)
                        {
                            iLength = 1;
                        }
                        for (int i = 0; i < iLength; i++)
                        {
                            pointTmp.X += footing.CordinatesPoly.PointAry[i].X;
                            pointTmp.Y += footing.CordinatesPoly.PointAry[i].Y;
                            pointTmp.Z += footing.CordinatesPoly.PointAry[i].Z;
                        }

                        pointTmp.X /= iLength;
                        pointTmp.Y /= iLength;
                        pointTmp.Z /= iLength;

                        footing.CenterPoint = pointTmp;

                        // When RefDirection exists, whether set by the rectangle fit or by
                        // getIfcUseData, its direction becomes Angle in degrees wrapped into 0 to
                        // 360, overwriting the default 0.
                        if (footing.SweptSolid.RefDirection != null)
                        {
                            double dTheta = CADCalc.MtVectAng(0, 0, footing.SweptSolid.RefDirection.DirX, footing.SweptSolid.RefDirection.DirY);
                            footing.Angle = (dTheta / 3.14159265) * 180f;

                            if (footing.Angle < 0)
                            {
                                footing.Angle = footing.Angle + 360;
                            }
                        }

                        // Sizes are chosen in this order. An XDim above 0.1 from the swept solid
                        // is used with YDim. Otherwise a five-point profile uses the lengths of
                        // its first and second edges. Anything else falls back to the X and Y
                        // extent of the profile. Translation does not change any of these lengths.
                        if (footing.SweptSolid.XDim > 0.1)
                        {
                            footing.DimX = footing.SweptSolid.XDim;
                            footing.DimY = footing.SweptSolid.YDim;
                        }
                        else if (footing.SweptSolid.CordinatesPoly.PointAry.Length == 5)
                        {
                            footing.DimX = CADCalc.MtDist(
                                footing.SweptSolid.CordinatesPoly.PointAry[0].X,
                                footing.SweptSolid.CordinatesPoly.PointAry[0].Y,
                                footing.SweptSolid.CordinatesPoly.PointAry[1].X,
                                footing.SweptSolid.CordinatesPoly.PointAry[1].Y);

                            footing.DimY = CADCalc.MtDist(
                                footing.SweptSolid.CordinatesPoly.PointAry[1].X,
                                footing.SweptSolid.CordinatesPoly.PointAry[1].Y,
                                footing.SweptSolid.CordinatesPoly.PointAry[2].X,
                                footing.SweptSolid.CordinatesPoly.PointAry[2].Y);
                        }
                        else
                        {
                            // Bounding-box fallback: profile points (0,0), (3,1) and (1,2) give
                            // DimX 3 and DimY 2.
                            double dXp = 0, dXn = 0, dYp = 0, dYn = 0;

                            for (int i = 0; i < ifcUseData.SweptSolid.CordinatesPoly.PointAry.Length; i++)
                            {
                                if (i == 0)
                                {
                                    dXp = ifcUseData.SweptSolid.CordinatesPoly.PointAry[i].X;
                                    dXn = ifcUseData.SweptSolid.CordinatesPoly.PointAry[i].X;

                                    dYp = ifcUseData.SweptSolid.CordinatesPoly.PointAry[i].Y;
                                    dYn = ifcUseData.SweptSolid.CordinatesPoly.PointAry[i].Y;
                                }
                                else
                                {
                                    if (ifcUseData.SweptSolid.CordinatesPoly.PointAry[i].X > dXp)
                                    {
                                        dXp = ifcUseData.SweptSolid.CordinatesPoly.PointAry[i].X;
                                    }
                                    if (ifcUseData.SweptSolid.CordinatesPoly.PointAry[i].X < dXn)
                                    {
                                        dXn = ifcUseData.SweptSolid.CordinatesPoly.PointAry[i].X;
                                    }
                                    if (ifcUseData.SweptSolid.CordinatesPoly.PointAry[i].Y > dYp)
                                    {
                                        dYp = ifcUseData.SweptSolid.CordinatesPoly.PointAry[i].Y;
                                    }
                                    if (ifcUseData.SweptSolid.CordinatesPoly.PointAry[i].Y < dYn)
                                    {
                                        dYn = ifcUseData.SweptSolid.CordinatesPoly.PointAry[i].Y;
                                    }
                                }
                            }

                            footing.DimX = Math.Abs(dXp - dXn);
                            footing.DimY = Math.Abs(dYp - dYn);
                        }
                    }

                    // As with spaces, the object returned by GetPropertyAryFooting replaces
                    // footing and is what gets returned.
                    footing = propertyIniFile.GetPropertyAryFooting(footing, ifcFooting.PropertyIdAry, ifcDataAry, ifcDataAryIndex);
                }
            }
            catch (Exception ex)
            {
                // Only the message is printed. The footing is still returned with whatever fields
                // were set before the failure.
                Console.WriteLine(ex.Message);
            }
            return footing;
        }
    }
}

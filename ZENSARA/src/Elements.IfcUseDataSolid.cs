/*
 * Resolves an IFC geometry entity into one SweptSolid record holding a profile polygon, depth,
 * extrusion direction and placement. The entity is found by its # number through ifcDataAryIndex,
 * which gives its slot in the parsed list ifcDataAry. getIfcUseDataSweptSolid dispatches on the
 * entity type. Boolean and connection wrappers recurse into one operand, and extruded solids and
 * curve-bounded planes move a profile into world coordinates. Faceted breps and face-based surface
 * models are reduced to their axis-aligned bounding box and rebuilt as a five-point rectangle plus
 * depth, laid out by cordinatsType, using getIfcUseDataFace (which gathers point rings) and
 * getIfcUseDataAreaSolidCordinates (which turns profiles into a polygon, name, radius and sizes).
 * Each method receives the object it fills, writes into it and returns it, so recursive calls
 * build up the same instance; exceptions are printed and rethrown.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace ZENSARA
{
    public partial class Elements
    {

        /// <summary>
        /// IfcSweptSolidを取得する（再帰呼び出し）
        /// </summary>
        private SweptSolid getIfcUseDataSweptSolid(int cordinatsType, int id, ArrayList ifcDataAry, int[] ifcDataAryIndex, SweptSolid useData)
        {
            // ifcDataAryIndex[id] must be a valid slot for every id reached, including ids
            // followed during recursion. The same useData instance travels through every recursive
            // call, and each branch that recurses assigns the returned object back so later steps
            // keep writing to it.
            try
            {
                // A null slot means nothing was stored for this id; useData is then returned
                // untouched, as it also is for any entity type that has no case in the switch
                // below.
                if (ifcDataAry[ifcDataAryIndex[id]] != null)
                {
                    // Each stored entry is read as IfcBaseData only to get its Type code; each
                    // case casts the same slot again to its concrete class.
                    IfcBaseData ifcBaseData = (IfcBaseData)ifcDataAry[ifcDataAryIndex[id]];

                    // Scratch holders shared by the cases below; a case that uses one assigns it
                    // fresh before reading it.
                    Faces CordinatesFaces = null;
                    PolyPoints profilePoly = null;
                    Point PolyPoint = null;
                    PointDir pointDir = null;

                    switch ((IfcType)ifcBaseData.Type)
                    {
                        case IfcType.IfcBooleanResult:

                            #region IfcBooleanResult

                            IfcBooleanResult ifcBooleanResult = (IfcBooleanResult)ifcDataAry[ifcDataAryIndex[id]];
                            // The operator text is upper-cased so the match ignores case. For
                            // union, intersection and difference alike only the first operand is
                            // followed, so the result describes that operand's geometry and the
                            // second operand is not read; any other operator leaves useData as it
                            // came in.
                            switch (ifcBooleanResult.Operator.ToUpper())
                            {
                                case ".UNION.":
                                case ".INTERSECTION.":
                                case ".DIFFERENCE.":
                                    useData = getIfcUseDataSweptSolid(cordinatsType, ifcBooleanResult.FirstOperandID, ifcDataAry, ifcDataAryIndex, useData);
                                    break;
                            }
                            #endregion

                            break;
                        case IfcType.IfcBooleanClippingResult:

                            #region IfcBooleanClippingResult

                            IfcBooleanClippingResult ifcBooleanClippingResult = (IfcBooleanClippingResult)ifcDataAry[ifcDataAryIndex[id]];
                            // A clipping result is treated like a boolean result without looking
                            // at its operator: only the first operand is resolved.
                            useData = getIfcUseDataSweptSolid(cordinatsType, ifcBooleanClippingResult.FirstOperandID, ifcDataAry, ifcDataAryIndex, useData);

                            #endregion
                            break;
                        case IfcType.IfcExtrudedAreaSolid:

                            #region IfcExtrudedAreaSolid

                            // ID and type name are written before the nested lookups so they
                            // identify this solid; a boolean or clipping wrapper above it keeps
                            // these values because those branches set none of their own.
                            useData.ID = "#" + id.ToString();
                            useData.IfcTypeName = "IfcExtrudedAreaSolid";

                            IfcExtrudedAreaSolid ifcExtrudedAreaSolid = (IfcExtrudedAreaSolid)ifcDataAry[ifcDataAryIndex[id]];

                            pointDir = new PointDir();
                            // The placement resolves into a PointDir that carries the location (X,
                            // Y, Z) together with Axis and RefDirection; that object becomes
                            // BasePoint, and its axes are also copied onto useData.
                            pointDir = getIfcUseDataPoint(ifcExtrudedAreaSolid.PositionID, ifcDataAry, ifcDataAryIndex, pointDir);

                            useData.BasePoint = pointDir;

                            useData.Axis = pointDir.Axis;
                            useData.RefDirection = pointDir.RefDirection;

                            // CordinatesPoly and SweptSolid are created before the call because
                            // the profile branches write into them: the rectangle branch sets
                            // SweptSolid.XDim and YDim, and the outline branches pass
                            // CordinatesPoly on to getIfcUseDataPoly.
                            ifcUseCordinates useCordinates = new ifcUseCordinates();
                            useCordinates.CordinatesPoly = new PolyPoints();
                            useCordinates.SweptSolid = new SweptSolid();

                            useCordinates = getIfcUseDataAreaSolidCordinates(cordinatsType, ifcExtrudedAreaSolid.SweptAreaID, ifcDataAry, ifcDataAryIndex, useCordinates);

                            // XDim and YDim are filled only by a rectangle profile, so for any
                            // other profile these copies carry what the freshly created SweptSolid
                            // held.
                            useData.ProfileName = useCordinates.Name;
                            useData.XDim = useCordinates.SweptSolid.XDim;
                            useData.YDim = useCordinates.SweptSolid.YDim;

                            useData.CordinatesPoly = useCordinates.CordinatesPoly;

                            // The profile is given in the placement's local frame, so it is first
                            // rotated by Axis and RefDirection and only then shifted by the
                            // location in the loop below; translating first would rotate the
                            // offset too. Example: if the rotation leaves local point (1, 0, 0)
                            // unchanged and the location is (10, 5, 0), the point ends at (11, 5,
                            // 0).
                            useData.CordinatesPoly = getLocal2WorldPoly(useData.CordinatesPoly, pointDir.Axis, pointDir.RefDirection, false);

                            // The points are shifted in place. For a circle profile the polygon
                            // holds only the profile's position point, so just that centre point
                            // is moved.
                            for (int i = 0; i < useData.CordinatesPoly.PointAry.Length; i++)
                            {
                                useData.CordinatesPoly.PointAry[i].X = useData.CordinatesPoly.PointAry[i].X + pointDir.X;
                                useData.CordinatesPoly.PointAry[i].Y = useData.CordinatesPoly.PointAry[i].Y + pointDir.Y;
                                useData.CordinatesPoly.PointAry[i].Z = useData.CordinatesPoly.PointAry[i].Z + pointDir.Z;
                            }

                            // Depth comes from the solid itself, not from the profile.
                            useData.Depth = ifcExtrudedAreaSolid.Depth;
                            // Radius is set only by a circle profile; for outline profiles it is
                            // whatever the new ifcUseCordinates held.
                            useData.Radius = useCordinates.Radius;

                            useData.ExtrudedDirection = new Direction();
                            // The extrusion direction is resolved and then packed into a one-point
                            // polygon so the same local-to-world routine can rotate it.
                            useData.ExtrudedDirection = getIfcUseDataDirection(ifcExtrudedAreaSolid.ExtrudedDirectionID, ifcDataAry, ifcDataAryIndex, useData.ExtrudedDirection);

                            PolyPoints polyPoint = new PolyPoints();
                            polyPoint.PointAry = new Point[1];
                            polyPoint.PointAry[0] = new Point();
                            polyPoint.PointAry[0].X = useData.ExtrudedDirection.DirX;
                            polyPoint.PointAry[0].Y = useData.ExtrudedDirection.DirY;
                            polyPoint.PointAry[0].Z = useData.ExtrudedDirection.DirZ;

                            // Unlike the profile points, the direction is rotated but never
                            // translated: it is a vector, not a position, and adding the placement
                            // location would change both its orientation and its length.
                            polyPoint = getLocal2WorldPoly(polyPoint, pointDir.Axis, pointDir.RefDirection, false);

                            useData.ExtrudedDirection.DirX = polyPoint.PointAry[0].X;
                            useData.ExtrudedDirection.DirY = polyPoint.PointAry[0].Y;
                            useData.ExtrudedDirection.DirZ = polyPoint.PointAry[0].Z;

                            #endregion

                            break;
                        case IfcType.IfcFacetedBrep:

                            #region IfcFacetedBrep

                            // A faceted brep has no profile, so the solid is approximated by the
                            // axis-aligned bounding box of its vertices and rebuilt as a
                            // five-point rectangle plus a depth.
                            useData.ID = "#" + id.ToString();
                            useData.IfcTypeName = "IfcFacetedBrep";

                            IfcFacetedBrep ifcFacetedBrep = (IfcFacetedBrep)ifcDataAry[ifcDataAryIndex[id]];
                            CordinatesFaces = new Faces();

                            // getIfcUseDataFace appends one point ring per poly loop under the
                            // outer shell; the rings are kept on useData and also scanned for the
                            // box.
                            CordinatesFaces = getIfcUseDataFace(ifcFacetedBrep.OuterID, ifcDataAry, ifcDataAryIndex, CordinatesFaces);

                            useData.CordinatesFaces = CordinatesFaces;

                            // The bounds start at 0, but the first vertex (cntPoint == 0)
                            // overwrites all six, so the box is the true min and max even when no
                            // vertex lies near the origin. With no vertices at all, every bound
                            // stays 0 and every extent below is zero.
                            double minX = 0, maxX = 0, minY = 0, maxY = 0, minZ = 0, maxZ = 0;
                            int cntPoint = 0;
                            // All rings are scanned as one point set; a vertex shared by several
                            // faces is just seen more than once, which leaves the min and max
                            // unchanged.
                            foreach (PolyPoints polyPoints in CordinatesFaces.PolyPointsAry)
                            {
                                for (int i = 0; i < polyPoints.PointAry.Length; i++)
                                {
                                    if (cntPoint == 0)
                                    {
                                        minX = polyPoints.PointAry[i].X;
                                        maxX = polyPoints.PointAry[i].X;
                                        minY = polyPoints.PointAry[i].Y;
                                        maxY = polyPoints.PointAry[i].Y;
                                        minZ = polyPoints.PointAry[i].Z;
                                        maxZ = polyPoints.PointAry[i].Z;
                                    }
                                    else
                                    {
                                        if (polyPoints.PointAry[i].X < minX)
                                        {
                                            minX = polyPoints.PointAry[i].X;
                                        }
                                        if (polyPoints.PointAry[i].X > maxX)
                                        {
                                            maxX = polyPoints.PointAry[i].X;
                                        }
                                        if (polyPoints.PointAry[i].Y < minY)
                                        {
                                            minY = polyPoints.PointAry[i].Y;
                                        }
                                        if (polyPoints.PointAry[i].Y > maxY)
                                        {
                                            maxY = polyPoints.PointAry[i].Y;
                                        }
                                        if (polyPoints.PointAry[i].Z < minZ)
                                        {
                                            minZ = polyPoints.PointAry[i].Z;
                                        }
                                        if (polyPoints.PointAry[i].Z > maxZ)
                                        {
                                            maxZ = polyPoints.PointAry[i].Z;
                                        }
                                    }
                                    cntPoint++;
                                }
                            }

                            double cordX;
                            double cordY;
                            double cordZ;

                            // Each extent is the box size with a sign: positive when the box
                            // midpoint lies on the positive side of the axis (min + max > 0),
                            // negative otherwise, including a midpoint exactly at 0. Example: minX
                            // = -2, maxX = 6 gives cordX = 8; minX = -6, maxX = 2 gives cordX =
                            // -8.
                            if (minX + maxX > 0)
                            {
                                cordX = Math.Abs(minX - maxX);
                            }
                            else
                            {
                                cordX = -Math.Abs(minX - maxX);
                            }
                            if (minY + maxY > 0)
                            {
                                cordY = Math.Abs(minY - maxY);
                            }
                            else
                            {
                                cordY = -Math.Abs(minY - maxY);
                            }
                            if (minZ + maxZ > 0)
                            {
                                cordZ = Math.Abs(minZ - maxZ);
                            }
                            else
                            {
                                cordZ = -Math.Abs(minZ - maxZ);
                            }

                            // The rectangle always has five points, the last repeating the first
                            // to close the ring. The direction starts as (0, 0, 0), and the branch
                            // chosen below sets exactly one component to 1.
                            useData.CordinatesPoly = new PolyPoints();
                            useData.CordinatesPoly.PointAry = new Point[5];
                            useData.ExtrudedDirection = new Direction();
                            useData.ExtrudedDirection.DirX = 0;
                            useData.ExtrudedDirection.DirY = 0;
                            useData.ExtrudedDirection.DirZ = 0;

                            // For 長さ物 the larger of the signed X and Y extents becomes the
                            // rectangle width in the X-Z plane, and the smaller becomes the depth
                            // along +Y. Example: cordX = 3, cordY = 10, cordZ = 2 swaps to a 10 by
                            // 2 rectangle with depth 3. The comparison is signed, so a negative
                            // extent always counts as the smaller one.
                            if (cordinatsType == (int)CordinatsType.長さ物)
                            {
                                if (cordX < cordY)
                                {
                                    double tmpDist = cordX;
                                    cordX = cordY;
                                    cordY = tmpDist;
                                }
                                PolyPoint = new Point();
                                PolyPoint.X = 0;
                                PolyPoint.Z = 0;
                                useData.CordinatesPoly.PointAry[0] = PolyPoint;
                                PolyPoint = new Point() { X = cordX, Z = 0 };
                                useData.CordinatesPoly.PointAry[1] = PolyPoint;
                                PolyPoint = new Point() { X = cordX, Z = cordZ };
                                useData.CordinatesPoly.PointAry[2] = PolyPoint;
                                PolyPoint = new Point() { X = 0, Z = cordZ };
                                useData.CordinatesPoly.PointAry[3] = PolyPoint;
                                PolyPoint = new Point() { X = 0, Z = 0 };
                                useData.CordinatesPoly.PointAry[4] = PolyPoint;
                                useData.Depth = cordY;
                                useData.ExtrudedDirection.DirY = 1.0d;
                            }
                            else if (cordinatsType == (int)CordinatsType.梁)
                            {
                                // For 梁 the axis with the larger absolute extent becomes the
                                // extrusion axis. When Y is longer, the rectangle lies in the X-Z
                                // plane and the depth is cordY along +Y.
                                if (Math.Abs(cordX) < Math.Abs(cordY))
                                {
                                    PolyPoint = new Point();
                                    PolyPoint.X = 0;
                                    PolyPoint.Z = 0;
                                    useData.CordinatesPoly.PointAry[0] = PolyPoint;
                                    PolyPoint = new Point() { X = cordX, Z = 0 };
                                    useData.CordinatesPoly.PointAry[1] = PolyPoint;
                                    PolyPoint = new Point() { X = cordX, Z = cordZ };
                                    useData.CordinatesPoly.PointAry[2] = PolyPoint;
                                    PolyPoint = new Point() { X = 0, Z = cordZ };
                                    useData.CordinatesPoly.PointAry[3] = PolyPoint;
                                    PolyPoint = new Point() { X = 0, Z = 0 };
                                    useData.CordinatesPoly.PointAry[4] = PolyPoint;
                                    useData.Depth = cordY;
                                    useData.ExtrudedDirection.DirY = 1.0d;

                                    // Subtracting cordX / 2 from every point centres the section
                                    // across X: with cordX = 0.4 the rectangle spans X = -0.2 to
                                    // 0.2 and Z = 0 to cordZ.
                                    useData.CordinatesPoly.PointAry[0].X = useData.CordinatesPoly.PointAry[0].X - cordX / 2;
                                    useData.CordinatesPoly.PointAry[1].X = useData.CordinatesPoly.PointAry[1].X - cordX / 2;
                                    useData.CordinatesPoly.PointAry[2].X = useData.CordinatesPoly.PointAry[2].X - cordX / 2;
                                    useData.CordinatesPoly.PointAry[3].X = useData.CordinatesPoly.PointAry[3].X - cordX / 2;
                                    useData.CordinatesPoly.PointAry[4].X = useData.CordinatesPoly.PointAry[4].X - cordX / 2;
                                }
                                else
                                {
                                    // When X is at least as long as Y, equal extents included, the
                                    // rectangle lies in the Y-Z plane, the depth is cordX along
                                    // +X, and the Y values are centred the same way.
                                    PolyPoint = new Point();
                                    PolyPoint.Y = 0;
                                    PolyPoint.Z = 0;
                                    useData.CordinatesPoly.PointAry[0] = PolyPoint;
                                    PolyPoint = new Point() { Y = cordY, Z = 0 };
                                    useData.CordinatesPoly.PointAry[1] = PolyPoint;
                                    PolyPoint = new Point() { Y = cordY, Z = cordZ };
                                    useData.CordinatesPoly.PointAry[2] = PolyPoint;
                                    PolyPoint = new Point() { Y = 0, Z = cordZ };
                                    useData.CordinatesPoly.PointAry[3] = PolyPoint;
                                    PolyPoint = new Point() { Y = 0, Z = 0 };
                                    useData.CordinatesPoly.PointAry[4] = PolyPoint;
                                    useData.Depth = cordX;
                                    useData.ExtrudedDirection.DirX = 1.0d;

                                    useData.CordinatesPoly.PointAry[0].Y = useData.CordinatesPoly.PointAry[0].Y - cordY / 2;
                                    useData.CordinatesPoly.PointAry[1].Y = useData.CordinatesPoly.PointAry[1].Y - cordY / 2;
                                    useData.CordinatesPoly.PointAry[2].Y = useData.CordinatesPoly.PointAry[2].Y - cordY / 2;
                                    useData.CordinatesPoly.PointAry[3].Y = useData.CordinatesPoly.PointAry[3].Y - cordY / 2;
                                    useData.CordinatesPoly.PointAry[4].Y = useData.CordinatesPoly.PointAry[4].Y - cordY / 2;
                                }
                            }
                            else
                            {
                                // Any other type lays the rectangle in the X-Y plane from the
                                // box's minimum corner and extrudes it by cordZ along +Z. Absolute
                                // extents keep it spanning min to max: minX = -6, maxX = 2 gives
                                // cordX = -8, yet the edge still runs from -6 to 2. Z is not set
                                // on these points.
                                PolyPoint = new Point();
                                PolyPoint.X = minX;
                                PolyPoint.Y = minY;
                                useData.CordinatesPoly.PointAry[0] = PolyPoint;
                                PolyPoint = new Point() { X = minX + Math.Abs(cordX), Y = minY };
                                useData.CordinatesPoly.PointAry[1] = PolyPoint;
                                PolyPoint = new Point() { X = minX + Math.Abs(cordX), Y = minY + Math.Abs(cordY) };
                                useData.CordinatesPoly.PointAry[2] = PolyPoint;
                                PolyPoint = new Point() { X = minX, Y = minY + Math.Abs(cordY) };
                                useData.CordinatesPoly.PointAry[3] = PolyPoint;
                                PolyPoint = new Point() { X = minX, Y = minY };
                                useData.CordinatesPoly.PointAry[4] = PolyPoint;
                                useData.Depth = cordZ;
                                useData.ExtrudedDirection.DirZ = 1.0d;
                            }

                            // BasePoint and CenterPoint are filled only while still null, so
                            // values already on the incoming useData are kept. Otherwise BasePoint
                            // becomes the minimum corner and CenterPoint the box centre; X from -6
                            // to 2 gives a centre X of -2.
                            if (useData.BasePoint == null)
                            {
                                useData.BasePoint = new Point();
                                useData.BasePoint.X = minX;
                                useData.BasePoint.Y = minY;
                                useData.BasePoint.Z = minZ;
                            }

                            if (useData.CenterPoint == null)
                            {
                                useData.CenterPoint = new Point();
                                useData.CenterPoint.X = (minX + maxX) / 2;
                                useData.CenterPoint.Y = (minY + maxY) / 2;
                                useData.CenterPoint.Z = (minZ + maxZ) / 2;

                            }


                            #endregion
                            break;

                        case IfcType.IfcFaceBasedSurfaceModel:


                            #region IfcFaceBasedSurfaceModel

                            // A face-based surface model is reduced to a bounding box like the
                            // faceted brep, but its faces come from several face sets whose rings
                            // are merged into one Faces object.
                            useData.ID = "#" + id.ToString();
                            useData.IfcTypeName = "IfcFaceBasedSurfaceModel";

                            IfcFaceBasedSurfaceModel ifcFaceBasedSurfaceModel = (IfcFaceBasedSurfaceModel)ifcDataAry[ifcDataAryIndex[id]];
                            List<Faces> CordinatesFaceAry = new List<Faces>();

                            // Each face set is resolved into its own Faces; the rings of all sets
                            // are then flattened, in order, into a single list stored on
                            // useData.CordinatesFaces.
                            foreach (int fbsmFacesID in ifcFaceBasedSurfaceModel.FbsmFacesIDAry)
                            {
                                CordinatesFaces = new Faces();
                                CordinatesFaces = getIfcUseDataFace(fbsmFacesID, ifcDataAry, ifcDataAryIndex, CordinatesFaces);
                                CordinatesFaceAry.Add(CordinatesFaces);
                            }

                            List<PolyPoints> polyPointsAry = new List<PolyPoints>();
                            foreach (Faces faces in CordinatesFaceAry)
                            {
                                foreach (PolyPoints polyPoints2 in faces.PolyPointsAry)
                                {
                                    polyPointsAry.Add(polyPoints2);
                                }
                            }

                            CordinatesFaces = new Faces();
                            CordinatesFaces.PolyPointsAry = polyPointsAry;

                            useData.CordinatesFaces = CordinatesFaces;

                            // These variables are declared in the brep case and share the switch's
                            // scope, so they must be assigned here before use; the same
                            // first-vertex seeding applies.
                            minX = 0; maxX = 0; minY = 0; maxY = 0; minZ = 0; maxZ = 0;
                            cntPoint = 0;
                            foreach (Faces faces in CordinatesFaceAry)
                            {
                                foreach (PolyPoints polyPoints in faces.PolyPointsAry)
                                {
                                    for (int i = 0; i < polyPoints.PointAry.Length; i++)
                                    {
                                        if (cntPoint == 0)
                                        {
                                            minX = polyPoints.PointAry[i].X;
                                            maxX = polyPoints.PointAry[i].X;
                                            minY = polyPoints.PointAry[i].Y;
                                            maxY = polyPoints.PointAry[i].Y;
                                            minZ = polyPoints.PointAry[i].Z;
                                            maxZ = polyPoints.PointAry[i].Z;
                                        }
                                        else
                                        {
                                            if (polyPoints.PointAry[i].X < minX)
                                            {
                                                minX = polyPoints.PointAry[i].X;
                                            }
                                            if (polyPoints.PointAry[i].X > maxX)
                                            {
                                                maxX = polyPoints.PointAry[i].X;
                                            }
                                            if (polyPoints.PointAry[i].Y < minY)
                                            {
                                                minY = polyPoints.PointAry[i].Y;
                                            }
                                            if (polyPoints.PointAry[i].Y > maxY)
                                            {
                                                maxY = polyPoints.PointAry[i].Y;
                                            }
                                            if (polyPoints.PointAry[i].Z < minZ)
                                            {
                                                minZ = polyPoints.PointAry[i].Z;
                                            }
                                            if (polyPoints.PointAry[i].Z > maxZ)
                                            {
                                                maxZ = polyPoints.PointAry[i].Z;
                                            }

                                        }
                                        cntPoint++;
                                    }
                                }
                            }

                            // Same signed extents as in the brep branch, with a zero or negative
                            // midpoint giving a negative extent.
                            if (minX + maxX > 0)
                            {
                                cordX = Math.Abs(minX - maxX);
                            }
                            else
                            {
                                cordX = -Math.Abs(minX - maxX);
                            }
                            if (minY + maxY > 0)
                            {
                                cordY = Math.Abs(minY - maxY);
                            }
                            else
                            {
                                cordY = -Math.Abs(minY - maxY);
                            }
                            if (minZ + maxZ > 0)
                            {
                                cordZ = Math.Abs(minZ - maxZ);
                            }
                            else
                            {
                                cordZ = -Math.Abs(minZ - maxZ);
                            }


                            // Unlike the brep branch, the direction is not zeroed here, and only
                            // the 梁 layouts set a component; 長さ物 and the default leave it as the
                            // new Direction holds it. This branch also leaves BasePoint and
                            // CenterPoint as they came in.
                            useData.CordinatesPoly = new PolyPoints();
                            useData.CordinatesPoly.PointAry = new Point[5];
                            useData.ExtrudedDirection = new Direction();

                            // For 長さ物 the X extent is the width in the X-Z plane and the Y extent
                            // the depth, without the swap used for breps.
                            if (cordinatsType == (int)CordinatsType.長さ物)
                            {
                                PolyPoint = new Point();
                                PolyPoint.X = 0;
                                PolyPoint.Z = 0;
                                useData.CordinatesPoly.PointAry[0] = PolyPoint;
                                PolyPoint = new Point() { X = cordX, Z = 0 };
                                useData.CordinatesPoly.PointAry[1] = PolyPoint;
                                PolyPoint = new Point() { X = cordX, Z = cordZ };
                                useData.CordinatesPoly.PointAry[2] = PolyPoint;
                                PolyPoint = new Point() { X = 0, Z = cordZ };
                                useData.CordinatesPoly.PointAry[3] = PolyPoint;
                                PolyPoint = new Point() { X = 0, Z = 0 };
                                useData.CordinatesPoly.PointAry[4] = PolyPoint;
                                useData.Depth = cordY;
                            }
                            else if (cordinatsType == (int)CordinatsType.梁)
                            {
                                // For 梁 the longer horizontal axis becomes the extrusion axis as
                                // in the brep branch, but the section is not centred, and the
                                // depth ends up as the absolute extent.
                                if (Math.Abs(cordX) < Math.Abs(cordY))
                                {
                                    PolyPoint = new Point();
                                    PolyPoint.X = 0;
                                    PolyPoint.Z = 0;
                                    useData.CordinatesPoly.PointAry[0] = PolyPoint;
                                    PolyPoint = new Point() { X = cordX, Z = 0 };
                                    useData.CordinatesPoly.PointAry[1] = PolyPoint;
                                    PolyPoint = new Point() { X = cordX, Z = cordZ };
                                    useData.CordinatesPoly.PointAry[2] = PolyPoint;
                                    PolyPoint = new Point() { X = 0, Z = cordZ };
                                    useData.CordinatesPoly.PointAry[3] = PolyPoint;
                                    PolyPoint = new Point() { X = 0, Z = 0 };
                                    useData.CordinatesPoly.PointAry[4] = PolyPoint;
                                    useData.Depth = cordY;
                                    useData.Depth = Math.Abs(cordY);
                                    useData.ExtrudedDirection.DirY = 1.0d;
                                }
                                else
                                {

                                    PolyPoint = new Point();
                                    PolyPoint.Y = 0;
                                    PolyPoint.Z = 0;
                                    useData.CordinatesPoly.PointAry[0] = PolyPoint;
                                    PolyPoint = new Point() { Y = cordY, Z = 0 };
                                    useData.CordinatesPoly.PointAry[1] = PolyPoint;
                                    PolyPoint = new Point() { Y = cordY, Z = cordZ };
                                    useData.CordinatesPoly.PointAry[2] = PolyPoint;
                                    PolyPoint = new Point() { Y = 0, Z = cordZ };
                                    useData.CordinatesPoly.PointAry[3] = PolyPoint;
                                    PolyPoint = new Point() { Y = 0, Z = 0 };
                                    useData.CordinatesPoly.PointAry[4] = PolyPoint;
                                    useData.Depth = cordX;
                                    useData.Depth = Math.Abs(cordX);
                                    useData.ExtrudedDirection.DirX = 1.0d;
                                }
                            }
                            else
                            {
                                // Otherwise the rectangle starts at the origin in the X-Y plane
                                // with signed extents, so a box whose midpoint lies on the
                                // negative side yields a rectangle in negative coordinates; the
                                // depth is cordZ.
                                PolyPoint = new Point();
                                PolyPoint.X = 0;
                                PolyPoint.Y = 0;
                                useData.CordinatesPoly.PointAry[0] = PolyPoint;
                                PolyPoint = new Point() { X = cordX, Y = 0 };
                                useData.CordinatesPoly.PointAry[1] = PolyPoint;
                                PolyPoint = new Point() { X = cordX, Y = cordY };
                                useData.CordinatesPoly.PointAry[2] = PolyPoint;
                                PolyPoint = new Point() { X = 0, Y = cordY };
                                useData.CordinatesPoly.PointAry[3] = PolyPoint;
                                PolyPoint = new Point() { X = 0, Y = 0 };
                                useData.CordinatesPoly.PointAry[4] = PolyPoint;
                                useData.Depth = cordZ;
                            }

                            #endregion


                            break;
                        case IfcType.IfcConnectionSurfaceGeometry:

                            IfcConnectionSurfaceGeometry ifcConnectionSurfaceGeometry = (IfcConnectionSurfaceGeometry)ifcDataAry[ifcDataAryIndex[id]];
                            // Connection geometry has no shape of its own; the surface on the
                            // relating element is resolved into the same useData.
                            useData = getIfcUseDataSweptSolid(cordinatsType, ifcConnectionSurfaceGeometry.SurfaceOnRelatingElementID, ifcDataAry, ifcDataAryIndex, useData);

                            break;
                        case IfcType.IfcSurfaceOfLinearExtrusion:

                            #region IfcSurfaceOfLinearExtrusion

                            // ID and type are set before recursing into the swept curve; the
                            // open-profile branch there sets only CordinatesPoly, so these values
                            // remain.
                            useData.ID = "#" + id.ToString();
                            useData.IfcTypeName = "IfcSurfaceOfLinearExtrusion";

                            IfcSurfaceOfLinearExtrusion ifcSurfaceOfLinearExtrusion = (IfcSurfaceOfLinearExtrusion)ifcDataAry[ifcDataAryIndex[id]];
                            useData = getIfcUseDataSweptSolid(cordinatsType, ifcSurfaceOfLinearExtrusion.SweptCurveID, ifcDataAry, ifcDataAryIndex, useData);
                            // Depth is assigned after the recursion, so the surface's own depth
                            // replaces anything stored while resolving the swept curve.
                            useData.Depth = ifcSurfaceOfLinearExtrusion.Depth;

                            #endregion

                            break;
                        case IfcType.IfcArbitraryOpenProfileDef:

                            // An open profile only supplies its curve as the polygon; ID, type,
                            // depth and placement are left to whatever called in, such as the
                            // linear extrusion branch above.
                            IfcArbitraryOpenProfileDef ifcArbitraryOpenProfileDef = (IfcArbitraryOpenProfileDef)ifcDataAry[ifcDataAryIndex[id]];

                            profilePoly = new PolyPoints();
                            useData.CordinatesPoly = getIfcUseDataPoly(cordinatsType, ifcArbitraryOpenProfileDef.CurveID, ifcDataAry, ifcDataAryIndex, profilePoly);

                            break;
                        case IfcType.IfcCurveBoundedPlane:

                            useData.ID = "#" + id.ToString();
                            useData.IfcTypeName = "IfcCurveBoundedPlane";

                            IfcCurveBoundedPlane ifcCurveBoundedPlane = (IfcCurveBoundedPlane)ifcDataAry[ifcDataAryIndex[id]];

                            pointDir = new PointDir();
                            // The basis surface is resolved like a placement into a location and
                            // axes. The boundary polygon is then rotated by those axes and shifted
                            // by the location, in the same order and for the same reason as for an
                            // extruded solid. No depth or direction is set.
                            pointDir = getIfcUseDataPoint(ifcCurveBoundedPlane.BasisSurfaceID, ifcDataAry, ifcDataAryIndex, pointDir);

                            useData.BasePoint = pointDir;

                            useData.Axis = pointDir.Axis;
                            useData.RefDirection = pointDir.RefDirection;

                            profilePoly = new PolyPoints();
                            useData.CordinatesPoly = getIfcUseDataPoly(cordinatsType, ifcCurveBoundedPlane.OuterBoundaryID, ifcDataAry, ifcDataAryIndex, profilePoly);

                            useData.CordinatesPoly = getLocal2WorldPoly(useData.CordinatesPoly, pointDir.Axis, pointDir.RefDirection, false);
                            // Same in-place translation as for the extruded solid.
                            for (int i = 0; i < useData.CordinatesPoly.PointAry.Length; i++)
                            {
                                useData.CordinatesPoly.PointAry[i].X = useData.CordinatesPoly.PointAry[i].X + pointDir.X;
                                useData.CordinatesPoly.PointAry[i].Y = useData.CordinatesPoly.PointAry[i].Y + pointDir.Y;
                                useData.CordinatesPoly.PointAry[i].Z = useData.CordinatesPoly.PointAry[i].Z + pointDir.Z;
                            }

                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // The message is printed, and throw; passes the original exception with its stack
                // trace on to the caller instead of returning a result.
                Console.WriteLine(ex.Message);
                throw;
            }
            return useData;
        }

        /// <summary>
        /// IfcFaceSetを取得する（再帰呼び出し）
        /// </summary>
        private Faces getIfcUseDataFace(int id, ArrayList ifcDataAry, int[] ifcDataAryIndex, Faces useFace)
        {
            // Walks the face topology under id and appends point rings to useFace. Every recursive
            // call receives and returns the same object, so rings build up in traversal order.
            // useFace.PolyPointsAry must already exist, because the poly loop branch adds to it.
            try
            {
                if (ifcDataAry[ifcDataAryIndex[id]] != null)
                {
                    IfcBaseData ifcBaseData = (IfcBaseData)ifcDataAry[ifcDataAryIndex[id]];


                    PointDir pointDir = null;

                    switch ((IfcType)ifcBaseData.Type)
                    {
                        case IfcType.IfcClosedShell:

                            IfcClosedShell ifcClosedShell = (IfcClosedShell)ifcDataAry[ifcDataAryIndex[id]];

                            // Closed shells and connected face sets are handled identically: each
                            // listed face id is followed in order.
                            foreach (int cfsFacesID in ifcClosedShell.CfsFacesIDAry)
                            {
                                useFace = getIfcUseDataFace(cfsFacesID, ifcDataAry, ifcDataAryIndex, useFace);
                            }

                            break;

                        case IfcType.IfcConnectedFaceSet:

                            IfcConnectedFaceSet ifcConnectedFaceSet = (IfcConnectedFaceSet)ifcDataAry[ifcDataAryIndex[id]];

                            foreach (int cfsFacesID in ifcConnectedFaceSet.CfsFacesIDAry)
                            {
                                useFace = getIfcUseDataFace(cfsFacesID, ifcDataAry, ifcDataAryIndex, useFace);
                            }

                            break;

                        // A face-based surface model is not expanded here; getIfcUseDataSweptSolid
                        // iterates its face sets itself, so reaching one here adds nothing.
                        case IfcType.IfcFaceBasedSurfaceModel:
                            break;
                        case IfcType.IfcFace:

                            IfcFace ifcFace = (IfcFace)ifcDataAry[ifcDataAryIndex[id]];

                            // Every bound of the face is followed, but only IfcFaceOuterBound has
                            // a case below, so a bound of any other type adds no ring.
                            foreach (int boundsID in ifcFace.BoundsIDAry)
                            {
                                useFace = getIfcUseDataFace(boundsID, ifcDataAry, ifcDataAryIndex, useFace);
                            }

                            break;
                        case IfcType.IfcFaceOuterBound:

                            IfcFaceOuterBound ifcFaceOuterBound = (IfcFaceOuterBound)ifcDataAry[ifcDataAryIndex[id]];

                            useFace = getIfcUseDataFace(ifcFaceOuterBound.BoundID, ifcDataAry, ifcDataAryIndex, useFace);

                            break;
                        case IfcType.IfcPolyLoop:

                            // Each poly loop becomes one PolyPoints whose array is sized to the
                            // loop's point count and filled in listed order; an empty loop adds a
                            // ring with no points, which the bounding-box scans skip.
                            IfcPolyLoop ifcPolyLoop = (IfcPolyLoop)ifcDataAry[ifcDataAryIndex[id]];

                            {
                                PolyPoints polyPoint = new PolyPoints();
                                polyPoint.PointAry = new Point[ifcPolyLoop.PolygonIDAry.Length];

                                int cnt = 0;
                                foreach (int polygonID in ifcPolyLoop.PolygonIDAry)
                                {
                                    pointDir = new PointDir();

                                    // Each point id is resolved into its own new PointDir, which
                                    // is stored in the Point array as it is.
                                    pointDir = getIfcUseDataPoint(polygonID, ifcDataAry, ifcDataAryIndex, pointDir);

                                    polyPoint.PointAry[cnt] = pointDir;
                                    cnt++;
                                }
                                useFace.PolyPointsAry.Add(polyPoint);
                            }
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Printed and rethrown unchanged, as in getIfcUseDataSweptSolid.
                Console.WriteLine(ex.Message);
                throw;
            }

            return useFace;
        }

        /// <summary>
        /// IfcExtrudedAreaSolid -> IfcArbitraryClosedProfileDefの変換
        /// </summary>
        private ifcUseCordinates getIfcUseDataAreaSolidCordinates(int cordinatsType, int id, ArrayList ifcDataAry, int[] ifcDataAryIndex, ifcUseCordinates useCordinates)
        {
            // Turns a profile definition into useCordinates: a name, an outline polygon, and for
            // some profiles a radius, rectangle sizes or a base point. The caller must supply
            // useCordinates with CordinatesPoly and SweptSolid already created, because the
            // branches write into them.
            try
            {
                // A null slot or a profile type without a case returns useCordinates unchanged.
                if (ifcDataAry[ifcDataAryIndex[id]] != null)
                {
                    IfcBaseData ifcBaseData = (IfcBaseData)ifcDataAry[ifcDataAryIndex[id]];


                    switch ((IfcType)ifcBaseData.Type)
                    {
                        case IfcType.IfcArbitraryClosedProfileDef:

                            #region IfcArbitraryClosedProfileDef

                            IfcArbitraryClosedProfileDef ifcArbitraryClosedProfileDef = (IfcArbitraryClosedProfileDef)ifcDataAry[ifcDataAryIndex[id]];
                            useCordinates.Name = ifcArbitraryClosedProfileDef.ProfileName;

                            // The outer curve id is resolved into the existing CordinatesPoly, and
                            // the returned polygon replaces it.
                            useCordinates.CordinatesPoly = getIfcUseDataPoly(cordinatsType, ifcArbitraryClosedProfileDef.OuterCurveID, ifcDataAry, ifcDataAryIndex, useCordinates.CordinatesPoly);


                            #endregion
                            break;
                        case IfcType.IfcArbitraryOpenProfileDef:
                            // An open profile yields nothing here, so useCordinates is returned as
                            // it came in.
                            break;
                        case IfcType.IfcArbitraryProfileDefWithVoids:

                            IfcArbitraryProfileDefWithVoids ifcArbitraryProfileDefWithVoids = (IfcArbitraryProfileDefWithVoids)ifcDataAry[ifcDataAryIndex[id]];
                            useCordinates.Name = ifcArbitraryProfileDefWithVoids.ProfileName;
                            // Only the outer curve is turned into the polygon, in the same way as
                            // for a closed profile.
                            useCordinates.CordinatesPoly = getIfcUseDataPoly(cordinatsType, ifcArbitraryProfileDefWithVoids.OuterCurveID, ifcDataAry, ifcDataAryIndex, useCordinates.CordinatesPoly);

                            foreach (int innerCurvesID in ifcArbitraryProfileDefWithVoids.InnerCurvesIDAry)
                            {
                            }


                            break;

                        case IfcType.IfcCircleProfileDef:

                            #region IfcCircleProfileDef

                            IfcCircleProfileDef ifcCircleProfileDef = (IfcCircleProfileDef)ifcDataAry[ifcDataAryIndex[id]];

                            // ID and type name are set on the polygon itself, not on
                            // useCordinates.
                            useCordinates.CordinatesPoly.ID = "#" + id.ToString();
                            useCordinates.CordinatesPoly.IfcTypeName = "IfcCircleProfileDef";

                            useCordinates.Name = ifcCircleProfileDef.ProfileName;

                            PointDir pointDir = new PointDir();
                            pointDir = getIfcUseDataPoint(ifcCircleProfileDef.PositionID, ifcDataAry, ifcDataAryIndex, pointDir);

                            // A circle is stored as a single point, the profile's position, with
                            // its size carried separately in Radius.
                            useCordinates.CordinatesPoly.PointAry = new Point[1];
                            useCordinates.CordinatesPoly.PointAry[0] = pointDir;

                            useCordinates.Radius = ifcCircleProfileDef.Radius;

                            #endregion

                            break;

                        case IfcType.IfcRectangleProfileDef:

                            #region IfcRectangleProfileDef

                            IfcRectangleProfileDef ifcRectangleProfileDef = (IfcRectangleProfileDef)ifcDataAry[ifcDataAryIndex[id]];
                            useCordinates.Name = ifcRectangleProfileDef.ProfileName;
                            // These sizes are what getIfcUseDataSweptSolid copies into XDim and
                            // YDim; no other profile branch sets them.
                            useCordinates.SweptSolid.XDim = ifcRectangleProfileDef.XDim;
                            useCordinates.SweptSolid.YDim = ifcRectangleProfileDef.YDim;

                            pointDir = new PointDir();
                            // The rectangle's position is kept on useCordinates.BasePoint. The
                            // outline is built by passing the profile's own id, not a curve id, to
                            // getIfcUseDataPoly.
                            useCordinates.BasePoint = getIfcUseDataPoint(ifcRectangleProfileDef.PositionID, ifcDataAry, ifcDataAryIndex, pointDir);

                            useCordinates.CordinatesPoly = getIfcUseDataPoly(cordinatsType, id, ifcDataAry, ifcDataAryIndex, useCordinates.CordinatesPoly);
                            #endregion

                            break;

                        case IfcType.IfcIShapeProfileDef:

                            #region IfcIShapeProfileDef

                            IfcIShapeProfileDef ifcIShapeProfileDef = (IfcIShapeProfileDef)ifcDataAry[ifcDataAryIndex[id]];
                            useCordinates.Name = ifcIShapeProfileDef.ProfileName;

                            // The I-shape also passes its own id to getIfcUseDataPoly; only the
                            // name and polygon are set here.
                            useCordinates.CordinatesPoly = getIfcUseDataPoly(cordinatsType, id, ifcDataAry, ifcDataAryIndex, useCordinates.CordinatesPoly);

                            #endregion
                            break;

                        case IfcType.IfcCompositeProfileDef:

                            IfcCompositeProfileDef ifcCompositeProfileDef = (IfcCompositeProfileDef)ifcDataAry[ifcDataAryIndex[id]];

                            ifcUseCordinates useCordinatesPoly2 = new ifcUseCordinates();
                            // Only a positive Poly2ID is followed. The recursive call gets the
                            // same useCordinates object, so the nested profile writes its name and
                            // polygon straight into the instance this method returns. It runs with
                            // the fixed type value shown rather than the caller's cordinatsType.
                            if (ifcCompositeProfileDef.Poly2ID > 0)
                            {
                                useCordinatesPoly2 = getIfcUseDataAreaSolidCordinates(49, ifcCompositeProfileDef.Poly2ID, ifcDataAry, ifcDataAryIndex, useCordinates);
                                PolyPoints useCordinatesPoly3 = new PolyPoints();
                                // A deep copy of the nested polygon is taken into a local, so it
                                // is a separate object from the polygon held by useCordinates.
                                useCordinatesPoly3 = (PolyPoints)DeepCopyUtils.DeepCopy(useCordinatesPoly2.CordinatesPoly);
                            }



                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                throw;
            }

            // The same object that came in is returned, either filled in or unchanged.
            return useCordinates;
        }
    }
}

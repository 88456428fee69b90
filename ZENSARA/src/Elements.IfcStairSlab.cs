/*
 * Converts IFC stair, slab and opening entities, fetched from ifcDataAry through the
 * id-to-position table ifcDataAryIndex, into the program's Stair, IfcUseSlab and Opening models.
 * Each method follows the same path: it resolves the entity's placement with getIfcUseDataPoint
 * and builds geometry relative to it with getIfcUseData. It then turns the profile into world
 * orientation, adds the placement origin to get world coordinates, derives a center point and
 * finally passes the result to PropertyIni to attach property data. The two opening methods also
 * take the host element's placement, so that an opening placed in its own frame is offset by the
 * host's origin. The wall variant further classifies where the opening sits within the wall on a
 * 1–9 grid. Every method catches any exception, writes its message to the console and returns
 * whatever it had filled in so far.
 */
using System;
using System.Windows;
using System.Collections;
using System.Collections.Generic;
using AxCADBuilderLib;
using System.Linq;


namespace ZENSARA
{
    public partial class Elements
    {
        /// <summary>
        /// IFCファイル内のEntity：IfcStairにより、Stairデータを取得する
        /// </summary>
        /// <param name="id">IfcStairのグローバルID</param>
        /// <param name="ifcDataAry">IFCファイルのIfcStair配列</param>
        /// <param name="ifcDataAryIndex">グローバルID配列</param>
        /// <param name="propertyIniFile">コスト情報管理</param>
        /// <returns></returns>
        private Stair getIfcStairData(int id, ArrayList ifcDataAry, int[] ifcDataAryIndex, PropertyIni propertyIniFile)
        {
            // Created before the lookup so the caller always gets an object back; when the entity
            // or its placement is missing, this default Stair is returned unchanged.
            Stair retData = new Stair();
            
            try
            {
                // ifcDataAryIndex maps an entity id to its position in ifcDataAry, and a null slot
                // means no entity is stored for that id; an id outside the index array throws and
                // lands in the catch below.
                if(ifcDataAry[ifcDataAryIndex[id]] != null)
                {
                    IfcStair stairData = (IfcStair)ifcDataAry[ifcDataAryIndex[id]];
                    // Both ids stay 0 unless a referenced flight or nested stair supplies them,
                    // and a placement id of 0 skips the whole build below.
                    int objectPlacementId = 0, representationId = 0;

                    // A stair that references a flight takes its placement and representation from
                    // that flight.
                    if(stairData.StairFlightId != 0 && ifcDataAry[ifcDataAryIndex[stairData.StairFlightId]] != null)
                    {
                        IfcStairFlight stairFlightData = (IfcStairFlight)ifcDataAry[ifcDataAryIndex[stairData.StairFlightId]];
                        objectPlacementId = stairFlightData.ObjectPlacementID;
                        representationId = stairFlightData.RepresentationID;
                    }

                    // Runs after the flight block, so when both references exist, the referenced
                    // IfcStair's placement and representation overwrite the flight's.
                    if(stairData.StairId != 0 && ifcDataAry[ifcDataAryIndex[stairData.StairId]] != null)
                    {
                        IfcStair stairData2 = (IfcStair)ifcDataAry[ifcDataAryIndex[stairData.StairId]];
                        objectPlacementId = stairData2.ObjectPlacementID;
                        representationId = stairData2.RepresentationID;
                    }

                    // With no placement found, none of the fields below are set and the default
                    // Stair is returned.
                    if (objectPlacementId != 0)
                    {
                        // The "#" prefix turns the numeric GlobalId into a string ID; elsewhere in
                        // this file the slab and wall IDs are parsed back with Substring(1).
                        retData.ID = "#" + stairData.GlobalId;
                        retData.IfcTypeName = "IfcStair";
                        retData.Name = stairData.Name;
                        if (retData.Name == null) retData.Name = "";

                        PointDir pointData = new PointDir();
                        // Fills pointData with the placement origin (X, Y, Z) and its
                        // Axis/RefDirection, which both the rotation and the translation below
                        // rely on.
                        pointData = getIfcUseDataPoint(objectPlacementId, ifcDataAry, ifcDataAryIndex, pointData);

                        IfcUseData representationData = new IfcUseData();
                        // The placement is passed in so the representation is built relative to
                        // it; the result may hold a finished world polygon or only a swept-solid
                        // profile.
                        representationData = getIfcUseData(0, representationId, ifcDataAry, ifcDataAryIndex, pointData, representationData);

                        // This only rotates the profile into world orientation; adding the origin
                        // happens in the else branch below.
                        representationData.SweptSolid.CordinatesPoly = getLocal2WorldPoly(representationData.SweptSolid.CordinatesPoly, pointData.Axis, pointData.RefDirection, false);

                        // A polygon already produced by getIfcUseData is used as is, without
                        // adding the origin again.
                        if (representationData.CordinatesPoly != null)
                        {
                            retData.CordinatesPoly = representationData.CordinatesPoly;
                        }
                        else
                        {
                            // Deep-copied so that adding the origin does not also move the profile
                            // stored in retData.SweptSolid. Example: profile point (1000, 0, 0)
                            // with origin (5000, 2000, 300) becomes (6000, 2000, 300).
                            retData.CordinatesPoly = (PolyPoints)DeepCopyUtils.DeepCopy(representationData.SweptSolid.CordinatesPoly);
                            for (int i = 0; i < retData.CordinatesPoly.PointAry.Length; i++)
                            {
                                retData.CordinatesPoly.PointAry[i].X += pointData.X;
                                retData.CordinatesPoly.PointAry[i].Y += pointData.Y;
                                retData.CordinatesPoly.PointAry[i].Z += pointData.Z;
                            }
                        }

                        retData.SweptSolid = representationData.SweptSolid;

                        //----- 中心座標を求める処理
                        Point cpPoint = new Point();
                        // Centroid as the plain average of the vertices. A closed ring repeats its
                        // first point at the end, so that duplicate is dropped to avoid weighting
                        // it twice. Example: (0,0,0),(10,0,0),(10,10,0),(0,10,0),(0,0,0) has 5
                        // points, the last equals the first, the count becomes 4 and the center is
                        // (5,5,0).
                        int pointCount = retData.CordinatesPoly.PointAry.Length;
                        if (pointCount > 1 && retData.CordinatesPoly.PointAry[0].X == retData.CordinatesPoly.PointAry[pointCount - 1].X
                            && retData.CordinatesPoly.PointAry[0].Y == retData.CordinatesPoly.PointAry[pointCount - 1].Y
                            && retData.CordinatesPoly.PointAry[0].Z == retData.CordinatesPoly.PointAry[pointCount - 1].Z)
                        {
                            pointCount--;
                        }
                        for (int i = 0; i < pointCount; i++)
                        {
                            cpPoint.X += retData.CordinatesPoly.PointAry[i].X;
                            cpPoint.Y += retData.CordinatesPoly.PointAry[i].Y;
                            cpPoint.Z += retData.CordinatesPoly.PointAry[i].Z;
                        }
                        cpPoint.X /= pointCount;
                        cpPoint.Y /= pointCount;
                        cpPoint.Z /= pointCount;
                        retData.CenterPoint = cpPoint;
                        //----- END

                        retData = propertyIniFile.GetPropertyAryStair(retData, stairData.PropertyIdAry, ifcDataAry, ifcDataAryIndex);
                    }
                    
                }

            }
            catch (Exception e)
            {
                // Any failure, such as a bad cast, a missing slot or null geometry, ends
                // processing here, and the partly filled stair is still returned.
                Console.WriteLine(e.Message);
            }

            return retData;
        }

        /// <summary>
        ///  IFCファイル内のEntity：IfcSlabにより、Slabデータを取得する
        /// </summary>
        /// <param name="id">IfcSlabのグローバルID</param>
        /// <param name="ifcDataAry">IFCファイルのIfcSlab配列</param>
        /// <param name="ifcDataAryIndex">グローバルID配列</param>
        /// <param name="propertyIniFile">コスト情報管理</param>
        /// <returns></returns>
        private IfcUseSlab getIfcSlabData(int id, ArrayList ifcDataAry, int[] ifcDataAryIndex, PropertyIni propertyIniFile)
        {
            // Slab is allocated up front so callers can read retData.Slab even when the lookup
            // fails.
            IfcUseSlab retData = new IfcUseSlab();
            retData.Slab = new Slab();

            try
            {
                if (ifcDataAry[ifcDataAryIndex[id]] != null)
                {
                    IfcSlab slabData = (IfcSlab)ifcDataAry[ifcDataAryIndex[id]];
                    retData.Slab.ID = "#" + slabData.GlobalId;
                    retData.Slab.IfcTypeName = "IfcSlab";
                    retData.Slab.Name = slabData.Name;
                    retData.Slab.PredefinedType = slabData.PredefinedType;
                    retData.Slab.ObjectType = slabData.ObjectType;

                    PointDir pointData = new PointDir();
                    pointData = getIfcUseDataPoint(slabData.ObjectPlacementID, ifcDataAry, ifcDataAryIndex, pointData);
                    // The resolved placement is kept on the result so callers can reuse the slab's
                    // origin and axes.
                    retData.PointDir = pointData;

                    IfcUseData representationData = new IfcUseData();
                    representationData = getIfcUseData(0, slabData.RepresentationID, ifcDataAry, ifcDataAryIndex, pointData, representationData);
                    // Rotates the profile into world orientation before the extrusion direction is
                    // examined below.
                    representationData.SweptSolid.CordinatesPoly = getLocal2WorldPoly(representationData.SweptSolid.CordinatesPoly, pointData.Axis, pointData.RefDirection, false);
                    // IfcSweptAreaSolidのExtrudedDirectionが設定されている場合
                    if (representationData.SweptSolid != null && representationData.SweptSolid.ExtrudedDirection != null && representationData.SweptSolid.CordinatesFaces == null)
                    {
                        // ExtrudedDirectionのZ成分がほぼ0(XY平面に平行)か判定
                        if (Math.Abs(representationData.SweptSolid.ExtrudedDirection.DirZ) < 0.01)
                        {
                            // ExtrudedDirectionがXY平面の場合、CordinatesPolyをXY平面に投影
                            if(representationData.SweptSolid.CordinatesPoly.PointAry.Length > 0)
                            {
                                // Reached only when the extrusion lies almost in the XY plane
                                // (|DirZ| < 0.01), the profile has points and there is no face
                                // set. ConvertXYPolys rewrites the profile as an XY polygon and
                                // returns the matching depth through the ref argument.
                                double depth = 0;
                                representationData.SweptSolid.CordinatesPoly = ConvertXYPolys(representationData.SweptSolid.CordinatesPoly, representationData.SweptSolid.ExtrudedDirection, representationData.SweptSolid.Depth, ref depth);
                                representationData.SweptSolid.Depth = depth;
                                // After the profile has been converted, the direction is reset to
                                // straight up (0, 0, 1) to match the new XY outline and depth.
                                representationData.SweptSolid.ExtrudedDirection.DirX = 0;
                                representationData.SweptSolid.ExtrudedDirection.DirY = 0;
                                representationData.SweptSolid.ExtrudedDirection.DirZ = 1;
                            }
                        }
                        // ExtrudedDirectionがZ座標の正の方向の場合は、拡張の向きをZ座標の負の方向にしてCordinatesPolyを更新
                        else if (representationData.SweptSolid.ExtrudedDirection.DirZ > 0 && representationData.SweptSolid.CordinatesPoly.PointAry.Length > 0)
                        {
                            // For an upward extrusion, each profile point is raised by Depth and
                            // DirZ is set to -1, so the same solid is described from its top face
                            // downward. Example: a profile at Z=0 with Depth 200 moves to Z=200
                            // and extrudes down to 0.
                            for (var i = 0; i < representationData.SweptSolid.CordinatesPoly.PointAry.Count(); i++)
                            {
                                representationData.SweptSolid.CordinatesPoly.PointAry[i].Z += representationData.SweptSolid.Depth;
                            }
                            // Only DirZ is changed; DirX and DirY keep their values.
                            representationData.SweptSolid.ExtrudedDirection.DirZ = -1;
                        }
                    }
                    // As for stairs, a finished polygon from getIfcUseData takes precedence over
                    // the swept profile.
                    if (representationData.CordinatesPoly != null)
                    {
                        retData.Slab.CordinatesPoly = representationData.CordinatesPoly;
                    }
                    else
                    {
                        // 値補正
                        if (representationData.SweptSolid.IfcTypeName == IfcType.IfcFacetedBrep.ToString())
                        {
                            // For faceted-brep geometry, the faces are scanned for the first one
                            // whose points all share one Z, i.e. a horizontal face, and that face
                            // becomes the slab outline.
                            for (var i = 0; i < representationData.SweptSolid.CordinatesFaces.PolyPointsAry.Count(); i++)
                            {
                                // Assumed horizontal until a point's Z differs from the face's
                                // first point by more than double.Epsilon, so in practice only
                                // exactly equal heights count.
                                var heightSame = true;
                                double standardHeight = 0;

                                for (var j = 0; j < representationData.SweptSolid.CordinatesFaces.PolyPointsAry[i].PointAry.Count(); j++)
                                {
                                    if (j == 0)
                                    {
                                        standardHeight = representationData.SweptSolid.CordinatesFaces.PolyPointsAry[i].PointAry[j].Z;
                                    }
                                    else if (Math.Abs(representationData.SweptSolid.CordinatesFaces.PolyPointsAry[i].PointAry[j].Z - standardHeight) > double.Epsilon)
                                    {
                                        heightSame = false;
                                        break;
                                    }
                                }

                                if (heightSame)
                                {
                                    // Copying the existing profile keeps its other members; only
                                    // PointAry is replaced with the face's points.
                                    var tempSweptSolid = (PolyPoints)DeepCopyUtils.DeepCopy(representationData.SweptSolid.CordinatesPoly);
                                    var pointAry = new List<Point>();
                                    var tempPoint = new Point();

                                    for (var j = 0; j < representationData.SweptSolid.CordinatesFaces.PolyPointsAry[i].PointAry.Count(); j++)
                                    {
                                        tempPoint = new Point();
                                        tempPoint.X = representationData.SweptSolid.CordinatesFaces.PolyPointsAry[i].PointAry[j].X;
                                        tempPoint.Y = representationData.SweptSolid.CordinatesFaces.PolyPointsAry[i].PointAry[j].Y;
                                        tempPoint.Z = representationData.SweptSolid.CordinatesFaces.PolyPointsAry[i].PointAry[j].Z;

                                        pointAry.Add(tempPoint);
                                    }

                                    // The first point is appended again to close the ring,
                                    // matching the closed-polygon form the other outlines here
                                    // use; a 4-point face becomes 5 points.
                                    tempPoint = new Point();
                                    tempPoint.X = representationData.SweptSolid.CordinatesFaces.PolyPointsAry[i].PointAry[0].X;
                                    tempPoint.Y = representationData.SweptSolid.CordinatesFaces.PolyPointsAry[i].PointAry[0].Y;
                                    tempPoint.Z = representationData.SweptSolid.CordinatesFaces.PolyPointsAry[i].PointAry[0].Z;
                                    pointAry.Add(tempPoint);

                                    tempSweptSolid.PointAry = pointAry.ToArray();
                                    representationData.SweptSolid.CordinatesPoly = tempSweptSolid;
                                    // Stops at the first horizontal face found, so any later
                                    // horizontal faces are ignored.
                                    break;
                                }
                            }
                        }

                        // Translated by the placement origin on a deep copy, as for stairs, so
                        // that SweptSolid keeps its untranslated profile.
                        retData.Slab.CordinatesPoly = (PolyPoints)DeepCopyUtils.DeepCopy(representationData.SweptSolid.CordinatesPoly);
                        for (int i = 0; i < retData.Slab.CordinatesPoly.PointAry.Length; i++)
                        {
                            retData.Slab.CordinatesPoly.PointAry[i].X += pointData.X;
                            retData.Slab.CordinatesPoly.PointAry[i].Y += pointData.Y;
                            retData.Slab.CordinatesPoly.PointAry[i].Z += pointData.Z;
                        }

                    }
                    retData.Slab.SweptSolid = representationData.SweptSolid;

                    // Attaches the slab's properties; the returned Slab replaces the current one.
                    retData.Slab = propertyIniFile.GetPropertyArySlab(retData.Slab, slabData.PropertyIdAry, ifcDataAry, ifcDataAryIndex);

                    // The numeric part of the ID, e.g. "#123" gives 123, is used as an index into
                    // _building.ObjectFloorLineAry. Values outside the array leave BaseElevation
                    // unset, and a non-numeric ID throws into the catch.
                    int floorID = int.Parse(retData.Slab.ID.Substring(1));
                    if (floorID >= 0 && floorID < _building.ObjectFloorLineAry.Length)
                    {
                        retData.Slab.BaseElevation = _building.ObjectFloorLineAry[floorID];
                    }


                    // Material情報取得
                    foreach (int materialLayerSetId in slabData.MaterialLayerSetIdAry)
                    {
                        // Only entries that resolve to an IfcMaterialLayerSet become a
                        // MaterialSet; other types and empty slots are skipped.
                        if (ifcDataAry[ifcDataAryIndex[materialLayerSetId]] != null)
                        {
                            IfcBaseData data = (IfcBaseData)ifcDataAry[ifcDataAryIndex[materialLayerSetId]];
                            if (data.Type == (int)IfcType.IfcMaterialLayerSet)
                            {
                                MaterialSet tmpMaterialSet = new MaterialSet();
                                // Looked up again through the entity's own GlobalId and cast to
                                // the layer-set type to reach its name and layer list.
                                IfcMaterialLayerSet materialLayerSetData = (IfcMaterialLayerSet)ifcDataAry[ifcDataAryIndex[data.GlobalId]];
                                tmpMaterialSet.ID = "#" + materialLayerSetData.GlobalId;
                                tmpMaterialSet.IfcTypeName = "IfcMaterialLayerSet";
                                tmpMaterialSet.Name = materialLayerSetData.LayerSetName;

                                foreach (int materialLayerId in materialLayerSetData.MaterialLayersIDAry)
                                {
                                    // Layer slots are not null-checked. A missing one throws into
                                    // the catch below, which ends material collection with
                                    // whatever sets were already added.
                                    data = (IfcBaseData)ifcDataAry[ifcDataAryIndex[materialLayerId]];
                                    if (data.Type == (int)IfcType.IfcMaterialLayer)
                                    {
                                        Material tmpMaterial = new Material();
                                        IfcMaterialLayer materialLayerData = (IfcMaterialLayer)ifcDataAry[ifcDataAryIndex[data.GlobalId]];
                                        // The name comes from the IfcMaterial that the layer
                                        // references, while the thickness comes from the layer
                                        // itself.
                                        IfcMaterial materialData = (IfcMaterial)ifcDataAry[ifcDataAryIndex[materialLayerData.MaterialID]];
                                        tmpMaterial.ID = "#" + materialLayerData.GlobalId;
                                        tmpMaterial.IfcTypeName = "IfcMaterialLayer";
                                        tmpMaterial.Name = materialData.Name;
                                        tmpMaterial.Thickness = materialLayerData.LayerThickness;

                                        tmpMaterialSet.MaterialAry.Add(tmpMaterial);
                                    }
                                }

                                // Sets are appended in the order of MaterialLayerSetIdAry, each
                                // holding its layers in MaterialLayersIDAry order.
                                retData.Slab.MaterialSetAry.Add(tmpMaterialSet);
                            }
                        }
                    }
                }

            }
            catch (Exception e)
            {
                // Any failure is logged, and the slab is returned with the fields set up to that
                // point.
                Console.WriteLine(e.Message);
            }

            return retData;
        }

        /// <summary>
        ///  IFCファイル内のEntity：IfcOpeningElementにより、Slab開口データを取得する
        /// </summary>
        /// <param name="openingID">IfcOpeningElementのグローバルID</param>
        /// <param name="ifcDataAry">IFCファイルのIfcWall配列</param>
        /// <param name="ifcDataAryIndex">グローバルID配列</param>
        /// <param name="propertyIniFile">コスト情報管理</param>
        /// <param name="slabBasePoint">所属Slabの原点位置</param>
        /// <returns></returns>
        private Opening getIfcSlabOpeningData(int openingID, ArrayList ifcDataAry, int[] ifcDataAryIndex, PropertyIni propertyIniFile, PointDir slabBasePoint)
        {
            // Returned as-is when the opening entity is missing or when processing fails.
            Opening retData = new Opening();

            try
            {
                if (ifcDataAry[ifcDataAryIndex[openingID]] != null)
                {
                    IfcOpeningElement openingData = (IfcOpeningElement)ifcDataAry[ifcDataAryIndex[openingID]];
                    retData.ID = "#" + openingData.GlobalId;
                    retData.IfcTypeName = "IfcOpeningElement";
                    retData.Name = "";

                    PointDir pointData = new PointDir();
                    pointData = getIfcUseDataPoint(openingData.ObjectPlacementID, ifcDataAry, ifcDataAryIndex, pointData);

                    // When the opening uses a different placement record from the slab, the slab's
                    // origin is added to the opening's origin. Example: opening (500, 300, 0) on a
                    // slab at (10000, 2000, 3000) gives (10500, 2300, 3000).
                    if (pointData.ID != slabBasePoint.ID)
                    {
                        Point tempData = pointData;
                        tempData = getLocal2WorldPoint(tempData, slabBasePoint.Axis, slabBasePoint.RefDirection, false);
                        pointData.X += slabBasePoint.X;
                        pointData.Y += slabBasePoint.Y;
                        pointData.Z += slabBasePoint.Z;
                    }

                    IfcUseData representationData = new IfcUseData();
                    // Built with the same first argument (0) as the slab, relative to the adjusted
                    // placement.
                    representationData = getIfcUseData(0, openingData.RepresentationID, ifcDataAry, ifcDataAryIndex, pointData, representationData);
                    representationData.SweptSolid.CordinatesPoly = getLocal2WorldPoly(representationData.SweptSolid.CordinatesPoly, pointData.Axis, pointData.RefDirection, false);
                    double tmpwidth1 = 0, tmpwidth2 = 0, tmpheight1 = 0, tmpheight2 = 0;
                    // Takes the bounding extents of the rotated profile, with the first point
                    // seeding both min and max. Example: (0,0),(800,0),(800,600),(0,600),(0,0)
                    // gives Width 800 and Height 600. An empty profile leaves both at 0.
                    for (int i = 0; i < representationData.SweptSolid.CordinatesPoly.PointAry.Length; i++)
                    {
                        if (i == 0)
                        {
                            tmpwidth1 = representationData.SweptSolid.CordinatesPoly.PointAry[i].X;
                            tmpwidth2 = representationData.SweptSolid.CordinatesPoly.PointAry[i].X;
                            tmpheight1 = representationData.SweptSolid.CordinatesPoly.PointAry[i].Y;
                            tmpheight2 = representationData.SweptSolid.CordinatesPoly.PointAry[i].Y;
                        }
                        else
                        {
                            if (representationData.SweptSolid.CordinatesPoly.PointAry[i].X > tmpwidth1)
                            {
                                tmpwidth1 = representationData.SweptSolid.CordinatesPoly.PointAry[i].X;
                            }
                            if (representationData.SweptSolid.CordinatesPoly.PointAry[i].X < tmpwidth2)
                            {
                                tmpwidth2 = representationData.SweptSolid.CordinatesPoly.PointAry[i].X;
                            }
                            if (representationData.SweptSolid.CordinatesPoly.PointAry[i].Y > tmpheight1)
                            {
                                tmpheight1 = representationData.SweptSolid.CordinatesPoly.PointAry[i].Y;
                            }
                            if (representationData.SweptSolid.CordinatesPoly.PointAry[i].Y < tmpheight2)
                            {
                                tmpheight2 = representationData.SweptSolid.CordinatesPoly.PointAry[i].Y;
                            }
                        }
                    }
                    retData.Width = Math.Abs(tmpwidth1 - tmpwidth2);
                    retData.Height = Math.Abs(tmpheight1 - tmpheight2);

                    // Same choice as for slabs: a finished polygon is used directly, otherwise the
                    // profile is copied and moved by the placement origin.
                    if (representationData.CordinatesPoly != null)
                    {
                        retData.CordinatesPoly = representationData.CordinatesPoly;
                    }
                    else
                    {
                        retData.CordinatesPoly = (PolyPoints)DeepCopyUtils.DeepCopy(representationData.SweptSolid.CordinatesPoly);
                        for (int i = 0; i < retData.CordinatesPoly.PointAry.Length; i++)
                        {
                            retData.CordinatesPoly.PointAry[i].X += pointData.X;
                            retData.CordinatesPoly.PointAry[i].Y += pointData.Y;
                            retData.CordinatesPoly.PointAry[i].Z += pointData.Z;
                        }
                    }
                    retData.SweptSolid = representationData.SweptSolid;

                    //----- 中心座標を求める処理
                    Point cpPoint = new Point();
                    // The last point is skipped on the assumption that the ring is closed, without
                    // checking as the stair code does. A 5-point closed square averages its 4
                    // distinct corners.
                    for (int i = 0; i < retData.CordinatesPoly.PointAry.Length - 1; i++)
                    {
                        cpPoint.X += retData.CordinatesPoly.PointAry[i].X;
                        cpPoint.Y += retData.CordinatesPoly.PointAry[i].Y;
                        cpPoint.Z += retData.CordinatesPoly.PointAry[i].Z;
                    }
                    cpPoint.X /= (retData.CordinatesPoly.PointAry.Length - 1);
                    cpPoint.Y /= (retData.CordinatesPoly.PointAry.Length - 1);
                    cpPoint.Z /= (retData.CordinatesPoly.PointAry.Length - 1);
                    retData.CenterPoint = cpPoint;

                    //----- SweptSolid中心座標を求める処理
                    cpPoint = new Point();
                    // The profile here was rotated but not translated, so this center is relative
                    // to the placement origin, unlike CenterPoint above.
                    for (int i = 0; i < retData.SweptSolid.CordinatesPoly.PointAry.Length - 1; i++)
                    {
                        cpPoint.X += retData.SweptSolid.CordinatesPoly.PointAry[i].X;
                        cpPoint.Y += retData.SweptSolid.CordinatesPoly.PointAry[i].Y;
                        cpPoint.Z += retData.SweptSolid.CordinatesPoly.PointAry[i].Z;
                    }
                    cpPoint.X /= (retData.SweptSolid.CordinatesPoly.PointAry.Length - 1);
                    cpPoint.Y /= (retData.SweptSolid.CordinatesPoly.PointAry.Length - 1);
                    cpPoint.Z /= (retData.SweptSolid.CordinatesPoly.PointAry.Length - 1);
                    retData.SweptSolid.CenterPoint = cpPoint;

                    // The opening's thickness is the extrusion depth of its swept solid.
                    retData.Thick = representationData.SweptSolid.Depth;

                    // Attaches properties and element quantities; the returned Opening replaces
                    // retData.
                    retData = propertyIniFile.GetPropertyAryOpening(retData, openingData.PropertyIdAry, openingData.ElementQuantityIdAry, ifcDataAry, ifcDataAryIndex);
                }
            }
            catch (Exception e)
            {
                // Failures are logged and the partly filled opening is returned.
                Console.WriteLine(e.Message);
            }
            return retData;
        }

        /// <summary>
        /// IFCファイル内のEntity：IfcWallにより、所属のEntity：IfcOpeningElementにより、Wall開口データを取得する
        /// </summary>
        /// <param name="openingID">IfcOpeningElementのグローバルID</param>
        /// <param name="ifcDataAry">IFCファイルのIfcWall配列</param>
        /// <param name="ifcDataAryIndex">グローバルID配列</param>
        /// <param name="propertyIniFile">コスト情報管理</param>
        /// <param name="wallBasePoint">所属Wallの原点位置</param>
        /// <returns></returns>
        private Opening getIfcWallOpeningData(int openingID, ArrayList ifcDataAry, int[] ifcDataAryIndex, PropertyIni propertyIniFile, PointDir wallBasePoint, Wall wallData)
        {
            // Returned as-is when the opening entity is missing or when processing fails.
            Opening retData = new Opening();

            try
            {
                if (ifcDataAry[ifcDataAryIndex[openingID]] != null)
                {
                    IfcOpeningElement openingData = (IfcOpeningElement)ifcDataAry[ifcDataAryIndex[openingID]];
                    retData.ID = "#" + openingData.GlobalId;
                    retData.IfcTypeName = "IfcOpeningElement";
                    retData.Name = "";

                    // Min/max trackers for the profile's X (width), Y and Z (vertical) extents;
                    // the "1" values hold maxima and the "2" values minima.
                    double tmpwidth1 = 0;
                    double tmpwidth2 = 0;
                    double tmpheight1 = 0;
                    double tmpheight2 = 0;
                    double tmpdepth1 = 0;
                    double tmpdepth2 = 0;

                    PointDir pointData = new PointDir();
                    pointData = getIfcUseDataPoint(openingData.ObjectPlacementID, ifcDataAry, ifcDataAryIndex, pointData);

                    // An untouched copy of the opening's own placement, kept because pointData may
                    // be moved onto the wall's frame below. It is used later to translate the
                    // SweptSolid profile.
                    PointDir tmpPointData = (PointDir)DeepCopyUtils.DeepCopy(pointData);

                    // iflag becomes false when the opening's origin equals the wall's origin
                    // (differences below double.Epsilon, so effectively exact).
                    bool iflag = true;
                    if(Math.Abs(pointData.X - wallBasePoint.X) < double.Epsilon && Math.Abs(pointData.Y - wallBasePoint.Y) < double.Epsilon && Math.Abs(pointData.Z - wallBasePoint.Z) < double.Epsilon)
                    {
                        iflag = false;
                    }

                    // Only when the placement record differs and the origins differ: Y is cleared,
                    // the wall origin is added and the wall's axes are adopted. Example: opening
                    // (1200, 50, 900) on a wall at (0, 5000, 0) becomes (1200, 5000, 900) with the
                    // wall's orientation.
                    if (pointData.ID != wallBasePoint.ID)
                    {
                        if(true == iflag)
                        {
                            pointData.Y = 0;
                            Point point = pointData;
                            point = getLocal2WorldPoint(point, wallBasePoint.Axis, wallBasePoint.RefDirection, false);
                            pointData.X += wallBasePoint.X;
                            pointData.Y += wallBasePoint.Y;
                            pointData.Z += wallBasePoint.Z;
                            pointData.Axis = wallBasePoint.Axis;
                            pointData.RefDirection = wallBasePoint.RefDirection;
                        }

                    }
                    IfcUseData representationData = new IfcUseData();
                    // Uses 3 as the first argument instead of the 0 used elsewhere, and the
                    // profile is measured below without being rotated by getLocal2WorldPoly.
                    representationData = getIfcUseData(3, openingData.RepresentationID, ifcDataAry, ifcDataAryIndex, pointData, representationData);

                    // Collects the X, Y and Z extents of the profile, with the first point seeding
                    // all six values.
                    for (int i = 0; i < representationData.SweptSolid.CordinatesPoly.PointAry.Length; i++)
                    {
                        if (i == 0)
                        {
                            tmpwidth1 = representationData.SweptSolid.CordinatesPoly.PointAry[i].X;
                            tmpwidth2 = representationData.SweptSolid.CordinatesPoly.PointAry[i].X;
                            tmpheight1 = representationData.SweptSolid.CordinatesPoly.PointAry[i].Y;
                            tmpheight2 = representationData.SweptSolid.CordinatesPoly.PointAry[i].Y;
                            tmpdepth1 = representationData.SweptSolid.CordinatesPoly.PointAry[i].Z;
                            tmpdepth2 = representationData.SweptSolid.CordinatesPoly.PointAry[i].Z;
                        }
                        else
                        {
                            if (representationData.SweptSolid.CordinatesPoly.PointAry[i].X > tmpwidth1)
                            {
                                tmpwidth1 = representationData.SweptSolid.CordinatesPoly.PointAry[i].X;
                            }
                            if (representationData.SweptSolid.CordinatesPoly.PointAry[i].X < tmpwidth2)
                            {
                                tmpwidth2 = representationData.SweptSolid.CordinatesPoly.PointAry[i].X;
                            }
                            if (representationData.SweptSolid.CordinatesPoly.PointAry[i].Y > tmpheight1)
                            {
                                tmpheight1 = representationData.SweptSolid.CordinatesPoly.PointAry[i].Y;
                            }
                            if (representationData.SweptSolid.CordinatesPoly.PointAry[i].Y < tmpheight2)
                            {
                                tmpheight2 = representationData.SweptSolid.CordinatesPoly.PointAry[i].Y;
                            }
                            if (representationData.SweptSolid.CordinatesPoly.PointAry[i].Z > tmpdepth1)
                            {
                                tmpdepth1 = representationData.SweptSolid.CordinatesPoly.PointAry[i].Z;
                            }
                            if (representationData.SweptSolid.CordinatesPoly.PointAry[i].Z < tmpdepth2)
                            {
                                tmpdepth2 = representationData.SweptSolid.CordinatesPoly.PointAry[i].Z;
                            }
                        }
                    }
                    // Width is the X extent and Height the Z extent. When the profile is flat in Z
                    // (extent < 0.01), the Y extent is used instead; for example, a 900 by 2000
                    // outline lying at Z=0 gets Height 2000.
                    retData.Width = Math.Abs(tmpwidth1 - tmpwidth2);
                    retData.Height = Math.Abs(tmpdepth1 - tmpdepth2);
                    if (retData.Height < 0.01)
                    {
                        retData.Height = Math.Abs(tmpheight1 - tmpheight2);
                    }

                    // The opening's CordinatesPoly is a two-point line along the wall. It comes
                    // from the bounding box when there is one, otherwise from a finished polygon,
                    // otherwise from the measured extents.
                    if (representationData.BoundingBox != null)
                    {
                        // The start is the box base (X, 0, Z) and the end adds XDim along X; both
                        // are rotated by the placement axes and then moved by its origin. Example
                        // with identity axes: base X 100, XDim 900 and origin X 2000 give X 2100
                        // to 3000.
                        PolyPoints tmpPolys = new PolyPoints();
                        tmpPolys.PointAry = new Point[2];
                        Point startPoint = new Point();
                        startPoint.X = representationData.BoundingBox.BasePoint.X;
                        startPoint.Y = 0;
                        startPoint.Z = representationData.BoundingBox.BasePoint.Z;
                        startPoint = getLocal2WorldPoint(startPoint, pointData.Axis, pointData.RefDirection, false);
                        startPoint.X += pointData.X;
                        startPoint.Y += pointData.Y;
                        startPoint.Z += pointData.Z;
                        Point endPoint = new Point();
                        endPoint.X = representationData.BoundingBox.BasePoint.X + representationData.BoundingBox.XDim;
                        endPoint.Y = 0;
                        endPoint.Z = representationData.BoundingBox.BasePoint.Z;
                        endPoint = getLocal2WorldPoint(endPoint, pointData.Axis, pointData.RefDirection, false);
                        endPoint.X += pointData.X;
                        endPoint.Y += pointData.Y;
                        endPoint.Z += pointData.Z;
                        tmpPolys.PointAry[0] = startPoint;
                        tmpPolys.PointAry[1] = endPoint;
                        retData.CordinatesPoly = tmpPolys;
                    }
                    else if(representationData.CordinatesPoly != null)
                    {
                        retData.CordinatesPoly = representationData.CordinatesPoly;
                    }
                    else
                    {
                        // Fallback line from (minX, 0, minZ) to (minX + Width, 0, minZ), rotated
                        // and moved by the placement in the same way as the bounding-box case.
                        PolyPoints tmpPolys = new PolyPoints();
                        tmpPolys.PointAry = new Point[2];
                        Point startPoint = new Point();
                        startPoint.X = tmpwidth2;
                        startPoint.Y = 0;
                        startPoint.Z = tmpdepth2;
                        startPoint = getLocal2WorldPoint(startPoint, pointData.Axis, pointData.RefDirection, false);
                        startPoint.X += pointData.X;
                        startPoint.Y += pointData.Y;
                        startPoint.Z += pointData.Z;
                        Point endPoint = new Point();
                        endPoint.X = retData.Width;
                        endPoint.X += tmpwidth2;
                        endPoint.Y = 0;
                        endPoint.Z = tmpdepth2;
                        endPoint = getLocal2WorldPoint(endPoint, pointData.Axis, pointData.RefDirection, false);
                        endPoint.X += pointData.X;
                        endPoint.Y += pointData.Y;
                        endPoint.Z += pointData.Z;
                        tmpPolys.PointAry[0] = startPoint;
                        tmpPolys.PointAry[1] = endPoint;
                        retData.CordinatesPoly = tmpPolys;
                    }
                    // Converts the lowest profile Z into a height offset by the placement's Z. The
                    // vertical position check below compares it against the 100 thresholds.
                    tmpdepth2 += pointData.Z;
                    retData.SweptSolid = representationData.SweptSolid;

                    // The profile is translated by the opening's own original placement
                    // (tmpPointData), not by the wall-adjusted pointData.
                    for (int i = 0; i < retData.SweptSolid.CordinatesPoly.PointAry.Length; i++)
                    {
                        retData.SweptSolid.CordinatesPoly.PointAry[i].X += tmpPointData.X;
                        retData.SweptSolid.CordinatesPoly.PointAry[i].Y += tmpPointData.Y;
                        retData.SweptSolid.CordinatesPoly.PointAry[i].Z += tmpPointData.Z;
                    }

                    //----- SweptSolid中心座標を求める処理
                    Point cpPoint = new Point();
                    // Profile centroid that skips the last point, assuming a closed ring.
                    int loopEnd = retData.SweptSolid.CordinatesPoly.PointAry.Length - 1;
                    for (int i = 0; i < loopEnd; i++)
                    {
                        cpPoint.X += retData.SweptSolid.CordinatesPoly.PointAry[i].X;
                        cpPoint.Y += retData.SweptSolid.CordinatesPoly.PointAry[i].Y;
                        cpPoint.Z += retData.SweptSolid.CordinatesPoly.PointAry[i].Z;
                    }
                    cpPoint.X /= loopEnd;
                    cpPoint.Y /= loopEnd;
                    cpPoint.Z /= loopEnd;
                    retData.SweptSolid.CenterPoint = cpPoint;

                    //----- 中心座標を求める処理
                    cpPoint = new Point();
                    // Uses every point, so for the two-point line this is its midpoint.
                    loopEnd = retData.CordinatesPoly.PointAry.Length;
                    for (int i = 0; i < loopEnd; i++)
                    {
                        cpPoint.X += retData.CordinatesPoly.PointAry[i].X;
                        cpPoint.Y += retData.CordinatesPoly.PointAry[i].Y;
                        cpPoint.Z += retData.CordinatesPoly.PointAry[i].Z;
                    }
                    cpPoint.X /= retData.CordinatesPoly.PointAry.Length;
                    cpPoint.Y /= retData.CordinatesPoly.PointAry.Length;
                    cpPoint.Z /= retData.CordinatesPoly.PointAry.Length;
                    retData.CenterPoint = cpPoint;

                    // Thickness is taken from the host wall rather than from the opening's
                    // extrusion depth.
                    retData.Thick = wallData.Thick;
                    retData.OpeningPosition = 0;
                    int pointdirX = 0;
                    int pointdirY = 0;
                    // Plan (X, Y) distances from the wall's first point to the opening line's
                    // start, and from the wall's second point to its end. Both polygons need at
                    // least two points, or the index throws into the catch.
                    double fOpeningInnerToThickLeftLength = CADCalc.MtDist(wallData.CordinatesPoly.PointAry[0].X, wallData.CordinatesPoly.PointAry[0].Y,
                        retData.CordinatesPoly.PointAry[0].X, retData.CordinatesPoly.PointAry[0].Y);
                    double fOpeningInnerToThickRightLength = CADCalc.MtDist(wallData.CordinatesPoly.PointAry[1].X, wallData.CordinatesPoly.PointAry[1].Y,
                        retData.CordinatesPoly.PointAry[1].X, retData.CordinatesPoly.PointAry[1].Y);
                    // pointdirX is 1 when only the start end is within 100, 3 when only the far
                    // end is, and 2 when both or neither are.
                    if (fOpeningInnerToThickLeftLength < 100 && fOpeningInnerToThickRightLength < 100)
                    {
                        pointdirX = 2;
                    }
                    else if (fOpeningInnerToThickLeftLength < 100)
                    {
                        pointdirX = 1;
                    }
                    else if (fOpeningInnerToThickRightLength < 100)
                    {
                        pointdirX = 3;
                    }
                    else
                    {
                        pointdirX = 2;
                    }
                    // pointdirY is 1 when the opening starts within 100 of the bottom, 3 when its
                    // top is within 100 of wall Height, and 2 when both or neither apply. Example:
                    // wall 3000, sill 0 and height 2000 leave a 1000 gap at the top, so pointdirY
                    // is 1.
                    if (tmpdepth2 < 100 && Math.Abs(wallData.Height - (tmpdepth2 + retData.Height)) < 100)
                    {
                        pointdirY = 2;
                    }
                    else if (tmpdepth2 < 100)
                    {
                        pointdirY = 1;
                    }
                    else if (Math.Abs(wallData.Height - (tmpdepth2 + retData.Height)) < 100)
                    {
                        pointdirY = 3;
                    }
                    else
                    {
                        pointdirY = 2;
                    }
                    // Combines the two into one code: pointdirY picks the row (1 gives 7–9, 2
                    // gives 4–6, 3 gives 1–3) and pointdirX the column within it. A bottom opening
                    // at the start end gives 7, and one touching neither edge gives 5.
                    switch (pointdirX)
                    {
                        case 1:
                            switch (pointdirY)
                            {
                                case 1:
                                    retData.OpeningPosition = 7;
                                    break;
                                case 2:
                                    retData.OpeningPosition = 4;
                                    break;
                                default:
                                    retData.OpeningPosition = 1;
                                    break;
                            }
                            break;

                        case 2:
                            switch (pointdirY)
                            {
                                case 1:
                                    retData.OpeningPosition = 8;
                                    break;
                                case 2:
                                    retData.OpeningPosition = 5;
                                    break;
                                default:
                                    retData.OpeningPosition = 2;
                                    break;
                            }
                            break;

                        default:
                            switch (pointdirY)
                            {
                                case 1:
                                    retData.OpeningPosition = 9;
                                    break;
                                case 2:
                                    retData.OpeningPosition = 6;
                                    break;
                                default:
                                    retData.OpeningPosition = 3;
                                    break;
                            }
                            break;
                    }

                    // As for slabs, the numeric part of the wall's ID indexes
                    // _building.ObjectFloorLineAry, and out-of-range values leave BaseElevation
                    // unset.
                    var wallFloorId = int.Parse(wallData.ID.Substring(1));
                    if (wallFloorId >= 0 && wallFloorId < _building.ObjectFloorLineAry.Length)
                    {
                        retData.BaseElevation = _building.ObjectFloorLineAry[wallFloorId];
                    }

                    // Attaches properties and quantities; the returned Opening replaces retData.
                    retData = propertyIniFile.GetPropertyAryOpening(retData, openingData.PropertyIdAry, openingData.ElementQuantityIdAry, ifcDataAry, ifcDataAryIndex);
                }
            }
            catch (Exception e)
            {
                // Failures, including the index errors noted above, are logged and the partly
                // filled opening is returned.
                Console.WriteLine(e.Message);
            }
            return retData;
        }
    }
}

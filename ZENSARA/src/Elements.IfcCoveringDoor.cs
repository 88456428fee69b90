/*
 * Converts parsed IFC entities into the program's covering, curtain-wall and door objects. Each
 * method finds its entity by passing an entity id through ifcDataAryIndex into ifcDataAry, copies
 * identity fields, resolves the placement with getIfcUseDataPoint and, for coverings and doors,
 * the geometry with getIfcUseData, then lets propertyIniFile add properties. Coverings and curtain
 * walls also get their material layer sets. The door method also reads its host wall through
 * getIfcWallData and the passed wallData, uses the _cadBuilder and _building fields, and derives a
 * 1–9 position code. Exceptions are caught and printed: coverings and curtain walls come back
 * partly filled, doors come back null.
 */
using AxCADBuilderLib;
using System;
using System.Collections;
using System.Linq;

namespace ZENSARA
{
    /// <summary>
    /// 各種要素クラス
    /// </summary>
    /// <remarks>Ifc BIM変換の各種要素クラス</remarks>
    public partial class Elements
    {
        /// <summary>
        /// Byte->要素Data(IfcCovering)
        /// </summary>
        /// <param name="id">UID</param>
        /// <param name="ifcDataAry">IFC地木魚s配列</param>
        /// <param name="ifcDataAryIndex">IFC地木魚s配列 添字</param>
        /// <param name="propertyIniFile">プロパティ定義クラス</param>
        /// <returns>天井クラス</returns>
        private Covering getIfcCoveringData(int id, ArrayList ifcDataAry, int[] ifcDataAryIndex, PropertyIni propertyIniFile)
        {
            // The object is created before the try block, so an exception still returns this
            // partly filled Covering rather than null.
            Covering covering = new Covering();
            try
            {
                // ifcDataAryIndex maps an entity id to a slot in ifcDataAry. An empty slot returns
                // the default Covering, and an id outside the index array throws into the catch
                // below.
                if (ifcDataAry[ifcDataAryIndex[id]] != null)
                {
                    // The cast expects an IfcCovering in that slot; any other entity type throws
                    // InvalidCastException, which the catch below handles.
                    IfcCovering ifcCovering = (IfcCovering)ifcDataAry[ifcDataAryIndex[id]];

                    // IDs take the form "#" plus GlobalId; getIfcDoorData relies on this form when
                    // it strips the first character of a wall ID with Substring(1) and parses the
                    // rest as an entity id.
                    covering.ID = "#" + ifcCovering.GlobalId;
                    covering.IfcTypeName = "IfcCovering";

                    covering.Name = ifcCovering.Name;
                    // A missing name becomes an empty string, so Name is never null once this
                    // branch has run.
                    if (covering.Name == null)
                    {
                        covering.Name = "";
                    }
                    covering.PredefinedType = ifcCovering.PredefinedType;
                    covering.ObjectType = ifcCovering.ObjectType;

                    //●ObjectPlacement
                    PointDir IfcUseDataPoint = new PointDir();
                    // The placement is resolved first because every getIfcUseData call below takes
                    // it as an argument, and the face and polygon transforms later use its axes
                    // and origin.
                    IfcUseDataPoint = getIfcUseDataPoint(ifcCovering.ObjectPlacementID, ifcDataAry, ifcDataAryIndex, IfcUseDataPoint);

                    //●Representation
                    IfcUseData ifcUseData = new IfcUseData();
                    // The first argument is 1 for Cladding, SkirtingBoard and Molding, and 0 for
                    // Flooring, Ceiling and any other value. A null ObjectType also falls to the
                    // default case and gets 0.
                    switch (covering.ObjectType)
                    {
                        case "Flooring":                // '床
                            ifcUseData = getIfcUseData(0, ifcCovering.RepresentationID, ifcDataAry, ifcDataAryIndex, IfcUseDataPoint, ifcUseData);
                            break;
                        case "Cladding":                // '壁
                            ifcUseData = getIfcUseData(1, ifcCovering.RepresentationID, ifcDataAry, ifcDataAryIndex, IfcUseDataPoint, ifcUseData);
                            break;
                        case "Ceiling":                 // '天井
                            ifcUseData = getIfcUseData(0, ifcCovering.RepresentationID, ifcDataAry, ifcDataAryIndex, IfcUseDataPoint, ifcUseData);
                            break;
                        case "SkirtingBoard":           // '巾木
                            ifcUseData = getIfcUseData(1, ifcCovering.RepresentationID, ifcDataAry, ifcDataAryIndex, IfcUseDataPoint, ifcUseData);
                            break;
                        case "Molding":                 // '額縁
                            ifcUseData = getIfcUseData(1, ifcCovering.RepresentationID, ifcDataAry, ifcDataAryIndex, IfcUseDataPoint, ifcUseData);
                            break;
                        default:
                            ifcUseData = getIfcUseData(0, ifcCovering.RepresentationID, ifcDataAry, ifcDataAryIndex, IfcUseDataPoint, ifcUseData);
                            break;
                    }
                    // 0.0 for both heights also marks "not computed"; the check before SweptSolid
                    // is stored falls back to the outline's Z when both are still 0.0.
                    covering.BtmFaceLower = 0.0;
                    covering.BtmFaceUpper = 0.0;
                    // The block runs only when at least one face exists and the first face has at
                    // least one point, so the seed reads of PolyPointsAry[0].PointAry[0] below
                    // cannot go out of range.
                    if (ifcUseData.SweptSolid != null && ifcUseData.SweptSolid.CordinatesFaces != null && ifcUseData.SweptSolid.CordinatesFaces.PolyPointsAry.Count() > 0 && ifcUseData.SweptSolid.CordinatesFaces.PolyPointsAry[0].PointAry.Length > 0)
                    {
                        Faces wSolidFaces = new Faces();
                        // The copy gives a separate Faces container whose slots the loop
                        // overwrites. Each new polygon is built from the matching face of
                        // ifcUseData, not from the copy.
                        wSolidFaces = (Faces)DeepCopyUtils.DeepCopy(ifcUseData.SweptSolid.CordinatesFaces);

                        for (int i = 0; i < wSolidFaces.PolyPointsAry.Count(); i++)
                        {
                            // Each face is first rotated into the placement's axes and then moved
                            // by the placement origin. Rotation has to come before translation,
                            // because it is relative to the local origin.
                            wSolidFaces.PolyPointsAry[i] = getLocal2WorldPoly(ifcUseData.SweptSolid.CordinatesFaces.PolyPointsAry[i], IfcUseDataPoint.Axis, IfcUseDataPoint.RefDirection, false);

                            for (int j = 0; j < wSolidFaces.PolyPointsAry[i].PointAry.Length; j++)
                            {
                                wSolidFaces.PolyPointsAry[i].PointAry[j].X += IfcUseDataPoint.X;
                                wSolidFaces.PolyPointsAry[i].PointAry[j].Y += IfcUseDataPoint.Y;
                                wSolidFaces.PolyPointsAry[i].PointAry[j].Z += IfcUseDataPoint.Z;
                            }
                        }

                        // The first point seeds the minimum, the maximum and the reference column,
                        // so the scans below start from a real coordinate and not from 0.
                        double refX = 0.0;
                        double refY = 0.0;
                        double btm = 0.0;
                        double top = 0.0;
                        refX = wSolidFaces.PolyPointsAry[0].PointAry[0].X;
                        refY = wSolidFaces.PolyPointsAry[0].PointAry[0].Y;
                        btm = wSolidFaces.PolyPointsAry[0].PointAry[0].Z;
                        top = wSolidFaces.PolyPointsAry[0].PointAry[0].Z;
                        for (int i = 0; i < wSolidFaces.PolyPointsAry.Count(); i++)
                        {
                            for (int j = 0; j < wSolidFaces.PolyPointsAry[i].PointAry.Length; j++)
                            {
                                // btm ends as the lowest Z over all transformed face points.
                                if (btm > wSolidFaces.PolyPointsAry[i].PointAry[j].Z)
                                {
                                    btm = wSolidFaces.PolyPointsAry[i].PointAry[j].Z;
                                }
                                // The comparison is strict, so only the first point reaching the
                                // highest Z sets refX/refY; later points at the same height leave
                                // the reference column where it is.
                                if (top < wSolidFaces.PolyPointsAry[i].PointAry[j].Z)
                                {
                                    refX = wSolidFaces.PolyPointsAry[i].PointAry[j].X;
                                    refY = wSolidFaces.PolyPointsAry[i].PointAry[j].Y;
                                    top = wSolidFaces.PolyPointsAry[i].PointAry[j].Z;
                                }
                            }
                        }
                        // Among points whose X and Y match the reference column, top is lowered to
                        // the smallest Z found there. Because the tolerance is double.Epsilon,
                        // only exactly equal coordinates match. For example, points (0,0,0),
                        // (0,0,10), (5,0,5) and (5,0,15) give btm 0 and reference (5,0) with top
                        // 15, and this pass lowers top to 5.
                        for (int i = 0; i < wSolidFaces.PolyPointsAry.Count(); i++)
                        {
                            for (int j = 0; j < wSolidFaces.PolyPointsAry[i].PointAry.Length; j++)
                            {
                                if (Math.Abs(wSolidFaces.PolyPointsAry[i].PointAry[j].X - refX) < double.Epsilon && Math.Abs(wSolidFaces.PolyPointsAry[i].PointAry[j].Y - refY) < double.Epsilon && top > wSolidFaces.PolyPointsAry[i].PointAry[j].Z)
                                {
                                    top = wSolidFaces.PolyPointsAry[i].PointAry[j].Z;
                                }
                            }
                        }

                        // BtmFaceLower is the overall lowest Z. BtmFaceUpper is the lowest Z under
                        // the highest point, which is 0 and 5 in the example above.
                        covering.BtmFaceLower = btm;
                        covering.BtmFaceUpper = top;
                    }

                    // The swept-solid outline is rotated in place and is not translated. This
                    // rotated-only polygon is what ends up in covering.SweptSolid.
                    if (ifcUseData.SweptSolid != null && ifcUseData.SweptSolid.CordinatesPoly != null)
                    {
                        ifcUseData.SweptSolid.CordinatesPoly = getLocal2WorldPoly(ifcUseData.SweptSolid.CordinatesPoly, IfcUseDataPoint.Axis, IfcUseDataPoint.RefDirection, false);
                    }
                    // A ready-made outline from getIfcUseData is used as it is; no placement
                    // offset is added here.
                    if (ifcUseData.CordinatesPoly != null)
                    {
                        covering.CordinatesPoly = ifcUseData.CordinatesPoly;
                    }
                    else
                    {
                        // The deep copy means the translation below changes only
                        // covering.CordinatesPoly and leaves the rotated-only polygon in
                        // SweptSolid as it was. If SweptSolid or its outline is null here, the
                        // access throws and the catch returns the partial covering.
                        covering.CordinatesPoly = (PolyPoints)DeepCopyUtils.DeepCopy(ifcUseData.SweptSolid.CordinatesPoly);

                        for (int i = 0; i < covering.CordinatesPoly.PointAry.Length; i++)
                        {
                            covering.CordinatesPoly.PointAry[i].X += IfcUseDataPoint.X;
                            covering.CordinatesPoly.PointAry[i].Y += IfcUseDataPoint.Y;
                            covering.CordinatesPoly.PointAry[i].Z += IfcUseDataPoint.Z;
                        }
                    }

                    // When the face pass did not run, or produced exactly 0.0 for both heights,
                    // both heights take the Z of the outline's first point, so a flat covering
                    // gets a single elevation.
                    if ((covering.BtmFaceLower == 0.0) && (covering.BtmFaceUpper == 0.0))
                    {
                        covering.BtmFaceLower = covering.CordinatesPoly.PointAry[0].Z;
                        covering.BtmFaceUpper = covering.CordinatesPoly.PointAry[0].Z;
                    }

                    // The swept solid is stored as a reference, including the rotation applied
                    // above.
                    covering.SweptSolid = ifcUseData.SweptSolid;

                    //●Property
                    covering = propertyIniFile.GetPropertyAryCovering(covering, ifcCovering.PropertyIdAry, ifcDataAry, ifcDataAryIndex);

                    //●MaterialLayerSet
                    foreach (int i in ifcCovering.MaterialLayerSetIdAry)
                    {
                        // Each id goes through the same index lookup as the covering itself, and
                        // empty slots are skipped.
                        if (ifcDataAry[ifcDataAryIndex[i]] != null)
                        {
                            IfcBaseData ifcMaterialLayerSetData = (IfcBaseData)ifcDataAry[ifcDataAryIndex[i]];

                            // Only entries whose Type code is 44 are read as layer sets; the cast
                            // that follows relies on this check, and other entries are ignored.
                            if (ifcMaterialLayerSetData.Type == 44)
                            {
                                MaterialSet materialSet = new MaterialSet();

                                // The set is fetched again through its GlobalId, so GlobalId
                                // serves here as an entity id into ifcDataAryIndex.
                                IfcMaterialLayerSet ifcMaterialLayerSet = (IfcMaterialLayerSet)ifcDataAry[ifcDataAryIndex[ifcMaterialLayerSetData.GlobalId]];
                                materialSet.ID = "#" + ifcMaterialLayerSet.GlobalId;
                                materialSet.IfcTypeName = "IfcMaterialLayerSet";
                                materialSet.Name = ifcMaterialLayerSet.LayerSetName;

                                // Layers are read in the order listed. There is no null check on
                                // layer slots: an empty slot throws, the set being built is lost,
                                // and sets added earlier stay on the covering.
                                foreach (int j in ifcMaterialLayerSet.MaterialLayersIDAry)
                                {
                                    ifcMaterialLayerSetData = (IfcBaseData)ifcDataAry[ifcDataAryIndex[j]];

                                    // Only Type 43 entries are read as layers; any other
                                    // referenced entity is skipped without leaving a placeholder.
                                    if (ifcMaterialLayerSetData.Type == 43)
                                    {
                                        Material material = new Material();

                                        IfcMaterialLayer ifcMaterialLayer = (IfcMaterialLayer)ifcDataAry[ifcDataAryIndex[ifcMaterialLayerSetData.GlobalId]];
                                        // The layer holds only a reference to its material, so the
                                        // material's name comes from a second lookup through
                                        // MaterialID.
                                        IfcMaterial ifcMaterial = (IfcMaterial)ifcDataAry[ifcDataAryIndex[ifcMaterialLayer.MaterialID]];

                                        material.ID = "#" + ifcMaterialLayer.GlobalId;
                                        material.IfcTypeName = "IfcMaterialLayer";
                                        material.Name = ifcMaterial.Name;
                                        // The thickness is copied without unit conversion.
                                        material.Thickness = ifcMaterialLayer.LayerThickness;

                                        materialSet.MaterialAry.Add(material);
                                    }
                                }
                                // The set is added even when none of its entries passed the Type
                                // 43 check, which leaves an empty MaterialAry.
                                covering.MaterialSetAry.Add(materialSet);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the message is printed; the caller still gets the covering with whatever
                // fields were set before the failure.
                System.Console.WriteLine(ex.Message);
            }
            return covering;
        }

        /// <summary>
        /// Byte->要素Data(カーテンウォール)
        /// </summary>
        /// <param name="id">UID</param>
        /// <param name="ifcDataAry">IFC地木魚s配列</param>
        /// <param name="ifcDataAryIndex">IFC地木魚s配列 添字</param>
        /// <param name="propertyIniFile">プロパティ定義クラス</param>
        /// <returns>カーテンウォールクラス</returns>
        private CurtainWall getIfcCurtainWallData(int id, ArrayList ifcDataAry, int[] ifcDataAryIndex, PropertyIni propertyIniFile)
        {
            // This follows the same pattern as getIfcCoveringData and returns a partly filled
            // object on failure, but no geometry is derived.
            CurtainWall curtainWall = new CurtainWall();
            try
            {
                if (ifcDataAry[ifcDataAryIndex[id]] != null)
                {
                    IfcCurtainWall ifcCurtainWall = (IfcCurtainWall)ifcDataAry[ifcDataAryIndex[id]];

                    curtainWall.ID = "#" + ifcCurtainWall.GlobalId;
                    curtainWall.IfcTypeName = "IfcCurtainWall";

                    curtainWall.Name = ifcCurtainWall.Name;
                    if (curtainWall.Name == null)
                    {
                        curtainWall.Name = "";
                    }

                    // Classification is looked up with the entity id itself, not with its slot in
                    // ifcDataAry.
                    curtainWall.Classification = GetClassification(id, ifcDataAry, ifcDataAryIndex);

                    //●ObjectPlacement
                    PointDir IfcUseDataPoint = new PointDir();
                    // The resolved placement is stored unchanged as BasePoint. It is the only
                    // spatial data this method records.
                    IfcUseDataPoint = getIfcUseDataPoint(ifcCurtainWall.ObjectPlacementID, ifcDataAry, ifcDataAryIndex, IfcUseDataPoint);
                    curtainWall.BasePoint = IfcUseDataPoint;

                    //●Property
                    curtainWall = propertyIniFile.GetPropertyAryCurtainWall(curtainWall, ifcCurtainWall.PropertyIdAry, ifcDataAry, ifcDataAryIndex);

                    //●MaterialLayerSet
                    foreach (int i in ifcCurtainWall.MaterialLayerSetIdAry)
                    {
                        // This is the same layer-set walk as for coverings: Type 44 entries become
                        // MaterialSets, their Type 43 layers become Materials in listed order, and
                        // an empty layer slot throws into the catch.
                        if (ifcDataAry[ifcDataAryIndex[i]] != null)
                        {
                            IfcBaseData ifcMaterialLayerSetData = (IfcBaseData)ifcDataAry[ifcDataAryIndex[i]];

                            if (ifcMaterialLayerSetData.Type == 44)
                            {
                                MaterialSet materialSet = new MaterialSet();

                                IfcMaterialLayerSet ifcMaterialLayerSet = (IfcMaterialLayerSet)ifcDataAry[ifcDataAryIndex[ifcMaterialLayerSetData.GlobalId]];
                                materialSet.ID = "#" + ifcMaterialLayerSet.GlobalId;
                                materialSet.IfcTypeName = "IfcMaterialLayerSet";
                                materialSet.Name = ifcMaterialLayerSet.LayerSetName;

                                foreach (int j in ifcMaterialLayerSet.MaterialLayersIDAry)
                                {
                                    ifcMaterialLayerSetData = (IfcBaseData)ifcDataAry[ifcDataAryIndex[j]];

                                    if (ifcMaterialLayerSetData.Type == 43)
                                    {
                                        Material material = new Material();

                                        IfcMaterialLayer ifcMaterialLayer = (IfcMaterialLayer)ifcDataAry[ifcDataAryIndex[ifcMaterialLayerSetData.GlobalId]];
                                        IfcMaterial ifcMaterial = (IfcMaterial)ifcDataAry[ifcDataAryIndex[ifcMaterialLayer.MaterialID]];

                                        material.ID = "#" + ifcMaterialLayer.GlobalId;
                                        material.IfcTypeName = "IfcMaterialLayer";
                                        material.Name = ifcMaterial.Name;
                                        material.Thickness = ifcMaterialLayer.LayerThickness;

                                        materialSet.MaterialAry.Add(material);
                                    }
                                }
                                curtainWall.MaterialSetAry.Add(materialSet);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure is printed and the partly filled curtain wall is still returned.
                System.Console.WriteLine(ex.Message);
            }
            return curtainWall;
        }

        /// <summary>
        /// Byte->要素Data(開口部)
        /// </summary>
        /// <param name="openingID">UID(開口部)</param>
        /// <param name="doorID">UID(ドア)</param>
        /// <param name="ifcDataAry">IFC地木魚s配列</param>
        /// <param name="ifcDataAryIndex">IFC地木魚s配列 添字</param>
        /// <param name="propertyIniFile">プロパティ定義クラス</param>
        /// <param name="wallBasePoint">壁の基準点</param>
        /// <param name="wallData">壁クラス</param>
        /// <returns>ドアクラス</returns>
        private Door getIfcDoorData(int openingID, int doorID, ArrayList ifcDataAry, int[] ifcDataAryIndex, PropertyIni propertyIniFile,
            PointDir wallBasePoint, Wall wallData)
        {
            // Unlike the other two methods, this one returns null when an exception occurs (see
            // the catch), so callers must allow for a null Door.
            Door door = new Door();
            try
            {
                // Both the opening and the door must be present. If either slot is empty, a
                // default Door comes back, not null.
                if (ifcDataAry[ifcDataAryIndex[openingID]] != null && ifcDataAry[ifcDataAryIndex[doorID]] != null)
                {
                    IfcOpeningElement ifcOpeningElement = (IfcOpeningElement)ifcDataAry[ifcDataAryIndex[openingID]];
                    IfcDoor ifcDoor = (IfcDoor)ifcDataAry[ifcDataAryIndex[doorID]];

                    // The returned Door is identified by the opening's GlobalId, while its name,
                    // classification, style and type are taken from the door entity.
                    door.ID = "#" + ifcOpeningElement.GlobalId;

                    door.IfcTypeName = "IfcOpeningElement";
                    door.Name = ifcDoor.Name;
                    if (door.Name == null)
                    {
                        door.Name = "";
                    }

                    //'分類情報
                    door.Classification = GetClassification(doorID, ifcDataAry, ifcDataAryIndex);
                    //'型式名
                    door.StyleName = GetStyleName(doorID, ifcDataAry, ifcDataAryIndex);

                    //'入力したドア種別
                    door.ObjectType = ifcDoor.ObjectType;

                    //Wallの情報取得
                    Elements.IfcUseWall wIfcUseWall = getIfcWallData(int.Parse(wallData.ID.Substring(1)), ifcDataAry, ifcDataAryIndex, propertyIniFile);
                    // wallData.ID has the form "#" plus a number; Substring(1) removes the "#" and
                    // int.Parse reads the entity id, so a non-numeric ID throws and the method
                    // returns null. The wall's own RefDirection replaces the one in wallBasePoint
                    // before the correction below uses it.
                    wallBasePoint.RefDirection = wIfcUseWall.PointDir.RefDirection;

                    //●ObjectPlacement
                    PointDir wIfcUseDataPoint = new PointDir();
                    // This is the opening's placement. The deep copy taken next keeps it untouched
                    // for the final translation of the swept solid.
                    wIfcUseDataPoint = getIfcUseDataPoint(ifcOpeningElement.ObjectPlacementID, ifcDataAry, ifcDataAryIndex, wIfcUseDataPoint);
                    // The copy is used when the swept-solid polygon is translated. It is not
                    // affected by the Y reset or the wall offset applied to wIfcUseDataPoint
                    // below.
                    PointDir wIfcUseDataPointInit = (PointDir)DeepCopyUtils.DeepCopy(wIfcUseDataPoint);

                    // The Y component is dropped. After this, the point's Y comes only from
                    // wallBasePoint.Y when the branch below runs, and stays 0.0 otherwise.
                    wIfcUseDataPoint.Y = 0.0;

                    // The wall correction applies only when the opening's placement is not the
                    // wall's base placement itself, compared by ID.
                    if (wIfcUseDataPoint.ID != wallBasePoint.ID)
                    {
                        //'壁Axisでの変位を補正する
                        //'壁RefDirectionの補正
                        Point wIfcUseDataPointLocal = wIfcUseDataPoint;
                        wIfcUseDataPointLocal = getLocal2WorldPoint(wIfcUseDataPointLocal, wallBasePoint.Axis, wallBasePoint.RefDirection, false);
                        // The wall origin is added and the wall's axes are adopted, so the
                        // opening's geometry below is built in the wall's orientation.
                        wIfcUseDataPoint.X += wallBasePoint.X;
                        wIfcUseDataPoint.Y += wallBasePoint.Y;
                        wIfcUseDataPoint.Z += wallBasePoint.Z;
                        wIfcUseDataPoint.Axis = wallBasePoint.Axis;
                        wIfcUseDataPoint.RefDirection = wallBasePoint.RefDirection;

                        //' RefDirection1
                        PointDir wIfcUseDataPoint1 = new PointDir();
                        // Fresh placements for the door and the opening are read again, free of
                        // the changes made to wIfcUseDataPoint above.
                        wIfcUseDataPoint1 = getIfcUseDataPoint(ifcDoor.ObjectPlacementID, ifcDataAry, ifcDataAryIndex, wIfcUseDataPoint1);
                        PointDir wIfcUseDataPoint2 = new PointDir();
                        wIfcUseDataPoint2 = getIfcUseDataPoint(ifcOpeningElement.ObjectPlacementID, ifcDataAry, ifcDataAryIndex, wIfcUseDataPoint2);

                        double DQ2 = 0.0;
                        double DQ1 = 0.0;
                        double DQ3 = 0.0;
                        // The angles are in degrees, as the PI/180 conversion and the 180 and 360
                        // comparisons below show: DQ2 for the wall, DQ1 for the opening, DQ3 for
                        // the door.
                        DQ2 = _cadBuilder.GetVectAngle(wallBasePoint.RefDirection.DirX, wallBasePoint.RefDirection.DirY);
                        DQ1 = _cadBuilder.GetVectAngle(wIfcUseDataPoint2.RefDirection.DirX, wIfcUseDataPoint2.RefDirection.DirY);
                        DQ3 = _cadBuilder.GetVectAngle(wIfcUseDataPoint1.RefDirection.DirX, wIfcUseDataPoint1.RefDirection.DirY);

                        // The direction is rewritten only when the wall and opening angles are
                        // both positive and differ by 180 degrees within 1. For example, wall 270,
                        // opening 90 and door 90 give newQ = 270 − 90 + 90 = 270, so RefDirection
                        // becomes (0, −1).
                        if ((DQ2 > 0.0) && (DQ1 > 0.0) && Math.Abs(Math.Abs(DQ2 - DQ1) - 180.0) < 1.0)
                        {
                            double newQ = 0.0;
                            newQ = DQ2 - DQ1 + DQ3;
                            // The angle is brought back into 0–360 with a single wrap in each
                            // direction, which covers the range DQ2 − DQ1 + DQ3 can reach from
                            // angles inside 0–360.
                            if (newQ < 0.0)
                            {
                                newQ += 360.0;
                            }
                            if (newQ > 360.0)
                            {
                                newQ -= 360.0;
                            }
                            // The adjusted angle is turned back into a unit direction vector.
                            wIfcUseDataPoint.RefDirection.DirX = Math.Cos(newQ * Math.PI / 180.0);
                            wIfcUseDataPoint.RefDirection.DirY = Math.Sin(newQ * Math.PI / 180.0);
                        }
                    }

                    Elements.IfcUseData ifcUseData = new IfcUseData();
                    // The opening's geometry is resolved with mode 3 in the wall-corrected
                    // placement.
                    ifcUseData = getIfcUseData(3, ifcOpeningElement.RepresentationID, ifcDataAry, ifcDataAryIndex, wIfcUseDataPoint, ifcUseData);

                    door.OverallHeight = ifcDoor.OverallHeight;
                    door.OverallWidth = ifcDoor.OverallWidth;

                    // Despite the names, wLeft ends as the largest X, wRight as the smallest X,
                    // wBottom as the largest Z and wTop as the smallest Z of the swept-solid
                    // outline.
                    double wLeft = 0.0;
                    double wRight = 0.0;
                    double wBottom = 0.0;
                    double wTop = 0.0;
                    // There is no null check: a missing SweptSolid or outline throws here and the
                    // method returns null.
                    for (int i = 0; i < ifcUseData.SweptSolid.CordinatesPoly.PointAry.Length; i++)
                    {
                        if (i == 0)
                        {
                            wLeft = ifcUseData.SweptSolid.CordinatesPoly.PointAry[i].X;
                            wRight = ifcUseData.SweptSolid.CordinatesPoly.PointAry[i].X;
                            wBottom = ifcUseData.SweptSolid.CordinatesPoly.PointAry[i].Z;
                            wTop = ifcUseData.SweptSolid.CordinatesPoly.PointAry[i].Z;
                        }
                        else
                        {
                            // The first point seeds all four values; each later point can only
                            // widen the range.
                            if (ifcUseData.SweptSolid.CordinatesPoly.PointAry[i].X > wLeft)
                            {
                                wLeft = ifcUseData.SweptSolid.CordinatesPoly.PointAry[i].X;
                            }
                            if (ifcUseData.SweptSolid.CordinatesPoly.PointAry[i].X < wRight)
                            {
                                wRight = ifcUseData.SweptSolid.CordinatesPoly.PointAry[i].X;
                            }
                            if (ifcUseData.SweptSolid.CordinatesPoly.PointAry[i].Z > wBottom)
                            {
                                wBottom = ifcUseData.SweptSolid.CordinatesPoly.PointAry[i].Z;
                            }
                            if (ifcUseData.SweptSolid.CordinatesPoly.PointAry[i].Z < wTop)
                            {
                                wTop = ifcUseData.SweptSolid.CordinatesPoly.PointAry[i].Z;
                            }
                        }
                    }

                    // The size comes from the outline's extent. For X from 0 to 900 and Z from 0
                    // to 2000, this gives Width 900 and Height 2000.
                    door.Width = Math.Abs(wLeft - wRight);
                    door.Height = Math.Abs(wBottom - wTop);
                    // The plan line for the door is taken, in order of preference, from the
                    // bounding box, from a ready-made outline, or built from the swept solid.
                    if (ifcUseData.BoundingBox != null)
                    {
                        PolyPoints boundingPoly = new PolyPoints();
                        boundingPoly.PointAry = new Point[2];

                        Point boundingPoint1 = new Point();
                        boundingPoint1.X = ifcUseData.BoundingBox.BasePoint.X;
                        boundingPoint1.Y = 0;
                        boundingPoint1.Z = ifcUseData.BoundingBox.BasePoint.Z;
                        // Both bounding-box points lie at the box's base Z with Y 0, one at its
                        // base X and one XDim further along X. Each is rotated into the
                        // placement's axes and then moved by the placement origin.
                        boundingPoint1 = getLocal2WorldPoint(boundingPoint1, wIfcUseDataPoint.Axis, wIfcUseDataPoint.RefDirection, false);
                        boundingPoint1.X += wIfcUseDataPoint.X;
                        boundingPoint1.Y += wIfcUseDataPoint.Y;
                        boundingPoint1.Z += wIfcUseDataPoint.Z;

                        Point boundingPoint2 = new Point();
                        boundingPoint2.X = ifcUseData.BoundingBox.BasePoint.X + ifcUseData.BoundingBox.XDim;
                        boundingPoint2.Y = 0;
                        boundingPoint2.Z = ifcUseData.BoundingBox.BasePoint.Z;
                        boundingPoint2 = getLocal2WorldPoint(boundingPoint2, wIfcUseDataPoint.Axis, wIfcUseDataPoint.RefDirection, false);
                        boundingPoint2.X += wIfcUseDataPoint.X;
                        boundingPoint2.Y += wIfcUseDataPoint.Y;
                        boundingPoint2.Z += wIfcUseDataPoint.Z;

                        boundingPoly.PointAry[0] = boundingPoint1;
                        boundingPoly.PointAry[1] = boundingPoint2;
                        door.CordinatesPoly = boundingPoly;
                    }
                    else if (ifcUseData.CordinatesPoly != null)
                    {
                        // A ready-made outline is used as it is, without the placement offset.
                        door.CordinatesPoly = ifcUseData.CordinatesPoly;
                    }
                    else
                    {
                        // The line is built from the swept solid's base point and the extents
                        // found above.
                        PolyPoints boundingPoly = new PolyPoints();
                        boundingPoly.PointAry = new Point[2];

                        Point boundingPoint1 = new Point();
                        boundingPoint1.X = ifcUseData.SweptSolid.BasePoint.X;
                        boundingPoint1.Y = ifcUseData.SweptSolid.BasePoint.Y;
                        boundingPoint1.Z = ifcUseData.SweptSolid.BasePoint.Z;
                        // The rotated base point is not moved by the placement origin; it is added
                        // to the two line ends as an offset.
                        boundingPoint1 = getLocal2WorldPoint(boundingPoint1, wIfcUseDataPoint.Axis, wIfcUseDataPoint.RefDirection, false);

                        Point boundingPoint2 = new Point();
                        // Offsets from the base point to the smallest-X, lowest-Z corner are
                        // rotated, and then the rotated base point and the placement origin are
                        // added.
                        boundingPoint2.X = wRight - ifcUseData.SweptSolid.BasePoint.X;
                        boundingPoint2.Y = -ifcUseData.SweptSolid.BasePoint.Y;
                        boundingPoint2.Z = wTop - ifcUseData.SweptSolid.BasePoint.Z;
                        boundingPoint2 = getLocal2WorldPoint(boundingPoint2, wIfcUseDataPoint.Axis, wIfcUseDataPoint.RefDirection, false);
                        boundingPoint2.X += boundingPoint1.X;
                        boundingPoint2.Y += boundingPoint1.Y;
                        boundingPoint2.Z += boundingPoint1.Z;
                        boundingPoint2.X += wIfcUseDataPoint.X;
                        boundingPoint2.Y += wIfcUseDataPoint.Y;
                        boundingPoint2.Z += wIfcUseDataPoint.Z;

                        Point boundingPoint3 = new Point();
                        boundingPoint3.X = wLeft - ifcUseData.SweptSolid.BasePoint.X;
                        boundingPoint3.Y = -ifcUseData.SweptSolid.BasePoint.Y;
                        boundingPoint3.Z = wTop - ifcUseData.SweptSolid.BasePoint.Z;
                        boundingPoint3 = getLocal2WorldPoint(boundingPoint3, wIfcUseDataPoint.Axis, wIfcUseDataPoint.RefDirection, false);
                        boundingPoint3.X += boundingPoint1.X;
                        boundingPoint3.Y += boundingPoint1.Y;
                        boundingPoint3.Z += boundingPoint1.Z;
                        boundingPoint3.X += wIfcUseDataPoint.X;
                        boundingPoint3.Y += wIfcUseDataPoint.Y;
                        boundingPoint3.Z += wIfcUseDataPoint.Z;

                        // The smallest-X end is stored first, so index 0 of the line corresponds
                        // to wRight.
                        boundingPoly.PointAry[0] = boundingPoint2;
                        boundingPoly.PointAry[1] = boundingPoint3;
                        door.CordinatesPoly = boundingPoly;
                    }

                    // wTop becomes the opening's lowest Z plus the placement's Z. The vertical
                    // position tests below compare this value with 100 and with the wall height.
                    wTop += wIfcUseDataPoint.Z;
                    // door.SweptSolid refers to the same object as ifcUseData.SweptSolid. Its
                    // outline is moved by the unmodified opening placement copied at the start.
                    door.SweptSolid = ifcUseData.SweptSolid;

                    for (int i = 0; i < door.SweptSolid.CordinatesPoly.PointAry.Length; i++)
                    {
                        door.SweptSolid.CordinatesPoly.PointAry[i].X += wIfcUseDataPointInit.X;
                        door.SweptSolid.CordinatesPoly.PointAry[i].Y += wIfcUseDataPointInit.Y;
                        door.SweptSolid.CordinatesPoly.PointAry[i].Z += wIfcUseDataPointInit.Z;
                    }

                    Point centerPoint2 = new Point();
                    // The average skips the last point. For the ring
                    // (0,0),(900,0),(900,2000),(0,2000),(0,0), size2 is 4 and the center is
                    // (450,1000).
                    int size2 = door.SweptSolid.CordinatesPoly.PointAry.Length - 1;
                    for (int i = 0; i < size2; i++)
                    {
                        centerPoint2.X += door.SweptSolid.CordinatesPoly.PointAry[i].X;
                        centerPoint2.Y += door.SweptSolid.CordinatesPoly.PointAry[i].Y;
                        centerPoint2.Z += door.SweptSolid.CordinatesPoly.PointAry[i].Z;
                    }
                    centerPoint2.X /= size2;
                    centerPoint2.Y /= size2;
                    centerPoint2.Z /= size2;

                    door.SweptSolid.CenterPoint = centerPoint2;

                    Point centerPoint = new Point();
                    // All points of the door's plan line are averaged, which gives the midpoint in
                    // the two-point cases built above.
                    for (int i = 0; i < door.CordinatesPoly.PointAry.Length; i++)
                    {
                        centerPoint.X += door.CordinatesPoly.PointAry[i].X;
                        centerPoint.Y += door.CordinatesPoly.PointAry[i].Y;
                        centerPoint.Z += door.CordinatesPoly.PointAry[i].Z;
                    }
                    centerPoint.X /= door.CordinatesPoly.PointAry.Length;
                    centerPoint.Y /= door.CordinatesPoly.PointAry.Length;
                    centerPoint.Z /= door.CordinatesPoly.PointAry.Length;

                    door.CenterPoint = centerPoint;

                    // The door takes the host wall's thickness and none of its own.
                    door.Thick = wallData.Thick;

                    //'ドアの位置
                    door.OpeningPosition = 0;
                    //'X軸位置
                    int wOpeningPositionX = 0;
                    //'Y軸位置
                    int wOpeningPositionY = 0;
                    // Plan distances are measured from the wall's start to the door line's first
                    // point and from the wall's end to its second point. Within 100 at both ends
                    // or at neither end gives 2, only the start gives 1, and only the end gives 3.
                    double wDist1 = CADCalc.MtDist(wallData.CordinatesPoly.PointAry[0].X, wallData.CordinatesPoly.PointAry[0].Y, door.CordinatesPoly.PointAry[0].X, door.CordinatesPoly.PointAry[0].Y);
                    double wDist2 = CADCalc.MtDist(wallData.CordinatesPoly.PointAry[1].X, wallData.CordinatesPoly.PointAry[1].Y, door.CordinatesPoly.PointAry[1].X, door.CordinatesPoly.PointAry[1].Y);
                    if (wDist1 < 100.0 && wDist2 < 100.0)
                    {
                        wOpeningPositionX = 2;
                    }
                    else if (wDist1 < 100.0)
                    {
                        wOpeningPositionX = 1;
                    }
                    else if (wDist2 < 100.0)
                    {
                        wOpeningPositionX = 3;
                    }
                    else
                    {
                        wOpeningPositionX = 2;
                    }

                    // A lowest point above 100 with at least 100 left below the wall top gives 2;
                    // below 100 gives 1; within 100 of the wall top gives 3. For example, wTop
                    // 2000, Height 650 and wall Height 2700 leave a gap of 50, which gives 3. wTop
                    // exactly 100 with a gap of at least 100 falls to the final 2.
                    if (wTop > 100.0 && Math.Abs(wallData.Height - (wTop + door.Height)) >= 100.0)
                    {
                        wOpeningPositionY = 2;
                        //'中
                    }
                    else if (wTop < 100.0)
                    {
                        wOpeningPositionY = 1;
                        //'下
                    }
                    else if (Math.Abs(wallData.Height - (wTop + door.Height)) < 100.0)
                    {
                        wOpeningPositionY = 3;
                        //'上
                    }
                    else
                    {
                        wOpeningPositionY = 2;
                        //'中
                    }

                    // The two codes map to a 3×3 grid numbered 1–9 row by row from the top:
                    // OpeningPosition = (3 − Y) × 3 + X. For example, X 1 and Y 1 give 7, and X 2
                    // and Y 2 give 5.
                    switch (wOpeningPositionX)
                    {
                        case 1:                                 // '左寄せ
                            switch (wOpeningPositionY)
                            {
                                case 1:                         // '床付
                                    door.OpeningPosition = 7;
                                    break;
                                case 2:                         // '中央
                                    door.OpeningPosition = 4;
                                    break;
                                default:                        // '上付
                                    door.OpeningPosition = 1;
                                    break;
                            }
                            break;
                        case 2:                                 // '中央
                            switch (wOpeningPositionY)
                            {
                                case 1:                         // '床付
                                    door.OpeningPosition = 8;
                                    break;
                                case 2:                         // '中央
                                    door.OpeningPosition = 5;
                                    break;
                                default:                        // '上付
                                    door.OpeningPosition = 2;
                                    break;
                            }
                            break;
                        default:                                // '右寄せ
                            switch (wOpeningPositionY)
                            {
                                case 1:                         // '床付
                                    door.OpeningPosition = 9;
                                    break;
                                case 2:                         // '中央
                                    door.OpeningPosition = 6;
                                    break;
                                default:                        // '上付
                                    door.OpeningPosition = 3;
                                    break;
                            }
                            break;
                    }

                    // The wall's parsed entity id indexes _building.ObjectFloorLineAry directly;
                    // an id outside that array leaves BaseElevation at its default.
                    int wWallNo = int.Parse(wallData.ID.Substring(1));
                    if ((wWallNo >= 0) && (wWallNo < _building.ObjectFloorLineAry.Length))
                    {
                        door.BaseElevation = _building.ObjectFloorLineAry[wWallNo];
                    }

                    //●Property
                    door = propertyIniFile.GetPropertyAryDoor(door, ifcDoor.PropertyIdAry, ifcDataAry, ifcDataAryIndex);

                    //●Opening
                    Opening wOpening = door;
                    // The door is passed as an Opening together with its quantity ids. The
                    // returned reference is kept in wOpening, while the code below reads
                    // door.PropertyOpening directly.
                    wOpening = propertyIniFile.GetPropertyAryOpening(wOpening, ifcDoor.PropertyIdAry, ifcDoor.ElementQuantityIdAry, ifcDataAry, ifcDataAryIndex);

                    // Width and height are chosen in order of preference: a numeric opening
                    // property, then the door's overall size if it is above 0.1, then the size
                    // measured from geometry.
                    double wWidth = door.Width;
                    double wHeight = door.Height;
                    bool wCheck1 = false;
                    // Index 1 holds the width text and index 2 the height text. PropertyOpening
                    // needs at least three entries, otherwise the access throws and the method
                    // returns null.
                    if (door.PropertyOpening[1].Value != null && door.PropertyOpening[1].Value != "")
                    {
                        string wWidthStr = door.PropertyOpening[1].Value;

                        if (VBStrings.IsNumeric(wWidthStr))
                        {
                            wCheck1 = true;
                            wWidth = double.Parse(wWidthStr);
                        }
                    }
                    // The overall width is used only when no numeric width property was found;
                    // values of 0.1 or less are treated as absent.
                    if (!wCheck1 && door.OverallWidth > 0.1)
                    {
                        wWidth = door.OverallWidth;
                    }
                    wCheck1 = false;
                    if (door.PropertyOpening[2].Value != null && door.PropertyOpening[2].Value != "")
                    {
                        string wHeightStr = door.PropertyOpening[2].Value;

                        if (VBStrings.IsNumeric(wHeightStr))
                        {
                            wCheck1 = true;
                            wHeight = double.Parse(wHeightStr);
                        }
                    }
                    if (!wCheck1 && door.OverallHeight > 0.1)
                    {
                        wHeight = door.OverallHeight;
                    }
                    // The plan line is rebuilt only when the chosen size differs from the measured
                    // one by more than 0.1. For example, the line (0,0)–(880,0) with width 900 has
                    // center 440 and direction (1,0), so it becomes (−10,0)–(890,0).
                    if (Math.Abs(door.Width - wWidth) > 0.1 || Math.Abs(door.Height - wHeight) > 0.1)
                    {
                        door.Width = wWidth;
                        door.Height = wHeight;
                        double wCenterX = (door.CordinatesPoly.PointAry[0].X + door.CordinatesPoly.PointAry[1].X) / 2.0;
                        double wCenterY = (door.CordinatesPoly.PointAry[0].Y + door.CordinatesPoly.PointAry[1].Y) / 2.0;
                        double wDispX = door.CordinatesPoly.PointAry[1].X - door.CordinatesPoly.PointAry[0].X;
                        double wDispY = door.CordinatesPoly.PointAry[1].Y - door.CordinatesPoly.PointAry[0].Y;
                        double wDistance = CADCalc.MtDist(door.CordinatesPoly.PointAry[0].X, door.CordinatesPoly.PointAry[0].Y, door.CordinatesPoly.PointAry[1].X, door.CordinatesPoly.PointAry[1].Y);
                        // A zero-length line keeps its raw offsets, which are then at most
                        // double.Epsilon, so both ends land on the center.
                        if (wDistance > double.Epsilon)
                        {
                            wDispX /= wDistance;
                            wDispY /= wDistance;
                        }
                        // Only X and Y are rewritten, symmetrically about the midpoint; the ends
                        // keep their Z values.
                        door.CordinatesPoly.PointAry[0].X = wCenterX - (wDispX * wWidth) / 2.0;
                        door.CordinatesPoly.PointAry[0].Y = wCenterY - (wDispY * wWidth) / 2.0;
                        door.CordinatesPoly.PointAry[1].X = wCenterX + (wDispX * wWidth) / 2.0;
                        door.CordinatesPoly.PointAry[1].Y = wCenterY + (wDispY * wWidth) / 2.0;
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                // Any failure discards the partly built door and returns null.
                door = null;
            }
            return door;
        }
    }
}

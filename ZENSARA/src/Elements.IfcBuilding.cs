/*
 * Builds a Building record from parsed IFC entities held in an ArrayList, where each entity id is
 * turned into a list position through ifcDataAryIndex. getIfcBuildingData first takes the
 * building's identity and sorts space boundaries and spatial containment relations into arrays
 * indexed by space id. It then makes three passes over the aggregation relations: the first
 * collects storeys through getIfcBuildingStoreyData, the second builds spaces and appends them to
 * storeys of the same name, and the third links stair flights, stairs, proxies and parts to their
 * parent stairs, curtain walls, columns and beams. The passes must run in this order, because the
 * second pass can only attach spaces to storeys the first pass has already created. Any exception
 * is written to the console, and whatever was filled in so far is returned.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Windows.Forms;

/// <summary>
/// Ifc形状情報から各種部材情報記録機能を定義します
/// </summary>
/// <remarks>
/// 本クラスでは、ＩＦＣ形状情報から各種部材情報を記録する機能を定義しています。
/// </remarks>
namespace ZENSARA
{
    public partial class Elements
    {

        //IFC画面項目設定
        #region 建物情報入力画面記録設定

        /// <summary>
        /// ＩＦＣデータから建物情報を記録します
        /// </summary>
        /// <remarks>
        /// 本メソッドでは、ＩＦＣデータから建物情報を記録します
        /// </remarks>
        /// <returns>建物部材情報</returns>
        private Building getIfcBuildingData(ArrayList ifcDataAry, int[] ifcDataAryIndex, PropertyIni propertyIniFile)
        {
            // The result is returned even when an exception stops the work partway, so the caller
            // may receive a Building with only some members set.
            Building point = new Building();

            try
            {

                IEnumerable<IfcBuilding> ifcBuildingAry = ifcDataAry.OfType<IfcBuilding>();
                IfcBaseData baseData;
                IfcColumn columWindow;

                // When there are several IfcBuilding entities, each one overwrites the previous,
                // so the last one wins. When there are none, ID and Name keep their defaults.
                foreach (IfcBuilding ifcBuilding in ifcBuildingAry)
                {
                    // The ID is "#" followed by the numeric GlobalId, so GlobalId 15 gives "#15".
                    point.ID = "#" + ifcBuilding.GlobalId.ToString();
                    point.IfcTypeName = "IfcBuilding";
                    point.Name = ifcBuilding.Name;
                }

                // maxID becomes the largest space id and sizes the two lookup arrays below, so
                // that a space id can be used directly as an array index.
                int maxID = 0;
                IEnumerable<IfcSpace> ifcSpaceAry = ifcDataAry.OfType<IfcSpace>();
                foreach (IfcSpace ifcSpace in ifcSpaceAry)
                {
                    if (ifcSpace.GlobalId > maxID)
                    {
                        maxID = ifcSpace.GlobalId;
                    }
                }

                // Each slot holds the boundary relations of the space whose id equals the slot
                // index. For example, spaces with ids 7 and 12 give 13 slots (0 to 12), and most
                // of them stay empty lists.
                List<IfcRelSpaceBoundary>[] SpaceBoundaryDic = new List<IfcRelSpaceBoundary>[maxID + 1];
                for (int i = 0; i < SpaceBoundaryDic.Length; i++)
                {
                    SpaceBoundaryDic[i] = new List<IfcRelSpaceBoundary>();
                }
                IEnumerable<IfcRelSpaceBoundary> ifcRelSpaceBaoundaryAry = ifcDataAry.OfType<IfcRelSpaceBoundary>();
                foreach (IfcRelSpaceBoundary rel_spcBoundary in ifcRelSpaceBaoundaryAry)
                {
                    // RelatingSpaceID is used directly as the index, so boundaries are grouped by
                    // the space they bound, in the order they appear in ifcDataAry.
                    SpaceBoundaryDic[rel_spcBoundary.RelatingSpaceID].Add(rel_spcBoundary);
                }

                // This array is also sized by maxID and keyed by the relating structure's id. Only
                // relations whose relating structure is an IfcSpace are kept, so it maps spaces to
                // the relations that contain elements in them.
                List<IfcRelContainedInSpatialStructure>[] storeyDic = new List<IfcRelContainedInSpatialStructure>[maxID + 1];
                for (int i = 0; i < storeyDic.Length; i++)
                {
                    storeyDic[i] = new List<IfcRelContainedInSpatialStructure>();
                }
                IEnumerable<IfcRelContainedInSpatialStructure> ifcRelspcContainedInStrAry = ifcDataAry.OfType<IfcRelContainedInSpatialStructure>();
                foreach (IfcRelContainedInSpatialStructure rel_spcStr in ifcRelspcContainedInStrAry)
                {
                    // Ids whose position in ifcDataAry holds null are skipped, so the Type check
                    // below never reads a missing entity.
                    if (ifcDataAry[ifcDataAryIndex[rel_spcStr.RelatingStructureID]] != null)
                    {
                        baseData = ((IfcBaseData)ifcDataAry[ifcDataAryIndex[rel_spcStr.RelatingStructureID]]);
                        if (baseData.Type == (int)IfcType.IfcSpace)
                        {
                            storeyDic[rel_spcStr.RelatingStructureID].Add(rel_spcStr);
                        }
                    }
                }

                // The storey list is shared by all building relations in pass 0 and is read in
                // pass 1 to find storeys by name.
                List<BuildingStorey> buildingStoreyArl = new List<BuildingStorey>();
                // spaceArl stays null until pass 1 meets its first relation whose parent is a
                // storey. After that it is recreated for each such relation.
                List<Space> spaceArl = null;
                IfcCurtainWall curtainWall;
                IfcBuildingElementPart buildingElementPart;
                Space space;
                PointDir pointDir;
                IfcUseData wallStorey;
                IfcUseData wallSpace;
                Point wallPoint1;
                Point wallPoint2;
                Point columnPoint1;
                Point columnPoint2;
                Point elementPoint1;
                Point elementPoint2;

                // These measurement locals are reused for every part and filled through ref
                // arguments by GetFigLineFromPoly and GetFigLineFromFaces.
                double beamLentgh;
                double beamWidth;
                double beamHeight;
                double columnLentgh;
                double columnWidth;
                double columnHeight;
                double elementLentgh;
                double elementWidth;
                double elementHeight;

                IfcBaseData objBaseData;

                IEnumerable<IfcRelAggregates> ifcRelAggregatesAry;

                IfcStair ifcStair;

                // Pass 0 handles building-to-storey relations, pass 1 handles storey-to-space
                // relations, and pass 2 handles the breakdown of elements into parts.
                for (int countRel = 0; countRel < 3; countRel++)
                {
                    // The same aggregation relations are queried again in each pass. Each pass
                    // only acts on the parent and child types that belong to it.
                    ifcRelAggregatesAry = ifcDataAry.OfType<IfcRelAggregates>();
                    foreach (IfcRelAggregates ifcRelAgregates in ifcRelAggregatesAry)
                    {
                        // A relation whose parent id maps to a null entity is skipped in all three
                        // passes.
                        if (ifcDataAry[ifcDataAryIndex[ifcRelAgregates.RelatingObjectID]] != null)
                        {
                            objBaseData = ((IfcBaseData)ifcDataAry[ifcDataAryIndex[ifcRelAgregates.RelatingObjectID]]);
                            if (countRel == 0)
                            {
                                if (objBaseData.Type == (int)IfcType.IfcBuilding)
                                {
                                    //建物から階への関連が複数あれば、階を足していく(後の関連で一覧を作り直さない)
                                    buildingStoreyArl = buildingStoreyArl ?? new List<BuildingStorey>();
                                }
                            }
                            else if (countRel == 1)
                            {
                                if (objBaseData.Type == (int)IfcType.IfcBuildingStorey)
                                {
                                    // A fresh list for each storey relation means that spaces from
                                    // one relation are never added again under another relation.
                                    spaceArl = new List<Space>();
                                }
                            }
                            // The running maxima elementWidth and elementLentgh are reset for each
                            // relation, so the "largest part" comparison below only looks at parts
                            // of the same parent object.
                            beamLentgh = 0.0;
                            columnLentgh = 0.0;
                            columnWidth = 0.0;
                            columnHeight = 0.0;
                            elementLentgh = 0.0;
                            elementWidth = 0.0;
                            elementHeight = 0.0;
                            // Each child id is turned into an entity through the index. Null
                            // entities are ignored.
                            foreach (int numID in ifcRelAgregates.RelatedObjectIDAry)
                            {
                                if (ifcDataAry[ifcDataAryIndex[numID]] != null)
                                {
                                    baseData = ((IfcBaseData)ifcDataAry[ifcDataAryIndex[numID]]);
                                    if (countRel == 0)
                                    {
                                        if ((IfcType)baseData.Type == IfcType.IfcBuildingStorey)
                                        {
                                            IfcBuildingStorey ifcBuildingStorey = ((IfcBuildingStorey)ifcDataAry[ifcDataAryIndex[numID]]);
                                            // Storeys are added in the order their relations and
                                            // child ids appear. The storey record is built from
                                            // the child id numID.
                                            buildingStoreyArl.Add(getIfcBuildingStoreyData(numID, ifcDataAry, ifcDataAryIndex));
                                        }
                                    }
                                    else if (countRel == 1)
                                    {
                                        if (baseData.Type == (int)IfcType.IfcSpace)
                                        {
                                            // getIfcSpaceData receives both per-space arrays and
                                            // the settings for spaces that should not be read. A
                                            // null result means the space is left out.
                                            space = getIfcSpaceData(
                                                numID,
                                                ifcDataAry,
                                                ifcDataAryIndex,
                                                propertyIniFile,
                                                SpaceBoundaryDic,
                                                storeyDic,
                                                _readIfcDataSetting.UnReadSpaceStr.ToArray(),
                                                _readIfcDataSetting.UnReadSpaceCheck.ToArray(),
                                                _readIfcDataSetting.UnReadBlankSpaceCheck);
                                            if (space != null)
                                            {
                                                spaceArl.Add(space);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // In pass 2 the child's type picks the handling. In each
                                        // case the parent is checked before anything is changed.
                                        objBaseData = null;
                                        switch ((IfcType)baseData.Type)
                                        {
                                            // Here continue moves on to the next child id. If a
                                            // stair has several flights, each one overwrites
                                            // StairFlightId, so the last flight is kept.
                                            case IfcType.IfcStairFlight:

                                                objBaseData = ((IfcBaseData)ifcDataAry[ifcDataAryIndex[ifcRelAgregates.RelatingObjectID]]);
                                                if (objBaseData.Type != (int)IfcType.IfcStair) continue;
                                                ifcStair = ((IfcStair)ifcDataAry[ifcDataAryIndex[ifcRelAgregates.RelatingObjectID]]);
                                                ifcStair.StairFlightId = baseData.GlobalId;
                                                continue;

                                            // A stair nested inside another stair stores its id on
                                            // the parent. As with flights, the last one wins.
                                            case IfcType.IfcStair:

                                                objBaseData = ((IfcBaseData)ifcDataAry[ifcDataAryIndex[ifcRelAgregates.RelatingObjectID]]);
                                                if (objBaseData.Type != (int)IfcType.IfcStair) continue;
                                                ifcStair = ((IfcStair)ifcDataAry[ifcDataAryIndex[ifcRelAgregates.RelatingObjectID]]);
                                                ifcStair.StairId = baseData.GlobalId;
                                                continue;

                                            // Proxies under a curtain wall are added to its list,
                                            // so every proxy child of that wall is kept.
                                            case IfcType.IfcBuildingElementProxy:

                                                objBaseData = ((IfcBaseData)ifcDataAry[ifcDataAryIndex[ifcRelAgregates.RelatingObjectID]]);
                                                if (objBaseData.Type != (int)IfcType.IfcCurtainWall) continue;
                                                curtainWall = ((IfcCurtainWall)ifcDataAry[ifcDataAryIndex[ifcRelAgregates.RelatingObjectID]]);
                                                curtainWall.BuildingElementProxyIdAry.Add(baseData.GlobalId);
                                                continue;

                                            // For parts of a column or beam, the part with the
                                            // largest measured size replaces the parent's
                                            // RepresentationID. Parts under any other parent type
                                            // are ignored.
                                            case IfcType.IfcBuildingElementPart:

                                                objBaseData = ((IfcBaseData)ifcDataAry[ifcDataAryIndex[ifcRelAgregates.RelatingObjectID]]);
                                                // The part is looked up through its own GlobalId,
                                                // not through numID.
                                                buildingElementPart = ((IfcBuildingElementPart)ifcDataAry[ifcDataAryIndex[baseData.GlobalId]]);

                                                if (objBaseData.Type == (int)IfcType.IfcColumn)
                                                {
                                                    // break leaves the switch only, so processing
                                                    // continues with the next child id.
                                                    if (buildingElementPart == null) break;
                                                    columWindow = ((IfcColumn)ifcDataAry[ifcDataAryIndex[ifcRelAgregates.RelatingObjectID]]);
                                                    pointDir = new PointDir();
                                                    // The placement is worked out first and then passed
                                                    // into getIfcUseData, which uses it to produce the
                                                    // geometry measured below. Columns use the first
                                                    // argument 0.
                                                    pointDir = getIfcUseDataPoint(buildingElementPart.ObjectPlacementID, ifcDataAry, ifcDataAryIndex, pointDir);
                                                    wallStorey = new IfcUseData();
                                                    wallStorey = getIfcUseData(0, buildingElementPart.RepresentationID, ifcDataAry, ifcDataAryIndex, pointDir, wallStorey);
                                                    // Polygon point data is used when it is present.
                                                    // Face data is only used when no polygon points
                                                    // exist.
                                                    if (wallStorey.SweptSolid != null && wallStorey.SweptSolid.CordinatesPoly != null && wallStorey.SweptSolid.CordinatesPoly.PointAry != null)
                                                    {
                                                        columnPoint1 = new Point();
                                                        columnPoint2 = new Point();
                                                        columnHeight = 0.0;
                                                        columnWidth = 0.0;
                                                        columnLentgh = 0.0;
                                                        GetFigLineFromPoly(wallStorey.SweptSolid.CordinatesPoly.PointAry, ref columnPoint1, ref columnPoint2, ref columnHeight, ref columnWidth, ref columnLentgh);
                                                        // Columns are compared by width. For example, parts
                                                        // with widths 300, 450 and 400 leave the 450 part's
                                                        // representation on the column, because 400 does not
                                                        // exceed 450.
                                                        if (columnWidth > elementWidth)
                                                        {
                                                            columWindow.RepresentationID = buildingElementPart.RepresentationID;
                                                            elementWidth = columnWidth;
                                                        }
                                                    }
                                                    else if (wallStorey.SweptSolid != null && wallStorey.SweptSolid.CordinatesFaces != null)
                                                    {
                                                        elementPoint1 = new Point();
                                                        elementPoint2 = new Point();
                                                        columnHeight = 0.0;
                                                        columnWidth = 0.0;
                                                        columnLentgh = 0.0;
                                                        GetFigLineFromFaces(0, wallStorey.SweptSolid.CordinatesFaces, ref elementPoint1, ref elementPoint2, ref columnHeight, ref columnWidth, ref columnLentgh);
                                                        if (columnWidth > elementWidth)
                                                        {
                                                            columWindow.RepresentationID = buildingElementPart.RepresentationID;
                                                            elementWidth = columnWidth;
                                                        }
                                                    }
                                                }

                                                else if (objBaseData.Type == (int)IfcType.IfcBeam)
                                                {
                                                    if (buildingElementPart == null) break;
                                                    IfcBeam beam = ((IfcBeam)ifcDataAry[ifcDataAryIndex[ifcRelAgregates.RelatingObjectID]]);
                                                    pointDir = new PointDir();
                                                    pointDir = getIfcUseDataPoint(buildingElementPart.ObjectPlacementID, ifcDataAry, ifcDataAryIndex, pointDir);
                                                    wallSpace = new IfcUseData();
                                                    // Beams use the first argument 2 here and in
                                                    // GetFigLineFromFaces below, and they are compared
                                                    // by the height output rather than the width.
                                                    wallSpace = getIfcUseData(2, buildingElementPart.RepresentationID, ifcDataAry, ifcDataAryIndex, pointDir, wallSpace);
                                                    if (wallSpace.SweptSolid != null && wallSpace.SweptSolid.CordinatesPoly != null && wallSpace.SweptSolid.CordinatesPoly.PointAry != null)
                                                    {
                                                        wallPoint1 = new Point();
                                                        wallPoint2 = new Point();
                                                        beamHeight = 0.0;
                                                        beamWidth = 0.0;
                                                        beamLentgh = 0.0;
                                                        GetFigLineFromPoly(wallSpace.SweptSolid.CordinatesPoly.PointAry, ref wallPoint1, ref wallPoint2, ref beamHeight, ref beamWidth, ref beamLentgh);
                                                        // The largest beamHeight so far is kept in
                                                        // elementLentgh, so the part with the greatest
                                                        // height sets the beam's RepresentationID.
                                                        if (beamHeight > elementLentgh)
                                                        {
                                                            beam.RepresentationID = buildingElementPart.RepresentationID;
                                                            elementLentgh = beamHeight;
                                                        }
                                                    }
                                                    else if (wallSpace.SweptSolid != null && wallSpace.SweptSolid.CordinatesFaces != null)
                                                    {
                                                        wallPoint1 = new Point();
                                                        wallPoint2 = new Point();
                                                        beamHeight = 0.0;
                                                        beamWidth = 0.0;
                                                        beamLentgh = 0.0;
                                                        GetFigLineFromFaces(2, wallSpace.SweptSolid.CordinatesFaces, ref wallPoint1, ref wallPoint2, ref beamHeight, ref beamWidth, ref beamLentgh);
                                                        if (beamHeight > elementLentgh)
                                                        {
                                                            beam.RepresentationID = buildingElementPart.RepresentationID;
                                                            elementLentgh = beamHeight;
                                                        }
                                                    }
                                                }
                                                break;

                                        }
                                    }
                                }
                            }
                            // Once all children of a storey relation are processed, the collected
                            // spaces are appended to the matching storey records.
                            if (countRel == 1)
                            {
                                if (ifcDataAry[ifcDataAryIndex[ifcRelAgregates.RelatingObjectID]] != null)
                                {
                                    baseData = ((IfcBaseData)ifcDataAry[ifcDataAryIndex[ifcRelAgregates.RelatingObjectID]]);
                                    if (baseData.Type == (int)IfcType.IfcBuildingStorey)
                                    {
                                        IfcBuildingStorey buildingStorey = ((IfcBuildingStorey)ifcDataAry[ifcDataAryIndex[ifcRelAgregates.RelatingObjectID]]);
                                        // Storeys are matched by name only, so every storey record
                                        // with the same name receives the same spaces.
                                        foreach (BuildingStorey obj in buildingStoreyArl)
                                        {
                                            if (buildingStorey.Name == obj.Name)
                                            {
                                                //同じ階への関連が複数あれば、部屋を足していく(後の関連で配列を置き換えない)
                                                obj.SpaceAry = (obj.SpaceAry ?? new Space[0]).Concat(spaceArl).ToArray();
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // The storey array is stored only at this point, so an exception earlier leaves
                // BuildingStoreyAry unset.
                point.BuildingStoreyAry = buildingStoreyArl.ToArray();
            }
            catch (Exception ex)
            {
                // Only the message is printed. The exception does not propagate to the caller.
                Console.WriteLine(ex.Message);
            }
            return point;
        }

        /// <summary>
        /// ＩＦＣデータから建物階層情報を記録します
        /// </summary>
        /// <remarks>
        /// 本メソッドでは、ＩＦＣデータから建物階情報を記録します
        /// </remarks>
        /// <returns>建物階層部材情報</returns>
        private BuildingStorey getIfcBuildingStoreyData(int id, ArrayList ifcDataAry, int[] ifcDataAryIndex)
        {
            // When the id maps to null, an empty record with default members is returned.
            BuildingStorey point = new BuildingStorey();

            try
            {
                if (ifcDataAry[ifcDataAryIndex[id]] != null)
                {
                    IfcBuildingStorey ifcBuildingStorey = ((IfcBuildingStorey)ifcDataAry[ifcDataAryIndex[id]]);
                    // The ID comes from the requested id rather than from GlobalId, so id 42 gives
                    // "#42".
                    point.ID = "#" + id.ToString();
                    point.IfcTypeName = "IfcBuildingStorey";

                    point.Name = ifcBuildingStorey.Name;
                    // The name "GL" always gives 6, whatever the elevation. Otherwise an elevation
                    // below -0.1 gives 1, so a storey "B1" at -3.0 gets 1, while storeys at -0.05
                    // or 0.0 get 2.
                    if (ifcBuildingStorey.Name == "GL")
                    {
                        point.FloorType = 6;
                    }
                    else if (ifcBuildingStorey.Elevation < -0.1)
                    {
                        point.FloorType = 1;
                    }
                    else
                    {
                        point.FloorType = 2;
                    }
                    // The elevation is copied as it is, whichever FloorType was chosen.
                    point.Elevation = ifcBuildingStorey.Elevation;
                }
            }
            catch (Exception ex)
            {
                // Any failure is only logged, and the record filled so far is returned.
                Console.WriteLine(ex.Message);
            }
            return point;
        }
    }
    #endregion
}

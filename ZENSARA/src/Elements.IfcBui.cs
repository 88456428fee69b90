/*
 * Builds the per-storey building objects of a Building from the parsed IFC entity list. It links
 * storeys to the elements they contain, reads each element through its type-specific getIfc…Data
 * reader, and files the results into the storey's typed arrays and the building-wide ObjectAry.
 * Entity ids index every lookup array, and ifcDataAryIndex maps an id to that entity's position in
 * ifcDataAry. Two prepasses index fill and void relations by id, so that walls, slabs and beams
 * can attach their openings, doors and windows as they are read. A final step marks the highest
 * storey as 屋上 when it holds no spaces, columns or walls.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ZENSARA
{
    public partial class Elements
    {

        /// <summary>
        /// Fills buildingData in place and returns the same instance. It expects BuildingStoreyAry
        /// to be filled already, because storeys are matched by Name. Where a storey has a
        /// SpaceAry, each space.ID must be one leading character followed by the space's entity id.
        /// Every id used as an index, for entities and relations alike, must be below
        /// ifcDataAryIndex.Length, because all per-id arrays here are sized to it.
        /// </summary>
        private Building getIfcBuiData(Building buildingData, ArrayList ifcDataAry, int[] ifcDataAryIndex, PropertyIni propertyIniFile)
        {
            // One try covers the whole read. An exception from any reader or lookup ends the
            // processing of every remaining storey, not just the current element.
            try
            {
                // OfType is deferred, so each later foreach and the First and Where queries below
                // scan ifcDataAry again. Each scan returns the same relation instances, and the
                // identity comparison in the second pass relies on that.
                IEnumerable<IfcRelContainedInSpatialStructure> spacesInStructureAry = ifcDataAry.OfType<IfcRelContainedInSpatialStructure>();

                IEnumerable<IfcRelFillsElement> relFillsElementAry = ifcDataAry.OfType<IfcRelFillsElement>();
                // openingElementAry maps an opening element's id to the GlobalId of the
                // IfcRelFillsElement that fills it. Ids with no such relation keep the default 0.
                // If two fill relations name the same opening, the later one in ifcDataAry
                // overwrites the earlier.
                int[] openingElementAry = new int[ifcDataAryIndex.Length];
                foreach (IfcRelFillsElement relFillsElement in relFillsElementAry)
                {
                    openingElementAry[relFillsElement.RelatedOpeningElementID] = relFillsElement.GlobalId;
                }

                IEnumerable<IfcRelVoidsElement> relVoidsElementAry = ifcDataAry.OfType<IfcRelVoidsElement>();
                // relVoidsElementTempAry holds, for each host element id, an ArrayList of the
                // GlobalIds of the IfcRelVoidsElement relations that cut that host. Entries stay
                // null for hosts with no voids, which is why every reader checks for null before
                // looping.
                ArrayList[] relVoidsElementTempAry = new ArrayList[ifcDataAryIndex.Length];
                foreach (IfcRelVoidsElement relVoidsElement in relVoidsElementAry)
                {
                    if (relVoidsElementTempAry[relVoidsElement.RelatingBuildingElementID] == null)
                    {
                        relVoidsElementTempAry[relVoidsElement.RelatingBuildingElementID] = new ArrayList();
                    }
                    // Several void relations on one host collect in the order they appear in
                    // ifcDataAry, and the openings are read later in that same order.
                    relVoidsElementTempAry[relVoidsElement.RelatingBuildingElementID].Add(relVoidsElement.GlobalId);
                }
                //オブジェクトのIndex登録
                buildingData.ObjectAryIndex = new int[ifcDataAryIndex.Length];
                // -1 marks an id that has no entry in ObjectAry. Each element added later stores
                // ObjectAry.Count - 1, its own position, under its id; for example, the third
                // object added records 2.
                for (int i = 0; i < buildingData.ObjectAryIndex.Length; i++)
                {
                    buildingData.ObjectAryIndex[i] = -1;
                }
                buildingData.ObjectAry = new ArrayList();

                //モデルの座標初期化
                buildingData.ObjectFloorLineAry = new double[ifcDataAryIndex.Length];
                // Elements not contained in a matched storey keep a floor line of 0.
                for (int i = 0; i < buildingData.ObjectFloorLineAry.Length; i++)
                {
                    buildingData.ObjectFloorLineAry[i] = 0D;
                }

                // First pass: every element contained in a storey gets that storey's Elevation as
                // its floor line. A relation counts only when its relating structure is an
                // IfcBuildingStorey whose Name equals a BuildingStorey's Name. The first
                // BuildingStorey with that name is used, so storeys with duplicate names share one
                // target. Relations to other structures, such as spaces, are skipped here.
                foreach (IfcRelContainedInSpatialStructure spacesInStructure in spacesInStructureAry)
                {
                    BuildingStorey buildingStorey = null;
                    // A null entry means the relating structure has no parsed entity, so the
                    // relation is ignored.
                    if (ifcDataAry[ifcDataAryIndex[spacesInStructure.RelatingStructureID]] != null)
                    {
                        IfcBaseData ifcBaseData = (IfcBaseData)ifcDataAry[ifcDataAryIndex[spacesInStructure.RelatingStructureID]];
                        if (ifcBaseData.Type == (int)IfcType.IfcBuildingStorey)
                        {
                            IfcBuildingStorey ifcBuildingStorey = (IfcBuildingStorey)ifcDataAry[ifcDataAryIndex[spacesInStructure.RelatingStructureID]];
                            foreach (BuildingStorey b in buildingData.BuildingStoreyAry)
                            {
                                if (ifcBuildingStorey.Name == b.Name)
                                {
                                    buildingStorey = b;
                                    break;
                                }
                            }
                        }
                    }
                    if (buildingStorey != null)
                    {
                        foreach (int i in spacesInStructure.RelatedElementsIDAry)
                        {
                            // If an element appears under more than one storey, the relation read
                            // last sets its floor line.
                            buildingData.ObjectFloorLineAry[i] = buildingStorey.Elevation;
                        }
                    }
                }
                // Spaces also get their storey's Elevation, keyed by the id parsed from space.ID
                // after its first character. For example, an ID made of one leading character
                // followed by 125 writes index 125. A non-numeric remainder throws
                // FormatException, which ends the whole read.
                foreach (BuildingStorey buildingStorey in buildingData.BuildingStoreyAry)
                {
                    if (buildingStorey.SpaceAry != null)
                    {
                        foreach (Space space in buildingStorey.SpaceAry)
                        {
                            int id = int.Parse(space.ID.Substring(1));
                            buildingData.ObjectFloorLineAry[id] = buildingStorey.Elevation;
                        }
                    }
                }
                // Second pass: builds the element arrays of each storey. The storey is resolved
                // exactly as in the first pass. The lists below are created fresh for each storey
                // and assigned to it at the end of the block.
                foreach (IfcRelContainedInSpatialStructure spacesInStructure in spacesInStructureAry)
                {
                    BuildingStorey buildingStorey = null;
                    if (ifcDataAry[ifcDataAryIndex[spacesInStructure.RelatingStructureID]] != null)
                    {
                        IfcBaseData ifcBaseData = (IfcBaseData)ifcDataAry[ifcDataAryIndex[spacesInStructure.RelatingStructureID]];
                        if (ifcBaseData.Type == (int)IfcType.IfcBuildingStorey)
                        {
                            IfcBuildingStorey ifcBuildingStorey = (IfcBuildingStorey)ifcDataAry[ifcDataAryIndex[spacesInStructure.RelatingStructureID]];
                            foreach (BuildingStorey b in buildingData.BuildingStoreyAry)
                            {
                                if (ifcBuildingStorey.Name == b.Name)
                                {
                                    buildingStorey = b;
                                    break;
                                }
                            }
                        }
                    }
                    //同じ階への関連が複数あれば、最初の関連のところで全部の要素をまとめて読む(後の関連で配列を置き換えない)
                    if (buildingStorey != null && spacesInStructureAry.First(r => r.RelatingStructureID == spacesInStructure.RelatingStructureID) == spacesInStructure)
                    {
                        // There is one collector per category. Parapets and line, floor and pile
                        // footings go only into their storey lists. Curtain-wall plates and
                        // members go only onto their curtain wall. None of these get an ObjectAry
                        // entry or an ObjectAryIndex value.
                        ArrayList FootingAry = new ArrayList();
                        ArrayList FootingLineAry = new ArrayList();
                        ArrayList FootingFloorAry = new ArrayList();
                        ArrayList FootingPileAry = new ArrayList();
                        ArrayList ColumnAry = new ArrayList();
                        ArrayList BeamAry = new ArrayList();
                        ArrayList WallAry = new ArrayList();
                        ArrayList ParapetAry = new ArrayList();
                        ArrayList PertitionAry = new ArrayList();
                        ArrayList SlabAry = new ArrayList();
                        ArrayList StairAry = new ArrayList();
                        ArrayList CoveringAry = new ArrayList();
                        ArrayList CurtainWallAry = new ArrayList();
                        ArrayList SlabOpeningAry = new ArrayList();
                        ArrayList BeamOpeningAry = new ArrayList();
                        ArrayList WallOpeningAry = new ArrayList();
                        ArrayList DoorAry = new ArrayList();
                        ArrayList WindowAry = new ArrayList();
                        // ifcElementsIDAry lists the ids to read for this storey, in order. It
                        // holds the opening elements contained in the storey's spaces first, then
                        // every element of every relation whose relating structure is this storey.
                        // An id listed twice is read twice.
                        List<int> ifcElementsIDAry = new List<int>();
                        if (buildingStorey.SpaceAry != null)
                        {
                            foreach (Space space in buildingStorey.SpaceAry)
                            {
                                foreach (IfcRelContainedInSpatialStructure spacesInStructure2 in spacesInStructureAry)
                                {
                                    // space.ID is stripped of its leading character and parsed
                                    // again for every relation compared. The result is matched
                                    // against the relation's structure id.
                                    if (spacesInStructure2.RelatingStructureID == int.Parse(space.ID.Substring(1)))
                                    {
                                        foreach (int i in spacesInStructure2.RelatedElementsIDAry)
                                        {
                                            if (ifcDataAry[ifcDataAryIndex[i]] != null)
                                            {
                                                IfcBaseData f1 = (IfcBaseData)ifcDataAry[ifcDataAryIndex[i]];
                                                // Only IfcOpeningElement entries are taken from
                                                // spaces. Other elements contained in a space are
                                                // not added to the storey here.
                                                if (f1.Type == (int)IfcType.IfcOpeningElement)
                                                {
                                                    ifcElementsIDAry.Add(i);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // Element order follows relation order in ifcDataAry, then the order
                        // within each RelatedElementsIDAry. ObjectAry positions for this storey
                        // follow the same order.
                        foreach (int i in spacesInStructureAry.Where(r => r.RelatingStructureID == spacesInStructure.RelatingStructureID).SelectMany(r => r.RelatedElementsIDAry))
                        {
                            ifcElementsIDAry.Add(i);
                        }
                        // Each id is dispatched on its entity's Type. Inside this switch, continue
                        // jumps to the next id and drops the element, but anything the case
                        // already added to ObjectAry stays there. break ends the case normally.
                        foreach (int id in ifcElementsIDAry)
                        {
                            // Ids whose entity is null are passed over without being read.
                            if (ifcDataAry[ifcDataAryIndex[id]] != null)
                            {
                                IfcBaseData ifcBaseData = (IfcBaseData)ifcDataAry[ifcDataAryIndex[id]];
                                switch ((IfcType)ifcBaseData.Type)
                                {
                                    // Beams are read first, then filtered, then kept only if they
                                    // have geometry. Their void openings are added to ObjectAry
                                    // ahead of the beam itself.
                                    case IfcType.IfcBeam:
                                        {
                                            //IfcBeam
                                            IfcUseBeam beamDataTemp = getIfcBeamData(ifcBaseData.GlobalId, ifcDataAry, ifcDataAryIndex, propertyIniFile);
                                            // The raw IfcBeam entity supplies the Name and
                                            // PropertyIdAry that the skip checks test.
                                            IfcBeam ifcBeam = (IfcBeam)ifcDataAry[ifcDataAryIndex[ifcBaseData.GlobalId]];
                                            bool bolUnrept = false;
                                            // The skip rule is shared by beams, columns, footings,
                                            // walls and slabs. An element is dropped when any
                                            // entry of the unread list either makes
                                            // JudgeStringPartProperty true over its PropertyIdAry
                                            // or occurs in its Name, compared upper-cased. For
                                            // example, an entry "dummy" drops a beam named
                                            // "B-DUMMY-1". An element with a null Name is never
                                            // dropped by this rule, because the property check
                                            // also sits inside the null test.
                                            for (int i = 0; i < _readIfcDataSetting.UnReadStringBeam.Count(); i++)
                                            {
                                                if (ifcBeam.Name != null)
                                                {
                                                    if (JudgeStringPartProperty(_readIfcDataSetting.UnReadStringBeam[i], ifcBeam.PropertyIdAry, ifcDataAry, ifcDataAryIndex) || ifcBeam.Name.ToUpper().IndexOf(_readIfcDataSetting.UnReadStringBeam[i].ToUpper()) > -1)
                                                    {
                                                        bolUnrept = true;
                                                        break;
                                                    }
                                                }
                                            }
                                            if (bolUnrept)
                                            {
                                                continue;
                                            }
                                            // A beam without SweptSolid is dropped together with
                                            // its openings, because openings are read only after
                                            // this check.
                                            if (beamDataTemp.Beam.SweptSolid == null)
                                            {
                                                continue;
                                            }
                                            // Each id in the host's list is a relation id, and its
                                            // type is checked before the cast. The opening is
                                            // registered in ObjectAryIndex under
                                            // RelatedOpeningElementID, the opening element's id,
                                            // not the relation's id.
                                            if (relVoidsElementTempAry[ifcBaseData.GlobalId] != null)
                                            {
                                                foreach (int i in relVoidsElementTempAry[ifcBaseData.GlobalId])
                                                {
                                                    IfcBaseData ifcBaseData2 = (IfcBaseData)ifcDataAry[ifcDataAryIndex[i]];
                                                    if (ifcBaseData2.Type == (int)IfcType.IfcRelVoidsElement)
                                                    {
                                                        IfcRelVoidsElement relVoidsElement = (IfcRelVoidsElement)ifcDataAry[ifcDataAryIndex[i]];
                                                        Opening openingData = getIfcBeamOpeningData(relVoidsElement.RelatedOpeningElementID, ifcDataAry, ifcDataAryIndex, propertyIniFile, beamDataTemp.PointDir, beamDataTemp.Beam);
                                                        // Each beam opening is kept in four places: the
                                                        // storey's BeamOpeningAry, ObjectAry, ObjectAryIndex
                                                        // and the beam's own OpeningAry.
                                                        BeamOpeningAry.Add(openingData);
                                                        buildingData.ObjectAry.Add(openingData);
                                                        buildingData.ObjectAryIndex[relVoidsElement.RelatedOpeningElementID] = buildingData.ObjectAry.Count - 1;
                                                        beamDataTemp.Beam.OpeningAry.Add(openingData);
                                                    }
                                                }
                                            }
                                            // The beam enters ObjectAry after its openings. A beam
                                            // whose two openings take positions 10 and 11
                                            // therefore lands at 12.
                                            BeamAry.Add(beamDataTemp.Beam);
                                            buildingData.ObjectAry.Add(beamDataTemp.Beam);
                                            buildingData.ObjectAryIndex[ifcBaseData.GlobalId] = buildingData.ObjectAry.Count - 1;
                                        }
                                        break;
                                    // Columns follow the beam pattern without openings: the skip
                                    // list, then the SweptSolid check, then the storey list and
                                    // ObjectAry.
                                    case IfcType.IfcColumn:
                                        {
                                            //IfcColumn
                                            Column columnData = getIfcColumnData(ifcBaseData.GlobalId, ifcDataAry, ifcDataAryIndex, propertyIniFile);
                                            IfcColumn ifcColumn = (IfcColumn)ifcDataAry[ifcDataAryIndex[ifcBaseData.GlobalId]];
                                            bool bolUnrept = false;
                                            for (int i = 0; i < _readIfcDataSetting.UnReadStringColumn.Count(); i++)
                                            {
                                                if (ifcColumn.Name != null)
                                                {
                                                    if (JudgeStringPartProperty(_readIfcDataSetting.UnReadStringColumn[i], ifcColumn.PropertyIdAry, ifcDataAry, ifcDataAryIndex) || ifcColumn.Name.ToUpper().IndexOf(_readIfcDataSetting.UnReadStringColumn[i].ToUpper()) > -1)
                                                    {
                                                        bolUnrept = true;
                                                        break;
                                                    }
                                                }
                                            }
                                            if (bolUnrept)
                                            {
                                                continue;
                                            }
                                            if (columnData.SweptSolid == null)
                                            {
                                                continue;
                                            }
                                            ColumnAry.Add(columnData);
                                            buildingData.ObjectAry.Add(columnData);
                                            buildingData.ObjectAryIndex[ifcBaseData.GlobalId] = buildingData.ObjectAry.Count - 1;
                                        }
                                        break;
                                    // Coverings have no skip list. Only a missing SweptSolid drops
                                    // them.
                                    case IfcType.IfcCovering:
                                        {
                                            //IfcCovering
                                            Covering coveringData = getIfcCoveringData(ifcBaseData.GlobalId, ifcDataAry, ifcDataAryIndex, propertyIniFile);
                                            if (coveringData.SweptSolid == null)
                                            {
                                                continue;
                                            }
                                            CoveringAry.Add(coveringData);
                                            buildingData.ObjectAry.Add(coveringData);
                                            buildingData.ObjectAryIndex[ifcBaseData.GlobalId] = buildingData.ObjectAry.Count - 1;
                                        }
                                        break;
                                    // Curtain walls are kept without any skip list or geometry
                                    // check. They are added to ObjectAry before their parts are
                                    // read. Because the parts attach to the same curtainWallData
                                    // object, the stored entry holds them as well.
                                    case IfcType.IfcCurtainWall:
                                        {
                                            //IfcCurtainWall
                                            CurtainWall curtainWallData = getIfcCurtainWallData(ifcBaseData.GlobalId, ifcDataAry, ifcDataAryIndex, propertyIniFile);
                                            CurtainWallAry.Add(curtainWallData);
                                            buildingData.ObjectAry.Add(curtainWallData);
                                            buildingData.ObjectAryIndex[ifcBaseData.GlobalId] = buildingData.ObjectAry.Count - 1;
                                            //CurtainWallのPlateとMember
                                            IEnumerable<IfcRelAggregates> relAggregatesAry = ifcDataAry.OfType<IfcRelAggregates>();
                                            foreach (IfcRelAggregates relAggregates in relAggregatesAry)
                                            {
                                                if (ifcBaseData.GlobalId == relAggregates.RelatingObjectID)
                                                {
                                                    foreach (int i in relAggregates.RelatedObjectIDAry)
                                                    {
                                                        // An id of 0 is passed over, as is any id whose
                                                        // entity is null. Of the rest, only IfcPlate and
                                                        // IfcMember are read; other types are ignored.
                                                        if (i != 0)
                                                        {
                                                            if (ifcDataAry[ifcDataAryIndex[i]] != null)
                                                            {
                                                                IfcBaseData ifcBaseData3 = (IfcBaseData)ifcDataAry[ifcDataAryIndex[i]];
                                                                switch ((IfcType)ifcBaseData3.Type)
                                                                {
                                                                    case IfcType.IfcPlate:
                                                                        {
                                                                            // Plates and members receive curtainWallData and are
                                                                            // stored only on it, not in ObjectAry.
                                                                            Plate plateData = getIfcPlateData(i, ifcDataAry, ifcDataAryIndex, propertyIniFile, curtainWallData);
                                                                            curtainWallData.PlateAry.Add(plateData);
                                                                        }
                                                                        break;
                                                                    case IfcType.IfcMember:
                                                                        {
                                                                            Member memberData = getIfcMemberData(i, ifcDataAry, ifcDataAryIndex, propertyIniFile, curtainWallData);
                                                                            curtainWallData.MemberAry.Add(memberData);
                                                                        }
                                                                        break;
                                                                }
                                                            }
                                                        }
                                                    }
                                                    break;
                                                }
                                            }
                                            // MakeStructFaces runs after PlateAry and MemberAry
                                            // are filled, so every plate and member read above is
                                            // already attached when it runs.
                                            curtainWallData.MakeStructFaces();
                                        }
                                        break;
                                    // Footings with a null Name are dropped outright. The rest
                                    // pass the skip list and are then sorted in this priority:
                                    // line, floor, pile, then plain. A Name containing both the
                                    // floor and pile strings is read as a floor footing. Only
                                    // plain footings enter ObjectAry.
                                    case IfcType.IfcFooting:
                                        {
                                            if (ifcDataAry[ifcDataAryIndex[ifcBaseData.GlobalId]] != null)
                                            {
                                                IfcFooting ifcFooting = (IfcFooting)ifcDataAry[ifcDataAryIndex[ifcBaseData.GlobalId]];
                                                if (ifcFooting.Name != null)
                                                {
                                                    bool bolIgnore = false;
                                                    for (int i = 0; i < _readIfcDataSetting.UnReadStringFooting.Count(); i++)
                                                    {
                                                        if (ifcFooting.Name != null)
                                                        {
                                                            if (JudgeStringPartProperty(_readIfcDataSetting.UnReadStringFooting[i], ifcFooting.PropertyIdAry, ifcDataAry, ifcDataAryIndex) || ifcFooting.Name.ToUpper().IndexOf(_readIfcDataSetting.UnReadStringFooting[i].ToUpper()) > -1)
                                                            {
                                                                bolIgnore = true;
                                                                break;
                                                            }
                                                        }
                                                    }
                                                    if (bolIgnore)
                                                    {
                                                        continue;
                                                    }
                                                    bool bolLine = false;
                                                    // Only the line test also consults the properties.
                                                    // Floor and pile are decided by Name alone.
                                                    bolLine = JudgeStringPartProperty(_readIfcDataSetting.JudgeStringFootingLine, ifcFooting.PropertyIdAry, ifcDataAry, ifcDataAryIndex);
                                                    if (ifcFooting.Name.ToUpper().IndexOf(_readIfcDataSetting.JudgeStringFootingLine.ToUpper()) > -1 || bolLine)
                                                    {
                                                        Footing footingLine = getIfcFootingLineData(ifcBaseData.GlobalId, ifcDataAry, ifcDataAryIndex, propertyIniFile);
                                                        if (footingLine.SweptSolid == null)
                                                        {
                                                            continue;
                                                        }
                                                        // Line footings go only into FootingLineAry, with no
                                                        // ObjectAry or ObjectAryIndex entry. Floor and pile
                                                        // footings below are handled the same way.
                                                        FootingLineAry.Add(footingLine);
                                                    }
                                                    else if (ifcFooting.Name.ToUpper().IndexOf(_readIfcDataSetting.JudgeStringFootingFloor.ToUpper()) > -1)
                                                    {
                                                        Footing footingFloar = getIfcFootingFloorData(ifcBaseData.GlobalId, ifcDataAry, ifcDataAryIndex, propertyIniFile);
                                                        if (footingFloar.SweptSolid == null)
                                                        {
                                                            continue;
                                                        }
                                                        FootingFloorAry.Add(footingFloar);
                                                    }
                                                    else if (ifcFooting.Name.ToUpper().IndexOf(_readIfcDataSetting.JudgeStringFootingPile.ToUpper()) > -1)
                                                    {
                                                        Footing footingPile = getIfcFootingPileData(ifcBaseData.GlobalId, ifcDataAry, ifcDataAryIndex, propertyIniFile);
                                                        if (footingPile.SweptSolid == null)
                                                        {
                                                            continue;
                                                        }
                                                        FootingPileAry.Add(footingPile);
                                                    }
                                                    else
                                                    {
                                                        Footing footingData = getIfcFootingData(ifcBaseData.GlobalId, ifcDataAry, ifcDataAryIndex, propertyIniFile);
                                                        if (footingData.SweptSolid == null)
                                                        {
                                                            continue;
                                                        }
                                                        FootingAry.Add(footingData);
                                                        buildingData.ObjectAry.Add(footingData);
                                                        buildingData.ObjectAryIndex[ifcBaseData.GlobalId] = buildingData.ObjectAry.Count - 1;
                                                    }
                                                }
                                            }
                                        }
                                        break;
                                    // Standard-case walls: after the skip list, a wall may be read
                                    // as a parapet or as a pertition. In either case it still goes
                                    // on to be read as a wall below.
                                    case IfcType.IfcWallStandardCase:
                                        {
                                            if (ifcDataAry[ifcDataAryIndex[ifcBaseData.GlobalId]] != null)
                                            {
                                                IfcWallStandardCase ifcWall = (IfcWallStandardCase)ifcDataAry[ifcDataAryIndex[ifcBaseData.GlobalId]];
                                                bool bolUnrept = false;
                                                for (int i = 0; i < _readIfcDataSetting.UnReadStringWall.Count(); i++)
                                                {
                                                    if (ifcWall.Name != null)
                                                    {
                                                        if (JudgeStringPartProperty(_readIfcDataSetting.UnReadStringWall[i], ifcWall.PropertyIdAry, ifcDataAry, ifcDataAryIndex) || ifcWall.Name.ToUpper().IndexOf(_readIfcDataSetting.UnReadStringWall[i].ToUpper()) > -1)
                                                        {
                                                            bolUnrept = true;
                                                            break;
                                                        }
                                                    }
                                                }
                                                if (bolUnrept)
                                                {
                                                    continue;
                                                }
                                                //Parapet
                                                if (ifcWall.Name != null && ifcWall.Name.ToUpper().IndexOf(_readIfcDataSetting.JudgeStringParapet.ToUpper()) > -1)
                                                {
                                                    // A parapet is stored only in ParapetAry, and only
                                                    // when it has SweptSolid geometry. It gets no
                                                    // ObjectAry entry here.
                                                    Parapet parapetData = getIfcParapetData(ifcBaseData.GlobalId, ifcDataAry, ifcDataAryIndex, propertyIniFile);
                                                    if (parapetData.SweptSolid != null)
                                                    {
                                                        ParapetAry.Add(parapetData);
                                                    }
                                                }
                                                //Pertition
                                                else if (IsPertition(ifcDataAry, ifcDataAryIndex, ifcWall, propertyIniFile))
                                                {
                                                    // A pertition needs both SweptSolid and
                                                    // CordinatesPoly. Without them nothing from this
                                                    // branch is stored, but the wall reading below still
                                                    // runs.
                                                    IfcUseWall ifcPertition = getIfcPertitionData(ifcBaseData.GlobalId, ifcDataAry, ifcDataAryIndex, propertyIniFile);
                                                    if (ifcPertition.Wall.SweptSolid != null && ifcPertition.Wall.CordinatesPoly != null)
                                                    {
                                                        // Fills are found through two lookups. The void
                                                        // relation gives the opening element id, and
                                                        // openingElementAry turns that into the fill
                                                        // relation id. The fill's RelatingBuildingElementID
                                                        // then gives the door or window. When no fill was
                                                        // recorded, the stored 0 is looked up instead, and a
                                                        // non-IfcRelFillsElement entry there leads to a
                                                        // plain wall opening.
                                                        if (relVoidsElementTempAry[ifcBaseData.GlobalId] != null)
                                                        {
                                                            foreach (int i in relVoidsElementTempAry[ifcBaseData.GlobalId])
                                                            {
                                                                IfcBaseData ifcBaseData2 = (IfcBaseData)ifcDataAry[ifcDataAryIndex[i]];
                                                                if (ifcBaseData2.Type == (int)IfcType.IfcRelVoidsElement)
                                                                {
                                                                    IfcRelVoidsElement relVoidsElement = (IfcRelVoidsElement)ifcDataAry[ifcDataAryIndex[i]];
                                                                    IfcBaseData ifcBaseData3 = (IfcBaseData)ifcDataAry[ifcDataAryIndex[openingElementAry[relVoidsElement.RelatedOpeningElementID]]];
                                                                    if (ifcBaseData3.Type == (int)IfcType.IfcRelFillsElement)
                                                                    {
                                                                        IfcRelFillsElement relFillsElement = (IfcRelFillsElement)ifcDataAry[ifcDataAryIndex[openingElementAry[relVoidsElement.RelatedOpeningElementID]]];
                                                                        IfcBaseData ifcBaseData4 = (IfcBaseData)ifcDataAry[ifcDataAryIndex[relFillsElement.RelatingBuildingElementID]];
                                                                        // A filled opening whose filler is neither IfcDoor
                                                                        // nor IfcWindow produces nothing.
                                                                        if (ifcBaseData4.Type == (int)IfcType.IfcDoor)
                                                                        {
                                                                            // Doors and windows are indexed in ObjectAryIndex
                                                                            // under the filler's own id, while plain openings
                                                                            // use the opening element id.
                                                                            Door doorData = getIfcDoorData(relFillsElement.RelatedOpeningElementID, ifcBaseData4.GlobalId, ifcDataAry, ifcDataAryIndex, propertyIniFile, ifcPertition.PointDir, ifcPertition.Wall);
                                                                            DoorAry.Add(doorData);
                                                                            buildingData.ObjectAry.Add(doorData);
                                                                            buildingData.ObjectAryIndex[ifcBaseData4.GlobalId] = buildingData.ObjectAry.Count - 1;
                                                                            ifcPertition.Wall.DoorAry.Add(doorData);
                                                                        }
                                                                        else if (ifcBaseData4.Type == (int)IfcType.IfcWindow)
                                                                        {
                                                                            Window windowData = getIfcWindowData(relFillsElement.RelatedOpeningElementID, ifcBaseData4.GlobalId, ifcDataAry, ifcDataAryIndex, propertyIniFile, ifcPertition.PointDir, ifcPertition.Wall);
                                                                            WindowAry.Add(windowData);
                                                                            buildingData.ObjectAry.Add(windowData);
                                                                            buildingData.ObjectAryIndex[ifcBaseData4.GlobalId] = buildingData.ObjectAry.Count - 1;
                                                                            ifcPertition.Wall.WindowAry.Add(windowData);
                                                                        }
                                                                    }
                                                                    else
                                                                    {
                                                                        Opening openingData = getIfcWallOpeningData(relVoidsElement.RelatedOpeningElementID, ifcDataAry, ifcDataAryIndex, propertyIniFile, ifcPertition.PointDir, ifcPertition.Wall);
                                                                        WallOpeningAry.Add(openingData);
                                                                        buildingData.ObjectAry.Add(openingData);
                                                                        buildingData.ObjectAryIndex[relVoidsElement.RelatedOpeningElementID] = buildingData.ObjectAry.Count - 1;
                                                                        ifcPertition.Wall.OpeningAry.Add(openingData);
                                                                    }
                                                                }
                                                            }
                                                        }
                                                        // The pertition is added after its doors, windows
                                                        // and openings, following the same order as beams.
                                                        PertitionAry.Add(ifcPertition.Wall);
                                                        buildingData.ObjectAry.Add(ifcPertition.Wall);
                                                        buildingData.ObjectAryIndex[ifcBaseData.GlobalId] = buildingData.ObjectAry.Count - 1;
                                                    }
                                                }
                                                //Wall
                                                IfcUseWall ifcWallData = getIfcWallData(ifcBaseData.GlobalId, ifcDataAry, ifcDataAryIndex, propertyIniFile);
                                                // This is reached for every wall that passed the
                                                // skip list, including walls just read as parapet or
                                                // pertition. If such a wall is also stored below,
                                                // its ObjectAryIndex write for the same id replaces
                                                // the pertition's. A wall lacking SweptSolid or
                                                // CordinatesPoly is dropped here.
                                                if (ifcWallData.Wall.SweptSolid == null || ifcWallData.Wall.CordinatesPoly == null)
                                                {
                                                    continue;
                                                }

                                                //Wallに付随する建具
                                                if (relVoidsElementTempAry[ifcBaseData.GlobalId] != null)
                                                {
                                                    foreach (int i in relVoidsElementTempAry[ifcBaseData.GlobalId])
                                                    {
                                                        IfcBaseData ifcBaseData2 = (IfcBaseData)ifcDataAry[ifcDataAryIndex[i]];
                                                        if (ifcBaseData2.Type == (int)IfcType.IfcRelVoidsElement)
                                                        {
                                                            IfcRelVoidsElement relVoidsElement = (IfcRelVoidsElement)ifcDataAry[ifcDataAryIndex[i]];
                                                            IfcBaseData ifcBaseData3 = (IfcBaseData)ifcDataAry[ifcDataAryIndex[openingElementAry[relVoidsElement.RelatedOpeningElementID]]];
                                                            if (ifcBaseData3.Type == (int)IfcType.IfcRelFillsElement)
                                                            {
                                                                IfcRelFillsElement relFillsElement = (IfcRelFillsElement)ifcDataAry[ifcDataAryIndex[openingElementAry[relVoidsElement.RelatedOpeningElementID]]];
                                                                IfcBaseData ifcBaseData4 = (IfcBaseData)ifcDataAry[ifcDataAryIndex[relFillsElement.RelatingBuildingElementID]];
                                                                if (ifcBaseData4.Type == (int)IfcType.IfcDoor)
                                                                {
                                                                    Door doorData = getIfcDoorData(relFillsElement.RelatedOpeningElementID, ifcBaseData4.GlobalId, ifcDataAry, ifcDataAryIndex, propertyIniFile, ifcWallData.PointDir, ifcWallData.Wall);
                                                                    DoorAry.Add(doorData);
                                                                    buildingData.ObjectAry.Add(doorData);
                                                                    buildingData.ObjectAryIndex[ifcBaseData4.GlobalId] = buildingData.ObjectAry.Count - 1;
                                                                    ifcWallData.Wall.DoorAry.Add(doorData);
                                                                }
                                                                else if (ifcBaseData4.Type == (int)IfcType.IfcWindow)
                                                                {
                                                                    Window windowData = getIfcWindowData(relFillsElement.RelatedOpeningElementID, ifcBaseData4.GlobalId, ifcDataAry, ifcDataAryIndex, propertyIniFile, ifcWallData.PointDir, ifcWallData.Wall);
                                                                    WindowAry.Add(windowData);
                                                                    buildingData.ObjectAry.Add(windowData);
                                                                    buildingData.ObjectAryIndex[ifcBaseData4.GlobalId] = buildingData.ObjectAry.Count - 1;
                                                                    ifcWallData.Wall.WindowAry.Add(windowData);
                                                                }
                                                            }
                                                            else
                                                            {
                                                                Opening openingData = getIfcWallOpeningData(relVoidsElement.RelatedOpeningElementID, ifcDataAry, ifcDataAryIndex, propertyIniFile, ifcWallData.PointDir, ifcWallData.Wall);
                                                                WallOpeningAry.Add(openingData);
                                                                buildingData.ObjectAry.Add(openingData);
                                                                buildingData.ObjectAryIndex[relVoidsElement.RelatedOpeningElementID] = buildingData.ObjectAry.Count - 1;
                                                                ifcWallData.Wall.OpeningAry.Add(openingData);
                                                            }
                                                        }
                                                    }
                                                }

                                                // A wall whose Name contains the parapet string is
                                                // not kept as a wall. The doors, windows and
                                                // openings read just above still stay in ObjectAry
                                                // and the storey lists. Both sides are upper-cased,
                                                // so with a setting of "pp" a wall named "W-PP"
                                                // matches.
                                                if (ifcWallData.Wall.Name.ToUpper().IndexOf(_readIfcDataSetting.JudgeStringParapet.ToUpper()) != -1)
                                                {
                                                    continue;
                                                }
                                                else
                                                {
                                                    WallAry.Add(ifcWallData.Wall);
                                                    buildingData.ObjectAry.Add(ifcWallData.Wall);
                                                    buildingData.ObjectAryIndex[ifcBaseData.GlobalId] = buildingData.ObjectAry.Count - 1;
                                                }
                                            }
                                        }
                                        break;
                                    // Slabs use the beam pattern: the skip list, the SweptSolid
                                    // check, then void openings added before the slab itself.
                                    case IfcType.IfcSlab:
                                        {
                                            //IfcSlab
                                            IfcUseSlab ifcSlabData = getIfcSlabData(ifcBaseData.GlobalId, ifcDataAry, ifcDataAryIndex, propertyIniFile);
                                            IfcSlab ifcSlab = (IfcSlab)ifcDataAry[ifcDataAryIndex[ifcBaseData.GlobalId]];
                                            bool bolUnrept = false;
                                            for (int i = 0; i < _readIfcDataSetting.UnReadStringSlab.Count(); i++)
                                            {
                                                if (ifcSlab.Name != null)
                                                {
                                                    if (JudgeStringPartProperty(_readIfcDataSetting.UnReadStringSlab[i], ifcSlab.PropertyIdAry, ifcDataAry, ifcDataAryIndex) || ifcSlab.Name.ToUpper().IndexOf(_readIfcDataSetting.UnReadStringSlab[i].ToUpper()) > -1)
                                                    {
                                                        bolUnrept = true;
                                                        break;
                                                    }
                                                }
                                            }
                                            if (bolUnrept)
                                            {
                                                continue;
                                            }
                                            if (ifcSlabData.Slab.SweptSolid == null)
                                            {
                                                continue;
                                            }
                                            if (relVoidsElementTempAry[ifcBaseData.GlobalId] != null)
                                            {
                                                foreach (int i in relVoidsElementTempAry[ifcBaseData.GlobalId])
                                                {
                                                    IfcBaseData ifcBaseData2 = (IfcBaseData)ifcDataAry[ifcDataAryIndex[i]];
                                                    if (ifcBaseData2.Type == (int)IfcType.IfcRelVoidsElement)
                                                    {
                                                        IfcRelVoidsElement relVoidsElement = (IfcRelVoidsElement)ifcDataAry[ifcDataAryIndex[i]];
                                                        // getIfcSlabOpeningData receives only the slab's
                                                        // PointDir, whereas the beam and wall opening
                                                        // readers also receive their host object.
                                                        Opening openingData = getIfcSlabOpeningData(relVoidsElement.RelatedOpeningElementID, ifcDataAry, ifcDataAryIndex, propertyIniFile, ifcSlabData.PointDir);
                                                        SlabOpeningAry.Add(openingData);
                                                        buildingData.ObjectAry.Add(openingData);
                                                        buildingData.ObjectAryIndex[relVoidsElement.RelatedOpeningElementID] = buildingData.ObjectAry.Count - 1;
                                                        ifcSlabData.Slab.OpeningAry.Add(openingData);
                                                    }
                                                }
                                            }
                                            SlabAry.Add(ifcSlabData.Slab);
                                            buildingData.ObjectAry.Add(ifcSlabData.Slab);
                                            buildingData.ObjectAryIndex[ifcBaseData.GlobalId] = buildingData.ObjectAry.Count - 1;
                                        }
                                        break;
                                    // Stairs have no skip list and are dropped only when
                                    // SweptSolid is missing.
                                    case IfcType.IfcStair:
                                        {
                                            //IfcStair
                                            Stair stairAry = getIfcStairData(ifcBaseData.GlobalId, ifcDataAry, ifcDataAryIndex, propertyIniFile);
                                            if (stairAry.SweptSolid == null)
                                            {
                                                continue;
                                            }
                                            StairAry.Add(stairAry);
                                            buildingData.ObjectAry.Add(stairAry);
                                            buildingData.ObjectAryIndex[ifcBaseData.GlobalId] = buildingData.ObjectAry.Count - 1;
                                        }
                                        break;
                                    // Any other type is skipped, including the opening elements
                                    // gathered from spaces.
                                    default:
                                        {
                                            continue;
                                        }
                                }
                            }
                        }
                        // Each collector becomes a typed array on the storey.
                        // ArrayList.ToArray(Type) throws InvalidCastException when an element is
                        // not of the target type, and the catch then stores null. An empty
                        // collector yields an empty array, not null. Storeys matched by no
                        // relation keep whatever arrays they already had.
                        try
                        {
                            buildingStorey.FootingAry = (Footing[])FootingAry.ToArray(typeof(Footing));
                        }
                        catch
                        {
                            buildingStorey.FootingAry = null;
                        }
                        try
                        {
                            buildingStorey.FootingLineAry = (Footing[])FootingLineAry.ToArray(typeof(Footing));
                        }
                        catch
                        {
                            buildingStorey.FootingLineAry = null;
                        }
                        try
                        {
                            buildingStorey.FootingFloorAry = (Footing[])FootingFloorAry.ToArray(typeof(Footing));
                        }
                        catch
                        {
                            buildingStorey.FootingFloorAry = null;
                        }
                        try
                        {
                            buildingStorey.FootingPileAry = (Footing[])FootingPileAry.ToArray(typeof(Footing));
                        }
                        catch
                        {
                            buildingStorey.FootingPileAry = null;
                        }

                        try
                        {
                            buildingStorey.ColumnAry = (Column[])ColumnAry.ToArray(typeof(Column));
                        }
                        catch
                        {
                            buildingStorey.ColumnAry = null;
                        }
                        try
                        {
                            buildingStorey.BeamAry = (Beam[])BeamAry.ToArray(typeof(Beam));
                        }
                        catch
                        {
                            buildingStorey.BeamAry = null;
                        }
                        try
                        {
                            buildingStorey.WallAry = (Wall[])WallAry.ToArray(typeof(Wall));
                        }
                        catch
                        {
                            buildingStorey.WallAry = null;
                        }
                        try
                        {
                            buildingStorey.ParapetAry = (Parapet[])ParapetAry.ToArray(typeof(Parapet));
                        }
                        catch
                        {
                            buildingStorey.ParapetAry = null;
                        }
                        try
                        {
                            // Pertitions are stored as Wall, which is the type of
                            // ifcPertition.Wall.
                            buildingStorey.PertitionAry = (Wall[])PertitionAry.ToArray(typeof(Wall));
                        }
                        catch
                        {
                            buildingStorey.PertitionAry = null;
                        }
                        try
                        {
                            buildingStorey.SlabAry = (Slab[])SlabAry.ToArray(typeof(Slab));
                        }
                        catch
                        {
                            buildingStorey.SlabAry = null;
                        }
                        try
                        {
                            buildingStorey.StairAry = (Stair[])StairAry.ToArray(typeof(Stair));
                        }
                        catch
                        {
                            buildingStorey.StairAry = null;
                        }
                        try
                        {
                            buildingStorey.CoveringAry = (Covering[])CoveringAry.ToArray(typeof(Covering));
                        }
                        catch
                        {
                            buildingStorey.CoveringAry = null;
                        }
                        try
                        {
                            buildingStorey.CurtainWallAry = (CurtainWall[])CurtainWallAry.ToArray(typeof(CurtainWall));
                        }
                        catch
                        {
                            buildingStorey.CurtainWallAry = null;
                        }

                        try
                        {
                            // Openings are kept in separate arrays by host kind (slab, beam and
                            // wall), although all three hold Opening.
                            buildingStorey.SlabOpeningAry = (Opening[])SlabOpeningAry.ToArray(typeof(Opening));
                        }
                        catch
                        {
                            buildingStorey.SlabOpeningAry = null;
                        }
                        try
                        {
                            buildingStorey.BeamOpeningAry = (Opening[])BeamOpeningAry.ToArray(typeof(Opening));
                        }
                        catch
                        {
                            buildingStorey.BeamOpeningAry = null;
                        }
                        try
                        {
                            buildingStorey.WallOpeningAry = (Opening[])WallOpeningAry.ToArray(typeof(Opening));
                        }
                        catch
                        {
                            buildingStorey.WallOpeningAry = null;
                        }

                        try
                        {
                            buildingStorey.DoorAry = (Door[])DoorAry.ToArray(typeof(Door));
                        }
                        catch
                        {
                            buildingStorey.DoorAry = null;
                        }
                        try
                        {
                            buildingStorey.WindowAry = (Window[])WindowAry.ToArray(typeof(Window));
                        }
                        catch
                        {
                            buildingStorey.WindowAry = null;
                        }
                    }
                }
                {//屋根裏
                    // Picks the storey with the greatest Elevation. On a tie the earliest in
                    // BuildingStoreyAry wins, because the comparison is strict. For elevations 0,
                    // 3.5 and 7.0, the 7.0 storey is chosen. An empty array leaves the choice
                    // null, and nothing is marked.
                    BuildingStorey roofTopBuildingStorey = null;
                    for (int i = 0; i < buildingData.BuildingStoreyAry.Length; i++)
                    {
                        if (i == 0)
                        {
                            roofTopBuildingStorey = buildingData.BuildingStoreyAry[i];
                        }
                        else
                        {
                            if (buildingData.BuildingStoreyAry[i].Elevation > roofTopBuildingStorey.Elevation)
                            {
                                roofTopBuildingStorey = buildingData.BuildingStoreyAry[i];
                            }
                        }
                    }
                    if (roofTopBuildingStorey != null)
                    {
                        // The top storey is marked 屋上 only when it has no spaces, no columns and
                        // no walls, each counting as absent when null or empty. Beams, slabs and
                        // parapets do not prevent the mark. This must run after the per-storey
                        // arrays are assigned so that it sees the storey's own columns and walls.
                        if (roofTopBuildingStorey.SpaceAry == null || roofTopBuildingStorey.SpaceAry.Length < 1)
                        {
                            if (roofTopBuildingStorey.ColumnAry == null || roofTopBuildingStorey.ColumnAry.Length < 1)
                            {
                                if (roofTopBuildingStorey.WallAry == null || roofTopBuildingStorey.WallAry.Length < 1)
                                {
                                    roofTopBuildingStorey.FloorType = (int)FloorType.屋上;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The message is only written to the console. The caller gets buildingData back
                // with no sign of failure, possibly with some storeys filled and others not.
                Console.WriteLine(ex.Message);
            }
            // Returns the same instance that was passed in, whether or not the read finished.
            return buildingData;
        }

    }
}

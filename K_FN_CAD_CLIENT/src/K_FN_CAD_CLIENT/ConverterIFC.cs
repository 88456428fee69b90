/*
 * Builds an IFC2X3 model of the building held in the floor array and writes it as an ISO-10303-21
 * text file in Shift_JIS. Output first creates the owner history, project, site and building, plus
 * one storey and one grid per floor. It then has setSpaceData fill lists of spaces, finishing
 * elements, openings, doors, windows and fills, and links them all with aggregation, containment
 * and voids relations. Every entity takes its ID from the shared _id counter. Each entity's OutPut
 * appends text lines and IDs to two lists, which are deduplicated, sorted by ID and written
 * between the header and the end marker. IfcFloorAry and FrmStatus must both be set before Output
 * is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;

namespace K_FN_CAD_CLIENT
{
    public partial class ConverterIFC
    {
        /// <summary>
        /// Running entity ID counter. Every new IFC entity takes ++_id, so IDs rise in creation
        /// order. Output never resets it, so a second call on the same instance keeps counting from
        /// where the last call ended.
        /// </summary>
        private int _id;
        /// <summary>
        /// Floor data that drives the whole export. Output reads index 0 for the site outline and
        /// grid origin, so the array must hold at least one floor.
        /// </summary>
        private IFCFloorInfo[] _ifcFloorAry;
        /// <summary>
        /// Progress form updated at 40, 90 and 100 percent. Output calls it without a null check,
        /// so it must be assigned through FrmStatus first.
        /// </summary>
        private frmStatus _frmStatus;

        /// <summary>
        /// フロア情報配列を書込する（IFCフロア情報配列）
        /// </summary>
        public IFCFloorInfo[] IfcFloorAry
        {
            set { _ifcFloorAry = value; }
        }

        /// <summary>
        /// ステータスフォームを書込する（ステータスフォーム）
        /// </summary>
        public frmStatus FrmStatus
        {
            set { _frmStatus = value; }
        }

        /// <summary>
        /// The constructor overwrites this initial instance with the one passed in.
        /// </summary>
        DrawObjController _DrawCtrl = new DrawObjController(); //描画クラス

        #region メソッド
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="DrawCtrl">> 描画情報</param>
        public ConverterIFC(DrawObjController DrawCtrl)
        {
            _DrawCtrl = DrawCtrl;
        }
        
        /// <summary>
        /// IFCを出力(桁画面用)
        /// </summary>
        public bool Output(string cFile)
        {
            //関数の可否
            bool blRet = false;
            int i = 0;

            //親情報を格納するリスト
            List<IfcRelAggregates> relPairList = new List<IfcRelAggregates>();
            // One relation object reused for three aggregations: project to site, site to building
            // and building to storeys.
            IfcRelAggregates relPair = new IfcRelAggregates();

            new frmStatus();

            // An empty path returns false before anything is built or written. A null path throws
            // here instead.
            if (cFile.Length < 1)
            { return false; }

            // Shared by every entity created below. It takes the first ID of this call, so after
            // the final sort by ID it is written before all of them.
            IfcOwnerHistory ownerHistory = new IfcOwnerHistory();
            ownerHistory.nID = ++_id;
            ownerHistory.CreationDate = getUnixTime(DateTime.Now);
            ownerHistory.OwningUser = (IfcPersonAndOrganization)newIfcPersonAndOrganizatio();
            ownerHistory.OwningApplication = (IfcApplication)newIfcApplication();

            //projectのIFC
            IfcProject project = new IfcProject();
            project.nID = ++_id;
            project.GlobalId = CreateCompressedGuidString();
            project.OwnerHistory = ownerHistory;
            project.RepresentationContexts.Add(newIfcGeometricRepresentationContext());
            project.UnitsInContext = (IfcUnitAssignment)newIfcUnitAssignment();

            //siteのIFC
            IfcSite site = new IfcSite();
            site.nID = ++_id;
            site.GlobalId = CreateCompressedGuidString();
            site.OwnerHistory = ownerHistory;
            site.Name = "サイト";
            site.ObjectPlacement = (IfcLocalPlacement)newIfcLocalPlacement();
            site.Representation = (IfcProductDefinitionShape)newIfcProductDefinitionShape();
            site.SiteAddress = (IfcPostalAddress)newIfcPostalAddress();

            //サイトサイズの計算
            Double[] dSpanX = new Double[2];
            Double[] dSpanY = new Double[2];
            Double dOffset = 500;
            // The site extent comes from floor 0 alone. Reading indexes nXnum - 1 and nYnum - 1
            // needs at least one span in each direction.
            dSpanX[0] = _ifcFloorAry[0].CBs.dSpanX[0] - dOffset;
            dSpanX[1] = _ifcFloorAry[0].CBs.dSpanX[_ifcFloorAry[0].CBs.nXnum - 1];
            dSpanY[0] = _ifcFloorAry[0].CBs.dSpanY[0] - dOffset;
            dSpanY[1] = _ifcFloorAry[0].CBs.dSpanY[_ifcFloorAry[0].CBs.nYnum - 1];

            //その他の座標
            IfcPolyLoop siteAddressBoundary = site.Representation.Representations.Items.SbsmBoundary.CfsFaces[0].Bounds.Bound;
            // The site rectangle is split into two triangles, each given three corners, with 500
            // added on every side. For example, with base (0,0) and last spans X 6000 and Y 4000,
            // face 0 gets (-500,-500), (-500,4500), (6500,-500) and face 1 gets (-500,4500),
            // (6500,4500), (6500,-500).
            siteAddressBoundary.LayerAssignments.Coordinates = "(" + CDblStr(_ifcFloorAry[0].dBaseX - dOffset) + "," + CDblStr(_ifcFloorAry[0].dBaseY - dOffset) + ",0.)";
            siteAddressBoundary.StyleByItem.Coordinates = "(" + CDblStr(_ifcFloorAry[0].dBaseX - dOffset) + "," + CDblStr(_ifcFloorAry[0].dBaseY + dSpanY[1] + dOffset) + ",0.)";
            siteAddressBoundary.Polygon.Coordinates = "(" + CDblStr(_ifcFloorAry[0].dBaseX + dSpanX[1] + dOffset) + "," + CDblStr(_ifcFloorAry[0].dBaseY - dOffset) + ",0.)";
            siteAddressBoundary = site.Representation.Representations.Items.SbsmBoundary.CfsFaces[1].Bounds.Bound;
            siteAddressBoundary.LayerAssignments.Coordinates = "(" + CDblStr(_ifcFloorAry[0].dBaseX - dOffset) + "," + CDblStr(_ifcFloorAry[0].dBaseY + dSpanY[1] + dOffset) + ",0.)";
            siteAddressBoundary.StyleByItem.Coordinates = "(" + CDblStr(_ifcFloorAry[0].dBaseX + dSpanX[1] + dOffset) + "," + CDblStr(_ifcFloorAry[0].dBaseY + dSpanY[1] + dOffset) + ",0.)";
            siteAddressBoundary.Polygon.Coordinates = "(" + CDblStr(_ifcFloorAry[0].dBaseX + dSpanX[1] + dOffset) + "," + CDblStr(_ifcFloorAry[0].dBaseY - dOffset) + ",0.)";

            //relPair create
            relPair.nID = ++_id;
            relPair.GlobalId = CreateCompressedGuidString();
            relPair.OwnerHistory = ownerHistory;
            relPair.RelatingObject = project;
            relPair.RelatedObjects.Clear();
            relPair.RelatedObjects.Add(site); //addsite
            relPairList.Add((IfcRelAggregates)((IfcRelAggregates)relPair).Clone());

            //buildingのIFC
            IfcBuilding building = new IfcBuilding();
            building.nID = ++_id;
            building.GlobalId = CreateCompressedGuidString();
            building.OwnerHistory = ownerHistory;
            building.Name = ""; //建物名"
            building.ObjectPlacement = (IfcLocalPlacement)newIfcLocalPlacement();
            building.BuildingAddress = (IfcPostalAddress)newIfcPostalAddress();

            //relPair create
            relPair.nID = ++_id;
            relPair.GlobalId = CreateCompressedGuidString();
            relPair.OwnerHistory = ownerHistory;
            relPair.RelatingObject = site;
            relPair.RelatedObjects.Clear();
             relPair.RelatedObjects.Add(building);
            relPairList.Add((IfcRelAggregates)((IfcRelAggregates)relPair).Clone());

            //relPair create
            relPair.nID = ++_id;
            relPair.GlobalId = CreateCompressedGuidString();
            relPair.OwnerHistory = ownerHistory;
            relPair.RelatingObject = building;
            relPair.RelatedObjects.Clear();

            // Elevations accumulate floor by floor, so floor order in the array decides vertical
            // order.
            List<IfcBuildingStorey> floorList = new List<IfcBuildingStorey>();
            Double nElevation = 0;
            for (i = 0; i < _ifcFloorAry.Length; i++)
            {
                IfcBuildingStorey @object = new IfcBuildingStorey();
                @object.nID = ++_id;
                @object.GlobalId = CreateCompressedGuidString();
                @object.OwnerHistory = ownerHistory;
                @object.Name = ConvertIfcText(_ifcFloorAry[i].cFloorName);
                @object.ObjectPlacement = (IfcLocalPlacement)newIfcLocalPlacement();

                Double dElevation = 0;
                if (i == 0)
                {
                    @object.Elevation = "0.";
                }
                else
                {
                    // Each storey sits at the sum of the heights of all floors below it. For
                    // example, with heights 3500 and 3000, storey 0 is at 0., storey 1 at 3500 and
                    // storey 2 at 6500. nElevation carries the running total, and dElevation moves
                    // the placement origin to the same height.
                    @object.Elevation = CDblStr(_ifcFloorAry[i - 1].dFloorHeight + nElevation);
                    dElevation = _ifcFloorAry[i - 1].dFloorHeight + nElevation;
                    nElevation = nElevation + _ifcFloorAry[i - 1].dFloorHeight;
                }

                // The floor number is kept on the storey because spaces and gathered elements are
                // later matched to storeys by comparing their nFloor with it.
                @object.Floor = _ifcFloorAry[i].nFloor;
                @object.ObjectPlacement.RelativePlacement.Location.Coordinates = "(0.,0." + "," + CDblStr(dElevation) + ")";

                //addFloor
                relPair.RelatedObjects.Add(@object);

                floorList.Add(@object);
            }
            // Taken only after the loop, so this single relation lists every storey under the
            // building.
            relPairList.Add((IfcRelAggregates)((IfcRelAggregates)relPair).Clone());

            //構台情報Gridを作成
            IfcGrid[] GridAry = new IfcGrid[floorList.Count];
            // GridAry is indexed like floorList, one grid per storey. The containment relations
            // below rely on this to pair grid i with storey i.
            double dAddGridZ = 0;
            double dAddGridX = 0;
            double dAddGridY = 0;
            for (int nFlrCnt = 0; nFlrCnt < floorList.Count; nFlrCnt++ )
            {
                //add IfcGrid
                IfcGrid objGird = new IfcGrid();
                objGird.nID = ++_id;
                objGird.GlobalId = CreateCompressedGuidString();
                objGird.OwnerHistory = ownerHistory;
                objGird.Name = "Grid";
                objGird.ObjectPlacement = (IfcLocalPlacement)newIfcLocalPlacement();

                if (nFlrCnt == 0)
                {
                    objGird.ObjectPlacement.RelativePlacement.Location.Coordinates = "(0.,0."  + "," + CDblStr(dAddGridZ) + ")";
                }
                else
                {
                    // Later grids are shifted by floor 0's base minus this floor's base. For
                    // example, a floor whose base is 500 further along X than floor 0 gets X =
                    // -500.
                    dAddGridX = _ifcFloorAry[0].dBaseX - _ifcFloorAry[nFlrCnt].dBaseX;
                    dAddGridY = _ifcFloorAry[0].dBaseY - _ifcFloorAry[nFlrCnt].dBaseY;
                    objGird.ObjectPlacement.RelativePlacement.Location.Coordinates = "(" + CDblStr(dAddGridX) + "," + CDblStr(dAddGridY) + "," + CDblStr(dAddGridZ) + ")";                    
                }

                //Grid作成
                setBsLineData(_ifcFloorAry[nFlrCnt].nFloor, ref objGird.UAxes, ref objGird.Vaxes);
                GridAry[nFlrCnt] = objGird;
                // Z is advanced after placement, so grid n uses the heights of floors 0 to n-1.
                // This matches the storey elevation rule, e.g. grid 1 at 3500 when floor 0 is 3500
                // high.
                dAddGridZ += _ifcFloorAry[nFlrCnt].dFloorHeight;
            }
            _frmStatus.UpdateStatus(40, "部屋情報を収集しています...");

            // Lets the status form repaint while this long call runs on the UI thread.
            Application.DoEvents();

            //IfcSpaceクラス取得(空間と空間の構成スペースをIfcSpace単位でセットする)
            List<IfcSpace> ListObj_IfcSpace = new List<IfcSpace>();
            List<object> gatherObjList = new List<object>();
            List<SPACE_GATHER_TYPE> gatherObjTypeList = new List<SPACE_GATHER_TYPE>();

            List<IfcOpeningElement> floorOpeningList = new List<IfcOpeningElement>();
            List<IfcOpeningElement> ceilingOpeningList = new List<IfcOpeningElement>();
            List<IfcOpeningElement> wallOpeningList = new List<IfcOpeningElement>();
            List<IfcRelFillsElement> FitsList = new List<IfcRelFillsElement>();
            List<IfcSpaceWindow> winList = new List<IfcSpaceWindow>();
            List<IfcSpaceDoor> doorList = new List<IfcSpaceDoor>();
            // Every list passed by ref is filled here. gatherObjList and gatherObjTypeList are
            // parallel: the tag at index k says which type the object at index k is, and the loops
            // below cast by that tag.
            setSpaceData(ownerHistory, (IfcGeometricRepresentationContext)project.RepresentationContexts[0], ref ListObj_IfcSpace, ref gatherObjList, ref gatherObjTypeList,
                        ref floorOpeningList, ref ceilingOpeningList, ref wallOpeningList, ref winList, ref doorList, ref FitsList);

            //relation create
            List<IfcRelContainedInSpatialStructure> RelFlrList = new List<IfcRelContainedInSpatialStructure>();

            //関係Aggregatesクラス情報
            for (i = 0; i < floorList.Count; i++)
            {

                // First pass: each storey contains its own grid, matched by the shared index i.
                IfcRelContainedInSpatialStructure relationObj_floor = new IfcRelContainedInSpatialStructure();
                relationObj_floor.nID = ++_id;
                relationObj_floor.GlobalId = CreateCompressedGuidString();
                relationObj_floor.OwnerHistory = ownerHistory;
                relationObj_floor.RelatingStructure = floorList[i];
                relationObj_floor.RelatedElements.Add(GridAry[i]);
                RelFlrList.Add(relationObj_floor);

            }

            List<IfcRelContainedInSpatialStructureSpace> RelSpaceList = new List<IfcRelContainedInSpatialStructureSpace>();
            foreach (var item in ListObj_IfcSpace)
            {
                // Every gathered object is cast to CBaseSp, so each must derive from it or the
                // cast throws. This runs before the file is opened, so such an error leaves Output
                // without creating a file.
                foreach (var item_sp in gatherObjList)
                {
                    //グループが同じならばGroup登録
                    CBaseSp objBasSp = (CBaseSp)item_sp;
                    // One relation is made per matching space and object pair, compared by Group
                    // and cOwnerGroup. An object whose group matches two spaces is therefore
                    // related to both.
                    if (item.Group == objBasSp.cOwnerGroup)
                    {
                        //RelSpaceListに登録
                        IfcRelContainedInSpatialStructureSpace relationObj_space = new IfcRelContainedInSpatialStructureSpace();
                        relationObj_space.nID = ++_id;
                        relationObj_space.GlobalId = CreateCompressedGuidString();
                        relationObj_space.OwnerHistory = ownerHistory;
                        relationObj_space.RelatingStructure = item;
                        relationObj_space.RelatedElements.Add(item_sp);
                        RelSpaceList.Add(relationObj_space);
                    }
                }
            }

            // Second pass per storey. Each storey appears twice as RelatingStructure in
            // RelFlrList, once for its grid and once for its elements.
            for (i = 0; i < floorList.Count; i++)
            {
                // This aggregation is added even when no space on this floor matches, so a storey
                // without spaces still gets an empty one.
                IfcRelAggregates relationObj_aggre = new IfcRelAggregates();
                relationObj_aggre.nID = ++_id;
                relationObj_aggre.GlobalId = CreateCompressedGuidString();
                relationObj_aggre.OwnerHistory = ownerHistory;
                relationObj_aggre.RelatingObject = floorList[i];

                //Fooor
                for (int t = 0; t < ListObj_IfcSpace.Count; t++)
                {
                    if (ListObj_IfcSpace[t].nFloor == floorList[i].Floor)
                    {
                        relationObj_aggre.RelatedObjects.Add(ListObj_IfcSpace[t]);
                    }
                }

                //他要素をセット
                relPairList.Add(relationObj_aggre);

                IfcRelContainedInSpatialStructure relationObj_floor = new IfcRelContainedInSpatialStructure();
                relationObj_floor.nID = ++_id;
                relationObj_floor.GlobalId = CreateCompressedGuidString();
                relationObj_floor.OwnerHistory = ownerHistory;
                relationObj_floor.RelatingStructure = floorList[i];

                // Walks the parallel lists by index and casts according to the tag. A tag not
                // tested in this chain is skipped, so its object is contained in no storey.
                for (int k = 0; k < gatherObjList.Count; k++)
                {
                    //フロア
                    if (gatherObjTypeList[k] == SPACE_GATHER_TYPE.FLOOR)
                    {
                        IfcSpaceFlooring chkFlrObj = (IfcSpaceFlooring)gatherObjList[k];

                        if (chkFlrObj.nFloor == floorList[i].Floor)
                        {
                            relationObj_floor.RelatedElements.Add(chkFlrObj);
                        }
                    }
                    //天井
                    else if (gatherObjTypeList[k] == SPACE_GATHER_TYPE.CEILING)
                    {
                        IfcSpaceCeiling chkCilObj = (IfcSpaceCeiling)gatherObjList[k];

                        if (chkCilObj.nFloor == floorList[i].Floor)
                        {
                            relationObj_floor.RelatedElements.Add(chkCilObj);
                        }
                    }
                    //壁
                    else if (gatherObjTypeList[k] == SPACE_GATHER_TYPE.WALL)
                    {
                        IfcSpaceWall chkWallObj = (IfcSpaceWall)gatherObjList[k];

                        if (chkWallObj.nFloor == floorList[i].Floor)
                        {
                            relationObj_floor.RelatedElements.Add(chkWallObj);
                        }
                    }
                    //見切り
                    else if (gatherObjTypeList[k] == SPACE_GATHER_TYPE.SKIRT)
                    {
                        IfcSpaceSkirt chkSkirtObj = (IfcSpaceSkirt)gatherObjList[k];

                        if (chkSkirtObj.nFloor == floorList[i].Floor)
                        {
                            relationObj_floor.RelatedElements.Add(chkSkirtObj);
                        }
                    }
                    //見切り縁
                    else if (gatherObjTypeList[k] == SPACE_GATHER_TYPE.EDGE)
                    {
                        IfcSpaceEdge chkEdgeObj = (IfcSpaceEdge)gatherObjList[k];

                        if (chkEdgeObj.nFloor == floorList[i].Floor)
                        {
                            relationObj_floor.RelatedElements.Add(chkEdgeObj);
                        }
                    }
                    //小梁
                    else if (gatherObjTypeList[k] == SPACE_GATHER_TYPE.BEAM)
                    {
                        IfcSpaceBeam chkBeamObj = (IfcSpaceBeam)gatherObjList[k];

                        if (chkBeamObj.nFloor == floorList[i].Floor)
                        {
                            relationObj_floor.RelatedElements.Add(chkBeamObj);
                        }
                    }
                    //付加柱 
                    else if (gatherObjTypeList[k] == SPACE_GATHER_TYPE.COLUMN)
                    {
                        IfcSpaceColumn chkClmObj = (IfcSpaceColumn)gatherObjList[k];

                        if (chkClmObj.nFloor == floorList[i].Floor)
                        {
                            relationObj_floor.RelatedElements.Add(chkClmObj);
                        }
                    }
                }

                //他要素をセット
                RelFlrList.Add(relationObj_floor);
            }

            //部屋ごとに建具(ドア・窓)を関連付け
            for (i = 0; i < ListObj_IfcSpace.Count; i++)
            {
                // Doors and windows join a space when their cOwnerGroup equals the space's Group.
                // A door or window whose group matches no space is aggregated nowhere.
                IfcRelAggregates relationObj_fits = new IfcRelAggregates();
                relationObj_fits.nID = ++_id;
                relationObj_fits.GlobalId = CreateCompressedGuidString();
                relationObj_fits.OwnerHistory = ownerHistory;
                relationObj_fits.RelatingObject = ListObj_IfcSpace[i];

                //ドア
                foreach (IfcSpaceDoor door in doorList)
                {
                    if (ListObj_IfcSpace[i].Group == door.cOwnerGroup)
                    {
                        relationObj_fits.RelatedObjects.Add(door);
                    }
                }
                //窓
                foreach (IfcSpaceWindow window in winList)
                {
                    if (ListObj_IfcSpace[i].Group == window.cOwnerGroup)
                    {
                        relationObj_fits.RelatedObjects.Add(window);
                    }
                }

                // Spaces without doors or windows get no relation, unlike the storey aggregations
                // above.
                if (relationObj_fits.RelatedObjects.Count > 0)
                {
                    relPairList.Add(relationObj_fits);
                }
            }

            //IfcRelVoidsElement：9.4.3.2 IfcRelVoidsElement
            List<IfcRelVoidsElement> PenetrateList = new List<IfcRelVoidsElement>();

            // Each opening becomes one voids relation hosted by the parent recorded on it:
            // ParentFlr for floor openings, ParentCl for ceiling openings and ParentWl for wall
            // openings.
            foreach (var item in floorOpeningList)
            {
                IfcRelVoidsElement relation_floor = new IfcRelVoidsElement();

                relation_floor.nID = ++_id;
                relation_floor.GlobalId = CreateCompressedGuidString();
                relation_floor.OwnerHistory = ownerHistory;
                relation_floor.RelatingBuildingElement = item.ParentFlr;
                relation_floor.RelatedOpeningElement = item;
                PenetrateList.Add(relation_floor);
            }
            foreach (var item in ceilingOpeningList)
            {
                IfcRelVoidsElement relation_ceiling = new IfcRelVoidsElement();

                relation_ceiling.nID = ++_id;
                relation_ceiling.GlobalId = CreateCompressedGuidString();
                relation_ceiling.OwnerHistory = ownerHistory;
                relation_ceiling.RelatingBuildingElement = item.ParentCl;
                relation_ceiling.RelatedOpeningElement = item;
                PenetrateList.Add(relation_ceiling);
            }
            foreach (var item in wallOpeningList)
            {
                IfcRelVoidsElement relation_wall = new IfcRelVoidsElement();

                relation_wall.nID = ++_id;
                relation_wall.GlobalId = CreateCompressedGuidString();
                relation_wall.OwnerHistory = ownerHistory;
                relation_wall.RelatingBuildingElement = item.ParentWl;
                relation_wall.RelatedOpeningElement = item;
                PenetrateList.Add(relation_wall);
            }

            _frmStatus.UpdateStatus(90, "IFCデータを出力しています...");

            Application.DoEvents();

            //出力内容作成(順番が決められているので注意)
            StreamWriter Myfile = new StreamWriter(cFile, false, Encoding.GetEncoding("shift_jis"));

            // The writer is created outside this try, so a failure to open the file escapes Output
            // instead of returning false. Inside the try, any exception is swallowed, blRet stays
            // false and the partly written file is deleted after Close.
            try
            {
                //出力ルーチ
                Myfile.WriteLine("ISO-10303-21;");
                Myfile.WriteLine("HEADER;");
                Myfile.WriteLine("/* Generated by software containing ST-Developer * from STEP Tools, Inc. (www.steptools.com) */");
                Myfile.WriteLine("FILE_DESCRIPTION(('ViewDefinition [CoordinationView, QuantityTakeOffAddOnView]'),'2;1');");
                // The model name is the file name without extension, passed through
                // ConvertIfcText. The time stamp is local time in sortable format followed by a
                // fixed +09:00 suffix.
                Myfile.WriteLine("FILE_NAME('" + ConvertIfcText(Path.GetFileNameWithoutExtension(cFile)) + "','" + DateTime.Now.ToString("s") + "+09:00',('') , ('') , 'The EXPRESS Data Manager Version 5.01.0100.02.64mod : 6 Jun 2012','20131024_2115(x64) - Exporter 2014.0.2013.1024 - Default UI','');");
                Myfile.WriteLine("FILE_SCHEMA (('IFC2X3'));");
                Myfile.WriteLine("ENDSEC;\n");
                Myfile.WriteLine("DATA;");

                // Each OutPut appends text lines to listAddIFC and the matching IDs to listID. The
                // order lines appear in the file comes from the ID sort at the end, not from the
                // order of these calls.
                List<string> listAddIFC = new List<string>();
                List<int> listID = new List<int>();

                ownerHistory.OutPut(ref listAddIFC, ref listID);
                project.OutPut(ref listAddIFC, ref listID);
                site.OutPut(ref listAddIFC, ref listID);
                building.OutPut(ref listAddIFC, ref listID);

                foreach (IfcBuildingStorey floor in floorList){
                    floor.OutPut(ref listAddIFC, ref listID);
                }
                
                //小割情報をセットするクラス保持
                List<IfcSpaceFlooring> ListObj_IfcSpaceFlooring = new List<IfcSpaceFlooring>();
                List<IfcSpaceCeiling> ListObj_IfcSpaceCeiling = new List<IfcSpaceCeiling>();
                List<IfcSpaceWall> ListObj_IfcSpaceWall = new List<IfcSpaceWall>();
                List<IfcSpaceSkirt> ListObj_IfcSpaceSkirt = new List<IfcSpaceSkirt>();
                List<IfcSpaceEdge> ListObj_IfcSpaceEdge = new List<IfcSpaceEdge>();
                List<IfcSpaceWindow> ListObj_IfcSpaceWindow = new List<IfcSpaceWindow>();
                List<IfcSpaceDoor> ListObj_IfcSpaceDoor = new List<IfcSpaceDoor>();
                List<IfcOpeningElement> ListObj_IfcOpeningElement = new List<IfcOpeningElement>();

                //構台関連
                foreach (IfcGrid grid in GridAry)
                {
                    grid.OutPut(ref listAddIFC, ref listID);
                }

                foreach (IfcSpace room in ListObj_IfcSpace)
                {
                    room.OutPut(ref listAddIFC, ref listID);
                }

                //IfcSpace以下要素出力
                for (i = 0; i < gatherObjList.Count; i++)
                {
                    //天井
                    //型を変換して出力
                    if (gatherObjTypeList[i] == SPACE_GATHER_TYPE.CEILING)
                    {
                        IfcSpaceCeiling castSpaceObj_cei =　(IfcSpaceCeiling)gatherObjList[i];
                        castSpaceObj_cei.OutPut(ref listAddIFC, ref listID);
                        ListObj_IfcSpaceCeiling.Add(castSpaceObj_cei);

                    }
                    //床
                    else if (gatherObjTypeList[i] == SPACE_GATHER_TYPE.FLOOR)
                    {
                        IfcSpaceFlooring castSpaceObj_flr = (IfcSpaceFlooring)gatherObjList[i];
                        castSpaceObj_flr.OutPut(ref listAddIFC, ref listID);
                        ListObj_IfcSpaceFlooring.Add(castSpaceObj_flr);

                    }
                    //小梁
                    else if (gatherObjTypeList[i] == SPACE_GATHER_TYPE.BEAM)
                    {
                        IfcSpaceBeam castSpaceObj_bem = (IfcSpaceBeam)gatherObjList[i];
                        castSpaceObj_bem.OutPut(ref listAddIFC, ref listID);
                    }
                    //壁
                    else if (gatherObjTypeList[i] == SPACE_GATHER_TYPE.WALL)
                    {
                        IfcSpaceWall castSpaceObj_wal = (IfcSpaceWall)gatherObjList[i];
                        castSpaceObj_wal.OutPut(ref listAddIFC, ref listID);
                        ListObj_IfcSpaceWall.Add(castSpaceObj_wal);
                    }
                    //見切り
                    else if (gatherObjTypeList[i] == SPACE_GATHER_TYPE.SKIRT)
                    {
                        IfcSpaceSkirt castSpaceObj_ski = (IfcSpaceSkirt)gatherObjList[i];
                        castSpaceObj_ski.OutPut(ref listAddIFC, ref listID);
                        ListObj_IfcSpaceSkirt.Add(castSpaceObj_ski);

                    }
                    //見切り縁
                    else if (gatherObjTypeList[i] == SPACE_GATHER_TYPE.EDGE)
                    {
                        IfcSpaceEdge castSpaceObj_eg = (IfcSpaceEdge)gatherObjList[i];
                        castSpaceObj_eg.OutPut(ref listAddIFC, ref listID);
                        ListObj_IfcSpaceEdge.Add(castSpaceObj_eg);

                    }
                    //付加柱
                    else if (gatherObjTypeList[i] == SPACE_GATHER_TYPE.COLUMN)
                    {
                        IfcSpaceColumn castSpaceObj_column = (IfcSpaceColumn)gatherObjList[i];
                        castSpaceObj_column.OutPut(ref listAddIFC, ref listID);
                    }
                }

                //開口(床スラブなど：親がスラブ)
                foreach (IfcOpeningElement floorO in floorOpeningList)
                {
                    floorO.OutPut(ref listAddIFC, ref listID);
                }
                foreach (IfcOpeningElement ceiling in ceilingOpeningList)
                {
                    ceiling.OutPut(ref listAddIFC, ref listID);
                }
                // Only wall openings go to ListObj_IfcOpeningElement, so floor and ceiling
                // openings get no FitsPropertiesOutPut call.
                foreach (IfcOpeningElement wall in wallOpeningList)
                {
                    wall.OutPut(ref listAddIFC, ref listID);
                    ListObj_IfcOpeningElement.Add(wall);
                }


                foreach (IfcRelAggregates spatialObj in relPairList)
                {
                    spatialObj.OutPut(ref listAddIFC, ref listID);
                }

                foreach (IfcRelContainedInSpatialStructureSpace relSpaceObj in RelSpaceList)
                {
                    relSpaceObj.OutPut(ref listAddIFC, ref listID);
                }

                foreach (IfcRelContainedInSpatialStructure floorObj in RelFlrList)
                {
                    floorObj.OutPut(ref listAddIFC, ref listID);
                }

                foreach (IfcRelVoidsElement Penetrates in PenetrateList)
                {
                    Penetrates.OutPut(ref listAddIFC, ref listID);
                }
                
                foreach (IfcRelFillsElement fill in FitsList)
                {
                    fill.OutPut(ref listAddIFC, ref listID);
                }

                // Windows and doors are output here, after the relations that reference them. They
                // are also gathered for FitsPropertiesOutPut below.
                foreach (IfcSpaceWindow window in winList)
                {
                    window.OutPut(ref listAddIFC, ref listID);
                    ListObj_IfcSpaceWindow.Add(window);
                }

                foreach (IfcSpaceDoor doora in doorList)
                {
                    doora.OutPut(ref listAddIFC, ref listID);
                    ListObj_IfcSpaceDoor.Add(doora);
                }

                //プロパティ出力
                SpacePropertiesOutPut(ListObj_IfcSpace, ref listAddIFC, ref listID);
                // Property output runs only after every element's OutPut, over the lists filled
                // above.
                GatherPropertiesOutPut(ListObj_IfcSpaceFlooring, ref listAddIFC, ref listID);
                GatherPropertiesOutPut(ListObj_IfcSpaceCeiling, ref listAddIFC, ref listID);
                GatherPropertiesOutPut(ListObj_IfcSpaceWall, ref listAddIFC, ref listID);
                GatherPropertiesOutPut(ListObj_IfcSpaceSkirt, ref listAddIFC, ref listID);
                GatherPropertiesOutPut(ListObj_IfcSpaceEdge, ref listAddIFC, ref listID);
                FitsPropertiesOutPut(ListObj_IfcSpaceWindow, ref listAddIFC, ref listID);
                FitsPropertiesOutPut(ListObj_IfcSpaceDoor, ref listAddIFC, ref listID);
                FitsPropertiesOutPut(ListObj_IfcOpeningElement, ref listAddIFC, ref listID);


                // Distinct runs separately on IDs and on lines, then Array.Sort orders the lines
                // by the ID at the same index. The pairing therefore holds only while both lists
                // keep one entry per ID after Distinct. For example, IDs 7, 3, 5 with lines A, B,
                // C are written as B, C, A.
                int[] listIDArray = listID.Distinct().ToArray();
                string[] listAddIfcArray = listAddIFC.Distinct().ToArray();

                System.Array.Sort(listIDArray, listAddIfcArray);

                foreach (String strIfcTex in listAddIfcArray) {
                    Myfile.WriteLine(strIfcTex);
                    
                }

                // Closes the DATA section opened above.
                Myfile.WriteLine("\nENDSEC;");

                Myfile.WriteLine("END-ISO-10303-21;");
                _frmStatus.UpdateStatus(100, "IFCデータを出力しています...");
                Application.DoEvents();

                // Set only after the closing lines are written, so any earlier exception leaves it
                // false and the file is removed below.
                blRet = true;
            }

            catch (Exception)
            {

            }
            finally
            {
                // Runs on success and on failure, so the file is no longer held open when the
                // delete below removes it.
                Myfile.Close();
            }
            if (!blRet)
            {
                File.Delete(cFile);
            }
            return blRet;
        }
#endregion
    }
}

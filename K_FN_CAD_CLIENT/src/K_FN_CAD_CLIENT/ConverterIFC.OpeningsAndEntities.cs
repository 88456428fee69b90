/*
 * Turns drawing data held in _DrawCtrl into IFC entity objects: room spaces, floor, ceiling and
 * wall openings, doors and windows, and grid axes. It also supplies the factory methods that build
 * their placement and shape sub-entities. Every entity takes its nID from the shared counter _id,
 * incremented before use, so IDs rise in creation order and nested factories consume several at
 * once. Some methods reload the file or reset the mask on _DrawCtrl, while the opening builders
 * query whatever drawing is currently loaded. Wall openings from setWOpenData are the input to
 * setWindowsData, which pairs each one with a door or window and a fills relation.
 */
using System;
using System.Collections.Generic;

namespace K_FN_CAD_CLIENT
{
    public partial class ConverterIFC
    {
        // IfcSpace（居室情報）を作成
        //   床情報はIfcSpaceFlooringとして別途出力。ここでは天井のみを出力
        private bool setSpaceCoverlingData(IfcOwnerHistory ifcOwner,
                                            IfcGeometricRepresentationContext ContextOfItems,
                                            string RoomGroup,
                                            ref List<IfcSpace> ifcSpaces,
                                            ref List<string> SpaceGroups)
        {
            int ii = 0;
            int[] msks = new int[2];
            // This is never changed in this method, so the z value written into the solid's
            // location below is always CDblStr(0).
            double[] dGravPoint = { 0, 0 };
            string cGroup = "";
            int lRMElmNo = 0;       // R_MEの要素番号

            double[] fPolyX = null;
            double[] fPolyY = null;
            int[] lDmyElm = null;

            string cBaseFilePath = "";
            int jj = 0;

            // Walks every floor entry. A file is reloaded only when its name differs from the one
            // loaded for the previous entry, so consecutive entries that share a file reuse the
            // loaded drawing and its element numbers.
            for (jj = 0; jj < _ifcFloorAry.Length; jj++)
            {
                if ((cBaseFilePath == "") || (cBaseFilePath != _ifcFloorAry[jj].cFileName))
                {
                    _DrawCtrl.Clear();
                    _DrawCtrl.LoadFile(_ifcFloorAry[jj].cFilePath);
                    cBaseFilePath = _ifcFloorAry[jj].cFileName;
                }

                // The mask is reset and rebuilt for each floor entry, even when the file was not
                // reloaded, so MaskedElements selects only by this mask.
                _DrawCtrl.ClearElementMask();
                msks[0] = 16;
                _DrawCtrl.SetElementMask(1, 1, msks);
                // 居室
                DrawElements DEarry = _DrawCtrl.MaskedElements();
                for (ii = 0; ii < DEarry.Count; ii++)
                {
                    DEarry[ii].GetGroupData(ref cGroup);
                    // Only groups whose name starts with "R-" are treated as rooms. The length
                    // check runs first, so Substring never reads past a shorter name such as "R".
                    if (cGroup.Length < "R-".Length || cGroup.Substring(0, "R-".Length) != "R-") continue;
                    // This element number is used both to load the room data and to read its
                    // outline polygon below.
                    lRMElmNo = ObjectGroup.GetGroupElmNo(_DrawCtrl, cGroup);
                    RoomObject ro = new RoomObject(_DrawCtrl);
                    if (ro.LoadData(lRMElmNo) == true)
                    {
                        // One file can hold rooms for several floors. Only rooms whose IFCFloor
                        // equals this entry's nFloor are emitted here; the others are picked up
                        // when the loop reaches their own entry.
                        if (ro.IFCFloor == _ifcFloorAry[jj].nFloor)
                        {
                            IfcSpace sp = new IfcSpace();

                            // ID
                            sp.nID = ++_id;

                            sp.nFloor = (short)ro.IFCFloor;
                            sp.lSpartID = ro.RoomID;         // Roomのobject_idを、SpartIDとして記録

                            // ---- Ifc Entry ---------
                            sp.GlobalId = CreateCompressedGuidString();
                            sp.OwnerHistory = ifcOwner;
                            sp.Name = ConvertIfcText(ro.RoomName);
                            sp.ObjectType = "";
                            // newIfcLocalPlacement consumes five IDs: the placement plus four for
                            // its 3D axis placement. For example, if sp took 101, the placement
                            // takes 102 to 106.
                            sp.ObjectPlacement = newIfcLocalPlacement();

                            // P482.  H.X-B-P340  S_xxxx   有り----------
                            sp.Representation = newIfcProductDefinitionShape();
                            // The factory puts a shell-based surface model in Items, but that
                            // model is replaced further down by the extruded solid in ItemsSp. The
                            // IDs it consumed are not handed out again, so nID values are unique
                            // but not contiguous.
                            sp.Representation.Representations.RepresentationType = "SweptSolid";

                            sp.Tag = "";

                            // IfcExtrudedAreaSolid
                            var solid = new IfcExtrudedAreaSolid();
                            solid.nID = ++_id;
                            solid.Position = newIfcAxis2Placement3D();
                            solid.ExtrudedDirection = newIfcDirection();
                            // The room is extruded from its outline along the default direction
                            // (0,0,1) by its ceiling height. This value is written with ToString,
                            // not CDblStr.
                            solid.Depth = ro.CeilingHeight.ToString();

                            double[] fAreaPosi = { 0, 0 };
                            CommonFunc.GetGroupElmPolyPos(_DrawCtrl, lRMElmNo, ref fPolyX, ref fPolyY, ref lDmyElm);
                            // The solid is placed at the point GetGravPointPoly returns for the
                            // room outline. The outline arrays are filled by the call just above.
                            _DrawCtrl.GetGravPointPoly(fPolyX.Length, fPolyX, fPolyY, ref fAreaPosi[0], ref fAreaPosi[1]);
                            solid.Position.Location.Coordinates = "(" + CDblStr(fAreaPosi[0]) + "," + CDblStr(fAreaPosi[1]) + "," + CDblStr(dGravPoint[0]) + ")";

                            solid.SweptArea = getSweptAreaDataSpace(lRMElmNo);

                            sp.Representation.Representations.Items = null;
                            sp.Representation.Representations.ItemsSp = solid;

                            // ifcSpaces and SpaceGroups are appended together, so index i in one
                            // list always belongs to index i in the other.
                            ifcSpaces.Add(sp);
                            SpaceGroups.Add(cGroup);
                        }
                    }
                }
            }

            // This point is reached on every path. Rooms that fail LoadData, sit on another floor
            // or lack an "R-" group are skipped without any signal.
            return true;
        }

        //IfcOpeningElement（床開口情報）を作成
        private bool setFOpenData(IfcOwnerHistory ifcOwner,
                                            IfcGeometricRepresentationContext ContextOfItems,
                                            IfcSpaceFlooring ifcSpsFlr,
                                            double dOffsetX, double dOffsetY, double dSLHeight,
                                            ref List<IfcOpeningElement> ifcFOps)
        {
            int ii = 0, jj;
            int[] lElmAry;
            DrawElement de;
            DrawElements ders;
            string[] cGrupAry = null;

            // Collects the groups gathered under the floor's group. A null array is the only case
            // in which this method returns false.
            ObjectGroup.GetGatherGroup(_DrawCtrl,
                                       ifcSpsFlr.cGroup,
                                       ref cGrupAry);
            if (cGrupAry == null) return false;
            for (ii = 0; ii < cGrupAry.Length; ii++)
            {
                int kind = ObjectGroup.GetObjectType(cGrupAry[ii]);
                // Only gathered groups of object type 6 become openings; every other group is
                // ignored.
                if (kind == 6)
                {
                    ders = _DrawCtrl.GroupElements(cGrupAry[ii]);
                    if (ders.Count == 0) continue;

                    de = null;
                    // The first polygon element of the group supplies both the position and the
                    // outline. Groups with no polygon are skipped.
                    for (jj = 0; jj < ders.Count; jj++)
                    {
                        if (ders[jj].Type == ELEMENT.TYPE_POLY)
                        {
                            de = ders[jj];
                            break;
                        }
                    }
                    if (de != null)
                    {
                        int lFOElmNo = ObjectGroup.GetGroupElmNo(_DrawCtrl, cGrupAry[ii]);

                        AreaObject fo = new AreaObject(_DrawCtrl);
                        // If LoadData fails the group is skipped, so only groups whose area data
                        // loads produce an opening.
                        if (fo.LoadData(lFOElmNo))
                        {
                            IfcOpeningElement op = new IfcOpeningElement();

                            // ID
                            op.nID = ++_id;

                            // The opening inherits the floor number of the floor it belongs to.
                            op.nFloor = ifcSpsFlr.nFloor;

                            // ---- Ifc Entry ---------
                            op.GlobalId = CreateCompressedGuidString();
                            op.OwnerHistory = ifcOwner;
                            op.Name = "";
                            op.ObjectPlacement = newIfcLocalPlacement();

                            // P482.  H.X-B-P340  S_xxxx   有り-----------
                            op.Representation = newIfcProductDefinitionShape();
                            op.Representation.Representations.RepresentationType = "SweptSolid";

                            op.Tag = "";

                            // IfcExtrudedAreaSolid
                            var solid = new IfcExtrudedAreaSolid();
                            solid.nID = ++_id;
                            solid.Position = newIfcAxis2Placement3D();
                            solid.ExtrudedDirection = newIfcDirection();
                            solid.Depth = CDblStr(5);                       // Rev.2.9 0→5へ変更。0では計算できない計算ソフトがある為。

                            lElmAry = new int[1];
                            lElmAry[0] = de.ElmNo;
                            double[] dGravPoint = { 0, 0 };
                            _DrawCtrl.GetGravPointElm(1, lElmAry, ref dGravPoint[0], ref dGravPoint[1]);
                            // The solid sits at the caller's offset plus the polygon's centre
                            // point, at z 0. For example, offset (1000,2000) and centre (300,400)
                            // give "(1300,2400,0.)".
                            solid.Position.Location.Coordinates = "(" + CDblStr(dOffsetX + dGravPoint[0]) + "," + CDblStr(dOffsetY + dGravPoint[1]) + ",0.)";
                            // Links the opening back to the floor object it cuts.
                            op.ParentFlr = ifcSpsFlr;

                            // The outline is rebuilt relative to the same centre point at height
                            // dSLHeight, so the profile lines up with the placement above.
                            solid.SweptArea = getSweptAreaDataFlrSpart(de.ElmNo, dSLHeight);

                            op.Representation.Representations.Items = null;
                            op.Representation.Representations.ItemsSp = solid;

                            ifcFOps.Add(op);
                        }
                    }
                }
            }

            // Returns true even when no opening was added.
            return true;
        }

        //IfcOpeningElement（天井開口情報）を作成
        private bool setCOpenData(IfcOwnerHistory ifcOwner,
                                            IfcGeometricRepresentationContext ContextOfItems,
                                            IfcSpaceCeiling ifcSpsCl,
                                            double dOffsetX, double dOffsetY, double dSLHeight,
                                            ref List<IfcOpeningElement> ifcCOps)
        {
            int ii = 0, jj;
            int[] lElmAry;
            DrawElement de;
            DrawElements ders;
            string[] cGrupAry = null;

            // Follows the same steps as setFOpenData, but for a ceiling. It gathers from the
            // ceiling's group and sets ParentCl instead of ParentFlr.
            ObjectGroup.GetGatherGroup(_DrawCtrl,
                                       ifcSpsCl.cGroup,
                                       ref cGrupAry);
            if (cGrupAry == null) return false;
            for (ii = 0; ii < cGrupAry.Length; ii++)
            {
                int kind = ObjectGroup.GetObjectType(cGrupAry[ii]);
                // As for floors, only gathered groups of object type 6 are turned into openings.
                if (kind == 6)
                {
                    ders = _DrawCtrl.GroupElements(cGrupAry[ii]);
                    if (ders.Count == 0) continue;

                    de = null;
                    for (jj = 0; jj < ders.Count; jj++)
                    {
                        if (ders[jj].Type == ELEMENT.TYPE_POLY)
                        {
                            de = ders[jj];
                            break;
                        }
                    }
                    if (de != null)
                    {
                        int lCOElmNo = ObjectGroup.GetGroupElmNo(_DrawCtrl, cGrupAry[ii]);

                        AreaObject co = new AreaObject(_DrawCtrl);
                        if (co.LoadData(lCOElmNo))
                        {
                            IfcOpeningElement op = new IfcOpeningElement();

                            // ID
                            op.nID = ++_id;
                            op.nFloor = ifcSpsCl.nFloor;

                            // ---- Ifc Entry ---------
                            op.GlobalId = CreateCompressedGuidString();
                            op.OwnerHistory = ifcOwner;
                            op.Name = "";
                            op.ObjectPlacement = newIfcLocalPlacement();

                            // P482.  H.X-B-P340  S_xxxx   有り-----------
                            op.Representation = newIfcProductDefinitionShape();
                            op.Representation.Representations.RepresentationType = "SweptSolid";

                            op.Tag = "";

                            // IfcExtrudedAreaSolid
                            var solid = new IfcExtrudedAreaSolid();
                            solid.nID = ++_id;
                            solid.Position = newIfcAxis2Placement3D();
                            solid.ExtrudedDirection = newIfcDirection();
                            solid.Depth = CDblStr(5);                       // Rev.2.9 0→5へ変更。0では計算できない計算ソフトがある為。

                            lElmAry = new int[1];
                            lElmAry[0] = de.ElmNo;
                            double[] dGravPoint = { 0, 0 };
                            _DrawCtrl.GetGravPointElm(1, lElmAry, ref dGravPoint[0], ref dGravPoint[1]);
                            // The placement is the offset plus the polygon centre, with z fixed at
                            // 0, exactly as for floor openings.
                            solid.Position.Location.Coordinates = "(" + CDblStr(dOffsetX + dGravPoint[0]) + "," + CDblStr(dOffsetY + dGravPoint[1]) + ",0.)";
                            // Links the opening back to the ceiling it cuts.
                            op.ParentCl = ifcSpsCl;

                            solid.SweptArea = getSweptAreaDataFlrSpart(de.ElmNo, dSLHeight);

                            op.Representation.Representations.Items = null;
                            op.Representation.Representations.ItemsSp = solid;

                            ifcCOps.Add(op);
                        }
                    }
                }
            }

            return true;
        }

        //壁芯上に存在する建具を取得
        bool GetFitsPartOnWallLine(double[] dWlLine, List<string> FitsGroup, ref string[] TargetFitsGroup)
        {
            // Tests the first polygon of each fitting group against the wall line dWlLine and
            // collects the groups that intersect it. It returns true, with TargetFitsGroup filled,
            // only when at least one group intersects.
            bool ret = false;
            bool bPoly = false;
            DrawElements ders = null;
            double[] dPoint = null;

            double[] dFPolyX;
            double[] dFPolyY;
            int lElmCnt = 0;
            int ii = 0, jj = 0;
            // Fixed buffers of ten entries receive the intersection results; 10 is also passed as
            // their capacity to GetIntersectPoint2.
            double[] fPx = new double[10];
            double[] fPy = new double[10];
            double[] fwlx2 = new double[10];
            double[] fwly2 = new double[10];
            int pcnt = 0;
            List<string> cGetIntsGrp = new List<string>();

            // Cleared first, so a false return always leaves the out array null.
            TargetFitsGroup = null;
            for (ii = 0; ii < FitsGroup.Count; ii++)
            {
                bPoly = false;
                // 建具の存在パターンに応じて片寄せ位置を設定
                ders = _DrawCtrl.GroupElements(FitsGroup[ii]);
                for (jj = 0; jj < ders.Count; jj++)
                {
                    if (ders[jj].Type == ELEMENT.TYPE_POLY)
                    {
                        dFPolyX = new double[0];
                        dFPolyY = new double[0];
                        // The first call, with zero capacity, only reports the vertex count in
                        // lElmCnt. The arrays are then sized to that count and the second call
                        // fills them.
                        ders[jj].GetPolyData(ref lElmCnt, 0, dFPolyX, dFPolyY);
                        dFPolyX = new double[lElmCnt];
                        dFPolyY = new double[lElmCnt];
                        ders[jj].GetPolyData(ref lElmCnt, lElmCnt, dFPolyX, dFPolyY);

                        // dPoint packs the vertex count followed by x,y pairs. A triangle
                        // (0,0),(10,0),(0,10) becomes {3,0,0,10,0,0,10}, whose length is 3*2+1 =
                        // 7.
                        dPoint = new double[lElmCnt * 2 + 1];
                        dPoint[0] = lElmCnt;
                        int dpcnt = 1;
                        for (int kk = 0; kk < lElmCnt; kk++)
                        {
                            dPoint[dpcnt++] = dFPolyX[kk];
                            dPoint[dpcnt++] = dFPolyY[kk];
                        }

                        bPoly = true;
                        // Only the first polygon of a group is tested; any further polygons are
                        // ignored.
                        break;
                    }

                }
                ders = null;

                if ((bPoly == true))
                {
                    // A group counts as lying on the wall line when the call succeeds and pcnt
                    // reports at least one intersection point. This call also overwrites lElmCnt.
                    if ((_DrawCtrl.GetIntersectPoint2(2, dWlLine, 5, dPoint, ref pcnt, 10, fPx, fPy, ref lElmCnt, 10, fwlx2, fwly2) == true) && (pcnt > 0))
                    {
                        cGetIntsGrp.Add(FitsGroup[ii]);
                    }
                }
            }
            if (cGetIntsGrp.Count > 0)
            {
                TargetFitsGroup = cGetIntsGrp.ToArray();
                ret = true;
            }

            return ret;
        }

        //IfcOpeningElement（壁開口情報）を作成
        private bool setWOpenData(IfcOwnerHistory ifcOwner,
                                            IfcGeometricRepresentationContext ContextOfItems,
                                            IfcSpaceWall ifcSpsWl,
                                            string[] cFitsGroup,
                                            double dOffsetX, double dOffsetY, double dSLBase,
                                            ref List<IfcOpeningElement> ifcWOps)
        {
            int ii = 0, jj;
            double[] dSidePos = { 0, 0 };
            double[] dHight = { 0, 0 };
            DrawElement de;
            DrawElements ders;

            int lFitElmNo;

            // Each fitting group yields at most one opening. Groups without a polygon, or whose
            // FitsObject fails to load, are skipped.
            for (ii = 0; ii < cFitsGroup.Length; ii++)
            {
                de = null;
                ders = _DrawCtrl.GroupElements(cFitsGroup[ii]);
                for (jj = 0; jj < ders.Count; jj++)
                {
                    if (ders[jj].Type == ELEMENT.TYPE_POLY)
                    {
                        de = ders[jj];
                        break;
                    }
                }
                ders = null;

                if (de != null)
                {
                    lFitElmNo = ObjectGroup.GetGroupElmNo(_DrawCtrl, cFitsGroup[ii]);

                    FitsObject fitObj = new FitsObject(_DrawCtrl);

                    if (fitObj.LoadData(lFitElmNo))
                    {
                        IfcOpeningElement op = new IfcOpeningElement();

                        // space-wall情報
                        op.cOwnerGroup = ifcSpsWl.cOwnerGroup;

                        // ID
                        op.nID = ++_id;
                        op.nFloor = ifcSpsWl.nFloor;

                        // ---- Ifc Entry ---------
                        op.GlobalId = CreateCompressedGuidString();
                        op.OwnerHistory = ifcOwner;
                        // Name holds the fitting's mark. setWindowsData later passes it to
                        // GetFitsInfo to decide between door and window.
                        op.Name = fitObj.FitsMark;
                        op.ObjectPlacement = newIfcLocalPlacement();

                        // P482.  H.X-B-P340  S_xxxx   有り-----------
                        op.Representation = newIfcProductDefinitionShape();
                        op.Representation.Representations.RepresentationType = "SweptSolid";

                        op.Tag = "";

                        // IfcExtrudedAreaSolid
                        var solid = new IfcExtrudedAreaSolid();
                        solid.nID = ++_id;
                        solid.Position = newIfcAxis2Placement3D();
                        solid.ExtrudedDirection = newIfcDirection();

                        // The fitting's points are reduced to a bounding box: the lowest and
                        // highest X give the sides, and the lowest and highest Y give the bottom
                        // and top. PointXAry and PointYAry must each hold at least one value.
                        dSidePos[0] = fitObj.PointXAry[0];
                        dSidePos[1] = fitObj.PointXAry[0];
                        for (int c = 1; c < fitObj.PointXAry.Length; c++)
                        {
                            if (dSidePos[0] > fitObj.PointXAry[c]) dSidePos[0] = fitObj.PointXAry[c];
                            if (dSidePos[1] < fitObj.PointXAry[c]) dSidePos[1] = fitObj.PointXAry[c];
                        }

                        dHight[0] = fitObj.PointYAry[0];
                        dHight[1] = fitObj.PointYAry[0];
                        for (int c = 1; c < fitObj.PointYAry.Length; c++)
                        {
                            if (dHight[0] > fitObj.PointYAry[c]) dHight[0] = fitObj.PointYAry[c];
                            if (dHight[1] < fitObj.PointYAry[c]) dHight[1] = fitObj.PointYAry[c];
                        }

                        // For PointXAry {200,1000} and PointYAry {0,2000}, PutHeight is 0,
                        // OpSize[0] is 800 and OpSize[1] is 2000.
                        op.PutHeight = dHight[0];
                        op.OpSize[0] = dSidePos[1] - dSidePos[0];
                        op.OpSize[1] = dHight[1] - dHight[0];

                        // The opening solid is extruded upward along (0,0,1) by the opening's
                        // height.
                        solid.Depth = CDblStr(dHight[1] - dHight[0]);


                        op.ParentWl = ifcSpsWl;

                        int[] lAry = { de.ElmNo };
                        double[] dGravPoint = { 0, 0 };
                        _DrawCtrl.GetGravPointElm(1, lAry, ref dGravPoint[0], ref dGravPoint[1]);

                        // z is dSLBase plus the opening's lowest Y. For example, a bottom edge at
                        // 900 over a base of 3000 is placed at 3900.
                        solid.Position.Location.Coordinates = "(" + CDblStr(dOffsetX + dGravPoint[0]) + "," + CDblStr(dOffsetY + dGravPoint[1]) + "," + CDblStr(dSLBase + dHight[0]) + ")";

                        solid.SweptArea = getSweptAreaData2pSpart(de.ElmNo);        // 2点4隅

                        op.Representation.Representations.Items = null;
                        op.Representation.Representations.ItemsSp = solid;

                        ifcWOps.Add(op);
                    }
                }
            }

            return true;
        }

        // IfcWindow、IfcDoorを作成
        //    ifcWOpsリストにあるOpeningの情報から作成する。全てのオープニングがifcWOpsにあり、
        //    それぞれのIfcWondow、IfcDoor参照があるとして進める
        private bool setWindowsData(IfcOwnerHistory ifcOwner,
                                        ref List<IfcOpeningElement> ifcWOps,
                                        ref List<IfcSpaceWindow> ifcSpcWindows,
                                        ref List<IfcSpaceDoor> ifcSpcDoors,
                                        ref List<IfcRelFillsElement> ifcRelFills)
        {
            bool ret = false;

            // Any exception is caught, printed to the console and turned into a false return. The
            // lists may already hold the entries added before the failure.
            try
            {
                // These receive GetFitsInfo's results for each opening in turn.
                double db0 = 0, db1 = 0;
                bool bRailMidExist = false;
                string strRailMidDirection = "";

                foreach (IfcOpeningElement d in ifcWOps)
                {
                    // Looks up the fitting by the opening's Name to learn whether it has a middle
                    // rail and in which direction.
                    CommonFunc.GetFitsInfo(d.Name, ref db0, ref db1, ref bRailMidExist, ref strRailMidDirection);

                    int retWDId = 0;
                    // The test reduces to bRailMidExist or PutHeight < 1. Fittings with a middle
                    // rail, or starting at floor level, become doors. For example, PutHeight 0
                    // gives a door, and PutHeight 900 without a rail gives a window.
                    if ((bRailMidExist == true) || ((bRailMidExist == false) && (d.PutHeight < 1)))     // 万一の下げ寸法を、ドア寸法として入れとく
                    {
                        // Doorとして作成
                        var spDoor = new IfcSpaceDoor();

                        // space-wall情報
                        spDoor.cOwnerGroup = d.cOwnerGroup;
                        // ID
                        spDoor.nID = ++_id;
                        spDoor.GlobalId = CreateCompressedGuidString();
                        spDoor.OwnerHistory = ifcOwner;
                        spDoor.nFloor = d.nFloor;
                        string cName = d.Name;
                        spDoor.Name = ConvertIfcText(cName);

                        // Excel個別出力情報の正規化
                        spDoor.ifcSpFits = new IfcSpaceFitsProperties.SPACEFITS_DATA();
                        spDoor.ifcSpFits.SpaceFitsAry[(int)(IfcSpaceFitsProperties.SPACEFITS.WName)] = cName;
                        // Width and height are truncated to whole numbers for this property array,
                        // so 800.7 becomes "800". cWidth and cHeight below are formatted with
                        // CDblStr instead.
                        spDoor.ifcSpFits.SpaceFitsAry[(int)(IfcSpaceFitsProperties.SPACEFITS.Width)] = ((int)d.OpSize[0]).ToString();
                        spDoor.ifcSpFits.SpaceFitsAry[(int)(IfcSpaceFitsProperties.SPACEFITS.Height)] = ((int)d.OpSize[1]).ToString();
                        spDoor.ifcSpFits.SpaceFitsAry[(int)(IfcSpaceFitsProperties.SPACEFITS.PKind)] = strRailMidDirection;
                        // The opening and the door share the same SPACEFITS_DATA object, so a
                        // later change through either one is seen through both.
                        d.ifcSpFits = spDoor.ifcSpFits;

                        spDoor.cWidth = CDblStr(d.OpSize[0]);
                        spDoor.cHeight = CDblStr(d.OpSize[1]);
                        ifcSpcDoors.Add(spDoor);

                        // Kept for the fills relation that is created after the branch.
                        retWDId = spDoor.nID;
                    }
                    else
                    {
                        // Windowとして作成
                        var spWin = new IfcSpaceWindow();

                        // space-wall情報
                        spWin.cOwnerGroup = d.cOwnerGroup;
                        // ID
                        spWin.nID = ++_id;
                        spWin.GlobalId = CreateCompressedGuidString();
                        spWin.OwnerHistory = ifcOwner;
                        spWin.nFloor = d.nFloor;
                        string cName = d.Name;
                        spWin.Name = ConvertIfcText(cName);

                        // Excel個別出力情報の正規化
                        spWin.ifcSpFits = new IfcSpaceFitsProperties.SPACEFITS_DATA();
                        // Same property layout as for doors: the mark, the truncated width and
                        // height, and the rail direction.
                        spWin.ifcSpFits.SpaceFitsAry[(int)(IfcSpaceFitsProperties.SPACEFITS.WName)] = cName;
                        spWin.ifcSpFits.SpaceFitsAry[(int)(IfcSpaceFitsProperties.SPACEFITS.Width)] = ((int)d.OpSize[0]).ToString();
                        spWin.ifcSpFits.SpaceFitsAry[(int)(IfcSpaceFitsProperties.SPACEFITS.Height)] = ((int)d.OpSize[1]).ToString();
                        spWin.ifcSpFits.SpaceFitsAry[(int)(IfcSpaceFitsProperties.SPACEFITS.PKind)] = strRailMidDirection;
                        // The opening and the window share one SPACEFITS_DATA object.
                        d.ifcSpFits = spWin.ifcSpFits;
                        spWin.cWidth = CDblStr(d.OpSize[0]);
                        spWin.cHeight = CDblStr(d.OpSize[1]);
                        ifcSpcWindows.Add(spWin);

                        retWDId = spWin.nID;
                    }
                    // Each opening gets exactly one fills relation, pointing from the opening's ID
                    // to the door or window just created, so ifcRelFills grows by one per opening.
                    var fils = new IfcRelFillsElement();
                    fils.nID = ++_id;
                    fils.GlobalId = CreateCompressedGuidString();
                    fils.OwnerHistory = ifcOwner;
                    fils.RelatingOpeningElement = d.nID;
                    fils.RelatedWindowElement = retWDId;
                    ifcRelFills.Add(fils);
                }

                ret = true;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                Console.WriteLine(e.StackTrace);
                ret = false;
            }

            return ret;
        }

        //通芯情報を取込み
        //   IfcGridAxisのリストに格納
        private bool setBsLineData(int Floor, ref List<object> ifcBsX, ref List<object> ifcBsY)
        {
            int ii = 0;
            int[] msks = new int[2];
            // bs is only constructed here, and its cName becomes the tag of every axis produced.
            IBsLine.CGetBaseSubLine bs = new IBsLine.CGetBaseSubLine();

            double[] fLinePos = { 0, 0, 0, 0 };
            for (ii = 0; ii < _ifcFloorAry.Length; ii++)
            {
                // Only the first floor entry matching Floor is processed; the break after the
                // inner loop ends the search.
                if (Floor != _ifcFloorAry[ii].nFloor) continue;

                // The file is always reloaded, so _DrawCtrl holds this floor's drawing when the
                // method returns.
                _DrawCtrl.Clear();
                _DrawCtrl.LoadFile(_ifcFloorAry[ii].cFilePath);
                _DrawCtrl.ClearElementMask();
                // Two mask levels are set before MaskedElements selects the candidate lines.
                msks[0] = 2;
                _DrawCtrl.SetElementMask(1, 1, msks);
                msks[0] = 165;
                _DrawCtrl.SetElementMask(2, 1, msks);

                // 通芯取込み
                DrawElements DEarry = _DrawCtrl.MaskedElements();
                string cGroup = "";
                int dfl = 0;
                double dsnx = 0, dsny = 0, desx = 0;
                IBsLine.CBaseLine lb = null;
                string dblpos = "";
                for (ii = 0; ii < DEarry.Count; ii++)
                {
                    var de = DEarry[ii];
                    de.GetGroup(ref cGroup);
                    // An element is skipped only when it has a group, GetIFCBaseUAData succeeds
                    // for that group, and the floor it reports differs from Floor. Ungrouped
                    // lines, and lines whose group yields no data, are kept.
                    if ((cGroup.Length > 0) && (CommonFunc.GetIFCBaseUAData(_DrawCtrl, cGroup, ref dfl, ref dsnx, ref lb, ref dsny, ref desx, ref dblpos) == true) && (Floor != dfl)) continue;

                    // Each element is read as a straight segment from (x1,y1) to (x2,y2).
                    de.GetLineData(ref fLinePos[0], ref fLinePos[1], ref fLinePos[2], ref fLinePos[3]);

                    var l = new IfcPolyline();
                    l.nID = ++_id;
                    var cp = new IfcCartesianPoint();
                    cp.nID = ++_id;
                    cp.Coordinates = "(" + CDblStr(fLinePos[0]) + "," + CDblStr(fLinePos[1]) + ")";
                    // The same cp is added as a clone, then given a fresh nID and the end
                    // coordinates, and added as a clone again.
                    l.Points.Add(cp.Clone());
                    cp.nID = ++_id;
                    cp.Coordinates = "(" + CDblStr(fLinePos[2]) + "," + CDblStr(fLinePos[3]) + ")";
                    l.Points.Add(cp.Clone());

                    var ifbs = new IfcGridAxis();
                    ifbs.nID = ++_id;
                    ifbs.AxisTag = bs.cName;
                    ifbs.AxisCurve = l;

                    // Lines wider than they are tall go to ifcBsX. For example, (0,0)-(6000,100)
                    // has dx 6000 > dy 100. A line at exactly 45 degrees, or of zero length, goes
                    // to ifcBsY.
                    if (Math.Abs(fLinePos[0] - fLinePos[2]) > Math.Abs(fLinePos[1] - fLinePos[3]))
                    {
                        ifcBsX.Add(ifbs);
                    }
                    else
                    {
                        ifcBsY.Add(ifbs);
                    }
                }
                // Stops after the first matching floor entry.
                break;
            }

            return true;
        }




        // ------------------------------ Dataセット部 ------------------

        // IfcPersonAndOrganization を作成
        private IfcPersonAndOrganization newIfcPersonAndOrganizatio()
        {
            // IDs are taken parent first: the pair gets the next ID, then its organization, then
            // its person.
            var op = new IfcPersonAndOrganization();
            op.nID = ++_id;
            op.TheOrganization = newIfcOrganization();
            op.ThePerson = getThePerson();

            return op;
        }
        // IfcApplication を作成
        private IfcApplication newIfcApplication()
        {
            var ap = new IfcApplication();
            ap.nID = ++_id;
            // The application creates its own new organization rather than sharing one.
            ap.ApplicationDeveloper = newIfcOrganization();

            return ap;
        }
        // IfcOrganization を作成
        private IfcOrganization newIfcOrganization()
        {
            var og = new IfcOrganization();
            og.nID = ++_id;

            return og;
        }
        // IfcPerson を作成
        private IfcPerson getThePerson()
        {
            var ps = new IfcPerson();
            ps.nID = ++_id;

            return ps;
        }

        // IfcProductDefinitionShape を作成
        private IfcProductDefinitionShape newIfcProductDefinitionShape()
        {
            var pd = new IfcProductDefinitionShape();
            pd.nID = ++_id;
            // This chain consumes 22 IDs in all: 1 here, plus 21 for the shape representation.
            pd.Representations = newIfcShapeRepresentation();

            return pd;
        }
        // IfcShapeRepresentation を作成
        private IfcShapeRepresentation newIfcShapeRepresentation()
        {
            var sr = new IfcShapeRepresentation();
            sr.nID = ++_id;
            // The context costs 6 IDs: 1 of its own, 4 from newIfcAxis2Placement3D and 1 for the
            // direction.
            sr.ContextOfItems = newIfcGeometricRepresentationContext();
            // The shell model costs 14 IDs: 1 of its own and 13 for the open shell.
            sr.Items = newIfcShellBasedSurfaceModel();

            return sr;
        }
        // IfcShellBasedSurfaceModel を作成
        private IfcShellBasedSurfaceModel newIfcShellBasedSurfaceModel()
        {
            var sb = new IfcShellBasedSurfaceModel();
            sb.nID = ++_id;
            sb.SbsmBoundary = newIfcOpenShell();

            return sb;
        }
        // IfcOpenShell を作成
        private IfcOpenShell newIfcOpenShell()
        {
            var os = new IfcOpenShell();
            os.nID = ++_id;
            // Exactly two faces are set, at indexes 0 and 1. Each face costs 6 IDs: the face, its
            // outer bound, the poly loop and three points.
            os.CfsFaces[0] = newIfcFace();
            os.CfsFaces[1] = newIfcFace();

            return os;
        }
        // IfcFace を作成
        private IfcFace newIfcFace()
        {
            var fc = new IfcFace();
            fc.nID = ++_id;
            fc.Bounds = newIfcFaceOuterBound();

            return fc;
        }
        // IfcFaceOuterBound を作成
        private IfcFaceOuterBound newIfcFaceOuterBound()
        {
            var fo = new IfcFaceOuterBound();
            fo.nID = ++_id;
            fo.Bound = newIfcPolyLoop();

            return fo;
        }
        // IfcPolyLoop を作成
        private IfcPolyLoop newIfcPolyLoop()
        {
            var pl = new IfcPolyLoop();
            pl.nID = ++_id;
            // Three placeholder points with empty coordinates, each costing one ID.
            pl.LayerAssignments = newIfcCartesianPoint();
            pl.StyleByItem = newIfcCartesianPoint();
            pl.Polygon = newIfcCartesianPoint();

            return pl;
        }
        // IfcCartesianPoint を作成
        private IfcCartesianPoint newIfcCartesianPoint()
        {
            var cp = new IfcCartesianPoint();

            cp.nID = ++_id;
            // Coordinates start empty and are left for the caller to fill.
            cp.Coordinates = "";

            return cp;
        }
        // IfcLocalPlacement を作成
        private IfcLocalPlacement newIfcLocalPlacement()
        {
            var lp = new IfcLocalPlacement();
            lp.nID = ++_id;
            // Costs 5 IDs: the placement plus the 4 taken by its 3D axis placement.
            lp.RelativePlacement = newIfcAxis2Placement3D();

            return lp;
        }
        // IfcAxis2Placement2D を作成
        private IfcAxis2Placement2D newIfcAxis2Placement2D()
        {
            var ax = new IfcAxis2Placement2D();
            ax.nID = ++_id;
            ax.Location = new IfcCartesianPoint();
            ax.Location.nID = ++_id;
            ax.Location.Coordinates = "(0., 0., 0.)";
            ax.RefDirection = new IfcDirection();
            ax.RefDirection.nID = ++_id;
            ax.RefDirection.DirectionRatios = "(1., 0., 0.)";

            return ax;
        }
        // IfcAxis2Placement3D を作成
        private IfcAxis2Placement3D newIfcAxis2Placement3D()
        {
            // An identity placement: origin, Z axis (0,0,1) and X reference (1,0,0), taking 4 IDs.
            // Callers overwrite Location.Coordinates to move a solid.
            var ax = new IfcAxis2Placement3D();
            ax.nID = ++_id;
            ax.Location = new IfcCartesianPoint();
            ax.Location.nID = ++_id;
            ax.Location.Coordinates = "(0., 0., 0.)";
            ax.Axis = new IfcDirection();
            ax.Axis.nID = ++_id;
            ax.Axis.DirectionRatios = "(0., 0., 1.)";
            ax.RefDirection = new IfcDirection();
            ax.RefDirection.nID = ++_id;
            ax.RefDirection.DirectionRatios = "(1., 0., 0.)";

            return ax;
        }
        // IfcGeometricRepresentationContext を作成
        private IfcGeometricRepresentationContext newIfcGeometricRepresentationContext()
        {
            var gr = new IfcGeometricRepresentationContext();
            gr.nID = ++_id;
            gr.WorldCoordinateSystem = newIfcAxis2Placement3D();
            gr.TrueNorth = newIfcDirection();

            return gr;
        }
        // IfcDirection を作成
        private IfcDirection newIfcDirection()
        {
            var di = new IfcDirection();
            di.nID = ++_id;
            // The default is +Z. This is the extrusion direction of every IfcExtrudedAreaSolid
            // built in this file.
            di.DirectionRatios = "(0.,0.,1.)";

            return di;
        }
        // IfcUnitAssignment を作成
        private IfcUnitAssignment newIfcUnitAssignment()
        {
            var ua = new IfcUnitAssignment();
            ua.nID = ++_id;
            var si = new List<IfcSIUnit>();
            var  us = new IfcSIUnit();
            us.nID = ++_id;
            // A single SI unit, millimetre length, written in STEP enumeration form with
            // surrounding dots.
            us.UnitType = ".LENGTHUNIT.";
            us.Prefix = ".MILLI.";
            us.Name = ".METRE.";
            si.Add(us);
            ua.SiUnit = si;

            return ua;
        }
        // IfcPostalAddress を作成
        private IfcPostalAddress newIfcPostalAddress()
        {
            var pa = new IfcPostalAddress();
            pa.nID = ++_id;
            return pa;
        }
        // IfcGridAxis を作成
        private IfcGridAxis newIfcGridAxis()
        {
            var ax = new IfcGridAxis();
            ax.nID = ++_id;
            ax.AxisTag = "";
            ax.AxisCurve = "";
            // ".T." is the STEP encoding of true.
            ax.SameSense = ".T.";

            return ax;
        }
        // IfcCompositeCurve を作成
        private IfcCompositeCurve newIfcCompositeCurve()
        {
            var cc = new IfcCompositeCurve();
            cc.nID = ++_id;

            return cc;
        }
        // IfcArbitraryClosedProfileDef を作成
        private IfcArbitraryClosedProfileDef newIfcArbitraryClosedProfileDef()
        {
            var aprf = new IfcArbitraryClosedProfileDef();
            aprf.nID = ++_id;
            // The outer curve starts with no segments; getSweptAreaDataFlrSpart fills them.
            aprf.OuterCurve = newIfcCompositeCurve();
            return aprf;
        }
        // IfcCircleProfileDef を作成
        private IfcCircleProfileDef newIfcCircleProfileDef()
        {
            var crl = new IfcCircleProfileDef();
            crl.nID = ++_id;
            crl.ProfileType = ".AREA.";
            crl.ProfileName = "";
            crl.Position = newIfcAxis2Placement2D();
            // The radius is left empty for the caller to set.
            crl.Radius = "";
            return crl;
        }
        // IfcRectAngleProfileDef を作成
        private IfcRectAngleProfileDef newIfcRectAngleProfileDef()
        {
            var rct = new IfcRectAngleProfileDef();
            rct.nID = ++_id;
            rct.ProfileType = ".AREA.";
            rct.ProfileName = "";
            rct.Position = newIfcAxis2Placement2D();
            // XDim and YDim are left empty for the caller to set.
            rct.XDim = "";
            rct.YDim = "";

            return rct;
        }

        // ---- FloorSpart
        // Sweptareaの取得（フロア開口情報）
        private IfcArbitraryClosedProfileDef getSweptAreaDataFlrSpart(int lElm, double dSL)
        {
            // Builds an outline profile with one composite segment. Its polyline holds the
            // element's vertices, relative to the element's centre point, each at height dSL.
            IfcArbitraryClosedProfileDef aprf = newIfcArbitraryClosedProfileDef();

            int lPosiCnt = 0;
            double[] fPolyX = new double[1];
            double[] fPolyY = new double[1];
            double[] fPolyZ = new double[1];

            int lPolyTypeCode = 0;
            int[] lwElmPoly = null;

            DrawElement de = _DrawCtrl.DrawElement(lElm);
            int[] lElmAry = null;
            double[] fBuf = null;
            double[] fBase = null;
            // Hatch and paint elements are first converted to outline polygons. A zero
            // lPolyTypeCode means no outline was found, and null is returned, which becomes the
            // caller's SweptArea. The callers in this file pass polygon elements.
            if ((de.Type == ELEMENT.TYPE_HATCH) || (de.Type == ELEMENT.TYPE_PAINT))
            {
                // ハッチ、ペイントはポリゴン化
                if (de.Type == ELEMENT.TYPE_HATCH)
                {
                    CommonFunc.GetHatchOutLineElm(_DrawCtrl, de.ElmNo, ref lPolyTypeCode, ref lwElmPoly);
                }
                else if (de.Type == ELEMENT.TYPE_PAINT)
                {
                    CommonFunc.GetPaintOutLineElm(_DrawCtrl, de.ElmNo, ref lPolyTypeCode, ref lwElmPoly);
                }
                if (lPolyTypeCode == 0) return null;
                CommonFunc.ConvertPolyPosFromRoomElm(_DrawCtrl, lwElmPoly, ref lElmAry, ref fBuf, ref fBase, 0);
            }
            else if (de.Type == ELEMENT.TYPE_POLY)
            {
                fBuf = new double[0];
                fBase = new double[0];
                // The same two-call pattern: the first call gets the count, the second fills the
                // sized arrays.
                de.GetPolyData(ref lPosiCnt, 0, fBuf, fBase);
                fBuf = new double[lPosiCnt];
                fBase = new double[lPosiCnt];
                de.GetPolyData(ref lPosiCnt, lPosiCnt, fBuf, fBase);
            } 
            de = null;

            // 床開口位置

            fPolyX = fBuf;
            // X and Y reuse the arrays read above. Z is filled with dSL, so every vertex gets the
            // same height.
            fPolyY = fBase;
            fPolyZ = new double[fBuf.Length];
            for(int i=0; i< fBuf.Length; i++)
            {
                fPolyZ[i] = dSL;
            }

            double[] fAreaPosi = { 0, 0 };
            int[] lAreaElm = { lElm };
            // This is the same centre point the callers add to their offset for the solid's
            // position, so the profile is centred on the placement.
            _DrawCtrl.GetGravPointElm(1, lAreaElm, ref fAreaPosi[0], ref fAreaPosi[1]);

            var pLine = new IfcPolyline();
            pLine.nID = ++_id;
            var list = new List<IfcCompositeCurveSegment>();
            short ii = 0;
            for (ii = 0; ii < lPosiCnt; ii++)
            {
                var cp = new IfcCartesianPoint();
                cp.nID = ++_id;
                // For example, a 1000 by 500 rectangle from (0,0) with centre (500,250) yields
                // points from (-500,-250,dSL) to (500,250,dSL).
                cp.Coordinates = "(" + CDblStr((fPolyX[ii] - fAreaPosi[0])) + "," + CDblStr((fPolyY[ii] - fAreaPosi[1])) + "," + CDblStr(fPolyZ[ii]) + ")";
                pLine.Points.Add(cp.Clone());
            }


            var cc = new IfcCompositeCurveSegment();
            cc.nID = ++_id;
            cc.ParentCurve = pLine;

            // Exactly one segment is stored, replacing whatever Segments held before.
            list.Add(cc);
            aprf.OuterCurve.Segments = list;

            return aprf;
        }
    }
}

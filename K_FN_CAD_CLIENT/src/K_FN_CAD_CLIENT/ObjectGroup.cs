/*
 * Static helpers that manage named element groups in a CAD drawing through DrawObjController.
 * Group names form a hierarchy joined by '_', and each segment is a letter prefix plus a hyphen
 * and a number, such as R-1, R-1_L-3 or R-1_L-3_F-2. GetObjectType classifies a name by its first
 * and last segments, GetNewGroup hands out the next free number for a prefix, and the gather
 * functions find related groups by name prefix. DeleteGroup, VisibleGroup and the attribute
 * changers build on those lookups to act on a group together with its related groups. Many scans
 * reset the controller's element mask to group elements before calling MaskedElements, so they
 * change mask state that later callers see.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace K_FN_CAD_CLIENT
{
    partial class ObjectGroup
    {
        //*************************************************************************
        //機　　能： 図面上の要素群に割り当てられたグループ名の最大値を取得する
        //
        //引　　数： GroupFlg  I:グループ種類
        //
        //
        //戻　り値： 新規用のグループ名
        //
        //備    考： 
        //*************************************************************************
        public static string GetNewGroup(DrawObjController DrawObjCtrl, int GroupFlg, string Owner)
        {

            // Builds a new group name from the highest number already used under the same owner
            // and prefix, plus one. Flags 1 to 7 pick the prefix. Flags 3, 4 and 7 fall back to
            // owner R-0 when Owner is empty. With an owner, both the search key and the result
            // take the form Owner_prefix. Example: GroupFlg 3, Owner empty, and existing groups
            // R-0_L-4 and R-0_L-7 give key R-0_L-, maximum 7 and result R-0_L-8. A flag outside 1
            // to 7 leaves the prefix empty.
            string sRtn = "";

            string sGrpHeader = "";
            string sGrpKey = "";

            int iMaxNo = 0;

            // These prefixes are written into group names. GetObjectType, GetFitsGroup,
            // GetDefineGroup and DeleteGroup recognise groups by the same two-character literals,
            // so a change here must be matched there.
            const string strRoom = "R-";        //部屋
            const string strArea = "A-";        //面積補助線
            const string strLength = "L-";      //面積長さ
            const string strSpot = "S-";        //建具　下地
            const string strCode = "P-";        //測量コード
            const string strFits = "F-";        //取合補助線
            const string strOther = "O-";       //その他

            //(Owner)_xx-99


            switch (GroupFlg)
            {
                case 1:
                    sGrpHeader = strRoom;
                    sGrpKey = sGrpHeader;
                    break;

                case 2:
                    sGrpHeader = strArea;
                    sGrpKey = sGrpHeader;
                    break;

                case 3:
                    sGrpHeader = strLength;
                    sGrpKey = sGrpHeader;

                    // Only length, spot and code groups (flags 3, 4 and 7) get the default owner
                    // R-0. Room, area, fits and other groups stay top level when Owner is empty.
                    if (Owner.Length == 0)
                    {
                        Owner = "R-0";
                    }
                    break;

                case 7:
                    sGrpHeader = strCode;
                    sGrpKey = sGrpHeader;

                    if (Owner.Length == 0)
                    {
                        Owner = "R-0";
                    }
                    break;

                case 4:
                    sGrpHeader = strSpot;
                    sGrpKey = sGrpHeader;

                    if (Owner.Length == 0)
                    {
                        Owner = "R-0";
                    }
                    break;

                case 5:
                    sGrpHeader = strFits;
                    sGrpKey = sGrpHeader;
                    break;

                case 6:
                    sGrpHeader = strOther;
                    sGrpKey = sGrpHeader;
                    break;
            }

            // The key ends with the prefix's hyphen because GetGroupMaxNo compares it with each
            // existing name up to and including that name's last hyphen. Example: Owner R-1_L-3
            // with flag 5 gives key R-1_L-3_F-.
            if (Owner.Length > 0)
            {
                sGrpKey = Owner + '_' + sGrpKey;
            }

            iMaxNo = GetGroupMaxNo(DrawObjCtrl, sGrpKey);

            // Numbering starts at 1. With no matching group the maximum is 0, so the first room
            // group created without an owner is R-1.
            iMaxNo++;

            if (Owner.Length > 0)
            {
                sRtn = Owner + '_' + sGrpHeader + iMaxNo.ToString();
            }
            else
            {
                sRtn = sGrpHeader + iMaxNo.ToString();
            }

            return sRtn;
        }

        //*************************************************************************
        //機　　能： 指定のグループキーに対する番号の最大値の取得
        //
        //引　　数： DrawObjCtrl  I:CADオブジェクト
        //           GroupKey     I:グループキー
        //
        //戻　り値： 番号の最大値
        //
        //備　　考： 
        //
        //*************************************************************************
        private static int GetGroupMaxNo(DrawObjController DrawObjCtrl, string GroupKey)
        {
            // Scans every group element and keeps those whose name, up to and including its last
            // hyphen, equals GroupKey. It returns the largest trailing number among them, or 0 if
            // none match. Names without an underscore, or with one or two underscores, are parsed;
            // names with more segments are skipped. The number part must be digits, because
            // int.Parse throws on anything else.
            int iMax = 0;
            int iNo = 0;

            string sGrp = "";

            DrawElements De = null;
            DrawElement Ele = null;

            // The mask is reset and then set to group-type elements so that MaskedElements returns
            // only group elements. Whatever mask the controller held before is replaced.
            DrawObjCtrl.ClearElementMask();
            DrawObjCtrl.SetElementMask(1, 1, new int[] { (int)ELEMENT.TYPE_GROUP});
            De = DrawObjCtrl.MaskedElements();
            for (int iIdx = 0; iIdx < De.Count; iIdx++)
            {

                // sGrp is reset before each read so that a name from the previous element cannot
                // carry over into this comparison.
                sGrp = "";
                Ele = De[iIdx];
                Ele.GetGroupData(ref sGrp);

                string sKey = "";

                // Walks backwards to the last hyphen and keeps the prefix including it. Example:
                // R-1_L-3_F-12 gives key R-1_L-3_F-. A name without any hyphen leaves the key
                // empty.
                for (int iLoop = sGrp.Length - 1; iLoop >= 0; iLoop--)
                {
                    if (sGrp.Substring(iLoop, 1) == '-'.ToString())
                    {
                        sKey = sGrp.Substring(0, iLoop + 1);
                        break;
                    }
                }

                if (sKey == GroupKey)
                {
                    // With one underscore the number comes from the second segment, so R-1_L-3
                    // gives 3. With two underscores it comes from the third, so R-1_L-3_F-12 gives
                    // 12. The chosen segment is parsed only when it splits on '-' into exactly two
                    // parts.
                    if (sGrp.IndexOf('_') >= 0)
                    {
                        string[] sGrpAry = sGrp.Split('_');

                        string[] sWK;

                        if (sGrpAry.Length == 2)
                        {
                            sWK = sGrpAry[1].Split('-');

                            if (sWK.Length == 2)
                            {
                                iNo = int.Parse(sWK[1]);

                                // Because iMax starts at 0, this keeps the largest number seen so
                                // far. Example: the numbers 4, 9 and 2 leave iMax at 9.
                                if (iMax == 0 || iMax < iNo)
                                {
                                    iMax = iNo;
                                }
                            }
                        }
                        else if(sGrpAry.Length == 3)
                        {
                            sWK = sGrpAry[2].Split('-');

                            if (sWK.Length == 2)
                            {
                                iNo = int.Parse(sWK[1]);

                                if (iMax == 0 || iMax < iNo)
                                {
                                    iMax = iNo;
                                }
                            }
                        }
                    }
                    else
                    {
                        // A top-level name such as R-5 splits on the hyphen into R and 5, which
                        // gives 5.
                        string[] sGrpAry = sGrp.Split('-');

                        if (sGrpAry.Length == 2)
                        {
                            iNo = int.Parse(sGrpAry[1]);

                            if (iMax == 0 || iMax < iNo)
                            {
                                iMax = iNo;
                            }
                        }
                    }

                }

                Ele = null;
            }

            De = null;

            return iMax;
        }

        //*************************************************************************
        //機　　能： グループ内の先頭要素の要素番号読だし
        //
        //引　　数： DrawObjCtrl      I:CADオブジェクト
        //           GroupName        I:指定グループ名
        //       　　
        //
        //
        //戻　り値： 要素番号
        //
        //備    考： 
        //*************************************************************************

        public static int GetGroupElmNo(DrawObjController DrawObjCtrl, string GroupName)
        {
            // Returns the element number of the group-type element whose group data equals
            // GroupName exactly, or 0 when there is none. DeleteGroup, GetGatherGroup and
            // IsFitsGroupExistOtherOwner use this number to load the length or area data stored on
            // that element. Like the other scans, it resets the element mask to group elements.
            int iRtn = 0;

            DrawElements De = null;
            DrawElement Ele = null;
            string sGroup = "";

            DrawObjCtrl.ClearElementMask();
            DrawObjCtrl.SetElementMask(1, 1, new int[] { (int)ELEMENT.TYPE_GROUP });
            De = DrawObjCtrl.MaskedElements();
            for (int iIdx = 0; iIdx < De.Count; iIdx++)
            {

                sGroup = "";
                Ele = De[iIdx];
                Ele.GetGroupData(ref sGroup);

                // The comparison is exact, so R-1 does not match R-1_L-3 or R-10.
                if (sGroup == GroupName)
                {
                    iRtn = Ele.ElmNo;
                }

                Ele = null;

                // Stops at the first match. The early exit relies on a found element number being
                // greater than 0.
                if (iRtn > 0)
                {
                    break;
                }
            }

            De = null;

            return iRtn;
        }


        //*************************************************************************
        //機　　能： グループ要素の削除
        //
        //引　　数： DrawObjCtrl      I:CADオブジェクト
        //           GroupName        I:指定グループ名
        //       　　
        //
        //
        //戻　り値： 削除したらTrue
        //
        //備    考： 
        //*************************************************************************
        public static bool DeleteGroup(DrawObjController DrawObjCtrl, string GroupName)
        {

            // Deletes a group's member elements, then for certain kinds of group deletes its
            // related groups by calling itself, then deletes the group element itself and redraws.
            // It returns false only for an empty name and true otherwise. Each recursive call runs
            // the whole sequence, including related groups and the redraw, for the child group.
            int iElmCnt;
            int[] iaElm;
            DrawElements De = null;
            DrawElement Ele = null;

            if(GroupName.Length == 0)
            {
                return false;
            }

            // The type is taken from the name before anything is deleted, because later steps need
            // it to decide whether to cascade.
            int iObjectType = GetObjectType(GroupName);
            int iObjElmNo = 0;

            LengObject Ln = null;
            AreaObject Ar = null;
            bool boFits = false;

            // Member numbers are copied into an int array because Delete takes a count and an
            // array of element numbers, not the collection.
            De = DrawObjCtrl.GroupElements(GroupName);
            iElmCnt = De.Count;

            iaElm = new int[iElmCnt];

            for (int iIdx = 0; iIdx < De.Count; iIdx++)
            {
                Ele = De[iIdx];

                iaElm[iIdx] = Ele.ElmNo;

                Ele = null;
            }
            De = null;

            // Delete is skipped when the group has no members, so a group element with no members
            // goes straight to the cascade and final deletion.
            if (iElmCnt > 0)
            {
                DrawObjCtrl.Delete(iElmCnt, iaElm);
            }

            // Related groups are deleted as well for a top-level room (starts with R- and has no
            // underscore), for any name containing P-, for a length group whose part code is a
            // wall code, and for an area group whose part code is a ceiling or floor code. The R-
            // test needs a name of at least two characters. Example: R-2 cascades; R-2_L-1
            // cascades only when its stored part code is in the wall master.
            bool boGather = false;

            if (GroupName.Substring(0, "R-".Length) == "R-" && GroupName.IndexOf('_') < 0)
            {
                boGather = true;
            }
            else if (GroupName.IndexOf("P-") >= 0)
            {
                boGather = true;
            }

            // The object data is read from the group element that GetGroupElmNo finds. That
            // element is deleted only at the end of this method, so this lookup has to stay before
            // that final step.
            if (iObjectType == (int)ObjectType.Leng)
            {
                iObjElmNo = GetGroupElmNo(DrawObjCtrl, GroupName);

                Ln = new LengObject(DrawObjCtrl);

                if (iObjElmNo > 0)
                {
                    Ln.LoadData(iObjElmNo);

                    if (IsWallObject(Ln.PartCode))
                    {
                        boGather = true;

                        // boFits marks the deleted group as a wall. Only in that case are fits
                        // groups that other walls also list kept instead of deleted.
                        boFits = true;
                    }
                }

            }
            else if (iObjectType == (int)ObjectType.Area)
            {
                iObjElmNo = GetGroupElmNo(DrawObjCtrl, GroupName);

                Ar = new AreaObject(DrawObjCtrl);

                if (iObjElmNo > 0)
                {
                    Ar.LoadData(iObjElmNo);

                    if (IsCeilingObject(Ar.PartCode) || IsFloorObject(Ar.PartCode))
                    {
                        boGather = true;
                    }
                }

            }

            if (boGather)
            {
                string[] sGatherGroup = null;

                // GetGatherGroup returns the direct child groups by name. For a wall it also adds
                // the fits groups listed in the wall's own data, even when they are named under
                // another wall.
                GetGatherGroup(DrawObjCtrl, GroupName, ref sGatherGroup);
                
                for (int iIdx = 0; iIdx < sGatherGroup.Length; iIdx++)
                {
                    bool boDel = true;

                    int iObjType = GetObjectType(sGatherGroup[iIdx]);

                    // A fits group is kept only when the deleted group is a wall and another wall
                    // also lists that fits group. Otherwise every gathered group is deleted, along
                    // with its own related groups.
                    if (iObjType == (int)ObjectType.Fits)
                    {
                        if (boFits)
                        {
                            if (IsFitsGroupExistOtherOwner(DrawObjCtrl, sGatherGroup[iIdx], GroupName))
                            {
                                boDel = false;
                            }                            
                        }
                    }

                    if (boDel)
                    {
                        DeleteGroup(DrawObjCtrl, sGatherGroup[iIdx]);
                    }

                }
            }

            // The group element is looked up again by name and removed last, after its members and
            // related groups are gone. Finding nothing (0) skips the delete.
            int iGroupNo = GetGroupElmNo(DrawObjCtrl, GroupName);

            if (iGroupNo > 0)
            {
                iaElm = new int[1];

                iaElm[0] = iGroupNo;
                DrawObjCtrl.Delete(1, iaElm);
            }


            // ReDraw runs once per call, so a cascade redraws once for every group it deletes.
            DrawObjCtrl.ReDraw();

            return true;
        }

        //*************************************************************************
        //機　　能： グループ要素の選択
        //
        //引　　数： DrawObjCtrl      I:CADオブジェクト
        //           GroupName        I:指定グループ名
        //       　　
        //
        //
        //戻　り値： 要素数
        //
        //備    考： 
        //*************************************************************************
        public static int SelectGroup(DrawObjController DrawObjCtrl, string GroupName)
        {

            // Adds each member of the group to the current selection without clearing earlier
            // selections. It returns how many elements were added, so 0 means the group has no
            // members.
            DrawElements De = null;
            DrawElement Ele = null;

            int iCnt = 0;

            De = DrawObjCtrl.GroupElements(GroupName);

            for (int iIdx = 0; iIdx < De.Count; iIdx++)
            {
                Ele = De[iIdx];

                DrawObjCtrl.AddSelect(Ele.ElmNo);

                Ele = null;

                iCnt++;
            }

            De = null;

            return iCnt;
        }

        //*************************************************************************
        //機　　能： グループ要素の選択を解除
        //
        //引　　数： DrawObjCtrl      I:CADオブジェクト
        //           GroupName        I:指定グループ名
        //       　　
        //
        //
        //戻　り値： 
        //
        //備    考： 
        //*************************************************************************
        public static void RemoveSelectGroup(DrawObjController DrawObjCtrl, string GroupName)
        {

            // Removes each member of the group from the selection. Selected elements of other
            // groups stay selected.
            DrawElements De = null;
            DrawElement Ele = null;

            De = DrawObjCtrl.GroupElements(GroupName);

            for (int iIdx = 0; iIdx < De.Count; iIdx++)
            {
                Ele = De[iIdx];

                DrawObjCtrl.RemoveSelect(Ele.ElmNo);

                Ele = null;
            }

            De = null;
        }

        /// <summary>
        /// Applies a room object's colour, name, area and hatch settings to the elements of its
        /// group. Lines and arcs get new attributes, and the name text and area text are replaced
        /// by new text elements. Any hatch or paint element is deleted and rebuilt by
        /// MakeRoomHatch. If the group held no hatch or paint, one is created at the end. Drawing
        /// is locked while the elements change and unlocked before the method returns true.
        /// </summary>
        public static bool ChangeRoomAttr(DrawObjController DrawObjCtrl, string RoomGroup, RoomObject RoomObj, double FileScale)
        {
            int iColor = RoomObj.ColorNo;

            DrawObjCtrl.DrawLock = true;

            // The current room-hatch display setting is read from the main frame and passed to
            // MakeRoomHatch, so a rebuilt hatch gets the same visibility.
            bool boDispHatch = CmdManager.MainFrame.GetDispRoomHatch();

            bool boPaint = false;

            int iElmCnt = 0;
            int[] iElmAry = null;

            DrawElements De = null;
            DrawElement Ele = null;

            De = DrawObjCtrl.GroupElements(RoomGroup);

            for (int iIdx = 0; iIdx < De.Count; iIdx++)
            {
                Ele = De[iIdx];

                if (Ele.Type == ELEMENT.TYPE_ARC || Ele.Type == ELEMENT.TYPE_LINE)
                {
                    int iAtttrLayerNo = 0;
                    int iAtttrColor = 0;
                    int iAtttrLineType = 0;
                    int iAtttrLineWidth = 0;
                    double dAtttrLnScale = 0;
                    Ele.GetAttr(ref iAtttrLayerNo, ref iAtttrColor, ref iAtttrLineType, ref dAtttrLnScale, ref iAtttrLineWidth);


                    // SetAttr2 receives the room colour number as its first argument and the
                    // second, third, fourth and fifth values just read back as the rest. The other
                    // read values are passed through unchanged.
                    Ele.SetAttr2(iColor, iAtttrColor, iAtttrLineType, dAtttrLnScale, iAtttrLineWidth);
                }
                else if (Ele.Type == ELEMENT.TYPE_TEXTSTRING)
                {
                    int[] iaAtr = new int[4];
                    double attrAngle = 0;

                    Ele.GetAttr(ref iaAtr[0], ref iaAtr[1], ref iaAtr[2], ref attrAngle, ref iaAtr[3]);

                    // Texts are told apart by the fifth value GetAttr returns. The text with 100
                    // is replaced by the room name and the text with 163 by the area; any other
                    // text is left alone.
                    if (iaAtr[3] == 100)
                    {
                        double[] dbPosX = new double[10];
                        double[] dbPosY = new double[10];

                        string pszStr = "";

                        int ilJust = 0, lSize = 10;

                        // lSize matches the length of both position arrays. AddString is called
                        // with a count of 1, so only the first position is used for the
                        // replacement.
                        Ele.GetTextStringData(ref ilJust, lSize, dbPosX, dbPosY, ref pszStr);

                        // PushAttr saves the controller's current drawing attributes. SetElmAttr
                        // then loads the old text's attributes so that the new text follows its
                        // style, and PopAttr restores the saved set at the end of this block.
                        DrawObjCtrl.PushAttr();

                        Ele.SetElmAttr();
                        // Frame type, position, layer 100, and text and frame colours are set
                        // before AddString so that they apply to the new name text, which takes
                        // the room's colour number.
                        DrawObjCtrl.TextFrameType = 4;
                        DrawObjCtrl.TextPosition = 4;
                        DrawObjCtrl.SetLayerNoInfo(100, 100.ToString(), true, true, true);
                        DrawObjCtrl.TextColor = iColor;
                        DrawObjCtrl.TextFrameColor = iColor;

                        int iTextNo = DrawObjCtrl.AddString(1, dbPosX, dbPosY, RoomObj.RoomName);

                        // The old text is deleted, and the new one joined to the room group, only
                        // when AddString returned a positive element number. If the add fails, the
                        // old text stays as it was.
                        if (iTextNo > 0)
                        {
                            int[] iaElm = new int[1];
                            iaElm[0] = Ele.ElmNo;

                            DrawObjCtrl.Delete(1, iaElm);

                            DrawObjCtrl.SetGroup(iTextNo, RoomGroup);

                        }


                        DrawObjCtrl.PopAttr();
                    }
                    else if (iaAtr[3] == 163)
                    {
                        double[] dbPosX = new double[10];
                        double[] dbPosY = new double[10];

                        string pszStr = "";

                        int ilJust = 0, lSize = 10;

                        Ele.GetTextStringData(ref ilJust, lSize, dbPosX, dbPosY, ref pszStr);

                        DrawObjCtrl.PushAttr();

                        Ele.SetElmAttr();
                        // The area text keeps the old element's attributes and only has layer 163
                        // set, so its colour is not switched to the room colour here.
                        DrawObjCtrl.SetLayerNoInfo(163, 163.ToString(), true, true, true);

                        // The area is written with two decimals inside parentheses. Example:
                        // AreaSize 12.5 gives (12.50㎡).
                        int iTextNo = DrawObjCtrl.AddString(1, dbPosX, dbPosY, "(" + RoomObj.AreaSize.ToString("F2") + "㎡)");

                        if (iTextNo > 0)
                        {
                            int[] iaElm = new int[1];
                            iaElm[0] = Ele.ElmNo;

                            DrawObjCtrl.Delete(1, iaElm);

                            DrawObjCtrl.SetGroup(iTextNo, RoomGroup);

                        }

                        DrawObjCtrl.PopAttr();
                    }

                }
                else if (Ele.Type == ELEMENT.TYPE_HATCH || Ele.Type == ELEMENT.TYPE_PAINT)
                {
                    // The old hatch or paint is deleted before the members are read again, so the
                    // new hatch is built only from the remaining elements.
                    int[] iHatch = new int[1];

                    iHatch[0] = Ele.ElmNo;

                    DrawObjCtrl.Delete(1, iHatch);

                    GetGroupElm(DrawObjCtrl, RoomGroup, ref iElmCnt, ref iElmAry);

                    List<int> Gather = new List<int>();
                    DrawElement WK = null;

                    for (int iLoop = 0; iLoop < iElmCnt; iLoop++)
                    {
                        WK = DrawObjCtrl.DrawElement(iElmAry[iLoop]);

                        // Group and text elements are left out so that only the room's outline
                        // elements are passed to MakeRoomHatch.
                        if (WK.Type != ELEMENT.TYPE_GROUP && WK.Type != ELEMENT.TYPE_TEXTSTRING)
                        {
                            Gather.Add(iElmAry[iLoop]);

                            if (WK.Type == ELEMENT.TYPE_LINE)
                            {
                                double[] dLine = new double[4];
                                WK.GetLineData(ref dLine[0], ref dLine[1], ref dLine[2], ref dLine[3]);
                            }

                        }

                        WK = null;
                    }

                    iElmCnt = Gather.Count;
                    iElmAry = Gather.ToArray();

                    MakeRoomHatch(DrawObjCtrl, iElmCnt, iElmAry, RoomObj.ColorNo, RoomObj.HatchName, RoomObj.HatchScale, FileScale, boDispHatch);
                    // boPaint records that a hatch was rebuilt in the loop, so the fallback after
                    // the loop does not add another one.
                    boPaint = true;
                }

                Ele = null;
            }

            De = null;

            // When the room had no hatch or paint, one is created here from the same outline
            // elements. A room edited here therefore gets a hatch even if it had none before.
            if (boPaint == false)
            {
                GetGroupElm(DrawObjCtrl, RoomGroup, ref iElmCnt, ref iElmAry);

                List<int> Gather = new List<int>();
                DrawElement WK = null;

                for (int iLoop = 0; iLoop < iElmCnt; iLoop++)
                {
                    WK = DrawObjCtrl.DrawElement(iElmAry[iLoop]);

                    if (WK.Type != ELEMENT.TYPE_GROUP && WK.Type != ELEMENT.TYPE_TEXTSTRING)
                    {
                        Gather.Add(iElmAry[iLoop]);
                    }

                    WK = null;
                }

                iElmCnt = Gather.Count;
                iElmAry = Gather.ToArray();

                MakeRoomHatch(DrawObjCtrl, iElmCnt, iElmAry, RoomObj.ColorNo, RoomObj.HatchName, RoomObj.HatchScale, FileScale, boDispHatch);
            }

            DrawObjCtrl.DrawLock = false;

            return true;
        }


        //*************************************************************************
        //機　　能： 部屋ハッチの再生成
        //
        //引　　数： DrawObjCtrl      I:CADオブジェクト
        //           RoomElmCnt       I:部屋要素数
        //           RoomElmAry       I:部屋要素配列
        //           HatchColor       I:ハッチの色番
        //           HatchName        I:ハッチ名
        //           HatchScale       I:ハッチ尺度
        //           FileScale        I:原寸図の場合1
        //           DispHatch        I:ハッチ表示
        //
        //戻　り値： True
        //
        //備    考： 
        //*************************************************************************

        public static bool MakeRoomHatch(DrawObjController DrawObjCtrl, int RoomElmCnt, int[] RoomElmAry, int HatchColor ,string HatchName, int HatchScale, double FileScale, bool DispHatch)
        {

            // Combines the extents of the outline elements and creates either a paint fill or a
            // pattern hatch over them on layer 100. It then sets the new element's visibility and
            // joins it to the group of the first outline element. Example: extents (0,0)-(5,5) and
            // (3,-2)-(8,4) give the minimum corner (0,-2), which is passed as the origin of a
            // pattern hatch. Returns true whether or not an element was created.
            DrawElement Ele = null;
            double[] dRnd = new double[4];
            double MinX = 0;
            double MinY = 0;
            double MaxX = 0;
            double MaxY = 0;
            string sGrp = "";

            bool boFirst = true;

            for (int iIdx = 0; iIdx < RoomElmCnt; iIdx++)
            {
                Ele = DrawObjCtrl.DrawElement(RoomElmAry[iIdx]);

                Ele.GetArea(ref dRnd[0], ref dRnd[1], ref dRnd[2], ref dRnd[3]);

                // The first element seeds the extents. Every later element only widens them by its
                // smaller minimum or larger maximum.
                if (boFirst)
                {
                    MinX = dRnd[0];
                    MinY = dRnd[1];
                    MaxX = dRnd[2];
                    MaxY = dRnd[3];
                    boFirst = false;

                    // The hatch's group name comes only from the first element in the array.
                    Ele.GetGroup(ref sGrp);
                }
                else
                {
                    if(MinX > dRnd[0])
                    {
                        MinX = dRnd[0];
                    }

                    if (MinY > dRnd[1])
                    {
                        MinY = dRnd[1];
                    }

                    if (MaxX < dRnd[2])
                    {
                        MaxX = dRnd[2];
                    }

                    if (MaxY < dRnd[3])
                    {
                        MaxY = dRnd[3];
                    }

                }

                Ele = null;
            }

            // Current attributes are saved and layer 100 is selected so the new fill is placed on
            // that layer. PopAttr restores the previous attributes after the element is grouped.
            DrawObjCtrl.PushAttr();
            DrawObjCtrl.SetLayerNoInfo(100, 100.ToString(), true, true, true);

            int inewElmNo = 0;

            // The hatch name ペイント selects a solid paint. HatchScale is turned into an alpha value
            // by CommonFunc.GetPaintAlpha, and the colour number into an ARGB value from the
            // controller's palette. Any other name is treated as a pattern name.
            if (HatchName == "ペイント")
            {
                int iAlpha = CommonFunc.GetPaintAlpha(HatchScale);

                int iARGB = DrawObjCtrl.GetColorPallet(HatchColor);

                inewElmNo = DrawObjCtrl.AddPaintElmEx(RoomElmCnt, RoomElmAry, iARGB, iAlpha);

                if (inewElmNo > 0)
                {
                    Ele = DrawObjCtrl.DrawElement(inewElmNo);

                    Ele.Visible = DispHatch;

                    Ele = null;
                }
            }
            else
            {
                // Pattern definitions are read from HATCH.INI in the application's startup folder.
                // The pattern scale is computed by CommonFunc.GetHatchScale from both the room's
                // HatchScale and FileScale.
                string hatchIniPath = Application.StartupPath + "\\HATCH.INI";

                double HatchScaleNum = CommonFunc.GetHatchScale(HatchScale, FileScale);

                DrawObjCtrl.SetHatchInfo(hatchIniPath, HatchName, 0, HatchScaleNum);


                inewElmNo = DrawObjCtrl.AddHatchElm(MinX, MinY, RoomElmCnt, RoomElmAry);

                if(inewElmNo > 0)
                {
                    int iAttrLayerNo = 0;
                    int iAttrColor = 0;
                    int iAttrLineType = 0;
                    int iAttrLineWidth = 0;
                    double dAttrLnScale = 0;

                    Ele = DrawObjCtrl.DrawElement(inewElmNo);

                    // The first attribute of the new hatch is set to HatchColor. The second, third
                    // and fifth values read back are passed unchanged.
                    Ele.GetAttr(ref iAttrLayerNo, ref iAttrColor, ref iAttrLineType, ref dAttrLnScale, ref iAttrLineWidth);
                    Ele.SetAttr(HatchColor, iAttrColor, iAttrLineType, iAttrLineWidth);
                    Ele.Visible = DispHatch;

                    Ele = null;

                }
            }

            DrawObjCtrl.SetGroup(inewElmNo, sGrp);

            DrawObjCtrl.PopAttr();

            return true;
        }

        //*************************************************************************
        //機　　能： 関連グループの取得
        //
        //引　　数： DrawObjCtrl      I:CADオブジェクト
        //           RoomGroup        I:部屋グループ名
        //           GatherGroupCount O:関連グループ数
        //           GatherGroupName  O:関連グループ名
        //
        //戻　り値： True
        //
        //備    考： 
        //*************************************************************************
        public static bool GetRoomGatherGroup(DrawObjController DrawObjCtrl, string RoomGroup, ref int GatherGroupCount, ref string[] GatherGroupName)
        {

            // Collects every group that contains an underscore and whose first '_' segment equals
            // RoomGroup, so all descendants are returned, not only direct children. Example: for
            // R-1 it returns R-1_L-3 and R-1_L-3_F-2, but not R-1 itself or R-10_L-1. Both outputs
            // are overwritten and the method returns true.
            DrawObjCtrl.ClearElementMask();
            DrawObjCtrl.SetElementMask(1, 1, new int[] { (int)ELEMENT.TYPE_GROUP });

            DrawElements De = DrawObjCtrl.MaskedElements();
            DrawElement Ele = null;

            List<string> Gather = new List<string>();

            string sGrp = "";

            for (int iIdx = 0; iIdx < De.Count; iIdx++)
            {

                Ele = De[iIdx];

                if (Ele.Type == ELEMENT.TYPE_GROUP)  // グループ
                {
                    Ele.GetGroupData(ref sGrp);

                    if (sGrp.Length > 0)
                    {

                        string[] sSpltGroupKey = sGrp.Split('_');

                        // Splitting on '_' and comparing the whole first segment keeps R-1 from
                        // matching R-10_L-1, which a plain prefix test would accept.
                        if (sSpltGroupKey[0] == RoomGroup && sSpltGroupKey.Length > 1)
                        {
                            Gather.Add(sGrp);
                        }
                    }


                }
                Ele = null;
            }

            GatherGroupCount = Gather.Count;
            GatherGroupName = Gather.ToArray();

            return true;
        }

        //*************************************************************************
        //機　　能： グループ名から部屋番号の読だし
        //
        //引　　数： RoomGroup        I:グループ名
        //
        //戻　り値： 部屋番号
        //
        //備    考： 
        //*************************************************************************
        public static int GetRoomNo(string RoomGroup)
        {
            // Returns the number after the hyphen; for example, R-12 gives 12. The second
            // hyphen-separated part must be digits. For R-1_L-3 that part is 1_L and int.Parse
            // throws, so only top-level room names fit here.
            string[] sSpltGroup = RoomGroup.Split('-');
                
            return int.Parse(sSpltGroup[1]);
        }

        //*************************************************************************
        //機　　能： グループ要素の取得
        //
        //引　　数： DrawObjCtrl      I:CADオブジェクト
        //           GroupName        I:グループ名
        //           GroupElmCnt      O:要素数
        //           GroupElmAry      O:要素配列
        //
        //戻　り値： True
        //
        //備    考： 
        //*************************************************************************
        public static bool GetGroupElm(DrawObjController DrawObjCtrl, string GroupName, ref int GroupElmCnt, ref int[] GroupElmAry)
        {

            // Fills the outputs with the element numbers of all members of the group, in the order
            // GroupElements returns them. A group with no members gives count 0 and an empty
            // array. Returns true.
            GroupElmCnt = 0;
            GroupElmAry = null;

            DrawElements De = null;
            DrawElement Ele = null;

            De = DrawObjCtrl.GroupElements(GroupName);

            GroupElmCnt = De.Count;
            GroupElmAry = new int[GroupElmCnt];

            for (int iIdx = 0; iIdx < GroupElmCnt; iIdx++)
            {
                Ele = De[iIdx];

                GroupElmAry[iIdx] = Ele.ElmNo;

                if (Ele.Type == ELEMENT.TYPE_LINE)
                {
                    double[] dLine = new double[4];
                    Ele.GetLineData(ref dLine[0], ref dLine[1], ref dLine[2], ref dLine[3]);                
                }

                Ele = null;
            }

            De = null;

            return true;
        }

        //*************************************************************************
        //機　　能： 部屋オブジェクトのコピー
        //
        //引　　数： BaseObj          I:元オブジェクト
        //           DestObj          O:新規オブジェクト
        //
        //戻　り値：
        //
        //備    考： 
        //*************************************************************************
        public static void CopyRoomObject(RoomObject BaseObj, RoomObject DestObj)
        {
            // Copies the listed room fields without conditions, so empty or zero values in BaseObj
            // overwrite DestObj. Fields not listed here, such as ColorNo, keep DestObj's values.
            DestObj.RoomState = BaseObj.RoomState;
            DestObj.CoverType = BaseObj.CoverType;
            DestObj.StartFloor = BaseObj.StartFloor;
            DestObj.EndFloor = BaseObj.EndFloor;

            DestObj.AreaType = BaseObj.AreaType;
            DestObj.RoomNo = BaseObj.RoomNo;
            DestObj.RoomName = BaseObj.RoomName;
            DestObj.PlaceName = BaseObj.PlaceName;

            DestObj.PartCount = BaseObj.PartCount;
            
            DestObj.CeilingHeight = BaseObj.CeilingHeight;
            DestObj.SkirtHeight = BaseObj.SkirtHeight;
            DestObj.AreaSize = BaseObj.AreaSize;
            DestObj.FormulaArea = BaseObj.FormulaArea;
            DestObj.Length = BaseObj.Length;
            DestObj.FormulaLength = BaseObj.FormulaLength;

            DestObj.HatchName = BaseObj.HatchName;
            DestObj.HatchScale = BaseObj.HatchScale;

        }

        //*************************************************************************
        //機　　能： 面積オブジェクトのコピー
        //
        //引　　数： BaseObj       I:元オブジェクト
        //           DestObj          O:新規オブジェクト
        //
        //戻　り値：
        //
        //備    考：
        //*************************************************************************
        public static void CopyAreaObject(AreaObject BaseObj, AreaObject DestObj)
        {

            // Copies a field only when the source holds a value: a non-empty code or formula, or a
            // positive count. AreaSize travels with FormulaArea and Length with FormulaLength.
            // Example: a BaseObj with an empty FormulaArea and an AreaSize of 20 leaves
            // DestObj.AreaSize unchanged.
            if (BaseObj.PartCode.Length > 0)
            {
                DestObj.PartCode = BaseObj.PartCode;
            }
            if (BaseObj.CoverCode.Length > 0)
            {
                DestObj.CoverCode = BaseObj.CoverCode;
            }
            if (BaseObj.FormulaArea.Length > 0)
            {
                DestObj.FormulaArea = BaseObj.FormulaArea;
                DestObj.AreaSize = BaseObj.AreaSize;
            }
            if (BaseObj.FormulaLength.Length > 0)
            {
                DestObj.FormulaLength = BaseObj.FormulaLength;
                DestObj.Length = BaseObj.Length;
            }
            if (BaseObj.PartCount > 0)
            {
                DestObj.PartCount = BaseObj.PartCount;                
            }

            // The point count and both coordinate arrays are copied together, so DestObj's count
            // matches the arrays it receives.
            if (BaseObj.PointCount > 0)
            {
                DestObj.PointCount = BaseObj.PointCount;
                DestObj.PointXAry = BaseObj.PointXAry;
                DestObj.PointYAry = BaseObj.PointYAry;
            }

        }

        //*************************************************************************
        //機　　能： 長さオブジェクトのコピー
        //
        //引　　数： BaseObj       I:元オブジェクト
        //           DestObj           O:新規オブジェクト
        //
        //戻　り値：
        //
        //備    考：
        //*************************************************************************
        public static void CopyLengObject(LengObject BaseObj, LengObject DestObj)
        {

            // Floor, room, length and height fields are copied without conditions. The remaining
            // fields follow the same value-present rules as CopyAreaObject. Length is assigned
            // here and again with FormulaLength when that formula is present, using the same
            // value.
            DestObj.StartFloor = BaseObj.StartFloor;
            DestObj.RoomNo = BaseObj.RoomNo;
            DestObj.RoomName = BaseObj.RoomName;

            DestObj.Length = BaseObj.Length;

            DestObj.CeilingHeight = BaseObj.CeilingHeight;
            DestObj.SkirtHeight = BaseObj.SkirtHeight;

            if (BaseObj.PartCode.Length > 0)
            {
                DestObj.PartCode = BaseObj.PartCode;
            }
            if (BaseObj.CoverCode.Length > 0)
            {
                DestObj.CoverCode = BaseObj.CoverCode;
            }
            if (BaseObj.FormulaArea.Length > 0)
            {
                DestObj.FormulaArea = BaseObj.FormulaArea;
                DestObj.AreaSize = BaseObj.AreaSize;
            }
            if (BaseObj.FormulaLength.Length > 0)
            {
                DestObj.FormulaLength = BaseObj.FormulaLength;
                DestObj.Length = BaseObj.Length;
            }
            if (BaseObj.PartCount > 0)
            {
                DestObj.PartCount = BaseObj.PartCount;
            }

            if (BaseObj.PointCount > 0)
            {
                DestObj.PointCount = BaseObj.PointCount;
                DestObj.PointXAry = BaseObj.PointXAry;
                DestObj.PointYAry = BaseObj.PointYAry;
            }

            // Fits group names are rebuilt under the destination's own group name, keeping only
            // their last segment. Example: with DestObj.GroupName R-2_L-5, R-1_L-3_F-2 becomes
            // R-2_L-5_F-2. Names are appended to the destination list, which must already exist,
            // and DestObj.GroupName must be set before this call.
            if (BaseObj.FitsGroupAry != null)
            {
                for (int iLoop = 0; iLoop < BaseObj.FitsGroupAry.Count; iLoop++)
                {
                    string[] sSplit = BaseObj.FitsGroupAry[iLoop].Split('_');
                    DestObj.FitsGroupAry.Add(DestObj.GroupName + '_' + sSplit[sSplit.Length-1]);
                }
            }


        }

        //*************************************************************************
        //機　　能： 長さ要素の属性変更処理
        //
        //引　　数： DrawObjCtrl      I:CADオブジェクト
        //           LengGroup        I:長さグループ名
        //           LineColor        I:色
        //           LineType         I:線種
        //           LineWidth        I:線幅
        //
        //戻　り値：
        //
        //備    考： 
        //*************************************************************************
        public static bool ChangeLengthAttr(DrawObjController DrawObjCtrl, string LengGroup, int LineColor, int LineType, int LineWidth)
        {

            // Applies a colour, line type and width to the lines and arcs of a length group
            // through AttrChange2, passing each element's current width as the last argument. Each
            // text element is recreated from its own string and attributes, and its tag is carried
            // over to the new element. Returns true.
            DrawElements A = null;
            DrawElement Ele = null;

            A = DrawObjCtrl.GroupElements(LengGroup);

            for (int iIdx = 0; iIdx < A.Count; iIdx++)
            {
                Ele = A[iIdx];

                if (Ele.Type == ELEMENT.TYPE_ARC || Ele.Type == ELEMENT.TYPE_LINE)
                {
                    int iAtttrLayerNo = 0;
                    int iAtttrColor = 0;
                    int iAtttrLineType = 0;
                    int iAtttrLineWidth = 0;
                    double dAtttrLnScale = 0;
                    Ele.GetAttr(ref iAtttrLayerNo, ref iAtttrColor, ref iAtttrLineType, ref dAtttrLnScale, ref iAtttrLineWidth);


                    DrawObjCtrl.AttrChange2(Ele.ElmNo, LineColor, LineType, LineWidth, iAtttrLineWidth);
                }
                else if (Ele.Type == ELEMENT.TYPE_TEXTSTRING)
                {
                    double[] dbPosX = new double[10];
                    double[] dbPosY = new double[10];

                    string pszStr = "";

                    int ilJust = 0, lSize = 10;

                    Ele.GetTextStringData(ref ilJust, lSize, dbPosX, dbPosY, ref pszStr);

                    DrawObjCtrl.PushAttr();

                    Ele.SetElmAttr();

                    // The tag is read before the old text is deleted and written to the
                    // replacement, so the value stored there survives the swap.
                    int iWidth = Ele.GetTag();

                    int iTextNo = DrawObjCtrl.AddString(1, dbPosX, dbPosY, pszStr);

                    // The old text is replaced only when AddString succeeded. The new element is
                    // then joined to LengGroup so it stays a member of the length group.
                    if (iTextNo > 0)
                    {
                        int[] iaElm = new int[1];
                        iaElm[0] = Ele.ElmNo;

                        DrawObjCtrl.Delete(1, iaElm);

                        DrawElement NewText = DrawObjCtrl.DrawElement(iTextNo);
                        NewText.SetTag(iWidth);
                        NewText = null;


                        DrawObjCtrl.SetGroup(iTextNo, LengGroup);

                    }
                    DrawObjCtrl.PopAttr();
                }

                Ele = null;

            }

            A = null;

            return true;
        }

        //*************************************************************************
        //機　　能： 建具下地の属性変更処理
        //
        //引　　数： DrawObjCtrl      I:CADオブジェクト
        //           GroupName        I:建具下地グループ名
        //           LineColor        I:色
        //           PartType         I:部品種類
        //           FileScale        I:原寸図の場合1
        //
        //戻　り値：
        //
        //備    考：
        //*************************************************************************
        public static bool ChangeSpotAttr(DrawObjController DrawObjCtrl, string GroupName, int LineColor, int PartType, double FileScale)
        {
            // Replaces every part element of the group with a new part of type PartType and colour
            // LineColor, placed at the old part's first position, and adds each new part to the
            // group. Afterwards it deletes all elements collected at the start and redraws.
            // Because the member list is taken before any part is added, the final delete removes
            // only the old elements, including members that are not parts.
            int iElmCnt = 0;
            int[] iElmAry = null;
            GetGroupElm(DrawObjCtrl, GroupName, ref iElmCnt, ref iElmAry);

            string str = "";
            int iType = 0;
            int iSubType = 0;
            double[] dbPosX = new double[10];
            double[] dbPosY = new double[10];
            double dSize = 0;
            double dAlert = 0;
            bool bFlag = false;
            DrawElement Ele = null;

            // The part type is loaded once, before any PutPart call in the loop.
            CommonFunc.LoadPart(DrawObjCtrl, PartType);

            // 部品名
            string sPartName = CommonFunc.GetPartName(PartType);

            for (int iIdx = 0; iIdx < iElmCnt; iIdx++)
            {
                Ele = DrawObjCtrl.DrawElement(iElmAry[iIdx]);

                if (Ele.Type == ELEMENT.TYPE_PART)
                {

                    Ele.GetPartData(ref str, ref iType, ref iSubType, dbPosX, dbPosY, ref dSize, ref dAlert, ref bFlag);

                    // Only the first returned position is used for placement. A result of 0 or
                    // less means no part was placed, so nothing is grouped.
                    int iRtn = CommonFunc.PutPart(DrawObjCtrl, dbPosX[0], dbPosY[0], LineColor, PartType, FileScale);

                    if (iRtn > 0)
                    {
                        DrawObjCtrl.SetGroup(iRtn, GroupName);
                    }

                }

                Ele = null;
            }

            // Every element collected at the start is deleted here, so a group containing non-part
            // members loses them as well.
            DrawObjCtrl.Delete(iElmCnt, iElmAry);

            DrawObjCtrl.ReDraw();

            return true;
        }


        //*************************************************************************
        //機　　能： 建具下地情報のコピー
        //
        //引　　数： BaseObj       I:元オブジェクト
        //           DestObj          O:新規オブジェクト
        //
        //戻　り値：
        //
        //備    考：
        //*************************************************************************
        public static void CopySpotObject(SpotObject BaseObj, SpotObject DestObj)
        {
            // Stair, number, name and part count are copied without conditions. Codes and formulas
            // are copied only when non-empty, with AreaSize and Length following their formulas.
            DestObj.Stair = BaseObj.Stair;
            DestObj.SpotNo = BaseObj.SpotNo;
            DestObj.SpotName = BaseObj.SpotName;

            DestObj.PartCount = BaseObj.PartCount;

            if (BaseObj.PartCode.Length > 0)
            {
                DestObj.PartCode = BaseObj.PartCode;
            }
            if (BaseObj.CoverCode.Length > 0)
            {
                DestObj.CoverCode = BaseObj.CoverCode;
            }
            if (BaseObj.FormulaArea.Length > 0)
            {
                DestObj.FormulaArea = BaseObj.FormulaArea;
                DestObj.AreaSize = BaseObj.AreaSize;
            }
            if (BaseObj.FormulaLength.Length > 0)
            {
                DestObj.FormulaLength = BaseObj.FormulaLength;
                DestObj.Length = BaseObj.Length;
            }


        }

        //*************************************************************************
        //機　　能： 取合補助線情報のコピー
        //
        //引　　数： BaseObj       I:元オブジェクト
        //           DestObj          O:新規オブジェクト
        //
        //戻　り値：
        //
        //備    考：
        //*************************************************************************
        public static void CopyFitsObject(FitsObject BaseObj, FitsObject DestObj)
        {
            // Area, height, mark, sub-formula and skirt group are copied without conditions. The
            // point data is copied only when the source has points.
            DestObj.AreaSize = BaseObj.AreaSize;
            DestObj.PutHeight = BaseObj.PutHeight;
            DestObj.FitsMark = BaseObj.FitsMark;
            DestObj.FormulaSub = BaseObj.FormulaSub;

            if (BaseObj.PointCount > 0)
            {
                DestObj.PointCount = BaseObj.PointCount;
                DestObj.PointXAry = BaseObj.PointXAry;
                DestObj.PointYAry = BaseObj.PointYAry;
            }

            DestObj.SkirtGroup = BaseObj.SkirtGroup;

        }

        //*************************************************************************
        //機　　能： 測量コードが壁かの判定
        //
        //引　　数： PartCode       I:測量コード
        //           
        //
        //戻　り値： 壁コードならTrue
        //
        //備    考：
        //*************************************************************************
        public static bool IsWallObject(string PartCode)
        {
            // Reads the master table for key E through CommonFunc.GetFNMasterData. Each entry is a
            // tab-separated row, and PartCode is compared with its second column using an exact,
            // case-sensitive match. Returns true at the first match and false when nothing matches
            // or the table is empty. Each call invokes GetFNMasterData again, and every row needs
            // at least two columns.
            bool boRtn = false;

            int iFNMasterECount = 0;
            string[] sFNMasterEData = null;

            CommonFunc.GetFNMasterData('E', ref iFNMasterECount, ref sFNMasterEData);

            for (int iIdx = 0; iIdx < iFNMasterECount; iIdx++)
            {
                string[] temp = sFNMasterEData[iIdx].Split('\t');
                if (PartCode == temp[1])
                {
                    boRtn = true;
                    break;
                }
            }
            return boRtn;
        }

        //*************************************************************************
        //機　　能： 測量コードが床かの判定
        //
        //引　　数： PartCode       I:測量コード
        //           
        //
        //戻　り値： 床コードならTrue
        //
        //備    考：
        //*************************************************************************
        public static bool IsFloorObject(string PartCode)
        {
            // Same lookup as IsWallObject, but against the master table for key I.
            bool boRtn = false;

            int iFNMasterICount = 0;
            string[] sFNMasterIData = null;

            CommonFunc.GetFNMasterData('I', ref iFNMasterICount, ref sFNMasterIData);

            for (int iIdx = 0; iIdx < iFNMasterICount; iIdx++)
            {
                string[] temp = sFNMasterIData[iIdx].Split('\t');
                if (PartCode == temp[1])
                {
                    boRtn = true;
                    break;
                }
            }
            return boRtn;
        }

        //*************************************************************************
        //機　　能： 測量コードが天井かの判定
        //
        //引　　数： PartCode       I:測量コード
        //           
        //
        //戻　り値： 天井コードならTrue
        //
        //備    考：
        //*************************************************************************
        public static bool IsCeilingObject(string PartCode)
        {
            // Same lookup as IsWallObject, but against the master table for key J.
            bool boRtn = false;

            int iFNMasterJCount = 0;
            string[] sFNMasterJData = null;

            CommonFunc.GetFNMasterData('J', ref iFNMasterJCount, ref sFNMasterJData);

            for (int iIdx = 0; iIdx < iFNMasterJCount; iIdx++)
            {
                string[] temp = sFNMasterJData[iIdx].Split('\t');
                if (PartCode == temp[1])
                {
                    boRtn = true;
                    break;
                }
            }
            return boRtn;
        }

        //*************************************************************************
        //機　　能： 測量コードが木部かの判定
        //
        //引　　数： PartCode       I:測量コード
        //           
        //
        //戻　り値： 木部コードならTrue
        //
        //備    考：
        //*************************************************************************
        public static bool IsWoodsObject(string PartCode)
        {
            // Same lookup as IsWallObject, but against the master table for key G.
            bool boRtn = false;

            int iFNMasterGCount = 0;
            string[] sFNMasterGData = null;

            CommonFunc.GetFNMasterData('G', ref iFNMasterGCount, ref sFNMasterGData);

            for (int iIdx = 0; iIdx < iFNMasterGCount; iIdx++)
            {
                string[] temp = sFNMasterGData[iIdx].Split('\t');
                if (PartCode == temp[1])
                {
                    boRtn = true;
                    break;
                }
            }
            return boRtn;


        }

        //*************************************************************************
        //機　　能： 測量コードが見切りかの判定
        //
        //引　　数： PartCode       I:測量コード
        //           
        //
        //戻　り値： 見切りコードならTrue
        //
        //備    考：
        //*************************************************************************
        public static bool IsEdgeObject(string PartCode)
        {
            // Same lookup as IsWallObject, but against the master table for key K.
            bool boRtn = false;

            int iFNMasterKCount = 0;
            string[] sFNMasterKData = null;

            CommonFunc.GetFNMasterData('K', ref iFNMasterKCount, ref sFNMasterKData);

            for (int iIdx = 0; iIdx < iFNMasterKCount; iIdx++)
            {
                string[] temp = sFNMasterKData[iIdx].Split('\t');
                if (PartCode == temp[1])
                {
                    boRtn = true;
                    break;
                }
            }
            return boRtn;


        }

        //*************************************************************************
        //機　　能： オブジェクトのグループからオブジェクト種類を返す
        //
        //引　　数： ObjectGroup    I:グループ名
        //
        //戻　り値： オブジェクト種類
        //          
        //
        //備    考： 
        //*************************************************************************
        public static int GetObjectType(string ObjectGroup)
        {
            // Classifies a group name by its prefixes and returns the matching ObjectType value as
            // an int, or 0 when nothing matches or the name is empty. A name that is not split is
            // a Room only if it starts with R-. Otherwise the first segment must start with R-,
            // and the last segment's prefix decides. Examples: R-1_L-3 is Leng, R-1_L-3_F-2 is
            // Fits, R-1_A-2 is Area, and A-1 gives 0.
            int iRtn = 0;

            string[] sGroup = null;

            if (ObjectGroup.Length > 0)
            {
                // IndexOf <= 0 treats a name with a leading underscore as unsplit, so it takes the
                // Room test.
                if (ObjectGroup.IndexOf('_') <= 0)
                {
                    if (ObjectGroup.Substring(0, "R-".Length) == "R-")
                    {
                        iRtn = (int)ObjectType.Room;
                    }
                }
                else
                {
                    sGroup = ObjectGroup.Split('_');
                    if (sGroup[0].Substring(0, "R-".Length) == "R-")
                    {
                        // Only the last segment is tested, so the depth of the name does not
                        // matter. Example: R-1_L-3_P-4 is a Code group. Every tested segment must
                        // be at least two characters long for Substring.
                        if (sGroup[sGroup.Length - 1].Substring(0, "L-".Length) == "L-")
                        {
                            iRtn = (int)ObjectType.Leng;
                        }
                        else if (sGroup[sGroup.Length - 1].Substring(0, "S-".Length) == "S-")
                        {
                            iRtn = (int)ObjectType.Spot;
                        }
                        else if (sGroup[sGroup.Length - 1].Substring(0, "P-".Length) == "P-")
                        {
                            iRtn = (int)ObjectType.Code;
                        }
                        else if (sGroup[sGroup.Length - 1].Substring(0, "A-".Length) == "A-")
                        {
                            iRtn = (int)ObjectType.Area;
                        }
                        else if (sGroup[sGroup.Length - 1].Substring(0, "F-".Length) == "F-")
                        {
                            iRtn = (int)ObjectType.Fits;
                        }
                        else if (sGroup[sGroup.Length - 1].Substring(0, "O-".Length) == "O-")
                        {
                            iRtn = (int)ObjectType.Other;
                        }
                        

                    }

                }
            }

            return iRtn;
        }         
        //*************************************************************************
        //機　　能： 関連グループの取得
        //
        //引　　数： DrawObjCtrl      I:CADオブジェクト
        //           RoomGroup        I:部屋グループ名
        //           GatherGroupAry   O:関連グループ名
        //
        //戻　り値： なし
        //
        //備    考： 
        //*************************************************************************
        public static void GetGatherGroup(DrawObjController DrawObjCtrl, string RoomGroup, ref string[] GatherGroupAry)
        {
            // Returns the direct child groups of RoomGroup: a group qualifies when the text before
            // its last underscore equals RoomGroup. Example: for R-1, R-1_L-3 qualifies but
            // R-1_L-3_F-2 does not; for R-1_L-3, R-1_L-3_F-2 qualifies. This works for any parent
            // name, not only rooms.
            DrawObjCtrl.ClearElementMask();
            DrawObjCtrl.SetElementMask(1, 1, new int[] { (int)ELEMENT.TYPE_GROUP });

            List<string> Gather = new List<string>();

            DrawElements De = DrawObjCtrl.MaskedElements();
            DrawElement Ele = null;
            string sGrp = "";

            for (int iIdx = 0; iIdx < De.Count; iIdx++)
            {
                Ele = De[iIdx];

                if (Ele.Type == ELEMENT.TYPE_GROUP)  // グループ
                {
                    Ele.GetGroupData(ref sGrp);

                    string[] sSplitGrp = sGrp.Split('_');

                    string sHdr = "";

                    // Rejoins every segment except the last with underscores. A name without
                    // underscores gives an empty prefix, and the length check then excludes it.
                    for (int iLoop = 0; iLoop < sSplitGrp.Length - 1; iLoop++)
                    {
                        if (sHdr.Length > 0)
                        {
                            sHdr += '_';
                        }

                        sHdr += sSplitGrp[iLoop];
                    }

                    if (sHdr == RoomGroup && sSplitGrp.Length > 1)
                    {     
                        Gather.Add(sGrp);
                    }

                }
                Ele = null;
            }

            De = null;

            // For a length group whose loaded part code is a wall code, the fits groups listed in
            // its data are added too, skipping names already collected. This can bring in fits
            // groups named under another wall, which DeleteGroup then checks with
            // IsFitsGroupExistOtherOwner.
            int iObjectType = GetObjectType(RoomGroup);

            if (iObjectType == (int)ObjectType.Leng)
            {
                int iObjElmNo = GetGroupElmNo(DrawObjCtrl, RoomGroup);

                if (iObjElmNo > 0)
                {
                    LengObject Ln = new LengObject(DrawObjCtrl);

                    if (Ln.LoadData(iObjElmNo))
                    {
                        if (IsWallObject(Ln.PartCode))
                        {
                            for (int iLoop = 0; iLoop < Ln.FitsGroupAry.Count; iLoop++)
                            {
                                if (Gather.IndexOf(Ln.FitsGroupAry[iLoop]) < 0)
                                {
                                    Gather.Add(Ln.FitsGroupAry[iLoop]);
                                }
                            }
                        }
                    }
                }
            }

            GatherGroupAry = Gather.ToArray();

            return;
        }

        //*************************************************************************
        //機　　能： 部屋のグループ名を返す
        //
        //引　　数： DrawObjCtrl    I:CADオブジェクト
        //   
        //
        //戻　り値： 部屋のグループ名
        //          
        //
        //備    考： 
        //*************************************************************************
        public static string[] GetRoomGroup(DrawObjController DrawObjCtrl)
        {
            // Returns the names of all top-level room groups, those starting with R- and
            // containing no underscore, in the order MaskedElements yields them. Every group name
            // must be at least two characters long for the prefix test.
            string[] sRtns = null;

            DrawObjCtrl.ClearElementMask();
            DrawObjCtrl.SetElementMask(1, 1, new int[] { (int)ELEMENT.TYPE_GROUP });

            List<string> Gather = new List<string>();

            DrawElements De = DrawObjCtrl.MaskedElements();
            DrawElement Ele = null;
            string sGrp = "";

            for (int iIdx = 0; iIdx < De.Count; iIdx++)
            {
                Ele = De[iIdx];

                if (Ele.Type == ELEMENT.TYPE_GROUP)  // グループ
                {
                    Ele.GetGroupData(ref sGrp);

                    if(sGrp.Substring(0, "R-".Length) == "R-" && sGrp.IndexOf('_') < 0)
                    {
                        Gather.Add(sGrp);

                    }
                }

                Ele = null;
            }

            De = null;

            sRtns = Gather.ToArray();

            return sRtns;
        }

        //*************************************************************************
        //機　　能： 部屋名称と壁を取得する
        //
        //引　　数： DrawObjCtrl    I:CADオブジェクト
        //          RoomGroup       O:部屋のグループID
        //          LengGroup       O:壁のグループID
        //          SpotGroup       O:建具下地のグループID
        //
        //戻　り値：取得できたらTrue
        //          
        //
        //備    考： 
        //*************************************************************************
        public static bool GetDefineGroup(DrawObjController DrawObjCtrl, ref string[] RoomGroup, ref string[] LengGroup, ref string[] SpotGroup)
        {
            // Collects, without duplicates, the room groups found on layer 100, the R-0 length
            // groups on layer 130 and the R-0 spot groups on layer 140, taking the group of each
            // element on those layers. All three outputs are set even when empty. Returns true
            // when at least one of the lists is non-empty.
            bool boRtn = false;

            RoomGroup = null;
            LengGroup = null;
            SpotGroup = null;

            string sGrp = "";

            string sOwner = "R-0";

            List<string> Gather = new List<string>();

            DrawElements De = null;
            DrawElement Ele = null;

            De = DrawObjCtrl.LayerElements(100);  // 部屋名称

            for (int iIdx = 0; iIdx < De.Count; iIdx++)
            {
                Ele = De[iIdx];
                Ele.GetGroup(ref sGrp);

                if(sGrp.Length > 0)
                {
                    // Every group starting with R- is taken here, including child names such as
                    // R-1_L-3 when their elements sit on layer 100.
                    if (sGrp.Substring(0, "R-".Length) == "R-" )
                    {
                        bool boEvt = false;
                        // Duplicates are checked by a linear search because many elements of one
                        // group share the same name. The list keeps first-seen order.
                        for (int iLoop = 0; iLoop < Gather.Count; iLoop++)
                        {
                            if (Gather[iLoop] == sGrp)
                            {
                                boEvt = true;
                                break;
                            }
                        }

                        if (boEvt == false)
                        {
                            Gather.Add(sGrp);
                        }
                    }
                }

                Ele = null;
            }

            RoomGroup = Gather.ToArray();
            // The same list is cleared and reused for the next layer, after its contents have been
            // copied out with ToArray.
            Gather.Clear();

            De = null;

            De = DrawObjCtrl.LayerElements(130);  // 壁

            for (int iIdx = 0; iIdx < De.Count; iIdx++)
            {
                Ele = De[iIdx];
                Ele.GetGroup(ref sGrp);

                if (sGrp.Length > 0)
                {
                    if (sGrp.IndexOf('_') >= 0)
                    {
                        string[] sSplit = sGrp.Split('_');

                        // The first three characters must equal sOwner and the second segment must
                        // start with L-. Example: R-0_L-2 passes, while R-1_L-2 and R-0_S-1 do
                        // not.
                        if (sGrp.Substring(0, "R-".Length + 1) == sOwner && sSplit[1].Substring(0, "L-".Length) == "L-")
                        {
                            bool boEvt = false;
                            for (int iLoop = 0; iLoop < Gather.Count; iLoop++)
                            {
                                if (Gather[iLoop] == sGrp)
                                {
                                    boEvt = true;
                                    break;
                                }
                            }

                            if (boEvt == false)
                            {
                                Gather.Add(sGrp);
                            }
                        }

                    }

                }

                Ele = null;
            }

            LengGroup = Gather.ToArray();
            Gather.Clear();

            De = null;

            De = DrawObjCtrl.LayerElements(140);  // 建具

            for (int iIdx = 0; iIdx < De.Count; iIdx++)
            {
                Ele = De[iIdx];
                Ele.GetGroup(ref sGrp);

                if (sGrp.Length > 0)
                {
                    if (sGrp.IndexOf('_') >= 0)
                    {
                        string[] sSplit = sGrp.Split('_');

                        // Same owner test as the length groups, but the second segment must start
                        // with S-. Example: R-0_S-4 passes, while R-0_L-4 does not.
                        if (sGrp.Substring(0, "R-".Length + 1) == sOwner && sSplit[1].Substring(0, "S-".Length) == "S-")
                        {
                            bool boEvt = false;
                            for (int iLoop = 0; iLoop < Gather.Count; iLoop++)
                            {
                                if (Gather[iLoop] == sGrp)
                                {
                                    boEvt = true;
                                    break;
                                }
                            }

                            if (boEvt == false)
                            {
                                Gather.Add(sGrp);
                            }
                        }

                    }

                }

                Ele = null;
            }

            SpotGroup = Gather.ToArray();
            Gather.Clear();

            De = null;

            if (RoomGroup.Length > 0 || LengGroup.Length > 0 || SpotGroup.Length > 0)
            {
                boRtn = true;
            }

            return boRtn;
        }

        //*************************************************************************
        //機　　能： グループ要素の表示・非表示を切り替える
        //
        //引　　数： DrawObjCtrl      I:CADオブジェクト
        //           GroupName        I:グループ名
        //           Visible          I:表示するならTrue
        //           Gather           I:関連グループも対象にするならTrue
        //
        //戻　り値： なし
        //
        //備    考： 
        //*************************************************************************
        public static void VisibleGroup(DrawObjController DrawObjCtrl, string GroupName, bool Visible, bool Gather)
        {

            // Sets the Visible flag of every member of GroupName. When Gather is true and the name
            // is a room, it also covers the members of the room's direct child groups and of every
            // three-segment fits group under it found by GetFitsGroup. Example: for R-1 this
            // includes R-1_L-3 and R-1_L-3_F-2. An element reached through more than one of these
            // lists is simply set more than once.
            int iElmCnt = 0;
            int[] iElmAry = null;
            GetGroupElm(DrawObjCtrl, GroupName, ref iElmCnt, ref iElmAry);

            if(Gather == true && GetObjectType(GroupName) == (int)ObjectType.Room)
            {
                // The list starts from the room's own members, and the members of related groups
                // are appended to it. The combined array then replaces the original one for the
                // visibility loop.
                List<int> Group = new List<int>(iElmAry);

                string[] sGatherAry = null;
                int iElmCntWk = 0;
                int[] iElmAryWk = null;

                GetGatherGroup(DrawObjCtrl, GroupName, ref sGatherAry);

                for (int iLoop = 0; iLoop < sGatherAry.Length; iLoop++)
                {
                    GetGroupElm(DrawObjCtrl, sGatherAry[iLoop], ref iElmCntWk, ref iElmAryWk);

                    for (int iLoop2 = 0; iLoop2 < iElmCntWk; iLoop2++)
                    {
                        Group.Add(iElmAryWk[iLoop2]);
                    }
                }

                string[] sFitsGroupAry = null;

                GetFitsGroup(DrawObjCtrl, GroupName, ref sFitsGroupAry);

                for (int iLoop = 0; iLoop < sFitsGroupAry.Length; iLoop++)
                {
                    GetGroupElm(DrawObjCtrl, sFitsGroupAry[iLoop], ref iElmCntWk, ref iElmAryWk);

                    for (int iLoop2 = 0; iLoop2 < iElmCntWk; iLoop2++)
                    {
                        Group.Add(iElmAryWk[iLoop2]);
                    }
                }

                iElmAry = Group.ToArray();

                iElmCnt = iElmAry.Length;
            }

            DrawElement Ele = null;

            for (int iIdx = 0; iIdx < iElmCnt; iIdx++)
            {
                Ele = DrawObjCtrl.DrawElement(iElmAry[iIdx]);

                Ele.Visible = Visible;

                Ele = null;
            }

            return;
        }

        //*************************************************************************
        //機　　能： 指定されたグループが梁に所属するかの判定
        //
        //引　　数： DrawObjCtrl    I:CADオブジェクト
        //           GroupName      I:指定グループ名
        //
        //戻　り値：
        //          
        //
        //備    考： 
        //*************************************************************************
        public static bool IsBeamObject(DrawObjController DrawObjCtrl, string GroupName)
        {
            // Returns true when a polygon or hatch member has a fifth GetAttr value equal to
            // AttrType.Beam, stopping at the first match. An empty group gives false.
            bool boRtn = false;

            DrawElements De = DrawObjCtrl.GroupElements(GroupName);
            DrawElement Ele = null;

            int iColor = 0;
            int iType = 0;
            int iWidth = 0;
            int iLayerNo = 0;
            double dLnScale = 0;


            for (int iIdx = 0; iIdx < De.Count; iIdx++)
            {
                Ele = De[iIdx];


                if (Ele.Type == ELEMENT.TYPE_POLY || Ele.Type == ELEMENT.TYPE_HATCH)
                {
                    Ele.GetAttr(ref iColor, ref iLayerNo, ref iWidth, ref dLnScale, ref iType);

                    if (iType == (int)AttrType.Beam)
                    {
                        boRtn = true;
                    }
                }

                Ele = null;

                if (boRtn)
                {
                    break;
                }
            }

            return boRtn;

        }

        //*************************************************************************
        //機　　能： 指定されたグループが区画に所属するかの判定
        //
        //引　　数： DrawObjCtrl    I:CADオブジェクト
        //           GroupName      I:指定グループ名
        //
        //戻　り値：
        //          
        //
        //備    考： 
        //*************************************************************************
        public static bool IsOpeningObject(DrawObjController DrawObjCtrl, string GroupName)
        {
            // Returns true when a polygon or paint member has a fifth GetAttr value equal to
            // either opening attribute type, stopping at the first match. An empty group gives
            // false.
            bool boRtn = false;

            DrawElements De = DrawObjCtrl.GroupElements(GroupName);
            DrawElement Ele = null;

            int iColor = 0;
            int iType = 0;
            int iWidth = 0;
            int iLayerNo = 0;
            double dLnScale = 0;


            for (int iIdx = 0; iIdx < De.Count; iIdx++)
            {
                Ele = De[iIdx];


                if (Ele.Type == ELEMENT.TYPE_POLY || Ele.Type == ELEMENT.TYPE_PAINT)
                {
                    Ele.GetAttr(ref iColor, ref iLayerNo, ref iWidth, ref dLnScale, ref iType);

                    if (iType == (int)AttrType.OPENING_SYMPOL
                        || iType == (int)AttrType.OPENING_SYMPOL_WITH_LINE)
                    {
                        boRtn = true;
                    }
                }

                Ele = null;

                if (boRtn)
                {
                    break;
                }
            }

            return boRtn;

        }

        /// <summary>
        /// Reorders GroupElmAry so that connected lines and arcs follow each other end to end,
        /// starting from an open end when one is found. Elements that join no chain are moved to
        /// the back in their original order. The array is changed in place, and the method returns
        /// true.
        /// </summary>
        public static bool SortGroupElm(DrawObjController DrawObjCtrl, ref int[] GroupElmAry)
        {

            DrawElement Ele = null;

            double EndPosX = 0;
            double EndPosY = 0;
            double StaPosX = 0;
            double StaPosY = 0;
            double wkStaX = 0;
            double wkStaY = 0;
            double wkEndX = 0;
            double wkEndY = 0;
            double CenterX = 0;
            double CenterY = 0;
            double Radius = 0;
            double StAngle = 0;
            double EdAngle = 0;

            bool boRtn = false;

            List<int> Change = new List<int>();

            int iElmNo = 0;

            // Drawing is locked, and the masks are set to line and arc types plus a second mask
            // with 130, for the point selections that follow. The lock is released again before
            // the chain walk.
            DrawObjCtrl.DrawLock = true;

            // 選択マスクセット
            int[] Mask = new int[2];

            Mask[0] = (int)ELEMENT.TYPE_LINE;
            Mask[1] = (int)ELEMENT.TYPE_ARC;
            DrawObjCtrl.SetElementMask(1, 2, Mask);

            Mask[0] = 130;
            DrawObjCtrl.SetElementMask(2, 1, Mask);

            string sElmGroup = "";
            string sAroundGroup = "";

            for (int iIdx = 0; iIdx < GroupElmAry.Length; iIdx++)
            {

                // Looks for an open end. For each element it takes the start point (computed from
                // centre, radius and start angle for arcs), selects at that point, and checks
                // whether another element of the same group lies there. The first element whose
                // start has no group partner becomes the chain start and the first entry of
                // Change.
                Ele = DrawObjCtrl.DrawElement(GroupElmAry[iIdx]);

                if (Ele.Type == ELEMENT.TYPE_ARC)
                {
                    Ele.GetArcData(ref CenterX, ref CenterY, ref Radius, ref StAngle, ref EdAngle);

                    DrawObjCtrl.GetAngPos(CenterX, CenterY, StAngle, Radius, ref StaPosX, ref StaPosY);
                    DrawObjCtrl.GetAngPos(CenterX, CenterY, EdAngle, Radius, ref EndPosX, ref EndPosY);

                    Ele.GetGroup(ref sElmGroup);

                }
                else if (Ele.Type == ELEMENT.TYPE_LINE)
                {
                    Ele.GetLineData(ref StaPosX, ref StaPosY, ref EndPosX, ref EndPosY);

                    Ele.GetGroup(ref sElmGroup);

                }

                // A zero-size window at the start point selects the elements lying on that point
                // within the masks. A count of 0 skips the element without deciding anything.
                if (DrawObjCtrl.MaskedSelect(false, StaPosX, StaPosY, StaPosX, StaPosY) > 0)
                {
                    DrawElements A = DrawObjCtrl.SelectElements();

                    boRtn = false;

                    for (int iLoop = 0; iLoop < A.Count; iLoop++)
                    {
                        DrawElement B = A[iLoop];

                        B.GetGroup(ref sAroundGroup);

                        if (Ele.ElmNo != B.ElmNo && sElmGroup == sAroundGroup)
                        {
                            boRtn = true;
                        }

                        B = null;

                        if (boRtn)
                        {
                            break;
                        }
                    }

                    // boRtn is false here when no other element of the same group was found at
                    // this point, so the walk begins from this element.
                    if (boRtn == false)
                    {
                        iElmNo = GroupElmAry[iIdx];
                        Change.Add(iIdx);
                        break;
                    }
                }
            }

            DrawObjCtrl.ClearSelect();

            DrawObjCtrl.DrawLock = false;

            // boRtn still being true means that every start point whose selection found elements
            // had a partner, so no open end was found. In that case the first line or arc in the
            // array is taken as the start. Otherwise the open-end element found above is used.
            if (boRtn)
            {
                boRtn = false;

                for (int iLop = 0; iLop < GroupElmAry.Length; iLop++)
                {
                    Ele = DrawObjCtrl.DrawElement(GroupElmAry[iLop]);
                    if (Ele.Type == ELEMENT.TYPE_ARC)
                    {
                        Ele.GetArcData(ref CenterX, ref CenterY, ref Radius, ref StAngle, ref EdAngle);

                        DrawObjCtrl.GetAngPos(CenterX, CenterY, StAngle, Radius, ref StaPosX, ref StaPosY);
                        DrawObjCtrl.GetAngPos(CenterX, CenterY, EdAngle, Radius, ref EndPosX, ref EndPosY);

                        iElmNo = GroupElmAry[iLop];
                        Change.Add(iLop);
                        boRtn = true;
                        break;

                    }
                    else if (Ele.Type == ELEMENT.TYPE_LINE)
                    {
                        Ele.GetLineData(ref StaPosX, ref StaPosY, ref EndPosX, ref EndPosY);

                        iElmNo = GroupElmAry[iLop];
                        Change.Add(iLop);
                        boRtn = true;
                        break;
                    }
                }
            }
            else
            {
                boRtn = true;
            }

            if (boRtn)
            {
                // Walks the chain. dWkEnd is the free end reached so far. Each other element whose
                // start or end lies within 0.0001 of it is appended to Change, and the free end
                // moves to that element's opposite point. Only the element just added is excluded
                // through iElmNo.
                double dWkEndX = EndPosX;
                double dWkEndY = EndPosY;

                for (int iLoopA = 0; iLoopA < 2; iLoopA++)
                {
                    for (int iLoopB = 0; iLoopB < GroupElmAry.Length; iLoopB++)
                    {
                        if (iElmNo != GroupElmAry[iLoopB])
                        {
                            Ele = DrawObjCtrl.DrawElement(GroupElmAry[iLoopB]);

                            boRtn = false;

                            if (Ele.Type == ELEMENT.TYPE_ARC)
                            {
                                Ele.GetArcData(ref CenterX, ref CenterY, ref Radius, ref StAngle, ref EdAngle);

                                DrawObjCtrl.GetAngPos(CenterX, CenterY, StAngle, Radius, ref wkStaX, ref wkStaY);
                                DrawObjCtrl.GetAngPos(CenterX, CenterY, EdAngle, Radius, ref wkEndX, ref wkEndY);

                                if (Math.Abs(dWkEndX - wkStaX) < 0.0001 && Math.Abs(dWkEndY - wkStaY) < 0.0001)
                                {
                                    dWkEndX = wkEndX;
                                    dWkEndY = wkEndY;

                                    Change.Add(iLoopB);
                                    iElmNo = GroupElmAry[iLoopB];
                                    boRtn = true;

                                    if (Change.Count != GroupElmAry.Length)
                                    {
                                        // iLoopB set to -1 becomes 0 after the increment, so the
                                        // scan restarts from the first element after each match.
                                        // This happens only while elements remain unchained.
                                        iLoopB = -1;
                                    }
                                }
                                else if (Math.Abs(dWkEndX - wkEndX) < 0.0001 && Math.Abs(dWkEndY - wkEndY) < 0.0001)
                                {
                                    dWkEndX = wkStaX;
                                    dWkEndY = wkStaY;

                                    Change.Add(iLoopB);
                                    iElmNo = GroupElmAry[iLoopB];
                                    boRtn = true;
                                    if (Change.Count != GroupElmAry.Length)
                                    {
                                        iLoopB = -1;
                                    }
                                }

                            }
                            else if (Ele.Type == ELEMENT.TYPE_LINE)
                            {
                                Ele.GetLineData(ref wkStaX, ref wkStaY, ref wkEndX, ref wkEndY);

                                if (Math.Abs(dWkEndX - wkStaX) < 0.0001 && Math.Abs(dWkEndY - wkStaY) < 0.0001)
                                {
                                    dWkEndX = wkEndX;
                                    dWkEndY = wkEndY;

                                    Change.Add(iLoopB);
                                    iElmNo = GroupElmAry[iLoopB];
                                    boRtn = true;

                                    if (Change.Count != GroupElmAry.Length)
                                    {
                                        iLoopB = -1;
                                    }
                                }
                                else if (Math.Abs(dWkEndX - wkEndX) < 0.0001 && Math.Abs(dWkEndY - wkEndY) < 0.0001)
                                {
                                    dWkEndX = wkStaX;
                                    dWkEndY = wkStaY;

                                    Change.Add(iLoopB);
                                    iElmNo = GroupElmAry[iLoopB];
                                    boRtn = true;
                                    if (Change.Count != GroupElmAry.Length)
                                    {
                                        iLoopB = -1;
                                    }
                                }


                            }

                            Ele = null;
                        }
                    }

                    // After a pass, the walk stops when every element is chained or the free end
                    // has come back to the start point. Otherwise a second pass walks from the
                    // starting element's start point, with StaPos taking its end point so that the
                    // closure test compares against the other side.
                    if (GroupElmAry.Length == Change.Count || (Math.Abs(dWkEndX - StaPosX) < 0.0001 && Math.Abs(dWkEndY - StaPosY) < 0.0001))
                    {
                        break;

                    }
                    else
                    {
                        dWkEndX = StaPosX;
                        dWkEndY = StaPosY;
                        StaPosX = EndPosX;
                        StaPosY = EndPosY;
                    }
                }

                if (Change.Count > 0)
                {
                    // Rebuilds the array from a snapshot: the chained elements come first in
                    // Change order, then every index not in Change in its original order. Example:
                    // given [A,B,C] with lines A (1,0)-(2,0), B (0,0)-(1,0) and C (2,0)-(3,0), and
                    // B chosen as the start, the walk adds A and then C, giving [B,A,C].
                    List<int> wk = new List<int>(GroupElmAry);

                    int iIndex = 0;

                    for (int iIdx = 0; iIdx < Change.Count; iIdx++)
                    {
                        GroupElmAry[iIndex] = wk[Change[iIdx]];
                        iIndex++;
                    }

                    bool boEvt = false;

                    // Each original index is tested against Change by a linear search, and indexes
                    // not found are appended after the chain, so no element is lost or duplicated
                    // when Change holds distinct indexes.
                    for (int iIdx = 0; iIdx < GroupElmAry.Length; iIdx++)
                    {
                        boEvt = false;
                        for (int iLoop = 0; iLoop < Change.Count; iLoop++)
                        {
                            if (iIdx == Change[iLoop])
                            {
                                boEvt = true;
                                break;
                            }
                        }

                        if (boEvt == false)
                        {
                            GroupElmAry[iIndex] = wk[iIdx];
                            iIndex++;
                        }
                    }




                }

            }

            return true;
        }

        public static bool GetFitsGroup(DrawObjController DrawObjCtrl, string OwnerGroup, ref string[] FitsGroup)
        {

            // Returns in FitsGroup every group that starts with OwnerGroup plus an underscore, has
            // exactly three '_' segments, and has a third segment starting with F-. For R-1 it
            // finds R-1_L-3_F-2 but not R-1_F-2. For R-1_L-3 it finds R-1_L-3_F-2. Returns true
            // when at least one group was found; otherwise FitsGroup is an empty array.
            bool boRtn = false;

            string sGroup = "";

            List<string> Gather = new List<string>();

            boRtn = false;

            FitsGroup = null;

            DrawObjCtrl.ClearElementMask();
            DrawObjCtrl.SetElementMask(1, 1, new int[] { (int)ELEMENT.TYPE_GROUP });

            DrawElements De = DrawObjCtrl.MaskedElements();
            DrawElement Ele = null;

            for (int iIdx = 0; iIdx < De.Count; iIdx++)
            {
                Ele = De[iIdx];

                if (Ele.Type == ELEMENT.TYPE_GROUP)  // グループ
                {
                    Ele.GetGroupData(ref sGroup);

                    // The appended underscore and the ordinal comparison keep R-1 from matching
                    // R-10_L-3_F-2.
                    if (sGroup.StartsWith(OwnerGroup + "_", StringComparison.Ordinal))
                    {
                        string[] sSplitGrp = sGroup.Split('_');

                        if (sSplitGrp.Length == 3 && sSplitGrp[2].Substring(0, 2) == "F-")
                        {
                            Gather.Add(sGroup);
                        }
                    }

                }

                Ele = null;
            }

            De = null;

            FitsGroup = Gather.ToArray();

            if (Gather.Count > 0)
            {
                boRtn = true;
            }

            return boRtn;

        }

        /// <summary>
        /// Changes the first attribute of the group's own element to LineColorNo and passes the
        /// second, third and fifth values read back unchanged. Returns false if any call throws,
        /// and true otherwise.
        /// </summary>
        public static bool SetGroupColor(DrawObjController DrawObjCtrl, string Group, int LineColorNo)
        {
            bool boRtn = false;

            try
            {
                int[] iDmy = new int[4];
                double dDmy = 0;

                DrawElement Ele = DrawObjCtrl.GroupElement(Group);

                Ele.GetAttr(ref iDmy[0], ref iDmy[1], ref iDmy[2], ref dDmy, ref iDmy[3]);

                Ele.SetAttr(LineColorNo, iDmy[1], iDmy[2], iDmy[3]);

                Ele = null;

                boRtn = true;
            }
            catch (Exception)
            {

            }

            return boRtn;

        }

        /// <summary>
        /// Returns the first attribute value of the group's own element, which is the value
        /// SetGroupColor writes, or 0 if reading throws.
        /// </summary>
        public static int GetGroupColor(DrawObjController DrawObjCtrl, string Group)
        {
            int iRtn = 0;

            try
            {
                int[] iDmy = new int[4];
                double dDmy = 0;

                DrawElement Ele = DrawObjCtrl.GroupElement(Group);

                Ele.GetAttr(ref iRtn, ref iDmy[1], ref iDmy[2], ref dDmy, ref iDmy[3]);

                Ele = null;
            }
            catch (Exception)
            {

            }

            return iRtn;

        }

        /// <summary>
        /// Returns true when some wall length group other than BaseWallGroup lists FitsGroup in its
        /// fits group data. It checks every group element, loads the object of each length group,
        /// and tests its part code against the wall master table, stopping at the first wall that
        /// lists the name.
        /// </summary>
        public static bool IsFitsGroupExistOtherOwner(DrawObjController DrawObjCtrl, string FitsGroup, string BaseWallGroup)
        {
            bool boRtn = false;

            int iObjElmNo = 0;
            int iObjType = 0;

            string sGroup = "";

            LengObject LengObj = null;

            DrawObjCtrl.ClearElementMask();
            DrawObjCtrl.SetElementMask(1, 1, new int[] { (int)ELEMENT.TYPE_GROUP });

            DrawElements De = DrawObjCtrl.MaskedElements(); 
            
            for (int iLoop = 0; iLoop < De.Count; iLoop++)
            {
                De[iLoop].GetGroupData(ref sGroup);

                if (sGroup.Length > 0)
                {
                    iObjType = GetObjectType(sGroup);

                    if (iObjType == (int)ObjectType.Leng)
                    {
                        iObjElmNo = GetGroupElmNo(DrawObjCtrl, sGroup);

                        if (iObjElmNo > 0)
                        {
                            LengObj = new LengObject(DrawObjCtrl);

                            if (LengObj.LoadData(iObjElmNo))
                            {
                                // Excluding BaseWallGroup means the wall passed in as the base
                                // does not count. When only that wall lists the fits group,
                                // DeleteGroup removes it.
                                if (IsWallObject(LengObj.PartCode) && BaseWallGroup != sGroup)
                                {
                                    for (int iIdx = 0; iIdx < LengObj.FitsGroupAry.Count; iIdx++)
                                    {
                                        if (FitsGroup == LengObj.FitsGroupAry[iIdx])
                                        {
                                            boRtn = true;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                if (boRtn)
                {
                    break;
                }
            }

            De = null;

            return boRtn;
        }
    }
}

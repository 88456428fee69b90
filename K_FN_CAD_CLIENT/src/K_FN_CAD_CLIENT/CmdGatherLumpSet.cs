/*
 * Lets the user pick a room on the drawing and edit its ceiling height and skirt height in a
 * dialog, saving the values back to the room data when the dialog returns OK. A left click picks
 * directly; when one click hits several groups, the command switches to a choice step and opens
 * the chosen room on Enter instead. The room's area type and in-room type decide the RoomType
 * passed to the dialog, and land areas are skipped. The room group is selected while its data is
 * handled and deselected afterwards, and Escape ends the command.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// 一括天井,幅木設定
    /// </summary>
    class CmdGatherLumpSet:CmdBase
    {
        #region private宣言
        /// <summary>
        /// CADビューコントロールオブジェクト
        /// </summary>
        private DrawObjController _drawObjCtrl;

        
        #endregion

        #region 初期化メソッド
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="DrawObjController">CADビューコントロールオブジェクト</param>
        /// <param name="nCmdID">コマンドID</param>
        public CmdGatherLumpSet(DrawObjController DrawObjController, COMMAND_ID nCmdID)
            : base(DrawObjController, nCmdID)
        {
            _drawObjCtrl = DrawObjController;
        }
        #endregion

        #region 自動生成メソッド
        /// <summary>
        /// コマンドを実行する
        /// </summary>
        /// <returns></returns>
        public override bool Execute(frmDrawWindow activeDrawWindow)
        {
            // Shows the first guidance and returns false, so the command waits for picks in
            // EventAction.
            CmdManager.GuidMessage(Resource.Guidance.ID_CMD_GATHER_LUMP_SET_GUID_MSG1);
            return false;
        }
        /// <summary>
        /// EventHandler代行メソッド
        /// </summary>
        /// <param name="evtId">イベントID</param>
        /// <param name="xCoord">X座標</param>
        /// <param name="yCoord">Y座標</param>
        /// <param name="nValue">数値</param>
        /// <param name="dValue">小数</param>
        /// <param name="cValue">文字列</param>
        /// <param name="mouseBtn">0:左 1:右</param>		
        /// <returns></returns>
        public override bool EventAction(frmDrawWindow activeDrawWindow, EVENT evtID, double xCoord, double yCoord, int nValue, double dValue, string cValue, MOUSE_BTN mouseBtn)
        {
            // True is returned only on Escape or when the choice handler returns -1; every other
            // path keeps the command active.
            bool parmEnd = false;
            int elmNo = 0;
            int roomType = 0;
            string groupName = "";

            int sectionEle = 0;

            // While a group choice is pending, the base-class handler sees the event first. A
            // result of -1 ends the command, and a nonzero value is kept as the chosen element for
            // the Enter branch.
            if (_senectionMode)
            {
                sectionEle = SelectGroupEventAction(activeDrawWindow, evtID, xCoord, yCoord, nValue, dValue, cValue, mouseBtn);
                if (sectionEle == -1)
                {
                    return true;
                }
            }

            DrawElements selObject = null;
            DrawElement oneObject = null;
            switch (evtID)
            {
                case EVENT.EVT_BUTTON_DOWN:
                    if (mouseBtn == MOUSE_BTN.MOUSE_LEFT_BTN)
                    {
                        // The mask is set again on each left click, before both MaskedSelect calls
                        // below.
                        _drawObjCtrl.ClearElementMask();
                        int[] type = new int[]{100};//部屋
                        _drawObjCtrl.SetElementMask(2, 1, type);

                        if (_senectionMode)
                        {    //セクションモードの場合はこれ以降の処理を行わない
                            return false;
                        }

                        #region 事前選択確認
                        // Pre-selection check: collects the distinct non-empty group names among
                        // the elements under the point, along with their group element numbers.
                        // Two or more distinct groups start the choice step; one group or none
                        // lets the normal pick below run. Example: hits in R-1 and R-2 start the
                        // choice, while two hits in R-1 do not.
                        if (sectionEle == 0)
                        {
                            _drawObjCtrl.MaskedSelect(false, xCoord, yCoord, xCoord, yCoord);
                            selObject = _drawObjCtrl.SelectElements();
                            if (selObject.Count > 1)
                            {
                                int cntMax = selObject.Count;

                                int[] elems = new int[cntMax];
                                List<int> selElems = new List<int>();
                                List<string> grpCodes = new List<string>();
                                groupName = "";
                                bool existsFlag = false;
                                for (int i = 0; i < selObject.Count; i++)
                                {
                                    oneObject = selObject[i];
                                    //グループコードを取得
                                    oneObject.GetGroup(ref groupName);
                                    oneObject = null;

                                    //重複チェック
                                    existsFlag = false;
                                    for (int j = 0; j < grpCodes.Count; j++)
                                    {
                                        if (groupName == grpCodes[j])
                                        {
                                            existsFlag = true;
                                            break;
                                        }
                                    }

                                    if (existsFlag == false && groupName.Length > 0)
                                    {
                                        grpCodes.Add(groupName);
                                        oneObject = _drawObjCtrl.GroupElement(groupName);
                                        selElems.Add(oneObject.ElmNo);
                                        oneObject = null;
                                    }
                                }

                                if (selElems.Count > 1)
                                {
                                    // Starts the choice step and clears the selection. The user
                                    // then picks among the candidates and confirms with Enter.
                                    _senectionMode = true;
                                    cntMax = selElems.Count;
                                    elems = selElems.ToArray();
                                    SetGroupSelection(cntMax, elems, 16, 3, 17, 3);
                                    CmdManager.GuidMessage(Resource.Guidance.ID_CMD_SELECT_CHOICE_GUID_MSG);
                                    _drawObjCtrl.ClearSelect();
                                    selObject = null;
                                    return false;    //複数要素が選択されている場合はユーザに選択換えを促す。
                                }
                            }
                        }
                        #endregion

                        // Only the first selected element is used. It must be one of the listed
                        // types and belong to a group whose name begins with "R-".
                        if (_drawObjCtrl.MaskedSelect(false, xCoord, yCoord, xCoord, yCoord) > 0)
                        {
                            selObject = _drawObjCtrl.SelectElements();
                            oneObject = selObject[0];
                            if (oneObject.Type == ELEMENT.TYPE_ARC || oneObject.Type == ELEMENT.TYPE_LINE || oneObject.Type == ELEMENT.TYPE_TEXTSTRING
                                 || oneObject.Type == ELEMENT.TYPE_PAINT || oneObject.Type == ELEMENT.TYPE_HATCH)
                            {
                                //グループコードを取得
                                oneObject.GetGroup(ref groupName);
                                if (groupName.StartsWith("R-", StringComparison.Ordinal))
                                {
                                    ObjectGroup.SelectGroup(_drawObjCtrl, groupName);
                                    // The group's element number must be positive for room data to
                                    // be loaded; otherwise only the deselect and redraw below run.
                                    elmNo = ObjectGroup.GetGroupElmNo(_drawObjCtrl, groupName);
                                    if (elmNo > 0)
                                    {
                                        RoomObject roomInf = new RoomObject(_drawObjCtrl);
                                        roomInf.LoadData(elmNo);
                                        // Room type for the dialog: 1 by default, 2 for an
                                        // AREA_TYPE.NORMAL area marked IN_ROOM, and 3 for
                                        // AREA_TYPE.NORMAL2. Example: NORMAL with any other
                                        // in-room type stays 1, and any area type not tested here
                                        // also stays 1.
                                        roomType = 1; // 外部
                                        //内外タイプが”0:標準”以外は非表示とする
                                        if (roomInf.AreaType == (int)AREA_TYPE.NORMAL)
                                        {//0:標準
                                            if (roomInf.InRoomType == (int)GATHER_IN_ROOM_TYPE.IN_ROOM)
                                            {
                                                roomType = 2; // 屋内
                                            }
                                        }
                                        else if (roomInf.AreaType == (int)AREA_TYPE.NORMAL2)
                                        {//1:標準②
                                            roomType = 3; // RF
                                        }
                                        else if (roomInf.AreaType == (int)AREA_TYPE.LAND)
                                        {//2:地盤面
                                            // Land areas get no dialog: the group is deselected
                                            // and the event ends here, without the redraw below.
                                            ObjectGroup.RemoveSelectGroup(_drawObjCtrl, groupName);
                                            return false;
                                        }
                                        frmCmdGatherLumpSet frmSet = new frmCmdGatherLumpSet(_drawObjCtrl);
                                        frmSet.RoomType = roomType;
                                        // The dialog works with the stored ceiling height divided
                                        // by 1000, and on OK the dialog value is multiplied by
                                        // 1000 again, so a dialog value of 3 is saved as 3000. The
                                        // skirt height passes through unchanged in both
                                        // directions.
                                        frmSet.CeilingHeight = roomInf.CeilingHeight / 1000;
                                        frmSet.SkirtHeight = roomInf.SkirtHeight;
                                        frmSet.RoomObjInf = roomInf;

                                        // Only OK writes the heights back and calls SaveData; any
                                        // other result skips both. The dialog is disposed in
                                        // either case.
                                        if (frmSet.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                        {
                                            roomInf.CeilingHeight = frmSet.CeilingHeight * 1000;
                                            roomInf.SkirtHeight = frmSet.SkirtHeight;
                                            roomInf.SaveData();
                                        }
                                        frmSet.Dispose();
                                    }
                                    // Deselects the room group on every path that reaches this
                                    // point, whether or not a room element was found, and then
                                    // redraws.
                                    ObjectGroup.RemoveSelectGroup(_drawObjCtrl, groupName);
                                    _drawObjCtrl.ReDraw();
                                }
                            }
                            oneObject = null;
                            selObject = null;
                        }
                    }
                    break;

                case EVENT.EVT_ENTER:
                    // Enter confirms the element chosen in the choice step. It is handled like the
                    // left-click pick, but the group name comes from the chosen group element's
                    // data and there is no redraw.
                    if (sectionEle != 0)
                    {
                        // The choice step is left before the element is checked, so a choice that
                        // is not a room also returns to normal picking.
                        _senectionMode = false;
                        oneObject = _drawObjCtrl.DrawElement(sectionEle);
                        if (oneObject.Type == ELEMENT.TYPE_GROUP)
                        {
                            //グループコードを取得
                            oneObject.GetGroupData(ref groupName);
                            if (groupName.StartsWith("R-", StringComparison.Ordinal))
                            {
                                ObjectGroup.SelectGroup(_drawObjCtrl, groupName);
                                elmNo = ObjectGroup.GetGroupElmNo(_drawObjCtrl, groupName);
                                if (elmNo > 0)
                                {
                                    RoomObject roomInf = new RoomObject(_drawObjCtrl);
                                    roomInf.LoadData(elmNo);
                                    roomType = 1; // 外部
                                    //内外タイプが”0:標準”以外は非表示とする
                                    if (roomInf.AreaType == (int)AREA_TYPE.NORMAL)
                                    {//0:標準
                                        if (roomInf.InRoomType == (int)GATHER_IN_ROOM_TYPE.IN_ROOM)
                                        {
                                            roomType = 2; // 屋内
                                        }
                                    }
                                    else if (roomInf.AreaType == (int)AREA_TYPE.NORMAL2)
                                    {//1:標準②
                                        roomType = 3; // RF
                                    }
                                    else if (roomInf.AreaType == (int)AREA_TYPE.LAND)
                                    {//2:地盤面
                                        ObjectGroup.RemoveSelectGroup(_drawObjCtrl, groupName);
                                        return false;
                                    }
                                    frmCmdGatherLumpSet frmSet = new frmCmdGatherLumpSet(_drawObjCtrl);
                                    frmSet.RoomType = roomType;
                                    frmSet.CeilingHeight = roomInf.CeilingHeight / 1000;
                                    frmSet.SkirtHeight = roomInf.SkirtHeight;
                                    frmSet.RoomObjInf = roomInf;

                                    if (frmSet.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                                    {
                                        roomInf.CeilingHeight = frmSet.CeilingHeight * 1000;
                                        roomInf.SkirtHeight = frmSet.SkirtHeight;
                                        roomInf.SaveData();
                                    }
                                    frmSet.Dispose();
                                }
                                ObjectGroup.RemoveSelectGroup(_drawObjCtrl, groupName);
                            }
                        }
                        oneObject = null;
                    }
                    break;

                case EVENT.EVT_ESCAPE:
                    // Escape always ends this command.
                    parmEnd = true;
                    break;
            }
            return parmEnd;
        }
        #endregion

    }
}

/*
 * Deletes a pillar from a room. The user clicks a line, text or paint element, or picks one group
 * from a choice list. If that element's group is a pillar group under a room group, the pillar's
 * term is cut from the room's area formula, the room area is recalculated and saved, and the
 * pillar group and its gathered groups are deleted. Execute only shows guidance; EventAction does
 * the work, first routing events through the inherited group-selection handling while
 * _senectionMode is set. IsExistGatherElmInRoom blocks the deletion when the room or pillar group
 * holds other, non-pillar gathered groups.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
namespace K_FN_CAD_CLIENT
{
    internal class CmdPillarDelete : CmdBase
    {
        /// <summary>
        /// The same controller given to the base constructor, kept here for the picking, selection
        /// and group calls.
        /// </summary>
        private DrawObjController _drawObjCtrl;
        public CmdPillarDelete(DrawObjController DrawObjController, COMMAND_ID nCmdID) : base(DrawObjController, nCmdID)
        {
            this._drawObjCtrl = DrawObjController;
        }
        /// <summary>
        /// Only shows the prompt and returns false; EventAction calls it again after each finished
        /// pick or refusal to show the prompt once more.
        /// </summary>
        public override bool Execute(frmDrawWindow activeDrawWindow)
        {
            CmdManager.GuidMessage(Resource.Guidance.ID_CMD_PILLAR_DELETE_GUID_MSG1);
            return false;
        }
        /// <summary>
        /// Returns true only on Escape or when SelectGroupEventAction returns -1. Every other path,
        /// including a completed deletion, returns false, because those paths end with flag taken
        /// from Execute or left at false.
        /// </summary>
        public override bool EventAction(frmDrawWindow activeDrawWindow, EVENT evtID, double xCoord, double yCoord, int nValue, double dValue, string cValue, MOUSE_BTN mouseBtn)
        {
            bool flag = false;
            string text = "";
            int num = 0;
            DrawElements drawElements = null;
            DrawElement drawElement = null;
            // While a choice list is open (_senectionMode is inherited), the base class handles
            // the event first. A result of -1 ends at once. Any other result is kept in num, which
            // the Enter case uses as the element number of the chosen group.
            if (this._senectionMode)
            {
                num = this.SelectGroupEventAction(activeDrawWindow, evtID, xCoord, yCoord, nValue, dValue, cValue, mouseBtn);
                if (num == -1)
                {
                    return true;
                }
            }
            switch (evtID)
            {
                case EVENT.EVT_BUTTON_DOWN:
                    if (mouseBtn == MOUSE_BTN.MOUSE_LEFT_BTN)
                    {
                        // The pick mask is reset and set to a single value before each click, so
                        // both MaskedSelect calls below only return elements that match it.
                        this._drawObjCtrl.ClearElementMask();
                        this._drawObjCtrl.SetElementMask(2, 1, new int[]
                        {
                            101
                        });
                        this._drawObjCtrl.BeginCmd();
                        // BeginCmd still runs when a choice list is open, but the click then
                        // belongs to the list and no picking happens.
                        if (this._senectionMode)
                        {
                            return false;
                        }
                        if (num == 0)
                        {
                            this._drawObjCtrl.MaskedSelect(false, xCoord, yCoord, xCoord, yCoord);
                            drawElements = this._drawObjCtrl.SelectElements();
                            // Several elements lie under the cursor. One element number is
                            // collected per distinct group name, taken from GroupElement, so the
                            // user chooses among groups rather than among raw elements.
                            if (drawElements.Count > 1)
                            {
                                int numElement = drawElements.Count;
                                int[] elmNos = new int[numElement];
                                List<int> elmNoAry = new List<int>();
                                string item = "";
                                List<string> groupNameAry = new List<string>();
                                bool flag2 = false;
                                // groupNameAry keeps first-seen order, and a name already in it is
                                // skipped by the linear search. Example: hits in groups A, A, B
                                // give groupNameAry {A, B} and two element numbers in elmNoAry.
                                for (int i = 0; i < drawElements.Count; i++)
                                {
                                    drawElement = drawElements[i];
                                    drawElement.GetGroup(ref item);
                                    drawElement = null;
                                    flag2 = false;
                                    for (int j = 0; j < groupNameAry.Count; j++)
                                    {
                                        if (item == groupNameAry[j])
                                        {
                                            flag2 = true;
                                            break;
                                        }
                                    }
                                    if (!flag2)
                                    {
                                        groupNameAry.Add(item);
                                        drawElement = this._drawObjCtrl.GroupElement(item);
                                        elmNoAry.Add(drawElement.ElmNo);
                                        drawElement = null;
                                    }
                                }
                                // A choice is only needed for more than one distinct group. If all
                                // hits share one group, control falls through to the single pick
                                // below, which uses the first hit. Setting _senectionMode sends
                                // later events through SelectGroupEventAction, and the selection
                                // is cleared before returning.
                                if (elmNoAry.Count > 1)
                                {
                                    this._senectionMode = true;
                                    numElement = elmNoAry.Count;
                                    elmNos = elmNoAry.ToArray();
                                    base.SetGroupSelection(numElement, elmNos, 16, 3, 17, 3);
                                    CmdManager.GuidMessage(Resource.Guidance.ID_CMD_SELECT_CHOICE_GUID_MSG);
                                    this._drawObjCtrl.ClearSelect();
                                    drawElements = null;
                                    return false;
                                }
                            }
                        }
                        // Picks again at the same point and decides on the first element only.
                        // Only line, text-string and paint elements go further; any other type
                        // goes straight to the clear-and-prompt step at the end.
                        if (this._drawObjCtrl.MaskedSelect(false, xCoord, yCoord, xCoord, yCoord) > 0)
                        {
                            drawElements = this._drawObjCtrl.SelectElements();
                            drawElement = drawElements[0];
                            if (drawElement.Type == ELEMENT.TYPE_LINE || drawElement.Type == ELEMENT.TYPE_TEXTSTRING || drawElement.Type == ELEMENT.TYPE_PAINT)
                            {
                                text = "";
                                drawElement.GetGroup(ref text);
                                // The group name must contain '_'. The part before the first '_'
                                // names the room group, and the next part must start with "P-".
                                // Example: "R-1_P-2" gives room "R-1" and "P-2". Unlike the Enter
                                // path, the room part is not checked for "R-" here.
                                if (text.IndexOf('_') >= 0)
                                {
                                    string[] array = text.Split(new char[]
                                    {
                                        '_'
                                    });
                                    // First refuses when the pillar group itself has non-pillar
                                    // gathered groups (ERROR_MSG2), then when the room group has
                                    // them (ERROR_MSG1). Each refusal clears the selection and
                                    // shows the prompt again.
                                    if (this.IsExistGatherElmInRoom(text))
                                    {
                                        MessageBox.Show(Resource.Message.ID_CMD_PILLAR_DELETE_ERROR_MSG2, base.GetType().Assembly.GetName().Name, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                        this._drawObjCtrl.ClearSelect();
                                        this.Execute(activeDrawWindow);
                                        return false;
                                    }
                                    if (this.IsExistGatherElmInRoom(array[0]))
                                    {
                                        MessageBox.Show(Resource.Message.ID_CMD_PILLAR_DELETE_ERROR_MSG1, base.GetType().Assembly.GetName().Name, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                        this._drawObjCtrl.ClearSelect();
                                        this.Execute(activeDrawWindow);
                                        return false;
                                    }
                                    // Only a second part starting with "P-" counts as a pillar.
                                    // Other names skip the deletion and reach the clear-and-prompt
                                    // step.
                                    if (array.Length >= 2 && array[1].Substring(0, "P-".Length) == "P-")
                                    {
                                        this._drawObjCtrl.ClearSelect();
                                        // The whole pillar group is selected before the OK/Cancel
                                        // question. On Cancel, RemoveSelectGroup takes it out of
                                        // the selection again and nothing is changed.
                                        if (ObjectGroup.SelectGroup(this._drawObjCtrl, text) > 0)
                                        {
                                            if (MessageBox.Show(Resource.Message.ID_CMD_PILLAR_DELETE_CONFIRM_MSG1, base.GetType().Assembly.GetName().Name, MessageBoxButtons.OKCancel) == DialogResult.OK)
                                            {
                                                // The pillar and the room are loaded while their
                                                // groups still exist, because the pillar's
                                                // FormulaArea is needed to edit the room's formula
                                                // before DeleteGroup runs.
                                                int groupElmNo = ObjectGroup.GetGroupElmNo(this._drawObjCtrl, text);
                                                PillarObject pillarObject = new PillarObject(this._drawObjCtrl);
                                                pillarObject.LoadData(groupElmNo);
                                                groupElmNo = ObjectGroup.GetGroupElmNo(this._drawObjCtrl, array[0]);
                                                RoomObject roomObject = new RoomObject(this._drawObjCtrl);
                                                roomObject.LoadData(groupElmNo);
                                                string text2 = roomObject.FormulaArea;
                                                string text3 = "-" + pillarObject.FormulaArea;
                                                // Only the first occurrence of "-" plus the pillar
                                                // formula is removed; if it isn't found, text2 keeps
                                                // the whole room formula. Example: room "10*8-1*1"
                                                // and pillar "1*1" give text3 "-1*1" found at 4, so
                                                // characters 4 to 7 are skipped, leaving "10*8".
                                                int num2 = roomObject.FormulaArea.IndexOf(text3);
                                                if (num2 >= 0)
                                                {
                                                    text2 = "";
                                                    for (int i = 0; i < roomObject.FormulaArea.Length; i++)
                                                    {
                                                        if (i < num2 || i >= num2 + text3.Length)
                                                        {
                                                            text2 += roomObject.FormulaArea.Substring(i, 1);
                                                        }
                                                    }
                                                }
                                                roomObject.FormulaArea = text2;
                                                double areaSize = 0.0;
                                                // The room area is recomputed from the edited
                                                // formula, with the room group name passed in, then
                                                // stored and saved before any group is deleted.
                                                CommonCalc.GetCalcValue(this._drawObjCtrl, text2, 0, 0, array[0], ref areaSize);
                                                roomObject.AreaSize = areaSize;
                                                roomObject.SaveData();
                                                string[] array2 = null;
                                                // The gathered groups are fetched while the pillar
                                                // group still exists. The pillar group is then
                                                // deleted and each gathered group after it, and
                                                // ReDraw shows the result once at the end.
                                                ObjectGroup.GetGatherGroup(this._drawObjCtrl, text, ref array2);
                                                ObjectGroup.DeleteGroup(this._drawObjCtrl, text);
                                                for (int k = 0; k < array2.Length; k++)
                                                {
                                                    ObjectGroup.DeleteGroup(this._drawObjCtrl, array2[k]);
                                                }
                                                this._drawObjCtrl.ReDraw();
                                            }
                                            else
                                            {
                                                ObjectGroup.RemoveSelectGroup(this._drawObjCtrl, text);
                                            }
                                        }
                                    }
                                }
                            }
                            // Every click that did not open a choice list or return early lands
                            // here: the selection is cleared, the prompt is shown again, and flag
                            // becomes Execute's false.
                            drawElement = null;
                            drawElements = null;
                            this._drawObjCtrl.ClearSelect();
                            flag = this.Execute(activeDrawWindow);
                        }
                    }
                    break;
                // Enter after a group was chosen from the list, with num as the chosen group's
                // element number. Selection mode is left first, so the next click picks normally
                // again.
                case EVENT.EVT_ENTER:
                    if (num != 0)
                    {
                        this._senectionMode = false;
                        drawElement = this._drawObjCtrl.DrawElement(num);
                        if (drawElement.Type == ELEMENT.TYPE_GROUP)
                        {
                            drawElement.GetGroupData(ref text);
                            // Here the name comes from GetGroupData of the group element itself
                            // rather than GetGroup of a member. It must also start with "R-" as
                            // well as contain '_'. The checks and the deletion that follow match
                            // the click path.
                            if (text.Substring(0, "R-".Length) == "R-" && text.IndexOf('_') >= 0)
                            {
                                string[] array3 = text.Split(new char[]
                                {
                                    '_'
                                });
                                if (this.IsExistGatherElmInRoom(text))
                                {
                                    MessageBox.Show(Resource.Message.ID_CMD_PILLAR_DELETE_ERROR_MSG2, base.GetType().Assembly.GetName().Name, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    this._drawObjCtrl.ClearSelect();
                                    this.Execute(activeDrawWindow);
                                    return false;
                                }
                                if (this.IsExistGatherElmInRoom(array3[0]))
                                {
                                    MessageBox.Show(Resource.Message.ID_CMD_PILLAR_DELETE_ERROR_MSG1, base.GetType().Assembly.GetName().Name, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                    this._drawObjCtrl.ClearSelect();
                                    this.Execute(activeDrawWindow);
                                    return false;
                                }
                                if (array3.Length >= 2 && array3[1].Substring(0, "P-".Length) == "P-")
                                {
                                    this._drawObjCtrl.ClearSelect();
                                    if (ObjectGroup.SelectGroup(this._drawObjCtrl, text) > 0)
                                    {
                                        if (MessageBox.Show(Resource.Message.ID_CMD_PILLAR_DELETE_CONFIRM_MSG1, base.GetType().Assembly.GetName().Name, MessageBoxButtons.OKCancel) == DialogResult.OK)
                                        {
                                            int groupElmNo2 = ObjectGroup.GetGroupElmNo(this._drawObjCtrl, text);
                                            PillarObject pillarObject2 = new PillarObject(this._drawObjCtrl);
                                            pillarObject2.LoadData(groupElmNo2);
                                            groupElmNo2 = ObjectGroup.GetGroupElmNo(this._drawObjCtrl, array3[0]);
                                            RoomObject roomObject2 = new RoomObject(this._drawObjCtrl);
                                            roomObject2.LoadData(groupElmNo2);
                                            string text4 = "";
                                            string text5 = "-" + pillarObject2.FormulaArea;
                                            // The same cut as in the click path, written as one
                                            // loop. When num3 is negative every character is
                                            // copied, so the formula stays unchanged.
                                            int num3 = roomObject2.FormulaArea.IndexOf(text5);
                                            for (int i = 0; i < roomObject2.FormulaArea.Length; i++)
                                            {
                                                if (num3 < 0 || i < num3 || i >= num3 + text5.Length)
                                                {
                                                    text4 += roomObject2.FormulaArea.Substring(i, 1);
                                                }
                                            }
                                            roomObject2.FormulaArea = text4;
                                            double areaSize2 = 0.0;
                                            CommonCalc.GetCalcValue(this._drawObjCtrl, text4, 0, 0, array3[0], ref areaSize2);
                                            roomObject2.AreaSize = areaSize2;
                                            roomObject2.SaveData();
                                            string[] array4 = null;
                                            ObjectGroup.GetGatherGroup(this._drawObjCtrl, text, ref array4);
                                            ObjectGroup.DeleteGroup(this._drawObjCtrl, text);
                                            for (int j = 0; j < array4.Length; j++)
                                            {
                                                ObjectGroup.DeleteGroup(this._drawObjCtrl, array4[j]);
                                            }
                                            this._drawObjCtrl.ReDraw();
                                        }
                                        else
                                        {
                                            ObjectGroup.RemoveSelectGroup(this._drawObjCtrl, text);
                                        }
                                    }
                                }
                            }
                        }
                        drawElement = null;
                    }
                    break;
                case EVENT.EVT_ESCAPE:
                    // Escape clears the selection and is the only case in this switch that sets
                    // flag to true.
                    this._drawObjCtrl.ClearSelect();
                    flag = true;
                    break;
            }
            return flag;
        }
        /// <summary>
        /// グループ内に柱以外の集合要素が存在するか判定する
        /// </summary>
        /// <param name="GroupName">グループ名</param>
        /// <returns>判定結果</returns>
        private bool IsExistGatherElmInRoom(string GroupName)
        {
            // num is the number of '_'-separated parts in GroupName. A gathered group lies
            // directly under GroupName when its first num parts, joined with '_', equal GroupName.
            bool result = false;
            string[] array = null;
            string[] array2 = GroupName.Split(new char[]
            {
                '_'
            });
            int num = array2.Length;
            ObjectGroup.GetGatherGroup(this._drawObjCtrl, GroupName, ref array);
            // An empty gathered list leaves the result false.
            if (array.Length > 0)
            {
                for (int i = 0; i < array.Length; i++)
                {
                    array2 = array[i].Split(new char[]
                    {
                        '_'
                    });
                    // Gathered names without any '_' are skipped.
                    if (array2.Length >= 2)
                    {
                        string text = "";
                        for (int j = 0; j < num; j++)
                        {
                            if (text.Length > 0)
                            {
                                text += '_';
                            }
                            text += array2[j];
                        }
                        // The part right after the prefix decides: anything not starting with "P-"
                        // counts. Example: GroupName "R-1" (num 1) with gathered "R-1_P-2" and
                        // "R-1_S-3": the first is a pillar and is skipped, and the second returns
                        // true.
                        if (text == GroupName && array2[num].Substring(0, "P-".Length) != "P-")
                        {
                            result = true;
                            break;
                        }
                    }
                }
            }
            return result;
        }
    }
}

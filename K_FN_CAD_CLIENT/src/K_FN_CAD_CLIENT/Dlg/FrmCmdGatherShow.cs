using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// 部屋の拾い表示
    /// </summary>
    public partial class FrmCmdGatherShow : Form
    {
        private DrawObjController _drawObjCtrl;
        private DataGridView _grid;

        public FrmCmdGatherShow(DrawObjController drawObjCtrl)
        {
            _drawObjCtrl = drawObjCtrl;
            DlgLayout layout = new DlgLayout(this, Resource.Display.ID_MAINFRAME_TAB3_MENU_CAP1);
            _grid = layout.AddGrid("部位コード", "仕上コード", "計算式", "数量");
            _grid.ReadOnly = true;
        }

        public void SetRoomInf(RoomObject room)
        {
            this.Text = Resource.Display.ID_MAINFRAME_TAB3_MENU_CAP1 + " - " + room.RoomName;
            _grid.Rows.Clear();
            foreach (string grp in frmCmdGatherBatchCopy.GatherGroupsOf(_drawObjCtrl, room.GroupName))
            {
                LengObject leng = new LengObject(_drawObjCtrl);
                if (leng.LoadData(ObjectGroup.GetGroupElmNo(_drawObjCtrl, grp)))
                {
                    _grid.Rows.Add(leng.PartCode, leng.CoverCode, leng.FormulaLength, leng.Length.ToString("F2"));
                }
            }
        }
    }
}

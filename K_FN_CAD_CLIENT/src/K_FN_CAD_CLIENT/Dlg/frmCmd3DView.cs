using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// 部屋の3D表示 (立体は外部の3D表示コントロールが担う。ここでは対象部屋の一覧を示す)
    /// </summary>
    public partial class frmCmd3DView : Form
    {
        private DrawObjController _drawObjCtrl;
        private ListBox _list;

        public frmCmd3DView(DrawObjController drawObjCtrl)
        {
            _drawObjCtrl = drawObjCtrl;
            this.Text = Resource.Display.ID_MAINFRAME_TAB1_MENU_CAP18;
            this.ClientSize = new Size(360, 300);
            _list = new ListBox() { Dock = DockStyle.Fill };
            this.Controls.Add(_list);
            this.Load += (s, e) =>
            {
                _list.Items.Clear();
                foreach (string grp in RoomGroupAry ?? new string[0])
                {
                    RoomObject room = new RoomObject(_drawObjCtrl);
                    if (room.LoadData(ObjectGroup.GetGroupElmNo(_drawObjCtrl, grp)))
                    {
                        _list.Items.Add(room.RoomName + "  天井高 " + room.CeilingHeight + "  面積 " + room.AreaSize.ToString("F2") + "㎡");
                    }
                }
            };
        }

        /// <summary>表示する部屋グループ</summary>
        public string[] RoomGroupAry { get; set; }
    }
}

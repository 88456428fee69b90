using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// 部屋番号の一括変更 (対象図面の部屋番号に加える値)
    /// </summary>
    public partial class frmCmdRoomNoBatchEdit : Form
    {
        private DrawObjController _drawObjCtrl;
        private NumericUpDown _addNo;

        public frmCmdRoomNoBatchEdit(DrawObjController drawObjCtrl)
        {
            _drawObjCtrl = drawObjCtrl;
            DlgLayout layout = new DlgLayout(this, "部屋NO一括変更");
            _addNo = layout.AddNumber("加算する番号", -99999, 99999, 0);
            Button ok = layout.AddOkCancel();
            ok.Click += (s, e) => Execute();
        }

        public DrawFolderManager DrawFolderManageInfo { get; set; }

        /// <summary>対象の図面名 (一覧の図面名列、拡張子なし)</summary>
        public string[] TargetFileAry { get; set; }

        /// <summary>
        /// 対象図面の部屋番号をすべて変更して保存する
        /// </summary>
        private void Execute()
        {
            int add = (int)_addNo.Value;
            foreach (string name in TargetFileAry ?? new string[0])
            {
                string file = CommonFunc.DrawFilePath + "\\" + name + ".FDR";
                if (!_drawObjCtrl.LoadFile(file)) continue;
                _drawObjCtrl.ClearElementMask();
                _drawObjCtrl.SetElementMask(1, 1, new int[] { (int)ELEMENT.TYPE_GROUP });
                DrawElements elms = _drawObjCtrl.MaskedElements();
                for (int i = 0; elms != null && i < elms.Count; i++)
                {
                    string grp = "";
                    DrawElement elm = elms[i];
                    if (elm == null || elm.Type != ELEMENT.TYPE_GROUP || !elm.GetGroupData(ref grp)) continue;
                    if (ObjectGroup.GetObjectType(grp) != (int)ObjectGroup.ObjectType.Room) continue;
                    RoomObject room = new RoomObject(_drawObjCtrl);
                    if (room.LoadData(elm.ElmNo))
                    {
                        room.RoomNo += add;
                        room.SaveData();
                    }
                }
                _drawObjCtrl.SaveFile(file);
            }
        }
    }
}

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// 拾いの一括複写 (部屋の拾いから複写するものを選ぶ。複写先の部屋の形で作る床・巾木・壁・天井・見切・長さの拾いだけ、GatherFunc.GatherKind)
    /// </summary>
    public partial class frmCmdGatherBatchCopy : Form
    {
        private DrawObjController _drawObjCtrl;
        private DataGridView _grid;
        private List<string> _portionCodeAry = new List<string>();
        private List<string> _gatherCodeAry = new List<string>();
        private List<string> _gatherGroupAry = new List<string>();
        private string _roomGroup = "";

        public frmCmdGatherBatchCopy(DrawObjController drawObjCtrl)
        {
            _drawObjCtrl = drawObjCtrl;
            DlgLayout layout = new DlgLayout(this, "拾い一括複写");
            _grid = layout.AddGrid("選択", "部位コード", "仕上コード", "グループ");
            Button ok = layout.AddOkCancel();
            ok.Click += (s, e) => ReadSelection();
        }

        /// <summary>複写元の部屋グループ</summary>
        public string RoomGroup
        {
            get { return _roomGroup; }
            set
            {
                _roomGroup = value;
                _grid.Rows.Clear();
                foreach (string grp in GatherGroupsOf(_drawObjCtrl, value))
                {
                    LengObject leng = new LengObject(_drawObjCtrl);
                    if (leng.LoadData(ObjectGroup.GetGroupElmNo(_drawObjCtrl, grp)) && GatherFunc.GatherKind(_drawObjCtrl, grp, leng.PartCode) >= 0)
                    {
                        _grid.Rows.Add(true, leng.PartCode, leng.CoverCode, grp);
                    }
                }
            }
        }

        public List<string> PortionCodeAry { get { return _portionCodeAry; } }
        public List<string> GatherCodeAry { get { return _gatherCodeAry; } }
        public List<string> GatherGroupAry { get { return _gatherGroupAry; } }

        private void ReadSelection()
        {
            _portionCodeAry = new List<string>();
            _gatherCodeAry = new List<string>();
            _gatherGroupAry = new List<string>();
            foreach (DataGridViewRow row in _grid.Rows)
            {
                if (!(row.Cells[0].Value is bool) || !(bool)row.Cells[0].Value) continue;
                _portionCodeAry.Add(Convert.ToString(row.Cells[1].Value));
                _gatherCodeAry.Add(Convert.ToString(row.Cells[2].Value));
                _gatherGroupAry.Add(Convert.ToString(row.Cells[3].Value));
            }
        }

        /// <summary>
        /// 部屋の拾いグループ名 (部屋グループ名 + "_" + 種類-番号、ObjectGroup.GetGatherGroup)
        /// </summary>
        internal static List<string> GatherGroupsOf(DrawObjController drawObjCtrl, string roomGroup)
        {
            string[] groups = null;
            ObjectGroup.GetGatherGroup(drawObjCtrl, roomGroup, ref groups);
            return new List<string>(groups);
        }
    }
}

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// 拾いの色一括設定 (部位・仕上ごとに色番号を指定する)
    /// </summary>
    public partial class frmCmdGatherColorBatchSet : Form
    {
        private DrawObjController _drawObjCtrl;
        private DataGridView _grid;
        private string[] _roomGroupAry = new string[0];
        private string[] _portionCodeAry = new string[0];
        private string[] _gatherCodeAry = new string[0];
        private int[] _colorNoAry = new int[0];

        public frmCmdGatherColorBatchSet(DrawObjController drawObjCtrl)
        {
            _drawObjCtrl = drawObjCtrl;
            DlgLayout layout = new DlgLayout(this, "拾い色一括設定");
            _grid = layout.AddGrid("部位コード", "仕上コード", "色番号");
            Button ok = layout.AddOkCancel();
            ok.Click += (s, e) => ReadRows();
        }

        /// <summary>対象の部屋グループ (配下の拾いの部位・仕上を一覧する)</summary>
        public string[] RoomGroupAry
        {
            get { return _roomGroupAry; }
            set
            {
                _roomGroupAry = value ?? new string[0];
                _grid.Rows.Clear();
                HashSet<string> keys = new HashSet<string>();
                foreach (string room in _roomGroupAry)
                {
                    foreach (string grp in frmCmdGatherBatchCopy.GatherGroupsOf(_drawObjCtrl, room))
                    {
                        LengObject leng = new LengObject(_drawObjCtrl);
                        if (leng.LoadData(ObjectGroup.GetGroupElmNo(_drawObjCtrl, grp)) && keys.Add(leng.PartCode + "\t" + leng.CoverCode))
                        {
                            _grid.Rows.Add(leng.PartCode, leng.CoverCode, ObjectGroup.GetGroupColor(_drawObjCtrl, grp));
                        }
                    }
                }
            }
        }

        public string[] PortionCodeAry { get { return _portionCodeAry; } }
        public string[] GatherCodeAry { get { return _gatherCodeAry; } }
        public int[] ColorNoAry { get { return _colorNoAry; } }

        private void ReadRows()
        {
            List<string> portion = new List<string>();
            List<string> gather = new List<string>();
            List<int> color = new List<int>();
            foreach (DataGridViewRow row in _grid.Rows)
            {
                int no;
                if (!int.TryParse(Convert.ToString(row.Cells[2].Value), out no)) continue;
                portion.Add(Convert.ToString(row.Cells[0].Value));
                gather.Add(Convert.ToString(row.Cells[1].Value));
                color.Add(no);
            }
            _portionCodeAry = portion.ToArray();
            _gatherCodeAry = gather.ToArray();
            _colorNoAry = color.ToArray();
        }
    }
}

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// 部屋のオフセット (選択した部屋の外形を内外へずらした新しい外形を作る)
    /// </summary>
    public partial class frmCmdRoomOffset : Form
    {
        private DrawObjController _drawObjCtrl;
        private CheckBox _lumpSet;
        private NumericUpDown _offset;
        private int[] _newRoomElm = new int[0];

        public frmCmdRoomOffset(DrawObjController drawObjCtrl)
        {
            _drawObjCtrl = drawObjCtrl;
            DlgLayout layout = new DlgLayout(this, "オフセット");
            _offset = layout.AddNumber("オフセット量(mm)", -99999, 99999, 1);
            _lumpSet = layout.AddCheck("一括設定");
            Button ok = layout.AddOkCancel();
            ok.Click += (s, e) => MakeOffset();
        }

        /// <summary>対象の部屋グループ</summary>
        public string RoomGroup { get; set; } = "";

        public bool LumpSet
        {
            get { return _lumpSet.Checked; }
            set { _lumpSet.Checked = value; }
        }

        public double Offset
        {
            get { return (double)_offset.Value; }
            set { _offset.Value = DlgLayout.Clamp(_offset, value); }
        }

        /// <summary>作成した外形の要素番号</summary>
        public int[] NewRoomElm
        {
            get { return _newRoomElm; }
        }

        /// <summary>
        /// 部屋グループの線・円弧をオフセット複写し、複写でできた要素を NewRoomElm に入れる
        /// </summary>
        private void MakeOffset()
        {
            int count = 0;
            int[] elms = null;
            ObjectGroup.GetGroupElm(_drawObjCtrl, RoomGroup, ref count, ref elms);
            List<int> targets = new List<int>();
            for (int i = 0; i < count; i++)
            {
                DrawElement elm = _drawObjCtrl.DrawElement(elms[i]);
                if (elm != null && (elm.Type == ELEMENT.TYPE_LINE || elm.Type == ELEMENT.TYPE_ARC))
                {
                    targets.Add(elms[i]);
                }
            }
            HashSet<int> before = new HashSet<int>(AllElmNo());
            _newRoomElm = new int[0];
            if (targets.Count > 0 && _drawObjCtrl.OffsetCopy(targets.Count, targets.ToArray(), Offset))
            {
                List<int> created = new List<int>();
                foreach (int no in AllElmNo())
                {
                    if (!before.Contains(no)) created.Add(no);
                }
                _newRoomElm = created.ToArray();
            }
        }

        private int[] AllElmNo()
        {
            DrawElements all = _drawObjCtrl.DrawElements();
            if (all == null) return new int[0];
            int size = all.Count;
            int[] nos = new int[size];
            all.GetElmNo(ref size, nos);
            return nos;
        }
    }
}

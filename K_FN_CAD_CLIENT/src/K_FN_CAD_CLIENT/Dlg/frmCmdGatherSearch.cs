using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// 拾い検索 (部位コード・仕上コードで拾いを探し、図面上で選択表示する)
    /// </summary>
    public partial class frmCmdGatherSearch : Form
    {
        private DrawObjController _drawObjCtrl;
        private TextBox _partCode;
        private TextBox _coverCode;
        private ListBox _result;
        private List<string> _groups = new List<string>();

        public frmCmdGatherSearch(DrawObjController drawObjCtrl)
        {
            _drawObjCtrl = drawObjCtrl;
            DlgLayout layout = new DlgLayout(this, Resource.Display.ID_MAINFRAME_TAB3_MENU_CAP7);
            _partCode = layout.AddText("部位コード");
            _coverCode = layout.AddText("仕上コード");
            Button search = new Button() { Text = "検索", AutoSize = true };
            search.Click += (s, e) => Search();
            _result = new ListBox() { Size = new Size(320, 200) };
            _result.SelectedIndexChanged += (s, e) => SelectResult();
            Button close = new Button() { Text = "閉じる", DialogResult = DialogResult.Cancel };
            this.Controls[0].Controls.Add(search);
            this.Controls[0].Controls.Add(_result);
            this.Controls[0].Controls.Add(close);
            this.CancelButton = close;
        }

        /// <summary>
        /// 面積・長さ・箇所の拾い (グループ要素、ObjectGroup.GetGatherGroup と同じくグループのマスクで求める) のうち、
        /// 入力したコードを含むものを一覧する
        /// </summary>
        private void Search()
        {
            _result.Items.Clear();
            _groups.Clear();
            _drawObjCtrl.ClearElementMask();
            _drawObjCtrl.SetElementMask(1, 1, new int[] { (int)ELEMENT.TYPE_GROUP });
            DrawElements elms = _drawObjCtrl.MaskedElements();
            for (int i = 0; elms != null && i < elms.Count; i++)
            {
                string grp = "";
                DrawElement elm = elms[i];
                if (elm == null || elm.Type != ELEMENT.TYPE_GROUP || !elm.GetGroupData(ref grp) || _groups.Contains(grp)) continue;
                string partCode = "", coverCode = "";
                int type = ObjectGroup.GetObjectType(grp);
                if (type == (int)ObjectGroup.ObjectType.Leng)
                {
                    LengObject leng = new LengObject(_drawObjCtrl);
                    if (!leng.LoadData(elm.ElmNo)) continue;
                    partCode = leng.PartCode; coverCode = leng.CoverCode;
                }
                else if (type == (int)ObjectGroup.ObjectType.Area)
                {
                    AreaObject area = new AreaObject(_drawObjCtrl);
                    if (!area.LoadData(elm.ElmNo)) continue;
                    partCode = area.PartCode; coverCode = area.CoverCode;
                }
                else if (type == (int)ObjectGroup.ObjectType.Spot)
                {
                    SpotObject spot = new SpotObject(_drawObjCtrl);
                    if (!spot.LoadData(elm.ElmNo)) continue;
                    partCode = spot.PartCode; coverCode = spot.CoverCode;
                }
                else
                {
                    continue;
                }
                if (partCode.Contains(_partCode.Text) && coverCode.Contains(_coverCode.Text))
                {
                    _groups.Add(grp);
                    _result.Items.Add(partCode + " " + coverCode + " " + grp);
                }
            }
            if (_groups.Count == 0)
            {
                MessageBox.Show(Resource.Message.ID_CMD_GATHER_SEARCH_ERROR_MSG1);
            }
        }

        /// <summary>
        /// 選んだ拾いを図面上で選択表示する
        /// </summary>
        private void SelectResult()
        {
            _drawObjCtrl.ClearSelect();
            if (_result.SelectedIndex >= 0)
            {
                ObjectGroup.SelectGroup(_drawObjCtrl, _groups[_result.SelectedIndex]);
            }
            _drawObjCtrl.ReDraw();
        }
    }
}

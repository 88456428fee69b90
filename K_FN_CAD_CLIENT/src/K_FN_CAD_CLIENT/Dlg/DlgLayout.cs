using System;
using System.Drawing;
using System.Windows.Forms;

/* 説　明：入力ダイアログの部品配置 (ラベル付き入力欄を縦に並べ、OK/キャンセルを付ける)
 */

namespace K_FN_CAD_CLIENT
{
    /// <summary>
    /// 入力ダイアログの部品配置
    /// </summary>
    internal class DlgLayout
    {
        private readonly Form _form;
        private readonly TableLayoutPanel _table;

        public DlgLayout(Form form, string title)
        {
            _form = form;
            _form.Text = title;
            _form.FormBorderStyle = FormBorderStyle.FixedDialog;
            _form.StartPosition = FormStartPosition.CenterParent;
            _form.MaximizeBox = false;
            _form.MinimizeBox = false;
            _form.AutoSize = true;
            _form.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            _table = new TableLayoutPanel();
            _table.ColumnCount = 2;
            _table.AutoSize = true;
            _table.Dock = DockStyle.Fill;
            _table.Padding = new Padding(8);
            _form.Controls.Add(_table);
        }

        private void AddRow(string label, Control control)
        {
            _table.Controls.Add(new Label() { Text = label, AutoSize = true, Anchor = AnchorStyles.Left });
            control.Width = Math.Max(control.Width, 160);
            _table.Controls.Add(control);
        }

        /// <summary>数値入力欄</summary>
        public NumericUpDown AddNumber(string label, decimal min, decimal max, int decimals)
        {
            NumericUpDown num = new NumericUpDown() { Minimum = min, Maximum = max, DecimalPlaces = decimals };
            AddRow(label, num);
            return num;
        }

        /// <summary>文字入力欄</summary>
        public TextBox AddText(string label)
        {
            TextBox text = new TextBox();
            AddRow(label, text);
            return text;
        }

        /// <summary>チェック欄</summary>
        public CheckBox AddCheck(string label)
        {
            CheckBox check = new CheckBox() { AutoSize = true };
            AddRow(label, check);
            return check;
        }

        /// <summary>選択欄 (項目の位置を値とする)</summary>
        public ComboBox AddCombo(string label, params string[] items)
        {
            ComboBox combo = new ComboBox() { DropDownStyle = ComboBoxStyle.DropDownList };
            combo.Items.AddRange(items);
            if (items.Length > 0) combo.SelectedIndex = 0;
            AddRow(label, combo);
            return combo;
        }

        /// <summary>一覧</summary>
        public DataGridView AddGrid(params string[] columns)
        {
            DataGridView grid = new DataGridView()
            {
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                Size = new Size(520, 260),
            };
            foreach (string col in columns)
            {
                grid.Columns.Add(col, col);
            }
            // 2 列にまたがる部品は Mono では列の幅にならないため、一覧の幅を表の最小幅とする (追加で一覧の幅が変わる前に)
            _table.MinimumSize = new Size(grid.Width + grid.Margin.Horizontal + _table.Padding.Horizontal, 0);
            _table.Controls.Add(grid);
            _table.SetColumnSpan(grid, 2);
            return grid;
        }

        /// <summary>OK・キャンセル (OK で DialogResult.OK を返す)</summary>
        public Button AddOkCancel()
        {
            FlowLayoutPanel panel = new FlowLayoutPanel() { AutoSize = true, FlowDirection = FlowDirection.RightToLeft, Dock = DockStyle.Fill };
            Button cancel = new Button() { Text = "キャンセル", DialogResult = DialogResult.Cancel };
            Button ok = new Button() { Text = "OK", DialogResult = DialogResult.OK };
            panel.Controls.Add(cancel);
            panel.Controls.Add(ok);
            _table.Controls.Add(panel);
            _table.SetColumnSpan(panel, 2);
            _form.AcceptButton = ok;
            _form.CancelButton = cancel;
            return ok;
        }

        public static decimal Clamp(NumericUpDown num, double value)
        {
            decimal d = (decimal)value;
            if (d < num.Minimum) return num.Minimum;
            if (d > num.Maximum) return num.Maximum;
            return d;
        }
    }
}

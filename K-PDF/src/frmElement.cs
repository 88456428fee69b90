using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace RALRARIX
{
    /// <summary>
    /// 要素選択画面(範囲・縦線に付ける要素名を選ぶ)
    /// </summary>
    public partial class frmElement : Form
    {
        private List<ElementList> m_Element = new List<ElementList>();

        public frmElement()
        {
            InitializeComponent();
        }

        /// <summary>カテゴリ番号</summary>
        public int CategoryNo { get; set; }

        /// <summary>定義タイプ</summary>
        public int DefineType { get; set; }

        /// <summary>要素名(設定すると選択状態で開く)</summary>
        public string ElementName { get; set; }

        /// <summary>要素番号</summary>
        public int ElementNo { get; private set; }

        private void frmElement_Load(object sender, EventArgs e)
        {
            if (clsGlobal.g_ElementList != null)
            {
                m_Element = clsGlobal.g_ElementList.Where(el => el.nCategoryNo == CategoryNo).OrderBy(el => el.nOrder).ToList();
            }
            foreach (ElementList element in m_Element)
            {
                lstElement.Items.Add(element.cElementName);
            }
            int nIndex = m_Element.FindIndex(el => el.cElementName == ElementName);
            if (nIndex >= 0)
            {
                lstElement.SelectedIndex = nIndex;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (lstElement.SelectedIndex < 0) { return; }
            ElementList element = m_Element[lstElement.SelectedIndex];
            ElementName = element.cElementName;
            ElementNo = element.nElementNo;
            DialogResult = DialogResult.OK;
        }
    }
}

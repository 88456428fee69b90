using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace RALRARIX
{
    /// <summary>
    /// 範囲定義画面
    /// カテゴリを選び、新規定義か既存定義の編集を選ぶ(既存定義の削除もここで行う)。
    /// </summary>
    public partial class frmDefine : Form
    {
        // 定義種別(CmdSnapAreaDef と同じ値)
        private const int NEW = 1;                      // 新規定義
        private const int EDIT = 2;                     // 定義情報編集
        private const int CANCEL = 4;                   // 中止

        private List<CategoryList> m_Category = new List<CategoryList>();
        private List<int> m_DefineIndex = new List<int>();     // 一覧行 → g_DefineInfo の位置

        public frmDefine()
        {
            InitializeComponent();
            CmdNo = CANCEL;
        }

        /// <summary>定義種別(1:新規 2:編集 4:中止)</summary>
        public int CmdNo { get; private set; }

        /// <summary>カテゴリ番号</summary>
        public int CategoryNo { get; private set; }

        /// <summary>定義タイプ(1:図面上の範囲 2:表形式)</summary>
        public int DefineType { get; private set; }

        /// <summary>編集する定義情報</summary>
        public DefineInfo DefineInfo { get; private set; }

        /// <summary>編集する定義情報の g_DefineInfo 内の位置</summary>
        public int DefineInfoIndex { get; private set; }

        private void frmDefine_Load(object sender, EventArgs e)
        {
            if (clsGlobal.g_CategoryList != null)
            {
                m_Category = clsGlobal.g_CategoryList.OrderBy(c => c.nOrder).ToList();
            }
            foreach (CategoryList category in m_Category)
            {
                cmbCategory.Items.Add(category.cCategoryName);
            }
            if (cmbCategory.Items.Count > 0)
            {
                cmbCategory.SelectedIndex = 0;
            }
        }

        // 選択カテゴリの定義一覧
        private void cmbCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            lstDefine.Items.Clear();
            m_DefineIndex.Clear();
            if (cmbCategory.SelectedIndex < 0) { return; }
            int nCategoryNo = m_Category[cmbCategory.SelectedIndex].nCategoryNo;
            for (int i = 0; i < clsGlobal.g_DefineInfo.Count; i++)
            {
                if (clsGlobal.g_DefineInfo[i].nCategoryNo == nCategoryNo)
                {
                    lstDefine.Items.Add(clsGlobal.g_DefineInfo[i].cDefineName);
                    m_DefineIndex.Add(i);
                }
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            if (cmbCategory.SelectedIndex < 0)
            {
                Common.MsgErr(MESSAGE.CATEGORY_ERR_1);
                return;
            }
            CategoryList category = m_Category[cmbCategory.SelectedIndex];
            CmdNo = NEW;
            CategoryNo = category.nCategoryNo;
            DefineType = category.nDefine;
            DialogResult = DialogResult.OK;
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (lstDefine.SelectedIndex < 0)
            {
                Common.MsgErr(MESSAGE.SNAP_MSG_1);
                return;
            }
            DefineInfoIndex = m_DefineIndex[lstDefine.SelectedIndex];
            DefineInfo = clsGlobal.g_DefineInfo[DefineInfoIndex];
            CmdNo = EDIT;
            CategoryNo = DefineInfo.nCategoryNo;
            DefineType = DefineInfo.nDefineType;
            DialogResult = DialogResult.OK;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (lstDefine.SelectedIndex < 0)
            {
                Common.MsgErr(MESSAGE.SNAP_MSG_1);
                return;
            }
            if (Common.MsgQuestionYesNo(MESSAGE.DEF_DELTE_1) == DialogResult.Yes)
            {
                clsGlobal.g_DefineInfo.RemoveAt(m_DefineIndex[lstDefine.SelectedIndex]);
                clsFileIO.SaveDefineData();
                cmbCategory_SelectedIndexChanged(sender, e);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            CmdNo = CANCEL;
            DialogResult = DialogResult.Cancel;
        }
    }
}

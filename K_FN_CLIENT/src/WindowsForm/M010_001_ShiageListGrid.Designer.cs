namespace K_FN_CLIENT.WindowsForm
{
    partial class M010_001_ShiageListGrid
    {
        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。
        /// （テンプレートは setTemplate で、メニュー項目の表示文字列とコマンドは createContextMenu で設定します）
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.kFnGcMultiRow1 = new K_FN_CLIENT.WindowsForm.KFnGcMultiRow();
            this.ctxMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MasterReferenceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.InsertShiageListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DeleteShiageListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.SelectShiageListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DeSelectShiageListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TotalShiageListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.EditShiageListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ctxMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kFnGcMultiRow1)).BeginInit();
            this.SuspendLayout();
            // 
            // ctxMenu
            // 
            this.ctxMenu.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.ctxMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MasterReferenceToolStripMenuItem,
            this.toolStripSeparator1,
            this.InsertShiageListToolStripMenuItem,
            this.DeleteShiageListToolStripMenuItem,
            this.toolStripSeparator2,
            this.SelectShiageListToolStripMenuItem,
            this.DeSelectShiageListToolStripMenuItem,
            this.TotalShiageListToolStripMenuItem,
            this.toolStripSeparator3,
            this.EditShiageListToolStripMenuItem});
            this.ctxMenu.Name = "ctxMenu";
            this.MasterReferenceToolStripMenuItem.Name = "MasterReferenceToolStripMenuItem";
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.InsertShiageListToolStripMenuItem.Name = "InsertShiageListToolStripMenuItem";
            this.DeleteShiageListToolStripMenuItem.Name = "DeleteShiageListToolStripMenuItem";
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.SelectShiageListToolStripMenuItem.Name = "SelectShiageListToolStripMenuItem";
            this.DeSelectShiageListToolStripMenuItem.Name = "DeSelectShiageListToolStripMenuItem";
            this.TotalShiageListToolStripMenuItem.Name = "TotalShiageListToolStripMenuItem";
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.EditShiageListToolStripMenuItem.Name = "EditShiageListToolStripMenuItem";
            // 
            // kFnGcMultiRow1
            // 
            this.kFnGcMultiRow1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kFnGcMultiRow1.Name = "kFnGcMultiRow1";
            this.kFnGcMultiRow1.EditingControlShowing += this.kFnGcMultiRow1_EditingControlShowing;
            this.kFnGcMultiRow1.SelectionChanged += this.kFnGcMultiRow1_SelectionChanged;
            this.kFnGcMultiRow1.CellParsing += this.kFnGcMultiRow1_CellParsing;
            this.kFnGcMultiRow1.PreviewKeyDown += this.kFnGcMultiRow1_PreviewKeyDown;
            this.kFnGcMultiRow1.KeyDown += this.kFnGcMultiRow1_KeyDown;
            this.kFnGcMultiRow1.ClipboardOperating += this.kFnGcMultiRow1_ClipboardOperating;
            this.kFnGcMultiRow1.Scroll += this.kFnGcMultiRow1_Scroll;
            this.kFnGcMultiRow1.CellMouseUp += this.kFnGcMultiRow1_CellMouseUp;
            this.kFnGcMultiRow1.CellDoubleClick += this.kFnGcMultiRow1_CellDoubleClick;
            // 
            // M010_001_ShiageListGrid
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kFnGcMultiRow1);
            this.Name = "M010_001_ShiageListGrid";
            this.ctxMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kFnGcMultiRow1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}

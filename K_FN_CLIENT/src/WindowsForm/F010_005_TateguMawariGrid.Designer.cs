namespace K_FN_CLIENT.WindowsForm
{
    partial class F010_005_TateguMawariGrid
    {
        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ctxMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItem_Copy = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Paste = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItem_DeleteRow = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_AppendKikakuRow = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_ResetWidth = new System.Windows.Forms.ToolStripMenuItem();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.kFnGcMultiRow1 = new K_FN_CLIENT.WindowsForm.KFnGcMultiRow();
            this.f010_005_TateguMawariGridTemplate1 = new K_FN_CLIENT.WindowsForm.F010_005_TateguMawariGridTemplate();
            this.ctxMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kFnGcMultiRow1)).BeginInit();
            this.SuspendLayout();
            // 
            // ctxMenu
            // 
            this.ctxMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_Copy,
            this.ToolStripMenuItem_Paste,
            this.toolStripSeparator1,
            this.ToolStripMenuItem_DeleteRow,
            this.ToolStripMenuItem_AppendKikakuRow,
            this.ToolStripMenuItem_ResetWidth});
            this.ctxMenu.Name = "ctxMenu";
            this.ctxMenu.Size = new System.Drawing.Size(264, 120);
            // 
            // ToolStripMenuItem_Copy
            // 
            this.ToolStripMenuItem_Copy.Name = "ToolStripMenuItem_Copy";
            this.ToolStripMenuItem_Copy.Size = new System.Drawing.Size(263, 22);
            // 
            // ToolStripMenuItem_Paste
            // 
            this.ToolStripMenuItem_Paste.Name = "ToolStripMenuItem_Paste";
            this.ToolStripMenuItem_Paste.Size = new System.Drawing.Size(263, 22);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(260, 6);
            // 
            // ToolStripMenuItem_DeleteRow
            // 
            this.ToolStripMenuItem_DeleteRow.Name = "ToolStripMenuItem_DeleteRow";
            this.ToolStripMenuItem_DeleteRow.Size = new System.Drawing.Size(263, 22);
            // 
            // ToolStripMenuItem_AppendKikakuRow
            // 
            this.ToolStripMenuItem_AppendKikakuRow.Name = "ToolStripMenuItem_AppendKikakuRow";
            this.ToolStripMenuItem_AppendKikakuRow.Size = new System.Drawing.Size(263, 22);
            // 
            // ToolStripMenuItem_ResetWidth
            // 
            this.ToolStripMenuItem_ResetWidth.Name = "ToolStripMenuItem_ResetWidth";
            this.ToolStripMenuItem_ResetWidth.Size = new System.Drawing.Size(263, 22);
            // 
            // kFnGcMultiRow1
            // 
            this.kFnGcMultiRow1.AllowUserToShiftSelect = true;
            this.kFnGcMultiRow1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kFnGcMultiRow1.Location = new System.Drawing.Point(0, 0);
            this.kFnGcMultiRow1.Name = "kFnGcMultiRow1";
            this.kFnGcMultiRow1.ScrollBarStyle = System.Windows.Forms.FlatStyle.Popup;
            this.kFnGcMultiRow1.Size = new System.Drawing.Size(606, 117);
            this.kFnGcMultiRow1.SplitMode = GrapeCity.Win.MultiRow.SplitMode.Cell;
            this.kFnGcMultiRow1.TabIndex = 0;
            this.kFnGcMultiRow1.Template = this.f010_005_TateguMawariGridTemplate1;
            this.kFnGcMultiRow1.Text = "kFnGcMultiRow1";
            // 
            // F010_005_TateguMawariGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kFnGcMultiRow1);
            this.Name = "F010_005_TateguMawariGrid";
            this.Size = new System.Drawing.Size(606, 117);
            this.ctxMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kFnGcMultiRow1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}

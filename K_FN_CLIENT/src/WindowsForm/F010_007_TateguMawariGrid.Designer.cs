namespace K_FN_CLIENT.WindowsForm
{
    partial class F010_007_TateguMawariGrid
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true。それ以外の場合は false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ctxMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.EditCommandCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.EditCommandInsertCopiedRows = new System.Windows.Forms.ToolStripMenuItem();
            this.kFnGcMultiRow1 = new K_FN_CLIENT.WindowsForm.KFnGcMultiRow();
            this.f010_007_TateguMawariGridTemplate1 = new K_FN_CLIENT.WindowsForm.F010_007_TateguMawariGridTemplate();
            this.ctxMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kFnGcMultiRow1)).BeginInit();
            this.SuspendLayout();
            // 
            // ctxMenu
            // 
            this.ctxMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.EditCommandCopy,
            this.EditCommandInsertCopiedRows});
            this.ctxMenu.Name = "ctxMenu";
            this.ctxMenu.Size = new System.Drawing.Size(264, 48);
            this.ctxMenu.Opening += new System.ComponentModel.CancelEventHandler(this.ctxMenu_Opening);
            // 
            // EditCommandCopy
            // 
            this.EditCommandCopy.Name = "EditCommandCopy";
            this.EditCommandCopy.Size = new System.Drawing.Size(263, 22);
            this.EditCommandCopy.Text = "EditCommandCopy";
            // 
            // EditCommandInsertCopiedRows
            // 
            this.EditCommandInsertCopiedRows.Name = "EditCommandInsertCopiedRows";
            this.EditCommandInsertCopiedRows.Size = new System.Drawing.Size(263, 22);
            this.EditCommandInsertCopiedRows.Text = "EditCommandInsertCopiedRows";
            // 
            // kFnGcMultiRow1
            // 
            this.kFnGcMultiRow1.AllowUserToShiftSelect = true;
            this.kFnGcMultiRow1.CellClickEditable = false;
            this.kFnGcMultiRow1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kFnGcMultiRow1.Location = new System.Drawing.Point(0, 0);
            this.kFnGcMultiRow1.Name = "kFnGcMultiRow1";
            this.kFnGcMultiRow1.ScrollBarStyle = System.Windows.Forms.FlatStyle.Popup;
            this.kFnGcMultiRow1.Size = new System.Drawing.Size(606, 117);
            this.kFnGcMultiRow1.SplitMode = GrapeCity.Win.MultiRow.SplitMode.Cell;
            this.kFnGcMultiRow1.TabIndex = 0;
            this.kFnGcMultiRow1.Template = this.f010_007_TateguMawariGridTemplate1;
            this.kFnGcMultiRow1.Text = "kFnGcMultiRow1";
            this.kFnGcMultiRow1.CellParsing += new System.EventHandler<GrapeCity.Win.MultiRow.CellParsingEventArgs>(this.kFnGcMultiRow1_CellParsing);
            // 
            // F010_007_TateguMawariGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ContextMenuStrip = this.ctxMenu;
            this.Controls.Add(this.kFnGcMultiRow1);
            this.Name = "F010_007_TateguMawariGrid";
            this.Size = new System.Drawing.Size(606, 117);
            this.ctxMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kFnGcMultiRow1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private KFnGcMultiRow kFnGcMultiRow1;
        private F010_007_TateguMawariGridTemplate f010_007_TateguMawariGridTemplate1;
        private System.Windows.Forms.ContextMenuStrip ctxMenu;
        private System.Windows.Forms.ToolStripMenuItem EditCommandCopy;
        private System.Windows.Forms.ToolStripMenuItem EditCommandInsertCopiedRows;
    }
}

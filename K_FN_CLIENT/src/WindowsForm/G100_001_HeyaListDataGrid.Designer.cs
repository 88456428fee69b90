namespace K_FN_CLIENT.WindowsForm
{
    partial class G100_001_HeyaListDataGrid
    {
        #region コンポーネント デザイナーで生成されたコード
        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gcMultiRow1 = new KFnGcMultiRow();
            this.g100_001_HeyaListDataGridTemplate1 = new G100_001_HeyaListDataGridTemplate();
            this.ctxMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.マスター参照ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.切り取りToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ｺﾋﾟｰToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.貼り付けToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.行挿入空白ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.行挿入コピーToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.クリアToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.行削除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.行追加ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRow1)).BeginInit();
            this.SuspendLayout();
            // 
            // gcMultiRow1
            // 
            this.gcMultiRow1.AllowUserToAddRows = false;
            this.gcMultiRow1.AllowUserToDeleteRows = false;
            this.gcMultiRow1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcMultiRow1.EditMode = GrapeCity.Win.MultiRow.EditMode.EditOnF2;
            this.gcMultiRow1.Location = new System.Drawing.Point(0, 0);
            this.gcMultiRow1.Margin = new System.Windows.Forms.Padding(0);
            this.gcMultiRow1.Name = "gcMultiRow1";
            this.gcMultiRow1.Size = new System.Drawing.Size(1191, 400);
            this.gcMultiRow1.TabIndex = 0;
            this.gcMultiRow1.Template = this.g100_001_HeyaListDataGridTemplate1;
            this.gcMultiRow1.CellDoubleClick += new System.EventHandler<GrapeCity.Win.MultiRow.CellEventArgs>(this.gcMultiRow1_CellDoubleClick);
            this.gcMultiRow1.CellMouseUp += new System.EventHandler<GrapeCity.Win.MultiRow.CellMouseEventArgs>(this.gcMultiRow1_CellMouseUp);
            this.gcMultiRow1.ZoomFactorChanged += new System.EventHandler(this.gcMultiRow1_ZoomFactorChanged);
            this.gcMultiRow1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gcMultiRow1_MouseDown);
            // 
            // ctxMenu
            // 
            this.ctxMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.マスター参照ToolStripMenuItem,
            this.toolStripMenuItem2,
            this.切り取りToolStripMenuItem,
            this.ｺﾋﾟｰToolStripMenuItem,
            this.貼り付けToolStripMenuItem,
            this.行挿入空白ToolStripMenuItem,
            this.行挿入コピーToolStripMenuItem,
            this.クリアToolStripMenuItem,
            this.行削除ToolStripMenuItem,
            this.行追加ToolStripMenuItem});
            this.ctxMenu.Name = "ctxMenu";
            this.ctxMenu.Size = new System.Drawing.Size(204, 208);
            this.ctxMenu.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // マスター参照ToolStripMenuItem
            // 
            this.マスター参照ToolStripMenuItem.Name = "マスター参照ToolStripMenuItem";
            this.マスター参照ToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(200, 6);
            // 
            // 切り取りToolStripMenuItem
            // 
            this.切り取りToolStripMenuItem.Name = "切り取りToolStripMenuItem";
            this.切り取りToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            // 
            // ｺﾋﾟｰToolStripMenuItem
            // 
            this.ｺﾋﾟｰToolStripMenuItem.Name = "ｺﾋﾟｰToolStripMenuItem";
            this.ｺﾋﾟｰToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            // 
            // 貼り付けToolStripMenuItem
            // 
            this.貼り付けToolStripMenuItem.Name = "貼り付けToolStripMenuItem";
            this.貼り付けToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            // 
            // 行挿入空白ToolStripMenuItem
            // 
            this.行挿入空白ToolStripMenuItem.Name = "行挿入空白ToolStripMenuItem";
            this.行挿入空白ToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            // 
            // 行挿入コピーToolStripMenuItem
            // 
            this.行挿入コピーToolStripMenuItem.Name = "行挿入コピーToolStripMenuItem";
            this.行挿入コピーToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            // 
            // クリアToolStripMenuItem
            // 
            this.クリアToolStripMenuItem.Name = "クリアToolStripMenuItem";
            this.クリアToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            // 
            // 行削除ToolStripMenuItem
            // 
            this.行削除ToolStripMenuItem.Name = "行削除ToolStripMenuItem";
            this.行削除ToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            // 
            // 行追加ToolStripMenuItem
            // 
            this.行追加ToolStripMenuItem.Name = "行追加ToolStripMenuItem";
            this.行追加ToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            // 
            // G100_001_HeyaListDataGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcMultiRow1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "G100_001_HeyaListDataGrid";
            this.Size = new System.Drawing.Size(1191, 400);
            ((System.ComponentModel.ISupportInitialize)(this.gcMultiRow1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}

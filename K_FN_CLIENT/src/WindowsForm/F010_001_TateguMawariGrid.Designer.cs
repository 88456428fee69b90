namespace K_FN_CLIENT.WindowsForm
{
    partial class F010_001_TateguMawariGrid
    {
        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tateguMawariContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.マスター参照ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.切り取りToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.コピーToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.貼り付けToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.行挿入空白ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.行挿入ｺﾋﾟｰToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.クリアToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.行削除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.行追加ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.名称表示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.コード表示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSepartor3 = new System.Windows.Forms.ToolStripSeparator();
            this.細目コピーToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.細目クリアToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSepartor4 = new System.Windows.Forms.ToolStripSeparator();
            this.列幅を標準に戻すToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kFnGcMultiRow1 = new K_FN_CLIENT.WindowsForm.KFnGcMultiRow();
            this.f010_001_TateguMawariGridTemplate1 = new K_FN_CLIENT.WindowsForm.F010_001_TateguMawariGridTemplate();
            this.tateguMawariContextMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kFnGcMultiRow1)).BeginInit();
            this.SuspendLayout();
            // 
            // tateguMawariContextMenu
            // 
            this.tateguMawariContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.マスター参照ToolStripMenuItem,
            this.toolStripSeparator1,
            this.切り取りToolStripMenuItem,
            this.コピーToolStripMenuItem,
            this.貼り付けToolStripMenuItem,
            this.行挿入空白ToolStripMenuItem,
            this.行挿入ｺﾋﾟｰToolStripMenuItem,
            this.クリアToolStripMenuItem,
            this.行削除ToolStripMenuItem,
            this.行追加ToolStripMenuItem,
            this.toolStripSeparator2,
            this.名称表示ToolStripMenuItem,
            this.コード表示ToolStripMenuItem,
            this.toolStripSepartor3,
            this.細目コピーToolStripMenuItem,
            this.細目クリアToolStripMenuItem,
            this.toolStripSepartor4,
            this.列幅を標準に戻すToolStripMenuItem});
            this.tateguMawariContextMenu.Name = "tateguMawariContextMenu";
            this.tateguMawariContextMenu.Size = new System.Drawing.Size(264, 346);
            // 
            // マスター参照ToolStripMenuItem
            // 
            this.マスター参照ToolStripMenuItem.Name = "マスター参照ToolStripMenuItem";
            this.マスター参照ToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(260, 6);
            // 
            // 切り取りToolStripMenuItem
            // 
            this.切り取りToolStripMenuItem.Name = "切り取りToolStripMenuItem";
            this.切り取りToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
            // 
            // コピーToolStripMenuItem
            // 
            this.コピーToolStripMenuItem.Name = "コピーToolStripMenuItem";
            this.コピーToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
            // 
            // 貼り付けToolStripMenuItem
            // 
            this.貼り付けToolStripMenuItem.Name = "貼り付けToolStripMenuItem";
            this.貼り付けToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
            // 
            // 行挿入空白ToolStripMenuItem
            // 
            this.行挿入空白ToolStripMenuItem.Name = "行挿入空白ToolStripMenuItem";
            this.行挿入空白ToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
            // 
            // 行挿入ｺﾋﾟｰToolStripMenuItem
            // 
            this.行挿入ｺﾋﾟｰToolStripMenuItem.Name = "行挿入ｺﾋﾟｰToolStripMenuItem";
            this.行挿入ｺﾋﾟｰToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
            // 
            // クリアToolStripMenuItem
            // 
            this.クリアToolStripMenuItem.Name = "クリアToolStripMenuItem";
            this.クリアToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
            // 
            // 行削除ToolStripMenuItem
            // 
            this.行削除ToolStripMenuItem.Name = "行削除ToolStripMenuItem";
            this.行削除ToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
            // 
            // 行追加ToolStripMenuItem
            // 
            this.行追加ToolStripMenuItem.Name = "行追加ToolStripMenuItem";
            this.行追加ToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(260, 6);
            // 
            // 名称表示ToolStripMenuItem
            // 
            this.名称表示ToolStripMenuItem.Name = "名称表示ToolStripMenuItem";
            this.名称表示ToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
            // 
            // コード表示ToolStripMenuItem
            // 
            this.コード表示ToolStripMenuItem.Name = "コード表示ToolStripMenuItem";
            this.コード表示ToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
            // 
            // toolStripSepartor3
            // 
            this.toolStripSepartor3.Name = "toolStripSepartor3";
            this.toolStripSepartor3.Size = new System.Drawing.Size(260, 6);
            // 
            // 細目コピーToolStripMenuItem
            // 
            this.細目コピーToolStripMenuItem.Name = "細目コピーToolStripMenuItem";
            this.細目コピーToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
            // 
            // 細目クリアToolStripMenuItem
            // 
            this.細目クリアToolStripMenuItem.Name = "細目クリアToolStripMenuItem";
            this.細目クリアToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
            // 
            // toolStripSepartor4
            // 
            this.toolStripSepartor4.Name = "toolStripSepartor4";
            this.toolStripSepartor4.Size = new System.Drawing.Size(260, 6);
            // 
            // 列幅を標準に戻すToolStripMenuItem
            // 
            this.列幅を標準に戻すToolStripMenuItem.Name = "列幅を標準に戻すToolStripMenuItem";
            this.列幅を標準に戻すToolStripMenuItem.Size = new System.Drawing.Size(263, 22);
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
            this.kFnGcMultiRow1.Template = this.f010_001_TateguMawariGridTemplate1;
            this.kFnGcMultiRow1.Text = "kFnGcMultiRow1";
            // 
            // F010_001_TateguMawariGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kFnGcMultiRow1);
            this.Name = "F010_001_TateguMawariGrid";
            this.Size = new System.Drawing.Size(606, 117);
            this.tateguMawariContextMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kFnGcMultiRow1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}

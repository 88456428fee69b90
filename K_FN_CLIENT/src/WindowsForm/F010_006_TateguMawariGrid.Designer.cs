namespace K_FN_CLIENT.WindowsForm
{
    public partial class F010_006_TateguMawariGrid
    {
        /// <summary> 
        /// 必要なデザイン変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private KFnGcMultiRow kFnGcMultiRow1;
        private F010_006_TateguMawariGridTemplate f010_006_TateguMawariGridTemplate1;
        private System.Windows.Forms.ContextMenuStrip ctxMenu;
        private System.Windows.Forms.ToolStripMenuItem マスター参照ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 切り取りToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ｺﾋﾟｰToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 貼り付けToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 行挿入空白ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 行挿入コピーToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem クリアToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 行削除ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 行追加ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 名称表示NToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem コード表示ZToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 列幅を標準に戻すToolStripMenuItem;
        private System.Windows.Forms.BindingSource bindingSource1;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ctxMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.マスター参照ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.切り取りToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ｺﾋﾟｰToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.貼り付けToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.行挿入空白ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.行挿入コピーToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.クリアToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.行削除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.行追加ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.名称表示NToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.コード表示ZToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.列幅を標準に戻すToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.kFnGcMultiRow2 = new KFnGcMultiRow();
            this.f010_006_TateguMawariGridTemplate2 = new F010_006_TateguMawariGridTemplate();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ctxMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kFnGcMultiRow2)).BeginInit();
            this.SuspendLayout();
            // 
            // ctxMenu
            // 
            this.ctxMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.マスター参照ToolStripMenuItem,
            this.切り取りToolStripMenuItem,
            this.ｺﾋﾟｰToolStripMenuItem,
            this.貼り付けToolStripMenuItem,
            this.行挿入空白ToolStripMenuItem,
            this.行挿入コピーToolStripMenuItem,
            this.クリアToolStripMenuItem,
            this.行削除ToolStripMenuItem,
            this.行追加ToolStripMenuItem,
            this.toolStripSeparator1,
            this.名称表示NToolStripMenuItem,
            this.コード表示ZToolStripMenuItem,
            this.toolStripSeparator2,
            this.列幅を標準に戻すToolStripMenuItem});
            this.ctxMenu.Name = "contextMenuStrip1";
            this.ctxMenu.Size = new System.Drawing.Size(163, 280);
            this.ctxMenu.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // マスター参照ToolStripMenuItem
            // 
            this.マスター参照ToolStripMenuItem.Name = "マスター参照ToolStripMenuItem";
            this.マスター参照ToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.マスター参照ToolStripMenuItem.Text = "マスター参照";
            // 
            // 切り取りToolStripMenuItem
            // 
            this.切り取りToolStripMenuItem.Name = "切り取りToolStripMenuItem";
            this.切り取りToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.切り取りToolStripMenuItem.Text = "切り取り";
            // 
            // ｺﾋﾟｰToolStripMenuItem
            // 
            this.ｺﾋﾟｰToolStripMenuItem.Name = "ｺﾋﾟｰToolStripMenuItem";
            this.ｺﾋﾟｰToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.ｺﾋﾟｰToolStripMenuItem.Text = "コピー";
            // 
            // 貼り付けToolStripMenuItem
            // 
            this.貼り付けToolStripMenuItem.Name = "貼り付けToolStripMenuItem";
            this.貼り付けToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.貼り付けToolStripMenuItem.Text = "貼り付け";
            // 
            // 行挿入空白ToolStripMenuItem
            // 
            this.行挿入空白ToolStripMenuItem.Name = "行挿入空白ToolStripMenuItem";
            this.行挿入空白ToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.行挿入空白ToolStripMenuItem.Text = "行挿入(空白)";
            // 
            // 行挿入コピーToolStripMenuItem
            // 
            this.行挿入コピーToolStripMenuItem.Name = "行挿入コピーToolStripMenuItem";
            this.行挿入コピーToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.行挿入コピーToolStripMenuItem.Text = "行挿入(コピー)";
            // 
            // クリアToolStripMenuItem
            // 
            this.クリアToolStripMenuItem.Name = "クリアToolStripMenuItem";
            this.クリアToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.クリアToolStripMenuItem.Text = "クリア";
            // 
            // 行削除ToolStripMenuItem
            // 
            this.行削除ToolStripMenuItem.Name = "行削除ToolStripMenuItem";
            this.行削除ToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.行削除ToolStripMenuItem.Text = "行削除";
            // 
            // 行追加ToolStripMenuItem
            // 
            this.行追加ToolStripMenuItem.Name = "行追加ToolStripMenuItem";
            this.行追加ToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.行追加ToolStripMenuItem.Text = "行追加";
            // 
            // 名称表示NToolStripMenuItem
            // 
            this.名称表示NToolStripMenuItem.Name = "名称表示NToolStripMenuItem";
            this.名称表示NToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.名称表示NToolStripMenuItem.Text = "名称表示";
            // 
            // コード表示ZToolStripMenuItem
            // 
            this.コード表示ZToolStripMenuItem.Name = "コード表示ZToolStripMenuItem";
            this.コード表示ZToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.コード表示ZToolStripMenuItem.Text = "コード表示";
            // 
            // 列幅を標準に戻すToolStripMenuItem
            // 
            this.列幅を標準に戻すToolStripMenuItem.Name = "列幅を標準に戻すToolStripMenuItem";
            this.列幅を標準に戻すToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.列幅を標準に戻すToolStripMenuItem.Text = "列幅を標準に戻す";
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(SOLREMEX.DataObject.ViewModel.VmTateguMawariMergeInf);
            // 
            // kFnGcMultiRow2
            // 
            this.kFnGcMultiRow2.AllowUserToShiftSelect = true;
            this.kFnGcMultiRow2.CellClickEditable = false;
            this.kFnGcMultiRow2.ContextMenuStrip = this.ctxMenu;
            this.kFnGcMultiRow2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kFnGcMultiRow2.FreezeLeftCellName = "rowHeaderCell1";
            this.kFnGcMultiRow2.HorizontalScrollBarMode = GrapeCity.Win.MultiRow.ScrollBarMode.EnableAutoHiding;
            this.kFnGcMultiRow2.Location = new System.Drawing.Point(0, 0);
            this.kFnGcMultiRow2.Name = "kFnGcMultiRow2";
            this.kFnGcMultiRow2.ScrollBarStyle = System.Windows.Forms.FlatStyle.Popup;
            this.kFnGcMultiRow2.Size = new System.Drawing.Size(300, 200);
            this.kFnGcMultiRow2.SplitMode = GrapeCity.Win.MultiRow.SplitMode.None;
            this.kFnGcMultiRow2.TabIndex = 1;
            this.kFnGcMultiRow2.Template = this.f010_006_TateguMawariGridTemplate2;
            this.kFnGcMultiRow2.Text = "kFnGcMultiRow2";
            this.kFnGcMultiRow2.VerticalScrollBarMode = GrapeCity.Win.MultiRow.ScrollBarMode.EnableAutoHiding;
            this.kFnGcMultiRow2.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.MultiRow1_PreviewKeyDown);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(159, 6);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(159, 6);
            // 
            // F010_006_TateguMawariGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kFnGcMultiRow2);
            this.Name = "F010_006_TateguMawariGrid";
            this.Size = new System.Drawing.Size(300, 200);
            this.ctxMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kFnGcMultiRow2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private KFnGcMultiRow kFnGcMultiRow2;
        private F010_006_TateguMawariGridTemplate f010_006_TateguMawariGridTemplate2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    }
}

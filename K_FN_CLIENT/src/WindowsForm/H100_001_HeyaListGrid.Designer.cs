namespace K_FN_CLIENT.WindowsForm
{
    partial class H100_001_HeyaListGrid
    {
        #region コンポーネント デザイナーで生成されたコード
        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.kFnGcMultiRow1 = new K_FN_CLIENT.WindowsForm.KFnGcMultiRow();
            this.h100_001_HeyaListGridTemplate1 = new H100_001_HeyaListGridTemplate();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.マスター参照AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.切り取りXToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.コピーCToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.貼り付けVToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.行挿入空白HToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.行挿入コピーIToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.クリアKToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.行削除DToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.行追加RToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.細目コピーEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.kFnGcMultiRow1)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // kFnGcMultiRow1
            // 
            this.kFnGcMultiRow1.AllowUserToShiftSelect = true;
            this.kFnGcMultiRow1.CellClickEditable = false;
            this.kFnGcMultiRow1.ContextMenuStrip = this.contextMenuStrip;
            this.kFnGcMultiRow1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kFnGcMultiRow1.Location = new System.Drawing.Point(0, 0);
            this.kFnGcMultiRow1.Name = "kFnGcMultiRow1";
            this.kFnGcMultiRow1.Size = new System.Drawing.Size(600, 300);
            this.kFnGcMultiRow1.TabIndex = 0;
            this.kFnGcMultiRow1.Template = this.h100_001_HeyaListGridTemplate1;
            this.kFnGcMultiRow1.Text = "kFnGcMultiRow1";
            this.kFnGcMultiRow1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kFnGcMultiRow1_KeyDown);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.マスター参照AToolStripMenuItem,
            this.toolStripSeparator1,
            this.切り取りXToolStripMenuItem,
            this.コピーCToolStripMenuItem,
            this.貼り付けVToolStripMenuItem,
            this.行挿入空白HToolStripMenuItem,
            this.行挿入コピーIToolStripMenuItem,
            this.クリアKToolStripMenuItem,
            this.行削除DToolStripMenuItem,
            this.行追加RToolStripMenuItem,
            this.toolStripSeparator2,
            this.細目コピーEToolStripMenuItem});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_Opening);
            // 
            // マスター参照AToolStripMenuItem
            // 
            this.マスター参照AToolStripMenuItem.Name = "マスター参照AToolStripMenuItem";
            this.マスター参照AToolStripMenuItem.Text = "マスター参照(&A)";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // 切り取りXToolStripMenuItem
            // 
            this.切り取りXToolStripMenuItem.Name = "切り取りXToolStripMenuItem";
            this.切り取りXToolStripMenuItem.Text = "切り取り(&X)";
            // 
            // コピーCToolStripMenuItem
            // 
            this.コピーCToolStripMenuItem.Name = "コピーCToolStripMenuItem";
            this.コピーCToolStripMenuItem.Text = "コピー(&C)";
            // 
            // 貼り付けVToolStripMenuItem
            // 
            this.貼り付けVToolStripMenuItem.Name = "貼り付けVToolStripMenuItem";
            this.貼り付けVToolStripMenuItem.Text = "貼り付け(&V)";
            // 
            // 行挿入空白HToolStripMenuItem
            // 
            this.行挿入空白HToolStripMenuItem.Name = "行挿入空白HToolStripMenuItem";
            this.行挿入空白HToolStripMenuItem.Text = "行挿入 空白(&H)";
            // 
            // 行挿入コピーIToolStripMenuItem
            // 
            this.行挿入コピーIToolStripMenuItem.Name = "行挿入コピーIToolStripMenuItem";
            this.行挿入コピーIToolStripMenuItem.Text = "行挿入 コピー(&I)";
            // 
            // クリアKToolStripMenuItem
            // 
            this.クリアKToolStripMenuItem.Name = "クリアKToolStripMenuItem";
            this.クリアKToolStripMenuItem.Text = "クリア(&K)";
            // 
            // 行削除DToolStripMenuItem
            // 
            this.行削除DToolStripMenuItem.Name = "行削除DToolStripMenuItem";
            this.行削除DToolStripMenuItem.Text = "行削除(&D)";
            // 
            // 行追加RToolStripMenuItem
            // 
            this.行追加RToolStripMenuItem.Name = "行追加RToolStripMenuItem";
            this.行追加RToolStripMenuItem.Text = "行追加(&R)";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // 細目コピーEToolStripMenuItem
            // 
            this.細目コピーEToolStripMenuItem.Name = "細目コピーEToolStripMenuItem";
            this.細目コピーEToolStripMenuItem.Text = "細目コピー(&E)";
            // 
            // H100_001_HeyaListGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kFnGcMultiRow1);
            this.Name = "H100_001_HeyaListGrid";
            this.Size = new System.Drawing.Size(600, 300);
            ((System.ComponentModel.ISupportInitialize)(this.kFnGcMultiRow1)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}

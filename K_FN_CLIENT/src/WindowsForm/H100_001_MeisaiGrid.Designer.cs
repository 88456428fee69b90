namespace K_FN_CLIENT.WindowsForm
{
    partial class H100_001_MeisaiGrid
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;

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

        #region コンポーネント デザイナーで生成されたコード
        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.kFnGcMultiRow1 = new K_FN_CLIENT.WindowsForm.KFnGcMultiRow();
            this.h100_001_MeisaiGridTemplate1 = new H100_001_MeisaiGridTemplate();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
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
            this.名称表示NToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.コード表示ZToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.カスタム1表示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.カスタム2表示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.場所名称セットBToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.細目クリアLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.kFnGcMultiRow1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // kFnGcMultiRow1
            // 
            this.kFnGcMultiRow1.AllowUserToShiftSelect = true;
            this.kFnGcMultiRow1.CellClickEditable = false;
            this.kFnGcMultiRow1.ContextMenuStrip = this.contextMenuStrip1;
            this.kFnGcMultiRow1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kFnGcMultiRow1.Location = new System.Drawing.Point(0, 0);
            this.kFnGcMultiRow1.Name = "kFnGcMultiRow1";
            this.kFnGcMultiRow1.Size = new System.Drawing.Size(600, 300);
            this.kFnGcMultiRow1.TabIndex = 0;
            this.kFnGcMultiRow1.Template = this.h100_001_MeisaiGridTemplate1;
            this.kFnGcMultiRow1.Text = "kFnGcMultiRow1";
            this.kFnGcMultiRow1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.kFnGcMultiRow1_PreviewKeyDown);
            this.kFnGcMultiRow1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.kFnGcMultiRow1_KeyDown);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
            this.名称表示NToolStripMenuItem,
            this.コード表示ZToolStripMenuItem,
            this.カスタム1表示ToolStripMenuItem,
            this.カスタム2表示ToolStripMenuItem,
            this.toolStripSeparator3,
            this.場所名称セットBToolStripMenuItem,
            this.toolStripSeparator4,
            this.細目クリアLToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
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
            // 名称表示NToolStripMenuItem
            // 
            this.名称表示NToolStripMenuItem.Name = "名称表示NToolStripMenuItem";
            this.名称表示NToolStripMenuItem.Text = "名称表示(&N)";
            // 
            // コード表示ZToolStripMenuItem
            // 
            this.コード表示ZToolStripMenuItem.Name = "コード表示ZToolStripMenuItem";
            this.コード表示ZToolStripMenuItem.Text = "コード表示(&Z)";
            // 
            // カスタム1表示ToolStripMenuItem
            // 
            this.カスタム1表示ToolStripMenuItem.Name = "カスタム1表示ToolStripMenuItem";
            this.カスタム1表示ToolStripMenuItem.Text = "カスタム1表示";
            // 
            // カスタム2表示ToolStripMenuItem
            // 
            this.カスタム2表示ToolStripMenuItem.Name = "カスタム2表示ToolStripMenuItem";
            this.カスタム2表示ToolStripMenuItem.Text = "カスタム2表示";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // 場所名称セットBToolStripMenuItem
            // 
            this.場所名称セットBToolStripMenuItem.Name = "場所名称セットBToolStripMenuItem";
            this.場所名称セットBToolStripMenuItem.Text = "場所名称セット(&B)";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // 細目クリアLToolStripMenuItem
            // 
            this.細目クリアLToolStripMenuItem.Name = "細目クリアLToolStripMenuItem";
            this.細目クリアLToolStripMenuItem.Text = "細目クリア(&L)";
            // 
            // H100_001_MeisaiGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kFnGcMultiRow1);
            this.Name = "H100_001_MeisaiGrid";
            this.Size = new System.Drawing.Size(600, 300);
            ((System.ComponentModel.ISupportInitialize)(this.kFnGcMultiRow1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private KFnGcMultiRow kFnGcMultiRow1;
        private H100_001_MeisaiGridTemplate h100_001_MeisaiGridTemplate1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem マスター参照AToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 切り取りXToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem コピーCToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 貼り付けVToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 行挿入空白HToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem クリアKToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 行削除DToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 行追加RToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem 名称表示NToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem コード表示ZToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem カスタム1表示ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem カスタム2表示ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem 場所名称セットBToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem 細目クリアLToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 行挿入コピーIToolStripMenuItem;
    }
}

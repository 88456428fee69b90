namespace K_FN_CLIENT.WindowsForm
{
    partial class F010_001_TateguHontaiGrid
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F010_001_TateguHontaiGrid));
            this.kFnGcMultiRow1 = new K_FN_CLIENT.WindowsForm.KFnGcMultiRow();
            this.f010_001_TateguHontaiGridTemplate1 = new K_FN_CLIENT.WindowsForm.F010_001_TateguHontaiGridTemplate();
            this.tateguHontaiContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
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
            this.細目コピーToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.細目クリアToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.建具連番ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.kFnGcMultiRow1)).BeginInit();
            this.tateguHontaiContextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // kFnGcMultiRow1
            // 
            this.kFnGcMultiRow1.AllowUserToAddRows = false;
            this.kFnGcMultiRow1.AllowUserToDeleteRows = false;
            this.kFnGcMultiRow1.AllowUserToResizeColumns = false;
            this.kFnGcMultiRow1.ColumnHeadersHeightSizeMode = GrapeCity.Win.MultiRow.ColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.kFnGcMultiRow1, "kFnGcMultiRow1");
            this.kFnGcMultiRow1.MultiSelect = false;
            this.kFnGcMultiRow1.Name = "kFnGcMultiRow1";
            this.kFnGcMultiRow1.Template = this.f010_001_TateguHontaiGridTemplate1;
            // 
            // f010_001_TateguHontaiGridTemplate1
            // 
            this.f010_001_TateguHontaiGridTemplate1.ContextMenuStrip = this.tateguHontaiContextMenu;
            this.f010_001_TateguHontaiGridTemplate1.ControlId = "f010_001_TateguHontaiGridTemplate1";
            // 
            // tateguHontaiContextMenu
            // 
            this.tateguHontaiContextMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.tateguHontaiContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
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
            this.細目コピーToolStripMenuItem,
            this.細目クリアToolStripMenuItem,
            this.建具連番ToolStripMenuItem});
            this.tateguHontaiContextMenu.Name = "tateguHontaiContextMenu";
            this.tateguHontaiContextMenu.Size = new System.Drawing.Size(257, 342);
            // 
            // マスター参照ToolStripMenuItem
            // 
            this.マスター参照ToolStripMenuItem.Name = "マスター参照ToolStripMenuItem";
            this.マスター参照ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
            this.マスター参照ToolStripMenuItem.Size = new System.Drawing.Size(256, 38);
            this.マスター参照ToolStripMenuItem.Text = "マスター参照";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(253, 6);
            // 
            // 切り取りToolStripMenuItem
            // 
            this.切り取りToolStripMenuItem.Name = "切り取りToolStripMenuItem";
            this.切り取りToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.切り取りToolStripMenuItem.Size = new System.Drawing.Size(256, 38);
            this.切り取りToolStripMenuItem.Text = "切り取り";
            // 
            // コピーToolStripMenuItem
            // 
            this.コピーToolStripMenuItem.Name = "コピーToolStripMenuItem";
            this.コピーToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.コピーToolStripMenuItem.Size = new System.Drawing.Size(256, 38);
            this.コピーToolStripMenuItem.Text = "コピー";
            // 
            // 貼り付けToolStripMenuItem
            // 
            this.貼り付けToolStripMenuItem.Name = "貼り付けToolStripMenuItem";
            this.貼り付けToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.貼り付けToolStripMenuItem.Size = new System.Drawing.Size(256, 38);
            this.貼り付けToolStripMenuItem.Text = "貼り付け";
            // 
            // 行挿入空白ToolStripMenuItem
            // 
            this.行挿入空白ToolStripMenuItem.Name = "行挿入空白ToolStripMenuItem";
            this.行挿入空白ToolStripMenuItem.Size = new System.Drawing.Size(256, 38);
            this.行挿入空白ToolStripMenuItem.Text = "行挿入(空白)";
            // 
            // 行挿入ｺﾋﾟｰToolStripMenuItem
            // 
            this.行挿入ｺﾋﾟｰToolStripMenuItem.Name = "行挿入ｺﾋﾟｰToolStripMenuItem";
            this.行挿入ｺﾋﾟｰToolStripMenuItem.Size = new System.Drawing.Size(256, 38);
            this.行挿入ｺﾋﾟｰToolStripMenuItem.Text = "行挿入(自行ｺﾋﾟｰ)";
            // 
            // クリアToolStripMenuItem
            // 
            this.クリアToolStripMenuItem.Name = "クリアToolStripMenuItem";
            this.クリアToolStripMenuItem.Size = new System.Drawing.Size(256, 38);
            this.クリアToolStripMenuItem.Text = "クリア";
            // 
            // 行削除ToolStripMenuItem
            // 
            this.行削除ToolStripMenuItem.Name = "行削除ToolStripMenuItem";
            this.行削除ToolStripMenuItem.Size = new System.Drawing.Size(256, 38);
            this.行削除ToolStripMenuItem.Text = "行削除";
            // 
            // 行追加ToolStripMenuItem
            // 
            this.行追加ToolStripMenuItem.Name = "行追加ToolStripMenuItem";
            this.行追加ToolStripMenuItem.Size = new System.Drawing.Size(256, 38);
            this.行追加ToolStripMenuItem.Text = "行追加";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(253, 6);
            // 
            // 細目コピーToolStripMenuItem
            // 
            this.細目コピーToolStripMenuItem.Name = "細目コピーToolStripMenuItem";
            this.細目コピーToolStripMenuItem.Size = new System.Drawing.Size(256, 38);
            this.細目コピーToolStripMenuItem.Text = "細目コピー";
            // 
            // 細目クリアToolStripMenuItem
            // 
            this.細目クリアToolStripMenuItem.Name = "細目クリアToolStripMenuItem";
            this.細目クリアToolStripMenuItem.Size = new System.Drawing.Size(256, 38);
            this.細目クリアToolStripMenuItem.Text = "細目クリア";
            // 
            // 建具連番ToolStripMenuItem
            // 
            this.建具連番ToolStripMenuItem.Name = "建具連番ToolStripMenuItem";
            this.建具連番ToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.建具連番ToolStripMenuItem.Size = new System.Drawing.Size(256, 38);
            this.建具連番ToolStripMenuItem.Text = "建具連番";
            // 
            // F010_001_TateguHontaiGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kFnGcMultiRow1);
            resources.ApplyResources(this, "$this");
            this.Name = "F010_001_TateguHontaiGrid";
            ((System.ComponentModel.ISupportInitialize)(this.kFnGcMultiRow1)).EndInit();
            this.tateguHontaiContextMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private KFnGcMultiRow kFnGcMultiRow1;
        private F010_001_TateguHontaiGridTemplate f010_001_TateguHontaiGridTemplate1;
        private System.Windows.Forms.ContextMenuStrip tateguHontaiContextMenu;
        private System.Windows.Forms.ToolStripMenuItem マスター参照ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 切り取りToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem コピーToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 貼り付けToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 行挿入空白ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 行挿入ｺﾋﾟｰToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem クリアToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 行削除ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 行追加ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem 細目コピーToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 細目クリアToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 建具連番ToolStripMenuItem;
    }
}

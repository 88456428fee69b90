namespace K_FN_CLIENT.WindowsForm
{
    partial class G100_001_LandaniaMeisaiDataGrid
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private KFnGcMultiRow kFnGcMultiRow1;
        private G100_001_LandaniaMeisaiDataGridTemplate g100_001_LandaniaMeisaiDataGridTemplate1;
        
        /// <summary>
        /// 使用されているすべてのリソースをクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose ( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose ();
            }
            base.Dispose ( disposing );
        }

        #region コンポーネント デザイナーで生成されたコード
        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent ()
        {
            this.components = new System.ComponentModel.Container ();
            this.kFnGcMultiRow1 = new KFnGcMultiRow ();
            this.g100_001_LandaniaMeisaiDataGridTemplate1 = new G100_001_LandaniaMeisaiDataGridTemplate();
            this.ctxMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.マスター参照ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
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
            this.増減式表示LToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.科目コード表示KToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.カスタム1表示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.カスタム2表示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.場所名称セットBToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.列幅を標準に戻すUToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.仕上リスト追加SToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.kFnGcMultiRow1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.g100_001_LandaniaMeisaiDataGridTemplate1)).BeginInit();
            this.SuspendLayout();
            // 
            // kFnGcMultiRow1
            // 
            this.kFnGcMultiRow1.AllowUserToAddRows = true;
            this.kFnGcMultiRow1.AllowUserToDeleteRows = false;
            this.kFnGcMultiRow1.AlwaysHideSelection = true;
            this.kFnGcMultiRow1.CellClickEditable = false;
            this.kFnGcMultiRow1.CompatibleSettingDisplayValueTruncation = false;
            this.kFnGcMultiRow1.DataSource = null;
            this.kFnGcMultiRow1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kFnGcMultiRow1.EditMode = GrapeCity.Win.MultiRow.EditMode.EditProgrammatically;
            this.kFnGcMultiRow1.FastLayoutMode = GrapeCity.Win.MultiRow.FastLayoutMode.Enabled;
            this.kFnGcMultiRow1.HideSelection = true;
            this.kFnGcMultiRow1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.kFnGcMultiRow1.ItemHeight = 21;
            this.kFnGcMultiRow1.Location = new System.Drawing.Point(0, 0);
            this.kFnGcMultiRow1.Margin = new System.Windows.Forms.Padding(0);
            this.kFnGcMultiRow1.Name = "kFnGcMultiRow1";
            this.kFnGcMultiRow1.Size = new System.Drawing.Size(145, 608);
            this.kFnGcMultiRow1.TabIndex = 0;
            this.kFnGcMultiRow1.Template = this.g100_001_LandaniaMeisaiDataGridTemplate1;
            this.kFnGcMultiRow1.CellMouseUp += new System.EventHandler<GrapeCity.Win.MultiRow.CellMouseEventArgs>(this.kFnGcMultiRow1_CellMouseUp);
            // 
            // ctxMenu
            // 
            this.ctxMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.マスター参照ToolStripMenuItem,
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
            this.増減式表示LToolStripMenuItem,
            this.科目コード表示KToolStripMenuItem,
            this.カスタム1表示ToolStripMenuItem,
            this.カスタム2表示ToolStripMenuItem,
            this.toolStripSeparator3,
            this.場所名称セットBToolStripMenuItem,
            this.列幅を標準に戻すUToolStripMenuItem,
            this.toolStripSeparator4,
            this.toolStripSeparator5,
            this.仕上リスト追加SToolStripMenuItem});
            this.ctxMenu.Name = "contextMenuStrip1";
            this.ctxMenu.Size = new System.Drawing.Size(204, 396);
            this.ctxMenu.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // マスター参照ToolStripMenuItem
            // 
            this.マスター参照ToolStripMenuItem.Name = "マスター参照ToolStripMenuItem";
            this.マスター参照ToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.マスター参照ToolStripMenuItem.Text = "マスター参照(&A)";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(200, 6);
            // 
            // 切り取りXToolStripMenuItem
            // 
            this.切り取りXToolStripMenuItem.Name = "切り取りXToolStripMenuItem";
            this.切り取りXToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.切り取りXToolStripMenuItem.Text = "切り取り(<u>X</u>)";
            // 
            // コピーCToolStripMenuItem
            // 
            this.コピーCToolStripMenuItem.Name = "コピーCToolStripMenuItem";
            this.コピーCToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.コピーCToolStripMenuItem.Text = "コピー(<u>C</u>)";
            // 
            // 貼り付けVToolStripMenuItem
            // 
            this.貼り付けVToolStripMenuItem.Name = "貼り付けVToolStripMenuItem";
            this.貼り付けVToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.貼り付けVToolStripMenuItem.Text = "貼り付け(<u>V</u>)";
            // 
            // 行挿入空白HToolStripMenuItem
            // 
            this.行挿入空白HToolStripMenuItem.Name = "行挿入空白HToolStripMenuItem";
            this.行挿入空白HToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.行挿入空白HToolStripMenuItem.Text = "行挿入空白(<u>H</u>)";
            // 
            // 行挿入コピーIToolStripMenuItem
            // 
            this.行挿入コピーIToolStripMenuItem.Name = "行挿入コピーIToolStripMenuItem";
            this.行挿入コピーIToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.行挿入コピーIToolStripMenuItem.Text = "行挿入コピー(<u>I</u>)";
            // 
            // クリアKToolStripMenuItem
            // 
            this.クリアKToolStripMenuItem.Name = "クリアKToolStripMenuItem";
            this.クリアKToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.クリアKToolStripMenuItem.Text = "クリア(<u>K</u>)";
            // 
            // 行削除DToolStripMenuItem
            // 
            this.行削除DToolStripMenuItem.Name = "行削除DToolStripMenuItem";
            this.行削除DToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.行削除DToolStripMenuItem.Text = "行削除(<u>D</u>)";
            // 
            // 行追加RToolStripMenuItem
            // 
            this.行追加RToolStripMenuItem.Name = "行追加RToolStripMenuItem";
            this.行追加RToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.行追加RToolStripMenuItem.Text = "行追加(<u>R</u>)";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(200, 6);
            // 
            // 名称表示NToolStripMenuItem
            // 
            this.名称表示NToolStripMenuItem.Name = "名称表示NToolStripMenuItem";
            this.名称表示NToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.名称表示NToolStripMenuItem.Text = "名称表示(<u>N</u>)";
            // 
            // コード表示ZToolStripMenuItem
            // 
            this.コード表示ZToolStripMenuItem.Name = "コード表示ZToolStripMenuItem";
            this.コード表示ZToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.コード表示ZToolStripMenuItem.Text = "コード表示(<u>Z</u>)";
            // 
            // 増減式表示LToolStripMenuItem
            // 
            this.増減式表示LToolStripMenuItem.Name = "増減式表示LToolStripMenuItem";
            this.増減式表示LToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.増減式表示LToolStripMenuItem.Text = "増減式表示(<u>L</u>)";
            // 
            // 科目コード表示KToolStripMenuItem
            // 
            this.科目コード表示KToolStripMenuItem.Name = "科目コード表示KToolStripMenuItem";
            this.科目コード表示KToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.科目コード表示KToolStripMenuItem.Text = "科目コード表示(<u>K</u>)";
            // 
            // カスタム1表示ToolStripMenuItem
            // 
            this.カスタム1表示ToolStripMenuItem.Name = "カスタム1表示ToolStripMenuItem";
            this.カスタム1表示ToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.カスタム1表示ToolStripMenuItem.Text = "カスタム1表示";
            // 
            // カスタム2表示ToolStripMenuItem
            // 
            this.カスタム2表示ToolStripMenuItem.Name = "カスタム2表示ToolStripMenuItem";
            this.カスタム2表示ToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.カスタム2表示ToolStripMenuItem.Text = "カスタム2表示";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(200, 6);
            // 
            // 場所名称セットBToolStripMenuItem
            // 
            this.場所名称セットBToolStripMenuItem.Name = "場所名称セットBToolStripMenuItem";
            this.場所名称セットBToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.場所名称セットBToolStripMenuItem.Text = "場所名称セット(<u>B</u>)";
            // 
            // 列幅を標準に戻すUToolStripMenuItem
            // 
            this.列幅を標準に戻すUToolStripMenuItem.Name = "列幅を標準に戻すUToolStripMenuItem";
            this.列幅を標準に戻すUToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.列幅を標準に戻すUToolStripMenuItem.Text = "列幅を標準に戻す(<u>U</u>)";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(200, 6);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(200, 6);
            // 
            // 仕上リスト追加SToolStripMenuItem
            // 
            this.仕上リスト追加SToolStripMenuItem.Name = "仕上リスト追加SToolStripMenuItem";
            this.仕上リスト追加SToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.仕上リスト追加SToolStripMenuItem.Text = "仕上リスト追加(<u>S</u>)";
            // 
            // G100_001_LandaniaMeisaiDataGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.kFnGcMultiRow1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "G100_001_LandaniaMeisaiDataGrid";
            this.Size = new System.Drawing.Size(145, 608);
            ((System.ComponentModel.ISupportInitialize)(this.kFnGcMultiRow1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.g100_001_LandaniaMeisaiDataGridTemplate1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.ContextMenuStrip ctxMenu;
        private System.Windows.Forms.ToolStripMenuItem マスター参照ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 切り取りXToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem コピーCToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 貼り付けVToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 行挿入空白HToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 行挿入コピーIToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem クリアKToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 行削除DToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 行追加RToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem 名称表示NToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem コード表示ZToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 増減式表示LToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 科目コード表示KToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem カスタム1表示ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem カスタム2表示ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem 場所名称セットBToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 列幅を標準に戻すUToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem 仕上リスト追加SToolStripMenuItem;
    }
}

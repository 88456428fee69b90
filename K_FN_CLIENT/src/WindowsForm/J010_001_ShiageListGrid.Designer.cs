namespace K_FN_CLIENT.WindowsForm
{
    partial class J010_001_ShiageListGrid
    {
        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.kFnGcMultiRow1 = new KFnGcMultiRow();
            this.j010_001_ShiageListGridTemplate1 = new J010_001_ShiageListGridTemplate();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.kFnGcMultiRow1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // kFnGcMultiRow1
            // 
            this.kFnGcMultiRow1.AllowUserToAddRows = false;
            this.kFnGcMultiRow1.AllowUserToDeleteRows = false;
            this.kFnGcMultiRow1.AllowUserToShiftSelect = true;
            this.kFnGcMultiRow1.CellClickEditable = false;
            this.kFnGcMultiRow1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kFnGcMultiRow1.Location = new System.Drawing.Point(0, 0);
            this.kFnGcMultiRow1.Name = "kFnGcMultiRow1";
            this.kFnGcMultiRow1.Size = new System.Drawing.Size(600, 300);
            this.kFnGcMultiRow1.TabIndex = 0;
            this.kFnGcMultiRow1.Template = this.j010_001_ShiageListGridTemplate1;
            this.kFnGcMultiRow1.Text = "kFnGcMultiRow1";
            this.kFnGcMultiRow1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.kFnGcMultiRow1_Scroll);
            // なぜかPreviewKeyDownはForm直下のコントロールでしか取得できない
            this.kFnGcMultiRow1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.J010_001_ShiageListGrid_PreviewKeyDown);
            // 
            // J010_001_ShiageListGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kFnGcMultiRow1);
            this.Name = "J010_001_ShiageListGrid";
            this.Size = new System.Drawing.Size(600, 300);
            ((System.ComponentModel.ISupportInitialize)(this.kFnGcMultiRow1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}

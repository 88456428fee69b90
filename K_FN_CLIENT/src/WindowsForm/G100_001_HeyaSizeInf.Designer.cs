namespace K_FN_CLIENT.WindowsForm
{
    partial class G100_001_HeyaSizeInf
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースが破棄される場合 true、破棄されない場合は false です。</param>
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
            this.kFnGcMultiRow1 = new KFnGcMultiRow();
            this.g100_001_HeyaSizeInfTemplate1 = new G100_001_HeyaSizeInfTemplate();
            ((System.ComponentModel.ISupportInitialize)(this.kFnGcMultiRow1)).BeginInit();
            this.SuspendLayout();
            // 
            // kFnGcMultiRow1
            // 
            this.kFnGcMultiRow1.AllowUserToShiftSelect = true;
            this.kFnGcMultiRow1.CellClickEditable = false;
            this.kFnGcMultiRow1.Location = new System.Drawing.Point(0, 0);
            this.kFnGcMultiRow1.Name = "kFnGcMultiRow1";
            this.kFnGcMultiRow1.Size = new System.Drawing.Size(240, 150);
            this.kFnGcMultiRow1.TabIndex = 0;
            this.kFnGcMultiRow1.Template = this.g100_001_HeyaSizeInfTemplate1;
            this.kFnGcMultiRow1.Text = "kFnGcMultiRow1";
            // 
            // G100_001_HeyaSizeInf
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kFnGcMultiRow1);
            this.Name = "G100_001_HeyaSizeInf";
            ((System.ComponentModel.ISupportInitialize)(this.kFnGcMultiRow1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private KFnGcMultiRow kFnGcMultiRow1;
        private G100_001_HeyaSizeInfTemplate g100_001_HeyaSizeInfTemplate1;
    }
}

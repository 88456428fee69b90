namespace K_FN_CLIENT.WindowsForm
{
    public partial class F010_006_KigoSelectGrid 
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.kFnGcMultiRow1 = new KFnGcMultiRow();
            this.f010_006_KigoSelectGridTemplate1 = new F010_006_KigoSelectGridTemplate();
            ((System.ComponentModel.ISupportInitialize)(this.kFnGcMultiRow1)).BeginInit();
            this.SuspendLayout();
            // 
            // kFnGcMultiRow1
            // 
            this.kFnGcMultiRow1.AllowUserToShiftSelect = true;
            this.kFnGcMultiRow1.CellClickEditable = false;
            this.kFnGcMultiRow1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kFnGcMultiRow1.Location = new System.Drawing.Point(0, 0);
            this.kFnGcMultiRow1.Name = "kFnGcMultiRow1";
            this.kFnGcMultiRow1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.kFnGcMultiRow1.ScrollBarStyle = System.Windows.Forms.FlatStyle.Popup;
            this.kFnGcMultiRow1.Size = new System.Drawing.Size(500, 500);
            this.kFnGcMultiRow1.SplitMode = GrapeCity.Win.MultiRow.SplitMode.None;
            this.kFnGcMultiRow1.TabIndex = 0;
            this.kFnGcMultiRow1.TabStop = false;
            this.kFnGcMultiRow1.Template = this.f010_006_KigoSelectGridTemplate1;
            this.kFnGcMultiRow1.Text = "kFnGcMultiRow1";
            this.kFnGcMultiRow1.ZoomFactor = 0.95F;
            // 
            // F010_006_KigoSelectGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kFnGcMultiRow1);
            this.Name = "F010_006_KigoSelectGrid";
            this.Size = new System.Drawing.Size(500, 500);
            ((System.ComponentModel.ISupportInitialize)(this.kFnGcMultiRow1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private KFnGcMultiRow kFnGcMultiRow1;
        private F010_006_KigoSelectGridTemplate f010_006_KigoSelectGridTemplate1;
    }
}

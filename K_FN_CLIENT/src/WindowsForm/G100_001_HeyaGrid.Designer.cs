namespace K_FN_CLIENT.WindowsForm
{
    partial class G100_001_HeyaGrid
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.kFnGcMultiRow1 = new KFnGcMultiRow();
            this.g100_001_HeyaGridTemplate1 = new G100_001_HeyaGridTemplate();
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
            this.kFnGcMultiRow1.Template = this.g100_001_HeyaGridTemplate1;
            this.kFnGcMultiRow1.Text = "kFnGcMultiRow1";
            // 
            // G100_001_HeyaGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kFnGcMultiRow1);
            this.Name = "G100_001_HeyaGrid";
            ((System.ComponentModel.ISupportInitialize)(this.kFnGcMultiRow1)).EndInit();
            this.ResumeLayout(false);
        }

        private KFnGcMultiRow kFnGcMultiRow1;
        private G100_001_HeyaGridTemplate g100_001_HeyaGridTemplate1;
    }
}

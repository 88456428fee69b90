namespace RALRARIX
{
    partial class frmSetting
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
            this.dgSetting = new System.Windows.Forms.DataGridView();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgSetting)).BeginInit();
            this.SuspendLayout();
            this.dgSetting.AllowUserToAddRows = false;
            this.dgSetting.AllowUserToDeleteRows = false;
            this.dgSetting.ColumnCount = 5;
            this.dgSetting.RowHeadersWidth = 90;
            this.dgSetting.Location = new System.Drawing.Point(12, 12);
            this.dgSetting.Name = "dgSetting";
            this.dgSetting.Size = new System.Drawing.Size(560, 200);
            this.btnOK.Location = new System.Drawing.Point(402, 222);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 26);
            this.btnOK.Text = "保存";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(492, 222);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 26);
            this.btnCancel.Text = "キャンセル";
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(585, 260);
            this.Controls.Add(this.dgSetting);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SNAP設定";
            this.Load += new System.EventHandler(this.frmSetting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgSetting)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView dgSetting;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}

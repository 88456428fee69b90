namespace RALRARIX
{
    partial class frmDefineIO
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
            this.rdoSetting0 = new System.Windows.Forms.RadioButton();
            this.rdoSetting1 = new System.Windows.Forms.RadioButton();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.rdoSetting0.Checked = true;
            this.rdoSetting0.Location = new System.Drawing.Point(20, 15);
            this.rdoSetting0.Name = "rdoSetting0";
            this.rdoSetting0.Size = new System.Drawing.Size(260, 24);
            this.rdoSetting1.Location = new System.Drawing.Point(20, 45);
            this.rdoSetting1.Name = "rdoSetting1";
            this.rdoSetting1.Size = new System.Drawing.Size(260, 24);
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(110, 85);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 26);
            this.btnOK.Text = "OK";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(200, 85);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 26);
            this.btnCancel.Text = "キャンセル";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(300, 125);
            this.Controls.Add(this.rdoSetting0);
            this.Controls.Add(this.rdoSetting1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDefineIO";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.frmDefineIO_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.RadioButton rdoSetting0;
        private System.Windows.Forms.RadioButton rdoSetting1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}

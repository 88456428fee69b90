namespace RALRARIX
{
    partial class frmSnapStart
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
            this.lstDefine = new System.Windows.Forms.ListBox();
            this.lblCount = new System.Windows.Forms.Label();
            this.txtVertical = new System.Windows.Forms.TextBox();
            this.lblX = new System.Windows.Forms.Label();
            this.txtHorizon = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            this.lstDefine.Location = new System.Drawing.Point(12, 12);
            this.lstDefine.Name = "lstDefine";
            this.lstDefine.Size = new System.Drawing.Size(300, 160);
            this.lblCount.Location = new System.Drawing.Point(12, 185);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(70, 20);
            this.lblCount.Text = "縦×横";
            this.txtVertical.Location = new System.Drawing.Point(85, 182);
            this.txtVertical.Name = "txtVertical";
            this.txtVertical.Size = new System.Drawing.Size(50, 23);
            this.txtVertical.Text = "1";
            this.lblX.Location = new System.Drawing.Point(140, 185);
            this.lblX.Name = "lblX";
            this.lblX.Size = new System.Drawing.Size(20, 20);
            this.lblX.Text = "×";
            this.txtHorizon.Location = new System.Drawing.Point(160, 182);
            this.txtHorizon.Name = "txtHorizon";
            this.txtHorizon.Size = new System.Drawing.Size(50, 23);
            this.txtHorizon.Text = "1";
            this.btnOK.Location = new System.Drawing.Point(142, 220);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 26);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(232, 220);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 26);
            this.btnCancel.Text = "キャンセル";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(325, 258);
            this.Controls.Add(this.lstDefine);
            this.Controls.Add(this.lblCount);
            this.Controls.Add(this.txtVertical);
            this.Controls.Add(this.lblX);
            this.Controls.Add(this.txtHorizon);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSnapStart";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SNAP";
            this.Load += new System.EventHandler(this.frmSnapStart_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ListBox lstDefine;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.TextBox txtVertical;
        private System.Windows.Forms.Label lblX;
        private System.Windows.Forms.TextBox txtHorizon;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}

namespace RALRARIX
{
    partial class frmPdfRead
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
            this.lblFile = new System.Windows.Forms.Label();
            this.txtFilePath = new System.Windows.Forms.TextBox();
            this.btnRef = new System.Windows.Forms.Button();
            this.lblPageCount = new System.Windows.Forms.Label();
            this.rdoAll = new System.Windows.Forms.RadioButton();
            this.rdoSelect = new System.Windows.Forms.RadioButton();
            this.txtPage = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.CADBuilder = new AxCADBuilderLib.AxCADBuilder();
            ((System.ComponentModel.ISupportInitialize)(this.CADBuilder)).BeginInit();
            this.SuspendLayout();
            this.lblFile.Location = new System.Drawing.Point(12, 15);
            this.lblFile.Name = "lblFile";
            this.lblFile.Size = new System.Drawing.Size(80, 20);
            this.lblFile.Text = "PDFファイル";
            this.txtFilePath.Location = new System.Drawing.Point(95, 12);
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.Size = new System.Drawing.Size(330, 23);
            this.txtFilePath.TextChanged += new System.EventHandler(this.txtFilePath_TextChanged);
            this.btnRef.Location = new System.Drawing.Point(430, 11);
            this.btnRef.Name = "btnRef";
            this.btnRef.Size = new System.Drawing.Size(50, 25);
            this.btnRef.Text = "参照";
            this.btnRef.Click += new System.EventHandler(this.btnRef_Click);
            this.lblPageCount.Location = new System.Drawing.Point(95, 40);
            this.lblPageCount.Name = "lblPageCount";
            this.lblPageCount.Size = new System.Drawing.Size(200, 20);
            this.rdoAll.Checked = true;
            this.rdoAll.Location = new System.Drawing.Point(95, 65);
            this.rdoAll.Name = "rdoAll";
            this.rdoAll.Size = new System.Drawing.Size(80, 24);
            this.rdoAll.Text = "全頁";
            this.rdoSelect.Location = new System.Drawing.Point(95, 92);
            this.rdoSelect.Name = "rdoSelect";
            this.rdoSelect.Size = new System.Drawing.Size(80, 24);
            this.rdoSelect.Text = "頁指定";
            this.rdoSelect.CheckedChanged += new System.EventHandler(this.rdoSelect_CheckedChanged);
            this.txtPage.Enabled = false;
            this.txtPage.Location = new System.Drawing.Point(180, 92);
            this.txtPage.Name = "txtPage";
            this.txtPage.Size = new System.Drawing.Size(150, 23);
            this.CADBuilder.Location = new System.Drawing.Point(12, 125);
            this.CADBuilder.Name = "CADBuilder";
            this.CADBuilder.Size = new System.Drawing.Size(468, 200);
            this.btnOK.Location = new System.Drawing.Point(310, 335);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 26);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(400, 335);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 26);
            this.btnCancel.Text = "キャンセル";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(495, 372);
            this.Controls.Add(this.lblFile);
            this.Controls.Add(this.txtFilePath);
            this.Controls.Add(this.btnRef);
            this.Controls.Add(this.lblPageCount);
            this.Controls.Add(this.rdoAll);
            this.Controls.Add(this.rdoSelect);
            this.Controls.Add(this.txtPage);
            this.Controls.Add(this.CADBuilder);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPdfRead";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PDF読込";
            ((System.ComponentModel.ISupportInitialize)(this.CADBuilder)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblFile;
        private System.Windows.Forms.TextBox txtFilePath;
        private System.Windows.Forms.Button btnRef;
        private System.Windows.Forms.Label lblPageCount;
        private System.Windows.Forms.RadioButton rdoAll;
        private System.Windows.Forms.RadioButton rdoSelect;
        private System.Windows.Forms.TextBox txtPage;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private AxCADBuilderLib.AxCADBuilder CADBuilder;
    }
}

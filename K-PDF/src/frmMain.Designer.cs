namespace RALRARIX
{
    partial class frmMain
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

        #region Windows フォーム デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnOpen = new System.Windows.Forms.ToolStripButton();
            this.btnCopy = new System.Windows.Forms.ToolStripButton();
            this.btnSnapAreaDef = new System.Windows.Forms.ToolStripButton();
            this.btnSnapStart = new System.Windows.Forms.ToolStripButton();
            this.btnSnapSetting = new System.Windows.Forms.ToolStripButton();
            this.btnExport = new System.Windows.Forms.ToolStripButton();
            this.btnImport = new System.Windows.Forms.ToolStripButton();
            this.btnClear = new System.Windows.Forms.ToolStripButton();
            this.btnUndo = new System.Windows.Forms.ToolStripButton();
            this.btnRedo = new System.Windows.Forms.ToolStripButton();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.lblGuid = new System.Windows.Forms.ToolStripStatusLabel();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.dgPage = new System.Windows.Forms.DataGridView();
            this.colImage = new System.Windows.Forms.DataGridViewImageColumn();
            this.colPage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CADBuilder = new AxCADBuilderLib.AxCADBuilder();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CADBuilder)).BeginInit();
            this.SuspendLayout();
            //
            // toolStrip
            //
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnOpen, this.btnCopy, this.btnSnapAreaDef, this.btnSnapStart, this.btnSnapSetting,
            this.btnExport, this.btnImport, this.btnClear, this.btnUndo, this.btnRedo, this.btnClose});
            this.toolStrip.Name = "toolStrip";
            //
            // ツールボタン(Tag：COMMAND_ID)
            //
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Text = "PDF読込";
            this.btnOpen.Tag = COMMAND_ID.CMD_OPEN;
            this.btnOpen.Click += new System.EventHandler(this.toolButton_Click);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Text = "コピー";
            this.btnCopy.Tag = COMMAND_ID.CMD_COPY;
            this.btnCopy.Click += new System.EventHandler(this.toolButton_Click);
            this.btnSnapAreaDef.Name = "btnSnapAreaDef";
            this.btnSnapAreaDef.Text = "範囲定義";
            this.btnSnapAreaDef.Tag = COMMAND_ID.CMD_SNAPAREADEF;
            this.btnSnapAreaDef.Click += new System.EventHandler(this.toolButton_Click);
            this.btnSnapStart.Name = "btnSnapStart";
            this.btnSnapStart.Text = "SNAP";
            this.btnSnapStart.Tag = COMMAND_ID.CMD_SNAPSTART;
            this.btnSnapStart.Click += new System.EventHandler(this.toolButton_Click);
            this.btnSnapSetting.Name = "btnSnapSetting";
            this.btnSnapSetting.Text = "SNAP設定";
            this.btnSnapSetting.Tag = COMMAND_ID.CMD_SNAPSETTING;
            this.btnSnapSetting.Click += new System.EventHandler(this.toolButton_Click);
            this.btnExport.Name = "btnExport";
            this.btnExport.Text = "エクスポート";
            this.btnExport.Tag = COMMAND_ID.CMD_EXPORT;
            this.btnExport.Click += new System.EventHandler(this.toolButton_Click);
            this.btnImport.Name = "btnImport";
            this.btnImport.Text = "インポート";
            this.btnImport.Tag = COMMAND_ID.CMD_IMPORT;
            this.btnImport.Click += new System.EventHandler(this.toolButton_Click);
            this.btnClear.Name = "btnClear";
            this.btnClear.Text = "クリア";
            this.btnClear.Tag = COMMAND_ID.CMD_CLEAR;
            this.btnClear.Click += new System.EventHandler(this.toolButton_Click);
            this.btnUndo.Name = "btnUndo";
            this.btnUndo.Text = "元に戻す";
            this.btnUndo.Tag = COMMAND_ID.CMD_UNDO;
            this.btnUndo.Click += new System.EventHandler(this.toolButton_Click);
            this.btnRedo.Name = "btnRedo";
            this.btnRedo.Text = "やり直し";
            this.btnRedo.Tag = COMMAND_ID.CMD_REDO;
            this.btnRedo.Click += new System.EventHandler(this.toolButton_Click);
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "閉じる";
            this.btnClose.Tag = COMMAND_ID.CMD_CLOSE;
            this.btnClose.Click += new System.EventHandler(this.toolButton_Click);
            //
            // statusStrip
            //
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.lblGuid });
            this.statusStrip.Name = "statusStrip";
            this.lblGuid.Name = "lblGuid";
            //
            // splitContainer
            //
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Panel1.Controls.Add(this.dgPage);
            this.splitContainer.Panel2.Controls.Add(this.CADBuilder);
            this.splitContainer.Size = new System.Drawing.Size(1200, 750);
            this.splitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer.SplitterDistance = 200;
            //
            // dgPage(頁一覧：画像, 頁, 図面ファイル)
            //
            this.dgPage.AllowUserToAddRows = false;
            this.dgPage.AllowUserToDeleteRows = false;
            this.dgPage.ReadOnly = true;
            this.dgPage.RowHeadersVisible = false;
            this.dgPage.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgPage.MultiSelect = false;
            this.dgPage.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgPage.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colImage, this.colPage, this.colPath });
            this.dgPage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgPage.Name = "dgPage";
            this.dgPage.CurrentCellChanged += new System.EventHandler(this.dgPage_CurrentCellChanged);
            this.colImage.HeaderText = "画像";
            this.colImage.Name = "colImage";
            this.colImage.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.colImage.Width = 120;
            this.colPage.HeaderText = "頁";
            this.colPage.Name = "colPage";
            this.colPage.Width = 50;
            this.colPath.HeaderText = "図面";
            this.colPath.Name = "colPath";
            this.colPath.Visible = false;
            //
            // CADBuilder
            //
            this.CADBuilder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CADBuilder.Enabled = true;
            this.CADBuilder.Name = "CADBuilder";
            this.CADBuilder.OnButtonDown += new AxCADBuilderLib._DCADBuilderEvents_OnButtonDownEventHandler(this.CADBuilder_OnButtonDown);
            this.CADBuilder.KeyDownEvent += new AxCADBuilderLib._DCADBuilderEvents_KeyDownEventHandler(this.CADBuilder_KeyDownEvent);
            this.CADBuilder.OnGrabBeforeUpdate += new AxCADBuilderLib._DCADBuilderEvents_OnGrabBeforeUpdateEventHandler(this.CADBuilder_OnGrabBeforeUpdate);
            this.CADBuilder.OnGrabUpdated += new AxCADBuilderLib._DCADBuilderEvents_OnGrabUpdatedEventHandler(this.CADBuilder_OnGrabUpdated);
            this.CADBuilder.OnGrabSelected += new AxCADBuilderLib._DCADBuilderEvents_OnGrabSelectedEventHandler(this.CADBuilder_OnGrabSelected);
            //
            // frmMain
            //
            this.ClientSize = new System.Drawing.Size(1200, 800);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Name = "frmMain";
            this.Text = "K-PDF";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMain_FormClosed);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CADBuilder)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnOpen;
        private System.Windows.Forms.ToolStripButton btnCopy;
        private System.Windows.Forms.ToolStripButton btnSnapAreaDef;
        private System.Windows.Forms.ToolStripButton btnSnapStart;
        private System.Windows.Forms.ToolStripButton btnSnapSetting;
        private System.Windows.Forms.ToolStripButton btnExport;
        private System.Windows.Forms.ToolStripButton btnImport;
        private System.Windows.Forms.ToolStripButton btnClear;
        private System.Windows.Forms.ToolStripButton btnUndo;
        private System.Windows.Forms.ToolStripButton btnRedo;
        private System.Windows.Forms.ToolStripButton btnClose;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel lblGuid;
        private System.Windows.Forms.SplitContainer splitContainer;
        internal System.Windows.Forms.DataGridView dgPage;
        private System.Windows.Forms.DataGridViewImageColumn colImage;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPage;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPath;
        internal AxCADBuilderLib.AxCADBuilder CADBuilder;
    }
}

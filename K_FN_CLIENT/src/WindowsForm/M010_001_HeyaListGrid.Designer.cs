namespace K_FN_CLIENT.WindowsForm
{
    partial class M010_001_HeyaListGrid
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(M010_001_HeyaListGrid));
            this.ctxMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.SelectSuryoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DeSelectSuryoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MoveSuryoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.EditSuryoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MasterReferenceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EditShiageRoomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kFnGcMultiRow1 = new K_FN_CLIENT.WindowsForm.KFnGcMultiRow();
            this.m010_001_HeyaListGridTemplate1 = new K_FN_CLIENT.WindowsForm.M010_001_HeyaListGridTemplate();
            this.ctxMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kFnGcMultiRow1)).BeginInit();
            this.SuspendLayout();
            // 
            // ctxMenu
            // 
            this.ctxMenu.ImeMode = System.Windows.Forms.ImeMode.Off;
            resources.ApplyResources(this.ctxMenu, "ctxMenu");
            this.ctxMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SelectSuryoToolStripMenuItem,
            this.DeSelectSuryoToolStripMenuItem,
            this.MoveSuryoToolStripMenuItem,
            this.toolStripSeparator1,
            this.EditSuryoToolStripMenuItem,
            this.MasterReferenceToolStripMenuItem,
            this.EditShiageRoomToolStripMenuItem});
            this.ctxMenu.Name = "ctxMenu";
            this.ctxMenu.Opening += new System.ComponentModel.CancelEventHandler(this.ctxMenu_Opening);
            // 
            // SelectSuryoToolStripMenuItem
            // 
            this.SelectSuryoToolStripMenuItem.Name = "SelectSuryoToolStripMenuItem";
            resources.ApplyResources(this.SelectSuryoToolStripMenuItem, "SelectSuryoToolStripMenuItem");
            // 
            // DeSelectSuryoToolStripMenuItem
            // 
            this.DeSelectSuryoToolStripMenuItem.Name = "DeSelectSuryoToolStripMenuItem";
            resources.ApplyResources(this.DeSelectSuryoToolStripMenuItem, "DeSelectSuryoToolStripMenuItem");
            // 
            // MoveSuryoToolStripMenuItem
            // 
            this.MoveSuryoToolStripMenuItem.Name = "MoveSuryoToolStripMenuItem";
            resources.ApplyResources(this.MoveSuryoToolStripMenuItem, "MoveSuryoToolStripMenuItem");
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // EditSuryoToolStripMenuItem
            // 
            this.EditSuryoToolStripMenuItem.Name = "EditSuryoToolStripMenuItem";
            resources.ApplyResources(this.EditSuryoToolStripMenuItem, "EditSuryoToolStripMenuItem");
            // 
            // MasterReferenceToolStripMenuItem
            // 
            this.MasterReferenceToolStripMenuItem.Name = "MasterReferenceToolStripMenuItem";
            resources.ApplyResources(this.MasterReferenceToolStripMenuItem, "MasterReferenceToolStripMenuItem");
            // 
            // EditShiageRoomToolStripMenuItem
            // 
            this.EditShiageRoomToolStripMenuItem.Name = "EditShiageRoomToolStripMenuItem";
            resources.ApplyResources(this.EditShiageRoomToolStripMenuItem, "EditShiageRoomToolStripMenuItem");
            // 
            // kFnGcMultiRow1
            // 
            resources.ApplyResources(this.kFnGcMultiRow1, "kFnGcMultiRow1");
            this.kFnGcMultiRow1.DefaultRowHeight = 14;
            this.kFnGcMultiRow1.DefaultScrollMode = GrapeCity.Win.MultiRow.DefaultScrollMode.Row;
            this.kFnGcMultiRow1.EnableCellMirroring = true;
            this.kFnGcMultiRow1.EnterKeyBehavior = GrapeCity.Win.MultiRow.EnterKeyBehavior.MoveToNextCell;
            this.kFnGcMultiRow1.Name = "kFnGcMultiRow1";
            this.kFnGcMultiRow1.ReadOnly = true;
            this.kFnGcMultiRow1.Template = this.m010_001_HeyaListGridTemplate1;
            this.kFnGcMultiRow1.CellValidated += new System.EventHandler<GrapeCity.Win.MultiRow.CellEventArgs>(this.kFnGcMultiRow1_CellValidated);
            this.kFnGcMultiRow1.CellParsing += new System.EventHandler<GrapeCity.Win.MultiRow.CellParsingEventArgs>(this.kFnGcMultiRow1_CellParsing);
            this.kFnGcMultiRow1.SelectionChanged += new System.EventHandler(this.kFnGcMultiRow1_SelectionChanged);
            this.kFnGcMultiRow1.ClipboardOperating += new GrapeCity.Win.MultiRow.ClipboardOperatingEventHandler(this.kFnGcMultiRow1_ClipboardOperating);
            this.kFnGcMultiRow1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.kFnGcMultiRow1_Scroll);
            this.kFnGcMultiRow1.EditingControlShowing += new System.EventHandler<GrapeCity.Win.MultiRow.EditingControlShowingEventArgs>(this.kFnGcMultiRow1_EditingControlShowing);
            this.kFnGcMultiRow1.CellDoubleClick += new System.EventHandler<GrapeCity.Win.MultiRow.CellEventArgs>(this.kFnGcMultiRow1_CellDoubleClick);
            // 
            // M010_001_HeyaListGrid
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kFnGcMultiRow1);
            this.DataBindings.Add(new System.Windows.Forms.Binding("Dock", global::K_FN_CLIENT.Properties.Settings.Default, "M010_001_HeyaListGrid_Dock", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.Name = "M010_001_HeyaListGrid";
            this.ctxMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kFnGcMultiRow1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private KFnGcMultiRow kFnGcMultiRow1;
        private M010_001_HeyaListGridTemplate m010_001_HeyaListGridTemplate1;
        private System.Windows.Forms.ContextMenuStrip ctxMenu;
        private System.Windows.Forms.ToolStripMenuItem SelectSuryoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DeSelectSuryoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MoveSuryoToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem EditSuryoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MasterReferenceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem EditShiageRoomToolStripMenuItem;


    }
}

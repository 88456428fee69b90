namespace K_FN_CLIENT.WindowsForm
{
    partial class N010_001_ShukeiEditGrid
    {
        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。
        /// （メニュー項目の表示文字列とクリック処理は createContextMenu で設定します）
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.kFnGcMultiRow1 = new K_FN_CLIENT.WindowsForm.KFnGcMultiRow();
            this.n010_001_ShukeiEditGridTemplate1 = new K_FN_CLIENT.WindowsForm.N010_001_ShukeiEditGridTemplate();
            this.ctxMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItem_MasterRef = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItem_MoveRow_Select = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_MoveRow_Clear = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_MoveRow_Execute = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_SortBySaimoku = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_AppendKikakuRow = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_DeleteKikakuRow = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItem_CulcExecute = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItem_Display_Default = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Display_Name = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Display_Kamoku = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Display_Number = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Display_Value = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItem_ResetWidth = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItem_Search = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Replace = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItem_KamokuOrderChange = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItem_UndoOnCalc = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItem_Undo = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Redo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Copy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Cut = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Paste = new System.Windows.Forms.ToolStripMenuItem();
            this.ctxMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kFnGcMultiRow1)).BeginInit();
            this.SuspendLayout();
            // 
            // ctxMenu
            // 
            this.ctxMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_MasterRef,
            this.toolStripSeparator1,
            this.ToolStripMenuItem_MoveRow_Select,
            this.ToolStripMenuItem_MoveRow_Clear,
            this.ToolStripMenuItem_MoveRow_Execute,
            this.ToolStripMenuItem_SortBySaimoku,
            this.ToolStripMenuItem_AppendKikakuRow,
            this.ToolStripMenuItem_DeleteKikakuRow,
            this.toolStripSeparator2,
            this.ToolStripMenuItem_CulcExecute,
            this.toolStripSeparator3,
            this.ToolStripMenuItem_Display_Default,
            this.ToolStripMenuItem_Display_Name,
            this.ToolStripMenuItem_Display_Kamoku,
            this.ToolStripMenuItem_Display_Number,
            this.ToolStripMenuItem_Display_Value,
            this.toolStripSeparator4,
            this.ToolStripMenuItem_ResetWidth,
            this.toolStripSeparator5,
            this.ToolStripMenuItem_Search,
            this.ToolStripMenuItem_Replace,
            this.toolStripSeparator6,
            this.ToolStripMenuItem_KamokuOrderChange,
            this.toolStripSeparator7,
            this.ToolStripMenuItem_UndoOnCalc,
            this.toolStripSeparator8,
            this.ToolStripMenuItem_Undo,
            this.ToolStripMenuItem_Redo,
            this.toolStripMenuItem_Copy,
            this.toolStripMenuItem_Cut,
            this.toolStripMenuItem_Paste});
            this.ctxMenu.Name = "ctxMenu";
            this.ToolStripMenuItem_MasterRef.Name = "ToolStripMenuItem_MasterRef";
            this.ToolStripMenuItem_MoveRow_Select.Name = "ToolStripMenuItem_MoveRow_Select";
            this.ToolStripMenuItem_MoveRow_Clear.Name = "ToolStripMenuItem_MoveRow_Clear";
            this.ToolStripMenuItem_MoveRow_Execute.Name = "ToolStripMenuItem_MoveRow_Execute";
            this.ToolStripMenuItem_SortBySaimoku.Name = "ToolStripMenuItem_SortBySaimoku";
            this.ToolStripMenuItem_AppendKikakuRow.Name = "ToolStripMenuItem_AppendKikakuRow";
            this.ToolStripMenuItem_DeleteKikakuRow.Name = "ToolStripMenuItem_DeleteKikakuRow";
            this.ToolStripMenuItem_CulcExecute.Name = "ToolStripMenuItem_CulcExecute";
            this.ToolStripMenuItem_Display_Default.Name = "ToolStripMenuItem_Display_Default";
            this.ToolStripMenuItem_Display_Name.Name = "ToolStripMenuItem_Display_Name";
            this.ToolStripMenuItem_Display_Kamoku.Name = "ToolStripMenuItem_Display_Kamoku";
            this.ToolStripMenuItem_Display_Number.Name = "ToolStripMenuItem_Display_Number";
            this.ToolStripMenuItem_Display_Value.Name = "ToolStripMenuItem_Display_Value";
            this.ToolStripMenuItem_ResetWidth.Name = "ToolStripMenuItem_ResetWidth";
            this.ToolStripMenuItem_Search.Name = "ToolStripMenuItem_Search";
            this.ToolStripMenuItem_Replace.Name = "ToolStripMenuItem_Replace";
            this.ToolStripMenuItem_KamokuOrderChange.Name = "ToolStripMenuItem_KamokuOrderChange";
            this.ToolStripMenuItem_UndoOnCalc.Name = "ToolStripMenuItem_UndoOnCalc";
            this.ToolStripMenuItem_Undo.Name = "ToolStripMenuItem_Undo";
            this.ToolStripMenuItem_Redo.Name = "ToolStripMenuItem_Redo";
            this.toolStripMenuItem_Copy.Name = "toolStripMenuItem_Copy";
            this.toolStripMenuItem_Cut.Name = "toolStripMenuItem_Cut";
            this.toolStripMenuItem_Paste.Name = "toolStripMenuItem_Paste";
            // 
            // kFnGcMultiRow1
            // 
            this.kFnGcMultiRow1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kFnGcMultiRow1.Name = "kFnGcMultiRow1";
            this.kFnGcMultiRow1.Template = this.n010_001_ShukeiEditGridTemplate1;
            // 
            // N010_001_ShukeiEditGrid
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.kFnGcMultiRow1);
            this.Name = "N010_001_ShukeiEditGrid";
            this.ctxMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kFnGcMultiRow1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}

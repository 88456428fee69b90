namespace K_FN_CAD_CLIENT
{
    partial class frmDrawFileList
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button InsertFile;
        private System.Windows.Forms.Button CreateFile;
        private System.Windows.Forms.Panel HeaderPanel;
        private System.Windows.Forms.Button CopyFiles;
        private System.Windows.Forms.Button DeleteFile;
        private System.Windows.Forms.CheckBox ClipBoard;
        private System.Windows.Forms.Button EditFile;
        private System.Windows.Forms.Button Down;
        private System.Windows.Forms.Button Up;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridView FileList;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Edit;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private System.Windows.Forms.DataGridViewTextBoxColumn ArrayIndex;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button ifcOutput;
        private System.Windows.Forms.Button roomNoBatchEdit;
        private System.Windows.Forms.Button Exit;
        private System.Windows.Forms.Button stateUpdate;
        private System.Windows.Forms.Button FileOpen;
        private AxCADBuilderLib.AxCADBuilder CADBuilder;
        private System.Windows.Forms.HScrollBar hScrollBar;
        private System.Windows.Forms.VScrollBar vScrollBar;
    }
}

namespace K_FN_CLIENT.WindowsForm
{
    partial class H100_001_HeyaGrid
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private K_FN_CLIENT.KFnExtendControls.KFnGcMultiRow kFnGcMultiRow1;
        private H100_001_HeyaGridTemplate h100_001_HeyaGridTemplate1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 切り取りXToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 貼り付けVToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 行挿入空白HToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 行挿入コピーIToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem クリアKToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 行削除DToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 行追加RToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem 細目コピーEToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem マスタ参照AToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem コピーCToolStropMenuItem;
    }
}

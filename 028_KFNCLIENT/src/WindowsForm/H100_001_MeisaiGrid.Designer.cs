namespace K_FN_CLIENT.WindowsForm
{
    partial class H100_001_MeisaiGrid
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private KFnGcMultiRow kFnGcMultiRow1;
        private H100_001_MeisaiGridTemplate h100_001_MeisaiGridTemplate1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem マスター参照AToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem 切り取りXToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem コピーCToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 貼り付けVToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 行挿入空白HToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem クリアKToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 行削除DToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 行追加RToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem 名称表示NToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem コード表示ZToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem カスタム1表示ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem カスタム2表示ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem 場所名称セットBToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem 細目クリアLToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 行挿入コピーIToolStripMenuItem;
    }
}

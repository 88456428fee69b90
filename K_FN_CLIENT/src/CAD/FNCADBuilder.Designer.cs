namespace K_FN_CLIENT.CAD
{
    partial class FNCADBuilder
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FNCADBuilder));
            this.axCADBuilder1 = new AxCADBuilderLib.AxCADBuilder();
            ((System.ComponentModel.ISupportInitialize)(this.axCADBuilder1)).BeginInit();
            this.SuspendLayout();
            // 
            // axCADBuilder1
            // 
            this.axCADBuilder1.Enabled = true;
            this.axCADBuilder1.Location = new System.Drawing.Point(0, 0);
            this.axCADBuilder1.Name = "axCADBuilder1";
            this.axCADBuilder1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axCADBuilder1.OcxState")));
            this.axCADBuilder1.Size = new System.Drawing.Size(500, 284);
            this.axCADBuilder1.TabIndex = 0;
            this.axCADBuilder1.OnButtonDown += new AxCADBuilderLib._DCADBuilderEvents_OnButtonDownEventHandler(this.axCADBuilder1_OnButtonDown);
            this.axCADBuilder1.KeyDownEvent += new AxCADBuilderLib._DCADBuilderEvents_KeyDownEventHandler(this.axCADBuilder1_KeyDownEvent);
            this.axCADBuilder1.OnMouseMove += new AxCADBuilderLib._DCADBuilderEvents_OnMouseMoveEventHandler(this.axCADBuilder1_OnMouseMove);
            this.axCADBuilder1.OnButtonUp += new AxCADBuilderLib._DCADBuilderEvents_OnButtonUpEventHandler(this.axCADBuilder1_OnButtonUp);
            this.axCADBuilder1.OnMouseWheel += new AxCADBuilderLib._DCADBuilderEvents_OnMouseWheelEventHandler(this.axCADBuilder1_OnMouseWheel);
            // 
            // FNCADBuilder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.axCADBuilder1);
            this.Name = "FNCADBuilder";
            this.Size = new System.Drawing.Size(502, 284);
            ((System.ComponentModel.ISupportInitialize)(this.axCADBuilder1)).EndInit();
            this.ResumeLayout(false);

        }

        public AxCADBuilderLib.AxCADBuilder axCADBuilder1;
    }
}

namespace K_FN_CAD_CLIENT
{
    partial class frmDrawWindow
    {
        private System.ComponentModel.IContainer components = null;

        private AxCADBuilderLib.AxCADBuilder axCADBuilder1;
        private AxCADBuilderLib.AxCADBuilder axCADBuilder2;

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
            this.axCADBuilder1 = new AxCADBuilderLib.AxCADBuilder();
            this.axCADBuilder2 = new AxCADBuilderLib.AxCADBuilder();
            ((System.ComponentModel.ISupportInitialize)(this.axCADBuilder1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axCADBuilder2)).BeginInit();
            this.SuspendLayout();
            //
            // axCADBuilder1 (平面図)
            //
            this.axCADBuilder1.Dock = System.Windows.Forms.DockStyle.Left;
            this.axCADBuilder1.Name = "axCADBuilder1";
            this.axCADBuilder1.Tag = "1";
            this.axCADBuilder1.OnButtonDown += new AxCADBuilderLib._DCADBuilderEvents_OnButtonDownEventHandler(this.DrawCtrl_OnButtonDown);
            this.axCADBuilder1.OnButtonUp += new AxCADBuilderLib._DCADBuilderEvents_OnButtonUpEventHandler(this.DrawCtrl_OnButtonUp);
            this.axCADBuilder1.OnMouseMove += new AxCADBuilderLib._DCADBuilderEvents_OnMouseMoveEventHandler(this.DrawCtrl_OnMouseMove);
            this.axCADBuilder1.KeyPressEvent += new AxCADBuilderLib._DCADBuilderEvents_KeyPressEventHandler(this.DrawCtrl_KeyPressEvent);
            this.axCADBuilder1.KeyDownEvent += new AxCADBuilderLib._DCADBuilderEvents_KeyDownEventHandler(this.DrawCtrl_KeyDownEvent);
            //
            // axCADBuilder2 (立面図)
            //
            this.axCADBuilder2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axCADBuilder2.Name = "axCADBuilder2";
            this.axCADBuilder2.Tag = "2";
            this.axCADBuilder2.Visible = false;
            this.axCADBuilder2.OnButtonDown += new AxCADBuilderLib._DCADBuilderEvents_OnButtonDownEventHandler(this.DrawCtrl_OnButtonDown);
            this.axCADBuilder2.OnButtonUp += new AxCADBuilderLib._DCADBuilderEvents_OnButtonUpEventHandler(this.DrawCtrl_OnButtonUp);
            this.axCADBuilder2.OnMouseMove += new AxCADBuilderLib._DCADBuilderEvents_OnMouseMoveEventHandler(this.DrawCtrl_OnMouseMove);
            this.axCADBuilder2.KeyPressEvent += new AxCADBuilderLib._DCADBuilderEvents_KeyPressEventHandler(this.DrawCtrl_KeyPressEvent);
            this.axCADBuilder2.KeyDownEvent += new AxCADBuilderLib._DCADBuilderEvents_KeyDownEventHandler(this.DrawCtrl_KeyDownEvent);
            //
            // frmDrawWindow
            //
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.axCADBuilder2);
            this.Controls.Add(this.axCADBuilder1);
            this.Name = "frmDrawWindow";
            this.Activated += new System.EventHandler(this.frmDrawWindow_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmDrawWindow_FormClosed);
            this.Resize += new System.EventHandler(this.frmDrawWindow_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.axCADBuilder1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axCADBuilder2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

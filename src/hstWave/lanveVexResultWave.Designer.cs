namespace ZenroRia.hstWave
{
    partial class lanveVexResultWave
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(lanveVexResultWave));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmSoilLayer = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmShow12 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmShow13 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmShowVp = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmSmooth = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmSoilLayer,
            this.toolStripMenuItem1,
            this.tsmShow12,
            this.tsmShow13,
            this.tsmShowVp,
            this.tsmSmooth});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Opened += new System.EventHandler(this.contextMenuStrip1_Opened);
            // 
            // tsmSoilLayer
            // 
            resources.ApplyResources(this.tsmSoilLayer, "tsmSoilLayer");
            this.tsmSoilLayer.Name = "tsmSoilLayer";
            this.tsmSoilLayer.Click += new System.EventHandler(this.tsmSoilLayer_Click);
            // 
            // toolStripMenuItem1
            // 
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            // 
            // tsmShow12
            // 
            resources.ApplyResources(this.tsmShow12, "tsmShow12");
            this.tsmShow12.Name = "tsmShow12";
            this.tsmShow12.Click += new System.EventHandler(this.tsmShow12_Click);
            // 
            // tsmShow13
            // 
            resources.ApplyResources(this.tsmShow13, "tsmShow13");
            this.tsmShow13.Name = "tsmShow13";
            this.tsmShow13.Click += new System.EventHandler(this.tsmShow13_Click);
            // 
            // tsmShowVp
            // 
            resources.ApplyResources(this.tsmShowVp, "tsmShowVp");
            this.tsmShowVp.Name = "tsmShowVp";
            this.tsmShowVp.Click += new System.EventHandler(this.tsmShowVp_Click);
            // 
            // tsmSmooth
            // 
            resources.ApplyResources(this.tsmSmooth, "tsmSmooth");
            this.tsmSmooth.Name = "tsmSmooth";
            this.tsmSmooth.Click += new System.EventHandler(this.tsmSmooth_Click);
            // 
            // lanveVexResultWave
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.DoubleBuffered = true;
            this.Name = "lanveVexResultWave";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.lanveVexResultWave_Paint);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lanveVexResultWave_MouseClick);
            this.MouseLeave += new System.EventHandler(this.lanveVexResultWave_MouseLeave);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lanveVexResultWave_MouseMove);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmSoilLayer;
        private System.Windows.Forms.ToolStripMenuItem tsmShow12;
        private System.Windows.Forms.ToolStripMenuItem tsmShow13;
        private System.Windows.Forms.ToolStripMenuItem tsmShowVp;
        private System.Windows.Forms.ToolStripMenuItem tsmSmooth;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
    }
}

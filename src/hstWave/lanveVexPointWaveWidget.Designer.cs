namespace ZenroRia.hstWave
{
    partial class lanveVexPointWaveWidget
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(lanveVexPointWaveWidget));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmAmpEnlarge = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmAmpCut = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmLiminalRaise = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmLiminalLower = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmShowStyle = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmAmpEnlarge,
            this.tsmAmpCut,
            this.toolStripSeparator1,
            this.tsmLiminalRaise,
            this.tsmLiminalLower,
            this.toolStripSeparator2,
            this.tsmShowStyle});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Opened += new System.EventHandler(this.contextMenuStrip1_Opened);
            // 
            // tsmAmpEnlarge
            // 
            resources.ApplyResources(this.tsmAmpEnlarge, "tsmAmpEnlarge");
            this.tsmAmpEnlarge.Name = "tsmAmpEnlarge";
            this.tsmAmpEnlarge.Click += new System.EventHandler(this.tsmAmpEnlarge_Click);
            // 
            // tsmAmpCut
            // 
            resources.ApplyResources(this.tsmAmpCut, "tsmAmpCut");
            this.tsmAmpCut.Name = "tsmAmpCut";
            this.tsmAmpCut.Click += new System.EventHandler(this.tsmAmpCut_Click);
            // 
            // toolStripSeparator1
            // 
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // tsmLiminalRaise
            // 
            resources.ApplyResources(this.tsmLiminalRaise, "tsmLiminalRaise");
            this.tsmLiminalRaise.Name = "tsmLiminalRaise";
            this.tsmLiminalRaise.Click += new System.EventHandler(this.tsmLiminalRaise_Click);
            // 
            // tsmLiminalLower
            // 
            resources.ApplyResources(this.tsmLiminalLower, "tsmLiminalLower");
            this.tsmLiminalLower.Name = "tsmLiminalLower";
            this.tsmLiminalLower.Click += new System.EventHandler(this.tsmLiminalLower_Click);
            // 
            // toolStripSeparator2
            // 
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // tsmShowStyle
            // 
            resources.ApplyResources(this.tsmShowStyle, "tsmShowStyle");
            this.tsmShowStyle.Name = "tsmShowStyle";
            this.tsmShowStyle.Click += new System.EventHandler(this.tsmShowStyle_Click);
            // 
            // lanveVexPointWaveWidget
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.DoubleBuffered = true;
            this.Name = "lanveVexPointWaveWidget";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.lanveVexPointWaveWidget_Paint);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lanveVexPointWaveWidget_MouseClick);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmAmpEnlarge;
        private System.Windows.Forms.ToolStripMenuItem tsmAmpCut;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem tsmLiminalRaise;
        private System.Windows.Forms.ToolStripMenuItem tsmLiminalLower;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem tsmShowStyle;
    }
}

namespace ZenroRia.hstWave
{
    partial class ylHstOutputView
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ylHstOutputView));
            this.vbScroll = new System.Windows.Forms.VScrollBar();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmAddSoilLayer = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEditSoilLayer = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDelSoilLayer = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // vbScroll
            // 
            resources.ApplyResources(this.vbScroll, "vbScroll");
            this.vbScroll.Name = "vbScroll";
            this.vbScroll.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vbScroll_Scroll);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmAddSoilLayer,
            this.tsmEditSoilLayer,
            this.tsmDelSoilLayer});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            this.contextMenuStrip1.Opened += new System.EventHandler(this.contextMenuStrip1_Opened);
            // 
            // tsmAddSoilLayer
            // 
            this.tsmAddSoilLayer.Name = "tsmAddSoilLayer";
            resources.ApplyResources(this.tsmAddSoilLayer, "tsmAddSoilLayer");
            this.tsmAddSoilLayer.Click += new System.EventHandler(this.tsmAddSoilLayer_Click);
            // 
            // tsmEditSoilLayer
            // 
            this.tsmEditSoilLayer.Name = "tsmEditSoilLayer";
            resources.ApplyResources(this.tsmEditSoilLayer, "tsmEditSoilLayer");
            this.tsmEditSoilLayer.Click += new System.EventHandler(this.tsmEditSoilLayer_Click);
            // 
            // tsmDelSoilLayer
            // 
            this.tsmDelSoilLayer.Name = "tsmDelSoilLayer";
            resources.ApplyResources(this.tsmDelSoilLayer, "tsmDelSoilLayer");
            this.tsmDelSoilLayer.Click += new System.EventHandler(this.tsmDelSoilLayer_Click);
            // 
            // ylHstOutputView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.vbScroll);
            this.DoubleBuffered = true;
            this.Name = "ylHstOutputView";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.ylHstOutputView_Paint);
            this.DoubleClick += new System.EventHandler(this.ylHstOutputView_DoubleClick);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ylHstOutputView_MouseClick);
            this.MouseLeave += new System.EventHandler(this.ylHstOutputView_MouseLeave);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.ylHstOutputView_MouseMove);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.VScrollBar vbScroll;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmAddSoilLayer;
        private System.Windows.Forms.ToolStripMenuItem tsmEditSoilLayer;
        private System.Windows.Forms.ToolStripMenuItem tsmDelSoilLayer;

    }
}

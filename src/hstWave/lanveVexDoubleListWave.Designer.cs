namespace ZenroRia.hstWave
{
    partial class lanveVexDoubleListWave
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(lanveVexDoubleListWave));
            this.vbMove = new System.Windows.Forms.VScrollBar();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmUndo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmRedo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmInsert = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDel = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmClear = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmWaveSpacewidden = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmWaveSpaceNarrow = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmAmpEnlarge = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmAmpCut = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmReJudge = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmMergeShow = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTableView = new System.Windows.Forms.ToolStripMenuItem();
            this.lanveVexListWave = new lanveVexListWave();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // vbMove
            // 
            resources.ApplyResources(this.vbMove, "vbMove");
            this.vbMove.Name = "vbMove";
            this.vbMove.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vbMove_Scroll);
            // 
            // contextMenuStrip1
            // 
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmUndo,
            this.tsmRedo,
            this.tsmCopy,
            this.tsmPaste,
            this.tsmInsert,
            this.tsmDel,
            this.tsmClear,
            this.toolStripMenuItem1,
            this.tsmWaveSpacewidden,
            this.tsmWaveSpaceNarrow,
            this.tsmAmpEnlarge,
            this.tsmAmpCut,
            this.toolStripSeparator1,
            this.tsmReJudge,
            this.tsmMergeShow,
            this.tsmTableView});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Opened += new System.EventHandler(this.contextMenuStrip1_Opened);
            // 
            // tsmUndo
            // 
            resources.ApplyResources(this.tsmUndo, "tsmUndo");
            this.tsmUndo.Name = "tsmUndo";
            this.tsmUndo.Click += new System.EventHandler(this.tsmUndo_Click);
            // 
            // tsmRedo
            // 
            resources.ApplyResources(this.tsmRedo, "tsmRedo");
            this.tsmRedo.Name = "tsmRedo";
            this.tsmRedo.Click += new System.EventHandler(this.tsmRedo_Click);
            // 
            // tsmCopy
            // 
            resources.ApplyResources(this.tsmCopy, "tsmCopy");
            this.tsmCopy.Name = "tsmCopy";
            this.tsmCopy.Click += new System.EventHandler(this.tsmCopy_Click);
            // 
            // tsmPaste
            // 
            resources.ApplyResources(this.tsmPaste, "tsmPaste");
            this.tsmPaste.Name = "tsmPaste";
            this.tsmPaste.Click += new System.EventHandler(this.tsmPaste_Click);
            // 
            // tsmInsert
            // 
            resources.ApplyResources(this.tsmInsert, "tsmInsert");
            this.tsmInsert.Name = "tsmInsert";
            this.tsmInsert.Click += new System.EventHandler(this.tsmInsert_Click);
            // 
            // tsmDel
            // 
            resources.ApplyResources(this.tsmDel, "tsmDel");
            this.tsmDel.Name = "tsmDel";
            this.tsmDel.Click += new System.EventHandler(this.tsmDel_Click);
            // 
            // tsmClear
            // 
            resources.ApplyResources(this.tsmClear, "tsmClear");
            this.tsmClear.Name = "tsmClear";
            this.tsmClear.Click += new System.EventHandler(this.tsmClear_Click);
            // 
            // toolStripMenuItem1
            // 
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            // 
            // tsmWaveSpacewidden
            // 
            resources.ApplyResources(this.tsmWaveSpacewidden, "tsmWaveSpacewidden");
            this.tsmWaveSpacewidden.Name = "tsmWaveSpacewidden";
            this.tsmWaveSpacewidden.Click += new System.EventHandler(this.tsmWaveSpacewidden_Click);
            // 
            // tsmWaveSpaceNarrow
            // 
            resources.ApplyResources(this.tsmWaveSpaceNarrow, "tsmWaveSpaceNarrow");
            this.tsmWaveSpaceNarrow.Name = "tsmWaveSpaceNarrow";
            this.tsmWaveSpaceNarrow.Click += new System.EventHandler(this.tsmWaveSpaceNarrow_Click);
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
            // tsmReJudge
            // 
            resources.ApplyResources(this.tsmReJudge, "tsmReJudge");
            this.tsmReJudge.Name = "tsmReJudge";
            this.tsmReJudge.Click += new System.EventHandler(this.tsmReJudge_Click);
            // 
            // tsmMergeShow
            // 
            resources.ApplyResources(this.tsmMergeShow, "tsmMergeShow");
            this.tsmMergeShow.Name = "tsmMergeShow";
            this.tsmMergeShow.Click += new System.EventHandler(this.tsmMergeShow_Click);
            // 
            // tsmTableView
            // 
            resources.ApplyResources(this.tsmTableView, "tsmTableView");
            this.tsmTableView.Name = "tsmTableView";
            this.tsmTableView.Click += new System.EventHandler(this.tsmTableView_Click);
            // 
            // lanveVexListWave
            // 
            resources.ApplyResources(this.lanveVexListWave, "lanveVexListWave");
            this.lanveVexListWave.BackColor = System.Drawing.Color.White;
            this.lanveVexListWave.ContextMenuStrip = this.contextMenuStrip1;
            this.lanveVexListWave.Name = "lanveVexListWave";
            // 
            // lanveVexDoubleListWave
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lanveVexListWave);
            this.Controls.Add(this.vbMove);
            this.Name = "lanveVexDoubleListWave";
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.VScrollBar vbMove;
        private lanveVexListWave lanveVexListWave;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmCopy;
        private System.Windows.Forms.ToolStripMenuItem tsmPaste;
        private System.Windows.Forms.ToolStripMenuItem tsmInsert;
        private System.Windows.Forms.ToolStripMenuItem tsmDel;
        private System.Windows.Forms.ToolStripMenuItem tsmUndo;
        private System.Windows.Forms.ToolStripMenuItem tsmRedo;
        private System.Windows.Forms.ToolStripMenuItem tsmReJudge;
        private System.Windows.Forms.ToolStripMenuItem tsmWaveSpacewidden;
        private System.Windows.Forms.ToolStripMenuItem tsmWaveSpaceNarrow;
        private System.Windows.Forms.ToolStripMenuItem tsmAmpEnlarge;
        private System.Windows.Forms.ToolStripMenuItem tsmAmpCut;
        private System.Windows.Forms.ToolStripMenuItem tsmTableView;
        private System.Windows.Forms.ToolStripMenuItem tsmClear;
        private System.Windows.Forms.ToolStripMenuItem tsmMergeShow;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    }
}

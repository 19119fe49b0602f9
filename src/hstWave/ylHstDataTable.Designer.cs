namespace ZenroRia.hstWave
{
    partial class ylHstDataTable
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ylHstDataTable));
            this.tbDataTable = new System.Windows.Forms.DataGridView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmUndo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmRedo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmInsert = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDel = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmClear = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmListView = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.tbDataTable)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbDataTable
            // 
            resources.ApplyResources(this.tbDataTable, "tbDataTable");
            this.tbDataTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tbDataTable.ContextMenuStrip = this.contextMenuStrip1;
            this.tbDataTable.Name = "tbDataTable";
            this.tbDataTable.RowTemplate.Height = 23;
            this.tbDataTable.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.tbDataTable_CellEndEdit);
            this.tbDataTable.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.tbDataTable_CellMouseUP);
            this.tbDataTable.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.tbDataTable_DataError);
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
            this.tsmListView});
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
            // tsmListView
            // 
            resources.ApplyResources(this.tsmListView, "tsmListView");
            this.tsmListView.Name = "tsmListView";
            this.tsmListView.Click += new System.EventHandler(this.tsmListView_Click);
            // 
            // ylHstDataTable
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tbDataTable);
            this.Name = "ylHstDataTable";
            ((System.ComponentModel.ISupportInitialize)(this.tbDataTable)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView tbDataTable;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmUndo;
        private System.Windows.Forms.ToolStripMenuItem tsmRedo;
        private System.Windows.Forms.ToolStripMenuItem tsmCopy;
        private System.Windows.Forms.ToolStripMenuItem tsmPaste;
        private System.Windows.Forms.ToolStripMenuItem tsmInsert;
        private System.Windows.Forms.ToolStripMenuItem tsmDel;
        private System.Windows.Forms.ToolStripMenuItem tsmClear;
        private System.Windows.Forms.ToolStripMenuItem tsmListView;
    }
}

namespace ZenroRia.hstForm
{
    partial class LanveVexFrmHstResultSoilEdit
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LanveVexFrmHstResultSoilEdit));
            this.lbSoilList = new System.Windows.Forms.ListBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.txtStartDepth = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txtEndDepth = new System.Windows.Forms.TextBox();
            this.btnAddSoil = new System.Windows.Forms.Button();
            this.btnDelSoil = new System.Windows.Forms.Button();
            this.txtWaveExplain = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtSSpeed = new System.Windows.Forms.TextBox();
            this.txtRockSpeed = new System.Windows.Forms.TextBox();
            this.txtCapacity = new System.Windows.Forms.TextBox();
            this.txtPoissonRatio = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbSoilList
            // 
            resources.ApplyResources(this.lbSoilList, "lbSoilList");
            this.lbSoilList.FormattingEnabled = true;
            this.lbSoilList.Name = "lbSoilList";
            this.lbSoilList.SelectedIndexChanged += new System.EventHandler(this.lbSoilList_SelectedIndexChanged);
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // txtStartDepth
            // 
            resources.ApplyResources(this.txtStartDepth, "txtStartDepth");
            this.txtStartDepth.Name = "txtStartDepth";
            this.txtStartDepth.ReadOnly = true;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // txtEndDepth
            // 
            resources.ApplyResources(this.txtEndDepth, "txtEndDepth");
            this.txtEndDepth.Name = "txtEndDepth";
            this.txtEndDepth.Validating += new System.ComponentModel.CancelEventHandler(this.txtEndDepth_Validating);
            // 
            // btnAddSoil
            // 
            resources.ApplyResources(this.btnAddSoil, "btnAddSoil");
            this.btnAddSoil.Name = "btnAddSoil";
            this.btnAddSoil.UseVisualStyleBackColor = true;
            this.btnAddSoil.Click += new System.EventHandler(this.btnAddSoil_Click);
            // 
            // btnDelSoil
            // 
            resources.ApplyResources(this.btnDelSoil, "btnDelSoil");
            this.btnDelSoil.Name = "btnDelSoil";
            this.btnDelSoil.UseVisualStyleBackColor = true;
            this.btnDelSoil.Click += new System.EventHandler(this.btnDelSoil_Click);
            // 
            // txtWaveExplain
            // 
            resources.ApplyResources(this.txtWaveExplain, "txtWaveExplain");
            this.txtWaveExplain.Name = "txtWaveExplain";
            this.txtWaveExplain.Validating += new System.ComponentModel.CancelEventHandler(this.txtWaveExplain_Validating);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // txtSSpeed
            // 
            resources.ApplyResources(this.txtSSpeed, "txtSSpeed");
            this.txtSSpeed.Name = "txtSSpeed";
            this.txtSSpeed.Validating += new System.ComponentModel.CancelEventHandler(this.txtSSpeed_Validating);
            // 
            // txtRockSpeed
            // 
            resources.ApplyResources(this.txtRockSpeed, "txtRockSpeed");
            this.txtRockSpeed.Name = "txtRockSpeed";
            this.txtRockSpeed.Validating += new System.ComponentModel.CancelEventHandler(this.txtRockSpeed_Validating);
            // 
            // txtCapacity
            // 
            resources.ApplyResources(this.txtCapacity, "txtCapacity");
            this.txtCapacity.Name = "txtCapacity";
            this.txtCapacity.Validating += new System.ComponentModel.CancelEventHandler(this.txtCapacity_Validating);
            // 
            // txtPoissonRatio
            // 
            resources.ApplyResources(this.txtPoissonRatio, "txtPoissonRatio");
            this.txtPoissonRatio.Name = "txtPoissonRatio";
            this.txtPoissonRatio.Validating += new System.ComponentModel.CancelEventHandler(this.txtPoissonRatio_Validating);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // LanveVexFrmHstResultSoilEdit
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnOK;
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtPoissonRatio);
            this.Controls.Add(this.txtCapacity);
            this.Controls.Add(this.txtRockSpeed);
            this.Controls.Add(this.txtSSpeed);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtWaveExplain);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtEndDepth);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtStartDepth);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnDelSoil);
            this.Controls.Add(this.btnAddSoil);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lbSoilList);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LanveVexFrmHstResultSoilEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.ListBox lbSoilList;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.TextBox txtStartDepth;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtEndDepth;
        private System.Windows.Forms.Button btnAddSoil;
        private System.Windows.Forms.Button btnDelSoil;
        private System.Windows.Forms.TextBox txtWaveExplain;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtSSpeed;
        private System.Windows.Forms.TextBox txtRockSpeed;
        private System.Windows.Forms.TextBox txtCapacity;
        private System.Windows.Forms.TextBox txtPoissonRatio;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
    }
}

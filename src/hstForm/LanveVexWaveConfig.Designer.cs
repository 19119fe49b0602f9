namespace ZenroRia.hstForm
{
    partial class LanveVexWaveConfig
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtListValAmp = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtListSpacing = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cbListStyle = new System.Windows.Forms.ComboBox();
            this.cbDelayNormalized = new System.Windows.Forms.CheckBox();
            this.cbGapNormalized = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtCH12ValAmp = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtCH13ValAmp = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cbPointStyle = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtJudgeLiminalVal = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtVStart = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtVEnd = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnApply = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbGapNormalized);
            this.groupBox1.Controls.Add(this.cbDelayNormalized);
            this.groupBox1.Controls.Add(this.cbListStyle);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtListSpacing);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtListValAmp);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(280, 175);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "波列";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "幅度倍数：";
            // 
            // txtListValAmp
            // 
            this.txtListValAmp.Location = new System.Drawing.Point(110, 20);
            this.txtListValAmp.Name = "txtListValAmp";
            this.txtListValAmp.Size = new System.Drawing.Size(150, 21);
            this.txtListValAmp.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(61, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "间距倍数：";
            // 
            // txtListSpacing
            // 
            this.txtListSpacing.Location = new System.Drawing.Point(110, 50);
            this.txtListSpacing.Name = "txtListSpacing";
            this.txtListSpacing.Size = new System.Drawing.Size(150, 21);
            this.txtListSpacing.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 84);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "显示样式：";
            // 
            // cbListStyle
            // 
            this.cbListStyle.Location = new System.Drawing.Point(110, 80);
            this.cbListStyle.Name = "cbListStyle";
            this.cbListStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbListStyle.FormattingEnabled = true;
            this.cbListStyle.Items.AddRange(new object[] {
            "水平",
            "垂直"});
            this.cbListStyle.Size = new System.Drawing.Size(150, 21);
            this.cbListStyle.TabIndex = 5;
            // 
            // cbDelayNormalized
            // 
            this.cbDelayNormalized.AutoSize = true;
            this.cbDelayNormalized.Location = new System.Drawing.Point(15, 112);
            this.cbDelayNormalized.Name = "cbDelayNormalized";
            this.cbDelayNormalized.Size = new System.Drawing.Size(79, 16);
            this.cbDelayNormalized.TabIndex = 6;
            this.cbDelayNormalized.Text = "延时归一化";
            this.cbDelayNormalized.UseVisualStyleBackColor = true;
            // 
            // cbGapNormalized
            // 
            this.cbGapNormalized.AutoSize = true;
            this.cbGapNormalized.Location = new System.Drawing.Point(15, 142);
            this.cbGapNormalized.Name = "cbGapNormalized";
            this.cbGapNormalized.Size = new System.Drawing.Size(79, 16);
            this.cbGapNormalized.TabIndex = 7;
            this.cbGapNormalized.Text = "增益归一化";
            this.cbGapNormalized.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtJudgeLiminalVal);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.cbPointStyle);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.txtCH13ValAmp);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.txtCH12ValAmp);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Location = new System.Drawing.Point(12, 197);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(280, 145);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "点波";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(91, 12);
            this.label4.TabIndex = 0;
            this.label4.Text = "剖面1幅度倍数：";
            // 
            // txtCH12ValAmp
            // 
            this.txtCH12ValAmp.Location = new System.Drawing.Point(110, 20);
            this.txtCH12ValAmp.Name = "txtCH12ValAmp";
            this.txtCH12ValAmp.Size = new System.Drawing.Size(150, 21);
            this.txtCH12ValAmp.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 54);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(91, 12);
            this.label5.TabIndex = 2;
            this.label5.Text = "剖面2幅度倍数：";
            // 
            // txtCH13ValAmp
            // 
            this.txtCH13ValAmp.Location = new System.Drawing.Point(110, 50);
            this.txtCH13ValAmp.Name = "txtCH13ValAmp";
            this.txtCH13ValAmp.Size = new System.Drawing.Size(150, 21);
            this.txtCH13ValAmp.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(15, 84);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(61, 12);
            this.label6.TabIndex = 4;
            this.label6.Text = "显示样式：";
            // 
            // cbPointStyle
            // 
            this.cbPointStyle.Location = new System.Drawing.Point(110, 80);
            this.cbPointStyle.Name = "cbPointStyle";
            this.cbPointStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPointStyle.FormattingEnabled = true;
            this.cbPointStyle.Items.AddRange(new object[] {
            "水平",
            "垂直",
            "合并"});
            this.cbPointStyle.Size = new System.Drawing.Size(150, 21);
            this.cbPointStyle.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(15, 114);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(61, 12);
            this.label7.TabIndex = 6;
            this.label7.Text = "判读阈值：";
            // 
            // txtJudgeLiminalVal
            // 
            this.txtJudgeLiminalVal.Location = new System.Drawing.Point(110, 110);
            this.txtJudgeLiminalVal.Name = "txtJudgeLiminalVal";
            this.txtJudgeLiminalVal.Size = new System.Drawing.Size(150, 21);
            this.txtJudgeLiminalVal.TabIndex = 7;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtVEnd);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.txtVStart);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Location = new System.Drawing.Point(12, 352);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(280, 85);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "波速曲线(km/s)";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(15, 24);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(85, 12);
            this.label8.TabIndex = 0;
            this.label8.Text = "速度坐标起点：";
            // 
            // txtVStart
            // 
            this.txtVStart.Location = new System.Drawing.Point(110, 20);
            this.txtVStart.Name = "txtVStart";
            this.txtVStart.Size = new System.Drawing.Size(150, 21);
            this.txtVStart.TabIndex = 1;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(15, 54);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(85, 12);
            this.label9.TabIndex = 2;
            this.label9.Text = "速度坐标终点：";
            // 
            // txtVEnd
            // 
            this.txtVEnd.Location = new System.Drawing.Point(110, 50);
            this.txtVEnd.Name = "txtVEnd";
            this.txtVEnd.Size = new System.Drawing.Size(150, 21);
            this.txtVEnd.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(47, 447);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(132, 447);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 23);
            this.btnApply.TabIndex = 4;
            this.btnApply.Text = "应用";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(217, 447);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // LanveVexWaveConfig
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(304, 482);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LanveVexWaveConfig";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "波列布局与样式设置";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtListValAmp;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtListSpacing;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbListStyle;
        private System.Windows.Forms.CheckBox cbDelayNormalized;
        private System.Windows.Forms.CheckBox cbGapNormalized;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtCH12ValAmp;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtCH13ValAmp;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cbPointStyle;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtJudgeLiminalVal;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtVStart;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtVEnd;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.Button btnCancel;
    }
}

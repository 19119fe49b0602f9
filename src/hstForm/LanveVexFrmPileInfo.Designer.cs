namespace ZenroRia.hstForm
{
    partial class LanveVexFrmPileInfo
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
            this.label1 = new System.Windows.Forms.Label();
            this.txtPileNO = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPileLen = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtPileD = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtPileShape = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.dtBuildingDate = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.txtOrificeHeight = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtTopElevation = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtBottomElevation = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtHoleXpos = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtHoleYpos = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "孔号：";
            // 
            // txtPileNO
            // 
            this.txtPileNO.Location = new System.Drawing.Point(110, 20);
            this.txtPileNO.Name = "txtPileNO";
            this.txtPileNO.Size = new System.Drawing.Size(210, 21);
            this.txtPileNO.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "桩长(m)：";
            // 
            // txtPileLen
            // 
            this.txtPileLen.Location = new System.Drawing.Point(110, 50);
            this.txtPileLen.Name = "txtPileLen";
            this.txtPileLen.Size = new System.Drawing.Size(210, 21);
            this.txtPileLen.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 84);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(37, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "桩径：";
            // 
            // txtPileD
            // 
            this.txtPileD.Location = new System.Drawing.Point(110, 80);
            this.txtPileD.Name = "txtPileD";
            this.txtPileD.Size = new System.Drawing.Size(210, 21);
            this.txtPileD.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 114);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(37, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "桩形：";
            // 
            // txtPileShape
            // 
            this.txtPileShape.Location = new System.Drawing.Point(110, 110);
            this.txtPileShape.Name = "txtPileShape";
            this.txtPileShape.Size = new System.Drawing.Size(210, 21);
            this.txtPileShape.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(20, 144);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(61, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "开孔日期：";
            // 
            // dtBuildingDate
            // 
            this.dtBuildingDate.Location = new System.Drawing.Point(110, 140);
            this.dtBuildingDate.Name = "dtBuildingDate";
            this.dtBuildingDate.Size = new System.Drawing.Size(210, 21);
            this.dtBuildingDate.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(20, 174);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(61, 12);
            this.label6.TabIndex = 10;
            this.label6.Text = "孔口高度：";
            // 
            // txtOrificeHeight
            // 
            this.txtOrificeHeight.Location = new System.Drawing.Point(110, 170);
            this.txtOrificeHeight.Name = "txtOrificeHeight";
            this.txtOrificeHeight.Size = new System.Drawing.Size(210, 21);
            this.txtOrificeHeight.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(20, 204);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(67, 12);
            this.label7.TabIndex = 12;
            this.label7.Text = "顶标高(m)：";
            // 
            // txtTopElevation
            // 
            this.txtTopElevation.Location = new System.Drawing.Point(110, 200);
            this.txtTopElevation.Name = "txtTopElevation";
            this.txtTopElevation.Size = new System.Drawing.Size(210, 21);
            this.txtTopElevation.TabIndex = 13;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(20, 234);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(67, 12);
            this.label8.TabIndex = 14;
            this.label8.Text = "底标高(m)：";
            // 
            // txtBottomElevation
            // 
            this.txtBottomElevation.Location = new System.Drawing.Point(110, 230);
            this.txtBottomElevation.Name = "txtBottomElevation";
            this.txtBottomElevation.Size = new System.Drawing.Size(210, 21);
            this.txtBottomElevation.TabIndex = 15;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(20, 264);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(85, 12);
            this.label9.TabIndex = 16;
            this.label9.Text = "孔位坐标X(m)：";
            // 
            // txtHoleXpos
            // 
            this.txtHoleXpos.Location = new System.Drawing.Point(110, 260);
            this.txtHoleXpos.Name = "txtHoleXpos";
            this.txtHoleXpos.Size = new System.Drawing.Size(210, 21);
            this.txtHoleXpos.TabIndex = 17;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(20, 294);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(85, 12);
            this.label10.TabIndex = 18;
            this.label10.Text = "孔位坐标Y(m)：";
            // 
            // txtHoleYpos
            // 
            this.txtHoleYpos.Location = new System.Drawing.Point(110, 290);
            this.txtHoleYpos.Name = "txtHoleYpos";
            this.txtHoleYpos.Size = new System.Drawing.Size(210, 21);
            this.txtHoleYpos.TabIndex = 19;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(160, 330);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 20;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(245, 330);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 21;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // LanveVexFrmPileInfo
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(345, 370);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtHoleYpos);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtHoleXpos);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtBottomElevation);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtTopElevation);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtOrificeHeight);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.dtBuildingDate);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtPileShape);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtPileD);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtPileLen);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtPileNO);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LanveVexFrmPileInfo";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "孔(桩)信息";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtPileNO;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtPileLen;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtPileD;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtPileShape;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker dtBuildingDate;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtOrificeHeight;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtTopElevation;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtBottomElevation;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtHoleXpos;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtHoleYpos;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}

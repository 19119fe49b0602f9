namespace ZenroRia.hstForm
{
    partial class LanveVexFrmSampleParam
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
            this.txtDevName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtInterval = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtSampleLength = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtMove = new System.Windows.Forms.TextBox();
            this.lvSectInfo = new System.Windows.Forms.ListView();
            this.chSect = new System.Windows.Forms.ColumnHeader();
            this.chPipeSpacing = new System.Windows.Forms.ColumnHeader();
            this.chDelay = new System.Windows.Forms.ColumnHeader();
            this.chGain = new System.Windows.Forms.ColumnHeader();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "检测仪器：";
            // 
            // txtDevName
            // 
            this.txtDevName.Location = new System.Drawing.Point(110, 20);
            this.txtDevName.Name = "txtDevName";
            this.txtDevName.Size = new System.Drawing.Size(210, 21);
            this.txtDevName.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(85, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "采样间隔(us)：";
            // 
            // txtInterval
            // 
            this.txtInterval.Location = new System.Drawing.Point(110, 50);
            this.txtInterval.Name = "txtInterval";
            this.txtInterval.ReadOnly = true;
            this.txtInterval.Size = new System.Drawing.Size(210, 21);
            this.txtInterval.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 84);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "采样长度：";
            // 
            // txtSampleLength
            // 
            this.txtSampleLength.Location = new System.Drawing.Point(110, 80);
            this.txtSampleLength.Name = "txtSampleLength";
            this.txtSampleLength.ReadOnly = true;
            this.txtSampleLength.Size = new System.Drawing.Size(210, 21);
            this.txtSampleLength.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 114);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(61, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "移距(mm)：";
            // 
            // txtMove
            // 
            this.txtMove.Location = new System.Drawing.Point(110, 110);
            this.txtMove.Name = "txtMove";
            this.txtMove.ReadOnly = true;
            this.txtMove.Size = new System.Drawing.Size(210, 21);
            this.txtMove.TabIndex = 7;
            // 
            // lvSectInfo
            // 
            this.lvSectInfo.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chSect,
            this.chPipeSpacing,
            this.chDelay,
            this.chGain});
            this.lvSectInfo.Location = new System.Drawing.Point(20, 140);
            this.lvSectInfo.Name = "lvSectInfo";
            this.lvSectInfo.FullRowSelect = true;
            this.lvSectInfo.GridLines = true;
            this.lvSectInfo.Size = new System.Drawing.Size(300, 90);
            this.lvSectInfo.TabIndex = 8;
            this.lvSectInfo.UseCompatibleStateImageBehavior = false;
            this.lvSectInfo.View = System.Windows.Forms.View.Details;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(160, 240);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 9;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(245, 240);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // chSect
            // 
            this.chSect.Text = "剖面";
            this.chSect.Width = 60;
            // 
            // chPipeSpacing
            // 
            this.chPipeSpacing.Text = "测距(mm)";
            this.chPipeSpacing.Width = 80;
            // 
            // chDelay
            // 
            this.chDelay.Text = "延时(us)";
            this.chDelay.Width = 80;
            // 
            // chGain
            // 
            this.chGain.Text = "增益";
            this.chGain.Width = 60;
            // 
            // LanveVexFrmSampleParam
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(345, 280);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lvSectInfo);
            this.Controls.Add(this.txtMove);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtSampleLength);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtInterval);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtDevName);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LanveVexFrmSampleParam";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "采样参数";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtDevName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtInterval;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtSampleLength;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtMove;
        private System.Windows.Forms.ListView lvSectInfo;
        private System.Windows.Forms.ColumnHeader chSect;
        private System.Windows.Forms.ColumnHeader chPipeSpacing;
        private System.Windows.Forms.ColumnHeader chDelay;
        private System.Windows.Forms.ColumnHeader chGain;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}

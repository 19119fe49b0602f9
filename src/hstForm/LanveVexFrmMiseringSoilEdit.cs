/*
 * Edits, in a dialog, a list of soil layers that together cover a depth range from 0 down to the
 * depth of the first point in the first section. The form works on a cloned list, so the stored
 * layers change only when OK passes the list back to the controller. Selecting a list entry loads
 * that layer into the fields. Splitting, deleting and editing an end depth each also adjust a
 * neighbouring layer so that every layer starts where the previous one ends. The sketch combo's
 * positions double as indexes into the sketch-name resource list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using ZenroRia.Properties;
using YLHstControl;
using YLHstControl.ylHstDs;

namespace ZenroRia.hstForm
{
    public class LanveVexFrmMiseringSoilEdit : System.Windows.Forms.Form
    {                
        /// <summary>
        /// Controller that owns the stored data; read for the depth limit and written only by the
        /// OK handler.
        /// </summary>
        private ylHstCCtrl _ctrl;

        /// <summary>
        /// Index into soils of the layer shown in the fields, or -1 before the first selection.
        /// </summary>
        int curSoilIdx;
        /// <summary>
        /// Last accepted end depth of the shown layer, written back into the textbox when input is
        /// rejected.
        /// </summary>
        float curEndDepth;
        /// <summary>
        /// Working copy of the layers, ordered top to bottom.
        /// </summary>
        List<CMiseringSoilLayer> soils;

        private System.ComponentModel.IContainer components = null;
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
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cbSketchList;
        private System.Windows.Forms.PictureBox picSketch;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtSoilDesc;

        public LanveVexFrmMiseringSoilEdit(ref ylHstCCtrl ctrl)
        {
            InitializeComponent();
            _ctrl = ctrl;

            // With no stored layers, one layer spanning 0 to the test's maximum depth is created,
            // so the list is never empty.
            soils = lanveVexCAlgorithm.Clone(_ctrl.m_hstData.miseringSoilLayer);
            if (soils.Count == 0)
            {
                CMiseringSoilLayer ly = new CMiseringSoilLayer();
                ly.startDepth = 0;
                ly.endDepth = _ctrl.m_hstData.sectData[0].points[0].destDepth;
                ly.thick = _ctrl.m_hstData.sectData[0].points[0].destDepth;
                soils.Add(ly);                
            }

            loadSketchList();
            loadSoils();
            // Reset to -1 so that selecting index 0 is seen as a change by the list handler, which
            // then loads the first layer.
            this.curSoilIdx = -1;
            this.lbSoilList.SelectedIndex = 0;
        }
        private void loadSketchList()
        {
            this.cbSketchList.Items.Clear();
            string soilgraphs = Resources.String111;
            Console.WriteLine(soilgraphs);
            // Splits on the four-character text backslash r backslash n, not on a real line break.
            string[] separator = new string[] { "\\r\\n" };
            string[] vs=soilgraphs.Split(separator,StringSplitOptions.RemoveEmptyEntries);
            
            for (int i=0;i<vs.Count();i++)
            {
                this.cbSketchList.Items.Add(vs[i]);
            }
        }
        private void loadSoils()
        {               
            this.lbSoilList.Items.Clear();
            string c;
            for (int i=0;i<soils.Count;i++)
            {
                // Entries are numbered from 1, so entry i corresponds to soils[i].
                c = string.Format(Resources.String100+"{0}", i+1);
                this.lbSoilList.Items.Add(c);
            }
        }
        private void loadCurSoil()
        {
            CMiseringSoilLayer ly = soils[curSoilIdx];
            this.txtStartDepth.Text = ly.startDepth.ToString("f2");
            this.txtEndDepth.Text = ly.endDepth.ToString("f2");
            string soilgraphs = Resources.soilgraph;
            Console.WriteLine(soilgraphs);
            string[] separator = new string[] { "\r\n" };
            string[] vs = soilgraphs.Split(separator, StringSplitOptions.RemoveEmptyEntries);
            // The layer's stored name is found by position in the sketch-name list, and that
            // position becomes the combo selection.
            if (!string.IsNullOrEmpty(ly.sketchFilename))
            {
                int soilSketchIdx = -1;
                for (int i = 0; i < vs.Count(); i++)
                {
                    if (ly.sketchFilename == vs[i])
                    {
                        soilSketchIdx = i;
                        break;
                    }
                }
                // A filename not found in the list leaves the index at -1, which clears the
                // selection and the picture.
                this.cbSketchList.SelectedIndex = soilSketchIdx;
                if (soilSketchIdx < 0)
                    this.picSketch.Image = null;
            }
            else
            {
                this.picSketch.Image = null;
                this.cbSketchList.SelectedIndex = -1;
            }
            this.txtSoilDesc.Text = ly.desc;
            curEndDepth = ly.endDepth;
            // The last layer's end depth is fixed to the bottom of the range, so it cannot be
            // edited here.
            if (curSoilIdx == soils.Count-1)
            {
                this.txtEndDepth.Enabled = false;
            }
            else
            {
                this.txtEndDepth.Enabled = true;
            }
        }
        private void judgeCurSoilInput()
        {            
        }
        #region 事件处理
        /// <summary>
        /// Returns early when the index has not changed, so code that already moved curSoilIdx must
        /// call loadCurSoil itself.
        /// </summary>
        private void lbSoilList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (curSoilIdx == this.lbSoilList.SelectedIndex)
                return;
            curSoilIdx = this.lbSoilList.SelectedIndex;
            loadCurSoil();
        }
        private void cbSketchList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index -1 arises when the shown layer has no sketch or its name is not in the list;
            // nothing is stored then.
            if (curSoilIdx < 0 || this.cbSketchList.SelectedIndex < 0)
                return;
            string soilgraphs = Resources.soilgraph;
            Console.WriteLine(soilgraphs);
            string[] separator = new string[] { "\r\n" };
            string[] vs = soilgraphs.Split(separator, StringSplitOptions.RemoveEmptyEntries);
            // The combo position is used as an index into this list, so both lists must hold the
            // same entries in the same order.
            soils[curSoilIdx].sketchFilename = vs[this.cbSketchList.SelectedIndex];
            if (!string.IsNullOrEmpty(this.cbSketchList.Text))
            {
                this.picSketch.Image = (Image)ZenroRia.Properties.Resources.ResourceManager.GetObject(this.cbSketchList.Text);
            }
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only here are the edits copied back; closing any other way leaves the stored layers
            // as they were.
            _ctrl.setMiseringSoilLayer(soils);            
            this.DialogResult = System.Windows.Forms.DialogResult.OK;            
        }
        /// <summary>
        /// Removes the selected layer and gives its depth range to a neighbour. With 0–5, 5–8,
        /// 8–12, deleting the middle one gives 0–8, 8–12; deleting the first instead gives 0–8 for
        /// the old second layer.
        /// </summary>
        private void btnDelSoil_Click(object sender, EventArgs e)
        {
            // At least one layer must remain, and a layer must be selected.
            if (soils.Count == 1 || curSoilIdx<0)
                return;
            if (curSoilIdx == 0)
            {
                soils[curSoilIdx + 1].startDepth = 0;
                soils[curSoilIdx + 1].thick = soils[curSoilIdx + 1].endDepth - soils[curSoilIdx + 1].startDepth;
            }
            else if (curSoilIdx>0)
            {
                soils[curSoilIdx-1].endDepth = soils[curSoilIdx ].endDepth;
                soils[curSoilIdx - 1].thick = soils[curSoilIdx - 1].endDepth - soils[curSoilIdx - 1].startDepth;
            }
            soils.RemoveAt(curSoilIdx);
            loadSoils();
            // Selection moves up one place, or stays at 0; loadCurSoil is then called directly
            // because the list handler skips reloading when the index already equals curSoilIdx.
            if (curSoilIdx > 0)
                --curSoilIdx;            
            this.lbSoilList.SetSelected(curSoilIdx, true);
            loadCurSoil();
        }
        /// <summary>
        /// Splits the selected layer at its midpoint, truncated to a whole number, and inserts the
        /// upper half before it. For a layer 3–8 (thickness 5), mid is (int)(3 + 2.5) = 5, giving a
        /// new layer 3–5 and the old layer 5–8, which stays selected.
        /// </summary>
        private void btnAddSoil_Click(object sender, EventArgs e)
        {
            // Layers thinner than 2 are not split.
            if (curSoilIdx < 0 || soils[curSoilIdx].thick<2)
                return;
            int mid = (int)(soils[curSoilIdx].startDepth + soils[curSoilIdx].thick / 2);
            CMiseringSoilLayer newLayer = new CMiseringSoilLayer();
            newLayer.startDepth = soils[curSoilIdx].startDepth;
            newLayer.endDepth= mid;
            newLayer.thick = newLayer.endDepth - newLayer.startDepth;
            soils.Insert(curSoilIdx, newLayer);
            soils[curSoilIdx + 1].startDepth = newLayer.endDepth;
            soils[curSoilIdx + 1].thick = soils[curSoilIdx + 1].endDepth - newLayer.endDepth;
            
            loadSoils();
            this.lbSoilList.SetSelected(curSoilIdx+1, true);
            loadCurSoil();
        }
        /// <summary>
        /// Accepts a new end depth for the selected layer and moves the next layer's start to
        /// match, keeping the layers contiguous.
        /// </summary>
        private void txtEndDepth_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (string.IsNullOrEmpty(this.txtEndDepth.Text))
            {
                txtEndDepth.Text = this.curEndDepth.ToString();
                return;
            }
            float newEndDepth;
            if (!float.TryParse(this.txtEndDepth.Text, out newEndDepth))
            {
                txtEndDepth.Text = this.curEndDepth.ToString();
                return;
            }
            // The last layer's end cannot change, so any input is discarded, with an error only
            // when it exceeds the maximum depth.
            if (this.curSoilIdx==this.soils.Count()-1)
            {
                if (newEndDepth> this._ctrl.m_hstData.sectData[0].points[0].destDepth)
                {
                    System.Windows.Forms.MessageBox.Show("分层结束深度不能超过测试最大深度！", "错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);                                        
                }
                txtEndDepth.Text = this.curEndDepth.ToString();
                return;
            }
            // The new end must lie strictly between the layer's start and the next layer's end.
            // For 2–5 followed by 5–9, entering 7 gives 2–7 and 7–9, while 9 or 2 is rejected.
            if (newEndDepth >= soils[this.curSoilIdx+1].endDepth)
            {
                System.Windows.Forms.MessageBox.Show("分层结束深度不能超过原分层结束深度！", "错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);                
                txtEndDepth.Text = this.curEndDepth.ToString();
                txtEndDepth.Focus();
                return;
            }
            if (newEndDepth <= soils[this.curSoilIdx].startDepth)
            {
                System.Windows.Forms.MessageBox.Show("分层结束深度应超过原分层开始深度！", "错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);              
                txtEndDepth.Text = this.curEndDepth.ToString();
                txtEndDepth.Focus();
                return;
            }
            soils[this.curSoilIdx].endDepth = newEndDepth;
            this.curEndDepth = newEndDepth;
            soils[this.curSoilIdx].thick = soils[this.curSoilIdx].endDepth - soils[this.curSoilIdx].startDepth;

            soils[this.curSoilIdx+1].startDepth = newEndDepth;
            soils[this.curSoilIdx+1].thick = soils[this.curSoilIdx+1].endDepth - soils[this.curSoilIdx+1].startDepth;            
        }
        private void txtSoilDesc_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Text longer than 1000 characters is not stored, and the previous description is kept
            // on the layer.
            if (this.txtSoilDesc.Text.Length > 1000)
            {
                System.Windows.Forms.MessageBox.Show("土层描述长度不要超过1000！", "错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);              
                this.txtSoilDesc.Focus(); 
                return;
            }
            soils[this.curSoilIdx].desc = this.txtSoilDesc.Text;
        }
        #endregion

        /// <summary>
        /// Disposes the designer container's components along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, wires their events and applies the localized texts and layout from
        /// the form's resource file.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LanveVexFrmMiseringSoilEdit));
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
            this.label4 = new System.Windows.Forms.Label();
            this.cbSketchList = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtSoilDesc = new System.Windows.Forms.TextBox();
            this.picSketch = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picSketch)).BeginInit();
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
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // cbSketchList
            // 
            resources.ApplyResources(this.cbSketchList, "cbSketchList");
            this.cbSketchList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSketchList.FormattingEnabled = true;
            this.cbSketchList.Name = "cbSketchList";
            this.cbSketchList.SelectedIndexChanged += new System.EventHandler(this.cbSketchList_SelectedIndexChanged);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // txtSoilDesc
            // 
            resources.ApplyResources(this.txtSoilDesc, "txtSoilDesc");
            this.txtSoilDesc.Name = "txtSoilDesc";
            this.txtSoilDesc.Validating += new System.ComponentModel.CancelEventHandler(this.txtSoilDesc_Validating);
            // 
            // picSketch
            // 
            resources.ApplyResources(this.picSketch, "picSketch");
            this.picSketch.BackColor = System.Drawing.Color.White;
            this.picSketch.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picSketch.Name = "picSketch";
            this.picSketch.TabStop = false;
            // 
            // LanveVexFrmMiseringSoilEdit
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnOK;
            this.Controls.Add(this.cbSketchList);
            this.Controls.Add(this.txtSoilDesc);
            this.Controls.Add(this.txtEndDepth);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtStartDepth);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnDelSoil);
            this.Controls.Add(this.btnAddSoil);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lbSoilList);
            this.Controls.Add(this.picSketch);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LanveVexFrmMiseringSoilEdit";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.picSketch)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

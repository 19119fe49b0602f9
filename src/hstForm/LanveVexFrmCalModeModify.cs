/*
 * Edits one soil layer's values and the output display settings, sending each accepted change
 * straight to the shared control. The constructor clones the control's soil-layer list and output
 * properties twice. One copy is edited and the other is kept for Cancel. init copies the edited
 * values into the checkboxes and text boxes. From then on, each checkbox or tab handler writes
 * into param, and each Validating handler parses a box into the current layer. Every accepted
 * change calls the control's matching setter at once. OK only closes the form, so the live changes
 * stay; Cancel sends the untouched copies back before closing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using YLHstControl;
using ylHstDs = YLHstControl.ylHstDs;

namespace ZenroRia.hstForm
{
    public class LanveVexFrmCalModeModify : Form
    {
        /// <summary>
        /// Shared controller; every setter call in this form goes to it, so changes show up there
        /// while the dialog is still open.
        /// </summary>
        private ylHstCCtrl _ctrl;
        /// <summary>
        /// Working copy of the layer list, edited by the Validating handlers and sent whole to
        /// _ctrl after each accepted edit.
        /// </summary>
        private List<ylHstDs.CHstResultSoilLayer> soils;
        /// <summary>
        /// Snapshot taken at construction and sent back only by Cancel.
        /// </summary>
        private List<ylHstDs.CHstResultSoilLayer> backSoil;
        /// <summary>
        /// Working copy of the output settings, changed by the checkbox and tab handlers.
        /// </summary>
        private ylHstCConfig.COutputWigetProperties param;
        private ylHstCConfig.COutputWigetProperties backParam;
        /// <summary>
        /// Index into soils of the one layer this form edits; init and every Validating handler
        /// index soils with it, so it must lie inside the list or the List indexer throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private int _curSoilIndex;
        private System.ComponentModel.IContainer components = null;
        private GroupBox groupBox1;
        private TabControl tabControl1;
        private TabPage tbCalMode1;
        private Label label16;
        private Label label15;
        private TextBox txtRockSpeed1;
        private CheckBox cbRockSpeed1;
        private TextBox txtCapacity1;
        private CheckBox CbCapacity1;
        private TextBox txtSSpeed;
        private CheckBox cbSSpeed;
        private TabPage tbCalMode2;
        private Label label17;
        private CheckBox cbPoissonRatio;
        private Label label18;
        private TextBox txtPoissonRatio;
        private TextBox txtRockSpeed2;
        private CheckBox CbCapacity2;
        private CheckBox cbRockSpeed2;
        private TextBox txtCapacity2;
        private CheckBox cbMode1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        private TextBox txtWaveExplain;
        private CheckBox cbMode2;
        private Button btnCancel;
        private Button btnOK;
        private Label label1;
        private GroupBox groupBox4;
        /// <summary>
        /// InitializeComponent must run first, because it creates the controls init fills and wires
        /// the handlers init will trigger.
        /// </summary>
        public LanveVexFrmCalModeModify(ref ylHstCCtrl ctrl, int soilIndex)
        {
            this.InitializeComponent();
            this._ctrl = ctrl;
            // Without data the constructor returns before cloning, so soils, param and both
            // backups stay null and init never runs.
            if (!this._ctrl.m_hasData)
            {
                return;
            }
            // Two separate clones: soils is edited while backSoil keeps the starting state, and
            // param and backParam are paired the same way.
            this.soils = YLHstControl.lanveVexCAlgorithm.Clone<List<ylHstDs.CHstResultSoilLayer>>(this._ctrl.m_hstData.hstResultSoilLayer);
            this.backSoil = YLHstControl.lanveVexCAlgorithm.Clone<List<ylHstDs.CHstResultSoilLayer>>(this._ctrl.m_hstData.hstResultSoilLayer);
            this.param = YLHstControl.lanveVexCAlgorithm.Clone<ylHstCConfig.COutputWigetProperties>(this._ctrl.m_localCfg.OutputWigetProperties);
            this.backParam = YLHstControl.lanveVexCAlgorithm.Clone<ylHstCConfig.COutputWigetProperties>(this._ctrl.m_localCfg.OutputWigetProperties);
            this._curSoilIndex = soilIndex;
            this.init();
        }
        /// <summary>
        /// The handlers are already wired, so setting Checked here raises CheckedChanged whenever
        /// the value really changes. Those handlers then rewrite param and call
        /// setOutputWigetProperties during init. For the show flags they write back the same value.
        /// For eOutputMode2, checking cbMode2 runs cbMode2_CheckedChanged, which also disables
        /// tabControl1.
        /// </summary>
        private void init()
        {
            if (this._ctrl.m_hasData)
            {
                switch (param.outputMode)
                {
                    case ylHstCConfig.COutputWigetProperties.eOutputMode.eOutputMode1:
                        this.cbMode1.Checked = true;
                        this.cbMode2.Checked = false;
                        break;
                    case ylHstCConfig.COutputWigetProperties.eOutputMode.eOutputMode2:
                        this.cbMode1.Checked = false;
                        this.cbMode2.Checked = true;
                        break;
                    case ylHstCConfig.COutputWigetProperties.eOutputMode.eOutputNone:
                        this.cbMode1.Checked = false;
                        this.cbMode2.Checked = false;
                        break;
                    default:
                        this.cbMode1.Checked = false;
                        this.cbMode2.Checked = false;
                        break;
                }
                // eCalMode1 maps to tab index 0 and eCalMode2 to index 1;
                // tabControl1_SelectedIndexChanged casts the index back, so the two agree only
                // while those members have the values 0 and 1. SelectTab raises
                // SelectedIndexChanged only when the index actually changes.
                switch (param.calMode)
                {
                    case ylHstCConfig.COutputWigetProperties.eCalMode.eCalMode1:
                        this.tabControl1.SelectTab(this.tbCalMode1);
                        break;
                    case ylHstCConfig.COutputWigetProperties.eCalMode.eCalMode2:
                        this.tabControl1.SelectTab(this.tbCalMode2);
                        break;
                    default:
                        this.tabControl1.SelectTab(this.tbCalMode1);
                        break;
                }
                this.CbCapacity1.Checked = param.eShowCapacity1;
                this.CbCapacity2.Checked = param.eShowCapacity2;
                this.txtCapacity1.Enabled = param.eShowCapacity1;
                this.txtCapacity2.Enabled = param.eShowCapacity2;
                // Both tabs show the same capacity with two decimals, e.g. 12.5 appears as "12.50"
                // in txtCapacity1 and txtCapacity2.
                this.txtCapacity1.Text = this.txtCapacity2.Text = soils[_curSoilIndex].capacity.ToString("f2");
                this.cbRockSpeed1.Checked = param.eShowRockSpeed1;
                this.cbRockSpeed2.Checked = param.eShowRockSpeed2;
                this.txtRockSpeed1.Enabled = param.eShowRockSpeed1;
                this.txtRockSpeed2.Enabled = param.eShowRockSpeed2;
                this.txtRockSpeed1.Text = this.txtRockSpeed2.Text = soils[_curSoilIndex].rockSpeed.ToString("f2");
                this.cbSSpeed.Checked = param.eShowSSpeed;
                this.cbPoissonRatio.Checked = param.eShowPoissonRatio;
                this.txtSSpeed.Enabled = param.eShowSSpeed;
                this.txtPoissonRatio.Enabled = param.eShowPoissonRatio;
                this.txtSSpeed.Text = soils[_curSoilIndex].sSpeed.ToString("f2");
                this.txtPoissonRatio.Text = soils[_curSoilIndex].poissonRatio.ToString("f2");
                // The wave explanation box is editable only while cbMode2 is checked, matching
                // what both mode handlers do.
                this.txtWaveExplain.Enabled = this.cbMode2.Checked;
                this.txtWaveExplain.Text = soils[_curSoilIndex].waveExplain;
            }
        }

        /// <summary>
        /// Keeps at most one mode checked. Checking cbMode1 while cbMode2 is on unchecks cbMode2,
        /// which runs cbMode2_CheckedChanged before this handler continues. Both handlers then
        /// settle on the same outputMode, and each pushes it. With neither box checked the mode
        /// becomes eOutputNone.
        /// </summary>
        private void cbMode1_CheckedChanged(object sender, EventArgs e)
        {
            if (cbMode1.Checked && cbMode2.Checked)
            {
                cbMode2.Checked = !cbMode1.Checked;
            }
            // The calculation tabs apply only to mode 1, so they are enabled only while cbMode1 is
            // checked.
            this.tabControl1.Enabled = cbMode1.Checked;
            txtWaveExplain.Enabled = cbMode2.Checked;
            if (cbMode1.Checked)
            {
                param.outputMode = ylHstCConfig.COutputWigetProperties.eOutputMode.eOutputMode1;
            }
            else
            {
                if (cbMode2.Checked)
                {
                    param.outputMode = ylHstCConfig.COutputWigetProperties.eOutputMode.eOutputMode2;
                }
                else
                {
                    param.outputMode = ylHstCConfig.COutputWigetProperties.eOutputMode.eOutputNone;
                }
            }
            _ctrl.setOutputWigetProperties(param);
        }

        /// <summary>
        /// cbMode1_CheckedChanged with the roles swapped; the same nested call through the other
        /// handler keeps the two boxes exclusive.
        /// </summary>
        private void cbMode2_CheckedChanged(object sender, EventArgs e)
        {
            if (cbMode1.Checked && cbMode2.Checked)
            {
                cbMode1.Checked = !cbMode2.Checked;
            }
            txtWaveExplain.Enabled = cbMode2.Checked;
            this.tabControl1.Enabled = cbMode1.Checked;
            if (cbMode1.Checked)
            {
                param.outputMode = ylHstCConfig.COutputWigetProperties.eOutputMode.eOutputMode1;
            }
            else
            {
                if (cbMode2.Checked)
                {
                    param.outputMode = ylHstCConfig.COutputWigetProperties.eOutputMode.eOutputMode2;
                }
                else
                {
                    param.outputMode = ylHstCConfig.COutputWigetProperties.eOutputMode.eOutputNone;
                }
            }  
            _ctrl.setOutputWigetProperties(param);
        }

        /// <summary>
        /// The selected tab index is cast straight to eCalMode, so the order of the tab pages must
        /// follow the enum's values.
        /// </summary>
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            param.calMode = (ylHstCConfig.COutputWigetProperties.eCalMode)tabControl1.SelectedIndex;
            _ctrl.setOutputWigetProperties(param);
        }

        /// <summary>
        /// Each show-flag handler sets one flag in param and enables the matching text box only
        /// while checked. It then pushes the whole param to _ctrl.
        /// </summary>
        private void cbPoissonRatio_CheckedChanged(object sender, EventArgs e)
        {
            param.eShowPoissonRatio = cbPoissonRatio.Checked;
            this.txtPoissonRatio.Enabled = cbPoissonRatio.Checked;
            _ctrl.setOutputWigetProperties(param);
        }

        /// <summary>
        /// Capacity is shown on both tabs but each tab has its own show flag and box enabling.
        /// </summary>
        private void CbCapacity2_CheckedChanged(object sender, EventArgs e)
        {
            param.eShowCapacity2 = CbCapacity2.Checked;
            this.txtCapacity2.Enabled = CbCapacity2.Checked;
            _ctrl.setOutputWigetProperties(param);
        }

        private void cbRockSpeed2_CheckedChanged(object sender, EventArgs e)
        {
            param.eShowRockSpeed2 = cbRockSpeed2.Checked;
            this.txtRockSpeed2.Enabled = cbRockSpeed2.Checked;
            _ctrl.setOutputWigetProperties(param);
        }

        private void cbSSpeed_CheckedChanged(object sender, EventArgs e)
        {
            param.eShowSSpeed = cbSSpeed.Checked;
            this.txtSSpeed.Enabled = cbSSpeed.Checked;
            _ctrl.setOutputWigetProperties(param);
        }

        private void CbCapacity1_CheckedChanged(object sender, EventArgs e)
        {
            param.eShowCapacity1 = CbCapacity1.Checked;
            this.txtCapacity1.Enabled = CbCapacity1.Checked;
            _ctrl.setOutputWigetProperties(param);
        }

        private void cbRockSpeed1_CheckedChanged(object sender, EventArgs e)
        {
            param.eShowRockSpeed1 = cbRockSpeed1.Checked;
            this.txtRockSpeed1.Enabled = cbRockSpeed1.Checked;
            _ctrl.setOutputWigetProperties(param);
        }

        /// <summary>
        /// On a parse failure the box is cleared and refocused, but e.Cancel is not set. The layer
        /// keeps its old value and nothing is pushed. On success the S speed is stored and the
        /// Poisson ratio is recomputed from it and the layer's pSpeed, so the two stay consistent.
        /// </summary>
        private void txtSSpeed_Validating(object sender, CancelEventArgs e)
        {
            float sx;
            if (!float.TryParse(txtSSpeed.Text, out sx))
            {
                MessageBox.Show(ZenroRia.Properties.Resources.String101, ZenroRia.Properties.Resources.String56, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.txtSSpeed.Text = "";
                this.txtSSpeed.Focus();
                return;
            }
            soils[this._curSoilIndex].sSpeed = sx;
            // calPoissonRatio takes sSpeed first and pSpeed second; txtPoissonRatio_Validating
            // does the reverse through calSSpeed.
            soils[this._curSoilIndex].poissonRatio = YLHstControl.lanveVexCAlgorithm.calPoissonRatio(soils[this._curSoilIndex].sSpeed, soils[this._curSoilIndex].pSpeed);
            this.txtPoissonRatio.Text = soils[this._curSoilIndex].poissonRatio.ToString("f2");
            this._ctrl.setHstResultSoilLayer(soils);
        }

        private void txtCapacity1_Validating(object sender, CancelEventArgs e)
        {
            float sx;
            if (!float.TryParse(txtCapacity1.Text, out sx))
            {
                MessageBox.Show(ZenroRia.Properties.Resources.String102, ZenroRia.Properties.Resources.String56, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.txtCapacity1.Text = "";
                this.txtCapacity1.Focus();
                return;
            }
            // txtCapacity1 and txtCapacity2 write the same field; each shows what the other stores.
            soils[this._curSoilIndex].capacity = sx;
            this.txtCapacity2.Text = soils[this._curSoilIndex].capacity.ToString("f2");
            this._ctrl.setHstResultSoilLayer(soils);
        }

        /// <summary>
        /// Rock speed is one field shown on both tabs, like capacity, so the other tab's box is
        /// refreshed from the stored value.
        /// </summary>
        private void txtRockSpeed1_Validating(object sender, CancelEventArgs e)
        {
            float sx;
            if (!float.TryParse(txtRockSpeed1.Text, out sx))
            {
                MessageBox.Show(ZenroRia.Properties.Resources.String103, ZenroRia.Properties.Resources.String56, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.txtRockSpeed1.Text = "";
                this.txtRockSpeed1.Focus();
                return;
            }
            soils[this._curSoilIndex].rockSpeed = sx;
            this.txtRockSpeed2.Text = soils[this._curSoilIndex].rockSpeed.ToString("f2");
            this._ctrl.setHstResultSoilLayer(soils);
        }

        /// <summary>
        /// Stores the entered ratio and recomputes sSpeed from it and pSpeed, which this form never
        /// edits, then refreshes txtSSpeed with two decimals.
        /// </summary>
        private void txtPoissonRatio_Validating(object sender, CancelEventArgs e)
        {
            float sx;
            if (!float.TryParse(txtPoissonRatio.Text, out sx))
            {
                MessageBox.Show(ZenroRia.Properties.Resources.String104, ZenroRia.Properties.Resources.String56, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.txtPoissonRatio.Text = "";
                this.txtPoissonRatio.Focus();
                return;
            }
            soils[this._curSoilIndex].poissonRatio = sx;
            soils[this._curSoilIndex].sSpeed = YLHstControl.lanveVexCAlgorithm.calSSpeed(soils[this._curSoilIndex].poissonRatio, soils[this._curSoilIndex].pSpeed);
            this.txtSSpeed.Text = soils[this._curSoilIndex].sSpeed.ToString("f2");
            this._ctrl.setHstResultSoilLayer(soils);
        }

        /// <summary>
        /// Mirrors txtCapacity1_Validating: stores into the same capacity field and refreshes the
        /// tab-1 box.
        /// </summary>
        private void txtCapacity2_Validating(object sender, CancelEventArgs e)
        {
            float sx;
            if (!float.TryParse(txtCapacity2.Text, out sx))
            {
                MessageBox.Show(ZenroRia.Properties.Resources.String105, ZenroRia.Properties.Resources.String56, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.txtCapacity2.Text = "";
                this.txtCapacity2.Focus();
                return;
            }
            soils[this._curSoilIndex].capacity = sx;
            this.txtCapacity1.Text = soils[this._curSoilIndex].capacity.ToString("f2");
            this._ctrl.setHstResultSoilLayer(soils);
        }

        /// <summary>
        /// Mirrors txtRockSpeed1_Validating: stores into the same rockSpeed field and refreshes the
        /// tab-1 box.
        /// </summary>
        private void txtRockSpeed2_Validating(object sender, CancelEventArgs e)
        {
            float sx;
            if (!float.TryParse(txtRockSpeed2.Text, out sx))
            {
                MessageBox.Show(ZenroRia.Properties.Resources.String106, ZenroRia.Properties.Resources.String56, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.txtRockSpeed2.Text = "";
                this.txtRockSpeed2.Focus();
                return;
            }
            soils[this._curSoilIndex].rockSpeed = sx;
            this.txtRockSpeed1.Text = soils[this._curSoilIndex].rockSpeed.ToString("f2");
            this._ctrl.setHstResultSoilLayer(soils);
        }

        /// <summary>
        /// Text longer than 100 characters shows an error and refocuses the box without storing;
        /// exactly 100 is accepted. Unlike the numeric boxes, the rejected text is left as typed.
        /// </summary>
        private void txtWaveExplain_Validating(object sender, CancelEventArgs e)
        {
            if (txtWaveExplain.Text.Length > 100)
            {
                MessageBox.Show("声波解释长度不要超过100！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtWaveExplain.Focus();
                return;
            }
            soils[this._curSoilIndex].waveExplain = txtWaveExplain.Text;
            this._ctrl.setHstResultSoilLayer(soils);
        }

        /// <summary>
        /// Every edit was already pushed as it was made, so OK only closes the form.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            Dispose();
        }

        /// <summary>
        /// Restores both snapshots taken in the constructor before closing, undoing every live
        /// change made through this dialog.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            _ctrl.setHstResultSoilLayer(this.backSoil);
            _ctrl.setOutputWigetProperties(this.backParam);
            Dispose();
        }

        /// <summary>
        /// Designer components are disposed only on an explicit Dispose, not from a finalizer; the
        /// base form then releases the rest.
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
        /// Builds the controls and applies their text and layout from the form's resource file. It
        /// also wires each CheckedChanged, Validating, SelectedIndexChanged and Click handler used
        /// above. The form is set to stay on top with no icon and no taskbar entry.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LanveVexFrmCalModeModify));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tbCalMode1 = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txtRockSpeed1 = new System.Windows.Forms.TextBox();
            this.cbRockSpeed1 = new System.Windows.Forms.CheckBox();
            this.txtCapacity1 = new System.Windows.Forms.TextBox();
            this.CbCapacity1 = new System.Windows.Forms.CheckBox();
            this.txtSSpeed = new System.Windows.Forms.TextBox();
            this.cbSSpeed = new System.Windows.Forms.CheckBox();
            this.tbCalMode2 = new System.Windows.Forms.TabPage();
            this.label17 = new System.Windows.Forms.Label();
            this.cbPoissonRatio = new System.Windows.Forms.CheckBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtPoissonRatio = new System.Windows.Forms.TextBox();
            this.txtRockSpeed2 = new System.Windows.Forms.TextBox();
            this.CbCapacity2 = new System.Windows.Forms.CheckBox();
            this.cbRockSpeed2 = new System.Windows.Forms.CheckBox();
            this.txtCapacity2 = new System.Windows.Forms.TextBox();
            this.cbMode1 = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtWaveExplain = new System.Windows.Forms.TextBox();
            this.cbMode2 = new System.Windows.Forms.CheckBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tbCalMode1.SuspendLayout();
            this.tbCalMode2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.tabControl1);
            this.groupBox1.Controls.Add(this.cbMode1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // tabControl1
            // 
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Controls.Add(this.tbCalMode1);
            this.tabControl1.Controls.Add(this.tbCalMode2);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tbCalMode1
            // 
            resources.ApplyResources(this.tbCalMode1, "tbCalMode1");
            this.tbCalMode1.Controls.Add(this.label1);
            this.tbCalMode1.Controls.Add(this.label16);
            this.tbCalMode1.Controls.Add(this.label15);
            this.tbCalMode1.Controls.Add(this.txtRockSpeed1);
            this.tbCalMode1.Controls.Add(this.cbRockSpeed1);
            this.tbCalMode1.Controls.Add(this.txtCapacity1);
            this.tbCalMode1.Controls.Add(this.CbCapacity1);
            this.tbCalMode1.Controls.Add(this.txtSSpeed);
            this.tbCalMode1.Controls.Add(this.cbSSpeed);
            this.tbCalMode1.Name = "tbCalMode1";
            this.tbCalMode1.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // txtRockSpeed1
            // 
            resources.ApplyResources(this.txtRockSpeed1, "txtRockSpeed1");
            this.txtRockSpeed1.Name = "txtRockSpeed1";
            this.txtRockSpeed1.Validating += new System.ComponentModel.CancelEventHandler(this.txtRockSpeed1_Validating);
            // 
            // cbRockSpeed1
            // 
            resources.ApplyResources(this.cbRockSpeed1, "cbRockSpeed1");
            this.cbRockSpeed1.Name = "cbRockSpeed1";
            this.cbRockSpeed1.UseVisualStyleBackColor = true;
            this.cbRockSpeed1.CheckedChanged += new System.EventHandler(this.cbRockSpeed1_CheckedChanged);
            // 
            // txtCapacity1
            // 
            resources.ApplyResources(this.txtCapacity1, "txtCapacity1");
            this.txtCapacity1.Name = "txtCapacity1";
            this.txtCapacity1.Validating += new System.ComponentModel.CancelEventHandler(this.txtCapacity1_Validating);
            // 
            // CbCapacity1
            // 
            resources.ApplyResources(this.CbCapacity1, "CbCapacity1");
            this.CbCapacity1.Name = "CbCapacity1";
            this.CbCapacity1.UseVisualStyleBackColor = true;
            this.CbCapacity1.CheckedChanged += new System.EventHandler(this.CbCapacity1_CheckedChanged);
            // 
            // txtSSpeed
            // 
            resources.ApplyResources(this.txtSSpeed, "txtSSpeed");
            this.txtSSpeed.Name = "txtSSpeed";
            this.txtSSpeed.Validating += new System.ComponentModel.CancelEventHandler(this.txtSSpeed_Validating);
            // 
            // cbSSpeed
            // 
            resources.ApplyResources(this.cbSSpeed, "cbSSpeed");
            this.cbSSpeed.Name = "cbSSpeed";
            this.cbSSpeed.UseVisualStyleBackColor = true;
            this.cbSSpeed.CheckedChanged += new System.EventHandler(this.cbSSpeed_CheckedChanged);
            // 
            // tbCalMode2
            // 
            resources.ApplyResources(this.tbCalMode2, "tbCalMode2");
            this.tbCalMode2.Controls.Add(this.label17);
            this.tbCalMode2.Controls.Add(this.cbPoissonRatio);
            this.tbCalMode2.Controls.Add(this.label18);
            this.tbCalMode2.Controls.Add(this.txtPoissonRatio);
            this.tbCalMode2.Controls.Add(this.txtRockSpeed2);
            this.tbCalMode2.Controls.Add(this.CbCapacity2);
            this.tbCalMode2.Controls.Add(this.cbRockSpeed2);
            this.tbCalMode2.Controls.Add(this.txtCapacity2);
            this.tbCalMode2.Name = "tbCalMode2";
            this.tbCalMode2.UseVisualStyleBackColor = true;
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // cbPoissonRatio
            // 
            resources.ApplyResources(this.cbPoissonRatio, "cbPoissonRatio");
            this.cbPoissonRatio.Name = "cbPoissonRatio";
            this.cbPoissonRatio.UseVisualStyleBackColor = true;
            this.cbPoissonRatio.CheckedChanged += new System.EventHandler(this.cbPoissonRatio_CheckedChanged);
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // txtPoissonRatio
            // 
            resources.ApplyResources(this.txtPoissonRatio, "txtPoissonRatio");
            this.txtPoissonRatio.Name = "txtPoissonRatio";
            this.txtPoissonRatio.Validating += new System.ComponentModel.CancelEventHandler(this.txtPoissonRatio_Validating);
            // 
            // txtRockSpeed2
            // 
            resources.ApplyResources(this.txtRockSpeed2, "txtRockSpeed2");
            this.txtRockSpeed2.Name = "txtRockSpeed2";
            this.txtRockSpeed2.Validating += new System.ComponentModel.CancelEventHandler(this.txtRockSpeed2_Validating);
            // 
            // CbCapacity2
            // 
            resources.ApplyResources(this.CbCapacity2, "CbCapacity2");
            this.CbCapacity2.Name = "CbCapacity2";
            this.CbCapacity2.UseVisualStyleBackColor = true;
            this.CbCapacity2.CheckedChanged += new System.EventHandler(this.CbCapacity2_CheckedChanged);
            // 
            // cbRockSpeed2
            // 
            resources.ApplyResources(this.cbRockSpeed2, "cbRockSpeed2");
            this.cbRockSpeed2.Name = "cbRockSpeed2";
            this.cbRockSpeed2.UseVisualStyleBackColor = true;
            this.cbRockSpeed2.CheckedChanged += new System.EventHandler(this.cbRockSpeed2_CheckedChanged);
            // 
            // txtCapacity2
            // 
            resources.ApplyResources(this.txtCapacity2, "txtCapacity2");
            this.txtCapacity2.Name = "txtCapacity2";
            this.txtCapacity2.Validating += new System.ComponentModel.CancelEventHandler(this.txtCapacity2_Validating);
            // 
            // cbMode1
            // 
            resources.ApplyResources(this.cbMode1, "cbMode1");
            this.cbMode1.Name = "cbMode1";
            this.cbMode1.UseVisualStyleBackColor = true;
            this.cbMode1.CheckedChanged += new System.EventHandler(this.cbMode1_CheckedChanged);
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.groupBox3);
            this.groupBox2.Controls.Add(this.cbMode2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // groupBox3
            // 
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Controls.Add(this.txtWaveExplain);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // txtWaveExplain
            // 
            resources.ApplyResources(this.txtWaveExplain, "txtWaveExplain");
            this.txtWaveExplain.Name = "txtWaveExplain";
            this.txtWaveExplain.Validating += new System.ComponentModel.CancelEventHandler(this.txtWaveExplain_Validating);
            // 
            // cbMode2
            // 
            resources.ApplyResources(this.cbMode2, "cbMode2");
            this.cbMode2.Name = "cbMode2";
            this.cbMode2.UseVisualStyleBackColor = true;
            this.cbMode2.CheckedChanged += new System.EventHandler(this.cbMode2_CheckedChanged);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // groupBox4
            // 
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Controls.Add(this.groupBox2);
            this.groupBox4.Controls.Add(this.groupBox1);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // LanveVexFrmCalModeModify
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Name = "LanveVexFrmCalModeModify";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tbCalMode1.ResumeLayout(false);
            this.tbCalMode1.PerformLayout();
            this.tbCalMode2.ResumeLayout(false);
            this.tbCalMode2.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}

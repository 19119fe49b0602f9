/*
 * Edits the soil-layer results held by the controller. Layers are depth intervals stacked from
 * depth 0, and the add, delete and end-depth edits each move a shared boundary, so one layer's
 * start stays equal to the previous layer's end. The list box picks a layer, and loadCurSoil
 * copies that layer into the text boxes. Each Validating handler writes one field back to
 * soils[curSoilIdx]. Changes reach the controller only when btnOK_Click passes the list to
 * setHstResultSoilLayer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using YLHstControl;
using ZenroRia.Properties;
using YLHstControl.ylHstDs;

namespace ZenroRia.hstForm
{
    public partial class LanveVexFrmHstResultSoilEdit : Form
    {
        ylHstCCtrl _ctrl;
        /// <summary>
        /// Index of the layer shown in the text boxes; every Validating handler writes to this
        /// position in soils.
        /// </summary>
        int curSoilIdx;
        /// <summary>
        /// Last accepted end depth of the current layer, written back into txtEndDepth when an edit
        /// is rejected.
        /// </summary>
        float curEndDepth;
        /// <summary>
        /// Working list that all handlers edit; the controller is only updated from it in
        /// btnOK_Click.
        /// </summary>
        List<CHstResultSoilLayer> soils;
        public LanveVexFrmHstResultSoilEdit(ref ylHstCCtrl ctrl)
        {
            InitializeComponent();
            _ctrl = ctrl;
            soils = lanveVexCAlgorithm.Clone<List<CHstResultSoilLayer>>(_ctrl.m_hstData.hstResultSoilLayer);
            if (soils.Count == 0)
            {
                CHstResultSoilLayer soil = new CHstResultSoilLayer();
                soil.startDepth = 0;
                // With no stored layers, one layer covers 0 down to the first point's destDepth of
                // the first section. txtEndDepth_Validating also treats that depth as the maximum.
                soil.endDepth = _ctrl.m_hstData.sectData[0].points[0].destDepth;
                soil.thick = soil.endDepth - soil.startDepth;
                soil.pSpeed = lanveVexCAlgorithm.calAverV(_ctrl, soil.startDepth, soil.endDepth);
                soils.Add(soil);
            }
            loadSoils();
            // The int field starts at 0, so without -1 the SelectedIndex = 0 below would match it,
            // and the handler would return before loading layer 0 into the boxes.
            curSoilIdx = -1;
            lbSoilList.SelectedIndex = 0;
        }
        /// <summary>
        /// Rebuilds one label per layer, a resource prefix plus a 1-based number, so list box index
        /// i always names soils[i]; callers reselect afterwards.
        /// </summary>
        private void loadSoils()//加载土层信息
        {
            lbSoilList.Items.Clear();
            string para = "";
            for (int i = 0; i < soils.Count; i++)
            {
                para = String.Format(Resources.String100 + "{0}", (i + 1));
                lbSoilList.Items.Add(para);
            }
        }
        private void loadCurSoil()
        {
            CHstResultSoilLayer soil = soils[curSoilIdx];
            this.txtStartDepth.Text = soil.startDepth.ToString("f2");
            this.txtEndDepth.Text = soil.endDepth.ToString("f2");
            this.txtCapacity.Text = soil.capacity.ToString("f2");
            this.txtPoissonRatio.Text = soil.poissonRatio.ToString("f2");
            this.txtRockSpeed.Text = soil.rockSpeed.ToString("f2");
            this.txtSSpeed.Text = soil.sSpeed.ToString("f2");
            this.txtWaveExplain.Text = soil.waveExplain;
            curEndDepth = soil.endDepth;
            // The bottom layer's end is the maximum depth, so its end box is disabled.
            if (curSoilIdx == soils.Count - 1)//最底层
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
        /// <summary>
        /// Returning on an unchanged index keeps a reselect from reloading the boxes over the typed
        /// text.
        /// </summary>
        private void lbSoilList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (curSoilIdx == lbSoilList.SelectedIndex)//若当前索引值与原索引值相同时，什么也不做。
            {
                return;
            }
            else
            {
                curSoilIdx = lbSoilList.SelectedIndex;
                loadCurSoil();
            }
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            _ctrl.setHstResultSoilLayer(soils);
            // Setting OK here replaces the Cancel result that the designer gives this button.
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Removing a layer hands its interval to a neighbour, so no depth range is left uncovered.
        /// For example, with layers 0-5, 5-12 and 12-20, deleting index 1 turns layer 0 into 0-12
        /// and selects it. The last remaining layer can't be deleted.
        /// </summary>
        private void btnDelSoil_Click(object sender, EventArgs e)
        {
            if (soils.Count == 1 || curSoilIdx < 0)
            {
                return;
            }
            else
            {
                if (curSoilIdx == 0)//最顶部土层
                {
                    // The top layer has no layer above it, so the layer below grows up to depth 0.
                    soils[curSoilIdx + 1].startDepth = 0;
                    soils[curSoilIdx + 1].thick = soils[curSoilIdx + 1].endDepth - soils[curSoilIdx + 1].startDepth;
                    soils[curSoilIdx + 1].pSpeed = lanveVexCAlgorithm.calAverV(_ctrl, soils[curSoilIdx + 1].startDepth, soils[curSoilIdx + 1].endDepth);
                }
                else if (curSoilIdx > 0)
                {
                    soils[curSoilIdx - 1].endDepth = soils[curSoilIdx].endDepth;
                    soils[curSoilIdx - 1].thick = soils[curSoilIdx - 1].endDepth - soils[curSoilIdx - 1].startDepth;
                    soils[curSoilIdx - 1].pSpeed = lanveVexCAlgorithm.calAverV(_ctrl, soils[curSoilIdx - 1].startDepth, soils[curSoilIdx - 1].endDepth);
                }
                soils.RemoveAt(curSoilIdx);
                loadSoils();
                // Selection moves to the layer that absorbed the interval. Deleting index 0 keeps
                // index 0, which now holds the former second layer.
                if (curSoilIdx > 0)
                {
                    curSoilIdx--;
                }
                lbSoilList.SetSelected(curSoilIdx, true);
                loadCurSoil();
            }
        }

        /// <summary>
        /// Splits the selected layer at its midpoint, truncated to a whole number. For example,
        /// layer 5-12 has mid (int)(5 + 3.5) = 8. A new layer 5-8 is inserted at the current index,
        /// and the old layer becomes 8-12 one position lower. Layers thinner than 2 are not split.
        /// </summary>
        private void btnAddSoil_Click(object sender, EventArgs e)
        {
            if (curSoilIdx < 0)
            {
                return;
            }
            if (soils[curSoilIdx].thick < 2.0f)
            {
                return;
            }
            int mid = (int)(soils[curSoilIdx].startDepth + soils[curSoilIdx].thick / 2.0f);
            CHstResultSoilLayer s = new CHstResultSoilLayer();
            s.startDepth = soils[curSoilIdx].startDepth;
            s.endDepth = mid;
            s.thick = s.endDepth - s.startDepth;
            s.pSpeed = lanveVexCAlgorithm.calAverV(_ctrl, s.startDepth, s.endDepth);
            // The insert shifts the original layer to curSoilIdx + 1, which is why the lines below
            // and the selection use that index.
            soils.Insert(curSoilIdx, s);
            soils[curSoilIdx + 1].startDepth = s.endDepth;
            soils[curSoilIdx + 1].thick = soils[curSoilIdx + 1].endDepth - s.endDepth;
            soils[curSoilIdx + 1].pSpeed = lanveVexCAlgorithm.calAverV(_ctrl, soils[curSoilIdx + 1].startDepth, soils[curSoilIdx + 1].endDepth);
            loadSoils();

            // SetSelected raises SelectedIndexChanged, which moves curSoilIdx to the lower half.
            lbSoilList.SetSelected(curSoilIdx+1, true);
            loadCurSoil();
        }

        private void txtEndDepth_Validating(object sender, CancelEventArgs e)
        {
            if (String.IsNullOrEmpty(this.txtEndDepth.Text))
            {
                // An empty box only restores the previous value; no layer is changed.
                this.txtEndDepth.Text = curEndDepth.ToString();
                return;
            }
            float f;
            // Unparsable text leaves f at 0, which the start-depth check below rejects for every
            // layer.
            float.TryParse(txtEndDepth.Text, out f);
            // The bottom layer's end is always restored. The message appears only when the input
            // goes past the maximum depth.
            if (curSoilIdx == soils.Count() - 1)
            {
                if (f > _ctrl.m_hstData.sectData[0].points[0].destDepth)
                {
                    MessageBox.Show("分层结束深度不能超过测试最大深度！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                this.txtEndDepth.Text = curEndDepth.ToString();
                return;
            }
            // The boundary may not reach the next layer's end, or that layer would get no
            // thickness.
            if (f >= soils[curSoilIdx + 1].endDepth)
            {
                MessageBox.Show("分层结束深度不能超过原分层结束深度！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.txtEndDepth.Text = curEndDepth.ToString();
                this.txtEndDepth.Focus();
            }
            else if (f <= soils[curSoilIdx].startDepth)
            {
                MessageBox.Show("分层结束深度应超过原分层开始深度！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.txtEndDepth.Text = curEndDepth.ToString();
                this.txtEndDepth.Focus();
            }
            else
            {
                // The accepted value is the shared boundary, so both layers get new thickness and
                // average P-wave speed. For example, 0-5 and 5-12 with input 7 become 0-7 and
                // 7-12.
                soils[curSoilIdx].endDepth = f;
                curEndDepth = f;
                soils[curSoilIdx].thick = soils[curSoilIdx].endDepth - soils[curSoilIdx].startDepth;
                soils[curSoilIdx].pSpeed = lanveVexCAlgorithm.calAverV(_ctrl, soils[curSoilIdx].startDepth, soils[curSoilIdx].endDepth);

                soils[curSoilIdx + 1].startDepth = f;
                soils[curSoilIdx + 1].thick = soils[curSoilIdx + 1].endDepth - soils[curSoilIdx + 1].startDepth;
                soils[curSoilIdx + 1].pSpeed = lanveVexCAlgorithm.calAverV(_ctrl, soils[curSoilIdx + 1].startDepth, soils[curSoilIdx + 1].endDepth);
            }
        }

        private void txtCapacity_Validating(object sender, CancelEventArgs e)
        {
            float v;
            if (!float.TryParse(txtCapacity.Text, out v))
            {
                // Non-numeric input empties the box and leaves the layer's stored value as it was.
                MessageBox.Show(Resources.String107, Resources.String56, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtCapacity.Text = "";
                txtCapacity.Focus();
            }
            else
            {
                soils[curSoilIdx].capacity = v;
            }
        }

        private void txtSSpeed_Validating(object sender, CancelEventArgs e)
        {
            float v;
            if (!float.TryParse(txtSSpeed.Text, out v))
            {
                MessageBox.Show(Resources.String108, Resources.String56, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtSSpeed.Text = "";
                txtSSpeed.Focus();
            }
            else
            {
                soils[curSoilIdx].sSpeed = v;
                // The Poisson ratio is recomputed from the new S speed and the layer's P speed, so
                // the two boxes stay consistent.
                soils[curSoilIdx].poissonRatio=lanveVexCAlgorithm.calPoissonRatio(soils[curSoilIdx].sSpeed,soils[curSoilIdx].pSpeed);
                txtPoissonRatio.Text = soils[curSoilIdx].poissonRatio.ToString("f2");
            }
        }

        private void txtPoissonRatio_Validating(object sender, CancelEventArgs e)
        {
            float v;
            if (!float.TryParse(txtPoissonRatio.Text, out v))
            {
                MessageBox.Show(Resources.String109, Resources.String56, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtPoissonRatio.Text = "";
                txtPoissonRatio.Focus();
            }
            else
            {
                soils[curSoilIdx].poissonRatio = v;
                // This is the inverse of txtSSpeed_Validating: a new Poisson ratio recomputes the
                // S speed from the P speed.
                soils[curSoilIdx].sSpeed=lanveVexCAlgorithm.calSSpeed(soils[curSoilIdx].poissonRatio,soils[curSoilIdx].pSpeed);
                txtSSpeed.Text = soils[curSoilIdx].sSpeed.ToString("f2");
            }
        }

        private void txtRockSpeed_Validating(object sender, CancelEventArgs e)
        {
            float v;
            if (!float.TryParse(txtRockSpeed.Text, out v))
            {
                MessageBox.Show(Resources.String110, Resources.String56, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtRockSpeed.Text = "";
                txtRockSpeed.Focus();
            }
            else
            {
                soils[curSoilIdx].rockSpeed = v;
            }
        }

        private void txtWaveExplain_Validating(object sender, CancelEventArgs e)
        {
            // Text over 1000 characters is kept in the box but not stored in the layer.
            if (txtWaveExplain.Text.Length > 1000)
            {
                MessageBox.Show("声波解释长度不要超过1000！","错误",MessageBoxButtons.OK,MessageBoxIcon.Error);
                txtWaveExplain.Focus();
            }
            else
            {
                soils[curSoilIdx].waveExplain = txtWaveExplain.Text;
            }
        } 
    }
}

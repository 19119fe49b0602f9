using System;
using System.Windows.Forms;
using YLHstControl;
using ZenroRia.Properties;

namespace ZenroRia.hstForm
{
    /// <summary>
    /// Depth amendment (深度修正): the depth of the first (deepest) point in m and the step between
    /// points in mm; setHstDepthAmend lays every enabled section out again from them.
    /// </summary>
    public partial class LanveVexFrmDepthModify : Form
    {
        ylHstCCtrl _ctrl;
        public LanveVexFrmDepthModify(ref ylHstCCtrl ctrl)
        {
            InitializeComponent();
            _ctrl = ctrl;
            ylHstCOperate.CDepthAmend depthAmend = _ctrl.m_amendParam.depthAmend;
            this.txtGapAmend.Text = depthAmend.gapAmend.ToString();
            this.txtDepthAmendVal.Text = depthAmend.depthAmendVal.ToString("f2");
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            ylHstCOperate.CDepthAmend depthAmend = new ylHstCOperate.CDepthAmend();
            if (!LanveVexFrmInput.readFloat(this.txtGapAmend, out depthAmend.gapAmend) || !LanveVexFrmInput.readFloat(this.txtDepthAmendVal, out depthAmend.depthAmendVal))
            {
                return;
            }
            // The step becomes the job's move, which the depth lookups divide by.
            if (depthAmend.gapAmend <= 0)
            {
                MessageBox.Show("点距必须大于0！", Resources.String56, MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.txtGapAmend.Focus();
                this.txtGapAmend.SelectAll();
                return;
            }
            _ctrl.setHstDepthAmend(depthAmend);
            this.DialogResult = DialogResult.OK;
        }
    }
}

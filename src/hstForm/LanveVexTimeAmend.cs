using System;
using System.Windows.Forms;
using YLHstControl;
using ZenroRia.Properties;

namespace ZenroRia.hstForm
{
    /// <summary>
    /// Time correction per section (声时修正), in us. The amount is taken from the measured times
    /// of every point of the section; setTimeAmend replaces the earlier amount rather than
    /// adding to it.
    /// </summary>
    public partial class LanveVexTimeAmend : Form
    {
        ylHstCCtrl _ctrl;
        public LanveVexTimeAmend(ref ylHstCCtrl ctrl)
        {
            InitializeComponent();
            _ctrl = ctrl;
            float[] timeAmend = _ctrl.m_amendParam.timeAmend;
            this.txtTimeAmend0.Text = timeAmend[0].ToString();
            this.txtTimeAmend1.Text = timeAmend[1].ToString();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            float timeAmend0, timeAmend1;
            if (!LanveVexFrmInput.readFloat(this.txtTimeAmend0, out timeAmend0) || !LanveVexFrmInput.readFloat(this.txtTimeAmend1, out timeAmend1))
            {
                return;
            }
            _ctrl.setTimeAmend(timeAmend0, timeAmend1);
            this.DialogResult = DialogResult.OK;
        }
    }
}

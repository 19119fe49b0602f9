using System;
using System.Windows.Forms;
using YLHstControl;
using ZenroRia.Properties;

namespace ZenroRia.hstForm
{
    /// <summary>
    /// Digital filter of the waves (数字滤波). Cut-offs are in kHz, 0 leaves that side unfiltered.
    /// The controller filters from the original waves, so Edit > recover all undoes it.
    /// </summary>
    public partial class LanveVexFrmFilter : Form
    {
        ylHstCCtrl _ctrl;
        public LanveVexFrmFilter(ref ylHstCCtrl ctrl)
        {
            InitializeComponent();
            _ctrl = ctrl;
            ylHstCOperate.CDigitalFilter filter = _ctrl.m_amendParam.digitalFilter;
            this.cbFilterEnable.Checked = filter.enable;
            this.txtHighPass.Text = filter.highPass.ToString();
            this.txtLowPass.Text = filter.lowPass.ToString();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            ylHstCOperate.CDigitalFilter filter = new ylHstCOperate.CDigitalFilter();
            if (!LanveVexFrmInput.readFloat(this.txtHighPass, out filter.highPass) || !LanveVexFrmInput.readFloat(this.txtLowPass, out filter.lowPass))
            {
                return;
            }
            filter.enable = this.cbFilterEnable.Checked;
            _ctrl.setDigitalFilter(filter);
            this.DialogResult = DialogResult.OK;
        }
    }
}

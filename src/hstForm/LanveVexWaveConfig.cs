using System;
using System.Windows.Forms;
using YLHstControl;
using ZenroRia.Properties;

namespace ZenroRia.hstForm
{
    /// <summary>
    /// Layout and style of the wave views (波列布局与样式设置). Shown modeless; OK and Apply hand
    /// every value to the controller's adj/set/change methods, whose events redraw the views at
    /// once. The controller clamps the multiples into their ranges, and the boxes are reloaded
    /// with the values it kept.
    /// </summary>
    public partial class LanveVexWaveConfig : Form
    {
        ylHstCCtrl _ctrl;
        public LanveVexWaveConfig(ref ylHstCCtrl ctrl)
        {
            InitializeComponent();
            _ctrl = ctrl;
            loadConfig();
        }

        private void loadConfig()
        {
            ylHstCConfig.CHstLocalConfig cfg = _ctrl.m_localCfg;
            this.txtListValAmp.Text = cfg.ListWigetProperties.fValAmpMultiple.ToString("f2");
            this.txtListSpacing.Text = cfg.ListWigetProperties.fSpacingMultiple.ToString("f2");
            // The combo items follow the style values: 0 horizontal, 1 vertical, 2 merged (point
            // view only).
            this.cbListStyle.SelectedIndex = cfg.ListWigetProperties.iShowStyle;
            this.cbDelayNormalized.Checked = cfg.ListWigetProperties.bDelayNormalized;
            this.cbGapNormalized.Checked = cfg.ListWigetProperties.bGapNormalized;
            this.txtCH12ValAmp.Text = cfg.PointWigetProperties.fCH12ValAmpMultiple.ToString("f2");
            this.txtCH13ValAmp.Text = cfg.PointWigetProperties.fCH13ValAmpMultiple.ToString("f2");
            this.cbPointStyle.SelectedIndex = cfg.PointWigetProperties.iShowStyle;
            // This box takes no "f2" format, so its full precision shows, unlike the other numeric
            // boxes.
            this.txtJudgeLiminalVal.Text = cfg.PointWigetProperties.fJudgeLiminalVal.ToString();
            this.txtVStart.Text = cfg.ResultWigetProperties.VHCoordinateStart.ToString("f2");
            this.txtVEnd.Text = cfg.ResultWigetProperties.VHCoordinateEnd.ToString("f2");
        }

        /// <returns>false when a box is refused; then nothing has been changed</returns>
        private bool applyConfig()
        {
            float listValAmp, listSpacing, ch12ValAmp, ch13ValAmp, judgeVal, vStart, vEnd;
            // The checks short-circuit, so reading stops at the first refused box and no
            // controller call is made until all seven values have parsed.
            if (!LanveVexFrmInput.readFloat(this.txtListValAmp, out listValAmp)
                || !LanveVexFrmInput.readFloat(this.txtListSpacing, out listSpacing)
                || !LanveVexFrmInput.readFloat(this.txtCH12ValAmp, out ch12ValAmp)
                || !LanveVexFrmInput.readFloat(this.txtCH13ValAmp, out ch13ValAmp)
                || !LanveVexFrmInput.readFloat(this.txtJudgeLiminalVal, out judgeVal)
                || !LanveVexFrmInput.readFloat(this.txtVStart, out vStart)
                || !LanveVexFrmInput.readFloat(this.txtVEnd, out vEnd))
            {
                return false;
            }
            _ctrl.adjListWaveValAmp(0, listValAmp);
            _ctrl.adjListWaveSpacingAmp(listSpacing);
            _ctrl.changeListWaveStyle(this.cbListStyle.SelectedIndex);
            _ctrl.setDelayNormalized(this.cbDelayNormalized.Checked);
            _ctrl.setGapNormalized(this.cbGapNormalized.Checked);
            // Index 0 takes the 剖面1 box and index 1 the 剖面2 box.
            _ctrl.adjPointWaveValAmp(0, ch12ValAmp);
            _ctrl.adjPointWaveValAmp(1, ch13ValAmp);
            _ctrl.changePointWaveStyle(this.cbPointStyle.SelectedIndex);
            _ctrl.adjJudgeLiminalVal(judgeVal);
            // Only the two axis ends are replaced; every other result-view setting is passed back
            // as read from m_localCfg.
            ylHstCConfig.CResultWigetProperties resultParam = _ctrl.m_localCfg.ResultWigetProperties.Clone<ylHstCConfig.CResultWigetProperties>();
            resultParam.VHCoordinateStart = vStart;
            resultParam.VHCoordinateEnd = vEnd;
            _ctrl.setResultWigetProperties(resultParam);
            // The boxes come back in "f2" form, so an entry of 1.5 reads 1.50 afterwards.
            loadConfig();
            return true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (applyConfig())
            {
                // The dialog stays open after a refused box so the entry can be corrected.
                this.Close();
            }
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            applyConfig();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel only closes, so values already sent with Apply stay in effect.
            this.Close();
        }
    }
}

using System;
using System.Windows.Forms;
using YLHstControl;
using ZenroRia.Properties;
using YLHstControl.ylHstDs;

namespace ZenroRia.hstForm
{
    /// <summary>
    /// Edits the hole (pile) information of the open file (孔(桩)信息). The edits reach the
    /// controller only in btnOK_Click, and only when every box holds a valid value.
    /// </summary>
    public partial class LanveVexFrmPileInfo : Form
    {
        ylHstCCtrl _ctrl;
        public LanveVexFrmPileInfo(ref ylHstCCtrl ctrl)
        {
            InitializeComponent();
            _ctrl = ctrl;
            CPstPileInfo pileInfo = _ctrl.m_JobSetting.pileInfo;
            this.txtPileNO.Text = pileInfo.pileNO;
            this.txtPileLen.Text = pileInfo.pileLen.ToString("f2");
            this.txtPileD.Text = pileInfo.pileD.ToString();
            this.txtPileShape.Text = pileInfo.pileShape.ToString();
            this.dtBuildingDate.Value = pileInfo.buildingDate;
            this.txtOrificeHeight.Text = pileInfo.orificeHeight.ToString("f2");
            this.txtTopElevation.Text = pileInfo.topElevation.ToString("f2");
            this.txtBottomElevation.Text = pileInfo.bottomElevation.ToString("f2");
            this.txtHoleXpos.Text = pileInfo.holeXpos.ToString("f2");
            this.txtHoleYpos.Text = pileInfo.holeYpos.ToString("f2");
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            CPstJobParam tmpJobParam = _ctrl.m_JobSetting.Clone<CPstJobParam>();
            CPstPileInfo pileInfo = tmpJobParam.pileInfo;
            // The hole number and the ranges of length and orifice height are those of the main
            // window's info panel. A refused box keeps its text and gets the focus, and nothing
            // is stored.
            if (this.txtPileNO.Text.Length == 0 || this.txtPileNO.Text.Length > 40)
            {
                LanveVexFrmInput.refuse(this.txtPileNO, "孔号不得为空且长度不得大于40个字符");
                return;
            }
            pileInfo.pileNO = this.txtPileNO.Text;
            if (!float.TryParse(this.txtPileLen.Text, out pileInfo.pileLen)
                || pileInfo.pileLen < 0 || pileInfo.pileLen > 999)
            {
                LanveVexFrmInput.refuse(this.txtPileLen, Resources.String93);
                return;
            }
            if (!float.TryParse(this.txtOrificeHeight.Text, out pileInfo.orificeHeight)
                || pileInfo.orificeHeight < 0 || pileInfo.orificeHeight > 99999)
            {
                LanveVexFrmInput.refuse(this.txtOrificeHeight, Resources.String92);
                return;
            }
            if (!LanveVexFrmInput.readFloat(this.txtPileD, out pileInfo.pileD)
                || !readInt(this.txtPileShape, out pileInfo.pileShape)
                || !LanveVexFrmInput.readFloat(this.txtTopElevation, out pileInfo.topElevation)
                || !LanveVexFrmInput.readFloat(this.txtBottomElevation, out pileInfo.bottomElevation)
                || !LanveVexFrmInput.readFloat(this.txtHoleXpos, out pileInfo.holeXpos)
                || !LanveVexFrmInput.readFloat(this.txtHoleYpos, out pileInfo.holeYpos))
            {
                return;
            }
            pileInfo.buildingDate = this.dtBuildingDate.Value;
            _ctrl.setHstJobParam(tmpJobParam);
            this.DialogResult = DialogResult.OK;
        }

        private bool readInt(TextBox box, out int val)
        {
            if (int.TryParse(box.Text, out val))
            {
                return true;
            }
            LanveVexFrmInput.refuse(box, Resources.String91);
            return false;
        }
    }
}

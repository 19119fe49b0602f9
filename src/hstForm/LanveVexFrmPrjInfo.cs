using System;
using System.Windows.Forms;
using YLHstControl;
using YLHstControl.ylHstDs;

namespace ZenroRia.hstForm
{
    /// <summary>
    /// Edits the job information of the open file (工程信息). The edits reach the controller only
    /// in btnOK_Click.
    /// </summary>
    public partial class LanveVexFrmPrjInfo : Form
    {
        ylHstCCtrl _ctrl;
        public LanveVexFrmPrjInfo(ref ylHstCCtrl ctrl)
        {
            InitializeComponent();
            _ctrl = ctrl;
            CPstJobInfo jobInfo = _ctrl.m_JobSetting.jobInfo;
            this.txtPrjName.Text = jobInfo.prjName;
            this.txtCompany.Text = jobInfo.company;
            this.txtTester.Text = jobInfo.person;
            this.dtTestDate.Value = jobInfo.testDate;
            this.txtPrjAdd.Text = jobInfo.prjAdd;
            this.txtProjector.Text = jobInfo.projector;
            this.txtConstruction.Text = jobInfo.construction;
            this.txtBuilder.Text = jobInfo.builder;
            this.txtAttorney.Text = jobInfo.attorney;
            this.txtSupervisor.Text = jobInfo.supervisor;
            this.txtCertificate.Text = jobInfo.certificate;
            this.txtContract.Text = jobInfo.contract;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // As in the main window's info panel, a deep copy of the job settings is edited and
            // handed back whole, so the stored settings change only through setHstJobParam.
            CPstJobParam tmpJobParam = _ctrl.m_JobSetting.Clone<CPstJobParam>();
            CPstJobInfo jobInfo = tmpJobParam.jobInfo;
            jobInfo.prjName = this.txtPrjName.Text;
            jobInfo.company = this.txtCompany.Text;
            jobInfo.person = this.txtTester.Text;
            jobInfo.testDate = this.dtTestDate.Value;
            jobInfo.prjAdd = this.txtPrjAdd.Text;
            jobInfo.projector = this.txtProjector.Text;
            jobInfo.construction = this.txtConstruction.Text;
            jobInfo.builder = this.txtBuilder.Text;
            jobInfo.attorney = this.txtAttorney.Text;
            jobInfo.supervisor = this.txtSupervisor.Text;
            jobInfo.certificate = this.txtCertificate.Text;
            jobInfo.contract = this.txtContract.Text;
            _ctrl.setHstJobParam(tmpJobParam);
            this.DialogResult = DialogResult.OK;
        }
    }
}

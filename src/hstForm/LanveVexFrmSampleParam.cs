using System;
using System.Windows.Forms;
using YLHstControl;
using YLHstControl.ylHstDs;

namespace ZenroRia.hstForm
{
    /// <summary>
    /// Shows the sampling settings of the open file (采样参数). They were fixed when the data was
    /// taken, so they are read-only; only the device name can be edited. The caller stores it in
    /// Settings.DevName when the dialog closes with OK.
    /// </summary>
    public partial class LanveVexFrmSampleParam : Form
    {
        ylHstCCtrl _ctrl;
        public LanveVexFrmSampleParam(ref ylHstCCtrl ctrl)
        {
            InitializeComponent();
            _ctrl = ctrl;
            CPstJobParam jobParam = _ctrl.m_JobSetting;
            this.txtDevName.Text = Properties.Settings.Default.DevName;
            this.txtInterval.Text = jobParam.interval.ToString();
            this.txtSampleLength.Text = jobParam.sampleLength.ToString();
            this.txtMove.Text = jobParam.move.ToString();
            for (int i = 0; i < jobParam.sectInfo.Count; i++)
            {
                CPstSectInfo sect = jobParam.sectInfo[i];
                ListViewItem item = new ListViewItem(String.Format("{0}", i + 1));
                item.SubItems.Add(sect.pipeSpacing.ToString());
                item.SubItems.Add(sect.delay.ToString());
                item.SubItems.Add(sect.gain.ToString());
                this.lvSectInfo.Items.Add(item);
            }
        }

        public string getDevName()
        {
            return this.txtDevName.Text;
        }
    }
}

using System;
using System.Reflection;
using System.Windows.Forms;

namespace ZenroRia.hstForm
{
    /// <summary>
    /// Tells that the update service has a newer version than the running one.
    /// </summary>
    public partial class QuasaTra : Form
    {
        /// <param name="newSoftVer">Newest version found by ServiceAPI.GetNewestVersion.</param>
        public QuasaTra(SoftVersion newSoftVer)
        {
            InitializeComponent();
            this.lbCurVersion.Text = "当前版本：" + Assembly.GetExecutingAssembly().GetName().Version.ToString();
            this.lbNewVersion.Text = "最新版本：" + newSoftVer.Version.Trim();
        }
    }
}

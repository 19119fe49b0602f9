using System;
using System.Reflection;
using System.Windows.Forms;

namespace ZenroRia.hstForm
{
    /// <summary>
    /// About box used when the start form cannot be shown: the program's name and the assembly
    /// version.
    /// </summary>
    public partial class LANVEVEXFrmHelp : Form
    {
        public LANVEVEXFrmHelp()
        {
            InitializeComponent();
            this.lbVersion.Text = "版本：" + Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }
    }
}

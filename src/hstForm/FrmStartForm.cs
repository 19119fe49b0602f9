using System;
using System.Reflection;
using System.Windows.Forms;

namespace ZenroRia.hstForm
{
    /// <summary>
    /// Start form showing the program's name and the assembly version.
    /// </summary>
    public partial class FrmStartForm : Form
    {
        /// <param name="mode">1: the About box opened from the Help menu, which gets a caption and
        /// an OK button to close it. The main window passes no other mode.</param>
        public FrmStartForm(int mode)
        {
            InitializeComponent();
            this.lbVersion.Text = "版本：" + Assembly.GetExecutingAssembly().GetName().Version.ToString();
            if (mode == 1)
            {
                this.Text = "关于";
                this.btnOK.Visible = true;
            }
        }
    }
}

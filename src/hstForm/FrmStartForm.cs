namespace ZenroRia.hstForm
{
    /// <summary>
    /// Start form showing the program's name and the assembly version. Mode 1, the only one the
    /// main window passes, is the About box of the Help menu: the same box as LANVEVEXFrmHelp.
    /// </summary>
    public class FrmStartForm : LANVEVEXFrmHelp
    {
        public FrmStartForm(int mode)
        {
        }
    }
}

// Stands in for the BSE.Windows.Forms library: a small replacement with just the members that
// lanveVexMainWnd.cs uses. Splitter is the WinForms splitter, allowing a transparent BackColor.
namespace BSE.Windows.Forms
{
    /// <summary>A WinForms splitter whose BackColor may be transparent.</summary>
    public class Splitter : System.Windows.Forms.Splitter
    {
        public Splitter()
        {
            SetStyle(System.Windows.Forms.ControlStyles.SupportsTransparentBackColor, true);
        }
    }
}

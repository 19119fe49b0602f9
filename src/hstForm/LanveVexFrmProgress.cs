using System.Windows.Forms;

namespace ZenroRia.hstForm
{
    /// <summary>
    /// Modeless progress box the picture and Word exports show while they render their pages
    /// one by one.
    /// </summary>
    public partial class LanveVexFrmProgress : Form
    {
        /// <param name="min">Value of the first step (the exports pass 0).</param>
        /// <param name="max">Number of steps (the exports pass their page count).</param>
        public LanveVexFrmProgress(int min, int max)
        {
            InitializeComponent();
            this.progressBar1.Minimum = min;
            this.progressBar1.Maximum = max;
            this.progressBar1.Value = min;
        }

        /// <summary>
        /// Moves the bar to pos (the 0-based page being rendered) and repaints at once, since the
        /// exports render on the UI thread without returning to the message loop.
        /// </summary>
        public void SetProgressBarPos(int pos)
        {
            this.progressBar1.Value = pos;
            this.Update();
        }
    }
}

/*
 * A toolbar button that paints a one-pixel rectangle in BorderColor over its normal look, inset 3
 * px at the top and bottom; setting BorderColor invalidates the button so the new colour appears
 * on the next paint.
 */
using System.Windows.Forms;

namespace ZenroRia.hstReport
{
    class tsButton : ToolStripButton
    {
        private System.Drawing.Color borderColor = System.Drawing.Color.Gray;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (System.Drawing.Pen pen = new System.Drawing.Pen(borderColor))
                e.Graphics.DrawRectangle(pen, 0, 3, this.Width - 1, this.Height - 6);
        }

        public System.Drawing.Color BorderColor
        {
            get
            {
                return borderColor;
            }
            set
            {
                borderColor = value;
                Invalidate();
            }
        }
    }
}

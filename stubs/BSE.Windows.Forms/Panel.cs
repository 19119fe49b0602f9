// Stands in for the BSE.Windows.Forms library: a small replacement with just the members that
// lanveVexMainWnd.cs uses. Panel is a WinForms panel with a caption bar drawn above its content.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace BSE.Windows.Forms
{
    /// <summary>Look of a panel's caption bar and content area.</summary>
    public enum PanelStyle
    {
        /// <summary>Caption in a three-stop vertical gradient, content in a two-stop one.</summary>
        Office2007
    }

    /// <summary>Colours a Panel draws with; the window sets each one.</summary>
    public class PanelColors
    {
        public Color BorderColor { get; set; }
        public Color CaptionCloseIcon { get; set; }
        public Color CaptionExpandIcon { get; set; }
        public Color CaptionGradientBegin { get; set; }
        public Color CaptionGradientEnd { get; set; }
        public Color CaptionGradientMiddle { get; set; }
        public Color CaptionSelectedGradientBegin { get; set; }
        public Color CaptionSelectedGradientEnd { get; set; }
        public Color CaptionText { get; set; }
        public Color CollapsedCaptionText { get; set; }
        public Color ContentGradientBegin { get; set; }
        public Color ContentGradientEnd { get; set; }
        public Color InnerBorderColor { get; set; }

        public PanelColors()
        {
            BorderColor = SystemColors.ControlDark;
            CaptionCloseIcon = CaptionExpandIcon = CaptionText = CollapsedCaptionText = SystemColors.ControlText;
            CaptionGradientBegin = CaptionGradientMiddle = CaptionGradientEnd = SystemColors.Control;
            CaptionSelectedGradientBegin = CaptionSelectedGradientEnd = SystemColors.GradientActiveCaption;
            ContentGradientBegin = ContentGradientEnd = SystemColors.Control;
            InnerBorderColor = SystemColors.Window;
        }
    }

    /// <summary>
    /// A container with a caption bar: Text in CaptionFont, on a gradient CaptionHeight high,
    /// with an optional Image on the left and an expand icon on the right. Child controls are laid
    /// out below the caption (DisplayRectangle). The expand icon collapses the panel to its
    /// caption (across its docked edge) and expands it again.
    /// </summary>
    public class Panel : System.Windows.Forms.Panel
    {
        private Font captionFont;
        private int captionHeight = 25;
        private Image image;
        private bool showExpandIcon;
        private bool expanded = true;
        private Size expandedSize;
        private bool captionHot;
        private ToolTip toolTip;

        public Panel()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw
                | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.OptimizedDoubleBuffer, true);
            CustomColors = new PanelColors();
        }

        /// <summary>Colours of the caption, border and content area.</summary>
        public PanelColors CustomColors { get; private set; }

        public PanelStyle PanelStyle { get; set; }

        /// <summary>Splitter beside the panel; it is disabled while the panel is collapsed.</summary>
        public Splitter AssociatedSplitter { get; set; }

        public string ToolTipTextCloseIcon { get; set; }
        public string ToolTipTextExpandIconPanelCollapsed { get; set; }
        public string ToolTipTextExpandIconPanelExpanded { get; set; }

        /// <summary>The caption shows Text.</summary>
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        /// <summary>Font of the caption text; the control's font when not set.</summary>
        public Font CaptionFont
        {
            get { return captionFont ?? Font; }
            set { captionFont = value; Invalidate(); }
        }

        /// <summary>Height of the caption bar in pixels.</summary>
        public int CaptionHeight
        {
            get { return captionHeight; }
            set { captionHeight = value; PerformLayout(); Invalidate(); }
        }

        /// <summary>Picture drawn at the left of the caption; none when null.</summary>
        public Image Image
        {
            get { return image; }
            set { image = value; Invalidate(); }
        }

        public bool ShowExpandIcon
        {
            get { return showExpandIcon; }
            set { showExpandIcon = value; Invalidate(); }
        }

        /// <summary>The area below the caption, inside the border; empty while collapsed.</summary>
        public override Rectangle DisplayRectangle
        {
            get
            {
                Rectangle c = ClientRectangle;
                if (!expanded)
                    return new Rectangle(1, captionHeight, 0, 0);
                return new Rectangle(1, captionHeight, Math.Max(0, c.Width - 2), Math.Max(0, c.Height - captionHeight - 1));
            }
        }

        private Rectangle CaptionRectangle
        {
            get { return new Rectangle(0, 0, ClientSize.Width, captionHeight); }
        }

        private Rectangle ExpandIconRectangle
        {
            get
            {
                int size = Math.Max(8, captionHeight - 10);
                return new Rectangle(ClientSize.Width - size - 5, (captionHeight - size) / 2, size, size);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle caption = CaptionRectangle;
            Rectangle content = new Rectangle(0, captionHeight, ClientSize.Width, ClientSize.Height - captionHeight);

            if (content.Width > 0 && content.Height > 0)
            {
                using (LinearGradientBrush b = new LinearGradientBrush(content, CustomColors.ContentGradientBegin, CustomColors.ContentGradientEnd, LinearGradientMode.Vertical))
                    g.FillRectangle(b, content);
            }

            if (caption.Width > 0 && caption.Height > 0)
            {
                using (LinearGradientBrush b = new LinearGradientBrush(caption, Color.Black, Color.Black, LinearGradientMode.Vertical))
                {
                    ColorBlend blend = new ColorBlend(3);
                    if (captionHot)
                        blend.Colors = new Color[] { CustomColors.CaptionSelectedGradientBegin, CustomColors.CaptionSelectedGradientBegin, CustomColors.CaptionSelectedGradientEnd };
                    else
                        blend.Colors = new Color[] { CustomColors.CaptionGradientBegin, CustomColors.CaptionGradientMiddle, CustomColors.CaptionGradientEnd };
                    blend.Positions = new float[] { 0f, 0.5f, 1f };
                    b.InterpolationColors = blend;
                    g.FillRectangle(b, caption);
                }
                using (Pen inner = new Pen(CustomColors.InnerBorderColor))
                    g.DrawRectangle(inner, 1, 1, caption.Width - 3, caption.Height - 2);

                int textLeft = 4;
                if (image != null)
                {
                    int size = Math.Min(image.Height, captionHeight - 4);
                    g.DrawImage(image, new Rectangle(4, (captionHeight - size) / 2, size, size));
                    textLeft += size + 4;
                }
                int textRight = showExpandIcon ? ExpandIconRectangle.Left - 2 : caption.Width - 4;
                Rectangle textRect = new Rectangle(textLeft, 0, Math.Max(0, textRight - textLeft), captionHeight);
                Color textColor = expanded ? CustomColors.CaptionText : CustomColors.CollapsedCaptionText;
                TextRenderer.DrawText(g, Text, CaptionFont, textRect, textColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis);

                if (showExpandIcon)
                    DrawExpandIcon(g, ExpandIconRectangle);
            }

            using (Pen border = new Pen(CustomColors.BorderColor))
            {
                g.DrawRectangle(border, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
                g.DrawLine(border, 0, captionHeight - 1, ClientSize.Width - 1, captionHeight - 1);
            }
            base.OnPaint(e);
        }

        // A chevron pointing the way a click moves the caption: towards the docked edge (up, or
        // left/right for a side panel) to collapse, back again to expand.
        private void DrawExpandIcon(Graphics g, Rectangle r)
        {
            bool horizontal = Dock == DockStyle.Left || Dock == DockStyle.Right;
            bool towardsStart = (Dock == DockStyle.Right || Dock == DockStyle.Bottom) ? !expanded : expanded;
            int cx = r.Left + r.Width / 2, cy = r.Top + r.Height / 2, d = r.Width / 4;
            int s = towardsStart ? -1 : 1;
            Point[] pts = horizontal
                ? new Point[] { new Point(cx - s * d / 2, cy - d), new Point(cx + s * d / 2, cy), new Point(cx - s * d / 2, cy + d) }
                : new Point[] { new Point(cx - d, cy - s * d / 2), new Point(cx, cy + s * d / 2), new Point(cx + d, cy - s * d / 2) };
            SmoothingMode old = g.SmoothingMode;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using (Pen p = new Pen(CustomColors.CaptionExpandIcon, 2f))
                g.DrawLines(p, pts);
            g.SmoothingMode = old;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            bool hot = e.Y < captionHeight;
            if (hot != captionHot)
            {
                captionHot = hot;
                Invalidate(CaptionRectangle);
            }
            string tip = null;
            if (showExpandIcon && ExpandIconRectangle.Contains(e.Location))
                tip = expanded ? ToolTipTextExpandIconPanelExpanded : ToolTipTextExpandIconPanelCollapsed;
            if (!string.IsNullOrEmpty(tip) || toolTip != null)
            {
                if (toolTip == null)
                    toolTip = new ToolTip();
                if (toolTip.GetToolTip(this) != (tip ?? ""))
                    toolTip.SetToolTip(this, tip ?? "");
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (captionHot)
            {
                captionHot = false;
                Invalidate(CaptionRectangle);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Button == MouseButtons.Left && showExpandIcon && ExpandIconRectangle.Contains(e.Location))
                ToggleExpanded();
        }

        // Collapsing keeps only the caption across the docked edge (width for left/right, height
        // otherwise; a filling panel keeps its size) and empties the content area.
        private void ToggleExpanded()
        {
            bool horizontal = Dock == DockStyle.Left || Dock == DockStyle.Right;
            if (expanded)
            {
                expandedSize = Size;
                expanded = false;
                if (horizontal)
                    Width = captionHeight;
                else if (Dock != DockStyle.Fill)
                    Height = captionHeight;
            }
            else
            {
                expanded = true;
                if (horizontal)
                    Width = expandedSize.Width;
                else if (Dock != DockStyle.Fill)
                    Height = expandedSize.Height;
            }
            if (AssociatedSplitter != null)
                AssociatedSplitter.Enabled = expanded;
            PerformLayout();
            Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && toolTip != null)
                toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}

/*
 * Customises the standard print preview dialog. The constructor finds the dialog's built-in
 * ToolStrip and inserts two text buttons for stepping back and forward one page. It then walks
 * every toolbar item to enlarge the buttons, swap in icons from resources, and hide the three-,
 * four- and six-page layout buttons. CreatePrintsetButton builds each added button, and the two
 * click handlers move PrintPreviewControl.StartPage by one.
 */
using System;
using System.Windows.Forms;

namespace ZenroRia.hstReport
{
    public class printPreviewDlg : PrintPreviewDialog
    {
        public printPreviewDlg()
        {
            this.ShowIcon = false;
            // Only a control whose type is exactly ToolStrip matches; an instance of a subclass
            // would be skipped.
            foreach (Control ctr in this.Controls)
            {
                if (ctr.GetType() == typeof(ToolStrip))
                {
                    ToolStrip tool = ctr as ToolStrip;
                    ToolStripButton button;

                    // The names pageUp and pageDown are what the styling loop below matches to
                    // give these buttons their icons, so renaming them here drops the images.
                    button = CreatePrintsetButton(Properties.Resources.String49, "pageUp");
                    button.Click += new System.EventHandler(pageUp_Click);
                    // The fixed indexes place the two new buttons side by side as the tenth and
                    // eleventh items. Insert throws ArgumentOutOfRangeException if the built-in
                    // strip holds fewer than nine items.
                    tool.Items.Insert(9, button);
                    button = CreatePrintsetButton(Properties.Resources.String50, "pageDown");
                    button.Click += new System.EventHandler(pageDown_Click);
                    tool.Items.Insert(10, button);

                    tool.Height = 40;
                    for (int i = 0; i < tool.Items.Count; i++)
                    {
                        ToolStripItem item = tool.Items[i];
                        // The exact-type test excludes the zoom split button and the separators,
                        // which is why the zoom button gets its image and style in a branch of its
                        // own below.
                        if (item.GetType() == typeof(ToolStripButton))
                        {
                            item.AutoSize = true;
                            item.Visible = true;
                            item.Width = 36;
                            item.Height = 36;
                            item.ImageScaling = ToolStripItemImageScaling.None;
                            item.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                        }
                        if (item.Name == "")
                            item.Font = new System.Drawing.Font("宋体", 20);
                        else if (item.Name == "printToolStripButton")
                            item.Image = global::ZenroRia.Properties.Resources.打印图标;
                        else if (item.Name == "zoomToolStripSplitButton")
                        {
                            item.Image = global::ZenroRia.Properties.Resources.页面缩放;
                            item.AutoSize = true;
                            item.Visible = true;
                            item.ImageScaling = ToolStripItemImageScaling.None;
                            item.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                        }
                        else if (item.Name == "closeToolStripButton")
                            item.Image = global::ZenroRia.Properties.Resources.关闭;
                        else if (item.Name == "separatorToolStripSeparator")
                            continue;
                        else if (item.Name == "onepageToolStripButton")
                            item.Image = global::ZenroRia.Properties.Resources.单页副本;
                        else if (item.Name == "twopagesToolStripButton")
                            item.Image = global::ZenroRia.Properties.Resources.双面缩放;
                        else if (item.Name == "threepagesToolStripButton")
                            item.Visible = false;
                        else if (item.Name == "fourpagesToolStripButton")
                            item.Visible = false;
                        else if (item.Name == "sixpagesToolStripButton")
                            item.Visible = false;
                        else if (item.Name == "pageUp")
                            item.Image = global::ZenroRia.Properties.Resources.上一页;
                        else if (item.Name == "pageDown")
                            item.Image = global::ZenroRia.Properties.Resources.下一页;
                    }
                }
            }
        }
        /// <summary>
        /// 创建打印机设置小按钮
        /// </summary>
        private ToolStripButton CreatePrintsetButton(string text, string name)
        {
            // The text-only style set here is overridden by the constructor's loop, which switches
            // to ImageAndText and assigns an image by name.
            ToolStripButton button = new ToolStripButton
            {
                DisplayStyle = ToolStripItemDisplayStyle.Text,
                ImageTransparentColor = System.Drawing.Color.Magenta,
                Name = name,
                Margin = new System.Windows.Forms.Padding(1, 1, 0, 2),
                Size = new System.Drawing.Size(50, 50),
                Text = text
            };
            return button;
        }

        private void pageUp_Click(object sender, EventArgs e)
        {
            // Example: StartPage 0 gives -1, which is clamped back to 0, so the first page stays
            // shown.
            int curPage = this.PrintPreviewControl.StartPage - 1;
            if (curPage < 0)
                this.PrintPreviewControl.StartPage = 0;
            else
                this.PrintPreviewControl.StartPage = curPage;
        }

        private void pageDown_Click(object sender, EventArgs e)
        {
            // No page count is read here; each click simply raises StartPage by one.
            int curPage = this.PrintPreviewControl.StartPage + 1;
            this.PrintPreviewControl.StartPage = curPage;
        }
    }
}

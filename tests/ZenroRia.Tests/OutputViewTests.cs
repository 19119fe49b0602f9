using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;
using YLHstControl;
using ZenroRia.hstWave;

namespace ZenroRia.Tests
{
    /// <summary>
    /// The output view on the hand-made file. It joins the test build together with
    /// ylHstOutputView (see ZenroRia.Tests.csproj).
    /// </summary>
    public class OutputViewTests
    {
        [Fact]
        public void OutputViewDrawsTheSheetAndItsMenuSplitsAndJoinsTheResultLayers()
        {
            ylHstCCtrl ctrl = new ylHstCCtrl(TestData.CopyP1());
            ylHstOutputView view = new ylHstOutputView { Size = new Size(800, 600) };
            lanveVexResultWave result = new lanveVexResultWave { Size = new Size(250, 440) };
            WaveControlTests.Init(ctrl, view, result);

            // 16 columns of 48.75 px from x = 10; the curves take columns 5..9 of the sheet, the
            // body runs from y = 130 to 590 for 0..2 m (230 px/m).
            Bitmap bmp = WaveControlTests.Draw(view);
            Rectangle curves = new Rectangle(255, 131, 240, 458);
            Assert.True(WaveControlTests.Heights(bmp, Color.Red, curves) > 50);
            Assert.True(WaveControlTests.Heights(bmp, Color.Green, curves) > 50);

            Func<int> redrawn = WaveControlTests.Watch(result);
            WaveControlTests.Move(view, 600, 475);
            ((ToolStripMenuItem)WaveControlTests.Field(view, "tsmAddSoilLayer")).PerformClick();
            Assert.Equal(2, ctrl.m_hstData.hstResultSoilLayer.Count);
            Assert.Equal(1.5f, ctrl.m_hstData.hstResultSoilLayer[0].endDepth, 2);

            WaveControlTests.Move(view, 600, 360);
            ((ToolStripMenuItem)WaveControlTests.Field(view, "tsmDelSoilLayer")).PerformClick();
            Assert.Single(ctrl.m_hstData.hstResultSoilLayer);
            Assert.Equal(2f, ctrl.m_hstData.hstResultSoilLayer[0].endDepth);
            Assert.True(redrawn() >= 2);
        }
    }
}

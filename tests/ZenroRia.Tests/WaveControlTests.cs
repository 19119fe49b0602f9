/*
 * Checks that the wave display controls draw data from one controller and pass user input back to
 * it. Each test builds a controller, binds two controls to it through their reflected init method
 * and renders one of them to a bitmap. It then counts the pixel rows of a trace colour to tell a
 * drawn curve from a flat line. Finally it sends mouse or grid events through UiKit and checks the
 * controller's state, and checks that the partner control was invalidated.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using YLHstControl;
using ZenroRia.hstWave;

namespace ZenroRia.Tests
{
    /// <summary>
    /// The display controls on the hand-made file: each draws what it is given and passes a click
    /// on to the controller, whose event makes the other controls redraw.
    /// </summary>
    public class WaveControlTests
    {
        [Fact]
        public void ListWaveDrawsBothSectionsAndAClickSelectsTheRowUnderIt()
        {
            ylHstCCtrl ctrl = new ylHstCCtrl(TestData.CopyP1());
            lanveVexDoubleListWave list = new lanveVexDoubleListWave { Size = new Size(600, 300) };
            lanveVexPointWaveWidget point = new lanveVexPointWaveWidget { Size = new Size(400, 120) };
            Init(ctrl, list, point);
            list.repaint();
            // Single fails the test unless the double list holds exactly one inner list wave.
            lanveVexListWave inner = list.Controls.OfType<lanveVexListWave>().Single();

            // 9 rows of 33 px for 0.00..2.00 m; the trace of 1.25 m (row 5) swings in both columns.
            Bitmap bmp = Draw(inner);
            // Red is the left column and blue the right; each must cover more than 10 pixel rows
            // in row 5's band, which a flat line would not.
            Assert.True(Heights(bmp, Color.Red, new Rectangle(40, 167, 270, 33)) > 10);
            Assert.True(Heights(bmp, Color.Blue, new Rectangle(312, 167, 270, 33)) > 10);

            // Watching starts only now, so the count holds just the redraws caused by the clicks
            // below.
            Func<int> redrawn = Watch(point);
            // y = 183 lies in the band that starts at 167, so row 5 (1.25 m) is picked.
            Click(inner, 300, 183);
            Assert.Equal(new[] { 1.25f }, ctrl.m_SelectDepths);
            // After this call a second click adds a depth instead of replacing it, as the next
            // assert shows.
            list.setState(true, false);
            // 250 - 167 = 83 px, which is two rows further down: row 7, or 1.75 m.
            Click(inner, 300, 250);
            Assert.Equal(new[] { 1.25f, 1.75f }, ctrl.m_SelectDepths);
            Assert.True(redrawn() >= 2);
        }

        [Fact]
        public void PointWaveDrawsTheSelectedDepthAndAClickPicksTheFirstArrival()
        {
            ylHstCCtrl ctrl = new ylHstCCtrl(TestData.CopyP1());
            lanveVexPointWaveWidget point = new lanveVexPointWaveWidget { Size = new Size(400, 120) };
            lanveVexDoubleListWave list = new lanveVexDoubleListWave { Size = new Size(600, 300) };
            Init(ctrl, point, list);

            // Side by side: CH1-2 in the left box, CH1-3 in the right, the threshold line in both.
            Bitmap bmp = Draw(point);
            Assert.True(Heights(bmp, Color.Red, new Rectangle(5, 5, 190, 110)) > 20);
            Assert.True(Heights(bmp, Color.Blue, new Rectangle(205, 5, 190, 110)) > 20);
            // The gray threshold line needs only one row, since it may be flat.
            Assert.True(Heights(bmp, Color.Gray, new Rectangle(5, 5, 190, 110)) > 0);

            // 40..166 us over 190 px: x = 65 is 79.8 us, sample 20 of the wave at 2.00 m.
            Func<int> redrawn = Watch(list.Controls.OfType<lanveVexListWave>().Single());
            Click(point, 65, 60);
            // points[0] of section 0 is the first arrival at 2.00 m, the selected depth.
            Assert.Equal(20, ctrl.m_sectData[0].points[0].TimeIndex);
            // Sample 20 at 2 us a sample after the 40 us delay is 80 us, and 300 mm over 80 us
            // gives 3.75.
            Assert.Equal(300f / 80f, ctrl.getVelocity(0, 0), 4);
            Assert.True(redrawn() > 0);
        }

        [Fact]
        public void ResultWaveDrawsTheCurvesAndFollowsThePointer()
        {
            ylHstCCtrl ctrl = new ylHstCCtrl(TestData.CopyP1());
            lanveVexResultWave result = new lanveVexResultWave { Size = new Size(250, 440) };
            ylHstCursorInfo info = new ylHstCursorInfo { Size = new Size(250, 120) };
            Init(ctrl, result, info);

            Bitmap bmp = Draw(result);
            Rectangle curves = new Rectangle(31, 0, 219, 400);
            Assert.True(Heights(bmp, Color.Red, curves) > 50);
            Assert.True(Heights(bmp, Color.Blue, curves) > 50);
            Assert.True(Heights(bmp, Color.Green, curves) > 50);

            // 400 px for 0..2.25 m: y = 267 is 1.50 m, y = 222 is 1.25 m.
            Func<int> redrawn = Watch(info);
            Move(result, 100, 267);
            // The move must have pushed its depth into the cursor info's private field, read here
            // by reflection.
            Assert.Equal(1.5f, ((ylHstCCtrl.updateCrossInfoEventArgs)UiKit.Field(info, "info")).depth);
            // By the same scale, y = 222 is 1.25 m, so this click selects that depth.
            Click(result, 100, 222);
            Assert.Equal(new[] { 1.25f }, ctrl.m_SelectDepths);
            Assert.True(redrawn() >= 2);
        }

        [Fact]
        public void DataTableShowsTheVelocitiesAndATypedVelocityMovesTheFirstArrival()
        {
            ylHstCCtrl ctrl = new ylHstCCtrl(TestData.CopyP1());
            ylHstDataTable table = new ylHstDataTable { Size = new Size(600, 300) };
            lanveVexResultWave result = new lanveVexResultWave { Size = new Size(250, 440) };
            Init(ctrl, table, result);
            table.repaint();
            DataGridView grid = (DataGridView)UiKit.Field(table, "tbDataTable");

            // One row for each 0.25 m step from 0.00 to 2.00 m.
            Assert.Equal(9, grid.RowCount);
            Assert.Equal("2.00", grid[1, 8].Value);
            // Velocity has three decimals: 300 mm over 70 us (sample 15) is 4.286.
            Assert.Equal("4.286", grid[3, 8].Value);

            // 5 km/s over 300 mm is 60 us, sample 10 after the 40 us delay.
            Func<int> redrawn = Watch(result);
            // The cell is made current, and the end-edit handler is then called directly instead
            // of through a real edit.
            grid.CurrentCell = grid[3, 8];
            grid[3, 8].Value = "5";
            UiKit.Call(table, "tbDataTable_CellEndEdit", grid, new DataGridViewCellEventArgs(3, 8));
            // Runs any messages the edit queued before the checks.
            Application.DoEvents();
            Assert.Equal(10, ctrl.m_sectData[0].points[0].TimeIndex);
            // The typed "5" is written back in the table's three-decimal form.
            Assert.Equal("5.000", grid[3, 8].Value);
            Assert.True(redrawn() > 0);
        }

        [Fact]
        public void DataTableRefusesABadVelocityEndedWithEnterAndGoesOn()
        {
            ylHstCCtrl ctrl = new ylHstCCtrl(TestData.CopyP1());
            ylHstDataTable table = new ylHstDataTable { Size = new Size(600, 300) };
            // A shown parent form gives the grid a window, so BeginEdit can open its editing
            // control and Enter can be processed.
            using (Form form = new Form())
            {
                form.Controls.Add(table);
                form.Show();
                Init(ctrl, table);
                table.repaint();
                DataGridView grid = (DataGridView)UiKit.Field(table, "tbDataTable");

                grid.CurrentCell = grid[3, 7];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "x";
                // Enter on the text "x" must raise one modal box, which AnsweringModal answers so
                // the test does not block.
                Assert.Equal(1, UiKit.AnsweringModal(() => UiKit.Call(grid, "ProcessDialogKey", Keys.Enter)));
                Application.DoEvents();

                Assert.Equal(9, grid.RowCount);
                // The row keeps its old value, and point 1 keeps sample 15 (70 us, 300/70 =
                // 4.286).
                Assert.Equal("4.286", grid[3, 7].Value);
                Assert.Equal(15, ctrl.m_sectData[0].points[1].TimeIndex);
            }
        }

        [Fact]
        public void OutputViewDrawsTheSheetAndItsMenuSplitsAndJoinsTheResultLayers()
        {
            ylHstCCtrl ctrl = new ylHstCCtrl(TestData.CopyP1());
            ylHstOutputView view = new ylHstOutputView { Size = new Size(800, 600) };
            lanveVexResultWave result = new lanveVexResultWave { Size = new Size(250, 440) };
            Init(ctrl, view, result);

            // 16 columns of 48.75 px from x = 10; the curves take columns 5..9 of the sheet, the
            // body runs from y = 130 to 590 for 0..2 m (230 px/m).
            Bitmap bmp = Draw(view);
            // Column 5 starts at 10 + 5 * 48.75 = 253.75 px; the box stays just inside the body's
            // top and bottom lines.
            Rectangle curves = new Rectangle(255, 131, 240, 458);
            Assert.True(Heights(bmp, Color.Red, curves) > 50);
            Assert.True(Heights(bmp, Color.Green, curves) > 50);

            // The layer is split at the depth drawn under the pointer (y = 475 is 1.50 m).
            Func<int> redrawn = Watch(result);
            // (475 - 130) / 230 = 1.50 m.
            Move(view, 600, 475);
            ((ToolStripMenuItem)UiKit.Field(view, "tsmAddSoilLayer")).PerformClick();
            // The split leaves two layers, and the upper one ends at the pointer's depth.
            Assert.Equal(2, ctrl.m_hstData.hstResultSoilLayer.Count);
            Assert.Equal(1.5f, ctrl.m_hstData.hstResultSoilLayer[0].endDepth, 2);

            // (360 - 130) / 230 = 1.00 m, inside the upper layer; deleting it leaves one layer
            // reaching 2.00 m.
            Move(view, 600, 360);
            ((ToolStripMenuItem)UiKit.Field(view, "tsmDelSoilLayer")).PerformClick();
            Assert.Single(ctrl.m_hstData.hstResultSoilLayer);
            Assert.Equal(2f, ctrl.m_hstData.hstResultSoilLayer[0].endDepth);
            Assert.True(redrawn() >= 2);
        }

        static void Init(ylHstCCtrl ctrl, params Control[] controls)
        {
            // The controller is passed as the one argument to each control's public init method.
            object o = ctrl;
            foreach (Control c in controls)
            {
                // CreateControl gives each control a handle before init, which Watch and drawing
                // rely on.
                c.CreateControl();
                c.GetType().GetMethod("init").Invoke(c, new object[] { o });
            }
        }

        static Bitmap Draw(Control c)
        {
            Bitmap bmp = new Bitmap(c.Width, c.Height);
            // Renders the whole control as it would paint, without showing it on screen.
            c.DrawToBitmap(bmp, new Rectangle(0, 0, c.Width, c.Height));
            return bmp;
        }

        /// <summary>How many pixel rows of the area hold the colour: a trace covers many, a flat line one.</summary>
        static int Heights(Bitmap bmp, Color color, Rectangle area)
        {
            // A set, so a row counts once however many pixels in it match.
            HashSet<int> rows = new HashSet<int>();
            for (int y = area.Top; y < area.Bottom; y++)
                for (int x = area.Left; x < area.Right; x++)
                    if (bmp.GetPixel(x, y).ToArgb() == color.ToArgb())
                        rows.Add(y);
            return rows.Count;
        }

        /// <summary>Counts the control's invalidations from here on (it has a handle, so Invalidate raises them).</summary>
        static Func<int> Watch(Control c)
        {
            int n = 0;
            // The handler stays attached for the control's life, so the count only grows.
            c.Invalidated += (s, e) => n++;
            return () => n;
        }

        static void Click(Control c, int x, int y)
        {
            // Calls the protected handler by reflection, with a left button and one click at
            // client coordinates, skipping window messages.
            UiKit.Call(c, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
        }

        static void Move(Control c, int x, int y)
        {
            // No button and zero clicks, so only pointer tracking reacts.
            UiKit.Call(c, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, x, y, 0));
        }
    }
}

/*
 * Opens lanveVexMainWnd on copies of the test file and drives it the way the menus and boxes
 * would. It uses UiKit's Field, Call and Click to reach private controls and handlers by name.
 * Type sets a box's text and then calls its Leave handler, which is where an edit is committed to
 * the controller. Checks then read wnd.m_ctrl or the window's controls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using YLHstControl;
using static ZenroRia.Tests.UiKit;

namespace ZenroRia.Tests
{
    public class MainWindowTests
    {
        static lanveVexMainWnd Open(string file)
        {
            // The file path goes to the constructor, just as it would come from the command line.
            lanveVexMainWnd wnd = new lanveVexMainWnd(file);
            wnd.Show();
            return wnd;
        }

        static string Text(lanveVexMainWnd wnd, string box)
        {
            return Field<Control>(wnd, box).Text;
        }

        static void Type(lanveVexMainWnd wnd, string box, string text)
        {
            Field<Control>(wnd, box).Text = text;
            // The handler is found by name as the box name plus "_Leave".
            Call(wnd, box + "_Leave", null, System.EventArgs.Empty);
        }

        [Fact]
        public void OpensTheFileGivenOnTheCommandLine()
        {
            string earlier = TestData.CopyP1(), file = TestData.CopyP1();
            // Opening and closing an earlier copy puts it in the recent-files list, where it must
            // still appear next to the new one.
            Open(earlier).Dispose();
            using (lanveVexMainWnd wnd = Open(file))
            {
                Assert.EndsWith("P1.HST", wnd.Text);
                Assert.True(wnd.m_ctrl.m_hasData);
                Assert.Equal("Demo project", Text(wnd, "txtPrjName"));
                Assert.Equal("ZK1", Text(wnd, "tbHoleNo"));
                Assert.Equal(300f, float.Parse(Text(wnd, "tbL0")));
                Assert.Equal(500f, float.Parse(Text(wnd, "tbL1")));
                IEnumerable<ToolStripItem> recent = Field<ToolStripMenuItem>(wnd, "tsmRecentFiles").DropDownItems.Cast<ToolStripItem>();
                Assert.Contains(recent, i => i.Text == file);
                Assert.Contains(recent, i => i.Text == earlier);
            }
        }

        [Fact]
        public void InfoPanelEditsReachTheDataAndBadValuesAreRefused()
        {
            using (lanveVexMainWnd wnd = Open(TestData.CopyP1()))
            {
                ylHstCCtrl ctrl = wnd.m_ctrl;
                Type(wnd, "tbHoleNo", "ZK9");
                // tbL1 is the section 1 spacing: 600 - 300 gives a length difference of 300 mm.
                Type(wnd, "tbL1", "600");
                Assert.Equal("ZK9", ctrl.m_JobSetting.pileInfo.pileNO);
                Assert.Equal(600f, ctrl.m_sectData[1].points[3].pipeSpacing);
                Assert.Equal(300f, ctrl.getDiffLength(3));

                // An empty hole number and "6x" each bring up one message box, and the committed
                // values stay as they were.
                Assert.Equal(1, AnsweringModal(() => Type(wnd, "tbHoleNo", "")));
                Assert.Equal(1, AnsweringModal(() => Type(wnd, "tbL1", "6x")));
                Assert.Equal("ZK9", ctrl.m_JobSetting.pileInfo.pileNO);
                Assert.Equal(600f, ctrl.m_sectData[1].points[3].pipeSpacing);

                ComboBox stand = Field<ComboBox>(wnd, "cbStand");
                // The standard combo's index is stored in m_JobSetting.standard.
                stand.SelectedIndex = 2;
                Assert.Equal(2, ctrl.m_JobSetting.standard);
            }
        }

        [Fact]
        public void AutoJudgeUndoAndRedoFromTheEditMenu()
        {
            using (lanveVexMainWnd wnd = Open(TestData.CopyP1()))
            {
                ylHstCCtrl ctrl = wnd.m_ctrl;
                // Moves the first arrival off the onset, so the auto judge has to bring it back to
                // 15.
                ctrl.setFirstTime(0, 0, 40);

                Click(wnd, "tsmAutoJudge_Click");
                Assert.Equal(15, ctrl.m_sectData[0].points[0].TimeIndex);
                Assert.True(Field<ToolStripItem>(wnd, "tsbUndo").Enabled);

                Click(wnd, "tsmUndo_Click");
                Assert.Equal(40, ctrl.m_sectData[0].points[0].TimeIndex);
                Assert.True(Field<ToolStripItem>(wnd, "tsbRedo").Enabled);

                Click(wnd, "tsmRedo_Click");
                Assert.Equal(15, ctrl.m_sectData[0].points[0].TimeIndex);
            }
        }

        [Fact]
        public void ViewSwitchesChangeTheLayout()
        {
            using (lanveVexMainWnd wnd = Open(TestData.CopyP1()))
            {
                Control list = Field<Control>(wnd, "DoubleListWave"), table = Field<Control>(wnd, "DataTable");
                Control output = Field<Control>(wnd, "OutputView"), point = Field<Control>(wnd, "pointWave");
                Assert.True(list.Visible && !table.Visible && !output.Visible);

                Click(wnd, "tsmShowDataTable_Click");
                Assert.True(table.Visible && !list.Visible);

                int height = point.Height;
                // The vertical point-wave style makes the point wave taller.
                Click(wnd, "tmsPointWaveShowStyleVertical_Click");
                Assert.True(point.Height > height);

                Click(wnd, "tsmOutputMode_Click");
                Assert.True(output.Visible && !point.Visible && !table.Visible);
                Click(wnd, "tsmAnalysisMode_Click");
                Assert.True(point.Visible && !output.Visible);
            }
        }

        [Fact]
        public void SaveAsReviewFileAndReopenFromTheRecentFiles()
        {
            string file = TestData.CopyP1(), hss = Path.ChangeExtension(file, ".HSS");
            using (lanveVexMainWnd wnd = Open(file))
            {
                Type(wnd, "tbHoleNo", "ZK7");
                // the Save As dialog's choice, then Save on the review file that is now current
                wnd.m_ctrl.saveFile(hss);
                Assert.Equal(1, AnsweringModal(() => Click(wnd, "tsmSave_Click")));
                Assert.EndsWith("P1.HSS", wnd.Text);

                ToolStripItem recent = Field<ToolStripMenuItem>(wnd, "tsmRecentFiles").DropDownItems[0];
                Assert.Equal(hss, recent.Text);
                // Clicking the newest recent entry reopens the .HSS, which shows the hole number
                // saved earlier.
                recent.PerformClick();

                Assert.Equal("ZK7", wnd.m_ctrl.m_JobSetting.pileInfo.pileNO);
                Assert.Equal("ZK7", Text(wnd, "tbHoleNo"));
            }
        }

        [Fact]
        public void StartsWithASavedWaveSpacingWiderThanTheHole()
        {
            string file = TestData.CopyP1();
            try
            {
                lanveVexMainWnd first = Open(file);
                // Ten widenings push the saved spacing past what the hole can show. Closing the
                // window saves the settings.
                for (int i = 0; i < 10; i++)
                    Click(first, "tsmWaveSpaceWidden_Click");
                first.Close();

                // 2.00 m in 250 mm steps is 8 steps, fewer than the saved spacing
                using (lanveVexMainWnd wnd = Open(file))
                {
                    Assert.True(wnd.m_ctrl.m_localCfg.ListWigetProperties.fSpacingMultiple > 8);
                    // The list wave's _move is held at 8, which is 2.00 m / 0.25 m.
                    Assert.Equal(8, Field<int>(Field(Field(wnd, "DoubleListWave"), "lanveVexListWave"), "_move"));
                    // Selecting depths with the wide spacing must not throw.
                    wnd.m_ctrl.setCurSelectDepthList(new List<float> { 1.5f });
                    wnd.m_ctrl.setCurSelectDepthList(new List<float> { 2f });
                }
            }
            finally
            {
                File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ylHstCConfig.defCfgFileName));
            }
        }

        [Fact]
        public void DrillingDateOfAnHstIsTheTestDateLessAMonthAndAnHssKeepsIt()
        {
            string file = TestData.CopyP1(), hst = file.Replace("P1.", "P2."), hss = Path.ChangeExtension(file, ".HSS");
            using (lanveVexMainWnd wnd = Open(file))
            {
                // The chosen drilling date is saved to both a review and a wave file.
                Field<DateTimePicker>(wnd, "dtOpenDate").Value = new DateTime(2019, 1, 15);
                wnd.m_ctrl.saveFile(hss);
                wnd.m_ctrl.saveFile(hst);
            }
            // the test date is 2020-05-01
            using (lanveVexMainWnd wnd = Open(hst))
                Assert.Equal(new DateTime(2020, 4, 1), wnd.m_ctrl.m_JobSetting.pileInfo.buildingDate);
            using (lanveVexMainWnd wnd = Open(hss))
                Assert.Equal(new DateTime(2019, 1, 15), Field<DateTimePicker>(wnd, "dtOpenDate").Value);
        }

        [Fact]
        public void OpensAFileWhoseSourceStartDepthDiffersAndSelectsTheDrawnDepth()
        {
            // the hand-made file with the sections' source start depth at 1.70 m, destination 2.00 m
            string file = TestData.CopyP1WithSourceStart("1.7");
            using (lanveVexMainWnd wnd = Open(file))
            {
                DataGridView grid = Field<DataGridView>(Field(wnd, "DataTable"), "tbDataTable");
                // Nine rows, from 0.00 m to 2.00 m in 0.25 m steps. Row 8 is the 2.00 m
                // destination start, not 1.70 m.
                Assert.Equal(9, grid.RowCount);
                Assert.Equal("2.00", grid[1, 8].Value);

                // the curves are drawn over 0..2.25 m above the 40 px velocity ruler
                Control result = Field<Control>(wnd, "ResultWave");
                // y = (height - 40) * 125 / 225 falls 1.25 / 2.25 of the way down the drawn range,
                // so the click selects 1.25 m.
                Call(result, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 100, (result.Height - 40) * 125 / 225, 0));
                Assert.Equal(new[] { 1.25f }, wnd.m_ctrl.m_SelectDepths);
            }
        }

        [Fact]
        public void LanguageSwitchToEnglishAndBack()
        {
            using (lanveVexMainWnd wnd = Open(TestData.CopyP1()))
            {
                ToolStripItem fileMenu = Field<ToolStripItem>(wnd, "tsmFile");
                string title = wnd.Text;

                Click(wnd, "tsmEnglish_Click");
                Assert.Equal("File(&F)", fileMenu.Text);
                // Switching the language changes the menu text but leaves the title, which holds
                // the file path, as it was.
                Assert.Equal(title, wnd.Text);

                Click(wnd, "tsmChinese_Click");
                Assert.Equal("文件(&F)", fileMenu.Text);
            }
        }
    }
}

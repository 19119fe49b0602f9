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
            Call(wnd, box + "_Leave", null, System.EventArgs.Empty);
        }

        [Fact]
        public void OpensTheFileGivenOnTheCommandLine()
        {
            string file = TestData.CopyP1();
            using (lanveVexMainWnd wnd = Open(file))
            {
                Assert.EndsWith("P1.HST", wnd.Text);
                Assert.True(wnd.m_ctrl.m_hasData);
                Assert.Equal("Demo project", Text(wnd, "txtPrjName"));
                Assert.Equal("ZK1", Text(wnd, "tbHoleNo"));
                Assert.Equal(300f, float.Parse(Text(wnd, "tbL0")));
                Assert.Equal(500f, float.Parse(Text(wnd, "tbL1")));
                Assert.Contains(Field<ToolStripMenuItem>(wnd, "tsmRecentFiles").DropDownItems.Cast<ToolStripItem>(), i => i.Text == file);
            }
        }

        [Fact]
        public void InfoPanelEditsReachTheDataAndBadValuesAreRefused()
        {
            using (lanveVexMainWnd wnd = Open(TestData.CopyP1()))
            {
                ylHstCCtrl ctrl = wnd.m_ctrl;
                Type(wnd, "tbHoleNo", "ZK9");
                Type(wnd, "tbL1", "600");
                Assert.Equal("ZK9", ctrl.m_JobSetting.pileInfo.pileNO);
                Assert.Equal(600f, ctrl.m_sectData[1].points[3].pipeSpacing);
                Assert.Equal(300f, ctrl.getDiffLength(3));

                Assert.Equal(1, AnsweringModal(() => Type(wnd, "tbHoleNo", "")));
                Assert.Equal(1, AnsweringModal(() => Type(wnd, "tbL1", "6x")));
                Assert.Equal("ZK9", ctrl.m_JobSetting.pileInfo.pileNO);
                Assert.Equal(600f, ctrl.m_sectData[1].points[3].pipeSpacing);

                ComboBox stand = Field<ComboBox>(wnd, "cbStand");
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
                int before = ctrl.m_sectData[0].points[0].TimeIndex;

                Click(wnd, "tsmAutoJudge_Click");
                Assert.Equal(16, ctrl.m_sectData[0].points[0].TimeIndex);
                Assert.True(Field<ToolStripItem>(wnd, "tsbUndo").Enabled);

                Click(wnd, "tsmUndo_Click");
                Assert.Equal(before, ctrl.m_sectData[0].points[0].TimeIndex);
                Assert.True(Field<ToolStripItem>(wnd, "tsbRedo").Enabled);

                Click(wnd, "tsmRedo_Click");
                Assert.Equal(16, ctrl.m_sectData[0].points[0].TimeIndex);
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
                recent.PerformClick();

                Assert.Equal("ZK7", wnd.m_ctrl.m_JobSetting.pileInfo.pileNO);
                Assert.Equal("ZK7", Text(wnd, "tbHoleNo"));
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
                Assert.Equal(title, wnd.Text);

                Click(wnd, "tsmChinese_Click");
                Assert.Equal("文件(&F)", fileMenu.Text);
            }
        }
    }
}

/*
 * Fills in the info and tool dialogs the way a user would. Set writes a named text box, and Ok
 * shows the form, clicks its accept button and disposes it. The checks then read the same
 * ylHstCCtrl that was passed to the dialog by ref.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using YLHstControl;
using ZenroRia.hstForm;

namespace ZenroRia.Tests
{
    public class InfoToolDialogTests
    {
        [Fact]
        public void PrjInfoStoresTheProjectNameInTheDataAndTheSavedFile()
        {
            string file = TestData.CopyP1();
            ylHstCCtrl ctrl = new ylHstCCtrl(file);
            Form f = new LanveVexFrmPrjInfo(ref ctrl);
            // A non-ASCII project name must survive both the dialog and a save and reopen as .HSS.
            Set(f, "txtPrjName", "大桥桩基");
            Ok(f);

            Assert.Equal("大桥桩基", ctrl.m_JobSetting.jobInfo.prjName);
            string saved = Path.ChangeExtension(file, ".HSS");
            Assert.True(ctrl.saveFile(saved));
            Assert.Equal("大桥桩基", new ylHstCCtrl(saved).m_JobSetting.jobInfo.prjName);
        }

        [Fact]
        public void PileInfoStoresTheHoleLength()
        {
            ylHstCCtrl ctrl = new ylHstCCtrl(TestData.CopyP1());
            Form f = new LanveVexFrmPileInfo(ref ctrl);
            Set(f, "txtPileLen", "12.5");
            Ok(f);

            Assert.Equal(12.5f, ctrl.m_JobSetting.pileInfo.pileLen);
        }

        [Fact]
        public void WaveConfigSetsTheListAmplitudeAndTheVelocityAxis()
        {
            ylHstCCtrl ctrl = new ylHstCCtrl(TestData.CopyP1());
            Form f = new LanveVexWaveConfig(ref ctrl);
            Set(f, "txtListValAmp", "2.5");
            Set(f, "txtVEnd", "8");
            Ok(f);

            Assert.Equal(2.5f, ctrl.m_localCfg.ListWigetProperties.fValAmpMultiple);
            Assert.Equal(8f, ctrl.m_localCfg.ResultWigetProperties.VHCoordinateEnd);
        }

        [Fact]
        public void TimeAmendShiftsTheFirstArrivalTimes()
        {
            ylHstCCtrl ctrl = new ylHstCCtrl(TestData.CopyP1());
            float[][] before = FirstTimes(ctrl);
            Form f = new LanveVexTimeAmend(ref ctrl);
            // Amendment 5 for section 0 takes 5 us off each of its first times, and -3 for section
            // 1 adds 3 us.
            Set(f, "txtTimeAmend0", "5");
            Set(f, "txtTimeAmend1", "-3");
            Ok(f);

            Assert.Equal(before[0].Select(t => t - 5), FirstTimes(ctrl)[0]);
            Assert.Equal(before[1].Select(t => t + 3), FirstTimes(ctrl)[1]);
        }

        [Fact]
        public void FilterChangesTheWavesAndRecoverPutsThemBack()
        {
            ylHstCCtrl ctrl = new ylHstCCtrl(TestData.CopyP1());
            float[] wave = ctrl.m_sectData[0].points[0].data.ToArray();
            Form f = new LanveVexFrmFilter(ref ctrl);
            // The filter dialog has a single check box, which switches the filter on.
            f.Controls.OfType<CheckBox>().Single().Checked = true;
            Set(f, "txtHighPass", "20");
            Ok(f);

            Assert.NotEqual(wave, ctrl.m_sectData[0].points[0].data);
            // Mode 2 recovery brings back the raw wave that the filter changed.
            ctrl.recoverWave(2, 0, 0);
            Assert.Equal(wave, ctrl.m_sectData[0].points[0].data);
        }

        [Fact]
        public void DepthModifyMovesTheDepths()
        {
            ylHstCCtrl ctrl = new ylHstCCtrl(TestData.CopyP1());
            Form f = new LanveVexFrmDepthModify(ref ctrl);
            Set(f, "txtGapAmend", "500");
            // Depths start at 4 m and step 500 mm: 4, 3.5 … 1.5.
            Set(f, "txtDepthAmendVal", "4");
            Ok(f);

            Assert.Equal(new[] { 4f, 3.5f, 3f, 2.5f, 2f, 1.5f }, ctrl.m_sectData[1].points.Select(p => p.destDepth));
        }

        [Fact]
        public void AValueThatDoesNotParseLeavesTheDataAsItWas()
        {
            ylHstCCtrl ctrl = new ylHstCCtrl(TestData.CopyP1());
            string pileNO = ctrl.m_JobSetting.pileInfo.pileNO;
            Form f = new LanveVexFrmPileInfo(ref ctrl);
            Set(f, "txtPileNO", "Q9");
            // "1,2,x" does not parse, so the whole dialog is refused. Even the valid hole number
            // "Q9" is not applied, and no undo step is added.
            Set(f, "txtPileD", "1,2,x");
            // The refusal message is modal; it is closed from its own message loop.
            Assert.Equal(1, UiKit.AnsweringModal(() => Ok(f)));

            Assert.Equal(pileNO, ctrl.m_JobSetting.pileInfo.pileNO);
            Assert.Equal(0, ctrl.m_UndoOpCnt);
        }

        static void Set(Form f, string name, string text)
        {
            // Searches nested controls too; Single fails if the name is missing or appears twice.
            f.Controls.Find(name, true).Single().Text = text;
        }

        /// <summary>Shows the dialog and presses its OK button.</summary>
        static void Ok(Form f)
        {
            f.Show();
            // PerformClick runs the dialog's OK handler, which writes its values to the
            // controller.
            f.AcceptButton.PerformClick();
            f.Dispose();
        }

        static float[][] FirstTimes(ylHstCCtrl ctrl)
        {
            // First times by section, then by point, in file order.
            return ctrl.m_sectData.Select(s => s.points.Select(p => p.firstTime).ToArray()).ToArray();
        }
    }
}

/*
 * Drives the ylHstCCtrl controller directly on copies from TestData.CopyP1 and checks what it
 * reads, computes and writes back: velocities and their differences, first-arrival picking, undo
 * and redo, point edits, wave recovery, time, filter and depth amendments, soil layers and the
 * local settings. The wave files hold two sections of six depths, from 2 m down to 0.75 m in 0.25
 * m steps. Those depths are what the index arguments below refer to. The assembly attribute turns
 * off parallel runs for every test class, so tests that write the config file beside the program
 * or change the shared Settings never overlap.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;
using YLHstControl;
using YLHstControl.ylHstDs;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZenroRia.Tests
{
    public class ControllerTests
    {
        /// <summary>
        /// Copies one point's samples into a new list, so that later edits through the controller
        /// cannot change the snapshot an assertion compares against.
        /// </summary>
        static List<float> Wave(ylHstCCtrl ctrl, int sect, int idx)
        {
            return new List<float>(ctrl.m_sectData[sect].points[idx].data);
        }

        [Fact]
        public void OpenReadsVelocitiesAndDifferences()
        {
            ylHstCCtrl ctrl = new ylHstCCtrl(TestData.CopyP1());

            Assert.True(ctrl.m_hasData);
            Assert.Equal(2, ctrl.m_sectData.Count);
            // Index 0 is the deepest point, and each following index is 0.25 m shallower.
            Assert.Equal(new[] { 2f, 1.75f, 1.5f, 1.25f, 1f, 0.75f }, ctrl.m_sectData[0].points.Select(p => p.destDepth));
            // 300 mm over 40 + 2*15 us and 500 mm over 40 + 2*35 us
            Assert.Equal(300f / 70f, ctrl.getVelocity(0, 0), 4);
            // Velocity is spacing over the delay plus the first-arrival index times the 2 us
            // sample interval: 500 / (40 + 2*35) = 500 / 110 ≈ 4.545.
            Assert.Equal(500f / 110f, ctrl.getVelocity(1, 0), 4);
            // The time difference is section 1 less section 0: 110 - 70 = 40 us.
            Assert.Equal(40f, ctrl.getDiffTime(0), 4);
            Assert.Equal(200f, ctrl.getDiffLength(0), 4);
            Assert.Equal(5f, ctrl.getDiffVelocity(0), 4);
            // After opening, the selection starts on the first depth, 2 m.
            Assert.Equal(2f, ctrl.curSelectDepth);
            Assert.Equal(10, ctrl.m_localCfg.ListWigetProperties.iGapNormalizedVal);
            // the dominant frequency of the 12.5-sample burst at 2 us: 40 kHz, in 7.8 kHz bins
            Assert.InRange(ctrl.m_sectData[0].points[0].freq, 35f, 45f);
        }

        [Fact]
        public void OpenWithoutFileOrWithMissingFileHasNoData()
        {
            // A controller built without a file has no data and starts with no undo steps.
            Assert.False(new ylHstCCtrl().m_hasData);
            Assert.Equal(0, new ylHstCCtrl().m_UndoOpCnt);
            string missingWaves = TestData.CopyP1();
            // Deleting the .HSD wave file beside the .HST makes the constructor throw instead of
            // opening with no data.
            File.Delete(Path.ChangeExtension(missingWaves, ".HSD"));
            Assert.Throws<FileNotFoundException>(() => new ylHstCCtrl(missingWaves));
        }

        [Fact]
        public void SaveAsReviewFileAndReopen()
        {
            string file = TestData.CopyP1();
            ylHstCCtrl ctrl = new ylHstCCtrl(file);
            // The first arrival at 2 m is moved to sample 20 before saving, so the reopened file
            // can show that point times are saved.
            ctrl.setFirstTime(0, 1, 20);
            // The job settings are edited on a clone and handed back through setHstJobParam rather
            // than changed in place.
            CPstJobParam job = ctrl.m_JobSetting.Clone<CPstJobParam>();
            job.jobInfo.prjName = "Saved";
            job.pileInfo.orificeHeight = 1.5f;
            job.pileInfo.pileD2 = 0.8f;
            ctrl.setHstJobParam(job);
            string hss = Path.ChangeExtension(file, ".HSS");

            // Saving under a .HSS name makes that file current and also writes a .HSR beside it,
            // as the next lines check.
            Assert.True(ctrl.saveFile(hss));

            Assert.Equal(hss, ctrl.m_curFileName);
            Assert.True(File.Exists(Path.ChangeExtension(file, ".HSR")));
            Assert.StartsWith("c3QeWxw", File.ReadAllText(hss));
            ylHstCCtrl reopened = new ylHstCCtrl(hss);
            Assert.Equal("Saved", reopened.m_JobSetting.jobInfo.prjName);
            Assert.Equal(1.5f, reopened.m_JobSetting.pileInfo.orificeHeight);
            Assert.Equal(0.8f, reopened.m_JobSetting.pileInfo.pileD2);
            // The reopened review file reports the HST file type.
            Assert.Equal("HST", reopened.m_config.fileInfo.fileType);
            Assert.Equal(20, reopened.m_sectData[0].points[1].TimeIndex);
            // The waves and the velocities must survive the round trip unchanged.
            Assert.Equal(Wave(ctrl, 1, 5), Wave(reopened, 1, 5));
            Assert.Equal(ctrl.getVelocity(1, 3), reopened.getVelocity(1, 3));

            // saved again with no name: under the review file that is now current
            ctrl.setFirstTime(0, 1, 22);
            // Without a name, saveFile writes to m_curFileName, which is the .HSS after the save
            // above, so reopening it shows the new index 22.
            Assert.True(ctrl.saveFile());
            Assert.Equal(22, new ylHstCCtrl(hss).m_sectData[0].points[1].TimeIndex);
        }

        [Fact]
        public void TimesAndDifferencesOutsideASectionAreZero()
        {
            ylHstCCtrl ctrl = new ylHstCCtrl(TestData.CopyP1());
            // Index 6 is one past the six loaded depths and gives a time of 0.
            Assert.Equal(0f, ctrl.getTime(0, 6));

            // section 1 one depth shorter than section 0
            ctrl.m_sectData[1].points.RemoveAt(5);
            Assert.Equal(0f, ctrl.getTime(1, 5));
            // A difference needs the same index in both sections, so at index 5, now missing from
            // section 1, it is 0.
            Assert.Equal(0f, ctrl.getDiffTime(5));
            Assert.Equal(0f, ctrl.getDiffLength(5));

            // a single section
            ctrl.m_sectData.RemoveAt(1);
            Assert.Equal(0f, ctrl.getDiffTime(0));
            Assert.Equal(0f, ctrl.getDiffLength(0));
        }

        [Fact]
        public void AutoJudgePicksTheOnsetOfEveryWave()
        {
            ylHstCCtrl ctrl = new ylHstCCtrl(TestData.CopyP1());
            // Moves the 2 m first arrival off its onset, so the judge has to find sample 15 again.
            ctrl.setFirstTime(0, 0, 40);

            // Mode 2 judges every wave of both sections, as the checks on points 0 and 5 and on
            // both sections show.
            ctrl.judgeWave(2, 0, 0);

            // the bursts start from zero at samples 15, 35 and 17, the velocities the file was made with
            Assert.Equal(15, ctrl.m_sectData[0].points[0].TimeIndex);
            Assert.Equal(35, ctrl.m_sectData[1].points[0].TimeIndex);
            // The first time is the 40 us delay plus 17 samples of 2 us each: 40 + 34 = 74 us.
            Assert.Equal(40 + 2 * 17, ctrl.m_sectData[0].points[5].firstTime, 3);
            Assert.Equal(300f / 70f, ctrl.getVelocity(0, 0), 4);
            // The manual move and the judge count one undo step each.
            Assert.Equal(2, ctrl.m_UndoOpCnt);
        }

        [Fact]
        public void JudgeWithoutSignalKeepsTheTimeWithinTheTrace()
        {
            ylHstCCtrl ctrl = new ylHstCCtrl(TestData.CopyP1());
            // A cleared 2 m wave has no onset to find.
            ctrl.cleanPointData(new List<float> { 2f });

            ctrl.judgeWave(0, 0, 0);

            CPstPointData p = ctrl.m_sectData[0].points[0];
            // With no signal, the pick stays at sample 0, so the first time is the delay alone.
            Assert.Equal(0, p.TimeIndex);
            Assert.Equal(p.delay, p.firstTime);
        }

        [Fact]
        public void EditThenUndoAndRedo()
        {
            ylHstCCtrl ctrl = new ylHstCCtrl(TestData.CopyP1());
            float before = ctrl.getVelocity(0, 2);
            ctrl.setFirstTime(0, 2, 25);
            float after = ctrl.getVelocity(0, 2);

            Assert.True(ctrl.undoOperate());
            Assert.Equal(before, ctrl.getVelocity(0, 2));
            // Undo moves the single step from the undo count to the redo count.
            Assert.Equal(0, ctrl.m_UndoOpCnt);
            Assert.Equal(1, ctrl.m_RedoOpCnt);
            Assert.True(ctrl.redoOperate());
            Assert.Equal(after, ctrl.getVelocity(0, 2));
            // A second redo fails because the only step has already been redone.
            Assert.False(ctrl.redoOperate());
        }

        [Fact]
        public void CopyPasteInsertDeleteAndCleanPoints()
        {
            ylHstCCtrl ctrl = new ylHstCCtrl(TestData.CopyP1());
            List<float> wave5 = Wave(ctrl, 1, 5);

            // Copies the 0.75 m point (index 5) and pastes it on 1.5 m (index 2). The wave moves,
            // but the target keeps its own depth.
            Assert.True(ctrl.copyOperate(new List<float> { 0.75f }));
            Assert.True(ctrl.pastePointData(new List<float> { 1.5f }));
            Assert.Equal(wave5, Wave(ctrl, 1, 2));
            Assert.Equal(1.5f, ctrl.m_sectData[1].points[2].destDepth);

            // Inserting at 1.75 m repeats that point's wave at a new index 2. Every depth below
            // moves one step deeper, so the last one becomes 0.5 m.
            Assert.True(ctrl.insertPointData(1.75f));
            Assert.Equal(7, ctrl.m_sectData[0].points.Count);
            Assert.Equal(Wave(ctrl, 0, 1), Wave(ctrl, 0, 2));
            Assert.Equal(0.5f, ctrl.m_sectData[1].points[6].destDepth);

            // Deleting 1.75 m and 0.5 m takes the seven points down to five, with 1 m last.
            Assert.True(ctrl.deletePointData(new List<float> { 1.75f, 0.5f }));
            Assert.Equal(5, ctrl.m_sectData[1].points.Count);
            Assert.Equal(1f, ctrl.m_sectData[1].points[4].destDepth);

            Assert.True(ctrl.cleanPointData(new List<float> { 2f }));
            Assert.All(ctrl.m_sectData[0].points[0].data.Concat(ctrl.m_sectData[1].points[0].data), v => Assert.Equal(0f, v));
            // Five editing calls leave four undo steps, one fewer than the number of calls.
            Assert.Equal(4, ctrl.m_UndoOpCnt);
        }

        [Fact]
        public void PointEditsRefuseDepthsThatAreNotLoaded()
        {
            ylHstCCtrl ctrl = new ylHstCCtrl(TestData.CopyP1());

            Assert.False(ctrl.pastePointData(new List<float> { 2f }));
            // 0.25 m is not a loaded depth, so copy and insert are refused.
            Assert.False(ctrl.copyOperate(new List<float> { 0.25f }));
            Assert.False(ctrl.insertPointData(0.25f));
            // Deleting every loaded depth is refused, and all six points stay.
            Assert.False(ctrl.deletePointData(ctrl.m_sectData[0].points.Select(p => p.destDepth).ToList()));
            Assert.Equal(6, ctrl.m_sectData[0].points.Count);
        }

        [Fact]
        public void RecoverPutsBackTheRawWaves()
        {
            ylHstCCtrl ctrl = new ylHstCCtrl(TestData.CopyP1());
            List<float> raw0 = Wave(ctrl, 0, 3), raw1 = Wave(ctrl, 1, 3), raw4 = Wave(ctrl, 1, 4);
            // Clears both sections at 1.25 m (index 3) and 1 m (index 4).
            ctrl.cleanPointData(new List<float> { 1.25f, 1f });

            // Mode 0 restores only the wave at the given section and index.
            ctrl.recoverWave(0, 0, 3);
            ctrl.recoverWave(0, 1, 3);
            Assert.Equal(raw0, Wave(ctrl, 0, 3));
            Assert.Equal(raw1, Wave(ctrl, 1, 3));
            // Section 1 at 1 m was not recovered, so it is still cleared.
            Assert.NotEqual(raw4, Wave(ctrl, 1, 4));

            // Mode 2 restores every wave, including the one still cleared.
            ctrl.recoverWave(2, 0, 0);
            Assert.Equal(raw4, Wave(ctrl, 1, 4));
        }

        [Fact]
        public void TimeAmendFilterAndDepthAmend()
        {
            ylHstCCtrl ctrl = new ylHstCCtrl(TestData.CopyP1());
            float t0 = ctrl.getTime(0, 0), t1 = ctrl.getTime(1, 0);
            List<float> raw = Wave(ctrl, 0, 0);

            // Applying the same amendment twice shifts the times only once, so an amendment
            // replaces the previous one rather than adding to it.
            ctrl.setTimeAmend(4f, 6f);
            ctrl.setTimeAmend(4f, 6f);
            Assert.Equal(t0 - 4f, ctrl.getTime(0, 0), 3);
            Assert.Equal(t1 - 6f, ctrl.getTime(1, 0), 3);

            // The 20 low-pass filter lowers the wave's peak but leaves the time amendment applied
            // above as it was.
            ylHstCOperate.CDigitalFilter filter = new ylHstCOperate.CDigitalFilter { enable = true, lowPass = 20 };
            ctrl.setDigitalFilter(filter);
            Assert.NotEqual(raw, Wave(ctrl, 0, 0));
            Assert.True(Wave(ctrl, 0, 0).Max() < raw.Max());
            Assert.Equal(t0 - 4f, ctrl.getTime(0, 0), 3);

            // Depths are renumbered from 10 m in 500 mm steps: 10, 9.5 … 7.5. 8.5 m lands at index
            // 3.
            ctrl.setHstDepthAmend(new ylHstCOperate.CDepthAmend { gapAmend = 500, depthAmendVal = 10 });
            Assert.Equal(new[] { 10f, 9.5f, 9f, 8.5f, 8f, 7.5f }, ctrl.m_sectData[1].points.Select(p => p.destDepth));
            Assert.Equal(500f, ctrl.m_JobSetting.move);
            Assert.Equal(3, ctrl.depthTransToIdx(8.5f));
        }

        [Fact]
        public void SoilLayersSetAndSaved()
        {
            string file = TestData.CopyP1();
            ylHstCCtrl ctrl = new ylHstCCtrl(file);
            List<CHstResultSoilLayer> result = new List<CHstResultSoilLayer> { new CHstResultSoilLayer { startDepth = 0, endDepth = 2, thick = 2, pSpeed = 5 } };
            List<CMiseringSoilLayer> measured = new List<CMiseringSoilLayer> { new CMiseringSoilLayer { startDepth = 0, endDepth = 2, thick = 2, desc = "clay" } };
            List<CMiseringSoilLayer> seen = null;
            // The handler keeps the list that the event hands over.
            ctrl.updateMiseringSoilEvent += (s, e) => seen = e.soilLayer;

            ctrl.setHstResultSoilLayer(result);
            ctrl.setMiseringSoilLayer(measured);
            ctrl.saveFile(Path.ChangeExtension(file, ".HSS"));

            // The event passes on the very list given to setMiseringSoilLayer, not a copy.
            Assert.Same(measured, seen);
            ylHstCCtrl reopened = new ylHstCCtrl(Path.ChangeExtension(file, ".HSS"));
            Assert.Equal(5f, reopened.m_hstData.hstResultSoilLayer.Single().pSpeed);
            Assert.Equal("clay", reopened.m_hstData.miseringSoilLayer.Single().desc);
            // Undo takes back the measured layers set last.
            Assert.True(ctrl.undoOperate());
            Assert.Empty(ctrl.m_hstData.miseringSoilLayer);
        }

        [Fact]
        public void LocalSettingsSavedAndReadBack()
        {
            // A controller with no file still has local settings to change.
            ylHstCCtrl ctrl = new ylHstCCtrl();
            try
            {
                ctrl.adjListWaveValAmp(0, 2.5f);
                ctrl.changePointWaveStyle(2);
                ctrl.changeSmoothParam();
                ctrl.m_lockedParam.prjName.islock = true;
                ctrl.m_lockedParam.prjName.Item = "Locked";
                // Closing writes the local settings to the config file in the program's directory,
                // and a new controller reads them back.
                ctrl.closeFile();

                ylHstCCtrl next = new ylHstCCtrl();
                Assert.Equal(2.5f, next.m_localCfg.ListWigetProperties.fValAmpMultiple);
                Assert.Equal(2, next.m_localCfg.PointWigetProperties.iShowStyle);
                Assert.True(next.isCurveSmooth);
                Assert.Equal("Locked", next.m_lockedParam.prjName.Item);
                // The saved colour table still holds red for TColor12 after the round trip.
                Assert.Equal(System.Drawing.Color.Red.ToArgb(), next.m_localCfg.ColorAndFont.TColor12.ToArgb());
            }
            finally
            {
                // Removes the config file so that later tests start from the defaults.
                File.Delete(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, ylHstCConfig.defCfgFileName));
            }
        }

        [Fact]
        public void DisplaySettingsAreClampedAndCycled()
        {
            ylHstCCtrl ctrl = new ylHstCCtrl();
            var list = ctrl.m_localCfg.ListWigetProperties;

            // An out-of-range amplitude is held at its maximum, and a tiny spacing at its minimum.
            ctrl.adjListWaveValAmp(1, 1000f);
            ctrl.adjListWaveSpacingAmp(0.01f);
            Assert.Equal(list.fMaxValAmpMultiple, list.fValAmpMultiple);
            Assert.Equal(list.fMinSpacingMultiple, list.fSpacingMultiple);

            ctrl.changePointWaveStyle(2);
            // The point-wave style cycles, so from 2 it wraps to 0.
            Assert.Equal(0, ctrl.adjPointWaveStyle());
            ctrl.changeMainWndShowMode(1);
            // The main window mode steps from 1 back to 0.
            ctrl.adjMainWndShowMode();
            Assert.Equal(0, ctrl.m_localCfg.MainWndProperties.MainWndShowMode);
            // Each call toggles the judge threshold between 0 and the default.
            ctrl.changeShowShowJudgeLiminalVal();
            Assert.Equal(0f, ctrl.m_localCfg.PointWigetProperties.fJudgeLiminalVal);
            ctrl.changeShowShowJudgeLiminalVal();
            Assert.Equal(PSTConstant.fDefJudgeLiminalVal, ctrl.m_localCfg.PointWigetProperties.fJudgeLiminalVal);
        }

        [Fact]
        public void DepthsSnapToTheGridAndSelectionIsSorted()
        {
            ylHstCCtrl ctrl = new ylHstCCtrl(TestData.CopyP1());

            // 1.62 m snaps to the nearest 0.25 m step, 1.5 m. A depth above the top, such as 5 m,
            // is held at 2 m.
            Assert.Equal(1.5f, ctrl.formatDepth(1.62f));
            Assert.Equal(2f, ctrl.formatDepth(5f));
            // A depth with no point gives index -1.
            Assert.Equal(-1, ctrl.depthTransToIdx(0.25f));
            ctrl.setCurSelectDepthList(new List<float> { 1.75f, 1f, 1.5f });
            // The selection is stored as indices in descending order. The current index is the
            // smallest one, 1 for 1.75 m.
            Assert.Equal(new List<int> { 4, 2, 1 }, ctrl.curSelectDepthsIdx);
            Assert.Equal(1, ctrl.curSelectDepthIdx);
        }
    }
}

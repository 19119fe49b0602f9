/*
 * Drives the soil layer editors and the calculation-mode dialog by calling their private click and
 * Validating handlers through UiKit reflection, each test on a fresh copy of the hand-made file,
 * then checks what lands in ctrl.m_hstData and ctrl.m_localCfg. Type sets a box's text and runs
 * its Validating handler, Leave runs the handler alone, and Select picks a row in lbSoilList, so
 * each step mirrors a user action. Refused entries show message boxes, so they run inside
 * AnsweringModal, which closes and counts them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using YLHstControl;
using YLHstControl.ylHstDs;
using ZenroRia.hstForm;
using OutputProps = YLHstControl.ylHstCConfig.COutputWigetProperties;

using static ZenroRia.Tests.UiKit;

namespace ZenroRia.Tests
{
    /// <summary>
    /// The soil layer dialogs and the calculation-mode dialog, driven through their own handlers on the
    /// hand-made file (6 depths 0.75..2.00 m, so a fresh layer list is one layer 0..2 m).
    /// </summary>
    public class SoilDialogTests
    {
        [Fact]
        public void ResultLayersAddMoveDeleteRecomputeThicknessAndVelocity()
        {
            ylHstCCtrl ctrl = new ylHstCCtrl(TestData.CopyP1());
            LanveVexFrmHstResultSoilEdit f = new LanveVexFrmHstResultSoilEdit(ref ctrl);

            // Adding splits the one 0..2 m layer in two; selecting row 0 makes the typed end depth
            // apply to the upper layer.
            Click(f, "btnAddSoil_Click");
            Select(f, 0);
            Type(f, "txtEndDepth", "1.5");
            Click(f, "btnOK_Click");
            List<CHstResultSoilLayer> soils = ctrl.m_hstData.hstResultSoilLayer;
            // The lower layer's start follows the upper layer's new end, so the two layers stay
            // contiguous.
            Assert.Equal(new[] { 0f, 1.5f, 1.5f, 2f }, new[] { soils[0].startDepth, soils[0].endDepth, soils[1].startDepth, soils[1].endDepth });
            Assert.Equal(new[] { 1.5f, 0.5f }, new[] { soils[0].thick, soils[1].thick });
            // Velocity differences by depth: 2.00: 5, 1.75: 100/19, 1.50: 5, 1.25: 100/21, 1.00: 5, 0.75: 100/21 km/s.
            Assert.Equal((5 + 100f / 21 + 5 + 100f / 21) / 4, soils[0].pSpeed, 4);
            // Layer 1.5..2 averages 1.50, 1.75 and 2.00, so the 1.50 m depth counts in both
            // layers.
            Assert.Equal((5 + 100f / 19 + 5) / 3, soils[1].pSpeed, 4);

            Click(f, "btnDelSoil_Click");
            Click(f, "btnOK_Click");
            soils = ctrl.m_hstData.hstResultSoilLayer;
            Assert.Single(soils);
            Assert.Equal(new[] { 0f, 2f, 2f }, new[] { soils[0].startDepth, soils[0].endDepth, soils[0].thick });
            // With one layer again, all six depths are averaged: (5 + 100/19 + 5 + 100/21 + 5 +
            // 100/21) / 6 = 29.787 / 6 ≈ 4.9645.
            Assert.Equal(4.9645f, soils[0].pSpeed, 4);
        }

        [Fact]
        public void ResultLayerBoundaryOutsideItsNeighboursIsRefused()
        {
            ylHstCCtrl ctrl = new ylHstCCtrl(TestData.CopyP1());
            LanveVexFrmHstResultSoilEdit f = new LanveVexFrmHstResultSoilEdit(ref ctrl);
            Click(f, "btnAddSoil_Click");
            Select(f, 0);

            // 2.5 lies past the lower layer's 2 m end and 0 equals the upper layer's start, so
            // each is refused with one box.
            int boxes = AnsweringModal(() =>
            {
                Type(f, "txtEndDepth", "2.5");
                Type(f, "txtEndDepth", "0");
            });
            Click(f, "btnOK_Click");

            Assert.Equal(2, boxes);
            // After both refusals the box shows the split point 1 again, and OK stores that
            // boundary.
            Assert.Equal("1", ((TextBox)Field(f, "txtEndDepth")).Text);
            List<CHstResultSoilLayer> soils = ctrl.m_hstData.hstResultSoilLayer;
            Assert.Equal(new[] { 1f, 1f, 1f }, new[] { soils[0].endDepth, soils[0].thick, soils[1].startDepth });
        }

        [Fact]
        public void TypedSSpeedGivesPoissonRatioAndTheReverse()
        {
            ylHstCCtrl ctrl = new ylHstCCtrl(TestData.CopyP1());
            LanveVexFrmHstResultSoilEdit f = new LanveVexFrmHstResultSoilEdit(ref ctrl);
            float vp = 4.9645f; // average velocity difference of the one layer 0..2 m

            Type(f, "txtSSpeed", "2");
            // Poisson ratio from vp and vs = 2: vp² ≈ 24.646, giving 16.646 / 41.292 ≈ 0.403,
            // shown to two places as 0.40.
            Assert.Equal((vp * vp - 8) / (2 * (vp * vp - 4)), Layer(f).poissonRatio, 4);
            Assert.Equal("0.40", ((TextBox)Field(f, "txtPoissonRatio")).Text);

            Type(f, "txtPoissonRatio", "0.25");
            Click(f, "btnOK_Click");
            // The reverse with ratio 0.25 gives vs = vp·√((1 − 2·0.25) / (2·(1 − 0.25))) = vp/√3 ≈
            // 2.866, shown as 2.87.
            Assert.Equal(vp / (float)Math.Sqrt(3), ctrl.m_hstData.hstResultSoilLayer[0].sSpeed, 3);
            Assert.Equal("2.87", ((TextBox)Field(f, "txtSSpeed")).Text);
        }

        [Fact]
        public void MeasuredLayerSketchIsChosenAndStored()
        {
            ylHstCCtrl ctrl = new ylHstCCtrl(TestData.CopyP1());
            LanveVexFrmMiseringSoilEdit f = new LanveVexFrmMiseringSoilEdit(ref ctrl);

            ((ComboBox)Field(f, "cbSketchList")).SelectedIndex = 3;
            Type(f, "txtSoilDesc", "soft clay");
            Click(f, "btnOK_Click");

            Assert.NotNull(((PictureBox)Field(f, "picSketch")).Image);
            CMiseringSoilLayer soil = ctrl.m_hstData.miseringSoilLayer[0];
            Assert.Equal(new[] { "黏土", "soft clay" }, new[] { soil.sketchFilename, soil.desc });
            LanveVexFrmMiseringSoilEdit again = new LanveVexFrmMiseringSoilEdit(ref ctrl);
            // A reopened editor finds the stored sketch name and selects the same list entry.
            Assert.Equal(3, ((ComboBox)Field(again, "cbSketchList")).SelectedIndex);
        }

        [Fact]
        public void CalModeCancelPutsBackLayersAndSettings()
        {
            ylHstCCtrl ctrl = new ylHstCCtrl(TestData.CopyP1());
            // Pressing OK in the result editor first stores the layer list that the mode dialog
            // edits.
            Click(new LanveVexFrmHstResultSoilEdit(ref ctrl), "btnOK_Click");
            LanveVexFrmCalModeModify f = new LanveVexFrmCalModeModify(ref ctrl, 0);
            f.Show(); // modeless, as the output view opens it; the tabs switch only once shown

            ((TabControl)Field(f, "tabControl1")).SelectedIndex = 1;
            ((CheckBox)Field(f, "cbPoissonRatio")).Checked = false;
            Type(f, "txtPoissonRatio", "0.25");
            ((CheckBox)Field(f, "cbMode2")).Checked = true;
            OutputProps live = ctrl.m_localCfg.OutputWigetProperties;
            Assert.Equal(new object[] { OutputProps.eOutputMode.eOutputMode2, OutputProps.eCalMode.eCalMode2, false },
                new object[] { live.outputMode, live.calMode, live.eShowPoissonRatio });
            // Changes in the mode dialog reach the live settings and layer at once, before any OK.
            Assert.Equal(0.25f, ctrl.m_hstData.hstResultSoilLayer[0].poissonRatio);

            Click(f, "btnCancel_Click");
            live = ctrl.m_localCfg.OutputWigetProperties;
            Assert.Equal(new object[] { OutputProps.eOutputMode.eOutputMode1, OutputProps.eCalMode.eCalMode1, true },
                new object[] { live.outputMode, live.calMode, live.eShowPoissonRatio });
            // Cancel restores both the output settings and the layer's ratio and speed to their
            // values from before the dialog opened.
            Assert.Equal(new[] { 0f, 0f }, new[] { ctrl.m_hstData.hstResultSoilLayer[0].poissonRatio, ctrl.m_hstData.hstResultSoilLayer[0].sSpeed });
        }

        [Fact]
        public void RefusedBoundaryPutsBackTheAcceptedOneInBothLayerEditors()
        {
            ylHstCCtrl ctrl = new ylHstCCtrl(TestData.CopyP1());
            foreach (Form f in new Form[] { new LanveVexFrmHstResultSoilEdit(ref ctrl), new LanveVexFrmMiseringSoilEdit(ref ctrl) })
            {
                Click(f, "btnAddSoil_Click");
                Select(f, 0);
                Type(f, "txtEndDepth", "1.5");
                // 0 is not above the upper layer's start, so exactly one box appears and the last
                // accepted 1.5 is put back.
                Assert.Equal(1, AnsweringModal(() => Type(f, "txtEndDepth", "0")));
                // Leaving again validates the restored text, so OK keeps 1.5 in both layer lists.
                Leave(f, "txtEndDepth");
                Click(f, "btnOK_Click");
            }
            Assert.Equal(new[] { 1.5f, 1.5f }, new[] { ctrl.m_hstData.hstResultSoilLayer[0].endDepth, ctrl.m_hstData.miseringSoilLayer[0].endDepth });
        }

        [Fact]
        public void CalModeValuesTypedInOneBoxStayWhenItsPartnerBoxIsLeft()
        {
            ylHstCCtrl ctrl = new ylHstCCtrl(TestData.CopyP1());
            Click(new LanveVexFrmHstResultSoilEdit(ref ctrl), "btnOK_Click");
            LanveVexFrmCalModeModify f = new LanveVexFrmCalModeModify(ref ctrl, 0);

            Type(f, "txtRockSpeed1", "5");
            Type(f, "txtCapacity1", "2.2");
            // Leaving the partner boxes without typing must not overwrite the values just typed
            // with their stale text.
            Leave(f, "txtRockSpeed2");
            Leave(f, "txtCapacity2");
            Assert.Equal(new[] { 5f, 2.2f }, new[] { ctrl.m_hstData.hstResultSoilLayer[0].rockSpeed, ctrl.m_hstData.hstResultSoilLayer[0].capacity });
            Type(f, "txtRockSpeed2", "6");
            Type(f, "txtCapacity2", "2.4");
            Leave(f, "txtRockSpeed1");
            Leave(f, "txtCapacity1");
            Assert.Equal(new[] { 6f, 2.4f }, new[] { ctrl.m_hstData.hstResultSoilLayer[0].rockSpeed, ctrl.m_hstData.hstResultSoilLayer[0].capacity });
            Type(f, "txtSSpeed", "2");
            Leave(f, "txtPoissonRatio");
            // The typed speed 2 survives a pass through the Poisson box; the tolerance of one
            // decimal allows for rounding on the way back.
            Assert.Equal(2f, ctrl.m_hstData.hstResultSoilLayer[0].sSpeed, 1);
        }

        /// <summary>
        /// Reads the dialog's private working list rather than ctrl's data, so a value can be
        /// checked before OK.
        /// </summary>
        static CHstResultSoilLayer Layer(LanveVexFrmHstResultSoilEdit f)
        {
            return ((List<CHstResultSoilLayer>)Field(f, "soils"))[0];
        }

        /// <summary>Types into a box and leaves it, which runs its Validating handler.</summary>
        static void Type(Form f, string box, string text)
        {
            TextBox t = (TextBox)Field(f, box);
            t.Text = text;
            Call(f, box + "_Validating", t, new CancelEventArgs());
        }

        /// <summary>Passes the focus through a box without typing, which runs its Validating handler.</summary>
        static void Leave(Form f, string box)
        {
            // Passes the box itself as sender, as focus leaving it would.
            Call(f, box + "_Validating", Field(f, box), new CancelEventArgs());
        }

        /// <summary>
        /// Picks a layer by its row in lbSoilList; tests call this before typing a boundary.
        /// </summary>
        static void Select(Form f, int layer)
        {
            ((ListBox)Field(f, "lbSoilList")).SelectedIndex = layer;
        }
    }
}

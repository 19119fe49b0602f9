/*
 * Plots velocity curves against depth for the data held by a ylHstCCtrl controller, which init
 * stores and whose update events each trigger a full Refresh. Paint splits the control into a left
 * depth ruler, a bottom ruler in km/s and a plot area. In the plot it draws up to three curves
 * over section 0's point depths, a horizontal line at the controller's selected depth, and a mouse
 * crosshair. Mouse moves and clicks turn the pointer's Y into a depth with getDepth and pass it
 * back to the controller. The context menu toggles curves by handing the controller a cloned
 * properties object.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using YLHstControl;
using ylHstDs = YLHstControl.ylHstDs;

namespace ZenroRia.hstWave
{
    public partial class lanveVexResultWave : UserControl
    {
        /// <summary>
        /// Null until init; the paint and mouse handlers return early while it is null or holds no
        /// data.
        /// </summary>
        private ylHstCCtrl _ctrl;
        /// <summary>
        /// Pointer position in control coordinates. The point 0,0 means no crosshair, because it
        /// lies in the left ruler and fails drawMouseCross's bounds test.
        /// </summary>
        private float _mouseX;
        private float _mouseY;
        private lanveVexPublicDrawing drawing = new lanveVexPublicDrawing();
        /// <summary>
        /// Ruler sizes in pixels. Paint uses them to lay out its three regions, and getDepth
        /// subtracts the bottom one so that depths match the plot area.
        /// </summary>
        private int _bottomRuleHeight = 40;
        private int _leftRuleWidth = 30;

        public lanveVexResultWave()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The argument must hold an ylHstCCtrl or null; any other object makes the cast throw.
        /// Handlers are attached only when the controller already has data, so a control
        /// initialised without data never repaints on controller events. Each further call adds
        /// another set of handlers.
        /// </summary>
        public void init(ref object ctrl)
        {
            _ctrl = (ylHstCCtrl)ctrl;

            _mouseX = 0;
            _mouseY = 0;

            if (_ctrl == null || !_ctrl.m_hasData)
                return;

            registerObserverEvent();
        }

        //刷新用
        private void registerObserverEvent()
        {
            // Eight controller events are subscribed. Each handler below ignores its arguments and
            // calls Refresh, which repaints at once rather than queueing a repaint the way
            // Invalidate does.
            _ctrl.updateDepthEvent += new ylHstCCtrl.updateDepthEventHandler(updateDepth);
            _ctrl.updateHstResultSoilEvent += new ylHstCCtrl.updateHstResultSoilEventHandler(updateHstResultSoil);
            _ctrl.updateDataCfgEvent += new ylHstCCtrl.updateDataCfgEventHandler(updateDataCfg);
            _ctrl.alreadyUndoEvent += new ylHstCCtrl.alreadyUndoEventEventHandler(alreadyUndo);
            _ctrl.alreadyRedoEvent += new ylHstCCtrl.alreadyRedoEventEventHandler(alreadyRedo);
            _ctrl.adjFirstTimeEvent += new ylHstCCtrl.adjFirstTimeEventHandler(adjFirstTime);
            _ctrl.refreshUIEvent += new ylHstCCtrl.refreshUIEventHandler(refrushUI);
            _ctrl.updateResultWigetEvent += new ylHstCCtrl.updateResultWigetEventHandler(updateResultWiget);
        }

        private void updateDepth(object sender, ylHstCCtrl.updateDepthEventArgs e)
        {
            Refresh();
        }
        private void updateHstResultSoil(object sender, ylHstCCtrl.updateHstResultSoilEventArgs e)
        {
            Refresh();
        }
        private void updateDataCfg(object sender, ylHstCCtrl.updateDataCfgEventArgs e)
        {
            Refresh();
        }
        private void alreadyUndo(object sender, ylHstCCtrl.alreadyUndoEventArgs e)
        {
            Refresh();
        }
        private void alreadyRedo(object sender, ylHstCCtrl.alreadyRedoEventArgs e)
        {
            Refresh();
        }
        private void adjFirstTime(object sender, ylHstCCtrl.adjFirstTimeEventArgs e)
        {
            Refresh();
        }
        private void refrushUI(object sender, ylHstCCtrl.refreshUIEventArgs e)
        {
            Refresh();
        }
        private void updateResultWiget(object sender, ylHstCCtrl.updateResultWigetEventArgs e)
        {
            Refresh();
        }

        private void drawMouseCross(Graphics graph, RectangleF rect, float mouseX, float mouseY)
        {
            int nWidth = (int)rect.Width;
            int nHeight = (int)rect.Height;
            float nLeft = rect.X;
            float nTop = rect.Y;
            // A new pen in the controller's cursor colour is made on each call and disposed at the
            // end.
            Pen penAxis = new Pen(_ctrl.m_localCfg.ColorAndFont.cursorColor, 1);

            // The pointer must lie strictly inside the plot rectangle. With the 30 px left ruler,
            // x = 0 after MouseLeave fails the first test, so nothing is drawn.
            if ((mouseX - nLeft > 0) && (mouseX - nLeft < nWidth) &&
                    (mouseY - nTop > 0) && (mouseY - nTop < nHeight))
            {
                graph.DrawLine(penAxis, nLeft, mouseY, nLeft + nWidth, mouseY);
                graph.DrawLine(penAxis, mouseX, nTop, mouseX, nHeight + nTop);
            }
            penAxis.Dispose();

        }

        /// <summary>
        /// Maps the stored mouse Y to a depth with the same linear scale as the depth ruler.
        /// Example: Height 440 gives 400 px of plot; start depth 19.5 plus move 500 / 1000 gives
        /// 20, so 20 px per unit; mouse Y 100 gives 5, as Paint draws it from 0. The result
        /// never exceeds the section's destStartDepth.
        /// </summary>
        private float getDepth(int sectNo , float Y)
        {
            float fSampleStart = _ctrl.m_hstData.sectData[sectNo].destStartDepth + _ctrl.m_hstData.config.jobSetting.move / 1000.0f;

            // If the maximum depth is 0, this becomes positive infinity for a plot taller than
            // zero, and the division below then yields a depth of 0.
            float nHeightPerDepth = (Height - _bottomRuleHeight) / (fSampleStart);
            float mouseDepth = _mouseY / nHeightPerDepth;
            mouseDepth = _ctrl.formatDepth(mouseDepth, sectNo);


            return Math.Min(mouseDepth, _ctrl.m_hstData.sectData[sectNo].destStartDepth);
        }

        #region 绘制
        private void lanveVexResultWave_Paint(object sender, PaintEventArgs e)
        {
            if (_ctrl == null || !_ctrl.m_hasData)
                return;

            Graphics g = e.Graphics;

            float left = 0;
            float top = 0;
            float width = Width;
            float height = Height;

            // Example: a 330 x 440 control gives plot (30,0,300,400), bottom ruler (30,400,300,40)
            // and left ruler (0,0,30,400).
            RectangleF curveRect = new RectangleF(left + _leftRuleWidth, top, width - _leftRuleWidth, height - _bottomRuleHeight);
            RectangleF bottomRule = new RectangleF(left + _leftRuleWidth, top + height - _bottomRuleHeight, width - _leftRuleWidth, _bottomRuleHeight);
            RectangleF leftRule = new RectangleF(left, top, _leftRuleWidth, height - _bottomRuleHeight);

            //max depth
            float fSampleStart = _ctrl.m_hstData.sectData[0].destStartDepth + _ctrl.m_hstData.config.jobSetting.move / 1000.0f;
    
            // The depth ruler spans 0 to section 0's destStartDepth plus move/1000, the same range
            // getDepth maps back from; the velocity ruler spans the configured VHCoordinate start
            // and end.
            drawing.drawScale(g, leftRule, 0, fSampleStart, Color.Black, "", ylHstDs.eScaleDirect.eScaleDirectLeft);
            drawing.drawScale(g, bottomRule, _ctrl.m_localCfg.ResultWigetProperties.VHCoordinateStart, _ctrl.m_localCfg.ResultWigetProperties.VHCoordinateEnd,
                Color.Black, "km/s", ylHstDs.eScaleDirect.eScaleDirectDown);

            //calculate
            List<float> diffVList = new List<float>();
            List<float> VListH12 = new List<float>();
            List<float> VListH13 = new List<float>();
            List<float> depthList = new List<float>();
            // One sample per point of section 0: the difference velocity, the velocities from
            // getVelocity with first arguments 0 and 1, and section 0's depth. All three curves
            // therefore share a single depth list and index.
            for (int i = 0; i < _ctrl.m_hstData.sectData[0].points.Count; i++)
            {
                diffVList.Add(_ctrl.getDiffVelocity(i));
                VListH12.Add(_ctrl.getVelocity(0, i, -1));
                VListH13.Add(_ctrl.getVelocity(1, i, -1));
                depthList.Add(_ctrl.m_hstData.sectData[0].points[i].destDepth);
            }

            //curve smooth
            if (_ctrl.isCurveSmooth)
            {
                // Only the velocity lists are smoothed; depthList is left unchanged.
                lanveVexCAlgorithm.CurveSmooth(ref diffVList);
                lanveVexCAlgorithm.CurveSmooth(ref VListH12);
                lanveVexCAlgorithm.CurveSmooth(ref VListH13);
            }

            //draw real wave
            if (_ctrl.m_localCfg.ResultWigetProperties.eShowDiffV)
                drawing.drawWave(g, curveRect, _ctrl.m_localCfg.ResultWigetProperties.VHCoordinateStart, _ctrl.m_localCfg.ResultWigetProperties.VHCoordinateEnd, 
                    0, fSampleStart, diffVList, depthList, _ctrl.m_localCfg.ColorAndFont.waveVdiffColor);
            // Each curve is drawn only when its flag in ResultWigetProperties is set, and later
            // curves paint over earlier ones.
            if (_ctrl.m_localCfg.ResultWigetProperties.eShowVCH12)
                drawing.drawWave(g, curveRect, _ctrl.m_localCfg.ResultWigetProperties.VHCoordinateStart, _ctrl.m_localCfg.ResultWigetProperties.VHCoordinateEnd,
                    0, fSampleStart, VListH12, depthList, _ctrl.m_localCfg.ColorAndFont.TColor12);
            if (_ctrl.m_localCfg.ResultWigetProperties.eShowVCH13)
                drawing.drawWave(g, curveRect, _ctrl.m_localCfg.ResultWigetProperties.VHCoordinateStart, _ctrl.m_localCfg.ResultWigetProperties.VHCoordinateEnd,
                    0, fSampleStart, VListH13, depthList, _ctrl.m_localCfg.ColorAndFont.TColor13);

            //draw selected depth
            diffVList.Clear();
            // The lists are reused as a two-point line from (start, selected depth) to (end,
            // selected depth), which marks curSelectDepth across the whole velocity range.
            diffVList.Add(_ctrl.m_localCfg.ResultWigetProperties.VHCoordinateStart);
            diffVList.Add(_ctrl.m_localCfg.ResultWigetProperties.VHCoordinateEnd);
            depthList.Clear();
            depthList.Add(_ctrl.curSelectDepth);
            depthList.Add(_ctrl.curSelectDepth);

            // This is drawn after the curves and before the crosshair, so the crosshair ends up on
            // top.
            drawing.drawWave(g, curveRect, _ctrl.m_localCfg.ResultWigetProperties.VHCoordinateStart, _ctrl.m_localCfg.ResultWigetProperties.VHCoordinateEnd,
                 0, fSampleStart, diffVList, depthList, _ctrl.m_localCfg.ColorAndFont.TColor12);
      
            //绘制鼠标十字线
            drawMouseCross(g, curveRect, _mouseX, _mouseY);
        }
        #endregion

        #region 交互
        private void lanveVexResultWave_MouseMove(object sender, MouseEventArgs e)
        {
            if (_ctrl == null || !_ctrl.m_hasData)
                return;

            //检测十字线范围
            _mouseX = Convert.ToSingle(e.X);
            _mouseY = Convert.ToSingle(e.Y);

            // The depth is always computed against section 0, like the depth ruler.
            float depth = getDepth(0 , _mouseY);
            // The controller receives the hover depth, and Invalidate then queues a repaint that
            // moves the crosshair.
            _ctrl.UpdateCrossInfo(new ylHstCCtrl.updateCrossInfoEventArgs(_ctrl, depth));
            Invalidate();
        }

        private void lanveVexResultWave_MouseClick(object sender, MouseEventArgs e)
        {
            if (_ctrl == null || !_ctrl.m_hasData)
                return;

            _mouseX = Convert.ToSingle(e.X);
            _mouseY = Convert.ToSingle(e.Y);

            float depth = getDepth(0, _mouseY);

            List<float> depthList = new List<float>();
            depthList.Add(depth);
            _ctrl.depthTransToIdx(depth);
            // The clicked depth, clamped and formatted by getDepth, is passed as a one-element
            // list.
            _ctrl.setCurSelectDepthList(depthList);
        }

        private void lanveVexResultWave_MouseLeave(object sender, EventArgs e)
        {
            if (_ctrl == null || !_ctrl.m_hasData)
                return;

            // Zeroing the pointer hides the crosshair, and the cross info falls back to the
            // current selected depth instead of the last hover depth.
            _mouseX = 0;
            _mouseY = 0;

            _ctrl.UpdateCrossInfo(new ylHstCCtrl.updateCrossInfoEventArgs(_ctrl, _ctrl.curSelectDepth));
            Invalidate();
        }

        private void contextMenuStrip1_Opened(object sender, EventArgs e)
        {
            bool enable = true;
            // Items are disabled when there is no data, which also keeps the click handlers below,
            // which use _ctrl without a null check, from running.
            if (_ctrl == null || !_ctrl.m_hasData)
                enable = false;
            else
                enable = true;

            tsmShow12.Enabled = enable;
            tsmShow13.Enabled = enable;
            tsmShowVp.Enabled = enable;
            tsmSoilLayer.Enabled = enable;
            tsmSmooth.Enabled = enable;

            // With a controller but no data, the check marks still reflect its settings; without a
            // controller they keep their previous state.
            if (_ctrl == null)
                return;

            tsmShow12.Checked = _ctrl.m_localCfg.ResultWigetProperties.eShowVCH12;
            tsmShow13.Checked = _ctrl.m_localCfg.ResultWigetProperties.eShowVCH13;
            tsmShowVp.Checked = _ctrl.m_localCfg.ResultWigetProperties.eShowDiffV;
            tsmSmooth.Checked = _ctrl.isCurveSmooth;
        }
      
        private void tsmSoilLayer_Click(object sender, EventArgs e)
        {
            // The controller field is passed by ref to the modal dialog, and this handler returns
            // only after the dialog closes.
            hstForm.LanveVexFrmHstResultSoilEdit frm = new hstForm.LanveVexFrmHstResultSoilEdit(ref _ctrl);
            frm.ShowDialog();
        }

        private void tsmShow12_Click(object sender, EventArgs e)
        {
            // The live properties are cloned and the copy is toggled, so the change reaches the
            // controller only through setResultWigetProperties; the Show13 and ShowVp handlers
            // follow the same pattern.
            ylHstCConfig.CResultWigetProperties resultWigetProperties = lanveVexCAlgorithm.Clone<ylHstCConfig.CResultWigetProperties>(_ctrl.m_localCfg.ResultWigetProperties);
            resultWigetProperties.eShowVCH12 = !resultWigetProperties.eShowVCH12;
            _ctrl.setResultWigetProperties(resultWigetProperties);
        }

        private void tsmShow13_Click(object sender, EventArgs e)
        {
            ylHstCConfig.CResultWigetProperties resultWigetProperties = lanveVexCAlgorithm.Clone<ylHstCConfig.CResultWigetProperties>(_ctrl.m_localCfg.ResultWigetProperties);
            resultWigetProperties.eShowVCH13 = !resultWigetProperties.eShowVCH13;
            _ctrl.setResultWigetProperties(resultWigetProperties);
        }

        private void tsmShowVp_Click(object sender, EventArgs e)
        {
            ylHstCConfig.CResultWigetProperties resultWigetProperties = lanveVexCAlgorithm.Clone<ylHstCConfig.CResultWigetProperties>(_ctrl.m_localCfg.ResultWigetProperties);
            resultWigetProperties.eShowDiffV = !resultWigetProperties.eShowDiffV;
            _ctrl.setResultWigetProperties(resultWigetProperties);
        }

        private void tsmSmooth_Click(object sender, EventArgs e)
        {
            // Paint decides whether to smooth from the controller's isCurveSmooth flag on each
            // repaint.
            _ctrl.changeSmoothParam();
        }

        #endregion
    }
}

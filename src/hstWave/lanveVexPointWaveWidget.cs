/*
 * Draws the two waves of the currently selected depth from a shared ylHstCCtrl and lets a left
 * click set a wave's first-arrival time. The waves go in two boxes or in one merged box, as the
 * configured show style says. init stores the controller and, only when it has data, subscribes
 * handlers that each just invalidate the control, so any controller event leads to a fresh paint.
 * Painting, hit testing and click picking all get their geometry from getWaveRects and
 * getTimeSpan, so a pixel maps to the same time when drawing and when picking. The context menu
 * records the wave under the pointer when it opens, and the amplitude items then act on that wave,
 * or on both when it is -1.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using static System.Math;
using YLHstControl;
using YLHstControl.lanveVexConst;
using YLHstControl.ylHstDs;

namespace ZenroRia.hstWave
{
    /// <summary>
    /// lanveVexPointWaveWidget 点波: the two waves (CH1-2, CH1-3) of the selected depth, side by
    /// side, one above the other or merged, with their first-arrival marks and the judge
    /// threshold. A left click on a wave sets its first arrival there.
    /// </summary>
    public partial class lanveVexPointWaveWidget : UserControl
    {
        /// <summary>
        /// Null until init; paint, click and menu-open return early while it is null or has no
        /// data.
        /// </summary>
        private ylHstCCtrl _ctrl;
        /// <summary>
        /// Pixel inset from the control edge, and also half the gap between the two boxes.
        /// </summary>
        private int _margin = 5;
        /// <summary>
        /// The wave under the pointer when the context menu opened; -1 in merged style, where the
        /// amplitude items act on both waves.
        /// </summary>
        private int _menuSect = -1;

        public lanveVexPointWaveWidget()
        {
            InitializeComponent();
        }

        public void init(ref object ctrl)
        {
            _ctrl = (ylHstCCtrl)ctrl;
            // With no data no handlers are attached, so the widget repaints only when repaint is
            // called or Windows invalidates it.
            if (_ctrl == null || !_ctrl.m_hasData) { return; }
            registerObserverEvent();
        }

        public void repaint()
        {
            Invalidate();
        }

        private void registerObserverEvent()
        {
            // Every handler ignores its event arguments and only invalidates; the paint reads all
            // state from _ctrl again.
            _ctrl.updatePointWidgetEvent += updatePointWidget;
            _ctrl.updateDepthEvent += updateDepth;
            _ctrl.updateDataCfgEvent += updateDataCfg;
            _ctrl.alreadyUndoEvent += alreadyUndo;
            _ctrl.alreadyRedoEvent += alreadyRedo;
            _ctrl.adjFirstTimeEvent += adjFirstTime;
            _ctrl.refreshUIEvent += refrushUI;
        }

        void updatePointWidget(object sender, ylHstCCtrl.updatePointWidgetEventArgs e) { repaint(); }
        void updateDepth(object sender, ylHstCCtrl.updateDepthEventArgs e) { repaint(); }
        void updateDataCfg(object sender, ylHstCCtrl.updateDataCfgEventArgs e) { repaint(); }
        void alreadyUndo(object sender, ylHstCCtrl.alreadyUndoEventArgs e) { repaint(); }
        void alreadyRedo(object sender, ylHstCCtrl.alreadyRedoEventArgs e) { repaint(); }
        void adjFirstTime(object sender, ylHstCCtrl.adjFirstTimeEventArgs e) { repaint(); }
        void refrushUI(object sender, ylHstCCtrl.refreshUIEventArgs e) { repaint(); }

        /// <summary>
        /// 波形框: style 0 side by side, 1 one above the other, 2 both in one box.
        /// </summary>
        private RectangleF[] getWaveRects()
        {
            // Example: Width 400 and margin 5 give a 390-wide area, so the side-by-side boxes are
            // 190 wide, at x 5 and x 205, with a 10-pixel gap.
            RectangleF all = new RectangleF(_margin, _margin, Width - 2 * _margin, Height - 2 * _margin);
            // An unknown style value falls through to the side-by-side layout.
            switch (_ctrl.m_localCfg.PointWigetProperties.iShowStyle)
            {
                case (int)FENROZO_SHOW_STYLE.VERTICAL_STYLE_HST:
                    return new RectangleF[] {
                        new RectangleF(all.X, all.Y, all.Width, all.Height / 2 - _margin),
                        new RectangleF(all.X, all.Y + all.Height / 2 + _margin, all.Width, all.Height / 2 - _margin) };
                case (int)FENROZO_SHOW_STYLE.MERGE_STYLE_HST:
                    // The same rectangle twice, so rects[sect] stays valid for both waves.
                    return new RectangleF[] { all, all };
                case (int)FENROZO_SHOW_STYLE.HORIZONTAL_STYLE_HST:
                default:
                    return new RectangleF[] {
                        new RectangleF(all.X, all.Y, all.Width / 2 - _margin, all.Height),
                        new RectangleF(all.X + all.Width / 2 + _margin, all.Y, all.Width / 2 - _margin, all.Height) };
            }
        }

        /// <summary>
        /// Time span of a box in μs: from the earliest delay to the latest end of the waves drawn
        /// in it, so merged waves share one time axis.
        /// </summary>
        private void getTimeSpan(int sect, int depthIdx, out float tStart, out float tEnd)
        {
            // Merged waves share one time axis; otherwise only wave sect counts.
            bool merge = _ctrl.m_localCfg.PointWigetProperties.iShowStyle == (int)FENROZO_SHOW_STYLE.MERGE_STYLE_HST;
            tStart = float.MaxValue;
            tEnd = float.MinValue;
            for (int k = 0; k < Min(2, _ctrl.m_sectData.Count); k++)
            {
                if (!merge && k != sect) { continue; }
                CPstPointData p = _ctrl.m_sectData[k].points[depthIdx];
                tStart = Min(tStart, p.delay);
                // The end is the time of the last sample, at least one interval after the delay.
                // Example: delay 10, interval 0.5 and 200 samples end at 109.5 μs.
                tEnd = Max(tEnd, p.delay + p.interval * Max(1, p.data.Count - 1));
            }
        }

        private float getAmp(int sect, CPstPointData p, RectangleF rect)
        {
            // The result is pixels per sample unit. Example: a 200-pixel box, a peak |v| of 50 and
            // a multiple of 1 give 2, so the peak touches the edge; a multiple of 2 doubles this
            // and the clip cuts the trace. An all-zero wave gets 0 and draws flat.
            float max = 0;
            foreach (float v in p.data)
                max = Max(max, Abs(v));
            // Wave 0 uses the CH1-2 multiple, and any other wave uses the CH1-3 multiple.
            float mul = sect == 0 ? _ctrl.m_localCfg.PointWigetProperties.fCH12ValAmpMultiple : _ctrl.m_localCfg.PointWigetProperties.fCH13ValAmpMultiple;
            // The largest sample reaches the box edge at an amplitude multiple of 1.
            return max > 0 ? rect.Height / 2 / max * mul : 0;
        }

        private void lanveVexPointWaveWidget_Paint(object sender, PaintEventArgs e)
        {
            if (_ctrl == null || !_ctrl.m_hasData) { return; }
            int depthIdx = _ctrl.curSelectDepthIdx;
            Graphics g = e.Graphics;
            RectangleF[] rects = getWaveRects();
            Pen framePen = new Pen(Color.LightGray, 1);
            Font font = new Font("宋体", 12, FontStyle.Regular, GraphicsUnit.Pixel);
            Pen liminalPen = new Pen(_ctrl.m_localCfg.ColorAndFont.cursorColor, 1);
            liminalPen.DashStyle = DashStyle.Dash;

            for (int sect = 0; sect < Min(2, _ctrl.m_sectData.Count); sect++)
            {
                RectangleF rect = rects[sect];
                // In merged style both waves share one box, so its frame is drawn once.
                if (sect == 0 || _ctrl.m_localCfg.PointWigetProperties.iShowStyle != (int)FENROZO_SHOW_STYLE.MERGE_STYLE_HST)
                    g.DrawRectangle(framePen, rect.X, rect.Y, rect.Width, rect.Height);
                // A selected depth without a measured point leaves the boxes empty.
                if (depthIdx < 0 || depthIdx >= _ctrl.m_sectData[sect].points.Count) { continue; }

                CPstPointData p = _ctrl.m_sectData[sect].points[depthIdx];
                Color color = sect == 0 ? _ctrl.m_localCfg.ColorAndFont.TColor12 : _ctrl.m_localCfg.ColorAndFont.TColor13;
                float tStart, tEnd;
                getTimeSpan(sect, depthIdx, out tStart, out tEnd);
                // The 0.001 μs floor avoids a division by zero when the span is empty, as with a
                // zero interval. Example: 190 pixels over 99.5 μs is about 1.91 pixels per μs.
                float pxPerUs = rect.Width / Max(0.001f, tEnd - tStart);
                float amp = getAmp(sect, p, rect);
                float baseY = rect.Y + rect.Height / 2;

                // The clip is saved and restored, so the trace, threshold and mark stay inside the
                // box while the label drawn afterwards is not clipped.
                GraphicsState state = g.Save();
                g.IntersectClip(rect);
                g.DrawLine(framePen, rect.Left, baseY, rect.Right, baseY);
                // With fewer than two samples only the baseline is drawn, since DrawLines needs at
                // least two points.
                if (p.data.Count >= 2)
                {
                    PointF[] pnts = new PointF[p.data.Count];
                    for (int i = 0; i < p.data.Count; i++)
                        pnts[i] = new PointF(rect.X + (p.delay + i * p.interval - tStart) * pxPerUs, baseY - p.data[i] * amp);
                    g.DrawLines(new Pen(color, 1), pnts);
                }
                // 判读阈值, compared with the raw samples by the automatic pick; 0 hides it.
                float liminal = _ctrl.m_localCfg.PointWigetProperties.fJudgeLiminalVal;
                // The line sits where a sample equal to the threshold would be drawn, so it scales
                // with the amplitude multiple.
                if (liminal != 0)
                    g.DrawLine(liminalPen, rect.Left, baseY - liminal * amp, rect.Right, baseY - liminal * amp);
                // 初至标记
                float firstX = rect.X + (_ctrl.getTime(sect, depthIdx) - tStart) * pxPerUs;
                // The first-arrival mark is a full-height line twice as wide as the trace.
                Pen markPen = new Pen(color, 2);
                g.DrawLine(markPen, firstX, rect.Top, firstX, rect.Bottom);
                g.Restore(state);

                // Label: the wave name, the first arrival with one decimal and the velocity with
                // three.
                string text = string.Format("{0}  {1:F1}μs  {2:F3}km/s", _ctrl.getSectName(sect), _ctrl.getTime(sect, depthIdx), _ctrl.getVelocity(sect, depthIdx));
                // In merged style the second label drops 14 pixels so the two labels do not
                // overlap.
                float textY = _ctrl.m_localCfg.PointWigetProperties.iShowStyle == (int)FENROZO_SHOW_STYLE.MERGE_STYLE_HST ? rect.Y + 2 + sect * 14 : rect.Y + 2;
                g.DrawString(text, font, new SolidBrush(color), rect.X + 2, textY);
            }
        }

        /// <summary>
        /// The wave a point belongs to: its box, or in merged style the wave whose trace passes
        /// closer to the point. -1 when no wave is there.
        /// </summary>
        private int sectAt(Point pt, int depthIdx)
        {
            RectangleF[] rects = getWaveRects();
            int sectCnt = Min(2, _ctrl.m_sectData.Count);
            if (_ctrl.m_localCfg.PointWigetProperties.iShowStyle != (int)FENROZO_SHOW_STYLE.MERGE_STYLE_HST)
            {
                for (int sect = 0; sect < sectCnt; sect++)
                    if (rects[sect].Contains(pt)) { return sect; }
                return -1;
            }
            // In merged style a point outside the box, or no selected depth, gives -1.
            if (!rects[0].Contains(pt) || depthIdx < 0) { return -1; }
            int best = 0;
            float bestDist = float.MaxValue;
            for (int sect = 0; sect < sectCnt; sect++)
            {
                CPstPointData p = _ctrl.m_sectData[sect].points[depthIdx];
                float tStart, tEnd;
                getTimeSpan(sect, depthIdx, out tStart, out tEnd);
                // Inverse of the paint mapping: the pixel column goes back to a time in μs.
                float t = tStart + (pt.X - rects[sect].X) / rects[sect].Width * (tEnd - tStart);
                // Nearest sample, clamped to the wave. Example: t 30, delay 10 and interval 0.5
                // give index 40.
                int i = Max(0, Min(p.data.Count - 1, (int)Round((t - p.delay) / p.interval)));
                float y = rects[sect].Y + rects[sect].Height / 2 - p.data[i] * getAmp(sect, p, rects[sect]);
                // The wave whose trace is vertically closer wins; on a tie wave 0 stays, because
                // the test is strict.
                if (Abs(y - pt.Y) < bestDist)
                {
                    bestDist = Abs(y - pt.Y);
                    best = sect;
                }
            }
            return best;
        }

        /// <summary>
        /// 点击拾取初至: the time under the pointer becomes the first arrival of that wave.
        /// </summary>
        private void lanveVexPointWaveWidget_MouseClick(object sender, MouseEventArgs e)
        {
            // Only left clicks pick; right clicks are left to the context menu.
            if (_ctrl == null || !_ctrl.m_hasData || e.Button != MouseButtons.Left) { return; }
            int depthIdx = _ctrl.curSelectDepthIdx;
            int sect = sectAt(e.Location, depthIdx);
            if (sect < 0 || depthIdx < 0) { return; }
            RectangleF rect = getWaveRects()[sect];
            float tStart, tEnd;
            getTimeSpan(sect, depthIdx, out tStart, out tEnd);
            // Example: a box at x 5, 190 wide, spanning 10 to 109.5 μs turns a click at x 100 into
            // 10 + 95/190·99.5 = 59.75 μs.
            float time = tStart + (e.X - rect.X) / rect.Width * (tEnd - tStart);
            _ctrl.setFirstTime(sect, depthIdx, time);
        }

        private void contextMenuStrip1_Opened(object sender, EventArgs e)
        {
            bool enable = _ctrl != null && _ctrl.m_hasData;
            tsmAmpEnlarge.Enabled = enable;
            tsmAmpCut.Enabled = enable;
            tsmShowStyle.Enabled = enable;
            // The threshold steps multiply, so they need a shown (non-zero) threshold.
            tsmLiminalRaise.Enabled = enable && _ctrl.m_localCfg.PointWigetProperties.fJudgeLiminalVal != 0;
            tsmLiminalLower.Enabled = tsmLiminalRaise.Enabled;
            if (!enable) { return; }
            // The pointer is read when the menu opens, in widget coordinates.
            Point pt = PointToClient(Control.MousePosition);
            // Merged style, or a pointer outside both boxes, leaves -1, so the amplitude items act
            // on both waves.
            _menuSect = _ctrl.m_localCfg.PointWigetProperties.iShowStyle == (int)FENROZO_SHOW_STYLE.MERGE_STYLE_HST ? -1 : sectAt(pt, _ctrl.curSelectDepthIdx);
        }

        //  波形放大 / 缩小: the same tenth-of-a-decade step as the list's amplitude items
        private void adjAmp(float step)
        {
            for (int sect = 0; sect < 2; sect++)
            {
                if (_menuSect >= 0 && _menuSect != sect) { continue; }
                float val = sect == 0 ? _ctrl.m_localCfg.PointWigetProperties.fCH12ValAmpMultiple : _ctrl.m_localCfg.PointWigetProperties.fCH13ValAmpMultiple;
                // The multiple is stepped in tenths of a decade: 10·log10(val) + step, then
                // 10^(val/10). Example: 1 becomes 10^0.1 ≈ 1.259 after one step up, and about
                // 1.585 after two.
                val = 10f * (float)Log10(val) + step;
                _ctrl.adjPointWaveValAmp(sect, (float)Pow(10, val / 10));
            }
        }

        private void tsmAmpEnlarge_Click(object sender, EventArgs e)
        {
            // One tenth of a decade up, about ×1.259.
            adjAmp(1f);
        }

        private void tsmAmpCut_Click(object sender, EventArgs e)
        {
            // One tenth of a decade down, about ÷1.259.
            adjAmp(-1f);
        }

        //  阈值升高 / 降低
        private void tsmLiminalRaise_Click(object sender, EventArgs e)
        {
            // Example: a threshold of 100 becomes about 125.9; lowering divides by the same
            // factor.
            _ctrl.adjJudgeLiminalVal(_ctrl.m_localCfg.PointWigetProperties.fJudgeLiminalVal * (float)Pow(10, 0.1));
        }

        private void tsmLiminalLower_Click(object sender, EventArgs e)
        {
            _ctrl.adjJudgeLiminalVal(_ctrl.m_localCfg.PointWigetProperties.fJudgeLiminalVal / (float)Pow(10, 0.1));
        }

        //  切换显示样式
        private void tsmShowStyle_Click(object sender, EventArgs e)
        {
            // The controller changes the style; the widget reads iShowStyle afresh on every paint
            // and hit test.
            _ctrl.adjPointWaveStyle();
        }
    }
}

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using YLHstControl.ylHstDs;

namespace ZenroRia.hstWave
{
    /// <summary>
    /// 公共绘图: 刻度尺, 曲线, 深度标尺, 测孔示意图.
    /// Shared by the result curve, the output view, the printed report and the main window's
    /// hole panel. Every method draws only inside the rectangle it is given.
    /// </summary>
    public class lanveVexPublicDrawing
    {
        private const int _tickLen = 6;          // 主刻度长度(像素)
        private const int _minorTickLen = 3;     // 次刻度长度(像素)
        private const float _labelSpace = 40f;   // 两个标注之间的最小像素距离

        /// <summary>
        /// 绘制刻度尺.
        /// Left: a vertical ruler whose right edge touches the plot, from at the top and to at the
        /// bottom. Down: a horizontal ruler under the plot, from at the left. Top: a horizontal
        /// ruler along the bottom edge of a header cell, above the plot. The unit, if any, is
        /// written once beside the labels.
        /// </summary>
        public void drawScale(Graphics g, RectangleF rect, float from, float to, Color color, string unit, eScaleDirect direct)
        {
            Pen pen = new Pen(color, 1);
            SolidBrush brush = new SolidBrush(color);
            Font font = new Font("宋体", 10, FontStyle.Regular, GraphicsUnit.Pixel);
            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Center;
            format.LineAlignment = StringAlignment.Center;

            bool vertical = direct == eScaleDirect.eScaleDirectLeft;
            float length = vertical ? rect.Height : rect.Width;
            if (length <= 0 || to == from) { return; }

            float step = niceStep(Math.Abs(to - from), length);
            float pxPerUnit = length / (to - from);

            // 轴线
            if (direct == eScaleDirect.eScaleDirectLeft)
                g.DrawLine(pen, rect.Right - 1, rect.Top, rect.Right - 1, rect.Bottom);
            else if (direct == eScaleDirect.eScaleDirectDown)
                g.DrawLine(pen, rect.Left, rect.Top, rect.Right, rect.Top);
            else
                g.DrawLine(pen, rect.Left, rect.Bottom - 1, rect.Right, rect.Bottom - 1);

            // Ticks run over the multiples of step/5 inside [from, to]; every fifth is a major
            // tick with a label.
            float minor = step / 5;
            float lo = Math.Min(from, to);
            float hi = Math.Max(from, to);
            long first = (long)Math.Ceiling(lo / minor - 1e-4);
            long last = (long)Math.Floor(hi / minor + 1e-4);
            for (long k = first; k <= last; k++)
            {
                float val = k * minor;
                float pos = (val - from) * pxPerUnit;
                bool major = k % 5 == 0;
                int len = major ? _tickLen : _minorTickLen;
                string label = major ? formatValue(val, step) : null;

                if (direct == eScaleDirect.eScaleDirectLeft)
                {
                    float y = rect.Top + pos;
                    g.DrawLine(pen, rect.Right - 1 - len, y, rect.Right - 1, y);
                    if (label != null)
                        g.DrawString(label, font, brush, new RectangleF(rect.Left, y - 7, rect.Width - _tickLen - 1, 14), format);
                }
                else if (direct == eScaleDirect.eScaleDirectDown)
                {
                    float x = rect.Left + pos;
                    g.DrawLine(pen, x, rect.Top, x, rect.Top + len);
                    if (label != null)
                        g.DrawString(label, font, brush, new RectangleF(x - 20, rect.Top + _tickLen, 40, 14), format);
                }
                else
                {
                    float x = rect.Left + pos;
                    g.DrawLine(pen, x, rect.Bottom - 1 - len, x, rect.Bottom - 1);
                    if (label != null)
                        g.DrawString(label, font, brush, new RectangleF(x - 20, rect.Bottom - 1 - _tickLen - 14, 40, 14), format);
                }
            }

            if (!string.IsNullOrEmpty(unit))
            {
                // 单位: below the labels of a Down ruler, above those of a Top ruler, at the
                // bottom of a Left ruler.
                if (direct == eScaleDirect.eScaleDirectDown)
                    g.DrawString(unit, font, brush, new RectangleF(rect.Left, rect.Top + _tickLen + 14, rect.Width, Math.Max(14, rect.Height - _tickLen - 14)), format);
                else if (direct == eScaleDirect.eScaleDirectTop)
                    g.DrawString(unit, font, brush, new RectangleF(rect.Left, rect.Top, rect.Width, Math.Max(14, rect.Height - _tickLen - 15)), format);
                else
                    g.DrawString(unit, font, brush, new RectangleF(rect.Left, rect.Bottom - 14, rect.Width - _tickLen, 14), format);
            }
        }

        /// <summary>
        /// 绘制曲线.
        /// Joins the points (x[i], y[i]) in list order: x is mapped from xFrom..xTo onto the
        /// rectangle's width (left to right) and y from yFrom..yTo onto its height (top to
        /// bottom). Whatever falls outside the rectangle, such as the part of a pile above or below
        /// the depth window given, is clipped away.
        /// </summary>
        public void drawWave(Graphics g, RectangleF rect, float xFrom, float xTo, float yFrom, float yTo, List<float> x, List<float> y, Color color)
        {
            int n = Math.Min(x.Count, y.Count);
            if (n < 2 || xTo == xFrom || yTo == yFrom || rect.Width <= 0 || rect.Height <= 0) { return; }

            float xScale = rect.Width / (xTo - xFrom);
            float yScale = rect.Height / (yTo - yFrom);
            List<PointF> pnts = new List<PointF>();
            for (int i = 0; i < n; i++)
            {
                if (float.IsNaN(x[i]) || float.IsInfinity(x[i])) { continue; }
                pnts.Add(new PointF(rect.X + (x[i] - xFrom) * xScale, rect.Y + (y[i] - yFrom) * yScale));
            }
            if (pnts.Count < 2) { return; }

            GraphicsState state = g.Save();
            g.IntersectClip(rect);
            g.DrawLines(new Pen(color, 1), pnts.ToArray());
            g.Restore(state);
        }

        /// <summary>
        /// 绘制深度标尺.
        /// Fills a depth column: fromDepth at the top edge, toDepth at the bottom, with ticks on
        /// both sides and the depth of each major tick written in the middle.
        /// </summary>
        public void drawHScale(Graphics g, RectangleF rect, float fromDepth, float toDepth, Color color)
        {
            if (rect.Height <= 0 || toDepth <= fromDepth) { return; }
            Pen pen = new Pen(color, 1);
            SolidBrush brush = new SolidBrush(color);
            Font font = new Font("宋体", 12, FontStyle.Regular, GraphicsUnit.Pixel);
            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Center;
            format.LineAlignment = StringAlignment.Center;

            float step = niceStep(toDepth - fromDepth, rect.Height);
            float minor = step / 5;
            float pxPerMeter = rect.Height / (toDepth - fromDepth);
            long first = (long)Math.Ceiling(fromDepth / minor - 1e-4);
            long last = (long)Math.Floor(toDepth / minor + 1e-4);
            for (long k = first; k <= last; k++)
            {
                float depth = k * minor;
                float y = rect.Top + (depth - fromDepth) * pxPerMeter;
                int len = k % 5 == 0 ? _tickLen * 2 : _tickLen;
                g.DrawLine(pen, rect.Left, y, rect.Left + len, y);
                g.DrawLine(pen, rect.Right - len, y, rect.Right, y);
                if (k % 5 == 0)
                    g.DrawString(formatValue(depth, step), font, brush, new RectangleF(rect.Left, y - 8, rect.Width, 16), format);
            }
        }

        /// <summary>
        /// 绘制测孔示意图.
        /// The hole with the single-hole probe in it: transmitter 1 at the bottom of the probe,
        /// receivers 2 and 3 above it, and the spacings L0 (1 to 2) and L1 (1 to 3) that the
        /// hole panel asks for.
        /// </summary>
        public void drawMap(Graphics g, RectangleF rect, Color color)
        {
            if (rect.Width <= 0 || rect.Height <= 0) { return; }
            Pen pen = new Pen(color, 1);
            SolidBrush brush = new SolidBrush(color);
            Font font = new Font("宋体", 11, FontStyle.Regular, GraphicsUnit.Pixel);
            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Center;
            format.LineAlignment = StringAlignment.Center;

            float cx = rect.X + rect.Width * 0.4f;
            float groundY = rect.Y + rect.Height * 0.12f;
            float bottomY = rect.Bottom - rect.Height * 0.05f;
            float holeHalf = Math.Max(6, rect.Width * 0.12f);

            // 地面及孔壁
            g.DrawLine(pen, rect.X + 2, groundY, cx - holeHalf, groundY);
            g.DrawLine(pen, cx + holeHalf, groundY, rect.Right - 2, groundY);
            for (float hx = rect.X + 6; hx < rect.Right - 2; hx += 8)
            {
                if (hx > cx - holeHalf - 4 && hx < cx + holeHalf + 4) { continue; }
                g.DrawLine(pen, hx, groundY, hx - 4, groundY - 4);
            }
            g.DrawLine(pen, cx - holeHalf, groundY, cx - holeHalf, bottomY);
            g.DrawLine(pen, cx + holeHalf, groundY, cx + holeHalf, bottomY);
            g.DrawLine(pen, cx - holeHalf, bottomY, cx + holeHalf, bottomY);

            // 探头: cable from the orifice, probe body, transmitter and two receivers
            float probeTop = groundY + (bottomY - groundY) * 0.25f;
            float probeBottom = bottomY - (bottomY - groundY) * 0.08f;
            float probeHalf = holeHalf * 0.4f;
            g.DrawLine(pen, cx, groundY - rect.Height * 0.08f, cx, probeTop);
            g.DrawRectangle(pen, cx - probeHalf, probeTop, probeHalf * 2, probeBottom - probeTop);

            float r = Math.Max(2, probeHalf * 0.8f);
            float y1 = probeBottom - (probeBottom - probeTop) * 0.1f;   // 发射 1
            float y2 = probeBottom - (probeBottom - probeTop) * 0.5f;   // 接收 2
            float y3 = probeBottom - (probeBottom - probeTop) * 0.9f;   // 接收 3
            g.FillEllipse(brush, cx - r, y1 - r, 2 * r, 2 * r);
            g.DrawEllipse(pen, cx - r, y2 - r, 2 * r, 2 * r);
            g.DrawEllipse(pen, cx - r, y3 - r, 2 * r, 2 * r);
            float lx = cx - holeHalf - 12;
            g.DrawString("1", font, brush, new RectangleF(lx - 6, y1 - 7, 12, 14), format);
            g.DrawString("2", font, brush, new RectangleF(lx - 6, y2 - 7, 12, 14), format);
            g.DrawString("3", font, brush, new RectangleF(lx - 6, y3 - 7, 12, 14), format);

            // 间距 L0 and L1, as dimension lines right of the hole
            float d0 = cx + holeHalf + 8;
            float d1 = d0 + Math.Max(14, rect.Width * 0.18f);
            drawDimension(g, pen, brush, font, format, d0, y1, y2, "L0");
            drawDimension(g, pen, brush, font, format, d1, y1, y3, "L1");
        }

        private void drawDimension(Graphics g, Pen pen, Brush brush, Font font, StringFormat format, float x, float yFrom, float yTo, string text)
        {
            g.DrawLine(pen, x, yFrom, x, yTo);
            g.DrawLine(pen, x - 3, yFrom, x + 3, yFrom);
            g.DrawLine(pen, x - 3, yTo, x + 3, yTo);
            g.DrawString(text, font, brush, new RectangleF(x + 1, (yFrom + yTo) / 2 - 7, 18, 14), format);
        }

        /// <summary>
        /// Step between labels: 1, 2 or 5 times a power of ten, the smallest that keeps labels at
        /// least _labelSpace pixels apart. Example: 6 km/s over 200 px allows 5 labels, so the
        /// step is 2.
        /// </summary>
        private static float niceStep(float range, float pixels)
        {
            float raw = range * _labelSpace / Math.Max(1f, pixels);
            double pow = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            foreach (double m in new double[] { 1, 2, 5, 10 })
            {
                if (m * pow >= raw)
                    return (float)(m * pow);
            }
            return (float)(10 * pow);
        }

        private static string formatValue(float val, float step)
        {
            // As many decimals as the step needs: 0.25 steps of 0.5 show "0.5", steps of 2 show "4".
            int dec = step >= 1 ? 0 : (int)Math.Ceiling(-Math.Log10(step) - 1e-4);
            return Math.Round(val, dec).ToString("F" + dec);
        }
    }
}

/*
 * Draws a two-panel, table-style report of a sounding profile and lets the user select, split,
 * merge and edit soil layers with the mouse and a context menu. Paint runs calArgument, fills
 * _outputRect and calls the two panel drawers. The left panel lists the described soil layers. The
 * right panel shows a depth ruler, three velocity curves from the controller and per-layer result
 * values. Hit tests, depth conversion and highlight rectangles all read the panel rectangles,
 * _showDepth and _moveDepth left by the last paint, so before the first paint they find nothing.
 * Scrolling shifts _moveDepth in steps of m_JobSetting.move / 1000, and controller notifications
 * trigger repaints once init has run with a controller that has data.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using YLHstControl;
using YLHstControl.ylHstDs;

namespace ZenroRia.hstWave
{
    public partial class ylHstOutputView : UserControl
    {
        #region constructor
        public ylHstOutputView()
        {
            InitializeComponent();
        }        
        #endregion

        #region public interface
        /// <summary>
        /// Casts the ref object to the controller type; a non-null object of another type throws
        /// InvalidCastException, and null leaves _ctrl null. Scroll position, pointer and depth
        /// window are reset before the data check, so even a call without data clears the previous
        /// view state.
        /// </summary>
        public void init(ref object ctrl)
        {
            this._ctrl = ((ylHstCCtrl)ctrl);            
            this.vbScroll.Visible = false;
            this.vbScroll.Value = 0;
            this._mouseX = 0;
            this._mouseY = 0;
            this._moveDepth = 0;
            this._showDepth = 0;
            // Without a controller or data, nothing is subscribed, so neither controller events
            // nor the mouse wheel will repaint this view until init is called again with data.
            if (this._ctrl == null || (!this._ctrl.m_hasData)) return;
            registerObserverEvent();
            //enable mouse wheel
            this.MouseWheel -= new MouseEventHandler(ylHstOutputView_MouseWheel);
            this.MouseWheel += new MouseEventHandler(ylHstOutputView_MouseWheel);
        }
        #endregion

        #region private interface
        /// <summary>
        /// Panel rectangles in client pixels: [0] is the layer-description panel and [1] is the
        /// result panel. Paint fills them; until then they are empty, so pointInWaveRect hits
        /// nothing.
        /// </summary>
        private RectangleF[] _outputRect = new RectangleF[2];
        /// <summary>
        /// Also used as the top margin, both in Paint and in getDepth, so those two must agree.
        /// </summary>
        private int _leftMargin = 10; //page margin
        private int _topMargin = 20;
        /// <summary>
        /// Height of one header row. Each panel has a title row plus a two-row column header, which
        /// is why 3 * _rowHeight is subtracted wherever the body is reached.
        /// </summary>
        private int _rowHeight = 40;

        /// <summary>
        /// Total column count across both panels, overwritten by calArgument on every paint; the
        /// first 4 columns belong to the left panel.
        /// </summary>
        private int _colCnt = 16;
        private ylHstCCtrl _ctrl;
        private float _waveHeight;
        /// <summary>
        /// Vertical pixels per millimetre, set by calArgument from the device DPI.
        /// </summary>
        private float _scaleRatio;

        /// <summary>
        /// Selected layer index per panel ([0] left, [1] right). Both start at 0, so the first
        /// layer is highlighted before any click; getCurSoilRect returns an empty rectangle for an
        /// index outside the list.
        /// </summary>
        private int[] _selectSoil = new int[2];

        /// <summary>
        /// Last pointer position from MouseMove or MouseClick. Double-click and the context-menu
        /// commands act on this stored position, not on event arguments.
        /// </summary>
        private float _mouseX;
        private float _mouseY;

        /// <summary>
        /// Depth at the top of the visible window; set from the scrollbar and reset to 0 when the
        /// whole profile fits.
        /// </summary>
        private float _moveDepth;
        /// <summary>
        /// Depth span that the body shows, derived from the body height and waveScale; getDepth and
        /// getCurSoilRect divide by it.
        /// </summary>
        private float _showDepth;

        private void ylHstOutputView_Paint(object sender, PaintEventArgs e)
        {
            if (this._ctrl == null || (!this._ctrl.m_hasData)) return;
            Graphics graph = e.Graphics;
            // Must run first: it sets _colCnt and _scaleRatio, which the column width and depth
            // span below depend on.
            calArgument(graph);
            int x = _leftMargin;
            // The vertical margin reuses _leftMargin, matching the offset that getDepth subtracts.
            int y = _leftMargin;
            int width = this.Width - 2*x;
            int height = this.Height - 2*y;
            
            float colWidth = (width * 1.0f) / _colCnt;
            float waveHeight = height - 3*_rowHeight;
            // Pixels become millimetres through _scaleRatio, then are multiplied by waveScale and
            // divided by 1000. Example at 96 DPI: _scaleRatio is about 3.78, so 560 px is about
            // 148.2 mm, and with waveScale 200 that gives 148.2 * 200 / 1000, about 29.6 m.
            float drawDepth = waveHeight / _scaleRatio * _ctrl.m_localCfg.OutputWigetProperties.waveScale / 1000;
            drawDepth = _ctrl.formatDepth(drawDepth, 0);
            // Stored for hit tests and highlighting; drawWaveResult recomputes it the same way.
            this._showDepth = drawDepth;

            // The left panel takes 4 of the _colCnt columns and the right panel the rest; both
            // span the full height, headers included.
            this._outputRect[0].X = x;
            this._outputRect[0].Y = y;
            this._outputRect[0].Width = colWidth * 4;
            this._outputRect[0].Height = height;

            this._outputRect[1].X = x + 4 * colWidth;
            this._outputRect[1].Y = y;
            this._outputRect[1].Width = colWidth * (_colCnt - 4);
            this._outputRect[1].Height = height;


            //draw miseringinfo
            drawMiseringInfo(graph, _outputRect[0], waveHeight);
            //draw waveresult
            drawWaveResult(graph, _outputRect[1], waveHeight);

        }

        private void vbScroll_Scroll(object sender, ScrollEventArgs e)
        {
            // Each scrollbar step moves the window by m_JobSetting.move / 1000, offset by
            // getTheoreticTopDepth(0). Example: Value 50 with move 100 gives 5 plus that top
            // depth.
            _moveDepth = _ctrl.formatDepth(vbScroll.Value * _ctrl.m_JobSetting.move / 1000f + _ctrl.getTheoreticTopDepth(0), 0);
            // Refresh repaints synchronously instead of queuing an invalidation.
            this.Refresh();
        }

        private void ylHstOutputView_MouseMove(object sender, MouseEventArgs e)
        {
            if (this._ctrl == null || (!this._ctrl.m_hasData)) return;
            _mouseX = e.X;
            _mouseY = e.Y;
            // Only queues a repaint; the horizontal cursor line is drawn in Paint from the stored
            // position.
            this.Invalidate();
        }

        private void ylHstOutputView_MouseLeave(object sender, EventArgs e)
        {
            if (this._ctrl == null || (!this._ctrl.m_hasData)) return;
            // The stored pointer position is left unchanged; only a repaint is queued.
            this.Invalidate();
        }

        private void ylHstOutputView_MouseClick(object sender, MouseEventArgs e)
        {            
            if (this._ctrl == null || (!this._ctrl.m_hasData)) return;
            this._mouseX = e.X;
            this._mouseY = e.Y;
            // Only panel bodies count, since headers are excluded, and the click acts only when
            // exactly one panel is hit.
            List<int> hitPanels = pointInWaveRect(new Point((int)this._mouseX, (int)this._mouseY));
            if (hitPanels.Count == 1)
            {
                float yd = getDepth(_mouseY);
                if (hitPanels[0] == 0)
                {
                    // Left panel: the first layer with startDepth < depth <= endDepth becomes
                    // selected, so a depth exactly on a boundary selects the upper layer. If no
                    // layer matches, the selection stays.
                    List<CMiseringSoilLayer> ml = lanveVexCAlgorithm.Clone(_ctrl.m_hstData.miseringSoilLayer);
                    for (int i = 0; i < ml.Count; i++)
                    {
                        if (ml[i].startDepth < yd && yd <= ml[i].endDepth)
                        {
                            this._selectSoil[0] = i;
                            break;
                        }
                    }
                }
                else
                {
                    // The right panel uses strict bounds on both ends, so a click exactly on a
                    // layer boundary leaves the selection unchanged.
                    List<CHstResultSoilLayer> hl = lanveVexCAlgorithm.Clone(_ctrl.m_hstData.hstResultSoilLayer);
                    for (int i = 0; i < hl.Count; i++)
                    {
                        if (hl[i].startDepth < yd && yd < hl[i].endDepth)
                        {
                            this._selectSoil[1] = i;
                            break;
                        }
                    }
                }
            }
            this.Invalidate();
        }

        private void ylHstOutputView_DoubleClick(object sender, EventArgs e)
        {
            if (this._ctrl == null || (!this._ctrl.m_hasData)) return;
            
            //hstResult modify
            List<int> hitPanels = pointInWaveRect(new Point((int)this._mouseX, (int)this._mouseY));
            if ((hitPanels.Count == 1) && (hitPanels[0] == 1))
            {
                float yd = getDepth(_mouseY);
                List<CHstResultSoilLayer> cl = lanveVexCAlgorithm.Clone(_ctrl.m_hstData.hstResultSoilLayer);
                for (int i = 0; i < cl.Count; i++)
                {
                    // Each result layer that strictly contains the depth opens its own modeless
                    // editor for that index. Show returns immediately, so the view repaints before
                    // any edit is made.
                    if (cl[i].startDepth < yd && yd < cl[i].endDepth)
                    {
                        hstForm.LanveVexFrmCalModeModify f = new hstForm.LanveVexFrmCalModeModify(ref this._ctrl, i);
                        f.Show();
                    }
                }
            }
            this.Invalidate();
        }

        private void ylHstOutputView_MouseWheel(object sender, MouseEventArgs e)
        {
            //鼠标滚轮控制滚动条            
            if (!SystemInformation.MouseWheelPresent) return;
            // The wheel is ignored while the whole profile fits and the scrollbar is hidden.
            if (!vbScroll.Visible) return;
            // Wheel up moves one step toward the top, clamped at Minimum.
            if (e.Delta > 0)
            {
                int newvalue=this.vbScroll.Value - 1;
                newvalue = Math.Max(vbScroll.Minimum, newvalue);
                vbScroll.Value = newvalue;
            }
            else
            {
                int newvalue = this.vbScroll.Value + 1;
                // Maximum - LargeChange + 1 is the highest Value that dragging the scrollbar can
                // reach, so the wheel stops where the thumb does. Example: Maximum 299 and
                // LargeChange 100 give 200.
                newvalue = Math.Min(vbScroll.Maximum - vbScroll.LargeChange + 1, newvalue);
                vbScroll.Value = newvalue;
            }            
            // Same depth formula as vbScroll_Scroll; setting Value in code does not raise the
            // Scroll event, so the window is updated here.
            this._moveDepth = _ctrl.formatDepth(vbScroll.Value * _ctrl.m_JobSetting.move / 1000f + _ctrl.getTheoreticTopDepth(0), 0);
            this.Refresh();
        }

        #region observer function

        private void registerObserverEvent()
        {
            // Hooks the controller's change notifications; every handler except updateDepth ends
            // in a repaint of this view.
            _ctrl.updateDepthEvent += new ylHstCCtrl.updateDepthEventHandler(updateDepth);
            _ctrl.updateOutputWigetEvent += new ylHstCCtrl.updateOutputWigetEventHandler(updateOutputWiget);
            _ctrl.refreshUIEvent += new ylHstCCtrl.refreshUIEventHandler(refrushUI);
            _ctrl.updateHstResultSoilEvent += new ylHstCCtrl.updateHstResultSoilEventHandler(updateHstResultSoil);
            _ctrl.updateMiseringSoilEvent += new ylHstCCtrl.updateMiseringSoilEventHandler(updateMiseringSoil);
            _ctrl.alreadyUndoEvent += new ylHstCCtrl.alreadyUndoEventEventHandler(alreadyUndo);
            _ctrl.alreadyRedoEvent += new ylHstCCtrl.alreadyRedoEventEventHandler(alreadyRedo);
        }

        private void updateOutputWiget(object sender, ylHstCCtrl.updateOutputWigetEventArgs e)
        {
            // Skipped before the first paint, while the panel height and _scaleRatio are still 0.
            if (this._outputRect[0].Height > 0)
            {
                // Body height is taken from the stored panel height, so the visible span follows a
                // new waveScale.
                float drawDepth = (this._outputRect[0].Height - 3 * _rowHeight) / _scaleRatio * _ctrl.m_localCfg.OutputWigetProperties.waveScale / 1000;
                this._showDepth = drawDepth;
                // Number of steps to the profile end, using the first point's destDepth as the
                // total depth. Example: 30 with move 100 gives floor(300) - 1 = 299.
                this.vbScroll.Maximum = (int)(Math.Floor(_ctrl.m_hstData.sectData[0].points[0].destDepth * 1000 / _ctrl.m_hstData.config.jobSetting.move)) - 1;
                // One page is the number of steps the visible span covers; a span of 10 with move
                // 100 gives 100.
                this.vbScroll.LargeChange = (int)(drawDepth * 1000 / _ctrl.m_hstData.config.jobSetting.move);
            }            
            this.Refresh();
        }

        /// <summary>
        /// when m_hstData.theoreticTopDepth is changed,this function would be called
        /// </summary>
        public void updateDepth(object sender, ylHstCCtrl.updateDepthEventArgs e)
        {
        }

        private void refrushUI(object sender, ylHstCCtrl.refreshUIEventArgs e)
        {
            // Refresh paints synchronously, so the view reflects the controller's new state before
            // the handler returns; the handlers below do the same.
            this.Refresh();
        }

        private void updateHstResultSoil(object sender, ylHstCCtrl.updateHstResultSoilEventArgs e)
        {
            this.Refresh();
        }

        private void updateMiseringSoil(object sender, ylHstCCtrl.updateMiseringSoilEventArgs e)
        {
            this.Refresh();
        }

        private void alreadyUndo(object sender, ylHstCCtrl.alreadyUndoEventArgs e)
        {
            this.Refresh();
        }
        private void alreadyRedo(object sender, ylHstCCtrl.alreadyRedoEventArgs e)
        {
            this.Refresh();
        }
        #endregion

        /// <summary>
        /// Draws the left panel: a title row, then a two-row header split into half, quarter and
        /// quarter widths. In the body, each layer that overlaps the visible depth window gets a
        /// row with its description, a tiled sketch image and its end depth.
        /// </summary>
        private void drawMiseringInfo(Graphics grap, RectangleF rect, float waveHeight)
        {
            //blank info
            float x = rect.X;
            float y = rect.Y;
            float width = rect.Width;
            float height = rect.Height;
            //高亮当前选中土层
            using (SolidBrush selBrush = new SolidBrush(Color.SandyBrown))
                grap.FillRectangle(selBrush, getCurSoilRect(0,this._selectSoil[0]));
            SolidBrush mySolidBrush = new SolidBrush(Color.Black);
            StringFormat drawFormat = new StringFormat();
            Font drawFont = new Font("宋体", 12);
            Pen drawPen = new Pen(Color.Black, 1);
            drawFormat.Alignment = StringAlignment.Center;
            drawFormat.LineAlignment = StringAlignment.Center;

            Rectangle strRect = new Rectangle((int)x, (int)y, (int)width, (int)height);
            // Outer border of the whole panel, headers included.
            grap.DrawRectangle(drawPen, strRect);
            //firt row first col
            strRect.Height = _rowHeight;
            grap.DrawLine(drawPen, strRect.Left, strRect.Bottom, strRect.Right, strRect.Bottom);
            grap.DrawString(Properties.Resources.String24, drawFont, mySolidBrush, strRect, drawFormat);
            strRect.Y += strRect.Height;
            strRect.Height = 2 * _rowHeight;
            strRect.X = (int)x;
            strRect.Width = (int)width;
            //first row last col
            grap.DrawLine(drawPen, strRect.Left, strRect.Bottom, strRect.Right, strRect.Bottom);
            strRect.Width = (int)(width / 2);
            grap.DrawLine(drawPen, strRect.Right, strRect.Top, strRect.Right, strRect.Bottom);
            grap.DrawString(Properties.Resources.String25, drawFont, mySolidBrush, strRect, drawFormat);
            strRect.X += strRect.Width;
            strRect.Width = (int)(width / 4);
            grap.DrawLine(drawPen, strRect.Right, strRect.Top, strRect.Right, strRect.Bottom);
            grap.DrawString(Properties.Resources.String26, drawFont, mySolidBrush, strRect, drawFormat);
            strRect.X += strRect.Width;
            strRect.Width = (int)(width / 4);
            grap.DrawString(Properties.Resources.String27, drawFont, mySolidBrush, strRect, drawFormat);
            //second row
            strRect.Y += strRect.Height;
            strRect.X = (int)x;
            strRect.Width = (int)(width / 2);
            strRect.Height = (int)(waveHeight);
            grap.DrawLine(drawPen, strRect.Right, strRect.Top, strRect.Right, strRect.Bottom);
            strRect.X += strRect.Width;
            strRect.Width = (int)(width / 4);
            strRect.Height = (int)(waveHeight);
            grap.DrawLine(drawPen, strRect.Right, strRect.Top, strRect.Right, strRect.Bottom);

            List<CMiseringSoilLayer> ml = lanveVexCAlgorithm.Clone(_ctrl.m_hstData.miseringSoilLayer);            
            for (int i = 0; i < ml.Count; i++)
            {
                // Body pixels per depth unit. Example: 560 px over a span of 28 gives 20.
                float coefficient = waveHeight / _showDepth;
                // The layer overlaps the window [_moveDepth, _moveDepth + _showDepth]; touching
                // endpoints count as overlap.
                if ((ml[i].endDepth >= _moveDepth) && (ml[i].startDepth <= _moveDepth + _showDepth))
                {
                    // Row tops are not computed from startDepth: each row starts where the
                    // previous visible row ended, because strRect.Y only advances by drawn
                    // heights.
                    strRect.X = (int)x;
                    strRect.Width = (int)width;
                    // Height is the overlap clipped to the window. Example: window 5 to 33, layer
                    // 2 to 9 and 20 px per unit give (9 - 5) * 20 = 80 px.
                    strRect.Height = (int)((Math.Min(_moveDepth + _showDepth, ml[i].endDepth) - Math.Max(_moveDepth, ml[i].startDepth)) * coefficient);
                    // No divider is drawn under a layer that runs past the window bottom or under
                    // the last layer; the panel border closes those rows.
                    if (ml[i].endDepth < _moveDepth + _showDepth && i != ml.Count - 1)
                    {
                        grap.DrawLine(drawPen, strRect.Left, strRect.Bottom, strRect.Right, strRect.Bottom);
                    }
                    strRect.Width = (int)(width / 2);
                    grap.DrawString(ml[i].desc, drawFont, mySolidBrush, strRect, drawFormat);

                    strRect.X += strRect.Width;
                    strRect.Width = (int)(width / 4);
                    if (!string.IsNullOrEmpty(ml[i].sketchFilename))
                    {
                        // The sketch is looked up by name in the resources and disposed after
                        // tiling.
                        Image img = (Image)Properties.Resources.ResourceManager.GetObject(ml[i].sketchFilename);
                        // One tile per 40 px of row height, with at least one. Example: a height
                        // of 130 gives 128 / 40 = 3 tiles; integer division makes each tile 42 px,
                        // at offsets 0, 42 and 84.
                        int rowCnt = (strRect.Height - 2) / 40;
                        if (rowCnt == 0)
                            rowCnt++;
                        float realHeight = (strRect.Height - 2) / rowCnt;
                        for (int j = 0; j < rowCnt; j++)
                        {
                            if (j != rowCnt - 1)
                                grap.DrawImage(img, strRect.X + 1, strRect.Y + 1 + j * realHeight, strRect.Width - 2, realHeight);
                            else
                                grap.DrawImage(img, strRect.X + 1, strRect.Y + 1 + j * realHeight, strRect.Width - 2, strRect.Height - j * realHeight - 1);
                        }
                        img.Dispose();
                    }

                    strRect.X += strRect.Width;
                    strRect.Width = (int)(width / 4);
                    grap.DrawString(ml[i].endDepth.ToString("f2"), drawFont, mySolidBrush, strRect, drawFormat);
                    strRect.Y += strRect.Height;
                }
            }
            // The cursor line is limited to the body below the headers.
            drawMouseCross(grap, new RectangleF(rect.X, rect.Y + 3 * _rowHeight, rect.Width, rect.Height - 3 * _rowHeight), _mouseX, _mouseY);
            // These drawing objects are not in using blocks and are released here.
            mySolidBrush.Dispose();
            drawFormat.Dispose();
            drawFont.Dispose();
            drawPen.Dispose();
        }

        /// <summary>
        /// Draws the right panel. The header holds the scale ratio, the velocity axis and the
        /// value-column titles chosen by configuration. The body holds a depth ruler, three
        /// velocity curves, column separators and one text row per visible result layer. This
        /// method also shows, hides and sets up the scrollbar.
        /// </summary>
        private void drawWaveResult(Graphics grap, RectangleF rect, float waveHeight)
        {
            //blank info
            float x = rect.X;
            float y = rect.Y;
            float width = rect.Width;
            float height = rect.Height;
            //高亮当前选中土层
            using (SolidBrush selBrush = new SolidBrush(Color.WhiteSmoke))
                grap.FillRectangle(selBrush, getCurSoilRect(1, this._selectSoil[1]));
            // Same column width as Paint computed, since this rectangle is _colCnt - 4 columns
            // wide.
            float colWidth = width / (_colCnt - 4);
            float drawDepth = waveHeight / _scaleRatio * _ctrl.m_localCfg.OutputWigetProperties.waveScale / 1000;
            drawDepth = _ctrl.formatDepth(drawDepth, 0);
            this._showDepth = drawDepth;

            // The scrollbar appears only when the visible span is shorter than the profile depth.
            if (drawDepth < _ctrl.m_hstData.sectData[0].points[0].destDepth)
            {
                // Range, page and position are set only when the scrollbar becomes visible; later
                // range changes come from updateOutputWiget.
                if (!this.vbScroll.Visible)
                {
                    this.vbScroll.Visible = true;                    
                    this.vbScroll.Maximum = (int)(Math.Floor(_ctrl.m_hstData.sectData[0].points[0].destDepth * 1000/_ctrl.m_hstData.config.jobSetting.move))-1;
                    this.vbScroll.LargeChange = (int)(drawDepth * 1000 / _ctrl.m_hstData.config.jobSetting.move);
                    // Position is derived from _moveDepth in steps of move / 1000.
                    this.vbScroll.Value = (int)(_moveDepth * 1000 / _ctrl.m_hstData.config.jobSetting.move);
                }                
            }
            else
            {
                // When the whole profile fits, the window snaps back to depth 0.
                this.vbScroll.Visible = false;
                this._moveDepth = 0;
            }
            // The table narrows by the scrollbar's width while the scrollbar is shown.
            if (vbScroll.Visible)
                width -= vbScroll.Width;
            lanveVexPublicDrawing pd = new lanveVexPublicDrawing();

            SolidBrush mySolidBrush = new SolidBrush(Color.Black);
            StringFormat drawFormat = new StringFormat();
            Font drawFont = new Font("宋体", 12);
            Pen drawPen = new Pen(Color.Black, 1);
            drawFormat.Alignment = StringAlignment.Center;
            drawFormat.LineAlignment = StringAlignment.Center;

            Rectangle strRect = new Rectangle((int)x, (int)y, (int)width, (int)height);
            grap.DrawRectangle(drawPen, strRect);
            //firt row first col
            strRect.Height = _rowHeight;
            grap.DrawLine(drawPen, strRect.Left, strRect.Bottom, strRect.Right, strRect.Bottom);
            grap.DrawString(Properties.Resources.String28, drawFont, mySolidBrush, strRect, drawFormat);
            strRect.Y += strRect.Height;
            strRect.X = (int)x;
            strRect.Width = (int)width;
            strRect.Height = 2 * _rowHeight;
            //first row last col
            grap.DrawLine(drawPen, strRect.Left, strRect.Bottom, strRect.Right, strRect.Bottom);
            strRect.Width = (int)colWidth;
            grap.DrawLine(drawPen, strRect.Right, strRect.Top, strRect.Right, strRect.Bottom);
            // The first header column shows the scale as 1:waveScale after the resource text.
            grap.DrawString(string.Format(Properties.Resources.String29 + "1：{0}", _ctrl.m_localCfg.OutputWigetProperties.waveScale), drawFont, mySolidBrush, strRect, drawFormat);
            strRect.X += strRect.Width;
            // Five-column velocity header: the title goes on the upper row, then drawScale draws
            // the VHCoordinateStart to VHCoordinateEnd axis in km/s on the lower row, which is the
            // range the curves use.
            strRect.Width = (int)(colWidth * 5);
            strRect.Height = _rowHeight;
            grap.DrawLine(drawPen, strRect.Left, strRect.Bottom, strRect.Right, strRect.Bottom);
            grap.DrawLine(drawPen, strRect.Right, strRect.Top, strRect.Right, strRect.Bottom);
            grap.DrawString(Properties.Resources.String30, drawFont, mySolidBrush, strRect, drawFormat);
            strRect.Y += strRect.Height;
            grap.DrawLine(drawPen, strRect.Right, strRect.Top, strRect.Right, strRect.Bottom);
            pd.drawScale(grap, strRect, _ctrl.m_localCfg.ResultWigetProperties.VHCoordinateStart, _ctrl.m_localCfg.ResultWigetProperties.VHCoordinateEnd, Color.Black, "km/s", eScaleDirect.eScaleDirectTop);
            // Moves back up one row so that the following titles span the full two-row header.
            strRect.Y -= this._rowHeight;
            strRect.X += strRect.Width;
            strRect.Width = (int)colWidth;
            strRect.Height = 2 * _rowHeight;
            grap.DrawLine(drawPen, strRect.Right, strRect.Top, strRect.Right, strRect.Bottom);
            grap.DrawString(Properties.Resources.String31, drawFont, mySolidBrush, strRect, drawFormat);
            strRect.X += strRect.Width;
            strRect.Width = (int)colWidth;
            strRect.Height = 2 * _rowHeight;
            // A right separator is drawn only if another full column still fits before the panel
            // edge; the last column relies on the border.
            if (strRect.Right + (int)colWidth <= rect.Right)
                grap.DrawLine(drawPen, strRect.Right, strRect.Top, strRect.Right, strRect.Bottom);
            grap.DrawString(Properties.Resources.String32, drawFont, mySolidBrush, strRect, drawFormat);
            // Optional title columns follow in the same order and under the same flags that
            // calArgument counts, so the header cells line up with _colCnt.
            if (_ctrl.m_localCfg.OutputWigetProperties.outputMode == ylHstCConfig.COutputWigetProperties.eOutputMode.eOutputMode1)
            {
                if (_ctrl.m_localCfg.OutputWigetProperties.calMode == ylHstCConfig.COutputWigetProperties.eCalMode.eCalMode1)
                {
                    if (_ctrl.m_localCfg.OutputWigetProperties.eShowCapacity1)
                    {
                        strRect.X += strRect.Width;
                        strRect.Width = (int)colWidth;
                        strRect.Height = 2 * _rowHeight;
                        grap.DrawString(Properties.Resources.String33, drawFont, mySolidBrush, strRect, drawFormat);
                        if (strRect.Right + (int)colWidth <= rect.Right)
                            grap.DrawLine(drawPen, strRect.Right, strRect.Top, strRect.Right, strRect.Bottom);
                    }
                    if (_ctrl.m_localCfg.OutputWigetProperties.eShowSSpeed)
                    {
                        strRect.X += strRect.Width;
                        strRect.Width = (int)colWidth;
                        strRect.Height = 2 * _rowHeight;
                        grap.DrawString(Properties.Resources.String34, drawFont, mySolidBrush, strRect, drawFormat);
                        if (strRect.Right + (int)colWidth <= rect.Right)
                            grap.DrawLine(drawPen, strRect.Right, strRect.Top, strRect.Right, strRect.Bottom);
                    }
                    // The third optional column appears only when both preceding ones are shown,
                    // matching the extra count in calArgument and the calEd value in the rows.
                    if (_ctrl.m_localCfg.OutputWigetProperties.eShowCapacity1 && _ctrl.m_localCfg.OutputWigetProperties.eShowSSpeed)
                    {
                        strRect.X += strRect.Width;
                        strRect.Width = (int)colWidth;
                        strRect.Height = 2 * _rowHeight;
                        grap.DrawString(Properties.Resources.String35, drawFont, mySolidBrush, strRect, drawFormat);
                        if (strRect.Right + (int)colWidth <= rect.Right)
                            grap.DrawLine(drawPen, strRect.Right, strRect.Top, strRect.Right, strRect.Bottom);
                    }
                    if (_ctrl.m_localCfg.OutputWigetProperties.eShowRockSpeed1)
                    {
                        strRect.X += strRect.Width;
                        strRect.Width = (int)colWidth;
                        strRect.Height = 2 * _rowHeight;
                        grap.DrawString(Properties.Resources.String36, drawFont, mySolidBrush, strRect, drawFormat);
                        if (strRect.Right + (int)colWidth <= rect.Right)
                            grap.DrawLine(drawPen, strRect.Right, strRect.Top, strRect.Right, strRect.Bottom);
                    }
                }
                else
                {
                    if (_ctrl.m_localCfg.OutputWigetProperties.eShowCapacity2)
                    {
                        strRect.X += strRect.Width;
                        strRect.Width = (int)colWidth;
                        strRect.Height = 2 * _rowHeight;
                        grap.DrawString(Properties.Resources.String33, drawFont, mySolidBrush, strRect, drawFormat);
                        if (strRect.Right + (int)colWidth <= rect.Right)
                            grap.DrawLine(drawPen, strRect.Right, strRect.Top, strRect.Right, strRect.Bottom);
                    }
                    if (_ctrl.m_localCfg.OutputWigetProperties.eShowPoissonRatio)
                    {
                        strRect.X += strRect.Width;
                        strRect.Width = (int)colWidth;
                        strRect.Height = 2 * _rowHeight;
                        grap.DrawString(Properties.Resources.String34, drawFont, mySolidBrush, strRect, drawFormat);
                        if (strRect.Right + (int)colWidth <= rect.Right)
                            grap.DrawLine(drawPen, strRect.Right, strRect.Top, strRect.Right, strRect.Bottom);
                    }
                    if (_ctrl.m_localCfg.OutputWigetProperties.eShowCapacity2 && _ctrl.m_localCfg.OutputWigetProperties.eShowPoissonRatio)
                    {
                        strRect.X += strRect.Width;
                        strRect.Width = (int)colWidth;
                        strRect.Height = 2 * _rowHeight;
                        grap.DrawString(Properties.Resources.String35, drawFont, mySolidBrush, strRect, drawFormat);
                        if (strRect.Right + (int)colWidth <= rect.Right)
                            grap.DrawLine(drawPen, strRect.Right, strRect.Top, strRect.Right, strRect.Bottom);
                    }
                    if (_ctrl.m_localCfg.OutputWigetProperties.eShowRockSpeed2)
                    {
                        strRect.X += strRect.Width;
                        strRect.Width = (int)colWidth;
                        strRect.Height = 2 * _rowHeight;
                        grap.DrawString(Properties.Resources.String36, drawFont, mySolidBrush, strRect, drawFormat);
                        if (strRect.Right + (int)colWidth <= rect.Right)
                            grap.DrawLine(drawPen, strRect.Right, strRect.Top, strRect.Right, strRect.Bottom);
                    }
                }
            }
            else if (_ctrl.m_localCfg.OutputWigetProperties.outputMode == ylHstCConfig.COutputWigetProperties.eOutputMode.eOutputMode2)
            {
                // Mode 2 replaces the optional columns with one text column _colCnt - 12 columns
                // wide; calArgument adds 4 in this mode, so the column is 4 wide.
                strRect.X += strRect.Width;
                strRect.Width = (int)(colWidth * (_colCnt - 4 - 8));
                strRect.Height = 2 * _rowHeight;
                grap.DrawString(Properties.Resources.String37, drawFont, mySolidBrush, strRect, drawFormat);
            }


            //second row
            strRect.Y += 2 * _rowHeight;
            strRect.X = (int)x;
            strRect.Width = (int)colWidth;
            strRect.Height = (int)(waveHeight);
            grap.DrawLine(drawPen, strRect.Right, strRect.Top, strRect.Right, strRect.Bottom);
            // Depth ruler for the visible window, drawn in the first column.
            pd.drawHScale(grap, strRect, this._moveDepth, this._moveDepth + drawDepth, Color.Black);

            List<float> velocityVdiff = new List<float>();
            List<float> velocityVp = new List<float>();
            List<float> velocityVn = new List<float>();
            List<float> depth = new List<float>();
            // One sample per point of section 0: the difference velocity, getVelocity for indices
            // 0 and 1, and the point's destDepth.
            for (int i = 0; i < _ctrl.m_hstData.sectData[0].points.Count; i++)
            {
                velocityVdiff.Add(_ctrl.getDiffVelocity(i));
                velocityVp.Add(_ctrl.getVelocity(0, i));
                velocityVn.Add(_ctrl.getVelocity(1, i));
                depth.Add(_ctrl.m_hstData.sectData[0].points[i].destDepth);
            }
            // Optional smoothing replaces the velocity lists in place; depth is not smoothed.
            if (_ctrl.isCurveSmooth)
            {
                lanveVexCAlgorithm.CurveSmooth(ref velocityVdiff);
                lanveVexCAlgorithm.CurveSmooth(ref velocityVp);
                lanveVexCAlgorithm.CurveSmooth(ref velocityVn);
            }

            strRect.X += strRect.Width;
            strRect.Width = (int)(colWidth * 5);
            strRect.Height = (int)(waveHeight);
            grap.DrawLine(drawPen, strRect.Right, strRect.Top, strRect.Right, strRect.Bottom);            
            // All three curves share the axis range and depth window, each in its own configured
            // colour.
            pd.drawWave(grap, strRect, _ctrl.m_localCfg.ResultWigetProperties.VHCoordinateStart, _ctrl.m_localCfg.ResultWigetProperties.VHCoordinateEnd,
                this._moveDepth, this._moveDepth + drawDepth, velocityVdiff, depth, _ctrl.m_localCfg.ColorAndFont.waveVdiffColor);
            pd.drawWave(grap, strRect, _ctrl.m_localCfg.ResultWigetProperties.VHCoordinateStart, _ctrl.m_localCfg.ResultWigetProperties.VHCoordinateEnd,
                this._moveDepth, this._moveDepth + drawDepth, velocityVp, depth, _ctrl.m_localCfg.ColorAndFont.TColor12);
            pd.drawWave(grap, strRect, _ctrl.m_localCfg.ResultWigetProperties.VHCoordinateStart, _ctrl.m_localCfg.ResultWigetProperties.VHCoordinateEnd,
                this._moveDepth, this._moveDepth + drawDepth, velocityVn, depth, _ctrl.m_localCfg.ColorAndFont.TColor13);

            // Fixed columns for end depth and pSpeed.
            strRect.X += strRect.Width;
            strRect.Width = (int)(colWidth);
            strRect.Height = (int)(waveHeight);
            grap.DrawLine(drawPen, strRect.Right, strRect.Top, strRect.Right, strRect.Bottom);

            strRect.X += strRect.Width;
            strRect.Width = (int)(colWidth);
            strRect.Height = (int)(waveHeight);
            grap.DrawLine(drawPen, strRect.Right, strRect.Top, strRect.Right, strRect.Bottom);
            if (_ctrl.m_localCfg.OutputWigetProperties.outputMode == ylHstCConfig.COutputWigetProperties.eOutputMode.eOutputMode1)
            {
                // Separators between the optional columns. There are _colCnt - 13 of them, one
                // fewer than the optional columns, because the border closes the last one.
                // Example: _colCnt 15 gives 2 separators for 3 columns.
                for (int i = 0; i < _colCnt - 4 - 8 - 1; i++)
                {
                    strRect.X += strRect.Width;
                    strRect.Width = (int)(colWidth);
                    strRect.Height = (int)(waveHeight);
                    grap.DrawLine(drawPen, strRect.Right, strRect.Top, strRect.Right, strRect.Bottom);
                }
            }

            //draw hstResult text
            strRect.X += strRect.Width;
            strRect.Width = (int)(colWidth);
            strRect.Height = (int)(waveHeight);
            List<CHstResultSoilLayer> cl = lanveVexCAlgorithm.Clone(_ctrl.m_hstData.hstResultSoilLayer);
            // Same pixels-per-depth factor as the left panel.
            float coefficient = waveHeight / _showDepth;
            for (int i = 0; i < cl.Count; i++)
            {
                if ((cl[i].endDepth >= _moveDepth) && (cl[i].startDepth <= _moveDepth + _showDepth))
                {
                    // Text rows start after the ruler and curve columns (6 column widths) and span
                    // the rest of the table for the divider line.
                    strRect.X = (int)(x + colWidth * 6);
                    strRect.Width = (int)(width - 6 * colWidth);                    
                    strRect.Height = (int)((Math.Min(_moveDepth + _showDepth, cl[i].endDepth) - Math.Max(_moveDepth, cl[i].startDepth)) * coefficient);
                    if (cl[i].endDepth < _moveDepth + _showDepth && i != cl.Count - 1)
                    {
                        grap.DrawLine(drawPen, strRect.Left, strRect.Bottom, strRect.Right, strRect.Bottom);
                    }
                    strRect.Width = (int)(colWidth);
                    // End depth and pSpeed come first, then the configured optional values in
                    // header order.
                    grap.DrawString(cl[i].endDepth.ToString("f2"), drawFont, mySolidBrush, strRect, drawFormat);
                    strRect.X += strRect.Width;
                    strRect.Width = (int)(colWidth);
                    grap.DrawString(cl[i].pSpeed.ToString("f2"), drawFont, mySolidBrush, strRect, drawFormat);

                    if (_ctrl.m_localCfg.OutputWigetProperties.outputMode == ylHstCConfig.COutputWigetProperties.eOutputMode.eOutputMode1)
                    {
                        if (_ctrl.m_localCfg.OutputWigetProperties.calMode == ylHstCConfig.COutputWigetProperties.eCalMode.eCalMode1)
                        {
                            if (_ctrl.m_localCfg.OutputWigetProperties.eShowCapacity1)
                            {
                                strRect.X += strRect.Width;
                                strRect.Width = (int)(colWidth);
                                grap.DrawString((cl[i].capacity).ToString("f2"), drawFont, mySolidBrush, strRect, drawFormat);
                            }
                            // Under eShowSSpeed this column prints poissonRatio.
                            if (_ctrl.m_localCfg.OutputWigetProperties.eShowSSpeed)
                            {
                                strRect.X += strRect.Width;
                                strRect.Width = (int)(colWidth);
                                grap.DrawString((cl[i].poissonRatio).ToString("f2"), drawFont, mySolidBrush, strRect, drawFormat);
                            }
                            if (_ctrl.m_localCfg.OutputWigetProperties.eShowCapacity1 && _ctrl.m_localCfg.OutputWigetProperties.eShowSSpeed)
                            {
                                strRect.X += strRect.Width;
                                strRect.Width = (int)(colWidth);
                                // calEd combines the layer's poissonRatio, capacity and pSpeed.
                                grap.DrawString(lanveVexCAlgorithm.calEd(cl[i].poissonRatio, cl[i].capacity, cl[i].pSpeed).ToString("f2"), drawFont, mySolidBrush, strRect, drawFormat);
                            }
                            if (_ctrl.m_localCfg.OutputWigetProperties.eShowRockSpeed1)
                            {
                                strRect.X += strRect.Width;
                                strRect.Width = (int)colWidth;
                                // Prints (pSpeed / rockSpeed) squared only when rockSpeed exceeds
                                // 0.00001; otherwise the cell stays blank. Example: 2.0 over 4.0
                                // prints 0.25.
                                if (cl[i].rockSpeed > 0.00001)
                                {
                                    grap.DrawString(((cl[i].pSpeed / cl[i].rockSpeed) * (cl[i].pSpeed / cl[i].rockSpeed)).ToString("f2"), drawFont, mySolidBrush, strRect, drawFormat);
                                }
                            }

                        }
                        else
                        {
                            if (_ctrl.m_localCfg.OutputWigetProperties.eShowCapacity2)
                            {
                                strRect.X += strRect.Width;
                                strRect.Width = (int)(colWidth);
                                grap.DrawString((cl[i].capacity).ToString("f2"), drawFont, mySolidBrush, strRect, drawFormat);
                            }
                            if (_ctrl.m_localCfg.OutputWigetProperties.eShowPoissonRatio)
                            {
                                strRect.X += strRect.Width;
                                strRect.Width = (int)(colWidth);
                                grap.DrawString((cl[i].poissonRatio).ToString("f2"), drawFont, mySolidBrush, strRect, drawFormat);
                            }
                            if (_ctrl.m_localCfg.OutputWigetProperties.eShowPoissonRatio && _ctrl.m_localCfg.OutputWigetProperties.eShowCapacity2)
                            {
                                strRect.X += strRect.Width;
                                strRect.Width = (int)(colWidth);
                                grap.DrawString(lanveVexCAlgorithm.calEd(cl[i].poissonRatio, cl[i].capacity, cl[i].pSpeed).ToString("f2"), drawFont, mySolidBrush, strRect, drawFormat);
                            }
                            if (_ctrl.m_localCfg.OutputWigetProperties.eShowRockSpeed2)
                            {
                                strRect.X += strRect.Width;
                                strRect.Width = (int)colWidth;
                                if (cl[i].rockSpeed > 0.00001)
                                {
                                    grap.DrawString(((cl[i].pSpeed / cl[i].rockSpeed) * (cl[i].pSpeed / cl[i].rockSpeed)).ToString("f2"), drawFont, mySolidBrush, strRect, drawFormat);
                                }
                            }

                        }
                    }
                    else if (_ctrl.m_localCfg.OutputWigetProperties.outputMode == ylHstCConfig.COutputWigetProperties.eOutputMode.eOutputMode2)
                    {
                        // Mode 2 prints the layer's waveExplain in the wide column.
                        strRect.X += strRect.Width;
                        strRect.Width = (int)(colWidth * (_colCnt - 4 - 8));
                        grap.DrawString(cl[i].waveExplain, drawFont, mySolidBrush, strRect, drawFormat);
                    }

                    // Stacks the next visible layer directly under this one.
                    strRect.Y += strRect.Height;
                }
            }
            // The cursor line covers the body of this panel only.
            drawMouseCross(grap, new RectangleF(rect.X, rect.Y + 3 * _rowHeight, rect.Width, rect.Height - 3 * _rowHeight), _mouseX, _mouseY);
            mySolidBrush.Dispose();
            drawFormat.Dispose();
            drawFont.Dispose();
            drawPen.Dispose();
        }

        /// <summary>
        /// Recomputes the per-paint layout values from the graphics DPI and the output
        /// configuration.
        /// </summary>
        private void calArgument(Graphics grap)
        {
            // DpiY / 25.4 written as DpiY * 10 / 254, which gives pixels per millimetre; at 96 DPI
            // that is about 3.78.
            _scaleRatio = grap.DpiY * 10 / 254;
            float offsetDepth = _ctrl.m_hstData.sectData[0].points[0].destDepth;
            // Profile depth converted to millimetres of drawing at waveScale. Example: 30 with
            // waveScale 200 gives 150.
            this._waveHeight = offsetDepth * 1000 / _ctrl.m_localCfg.OutputWigetProperties.waveScale;
            // 12 is 4 left-panel columns plus 8 fixed right-panel columns (ruler 1, curves 5, end
            // depth 1, pSpeed 1); each enabled option adds one.
            _colCnt = 12;
            if (_ctrl.m_localCfg.OutputWigetProperties.outputMode == ylHstCConfig.COutputWigetProperties.eOutputMode.eOutputMode1)
            {
                if (_ctrl.m_localCfg.OutputWigetProperties.calMode == ylHstCConfig.COutputWigetProperties.eCalMode.eCalMode1)
                {
                    if (_ctrl.m_localCfg.OutputWigetProperties.eShowSSpeed)
                        _colCnt++;
                    if (_ctrl.m_localCfg.OutputWigetProperties.eShowCapacity1)
                        _colCnt++;
                    // One more for the combined value when both options are shown.
                    if (_ctrl.m_localCfg.OutputWigetProperties.eShowCapacity1 && _ctrl.m_localCfg.OutputWigetProperties.eShowSSpeed)
                        _colCnt++;
                    if (_ctrl.m_localCfg.OutputWigetProperties.eShowRockSpeed1)
                        _colCnt++;
                }
                else
                {
                    if (_ctrl.m_localCfg.OutputWigetProperties.eShowPoissonRatio)
                        _colCnt++;
                    if (_ctrl.m_localCfg.OutputWigetProperties.eShowCapacity2)
                        _colCnt++;
                    if (_ctrl.m_localCfg.OutputWigetProperties.eShowPoissonRatio && _ctrl.m_localCfg.OutputWigetProperties.eShowCapacity2)
                        _colCnt++;
                    if (_ctrl.m_localCfg.OutputWigetProperties.eShowRockSpeed2)
                        _colCnt++;
                }
            }
            else if (_ctrl.m_localCfg.OutputWigetProperties.outputMode == ylHstCConfig.COutputWigetProperties.eOutputMode.eOutputMode2)
            {
                // Mode 2 adds 4 columns for the explanation text.
                _colCnt += 4;
            }

        }

        /// <summary>
        /// Draws a horizontal cursor line across rect at the pointer's y when the pointer lies
        /// strictly inside rect.
        /// </summary>
        void drawMouseCross(Graphics graph, RectangleF rect, float mouseX, float mouseY)
        {
            int width = (int)rect.Width;
            int height = (int)rect.Height;
            // Only the right panel starts beyond the margin, so only it is shortened by the
            // scrollbar width.
            if (vbScroll.Visible && (rect.X > _leftMargin))
                width -= vbScroll.Width;

            float x = rect.X;
            float y = rect.Y;
            Pen p = new Pen(_ctrl.m_localCfg.ColorAndFont.cursorColor, 1);
            if ((mouseX - x > 0) && (mouseX - x < width) && (mouseY - y > 0) && (mouseY - y < height))
                graph.DrawLine(p, x, mouseY, x + width, mouseY);
            p.Dispose();
        }

        /// <summary>
        /// Returns the indices of the panels whose body, below the three header rows, contains the
        /// point. pointInRect excludes edges, and callers act only on a count of exactly one.
        /// </summary>
        List<int> pointInWaveRect(Point point)
        {
            List<int> r = new List<int>();
            for (int i = 0; i < this._outputRect.Count(); i++)
            {
                if (pointInRect(new RectangleF(this._outputRect[i].X, this._outputRect[i].Y + 3 * _rowHeight, this._outputRect[i].Width, this._outputRect[i].Height - 3 * _rowHeight), point))
                {
                    r.Add(i);
                }
            }
            return r;
        }

        bool pointInRect(RectangleF rect, Point point)
        {
            // Width and height are truncated to whole pixels, and the strict comparisons exclude
            // points on any edge.
            float width = (int)rect.Width;
            float height = (int)rect.Height;
            float x = rect.X;
            float y = rect.Y;
            if ((point.X - x > 0) && (point.X - x < width) && (point.Y - y > 0) && (point.Y - y < height))
                return true;
            return false;
        }

        float getDepth(float Y)
        {            
            int topdepthIndex = 0;
            // Pixels per metre of the body, with the margin Paint uses. Example: a height of 700
            // with margin 10 and rows of 40 leaves 560 px; over 28 m that is 20 px/m.
            float pxPerMeter = (this.Height - 2 * _leftMargin - 3 * _rowHeight) / this._showDepth;
            // The offset below the body top is divided by pixels per metre and added to the window
            // top; the result is capped at destStartDepth of section 0. The value read is the
            // _mouseY field. Example: _mouseY 290 gives (290 - 10 - 120) / 20 = 8, plus _moveDepth
            // 5 gives 13.
            return Math.Min(((this._mouseY - _leftMargin - 3 * _rowHeight) / pxPerMeter) + this._moveDepth, _ctrl.m_hstData.sectData[topdepthIndex].destStartDepth);
        }

        /// <summary>
        /// Builds the highlight rectangle for layer soilNo in panel type (0 for left, otherwise
        /// right), using the same window and scale as the body rows; an index outside the list
        /// yields an empty rectangle.
        /// </summary>
        Rectangle getCurSoilRect(int type, int soilNo)
        {
            Rectangle r = new Rectangle();
            if (type == 0)//miseringSoil
            {
                List<CMiseringSoilLayer> ml = lanveVexCAlgorithm.Clone(_ctrl.m_hstData.miseringSoilLayer);
                if (soilNo < 0 || soilNo > ml.Count - 1)
                    return r;
                float pxPerMeter = (this._outputRect[type].Height - 3 * _rowHeight) / this._showDepth;
                r.X = (int)this._outputRect[type].X;
                // The top is where the layer starts below the window top, or the body top if the
                // layer starts above it. Example: start 12, _moveDepth 5 and 20 px per metre give
                // 140 px below the body top.
                r.Y = (int)((this._moveDepth < ml[soilNo].startDepth ? ml[soilNo].startDepth - this._moveDepth : 0) * pxPerMeter + this._outputRect[type].Y + 3 * _rowHeight);
                r.Width = (int)this._outputRect[type].Width;
                // Height is the overlap clipped to the window; it is zero or negative for a layer
                // outside the window.
                r.Height = (int)((Math.Min(_moveDepth + _showDepth, ml[soilNo].endDepth) - Math.Max(_moveDepth, ml[soilNo].startDepth)) * pxPerMeter);
            }
            else
            {
                List<CHstResultSoilLayer> cl = lanveVexCAlgorithm.Clone(_ctrl.m_hstData.hstResultSoilLayer);
                if (soilNo < 0 || soilNo > cl.Count - 1)
                    return r;
                float pxPerMeter = (this._outputRect[type].Height - 3 * _rowHeight) / this._showDepth;
                r.X = (int)this._outputRect[type].X;
                r.Y = (int)((this._moveDepth < cl[soilNo].startDepth ? cl[soilNo].startDepth - this._moveDepth : 0) * pxPerMeter + this._outputRect[type].Y + 3 * _rowHeight);
                r.Width = (int)this._outputRect[type].Width;
                r.Height = (int)((Math.Min(_moveDepth + _showDepth, cl[soilNo].endDepth) - Math.Max(_moveDepth, cl[soilNo].startDepth)) * pxPerMeter);
            }
            return r;
        }

        private void contextMenuStrip1_Opened(object sender, EventArgs e)
        {
            // All three commands are enabled exactly when the controller has data.
            bool enableEdit = true;
            if (!_ctrl.m_hasData)
            {
                enableEdit = false;
            }
            else
            {
                enableEdit = true;                
            }
            this.tsmAddSoilLayer.Enabled = enableEdit;
            this.tsmEditSoilLayer.Enabled = enableEdit;            
            this.tsmDelSoilLayer.Enabled = enableEdit;
        }

        private void tsmAddSoilLayer_Click(object sender, EventArgs e)
        {
            // Acts at the last stored pointer position, and only when it lies in exactly one panel
            // body.
            List<int> hitPanels = pointInWaveRect(new Point((int)this._mouseX, (int)this._mouseY));
            if (hitPanels.Count == 1)
            {
                float yd = getDepth(_mouseY);
                
                if (hitPanels[0] == 0)
                {
                    List<CMiseringSoilLayer> ml = lanveVexCAlgorithm.Clone(_ctrl.m_hstData.miseringSoilLayer);
                    // An empty list is seeded with one layer from 0 to the profile depth, so the
                    // first split has something to divide.
                    if (ml.Count == 0)
                    {
                        CMiseringSoilLayer soilLayer = new CMiseringSoilLayer();
                        soilLayer.startDepth = 0;
                        soilLayer.endDepth = _ctrl.m_hstData.sectData[0].points[0].destDepth;
                        soilLayer.thick = _ctrl.m_hstData.sectData[0].points[0].destDepth;
                        ml.Add(soilLayer);
                    }
                    for (int i = 0; i < ml.Count; i++)
                    {
                        // The layer strictly containing the depth is split there: a new upper part
                        // is inserted before it, and the original now starts at the depth.
                        // Example: 5 to 12 split at 8 gives 5 to 8 (thick 3) and 8 to 12 (thick
                        // 4). A depth exactly on a boundary changes nothing.
                        if (ml[i].startDepth < yd && yd < ml[i].endDepth)
                        {                            
                            CMiseringSoilLayer newSoilLayer = new CMiseringSoilLayer();
                            newSoilLayer.startDepth = ml[i].startDepth;
                            newSoilLayer.endDepth = yd;
                            newSoilLayer.thick = newSoilLayer.endDepth - newSoilLayer.startDepth;
                            ml.Insert(i, newSoilLayer);
                            
                            ml[i + 1].startDepth = newSoilLayer.endDepth;
                            ml[i + 1].thick = ml[i + 1].endDepth - newSoilLayer.endDepth;
                            // The edited list is handed to the controller, which holds the layer
                            // data.
                            _ctrl.setMiseringSoilLayer(ml);
                            break;
                        }
                    }
                }
                else
                {
                    List<CHstResultSoilLayer> hl = lanveVexCAlgorithm.Clone(_ctrl.m_hstData.hstResultSoilLayer);
                    if (hl.Count == 0)
                    {
                        CHstResultSoilLayer newSoilLayer = new CHstResultSoilLayer();
                        newSoilLayer.startDepth = 0;
                        newSoilLayer.endDepth = _ctrl.m_hstData.sectData[0].points[0].destDepth;
                        newSoilLayer.thick = _ctrl.m_hstData.sectData[0].points[0].destDepth;
                        hl.Add(newSoilLayer);
                    }
                    // There is no break here, but after a split the layer at i + 1 starts exactly
                    // at the depth and fails the strict test, so only one split happens.
                    for (int i = 0; i < hl.Count; i++)
                    {
                        if (hl[i].startDepth < yd && yd < hl[i].endDepth)
                        {                            
                            
                            CHstResultSoilLayer newSoilLayer = new CHstResultSoilLayer();
                            newSoilLayer.startDepth = hl[i].startDepth;
                            newSoilLayer.endDepth = yd;
                            newSoilLayer.thick = newSoilLayer.endDepth - newSoilLayer.startDepth;
                            // Both parts get pSpeed recomputed by calAverV over their new ranges.
                            newSoilLayer.pSpeed = lanveVexCAlgorithm.calAverV(_ctrl, newSoilLayer.startDepth, newSoilLayer.endDepth);
                            hl.Insert(i, newSoilLayer);
                            
                            hl[i + 1].startDepth = newSoilLayer.endDepth;
                            hl[i + 1].thick = hl[i + 1].endDepth - newSoilLayer.endDepth;
                            hl[i + 1].pSpeed = lanveVexCAlgorithm.calAverV(_ctrl, hl[i + 1].startDepth, hl[i + 1].endDepth);
                            _ctrl.setHstResultSoilLayer(hl);
                        }
                    }
                }
            }
            this.Refresh();
        }

        private void tsmEditSoilLayer_Click(object sender, EventArgs e)
        {
            List<int> hitPanels = pointInWaveRect(new Point((int)this._mouseX, (int)this._mouseY));
            if (hitPanels.Count == 1)
            {
                // Opens a modal editor: the described-layer editor for the left panel, the
                // result-layer editor for the right.
                if (hitPanels[0] == 0)
                {
                    hstForm.LanveVexFrmMiseringSoilEdit f = new hstForm.LanveVexFrmMiseringSoilEdit(ref this._ctrl);
                    f.ShowDialog();
                    
                }
                else
                {
                    hstForm.LanveVexFrmHstResultSoilEdit f = new hstForm.LanveVexFrmHstResultSoilEdit(ref this._ctrl);
                    f.ShowDialog();
                }
            }
        }

        private void tsmDelSoilLayer_Click(object sender, EventArgs e)
        {
            List<int> hitPanels = pointInWaveRect(new Point((int)this._mouseX, (int)this._mouseY));
            if (hitPanels.Count == 1)
            {
                float yd = getDepth(_mouseY);
                if (hitPanels[0] == 0)
                {
                    List<CMiseringSoilLayer> ml = lanveVexCAlgorithm.Clone(_ctrl.m_hstData.miseringSoilLayer);
                    if (ml.Count == 0)
                    {
                        CMiseringSoilLayer soilLayer = new CMiseringSoilLayer();
                        soilLayer.startDepth = 0;
                        soilLayer.endDepth = _ctrl.m_hstData.sectData[0].points[0].destDepth;
                        soilLayer.thick = _ctrl.m_hstData.sectData[0].points[0].destDepth;
                        ml.Add(soilLayer);
                    }
                    // Only one layer is removed per command: after RemoveAt, the layers reached
                    // next start at or below the removed layer's end, so the strict test cannot
                    // match again.
                    for (int i = 0; i < ml.Count; i++)
                    {
                        // The containing layer is removed and a neighbour takes over its range.
                        // The first layer's successor is extended up to 0; otherwise the layer
                        // above is extended down to the removed end and becomes selected. Example:
                        // 0 to 5, 5 to 12 and 12 to 20 deleted at 8 leave 0 to 12 and 12 to 20,
                        // with selection 0.
                        if (ml[i].startDepth < yd && yd < ml[i].endDepth)
                        {
                            // A single remaining layer is simply removed, which leaves an empty
                            // list.
                            if (i == 0 && ml.Count != 1)
                            {
                                ml[1].startDepth = 0.0f;
                                ml[1].thick = ml[1].endDepth - ml[1].startDepth;
                            }
                            else if (i != 0)
                            {//not first and >2
                                ml[i - 1].endDepth = ml[i].endDepth;
                                ml[i - 1].thick = ml[i - 1].endDepth - ml[i - 1].startDepth;
                                this._selectSoil[0] = i - 1;
                            }                            
                            ml.RemoveAt(i);
                            _ctrl.setMiseringSoilLayer(ml);                            
                        }
                    }
                }
                else
                {
                    List<CHstResultSoilLayer> hl = lanveVexCAlgorithm.Clone(_ctrl.m_hstData.hstResultSoilLayer);
                    if (hl.Count == 0)
                    {
                        CHstResultSoilLayer newSoilLayer = new CHstResultSoilLayer();
                        newSoilLayer.startDepth = 0;
                        newSoilLayer.endDepth = _ctrl.m_hstData.sectData[0].points[0].destDepth;
                        newSoilLayer.thick = _ctrl.m_hstData.sectData[0].points[0].destDepth;
                        hl.Add(newSoilLayer);
                    }
                    for (int i = 0; i < hl.Count; i++)
                    {
                        if (hl[i].startDepth < yd && yd < hl[i].endDepth)
                        {                            
                            if (i == 0 && hl.Count != 1)
                            {
                                hl[1].startDepth = 0.0f;
                                hl[1].thick = hl[1].endDepth - hl[1].startDepth;
                                // The widened layer's pSpeed is recomputed over its new range.
                                hl[1].pSpeed = lanveVexCAlgorithm.calAverV(_ctrl, hl[1].startDepth, hl[1].endDepth);
                            }
                            else if (i != 0)
                            {//not first and >2
                                // The layer above absorbs the removed range, and its pSpeed is
                                // recomputed for it.
                                hl[i - 1].endDepth = hl[i].endDepth;
                                hl[i - 1].thick = hl[i - 1].endDepth - hl[i - 1].startDepth;
                                hl[i - 1].pSpeed = lanveVexCAlgorithm.calAverV(_ctrl, hl[i - 1].startDepth, hl[i - 1].endDepth);
                                this._selectSoil[1] = i - 1;
                            }

                            hl.RemoveAt(i);
                            _ctrl.setHstResultSoilLayer(hl);                            
                        }
                    }
                }
            }
        }
        #endregion
    }
}

/*
 * Shows four readings for the cursor position as text in a small white panel: depth, velocity
 * difference, time difference and length difference. init binds the control to a ylHstCCtrl passed
 * in as object. Only if that controller has data does init take a first snapshot at curSelectDepth
 * and subscribe to the controller's events. Every handler replaces the cached info snapshot and
 * calls Refresh, so Paint draws values from info alone. Until init succeeds, painting draws
 * nothing.
 */
using System.Drawing;
using System.Windows.Forms;
using ZenroRia.Properties;
using YLHstControl;

namespace ZenroRia.hstWave
{
    /// <summary>
    /// ylHstCursorInfo 游标信息控件
    /// </summary>
    public partial class ylHstCursorInfo : UserControl
    {
        /// <summary>
        /// Source of the events and of the depth used to rebuild info; it is assigned by init even
        /// when init then returns without subscribing.
        /// </summary>
        private ylHstCCtrl _ctrl;
        /// <summary>
        /// Last cursor snapshot drawn by Paint; it stays null until init finds data, and that keeps
        /// Paint from drawing.
        /// </summary>
        private ylHstCCtrl.updateCrossInfoEventArgs info;
        public ylHstCursorInfo()
        {
            InitializeComponent();
        }

        // 初始化
        public void init(ref object ctrl)
        {
            // A null ctrl casts to null and is caught by the check below; an object of any other
            // type makes the cast throw InvalidCastException.
            _ctrl = (ylHstCCtrl)ctrl;
            if (_ctrl == null || _ctrl.m_hasData == false) return;
            // The first snapshot is taken from the controller's current depth, so the panel shows
            // values before any event arrives.
            info = new ylHstCCtrl.updateCrossInfoEventArgs(_ctrl, _ctrl.curSelectDepth);
            // Events are hooked only when data exists, so a control initialised without data is
            // never refreshed by the controller until init is called again.
            registerObserverEvent();
        }

        /// <summary>
        /// 水平数据显示控件重绘函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ylHstCursorInfo_Paint(object sender, PaintEventArgs e)
        {
            // Nothing is drawn while the controller is missing, reports no data, or no snapshot
            // exists.
            if (_ctrl == null || _ctrl.m_hasData == false || info == null) return;
            float x = 0;        // 作画原点坐标x
            float y = 0;        // 作画原点坐标y

            // 定义颜色刷和绘图区域
            SolidBrush black = new SolidBrush(Color.Black);
            Graphics g = e.Graphics;
            // 0. 定义风格对象，画标记
            StringFormat format = new StringFormat();
            format.LineAlignment = StringAlignment.Center;
            format.Alignment = StringAlignment.Near;
            Font font = new Font("宋体", 12, FontStyle.Regular, GraphicsUnit.Pixel);
            Font font2 = new Font("宋体", 7, FontStyle.Regular, GraphicsUnit.Pixel);
            // Cell width in pixels. The four values form a 2×2 grid of 110×50 cells: the first row
            // sits at y = 10 and the second at y = 70, with columns at x = 10 and x = 120.
            int LW = 110;

            // 先填写水平位移
            RectangleF rectangle = new RectangleF(x + 10, y + 10, LW, 50);
            // Each label is a localized resource string followed by the value and its unit; the N
            // formats add the current culture's group separators, so a depth of 12.5 prints as
            // 12.50m.
            g.DrawString(string.Format(Resources.String8 + ":{0:N2}m", info.depth), font, black, rectangle, format);
            rectangle.X += LW;
            g.DrawString(string.Format(Resources.String9 + ":{0:N3}km/s", info.diffV), font, black, rectangle, format);
            rectangle.X = x + 10;
            rectangle.Y += 60;
            g.DrawString(string.Format(Resources.String10 + ":{0:N1}μs", info.diffT), font, black, rectangle, format);
            rectangle.X += LW;
            g.DrawString(string.Format(Resources.String11 + ":{0:N0}mm", info.diffL), font, black, rectangle, format);
            // The brush, format and fonts created above are disposed by hand, while the Graphics
            // belongs to the event and is left alone.
            black.Dispose();
            format.Dispose();
            font.Dispose();
            font2.Dispose();
        }

        /// <summary>
        /// 注册所有观察者事件
        /// </summary>
        private void registerObserverEvent()
        {
            // Cursor moves arrive through updateCrossInfoEvent with a ready snapshot; all the
            // other events make the control rebuild its snapshot from curSelectDepth.
            _ctrl.updateDepthEvent += updateDepth;
            _ctrl.updateCrossInfoEvent += updateCrossInfo;
            _ctrl.updateDataCfgEvent += updateDataCfg;
            _ctrl.alreadyUndoEvent += alreadyUndo;
            _ctrl.alreadyRedoEvent += alreadyRedo;
            _ctrl.adjFirstTimeEvent += adjFirstTime;
            _ctrl.refreshUIEvent += refrushUI;
        }

        /// <summary>
        /// 深度变化的响应函数
        /// </summary>
        /// <param name="arg1"></param>
        /// <param name="arg2"></param>
        private void updateDepth(object sender, ylHstCCtrl.updateDepthEventArgs e)
        {
            // The event arguments are ignored. The snapshot is recomputed at the controller's
            // current depth, and Refresh repaints at once rather than waiting for the next paint
            // cycle.
            info = new ylHstCCtrl.updateCrossInfoEventArgs(_ctrl, _ctrl.curSelectDepth);
            Refresh();
        }

        /// <summary>
        /// 光标移动的响应函数
        /// </summary>
        /// <param name="arg1"></param>
        /// <param name="arg2"></param>
        private void updateCrossInfo(object sender, ylHstCCtrl.updateCrossInfoEventArgs e)
        {
            // The event arguments object itself becomes the snapshot, so Paint draws whatever its
            // fields hold at that moment.
            info = e;
            Refresh();
        }

        /// <summary>
        /// 深度变化的响应函数
        /// </summary>
        /// <param name="arg1"></param>
        /// <param name="arg2"></param>
        private void updateDataCfg(object sender, ylHstCCtrl.updateDataCfgEventArgs e)
        {
            // The snapshot is rebuilt rather than kept, so the values shown come from the data as
            // it stands after the configuration change.
            info = new ylHstCCtrl.updateCrossInfoEventArgs(_ctrl, _ctrl.curSelectDepth);
            Refresh();
        }

        /// <summary>
        /// 撤销操作后的处理函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void alreadyUndo(object sender, ylHstCCtrl.alreadyUndoEventArgs e)
        {
            // Same rebuild at the current depth, so values changed by the undone edit are shown.
            info = new ylHstCCtrl.updateCrossInfoEventArgs(_ctrl, _ctrl.curSelectDepth);
            Refresh();
        }

        /// <summary>
        /// 重做操作后的处理函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void alreadyRedo(object sender, ylHstCCtrl.alreadyRedoEventArgs e)
        {
            // Same rebuild after redo.
            info = new ylHstCCtrl.updateCrossInfoEventArgs(_ctrl, _ctrl.curSelectDepth);
            Refresh();
        }

        /// <summary>
        /// 调整零点的后的相应函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void adjFirstTime(object sender, ylHstCCtrl.adjFirstTimeEventArgs e)
        {
            // Same rebuild after the zero point is adjusted.
            info = new ylHstCCtrl.updateCrossInfoEventArgs(_ctrl, _ctrl.curSelectDepth);
            Refresh();
        }

        /// <summary>
        /// A generic refresh request from the controller, handled like every other non-cursor
        /// event.
        /// </summary>
        private void refrushUI(object sender, ylHstCCtrl.refreshUIEventArgs e)
        {
            info = new ylHstCCtrl.updateCrossInfoEventArgs(_ctrl, _ctrl.curSelectDepth);
            Refresh();
        }
    }
}

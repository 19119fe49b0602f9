/*
 * Wraps a list-wave view in a user control with a vertical scrollbar, and keeps the scrollbar and
 * the view's move offset in step with a shared ylHstCCtrl controller. init must run first: it
 * stores the controller, passes it on to the inner view, sizes the scrollbar from the data depth,
 * subscribes to the controller's events and hooks the mouse wheel. Each subscribed event ends in
 * repaint, which recomputes the scroll range and redraws the view. Context-menu items forward
 * edit, undo/redo, spacing, amplitude and view commands to the controller. Arrow keys are kept
 * away from dialog navigation.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using static System.Math;
using YLHstControl;
using YLHstControl.lanveVexConst;
using static YLHstControl.ylHstCCtrl;
using ZenroRia.Properties;

namespace ZenroRia.hstWave
{
    public partial class lanveVexDoubleListWave : UserControl
    {          
        /// <summary>
        /// Shared controller set by init; every handler reads data, configuration and the selected
        /// depth from it, so none may run before init.
        /// </summary>
        private ylHstCCtrl _ctrl;

        public lanveVexDoubleListWave()
        {
            InitializeComponent();
        }

        public bool getFocus()
        {
            // Reports the focus of the inner list-wave view, not of this container.
            return this.lanveVexListWave.Focused;
        }

        public void setState(bool ctrl, bool shift)
        {
            // Forwards the Ctrl/Shift modifier state to the inner view unchanged.
            this.lanveVexListWave.setState(ctrl, shift);            
        }

        public void repaint()
        {
            // Without data there is no sectData to read, so the step count below cannot be
            // computed.
            if (!_ctrl.m_hasData) { return; }

            // Number of move-sized steps down to the first point's destination depth; for example
            // destDepth 2.0 with move 5 gives 2.0*1000/5 = 400 steps.
            int n = (int)Math.Floor(_ctrl.m_hstData.sectData[0].points[0].destDepth * 1000 / _ctrl.m_hstData.config.jobSetting.move);

            // A spacing multiple above 1 means not all steps fit, so the scrollbar is shown; at 1
            // or below everything fits and scrolling is reset.
            if (_ctrl.m_localCfg.ListWigetProperties.fSpacingMultiple > 1.0)
            {
                vbMove.Visible = true;
                vbMove.Maximum = n - 1;
                // Visible window in steps, at least 1; for example 400 steps at multiple 2.5 gives
                // floor(160) = 160.
                vbMove.LargeChange = Math.Max(1, (int)Math.Floor(n / _ctrl.m_localCfg.ListWigetProperties.fSpacingMultiple));
                // Pulls the window back if it now runs past the last step; for example Value 300
                // with LargeChange 160 becomes 400-160 = 240, and the view offset follows.
                if (vbMove.Value + vbMove.LargeChange > n)
                {
                    vbMove.Value = n - vbMove.LargeChange;
                    this.lanveVexListWave.setMove(vbMove.Value);
                }
            }
            else
            {
                vbMove.Visible = false;
                vbMove.Value = 0;
                // Resets the view offset along with the hidden scrollbar so no stale offset
                // remains.
                this.lanveVexListWave.setMove(0);
            }         
            this.lanveVexListWave.Invalidate();
        }

        public void init( ref object ctrl)
        {
            _ctrl = (ylHstCCtrl)ctrl;
            // Passes the same controller reference to the inner view before the null/no-data
            // check, so the view is initialised even when there is nothing to lay out.
            this.lanveVexListWave.init(ref ctrl);

            //  更新控件的布局
            if (_ctrl == null || !_ctrl.m_hasData) { return; }

            int n = (int)Math.Floor(_ctrl.m_hstData.sectData[0].points[0].destDepth * 1000 / _ctrl.m_hstData.config.jobSetting.move);

            if (_ctrl.m_localCfg.ListWigetProperties.fSpacingMultiple > 1.0)
            {
                vbMove.Visible = true;
                vbMove.Maximum = n;
                vbMove.LargeChange = Math.Max(1, (int)Math.Floor(n / _ctrl.m_localCfg.ListWigetProperties.fSpacingMultiple));

                // Places the selected depth's step at the bottom of the visible window; for
                // example step 300 with LargeChange 160 gives 300-160+1 = 141, showing steps 141
                // to 300, clamped at 0 near the top.
                vbMove.Value = Math.Max(0, (int)(Math.Floor(_ctrl.curSelectDepth * 1000 / _ctrl.m_hstData.config.jobSetting.move) - vbMove.LargeChange + 1));
                this.lanveVexListWave.setMove(vbMove.Value);
            }
            else
            {
                vbMove.Visible = false;
            }

            //  订阅事件
            registerObserverEvent();

            //  拖动滚动条更新波形位置
            this.MouseWheel -= doubleListWave_MouseWheel;
            // Removing the handler before adding it keeps repeated init calls from hooking the
            // wheel twice.
            this.MouseWheel += doubleListWave_MouseWheel;
        }

        private void registerObserverEvent()
        {
            // Each of these controller events leads to repaint; updateDepth also moves the window
            // first.
            _ctrl.updateDepthEvent += updateDepth;
            _ctrl.updateListWaveWidgetEvent += updateListWaveWidget;
            _ctrl.updateDataCfgEvent += updateDataCfg;
            _ctrl.alreadyUndoEvent += alreadyUndo;                //  添加控件刷新时事件
            _ctrl.alreadyRedoEvent += alreadyRedo;                //  添加控件刷新时事件
            _ctrl.adjFirstTimeEvent += adjFirstTime;                 //  添加控件刷新时事件
            _ctrl.refreshUIEvent += refrushUI;               //  添加控件刷新时事件
        }

        //  更新深度条
        void updateDepth(object sender, updateDepthEventArgs e)
        {
            // Converts the new depth to a step index in the same units as the scrollbar value.
            int cursorIdx = (int)Math.Floor(e.depth * 1000 / _ctrl.m_hstData.config.jobSetting.move);
            
            if (vbMove.Visible)
            {
                // Scrolls only when the cursor leaves the window; with Value 141 and LargeChange
                // 160, cursor 320 sets Value to 160, cursor 100 sets it to 100, and cursor 200
                // leaves it unchanged.
                if (cursorIdx > vbMove.Value + vbMove.LargeChange)
                {
                    vbMove.Value = cursorIdx - vbMove.LargeChange;
                }
                else if (cursorIdx < vbMove.Value)
                {
                    vbMove.Value = cursorIdx;
                }
                this.lanveVexListWave.setMove(vbMove.Value);
            }

            repaint();
        }

        //  更新波形控件
        void updateListWaveWidget(object sender, updateListWaveWidgetEventArgs e)
        {
            repaint();
        }

        //  更新交叉信息
        void updateCrossInfo(object sender, updateCrossInfoEventArgs e)
        {
            repaint();
        }
                
        //  数据配置信息改变
        void updateDataCfg(object sender, updateDataCfgEventArgs e)
        {
            repaint();
        }

        //  有撤销返回
        void alreadyUndo(object sender, alreadyUndoEventArgs e)
        {
            repaint();
        }

        //  有恢复返回
        void alreadyRedo(object sender, alreadyRedoEventArgs e)
        {
            repaint();
        }
        void adjFirstTime(object sender, adjFirstTimeEventArgs e)
        {
            repaint();
        }

        //  刷新界面
        void refrushUI(object sender, refreshUIEventArgs e)
        {
            repaint(); 
        }
        
        private void doubleListWave_MouseWheel(Object sender, MouseEventArgs e)
        {
            
            // Without a wheel-capable mouse the event is ignored.
            if (!SystemInformation.MouseWheelPresent) { return; }

            int tmpMove;
            List<float> listDepth = new List<float>();
            // A positive delta moves up one step and decreases the selected depth by one move;
            // otherwise both go down by one.
            if (e.Delta > 0)
            {
                tmpMove = vbMove.Value - 1;
                // Keeps the scroll value from going below the scrollbar minimum at the top.
                tmpMove = Math.Max(vbMove.Minimum , tmpMove);

                float newdepth = _ctrl.curSelectDepth - _ctrl.m_JobSetting.move / 1000f;
                newdepth = _ctrl.formatDepth(newdepth, 0);
                // Depth is formatted first and then clamped so it never goes negative.
                newdepth = Math.Max(0, newdepth);
                listDepth.Add(newdepth);
            }
            else
            {
                tmpMove = vbMove.Value + 1;
                // Maximum - LargeChange + 1 is the highest value that still shows a full window,
                // so the scroll stops there.
                tmpMove = Math.Min(vbMove.Maximum - vbMove.LargeChange + 1, tmpMove);

                float newdepth = _ctrl.curSelectDepth + _ctrl.m_JobSetting.move / 1000f;
                // Caps the depth at the first point's destination depth, the same bound used for
                // the step count.
                newdepth = Math.Min(_ctrl.m_hstData.sectData[0].points[0].destDepth, newdepth);
                newdepth = _ctrl.formatDepth(newdepth, 0);
                listDepth.Add(newdepth);
            }
            // The new depth goes to the controller as a one-element selection list.
            _ctrl.setCurSelectDepthList(listDepth);
            // The scroll value is updated even while the bar is hidden, but the view offset only
            // moves when it is visible.
            vbMove.Value = tmpMove;

            if (vbMove.Visible)
            {
                this.lanveVexListWave.setMove(vbMove.Value);
            }
        }

        private void vbMove_Scroll(object sender, ScrollEventArgs e)
        {
            // Pushes the dragged value to the view before repaint, which may still clamp it.
            this.lanveVexListWave.setMove(vbMove.Value);
            repaint();
        }

        private void contextMenuStrip1_Opened(object sender, EventArgs e)
        {

            //  添加数据是否存在判断，如果没有数据，禁用掉相关菜单项
            bool hasItem = false;
            // hasItem is never set true here, so the undo/redo checks below depend only on data
            // and the operation counters.
            bool enableReadOnly = true;
            // With no data every menu item is disabled.
            if (_ctrl.m_hasData == false)
            {
                hasItem = false;
                enableReadOnly = false;
            }
            else
            {
                enableReadOnly = true;
            }

            tsmUndo.Enabled = enableReadOnly;               //  撤销
            tsmRedo.Enabled = enableReadOnly;               //  恢复
            tsmCopy.Enabled = enableReadOnly;               //  复制
            tsmPaste.Enabled = enableReadOnly;              //  粘贴
            tsmInsert.Enabled = enableReadOnly;             //  插入
            tsmDel.Enabled = enableReadOnly;                //  删除
            tsmClear.Enabled = enableReadOnly;              //  清除
            tsmAmpCut.Enabled = enableReadOnly;             //  波幅缩小 
            tsmAmpEnlarge.Enabled = enableReadOnly;         //  波幅放大 

            tsmMergeShow.Enabled = enableReadOnly;          //  合并显示
            tsmWaveSpaceNarrow.Enabled = enableReadOnly;    //  缩小间隙
            tsmWaveSpacewidden.Enabled = enableReadOnly;    //  增大间隙
            tsmTableView.Enabled = enableReadOnly;          //  表格视图
            tsmReJudge.Enabled = enableReadOnly;            //  重新判伤

            //  ********************根据当前记录动作，确定是否激活动作***********************
            if (_ctrl.m_UndoOpCnt > 0)
            {
                tsmUndo.Enabled = tsmUndo.Enabled;
            }
            else
            {
                // With no recorded undo steps, and hasItem false, Undo ends up disabled.
                tsmUndo.Enabled = tsmUndo.Enabled && hasItem;
            }

            if (_ctrl.m_RedoOpCnt > 0)
            {
                tsmRedo.Enabled = tsmRedo.Enabled;
            }
            else
            {
                // Redo follows the same rule using the redo counter.
                tsmRedo.Enabled = tsmRedo.Enabled && hasItem;
            }

            //  *********************界面项状态设置***************************************
            tsmMergeShow.Text = Resources.String77;
            // The merge item's caption switches when the list is in the vertical style.
            if (_ctrl.m_localCfg.ListWigetProperties.iShowStyle == (int)FENROZO_SHOW_STYLE.VERTICAL_STYLE_HST)
            {
                tsmMergeShow.Text = Resources.String78;
            }
        }

        //  粘贴
        private void tsmPaste_Click(object sender, EventArgs e)
        {
            _ctrl.pastePointData(_ctrl.m_SelectDepths);
            
        }

        //  复制
        private void tsmCopy_Click(object sender, EventArgs e)
        {
            _ctrl.copyOperate(_ctrl.m_SelectDepths);
        }

        //  插入
        private void tsmInsert_Click(object sender, EventArgs e)
        {
            _ctrl.insertPointData(_ctrl.curSelectDepth);
        }

        //  删除
        private void tsmDel_Click(object sender, EventArgs e)
        {
            _ctrl.deletePointData(_ctrl.m_SelectDepths);
        }
        
        //  撤销
        private void tsmUndo_Click(object sender, EventArgs e)
        {
            _ctrl.undoOperate();
        }

        //  恢复
        private void tsmRedo_Click(object sender, EventArgs e)
        {
            _ctrl.redoOperate();
        }

        //  道间距加大
        private void tsmWaveSpacewidden_Click(object sender, EventArgs e)
        {
            float val = _ctrl.m_localCfg.ListWigetProperties.fSpacingMultiple;
            // Works in tenths of a decade: adding 1 to 10*log10(val) and raising 10 to a tenth of
            // the result multiplies by 10^0.1, so 2.0 becomes about 2.52.
            val = 10f * (float)Math.Log10(val) + 1f;
            _ctrl.adjListWaveSpacingAmp((float)Pow(10, val / 10));
        }

        //  道间距缩小
        private void tsmWaveSpaceNarrow_Click(object sender, EventArgs e)
        {
            float val = _ctrl.m_localCfg.ListWigetProperties.fSpacingMultiple;
            // Subtracting 1 divides the spacing by 10^0.1, so 2.0 becomes about 1.59.
            val = 10f * (float)Math.Log10(val) - 1f;
            _ctrl.adjListWaveSpacingAmp((float)Pow(10, val / 10));
        }

        //  波形放大
        private void tsmAmpEnlarge_Click(object sender, EventArgs e)
        {
            float val = _ctrl.m_localCfg.ListWigetProperties.fValAmpMultiple;
            val = 10f * (float)Math.Log10(val) + 1f;
            // Same tenth-decade step for amplitude, passed with first argument 0; 1.0 becomes
            // about 1.26.
            _ctrl.adjListWaveValAmp(0, (float)Pow(10, val / 10));
        
        }

        //  波形缩小
        private void tsmAmpCut_Click(object sender, EventArgs e)
        {
            float val = _ctrl.m_localCfg.ListWigetProperties.fValAmpMultiple;
            val = 10f * (float)Math.Log10(val) - 1f;
            // Divides the amplitude multiple by 10^0.1, so 1.0 becomes about 0.79.
            _ctrl.adjListWaveValAmp(0, (float)Pow(10, val / 10));
        }
        
        //  表格视图
        private void tsmTableView_Click(object sender, EventArgs e)
        {
            _ctrl.adjMainWndListWaveMode();
        }

        //  重新判伤
        private void tsmReJudge_Click(object sender, EventArgs e)
        {
            // Asks the controller to judge the wave again with arguments 2, 0, 0.
            _ctrl.judgeWave(2, 0, 0);
        }

        private void tsmClear_Click(object sender, EventArgs e)
        {
            // Clears point data at the selected depths, as copy, paste and delete use the same
            // selection list.
            _ctrl.cleanPointData(_ctrl.m_SelectDepths);
        }
        
        private void tsmMergeShow_Click(object sender, EventArgs e)
        {
            _ctrl.adjListWaveStyle();
        }        
        
        #region 处理键盘消息

        //  处理键盘上下左右到通道切换
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (keyData == Keys.Up || keyData == Keys.Down || keyData == Keys.Left || keyData == Keys.Right)
            {
                // Returning false keeps the arrow keys from being used as dialog navigation, so
                // they reach the controls' own key handling.
                return false;
            }

            return base.ProcessDialogKey(keyData);
        }

        #endregion 处理键盘消息
    }
}

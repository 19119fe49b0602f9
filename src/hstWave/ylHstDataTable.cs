/*
 * Shows the loaded data in a grid with one row per depth step and derived values in each row. The
 * user can edit the two channel velocities and run selection and editing commands through the
 * controller. init binds to a ylHstCCtrl and subscribes only when it has data. Depth-change events
 * only reselect rows, while every other event rebuilds the whole table through repaint. Row i
 * stands for depth getTheoreticTopDepth(0) + i × move / 1000, and the table build, findTableIndex,
 * the click handler and the edit handler all use that mapping, so they must change together.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using ZenroRia.Properties;
using YLHstControl;
using YLHstControl.ylHstDs;

namespace ZenroRia.hstWave
{
    /// <summary>
    /// ylHstDataTable 数据列表
    /// </summary>
    public partial class ylHstDataTable : UserControl
    {
        /// <summary>
        /// repaintTable and the click handler return early while this is null or reports no data.
        /// </summary>
        private ylHstCCtrl _ctrl;
        /// <summary>
        /// Set by the grid's DataError handler so that the next CellEndEdit only clears it and does
        /// nothing else.
        /// </summary>
        private bool _dataError = false;

        public ylHstDataTable()
        {
            InitializeComponent();
        }

        // 初始化
        public void init(ref object ctrl)
        {
            // A null ctrl casts to null and is caught below; an object of another type makes the
            // cast throw.
            _ctrl = (ylHstCCtrl)ctrl;
            if (_ctrl == null || _ctrl.m_hasData == false) return;
            // Without data at init no events are hooked, so the table then changes only through
            // direct calls to repaint.
            registerObserverEvent();
        }

        /// <summary>
        /// 重绘所有控件的函数
        /// </summary>
        public void repaint()
        {
            // Public entry used by owners and by the event handlers; it rebuilds only the grid.
            repaintTable();
        }

        /// <summary>
        /// 余留控制是否获取焦点的接口
        /// </summary>
        /// <returns></returns>
        public bool getFocus()
        {
            // Reports focus of the inner grid, not of this UserControl.
            return tbDataTable.Focused;
        }

        /// <summary>
        /// 注册所有观察者事件
        /// </summary>
        private void registerObserverEvent()
        {
            // Cursor-info events are not hooked here. A depth change only updates the selection,
            // and every other event rebuilds the table.
            _ctrl.updateDepthEvent += updateDepth;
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
            // 根据最后一个深度找到对应的选择行
            for (int i = 0; i < tbDataTable.RowCount; i++)
                tbDataTable.Rows[i].Selected = false;

            // Selects the row of every selected depth after all rows were cleared above. Depths
            // that map to no row (index -1) are skipped.
            for (int i = 0; i < _ctrl.m_SelectDepths.Count; i++)
            {
                int index = findTableIndex(_ctrl.m_SelectDepths[i]);
                if (index >= 0)
                {
                    tbDataTable.Rows[index].Selected = true;
                    // Scrolls the selected row into view, where Height / row height is the number
                    // of visible rows. Example: Height 230 and row height 23 give 10 rows. With
                    // row 0 at the top and index 15, 15 − 0 > 9, so the first displayed row
                    // becomes 15 − 10 + 2 = 7. A row above the view becomes the first displayed
                    // row. With several selected depths, the last one that needed scrolling
                    // decides the view.
                    if (index - tbDataTable.FirstDisplayedScrollingRowIndex > tbDataTable.Height / tbDataTable.Rows[0].Height - 1)
                        tbDataTable.FirstDisplayedScrollingRowIndex = index - tbDataTable.Height / tbDataTable.Rows[0].Height + 2;
                    else if (tbDataTable.FirstDisplayedScrollingRowIndex > index)
                        tbDataTable.FirstDisplayedScrollingRowIndex = index;
                }
            }
        }

        /// <summary>
        /// 系统参数配置变化的响应函数
        /// </summary>
        /// <param name="arg1"></param>
        /// <param name="arg2"></param>
        private void updateDataCfg(object sender, ylHstCCtrl.updateDataCfgEventArgs e)
        {
            repaint();
        }

        /// <summary>
        /// 撤销操作后的处理函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void alreadyUndo(object sender, ylHstCCtrl.alreadyUndoEventArgs e)
        {
            repaint();
        }

        /// <summary>
        /// 重做后的处理操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void alreadyRedo(object sender, ylHstCCtrl.alreadyRedoEventArgs e)
        {
            repaint();
        }

        /// <summary>
        /// 调整零点的后的相应函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void adjFirstTime(object sender, ylHstCCtrl.adjFirstTimeEventArgs e)
        {
            repaint();
        }

        private void refrushUI(object sender, ylHstCCtrl.refreshUIEventArgs e)
        {
            repaint();
        }

        /// <summary>
        /// 根据点击的深度转为在数据表中的位置
        /// </summary>
        /// <param name="ClickDeetph">m 深度坐标</param>
        /// <returns>数据表位置</returns>
        private int findTableIndex(float ClickDeetph)
        {
            // Walks the same depth grid as repaintTable, starting at the theoretical top of
            // section 0, and returns the first row whose window of ± half a step contains the
            // depth. Example: top 10.00 and move 250 give fac 0.25. A depth of 10.30 misses
            // [9.875, 10.125) but falls in [10.125, 10.375), so row 1 is returned.
            int sectionIndex = 0;
            float retriveDepth; 	                        // 检波起始深度
            float headDepth;                                // 关键点深度
            float firstDepth;
            float fac;
            retriveDepth = this._ctrl.getTheoreticTopDepth(sectionIndex);
            headDepth = retriveDepth;
            firstDepth = this._ctrl.m_hstData.sectData[sectionIndex].destStartDepth;
            fac = this._ctrl.m_hstData.config.jobSetting.move / 1000.0f;

            // The condition tests the depth of the previous step rounded to two decimals. The loop
            // therefore still produces the first step that reaches destStartDepth and then stops:
            // with top 10.00, fac 0.25 and start 10.50, rows 0 to 2 exist, the last at 10.50.
            // repaintTable uses the identical loop, so both give the same row count.
            for (int i = 0; System.Convert.ToSingle(headDepth.ToString("f2")) < firstDepth; i++)
            {
                headDepth = fac * i + retriveDepth;
                if (ClickDeetph >= headDepth - fac / 2 && ClickDeetph < headDepth + fac / 2)
                    return i;

            }

            // -1 when the depth lies in no step window, including when the grid has no steps;
            // callers then leave the selection unchanged.
            return -1;
        }

        /// <summary>
        /// 重绘数据表格
        /// </summary>
        private void repaintTable()
        {
            if (_ctrl == null || _ctrl.m_hasData == false) return;
            ylHstFileDataStructure data = _ctrl.m_hstData;
            tbDataTable.AllowUserToResizeRows = false;
            tbDataTable.AllowUserToAddRows = false;
            tbDataTable.SelectionMode = DataGridViewSelectionMode.FullRowSelect;

            // 4.1 初始化表格，显示序号，深度，时差，速度，显示配置
            ylHstCConfig.CDataWigetProperties.StandardNameList list = new ylHstCConfig.CDataWigetProperties.StandardNameList();
            // One column per entry in the standard name list, each first given an equal share of
            // the control's width.
            int colNum = list.ht.Count;
            int colWidth = this.Width / colNum;
            tbDataTable.RowHeadersVisible = false; //关闭自带的行表头
            // Columns are recreated on every rebuild, so their settings below are reapplied each
            // time.
            tbDataTable.Columns.Clear();

            for (int i = 0; i < list.ht.Count; i++)
            {
                DataGridViewTextBoxColumn v_col = new DataGridViewTextBoxColumn();
                v_col.Name = "col" + (i + 1).ToString();
                v_col.SortMode = DataGridViewColumnSortMode.NotSortable;
                v_col.HeaderText = list.ht[i].ToString();
                v_col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                v_col.DefaultCellStyle.BackColor = System.Drawing.SystemColors.Control;
                v_col.Width = colWidth;
                tbDataTable.Columns.Add(v_col);
                // Only columns 3 and 4, the two channel velocities in the row layout below, are
                // editable; CellEndEdit acts on exactly these two.
                if (i == 3 || i == 4)
                {
                    tbDataTable.Columns[i].ReadOnly = false;
                }
                else
                {
                    tbDataTable.Columns[i].ReadOnly = true;
                }
            }

            float step;
            float retriveDepth; 	// 检波起始深度
            float firstDepth;       // 实施起始深度
            float headDepth;        //关键点深度



            // move / 1000 is the spacing between rows in depth; for example, move 250 puts rows
            // 0.25 apart.
            step = data.config.jobSetting.move;
            retriveDepth = this._ctrl.getTheoreticTopDepth(0);
            firstDepth = data.sectData[0].destStartDepth;
            headDepth = retriveDepth;

            // 数据显示格式分为两种配置
            // 所有点均为原始记录值
            // 关键点有调整值
            for (int i = 0; System.Convert.ToSingle(headDepth.ToString("f2")) < firstDepth; i++)
            {
                // Depth of row i; with top 10.00 and move 250, row 3 is at 10.75.
                headDepth = retriveDepth + step / 1000.0f * i;
                tbDataTable.Rows.Add();
                // A negative index means no data point exists at this depth. The row then shows
                // only its number and depth, with zero in every other column.
                int pointIdx = this._ctrl.depthTransToIdx(headDepth);
                if (pointIdx >= 0)
                {
                    // 序号，深度，速度差，CH1波速，CH2波速，时差，长度
                    for (int j = 0; j < list.ht.Count; j++)
                    {
                        switch (j)
                        {
                            case 0:	
                                // Row numbers are 1-based, and the click handler turns this number
                                // back into a depth.
                                tbDataTable[j, i].Value = (i + 1);
                                break;
                            case 1:
                                tbDataTable[j, i].Value = string.Format("{0:F2}", headDepth);
                                break;
                            case 2:
                                tbDataTable[j, i].Value = string.Format("{0:F3}", this._ctrl.getDiffVelocity(pointIdx));
                                break;
                            case 3:
                                // Channel 0 and channel 1 velocities fill the two editable columns
                                // with three decimals; CellEndEdit parses this text back when it
                                // is edited.
                                tbDataTable[j, i].Value = string.Format("{0:F3}", this._ctrl.getVelocity(0, pointIdx, -1));
                                break;
                            case 4:
                                tbDataTable[j, i].Value = string.Format("{0:F3}", this._ctrl.getVelocity(1, pointIdx, -1));
                                break;
                            case 5:
                                tbDataTable[j, i].Value = string.Format("{0:F1}", this._ctrl.getDiffTime(pointIdx));
                                break;
                            case 6:
                                tbDataTable[j, i].Value = string.Format("{0:F2}", this._ctrl.getDiffLength(pointIdx));
                                break;
                        }
                    }
                }
                else
                {
                    tbDataTable[0, i].Value = (i + 1);
                    tbDataTable[1, i].Value = string.Format("{0:F2}", headDepth);

                    for (int j = 2; j < tbDataTable.ColumnCount; j++)
                    {
                        tbDataTable[j, i].Value = 0;
                    }
                }

                // New rows start unselected; the selection is set only after all rows exist.
                tbDataTable.Rows[i].Selected = false;

            }

            // After a rebuild only the last selected depth is reselected, whereas updateDepth
            // selects every selected depth.
            if (_ctrl.m_SelectDepths.Count > 0)
            {
                // 找到选择的最后一个深度
                int index = findTableIndex(_ctrl.m_SelectDepths.Last());
                if (index >= 0)
                {
                    tbDataTable.Rows[index].Selected = true;
                    if (index - tbDataTable.FirstDisplayedScrollingRowIndex > tbDataTable.Height / tbDataTable.Rows[0].Height - 1)
                        tbDataTable.FirstDisplayedScrollingRowIndex = index - tbDataTable.Height / tbDataTable.Rows[0].Height + 2;
                    else if (tbDataTable.FirstDisplayedScrollingRowIndex > index)
                        tbDataTable.FirstDisplayedScrollingRowIndex = index;
                }
            }
            else
            {
                // With no selected depth, the first row is selected and the view is scrolled to
                // the top.
                tbDataTable.Rows[0].Selected = true;
                tbDataTable.FirstDisplayedScrollingRowIndex = 0;
            }
            // Fill mode stretches the columns to the grid width and replaces the equal widths set
            // above.
            tbDataTable.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }

        /// <summary>
        /// 点击数据表中的行表示进行光标移动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbDataTable_CellMouseUP(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The click turns every selected row back into a depth and hands the list to the
            // controller, which then raises the depth events that drive the other views.
            if (_ctrl == null || _ctrl.m_hasData == false) return;
            float retriveDepth = _ctrl.getTheoreticTopDepth(0);
            List<float> depthList = new List<float>();
            foreach (DataGridViewRow r in tbDataTable.SelectedRows)
            {
                // Inverse of the row mapping: row number n gives (n − 1) × move / 1000 + top.
                // Example: row 4 with move 250 and top 10.00 gives 10.75. This relies on column 0
                // holding the 1-based number.
                float mClickDepth = (Convert.ToSingle(r.Cells[0].Value) - 1) * _ctrl.m_hstData.config.jobSetting.move / 1000 + retriveDepth;
                depthList.Add(mClickDepth);
            }
            // Depths are listed in the order SelectedRows returns the rows.
            _ctrl.setCurSelectDepthList(depthList);
        }

        /// <summary>
        /// 右键菜单的响应函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void contextMenuStrip1_Opened(object sender, EventArgs e)
        {
            // bIsEnable stays false, so Undo and Redo are disabled when their counters are zero.
            // When a counter is above zero, &= true leaves the item as set by the data check.
            bool bIsEnable = false;
            bool bFlag = true;
            if (_ctrl.m_hasData == false)
            {
                bFlag = false;
            }
            else
            {
                bFlag = true;
            }

            // Every item first follows whether data exists.
            tsmUndo.Enabled = tsmRedo.Enabled = tsmCopy.Enabled = tsmPaste.Enabled =
                tsmInsert.Enabled = tsmDel.Enabled = tsmClear.Enabled = tsmListView.Enabled = bFlag;

            if (_ctrl.m_UndoOpCnt > 0)
                tsmUndo.Enabled &= true;
            else
                tsmUndo.Enabled &= bIsEnable;

            if (_ctrl.m_RedoOpCnt > 0)
                tsmRedo.Enabled &= true;
            else
                tsmRedo.Enabled &= bIsEnable;

        }

        /// <summary>
        /// 粘贴菜单的响应函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmPaste_Click(object sender, EventArgs e)
        {
            // The commands act on the controller's selected depth list, which the grid fills
            // through setCurSelectDepthList on click.
            _ctrl.pastePointData(_ctrl.m_SelectDepths);
        }

        /// <summary>
        /// 复制菜单的响应函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmCopy_Click(object sender, EventArgs e)
        {
            _ctrl.copyOperate(_ctrl.m_SelectDepths);
        }

        /// <summary>
        /// 插入菜单的相应函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmInsert_Click(object sender, EventArgs e)
        {
            // Insert uses the single current depth rather than the list.
            _ctrl.insertPointData(_ctrl.curSelectDepth);
        }

        /// <summary>
        /// 删除菜单的响应函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmDel_Click(object sender, EventArgs e)
        {
            _ctrl.deletePointData(_ctrl.m_SelectDepths);
        }

        /// <summary>
        /// 撤销的响应函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmUndo_Click(object sender, EventArgs e)
        {
            _ctrl.undoOperate();
        }

        /// <summary>
        /// 重做的响应函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmRedo_Click(object sender, EventArgs e)
        {
            _ctrl.redoOperate();
        }

        /// <summary>
        /// 清除菜单的响应函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsmClear_Click(object sender, EventArgs e)
        {
            _ctrl.cleanPointData(_ctrl.m_SelectDepths);
        }

        private void tsmListView_Click(object sender, EventArgs e)
        {
            _ctrl.adjMainWndListWaveMode();
        }

        /// <summary>
        /// 单元格处理
        /// </summary>
        private void tbDataTable_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // A DataError raised during the edit sets the flag; this call then only resets it and
            // returns.
            if (tbDataTable.CurrentCell == null || _dataError)
            {
                _dataError = false;
                return;
            }

            float temp;
            // Non-numeric text is rejected and the table is rebuilt from the data, which discards
            // what was typed. The rebuild is deferred, as below, until the grid has finished
            // moving the current cell.
            if (!float.TryParse(Convert.ToString(tbDataTable.CurrentCell.Value), out temp))
            {
                MessageBox.Show(Resources.String91);
                this.BeginInvoke((MethodInvoker)repaintTable);
                return;
            }


            ylHstFileDataStructure data = _ctrl.m_hstData;
            // Row r maps to depth top + r × move / 1000, the same mapping as in repaintTable.
            int r = e.RowIndex;
            int c = e.ColumnIndex;
            float step;
            float retriveDepth; 	// 检波起始深度
            float headDepth;        //关键点深度
            int depthIdx;
            int pointTimeIdx = 0;

            step = data.config.jobSetting.move;
            retriveDepth = _ctrl.getTheoreticTopDepth(0);
            headDepth = retriveDepth;
            if (c == 3) // 调整ch1波速
            {
                headDepth = retriveDepth + step / 1000.0f * r;
                depthIdx = _ctrl.depthTransToIdx(headDepth);
                // The controller converts the typed velocity into a point time index for channel 0
                // at that depth.
                pointTimeIdx = _ctrl.countPointTimeIdx(0, depthIdx, temp);

                // setFirstTime runs after this handler returns, as the rebuild above does, so the
                // grid finishes ending the edit before the controller changes the data.
                this.BeginInvoke((MethodInvoker)delegate()
                {
                    _ctrl.setFirstTime(0, depthIdx, pointTimeIdx);
                });
            }
            else if (c == 4) // 调整ch2波速
            {
                headDepth = retriveDepth + step / 1000.0f * r;
                depthIdx = _ctrl.depthTransToIdx(headDepth);
                // Same conversion for channel 1.
                pointTimeIdx = _ctrl.countPointTimeIdx(1, depthIdx, temp);
                this.BeginInvoke((MethodInvoker)delegate()
                {
                    _ctrl.setFirstTime(1, depthIdx, pointTimeIdx);

                });
            }
        }

        private void tbDataTable_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Only records the error; the grid's cell value is not changed here.
            _dataError = true;
        }
    }
}

/*
 * Editing operations on the loaded sections, all working on the shared ylHstCData and ylHstCState
 * objects passed in at construction. Undo and redo keep deep copies of the data set, the selected
 * depths, the amendment parameters and the time offsets already applied. saveOperate takes such a
 * copy before an edit, and undoOperate and redoOperate swap copies in and out. Point edits find
 * points through depthTransToIdx and apply the same change to every section, so all sections must
 * hold the same number of points at the same indices. Filtering and time correction rewrite
 * samples and times in place from m_amendParam.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using YLHstControl.ylHstDs;

namespace YLHstControl
{
    /// <summary>
    /// 数据操作: 撤销/恢复, 复制/粘贴/插入/删除/清除测点, 波形恢复, 时间修正, 数字滤波
    /// </summary>
    public class ylHstCOperate
    {
        /// <summary>
        /// 修正参数
        /// </summary>
        [Serializable]
        public class CHstAmendParam
        {
            /// <summary>各剖面的声时修正值(us), 从测得的声时中减去</summary>
            public float[] timeAmend = new float[2];
            public CDigitalFilter digitalFilter = new CDigitalFilter();
            public CDepthAmend depthAmend = new CDepthAmend();
        }

        /// <summary>
        /// 数字滤波参数
        /// </summary>
        [Serializable]
        public class CDigitalFilter
        {
            public bool enable;
            /// <summary>高通截止频率(kHz), 0为不滤波</summary>
            public float highPass;
            /// <summary>低通截止频率(kHz), 0为不滤波</summary>
            public float lowPass;
        }

        /// <summary>
        /// 深度修正参数
        /// </summary>
        [Serializable]
        public class CDepthAmend
        {
            /// <summary>测点间距(mm)</summary>
            public float gapAmend;
            /// <summary>第一个(最深)测点的深度(m)</summary>
            public float depthAmendVal;
        }

        /// <summary>
        /// 一次操作前的状态
        /// </summary>
        [Serializable]
        private class COperateSnapshot
        {
            public ylHstFileDataStructure data;
            public List<float> selectDepths;
            public CHstAmendParam amendParam;
            public float[] appliedTimeAmend;
        }

        private ylHstCData _data;
        private ylHstCState _state;
        private ylHstCCtrl _parent;
        /// <summary>
        /// The top of each stack is the most recent state; saveOperate empties redo, so redo never
        /// holds a state from a branch that was edited away.
        /// </summary>
        private Stack<COperateSnapshot> _undoList = new Stack<COperateSnapshot>();
        private Stack<COperateSnapshot> _redoList = new Stack<COperateSnapshot>();
        /// <summary>复制的测点, 每项为各剖面在同一深度的测点</summary>
        private List<List<CPstPointData>> _clipboard = new List<List<CPstPointData>>();
        /// <summary>已经加到各剖面延时上的声时修正值</summary>
        private float[] _appliedTimeAmend = new float[2];

        public ylHstCOperate(ref ylHstCData data, ref ylHstCState state, ylHstCCtrl parent)
        {
            _data = data;
            _state = state;
            _parent = parent;

            // Filter and gap settings start from the job settings, and the depth value from
            // section 0's first point, so at least one section with at least one point must exist.
            CPstJobParam job = data.m_JobSetting;
            m_amendParam = new CHstAmendParam();
            m_amendParam.digitalFilter.enable = job.digitalFilter;
            m_amendParam.digitalFilter.highPass = job.highPass;
            m_amendParam.digitalFilter.lowPass = job.lowPass;
            m_amendParam.depthAmend.gapAmend = job.move;
            m_amendParam.depthAmend.depthAmendVal = data.m_sectData[0].points[0].destDepth;
        }

        /// <summary>
        /// Undo and redo replace this object, so a reference taken before them no longer shows the
        /// current values.
        /// </summary>
        public CHstAmendParam m_amendParam { get; private set; }

        public int m_undoOpCnt => _undoList.Count;

        public int m_RedoOpCnt => _redoList.Count;

        /// <summary>
        /// 保存当前状态到撤销列表, 清空恢复列表
        /// </summary>
        public void saveOperate()
        {
            // Call this before changing anything: the snapshot holds the state that undo returns
            // to.
            _undoList.Push(snapshot());
            _redoList.Clear();
        }

        public bool undoOperate()
        {
            if (_undoList.Count == 0)
            {
                return false;
            }
            // The current state goes onto redo first, so redo can return to it.
            _redoList.Push(snapshot());
            restore(_undoList.Pop());
            return true;
        }

        public bool redoOperate()
        {
            if (_redoList.Count == 0)
            {
                return false;
            }
            _undoList.Push(snapshot());
            restore(_redoList.Pop());
            return true;
        }

        private COperateSnapshot snapshot()
        {
            COperateSnapshot s = new COperateSnapshot();
            s.data = _data.m_hstData;
            s.selectDepths = _state.m_SelectDepths;
            s.amendParam = m_amendParam;
            s.appliedTimeAmend = _appliedTimeAmend;
            // All four parts are cloned together, so the snapshot stays independent of later
            // edits.
            return lanveVexCAlgorithm.Clone(s);
        }

        private void restore(COperateSnapshot s)
        {
            // The snapshot's objects are installed directly, not copied; it has already left the
            // stack, so nothing else holds them. Restoring the applied offsets together with the
            // data keeps the next timeAmend difference consistent with the restored times.
            _data.m_hstData = s.data;
            _state.m_SelectDepths = s.selectDepths;
            m_amendParam = s.amendParam;
            _appliedTimeAmend = s.appliedTimeAmend;
        }

        /// <summary>
        /// 复制所选深度的各剖面波形
        /// </summary>
        public bool copyOperate(List<float> depths)
        {
            List<int> idxs = _data.depthTransToIdx(depths);
            if (idxs.Count == 0)
            {
                return false;
            }
            // One clipboard entry per selected index, each a clone of that index's point from
            // every section; cloning keeps later edits of the data from reaching the clipboard.
            _clipboard = idxs.Select(idx => _data.m_sectData.Select(sect => lanveVexCAlgorithm.Clone(sect.points[idx])).ToList()).ToList();
            return true;
        }

        /// <summary>
        /// 粘贴: 第k个复制的测点替换第k个所选深度的测点, 深度与位置不变
        /// </summary>
        public bool pastePointData(List<float> depths)
        {
            List<int> idxs = _data.depthTransToIdx(depths);
            if (_clipboard.Count == 0 || idxs.Count == 0)
            {
                return false;
            }
            // Pairs in order, and extra selections or entries are ignored. Example: 3 copied
            // points pasted onto 2 depths uses only the first 2.
            for (int k = 0; k < idxs.Count && k < _clipboard.Count; k++)
            {
                for (int s = 0; s < _data.m_sectData.Count && s < _clipboard[k].Count; s++)
                {
                    CPstPointData target = _data.m_sectData[s].points[idxs[k]];
                    // Cloned again, so pasting the same entry twice does not leave two points
                    // sharing one object; the fields set from target below keep the slot's
                    // position, and the rest, such as the wave, comes from the copy.
                    CPstPointData src = lanveVexCAlgorithm.Clone(_clipboard[k][s]);
                    src.index = target.index;
                    src.destDepth = target.destDepth;
                    src.sourDepth = target.sourDepth;
                    src.pipeSpacing = target.pipeSpacing;
                    src.moved = target.moved;
                    src.fileIndex = target.fileIndex;
                    _data.m_sectData[s].points[idxs[k]] = src;
                }
            }
            return true;
        }

        /// <summary>
        /// 在该深度插入一个与该深度相同的测点, 其后的测点依次上移一个点距
        /// </summary>
        public bool insertPointData(float destDepth)
        {
            // The first matching index, or -1 when no point has that depth.
            int idx = _data.depthTransToIdx(new List<float> { destDepth }).DefaultIfEmpty(-1).First();
            if (idx < 0)
            {
                return false;
            }
            foreach (ylHstSectDataStructure sect in _data.m_sectData)
            {
                // Start depths are read before the insert; for idx 0 the inserted clone has the
                // same depths, so the result does not change.
                float destStart = sect.points[0].destDepth, sourStart = sect.points[0].sourDepth;
                // The clone takes position idx and the original moves to idx + 1; resetDepth then
                // renumbers the whole section.
                sect.points.Insert(idx, lanveVexCAlgorithm.Clone(sect.points[idx]));
                resetDepth(sect, destStart, sourStart);
            }
            return true;
        }

        /// <summary>
        /// 删除所选深度的测点, 其后的测点依次下移, 至少保留一个测点
        /// </summary>
        public bool deletePointData(List<float> depths)
        {
            // Distinct and descending, so each RemoveAt hits the intended point: for {2, 5}, index
            // 5 goes first and index 2 does not shift.
            List<int> idxs = _data.depthTransToIdx(depths).Distinct().OrderByDescending(i => i).ToList();
            // Refuses to remove every point, counted on section 0.
            if (idxs.Count == 0 || idxs.Count >= _data.m_sectData[0].points.Count)
            {
                return false;
            }
            foreach (ylHstSectDataStructure sect in _data.m_sectData)
            {
                float destStart = sect.points[0].destDepth, sourStart = sect.points[0].sourDepth;
                foreach (int idx in idxs)
                {
                    sect.points.RemoveAt(idx);
                }
                resetDepth(sect, destStart, sourStart);
            }
            return true;
        }

        /// <summary>
        /// 按第一个测点的深度和点距重排测点深度
        /// </summary>
        private void resetDepth(ylHstSectDataStructure sect, float destStart, float sourStart)
        {
            // move is in mm and depths in m. Example: start 10 and move 250 give 10, 9.75, 9.5,
            // and so on down.
            float move = _data.m_JobSetting.move / 1000f;
            for (int j = 0; j < sect.points.Count; j++)
            {
                sect.points[j].index = j;
                // Rounded to 5 decimals, so repeated float subtraction does not leave values such
                // as 9.7499995.
                sect.points[j].destDepth = (float)Math.Round(destStart - j * move, 5);
                sect.points[j].sourDepth = (float)Math.Round(sourStart - j * move, 5);
            }
        }

        /// <summary>
        /// 清除所选深度的各剖面波形(置0), 可由recoverWave恢复
        /// </summary>
        public bool cleanPointData(List<float> depths)
        {
            bool e = false;
            for (int s = 0; s < _data.m_sectData.Count; s++)
            {
                // The |= does not short-circuit, so every section is visited; true if any section
                // had a match.
                e |= cleanPointData(s, depths);
            }
            return e;
        }

        public bool cleanPointData(int sectIdx, List<float> depths)
        {
            List<int> idxs = _data.depthTransToIdx(depths);
            if (sectIdx < 0 || sectIdx >= _data.m_sectData.Count || idxs.Count == 0)
            {
                return false;
            }
            foreach (int idx in idxs)
            {
                // The samples are zeroed in the point's existing list, not in a new one.
                List<float> wave = _data.m_sectData[sectIdx].points[idx].data;
                for (int i = 0; i < wave.Count; i++)
                {
                    wave[i] = 0;
                }
            }
            return true;
        }

        /// <summary>
        /// 恢复原始波形
        /// </summary>
        public bool recoverWave(int sectIdx, int depthIdx)
        {
            if (sectIdx < 0 || sectIdx >= _data.m_sectData.Count || depthIdx < 0 || depthIdx >= _data.m_sectData[sectIdx].points.Count)
            {
                return false;
            }
            CPstPointData point = _data.m_sectData[sectIdx].points[depthIdx];
            // A new list, so later edits of data leave backupData untouched.
            point.data = new List<float>(point.backupData);
            return true;
        }

        public bool recoverWave(int sectIdx)
        {
            if (sectIdx < 0 || sectIdx >= _data.m_sectData.Count)
            {
                return false;
            }
            for (int j = 0; j < _data.m_sectData[sectIdx].points.Count; j++)
            {
                recoverWave(sectIdx, j);
            }
            return true;
        }

        /// <summary>
        /// 对剖面的波形做数字滤波(一阶高通, 一阶低通)
        /// </summary>
        public void filterWave(int sectIdx)
        {
            CDigitalFilter filter = m_amendParam.digitalFilter;
            if (!filter.enable || sectIdx < 0 || sectIdx >= _data.m_sectData.Count)
            {
                return;
            }
            // Each call filters the current samples again, so repeated calls compound.
            foreach (CPstPointData point in _data.m_sectData[sectIdx].points)
            {
                // interval is in us and the cut-offs in kHz, so dt is in ms.
                double dt = point.interval / 1000.0;
                List<float> x = point.data;
                if (filter.highPass > 0 && x.Count > 0)
                {
                    // First-order RC high-pass, y[i] = a·(y[i−1] + x[i] − x[i−1]) with a = RC/(RC
                    // + dt). Example: 1 kHz and 1 us spacing give RC ≈ 0.159 ms, dt 0.001 ms, a ≈
                    // 0.994.
                    double rc = 1 / (2 * Math.PI * filter.highPass);
                    double a = rc / (rc + dt);
                    // prevX keeps the unfiltered previous input, because x[i] is overwritten with
                    // the output.
                    float prevX = x[0], prevY = x[0];
                    for (int i = 1; i < x.Count; i++)
                    {
                        float y = (float)(a * (prevY + x[i] - prevX));
                        prevX = x[i];
                        x[i] = prevY = y;
                    }
                }
                // Runs on the high-passed samples when both cut-offs are set.
                if (filter.lowPass > 0)
                {
                    double rc = 1 / (2 * Math.PI * filter.lowPass);
                    double a = dt / (rc + dt);
                    for (int i = 1; i < x.Count; i++)
                    {
                        // x[i−1] already holds the filtered value, so this is y[i] = y[i−1] +
                        // a·(x[i] − y[i−1]); x[0] is left as it is.
                        x[i] = (float)(x[i - 1] + a * (x[i] - x[i - 1]));
                    }
                }
            }
        }

        /// <summary>
        /// 声时修正: 剖面各测点的延时减去修正值, 初至时间随之改变.
        /// 只加上与上次修正的差值, 重复设置不会累加.
        /// </summary>
        public void timeAmend(int sectIdx)
        {
            // timeAmend has two entries, so only sections 0 and 1 can be corrected.
            if (sectIdx < 0 || sectIdx >= _data.m_sectData.Count || sectIdx >= m_amendParam.timeAmend.Length)
            {
                return;
            }
            // Only the change since the last call is applied. Example: setting 5 shifts times by
            // −5, changing it to 8 shifts them by −3 more, and setting 0 adds the 8 back.
            float delta = m_amendParam.timeAmend[sectIdx] - _appliedTimeAmend[sectIdx];
            foreach (CPstPointData point in _data.m_sectData[sectIdx].points)
            {
                point.delay -= delta;
                point.firstTime -= delta;
                point.firstAmpTime -= delta;
            }
            _appliedTimeAmend[sectIdx] = m_amendParam.timeAmend[sectIdx];
        }
    }
}

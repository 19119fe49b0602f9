using System;
using System.Collections.Generic;
using System.Linq;
using YLHstControl.ylHstDs;
using static YLHstControl.ylHstCData;

namespace YLHstControl
{


    /// <summary>
    /// Controller between the views and the data, config, undo and algorithm objects. Views never
    /// change data directly; each edit goes through a method here that snapshots state for undo,
    /// applies the change, then raises an event so views can redraw. When no file is loaded, the
    /// state and undo objects are null, so data-editing methods must only be called while m_hasData
    /// is true.
    /// </summary>
    public class ylHstCCtrl
    {
        #region Windows------------

        // 定义事件处理程序的签名
        public event updateDepthEventHandler updateDepthEvent;

        /// <summary>
        /// Updates the depth.
        /// 更新选中的孔深
        /// </summary>
        /// <param name="e">The e.</param>
        protected virtual void OnUpdateDepth(updateDepthEventArgs e)
        {
            // Handlers run synchronously on the caller's thread. The null-conditional invoke makes
            // raising an event with no subscribers a no-op; the same pattern is used by every
            // event below.
            updateDepthEvent?.Invoke(this, e);
        }

        public event updatePointWidgetEventHandler updatePointWidgetEvent;

        protected virtual void OnUpdatePointWidget(updatePointWidgetEventArgs e)
        {
            updatePointWidgetEvent?.Invoke(this, e);
        }

        public event updateListWaveWidgetEventHandler updateListWaveWidgetEvent;

        protected virtual void OnUpdateListWaveWidget(updateListWaveWidgetEventArgs e)
        {
            updateListWaveWidgetEvent?.Invoke(this, e);
        }

        /// <summary>
        /// Raises the <see cref="E:UpdateListWaveWidget" /> event.
        /// </summary>
        protected virtual void OnUpdateListWaveWidget()
        {
            // The event carries the live settings object, not a copy, so a handler that changes it
            // changes the stored list-widget settings.
            var param = this._config.ListWigetProperties;
            var e = new updateListWaveWidgetEventArgs(param);
            OnUpdateListWaveWidget(e);
        }

        public event updateResultWigetEventHandler updateResultWigetEvent;

        protected virtual void OnUpdateResultWiget(updateResultWigetEventArgs e)
        {
            updateResultWigetEvent?.Invoke(this, e);
        }

        protected virtual void OnUpdateResultWiget()
        {
            var param = this._config.ResultWigetProperties;
            var e = new updateResultWigetEventArgs(param);
            OnUpdateResultWiget(e);
        }

        public event updateOutputWigetEventHandler updateOutputWigetEvent;

        protected virtual void OnUpdateOutputWiget(updateOutputWigetEventArgs e)
        {
            updateOutputWigetEvent?.Invoke(this, e);
        }



        protected virtual void OnUpdateOutputWiget()
        {
            var param = this._config.OutputWigetProperties;
            var e = new updateOutputWigetEventArgs(param);
            OnUpdateOutputWiget(e);
        }


        public event refreshUIEventHandler refreshUIEvent;

        /// <summary>
        /// Raises the <see cref="E:RefreshUI" /> event.
        /// </summary>
        /// <param name="e">The <see cref="RefreshUIEventArgs" /> instance containing the event data.</param>
        protected virtual void OnRefreshUI(refreshUIEventArgs e = null)
        {
            refreshUIEvent?.Invoke(this, e);
        }

        public event adjFirstTimeEventHandler adjFirstTimeEvent;

        protected virtual void OnAdjFirstTime(adjFirstTimeEventArgs e)
        {
            adjFirstTimeEvent?.Invoke(this, e);
        }

        public event alreadyCopyEventHandler alreadyCopyEvent;

        /// <summary>
        /// Raises the <see cref="E:AlreadyCopy" /> event.
        /// </summary>
        /// <param name="e">The <see cref="alreadyCopyEventArgs" /> instance containing the event data.</param>
        protected virtual void OnAlreadyCopy(alreadyCopyEventArgs e)
        {
            alreadyCopyEvent?.Invoke(this, e);
        }

        /// <summary>
        /// Raises the <see cref="E:AlreadyCopy" /> event.
        /// </summary>
        protected virtual void OnAlreadyCopy()
        {
            var e = new alreadyCopyEventArgs();
            OnAlreadyCopy(e);
        }

        public event alreadyUndoEventEventHandler alreadyUndoEvent;

        protected virtual void OnAlreadyUndo(alreadyUndoEventArgs e)
        {
            alreadyUndoEvent?.Invoke(this, e);
        }

        protected virtual void OnAlreadyUndo()
        {
            var e = new alreadyUndoEventArgs();
            OnAlreadyUndo(e);
        }

        public event alreadyRedoEventEventHandler alreadyRedoEvent;

        protected virtual void OnAlreadyRedo(alreadyRedoEventArgs e)
        {
            alreadyRedoEvent?.Invoke(this, e);
        }

        protected virtual void OnAlreadyRedo()
        {
            var e = new alreadyRedoEventArgs();
            OnAlreadyRedo(e);
        }

        public event alreadyOpreatSaveEventEventHandler alreadyOpreatSaveEvent;

        protected virtual void OnAlreadyOpreatSave(alreadyOpreatSaveEventArgs e)
        {
            alreadyOpreatSaveEvent?.Invoke(this, e);
        }

        protected virtual void OnAlreadyOpreatSave()
        {
            var e = new alreadyOpreatSaveEventArgs();
            OnAlreadyOpreatSave(e);
        }

        public event updateDataCfgEventHandler updateDataCfgEvent;

        /// <summary>
        /// Raises the <see cref="E:updateDataCfg" /> event.
        /// </summary>
        /// <param name="e">The <see cref="updateDataCfgEventArgs" /> instance containing the event data.</param>
        protected virtual void OnUpdateDataCfg(updateDataCfgEventArgs e)
        {
            updateDataCfgEvent?.Invoke(this, e);
        }

        /// <summary>
        /// Raises the <see cref="E:updateDataCfg" /> event.
        /// </summary>
        protected virtual void OnUpdateDataCfg()
        {
            var e = new updateDataCfgEventArgs(this._data.m_DataConfig);
            OnUpdateDataCfg(e);
        }

        public event updateLocalCfgEventHandler updateLocalCfgEvent;

        /// <summary>
        /// Raises the <see cref="E:updateLocalCfg" /> event.
        /// </summary>
        /// <param name="e">The <see cref="updateLocalCfgEventArgs" /> instance containing the event data.</param>
        protected virtual void OnUpdateLocalCfg(updateLocalCfgEventArgs e)
        {
            updateLocalCfgEvent?.Invoke(this, e);
        }

        public event updateMiseringSoilEventHandler updateMiseringSoilEvent;

        /// <summary>
        /// Raises the <see cref="E:updateMiseringSoil" /> event.
        /// </summary>
        /// <param name="e">The <see cref="updateMiseringSoilEventArgs" /> instance containing the event data.</param>
        protected virtual void OnUpdateMiseringSoil(updateMiseringSoilEventArgs e)
        {
            updateMiseringSoilEvent?.Invoke(this, e);
        }

        public event updateHstResultSoilEventHandler updateHstResultSoilEvent;

        protected virtual void OnUpdateHstResultSoil(updateHstResultSoilEventArgs e)
        {
            updateHstResultSoilEvent?.Invoke(this, e);
        }

        public event updateCrossInfoEventHandler updateCrossInfoEvent;

        protected virtual void OnUpdateCrossInfo(updateCrossInfoEventArgs e)
        {
            updateCrossInfoEvent?.Invoke(this, e);
        }

        public event reLayoutMainWndEventHandler reLayoutMainWndEvent;

        protected virtual void OnReLayoutMainWnd(reLayoutMainWndEventArgs e)
        {
            reLayoutMainWndEvent?.Invoke(this, e);
        }

        protected virtual void OnReLayoutMainWnd()
        {
            var e = new reLayoutMainWndEventArgs(this._config.MainWndProperties);
            OnReLayoutMainWnd(e);
        }

        public event mainWndChangeListWaveModeEventHandler mainWndChangeListWaveModeEvent;

        protected virtual void OnMainWndChangeListWaveModeEvent(mainWndChangeListWaveModeEventArgs e)
        {
            mainWndChangeListWaveModeEvent?.Invoke(this, e);
        }

        protected virtual void OnMainWndChangeListWaveModeEvent()
        {
            var e = new mainWndChangeListWaveModeEventArgs(this._config.MainWndProperties);
            OnMainWndChangeListWaveModeEvent(e);
        }

        public event fileOpendStateEventHandler fileOpendStateEvent;

        protected virtual void OnFileOpendStateEvent()
        {
            // Reports the current load status of the data object, so raising this before
            // construction finishes would read it too early.
            var e = new fileOpendStateEventArgs(m_hasData);
            fileOpendStateEvent?.Invoke(this, e);
        }

        public class updateDepthEventArgs : EventArgs
        {
            public readonly float depth;

            public updateDepthEventArgs(float depth)
            {
                this.depth = depth;
            }
        }

        public class updatePointWidgetEventArgs : EventArgs
        {
            public readonly ylHstCConfig.CPointWigetProperties param;

            public updatePointWidgetEventArgs(ylHstCConfig.CPointWigetProperties param)
            {
                this.param = param;
            }
        }

        public class updateListWaveWidgetEventArgs : EventArgs
        {
            public readonly ylHstCConfig.CListWigetProperties param;

            public updateListWaveWidgetEventArgs(ylHstCConfig.CListWigetProperties param)
            {
                this.param = param;
            }
        }

        public class updateResultWigetEventArgs : EventArgs
        {
            public readonly ylHstCConfig.CResultWigetProperties param;

            public updateResultWigetEventArgs(ylHstCConfig.CResultWigetProperties param)
            {
                this.param = param;
            }
        }

        public class updateOutputWigetEventArgs : EventArgs
        {
            public readonly ylHstCConfig.COutputWigetProperties param;

            public updateOutputWigetEventArgs(ylHstCConfig.COutputWigetProperties param)
            {
                this.param = param;
            }
        }

        public class refreshUIEventArgs : EventArgs
        {
            public refreshUIEventArgs()
            {
            }
        }

        public class adjFirstTimeEventArgs : EventArgs
        {
            public readonly int sectIdx;

            public readonly int depthIdx;

            public readonly float time;

            public adjFirstTimeEventArgs(int sectIdx, int depthIdx, float time)
            {
                this.sectIdx = sectIdx;
                this.depthIdx = depthIdx;
                this.time = time;
            }
        }

        public class alreadyCopyEventArgs : EventArgs
        {

            public alreadyCopyEventArgs()
            {
            }
        }

        public class alreadyUndoEventArgs : EventArgs
        {

            public alreadyUndoEventArgs()
            {
            }
        }

        public class alreadyRedoEventArgs : EventArgs
        {

            public alreadyRedoEventArgs()
            {
            }
        }

        public class alreadyOpreatSaveEventArgs : EventArgs
        {

            public alreadyOpreatSaveEventArgs()
            {
            }
        }

        public class updateDataCfgEventArgs : EventArgs
        {
            public readonly ylHstCfgDataStructure cfg;

            public updateDataCfgEventArgs(ylHstCfgDataStructure cfg = null)
            {
                this.cfg = cfg;
            }
        }

        public class updateLocalCfgEventArgs : EventArgs
        {
            public readonly ylHstCConfig.CHstLocalConfig cfg;

            public updateLocalCfgEventArgs(ylHstCConfig.CHstLocalConfig cfg = null)
            {
                this.cfg = cfg;
            }
        }


        public class updateMiseringSoilEventArgs : EventArgs
        {
            public readonly List<CMiseringSoilLayer> soilLayer;

            public updateMiseringSoilEventArgs(List<CMiseringSoilLayer> soilLayer = null)
            {
                this.soilLayer = soilLayer;
            }
        }

        public class updateHstResultSoilEventArgs : EventArgs
        {
            public readonly List<CHstResultSoilLayer> soilLayer;

            public updateHstResultSoilEventArgs(List<CHstResultSoilLayer> soilLayer = null)
            {
                this.soilLayer = soilLayer;
            }
        }

        public class updateCrossInfoEventArgs : EventArgs
        {
            public readonly float depth;
            public readonly float diffV;
            public readonly float diffT;
            public readonly float diffL;

            public updateCrossInfoEventArgs(float depth, float diffV, float diffT, float diffL)
            {
                this.depth = depth;
                this.diffV = diffV;
                this.diffT = diffT;
                this.diffL = diffL;
            }

            /// <summary>
            /// Builds the cross info from a depth. A depth that maps to no index (-1) gives zero
            /// differences rather than an exception, so callers may pass any depth.
            /// </summary>
            public updateCrossInfoEventArgs(ylHstCCtrl ctrl, float depth)
            {
                this.depth = depth;
                // The depth must match a loaded depth for the lookup to succeed; other values fall
                // into the zero branch.
                int depthIdx = ctrl.depthTransToIdx(depth);
                if (depthIdx >= 0)
                {
                    diffV = ctrl.getDiffVelocity(depthIdx);
                    diffT = ctrl.getDiffTime(depthIdx);
                    diffL = ctrl.getDiffLength(depthIdx);
                }
                else
                {
                    diffV = 0;
                    diffT = 0;
                    diffL = 0;
                }
            }
        }

        public class reLayoutMainWndEventArgs : EventArgs
        {
            public readonly ylHstCConfig.CMainWndProperties mainWndProperties;

            public reLayoutMainWndEventArgs(ylHstCConfig.CMainWndProperties mainWndProperties)
            {
                this.mainWndProperties = mainWndProperties;
            }
        }

        public class mainWndChangeListWaveModeEventArgs : EventArgs
        {
            public readonly ylHstCConfig.CMainWndProperties mainWndProperties;

            public mainWndChangeListWaveModeEventArgs(ylHstCConfig.CMainWndProperties mainWndProperties)
            {
                this.mainWndProperties = mainWndProperties;
            }
        }

        public class fileOpendStateEventArgs : EventArgs
        {
            public readonly bool opendState;

            public fileOpendStateEventArgs(bool opendState)
            {
                this.opendState = opendState;
            }
        }

        public delegate void adjFirstTimeEventHandler(object sender, adjFirstTimeEventArgs e);
        public delegate void alreadyCopyEventHandler(object sender, alreadyCopyEventArgs e);
        public delegate void alreadyOpreatSaveEventEventHandler(object sender, alreadyOpreatSaveEventArgs e);
        public delegate void alreadyRedoEventEventHandler(object sender, alreadyRedoEventArgs e);
        public delegate void alreadyUndoEventEventHandler(object sender, alreadyUndoEventArgs e);
        public delegate void fileOpendStateEventHandler(object sender, fileOpendStateEventArgs e);
        public delegate void mainWndChangeListWaveModeEventHandler(object sender, mainWndChangeListWaveModeEventArgs e);
        public delegate void reLayoutMainWndEventHandler(object sender, reLayoutMainWndEventArgs e);
        public delegate void refreshUIEventHandler(object sender, refreshUIEventArgs e);
        public delegate void updateCrossInfoEventHandler(object sender, updateCrossInfoEventArgs e);
        public delegate void updateDataCfgEventHandler(object sender, updateDataCfgEventArgs e);
        public delegate void updateDepthEventHandler(object sender, updateDepthEventArgs e);
        public delegate void updateHstResultSoilEventHandler(object sender, updateHstResultSoilEventArgs e);
        public delegate void updateListWaveWidgetEventHandler(object sender, updateListWaveWidgetEventArgs e);
        public delegate void updateLocalCfgEventHandler(object sender, updateLocalCfgEventArgs e);
        public delegate void updateMiseringSoilEventHandler(object sender, updateMiseringSoilEventArgs e);
        public delegate void updateOutputWigetEventHandler(object sender, updateOutputWigetEventArgs e);
        public delegate void updatePointWidgetEventHandler(object sender, updatePointWidgetEventArgs e);
        public delegate void updateResultWigetEventHandler(object sender, updateResultWigetEventArgs e);

        #endregion Windows------------

        private string _curFileName;

        private ylHstCData _data;
        private ylHstCConfig _config;
        private ylHstCOperate _operate;
        private ylHstCState _state;
        private lanveVexCAlgorithm _algorithm;

        public string m_curFileName => _curFileName;
        /// <summary>
        /// Every guarded accessor below keys off this flag, so it must stay consistent with whether
        /// _state and _operate exist.
        /// </summary>
        public bool m_hasData => _data.m_loadDataStatus;


        public lanveVexCAlgorithm m_algorithm => _algorithm;

        /// <summary>
        /// Gets the m hst data.
        /// </summary>
        /// <value>The m hst data.</value>
        public ylHstFileDataStructure m_hstData => _data.m_hstData;

        /// <summary>
        /// Gets the configuration.
        /// 原始数据本身的配置信息
        /// </summary>
        /// <value>The configuration.</value>
        public ylHstCfgDataStructure m_config => this.m_hstData.config;

        /// <summary>
        /// Gets the m job setting.
        /// </summary>
        /// <value>The m job setting.</value>
        public CPstJobParam m_JobSetting => m_config.jobSetting;
        

        /// <summary>
        /// Gets the m sect data.
        /// </summary>
        /// <value>The m sect data.</value>
        public List<ylHstSectDataStructure> m_sectData => m_hstData.sectData;

        /// <summary>
        /// Gets the m local CFG.
        /// </summary>
        /// <value>The m local CFG.</value>
        public ylHstCConfig.CHstLocalConfig m_localCfg => _config.m_HstLocalCfg;

        /// <summary>
        /// Gets the m locked param.
        /// </summary>
        /// <value>The m locked param.</value>
        public ylHstCConfig.CHstLockedParam m_lockedParam => _config.m_HstLocalCfg.HstLockedParam;

        /// <summary>
        /// Gets the m select depths.
        /// 选中的孔深,除了第一个数是实时更改的之外其余的为上一次选择的操作孔深
        /// </summary>
        /// <value>The m select depths.</value>
        public List<float> m_SelectDepths
        {
            // Without data, _state is null, so a fresh empty list is returned. Adding to that list
            // does not store a selection.
            get
            {
                if (m_hasData)
                {
                    return _state.m_SelectDepths;
                }
                else
                {
                    return new List<float>();
                }
            }
        }

        /// <summary>
        /// Gets the cur select depth.
        /// 当前孔深
        /// </summary>
        /// <value>The cur select depth.</value>
        public float curSelectDepth
        {
            get
            {
                // The list is kept sorted in setCurSelectDepthList, so Last() is the deepest
                // selected depth, not the most recently clicked one.
                if (m_SelectDepths.Count > 0)
                {
                    return this.m_SelectDepths.Last();
                }

                // 0 is returned both for "no selection" and for a real selection at depth 0.
                return 0f;
            }
        }

        /// <summary>
        /// Gets the cur select depths idx.
        /// 选中孔深的索引
        /// </summary>
        /// <value>The cur select depths idx.</value>
        public List<int> curSelectDepthsIdx
        {
            get
            {
                if (m_hasData)
                {
                    return _data.depthTransToIdx(this.m_SelectDepths);
                }

                return new List<int>();
            }
        }

        /// <summary>
        /// Gets the cur select depth idx.
        /// 当前孔深索引
        /// </summary>
        /// <value>The cur select depth idx.</value>
        public int curSelectDepthIdx
        {
            get
            {
                // The property is evaluated twice here, converting the whole depth list each time.
                if (curSelectDepthsIdx.Count > 0)
                    return curSelectDepthsIdx.Last();
                // -1 means no selected depth could be mapped to an index.
                return -1;
            }
        }


        /// <summary>
        /// Gets the m undo op cnt.
        /// </summary>
        /// <value>The m undo op cnt.</value>
        public int m_UndoOpCnt
        {
            get
            {
                if (m_hasData)
                {
                    // These counts read as 0 when no file is loaded, because _operate is null
                    // then.
                    return _operate.m_undoOpCnt;
                }
                return 0;
            }
        }

        /// <summary>
        /// Gets the m redo op cnt.
        /// </summary>
        /// <value>The m redo op cnt.</value>
        public int m_RedoOpCnt
        {
            get
            {
                if (m_hasData)
                {
                    return _operate.m_RedoOpCnt;
                }
                return 0;
            }
        }



        /// <summary>
        /// Gets the m amend param.
        /// </summary>
        /// <value>The m amend param.</value>
        public ylHstCOperate.CHstAmendParam m_amendParam
        {
            get
            {
                if (m_hasData)
                {
                    return _operate.m_amendParam;
                }
                // Null when no file is loaded; callers must check before use.
                return null;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is curve smooth.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is curve smooth; otherwise, <c>false</c>.
        /// </value>
        public bool isCurveSmooth
        {
            get
            {
                // A curveSmooth value that rounds to 1 means smoothing is off. setSmoothParam
                // writes exactly 1 for "off" and the constant smoothParam for "on", so the two
                // must stay distinct after rounding.
                if ((int)Math.Round(_config.MainWndProperties.curveSmooth) == 1)
                    return false;
                return true;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ylHstCCtrl"/> class.
        /// </summary>
        /// <param name="dataFileName">Name of the data file.</param>
        public ylHstCCtrl(string dataFileName = "")
        {
            // The algorithm and config are created before the data object because they receive
            // this controller and may be used while the data loads.
            _algorithm = new lanveVexCAlgorithm(this);
            _config = new ylHstCConfig(this);
            // The local config is written out right after it is built, before any data file is
            // opened.
            _config.saveCfg();
            // An empty or unreadable file name leaves m_hasData false, and the controller stays in
            // its no-file state.
            _data = new ylHstCData(dataFileName, this);
            if (m_hasData)
            {
                //如果打开了数据文件就重置相关参数
                _curFileName = dataFileName;
                // State must exist before the operate object, which takes it by ref, and before
                // setDefaultState writes the selected depths into it.
                _state = new ylHstCState(this);
                _operate = new ylHstCOperate(ref _data, ref _state, this);
                setDefaultState();
            }
            else
            {
                _curFileName = "";
                _operate = null;
                _state = null;
            }
        }

        /// <summary>
        /// This constructor leaves every field null; almost any member call on such an instance
        /// throws.
        /// </summary>
        public ylHstCCtrl(ylHstCCtrl ctrl)
        {
        }

        /// <summary>
        /// Saves the file.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        /// <returns>if 文件保存成功返回TURE</returns>
        public bool saveFile(string fileName = "")
        {
            bool e = _data.saveData(fileName);
            if (e && fileName.Length > 0)
            {
                _curFileName = fileName;
            }
            return e;
        }


        /// <summary>
        /// Closes the file.
        /// </summary>
        public void closeFile()
        {
            // Closing only persists the local display settings; the test data is not saved here.
            saveLocalCfg();
        }

        /// <summary>
        /// Saves the local CFG.
        /// </summary>
        /// <param name="cfgFileName">Name of the configuration file.</param>
        /// <returns>if 本地配置文件保存成功返回TURE</returns>
        public bool saveLocalCfg(string cfgFileName = "")
        {
            return _config.saveCfg(cfgFileName);
        }

        /// <summary>
        /// Copies the operate.
        /// </summary>
        /// <param name="sourceDepth">The source depth.</param>
        /// <returns>if 自适应匹配成功 return True </returns>
        public bool copyOperate(List<float> sourceDepth)
        {
            // Copy does not snapshot for undo because it only reads the source depths into the
            // operate object.
            bool e = _operate.copyOperate(sourceDepth);

            if (e)
            {
                OnAlreadyCopy();
            }

            return e;
        }

        /// <summary>
        /// Copies the operate.
        /// </summary>
        /// <param name="sectIdx">Index of the sect.</param>
        /// <param name="sourceDepth">The source depth.</param>
        /// <returns>if 操作成功 return True </returns>
        public bool copyOperate(int sectIdx, List<float> sourceDepth)
        {
            // This overload always returns false and never raises the copy event.
            bool e = false;
            if (e)
            {
                OnAlreadyCopy();
            }

            return e;
        }

        /// <summary>
        /// Inserts the point data.
        /// </summary>
        /// <param name="destDepth">The dest depth.</param>
        /// <returns>if 操作成功 return True </returns>
        public bool insertPointData(float destDepth)
        {
            // The snapshot is taken before the edit, even if the edit later fails, so a failed
            // edit still leaves an undo step.
            saveOperate();
            bool e = _operate.insertPointData(destDepth);
            if (e)
            {
                OnRefreshUI();
            }
            return e;
        }

        /// <summary>
        /// Deletes the point data.
        /// </summary>
        /// <param name="depthList">The depth list.</param>
        /// <returns>if 操作成功 return True </returns>
        public bool deletePointData(List<float> depthList)
        {
            saveOperate();
            bool e = _operate.deletePointData(depthList);
            if (e)
            {
                OnRefreshUI();
            }
            return e;
        }

        /// <summary>
        /// Pastes the point data.
        /// </summary>
        /// <param name="destDepth">The dest depth.</param>
        /// <returns>if 操作成功 return True </returns>
        public bool pastePointData(List<float> destDepth)
        {
            saveOperate();
            bool e = _operate.pastePointData(destDepth);
            if (e)
            {
                OnRefreshUI();
            }
            return e;
        }

        /// <summary>
        /// Pastes the point data.
        /// </summary>
        /// <param name="sectIdx">Index of the sect.</param>
        /// <param name="destDepth">The dest depth.</param>
        /// <returns>if 操作成功 return True </returns>
        public bool pastePointData(int sectIdx, List<float> destDepth)
        {
            saveOperate();
            // This overload snapshots for undo but then does nothing and always returns false.
            bool e = false;
            if (e)
            {
                OnRefreshUI();
            }
            return e;
        }

        /// <summary>
        /// Cleans the point data.
        /// </summary>
        /// <param name="sectIdx">Index of the sect.</param>
        /// <param name="depthList">The depth list.</param>
        /// <returns>if 操作成功 return True </returns>
        public bool cleanPointData(int sectIdx, List<float> depthList)
        {
            saveOperate();
            bool e = _operate.cleanPointData(sectIdx, depthList);
            if (e)
            {
                OnRefreshUI();
            }
            return e;
        }

        /// <summary>
        /// Cleans the point data.
        /// </summary>
        /// <param name="depthList">The depth list.</param>
        /// <returns>if 操作成功 return True </returns>
        public bool cleanPointData(List<float> depthList)
        {
            saveOperate();
            bool e = _operate.cleanPointData(depthList);
            if (e)
            {
                OnRefreshUI();
            }
            return e;
        }

        /// <summary>
        /// Gets the time.
        /// </summary>
        /// <param name="sectIdx">Index of the sect.</param>
        /// <param name="depthIdx">Index of the depth.</param>
        /// <param name="pointIdx">Index of the point.</param>
        /// <returns>时间数据</returns>
        public float getTime(int sectIdx, int depthIdx, int pointIdx = -1)
        {
            return _data.getTime(sectIdx, depthIdx, pointIdx);
        }

        /// <summary>
        /// Gets the velocity.
        /// </summary>
        /// <param name="sectIdx">Index of the sect.</param>
        /// <param name="depthIdx">Index of the depth.</param>
        /// <param name="pointIdx">Index of the point.</param>
        /// <returns>通过采样点计算出相应的速度</returns>
        public float getVelocity(int sectIdx, int depthIdx, int pointIdx = -1)
        {
            // The depth bound is checked against section 0's point count, so every section is
            // assumed to have the same number of depth points.
            if (sectIdx < 0 || sectIdx >= this.m_sectData.Count || depthIdx < 0 || depthIdx >= this.m_sectData[0].points.Count) { return 0f; }
            // An out-of-range or default (-1) point index falls back to the stored first-arrival
            // index of that wave.
            if (pointIdx < 0 || pointIdx >= this.m_sectData[sectIdx].points[depthIdx].data.Count)
            {
                pointIdx = this.m_sectData[sectIdx].points[depthIdx].TimeIndex;
            }

            return _data.getVelocity(sectIdx, depthIdx, pointIdx);
        }

        /// <summary>
        /// Gets the velocity.
        /// </summary>
        /// <param name="sectIdx">Index of the sect.</param>
        /// <param name="depthIdx">Index of the depth.</param>
        /// <param name="time">The time.</param>
        /// <returns>通过时间计算出的速度</returns>
        public float getVelocity(int sectIdx, int depthIdx, float time)
        {
            // Out-of-range indices give a velocity of 0 instead of throwing.
            if (sectIdx < 0 || sectIdx >= this.m_sectData.Count || depthIdx < 0 || depthIdx >= this.m_sectData[0].points.Count) { return 0f; }
            return _data.getVelocity(sectIdx, depthIdx, time);
        }

        public int countPointTimeIdx(int sectIdx, int depthIdx, float velocity)
        {
            // Out-of-range indices return index 0, which is also a valid point index.
            if (sectIdx < 0 || sectIdx >= this.m_sectData.Count || depthIdx < 0 || depthIdx >= this.m_sectData[0].points.Count) { return 0; }
            return _data.countPointTimeIdx(sectIdx, depthIdx, velocity);
        }

        public float getDiffVelocity(int depthIdx)
        {
            return _data.getDiffV(depthIdx);
        }

        public float getDiffLength(int depthIdx)
        {
            return _data.getDiffL(depthIdx);
        }

        public float getDiffTime(int depthIdx)
        {
            return _data.getDiffT(depthIdx);
        }

        /// <summary>
        /// Sets the first time.
        /// </summary>
        /// <param name="sectNo">The sect no.</param>
        /// <param name="waveIdx">Index of the wave.</param>
        /// <param name="pointTimeIdx">Index of the point time.</param>
        /// <returns>if 设置成功 return True</returns>
        public bool setFirstTime(int sectNo, int waveIdx, int pointTimeIdx)
        {
            saveOperate();
            // The event is raised whatever e is, so views refresh even when the set failed.
            bool e = _data.setFirstTime(sectNo, waveIdx, pointTimeIdx);
            //设置初至之后相应波的时间数据也变化
            adjFirstTimeEventArgs e1 = new adjFirstTimeEventArgs(sectNo, waveIdx, getTime(sectNo, waveIdx));
            OnAdjFirstTime(e1);
            return e;
        }

        /// <summary>
        /// Sets the first time.
        /// </summary>
        /// <param name="sectNo">The sect no.</param>
        /// <param name="waveIdx">Index of the wave.</param>
        /// <param name="firstTime">The first time.</param>
        /// <returns>if 设置成功 return True</returns>
        public bool setFirstTime(int sectNo, int waveIdx, float firstTime)
        {
            saveOperate();
            bool e = _data.setFirstTime(sectNo, waveIdx, firstTime);
            //设置初至之后相应波的时间数据也变化
            adjFirstTimeEventArgs e1 = new adjFirstTimeEventArgs(sectNo, waveIdx, getTime(sectNo, waveIdx));
            OnAdjFirstTime(e1);
            return e;
        }

        /// <summary>
        /// Sets the wave velocity.
        /// </summary>
        /// <param name="sectNo">The sect no.</param>
        /// <param name="waveIdx">Index of the wave.</param>
        /// <param name="Velocity">The velocity.</param>
        /// <returns></returns>
        public bool setWaveVelocity(int sectNo, int waveIdx, float Velocity)
        {
            saveOperate();
            // Setting a velocity moves the first arrival, so the same first-time event is raised
            // to refresh the times.
            bool e = _data.setWaveVelocity(sectNo, waveIdx, Velocity);
            adjFirstTimeEventArgs e1 = new adjFirstTimeEventArgs(sectNo, waveIdx, getTime(sectNo, waveIdx));
            OnAdjFirstTime(e1);
            return e;
        }

        /// <summary>
        /// Judges the wave.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="sectIdx">Index of the sect.</param>
        /// <param name="depthIdx">Index of the depth.</param>
        public void judgeWave(int type, int sectIdx = 0, int depthIdx = 0)
        {
            if (!m_hasData)
            {
                return;
            }
            saveOperate();
            // The same threshold from the point-widget settings is used for every wave judged in
            // this call.
            float val = m_localCfg.PointWigetProperties.fJudgeLiminalVal;
            switch (type)
            {
                // Type 0 judges one wave, type 1 every depth of one section, type 2 every depth of
                // every section. Any other value only snapshots and refreshes.
                case 0:
                    {
                        _data.juegePoint(sectIdx, depthIdx, val);
                        break;
                    }
                case 1:
                    {
                        // Depth counts come from section 0, as in the other loops here.
                        for (int k = this.m_sectData[0].points.Count, j = 0; j < k; j++)
                        {
                            _data.juegePoint(sectIdx, j, val);
                        }
                        break;
                    }
                case 2:
                    {
                        {
                            int l = this.m_sectData[0].points.Count;
                            for (int j = 0; j < this.m_sectData.Count; j++)
                            {
                                for (int k = 0; k < l; k++)
                                {
                                    _data.juegePoint(j, k, val);
                                }
                            }
                        }
                        break;
                    }
            }
            this.OnRefreshUI();
        }

        /// <summary>
        /// Recovers the wave.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="sectIdx">Index of the sect.</param>
        /// <param name="depthIdx">Index of the depth.</param>
        public void recoverWave(int type, int sectIdx = 0, int depthIdx = 0)
        {
            if (!m_hasData)
            {
                return;
            }
            saveOperate();
            switch (type)
            {
                case 0:
                    {
                        _operate.recoverWave(sectIdx, depthIdx);
                        break;
                    }
                case 1:
                    {
                        _operate.recoverWave(sectIdx);
                        break;
                    }
                case 2:
                    {
                        {
                            // Recovery works per whole section.
                            for (int j = 0; j < this.m_sectData.Count; j++)
                            {
                                _operate.recoverWave(j);
                            }
                        }
                        break;
                    }
            }
            this.OnRefreshUI();
        }

        /// <summary>
        /// Adjusts the point wave val amp.
        /// 设置点波波形数据平移系数
        /// </summary>
        /// <param name="sectIdx">Index of the sect.</param>
        /// <param name="val">The value.</param>
        public void adjPointWaveValAmp(int sectIdx, float val)
        {
            // The value is clamped into [fMinValAmpMultiple, fMaxValAmpMultiple]. The order
            // assumes min ≤ max; otherwise the result is always the max.
            val = Math.Max(this._config.m_HstLocalCfg.PointWigetProperties.fMinValAmpMultiple, val);
            val = Math.Min(this._config.m_HstLocalCfg.PointWigetProperties.fMaxValAmpMultiple, val);
            // Section 1 scales the CH13 trace. Index 0 and any other value, including out of
            // range, scale CH12.
            switch (sectIdx)
            {
                case 0:
                default:
                    {
                        _config.m_HstLocalCfg.PointWigetProperties.fCH12ValAmpMultiple = val;
                    }
                    break;

                case 1:
                    {

                        _config.m_HstLocalCfg.PointWigetProperties.fCH13ValAmpMultiple = val;
                    }
                    break;
            }
            var param = _config.PointWigetProperties;
            var e = new updatePointWidgetEventArgs(param);
            OnUpdatePointWidget(e);
        }

        /// <summary>
        /// Adjusts the list wave val amp.
        /// 设置列表波波形数据平移系数
        /// </summary>
        /// <param name="sectIdx">Index of the sect.</param>
        /// <param name="val">The value.</param>
        public void adjListWaveValAmp(int sectIdx, float val)
        {
            val = Math.Max(this._config.m_HstLocalCfg.ListWigetProperties.fMinValAmpMultiple, val);
            val = Math.Min(this._config.m_HstLocalCfg.ListWigetProperties.fMaxValAmpMultiple, val);
            // Both branches write the same field, so the list widget uses one amplitude for all
            // sections.
            switch (sectIdx)
            {
                case 0:
                default:
                    {
                        this._config.m_HstLocalCfg.ListWigetProperties.fValAmpMultiple = val;
                    }
                    break;

                case 1:
                    {
                        this._config.m_HstLocalCfg.ListWigetProperties.fValAmpMultiple = val;
                    }
                    break;
            }
            var param = _config.ListWigetProperties;
            var e = new updateListWaveWidgetEventArgs(param);
            OnUpdateListWaveWidget(e);
        }

        /// <summary>
        /// Adjusts the list wave spacing amp.
        /// 设置列表波波形数据平移系数
        /// </summary>
        /// <param name="val">The value.</param>
        public void adjListWaveSpacingAmp(float val)
        {
            val = Math.Max(this._config.m_HstLocalCfg.ListWigetProperties.fMinSpacingMultiple, val);
            val = Math.Min(this._config.m_HstLocalCfg.ListWigetProperties.fMaxSpacingMultiple, val);
            this._config.m_HstLocalCfg.ListWigetProperties.fSpacingMultiple = val;
            var param = _config.ListWigetProperties;
            var e = new updateListWaveWidgetEventArgs(param);
            OnUpdateListWaveWidget(e);
        }

        /// <summary>
        /// Adjusts the judge liminal val.
        /// 设置判断阈值
        /// </summary>
        /// <param name="val">The value.</param>
        public void adjJudgeLiminalVal(float val)
        {
            // Display settings are not snapshotted for undo; only data edits are.
            this._config.PointWigetProperties.fJudgeLiminalVal = val;
            var param = _config.PointWigetProperties;
            var e = new updatePointWidgetEventArgs(param);
            OnUpdatePointWidget(e);
        }

        /// <summary>
        /// Adjusts the point wave style.
        /// 设置点波样式
        /// </summary>
        /// <returns>return 设置后点波组件窗口的样式</returns>
        public int adjPointWaveStyle()
        {
            int val = this._config.PointWigetProperties.iShowStyle + 1;
            // Steps to the next style and wraps to 0 after the last. For example, with a count of
            // 3 the styles go 0, 1, 2, 0.
            val = val % (int)PointWigetShowStyle.PSTH_PointWigetShowStyle_Count;
            changePointWaveStyle(val);
            return val;
        }

        /// <summary>
        /// Changes the point wave style.
        /// 设置点波样式
        /// </summary>
        /// <param name="style">The style.</param>
        public void changePointWaveStyle(int style)
        {
            // The value is clamped into the enum range, so an out-of-range style is pulled to the
            // nearest valid one instead of wrapping.
            style = Math.Max(style, (int)PointWigetShowStyle.PSTH_PointWigetShowStyle_OP);
            style = Math.Min(style, (int)PointWigetShowStyle.PSTH_PointWigetShowStyle_Wave_Op);

            this._config.PointWigetProperties.iShowStyle = style;

            var param = _config.PointWigetProperties;
            var e = new updatePointWidgetEventArgs(param);
            OnUpdatePointWidget(e);
        }

        /// <summary>
        /// Adjusts the list wave style.
        /// 设置列表波样式
        /// </summary>
        /// <returns>设置后列表波组件的样式</returns>
        public int adjListWaveStyle()
        {
            int val = this._config.ListWigetProperties.iShowStyle + 1;
            val = val % (int)ListWigetShowStyle.PSTH_ListWigetShowStyle_Count;
            changeListWaveStyle(val);
            return val;
        }

        /// <summary>
        /// Changes the list wave style.
        /// 设置列表波样式
        /// </summary>
        /// <param name="style">The style.</param>
        public void changeListWaveStyle(int style)
        {
            style = Math.Max(style, (int)ListWigetShowStyle.PSTH_ListWigetShowStyle_Wave);
            style = Math.Min(style, (int)ListWigetShowStyle.PSTH_ListWigetShowStyle_Wave_Op);

            this._config.ListWigetProperties.iShowStyle = style;

            var param = _config.ListWigetProperties;
            var e = new updateListWaveWidgetEventArgs(param);
            OnUpdateListWaveWidget(e);
        }

        /// <summary>
        /// Adjusts the main WND list wave mode.
        /// 调整主界面的列表波组件样式
        /// </summary>
        public void adjMainWndListWaveMode()
        {
            int val = this._config.MainWndProperties.ListWidgetShowMode + 1;
            // Cycles the list-widget mode and wraps to the first after the last.
            val = val % (int)ListWidgetShowMode.Count;
            changeMainWndListWaveMode(val);
        }

        /// <summary>
        /// Changes the main WND list wave mode.
        /// 上一函数的实现
        /// </summary>
        /// <param name="mode">The mode.</param>
        public void changeMainWndListWaveMode(int mode)
        {
            mode = Math.Max(mode, (int)ListWidgetShowMode.OneItemList);
            mode = Math.Min(mode, (int)ListWidgetShowMode.ManyItemList);

            this._config.MainWndProperties.ListWidgetShowMode = mode;

            OnMainWndChangeListWaveModeEvent();
        }

        /// <summary>
        /// Changes the show show judge liminal value.
        /// </summary>
        public void changeShowShowJudgeLiminalVal()
        {
            // Toggles the threshold between 0 (hidden) and the default constant. Any custom
            // non-zero threshold is lost on the first toggle.
            if (this._config.PointWigetProperties.fJudgeLiminalVal != 0)
            {
                this._config.PointWigetProperties.fJudgeLiminalVal = 0;
            }
            else
            {
                this._config.PointWigetProperties.fJudgeLiminalVal = PSTConstant.fDefJudgeLiminalVal;
            }

            var param = _config.PointWigetProperties;
            var e = new updatePointWidgetEventArgs(param);
            OnUpdatePointWidget(e);
        }

        /// <summary>
        /// Adjusts the main WND show mode.
        /// </summary>
        public void adjMainWndShowMode()
        {
            int val = this._config.MainWndProperties.MainWndShowMode + 1;
            val = val % (int)MainWndShowMode.Count;
            changeMainWndShowMode(val);
        }

        /// <summary>
        /// Changes the main WND show mode.
        /// </summary>
        /// <param name="mode">The mode.</param>
        public void changeMainWndShowMode(int mode)
        {
            mode = Math.Max(mode, (int)MainWndShowMode.OutputWndList);
            mode = Math.Min(mode, (int)MainWndShowMode.ManyWndList);

            this._config.MainWndProperties.MainWndShowMode = mode;

            OnReLayoutMainWnd();
        }


        /// <summary>
        /// Sets the smooth param.
        /// </summary>
        /// <param name="isSmooth">if set to <c>true</c> [is smooth].</param>
        public void setSmoothParam(bool isSmooth)
        {
            if (isSmooth)
            {
                this._config.MainWndProperties.curveSmooth = PSTConstant.smoothParam;
            }
            else
            {
                // 1 is the marker for "no smoothing" that isCurveSmooth tests for.
                this._config.MainWndProperties.curveSmooth = 1;
            }

            // Smoothing affects both the output and result curves, so both widgets are notified.
            OnUpdateOutputWiget();
            OnUpdateResultWiget();
        }

        /// <summary>
        /// Changes the smooth param.
        /// </summary>
        public void changeSmoothParam()
        {
            // Toggles smoothing based on the current rounded curveSmooth value.
            if (isCurveSmooth == false)
            {
                setSmoothParam(true);
                return;
            }
            else
            {
                setSmoothParam(false);
            }
        }

        /// <summary>
        /// Sets the scale.
        /// </summary>
        /// <param name="val">The value.</param>
        public void setScale(int val)
        {
            this._config.OutputWigetProperties.waveScale = val;
            OnUpdateOutputWiget();
        }

        /// <summary>
        /// Sets the delay normalized.
        /// </summary>
        /// <param name="isDelayNormalized">if set to <c>true</c> [is delay normalized].</param>
        public void setDelayNormalized(bool isDelayNormalized)
        {
            this._config.ListWigetProperties.bDelayNormalized = isDelayNormalized;
            OnUpdateListWaveWidget();
        }

        /// <summary>
        /// Adjusts the delay normalized.
        /// </summary>
        public void adjDelayNormalized()
        {
            if (this._config.ListWigetProperties.bDelayNormalized == false)
            {
                setDelayNormalized(true);
                return;
            }
            else
            {
                setDelayNormalized(false);
            }
        }

        /// <summary>
        /// Sets the gap normalized.
        /// </summary>
        /// <param name="isGapNormalized">if set to <c>true</c> [is gap normalized].</param>
        public void setGapNormalized(bool isGapNormalized)
        {
            this._config.ListWigetProperties.bGapNormalized = isGapNormalized;
            OnUpdateListWaveWidget();
        }

        /// <summary>
        /// Adjusts the gap normalized.
        /// </summary>
        public void adjGapNormalized()
        {
            if (this._config.ListWigetProperties.bGapNormalized == false)
            {
                setGapNormalized(true);
                return;
            }
            else
            {
                setGapNormalized(false);
            }
        }

        public void setResultWigetProperties(ylHstCConfig.CResultWigetProperties param)
        {
            // The object passed in is stored by reference and becomes the live settings object.
            this._config.ResultWigetProperties = param;
            OnUpdateResultWiget();
            // Result settings also affect the output widget, so it is refreshed too.
            OnUpdateOutputWiget();
        }

        public void setOutputWigetProperties(ylHstCConfig.COutputWigetProperties param)
        {
            this._config.OutputWigetProperties = param;
            OnUpdateOutputWiget();
        }

        public void setCurSelectDepthList(List<int> depthIdxs)
        {
            // Indices are turned into depths because the selection is stored as depths, which stay
            // meaningful after points are inserted or deleted.
            List<float> depths = this._data.IdxTransDepth(depthIdxs);
            setCurSelectDepthList(depths);
        }

        /// <summary>
        /// Sets the cur select depth list.
        /// </summary>
        /// <param name="depth">The depth.</param>
        public void setCurSelectDepthList(List<float> depth)
        {
            // The caller's list itself is stored and sorted in place, so the caller sees its list
            // reordered and later edits to it change the selection.
            _state.m_SelectDepths = depth;
            _state.m_SelectDepths.Sort();
            // Requires a loaded file; _state is null otherwise.
            OnUpdateDepth(new updateDepthEventArgs(_state.curSelectDepth));
        }

        public List<int> depthTransToIdx(List<float> depths)
        {
            return _data.depthTransToIdx(depths);
        }

        /// <summary>
        /// Single-depth wrapper. -1 means the depth matched no loaded point.
        /// </summary>
        public int depthTransToIdx(float depth)
        {
            List<float> depths = new List<float>();
            depths.Add(depth);
            List<int> idxs = depthTransToIdx(depths);
            if (idxs.Count > 0)
            {
                return idxs[0];
            }

            return -1;
        }

        /// <summary>
        /// Gets the index of the time.
        /// </summary>
        /// <param name="sectIdx">Index of the sect.</param>
        /// <param name="depthIdx">Index of the depth.</param>
        /// <param name="time">The time.</param>
        /// <returns>
        /// 返回某孔深对应时间的时间index
        /// </returns>
        public int getTimeIdx(int sectIdx, int depthIdx, float time)
        {
            return _data.getTimeIdx(sectIdx, depthIdx, time);
        }

        /// <summary>
        /// Undoes the operate.
        /// </summary>
        /// <returns>回退是否成功</returns>
        public bool undoOperate()
        {
            // Undo and redo do not take a snapshot. The event is raised whether or not anything
            // was undone, so views should refresh from the counts.
            bool e = _operate.undoOperate();
            OnAlreadyUndo();
            return e;
        }

        /// <summary>
        /// Redoes the operate.
        /// </summary>
        /// <returns>返退回操作是否成功</returns>
        public bool redoOperate()
        {
            bool e = _operate.redoOperate();
            OnAlreadyRedo();
            return e;
        }

        /// <summary>
        /// Saves the operate.
        /// 需要保存后再进行操作
        /// </summary>
        public void saveOperate()
        {
            // Call this before every undoable edit. It records the pre-edit state and clears
            // nothing here, and the save event lets views update their undo and redo buttons.
            _operate.saveOperate();
            OnAlreadyOpreatSave();
        }

        /// <summary>
        /// Sets the mising soil layer.
        /// </summary>
        /// <param name="param">The parameter.</param>
        /// <returns>return 返回是否设置</returns>
        public bool setMiseringSoilLayer(List<CMiseringSoilLayer> param)
        {
            saveOperate();
            // The list passed in is also forwarded in the event, so the data and the views share
            // the same instance.
            _data.setMiseringSoilLayer(param);
            var e = new updateMiseringSoilEventArgs(param);
            OnUpdateMiseringSoil(e);
            // Always returns true; failure is not reported here.
            return true;
        }

        /// <summary>
        /// Sets the hst result soil layer.
        /// </summary>
        /// <param name="param">The parameter.</param>
        /// <returns>return 是否设置</returns>
        public bool setHstResultSoilLayer(List<CHstResultSoilLayer> param)
        {
            saveOperate();
            _data.setHstResultSoilLayer(param);
            var e = new updateHstResultSoilEventArgs(param);
            OnUpdateHstResultSoil(e);
            return true;
        }

        public void setTimeAmend(float timeAmend1, float timeAmend2)
        {
            saveOperate();
            // Amendments are stored first and then modifyWave rebuilds the waves from the
            // originals, so repeated calls do not stack offsets.
            _operate.m_amendParam.timeAmend = new float[] { timeAmend1, timeAmend2 };
            modifyWave();
            OnRefreshUI();
        }

        public void setDigitalFilter(ylHstCOperate.CDigitalFilter digitalFilter)
        {
            saveOperate();
            _operate.m_amendParam.digitalFilter = digitalFilter;
            modifyWave();
            OnRefreshUI();
        }

        /// <summary>
        /// Sets the hst depth amend.
        /// </summary>
        /// <param name="depthAmend">The depth amend.</param>
        public void setHstDepthAmend(ylHstCOperate.CDepthAmend depthAmend)
        {
            saveOperate();
            this._operate.m_amendParam.depthAmend = depthAmend;
            // gapAmend is stored in the job settings as the step between depth points. Dividing by
            // 1000 below converts it to the unit of the depths; for example, 250 gives steps of
            // 0.25.
            this._data.m_hstData.config.jobSetting.move = depthAmend.gapAmend;
            List<ylHstSectDataStructure> sectData = this._data.m_sectData;
            float gapAmend = depthAmend.gapAmend / 1000;
            for (int i = 0; i < sectData.Count; i++)
            {
                if (sectData[i].enable)
                {
                    // The source-to-destination offset of the section is kept, so source depths
                    // move along with the new destination depths.
                    float sectOffset = sectData[i].destStartDepth - sectData[i].sourStartDepth;
                    int j = 0, n = 0;
                    while (j < sectData[i].points.Count)
                    {
                        sectData[i].points[j].moved = depthAmend.gapAmend;
                        // Depths decrease from depthAmendVal by one step per point. For example,
                        // with depthAmendVal 20 and gap 250, the points are at 20, 19.75, 19.5 and
                        // so on.
                        sectData[i].points[j].destDepth = depthAmend.depthAmendVal - n * gapAmend;
                        sectData[i].points[j].sourDepth = sectData[i].points[j].destDepth - sectOffset;
                        ++j; ++n;
                    }
                    // Needs at least one point; an enabled section with no points throws here.
                    sectData[i].destStartDepth = sectData[i].points[0].destDepth;
                    sectData[i].sourStartDepth = sectData[i].points[0].sourDepth;
                }
            }
            OnRefreshUI();
        }

        public void setHstLockedParam(ylHstCConfig.CHstLockedParam HstLockedParam)
        {
            // Locked parameters are display config, so there is no undo snapshot for them.
            this._config.HstLockedParam = HstLockedParam;
            this.OnUpdateLocalCfg(new updateLocalCfgEventArgs(this.m_localCfg));
        }

        /// <summary>
        /// Sets the hst job parameter.
        /// </summary>
        /// <param name="jobParam">The job parameter.</param>
        public void setHstJobParam(ylHstDs.CPstJobParam jobParam)
        {
            this.saveOperate();
            this._data.m_JobSetting = jobParam;
            OnUpdateDataCfg();
        }

        public bool setSensorSpace(int sectIdx, int depthIdx, float space)
        {
            saveOperate();
            bool e = _data.setSensorSpace(sectIdx, depthIdx, space);
            if (e)
            {
                OnRefreshUI();
            }
            return e;
        }

        public bool setSensorSpace(int sectIdx, float space)
        {
            saveOperate();
            bool e = _data.setSensorSpace(sectIdx, space);
            if (e)
            {
                OnRefreshUI();
            }
            return e;

        }

        /// <summary>
        /// Finds the depth index in depths.
        /// </summary>
        /// <param name="depth">The depth.</param>
        /// <param name="depths">The depths.</param>
        /// <returns>depth在depths中的位置索引</returns>
        public int findDepthIdxInDepths(float depth, List<float> depths)
        {
            return _data.findDepthIdxInDepths(depth, depths);
        }

        /// <summary>
        /// Gets the theoretic top depth.
        /// </summary>
        /// <param name="sectNo">The sect no.</param>
        /// <returns>返回第一个点的理论深度</returns>
        public float getTheoreticTopDepth(int sectNo)
        {
            var point = m_sectData[sectNo].points;
            if (point.Count == 0)
            {
                return 0f;
            }
            // Truncated to int. A move of 0 makes the modulo below throw DivideByZeroException.
            int gapVal = (int)m_JobSetting.move;
            // The depth is turned into thousandths and the remainder of the gap is taken. For
            // example, depth 12.375 with move 250 gives 12375 % 250 = 125, which returns 0.125.
            int adVal = (int)Math.Round(point[0].destDepth * 1000);
            return (1f * (adVal % gapVal)) / 1000;
        }

        /// <summary>
        /// Formats the depth.
        /// </summary>
        /// <param name="sourDepth">The sour depth.</param>
        /// <param name="sectNo">The sect no.</param>
        /// <returns>按照默认间隔进行数据处理后的深度</returns>
        public float formatDepth(float sourDepth, int sectNo = 0)
        {
            return _data.formatDepth(sourDepth, sectNo);
        }

        /// <summary>
        /// Gets the sect data max.
        /// </summary>
        /// <param name="sectNo">The sect no.</param>
        /// <returns>获取最大值</returns>
        public float getSectDataMax(int sectNo)
        {
            float resSectVal = 0;
            for (int i = 0; i < m_sectData[sectNo].points.Count; ++i)
            {
                // Each wave's peak is the larger absolute extreme. An empty data list throws on
                // Min and Max.
                float pointVal = Math.Max(Math.Abs(m_sectData[sectNo].points[i].data.Min()), Math.Abs(m_sectData[sectNo].points[i].data.Max()));
                if (resSectVal < pointVal)
                {
                    resSectVal = pointVal;
                }
            }
            return resSectVal;
        }

        /// <summary>
        /// Gets the sect data normalized max.
        /// </summary>
        /// <param name="sectNo">The sect no.</param>
        /// <returns>取得归一化后的最大值</returns>
        public float getSectDataNormalizedMax(int sectNo)
        {
            float resSectVal = 0;
            for (int i = 0; i < m_sectData[sectNo].points.Count; ++i)
            {
                float pointVal = Math.Max(Math.Abs(m_sectData[sectNo].points[i].data.Min()), Math.Abs(m_sectData[sectNo].points[i].data.Max()));
                // The peak is scaled by the smallest gain (set in setDefaultState) over this
                // point's gain, so waves with higher gain shrink to a common level. A gain of 0
                // divides by zero.
                pointVal = (pointVal * m_localCfg.ListWigetProperties.iGapNormalizedVal) / m_sectData[sectNo].points[i].gain;
                resSectVal = Math.Max(resSectVal, pointVal);
            }
            return resSectVal;
        }

        /// <summary>
        /// Gets the delay normalized max.
        /// </summary>
        /// <param name="sectNo">The sect no.</param>
        /// <param name="delayMin">The delay min.</param>
        /// <param name="delayMax">The delay max.</param>
        public void getDelayNormalizedMax(int sectNo, ref float delayMin, ref float delayMax)
        {
            // Starts from the first point, so the section must have at least one point.
            delayMin = delayMax = m_sectData[sectNo].points[0].delay;
            for (int i = 1; i < m_sectData[sectNo].points.Count; ++i)
            {
                if (delayMin > m_sectData[sectNo].points[i].delay)
                {
                    delayMin = m_sectData[sectNo].points[i].delay;
                }
                if (delayMax < m_sectData[sectNo].points[i].delay)
                {
                    delayMax = m_sectData[sectNo].points[i].delay;
                }
            }
        }

        /// <summary>
        /// Gets the name of the sect.
        /// </summary>
        /// <param name="sectNo">The sect no.</param>
        /// <param name="pileSymbol">The pile symbol.</param>
        /// <returns>系统配置文件过来的sectName</returns>
        public string getSectName(int sectNo, int pileSymbol = 0)
        {
            int sourNo = this.m_sectData[sectNo].sourNO;
            int destNo = this.m_sectData[sectNo].destNO;
            // Channel numbers are shown one-based; pileSymbol is ignored. For example, sourNO 0
            // and destNO 1 give "CH:1-2".
            return string.Format("CH:{0}-{1}", sourNo + 1, destNo + 1);
        }


        #region 接口函数

        /// <summary>
        /// Updates the cross information.
        /// </summary>
        /// <param name="e">The <see cref="updateCrossInfoEventArgs"/> instance containing the event data.</param>
        public void UpdateCrossInfo(updateCrossInfoEventArgs e)
        {
            OnUpdateCrossInfo(e);
        }

        #endregion 接口函数

        #region EVENT

        /// <summary>
        /// 设置默认状态参数值
        /// 包括 选择孔深，增益归一化值,
        /// </summary>
        private void setDefaultState()
        {
            List<float> selectDepths = new List<float>();
            // The initial selection is the destination start depth of section 0, so loaded data
            // must have at least one section.
            selectDepths.Add(this.m_hstData.sectData[0].destStartDepth);
            setCurSelectDepthList(selectDepths);
            // 10000 is an upper bound on the result; if every gain is higher, or there are no
            // points, the normalisation value stays 10000.
            int normalizedVal = 10000;
            foreach (var sect in this.m_sectData)
            {
                foreach (var point in sect.points)
                {
                    normalizedVal = Math.Min(normalizedVal, point.gain);
                }
            }
            m_localCfg.ListWigetProperties.iGapNormalizedVal = normalizedVal;
        }

        private void modifyWave()
        {
            // Only the first two sections are reprocessed. Order matters: restore the raw wave,
            // then filter, then apply the time amendment, so each pass starts from unmodified
            // data.
            for (int i = 0; i < m_JobSetting.sectInfo.Count && i < 2; ++i)
            {
                if (m_JobSetting.sectInfo[i].enable)
                {
                    _operate.recoverWave(i);
                    _operate.filterWave(i);
                    _operate.timeAmend(i);
                }
            }
        }
        #endregion
    }
}

/*
 * Main window for analysing wave data files. The constructor builds a ylHstCCtrl controller from a
 * data file through initAll and hands that controller to each drawing widget. Menus, toolbar
 * buttons, arrow keys and the text boxes in the info panel are turned into controller calls. Edits
 * follow a clone, edit, set pattern: a copy of the job settings is changed and passed back through
 * setHstJobParam or setHstLockedParam. Changes come back from the controller as events, subscribed
 * in registerObserverEvent, which relayout and repaint the widgets and refresh the toolbar. The
 * controller in _ctrl is the shared state every handler reads, and a list of up to five recent
 * files is kept both in memory and in a text file in the application directory.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using YLHstControl;
using static YLHstControl.ylHstCConfig;
using YLHstControl.ylHstDs;
using YLHstControl.lanveVexConst;
using BSE.Windows.Forms;
using ZenroRia.hstForm;

namespace ZenroRia
{
    /// <summary>
    /// The form owns no data of its own. Every handler reads _ctrl, so most handlers assume initAll
    /// has already run once, which the constructor ensures.
    /// </summary>
    public class lanveVexMainWnd : Form
    {
        /// <summary>
        /// Backing field for m_ctrl. It is also passed by ref to every dialog opened from the
        /// menus, so those dialogs work on the same controller instance as this window.
        /// </summary>
        private YLHstControl.ylHstCCtrl _ctrl;

        /// <summary>
        /// Read-only outside the class. The setter is private and is used only when initAll builds
        /// a new controller for a newly opened file.
        /// </summary>
        public YLHstControl.ylHstCCtrl m_ctrl
        {
            get { return _ctrl; }
            private set { _ctrl = value; }
        }

        /// <summary>
        /// Recent-file paths with the newest first. loadRecentFileList clears and rebuilds this
        /// list from the text file, so it holds only what the file holds plus any paths inserted
        /// since the last load.
        /// </summary>
        List<string> openFileList = new List<string>();
        /// <summary>
        /// A bare file name. Both readers and writers prepend
        /// AppDomain.CurrentDomain.BaseDirectory, so the list lives next to the executable and not
        /// in the working directory.
        /// </summary>
        string recentFilesFile = "recentFiles.txt";

        /// <summary>
        /// Title prefix. When a file is open or saved, three spaces and the file name (without
        /// directory) are appended to form the window caption.
        /// </summary>
        String mainWndText = "LANVEVEX 声波测孔仪数据分析软件";

        public lanveVexMainWnd(string filename)
        {
            // InitializeComponent must run first, because initAll and the methods it calls read
            // and resize the designer-created controls.
            InitializeComponent();
            // The return value is ignored here. A failed load still leaves a usable empty window
            // with the controller in place.
            initAll(filename);
        }

        /// <summary>
        /// 初始化工作界面
        /// </summary>
        /// <param name="dataFileName">需要分析的数据文件</param>
        /// <returns>返回初始化是否成功</returns>
        private bool initAll(string dataFileName)
        {
            // Builds a controller for the given file and rewires the whole window to it. It
            // returns true only when the controller reports loaded data. The order of steps
            // matters: events are subscribed before any layout, so later controller notifications
            // reach this window. The layout and toolbar updates then read the new controller's
            // local configuration, and the widgets receive the new controller last.
            Boolean bRet = false;

            // Each call creates a new controller, so reopening a file through the menus or the
            // recent list replaces the one every widget and dialog will use.
            m_ctrl = new ylHstCCtrl(dataFileName);   // 调入的数据在这个地方，
            // Subscribes this window's handlers to the new controller's events. It has to run
            // before SubWigetInit so that changes made during widget setup are already observed.
            registerObserverEvent();
            reLayout();  //排下版
            // The null sender and null args are accepted because these handlers read only _ctrl
            // and ignore their parameters.
            updateToolBarState(null,null);           //更新工具栏的状态
            updateToolBarChangeListWaveView(null, null);
            updateToolBarChangeWaveOrOutput(null, null);
            // Passes the new controller to all six custom widgets. Without this step they would
            // keep drawing from the previous controller.
            SubWigetInit();              //子部件初始化


            if (m_ctrl.m_hasData)//数据调入了
            {
                InvalidateAll();    //界面上的各小部件 刷新
                // The list is loaded from disk first so that the new path is inserted ahead of the
                // stored history and not ahead of a stale in-memory copy.
                loadRecentFileList();
                // The new path goes to the front. updateRecentFileList then drops any older
                // duplicate of it and trims the list to five entries before writing.
                openFileList.Insert(0, dataFileName);
                updateRecentFileList();
                // Reloading rebuilds the Recent Files submenu from the file just written. Entries
                // whose files no longer exist are skipped at this point.
                loadRecentFileList();

                this.Text = mainWndText + "   " + System.IO.Path.GetFileName(dataFileName); 
                bRet = true;
            }
            else      //数据没有调入， 显示空界面
            {
                // With no data, the caption falls back to the bare prefix, so no file name from an
                // earlier session stays visible.
                this.Text = mainWndText;
                bRet = false;
            }
            return bRet;
        }

        #region 文件菜单响应函数
        /// <summary>
        /// Empty handler. The File menu needs no state refresh when it opens.
        /// </summary>
        private void tsmFile_DropDownOpened(object sender, EventArgs e)
        {

        }

        private void tmsOpen_Click(object sender, EventArgs e)
        {
            // Clearing the name stops the dialog from proposing the path picked last time, since
            // the same openFileDialog1 is shared with the result-file handler.
            openFileDialog1.FileName = "";
            // The third filter entry accepts both extensions at once. The controller decides from
            // the chosen file how to load it.
            openFileDialog1.Filter = "声波原始文件(*.HST)|*.HST|声波判读文件(*.HSS)|*.HSS|声波文件(*.HST;*.HSS)|*.HST;*.HSS";
            if (openFileDialog1.ShowDialog() == DialogResult.Cancel)
                return;
            // The whole window is rebuilt for the chosen file, which also updates the recent list
            // and the caption.
            initAll(openFileDialog1.FileName);
        }

        /// <summary>
        /// Same flow as tmsOpen_Click but limited to result-file extensions, with PSS offered in
        /// place of HST.
        /// </summary>
        private void tsmResultFile_Click(object sender, EventArgs e)
        {
            openFileDialog1.FileName = "";
            openFileDialog1.Filter = "声波判读文件(*.HSS)|*.HSS|声波判读文件(*.PSS)|*.PSS";
            if (openFileDialog1.ShowDialog() == DialogResult.Cancel)
                return;
            initAll(openFileDialog1.FileName);
        }

        private void tsmSave_Click(object sender, EventArgs e)
        {
            // Nothing to save until a file has loaded, because saveFile works on the controller's
            // loaded data.
            if (!_ctrl.m_hasData)
                return;
            // A file whose extension matches the HST or PST suffix is not written back in place.
            // The user is sent through Save As and must pick a target there.
            if (Path.GetExtension(_ctrl.m_curFileName) == PSTConstant.HSTFileSuffix
                || Path.GetExtension(_ctrl.m_curFileName) == PSTConstant.PSTFileSuffix)
            {
                    tsmSaveAs_Click(sender, e);
                    return;
            }
            // saveFile reports success as a bool. Failures show an error message box instead of
            // throwing.
            if (_ctrl.saveFile(_ctrl.m_curFileName))
            {
                this.Text = mainWndText + "   " + Path.GetFileName(_ctrl.m_curFileName);
                // On success the caption shows the saved file's name and a plain message box
                // confirms the save.
                MessageBox.Show(Properties.Resources.String52, Properties.Resources.String53
                    , MessageBoxButtons.OK, MessageBoxIcon.None);
            }
            else
            {
                MessageBox.Show(Properties.Resources.String55, Properties.Resources.String56
                    , MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // The current name is pushed to the recent list after either outcome of the save. The
            // list is then deduplicated, written to disk and reloaded into the menu.
            openFileList.Insert(0, _ctrl.m_curFileName);
            updateRecentFileList();
            loadRecentFileList();
        }

        private void tsmSaveAs_Click(object sender, EventArgs e)
        {
            if (!_ctrl.m_hasData)
                return;
            // A new dialog is built on every call instead of using saveFileDialog1, so the filter
            // and preselected index are set fresh each time.
            SaveFileDialog saveFileDlg = new SaveFileDialog();
            // HST and HSS sources get HST/HSS targets, and any other source (such as PST/PSS) gets
            // PST/PSS targets. A file can therefore only be saved within its own format family.
            if (Path.GetExtension(_ctrl.m_curFileName) == PSTConstant.HSTFileSuffix
                || Path.GetExtension(_ctrl.m_curFileName) == PSTConstant.HSSFileSuffix)
            {
                saveFileDlg.Filter = Properties.Resources.String57 + "(*.HST)|*.HST|" + Properties.Resources.String58 + "(*.HSS)|*.HSS";
            }
            else
            {
                saveFileDlg.Filter = Properties.Resources.String57 + "(*.PST)|*.PST|" + Properties.Resources.String58 + "(*.PSS)|*.PSS";
            }
            // FilterIndex is 1-based, so 2 preselects the second filter entry, which is HSS or PSS
            // depending on the branch above.
            saveFileDlg.FilterIndex = 2;
            saveFileDlg.RestoreDirectory = true;
            // Only the base name is proposed. The extension comes from whichever filter the user
            // leaves selected.
            saveFileDlg.FileName = Path.GetFileNameWithoutExtension(_ctrl.m_curFileName);

            if (saveFileDlg.ShowDialog() == DialogResult.OK)
            {
                // The chosen extension picks the message text. For example, a name ending in the
                // HST or PST suffix gets String51 on success and String54 on failure, and any
                // other extension gets String52 or String55.
                string fileSuffix = Path.GetExtension(saveFileDlg.FileName);
                if (_ctrl.saveFile(saveFileDlg.FileName))
                {
                    this.Text = mainWndText + "   " + Path.GetFileName(saveFileDlg.FileName);
                    if ((fileSuffix == PSTConstant.HSTFileSuffix) || (fileSuffix == PSTConstant.PSTFileSuffix))
                    {
                        MessageBox.Show(Properties.Resources.String51, Properties.Resources.String53
                        , MessageBoxButtons.OK, MessageBoxIcon.None);
                    }
                    else
                    {
                        MessageBox.Show(Properties.Resources.String52, Properties.Resources.String53
                        , MessageBoxButtons.OK, MessageBoxIcon.None);
                    }

                    // Unlike tsmSave_Click, the new name is added to the recent list only when the
                    // save succeeded.
                    openFileList.Insert(0, saveFileDlg.FileName);
                    updateRecentFileList();
                    loadRecentFileList();
                }
                else
                {
                    if ((fileSuffix == PSTConstant.HSTFileSuffix) || (fileSuffix == PSTConstant.PSTFileSuffix))
                    {
                        MessageBox.Show(Properties.Resources.String54, Properties.Resources.String56
                            , MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        MessageBox.Show(Properties.Resources.String55, Properties.Resources.String56
                            , MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        private void tsmPrintSetup_Click(object sender, EventArgs e)
        {
            // Every print and export handler requires a controller with loaded data. The print
            // form is built from _ctrl by ref, so it reads the window's current data and settings.
            if (_ctrl == null || !_ctrl.m_hasData)
                return;
            hstForm.LanveVexFrmPrint frmPrint = new hstForm.LanveVexFrmPrint(ref _ctrl);
            // Print setup is shown modally and left for the form system to close, while the other
            // print handlers below dispose their form right after a single call.
            frmPrint.ShowDialog();
        }

        private void tsmPrintPreview_Click(object sender, EventArgs e)
        {
            if (_ctrl == null || !_ctrl.m_hasData)
                return;
            hstForm.LanveVexFrmPrint frmPrint = new hstForm.LanveVexFrmPrint(ref _ctrl);
            // PrintFunc takes a bool. The preview handler passes false and the print handler
            // passes true; this method and the next differ only in that argument.
            frmPrint.PrintFunc(false);
            frmPrint.Dispose();
        }

        private void tsmPrint_Click(object sender, EventArgs e)
        {
            if (_ctrl == null || !_ctrl.m_hasData)
                return;
            hstForm.LanveVexFrmPrint frmPrint = new hstForm.LanveVexFrmPrint(ref _ctrl);
            frmPrint.PrintFunc(true);
            frmPrint.Dispose();
        }

        private void tsmPrintToWrod_Click(object sender, EventArgs e)
        {
            if (_ctrl == null || !_ctrl.m_hasData)
                return;
            hstForm.LanveVexFrmPrint frmPrint = new hstForm.LanveVexFrmPrint(ref _ctrl);
            // The print form is used only as a helper here: it is built, runs one export method,
            // and is disposed without being shown.
            frmPrint.exportWord();
            frmPrint.Dispose();
        }

        private void tsmPrintToPic_Click(object sender, EventArgs e)
        {
            if (_ctrl == null || !_ctrl.m_hasData)
                return;
            hstForm.LanveVexFrmPrint frmPrint = new hstForm.LanveVexFrmPrint(ref _ctrl);
            frmPrint.exportPicMode();
            frmPrint.Dispose();
        }

        private void tsmExportExcel_Click(object sender, EventArgs e)
        {
            if (_ctrl == null || !_ctrl.m_hasData)
                return;
            hstForm.LanveVexFrmPrint frmPrint = new hstForm.LanveVexFrmPrint(ref _ctrl);
            frmPrint.exportExcel();
            frmPrint.Dispose();
        }

        private void tsmExit_Click(object sender, EventArgs e)
        {
            // Application.Exit closes all forms, which raises FormClosed on this window and writes
            // the recent list back to disk.
            System.Windows.Forms.Application.Exit();
        }
        #endregion

        #region 工程信息菜单响应函数
        private void tsmInfo_DropDownOpened(object sender, EventArgs e)
        {
            // The three info-menu entries are enabled only while data is loaded, because their
            // dialogs edit the controller's job settings.
            bool bEnabled = true;
            if (!_ctrl.m_hasData)
                bEnabled = false;
            else
                bEnabled = true;
            tsmSampleInfo.Enabled = bEnabled;
            tsmPrjInfo.Enabled = bEnabled;
            tsmWellInfo.Enabled = bEnabled;
        }

        /// <summary>
        /// The project, hole and sample dialogs all receive _ctrl by ref and apply their edits to
        /// the controller directly.
        /// </summary>
        private void tsmPrjInfo_Click(object sender, EventArgs e)
        {
            hstForm.LanveVexFrmPrjInfo frmPrjInfo = new hstForm.LanveVexFrmPrjInfo(ref _ctrl);
            frmPrjInfo.ShowDialog();
        }

        private void tsmWellInfo_Click(object sender, EventArgs e)
        {
            hstForm.LanveVexFrmPileInfo frmPileInfo = new hstForm.LanveVexFrmPileInfo(ref _ctrl);
            frmPileInfo.ShowDialog();
        }

        private void tsmSampleInfo_Click(object sender, EventArgs e)
        {
            hstForm.LanveVexFrmSampleParam frmSampleParam = new hstForm.LanveVexFrmSampleParam(ref _ctrl);
            // Only an OK result stores the device name. It goes into the user settings and is
            // saved at once, so it survives a restart.
            if (frmSampleParam.ShowDialog() == DialogResult.OK)
            {
                Properties.Settings.Default.DevName = frmSampleParam.getDevName();
                Properties.Settings.Default.Save();
            }
        }

        #endregion

        #region 编辑菜单响应代码
        private void tsmEdit_DropDownOpened(object sender, EventArgs e)
        {
            // bOp stays false for the whole method. It is only used to clear Enabled through the
            // &= below, never to set it.
            bool bOp = false;
            bool bEnabled = true;
            if (!_ctrl.m_hasData)
                bEnabled = false;
            else
                bEnabled = true;

            // Undo and redo start with the same enabled state as the other items; the counter
            // checks at the end can only narrow that.
            tsmUndo.Enabled = bEnabled;
            tsmRedo.Enabled = bEnabled;


            tsmCpy.Enabled = bEnabled;
            tsmPst.Enabled = bEnabled;
            tsmIst.Enabled = bEnabled;
            tsmDel.Enabled = bEnabled;
            tsmClearData.Enabled = bEnabled;
            tmsRecoverCurData.Enabled = bEnabled;
            tmsRecoverAllData.Enabled = bEnabled;


            tsmCurveSmooth.Enabled = bEnabled;

            tsmDelayNormalized.Enabled = bEnabled;

            tsmGapNormalized.Enabled = bEnabled;

            // Check marks mirror the controller's smoothing flag and the two normalisation flags
            // in the list-widget settings, so the menu always shows the current state when it
            // opens.
            tsmCurveSmooth.Checked = _ctrl.isCurveSmooth;

            tsmDelayNormalized.Checked = _ctrl.m_localCfg.ListWigetProperties.bDelayNormalized;

            tsmGapNormalized.Checked = _ctrl.m_localCfg.ListWigetProperties.bGapNormalized;

            // Because bOp is false, |= leaves Undo as set above and &= forces it off. Undo
            // therefore ends up enabled only when data is loaded and at least one undoable
            // operation exists.
            if (_ctrl.m_UndoOpCnt > 0)
            {
                tsmUndo.Enabled |= bOp;
            }
            else
            {
                tsmUndo.Enabled &= bOp;
            }

            // Same rule for Redo: enabled only with loaded data and a positive redo count.
            if (_ctrl.m_RedoOpCnt > 0)
            {
                tsmRedo.Enabled |= bOp;
            }
            else
            {
                tsmRedo.Enabled &= bOp;
            }
        }

        private void tsmUndo_Click(object sender, EventArgs e)
        {
            // The menu item and the toolbar Undo button share this handler. Their enabled state is
            // kept in sync by updateToolBarUndoRedo.
            _ctrl.undoOperate();
        }

        private void tsmRedo_Click(object sender, EventArgs e)
        {
            _ctrl.redoOperate();
        }

        private void tsmCpy_Click(object sender, EventArgs e)
        {
            // Copy, paste, delete and clear work on the whole multi-selection in m_SelectDepths.
            // Insert works on the single current depth only.
            _ctrl.copyOperate(_ctrl.m_SelectDepths);
        }

        private void tsmPst_Click(object sender, EventArgs e)
        {
            _ctrl.pastePointData(_ctrl.m_SelectDepths);
        }

        private void tsmIst_Click(object sender, EventArgs e)
        {
            _ctrl.insertPointData(_ctrl.curSelectDepth);
        }

        private void tsmDel_Click(object sender, EventArgs e)
        {
            _ctrl.deletePointData(_ctrl.m_SelectDepths);
        }

        private void tsmClearData_Click(object sender, EventArgs e)
        {
            _ctrl.cleanPointData(_ctrl.m_SelectDepths);
        }

        private void tmsRecoverCurData_Click(object sender, EventArgs e)
        {
            // Called twice for the current depth index, differing only in the second argument (0,
            // then 1). Both calls are needed to restore that point fully.
            _ctrl.recoverWave(0, 0, _ctrl.curSelectDepthIdx);
            _ctrl.recoverWave(0, 1, _ctrl.curSelectDepthIdx);
        }

        private void tmsRecoverAllData_Click(object sender, EventArgs e)
        {
            // The all-data variant passes 2 as the first argument with zero index arguments. The
            // auto-judge handler below uses the same argument pattern with judgeWave.
            _ctrl.recoverWave(2, 0, 0);
        }

        private void tsmAutoJudge_Click(object sender, EventArgs e)
        {
            _ctrl.judgeWave(2, 0, 0);
        }

        private void tsmCurveSmooth_Click(object sender, EventArgs e)
        {
            // These three items act as toggles in the controller. Their check marks are re-read
            // from the controller each time the Edit menu opens.
            _ctrl.changeSmoothParam();
        }

        private void tsmDelayNormalized_Click(object sender, EventArgs e)
        {
            _ctrl.adjDelayNormalized();
        }

        private void tsmGapNormalized_Click(object sender, EventArgs e)
        {
            _ctrl.adjGapNormalized();
        }
        #endregion

        #region 显示菜单响应代码
        private void tsmView_DropDownOpened(object sender, EventArgs e)
        {
            // As in the Edit menu, bOp is always false and is used with &= to force items off.
            bool bOp = false;
            bool bEnabled = true;
            if (!_ctrl.m_hasData)
                bEnabled = false;
            else
                bEnabled = true;

            tmsPointWaveStyleHorizontal.Enabled = bEnabled;
            tmsPointWaveShowStyleVertical.Enabled = bEnabled;
            tmsPointWaveShowStyleMerge.Enabled = bEnabled;
            tmsListWaveStyleHorizontal.Enabled = bEnabled;
            tmsListWaveShowStyleVertical.Enabled = bEnabled;
            tsmShowListWave.Enabled = bEnabled;
            tsmShowDataTable.Enabled = bEnabled;
            tsmAnalysisMode.Enabled = bEnabled;
            tsmOutputMode.Enabled = bEnabled;
            tsmWaveAmpEnlarge.Enabled = bEnabled;
            tsmWaveAmpShrink.Enabled = bEnabled;
            tsmWaveSpaceWidden.Enabled = bEnabled;
            tsmWaveSpaceNarrow.Enabled = bEnabled;
            tsmAnaCurveLayout.Enabled = bEnabled;
            tsmIsShowJudgeLiminalVal.Enabled = bEnabled;
            // Starts checked and is unchecked only when the judge threshold value is exactly zero.
            // Any other value, negative included, shows as checked.
            tsmIsShowJudgeLiminalVal.Checked = true;

            if (_ctrl.m_localCfg.PointWigetProperties.fJudgeLiminalVal == 0)
            {
                tsmIsShowJudgeLiminalVal.Checked = false;
            }

            // Unknown style values fall into the horizontal case through default, so exactly one
            // of the three point-wave items is always checked.
            switch (_ctrl.m_localCfg.PointWigetProperties.iShowStyle)
            {
                case (int)FENROZO_SHOW_STYLE.HORIZONTAL_STYLE_HST:
                default:
                    /// 显示样式为水平  
                    tmsPointWaveStyleHorizontal.Checked = true;
                    tmsPointWaveShowStyleVertical.Checked = false;
                    tmsPointWaveShowStyleMerge.Checked = false;
                    break;
                case (int)FENROZO_SHOW_STYLE.VERTICAL_STYLE_HST:
                    /// 显示样式为垂直 
                    tmsPointWaveStyleHorizontal.Checked = false;
                    tmsPointWaveShowStyleVertical.Checked = true;
                    tmsPointWaveShowStyleMerge.Checked = false;
                    break;
                case (int)FENROZO_SHOW_STYLE.MERGE_STYLE_HST:
                    tmsPointWaveStyleHorizontal.Checked = false;
                    tmsPointWaveShowStyleVertical.Checked = false;
                    tmsPointWaveShowStyleMerge.Checked = true;
                    break;
            }

            /// 波列显示方式
            switch (_ctrl.m_localCfg.ListWigetProperties.iShowStyle)
            {
                case (int)FENROZO_SHOW_STYLE.HORIZONTAL_STYLE_HST:
                default:
                    tmsListWaveStyleHorizontal.Checked = true;
                    tmsListWaveShowStyleVertical.Checked = false;
                    break;
                case (int)FENROZO_SHOW_STYLE.VERTICAL_STYLE_HST:
                    tmsListWaveStyleHorizontal.Checked = false;
                    tmsListWaveShowStyleVertical.Checked = true;
                    break;
            }

            // Curve mode is the default, so a value outside the enum checks the wave-list item.
            switch (_ctrl.m_localCfg.MainWndProperties.ListWidgetShowMode)
            {
                case (int)LanveVexMainWindListWidgetShowMode.CURVEMODE:
                default:
                    tsmShowListWave.Checked = true;
                    tsmShowDataTable.Checked = false;
                    break;
                case (int)LanveVexMainWindListWidgetShowMode.TABLEMODE:
                    tsmShowListWave.Checked = false;
                    tsmShowDataTable.Checked = true;
                    break;
            }

            switch (_ctrl.m_localCfg.MainWndProperties.MainWndShowMode)
            {
                case (int)LanveVexMainWindShowMode.ANALYSISMODE:
                default:
                    tsmAnalysisMode.Checked = true;
                    tsmOutputMode.Checked = false;
                    tsmShowListWave.Enabled= bEnabled;
                    tsmShowDataTable.Enabled = bEnabled;
                    break;
                case (int)LanveVexMainWindShowMode.OUTPUTMODE:
                    tsmAnalysisMode.Checked = false;
                    tsmOutputMode.Checked = true;
                    // In output mode the list/table switch and every style, threshold, amplitude
                    // and spacing item is turned off, whatever bEnabled was. Only the mode items
                    // and the layout dialog stay usable.
                    tsmShowListWave.Enabled &= bOp;
                    tsmShowDataTable.Enabled &= bOp;
                    tmsPointWaveStyleHorizontal.Enabled = false;
                    tmsPointWaveShowStyleVertical.Enabled = false;
                    tmsPointWaveShowStyleMerge.Enabled = false;
                    tmsListWaveStyleHorizontal.Enabled = false;
                    tmsListWaveShowStyleVertical.Enabled = false;
                    tsmIsShowJudgeLiminalVal.Enabled = false;
                    tsmWaveAmpEnlarge.Enabled = false;
                    tsmWaveAmpShrink.Enabled = false;
                    tsmWaveSpaceWidden.Enabled = false;
                    tsmWaveSpaceNarrow.Enabled = false;
                    break;
            }
        }

        /// 响应菜单显示模式 水平
        private void tmsPointWaveStyleHorizontal_Click(object sender, EventArgs e)
        {
            // The style and mode handlers only forward an enum value to the controller. None of
            // them relayouts or repaints this window directly.
            int iShowStyle = (int)FENROZO_SHOW_STYLE.HORIZONTAL_STYLE_HST;
            _ctrl.changePointWaveStyle(iShowStyle);
        }

        /// 响应菜单显示模式 垂直
        private void tmsPointWaveShowStyleVertical_Click(object sender, EventArgs e)
        {
            int iShowStyle = (int)FENROZO_SHOW_STYLE.VERTICAL_STYLE_HST;
            _ctrl.changePointWaveStyle(iShowStyle);
        }

        /// 响应菜单显示模式 合并
        private void tmsPointWaveShowStyleMerge_Click(object sender, EventArgs e)
        {
            int iShowStyle = (int)FENROZO_SHOW_STYLE.MERGE_STYLE_HST;
            _ctrl.changePointWaveStyle(iShowStyle);
        }

        /// 响应菜单波列显示方式 水平
        private void tmsListWaveStyleHorizontal_Click(object sender, EventArgs e)
        {
            int iShowStyle = (int)FENROZO_SHOW_STYLE.HORIZONTAL_STYLE_HST;
            _ctrl.changeListWaveStyle(iShowStyle);
        }

        /// 响应菜单波列显示方式 垂直
        private void tmsListWaveShowStyleVertical_Click(object sender, EventArgs e)
        {
            int iShowStyle = (int)FENROZO_SHOW_STYLE.VERTICAL_STYLE_HST;
            _ctrl.changeListWaveStyle(iShowStyle);
        }

        private void tsmAnalysisMode_Click(object sender, EventArgs e)
        {
            int iValue = (int)LanveVexMainWindShowMode.ANALYSISMODE;
            // Sets the main display mode to analysis. The toolbar button for this switch calls
            // adjMainWndShowMode instead of passing an explicit value.
            _ctrl.changeMainWndShowMode(iValue);
        }

        private void tsmOutputMode_Click(object sender, EventArgs e)
        {
            int iValue = (int)LanveVexMainWindShowMode.OUTPUTMODE;
            _ctrl.changeMainWndShowMode(iValue);
        }

        private void tsmShowListWave_Click(object sender, EventArgs e)
        {
            int iValue = (int)LanveVexMainWindListWidgetShowMode.CURVEMODE;
            _ctrl.changeMainWndListWaveMode(iValue);
        }

        private void tsmShowDataTable_Click(object sender, EventArgs e)
        {
            int iValue = (int)LanveVexMainWindListWidgetShowMode.TABLEMODE;
            _ctrl.changeMainWndListWaveMode(iValue);
        }

        private void tsmIsShowJudgeLiminalVal_Click(object sender, EventArgs e)
        {
            _ctrl.changeShowShowJudgeLiminalVal();
        }

        // 响应波列幅值放大
        private void tsmWaveAmpEnlarge_Click(object sender, EventArgs e)
        {
            // Steps the amplitude multiple up by 1 dB: convert to decibels, add one, convert back.
            // This multiplies it by 10^0.1, about 1.2589, so 1.0 becomes about 1.259 and 2.0 about
            // 2.518. Repeated clicks scale geometrically and do not add a fixed amount.
            float fTemp = _ctrl.m_localCfg.ListWigetProperties.fValAmpMultiple;
            fTemp = (float)(10.0f * Math.Log10(fTemp) + 1.0f);
            float fRetVal = (float)Math.Pow(10.0f, fTemp / 10.0f);

            _ctrl.adjListWaveValAmp(0, fRetVal);
        }

        // 响应波列幅值缩小
        private void tsmWaveAmpShrink_Click(object sender, EventArgs e)
        {
            // The reverse 1 dB step divides by about 1.2589, so 1.0 becomes about 0.794. There is
            // no lower bound here, unlike the spacing shrink handler.
            float fTemp = _ctrl.m_localCfg.ListWigetProperties.fValAmpMultiple;
            fTemp = (float)(10.0f * Math.Log10(fTemp) - 1.0f);
            float fRetVal = (float)Math.Pow(10.0f, fTemp / 10.0f);

            _ctrl.adjListWaveValAmp(0, fRetVal);
        }

        // 响应波列间距拉大
        private void tsmWaveSpaceWidden_Click(object sender, EventArgs e)
        {
            // Same 1 dB step as the amplitude handlers, applied to the spacing multiple. For
            // example 1.0 becomes about 1.259.
            float fTemp = _ctrl.m_localCfg.ListWigetProperties.fSpacingMultiple;

            fTemp = (float)(10.0f * Math.Log10(fTemp) + 1.0f);
            float fRetVal = (float)Math.Pow(10.0f, fTemp / 10.0f);

            _ctrl.adjListWaveSpacingAmp(fRetVal);
        }

        // 响应波列间距缩小
        private void tsmWaveSpaceNarrow_Click(object sender, EventArgs e)
        {
            float fTemp = _ctrl.m_localCfg.ListWigetProperties.fSpacingMultiple;

            // One decibel is taken off, then the result is clamped at 0 dB, so the multiple never
            // goes below 1.0. For example 1.1 gives 0.414 dB, minus one is -0.586, clamped to 0,
            // and the result is 1.0.
            fTemp = (float)(10.0f * Math.Log10(fTemp) - 1.0f);
            fTemp = (float)Math.Max(fTemp, 0.0f);
            float fRetVal = (float)Math.Pow(10.0f, fTemp / 10.0f);

            _ctrl.adjListWaveSpacingAmp(fRetVal);
        }

        /// 响应菜单波列布局与样式设置
        private void tsmAnaCurveLayout_Click(object sender, EventArgs e)
        {
            // Opened with Show, not ShowDialog, so the layout dialog stays open alongside the main
            // window while it edits _ctrl.
            hstForm.LanveVexWaveConfig frmConfig = new LanveVexWaveConfig(ref _ctrl);
            frmConfig.Show();
        }
        #endregion

        #region 工具菜单响应代码
        private void tsmTools_DropDownOpened(object sender, EventArgs e)
        {
            // Soil editing is disabled through its parent item, which also hides both soil editors
            // while no data is loaded.
            bool bEnabled = true;
            if (!_ctrl.m_hasData)
                bEnabled = false;
            else
                bEnabled = true;
            tsmTimeAmend.Enabled = bEnabled;
            tsmFilter.Enabled = bEnabled;
            tsmDepthAmend.Enabled = bEnabled;
            tsmSoilsEdit.Enabled = bEnabled;
        }

        private void tsmTimeAmend_Click(object sender, EventArgs e)
        {
            // Each tool dialog is modal and edits the controller passed by ref, so its changes are
            // in place when ShowDialog returns.
            hstForm.LanveVexTimeAmend frmTimeAmend = new hstForm.LanveVexTimeAmend(ref _ctrl);
            frmTimeAmend.ShowDialog();
        }

        private void tsmFilter_Click(object sender, EventArgs e)
        {
            hstForm.LanveVexFrmFilter frmFilter = new hstForm.LanveVexFrmFilter(ref _ctrl);
            frmFilter.ShowDialog();
        }

        private void tsmDepthAmend_Click(object sender, EventArgs e)
        {
            hstForm.LanveVexFrmDepthModify frmDepthModify = new hstForm.LanveVexFrmDepthModify(ref _ctrl);
            frmDepthModify.ShowDialog();
        }

        private void tsmHstResultSoilEdit_Click(object sender, EventArgs e)
        {
            hstForm.LanveVexFrmHstResultSoilEdit frmResultSoilEdit = new hstForm.LanveVexFrmHstResultSoilEdit(ref _ctrl);
            frmResultSoilEdit.ShowDialog();
        }

        private void tsmMiseringSoilEdit_Click(object sender, EventArgs e)
        {
            hstForm.LanveVexFrmMiseringSoilEdit frmResultSoilEdit = new hstForm.LanveVexFrmMiseringSoilEdit(ref _ctrl);
            frmResultSoilEdit.ShowDialog();
        }

        private void tsmCalculator_Click(object sender, EventArgs e)
        {
            // Starts the system calculator as a separate process. The new process is not tracked.
            System.Diagnostics.ProcessStartInfo psi = new System.Diagnostics.ProcessStartInfo();
            psi.FileName = "calc.exe ";
            System.Diagnostics.Process.Start(psi);
        }
        #endregion

        #region 帮助菜单响应代码
        /// <summary>
        /// Empty handler. The Help menu needs no state refresh when it opens.
        /// </summary>
        private void tsmHelp_DropDownOpened(object sender, EventArgs e)
        {

        }

        private void tsmUpdate_Click(object sender, EventArgs e)
        {
            // Opens a web page through the shell's default handler. Any failure, such as no
            // handler being registered, is swallowed silently.
            try
            {
                System.Diagnostics.Process.Start("http://www.vendor.example");
            }
            catch (Exception ex)
            {
            }
        }

        private void tsmVersion_Click(object sender, EventArgs e)
        {
            try
            {
                // A null result means the version information could not be fetched and shows a
                // message, and so does an exception.
                SoftVersion newSoftVer = ServiceAPI.GetNewestVersion();

                if (newSoftVer != null)
                {
                    // 判断检测结果  
                    if (Global.VersionComparison(System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString(), newSoftVer.Version.Trim()) == false)
                    {
                        // A false comparison result opens the dialog with the fetched version
                        // data. A true result tells the user no newer version exists.
                        QuasaTra verdlg = new QuasaTra(newSoftVer);
                        verdlg.ShowDialog();
                    }
                    else
                    {
                        MessageBox.Show(Properties.Resources.String114);  // 当前版本为最新，不需要更新
                    }
                }
                else
                {
                    MessageBox.Show(Properties.Resources.String113);     // 获取最新版本信息失败
                }
            }
            catch (Exception ex)
            {
                // An exception gets the same message as a null result, so the user sees one
                // failure message whatever went wrong.
                MessageBox.Show(Properties.Resources.String113);
            }
        }

        private void tsmAbout_Click(object sender, EventArgs e)
        {
            try
            {
                // If the start form cannot be built or shown, the help form is shown in its place,
                // so the About item always shows a dialog.
                FrmStartForm about_dlg = new FrmStartForm(1);
                about_dlg.ShowDialog();
            }
            catch (Exception ex)
            {
                hstForm.LANVEVEXFrmHelp about_dlg = new ZenroRia.hstForm.LANVEVEXFrmHelp();
                about_dlg.ShowDialog();
            }
        }
        #endregion

        private void tsbChangeWaveOrOutput_Click(object sender, EventArgs e)
        {
            // Toolbar counterpart of the Analysis/Output menu items. The controller toggles the
            // mode itself, so this handler needs no current value.
            _ctrl.adjMainWndShowMode();
        }

        private void tsbView_Click(object sender, EventArgs e)
        {
            // Toolbar counterpart of the wave-list/data-table menu items, toggled the same way by
            // the controller.
            _ctrl.adjMainWndListWaveMode();
        }

        /// <summary>
        /// 注册ctrl层的事件，只要 ctrl层发生这些事件，主界面都要响应
        /// </summary>
        private void registerObserverEvent()
        {
            // Several controller events are bound to two handlers each. A relayout event both
            // redraws the layout and updates the mode button text, and a list-mode change both
            // relayouts the wave area and swaps the list/table button icon.
            _ctrl.updateDataCfgEvent += new ylHstCCtrl.updateDataCfgEventHandler(updateDataCfg);
            _ctrl.reLayoutMainWndEvent += new ylHstCCtrl.reLayoutMainWndEventHandler(reLayoutMainWnd);
            _ctrl.mainWndChangeListWaveModeEvent += new ylHstCCtrl.mainWndChangeListWaveModeEventHandler(mainWndChangeListWaveMode);
            _ctrl.mainWndChangeListWaveModeEvent += new ylHstCCtrl.mainWndChangeListWaveModeEventHandler(updateToolBarChangeListWaveView);
            // Undo, redo and operation-saved events all route to one handler that re-reads both
            // counters, so the menu items and toolbar buttons stay consistent whichever event
            // fired.
            _ctrl.alreadyRedoEvent += new ylHstCCtrl.alreadyRedoEventEventHandler(updateToolBarUndoRedo);
            _ctrl.alreadyUndoEvent += new ylHstCCtrl.alreadyUndoEventEventHandler(updateToolBarUndoRedo);
            _ctrl.alreadyOpreatSaveEvent += new ylHstCCtrl.alreadyOpreatSaveEventEventHandler(updateToolBarUndoRedo);
            _ctrl.reLayoutMainWndEvent += new ylHstCCtrl.reLayoutMainWndEventHandler(updateToolBarChangeWaveOrOutput);
            _ctrl.fileOpendStateEvent += new ylHstCCtrl.fileOpendStateEventHandler(updateToolBarState);
            _ctrl.updateLocalCfgEvent += new ylHstCCtrl.updateLocalCfgEventHandler(updateLocalCfg);
            // A point-widget update is handled by the resize handler, which runs a full relayout
            // followed by a repaint.
            _ctrl.updatePointWidgetEvent += new ylHstCCtrl.updatePointWidgetEventHandler(lanveVexMainWnd_Resize);
        }
        /// <summary>
        /// 控制层面发出的配置文件修改事件，主界面响应，显示到UI界面上
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void updateDataCfg(object sender, ylHstCCtrl.updateDataCfgEventArgs e)
        {
            // Shows the hole fields and the project fields from the configuration carried by the
            // event.
            updateHoleInfo(e.cfg);
            updatePrjInfo(e.cfg);
        }

        private void mainWndChangeListWaveMode(object sender, ylHstCCtrl.mainWndChangeListWaveModeEventArgs e)
        {
            // Only the wave area is relaid out. The side panels keep their size on a list-mode
            // change.
            reLayoutWaveWidget();
        }
        /// <summary>
        /// 控制层发出来的配置发生变化的事件，界面进行响应，UI界面显示数据跟随变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void reLayoutMainWnd(object sender, ylHstCCtrl.reLayoutMainWndEventArgs e)
        {
            // Full relayout of wave, analysis and info panels for a controller-driven
            // configuration change.
            reLayout();
        }

        /// <summary>
        /// 控制层发出来的配置发生变化的事件，界面进行响应，UI界面显示数据跟随变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void updateLocalCfg(object sender, ylHstCCtrl.updateLocalCfgEventArgs e)
        {
            // Refreshes the project fields from the new local configuration, then asks the
            // controller to persist it so the lock settings are kept.
            CHstLocalConfig cfg = e.cfg;
            updatePrjInfo(cfg);
            _ctrl.saveLocalCfg("");
        }

        /// <summary>
        /// 界面所有元素的窗口重画
        /// </summary>
        private void InvalidateAll()
        {
            // Returns early with no controller or no loaded data, so the widgets are never asked
            // to paint without data.
            if (_ctrl == null) return;
            if (!_ctrl.m_hasData) return;

            // Repaints every data widget, including hidden ones, then reloads both info panels
            // from the controller's current configuration.
            OutputView.Refresh();
            pointWave.repaint();
            DoubleListWave.repaint();
            DataTable.repaint();
            ResultWave.Refresh();

            updateHoleInfo(_ctrl.m_config);
            updatePrjInfo(_ctrl.m_config);
        }

        // 界面重新布局的函数
        private void reLayout()
        {
            // The order matters in output mode: reLayoutWaveWidget hides the analysis widgets and
            // docks OutputView, and reLayoutAnaWaveWidget then shows OutputView.
            reLayoutWaveWidget();
            reLayoutAnaWaveWidget();
            reLayoutPrjInfoWidget();
        }

        // 界面波列部分重新布局的函数
        private void reLayoutWaveWidget()
        {
            // Point-wave height is a share of the wave panel: two fifths for the vertical style, a
            // quarter for all others. A wave panel 800 pixels tall gives 320 or 200 pixels.
            if (m_ctrl == null) return;
            switch (m_ctrl.m_localCfg.MainWndProperties.MainWndShowMode)
            {
                case (int)LanveVexMainWindShowMode.ANALYSISMODE:
                default:
                    OutputView.Hide();
                    pointWave.Show();
                    switch (m_ctrl.m_localCfg.PointWigetProperties.iShowStyle)
                    {
                        case (int)FENROZO_SHOW_STYLE.VERTICAL_STYLE_HST:
                            pointWave.Height = wave.Height * 2 / 5;
                            break;
                        default:
                            pointWave.Height = wave.Height / 4;
                            break;
                    }
                    switch (m_ctrl.m_localCfg.MainWndProperties.ListWidgetShowMode)
                    {
                        case (int)LanveVexMainWindListWidgetShowMode.CURVEMODE:
                        default:
                            DoubleListWave.Show();
                            DataTable.Hide();
                            // Whichever of the list wave or the data table is visible fills the
                            // space left below the point-wave widget.
                            DoubleListWave.Dock = DockStyle.Fill;
                            break;

                        case (int)LanveVexMainWindListWidgetShowMode.TABLEMODE:
                            DataTable.Show();
                            DoubleListWave.Hide();
                            DataTable.Dock = DockStyle.Fill;
                            break;
                    }

                    break;
                case (int)LanveVexMainWindShowMode.OUTPUTMODE:
                    // In output mode OutputView fills the wave panel and all three analysis
                    // widgets are hidden.
                    OutputView.Dock = DockStyle.Fill;
                    pointWave.Hide();
                    DoubleListWave.Hide();
                    DataTable.Hide();
                    break;
            }
        }

        private void reLayoutAnaWaveWidget()
        {
            // Analysis mode hides the scale selector, shows the side panel at a fixed 250-pixel
            // width and gives CursorInfo a quarter of the panel height. Output mode shows the
            // scale selector and hides the side panel.
            if (m_ctrl == null) return;
            switch (m_ctrl.m_localCfg.MainWndProperties.MainWndShowMode)
            {
                case (int)LanveVexMainWindShowMode.ANALYSISMODE:
                default:
                    cbScale.Visible = false;        
                    lbScale.Visible = false;
                    anaWave.Show();
                    anaWave.Width = 250;
                    CursorInfo.Height = anaWave.Height / 4;
                    ResultWave.Dock = DockStyle.Fill;
                    break;
                case (int)LanveVexMainWindShowMode.OUTPUTMODE:
                    cbScale.Visible = true;
                    lbScale.Visible = true;
                    anaWave.Hide();
                    OutputView.Show();
                    OutputView.Dock = DockStyle.Fill;
                    break;
            }
        }

        // 界面信息栏部分重新布局的函数
        private void reLayoutPrjInfoWidget()
        {
            // The info panel is always shown at a fixed 265-pixel width, whatever the mode.
            prjInfo.Show();
            prjInfo.Width = 265;
        }

        // 界面上几个重要的自定义控件的初始化都是在这个函数
        // 使用前提是 lanveVexCCtrl的类对象 已经分配 并和传入的数据文件有关系 已经调用过initAll 就是了
        private void SubWigetInit()
        {
            // Each widget's init takes an object by ref, so the controller is boxed into a local
            // of type object first and the same reference is handed to all six widgets.
            object ctrl = m_ctrl;

            pointWave.init(ref ctrl);
            DoubleListWave.init(ref ctrl);
            DataTable.init(ref ctrl);
            OutputView.init(ref ctrl);
            ResultWave.init(ref ctrl);
            CursorInfo.init(ref ctrl);

        }

        private void updateHoleInfo(ylHstCfgDataStructure cfg)
        {
            // Fills the hole fields from the file configuration. Heights show two decimals and the
            // two pipe spacings show no decimals.
            tbHoleNo.Text = cfg.jobSetting.pileInfo.pileNO;
            tbOrificeHeight.Text = string.Format("{0:N2}", cfg.jobSetting.pileInfo.orificeHeight);
            tbHoleHeight.Text = string.Format("{0:N2}", cfg.jobSetting.pileInfo.pileLen);
            tbL0.Text = string.Format("{0:N0}", cfg.jobSetting.sectInfo[0].pipeSpacing);
            tbL1.Text = string.Format("{0:N0}", cfg.jobSetting.sectInfo[1].pipeSpacing);

            // Fixed cutoff date parsed with the current culture. It is compared below with the
            // hole's building date.
            System.DateTime startDateTimeValue = System.DateTime.ParseExact("1970-12-31", "yyyy-MM-dd",System.Globalization.CultureInfo.CurrentCulture);
           
            // A building date at or before the cutoff counts as unset. The open date is then shown
            // as one month before the test date and written back through modifyOpenDate.
            if ((cfg.jobSetting.pileInfo.buildingDate.CompareTo(startDateTimeValue)<=0))
            {
                //开孔日期不晚于1970-12-31时，设置为测试日期的上个月
                dtOpenDate.Value = cfg.jobSetting.jobInfo.testDate.AddMonths(-1);
                modifyOpenDate();
            }
            else
            {
                dtOpenDate.Value = cfg.jobSetting.pileInfo.buildingDate;
            }
            // Setting a DateTimePicker value can raise ValueChanged, which writes the date back
            // into the job settings through modifyTestDate.
            dtTestDate.Value = cfg.jobSetting.jobInfo.testDate;
            // The standard list is filled only once, on the first call, and the drop-down is then
            // widened to fit the longest name.
            if (cbStand.Items.Count == 0)
            {
                StandardNameList stdList = new StandardNameList();
                for (int i = 0; i < stdList.ht.Count; i++)
                {
                    cbStand.Items.Add(stdList.ht[i].ToString());
                }
                AdjustComboBoxDropDownListWidth(cbStand);
            }

            // The stored standard is used directly as an index into the combo items, so it must
            // match the order that StandardNameList provides.
            cbStand.SelectedIndex = cfg.jobSetting.standard;

            // Builds the same "1:N" text that modifyScale later parses. For example a scale of 200
            // gives "1:200".
            cbScale.Text = string.Format("1:{0}", _ctrl.m_localCfg.OutputWigetProperties.waveScale);
        }

        private void updatePrjInfo(ylHstCfgDataStructure cfg)
        {
            // Works on a clone of the locked parameters. For each of project name, company and
            // tester, a locked value takes priority over the value from the file.
            CHstLockedParam tmpSetting = m_ctrl.m_lockedParam.Clone<CHstLockedParam>();

            // The tester field is set from the file first and may be overwritten by the lock logic
            // below.
            txtTester.Text = cfg.jobSetting.jobInfo.person;

            if (tmpSetting.prjName.islock)
            {
                txtPrjName.Text = (string)tmpSetting.prjName.Item;
            }
            else
            {
                txtPrjName.Text = cfg.jobSetting.jobInfo.prjName;
            }
            // The lock check box follows the lock flag. Setting it can raise CheckedChanged, which
            // stores the shown text as the locked value.
            cbPrjNameLock.Checked = tmpSetting.prjName.islock;

            if (tmpSetting.company.islock)
            {
                txtCompany.Text = (string)tmpSetting.company.Item;
            }
            else
            {
                txtCompany.Text = cfg.jobSetting.jobInfo.company; ;
            }
            cbCompanyLock.Checked = tmpSetting.company.islock;

            if (tmpSetting.tester.islock)
            {
                txtTester.Text = (string)tmpSetting.tester.Item;
            }
            else
            {
                txtTester.Text = cfg.jobSetting.jobInfo.person;
            }
            cbTesterLock.Checked = tmpSetting.tester.islock;
        }

        private void updatePrjInfo(CHstLocalConfig cfg)
        {
            // Same lock-priority rules as the overload above, but the locks come from the local
            // configuration and the unlocked values from a clone of the controller's job settings
            // instead of the file configuration.
            CPstJobParam jobParam = m_ctrl.m_JobSetting.Clone<CPstJobParam>();

            CHstLockedParam tmpSetting = cfg.HstLockedParam;

            txtTester.Text = jobParam.jobInfo.person;

            if (tmpSetting.prjName.islock)
            {
                txtPrjName.Text = (string)tmpSetting.prjName.Item;
            }
            else
            {
                txtPrjName.Text = jobParam.jobInfo.prjName;
            }
            cbPrjNameLock.Checked = tmpSetting.prjName.islock;

            if (tmpSetting.company.islock)
            {
                txtCompany.Text = (string)tmpSetting.company.Item;
            }
            else
            {
                txtCompany.Text = jobParam.jobInfo.company; ;
            }
            cbCompanyLock.Checked = tmpSetting.company.islock;

            if (tmpSetting.tester.islock)
            {
                txtTester.Text = (string)tmpSetting.tester.Item;
            }
            else
            {
                txtTester.Text = jobParam.jobInfo.person;
            }
            cbTesterLock.Checked = tmpSetting.tester.islock;
        }

        #region 各种参数修改的响应函数
        private void modifyPrjName()
        {
            // The edit methods below share one pattern: skip when no data is loaded, clone the job
            // settings, change one field, and pass the clone back through setHstJobParam.
            if (_ctrl == null || !_ctrl.m_hasData) return;
            CPstJobParam tmpJobParam = _ctrl.m_JobSetting.Clone<CPstJobParam>();
            // An empty field is refilled with the stored project name, so clearing the box never
            // blanks the value. The unchanged clone is still sent to the controller.
            if (txtPrjName.Text.Length == 0)
            {
                txtPrjName.Text = tmpJobParam.jobInfo.prjName;
            }
            else
            {
                tmpJobParam.jobInfo.prjName = txtPrjName.Text;
            }
            _ctrl.setHstJobParam(tmpJobParam);
        }

        private void modifyCompany()
        {
            if (_ctrl == null || !_ctrl.m_hasData) return;
            CPstJobParam tmpJobParam = _ctrl.m_JobSetting.Clone<CPstJobParam>();
            if (txtCompany.Text.Length == 0)
            {
                txtCompany.Text = tmpJobParam.jobInfo.company;
            }
            else
            {
                tmpJobParam.jobInfo.company = txtCompany.Text;
            }
            _ctrl.setHstJobParam(tmpJobParam);
        }

        private void modifyTester()
        {
            if (_ctrl == null || !_ctrl.m_hasData) return;
            CPstJobParam tmpJobParam = _ctrl.m_JobSetting.Clone<CPstJobParam>();
            if (txtTester.Text.Length == 0)
            {
                txtTester.Text = tmpJobParam.jobInfo.person;
            }
            else
            {
                tmpJobParam.jobInfo.person = txtTester.Text;
            }
            _ctrl.setHstJobParam(tmpJobParam);
        }

        private void modifyHoleNo()
        {
            if (_ctrl == null || !_ctrl.m_hasData) return;
            CPstJobParam tmpJobParam = _ctrl.m_JobSetting.Clone<CPstJobParam>();
            // A hole number must be 1 to 40 characters. Otherwise the stored number is restored, a
            // message is shown and the box is focused with its text selected.
            if (tbHoleNo.Text.Length == 0 || tbHoleNo.Text.Length > 40)
            {
                tbHoleNo.Text = tmpJobParam.pileInfo.pileNO;
                MessageBox.Show("孔号不得为空且长度不得大于40个字符");
                tbHoleNo.Focus();
                tbHoleNo.SelectAll();
            }
            else
            {
                tmpJobParam.pileInfo.pileNO = tbHoleNo.Text;
            }
            _ctrl.setHstJobParam(tmpJobParam);
        }

        private void modifyOrificeHeight()
        {
            if (_ctrl == null || !_ctrl.m_hasData) return;
            CPstJobParam tmpJobParam = _ctrl.m_JobSetting.Clone<CPstJobParam>();
            if (tbOrificeHeight.Text.Length == 0)
            {
                tbOrificeHeight.Text = tmpJobParam.pileInfo.orificeHeight.ToString("f2");
            }
            else
            {
                float orificeHeight;
                // Accepts a parsed value from 0 to 99999 inclusive. Unparsable or out-of-range
                // input shows a message and returns without touching the job settings.
                if (!float.TryParse(tbOrificeHeight.Text, out orificeHeight)
                    || orificeHeight < 0 || orificeHeight > 99999)
                {
                    MessageBox.Show(Properties.Resources.String92);
                    tbOrificeHeight.Focus();
                    tbOrificeHeight.SelectAll();
                    return;
                }

                tmpJobParam.pileInfo.orificeHeight = orificeHeight;
            }
            _ctrl.setHstJobParam(tmpJobParam);
        }

        private void modifyHoleHeight()
        {
            if (_ctrl == null || !_ctrl.m_hasData) return;
            CPstJobParam tmpJobParam = _ctrl.m_JobSetting.Clone<CPstJobParam>();
            if (tbHoleHeight.Text.Length == 0)
            {
                tbHoleHeight.Text = tmpJobParam.pileInfo.pileLen.ToString("f2");
            }
            else
            {
                float pileLen;
                // Pile length is accepted from 0 to 999 inclusive, with the same
                // message-and-return rule as the orifice height.
                if (!float.TryParse(tbHoleHeight.Text, out pileLen)
                    || pileLen < 0 || pileLen > 999)
                {
                    MessageBox.Show(Properties.Resources.String93);
                    tbHoleHeight.Focus();
                    tbHoleHeight.SelectAll();
                    return;
                }

                tmpJobParam.pileInfo.pileLen = pileLen;
            }
            _ctrl.setHstJobParam(tmpJobParam);
        }

        private void modifySensorSpacing0()
        {
            if (_ctrl == null || !_ctrl.m_hasData) return;
            CPstJobParam tmpJobParam = _ctrl.m_JobSetting.Clone<CPstJobParam>();
            // An empty spacing box is refilled with the stored value and the method returns
            // without sending anything to the controller.
            if (tbL0.Text.Length == 0)
            {
                tbL0.Text = string.Format("{0:N2}", tmpJobParam.sectInfo[0].pipeSpacing);
                return;
            }

            float spacing;
            // Any parsable float is accepted here, with no range check, unlike the two height
            // fields.
            if (!float.TryParse(tbL0.Text, out spacing))
            {
                MessageBox.Show(Properties.Resources.String94);
                tbL0.Focus();
                tbL0.SelectAll();
                return;
            }
            tmpJobParam.sectInfo[0].pipeSpacing = spacing;
            // The spacing is written twice: into the job settings and into the controller's sensor
            // spacing for section 0.
            _ctrl.setHstJobParam(tmpJobParam);
            _ctrl.setSensorSpace(0, spacing);
        }

        private void modifySensorSpacing1()
        {
            if (_ctrl == null || !_ctrl.m_hasData) return;
            CPstJobParam tmpJobParam = _ctrl.m_JobSetting.Clone<CPstJobParam>();
            if (tbL1.Text.Length == 0)
            {
                tbL1.Text = string.Format("{0:N2}", tmpJobParam.sectInfo[1].pipeSpacing);
                return;
            }

            float spacing;
            if (!float.TryParse(tbL1.Text, out spacing))
            {
                MessageBox.Show(Properties.Resources.String95);
                tbL1.Focus();
                tbL1.SelectAll();
                return;
            }
            tmpJobParam.sectInfo[1].pipeSpacing = spacing;
            // Same as modifySensorSpacing0 but for section 1, using index 1 in both writes.
            _ctrl.setHstJobParam(tmpJobParam);
            _ctrl.setSensorSpace(1, spacing);
        }

        private void modifyOpenDate()
        {
            if (_ctrl == null || !_ctrl.m_hasData) return;
            CPstJobParam tmpJobParam = _ctrl.m_JobSetting.Clone<CPstJobParam>();

            // The picker value is taken as is. This runs from ValueChanged and also from
            // updateHoleInfo when the building date counts as unset.
            tmpJobParam.pileInfo.buildingDate = dtOpenDate.Value;
            _ctrl.setHstJobParam(tmpJobParam);
        }

        private void modifyTestDate()
        {
            if (_ctrl == null || !_ctrl.m_hasData) return;
            CPstJobParam tmpJobParam = _ctrl.m_JobSetting.Clone<CPstJobParam>();

            tmpJobParam.jobInfo.testDate = dtTestDate.Value;
            _ctrl.setHstJobParam(tmpJobParam);
        }

        private void modifyTestStand()
        {
            CPstJobParam tmpJobParam = _ctrl.m_JobSetting.Clone<CPstJobParam>();
            // The selected combo index is stored as the standard number, the reverse of the index
            // lookup in updateHoleInfo.
            tmpJobParam.standard = cbStand.SelectedIndex;
            _ctrl.setHstJobParam(tmpJobParam);
        }

        private void modifyScale()
        {
            if (_ctrl == null || !_ctrl.m_hasData) return;
            // Skips the first two characters of the "1:N" text and parses the rest. For example
            // "1:500" yields 500; text without that prefix would not parse.
            _ctrl.setScale(Convert.ToInt32(cbScale.Text.Substring(2)));
        }
        #endregion

        #region 最近打开文件列表相关函数
        private void loadRecentFileList()
        {
            // Rebuilds both the in-memory list and the submenu from the file, which is created
            // empty if it does not exist yet.
            openFileList.Clear();
            string strLineValue;
            FileStream aFile = new FileStream(AppDomain.CurrentDomain.BaseDirectory + recentFilesFile, FileMode.OpenOrCreate);
            StreamReader sr = new StreamReader(aFile);
            strLineValue = sr.ReadLine();

            while (strLineValue != null)
            {
                // Blank lines are skipped, so a file with stray empty lines still produces only
                // real entries.
                if (strLineValue.Length != 0)
                {
                    openFileList.Add(strLineValue);
                }
                strLineValue = sr.ReadLine();
            }

            tsmRecentFiles.DropDownItems.Clear();
            for (int i = 0; i < openFileList.Count; i++)
            {
                System.IO.FileInfo file = new System.IO.FileInfo(openFileList[i]);
                // Files that no longer exist stay in openFileList but get no menu item, so they
                // can still be written back later.
                if (System.IO.File.Exists(file.FullName))
                {
                    ToolStripMenuItem tmpItem = new ToolStripMenuItem();
                    // Each item stores only the full path as its text. openRecentFile reads that
                    // text back as the file to open.
                    tmpItem.Click += new EventHandler(openRecentFile);
                    tmpItem.Text = file.FullName;
                    tsmRecentFiles.DropDownItems.Add(tmpItem);
                }
            }
            // The reader is closed before the file stream. Both are closed only at the end of the
            // method.
            sr.Close();
            aFile.Close();
        }

        private void openRecentFile(object sender, EventArgs e)
        {
            string fileName = "";
            fileName = ((ToolStripMenuItem)sender).Text;
            // Opening from the recent list goes through the same initAll path as the Open menu,
            // including moving the file to the front of the list.
            initAll(fileName);
        }

        private void updateRecentFileList()
        {
            // Keeps the first occurrence of each path, in order, and stops at five. For example
            // [a, b, a, c, d, e, f] becomes [a, b, c, d, e].
            string strFileName;
            List<string> tmpFileList = new List<string>();

            // 挑出5 个其他的文件放进去 
            for (int i = 0; i < openFileList.Count; i++)
            {
                strFileName = openFileList[i];
                if (tmpFileList.IndexOf(strFileName) == -1)
                    tmpFileList.Add(strFileName);
                if (tmpFileList.Count >= 5)
                    break;
            }

            // An empty list leaves the file untouched, so an empty session never wipes the stored
            // history.
            if (tmpFileList.Count == 0)
                return;
            // The file is deleted and recreated so that no tail from a longer earlier list
            // survives.
            File.Delete(AppDomain.CurrentDomain.BaseDirectory + recentFilesFile);
            FileStream aFile = new FileStream(AppDomain.CurrentDomain.BaseDirectory + recentFilesFile, FileMode.OpenOrCreate);
            StreamWriter sr = new StreamWriter(aFile);

            for (int i = 0; i < tmpFileList.Count; i++)
            {
                sr.WriteLine(tmpFileList[i]);
            }
            sr.Close();
            aFile.Close();
        }
        #endregion

        #region 事件处理函数
        /// <summary>
        /// 窗口大小改变的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lanveVexMainWnd_Resize(object sender, EventArgs e)
        {
            // Also bound to the controller's point-widget update event, so that event reuses the
            // full relayout and repaint.
            reLayout();
            InvalidateAll();
        }

        /// <summary>
        /// 窗口启动时最近文件列表表也加上
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lanveVexMainWnd_Load(object sender, EventArgs e)
        {
            // Relayout runs again once the form is loaded, and the recent-file menu is filled even
            // when no file loaded at startup.
            reLayout();
            loadRecentFileList();
        }

        /// <summary>
        /// 程序关闭时，把文件列表都保存进去
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lanveVexMainWnd_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Writes the recent list before closing the controller's file.
            updateRecentFileList();
            _ctrl.closeFile();
        }

        private void cbPrjNameLock_CheckedChanged(object sender, EventArgs e)
        {
            CHstLockedParam tmpLockParam = _ctrl.m_lockedParam.Clone<CHstLockedParam>();
            // A lock stores both the check state and the current text. While locked the text box
            // is disabled, so the locked value cannot be edited until it is unlocked.
            if (!_ctrl.m_hasData) return;
            tmpLockParam.prjName.islock = cbPrjNameLock.Checked;
            tmpLockParam.prjName.Item = txtPrjName.Text;
            txtPrjName.Enabled = !tmpLockParam.prjName.islock;
            _ctrl.setHstLockedParam(tmpLockParam);
        }

        private void cbCompanyLock_CheckedChanged(object sender, EventArgs e)
        {
            CHstLockedParam tmpLockParam = _ctrl.m_lockedParam.Clone<CHstLockedParam>();
            // Same lock rule for the company field.
            if (!_ctrl.m_hasData) return;
            tmpLockParam.company.islock = cbCompanyLock.Checked;
            tmpLockParam.company.Item = txtCompany.Text;
            txtCompany.Enabled = !tmpLockParam.company.islock;
            _ctrl.setHstLockedParam(tmpLockParam);
        }

        private void cbTesterLock_CheckedChanged(object sender, EventArgs e)
        {
            CHstLockedParam tmpLockParam = _ctrl.m_lockedParam.Clone<CHstLockedParam>();
            // Same lock rule for the tester field.
            if (_ctrl == null || !_ctrl.m_hasData) return;
            tmpLockParam.tester.islock = cbTesterLock.Checked;
            tmpLockParam.tester.Item = txtTester.Text;
            txtTester.Enabled = !tmpLockParam.tester.islock;
            _ctrl.setHstLockedParam(tmpLockParam);
        }

        // 工程名称
        private void txtPrjName_Leave(object sender, EventArgs e)
        {
            // Each info field is committed both when focus leaves the box and when Enter is
            // pressed, so the same edit method may run twice for one change.
            modifyPrjName();
        }

        private void txtPrjName_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Enter key commits. Other keys are left to the text box.
            if (e.KeyCode == Keys.Enter)
            {
                modifyPrjName();
            }
        }

        //建设单位
        private void txtCompany_Leave(object sender, EventArgs e)
        {
            modifyCompany();
        }

        private void txtCompany_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                modifyCompany();
            }
        }

        //测桩人
        private void txtTester_Leave(object sender, EventArgs e)
        {
            modifyTester();
        }

        private void txtTester_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                modifyTester();
            }
        }

        private void tbHoleNo_Leave(object sender, EventArgs e)
        {
            // The hole number commits on Leave and on Enter, through the 1 to 40 character check
            // in modifyHoleNo.
            modifyHoleNo();
        }

        private void tbHoleNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                modifyHoleNo();
            }
        }

        private void tbOrificeHeight_Leave(object sender, EventArgs e)
        {
            // The orifice height commits on Leave and on Enter, through the 0 to 99999 range
            // check.
            modifyOrificeHeight();
        }

        private void tbOrificeHeight_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                modifyOrificeHeight();
            }
        }

        private void tbHoleHeight_Leave(object sender, EventArgs e)
        {
            // The hole height commits on Leave and on Enter, through the 0 to 999 range check.
            modifyHoleHeight();
        }

        private void tbHoleHeight_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                modifyHoleHeight();
            }
        }

        private void tbL0_Leave(object sender, EventArgs e)
        {
            // The first pipe spacing commits on Leave and on Enter, updating both the job settings
            // and the section 0 sensor spacing.
            modifySensorSpacing0();
        }

        private void tbL0_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                modifySensorSpacing0();
            }
        }

        private void tbL1_Leave(object sender, EventArgs e)
        {
            // The second pipe spacing commits on Leave and on Enter, updating section 1.
            modifySensorSpacing1();
        }

        private void tbL1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                modifySensorSpacing1();
            }
        }

        private void dtOpenDate_ValueChanged(object sender, EventArgs e)
        {
            // Date pickers commit on every value change, including changes made by code in
            // updateHoleInfo.
            modifyOpenDate();
        }

        private void dtTestDate_ValueChanged(object sender, EventArgs e)
        {
            modifyTestDate();
        }

        private void tbTestStand_Leave(object sender, EventArgs e)
        {
            // Despite its name, this handler is bound to the standard combo's
            // SelectedIndexChanged, so every selection change is stored at once.
            modifyTestStand();
        }

        private void cbScale_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Fires both when the user picks a scale and when updateHoleInfo sets the combo text,
            // so the controller's scale is re-sent on each refresh.
            modifyScale();
        }
        #endregion

        #region 未分类过来的代码

        /// <summary>
        /// 按条目文字宽度调整下拉列表宽度
        /// </summary>
        /// <param name="comboBox"></param>
        void AdjustComboBoxDropDownListWidth(object comboBox)
        {
            // Widens the drop-down list to the widest item. Only ComboBox and ToolStripComboBox
            // are handled; anything else returns without change.
            Graphics g = null;
            Font font = null;
            try
            {
                ComboBox senderComboBox = null;
                if (comboBox is ComboBox)
                {
                    senderComboBox = (ComboBox)comboBox;
                }
                else if (comboBox is ToolStripComboBox)
                {
                    senderComboBox = ((ToolStripComboBox)comboBox).ComboBox;
                }
                else
                {
                    return;
                }

                // 取得该控件的宽度。
                int width = senderComboBox.Width;
                // A Graphics object is needed to measure text in the control's font. It is
                // disposed in the finally block on every path.
                g = senderComboBox.CreateGraphics();
                // 取得该控件的字体。
                font = senderComboBox.Font;
                // SystemInformation.VerticalScrollBarWidth 这个属性用于获取垂直滚动条的宽度。 
                int vertScrollBarWidth =
                    (senderComboBox.Items.Count > senderComboBox.MaxDropDownItems)
                    ? SystemInformation.VerticalScrollBarWidth : 0;

                int newWidth;
                foreach (object s in senderComboBox.Items)
                {
                    // Item width is the measured trimmed text plus the scroll-bar width when the
                    // list will scroll. The control's own width is the minimum, so the drop-down
                    // never gets narrower than the box.
                    if (s != null)
                    {
                        // 每个条目按是给定字体所占用的宽度，
                        newWidth = (int)g.MeasureString(s.ToString().Trim(), font).Width
                            + vertScrollBarWidth;
                        if (width < newWidth)
                        {
                            width = newWidth;
                        }
                    }
                }
                senderComboBox.DropDownWidth = width;
            }
            catch
            {
                return;
            }
            finally
            {
                if (g != null)
                {
                    g.Dispose();
                }
            }
        }

        #endregion

        #region 工具栏相关的响应代码
        private void updateToolBarUndoRedo(object sender, EventArgs e)
        {
            // Menu item and toolbar button are set together from each counter, so Undo and Redo
            // look the same in both places after every undo, redo or save event.
            if (_ctrl.m_UndoOpCnt > 0)
            {
                tsmUndo.Enabled = true;
                tsbUndo.Enabled = true;
            }
            else
            {
                tsmUndo.Enabled = false;
                tsbUndo.Enabled = false;
            }

            if (_ctrl.m_RedoOpCnt > 0)
            {
                tsmRedo.Enabled = true;
                tsbRedo.Enabled = true;
            }
            else
            {
                tsmRedo.Enabled = false;
                tsbRedo.Enabled = false;
            }
        }

        /// <summary>
        /// 更改图标
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void updateToolBarChangeListWaveView(object sender, EventArgs e)
        {
            // Image and caption of the list/table button are picked from the current list mode.
            // Unknown values are treated as curve mode.
            switch (_ctrl.m_localCfg.MainWndProperties.ListWidgetShowMode)
            {
                case (int)LanveVexMainWindListWidgetShowMode.CURVEMODE:
                default:
                    tsbView.Image = global::ZenroRia.Properties.Resources.波列数据表切换;
                    tsbView.Text = Properties.Resources.String115;
                    break;
                case (int)LanveVexMainWindListWidgetShowMode.TABLEMODE:
                    tsbView.Image = global::ZenroRia.Properties.Resources.显示曲线波列;
                    tsbView.Text = Properties.Resources.String116;
                    break;
            }
        }

        private void updateToolBarChangeWaveOrOutput(object sender, EventArgs e)
        {
            // Only the caption changes with the main mode. The button image stays as set in the
            // designer.
            switch (_ctrl.m_localCfg.MainWndProperties.MainWndShowMode)
            {
                case (int)LanveVexMainWindShowMode.ANALYSISMODE:
                default:
                    tsbChangeWaveOrOutput.Text = Properties.Resources.String117;
                    break;
                case (int)LanveVexMainWindShowMode.OUTPUTMODE:
                    tsbChangeWaveOrOutput.Text = Properties.Resources.String118;
                    break;
            }
        }

        private void updateToolBarState(object sender, EventArgs e)
        {
            // Open is always available. Every other toolbar button requires loaded data.
            tsbOpen.Enabled = true;

            bool bEnabled = true;
            if (_ctrl.m_hasData)
                bEnabled = true;
            else
                bEnabled = false;

            tsbSave.Enabled = bEnabled;
            tsbSaveAs.Enabled = bEnabled;
            tsbView.Enabled = bEnabled;
            tsbWaveSpaceWidden.Enabled = bEnabled;
            tsbWaveSpaceNarrow.Enabled = bEnabled;
            tsbWaveAmpEnlarge.Enabled = bEnabled;
            tsbWaveAmpShrink.Enabled = bEnabled;
            tsbAutoJudge.Enabled = bEnabled;

            tmbPrintSetup.Enabled = bEnabled;
            tsbPrint.Enabled = bEnabled;
            tsbPrintPreview.Enabled = bEnabled;
            tsbPrintToWrod.Enabled = bEnabled;
            tsbPrintToPic.Enabled = bEnabled;
            tsbChangeWaveOrOutput.Enabled = bEnabled;

            // Undo and Redo also need a positive counter, so opening a file never enables them
            // until an operation has been recorded.
            tsbUndo.Enabled = bEnabled & (_ctrl.m_UndoOpCnt > 0);
            tsbRedo.Enabled = bEnabled & (_ctrl.m_RedoOpCnt > 0);
        }

        private void pbPileSect_Paint(object sender, PaintEventArgs e)
        {
            // Draws over the whole picture box area, recomputed from its current size on each
            // paint, with the red color passed to drawMap.
            float height = pbPileSect.Height;
            float width = pbPileSect.Width;
            RectangleF rect = new RectangleF(0, 0, width, height);

            Graphics g = e.Graphics;

            hstWave.lanveVexPublicDrawing drawing = new hstWave.lanveVexPublicDrawing();

            drawing.drawMap(g, rect, Color.Red);
        }
        #endregion

        /// <summary>
        /// 方向键切换深度，在这里
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Without loaded data the key is reported as not handled and never reaches the base
            // class or the widgets.
            if (!_ctrl.m_hasData)
            {
                return false;
            }
            // 焦点在于文本框内的时候不要失去响应
            if (tbOrificeHeight.Focused ||
                tbHoleNo.Focused ||
                tbHoleHeight.Focused ||
                tbL0.Focused ||
                tbL1.Focused ||
                dtOpenDate.Focused ||
                dtTestDate.Focused ||
                cbStand.Focused ||
                cbScale.Focused ||
                txtPrjName.Focused ||
                txtCompany.Focused ||
                txtTester.Focused ||
                cbPrjNameLock.Focused ||
                cbCompanyLock.Focused ||
                cbTesterLock.Focused)
            {
                // While any info-panel field has focus, keys go through normal processing, so
                // arrows and Page keys keep editing text and do not move the selected depth.
                return base.ProcessCmdKey(ref msg, keyData);
            }

            // The arrow and page keys replace the selection with a single depth. The step is the
            // configured move divided by 1000.
            List<float> newSelectDepthList = new List<float>();
            switch (keyData)
            {
                // Pressing Shift alone puts the list widget into one selection state and Control
                // alone into the other. lanveVexMainWnd_KeyUp clears both on any key release.
                case (Keys.Shift | Keys.ShiftKey):
                    DoubleListWave.setState(false, true);
                    break;
                case (Keys.PageUp):
                case (Keys.Up):

                    // Up and PageUp move up one step, clamped at 0. For example depth 2.5 with
                    // move 250 gives 2.25, and depth 0.1 gives 0.
                    newSelectDepthList.Add(Math.Max(0, _ctrl.curSelectDepth - _ctrl.m_config.jobSetting.move / 1000.0f));
                    _ctrl.setCurSelectDepthList(newSelectDepthList);
                    break;
                case (Keys.Next):
                case (Keys.Down):
                    // Down and PageDown (Keys.Next) move down one step, clamped at the first
                    // point's destination depth in section 0.
                    newSelectDepthList.Add(Math.Min(_ctrl.curSelectDepth + _ctrl.m_config.jobSetting.move / 1000.0f, _ctrl.m_hstData.sectData[0].points[0].destDepth));
                    _ctrl.setCurSelectDepthList(newSelectDepthList);
                    break;
                case (Keys.End):
                    break;
                case (Keys.Home):
                    break;
                case (Keys.Left):
                    break;
                case (Keys.Right):
                    break;
                case (Keys.ControlKey|Keys.Control):
                    DoubleListWave.setState(true, false);
                    break;
            }

            // Left and Right are consumed here, so they do not move focus between controls, even
            // though they have no action of their own.
            if (keyData == Keys.Right || keyData == Keys.Left)
            {
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void lanveVexMainWnd_KeyUp(object sender, KeyEventArgs e)
        {
            if (_ctrl == null || !_ctrl.m_hasData)
                return;

            // Any key release resets the list widget's selection state, which ends the Shift or
            // Control mode set in ProcessCmdKey.
            DoubleListWave.setState(false, false);
        }

        private void tsmChinese_Click(object sender, EventArgs e)
        {
            // The window is hidden while resources are reapplied, so the user never sees a
            // half-translated form.
            Hide();

            Program.SetLang("", this);

            // Each custom widget gets the language switch separately, because the form-level call
            // is applied to the form itself and the widgets also receive their own calls.
            Program.SetUserCtrlLang("", this.DataTable);
            Program.SetUserCtrlLang("", this.DoubleListWave);
            Program.SetUserCtrlLang("", this.OutputView);
            Program.SetUserCtrlLang("", this.pointWave);
            Program.SetUserCtrlLang("", this.ResultWave);

            DataTable.Refresh();
            DoubleListWave.Refresh();
            OutputView.Refresh();
            pointWave.Refresh();
            ResultWave.Refresh();
            // Relayout runs after the refresh because reapplying resources can change control
            // sizes and positions.
            reLayout();
            Show();
        }

        private void tsmEnglish_Click(object sender, EventArgs e)
        {
            Hide();

            // Same sequence as tsmChinese_Click, with "en" as the culture argument for the form
            // and all five widgets.
            Program.SetLang("en", this);

            Program.SetUserCtrlLang("en", this.DataTable);
            Program.SetUserCtrlLang("en", this.DoubleListWave);
            Program.SetUserCtrlLang("en", this.OutputView);
            Program.SetUserCtrlLang("en", this.pointWave);
            Program.SetUserCtrlLang("en", this.ResultWave);

            DataTable.Refresh();
            DoubleListWave.Refresh();
            OutputView.Refresh();
            pointWave.Refresh();
            ResultWave.Refresh();
            reLayout();
            Show();
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Standard designer dispose: the component container is released only when disposing
            // managed resources, before the base form cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(lanveVexMainWnd));
            this.mainMenu = new System.Windows.Forms.MenuStrip();
            this.tsmFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tmsOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmResultFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmSave = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmSaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmPrintSetup = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPrintPreview = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPrintToWrod = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPrintToPic = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.输出到WordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmExportExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmRecentFiles = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmExit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPrjInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmWellInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmSampleInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmUndo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmRedo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmCpy = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmPst = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmIst = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDel = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmClearData = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tmsRecoverCurData = new System.Windows.Forms.ToolStripMenuItem();
            this.tmsRecoverAllData = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmAutoJudge = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCurveSmooth = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDelayNormalized = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmGapNormalized = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmView = new System.Windows.Forms.ToolStripMenuItem();
            this.tmsPointWaveStyleHorizontal = new System.Windows.Forms.ToolStripMenuItem();
            this.tmsPointWaveShowStyleVertical = new System.Windows.Forms.ToolStripMenuItem();
            this.tmsPointWaveShowStyleMerge = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.tmsListWaveStyleHorizontal = new System.Windows.Forms.ToolStripMenuItem();
            this.tmsListWaveShowStyleVertical = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmAnalysisMode = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmOutputMode = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmShowListWave = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmShowDataTable = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmIsShowJudgeLiminalVal = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmWaveAmpEnlarge = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmWaveAmpShrink = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmWaveSpaceWidden = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmWaveSpaceNarrow = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmAnaCurveLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTools = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmTimeAmend = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDepthAmend = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmFilter = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCalculator = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmSoilsEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmHstResultSoilEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmMiseringSoilEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmVersion = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmLanguage = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmChinese = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEnglish = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBar = new System.Windows.Forms.ToolStrip();
            this.tsbOpen = new System.Windows.Forms.ToolStripButton();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.tsbSaveAs = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbUndo = new System.Windows.Forms.ToolStripButton();
            this.tsbRedo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbView = new System.Windows.Forms.ToolStripButton();
            this.tsbWaveSpaceWidden = new System.Windows.Forms.ToolStripButton();
            this.tsbWaveSpaceNarrow = new System.Windows.Forms.ToolStripButton();
            this.tsbWaveAmpEnlarge = new System.Windows.Forms.ToolStripButton();
            this.tsbWaveAmpShrink = new System.Windows.Forms.ToolStripButton();
            this.tsbAutoJudge = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.tmbPrintSetup = new System.Windows.Forms.ToolStripButton();
            this.tsbPrint = new System.Windows.Forms.ToolStripButton();
            this.tsbPrintPreview = new System.Windows.Forms.ToolStripButton();
            this.tsbPrintToWrod = new System.Windows.Forms.ToolStripButton();
            this.tsbPrintToPic = new System.Windows.Forms.ToolStripButton();
            this.tsbChangeWaveOrOutput = new System.Windows.Forms.ToolStripButton();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.prjInfo = new BSE.Windows.Forms.Panel();
            this.gbPrjInfo = new System.Windows.Forms.GroupBox();
            this.cbTesterLock = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.cbCompanyLock = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtPrjName = new System.Windows.Forms.TextBox();
            this.cbPrjNameLock = new System.Windows.Forms.CheckBox();
            this.txtCompany = new System.Windows.Forms.TextBox();
            this.txtTester = new System.Windows.Forms.TextBox();
            this.gbHole = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.cbStand = new System.Windows.Forms.ComboBox();
            this.cbScale = new System.Windows.Forms.ComboBox();
            this.lbScale = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.dtTestDate = new System.Windows.Forms.DateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.dtOpenDate = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.tbL1 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbL0 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbHoleHeight = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbOrificeHeight = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbHoleNo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pbPileSect = new System.Windows.Forms.PictureBox();
            this.anaWave = new BSE.Windows.Forms.Panel();
            this.ResultWave = new ZenroRia.hstWave.lanveVexResultWave();
            this.CursorInfo = new ZenroRia.hstWave.ylHstCursorInfo();
            this.splitter1 = new BSE.Windows.Forms.Splitter();
            this.wave = new BSE.Windows.Forms.Panel();
            this.splitter3 = new BSE.Windows.Forms.Splitter();
            this.OutputView = new ZenroRia.hstWave.ylHstOutputView();
            this.DataTable = new ZenroRia.hstWave.ylHstDataTable();
            this.DoubleListWave = new ZenroRia.hstWave.lanveVexDoubleListWave();
            this.pointWave = new ZenroRia.hstWave.lanveVexPointWaveWidget();
            this.splitter2 = new BSE.Windows.Forms.Splitter();
            this.mainMenu.SuspendLayout();
            this.toolBar.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.prjInfo.SuspendLayout();
            this.gbPrjInfo.SuspendLayout();
            this.gbHole.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPileSect)).BeginInit();
            this.anaWave.SuspendLayout();
            this.wave.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenu
            // 
            resources.ApplyResources(this.mainMenu, "mainMenu");
            this.mainMenu.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.mainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmFile,
            this.tsmInfo,
            this.tsmEdit,
            this.tsmView,
            this.tsmTools,
            this.tsmHelp});
            this.mainMenu.Name = "mainMenu";
            // 
            // tsmFile
            // 
            resources.ApplyResources(this.tsmFile, "tsmFile");
            this.tsmFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tmsOpen,
            this.tsmResultFile,
            this.tsmSave,
            this.tsmSaveAs,
            this.toolStripSeparator1,
            this.tsmPrintSetup,
            this.tsmPrintPreview,
            this.tsmPrint,
            this.tsmPrintToWrod,
            this.tsmPrintToPic,
            this.toolStripSeparator2,
            this.输出到WordToolStripMenuItem,
            this.tsmExportExcel,
            this.toolStripSeparator3,
            this.tsmRecentFiles,
            this.toolStripSeparator4,
            this.tsmExit});
            this.tsmFile.Name = "tsmFile";
            this.tsmFile.DropDownOpened += new System.EventHandler(this.tsmFile_DropDownOpened);
            // 
            // tmsOpen
            // 
            resources.ApplyResources(this.tmsOpen, "tmsOpen");
            this.tmsOpen.Name = "tmsOpen";
            this.tmsOpen.Click += new System.EventHandler(this.tmsOpen_Click);
            // 
            // tsmResultFile
            // 
            resources.ApplyResources(this.tsmResultFile, "tsmResultFile");
            this.tsmResultFile.Name = "tsmResultFile";
            this.tsmResultFile.Click += new System.EventHandler(this.tsmResultFile_Click);
            // 
            // tsmSave
            // 
            resources.ApplyResources(this.tsmSave, "tsmSave");
            this.tsmSave.Name = "tsmSave";
            this.tsmSave.Click += new System.EventHandler(this.tsmSave_Click);
            // 
            // tsmSaveAs
            // 
            resources.ApplyResources(this.tsmSaveAs, "tsmSaveAs");
            this.tsmSaveAs.Name = "tsmSaveAs";
            this.tsmSaveAs.Click += new System.EventHandler(this.tsmSaveAs_Click);
            // 
            // toolStripSeparator1
            // 
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // tsmPrintSetup
            // 
            resources.ApplyResources(this.tsmPrintSetup, "tsmPrintSetup");
            this.tsmPrintSetup.Name = "tsmPrintSetup";
            this.tsmPrintSetup.Click += new System.EventHandler(this.tsmPrintSetup_Click);
            // 
            // tsmPrintPreview
            // 
            resources.ApplyResources(this.tsmPrintPreview, "tsmPrintPreview");
            this.tsmPrintPreview.Name = "tsmPrintPreview";
            this.tsmPrintPreview.Click += new System.EventHandler(this.tsmPrintPreview_Click);
            // 
            // tsmPrint
            // 
            resources.ApplyResources(this.tsmPrint, "tsmPrint");
            this.tsmPrint.Name = "tsmPrint";
            this.tsmPrint.Click += new System.EventHandler(this.tsmPrint_Click);
            // 
            // tsmPrintToWrod
            // 
            resources.ApplyResources(this.tsmPrintToWrod, "tsmPrintToWrod");
            this.tsmPrintToWrod.Name = "tsmPrintToWrod";
            this.tsmPrintToWrod.Click += new System.EventHandler(this.tsmPrintToWrod_Click);
            // 
            // tsmPrintToPic
            // 
            resources.ApplyResources(this.tsmPrintToPic, "tsmPrintToPic");
            this.tsmPrintToPic.Name = "tsmPrintToPic";
            this.tsmPrintToPic.Click += new System.EventHandler(this.tsmPrintToPic_Click);
            // 
            // toolStripSeparator2
            // 
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // 输出到WordToolStripMenuItem
            // 
            resources.ApplyResources(this.输出到WordToolStripMenuItem, "输出到WordToolStripMenuItem");
            this.输出到WordToolStripMenuItem.Name = "输出到WordToolStripMenuItem";
            // 
            // tsmExportExcel
            // 
            resources.ApplyResources(this.tsmExportExcel, "tsmExportExcel");
            this.tsmExportExcel.Name = "tsmExportExcel";
            this.tsmExportExcel.Click += new System.EventHandler(this.tsmExportExcel_Click);
            // 
            // toolStripSeparator3
            // 
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // tsmRecentFiles
            // 
            resources.ApplyResources(this.tsmRecentFiles, "tsmRecentFiles");
            this.tsmRecentFiles.Name = "tsmRecentFiles";
            // 
            // toolStripSeparator4
            // 
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // tsmExit
            // 
            resources.ApplyResources(this.tsmExit, "tsmExit");
            this.tsmExit.Name = "tsmExit";
            this.tsmExit.Click += new System.EventHandler(this.tsmExit_Click);
            // 
            // tsmInfo
            // 
            resources.ApplyResources(this.tsmInfo, "tsmInfo");
            this.tsmInfo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmPrjInfo,
            this.tsmWellInfo,
            this.tsmSampleInfo});
            this.tsmInfo.Name = "tsmInfo";
            this.tsmInfo.DropDownOpened += new System.EventHandler(this.tsmInfo_DropDownOpened);
            // 
            // tsmPrjInfo
            // 
            resources.ApplyResources(this.tsmPrjInfo, "tsmPrjInfo");
            this.tsmPrjInfo.Name = "tsmPrjInfo";
            this.tsmPrjInfo.Click += new System.EventHandler(this.tsmPrjInfo_Click);
            // 
            // tsmWellInfo
            // 
            resources.ApplyResources(this.tsmWellInfo, "tsmWellInfo");
            this.tsmWellInfo.Name = "tsmWellInfo";
            this.tsmWellInfo.Click += new System.EventHandler(this.tsmWellInfo_Click);
            // 
            // tsmSampleInfo
            // 
            resources.ApplyResources(this.tsmSampleInfo, "tsmSampleInfo");
            this.tsmSampleInfo.Name = "tsmSampleInfo";
            this.tsmSampleInfo.Click += new System.EventHandler(this.tsmSampleInfo_Click);
            // 
            // tsmEdit
            // 
            resources.ApplyResources(this.tsmEdit, "tsmEdit");
            this.tsmEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmUndo,
            this.tsmRedo,
            this.toolStripSeparator5,
            this.tsmCpy,
            this.tsmPst,
            this.tsmIst,
            this.tsmDel,
            this.tsmClearData,
            this.toolStripSeparator6,
            this.tmsRecoverCurData,
            this.tmsRecoverAllData,
            this.toolStripSeparator7,
            this.tsmAutoJudge,
            this.tsmCurveSmooth,
            this.tsmDelayNormalized,
            this.tsmGapNormalized});
            this.tsmEdit.Name = "tsmEdit";
            this.tsmEdit.DropDownOpened += new System.EventHandler(this.tsmEdit_DropDownOpened);
            // 
            // tsmUndo
            // 
            resources.ApplyResources(this.tsmUndo, "tsmUndo");
            this.tsmUndo.Name = "tsmUndo";
            this.tsmUndo.Click += new System.EventHandler(this.tsmUndo_Click);
            // 
            // tsmRedo
            // 
            resources.ApplyResources(this.tsmRedo, "tsmRedo");
            this.tsmRedo.Name = "tsmRedo";
            this.tsmRedo.Click += new System.EventHandler(this.tsmRedo_Click);
            // 
            // toolStripSeparator5
            // 
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // 
            // tsmCpy
            // 
            resources.ApplyResources(this.tsmCpy, "tsmCpy");
            this.tsmCpy.Name = "tsmCpy";
            this.tsmCpy.Click += new System.EventHandler(this.tsmCpy_Click);
            // 
            // tsmPst
            // 
            resources.ApplyResources(this.tsmPst, "tsmPst");
            this.tsmPst.Name = "tsmPst";
            this.tsmPst.Click += new System.EventHandler(this.tsmPst_Click);
            // 
            // tsmIst
            // 
            resources.ApplyResources(this.tsmIst, "tsmIst");
            this.tsmIst.Name = "tsmIst";
            this.tsmIst.Click += new System.EventHandler(this.tsmIst_Click);
            // 
            // tsmDel
            // 
            resources.ApplyResources(this.tsmDel, "tsmDel");
            this.tsmDel.Name = "tsmDel";
            this.tsmDel.Click += new System.EventHandler(this.tsmDel_Click);
            // 
            // tsmClearData
            // 
            resources.ApplyResources(this.tsmClearData, "tsmClearData");
            this.tsmClearData.Name = "tsmClearData";
            this.tsmClearData.Click += new System.EventHandler(this.tsmClearData_Click);
            // 
            // toolStripSeparator6
            // 
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            // 
            // tmsRecoverCurData
            // 
            resources.ApplyResources(this.tmsRecoverCurData, "tmsRecoverCurData");
            this.tmsRecoverCurData.Name = "tmsRecoverCurData";
            this.tmsRecoverCurData.Click += new System.EventHandler(this.tmsRecoverCurData_Click);
            // 
            // tmsRecoverAllData
            // 
            resources.ApplyResources(this.tmsRecoverAllData, "tmsRecoverAllData");
            this.tmsRecoverAllData.Name = "tmsRecoverAllData";
            this.tmsRecoverAllData.Click += new System.EventHandler(this.tmsRecoverAllData_Click);
            // 
            // toolStripSeparator7
            // 
            resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            // 
            // tsmAutoJudge
            // 
            resources.ApplyResources(this.tsmAutoJudge, "tsmAutoJudge");
            this.tsmAutoJudge.Name = "tsmAutoJudge";
            this.tsmAutoJudge.Click += new System.EventHandler(this.tsmAutoJudge_Click);
            // 
            // tsmCurveSmooth
            // 
            resources.ApplyResources(this.tsmCurveSmooth, "tsmCurveSmooth");
            this.tsmCurveSmooth.Name = "tsmCurveSmooth";
            this.tsmCurveSmooth.Click += new System.EventHandler(this.tsmCurveSmooth_Click);
            // 
            // tsmDelayNormalized
            // 
            resources.ApplyResources(this.tsmDelayNormalized, "tsmDelayNormalized");
            this.tsmDelayNormalized.Name = "tsmDelayNormalized";
            this.tsmDelayNormalized.Click += new System.EventHandler(this.tsmDelayNormalized_Click);
            // 
            // tsmGapNormalized
            // 
            resources.ApplyResources(this.tsmGapNormalized, "tsmGapNormalized");
            this.tsmGapNormalized.Name = "tsmGapNormalized";
            this.tsmGapNormalized.Click += new System.EventHandler(this.tsmGapNormalized_Click);
            // 
            // tsmView
            // 
            resources.ApplyResources(this.tsmView, "tsmView");
            this.tsmView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tmsPointWaveStyleHorizontal,
            this.tmsPointWaveShowStyleVertical,
            this.tmsPointWaveShowStyleMerge,
            this.toolStripSeparator8,
            this.tmsListWaveStyleHorizontal,
            this.tmsListWaveShowStyleVertical,
            this.toolStripSeparator12,
            this.tsmAnalysisMode,
            this.tsmOutputMode,
            this.toolStripSeparator9,
            this.tsmShowListWave,
            this.tsmShowDataTable,
            this.toolStripSeparator10,
            this.tsmIsShowJudgeLiminalVal,
            this.toolStripMenuItem1,
            this.tsmWaveAmpEnlarge,
            this.tsmWaveAmpShrink,
            this.tsmWaveSpaceWidden,
            this.tsmWaveSpaceNarrow,
            this.toolStripSeparator11,
            this.tsmAnaCurveLayout});
            this.tsmView.Name = "tsmView";
            this.tsmView.DropDownOpened += new System.EventHandler(this.tsmView_DropDownOpened);
            // 
            // tmsPointWaveStyleHorizontal
            // 
            resources.ApplyResources(this.tmsPointWaveStyleHorizontal, "tmsPointWaveStyleHorizontal");
            this.tmsPointWaveStyleHorizontal.Name = "tmsPointWaveStyleHorizontal";
            this.tmsPointWaveStyleHorizontal.Click += new System.EventHandler(this.tmsPointWaveStyleHorizontal_Click);
            // 
            // tmsPointWaveShowStyleVertical
            // 
            resources.ApplyResources(this.tmsPointWaveShowStyleVertical, "tmsPointWaveShowStyleVertical");
            this.tmsPointWaveShowStyleVertical.Name = "tmsPointWaveShowStyleVertical";
            this.tmsPointWaveShowStyleVertical.Click += new System.EventHandler(this.tmsPointWaveShowStyleVertical_Click);
            // 
            // tmsPointWaveShowStyleMerge
            // 
            resources.ApplyResources(this.tmsPointWaveShowStyleMerge, "tmsPointWaveShowStyleMerge");
            this.tmsPointWaveShowStyleMerge.Name = "tmsPointWaveShowStyleMerge";
            this.tmsPointWaveShowStyleMerge.Click += new System.EventHandler(this.tmsPointWaveShowStyleMerge_Click);
            // 
            // toolStripSeparator8
            // 
            resources.ApplyResources(this.toolStripSeparator8, "toolStripSeparator8");
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            // 
            // tmsListWaveStyleHorizontal
            // 
            resources.ApplyResources(this.tmsListWaveStyleHorizontal, "tmsListWaveStyleHorizontal");
            this.tmsListWaveStyleHorizontal.Name = "tmsListWaveStyleHorizontal";
            this.tmsListWaveStyleHorizontal.Click += new System.EventHandler(this.tmsListWaveStyleHorizontal_Click);
            // 
            // tmsListWaveShowStyleVertical
            // 
            resources.ApplyResources(this.tmsListWaveShowStyleVertical, "tmsListWaveShowStyleVertical");
            this.tmsListWaveShowStyleVertical.Name = "tmsListWaveShowStyleVertical";
            this.tmsListWaveShowStyleVertical.Click += new System.EventHandler(this.tmsListWaveShowStyleVertical_Click);
            // 
            // toolStripSeparator12
            // 
            resources.ApplyResources(this.toolStripSeparator12, "toolStripSeparator12");
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            // 
            // tsmAnalysisMode
            // 
            resources.ApplyResources(this.tsmAnalysisMode, "tsmAnalysisMode");
            this.tsmAnalysisMode.Name = "tsmAnalysisMode";
            this.tsmAnalysisMode.Click += new System.EventHandler(this.tsmAnalysisMode_Click);
            // 
            // tsmOutputMode
            // 
            resources.ApplyResources(this.tsmOutputMode, "tsmOutputMode");
            this.tsmOutputMode.Name = "tsmOutputMode";
            this.tsmOutputMode.Click += new System.EventHandler(this.tsmOutputMode_Click);
            // 
            // toolStripSeparator9
            // 
            resources.ApplyResources(this.toolStripSeparator9, "toolStripSeparator9");
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            // 
            // tsmShowListWave
            // 
            resources.ApplyResources(this.tsmShowListWave, "tsmShowListWave");
            this.tsmShowListWave.Name = "tsmShowListWave";
            this.tsmShowListWave.Click += new System.EventHandler(this.tsmShowListWave_Click);
            // 
            // tsmShowDataTable
            // 
            resources.ApplyResources(this.tsmShowDataTable, "tsmShowDataTable");
            this.tsmShowDataTable.Name = "tsmShowDataTable";
            this.tsmShowDataTable.Click += new System.EventHandler(this.tsmShowDataTable_Click);
            // 
            // toolStripSeparator10
            // 
            resources.ApplyResources(this.toolStripSeparator10, "toolStripSeparator10");
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            // 
            // tsmIsShowJudgeLiminalVal
            // 
            resources.ApplyResources(this.tsmIsShowJudgeLiminalVal, "tsmIsShowJudgeLiminalVal");
            this.tsmIsShowJudgeLiminalVal.Name = "tsmIsShowJudgeLiminalVal";
            this.tsmIsShowJudgeLiminalVal.Click += new System.EventHandler(this.tsmIsShowJudgeLiminalVal_Click);
            // 
            // toolStripMenuItem1
            // 
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            // 
            // tsmWaveAmpEnlarge
            // 
            resources.ApplyResources(this.tsmWaveAmpEnlarge, "tsmWaveAmpEnlarge");
            this.tsmWaveAmpEnlarge.Name = "tsmWaveAmpEnlarge";
            this.tsmWaveAmpEnlarge.Click += new System.EventHandler(this.tsmWaveAmpEnlarge_Click);
            // 
            // tsmWaveAmpShrink
            // 
            resources.ApplyResources(this.tsmWaveAmpShrink, "tsmWaveAmpShrink");
            this.tsmWaveAmpShrink.Name = "tsmWaveAmpShrink";
            this.tsmWaveAmpShrink.Click += new System.EventHandler(this.tsmWaveAmpShrink_Click);
            // 
            // tsmWaveSpaceWidden
            // 
            resources.ApplyResources(this.tsmWaveSpaceWidden, "tsmWaveSpaceWidden");
            this.tsmWaveSpaceWidden.Name = "tsmWaveSpaceWidden";
            this.tsmWaveSpaceWidden.Click += new System.EventHandler(this.tsmWaveSpaceWidden_Click);
            // 
            // tsmWaveSpaceNarrow
            // 
            resources.ApplyResources(this.tsmWaveSpaceNarrow, "tsmWaveSpaceNarrow");
            this.tsmWaveSpaceNarrow.Name = "tsmWaveSpaceNarrow";
            this.tsmWaveSpaceNarrow.Click += new System.EventHandler(this.tsmWaveSpaceNarrow_Click);
            // 
            // toolStripSeparator11
            // 
            resources.ApplyResources(this.toolStripSeparator11, "toolStripSeparator11");
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            // 
            // tsmAnaCurveLayout
            // 
            resources.ApplyResources(this.tsmAnaCurveLayout, "tsmAnaCurveLayout");
            this.tsmAnaCurveLayout.Name = "tsmAnaCurveLayout";
            this.tsmAnaCurveLayout.Click += new System.EventHandler(this.tsmAnaCurveLayout_Click);
            // 
            // tsmTools
            // 
            resources.ApplyResources(this.tsmTools, "tsmTools");
            this.tsmTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmTimeAmend,
            this.tsmDepthAmend,
            this.tsmFilter,
            this.tsmCalculator,
            this.tsmSoilsEdit});
            this.tsmTools.Name = "tsmTools";
            this.tsmTools.DropDownOpened += new System.EventHandler(this.tsmTools_DropDownOpened);
            // 
            // tsmTimeAmend
            // 
            resources.ApplyResources(this.tsmTimeAmend, "tsmTimeAmend");
            this.tsmTimeAmend.Name = "tsmTimeAmend";
            this.tsmTimeAmend.Click += new System.EventHandler(this.tsmTimeAmend_Click);
            // 
            // tsmDepthAmend
            // 
            resources.ApplyResources(this.tsmDepthAmend, "tsmDepthAmend");
            this.tsmDepthAmend.Name = "tsmDepthAmend";
            this.tsmDepthAmend.Click += new System.EventHandler(this.tsmDepthAmend_Click);
            // 
            // tsmFilter
            // 
            resources.ApplyResources(this.tsmFilter, "tsmFilter");
            this.tsmFilter.Name = "tsmFilter";
            this.tsmFilter.Click += new System.EventHandler(this.tsmFilter_Click);
            // 
            // tsmCalculator
            // 
            resources.ApplyResources(this.tsmCalculator, "tsmCalculator");
            this.tsmCalculator.Name = "tsmCalculator";
            this.tsmCalculator.Click += new System.EventHandler(this.tsmCalculator_Click);
            // 
            // tsmSoilsEdit
            // 
            resources.ApplyResources(this.tsmSoilsEdit, "tsmSoilsEdit");
            this.tsmSoilsEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmHstResultSoilEdit,
            this.tsmMiseringSoilEdit});
            this.tsmSoilsEdit.Name = "tsmSoilsEdit";
            // 
            // tsmHstResultSoilEdit
            // 
            resources.ApplyResources(this.tsmHstResultSoilEdit, "tsmHstResultSoilEdit");
            this.tsmHstResultSoilEdit.Name = "tsmHstResultSoilEdit";
            this.tsmHstResultSoilEdit.Click += new System.EventHandler(this.tsmHstResultSoilEdit_Click);
            // 
            // tsmMiseringSoilEdit
            // 
            resources.ApplyResources(this.tsmMiseringSoilEdit, "tsmMiseringSoilEdit");
            this.tsmMiseringSoilEdit.Name = "tsmMiseringSoilEdit";
            this.tsmMiseringSoilEdit.Click += new System.EventHandler(this.tsmMiseringSoilEdit_Click);
            // 
            // tsmHelp
            // 
            resources.ApplyResources(this.tsmHelp, "tsmHelp");
            this.tsmHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmAbout,
            this.tsmUpdate,
            this.toolStripSeparator16,
            this.tsmVersion,
            this.tsmLanguage});
            this.tsmHelp.Name = "tsmHelp";
            this.tsmHelp.DropDownOpened += new System.EventHandler(this.tsmHelp_DropDownOpened);
            // 
            // tsmAbout
            // 
            resources.ApplyResources(this.tsmAbout, "tsmAbout");
            this.tsmAbout.Name = "tsmAbout";
            this.tsmAbout.Click += new System.EventHandler(this.tsmAbout_Click);
            // 
            // tsmUpdate
            // 
            resources.ApplyResources(this.tsmUpdate, "tsmUpdate");
            this.tsmUpdate.Name = "tsmUpdate";
            this.tsmUpdate.Click += new System.EventHandler(this.tsmUpdate_Click);
            // 
            // toolStripSeparator16
            // 
            resources.ApplyResources(this.toolStripSeparator16, "toolStripSeparator16");
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            // 
            // tsmVersion
            // 
            resources.ApplyResources(this.tsmVersion, "tsmVersion");
            this.tsmVersion.Name = "tsmVersion";
            this.tsmVersion.Click += new System.EventHandler(this.tsmVersion_Click);
            // 
            // tsmLanguage
            // 
            resources.ApplyResources(this.tsmLanguage, "tsmLanguage");
            this.tsmLanguage.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmChinese,
            this.tsmEnglish});
            this.tsmLanguage.Name = "tsmLanguage";
            // 
            // tsmChinese
            // 
            resources.ApplyResources(this.tsmChinese, "tsmChinese");
            this.tsmChinese.Name = "tsmChinese";
            this.tsmChinese.Click += new System.EventHandler(this.tsmChinese_Click);
            // 
            // tsmEnglish
            // 
            resources.ApplyResources(this.tsmEnglish, "tsmEnglish");
            this.tsmEnglish.Name = "tsmEnglish";
            this.tsmEnglish.Click += new System.EventHandler(this.tsmEnglish_Click);
            // 
            // toolBar
            // 
            resources.ApplyResources(this.toolBar, "toolBar");
            this.toolBar.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbOpen,
            this.tsbSave,
            this.tsbSaveAs,
            this.toolStripSeparator13,
            this.tsbUndo,
            this.tsbRedo,
            this.toolStripSeparator14,
            this.tsbView,
            this.tsbWaveSpaceWidden,
            this.tsbWaveSpaceNarrow,
            this.tsbWaveAmpEnlarge,
            this.tsbWaveAmpShrink,
            this.tsbAutoJudge,
            this.toolStripSeparator15,
            this.tmbPrintSetup,
            this.tsbPrint,
            this.tsbPrintPreview,
            this.tsbPrintToWrod,
            this.tsbPrintToPic,
            this.tsbChangeWaveOrOutput});
            this.toolBar.Name = "toolBar";
            // 
            // tsbOpen
            // 
            resources.ApplyResources(this.tsbOpen, "tsbOpen");
            this.tsbOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbOpen.Image = global::ZenroRia.Properties.Resources.打开;
            this.tsbOpen.Name = "tsbOpen";
            this.tsbOpen.Click += new System.EventHandler(this.tmsOpen_Click);
            // 
            // tsbSave
            // 
            resources.ApplyResources(this.tsbSave, "tsbSave");
            this.tsbSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSave.Image = global::ZenroRia.Properties.Resources.保存判据文件;
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Click += new System.EventHandler(this.tsmSave_Click);
            // 
            // tsbSaveAs
            // 
            resources.ApplyResources(this.tsbSaveAs, "tsbSaveAs");
            this.tsbSaveAs.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSaveAs.Image = global::ZenroRia.Properties.Resources.保存结果文件;
            this.tsbSaveAs.Name = "tsbSaveAs";
            this.tsbSaveAs.Click += new System.EventHandler(this.tsmSaveAs_Click);
            // 
            // toolStripSeparator13
            // 
            resources.ApplyResources(this.toolStripSeparator13, "toolStripSeparator13");
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            // 
            // tsbUndo
            // 
            resources.ApplyResources(this.tsbUndo, "tsbUndo");
            this.tsbUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbUndo.Image = global::ZenroRia.Properties.Resources.撤销;
            this.tsbUndo.Name = "tsbUndo";
            this.tsbUndo.Click += new System.EventHandler(this.tsmUndo_Click);
            // 
            // tsbRedo
            // 
            resources.ApplyResources(this.tsbRedo, "tsbRedo");
            this.tsbRedo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbRedo.Image = global::ZenroRia.Properties.Resources.恢复;
            this.tsbRedo.Name = "tsbRedo";
            this.tsbRedo.Click += new System.EventHandler(this.tsmRedo_Click);
            // 
            // toolStripSeparator14
            // 
            resources.ApplyResources(this.toolStripSeparator14, "toolStripSeparator14");
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            // 
            // tsbView
            // 
            resources.ApplyResources(this.tsbView, "tsbView");
            this.tsbView.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbView.Image = global::ZenroRia.Properties.Resources.波列数据表切换;
            this.tsbView.Name = "tsbView";
            this.tsbView.Click += new System.EventHandler(this.tsbView_Click);
            // 
            // tsbWaveSpaceWidden
            // 
            resources.ApplyResources(this.tsbWaveSpaceWidden, "tsbWaveSpaceWidden");
            this.tsbWaveSpaceWidden.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbWaveSpaceWidden.Image = global::ZenroRia.Properties.Resources.波列间距拉大;
            this.tsbWaveSpaceWidden.Name = "tsbWaveSpaceWidden";
            this.tsbWaveSpaceWidden.Click += new System.EventHandler(this.tsmWaveSpaceWidden_Click);
            // 
            // tsbWaveSpaceNarrow
            // 
            resources.ApplyResources(this.tsbWaveSpaceNarrow, "tsbWaveSpaceNarrow");
            this.tsbWaveSpaceNarrow.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbWaveSpaceNarrow.Image = global::ZenroRia.Properties.Resources.波列间距缩小;
            this.tsbWaveSpaceNarrow.Name = "tsbWaveSpaceNarrow";
            this.tsbWaveSpaceNarrow.Click += new System.EventHandler(this.tsmWaveSpaceNarrow_Click);
            // 
            // tsbWaveAmpEnlarge
            // 
            resources.ApplyResources(this.tsbWaveAmpEnlarge, "tsbWaveAmpEnlarge");
            this.tsbWaveAmpEnlarge.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbWaveAmpEnlarge.Image = global::ZenroRia.Properties.Resources.幅值增大;
            this.tsbWaveAmpEnlarge.Name = "tsbWaveAmpEnlarge";
            this.tsbWaveAmpEnlarge.Click += new System.EventHandler(this.tsmWaveAmpEnlarge_Click);
            // 
            // tsbWaveAmpShrink
            // 
            resources.ApplyResources(this.tsbWaveAmpShrink, "tsbWaveAmpShrink");
            this.tsbWaveAmpShrink.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbWaveAmpShrink.Image = global::ZenroRia.Properties.Resources.幅值缩小;
            this.tsbWaveAmpShrink.Name = "tsbWaveAmpShrink";
            this.tsbWaveAmpShrink.Click += new System.EventHandler(this.tsmWaveAmpShrink_Click);
            // 
            // tsbAutoJudge
            // 
            resources.ApplyResources(this.tsbAutoJudge, "tsbAutoJudge");
            this.tsbAutoJudge.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbAutoJudge.Image = global::ZenroRia.Properties.Resources.自动判读;
            this.tsbAutoJudge.Name = "tsbAutoJudge";
            this.tsbAutoJudge.Click += new System.EventHandler(this.tsmAutoJudge_Click);
            // 
            // toolStripSeparator15
            // 
            resources.ApplyResources(this.toolStripSeparator15, "toolStripSeparator15");
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            // 
            // tmbPrintSetup
            // 
            resources.ApplyResources(this.tmbPrintSetup, "tmbPrintSetup");
            this.tmbPrintSetup.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tmbPrintSetup.Image = global::ZenroRia.Properties.Resources.显示参数设置;
            this.tmbPrintSetup.Name = "tmbPrintSetup";
            this.tmbPrintSetup.Click += new System.EventHandler(this.tsmPrintSetup_Click);
            // 
            // tsbPrint
            // 
            resources.ApplyResources(this.tsbPrint, "tsbPrint");
            this.tsbPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbPrint.Image = global::ZenroRia.Properties.Resources.打印;
            this.tsbPrint.Name = "tsbPrint";
            this.tsbPrint.Click += new System.EventHandler(this.tsmPrint_Click);
            // 
            // tsbPrintPreview
            // 
            resources.ApplyResources(this.tsbPrintPreview, "tsbPrintPreview");
            this.tsbPrintPreview.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbPrintPreview.Image = global::ZenroRia.Properties.Resources.打印所有;
            this.tsbPrintPreview.Name = "tsbPrintPreview";
            this.tsbPrintPreview.Click += new System.EventHandler(this.tsmPrintPreview_Click);
            // 
            // tsbPrintToWrod
            // 
            resources.ApplyResources(this.tsbPrintToWrod, "tsbPrintToWrod");
            this.tsbPrintToWrod.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbPrintToWrod.Image = global::ZenroRia.Properties.Resources.导出WORD;
            this.tsbPrintToWrod.Name = "tsbPrintToWrod";
            this.tsbPrintToWrod.Click += new System.EventHandler(this.tsmPrintToWrod_Click);
            // 
            // tsbPrintToPic
            // 
            resources.ApplyResources(this.tsbPrintToPic, "tsbPrintToPic");
            this.tsbPrintToPic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbPrintToPic.Image = global::ZenroRia.Properties.Resources.导出BMP;
            this.tsbPrintToPic.Name = "tsbPrintToPic";
            this.tsbPrintToPic.Click += new System.EventHandler(this.tsmPrintToPic_Click);
            // 
            // tsbChangeWaveOrOutput
            // 
            resources.ApplyResources(this.tsbChangeWaveOrOutput, "tsbChangeWaveOrOutput");
            this.tsbChangeWaveOrOutput.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbChangeWaveOrOutput.Image = global::ZenroRia.Properties.Resources.分析输出切换;
            this.tsbChangeWaveOrOutput.Name = "tsbChangeWaveOrOutput";
            this.tsbChangeWaveOrOutput.Click += new System.EventHandler(this.tsbChangeWaveOrOutput_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            resources.ApplyResources(this.openFileDialog1, "openFileDialog1");
            // 
            // saveFileDialog1
            // 
            resources.ApplyResources(this.saveFileDialog1, "saveFileDialog1");
            // 
            // statusStrip1
            // 
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Name = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            resources.ApplyResources(this.toolStripStatusLabel1, "toolStripStatusLabel1");
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            // 
            // prjInfo
            // 
            resources.ApplyResources(this.prjInfo, "prjInfo");
            this.prjInfo.AssociatedSplitter = null;
            this.prjInfo.BackColor = System.Drawing.Color.Transparent;
            this.prjInfo.CaptionFont = new System.Drawing.Font("微软雅黑", 11.75F, System.Drawing.FontStyle.Bold);
            this.prjInfo.CaptionHeight = 27;
            this.prjInfo.Controls.Add(this.gbPrjInfo);
            this.prjInfo.Controls.Add(this.gbHole);
            this.prjInfo.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.prjInfo.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.prjInfo.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.prjInfo.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.prjInfo.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.prjInfo.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.prjInfo.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.prjInfo.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.prjInfo.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.prjInfo.CustomColors.CollapsedCaptionText = System.Drawing.SystemColors.ControlText;
            this.prjInfo.CustomColors.ContentGradientBegin = System.Drawing.SystemColors.ButtonFace;
            this.prjInfo.CustomColors.ContentGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.prjInfo.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.prjInfo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.prjInfo.Image = null;
            this.prjInfo.Name = "prjInfo";
            this.prjInfo.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.prjInfo.ShowExpandIcon = true;
            this.prjInfo.ToolTipTextCloseIcon = null;
            this.prjInfo.ToolTipTextExpandIconPanelCollapsed = null;
            this.prjInfo.ToolTipTextExpandIconPanelExpanded = null;
            // 
            // gbPrjInfo
            // 
            resources.ApplyResources(this.gbPrjInfo, "gbPrjInfo");
            this.gbPrjInfo.Controls.Add(this.cbTesterLock);
            this.gbPrjInfo.Controls.Add(this.label9);
            this.gbPrjInfo.Controls.Add(this.label11);
            this.gbPrjInfo.Controls.Add(this.cbCompanyLock);
            this.gbPrjInfo.Controls.Add(this.label10);
            this.gbPrjInfo.Controls.Add(this.txtPrjName);
            this.gbPrjInfo.Controls.Add(this.cbPrjNameLock);
            this.gbPrjInfo.Controls.Add(this.txtCompany);
            this.gbPrjInfo.Controls.Add(this.txtTester);
            this.gbPrjInfo.Name = "gbPrjInfo";
            this.gbPrjInfo.TabStop = false;
            // 
            // cbTesterLock
            // 
            resources.ApplyResources(this.cbTesterLock, "cbTesterLock");
            this.cbTesterLock.Name = "cbTesterLock";
            this.cbTesterLock.UseVisualStyleBackColor = true;
            this.cbTesterLock.CheckedChanged += new System.EventHandler(this.cbTesterLock_CheckedChanged);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label9.Name = "label9";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // cbCompanyLock
            // 
            resources.ApplyResources(this.cbCompanyLock, "cbCompanyLock");
            this.cbCompanyLock.Name = "cbCompanyLock";
            this.cbCompanyLock.UseVisualStyleBackColor = true;
            this.cbCompanyLock.CheckedChanged += new System.EventHandler(this.cbCompanyLock_CheckedChanged);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // txtPrjName
            // 
            resources.ApplyResources(this.txtPrjName, "txtPrjName");
            this.txtPrjName.Name = "txtPrjName";
            this.txtPrjName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPrjName_KeyDown);
            this.txtPrjName.Leave += new System.EventHandler(this.txtPrjName_Leave);
            // 
            // cbPrjNameLock
            // 
            resources.ApplyResources(this.cbPrjNameLock, "cbPrjNameLock");
            this.cbPrjNameLock.Name = "cbPrjNameLock";
            this.cbPrjNameLock.UseVisualStyleBackColor = true;
            this.cbPrjNameLock.CheckedChanged += new System.EventHandler(this.cbPrjNameLock_CheckedChanged);
            // 
            // txtCompany
            // 
            resources.ApplyResources(this.txtCompany, "txtCompany");
            this.txtCompany.Name = "txtCompany";
            this.txtCompany.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCompany_KeyDown);
            this.txtCompany.Leave += new System.EventHandler(this.txtCompany_Leave);
            // 
            // txtTester
            // 
            resources.ApplyResources(this.txtTester, "txtTester");
            this.txtTester.Name = "txtTester";
            this.txtTester.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTester_KeyDown);
            this.txtTester.Leave += new System.EventHandler(this.txtTester_Leave);
            // 
            // gbHole
            // 
            resources.ApplyResources(this.gbHole, "gbHole");
            this.gbHole.Controls.Add(this.panel1);
            this.gbHole.Name = "gbHole";
            this.gbHole.TabStop = false;
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.cbStand);
            this.panel1.Controls.Add(this.cbScale);
            this.panel1.Controls.Add(this.lbScale);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.dtTestDate);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.dtOpenDate);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.tbL1);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.tbL0);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.tbHoleHeight);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.tbOrificeHeight);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.tbHoleNo);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.pbPileSect);
            this.panel1.Name = "panel1";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // cbStand
            // 
            resources.ApplyResources(this.cbStand, "cbStand");
            this.cbStand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStand.FormattingEnabled = true;
            this.cbStand.Name = "cbStand";
            this.cbStand.SelectedIndexChanged += new System.EventHandler(this.tbTestStand_Leave);
            // 
            // cbScale
            // 
            resources.ApplyResources(this.cbScale, "cbScale");
            this.cbScale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbScale.FormattingEnabled = true;
            this.cbScale.Items.AddRange(new object[] {
            resources.GetString("cbScale.Items"),
            resources.GetString("cbScale.Items1"),
            resources.GetString("cbScale.Items2"),
            resources.GetString("cbScale.Items3"),
            resources.GetString("cbScale.Items4"),
            resources.GetString("cbScale.Items5"),
            resources.GetString("cbScale.Items6"),
            resources.GetString("cbScale.Items7")});
            this.cbScale.Name = "cbScale";
            this.cbScale.SelectedIndexChanged += new System.EventHandler(this.cbScale_SelectedIndexChanged);
            // 
            // lbScale
            // 
            resources.ApplyResources(this.lbScale, "lbScale");
            this.lbScale.Name = "lbScale";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // dtTestDate
            // 
            resources.ApplyResources(this.dtTestDate, "dtTestDate");
            this.dtTestDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtTestDate.Name = "dtTestDate";
            this.dtTestDate.ValueChanged += new System.EventHandler(this.dtTestDate_ValueChanged);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // dtOpenDate
            // 
            resources.ApplyResources(this.dtOpenDate, "dtOpenDate");
            this.dtOpenDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtOpenDate.Name = "dtOpenDate";
            this.dtOpenDate.ValueChanged += new System.EventHandler(this.dtOpenDate_ValueChanged);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // tbL1
            // 
            resources.ApplyResources(this.tbL1, "tbL1");
            this.tbL1.Name = "tbL1";
            this.tbL1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbL1_KeyDown);
            this.tbL1.Leave += new System.EventHandler(this.tbL1_Leave);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // tbL0
            // 
            resources.ApplyResources(this.tbL0, "tbL0");
            this.tbL0.Name = "tbL0";
            this.tbL0.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbL0_KeyDown);
            this.tbL0.Leave += new System.EventHandler(this.tbL0_Leave);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // tbHoleHeight
            // 
            resources.ApplyResources(this.tbHoleHeight, "tbHoleHeight");
            this.tbHoleHeight.Name = "tbHoleHeight";
            this.tbHoleHeight.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbHoleHeight_KeyDown);
            this.tbHoleHeight.Leave += new System.EventHandler(this.tbHoleHeight_Leave);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // tbOrificeHeight
            // 
            resources.ApplyResources(this.tbOrificeHeight, "tbOrificeHeight");
            this.tbOrificeHeight.Name = "tbOrificeHeight";
            this.tbOrificeHeight.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbOrificeHeight_KeyDown);
            this.tbOrificeHeight.Leave += new System.EventHandler(this.tbOrificeHeight_Leave);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // tbHoleNo
            // 
            resources.ApplyResources(this.tbHoleNo, "tbHoleNo");
            this.tbHoleNo.Name = "tbHoleNo";
            this.tbHoleNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbHoleNo_KeyDown);
            this.tbHoleNo.Leave += new System.EventHandler(this.tbHoleNo_Leave);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // pbPileSect
            // 
            resources.ApplyResources(this.pbPileSect, "pbPileSect");
            this.pbPileSect.Name = "pbPileSect";
            this.pbPileSect.TabStop = false;
            this.pbPileSect.Paint += new System.Windows.Forms.PaintEventHandler(this.pbPileSect_Paint);
            // 
            // anaWave
            // 
            resources.ApplyResources(this.anaWave, "anaWave");
            this.anaWave.AssociatedSplitter = null;
            this.anaWave.BackColor = System.Drawing.Color.Transparent;
            this.anaWave.CaptionFont = new System.Drawing.Font("微软雅黑", 11.75F, System.Drawing.FontStyle.Bold);
            this.anaWave.CaptionHeight = 27;
            this.anaWave.Controls.Add(this.ResultWave);
            this.anaWave.Controls.Add(this.CursorInfo);
            this.anaWave.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.anaWave.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.anaWave.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.anaWave.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.anaWave.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.anaWave.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.anaWave.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.anaWave.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.anaWave.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.anaWave.CustomColors.CollapsedCaptionText = System.Drawing.SystemColors.ControlText;
            this.anaWave.CustomColors.ContentGradientBegin = System.Drawing.SystemColors.ButtonFace;
            this.anaWave.CustomColors.ContentGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.anaWave.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.anaWave.ForeColor = System.Drawing.SystemColors.ControlText;
            this.anaWave.Image = null;
            this.anaWave.Name = "anaWave";
            this.anaWave.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.anaWave.ShowExpandIcon = true;
            this.anaWave.ToolTipTextCloseIcon = null;
            this.anaWave.ToolTipTextExpandIconPanelCollapsed = null;
            this.anaWave.ToolTipTextExpandIconPanelExpanded = null;
            // 
            // ResultWave
            // 
            resources.ApplyResources(this.ResultWave, "ResultWave");
            this.ResultWave.BackColor = System.Drawing.Color.White;
            this.ResultWave.Name = "ResultWave";
            // 
            // CursorInfo
            // 
            resources.ApplyResources(this.CursorInfo, "CursorInfo");
            this.CursorInfo.BackColor = System.Drawing.Color.White;
            this.CursorInfo.Name = "CursorInfo";
            // 
            // splitter1
            // 
            resources.ApplyResources(this.splitter1, "splitter1");
            this.splitter1.BackColor = System.Drawing.Color.Transparent;
            this.splitter1.Name = "splitter1";
            this.splitter1.TabStop = false;
            // 
            // wave
            // 
            resources.ApplyResources(this.wave, "wave");
            this.wave.AssociatedSplitter = null;
            this.wave.BackColor = System.Drawing.Color.Transparent;
            this.wave.CaptionFont = new System.Drawing.Font("微软雅黑", 11.75F, System.Drawing.FontStyle.Bold);
            this.wave.CaptionHeight = 27;
            this.wave.Controls.Add(this.splitter3);
            this.wave.Controls.Add(this.OutputView);
            this.wave.Controls.Add(this.DataTable);
            this.wave.Controls.Add(this.DoubleListWave);
            this.wave.Controls.Add(this.pointWave);
            this.wave.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.wave.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.wave.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.wave.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.wave.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.wave.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.wave.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.wave.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.wave.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.wave.CustomColors.CollapsedCaptionText = System.Drawing.SystemColors.ControlText;
            this.wave.CustomColors.ContentGradientBegin = System.Drawing.SystemColors.ButtonFace;
            this.wave.CustomColors.ContentGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.wave.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.wave.ForeColor = System.Drawing.SystemColors.ControlText;
            this.wave.Image = null;
            this.wave.Name = "wave";
            this.wave.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.wave.ShowExpandIcon = true;
            this.wave.ToolTipTextCloseIcon = null;
            this.wave.ToolTipTextExpandIconPanelCollapsed = null;
            this.wave.ToolTipTextExpandIconPanelExpanded = null;
            // 
            // splitter3
            // 
            resources.ApplyResources(this.splitter3, "splitter3");
            this.splitter3.BackColor = System.Drawing.Color.Transparent;
            this.splitter3.Name = "splitter3";
            this.splitter3.TabStop = false;
            // 
            // OutputView
            // 
            resources.ApplyResources(this.OutputView, "OutputView");
            this.OutputView.BackColor = System.Drawing.Color.White;
            this.OutputView.Name = "OutputView";
            // 
            // DataTable
            // 
            resources.ApplyResources(this.DataTable, "DataTable");
            this.DataTable.Name = "DataTable";
            // 
            // DoubleListWave
            // 
            resources.ApplyResources(this.DoubleListWave, "DoubleListWave");
            this.DoubleListWave.BackColor = System.Drawing.Color.White;
            this.DoubleListWave.Name = "DoubleListWave";
            // 
            // pointWave
            // 
            resources.ApplyResources(this.pointWave, "pointWave");
            this.pointWave.BackColor = System.Drawing.Color.White;
            this.pointWave.Name = "pointWave";
            // 
            // splitter2
            // 
            resources.ApplyResources(this.splitter2, "splitter2");
            this.splitter2.BackColor = System.Drawing.Color.Transparent;
            this.splitter2.Name = "splitter2";
            this.splitter2.TabStop = false;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitter2);
            this.Controls.Add(this.wave);
            this.Controls.Add(this.anaWave);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.prjInfo);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolBar);
            this.Controls.Add(this.mainMenu);
            this.KeyPreview = true;
            this.MainMenuStrip = this.mainMenu;
            this.Name = "lanveVexMainWnd";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.lanveVexMainWnd_FormClosed);
            this.Load += new System.EventHandler(this.lanveVexMainWnd_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lanveVexMainWnd_KeyUp);
            this.Resize += new System.EventHandler(this.lanveVexMainWnd_Resize);
            this.mainMenu.ResumeLayout(false);
            this.mainMenu.PerformLayout();
            this.toolBar.ResumeLayout(false);
            this.toolBar.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.prjInfo.ResumeLayout(false);
            this.gbPrjInfo.ResumeLayout(false);
            this.gbPrjInfo.PerformLayout();
            this.gbHole.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPileSect)).EndInit();
            this.anaWave.ResumeLayout(false);
            this.anaWave.PerformLayout();
            this.wave.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Top-level menu with the File, Info, Edit, View, Tools and Help menus.
        /// </summary>
        private System.Windows.Forms.MenuStrip mainMenu;
        private System.Windows.Forms.ToolStripMenuItem tsmFile;
        private System.Windows.Forms.ToolStripMenuItem tsmInfo;
        private System.Windows.Forms.ToolStripMenuItem tsmEdit;
        private System.Windows.Forms.ToolStripMenuItem tsmView;
        private System.Windows.Forms.ToolStripMenuItem tsmTools;
        private System.Windows.Forms.ToolStripMenuItem tsmHelp;
        private System.Windows.Forms.ToolStripMenuItem tsmUpdate;
        private System.Windows.Forms.ToolStripMenuItem tsmAbout;
        /// <summary>
        /// Toolbar whose buttons reuse the menu handlers. Their enabled state is managed by
        /// updateToolBarState and updateToolBarUndoRedo.
        /// </summary>
        private System.Windows.Forms.ToolStrip toolBar;
        private System.Windows.Forms.ToolStripButton tsbOpen;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private System.Windows.Forms.ToolStripButton tsbSaveAs;
        /// <summary>
        /// Shared by both open handlers, which reset its file name and filter before every use.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        /// <summary>
        /// Info panel holding the project and hole group boxes. reLayoutPrjInfoWidget keeps it at
        /// 265 pixels wide.
        /// </summary>
        private BSE.Windows.Forms.Panel prjInfo;
        /// <summary>
        /// Side panel with ResultWave and CursorInfo. It is shown only in analysis mode, at 250
        /// pixels wide.
        /// </summary>
        private BSE.Windows.Forms.Panel anaWave;
        private BSE.Windows.Forms.Splitter splitter1;
        /// <summary>
        /// Takes a quarter of the side panel's height in analysis mode.
        /// </summary>
        private hstWave.ylHstCursorInfo CursorInfo;
        private System.Windows.Forms.ToolStripMenuItem tmsOpen;
        private System.Windows.Forms.ToolStripMenuItem tsmResultFile;
        private System.Windows.Forms.ToolStripMenuItem tsmSave;
        private System.Windows.Forms.ToolStripMenuItem tsmSaveAs;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem tsmPrintSetup;
        private System.Windows.Forms.ToolStripMenuItem tsmPrintPreview;
        private System.Windows.Forms.ToolStripMenuItem tsmPrint;
        private System.Windows.Forms.ToolStripMenuItem tsmPrintToWrod;
        private System.Windows.Forms.ToolStripMenuItem tsmPrintToPic;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        /// <summary>
        /// Designer menu item with no Click handler bound.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem 输出到WordToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmExportExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        /// <summary>
        /// Parent of the recent-file items, which loadRecentFileList rebuilds from the text file.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem tsmRecentFiles;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem tsmExit;
        private System.Windows.Forms.ToolStripMenuItem tsmPrjInfo;
        private System.Windows.Forms.ToolStripMenuItem tsmWellInfo;
        private System.Windows.Forms.ToolStripMenuItem tsmSampleInfo;
        private System.Windows.Forms.ToolStripMenuItem tsmUndo;
        private System.Windows.Forms.ToolStripMenuItem tsmRedo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem tsmCpy;
        private System.Windows.Forms.ToolStripMenuItem tsmPst;
        private System.Windows.Forms.ToolStripMenuItem tsmIst;
        private System.Windows.Forms.ToolStripMenuItem tsmDel;
        private System.Windows.Forms.ToolStripMenuItem tsmClearData;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem tmsRecoverCurData;
        private System.Windows.Forms.ToolStripMenuItem tmsRecoverAllData;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem tsmCurveSmooth;
        private System.Windows.Forms.ToolStripMenuItem tsmDelayNormalized;
        private System.Windows.Forms.ToolStripMenuItem tsmGapNormalized;
        private System.Windows.Forms.ToolStripMenuItem tmsPointWaveStyleHorizontal;
        private System.Windows.Forms.ToolStripMenuItem tmsPointWaveShowStyleVertical;
        private System.Windows.Forms.ToolStripMenuItem tmsPointWaveShowStyleMerge;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem tmsListWaveStyleHorizontal;
        private System.Windows.Forms.ToolStripMenuItem tmsListWaveShowStyleVertical;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem tsmShowListWave;
        private System.Windows.Forms.ToolStripMenuItem tsmShowDataTable;
        private System.Windows.Forms.ToolStripMenuItem tsmOutputMode;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem tsmWaveAmpEnlarge;
        private System.Windows.Forms.ToolStripMenuItem tsmWaveAmpShrink;
        private System.Windows.Forms.ToolStripMenuItem tsmWaveSpaceWidden;
        private System.Windows.Forms.ToolStripMenuItem tsmWaveSpaceNarrow;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripMenuItem tsmAnaCurveLayout;
        private System.Windows.Forms.ToolStripMenuItem tsmTimeAmend;
        private System.Windows.Forms.ToolStripMenuItem tsmDepthAmend;
        private System.Windows.Forms.ToolStripMenuItem tsmFilter;
        private System.Windows.Forms.ToolStripMenuItem tsmCalculator;
        /// <summary>
        /// Main wave panel. Its height sets the point-wave widget height, as two fifths or a
        /// quarter depending on the style.
        /// </summary>
        private BSE.Windows.Forms.Panel wave;
        /// <summary>
        /// Fills the list area in table mode. It is hidden in curve mode and in output mode.
        /// </summary>
        private hstWave.ylHstDataTable DataTable;
        /// <summary>
        /// Fills the list area in curve mode. It also receives the Shift and Control selection
        /// states from the keyboard handlers.
        /// </summary>
        private hstWave.lanveVexDoubleListWave DoubleListWave;
        /// <summary>
        /// Top part of the wave panel, whose height is set in reLayoutWaveWidget.
        /// </summary>
        private hstWave.lanveVexPointWaveWidget pointWave;
        /// <summary>
        /// Fills the wave panel in output mode and is hidden in analysis mode.
        /// </summary>
        private hstWave.ylHstOutputView OutputView;
        private BSE.Windows.Forms.Splitter splitter2;
        private BSE.Windows.Forms.Splitter splitter3;
        /// <summary>
        /// Fills the side panel below CursorInfo in analysis mode.
        /// </summary>
        private hstWave.lanveVexResultWave ResultWave;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Painted by pbPileSect_Paint on every repaint.
        /// </summary>
        private System.Windows.Forms.PictureBox pbPileSect;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Hole number box, limited to 1 to 40 characters by modifyHoleNo.
        /// </summary>
        private System.Windows.Forms.TextBox tbHoleNo;
        private System.Windows.Forms.TextBox tbOrificeHeight;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// First pipe spacing (section 0). It is committed to both the job settings and the sensor
        /// spacing.
        /// </summary>
        private System.Windows.Forms.TextBox tbL0;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbHoleHeight;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Second pipe spacing (section 1). It is committed the same way as tbL0.
        /// </summary>
        private System.Windows.Forms.TextBox tbL1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// The open date is derived from the test date when the stored building date counts as
        /// unset.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtOpenDate;
        private System.Windows.Forms.DateTimePicker dtTestDate;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox gbHole;
        private System.Windows.Forms.GroupBox gbPrjInfo;
        /// <summary>
        /// Tester lock. When checked, the tester text box is disabled and its text is stored as the
        /// locked value.
        /// </summary>
        private System.Windows.Forms.CheckBox cbTesterLock;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.CheckBox cbCompanyLock;
        private System.Windows.Forms.Label label10;
        /// <summary>
        /// Project name box. Its value may come from the lock settings instead of the file.
        /// </summary>
        private System.Windows.Forms.TextBox txtPrjName;
        private System.Windows.Forms.CheckBox cbPrjNameLock;
        private System.Windows.Forms.TextBox txtCompany;
        private System.Windows.Forms.TextBox txtTester;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem tsmAnalysisMode;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripButton tsbUndo;
        private System.Windows.Forms.ToolStripButton tsbRedo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripButton tsbView;
        private System.Windows.Forms.ToolStripButton tsbWaveSpaceWidden;
        private System.Windows.Forms.ToolStripButton tsbWaveSpaceNarrow;
        private System.Windows.Forms.ToolStripButton tsbWaveAmpEnlarge;
        private System.Windows.Forms.ToolStripButton tsbWaveAmpShrink;
        private System.Windows.Forms.ToolStripButton tsbAutoJudge;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripButton tmbPrintSetup;
        private System.Windows.Forms.ToolStripButton tsbPrint;
        private System.Windows.Forms.ToolStripButton tsbPrintPreview;
        private System.Windows.Forms.ToolStripButton tsbPrintToWrod;
        private System.Windows.Forms.ToolStripButton tsbPrintToPic;
        private System.Windows.Forms.ToolStripButton tsbChangeWaveOrOutput;
        private System.Windows.Forms.ToolStripMenuItem tsmAutoJudge;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lbScale;
        /// <summary>
        /// Drop-down list of "1:N" scale texts. It is visible only in output mode.
        /// </summary>
        private System.Windows.Forms.ComboBox cbScale;
        private System.Windows.Forms.ToolStripMenuItem tsmSoilsEdit;
        private System.Windows.Forms.ToolStripMenuItem tsmHstResultSoilEdit;
        private System.Windows.Forms.ToolStripMenuItem tsmMiseringSoilEdit;
        /// <summary>
        /// Filled once from StandardNameList. Its index is stored directly as the job's standard
        /// number.
        /// </summary>
        private System.Windows.Forms.ComboBox cbStand;
        /// <summary>
        /// Checked whenever the judge threshold value is not zero.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem tsmIsShowJudgeLiminalVal;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        /// <summary>
        /// Compares the running assembly version with the version fetched by ServiceAPI.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem tsmVersion;


        #endregion

        /// <summary>
        /// Parent of the two language items. Both switch the form and its custom widgets at run
        /// time.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem tsmLanguage;
        private System.Windows.Forms.ToolStripMenuItem tsmChinese;
        private System.Windows.Forms.ToolStripMenuItem tsmEnglish;
    }
}

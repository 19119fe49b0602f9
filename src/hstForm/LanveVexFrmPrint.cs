/*
 * Edits the report layout and runs printing, preview and picture, Excel or Word export of the
 * controller's loaded data. The constructor measures screen pixels per millimetre, then
 * refreshLayoutFile copies the layout stored in report.cfg into the controls. Each action goes
 * through updateLayoutFile, which validates the controls, builds a evteVanHstReport from them,
 * keeps its LayoutArgs in layoutArgs and saves it to report.cfg. The action then builds a second
 * report from that refreshed layoutArgs and the shared controller, so the save must come before
 * the report is built. The export methods ask for the target file before saving, so cancelling the
 * file dialog leaves report.cfg unchanged.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Collections.Generic;
using System.Drawing;
using ZenroRia.hstReport;
using static ZenroRia.report.evteVanReportDs;
using YLHstControl;
using Res = ZenroRia.Properties.Resources;


namespace ZenroRia.hstForm
{
    public partial class LanveVexFrmPrint : Form
    {
        /// <summary>
        /// Dialog that loads the report layout from report.cfg into the controls, writes it back on
        /// every print, preview, export or exit, and builds a evteVanHstReport from the saved layout.
        /// </summary>
        private YLHstReportLayoutArgs layoutArgs;         //报表排版参数
        /// <summary>
        /// Screen pixels per millimetre, measured once in the constructor and used only to turn
        /// stored margins back into millimetres.
        /// </summary>
        private float ratio;                      //屏幕分辨率 单位 毫米转像素
        /// <summary>
        /// Controller holding the loaded data; its m_hasData gates every output and its
        /// m_curFileName seeds the save dialogs. The same controller is passed to each report that
        /// is built.
        /// </summary>
        private ylHstCCtrl _ctrl;

        /// <summary>
        /// The one file name used both for reading the layout at start-up and for every save.
        /// </summary>
        const string cfgfileName = "report.cfg";

        /// <summary>
        /// Only the reference is stored; the form never assigns to the caller's variable.
        /// </summary>
        public LanveVexFrmPrint(ref ylHstCCtrl controller)
            : base()
        {
            InitializeComponent();

            // The temporary panel gives Graphics.FromHwnd a window handle to read the screen DPI
            // from; both objects are disposed when the block ends.
            using (System.Windows.Forms.Panel p1 = new System.Windows.Forms.Panel())
            using (Graphics g = Graphics.FromHwnd(p1.Handle))
            {
                // An inch is 25.4 mm, so DpiY * 10 / 254 gives pixels per millimetre: at 96 DPI
                // that is 960 / 254 ≈ 3.78, and at 144 DPI it is ≈ 5.67.
                ratio = g.DpiY * 10.0f / 254.0f;
            }
            _ctrl = controller;

            //初始化界面
            layoutArgs = new YLHstReportLayoutArgs();
            // Runs after InitializeComponent because it writes into the controls and selects from
            // combo lists that the resources fill.
            refreshLayoutFile(cfgfileName); //读取配置
        }
        private void refreshLayoutFile(string fileName)
        {
            if (!evteVanHstReport.ReadReportLayout(out layoutArgs, fileName))
            {
                // No saved layout yet (first start): choose what validateLayoutInput requires and
                // every report kind, so the menu's print, preview and exports work unsaved.
                cbFieldSize.Text = "12";
                cbTitleSize.Text = "20";
                cbTableHeaderStyle.SelectedIndex = 0;
                chkCH12WaveList.Checked = chkCH13WaveList.Checked = true;
                chkExportVHistogram.Checked = chkExportWaveList.Checked = true;
                chkExportSummaryTable.Checked = chkExportSrcTable.Checked = true;
                return;
            }
            //更新界面
            cbPrintHeader.Checked = layoutArgs.Header.Show;
            // Only a shown header restores its text, size and alignment. A hidden one clears them,
            // so ticking the header again makes validateLayoutInput demand new values.
            if (cbPrintHeader.Checked)
            {
                txtHeaderData.Text = layoutArgs.Header.Text;
                cbHeaderSize.Text = layoutArgs.Header.Size.ToString();
                // The stored ETextAlign is used as the list position, so the combo items must
                // follow the enum order; updateLayoutFile casts the index back the same way. An
                // index outside -1 to count-1 throws ArgumentOutOfRangeException.
                cbHeaderLocation.SelectedIndex = (int)layoutArgs.Header.Align;
            }
            else
            {
                txtHeaderData.Text = "";
                cbHeaderSize.SelectedIndex = -1;
                cbHeaderLocation.SelectedIndex = -1;
            }
            cbTableHeaderStyle.SelectedIndex = layoutArgs.Layout.ReportStyle;
            // Sizes are restored through Text, so the stored number is matched by item text, not
            // by position in the list.
            this.cbFieldSize.Text = layoutArgs.Layout.BodySize.ToString();

            cbPrintFooter.Checked = layoutArgs.Footer.Show;
            if (cbPrintFooter.Checked)
            {
                txtFooterData.Text = layoutArgs.Footer.Text;
                cbFooterSize.Text = layoutArgs.Footer.Size.ToString();
                cbFooterLocation.SelectedIndex = (int)layoutArgs.Footer.Align;
            }
            else
            {
                txtFooterData.Text = "";
                cbFooterSize.SelectedIndex = -1;
                cbFooterLocation.SelectedIndex = -1;
            }

            txtTitleData.Text = layoutArgs.Title.Text;
            // The title has no show flag and is always restored.
            cbTitleSize.Text = layoutArgs.Title.Size.ToString();

            // Rounded back to the whole millimetres saved as rounded pixels. NumericUpDown throws
            // if the result is outside its Minimum and Maximum.
            numMarginLeft.Value = Convert.ToInt32(layoutArgs.MarginLeft / ratio);
            numMarginRight.Value = Convert.ToInt32(layoutArgs.MarginRight / ratio);
            numMarginTop.Value = Convert.ToInt32(layoutArgs.MarginTop / ratio);
            numMarginBottom.Value = Convert.ToInt32(layoutArgs.MarginBottom / ratio);

            cbPrintPageNum.Checked = layoutArgs.PageNum.Show;
            if (cbPrintPageNum.Checked)
            {
                cbPageNumsStyle.SelectedIndex = layoutArgs.PageNum.Style;
                cbPageNumLocation.SelectedIndex = (int)layoutArgs.PageNum.Align;
            }
            else
            {
                cbPageNumLocation.SelectedIndex = -1;
                cbPageNumsStyle.SelectedIndex = -1;
            }

            chkBindingLine.Checked = layoutArgs.bindingLine.Show;
            // Restored even when the binding line is hidden. The designer sets numBindingLine's
            // Maximum to 20, so a converted value above that throws.
            numBindingLine.Value = Convert.ToInt32(layoutArgs.bindingLine.Margin / ratio);
            if (chkBindingLine.Checked)
            {
                cbBindingLocation.SelectedIndex = layoutArgs.bindingLine.bindingLineLocaltion;
                cbBindingStyle.SelectedIndex = layoutArgs.bindingLine.Style;
            }
            else
            {
                cbBindingLocation.SelectedIndex = -1;
                cbBindingStyle.SelectedIndex = -1;
            }

            // Each data flag is copied as stored; the channel boxes are kept even when their
            // section is switched off.
            chkExportWaveList.Checked = layoutArgs.dataWaveList.show;
            chkCH12WaveList.Checked = layoutArgs.dataWaveList.showCH12List;
            chkCH13WaveList.Checked = layoutArgs.dataWaveList.showCH13List;

            chkExportVHistogram.Checked = layoutArgs.dataVHistogram.show;
            chkVPH.Checked = layoutArgs.dataVHistogram.showVPH;
            chkCH12V.Checked = layoutArgs.dataVHistogram.showCH12V;
            chkCH13V.Checked = layoutArgs.dataVHistogram.showCH13V;

            chkExportSummaryTable.Checked = layoutArgs.dataSummary.show;

            chkExportSrcTable.Checked = layoutArgs.dataSrcTable.show;

            // Index into the five view styles in the list; it must lie between -1 and 4.
            cbViewStyle.SelectedIndex = layoutArgs.option.WaveViewTypeIndex;

            
            // The printer is chosen by matching text against the two items in the list.
            cbPrinter.Text = layoutArgs.option.printerType;
            
        }
        private bool updateLayoutFile(string fileName)
        {
            // On invalid input nothing is built or saved and layoutArgs keeps its old value;
            // lblStatus already shows the reason.
            if (!validateLayoutInput())
            {
                return false;
            }
            // Convert.ToInt32 on a decimal rounds to the nearest whole number, halves to even.
            int MarginLeft = Convert.ToInt32(this.numMarginLeft.Value);
            int MarginRight = Convert.ToInt32(this.numMarginRight.Value);
            int MarginTop = Convert.ToInt32(this.numMarginTop.Value);
            int MarginBottom = Convert.ToInt32(this.numMarginBottom.Value);
            // validateLayoutInput only checks that these texts are non-empty; the numbers are
            // parsed here.
            int tBodySize = Convert.ToInt32(this.cbFieldSize.Text);   //正文字体大小
            int tTitleSize = Convert.ToInt32(this.cbTitleSize.Text);    //标题字体大小
            int tReportStyle = this.cbTableHeaderStyle.SelectedIndex;       //报表样式 

            // The page is A4 in millimetres. The margins are passed as the millimetre values
            // shown in the controls.
            evteVanHstReport report = new evteVanHstReport((int)EA4Paper.Width, (int)EA4Paper.Height, MarginLeft, MarginRight, MarginTop, MarginBottom, tTitleSize, tBodySize, tReportStyle);

            string tText;
            int tSize;
            ETextAlign tAlign;
            bool show;

            show = cbPrintHeader.Checked;
            if (show)   //添加页眉
            {
                tText = txtHeaderData.Text;
                tSize = Convert.ToInt32(cbHeaderSize.Text);
                // The inverse of the index mapping used in refreshLayoutFile: the list position
                // becomes the ETextAlign value.
                tAlign = (ETextAlign)this.cbHeaderLocation.SelectedIndex;
                report.AppendReportHeader(tText, tAlign, tSize, show);
            }
            else
            {
                // A hidden header is still appended, with placeholder text, alignment and size, so
                // the saved layout records Show as false.
                report.AppendReportHeader("", ETextAlign.Left, 0, show);
            }

            show = cbPrintFooter.Checked;
            if (show)   //添加页脚
            {
                tText = txtFooterData.Text;
                tSize = Convert.ToInt32(this.cbFooterSize.Text);
                tAlign = (ETextAlign)this.cbFooterLocation.SelectedIndex;
                report.AppendReportFooter(tText, tAlign, tSize, show);
            }
            else
            {
                report.AppendReportFooter("", ETextAlign.Left, 0, show);
            }

            tText = txtTitleData.Text;
            tSize = Convert.ToInt32(this.cbTitleSize.Text);
            // The title is appended unconditionally, with the size that was already passed to the
            // constructor.
            report.AppendReportTitle(tText, tSize);

            show = cbPrintPageNum.Checked;
            if (show)   //添加页码
            {
                tAlign = (ETextAlign)this.cbPageNumLocation.SelectedIndex;
                // The page number style is stored as the list index.
                report.AppendReportPageNum(tAlign, cbPageNumsStyle.SelectedIndex, show);
            }
            else
            {
                report.AppendReportPageNum(ETextAlign.Left, 0, show);
            }

            show = chkBindingLine.Checked;
            if (show)
            {
                report.AppendReportBindingLine(Convert.ToInt32(numBindingLine.Value), cbBindingLocation.SelectedIndex, cbBindingStyle.SelectedIndex, show);

            }
            else
            {
                // A hidden binding line is saved with margin 5, location 0 and style 0; 5 is also
                // numBindingLine's designer default.
                report.AppendReportBindingLine(5, 0, 0, show);
            }

            // Fresh objects are created on each save, so only the fields set here reach the file;
            // any other member keeps its type's default.
            report.LayoutArgs.dataWaveList = new YLHstWaveList();
            report.LayoutArgs.dataWaveList.show = chkExportWaveList.Checked;
            report.LayoutArgs.dataWaveList.showCH12List = chkCH12WaveList.Checked;
            report.LayoutArgs.dataWaveList.showCH13List = chkCH13WaveList.Checked;

            report.LayoutArgs.dataVHistogram = new YLHstVHistogram();
            report.LayoutArgs.dataVHistogram.show = chkExportVHistogram.Checked;
            report.LayoutArgs.dataVHistogram.showVPH = chkVPH.Checked;
            report.LayoutArgs.dataVHistogram.showCH12V = chkCH12V.Checked;
            report.LayoutArgs.dataVHistogram.showCH13V = chkCH13V.Checked;

            report.LayoutArgs.dataSummary = new YLHstSummaryTable();
            report.LayoutArgs.dataSummary.show = chkExportSummaryTable.Checked;

            report.LayoutArgs.dataSrcTable = new YLHstSrcTable();
            report.LayoutArgs.dataSrcTable.show = this.chkExportSrcTable.Checked;

            report.LayoutArgs.option = new YLHstOption();
            report.LayoutArgs.option.printerType = this.cbPrinter.Text;

            report.LayoutArgs.option.WaveViewTypeIndex = cbViewStyle.SelectedIndex;

            // Assigned before the save, so layoutArgs matches the controls even when
            // SaveReportLayout returns false.
            this.layoutArgs = report.LayoutArgs;

            bool ok = evteVanHstReport.SaveReportLayout(report.LayoutArgs, fileName);
            return ok;
        }
        /// <summary>
        /// The checks run in order, and the first one that fails writes its message in red to
        /// lblStatus and returns false.
        /// </summary>
        private bool validateLayoutInput()
        {
            // A DropDownList combo with nothing selected has empty Text, which is what these tests
            // catch.
            if (string.IsNullOrEmpty(cbFieldSize.Text) || string.IsNullOrEmpty(cbTitleSize.Text))
            {
                lblStatus.ForeColor = Color.Red;
                this.lblStatus.Text = Res.String42;
                return false;
            }

            if (cbPrintHeader.Checked)
            {
                // Header and footer need alignment, size and non-empty text; page numbers need
                // only alignment and style.
                if (cbHeaderLocation.Text == "" || cbHeaderSize.Text == "" || txtHeaderData.Text == "")
                {
                    lblStatus.ForeColor = Color.Red;
                    this.lblStatus.Text = Res.String43;
                    return false;
                }
            }

            if (cbPrintFooter.Checked)
            {
                if (cbFooterLocation.Text == "" || cbFooterSize.Text == "" || txtFooterData.Text == "")
                {
                    lblStatus.ForeColor = Color.Red;
                    this.lblStatus.Text = Res.String44;
                    return false;
                }
            }

            if (cbPrintPageNum.Checked)
            {
                if (cbPageNumLocation.Text == "" || cbPageNumsStyle.Text == "")
                {
                    lblStatus.ForeColor = Color.Red;
                    this.lblStatus.Text = Res.String45;
                    return false;
                }
            }


            if (chkBindingLine.Checked)
            {
                if (cbBindingStyle.Text == "" || cbBindingLocation.Text == "")
                {
                    lblStatus.ForeColor = Color.Red;
                    this.lblStatus.Text = Res.String46;
                    return false;
                }
            }

            if (cbTableHeaderStyle.Text == "" || cbFieldSize.Text == "")
            {
                lblStatus.ForeColor = Color.Red;
                this.lblStatus.Text = Res.String47;
                return false;
            }
            // At least one wave-list channel must be ticked, even when the wave list itself is
            // switched off.
            if ((!chkCH12WaveList.Checked) && (!chkCH13WaveList.Checked))
            {
                lblStatus.ForeColor = Color.Red;
                this.lblStatus.Text = Res.String48;
                return false;
            }
            return true;
        }

        #region 事件

        /// <summary>
        /// Saves the layout before the file dialog, and exportExcel saves it again once a file is
        /// chosen; an invalid layout stops here before any dialog opens.
        /// </summary>
        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            if (!updateLayoutFile(cfgfileName))
            {
                return;
            }
            exportExcel();
        }
        private void btnExportPic_Click(object sender, EventArgs e)
        {
            // Unlike Excel, picture and Word export save the layout only after the file dialog.
            exportPicMode();
        }
        private void btnExportWord_Click(object sender, EventArgs e)
        {
            exportWord();
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // true prints directly and false opens the preview.
            PrintFunc(true);
        }
        private void btnPrintPreview_Click(object sender, EventArgs e)
        {
            PrintFunc(false);
        }
        /// <summary>
        /// Escape also comes here, because btnExit is the form's CancelButton. The button's own
        /// DialogResult is Cancel, and this handler turns the result into OK only after a valid
        /// layout is saved.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            if (!updateLayoutFile(cfgfileName))
            {
                return;
            }
            this.DialogResult = DialogResult.OK;
        }
        #endregion

        //导出图片
        public bool exportPicMode()
        {
            if (_ctrl == null || (!_ctrl.m_hasData))
            {
                MessageBox.Show(Res.String59, Res.String56, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // The dialog opens in the folder of the controller's current file and offers that
            // file's base name.
            saveFileDialog1.InitialDirectory = Path.GetDirectoryName(this._ctrl.m_curFileName);
            saveFileDialog1.FileName = Path.GetFileNameWithoutExtension(this._ctrl.m_curFileName);
            saveFileDialog1.Filter = Res.String60 + "(*.bmp)|*.bmp|" + Res.String61 + "(*.emf)|*.emf";
            if (saveFileDialog1.ShowDialog() == DialogResult.Cancel)
            {
                return false;
            }

            string fileName = saveFileDialog1.FileName;
            // FilterIndex is 1-based: 1 is the bmp filter and 2 is the emf filter.
            int index = saveFileDialog1.FilterIndex;//.bmp 1   .emf 2
            string fileExt = ".bmp";
            if (index == 2)
            {
                fileExt = ".emf";
            }
            // Both extensions are four characters including the dot. Example: with the bmp filter,
            // C:\d\run1.bmp becomes C:\d\run1, while C:\d\run1.emf keeps its extension.
            if (Path.GetExtension(fileName) == fileExt)
            {
                fileName = fileName.Substring(0, fileName.Length - 4);
            }
            //判断是否重名
            string[] fileNames = Directory.GetFiles(Path.GetDirectoryName(fileName), "*" + fileExt);

            List<string> sameFiles = new List<string>();
            foreach (string sname in fileNames)
            {
                // Collects each existing file of the chosen type whose full path, minus its
                // extension, contains the chosen path. For the base C:\d\run1 this matches both
                // run1.bmp and run1_2.bmp.
                if (sname.Substring(0, sname.Length - 4).IndexOf(fileName) > -1)
                {
                    sameFiles.Add(Path.GetFileName(sname));
                }
            }

            if (sameFiles.Count > 0)
            {
                string msg1 = "";
                // Joins the names with "、" and stops before adding a trailing separator; two files
                // a.bmp and b.bmp give "a.bmp、b.bmp".
                for (int i = 0; i < sameFiles.Count; i++)
                {
                    msg1 += sameFiles[i];
                    if (i == sameFiles.Count - 1)
                    {
                        break;
                    }
                    msg1 += "、";
                }
                // Answering No returns before the layout is saved or any file is written.
                if (MessageBox.Show(Res.String62 + "\r\n" + msg1 + "\r\n" + Res.String63, Res.String53, MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                    DialogResult.No)
                {
                    return false;
                }
            }

            //固定不改变
            if (!updateLayoutFile(cfgfileName))
            {
                MessageBox.Show(Res.String64, Res.String56, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // Built from layoutArgs, which updateLayoutFile has just refreshed from the controls.
            evteVanHstReport report = new evteVanHstReport(layoutArgs, ref _ctrl);
            bool ok = false;
            // The emf filter uses ExportPicMode2; any other index falls back to ExportPicMode1
            // (bmp).
            if (index == 2)
            {
                ok = report.ExportPicMode2(fileName);
            }
            else
            {
                ok = report.ExportPicMode1(fileName);//默认bmp
            }

            if (ok)
            {
                // Opens Explorer on the target folder, passing the folder path as its argument.
                ProcessStartInfo info = new ProcessStartInfo("Explorer.exe");
                info.Arguments = Path.GetDirectoryName(fileName);
                try
                {
                    Process.Start(info);
                }
                catch (System.ComponentModel.Win32Exception)
                {
                    // No Explorer (Mono): the pictures are written, only the folder is not opened.
                }
                MessageBox.Show(Res.String65, Res.String66, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            return ok;
        }

        //导出Excel
        public void exportExcel()//发起报表生成命令
        {
            if (_ctrl == null || (!_ctrl.m_hasData))
            {
                MessageBox.Show(Res.String67, Res.String56, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Same default location and name as the picture export, with the xls filter.
            saveFileDialog1.InitialDirectory = Path.GetDirectoryName(this._ctrl.m_curFileName);
            saveFileDialog1.FileName = Path.GetFileNameWithoutExtension(this._ctrl.m_curFileName);
            saveFileDialog1.Filter = Res.String68 + "(*.xls)|*.xls";
            if (saveFileDialog1.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            string fileName = saveFileDialog1.FileName;

            //固定不改变
            if (!updateLayoutFile(cfgfileName))
            {
                MessageBox.Show(Res.String69, Res.String56, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Built only after a successful save, so the export uses the layout now stored in
            // report.cfg.
            evteVanHstReport report = new evteVanHstReport(layoutArgs, ref _ctrl);
            // On false nothing further is shown here; a success message appears only when the
            // export succeeds.
            bool ok = report.ExportExce2(fileName);
            if (ok)
            {
                MessageBox.Show(Res.String70, Res.String53, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        public void exportWord()//发起报表生成命令
        {
            if (_ctrl == null || (!_ctrl.m_hasData))
            {
                MessageBox.Show(Res.String67, Res.String56, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            saveFileDialog1.InitialDirectory = Path.GetDirectoryName(this._ctrl.m_curFileName);
            saveFileDialog1.FileName = Path.GetFileNameWithoutExtension(this._ctrl.m_curFileName);
            // Same flow as exportExcel, with the doc filter and ExportWordMode2.
            saveFileDialog1.Filter = Res.String71 + "(*.doc)|*.doc";
            if (saveFileDialog1.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            string fileName = saveFileDialog1.FileName;

            //固定不改变
            if (!updateLayoutFile(cfgfileName))
            {
                MessageBox.Show(Res.String72, Res.String56, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            evteVanHstReport report = new evteVanHstReport(layoutArgs, ref _ctrl);
            bool ok = report.ExportWordMode2(fileName);
            if (ok)
            {
                MessageBox.Show(Res.String73, Res.String53, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 打印或者预览
        /// </summary>
        /// <param name="print"></param>
        public void PrintFunc(bool print)
        {
            // The data check comes before the save, so without data report.cfg is not written.
            if (_ctrl == null || (!_ctrl.m_hasData))
            {
                MessageBox.Show(Res.String67, Res.String56, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // A failed save returns with only lblStatus set by validateLayoutInput; no message box
            // is shown.
            if (!updateLayoutFile(cfgfileName))
            {
                return;
            }

            evteVanHstReport report = new evteVanHstReport(layoutArgs, ref _ctrl);
            // The print flag is passed straight on: true prints, false previews.
            report.Output(print);
        }
    }
}

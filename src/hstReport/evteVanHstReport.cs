/*
 * Lays out and renders a multi-page report from the measurement data held by a ylHstCCtrl
 * controller. The output can go to a printer or print preview, to per-page bitmap files, to an
 * Excel sheet or to a Word document. calPageCount fills dataSeq with one code per page, from 1 to
 * 4, naming the kind of content on that page. Every output path then walks that list, and a
 * separate cursor per kind tells the drawing methods which depth slice or block of table rows
 * comes next. The _print* methods draw on any Graphics, scaled by zoomRatio, and a drawType
 * argument decides whether they draw the shared job header table or only the content. The cursors
 * are shared state, so a pass has to start with them at zero; the print handler and the exports
 * set them back to zero when they complete.
 */
using NPOI.HPSF;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Novacode;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ZenroRia.hstForm;
using ZenroRia.hstWave;
using ZenroRia.report;
using YLHstControl;

namespace ZenroRia.hstReport
{
    /// <summary>
    /// Holds one report's layout, its print components and the cursors that walk its pages. All
    /// measurement values are read from the controller kept in _ctrl.
    /// </summary>
    class evteVanHstReport
    {
        /// <summary>
        /// Paper size, margins, section visibility flags and text items. Sizes are in screen
        /// pixels, as the millimetre constructor converts them. Every drawing method reads this
        /// object directly, so changing it between passes changes the next pass.
        /// </summary>
        public ZenroRia.report.evteVanReportDs.YLHstReportLayoutArgs LayoutArgs;
        /// <summary>
        /// printDoc raises PrintPage once per page. The preview dialog and the print dialog both
        /// work on this one document, so preview and print share a single rendering path.
        /// </summary>
        private System.Drawing.Printing.PrintDocument printDoc;
        private ZenroRia.hstReport.printPreviewDlg printPrevDlg;
        private System.Windows.Forms.PrintDialog printDlg;
        private System.Windows.Forms.PageSetupDialog pageSetDlg;
        private System.Drawing.Printing.PageSettings pageSetting;
        /// <summary>
        /// Reads the vertical screen DPI through a temporary panel, because Graphics.FromHwnd needs
        /// a real window handle. The Graphics is disposed inside the using block, before the panel
        /// that owns the handle goes away.
        /// </summary>
        private void _getDpi()
        {
            using (System.Windows.Forms.Panel pan = new System.Windows.Forms.Panel())
            {
                System.Drawing.Graphics graph = System.Drawing.Graphics.FromHwnd(pan.Handle);
                this.dpi = graph.DpiY;

                graph.Dispose();
            }
        }
        /// <summary>
        /// Zero-based index of the page being rendered. PrintPage and the exports read and move
        /// it, so it must be back at zero before a new pass starts.
        /// </summary>
        private int curPageIndex;
        /// <summary>
        /// Number of wave-list pages drawn so far in this pass. Multiplied by the metres per page,
        /// it gives the start depth of the next wave-list slice.
        /// </summary>
        private int curWaveListIndex;
        /// <summary>
        /// Number of summary pages drawn so far in this pass. It selects the depth slice in the
        /// same way as the wave-list cursor.
        /// </summary>
        private int curSummaryIndex;
        /// <summary>
        /// Number of velocity chart pages drawn so far. For example, with 10 m per page the value 2
        /// selects the slice from 20 m to 30 m.
        /// </summary>
        private int curVHistogramIndex;
        /// <summary>
        /// Number of source-table pages drawn so far. Multiplied by srcDataPageRowCnt, it gives the
        /// first sample row of the next table page.
        /// </summary>
        private int curSrcDataIndex;
        /// <summary>
        /// Data rows per source-table page, set by calPageCount. _printSourceData divides the table
        /// height by this value plus two for the header, so both must come from the same
        /// calPageCount call.
        /// </summary>
        private int srcDataPageRowCnt;
        /// <summary>
        /// Pages in the current pass. It equals dataSeq.Count after calPageCount, and every page
        /// loop and the wheel paging wrap at this count.
        /// </summary>
        private int pageCount;
        /// <summary>
        /// Preview zoom factor. Each double-click adds 0.5 and wraps, so it cycles through 1, 1.5
        /// and 2.
        /// </summary>
        private double zoom = 1.0;
        /// <summary>
        /// One code per page in output order: 1 draws _printVHistogram, 2 _printWaveList, 3
        /// _printSummary and 4 _printSourceData. All output paths index it either by curPageIndex
        /// or by their own loop counter.
        /// </summary>
        private System.Collections.Generic.List<int> dataSeq;
        /// <summary>
        /// Controller that supplies job settings, section data, the velocity calculations and the
        /// display options that every drawing method reads.
        /// </summary>
        private YLHstControl.ylHstCCtrl _ctrl;
        /// <summary>
        /// Text added after the title for the current page kind. It is set just before the title is
        /// drawn, and the image exports also put it into the file names.
        /// </summary>
        private string headerTextSuffix;
        /// <summary>
        /// Screen DPI read by _getDpi. The millimetre inputs of the second constructor and of the
        /// binding line margin are converted with it.
        /// </summary>
        private float dpi;
        /// <summary>
        /// Height factor for the Word pictures. drawVHistogram and its siblings shrink the bitmap
        /// height by it, and the ExportWord branches shrink the frame by the same factor, so frame
        /// and bitmap line up.
        /// </summary>
        private float adjust = 0.95f;
        /// <summary>
        /// Multiplier on every coordinate, font size and pen width. It stays 1 for printing and is
        /// 4 only while ExportPicMode1 draws a page, so large bitmaps get the same layout at four
        /// times the resolution.
        /// </summary>
        private int zoomRatio = 1;
        /// <summary>
        /// Fixed unit constants: 25.4 mm and 72 points per inch give 0.352778 mm per point and
        /// 2.83465 points per mm.
        /// </summary>
        public float _mmPerInch = 25.4f;
        public float _pointsPerInch = 72f;
        public float _mmPerPoint = 0.352778f;
        public float _pointsPerMm = 2.83465f;
        /// <summary>
        /// The four factors below start at 96 DPI values and are overwritten by initFactor before a
        /// Word export.
        /// </summary>
        public float _dpi = 96f;
        /// <summary>
        /// At 96 DPI: 25.4 / 96 = 0.2645 mm per pixel, 96 / 72 = 1.33333 pixels per point and 72 /
        /// 96 = 0.75 points per pixel.
        /// </summary>
        public float _mmPerPixel = 0.2645f;
        public float _pixelsPerPoint = 1.33333f;
        public float _pointsPerPixel = 0.75f;
        /// <summary>
        /// 从文件加载页面
        /// </summary>
        /// <param name="args"></param>
        /// <param name="controller"></param>
        public evteVanHstReport(ZenroRia.report.evteVanReportDs.YLHstReportLayoutArgs args, ref YLHstControl.ylHstCCtrl controller)
        {
            // Uses the layout as loaded, already in pixels, so it is not converted again here.
            this.LayoutArgs = args;
            this._ctrl = controller;
            // Starts empty; calPageCount fills it before any output method reads it.
            this.dataSeq = new List<int>();
            // Reads dpi so that later millimetre inputs, such as the binding line margin, can be
            // converted.
            this._getDpi();
            this.printDoc = new System.Drawing.Printing.PrintDocument();
            this.printPrevDlg = new ZenroRia.hstReport.printPreviewDlg();
            this.printDlg = new System.Windows.Forms.PrintDialog();
            this.pageSetDlg = new System.Windows.Forms.PageSetupDialog();
            this.pageSetting = new System.Drawing.Printing.PageSettings();

            // PaperSize takes its width and height in hundredths of an inch; the layout's pixel
            // values are passed in unchanged.
            System.Drawing.Printing.PaperSize paperA4 = new System.Drawing.Printing.PaperSize("PaperA4", LayoutArgs.PaperWidth, LayoutArgs.PaperHeight); //页面大小
            // Forces the A4 paper kind even though the size is custom, so printer drivers pick the
            // A4 tray. It is set before the size is handed over: reading PaperSize back throws
            // where no printer is installed, and the exports need no printer.
            paperA4.RawKind = (int)System.Drawing.Printing.PaperKind.A4;
            // This is set on the document's default settings, so every page of a print or preview
            // uses the same paper.
            printDoc.DefaultPageSettings.PaperSize = paperA4;
            // The handler draws one page per call and decides through HasMorePages whether another
            // page follows.
            this.printDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.PrintDocument_PrintPage);
            // The preview renders by running the same PrintPage handler, so it shows exactly what
            // a print would produce.
            this.printPrevDlg.Document = this.printDoc;
            // Double-click steps the zoom and the mouse wheel moves the first visible page; both
            // handlers work only on the preview control.
            this.printPrevDlg.PrintPreviewControl.DoubleClick += new System.EventHandler(this.PrintPrewDialog_Zoom);
            this.printPrevDlg.PrintPreviewControl.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.PrintPreviewControl_MouseWheel);
        }

        /// <summary>
        /// 新建一个新的页面
        /// </summary>
        /// <param name="width">宽度</param>
        /// <param name="height">高度</param>
        /// <param name="mLeft"></param>
        /// <param name="mRight"></param>
        /// <param name="mTop"></param>
        /// <param name="mBottom"></param>
        /// <param name="titleSize"></param>
        /// <param name="bodySize"></param>
        /// <param name="style"></param>
        public evteVanHstReport(int width, int height, int mLeft, int mRight, int mTop, int mBottom, int titleSize, int bodySize, int style)
        {
            // Builds fresh layout arguments from millimetre values instead of loading them.
            this.LayoutArgs = new ZenroRia.report.evteVanReportDs.YLHstReportLayoutArgs();
            this._getDpi();
            // fUnit converts millimetres to pixels, dpi / 25.4 per mm written as dpi * 10 / 254.
            // At 96 DPI it is about 3.78, so 210 mm becomes 794 pixels and 297 mm becomes 1123,
            // the page size the image exports use.
            float fUnit = dpi * 10 / 254;
            LayoutArgs.PaperWidth = Convert.ToInt32(width * fUnit);
            LayoutArgs.PaperHeight = Convert.ToInt32(height * fUnit);

            // Margins use the same factor. Convert.ToInt32 rounds to the nearest integer, so 20 mm
            // at 96 DPI becomes 76 pixels.
            LayoutArgs.MarginLeft = Convert.ToInt32(mLeft * fUnit);
            LayoutArgs.MarginRight = Convert.ToInt32(mRight * fUnit);
            LayoutArgs.MarginTop = Convert.ToInt32(mTop * fUnit);
            LayoutArgs.MarginBottom = Convert.ToInt32(mBottom * fUnit);


            // The print components are created the same way as in the loading constructor.
            this.printDoc = new System.Drawing.Printing.PrintDocument();
            this.printPrevDlg = new ZenroRia.hstReport.printPreviewDlg();
            this.printDlg = new System.Windows.Forms.PrintDialog();
            this.pageSetDlg = new System.Windows.Forms.PageSetupDialog();
            this.pageSetting = new System.Drawing.Printing.PageSettings();

            // The paper kind is left custom here; only the loading constructor forces RawKind to
            // A4.
            printDoc.DefaultPageSettings.PaperSize = new System.Drawing.Printing.PaperSize("PaperA4", LayoutArgs.PaperWidth, LayoutArgs.PaperHeight); //页面大小
            // This constructor hooks only PrintPage; the preview's zoom and wheel handlers are not
            // attached here.
            this.printDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.PrintDocument_PrintPage);
            this.printPrevDlg.Document = this.printDoc;

            // The report area is the paper minus both margins in each direction. For example, 794
            // - 76 - 76 = 642 pixels wide for 20 mm side margins at 96 DPI.
            int report_Width = LayoutArgs.PaperWidth - LayoutArgs.MarginLeft - LayoutArgs.MarginRight;
            int report_Height = LayoutArgs.PaperHeight - LayoutArgs.MarginTop - LayoutArgs.MarginBottom;

            // The layout gets twice the title font size as the title band height, together with
            // the style that later decides how many header rows _printGeneralHeader draws.
            LayoutArgs.Layout = new ZenroRia.report.evteVanReportDs.YLHstReportLayout(report_Width, report_Height, style, titleSize * 2, bodySize);
        }
        /// <summary>
        /// 添加标题
        /// </summary>
        /// <param name="text"></param>
        /// <param name="size"></param>
        public void AppendReportTitle(string text, int size)
        {
            // Replaces any earlier title. Every page draws this text followed by the suffix of its
            // page kind.
            LayoutArgs.Title = new ZenroRia.report.evteVanReportDs.YLHstReportTitle(text, size);
        }
        /// <summary>
        /// 添加顶部文本
        /// </summary>
        /// <param name="text"></param>
        /// <param name="align"></param>
        /// <param name="size"></param>
        /// <param name="show"></param>
        public void AppendReportHeader(string text, ZenroRia.report.evteVanReportDs.ETextAlign align, int size, bool show)
        {
            // The header is drawn in a band just above the top margin, outside the report area,
            // and only when show is true.
            LayoutArgs.Header = new ZenroRia.report.evteVanReportDs.YLHstReportHeaderBottom(text, align, size, show);
        }
        /// <summary>
        /// 添加底部文本
        /// </summary>
        /// <param name="text"></param>
        /// <param name="align"></param>
        /// <param name="size"></param>
        /// <param name="show"></param>
        public void AppendReportFooter(string text, ZenroRia.report.evteVanReportDs.ETextAlign align, int size, bool show)
        {
            // The footer is drawn in a band starting at the bottom margin line, and only when show
            // is true.
            LayoutArgs.Footer = new ZenroRia.report.evteVanReportDs.YLHstReportHeaderBottom(text, align, size, show);
        }
        /// <summary>
        /// 添加页码
        /// </summary>
        /// <param name="align"></param>
        /// <param name="style"></param>
        /// <param name="show"></param>
        public void AppendReportPageNum(ZenroRia.report.evteVanReportDs.ETextAlign align, int style, bool show)
        {
            // Style selects one of the number formats used by _printReportPage and by
            // insertHeaderFooter.
            LayoutArgs.PageNum = new ZenroRia.report.evteVanReportDs.YLHstReportPageNum(align, style, show);
        }
        /// <summary>
        /// 添加装订线
        /// </summary>
        /// <param name="margin"></param>
        /// <param name="localtion"></param>
        /// <param name="style"></param>
        /// <param name="show"></param>
        public void AppendReportBindingLine(int margin, int localtion, int style, bool show)
        {
            // The DPI is read again so that the margin, given in millimetres, is converted with
            // the current screen DPI.
            this._getDpi();
            float fUnit = dpi * 10 / 254;

            // Only the margin is converted. _printBingLine reads location 1 as a horizontal line
            // and any other value as a vertical one, and style 1 as dashed.
            LayoutArgs.bindingLine = new ZenroRia.report.evteVanReportDs.YLHstReportBindingLine(Convert.ToInt32(margin * fUnit), localtion, style, show);
        }
        /// <summary>
        /// 弹出预览窗口
        /// </summary>
        public void ShowPreviewDlg()
        {
            // Uses the page count from the last calPageCount. On an instance that has not produced
            // output yet it is zero, and nothing is shown.
            if (pageCount == 0)
                return;

            try
            {
                this.printDlg.Document = this.printDoc;
                // The print dialog lets the user pick a printer before the preview opens; its
                // result does not decide whether the preview opens.
                this.printDlg.ShowDialog();

                // The preview opens at the zoom reached by earlier double-clicks.
                printPrevDlg.PrintPreviewControl.Zoom = zoom;
                this.printPrevDlg.ShowDialog();
            }
            catch (System.Exception e)
            {
                // Any failure in the dialogs is reported in a message box and is not thrown to the
                // caller.
                System.Windows.Forms.MessageBox.Show("打印失败！" + e.Message, "错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// 预览和打印
        /// </summary>
        /// <param name="print"></param>
        public void Output(bool print)
        {
            // Recounting first rebuilds dataSeq from the current show flags and data length, so
            // changes made since the last output are picked up.
            calPageCount();//计算当前页数
            if (pageCount == 0)
                return;

            try
            {
                if (print)
                {
                    this.printDlg.Document = this.printDoc;
                    // Printing starts only if the user confirms. Print then raises PrintPage
                    // repeatedly until HasMorePages is false.
                    if (this.printDlg.ShowDialog() == DialogResult.OK)
                        this.printDoc.Print();
                }
                else
                {
                    // The preview form is maximized and allows minimizing before it is shown
                    // modally.
                    System.Windows.Forms.Form form = printPrevDlg;
                    form.WindowState = FormWindowState.Maximized;
                    form.MinimizeBox = true;
                    // The preview opens at the current zoom and renders through PrintPage, which
                    // starts at page zero because the cursors were reset at the end of the last
                    // pass.
                    printPrevDlg.PrintPreviewControl.Zoom = zoom;
                    this.printPrevDlg.ShowDialog();
                }
            }
            catch (System.Exception e)
            {
                // Errors during printing or preview are shown in a message box and swallowed.
                System.Windows.Forms.MessageBox.Show("打印失败！" + e.Message, "错误", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }
        /// <summary>
        /// 获取平铺每页显示的深度 
        /// </summary>
        /// <returns></returns>
        private int getMperPage(ZenroRia.report.evteVanReportDs.YLHstReportLayoutArgs Layout, int sectIndex)
        {
            // Maps the wave view option to metres of depth per page. 0 means the whole pile on one
            // page, and any option outside 1 to 4 falls to the default and also gives 0.
            int meterPerPage = 0;
            switch (Layout.option.WaveViewTypeIndex)
            {
                case 0://整桩显示
                    meterPerPage = 0;
                    break;
                case 1://5米每页
                    meterPerPage = 5;
                    break;
                case 2://10米每页
                    meterPerPage = 10;
                    break;
                case 3://20米每页
                    meterPerPage = 20;
                    break;
                case 4://30米每页
                    meterPerPage = 30;
                    break;
                default:
                    break;
            }
            // If one page would hold at least the data depth of the given section, paging is
            // turned off. For example, 10 m per page on a 9.5 m record gives 0, so there is one
            // page.
            if (meterPerPage >= this._ctrl.m_sectData[sectIndex].destStartDepth) //每页显示深度不小于桩长则为整桩显示
                meterPerPage = 0;
            return meterPerPage;
        }

        /// <summary>
        /// Page count for the depth-sliced kinds: the ceiling of section 0's depth over the metres
        /// per page, or 1 when paging is off.
        /// </summary>
        private int GetwavePageCnt()
        {
            int iRet = 1;
            if (this.getMperPage(this.LayoutArgs, 0) > 0)//第一节
            {
                // Convert.ToInt32 rounds the depth and the division truncates. For 23.4 m at 10 m
                // per page: 23 / 10 = 2, and since 23.4 is more than 20 the next step raises the
                // count to 3.
                iRet = Convert.ToInt32(this._ctrl.m_sectData[0].destStartDepth) / this.getMperPage(this.LayoutArgs, 0);
                if (this._ctrl.m_sectData[0].destStartDepth > iRet * this.getMperPage(this.LayoutArgs, 0))
                {
                    ++iRet;
                }
            }
            // The velocity chart, wave list and summary kinds all use this count, so they always
            // have the same number of pages.
            return iRet;
        }

        /// <summary>
        /// 计算页数
        /// </summary>
        private void calPageCount()
        {
            // Starts from zero and an empty list, so repeated outputs do not add pages on top of
            // the old ones.
            pageCount = 0;
            this.dataSeq.Clear();
            //计算桩长
            int nSampleCnt = (int)Math.Ceiling(this._ctrl.m_sectData[0].destStartDepth / (this._ctrl.m_JobSetting.move / 1000F));//采样点方法 这样处理有风险 深度与采样点不是线性关系

            // Kinds are appended in a fixed order: all velocity pages, then wave-list pages,
            // summary pages and table pages. Each kind's cursor therefore counts its own pages
            // from zero.
            if (this.LayoutArgs.dataVHistogram.show)
            {
                for (int i = 0; i < this.GetwavePageCnt(); ++i)
                {
                    ++pageCount;
                    dataSeq.Add(1);
                }
            }

            if (this.LayoutArgs.dataWaveList.show)
            {
                for (int i = 0; i < this.GetwavePageCnt(); ++i)
                {
                    ++pageCount;
                    dataSeq.Add(2);
                }
            }
            if (this.LayoutArgs.dataSummary.show)
            {
                for (int i = 0; i < this.GetwavePageCnt(); ++i)
                {
                    ++pageCount;
                    dataSeq.Add(3);
                }
            }
            if (this.LayoutArgs.dataSrcTable.show)
            {
                // Rows that fit on a table page: (report height - header rows * row height - title
                // height) / row height, with integer division. For example, (1000 - 5 * 20 - 40) /
                // 20 = 43.
                int rowPerPage = (LayoutArgs.Layout.ReportHeight - LayoutArgs.Layout.ReportRows * LayoutArgs.Layout.RowHeight - LayoutArgs.Layout.TitleHeight) / LayoutArgs.Layout.RowHeight;
                // Two rows are kept for the column header, which _printSourceData draws at double
                // height, so 43 fitting rows leave 41 data rows.
                this.srcDataPageRowCnt = rowPerPage - 2;
                // nSampleCnt is the data depth over the step, with move in millimetres turned to
                // metres and rounded up; 12.02 m at 50 mm gives 241. At 41 rows per page, 241 / 41
                // = 5.88 gives 6 table pages.
                int totalPageCnt = (int)Math.Ceiling(1.0F * nSampleCnt / (rowPerPage - 2));
                for (int i = 0; i < totalPageCnt; ++i)
                {
                    ++pageCount;
                    dataSeq.Add(4);
                }
            }
        }
        #region XML文件读取 保存
        /// <summary>
        /// Loads a layout written by SaveReportLayout. A missing file or any read error gives false
        /// with layoutArgs null.
        /// </summary>
        public static bool ReadReportLayout(out ZenroRia.report.evteVanReportDs.YLHstReportLayoutArgs layoutArgs, string fname)
        {
            // fname is appended to the application base directory as it stands, so it is meant to
            // be a relative file name.
            string pathToSave = AppDomain.CurrentDomain.BaseDirectory + fname;
            if (!System.IO.File.Exists(pathToSave))
            {
                layoutArgs = null;
                return false;
            }
            try
            {
                // DataContractSerializer reads the same XML form that SaveReportLayout writes.
                System.Runtime.Serialization.DataContractSerializer serializer = new System.Runtime.Serialization.DataContractSerializer(typeof(ZenroRia.report.evteVanReportDs.YLHstReportLayoutArgs));
                using (System.IO.FileStream stream = new System.IO.FileStream(pathToSave, FileMode.Open, FileAccess.Read))
                {
                    layoutArgs = serializer.ReadObject(stream) as ZenroRia.report.evteVanReportDs.YLHstReportLayoutArgs;
                    stream.Close();
                }
            }
            catch (System.Exception)
            {
                layoutArgs = null;
                return false;
            }
            return true;
        }
        /// <summary>
        /// Writes the layout as XML under the application base directory. Any exception gives false
        /// and is not reported.
        /// </summary>
        public static bool SaveReportLayout(ZenroRia.report.evteVanReportDs.YLHstReportLayoutArgs layoutArgs, string fname)
        {
            string pathToSave = AppDomain.CurrentDomain.BaseDirectory + fname;
            try
            {
                System.Runtime.Serialization.DataContractSerializer serializer = new System.Runtime.Serialization.DataContractSerializer(typeof(ZenroRia.report.evteVanReportDs.YLHstReportLayoutArgs));
                // FileMode.Create replaces an existing file, so an earlier layout with the same
                // name is overwritten.
                using (System.IO.FileStream stream = new System.IO.FileStream(pathToSave, FileMode.Create, FileAccess.Write))
                {
                    serializer.WriteObject(stream, layoutArgs);
                    stream.Close();
                }
            }
            catch (System.Exception)
            {
                return false;
            }
            return true;
        }
        #endregion

        /// <summary>
        /// 打印每一个页面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PrintDocument_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Draws the page at curPageIndex: header, binding line, the title with the page kind's
            // suffix, the kind's content, the footer and then the page number.
            System.Drawing.Graphics grap = e.Graphics;
            //生成高质量的缩小图片
            grap.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            // These quality settings apply to this page's Graphics only; each page gets a new one
            // from the print system.
            grap.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
            grap.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            grap.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality; //抗锯齿
            this._printReportHeader(ref grap);
            this._printBingLine(ref grap);
            // The separator is added only when a title exists, so an empty title shows the suffix
            // text alone.
            string titleDot = "";
            if (!string.IsNullOrEmpty(LayoutArgs.Title.Text))
            {
                titleDot = " - ";
            }
            // Exactly one of the four branches matches, because each page has a single code. The
            // matching cursor then moves on, so the next page of that kind draws the next slice.
            if (dataSeq[curPageIndex] == 1)
            {
                this.headerTextSuffix = titleDot + ZenroRia.Properties.Resources.String38;
                this._printReportTitle(ref grap);
                this._printVHistogram(ref grap);
                ++this.curVHistogramIndex;
            }
            if (dataSeq[curPageIndex] == 2)
            {
                this.headerTextSuffix = titleDot + ZenroRia.Properties.Resources.String39;
                this._printReportTitle(ref grap);
                this._printWaveList(ref grap);
                ++this.curWaveListIndex;
            }
            if (dataSeq[curPageIndex] == 3)
            {
                this.headerTextSuffix = titleDot + ZenroRia.Properties.Resources.String40;
                this._printReportTitle(ref grap);
                this._printSummary(ref grap);
                ++this.curSummaryIndex;
            }
            if (dataSeq[curPageIndex] == 4)
            {
                this.headerTextSuffix = titleDot + ZenroRia.Properties.Resources.String41;
                this._printReportTitle(ref grap);
                this._printSourceData(ref grap);
                ++this.curSrcDataIndex;
            }

            // The footer is drawn on every page of every kind, as long as its show flag is set.
            this._printReportFooter(ref grap);

            // The index is advanced before the page number is drawn, so _printReportPage shows
            // one-based numbers: the first page shows 1.
            ++this.curPageIndex;
            this._printReportPage(ref grap);

            // After the last page all cursors return to zero, so the next preview or print starts
            // again at page one.
            if (this.curPageIndex == this.pageCount)
            {
                this.curPageIndex = 0;
                this.curSrcDataIndex = 0;
                this.curSummaryIndex = 0;
                this.curVHistogramIndex = 0;
                this.curWaveListIndex = 0;
                e.HasMorePages = false;
            }
            else
            {
                // Any page before the last asks the print system for another call.
                e.HasMorePages = true;
            }
        }
        /// <summary>
        /// 打印&预览缩放
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PrintPrewDialog_Zoom(object sender, System.EventArgs e)
        {
            // Steps 1, 1.5, 2 and 2.5, and 2.5 wraps to 1. Halves are exact in binary floating
            // point, so the equality test matches.
            this.zoom += 0.5;

            if (this.zoom == 2.5)
                this.zoom = 1;

            // The preview control redraws at the new zoom straight away.
            this.printPrevDlg.PrintPreviewControl.Zoom = this.zoom;
        }
        /// <summary>
        /// 预览翻页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void PrintPreviewControl_MouseWheel(object sender, MouseEventArgs e)
        {
            // The wheel moves the preview start page: up goes back, down goes forward, and both
            // wrap. The local below shadows the render cursor, which the wheel must leave alone.
            if (!SystemInformation.MouseWheelPresent)
                return;
            // StartPage is zero-based. For example, with 6 pages, wheel up on page 0 goes to 5,
            // and wheel down on page 5 goes to 0.
            int curPageIndex = printPrevDlg.PrintPreviewControl.StartPage;
            if (e.Delta > 0)
            {
                if (curPageIndex == 0)
                    curPageIndex = pageCount - 1;
                else
                    curPageIndex--;
            }
            else
            {
                curPageIndex++;
                if (curPageIndex == pageCount)
                    curPageIndex = 0;
            }
            // Only the preview's first visible page changes; the rendered pages are not drawn
            // again.
            printPrevDlg.PrintPreviewControl.StartPage = curPageIndex;
        }

        /// <summary>
        /// Draws the header text in a band directly above the top margin, in the alignment chosen
        /// by the layout.
        /// </summary>
        private void _printReportHeader(ref System.Drawing.Graphics graph)
        {
            if (!this.LayoutArgs.Header.Show)//隐藏header直接返回
                return;
            System.Drawing.StringFormat format = new System.Drawing.StringFormat();
            format.LineAlignment = System.Drawing.StringAlignment.Center;
            // ETextAlign is cast straight to StringAlignment, so its values have to line up with
            // Near, Center and Far (0, 1, 2).
            format.Alignment = (System.Drawing.StringAlignment)this.LayoutArgs.Header.Align;
            // The band is the font size plus 10 pixels and ends at the top margin. For example,
            // size 12 with a 76-pixel margin spans y 54 to 76.
            int nHeight = (LayoutArgs.Header.Size + 10) * zoomRatio;

            System.Drawing.RectangleF rect = new System.Drawing.RectangleF(LayoutArgs.MarginLeft * zoomRatio, LayoutArgs.MarginTop * zoomRatio - nHeight, LayoutArgs.Layout.ReportWidth * zoomRatio, nHeight);
            graph.DrawString(this.LayoutArgs.Header.Text, new System.Drawing.Font("宋体", this.LayoutArgs.Header.Size * zoomRatio, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel), System.Drawing.Brushes.Black, rect, format);
        }
        /// <summary>
        /// Draws the footer text in a band starting at the bottom margin line, with the same height
        /// rule as the header.
        /// </summary>
        private void _printReportFooter(ref System.Drawing.Graphics graph)
        {
            if (!this.LayoutArgs.Footer.Show)
                return;
            System.Drawing.StringFormat format = new System.Drawing.StringFormat();
            format.LineAlignment = System.Drawing.StringAlignment.Center;
            format.Alignment = (System.Drawing.StringAlignment)this.LayoutArgs.Footer.Align;

            // The band's top is paper height minus bottom margin; at 1123 and 76 that is y 1047.
            System.Drawing.RectangleF rect = new System.Drawing.RectangleF(LayoutArgs.MarginLeft * zoomRatio, LayoutArgs.PaperHeight * zoomRatio - LayoutArgs.MarginBottom * zoomRatio, LayoutArgs.Layout.ReportWidth * zoomRatio, (LayoutArgs.Footer.Size + 10) * zoomRatio);
            graph.DrawString(this.LayoutArgs.Footer.Text, new System.Drawing.Font("宋体", this.LayoutArgs.Footer.Size * zoomRatio, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel), System.Drawing.Brushes.Black, rect, format);
        }
        /// <summary>
        /// Draws the page number in a 20-pixel band under the footer band, using the already
        /// advanced, one-based curPageIndex.
        /// </summary>
        private void _printReportPage(ref System.Drawing.Graphics graph)
        {
            if (!this.LayoutArgs.PageNum.Show)
                return;
            string pageText = "";
            // Style 0 gives the bare number, 1 puts it between dashes, 2 formats it into a
            // resource pattern, and any other style passes both the page and the total to another
            // pattern.
            switch (this.LayoutArgs.PageNum.Style)
            {
                case 0:
                    pageText = this.curPageIndex.ToString();
                    break;
                case 1:
                    pageText = string.Format("-{0}-", this.curPageIndex);
                    break;
                case 2:
                    pageText = string.Format(ZenroRia.Properties.Resources.String123, this.curPageIndex);
                    break;
                default:
                    pageText = string.Format(ZenroRia.Properties.Resources.String124, this.curPageIndex, this.pageCount);
                    break;
            }
            System.Drawing.StringFormat format = new System.Drawing.StringFormat();
            format.LineAlignment = System.Drawing.StringAlignment.Center;
            format.Alignment = (System.Drawing.StringAlignment)this.LayoutArgs.PageNum.Align;
            // The band is placed below the footer band's height even when the footer is hidden.
            System.Drawing.RectangleF rect = new System.Drawing.RectangleF(LayoutArgs.MarginLeft * zoomRatio, LayoutArgs.PaperHeight * zoomRatio - LayoutArgs.MarginBottom * zoomRatio + (LayoutArgs.Footer.Size + 10) * zoomRatio, LayoutArgs.Layout.ReportWidth * zoomRatio, 20 * zoomRatio);
            // The number uses a fixed 10-pixel font, scaled by zoomRatio, whatever the body size
            // is.
            graph.DrawString(pageText, new System.Drawing.Font("宋体", 10 * zoomRatio, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel), System.Drawing.Brushes.Black, rect, format);
        }
        /// <summary>
        /// Draws the title and the current suffix, bold and centred, in a TitleHeight band starting
        /// at the top margin. All content starts below this band.
        /// </summary>
        private void _printReportTitle(ref System.Drawing.Graphics graph)
        {
            System.Drawing.StringFormat format = new System.Drawing.StringFormat();
            format.Alignment = System.Drawing.StringAlignment.Center;
            System.Drawing.RectangleF rect = new System.Drawing.RectangleF(LayoutArgs.MarginLeft * zoomRatio, LayoutArgs.MarginTop * zoomRatio, LayoutArgs.Layout.ReportWidth * zoomRatio, LayoutArgs.Layout.TitleHeight * zoomRatio);
            graph.DrawString(this.LayoutArgs.Title.Text + headerTextSuffix, new System.Drawing.Font("宋体", this.LayoutArgs.Title.Size * zoomRatio, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel), System.Drawing.Brushes.Black, rect, format);
        }

        /// <summary>
        /// Draws the optional binding line in paper coordinates scaled by zoomRatio.
        /// </summary>
        private void _printBingLine(ref System.Drawing.Graphics graph)
        {
            if (!LayoutArgs.bindingLine.Show)
                return;

            System.Drawing.Pen pen = new System.Drawing.Pen(System.Drawing.Color.Black, 1 * zoomRatio);
            // Style 1 makes the line dashed; any other style leaves it solid.
            if (LayoutArgs.bindingLine.Style == 1)
            {
                pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            }

            float xStart = 0;
            float yStart = 0;
            float xEnd = 0;
            float yEnd = 0;
            // Location 1 draws a horizontal line Margin pixels below the paper top, across the
            // report width. Any other value draws a vertical line Margin pixels from the paper's
            // left edge, down the report height.
            if (LayoutArgs.bindingLine.bindingLineLocaltion == 1)//水平装订线
            {
                xStart = LayoutArgs.MarginLeft;
                yStart = LayoutArgs.bindingLine.Margin;
                xEnd = LayoutArgs.Layout.ReportWidth + xStart;
                yEnd = yStart;
            }
            else
            {
                xStart = LayoutArgs.bindingLine.Margin;
                yStart = LayoutArgs.MarginTop;
                xEnd = xStart;
                yEnd = yStart + LayoutArgs.Layout.ReportHeight;
            }

            graph.DrawLine(pen, xStart * zoomRatio, yStart * zoomRatio, xEnd * zoomRatio, yEnd * zoomRatio);
        }
        /// <summary>
        /// 绘制页眉
        /// </summary>
        /// <param name="graph"></param>
        private void _printGeneralHeader(ref System.Drawing.Graphics graph)
        {
            //cal zoom factor
            ZenroRia.report.evteVanReportDs.YLHstReportLayout layout = LayoutArgs.Layout;
            // Draws the job information table at the top of the area below the title. The callers
            // start their content ReportRows rows further down, not at the bottom of what is drawn
            // here.
            int report_Width = LayoutArgs.Layout.ReportWidth;
            // The outer frame covers the whole area below the title, so the content drawn later
            // shares this border.
            int report_Height = LayoutArgs.Layout.ReportHeight - layout.TitleHeight;

            report_Width *= zoomRatio;
            report_Height *= zoomRatio;

            float start_X = 0, start_Y = 0;
            System.Drawing.RectangleF rect = new RectangleF();

            // Font, pen and format are made here and disposed at the end, because this runs once
            // per page.
            System.Drawing.Font font = new System.Drawing.Font("宋体", layout.BodySize * zoomRatio, FontStyle.Regular, GraphicsUnit.Pixel);
            System.Drawing.Pen pen = new System.Drawing.Pen(Color.Black, 1 * zoomRatio);
            System.Drawing.StringFormat format = new StringFormat();
            format.LineAlignment = System.Drawing.StringAlignment.Center;
            format.Alignment = StringAlignment.Near;

            start_X = LayoutArgs.MarginLeft * zoomRatio;
            // The table starts directly under the title band.
            start_Y = LayoutArgs.MarginTop * zoomRatio + layout.TitleHeight * zoomRatio;
            graph.DrawRectangle(pen, start_X, start_Y, report_Width, report_Height);
            YLHstControl.ylHstDs.CPstJobParam jobparam = this._ctrl.m_JobSetting;
            //第1行
            rect.X = start_X + 10 * zoomRatio;
            // Each cell's text starts 10 pixels inside its left border and is centred vertically
            // in a row of RowHeight.
            rect.Y = start_Y;
            rect.Height = layout.RowHeight * zoomRatio;

            graph.DrawLine(pen, start_X, start_Y + layout.RowHeight * zoomRatio, start_X + report_Width, start_Y + layout.RowHeight * zoomRatio);

            // Row 1 is split into two halves. report_Width is an int, so an odd width loses one
            // pixel to integer division.
            rect.Width = report_Width / 2;
            graph.DrawString(ZenroRia.Properties.Resources.String12 + jobparam.jobInfo.prjName, font, System.Drawing.Brushes.Black, rect, format);

            start_X += rect.Width;
            graph.DrawLine(pen, start_X, start_Y, start_X, start_Y + layout.RowHeight * zoomRatio);

            rect.X = start_X + 10 * zoomRatio;
            rect.Width = report_Width / 2;
            graph.DrawString(ZenroRia.Properties.Resources.String13 + jobparam.jobInfo.testDate.ToString("yyyy-MM-dd"), font, System.Drawing.Brushes.Black, rect, format);

            start_X += rect.Width;
            graph.DrawLine(pen, start_X, start_Y, start_X, start_Y + layout.RowHeight * zoomRatio);
            //第2行
            start_X = LayoutArgs.MarginLeft * zoomRatio;
            // Row 2 repeats the two-half layout one row lower.
            start_Y += layout.RowHeight * zoomRatio;

            rect.X = start_X + 10 * zoomRatio;
            rect.Y = start_Y;
            rect.Height = layout.RowHeight * zoomRatio;
            graph.DrawLine(pen, start_X, start_Y + layout.RowHeight * zoomRatio, start_X + report_Width, start_Y + layout.RowHeight * zoomRatio);//title bottom linel;

            rect.Width = report_Width / 2;
            graph.DrawString(ZenroRia.Properties.Resources.String14 + jobparam.jobInfo.company, font, System.Drawing.Brushes.Black, rect, format);
            start_X += rect.Width;
            graph.DrawLine(pen, start_X, start_Y, start_X, start_Y + layout.RowHeight * zoomRatio);

            rect.X = start_X + 10 * zoomRatio;
            rect.Width = report_Width / 2;
            graph.DrawString(ZenroRia.Properties.Resources.String15 + jobparam.jobInfo.person, font, System.Drawing.Brushes.Black, rect, format);
            //第3行
            start_X = LayoutArgs.MarginLeft * zoomRatio;
            // Row 3 depends on the report style.
            start_Y += layout.RowHeight * zoomRatio;
            // Style 1 draws rows 3 to 5: row 3 in thirds, row 4 and row 5 in the left third, a
            // middle cell merged over rows 4 and 5, and a right cell split into two coordinates.
            // Other styles draw a single third row in halves.
            if (layout.ReportStyle == 1)
            {
                rect.X = start_X + 10 * zoomRatio;
                rect.Y = start_Y;
                rect.Height = layout.RowHeight * zoomRatio;
                graph.DrawLine(pen, start_X, start_Y + layout.RowHeight * zoomRatio, start_X + report_Width, start_Y + layout.RowHeight * zoomRatio);//title bottom linel;

                rect.Width = report_Width / 3;
                graph.DrawString(ZenroRia.Properties.Resources.String16 + jobparam.pileInfo.pileNO, font, System.Drawing.Brushes.Black, rect, format);

                start_X += rect.Width;
                graph.DrawLine(pen, start_X, start_Y, start_X, start_Y + layout.RowHeight * zoomRatio);

                rect.X = start_X + 10 * zoomRatio;
                rect.Width = report_Width / 3;
                graph.DrawString(ZenroRia.Properties.Resources.String17 + jobparam.pileInfo.buildingDate.ToString("yyyy-MM-dd"), font, System.Drawing.Brushes.Black, rect, format);

                start_X += rect.Width;
                graph.DrawLine(pen, start_X, start_Y, start_X, start_Y + layout.RowHeight * zoomRatio);

                rect.X = start_X + 10 * zoomRatio;
                rect.Width = report_Width / 3;
                graph.DrawString(ZenroRia.Properties.Resources.String18, font, System.Drawing.Brushes.Black, rect, format);

                //第4行 孔口高度
                start_X = LayoutArgs.MarginLeft * zoomRatio;
                // Row 4 starts one row below row 3, at the left margin.
                start_Y += layout.RowHeight * zoomRatio;
                rect.X = start_X + 10 * zoomRatio;
                rect.Y = start_Y;
                rect.Height = layout.RowHeight * zoomRatio;
                // The line under row 4 spans only the left third, because the middle cell is
                // merged across rows 4 and 5 and the right cell draws its own split line.
                graph.DrawLine(pen, start_X, start_Y + layout.RowHeight * zoomRatio, start_X + report_Width / 3, start_Y + layout.RowHeight * zoomRatio);

                rect.Width = report_Width / 3;
                graph.DrawString(ZenroRia.Properties.Resources.String19 + jobparam.pileInfo.orificeHeight.ToString("f2") + "m", font, System.Drawing.Brushes.Black, rect, format);

                //第5行 桩长
                start_Y += layout.RowHeight * zoomRatio;
                rect.X = start_X + 10 * zoomRatio;
                rect.Y = start_Y;
                rect.Height = layout.RowHeight * zoomRatio;
                graph.DrawLine(pen, start_X, start_Y + layout.RowHeight * zoomRatio, start_X + report_Width, start_Y + layout.RowHeight * zoomRatio);

                rect.Width = report_Width / 3;
                graph.DrawString(ZenroRia.Properties.Resources.String20 + jobparam.pileInfo.pileLen.ToString("f2") + "m", font, System.Drawing.Brushes.Black, rect, format);

                //第4、5行合并的中间列
                start_X += rect.Width;
                // Steps back up one row, so the merged middle cell starts at row 4 and is two rows
                // tall.
                start_Y -= layout.RowHeight * zoomRatio;
                rect.Y = start_Y;
                rect.X = start_X + 10 * zoomRatio;
                rect.Height = layout.RowHeight * 2 * zoomRatio;
                // This vertical line separates the left third from the merged middle cell over
                // both rows.
                graph.DrawLine(pen, start_X, start_Y, start_X, start_Y + layout.RowHeight * 2 * zoomRatio);

                rect.Width = report_Width / 3;
                graph.DrawString(ZenroRia.Properties.Resources.String21, font, System.Drawing.Brushes.Black, rect, format);

                //孔位坐标
                start_X += rect.Width;
                rect.X = start_X + 10 * zoomRatio;
                rect.Height = layout.RowHeight * zoomRatio;
                // The right third also spans two rows, with its own horizontal split between the X
                // and Y values.
                graph.DrawLine(pen, start_X, start_Y, start_X, start_Y + layout.RowHeight * 2 * zoomRatio);
                graph.DrawLine(pen, start_X, start_Y + layout.RowHeight * zoomRatio, start_X + report_Width / 3, start_Y + layout.RowHeight * zoomRatio);

                rect.Width = report_Width / 3;
                graph.DrawString("X=" + jobparam.pileInfo.holeXpos.ToString("f2"), font, System.Drawing.Brushes.Black, rect, format);
                // Y goes one row below X inside the split right cell.
                rect.Y += layout.RowHeight * zoomRatio;
                graph.DrawString("Y=" + jobparam.pileInfo.holeYpos.ToString("f2"), font, System.Drawing.Brushes.Black, rect, format);
            }
            else
            {
                // For other styles the third row holds the pile number and a device name from the
                // application settings.
                rect.X = start_X + 10 * zoomRatio;
                rect.Y = start_Y;
                rect.Height = layout.RowHeight * zoomRatio;

                graph.DrawLine(pen, start_X, start_Y + layout.RowHeight * zoomRatio, start_X + report_Width, start_Y + layout.RowHeight * zoomRatio);

                rect.Width = report_Width / 2;
                graph.DrawString(ZenroRia.Properties.Resources.String16 + jobparam.pileInfo.pileNO, font, System.Drawing.Brushes.Black, rect, format);

                start_X += rect.Width;
                graph.DrawLine(pen, start_X, start_Y, start_X, start_Y + layout.RowHeight * zoomRatio);

                rect.X = start_X + 10 * zoomRatio;
                rect.Width = report_Width / 2;
                graph.DrawString(ZenroRia.Properties.Resources.String22 + string.Format("{0}", ZenroRia.Properties.Settings.Default.DevName), font, System.Drawing.Brushes.Black, rect, format);

                start_X = LayoutArgs.MarginLeft * zoomRatio;
                start_Y += layout.RowHeight * zoomRatio;
            }
            // The GDI objects created at the start are released here.
            font.Dispose();
            pen.Dispose();
            format.Dispose();
        }
        /// <summary>
        /// 绘制垂直波形图
        /// </summary>
        /// <param name="grap"></param>
        /// <param name="type"></param>

        private void _printVHistogram(ref System.Drawing.Graphics grap, ZenroRia.report.evteVanReportDs.drawType type = ZenroRia.report.evteVanReportDs.drawType.ExportPrint)
        {

            // Draws the velocity curves against depth for the current slice, with a depth scale on
            // the left and a velocity scale below.
            ZenroRia.report.evteVanReportDs.YLHstReportLayout layout = LayoutArgs.Layout;
            float report_Width = LayoutArgs.Layout.ReportWidth;
            float report_Height = LayoutArgs.Layout.ReportHeight - layout.TitleHeight;
            float start_X = 0, start_Y = 0;

            report_Width *= zoomRatio;
            report_Height *= zoomRatio;

            System.Drawing.Pen pen = new System.Drawing.Pen(Color.Black, 0.1F * zoomRatio);
            System.Drawing.StringFormat format = new StringFormat();
            format.LineAlignment = System.Drawing.StringAlignment.Center;
            format.Alignment = StringAlignment.Center;

            // The print, BMP and PNG (ExportWmf) types draw the header table and start below it.
            // ExportWord draws on a bitmap that holds only the content area, so it starts at the
            // origin, skips the header and scales the height by adjust.
            switch (type)
            {
                case ZenroRia.report.evteVanReportDs.drawType.ExportPrint:
                    {
                        this._printGeneralHeader(ref grap);
                        start_X = LayoutArgs.MarginLeft * zoomRatio;
                        start_Y = LayoutArgs.MarginTop * zoomRatio + layout.TitleHeight * zoomRatio + layout.RowHeight * layout.ReportRows * zoomRatio;

                        report_Height -= layout.RowHeight * layout.ReportRows * zoomRatio;
                        break;
                    }
                case ZenroRia.report.evteVanReportDs.drawType.ExportBmp:
                    {
                        this._printGeneralHeader(ref grap);
                        start_X = LayoutArgs.MarginLeft * zoomRatio;
                        start_Y = LayoutArgs.MarginTop * zoomRatio + layout.TitleHeight * zoomRatio + layout.RowHeight * layout.ReportRows * zoomRatio;

                        report_Height -= layout.RowHeight * layout.ReportRows * zoomRatio;
                        break;
                    }
                case ZenroRia.report.evteVanReportDs.drawType.ExportWmf:
                    {
                        this._printGeneralHeader(ref grap);
                        start_X = LayoutArgs.MarginLeft * zoomRatio;
                        start_Y = LayoutArgs.MarginTop * zoomRatio + layout.TitleHeight * zoomRatio + layout.RowHeight * layout.ReportRows * zoomRatio;

                        report_Height -= layout.RowHeight * layout.ReportRows * zoomRatio;
                        break;
                    }
                case ZenroRia.report.evteVanReportDs.drawType.ExportWord:
                    {
                        // Word export scales the height by adjust to match the picture size made
                        // in drawVHistogram.
                        report_Height -= layout.RowHeight * layout.ReportRows * zoomRatio;
                        report_Height = (int)(report_Height * adjust);
                        // In the Word picture the frame comes from this rectangle, because no
                        // header table is drawn there.
                        grap.DrawRectangle(pen, start_X, start_Y, report_Width, report_Height);
                        break;
                    }
                default:
                    break;
            }


            #region 绘制实测波形
            // The left 40 pixels hold the depth scale and the bottom 40 hold the velocity scale;
            // the curves use what is left.
            float waveLeftMargin = 40 * zoomRatio;
            float waveRihgtMargin = 20 * zoomRatio;

            float waveTopMargin = 20 * zoomRatio;
            float waveBottomMargin = 40 * zoomRatio;

            // The plot starts 20 pixels below the content top.
            start_Y += waveTopMargin;

            // Both the top and bottom margins come off the plot height.
            report_Height -= waveBottomMargin + waveTopMargin;

            // rectWave is the curve area, rectScale is the strip below it for the velocity axis,
            // and rectVelocity is the strip on its left for the depth axis.
            System.Drawing.RectangleF rectWave = new RectangleF(start_X + waveLeftMargin, start_Y, report_Width - waveLeftMargin - waveRihgtMargin, report_Height);
            RectangleF rectScale = new RectangleF(start_X + waveLeftMargin, start_Y + report_Height, report_Width - waveLeftMargin - waveRihgtMargin, waveBottomMargin);
            System.Drawing.RectangleF rectVelocity = new RectangleF(start_X, start_Y, waveLeftMargin, report_Height);

            // The slice for this page: 10 m per page on the third velocity page (index 2) covers
            // 20 to 30 m, and whole-pile mode covers 0 to section 0's depth.
            int avgLen = this.getMperPage(this.LayoutArgs, 0);//入口处有判断一页一整桩则为0
            float startDepth = this.curVHistogramIndex * avgLen;//获取结果更改，改为计算深度数据
            float endDepth = this.curVHistogramIndex * avgLen + avgLen;
            if (avgLen == 0)//整桩绘图
            {
                startDepth = 0;
                endDepth = this._ctrl.m_hstData.sectData[0].destStartDepth;
            }
            lanveVexPublicDrawing drawing = new lanveVexPublicDrawing();
            // The depth axis runs from the slice's start to its end, and the velocity axis uses
            // the configured start and end in km/s.
            drawing.drawScale(grap, rectVelocity, startDepth, endDepth, Color.Black, "", YLHstControl.ylHstDs.eScaleDirect.eScaleDirectLeft);
            drawing.drawScale(grap, rectScale, this._ctrl.m_localCfg.ResultWigetProperties.VHCoordinateStart, this._ctrl.m_localCfg.ResultWigetProperties.VHCoordinateEnd, Color.Black, "km/s", YLHstControl.ylHstDs.eScaleDirect.eScaleDirectDown);
            List<float> VpValue = new List<float>();//ch12-13
            List<float> V12Value = new List<float>();
            List<float> V13Value = new List<float>();
            List<float> destDepth = new List<float>();

            // Only points whose depth lies in the slice are kept, both ends included. The
            // velocities are fetched by point index from the controller.
            for (int i = 0; i < this._ctrl.m_hstData.sectData[0].points.Count; i++)
            {
                if (this._ctrl.m_hstData.sectData[0].points[i].destDepth >= startDepth && this._ctrl.m_hstData.sectData[0].points[i].destDepth <= endDepth)
                {
                    VpValue.Add(this._ctrl.getDiffVelocity(i));
                    // Channel indices 0 and 1 give the two per-channel curves, and getDiffVelocity
                    // gives the third.
                    V12Value.Add(this._ctrl.getVelocity(0, i, -1));
                    V13Value.Add(this._ctrl.getVelocity(1, i, -1));
                    destDepth.Add(this._ctrl.m_hstData.sectData[0].points[i].destDepth);
                }
            }
            // Smoothing runs on the lists of this slice, after filtering.
            if (this._ctrl.isCurveSmooth)
            {
                YLHstControl.lanveVexCAlgorithm.CurveSmooth(ref VpValue);
                YLHstControl.lanveVexCAlgorithm.CurveSmooth(ref V12Value);
                YLHstControl.lanveVexCAlgorithm.CurveSmooth(ref V13Value);
            }
            // Each curve is drawn only if its flag is set. All three share the plot area, the
            // velocity range and the slice depths, and each has its own configured colour.
            if (LayoutArgs.dataVHistogram.showVPH)
                drawing.drawWave(grap, rectWave, this._ctrl.m_localCfg.ResultWigetProperties.VHCoordinateStart, this._ctrl.m_localCfg.ResultWigetProperties.VHCoordinateEnd, startDepth, endDepth, VpValue, destDepth, this._ctrl.m_localCfg.ColorAndFont.waveVdiffColor);
            if (LayoutArgs.dataVHistogram.showCH12V)
                drawing.drawWave(grap, rectWave, this._ctrl.m_localCfg.ResultWigetProperties.VHCoordinateStart, this._ctrl.m_localCfg.ResultWigetProperties.VHCoordinateEnd, startDepth, endDepth, V12Value, destDepth, this._ctrl.m_localCfg.ColorAndFont.TColor12);
            if (LayoutArgs.dataVHistogram.showCH13V)
                drawing.drawWave(grap, rectWave, this._ctrl.m_localCfg.ResultWigetProperties.VHCoordinateStart, this._ctrl.m_localCfg.ResultWigetProperties.VHCoordinateEnd, startDepth, endDepth, V13Value, destDepth, this._ctrl.m_localCfg.ColorAndFont.TColor13);
            #endregion


        }
        /// <summary>
        /// 绘制波形图列表
        /// </summary>
        /// <param name="grap"></param>
        /// <param name="type"></param>
        private void _printWaveList(ref System.Drawing.Graphics grap, ZenroRia.report.evteVanReportDs.drawType type = ZenroRia.report.evteVanReportDs.drawType.ExportPrint)
        {
            // Draws the recorded waveforms for the current depth slice, one trace per depth step,
            // with a depth scale on the left and a time axis below. There is one column per shown
            // channel.
            ZenroRia.report.evteVanReportDs.YLHstReportLayout layout = LayoutArgs.Layout;
            int report_Width = LayoutArgs.Layout.ReportWidth;
            int report_Height = LayoutArgs.Layout.ReportHeight - layout.TitleHeight;

            report_Width *= zoomRatio;
            report_Height *= zoomRatio;

            float start_X = 0, start_Y = 0;
            // depthFont is a fixed 10-pixel font for the scale labels, while font follows the body
            // size.
            System.Drawing.Font font = new System.Drawing.Font("宋体", layout.BodySize * zoomRatio, FontStyle.Regular, GraphicsUnit.Pixel);
            System.Drawing.Font depthFont = new System.Drawing.Font("宋体", 10 * zoomRatio, FontStyle.Regular, GraphicsUnit.Pixel);
            System.Drawing.Pen pen = new System.Drawing.Pen(Color.Black, 0.1F * zoomRatio);
            System.Drawing.SolidBrush fBrush = new SolidBrush(Color.Black);
            System.Drawing.StringFormat format = new StringFormat(); ;
            format.LineAlignment = StringAlignment.Center;
            format.Alignment = StringAlignment.Center;

            switch (type)
            {
                case ZenroRia.report.evteVanReportDs.drawType.ExportPrint:
                    {
                        this._printGeneralHeader(ref grap);
                        start_X = LayoutArgs.MarginLeft * zoomRatio;
                        start_Y = LayoutArgs.MarginTop * zoomRatio + layout.TitleHeight * zoomRatio + layout.RowHeight * layout.ReportRows * zoomRatio;

                        report_Height -= layout.RowHeight * layout.ReportRows * zoomRatio;
                        break;
                    }
                case ZenroRia.report.evteVanReportDs.drawType.ExportBmp:
                    {
                        this._printGeneralHeader(ref grap);
                        start_X = LayoutArgs.MarginLeft * zoomRatio;
                        start_Y = LayoutArgs.MarginTop * zoomRatio + layout.TitleHeight * zoomRatio + layout.RowHeight * layout.ReportRows * zoomRatio;

                        report_Height -= layout.RowHeight * layout.ReportRows * zoomRatio;
                        break;
                    }
                case ZenroRia.report.evteVanReportDs.drawType.ExportWmf:
                    {
                        this._printGeneralHeader(ref grap);
                        start_X = LayoutArgs.MarginLeft * zoomRatio;
                        start_Y = LayoutArgs.MarginTop * zoomRatio + layout.TitleHeight * zoomRatio + layout.RowHeight * layout.ReportRows * zoomRatio;

                        report_Height -= layout.RowHeight * layout.ReportRows * zoomRatio;
                        break;
                    }
                // The Word branch draws only the frame; the bitmap it draws on has no header
                // table.
                case ZenroRia.report.evteVanReportDs.drawType.ExportWord:
                    {
                        report_Height -= layout.RowHeight * layout.ReportRows * zoomRatio;
                        report_Height = (int)(report_Height * adjust);
                        grap.DrawRectangle(pen, start_X, start_Y, report_Width, report_Height);
                        break;
                    }
                default:
                    break;
            }
            #region 绘制实测波形数据
            YLHstControl.ylHstDs.ylHstFileDataStructure hstData = this._ctrl.m_hstData;

            // There are two columns only when both channel lists are shown; otherwise there is
            // one.
            int colCnt = 1;
            #region 计算列的个数
            if (LayoutArgs.dataWaveList.showCH12List && LayoutArgs.dataWaveList.showCH13List)//CH12 && CH13
                colCnt = 2;
            #endregion

            // The division is between integers, so with two columns an odd width drops one pixel.
            float report_Width_Avg = report_Width / colCnt;

            // The left 30 pixels hold depth labels, the bottom 30 the time axis, and the 40 at the
            // top leave space above the first trace.
            float waveLeftMargin = 30 * zoomRatio;
            float waveRihgtMargin = 20 * zoomRatio;

            float waveTopMargin = 40 * zoomRatio;
            float waveBottomMargin = 30 * zoomRatio;

            // waveStart_Y is the top of the trace frame, and waveHeightRemain is its height.
            float waveStart_Y = start_Y + waveTopMargin;
            float waveHeightRemain = report_Height - waveBottomMargin - waveTopMargin;

            // The slice end reaches one step past the slice, so the trace at the lower boundary is
            // drawn. With 5 m per page and 50 mm steps, the second page (index 1) covers 5 m to
            // 10.05 m.
            int avgLen = this.getMperPage(this.LayoutArgs, 0);//入口处有判断一页一整桩则为0
            float startDepth = this.curWaveListIndex * avgLen;
            float endDepth = this.curWaveListIndex * avgLen + avgLen + _ctrl.m_hstData.config.jobSetting.move / 1000F;
            if (avgLen == 0)//整桩绘图
            {
                startDepth = 0;
                // In whole-pile mode the end is section 0's depth plus one step.
                endDepth = _ctrl.m_hstData.sectData[0].destStartDepth + _ctrl.m_hstData.config.jobSetting.move / 1000F;//包含数组下标最后一个点
            }

            for (int bPulse = 0; bPulse < colCnt; ++bPulse)
            {

                // ch selects the data section: column 0 uses channel 0 and column 1 uses channel
                // 1. A single column uses channel 1 only when the second list is the one shown.
                int ch = bPulse;//标定ch1 ch2
                if (colCnt == 1 && LayoutArgs.dataWaveList.showCH13List)
                    ch = 1;

                // This frame encloses the trace area of this column.
                grap.DrawRectangle(pen, start_X + report_Width_Avg * bPulse + waveLeftMargin, waveStart_Y, report_Width_Avg - waveLeftMargin - waveRihgtMargin, waveHeightRemain);//绘制数据输出框图
                float fDelayMin = 0, fDelayMax = 0;

                // The delay range is taken from section 0 for every column, so both columns share
                // one time origin.
                _ctrl.getDelayNormalizedMax(0, ref fDelayMin, ref fDelayMax);//获取时延归一方法

                // Depth span drawn in this column, in metres.
                float _waveLength = endDepth - startDepth; //绘图的高度
                float _sampleInterval = _ctrl.m_hstData.config.jobSetting.interval;//采样间隔 时间us
                //短采样长度修改
                int nMaxSampleCnt = _ctrl.m_hstData.config.jobSetting.sampleLength;
                // With delay normalisation the time span grows by the spread of delays in samples.
                // For example, 1024 samples at interval 1 with delays from 20 to 80 give 1024 + 60
                // = 1084.
                if (_ctrl.m_localCfg.ListWigetProperties.bDelayNormalized)
                    nMaxSampleCnt += (int)((fDelayMax - fDelayMin) / _sampleInterval);

                // Pixels per metre of depth. For example, 600 pixels over 5.05 m is about 118.8.
                float _sampleHeight = waveHeightRemain / _waveLength;//采样每米的像素高度

                // Time units per pixel: sample count times interval over the plot width. For
                // example, 1084 at interval 1 across 271 pixels gives 4, so one sample step is a
                // quarter of a pixel.
                float _waveWidth = nMaxSampleCnt * _sampleInterval / (report_Width_Avg - waveLeftMargin - waveRihgtMargin);//采样

                float _ampScale = 0.0f;

                // The amplitude scale maps the largest value of the channel to half of
                // ilistEachWaveHeight pixels, using the normalised maximum when gap normalisation
                // is on and the raw maximum otherwise.
                if (_ctrl.m_localCfg.ListWigetProperties.bGapNormalized)
                {
                    _ampScale = _ctrl.m_localCfg.ListWigetProperties.ilistEachWaveHeight / 2 / _ctrl.getSectDataNormalizedMax(ch);
                }
                else
                    _ampScale = _ctrl.m_localCfg.ListWigetProperties.ilistEachWaveHeight / 2 / _ctrl.getSectDataMax(ch);
                //绘制像素点的左右间隔
                float vScaleDis = 15 * zoomRatio;
                // Major and minor depth ticks reach 15 and 8 pixels left of the frame.
                float hScaleDis = 8 * zoomRatio;
                int hDepthDis = 5;//间隔几个像素进行刻度划分
                int vVelocityDepthIndex = 1;

                // Tick spacing depends on the slice length. From 20 m up, labels come every 5 m
                // and minor ticks every 1 m; from 10 m, labels every 4 m and ticks every 0.8 m;
                // from 5 m, every 2 m and 0.4 m; below that, every 1 m and 0.1 m.
                if (_waveLength >= 20)//每5m进行刻度划分
                {
                    vVelocityDepthIndex = 5;
                    hDepthDis = 5;
                }
                else if (_waveLength >= 10)
                {
                    vVelocityDepthIndex = 4;
                    hDepthDis = 5;
                }
                else if (_waveLength >= 5)
                {
                    vVelocityDepthIndex = 2;
                    hDepthDis = 5;
                }
                else
                {
                    vVelocityDepthIndex = 1;
                    hDepthDis = 10;
                }
                #region 绘制深度
                // The depth scale walks down the frame one millimetre at a time.
                float Top = waveStart_Y;
                int iCount = 0;
                int iCount2 = 0;
                //每毫米深度所占像素
                float pixPerMm = _sampleHeight / 1000;
                // Depth labels go in a 20 x 15 box just left of the frame.
                System.Drawing.RectangleF rect = new RectangleF(0, 0, 20 * zoomRatio, 15 * zoomRatio);

                // iCount counts millimetres from the slice start, and Top advances by the pixels
                // of one millimetre. iCount2 stays 0.
                while (Top < (waveStart_Y + waveHeightRemain))
                {
                    // Labels show whole metres, because the millimetre count is divided with
                    // integer division. For example, start 5 and 2000 mm gives the label 7.
                    if ((iCount + iCount2) % (1000 * vVelocityDepthIndex) == 0)
                    {
                        rect.X = start_X + bPulse * report_Width_Avg + waveLeftMargin - 20 * zoomRatio;
                        rect.Y = Top;
                        grap.DrawString(string.Format("{0}", startDepth + (iCount + iCount2) / 1000), depthFont, fBrush, rect, format);
                        grap.DrawLine(pen, start_X + bPulse * report_Width_Avg + waveLeftMargin - vScaleDis, Top, start_X + bPulse * report_Width_Avg + waveLeftMargin, Top);
                    }
                    else if ((iCount + iCount2) % (1000 * vVelocityDepthIndex / hDepthDis) == 0)
                    {
                        // Minor ticks fall at multiples of the minor spacing that are not major
                        // ticks.
                        grap.DrawLine(pen, start_X + bPulse * report_Width_Avg + waveLeftMargin - hScaleDis, Top, start_X + bPulse * report_Width_Avg + waveLeftMargin, Top);
                    }
                    iCount++;
                    Top += pixPerMm;
                }
                #endregion

                // waveStart_Y_Temp is the baseline of the trace being drawn, and it moves down one
                // step height per trace.
                float waveStart_Y_Temp = waveStart_Y;//当前波形的纵向位置
                float depthStep = this._ctrl.m_config.jobSetting.move / 1000F;//每条波形的深度间隔
                // Pixels per depth step. For example, 0.05 m at 118.8 pixels per metre is about
                // 5.9.
                float depthStepHeight = depthStep * _sampleHeight;
                // One trace per step, starting at startDepth. The depth is rounded to five
                // decimals on every step, so float drift neither skips nor repeats a step. The
                // loop stops 1 mm short of endDepth.
                for (float _traceDepth = startDepth; _traceDepth < (endDepth - 0.001); _traceDepth = (float)Math.Round(_traceDepth, 5))//最多绘制到endDepth前1mm的数据
                {
                    // The loop stops once a baseline falls below the frame.
                    if (waveStart_Y_Temp > (waveStart_Y + waveHeightRemain))//波形绘制超出框体下方 退出
                        break;
                    // A negative index means no sample at this depth, and a flat line is drawn
                    // instead. A depth more than half a step below the deepest point has none
                    // (depthTransToIdx would snap it onto that point).
                    int sampleCnt = _traceDepth - hstData.sectData[0].destStartDepth > depthStep / 2 ? -1 : this._ctrl.depthTransToIdx(_traceDepth);//深度转换到采样点索引
                    // A valid index picks the recorded point in the column's section.
                    if (sampleCnt >= 0)
                    {
                        YLHstControl.ylHstDs.CPstPointData pData = hstData.sectData[ch].points[sampleCnt];
                        float pGain = pData.gain;
                        float gain_coe = 1F;
                        float iDelay = pData.delay;
                        bool delay_normalized = _ctrl.m_localCfg.ListWigetProperties.bDelayNormalized;
                        // Gap normalisation rescales each trace by iGapNormalizedVal over the
                        // point's own gain. For example, 40 over a gain of 20 doubles its
                        // amplitude.
                        if (_ctrl.m_localCfg.ListWigetProperties.bGapNormalized)
                        {
                            gain_coe = _ctrl.m_localCfg.ListWigetProperties.iGapNormalizedVal / pGain;
                        }

                        // orgX_run is the pixel advance per sample, the interval over the time per
                        // pixel. orgY_run is pixels per amplitude unit, negated because screen y
                        // grows downward.
                        float orgX_run = _sampleInterval / _waveWidth;
                        float orgY_run = gain_coe * _ampScale * -1;

                        float curX = _sampleInterval / _waveWidth;
                        int skipCnt = 0;

                        // With delay normalisation a trace starts further right by its delay above
                        // fDelayMin, and skipCnt shortens the sample loop by the same number of
                        // samples. For example, delay 30 with minimum 20 and interval 1 gives
                        // skipCnt 11.
                        if (delay_normalized)
                        {
                            curX = (iDelay - fDelayMin + _sampleInterval) / _waveWidth;

                            skipCnt = (int)(curX / orgX_run);
                            if (skipCnt < 0)
                            {
                                skipCnt = 0;
                            }
                        }
                        // Turns the offset into page coordinates for this column.
                        curX = curX + start_X + bPulse * report_Width_Avg + waveLeftMargin;
                        float curY = pData.data[0] * orgY_run + waveStart_Y_Temp;
                        // A flat lead-in runs from the plot's left edge to where the trace starts,
                        // at the trace's baseline.
                        if (curX > 0)
                            grap.DrawLine(pen, start_X + bPulse * report_Width_Avg + waveLeftMargin, waveStart_Y_Temp, curX, waveStart_Y_Temp);

                        List<System.Drawing.PointF> pnts = new System.Collections.Generic.List<PointF>();

                        PointF pnt = new PointF(0, 0);

                        // Points below the frame or above the page top are left out, and the
                        // remaining points form one curve.
                        for (int i = 0; i < pData.data.Count - skipCnt; i++)
                        {
                            curX += orgX_run;
                            curY = pData.data[i] * orgY_run + waveStart_Y_Temp;
                            if (curY < 0 || curY > waveHeightRemain + waveStart_Y)
                                continue;

                            pnt.X = curX;
                            pnt.Y = curY;

                            pnts.Add(pnt);
                        }
                        // DrawCurve needs at least two points, so a trace with fewer draws only
                        // its lead-in and tail.
                        if (pnts.Count >= 2)
                        {
                            grap.DrawCurve(pen, pnts.ToArray());//绘制每条曲线
                        }

                        // A flat tail runs from the last sample to the right margin, at the last
                        // computed height.
                        if (curX < start_X + report_Width_Avg * (bPulse + 1))
                            grap.DrawLine(pen, curX, curY, start_X + report_Width_Avg * (bPulse + 1) - waveRihgtMargin, curY);
                    }
                    else
                    {//没数据绘制空数据
                        // A depth with no sample gets a flat line across the whole column.
                        grap.DrawLine(pen, start_X + bPulse * report_Width_Avg + waveLeftMargin, waveStart_Y_Temp, start_X + report_Width_Avg * (bPulse + 1) - waveRihgtMargin, waveStart_Y_Temp);
                    }
                    waveStart_Y_Temp += depthStepHeight;
                    _traceDepth += depthStep;
                }
                //绘制标尺Xpix(1像素绘制几个点)
                float AxisVelocityWidth = 8 * zoomRatio;
                // Minor time ticks are 5 pixels tall.
                float AxisVelocityHeight = 5 * zoomRatio;

                // axisWidth splits each labelled time interval into five minor ticks.
                float axisWidth = 5;
                float axisTimePiex = 10;

                float axisTimeLen = nMaxSampleCnt * _sampleInterval;

                // The labelled interval is picked from the full time span: over 1000 gives 200,
                // over 500 gives 100, over 200 gives 50, and anything else gives 10.
                if (axisTimeLen > 1000)
                    axisTimePiex = 200;
                else if (axisTimeLen > 500)
                    axisTimePiex = 100;
                else if (axisTimeLen > 200)
                    axisTimePiex = 50;
                else
                    axisTimePiex = 10;
                // The first label is the channel's configured delay, or fDelayMin when delays are
                // normalised, so labels show absolute time.
                float iStartTime = _ctrl.m_config.jobSetting.sectInfo[ch].delay;
                if (_ctrl.m_localCfg.ListWigetProperties.bDelayNormalized)
                    iStartTime = fDelayMin;

                rect = new RectangleF(0, AxisVelocityWidth, 30 * zoomRatio, 15 * zoomRatio);
                // sTimeDis is pixels per time unit, and dTimeDis is the minor tick spacing. For
                // example, 4 time units per pixel and an interval of 200 give 0.25 and 200 / 5 *
                // 0.25 = 10 pixels.
                float sTimeDis = 1F / _waveWidth;
                float dTimeDis = axisTimePiex / axisWidth * sTimeDis;
                int tTimeDis = 0;
                int tIndex = 0;
                float ttOffset = 0.0F;

                int lTimeDis = 0;

                #region 绘制时间轴
                // The walk starts at the left edge of the column's plot and moves one time unit
                // per step.
                float offsetX = start_X + bPulse * report_Width_Avg + waveLeftMargin;
                rect.Y = waveStart_Y + waveHeightRemain + 15 * zoomRatio;
                while (offsetX <= (start_X + bPulse * report_Width_Avg + report_Width_Avg - waveRihgtMargin))
                {
                    format.Alignment = System.Drawing.StringAlignment.Center;
                    // A major tick is drawn where the absolute time is a multiple of the interval,
                    // and at the start.
                    if ((tIndex + iStartTime) % axisTimePiex == 0 || tIndex == 0)
                    {
                        //绘制主刻度
                        if (offsetX > 0)
                            grap.DrawLine(pen, offsetX, waveStart_Y + waveHeightRemain, offsetX, waveStart_Y + waveHeightRemain + 1 * vScaleDis);

                        ttOffset = offsetX;
                        rect.X = offsetX - 15 * zoomRatio;
                        if (rect.X >= 0)
                        {
                            // A major tick that falls inside the first interval and less than 20
                            // pixels from the start gets no label, so it does not run into the
                            // start label.
                            if (tIndex > 0 && tIndex < axisTimePiex && tIndex * sTimeDis < 20 * zoomRatio)
                            {//间隔过小 无需绘制刻度值
                            }
                            else if (tIndex == 0)
                            {
                                // The start label is left-aligned at the axis start.
                                rect.X = offsetX - 5 * zoomRatio;
                                format.Alignment = StringAlignment.Near;
                                grap.DrawString(string.Format("{0}", (tIndex + iStartTime)), depthFont, fBrush, rect, format);
                            }
                            else if (offsetX + 15 * zoomRatio <= start_X + bPulse * report_Width_Avg + report_Width_Avg)
                                grap.DrawString(string.Format("{0}", (tIndex + iStartTime)), depthFont, fBrush, rect, format);
                            else
                            {
                                // A label that would run past the column's right edge is
                                // right-aligned against it.
                                rect.X = start_X + bPulse * report_Width_Avg + report_Width_Avg - 30 * zoomRatio;
                                format.Alignment = StringAlignment.Far;
                                grap.DrawString(string.Format("{0}", (tIndex + iStartTime)), depthFont, fBrush, rect, format);
                            }
                        }

                        // The minor ticks of the interval just finished are drawn backwards from
                        // the new major tick; tTimeDis counted its time units.
                        lTimeDis = 1;
                        while (lTimeDis <= tTimeDis / (axisTimePiex / axisWidth))
                        {
                            if (offsetX - lTimeDis * dTimeDis > 0)
                                grap.DrawLine(pen, offsetX - lTimeDis * dTimeDis, waveStart_Y + waveHeightRemain, offsetX - lTimeDis * dTimeDis, waveStart_Y + waveHeightRemain + AxisVelocityHeight);
                            lTimeDis++;
                        }
                        tTimeDis = 0;
                    }
                    tTimeDis++;
                    tIndex++;

                    offsetX += sTimeDis;
                }
                // After the walk, minor ticks continue forward from the last major tick to the
                // right margin, because the backward pass covers only finished intervals.
                offsetX = ttOffset;
                while (offsetX <= (start_X + bPulse * report_Width_Avg + report_Width_Avg - waveRihgtMargin))
                {
                    grap.DrawLine(pen, offsetX, waveStart_Y + waveHeightRemain, offsetX, waveStart_Y + waveHeightRemain + AxisVelocityHeight);
                    offsetX += dTimeDis;
                }
                #endregion
            }
            // The body font, pen and format are released once both columns are drawn.
            font.Dispose();
            pen.Dispose();
            format.Dispose();
            #endregion
        }
        /// <summary>
        /// 绘制统计信息列表
        /// </summary>
        /// <param name="grap"></param>

        private void _printSummary(ref System.Drawing.Graphics grap, ZenroRia.report.evteVanReportDs.drawType type = ZenroRia.report.evteVanReportDs.drawType.ExportPrint)
        {
            // Draws the summary page for the current slice: a layer table on the left and the
            // result table with velocity curves on the right, side by side.
            ZenroRia.report.evteVanReportDs.YLHstReportLayout layout = LayoutArgs.Layout;

            int report_Width = LayoutArgs.Layout.ReportWidth;
            int report_Height = LayoutArgs.Layout.ReportHeight - layout.TitleHeight;

            report_Width *= zoomRatio;
            report_Height *= zoomRatio;

            int start_X = 0;
            int start_Y = 0;
            System.Drawing.Pen pen = new Pen(Color.Black, 0.1F * zoomRatio);

            System.Drawing.StringFormat format = new StringFormat();
            format.LineAlignment = StringAlignment.Center;
            format.Alignment = StringAlignment.Center;
            switch (type)
            {
                case ZenroRia.report.evteVanReportDs.drawType.ExportPrint:
                    {
                        this._printGeneralHeader(ref grap);
                        start_X = LayoutArgs.MarginLeft * zoomRatio;
                        start_Y = LayoutArgs.MarginTop * zoomRatio + layout.TitleHeight * zoomRatio + layout.RowHeight * layout.ReportRows * zoomRatio;

                        report_Height -= layout.RowHeight * layout.ReportRows * zoomRatio;
                        break;  
                    }
                case ZenroRia.report.evteVanReportDs.drawType.ExportBmp:
                    {
                        this._printGeneralHeader(ref grap);
                        start_X = LayoutArgs.MarginLeft * zoomRatio;
                        start_Y = LayoutArgs.MarginTop * zoomRatio + layout.TitleHeight * zoomRatio + layout.RowHeight * layout.ReportRows * zoomRatio;

                        report_Height -= layout.RowHeight * layout.ReportRows * zoomRatio;
                        break;
                    }
                case ZenroRia.report.evteVanReportDs.drawType.ExportWmf:
                    {
                        this._printGeneralHeader(ref grap);
                        start_X = LayoutArgs.MarginLeft * zoomRatio;
                        start_Y = LayoutArgs.MarginTop * zoomRatio + layout.TitleHeight * zoomRatio + layout.RowHeight * layout.ReportRows * zoomRatio;

                        report_Height -= layout.RowHeight * layout.ReportRows * zoomRatio;
                        break;
                    }
                case ZenroRia.report.evteVanReportDs.drawType.ExportWord:
                    {
                        report_Height -= layout.RowHeight * layout.ReportRows * zoomRatio;
                        report_Height = (int)(report_Height * adjust);
                        grap.DrawRectangle(pen, start_X, start_Y, report_Width, report_Height);

                        break;
                    }
                default:
                    break;
            }
            #region 列统计信息绘制
            // The width is split into calSummaryColCnt equal units: four go to the layer block and
            // the rest to the result block.
            int colCnt = calSummaryColCnt();
            float report_Every_Width = (float)report_Width / colCnt;

            // Five header rows come off the plot height, one caption row and four rows for the
            // column titles. The rest is scaled by depth.
            float summaryHeight = report_Height - 5 * layout.RowHeight * zoomRatio;//绘图高度像素
            int avgLen = this.getMperPage(this.LayoutArgs, 0);//入口处有判断一页一整桩则为0
            float startDepth = this.curSummaryIndex * avgLen;
            // The slice is chosen the same way as on the velocity page, from this page's own
            // cursor.
            float endDepth = this.curSummaryIndex * avgLen + avgLen;
            if (avgLen == 0)//整桩绘图
            {
                startDepth = 0;
                endDepth = this._ctrl.m_hstData.sectData[0].destStartDepth;
            }
            // Both blocks get the full content height; each draws its own header rows at the top.
            RectangleF summaryRect = new RectangleF(start_X, start_Y, report_Every_Width * 4, report_Height);
            RectangleF waveSummaryRect = new RectangleF(start_X + 4 * report_Every_Width, start_Y, report_Every_Width * (colCnt - 4), report_Height);
            drawMiseringInfo(grap,summaryRect, summaryHeight, startDepth, endDepth, layout.RowHeight);
            drawWaveResult(grap,waveSummaryRect, summaryHeight, startDepth, endDepth, layout.RowHeight);

            #endregion

        }
        /// <summary>
        /// 绘制统计打意轴信息
        /// </summary>
        /// <param name="rect"></param>
        /// <param name="waveHeight"></param>
        /// <param name="rowHeight"></param>
        private void drawMiseringInfo(System.Drawing.Graphics grap, System.Drawing.RectangleF rect, float waveHeight, float startdepth, float endDepth, int rowHeight)
        {
            // Draws the layer table: a caption row, four rows of column titles split half, quarter
            // and quarter, then one row per layer, its height proportional to the part of the
            // layer inside the slice.
            float X = rect.X;
            float Y = rect.Y;
            float width = rect.Width;
            float height = rect.Height;

            SolidBrush brush = new SolidBrush(Color.Black);
            System.Drawing.StringFormat format = new StringFormat();
            System.Drawing.Font font = new System.Drawing.Font("宋体", LayoutArgs.Layout.BodySize * zoomRatio, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            Pen pen = new Pen(Color.Black, 1 * zoomRatio);

            format.Alignment = StringAlignment.Center;
            format.LineAlignment = StringAlignment.Center;

            Rectangle rectDraw = new System.Drawing.Rectangle((int)X, (int)Y, (int)width, (int)height);
            // The outer frame covers the whole block, header included.
            grap.DrawRectangle(pen, rectDraw);
            rectDraw.Height = rowHeight * zoomRatio;
            grap.DrawLine(pen, rectDraw.Left, rectDraw.Bottom, rectDraw.Right, rectDraw.Bottom);
            grap.DrawString(ZenroRia.Properties.Resources.String24, font, brush, rectDraw, format);
            // The four title rows start right below the caption row.
            rectDraw.Y += rectDraw.Height;
            rectDraw.Height = 4 * rowHeight * zoomRatio;
            rectDraw.X = (int)X;
            rectDraw.Width = (int)width;
            grap.DrawLine(pen, rectDraw.Left, rectDraw.Bottom, rectDraw.Right, rectDraw.Bottom);

            rectDraw.Width = (int)(width / 2);
            grap.DrawLine(pen, rectDraw.Right, rectDraw.Top, rectDraw.Right, rectDraw.Bottom);
            grap.DrawString(ZenroRia.Properties.Resources.String25, font, brush, rectDraw, format);

            rectDraw.X += rectDraw.Width;
            rectDraw.Width = (int)(width / 4);
            grap.DrawLine(pen, rectDraw.Right, rectDraw.Top, rectDraw.Right, rectDraw.Bottom);
            grap.DrawString(ZenroRia.Properties.Resources.String26, font, brush, rectDraw, format);

            rectDraw.X += rectDraw.Width;
            rectDraw.Width = (int)(width / 4);
            grap.DrawString(ZenroRia.Properties.Resources.String27, font, brush, rectDraw, format);

            // The layer area starts below the five header rows, and its column dividers run the
            // plotted height.
            rectDraw.Y += rectDraw.Height;
            rectDraw.X = (int)X;
            rectDraw.Width = (int)(width / 2);
            rectDraw.Height = (int)(waveHeight);
            grap.DrawLine(pen, rectDraw.Right, rectDraw.Top, rectDraw.Right, rectDraw.Bottom);

            rectDraw.X += rectDraw.Width;
            rectDraw.Width = (int)(width / 4);
            rectDraw.Height = (int)(waveHeight);
            grap.DrawLine(pen, rectDraw.Right, rectDraw.Top, rectDraw.Right, rectDraw.Bottom);

            List<YLHstControl.ylHstDs.CMiseringSoilLayer> cData = YLHstControl.lanveVexCAlgorithm.Clone(_ctrl.m_hstData.miseringSoilLayer);


            // Pixels per metre. For example, 600 pixels for a 10 m slice gives 60.
            float unitHeight = waveHeight / (endDepth - startdepth);
            for (int i = 0; i < cData.Count; i++)
            {
                // A layer is drawn if it overlaps the slice at all, and only the overlapping part
                // counts toward its height. For example, a layer from 8 to 14 m on a 10 to 20 m
                // page is 4 m, or 240 pixels.
                if (cData[i].endDepth >= startdepth && cData[i].startDepth <= endDepth)
                {
                    rectDraw.X = (int)X;
                    rectDraw.Width = (int)width;

                    rectDraw.Height = (int)((Math.Min(endDepth, cData[i].endDepth) - Math.Max(startdepth, cData[i].startDepth)) * unitHeight);
                    // A separator line is drawn under a layer that ends inside the slice, except
                    // for the last layer.
                    if (cData[i].endDepth < endDepth && i != cData.Count - 1)
                        grap.DrawLine(pen, rectDraw.Left, rectDraw.Bottom, rectDraw.Right, rectDraw.Bottom);

                    rectDraw.Width = (int)(width / 2);
                    // The description fills the left half of the layer row.
                    grap.DrawString(cData[i].desc, font, brush, rectDraw, format);


                    rectDraw.X += rectDraw.Width;
                    rectDraw.Width = (int)(width / 4);
                    // A sketch image, looked up by name in the resources, is tiled down the
                    // quarter column in tiles about 40 pixels tall. For example, a 130-pixel row
                    // gets (130 - 2) / 40 = 3 tiles of 42 pixels.
                    if (!string.IsNullOrEmpty((cData[i].sketchFilename)))
                    {
                        int count = (rectDraw.Height - 2) / 40;
                        if (count == 0)
                            count++;
                        float singleHeight = (rectDraw.Height - 2) / count;

                        for (int j = 0; j < count; j++)
                            grap.DrawImage((System.Drawing.Image)ZenroRia.Properties.Resources.ResourceManager.GetObject(cData[i].sketchFilename), (float)rectDraw.X + 1, rectDraw.Y + 1 + j * singleHeight, (float)rectDraw.Width - 2, singleHeight);
                    }

                    rectDraw.X += rectDraw.Width;
                    rectDraw.Width = (int)(width / 4);
                    // The layer's end depth goes in the right quarter.
                    grap.DrawString(cData[i].endDepth.ToString("f2"), font, brush, rectDraw, format);


                    // Rows stack in list order, so the layers have to be sorted by depth to line
                    // up with the scale.
                    rectDraw.Y += rectDraw.Height;
                }
            }
        }
        /// <summary>
        /// 绘制波形统计
        /// </summary>
        /// <param name="rect"></param>
        /// <param name="waveHeight"></param>
        /// <param name="rowHeight"></param>
        private void drawWaveResult(System.Drawing.Graphics grap, System.Drawing.RectangleF rect, float waveHeight, float startdepth, float endDepth, int rowHeight)
        {
            // Draws the result block: the header rows with column titles, a depth scale, the
            // velocity curves over five units, and one row of values per result layer in the
            // slice.
            float X = rect.X;
            float Y = rect.Y;
            float width = rect.Width;
            float height = rect.Height;

            int colCnt = calSummaryColCnt();
            // The block has colCnt - 4 units; with no optional outputs that is 8: depth scale 1,
            // curve area 5 and two value columns.
            int tempColCnt = colCnt - 4;
            float colWidtheT = width / tempColCnt;

            // depth is the slice length in metres; the layer rows below use it to scale their
            // heights.
            float depth = endDepth - startdepth;
            ZenroRia.hstWave.lanveVexPublicDrawing drawing = new ZenroRia.hstWave.lanveVexPublicDrawing();
            SolidBrush brush = new SolidBrush(Color.Black);
            System.Drawing.StringFormat format = new StringFormat();
            System.Drawing.Font font = new System.Drawing.Font("宋体", LayoutArgs.Layout.BodySize * zoomRatio, FontStyle.Regular, GraphicsUnit.Pixel);
            Pen pen = new Pen(Color.Black, 1 * zoomRatio);
            format.Alignment = StringAlignment.Center;
            format.LineAlignment = StringAlignment.Center;
            Rectangle rectDraw = new Rectangle((int)X, (int)Y, (int)width, (int)height);
            // The block's caption sits in the first row.
            rectDraw.Height = rowHeight * zoomRatio;
            grap.DrawLine(pen, rectDraw.Left, rectDraw.Bottom, rectDraw.Right, rectDraw.Bottom);
            grap.DrawString(ZenroRia.Properties.Resources.String28, font, brush, rectDraw, format);
            rectDraw.Y += rectDraw.Height;
            rectDraw.X = (int)X;
            rectDraw.Width = (int)width;
            rectDraw.Height = 4 * rowHeight * zoomRatio;
            grap.DrawLine(pen, rectDraw.Left, rectDraw.Bottom, rectDraw.Right, rectDraw.Bottom);

            //深度
            rectDraw.Width = (int)colWidtheT;
            grap.DrawLine(pen, rectDraw.Right, rectDraw.Top, rectDraw.Right, rectDraw.Bottom);
            // The depth column's title also shows the configured wave scale as a 1:n ratio.
            grap.DrawString(string.Format(ZenroRia.Properties.Resources.String29 + "1：{0}", this._ctrl.m_localCfg.OutputWigetProperties.waveScale), font, brush, rectDraw, format);
            rectDraw.X += rectDraw.Width;

            //垂直波形
            rectDraw.Width = (int)(colWidtheT * 5);
            // The curve header splits into a caption in the upper two rows and a velocity scale in
            // the lower two.
            rectDraw.Height = 2 * rowHeight * zoomRatio;
            grap.DrawLine(pen, rectDraw.Left, rectDraw.Bottom, rectDraw.Right, rectDraw.Bottom);
            grap.DrawLine(pen, rectDraw.Right, rectDraw.Top, rectDraw.Right, rectDraw.Bottom);
            grap.DrawString(ZenroRia.Properties.Resources.String30, font, brush, rectDraw, format);
            rectDraw.Y += rectDraw.Height;
            grap.DrawLine(pen, rectDraw.Right, rectDraw.Top, rectDraw.Right, rectDraw.Bottom);
            drawing.drawScale(grap, rectDraw, this._ctrl.m_localCfg.ResultWigetProperties.VHCoordinateStart, this._ctrl.m_localCfg.ResultWigetProperties.VHCoordinateEnd, Color.Black, "km/s", YLHstControl.ylHstDs.eScaleDirect.eScaleDirectTop);
            // Moves back up to the top of the title rows for the next column.
            rectDraw.Y -= 2 * rowHeight * zoomRatio;
            //CH1，CH2..两列 单层波速 厚度 平均波速
            rectDraw.X += rectDraw.Width;
            rectDraw.Width = (int)colWidtheT;
            rectDraw.Height = 4 * rowHeight * zoomRatio;
            grap.DrawLine(pen, rectDraw.Right, rectDraw.Top, rectDraw.Right, rectDraw.Bottom);
            grap.DrawString(ZenroRia.Properties.Resources.String31, font, brush, rectDraw, format);
            rectDraw.X += rectDraw.Width;

            rectDraw.Width = (int)colWidtheT;
            rectDraw.Height = 4 * rowHeight * zoomRatio;
            // A right border is drawn only if another column fits after this one, so the last
            // column uses the frame edge.
            if (rectDraw.Right + (int)(colWidtheT) <= rect.Right)
                grap.DrawLine(pen, rectDraw.Right, rectDraw.Top, rectDraw.Right, rectDraw.Bottom);
            grap.DrawString(ZenroRia.Properties.Resources.String32, font, brush, rectDraw, format);

            #region 绘制输出项1/2
            // Mode 1 adds the optional columns in the order enabled. The modulus column appears
            // only when both of its inputs are shown, the same rule as calSummaryColCnt.
            if (this._ctrl.m_localCfg.OutputWigetProperties.outputMode == YLHstControl.ylHstCConfig.COutputWigetProperties.eOutputMode.eOutputMode1)
            {
                if (this._ctrl.m_localCfg.OutputWigetProperties.calMode == YLHstControl.ylHstCConfig.COutputWigetProperties.eCalMode.eCalMode1)
                {//计算方式1
                    if (this._ctrl.m_localCfg.OutputWigetProperties.eShowCapacity1)
                    {
                        rectDraw.X += rectDraw.Width;
                        rectDraw.Width = (int)(colWidtheT);
                        rectDraw.Height = 4 * rowHeight * zoomRatio;
                        grap.DrawString(ZenroRia.Properties.Resources.String33, font, brush, rectDraw, format);
                        if (rectDraw.Right + (int)(colWidtheT) <= rect.Right)
                            grap.DrawLine(pen, rectDraw.Right, rectDraw.Top, rectDraw.Right, rectDraw.Bottom);
                    }
                    if (this._ctrl.m_localCfg.OutputWigetProperties.eShowSSpeed)
                    {
                        rectDraw.X += rectDraw.Width;
                        rectDraw.Width = (int)(colWidtheT);
                        rectDraw.Height = 4 * rowHeight * zoomRatio;
                        grap.DrawString(ZenroRia.Properties.Resources.String34, font, brush, rectDraw, format);
                        if (rectDraw.Right + (int)(colWidtheT) <= rect.Right)
                            grap.DrawLine(pen, rectDraw.Right, rectDraw.Top, rectDraw.Right, rectDraw.Bottom);
                    }
                    if (this._ctrl.m_localCfg.OutputWigetProperties.eShowCapacity1 && this._ctrl.m_localCfg.OutputWigetProperties.eShowSSpeed)
                    {//弹模
                        rectDraw.X += rectDraw.Width;
                        rectDraw.Width = (int)(colWidtheT);
                        rectDraw.Height = 4 * rowHeight * zoomRatio;
                        grap.DrawString(ZenroRia.Properties.Resources.String35, font, brush, rectDraw, format);
                        if (rectDraw.Right + (int)(colWidtheT) <= rect.Right)
                            grap.DrawLine(pen, rectDraw.Right, rectDraw.Top, rectDraw.Right, rectDraw.Bottom);
                    }
                    if (this._ctrl.m_localCfg.OutputWigetProperties.eShowRockSpeed1)
                    {//岩波速度
                        rectDraw.X += rectDraw.Width;
                        rectDraw.Width = (int)(colWidtheT);
                        rectDraw.Height = 4 * rowHeight * zoomRatio;
                        grap.DrawString(ZenroRia.Properties.Resources.String36, font, brush, rectDraw, format);
                        if (rectDraw.Right + (int)(colWidtheT) <= rect.Right)
                            grap.DrawLine(pen, rectDraw.Right, rectDraw.Top, rectDraw.Right, rectDraw.Bottom);
                    }
                }
                else
                {//计算方式2
                    if (this._ctrl.m_localCfg.OutputWigetProperties.eShowCapacity2)
                    {
                        rectDraw.X += rectDraw.Width;
                        rectDraw.Width = (int)(colWidtheT);
                        rectDraw.Height = 4 * rowHeight * zoomRatio;
                        grap.DrawString(ZenroRia.Properties.Resources.String33, font, brush, rectDraw, format);
                        if (rectDraw.Right + (int)(colWidtheT) <= rect.Right)
                            grap.DrawLine(pen, rectDraw.Right, rectDraw.Top, rectDraw.Right, rectDraw.Bottom);
                    }
                    if (this._ctrl.m_localCfg.OutputWigetProperties.eShowPoissonRatio)
                    {
                        rectDraw.X += rectDraw.Width;
                        rectDraw.Width = (int)(colWidtheT);
                        rectDraw.Height = 4 * rowHeight * zoomRatio;
                        grap.DrawString(ZenroRia.Properties.Resources.String34, font, brush, rectDraw, format);
                        if (rectDraw.Right + (int)(colWidtheT) <= rect.Right)
                            grap.DrawLine(pen, rectDraw.Right, rectDraw.Top, rectDraw.Right, rectDraw.Bottom);
                    }
                    if (this._ctrl.m_localCfg.OutputWigetProperties.eShowCapacity2 && this._ctrl.m_localCfg.OutputWigetProperties.eShowPoissonRatio)
                    {//弹模
                        rectDraw.X += rectDraw.Width;
                        rectDraw.Width = (int)(colWidtheT);
                        rectDraw.Height = 4 * rowHeight * zoomRatio;
                        grap.DrawString(ZenroRia.Properties.Resources.String35, font, brush, rectDraw, format);
                        if (rectDraw.Right + (int)(colWidtheT) <= rect.Right)
                            grap.DrawLine(pen, rectDraw.Right, rectDraw.Top, rectDraw.Right, rectDraw.Bottom);
                    }
                    if (this._ctrl.m_localCfg.OutputWigetProperties.eShowRockSpeed2)
                    {//岩波速度
                        rectDraw.X += rectDraw.Width;
                        rectDraw.Width = (int)(colWidtheT);
                        rectDraw.Height = 4 * rowHeight * zoomRatio;
                        grap.DrawString(ZenroRia.Properties.Resources.String36, font, brush, rectDraw, format);
                        if (rectDraw.Right + (int)(colWidtheT) <= rect.Right)
                            grap.DrawLine(pen, rectDraw.Right, rectDraw.Top, rectDraw.Right, rectDraw.Bottom);
                    }
                }
            }
            else if (this._ctrl.m_localCfg.OutputWigetProperties.outputMode == YLHstControl.ylHstCConfig.COutputWigetProperties.eOutputMode.eOutputMode2)
            {
                // Mode 2 adds one wide column, colCnt - 12 units wide, which is 4, for a text
                // explanation.
                rectDraw.X += rectDraw.Width;
                rectDraw.Width = (int)(colWidtheT * (colCnt - 12));
                rectDraw.Height = 4 * rowHeight * zoomRatio;
                grap.DrawString(ZenroRia.Properties.Resources.String37, font, brush, rectDraw, format);
            }
            #endregion
            // The data area starts below the four title rows.
            rectDraw.Y += 4 * rowHeight * zoomRatio;
            rectDraw.X = (int)X;

            rectDraw.Width = (int)(colWidtheT);
            rectDraw.Height = (int)(waveHeight);
            // The first column holds the depth scale for the slice.
            grap.DrawLine(pen, rectDraw.Right, rectDraw.Top, rectDraw.Right, rectDraw.Bottom);
            //CH1，CH2..两列 深度刻度
            drawing.drawScale(grap, rectDraw, startdepth, endDepth, Color.Black, "", YLHstControl.ylHstDs.eScaleDirect.eScaleDirectLeft);
            //等效波速
            List<float> diffVelocity = new List<float>();
            // Unlike the velocity page, all points are collected here; drawWave receives the slice
            // depths to place them.
            List<float> cH12Velocity = new List<float>();
            List<float> cH13Velocity = new List<float>();
            List<float> destDepth = new List<float>();
            for (int i = 0; i < this._ctrl.m_hstData.sectData[0].points.Count; i++)
            {
                diffVelocity.Add(this._ctrl.getDiffVelocity(i));
                cH12Velocity.Add(this._ctrl.getVelocity(0, i, -1));
                cH13Velocity.Add(this._ctrl.getVelocity(1, i, -1));
                destDepth.Add(this._ctrl.m_hstData.sectData[0].points[i].destDepth);
            }
            if (this._ctrl.isCurveSmooth)
            {
                YLHstControl.lanveVexCAlgorithm.CurveSmooth(ref diffVelocity);
                YLHstControl.lanveVexCAlgorithm.CurveSmooth(ref cH12Velocity);
                YLHstControl.lanveVexCAlgorithm.CurveSmooth(ref cH13Velocity);
            }
            // The curve area is five units wide, as in the header.
            rectDraw.X += rectDraw.Width;
            rectDraw.Width = (int)(colWidtheT * 5);
            rectDraw.Height = (int)(waveHeight);
            // The difference curve is always drawn here, while the two channel curves follow the
            // velocity page's flags.
            grap.DrawLine(pen, rectDraw.Right, rectDraw.Top, rectDraw.Right, rectDraw.Bottom);
            //Vdiff
            drawing.drawWave(grap, rectDraw, this._ctrl.m_localCfg.ResultWigetProperties.VHCoordinateStart, this._ctrl.m_localCfg.ResultWigetProperties.VHCoordinateEnd, startdepth, endDepth, diffVelocity, destDepth, this._ctrl.m_localCfg.ColorAndFont.waveVdiffColor);
            //V12，V13
            if (this.LayoutArgs.dataVHistogram.showCH12V)
                drawing.drawWave(grap, rectDraw, this._ctrl.m_localCfg.ResultWigetProperties.VHCoordinateStart, this._ctrl.m_localCfg.ResultWigetProperties.VHCoordinateEnd, startdepth, endDepth, cH12Velocity, destDepth, this._ctrl.m_localCfg.ColorAndFont.TColor12);
            // The second channel curve uses the same velocity range and slice as the others.
            if (this.LayoutArgs.dataVHistogram.showCH13V)
                drawing.drawWave(grap, rectDraw, this._ctrl.m_localCfg.ResultWigetProperties.VHCoordinateStart, this._ctrl.m_localCfg.ResultWigetProperties.VHCoordinateEnd, startdepth, endDepth, cH13Velocity, destDepth, this._ctrl.m_localCfg.ColorAndFont.TColor13);
            //CH1，CH2..单层厚度
            rectDraw.X += rectDraw.Width;
            // The two value columns after the curves get their dividers.
            rectDraw.Width = (int)(colWidtheT);
            rectDraw.Height = (int)(waveHeight);
            grap.DrawLine(pen, rectDraw.Right, rectDraw.Top, rectDraw.Right, rectDraw.Bottom);
            //CH1，CH2..平均波速
            rectDraw.X += rectDraw.Width;
            rectDraw.Width = (int)(colWidtheT);
            rectDraw.Height = (int)(waveHeight);
            grap.DrawLine(pen, rectDraw.Right, rectDraw.Top, rectDraw.Right, rectDraw.Bottom);
            if (this._ctrl.m_localCfg.OutputWigetProperties.outputMode == YLHstControl.ylHstCConfig.COutputWigetProperties.eOutputMode.eOutputMode1)
            {
                // Mode 1 draws colCnt - 13 more dividers, one per optional column except the last,
                // which uses the frame edge.
                for (int i = 0; i < colCnt - 12 - 1; i++)
                {
                    rectDraw.X += rectDraw.Width;
                    rectDraw.Width = (int)(colWidtheT);
                    rectDraw.Height = (int)(waveHeight);
                    grap.DrawLine(pen, rectDraw.Right, rectDraw.Top, rectDraw.Right, rectDraw.Bottom);
                }
            }
            rectDraw.X += rectDraw.Width;
            rectDraw.Width = (int)(colWidtheT);
            rectDraw.Height = (int)(waveHeight);

            List<YLHstControl.ylHstDs.CHstResultSoilLayer> resultCData = YLHstControl.lanveVexCAlgorithm.Clone(_ctrl.m_hstData.hstResultSoilLayer);


            // Pixels per metre for the result layers, as in drawMiseringInfo.
            float resultUnitHeight = waveHeight / depth;
            for (int i = 0; i < resultCData.Count; i++)
            {
                // Result layers use the same overlap rule and the same proportional height as the
                // layer table.
                if (resultCData[i].endDepth >= startdepth && resultCData[i].startDepth <= endDepth)
                {
                    // Value rows start after the depth scale and the curve area (6 units) and span
                    // to the right edge.
                    rectDraw.X = (int)(X + 6 * colWidtheT);
                    rectDraw.Width = (int)(width - 6 * colWidtheT);

                    rectDraw.Height = (int)((Math.Min(endDepth, resultCData[i].endDepth) - Math.Max(startdepth, resultCData[i].startDepth)) * resultUnitHeight);
                    if (resultCData[i].endDepth < endDepth && i != resultCData.Count - 1)
                        grap.DrawLine(pen, rectDraw.Left, rectDraw.Bottom, rectDraw.Right, rectDraw.Bottom);

                    // End depth and pSpeed fill the first two value columns, then the enabled
                    // optional values follow in header order.
                    rectDraw.Width = (int)(colWidtheT);
                    grap.DrawString(resultCData[i].endDepth.ToString("f2"), font, brush, rectDraw, format);

                    rectDraw.X += rectDraw.Width;
                    rectDraw.Width = (int)(colWidtheT);
                    grap.DrawString(resultCData[i].pSpeed.ToString("f2"), font, brush, rectDraw, format);

                    if (this._ctrl.m_localCfg.OutputWigetProperties.outputMode == YLHstControl.ylHstCConfig.COutputWigetProperties.eOutputMode.eOutputMode1)
                    {
                        if (this._ctrl.m_localCfg.OutputWigetProperties.calMode == YLHstControl.ylHstCConfig.COutputWigetProperties.eCalMode.eCalMode1)
                        {
                            if (this._ctrl.m_localCfg.OutputWigetProperties.eShowCapacity1)
                            {
                                rectDraw.X += rectDraw.Width;
                                rectDraw.Width = (int)(colWidtheT);
                                grap.DrawString(resultCData[i].capacity.ToString("f2"), font, brush, rectDraw, format);
                            }
                            if (this._ctrl.m_localCfg.OutputWigetProperties.eShowSSpeed)
                            {
                                rectDraw.X += rectDraw.Width;
                                rectDraw.Width = (int)(colWidtheT);
                                grap.DrawString(resultCData[i].poissonRatio.ToString("f2"), font, brush, rectDraw, format);
                            }
                            if (this._ctrl.m_localCfg.OutputWigetProperties.eShowCapacity1 && this._ctrl.m_localCfg.OutputWigetProperties.eShowSSpeed)
                            {
                                rectDraw.X += rectDraw.Width;
                                rectDraw.Width = (int)(colWidtheT);
                                // The modulus column is computed by calEd from the Poisson ratio,
                                // capacity and pSpeed of the layer.
                                grap.DrawString(YLHstControl.lanveVexCAlgorithm.calEd(resultCData[i].poissonRatio, resultCData[i].capacity, resultCData[i].pSpeed).ToString("f2"), font, brush, rectDraw, format);
                            }
                            if (this._ctrl.m_localCfg.OutputWigetProperties.eShowRockSpeed1)
                            {
                                rectDraw.X += rectDraw.Width;
                                rectDraw.Width = (int)(colWidtheT);
                                // This column shows the squared ratio of pSpeed to rockSpeed; 3.6
                                // over 4.0 gives 0.81. It stays blank when rockSpeed is 1e-5 or
                                // less, which also avoids a division by zero.
                                if (resultCData[i].rockSpeed > 1e-5)
                                    grap.DrawString((resultCData[i].pSpeed / resultCData[i].rockSpeed * resultCData[i].pSpeed / resultCData[i].rockSpeed).ToString("f2"), font, brush, rectDraw, format);
                            }
                        }
                        else
                        {
                            if (this._ctrl.m_localCfg.OutputWigetProperties.eShowCapacity2)
                            {
                                rectDraw.X += rectDraw.Width;
                                rectDraw.Width = (int)(colWidtheT);
                                grap.DrawString(resultCData[i].capacity.ToString("f2"), font, brush, rectDraw, format);
                            }
                            if (this._ctrl.m_localCfg.OutputWigetProperties.eShowPoissonRatio)
                            {
                                rectDraw.X += rectDraw.Width;
                                rectDraw.Width = (int)(colWidtheT);
                                grap.DrawString(resultCData[i].poissonRatio.ToString("f2"), font, brush, rectDraw, format);
                            }
                            if (this._ctrl.m_localCfg.OutputWigetProperties.eShowPoissonRatio && this._ctrl.m_localCfg.OutputWigetProperties.eShowCapacity2)
                            {
                                rectDraw.X += rectDraw.Width;
                                rectDraw.Width = (int)(colWidtheT);
                                grap.DrawString(YLHstControl.lanveVexCAlgorithm.calEd(resultCData[i].poissonRatio, resultCData[i].capacity, resultCData[i].pSpeed).ToString("f2"), font, brush, rectDraw, format);
                            }
                            if (this._ctrl.m_localCfg.OutputWigetProperties.eShowRockSpeed2)
                            {
                                rectDraw.X += rectDraw.Width;
                                rectDraw.Width = (int)(colWidtheT);
                                if (resultCData[i].rockSpeed > 1e-5)
                                    grap.DrawString((resultCData[i].pSpeed / resultCData[i].rockSpeed * resultCData[i].pSpeed / resultCData[i].rockSpeed).ToString("f2"), font, brush, rectDraw, format);
                            }
                        }
                    }
                    else if (this._ctrl.m_localCfg.OutputWigetProperties.outputMode == YLHstControl.ylHstCConfig.COutputWigetProperties.eOutputMode.eOutputMode2)
                    {
                        rectDraw.X += rectDraw.Width;
                        rectDraw.Width = (int)(colWidtheT * (colCnt - 12));
                        // In mode 2 the layer's explanation text fills the wide column.
                        grap.DrawString(resultCData[i].waveExplain, font, brush, rectDraw, format);
                    }
                    // The next layer row starts directly below this one.
                    rectDraw.Y += rectDraw.Height;
                }
            }
        }
        /// <summary>
        /// 计算列统计信息列表的列数
        /// </summary>
        /// <returns></returns>
        private int calSummaryColCnt()
        {
            // 12 base units: 4 for the layer block and 8 for the result block. Mode 1 adds one per
            // shown optional value, plus one for the modulus when both of its inputs are shown;
            // mode 2 adds 4. For example, mode 1, method 1 with all three flags set gives 16.
            int colCnt = 12;
            if (this._ctrl.m_localCfg.OutputWigetProperties.outputMode == YLHstControl.ylHstCConfig.COutputWigetProperties.eOutputMode.eOutputMode1)
            {
                if (this._ctrl.m_localCfg.OutputWigetProperties.calMode == YLHstControl.ylHstCConfig.COutputWigetProperties.eCalMode.eCalMode1)
                {
                    if (this._ctrl.m_localCfg.OutputWigetProperties.eShowSSpeed)
                        colCnt += 1;
                    if (this._ctrl.m_localCfg.OutputWigetProperties.eShowCapacity1)
                        colCnt += 1;
                    if (this._ctrl.m_localCfg.OutputWigetProperties.eShowCapacity1 && this._ctrl.m_localCfg.OutputWigetProperties.eShowSSpeed)//弹模
                        colCnt += 1;
                    if (this._ctrl.m_localCfg.OutputWigetProperties.eShowRockSpeed1)
                        colCnt += 1;//岩波速度
                }
                else
                {
                    if (this._ctrl.m_localCfg.OutputWigetProperties.eShowPoissonRatio)
                        colCnt += 1;
                    if (this._ctrl.m_localCfg.OutputWigetProperties.eShowCapacity2)
                        colCnt += 1;
                    if (this._ctrl.m_localCfg.OutputWigetProperties.eShowPoissonRatio && this._ctrl.m_localCfg.OutputWigetProperties.eShowCapacity2)//弹模
                        colCnt += 1;
                    if (this._ctrl.m_localCfg.OutputWigetProperties.eShowRockSpeed2)
                        colCnt += 1;//岩波速度
                }
            }
            else if (this._ctrl.m_localCfg.OutputWigetProperties.outputMode == YLHstControl.ylHstCConfig.COutputWigetProperties.eOutputMode.eOutputMode2)
            {
                colCnt += 4;
            }
            return colCnt;
        }
        /// <summary>
        /// 打印实测数据
        /// </summary>
        /// <param name="grap"></param>
        /// <param name="type"></param>
        private void _printSourceData(ref System.Drawing.Graphics grap, ZenroRia.report.evteVanReportDs.drawType type = ZenroRia.report.evteVanReportDs.drawType.ExportPrint)
        {
            // Draws one page of the source data table: a double-height column header, then
            // srcDataPageRowCnt rows starting at the row given by the cursor.
            ZenroRia.report.evteVanReportDs.YLHstReportLayout layout = LayoutArgs.Layout;

            int report_Width = LayoutArgs.Layout.ReportWidth;
            int report_Height = LayoutArgs.Layout.ReportHeight - layout.TitleHeight;

            report_Width *= zoomRatio;
            report_Height *= zoomRatio;

            int start_X = 0;
            int start_Y = 0;
            System.Drawing.Font font = new System.Drawing.Font("宋体", layout.BodySize * zoomRatio, FontStyle.Regular, GraphicsUnit.Pixel);
            System.Drawing.Pen pen = new Pen(Color.Black, 0.1F * zoomRatio);
            System.Drawing.StringFormat format = new StringFormat();
            format.LineAlignment = StringAlignment.Center;
            format.Alignment = StringAlignment.Center;

            switch (type)
            {
                case ZenroRia.report.evteVanReportDs.drawType.ExportPrint:
                    {
                        this._printGeneralHeader(ref grap);
                        start_X = LayoutArgs.MarginLeft * zoomRatio;
                        start_Y = LayoutArgs.MarginTop * zoomRatio + layout.TitleHeight * zoomRatio + layout.RowHeight * layout.ReportRows * zoomRatio;

                        report_Height -= layout.RowHeight * layout.ReportRows * zoomRatio;
                        break;
                    }
                case ZenroRia.report.evteVanReportDs.drawType.ExportBmp:
                    {
                        this._printGeneralHeader(ref grap);
                        start_X = LayoutArgs.MarginLeft * zoomRatio;
                        start_Y = LayoutArgs.MarginTop * zoomRatio + layout.TitleHeight * zoomRatio + layout.RowHeight * layout.ReportRows * zoomRatio;

                        report_Height -= layout.RowHeight * layout.ReportRows * zoomRatio;
                        break;
                    }
                case ZenroRia.report.evteVanReportDs.drawType.ExportWmf:
                    {
                        this._printGeneralHeader(ref grap);
                        start_X = LayoutArgs.MarginLeft * zoomRatio;
                        start_Y = LayoutArgs.MarginTop * zoomRatio + layout.TitleHeight * zoomRatio + layout.RowHeight * layout.ReportRows * zoomRatio;

                        report_Height -= layout.RowHeight * layout.ReportRows * zoomRatio;
                        break;
                    }
                case ZenroRia.report.evteVanReportDs.drawType.ExportWord:
                    {
                        report_Height -= layout.RowHeight * layout.ReportRows * zoomRatio;
                        report_Height = (int)(report_Height * adjust);
                        grap.DrawRectangle(pen, start_X, start_Y, report_Width, report_Height);
                        break;
                    }
                default:
                    break;
            }
            #region  节点数据统计(打印需要整桩输出 需要重新计算)

            YLHstControl.ylHstDs.ylHstFileDataStructure hstData = this._ctrl.m_hstData;

            // Column titles come from StandardNameList, and their count sets the number of
            // columns. The switch below fills columns 0 to 6.
            YLHstControl.ylHstCConfig.CDataWigetProperties.StandardNameList titleName = new YLHstControl.ylHstCConfig.CDataWigetProperties.StandardNameList(); ;
            int column_cnt = titleName.ht.Count;//表格列表数

            float col_Width = report_Width * 1.0F / column_cnt;//列像素宽度
            #region 绘制表头

            // The height is divided into srcDataPageRowCnt + 2 rows, so the header and a full page
            // of rows fit exactly; 820 pixels over 43 rows is about 19.1 each.
            float cellHeight = report_Height * 1.0F / (this.srcDataPageRowCnt + 2);//像素高度

            RectangleF rectSourceData = new RectangleF();


            rectSourceData.X = start_X;
            rectSourceData.Y = start_Y;
            rectSourceData.Width = col_Width;
            rectSourceData.Height = cellHeight * 2;
            // Each header cell is drawn as a bordered box two rows tall.
            for (int i = 0; i < titleName.ht.Count; i++)
            {
                String colTitle = titleName.ht[i].ToString();
                grap.DrawRectangle(pen, rectSourceData.X, rectSourceData.Y, rectSourceData.Width, rectSourceData.Height);
                grap.DrawString(colTitle, font, Brushes.Black, rectSourceData, format);
                rectSourceData.X += col_Width;
            }
            #endregion

            #region 绘制数据
            rectSourceData.Width = col_Width;
            rectSourceData.Height = cellHeight;

            float move = hstData.config.jobSetting.move;//mm
            // Depth offset of this page's first row. For example, the second page (index 1) with
            // 41 rows at 50 mm starts 2.05 m below the top depth.
            float curDepth = this.curSrcDataIndex * this.srcDataPageRowCnt * move / 1000; //当前绘图深度

            // Row depths count from section 0's theoretic top depth.
            float _depth = _ctrl.getTheoreticTopDepth(0);
            float _depth_n = _depth + curDepth;

            //计算总采样点数 deststartdepth 为下节起始深度 可能未采集数据
            int iTotalSampleCnt = (int)((_ctrl.m_hstData.sectData[0].destStartDepth + _ctrl.m_hstData.config.jobSetting.move / 1000F) * 1000 / move);
            // iTotalSampleCnt is the data depth plus one step, in steps; (12.02 + 0.05) * 1000 /
            // 50 is 241.4, truncated to 241.
            for (int sampleCnt = 0; sampleCnt < iTotalSampleCnt; sampleCnt++)
            {
                String value = "";
                // sampleCnt is a row number over the whole table; only rows inside this page's
                // window are drawn.
                if (sampleCnt >= this.curSrcDataIndex * this.srcDataPageRowCnt && sampleCnt < (this.curSrcDataIndex + 1) * this.srcDataPageRowCnt)
                {
                    // Each row's depth is turned into a sample index, and the velocity, time and
                    // length values are read at that index.
                    int tCnt = this._ctrl.depthTransToIdx(_depth_n);
                    for (int index = 0; index < titleName.ht.Count; index++)
                    {
                        rectSourceData.X = start_X + index * col_Width;
                        // Rows sit two rows below the header's top, because the header is double
                        // height.
                        rectSourceData.Y = start_Y + (sampleCnt - this.curSrcDataIndex * this.srcDataPageRowCnt + 2) * cellHeight;

                        switch (index)
                        {
                            case 0:
                                // Row numbers are one-based over the whole table, so they continue
                                // from page to page.
                                value = (sampleCnt + 1).ToString();
                                break;
                            case 1:
                                value = string.Format("{0:F2}", _depth_n);
                                break;
                            case 2:
                                value = string.Format("{0:F3}", _ctrl.getDiffVelocity(tCnt));
                                break;
                            case 3:
                                value = string.Format("{0:F3}", _ctrl.getVelocity(0, tCnt, -1));
                                break;
                            case 4:
                                value = string.Format("{0:F3}", _ctrl.getVelocity(1, tCnt, -1));
                                break;
                            case 6:
                                value = string.Format("{0:F2}", _ctrl.getDiffLength(tCnt));
                                break;
                            case 5:
                                value = string.Format("{0:F1}", _ctrl.getDiffTime(tCnt));
                                break;
                        }
                        grap.DrawRectangle(pen, rectSourceData.X, rectSourceData.Y, rectSourceData.Width, rectSourceData.Height);
                        grap.DrawString(value, font, Brushes.Black, rectSourceData, format);
                    }
                    // The depth advances one step only for the rows drawn, so it stays in step
                    // with this page's window.
                    _depth_n += move / 1000;
                }
            }
            #endregion
            #endregion
        }

        /// <summary>
        /// export to excel 2003
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public bool ExportExce2(string filename)
        {
            // Writes the source table to an .xls workbook: a header row, then one row per step
            // from the top depth down to section 0's depth. On success it tries to open the file.
            bool bRet = true;
            HSSFWorkbook workbook = new HSSFWorkbook();
            try
            {
                DocumentSummaryInformation dsi = PropertySetFactory.CreateDocumentSummaryInformation();
                dsi.Company = "示例科技有限公司";
                workbook.DocumentSummaryInformation = dsi;

                SummaryInformation si = PropertySetFactory.CreateSummaryInformation();
                si.Subject = "示例科技Excel报表";
                workbook.SummaryInformation = si;
                // All rows go to a single sheet.
                NPOI.SS.UserModel.ISheet excelWorkSheet = workbook.CreateSheet("sheet1");

                YLHstControl.ylHstCConfig.CDataWigetProperties.StandardNameList titleName = new YLHstControl.ylHstCConfig.CDataWigetProperties.StandardNameList();
                int column_cnt = titleName.ht.Count;//表格列表数

                NPOI.SS.UserModel.IRow currentRow = excelWorkSheet.CreateRow(0);

                for (int j = 0; j < column_cnt; j++)
                {
                    // The header row uses the same titles as the printed table.
                    currentRow.CreateCell(j).SetCellValue(titleName.ht[j].ToString());
                }
                //绘制数据

                YLHstControl.ylHstDs.ylHstFileDataStructure hstData = this._ctrl.m_hstData;

                float move = hstData.config.jobSetting.move;//mm

                float _depth = _ctrl.getTheoreticTopDepth(0);
                // _bg_n is the end depth: rows stop once the depth reaches section 0's depth.
                float _bg_n = hstData.sectData[0].destStartDepth;
                float _depth_n = _depth;

                int rowCnt = 1;
                int iCurCnt = 0;
                // The test rounds the depth to two decimals first, so float drift just below the
                // end adds no row. It checks the depth of the row already written, so the row
                // whose depth first reaches the end is still written when it has a sample.
                while (Single.Parse((_depth_n).ToString("f2")) < _bg_n)
                {
                    // Each row's depth is computed from the count, not by adding steps, so errors
                    // do not build up.
                    _depth_n = _depth + move / 1000 * iCurCnt;//上节数据深度
                    int tCnt = _ctrl.depthTransToIdx(_depth_n);
                    String value = "";
                    // A depth with a sample gets computed values; one without gets zeros, unless
                    // it already lies at or past the end depth.
                    if (tCnt >= 0)
                    {
                        currentRow = excelWorkSheet.CreateRow(rowCnt);
                        for (int index = 0; index < titleName.ht.Count; index++)
                        {
                            switch (index)
                            {
                                case 0:
                                    // The row number adds the table cursor's offset, which is zero
                                    // after a completed pass.
                                    value = (iCurCnt + 1 + this.curSrcDataIndex * this.srcDataPageRowCnt).ToString();
                                    break;
                                case 1:
                                    value = string.Format("{0:F2}", _depth_n);
                                    break;
                                case 2:
                                    value = string.Format("{0:F3}", _ctrl.getDiffVelocity(tCnt));
                                    break;
                                case 3:

                                    value = string.Format("{0:F3}", _ctrl.getVelocity(0, tCnt, -1));
                                    break;
                                case 4:
                                    value = string.Format("{0:F3}", _ctrl.getVelocity(1, tCnt, -1));
                                    break;
                                case 6:
                                    value = string.Format("{0:F2}", _ctrl.getDiffLength(tCnt));
                                    break;
                                case 5:
                                    value = string.Format("{0:F1}", _ctrl.getDiffTime(tCnt));
                                    break;
                            }

                            currentRow.CreateCell(index).SetCellValue(value);
                        }
                    }
                    else
                    {
                        if (_depth_n >= _bg_n)
                            break;
                        currentRow = excelWorkSheet.CreateRow(rowCnt);
                        for (int index = 0; index < titleName.ht.Count; index++)
                        {
                            switch (index)
                            {
                                case 0:
                                    value = (iCurCnt + 1 + this.curSrcDataIndex * this.srcDataPageRowCnt).ToString();
                                    break;
                                case 1:
                                    value = string.Format("{0:F2}", _depth_n);
                                    break;
                                case 2:
                                    value = string.Format("{0:F3}", 0);
                                    break;
                                case 3:

                                    value = string.Format("{0:F3}", 0);
                                    break;
                                case 4:
                                    value = string.Format("{0:F3}", 0);
                                    break;
                                case 6:
                                    value = string.Format("{0:F2}", 0);
                                    break;
                                case 5:
                                    value = string.Format("{0:F1}", 0);
                                    break;
                            }

                            currentRow.CreateCell(index).SetCellValue(value);
                        }
                    }
                    // Row index and step count advance together, so sheet rows follow depth order.
                    ++rowCnt;
                    ++iCurCnt;
                }
                // FileMode.Create overwrites an existing file with the same name.
                using (System.IO.FileStream fs = new System.IO.FileStream(filename, System.IO.FileMode.Create))
                {
                    workbook.Write(fs);
                    fs.Close();//!!!!导出后 文件锁死无法写入
                }
            }
            catch (System.Exception e)
            {
                bRet = false;
                // On failure the error is shown and the file is not opened.
                System.Windows.Forms.MessageBox.Show("导出Excel出错！错误原因：" + e.Message, "提示信息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
            // Opens the file with the shell default handler only on success. Where the file type
            // has no handler (Mono without a desktop) the file stays unopened; it is written.
            if (bRet == true)
            {
                try
                {
                    System.Diagnostics.Process.Start(filename);
                }
                catch (System.ComponentModel.Win32Exception)
                {
                }
            }
            return bRet;
        }
        /// <summary>
        /// 以.bmp格式保存报表图形数据--像素大小A4--96dpi 长为A4短边 则长边为297mm/29.7cm
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public bool ExportPicMode1(string fileName)
        {
            // Renders each page into a large bitmap and saves it as fileName, then the page
            // suffix, then "-" and the one-based page number with a .bmp extension.
            this.calPageCount();

            // The progress form counts pages and is closed after the loop.
            LanveVexFrmProgress prg = new LanveVexFrmProgress(0, pageCount);
            prg.Show();

            for (int pg = 0; pg < pageCount; pg++)
            {
                // zoomRatio 4 scales every coordinate, so the 794 x 1123 page becomes 3176 x 4492
                // pixels. It is set back to 1 after each page, so printing is not affected.
                this.zoomRatio = 4;
                System.Drawing.Image img = new Bitmap(794 * zoomRatio, 1123 * zoomRatio, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                Graphics graph = Graphics.FromImage(img);

                graph.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
                graph.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
                graph.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                graph.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality; //抗锯齿

                prg.SetProgressBarPos(pg);//设置进度条

                // A new 24-bit bitmap starts black, so it is filled white first.
                graph.Clear(Color.White);
                string titleDot = "";
                if (!string.IsNullOrEmpty(LayoutArgs.Title.Text))
                {
                    titleDot = " - ";
                }
                this._printReportHeader(ref graph);
                this._printBingLine(ref graph);
                // Same sequence as PrintPage, drawn with ExportBmp, which includes the header
                // table.
                if (dataSeq[curPageIndex] == 1)
                {
                    this.headerTextSuffix = titleDot + ZenroRia.Properties.Resources.String38;
                    this._printReportTitle(ref graph);//标题
                    this._printVHistogram(ref graph, ZenroRia.report.evteVanReportDs.drawType.ExportBmp);
                    this.curVHistogramIndex++;
                }
                if (dataSeq[curPageIndex] == 2)
                {
                    this.headerTextSuffix = titleDot + ZenroRia.Properties.Resources.String39;
                    this._printReportTitle(ref graph);//标题
                    this._printWaveList(ref graph, ZenroRia.report.evteVanReportDs.drawType.ExportBmp);
                    this.curWaveListIndex++;
                }
                if (dataSeq[curPageIndex] == 3)
                {
                    this.headerTextSuffix = titleDot + ZenroRia.Properties.Resources.String40;
                    this._printReportTitle(ref graph);//标题
                    this._printSummary(ref graph, ZenroRia.report.evteVanReportDs.drawType.ExportBmp);
                    this.curSummaryIndex++;
                }
                if (dataSeq[curPageIndex] == 4)
                {
                    this.headerTextSuffix = titleDot + ZenroRia.Properties.Resources.String41;
                    this._printReportTitle(ref graph);//标题
                    this._printSourceData(ref graph, ZenroRia.report.evteVanReportDs.drawType.ExportBmp);
                    this.curSrcDataIndex++;
                }
                this._printReportFooter(ref graph);

                // Advanced before the page number is drawn, as in PrintPage, so numbers are
                // one-based.
                ++this.curPageIndex;
                this._printReportPage(ref graph);

                System.Drawing.Imaging.EncoderParameter myEncoderParameter;
                System.Drawing.Imaging.EncoderParameters myEncoderParameters;

                // 取第一个图像编码器
                System.Drawing.Imaging.ImageCodecInfo myImageCodecInfo = System.Drawing.Imaging.ImageCodecInfo.GetImageEncoders()[0];

                // The encoder is the first one GDI+ lists, with a quality parameter of 95.
                System.Drawing.Imaging.Encoder myEncoder = System.Drawing.Imaging.Encoder.Quality;

                myEncoderParameters = new System.Drawing.Imaging.EncoderParameters(1);

                myEncoderParameter = new System.Drawing.Imaging.EncoderParameter(myEncoder, 95L);

                myEncoderParameters.Param[0] = myEncoderParameter;

                // The suffix of the current page kind goes into the name, so pages of different
                // kinds can be told apart.
                img.Save(fileName + headerTextSuffix +  "-" + System.Convert.ToString(pg + 1) + ".bmp", myImageCodecInfo, myEncoderParameters);
                graph.Dispose();
                img.Dispose();
                // Restored to 1 so the next page, and any later print, start at normal scale.
                this.zoomRatio = 1;

            }
            prg.Close();
            // Resets all cursors so the next pass starts at the first slice of each kind.
            curPageIndex = 0;
            this.curSrcDataIndex = 0;
            this.curSummaryIndex = 0;
            this.curVHistogramIndex = 0;
            this.curWaveListIndex = 0;
            return true;
        }
        /// <summary>
        /// 以.wmf格式保存图形数据 排除的选项 无需打印
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public bool ExportPicMode2(string fileName)
        {
            // Renders each page into a bitmap at the current zoomRatio, which is 1 outside
            // ExportPicMode1, and saves one file per page.
            bool bRet = true;


            this.calPageCount();

            LanveVexFrmProgress prg = new LanveVexFrmProgress(0, pageCount);
            prg.Show();

            // With no pages it returns true without files, after closing the progress form.
            if (pageCount == 0)
            {
                prg.Close();
                return bRet;
            }
            for (int pg = 0; pg < pageCount; ++pg)
            {
                //各个数据组进度条 绘制一份前进一下
                System.Drawing.Image img = new Bitmap(794 * zoomRatio, 1123 * zoomRatio, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
                // The 794 x 1123 page size matches A4 at 96 DPI in pixels.
                Graphics graph1 = Graphics.FromImage(img);

                prg.SetProgressBarPos(pg);//设置进度条
                string titleDot = "";
                if (!string.IsNullOrEmpty(LayoutArgs.Title.Text))
                {
                    titleDot = " - ";
                }
                // The suffix is set from dataSeq before drawing, so both the title and the file
                // name carry it.
                switch (dataSeq[pg])
                {
                    case 1:
                        this.headerTextSuffix = titleDot + ZenroRia.Properties.Resources.String38;
                        break;
                    case 2:
                        this.headerTextSuffix = titleDot + ZenroRia.Properties.Resources.String39;
                        break;
                    case 3:
                        this.headerTextSuffix = titleDot + ZenroRia.Properties.Resources.String40;
                        break;
                    case 4:
                        this.headerTextSuffix = titleDot + ZenroRia.Properties.Resources.String41;
                        break;
                }

                // The page is drawn on the bitmap and saved as PNG under the .emf name: Mono's
                // libgdiplus records no metafile, so a Metafile here stays empty.
                {
                    Graphics graph2 = graph1;

                    // Filled white because a new 24-bit bitmap starts black.
                    graph2.Clear(Color.White);

                    graph2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
                    graph2.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
                    graph2.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    graph2.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality; //抗锯齿

                    this._printReportHeader(ref graph2);
                    this._printBingLine(ref graph2);
                    // The title is drawn for every page before the kind's content.
                    this._printReportTitle(ref graph2);
                    // Pages are chosen by pg, while curPageIndex is still advanced so that
                    // _printReportPage numbers them.
                    if (dataSeq[pg] == 1)
                    {
                        this._printVHistogram(ref graph2, ZenroRia.report.evteVanReportDs.drawType.ExportWmf);
                        curVHistogramIndex++;
                    }
                    else if (dataSeq[pg] == 2)
                    {
                        this._printWaveList(ref graph2, ZenroRia.report.evteVanReportDs.drawType.ExportWmf);
                        this.curWaveListIndex++;
                    }
                    else if (dataSeq[pg] == 3)
                    {
                        this._printSummary(ref graph2, ZenroRia.report.evteVanReportDs.drawType.ExportWmf);
                        this.curSummaryIndex++;
                    }
                    else if (dataSeq[pg] == 4)
                    {
                        this._printSourceData(ref graph2, ZenroRia.report.evteVanReportDs.drawType.ExportWmf);
                        this.curSrcDataIndex++;
                    }

                    this._printReportFooter(ref graph2);

                    ++this.curPageIndex;
                    this._printReportPage(ref graph2);
                    // Graphics.Save only records the drawing state; the image is written by
                    // img.Save below.
                    graph2.Save();

                    graph2.Dispose();

                    img.Save(fileName + headerTextSuffix + "-" + System.Convert.ToString(pg + 1) + ".emf", System.Drawing.Imaging.ImageFormat.Png);
                    img.Dispose();
                }

            }
            prg.Close();
            // The cursors are reset so the next pass starts from the first slice of each kind.
            this.curPageIndex = 0;
            this.curSrcDataIndex = 0;
            this.curSummaryIndex = 0;
            this.curVHistogramIndex = 0;
            this.curWaveListIndex = 0;
            return bRet;
        }

        #region XML文件导出Word

        //由于ELectronic 组件文字块不能设置对齐。只能在写入时设置。但是Write DataTable时无法按行设置

        private void initFactor(float dpi)
        {
            // Recomputes the factors for the given DPI. At 120 DPI that gives 0.2117 mm per pixel,
            // 1.6667 pixels per point and 0.6 points per pixel.
            _dpi = dpi;
            _mmPerPixel = 25.4F / dpi;

            _pixelsPerPoint = dpi / 72.0F;
            _pointsPerPixel = 72.0F / dpi;
        }

        /// <summary>
        /// Builds a Word document with one section per page: a title, a header table and a
        /// picture of the content. It opens the file on success, and the progress form always
        /// closes.
        /// </summary>
        public bool ExportWordMode2(string filename)
        {
            // Stays false unless the document is saved.
            bool bRet = false;

            // Reads the screen DPI the same way as _getDpi, but stores it in the Word factors.
            using (System.Windows.Forms.Panel pan = new System.Windows.Forms.Panel())
            {
                System.Drawing.Graphics graph = System.Drawing.Graphics.FromHwnd(pan.Handle);
                initFactor(graph.DpiY);
                graph.Dispose();
            }
            this.calPageCount();//计算页数
            // With no pages it returns false without creating a file and without opening the
            // progress form.
            if (pageCount == 0)
                return bRet;
            LanveVexFrmProgress prg = new LanveVexFrmProgress(0, pageCount);
            prg.Show();


            try
            {
                // The document is built in memory and written only by Save at the end.
                Novacode.DocX newDoc = Novacode.DocX.Create(filename, DocumentTypes.Document);
                // Margins, header, footer and page number are set once for the whole document,
                // before any page content.
                this.insertHeaderFooter(newDoc);//页眉页脚--每页不同
                string titleDot = "";
                if (!string.IsNullOrEmpty(LayoutArgs.Title.Text))
                {
                    titleDot = " - ";
                }
                for (int pg = 0; pg < pageCount; pg++)//按指定的page 生成新文档
                {
                    // curPageIndex follows pg here; the per-kind cursors still advance after each
                    // page, so the next page of a kind gets the next slice.
                    curPageIndex = pg;
                    prg.SetProgressBarPos(pg);

                    switch (dataSeq[curPageIndex])
                    {
                        case 1:
                            this.insertTitle(newDoc, this.LayoutArgs.Title.Text + titleDot + ZenroRia.Properties.Resources.String38);
                            this.insertVHistogram(newDoc);
                            // Each page ends with a section break, so every page is its own
                            // section.
                            insertBreak(newDoc, filename);
                            this.curVHistogramIndex++;
                            break;
                        case 2:
                            this.insertTitle(newDoc, this.LayoutArgs.Title.Text + titleDot + ZenroRia.Properties.Resources.String39);
                            this.insertWaveList(newDoc);
                            insertBreak(newDoc, filename);
                            this.curWaveListIndex++;
                            break;
                        case 3:
                            this.insertTitle(newDoc, this.LayoutArgs.Title.Text + titleDot + ZenroRia.Properties.Resources.String40);
                            this.insertSummary(newDoc);
                            insertBreak(newDoc, filename);
                            this.curSummaryIndex++;
                            break;
                        case 4:
                            this.insertTitle(newDoc, this.LayoutArgs.Title.Text + titleDot + ZenroRia.Properties.Resources.String41);
                            this.insertSourceData(newDoc);
                            insertBreak(newDoc, filename);
                            this.curSrcDataIndex++;
                            break;
                    }
                }
                // The cursors are reset only on this success path, before saving.
                curPageIndex = 0;
                this.curSrcDataIndex = 0;
                this.curSummaryIndex = 0;
                this.curVHistogramIndex = 0;
                this.curWaveListIndex = 0;
                newDoc.Save();
                bRet = true;
            }
            catch (System.Exception e)
            {
                bRet = false;
                // Any failure while building or saving is shown in a message box, and the method
                // returns false.
                System.Windows.Forms.MessageBox.Show(e.Message, "错误提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
            finally
            {//关闭进度条
                // The progress form is closed whether the export succeeds or fails.
                prg.Close();
            }

            // Where the file type has no shell handler (Mono without a desktop) the saved file
            // stays unopened.
            if (bRet == true)
            {
                try
                {
                    System.Diagnostics.Process.Start(filename);
                }
                catch (System.ComponentModel.Win32Exception)
                {
                }
            }
            return bRet;
        }

        /// <summary>
        /// 添加页眉页脚
        /// </summary>
        /// <param name="document"></param>

        private void insertHeaderFooter(Novacode.DocX document)
        {
            // Sets the margins, then adds header text, footer text and page numbers. Unlike the
            // printed page, all of them are centred whatever Align holds.
            System.Drawing.FontFamily fontFamily = new System.Drawing.FontFamily("宋体");
            //设置页边距
            this.setPageMargin(document);
            if (this.LayoutArgs.Header.Show)
            {
                // Header text goes into the first paragraph of the odd header at the layout's font
                // size.
                document.AddHeaders();
                Novacode.Paragraph pHeader = document.Headers.odd.Paragraphs[0];
                //在段落p插入一段文本。
                pHeader.Append(this.LayoutArgs.Header.Text);
                pHeader.Font(fontFamily);
                pHeader.FontSize(this.LayoutArgs.Header.Size);
                pHeader.Alignment = Alignment.center;
            }
            if (this.LayoutArgs.Footer.Show)
            {
                // Footer text goes into the first paragraph of the odd footer.
                document.AddFooters();
                Novacode.Paragraph pFooter = document.Footers.odd.Paragraphs[0];
                //在段落p插入一段文本。
                pFooter.Append(this.LayoutArgs.Footer.Text);
                pFooter.Font(fontFamily);
                pFooter.FontSize(this.LayoutArgs.Footer.Size);
                pFooter.Alignment = Alignment.center;
            }
            if (this.LayoutArgs.PageNum.Show)
            {
                // If no footer was added for footer text, one is added so the page number has a
                // place.
                if (document.Footers.odd == null)
                    document.AddFooters();

                Novacode.Footer footer = document.Footers.odd;
                Novacode.Paragraph p = footer.Paragraphs[0];
                // With footer text present the number goes into a new paragraph below it;
                // otherwise it uses the footer's first paragraph.
                if (this.LayoutArgs.Footer.Show)
                {
                    p = footer.InsertParagraph();
                }
                else
                {
                    p = footer.Paragraphs[0];
                }

                // Styles 0 to 3 mirror _printReportPage. AppendPageNumber and AppendPageCount
                // insert fields, so Word fills in the numbers when it lays out the pages.
                if (this.LayoutArgs.PageNum.Style == 0)
                {
                    //在段落p插入页码  1
                    p.AppendPageNumber(PageNumberFormat.normal);
                }
                else if (this.LayoutArgs.PageNum.Style == 1)
                {
                    p.Append("-");
                    p.AppendPageNumber(PageNumberFormat.normal);
                    //在段落p插入一段文本。
                    p.Append("-");
                }
                else if (this.LayoutArgs.PageNum.Style == 2)
                {
                    //在段落p插入一段文本。
                    p.Append(ZenroRia.Properties.Resources.String120);
                    //在段落p插入页码  1
                    p.AppendPageNumber(PageNumberFormat.normal);

                    p.Append(ZenroRia.Properties.Resources.String121);
                }
                else if (this.LayoutArgs.PageNum.Style == 3)
                {
                    //在段落p插入一段文本。
                    p.Append(ZenroRia.Properties.Resources.String120);
                    //在段落p插入页码  1
                    p.AppendPageNumber(PageNumberFormat.normal);

                    p.Append(ZenroRia.Properties.Resources.String121 + " ");
                    p.Append(ZenroRia.Properties.Resources.String122);
                    //在段落p插入一段文本。
                    p.AppendPageCount(PageNumberFormat.normal);
                    p.Append(ZenroRia.Properties.Resources.String121 + " ");
                }
                p.Alignment = Alignment.center;
                //设置字体和颜色。
                p.Font(fontFamily);
                // The page number paragraph uses a fixed 11-point size, whatever the footer size
                // is.
                p.FontSize(11);
            }
        }
        /// <summary>
        /// 设置页边距--无缩进
        /// </summary>
        /// <param name="document"></param>
        private void setPageMargin(Novacode.DocX document)
        {
            if (LayoutArgs != null)//根据LayoutArgs页边距来设置页面边距
            {
                // Margins are stored in pixels and multiplied by _pointsPerPixel; at 96 DPI, 76
                // pixels becomes 57.
                document.MarginTop = LayoutArgs.MarginTop * this._pointsPerPixel;
                document.MarginBottom = LayoutArgs.MarginBottom * this._pointsPerPixel;
                document.MarginLeft = LayoutArgs.MarginLeft * this._pointsPerPixel;
                document.MarginRight = LayoutArgs.MarginRight * this._pointsPerPixel;
            }
        }
        /// <summary>
        /// 生成标题
        /// </summary>
        /// <param name="document"></param>
        /// <param name="title"></param>
        private void insertTitle(Novacode.DocX document, string title)
        {
            //增加段落
            Novacode.Paragraph pTitle = document.InsertParagraph();
            //增加段落内容
            pTitle.Append(title);
            //设置标题样式，格式
            pTitle.Font(new System.Drawing.FontFamily("宋体"));

            // The title uses the layout's title size, or 20 when there is no layout.
            if (LayoutArgs != null)
                pTitle.FontSize(LayoutArgs.Title.Size);
            else
                pTitle.FontSize(20);
            pTitle.Bold();
            //设置段落对齐方式
            pTitle.Alignment = Alignment.center;
        }
        /// <summary>
        /// Creates a second, empty document with the same margins, inserts it into the main
        /// document, and then adds a section break. The inserted document is not saved on its own.
        /// </summary>
        private void insertBreak(Novacode.DocX document, string filename)
        {
            Novacode.DocX padingDoc = Novacode.DocX.Create(filename, DocumentTypes.Document);
            //设置页边距
            this.setPageMargin(padingDoc);
            document.InsertDocument(padingDoc, true);
            // The section break starts the next page's content on a new page.
            document.InsertSectionPageBreak(true);
        }
        #region wordmode1
        /// <summary>
        /// 编辑表格头部三行
        /// </summary>
        /// <param name="document"></param>
        /// <param name="newTable"></param>
        private void WordMode1EditTableHead(Novacode.DocX document, out Novacode.Table newTable)
        {
            // Builds a two-column table of ReportRows + 1 rows: the top rows hold job fields, and
            // the last row is merged into one cell that receives the page picture.
            ZenroRia.report.evteVanReportDs.YLHstReportLayout layout = LayoutArgs.Layout;
            int table_Row = layout.ReportRows + 1;//行数 单节 4行数据 + 1行表格 = 5行
            int table_Col = 2;//列数
            //table init
            Novacode.Border border = new Novacode.Border(Novacode.BorderStyle.Tcbs_single, Novacode.BorderSize.two, 0, System.Drawing.Color.Black);
            // The table is appended after the title paragraph just inserted.
            newTable = document.InsertTable(table_Row, table_Col);
            // Every border, inside and outside, is a single black line.
            newTable.SetBorder(Novacode.TableBorderType.InsideH, border);
            newTable.SetBorder(Novacode.TableBorderType.InsideV, border);
            newTable.SetBorder(Novacode.TableBorderType.Top, border);
            newTable.SetBorder(Novacode.TableBorderType.Bottom, border);
            newTable.SetBorder(Novacode.TableBorderType.Left, border);
            newTable.SetBorder(Novacode.TableBorderType.Right, border);
            newTable.SetTableCellMargin(Novacode.TableCellMarginType.left, 2);//表格边距
            newTable.SetTableCellMargin(Novacode.TableCellMarginType.right, 2);

            double Style_Height;
            // The text height comes from the document's page size minus its margins, and the title
            // then takes twice its font size.
            double report_Height = document.PageHeight - document.MarginTop - document.MarginBottom;//整个页面像素
            double report_Width = document.PageWidth - document.MarginLeft - document.MarginRight;// 72 pt = 1 Inch = 25.4 mm
            report_Height -= LayoutArgs.Title.Size * 2;//去除标题
            // Each text row is twice the body font size times pixels per point; body size 9 at 96
            // DPI gives 24.
            Style_Height = layout.BodySize * 2 * _pixelsPerPoint;

            #region 图像首三行

            for (int i = 0; i < table_Row - 1; ++i)
            {
                // Text rows get the fixed height and vertically centred cells.
                newTable.Rows[i].Height = Style_Height;
                for (int j = 0; j < table_Col; ++j)
                {//设置垂直居中
                    newTable.Rows[i].Cells[j].VerticalAlignment = Novacode.VerticalAlignment.Center;
                }
            }
            // The remaining height is converted by the same factor, and the text rows are taken
            // off, leaving the height of the picture row.
            report_Height = report_Height * _pixelsPerPoint;

            report_Height -= (table_Row - 1) * Style_Height;
            newTable.Rows[table_Row - 1].Height = report_Height;

            #endregion
            // The width is multiplied by 20 for SetColumnWidth; 450 becomes 9000, or 4500 per
            // column.
            report_Width *= 20;//转换为twip
            double col_Width = report_Width / table_Col;//列像素宽度

            for (int i = 0; i < table_Col; ++i)
            {
                newTable.SetColumnWidth(i, col_Width);
            }
            //表格最后一行合并
            newTable.Rows[table_Row - 1].MergeCells(0, table_Col - 1);
            // Merging leaves one paragraph per source cell, and all but the first are removed;
            // with two columns that is one.
            for (int _k = 0; _k < table_Col - 1; ++_k)
            {
                newTable.Rows[table_Row - 1].Cells[0].RemoveParagraphAt(1);   //删除合并后多余的段落
            }

            #region 表格首三行
            System.Drawing.FontFamily font = new System.Drawing.FontFamily("宋体");

            // Field text uses a fixed 10-point size.
            int fontSize = 10;
            int logRowIndex = 0;
            // Row 1 holds two job fields, row 2 two more, and row 3 the pile number and the device
            // name from settings.
            Paragraph p = newTable.Rows[logRowIndex].Cells[0].Paragraphs[0];
            p.Append(string.Format(ZenroRia.Properties.Resources.String12 + "{0}", this._ctrl.m_hstData.config.jobSetting.jobInfo.prjName));
            p.Font(font);
            p.FontSize(fontSize);
            p.Alignment = Alignment.left;
            p = newTable.Rows[logRowIndex].Cells[1].Paragraphs[0];
            p.Append(string.Format(ZenroRia.Properties.Resources.String13 + "{0}", this._ctrl.m_hstData.config.jobSetting.jobInfo.testDate.ToString("yyyy-MM-dd")));
            p.Font(font);
            p.FontSize(fontSize);
            p.Alignment = Alignment.left;

            ++logRowIndex;
            p = newTable.Rows[logRowIndex].Cells[0].Paragraphs[0];
            p.Append(string.Format(ZenroRia.Properties.Resources.String14 + "{0}", this._ctrl.m_hstData.config.jobSetting.jobInfo.company));
            p.Font(font);
            p.FontSize(fontSize);
            p.Alignment = Alignment.left;
            p = newTable.Rows[logRowIndex].Cells[1].Paragraphs[0];
            p.Append(string.Format(ZenroRia.Properties.Resources.String15 + "{0}", this._ctrl.m_hstData.config.jobSetting.jobInfo.person));
            p.Font(font);
            p.FontSize(fontSize);
            p.Alignment = Alignment.left;

            ++logRowIndex;
            p = newTable.Rows[logRowIndex].Cells[0].Paragraphs[0];
            p.Append(string.Format(ZenroRia.Properties.Resources.String16 + "{0}", this._ctrl.m_hstData.config.jobSetting.pileInfo.pileNO));
            p.Font(font);
            p.FontSize(fontSize);
            p.Alignment = Alignment.left;
            p = newTable.Rows[logRowIndex].Cells[1].Paragraphs[0];
            p.Append(string.Format(ZenroRia.Properties.Resources.String22 + "{0}", ZenroRia.Properties.Settings.Default.DevName));
            p.Font(font);
            p.FontSize(fontSize);
            p.Alignment = Alignment.left;
            // Style 1 fills two more rows, with length and height, then date and hole position.
            // With other styles only three rows get text.
            if (layout.ReportStyle == 1)//打印单节头部
            {
                ++logRowIndex;
                p = newTable.Rows[logRowIndex].Cells[0].Paragraphs[0];
                p.Append(string.Format(ZenroRia.Properties.Resources.String20 + "{0}m", this._ctrl.m_hstData.config.jobSetting.pileInfo.pileLen.ToString("f2")));
                p.Font(font);
                p.FontSize(fontSize);
                p.Alignment = Alignment.left;
                p = newTable.Rows[logRowIndex].Cells[1].Paragraphs[0];
                p.Append(string.Format(ZenroRia.Properties.Resources.String19 + "{0}m", this._ctrl.m_hstData.config.jobSetting.pileInfo.orificeHeight.ToString("f2")));
                p.Font(font);
                p.FontSize(fontSize);
                p.Alignment = Alignment.left;

                ++logRowIndex;
                p = newTable.Rows[logRowIndex].Cells[0].Paragraphs[0];
                p.Append(string.Format(ZenroRia.Properties.Resources.String17 + "{0}", this._ctrl.m_hstData.config.jobSetting.pileInfo.buildingDate.ToString("yyyy-MM-dd")));
                p.Font(font);
                p.FontSize(fontSize);
                p.Alignment = Alignment.left;
                p = newTable.Rows[logRowIndex].Cells[1].Paragraphs[0];
                p.Append(string.Format(ZenroRia.Properties.Resources.String23 + "X={0}m,Y={1}m", this._ctrl.m_hstData.config.jobSetting.pileInfo.holeXpos.ToString("f2"), this._ctrl.m_hstData.config.jobSetting.pileInfo.holeYpos.ToString("f2")));
                p.Font(font);
                p.FontSize(fontSize);
                p.Alignment = Alignment.left;
            }
            #endregion
        }
        #endregion
        /// <summary>
        /// 创建Word VHistogram--报表自带标注--
        /// 无需重置打印参数--同一份数据和打印机参数一一对应
        /// </summary>
        /// <param name="document"></param>
        private void insertVHistogram(Novacode.DocX document)
        {
            Novacode.Table newTable;
            // The header table goes first; the picture is added to its last row.
            this.WordMode1EditTableHead(document, out newTable);//报表表格头部
            //绘制图形并且插入图像 在Table最后一行最后一列
            string newPicName = System.IO.Path.Combine(System.IO.Directory.GetCurrentDirectory(), "tmp.emf");    //在当前目录生成一个临时文件tmp.emf
            // The picture file is tmp.emf in the working directory. It is written again for each
            // page, and it holds PNG bytes.
            drawVHistogram(newPicName);

            //调取图像大小及插入文件大小
            int table_Row = LayoutArgs.Layout.ReportRows + 1;//行数 单节 4行数据 + 1行表格 = 5行

            // Recomputes the picture row height as WordMode1EditTableHead does, so the picture
            // fills that row.
            double report_Height = document.PageHeight - document.MarginTop - document.MarginBottom;//整个页面像素
            double report_Width = document.PageWidth - document.MarginLeft - document.MarginRight;// 72 pt = 1 Inch = 25.4 mm
            report_Height -= (LayoutArgs.Title.Size) * 2;//去除标题

            double Style_Height = LayoutArgs.Layout.BodySize * 2 * _pixelsPerPoint;

            report_Height = report_Height * _pixelsPerPoint;
            report_Height -= (table_Row - 1) * Style_Height;

            Paragraph p = newTable.Rows[table_Row - 1].Cells[0].Paragraphs[0];
            Novacode.Image image = document.AddImage(newPicName);
            // The width is the text width scaled by pixels per point.
            int tW = (int)(report_Width * _pixelsPerPoint);
            int tH = (int)(report_Height);
            // CreatePicture is called with the height first, then the width.
            Novacode.Picture pic = image.CreatePicture(tH, tW);
            //给第一个段落添加图像。
            p.AppendPicture(pic);
        }
        /// <summary>
        /// 按需求生成
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        private void drawVHistogram(string fileName)
        {
            ZenroRia.report.evteVanReportDs.YLHstReportLayout layout = LayoutArgs.Layout;
            // The bitmap is one pixel wider than the report, so the frame's right edge at x =
            // width still falls inside it.
            int report_Width = layout.ReportWidth + 1;
            // The height is the content area below the title and header rows, times adjust; (900 -
            // 40 - 100) * 0.95 = 722.
            int report_Height = layout.ReportHeight - layout.TitleHeight - layout.RowHeight * layout.ReportRows;
            report_Height = (int)(report_Height * adjust);

            Bitmap bmp = new Bitmap(report_Width, report_Height, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            // Drawn on the bitmap and saved as PNG: Mono's libgdiplus records no metafile, so an
            // EMF written here stays empty. AddImage takes the picture type from the bytes.
            Graphics grap = Graphics.FromImage(bmp);
            // Filled white because a new 24-bit bitmap starts black.
            grap.Clear(Color.White);

            grap.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            grap.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
            grap.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            grap.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality; //抗锯齿

            // ExportWord draws only the frame and the curves, without the header table, starting
            // at the bitmap origin.
            _printVHistogram(ref grap, ZenroRia.report.evteVanReportDs.drawType.ExportWord);
            // Graphics.Save keeps only the drawing state; the pixels are written by bmp.Save.
            grap.Save();
            grap.Dispose();
            // The picture must be saved before AddImage reads the file.
            bmp.Save(fileName, System.Drawing.Imaging.ImageFormat.Png);
            bmp.Dispose();
        }
        /// <summary>
        /// 创建Word 实测数据波形--报表自带标注--
        /// 无需重置打印参数--同一份数据和打印机参数一一对应
        /// </summary>
        /// <param name="document"></param>
        private void insertWaveList(Novacode.DocX document)
        {
            Novacode.Table newTable;
            // Same steps as insertVHistogram, with the wave list picture in the last table row.
            this.WordMode1EditTableHead(document, out newTable);//报表表格头部
            //绘制图形并且插入图像 在Table最后一行最后一列
            string newPicName = System.IO.Path.Combine(System.IO.Directory.GetCurrentDirectory(), "tmp.emf");    //在当前目录生成一个临时文件tmp.emf
            // Writes over the same tmp.emf used by the other page kinds.
            drawWaveList(newPicName);

            //调取图像大小及插入文件大小
            int table_Row = LayoutArgs.Layout.ReportRows + 1;//行数 单节 4行数据 + 1行表格 = 5行

            // The picture row height is computed the same way as in WordMode1EditTableHead.
            double report_Height = document.PageHeight - document.MarginTop - document.MarginBottom;//整个页面像素
            double report_Width = document.PageWidth - document.MarginLeft - document.MarginRight;// 72 pt = 1 Inch = 25.4 mm
            report_Height -= (LayoutArgs.Title.Size) * 2;//去除标题

            double Style_Height = LayoutArgs.Layout.BodySize * 2 * _pixelsPerPoint;

            report_Height = report_Height * _pixelsPerPoint;
            report_Height -= (table_Row - 1) * Style_Height;

            Paragraph p = newTable.Rows[table_Row - 1].Cells[0].Paragraphs[0];
            Novacode.Image image = document.AddImage(newPicName);
            int tW = (int)(report_Width * _pixelsPerPoint);
            int tH = (int)(report_Height);
            Novacode.Picture pic = image.CreatePicture(tH, tW);
            //给第一个段落添加图像。
            p.AppendPicture(pic);
        }
        /// <summary>
        /// 按需求生成 排除选项
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        private void drawWaveList(string fileName)
        {
            ZenroRia.report.evteVanReportDs.YLHstReportLayout layout = LayoutArgs.Layout;
            // Same bitmap size rule as drawVHistogram: width plus one, height after title and
            // header rows, times adjust.
            int report_Width = layout.ReportWidth + 1;
            int report_Height = layout.ReportHeight - layout.TitleHeight - layout.RowHeight * layout.ReportRows;
            report_Height = (int)(report_Height * adjust);

            Bitmap bmp = new Bitmap(report_Width, report_Height, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics grap = Graphics.FromImage(bmp);
            grap.Clear(Color.White);

            grap.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            grap.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
            grap.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            grap.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality; //抗锯齿

            // ExportWord draws the wave columns without the header table.
            _printWaveList(ref grap, ZenroRia.report.evteVanReportDs.drawType.ExportWord);
            grap.Save();
            grap.Dispose();
            // Saved as PNG before AddImage reads the file.
            bmp.Save(fileName, System.Drawing.Imaging.ImageFormat.Png);
            bmp.Dispose();
        }
        /// <summary>
        /// 创建Word 统计信息列表--报表自带标注--
        /// 无需重置打印参数--同一份数据和打印机参数一一对应
        /// </summary>
        /// <param name="document"></param>
        private void insertSummary(Novacode.DocX document)
        {
            Novacode.Table newTable;
            // Same steps as insertVHistogram, with the summary picture.
            this.WordMode1EditTableHead(document, out newTable);//报表表格头部
            //绘制图形并且插入图像 在Table最后一行最后一列
            string newPicName = System.IO.Path.Combine(System.IO.Directory.GetCurrentDirectory(), "tmp.emf");    //在当前目录生成一个临时文件tmp.emf
            // The summary is drawn into the shared temporary file.
            drawSummary(newPicName);

            //调取图像大小及插入文件大小
            int table_Row = LayoutArgs.Layout.ReportRows + 1;//行数 单节 4行数据 + 1行表格 = 5行

            double report_Height = document.PageHeight - document.MarginTop - document.MarginBottom;//整个页面像素
            double report_Width = document.PageWidth - document.MarginLeft - document.MarginRight;// 72 pt = 1 Inch = 25.4 mm
            report_Height -= (LayoutArgs.Title.Size) * 2;//去除标题

            double Style_Height = LayoutArgs.Layout.BodySize * 2 * _pixelsPerPoint;

            report_Height = report_Height * _pixelsPerPoint;
            report_Height -= (table_Row - 1) * Style_Height;

            Paragraph p = newTable.Rows[table_Row - 1].Cells[0].Paragraphs[0];
            Novacode.Image image = document.AddImage(newPicName);
            int tW = (int)(report_Width * _pixelsPerPoint);
            int tH = (int)(report_Height);
            Novacode.Picture pic = image.CreatePicture(tH, tW);
            //给第一个段落添加图像。
            p.AppendPicture(pic);
        }
        /// <summary>
        /// 按需求生成
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        private void drawSummary(string fileName)
        {
            ZenroRia.report.evteVanReportDs.YLHstReportLayout layout = LayoutArgs.Layout;
            int report_Width = layout.ReportWidth + 1;
            int report_Height = layout.ReportHeight - layout.TitleHeight - layout.RowHeight * layout.ReportRows;
            // The same adjust factor is used as in the ExportWord branch of _printSummary, so the
            // frame and the bitmap have the same height.
            report_Height = (int)(report_Height * adjust);

            Bitmap bmp = new Bitmap(report_Width, report_Height, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics grap = Graphics.FromImage(bmp);
            grap.Clear(Color.White);

            grap.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            grap.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
            grap.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            grap.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality; //抗锯齿

            // The summary uses the current summary cursor for its depth slice.
            _printSummary(ref grap, ZenroRia.report.evteVanReportDs.drawType.ExportWord);
            grap.Save();
            grap.Dispose();
            bmp.Save(fileName, System.Drawing.Imaging.ImageFormat.Png);
            bmp.Dispose();
        }
        /// <summary>
        /// 创建Word 实测数据统计信息--报表自带标注--
        /// 无需重置打印参数--同一份数据和打印机参数一一对应
        /// </summary>
        /// <param name="document"></param>
        private void insertSourceData(Novacode.DocX document)
        {
            Novacode.Table newTable;
            // Same steps as insertVHistogram, with the source table picture.
            this.WordMode1EditTableHead(document, out newTable);//报表表格头部
            //绘制图形并且插入图像 在Table最后一行最后一列
            string newPicName = System.IO.Path.Combine(System.IO.Directory.GetCurrentDirectory(), "tmp.emf");    //在当前目录生成一个临时文件tmp.emf
            // The table page is drawn into the shared temporary file before AddImage reads it.
            drawSrcData(newPicName);

            //调取图像大小及插入文件大小
            int table_Row = LayoutArgs.Layout.ReportRows + 1;//行数 单节 4行数据 + 1行表格 = 5行

            double report_Height = document.PageHeight - document.MarginTop - document.MarginBottom;//整个页面像素
            double report_Width = document.PageWidth - document.MarginLeft - document.MarginRight;// 72 pt = 1 Inch = 25.4 mm
            report_Height -= (LayoutArgs.Title.Size) * 2;//去除标题

            double Style_Height = LayoutArgs.Layout.BodySize * 2 * _pixelsPerPoint;

            report_Height = report_Height * _pixelsPerPoint;
            report_Height -= (table_Row - 1) * Style_Height;

            Paragraph p = newTable.Rows[table_Row - 1].Cells[0].Paragraphs[0];
            Novacode.Image image = document.AddImage(newPicName);
            int tW = (int)(report_Width * _pixelsPerPoint);
            int tH = (int)(report_Height);
            Novacode.Picture pic = image.CreatePicture(tH, tW);
            //给第一个段落添加图像。
            p.AppendPicture(pic);
        }
        /// <summary>
        /// 按需求生成
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        private void drawSrcData(string fileName)
        {
            ZenroRia.report.evteVanReportDs.YLHstReportLayout layout = LayoutArgs.Layout;
            int report_Width = layout.ReportWidth + 1;
            int report_Height = layout.ReportHeight - layout.TitleHeight - layout.RowHeight * layout.ReportRows;
            // Shrunk by adjust like the other Word pictures; _printSourceData divides this height
            // into rows.
            report_Height = (int)(report_Height * adjust);

            Bitmap bmp = new Bitmap(report_Width, report_Height, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics grap = Graphics.FromImage(bmp);
            grap.Clear(Color.White);

            grap.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            grap.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
            grap.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            grap.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality; //抗锯齿

            // The table page uses the current srcDataPageRowCnt and table cursor to pick its rows.
            _printSourceData(ref grap, ZenroRia.report.evteVanReportDs.drawType.ExportWord);
            grap.Save();
            grap.Dispose();
            bmp.Save(fileName, System.Drawing.Imaging.ImageFormat.Png);
            bmp.Dispose();
        }
        #endregion
    }
}

/*
 * Builds reports from the test file through LanveVexFrmPrint and evteVanHstReport. Results are
 * checked by drawing the pages onto bitmaps and comparing pixels, or by reading the exported files
 * with NPOI. Modal runs an action while a WinForms timer deals with every modal form that opens,
 * and Setup, MenuPreview and the export checks build on it. Setup, or a first preview, writes
 * report.cfg, which SavedLayout and Pages read back, so one of them has to run before the layout
 * is read.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XWPF.UserModel;
using Xunit;
using YLHstControl;
using ZenroRia.hstForm;
using ZenroRia.hstReport;
using ZenroRia.Properties;
using ZenroRia.report;

namespace ZenroRia.Tests
{
    /// <summary>
    /// Print setup, preview, print and the Word, picture and Excel exports on the hand-made file,
    /// through LanveVexFrmPrint as the main window's menu uses it. Each test starts without a
    /// report.cfg beside the program (a first start).
    /// </summary>
    public class ReportTests : IDisposable
    {
        /// <summary>
        /// report.cfg in the program's directory. The constructor and Dispose delete it around
        /// every test.
        /// </summary>
        static readonly string Cfg = AppDomain.CurrentDomain.BaseDirectory + "report.cfg";
        /// <summary>
        /// The four report kinds in page order. They are used as assertion messages, in Word titles
        /// and in exported file names.
        /// </summary>
        static readonly string[] Kinds = { Resources.String38, Resources.String39, Resources.String40, Resources.String41 };

        public ReportTests()
        {
            // xUnit makes a new instance for each test, so each test begins with no report.cfg.
            File.Delete(Cfg);
        }

        public void Dispose()
        {
            File.Delete(Cfg);
        }

        // Runs act and hands every modal form it opens (dialog, message box) to onModal; a form
        // onModal leaves open is closed. Only the topmost new one is taken at a time, so a box
        // that a dialog opens over itself goes first. Returns the modal forms seen.
        static List<Form> Modal(Action act, Action<Form> onModal = null)
        {
            List<Form> seen = new List<Form>();
            // A Windows Forms timer ticks through the message loop, so it keeps running inside the
            // modal loop that act enters. It checks every 50 ms.
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                // The last open modal form is the newest, so a box over a dialog is taken before
                // the dialog.
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal);
                // Each form is handled once, even though it stays open across several ticks.
                if (f == null || seen.Contains(f))
                    return;
                seen.Add(f);
                if (onModal != null)
                    onModal(f);
                // A form still without a result after onModal is closed, so that act can return.
                if (f.DialogResult == DialogResult.None)
                    f.Close();
            };
            timer.Start();
            try
            {
                act();
            }
            finally
            {
                // Disposing the timer stops the ticks even if act throws.
                timer.Dispose();
            }
            return seen;
        }

        static T Ctl<T>(Form form, string name) where T : Control
        {
            // Searches nested controls; Single fails if the name is missing or appears twice.
            return (T)form.Controls.Find(name, true).Single();
        }

        // Print setup as the menu opens it: the dialog is shown, edit changes it, "save and exit".
        static DialogResult Setup(ylHstCCtrl ctrl, Action<LanveVexFrmPrint> edit)
        {
            using (LanveVexFrmPrint dlg = new LanveVexFrmPrint(ref ctrl))
            {
                DialogResult result = DialogResult.None;
                // ShowDialog blocks until the timer applies edit and clicks "save and exit", which
                // also sets result.
                Modal(() => result = dlg.ShowDialog(), f =>
                {
                    edit(dlg);
                    Ctl<Button>(dlg, "btnExit").PerformClick();
                });
                return result;
            }
        }

        static evteVanReportDs.YLHstReportLayoutArgs SavedLayout()
        {
            evteVanReportDs.YLHstReportLayoutArgs args;
            // A layout that cannot be read fails the test here.
            Assert.True(evteVanHstReport.ReadReportLayout(out args, "report.cfg"));
            return args;
        }

        // The pages PrintDocument.Print would ask the printer for, drawn by the document's page
        // handler on page-sized bitmaps (this machine has no printer, and Mono's preview needs one).
        static List<Bitmap> Pages(PrintDocument doc)
        {
            // OnPrintPage is protected, so it is reached by reflection. It raises the document's
            // PrintPage handler.
            MethodInfo onPrintPage = typeof(PrintDocument).GetMethod("OnPrintPage", BindingFlags.Instance | BindingFlags.NonPublic);
            evteVanReportDs.YLHstReportLayoutArgs args = SavedLayout();
            // The page is as large as the paper size saved in report.cfg.
            Rectangle page = new Rectangle(0, 0, args.PaperWidth, args.PaperHeight);
            List<Bitmap> pages = new List<Bitmap>();
            PrintPageEventArgs e;
            do
            {
                Bitmap bmp = new Bitmap(page.Width, page.Height);
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    // The margin and page bounds are both the whole page, and no page settings are
                    // given.
                    e = new PrintPageEventArgs(g, page, page, null);
                    onPrintPage.Invoke(doc, new object[] { e });
                }
                pages.Add(bmp);
            } while (e.HasMorePages && pages.Count < 20);
            return pages;
        }

        // The menu's print preview: the preview dialog opens on the report's document (the mouse
        // wheel turned in it first, if given).
        static List<Bitmap> MenuPreview(ylHstCCtrl ctrl, MouseEventArgs wheel = null)
        {
            List<Bitmap> pages = null;
            using (LanveVexFrmPrint dlg = new LanveVexFrmPrint(ref ctrl))
            {
                // PrintFunc(false) opens the preview dialog, and the pages are taken from its
                // document while it is open.
                Modal(() => dlg.PrintFunc(false), f =>
                {
                    if (f is printPreviewDlg && wheel != null)
                        UiKit.Call(((printPreviewDlg)f).PrintPreviewControl, "OnMouseWheel", wheel);
                    if (f is printPreviewDlg)
                        pages = Pages(((printPreviewDlg)f).Document);
                });
            }
            // Fails if no preview dialog appeared.
            Assert.NotNull(pages);
            return pages;
        }

        static bool SamePixels(Bitmap a, Bitmap b)
        {
            // Compares every second pixel in each direction, a quarter of the page. b must be at
            // least as large as a.
            for (int y = 0; y < a.Height; y += 2)
                for (int x = 0; x < a.Width; x += 2)
                    if (a.GetPixel(x, y) != b.GetPixel(x, y))
                        return false;
            return true;
        }

        static bool HasInk(Bitmap bmp, Func<Color, bool> ink = null)
        {
            // Samples every fourth pixel. By default, ink is any pixel darker than half
            // brightness.
            for (int y = 0; y < bmp.Height; y += 4)
                for (int x = 0; x < bmp.Width; x += 4)
                    if (ink == null ? bmp.GetPixel(x, y).GetBrightness() < 0.5f : ink(bmp.GetPixel(x, y)))
                        return true;
            return false;
        }

        // The leftmost column and the topmost row that hold ink.
        static Point FirstInk(Bitmap bmp)
        {
            Func<int, int, bool> ink = (x, y) => bmp.GetPixel(x, y).GetBrightness() < 0.5f;
            // First throws on a blank bitmap, so both calls need some ink.
            int left = Enumerable.Range(0, bmp.Width).First(x => Enumerable.Range(0, bmp.Height).Any(y => ink(x, y)));
            int top = Enumerable.Range(0, bmp.Height).First(y => Enumerable.Range(0, bmp.Width).Any(x => ink(x, y)));
            return new Point(left, top);
        }

        [Fact]
        public void PrintSetupSavesALayoutThatReadsBack()
        {
            ylHstCCtrl ctrl = new ylHstCCtrl(TestData.CopyP1());

            // Changes the title, view style, page numbering, margins and binding line, then saves.
            DialogResult result = Setup(ctrl, dlg =>
            {
                Ctl<TextBox>(dlg, "txtTitleData").Text = "ZK1 声波透射";
                Ctl<ComboBox>(dlg, "cbViewStyle").SelectedIndex = 1;
                Ctl<CheckBox>(dlg, "cbPrintPageNum").Checked = true;
                Ctl<ComboBox>(dlg, "cbPageNumsStyle").SelectedIndex = 3;
                Ctl<ComboBox>(dlg, "cbPageNumLocation").SelectedIndex = 2;
                Ctl<CheckBox>(dlg, "chkVPH").Checked = false;
                Ctl<NumericUpDown>(dlg, "numMarginTop").Value = 25;
                Ctl<CheckBox>(dlg, "chkBindingLine").Checked = true;
                Ctl<ComboBox>(dlg, "cbBindingLocation").SelectedIndex = Ctl<ComboBox>(dlg, "cbBindingStyle").SelectedIndex = 1;
                Ctl<NumericUpDown>(dlg, "numBindingLine").Value = 8;
            });

            Assert.Equal(DialogResult.OK, result);
            evteVanReportDs.YLHstReportLayoutArgs args = SavedLayout();
            Assert.Equal("ZK1 声波透射", args.Title.Text);
            Assert.Equal(1, args.option.WaveViewTypeIndex);
            Assert.True(args.PageNum.Show);
            Assert.Equal(3, args.PageNum.Style);
            Assert.Equal(evteVanReportDs.ETextAlign.Right, args.PageNum.Align);
            Assert.Equal(24, args.Layout.RowHeight);   // body 12 px, rows twice as high
            // the dialog opened again shows the saved layout, margins back in whole millimetres
            using (LanveVexFrmPrint again = new LanveVexFrmPrint(ref ctrl))
            {
                Assert.Equal("ZK1 声波透射", Ctl<TextBox>(again, "txtTitleData").Text);
                Assert.Equal(1, Ctl<ComboBox>(again, "cbViewStyle").SelectedIndex);
                Assert.Equal(2, Ctl<ComboBox>(again, "cbPageNumLocation").SelectedIndex);
                // The left margin was not touched and reads back as 20 mm.
                Assert.Equal(20m, Ctl<NumericUpDown>(again, "numMarginLeft").Value);
                Assert.Equal(25m, Ctl<NumericUpDown>(again, "numMarginTop").Value);
                Assert.Equal(8m, Ctl<NumericUpDown>(again, "numBindingLine").Value);
                Assert.False(Ctl<CheckBox>(again, "chkVPH").Checked);
            }
        }

        [Fact]
        public void PrintSetupRefusesAHeaderWithoutTextAndSavesNothing()
        {
            ylHstCCtrl ctrl = new ylHstCCtrl(TestData.CopyP1());
            string status = null;

            DialogResult result = Setup(ctrl, dlg =>
            {
                Ctl<CheckBox>(dlg, "cbPrintHeader").Checked = true;
                Ctl<ComboBox>(dlg, "cbHeaderSize").SelectedIndex = 0;
                Ctl<ComboBox>(dlg, "cbHeaderLocation").SelectedIndex = 1;
                // Exit with a header turned on but no header text is refused, and the dialog stays
                // open. Setup's own exit click is refused too, so Modal closes the dialog, which
                // gives Cancel.
                Ctl<Button>(dlg, "btnExit").PerformClick();
                status = Ctl<Label>(dlg, "lblStatus").Text;
            });

            Assert.Equal(DialogResult.Cancel, result);
            Assert.Equal(Resources.String43, status);
            Assert.False(File.Exists(Cfg));
        }

        [Fact]
        public void MenuPreviewOnAFirstStartDrawsEveryKindFromTheFile()
        {
            ylHstCCtrl ctrl = new ylHstCCtrl(TestData.CopyP1());

            // histogram, wave list, summary, raw table: one page each for the 2 m hole
            List<Bitmap> pages = MenuPreview(ctrl);
            // Four pages, one for each kind.
            Assert.Equal(4, pages.Count);
            // A first preview writes report.cfg even without a setup.
            Assert.True(File.Exists(Cfg));

            // another first arrival (velocities) and another wave at 1.75 m give other pages
            ctrl.setFirstTime(0, 1, 20);
            List<float> wave = ctrl.m_sectData[0].points[1].data;
            // Negating the 1.75 m wave changes the wave pages, and the moved first arrival changes
            // the velocity pages.
            for (int i = 0; i < wave.Count; i++)
                wave[i] = -wave[i];
            List<Bitmap> changed = MenuPreview(ctrl);
            Assert.Equal(4, changed.Count);
            for (int i = 0; i < 4; i++)
                Assert.False(SamePixels(pages[i], changed[i]), Kinds[i]);
        }

        [Fact]
        public void DepthPagesOfADeeperHoleReachItsBottom()
        {
            ylHstCCtrl ctrl = new ylHstCCtrl(TestData.CopyP1());
            // the 6 depths 2000 mm apart from 10 m: 5 m a page gives 2 pages of each depth-paged kind
            ctrl.setHstDepthAmend(new ylHstCOperate.CDepthAmend { gapAmend = 2000, depthAmendVal = 10 });
            // View style 1 is the paging the depth counts here assume.
            Setup(ctrl, dlg => Ctl<ComboBox>(dlg, "cbViewStyle").SelectedIndex = 1);

            List<Bitmap> pages = MenuPreview(ctrl);
            // Three kinds take two pages each, and one kind takes a single page.
            Assert.Equal(2 + 2 + 2 + 1, pages.Count);
            // the second velocity page, 5-10 m, holds the coloured curves of 6, 8 and 10 m
            Assert.True(HasInk(pages[1], c => c.GetSaturation() > 0.5f));
        }

        [Fact]
        public void WaveListPagesReachTheDestinationBottomAndDrawNoTraceBelowIt()
        {
            // the 6 depths from 5.20 m up to 3.95 m, the source's from 4.90 m; 5 m a page, the wave list alone
            ylHstCCtrl ctrl = new ylHstCCtrl(TestData.CopyP1WithSourceStart("1.7"));
            ctrl.setHstDepthAmend(new ylHstCOperate.CDepthAmend { gapAmend = 250, depthAmendVal = 5.2f });
            Setup(ctrl, dlg =>
            {
                Ctl<ComboBox>(dlg, "cbViewStyle").SelectedIndex = 1;
                // Only the wave list is exported.
                Ctl<CheckBox>(dlg, "chkExportVHistogram").Checked = Ctl<CheckBox>(dlg, "chkExportSummaryTable").Checked = Ctl<CheckBox>(dlg, "chkExportSrcTable").Checked = false;
            });

            List<Bitmap> pages = MenuPreview(ctrl);
            Assert.Equal(2, pages.Count);
            Bitmap before = pages[1];
            // the deepest trace turned over: the 5-10 m page shows 5.20 m in its 5.25 m row, and nothing from 5.50 m down
            foreach (YLHstControl.ylHstDs.ylHstSectDataStructure sect in ctrl.m_sectData)
                for (int i = 0; i < sect.points[0].data.Count; i++)
                    sect.points[0].data[i] = -sect.points[0].data[i];
            Bitmap after = MenuPreview(ctrl)[1];
            // The second page changes, but its lower half, below the destination bottom, stays the
            // same.
            Assert.False(SamePixels(before, after));
            Rectangle lower = new Rectangle(0, before.Height / 2, before.Width, before.Height / 2);
            Assert.True(SamePixels(before.Clone(lower, before.PixelFormat), after.Clone(lower, after.PixelFormat)));
        }

        [Fact]
        public void SummaryDensityAndPoissonColumnsShowTheirOwnValues()
        {
            ylHstCCtrl ctrl = new ylHstCCtrl(TestData.CopyP1());
            // Only the summary table is exported, so the preview has one page.
            Setup(ctrl, dlg => Ctl<CheckBox>(dlg, "chkExportVHistogram").Checked = Ctl<CheckBox>(dlg, "chkExportWaveList").Checked = Ctl<CheckBox>(dlg, "chkExportSrcTable").Checked = false);
            // A result layer down to 2 m with a density and a Poisson ratio to show.
            YLHstControl.ylHstDs.CHstResultSoilLayer layer = new YLHstControl.ylHstDs.CHstResultSoilLayer { endDepth = 2, capacity = 2.4f, poissonRatio = 0.31f };
            ctrl.m_hstData.hstResultSoilLayer.Add(layer);
            ylHstCConfig.COutputWigetProperties output = ctrl.m_localCfg.OutputWigetProperties;

            // with density alone another Poisson ratio leaves the page as it is, and the other way round
            foreach (ylHstCConfig.COutputWigetProperties.eCalMode mode in new[] { ylHstCConfig.COutputWigetProperties.eCalMode.eCalMode1, ylHstCConfig.COutputWigetProperties.eCalMode.eCalMode2 })
                foreach (bool density in new[] { true, false })
                {
                    output.calMode = mode;
                    // In each calculation mode, either the density columns or the S-velocity and
                    // Poisson columns are shown.
                    output.eShowCapacity1 = output.eShowCapacity2 = density;
                    output.eShowSSpeed = output.eShowPoissonRatio = !density;
                    Bitmap before = MenuPreview(ctrl).Single();
                    // Only the value that is hidden is changed, so the page must stay the same.
                    layer.poissonRatio += density ? 1 : 0;
                    layer.capacity += density ? 0 : 1;
                    Assert.True(SamePixels(before, MenuPreview(ctrl).Single()), mode + (density ? " density" : " Poisson ratio"));
                }
        }

        [Fact]
        public void PreviewWheelLeavesThePagesAsTheyAre()
        {
            ylHstCCtrl ctrl = new ylHstCCtrl(TestData.CopyP1());

            List<Bitmap> pages = MenuPreview(ctrl);
            // A delta of -120 is one notch of the wheel downward.
            List<Bitmap> wheeled = MenuPreview(ctrl, new MouseEventArgs(MouseButtons.None, 0, 100, 100, -120));
            Assert.Equal(pages.Count, wheeled.Count);
            for (int i = 0; i < pages.Count; i++)
                Assert.True(SamePixels(pages[i], wheeled[i]), Kinds[i]);
        }

        [Fact]
        public void MenuPrintOpensThePrintDialog()
        {
            ylHstCCtrl ctrl = new ylHstCCtrl(TestData.CopyP1());
            List<Form> opened;
            using (LanveVexFrmPrint dlg = new LanveVexFrmPrint(ref ctrl))
            {
                // PrintFunc(true) opens the print dialog, which Modal closes.
                opened = Modal(() => dlg.PrintFunc(true));
            }

            // Mono's print dialog (closed here: there is no printer to print on), no error box
            Assert.Equal(typeof(CommonDialog), opened.Single().GetType().DeclaringType);
        }

        [Fact]
        public void WordExportHoldsTitleHeaderTablesAndPagePictures()
        {
            string file = TestData.CopyP1();
            ylHstCCtrl ctrl = new ylHstCCtrl(file);
            Setup(ctrl, dlg => Ctl<TextBox>(dlg, "txtTitleData").Text = "声波透射法检测");
            string doc = Path.ChangeExtension(file, ".docx");

            bool ok = false;
            // No message box may open during the export.
            Assert.Empty(Modal(() => ok = new evteVanHstReport(SavedLayout(), ref ctrl).ExportWordMode2(doc)));

            Assert.True(ok);
            using (FileStream fs = File.OpenRead(doc))
            {
                XWPFDocument word = new XWPFDocument(fs);
                // The non-empty paragraphs are exactly the four titles, "title - kind".
                string[] titles = word.Paragraphs.Select(p => p.Text).Where(t => t != "").ToArray();
                Assert.Equal(Kinds.Select(k => "声波透射法检测 - " + k), titles);
                Assert.Equal(4, word.Tables.Count);
                // Each table's first cell is String12 followed by the project name.
                Assert.All(word.Tables, t => Assert.Equal(Resources.String12 + "Demo project", t.GetRow(0).GetCell(0).GetText()));
                // One picture for each page, and each has ink.
                Assert.Equal(4, word.AllPictures.Count);
                foreach (XWPFPictureData picture in word.AllPictures)
                {
                    using (Bitmap bmp = new Bitmap(new MemoryStream(picture.Data)))
                        Assert.True(HasInk(bmp));
                }
            }
        }

        [Fact]
        public void PictureExportWritesOneImageAPage()
        {
            string file = TestData.CopyP1();
            ylHstCCtrl ctrl = new ylHstCCtrl(file);
            Setup(ctrl, dlg => { });
            string dir = Path.GetDirectoryName(file);
            string name = Path.Combine(dir, "P1");
            try
            {
                // the two choices of the save dialog: .bmp (4 x the screen page) and .emf
                Assert.Empty(Modal(() => Assert.True(new evteVanHstReport(SavedLayout(), ref ctrl).ExportPicMode1(name))));
                Assert.Empty(Modal(() => Assert.True(new evteVanHstReport(SavedLayout(), ref ctrl).ExportPicMode2(name))));

                for (int i = 0; i < 4; i++)
                {
                    // Files are named name + kind + "-" + page number. With one page per kind,
                    // kind i is on page i + 1.
                    using (Bitmap bmp = new Bitmap(name + Kinds[i] + "-" + (i + 1) + ".bmp"))
                        Assert.Equal(794 * 4, bmp.Width);
                    using (Bitmap bmp = new Bitmap(name + Kinds[i] + "-" + (i + 1) + ".emf"))
                        Assert.True(HasInk(bmp));
                }
                // Exactly four bitmaps are written, with no extra pages.
                Assert.Equal(4, Directory.GetFiles(dir, "*.bmp").Length);
            }
            finally
            {
                Directory.Delete(dir, true);   // 40 MB a bitmap
            }
        }

        [Fact]
        public void BitmapHeaderAndBindingLineStandWhereThePrintedPageHasThem()
        {
            string file = TestData.CopyP1();
            ylHstCCtrl ctrl = new ylHstCCtrl(file);
            // Header at the top and binding line on the left, histogram only.
            Setup(ctrl, dlg =>
            {
                Ctl<CheckBox>(dlg, "cbPrintHeader").Checked = true;
                Ctl<TextBox>(dlg, "txtHeaderData").Text = "ZK1";
                Ctl<ComboBox>(dlg, "cbHeaderSize").SelectedIndex = 0;
                Ctl<ComboBox>(dlg, "cbHeaderLocation").SelectedIndex = 0;
                Ctl<CheckBox>(dlg, "chkBindingLine").Checked = true;
                Ctl<ComboBox>(dlg, "cbBindingLocation").SelectedIndex = 0;
                Ctl<ComboBox>(dlg, "cbBindingStyle").SelectedIndex = 0;
                Ctl<CheckBox>(dlg, "chkExportWaveList").Checked = Ctl<CheckBox>(dlg, "chkExportSummaryTable").Checked = Ctl<CheckBox>(dlg, "chkExportSrcTable").Checked = false;
            });
            string name = Path.Combine(Path.GetDirectoryName(file), "P1");
            try
            {
                // the binding line is the leftmost ink, the header the topmost
                Point printed = FirstInk(MenuPreview(ctrl).Single());
                Assert.Empty(Modal(() => Assert.True(new evteVanHstReport(SavedLayout(), ref ctrl).ExportPicMode1(name))));
                using (Bitmap bmp = new Bitmap(name + Kinds[0] + "-1.bmp"))
                {
                    Point drawn = FirstInk(bmp);
                    // The bitmap is drawn at four times the page size, so it is scaled down by 4
                    // and allowed 1 px of rounding.
                    Assert.InRange(drawn.X / 4, printed.X - 1, printed.X + 1);
                    Assert.InRange(drawn.Y / 4, printed.Y - 1, printed.Y + 1);
                }
            }
            finally
            {
                Directory.Delete(Path.GetDirectoryName(file), true);
            }
        }

        [Fact]
        public void ExcelExportHoldsTheDepthsAndVelocities()
        {
            // the rows follow the destination start depth, 2.00 m, not the source's 1.70 m
            string file = TestData.CopyP1WithSourceStart("1.7");
            ylHstCCtrl ctrl = new ylHstCCtrl(file);
            Setup(ctrl, dlg => { });
            string xls = Path.ChangeExtension(file, ".xls");

            bool ok = false;
            Assert.Empty(Modal(() => ok = new evteVanHstReport(SavedLayout(), ref ctrl).ExportExce2(xls)));

            Assert.True(ok);
            using (FileStream fs = File.OpenRead(xls))
            {
                ISheet sheet = new HSSFWorkbook(fs).GetSheetAt(0);
                // The depth heading is in column 1, and rows start at row 1.
                Assert.Equal("深度", sheet.GetRow(0).GetCell(1).StringCellValue);
                // 0.00 m down to the deepest point, 2.00 m; points from 0.75 m
                Assert.Equal(new[] { "0.00", "0.25", "0.50", "0.75", "1.00", "1.25", "1.50", "1.75", "2.00" },
                    Enumerable.Range(1, sheet.LastRowNum).Select(r => sheet.GetRow(r).GetCell(1).StringCellValue));
                for (int r = 1; r <= sheet.LastRowNum; r++)
                {
                    IRow row = sheet.GetRow(r);
                    // A depth with no point gives index -1, and its row must hold zeros.
                    int idx = ctrl.depthTransToIdx(float.Parse(row.GetCell(1).StringCellValue));
                    // Column 2 holds the difference velocity, and columns 3 and 4 the velocities
                    // of sections 0 and 1, to three decimals.
                    string[] expected = idx < 0 ? new[] { "0.000", "0.000", "0.000" } : new[]
                    {
                        ctrl.getDiffVelocity(idx).ToString("F3"), ctrl.getVelocity(0, idx).ToString("F3"), ctrl.getVelocity(1, idx).ToString("F3")
                    };
                    Assert.Equal(expected, new[] { row.GetCell(2).StringCellValue, row.GetCell(3).StringCellValue, row.GetCell(4).StringCellValue });
                }
                Assert.Equal("5.000", sheet.GetRow(5).GetCell(2).StringCellValue);   // 1.00 m: 200 mm in 40 us
            }
        }
    }
}

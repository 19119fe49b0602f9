// Stands in for the DocX library (namespace Novacode): a small replacement with just the members
// that evteVanHstReport.cs calls. A Paragraph is a view on an NPOI XWPF paragraph.
using System.Collections.Generic;
using NPOI.OpenXmlFormats.Wordprocessing;
using NPOI.XWPF.UserModel;

namespace Novacode
{
    /// <summary>Horizontal alignment of a paragraph.</summary>
    public enum Alignment
    {
        left,
        center
    }

    /// <summary>How a page number or page count is written; normal is arabic numerals.</summary>
    public enum PageNumberFormat
    {
        normal
    }

    /// <summary>
    /// A paragraph of the body, a header/footer or a table cell. Append adds a run of text;
    /// Font, FontSize and Bold apply to every run the paragraph holds when they are called.
    /// </summary>
    public class Paragraph
    {
        private readonly XWPFParagraph para;

        internal Paragraph(XWPFParagraph para)
        {
            this.para = para;
        }

        internal static List<Paragraph> Wrap(IEnumerable<XWPFParagraph> paragraphs)
        {
            List<Paragraph> list = new List<Paragraph>();
            foreach (XWPFParagraph p in paragraphs)
                list.Add(new Paragraph(p));
            return list;
        }

        public Alignment Alignment
        {
            get { return para.Alignment == ParagraphAlignment.CENTER ? Alignment.center : Alignment.left; }
            set { para.Alignment = value == Alignment.center ? ParagraphAlignment.CENTER : ParagraphAlignment.LEFT; }
        }

        /// <summary>Adds <paramref name="text"/> as a new run at the end of the paragraph.</summary>
        public Paragraph Append(string text)
        {
            para.CreateRun().SetText(text);
            return this;
        }

        /// <summary>Sets the font of the paragraph's text (Latin and East Asian).</summary>
        public Paragraph Font(System.Drawing.FontFamily fontFamily)
        {
            foreach (XWPFRun run in para.Runs)
                run.SetFontFamily(fontFamily.Name, FontCharRange.None);
            return this;
        }

        /// <summary>Sets the size of the paragraph's text, in points.</summary>
        public Paragraph FontSize(double fontSize)
        {
            foreach (XWPFRun run in para.Runs)
                run.FontSize = fontSize;
            return this;
        }

        /// <summary>Makes the paragraph's text bold.</summary>
        public Paragraph Bold()
        {
            foreach (XWPFRun run in para.Runs)
                run.IsBold = true;
            return this;
        }

        /// <summary>Adds a field giving the current page number.</summary>
        public Paragraph AppendPageNumber(PageNumberFormat format)
        {
            AppendField("PAGE", "1");
            return this;
        }

        /// <summary>Adds a field giving the number of pages in the document.</summary>
        public Paragraph AppendPageCount(PageNumberFormat format)
        {
            AppendField("NUMPAGES", "1");
            return this;
        }

        // A complex field is four runs: begin, instruction, separator with the shown result,
        // end. Word recalculates the result when it lays the pages out.
        private void AppendField(string instruction, string shown)
        {
            para.CreateRun().GetCTR().AddNewFldChar().fldCharType = ST_FldCharType.begin;
            CT_Text instr = para.CreateRun().GetCTR().AddNewInstrText();
            instr.Value = " " + instruction + " ";
            instr.space = "preserve";
            para.CreateRun().GetCTR().AddNewFldChar().fldCharType = ST_FldCharType.separate;
            para.CreateRun().SetText(shown);
            para.CreateRun().GetCTR().AddNewFldChar().fldCharType = ST_FldCharType.end;
        }

        /// <summary>Adds <paramref name="picture"/> inline at the end of the paragraph.</summary>
        public Paragraph AppendPicture(Picture picture)
        {
            picture.AddTo(para.CreateRun());
            return this;
        }
    }
}

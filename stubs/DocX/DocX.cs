// Stands in for the DocX library (namespace Novacode): a small replacement with just the members
// that evteVanHstReport.cs calls. The document is built and written with NPOI's XWPF.
using System;
using System.IO;
using NPOI.OpenXmlFormats.Wordprocessing;
using NPOI.WP.UserModel;
using NPOI.XWPF.UserModel;

namespace Novacode
{
    /// <summary>Kind of document Create makes; only a plain document is needed.</summary>
    public enum DocumentTypes
    {
        Document
    }

    /// <summary>
    /// A Word document held in memory until Save writes it to the path given to Create. Page size,
    /// margins and header/footer references live in the body's section properties.
    /// </summary>
    public class DocX
    {
        // A4, in twips (1/20 point).
        private const ulong A4WidthTwips = 11906;
        private const ulong A4HeightTwips = 16838;

        private readonly string path;
        internal readonly XWPFDocument doc;

        /// <summary>The header of odd (and, without even headers, all) pages after AddHeaders.</summary>
        public Headers Headers { get; private set; }

        /// <summary>The footer of odd (and, without even footers, all) pages after AddFooters.</summary>
        public Footers Footers { get; private set; }

        private DocX(string path)
        {
            this.path = path;
            doc = new XWPFDocument();
            CT_SectPr sect = doc.Document.body.sectPr ?? doc.Document.body.AddNewSectPr();
            if (sect.pgSz == null)
                sect.pgSz = new CT_PageSz();
            sect.pgSz.w = A4WidthTwips;
            sect.pgSz.h = A4HeightTwips;
            if (sect.pgMar == null)
                sect.pgMar = new CT_PageMar();
            // Word's default margins: 1 inch, header and footer half an inch from the edge.
            sect.pgMar.top = sect.pgMar.bottom = sect.pgMar.left = sect.pgMar.right = 1440;
            sect.pgMar.header = sect.pgMar.footer = 720;
            Headers = new Headers();
            Footers = new Footers();
        }

        /// <summary>
        /// Starts a new, empty document that Save will write to <paramref name="filename"/>. The
        /// file itself is not touched until then.
        /// </summary>
        public static DocX Create(string filename, DocumentTypes documentType)
        {
            return new DocX(filename);
        }

        /// <summary>Writes the document (Office Open XML) to the path given to Create.</summary>
        public void Save()
        {
            using (FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                doc.Write(fs);
            }
        }

        private CT_SectPr Section
        {
            get { return doc.Document.body.sectPr; }
        }

        /// <summary>Page width in points.</summary>
        public float PageWidth
        {
            get { return Section.pgSz.w / 20f; }
        }

        /// <summary>Page height in points.</summary>
        public float PageHeight
        {
            get { return Section.pgSz.h / 20f; }
        }

        /// <summary>Top margin in points.</summary>
        public float MarginTop
        {
            get { return Section.pgMar.top / 20f; }
            set { Section.pgMar.top = ToTwips(value); }
        }

        /// <summary>Bottom margin in points.</summary>
        public float MarginBottom
        {
            get { return Section.pgMar.bottom / 20f; }
            set { Section.pgMar.bottom = ToTwips(value); }
        }

        /// <summary>Left margin in points.</summary>
        public float MarginLeft
        {
            get { return Section.pgMar.left / 20f; }
            set { Section.pgMar.left = ToTwips(value); }
        }

        /// <summary>Right margin in points.</summary>
        public float MarginRight
        {
            get { return Section.pgMar.right / 20f; }
            set { Section.pgMar.right = ToTwips(value); }
        }

        private static ulong ToTwips(float points)
        {
            return (ulong)Math.Round(Math.Max(0f, points) * 20f);
        }

        /// <summary>Adds the default page header, holding one empty paragraph.</summary>
        public void AddHeaders()
        {
            XWPFHeader header = doc.CreateHeader(HeaderFooterType.DEFAULT);
            if (header.Paragraphs.Count == 0)
                header.CreateParagraph();
            Headers.odd = new Header(header);
        }

        /// <summary>Adds the default page footer, holding one empty paragraph.</summary>
        public void AddFooters()
        {
            XWPFFooter footer = doc.CreateFooter(HeaderFooterType.DEFAULT);
            if (footer.Paragraphs.Count == 0)
                footer.CreateParagraph();
            Footers.odd = new Footer(footer);
        }

        /// <summary>Appends an empty paragraph to the body.</summary>
        public Paragraph InsertParagraph()
        {
            return new Paragraph(doc.CreateParagraph());
        }

        /// <summary>Appends a table; each cell starts with one empty paragraph.</summary>
        public Table InsertTable(int rowCount, int columnCount)
        {
            return new Table(doc.CreateTable(rowCount, columnCount));
        }

        /// <summary>
        /// Reads the picture file now (the caller may overwrite it afterwards) and keeps its bytes
        /// for pictures placed with Paragraph.AppendPicture.
        /// </summary>
        public Image AddImage(string filename)
        {
            return new Image(File.ReadAllBytes(filename), Path.GetFileName(filename));
        }

        /// <summary>
        /// Appends the body paragraphs and tables of <paramref name="document"/> to this document.
        /// Only appending (<paramref name="append"/> true) is supported.
        /// </summary>
        public void InsertDocument(DocX document, bool append)
        {
            if (!append)
                throw new NotSupportedException("Only appending a document is supported.");
            foreach (IBodyElement element in document.doc.BodyElements)
            {
                XWPFParagraph para = element as XWPFParagraph;
                if (para != null)
                {
                    doc.CreateParagraph();
                    doc.SetParagraph(para, doc.Paragraphs.Count - 1);
                    continue;
                }
                XWPFTable table = element as XWPFTable;
                if (table != null)
                {
                    doc.CreateTable();
                    doc.SetTable(doc.Tables.Count - 1, table);
                }
            }
        }

        /// <summary>
        /// Ends the current section and starts the next one on a new page. The section that ends
        /// keeps this document's page size, margins, headers and footers. The flag is taken as
        /// the caller passes it; the break always goes to a new page.
        /// </summary>
        public void InsertSectionPageBreak(bool nextPage)
        {
            CT_SectPr body = Section;
            CT_SectPr ended = doc.CreateParagraph().GetCTP().AddNewPPr().createSectPr();
            ended.pgSz = new CT_PageSz();
            ended.pgSz.w = body.pgSz.w;
            ended.pgSz.h = body.pgSz.h;
            ended.pgMar = new CT_PageMar();
            ended.pgMar.top = body.pgMar.top;
            ended.pgMar.bottom = body.pgMar.bottom;
            ended.pgMar.left = body.pgMar.left;
            ended.pgMar.right = body.pgMar.right;
            ended.pgMar.header = body.pgMar.header;
            ended.pgMar.footer = body.pgMar.footer;
            // A section without references shows no header at all if it is the first one, so each
            // ended section names the same header and footer parts as the body.
            for (int i = 0; i < body.SizeOfHeaderReferenceArray(); i++)
            {
                CT_HdrFtrRef r = body.GetHeaderReferenceArray(i);
                CT_HdrFtrRef copy = ended.AddNewHeaderReference();
                copy.id = r.id;
                copy.type = r.type;
            }
            for (int i = 0; i < body.SizeOfFooterReferenceArray(); i++)
            {
                CT_HdrFtrRef r = body.GetFooterReferenceArray(i);
                CT_HdrFtrRef copy = ended.AddNewFooterReference();
                copy.id = r.id;
                copy.type = r.type;
            }
        }
    }

    /// <summary>The document's headers; odd is null until AddHeaders.</summary>
    public class Headers
    {
        public Header odd;
    }

    /// <summary>The document's footers; odd is null until AddFooters.</summary>
    public class Footers
    {
        public Footer odd;
    }

    /// <summary>A page header.</summary>
    public class Header
    {
        private readonly XWPFHeaderFooter part;

        internal Header(XWPFHeaderFooter part)
        {
            this.part = part;
        }

        public System.Collections.Generic.List<Paragraph> Paragraphs
        {
            get { return Paragraph.Wrap(part.Paragraphs); }
        }
    }

    /// <summary>A page footer.</summary>
    public class Footer
    {
        private readonly XWPFHeaderFooter part;

        internal Footer(XWPFHeaderFooter part)
        {
            this.part = part;
        }

        public System.Collections.Generic.List<Paragraph> Paragraphs
        {
            get { return Paragraph.Wrap(part.Paragraphs); }
        }

        /// <summary>Appends an empty paragraph to the footer.</summary>
        public Paragraph InsertParagraph()
        {
            return new Paragraph(part.CreateParagraph());
        }
    }
}

// Stands in for the DocX library (namespace Novacode): a small replacement with just the members
// that evteVanHstReport.cs calls. Table, Row and Cell are views on NPOI XWPF tables.
using System;
using System.Collections.Generic;
using NPOI.OpenXmlFormats.Wordprocessing;
using NPOI.XWPF.UserModel;

namespace Novacode
{
    /// <summary>Line style of a table border.</summary>
    public enum BorderStyle
    {
        Tcbs_single
    }

    /// <summary>Width of a border line; the value is in eighths of a point.</summary>
    public enum BorderSize
    {
        two = 4
    }

    /// <summary>Which border of a table SetBorder changes.</summary>
    public enum TableBorderType
    {
        Top,
        Bottom,
        Left,
        Right,
        InsideH,
        InsideV
    }

    /// <summary>Which default cell margin SetTableCellMargin changes.</summary>
    public enum TableCellMarginType
    {
        left,
        right
    }

    /// <summary>Vertical alignment of a cell's content.</summary>
    public enum VerticalAlignment
    {
        Center
    }

    /// <summary>A border line: style, width, spacing (points) and colour.</summary>
    public class Border
    {
        public BorderStyle Tcbs;
        public BorderSize Size;
        public int Space;
        public System.Drawing.Color Color;

        public Border(BorderStyle tcbs, BorderSize size, int space, System.Drawing.Color color)
        {
            Tcbs = tcbs;
            Size = size;
            Space = space;
            Color = color;
        }
    }

    /// <summary>A table in the document body.</summary>
    public class Table
    {
        private readonly XWPFTable table;

        internal Table(XWPFTable table)
        {
            this.table = table;
        }

        public List<Row> Rows
        {
            get
            {
                List<Row> rows = new List<Row>();
                foreach (XWPFTableRow r in table.Rows)
                    rows.Add(new Row(r));
                return rows;
            }
        }

        /// <summary>Sets one of the table's outer or inside borders.</summary>
        public void SetBorder(TableBorderType borderType, Border border)
        {
            XWPFTable.XWPFBorderType type = XWPFTable.XWPFBorderType.SINGLE;
            int size = (int)border.Size;
            string rgb = string.Format("{0:X2}{1:X2}{2:X2}", border.Color.R, border.Color.G, border.Color.B);
            switch (borderType)
            {
                case TableBorderType.Top: table.SetTopBorder(type, size, border.Space, rgb); break;
                case TableBorderType.Bottom: table.SetBottomBorder(type, size, border.Space, rgb); break;
                case TableBorderType.Left: table.SetLeftBorder(type, size, border.Space, rgb); break;
                case TableBorderType.Right: table.SetRightBorder(type, size, border.Space, rgb); break;
                case TableBorderType.InsideH: table.SetInsideHBorder(type, size, border.Space, rgb); break;
                case TableBorderType.InsideV: table.SetInsideVBorder(type, size, border.Space, rgb); break;
            }
        }

        /// <summary>Sets the table's default left or right cell margin, in twips.</summary>
        public void SetTableCellMargin(TableCellMarginType type, double margin)
        {
            int m = (int)Math.Round(margin);
            if (type == TableCellMarginType.left)
                table.SetCellMargins(table.CellMarginTop, m, table.CellMarginBottom, table.CellMarginRight);
            else
                table.SetCellMargins(table.CellMarginTop, table.CellMarginLeft, table.CellMarginBottom, m);
        }

        /// <summary>Sets the width of column <paramref name="index"/>, in twips.</summary>
        public void SetColumnWidth(int index, double width)
        {
            ulong w = (ulong)Math.Round(width);
            table.SetColumnWidth(index, w);
            // The cells of the column get the same width, which Word reads before the grid.
            foreach (XWPFTableRow r in table.Rows)
            {
                XWPFTableCell c = r.GetCell(index);
                if (c == null)
                    continue;
                SetCellWidth(c.GetCTTc().tcPr ?? c.GetCTTc().AddNewTcPr(), w);
            }
        }

        /// <summary>Sets a cell's width, in twips.</summary>
        internal static void SetCellWidth(CT_TcPr pr, ulong w)
        {
            if (pr.tcW == null)
                pr.tcW = new CT_TblWidth();
            pr.tcW.w = w.ToString();
            pr.tcW.type = ST_TblWidth.dxa;
        }
    }

    /// <summary>A table row.</summary>
    public class Row
    {
        private readonly XWPFTableRow row;

        internal Row(XWPFTableRow row)
        {
            this.row = row;
        }

        public List<Cell> Cells
        {
            get
            {
                List<Cell> cells = new List<Cell>();
                foreach (XWPFTableCell c in row.GetTableCells())
                    cells.Add(new Cell(c));
                return cells;
            }
        }

        /// <summary>Least height of the row, in pixels (1/96 inch).</summary>
        public double Height
        {
            get { return row.Height / 15.0; }
            set { row.Height = (int)Math.Round(value * 15.0); }
        }

        /// <summary>
        /// Joins cells <paramref name="startIndex"/>..<paramref name="endIndex"/> into the first
        /// one, which then spans their columns and holds all their paragraphs, in order.
        /// </summary>
        public void MergeCells(int startIndex, int endIndex)
        {
            XWPFTableCell first = row.GetCell(startIndex);
            CT_TcPr pr = first.GetCTTc().tcPr ?? first.GetCTTc().AddNewTcPr();
            ulong width = pr.tcW != null ? ulong.Parse(pr.tcW.w ?? "0") : 0;
            for (int i = endIndex; i > startIndex; i--)
            {
                XWPFTableCell cell = row.GetCell(startIndex + 1);
                CT_TcPr cpr = cell.GetCTTc().tcPr;
                if (cpr != null && cpr.tcW != null)
                    width += ulong.Parse(cpr.tcW.w ?? "0");
                foreach (XWPFParagraph p in cell.Paragraphs)
                {
                    XWPFParagraph moved = first.AddParagraph();
                    moved.GetCTP().pPr = p.GetCTP().pPr;
                    foreach (XWPFRun r in p.Runs)
                        moved.AddRun(r);
                }
                row.RemoveCell(startIndex + 1);
            }
            if (pr.gridSpan == null)
                pr.gridSpan = new CT_DecimalNumber();
            pr.gridSpan.val = (endIndex - startIndex + 1).ToString();
            if (width > 0)
                Table.SetCellWidth(pr, width);
        }
    }

    /// <summary>A table cell.</summary>
    public class Cell
    {
        private readonly XWPFTableCell cell;

        internal Cell(XWPFTableCell cell)
        {
            this.cell = cell;
        }

        public List<Paragraph> Paragraphs
        {
            get { return Paragraph.Wrap(cell.Paragraphs); }
        }

        /// <summary>Sets the vertical alignment of the cell's content.</summary>
        public VerticalAlignment VerticalAlignment
        {
            set { cell.SetVerticalAlignment(XWPFTableCell.XWPFVertAlign.CENTER); }
        }

        /// <summary>Removes the cell's paragraph at <paramref name="index"/>.</summary>
        public void RemoveParagraphAt(int index)
        {
            cell.RemoveParagraph(index);
        }
    }
}

// Stand-in for DGVPrinterHelper.DGVPrinter, an outside library that NuGet does not serve. Written
// from its one caller (ViewStockCountStocktake.btnPrint_Click); it has only the members that caller
// uses. It lays a DataGridView's column headers and visible rows out on a PrintDocument, page after
// page, and shows the document in a PrintPreviewDialog, whose print button sends it to the default
// printer.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace DGVPrinterHelper
{
    public class DGVPrinter
    {
        public string Title;
        // Kept for the caller; this stand-in prints no subtitle.
        public StringFormatFlags SubTitleFormatFlags;
        public bool PageNumbers;
        public bool PageNumberInHeader;
        public bool PorportionalColumns;
        public Dictionary<string, float> ColumnWidths = new Dictionary<string, float>();
        public string Footer;
        public float FooterSpacing;
        public PageSettings PageSettings = new PageSettings();

        private DataGridView dgvGrid;
        private List<DataGridViewColumn> lstColumns;
        private List<DataGridViewRow> lstRows;
        private int intRow;
        private int intPage;

        public void PrintPreviewDataGridView(DataGridView dgv)
        {
            dgvGrid = dgv;
            lstColumns = new List<DataGridViewColumn>();
            foreach (DataGridViewColumn col in dgv.Columns)
                if (col.Visible) lstColumns.Add(col);
            lstColumns.Sort((a, b) => a.DisplayIndex.CompareTo(b.DisplayIndex));
            lstRows = new List<DataGridViewRow>();
            foreach (DataGridViewRow row in dgv.Rows)
                if (row.Visible && !row.IsNewRow) lstRows.Add(row);

            // Mono's preview pages and printer pages stay upright whatever Landscape says, so a
            // landscape page is given as the paper size turned on its side.
            if (PageSettings.Landscape)
            {
                PageSettings.PaperSize = new PaperSize(PageSettings.PaperSize.PaperName + " landscape", PageSettings.PaperSize.Height, PageSettings.PaperSize.Width);
                PageSettings.Landscape = false;
            }
            PrintDocument doc = new PrintDocument();
            doc.DefaultPageSettings = PageSettings;
            doc.BeginPrint += (s, e) => { intRow = 0; intPage = 0; };
            doc.PrintPage += PrintPage;
            using (PrintPreviewDialog ppd = new PrintPreviewDialog())
            {
                ppd.Document = doc;
                // Mono's preview toolbar leaves its print button (Tag 0) undone, so it is wired here.
                foreach (Control ctl in ppd.Controls)
                    if (ctl is ToolBar)
                        ((ToolBar)ctl).ButtonClick += (s, e) => { if (0.Equals(e.Button.Tag)) { doc.PrintController = new StandardPrintController(); doc.Print(); } };
                ppd.ShowDialog();
            }
        }

        private void PrintPage(object sender, PrintPageEventArgs e)
        {
            intPage++;
            Graphics g = e.Graphics;
            // Mono places printer text in points whatever the page unit, so on a printer the page
            // is drawn in points scaled to hundredths of an inch (the same unit on Windows).
            if (!((PrintDocument)sender).PrintController.IsPreview)
            {
                g.PageUnit = GraphicsUnit.Point;
                g.ResetTransform(); // the same Graphics serves every page
                g.ScaleTransform(0.72f, 0.72f);
            }
            Rectangle rcMargins = e.MarginBounds;
            Font fntCell = dgvGrid.DefaultCellStyle.Font ?? dgvGrid.Font;
            Font fntBold = new Font(fntCell, FontStyle.Bold);
            Font fntTitle = new Font(fntCell.FontFamily, fntCell.Size * 1.5f, FontStyle.Bold);
            StringFormat sfCentre = new StringFormat { Alignment = StringAlignment.Center };
            float fltY = rcMargins.Top;

            // Title (and page number when it goes in the header) on top of every page.
            g.DrawString(Title, fntTitle, Brushes.Black, new RectangleF(rcMargins.Left, fltY, rcMargins.Width, fntTitle.GetHeight(100) * 2), sfCentre);
            if (PageNumbers && PageNumberInHeader)
                g.DrawString("Page " + intPage, fntCell, Brushes.Black, rcMargins.Right, fltY, new StringFormat { Alignment = StringAlignment.Far });
            fltY += fntTitle.GetHeight(100) * 2;

            // Column widths: the given ones (else the grid's), scaled to the page width when proportional.
            float[] fltWidths = new float[lstColumns.Count];
            float fltTotal = 0;
            for (int i = 0; i < lstColumns.Count; i++)
            {
                fltWidths[i] = ColumnWidths.ContainsKey(lstColumns[i].Name) ? ColumnWidths[lstColumns[i].Name] : lstColumns[i].Width;
                fltTotal += fltWidths[i];
            }
            if (PorportionalColumns && fltTotal > 0)
                for (int i = 0; i < fltWidths.Length; i++) fltWidths[i] = fltWidths[i] * rcMargins.Width / fltTotal;

            float fltRowHeight = fntBold.GetHeight(100) + 6;
            float fltFooterTop = rcMargins.Bottom - fntCell.GetHeight(100);

            // Column headers on every page, then as many rows as fit above the footer.
            DrawRow(g, rcMargins.Left, fltY, fltRowHeight, fltWidths, fntBold, Brushes.LightGray, lstColumns.ConvertAll(c => c.HeaderText));
            fltY += fltRowHeight;
            while (intRow < lstRows.Count && fltY + fltRowHeight <= fltFooterTop - FooterSpacing)
            {
                DataGridViewRow row = lstRows[intRow];
                DrawRow(g, rcMargins.Left, fltY, fltRowHeight, fltWidths, fntCell, null,
                    lstColumns.ConvertAll(c => System.Convert.ToString(row.Cells[c.Index].FormattedValue)));
                fltY += fltRowHeight;
                intRow++;
            }

            // Footer and page number at the bottom.
            if (Footer != null)
                g.DrawString(Footer, fntCell, Brushes.Black, new RectangleF(rcMargins.Left, fltFooterTop, rcMargins.Width, fntCell.GetHeight(100)), sfCentre);
            if (PageNumbers && !PageNumberInHeader)
                g.DrawString("Page " + intPage, fntCell, Brushes.Black, rcMargins.Right, fltFooterTop, new StringFormat { Alignment = StringAlignment.Far });

            e.HasMorePages = intRow < lstRows.Count;
            fntBold.Dispose();
            fntTitle.Dispose();
        }

        private void DrawRow(Graphics g, float fltX, float fltY, float fltHeight, float[] fltWidths, Font fnt, Brush brBack, List<string> lstTexts)
        {
            for (int i = 0; i < fltWidths.Length; i++)
            {
                RectangleF rc = new RectangleF(fltX, fltY, fltWidths[i], fltHeight);
                if (brBack != null) g.FillRectangle(brBack, rc);
                g.DrawRectangle(Pens.Black, rc.X, rc.Y, rc.Width, rc.Height);
                StringFormat sf = new StringFormat(StringFormatFlags.NoWrap) { LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter };
                g.DrawString(lstTexts[i], fnt, Brushes.Black, rc, sf);
                fltX += fltWidths[i];
            }
        }
    }
}

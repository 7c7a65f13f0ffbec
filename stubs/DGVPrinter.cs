// SKELETON: to be written
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace DGVPrinterHelper
{
    public class DGVPrinter
    {
        public string Title;
        public StringFormatFlags SubTitleFormatFlags;
        public bool PageNumbers;
        public bool PageNumberInHeader;
        public bool PorportionalColumns;
        public System.Collections.Generic.Dictionary<string, float> ColumnWidths = new System.Collections.Generic.Dictionary<string, float>();
        public string Footer;
        public float FooterSpacing;
        public PageSettings PageSettings = new PageSettings();
        public void PrintPreviewDataGridView(DataGridView dgv) { }
    }
}

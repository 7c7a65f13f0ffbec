/*
 * Starts a data import with a choice of two sources. Each button opens the matching page 2 at step
 * 1, closes this page, then opens an ImportStock form placed beside page 2. The EasyPOS route
 * first searches for the database file and passes the path it finds to ImportStock. If the search
 * returns an empty path, it shows a message and keeps this page open.
 */
using System;
using System.Windows.Forms;

namespace CountStock
{
    /// <summary>
    /// Toolbar Import Data: offers a CSV or text file or the EasyPOS database. Each opens its
    /// page 2 with ImportStock docked beside it and closes this page.
    /// </summary>
    public partial class wizImportStock : wizPage
    {
        public wizImportStock()
        {
            InitializeComponent();
            SetPage("Import Data",
                "The stock list is imported from a CSV or text file, or read straight from an EasyPOS database on this computer.",
                "Choose where the stock items come from.",
                "Select the file and, if one fits, a saved template.",
                "Filter and correct the rows and link the columns to the stock fields.",
                "Click Import Data.");
            SetStep(1);
        }

        private void btnCSV_Click(object sender, EventArgs e)
        {
            wizImportStockCSVPg2 frmWiz2 = new wizImportStockCSVPg2();
            frmWiz2.SetStep(1);
            clsFormManager.OpenForm(frmWiz2);
            Close();
            OpenImportStock(frmWiz2, new ImportStock());
        }

        private void btnEasyPOS_Click(object sender, EventArgs e)
        {
            string strPath = clsDatabaseSearch.DoSearch("EasyPos _be.mdb");
            if (strPath == "")
            {
                MessageBox.Show("The EasyPOS database (EasyPos _be.mdb) was not found on this computer.", "Import Data");
                return;
            }

            wizImportStockVectorEasyPOSPg2 frmWiz2 = new wizImportStockVectorEasyPOSPg2();
            // ChangeStep only forwards to SetStep, so this ends up the same as the CSV route's
            // SetStep(1).
            frmWiz2.ChangeStep(1);
            clsFormManager.OpenForm(frmWiz2);
            Close();
            OpenImportStock(frmWiz2, new ImportStock(strPath));
        }

        /// <summary>
        /// Static, so it reads nothing from this page, which the caller has already closed.
        /// </summary>
        private static void OpenImportStock(Form frmWiz2, ImportStock frmImport)
        {
            clsFormManager.OpenForm(frmImport);
            // Placed 5 pixels past page 2's right edge, level with its top: page 2 at X 100 with
            // width 300 puts ImportStock at X 405.
            frmImport.Location = new System.Drawing.Point(frmWiz2.Location.X + frmWiz2.Size.Width + 5, frmWiz2.Location.Y);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

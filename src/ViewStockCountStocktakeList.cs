/*
 * Shows the archived count databases for the chosen location in two list boxes and opens one in a
 * viewer on double-click or Enter. On load, the location combo is filled and its first entry
 * selected. After that, changing the location, searching for an item or clearing the search each
 * rebuild both lists. Each rebuild rescans two archive folders into StockCounts and Stocktakes. It
 * then shows either every name or only those whose database holds the item picked through
 * StockSearch, which is held in the four string fields. A picked name is mapped back to its file
 * path through GetPath.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Data.SQLite;

namespace CountStock
{
    public partial class ViewStockCountStocktakeList : Form
    {
        /// <summary>
        /// List boxes hold only display names, so these lists are what turn a selected name back
        /// into a file path. Both are emptied and refilled on every rebuild.
        /// </summary>
        private List<clsCountDetails> StockCounts = new List<clsCountDetails>();
        private List<clsCountDetails> Stocktakes = new List<clsCountDetails>();
        /// <summary>
        /// Search key: all three keys are null before any search and empty after Clear Search, and
        /// both states show the lists unfiltered.
        /// </summary>
        private string strStockID;
        private string strStockCode;
        private string strStockBarcode;
        private string strStockName;

        public ViewStockCountStocktakeList()
        {
            InitializeComponent();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            txtStockName.Text = "";
            StockSearch ss = new StockSearch();
            ss.ShowDialog();
            strStockName = ss.strStockName;
            strStockID = ss.strStockID;
            strStockCode = ss.strStockCode;
            strStockBarcode = ss.strStockBarcode;
            ss.Dispose();
            txtStockCode.Text = strStockCode;
            txtStockBarcode.Text = strStockBarcode;
            txtStockID.Text = strStockID;
            txtStockName.Text = strStockName;

            // The lists are refreshed only when the dialog returns a non-empty name, but the
            // fields above take whatever the dialog returned either way.
            if (txtStockName.Text != "")
            {
                PopulateLists();
            }
        }

        private void ViewStockCountStocktakeList_Load(object sender, EventArgs e)
        {
            PopulateLocations();
            // Setting SelectedIndex raises SelectedIndexChanged, which already calls
            // PopulateLists. With no locations, the call below scans using an empty location text.
            if (cmbLocation.Items.Count > 0) cmbLocation.SelectedIndex = 0;
            PopulateLists();
        }

        private void PopulateLocations()
        {
            List<string> locations = clsData.GetLocations();
            cmbLocation.Items.Clear();
            foreach (string loc in locations)
            {
                cmbLocation.Items.Add(loc);
            }
        }

        private void PopulateLists()
        {
            Stocktakes.Clear();
            StockCounts.Clear();

            DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory + "\\Finalize\\" + cmbLocation.Text + "\\Archive");
            if (dir.Exists)
            {
                foreach (FileInfo fi in dir.GetFiles("*.sqlite"))
                {
                    clsCountDetails cd = new clsCountDetails();
                    // Replace strips every ".sqlite" occurrence in the name, not just the
                    // extension. The result is the key GetPath matches on.
                    cd.strName = fi.Name.Replace(".sqlite", "");
                    cd.strFullPath = fi.FullName;
                    // Inserting at index 0 reverses the order GetFiles returned: files A, B, C are
                    // listed as C, B, A.
                    Stocktakes.Insert(0, cd);
                }
            }

            dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory + "Stocktakes\\" + cmbLocation.Text + "\\Archive\\");
            if (dir.Exists)
            {
                foreach (FileInfo fi in dir.GetFiles("*.sqlite"))
                {
                    clsCountDetails cd = new clsCountDetails();
                    cd.strName = fi.Name.Replace(".sqlite", "");
                    cd.strFullPath = fi.FullName;
                    StockCounts.Insert(0, cd);
                }
            }

            // The lists stay unfiltered only when all three keys are empty or all are null. A mix,
            // such as an ID set with empty code and barcode, takes the filtered branch.
            if ((strStockID == "" && strStockCode == "" && strStockBarcode == "") || (strStockID == null && strStockCode == null && strStockBarcode == null))
            {
                lstStockCounts.Items.Clear();
                foreach (clsCountDetails cdDetail in StockCounts)
                {
                    lstStockCounts.Items.Add(cdDetail.strName);
                }

                lstStocktakes.Items.Clear();
                foreach (clsCountDetails cd in Stocktakes)
                {
                    lstStocktakes.Items.Add(cd.strName);
                }
            }
            else
            {
                lstStockCounts.Items.Clear();
                foreach (clsCountDetails cdDetail in StockCounts)
                {
                    // Each archived database is queried for the item, so filtering costs one
                    // lookup per file in the folder.
                    bool blnItemExists = clsData.DoesItemExistInCount(strStockID, strStockCode, strStockBarcode, cdDetail.strFullPath);
                    if (blnItemExists)
                    {
                        lstStockCounts.Items.Add(cdDetail.strName);
                    }
                }

                lstStocktakes.Items.Clear();
                foreach (clsCountDetails cd in Stocktakes)
                {
                    bool blnItemExists = clsData.DoesItemExistInCount(strStockID, strStockCode, strStockBarcode, cd.strFullPath);
                    if (blnItemExists)
                    {
                        lstStocktakes.Items.Add(cd.strName);
                    }
                }
            }
        }

        private void cmbLocation_SelectedIndexChanged(object sender, EventArgs e)
        {
            PopulateLists();
        }

        private void btnClearSearch_Click(object sender, EventArgs e)
        {
            strStockName = "";
            strStockCode = "";
            strStockBarcode = "";
            strStockID = "";

            txtStockCode.Text = "";
            txtStockBarcode.Text = "";
            txtStockID.Text = "";
            txtStockName.Text = "";

            PopulateLists();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void lstStockCounts_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            SelectStockCount();
        }

        /// <summary>
        /// Linear search by display name; the first match wins, and "" is returned when nothing
        /// matches. Two files whose stripped names are equal always resolve to the one nearer the
        /// front of the list.
        /// </summary>
        private string GetPath(string strCount, List<clsCountDetails> cdList)
        {
            string strPath = "";
            foreach (clsCountDetails cd in cdList)
            {
                if (strCount.Equals(cd.strName))
                {
                    strPath = cd.strFullPath;
                    break;
                }
            }
            return strPath;
        }

        private void lstStocktakes_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            SelectStocktake();
        }

        private void SelectStockCount()
        {
            if (lstStockCounts.SelectedItems.Count > 0)
            {
                string strPath = GetPath(lstStockCounts.SelectedItem.ToString(), StockCounts);
                if (strPath != "")
                {
                    // Builds a SQLite connection string from the file path for the viewer form.
                    string strConnPath = "Data Source=" + strPath;
                    clsFormManager.OpenForm(new ViewStockCountStocktake(cmbLocation.Text, lstStockCounts.SelectedItem.ToString(), strConnPath));
                }
                else MessageBox.Show("Could not find Stock Count Data path. Please contact support with this issue");
            }
        }
        private void SelectStocktake()
        {
            if (lstStocktakes.SelectedItems.Count > 0)
            {
                string strPath = GetPath(lstStocktakes.SelectedItem.ToString(), Stocktakes);
                if (strPath != "")
                {
                    string strConnPath = "Data Source=" + strPath;
                    clsFormManager.OpenForm(new ViewStockCountStocktake(cmbLocation.Text, lstStocktakes.SelectedItem.ToString(), strConnPath));
                }
                else MessageBox.Show("Could not find Stocktake Data path. Please contact support with this issue");
            }
        }

        /// <summary>
        /// Enter gives keyboard users the same action as a double-click; the Select methods do
        /// nothing when no item is selected.
        /// </summary>
        private void lstStockCounts_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) SelectStockCount();
        }

        private void lstStocktakes_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) SelectStocktake();
        }

        /// <summary>
        /// Pairs the name shown in a list box with the full path of its archived database file.
        /// </summary>
        private class clsCountDetails
        {
            public string strName;
            public string strFullPath;
            public clsCountDetails() { }
        }
    }
}

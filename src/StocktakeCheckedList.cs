using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace CountStock
{
    public partial class StocktakeCheckedList : Form
    {
        /// <summary>
        /// Filled by OK with the ticked count names (file names without ".sqlite"), the location
        /// and whether they are active counts (Stocktakes\&lt;location&gt;) or archived ones
        /// (Stocktakes\&lt;location&gt;\Archive). Closing any other way leaves the list empty.
        /// </summary>
        public List<string> strStockTakes = new List<string>();
        public string strLocation;
        public bool boolIsActive;

        public StocktakeCheckedList(string strLocation)
        {
            InitializeComponent();
            foreach (var location in clsData.GetLocations()) cmbLocation.Items.Add(location);
            // Must follow the fill, because a DropDownList can only show text that matches an
            // item. Setting it raises SelectedIndexChanged, which lists the counts.
            cmbLocation.Text = strLocation;
        }

        private void PopulateStockTakes()
        {
            clbStockTakes.Items.Clear();
            if (cmbLocation.Text == "") return;

            string strFolder = AppDomain.CurrentDomain.BaseDirectory + "Stocktakes\\" + cmbLocation.Text;
            if (rbArchived.Checked) strFolder = strFolder + "\\Archive";
            var dir = new DirectoryInfo(strFolder);
            if (dir.Exists)
                foreach (var f in dir.GetFiles("*.sqlite")) clbStockTakes.Items.Add(f.Name.Replace(".sqlite", ""));
        }

        private void cmbLocation_SelectedIndexChanged(object sender, EventArgs e)
        {
            PopulateStockTakes();
        }

        private void rbActive_CheckedChanged(object sender, EventArgs e)
        {
            PopulateStockTakes();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            foreach (var item in clbStockTakes.CheckedItems) strStockTakes.Add(item.ToString());
            strLocation = cmbLocation.Text;
            boolIsActive = rbActive.Checked;
            Close();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void StocktakeCheckedList_Load(object sender, EventArgs e)
        {
            panel1.BackColor = clsSettings.cPanelColour;
        }
    }
}

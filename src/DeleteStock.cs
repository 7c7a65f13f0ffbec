/*
 * Shows the stock item count from the data layer and, after a Yes/No confirmation, deletes every
 * stock item and shows the new count.
 */
using System;
using System.Windows.Forms;

namespace CountStock
{
    public partial class DeleteStock : Form
    {
        public DeleteStock()
        {
            InitializeComponent();
        }

        private void DeleteStock_Load(object sender, EventArgs e)
        {
            pnlDelete.BackColor = clsSettings.cPanelColour;
            // Replaces the designer's placeholder text of 0 with the real count.
            ShowStockCount();
        }

        /// <summary>
        /// Shows how many items the stock list holds
        /// </summary>
        private void ShowStockCount()
        {
            lblStockCount.Text = "Stock items in the database: " + clsData.CountStockItems().ToString();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Delete every item in the stock database?", "Delete Stock Database", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                clsData.DeleteStockItems();
                // Re-reads the count from the data layer rather than assuming zero after the
                // delete.
                ShowStockCount();
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

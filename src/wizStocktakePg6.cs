/*
 * Shows the last instructions of the full stocktake with its first step already in bold, and
 * closes only through its own Close button.
 */
using System;

namespace CountStock
{
    /// <summary>
    /// Opened by StocktakeFinalize once the stock counts are imported. Nothing else closes it.
    /// </summary>
    public partial class wizStocktakePg6 : wizPage
    {
        public wizStocktakePg6()
        {
            InitializeComponent();
            SetPage("Full Stocktake - End",
                "The stock counts are in the stocktake. Items that no stock count found are missed items.",
                "Click View Missed Items to check the items that were not counted.",
                "Click Set Missed Items Quantity to Zero for the items that are not in stock.",
                "Click End Stocktake to finalize it and create the export file.");
            // Runs after SetPage, which leaves every step label plain.
            SetStep(1);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

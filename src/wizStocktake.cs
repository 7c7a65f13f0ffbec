/*
 * Sends the user from this first page to page 2 in one of two modes. Both buttons go through
 * OpenPage2, which fills page 2 for a stock count or a stocktake, marks its first step, shows it
 * and closes this page. It then opens the stocktake list and docks it to the right of page 2.
 */
using System;
using System.Windows.Forms;

namespace CountStock
{
    /// <summary>
    /// First page of the full stocktake: explains the flow and offers its two ways on, each of
    /// which opens page 2 with the stocktake list docked beside it and closes this page.
    /// </summary>
    public partial class wizStocktake : wizPage
    {
        public wizStocktake()
        {
            InitializeComponent();
            SetPage("Full Stocktake",
                "A full stocktake counts every item at a location. The stock counts are captured first, here or on the clients, and are then brought together in the stocktake.",
                "Capture a stock count for each area of the location.",
                "Create or continue the stocktake and import the stock counts.",
                "View the missed items and end the stocktake.",
                "Export the stocktake.");
        }

        private void btnStockCount_Click(object sender, EventArgs e)
        {
            OpenPage2(false);
        }

        private void btnStocktake_Click(object sender, EventArgs e)
        {
            OpenPage2(true);
        }

        private void OpenPage2(bool boolIsStocktake)
        {
            wizStocktakePg2 frmWiz2 = new wizStocktakePg2();
            // The one flag picks both page 2's texts and StocktakeList's first argument, so the
            // page and the list always show the same kind of record.
            if (boolIsStocktake)
                frmWiz2.SetNewStocktake();
            else
                frmWiz2.SetNewStockCount();
            // Called after SetNewStock… because SetPage rebuilds the step labels with none in
            // bold.
            frmWiz2.SetStep(1);
            clsFormManager.OpenForm(frmWiz2);
            Close();

            StocktakeList frmList = new StocktakeList(boolIsStocktake, false, false);
            clsFormManager.OpenForm(frmList);
            // Set after OpenForm so it replaces the position OpenForm gives; by then page 2 has
            // moved itself back beside the Desktop, and the list lands 5 pixels right of page 2's
            // outer edge at the same top.
            frmList.Location = new System.Drawing.Point(frmWiz2.Location.X + frmWiz2.Size.Width + 5, frmWiz2.Location.Y);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

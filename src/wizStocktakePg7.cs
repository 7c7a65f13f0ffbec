namespace CountStock
{
    /// <summary>
    /// Under StocktakeExport, which places it, sets step 3 when the column list is clicked and
    /// closes it when it closes.
    /// </summary>
    public partial class wizStocktakePg7 : wizPage
    {
        public wizStocktakePg7()
        {
            SetPage("Full Stocktake - Export",
                "The stocktake is ended. Its export file is made here.",
                "Pick a saved template, or None.",
                "Choose whether the first line holds the column headers.",
                "Tick the columns to export and order them with Move Up and Move Down.",
                "Click Export Data and choose where to save the file.");
        }
    }
}

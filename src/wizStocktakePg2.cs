namespace CountStock
{
    /// <summary>
    /// Beside StocktakeList and StocktakeNew: choosing the location, then picking a stock count
    /// or stocktake or creating a new one. Those forms close it when they are left.
    /// </summary>
    public partial class wizStocktakePg2 : wizPage
    {
        public void SetNewStockCount()
        {
            SetPage("Full Stocktake - Stock Count",
                "A stock count holds the quantities counted in one area of a location.",
                "Choose the location of the stock count.",
                "Pick a stock count from the list to continue it, or enter a description and click Create New to start a new one.");
        }

        public void SetNewStocktake()
        {
            SetPage("Full Stocktake - Stocktake",
                "A stocktake brings the stock counts of a location together.",
                "Choose the location of the stocktake.",
                "Pick a stocktake from the list to continue it, or enter a description and click Create New to start a new one.");
        }
    }
}

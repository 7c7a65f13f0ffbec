namespace CountStock
{
    /// <summary>
    /// Beside StocktakeFinalize, which closes it and opens page 6 on import.
    /// </summary>
    public partial class wizStocktakePg5 : wizPage
    {
        public wizStocktakePg5()
        {
            SetPage("Full Stocktake - Import",
                "The stocktake is filled from the stock counts of its location.",
                "Click Import Stock Count and tick the stock counts to bring into the stocktake.");
        }
    }
}

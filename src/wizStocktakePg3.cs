namespace CountStock
{
    /// <summary>
    /// Beside StocktakeCapture, which sets the step and closes it when it closes.
    /// </summary>
    public partial class wizStocktakePg3 : wizPage
    {
        public wizStocktakePg3()
        {
            SetPage("Full Stocktake - Capture",
                "Each item counted is added to the stock count. Click Save and Exit when the area is counted.",
                "Enter or scan the stock ID, code or barcode and press Enter, or click Search.",
                "Several items match: choose the right one in the details.",
                "Enter the quantity counted and press Enter or click Capture.");
        }
    }
}

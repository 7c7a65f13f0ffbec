using System.Collections.Generic;

namespace CountStock
{
    /// <summary>
    /// Beside ImportStock, which sets the step (ImportStock.UpdateWizard) and closes it when it
    /// closes. Steps 1, 2 and 3 are the stages up to the loaded file, 30 to 34 the filter rule
    /// fields, 40 to 44 the correction rule fields and 50 to 59 the linkage of each Stock field;
    /// each has its line of guidance under the step list.
    /// </summary>
    public partial class wizImportStockCSVPg2 : wizPage
    {
        private static readonly Dictionary<int, string> dicHints = new Dictionary<int, string>
        {
            { 1, "Select the file in the file dialog (Browse opens it)." },
            { 2, "A saved template fits this file: pick it, or Cancel to set up the import by hand." },
            { 3, "The file is loaded: check its rows in the table." },
            { 30, "Filters: build a rule from a column, an operator, a value and a type, then click Add Rule." },
            { 31, "Choose the column that the filter rule tests." },
            { 32, "Choose how the column is compared with the value." },
            { 33, "Enter the value that the column is compared with." },
            { 34, "Choose whether the values are compared as text or as numbers." },
            { 40, "Data Correction: build a rule that changes a value where a column matches, then click Add Rule." },
            { 41, "Choose the column whose data is matched." },
            { 42, "Enter or pick the value that it must match." },
            { 43, "Choose the column whose value is changed." },
            { 44, "Enter the new value." },
            { 50, "Linkage: for each stock field tick the column of the file that fills it." },
            { 51, "Tick the column that holds the StockID." },
            { 52, "Tick the column that holds the StockCode." },
            { 53, "Tick the column that holds the StockBarcode." },
            { 54, "Tick the column that holds the StockName." },
            { 55, "Tick the column that holds the Size." },
            { 56, "Tick the column that holds the Packaging." },
            { 57, "Tick the column that holds the Department." },
            { 58, "Tick the column that holds the CostPrice." },
            { 59, "Tick the column that holds the SellPrice." },
        };

        public wizImportStockCSVPg2()
            : this("Import Data - CSV or Text File",
                "Each line of the file is one stock item, its values separated by commas. The first line may hold the column headers.")
        {
        }

        protected wizImportStockCSVPg2(string strTitle, string strIntro)
        {
            SetPage(strTitle, strIntro,
                "Select the file to import.",
                "Choose a saved template, if one fits the file.",
                "Filter the rows (Filters).",
                "Correct the data (Data Correction).",
                "Link the columns to the stock fields (Linkage).",
                "Click Import Data.");
        }

        /// <summary>
        /// Steps 30 to 59 mark list step 3 to 5 (their tens); each step shows its own guidance.
        /// </summary>
        public override void SetStep(int intStep)
        {
            base.SetStep(intStep < 10 ? intStep : intStep / 10);
            SetHint(dicHints[intStep]);
        }
    }
}

namespace CountStock
{
    /// <summary>
    /// Beside ImportStock when the EasyPOS database was found: the same steps as a CSV import,
    /// set through ChangeStep (ImportStock sends every step but 30).
    /// </summary>
    public partial class wizImportStockVectorEasyPOSPg2 : wizImportStockCSVPg2
    {
        public wizImportStockVectorEasyPOSPg2()
            : base("Import Data - EasyPOS Database",
                "The EasyPOS database was found on this computer. Its stock items are read from the PLU table.")
        {
        }

        public void ChangeStep(int intStep)
        {
            SetStep(intStep);
        }
    }
}

using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CountStock
{
    // SKELETON: to be written
    public partial class wizImportStockVectorEasyPOSPg2 : Form
    {
        public void ChangeStep(int intStep) { }
    }
}

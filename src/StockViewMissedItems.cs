using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CountStock
{
    // SKELETON: to be written
    public partial class StockViewMissedItems : Form
    {
        public StockViewMissedItems(string strLocation, string strDescription, string strConnectionString) { }
    }
}

using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CountStock
{
    // SKELETON: to be written
    public partial class StocktakeCheckedList : Form
    {
        public List<string> strStockTakes = new List<string>();
        public string strLocation;
        public bool boolIsActive;
        public StocktakeCheckedList(string strLocation) { }
    }
}

using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CountStock
{
    // SKELETON: to be written
    public partial class wizStocktakePg3 : Form
    {
        public void SetStep(int intStep) { }
    }
}

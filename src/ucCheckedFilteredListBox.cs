using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CountStock
{
    // SKELETON: to be written
    public partial class ucCheckedFilteredListBox : UserControl
    {
        public string ucHeading { get; set; }
        public void AddItemArray(string[] arrItems) { }
        public void Clear() { }
        public void ClearSeleted() { }
        public void SetItemSeleted(string strItem) { }
        public string[] GetChecked() { return new string[0]; }
        public int GetCount() { return 0; }
    }
}

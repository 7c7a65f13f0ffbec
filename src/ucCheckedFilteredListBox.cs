using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CountStock
{
    public partial class ucCheckedFilteredListBox : UserControl
    {
        /// <summary>
        /// Every name added, in the order added; the checked list shows those the filter matches
        /// </summary>
        private List<string> lstItems = new List<string>();

        /// <summary>
        /// Ticked names in the order they were ticked, kept while the filter hides them
        /// </summary>
        private List<string> lstChecked = new List<string>();

        /// <summary>
        /// Set while the checked list is refilled, so the ticks it sets back are not recorded again
        /// </summary>
        private bool boolFilling = false;

        public ucCheckedFilteredListBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Heading shown above the filter (the Stock field this list links to)
        /// </summary>
        public string ucHeading
        {
            get { return lblHeading.Text; }
            set { lblHeading.Text = value; }
        }

        public void AddItemArray(string[] arrItems)
        {
            lstItems.AddRange(arrItems);
            FillList();
        }

        public void Clear()
        {
            lstItems.Clear();
            lstChecked.Clear();
            FillList();
        }

        public void ClearSelected()
        {
            lstChecked.Clear();
            FillList();
        }

        public void SetItemSelected(string strItem)
        {
            if (lstItems.Contains(strItem) && !lstChecked.Contains(strItem))
            {
                lstChecked.Add(strItem);
                FillList();
            }
        }

        public string[] GetChecked()
        {
            return lstChecked.ToArray();
        }

        public int GetCount()
        {
            return lstChecked.Count;
        }

        /// <summary>
        /// Refills the checked list with the names containing the filter text (any case) and ticks
        /// those that are ticked
        /// </summary>
        private void FillList()
        {
            boolFilling = true;
            clbItems.Items.Clear();
            foreach (string strItem in lstItems)
            {
                if (strItem.IndexOf(txtFilter.Text, StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    clbItems.Items.Add(strItem, lstChecked.Contains(strItem));
                }
            }
            boolFilling = false;
        }

        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            FillList();
        }

        private void clbItems_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (boolFilling)
            {
                return;
            }

            string strItem = clbItems.Items[e.Index].ToString();
            if (e.NewValue == CheckState.Checked)
            {
                if (!lstChecked.Contains(strItem))
                {
                    lstChecked.Add(strItem);
                }
            }
            else
            {
                lstChecked.Remove(strItem);
            }
        }
    }
}

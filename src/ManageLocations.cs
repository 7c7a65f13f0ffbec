/*
 * Keeps the list box in step with the stored locations: each add or delete goes to the data layer,
 * and then the list is rebuilt from it. A new name must be non-empty and must pass the same
 * file-name check used for new stocktakes.
 */
using System;
using System.Windows.Forms;

namespace CountStock
{
    public partial class ManageLocations : Form
    {
        /// <summary>
        /// Lists, adds and deletes the stocktake locations. A location's name becomes a folder
        /// name under Stocktakes and Finalize.
        /// </summary>
        public ManageLocations()
        {
            InitializeComponent();
            PopulateLocations();
        }

        private void PopulateLocations()
        {
            lstLocations.Items.Clear();
            foreach (var location in clsData.GetLocations()) lstLocations.Items.Add(location);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // An empty name is refused before the file-name check, and the text is passed on as
            // typed, without trimming.
            if (txtLocation.Text == "")
            {
                MessageBox.Show("Please enter a location", "Error");
                txtLocation.Focus();
                return;
            }

            if (!StocktakeNew.IsFileNameValid(txtLocation.Text))
            {
                MessageBox.Show("Invalid characters in location. Please enter a new location", "Error");
                txtLocation.Focus();
                return;
            }

            clsData.AddLocation(txtLocation.Text);
            txtLocation.Text = "";
            // Rebuilding from the data layer shows the locations in the order and form it returns
            // them.
            PopulateLocations();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // With no selection the click does nothing and shows no message.
            if (lstLocations.SelectedItem == null) return;

            DialogResult dialogResult = MessageBox.Show("Delete location '" + lstLocations.SelectedItem + "'?", "Delete Location", MessageBoxButtons.YesNo);
            if (dialogResult == DialogResult.Yes)
            {
                // The location is deleted by its displayed text, so the item's string form has to
                // match the stored description.
                clsData.DeleteLocationByDescription(lstLocations.SelectedItem.ToString());
                PopulateLocations();
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void ManageLocations_Load(object sender, EventArgs e)
        {
            panel1.BackColor = clsSettings.cPanelColour;
        }
    }
}

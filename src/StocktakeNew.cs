/*
 * Collects a location and a description, creates a new database for them, then opens the capture
 * form or, in finalize mode, the finalize form on it. The description must pass IsFileNameValid
 * before any file is made, and Enter in the description box does the same as Create New. While
 * wizard page 2 is open, this form advances its steps and, after creation, replaces it with the
 * next wizard page and places the new form 5 pixels to its right. If no locations exist, the
 * ManageLocations dialog is shown first.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace CountStock
{
    public partial class StocktakeNew : Form
    {
        /// <summary>
        /// Chooses between a capture stock count and a finalize stocktake; fixed after
        /// construction.
        /// </summary>
        private readonly bool boolIsFinalize;

        public StocktakeNew(bool boolIsFinalize)
        {
            InitializeComponent();
            this.boolIsFinalize = boolIsFinalize;
            // Finalize mode relabels the form and sets wizard page 2, if open, to its
            // new-stocktake path at step 1.
            if (boolIsFinalize)
            {
                Text = "Stocktake New";
                lblNewStocktakeMessage.Text = "Please select location and enter a description for the new Stocktake";
                foreach (Form openForm in Application.OpenForms)
                    if (openForm.Name == "wizStocktakePg2")
                    {
                        var wiz = (wizStocktakePg2)openForm;
                        wiz.SetNewStocktake();
                        wiz.SetStep(1);
                    }
            }

            PopulateLocations();

            CheckLocations();
        }

        /// <summary>
        /// Like the other constructor, but presets the location and focuses the description. The
        /// location is applied after PopulateLocations, so a name already in the list can select
        /// its entry.
        /// </summary>
        public StocktakeNew(string strLocation, bool boolIsFinalize)
        {
            InitializeComponent();
            if (boolIsFinalize)
            {
                Text = "Stocktake New";
                lblNewStocktakeMessage.Text = "Please select location and enter a description for the new Stocktake";
                foreach (Form openForm in Application.OpenForms)
                    if (openForm.Name == "wizStocktakePg2")
                    {
                        var wiz = (wizStocktakePg2)openForm;
                        wiz.SetNewStocktake();
                        wiz.SetStep(1);
                    }
            }

            this.boolIsFinalize = boolIsFinalize;

            PopulateLocations();

            CheckLocations();
            cmbLocation.Text = strLocation;
            txtDescription.Focus();
        }

        /// <summary>
        /// Appends without clearing; it runs again only from CheckLocations when the list is empty,
        /// so entries do not double up.
        /// </summary>
        private void PopulateLocations()
        {
            var locations = clsData.GetLocations();
            foreach (var location in locations) cmbLocation.Items.Add(location);
        }

        /// <summary>
        /// Shows ManageLocations modally when no locations exist and reloads afterwards; unlike
        /// StocktakeList, it does not check the server setting.
        /// </summary>
        private void CheckLocations()
        {
            if (cmbLocation.Items.Count == 0)
            {
                MessageBox.Show("No locations have been created. Please create a location before continuing ", "Error");

                var frmLocations = new ManageLocations();
                frmLocations.ShowDialog();
                PopulateLocations();
            }
        }

        /// <summary>
        /// If wizard page 2 is open, it is closed and a new wizStocktake opened; the loop stops at
        /// the first match.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();

            foreach (Form openForm in Application.OpenForms)
                if (openForm.Name == "wizStocktakePg2")
                {
                    openForm.Close();
                    clsFormManager.OpenForm(new wizStocktake());
                    return;
                }
        }

        private void btnCreateNew_Click(object sender, EventArgs e)
        {
            DoCreateStockTake();
        }

        /// <summary>
        /// Checks run in order: location, description, then file-name validity. Each failure shows
        /// a message, focuses the field and creates nothing.
        /// </summary>
        private void DoCreateStockTake()
        {
            if (cmbLocation.Text == "")
            {
                MessageBox.Show("Please select a location", "Error");
                cmbLocation.Focus();
                return;
            }

            if (txtDescription.Text == "")
            {
                MessageBox.Show("Please enter a description", "Error");
                txtDescription.Focus();
                return;
            }

            if (!IsFileNameValid(txtDescription.Text, false))
            {
                MessageBox.Show("Invalid characters in description. Please enter a new description", "Error");
                txtDescription.Focus();
                return;
            }

            if (!boolIsFinalize)
            {
                // The returned string goes where StocktakeList passes a connection string for an
                // existing count.
                string newStocktakeDatabase = clsData.CreateNewStocktakeFile(cmbLocation.Text, txtDescription.Text);

                var frmStocktake =
                    new StocktakeCapture(cmbLocation.Text, txtDescription.Text, newStocktakeDatabase);
                clsFormManager.OpenForm(frmStocktake);
                Close();
                foreach (Form openForm in Application.OpenForms)
                    if (openForm.Name == "wizStocktakePg2")
                    {
                        openForm.Close();
                        var frmNewStockStep = new wizStocktakePg3();
                        clsFormManager.OpenForm(frmNewStockStep);
                        frmNewStockStep.SetStep(1);
                        frmStocktake.Location =
                            new System.Drawing.Point(frmNewStockStep.Location.X + frmNewStockStep.Size.Width + 5,
                                frmNewStockStep.Location.Y);
                        return;
                    }
            }
            else
            {
                string newStocktakeDatabase = clsData.CreateNewStocktakeFinalizeFile(cmbLocation.Text, txtDescription.Text);

                // The finalize title puts today's eight-digit yyyyMMdd stamp and a space before
                // the description, so 'Year end' becomes '<stamp> Year end'.
                var frmStocktake =
                    new StocktakeFinalize(cmbLocation.Text, DateTime.Now.ToString("yyyyMMdd") + " " + txtDescription.Text, 
                        newStocktakeDatabase);
                clsFormManager.OpenForm(frmStocktake);
                Close();
                foreach (Form openForm in Application.OpenForms)
                    if (openForm.Name == "wizStocktakePg2")
                    {
                        openForm.Close();
                        var frmFinaliseStep = new wizStocktakePg5();
                        clsFormManager.OpenForm(frmFinaliseStep);
                        frmFinaliseStep.SetStep(1);
                        frmStocktake.Location =
                            new System.Drawing.Point(frmFinaliseStep.Location.X + frmFinaliseStep.Size.Width + 5,
                                frmFinaliseStep.Location.Y);
                        return;
                    }
            }
        }

        /// <summary>
        /// Returns false for null or empty text, characters the OS forbids in file names, a name
        /// that cannot be created as a one-byte file in the temp folder, or any listed punctuation;
        /// any exception also gives false. The test file is deleted again. Because '.' is listed,
        /// 'March check' passes and 'Mar. check' fails.
        /// </summary>
        public static bool IsFileNameValid(string file, bool removePath = false)
        {
            try
            {
                if (string.IsNullOrEmpty(file))
                    return false;

                var target = removePath ? Path.GetFileName(file) : file;
                if (target.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                    return false;

                // Now try a quick test by creating it and then deleting it
                var path = Path.Combine(Path.GetTempPath(), target);
                using (var stream = File.Create(path))
                {
                    stream.Write(new byte[1], 0, 1);
                }

                File.Delete(path);

                // Tested against the whole input, after the temp-file test.
                var invalid = new[]
                {
                    ';', ',', '!', ':', '\"', '@', '#', '$', '%', '^', '&', '*',
                    '{', '}', '[', ']', '\\', '/', '.', '|', '?'
                };

                if (file.Any(invalid.Contains))
                    return false;

                return true;
            }
            catch
            {
                return false;
            }
        }

        private void cmbLocation_Click(object sender, EventArgs e)
        {
            CheckLocations();
        }

        /// <summary>
        /// Enter submits, the same as Create New.
        /// </summary>
        private void txtDescription_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                DoCreateStockTake();
            }
        }

        /// <summary>
        /// Once a description exists, leaving the box moves wizard page 2 to step 2.
        /// </summary>
        private void txtDescription_Leave(object sender, EventArgs e)
        {
            if (txtDescription.Text != "")
            {
                foreach (Form openForm in Application.OpenForms)
                    if (openForm.Name == "wizStocktakePg2")
                    {
                        var wiz = (wizStocktakePg2)openForm;
                        wiz.SetStep(2);
                    }
            }
        }
    }
}

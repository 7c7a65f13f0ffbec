/*
 * Lets the user pick a location and then a saved stock count or stocktake database from disk, and
 * opens it in the form that the constructor's three mode flags call for. The flags choose the
 * folder that PopulateStockTakes lists (Stocktakes, Finalize, or Finalize plus a Pending/Archive
 * subfolder) and the branch OpenSelectedStocktake takes. Choosing a location or state refills the
 * list, and a double-click or Enter opens the selected entry. When a form named wizStocktakePg2 is
 * open, this form moves it to another step or replaces it with the next wizard page, and places
 * the new form 5 pixels to its right.
 */
using System;
using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;

namespace CountStock
{
    public partial class StocktakeList : Form
    {
        /// <summary>
        /// Mode flags, set once in the constructor. In OpenSelectedStocktake, boolIsExport is
        /// consulted only when boolIsFinalize is true.
        /// </summary>
        private bool boolIsFinalize;
        private bool boolIsExport;
        private bool boolIsCorrection;


        /// <summary>
        /// Assigned only in correction mode, just before the form closes, so code holding this form
        /// can read the chosen database afterwards; otherwise they stay null.
        /// </summary>
        public string sqlConnectionString;
        public string strLocation;
        public string strDescription;


        public StocktakeList(bool boolIsFinalize, bool boolIsExport, bool boolIsCorrection)
        {

            InitializeComponent();
            this.boolIsFinalize = boolIsFinalize;
            this.boolIsExport = boolIsExport;
            this.boolIsCorrection = boolIsCorrection;


            // The designer text says Stocktake, so a non-finalize list is relabelled as a stock
            // count.
            if (!boolIsFinalize)
            {
                Text = "Stock Count List";
                lblStocktakeMessage.Text =
                    "Please select a Stock count from the list below or start a new Stock count by clicking the 'Create New' button at the bottom";
            }

            // Locations must be loaded before CheckLocations, which tests the item count; on a
            // client with no locations the form closes here.
            PopulateLocations();
            CheckLocations();


            // Export lists Finalize\<location>\<state>, so the state picker is shown; index 0
            // selects Pending and fires cmbState_SelectedIndexChanged.
            if (boolIsExport)
            {
                lblState.Visible = true;
                cmbState.Visible = true;
                btnCreateNew.Visible = false;
                cmbState.SelectedIndex = 0;
            }
            else if (boolIsCorrection)
            {
                // Correction lists come straight from Stocktakes or Finalize, not a state
                // subfolder, so the picker stays hidden; Create New is not offered in either mode.
                lblState.Visible = false;
                cmbState.Visible = false;
                btnCreateNew.Visible = false;
                cmbState.SelectedIndex = 0;
            }


        }

        /// <summary>
        /// If wizard page 2 is open, it is swapped for a new wizStocktake; the loop stops at the
        /// first match.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();

            foreach (Form openForm in Application.OpenForms)
                if (openForm.Name == "wizStocktakePg2")
                {
                    clsFormManager.OpenForm(new wizStocktake());
                    openForm.Close();
                    return;
                }
        }

        /// <summary>
        /// Wizard page 2, if open, is set to its new-stock-count path at step 1 before StocktakeNew
        /// is built; in finalize mode the StocktakeNew constructor then calls SetNewStocktake on
        /// the same page, so that call comes last.
        /// </summary>
        private void btnCreateNew_Click(object sender, EventArgs e)
        {
            wizStocktakePg2 wiz = null;
            StocktakeNew stockTakeNew = null;
            foreach (Form openForm in Application.OpenForms)
                if (openForm.Name == "wizStocktakePg2")
                {
                    wiz = (wizStocktakePg2)openForm;
                    wiz.SetNewStockCount();
                    wiz.SetStep(1);
                }

            if (cmbLocation.Text == "")
            {
                stockTakeNew = new StocktakeNew(boolIsFinalize);
                clsFormManager.OpenForm(stockTakeNew);
            }
            else
            {
                stockTakeNew = new StocktakeNew(cmbLocation.Text, boolIsFinalize);
                clsFormManager.OpenForm(stockTakeNew);
            }

            // Placed 5 pixels past the wizard's right edge and level with its top, e.g. a wizard
            // at X 100 and width 300 puts it at X 405.
            if (wiz != null)
            {
                stockTakeNew.Location = new System.Drawing.Point(wiz.Location.X + wiz.Size.Width+5,wiz.Location .Y);
            }
            Close();
        }

        /// <summary>
        /// Clears first, so the refresh on every combo click does not duplicate entries.
        /// </summary>
        private void PopulateLocations()
        {
            var locations = clsData.GetLocations();
            cmbLocation.Items.Clear();
            foreach (var location in locations) cmbLocation.Items.Add(location);
        }

        /// <summary>
        /// Acts only when no locations exist. A server may create one in the modal ManageLocations
        /// dialog, then the list is reloaded but not checked again; a client cannot create one
        /// here, so the form closes.
        /// </summary>
        private void CheckLocations()
        {
            if (cmbLocation.Items.Count == 0)
            {
                if (clsSettings.boolIsServer)
                {
                    MessageBox.Show(
                        "No locations have been created. Please create a location before continuing ",
                        "Error");

                    var frmLocations = new ManageLocations();
                    frmLocations.ShowDialog();
                    PopulateLocations();
                }
                else
                {
                    MessageBox.Show("No locations have been created. Please create a location on the server and import Stocklist first ",
                        "Error");
                    Close();
                }
            }
        }

        /// <summary>
        /// Refreshes locations so ones added elsewhere appear, empties the stocktake list until a
        /// location is chosen, and moves wizard page 2 to step 2.
        /// </summary>
        private void cmbLocation_Click(object sender, EventArgs e)
        {
            PopulateLocations();
            CheckLocations();
            lstStockTakes.Items.Clear();

            foreach (Form openForm in Application.OpenForms)
                if (openForm.Name == "wizStocktakePg2")
                {
                    wizStocktakePg2 wiz = (wizStocktakePg2)openForm;
                    wiz.SetStep(2);
                }
        }

        private void cmbLocation_SelectedIndexChanged(object sender, EventArgs e)
        {
            PopulateStockTakes();
        }

        /// <summary>
        /// Rebuilds the list from the .sqlite files in the mode's folder:
        /// Stocktakes\&lt;location&gt; for counts, Finalize\&lt;location&gt; for finalize,
        /// Finalize\&lt;location&gt;\&lt;state&gt; for export. An empty location or a missing
        /// folder leaves the list empty.
        /// </summary>
        private void PopulateStockTakes()
        {
            lstStockTakes.Items.Clear();
            if (!boolIsFinalize)
            {
                if (cmbLocation.Text != "")
                {
                    var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory + "\\Stocktakes\\" +
                                                cmbLocation.Text);
                    if (dir.Exists)
                    {
                        var info = dir.GetFiles("*.sqlite");

                        // Inserting at index 0 reverses GetFiles order, and the extension is
                        // stripped, so 'Year end.sqlite' shows as 'Year end';
                        // OpenSelectedStocktake adds '.sqlite' back to rebuild the path.
                        foreach (var f in info) lstStockTakes.Items.Insert(0, f.Name.Replace(".sqlite", ""));
                    }
                }
            }
            else
            {
                if (cmbLocation.Text != "")
                    if (!boolIsExport)
                    {
                        var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory + "\\Finalize\\" +
                                                    cmbLocation.Text);
                        if (dir.Exists)
                        {
                            var info = dir.GetFiles("*.sqlite");

                            foreach (var f in info) lstStockTakes.Items.Insert(0, f.Name.Replace(".sqlite", ""));
                        }
                    }
                    else
                    {
                        var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory + "\\Finalize\\" +
                                                    cmbLocation.Text + "\\" + cmbState.Text);
                        if (dir.Exists)
                        {
                            var info = dir.GetFiles("*.sqlite");

                            foreach (var f in info) lstStockTakes.Items.Insert(0, f.Name.Replace(".sqlite", ""));
                        }
                    }
            }
        }

        private void lstStockTakes_DoubleClick(object sender, EventArgs e)
        {
            if (lstStockTakes.SelectedItems.Count > 0) OpenSelectedStocktake();
        }

        /// <summary>
        /// Both callers require a selected item. The flags give five outcomes: StocktakeFinalize,
        /// StocktakeExport, StocktakeCapture, or one of two correction branches that only store the
        /// choice in the public fields and close.
        /// </summary>
        private void OpenSelectedStocktake()
        {
            if (boolIsFinalize)
            {
                if (!boolIsExport)
                {
                    if (!boolIsCorrection)
                    {
                        // A SQLite connection string, unlike the plain file path handed to
                        // StocktakeExport below.
                        string sqlConnection = "Data Source=" + AppDomain.CurrentDomain.BaseDirectory + "Finalize\\" +
                                               cmbLocation.Text + "\\" + lstStockTakes.SelectedItem + ".sqlite";
               
                        var frmStocktake = new StocktakeFinalize(cmbLocation.Text, lstStockTakes.SelectedItem.ToString(),sqlConnection);
                        clsFormManager.OpenForm(frmStocktake);
                        Close();
                        // After this form closes, wizard page 2 is replaced by wizStocktakePg5 at
                        // step 1, with the finalize form placed 5 pixels to its right.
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
                    else
                    {
                        // Correction mode opens nothing; the choice is left in
                        // sqlConnectionString, strDescription and strLocation for whoever holds
                        // this form.
                        sqlConnectionString = "Data Source=" + AppDomain.CurrentDomain.BaseDirectory + "Finalize\\" +
                                              cmbLocation.Text + "\\" + lstStockTakes.SelectedItem + ".sqlite";
                        strDescription = lstStockTakes.SelectedItem.ToString();
                        strLocation = cmbLocation.Text;
                        Close();
                        return;
                    }
                }
                else
                {
                    // Includes the state subfolder, matching the folder PopulateStockTakes listed
                    // in export mode.
                    string sqlFile = AppDomain.CurrentDomain.BaseDirectory + "Finalize\\" + cmbLocation.Text + "\\" +
                                     cmbState.Text + "\\" + lstStockTakes.SelectedItem + ".sqlite";
                    clsFormManager.OpenForm(new StocktakeExport(sqlFile,
                        cmbLocation.Text, lstStockTakes.SelectedItem.ToString()));
                    Close();
                    return;
                }
            }
            else
            {
                    // Outside finalize mode only the correction flag decides the branch.
                    if (!boolIsCorrection)
                    {
                        string sqlConnection = "Data Source=" + AppDomain.CurrentDomain.BaseDirectory + "Stocktakes\\" +
                                               cmbLocation.Text + "\\" + lstStockTakes.SelectedItem + ".sqlite";
                        var frmStocktake = new StocktakeCapture(cmbLocation.Text, lstStockTakes.SelectedItem.ToString(),
                            sqlConnection);
                        clsFormManager.OpenForm(frmStocktake);
                        Close();
                        // As in finalize, wizard page 2 gives way to wizStocktakePg3 at step 1,
                        // with the capture form beside it.
                        foreach (Form openForm in Application.OpenForms)
                            if (openForm.Name == "wizStocktakePg2")
                            {
                                openForm.Close();
                                var NewStockStep = new wizStocktakePg3();
                                clsFormManager.OpenForm(NewStockStep);
                                NewStockStep.SetStep(1);
                                frmStocktake.Location =
                                    new System.Drawing.Point(NewStockStep.Location.X + NewStockStep.Size.Width + 5,
                                        NewStockStep.Location.Y);
                                return;
                            }
                    }
                    else
                    {
                        sqlConnectionString = "Data Source=" + AppDomain.CurrentDomain.BaseDirectory + "Stocktakes\\" +
                                              cmbLocation.Text + "\\" + lstStockTakes.SelectedItem + ".sqlite";
                        strDescription = lstStockTakes.SelectedItem.ToString();
                        strLocation = cmbLocation.Text;
                        Close();
                    }
             
            }
        }

        /// <summary>
        /// Enter acts like a double-click.
        /// </summary>
        private void lstStockTakes_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                if (lstStockTakes.SelectedItems.Count > 0)
                    OpenSelectedStocktake();
        }

        private void cmbState_SelectedIndexChanged(object sender, EventArgs e)
        {
            PopulateStockTakes();
        }

        private void lstStockTakes_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Selecting the first location fires cmbLocation_SelectedIndexChanged, which fills the
        /// list when the form first shows.
        /// </summary>
        private void StocktakeList_Load(object sender, EventArgs e)
        {
            if (cmbLocation.Items.Count > 0) cmbLocation.SelectedIndex = 0;
        }

        private void StocktakeList_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
    }
}

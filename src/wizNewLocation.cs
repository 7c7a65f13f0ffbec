using System;
using System.Windows.Forms;

namespace CountStock
{
    /// <summary>
    /// Toolbar New Location: guides adding a location in ManageLocations, which it opens beside
    /// itself once shown, and closes when ManageLocations closes.
    /// </summary>
    public partial class wizNewLocation : wizPage
    {
        public wizNewLocation()
        {
            SetPage("New Location",
                "Locations are the places where stock is counted, for example a shop or a store room. Each stock count and stocktake belongs to one.",
                "Enter the name of the new location.",
                "Click Add. The location appears in the list.",
                "Click Exit when all locations are added.");
            SetStep(1);
            Shown += new EventHandler(wizNewLocation_Shown);
        }

        private void wizNewLocation_Shown(object sender, EventArgs e)
        {
            ManageLocations frmLocations = new ManageLocations();
            frmLocations.FormClosed += delegate { Close(); };
            clsFormManager.OpenForm(frmLocations);
            frmLocations.Location = new System.Drawing.Point(Location.X + Size.Width + 5, Location.Y);
        }
    }
}

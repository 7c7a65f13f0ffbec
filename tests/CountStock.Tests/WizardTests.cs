/*
 * Checks the wizard pages that guide a job beside its forms: which page a button opens, where that
 * page and its job form sit, and which step the page marks in bold as the job's forms are used.
 * Page positions are compared with the point held in clsSettings.frmDesktop.intWizX and intWizY,
 * and a job form is expected 5 pixels right of its page at the same top, except the export page,
 * which sits 5 pixels below its form. Each step move is triggered by raising a control's event or
 * pressing a button, then read back through the bold line. Closing a job form is expected to
 * dispose its page, and closing the capture form brings the first stocktake page back at the
 * stored point.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace CountStock.Tests
{
    public class WizardTests
    {
        // Helpers (test-only): a form's control by name, a control's protected event method, the
        // open form of a type, the step a page marks (its bold line), pumping for Shown, and acting
        // on a modal form once its ShowDialog loop has shown it.
        static T Ctl<T>(Form f, string strName) where T : Control => (T)f.Controls.Find(strName, true)[0];

        /// <summary>
        /// Looks the method up on the control's own type with a single EventArgs parameter, which
        /// picks the right overload, and invokes it with EventArgs.Empty.
        /// </summary>
        static void Raise(Control c, string strMethod) =>
            c.GetType().GetMethod(strMethod, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(EventArgs) }, null).Invoke(c, new object[] { EventArgs.Empty });

        /// <summary>
        /// Returns null when no live form of the type is open, which lets a test assert that a page
        /// has closed.
        /// </summary>
        static T Open<T>() where T : Form => Application.OpenForms.OfType<T>().LastOrDefault(f => !f.IsDisposed);

        /// <summary>
        /// Exactly one control on the page panel is expected to be bold; its text is the step being
        /// marked.
        /// </summary>
        static string Marked(Form page) =>
            Ctl<Panel>(page, "pnlPage").Controls.Cast<Control>().Single(c => c.Font.Bold).Text;

        /// <summary>
        /// Ten rounds of DoEvents with 20 ms sleeps let Shown and other posted messages run.
        /// </summary>
        static void Pump()
        {
            for (int i = 0; i < 10; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
        }

        static Point WizPoint => new Point(clsSettings.frmDesktop.intWizX, clsSettings.frmDesktop.intWizY);

        static void Shop()
        {
            clsData.AddLocation("Shop");
            clsData.AddOrUpdateStockRecord("1", "C1", "B1", "Tea", "", "", "", "1", "2");
        }

        [Fact]
        public void StockCountGoesFromFirstPageToCaptureAndBack()
        {
            TestApp.Start();
            Shop();
            var wiz = new wizStocktake();
            clsFormManager.OpenForm(wiz);
            // The first page closes and page 2 opens at the stored point, with StocktakeList
            // beside it.
            Ctl<Button>(wiz, "btnStockCount").PerformClick();

            var pg2 = Open<wizStocktakePg2>();
            var list = Open<StocktakeList>();
            Assert.Null(Open<wizStocktake>());
            Assert.Equal(WizPoint, pg2.Location);
            Assert.Equal(new Point(pg2.Right + 5, pg2.Top), list.Location);
            Assert.StartsWith("1. Choose the location of the stock count", Marked(pg2));

            Ctl<Button>(list, "btnCreateNew").PerformClick();
            var frmNew = Open<StocktakeNew>();
            Assert.Equal(new Point(pg2.Right + 5, pg2.Top), frmNew.Location);
            var txt = Ctl<TextBox>(frmNew, "txtDescription");
            txt.Text = "Shelf A";
            // Leaving the description box moves page 2 to step 2.
            Raise(txt, "OnLeave");
            Assert.StartsWith("2. Pick a stock count", Marked(pg2));

            // Creating the count replaces page 2 with page 3 beside StocktakeCapture.
            Ctl<Button>(frmNew, "btnCreateNew").PerformClick();
            var pg3 = Open<wizStocktakePg3>();
            var cap = Open<StocktakeCapture>();
            Assert.True(pg2.IsDisposed);
            Assert.Equal(WizPoint, pg3.Location);
            Assert.Equal(new Point(pg3.Right + 5, pg3.Top), cap.Location);
            Assert.StartsWith("1. Enter or scan", Marked(pg3));

            // Closing the capture form disposes page 3 and reopens the first page at the stored
            // point.
            cap.Close();
            Assert.True(pg3.IsDisposed);
            Assert.Equal(WizPoint, Open<wizStocktake>().Location);
        }

        [Fact]
        public void StocktakeGoesThroughImportEndAndExportPages()
        {
            TestApp.Start();
            Shop();
            clsData.CreateNewStocktakeFile("Shop", "Shelf A");
            var wiz = new wizStocktake();
            clsFormManager.OpenForm(wiz);
            Ctl<Button>(wiz, "btnStocktake").PerformClick();
            var pg2 = Open<wizStocktakePg2>();
            Assert.StartsWith("1. Choose the location of the stocktake", Marked(pg2));

            // The list puts page 2 back to stock counts; the new stocktake form sets it again.
            Ctl<Button>(Open<StocktakeList>(), "btnCreateNew").PerformClick();
            Assert.StartsWith("1. Choose the location of the stocktake", Marked(pg2));
            var frmNew = Open<StocktakeNew>();
            Ctl<TextBox>(frmNew, "txtDescription").Text = "Year End";
            Ctl<Button>(frmNew, "btnCreateNew").PerformClick();

            var pg5 = Open<wizStocktakePg5>();
            var fin = Open<StocktakeFinalize>();
            Assert.Equal(WizPoint, pg5.Location);
            Assert.Equal(new Point(pg5.Right + 5, pg5.Top), fin.Location);
            Assert.StartsWith("1. Click Import Stock Count", Marked(pg5));

            // Activated is raised on the finalize form by hand before the import.
            Raise(fin, "OnActivated");
            TestApp.WhenShown(() => Open<StocktakeCheckedList>(), f =>
            {
                Ctl<CheckedListBox>(f, "clbStockTakes").SetItemChecked(0, true);
                Ctl<Button>(f, "btnOK").PerformClick();
            });
            // The import moves the wizard from page 5 to page 6; any message box is answered OK.
            TestApp.AnswerMessageBoxes(() => Ctl<Button>(fin, "btnImport").PerformClick());
            var pg6 = Open<wizStocktakePg6>();
            Assert.True(pg5.IsDisposed);
            Assert.Equal(WizPoint, pg6.Location);

            // Yes to the end prompt opens StocktakeExport, with page 7 placed 5 pixels below it.
            TestApp.AnswerMessageBoxes(() => Ctl<Button>(fin, "btnFinalize").PerformClick(), DialogResult.Yes);
            var export = Open<StocktakeExport>();
            var pg7 = Open<wizStocktakePg7>();
            Assert.True(pg6.IsDisposed);
            Assert.Equal(new Point(export.Left, export.Bottom + 5), pg7.Location);
            Assert.StartsWith("1. Pick a saved template", Marked(pg7));

            // Clicking the column list moves page 7 to step 3.
            Raise(Ctl<CheckedListBox>(export, "clbColumns"), "OnClick");
            Assert.StartsWith("3. Tick the columns", Marked(pg7));
            export.Close();
            Assert.True(pg7.IsDisposed);
        }

        [Fact]
        public void NewLocationOpensManageLocationsBesideItAndClosesWithIt()
        {
            TestApp.Start();
            var wiz = new wizNewLocation();
            clsFormManager.OpenForm(wiz);
            // Pumping lets the wizard's Shown run; afterwards ManageLocations is expected open
            // beside it.
            Pump();
            var frmLocations = Open<ManageLocations>();
            Assert.Equal(WizPoint, wiz.Location);
            Assert.Equal(new Point(wiz.Right + 5, wiz.Top), frmLocations.Location);

            // Exit on ManageLocations also disposes the wizard page.
            Ctl<Button>(frmLocations, "btnExit").PerformClick();
            Assert.True(wiz.IsDisposed);
        }

        [Fact]
        public void ImportCsvOpensPage2BesideImportStockWhichSetsItsStep()
        {
            TestApp.Start();
            var wiz = new wizImportStock();
            clsFormManager.OpenForm(wiz);
            // The CSV button disposes the first page and opens CSV page 2 beside ImportStock.
            Ctl<Button>(wiz, "btnCSV").PerformClick();

            var pg2 = Open<wizImportStockCSVPg2>();
            var imp = Open<ImportStock>();
            Assert.True(wiz.IsDisposed);
            Assert.Equal(WizPoint, pg2.Location);
            Assert.Equal(new Point(pg2.Right + 5, pg2.Top), imp.Location);
            Assert.StartsWith("1. Select the file", Marked(pg2));

            // Entering the StockName linkage sends step 54: list step 5 and its own line.
            Raise(Ctl<Control>(imp, "ucStockName"), "OnEnter");
            Assert.StartsWith("5. Link the columns", Marked(pg2));
            Assert.Equal("Tick the column that holds the StockName.", Ctl<Label>(pg2, "lblHint").Text);

            // Closing ImportStock disposes page 2 with it.
            imp.Close();
            Assert.True(pg2.IsDisposed);
        }
    }
}

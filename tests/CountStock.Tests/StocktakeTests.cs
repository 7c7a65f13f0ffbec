/*
 * Runs stocktake jobs end to end on the program's forms and SQLite files: managing locations,
 * capturing stock counts, importing counts into a stocktake, listing and zeroing missed items,
 * ending the stocktake, exporting it to CSV and archiving it. Forms are driven through their
 * private designer fields, read by reflection, and protected event methods are raised directly
 * where a key press, focus change or click is needed. Each test starts from TestApp.Start's empty
 * data, seeds stock with StockList, writes count files with Count, and checks results by querying
 * the SQLite files that the jobs leave under the output folder's Stocktakes and Finalize folders.
 * File names there are today's date in yyyyMMdd, a space, and the description.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace CountStock.Tests
{
    public class StocktakeTests
    {
        // Helpers (test-only): read a form's designer field, raise a control's protected event
        // method, and act on a modal form once its ShowDialog loop has shown it.
        static T Fld<T>(object o, string strName) =>
            (T)o.GetType().GetField(strName, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);

        /// <summary>
        /// Looks up a protected method declared on Control, such as OnKeyPress, and invokes it with
        /// the given arguments, which raises the event as if the input had arrived.
        /// </summary>
        static void Raise(Control c, string strMethod, EventArgs e) =>
            typeof(Control).GetMethod(strMethod, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { e });

        /// <summary>
        /// Takes the last open form of the type that is not disposed, so a form of the same type
        /// closed earlier in the test is skipped; throws when none is open.
        /// </summary>
        static T Open<T>() where T : Form => Application.OpenForms.OfType<T>().Last(f => !f.IsDisposed);

        /// <summary>
        /// Loads the whole result into a DataTable inside the using block, so the rows stay
        /// readable after the connection has closed.
        /// </summary>
        static DataTable Rows(string strConnectionString, string strSql)
        {
            using (var conn = new SQLiteConnection(strConnectionString))
            {
                conn.Open();
                var dt = new DataTable();
                dt.Load(new SQLiteCommand(strSql, conn).ExecuteReader());
                return dt;
            }
        }

        /// <summary>
        /// Matches the date prefix of the count and stocktake file names that the path asserts
        /// build.
        /// </summary>
        static string Today => DateTime.Now.ToString("yyyyMMdd");

        /// <summary>
        /// One location and three items, C1 to C3 with IDs 1 to 3; Count depends on each code being
        /// C followed by its ID.
        /// </summary>
        static void StockList()
        {
            clsData.AddLocation("Shop");
            clsData.AddOrUpdateStockRecord("1", "C1", "B1", "Tea", "", "", "", "1", "2");
            clsData.AddOrUpdateStockRecord("2", "C2", "B2", "Milk", "", "", "", "1", "2");
            clsData.AddOrUpdateStockRecord("3", "C3", "B3", "Sugar", "", "", "", "1", "2");
        }

        /// <summary>
        /// Creates a count file for Shop and adds one row per pair; the ID is the code without its
        /// first letter, so ("C2", 7) writes ID 2, barcode B2 and quantity 7. Returns the new
        /// file's connection string.
        /// </summary>
        static string Count(string strDescription, params (string code, int qty)[] counts)
        {
            string strConn = clsData.CreateNewStocktakeFile("Shop", strDescription);
            foreach (var c in counts)
                clsData.AddStocktakeRecord(c.code.Substring(1), c.code, "B" + c.code.Substring(1), "", "", "", "", 1, 2, c.qty, strConn);
            return strConn;
        }

        [Fact]
        public void LocationsAreAddedAndDeletedAndAnEmptyNameIsRefused()
        {
            TestApp.Start();
            var frm = new ManageLocations();
            clsFormManager.OpenForm(frm);
            var txt = Fld<TextBox>(frm, "txtLocation");
            var lst = Fld<ListBox>(frm, "lstLocations");

            txt.Text = "Store Room";
            Fld<Button>(frm, "btnAdd").PerformClick();
            Assert.Equal(new[] { "Store Room" }, clsData.GetLocations());
            Assert.Single(lst.Items);

            // An empty name is refused with an Error box, and the list still holds the one
            // location.
            txt.Text = "";
            var texts = TestApp.AnswerMessageBoxes(() => Fld<Button>(frm, "btnAdd").PerformClick());
            Assert.Contains("Error", Assert.Single(texts));
            Assert.Single(clsData.GetLocations());

            lst.SelectedIndex = 0;
            // Answering No keeps the location; only Yes deletes it and empties the list box.
            TestApp.AnswerMessageBoxes(() => Fld<Button>(frm, "btnDelete").PerformClick(), DialogResult.No);
            Assert.Single(clsData.GetLocations());
            TestApp.AnswerMessageBoxes(() => Fld<Button>(frm, "btnDelete").PerformClick(), DialogResult.Yes);
            Assert.Empty(clsData.GetLocations());
            Assert.Empty(lst.Items);
        }

        [Fact]
        public void LocationThatIsNoValidFolderNameIsRefused()
        {
            TestApp.Start();
            var frm = new ManageLocations();
            clsFormManager.OpenForm(frm);
            // Location names become folder names, as the Stocktakes/Shop paths show, and a slash
            // can't be in a folder name, so this name is refused and nothing is added.
            Fld<TextBox>(frm, "txtLocation").Text = "Shop/Back";
            var texts = TestApp.AnswerMessageBoxes(() => Fld<Button>(frm, "btnAdd").PerformClick());
            Assert.Contains("Error", Assert.Single(texts));
            Assert.Empty(clsData.GetLocations());
        }

        [Fact]
        public void StockCountIsCapturedByCodeAndThroughSearch()
        {
            TestApp.Start();
            StockList();
            // Shown rather than opened through clsFormManager; creating "Aisle 1" from it opens
            // StocktakeCapture for the new count file.
            var list = new StocktakeList(false, false, false);
            list.Show();
            Fld<Button>(list, "btnCreateNew").PerformClick();
            var frmNew = Open<StocktakeNew>();
            Fld<TextBox>(frmNew, "txtDescription").Text = "Aisle 1";
            Fld<Button>(frmNew, "btnCreateNew").PerformClick();

            var cap = Open<StocktakeCapture>();
            var txtCode = Fld<TextBox>(cap, "txtStockIDCodeBarcode");
            var txtQty = Fld<TextBox>(cap, "txtQty");
            txtCode.Text = "C1";
            // Enter in the code box is raised as a key press so C1 is looked up before its
            // quantity is typed.
            Raise(txtCode, "OnKeyPress", new KeyPressEventArgs('\r'));
            txtQty.Text = "4";
            Fld<Button>(cap, "btnAdd").PerformClick();

            // The search form is modal, so the timer picks the row for C2 and presses Select from
            // inside its dialog loop; that item then gets quantity 2.
            TestApp.WhenShown(() => Application.OpenForms.OfType<StockSearch>().FirstOrDefault(), f =>
            {
                var dg = Fld<DataGridView>(f, "dgStock");
                dg.CurrentCell = dg.Rows.Cast<DataGridViewRow>().First(r => r.Cells["StockCode"].Value.ToString() == "C2").Cells[0];
                Fld<Button>(f, "btnSelect").PerformClick();
            });
            Fld<Button>(cap, "btnSearch").PerformClick();
            txtQty.Text = "2";
            Fld<Button>(cap, "btnAdd").PerformClick();

            // The count file is Stocktakes/<location>/<date> <description>.sqlite; ordering by
            // StockCode makes the expected array stable.
            var dt = Rows("Data Source=" + TestApp.BaseDir + "Stocktakes/Shop/" + Today + " Aisle 1.sqlite",
                "SELECT StockCode, Qty FROM Stock ORDER BY StockCode");
            Assert.Equal(new[] { "C1:4", "C2:2" }, dt.Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1]).ToArray());
        }

        [Fact]
        public void StocktakeImportsTwoCountsShowsMissedItemsSetsThemToZeroAndIsEnded()
        {
            TestApp.Start();
            StockList();
            // Count A holds C1 = 2; Count B holds C1 = 3 and C2 = 1.
            Count("Count A", ("C1", 2));
            Count("Count B", ("C1", 3), ("C2", 1));

            // With true as the second argument, creating the stocktake opens StocktakeFinalize,
            // which Open finds below.
            var frmNew = new StocktakeNew("Shop", true);
            clsFormManager.OpenForm(frmNew);
            Fld<TextBox>(frmNew, "txtDescription").Text = "Year End";
            Fld<Button>(frmNew, "btnCreateNew").PerformClick();
            var fin = Open<StocktakeFinalize>();
            string strConn = "Data Source=" + TestApp.BaseDir + "Finalize/Shop/" + Today + " Year End.sqlite";

            // Ticks every count in the modal checked list and presses OK; kept as an action so the
            // import can be run twice.
            Action importAll = () =>
            {
                TestApp.WhenShown(() => Application.OpenForms.OfType<StocktakeCheckedList>().FirstOrDefault(f => f.Visible), f =>
                {
                    var clb = Fld<CheckedListBox>(f, "clbStockTakes");
                    for (int i = 0; i < clb.Items.Count; i++) clb.SetItemChecked(i, true);
                    Fld<Button>(f, "btnOK").PerformClick();
                });
                Fld<Button>(fin, "btnImport").PerformClick();
            };
            importAll();
            string strQty = "SELECT StockCode, Qty FROM Stock ORDER BY StockCode";
            // Quantities add across counts: C1 = 2 + 3 = 5 and C2 = 1, while C3, counted nowhere,
            // stays NULL and prints as empty.
            Assert.Equal(new[] { "C1:5", "C2:1", "C3:" },
                Rows(strConn, strQty).Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1]).ToArray());
            // Both imported counts end up in the archive folder.
            Assert.Equal(2, Directory.GetFiles(TestApp.BaseDir + "Stocktakes/Shop/Archive", "*.sqlite").Length);

            // A later count with no quantity for C1 leaves its count as it is.
            string strCountC = Count("Count C", ("C1", 0));
            using (var conn = new SQLiteConnection(strCountC))
            {
                conn.Open();
                // Clears every quantity so Count C carries C1 with a NULL count.
                new SQLiteCommand("UPDATE Stock SET Qty = NULL", conn).ExecuteNonQuery();
            }
            // Releases pooled connections so no handle on the count file stays open when the
            // import reads or moves it.
            SQLiteConnection.ClearAllPools();
            importAll();
            // The NULL quantity leaves C1 at 5 rather than resetting it.
            Assert.Equal("C1:5", Rows(strConn, strQty).Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1]).First());

            // C3 is the only item without a count, so it alone is listed as missed.
            Fld<Button>(fin, "btnViewMissedItems").PerformClick();
            var missed = Fld<DataGridView>(Open<StockViewMissedItems>(), "dgMissedItems");
            Assert.Equal(new[] { "C3" }, missed.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["StockCode"].Value.ToString()).ToArray());

            // Yes confirms, and the missed C3 becomes 0.
            TestApp.AnswerMessageBoxes(() => Fld<Button>(fin, "btnSetZero").PerformClick(), DialogResult.Yes);
            Assert.Equal("C3:0", Rows(strConn, strQty).Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1]).Last());

            // Answering No to the end prompt still moves the stocktake file to
            // Finalize/Shop/Pending and off Finalize/Shop.
            TestApp.AnswerMessageBoxes(() => Fld<Button>(fin, "btnFinalize").PerformClick(), DialogResult.No);
            Assert.True(File.Exists(TestApp.BaseDir + "Finalize/Shop/Pending/" + Today + " Year End.sqlite"));
            Assert.False(File.Exists(TestApp.BaseDir + "Finalize/Shop/" + Today + " Year End.sqlite"));
        }

        [Fact]
        public void EndedStocktakeIsExportedToCsvAndArchived()
        {
            TestApp.Start();
            StockList();
            string strConn = clsData.CreateNewStocktakeFinalizeFile("Shop", "Year End");
            using (var conn = new SQLiteConnection(strConn))
            {
                conn.Open();
                // Sets each row's Qty to its ID (C1 = 1, C2 = 2, C3 = 3) and gives C1 a name with
                // a comma and quotes, to test CSV quoting.
                new SQLiteCommand("UPDATE Stock SET Qty = ID, StockName = 'Tea, \"green\"' WHERE ID = 1; UPDATE Stock SET Qty = ID WHERE ID > 1", conn).ExecuteNonQuery();
            }
            SQLiteConnection.ClearAllPools();
            string strName = Today + " Year End";
            // Drops the "Data Source=" prefix so the bare file path is passed.
            clsData.MoveStocktakeFinalizeFileToPending("Shop", strConn.Substring("Data Source=".Length), strName + ".sqlite");

            // As StocktakeFinalize.btnFinalize opens it for the file it has just ended.
            var exp = new StocktakeExport(TestApp.BaseDir + "Finalize\\Shop\\Pending\\" + strName + ".sqlite", "Shop", strName);
            clsFormManager.OpenForm(exp);
            var clb = Fld<CheckedListBox>(exp, "clbColumns");
            clb.SetItemChecked(clb.Items.IndexOf("StockCode"), true);
            clb.SetItemChecked(clb.Items.IndexOf("StockName"), true);
            clb.SetItemChecked(clb.Items.IndexOf("Qty"), true);

            string strCsv = Path.Combine(Path.GetTempPath(), "stocktake-export.csv");
            File.Delete(strCsv);
            var fd = Fld<SaveFileDialog>(exp, "fdExport");
            Func<string, System.Collections.Generic.List<string>> export = strButton =>
            {
                // The save dialog is modal; the timer reads its private form and file-name box by
                // reflection, types the CSV path and invokes the named private button handler to
                // save or cancel.
                TestApp.WhenShown(() => typeof(CommonDialog).GetField("form", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(fd) as Form, f =>
                {
                    ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(fd)).Text = strCsv;
                    typeof(FileDialog).GetMethod(strButton, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(fd, new object[] { null, EventArgs.Empty });
                });
                return TestApp.AnswerMessageBoxes(() => Fld<Button>(exp, "btnExport").PerformClick());
            };

            // An export whose database can't be archived fails; cancelling the next one writes nothing.
            string strArchived = TestApp.BaseDir + "Finalize/Shop/Archive/" + strName + ".sqlite";
            // An empty file already at the archive path stops the archive step, so that export
            // reports a single box containing Exception.
            Directory.CreateDirectory(Path.GetDirectoryName(strArchived));
            File.WriteAllText(strArchived, "");
            Assert.Contains("Exception", Assert.Single(export("OnClickOpenSaveButton")));
            File.Delete(strCsv);
            // Cancelling the save shows no box and writes no CSV.
            Assert.Empty(export("OnClickCancelButton"));
            Assert.False(File.Exists(strCsv));
            File.Delete(strArchived);

            var texts = export("OnClickOpenSaveButton");
            Assert.Contains("Info", Assert.Single(texts));
            // The field holding a comma and quotes is wrapped in quotes with its quotes doubled;
            // the header line is filtered out before comparing.
            Assert.Equal(new[] { "C1,\"Tea, \"\"green\"\"\",1", "C2,Milk,2", "C3,Sugar,3" }, File.ReadAllLines(strCsv).Where(l => l != "StockCode,StockName,Qty").ToArray());
            Assert.True(File.Exists(strArchived));
        }

        [Fact]
        public void StockCountAndStocktakeThatCannotBeReadShowTheError()
        {
            TestApp.Start();
            // SQLite opens an empty file as a database with no tables, so each form's read fails
            // with "no such table: Stock" and shows it in a box.
            string strFile = Path.Combine(Path.GetTempPath(), "countstock-unreadable.sqlite");
            File.WriteAllText(strFile, "");
            var texts = TestApp.AnswerMessageBoxes(() =>
            {
                new ViewStockCountStocktake("Shop", "Shelf", "Data Source=" + strFile).Dispose();
                new StocktakeFinalize("Shop", "Year End", "Data Source=" + strFile).Dispose();
            });
            // Resets the shared flag so it does not carry into later tests.
            clsSettings.boolIsCreatingStocktake = false;
            Assert.Equal(2, texts.Count);
            Assert.All(texts, t => Assert.Contains("no such table: Stock", t));
            File.Delete(strFile);
        }

        [Fact]
        public void ArchivedCountIsImportedAgainAndLeftInTheArchive()
        {
            TestApp.Start();
            StockList();
            Count("Count A", ("C2", 7));
            string strArchive = TestApp.BaseDir + "Stocktakes/Shop/Archive";
            Directory.CreateDirectory(strArchive);
            // Releases pooled connections so the count file can be moved into the archive.
            SQLiteConnection.ClearAllPools();
            File.Move(TestApp.BaseDir + "Stocktakes/Shop/" + Today + " Count A.sqlite", Path.Combine(strArchive, Today + " Count A.sqlite"));
            string strConn = clsData.CreateNewStocktakeFinalizeFile("Shop", "Recount");
            var fin = new StocktakeFinalize("Shop", Today + " Recount", strConn);
            clsFormManager.OpenForm(fin);

            TestApp.WhenShown(() => Application.OpenForms.OfType<StocktakeCheckedList>().FirstOrDefault(), f =>
            {
                // Switches the list to archived counts before ticking the first, and only, one.
                Fld<RadioButton>(f, "rbArchived").Checked = true;
                Fld<CheckedListBox>(f, "clbStockTakes").SetItemChecked(0, true);
                Fld<Button>(f, "btnOK").PerformClick();
            });
            Fld<Button>(fin, "btnImport").PerformClick();

            // SQLite returns the integer as a long, hence 7L; importing from the archive leaves
            // the file where it is.
            Assert.Equal(7L, Rows(strConn, "SELECT Qty FROM Stock WHERE StockCode = 'C2'").Rows[0][0]);
            Assert.True(File.Exists(Path.Combine(strArchive, Today + " Count A.sqlite")));
        }

        [Fact]
        public void CheckedListClosedWithoutOkReturnsNoCounts()
        {
            TestApp.Start();
            StockList();
            Count("Count A", ("C1", 1));
            var frm = new StocktakeCheckedList("Shop");
            frm.Show();
            var clb = Fld<CheckedListBox>(frm, "clbStockTakes");
            Assert.Equal(new[] { Today + " Count A" }, clb.Items.Cast<string>().ToArray());
            clb.SetItemChecked(0, true);
            // Exit leaves strStockTakes empty but not null, even though an item was ticked.
            Fld<Button>(frm, "btnExit").PerformClick();
            Assert.NotNull(frm.strStockTakes);
            Assert.Empty(frm.strStockTakes);
        }

        [Fact]
        public void StocktakeFoldersAreMadeUnderTheProgramFolderWhateverTheWorkingDirectory()
        {
            TestApp.Start();
            StockList();
            string strCwd = Environment.CurrentDirectory;
            string strElsewhere = Path.Combine(Path.GetTempPath(), "countstock-cwd-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(strElsewhere);
            try
            {
                // With the working directory moved, any path built relative to it would land in
                // the temp folder; the files must still appear under BaseDir, and the temp folder
                // must stay empty.
                Environment.CurrentDirectory = strElsewhere;
                var texts = TestApp.AnswerMessageBoxes(() =>
                {
                    clsData.CreateNewStocktakeFile("Shop", "Count");
                    string strConn = clsData.CreateNewStocktakeFinalizeFile("Shop", "Final");
                    clsData.MoveStocktakeFinalizeFileToPending("Shop", strConn.Substring("Data Source=".Length), Today + " Final.sqlite");
                });
                // No error boxes are shown by any of the three steps.
                Assert.Empty(texts);
            }
            finally
            {
                Environment.CurrentDirectory = strCwd;
            }
            Assert.True(File.Exists(TestApp.BaseDir + "Stocktakes/Shop/" + Today + " Count.sqlite"));
            Assert.True(File.Exists(TestApp.BaseDir + "Finalize/Shop/Pending/" + Today + " Final.sqlite"));
            Assert.Empty(Directory.GetFileSystemEntries(strElsewhere));
            Directory.Delete(strElsewhere);
        }
    }
}

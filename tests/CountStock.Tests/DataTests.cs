/*
 * Drives the program's forms as a user would, reading their private fields through F and pressing
 * their buttons with PerformClick. WithDialogs runs each test body on the calling thread while a
 * background thread finds every modal form and answers it on the UI thread, collecting the message
 * box texts that the tests then assert on. The tests cover CSV import with rules and templates, a
 * failing import, the file search, the auto-import folder, data correction, searching and deleting
 * stock, and the linkage list's filter.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace CountStock.Tests
{
    public class DataTests
    {
        /// <summary>
        /// Header of every CSV the tests write; Code, Barcode, Description, Dept and Sell are the
        /// columns they link, and Dept is the one they filter and correct.
        /// </summary>
        const string strHeader = "Code,Barcode,Description,Dept,Cost,Sell";

        /// <summary>A private field of one of the program's forms.</summary>
        static T F<T>(object obj, string strName) =>
            (T)obj.GetType().GetField(strName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(obj);

        /// <summary>
        /// Runs the action while another thread hands every dialog it opens (message box, file
        /// dialog, input box, template choice) to answer on the UI thread. Returns the texts of the
        /// message boxes.
        /// </summary>
        /// <summary>Set while message boxes are to be answered No instead of Yes/OK.</summary>
        static bool boolAnswerNo;

        /// <summary>
        /// Every answer here counts as finished, so each modal form is handed to it only once.
        /// </summary>
        static List<string> WithDialogs(Action action, Action<Form> answer) =>
            WithDialogs(action, f => { answer(f); return true; });

        /// <summary>As above; a form the answer leaves (returns false) is offered again later.</summary>
        static List<string> WithDialogs(Action action, Func<Form, bool> answer)
        {
            // Filled by UI-thread callbacks and read only after the poller has been joined.
            var lstTexts = new List<string>();
            // Modal forms already handed out; locked because the poller adds to it while a
            // UI-thread callback may take back a form that was not answered.
            var hshDone = new HashSet<Form>();
            bool boolDone = false;
            // IsBackground keeps a poller that never ends from holding the test process open.
            var t = new Thread(() =>
            {
                while (!boolDone)
                {
                    // A dialog shown between passes waits up to 300 ms for its answer.
                    Thread.Sleep(300);
                    // ToList snapshots the open forms, as the UI thread can open or close forms
                    // while this loop walks them.
                    foreach (Form frm in Application.OpenForms.Cast<Form>().ToList())
                    {
                        lock (hshDone)
                        {
                            // Non-modal forms, such as the import window itself, are skipped; a
                            // form is marked before its answer is queued so a later pass cannot
                            // queue it twice.
                            if (!frm.Modal || hshDone.Contains(frm)) continue;
                            hshDone.Add(frm);
                        }
                        // BeginInvoke queues the answer without waiting; the UI thread runs it
                        // from inside the modal message loop of the dialog it is showing.
                        frm.BeginInvoke((Action)(() =>
                        {
                            // Message boxes never reach the caller's answer: each is recorded,
                            // then closed with No while boolAnswerNo is set, otherwise Yes when it
                            // has a Yes button and OK when not. Any other form goes to the answer,
                            // and one it returns false for is unmarked so a later pass offers it
                            // again.
                            if (frm.GetType().Name == "MessageBoxForm")
                            {
                                lstTexts.Add(F<string>(frm, "msgbox_text")); // Mono's MessageBoxForm paints its text
                                frm.DialogResult = boolAnswerNo ? DialogResult.No
                                    : frm.Controls.OfType<Button>().Any(b => b.Text.Replace("&", "") == "Yes") ? DialogResult.Yes : DialogResult.OK;
                            }
                            else if (!answer(frm)) lock (hshDone) hshDone.Remove(frm);
                        }));
                    }
                }
            }) { IsBackground = true };
            t.Start();
            // boolDone is set in finally so the poller stops even when the action throws, and the
            // join waits until it has left its loop.
            try { action(); }
            finally { boolDone = true; t.Join(); }
            // The texts are in the order the message boxes were answered.
            return lstTexts;
        }

        /// <summary>
        /// Depth-first list of every control inside c, so buttons on panels and tabs are found as
        /// well; c itself is not in it.
        /// </summary>
        static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        /// <summary>Presses the button whose text starts with the given text (ignoring the &amp;).</summary>
        static void Press(Form frm, string strText) =>
            All(frm).OfType<Button>().First(b => b.Text.Replace("&", "").StartsWith(strText)).PerformClick();

        /// <summary>Answers the file dialog (Open, with the file preselected), the template name
        /// box and the template choice.</summary>
        static void AnswerImportDialogs(Form frm, string strTemplate)
        {
            // Three kinds of modal form are told apart: the template choice by its type, the file
            // dialog by its Open button, and any other by its first text box, which gets
            // strTemplate.
            if (frm is ValidTemplate)
            {
                F<ListBox>(frm, "lstTemplate").SelectedItem = strTemplate;
                // When the list has no entry equal to strTemplate, SelectedItem stays null and
                // Cancel is pressed instead of Select.
                F<Button>(frm, F<ListBox>(frm, "lstTemplate").SelectedItem == null ? "btnCancel" : "btnSelect").PerformClick();
            }
            else if (All(frm).OfType<Button>().Any(b => b.Text.Replace("&", "") == "Open"))
                Press(frm, "Open");
            else
            {
                // OK is pressed whatever the name, even an invalid one such as Bar/Drinks, leaving
                // its refusal to the program.
                All(frm).OfType<TextBox>().First().Text = strTemplate;
                Press(frm, "OK");
            }
        }

        static string MakeCsv(string strName, params string[] strLines)
        {
            // Joined by concatenation, not Path.Combine: when BaseDir has no trailing separator,
            // the file lands beside that folder with the folder's name as a prefix.
            string strPath = TestApp.BaseDir + strName;
            // The header always comes first, and the lines are written as given, so a quoted field
            // such as "Burger, large" stays one CSV value.
            File.WriteAllLines(strPath, new[] { strHeader }.Concat(strLines));
            return strPath;
        }

        /// <summary>
        /// Called with three empty terms; the tests treat its result as the whole stock list.
        /// </summary>
        static DataTable Stock() => clsData.SearchStock("", "", "");

        [Fact]
        public void ImportCsvWithRulesAndTemplateOfferedForNextFile()
        {
            TestApp.Start();
            // Both possible paths are cleared, since a template from an earlier run could sit
            // beside the folder or inside it.
            File.Delete(TestApp.BaseDir + "Shop CSV.ctf");
            File.Delete(Path.Combine(TestApp.BaseDir, "Shop CSV.ctf"));
            // Three rows: the filter rule drops X900 and the correction rule renames A100's BAR,
            // leaving two rows to import.
            string strFile = MakeCsv("stock1.csv",
                "A100,6001001,Cola,BAR,5.50,12.00", "K200,6002001,\"Burger, large\",KITCHEN,20.00,45.00", "X900,6009001,Old,OBSOLETE,1,2");

            ImportStock frm = null;
            var lstTexts = WithDialogs(() =>
            {
                frm = new ImportStock(strFile);
                clsFormManager.OpenForm(frm);
                Assert.Equal(3, F<DataGridView>(frm, "dgStockTable").RowCount);

                // filter rule: Dept != OBSOLETE
                F<ComboBox>(frm, "cmbColumnName").Text = "Dept";
                F<ComboBox>(frm, "cmbOperator").Text = "!=";
                F<TextBox>(frm, "txtCriteria").Text = "OBSOLETE";
                F<ComboBox>(frm, "cmbType").Text = "Text";
                F<Button>(frm, "btnAddRule").PerformClick();
                F<Button>(frm, "btnApplyFilter").PerformClick();
                // The != rule removes only the OBSOLETE row, X900.
                Assert.Equal(2, F<DataGridView>(frm, "dgStockTable").RowCount);

                // correction rule: Dept BAR becomes Drinks (Next leads to its tab, then to linkage)
                F<Button>(frm, "btnNext").PerformClick();
                F<ComboBox>(frm, "cbColumns").SelectedItem = "Dept";
                F<ComboBox>(frm, "cbMatch").Text = "BAR";
                F<ComboBox>(frm, "cbChangeColumn").SelectedItem = "Dept";
                F<TextBox>(frm, "txtToValue").Text = "Drinks";
                F<Button>(frm, "btnAdd").PerformClick();
                Assert.Equal(1, F<DataGridView>(frm, "dgDataRules").RowCount);
                F<Button>(frm, "btnApplyRules").PerformClick();
                // Row 0 is A100, the only BAR row, so that is where the rule shows.
                Assert.Equal("Drinks", F<DataGridView>(frm, "dgStockTable").Rows[0].Cells["Dept"].Value);

                // linkage
                F<Button>(frm, "btnNext2").PerformClick();
                // Each program field is linked to one CSV column; Cost is left unlinked.
                F<ucCheckedFilteredListBox>(frm, "ucStockCode").SetItemSelected("Code");
                F<ucCheckedFilteredListBox>(frm, "ucStockBarcode").SetItemSelected("Barcode");
                F<ucCheckedFilteredListBox>(frm, "ucStockName").SetItemSelected("Description");
                F<ucCheckedFilteredListBox>(frm, "ucDepartment").SetItemSelected("Dept");
                F<ucCheckedFilteredListBox>(frm, "ucSellPrice").SetItemSelected("Sell");

                // The save asks for a name through a dialog, which AnswerImportDialogs fills with
                // Shop CSV, hence the file name checked next.
                F<Button>(frm, "btnSaveTemplate").PerformClick();
                Assert.True(File.Exists(TestApp.BaseDir + "Shop CSV.ctf"));
                F<Button>(frm, "btnImport").PerformClick();

            }, f => AnswerImportDialogs(f, "Shop CSV"));
            // The success message must be the only message box in the whole run, so the rules and
            // the template save showed none.
            Assert.Equal("Database imported successfully", string.Join("|", lstTexts));

            DataTable dt = Stock();
            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal("Drinks", dt.Select("StockCode='A100'")[0]["Department"]);
            // The corrected Dept reached the Department column, and the quoted description kept
            // its comma.
            Assert.Equal("Burger, large", dt.Select("StockCode='K200'")[0]["StockName"]);

            // the next file with the same columns is offered the template, which sets everything up.
            // (The test host's BaseDirectory lacks the trailing separator the program's has, so the
            // template was written beside the folder that LoadValidTemplates lists: copy it in.)
            File.Copy(TestApp.BaseDir + "Shop CSV.ctf", Path.Combine(TestApp.BaseDir, "Shop CSV.ctf"), true);
            // B300 needs the correction and X901 needs the filter, though neither rule is set by
            // hand this time.
            strFile = MakeCsv("stock2.csv", "B300,6003001,Juice,BAR,3,9", "X901,6009002,Older,OBSOLETE,1,2");
            frm = new ImportStock(strFile);
            WithDialogs(() =>
            {
                clsFormManager.OpenForm(frm);
                // The template is already selected when the form opens, before anything is
                // pressed.
                Assert.Equal("Shop CSV", F<ComboBox>(frm, "cbTemplate").Text);
                F<Button>(frm, "btnImport").PerformClick();
            }, f => AnswerImportDialogs(f, "Shop CSV"));

            dt = Stock();
            // One new row on top of the two from before: X901 was filtered out, and B300 was
            // corrected and linked by the template alone.
            Assert.Equal(3, dt.Rows.Count);
            Assert.Equal("Drinks", dt.Select("StockCode='B300'")[0]["Department"]);
            Assert.Equal("Juice", dt.Select("StockCode='B300'")[0]["StockName"]);
        }
    
        [Fact]
        public void ImportThatFailsShowsOnlyTheErrorAndStaysOpen()
        {
            TestApp.Start();
            string strFile = MakeCsv("stock3.csv", "A100,6001001,Cola,BAR,5.50,12.00");
            var frm = new ImportStock(strFile);
            var lstTexts = WithDialogs(() =>
            {
                clsFormManager.OpenForm(frm);
                F<ucCheckedFilteredListBox>(frm, "ucStockCode").SetItemSelected("Code");
                using (var conn = new System.Data.SQLite.SQLiteConnection(clsData.sqlConnectionString))
                {
                    conn.Open();
                    // The table is dropped after the form has loaded, so only the import's own
                    // database work fails.
                    new System.Data.SQLite.SQLiteCommand("DROP TABLE Stock", conn).ExecuteNonQuery();
                }
                F<Button>(frm, "btnImport").PerformClick();
            }, f => AnswerImportDialogs(f, ""));
            // Exactly one message box, holding SQLite's error; the form is still open afterwards,
            // so the test disposes of it itself.
            Assert.Contains("no such table: Stock", Assert.Single(lstTexts));
            Assert.False(frm.IsDisposed);
            frm.Dispose();
        }

        [Fact]
        public void DatabaseSearchMatchesTheWholeFileName()
        {
            // A new folder for each run keeps files from other runs out of the search.
            string strDir = Path.Combine(Path.GetTempPath(), "countstock-search-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(strDir);
            File.WriteAllText(Path.Combine(strDir, "Copy of EasyPos _be.mdb.bak"), "");
            // SearchFile is private and static, so it is invoked through reflection with the name,
            // the folder and a wait form.
            MethodInfo miSearch = typeof(clsDatabaseSearch).GetMethod("SearchFile", BindingFlags.NonPublic | BindingFlags.Static);
            var frmWait = new PleaseWait();
            // A file whose name only contains the searched name is not a match and gives an empty
            // string; once the exact name exists, its full path comes back.
            Assert.Equal("", miSearch.Invoke(null, new object[] { "EasyPos _be.mdb", strDir, frmWait }));
            File.WriteAllText(Path.Combine(strDir, "EasyPos _be.mdb"), "");
            Assert.Equal(Path.Combine(strDir, "EasyPos _be.mdb"), miSearch.Invoke(null, new object[] { "EasyPos _be.mdb", strDir, frmWait }));
            frmWait.Dispose();
            Directory.Delete(strDir, true);
        }

        [Fact]
        public void AutoImportFolderOpensImportAndArchivesFile()
        {
            TestApp.Start();
            // a folder of the test's own, as other runs on this machine share the desktop folder
            clsSettings.DesktopFolderPath = Path.Combine(TestApp.BaseDir, "AutoImport");
            // Emptied and recreated, so an archive left by an earlier run cannot satisfy the
            // checks below.
            if (Directory.Exists(clsSettings.DesktopFolderPath)) Directory.Delete(clsSettings.DesktopFolderPath, true);
            Directory.CreateDirectory(clsSettings.DesktopFolderPath);
            // Templates from other tests are removed, as their columns are the same as this
            // file's.
            foreach (string f in Directory.GetFiles(TestApp.BaseDir, "*.ctf")) File.Delete(f);
            string strFile = Path.Combine(clsSettings.DesktopFolderPath, "auto.csv");
            string strArchived = Path.Combine(clsSettings.DesktopFolderPath, "archive", "auto.csv");
            File.WriteAllLines(strFile, new[] { strHeader, "A100,6001001,Cola,BAR,5.50,12.00" });

            // the Desktop's timer finds the file and shows the import; the user links the code and imports
            var lstTexts = WithDialogs(() =>
            {
                var swWait = System.Diagnostics.Stopwatch.StartNew();
                // The action only pumps messages until the file leaves the folder or 30 seconds
                // pass; the Desktop's timer and the forms it opens run inside these DoEvents
                // calls.
                while (File.Exists(strFile) && swWait.Elapsed.TotalSeconds < 30) { Application.DoEvents(); Thread.Sleep(50); }
            }, f =>
            {
                // The import is answered only once its grid has rows and no modal form opened
                // after it is still open; returning false puts it back for the next pass.
                if (f is ImportStock)
                {
                    // wait until the file is loaded and no dialog of its own is open
                    if (F<DataGridView>(f, "dgStockTable").RowCount == 0 ||
                        Application.OpenForms.Cast<Form>().Last(x => x.Modal) != f) return false;
                    F<ucCheckedFilteredListBox>(f, "ucStockCode").SetItemSelected("Code");
                    F<Button>(f, "btnImport").PerformClick();
                }
                else AnswerImportDialogs(f, "");
                return true;
            });

            Assert.Contains("Database imported successfully", lstTexts);
            // The file has left the folder and sits under archive with the same name.
            Assert.False(File.Exists(strFile));
            Assert.True(File.Exists(strArchived));
            Assert.Equal("A100", Stock().Rows[0]["StockCode"]);
        }

        [Fact]
        public void DataCorrectionChangesStockList()
        {
            TestApp.Start();
            // Written straight through clsData; only the BAR record should match the rule below.
            clsData.AddOrUpdateStockRecord("", "A100", "1", "Cola", "", "", "BAR", "5", "12");
            clsData.AddOrUpdateStockRecord("", "K200", "2", "Burger", "", "", "KITCHEN", "20", "45");
            var frm = new DataCorrection();
            WithDialogs(() =>
            {
                clsFormManager.OpenForm(frm);
                // The same rule fields as on the import's correction tab, but with the table's
                // column name, Department, rather than the CSV's Dept.
                F<Button>(frm, "btnMainData").PerformClick();
                F<ComboBox>(frm, "cbColumns").SelectedItem = "Department";
                F<ComboBox>(frm, "cbMatch").Text = "BAR";
                F<ComboBox>(frm, "cbChangeColumn").SelectedItem = "Department";
                F<TextBox>(frm, "txtToValue").Text = "Drinks";
                F<Button>(frm, "btnAdd").PerformClick();
                F<Button>(frm, "btnApplyRules").PerformClick();
            }, f => { });

            // A template name that is no valid file name is refused.
            var lstTexts = WithDialogs(() => F<Button>(frm, "btnSaveTemplate").PerformClick(), f => AnswerImportDialogs(f, "Bar/Drinks"));
            // The refusal is the only message box shown during the save.
            Assert.Equal(new[] { "Invalid characters in template name. Please enter a new name" }, lstTexts);

            DataTable dt = Stock();
            Assert.Equal("Drinks", dt.Select("StockCode='A100'")[0]["Department"]);
            // K200 keeps KITCHEN, so the rule changed only the rows that matched.
            Assert.Equal("KITCHEN", dt.Select("StockCode='K200'")[0]["Department"]);
        }

        /// <summary>
        /// Two items have 330 in the name and two sell at 12 or more, which the search tests rely
        /// on.
        /// </summary>
        static ViewStockDatabase OpenViewStock()
        {
            clsData.AddOrUpdateStockRecord("", "A100", "1", "Cola 330ml", "", "", "Drinks", "5", "12");
            clsData.AddOrUpdateStockRecord("", "A101", "2", "Lemonade 330ml", "", "", "Drinks", "5", "11");
            clsData.AddOrUpdateStockRecord("", "K200", "3", "Burger", "", "", "Food", "20", "45");
            var frm = new ViewStockDatabase();
            clsFormManager.OpenForm(frm);
            return frm;
        }

        [Fact]
        public void ViewStockDatabaseListsAllThenSearches()
        {
            TestApp.Start();
            var frm = OpenViewStock();
            var dgStock = F<DataGridView>(frm, "dgStock");
            Assert.Equal(3, dgStock.RowCount);

            F<ComboBox>(frm, "cmbColumn").SelectedItem = "StockName";
            F<ComboBox>(frm, "cmbOperator").SelectedItem = "Contains";
            F<TextBox>(frm, "txtValue").Text = "330";
            F<Button>(frm, "btnSearch").PerformClick();
            // Contains on StockName gives A100 and A101 in that order and leaves out Burger.
            Assert.Equal(new[] { "A100", "A101" }, dgStock.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["StockCode"].Value.ToString()));
        }

        [Fact]
        public void ViewStockDatabaseComparesNumbers()
        {
            TestApp.Start();
            var frm = OpenViewStock();
            F<ComboBox>(frm, "cmbColumn").SelectedItem = "SellPrice";
            F<ComboBox>(frm, "cmbOperator").SelectedItem = ">=";
            F<TextBox>(frm, "txtValue").Text = "12";
            F<Button>(frm, "btnSearch").PerformClick();
            var dgStock = F<DataGridView>(frm, "dgStock");
            // A sell price of exactly 12 is kept, 45 is kept and 11 is dropped.
            Assert.Equal(new[] { "A100", "K200" }, dgStock.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["StockCode"].Value.ToString()));
        }

        [Fact]
        public void DeleteStockEmptiesStockListAfterYes()
        {
            TestApp.Start();
            clsData.AddOrUpdateStockRecord("", "A100", "1", "Cola", "", "", "", "5", "12");
            clsData.AddOrUpdateStockRecord("", "K200", "2", "Burger", "", "", "", "20", "45");
            var frm = new DeleteStock();
            clsFormManager.OpenForm(frm);
            // The label ends with the item count, 2 here.
            Assert.EndsWith(": 2", F<Label>(frm, "lblStockCount").Text);

            // The single message box gets Yes (or OK), after which both the table and the label
            // show 0.
            var lstTexts = WithDialogs(() => F<Button>(frm, "btnDelete").PerformClick(), f => { });
            Assert.Single(lstTexts);
            Assert.Equal(0, clsData.CountStockItems());
            Assert.EndsWith(": 0", F<Label>(frm, "lblStockCount").Text);
        }

        [Fact]
        public void DeleteStockKeepsStockListAfterNo()
        {
            TestApp.Start();
            clsData.AddOrUpdateStockRecord("", "A100", "1", "Cola", "", "", "", "5", "12");
            var frm = new DeleteStock();
            clsFormManager.OpenForm(frm);
            // The flag is static, so it is reset in finally to keep a failure here from making
            // other dialogs answer No.
            boolAnswerNo = true;
            try { WithDialogs(() => F<Button>(frm, "btnDelete").PerformClick(), f => { }); }
            finally { boolAnswerNo = false; }
            Assert.Equal(1, clsData.CountStockItems());
        }

        [Fact]
        public void LinkageListFilterKeepsTicksInTickOrder()
        {
            var uc = new ucCheckedFilteredListBox();
            var frm = new Form();
            frm.Controls.Add(uc);
            frm.Show();
            uc.AddItemArray(new[] { "Code", "Size", "Unit", "Description" });
            var clbItems = F<CheckedListBox>(uc, "clbItems");
            var txtFilter = F<TextBox>(uc, "txtFilter");

            // Unit is ticked, then the filter si leaves only Size, which is ticked too; clearing
            // the filter must keep both ticks and report them in tick order, Unit before Size.
            clbItems.SetItemChecked(clbItems.Items.IndexOf("Unit"), true);
            txtFilter.Text = "si";
            Assert.Equal(new object[] { "Size" }, clbItems.Items.Cast<object>());
            clbItems.SetItemChecked(0, true);
            txtFilter.Text = "";

            Assert.Equal(new[] { "Unit", "Size" }, uc.GetChecked());
            Assert.Equal(2, uc.GetCount());
            Assert.True(clbItems.GetItemChecked(clbItems.Items.IndexOf("Unit")));
            // ClearSelected unticks everything, both in the count and in the list itself.
            uc.ClearSelected();
            Assert.Equal(0, uc.GetCount());
            Assert.Empty(clbItems.CheckedItems);
            frm.Dispose();
        }
    }
}

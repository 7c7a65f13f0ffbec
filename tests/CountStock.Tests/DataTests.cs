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
        const string strHeader = "Code,Barcode,Description,Dept,Cost,Sell";

        /// <summary>A private field of one of the program's forms.</summary>
        static T F<T>(object obj, string strName) =>
            (T)obj.GetType().GetField(strName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(obj);

        /// <summary>
        /// Runs the action while another thread hands every dialog it opens (message box, file
        /// dialog, input box, template choice) to answer on the UI thread. Returns the texts of the
        /// message boxes.
        /// </summary>
        static List<string> WithDialogs(Action action, Action<Form> answer)
        {
            var lstTexts = new List<string>();
            var hshDone = new HashSet<Form>();
            bool boolDone = false;
            var t = new Thread(() =>
            {
                while (!boolDone)
                {
                    Thread.Sleep(300);
                    foreach (Form frm in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (!frm.Modal || hshDone.Contains(frm)) continue;
                        hshDone.Add(frm);
                        File.AppendAllText("/tmp/data/dlg.log", frm.GetType().Name + " " + frm.Text + "\n");
                        frm.BeginInvoke((Action)(() =>
                        {
                            if (frm.GetType().Name == "MessageBoxForm")
                            {
                                lstTexts.Add(F<string>(frm, "msgbox_text")); // Mono's MessageBoxForm paints its text
                                frm.DialogResult = DialogResult.Yes;
                                frm.DialogResult = DialogResult.OK;
                            }
                            else answer(frm);
                        }));
                    }
                }
            }) { IsBackground = true };
            t.Start();
            try { action(); }
            finally { boolDone = true; t.Join(); }
            return lstTexts;
        }

        static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));

        /// <summary>Presses the button whose text starts with the given text (ignoring the &amp;).</summary>
        static void Press(Form frm, string strText) =>
            All(frm).OfType<Button>().First(b => b.Text.Replace("&", "").StartsWith(strText)).PerformClick();

        /// <summary>Answers the file dialog (Open, with the file preselected), the template name
        /// box and the template choice.</summary>
        static void AnswerImportDialogs(Form frm, string strTemplate)
        {
            if (frm is ValidTemplate)
            {
                F<ListBox>(frm, "lstTemplate").SelectedItem = strTemplate;
                F<Button>(frm, "btnSelect").PerformClick();
            }
            else if (All(frm).OfType<Button>().Any(b => b.Text.Replace("&", "") == "Open"))
                Press(frm, "Open");
            else
            {
                All(frm).OfType<TextBox>().First().Text = strTemplate;
                Press(frm, "OK");
            }
        }

        static string MakeCsv(string strName, params string[] strLines)
        {
            string strPath = TestApp.BaseDir + strName;
            File.WriteAllLines(strPath, new[] { strHeader }.Concat(strLines));
            return strPath;
        }

        /// <summary>
        /// TestApp.Start, with the resources loaded first as Main.Designer does: TestApp.Start
        /// touches them only after ReadSettingsFile, whose GetResourceSet then gives null.
        /// </summary>
        static void Start()
        {
            var imgLoaded = Properties.Resources.CountStock;
            TestApp.Start();
        }

        static DataTable Stock() => clsData.SearchStock("", "", "");

        [Fact]
        public void ImportCsvWithRulesAndTemplateOfferedForNextFile()
        {
            AppDomain.CurrentDomain.FirstChanceException += (o, e) => File.AppendAllText("/tmp/data/fce.log", e.Exception.ToString() + "\n----\n");
            Start();
            File.Delete(TestApp.BaseDir + "Shop CSV.ctf");
            File.Delete(Path.Combine(TestApp.BaseDir, "Shop CSV.ctf"));
            string strFile = MakeCsv("stock1.csv",
                "A100,6001001,Cola,BAR,5.50,12.00", "K200,6002001,Burger,KITCHEN,20.00,45.00", "X900,6009001,Old,OBSOLETE,1,2");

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
                Assert.Equal("Drinks", F<DataGridView>(frm, "dgStockTable").Rows[0].Cells["Dept"].Value);

                // linkage
                F<Button>(frm, "btnNext2").PerformClick();
                F<ucCheckedFilteredListBox>(frm, "ucStockCode").SetItemSeleted("Code");
                F<ucCheckedFilteredListBox>(frm, "ucStockBarcode").SetItemSeleted("Barcode");
                F<ucCheckedFilteredListBox>(frm, "ucStockName").SetItemSeleted("Description");
                F<ucCheckedFilteredListBox>(frm, "ucDepartment").SetItemSeleted("Dept");
                F<ucCheckedFilteredListBox>(frm, "ucSellPrice").SetItemSeleted("Sell");

                F<Button>(frm, "btnSaveTemplate").PerformClick();
                Assert.True(File.Exists(TestApp.BaseDir + "Shop CSV.ctf"));
                F<Button>(frm, "btnImport").PerformClick();

            }, f => AnswerImportDialogs(f, "Shop CSV"));
            Assert.Equal("Database imported successfully", string.Join("|", lstTexts));

            DataTable dt = Stock();
            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal("Drinks", dt.Select("StockCode='A100'")[0]["Department"]);

            // the next file with the same columns is offered the template, which sets everything up.
            // (The test host's BaseDirectory lacks the trailing separator the program's has, so the
            // template was written beside the folder that LoadValidTemplates lists: copy it in.)
            File.Copy(TestApp.BaseDir + "Shop CSV.ctf", Path.Combine(TestApp.BaseDir, "Shop CSV.ctf"), true);
            strFile = MakeCsv("stock2.csv", "B300,6003001,Juice,BAR,3,9", "X901,6009002,Older,OBSOLETE,1,2");
            frm = new ImportStock(strFile);
            WithDialogs(() =>
            {
                clsFormManager.OpenForm(frm);
                Assert.Equal("Shop CSV", F<ComboBox>(frm, "cbTemplate").Text);
                F<Button>(frm, "btnImport").PerformClick();
            }, f => AnswerImportDialogs(f, "Shop CSV"));

            dt = Stock();
            Assert.Equal(3, dt.Rows.Count);
            Assert.Equal("Drinks", dt.Select("StockCode='B300'")[0]["Department"]);
            Assert.Equal("Juice", dt.Select("StockCode='B300'")[0]["StockName"]);
        }
    }
}

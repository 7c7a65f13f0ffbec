using System;
using System.Data.SQLite;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace CountStock.Tests
{
    public class PrintTests
    {
        /// <summary>
        /// Reads a private instance field of a form.
        /// </summary>
        static T Field<T>(object obj, string strName) =>
            (T)obj.GetType().GetField(strName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(obj);

        /// <summary>
        /// Reports > View Stock Count / Stocktake opens an archived count and Print previews it: the
        /// preview's document, printed through a PreviewPrintController, lays the 60 rows out over
        /// more than one page. Needs cupsd with a default printer (Mono's preview wants one).
        /// </summary>
        [Fact]
        public void PrintLaysArchivedCountRowsOutOnPages()
        {
            TestApp.Start();
            clsData.AddLocation("Shop");
            // The view list reads counts from Archive, so the folder must exist before the file is
            // moved in.
            Directory.CreateDirectory(TestApp.BaseDir + "Stocktakes/Shop/Archive");
            string strConn = clsData.CreateNewStocktakeFile("Shop", "Shelf");
            using (var cnn = new SQLiteConnection(strConn))
            {
                cnn.Open();
                // 60 rows, with Qty cycling 0 to 4, give enough rows to need more than one page.
                for (int i = 1; i <= 60; i++)
                    new SQLiteCommand("INSERT INTO Stock (StockID, StockCode, StockName, Qty) VALUES (@id, @code, @name, @qty)", cnn)
                    {
                        Parameters = { new SQLiteParameter("@id", i.ToString()), new SQLiteParameter("@code", "C" + i),
                                       new SQLiteParameter("@name", "Item " + i), new SQLiteParameter("@qty", i % 5) }
                    }.ExecuteNonQuery();
            }
            // Pooled connections keep the file open, and the move below would fail while they do.
            SQLiteConnection.ClearAllPools();
            string strFile = strConn.Replace("Data Source=", "");
            // Backslashes become slashes so that GetFileName finds the name on Unix as well.
            File.Move(strFile, TestApp.BaseDir + "Stocktakes/Shop/Archive/" + Path.GetFileName(strFile.Replace('\\', '/')));

            var frmList = new ViewStockCountStocktakeList();
            clsFormManager.OpenForm(frmList);
            Field<ListBox>(frmList, "lstStockCounts").SelectedIndex = 0;
            // The first entry is the only archived count. Calling the private handler opens its
            // view.
            typeof(ViewStockCountStocktakeList).GetMethod("SelectStockCount", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frmList, null);
            var frmView = Application.OpenForms.OfType<ViewStockCountStocktake>().Single();
            Assert.Equal(60, Field<DataGridView>(frmView, "dgStocktake").Rows.Count);

            int intPages = 0;
            // The Print click shows the preview modally and blocks this thread, so a second thread
            // waits for the dialog.
            var t = new Thread(() =>
            {
                PrintPreviewDialog ppd = null;
                while (ppd == null) { Thread.Sleep(200); ppd = Application.OpenForms.OfType<PrintPreviewDialog>().FirstOrDefault(); }
                // Printing runs on the dialog's UI thread through a PreviewPrintController that
                // counts the pages. Closing the dialog lets PerformClick return.
                ppd.BeginInvoke((Action)(() =>
                {
                    var ctl = new PreviewPrintController();
                    ppd.Document.PrintController = ctl;
                    ppd.Document.Print();
                    intPages = ctl.GetPreviewPageInfo().Length;
                    ppd.Close();
                }));
            }) { IsBackground = true };
            t.Start();
            var lstTexts = TestApp.AnswerMessageBoxes(() => Field<Button>(frmView, "btnPrint").PerformClick());
            Assert.Empty(lstTexts);
            Assert.True(intPages > 1, "pages: " + intPages);

            // Closing the view lets a client send its counts again.
            frmView.Close();
            Assert.False(clsSettings.boolIsCreatingStocktake);
        }
    }
}

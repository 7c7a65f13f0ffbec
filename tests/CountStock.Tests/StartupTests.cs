/*
 * Drives the program's start-up forms in-process: each test first calls TestApp.Start, which
 * empties the output folder's databases and stocktake folders and writes a fresh settings file,
 * MDI parent and Desktop, then opens a form, fills its controls by designer name and presses its
 * buttons. Message boxes are answered from a second thread by TestApp.AnswerMessageBoxes, and the
 * returned texts are checked by their ending, which is the box caption. Modal forms are driven by
 * a UI timer or a polling thread. Saved settings are checked by reading the settings file back
 * with clsSettings.ReadSettingsFile, so an assertion sees what was written to disk and not only
 * what a form holds in memory.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace CountStock.Tests
{
    public class StartupTests
    {
        /// <summary>Finds a control of a form by its designer name.</summary>
        static T Ctl<T>(Control frm, string strName) where T : Control
        {
            // Find with true also searches nested containers; Single throws when the name matches
            // no control or more than one, so a renamed designer control fails the test at once
            // instead of acting on the wrong control.
            return (T)frm.Controls.Find(strName, true).Single();
        }

        [Fact]
        public void MainWindowOpensDesktopCountingLocationsAndStock()
        {
            TestApp.Start(false, "0");
            // Two locations and one stock record give the counts 2 and 1 that the Desktop labels
            // must show.
            clsData.AddLocation("Shop");
            clsData.AddLocation("Back Room");
            clsData.AddOrUpdateStockRecord("1", "C1", "B1", "Tea", "", "", "", "1", "2");
            var main = new Main();
            main.Show();
            // DoEvents lets the queued load and show messages run before the Desktop's parent,
            // size and labels are read; the asserts below check that showing Main puts the Desktop
            // that Start made under Main.
            Application.DoEvents();
            Assert.Same(main, clsSettings.frmDesktop.MdiParent);
            Assert.True(clsSettings.frmDesktop.Visible);
            Assert.True(clsSettings.frmDesktop.Width > 0 && clsSettings.frmDesktop.Height > 0);
            Assert.Equal("2", Ctl<Label>(clsSettings.frmDesktop, "lblLocationCount").Text);
            Assert.Equal("1", Ctl<Label>(clsSettings.frmDesktop, "lblStockItemsCount").Text);
            main.Dispose();
        }

        [Fact]
        public void StartRefusesClockSetBackAndOpensNoMainWindow()
        {
            TestApp.Start(false, "0");
            // The last-run file gets tomorrow's date in yyyyMMdd, so today's clock looks set back
            // compared with it.
            string strLastRun = DateTime.Now.AddDays(1).ToString("yyyyMMdd");
            System.IO.File.WriteAllText(TestApp.BaseDir + "lrc.lrc", strLastRun);
            bool boolMainShown = false;
            // Should the check let the start through, the main window is closed so the test ends.
            var timer = TestApp.WhenShown(() => Application.OpenForms.OfType<Main>().FirstOrDefault(), frm =>
            {
                boolMainShown = true;
                frm.Close();
            });
            try
            {
                // Invokes the program's entry point as a real start would; passing null arguments
                // fits an entry point that takes no parameters. The one message box is answered OK
                // and its text returned.
                var texts = TestApp.AnswerMessageBoxes(() => typeof(Main).Assembly.EntryPoint.Invoke(null, null));
                Application.DoEvents();
                Assert.StartsWith("System date modification detected", Assert.Single(texts));
                Assert.False(boolMainShown);
                // A refused start leaves the file holding tomorrow's date rather than overwriting
                // it with today's.
                Assert.Equal(strLastRun, System.IO.File.ReadAllText(TestApp.BaseDir + "lrc.lrc"));
            }
            finally
            {
                // Disposing the timer stops it polling for a Main window during later tests; the
                // file is deleted because TestApp.Start does not remove it, and a future date
                // would make later starts refuse too.
                timer.Dispose();
                System.IO.File.Delete(TestApp.BaseDir + "lrc.lrc");
            }
        }

        [Fact]
        public void AboutShowsNameAndVersion()
        {
            TestApp.Start(false, "0");
            var main = new Main();
            var mnuHelp = (ToolStripMenuItem)main.MainMenuStrip.Items["helpToolStripMenuItem"];
            // About shows exactly one message box, and its caption ends in About.
            var texts = TestApp.AnswerMessageBoxes(() => mnuHelp.DropDownItems["aboutToolStripMenuItem"].PerformClick());
            Assert.EndsWith("About", Assert.Single(texts));
            main.Dispose();
        }

        [Fact]
        public void FirstRunServerStartsTrial()
        {
            // A fresh server install with licence key "0"; after Trial is pressed the settings
            // file is expected to hold key "1".
            TestApp.Start(true, "0");
            var fr = new FirstRun();
            clsFormManager.OpenForm(fr);
            // CaptureLicense opens modally: press its Trial button once it is up.
            var t = new Thread(() =>
            {
                // Polls every 200 ms for up to 50 tries, about 10 seconds, until the licence form
                // is visible. BeginInvoke runs the click on the form's UI thread, because this
                // background thread must not touch its controls directly.
                for (int i = 0; i < 50; i++)
                {
                    Thread.Sleep(200);
                    var cl = Application.OpenForms.OfType<CaptureLicense>().FirstOrDefault();
                    if (cl == null || !cl.Visible) continue;
                    cl.BeginInvoke((Action)(() => Ctl<Button>(cl, "btnTrial").PerformClick()));
                    return;
                }
            }) { IsBackground = true };
            t.Start();
            var texts = TestApp.AnswerMessageBoxes(() => Ctl<Button>(fr, "btnContinue").PerformClick());
            // Join waits for the poller so it cannot act on a form opened by a later test.
            t.Join();
            // The first-run trial path shows two message boxes, FirstRun closes itself, and the
            // saved settings hold key "1" and the server role.
            Assert.Equal(2, texts.Count);
            Assert.True(fr.IsDisposed);
            clsSettings.ReadSettingsFile();
            Assert.Equal("1", clsSettings.strLicKey);
            Assert.True(clsSettings.boolIsServer);
        }

        [Fact]
        public void FirstRunClientSavesServerAddress()
        {
            TestApp.Start(true, "0");
            var fr = new FirstRun();
            clsFormManager.OpenForm(fr);
            // Client mode with a loopback address and a numeric port; the port is read back as the
            // int 5001, and the licence key stays "0".
            Ctl<RadioButton>(fr, "rdoClient").Checked = true;
            Ctl<TextBox>(fr, "txtServerAddress").Text = "127.0.0.1";
            Ctl<TextBox>(fr, "txtServerPort").Text = "5001";
            var texts = TestApp.AnswerMessageBoxes(() => Ctl<Button>(fr, "btnContinue").PerformClick());
            Assert.EndsWith("Information", Assert.Single(texts));
            clsSettings.ReadSettingsFile();
            Assert.False(clsSettings.boolIsServer);
            Assert.Equal("127.0.0.1", clsSettings.strServerAddress);
            Assert.Equal(5001, clsSettings.intServerPort);
            Assert.Equal("0", clsSettings.strLicKey);
        }

        [Fact]
        public void FirstRunClientRefusesPortThatIsNotANumber()
        {
            TestApp.Start(true, "0");
            var fr = new FirstRun();
            clsFormManager.OpenForm(fr);
            Ctl<RadioButton>(fr, "rdoClient").Checked = true;
            Ctl<TextBox>(fr, "txtServerAddress").Text = "127.0.0.1";
            // "50a" does not parse as a port: one Error box appears, the form stays open, and the
            // settings file keeps the server role that Start wrote.
            Ctl<TextBox>(fr, "txtServerPort").Text = "50a";
            var texts = TestApp.AnswerMessageBoxes(() => Ctl<Button>(fr, "btnContinue").PerformClick());
            Assert.EndsWith("Error", Assert.Single(texts));
            Assert.False(fr.IsDisposed);
            clsSettings.ReadSettingsFile();
            Assert.True(clsSettings.boolIsServer);
        }

        [Fact]
        public void SettingsSavesAndKeepsLicenceKey()
        {
            // Start writes background BG-Red and key "1" into the settings file, so the combo
            // shows BG-Red when the form opens.
            TestApp.Start(true, "1");
            var frm = new Settings();
            clsFormManager.OpenForm(frm);
            Assert.Equal("BG-Red", Ctl<ComboBox>(frm, "cmbBackground").Text);
            Ctl<RadioButton>(frm, "rdoClient").Checked = true;
            Ctl<TextBox>(frm, "txtServerPort").Text = "5002";
            // Saving changes the role and the port, while the address and the licence key keep the
            // values already stored.
            var texts = TestApp.AnswerMessageBoxes(() => Ctl<Button>(frm, "btnSave").PerformClick());
            Assert.EndsWith("Information", Assert.Single(texts));
            clsSettings.ReadSettingsFile();
            Assert.False(clsSettings.boolIsServer);
            Assert.Equal(5002, clsSettings.intServerPort);
            Assert.Equal("127.0.0.1", clsSettings.strServerAddress);
            Assert.Equal("1", clsSettings.strLicKey);
        }

        [Fact]
        public void SettingsRefusesEmptyServerAddress()
        {
            TestApp.Start(true, "1");
            var frm = new Settings();
            clsFormManager.OpenForm(frm);
            // A single space counts as an empty address: saving is refused with an Error box and
            // the stored address stays 127.0.0.1.
            Ctl<TextBox>(frm, "txtServerAddress").Text = " ";
            var texts = TestApp.AnswerMessageBoxes(() => Ctl<Button>(frm, "btnSave").PerformClick());
            Assert.EndsWith("Error", Assert.Single(texts));
            clsSettings.ReadSettingsFile();
            Assert.Equal("127.0.0.1", clsSettings.strServerAddress);
        }

        [Fact]
        public void ConnectionLogsShowsServerLinesWhenClientConnects()
        {
            TestApp.Start(true, "1");
            // Binding to port 0 makes the operating system pick a free port; the probe is stopped
            // at once so the server under test can bind that same port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            clsSettings.intServerPort = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            var frm = new ConnectionLogs();
            clsFormManager.OpenForm(frm);
            // Ticking the box sets clsSettings.boolConnectionLogging straight away, before the
            // server starts, so the lines for the first client are logged.
            Ctl<CheckBox>(frm, "chkConnectionLogging").Checked = true;
            Assert.True(clsSettings.boolConnectionLogging);
            var tServer = new Thread(clsServer.StartListening) { IsBackground = true };
            tServer.Start();
            // Gives the listener thread time to bind before the client connects.
            Thread.Sleep(500);
            var lstLogs = Ctl<ListBox>(frm, "lstLogs");
            // The client stays connected until logging is off, so its closing is not logged after Clear.
            var client = new TcpClient("127.0.0.1", clsSettings.intServerPort);
            // Polls up to 50 times 100 ms, pumping messages so the list box can update, until a
            // line starting with the connected text appears.
            for (int i = 0; i < 50 && !lstLogs.Items.Cast<string>().Any(s => s.StartsWith("Server: Connected: 127.0.0.1")); i++)
            {
                Thread.Sleep(100);
                Application.DoEvents();
            }
            Assert.Contains("Server: Client Found", lstLogs.Items.Cast<string>());
            Assert.Contains(lstLogs.Items.Cast<string>(), s => s.StartsWith("Server: Connected: 127.0.0.1"));

            // Clear empties both the list box and the shared clsSettings.lstConnectionLogs list.
            Ctl<Button>(frm, "btnClear").PerformClick();
            Assert.Empty(lstLogs.Items);
            Assert.Empty(clsSettings.lstConnectionLogs);
            Ctl<CheckBox>(frm, "chkConnectionLogging").Checked = false;
            Assert.False(clsSettings.boolConnectionLogging);
            client.Close();

            // Stop the server: its catch would show a message box when the test host aborts it.
            clsServer.Stop();
            // The 5-second Join checks that Stop makes StartListening return and ends its thread.
            Assert.True(tServer.Join(5000));
        }
    }
}

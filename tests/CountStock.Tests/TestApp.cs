using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CountStock.Tests
{
    /// <summary>
    /// Sets the program up the way Main_Load does (database, settings, MDI parent, Desktop) in the
    /// test's output folder, and answers the message boxes that a job shows.
    /// </summary>
    static class TestApp
    {
        public static string BaseDir => AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>
        /// Deletes the program's files and folders from the output folder and opens a new server
        /// install with the given licence key.
        /// </summary>
        public static void Start(bool boolIsServer = true, string strLicKey = "1")
        {
            foreach (Form frm in Application.OpenForms.Cast<Form>().ToList()) frm.Dispose();
            System.Data.SQLite.SQLiteConnection.ClearAllPools();
            foreach (string f in new[] { "data.sqlite", "settings.sqlite", "devices.sqlite" })
                File.Delete(BaseDir + f);
            foreach (string d in new[] { "Stocktakes", "Finalize", "Templates" })
                if (Directory.Exists(BaseDir + d)) Directory.Delete(BaseDir + d, true);

            var imgLoaded = Properties.Resources.CountStock; // as Main.Designer does before ReadSettingsFile
            Assert.True(clsData.OpenDatabase());
            clsSettings.WriteSettingsFile("BG-Red", boolIsServer, "127.0.0.1", 5000, strLicKey);
            Assert.True(clsSettings.ReadSettingsFile());
            clsSettings.frmParent = new Form { IsMdiContainer = true };
            clsSettings.frmParent.Show();
            var desktop = new Desktop { MdiParent = clsSettings.frmParent };
            desktop.Show();
            clsSettings.frmDesktop = desktop;
        }

        /// <summary>
        /// Runs the action on this thread while another thread presses the given button of every
        /// message box it shows. Returns the texts of the boxes that were answered.
        /// </summary>
        public static System.Collections.Generic.List<string> AnswerMessageBoxes(Action action, DialogResult answer = DialogResult.OK)
        {
            var lstTexts = new System.Collections.Generic.List<string>();
            bool boolDone = false;
            var t = new Thread(() =>
            {
                while (!boolDone)
                {
                    Thread.Sleep(200);
                    foreach (Form frm in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (frm.GetType().Name != "MessageBoxForm") continue;
                        frm.BeginInvoke((Action)(() =>
                        {
                            // Mono's message box draws its text itself; it keeps it in msgbox_text.
                            lstTexts.Add(frm.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(frm) + " " + frm.Text);
                            frm.DialogResult = answer;
                        }));
                    }
                }
            }) { IsBackground = true };
            t.Start();
            try { action(); }
            finally { boolDone = true; t.Join(); }
            return lstTexts;
        }

        /// <summary>
        /// Acts on a form once it is shown, from a UI timer, so that a modal form can be driven.
        /// Returns the timer, which a caller disposes when the form may never show.
        /// </summary>
        public static System.Windows.Forms.Timer WhenShown(Func<Form> find, Action<Form> act)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                Form f = find();
                if (f == null || !f.Visible) return;
                timer.Stop();
                act(f);
            };
            timer.Start();
            return timer;
        }
    }
}

/*
 * Shows the shared connection log in a list that a one-second timer keeps up to date, and lets the
 * user switch logging on or off or empty the log.
 */
using System;
using System.Windows.Forms;

namespace CountStock
{
    public partial class ConnectionLogs : Form
    {
        public ConnectionLogs()
        {
            InitializeComponent();
            pnlConnectionLogs.BackColor = clsSettings.cPanelColour;
            // The CheckedChanged handler is already wired here, so setting true fires it, and it
            // only writes the same value back.
            chkConnectionLogging.Checked = clsSettings.boolConnectionLogging;
            RefreshLogs();
        }

        /// <summary>
        /// The server threads add lines to lstConnectionLogs, so the list is copied before it is
        /// shown, and only when its count has changed.
        /// </summary>
        private void RefreshLogs()
        {
            // Only the counts are compared: with 5 items shown and 5 logged, nothing is redrawn.
            if (lstLogs.Items.Count == clsSettings.lstConnectionLogs.Count)
                return;
            lstLogs.Items.Clear();
            lstLogs.Items.AddRange(clsSettings.lstConnectionLogs.ToArray());
        }

        private void chkConnectionLogging_CheckedChanged(object sender, EventArgs e)
        {
            clsSettings.boolConnectionLogging = chkConnectionLogging.Checked;
        }

        private void tmrRefresh_Tick(object sender, EventArgs e)
        {
            RefreshLogs();
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Both lists are emptied so the counts match at 0, and the next tick leaves the view
            // empty.
            clsSettings.lstConnectionLogs.Clear();
            lstLogs.Items.Clear();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}

using System;
using System.Windows.Forms;

namespace CountStock
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // The constructor closes the window itself when the clock was set back or lrc.lrc
            // can't be read; such a window is not run.
            Main frmMain = new Main();
            if (!frmMain.IsDisposed)
            {
                Application.Run(frmMain);
            }
        }
    }
}

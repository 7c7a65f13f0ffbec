/*
 * Shows a form as a child window of clsSettings.frmParent with the shared stretched background
 * image. While the form is being resized, the image is removed and layout is suspended; both are
 * restored when the resize ends. Every repaint pushes clsSettings.frmDesktop to the back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace CountStock
{
    class clsFormManager
    {
        /// <summary>
        /// TopLevel must be false before the MDI parent is set. The form then opens inside the
        /// parent at (10,10), in normal state and on top.
        /// </summary>
        public static void OpenForm(Form frmForm)
        {
            frmForm.TopLevel = false;
            frmForm.MdiParent = clsSettings.frmParent;
            Thread.Sleep(100);
            frmForm.Show();
            frmForm.Location = new Point(10, 10);
            frmForm.WindowState = System.Windows.Forms.FormWindowState.Normal;
            frmForm.BringToFront();
            frmForm.Paint += new PaintEventHandler(Paint);
            frmForm.ResizeEnd += OnResizeEnd;
            frmForm.ResizeBegin += OnResizeBegin;
            frmForm.Shown += new System.EventHandler(Shown);
        }

        private static void Paint(Object sender, EventArgs e)
        {
            clsSettings.frmDesktop.SendToBack();
        }
        static void Shown(object sender, EventArgs e)
        {
            Form frmForm = (Form)sender;
            frmForm.BackgroundImage = clsSettings.imgBackground;
            frmForm.BackgroundImageLayout = ImageLayout.Stretch;
        }
        private static void OnResizeBegin(object sender, EventArgs e)
        {
            Form frmForm = (Form)sender;
            frmForm.BackgroundImage = null;
            frmForm.SuspendLayout();
        }

        private static void OnResizeEnd(object sender, EventArgs e)
        {
            Form frmForm = (Form)sender;
            frmForm.BackgroundImage = clsSettings.imgBackground;
            frmForm.BackgroundImageLayout = ImageLayout.Stretch;
            frmForm.ResumeLayout();
        }
    }
}

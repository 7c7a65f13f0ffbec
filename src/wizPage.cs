using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CountStock
{
    /// <summary>
    /// Layout shared by the wizard pages: the page title in the caption, an introduction and the
    /// numbered steps on a panel with the current step in bold, an optional line of guidance, and
    /// below the panel the page's own buttons, which each page's designer places as if the panel
    /// ended at 0. The callers find a page by its Name, which is its class name.
    /// </summary>
    public partial class wizPage : Form
    {
        private readonly List<Label> lstSteps = new List<Label>();
        private int intButtonsHeight = -1;
        private int intButtonsTop = 0;

        public wizPage()
        {
            InitializeComponent();
            Name = GetType().Name;
            pnlPage.BackColor = clsSettings.cPanelColour;
            Location = new Point(clsSettings.frmDesktop.intWizX, clsSettings.frmDesktop.intWizY);
        }

        /// <summary>
        /// Marks step intStep (1 is the first) in bold and the others plain.
        /// </summary>
        public virtual void SetStep(int intStep)
        {
            for (int i = 0; i < lstSteps.Count; i++)
                lstSteps[i].Font = new Font(lblIntro.Font, i + 1 == intStep ? FontStyle.Bold : FontStyle.Regular);
            LayoutPage();
        }

        /// <summary>
        /// Sets the caption, the introduction and the steps, none of them marked.
        /// </summary>
        protected void SetPage(string strTitle, string strIntro, params string[] strSteps)
        {
            if (intButtonsHeight < 0)
            {
                // The room the page's buttons need, read before they are moved.
                intButtonsHeight = 5;
                foreach (Control ctlButton in Controls)
                    if (ctlButton != pnlPage) intButtonsHeight = Math.Max(intButtonsHeight, ctlButton.Bottom + 5);
            }
            Text = strTitle;
            lblIntro.Text = strIntro;
            foreach (Label lblStep in lstSteps) lblStep.Dispose();
            lstSteps.Clear();
            foreach (string strStep in strSteps)
            {
                Label lblStep = new Label();
                lblStep.BackColor = Color.Transparent;
                lblStep.Bounds = lblIntro.Bounds;
                lblStep.Text = (lstSteps.Count + 1) + ". " + strStep;
                pnlPage.Controls.Add(lblStep);
                lstSteps.Add(lblStep);
            }
            LayoutPage();
        }

        /// <summary>
        /// Shows a line of guidance under the steps; an empty text hides it.
        /// </summary>
        protected void SetHint(string strHint)
        {
            lblHint.Text = strHint;
            lblHint.Visible = strHint != "";
            LayoutPage();
        }

        /// <summary>
        /// Stacks the labels, each as high as its text wrapped to the panel's width.
        /// </summary>
        private void LayoutPage()
        {
            int intY = FitLabel(lblIntro, lblIntro.Top) + 8;
            foreach (Label lblStep in lstSteps) intY = FitLabel(lblStep, intY) + 4;
            if (lblHint.Text != "") intY = FitLabel(lblHint, intY + 4) + 4;
            pnlPage.Height = intY + 4;
            foreach (Control ctlButton in Controls)
                if (ctlButton != pnlPage) ctlButton.Top += pnlPage.Bottom - intButtonsTop;
            intButtonsTop = pnlPage.Bottom;
            ClientSize = new Size(pnlPage.Right + 5, pnlPage.Bottom + intButtonsHeight);
        }

        private static int FitLabel(Label lblText, int intTop)
        {
            lblText.Top = intTop;
            lblText.Height = TextRenderer.MeasureText(lblText.Text, lblText.Font, new Size(lblText.Width, 0), TextFormatFlags.WordBreak | TextFormatFlags.NoPadding).Height;
            return lblText.Bottom;
        }

        private void wizPage_LocationChanged(object sender, EventArgs e)
        {
            // clsFormManager.OpenForm puts every form at 10,10 once shown. A page goes beside the
            // Desktop's stats panel instead, before the caller docks its own form beside the page.
            if (Location == new Point(10, 10))
                Location = new Point(clsSettings.frmDesktop.intWizX, clsSettings.frmDesktop.intWizY);
        }
    }
}

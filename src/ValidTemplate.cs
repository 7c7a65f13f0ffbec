/*
 * Shows the template names passed to the constructor in a list and records the user's choice in
 * the public strTemplate field for the caller to read after the form closes. Load fills the list
 * and sets strTemplate to "None". Cancel also sets "None" and closes. The Select button, a
 * double-click or the Enter key copy the selected item's text and close, but only when an item
 * with non-empty text is selected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CountStock
{
    public class ValidTemplate : Form
    {
        private string[] strTemplateList;
        /// <summary>
        /// Result read by the caller once the form has closed, with "None" meaning no template was
        /// chosen.
        /// </summary>
        public string strTemplate;

        private IContainer components;
        private ListBox lstTemplate;
        private Label lblValidTemplate;
        private Button btnCancel;
        private Button btnSelect;
        private ToolTip ttHandler;

        public ValidTemplate(string[] strTemplateList)
        {
            InitializeComponent();
            this.strTemplateList = strTemplateList;
        }

        private void ValidTemplate_Load(object sender, EventArgs e)
        {
            lstTemplate.Items.AddRange(strTemplateList);
            // Set on load so that a form closed without a valid choice still reports "None".
            strTemplate = "None";
        }

        private void lstTemplate_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is a carriage return, sent by the Enter key; every other key is ignored
            // here.
            if (e.KeyChar == 13)
                if (lstTemplate.SelectedItem != null && lstTemplate.SelectedItem.ToString() != "")
                {
                    strTemplate = lstTemplate.SelectedItem.ToString();
                    this.Close();
                }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            strTemplate = "None";
            this.Close();
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            // With no selection, or an item whose text is empty, nothing happens and the form
            // stays open.
            if (lstTemplate.SelectedItem != null)
                if (lstTemplate.SelectedItem.ToString() != "")
                {
                    strTemplate = lstTemplate.SelectedItem.ToString();
                    this.Close();
                }
        }

        private void lstTemplate_DoubleClick(object sender, EventArgs e)
        {
            if (lstTemplate.SelectedItem != null)
                if (lstTemplate.SelectedItem.ToString() != "")
                {
                    strTemplate = lstTemplate.SelectedItem.ToString();
                    this.Close();
                }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.lstTemplate = new ListBox();
            this.lblValidTemplate = new Label();
            this.btnCancel = new Button();
            this.btnSelect = new Button();
            this.ttHandler = new ToolTip(this.components);
            this.SuspendLayout();
            // 
            // lstTemplate
            // 
            this.lstTemplate.FormattingEnabled = true;
            this.lstTemplate.Location = new Point(12, 55);
            this.lstTemplate.Name = "lstTemplate";
            this.lstTemplate.Size = new Size(231, 355);
            this.lstTemplate.TabIndex = 0;
            this.ttHandler.SetToolTip(this.lstTemplate, "List of valid tamplates that can be used for this database");
            this.lstTemplate.DoubleClick += new EventHandler(this.lstTemplate_DoubleClick);
            this.lstTemplate.KeyPress += new KeyPressEventHandler(this.lstTemplate_KeyPress);
            // 
            // lblValidTemplate
            // 
            this.lblValidTemplate.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.lblValidTemplate.AutoSize = true;
            this.lblValidTemplate.Location = new Point(13, 13);
            this.lblValidTemplate.MaximumSize = new Size(200, 100);
            this.lblValidTemplate.Name = "lblValidTemplate";
            this.lblValidTemplate.Size = new Size(198, 39);
            this.lblValidTemplate.TabIndex = 1;
            this.lblValidTemplate.Text = "It looks like there are valid templates for your database. Please select a template from the list below";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(56, 415);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "&Cancel";
            this.ttHandler.SetToolTip(this.btnCancel, "Do not use a template");
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new Point(137, 415);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new Size(75, 23);
            this.btnSelect.TabIndex = 3;
            this.btnSelect.Text = "&Select";
            this.ttHandler.SetToolTip(this.btnSelect, "Use the template selected above");
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new EventHandler(this.btnSelect_Click);
            // 
            // ttHandler
            // 
            this.ttHandler.AutomaticDelay = 2000;
            this.ttHandler.AutoPopDelay = 5000;
            this.ttHandler.InitialDelay = 2000;
            this.ttHandler.IsBalloon = true;
            this.ttHandler.ReshowDelay = 400;
            this.ttHandler.ToolTipIcon = ToolTipIcon.Info;
            // 
            // ValidTemplate
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(255, 450);
            this.ControlBox = false;
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblValidTemplate);
            this.Controls.Add(this.lstTemplate);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "ValidTemplate";
            this.Text = "ValidTemplate";
            this.Load += new EventHandler(this.ValidTemplate_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

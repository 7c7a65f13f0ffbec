/*
 * Shows a fixed-size dialog listing the table names given to the constructor and records the one
 * the user picks. Double-click, Enter or the Select button all go through SelectAndClose, which
 * stores the item text and closes the form, and callers then read it through GetSelectedTableName.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CountStock
{
    public class DatabaseTables : Form
    {
        // Private variables
        private string[] strTableNames;
        /// <summary>
        /// Stays empty unless an item was chosen, so an empty result means the dialog closed
        /// without a selection.
        /// </summary>
        private string strTableName = "";

        private IContainer components;
        private ListBox lstTables;
        private Button btnSelect;
        private ToolTip ttHandler;

        public DatabaseTables(string[] strTableNames)
        {
            this.strTableNames = strTableNames;
            InitializeComponent(); 
        }

        public string GetSelectedTableName()
        {
            return strTableName;
        }

        /// <summary>
        /// Runs on the Load event wired in InitializeComponent, refilling the list from the
        /// constructor array.
        /// </summary>
        private void DatabaseTables_Load(object sender, EventArgs e)
        {
            lstTables.Items.Clear();
            lstTables.Items.AddRange(strTableNames);
        }

        private void lstTables_DoubleClick(object sender, EventArgs e)
        {
            SelectAndClose();
        }

        private void SelectAndClose()
        {
            if (lstTables.SelectedItem != null)
            {
                strTableName = lstTables.SelectedItem.ToString();
                Close();
            }
        }

        private void lstTables_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 13 is the carriage return sent by Enter.
            if (lstTables.SelectedItems.Count > 0 && e.KeyChar == (char)13)
            {
                SelectAndClose();
            }
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            if (lstTables.SelectedItems.Count > 0)
            {
                SelectAndClose();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.lstTables = new ListBox();
            this.btnSelect = new Button();
            this.ttHandler = new ToolTip(this.components);
            this.SuspendLayout();
            // 
            // lstTables
            // 
            this.lstTables.FormattingEnabled = true;
            this.lstTables.Location = new Point(3, 1);
            this.lstTables.Name = "lstTables";
            this.lstTables.Size = new Size(306, 264);
            this.lstTables.TabIndex = 0;
            this.ttHandler.SetToolTip(this.lstTables, "List of available tables in the database. Select the table were stock items are stored");
            this.lstTables.DoubleClick += new EventHandler(this.lstTables_DoubleClick);
            this.lstTables.KeyPress += new KeyPressEventHandler(this.lstTables_KeyPress);
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new Point(221, 271);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new Size(75, 23);
            this.btnSelect.TabIndex = 1;
            this.btnSelect.Text = "&Select";
            this.ttHandler.SetToolTip(this.btnSelect, "Import the selected table from the list above");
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
            // DatabaseTables
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(308, 299);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.lstTables);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DatabaseTables";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "DatabaseTables";
            this.Load += new EventHandler(this.DatabaseTables_Load);
            this.ResumeLayout(false);
        }
    }
}

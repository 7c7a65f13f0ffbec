/*
 * Shows one stock record at a time from a list of DataRows, with a trackbar and Prev/Next buttons
 * to move between records. LoadData appends rows, taken either from a DataTable or from a bound
 * grid row, and then calls UpdateSlider. UpdateSlider sets the trackbar range to 1..Count and
 * calls MoveToIndex, which clamps the 1-based position, fills the labels from columns 0–8 and
 * keeps the counter and trackbar in step. Clear empties the labels and the list. The panel turns
 * Crimson while more than one row is loaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace CountStock
{
    public class ucStockDetails : UserControl
    {
        private IContainer components;
        private Panel panel1;
        private Button btnNext;
        private Button btnPrev;
        private Label lblStockName;
        private Label lblStockNameLabel;
        private Label lblStockBarcode;
        private Label lblStockCode;
        private Label lblStockID;
        private Label lblStockBarcodeLabel;
        private Label lblStockCodeLabel;
        private Label lblStockIDLabel;
        private Label lblSellPrice;
        private Label lblSellPriceLabel;
        private Label lblCostPrice;
        private Label lblCostPriceLabel;
        private Label lblDepartment;
        private Label lblDepartmentLabel;
        private Label lblPackaging;
        private Label lblPackagingLabel;
        private Label lblSize;
        private Label lblSizeLabel;
        private Label lblCounter;
        private TrackBar tbStock;

        /// <summary>
        /// Trackbar position i shows lstGridRows[i-1]. The field is public, so callers can change
        /// it without the labels or slider being refreshed.
        /// </summary>
        public List<DataRow> lstGridRows = new List<DataRow>();

        public ucStockDetails()
        {
            InitializeComponent();
        }

        public string StockID
        {
            get
            {
                return lblStockID.Text;
            }
            set
            {
                lblStockID.Text = value;
            }
        }

        public string StockCode
        {
            get
            {
                return lblStockCode.Text;
            }
            set
            {
                lblStockCode.Text = value;
            }
        }

        public string StockBarcode
        {
            get
            {
                return lblStockBarcode.Text;
            }
            set
            {
                lblStockBarcode.Text = value;
            }
        }

        public string StockName
        {
            get
            {
                return lblStockName.Text;
            }
            set
            {
                lblStockName.Text = value;
            }
        }

        public string StockSize
        {
            get
            {
                return lblSize.Text;
            }
            set
            {
                lblSize.Text = value;
            }
        }

        public string Packaging
        {
            get
            {
                return lblPackaging.Text;
            }
            set
            {
                lblPackaging.Text = value;
            }
        }

        public string Department
        {
            get
            {
                return lblDepartment.Text;
            }
            set
            {
                lblDepartment.Text = value;
            }
        }

        public string CostPrice
        {
            get
            {
                return lblCostPrice.Text;
            }
            set
            {
                lblCostPrice.Text = value;
            }
        }

        public string SellPrice
        {
            get
            {
                return lblSellPrice.Text;
            }
            set
            {
                lblSellPrice.Text = value;
            }
        }

        /// <summary>
        /// Writes straight to the trackbar and does not update the labels; call MoveToIndex to show
        /// the record.
        /// </summary>
        public int CurrentIndex
        {
            get
            {
                return tbStock.Value;
            }
            set
            {
                tbStock.Value = value;
            }
        }

        public int MaxIndex
        {
            get
            {
                return tbStock.Maximum;
            }
            set
            {
                tbStock.Maximum = value;
            }
        }

        /// <summary>
        /// Resets both the labels and the list and restores the default panel colour, so that a
        /// later LoadData starts again from the first record.
        /// </summary>
        public void Clear()
        {
            lblStockID.Text = "";
            lblStockCode.Text = "";
            lblStockBarcode.Text = "";
            lblStockName.Text = "";
            lblSize.Text = "";
            lblPackaging.Text = "";
            lblDepartment.Text = "";
            lblCostPrice.Text = "";
            lblSellPrice.Text = "";
            // Replaced with a new list, so any reference a caller holds to the old list keeps its
            // rows.
            lstGridRows = new List<DataRow>();
            tbStock.Maximum = 0;
            tbStock.Value = 0;
            lblCounter.Text = "0 of 0";
            panel1.BackColor = clsSettings.cPanelColour;
        }

        /// <summary>
        /// Appends rows instead of replacing the current ones; call Clear first to start a fresh
        /// set.
        /// </summary>
        public void LoadData(DataTable dtData)
        {
            foreach (DataRow row in dtData.Rows)
                lstGridRows.Add(row);
            UpdateSlider();
        }

        /// <summary>
        /// A null grid row, or one not bound to a DataRowView, adds nothing, but the slider and
        /// labels are still refreshed.
        /// </summary>
        public void LoadData(DataGridViewRow dRow)
        {
            DataRow dr = GridViewRowToDataRow(dRow);
            if (dr != null)
                lstGridRows.Add(dr);
            UpdateSlider();
        }

        /// <summary>
        /// Returns the underlying row only when the grid row is bound through a DataRowView, such
        /// as rows from a DataTable or DataView source. In every other case it returns null.
        /// </summary>
        public DataRow GridViewRowToDataRow(DataGridViewRow gvr)
        {
            object o = null;
            if (gvr != null)
                o = gvr.DataBoundItem;
            DataRowView dvr = null;
            DataRow dr = null;
            if (o != null)
            {
                dvr = o as DataRowView;
                if (dvr != null)
                    dr = dvr.Row;
            }
            return dr;
        }

        private void UpdateSlider()
        {
            // Reset on every call, so the range is always 1..Count after rows are added.
            tbStock.Minimum = 1;
            tbStock.Maximum = lstGridRows.Count;
            // A value of 0 means nothing is shown yet, either because the control is new or
            // because Clear was called, so the control jumps to the first record. Otherwise it
            // keeps its current position: showing "2 of 3" and then adding one row gives "2 of 4".
            if (tbStock.Value == 0 && tbStock.Maximum > 0)
            {
                tbStock.Value = 1;
                lblCounter.Text = "1 of " + lstGridRows.Count.ToString();
                MoveToIndex(1);
            }
            else
            {
                lblCounter.Text = tbStock.Value.ToString() + " of " + lstGridRows.Count.ToString();
                MoveToIndex(tbStock.Value);
            }
            // Crimson marks that more than one row matched.
            if (lstGridRows.Count > 1)
                panel1.BackColor = System.Drawing.Color.Crimson;
            else
                panel1.BackColor = clsSettings.cPanelColour;
        }

        /// <summary>
        /// Takes a 1-based index and clamps it to 1..Count: 0 becomes 1, and 5 with three rows
        /// becomes 3. Columns 0–6 must hold strings and columns 7–8 must hold doubles, because
        /// Field&lt;T&gt; throws on a type mismatch and Field&lt;double&gt; throws on a null value.
        /// </summary>
        public void MoveToIndex(int intIndex)
        {
            if (lstGridRows != null)
            {
                if (intIndex < 1)
                    intIndex = 1;
                else if (intIndex > lstGridRows.Count)
                    intIndex = lstGridRows.Count;
                // An empty list resets the whole display instead of reading a row.
                if (lstGridRows.Count == 0)
                    Clear();
                else
                {
                    lblStockID.Text = lstGridRows[intIndex-1].Field<string>(0);
                    lblStockCode.Text = lstGridRows[intIndex-1].Field<string>(1);
                    lblStockBarcode.Text = lstGridRows[intIndex-1].Field<string>(2);
                    lblStockName.Text = lstGridRows[intIndex-1].Field<string>(3);
                    lblSize.Text = lstGridRows[intIndex-1].Field<string>(4);
                    lblPackaging.Text = lstGridRows[intIndex-1].Field<string>(5);
                    lblDepartment.Text = lstGridRows[intIndex-1].Field<string>(6);
                    lblCostPrice.Text = lstGridRows[intIndex-1].Field<double>(7).ToString();
                    lblSellPrice.Text = lstGridRows[intIndex-1].Field<double>(8).ToString();
                    lblCounter.Text = intIndex.ToString() + " of " + lstGridRows.Count.ToString();
                    // Keeps the trackbar in step when the move comes from a button or from a
                    // caller.
                    tbStock.Value = intIndex;
                }
            }
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            // At the first record this asks for index 0, which clamping turns back into 1, so the
            // buttons stop at both ends.
            MoveToIndex(tbStock.Value - 1);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            MoveToIndex(tbStock.Value + 1);
        }

        /// <summary>
        /// Needs at least one loaded row; with none, Value is 0 and the list index -1 is out of
        /// range.
        /// </summary>
        public DataRow GetCurrentRecord()
        {
            return lstGridRows[tbStock.Value - 1];
        }

        /// <summary>
        /// Raised when the user moves the slider, so the labels follow its new value.
        /// </summary>
        private void tbStock_Scroll(object sender, EventArgs e)
        {
            MoveToIndex(tbStock.Value);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the trackbar's BeginInit/EndInit and the SuspendLayout calls hold back
        /// layout until every control is configured.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            this.lblCounter = new Label();
            this.tbStock = new TrackBar();
            this.btnNext = new Button();
            this.btnPrev = new Button();
            this.lblStockName = new Label();
            this.lblStockNameLabel = new Label();
            this.lblStockBarcode = new Label();
            this.lblStockCode = new Label();
            this.lblStockID = new Label();
            this.lblStockBarcodeLabel = new Label();
            this.lblStockCodeLabel = new Label();
            this.lblStockIDLabel = new Label();
            this.lblSellPrice = new Label();
            this.lblSellPriceLabel = new Label();
            this.lblCostPrice = new Label();
            this.lblCostPriceLabel = new Label();
            this.lblDepartment = new Label();
            this.lblDepartmentLabel = new Label();
            this.lblPackaging = new Label();
            this.lblPackagingLabel = new Label();
            this.lblSize = new Label();
            this.lblSizeLabel = new Label();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.tbStock)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.panel1.BackColor = SystemColors.ControlLight;
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lblCounter);
            this.panel1.Controls.Add(this.tbStock);
            this.panel1.Controls.Add(this.btnNext);
            this.panel1.Controls.Add(this.btnPrev);
            this.panel1.Controls.Add(this.lblStockName);
            this.panel1.Controls.Add(this.lblStockNameLabel);
            this.panel1.Controls.Add(this.lblStockBarcode);
            this.panel1.Controls.Add(this.lblStockCode);
            this.panel1.Controls.Add(this.lblStockID);
            this.panel1.Controls.Add(this.lblStockBarcodeLabel);
            this.panel1.Controls.Add(this.lblStockCodeLabel);
            this.panel1.Controls.Add(this.lblStockIDLabel);
            this.panel1.Controls.Add(this.lblSellPrice);
            this.panel1.Controls.Add(this.lblSellPriceLabel);
            this.panel1.Controls.Add(this.lblCostPrice);
            this.panel1.Controls.Add(this.lblCostPriceLabel);
            this.panel1.Controls.Add(this.lblDepartment);
            this.panel1.Controls.Add(this.lblDepartmentLabel);
            this.panel1.Controls.Add(this.lblPackaging);
            this.panel1.Controls.Add(this.lblPackagingLabel);
            this.panel1.Controls.Add(this.lblSize);
            this.panel1.Controls.Add(this.lblSizeLabel);
            this.panel1.Location = new Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(473, 287);
            this.panel1.TabIndex = 30;
            // 
            // lblCounter
            // 
            this.lblCounter.AutoSize = true;
            this.lblCounter.BackColor = Color.Transparent;
            this.lblCounter.Location = new Point(221, 271);
            this.lblCounter.Name = "lblCounter";
            this.lblCounter.Size = new Size(36, 13);
            this.lblCounter.TabIndex = 49;
            this.lblCounter.Text = "n Of n";
            this.lblCounter.TextAlign = ContentAlignment.TopCenter;
            // 
            // tbStock
            // 
            this.tbStock.BackColor = Color.FromArgb(224, 224, 224);
            this.tbStock.Location = new Point(51, 223);
            this.tbStock.Name = "tbStock";
            this.tbStock.Size = new Size(371, 45);
            this.tbStock.TabIndex = 48;
            this.tbStock.TickStyle = TickStyle.TopLeft;
            this.tbStock.Scroll += new EventHandler(this.tbStock_Scroll);
            // 
            // btnNext
            // 
            this.btnNext.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnNext.Location = new Point(426, 230);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new Size(41, 23);
            this.btnNext.TabIndex = 47;
            this.btnNext.Text = ">";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new EventHandler(this.btnNext_Click);
            // 
            // btnPrev
            // 
            this.btnPrev.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnPrev.Location = new Point(3, 230);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new Size(42, 23);
            this.btnPrev.TabIndex = 46;
            this.btnPrev.Text = "<";
            this.btnPrev.UseVisualStyleBackColor = true;
            this.btnPrev.Click += new EventHandler(this.btnPrev_Click);
            // 
            // lblStockName
            // 
            this.lblStockName.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)));
            this.lblStockName.AutoSize = true;
            this.lblStockName.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblStockName.Location = new Point(144, 77);
            this.lblStockName.Name = "lblStockName";
            this.lblStockName.Size = new Size(113, 13);
            this.lblStockName.TabIndex = 45;
            this.lblStockName.Text = "StockName Holder";
            // 
            // lblStockNameLabel
            // 
            this.lblStockNameLabel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)));
            this.lblStockNameLabel.AutoSize = true;
            this.lblStockNameLabel.BackColor = Color.Transparent;
            this.lblStockNameLabel.Location = new Point(4, 77);
            this.lblStockNameLabel.Name = "lblStockNameLabel";
            this.lblStockNameLabel.Size = new Size(63, 13);
            this.lblStockNameLabel.TabIndex = 44;
            this.lblStockNameLabel.Text = "StockName";
            // 
            // lblStockBarcode
            // 
            this.lblStockBarcode.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)));
            this.lblStockBarcode.AutoSize = true;
            this.lblStockBarcode.BackColor = Color.Transparent;
            this.lblStockBarcode.Location = new Point(143, 55);
            this.lblStockBarcode.Name = "lblStockBarcode";
            this.lblStockBarcode.Size = new Size(112, 13);
            this.lblStockBarcode.TabIndex = 43;
            this.lblStockBarcode.Text = "Stock Barcode Holder";
            // 
            // lblStockCode
            // 
            this.lblStockCode.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)));
            this.lblStockCode.AutoSize = true;
            this.lblStockCode.BackColor = Color.Transparent;
            this.lblStockCode.Location = new Point(143, 33);
            this.lblStockCode.Name = "lblStockCode";
            this.lblStockCode.Size = new Size(94, 13);
            this.lblStockCode.TabIndex = 42;
            this.lblStockCode.Text = "StockCode Holder";
            // 
            // lblStockID
            // 
            this.lblStockID.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)));
            this.lblStockID.AutoSize = true;
            this.lblStockID.BackColor = Color.Transparent;
            this.lblStockID.Location = new Point(144, 11);
            this.lblStockID.Name = "lblStockID";
            this.lblStockID.Size = new Size(80, 13);
            this.lblStockID.TabIndex = 41;
            this.lblStockID.Text = "StockID Holder";
            // 
            // lblStockBarcodeLabel
            // 
            this.lblStockBarcodeLabel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)));
            this.lblStockBarcodeLabel.AutoSize = true;
            this.lblStockBarcodeLabel.BackColor = Color.Transparent;
            this.lblStockBarcodeLabel.Location = new Point(3, 55);
            this.lblStockBarcodeLabel.Name = "lblStockBarcodeLabel";
            this.lblStockBarcodeLabel.Size = new Size(75, 13);
            this.lblStockBarcodeLabel.TabIndex = 40;
            this.lblStockBarcodeLabel.Text = "StockBarcode";
            // 
            // lblStockCodeLabel
            // 
            this.lblStockCodeLabel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)));
            this.lblStockCodeLabel.AutoSize = true;
            this.lblStockCodeLabel.BackColor = Color.Transparent;
            this.lblStockCodeLabel.Location = new Point(4, 33);
            this.lblStockCodeLabel.Name = "lblStockCodeLabel";
            this.lblStockCodeLabel.Size = new Size(60, 13);
            this.lblStockCodeLabel.TabIndex = 39;
            this.lblStockCodeLabel.Text = "StockCode";
            // 
            // lblStockIDLabel
            // 
            this.lblStockIDLabel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)));
            this.lblStockIDLabel.AutoSize = true;
            this.lblStockIDLabel.BackColor = Color.Transparent;
            this.lblStockIDLabel.Location = new Point(4, 11);
            this.lblStockIDLabel.Name = "lblStockIDLabel";
            this.lblStockIDLabel.Size = new Size(46, 13);
            this.lblStockIDLabel.TabIndex = 38;
            this.lblStockIDLabel.Text = "StockID";
            // 
            // lblSellPrice
            // 
            this.lblSellPrice.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)));
            this.lblSellPrice.AutoSize = true;
            this.lblSellPrice.BackColor = Color.Transparent;
            this.lblSellPrice.Location = new Point(143, 187);
            this.lblSellPrice.Name = "lblSellPrice";
            this.lblSellPrice.Size = new Size(82, 13);
            this.lblSellPrice.TabIndex = 37;
            this.lblSellPrice.Text = "SellPrice Holder";
            // 
            // lblSellPriceLabel
            // 
            this.lblSellPriceLabel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)));
            this.lblSellPriceLabel.AutoSize = true;
            this.lblSellPriceLabel.BackColor = Color.Transparent;
            this.lblSellPriceLabel.Location = new Point(3, 187);
            this.lblSellPriceLabel.Name = "lblSellPriceLabel";
            this.lblSellPriceLabel.Size = new Size(51, 13);
            this.lblSellPriceLabel.TabIndex = 36;
            this.lblSellPriceLabel.Text = "Sell Price";
            // 
            // lblCostPrice
            // 
            this.lblCostPrice.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)));
            this.lblCostPrice.AutoSize = true;
            this.lblCostPrice.BackColor = Color.Transparent;
            this.lblCostPrice.Location = new Point(143, 165);
            this.lblCostPrice.Name = "lblCostPrice";
            this.lblCostPrice.Size = new Size(86, 13);
            this.lblCostPrice.TabIndex = 35;
            this.lblCostPrice.Text = "CostPrice Holder";
            // 
            // lblCostPriceLabel
            // 
            this.lblCostPriceLabel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)));
            this.lblCostPriceLabel.AutoSize = true;
            this.lblCostPriceLabel.BackColor = Color.Transparent;
            this.lblCostPriceLabel.Location = new Point(4, 165);
            this.lblCostPriceLabel.Name = "lblCostPriceLabel";
            this.lblCostPriceLabel.Size = new Size(55, 13);
            this.lblCostPriceLabel.TabIndex = 34;
            this.lblCostPriceLabel.Text = "Cost Price";
            // 
            // lblDepartment
            // 
            this.lblDepartment.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)));
            this.lblDepartment.AutoSize = true;
            this.lblDepartment.BackColor = Color.Transparent;
            this.lblDepartment.Location = new Point(143, 143);
            this.lblDepartment.Name = "lblDepartment";
            this.lblDepartment.Size = new Size(96, 13);
            this.lblDepartment.TabIndex = 33;
            this.lblDepartment.Text = "Department Holder";
            // 
            // lblDepartmentLabel
            // 
            this.lblDepartmentLabel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)));
            this.lblDepartmentLabel.AutoSize = true;
            this.lblDepartmentLabel.BackColor = Color.Transparent;
            this.lblDepartmentLabel.Location = new Point(4, 143);
            this.lblDepartmentLabel.Name = "lblDepartmentLabel";
            this.lblDepartmentLabel.Size = new Size(62, 13);
            this.lblDepartmentLabel.TabIndex = 32;
            this.lblDepartmentLabel.Text = "Department";
            // 
            // lblPackaging
            // 
            this.lblPackaging.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)));
            this.lblPackaging.AutoSize = true;
            this.lblPackaging.BackColor = Color.Transparent;
            this.lblPackaging.Location = new Point(143, 121);
            this.lblPackaging.Name = "lblPackaging";
            this.lblPackaging.Size = new Size(92, 13);
            this.lblPackaging.TabIndex = 31;
            this.lblPackaging.Text = "Packaging Holder";
            // 
            // lblPackagingLabel
            // 
            this.lblPackagingLabel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)));
            this.lblPackagingLabel.AutoSize = true;
            this.lblPackagingLabel.BackColor = Color.Transparent;
            this.lblPackagingLabel.Location = new Point(3, 121);
            this.lblPackagingLabel.Name = "lblPackagingLabel";
            this.lblPackagingLabel.Size = new Size(58, 13);
            this.lblPackagingLabel.TabIndex = 30;
            this.lblPackagingLabel.Text = "Packaging";
            // 
            // lblSize
            // 
            this.lblSize.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)));
            this.lblSize.AutoSize = true;
            this.lblSize.BackColor = Color.Transparent;
            this.lblSize.Location = new Point(143, 99);
            this.lblSize.Name = "lblSize";
            this.lblSize.Size = new Size(61, 13);
            this.lblSize.TabIndex = 29;
            this.lblSize.Text = "Size Holder";
            // 
            // lblSizeLabel
            // 
            this.lblSizeLabel.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)));
            this.lblSizeLabel.AutoSize = true;
            this.lblSizeLabel.BackColor = Color.Transparent;
            this.lblSizeLabel.Location = new Point(4, 99);
            this.lblSizeLabel.Name = "lblSizeLabel";
            this.lblSizeLabel.Size = new Size(27, 13);
            this.lblSizeLabel.TabIndex = 28;
            this.lblSizeLabel.Text = "Size";
            // 
            // ucStockDetails
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.panel1);
            this.Name = "ucStockDetails";
            this.Size = new Size(479, 293);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)(this.tbStock)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

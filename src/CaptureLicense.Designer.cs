namespace CountStock
{
    partial class CaptureLicense
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CaptureLicense));
            this.lblIntro = new System.Windows.Forms.Label();
            this.lblInstallIDLabel = new System.Windows.Forms.Label();
            this.lblIDlbl = new System.Windows.Forms.Label();
            this.txtInstallID = new System.Windows.Forms.TextBox();
            this.btnCopy = new System.Windows.Forms.Button();
            this.lblLicKeyIntro = new System.Windows.Forms.Label();
            this.lblLicKeylbl = new System.Windows.Forms.Label();
            this.txtLicKey = new System.Windows.Forms.TextBox();
            this.btnContinue = new System.Windows.Forms.Button();
            this.lblCopy = new System.Windows.Forms.Label();
            this.tmrCopy = new System.Windows.Forms.Timer(this.components);
            this.btnTrial = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblIntro
            // 
            this.lblIntro.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIntro.Location = new System.Drawing.Point(21, 15);
            this.lblIntro.Name = "lblIntro";
            this.lblIntro.Size = new System.Drawing.Size(767, 54);
            this.lblIntro.TabIndex = 0;
            this.lblIntro.Text = "You have selected to install this software as a server. In order to use this" +
                " software you need to enter a valid license key";
            // 
            // lblInstallIDLabel
            // 
            this.lblInstallIDLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInstallIDLabel.Location = new System.Drawing.Point(21, 80);
            this.lblInstallIDLabel.Name = "lblInstallIDLabel";
            this.lblInstallIDLabel.Size = new System.Drawing.Size(767, 48);
            this.lblInstallIDLabel.TabIndex = 1;
            this.lblInstallIDLabel.Text = "Please contact your software vendor with the installation ID provided below. It s" +
                "hould look something like this: 1234-1234-1234";
            // 
            // lblIDlbl
            // 
            this.lblIDlbl.AutoSize = true;
            this.lblIDlbl.Location = new System.Drawing.Point(22, 147);
            this.lblIDlbl.Name = "lblIDlbl";
            this.lblIDlbl.Size = new System.Drawing.Size(108, 13);
            this.lblIDlbl.TabIndex = 2;
            this.lblIDlbl.Text = "Unique Installation ID";
            // 
            // txtInstallID
            // 
            this.txtInstallID.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtInstallID.Enabled = false;
            this.txtInstallID.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInstallID.Location = new System.Drawing.Point(150, 147);
            this.txtInstallID.Name = "txtInstallID";
            this.txtInstallID.Size = new System.Drawing.Size(389, 22);
            this.txtInstallID.TabIndex = 3;
            // 
            // btnCopy
            // 
            this.btnCopy.Location = new System.Drawing.Point(545, 145);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(75, 23);
            this.btnCopy.TabIndex = 4;
            this.btnCopy.Text = "&Copy ID";
            this.btnCopy.UseVisualStyleBackColor = true;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // lblLicKeyIntro
            // 
            this.lblLicKeyIntro.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLicKeyIntro.Location = new System.Drawing.Point(21, 200);
            this.lblLicKeyIntro.Name = "lblLicKeyIntro";
            this.lblLicKeyIntro.Size = new System.Drawing.Size(767, 76);
            this.lblLicKeyIntro.TabIndex = 5;
            this.lblLicKeyIntro.Text = resources.GetString("lblLicKeyIntro.Text");
            // 
            // lblLicKeylbl
            // 
            this.lblLicKeylbl.AutoSize = true;
            this.lblLicKeylbl.Location = new System.Drawing.Point(22, 296);
            this.lblLicKeylbl.Name = "lblLicKeylbl";
            this.lblLicKeylbl.Size = new System.Drawing.Size(65, 13);
            this.lblLicKeylbl.TabIndex = 6;
            this.lblLicKeylbl.Text = "License Key";
            // 
            // txtLicKey
            // 
            this.txtLicKey.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLicKey.Location = new System.Drawing.Point(150, 285);
            this.txtLicKey.Name = "txtLicKey";
            this.txtLicKey.Size = new System.Drawing.Size(389, 29);
            this.txtLicKey.TabIndex = 7;
            // 
            // btnContinue
            // 
            this.btnContinue.Location = new System.Drawing.Point(363, 320);
            this.btnContinue.Name = "btnContinue";
            this.btnContinue.Size = new System.Drawing.Size(75, 23);
            this.btnContinue.TabIndex = 8;
            this.btnContinue.Text = "Co&ntinue";
            this.btnContinue.UseVisualStyleBackColor = true;
            this.btnContinue.Click += new System.EventHandler(this.btnContinue_Click);
            // 
            // lblCopy
            // 
            this.lblCopy.AutoSize = true;
            this.lblCopy.Location = new System.Drawing.Point(628, 151);
            this.lblCopy.Name = "lblCopy";
            this.lblCopy.Size = new System.Drawing.Size(0, 13);
            this.lblCopy.TabIndex = 9;
            // 
            // tmrCopy
            // 
            this.tmrCopy.Interval = 3000;
            this.tmrCopy.Tick += new System.EventHandler(this.tmrCopy_Tick);
            // 
            // btnTrial
            // 
            this.btnTrial.Location = new System.Drawing.Point(713, 320);
            this.btnTrial.Name = "btnTrial";
            this.btnTrial.Size = new System.Drawing.Size(75, 23);
            this.btnTrial.TabIndex = 10;
            this.btnTrial.Text = "&Trial License";
            this.btnTrial.UseVisualStyleBackColor = true;
            this.btnTrial.Click += new System.EventHandler(this.btnTrial_Click);
            // 
            // CaptureLicense
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 351);
            this.Controls.Add(this.btnTrial);
            this.Controls.Add(this.lblCopy);
            this.Controls.Add(this.btnContinue);
            this.Controls.Add(this.txtLicKey);
            this.Controls.Add(this.lblLicKeylbl);
            this.Controls.Add(this.lblLicKeyIntro);
            this.Controls.Add(this.btnCopy);
            this.Controls.Add(this.txtInstallID);
            this.Controls.Add(this.lblIDlbl);
            this.Controls.Add(this.lblInstallIDLabel);
            this.Controls.Add(this.lblIntro);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "CaptureLicense";
            this.ShowIcon = false;
            this.Text = "CaptureLicense";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblIntro;
        private System.Windows.Forms.Label lblInstallIDLabel;
        private System.Windows.Forms.Label lblIDlbl;
        private System.Windows.Forms.TextBox txtInstallID;
        private System.Windows.Forms.Button btnCopy;
        private System.Windows.Forms.Label lblLicKeyIntro;
        private System.Windows.Forms.Label lblLicKeylbl;
        private System.Windows.Forms.TextBox txtLicKey;
        private System.Windows.Forms.Button btnContinue;
        private System.Windows.Forms.Label lblCopy;
        private System.Windows.Forms.Timer tmrCopy;
        private System.Windows.Forms.Button btnTrial;
    }
}

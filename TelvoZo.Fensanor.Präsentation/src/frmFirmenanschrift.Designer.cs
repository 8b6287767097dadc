namespace TelvoZo.Fensanor.Präsentation
{
    partial class frmFirmenanschrift
    {
        private System.ComponentModel.IContainer components = null;

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFirmenanschrift));
            this.lblFirmenlogo = new System.Windows.Forms.Label();
            this.tbFirmenanschrift = new System.Windows.Forms.TextBox();
            this.tbFirmenname = new System.Windows.Forms.TextBox();
            this.lblFirmenanschrift = new System.Windows.Forms.Label();
            this.lblFirmenname = new System.Windows.Forms.Label();
            this.btnOk = new System.Windows.Forms.Button();
            this.tbBearbeiter = new System.Windows.Forms.TextBox();
            this.lblBearbeiter = new System.Windows.Forms.Label();
            this.btnFirmenlogo = new System.Windows.Forms.Button();
            this.pbFirmenlogo = new System.Windows.Forms.PictureBox();
            this.pbPosition = new System.Windows.Forms.PictureBox();
            this.chckbObenRechts = new System.Windows.Forms.CheckBox();
            this.chckbObenLinks = new System.Windows.Forms.CheckBox();
            this.lblPosition = new System.Windows.Forms.Label();
            this.chckbDruckdatum = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbFirmenlogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPosition)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFirmenlogo
            // 
            this.lblFirmenlogo.AutoSize = true;
            this.lblFirmenlogo.Location = new System.Drawing.Point(12, 65);
            this.lblFirmenlogo.Name = "lblFirmenlogo";
            this.lblFirmenlogo.Size = new System.Drawing.Size(61, 13);
            this.lblFirmenlogo.TabIndex = 18;
            this.lblFirmenlogo.Text = "Firmenlogo:";
            // 
            // tbFirmenanschrift
            // 
            this.tbFirmenanschrift.Location = new System.Drawing.Point(109, 38);
            this.tbFirmenanschrift.Name = "tbFirmenanschrift";
            this.tbFirmenanschrift.Size = new System.Drawing.Size(214, 20);
            this.tbFirmenanschrift.TabIndex = 2;
            this.tbFirmenanschrift.Text = "Beispielweg 1, D-12345 Musterstadt";
            this.tbFirmenanschrift.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbFirmenanschrift_KeyUp);
            // 
            // tbFirmenname
            // 
            this.tbFirmenname.Location = new System.Drawing.Point(109, 13);
            this.tbFirmenname.Name = "tbFirmenname";
            this.tbFirmenname.Size = new System.Drawing.Size(214, 20);
            this.tbFirmenname.TabIndex = 1;
            this.tbFirmenname.Text = "Musterbau GmbH";
            this.tbFirmenname.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbFirmenname_KeyUp);
            // 
            // lblFirmenanschrift
            // 
            this.lblFirmenanschrift.AutoSize = true;
            this.lblFirmenanschrift.Location = new System.Drawing.Point(12, 41);
            this.lblFirmenanschrift.Name = "lblFirmenanschrift";
            this.lblFirmenanschrift.Size = new System.Drawing.Size(81, 13);
            this.lblFirmenanschrift.TabIndex = 15;
            this.lblFirmenanschrift.Text = "Firmenanschrift:";
            // 
            // lblFirmenname
            // 
            this.lblFirmenname.AutoSize = true;
            this.lblFirmenname.Location = new System.Drawing.Point(12, 20);
            this.lblFirmenname.Name = "lblFirmenname";
            this.lblFirmenname.Size = new System.Drawing.Size(67, 13);
            this.lblFirmenname.TabIndex = 14;
            this.lblFirmenname.Text = "Firmenname:";
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(129, 249);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(82, 28);
            this.btnOk.TabIndex = 8;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // tbBearbeiter
            // 
            this.tbBearbeiter.Location = new System.Drawing.Point(109, 173);
            this.tbBearbeiter.Name = "tbBearbeiter";
            this.tbBearbeiter.Size = new System.Drawing.Size(214, 20);
            this.tbBearbeiter.TabIndex = 6;
            this.tbBearbeiter.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tbBearbeiter_KeyUp);
            // 
            // lblBearbeiter
            // 
            this.lblBearbeiter.AutoSize = true;
            this.lblBearbeiter.Location = new System.Drawing.Point(12, 176);
            this.lblBearbeiter.Name = "lblBearbeiter";
            this.lblBearbeiter.Size = new System.Drawing.Size(58, 13);
            this.lblBearbeiter.TabIndex = 24;
            this.lblBearbeiter.Text = "Bearbeiter:";
            // 
            // btnFirmenlogo
            // 
            this.btnFirmenlogo.Location = new System.Drawing.Point(215, 145);
            this.btnFirmenlogo.Name = "btnFirmenlogo";
            this.btnFirmenlogo.Size = new System.Drawing.Size(27, 20);
            this.btnFirmenlogo.TabIndex = 3;
            this.btnFirmenlogo.Text = "...";
            this.btnFirmenlogo.UseVisualStyleBackColor = true;
            this.btnFirmenlogo.Click += new System.EventHandler(this.btnFirmenlogo_Click);
            // 
            // pbFirmenlogo
            // 
            this.pbFirmenlogo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pbFirmenlogo.ErrorImage = ((System.Drawing.Image)(resources.GetObject("pbFirmenlogo.ErrorImage")));
            this.pbFirmenlogo.Image = ((System.Drawing.Image)(resources.GetObject("pbFirmenlogo.Image")));
            this.pbFirmenlogo.ImageLocation = "";
            this.pbFirmenlogo.InitialImage = ((System.Drawing.Image)(resources.GetObject("pbFirmenlogo.InitialImage")));
            this.pbFirmenlogo.Location = new System.Drawing.Point(109, 65);
            this.pbFirmenlogo.Name = "pbFirmenlogo";
            this.pbFirmenlogo.Size = new System.Drawing.Size(100, 100);
            this.pbFirmenlogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbFirmenlogo.TabIndex = 27;
            this.pbFirmenlogo.TabStop = false;
            // 
            // pbPosition
            // 
            this.pbPosition.BackColor = System.Drawing.Color.White;
            this.pbPosition.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbPosition.Location = new System.Drawing.Point(271, 99);
            this.pbPosition.Name = "pbPosition";
            this.pbPosition.Size = new System.Drawing.Size(50, 66);
            this.pbPosition.TabIndex = 28;
            this.pbPosition.TabStop = false;
            // 
            // chckbObenRechts
            // 
            this.chckbObenRechts.AutoSize = true;
            this.chckbObenRechts.BackColor = System.Drawing.Color.Transparent;
            this.chckbObenRechts.Location = new System.Drawing.Point(304, 102);
            this.chckbObenRechts.Name = "chckbObenRechts";
            this.chckbObenRechts.Size = new System.Drawing.Size(15, 14);
            this.chckbObenRechts.TabIndex = 5;
            this.chckbObenRechts.UseVisualStyleBackColor = false;
            this.chckbObenRechts.CheckedChanged += new System.EventHandler(this.chckbObenRechts_CheckedChanged);
            // 
            // chckbObenLinks
            // 
            this.chckbObenLinks.AutoSize = true;
            this.chckbObenLinks.BackColor = System.Drawing.Color.Transparent;
            this.chckbObenLinks.Checked = true;
            this.chckbObenLinks.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chckbObenLinks.Location = new System.Drawing.Point(274, 102);
            this.chckbObenLinks.Name = "chckbObenLinks";
            this.chckbObenLinks.Size = new System.Drawing.Size(15, 14);
            this.chckbObenLinks.TabIndex = 4;
            this.chckbObenLinks.UseVisualStyleBackColor = false;
            this.chckbObenLinks.CheckedChanged += new System.EventHandler(this.chckbObenLinks_CheckedChanged);
            // 
            // lblPosition
            // 
            this.lblPosition.AutoSize = true;
            this.lblPosition.Location = new System.Drawing.Point(268, 83);
            this.lblPosition.Name = "lblPosition";
            this.lblPosition.Size = new System.Drawing.Size(47, 13);
            this.lblPosition.TabIndex = 33;
            this.lblPosition.Text = "Position:";
            // 
            // chckbDruckdatum
            // 
            this.chckbDruckdatum.AutoSize = true;
            this.chckbDruckdatum.Location = new System.Drawing.Point(109, 209);
            this.chckbDruckdatum.Name = "chckbDruckdatum";
            this.chckbDruckdatum.Size = new System.Drawing.Size(135, 17);
            this.chckbDruckdatum.TabIndex = 7;
            this.chckbDruckdatum.Text = "Druckdatum verbergen";
            this.chckbDruckdatum.UseVisualStyleBackColor = true;
            // 
            // frmFirmenanschrift
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.ClientSize = new System.Drawing.Size(339, 289);
            this.Controls.Add(this.chckbDruckdatum);
            this.Controls.Add(this.lblPosition);
            this.Controls.Add(this.chckbObenLinks);
            this.Controls.Add(this.chckbObenRechts);
            this.Controls.Add(this.pbFirmenlogo);
            this.Controls.Add(this.btnFirmenlogo);
            this.Controls.Add(this.tbBearbeiter);
            this.Controls.Add(this.lblBearbeiter);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.lblFirmenlogo);
            this.Controls.Add(this.tbFirmenanschrift);
            this.Controls.Add(this.tbFirmenname);
            this.Controls.Add(this.lblFirmenanschrift);
            this.Controls.Add(this.lblFirmenname);
            this.Controls.Add(this.pbPosition);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFirmenanschrift";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Fensanor - Firmenanschrift";
            this.Load += new System.EventHandler(this.frmFirmenanschrift_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbFirmenlogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPosition)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public System.Windows.Forms.Label lblFirmenlogo;
        public System.Windows.Forms.TextBox tbFirmenanschrift;
        public System.Windows.Forms.TextBox tbFirmenname;
        public System.Windows.Forms.Label lblFirmenanschrift;
        public System.Windows.Forms.Label lblFirmenname;
        public System.Windows.Forms.Button btnOk;
        public System.Windows.Forms.TextBox tbBearbeiter;
        public System.Windows.Forms.Label lblBearbeiter;
        public System.Windows.Forms.Button btnFirmenlogo;
        public System.Windows.Forms.PictureBox pbFirmenlogo;
        public System.Windows.Forms.PictureBox pbPosition;
        public System.Windows.Forms.CheckBox chckbObenRechts;
        public System.Windows.Forms.CheckBox chckbObenLinks;
        public System.Windows.Forms.Label lblPosition;
        public System.Windows.Forms.CheckBox chckbDruckdatum;
    }
}

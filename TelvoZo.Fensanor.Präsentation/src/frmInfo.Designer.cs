namespace TelvoZo.Fensanor.Präsentation
{
    partial class frmInfo
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInfo));
            this.btnOk = new System.Windows.Forms.Button();
            this.pbFirmenlogo = new System.Windows.Forms.PictureBox();
            this.lblFirma = new System.Windows.Forms.Label();
            this.lblStraße = new System.Windows.Forms.Label();
            this.lblStadt = new System.Windows.Forms.Label();
            this.lblTel = new System.Windows.Forms.Label();
            this.lblFax = new System.Windows.Forms.Label();
            this.lblMail = new System.Windows.Forms.Label();
            this.linkLblMail = new System.Windows.Forms.LinkLabel();
            this.linkLblInternet = new System.Windows.Forms.LinkLabel();
            this.lblInternet = new System.Windows.Forms.Label();
            this.tsMnuItmDeutsch = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMnuItmEnglisch = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMnuItmItalienisch = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMnuItmFranzösisch = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMnuItmNorwegisch = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMnuItmNiederländisch = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMnuItmTschechisch = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMnuItmTürkisch = new System.Windows.Forms.ToolStripMenuItem();
            this.linkLblDatenschutz = new System.Windows.Forms.LinkLabel();
            this.linkLblLizenz = new System.Windows.Forms.LinkLabel();
            this.linkLblChangelog = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.pbFirmenlogo)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(136, 245);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 3;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // pbFirmenlogo
            // 
            this.pbFirmenlogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pbFirmenlogo.Image = ((System.Drawing.Image)(resources.GetObject("pbFirmenlogo.Image")));
            this.pbFirmenlogo.Location = new System.Drawing.Point(31, 50);
            this.pbFirmenlogo.Name = "pbFirmenlogo";
            this.pbFirmenlogo.Size = new System.Drawing.Size(102, 77);
            this.pbFirmenlogo.TabIndex = 2;
            this.pbFirmenlogo.TabStop = false;
            // 
            // lblFirma
            // 
            this.lblFirma.AutoSize = true;
            this.lblFirma.Location = new System.Drawing.Point(158, 35);
            this.lblFirma.Name = "lblFirma";
            this.lblFirma.Size = new System.Drawing.Size(136, 13);
            this.lblFirma.TabIndex = 3;
            this.lblFirma.Text = "Beispiel GmbH && Co. KG";
            // 
            // lblStraße
            // 
            this.lblStraße.AutoSize = true;
            this.lblStraße.Location = new System.Drawing.Point(158, 50);
            this.lblStraße.Name = "lblStraße";
            this.lblStraße.Size = new System.Drawing.Size(62, 13);
            this.lblStraße.TabIndex = 4;
            this.lblStraße.Text = "Musterweg 1";
            // 
            // lblStadt
            // 
            this.lblStadt.AutoSize = true;
            this.lblStadt.Location = new System.Drawing.Point(158, 65);
            this.lblStadt.Name = "lblStadt";
            this.lblStadt.Size = new System.Drawing.Size(90, 13);
            this.lblStadt.TabIndex = 5;
            this.lblStadt.Text = "D-12345 Musterstadt";
            // 
            // lblTel
            // 
            this.lblTel.AutoSize = true;
            this.lblTel.Location = new System.Drawing.Point(158, 81);
            this.lblTel.Name = "lblTel";
            this.lblTel.Size = new System.Drawing.Size(91, 13);
            this.lblTel.TabIndex = 6;
            this.lblTel.Text = "Tel.: 01234-567-0";
            // 
            // lblFax
            // 
            this.lblFax.AutoSize = true;
            this.lblFax.Location = new System.Drawing.Point(158, 97);
            this.lblFax.Name = "lblFax";
            this.lblFax.Size = new System.Drawing.Size(87, 13);
            this.lblFax.TabIndex = 7;
            this.lblFax.Text = "Fax: 01234-5678";
            // 
            // lblMail
            // 
            this.lblMail.AutoSize = true;
            this.lblMail.Location = new System.Drawing.Point(158, 114);
            this.lblMail.Name = "lblMail";
            this.lblMail.Size = new System.Drawing.Size(39, 13);
            this.lblMail.TabIndex = 8;
            this.lblMail.Text = "E-Mail:";
            // 
            // linkLblMail
            // 
            this.linkLblMail.ActiveLinkColor = System.Drawing.Color.Black;
            this.linkLblMail.AutoSize = true;
            this.linkLblMail.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkLblMail.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.linkLblMail.LinkColor = System.Drawing.Color.Black;
            this.linkLblMail.Location = new System.Drawing.Point(196, 114);
            this.linkLblMail.Name = "linkLblMail";
            this.linkLblMail.Size = new System.Drawing.Size(93, 13);
            this.linkLblMail.TabIndex = 1;
            this.linkLblMail.TabStop = true;
            this.linkLblMail.Text = "info@vendor.example";
            this.linkLblMail.VisitedLinkColor = System.Drawing.Color.Black;
            this.linkLblMail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLblMail_LinkClicked);
            // 
            // linkLblInternet
            // 
            this.linkLblInternet.ActiveLinkColor = System.Drawing.Color.Black;
            this.linkLblInternet.AutoSize = true;
            this.linkLblInternet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.linkLblInternet.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.linkLblInternet.LinkColor = System.Drawing.Color.Black;
            this.linkLblInternet.Location = new System.Drawing.Point(201, 131);
            this.linkLblInternet.Name = "linkLblInternet";
            this.linkLblInternet.Size = new System.Drawing.Size(123, 13);
            this.linkLblInternet.TabIndex = 2;
            this.linkLblInternet.TabStop = true;
            this.linkLblInternet.Text = "http://www.vendor.example";
            this.linkLblInternet.VisitedLinkColor = System.Drawing.Color.Black;
            this.linkLblInternet.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLblInternet_LinkClicked);
            // 
            // lblInternet
            // 
            this.lblInternet.AutoSize = true;
            this.lblInternet.Location = new System.Drawing.Point(158, 131);
            this.lblInternet.Name = "lblInternet";
            this.lblInternet.Size = new System.Drawing.Size(46, 13);
            this.lblInternet.TabIndex = 10;
            this.lblInternet.Text = "Internet:";
            // 
            // tsMnuItmDeutsch
            // 
            this.tsMnuItmDeutsch.BackColor = System.Drawing.Color.Silver;
            this.tsMnuItmDeutsch.ForeColor = System.Drawing.Color.Black;
            this.tsMnuItmDeutsch.Image = ((System.Drawing.Image)(resources.GetObject("tsMnuItmDeutsch.Image")));
            this.tsMnuItmDeutsch.Name = "tsMnuItmDeutsch";
            this.tsMnuItmDeutsch.Size = new System.Drawing.Size(139, 22);
            this.tsMnuItmDeutsch.Text = "Deutsch";
            // 
            // tsMnuItmEnglisch
            // 
            this.tsMnuItmEnglisch.BackColor = System.Drawing.Color.Silver;
            this.tsMnuItmEnglisch.ForeColor = System.Drawing.Color.Black;
            this.tsMnuItmEnglisch.Image = ((System.Drawing.Image)(resources.GetObject("tsMnuItmEnglisch.Image")));
            this.tsMnuItmEnglisch.Name = "tsMnuItmEnglisch";
            this.tsMnuItmEnglisch.Size = new System.Drawing.Size(139, 22);
            this.tsMnuItmEnglisch.Text = "English";
            // 
            // tsMnuItmItalienisch
            // 
            this.tsMnuItmItalienisch.BackColor = System.Drawing.Color.Silver;
            this.tsMnuItmItalienisch.ForeColor = System.Drawing.Color.Black;
            this.tsMnuItmItalienisch.Image = ((System.Drawing.Image)(resources.GetObject("tsMnuItmItalienisch.Image")));
            this.tsMnuItmItalienisch.Name = "tsMnuItmItalienisch";
            this.tsMnuItmItalienisch.Size = new System.Drawing.Size(139, 22);
            this.tsMnuItmItalienisch.Text = "Italiano";
            // 
            // tsMnuItmFranzösisch
            // 
            this.tsMnuItmFranzösisch.BackColor = System.Drawing.Color.Silver;
            this.tsMnuItmFranzösisch.ForeColor = System.Drawing.Color.Black;
            this.tsMnuItmFranzösisch.Image = ((System.Drawing.Image)(resources.GetObject("tsMnuItmFranzösisch.Image")));
            this.tsMnuItmFranzösisch.Name = "tsMnuItmFranzösisch";
            this.tsMnuItmFranzösisch.Size = new System.Drawing.Size(139, 22);
            this.tsMnuItmFranzösisch.Text = "Français";
            // 
            // tsMnuItmNorwegisch
            // 
            this.tsMnuItmNorwegisch.BackColor = System.Drawing.Color.Silver;
            this.tsMnuItmNorwegisch.Image = ((System.Drawing.Image)(resources.GetObject("tsMnuItmNorwegisch.Image")));
            this.tsMnuItmNorwegisch.Name = "tsMnuItmNorwegisch";
            this.tsMnuItmNorwegisch.Size = new System.Drawing.Size(139, 22);
            this.tsMnuItmNorwegisch.Text = "Norsk";
            // 
            // tsMnuItmNiederländisch
            // 
            this.tsMnuItmNiederländisch.BackColor = System.Drawing.Color.Silver;
            this.tsMnuItmNiederländisch.Image = ((System.Drawing.Image)(resources.GetObject("tsMnuItmNiederländisch.Image")));
            this.tsMnuItmNiederländisch.Name = "tsMnuItmNiederländisch";
            this.tsMnuItmNiederländisch.Size = new System.Drawing.Size(139, 22);
            this.tsMnuItmNiederländisch.Text = "Nederlands";
            // 
            // tsMnuItmTschechisch
            // 
            this.tsMnuItmTschechisch.BackColor = System.Drawing.Color.Silver;
            this.tsMnuItmTschechisch.Image = ((System.Drawing.Image)(resources.GetObject("tsMnuItmTschechisch.Image")));
            this.tsMnuItmTschechisch.Name = "tsMnuItmTschechisch";
            this.tsMnuItmTschechisch.Size = new System.Drawing.Size(139, 22);
            this.tsMnuItmTschechisch.Text = "Česky ";
            // 
            // tsMnuItmTürkisch
            // 
            this.tsMnuItmTürkisch.BackColor = System.Drawing.Color.Silver;
            this.tsMnuItmTürkisch.Image = ((System.Drawing.Image)(resources.GetObject("tsMnuItmTürkisch.Image")));
            this.tsMnuItmTürkisch.Name = "tsMnuItmTürkisch";
            this.tsMnuItmTürkisch.Size = new System.Drawing.Size(139, 22);
            this.tsMnuItmTürkisch.Text = "Türkçe ";
            // 
            // linkLblDatenschutz
            // 
            this.linkLblDatenschutz.AutoSize = true;
            this.linkLblDatenschutz.LinkColor = System.Drawing.Color.Black;
            this.linkLblDatenschutz.Location = new System.Drawing.Point(158, 183);
            this.linkLblDatenschutz.Name = "linkLblDatenschutz";
            this.linkLblDatenschutz.Size = new System.Drawing.Size(111, 13);
            this.linkLblDatenschutz.TabIndex = 11;
            this.linkLblDatenschutz.TabStop = true;
            this.linkLblDatenschutz.Text = "Datenschutzerklärung";
            this.linkLblDatenschutz.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLblDatenschutz_LinkClicked);
            // 
            // linkLblLizenz
            // 
            this.linkLblLizenz.AutoSize = true;
            this.linkLblLizenz.LinkColor = System.Drawing.Color.Black;
            this.linkLblLizenz.Location = new System.Drawing.Point(158, 164);
            this.linkLblLizenz.Name = "linkLblLizenz";
            this.linkLblLizenz.Size = new System.Drawing.Size(99, 13);
            this.linkLblLizenz.TabIndex = 12;
            this.linkLblLizenz.TabStop = true;
            this.linkLblLizenz.Text = "Lizenzbedingungen";
            this.linkLblLizenz.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLblLizenz_LinkClicked);
            // 
            // linkLblChangelog
            // 
            this.linkLblChangelog.AutoSize = true;
            this.linkLblChangelog.LinkColor = System.Drawing.Color.Black;
            this.linkLblChangelog.Location = new System.Drawing.Point(158, 212);
            this.linkLblChangelog.Name = "linkLblChangelog";
            this.linkLblChangelog.Size = new System.Drawing.Size(58, 13);
            this.linkLblChangelog.TabIndex = 13;
            this.linkLblChangelog.TabStop = true;
            this.linkLblChangelog.Text = "Changelog";
            this.linkLblChangelog.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLblChangelog_LinkClicked);
            // 
            // frmInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.ClientSize = new System.Drawing.Size(354, 295);
            this.Controls.Add(this.linkLblChangelog);
            this.Controls.Add(this.linkLblLizenz);
            this.Controls.Add(this.linkLblDatenschutz);
            this.Controls.Add(this.linkLblInternet);
            this.Controls.Add(this.lblInternet);
            this.Controls.Add(this.linkLblMail);
            this.Controls.Add(this.lblMail);
            this.Controls.Add(this.lblFax);
            this.Controls.Add(this.lblTel);
            this.Controls.Add(this.lblStadt);
            this.Controls.Add(this.lblStraße);
            this.Controls.Add(this.lblFirma);
            this.Controls.Add(this.pbFirmenlogo);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInfo";
            this.Padding = new System.Windows.Forms.Padding(9);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Fensanor-Software - Info";
            ((System.ComponentModel.ISupportInitialize)(this.pbFirmenlogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.LinkLabel linkLblMail;
        public System.Windows.Forms.LinkLabel linkLblInternet;
        public System.Windows.Forms.Button btnOk;
        public System.Windows.Forms.PictureBox pbFirmenlogo;
        public System.Windows.Forms.Label lblFirma;
        public System.Windows.Forms.Label lblStraße;
        public System.Windows.Forms.Label lblStadt;
        public System.Windows.Forms.Label lblTel;
        public System.Windows.Forms.Label lblFax;
        public System.Windows.Forms.Label lblMail;
        public System.Windows.Forms.Label lblInternet;
        public System.Windows.Forms.ToolStripMenuItem tsMnuItmDeutsch;
        public System.Windows.Forms.ToolStripMenuItem tsMnuItmEnglisch;
        public System.Windows.Forms.ToolStripMenuItem tsMnuItmItalienisch;
        public System.Windows.Forms.ToolStripMenuItem tsMnuItmFranzösisch;
        public System.Windows.Forms.ToolStripMenuItem tsMnuItmNorwegisch;
        public System.Windows.Forms.ToolStripMenuItem tsMnuItmNiederländisch;
        public System.Windows.Forms.ToolStripMenuItem tsMnuItmTschechisch;
        public System.Windows.Forms.ToolStripMenuItem tsMnuItmTürkisch;
        private System.Windows.Forms.LinkLabel linkLblDatenschutz;
        private System.Windows.Forms.LinkLabel linkLblLizenz;
        private System.Windows.Forms.LinkLabel linkLblChangelog;

    }
}

namespace TelvoZo.Fensanor.Präsentation
{
    partial class frmInfoBetondeckung
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInfoBetondeckung));
            this.pbInfoBetondeckung = new System.Windows.Forms.PictureBox();
            this.lblClose = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pbInfoBetondeckung)).BeginInit();
            this.SuspendLayout();
            // 
            // pbInfoBetondeckung
            // 
            this.pbInfoBetondeckung.Image = ((System.Drawing.Image)(resources.GetObject("pbInfoBetondeckung.Image")));
            this.pbInfoBetondeckung.Location = new System.Drawing.Point(1, 1);
            this.pbInfoBetondeckung.Name = "pbInfoBetondeckung";
            this.pbInfoBetondeckung.Size = new System.Drawing.Size(420, 400);
            this.pbInfoBetondeckung.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbInfoBetondeckung.TabIndex = 0;
            this.pbInfoBetondeckung.TabStop = false;
            this.pbInfoBetondeckung.Click += new System.EventHandler(this.pbInfoBetondeckung_Click);
            this.pbInfoBetondeckung.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbInfoBetondeckung_MouseClick);
            this.pbInfoBetondeckung.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.pbInfoBetondeckung_PreviewKeyDown);
            // 
            // lblClose
            // 
            this.lblClose.AutoSize = true;
            this.lblClose.BackColor = System.Drawing.Color.White;
            this.lblClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClose.ForeColor = System.Drawing.Color.Black;
            this.lblClose.Location = new System.Drawing.Point(404, 2);
            this.lblClose.Margin = new System.Windows.Forms.Padding(0);
            this.lblClose.Name = "lblClose";
            this.lblClose.Size = new System.Drawing.Size(15, 16);
            this.lblClose.TabIndex = 2;
            this.lblClose.Text = "x";
            this.lblClose.Click += new System.EventHandler(this.lblClose_Click);
            // 
            // frmInfoBetondeckung
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(422, 402);
            this.Controls.Add(this.lblClose);
            this.Controls.Add(this.pbInfoBetondeckung);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmInfoBetondeckung";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmInfoEckelement";
            ((System.ComponentModel.ISupportInitialize)(this.pbInfoBetondeckung)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public System.Windows.Forms.PictureBox pbInfoBetondeckung;
        private System.Windows.Forms.Label lblClose;
    }
}

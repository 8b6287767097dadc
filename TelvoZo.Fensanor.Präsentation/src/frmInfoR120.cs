/*
 * Shows a borderless, screen-centred window holding one 420×400 picture on a black background; the
 * picture sits at (1,1) in a 422×402 client area, leaving a one-pixel black frame. Clicking the
 * picture, pressing a key on it, or clicking the "x" label closes the window.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace TelvoZo.Fensanor.Präsentation
{
    public class frmInfoR120 : Form
    {
        // Felder
        public PictureBox pbInfoR120;
        /// <summary>
        /// The label sits at x=405, inside the picture's area. It is added to Controls before the
        /// picture box, which puts it in front of the picture and keeps it visible and clickable.
        /// </summary>
        private Label lblClose;

        // Konstruktor
        public frmInfoR120()
        {
            InitializeComponent();
        }

        // Eventhandler
        private void pbInfoR120_Click(System.Object sender, System.EventArgs e)
        {
            // Closing a form shown by ShowDialog only hides it, so it can be shown again.
            Close();
        }
        private void pbInfoR120_MouseClick(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            pbInfoR120_Click(sender, e);
        }
        /// <summary>
        /// Any key reported to the picture box closes the window, not just a specific key.
        /// </summary>
        private void pbInfoR120_PreviewKeyDown(System.Object sender, System.Windows.Forms.PreviewKeyDownEventArgs e)
        {
            pbInfoR120_Click(sender, e);
        }
        private void lblClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        //' Visual-Designer-Code (initialisiert die Objekte, muss in InitializeComponent stehen!!!)
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInfoR120));
            this.pbInfoR120 = new System.Windows.Forms.PictureBox();
            this.pbInfoR120.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pbInfoR120_MouseClick);
            this.pbInfoR120.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.pbInfoR120_PreviewKeyDown);
            this.pbInfoR120.Click += new System.EventHandler(this.pbInfoR120_Click);
            this.lblClose = new System.Windows.Forms.Label();
            this.lblClose.Click += new System.EventHandler(lblClose_Click);
            ((System.ComponentModel.ISupportInitialize)this.pbInfoR120).BeginInit();
            this.SuspendLayout();
            this.pbInfoR120.Image = (System.Drawing.Image)resources.GetObject("pbInfoR120.Image");
            this.pbInfoR120.Location = new System.Drawing.Point(1, 1);
            this.pbInfoR120.Name = "pbInfoR120";
            this.pbInfoR120.Size = new System.Drawing.Size(420, 400);
            this.pbInfoR120.TabIndex = 0;
            this.pbInfoR120.TabStop = false;
            lblClose.BackColor = System.Drawing.Color.White;
            lblClose.Margin = new Padding(0);
            lblClose.ForeColor = Color.Black;
            lblClose.AutoSize = true;
            lblClose.Location = new System.Drawing.Point(405, 3);
            lblClose.Name = "lblClose";
            lblClose.Size = new System.Drawing.Size(15, 16);
            lblClose.TabIndex = 1;
            lblClose.Text = "x";
            lblClose.Font = new Font(@"Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            ((System.ComponentModel.ISupportInitialize)this.pbInfoR120).EndInit();
            BackColor = Color.Black;
            this.Controls.Add(lblClose);
            this.Controls.Add(this.pbInfoR120);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420 + 2, 400 + 2);
            this.Name = "frmInfoR120";
            this.FormBorderStyle = FormBorderStyle.None;
            this.Text = "frmInfoEckelement";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ShowInTaskbar = false;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        //' Ende Visual-Designer-Code
    }
}

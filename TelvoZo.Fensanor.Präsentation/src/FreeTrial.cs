/*
 * Gates startup behind a five-day trial. On first call, check_free_trial writes the current date
 * into a hidden, read-only file in the local application data folder. On every call it reads that
 * date back and returns true while the window is still open, filling the days-remaining label.
 * force_obj_swap has to run before the dialog is shown or checked, because the Shown handler,
 * check_free_trial and both buttons use the main and registration forms it stores. Showing the
 * dialog hides the main form; continuing brings it back, and registering swaps this dialog for the
 * registration form.
 */
namespace TelvoZo.Fensanor.Präsentation
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Drawing;
    using System.IO;

    public class FreeTrial : Form
    {
        /// <summary>
        /// Stays null until force_obj_swap sets it, so every use of it depends on that call having
        /// happened first.
        /// </summary>
        private GUI frmMainTmp;
        /// <summary>
        /// Starts as a fresh instance, so it is not null by default, but force_obj_swap replaces it
        /// with the caller's form.
        /// </summary>
        private Registration frmRegistrationTmp = new Registration();
        public Button btnRegisterNow;
        public Button btnContinueFreeTrial;
        public Label lblDaysRemaining;
        public PictureBox pbFrankLogo;
        public PictureBox pbProduct;
        public TextBox tbHintRegister1;
        public TextBox tbHintRegister2;
        private IContainer components = null;

        public FreeTrial()
        {
            this.InitializeComponent();
            // Runs after InitializeComponent, so it overrides the FixedSingle border set there.
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
        }

        public void force_obj_swap(GUI frmMainSource, Registration frmRegistrationSource)
        {
            this.frmMainTmp = frmMainSource;
            this.frmRegistrationTmp = frmRegistrationSource;
            return;
        }

        private void free_trial_Shown(object sender, EventArgs e)
        {
            // Queued, so it runs after Application.Run has shown the main form (Mono raises Shown at once).
            this.BeginInvoke(new MethodInvoker(this.frmMainTmp.Hide));
            // The register button is also the AcceptButton, so pressing Enter right after showing
            // chooses registration.
            this.btnRegisterNow.Focus();
            return;
        }

        public bool check_free_trial()
        {
            #region LOCAL VARIABLES
            string _localAppData_path = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            string _crypt_path = System.IO.Path.Combine(_localAppData_path, "fensanorConfig.ini");

            short _day_now, _month_now;
            short _day_go_by = 0, _month_go_by = 0, _year_go_by = 0;

            TextWriter _tw_before_write;
            TextReader _tr_read;

            DateTime _firstRunDate;
            DialogResult result;
            int iDaysRemaining;
            #endregion

            // Today's date is parsed into shorts; the year goes straight into _year_go_by, which
            // the first-run branch writes out.
            short.TryParse(DateTime.Now.Day.ToString(), out _day_now);
            short.TryParse(DateTime.Now.Month.ToString(), out _month_now);
            short.TryParse(DateTime.Now.Year.ToString(), out _year_go_by);

            // Each date part is stored as one character, shifted by a fixed offset: day 15 becomes
            // code 85 and month 3 becomes 103.
            if (File.Exists(_crypt_path) != true)
            {
                _tw_before_write = new StreamWriter(_crypt_path);
                _tw_before_write.Write((char)(_day_now + 70));
                _tw_before_write.Write((char)(_month_now + 100));
                _tw_before_write.Write((char)(_year_go_by + 33));
                _tw_before_write.Close();
                // Later calls only read the file, so the read-only flag does not stop them.
                File.SetAttributes(_crypt_path, File.GetAttributes(_crypt_path) | FileAttributes.Hidden | FileAttributes.ReadOnly);
            }
            _tr_read = new StreamReader(_crypt_path);
            // Reading subtracts the same offsets in the same order. If the file holds fewer than
            // three characters, Read returns -1, and the DateTime constructor below throws.
            short.TryParse((_tr_read.Read() - 70).ToString(), out _day_go_by);
            short.TryParse((_tr_read.Read() - 100).ToString(), out _month_go_by);
            short.TryParse((_tr_read.Read() - 33).ToString(), out _year_go_by);
            _tr_read.Close();

            _firstRunDate = new DateTime(_year_go_by, _month_go_by, _day_go_by);//startdatum
            // A stored date later than today means the clock was moved back; after the message is
            // confirmed, the process ends.
            if (DateTime.Today < _firstRunDate)
            {
                Hide();
                result = MessageBox.Show(Datenmodell.Sprache.ClockManipulated, Datenmodell.Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                if (result == DialogResult.OK)
                {
                    System.Diagnostics.Process _current;
                    _current = System.Diagnostics.Process.GetCurrentProcess();
                    _current.Kill();
                }
            }
            // The window closes five days after midnight of the first-run date. Example: first run
            // on day 10, now day 12 at 09:00, so the span is 2 days 15 hours, giving Days 2 plus
            // 1, which is 3 remaining.
            if (_firstRunDate.AddDays(5.0) >= DateTime.Now)
            {
                this.frmMainTmp.Hide();
                iDaysRemaining = (_firstRunDate.AddDays(5.0) - DateTime.Now).Days + 1;

                if (iDaysRemaining < 6)//Tage Frist
                {
                    lblDaysRemaining.Text = Datenmodell.Sprache.DaysRemaining + ": " + iDaysRemaining.ToString();
                    return true;
                }
                else
                    return false;

            }
            else
            {
                return false;
            }
        }

        private void btnRegisterNow_Click(object sender, EventArgs e)
        {
            // The dialog closes first, so only the registration form stays on screen.
            this.Close();
            this.frmRegistrationTmp.Show();
        }

        private void btnContinueFreeTrial_Click(object sender, EventArgs e)
        {
            // The main form is shown before this dialog closes, so the application always keeps a
            // visible window.
            this.frmMainTmp.Show();
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, it wires both click handlers and the Shown handler. ControlBox is off,
        /// so the two buttons are the only way out of the dialog.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(FreeTrial));
            this.btnRegisterNow = new System.Windows.Forms.Button();
            this.btnContinueFreeTrial = new System.Windows.Forms.Button();
            this.lblDaysRemaining = new System.Windows.Forms.Label();
            this.pbFrankLogo = new System.Windows.Forms.PictureBox();
            this.pbProduct = new System.Windows.Forms.PictureBox();
            this.tbHintRegister1 = new System.Windows.Forms.TextBox();
            this.tbHintRegister2 = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbFrankLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbProduct)).BeginInit();
            this.SuspendLayout();
            // 
            // btnRegisterNow
            // 
            this.btnRegisterNow.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRegisterNow.ForeColor = System.Drawing.Color.Firebrick;
            this.btnRegisterNow.Location = new System.Drawing.Point(315, 250);
            this.btnRegisterNow.Name = "btnRegisterNow";
            this.btnRegisterNow.Size = new System.Drawing.Size(201, 34);
            this.btnRegisterNow.TabIndex = 2;
            this.btnRegisterNow.Text = "Register now !";
            this.btnRegisterNow.UseVisualStyleBackColor = true;
            this.btnRegisterNow.Click += new System.EventHandler(this.btnRegisterNow_Click);
            // 
            // btnContinueFreeTrial
            // 
            this.btnContinueFreeTrial.Location = new System.Drawing.Point(315, 219);
            this.btnContinueFreeTrial.Name = "btnContinueFreeTrial";
            this.btnContinueFreeTrial.Size = new System.Drawing.Size(201, 25);
            this.btnContinueFreeTrial.TabIndex = 1;
            this.btnContinueFreeTrial.Text = "Continue free trial";
            this.btnContinueFreeTrial.UseVisualStyleBackColor = true;
            this.btnContinueFreeTrial.Click += new System.EventHandler(this.btnContinueFreeTrial_Click);
            // 
            // lblDaysRemaining
            // 
            this.lblDaysRemaining.AutoSize = true;
            this.lblDaysRemaining.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDaysRemaining.Location = new System.Drawing.Point(361, 191);
            this.lblDaysRemaining.Name = "lblDaysRemaining";
            this.lblDaysRemaining.Size = new System.Drawing.Size(96, 15);
            this.lblDaysRemaining.TabIndex = 5;
            this.lblDaysRemaining.Text = "Days remaining:";
            // 
            // pbFrankLogo
            // 
            this.pbFrankLogo.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("pbFrankLogo.Image")));
            this.pbFrankLogo.Location = new System.Drawing.Point(12, 12);
            this.pbFrankLogo.Name = "pbFrankLogo";
            this.pbFrankLogo.Size = new System.Drawing.Size(110, 82);
            this.pbFrankLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbFrankLogo.TabIndex = 6;
            this.pbFrankLogo.TabStop = false;
            // 
            // pbProduct
            // 
            this.pbProduct.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pbProduct.Image = ((System.Drawing.Image)(componentResourceManager.GetObject("pbProduct.Image")));
            this.pbProduct.Location = new System.Drawing.Point(11, 104);
            this.pbProduct.Name = "pbProduct";
            this.pbProduct.Size = new System.Drawing.Size(267, 197);
            this.pbProduct.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbProduct.TabIndex = 7;
            this.pbProduct.TabStop = false;
            // 
            // tbHintRegister1
            // 
            this.tbHintRegister1.BackColor = System.Drawing.Color.Silver;
            this.tbHintRegister1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbHintRegister1.ForeColor = System.Drawing.Color.Black;
            this.tbHintRegister1.Location = new System.Drawing.Point(132, 12);
            this.tbHintRegister1.Multiline = true;
            this.tbHintRegister1.Name = "tbHintRegister1";
            this.tbHintRegister1.ReadOnly = true;
            this.tbHintRegister1.Size = new System.Drawing.Size(386, 34);
            this.tbHintRegister1.TabIndex = 13;
            this.tbHintRegister1.Text = "The Northwind Bauteile GmbH & Co. KG Fensanor Software must be registered within 5 days fro" +
                "m first run.";
            // 
            // tbHintRegister2
            // 
            this.tbHintRegister2.BackColor = System.Drawing.Color.Silver;
            this.tbHintRegister2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbHintRegister2.ForeColor = System.Drawing.Color.Black;
            this.tbHintRegister2.Location = new System.Drawing.Point(132, 52);
            this.tbHintRegister2.Multiline = true;
            this.tbHintRegister2.Name = "tbHintRegister2";
            this.tbHintRegister2.ReadOnly = true;
            this.tbHintRegister2.Size = new System.Drawing.Size(386, 34);
            this.tbHintRegister2.TabIndex = 14;
            this.tbHintRegister2.Text = "By registering your version (free) you will be entitled to full technical and fre" +
                "e program updates.";
            // 
            // FreeTrial
            // 
            this.AcceptButton = this.btnRegisterNow;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.ClientSize = new System.Drawing.Size(549, 309);
            this.ControlBox = false;
            this.Controls.Add(this.tbHintRegister2);
            this.Controls.Add(this.tbHintRegister1);
            this.Controls.Add(this.pbProduct);
            this.Controls.Add(this.pbFrankLogo);
            this.Controls.Add(this.lblDaysRemaining);
            this.Controls.Add(this.btnContinueFreeTrial);
            this.Controls.Add(this.btnRegisterNow);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(componentResourceManager.GetObject("$this.Icon")));
            this.Name = "FreeTrial";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Fensanor - Unregistrierte Testversion";
            this.TopMost = true;
            this.Shown += new System.EventHandler(this.free_trial_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pbFrankLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbProduct)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

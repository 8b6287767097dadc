/*
 * Builds the registration dialog in code, fills in this machine's serial number and lets the user
 * pick a channel (online, mail or phone) for requesting a key. The request text is assembled from
 * the form fields. It is either opened as a mailto link or handed to
 * RegistrationServer.SendRequest, whose result picks the message shown. force_obj_swap must hand
 * over the main form before the dialog is shown, because the Shown handler hides that form and
 * keeps it hidden. OK only reports a non-blank key as incorrect, and Cancel can end the whole
 * process.
 */
namespace TelvoZo.Fensanor.Präsentation
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using System.Security.Cryptography;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// Registration form: shows this machine's serial number, requests a registration key
    /// (online, by mail or by phone) and takes the key. The project holds no key material, so no
    /// key is verified here.
    /// </summary>
    public class Registration : Form
    {
        /// <summary>
        /// The main form, set by force_obj_swap; registration_Shown and frmMain_VisibleChanged
        /// dereference it, so it must be set before Shown fires.
        /// </summary>
        private GUI frmMainTmp;
        /// <summary>
        /// Channel chosen by the last channel button: "online", "mail" or "phone".
        /// btnSendRequest_Click treats every value other than "mail" as online.
        /// </summary>
        private string registerBy = "";
        public TextBox tbRegisterBeforeUse;
        public TextBox tbContactTechnicalOffice;
        public TextBox tbDisclaimerPrivacy;
        public Label lblTitle, lblFirstname, lblLastname, lblMailaddress, lblCountry, lblCompany;
        public Label lblTelephone, lblAddress, lblPostcode, lblSerialNumber, lblRegKey;
        public ComboBox cbTitle;
        public TextBox tbFirstname, tbLastname, tbMailaddress, tbCountry, tbCompany;
        public TextBox tbTelephone, tbAddress, tbPostcode, tbSerialNumber, tbRegKey;
        public Button btnOk, btnCancel, btnSendRequest, btnRegisterOnline, btnRegisterByMail, btnRegisterByPhone;
        public PictureBox pbFrankLogo;
        private IContainer components = null;

        public Registration()
        {
            this.InitializeComponent();
            // Computed once per form; InitializeComponent makes this box read-only, so it shows
            // exactly what SerialNumber returns.
            this.tbSerialNumber.Text = SerialNumber();
        }

        public void force_obj_swap(GUI frmMainSource)
        {
            this.frmMainTmp = frmMainSource;
            return;
        }

        private void registration_Shown(object sender, EventArgs e)
        {
            // The main form stays hidden while this form is up: Mono raises Shown at once, and Application.Run shows
            // the main form later, also after a message box's loop has run a queued Hide.
            this.frmMainTmp.VisibleChanged += new EventHandler(this.frmMain_VisibleChanged);
            this.BeginInvoke(new MethodInvoker(this.frmMainTmp.Hide));
            return;
        }

        private void frmMain_VisibleChanged(object sender, EventArgs e)
        {
            // Re-hides the main form only while this dialog is visible, so once the dialog is
            // hidden or closed the main form may appear. The Hide is queued on the main form
            // rather than run inside its own VisibleChanged event.
            if (this.Visible && this.frmMainTmp.Visible)
                this.frmMainTmp.BeginInvoke(new MethodInvoker(this.frmMainTmp.Hide));
        }

        /// <summary>
        /// Reads fensanor.ini (lines "Name=Value"). valid is false when the file holds no serial
        /// number; status 0 = no key yet, 1 = the key does not match this machine's serial,
        /// 2 = verified (never reached: no key material ships with the program).
        /// </summary>
        public void check_reg_file(string path, out bool valid, out short status)
        {
            // These defaults are what a caller gets when the file cannot be read.
            valid = false;
            status = 0;
            string serial = null, key = null;
            try
            {
                foreach (string line in File.ReadAllLines(path))
                {
                    int i = line.IndexOf('=');
                    // i <= 0 skips lines without '=' and lines with an empty name such as "=x".
                    // The split is at the first '=', so "Key=a=b" yields "a=b". A later line with
                    // the same name overwrites an earlier one.
                    if (i <= 0)
                        continue;
                    string name = line.Substring(0, i).Trim(), value = line.Substring(i + 1).Trim();
                    if (name == "Serial")
                        serial = value;
                    else if (name == "Key")
                        key = value;
                }
            }
            catch (Exception)
            {
                // Any read failure, such as a missing or inaccessible file, leaves valid false and
                // status 0.
                return;
            }
            // Example: Serial=AB12 with no Key gives valid true and status 0; adding Key=x gives
            // status 1. A Key without a Serial gives valid false and status 0.
            valid = !string.IsNullOrEmpty(serial);
            if (valid && !string.IsNullOrEmpty(key))
                status = 1;
        }

        /// <summary>
        /// The serial number of this machine: a hash of machine name, user name and processor count.
        /// </summary>
        public static string SerialNumber()
        {
            using (SHA1 sha = SHA1.Create())
            {
                // Changing the machine name, the user name or the processor count changes the
                // serial; the '|' separators keep the three parts apart.
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(Environment.MachineName + "|" + Environment.UserName + "|" + Environment.ProcessorCount));
                // Only 8 of the 20 SHA-1 bytes are used. BitConverter writes them as uppercase
                // pairs joined by '-', and removing the dashes leaves 16 hex digits.
                string hex = BitConverter.ToString(hash, 0, 8).Replace("-", "");
                // Groups the 16 digits by four, e.g. "0123456789ABCDEF" becomes
                // "0123-4567-89AB-CDEF".
                return hex.Substring(0, 4) + "-" + hex.Substring(4, 4) + "-" + hex.Substring(8, 4) + "-" + hex.Substring(12, 4);
            }
        }

        private string RequestText()
        {
            // Localized label and field value, one per line, ending with the program version; the
            // same text serves as the mail body and as the online request.
            return Datenmodell.Sprache.RequestRegKey + "\n\n" +
                Datenmodell.Sprache.RegistrationName + ": " + this.cbTitle.Text + "\n" +
                Datenmodell.Sprache.RegistrationFirstname + ": " + this.tbFirstname.Text + "\n" +
                Datenmodell.Sprache.RegistrationLastname + ": " + this.tbLastname.Text + "\n" +
                Datenmodell.Sprache.RegistrationMail + ": " + this.tbMailaddress.Text + "\n" +
                Datenmodell.Sprache.RegistrationCompany + ": " + this.tbCompany.Text + "\n" +
                Datenmodell.Sprache.RegistrationAddress + ": " + this.tbAddress.Text + "\n" +
                Datenmodell.Sprache.RegistrationPostcode + ": " + this.tbPostcode.Text + "\n" +
                Datenmodell.Sprache.RegistrationCountry + ": " + this.tbCountry.Text + "\n" +
                Datenmodell.Sprache.RegistrationTelehpone + ": " + this.tbTelephone.Text + "\n" +
                Datenmodell.Sprache.RegistrationSerial + ": " + this.tbSerialNumber.Text + "\n" +
                Datenmodell.Sprache.RegistrationVersion + ": " + Datenmodell.Daten.Versionsnummer;
        }

        private void btnRegisterOnline_Click(object sender, EventArgs e)
        {
            this.registerBy = "online";
            // Send stays disabled until online or mail is chosen.
            this.btnSendRequest.Enabled = true;
        }

        private void btnRegisterByMail_Click(object sender, EventArgs e)
        {
            this.registerBy = "mail";
            this.btnSendRequest.Enabled = true;
        }

        private void btnRegisterByPhone_Click(object sender, EventArgs e)
        {
            this.registerBy = "phone";
            // Phone needs no send step, so Send is disabled again even if an earlier choice
            // enabled it.
            this.btnSendRequest.Enabled = false;
            MessageBox.Show(Datenmodell.Sprache.TechnicalAssistance + "\n\n" + this.tbContactTechnicalOffice.Text + "\n\n" + Datenmodell.Sprache.RegistrationSerial + ": " + this.tbSerialNumber.Text,
                Datenmodell.Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnSendRequest_Click(object sender, EventArgs e)
        {
            string mail = this.tbMailaddress.Text.Trim();
            int at = mail.IndexOf('@');
            if (at < 1 || mail.LastIndexOf('.') < at + 2 || mail.EndsWith(".") || mail.Contains(" "))
            {
                MessageBox.Show(Datenmodell.Sprache.IncorrectMailaddress, Datenmodell.Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Anything other than "mail" goes to RegistrationServer.SendRequest, and its bool
            // result selects the success or error message.
            if (this.registerBy == "mail")
            {
                try
                {
                    // Subject and body are percent-encoded with Uri.EscapeDataString so line
                    // breaks and special characters survive in the mailto URI; any exception from
                    // starting the handler shows ErrorLinkÖffnen.
                    System.Diagnostics.Process.Start("mailto:software@hersteller.example?subject=" + Uri.EscapeDataString(Datenmodell.Sprache.RequestRegKey) + "&body=" + Uri.EscapeDataString(this.RequestText()));
                }
                catch (Exception)
                {
                    MessageBox.Show(Datenmodell.Sprache.ErrorLinkÖffnen, Datenmodell.Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else if (RegistrationServer.SendRequest(this.RequestText()))
                MessageBox.Show(Datenmodell.Sprache.RegKeySent, Datenmodell.Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                MessageBox.Show(Datenmodell.Sprache.ProblemSendingRegKey, Datenmodell.Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // A blank key does nothing, and any non-blank key gets the incorrect-key message; this
            // handler never closes the form.
            if (this.tbRegKey.Text.Trim().Length > 0)
                MessageBox.Show(Datenmodell.Sprache.RegistrationIncorrect, Datenmodell.Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Yes ends the whole process with exit code 0 rather than just closing this form.
            if (MessageBox.Show(Datenmodell.Sprache.SureToExit, Datenmodell.Sprache.ProduktnameSoftware, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                Environment.Exit(0);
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
        /// Full-width read-only text block: x 132 plus width 440 ends at 572, the same right edge
        /// as the rows and buttons.
        /// </summary>
        private TextBox NewInfoBox(int y, int height)
        {
            TextBox tb = new TextBox();
            tb.BackColor = System.Drawing.Color.Silver;
            tb.BorderStyle = BorderStyle.None;
            tb.Location = new System.Drawing.Point(132, y);
            tb.Multiline = true;
            tb.ReadOnly = true;
            tb.Size = new System.Drawing.Size(440, height);
            this.Controls.Add(tb);
            return tb;
        }

        /// <summary>
        /// The label sits 3 px lower to line up with the text box. The label spans 132–262, and the
        /// box spans 270–572. Callers space rows 26 px apart (78, 104, 130 …).
        /// </summary>
        private Label NewRow(TextBox tb, int y)
        {
            Label lbl = new Label();
            lbl.Location = new System.Drawing.Point(132, y + 3);
            lbl.Size = new System.Drawing.Size(130, 20);
            tb.Location = new System.Drawing.Point(270, y);
            tb.Size = new System.Drawing.Size(302, 20);
            this.Controls.Add(lbl);
            this.Controls.Add(tb);
            return lbl;
        }

        /// <summary>
        /// All buttons are 25 px high. The three channel buttons are 142 wide at x 132, 281 and
        /// 430, with 7 px gaps, ending at 572.
        /// </summary>
        private Button NewButton(int x, int y, int width, EventHandler click)
        {
            Button btn = new Button();
            btn.Location = new System.Drawing.Point(x, y);
            btn.Size = new System.Drawing.Size(width, 25);
            btn.UseVisualStyleBackColor = true;
            btn.Click += click;
            this.Controls.Add(btn);
            return btn;
        }

        /// <summary>
        /// Send starts disabled until a channel is chosen, the serial box is made read-only, and
        /// AcceptButton lets Enter trigger OK. With ControlBox false, the title bar has no close
        /// box.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.pbFrankLogo = new PictureBox();
            this.pbFrankLogo.Location = new System.Drawing.Point(12, 12);
            this.pbFrankLogo.Size = new System.Drawing.Size(110, 82);
            this.pbFrankLogo.SizeMode = PictureBoxSizeMode.Zoom;
            this.Controls.Add(this.pbFrankLogo);
            this.tbRegisterBeforeUse = this.NewInfoBox(12, 34);
            this.cbTitle = new ComboBox();
            this.cbTitle.DropDownStyle = ComboBoxStyle.DropDownList;
            this.lblTitle = new Label();
            this.lblTitle.Location = new System.Drawing.Point(132, 55);
            this.lblTitle.Size = new System.Drawing.Size(130, 20);
            this.cbTitle.Location = new System.Drawing.Point(270, 52);
            this.cbTitle.Size = new System.Drawing.Size(120, 21);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.cbTitle);
            this.lblFirstname = this.NewRow(this.tbFirstname = new TextBox(), 78);
            this.lblLastname = this.NewRow(this.tbLastname = new TextBox(), 104);
            this.lblMailaddress = this.NewRow(this.tbMailaddress = new TextBox(), 130);
            this.lblCompany = this.NewRow(this.tbCompany = new TextBox(), 156);
            this.lblAddress = this.NewRow(this.tbAddress = new TextBox(), 182);
            this.lblPostcode = this.NewRow(this.tbPostcode = new TextBox(), 208);
            this.lblCountry = this.NewRow(this.tbCountry = new TextBox(), 234);
            this.lblTelephone = this.NewRow(this.tbTelephone = new TextBox(), 260);
            this.lblSerialNumber = this.NewRow(this.tbSerialNumber = new TextBox(), 292);
            this.tbSerialNumber.ReadOnly = true;
            this.btnRegisterOnline = this.NewButton(132, 320, 142, new EventHandler(this.btnRegisterOnline_Click));
            this.btnRegisterByMail = this.NewButton(281, 320, 142, new EventHandler(this.btnRegisterByMail_Click));
            this.btnRegisterByPhone = this.NewButton(430, 320, 142, new EventHandler(this.btnRegisterByPhone_Click));
            this.btnSendRequest = this.NewButton(132, 350, 440, new EventHandler(this.btnSendRequest_Click));
            this.btnSendRequest.Enabled = false;
            this.lblRegKey = this.NewRow(this.tbRegKey = new TextBox(), 386);
            this.tbContactTechnicalOffice = this.NewInfoBox(416, 48);
            this.tbDisclaimerPrivacy = this.NewInfoBox(468, 48);
            this.btnOk = this.NewButton(366, 524, 100, new EventHandler(this.btnOk_Click));
            this.btnCancel = this.NewButton(472, 524, 100, new EventHandler(this.btnCancel_Click));
            this.AcceptButton = this.btnOk;
            this.BackColor = System.Drawing.Color.Silver;
            this.ClientSize = new System.Drawing.Size(584, 590);
            this.ControlBox = false;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "Registration";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Fensanor - Registrierung";
            this.Shown += new EventHandler(this.registration_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

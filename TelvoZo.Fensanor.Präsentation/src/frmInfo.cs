using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Security.Policy;
using System.Security;
using System.Security.Permissions;
using System.IO;
using TelvoZo.Fensanor.Datenmodell;


namespace TelvoZo.Fensanor.Präsentation
{
    /// <summary>
    /// Diese Form dient zur Informationsanzeige und ermöglicht dem Nutzer das 
    /// Versenden einer E-Mail über das Standard-Mailprogramm.
    /// </summary>
    public partial class frmInfo : Form
    {
        /// <summary>
        /// Für den Fall, dass die GUI nicht aufgerufen wird, kann hier trotzdem auf sie
        /// zugegriffen werden.
        /// </summary>
        private GUI gui;

        public frmInfo()
        {            
            InitializeComponent();
        } // frmInfo

        /// <summary>
        /// Textfeld für Text mit Link zum Datenschutz
        /// </summary>
        public string LinkLblDatenschutz
        {
            // Write-only. It changes only the caption; the click handler opens a fixed address
            // regardless of this text.
            set
            {
                linkLblDatenschutz.Text = value;
            }
        } // LinkLblDatenschutz

        /// <summary>
        /// Textfeld für Text mit Link zu Lizenzbedingungen
        /// </summary>
        public string LinkLblLizenzbedingungen
        {
            // Write-only. It changes only the caption; the click handler always opens the licence
            // file next to the application.
            set
            {
                linkLblLizenz.Text = value;
            } // set
        } // LinkLblLizenzbedingungen

        /// <summary>
        /// Titel
        /// </summary>
        public string frmInfTitel
        {
            // Overrides the window title set in the designer.
            set
            {
                Text = value;
            }
        } // frmInfTitel

        #region Events

        /// <summary>
        /// Schließt das Fenster
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // btnOk also has DialogResult.OK, so a modal dialog would close even without this
            // call.
            Close();
        } // btnOk_Click

        /// <summary>
        /// Über einen Mausklick auf den Link wird ein Standard-Mailprogramm zum Verfassen einer Mail geöffnet. 
        /// Die Mail ist bereits an eine hinterlegte Mailadresse adressiert. Bei Problemen erscheint eine Fehlermeldung.
        /// Mögliche Ursachen können sein:
        /// Es ist kein Standard-Mailprogramm zum Erstellen neuer Mails vorhanden oder 
        /// die Security-Policy wurde eingeschränkt, sodass das Mailprogramm nicht aufgerufen werden kann.
        /// </summary>
        private void linkLblMail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The recipient is taken from the label text, so editing the displayed address changes
            // where the mail goes.
            string mailto = linkLblMail.Text;

            try
            {
                // The shell hands the mailto: URI to the registered mail handler. Without one, the
                // general catch below reports the failure.
                Process.Start("mailto:" + mailto);
            }
            catch (SecurityException ex)
            {
                //Wenn nicht alle Rechte, die das Assembly benötigt,
                //gewährt wurden.

                string Fehlermeldung = Sprache.ErrorSicherheitsrichtlinie + " (0x047)";
                
                // Each link appends its own code to the policy message so that reports can tell
                // which link failed.
                MessageBox.Show(Fehlermeldung, Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                //Fehlerbehandlung falls kein Mailprogramm vorhanden oder ähnliches
                String Fehlermeldung = Sprache.ErrorLinkÖffnen;

                MessageBox.Show(Fehlermeldung, Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
            } // try: catch
        } // linkLblMail_LinkClicked

        /// <summary>
        /// Über einen Mausklick auf den Webseitenlink wird direkt zur Herstellererscheinung im Browser weitergeleitet. 
        /// Bei Problemen erscheint eine Fehlermeldung. 
        /// Mögliche Ursachen können sein:
        /// Die Security-Policy wurde eingeschränkt, sodass der Browser nicht aufgerufen werden kann.
        /// </summary>
        private void linkLblInternet_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string adresse = linkLblInternet.Text;

            try
            {
                // The label text is passed to the shell as it stands, so it must remain a full URL
                // including its scheme.
                Process.Start(adresse);
            }
            catch (SecurityException ex)
            {
                string Fehlermeldung = Sprache.ErrorSicherheitsrichtlinie + " (0x048)";

                MessageBox.Show(Fehlermeldung, Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                String Fehlermeldung = Sprache.ErrorLinkÖffnen;

                MessageBox.Show(Fehlermeldung, Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
            } // try: catch
        } // linkLblInternet_LinkClicked

        private void linkLblLizenz_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {    
            // The licence file is expected in the application directory and is opened with the
            // program associated with .rtf. A missing file or missing association lands in the
            // general catch.
            string adresse = Path.Combine(Daten.Anwendungspfad, "Fensanor-Lizenz.rtf");

            try
            {
                Process.Start(adresse);
            }
            catch (SecurityException)
            {
                string Fehlermeldung = Sprache.ErrorSicherheitsrichtlinie + " (0x049)";

                MessageBox.Show(Fehlermeldung, Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception)
            {
                String Fehlermeldung = Sprache.ErrorLinkÖffnen;

                MessageBox.Show(Fehlermeldung, Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
            } // try: catch
        } // linkLblLizenz_LinkClicked

        private void linkLblDatenschutz_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // This address is fixed in code and is independent of the link's caption.
            string adresse = "http://www.download.vendor.example/";

            try
            {
                Process.Start(adresse);
            }
            catch (SecurityException)
            {
                string Fehlermeldung = Sprache.ErrorSicherheitsrichtlinie + " (0x050)";

                MessageBox.Show(Fehlermeldung, Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception)
            {
                String Fehlermeldung = Sprache.ErrorLinkÖffnen;

                MessageBox.Show(Fehlermeldung, Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
            } // try: catch
        } // linkLblDatenschutz_LinkClicked

        private void linkLblChangelog_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The file is opened with the program associated with .txt files. If it is absent from
            // the application directory, the generic error message is shown.
            string adresse = Path.Combine(Daten.Anwendungspfad, "Changelog.txt");

            try
            {
                Process.Start(adresse);
            }
            catch (SecurityException)
            {
                string Fehlermeldung = Sprache.ErrorSicherheitsrichtlinie + " (0x050)";

                MessageBox.Show(Fehlermeldung, Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception)
            {
                String Fehlermeldung = Sprache.ErrorLinkÖffnen;

                MessageBox.Show(Fehlermeldung, Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
            } // try: catch
        } // linkLblChangelog_LinkClicked
        #endregion
    } // class frmInfo
} // namespace TelvoZo.Fensanor.Präsentation

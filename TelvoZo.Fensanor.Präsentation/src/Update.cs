/*
 * Checks for a newer release by downloading a version string and an info text from a fixed web
 * server, then comparing the version with Datenmodell.Daten.Versionsnummer. A leading "!" marks
 * the update as important: the user gets only an OK box, and confirming opens the download site
 * and ends the process. Without the marker, the user can decline with No and keep working. Any
 * exception inside the outer try, whether from downloading or from the dialogs, is swallowed, so
 * an offline start simply continues.
 */
namespace TelvoZo.Fensanor.Präsentation
{
    using System;
    using System.Diagnostics;
    using System.Net;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// UPDATE METHODS
    /// </summary>
    public sealed class Update
    {
        /// <summary>
        /// The check is plain string inequality after ASCII decoding, with nothing trimmed. Any
        /// difference, including an older server version or extra whitespace, counts as an update.
        /// </summary>
        public void updateChecker()
        {
            // Fetched up front so the running instance can be ended once the browser has been
            // asked to open the download page.
            Process _current = System.Diagnostics.Process.GetCurrentProcess();
            String _strVersionFile = "http://www.download.northwind.example/FensanorVersion.txt";
            String _strInfoFile = "http://www.download.northwind.example/FensanorUpdate.txt";

            using (WebClient wc = new WebClient())
            {
                try
                {
                    // Both files must download before any comparison; if either fails, the outer
                    // catch skips the whole check.
                    byte[] bVersionFile = wc.DownloadData(_strVersionFile);
                    byte[] bInfoFile = wc.DownloadData(_strInfoFile);

                    String _newstVersion = Encoding.ASCII.GetString(bVersionFile);
                    String _downloadInfoText = Encoding.ASCII.GetString(bInfoFile);

                    DialogResult result;

                    if (_newstVersion.StartsWith("!"))
                    {
                        // Drops only the marker character, so "!2.1" is compared as "2.1".
                        _newstVersion = _newstVersion.Remove(0, 1);

                        if (_newstVersion != Datenmodell.Daten.Versionsnummer)
                        {
                            result = MessageBox.Show(Datenmodell.Sprache.MsgWichtigesUpdate + "\n" + Datenmodell.Sprache.MsgIhreVersion + " " + Datenmodell.Daten.Versionsnummer + "\n" + Datenmodell.Sprache.MsgVersionInternet + " " + _newstVersion + "\n\n" + _downloadInfoText,
                                Datenmodell.Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                            if (result == DialogResult.OK)
                            {
                                try
                                {
                                    System.Diagnostics.Process.Start("http://www.download.northwind.example");
                                    // Reached only if Process.Start returns. If it throws, the
                                    // process keeps running and the link error is shown instead.
                                    _current.Kill();
                                }
                                catch (Exception)
                                {
                                    MessageBox.Show(Datenmodell.Sprache.ErrorLinkÖffnen, Datenmodell.Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                }
                            }
                        }
                    }
                    else
                    {
                        if (_newstVersion != Datenmodell.Daten.Versionsnummer)
                        {
                            result = MessageBox.Show(Datenmodell.Sprache.MsgNormalesUpdate + "\n" + Datenmodell.Sprache.MsgIhreVersion + " " + Datenmodell.Daten.Versionsnummer + "\n" + Datenmodell.Sprache.MsgVersionInternet + " " + _newstVersion + "\n\n" + _downloadInfoText,
                                 Datenmodell.Sprache.ProduktnameSoftware, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                            // Answering No leaves the application running on the current version.
                            if (result == DialogResult.Yes)
                            {
                                try
                                {
                                    System.Diagnostics.Process.Start("http://www.download.northwind.example");
                                    _current.Kill();
                                }
                                catch (Exception)
                                {
                                    MessageBox.Show(Datenmodell.Sprache.ErrorLinkÖffnen, Datenmodell.Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                }
                            }
                        }
                    }
                }
                catch (Exception)
                {

                }
            }
        }
    }
}

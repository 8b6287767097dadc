/*
 * Edits the company address details and saves them to Firmenanschrift.xml in the local application
 * data folder. On load, XmlLeser fills the controls from that file; clicking OK hides the form and
 * XmlSchreiberling writes every control value back. The logo path is not kept in a field: it lives
 * in pbFirmenlogo.ImageLocation, which the file dialog, the reader, the writer and FirmenlogoPfad
 * all read or set. The two position check boxes keep each other exclusive through their
 * CheckedChanged handlers.
 */
using System;
using System.IO;
using System.Security;
using System.Windows.Forms;
using System.Xml;
using TelvoZo.Fensanor.Datenmodell;

namespace TelvoZo.Fensanor.Präsentation
{
    public partial class frmFirmenanschrift : Form
    {
        private string firmenlogoÖffnen2;
        private string firmenlogoPfad;

        #region Property
        /// <summary>
        /// Write-only caption setters: each replaces the visible text of one control and stores
        /// nothing else.
        /// </summary>
        public string Firmenlogo
        {
            set { lblFirmenlogo.Text = value; }
        }

        public string Firmenanschrift
        {
            set { lblFirmenanschrift.Text = value; }
        }
        public string FirmenanschriftTitel
        {
            set { Text = value; }
        }

        public string Firmenname
        {
            set { lblFirmenname.Text = value; }
        }

        public string Ok
        {
            set { btnOk.Text = value; }
        }

        public string Bearbeiter
        {
            set { lblBearbeiter.Text = value; }
        }

        public string Position
        {
            set { lblPosition.Text = value; }
        }

        public string Druckdatum
        {
            set { chckbDruckdatum.Text = value; }
        }

        /// <summary>
        /// Only used as the description part of the file dialog's filter in firmenlogoÖffnen.
        /// </summary>
        public string FirmenlogoÖffnen
        {
            get { return firmenlogoÖffnen2; }
            set { firmenlogoÖffnen2 = value; }
        }

        /// <summary>
        /// Reads and writes the picture box's ImageLocation directly, so it returns whatever path
        /// was last loaded from XML or picked in the dialog.
        /// </summary>
        public string FirmenlogoPfad
        {
            get { return pbFirmenlogo.ImageLocation; }
            set { pbFirmenlogo.ImageLocation = value; }
        }
        #endregion

        public frmFirmenanschrift()
        {
            InitializeComponent();
        }

        private void frmFirmenanschrift_Load(object sender, EventArgs e)
        {
            XmlLeser();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // The form is hidden rather than closed, so the instance and its public controls
            // remain usable after saving.
            Visible = false;
            XmlSchreiberling();
        }

        private void btnFirmenlogo_Click(object sender, EventArgs e)
        {
            firmenlogoÖffnen();
        }

        // Dialogfenster - Firmenlogo laden.
        private void firmenlogoÖffnen()
        {
            try
            {
                OpenFileDialog FileLoadFirmendaten = new OpenFileDialog();

                // The default logo is set before the dialog opens, so it stays in place even if
                // the user cancels.
                if (string.IsNullOrEmpty(pbFirmenlogo.ImageLocation))
                {
                    // Path.Combine with the application path, e.g. a folder plus "CalneVik.jpg"
                    // gives that folder's CalneVik.jpg.
                    pbFirmenlogo.ImageLocation = System.IO.Path.Combine(Fensanor.Datenmodell.Daten.Anwendungspfad, "CalneVik.jpg");
                }

                // The filter description comes from FirmenlogoÖffnen; the title field is never
                // set, so the dialog keeps its default title.
                FileLoadFirmendaten.Filter = firmenlogoÖffnen2 + " (*.jpg; *.gif; *.png)|*.jpg; *.gif; *.png";
                FileLoadFirmendaten.Title = firmenlogoPfad;
                FileLoadFirmendaten.Multiselect = false;
                FileLoadFirmendaten.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                if (FileLoadFirmendaten.ShowDialog() == DialogResult.OK)
                {
                    // Opening the file for reading with FileShare.None is a probe: a missing or
                    // locked file throws IOException here, before ImageLocation is touched, so the
                    // old logo stays shown and the error box appears.
                    FileStream File_Firmenlogo = System.IO.File.Open(FileLoadFirmendaten.FileName, FileMode.Open, FileAccess.Read, FileShare.None);
                    pbFirmenlogo.ImageLocation = FileLoadFirmendaten.FileName;
                    // Only the probe stream is closed here; the picture box loads the image itself
                    // from the path set above.
                    File_Firmenlogo.Close();
                }
            }
            catch (IOException)
            {
                MessageBox.Show(Sprache.ErrorLogoÖffnen, Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (SecurityException)
            {
                MessageBox.Show(Sprache.ErrorSicherheitsrichtlinie + " (0x044)", Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception)
            {
                MessageBox.Show(Sprache.ErrorUnbekannterFehler + " (0x018)", Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void chckbObenLinks_CheckedChanged(object sender, EventArgs e)
        {
            if (chckbObenLinks.Checked)
            {
                // Unchecking the other box raises its CheckedChanged, but that handler does
                // nothing when its box is unchecked, so there is no loop. Both boxes may still end
                // up unchecked.
                chckbObenRechts.Checked = false;
            }
        }

        private void chckbObenRechts_CheckedChanged(object sender, EventArgs e)
        {
            if (chckbObenRechts.Checked)
            {
                chckbObenLinks.Checked = false;
            }
        }

        //Ausgabe der Daten in XML-Datei.
        private void XmlSchreiberling()
        {
            FileStream Daten = null;

            try
            {
                string FirmenpfadXML = System.IO.Path.Combine(Fensanor.Datenmodell.Daten.LocalAppData, "Firmenanschrift.xml");
                // FileMode.Create replaces any existing file, so each save writes the complete set
                // of values.
                Daten = new FileStream(FirmenpfadXML, FileMode.Create);

                //XML Settings
                XmlWriterSettings einstellungWriter = new XmlWriterSettings();
                einstellungWriter.Indent = true;
                einstellungWriter.CheckCharacters = true;

                // An empty path is replaced by the default logo, which keeps the picture box and
                // the saved file pointing at an image.
                if (pbFirmenlogo.ImageLocation == "")
                {
                    pbFirmenlogo.ImageLocation = System.IO.Path.Combine(Fensanor.Datenmodell.Daten.Anwendungspfad, "CalneVik.jpg");
                }

                // The writer is created over the FileStream without closing it, which is why the
                // stream is closed separately in the finally block.
                using (XmlWriter writer = XmlWriter.Create(Daten, einstellungWriter))
                {
                    //XML Element
                    writer.WriteStartElement("Firmenanschrift");

                    writer.WriteStartElement("Variable");
                    writer.WriteAttributeString("tbFirmenname", tbFirmenname.Text);
                    writer.WriteEndElement();

                    writer.WriteStartElement("Variable");
                    writer.WriteAttributeString("tbFirmenanschrift", tbFirmenanschrift.Text);
                    writer.WriteEndElement();

                    writer.WriteStartElement("Variable");
                    writer.WriteAttributeString("tbBearbeiter", tbBearbeiter.Text);
                    writer.WriteEndElement();

                    writer.WriteStartElement("Variable");
                    // Convert.ToString on a bool gives "True" or "False", which Convert.ToBoolean
                    // in XmlLeser parses back.
                    writer.WriteAttributeString("chckbObenLinks", Convert.ToString(chckbObenLinks.Checked));
                    writer.WriteEndElement();

                    writer.WriteStartElement("Variable");
                    writer.WriteAttributeString("chckbObenRechts", Convert.ToString(chckbObenRechts.Checked));
                    writer.WriteEndElement();

                    writer.WriteStartElement("Variable");
                    writer.WriteAttributeString("pbFirmenlogo", pbFirmenlogo.ImageLocation);
                    writer.WriteEndElement();

                    writer.WriteStartElement("Variable");
                    writer.WriteAttributeString("chckbDruckdatum", Convert.ToString(chckbDruckdatum.Checked));
                    writer.WriteEndElement();

                    writer.WriteEndElement();
                    writer.Close();
                }
            }
            catch (IOException)
            {
                MessageBox.Show(Sprache.ErrorFirmenanSpeichern, Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (SecurityException)
            {
                MessageBox.Show(Sprache.ErrorSicherheitsrichtlinie + " (0x045)", Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception)
            {
                MessageBox.Show(Sprache.ErrorUnbekannterFehler + " (0x019)", Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (Daten != null)
                    Daten.Close();
            }
        }

        /// <summary>
        /// Lesen der Daten aus XML-Datei
        /// </summary>
        public void XmlLeser()
        {
            FileStream Daten = null;

            try
            {
                string FirmenpfadXML = System.IO.Path.Combine(Fensanor.Datenmodell.Daten.LocalAppData, "Firmenanschrift.xml");
                // FileMode.Open throws FileNotFoundException, an IOException, when nothing has
                // been saved yet; the handler below ignores it, so the designer defaults stay.
                Daten = new FileStream(FirmenpfadXML, FileMode.Open);

                //XML Settings
                XmlReaderSettings einstellungReader = new XmlReaderSettings();
                einstellungReader.CheckCharacters = true;

                using (XmlReader reader = XmlReader.Create(Daten, einstellungReader))
                {
                    while (reader.Read())
                    {
                        switch (reader.NodeType)
                        {
                            case XmlNodeType.Element:
                                // Every attribute of every element is checked by name, so element
                                // names and order do not matter and unknown attributes are
                                // skipped.
                                while (reader.MoveToNextAttribute())
                                {
                                    switch (reader.Name)
                                    {
                                        case "tbFirmenname":
                                            tbFirmenname.Text = reader.Value;
                                            break;
                                        case "tbFirmenanschrift":
                                            tbFirmenanschrift.Text = reader.Value;
                                            break;
                                        case "tbBearbeiter":
                                            tbBearbeiter.Text = reader.Value;
                                            break;
                                        case "chckbObenLinks":
                                            // Assigning Checked fires the exclusivity handlers. If
                                            // a file has both boxes "True", Links is set first,
                                            // then Rechts is set and unchecks Links, so only
                                            // Rechts stays checked.
                                            chckbObenLinks.Checked = Convert.ToBoolean(reader.Value);
                                            break;
                                        case "chckbObenRechts":
                                            chckbObenRechts.Checked = Convert.ToBoolean(reader.Value);
                                            break;
                                        case "pbFirmenlogo":
                                            // Assigning ImageLocation makes the picture box load
                                            // the logo from that path.
                                            pbFirmenlogo.ImageLocation = reader.Value;
                                            break;
                                        case "chckbDruckdatum":
                                            // A value other than "True" or "False" throws
                                            // FormatException, which reaches the general handler;
                                            // fields assigned earlier in the loop keep their new
                                            // values.
                                            chckbDruckdatum.Checked = Convert.ToBoolean(reader.Value);
                                            break;
                                    }
                                }
                                break;
                        }
                    }
                    reader.Close();
                }
            }
            catch (IOException)
            {
                //Keine Fehlermeldung - keine Datei vorhanden
            }
            catch (SecurityException)
            {
                MessageBox.Show(Sprache.ErrorSicherheitsrichtlinie + " (0x046)", Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception)
            {
                MessageBox.Show(Sprache.ErrorUnbekannterFehler + " (0x020)", Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (Daten != null)
                    Daten.Close();
            }
        }

        private void tbFirmenname_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                // Enter moves focus forward in tab order, wrapping at the end. From tbBearbeiter
                // (TabIndex 6) it goes to chckbDruckdatum (7).
                SelectNextControl((TextBox)sender, true, true, true, true);
            }
        }

        private void tbFirmenanschrift_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                SelectNextControl((TextBox)sender, true, true, true, true);
            }
        }

        private void tbBearbeiter_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                SelectNextControl((TextBox)sender, true, true, true, true);
            }
        }
   }
}

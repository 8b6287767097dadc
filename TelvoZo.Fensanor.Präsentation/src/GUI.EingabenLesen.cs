using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using System.Security;
using System.Security.Permissions;
using System.Management;
using System.IO;
using System.Xml;
using TelvoZo.Fensanor.Datenmodell;
using TelvoZo.Fensanor.Anwendungslogik;


namespace TelvoZo.Fensanor.Präsentation
    {
    public partial class GUI : System.Windows.Forms.Form
        {
        #region PasseLastenAn
        private void PasseLastenAn(float neueFugenlänge_m) 
            {
            if (flagWerteInGuiLaden == false)
                {
                PassePunktlastenAn(neueFugenlänge_m);
                PasseStreckenlastenAn(neueFugenlänge_m);
                }
            }
        private void PassePunktlastenAn(float neueFugenlänge_m) 
            {
            for (int i = 0; i < dataGridPunktlasten.Rows.Count; i++)
                {
                if (!string.IsNullOrEmpty(Convert.ToString(dataGridPunktlasten[0, i].EditedFormattedValue)))
                    {
                    if (Convert.ToSingle(dataGridPunktlasten[0, i].EditedFormattedValue) > neueFugenlänge_m)
                        {
                        dataGridPunktlasten[0, i].Value = (float)neueFugenlänge_m;
                        }
                    }
                }
            }

        private void PasseStreckenlastenAn(float neueFugenlänge_m) 
            {
            for (int i = 0; i < dataGridStreckenlasten.Rows.Count; i++)
                {
                if (!string.IsNullOrEmpty(Convert.ToString(dataGridStreckenlasten[0, i].EditedFormattedValue)))
                    {
                    if (Convert.ToSingle(dataGridStreckenlasten[0, i].EditedFormattedValue) > neueFugenlänge_m)
                        {
                        dataGridStreckenlasten[0, i].Value = (float)neueFugenlänge_m;
                        }
                    }
                if (!string.IsNullOrEmpty(Convert.ToString(dataGridStreckenlasten[1, i].EditedFormattedValue)))
                    {
                    if (Convert.ToSingle(dataGridStreckenlasten[1, i].Value) > neueFugenlänge_m)
                        {
                        dataGridStreckenlasten[1, i].Value = (float)neueFugenlänge_m;
                        }
                    }
                }
            }
        private void PasseStreckenlastenEndeAn(float neueFugenlänge_m)
            {
            for (int i = 0; i < dataGridStreckenlasten.Rows.Count; i++)
                {
                if (!string.IsNullOrEmpty(Convert.ToString(dataGridStreckenlasten[1, i].EditedFormattedValue)))
                    {
                    dataGridStreckenlasten[1, i].Value = (float)neueFugenlänge_m;
                    }
                }
            }
        #endregion

        #region dataGridAusgabe_CurrentCellDirtyStateChanged
        private void dataGridAusgabe_CurrentCellDirtyStateChanged(Object sender, System.EventArgs e)
            {
            // Also wired to CellContentClick, which Mono's check box raises instead. On .NET both
            // reach here: the second pass finds the ticked row already chosen and repeats that choice.
            if (dornKonfigListe == null)
                {
                }
            else if (dataGridAusgabe.Rows.Count > 0
                && dornKonfigListe.Count > 0)
                {
                // Markierung der Zeile anhand der Checkbox
                int dornKonfigID = 0;
                int colIndexDornKonfigID = dataGridAusgabe.ColumnCount - 1;
                for (int i = 0; i < dataGridAusgabe.Rows.Count; i++)
                    {
                    bool eingabe = Convert.ToBoolean(dataGridAusgabe[0, i].EditedFormattedValue);
                    if (eingabe)
                        {
                        if (string.IsNullOrEmpty(Convert.ToString(dataGridAusgabe[colIndexDornKonfigID, i].EditedFormattedValue)))
                            {
                            return;
                            }
                        dornKonfigID = Convert.ToInt32(dataGridAusgabe[colIndexDornKonfigID, i].EditedFormattedValue);
                        if (dornKonfigID >= dornKonfigListe.Count) // Überzählige Zeilen in der Darstellung (nur durch Eingabe einer anderen Fuge passiert)
                            {
                            dornKonfigID = 0;
                            }
                        if (dornKonfigListe[dornKonfigID].IstDornKonfigGewählt == false)
                            {
                            dornKonfig = (DornKonfiguration)dornKonfigListe[dornKonfigID].Clone();
                            break;
                            }
                        }
                    }
                    
                AktualisiereGrafiken();
                MarkiereAlleDorneInGewählterDornKonfig(dornKonfigID);
                MarkiereDornKonfigAlsGewählt(dornKonfigID);
                dornKonfig = (DornKonfiguration)dornKonfigListe[dornKonfigID].Clone();

                #region AktualisiereReferenzen
                AktualisiereReferenzenNachÄnderung();
                #endregion
                }
            }
        private void MarkiereDornKonfigAlsGewählt(int dornKonfigID) 
            {
            for (int i = 0; i < dornKonfigListe.Count; i++)
                {
                if (i == dornKonfigID)
                    {
                    dornKonfigListe[i].IstDornKonfigGewählt = true;
                    }
                else
                    {
                    dornKonfigListe[i].IstDornKonfigGewählt = false;
                    }
                }
            }
        private void AktualisiereReferenzenNachÄnderung() 
            {
            if (dornProjektListe != null
                && dornProjektListe.Count > 0)
                {
                string positionNr = ZeigeGewähltePosition(sender, e);
                if (string.IsNullOrEmpty(positionNr))
                    { positionNr = "1"; }
                int posID = Convert.ToInt32(positionNr) - 1;
                // Schreibe zunächst die vorgegebene, ggf. alte Last der gewählten 
                // Position in die verschieblichen Objekte
                int positionVerweis = SuchePositionInDornProjListe(posID);

                WeiseObjekteDornProjektZu_Flach(positionVerweis);
                }
            }
        #endregion

        #region pbFrankLogo_DoubleClick
        private void pbFrankLogo_DoubleClick(object sender, EventArgs e)
            {
            try
                {

                }
            catch (Exception)
                {
                }
            }
        #endregion
        #region btnZeichneQuerschnittVorderansicht_Click
        private void btnZeichneQuerschnittVorderansicht_Click(Object sender, EventArgs e)
            {
            Graphics g = Graphics.FromHwnd(pbVorderansicht.Handle);
            int maxDornenprofil_mm;
            zeichnungen.ZeichneQuerschnitt(g, false, out maxDornenprofil_mm);
            }
        #endregion

        #region btnInfoR120_Click

        private void btnInfoR120_Click(Object sender, System.EventArgs e)
            {
            frmR120.pbInfoR120.Select();
            if (DialogResult.OK == frmR120.ShowDialog())
                {

                }
            else
                {
                }
            }
        #endregion

        private void registration_check(string pathToIniFile)
            {

            bool bFreeTrial;
            bFreeTrial = frmFreeTrial.check_free_trial();
            if (!File.Exists(pathToIniFile))
                { // i.e. it does not exist.
                frmRegistration.force_obj_swap(this);
#if !DEBUG && !DEBUG_filters
                if (!bFreeTrial)
                    frmRegistration.Show();
#endif
                }
            else// the ini file exists!
                {
                bool bIsRegFileValid = false;
                short regStatus = 0;
                frmRegistration.check_reg_file(pathToIniFile, out bIsRegFileValid, out regStatus);
                if (bIsRegFileValid)
                    {
                    switch (regStatus)
                        {
                        case 0:
                            frmRegistration.force_obj_swap(this);
#if !DEBUG && !DEBUG_filters
                            if (!bFreeTrial)
                                frmRegistration.Show();
#endif
                            break;
                        case 1: // the registration key does not match the serial
                            MessageBox.Show(Sprache.RegKeyDoesNotMatchSerial, Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            frmRegistration.force_obj_swap(this);
#if !DEBUG && !DEBUG_filters
                            if (!bFreeTrial)
                                frmRegistration.Show();
#endif
                            break;
                        case 2: // verification ok!
                            flagProgramRegistered = true;
                            break;
                        }
                    }
                else
                    {// the ini file is corrupted
                    File.Delete(pathToIniFile);
                    MessageBox.Show(Sprache.RegistrationDetailsIncorrect, Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    frmRegistration.force_obj_swap(this);
#if !DEBUG && !DEBUG_filters
                    if (!bFreeTrial)
                        frmRegistration.Show();
#endif
                    }
                }
            /* if they wish not to accept the trial or wish not to register, we will start the system anyway. */
            if (bFreeTrial && (flagProgramRegistered == false))
                frmFreeTrial.Show();
            }

        private void server_message_check(string uri, string pathToDatFile)
            {
            try
                {
                String sClientSWVersion, sTempServerSWVersion, sTempServerTitle, sTempServerMessage;
                System.Net.WebClient wc = new System.Net.WebClient();
                Stream strm = wc.OpenRead(uri);
                StreamReader sr = new StreamReader(strm);
                sTempServerSWVersion = sr.ReadLine();
                sTempServerTitle = sr.ReadLine();
                sTempServerMessage = sr.ReadToEnd();
                strm.Close();

                if (!File.Exists(pathToDatFile))
                    {// make an initial message file, so that the first announcement is shown
                    TextWriter twInitMessageFile = new StreamWriter(pathToDatFile);
                    twInitMessageFile.WriteLine("0");
                    twInitMessageFile.Close();
                    }

                TextReader tr = new StreamReader(pathToDatFile);
                sClientSWVersion = tr.ReadLine();
                tr.Close();

                if (Convert.ToInt16(sTempServerSWVersion) > Convert.ToInt16(sClientSWVersion))
                    {
                    // notify the client that there was an SW update
                    MessageBox.Show(sTempServerMessage, sTempServerTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // update the version in the message file
                    TextWriter twNewClientVersion = new StreamWriter(pathToDatFile);
                    twNewClientVersion.WriteLine(sTempServerSWVersion);
                    twNewClientVersion.Close();
                    }
                }
            catch
                { }
            }

#region Bt_dxf_Click
private void Bt_dxf_Click(object sender, EventArgs e)
{
    DXF_saveFileDialog.ShowDialog();
}
#endregion


        private void DXF_saveFileDialog_FileOk(object sender, CancelEventArgs e)
            {
            try
                {
                zeichnungen.dxf_file_name = DXF_saveFileDialog.FileName;
                zeichnungen.dxf_printing = true;

                zeichnungen.DXFOpenFile();// indicator: zeichnungen.dxf_printing is set

                btnZeichneQuerschnittVorderansicht_Click(this, new EventArgs());
                    // do NOT remove these lines. Major bug otherwise: Mod  GetLayout()
                btnZeichneQuerschnittVorderansicht_Click(this, new EventArgs());

                zeichnungen.DXFCloseFile();
                zeichnungen.dxf_printing = false;
                }
            catch 
                {
                try
                    {
                    zeichnungen.DXFCloseFile();
                    }
                catch
                    {
                    }
                zeichnungen.dxf_printing = false;
                MessageBox.Show(Sprache.ErrorUnbekannterFehler, Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }


        #region tsLinkSupport_Click
        private void tsLinkSupport_Click(object sender, System.EventArgs e)
            {
            System.Diagnostics.Process.Start("mailto:software@hersteller.example");

            }
        #endregion

        #region linklblAdressenFrankInternational_LinkClicked
        private void linklblAdressenFrankInternational_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
            {
            System.Diagnostics.Process.Start("http://www.hersteller.example/intl-de/kontakt/international.php");
            }
        #endregion

        #region tsMnuItmBroschüre_Click
        private void tsMnuItmBroschüre_Click(object sender, System.EventArgs e)
            {
            // opens the FENSANOR brochure pdf where supposed
            try
                {
                if (sprache == "de-DE") //de
                    {
                    System.Diagnostics.Process.Start(     Path.Combine(Daten.Anwendungspfad, "015-HERSTELLER-Fensanor-BR.pdf"));
                    }
                else if (sprache == "pl-PL") //pl
                    {
                    System.Diagnostics.Process.Start(     Path.Combine(Daten.Anwendungspfad, "560BR0501-PLPL-0514-HERSTELLER-Fensanor.pdf"));
                    }
                else // gb
                    {
                    System.Diagnostics.Process.Start(     Path.Combine(Daten.Anwendungspfad, "560BR0502-INTGB-0611-HERSTELLER-Fensanor-Egcodubel.pdf"));
                    }
                }
            catch (SecurityException)
                {
                MessageBox.Show(Sprache.ErrorSicherheitsrichtlinie +" (0x031)", Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            catch (Exception)
                {
                MessageBox.Show(Sprache.ErrorBroschüreÖffnen, Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

        #endregion

        #region tsMnuItmCADDetails_Click
        private void tsMnuItmCADDetails_Click(object sender, EventArgs e)
            {
            System.Diagnostics.Process.Start("http://www.hersteller.example/intl-de/service/heinze-cad.php");

            }
        #endregion
        #region tsMnuItmMontageanleitung_Click
        private void tsMnuItmMontageanleitung_Click(object sender, System.EventArgs e)
            {
            try
                {
                System.Diagnostics.Process.Start(   Path.Combine(Daten.Anwendungspfad, "Montageanleitung_010-HERSTELLER-Fensanor-N-Q-EA.pdf"));
                }
            catch (SecurityException)
                {
                MessageBox.Show(Sprache.ErrorSicherheitsrichtlinie +" (0x031)", Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            catch (Exception)
                {
                MessageBox.Show(Sprache.ErrorMontageanleitungÖffnen, Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        #endregion
        #region  tsMnuItmAusschreibungstexte_Click
        private void tsMnuItmAusschreibungstexte_Click(object sender, System.EventArgs e)
            {
            System.Diagnostics.Process.Start("http://www.hersteller.example/intl-de/service/heinze-ausschreibungstexte.php");
            }
        #endregion

        #region chckbDornwahlManuell_CheckStateChanged
        private void chckbDornwahlManuell_CheckStateChanged(object sender, EventArgs e)
            {
            if (chckbDornwahlManuell.Checked == true)
                {
                cbDornwahlManuell.Visible = true;
                }
            else
                {
                cbDornwahlManuell.Visible = false;
                cbDornwahlManuell.Text = "-";
                }
            }
        #endregion
        #region chckbAchsabstandManuell_CheckStateChanged
        private void chckbAchsabstandManuell_CheckStateChanged(object sender, EventArgs e)
            {
            if (chckbAchsabstandManuell.Checked == true)
                {
                tbAchsabstandManuell.Visible = true;
                }
            else
                {
                tbAchsabstandManuell.Visible = false;
                tbAchsabstandManuell.Text = "-";
                }
            }
        #endregion

        private void zulassungToolStripMenuItem_Click(object sender, EventArgs e)
            {
            //opens zulassung pdf
            try
                {
                if (sprache == "de-DE")
                    {
                    System.Diagnostics.Process.Start(    Path.Combine(Daten.Anwendungspfad, "025-HERSTELLER-Fensanor-N-Q-Zulassung-Z-15-7-301.pdf"));
                    }
                else if(sprache == "pl-PL")
                    {
                    System.Diagnostics.Process.Start(   Path.Combine(Daten.Anwendungspfad, "Hersteller-AT-FENSANOR-trzpienie-dylatacyjne-AT15-6872-2014.pdf"));
                    }
                else
                    {
                    }
                }
            catch (SecurityException)
                {
                MessageBox.Show(Sprache.ErrorSicherheitsrichtlinie + " (0x031)", Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            catch (Exception)
                {
                MessageBox.Show(Sprache.ErrorBroschüreÖffnen, Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

        private void LeseEingaben()
            {
            // Schreiben der einzelnen Eigneschaften
            projektdaten.Projektnummer = tbProjektnummer.Text;

            fuge.Kurzbeschreibung = tbKurzbeschreibung.Text;
            fuge.Bemerkung = tbBemerkung.Text;
            int anzahlGleicherFugen;
            bool zahlOk = Validierung.ÜberprüfeEingabePositiveZahlen(tbAnzahlGleicherFugen.Text);
            if (zahlOk && int.TryParse(tbAnzahlGleicherFugen.Text, out anzahlGleicherFugen))
                {
                fuge.AnzGleicheFugen = anzahlGleicherFugen;
                }
            else
                {
                if (zahlOk)   // Keine ganze Zahl: dieselbe Meldung wie bei Buchstaben
                    {
                    MessageBox.Show(Sprache.ErrorNegativeZahl, Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                tbAnzahlGleicherFugen.Text = fuge.AnzGleicheFugen.ToString();   // Ausgabe Alter Wert
                }
            fuge.Länge_mm = Convert.ToSingle(tbLängeFuge.Text) * 1000f;
            fuge.Länge_m = Convert.ToSingle(tbLängeFuge.Text);
            if (fuge.Länge_m > 20 && fugenTyp == FugenTyp.Längsverschieblich)
                {
                MessageBox.Show(Sprache.HinweisFugeLänger20m, Daten.Produktname, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            fuge.MaxFugenöffnung_mm = Convert.ToSingle(cbMaxFugenöffnung.Text);
            fuge.PlattendickeLinks_mm = Convert.ToSingle(tbPlattendickeLinks.Text);
            fuge.PlattendickeRechts_mm = Convert.ToSingle(tbPlattendickeRechts.Text);
            fuge.BetondeckungOben_mm = Convert.ToSingle(cbBetondeckungOben.SelectedItem);
            fuge.BetondeckungUnten_mm = fuge.BetondeckungOben_mm;
            fuge.BetondeckungSeitlich_mm = fuge.BetondeckungOben_mm;
            fuge.Wanddicke_mm = Convert.ToSingle(tbWanddicke.Text);
            fuge.Betonfestigkeitsklasse = Convert.ToString(cbBetonfestigkeitsklasse.SelectedItem);

            // Dorn-Typ aus Combobox einlesen
            LeseKonfigTyp();

            
            // EINGABE VORGABE: Dorn 
            if (Vorgabe.flagDornVorgeben == true)
                {
                vorgabe.Dornname = Convert.ToString(cbDornwahlManuell.SelectedItem);

                if (string.IsNullOrEmpty(tbAchsabstandManuell.Text.ToString())
                    || tbAchsabstandManuell.Text.ToString() == "-")
                    {
                    vorgabe.Achsabstand_mm = 0;
                    }
                else
                    {
                    vorgabe.Achsabstand_mm = Convert.ToSingle(tbAchsabstandManuell.Text);
                    }
                }
            else
                {
                vorgabe.Dornname = string.Empty;
                vorgabe.Achsabstand_mm = 0f;
                }

            if (vorgabe.Dornname == "-")
                {
                vorgabe.Dornname = string.Empty;
                }
            
            // Verschieblichkeit aus Combobox einlesen
            LeseVerschieblichkeit();

            // Max. Dornabstand aus Combobox einlesen
            LeseMaxDornabstand();

            // Dorn-Typ aus Combobox einlesen
            LeseDornTyp_Standard_Baukasten();

            // EINGABE VORGABE: Bewehrung
            if (Vorgabe.flagBewehrungVorgeben == true)
                {
                vorgabe.bewehrungVorgabe.Asx1Durchmesser = Convert.ToSingle(cbVorgabeDurchmesserAsxAsy.SelectedItem);
                vorgabe.bewehrungVorgabe.Asy1Durchmesser = vorgabe.bewehrungVorgabe.Asx1Durchmesser;
                vorgabe.bewehrungVorgabe.Asx2Durchmesser = vorgabe.bewehrungVorgabe.Asx1Durchmesser;
                vorgabe.bewehrungVorgabe.Asy2Durchmesser = vorgabe.bewehrungVorgabe.Asx1Durchmesser;
                }
            else
                {
                vorgabe.bewehrungVorgabe.Asx1Durchmesser = 0f;
                vorgabe.bewehrungVorgabe.Asy1Durchmesser = 0f;
                vorgabe.bewehrungVorgabe.Asx2Durchmesser = 0f;
                vorgabe.bewehrungVorgabe.Asy2Durchmesser = 0f;
                }
            
            // Element F120
            fuge.BrandschutzManschetteF120 = Convert.ToBoolean(chckbBrandschutzF120.Checked);

            // Punkt- und/oder Streckenlasten einlesen
            LeseLastenEin();

            // EINGABE VORGABE: Dorn-Last
            if ((Vorgabe.flagLastVorgeben == true)
                && (!string.IsNullOrEmpty(tbDornlastManuell.Text)))
                {
                if (Convert.ToSingle(tbDornlastManuell.Text) > 0)
                    {
                    vorgabe.DornlastManuell = Convert.ToSingle(tbDornlastManuell.Text);
                    lastverlauf.last.Clear();
                    AktualisiereGrafiken();
                    }
                }
            else
                {
                vorgabe.DornlastManuell = 0;
                }


            LeseProtokollierungLevel();
            }
        private void LeseLastenEin()
            {
            // Clear vorhandene Lasten und alle Last Referenzwerte für den LastVerlauf
            lastverlauf.last.Clear();
            letzerLastort = 0f;
            letzerLastortStreckenlast = 0f;
            letzerLastortPunktlast = 0f;
            zeichnungen.MaxQEdL = 0f;
            zeichnungen.MaxQEdR = 0f;
            switch (lastTyp)
                {
                case LastTyp.Punktlast:
                    LesePunktlasten();
                    break;
                case LastTyp.Linienlast:
                    LeseLinienlast();
                    break;
                case LastTyp.Streckenlast:
                    LesePunktlasten();
                    LeseStreckenlasten();
                    break;
                }
            zeichnungen.AreValuesDirty = false;
            AktualisiereGrafiken();
            }
        private void LesePunktUndStreckenlasten()
            {
            lastverlauf.last.Clear();

            // Referenzwert für die maximale Streckenlast initialisieren
            letzerLastort = 0f;
            letzerLastortStreckenlast = 0f;
            letzerLastortPunktlast = 0f;
            zeichnungen.MaxQEdL = 0f;
            zeichnungen.MaxQEdR = 0f;

            LesePunktlasten();
            LeseStreckenlasten();

            AktualisiereGrafiken();

            }
        private void LesePunktlasten()
            {
            float maxZeitPunkt = 0;

            for (int i = 0; i < dataGridPunktlasten.Rows.Count; i++)
                {
                dataGridPunktlasten_MyCellEndEdit(0, i);
                dataGridPunktlasten_MyCellEndEdit(1, i);

                float ort_mm = Convert.ToSingle(dataGridPunktlasten[0, i].Value) * 1000;
                float höhe_kN = Convert.ToSingle(dataGridPunktlasten[1, i].Value);

                
                string ortString = Convert.ToString(ort_mm);
                string höheString = Convert.ToString(höhe_kN);

                if (Validierung.ÜberprüfeEingabePositiveZahlen(höheString) &&
                    Validierung.ÜberprüfeEingabeLastOrt(fuge, ortString))
                    {
                    // Füge neu ermittelte Punkt- oder Streckenlasten in die LastListe LastVerlauf ein
                    if (höhe_kN > 0)
                        {
                        lastverlauf.last.Add(new Punktlast(ort_mm, höhe_kN));
                        zeichnungen.maxPunktlast = Math.Max(höhe_kN, maxZeitPunkt);
                        maxZeitPunkt = höhe_kN;
                        letzerLastort = Math.Max(letzerLastort, ort_mm);
                        letzerLastortPunktlast = Math.Max(letzerLastortPunktlast, ort_mm);
                        }
                    }
                }
            }
        private void LeseLinienlast()
            {
            float qEdL_lineLoad = Convert.ToSingle(tbqEdL.Text);
            float qEdR_lineLoad = Convert.ToSingle(tbqEdR.Text);
            
            string qEdL_lineLoadString = Convert.ToString(qEdL_lineLoad);
            string qEdR_lineLoadString = Convert.ToString(qEdR_lineLoad);

            if (Validierung.ÜberprüfeEingabePositiveZahlen(qEdL_lineLoadString)
                || Validierung.ÜberprüfeEingabePositiveZahlen(qEdR_lineLoadString))
                {
                
                lastverlauf.last.Clear();
                lastverlauf.last.Add(new Linienlast(0, fuge.Länge_mm, qEdL_lineLoad, qEdR_lineLoad));
                zeichnungen.maxLinienlast = Math.Max(qEdL_lineLoad, qEdR_lineLoad);
                zeichnungen.MaxQEdL = qEdL_lineLoad;
                zeichnungen.MaxQEdR = qEdR_lineLoad;

                }
            }
        private void LeseStreckenlasten()
            {
            float maxZeitLinie = 0;
            for (int i = 0; i < dataGridStreckenlasten.Rows.Count; i++)
                {
                dataGridStreckenlasten_MyCellEndEdit(0, i);
                dataGridStreckenlasten_MyCellEndEdit(1, i);
                dataGridStreckenlasten_MyCellEndEdit(2, i);
                dataGridStreckenlasten_MyCellEndEdit(3, i);

                float vonPos_mm = Convert.ToSingle(dataGridStreckenlasten[0, i].Value) * 1000;
                float bisPos_mm = Convert.ToSingle(dataGridStreckenlasten[1, i].Value) * 1000;
                float vonHöhe_kN = Convert.ToSingle(dataGridStreckenlasten[2, i].Value);
                float bisHöhe_kN = Convert.ToSingle(dataGridStreckenlasten[3, i].Value);


                string vonPosString = Convert.ToString(vonPos_mm);
                string bisPosString = Convert.ToString(bisPos_mm);
                string vonHöheString = Convert.ToString(vonHöhe_kN);
                string bisHöheString = Convert.ToString(bisHöhe_kN);

                if ((Validierung.ÜberprüfeEingabePositiveZahlen(vonHöheString)
                    || Validierung.ÜberprüfeEingabePositiveZahlen(bisHöheString))
                    && Validierung.ÜberprüfeEingabeOrtAnfangEnde(fuge, vonPosString, bisPosString))
                    {
                    // Übernimmt die neu ermittelten oder vorhandenen Punkt- oder Streckenlasten in die LastListe LastVerlauf
                    if (vonHöhe_kN > 0
                        || bisHöhe_kN > 0)
                        {
                        lastverlauf.last.Add(new Linienlast(vonPos_mm, bisPos_mm, vonHöhe_kN, bisHöhe_kN));
                        float maxZeit = Math.Max(vonHöhe_kN, bisHöhe_kN);
                        zeichnungen.maxLinienlast = Math.Max(maxZeit, maxZeitLinie);
                        maxZeitLinie = maxZeit;
                        letzerLastort = Math.Max(letzerLastort, bisPos_mm);
                        letzerLastortStreckenlast = Math.Max(letzerLastortStreckenlast, bisPos_mm);

                        MerkeMaxQEd(vonHöhe_kN, bisHöhe_kN);
                        }
                    }
                }
            }
        /// <summary>
        /// Cache the maximal load magnitude on the both sides of the joint (the load drawing's values).
        /// </summary>
        private void MerkeMaxQEd(float qEdL, float qEdR)
            {
            zeichnungen.MaxQEdL = Math.Max(zeichnungen.MaxQEdL, qEdL);
            zeichnungen.MaxQEdR = Math.Max(zeichnungen.MaxQEdR, qEdR);
            }
        private void LeseDornTyp_Standard_Baukasten()
            {
            // Dorn-Typ aus Combobox einlesen
            // 0 --> Standard, 1 --> Baukasten
            if (cbDornTyp.SelectedIndex == 0) //Standard
                {
                dornTyp = DornTyp.Standardtyp;
                }
            else //Baukasten
                {
                dornTyp = DornTyp.Baukastensystem;
                }
            }
        private void LeseVerschieblichkeit()
            {
            // Verschieblichkeit aus Combobox einlesen
            // 0 --> Verschieblich, 1 --> Biegesteif
            switch (cbVerschieblichkeit.SelectedIndex)
                {
                case 0: //Verschieblich
                    fugenTyp = FugenTyp.Längsverschieblich;
                    break;
                case 1: //Biegesteif
                    fugenTyp = FugenTyp.LängsUndQuerverschieblich;
                    break;
                }
            }
        private void LeseMaxDornabstand()
            {
            // Maximalen Dornabstand aus Combobox einlesen
            // 0 --> 100mm, 1 --> 200mm, 2 --> 300mm
            switch (cbMaxDornabstand.SelectedIndex)
                {
                case 0: //100
                    abstandDornTyp = AbstandDornTyp.Unbegrenzt;
                    break;
                case 1: //200
                    abstandDornTyp = AbstandDornTyp.GleicheBelastung5xh;
                    break;
                case 2: //300
                    abstandDornTyp = AbstandDornTyp.KonstruktiveDorne5xh;
                    break;
                }
            }
        private void LeseKonfigTyp()
            {
            // Konfigurations-Typ für Dorne aus Combobox einlesen
            // 0 --> Standard, 1 --> Normbezug
            if (cbDornabstand.SelectedIndex == 0)
                {
                konfigTyp = KonfigTyp.GleicheDorne_KonstAbstand;
                }
            else
                {
                konfigTyp = KonfigTyp.GleicheDorne_VarAbstand;
                }
            }
        private void LeseProtokollierungLevel()
            {
            // CAVE: Es handelt sich um Klassenvariablen

            switch (cbProtokollLevel.SelectedIndex)
                {
                case 0:  // nichts wird protokolliert
                    Optimierung.LoggingÜbersicht = false;
                    Optimierung.LoggingStandard = false;
                    Optimierung.LoggingDetailliert = false;
                    Daten.LoggingÜbersicht = false;
                    Daten.LoggingStandard = false;
                    Daten.LoggingDetailliert = false;
                    break;
                case 1: // Ausgabe der Eingabedaten
                    Optimierung.LoggingÜbersicht = true;
                    Optimierung.LoggingStandard = false;
                    Optimierung.LoggingDetailliert = false;
                    Daten.LoggingÜbersicht = true;
                    Daten.LoggingStandard = false;
                    Daten.LoggingDetailliert = false;
                    break;
                case 2: // Eingabedaten und Optimierungsergebnisse
                    Optimierung.LoggingÜbersicht = true;
                    Optimierung.LoggingStandard = true;
                    Optimierung.LoggingDetailliert = false;
                    Daten.LoggingÜbersicht = true;
                    Daten.LoggingStandard = true;
                    Daten.LoggingDetailliert = false;
                    break;
                case 3: // Eingabe, Optimierungsergebnisse und detaillierter Verlauf
                    Optimierung.LoggingÜbersicht = true;
                    Optimierung.LoggingStandard = true;
                    Optimierung.LoggingDetailliert = true;
                    Daten.LoggingÜbersicht = true;
                    Daten.LoggingStandard = true;
                    Daten.LoggingDetailliert = true;
                    break;
                }
            }
        private void LeseProjektdaten()
            {
            projektdaten.Bearbeiter = frmFirmenan.tbBearbeiter.Text;
            projektdaten.Datum = DateTime.Today.ToShortDateString();
            projektdaten.Projektnummer = tbProjektnummer.Text;

            projektdaten.Firmenname = frmFirmenan.tbFirmenname.Text;
            projektdaten.Firmenanschrift = frmFirmenan.tbFirmenanschrift.Text;
            projektdaten.Firmenlogo = frmFirmenan.FirmenlogoPfad;
            }
        private void SchreibeEinstellungen()
            {
            FileStream fs = null;
            try
                {
                string strPathXML = Path.Combine(Daten.LocalAppData, "Anwendungseinstellungen.xml");

                fs = new FileStream(strPathXML, FileMode.Create);
                XmlWriterSettings xmlWriterSettings = new XmlWriterSettings();
                xmlWriterSettings.Indent = true;
                xmlWriterSettings.CheckCharacters = true;
                using (XmlWriter xw = XmlWriter.Create(fs, xmlWriterSettings))
                    {
                    xw.WriteStartElement("Anwendungseinstellungen");

                    //Schreibe NormID
                    xw.WriteStartElement("Variable");
                    xw.WriteAttributeString("norm", projektdaten.NormAnzeigeGui);
                    xw.WriteEndElement();

                    //Schreibe Sprache
                    xw.WriteStartElement("Variable");
                    xw.WriteAttributeString("sprache", sprache);
                    xw.WriteEndElement();


                    xw.WriteEndElement();
                    xw.Close();

                    //Wenn wir hier sind, dann ist alles gut.
                    
                    }
                }
            catch (SecurityException)
                {
                MessageBox.Show(Sprache.ErrorSicherheitsrichtlinie + " (0x038)", Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            catch (Exception)
                {
                MessageBox.Show(Sprache.ErrorUnbekannterFehler + " (0x014)", Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            finally
                {
                if (fs != null)
                    {
                    fs.Close();
                    }
                }
            }
        }
    }

/*
 * Fills the result grid with the computed dowel configurations and manages project files: new,
 * open, open at start, save and save as. It also writes a loaded project's data into the input
 * controls. Country labels and their pictures write fixed contact blocks into two address text
 * boxes. AusgabeLösung builds one grid row per shown configuration, then colours the rows and
 * selects the cheapest one as the current dornKonfig. The file name in projektdaten decides the
 * window title and whether saving asks for a path. flagProjektModified makes new and open ask
 * first whether to save. flagWerteInGuiLaden and flagProjektGeladen stay set while WerteInGuiLaden
 * pushes values into the controls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using TelvoZo.Fensanor.Datenmodell;
using TelvoZo.Fensanor.Anwendungslogik;
using System.IO;

namespace TelvoZo.Fensanor.Präsentation
{
    public partial class GUI
    {
        #region UserController

        /// <summary>
        /// Shows this country's single contact block in the first address box.
        /// </summary>
        private void lblPolen_Click(object sender, EventArgs e)
        {
            tbAdresse1.Text = "Contoso Sp. z o.o." + System.Environment.NewLine + "ul. Przykładowa 1" + System.Environment.NewLine + "00-001 Warszawa" + System.Environment.NewLine + "Telefon 022/555-01-01" + System.Environment.NewLine + "Fax 022/555-01-02 " + System.Environment.NewLine + "E-Mail: info@contoso-pl.example" + System.Environment.NewLine + "Homepage: http://www.contoso-pl.example";
            // The second box is emptied so that a second block left by an earlier country click
            // does not stay visible next to this one.
            tbAdresse2.Text = "";
        }

        /// <summary>
        /// Writes one fixed contact block and clears the second box, like the other single-contact
        /// countries.
        /// </summary>
        private void lblSlowenien_Click(object sender, EventArgs e)
        {
            tbAdresse1.Text = "Fabrikam d.o.o." + System.Environment.NewLine + "Primerna ulica 1, 1000 Ljubljana, Slovenija" + System.Environment.NewLine + "Biro: Primerna pot 2, 1351 Brezovica" + System.Environment.NewLine + "Telefon: (01) 555 01 01, (01) 555 01 02" + System.Environment.NewLine + "Fax: (01) 555 01 03, GSM(041) 555 010" + System.Environment.NewLine + "E-Mail: info@fabrikam-si.example" + System.Environment.NewLine + "Homepage: http://www.contoso.example";
            tbAdresse2.Text = "";
        }

        /// <summary>
        /// Writes one fixed contact block and clears the second box.
        /// </summary>
        private void lblUnitedKingdom_Click(object sender, EventArgs e)
        {
            tbAdresse1.Text = "Contoso Limited (UK)" + System.Environment.NewLine + "Example Road" + System.Environment.NewLine + "Sampletown, AB1 2CD" + System.Environment.NewLine + "Tel. + 44(0)1632 960001" + System.Environment.NewLine + "Fax + 44(0)1632 960002" + System.Environment.NewLine + "E-Mail: info@contoso-uk.example" + System.Environment.NewLine + "Homepage: www.contoso-uk.example";
            tbAdresse2.Text = "";
        }

        /// <summary>
        /// This country has two contacts, so both address boxes get a block and nothing is left
        /// over from a previous click.
        /// </summary>
        private void lblTschechien_Click(object sender, EventArgs e)
        {
            tbAdresse1.Text = "Technický poradce:" + System.Environment.NewLine + "Dipl.Ing. Petr Novák" + System.Environment.NewLine + "Kancelář:" + System.Environment.NewLine + "Ukázková 1" + System.Environment.NewLine + "100 00 Praha" + System.Environment.NewLine + "Česko" + System.Environment.NewLine + "Telefon: 00420 555 000 001" + System.Environment.NewLine + "Mobil: 00420 555 000 002" + System.Environment.NewLine + "E-Mail: novak@poradce-cz.example, p.novak@contoso.example";
            // The second block overwrites whatever an earlier country wrote here.
            tbAdresse2.Text = "Prodejce:" + System.Environment.NewLine + "Stavby Vzor s.r.o." + System.Environment.NewLine + "Příkladná 2" + System.Environment.NewLine + "600 00 Brno" + System.Environment.NewLine + "Česko" + System.Environment.NewLine + "Telefon: 00420 555 000 003" + System.Environment.NewLine + "Fax: 00420 555 000 004" + System.Environment.NewLine + "Mobil: 00420 555 000 005 (Mgr. Karel Dvořák)" + System.Environment.NewLine + "E-Mail: info@stavby-vzor.example, dvorak@stavby-vzor.example";
        }

        /// <summary>
        /// One contact block; the second box is emptied.
        /// </summary>
        private void lblSchweden_Click(object sender, EventArgs e)
        {
            tbAdresse1.Text = "Contoso AB" + System.Environment.NewLine + "Exempelgatan 1" + System.Environment.NewLine + "21100 Malmö" + System.Environment.NewLine + "Tel.: +46/ 40 555 01 01" + System.Environment.NewLine + "Fax: +46/ 40 555 01 02";
            tbAdresse2.Text = "";
        }

        /// <summary>
        /// Both boxes are filled: the first with the Latin-script block and the second with the
        /// same contact in Cyrillic script.
        /// </summary>
        private void lblUkraine_Click(object sender, EventArgs e)
        {
            tbAdresse1.Text = "Ivan Petrenko" + System.Environment.NewLine + "Vertretung Contoso Ukraine" + System.Environment.NewLine + "Prykladna Str. 1, Office 1" + System.Environment.NewLine + "01001 Kiew/Ukraine" + System.Environment.NewLine + "Tel.: +380/ 44555-0101" + System.Environment.NewLine + "Mobil: +380/ 67555-0102" + System.Environment.NewLine + "E-Mail: i.petrenko@contoso.example";
            tbAdresse2.Text = "Иван Петренко" + System.Environment.NewLine + "Представитель в Украине" + System.Environment.NewLine + "ул.Примерная 1, офис 1" + System.Environment.NewLine + "UA-01001, Киев" + System.Environment.NewLine + "тел. +380/ 44555-0101" + System.Environment.NewLine + "моб. +380/ 67555-0102" + System.Environment.NewLine + "i.petrenko@contoso.example";
        }

        /// <summary>
        /// One contact block; the second box is emptied.
        /// </summary>
        private void lblDänemark_Click(object sender, EventArgs e)
        {
            tbAdresse1.Text = "Tailspin Dänemark A/S" + System.Environment.NewLine + "Eksempelvej 1" + System.Environment.NewLine + "3540 Lynge" + System.Environment.NewLine + "Tel.: +45/ 70 55 01 01" + System.Environment.NewLine + "Fax: +45/ 48 55 01 02";
            tbAdresse2.Text = "";
        }

        /// <summary>
        /// Two contact blocks, one per address box.
        /// </summary>
        private void lblNiederlande_Click(object sender, EventArgs e)
        {
            tbAdresse1.Text = "Contoso Nederland BV" + System.Environment.NewLine + "Voorbeeldstraat 1" + System.Environment.NewLine + "Postbus 1" + System.Environment.NewLine + "NL-1000 AA Amsterdam" + System.Environment.NewLine + "Tel: +31 (0) 555 010101" + System.Environment.NewLine + "Fax: +31 (0) 555 010102 " + System.Environment.NewLine + "http://www.contoso-nl.example/";
            tbAdresse2.Text = "Woodgrove b.v." + System.Environment.NewLine + "Postbus 2, 8000 AA Zwolle" + System.Environment.NewLine + "Voorbeeldweg 2, 8000 AB Zwolle" + System.Environment.NewLine + "Tel: +31/ 555 01 01 03" + System.Environment.NewLine + "Fax: +31/ 555 01 01 04";
        }

        /// <summary>
        /// Each picture handler passes its arguments to the label handler of the same country, so
        /// clicking the flag or the name shows the same text.
        /// </summary>
        private void pbDeutschland_Click(object sender, EventArgs e) { lblDeutschland_Click(sender, e); }

        private void pbSchweiz_Click(object sender, EventArgs e) { lblSchweiz_Click(sender, e); }

        private void pbÖsterreich_Click(object sender, EventArgs e) { lblÖsterreich_Click(sender, e); }

        private void pbItalien_Click(object sender, EventArgs e) { lblItalien_Click(sender, e); }

        private void pbPolen_Click(object sender, EventArgs e) { lblPolen_Click(sender, e); }

        private void pbSlowenien_Click(object sender, EventArgs e) { lblSlowenien_Click(sender, e); }

        private void pbUnitedKingdom_Click(object sender, EventArgs e) { lblUnitedKingdom_Click(sender, e); }

        private void pbTschechien_Click(object sender, EventArgs e) { lblTschechien_Click(sender, e); }

        private void pbSchweden_Click(object sender, EventArgs e) { lblSchweden_Click(sender, e); }

        private void pbUkraine_Click(object sender, EventArgs e) { lblUkraine_Click(sender, e); }

        private void pbDänemark_Click(object sender, EventArgs e) { lblDänemark_Click(sender, e); }

        private void pbNiederlande_Click(object sender, EventArgs e) { lblNiederlande_Click(sender, e); }


        /// <summary>
        /// Rebuilds the result grid from dornKonfigListe. Invalid configurations are skipped unless
        /// flagAlleDorneAnzeigen is set. Each shown configuration adds exactly one row, so rowIndex
        /// always equals that row's index. The colouring and cheapest-solution steps rely on this
        /// match.
        /// </summary>
        public void AusgabeLösung()
        {
            // Old rows are removed first, so a null list leaves the grid empty.
            dataGridAusgabe.Rows.Clear();
            // Counts only the rows actually added, not every configuration in the list.
            int rowIndex = 0;

            if (dornKonfigListe != null)
            {
                // This is the grid-wide default; the per-cell styles set later for grey, red and
                // green rows take precedence over it.
                dataGridAusgabe.DefaultCellStyle.BackColor = Color.White;

                foreach (DornKonfiguration tmpDornKonfig in dornKonfigListe)
                {
                    // For each shown configuration, the steps run in a fixed order. The row is
                    // added first, because the colouring steps address it by rowIndex. The
                    // cheapest-solution step runs last, so its green background overwrites the
                    // grey of alternating rows.
                    if (tmpDornKonfig.IstDornKonfigGültig || flagAlleDorneAnzeigen)
                    {
                        // Starts as a default Dorn; if no dorn of the configuration is evaluated,
                        // this default object supplies the row's values.
                        Dorn dornMax = new Dorn();

                        // The loop stops at the first dorn with a reinforcement diameter of 0, so
                        // later dorne of the same configuration are not compared. Among the
                        // evaluated ones, the dorn with the highest utilisation is kept. Example:
                        // utilisations 40, 85, 85 give the first 85.
                        foreach (Dorn tmpDorn in tmpDornKonfig.dorne)
                        {
                            // keine Dorne mit "0" Bewehrungsdurchmesser akzeptieren
                            if (tmpDorn.dornProdukt.ankerkörper.DurchmesserBewehrung_mm == 0) break;

                            // ermittle max. ausgenutzte Dorne
                            dornMax = ErmittleMaxDorn(tmpDorn, dornMax);
                        }

                        // gebe Dornkonfigurationen nach einzelnen Dornen aufgeteilt aus
                        GebeDornKonfigurationenAus(tmpDornKonfig, dornMax);

                        // färbe jede zweite Zeile grau
                        FärbeJedeZweiteDornKonfig(tmpDornKonfig, rowIndex);

                        // ermittle wirtschaftlichste Lösung; färbe diese farbig und wähle diese aus
                        FärbeUndWähleWirtschaftlichsteDornKonfig(fugenTyp, dornKonfigListe, tmpDornKonfig, dornTyp);

                        // zähle Zeilenindex
                        rowIndex++;
                    }
                }
            }
        }

        /// <summary>
        /// Returns whichever of the two dorne has the higher AusnutzungsgradVRdS. On a tie it keeps
        /// the previous maximum, so the earliest dorn with the top value wins.
        /// </summary>
        private Dorn ErmittleMaxDorn(Dorn dornInput, Dorn dornInputMax)
        {
            // Works on clones, so the returned dorn is a separate object from the ones held in the
            // configuration.
            Dorn dorn = (Dorn)dornInput.Clone();
            Dorn dornMax = (Dorn)dornInputMax.Clone();

            // The comparison is strict: the candidate replaces the maximum only when it is
            // greater, not when it is equal.
            if (dorn.AusnutzungsgradVRdS > dornMax.AusnutzungsgradVRdS)
                dornMax = (Dorn)dorn.Clone();

            return dornMax;
        }

        /// <summary>
        /// Turns one configuration into one grid row, using the most utilised dorn for every
        /// per-dorn column. The last cell is DornKonfigID. FärbeUndWähleWirtschaftlichsteDornKonfig
        /// reads that last column to find the cheapest row.
        /// </summary>
        private void GebeDornKonfigurationenAus(DornKonfiguration _dornKonfig, Dorn _dorn)
        {
            int AnzahlDorne = _dornKonfig.dorne.Count;
            string dornname = String.Empty, Abstandsmaße_istmass = String.Empty, Abstandsmaße_sollmass = String.Empty;
            string DornWiderstand = String.Empty, DornBelastung = String.Empty, Ausnutzungsgrad_max = String.Empty, Ausnutzungsgrad_durchstanquerschnitt = String.Empty, Ausnutzungsgrad_Verbindungsanker = String.Empty;
            string Asx = String.Empty, Asy = String.Empty;

            // Without a product the resistance shows "0" rather than a one-decimal figure.
            if(_dorn.dornProdukt != null)
                DornWiderstand = Math.Round(_dorn.dornProdukt.VRdS, 1).ToString("0.0");
            else
                DornWiderstand = "0";

            // Rounded to one decimal and formatted with the current culture. Example: 12.345
            // becomes "12.3", or "12,3" under a comma-decimal culture.
            DornBelastung = Math.Round(_dorn.VEd, 1).ToString("0.0");
            // Utilisation values are appended unrounded, with a percent sign.
            Ausnutzungsgrad_max = _dorn.AusnutzungsgradVRdS + " %";
            Ausnutzungsgrad_durchstanquerschnitt = _dorn.AusnutzungsgradVRdc_DurchstQuer + " %";
            Ausnutzungsgrad_Verbindungsanker = _dorn.AusnutzungsgradVRd_Verbindung + " %";

            // The bar column reads as count, then Ø, then diameter. Example: 4 bars of 10 give
            // "4Ø10".
            if (_dorn.bewehrung != null)
            {
                Asx = _dorn.bewehrung.AsxAnzahlGesamt + "Ø" + _dorn.bewehrung.AsxDurchmesserGesamt;
                Asy = _dorn.bewehrung.AsyAnzahlGesamt + "Ø" + _dorn.bewehrung.AsyDurchmesserGesamt;
            }
            else
            {
                // The fallback text has a space before Ø, unlike the computed form.
                Asx = "0 Ø0";
                Asy = "0 Ø0";
            }

            // The target-spacing column shows a cross when either the edge axis distance or the
            // lateral edge distance is not kept; both must hold for a tick.
            if (!_dornKonfig.IstMindestachsabstandRandEingehalten || !_dornKonfig.IstSeitlicherMindestrandabstandEingehalten)
            {
                Abstandsmaße_sollmass = "✘";
            }
            else
            {
                Abstandsmaße_sollmass = "✔";
            }

            // The actual-spacing column depends only on the axis spacing check.
            if (!_dornKonfig.IstAchsabstandEingehalten)
            {
                Abstandsmaße_istmass = "✘";
            }
            else
            {
                Abstandsmaße_istmass = "✔";
            }

            // The name column uses the standard-type or the modular name, depending on the current
            // dornTyp. It prefers the product of the most utilised dorn and otherwise falls back
            // to the first dorn of the configuration. If neither has a product, the name stays
            // empty.
            if (dornTyp == DornTyp.Standardtyp)
            {
                if (_dorn.dornProdukt != null)
                {
                    dornname = _dorn.dornProdukt.DornnameStandardtypGUI;
                }
                else
                {
                    if (_dornKonfig.dorne[0].dornProdukt != null)
                        dornname = _dornKonfig.dorne[0].dornProdukt.DornnameStandardtypGUI;
                }
            }
            else
            {
                if (_dorn.dornProdukt != null)
                {
                    dornname = _dorn.dornProdukt.DornnameBaukastenGUI;
                }
                else
                {
                    if (_dornKonfig.dorne[0].dornProdukt != null)
                       dornname = _dornKonfig.dorne[0].dornProdukt.DornnameBaukastenGUI;
                }
            }

            // The argument order must match the grid's column order. The ID has to stay last,
            // because the cheapest-row search reads the last column.
            dataGridAusgabe.Rows.Add(_dornKonfig.IstDornKonfigGewählt, AnzahlDorne, dornname, DornWiderstand, DornBelastung, Ausnutzungsgrad_max, Ausnutzungsgrad_durchstanquerschnitt, 
                Asx, Asy, Abstandsmaße_sollmass, Abstandsmaße_istmass, _dornKonfig.Hinweistext, _dornKonfig.DornKonfigID);
        }

        /// <summary>
        /// Colours the row at rowIndex: odd indices (1, 3, 5, …) get a grey background. Invalid
        /// configurations, which appear only when all dorne are shown, get red text and valid ones
        /// black. The foreground is set explicitly in both cases, so no earlier style carries over.
        /// </summary>
        private void FärbeJedeZweiteDornKonfig(DornKonfiguration _dornKonfig, int rowIndex)
        {
            // Zeile grau färben
            if (rowIndex % 2 == 1)
            {
                // Every cell of the row is styled one by one, because the row index is used to
                // address each cell.
                for (int j = 0; j < dataGridAusgabe.ColumnCount; j++)
                {
                    dataGridAusgabe[j, rowIndex].Style.BackColor = Color.FromArgb(224, 224, 224);
                }
            }

            // darf die Dornkonfiguration genutzt werden -> WICHTIG!
            // alle Ergebnisse werden angezeigt, ungültige aber rot dargestellt
            if (!_dornKonfig.IstDornKonfigGültig)
            {
                // Red text is the only visible marker of an invalid configuration once all
                // configurations are shown.
                for (int j = 0; j < dataGridAusgabe.ColumnCount; j++)
                {
                    dataGridAusgabe[j, rowIndex].Style.ForeColor = Color.Red;
                }
            }
            else
            {
                for (int j = 0; j < dataGridAusgabe.ColumnCount; j++)
                {
                    dataGridAusgabe[j, rowIndex].Style.ForeColor = Color.Black;
                }
            }
        }

        /// <summary>
        /// Called once per added row, so it scans every row present so far each time. The cheapest
        /// solution ID comes from kosten. Rows whose last cell holds that ID get a light green
        /// background. The configuration with that ID is then marked as chosen, copied into
        /// dornKonfig and drawn.
        /// </summary>
        private void FärbeUndWähleWirtschaftlichsteDornKonfig(FugenTyp fugenTyp, List<DornKonfiguration> dornKonfigListe, DornKonfiguration _dornKonfig, DornTyp dornTyp)
        {
            // Recomputed over the whole list on every call; the result is the same each time
            // because the list does not change during output.
            wirtschaftlichsteLösungId = kosten.ErmittleWirtschaftlichsteLösung(fugenTyp, dornKonfigListe);

            // Zeile nach wirtschaftlichster Lösung farbig markieren

            for (int i = 0; i < dataGridAusgabe.Rows.Count; i++)
            {
                // The last column holds DornKonfigID, as written by GebeDornKonfigurationenAus.
                int j = (dataGridAusgabe.ColumnCount - 1);
                // The cell value is converted to int before comparing, so the ID column must hold
                // a number.
                if (wirtschaftlichsteLösungId == Convert.ToInt32(dataGridAusgabe[j, i].Value))
                {
                    for (j = 0; j < dataGridAusgabe.ColumnCount; j++)
                    {
                        dataGridAusgabe[j, i].Style.BackColor = Color.LightGreen;
                    }
                }

                // The marking calls receive the ID before it is clamped, so a negative result is
                // passed to them unchanged.
                MarkiereAlleDorneInGewählterDornKonfig(wirtschaftlichsteLösungId);
                MarkiereDornKonfigAlsGewählt(wirtschaftlichsteLösungId);

                // A negative result is raised to 0 only for the list access below, so that the
                // first configuration is taken instead of indexing out of range.
                if (wirtschaftlichsteLösungId < 0)
                {
                    wirtschaftlichsteLösungId = 0;
                }

                // The ID is used directly as the index into dornKonfigListe. Example: ID 3 copies
                // the fourth entry. The copy is a clone, so changes to dornKonfig do not alter the
                // list entry.
                dornKonfig = (DornKonfiguration)dornKonfigListe[wirtschaftlichsteLösungId].Clone();

                // Redraws the pictures for the configuration just copied into dornKonfig.
                AktualisiereGrafiken();
            }
        }

        /// <summary>
        /// Only the grid rows are removed; dornKonfigListe and dornKonfig are left as they are.
        /// </summary>
        private void btnAusgabeLeeren_Click(object sender, EventArgs e)
        {
            dataGridAusgabe.Rows.Clear();
        }

        private void btnProtokollÖffnen_Click(object sender, EventArgs e)
        {
            // Öffne die Protokolldatei
            Logging.OpenFile(Logging.PfadProtokoll);
        }
        #endregion

        #region ProjektBearbeiten

        /// <summary>
        /// Beim Aufruf von Neues Projekt
        /// </summary>
        public void neuesProjekt(object sender, EventArgs e)
        {
            // optional: speichern
            this.SaveOnClosing();

            // Runs only after the save prompt, so unsaved work has been offered for saving before
            // the project is reset.
            this.NeuesProjektVerwaltung(sender, e);

            // Aktualisiere die Zeichenfläche
            zeichnungen.SetNewSituation(fuge, lastverlauf, dornKonfig, fugenTyp, situation);

            // Cleared after the reset, so a fresh project does not trigger a save prompt.
            this.flagProjektModified = false;

            // setze Dateinamen frei
            this.projektdaten.DateinameProjektdatei = null;
            // With the file name null, the title shows the untitled name, and the next quicksave
            // goes through save as.
            this.SetFormTitle();
            
            // gehe zum ersten Tab im Tab-Control-Element
            this.tabEingabe.SelectTab(this.tpProjekt);
        }

        /// <summary>
        /// Beim Aufruf von Projekt Öffnen
        /// </summary>
        // muss public sein, da TelvoZoFensanor.cs darauf zugreift
        public List<DornProjekt> projektÖffnen(object sender, EventArgs e)
        {
            // Returns the read project list, or null when the dialog is cancelled or reading
            // fails. Failures are reported in a message box and not rethrown to the caller.
            try
            {
                // optional: speichern
                this.SaveOnClosing();

                // öffne das ausgewählte Projekt
                System.Windows.Forms.OpenFileDialog OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();

                // Only .egd files are offered, and the dialog allows a single file.
                OpenFileDialog1.Filter = Sprache.ProjektÖffnen1 + " (*.egd)|*.egd"; //"Fensanor Projektdateien (*.egd)|*.egd"
                OpenFileDialog1.Title = Sprache.ProjektÖffnen2; //"Fensanor Projektdatei öffnen"
                OpenFileDialog1.Multiselect = false;

                if (OpenFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    List<DornProjekt> tmpDornKonfigListe = new List<DornProjekt>();
                    // The current name comes back when the file cannot be read.
                    string dateinameVorher = this.projektdaten.DateinameProjektdatei;
                    
                    // Wert für Dateinamen-Methode bereitstellen
                    this.projektdaten.DateinameProjektdatei = OpenFileDialog1.FileName;
                    // The temporary file name is set here but is not reset in the read-failure
                    // branch below.
                    this.tmpDateinameProjektdatei = OpenFileDialog1.FileName;

                    // The new name is set before reading because ReadProjectFromFile takes it from
                    // projektdaten. On failure the previous name is restored and the exception
                    // rethrown, so the outer handlers show the message.
                    try { tmpDornKonfigListe = this.ReadProjectFromFile(sender, e); }
                    catch { this.projektdaten.DateinameProjektdatei = dateinameVorher; throw; }

                    // ändere die Überschrift
                    this.SetFormTitle();

                    return tmpDornKonfigListe;   
                }
                // Reached when the dialog is not confirmed; nothing has been changed at this
                // point.
                return null;
            }
            catch (System.Security.SecurityException)
            {
                // The security exception is caught before the general one, because the more
                // specific catch must come first to take effect.
                MessageBox.Show(Sprache.ErrorSicherheitsrichtlinie + " (0x059)", Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
            catch (Exception)
            {
                // Any other failure, including the rethrown read error, ends here with a generic
                // open-error message.
                MessageBox.Show(Sprache.ErrorDateiÖffnen, Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        /// <summary>
        /// Programm lädt bei Programmstart
        /// eine Datei, die beim Programmaufruf übergeben wird (d.h. Doppelklick auf .egd als Startparameter)
        /// </summary>
        public List<DornProjekt> ProjektÖffnenBeimStart(object sender, EventArgs e, string dateiname)
        {
            // Opens a file passed at start-up without the save prompt. It takes the list into
            // dornProjektListe and loads position 0 itself, where projektÖffnen leaves that step
            // to its caller.
            try
            {
                // The current name comes back when the file cannot be read.
                string dateinameVorher = projektdaten.DateinameProjektdatei;
                 // merke dir den Pfad und speichere ab, da sonst der Dateiname in SetFormTitle() auf unbenanntes Dokument gesetzt wird
                projektdaten.DateinameProjektdatei = dateiname;

                List<DornProjekt> tmpDornKonfigListe = new List<DornProjekt>(); // lade die Klasse, welche alle Projektparameter enthält, dann kann " WerteInGuiLaden()" die Parameter schreiben
                // As in projektÖffnen, the previous file name is restored before rethrowing, so a
                // failed read does not leave the window titled with the bad file.
                try { tmpDornKonfigListe = this.ReadProjectFromFile(sender, e); }
                catch { projektdaten.DateinameProjektdatei = dateinameVorher; throw; }

                // ändere die Überschrift
                this.SetFormTitle();
                // As after Open (tsBtnÖffnen_Click): the read list becomes the project and its
                // first position is loaded; the file name is kept from the start argument.
                if (tmpDornKonfigListe != null)
                {
                    // A null list skips this block, so the current project stays in place.
                    this.dornProjektListe = tmpDornKonfigListe;
                    this.WeiseDornProjektObjektenZu_Tief(0);
                    // Written again after loading position 0, so the start argument is the file
                    // name in effect whatever that load stored.
                    this.projektdaten.DateinameProjektdatei = dateiname;
                }

                // Returns the same list that was assigned to dornProjektListe, or null.
                return tmpDornKonfigListe;
            }

            catch (System.Security.SecurityException)
            {
                MessageBox.Show(Sprache.ErrorSicherheitsrichtlinie + " (0x059)", Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
            catch (Exception)
            {
                MessageBox.Show(Sprache.ErrorDateiÖffnen, Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        /// <summary>
        /// Projekt Quicksave
        /// </summary>
        private void ProjektSpeichern(object sender, EventArgs e)
        {
            // Moving the focus to the tool strip lets the control being edited finish its own
            // leave and validation handling before the values are saved.
            toolStrip.Focus();

            // An empty or null file name means the project was never saved, so the path is asked
            // for first.
            if (String.IsNullOrEmpty(this.projektdaten.DateinameProjektdatei))
            {
                // Speichern unter
                this.SaveDocument();
            }
            else
            {
                // Quicksave
                this.SaveProjectToFile(sender, e);
            }
        }

        /// <summary>
        /// Speichern unter
        /// </summary>
        private void SaveDocument()
        {
            try
            {
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();

                // With AddExtension and DefaultExt set, a name typed without an extension is saved
                // as .egd; an existing file prompts before it is overwritten.
                saveFileDialog1.AddExtension = true;
                saveFileDialog1.DefaultExt = "egd";
                saveFileDialog1.OverwritePrompt = true;
                saveFileDialog1.Filter = Sprache.ProjektSpeichern1 + " (*.egd)|*.egd";
                saveFileDialog1.Title = Sprache.ProjektSpeichern2;

                // Prefills the dialog with the current file so that save as starts from it.
                if (!(String.IsNullOrEmpty(this.projektdaten.DateinameProjektdatei)))
                    saveFileDialog1.FileName = this.projektdaten.DateinameProjektdatei;

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // The name and title are updated before writing, because SaveProjectToFile
                    // takes the target from projektdaten. If the dialog is cancelled, nothing
                    // changes.
                    this.projektdaten.DateinameProjektdatei = saveFileDialog1.FileName;
                    this.SetFormTitle();
                    this.SaveProjectToFile(null, null);
                }
            }
            catch (System.Security.SecurityException)
            {
                MessageBox.Show(Sprache.ErrorSicherheitsrichtlinie + " (0x060)", Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception)
            {
                MessageBox.Show(Sprache.ErrorDateiSpeichern, Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Überprüfung, ob die aktuelle Datei unter altem Dateinamen gespeichert werden soll
        /// </summary>
        private void SaveOnClosing()
        {
            // Asks about saving only when the project is marked as modified; otherwise it returns
            // at once.
            if (flagProjektModified == false)
            {
                // leite weiter
                return;
            }
            else
            {
                // frage nach, ob gespeichert werden soll
                switch (MessageBox.Show(Sprache.FrageProjektSpeichern, Sprache.ProduktnameSoftware, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2))
                {
                    // flagProjektModified is left as saving leaves it: cleared only when the file
                    // was written.
                    case DialogResult.Yes:
                        // überprüfe ob das Protokoll vorher gespeichert werden muss
                        if (String.IsNullOrEmpty(this.projektdaten.DateinameProjektdatei))
                        {
                            // Speichern unter
                            this.SaveDocument();  
                        }
                        else
                        {
                            // Quicksave
                            // speichern, alter Dateiname
                            this.SaveProjectToFile(null, null);
                        }
                    break;

                    // Answering No clears the flag, so the unsaved changes are dropped without a
                    // further prompt. No is also the default button.
                    case DialogResult.No:
                        // Nicht speichern
                        flagProjektModified = false;
                    break;
                }
            }                                
        }

        /// <summary>
        /// Methode setzt den richtigen Titel im Titelbalken des Programms
        /// </summary>
        private void SetFormTitle()
        {
            // wenn der Dateiname noch leer ist, nenne den Titel entsprechend
            if (String.IsNullOrEmpty(this.projektdaten.DateinameProjektdatei))
            {
                // The untitled name is used both in the title bar and as the text of the first
                // project tree node.
                this.Text = Sprache.UnbenanntesProjekt + " - " + Sprache.ProduktnameSoftware + " - " + Sprache.Version + " " + Daten.Versionsnummer;
                this.tvProjektverwaltung.Nodes[0].Text = Sprache.UnbenanntesProjekt;
            }
            else
            {
                // wenn es bereits einen Dateinamen gibt, nenne den Titel entsprechend
                string dateiname = Path.GetFileName(this.projektdaten.DateinameProjektdatei);
                // Removes the last four characters, which must be the extension including its dot.
                // Example: "Halle3.egd" becomes "Halle3". The file name must therefore have at
                // least four characters.
                int stringParameter = dateiname.Length - 4;
                dateiname = dateiname.Remove(stringParameter, 4);

                this.Text = dateiname + " - " + Sprache.ProduktnameSoftware + " - " + Sprache.Version + " " + Daten.Versionsnummer;
                // The stripped file name also becomes the project name, so renaming on save as
                // renames the project.
                projektdaten.Projektname = dateiname;
            }
        }

        #endregion

        #region LadenInProzesssteuerung
        /// <summary>
        /// Lade die geladenen Daten in die Prozesssteuerung
        /// </summary>
        public void WerteInGuiLaden()
        {
            // Writes the current model objects into the input controls. Both load flags stay set
            // for the whole run, so the change handlers fired by these assignments can tell a load
            // from user input. The order matters: output is cleared and the situation chosen
            // first, and loads are read before the manual load target is applied. The result grid
            // and pictures come last.
            try
            {
                // The flags are cleared only at the end of the try block.
                flagProjektGeladen = true;
                this.flagWerteInGuiLaden = true;

                // Leere die Ausgabe
                this.LeereAusgabe();

                // wähle zuerst den Zeichenmodus
                this.WähleSituationInGui();

                // Lade Projektdaten in GUI
                if (projektdaten != null)
                {
                    // Each block checks its own object, so a missing fuge leaves those controls
                    // unchanged while the rest still loads.
                    this.tbProjektnummer.Text = projektdaten.Projektnummer;
                }

                if (fuge != null)
                {
                    //Lade Fugenarten
                    this.tbKurzbeschreibung.Text = fuge.Kurzbeschreibung;
                    this.tbBemerkung.Text = fuge.Bemerkung;
                    this.tbAnzahlGleicherFugen.Text = fuge.AnzGleicheFugen.ToString();


                    //Lade FugenBasisdaten in GUI
                    this.tbLängeFuge.Text = fuge.Länge_m.ToString();   // z.B.: "4.5";
                    // Numbers are turned into text with the current culture, so the decimal
                    // separator follows the system settings.
                    this.cbMaxFugenöffnung.Text = fuge.MaxFugenöffnung_mm.ToString();    // z.B.: "10"
                }

                if(fuge != null)
                { 
                    //Lade Geometriedaten in GUI
                    this.tbPlattendickeLinks.Text = fuge.PlattendickeLinks_mm.ToString();
                    this.tbPlattendickeRechts.Text = fuge.PlattendickeRechts_mm.ToString();
                    this.tbWanddicke.Text = fuge.Wanddicke_mm.ToString();

                    // The combo boxes are matched by string, so the list items must equal the
                    // ToString form of the stored millimetre values.
                    this.cbBetondeckungOben.SelectedItem = fuge.BetondeckungOben_mm.ToString();
                    this.cbBetondeckungUnten.SelectedItem = fuge.BetondeckungUnten_mm.ToString();
                    this.cbBetondeckungSeitlich.SelectedItem = fuge.BetondeckungSeitlich_mm.ToString();

                    this.tbHöhenversatz.Text = fuge.Höhenversatz_mm.ToString();
                }

                if(fuge != null)
                {
                    // Lade Festigkeit Beton
                    this.cbBetonfestigkeitsklasse.SelectedItem = fuge.Betonfestigkeitsklasse;
                }

                // Lade Dornvorgaben
                this.SetzeKonfigTyp();
                this.SetzeVerschieblichkeit();

                // z.B.: D14
                if (Vorgabe.flagDornVorgeben)
                {
                    // The manual axis spacing is shown next to the chosen dowel name.
                    cbDornwahlManuell.SelectedItem = vorgabe.Dornname;   // WICHTIG: Dornname muss vorhanden sein, sonst wird Liste nicht aktiviert; z.B.: "152"

                    tbAchsabstandManuell.Text = vorgabe.Achsabstand_mm.ToString();
                    // A spacing of 0 is shown as "-" rather than "0".
                    if (tbAchsabstandManuell.Text == "0") tbAchsabstandManuell.Text = "-";
                }
                else
                {
                    // Without manual dowels, "-" is selected whatever the joint type, and the
                    // spacing box shows "-" as well.
                    if (fugenTyp == FugenTyp.LängsUndQuerverschieblich)
                    {
                        cbDornwahlManuell.SelectedItem = "-";
                    }
                    else
                    {
                        cbDornwahlManuell.SelectedItem = "-";
                    }

                    tbAchsabstandManuell.Text = "-";
                }

                // brauche ich hier, damit Dornabstand den richtigen Max-Wert ermittelt, wegen Querfugen/manuellen Dornen
                SetzeMaxDornabstand();

                // braucht man hier, damit Combobox richtig gefüllt wird
                this.SetzeDornTyp_Standard_Baukasten();
                
                // Lade Häkchenstatus
                this.chckbAlleDorneAnzeigen.Checked = flagAlleDorneAnzeigen;
                // The checkbox states are read from the static Vorgabe flags, except the fire
                // protection box, which comes from fuge.
                this.chckbBewehrungVorgeben.Checked = Vorgabe.flagBewehrungVorgeben;
                if(fuge != null)
                { 
                    this.chckbBrandschutzF120.Checked = fuge.BrandschutzManschetteF120;
                }
                this.chckbDornVorgaben.Checked = Vorgabe.flagDornVorgeben;
                this.chckbLastVorgeben.Checked = Vorgabe.flagLastVorgeben;

                // A stored reinforcement target selects its Asx1 diameter. Otherwise
                // VorgabeBewehrung refills the combo box and its view.
                if (Vorgabe.flagBewehrungVorgeben == true && vorgabe.bewehrungVorgabe != null)
                {
                    cbVorgabeDurchmesserAsxAsy.SelectedItem = Convert.ToString(vorgabe.bewehrungVorgabe.Asx1Durchmesser);
                }
                else
                {
                    // füllt Combobox und ändert die Anzeige (wird nun auch auf "Datei öffnen" aufgerufen)
                    this.VorgabeBewehrung();

                    // Set again after the call, so the handlers that follow still see a load in
                    // progress.
                    flagWerteInGuiLaden = true;
                }

                // The load drawing's values come from this position's line loads, as reading the loads sets them.
                zeichnungen.MaxQEdL = 0f;
                zeichnungen.MaxQEdR = 0f;
                foreach (Last last in lastverlauf.last)
                    if (last is Linienlast) MerkeMaxQEd(last.getQEdL(), last.getQEdR());

                // Each case fills its input controls and then calls the matching view button's
                // handler with null arguments, so the loads are shown at once.
                switch (lastTyp)
                {
                    case LastTyp.Punktlast:
                        {
                            LadePunktlastenInDGV();

                            flagWerteInGuiLaden = true;
                            
                            // beim Laden werden gleich die lasten angezeigt
                            btnPunktlastEinzellast_Click(null, null); 

                            break;
                        }
                    case LastTyp.Linienlast:
                        {
                            LadeLinienlastInTb();
                            
                            flagWerteInGuiLaden = true;

                            // beim Laden werden gleich die lasten angezeigt
                            btnLinienlastTrapezlast_Click(null, null);

                            break;
                        }
                    // Distance loads load both point and distance loads, because both grids belong
                    // to this view.
                    case LastTyp.Streckenlast:
                        {
                            LadePunktlastenInDGV();
                            LadeStreckenlastenInDGV();
                            
                            flagWerteInGuiLaden = true;

                            // beim Laden werden gleich die lasten angezeigt
                            btnStreckenlastBereichslast_Click(null, null);

                            break;
                        }
                    // Any other load type is treated like a distance load.
                    default:
                        {
                            LadePunktlastenInDGV();
                            LadeStreckenlastenInDGV();
                            
                            flagWerteInGuiLaden = true;

                            // beim Laden werden gleich die lasten angezeigt
                            btnStreckenlastBereichslast_Click(null, null);
                            
                            break;
                        }
                }

                // muss evtl. hinter LastenLaden bleiben, da evtl. Punktlasten/Streckenlasten gelöscht werden!
                if(Vorgabe.flagLastVorgeben)
                {
                    // A manual load above 0 is shown and the load input is hidden. Zero or a
                    // negative value falls back to "1", as when no manual load is set.
                    if (vorgabe.DornlastManuell > 0)
                    {
                        tbDornlastManuell.Text = vorgabe.DornlastManuell.ToString();

                        // lenke auf Vorgabeansicht
                        this.LastenAusblenden();
                    }
                    else
                        tbDornlastManuell.Text = "1";                        
                }
                else
                {
                    tbDornlastManuell.Text = "1";
                }

                // The stored configurations go to the result grid before the pictures are
                // refreshed.
                LadeDornKonfigInDGV();
                // Without results nothing above redraws, so the pictures would keep the previous position.
                AktualisiereGrafiken();

                // Both flags are cleared only here, so later control changes count as user edits
                // again.
                flagProjektGeladen = false;
                flagWerteInGuiLaden = false;
            }
            catch (Exception)
            {
                // Any failure while loading ends in one general error message, and the remaining
                // controls are left as they are.
                MessageBox.Show(Sprache.ErrorUnbekannterFehler + " (0x079)", Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
    }
}

using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using TelvoZo.Fensanor.Anwendungslogik;
using TelvoZo.Fensanor.Datenmodell;

namespace TelvoZo.Fensanor.Präsentation
{
    public partial class GUI : Form
    {
        #region Vorbelegung

        private void VorbelegungGUI()
        {
            // WICHTIG beim Beginn der Vorbelegung:
            // Die GUI auf "Werte wurden noch nicht in die GUI geladen" setzen, damit
            // z. B. das Zurücksetzen der grafischen Darstellung nicht aufgerufen wird.
            flagWerteInGuiLaden = true;

            // Vorbelegungen:
            btnStreckenlastBereichslast_Click(null, null);

            // Spaltenköpfe und Zeilenköpfe des DataGrid für die Ausgabe formatieren
            DataGridViewCellStyle spaltenkopfStil = dataGridAusgabe.ColumnHeadersDefaultCellStyle;
            spaltenkopfStil.BackColor = Color.Silver;
            spaltenkopfStil.ForeColor = Color.Black;
            DataGridViewCellStyle zeilenkopfStil = dataGridAusgabe.RowHeadersDefaultCellStyle;
            zeilenkopfStil.BackColor = Color.Silver;
            zeilenkopfStil.ForeColor = Color.Black;
            
            // Verschieblichkeit: 'Zwischen Platte und Wand' voreinstellen
            fugenTyp = FugenTyp.LängsUndQuerverschieblich;
            cbVerschieblichkeit.SelectedIndex = 1;

            // Dornwahl: 'automatisch optimale Auswahl' voreinstellen
            cbDornwahlManuell.SelectedIndex = 0;

            // Konfigurationstyp: 'automatisch optimale Auswahl' voreinstellen
            konfigTyp = KonfigTyp.GleicheDorne_KonstAbstand;

            // Dornabstand: 'automatisch optimale Auswahl' voreinstellen
            cbDornabstand.SelectedIndex = 0;
            
            // Maximale Fugenöffnung: 40 mm voreinstellen
            cbMaxFugenöffnung.SelectedItem = "40";
            fuge.MaxFugenöffnung_mm = 40.0f;

            // Betondeckung: 30 mm voreinstellen
            cbBetondeckungOben.SelectedItem = "30";
            fuge.BetondeckungOben_mm = 30.0f;
            cbBetondeckungUnten.SelectedItem = "30";
            fuge.BetondeckungUnten_mm = 30.0f;
            cbBetondeckungSeitlich.SelectedItem = "30";
            fuge.BetondeckungSeitlich_mm = 30.0f;

            // Maximaler Dornachsabstand: 'Faktor 2' voreinstellen
            cbMaxDornabstand.SelectedIndex = 1;
            
            // Betonfestigkeitsklasse: C25/30 voreinstellen
            cbBetonfestigkeitsklasse.SelectedItem = "C25/30";
            fuge.Betonfestigkeitsklasse = "C25/30";

            // Protokolllevel: Stufe 1 voreinstellen
            cbProtokollLevel.SelectedIndex = 0;

            // Laufende Fugenlänge: 3.2m voreinstellen
            tbLängeFuge.Text = "3,2";
            fuge.Länge_mm = Convert.ToSingle(tbLängeFuge.Text) * 1000.0f;
            fuge.Länge_m  = Convert.ToSingle(tbLängeFuge.Text);

            // Höhenversatz: 0 voreinstellen
            tbHöhenversatz.Text = "0";
            fuge.Höhenversatz_mm = Convert.ToSingle(tbHöhenversatz.Text);

            // Plattendicke links voreinstellen
            tbPlattendickeLinks.Text = "260";
            fuge.PlattendickeLinks_mm = 260.0f;

            // Plattendicke rechts voreinstellen
            tbPlattendickeRechts.Text = "260";
            fuge.PlattendickeRechts_mm = 260.0f;
                
            // Wanddicke voreinstellen
            tbWanddicke.Text = "400";
            fuge.Wanddicke_mm = 400.0f;

            // Brandschutzmanschetten voreinstellen
            chckbBrandschutzF120.Checked = true;
            fuge.BrandschutzManschetteF120 = chckbBrandschutzF120.Checked;

            // Dornabstände voreinstellen, damit alle Dornvorgaben unsichtbar sind
            cbDornabstand.SelectedIndex = 0;

            // Dorntyp voreinstellen, damit alle Dornvorgaben unsichtbar sind
            cbDornTyp.SelectedIndex = 0;

            // Dornlänge voreinstellen, damit alle Dornvorgaben unsichtbar sind
            // und da diese in Datenmodell.Validierung nicht gegeprüft wird, 
            // wenn die Check.Box zur Vorgabe des Dorndurchmesser gecheckt ist.
            cbDornwahlManuell.SelectedText = "-";

            // Achsabstand manuell voreinstellen, damit alle Dornvorgaben unsichtbar sind
            // und da diese in Datenmodell.Validierung nicht gegeprüft wird, 
            // wenn die Check.Box zur Vorgabe des Dorndurchmesser gecheckt ist.
            tbAchsabstandManuell.Text = "-";
            

            // Last: statisch voreinstellen
            rbStatisch.Checked = true;
            rbDynamisch.Checked = false;

            // EdL voreinstellen
            tbqEdL.Text = "50";

            // EdR voreinstellen
            tbqEdR.Text = "50";

            // Bereichslast-Eingabe erneut aktivieren
            btnStreckenlastBereichslast_Click(null, null);

            chckbDornVorgaben.Checked = false;
            
            // Vorgabe Dorndurchmesser: ausgeblendet
            chckbDornwahlManuell.Visible = false;

            // Vorgabe Dorndurchmesser: ausgeblendet
            cbDornwahlManuell.Visible = false;
            
            // Vorgabe Achsabstand: ausgeblendet
            tbAchsabstandManuell.Visible = false;
            
            // Vorgabe Achsabstand: ausgeblendet
            chckbAchsabstandManuell.Visible = false;
            
            // Vorgabe Achsabstand: ausgeblendet
            lblAchsabstandManuellEinheit.Visible = false;
            
            // Check Box 'Alle Dorne anzeigen' = false
            chckbAlleDorneAnzeigen.Checked = false;
            
            // Check Box 'Vorgaben berücksichtigen' = false
            chckbLastVorgeben.Checked = false;

            // Check Box 'Bewehrungsvorgabe' = false
            chckbBewehrungVorgeben.Checked = false;

            // WICHTIG am Ende der Vorbelegung:
            // Die GUI auf "Werte wurden in die GUI geladen" setzen, damit
            // z. B. die grafische Darstellung der Einbausituation initiiert wird.
            flagWerteInGuiLaden = false;
        }

        /// <summary>
        ///  Standard-Einstellung vorbelegen
        /// </summary>
        private void VorbelegungPunktlasten()
        {
            // WICHTIG beim Beginn der Vorbelegung:
            // Die GUI auf "Werte wurden noch nicht in die GUI geladen" setzen, damit
            // z. B. das Zurücksetzen der grafischen Darstellung nicht aufgerufen wird.
            flagWerteInGuiLaden = true;

            // Spaltenköpfe und Zeilenköpfe des DataGrid für die Punktlasten formatieren
            DataGridViewCellStyle spaltenkopfStil = dataGridPunktlasten.ColumnHeadersDefaultCellStyle;
            spaltenkopfStil.BackColor = Color.Silver;
            spaltenkopfStil.ForeColor = Color.Black;
            DataGridViewCellStyle zeilenkopfStil = dataGridPunktlasten.RowHeadersDefaultCellStyle;
            zeilenkopfStil.BackColor = Color.Silver;
            zeilenkopfStil.ForeColor = Color.Black;

            // Items aus der Tabelle löschen
            dataGridPunktlasten.Rows.Clear();

            // WICHTIG am Ende der Vorbelegung:
            // Die GUI auf "Werte wurden in die GUI geladen" setzen, damit
            // z. B. die grafische Darstellung der Einbausituation initiiert wird.
            flagWerteInGuiLaden = false;
        }

        /// <summary>
        ///  Standard-Einstellung vorbelegen
        ///    - Einen Eintrag in die Streckenlasten Tabelle hinzufügen:
        ///      - 1. Spalte = 0, 2. Spalte = fugenlängeNeu_m, 3. Spalte = 0, 4. Spalt = 120
        /// </summary>
        ///
        /// <param name="fugenlängeNeu_m"> Laufenden Fugenlänge vor ggf. modifiziert.
        ///        Damit eingetragene Lasten vorbelegt werden, bevor der Benutzer die Länge geändert hat.
        /// </param>
        private void VorbelegungLinienlasten(float fugenlängeNeu_m)
        {
            // WICHTIG beim Beginn der Vorbelegung:
            // Die GUI auf "Werte wurden noch nicht in die GUI geladen" setzen, damit
            // z. B. das Zurücksetzen der grafischen Darstellung nicht aufgerufen wird.
            flagWerteInGuiLaden = true;

            // Spaltenköpfe und Zeilenköpfe des DataGrid für die Streckenlasten formatieren
            DataGridViewCellStyle spaltenkopfStil = dataGridStreckenlasten.ColumnHeadersDefaultCellStyle;
            spaltenkopfStil.BackColor = Color.Silver;
            spaltenkopfStil.ForeColor = Color.Black;
            DataGridViewCellStyle zeilenkopfStil = dataGridStreckenlasten.RowHeadersDefaultCellStyle;
            zeilenkopfStil.BackColor = Color.Silver;
            zeilenkopfStil.ForeColor = Color.Black;

            // Items aus der Tabelle löschen
            dataGridStreckenlasten.Rows.Clear();

            // Eine Linienlast wird als Zeile in die Input DataGridView eingegeben.
            float fugenlängeVorher_m = 0.0f;
            if (fugenlängeNeu_m > 0.0f)
            {
                // Benutzer hat die Länge der Fuge vor Vorbelegung geändert, z.B. 2,00 m auf 3,20 m.
                // Genau diese Länge vor der Änderung brauchen wir hier:
                fugenlängeVorher_m = fugenlängeNeu_m;
            }
            else
            {
                fugenlängeVorher_m = fuge.Länge_m;
            }
            dataGridStreckenlasten.Rows.Add("0",fugenlängeVorher_m,"0","120");

            // WICHTIG am Ende der Vorbelegung:
            // Die GUI auf "Werte wurden in die GUI geladen" setzen, damit
            // z. B. die grafische Darstellung der Einbausituation initiiert wird.
            flagWerteInGuiLaden = false;
        }


        /// <summary>
        /// Vorgabe einer Bewehrung: Beispielwerte rein setzen.
        /// </summary>
        private void VorgabeBewehrung()
        {
            // WICHTIG beim Beginn der Vorbelegung:
            // Die GUI auf "Werte wurden noch nicht in die GUI geladen" setzen, damit
            // z. B. das Zurücksetzen der grafischen Darstellung nicht aufgerufen wird.
            flagWerteInGuiLaden = true;
            
            // Beispielwerte reinschreiben
            cbVorgabeDurchmesserAsxAsy.SelectedItem = "16";
            
            // WICHTIG am Ende der Vorbelegung:
            // Die GUI auf "Werte wurden in die GUI geladen" setzen, damit
            // z. B. die grafische Darstellung der Einbausituation initiiert wird.
            flagWerteInGuiLaden = false;
        }

        /// <summary>
        ///     Diese Methode liest alle Werte aus der Konfigurationsdatei aus:
        ///     - Produktname: ProduktnameSoftware
        ///     - Versionsnummer: Versionsnummer
        ///     - Local Application Data: Local Application Data
        /// </summary>
        private static void LadeDatenAusKonfigdatei()
        {
            var readAppSettings = new AppSettingsReader();
            string exeLocation = Application.StartupPath;
            Daten.Anwendungspfad = exeLocation;

            Daten.Produktname = (string)readAppSettings.GetValue("ProduktnameSoftware", typeof(string));
            Sprache.ProduktnameSoftware = Daten.Produktname;
                
            Daten.Versionsnummer = (string)readAppSettings.GetValue("Versionsnummer", typeof(string));

            // Get Local profile folder to store temp .pdf and .data;s
            string LocalProfileFolder =
                Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

            // since vista it is Users\%USERNAME%\App Data\Local
            Daten.LocalAppData = System.IO.Path.Combine(LocalProfileFolder, "TelvoZo", "Fensanor");

            // Prüfe, ob Ordner für temp Dateien schon bekannt ist: C:\Users\%USERNAME%\Local App Ordner
            if (!Directory.Exists(Daten.LocalAppData)) // falls nicht: dann neu einrichten
            {
                Directory.CreateDirectory(Daten.LocalAppData);
            }
        }

        /// <summary>
        ///     Diese Methode ändert die Verschieblichkeit in der GUI.
        ///     Funktion: Wird beim laden von Projekten aufgerufen.
        /// </summary>
        private void ÄndereVerschieblichkeitInGui()
        {
            // WICHTIG beim Beginn der Vorbelegung:
            // Die GUI auf "Werte wurden noch nicht in die GUI geladen" setzen, damit
            // z. B. das Zurücksetzen der grafischen Darstellung nicht aufgerufen wird.
            flagWerteInGuiLaden = true;
            
            // Wert für Verschieblichkeit von Typ Fuge nach KonfigTyp schreiben.
            LeseVerschieblichkeit();

            // Manuelle Bemessung: Dorntyp
            cbDornwahlManuell.Items.Clear();
            if (fugenTyp == FugenTyp.Längsverschieblich)
            {
                // Lieferbarer Dorndurchmesser bei längs verschieblich.
                // Dorntyp WN = Wellenanker
                AktualisiereCbDornwahlManuellLängs();
            }
            else
            {
                // Lieferbarer Dorndurchmesser bei längs- und quer verschieblich.
                // Dorntyp WQ = Wellenquerkraftanker
                AktualisiereCbDornwahlManuellLängsUndQuer();
            }

            // WICHTIG am Ende der Vorbelegung:
            // Die GUI auf "Werte wurden in die GUI geladen" setzen, damit
            // z. B. die grafische Darstellung der Einbausituation initiiert wird.
            flagWerteInGuiLaden = false;
        }

        private void AktualisiereCbDornwahlManuellLängs()
        {
            // Dorntyp WN = Wellenanker
            cbDornwahlManuell.Items.AddRange(new object[] {
                "-",
                "WN40",
                "WN50",
                "WN70",
                "WN95",
                "WN100",
                "WN120",
                "WN150",
                "WN210",
                "WN300",
                "WN350"});
            cbDornwahlManuell.SelectedIndex = 0;
        }

        private void AktualisiereCbDornwahlManuellLängsUndQuer()
        {
            // Dorntyp WQ = Wellenquerkraftanker
            cbDornwahlManuell.Items.AddRange(new object[] {
                "-",
                "WQ40",
                "WQ50",
                "WQ70",
                "WQ95",
                "WQ100",
                "WQ120",
                "WQ150",
                "WQ210",
                "WQ300",
                "WQ350"});
            cbDornwahlManuell.SelectedIndex = 0;
        }

        #endregion Vorbelegung

        #region Grafikdarstellung

        /// <summary>
        ///  Diese Methode aktualisiert die Pictureboxen.
        /// </summary>
        private void AktualisiereGrafiken()
        {
            zeichnungen.SetNewSituation(fuge, lastverlauf, dornKonfig, fugenTyp, situation);
            // Die DXF-Ausgabe zeichnet den Querschnitt der gezeigten Dornkonfiguration.
            Bt_dxf.Enabled = dornKonfig != null && dornKonfig.dorne.Count > 0 && dornKonfig.IstDornKonfigGültig;
            //Die erstellten Zeichnungen sind im Drawing-Objekt enthalten. 
            //Invalidate() bewirkt einen erneuten Aufruf von OnPaint().
            pbLasten.Invalidate();
            pbVorderansicht.Invalidate();
            pbEinbausituation.Invalidate();
            pbQuerschnitt.Invalidate();
        }
        #endregion

        #region Setup Einbausituation

        /// <summary>
        /// Event Handler: Plattenanschlüsse Platte-Platte
        /// Bei Klick wird die gezeichnete Anlage geändert:
        /// Berechnen- und Last-Buttons werden aktiviert,
        /// Adressen werden aus- und Grafiken eingeblendet.
        /// </summary>
        private void btnPlattePlatte_Click(Object sender, EventArgs e)
        {
            try
            {
                situation = Situation.PlattePlatte;
                
                AktiviereBerechnenButtons();
                AktiviereLastButtons();
                AdressenAusblenden();
                GrafikenEinblenden();

                if (!flagProjektGeladen)
                {
                    LeereAusgabe();
                }

                //Modifikation Anlage
                lblWanddicke.Visible = false;
                lblWanddickeEinheit.Visible = false;
                lblWanddickeTief.Visible = false;
                tbWanddicke.Visible = false;

                lblPlattendickeRechts.Visible = true;
                lblPlattendickeRechtsTief.Visible = true;
                tbPlattendickeRechts.Visible = true;
                lblHöhenversatz.Visible = true;
                lblHöhenversatzTief.Visible = true;
                lblEinheitHöhenversatz.Visible = true;
                tbHöhenversatz.Visible = true;

                gbAusgabe.Text = groupBoxAusgabe;
                gbGrafik.Text = groupBoxGrafik;
                gbEingabe.Enabled = true;
                dataGridAusgabe.Visible = true;
                chckbAlleDorneAnzeigen.Visible = true;


                if (!flagProjektGeladen)
                {
                    tabEingabe.Select();
                }

                btnPlattePlatte.ImageIndex = 1;
                btnPlatteWand.ImageIndex = 2;
                btnPlatteUnterzugsflanke.ImageIndex = 4;
                btnWandWandStirnStirn.ImageIndex = 6;
                btnWandWandStirnFlanke.ImageIndex = 8;
            }
            catch (Exception)
            {
                MessageBox.Show(Sprache.ErrorUnbekannterFehler + " (0x001)", Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Event Handler: Plattenanschlüsse Platte-Wand
        /// Bei Klick wird die gezeichnete Anlage geändert:
        /// Höhenversatz wird auf 0 gesetzt, die rechte Plattendicke übernimmt die linke,
        /// Berechnen- und Last-Buttons werden aktiviert,
        /// Adressen werden aus- und Grafiken eingeblendet.
        /// </summary>
        private void btnPlatteWand_Click(Object sender, EventArgs e)
        {
            try
            {
                situation = Situation.PlatteWand;
                tbHöhenversatz.Text = "0";
                fuge.Höhenversatz_mm = 0.0f;

                AktiviereBerechnenButtons();
                AktiviereLastButtons();
                AdressenAusblenden();
                GrafikenEinblenden();


                if (!flagProjektGeladen)
                {
                    LeereAusgabe();
                }

                //Modifikation Anlage
                lblWanddicke.Visible = true;
                lblWanddickeEinheit.Visible = true;
                lblWanddickeTief.Visible = true;
                tbWanddicke.Visible = true;

                lblPlattendickeRechts.Visible = false;
                lblPlattendickeRechtsTief.Visible = false;
                tbPlattendickeRechts.Visible = false;
                tbPlattendickeRechts.Text = tbPlattendickeLinks.Text;
                fuge.PlattendickeRechts_mm = fuge.PlattendickeLinks_mm;

                lblHöhenversatz.Visible = false;
                lblHöhenversatzTief.Visible = false;
                lblEinheitHöhenversatz.Visible = false;
                tbHöhenversatz.Visible = false;

                gbAusgabe.Text = groupBoxAusgabe;
                gbGrafik.Text = groupBoxGrafik;
                gbEingabe.Enabled = true;
                dataGridAusgabe.Visible = true;
                chckbAlleDorneAnzeigen.Visible = true;

                if (!flagProjektGeladen)
                {
                    tabEingabe.Select();
                }

                btnPlattePlatte.ImageIndex = 0;
                btnPlatteWand.ImageIndex = 3;
                btnPlatteUnterzugsflanke.ImageIndex = 4;
                btnWandWandStirnStirn.ImageIndex = 6;
                btnWandWandStirnFlanke.ImageIndex = 8;
            }
            catch (Exception)
            {
                MessageBox.Show(Sprache.ErrorUnbekannterFehler + " (0x002)", Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnPlatteUnterzugsflanke_Click(Object sender, EventArgs e)
        {
            // Software-Anlagenbeschreibung (PDF-Datei aufmachen)
            try
            {
                Process.Start(Path.Combine(Daten.Anwendungspfad, @"fensanor-software-anlage.pdf"));
            }
            catch (System.Security.SecurityException)
            {
                MessageBox.Show(Sprache.ErrorSicherheitsrichtlinie + " (0x003)", Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception)
            {
                MessageBox.Show(Sprache.ErrorUnbekannterFehler + " (0x003)", Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        private void btnWandWandStirnStirn_Click(Object sender, EventArgs e)
        {
            try
            {
                situation = Situation.WandWandStirnStirn;
            }
            catch (Exception)
            {
                MessageBox.Show(Sprache.ErrorUnbekannterFehler + " (0x004)", Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnWandWandStirnFlanke_Click(Object sender, EventArgs e)
        {
            try
            {
                situation = Situation.WandWandStirnFlanke;
            }
            catch (Exception)
            {
                MessageBox.Show(Sprache.ErrorUnbekannterFehler + " (0x005)", Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Diese Methode blendet die Grafiken über unsere Standorte aus.
        /// </summary>
        private void AdressenAusblenden()
        {
            pbEuropakarte.Visible = false;
            tbAdresse1.Visible = false;
            tbAdresse2.Visible = false;
            pbDeutschland.Visible = false;
            lblDeutschland.Visible = false;

            pbSchweiz.Visible = false;
            lblSchweiz.Visible = false;

            pbÖsterreich.Visible = false;
            lblÖsterreich.Visible = false;

            pbItalien.Visible = false;
            lblItalien.Visible = false;
            
            pbPolen.Visible = false;
            lblPolen.Visible = false;

            pbSlowenien.Visible = false;
            lblSlowenien.Visible = false;

            pbUnitedKingdom.Visible = false;
            lblUnitedKingdom.Visible = false;

            pbTschechien.Visible = false;
            lblTschechien.Visible = false;

            lblSchweden.Visible = false;
            pbSchweden.Visible = false;

            lblUkraine.Visible = false;
            pbUkraine.Visible = false;

            lblDänemark.Visible = false;
            pbDänemark.Visible = false;

            lblNiederlande.Visible = false;
            pbNiederlande.Visible = false;
            
            lblAdressenHinweisInternetseite.Visible = false;
            linklblAdressenFrankInternational.Visible = false;
        }

        /// <summary>
        /// Diese Methode aktiviert die Berechnen-Buttons.
        /// </summary>
        private void AktiviereBerechnenButtons()
        {
           // Toolstrip Button zum Starten der Berechnung wird aktiviert.
           tsBtnBerechnen.Enabled = true;
           btnBerechnen1.Enabled = true;
           btnBerechnen2.Enabled = true;
           btnBerechnen3.Enabled = true;
           tsMnuItmBerechnen.Enabled = true;
        }

        /// <summary>
        /// Diese Methode deaktiviert die Berechnen-Buttons.
        /// </summary>
        private void DeaktiviereBerechnenButtons()
        {
           // Toolstrip Button zum Starten der Berechnung wird deaktiviert.
           tsBtnBerechnen.Enabled = false;
           btnBerechnen1.Enabled = false;
           btnBerechnen2.Enabled = false;
           btnBerechnen3.Enabled = false;
           tsMnuItmBerechnen.Enabled = false;
        }

        /// <summary>
        /// Diese Methode aktiviert die beiden Lastbuttons: Linienlast und Bereichslast.
        /// </summary>
        private void AktiviereLastButtons()
       {
           // Linienlast: Button wird aktiviert.
           btnLinienlastTrapezlast.Enabled = true;

           // Bereichslast: Button wird aktiviert.
           btnStreckenlastBereichslast.Enabled = true;
       }

       /// <summary>
       /// Diese Methode leert die GUI-Ausgabe und die geladenen DornKonfigurationen.
       /// </summary>
       public void LeereAusgabe()
        {
            // Lösche geladene Daten bei klick auf irgendeines der Anschlusssituations-Buttons,
            // außer es wurde ein Projekt geladen.
            if (flagProjektGeladen)
            {

            }
            else
            {
                if (dornKonfig != null)
                {
                    dornKonfig.dorne.Clear();
                }
                if (dornKonfigListe != null)
                {
                    dornKonfigListe.Clear();
                }
                dataGridAusgabe.Rows.Clear();
                chckbAlleDorneAnzeigen.Checked = false;
                flagErgebnis = false;

                // Grafische Darstellung aktualisieren
                AktualisiereGrafiken();
            }
        }
        #endregion Setup Einbausituation

        #region Für Grafiken

        /// <summary>
        /// Diese Methode blendet die Grafiken aus und behält den Leerraum links auf dem GUI bei.
        /// </summary>
        private void GrafikenAusblenden()
        {
            // tabGrafiken (Die Reiter bzw. Lasche) wird ausgeblendet.
            tabGrafiken.Visible = false;

            // TableLayoutGrafiken ( Alle Grafiken Einbausituation, Lastverlauf, Vorderasicht
            // und Rückansicht ) wird ausgeblendet.
            tableLayoutGrafiken.Visible = false;

            // TableLayoutAusgabe ( Alle Grafiken Einbausituation, Lastverlauf, Vorderasicht
            // und Rückansicht ) wird ausgeblendet.
            tableLayoutAusgabe.Visible = false;

            // PictureBox Lastverlauf
            pbLasten.Visible = false;

            // PictureBox Einbausituation
            pbEinbausituation.Visible = false;

            // PictureBox Vorderansicht
            pbVorderansicht.Visible = false;

            // PictureBox Querschnitt
            pbQuerschnitt.Visible = false;
        }

        /// <summary>
        /// Diese Methode blendet die Grafiken ein.
        /// </summary>
        private void GrafikenEinblenden()
        {
            // tabGrafiken (Die Reiter bzw. Lasche) wird eingeblendet.
            tabGrafiken.Visible = true;

            // TableLayoutGrafiken ( Alle Grafiken Einbausituation, Lastverlauf, Vorderasicht
            // und Rückansicht ) wird eingeblendet.
            tableLayoutGrafiken.Visible = true;

            // TableLayoutAusgabe ( Alle Grafiken Einbausituation, Lastverlauf, Vorderasicht
            // und Rückansicht ) wird eingeblendet.
            tableLayoutAusgabe.Visible = true;

            // PictureBox Lastverlauf
            pbLasten.Visible = true;

            // PictureBox Einbausituation
            pbEinbausituation.Visible = true;

            // PictureBox Vorderansicht
            pbVorderansicht.Visible = true;

            // PictureBox Querschnitt
            pbQuerschnitt.Visible = true;
        }

        #endregion Für Grafiken

        #region Für Last GUI
        /// <summary>
        /// Diese Methode Blendet die DataGridView Lasten und die Streckenlasteneingabe aus.
        /// </summary>
        private void LastenAusblenden()
        {
            // Hide DataGrid für die Punktlasten.
            dataGridPunktlasten.Visible = false;

            // Hide DataGrid für die Streckenlasten.
            dataGridStreckenlasten.Visible = false;
            
            // Hide Randlast Edl.
            lblqEdL.Visible = false;
            lblqEdLtief.Visible = false;
            tbqEdL.Visible = false;


            // Hide Randlast EdR.
            lblqEdR.Visible = false;
            lblqEdRtief.Visible = false;
            tbqEdR.Visible = false;

            // Hide label Punktlasten.
            lblPunktlastenVEd.Visible = false;
            lblPunktlastenTief.Visible = false;
            
            // Hide label Streckenlasten.
            lblLinienlastenVEd.Visible = false;
            lblLinienlastenTief.Visible = false;
            
            // Hide Linienlast hinzufügen.
            btnLinienlastHinzufügen.Visible = false;
            
            // Hide Linienlast löschen
            btnLinienlastLöschen.Visible = false;

            // Hide Punktlast löschen
            btnPunktlastLöschen.Visible = false;

            // Hide Punktlast hinzufügen
            btnPunktlastHinzufügen.Visible = false;

            // Das Flag für geänderte Lastwerte zurücksetzen.
            if (zeichnungen != null)
            {
                zeichnungen.AreValuesDirty = false;
            }
        }
        #endregion Für Last GUI

        #region GUI Controle

        /// <summary>
        /// Diese Methode initialisiert die GUI-Elemente für die Anschlusssituation Platte-Platte.
        /// </summary>
        private void InitSituation1()
        {
            // Anschlusssutation der Platten: Platte-Platte
            situation = Situation.PlattePlatte;

            //Aktiviere große Reiter bzw. Laschen
            tabEingabe.Select();

            // Set Images für PictureButtons der Anschlusssutation
            btnPlattePlatte.ImageIndex = 1;
            btnPlatteWand.ImageIndex = 2;
            btnPlatteUnterzugsflanke.ImageIndex = 4;
            btnWandWandStirnStirn.ImageIndex = 6;
            btnWandWandStirnFlanke.ImageIndex = 8;

            // Toolstrip Button zum Starten der Berechnung wird aktiviert.
            tsBtnBerechnen.Enabled = true;
            btnLinienlastTrapezlast.Enabled = true;
            btnStreckenlastBereichslast.Enabled = true;
            tsMnuItmBerechnen.Enabled = true;

            //Modifikation Anlage
            lblWanddicke.Visible = false;
            lblWanddickeEinheit.Visible = false;
            lblWanddickeTief.Visible = false;
            tbWanddicke.Visible = false;
            LeereAusgabe();
            gbAusgabe.Text = groupBoxAusgabe;
            gbGrafik.Text = groupBoxGrafik;
            gbEingabe.Enabled = true;
        }

        /// <summary>
        /// Delegate Ereignisbehandler: Was passiert beim Laden der GUI
        /// </summary>
        private void GUI_Load(object sender, EventArgs e)
        {
            FormClosing += new FormClosingEventHandler(GUI_FormClosing);
        }

        /// <summary>
        /// Delegate Ereignisbehandler beim Schließen der GUI
        /// </summary>
        private void GUI_FormClosing(object sender, FormClosingEventArgs e)
        {
            SchreibeEinstellungen();
            SaveOnClosing();
        }

        /// <summary>
        /// Delegate Ereignisbehandler beim Öffnen des Protokollfenster
        /// </summary>
        private void tsMnuItmprotokollÖffnen_Click(object sender, EventArgs e)
        {
            btnProtokollÖffnen_Click(sender, e);
        }

        #endregion GUI Controle
        
        #region Markiere Lösungen in GUI

        /// <summary>
        /// Diese Methode markiert die erste gültige Lösung.
        /// </summary>
        /// <returns></returns>
        private int MarkiereGültigeErsteLösung()
        {
            int ersteGültigeLösungID = 0;
            if (dornKonfigListe.Count > 0)
            {
                foreach (DornKonfiguration dornKonfiguration in dornKonfigListe)
                {
                    if (dornKonfiguration.IstDornKonfigGültig == true)
                    {
                        dornKonfiguration.IstDornKonfigGewählt = true;
                        dornKonfig = (DornKonfiguration) dornKonfiguration.Clone(); ;
                        ersteGültigeLösungID = dornKonfiguration.DornKonfigID;
                        break;
                    }
                    else //sonst mach immer die obere Zeile als markierte Zeile, also noch gar keine Zeile.
                    {
                        dornKonfiguration.IstDornKonfigGewählt = false;
                        dornKonfig = (DornKonfiguration) dornKonfigListe[0].Clone(); ;
                    }
                }
            }
            // Diese Lösung ist die gewählte Lösung, um diese in die Zeichnungenen der Ausgabe zu nehmen.
            return (ersteGültigeLösungID);
        }

        /// <summary>
        /// Diese Methode markiert die wirtschaftlichste Lösung.
        /// </summary>
        /// <returns></returns>
        private void MarkiereWirtschaftlichsteLösung(int wirtschaftlichsteLösungId)
        {
            if (dornKonfigListe.Count > 0)
            {
                foreach (DornKonfiguration dornKonfiguration in dornKonfigListe)
                {
                    if (dornKonfiguration.DornKonfigID == wirtschaftlichsteLösungId)
                    {
                        dornKonfiguration.IstDornKonfigGewählt = true;
                        dornKonfig = (DornKonfiguration)dornKonfiguration.Clone(); ;
                    }
                    else
                    {
                        dornKonfiguration.IstDornKonfigGewählt = false;
                    }
                }
            }
            // Diese Lösung ist die gewählte Lösung, um diese in die Zeichnungenen der Ausgabe zu nehmen.
        }

        /// <summary>
        /// Diese Methode markiert ALLE Dorne in der gewählten Lösung.
        /// </summary>
        /// <returns></returns>
        private void MarkiereAlleDorneInGewählterDornKonfig(int dornKonfigID)
        {
            if (dornKonfigListe.Count > 0)
            {
                int indexTabIDDornKonfig = dataGridAusgabe.ColumnCount - 1;
                for (int indexRow = 0; indexRow < dataGridAusgabe.Rows.Count; indexRow++)
                {
                    int indexTabIDDornKonfigGelesen = dataGridAusgabe.ColumnCount - 1;
                    if
                        (
                           (dornKonfigID == Convert.ToInt32(dataGridAusgabe[indexTabIDDornKonfigGelesen, indexRow].Value))
                        )
                    {

                        dataGridAusgabe[0, indexRow].Value = true;
                        dataGridAusgabe.CurrentCell = dataGridAusgabe[0, indexRow];
                    }
                    else
                    {
                        dataGridAusgabe[0, indexRow].Value = false;
                    }

                }
            }
        }
        #endregion Markiere Lösungen in GUI

        #region Last GUI

        /// <summary>
        /// Diese Methode triggert das Berechnen der Diagrammwerte, damit graphisch
        /// die Werteänderung angezeigt werden kann.
        /// </summary>
        private void dataGridPunktlasten_CellBeginEdit(Object sender, DataGridViewCellCancelEventArgs e)
        {
            zeichnungen.AreValuesDirty = true;
            AktualisiereGrafiken();
            if (dataGridPunktlasten[e.ColumnIndex, e.RowIndex].Value == null)
            {
                dataGridPunktlasten[e.ColumnIndex, e.RowIndex].Value = "0";
            }
            alterWertPunktlasten = dataGridPunktlasten[e.ColumnIndex, e.RowIndex].Value.ToString();
        }

        /// <summary>
        /// Diese Methode triggert das Berechnen der Diagrammwerte, damit graphisch
        /// die Werteänderung angezeigt werden kann.
        /// </summary>
        private void dataGridPunktlasten_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            zeichnungen.AreValuesDirty = true;
            AktualisiereGrafiken();
            dataGridPunktlasten_MyCellEndEdit(e.ColumnIndex, e.RowIndex);
        }

        /// <summary>
        /// Diese Methode triggert das Berechnen der Diagrammwerte, damit graphisch
        /// die Werteänderung angezeigt werden kann.
        /// Desweiteren werden die neuen Lastwerte überprüft.
        /// </summary>
        private void dataGridPunktlasten_MyCellEndEdit(int columnIndex, int rowIndex)
        {
            try
            {
                zeichnungen.AreValuesDirty = true;
                AktualisiereGrafiken();
                if (dataGridPunktlasten[columnIndex, rowIndex].EditedFormattedValue == null)
                {
                    dataGridPunktlasten[columnIndex, rowIndex].Value = "0";
                }
                string neuerWert = dataGridPunktlasten[columnIndex, rowIndex].EditedFormattedValue.ToString();
                if (neuerWert.Contains(".")) // Dezimaltrennzeichen: Punkt (englisch) durch Komma (deutsch) ersetzen.
                {
                    dataGridPunktlasten[columnIndex, rowIndex].Value = neuerWert.Replace(".", ",");
                }
                
                // Überprüfe Lastort-/Randkraft-Eingaben in der GUI.
                if (columnIndex == 0)
                {
                    // Eingabe eines Lastorts einer Punktlast:
                    // Die Punktlast wird in die DataGrid mit Einheit [m] eingegeben.
                    string neueZahl = dataGridPunktlasten[columnIndex, rowIndex].EditedFormattedValue.ToString();
                    bool neueZahlOk = Validierung.ÜberprüfeEingabeLastOrt(fuge, neueZahl);
                    if (!neueZahlOk)
                    {
                        if (String.IsNullOrEmpty(neueZahl))
                        {

                            dataGridPunktlasten[columnIndex, rowIndex].Value = null;
                        }
                        else
                        {
                            dataGridPunktlasten[columnIndex, rowIndex].Value = alterWertPunktlasten;
                        }
                    }
                    else
                    {
                        dataGridPunktlasten[columnIndex, rowIndex].Value = dataGridPunktlasten[columnIndex, rowIndex].EditedFormattedValue;;
                    }
                }
                else //Eingabe einer Punktlast:
                {
                    string neueZahl = dataGridPunktlasten[columnIndex, rowIndex].EditedFormattedValue.ToString();
                    bool neueZahlOk = Validierung.ÜberprüfeEingabePositiveZahlen(neueZahl);
                    if (!neueZahlOk)
                    {
                        if (String.IsNullOrEmpty(neueZahl))
                        {
                            dataGridPunktlasten[columnIndex, rowIndex].Value = null;
                        }
                        else
                        {
                            dataGridPunktlasten[columnIndex, rowIndex].Value = alterWertPunktlasten;
                        }
                    }
                    else
                    {
                        dataGridPunktlasten[columnIndex, rowIndex].Value = dataGridPunktlasten[columnIndex, rowIndex].EditedFormattedValue; ;
                    }
                }
            }
                    catch (NullReferenceException) { } // Verschlucke NullReferenceExceptionError
        }

        /// <summary>
        /// Diese Methode wird aufgerufen, wenn eine neue Zeile hinzugefügt wird.
        /// Weil beim Hinzufügen im DataGrid die Werte wohl als null erstellt werden,
        /// wird hier der Wert auf "0" gesetzt. Wert-null, wenn fehlend, macht sonst bei
        /// dem Berechnen der Diagrammwerte Probleme, denn sowas passiert auch, wenn
        /// der Benutzer eine Zelle löscht.
        /// </summary>
        private void dataGridPunktlasten_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            if (!flagWerteInGuiLaden)
            {
                int indexLetzteZeilePunktlasten = e.RowIndex - 1;
                if (indexLetzteZeilePunktlasten < 0)
                {
                    indexLetzteZeilePunktlasten = 0;
                }
                for (int indexSpalte = 0; indexSpalte < dataGridPunktlasten.Columns.Count; indexSpalte++)
                {
                    dataGridPunktlasten[indexSpalte, indexLetzteZeilePunktlasten].Value = "0";
                }
                alterWertPunktlasten = "";
            }
        }

        private void dataGridPunktlasten_Leave(object sender, EventArgs e)
        {
            // Es wird der Wert der letzten Streckenlast-Zeile genommen.
            letzerLastort = letzerLastortStreckenlast;
            letzerLastortPunktlast = 0.0f;

            LesePunktUndStreckenlasten();
            flagProjektModified = true;
            zeichnungen.AreValuesDirty = false;
            LeereAusgabe();
        }

        /// <summary>
        /// Diese Methode triggert das Berechnen der Diagrammwerte, damit graphisch
        /// die Werteänderung angezeigt werden kann.
        /// </summary>
        private void dataGridStreckenlasten_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            zeichnungen.AreValuesDirty = true;
            AktualisiereGrafiken();
            if (dataGridStreckenlasten[e.ColumnIndex, e.RowIndex].Value == null)
            {
                dataGridStreckenlasten[e.ColumnIndex, e.RowIndex].Value = "0";
            }
            // Under Mono the "0" set on the new row does not stick; the old value is "0" all the same.
            alterWertStreckenlasten = (dataGridStreckenlasten[e.ColumnIndex, e.RowIndex].Value ?? "0").ToString();
        }

        /// <summary>
        /// Diese Methode triggert das Berechnen der Diagrammwerte, damit graphisch
        /// die Werteänderung angezeigt werden kann.
        /// </summary>
        private void dataGridStreckenlasten_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            zeichnungen.AreValuesDirty = true;
            AktualisiereGrafiken();
            dataGridStreckenlasten_MyCellEndEdit(e.ColumnIndex, e.RowIndex);
        }

        /// <summary>
        /// Diese Methode triggert das Berechnen der Diagrammwerte, damit graphisch
        /// die Werteänderung angezeigt werden kann.
        /// Desweiteren werden die neuen Lastwerte überprüft.
        /// </summary>
        private void dataGridStreckenlasten_MyCellEndEdit(int columnIndex, int rowIndex)
        {
            try {
                zeichnungen.AreValuesDirty = true;
                AktualisiereGrafiken();
                string neuerWert = dataGridStreckenlasten[columnIndex, rowIndex].EditedFormattedValue.ToString();
                if (neuerWert.Contains(".")) // Dezimaltrennzeichen: Punkt (englisch) durch Komma (deutsch) ersetzen.
                {
                    dataGridStreckenlasten[columnIndex, rowIndex].Value = neuerWert.Replace(".", ",");
                }
                if (dataGridStreckenlasten[columnIndex, rowIndex].EditedFormattedValue == null)
                {
                    dataGridStreckenlasten[columnIndex, rowIndex].Value = "0";
                }

                // Überprüfe Streckenlast-Eingaben in der GUI
                switch (columnIndex)
                {
                
                case 0: // Eingabe Bereich/Linie Ort des Bereichs/der Linie: Anfang
                    // Geprüft wird zusammen mit dem Ende in der rechten Spalte.
                    string linkerNeuerWert = dataGridStreckenlasten[columnIndex, rowIndex].EditedFormattedValue.ToString();
                    string rechterNeuerWert = dataGridStreckenlasten[columnIndex + 1, rowIndex].EditedFormattedValue.ToString();
                    bool neueZahlOk = Validierung.ÜberprüfeEingabeOrtAnfangEnde(fuge, linkerNeuerWert, rechterNeuerWert);
                    if (!neueZahlOk)
                    {
                        bool linkesOderRechtesFeldIstLeer = String.IsNullOrEmpty(linkerNeuerWert) || String.IsNullOrEmpty(rechterNeuerWert);
                        if (linkesOderRechtesFeldIstLeer)
                        {
                            dataGridStreckenlasten[columnIndex, rowIndex].Value = null;
                        }
                        else
                        {
                            dataGridStreckenlasten[columnIndex, rowIndex].Value = alterWertStreckenlasten;
                        }
                    }
                    else
                    {
                        dataGridStreckenlasten[columnIndex, rowIndex].Value = dataGridStreckenlasten[columnIndex, rowIndex].EditedFormattedValue; ;
                    }
                    break; // case 0

                case 1: // Eingabe Bereich/Linie Ort des Bereichs/der Linie: Ende
                    string linkerOrt = dataGridStreckenlasten[columnIndex - 1, rowIndex].EditedFormattedValue.ToString();
                    string rechterOrt = dataGridStreckenlasten[columnIndex, rowIndex].EditedFormattedValue.ToString();
                    bool rechteZahlOk = Validierung.ÜberprüfeEingabeOrtAnfangEnde(fuge, linkerOrt, rechterOrt);
                    if (!rechteZahlOk)
                    {
                        bool linkesOderRechtesFeldIstLeer = String.IsNullOrEmpty(linkerOrt) || String.IsNullOrEmpty(rechterOrt);
                        if (linkesOderRechtesFeldIstLeer)
                        {
                            dataGridStreckenlasten[columnIndex, rowIndex].Value = null;
                        }
                        else
                        {
                            dataGridStreckenlasten[columnIndex, rowIndex].Value = alterWertStreckenlasten;
                        }
                    }
                    else
                    {
                        dataGridStreckenlasten[columnIndex, rowIndex].Value = dataGridStreckenlasten[columnIndex, rowIndex].EditedFormattedValue; ;
                    }
                    break; // case 1
                                                
                case 2: // Eingabe Wert im Bereich 0 bis 500
                    string neuerWinkel = dataGridStreckenlasten[columnIndex, rowIndex].EditedFormattedValue.ToString();
                    float wertebereichMin = 0.0f;
                    float wertebereichMax = 500.0f;
                    bool neueZahlOkWertebereich = Validierung.ÜberprüfeEingabePositiveZahlen_Wertebereich(neuerWinkel, wertebereichMin, wertebereichMax);
                    if (!neueZahlOkWertebereich)
                    {
                        bool feldIstLeer = String.IsNullOrEmpty(neuerWinkel);
                        if (feldIstLeer)
                        {
                            dataGridStreckenlasten[columnIndex, rowIndex].Value = null;
                        }
                        else
                        {
                            dataGridStreckenlasten[columnIndex, rowIndex].Value = alterWertStreckenlasten;
                        }
                    }
                    else
                    {
                        dataGridStreckenlasten[columnIndex, rowIndex].Value = dataGridStreckenlasten[columnIndex, rowIndex].EditedFormattedValue; ;
                    }
                    break; // case 2
                
                case 3: // Eingabe Wert im Bereich 0 bis 500
                    neuerWinkel = dataGridStreckenlasten[columnIndex, rowIndex].EditedFormattedValue.ToString();
                    wertebereichMin = 0.0f;
                    wertebereichMax = 500.0f;
                    bool neueZahlOkEingabe = Validierung.ÜberprüfeEingabePositiveZahlen_Wertebereich(neuerWinkel, wertebereichMin, wertebereichMax);
                    if (!neueZahlOkEingabe)
                    {
                        bool feldIstLeer = String.IsNullOrEmpty(neuerWinkel);
                        if (feldIstLeer)
                        {
                            dataGridStreckenlasten[columnIndex, rowIndex].Value = null;
                        }
                        else
                        {
                            dataGridStreckenlasten[columnIndex, rowIndex].Value = alterWertStreckenlasten;
                        }
                    }
                    else
                    {
                        dataGridStreckenlasten[columnIndex, rowIndex].Value = dataGridStreckenlasten[columnIndex, rowIndex].EditedFormattedValue; ;
                    }
                    break; //case 3
                }//switch (columnIndex)
            }//try
            catch (NullReferenceException) { } // Verschlucke NullReferenceExceptionError
        }

        /// <summary>
        /// Diese Methode wird aufgerufen, wenn eine neue Zeile hinzugefügt wird.
        /// Weil beim Hinzufügen im DataGrid die Werte wohl als null erstellt werden,
        /// wird hier der Wert auf "0" gesetzt. Wert-null, wenn fehlend, macht sonst bei
        /// dem Berechnen der Diagrammwerte Probleme, denn sowas passiert auch, wenn
        /// der Benutzer eine Zelle löscht.
        /// </summary>
        private void dataGridStreckenlasten_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            if (!flagWerteInGuiLaden)
            {
                // Rows.Add adds the row itself; typing into the new row adds the next empty row behind it.
                int indexLetzteZeileStreckenlasten = dataGridStreckenlasten.Rows[e.RowIndex].IsNewRow ? e.RowIndex - 1 : e.RowIndex;
                if (indexLetzteZeileStreckenlasten < 0)
                {
                    indexLetzteZeileStreckenlasten = 0;
                }
                for (int indexSpalte = 0; indexSpalte < dataGridStreckenlasten.Columns.Count; indexSpalte++)
                {
                    dataGridStreckenlasten[indexSpalte, indexLetzteZeileStreckenlasten].Value = "0";
                    dataGridStreckenlasten[1, indexLetzteZeileStreckenlasten].Value = fuge.Länge_m;
                }
                alterWertStreckenlasten = "";
            }
        }

        /// <summary>
        /// Mono raises no RowsAdded for a row the user adds, but UserAddedRow each time the new row is entered,
        /// with the new row behind the added one. Only a row left without start and end is initialised.
        /// </summary>
        private void dataGridStreckenlasten_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            if (e.Row.Index > 0 && dataGridStreckenlasten[0, e.Row.Index - 1].Value == null && dataGridStreckenlasten[1, e.Row.Index - 1].Value == null)
            {
                dataGridStreckenlasten_RowsAdded(sender, new DataGridViewRowsAddedEventArgs(e.Row.Index, 1));
            }
        }

        private void dataGridStreckenlasten_Leave(object sender, EventArgs e)
        {
            // Update Graph
            // Es wird der Wert der letzten Punktlast-Zeile genommen.
            letzerLastort = letzerLastortPunktlast;
            letzerLastortStreckenlast = 0.0f;

            LesePunktUndStreckenlasten();
            flagProjektModified = true;
            zeichnungen.AreValuesDirty = false;
            AktualisiereGrafiken();
            LeereAusgabe();
        }

        #endregion Last GUI
        
    }
}

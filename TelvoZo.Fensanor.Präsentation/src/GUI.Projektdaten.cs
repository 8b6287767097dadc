/*
 * Keeps the Fensanor form's working state in step with a list of project positions and with the
 * XML project file. Each position's data is copied between the form's fields and a list entry,
 * either as clones or as shared references. Saving stores project-wide flags on the first list
 * entry and writes the whole list as XML; loading reads them back from that entry and restores the
 * static position counters. Other helpers rebuild the project tree, move loads and dowel results
 * into grids and text boxes, and set combo boxes from the current enum values.
 */
namespace TelvoZo.Fensanor.Präsentation
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Management;
    using System.Security;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    using TelvoZo.Fensanor.Anwendungslogik;
    using TelvoZo.Fensanor.Datenmodell;
    using MigraDocCore.DocumentObjectModel;
    using MigraDocCore.DocumentObjectModel.Shapes;
    using MigraDocCore.DocumentObjectModel.Tables;
    using MigraDocCore.Rendering;
    using PdfSharpCore;

    /// <summary>
    /// GUI der Fensanor Software
    /// </summary>
    public partial class GUI : Form
    {
        #region Felder
        /// <summary>
        /// These flags are static, so every GUI instance shares them. flagAlleDorneAnzeigen is
        /// saved with each position and restored from it.
        /// </summary>
        private static bool flagAlleDorneAnzeigen = false;
        private static bool flagTreeInitialisiert = false;
        private static bool flagProjektGeladen = false;
        private static bool flagErgebnis = false;
        private static bool flagPositionKopieren = false;
        private static bool flag3DAnsicht = true;
        /// <summary>
        /// Evaluated once when the type is initialised, using the short date pattern of the culture
        /// current at that moment.
        /// </summary>
        public static string originalDate = DateTime.Today.ToShortDateString();
        public static string sprache = "de-DE";
        #endregion

        #region Protokoll-Funktionen
        /// <summary>
        /// Replays the click handler of the button for the stored situation, so the form ends up as
        /// if the user had chosen it. The handlers get the sender and e fields, both set to null
        /// first. Any Situation value not listed here falls back to Platte/Platte.
        /// </summary>
        private void WähleSituationInGui()
        {
            this.sender = null;
            this.e = null;
            switch (this.situation)
            {
                case Situation.PlattePlatte:
                    this.btnPlattePlatte_Click(this.sender, this.e);
                    break;
                case Situation.PlatteWand:
                    this.btnPlatteWand_Click(this.sender, this.e);
                    break;
                case Situation.PlatteUnterzugsflanke:
                    this.btnPlatteUnterzugsflanke_Click(this.sender, this.e);
                    break;
                case Situation.WandWandStirnStirn:
                    this.btnWandWandStirnStirn_Click(this.sender, this.e);
                    break;
                case Situation.WandWandStirnFlanke:
                    this.btnWandWandStirnFlanke_Click(this.sender, this.e);
                    break;
                default:
                    this.btnPlattePlatte_Click(this.sender, this.e);
                    break;
            }
        }

        /// <summary>
        /// Only GleicheDorne_VarAbstand selects index 1. Constant spacing with equal dowels,
        /// constant spacing with different dowels and any other value all select index 0.
        /// </summary>
        private void SetzeKonfigTyp()
        {
            switch (this.konfigTyp)
            {
                case KonfigTyp.GleicheDorne_KonstAbstand:
                    this.cbDornabstand.SelectedIndex = 0;
                    break;
                case KonfigTyp.GleicheDorne_VarAbstand:
                    this.cbDornabstand.SelectedIndex = 1;
                    break;
                case KonfigTyp.UnterschDorne_KonstAbstand:
                    this.cbDornabstand.SelectedIndex = 0;
                    break;
                default:
                    this.cbDornabstand.SelectedIndex = 0;
                    break;
            }
        }

        /// <summary>
        /// Has no default branch: a FugenTyp other than the two listed leaves the combo box
        /// selection unchanged.
        /// </summary>
        private void SetzeVerschieblichkeit()
        {
            switch (this.fugenTyp)
            {
                case FugenTyp.Längsverschieblich:
                    this.cbVerschieblichkeit.SelectedIndex = 0;
                    break;
                case FugenTyp.LängsUndQuerverschieblich:
                    this.cbVerschieblichkeit.SelectedIndex = 1;
                    break;
            }
        }

        /// <summary>
        /// Maps the three spacing limits to combo indices 0 to 2. Other values leave the selection
        /// as it was.
        /// </summary>
        private void SetzeMaxDornabstand()
        {
            switch (this.abstandDornTyp)
            {
                case AbstandDornTyp.Unbegrenzt:
                    this.cbMaxDornabstand.SelectedIndex = 0;
                    break;
                case AbstandDornTyp.GleicheBelastung5xh:
                    this.cbMaxDornabstand.SelectedIndex = 1;
                    break;
                case AbstandDornTyp.KonstruktiveDorne5xh:
                    this.cbMaxDornabstand.SelectedIndex = 2;
                    break;
            }
        }

        /// <summary>
        /// Index 0 is the standard type and 1 the modular system. Other values change nothing.
        /// </summary>
        private void SetzeDornTyp_Standard_Baukasten()
        {
            switch (this.dornTyp)
            {
                case DornTyp.Standardtyp:
                    this.cbDornTyp.SelectedIndex = 0;
                    break;
                case DornTyp.Baukastensystem:
                    this.cbDornTyp.SelectedIndex = 1;
                    break;
            }
        }

        /// <summary>
        /// Refills the point-load grid from the load profile. flagWerteInGuiLaden stays true while
        /// rows are added and is cleared at the end.
        /// </summary>
        private void LadePunktlastenInDGV()
        {
            this.flagWerteInGuiLaden = true;

            // Punktlastanordnungen in DataGridView anzeigen
            this.dataGridPunktlasten.Rows.Clear();
            // A null profile or an empty load list leaves the grid empty, because it was already
            // cleared above.
            if (this.lastverlauf != null && this.lastverlauf.last.Count > 0)
            {
                float idr, best;
                foreach (Last i in this.lastverlauf.last)
                {
                    // Matches the exact runtime type name, so only objects of exactly Punktlast
                    // pass. Subclasses and line loads are skipped.
                    if (Convert.ToString(i.GetType()) == "TelvoZo.Fensanor.Datenmodell.Punktlast")
                    {
                        // The start position is divided by 1000 before display, so 2500 is shown
                        // as 2.5. getQEdL gives the second column.
                        idr = i.getOrtAnfang() / 1000f;
                        best = i.getQEdL();
                        this.dataGridPunktlasten.Rows.Add(idr, best);
                    }
                }
            }

            this.flagWerteInGuiLaden = false;
        }

        /// <summary>
        /// Copies the left and right values of a line load into the two text boxes. Nothing is
        /// cleared first.
        /// </summary>
        private void LadeLinienlastInTb()
        {
            this.flagWerteInGuiLaden = true;

            // Linienlast in Textbox anzeigen
            if (this.lastverlauf != null && this.lastverlauf.last.Count > 0)
            {
                float best, fL;
                // Each Linienlast found overwrites both text boxes, so with several line loads the
                // last one in the list is the one shown.
                foreach (Last i in this.lastverlauf.last)
                {
                    if (Convert.ToString(i.GetType()) == "TelvoZo.Fensanor.Datenmodell.Linienlast")
                    {
                        best = i.getQEdL();
                        fL = i.getQEdR();
                        this.tbqEdL.Text = best.ToString();
                        this.tbqEdR.Text = fL.ToString();
                    }
                }
            }

            this.flagWerteInGuiLaden = false;
        }

        /// <summary>
        /// Fills the segment-load grid with one row per Linienlast: start and end positions, each
        /// divided by 1000, then the left and right values.
        /// </summary>
        private void LadeStreckenlastenInDGV()
        {
            this.flagWerteInGuiLaden = true;

            this.dataGridStreckenlasten.Rows.Clear();
            if (this.lastverlauf != null && this.lastverlauf.last.Count > 0)
            {
                float idr, fL, best, fT;
                foreach (Last i in this.lastverlauf.last)
                {
                    if (Convert.ToString(i.GetType()) == "TelvoZo.Fensanor.Datenmodell.Linienlast")
                    {
                        idr = i.getOrtAnfang() / 1000f;
                        fL = i.getOrtEnde() / 1000f;
                        best = i.getQEdL();
                        fT = i.getQEdR();
                        this.dataGridStreckenlasten.Rows.Add(idr, fL, best, fT);
                    }
                }
            }

            this.flagWerteInGuiLaden = false;
        }

        /// <summary>
        /// Clears the result grid and refills it through AusgabeLösung only when a dowel
        /// configuration with at least one dowel exists. Otherwise the grid stays empty.
        /// </summary>
        private void LadeDornKonfigInDGV()
        {
            this.flagWerteInGuiLaden = true;
            // Dornkonfiguration in DataGridView anzeigen
            this.dataGridAusgabe.Rows.Clear();
            if (this.dornKonfig != null && this.dornKonfig.dorne.Count > 0)
            {
                this.AusgabeLösung();
            }

            this.flagWerteInGuiLaden = false;
        }

        /// <summary>
        /// Discards the first root node and builds a new tree. Nodes[0] must exist beforehand, or
        /// the removal throws.
        /// </summary>
        public void TreeViewErneutAufbauen()
        {
            // Baum neu aufbauen. Abhängig über ein Projekt oder ohne Projekt
            if (this.flagProjektbezogen)
            {
                // Project mode: the root gets a positions folder with one child per list entry,
                // then an order list node and a statics node. These sit at child indices 1 and 2.
                this.btnNeuePosition.Visible = true;
                this.btnPositionLöschen.Visible = true;
                this.btnPositionKopieren.Visible = true;
                this.tvProjektverwaltung.Nodes.Remove(this.tvProjektverwaltung.Nodes[0]);
                this.tvProjektverwaltung.Nodes.Add(Sprache.UnbenanntesProjekt);
                this.tvProjektverwaltung.Nodes[0].ImageIndex = 2;
                this.tvProjektverwaltung.Nodes[0].SelectedImageIndex = 2;
                this.tvProjektverwaltung.Nodes[0].Nodes.Add(Sprache.ProjektPositionen);
                this.tvProjektverwaltung.Nodes[0].Nodes[0].ImageIndex = 2;
                this.tvProjektverwaltung.Nodes[0].Nodes[0].SelectedImageIndex = 2;
                // Labels are the position text, a space and PosNrGui, for example "… 3".
                // SuchePositionInTreeView parses these labels back.
                foreach (DornProjekt i in this.dornProjektListe)
                {
                    this.tvProjektverwaltung.Nodes[0].Nodes[0].Nodes.Add(Sprache.ProjektPosition + " " + i.PosNrGui);
                }

                this.tvProjektverwaltung.Nodes[0].Nodes.Add(Sprache.ProjektBestellliste + " Fensanor");
                this.tvProjektverwaltung.Nodes[0].Nodes[1].ImageIndex = 1;
                this.tvProjektverwaltung.Nodes[0].Nodes[1].SelectedImageIndex = 1;
                this.tvProjektverwaltung.Nodes[0].Nodes.Add(Sprache.ProjektStatik + " Fensanor");
                this.tvProjektverwaltung.Nodes[0].Nodes[2].ImageIndex = 1;
                this.tvProjektverwaltung.Nodes[0].Nodes[2].SelectedImageIndex = 1;
                this.tvProjektverwaltung.ExpandAll();
            }
            else
            {
                // Without a project there is no positions folder or order list, so the statics
                // node is child 0. The position buttons are hidden.
                this.btnNeuePosition.Visible = false;
                this.btnPositionLöschen.Visible = false;
                this.btnPositionKopieren.Visible = false;
                this.tvProjektverwaltung.Nodes.Remove(this.tvProjektverwaltung.Nodes[0]);
                this.tvProjektverwaltung.Nodes.Add(Sprache.Projektunabhängig);
                this.tvProjektverwaltung.Nodes[0].ImageIndex = 2;
                this.tvProjektverwaltung.Nodes[0].SelectedImageIndex = 2;
                this.tvProjektverwaltung.Nodes[0].Nodes.Add(Sprache.ProjektStatik + " Fensanor");
                this.tvProjektverwaltung.Nodes[0].Nodes[0].ImageIndex = 1;
                this.tvProjektverwaltung.Nodes[0].Nodes[0].SelectedImageIndex = 1;
                this.tvProjektverwaltung.ExpandAll();
            }
        }
        #endregion
        #region Hilfsfunktionen
        /// <summary>
        /// Writes the whole position list to the file named in projektdaten. Project-wide flags and
        /// the drawing maxima go onto the first entry only, and ReadProjectFromFile reads them back
        /// from there.
        /// </summary>
        private void SaveProjectToFile(object sender, EventArgs e)
        {
            try
            {
                string dateipfad = this.projektdaten.DateinameProjektdatei;
                // With a null or empty list the flags are not stored anywhere, but the list is
                // still passed on for serialisation.
                if (this.dornProjektListe != null && this.dornProjektListe.Count > 0)
                {
                    this.dornProjektListe[0].FlagProjektbezogen = this.flagProjektbezogen;
                    this.dornProjektListe[0].FlagBewehrungVorgeben = Vorgabe.flagBewehrungVorgeben;
                    this.dornProjektListe[0].FlagLastVorgeben = Vorgabe.flagLastVorgeben;
                    this.dornProjektListe[0].FlagDornVorgeben = Vorgabe.flagDornVorgeben;
                    this.dornProjektListe[0].FlagAlleDorneAnzeigen = flagAlleDorneAnzeigen;
                    this.dornProjektListe[0].MaxQEdL = this.zeichnungen.MaxQEdL;
                    this.dornProjektListe[0].MaxQEdR = this.zeichnungen.MaxQEdR;
                }

                // Runs after the flags are copied and before writing, so whatever it reads from
                // the form is part of the saved state.
                this.LeseProjektdaten();
                // The modified flag is cleared only when the file was actually written.
                // SerializeObjectDornProjekteListe reports its own errors and returns false.
                if (SerializeObjectDornProjekteListe(this.dornProjektListe, dateipfad))
                {
                    this.flagProjektModified = false;
                }
            }
            catch (SecurityException)
            {
                MessageBox.Show(Sprache.ErrorSicherheitsrichtlinie + " (0x061)", Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception)
            {
                MessageBox.Show(Sprache.ErrorDateiSpeichern, Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reads the list from the project file and restores the static flags, the drawing maxima
        /// and the position counters from it. Exceptions from reading the file are not caught here,
        /// so they reach the caller.
        /// </summary>
        private List<DornProjekt> ReadProjectFromFile(object sender, EventArgs e)
        {
            string dateipfad = this.projektdaten.DateinameProjektdatei;
            List<DornProjekt> dornProjListe = new List<DornProjekt>();
            // The empty list created above is replaced right away. If the file holds no positions,
            // none of the state below is touched.
            dornProjListe = DeserializeObjectDornProjekteListe(dateipfad);
            if (dornProjListe != null && dornProjListe.Count > 0)
            {
                this.flagProjektbezogen = dornProjListe[0].FlagProjektbezogen;
                Vorgabe.flagBewehrungVorgeben = dornProjListe[0].FlagBewehrungVorgeben;
                Vorgabe.flagLastVorgeben = dornProjListe[0].FlagLastVorgeben;
                Vorgabe.flagDornVorgeben = dornProjListe[0].FlagDornVorgeben;
                flagAlleDorneAnzeigen = dornProjListe[0].FlagAlleDorneAnzeigen;
                this.zeichnungen.MaxQEdL = dornProjListe[0].MaxQEdL;
                this.zeichnungen.MaxQEdR = dornProjListe[0].MaxQEdR;
                // The next position number continues from the last entry. With positions 1, 2 and
                // 5 this gives 5, so the list order must match the numbering.
                DornProjekt.Positionsnr = dornProjListe[dornProjListe.Count - 1].PosNrGui;
                // Deserializing runs no counting constructor, so the count is set to the read
                // positions: btnNeuePosition_Click takes AnzObjekte - 1 as the new entry's index.
                DornProjekt.AnzObjekte = dornProjListe.Count;
            }

            return dornProjListe;
        }

        #region Serialize
        /// <summary>
        /// Speicherung eines Objektes als XML-Datei
        /// </summary>
        /// <param name="obj">zu speicherndes Objekt</param>
        /// <param name="dateipfad">Dateipfad</param>
        /// <returns>True, falls die Datei geschrieben wurde.</returns>
        public static bool SerializeObjectDornProjekteListe(object obj, string dateipfad)
        {
            try
            {
                FileStream fs = new FileStream(dateipfad, FileMode.Create);
                serializerDornProjektListe.Serialize(fs, obj);
                fs.Close();
                return true;
            }
            catch (Exception)
            {
                MessageBox.Show(Sprache.ErrorUnbekannterFehler + " (0x075a)", Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        #endregion //Serialize

        #region Deserialize
        /// <summary>
        /// Einlesen eines Objektes aus einer XML-Datei
        /// </summary>
        /// <param name="dateipfad">Dateipfad und Dateiname</param>
        public static List<DornProjekt> DeserializeObjectDornProjekteListe(string dateipfad)
        {
            using (FileStream fs = new FileStream(dateipfad, FileMode.Open))
            {
                List<DornProjekt> obj = (List<DornProjekt>)serializerDornProjektListe.Deserialize(fs);
                return obj;
            }
        }
        #endregion //Deserialize

        /// <summary>
        /// Starts a new unnamed project. It empties the position list and resets both static
        /// counters to 0 before btnNeuePosition_Click adds the first position, so that position is
        /// numbered from a fresh start.
        /// </summary>
        public void NeuesProjektVerwaltung(object sender, EventArgs e)
        {
            try
            {
                if (this.dornProjektListe != null)
                {
                    this.dornProjektListe.Clear();
                }

                DornProjekt.Positionsnr = 0;
                DornProjekt.AnzObjekte = 0;
                this.btnNeuePosition_Click(sender, e);
                this.flagProjektbezogen = true;
                this.btnNeuePosition.Visible = true;
                this.btnPositionLöschen.Visible = true;
                this.btnPositionKopieren.Visible = true;

                this.tvProjektverwaltung.Nodes.Remove(this.tvProjektverwaltung.Nodes[0]);
                this.tvProjektverwaltung.Nodes.Add(Sprache.UnbenanntesProjekt);
                this.tvProjektverwaltung.Nodes[0].ImageIndex = 2;
                this.tvProjektverwaltung.Nodes[0].SelectedImageIndex = 2;
                this.tvProjektverwaltung.Nodes[0].Nodes.Add(Sprache.ProjektPositionen);
                this.tvProjektverwaltung.Nodes[0].Nodes[0].ImageIndex = 2;
                this.tvProjektverwaltung.Nodes[0].Nodes[0].SelectedImageIndex = 2;
                // Reads Positionsnr after the click handler has run, so the label shows the number
                // that handler assigned.
                this.tvProjektverwaltung.Nodes[0].Nodes[0].Nodes.Add(Sprache.ProjektPosition + " " + DornProjekt.Positionsnr);
                // Unlike TreeViewErneutAufbauen, these labels append Daten.ProgrammnameRegistered
                // rather than a literal. The child indices 1 and 2 are the same.
                this.tvProjektverwaltung.Nodes[0].Nodes.Add(Sprache.ProjektBestellliste + Daten.ProgrammnameRegistered);
                this.tvProjektverwaltung.Nodes[0].Nodes[1].ImageIndex = 1;
                this.tvProjektverwaltung.Nodes[0].Nodes[1].SelectedImageIndex = 1;
                this.tvProjektverwaltung.Nodes[0].Nodes.Add(Sprache.ProjektStatik + Daten.ProgrammnameRegistered);
                this.tvProjektverwaltung.Nodes[0].Nodes[2].ImageIndex = 1;
                this.tvProjektverwaltung.Nodes[0].Nodes[2].SelectedImageIndex = 1;
                this.tvProjektverwaltung.ExpandAll();
                // A freshly built project counts as unmodified, even though a position was just
                // added.
                this.flagProjektModified = false;
            }
            catch (Exception)
            {
                MessageBox.Show(Sprache.ErrorUnbekannterFehler + " (0x075)", Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Converts a zero-based GUI id into a list index by looking for PosNrGui equal to id + 1.
        /// For example, id 2 finds the entry numbered 3. The first match wins, and when nothing
        /// matches it returns 0, the same as a match on the first entry.
        /// </summary>
        public int SuchePositionInDornProjListe(int id)
        {
            int index = 0;
            foreach (DornProjekt d in this.dornProjektListe)
            {
                if (d.PosNrGui.Equals(id + 1))
                {
                    return index;
                }

                index++;
            }

            return 0;
        }

        /// <summary>
        /// Finds the tree child under the positions folder whose label number equals id. It returns
        /// the child index, or 0 when none matches.
        /// </summary>
        private int SuchePositionInTreeView(int id)
        {
            int index = 0;
            for (int i = 0; i < this.tvProjektverwaltung.Nodes[0].Nodes[0].Nodes.Count; i++)
            {
                // Convert.ToString on a TreeNode yields "TreeNode: " followed by its text. After
                // splitting on spaces, index 2 is therefore the number, provided the position
                // label has one word before it.
                string help = Convert.ToString(this.tvProjektverwaltung.Nodes[0].Nodes[0].Nodes[i]);
                // The Contains test only filters candidates: id 1 also matches "… 12". The exact
                // integer comparison below rejects such cases.
                if (help.Contains(Convert.ToString(id)))
                {
                    string[] temp;
                    string[] delimiter = { " " };
                    temp = help.Split(delimiter, StringSplitOptions.RemoveEmptyEntries);
                    if (id == Convert.ToInt32(temp[2]))
                    {
                        return index;
                    }
                }

                index++;
            }

            // Keine passende Position gefunden: Position 0 verwenden
            return 0;
        }

        /// <summary>
        /// Loads position id into the form's working fields as clones, so editing them leaves the
        /// list entry untouched until it is written back. id must be a valid list index; an empty
        /// or null list does nothing.
        /// </summary>
        private void WeiseDornProjektObjektenZu_Tief(int id)
        {
            if (this.dornProjektListe != null && this.dornProjektListe.Count > 0)
            {
                this.fuge = (Fuge)this.dornProjektListe[id].fuge.Clone();
                this.lastverlauf = (Lastverlauf)this.dornProjektListe[id].lastverlauf.Clone();
                // The configurations are cloned into a helper list first and cloned again into the
                // working list. The working list is cleared in place if it exists, so anything
                // else holding that list object sees the new contents.
                List<DornKonfiguration> dornKonfigHilfsListe = new List<DornKonfiguration>();
                foreach (DornKonfiguration dk in this.dornProjektListe[id].dornKonfigListe)
                {
                    var hilfeDk = dk;
                    dornKonfigHilfsListe.Add((DornKonfiguration)hilfeDk.Clone());
                }

                if (this.dornKonfigListe != null)
                {
                    this.dornKonfigListe.Clear();
                }
                else
                {
                    this.dornKonfigListe = new List<DornKonfiguration>();
                }

                foreach (DornKonfiguration dk in dornKonfigHilfsListe)
                {
                    var hilfeDkliste = dk;
                    this.dornKonfigListe.Add((DornKonfiguration)hilfeDkliste.Clone());
                }
                
                if (this.dornProjektListe[id].dornKonfig != null)
                {
                    this.dornKonfig = (DornKonfiguration)this.dornProjektListe[id].dornKonfig.Clone();
                }
                else
                {
                    this.dornKonfig = null;
                }

                this.projektdaten = (Projekt)this.dornProjektListe[id].projektdaten.Clone();
                // When the entry has no Vorgabe, the previous working Vorgabe is kept instead of
                // being set to null.
                if (this.dornProjektListe[id].vorgabe != null)
                {
                    this.vorgabe = (Vorgabe)this.dornProjektListe[id].vorgabe.Clone();
                }

                this.konfigTyp = this.dornProjektListe[id].konfigTyp;
                this.lastTyp = this.dornProjektListe[id].lastTyp;
                this.fugenTyp = this.dornProjektListe[id].fugenTyp;
                this.dornTyp = this.dornProjektListe[id].dornTyp;
                this.situation = this.dornProjektListe[id].situation;
                this.norm = this.dornProjektListe[id].norm;
                this.abstandDornTyp = this.dornProjektListe[id].abstandDornTyp;
                // These static Vorgabe flags are global, so loading a position changes them for
                // every user of Vorgabe.
                Vorgabe.flagBewehrungVorgeben = this.dornProjektListe[id].FlagBewehrungVorgeben;
                Vorgabe.flagLastVorgeben = this.dornProjektListe[id].FlagLastVorgeben;
                Vorgabe.flagDornVorgeben = this.dornProjektListe[id].FlagDornVorgeben;
                flagAlleDorneAnzeigen = this.dornProjektListe[id].FlagAlleDorneAnzeigen;

                // Only has an effect in DEBUG builds, where the conditional method is compiled in.
                string aufrufendeFunktion = "WeiseDornProjektObjektenZu_Tief(" + id + ")\n";
                this.AusgabeInterneObjektzustände(aufrufendeFunktion);
            }
        }

        /// <summary>
        /// Same fields as the deep variant, but as shared references. From here on, edits in the
        /// form change the list entry directly, and null values in the entry are copied as null.
        /// </summary>
        private void WeiseDornProjektObjektenZu_Flach(int id)
        {
            if (this.dornProjektListe != null && this.dornProjektListe.Count > 0)
            {
                this.fuge = this.dornProjektListe[id].fuge;
                this.lastverlauf = this.dornProjektListe[id].lastverlauf;
                this.dornKonfigListe = this.dornProjektListe[id].dornKonfigListe;
                this.dornKonfig = this.dornProjektListe[id].dornKonfig;
                this.projektdaten = this.dornProjektListe[id].projektdaten;
                this.vorgabe = this.dornProjektListe[id].vorgabe;
                this.konfigTyp = this.dornProjektListe[id].konfigTyp;
                this.lastTyp = this.dornProjektListe[id].lastTyp;
                this.fugenTyp = this.dornProjektListe[id].fugenTyp;
                this.dornTyp = this.dornProjektListe[id].dornTyp;
                this.situation = this.dornProjektListe[id].situation;
                this.norm = this.dornProjektListe[id].norm;
                this.abstandDornTyp = this.dornProjektListe[id].abstandDornTyp;
                Vorgabe.flagBewehrungVorgeben = this.dornProjektListe[id].FlagBewehrungVorgeben;
                Vorgabe.flagLastVorgeben = this.dornProjektListe[id].FlagLastVorgeben;
                Vorgabe.flagDornVorgeben = this.dornProjektListe[id].FlagDornVorgeben;
                flagAlleDorneAnzeigen = this.dornProjektListe[id].FlagAlleDorneAnzeigen;

                string aufrufendeFunktion = "WeiseDornProjektObjektenZu_Flach(" + id + ")\n";
                this.AusgabeInterneObjektzustände(aufrufendeFunktion);
            }
        }

        /// <summary>
        /// Writes the working fields back into list entry id as clones, so later edits in the form
        /// do not reach the saved position. The state is logged before and after.
        /// </summary>
        private void WeiseObjekteDornProjektZu_Tief(int id)
        {
            string aufrufendeFunktion = "VORHER\n*** WeiseObjekteDornProjektZu_Tief(" + id + ") ***\n";
            this.AusgabeInterneObjektzustände(aufrufendeFunktion);

            if (this.dornProjektListe != null && this.dornProjektListe.Count > 0)
            {
                this.dornProjektListe[id].fuge = (Fuge)this.fuge.Clone();
                this.dornProjektListe[id].lastverlauf = (Lastverlauf)this.lastverlauf.Clone();
                List<DornKonfiguration> dornKonfigHilfsListe = new List<DornKonfiguration>();
                foreach (DornKonfiguration dk in this.dornKonfigListe)
                {
                    var hilfeDk = dk;
                    dornKonfigHilfsListe.Add((DornKonfiguration)hilfeDk.Clone());
                }

                // A new list object is assigned, so the entry never shares its configuration list
                // with the form.
                this.dornProjektListe[id].dornKonfigListe = new List<DornKonfiguration>();

                foreach (DornKonfiguration dk in dornKonfigHilfsListe)
                {
                    var hilfeDkliste = dk;
                    this.dornProjektListe[id].dornKonfigListe.Add((DornKonfiguration)hilfeDkliste.Clone());
                }
                
                // A null working configuration keeps the entry's existing dornKonfig rather than
                // clearing it.
                if (this.dornKonfig != null)
                {
                    this.dornProjektListe[id].dornKonfig = (DornKonfiguration)this.dornKonfig.Clone();
                }

                this.dornProjektListe[id].projektdaten = (Projekt)this.projektdaten.Clone();
                // Unlike dornKonfig, vorgabe and projektdaten are cloned without a null check, so
                // both must be set before this call.
                this.dornProjektListe[id].vorgabe = (Vorgabe)this.vorgabe.Clone();
                this.dornProjektListe[id].konfigTyp = this.konfigTyp;
                this.dornProjektListe[id].lastTyp = this.lastTyp;
                this.dornProjektListe[id].fugenTyp = this.fugenTyp;
                this.dornProjektListe[id].dornTyp = this.dornTyp;
                this.dornProjektListe[id].situation = this.situation;
                this.dornProjektListe[id].norm = this.norm;
                this.dornProjektListe[id].abstandDornTyp = this.abstandDornTyp;
                this.dornProjektListe[id].FlagBewehrungVorgeben = Vorgabe.flagBewehrungVorgeben;
                this.dornProjektListe[id].FlagLastVorgeben = Vorgabe.flagLastVorgeben;
                this.dornProjektListe[id].FlagDornVorgeben = Vorgabe.flagDornVorgeben;
                this.dornProjektListe[id].FlagAlleDorneAnzeigen = flagAlleDorneAnzeigen;

                string hilfe = "*** WeiseObjekteDornProjektZu_Tief(" + id + ") ***\n";
                this.AusgabeInterneObjektzustände(hilfe);
            }
        }

        /// <summary>
        /// Stores references to the working objects in entry id. Form and list then share the same
        /// instances, so later edits show up in both.
        /// </summary>
        private void WeiseObjekteDornProjektZu_Flach(int id)
        {
            if (this.dornProjektListe != null && this.dornProjektListe.Count > 0)
            {
                this.dornProjektListe[id].fuge = this.fuge;
                this.dornProjektListe[id].lastverlauf = this.lastverlauf;
                this.dornProjektListe[id].dornKonfigListe = this.dornKonfigListe;
                this.dornProjektListe[id].dornKonfig = this.dornKonfig;
                this.dornProjektListe[id].projektdaten = this.projektdaten;
                this.dornProjektListe[id].vorgabe = this.vorgabe;
                this.dornProjektListe[id].konfigTyp = this.konfigTyp;
                this.dornProjektListe[id].lastTyp = this.lastTyp;
                this.dornProjektListe[id].fugenTyp = this.fugenTyp;
                this.dornProjektListe[id].dornTyp = this.dornTyp;
                this.dornProjektListe[id].situation = this.situation;
                this.dornProjektListe[id].norm = this.norm;
                this.dornProjektListe[id].abstandDornTyp = this.abstandDornTyp;
                this.dornProjektListe[id].FlagBewehrungVorgeben = Vorgabe.flagBewehrungVorgeben;
                this.dornProjektListe[id].FlagLastVorgeben = Vorgabe.flagLastVorgeben;
                this.dornProjektListe[id].FlagDornVorgeben = Vorgabe.flagDornVorgeben;
                this.dornProjektListe[id].FlagAlleDorneAnzeigen = flagAlleDorneAnzeigen;

                string aufrufendeFunktion = "WeiseObjekteDornProjektZu_Flach(" + id + ")\n";
                this.AusgabeInterneObjektzustände(aufrufendeFunktion);
            }
        }

        /// <summary>
        /// Zusammenstellung der internen Objektzustände der Klasse GUI (nur im DEBUG-Build).
        /// </summary>
        /// <param name="aufrufendeFunktion">Informations-Text</param>
        [Conditional("DEBUG")]
        private void AusgabeInterneObjektzustände(string aufrufendeFunktion)
        {
            string hilfeFugeLaenge = string.Empty;
            string hilfeFugeLaengeDpL = string.Empty;
            string hilfeDornKfg = string.Empty;
            string hilfeDornKfgDpL = string.Empty;
            string msgDkl = string.Empty;
            string hilfePosNr = string.Empty;
            int Index = 0;
            if (this.fuge != null)
            {
                hilfeFugeLaenge = "Fugenlänge: " + this.fuge.Länge_mm + " mm";
            }
            else
            {
                hilfeFugeLaenge = "Fugenlänge: NULL";
            }

            if (this.dornKonfig != null && this.dornKonfig.dorne.Count > 0)
            {
                hilfeDornKfg = "\nDornKonfig: " + this.dornKonfig.dorne[0].dornProdukt.Dornname;
            }
            else
            {
                hilfeDornKfg = "\nDornKonfig: NULL";
            }

            // Index counts entries from 0, so labels such as "DornProjektListe_Fugenlänge0" line
            // up with list positions, not with PosNrGui.
            foreach (DornProjekt d in this.dornProjektListe)
            {
                if (d.fuge != null)
                {
                    var hilfeDpLFugenL = hilfeFugeLaengeDpL;
                    hilfeFugeLaengeDpL = hilfeDpLFugenL + "\nDornProjektListe_Fugenlänge" + Index + ": " + d.fuge.Länge_mm + " mm";
                }
                else
                {
                    var hilfeDpLFugenL = hilfeFugeLaengeDpL;
                    hilfeFugeLaengeDpL = hilfeDpLFugenL + "\nDornProjektListe_Fugenlänge" + Index + ": NULL";
                }

                if (d.dornKonfig != null && d.dornKonfig.dorne.Count > 0)
                {
                    var hilfeDpLDornKfg = hilfeDornKfgDpL;
                    hilfeDornKfgDpL = hilfeDpLDornKfg + "\nDornProjektListe_DornKfg" + Index + ": " + d.dornKonfig.dorne[0].dornProdukt.Dornname;
                }
                else
                {
                    var hilfeDpLDornKfg = hilfeDornKfgDpL;
                    hilfeDornKfgDpL = hilfeDpLDornKfg + "\nDornProjektListe_DornKfg" + Index + ": NULL";
                }

                // For the configuration list, only the first dowel of the first configuration is
                // reported.
                if (d.dornKonfigListe != null && d.dornKonfigListe.Count > 0)
                {
                    var hilfeDpLDornKfg = msgDkl;
                    msgDkl = hilfeDpLDornKfg + "\nDornProjektListe_DornKfgListe" + Index + ": " + d.dornKonfigListe[0].dorne[0].dornProdukt.Dornname;
                }
                else
                {
                    var hilfeDpLDornKfg = msgDkl;
                    msgDkl = hilfeDpLDornKfg + "\nDornProjektListe_DornKfgListe" + Index + ": NULL";
                }

                // PosNrGui is added per entry so the list index can be compared with the position
                // number shown in the tree.
                var hilfeDpLPosNr = hilfePosNr;
                hilfePosNr = hilfeDpLPosNr + "\nDornProjektListe_PosNr" + Index + ": " + d.PosNrGui;
                Index++;
            }
        }
        #endregion
    }
}

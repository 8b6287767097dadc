/*
 * Builds and wires the main calculation window, runs the dowel calculation on request, and
 * switches the interface language. The constructor does this in a fixed order: it creates the
 * dialogs and domain objects, loads the configuration and the designer controls, and applies the
 * logo and culture. It then fills the defaults, creates the drawing helper, builds the project
 * tree, creates the project list and its XML serializer, and checks registration. Berechnen
 * commits any pending edits, has optimierung compute fresh configurations, and marks one solution
 * as chosen. Each language handler sets sprache, reloads the string resources, highlights its own
 * menu item in orange, relabels the tree through baumAufbauen and clears the output.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.IsolatedStorage;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using System.Security.Cryptography;
using TelvoZo.Fensanor.Datenmodell;
using TelvoZo.Fensanor.Anwendungslogik;
using MigraDocCore.DocumentObjectModel;


namespace TelvoZo.Fensanor.Präsentation
{
    /// <summary>
    /// Die Klasse der Darstellung. Hier werde die wichtigsten Schaltflächen initialisiert und bereitgestellt, Events verarbeitet, sowie Zeichnungen gehalten.
    /// </summary>
    public partial class GUI : Form
    {

        #region Memberdeklaration
        ////////////////////////////////////////////////
        // Deklaration der Klassenvariablen
        ///////////////////////////////////////////////
        public bool flagProjektModified = false; //zeigt, ob das Projekt geändert wurde
        /// <summary>
        /// Both fields start at 50 and are only assigned here in the shown code, so 50 is what is
        /// written back until other code stores a value.
        /// </summary>
        private float alterWertQEdL = 50; //wird zum Zurückschreiben benötigt.
        private float alterWertQEdR = 50; //wird zum Zurückschreiben benötigt.
        /// <summary>
        /// The three last load positions start at zero, so the first read before any load is placed
        /// yields 0.0.
        /// </summary>
        private float letzerLastort = 0.0f;
        private float letzerLastortStreckenlast = 0.0f;
        private float letzerLastortPunktlast = 0.0f;
        private int letzteGewähltePosition = 0; //Wird genutzt zum Zurückspringen, da der SelectedIndex bei einem Autosave auf 0 zurückspringt
        /// <summary>
        /// Reset before each calculation. A value of 0 or above counts as a chosen solution.
        /// </summary>
        private int wirtschaftlichsteLösungId = -1; //-1 = nicht gesetzt
        /// <summary>
        /// Set while values are being pushed into the controls, so that control events fired by
        /// that loading do not count as user edits.
        /// </summary>
        public bool flagWerteInGuiLaden = false; //InkrementalSave deaktivieren
        public bool flagProjektbezogen = true; //Projektverwaltung
        /// <summary>
        /// Starts false, and the constructor reads it right after registration_check; the server
        /// message check runs only when it is true at that point.
        /// </summary>
        public bool flagProgramRegistered = false; //Steuert, ob das Progrmm registriert ist.

        /// <summary>
        /// Neither field is assigned in the shown code, so NeuesProjektVerwaltung near the end of
        /// the constructor receives a null sender and null event arguments.
        /// </summary>
        private Object sender = null;
        private EventArgs e = null;
        #endregion

        #region Konstruktor
        /// <summary>
        /// Der Konstruktor der Klasse GUI.
        /// </summary>
        public GUI()
        {
            //objekte erstellen
            frmFirmenan = new frmFirmenanschrift();
            // The dialogs must exist before the logo block below, which writes into their picture
            // boxes; created later, those assignments would throw NullReferenceException.
            frmInf = new frmInfo();
            frmBetondeckung = new frmInfoBetondeckung();
            frmR120 = new frmInfoR120();
            frmRegistration = new Registration();
            frmFreeTrial = new FreeTrial();

            //Klassenobjekte instanzieren
            situation = Situation.PlatteWand;
            // The domain objects are created before the configuration is loaded and the controls
            // are built, because the defaults, the drawing helper and the first DornProjekt all
            // take these same references.
            fuge = new Fuge();
            lastverlauf = new Lastverlauf(); //standard Lastverlauf
            vorgabe = new Vorgabe();
            optimierung = new Optimierung();
            kosten = new Kosten();
            projektdaten = new TelvoZo.Fensanor.Datenmodell.Projekt();
            // Runs before InitializeComponent, while none of the designer-created controls exist
            // yet.
            LadeDatenAusKonfigdatei();
            InitializeComponent();
            //firmenlogo laden
            try
            {
                // Tests the culture the process started with, which is why this comes before the
                // thread culture is forced to de-DE below; moved after that line, none of the
                // three names could match. Only de-CH, fr-CH and it-CH swap in the alternate logo
                // and support text.
                Debug.WriteLine("Aktuelle Culture: " + CultureInfo.CurrentCulture.Name);
                if (CultureInfo.CurrentCulture.Name == "de-CH" ||
                    CultureInfo.CurrentCulture.Name == "fr-CH" ||
                    CultureInfo.CurrentCulture.Name == "it-CH")
                {
                    // The same file is loaded four times into separate Image objects. If it is
                    // missing, the first FromFile throws FileNotFoundException, which is
                    // swallowed, so no logo changes and the support link keeps its designer text.
                    frmInf.pbFirmenlogo.Image = System.Drawing.Image.FromFile(Path.Combine(Daten.Anwendungspfad, "bralabex-logo-50px.png"));
                    pbFrankLogo.Image = System.Drawing.Image.FromFile(Path.Combine(Daten.Anwendungspfad, "bralabex-logo-50px.png"));
                    frmFreeTrial.pbFrankLogo.Image = System.Drawing.Image.FromFile(Path.Combine(Daten.Anwendungspfad, "bralabex-logo-50px.png"));
                    frmRegistration.pbFrankLogo.Image = System.Drawing.Image.FromFile(Path.Combine(Daten.Anwendungspfad, "bralabex-logo-50px.png"));
                    // Changed only after all four images loaded, because any earlier exception
                    // skips this line.
                    tsLinkSupport.Text = "software-support@vendor.example";
                }
            }
            catch (FileNotFoundException)
            {
            }
            catch (Exception)
            {
                // Any other failure during the logo swap shows the generic error with code 0x012,
                // and construction continues with the default logos.
                MessageBox.Show(TelvoZo.Fensanor.Datenmodell.Sprache.ErrorUnbekannterFehler + " (0x012)", TelvoZo.Fensanor.Datenmodell.Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            //übergebe der Lokalistierung in den gewünschten Namensraum
            System.Globalization.CultureInfo newCulture = new System.Globalization.CultureInfo("de-DE");
            // Forces German formatting on the UI thread for everything that follows, whatever the
            // system culture is, so number parsing and display use a decimal comma. Only
            // CurrentCulture changes; the language of the text comes from UpdateStringRessource
            // and sprache.
            System.Threading.Thread.CurrentThread.CurrentCulture = newCulture;
            Debug.WriteLine("Neue aktuelle Culture: " + CultureInfo.CurrentCulture.Name);
            // The default fills run after the culture change, so any numbers they write into text
            // boxes are already formatted the German way.
            VorbelegungGUI(); //Vorbelegung der Oberfläche
            VorbelegungPunktlasten();
            // Linear loads are prefilled starting from the value 0.0.
            VorbelegungLinienlasten(0.0f);
            VorgabeBewehrung();
            GrafikenEinblenden();

            //PictureBox einstellen
            this.ResizeRedraw = true;
            this.DoubleBuffered = true;
            // Zeichnungen holds references to the same domain objects and the four picture boxes,
            // and takes the form's height and width as they are now, before the window is shown.
            zeichnungen = new Zeichnungen(fuge, lastverlauf, dornKonfig, fugenTyp, situation, pbLasten, pbEinbausituation, pbVorderansicht, pbQuerschnitt, this.Height, this.Width);
            // Cleared right after construction, so the new drawing helper starts with no pending
            // changes.
            zeichnungen.AreValuesDirty = false;
            AdressenAusblenden();
            chckbAlleDorneAnzeigen.Visible = true;
            // Settings are read only after the drawing helper exists, so anything they trigger can
            // reach it.
            LeseEinstellungen();

            // Cleared before NeuesProjektVerwaltung runs; if no project has been loaded by the
            // time it returns, the constructor copies the current objects into the first project
            // entry.
            flagProjektGeladen = false;
            // Loads the resource strings for the current sprache before the tree is built, because
            // the node labels below are read from the Sprache properties.
            UpdateStringRessource(sprache);

            // Initialisiert das Treemodul der Projektverwaltung
            
            TreeNode tn = new TreeNode(TelvoZo.Fensanor.Datenmodell.Sprache.ProjektStatik);
            // Builds one root folder node with a single child for the structural calculation PDF.
            string _projektunabhaengig = TelvoZo.Fensanor.Datenmodell.Sprache.Projektunabhängig;
            this.tvProjektverwaltung.BackColor = System.Drawing.Color.Silver;
            this.tvProjektverwaltung.BorderStyle = System.Windows.Forms.BorderStyle.None;
            // ImageIndex 3 is the fallback for nodes without their own image; the root gets index
            // 2 further down, and the child uses named keys from ilProjektverwaltung.
            this.tvProjektverwaltung.ImageIndex = 3;
            this.tvProjektverwaltung.ImageList = this.ilProjektverwaltung;
            this.tvProjektverwaltung.Indent = 19;
            this.tvProjektverwaltung.LabelEdit = true;
            this.tvProjektverwaltung.Location = new System.Drawing.Point(3, 4);
            this.tvProjektverwaltung.Name = "tvProjektverwaltung";
            tn.ImageKey = "pdf.ico";
            // The name "PuStatikP" is the key code can use to find this node; its visible text is
            // replaced right after.
            tn.Name = "PuStatikP";
            tn.SelectedImageKey = "pdf.ico";
            // The visible label is the structural calculation text plus
            // Daten.ProgrammnameRegistered.
            tn.Text = TelvoZo.Fensanor.Datenmodell.Sprache.ProjektStatik + Daten.ProgrammnameRegistered;
            TreeNode tnPro = new TreeNode(_projektunabhaengig, new TreeNode[] { tn });
            tnPro.ImageKey = "FolderClosed.ico";
            tnPro.Name = "Projektunabhängig";
            tnPro.SelectedImageKey = "FolderOpened.ico";
            tnPro.Text = TelvoZo.Fensanor.Datenmodell.Sprache.Projektunabhängig;
            // At this point the tree has exactly one root with one child, which is the layout the
            // project-independent branch of baumAufbauen relabels.
            this.tvProjektverwaltung.Nodes.AddRange(new TreeNode[] { tnPro });
            this.tvProjektverwaltung.SelectedImageKey = "positionFuge-black.ico";
            this.tvProjektverwaltung.Size = new System.Drawing.Size(250, 251);
            this.tvProjektverwaltung.TabIndex = 0;
            // AfterSelect is attached in code here, not by the designer, so selection changes from
            // now on run tvProjektverwaltung_AfterSelect.
            this.tvProjektverwaltung.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvProjektverwaltung_AfterSelect);
            this.tvProjektverwaltung.ExpandAll();
            this.tvProjektverwaltung.LineColor = System.Drawing.Color.Black;
            tvProjektverwaltung.Nodes[0].ImageIndex = 2;
            tvProjektverwaltung.Nodes[0].SelectedImageIndex = 2;
            // Set only once the nodes exist; baumAufbauen does nothing while this is false.
            flagTreeInitialisiert = true;
            InitSituation1();

            // updatchecker
            try
            {
                // The update check is wrapped so that any exception it raises is ignored and never
                // stops startup.
                Update u = new Update();
                u.updateChecker();
            }
            catch (Exception)
            {
                // nothing
            }
            // Window title: product name, localized "Version" label and version number.
            this.Text = Daten.Produktname + " - " + Sprache.Version + " " + Daten.Versionsnummer;
            //Zuweisung der letztgespeicherten Eingaben
            LeseEingaben();

            //DornProjekt-Listen-Objekt erstellen
            dornProjektListe = new List<DornProjekt>();
            // The project list starts with exactly one DornProjekt built from the current objects,
            // with index 0; most of the arguments (dornKonfig, konfigTyp, norm and others) are not
            // set in this constructor.
            dornProjektListe.Add(new DornProjekt(fuge, lastverlauf, dornKonfigListe, dornKonfig,
                projektdaten, vorgabe, konfigTyp, lastTyp, fugenTyp, dornTyp, situation, norm, abstandDornTyp, 0));

            // Serializer erstellen
            serializerDornProjektListe = new System.Xml.Serialization.XmlSerializer(typeof(List<DornProjekt>));

            // neues Projekt laden
            NeuesProjektVerwaltung(sender, e);

            // Wenn man lediglich das Programm gestartet hat, ohne dass ein Projekt geöffnet würde (flagProjektGeladen = false)...
            // ... in diesem Fall soll man die Daten in das erste Erzeugnis Element laden ...
            // ... damit man wissen von dem Erzeugnis-Element ausgehen kann
            if (!flagProjektGeladen)
            {
                // With no project loaded, the current objects are copied into entry 0 of the
                // project list, so later code can rely on that entry.
                WeiseObjekteDornProjektZu_Flach(0);
            }

            // Sicherstellen, ob das Programm als getestet bzw. registriert
            string localShortAppPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData);
            // The registration file sits in a fixed subfolder under the user's local application
            // data folder.
            string my_local_path = System.IO.Path.Combine(localShortAppPath, "TelvoZo\\Fensanor");
            string m_path = System.IO.Path.Combine(my_local_path, "fensanor.ini");
            // The trial dialog is given this form and the registration dialog before the check
            // runs.
            frmFreeTrial.force_obj_swap(this, frmRegistration); // vorab Tauschen
            // The branch below depends on the value flagProgramRegistered has right after this
            // call.
            registration_check(m_path);
            //nach den Erfordenissen, erstelle den neueste Nachricht an User
            if (flagProgramRegistered)
            {
                string request = "http://downloads.vendor.example/download/dialog.eng"; // Standard-URL
                string save_path = Path.Combine(Daten.LocalAppData, "info.dat");
                // Runs only for a registered program and is given the request address and the
                // registration file path.
                server_message_check(request, m_path);
            }
        } 
        #endregion

        #region EventHandler
        /// <summary>
        /// Event, das ausgelöst wird, wenn die Bemessung durchgeführt werden soll.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBemessungFuge_Click(object sender, EventArgs e)
        {
            //Bemessungsroutine
            Berechnen(); //Berechnung incl. Lastkollektiv
        }

        /// <summary>
        /// Event, das die Berechnung anstößt.
        /// </summary>
        private void Berechnen()
        {
            // The whole calculation sits in one try block: any exception re-enables the buttons,
            // restores the cursor and shows the generic error with code 0x112, and the output
            // cleared earlier stays empty.
            try
            {
                // Moving focus to the tool strip makes the control that was being edited lose
                // focus, so its LostFocus handler stores the last typed value. The three EndEdit
                // calls do the same for open grid cells; without these steps LeseEingaben could
                // read stale values.
                toolStrip.Focus(); //letzte Eingabe (Event Lostfocus) triggern
                this.dataGridStreckenlasten.EndEdit();
                this.dataGridPunktlasten.EndEdit();
                this.dataGridAusgabe.EndEdit();

                // The calculate buttons are disabled while the calculation runs, so a second click
                // cannot start it again. They are enabled again on the normal path below and after an error.
                DeaktiviereBerechnenButtons();
                // The wait cursor is reset on both the normal path and the error path, so a
                // failure does not leave it showing.
                this.Cursor = Cursors.WaitCursor;

                // Old results are cleared first, so a failed run does not leave the previous
                // solution on screen.
                LeereAusgabe();
                // Inputs are read again right before computing, so the calculation uses what is on
                // screen now and not an earlier read.
                LeseEingaben(); //zur Sicherheit am Anfang
                // dornKonfigListe is replaced by a new list each run; the previous configurations
                // are no longer referenced from here.
                dornKonfigListe = optimierung.BerechneDornKonfigurationen(fuge, lastverlauf, konfigTyp, fugenTyp, lastTyp, norm, situation, abstandDornTyp, dornTyp, vorgabe);
                AusgabeLösung(); //zuständig für das Ausgeben der Berechnung
                // Example: if the first valid solution has index 2 and wirtschaftlichsteLösungId
                // is -1, 2 stays chosen; if wirtschaftlichsteLösungId is 5, id becomes 5 and
                // solution 5 is marked instead.
                int id = MarkiereGültigeErsteLösung(); //erste gültige Lösung ist default

                //Wirtschaftlichste Lösung markieren (Wenn möglich)
                if (wirtschaftlichsteLösungId >= 0)
                {
                    id = wirtschaftlichsteLösungId;
                    MarkiereWirtschaftlichsteLösung(id);
                }

                // Marks the dowels of whichever configuration won above, either the first valid
                // one or the most economical one.
                MarkiereAlleDorneInGewählterDornKonfig(id);
                AktualisiereReferenzenNachÄnderung();
                // Re-enabled before the tab switch and redraw; if either of those throws, the
                // catch enables the buttons again, which leaves them in the same state.
                AktiviereBerechnenButtons();

                this.Cursor = Cursors.Default;
                // The front view tab is selected before the redraw, so the new result is visible
                // at once.
                tabGrafiken.SelectTab(tabPageVorderansicht);
                AktualisiereGrafiken();
            }
            catch (Exception)
            {
                AktiviereBerechnenButtons();
                this.Cursor = Cursors.Default;
                MessageBox.Show(TelvoZo.Fensanor.Datenmodell.Sprache.ErrorUnbekannterFehler + " (0x112)", TelvoZo.Fensanor.Datenmodell.Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        #region Hilfsmenü Schaltflächen

        #region Sprachauswahl

        /// <summary>
        /// Deutsch als Sprache auswählen.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsMnuItmDeutsch_Click(object sender, EventArgs e)
        {
            try
            {
                // Sets sprache before reloading the strings, because the tree labels and menus
                // read the Sprache properties that UpdateStringRessource fills.
                sprache = "de-DE";
                UpdateStringRessource("de-DE");
                // Exactly one language item is orange and all others are silver; a new language
                // item has to be added to every handler, or its old highlight stays.
                tsMnuItmDeutsch.BackColor = System.Drawing.Color.Orange;
                tsMnuItmEnglisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmItalienisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmFranzösisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmNiederländisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmTschechisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmPolnisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmSchwedisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmDänisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmSlowenisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmRussisch.BackColor = System.Drawing.Color.Silver;
                // Relabels the tree in the new language; it must run after UpdateStringRessource,
                // or the old texts would be written back.
                baumAufbauen();
                // Only German shows the tender texts menu, and it sets the approval item's text
                // directly instead of taking it from the resources.
                tsMnuItmAusschreibungstexte.Visible = true;
                zulassungToolStripMenuItem.Visible = true;
                zulassungToolStripMenuItem.Text = "Zulassung";
                // Clears the previous results after each switch, so the user has to calculate
                // again to see them.
                LeereAusgabe();
            }
            catch (Exception)
            {
                // Any failure during the switch leaves sprache possibly changed but the highlights
                // and tree only partly updated, and shows error code 0x063.
                MessageBox.Show(TelvoZo.Fensanor.Datenmodell.Sprache.ErrorUnbekannterFehler + " (0x063)", TelvoZo.Fensanor.Datenmodell.Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// English als Sprache auswählen.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsMnuItmEnglisch_Click(object sender, EventArgs e)
        {
            try
            {
                // English uses the en-GB culture name for the resources.
                sprache = "en-GB";
                UpdateStringRessource("en-GB");
                tsMnuItmDeutsch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmEnglisch.BackColor = System.Drawing.Color.Orange;
                tsMnuItmItalienisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmFranzösisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmNiederländisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmTschechisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmPolnisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmSchwedisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmDänisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmSlowenisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmRussisch.BackColor = System.Drawing.Color.Silver;
                baumAufbauen();
                // English hides both the tender texts and the approval menu items.
                tsMnuItmAusschreibungstexte.Visible = false;
                zulassungToolStripMenuItem.Visible = false;
                LeereAusgabe();
            }
            catch (Exception)
            {
                // Failure shows error code 0x064.
                MessageBox.Show(TelvoZo.Fensanor.Datenmodell.Sprache.ErrorUnbekannterFehler + " (0x064)", TelvoZo.Fensanor.Datenmodell.Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Italienisch als Sprache auswählen.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsMnuItmItalienisch_Click(object sender, EventArgs e)
        {
            try
            {
                // Italian uses it-IT and, like most languages, hides both extra menu items further
                // down.
                sprache = "it-IT";
                UpdateStringRessource("it-IT");
                tsMnuItmDeutsch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmEnglisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmItalienisch.BackColor = System.Drawing.Color.Orange;
                tsMnuItmFranzösisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmNiederländisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmTschechisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmPolnisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmSchwedisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmDänisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmSlowenisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmRussisch.BackColor = System.Drawing.Color.Silver;
                baumAufbauen();
                tsMnuItmAusschreibungstexte.Visible = false;
                zulassungToolStripMenuItem.Visible = false;
                LeereAusgabe();
            }
            catch (Exception)
            {
                // Failure shows error code 0x065.
                MessageBox.Show(TelvoZo.Fensanor.Datenmodell.Sprache.ErrorUnbekannterFehler + " (0x065)", TelvoZo.Fensanor.Datenmodell.Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Französisch als Sprache auswählen.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsMnuItmFranzösisch_Click(object sender, EventArgs e)
        {
            try
            {
                // French uses the fr-FR culture name, not one of the Swiss variants tested at
                // startup.
                sprache = "fr-FR";
                UpdateStringRessource("fr-FR");
                tsMnuItmDeutsch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmEnglisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmItalienisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmFranzösisch.BackColor = System.Drawing.Color.Orange;
                tsMnuItmNiederländisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmTschechisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmPolnisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmSchwedisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmDänisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmSlowenisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmRussisch.BackColor = System.Drawing.Color.Silver;
                baumAufbauen();
                tsMnuItmAusschreibungstexte.Visible = false;
                zulassungToolStripMenuItem.Visible = false;
                LeereAusgabe();
            }
            catch (Exception)
            {
                // Failure shows error code 0x066.
                MessageBox.Show(TelvoZo.Fensanor.Datenmodell.Sprache.ErrorUnbekannterFehler + " (0x066)", TelvoZo.Fensanor.Datenmodell.Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Niederlädisch als Sprache auswählen.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsMnuItmNiederländisch_Click(object sender, EventArgs e)
        {
            try
            {
                // Dutch uses the nl-NL culture name.
                sprache = "nl-NL";
                UpdateStringRessource("nl-NL");
                tsMnuItmDeutsch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmEnglisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmItalienisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmFranzösisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmNiederländisch.BackColor = System.Drawing.Color.Orange;
                tsMnuItmTschechisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmPolnisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmSchwedisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmDänisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmSlowenisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmRussisch.BackColor = System.Drawing.Color.Silver;
                baumAufbauen();
                tsMnuItmAusschreibungstexte.Visible = false;
                zulassungToolStripMenuItem.Visible = false;
                LeereAusgabe();
            }

            catch (Exception)
            {
                // Failure shows error code 0x068.
                MessageBox.Show(TelvoZo.Fensanor.Datenmodell.Sprache.ErrorUnbekannterFehler + " (0x068)", TelvoZo.Fensanor.Datenmodell.Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Tschechisch als Sprache auswählen.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsMnuItmTschechisch_Click(object sender, EventArgs e)
        {
            try
            {
                // Czech uses the cs-CZ culture name.
                sprache = "cs-CZ";
                UpdateStringRessource("cs-CZ");
                tsMnuItmDeutsch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmEnglisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmItalienisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmFranzösisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmNiederländisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmTschechisch.BackColor = System.Drawing.Color.Orange;
                tsMnuItmPolnisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmSchwedisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmDänisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmSlowenisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmRussisch.BackColor = System.Drawing.Color.Silver;
                baumAufbauen();
                tsMnuItmAusschreibungstexte.Visible = false;
                zulassungToolStripMenuItem.Visible = false;
                LeereAusgabe();
            }
            catch (Exception)
            {
                // Failure shows error code 0x069.
                MessageBox.Show(TelvoZo.Fensanor.Datenmodell.Sprache.ErrorUnbekannterFehler + " (0x069)", TelvoZo.Fensanor.Datenmodell.Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Polnisch als Sprache auswählen.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsMnuItmPolnisch_Click(object sender, EventArgs e)
        {
            try
            {
                // Polish uses pl-PL and is one of two languages that show the approval menu item.
                sprache = "pl-PL";
                UpdateStringRessource("pl-PL");
                tsMnuItmDeutsch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmEnglisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmItalienisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmFranzösisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmNiederländisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmTschechisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmPolnisch.BackColor = System.Drawing.Color.Orange;
                tsMnuItmSchwedisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmDänisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmSlowenisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmRussisch.BackColor = System.Drawing.Color.Silver;
                baumAufbauen();
                tsMnuItmAusschreibungstexte.Visible = false;
                // The approval item is shown with fixed Polish text set here, not read from the
                // resources; the tender texts menu stays hidden.
                zulassungToolStripMenuItem.Visible = true;
                zulassungToolStripMenuItem.Text = "Aprobata";
                LeereAusgabe();
            }
            catch (Exception)
            {
                // Failure shows error code 0x071.
                MessageBox.Show(TelvoZo.Fensanor.Datenmodell.Sprache.ErrorUnbekannterFehler + " (0x071)", TelvoZo.Fensanor.Datenmodell.Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Slowenisch als Sprache auswählen.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsMnuItmSlowenisch_Click(object sender, EventArgs e)
        {
            try
            {
                // Slovenian uses the sl-SI culture name.
                sprache = "sl-SI";
                UpdateStringRessource("sl-SI");
                tsMnuItmDeutsch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmEnglisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmItalienisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmFranzösisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmNiederländisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmTschechisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmPolnisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmSchwedisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmDänisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmSlowenisch.BackColor = System.Drawing.Color.Orange;
                tsMnuItmRussisch.BackColor = System.Drawing.Color.Silver;
                baumAufbauen();
                tsMnuItmAusschreibungstexte.Visible = false;
                zulassungToolStripMenuItem.Visible = false;
                LeereAusgabe();
            }
            catch (Exception)
            {
                // Failure shows error code 0x081.
                MessageBox.Show(TelvoZo.Fensanor.Datenmodell.Sprache.ErrorUnbekannterFehler + " (0x081)", TelvoZo.Fensanor.Datenmodell.Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Russisch als Sprache auswählen.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsMnuItmRussisch_Click(object sender, EventArgs e)
        {
            try
            {
                // Russian uses the ru-RU culture name.
                sprache = "ru-RU";
                UpdateStringRessource("ru-RU");
                tsMnuItmDeutsch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmEnglisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmItalienisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmFranzösisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmNiederländisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmTschechisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmPolnisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmSchwedisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmDänisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmSlowenisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmRussisch.BackColor = System.Drawing.Color.Orange;
                baumAufbauen();
                tsMnuItmAusschreibungstexte.Visible = false;
                zulassungToolStripMenuItem.Visible = false;
                LeereAusgabe();
            }
            catch (Exception)
            {
                // Failure shows error code 0x081.
                MessageBox.Show(TelvoZo.Fensanor.Datenmodell.Sprache.ErrorUnbekannterFehler + " (0x081)", TelvoZo.Fensanor.Datenmodell.Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Schwedisch als Sprache auswählen.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsMnuItmSchwedisch_Click(object sender, EventArgs e)
        {
            try
            {
                // Swedish uses the sv-SE culture name.
                sprache = "sv-SE";
                UpdateStringRessource("sv-SE");
                tsMnuItmDeutsch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmEnglisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmItalienisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmFranzösisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmNiederländisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmTschechisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmPolnisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmSchwedisch.BackColor = System.Drawing.Color.Orange;
                tsMnuItmDänisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmSlowenisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmRussisch.BackColor = System.Drawing.Color.Silver;
                baumAufbauen();
                tsMnuItmAusschreibungstexte.Visible = false;
                zulassungToolStripMenuItem.Visible = false;
                LeereAusgabe(); 
            }
            catch (Exception)
            {
                // Failure shows error code 0x071.
                MessageBox.Show(TelvoZo.Fensanor.Datenmodell.Sprache.ErrorUnbekannterFehler + " (0x071)", TelvoZo.Fensanor.Datenmodell.Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Dänisch als Sprache auswählen.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsMnuItmDänisch_Click(object sender, EventArgs e)
        {
            try
            {
                // Danish uses the da-DK culture name.
                sprache = "da-DK";
                UpdateStringRessource("da-DK");
                tsMnuItmDeutsch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmEnglisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmItalienisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmFranzösisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmNiederländisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmTschechisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmPolnisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmSchwedisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmDänisch.BackColor = System.Drawing.Color.Orange;
                tsMnuItmSlowenisch.BackColor = System.Drawing.Color.Silver;
                tsMnuItmRussisch.BackColor = System.Drawing.Color.Silver;
                baumAufbauen();
                tsMnuItmAusschreibungstexte.Visible = false;
                zulassungToolStripMenuItem.Visible = false;
                LeereAusgabe();
            }
            catch (Exception)
            {
                // Failure shows error code 0x071.
                MessageBox.Show(TelvoZo.Fensanor.Datenmodell.Sprache.ErrorUnbekannterFehler + " (0x071)", TelvoZo.Fensanor.Datenmodell.Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// This method builds the tree of the main window - ProjektVerwaltung - depending on a selected Language
        /// </summary>
        private void baumAufbauen()
        {

            // The two conditions exclude each other through flagProjektbezogen, so at most one
            // branch runs, and neither runs before the constructor has built the tree. This branch
            // expects a root with at least one child.
            if (flagTreeInitialisiert && !flagProjektbezogen)
            {
                // The child label gets a fixed suffix here, while the constructor appended
                // Daten.ProgrammnameRegistered.
                this.tvProjektverwaltung.Nodes[0].Text = TelvoZo.Fensanor.Datenmodell.Sprache.Projektunabhängig;
                this.tvProjektverwaltung.Nodes[0].Nodes[0].Text = TelvoZo.Fensanor.Datenmodell.Sprache.ProjektStatik + " Fensanor";
            }
            // This branch indexes children 0, 1 and 2 of the first root, so the tree must already
            // hold at least three children there; otherwise the indexer throws and the calling
            // language handler shows its error.
            if (flagTreeInitialisiert && flagProjektbezogen)
            {
                // The root label is always reset to the unnamed-project text, replacing any other
                // text shown there.
                this.tvProjektverwaltung.Nodes[0].Text = TelvoZo.Fensanor.Datenmodell.Sprache.UnbenanntesProjekt;
                this.tvProjektverwaltung.Nodes[0].Nodes[0].Text = TelvoZo.Fensanor.Datenmodell.Sprache.ProjektPositionen;
                this.tvProjektverwaltung.Nodes[0].Nodes[1].Text = TelvoZo.Fensanor.Datenmodell.Sprache.ProjektBestellliste + " Fensanor";
                this.tvProjektverwaltung.Nodes[0].Nodes[2].Text = TelvoZo.Fensanor.Datenmodell.Sprache.ProjektStatik + " Fensanor";
            }
        } 
        #endregion

        #endregion


        #endregion 
    }
}

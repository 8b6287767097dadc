/*
 * Handles input navigation, menu and toolbar commands, position management and document output for
 * the main form. Enter in the listed text and combo boxes moves focus to the next control. Menu
 * items forward to the matching toolbar or button handlers, so each command has a single code
 * path. New, copy and delete keep dornProjektListe, the static DornProjekt counters and the
 * position nodes under the tree's first grandchild in step. Selecting a tree node either loads
 * that position into the form fields or generates a PDF, and the generators read those same shared
 * fields, so their output reflects the position currently loaded.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;
using System.Management;
using System.Windows.Forms;

using MigraDocCore;
using PdfSharpCore;

using TelvoZo.Fensanor.Anwendungslogik;
using TelvoZo.Fensanor.Datenmodell;


namespace TelvoZo.Fensanor.Präsentation
{
    public partial class GUI : Form
    {

        #region EVENTS TEXTBOX LAST SETZEN NACH CR

        private void tbAnzahlAsx2Getragen_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyData includes modifier keys, so only a plain Enter matches; Shift+Enter or
            // Ctrl+Enter is ignored.
            if (e.KeyData == Keys.Return)
            { 
                // Moves forward through tab-stop controls, including ones nested in containers,
                // and wraps from the last control to the first. The cast means this handler may
                // only be attached to a TextBox.
                SelectNextControl((TextBox)sender, true, true, true, true); 
            }
        }

        private void tbAnzahlAsy2Getragen_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            { 
                SelectNextControl((TextBox)sender, true, true, true, true); 
            }
        }

        #endregion


        #region EVENTS COMBOBOX LAST SETZEN NACH CR

        /// <summary>
        /// Same Enter-to-next-control behaviour as above; the cast to ComboBox ties each of these
        /// handlers to combo boxes only.
        /// </summary>
        private void cbDurchmesserAsx1Getragen_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            { 
                SelectNextControl((ComboBox)sender, true, true, true, true); 
            }
        }

        private void cbDurchmesserAsy1Getragen_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            { 
                SelectNextControl((ComboBox)sender, true, true, true, true); 
            }
        }

        private void cbDurchmesserAsx2Getragen_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            { 
                SelectNextControl((ComboBox)sender, true, true, true, true); 
            }
        }

        private void cbDurchmesserAsy2Getragen_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                SelectNextControl((ComboBox)sender, true, true, true, true);
            }
        }

        #endregion


        #region EVENTS TEXTBOX ALLGEMEIN SETZEN NACH CR

        /// <summary>
        /// Enter in the maximum-load box advances focus like the load boxes above.
        /// </summary>
        private void tbMaxDornlast_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            { 
                SelectNextControl((TextBox)sender, true, true, true, true); 
            }
        }

        #endregion


        #region EVENTS COMBOBOX ALLGEMEIN SETZEN NACH CR

        /// <summary>
        /// Enter-to-next-control handlers for the count combo boxes, both plain and the Getragen
        /// variants.
        /// </summary>
        private void cbAnzahlAsx1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            { 
                SelectNextControl((ComboBox)sender, true, true, true, true); 
            }
        }
        private void cbAnzahlAsy1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            { 
                SelectNextControl((ComboBox)sender, true, true, true, true); 
            }
        }

        private void cbAnzahlAsx2_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            { 
                SelectNextControl((ComboBox)sender, true, true, true, true); 
            }
        }

        private void cbAnzahlAsy2_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            { 
                SelectNextControl((ComboBox)sender, true, true, true, true); 
            }
        }

        private void cbAnzahlAsx1Getragen_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            { 
                SelectNextControl((ComboBox)sender, true, true, true, true); 
            }
        }

        private void cbAnzahlAsy1Getragen_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            { 
                SelectNextControl((ComboBox)sender, true, true, true, true); 
            }
        }

        private void cbAnzahlAsx2Getragen_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            { 
                SelectNextControl((ComboBox)sender, true, true, true, true); 
            }
        }

        private void cbAnzahlAsy2Getragen_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            { 
                SelectNextControl((ComboBox)sender, true, true, true, true);
            }
        }

        #endregion


        #region EVENTS COMBOBOX DORN SETZEN NACH CR

        /// <summary>
        /// Enter-to-next-control handlers for the two preset diameter combo boxes.
        /// </summary>
        private void cbVorgabeDurchmesserAsy_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            { 
                SelectNextControl((ComboBox)sender, true, true, true, true); 
            }
        }

        private void cbVorgabeDurchmesserAsx_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            { 
                SelectNextControl((ComboBox)sender, true, true, true, true); 
            }
        }

        #endregion


        #region FILE QUICKACCESS MENU EVENTHANDLING

        #region MENUTRIPSTRIPPANEL DATEI EVENTHANDLER

        private void tsMnuItmNeu_Click(object sender, EventArgs e)
        {
            // Shares neuesProjekt with the toolbar New button.
            neuesProjekt(sender, e);
        }

        private void tsMnuItmÖffnen_Click(object sender, EventArgs e)
        {
            // Reuses the toolbar handler so menu and toolbar open a project through the same load
            // sequence.
            tsBtnÖffnen_Click(sender, e);
        }

        private void tsMnuItmSpeichern_Click(object sender, EventArgs e)
        {
            // Plain save goes through ProjektSpeichern, like the toolbar button.
            ProjektSpeichern(sender, e);
        }

        private void tsMnuItmSpeichernUnter_Click(object sender, EventArgs e)
        {
            // Save As uses SaveDocument rather than ProjektSpeichern.
            SaveDocument();
        }

        private void tsMnuItmBeenden_Click(object sender, EventArgs e)
        {
            // Close raises the form's closing events, so any closing logic elsewhere still runs.
            Close();
        }

        #endregion

        #region MENUTRIPSTRIPPANEL BERECHNEN EVENTHANDLER

        private void tsMnuItmBerechnen_Click(object sender, EventArgs e)
        {
            // The menu entry starts the same calculation as the toolbar and the four calculate
            // buttons.
            Berechnen();
        }
        #endregion

        #region MENUTRIPSTRIPPANEL DRUCKEN EVENTHANDLER

        private void tsMnuItmDrucken_Click(object sender, EventArgs e)
        {
            // ErzeugeStatikPdf already reports failures raised inside its own try block. These
            // handlers catch what escapes it, such as errors from the steps before that block or
            // from its finally step.
            try 
            {
                ErzeugeStatikPdf();
            }
            catch (System.Security.SecurityException)
            {
                // A security-policy failure gets its own message and code, separate from the
                // generic statics error below.
                MessageBox.Show(Sprache.ErrorSicherheitsrichtlinie + " (0x032)",
                    Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            catch (Exception) 
            {
                MessageBox.Show(Sprache.ErrorStatik, Sprache.ProduktnameSoftware, 
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void tsBtnDrucken_Click(object sender, EventArgs e)
        {
            // The toolbar print button shares this handler and therefore the same error handling.
            tsMnuItmDrucken_Click(sender, e);
        }

        private void tsMnuItmDruckenRtf_Click(object sender, EventArgs e)
        {
            // No try here: ErzeugeStatikRtf reports its own generation errors.
            ErzeugeStatikRtf();
        }

        private void tsMnuItmBestelllisteRtf_Click(object sender, EventArgs e)
        {
            ErzeugeBestelllisteRtf();
        }

        #endregion

        #region MENUTRIPSTRIPPANEL KONTAKT EVENTHANDLER

        private void tsMnuItmFirmenanschrift_Click(object sender, EventArgs e)
        {
            // Opens the same address dialog as the form's address button.
            btnFirmenanschrift_Click(sender, e);
        }
            
        #endregion

        #region MENUTRIPSTRIPPANEL HELP EVENTHANDLER

        private void tsMnuItmInhalt_Click(object sender, EventArgs e)
        {
            // Opens the manual through the toolbar help handler.
            this.tsBtnHilfe_Click(sender, e);
        }

        /// <summary>
        /// Shows the info dialog through its menu handler.
        /// </summary>
        private void tsMnuItmInfo_Click(object sender, EventArgs e)
        {
            infoToolStripMenuItem_Click(sender, e);
        }
        #endregion

        #endregion

        #region QUICKACCESS MENU EVENTHANDLING

        #region MENUTRIPSTRIPPANEL WEITERES EVENTHANDLER

        /// <summary>
        /// Switches the display area to the contact view: the inputs are disabled, the output grid
        /// is cleared and hidden, and a map with country flags and labels is shown.
        /// </summary>
        private void tsMnuItmKontakt_Click(object sender, EventArgs e)
        {
            // Sets the five situation buttons to these fixed image indexes when leaving the
            // calculation view.
            btnPlattePlatte.ImageIndex = 0;
            btnPlatteWand.ImageIndex = 2;
            btnPlatteUnterzugsflanke.ImageIndex = 4;
            btnWandWandStirnStirn.ImageIndex = 6;
            btnWandWandStirnFlanke.ImageIndex = 8;

            // Runs before the Visible = true assignments below, so those assignments override
            // anything this call hides.
            GrafikenAusblenden();

            pbEuropakarte.Visible = true;
            tbAdresse1.Visible = true;
            tbAdresse2.Visible = true;
            
            pbDeutschland.Visible = true;
            lblDeutschland.Visible = true;
            pbSchweiz.Visible = true;
            lblSchweiz.Visible = true;
            pbÖsterreich.Visible = true;
            lblÖsterreich.Visible = true;
            pbItalien.Visible = true;
            lblItalien.Visible = true;
            pbPolen.Visible = true;
            lblPolen.Visible = true;
            pbSlowenien.Visible = true;
            lblSlowenien.Visible = true;
            pbUnitedKingdom.Visible = true;
            lblUnitedKingdom.Visible = true;
            pbTschechien.Visible = true;
            lblTschechien.Visible = true;
            lblSchweden.Visible = true;
            pbSchweden.Visible = true;
            lblUkraine.Visible = true;
            pbUkraine.Visible = true;
            lblDänemark.Visible = true;
            pbDänemark.Visible = true;
            lblNiederlande.Visible = true;
            pbNiederlande.Visible = true;

            lblAdressenHinweisInternetseite.Visible = true;
            linklblAdressenFrankInternational.Visible = true;

            // Blank group titles and a disabled input group keep the user from editing or
            // calculating while the contact view is shown.
            gbGrafik.Text = "";
            gbAusgabe.Text = "";
            gbEingabe.Enabled = false;

            // Rows are cleared, not only hidden, so no stale results remain when the grid is shown
            // again.
            dataGridAusgabe.Rows.Clear();
            dataGridAusgabe.Visible = false;
            chckbAlleDorneAnzeigen.Visible = false;

            DeaktiviereBerechnenButtons();

            // Simulates a click on the Germany flag so one country's address is preselected when
            // the view opens.
            pbDeutschland_Click(sender, e);
        }
            
        #endregion
        #region NEU
        private void tsBtnNeu_Click(object sender, EventArgs e)
        {
            neuesProjekt(sender, e);
        }

        #endregion

        #region ÖFFNEN
        private void tsBtnÖffnen_Click(object sender, EventArgs e)
        {
            // A null result from projektÖffnen leaves the current project, form values and tree
            // unchanged.
            List<DornProjekt> lstDummy = new List<DornProjekt>();
            lstDummy = projektÖffnen(sender, e);
            if (lstDummy != null)
            {
                // Order matters: the list is replaced first, then the form objects are taken from
                // position 0, the controls are filled, and the tree is rebuilt from the new list.
                dornProjektListe = lstDummy;
                WeiseDornProjektObjektenZu_Tief(0);
                WerteInGuiLaden();
                TreeViewErneutAufbauen();
                // The file name is committed to projektdaten only after a successful load.
                projektdaten.DateinameProjektdatei = tmpDateinameProjektdatei;
            }
        }
            #endregion
                
        #region SPEICHERN
        private void tsBtnSpeichern_Click(object sender, EventArgs e)
        {
            ProjektSpeichern(sender, e);
        }

        #endregion

        #region HILFE
        private void tsBtnHilfe_Click(object sender, EventArgs e)
        {
            try 
            { 
                // Only the exact culture string "de-DE" gets the German manual; every other value,
                // including other German cultures, opens Manual.pdf.
                if (sprache == "de-DE")
                { Process.Start(Path.Combine(Daten.Anwendungspfad, "Handbuch.pdf")); }
                else { Process.Start(Path.Combine(Daten.Anwendungspfad, "Manual.pdf")); }
            }

            catch (System.Security.SecurityException)
            {
                // A security-policy failure is reported with its own code; any other failure, such
                // as a missing file, falls through to the generic manual-open message.
                MessageBox.Show(Sprache.ErrorSicherheitsrichtlinie + " (0x031)", 
                    Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            catch (Exception)
            {
                MessageBox.Show(Sprache.ErrorBenutzerhandbuchÖffnen, Sprache.ProduktnameSoftware, 
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        #endregion

        #region BERECHNEN
        private void tsBtnBerechnen_Click(object sender, EventArgs e)
        {
            // The toolbar button runs the same calculation as the menu entry.
            Berechnen();
        }
            #endregion

        #endregion

        #region GUI-BUTTONS EVENTHANDLER

        #region BERECHNEN

        /// <summary>
        /// The four calculate buttons are separate handlers that all call Berechnen, so the
        /// calculation is the same whichever one is pressed.
        /// </summary>
        private void btnBerechnen1_Click(object sender, EventArgs e)
        {
            Berechnen();
        }

        private void btnBerechnen2_Click(object sender, EventArgs e)
        {
            Berechnen();
        }

        private void btnBerechnen3_Click(object sender, EventArgs e)
        {
            Berechnen();
        }

        private void btnBerechnen4_Click(object sender, EventArgs e)
        {
            Berechnen();
        }

        #endregion


        #region NEUE POSITION

        private void btnNeuePosition_Click(object sender, EventArgs e)
        {
            // Appends a position, either with fresh default objects or, while flagPositionKopieren
            // is set, from the form's current objects.
            try
            {
                // Count < 30 allows adding while 0 to 29 positions exist, so at most 30 positions
                // can exist.
                if (dornProjektListe.Count < 30)
                {
                    // Positionsnr is a static counter that only rises here; deleting does not
                    // lower it. Positions 1, 2 and 3 with 2 deleted mean the next position is 4,
                    // so labels are not reused.
                    DornProjekt.Positionsnr++;

                    if (!flagPositionKopieren)
                    {
                        // New positions get their own joint, load history, pin configuration and
                        // empty configuration list rather than sharing the form's current ones.
                        Fuge fugeNeu = new Fuge();
                        Lastverlauf lastverlaufNeu = new Lastverlauf();
                        DornKonfiguration dornKonfigNeu = new DornKonfiguration();
                        List<DornKonfiguration> dornKonfigListeNeu = new List<DornKonfiguration>();
                        dornProjektListe.Add(new DornProjekt(fugeNeu, lastverlaufNeu, dornKonfigListeNeu, dornKonfigNeu, projektdaten, vorgabe, konfigTyp,
                            lastTyp, fugenTyp, dornTyp, situation, norm, abstandDornTyp, DornProjekt.AnzObjekte, DornProjekt.Positionsnr));
                    }
                    else
                    {
                        // Copy mode passes the form's current objects; btnPositionKopieren_Click
                        // then calls WeiseObjekteDornProjektZu_Tief on the new entry.
                        dornProjektListe.Add(new DornProjekt(fuge, lastverlauf, dornKonfigListe, dornKonfig, projektdaten, vorgabe, konfigTyp,
                            lastTyp, fugenTyp, dornTyp, situation, norm, abstandDornTyp, DornProjekt.AnzObjekte, DornProjekt.Positionsnr));
                    }

                    // The tree label ends in the position number; ZeigeGewähltePosition later
                    // reads that number back from the label.
                    tvProjektverwaltung.Nodes[0].Nodes[0].Nodes.Add(Sprache.ProjektPosition + " " + DornProjekt.Positionsnr);

                    int index = dornProjektListe.Count - 1;
                    // PosNrGui links the new list entry to the number shown in its tree label,
                    // which may differ from its list index after deletions.
                    dornProjektListe[index].PosNrGui = DornProjekt.Positionsnr;

                    // AnzObjekte - 1 is used as a list index, which points at the new last entry
                    // only while AnzObjekte equals the list count; the delete handler decrements
                    // it alongside RemoveAt to keep the two in step.
                    int zaehlerObjekte = DornProjekt.AnzObjekte - 1;

                    if (!flagPositionKopieren)
                    {
                        int index2 = tvProjektverwaltung.Nodes[0].Nodes[0].Nodes.Count - 1;
                        // Setting SelectedNode raises AfterSelect, so the tree handler runs for
                        // the new node before the defaults below are applied.
                        tvProjektverwaltung.SelectedNode = tvProjektverwaltung.Nodes[0].Nodes[0].Nodes[index2];

                        WeiseDornProjektObjektenZu_Flach(zaehlerObjekte);

                        // Defaults are written into the controls and load inputs and then read
                        // back, so the new position's objects start from the standard values.
                        VorbelegungGUI();
                        VorbelegungLinienlasten(0f);
                        VorbelegungPunktlasten();

                        LeseLastenEin();

                        // Reset Dornliste auf Standardwerte
                        dornKonfig = null;
                        // The list is cleared in place when it exists and created only when it is
                        // null.
                        if (dornKonfigListe != null)
                        {
                            dornKonfigListe.Clear();
                        }
                        else
                        {
                            dornKonfigListe = new List<DornKonfiguration>();
                        }

                        // Controls are filled from the reset objects and then read back into them,
                        // so objects and GUI agree before the debug output.
                        WerteInGuiLaden();
                        LeseEingaben();

                        string ausgabe = "NACH ZURÜCKSETZEN AUF STANDARDWERTE\n";
                        AusgabeInterneObjektzustände(ausgabe);
                    }
                    else
                    {
                        // Copy mode only binds the form to the new entry; the caller finishes the
                        // copy.
                        WeiseDornProjektObjektenZu_Flach(zaehlerObjekte);
                    }
                }

                else
                {
                    // Reached when 30 positions already exist.
                    MessageBox.Show(Sprache.ErrorMax30Positionen, Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            catch (Exception)
            {
                // Any failure while adding, for example in the tree indexing or the default setup,
                // ends in this generic message.
                MessageBox.Show(Sprache.ErrorUnbekannterFehler + " (0x062)", Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btnPositionKopieren_Click(object sender, EventArgs e)
        {
            try
            {
                // The flag changes how btnNeuePosition_Click behaves. The finally block clears it,
                // so an exception cannot leave the form in copy mode.
                flagPositionKopieren = true;
                // The selection must be a position node: the root and its three fixed children
                // (positions folder, order list, statics) are excluded. If those fixed nodes are
                // missing, the indexing throws and the catch below reports it.
                bool exists = false;
                exists = (tvProjektverwaltung.SelectedNode != null &&
                          tvProjektverwaltung.SelectedNode != tvProjektverwaltung.Nodes[0] &&
                          tvProjektverwaltung.SelectedNode != tvProjektverwaltung.Nodes[0].Nodes[0] &&
                          tvProjektverwaltung.SelectedNode != tvProjektverwaltung.Nodes[0].Nodes[1] &&
                          tvProjektverwaltung.SelectedNode != tvProjektverwaltung.Nodes[0].Nodes[2]);
                if (exists)
                {
                    // The limit is checked here as well so the message appears before
                    // btnNeuePosition_Click runs; that handler checks it again.
                    if (dornProjektListe.Count < 30)
                    {
                        // With the flag set, this appends an entry built from the form's current
                        // objects, which AfterSelect loaded from the selected position, plus any
                        // edits made since.
                        btnNeuePosition_Click(sender, e);

                        int index = dornProjektListe.Count - 1;
                        WeiseObjekteDornProjektZu_Tief(index);
                        // The copy's ID is set from AnzObjekte - 1, matching its index under the
                        // count rule kept by the new-position handler.
                        dornProjektListe[index].DornProjektID = DornProjekt.AnzObjekte - 1;

                        int index2 = tvProjektverwaltung.Nodes[0].Nodes[0].Nodes.Count - 1;
                        // Selecting the new last node raises AfterSelect, which loads the copy
                        // into the form.
                        tvProjektverwaltung.SelectedNode = tvProjektverwaltung.Nodes[0].Nodes[0].Nodes[index2];
                    }
                    else
                    {
                        MessageBox.Show(Sprache.ErrorMax30Positionen, Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                else
                {
                    MessageBox.Show(Sprache.SelectPosition, Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception)
            {
                MessageBox.Show(Sprache.ErrorUnbekannterFehler + " (0x073)", Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                flagPositionKopieren = false;
            }
        }

        private void btnPositionLöschen_Click(object sender, EventArgs e)
        {
            try
            {
                // Besides the root and the three fixed nodes, the first position node is also
                // excluded, so the first position can never be deleted and at least one remains.
                bool exists = false;
                exists = (tvProjektverwaltung.SelectedNode != null &&
                          tvProjektverwaltung.SelectedNode != tvProjektverwaltung.Nodes[0] &&
                          tvProjektverwaltung.SelectedNode != tvProjektverwaltung.Nodes[0].Nodes[0].Nodes[0] &&
                          tvProjektverwaltung.SelectedNode != tvProjektverwaltung.Nodes[0].Nodes[0] &&
                          tvProjektverwaltung.SelectedNode != tvProjektverwaltung.Nodes[0].Nodes[1] &&
                          tvProjektverwaltung.SelectedNode != tvProjektverwaltung.Nodes[0].Nodes[2]);
                if (exists)
                {
                    // The label number, for example "Position 4", gives "4", then the tree index
                    // 3, which SuchePositionInDornProjListe maps to a list index. An empty result
                    // falls back to "1".
                    string posInText = ZeigeGewähltePosition(sender, e);
                    if (string.IsNullOrEmpty(posInText))
                    {
                        posInText = "1";
                    }
                    // Convert.ToInt32 throws on non-numeric text, which the catch below reports.
                    int positionInListTv = Convert.ToInt32(posInText) - 1;
                    int positionInListProj = SuchePositionInDornProjListe(positionInListTv);
                    // A negative search result is clamped to 0, so the first list entry is removed
                    // in that case.
                    if (positionInListProj < 0)
                    {
                        positionInListProj = 0;
                    }
                    dornProjektListe.RemoveAt(positionInListProj);
                    // Decremented together with the removal to keep AnzObjekte equal to the list
                    // count.
                    DornProjekt.AnzObjekte--;

                    // The form is rebound to list entry 0 before the node is removed, so it never
                    // refers to the deleted entry.
                    WeiseDornProjektObjektenZu_Flach(0);
                    WerteInGuiLaden();
                    // Removes the still-selected node; this must happen before the selection is
                    // moved below.
                    tvProjektverwaltung.SelectedNode.Remove();

                    // Setting SelectedNode already raises AfterSelect; the explicit call below
                    // runs the handler again with null event args, which it only forwards to
                    // ZeigeGewähltePosition, where they are not read.
                    tvProjektverwaltung.SelectedNode = tvProjektverwaltung.Nodes[0].Nodes[0].Nodes[0];
                    TreeViewEventArgs tvevent = null;
                    this.tvProjektverwaltung_AfterSelect(sender, tvevent);
                }
            }
            catch (Exception)
            {
                MessageBox.Show(Sprache.ErrorUnbekannterFehler + " (0x072)", Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
            #endregion

        #region FIRMENANSCHRIFT
        private void btnFirmenanschrift_Click(object sender, EventArgs e)
        {
            // Focusing OK first means Enter closes the dialog. ShowDialog hides the reused form
            // instead of disposing it, so it can be shown again; the result is ignored.
            frmFirmenan.btnOk.Select();
            if (DialogResult.OK == frmFirmenan.ShowDialog())
            {
            }
            else
            {
            }
        }

        #endregion


        #region INFO
        private void infoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same pattern as the address dialog: focus OK, show the reused form modally, ignore
            // the result.
            frmInf.btnOk.Select();
            if (DialogResult.OK == frmInf.ShowDialog())
            {
            }
            else
            {
            }
        }

        #endregion


        #region KEYBINDINGS SITUATION
        private void keybindingSituation1_Click(object sender, EventArgs e)
        {
            // Shortcuts 1 and 2 act like clicks on the matching situation buttons.
            btnPlattePlatte_Click(sender, e);
        }

        private void keybindingSituation2_Click(object sender, EventArgs e)
        {
            btnPlatteWand_Click(sender, e);
        }
        private void keybindingSituation3_Click(object sender, EventArgs e)
        {
        }

        private void keybindingSituation4_Click(object sender, EventArgs e)
        {
        }

        private void keybindingSituation5_Click(object sender, EventArgs e)
        {
        }
        #endregion

        #region KEYBINDINGS EINGABEMASKE TABS
        private void keybindingProjekt_Click(object sender, EventArgs e)
        {
            // Tab shortcuts select by index: Eingabe, Lasten and Vorgaben select the same tabs 1,
            // 2 and 3 as Allgemein, System and Belastung.
            tabEingabe.SelectedIndex = 0;
        }

        private void keybindingAllgemein_Click(object sender, EventArgs e)
        {
            tabEingabe.SelectedIndex = 1;
        }

        private void keybindingSystem_Click(object sender, EventArgs e)
        {
            tabEingabe.SelectedIndex = 2;
        }

        private void keybindingBelastung_Click(object sender, EventArgs e)
        {
            tabEingabe.SelectedIndex = 3;
        }

        private void keybindingEingabe_Click(object sender, EventArgs e)
        {
            tabEingabe.SelectedIndex = 1;
        }

        private void keybindingLasten_Click(object sender, EventArgs e)
        {
            tabEingabe.SelectedIndex = 2;
        }

        private void keybindingVorgaben_Click(object sender, EventArgs e)
        {
            tabEingabe.SelectedIndex = 3;
        }
        #endregion


        #region INFO BETONDECKUNG
        /// <summary>
        /// The top, bottom and side info buttons all open the same concrete-cover dialog.
        /// </summary>
        private void btnInfoBetondeckungOben_Click(object sender, EventArgs e)
        {
            InfoBetondeckung();
        }

        private void btnInfoBetondeckungUnten_Click(object sender, EventArgs e)
        {
            InfoBetondeckung();
        }

        private void btnInfoBetondeckungSeitlich_Click(object sender, EventArgs e)
        {
            InfoBetondeckung();
        }

        private void InfoBetondeckung()
        {
            // The picture box is given focus before the reused dialog is shown modally; the result
            // is ignored.
            frmBetondeckung.pbInfoBetondeckung.Select();
            if (DialogResult.OK == frmBetondeckung.ShowDialog())
            {
            }
            else
            {
            }
        }
            #endregion

            #endregion

        #region TREEVIEW HANDLING

        /// <summary>
        /// Returns the position number from the selected node's label and also writes it into
        /// tbPosition; it returns an empty string when no number can be read.
        /// </summary>
        public string ZeigeGewähltePosition(object sender, EventArgs e)
        {
            try
            {
                // TreeNode.ToString yields "TreeNode: " plus the label text. A null selection
                // converts to an empty string, which fails the prefix check and returns "".
                string selected = Convert.ToString(tvProjektverwaltung.SelectedNode);

                if (selected.StartsWith("TreeNode:"))
                {
                    string[] SplitStrings = {" "};
                    // For "TreeNode: Position 4" the words are "TreeNode:", "Position", "4", so
                    // the number is words[2]. This works only while the label prefix is a single
                    // word.
                    string[] words = selected.Split(SplitStrings, StringSplitOptions.RemoveEmptyEntries);

                    // Text longer than two characters is taken as not a position number and
                    // replaced by the last selected tree index plus one: letzteGewähltePosition =
                    // 2 gives "3". Numbers up to 99 pass unchanged.
                    if (words[2].Length > 2)
                    {
                        words[2] = Convert.ToString(letzteGewähltePosition + 1);
                    }

                    tbPosition.Text = words[2];
                    return words[2];
                }
                else
                {
                    return "";
                }
            }
            catch (IndexOutOfRangeException)
            {
                // Labels with fewer than three words, such as the fixed folder nodes, end up here
                // and return "" without a message.
                return "";
            }
            catch (Exception)
            {
                MessageBox.Show(Sprache.ErrorUnbekannterFehler + " (0x074)", Sprache.ProduktnameSoftware,
                               MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return "";
            }
        }

        private void tvProjektverwaltung_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Without a project context, only the root and the first child react, and the first
            // child produces the statics PDF.
            if (!flagProjektbezogen)
            {
                #region STAND ALONE: NUR STATIK ERZEUGEN

                try
                {
                    if (tvProjektverwaltung.SelectedNode == tvProjektverwaltung.Nodes[0])
                    {
                        // REGION BAUVORHABEN
                        tvProjektverwaltung.LabelEdit = false;
                    }

                    if (tvProjektverwaltung.SelectedNode == tvProjektverwaltung.Nodes[0].Nodes[0])
                    {
                        // In this mode Nodes[0].Nodes[0] stands for the statics output, unlike the
                        // project branch below, where it is a folder.
                        ErzeugeStatikPdf();
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show(Sprache.ErrorStatik, Sprache.ProduktnameSoftware,
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }

                #endregion
            }
            else
            {
                #region DORNPROJEKT

                try
                {
                    // Only position nodes pass this check; for those, the labelled position is
                    // loaded into the form.
                    if (tvProjektverwaltung.SelectedNode != null &&
                        tvProjektverwaltung.SelectedNode != tvProjektverwaltung.Nodes[0] &&
                        tvProjektverwaltung.SelectedNode != tvProjektverwaltung.Nodes[0].Nodes[0] &&
                        tvProjektverwaltung.SelectedNode != tvProjektverwaltung.Nodes[0].Nodes[1] &&
                        tvProjektverwaltung.SelectedNode != tvProjektverwaltung.Nodes[0].Nodes[2])
                    {
                        // Selecting a position resets the modified flag.
                        flagProjektModified = false;

                        tvProjektverwaltung.LabelEdit = false;
                        string posInText = ZeigeGewähltePosition(sender, e);
                        if (string.IsNullOrEmpty(posInText))
                        {
                            posInText = "1";
                        }
                        // The label number becomes a zero-based tree index, which is remembered
                        // for ZeigeGewähltePosition's fallback and mapped to the list index used
                        // to bind the form.
                        int positionInListTv = Convert.ToInt32(posInText) - 1;
                        int positionInListProj = SuchePositionInDornProjListe(positionInListTv);
                        letzteGewähltePosition = positionInListTv;
                        WeiseDornProjektObjektenZu_Flach(positionInListProj);
                        // Controls are refilled from the objects bound just before.
                        WerteInGuiLaden();
                    }

                    if (tvProjektverwaltung.SelectedNode == tvProjektverwaltung.Nodes[0])
                    {
                        // REGION BAUVORHABEN

                        tvProjektverwaltung.LabelEdit = false;
                    }

                    if (tvProjektverwaltung.SelectedNode == tvProjektverwaltung.Nodes[0].Nodes[0])
                    {
                        // REGION STATIKDATEN

                        tvProjektverwaltung.LabelEdit = false;
                    }

                    // Selecting the second fixed child generates the order list PDF, and the third
                    // generates the statics PDF.
                    if (tvProjektverwaltung.SelectedNode == tvProjektverwaltung.Nodes[0].Nodes[1])
                    {
                        ErzeugeBestelllistePdf();
                    }

                    if (tvProjektverwaltung.SelectedNode == tvProjektverwaltung.Nodes[0].Nodes[2])
                    {
                        ErzeugeStatikPdf();
                    }
                }
                catch (Exception)
                {
                    // Any failure while loading a position or generating output ends in this
                    // message with code 0x009.
                    MessageBox.Show(Sprache.ErrorUnbekannterFehler + " (0x009)", Sprache.ProduktnameSoftware,
                       MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }

                #endregion
            }
        }

        #endregion

        #region ERZEUGUNG UND DRUCK VON PDF

        private void ErzeugeStatikPdf()
        {
            // Label editing is switched off before generation starts.
            tvProjektverwaltung.LabelEdit = false;

            string destinnation = string.Empty;

            try
            {
                // Graphics objects for the load and front-view picture boxes are created from
                // their window handles and handed to the generator.
                Graphics gBild1 = Graphics.FromHwnd(pbLasten.Handle);
                Graphics gBild2 = Graphics.FromHwnd(pbVorderansicht.Handle);

                // The generator receives the form's current objects and the whole position list,
                // so the document reflects the position loaded in the form at this moment.
                ErzeugePDF printer = new ErzeugePDF(fuge, dornKonfig, lastverlauf, vorgabe, dornKonfigListe, dornProjektListe,
                    dornTyp, konfigTyp, fugenTyp, situation, norm, abstandDornTyp, frmFirmenan, frmInf, zeichnungen,
                    gBild1, gBild2, this.projektdaten);

                // genStatik returns the path of the written file, which Process.Start then opens
                // with the program registered for that file type.
                destinnation = printer.genStatik();
                Process.Start(destinnation);

            }
            catch (Exception)
            {
                MessageBox.Show(Sprache.ErrorStatik, Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                // Runs whether or not generation succeeded.
                MarkierePositionInTreeView();
            }
        }

        /// <summary>
        /// Same flow as the PDF statics, but ErzeugeRTF writes an RTF document.
        /// </summary>
        private void ErzeugeStatikRtf()
        {
            string destinnation = string.Empty;
            tvProjektverwaltung.LabelEdit = false;

            try
            {
                Graphics gBild1 = Graphics.FromHwnd(pbLasten.Handle);
                Graphics gBild2 = Graphics.FromHwnd(pbVorderansicht.Handle);

                ErzeugeRTF printer = new ErzeugeRTF(fuge, dornKonfig, lastverlauf, vorgabe, dornKonfigListe, dornProjektListe,
                    dornTyp, konfigTyp, fugenTyp, situation, norm, abstandDornTyp, frmFirmenan, frmInf, zeichnungen,
                    gBild1, gBild2, projektdaten);

                // The returned RTF path is opened with the program registered for that file type.
                destinnation = printer.genStatik();
                Process.Start(destinnation);
            }
            catch (Exception)
            {
                MessageBox.Show(Sprache.ErrorStatik, Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                MarkierePositionInTreeView();
            }
        }

        /// <summary>
        /// Uses the same PDF generator with genBestellliste and reports failures with the
        /// order-list message instead of the statics one.
        /// </summary>
        private void ErzeugeBestelllistePdf()
        {
            string destinnation = string.Empty;
            tvProjektverwaltung.LabelEdit = false;

            try
            {
                Graphics gBild1 = Graphics.FromHwnd(pbLasten.Handle);
                Graphics gBild2 = Graphics.FromHwnd(pbVorderansicht.Handle);

                ErzeugePDF printer = new ErzeugePDF(fuge, dornKonfig, lastverlauf, vorgabe, dornKonfigListe, dornProjektListe,
                    dornTyp, konfigTyp, fugenTyp, situation, norm, abstandDornTyp, frmFirmenan, frmInf, zeichnungen,
                    gBild1, gBild2, projektdaten);

                destinnation = printer.genBestellliste();
                Process.Start(destinnation);
            }
            catch (Exception)
            {
                MessageBox.Show(Sprache.ErrorBestellliste, Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                MarkierePositionInTreeView();
            }
        }

        #endregion
    }
}

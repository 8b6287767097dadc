/*
 * Partial part of the main form that handles the user's default and preset choices and some
 * load-input actions. It generates and opens the order list, and it keeps the project tree
 * selection in step with the last chosen position. Checkbox handlers copy their state into the
 * static flags of Vorgabe or into fields such as fuge. They then show or hide the matching input
 * controls, and where the inputs change they redraw the graphics or recompute the solution. Most
 * handlers depend on form fields and helper methods that the other partial parts of the form keep
 * in step.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using TelvoZo.Fensanor.Anwendungslogik;
using System.Diagnostics.Eventing.Reader;
using System.Resources;
using System.Security.Cryptography;
using TelvoZo.Fensanor.Datenmodell;
using MigraDocCore.DocumentObjectModel.Internals;
using MigraDocCore.Rendering;
using PdfSharpCore.Pdf;

namespace TelvoZo.Fensanor.Präsentation
{
    public partial class GUI : Form
    {
        private void ErzeugeBestelllisteRtf()
        {
            // Holds the path returned by the order-list generator, which is then opened.
            string ausgabe_gen_pdf = String.Empty;
            // Label editing in the project tree is turned off before generation starts. This
            // method does not turn it back on.
            tvProjektverwaltung.LabelEdit = false;
            try
            {
                // The inner try shows an error box for any failure, whether in building the
                // generator, generating the list or opening the file. The outer try/finally then
                // restores the tree selection in every case.
                try
                {
                    // Variablen für ERzeugeRTF.cs übergeben
                    Graphics grpBeteiligt = Graphics.FromHwnd(pbLasten.Handle);
                    // Graphics objects for the load and front-view picture boxes are handed to the
                    // generator together with all current project, joint and dowel data.
                    Graphics grpBeteiligtVorderansicht = Graphics.FromHwnd(pbVorderansicht.Handle);
                    ErzeugeRTF ausgabeRTF = new ErzeugeRTF(fuge, dornKonfig, lastverlauf, vorgabe, dornKonfigListe, dornProjektListe, dornTyp, konfigTyp, fugenTyp, situation,
                        norm, abstandDornTyp, frmFirmenan, frmInf, zeichnungen, grpBeteiligt, grpBeteiligtVorderansicht, projektdaten);
                    ausgabe_gen_pdf = ausgabeRTF.genBestellliste();

                    // Process.Start with a file path opens the file in the program registered for
                    // its type.
                    Process.Start(ausgabe_gen_pdf); // Pfad des gespeicherten PDF wird an Process übergeben und PDF im Anschluss geöffnet
                }
                catch (Exception)
                {
                    MessageBox.Show(Sprache.ErrorBestellliste,  Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            finally
            {
                // Runs in the finally block, so the tree selection is restored even after an
                // error.
                MarkierePositionInTreeView();
            }
        }

        /// <summary>
        /// marks in TreeView the last selected position in the current project
        /// </summary>
        private void MarkierePositionInTreeView()
        {
            // In project mode the last chosen position is selected again. Otherwise the selection
            // is cleared.
            if (flagProjektbezogen)
            {
                // The lookup is called with the last chosen position plus one. Its result is used
                // as the index among the children of the first node's first child. That is the
                // third level of the tree.
                int positionInTV = SuchePositionInTreeView(letzteGewähltePosition + 1);
                tvProjektverwaltung.SelectedNode = tvProjektverwaltung.Nodes[0].Nodes[0].Nodes[positionInTV];
            }
            else
            {
                tvProjektverwaltung.SelectedNode = null;
            }
        }

        private void chckbBewehrungVorgeben_CheckStateChanged(object sender, EventArgs e)
        {
            // The static flag in Vorgabe follows the checkbox, so other code reads the preset
            // state from there instead of from the control.
            Vorgabe.flagBewehrungVorgeben = chckbBewehrungVorgeben.Checked;

            if (Vorgabe.flagBewehrungVorgeben == true)
            { 
                bewehrungVorgebenSichtbarMachen(sender, e);               
            }
            else
            {
                // Hiding also covers both reinforcement layers, Asx/Asy 1 and 2, with their count
                // and diameter controls. Showing brings back only the label and the diameter box.
                bewehrungVorgebenUnsichtbarMachen(sender, e);
            }
        }

        private void bewehrungVorgebenSichtbarMachen(object sender, EventArgs e)
        {
            lblVorgabeAsx.Visible = true;
            cbVorgabeDurchmesserAsxAsy.Visible = true;
        }

        private void bewehrungVorgebenUnsichtbarMachen(object sender, EventArgs e)
        {
            lblVorgabeAsx.Visible = false;
            cbVorgabeDurchmesserAsxAsy.Visible = false;
            lblAsx1.Visible = false;
            lblAnzahlAsx1.Visible = false;
            cbAnzahlAsx1.Visible = false;
            lblDurchmesserAsx1.Visible = false;
            cbDurchmesserAsx1.Visible = false;
            lblAsy1.Visible = false;
            lblAnzahlAsy1.Visible = false;
            cbAnzahlAsy1.Visible = false;
            lblDurchmesserAsy1.Visible = false;
            cbDurchmesserAsy1.Visible = false;

            lblAsx2.Visible = false;
            lblAnzahlAsx2.Visible = false;
            cbAnzahlAsx2.Visible = false;
            lblDurchmesserAsx2.Visible = false;
            cbDurchmesserAsx2.Visible = false;
            lblAsy2.Visible = false;
            lblAnzahlAsy2.Visible = false;
            cbAnzahlAsy2.Visible = false;
            lblDurchmesserAsy2.Visible = false;
            cbDurchmesserAsy2.Visible = false;
        }

        private void chckbBrandschutzF120_CheckStateChanged(object sender, EventArgs e)
        {
            if (chckbBrandschutzF120.Checked == true)
            {
                // The F120 fire-protection flag on the joint simply mirrors the checkbox in both
                // branches.
                fuge.BrandschutzManschetteF120 = true;
            }
            else
            {
                fuge.BrandschutzManschetteF120 = false;
            }
        }

        private void chckbAlleDorneAnzeigen_CheckStateChanged(object sender, EventArgs e)
        {
            flagAlleDorneAnzeigen = chckbAlleDorneAnzeigen.Checked;

            // Recomputes and shows the solution so that the change to show all dowels takes effect
            // at once.
            AusgabeLösung();
        }


        private void chckbLastVorgeben_CheckStateChanged(object sender, EventArgs e)
        {
            // When the load is preset, the static flag is set before any controls change. The
            // graphics refresh further down may read it.
            Vorgabe.flagLastVorgeben = chckbLastVorgeben.Checked;

            if (Vorgabe.flagLastVorgeben)
            {
                // Oberfläche zur Eingabe der Lasten verstecken => entstehen nicht erneut Pkt-Lasten mit 0
                // Buttons ausblenden
                btnLinienlastTrapezlast.Visible = false;
                btnStreckenlastBereichslast.Visible = false;
                btnLinienlastHinzufügen.Visible = false;
                btnLinienlastLöschen.Visible = false;

                lblArtBelastung.Visible = false;
                rbStatisch.Visible = false;
                rbDynamisch.Visible = false;

                lblqEdL.Visible = false;
                lblqEdLtief.Visible = false;
                tbqEdL.Visible = false;
                lblqEdR.Visible = false;
                lblqEdRtief.Visible = false;
                tbqEdR.Visible = false;

                lblPunktlastenVEd.Visible = false;
                lblPunktlastenTief.Visible = false;
                dataGridPunktlasten.Visible = false;

                lblLinienlastenVEd.Visible = false;
                lblLinienlastenTief.Visible = false;
                dataGridStreckenlasten.Visible = false;

                // Eingabe vorgegebener Last anzeigen
                lblDornlastManuell.Visible = true;
                lblDornlastManuellEinheit.Visible = true;
                lblDornlastManuellTief.Visible = true;
                tbDornlastManuell.Visible = true;

                // The manual axis-spacing text is reset to "-" in both branches, so no old value
                // stays.
                tbAchsabstandManuell.Text = "-";
                tbAchsabstandManuell.Visible = false;
                chckbAchsabstandManuell.Visible = false;
                lblAchsabstandManuellEinheit.Visible = false;
                // Clearing the stored load curve makes the graphics drawn next show no entered
                // loads, only the preset one.
                lastverlauf.last.Clear();

                AktualisiereGrafiken();
            }
            else
            {
                // Buttons einblenden
                btnLinienlastTrapezlast.Visible = true;
                btnStreckenlastBereichslast.Visible = true;
                btnLinienlastHinzufügen.Visible = true;
                btnLinienlastLöschen.Visible = true;

                // The static/dynamic load-type controls stay hidden in both branches.
                lblArtBelastung.Visible = false;
                rbStatisch.Visible = false;
                rbDynamisch.Visible = false;

                // aktuell von letzter Lasteingabe stehendes zeigen
                if (lastTyp == LastTyp.Punktlast)
                {
                    btnPunktlastEinzellast_Click(sender, e);
                }
                if (lastTyp == LastTyp.Linienlast)
                {
                    btnLinienlastTrapezlast_Click(sender, e);
                }
                if (lastTyp == LastTyp.Streckenlast)
                {
                    btnStreckenlastBereichslast_Click(sender, e);
                }

                lblDornlastManuell.Visible = false;
                lblDornlastManuellEinheit.Visible = false;
                lblDornlastManuellTief.Visible = false;
                tbDornlastManuell.Visible = false;

                tbAchsabstandManuell.Text = "-";
                tbAchsabstandManuell.Visible = true;
                chckbAchsabstandManuell.Visible = true;
                lblAchsabstandManuellEinheit.Visible = true;

                // Loads are read back from the input controls before redrawing, because the load
                // curve was cleared when presetting was switched on.
                LeseLastenEin();
                AktualisiereGrafiken();
            }
        }

        private void chckbDornVorgaben_CheckStateChanged(object sender, EventArgs e)
        {
            // Both manual-choice checkboxes are reset to unchecked every time, whichever state the
            // dowel preset changes to.
            Vorgabe.flagDornVorgeben = chckbDornVorgaben.Checked;
            chckbDornwahlManuell.Checked = false;
            chckbAchsabstandManuell.Checked = false;

            if (Vorgabe.flagDornVorgeben)
            {
                chckbDornwahlManuell.Visible = true;
                // The dowel selection box stays hidden in both branches. The branches differ only
                // in whether the axis-spacing checkbox and unit are shown, and they are shown only
                // when no load is preset.
                if (Vorgabe.flagLastVorgeben == true)
                {
                    cbDornwahlManuell.Visible = false;
                }
                else
                {
                    cbDornwahlManuell.Visible = false;
                    chckbAchsabstandManuell.Visible = true;
                    lblAchsabstandManuellEinheit.Visible = true;
                    tbAchsabstandManuell.Visible = false;
                }
            }
            else
            {
                chckbDornwahlManuell.Visible = false;
                cbDornwahlManuell.Visible = false;
                chckbAchsabstandManuell.Visible = false;
                lblAchsabstandManuellEinheit.Visible = false;
                tbAchsabstandManuell.Visible = false;
            }

        }

        private void rbStatisch_CheckedChanged(object sender, EventArgs e)
        {
            MessageBox.Show("Noch nicht implementiert!", "TODO");
        }

        private void rbDynamisch_CheckedChanged(object sender, EventArgs e)
        {
            MessageBox.Show("Noch nicht implementiert!", "TODO");
        }

        private void btnPunktlastHinzufügen_Click(object sender, EventArgs e)
        {
            // A new point-load row starts with "0" in both of its cells.
            dataGridPunktlasten.Rows.Add("0", "0");
        }

        private void btnPunktlastLöschen_Click(object sender, EventArgs e)
        {
            try
            {
                // With no current row there is nothing to remove. On the new row Remove throws
                // InvalidOperationException. That exception is swallowed, so pressing delete does
                // nothing.
                if (dataGridPunktlasten.CurrentRow != null)
                    dataGridPunktlasten.Rows.Remove(dataGridPunktlasten.CurrentRow);
            }
            catch (InvalidOperationException)
            {
            }
        }

        /// <summary>
        /// fügt Zeile mit Streckenlastwert(en) mit Länge der Fuge hinzu
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLinienlastHinzufügen_Click(object sender, EventArgs e)
        {
            // CurrentCellAddress is (-1, -1) when no cell is current, and those values are passed
            // on as they are.
            int columnIndex = dataGridStreckenlasten.CurrentCellAddress.X;
            int rowIndex = dataGridStreckenlasten.CurrentCellAddress.Y;

            // The grid's end-edit handler is called for the current cell, so its handling of the
            // edited value runs before a new row is added.
            dataGridStreckenlasten_CellEndEdit(sender, new DataGridViewCellEventArgs(columnIndex, rowIndex));

            // füge Zeile hinzu
            dataGridStreckenlasten.Rows.Add("0", fuge.Länge_m, "0", "0");
        }

        private void btnLinienlastLöschen_Click(object sender, EventArgs e)
        {
            try
            {
                // Same removal pattern as for point loads. Without a current row nothing happens,
                // and an InvalidOperationException from Remove is ignored.
                if (dataGridStreckenlasten.CurrentRow != null)
                    dataGridStreckenlasten.Rows.Remove(dataGridStreckenlasten.CurrentRow);
            }
            catch (InvalidOperationException)
            {
            }
         
        }

        private void cbVerschieblichkeit_SelectedIndexChanged(object sender, EventArgs e)
        {
            ÄndereVerschieblichkeitInGui();           
        }

        private void tabEingabe_Click(object sender, EventArgs e)
        {
            // Clicking the input tab brings the installation-situation page to the front in the
            // graphics tab.
            tabGrafiken.SelectTab(tabPageEinbausituation);
        }

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's component container is disposed only on an explicit dispose, not from
            // the finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

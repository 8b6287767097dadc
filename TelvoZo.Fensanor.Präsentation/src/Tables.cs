#region Using
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using MigraDocCore.Rendering;
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Tables;
using MigraDocCore.DocumentObjectModel.Shapes;
using PdfSharpCore.Pdf;
using TelvoZo.Fensanor.Datenmodell;
using TelvoZo.Fensanor.Präsentation;
using System.Windows.Forms;
using Image = MigraDocCore.DocumentObjectModel.Shapes.Image;
#endregion

namespace TelvoZo.Fensanor.Präsentation
{
    /// <summary>
    /// Builds the MigraDoc content for the structural report and the order list from the state
    /// passed to the constructor. The class only holds references; it never changes the data model,
    /// except that it may set the logo path on the company-address form.
    /// </summary>
    public class Tables
    {
        #region Variablendeklaration globale Variablen

        private Fuge fuge;
        private DornKonfiguration dornKonfig;
        private List<DornKonfiguration> dornKonfigListe;
        private List<DornProjekt> dornProjektListe;
        private Lastverlauf lastverlauf;
        private Vorgabe vorgabe;

        private DornTyp dornTyp;
        private KonfigTyp konfigTyp;
        private FugenTyp fugenTyp;
        private Situation situation;
        private Norm norm;
        private AbstandDornTyp abstandDornTyp;
        private frmFirmenanschrift frmFirmenan;
        private frmInfo frmInf;

        private MigraDocCore.DocumentObjectModel.Color colorNachweis;
        private MigraDocCore.DocumentObjectModel.Color colorÜberschrift;
        private MigraDocCore.DocumentObjectModel.Color colorNachweisFehlgeschlagen;

        private Zeichnungen zeichnungen;
        private Projekt projektdaten;
        #endregion

        #region Konstruktor
        // ########### KONSTRUKTOR ###########
        public Tables(Fuge fuge, DornKonfiguration dornKonfig, Lastverlauf lastverlauf, Vorgabe vorgabe, List<DornKonfiguration> dornKonfigListe, List<DornProjekt> dornProjektListe,
                        DornTyp dornTyp, KonfigTyp konfigTyp, FugenTyp fugenTyp, Situation situation, Norm norm, AbstandDornTyp abstandDornTyp, frmFirmenanschrift frmFirmenan, 
                        frmInfo frmInf, Zeichnungen zeichnungen, Projekt projektdaten)
        {
            this.fuge = fuge;
            this.dornKonfig = dornKonfig;
            this.lastverlauf = lastverlauf;
            this.vorgabe = vorgabe;
            this.dornKonfigListe = dornKonfigListe;
            this.dornProjektListe = dornProjektListe;
            this.dornTyp = dornTyp;
            this.konfigTyp = konfigTyp;
            this.fugenTyp = fugenTyp;
            this.situation = situation;
            this.norm = norm;
            this.abstandDornTyp = abstandDornTyp;
            this.frmFirmenan = frmFirmenan;
            this.frmInf = frmInf;
            this.zeichnungen = zeichnungen;
            this.projektdaten = projektdaten;
        }

        #endregion

        #region Definition der Tabelle für der Statik - DefineTablesStatik(Document document, Graphics graphics, Graphics graphQuerschnittVorderansicht)
        // ###########################################################################
        // ### Definition der Tabelle für der Statik ###
        // ###########################################################################
        public void DefineTablesStatik(Document document, Graphics graphics, Graphics graphQuerschnittVorderansicht, bool rtfDatei)
        {
            // Prüft, ob der LocalApplicationData-Ordner existiert und legt ihn ggf. neu an
            if (!Directory.Exists(Daten.LocalAppData))
            {
                // The folder has to exist before the Speichere calls write their images into it.
                // Otherwise the first save fails.
                Directory.CreateDirectory(Daten.LocalAppData);
            }

            // Each drawing is saved to a PNG in the LocalAppData folder before the report is
            // built, because AusgabeStatik reads these files back by path. Removing a call here
            // leaves AddImage pointing at a missing or stale file.
            zeichnungen.SpeichereZeichnungLasten(graphics, false);
            zeichnungen.SpeichereZeichnungLastenUndDorne(graphics, false);
            zeichnungen.SpeichereZeichnungFugeUndDorne(graphics, false);
            zeichnungen.SpeichereZeichnungEinbausituation(graphics, false);
            // The cross-section and the front view are both drawn on the second Graphics, not the
            // one used for the load and joint drawings.
            zeichnungen.SpeichereZeichnungQuerschnitt(graphQuerschnittVorderansicht, false);
            zeichnungen.SpeichereZeichnungVorderansicht(graphQuerschnittVorderansicht, false);

            // This has to run after all six drawings are saved, since the image rows take the file
            // names written above.
            AusgabeStatik(document, rtfDatei);
        }
        #endregion

        #region Definition der Tabelle für die Bestellliste - DefineTablesBestellliste(Document document)
        // ###########################################################################
        // ### Definition der Tabelle für die Bestellliste ###
        // ###########################################################################
        public void DefineTablesBestellliste(Document document)
        {
            // The order list needs no drawings, so nothing is saved to disk before it is built.
            AusgabeBestellliste(document);
        } 
        #endregion

        #region Ausgabe und Erstellung der Statik - public void AusgabeStatik(Document document)
        // ###########################################################################
        // ### Ausgabe und Erstellung der Statik ###
        // ###########################################################################
        public void AusgabeStatik(Document document, bool rtfDatei)
        {
            #region Farbe für den Statik Ausdruck
            // The colours go into fields because every section below reads them: light grey for
            // result rows, darker grey for headings, red for a failed check.
            colorNachweis = new MigraDocCore.DocumentObjectModel.Color(240, 240, 240);
            colorÜberschrift = new MigraDocCore.DocumentObjectModel.Color(210, 210, 210);
            colorNachweisFehlgeschlagen = new MigraDocCore.DocumentObjectModel.Color(255, 0, 0);
            #endregion

            #region Ränder Einstellung
            //Abstand des Textes zum Rand des Dokumenst:
            document.DefaultPageSetup.TopMargin = 125;
            document.DefaultPageSetup.BottomMargin = 75;
            #endregion

            #region Erstellung Tabelle1
            // This is the main two-column layout, 5 cm for labels and 11 cm for values, 16 cm in
            // all. MergeRight = 1 on cell 0 makes a full-width row.
            Table table1 = new Table();
            table1.Borders.Width = 0;

            Column column = table1.AddColumn(Unit.FromCentimeter(5));
            column.Format.Alignment = ParagraphAlignment.Left;

            column = table1.AddColumn(Unit.FromCentimeter(11));

            // table2 gets its columns but never any rows. It is still added to the section at the
            // end.
            Table table2 = new Table();
            table2.LeftPadding = 0;
            table2.RightPadding = 0;
            table2.BottomPadding = 0;
            table2.TopPadding = 0;
            table2.Borders.Width = 0.5;
            column = table2.AddColumn(Unit.FromCentimeter(3));
            column.Format.Alignment = ParagraphAlignment.Left;
            column = table2.AddColumn(Unit.FromCentimeter(3));

            // This is the four-column line-load table. It gets rows only when no manual dowel load
            // is given and a load history exists. It is placed after table1 and before table_x, so
            // the loads show up between the input data and the checks.
            Table tableLasten = new Table();
            tableLasten.LeftPadding = 0;
            tableLasten.RightPadding = 0;
            tableLasten.BottomPadding = 0;
            tableLasten.TopPadding = 0;
            tableLasten.Borders.Width = 0.5;
            column = tableLasten.AddColumn(Unit.FromCentimeter(3));
            column.Format.Alignment = ParagraphAlignment.Left;
            column = tableLasten.AddColumn(Unit.FromCentimeter(3));
            column = tableLasten.AddColumn(Unit.FromCentimeter(3));
            column = tableLasten.AddColumn(Unit.FromCentimeter(3));
            #endregion
            #region Zeile1: Titel Statik-Auszug

            Row row = table1.AddRow();
            Cell cell = row.Cells[0];
            cell.Format.Font.Bold = true;
            cell.AddParagraph(Sprache.AusgabeÜberschriftStatik);
            row.Cells[0].MergeRight = 1;
            #endregion

            #region Projekt- und Fugenparameter

            #region Kurzbeschreibung
            // The short description and the remark each get a blank row first, and they only
            // appear when they are not empty.
            if (fuge != null)
            {
                // A null short description is not equal to "", so it would pass this check and be
                // added as its paragraph.
                if (fuge.Kurzbeschreibung != "")
                {
                    row = table1.AddRow();
                    cell = row.Cells[0];
                    cell.AddParagraph("");
                    row.Cells[0].MergeRight = 1;

                    row = table1.AddRow();
                    cell = row.Cells[0];
                    cell.AddParagraph(fuge.Kurzbeschreibung);
                    row.Cells[0].MergeRight = 1;
                }
            }
            #endregion

            #region Bemerkung
            if (fuge != null)
            {
                if (fuge.Bemerkung != "")
                {
                    row = table1.AddRow();
                    cell = row.Cells[0];
                    cell.AddParagraph("");
                    row.Cells[0].MergeRight = 1;

                    row = table1.AddRow();
                    cell = row.Cells[0];
                    cell.AddParagraph(fuge.Bemerkung);
                    row.Cells[0].MergeRight = 1;
                }
            }
            #endregion

            #region Zeilen-Abstand
            row = table1.AddRow();
            cell = row.Cells[0];
            cell.AddParagraph("");
            row.Cells[0].MergeRight = 1;

            row = table1.AddRow();
            cell = row.Cells[0];
            cell.AddParagraph("");
            row.Cells[0].MergeRight = 1;
            #endregion

            #region Farbe setzen
            row = table1.AddRow();
            row.Shading.Color = colorÜberschrift;
            #endregion

            #region Die Situation
            cell = row.Cells[0];
            cell.Format.Font.Bold = true;

            string situation1 = "";
            // A situation that matches neither case leaves the text empty after the colon.
            switch (situation)
            {
                case Situation.PlattePlatte:
                    situation1 = Sprache.AusgabeSituation1;
                    break;
                case Situation.PlatteWand:
                    situation1 = Sprache.AusgabeSituation2;
                    break;
            }
            cell.AddParagraph(Helper.FirstLetterToUpperCase(Sprache.AusgabeSituation) + ": " + situation1);
            row.Cells[0].MergeRight = 1;
            #endregion

            // Bild einfügen
            #region Situation
            row = table1.AddRow();
            cell = row.Cells[0];

            Image image;
            // The image is loaded from the file written by SpeichereZeichnungEinbausituation. The
            // name has to match what that method writes.
            image = cell.AddImage(Path.Combine(Daten.LocalAppData, "SituationCrop.png"));
            // This Bitmap is not used further; it is disposed at once, so it does not keep the file
            // open for the next save of the drawing.
            Bitmap b = new Bitmap(Path.Combine(Daten.LocalAppData, "SituationCrop.png"));
            b.Dispose();
            image.LockAspectRatio = true;
            //Breite festlegen:
            image.Width = "15cm";
            row.Cells[0].MergeRight = 1;
            #endregion

            #region Fugenöffnungen
            Image image2;

            #region Abstand Zeile1

            #endregion
            #endregion

            #region Dornkonfiguration visualisiert
            if (dornKonfig != null)
            {
                // The heading is shown only for a valid configuration with at least one dowel,
                // because it reads the product name of dorne[0].
                if (dornKonfig.dorne.Count > 0 && dornKonfig.IstDornKonfigGültig)
                {
                    row = table1.AddRow();
                    row.Shading.Color = colorÜberschrift;
                    cell = row.Cells[0];
                    cell.Format.Font.Bold = true;

                    // Any dowel type other than Standard uses the modular product name.
                    if (dornTyp == DornTyp.Standardtyp)
                    {
                        cell.AddParagraph(Sprache.Gewählt + ": " + dornKonfig.dorne.Count + " x " + dornKonfig.dorne[0].dornProdukt.DornnameStandardtypPDF);
                    }
                    else
                    {
                        cell.AddParagraph(Sprache.Gewählt + ": " + dornKonfig.dorne.Count + " x " + dornKonfig.dorne[0].dornProdukt.DornnameBaukastenPDF);
                    }
                    
                    row.Cells[0].MergeRight = 1;
                }
            }
            #endregion

            // Bild einfügen
            #region Darstellung FugeUndDorne
            row = table1.AddRow();
            cell = row.Cells[0];

            // The joint-and-dowel drawing is set to 16 cm, the full width of the two columns.
            image2 = cell.AddImage(Path.Combine(Daten.LocalAppData, "FugeUndDorne.png"));
            image2.LockAspectRatio = true;
            //Breite festlegen:
            image2.Width = "16cm";
            row.Cells[0].MergeRight = 1;
            #endregion

            #region Bewehrung
            //Zeilen-Abstand
            row = table1.AddRow();
            cell = row.Cells[0];
            cell.AddParagraph("");
            row.Cells[0].MergeRight = 1;

            Paragraph paragraph;
            FormattedText ft;

            if (dornKonfig != null)
            {
                // The reinforcement comes from the first dowel only. The guard makes sure dorne[0]
                // exists.
                if (dornKonfig.dorne.Count > 0 && dornKonfig.IstDornKonfigGültig)
                {
                    row = table1.AddRow();
                    cell = row.Cells[0];
                    paragraph = cell.AddParagraph("A");
                    ft = paragraph.AddFormattedText("sx", TextFormat.Bold);
                    ft.Subscript = true;
                    ft = paragraph.AddFormattedText(":");
                    cell = row.Cells[1];
                    cell.AddParagraph(
                    dornKonfig.dorne[0].bewehrung.AsxAnzahlGesamt + " Ø" + dornKonfig.dorne[0].bewehrung.AsxDurchmesserGesamt);

                    row = table1.AddRow();
                    cell = row.Cells[0];
                    paragraph = cell.AddParagraph("A");
                    ft = paragraph.AddFormattedText("sy", TextFormat.Bold);
                    ft.Subscript = true;
                    ft = paragraph.AddFormattedText(":");
                    cell = row.Cells[1];
                    cell.AddParagraph(
                    dornKonfig.dorne[0].bewehrung.AsyAnzahlGesamt + " Ø" + dornKonfig.dorne[0].bewehrung.AsyDurchmesserGesamt);
                }
            }
            #endregion

            #region Zeilen-Abstand
            row = table1.AddRow();
            cell = row.Cells[0];
            cell.AddParagraph("");
            row.Cells[0].MergeRight = 1;

            row = table1.AddRow();
            cell = row.Cells[0];
            cell.AddParagraph("");
            row.Cells[0].MergeRight = 1;
            #endregion

            #region Eingabedaten
            row = table1.AddRow();
            row.Shading.Color = colorÜberschrift;
            cell = row.Cells[0];
            cell.Format.Font.Bold = true;
            cell.AddParagraph(Sprache.AusgabeEingabe);
            row.Cells[0].MergeRight = 1;
            #endregion

                #region Norm
                // Every standard, including the default case, gives "EC2". The switch does
                // not change the printed standard.
                string Geomterie = string.Empty;

                switch (norm)
                {
                    case Norm.EC:
                        Geomterie = "EC2";
                        break;
                    case Norm.SIA:
                        Geomterie = "EC2";
                        break;
                    case Norm.ECItalien:
                        Geomterie = "EC2";
                        break;
                    case Norm.ECPolen:
                        Geomterie = "EC2";
                        break;
                    case Norm.AS:
                        Geomterie = "EC2";
                        break;
                    case Norm.BS:
                        Geomterie = "EC2";
                        break;
                    default:
                        Geomterie = "EC2";
                        break;
                }

                row = table1.AddRow();
                cell = row.Cells[0];
                cell.Format.Font.Bold = true;
                cell.AddParagraph(Sprache.AusgabeNorm + ": ");
                cell = row.Cells[1];
                cell.AddParagraph(Geomterie);

                #region Zeilen-Abstand
                row = table1.AddRow();
                cell = row.Cells[0];
                cell.AddParagraph("");
                row.Cells[0].MergeRight = 1;
                #endregion
                #endregion
                #region Geometrie
                row = table1.AddRow();
                cell = row.Cells[0];
                cell.Format.Font.Bold = true;
                cell.AddParagraph(Sprache.AusgabeGeometrie);
                row.Cells[0].MergeRight = 1;

                row = table1.AddRow();
                cell = row.Cells[0];
                cell.AddParagraph(Sprache.AusgabeFugenlänge + " l: ");
                cell = row.Cells[1];
                if (fuge != null)
                {
                    // Lengths and thicknesses are printed with default ToString, so their format
                    // follows the current culture.
                    cell.AddParagraph(fuge.Länge_m + " m");
                }
                else
                {
                    cell.AddParagraph("");
                }

                //Fugenöffnung
                row = table1.AddRow();
                cell = row.Cells[0];
                cell.AddParagraph(Helper.FirstLetterToUpperCase(Sprache.MaxFugenöffnung) + " z: ");
                cell = row.Cells[1];
                if (fuge != null)
                {
                    cell.AddParagraph(fuge.MaxFugenöffnung_mm + " mm");
                }
                else
                {
                    cell.AddParagraph("");
                }

                #region Zeilenabstand
                row = table1.AddRow();
                cell = row.Cells[0];
                cell.AddParagraph("");
                row.Cells[0].MergeRight = 1;
                #endregion
                #endregion
                #region Bauteilgeometrie
                row = table1.AddRow();
                cell = row.Cells[0];
                cell.Format.Font.Bold = true;
                cell.AddParagraph(Sprache.Bauteilgeometrie);
                row.Cells[0].MergeRight = 1;

                //plattendicke links
                row = table1.AddRow();
                cell = row.Cells[0];
                paragraph = cell.AddParagraph(Sprache.PlattendickeLinks + " h");
                ft = paragraph.AddFormattedText("1", TextFormat.Bold);
                ft.Subscript = true;
                ft = paragraph.AddFormattedText(":");
                cell = row.Cells[1];
                if (fuge != null)
                {
                    cell.AddParagraph(fuge.PlattendickeLinks_mm + " mm");
                }
                else
                {
                    cell.AddParagraph("");
                }

                // Situation1 shows the right slab thickness and the height offset. Situation2
                // shows the wall thickness instead. Any other value shows neither.
                if (situation == Situation.PlattePlatte)
                {
                    //plattendicke rechts
                    row = table1.AddRow();
                    cell = row.Cells[0];
                    paragraph = cell.AddParagraph(Sprache.PlattendickeRechts + " h");
                    ft = paragraph.AddFormattedText("2", TextFormat.Bold);
                    ft.Subscript = true;
                    ft = paragraph.AddFormattedText(":");
                    cell = row.Cells[1];
                    if (fuge != null)
                    {
                        cell.AddParagraph(fuge.PlattendickeRechts_mm + " mm");
                    }
                    else
                    {
                        cell.AddParagraph("");
                    }
                }
                else if (situation == Situation.PlatteWand)
                {
                    //wanddicke
                    row = table1.AddRow();
                    cell = row.Cells[0];
                    paragraph = cell.AddParagraph(Sprache.Wanddicke + " h");
                    ft = paragraph.AddFormattedText("w", TextFormat.Bold);
                    ft.Subscript = true;
                    ft = paragraph.AddFormattedText(":");
                    cell = row.Cells[1];
                    if (fuge != null)
                    {
                        cell.AddParagraph(fuge.Wanddicke_mm + " mm");
                    }
                    else
                    {
                        cell.AddParagraph("");
                    }
                }

                //Betondeckung
                row = table1.AddRow();
                cell = row.Cells[0];
                cell.AddParagraph(Sprache.AusgabeBetondeckung + " c:");
                cell = row.Cells[1];
                if (fuge != null)
                {
                    // Only the top cover is printed, under the generic cover label c.
                    cell.AddParagraph(fuge.BetondeckungOben_mm + " mm");
                }
                else
                {
                    cell.AddParagraph("");
                }
                if (situation == Situation.PlattePlatte)
                {
                    //Höhenversatz
                    row = table1.AddRow();
                    cell = row.Cells[0];
                    paragraph = cell.AddParagraph(Sprache.Höhenversatz + " h");
                    ft = paragraph.AddFormattedText("y", TextFormat.Bold);
                    ft.Subscript = true;
                    ft = paragraph.AddFormattedText(":");
                    cell = row.Cells[1];
                    if (fuge != null)
                    {
                        cell.AddParagraph(fuge.Höhenversatz_mm + " mm");
                    }
                    else
                    {
                        cell.AddParagraph("");
                    }
                }

                #region Zeillenabstand
                row = table1.AddRow();
                cell = row.Cells[0];
                cell.AddParagraph("");
                row.Cells[0].MergeRight = 1;
                #endregion
                #endregion
                #region Beton
                row = table1.AddRow();
                cell = row.Cells[0];
                cell.Format.Font.Bold = true;
                cell.AddParagraph(Sprache.Beton);
                row.Cells[0].MergeRight = 1;

                row = table1.AddRow();
                cell = row.Cells[0];
                cell.AddParagraph(Sprache.AusgabeBetonfestigkeitsklasse);
                cell = row.Cells[1];
                if (fuge != null)
                {
                    cell.AddParagraph(fuge.Betonfestigkeitsklasse);
                }
                else
                {
                    cell.AddParagraph("");
                }

                #region Zeilenabstand
                row = table1.AddRow();
                cell = row.Cells[0];
                cell.AddParagraph("");
                row.Cells[0].MergeRight = 1;
                #endregion
                #endregion
                #region Dorn
                row = table1.AddRow();
                cell = row.Cells[0];
                cell.Format.Font.Bold = true;
                cell.AddParagraph(Helper.FirstLetterToUpperCase(Sprache.AusgabeDorn));
                row.Cells[0].MergeRight = 1;

                string dornKonfiguration = "";

                // A configuration type with no case here leaves the value cell empty.
                switch (konfigTyp)
                {
                    case KonfigTyp.GleicheDorne_KonstAbstand:
                        dornKonfiguration = Helper.FirstLetterToUpperCase(Sprache.GleicheDorne_KonstAbstand);
                        break;
                    case KonfigTyp.GleicheDorne_VarAbstand:
                        dornKonfiguration = Helper.FirstLetterToUpperCase(Sprache.GleicheDorne_VarAbstand);
                        break;
                    case KonfigTyp.UnterschDorne_KonstAbstand:
                        dornKonfiguration = Helper.FirstLetterToUpperCase(Sprache.UnterschDorne_KonstAbstand);
                        break;
                }

                row = table1.AddRow();
                cell = row.Cells[0];
                cell.AddParagraph(Helper.FirstLetterToUpperCase(Sprache.AnordnungAbstandDorne));
                cell = row.Cells[1];
                cell.AddParagraph(dornKonfiguration);

                String dornTypAuswahl = "";

                switch (dornTyp)
                {
                    case DornTyp.Standardtyp:
                        dornTypAuswahl = (Helper.FirstLetterToUpperCase(Sprache.Standardtyp));
                        break;
                    case DornTyp.Baukastensystem:
                        dornTypAuswahl = (Helper.FirstLetterToUpperCase(Sprache.Baukasten));
                        break;
                }

                row = table1.AddRow();
                cell = row.Cells[0];
                cell.AddParagraph(Helper.FirstLetterToUpperCase(Sprache.DorntypStandardBaukasten));
                cell = row.Cells[1];
                cell.AddParagraph(dornTypAuswahl);

                String typFuge = "";

                switch (fugenTyp)
                {
                    case FugenTyp.Längsverschieblich:
                        typFuge = (Helper.FirstLetterToUpperCase(Sprache.VerschieblichkeitLängs));
                        break;
                    case FugenTyp.LängsUndQuerverschieblich:
                        typFuge = (Helper.FirstLetterToUpperCase(Sprache.VerschieblichkeitLängsUndQuer));
                        break;
                }

                row = table1.AddRow();
                cell = row.Cells[0];
                cell.AddParagraph(Helper.FirstLetterToUpperCase(Sprache.Verschieblichkeit));
                cell = row.Cells[1];
                cell.AddParagraph(typFuge);

                String abstandTyp = "";

                switch (abstandDornTyp)
                {
                    case AbstandDornTyp.Unbegrenzt:
                        abstandTyp = (Helper.FirstLetterToUpperCase(Sprache.DornabstandUnbegrenzt));
                        break;
                    case AbstandDornTyp.GleicheBelastung5xh:
                        abstandTyp = (Helper.FirstLetterToUpperCase(Sprache.Dornabstand5hGleicheBelastung));
                        break;
                }

                row = table1.AddRow();
                cell = row.Cells[0];
                cell.AddParagraph(Helper.FirstLetterToUpperCase(Sprache.MaxDornabstand) + ":");
                cell = row.Cells[1];
                cell.AddParagraph(abstandTyp);

                if (vorgabe != null)
                {
                    // Manual dowel and axis spacing rows appear only when set: a non-empty name
                    // and a spacing above 0.
                    if (!string.IsNullOrEmpty(vorgabe.Dornname))
                    {
                        row = table1.AddRow();
                        cell = row.Cells[0];
                        cell.AddParagraph(Helper.FirstLetterToUpperCase(Sprache.DornwahlManuell));
                        cell = row.Cells[1];
                        cell.AddParagraph(vorgabe.Dornname);
                    }

                    if (vorgabe.Achsabstand_mm > 0f)
                    {
                        row = table1.AddRow();
                        cell = row.Cells[0];
                        cell.AddParagraph(Helper.FirstLetterToUpperCase(Sprache.AchsabstandManuell));
                        cell = row.Cells[1];
                        cell.AddParagraph(vorgabe.Achsabstand_mm.ToString());
                    }
                }

                #region Zeilenabstand
                row = table1.AddRow();
                cell = row.Cells[0];
                cell.AddParagraph("");
                row.Cells[0].MergeRight = 1;
                #endregion
                #endregion
                #region Brandschutz
                row = table1.AddRow();
                cell = row.Cells[0];
                cell.Format.Font.Bold = true;
                cell.AddParagraph(Sprache.AusgabeBrandschutz);
                row.Cells[0].MergeRight = 1;

                string BrandschutzF120 = "";

                // When fuge is null the text falls back to "no", but the value cell is left empty
                // instead, as the check at line 702 shows.
                if (fuge != null && fuge.BrandschutzManschetteF120)
                {
                    BrandschutzF120 = Helper.FirstLetterToUpperCase(Sprache.Ja);
                }
                else
                {
                    BrandschutzF120 = Helper.FirstLetterToUpperCase(Sprache.Nein);
                }

                row = table1.AddRow();
                cell = row.Cells[0];
                cell.AddParagraph(Helper.FirstLetterToUpperCase(Sprache.BrandschutzF120) + ":");
                cell = row.Cells[1];
                if (fuge != null)
                {
                    cell.AddParagraph(BrandschutzF120);
                }
                else
                {
                    cell.AddParagraph("");
                }
                #endregion

                #region Zeillenabstand
                row = table1.AddRow();
                cell = row.Cells[0];
                cell.AddParagraph("");
                row.Cells[0].MergeRight = 1;

                row = table1.AddRow();
                cell = row.Cells[0];
                cell.AddParagraph("");
                row.Cells[0].MergeRight = 1;
                #endregion
                #region Lasten
                row = table1.AddRow();
                cell = row.Cells[0];
                cell.Format.Font.Bold = true;
                cell.AddParagraph(Helper.FirstLetterToUpperCase(Sprache.Lasten));
                row.Cells[0].MergeRight = 1;

                row = table1.AddRow();
                cell = row.Cells[0];

                Image image3;
                image3 = cell.AddImage(Path.Combine(Daten.LocalAppData, "Lastbild.png"));
                image3.LockAspectRatio = true;
                //Breite festlegen:
                image3.Width = "16cm";
                row.Cells[0].MergeRight = 1;

                //Zeilen-Abstand
                row = table1.AddRow();
                cell = row.Cells[0];
                cell.AddParagraph("");
                row.Cells[0].MergeRight = 1;

                // A manual dowel load above 0 replaces the load table completely; only the single
                // max VEd row is printed.
                if (vorgabe != null && vorgabe.DornlastManuell > 0)
                {
                    row = table1.AddRow();
                    cell = row.Cells[0];
                    paragraph = cell.AddParagraph(Sprache.MaxDornlast + " maxV");
                    ft = paragraph.AddFormattedText("Ed", TextFormat.Bold);
                    ft.Subscript = true;
                    ft = paragraph.AddFormattedText(":");
                    cell = row.Cells[1];
                    cell.AddParagraph(vorgabe.DornlastManuell.ToString());
                }
                else
                {
                    if (lastverlauf != null)
                    {
                        row = tableLasten.AddRow();
                        row.Shading.Color = colorÜberschrift;
                        cell = row.Cells[0];
                        cell.AddParagraph(Sprache.Lastanfang);
                        cell = row.Cells[1];
                        cell.AddParagraph(Sprache.Lastende);
                        cell = row.Cells[2];
                        paragraph = cell.AddParagraph("q");
                        ft = paragraph.AddFormattedText("Ed,l", TextFormat.Bold);
                        ft.Subscript = true;
                        ft = paragraph.AddFormattedText(" [kN/m]");
                        cell = row.Cells[3];
                        paragraph = cell.AddParagraph("q");
                        ft = paragraph.AddFormattedText("Ed,r", TextFormat.Bold);
                        ft.Subscript = true;
                        ft = paragraph.AddFormattedText(" [kN/m]");
                        int i = 0;
                        foreach (Last last in lastverlauf.last)
                        {
                            // Only line loads are listed, matched by full type name. Renaming or
                            // moving the Linienlast class would quietly drop every row and trigger
                            // the "no load" note.
                            if (Convert.ToString(last.GetType()) == "TelvoZo.Fensanor.Datenmodell.Linienlast")
                            {
                                row = tableLasten.AddRow();
                                cell = row.Cells[0];
                                cell.AddParagraph((last.getOrtAnfang() / 1000f).ToString());
                                cell = row.Cells[1];
                                cell.AddParagraph((last.getOrtEnde() / 1000f).ToString());
                                cell = row.Cells[2];
                                cell.AddParagraph(last.getQEdL().ToString());
                                cell = row.Cells[3];
                                cell.AddParagraph(last.getQEdR().ToString());
                                i++;
                            }
                        }
                        // i counts the line loads that were printed. With none, one full-width
                        // note spanning all four columns takes the place of the rows.
                        if (i == 0)
                        {
                            row = tableLasten.AddRow();
                            cell = row.Cells[0];
                            cell.AddParagraph(Sprache.HinweisKeineLastAngesetzt);
                            row.Cells[0].MergeRight = 3;
                        }
                    }
                }
            #endregion

                #region Zeilen-Abstand
                // table_x is a separate 2 cm plus 14 cm table for the checks and drawings, so its
                // labels sit in a narrower first column than table1.
                Table table_x = new Table();
                table_x.Borders.Width = 0;
                column = table_x.AddColumn(Unit.FromCentimeter(2));
                column.Format.Alignment = ParagraphAlignment.Left;
                column = table_x.AddColumn(Unit.FromCentimeter(14));

                row = table_x.AddRow();
                cell = row.Cells[0];
                cell.AddParagraph("");
                row.Cells[0].MergeRight = 1;

                row = table_x.AddRow();
                cell = row.Cells[0];
                cell.AddParagraph("");
                row.Cells[0].MergeRight = 1;
            #endregion
                #region Bewehrung Vorgaben
                // flagBewehrungVorgeben is a static flag on Vorgabe, not tied to this instance.
                // The instance only needs to be non-null.
                if (vorgabe != null && Vorgabe.flagBewehrungVorgeben)
                {
                    row = table_x.AddRow();
                    cell = row.Cells[0];
                    cell.Format.Font.Bold = true;
                    cell.AddParagraph(Helper.FirstLetterToUpperCase(Sprache.AusgabeVorgaben));
                    row.Cells[0].MergeRight = 1;

                    row = table_x.AddRow();
                    cell = row.Cells[0];
                    cell.AddParagraph("");
                    row.Cells[0].MergeRight = 1;

                    // Durchmesser der Feldbewehrung für obere und untere Lage
                    row = table_x.AddRow();
                    cell = row.Cells[0];
                    cell.AddParagraph("Asx: ");
                    cell = row.Cells[1];
                    cell.AddParagraph("Ø" + vorgabe.bewehrungVorgabe.Asx1Durchmesser);

                    row = table_x.AddRow();
                    cell = row.Cells[0];
                    cell.AddParagraph("Asy: ");
                    cell = row.Cells[1];
                    cell.AddParagraph("Ø" + vorgabe.bewehrungVorgabe.Asy1Durchmesser);
                }
                #endregion

                #region Zeilenabstand 
                row = table_x.AddRow();
                cell = row.Cells[0];
                cell.AddParagraph("");
                row.Cells[0].MergeRight = 1;
                #endregion

                #region Anzahl gleicher Fugen
                if (fuge != null)
                {
                    // The count of equal joints is shown only when it is above 1.
                    if (fuge.AnzGleicheFugen > 1)
                    {
                        row = table_x.AddRow();
                        cell = row.Cells[0];
                        cell.AddParagraph(Helper.FirstLetterToUpperCase(Sprache.AusgabeAnzGleicherFugen) + " " + fuge.AnzGleicheFugen);
                        row.Cells[0].MergeRight = 1;
                    }
                }
                #endregion

                #region Stahltragfähigkeitsnachweis
                // Every check block below is shown only for a valid configuration, and each reads
                // values from dorne[0].
                if (dornKonfig != null)
                {
                    if (dornKonfig.IstDornKonfigGültig)
                    {
                        row = table_x.AddRow();
                        cell = row.Cells[0];
                        cell.AddParagraph("");
                        row.Cells[0].MergeRight = 1;

                        row = table_x.AddRow();
                        row.Shading.Color = colorÜberschrift;
                        cell = row.Cells[0];
                        cell.Format.Font.Bold = true;
                        cell.AddParagraph(Helper.FirstLetterToUpperCase(Sprache.Stahltragfähigkeitsnachweis));
                        row.Cells[0].MergeRight = 1;

                        row = table_x.AddRow();
                        row.Shading.Color = colorNachweis;
                        cell = row.Cells[0];
                        cell.Format.Font.Bold = true;
                        paragraph = cell.AddParagraph("V");
                        ft = paragraph.AddFormattedText("Rd,S", TextFormat.Bold);
                        ft.Subscript = true;
                        ft = paragraph.AddFormattedText(": ");
                        cell = row.Cells[1];
                        cell.Format.Font.Bold = true;
                        if (dornKonfig != null)
                        {
                            if (dornKonfig.dorne.Count > 0)
                            {
                                // IstTragfähigkeitEingehalten decides both the comparison sign and
                                // the failure marker. The numbers are printed as they are and are
                                // not compared again here.
                                if (dornKonfig.IstTragfähigkeitEingehalten)
                                {
                                    paragraph = cell.AddParagraph(dornKonfig.dorne[0].dornProdukt.VRdS.ToString("0.00") + " kN ≥ V");
                                    ft = paragraph.AddFormattedText("Ed", TextFormat.Bold);
                                    ft.Subscript = true;
                                    ft = paragraph.AddFormattedText(": " + dornKonfig.MaxVEd.ToString("0.00") + " kN \t" + Sprache.NachweisErbracht);
                                }
                                else
                                {
                                    paragraph = cell.AddParagraph(dornKonfig.dorne[0].dornProdukt.VRdS.ToString("0.00") + " kN < V");
                                    ft = paragraph.AddFormattedText("Ed", TextFormat.Bold);
                                    ft.Subscript = true;
                                    ft = paragraph.AddFormattedText(": " + dornKonfig.MaxVEd.ToString("0.00") + " kN");
                                    ft = paragraph.AddFormattedText("\t\t**** " + Sprache.NachweisNichtErbracht + " ****");
                                    ft.Color = colorNachweisFehlgeschlagen;
                                }
                            }
                        }

                        row = table_x.AddRow();
                        cell = row.Cells[0];
                        paragraph = cell.AddParagraph("ŋ V");
                        ft = paragraph.AddFormattedText("Rd,S", TextFormat.Bold);
                        ft.Subscript = true;
                        ft = paragraph.AddFormattedText(":");
                        cell = row.Cells[1];
                        if (dornKonfig != null && dornKonfig.dorne.Count > 0)
                        {
                            // Utilisation is printed as a percentage with one decimal.
                            cell.AddParagraph(dornKonfig.MaxAusnutzungsgradVRdS.ToString("0.0") + " %");
                        }
                        else
                        {
                            cell.AddParagraph("");
                        }
                    }
                }
                #endregion

                #region Spiel 1
                if (dornKonfig != null)
                {
                    //Nur anzeigen, wenn der Durchstanznachweis erforderlich ist
                    if (dornKonfig.dorne.Count > 0 && dornKonfig.dorne.Count > 0 && !dornKonfig.dorne[0].IstQuerkraftnachweisErforderlich && dornKonfig.IstDornKonfigGültig)
                    {
                        row = table_x.AddRow();
                        cell = row.Cells[0];
                        cell.AddParagraph("");
                        row.Cells[0].MergeRight = 1;

                        row = table_x.AddRow();
                        cell = row.Cells[0];
                        cell.AddParagraph("");
                        row.Cells[0].MergeRight = 1;

                        row = table_x.AddRow();
                        row.Shading.Color = colorÜberschrift;
                        cell = row.Cells[0];
                        cell.Format.Font.Bold = true;
                        cell.AddParagraph(Helper.FirstLetterToUpperCase(Sprache.Durchstanzen));
                        row.Cells[0].MergeRight = 1;

                        row = table_x.AddRow();
                        cell = row.Cells[0];

                        Image image4;
                        // The RTF output uses the underscore-prefixed formula images without
                        // scaling. The PDF output scales the plain images down to 8 %, so a
                        // 1000-pixel-wide image is laid out as if 80 pixels wide.
                        if (rtfDatei)
                        {
                            image4 = cell.AddImage(Path.Combine(Daten.Anwendungspfad, @"Formeln\_VRdct.jpg"));
                        }
                        else
                        {
                            image4 = cell.AddImage(Path.Combine(Daten.Anwendungspfad, @"Formeln\VRdct.jpg"));
                            //Skalieren der Bilder
                            float skalierung = 0.08f;
                            image4.ScaleHeight = skalierung;
                            image4.ScaleWidth = skalierung;
                        }

                        row.Cells[0].MergeRight = 1;

                        row = table_x.AddRow();
                        cell = row.Cells[0];

                        Image image5;
                        if (rtfDatei)
                        {
                            image5 = cell.AddImage(Path.Combine(Daten.Anwendungspfad, @"Formeln\_dm.jpg"));
                        }
                        else
                        {
                            image5 = cell.AddImage(Path.Combine(Daten.Anwendungspfad, @"Formeln\dm.jpg"));
                            //Skalieren der Bilder
                            float skalierung = 0.08f;
                            image5.ScaleHeight = skalierung;
                            image5.ScaleWidth = skalierung;
                        }

                        row.Cells[0].MergeRight = 1;

                        row = table_x.AddRow();
                        cell = row.Cells[0];
                        paragraph = cell.AddParagraph("d");
                        ft = paragraph.AddFormattedText("eff", TextFormat.Bold);
                        ft.Subscript = true;
                        ft = paragraph.AddFormattedText(":");
                        cell = row.Cells[1];
                        if (dornKonfig != null && dornKonfig.dorne.Count > 0)
                        {
                            // The label says d_eff, but the value printed is the dowel's dm.
                            cell.AddParagraph(dornKonfig.dorne[0].dm + " mm");
                        }
                        else
                        {
                            cell.AddParagraph("");
                        }

                        row = table_x.AddRow();
                        cell = row.Cells[0];
                        paragraph = cell.AddParagraph("u");
                        ft = paragraph.AddFormattedText("", TextFormat.Bold);
                        ft.Subscript = true;
                        ft = paragraph.AddFormattedText(":");
                        cell = row.Cells[1];
                        if (dornKonfig != null && dornKonfig.dorne.Count > 0)
                        {
                            cell.AddParagraph(dornKonfig.dorne[0].u.ToString("0.0"));
                        }
                        else
                        {
                            cell.AddParagraph("");
                        }

                        row = table_x.AddRow();
                        cell = row.Cells[0];

                        Image image6;
                        if (rtfDatei)
                        {
                            image6 = cell.AddImage(Path.Combine(Daten.Anwendungspfad, @"Formeln\_Kappa.jpg"));
                        }
                        else
                        {
                            image6 = cell.AddImage(Path.Combine(Daten.Anwendungspfad, @"Formeln\Kappa.jpg"));
                            //Skalieren der Bilder
                            float skalierung = 0.08f;
                            image6.ScaleHeight = skalierung;
                            image6.ScaleWidth = skalierung;
                        }

                        row.Cells[0].MergeRight = 1;

                        row = table_x.AddRow();
                        cell = row.Cells[0];
                        paragraph = cell.AddParagraph("κ");
                        ft = paragraph.AddFormattedText("", TextFormat.Bold);
                        ft.Subscript = true;
                        ft = paragraph.AddFormattedText(":");
                        cell = row.Cells[1];
                        if (dornKonfig != null && dornKonfig.dorne.Count > 0)
                        {
                            cell.AddParagraph(dornKonfig.dorne[0].kappaDurchstanzen.ToString("0.0000"));
                        }
                        else
                        {
                            cell.AddParagraph("");
                        }

                        row = table_x.AddRow();
                        cell = row.Cells[0];

                        Image image7;
                        if (rtfDatei)
                        {
                            image7 = cell.AddImage(Path.Combine(Daten.Anwendungspfad, @"Formeln\_RhoL.jpg"));
                        }
                        else
                        {
                            image7 = cell.AddImage(Path.Combine(Daten.Anwendungspfad, @"Formeln\RhoL.jpg"));
                            //Skalieren der Bilder
                            float skalierung = 0.08f;
                            image7.ScaleHeight = skalierung;
                            image7.ScaleWidth = skalierung;
                        }

                        row.Cells[0].MergeRight = 1;

                        row = table_x.AddRow();
                        cell = row.Cells[0];
                        paragraph = cell.AddParagraph("f");
                        ft = paragraph.AddFormattedText("cd", TextFormat.Bold);
                        ft.Subscript = true;
                        ft = paragraph.AddFormattedText(":");
                        cell = row.Cells[1];
                        if (dornKonfig != null && dornKonfig.dorne.Count > 0)
                        {
                            cell.AddParagraph(dornKonfig.fcd.ToString("0.0") + " N/mm²");
                        }
                        else
                        {
                            cell.AddParagraph("");
                        }

                        row = table_x.AddRow();
                        cell = row.Cells[0];
                        paragraph = cell.AddParagraph("f");
                        ft = paragraph.AddFormattedText("yd", TextFormat.Bold);
                        ft.Subscript = true;
                        ft = paragraph.AddFormattedText(":");
                        cell = row.Cells[1];
                        if (dornKonfig != null && dornKonfig.dorne.Count > 0)
                        {
                            cell.AddParagraph(dornKonfig.fyd.ToString("0.0") + " N/mm²");
                        }
                        else
                        {
                            cell.AddParagraph("");
                        }

                        row = table_x.AddRow();
                        cell = row.Cells[0];
                        paragraph = cell.AddParagraph("ρ");
                        ft = paragraph.AddFormattedText("lx", TextFormat.Bold);
                        ft.Subscript = true;
                        ft = paragraph.AddFormattedText(":");
                        cell = row.Cells[1];
                        if (dornKonfig != null && dornKonfig.dorne.Count > 0)
                        {
                            cell.AddParagraph(dornKonfig.dorne[0].rhoLx.ToString("0.0000"));
                        }
                        else
                        {
                            cell.AddParagraph("");
                        }

                        row = table_x.AddRow();
                        cell = row.Cells[0];
                        paragraph = cell.AddParagraph("ρ");
                        ft = paragraph.AddFormattedText("ly", TextFormat.Bold);
                        ft.Subscript = true;
                        ft = paragraph.AddFormattedText(":");
                        cell = row.Cells[1];
                        if (dornKonfig != null && dornKonfig.dorne.Count > 0)
                        {
                            cell.AddParagraph(dornKonfig.dorne[0].rhoLy.ToString("0.0000"));
                        }
                        else
                        {
                            cell.AddParagraph("");
                        }

                        row = table_x.AddRow();
                        cell = row.Cells[0];
                        paragraph = cell.AddParagraph("ρ");
                        ft = paragraph.AddFormattedText("l", TextFormat.Bold);
                        ft.Subscript = true;
                        ft = paragraph.AddFormattedText(":");
                        cell = row.Cells[1];
                        if (dornKonfig != null && dornKonfig.dorne.Count > 0)
                        {
                            cell.AddParagraph(dornKonfig.dorne[0].rhoL.ToString("0.0000"));
                        }
                        else
                        {
                            cell.AddParagraph("");
                        }

                        if (dornKonfig != null)
                        {
                            if (dornKonfig.dorne.Count > 0)
                            {
                                row = table_x.AddRow();
                                row.Shading.Color = colorNachweis;
                                cell = row.Cells[0];
                                cell.Format.Font.Bold = true;
                                paragraph = cell.AddParagraph("V");
                                ft = paragraph.AddFormattedText("Rd,c", TextFormat.Bold);
                                ft.Subscript = true;
                                ft = paragraph.AddFormattedText(": ");
                                cell = row.Cells[1];
                                cell.Format.Font.Bold = true;
                                if (dornKonfig != null)
                                {
                                    if (dornKonfig.dorne.Count > 0)
                                    {
                                        // The punching result uses the same overall flag as the
                                        // steel check, so the wording follows
                                        // IstTragfähigkeitEingehalten and not a comparison of VRdc
                                        // with VEd.
                                        if (dornKonfig.IstTragfähigkeitEingehalten)
                                        {
                                            paragraph = cell.AddParagraph(dornKonfig.dorne[0].VRdc_DurchstQuer.ToString("0.00") + " kN ≥ V");
                                            ft = paragraph.AddFormattedText("Ed", TextFormat.Bold);
                                            ft.Subscript = true;
                                            ft = paragraph.AddFormattedText(": " + dornKonfig.MaxVEd.ToString("0.00") + " kN \t" + Sprache.NachweisErbracht);
                                        }
                                        else
                                        {
                                            paragraph = cell.AddParagraph(dornKonfig.dorne[0].VRdc_DurchstQuer.ToString("0.00") + " kN < V");
                                            ft = paragraph.AddFormattedText("Ed", TextFormat.Bold);
                                            ft.Subscript = true;
                                            ft = paragraph.AddFormattedText(": " + dornKonfig.MaxVEd.ToString("0.00") + " kN");
                                            ft = paragraph.AddFormattedText("\t\t**** " + Sprache.NachweisNichtErbracht + " ****");
                                            ft.Color = colorNachweisFehlgeschlagen;
                                        }
                                    }
                                }
                                else
                                {
                                    cell.AddParagraph("");
                                }
                            }
                        }
                    }
                }
                #endregion

                #region Spiel 2
                if (dornKonfig != null)
                {
                    //Nur anzeigen, wenn der Querkraftnachweis erforderlich ist
                    if (dornKonfig.dorne.Count > 0 && dornKonfig.dorne.Count > 0 && dornKonfig.dorne[0].IstQuerkraftnachweisErforderlich && dornKonfig.IstDornKonfigGültig)
                    {
                        row = table_x.AddRow();
                        cell = row.Cells[0];
                        cell.AddParagraph("");
                        row.Cells[0].MergeRight = 1;

                        row = table_x.AddRow();
                        cell = row.Cells[0];
                        cell.AddParagraph("");
                        row.Cells[0].MergeRight = 1;

                        row = table_x.AddRow();
                        row.Shading.Color = colorÜberschrift;
                        cell = row.Cells[0];
                        cell.Format.Font.Bold = true;
                        cell.AddParagraph(Helper.FirstLetterToUpperCase(Sprache.Querkraftnachweis));
                        row.Cells[0].MergeRight = 1;

                        row = table_x.AddRow();
                        cell = row.Cells[0];

                        Image image8;
                        if (rtfDatei)
                        {
                            image8 = cell.AddImage(Path.Combine(Daten.Anwendungspfad, @"Formeln\_VRdctQuerkraft.jpg"));
                        }
                        else
                        {
                            image8 = cell.AddImage(Path.Combine(Daten.Anwendungspfad, @"Formeln\VRdctQuerkraft.jpg"));
                            //Skalieren der Bilder
                            float skalierung = 0.08f;
                            image8.ScaleHeight = skalierung;
                            image8.ScaleWidth = skalierung;
                        }

                        row.Cells[0].MergeRight = 1;

                        row = table_x.AddRow();
                        cell = row.Cells[0];

                        Image image9;
                        if (rtfDatei)
                        {
                            image9 = cell.AddImage(Path.Combine(Daten.Anwendungspfad, @"Formeln\_KappaQuerkraft.jpg"));
                        }
                        else
                        {
                            image9 = cell.AddImage(Path.Combine(Daten.Anwendungspfad, @"Formeln\KappaQuerkraft.jpg"));
                            //Skalieren der Bilder
                            float skalierung = 0.08f;
                            image9.ScaleHeight = skalierung;
                            image9.ScaleWidth = skalierung;
                        }

                        row.Cells[0].MergeRight = 1;

                        row = table_x.AddRow();
                        cell = row.Cells[0];
                        paragraph = cell.AddParagraph("κ");
                        ft = paragraph.AddFormattedText("", TextFormat.Bold);
                        ft.Subscript = true;
                        ft = paragraph.AddFormattedText(":");
                        cell = row.Cells[1];
                        // No dorne.Count check is needed here, because the block condition already
                        // requires at least one dowel.
                        cell.AddParagraph(dornKonfig.dorne[0].kappaQuerkraft.ToString("0.0000"));

                        row = table_x.AddRow();
                        cell = row.Cells[0];
                        paragraph = cell.AddParagraph("erf. ρ");
                        ft = paragraph.AddFormattedText("l", TextFormat.Bold);
                        ft.Subscript = true;
                        ft = paragraph.AddFormattedText(":");
                        cell = row.Cells[1];
                        cell.AddParagraph(dornKonfig.dorne[0].erfRhoL.ToString("0.0000"));

                        row = table_x.AddRow();
                        row.Shading.Color = colorNachweis;
                        // Here too the pass or fail text follows the overall capacity flag.
                        if (dornKonfig.IstTragfähigkeitEingehalten)
                        {
                            cell = row.Cells[0];
                            cell.Format.Font.Bold = true;
                            paragraph = cell.AddParagraph("V");
                            ft = paragraph.AddFormattedText("Rd,c", TextFormat.Bold);
                            ft.Subscript = true;
                            ft = paragraph.AddFormattedText(": ");
                            cell = row.Cells[1];
                            cell.Format.Font.Bold = true;
                            paragraph = cell.AddParagraph(dornKonfig.dorne[0].VRdc_DurchstQuer.ToString("0.00") + " kN ≥ V");
                            ft = paragraph.AddFormattedText("Ed", TextFormat.Bold);
                            ft.Subscript = true;
                            ft = paragraph.AddFormattedText(": " + dornKonfig.MaxVEd.ToString("0.00") + " kN \t" + Sprache.NachweisErbracht);
                        }
                        else
                        {
                            cell = row.Cells[0];
                            cell.Format.Font.Bold = true;
                            paragraph = cell.AddParagraph("V");
                            ft = paragraph.AddFormattedText("Rd,c", TextFormat.Bold);
                            ft.Subscript = true;
                            ft = paragraph.AddFormattedText(": ");
                            cell = row.Cells[1];
                            cell.Format.Font.Bold = true;
                            paragraph = cell.AddParagraph(dornKonfig.dorne[0].VRdc_DurchstQuer.ToString("0.00") + " kN < V");
                            ft = paragraph.AddFormattedText("Ed", TextFormat.Bold);
                            ft.Subscript = true;
                            ft = paragraph.AddFormattedText(": " + dornKonfig.MaxVEd.ToString("0.00") + " kN");
                            ft = paragraph.AddFormattedText("\t\t**** " + Sprache.NachweisNichtErbracht + " ****");
                            ft.Color = colorNachweisFehlgeschlagen;
                        }

                    }
                }
                #endregion
                #region Ausnutzung Querkrafttragfähigkeit
                if (dornKonfig != null)
                {
                    if (dornKonfig.IstDornKonfigGültig)
                    {
                        row = table_x.AddRow();
                        cell = row.Cells[0];
                        paragraph = cell.AddParagraph("ŋ V");
                        ft = paragraph.AddFormattedText("Rd,c", TextFormat.Bold);
                        ft.Subscript = true;
                        ft = paragraph.AddFormattedText(":");
                        cell = row.Cells[1];
                        if (dornKonfig != null && dornKonfig.dorne.Count > 0)
                        {
                            // VRd,c utilisation appears for every valid configuration, under
                            // whichever of punching or shear was shown above.
                            cell.AddParagraph(dornKonfig.MaxAusnutzungsgradVRdc_DurchstQuer.ToString("0.0") + " %");
                        }
                        else
                        {
                            cell.AddParagraph("");
                        }
                    }
                }
                #endregion

                #region Hinweis
                if (dornKonfig != null)
                {
                    // The note about more economical reinforcement shows whenever the shear check
                    // is needed, even for an invalid configuration.
                    if (dornKonfig.dorne.Count > 0 && dornKonfig.dorne[0].IstQuerkraftnachweisErforderlich)
                    {
                        row = table_x.AddRow();
                        cell = row.Cells[0];
                        cell.AddParagraph("");
                        row.Cells[0].MergeRight = 1;

                        row = table_x.AddRow();
                        cell = row.Cells[0];
                        cell.AddParagraph(Sprache.WirtschaftlichereBewehrung);
                        row.Cells[0].MergeRight = 1;
                    }
                }
                #endregion

                #region Überprüfung Abstände
                if (dornKonfig != null)
                {
                    if (dornKonfig.IstDornKonfigGültig)
                    {
                        row = table_x.AddRow();
                        cell = row.Cells[0];
                        cell.AddParagraph("");
                        row.Cells[0].MergeRight = 1;

                        row = table_x.AddRow();
                        cell = row.Cells[0];
                        cell.AddParagraph("");
                        row.Cells[0].MergeRight = 1;

                        row = table_x.AddRow();
                        row.Shading.Color = colorÜberschrift;
                        cell = row.Cells[0];
                        cell.Format.Font.Bold = true;
                        cell.AddParagraph(Helper.FirstLetterToUpperCase(Sprache.ÜberprüfungAbstände));
                        row.Cells[0].MergeRight = 1;

                        #region Hmin
                        row = table_x.AddRow();
                        cell = row.Cells[0];
                        cell.AddParagraph(Helper.FirstLetterToUpperCase(Sprache.MindestdickeBauteile));
                        row.Cells[0].MergeRight = 1;

                        row = table_x.AddRow();
                        row.Shading.Color = colorNachweis;
                        cell = row.Cells[0];
                        cell.Format.Font.Bold = true;
                        paragraph = cell.AddParagraph("h");
                        ft = paragraph.AddFormattedText(Sprache.Vorhanden, TextFormat.Bold);
                        ft.Subscript = true;
                        ft = paragraph.AddFormattedText(": ");
                        cell = row.Cells[1];
                        cell.Format.Font.Bold = true;
                        if (dornKonfig != null && dornKonfig.dorne.Count > 0)
                        {
                            // fuge is dereferenced without a null check. A valid configuration is
                            // assumed to come with a joint.
                            float hVorhanden = fuge.PlattendickeMaßgebend_mm;
                            float hMin = dornKonfig.dorne[0].dornProdukt.mindestabstand.hmin_mm;
                            if (dornKonfig.IstMindestdickeBauteileEingehalten)
                            {
                                paragraph = cell.AddParagraph(hVorhanden.ToString("0") + " mm ≥ h");
                                ft = paragraph.AddFormattedText(Sprache.Minimum, TextFormat.Bold);
                                ft.Subscript = true;
                                ft = paragraph.AddFormattedText(": " + hMin.ToString("0") + " mm \t" + Sprache.NachweisErbracht);
                            }
                            else
                            {
                                paragraph = cell.AddParagraph(hVorhanden.ToString("0") + " mm < h");
                                ft = paragraph.AddFormattedText(Sprache.Minimum, TextFormat.Bold);
                                ft.Subscript = true;
                                ft = paragraph.AddFormattedText(": " + hMin.ToString("0") + " mm");
                                ft = paragraph.AddFormattedText("\t\t**** " + Sprache.NachweisNichtErbracht + " ****");
                                ft.Color = colorNachweisFehlgeschlagen;
                            }
                        }
                        else
                        {
                            cell.AddParagraph("");
                        }

                        #region Zeilenabstand
                        row = table_x.AddRow();
                        cell = row.Cells[0];
                        cell.AddParagraph("");
                        row.Cells[0].MergeRight = 1;
                        #endregion
                        #endregion

                        #region er
                        row = table_x.AddRow();
                        cell = row.Cells[0];
                        paragraph = cell.AddParagraph(Helper.FirstLetterToUpperCase(Sprache.SeitlicherMindestrandabstand));
                        row.Cells[0].MergeRight = 1;

                        row = table_x.AddRow();
                        row.Shading.Color = colorNachweis;
                        cell = row.Cells[0];
                        cell.Format.Font.Bold = true;
                        paragraph = cell.AddParagraph("e");
                        ft = paragraph.AddFormattedText("r," + Sprache.Vorhanden, TextFormat.Bold);
                        ft.Subscript = true;
                        ft = paragraph.AddFormattedText(": ");
                        cell = row.Cells[1];
                        cell.Format.Font.Bold = true;
                        if (dornKonfig != null && dornKonfig.dorne.Count > 0 && dornKonfig.IstDornKonfigGültig)
                        {
                            // The required edge distance ar_mm is rounded to whole millimetres for
                            // display only.
                            string erMin = dornKonfig.dorne[0].dornProdukt.mindestabstand.ar_mm.ToString("0");
                            if (dornKonfig.IstSeitlicherMindestrandabstandEingehalten)
                            {
                                paragraph = cell.AddParagraph(dornKonfig.dorne[0].AchsabstandRand_mm.ToString("0") + " mm ≥ e");
                                ft = paragraph.AddFormattedText("r," + Sprache.Minimum, TextFormat.Bold);
                                ft.Subscript = true;
                                ft = paragraph.AddFormattedText(": " + erMin + " mm \t" + Sprache.NachweisErbracht);
                            }
                            else
                            {
                                paragraph = cell.AddParagraph(dornKonfig.dorne[0].AchsabstandRand_mm.ToString("0") + " mm < e");
                                ft = paragraph.AddFormattedText("r," + Sprache.Minimum, TextFormat.Bold);
                                ft.Subscript = true;
                                ft = paragraph.AddFormattedText(": " + erMin + " mm");
                                ft = paragraph.AddFormattedText("\t\t**** " + Sprache.NachweisNichtErbracht + " ****");
                                ft.Color = colorNachweisFehlgeschlagen;
                            }
                        }
                        else
                        {
                            cell.AddParagraph("");
                        }

                        //region Mindestwanddicke nur bei Situation2 anzeigen
                        if (situation == Situation.PlatteWand)
                        {
                            #region Zeilenabstand
                            row = table_x.AddRow();
                            cell = row.Cells[0];
                            cell.AddParagraph("");
                            row.Cells[0].MergeRight = 1;
                            #endregion

                            row = table_x.AddRow();
                            cell = row.Cells[0];
                            paragraph = cell.AddParagraph(Helper.FirstLetterToUpperCase(Sprache.Mindestwanddicke));
                            row.Cells[0].MergeRight = 1;

                            row = table_x.AddRow();
                            row.Shading.Color = colorNachweis;
                            cell = row.Cells[0];
                            cell.Format.Font.Bold = true;
                            paragraph = cell.AddParagraph("h");
                            ft = paragraph.AddFormattedText("w," + Sprache.Vorhanden, TextFormat.Bold);
                            ft.Subscript = true;
                            ft = paragraph.AddFormattedText(": ");
                            cell = row.Cells[1];
                            cell.Format.Font.Bold = true;
                            if (dornKonfig != null && dornKonfig.dorne.Count > 0 && dornKonfig.IstDornKonfigGültig)
                            {
                                string hwMin = dornKonfig.dorne[0].dornProdukt.mindestabstand.MindestwanddickeErforderlich_mm.ToString("0");
                                if (dornKonfig.IstMindestwanddickeEingehalten)
                                {
                                    paragraph = cell.AddParagraph(fuge.Wanddicke_mm.ToString("0") + " mm ≥ h");
                                    ft = paragraph.AddFormattedText("w," + Sprache.Minimum, TextFormat.Bold);
                                    ft.Subscript = true;
                                    ft = paragraph.AddFormattedText(": " + hwMin + " mm \t" + Sprache.NachweisErbracht);
                                }
                                else
                                {
                                    paragraph = cell.AddParagraph(fuge.Wanddicke_mm.ToString("0") + " mm < h");
                                    ft = paragraph.AddFormattedText("w," + Sprache.Minimum, TextFormat.Bold);
                                    ft.Subscript = true;
                                    ft = paragraph.AddFormattedText(": " + hwMin + " mm");
                                    // This failure marker uses one tab where the others use two,
                                    // so it lines up differently.
                                    ft = paragraph.AddFormattedText("\t**** " + Sprache.NachweisNichtErbracht + " ****");
                                    ft.Color = colorNachweisFehlgeschlagen;
                                }
                            }
                            else
                            {
                                cell.AddParagraph("");
                            }
                        }
                        #endregion
                    }
                }
                #endregion

                #region Darstellung Schnitt
                row = table_x.AddRow();
                cell = row.Cells[0];
                cell.AddParagraph("");
                row.Cells[0].MergeRight = 1;

                row = table_x.AddRow();
                cell = row.Cells[0];
                cell.AddParagraph("");
                row.Cells[0].MergeRight = 1;

                row = table_x.AddRow();
                row.Shading.Color = colorÜberschrift;
                cell = row.Cells[0];
                cell.Format.Font.Bold = true;
                cell.AddParagraph(Helper.FirstLetterToUpperCase(Sprache.Querschnitt));
                row.Cells[0].MergeRight = 1;

                row = table_x.AddRow();
                cell = row.Cells[0];

                Image image_tables1;

                // The cropped cross-section and front-view images are added whether or not the
                // configuration is valid.
                image_tables1 = cell.AddImage(Path.Combine(Daten.LocalAppData, "QuerschnittCrop.png"));
                image_tables1.LockAspectRatio = true;
                //Breite festlegen:
                image_tables1.Width = "15cm";
                row.Cells[0].MergeRight = 1;
                #endregion

                #region Darstellung Vorderansicht
                row = table_x.AddRow();
                row.Shading.Color = colorÜberschrift;
                cell = row.Cells[0];
                cell.Format.Font.Bold = true;
                cell.AddParagraph(Helper.FirstLetterToUpperCase(Sprache.Vorderansicht));
                row.Cells[0].MergeRight = 1;

                row = table_x.AddRow();
                cell = row.Cells[0];

                Image image_tables2;

                image_tables2 = cell.AddImage(Path.Combine(Daten.LocalAppData, "VorderansichtCrop.png"));
                image_tables2.LockAspectRatio = true;
                //Breite festlegen:
                image_tables2.Width = "15cm";
                row.Cells[0].MergeRight = 1;
                #endregion

                #region Hinweis zur Bemessung im jeweiligen Land
                row = table_x.AddRow();
                cell = row.Cells[0];
                cell.AddParagraph("");
                row.Cells[0].MergeRight = 1;

                row = table_x.AddRow();
                cell = row.Cells[0];
                cell.AddParagraph("");
                row.Cells[0].MergeRight = 1;

                row = table_x.AddRow();
                cell = row.Cells[0];
                cell.AddParagraph("");
                row.Cells[0].MergeRight = 1;

                row = table_x.AddRow();
                cell = row.Cells[0];
                cell.Format.Font.Bold = true;
                cell.AddParagraph(Helper.FirstLetterToUpperCase(Sprache.Hinweis));
                row.Cells[0].MergeRight = 1;

                row = table_x.AddRow();
                cell = row.Cells[0];
              

                // The design note depends on the GUI norm code: "D" and "PL" get their national
                // texts, and every other value gets the EC2 text.
                if (projektdaten.NormAnzeigeGui == "D")
                {
                    cell.AddParagraph(Sprache.BemessungshinweisDE + " " + Sprache.Lastweiterleitung);
                }
                else if (projektdaten.NormAnzeigeGui == "PL")
                {
                    cell.AddParagraph(Sprache.BemessungshinweisPL + " " + Sprache.Lastweiterleitung);
                }
                else
                {
                     cell.AddParagraph(Sprache.BemessungshinweisEC2 + " " + Sprache.Lastweiterleitung);
                }

                row.Cells[0].MergeRight = 1;

                // The constraint-force note is added only for joints that slide lengthwise only.
                if (fugenTyp == FugenTyp.Längsverschieblich)
                {
                    row = table_x.AddRow();
                    cell = row.Cells[0];
                    cell.AddParagraph(Sprache.ZwangkraftQuerverschieblich);
                    row.Cells[0].MergeRight = 1;
                }
                #endregion

                #region Hinweis zum Übergreifungsstoss als Text
                // The lap-splice text and its drawing come as a pair inside one if. The region
                // markers split them, but the brace does not.
                if (dornKonfig != null && dornKonfig.IstÜbergreifungsstossErforderlich)
                {
                    row = table_x.AddRow();
                    cell = row.Cells[0];
                    paragraph = cell.AddParagraph("h");
                    ft = paragraph.AddFormattedText("max", TextFormat.Bold);
                    ft.Subscript = true;
                    ft = paragraph.AddFormattedText(" " + Sprache.HinweisÜbergreifungsstossStatik);
                    row.Cells[0].MergeRight = 1;
                #endregion

                    #region Hinweis zum Übergreifungsstoss Grafik
                    row = table_x.AddRow();
                    cell = row.Cells[0];
                    Image image11;
                    image11 = cell.AddImage(Path.Combine(Daten.Anwendungspfad, "Uebergreifungsstoss.png"));
                    image11.LockAspectRatio = true;
                    //Breite festlegen:
                    image11.Width = "8cm";
                    row.Cells[0].MergeRight = 1;
                }
                #endregion

                #region Zulassung
                #region DE
                // The approval paragraph is printed only for Norm.EC with the German UI language,
                // and its text is hard-coded in German.
                if (norm == Norm.EC && GUI.sprache == "de-DE")
                {
                    row = table_x.AddRow();
                    cell = row.Cells[0];
                    cell.AddParagraph("");
                    row.Cells[0].MergeRight = 1;

                    row = table_x.AddRow();
                    cell = row.Cells[0];
                    cell.Format.Font.Bold = true;
                    cell.AddParagraph("Zulassung");
                    row.Cells[0].MergeRight = 1;

                    row = table_x.AddRow();
                    cell = row.Cells[0];
                    cell.Format.Alignment = ParagraphAlignment.Justify;
                    cell.AddParagraph("Der Fensanor erfüllt die Anforderungen nach EC2/NAD und ist in Deutschland bauaufsichtlich zugelassen (Zulassung: Z-15.7.301).");
                    row.Cells[0].MergeRight = 1; 
                }
                #endregion
                #endregion

                #region Kopf- und Fußzeile
                #region Fußzeile
                // The section is created only now, after the tables are built but before they are
                // added. LastSection at the end is therefore this section. If another section were
                // added in between, the tables would land in the wrong place.
                Section section = document.AddSection();
                // With separate odd and even headers and footers, both the primary and the
                // even-page slots must be filled. That is why each is added twice.
                section.PageSetup.OddAndEvenPagesHeaderFooter = true;
                Paragraph paragraph1 = new Paragraph();
                paragraph1.Format.Alignment = ParagraphAlignment.Center;
                paragraph1.Format.Font.Size = 8;
                paragraph1.AddText("Copyright TelvoZo GmbH & Co. KG, " + Sprache.AusgabeStraße + ", " + Sprache.AusgabeStadt + "\n");
                paragraph1.AddText(Sprache.AusgabeTel + ", " + Sprache.AusgabeFax + ", " + Sprache.AusgabeInternet + " " + Sprache.AusgabeInternetadresse + ", " + Sprache.AusgabeMail + " " + Sprache.AusgabeMailadresse + "\n");
                paragraph1.AddText("Fensanor-Software - " + Sprache.Version + " " + Daten.Versionsnummer);


                section.Footers.Primary.Add(paragraph1);
                // Clone is needed because a MigraDoc document object can belong to only one
                // parent.
                section.Footers.EvenPage.Add(paragraph1.Clone());
                #endregion
                #region Kopfzeile
                Paragraph paragraph2 = new Paragraph();

                HeaderFooter header = section.Headers.Primary;
                Table table1_Header = new Table();
                table1_Header.Borders.Width = 0;
                column = table1_Header.AddColumn(Unit.FromCentimeter(8));
                column.Format.Alignment = ParagraphAlignment.Left;
                column = table1_Header.AddColumn(Unit.FromCentimeter(8));
                row = table1_Header.AddRow();

                // This checkbox puts the project block on the left and the company block on the
                // right, or the other way round.
                if (frmFirmenan.chckbObenRechts.Checked)
                {
                    cell = row.Cells[0];
                    cell.Format.Font.Size = 8;
                    //Projekt
                    cell.AddParagraph(Sprache.AusgabeProjekt + ": " + projektdaten.Projektname);
                    cell.AddParagraph(Sprache.AusgabeProjektnummer + " " + projektdaten.Projektnummer + "\n");
                    // Positionsangabe einfügen
                    cell.AddParagraph(Sprache.AusgabePosition + ": " + (dornProjektListe.Find(d => d.fuge == fuge) ?? dornProjektListe[0]).PosNrGui);
                    //Bearbeiter
                    cell.AddParagraph(Sprache.AusgabeBearbeiter + " " + frmFirmenan.tbBearbeiter.Text);
                    // When the checkbox is checked, the date label is printed with no value.
                    // Otherwise today's date is printed in the current culture's short format.
                    if (!frmFirmenan.chckbDruckdatum.Checked)
                    { cell.AddParagraph(Sprache.AusgabeDatum + ": " + DateTime.Today.ToShortDateString()); }
                    else { cell.AddParagraph(Sprache.AusgabeDatum + ":"); }
                    //Seitennummer
                    cell.AddParagraph(Sprache.AusgabeSeite + ":");
                    //Firmenanschrift
                    cell = row.Cells[1];
                    cell.Format.Font.Size = 8;
                    //Firmenlogo
                    try
                    {
                        // An empty logo path is replaced by the bundled logo, and that value is
                        // written back to the form. The logo is added only if the file exists. Any
                        // other error is swallowed, so the header is built without a logo.
                        if (frmFirmenan.pbFirmenlogo.ImageLocation == "")
                        { frmFirmenan.pbFirmenlogo.ImageLocation = Path.Combine(Daten.Anwendungspfad, "FrankLogo.jpg"); }
                        if (File.Exists(frmFirmenan.pbFirmenlogo.ImageLocation))
                        {
                            Image imageLogo = cell.AddImage(frmFirmenan.pbFirmenlogo.ImageLocation);
                            imageLogo.Width = "2.5cm";
                        }
                    }
                    catch (System.Exception)
                    {

                    }

                    cell.AddParagraph(frmFirmenan.tbFirmenname.Text);
                    cell.AddParagraph(frmFirmenan.tbFirmenanschrift.Text);
                }
                
                else
                {
                    cell = row.Cells[0];
                    cell.Format.Font.Size = 8;
                    //Firmenlogo
                    try
                    {
                        if (frmFirmenan.pbFirmenlogo.ImageLocation == "")
                        { frmFirmenan.pbFirmenlogo.ImageLocation = Path.Combine(Daten.Anwendungspfad, "FrankLogo.jpg"); }
                        if (File.Exists(frmFirmenan.pbFirmenlogo.ImageLocation))
                        {
                            Image imageLogo = cell.AddImage(frmFirmenan.pbFirmenlogo.ImageLocation);
                            imageLogo.Width = "2.5cm";
                        }
                    }
                    catch (System.Exception)
                    {

                    }
                    
                    cell.AddParagraph(frmFirmenan.tbFirmenname.Text);
                    cell.AddParagraph(frmFirmenan.tbFirmenanschrift.Text);
                    cell = row.Cells[1];
                    cell.Format.Font.Size = 8;
                    //Projekt
                    cell.AddParagraph(Sprache.AusgabeProjekt + ": " + projektdaten.Projektname);
                    cell.AddParagraph(Sprache.AusgabeProjektnummer + " " + projektdaten.Projektnummer);
                    // Positionsangabe einfügen
                    int pos = 1;
                    if (dornProjektListe != null)
                    {
                        // The printed position is the one whose joint the form holds; after an open the
                        // form holds a copy of the first position, so no entry matches and the first is taken.
                        pos = (dornProjektListe.Find(d => d.fuge == fuge) ?? dornProjektListe[0]).PosNrGui;
                    }
                    cell.AddParagraph(Sprache.AusgabePosition + ": " + pos);
                    //Bearbeiter
                    cell.AddParagraph(Sprache.AusgabeBearbeiter + " " + frmFirmenan.tbBearbeiter.Text);
                    if (!frmFirmenan.chckbDruckdatum.Checked)
                    { cell.AddParagraph(Sprache.AusgabeDatum + ": " + DateTime.Today.ToShortDateString()); }
                    else { cell.AddParagraph(Sprache.AusgabeDatum + ":"); }
                    //Seitennummer
                    cell.AddParagraph(Sprache.AusgabeSeite + ":");

                }
                header.Add(table1_Header);
                // The even-page header gets a clone of the table for the same single-parent reason
                // as the footer.
                section.Headers.EvenPage.Add(table1_Header.Clone());
                #endregion
                #endregion

                #region document.LastSection.Add
                // The order here sets the page order: main data, the empty table2, the loads, then
                // the checks and drawings.
                document.LastSection.Add(table1);
                document.LastSection.Add(table2);
                document.LastSection.Add(tableLasten);
                document.LastSection.Add(table_x);
                #endregion

        }
        #endregion

        /// <summary>
        /// Builds the order list: one block for each selected configuration in each project, then
        /// its own section with header and footer. Only configurations with IstDornKonfigGewählt
        /// set produce rows.
        /// </summary>
        public void AusgabeBestellliste(Document document)
        {
       
            #region Farbe für den Bestell Ausdruck
            colorNachweis = new MigraDocCore.DocumentObjectModel.Color(240, 240, 240);
            colorÜberschrift = new MigraDocCore.DocumentObjectModel.Color(210, 210, 210);
            colorNachweisFehlgeschlagen = new MigraDocCore.DocumentObjectModel.Color(255, 0, 0);
            #endregion

            #region Ränder Einstellung
            //Abstand des Textes zum Rand des Dokumenst:
            document.DefaultPageSetup.TopMargin = 125;
            document.DefaultPageSetup.BottomMargin = 75;
            #endregion

            #region Erstellung Tabelle1
            Table table1 = new Table();
            table1.Borders.Width = 0;

            Column column = table1.AddColumn(Unit.FromCentimeter(5));
            column.Format.Alignment = ParagraphAlignment.Left;

            column = table1.AddColumn(Unit.FromCentimeter(11));
            #endregion
            #region Zeile1: Titel Statik-Auszug

            Row row = table1.AddRow();
            Cell cell = row.Cells[0];
            cell.Format.Font.Bold = true;
            cell.AddParagraph(Daten.Produktname + " - " + Sprache.AusgabeBestellliste);
            row.Cells[0].MergeRight = 1;
            #endregion

            #region Zeilen-Abstand
            row = table1.AddRow();
            cell = row.Cells[0];
            cell.AddParagraph("");
            row.Cells[0].MergeRight = 1;
            #endregion
            
            #region Farbe setzen
           
            // A null or empty project list still gives a document, just with the title and one
            // spacer row.
            if (dornProjektListe != null && dornProjektListe.Count > 0)
            {
                
                    foreach (DornProjekt dp in dornProjektListe)
                    {
                        if (dp.dornKonfigListe != null)
                        {
                            foreach (DornKonfiguration dk in dp.dornKonfigListe)
                            {
                                // i is never changed, so every heading names the product of the
                                // first dowel in the configuration. That assumes all dowels in one
                                // configuration share a product.
                                int i = 0;
                                
                                if (dk.IstDornKonfigGewählt)
                                {
                                    row = table1.AddRow();
                                    row.Shading.Color = colorÜberschrift;
                                    cell = row.Cells[0];
                                    cell.Format.Font.Bold = true;
                                    // This indexes dorne[0]. A selected configuration with no
                                    // dowels would throw here.
                                    cell.AddParagraph(dk.dorne.Count + " x " + dk.dorne[i].dornProdukt.Dornname);
                                    row.Cells[0].MergeRight = 1;
                                   
                                    #region Brandschutz
                                    string brandschutzF120 = "";

                                    if (dp.fuge != null && dp.fuge.BrandschutzManschetteF120)
                                    {
                                        brandschutzF120 = Sprache.Ja;
                                    }
                                    else
                                    {
                                        brandschutzF120 = Sprache.Nein;
                                    }

                                    row = table1.AddRow();
                                    cell = row.Cells[0];
                                    cell.AddParagraph(Sprache.BrandschutzF120);
                                    cell = row.Cells[1];
                                    if (dp.fuge != null)
                                    {
                                        cell.AddParagraph(brandschutzF120);
                                    }
                                    else
                                    {
                                        cell.AddParagraph("");
                                    }
                                    #endregion

                                }
                            }
                    
                            #region Zeilenabstand
                            // This spacer is added once per project that has a configuration list,
                            // after all of its configurations, even if none of them was selected.
                            row = table1.AddRow();
                            cell = row.Cells[0];
                            cell.AddParagraph("");
                            row.Cells[0].MergeRight = 1;
                            #endregion

                        }
                    }
            }
            #endregion
            #region Kopf- und Fußzeile
            #region Fußzeile
            // The section is added before any table goes in, so document.LastSection at the end
            // refers to this section.
            Section section = document.AddSection();
            section.PageSetup.OddAndEvenPagesHeaderFooter = true;
            Paragraph paragraph1 = new Paragraph();
            paragraph1.Format.Alignment = ParagraphAlignment.Center;
            paragraph1.Format.Font.Size = 8;
            paragraph1.AddText("Copyright TelvoZo GmbH & Co. KG, " + Sprache.AusgabeStraße + ", " + Sprache.AusgabeStadt + "\n");
            paragraph1.AddText(Sprache.AusgabeTel + ", " + Sprache.AusgabeFax + ", " + Sprache.AusgabeInternet + " " + Sprache.AusgabeInternetadresse + ", " + Sprache.AusgabeMail + " " + Sprache.AusgabeMailadresse + "\n");
            paragraph1.AddText(Daten.Produktname + "-Software - Version " + Daten.Versionsnummer);


            section.Footers.Primary.Add(paragraph1);
            section.Footers.EvenPage.Add(paragraph1.Clone());
            #endregion
            #region Kopfzeile
            Paragraph paragraph2 = new Paragraph();

            HeaderFooter header = section.Headers.Primary;
            Table table1_Header = new Table();
            table1_Header.Borders.Width = 0;
            column = table1_Header.AddColumn(Unit.FromCentimeter(8));
            column.Format.Alignment = ParagraphAlignment.Left;
            column = table1_Header.AddColumn(Unit.FromCentimeter(8));
            row = table1_Header.AddRow();

            // This checkbox picks which header column holds the project block and which holds the
            // company block. In this header the position number is left out.
            if (frmFirmenan.chckbObenRechts.Checked)
            {
                cell = row.Cells[0];
                cell.Format.Font.Size = 8;
                //Projekt
                cell.AddParagraph(Sprache.AusgabeProjekt + ": " + projektdaten.Projektname);
                cell.AddParagraph(Sprache.AusgabeProjektnummer + " " + projektdaten.Projektnummer + "\n");
               
                //Bearbeiter
                cell.AddParagraph(Sprache.AusgabeBearbeiter + " " + frmFirmenan.tbBearbeiter.Text);
                if (!frmFirmenan.chckbDruckdatum.Checked)
                { cell.AddParagraph(Sprache.AusgabeDatum + ": " + DateTime.Today.ToShortDateString()); }
                else { cell.AddParagraph(Sprache.AusgabeDatum + ":"); }
                //Seitennummer
                cell.AddParagraph(Sprache.AusgabeSeite + ":");
                //Firmenanschrift
                cell = row.Cells[1];
                cell.Format.Font.Size = 8;
                //Firmenlogo
                try
                {
                    // An empty logo path is replaced by the bundled logo file, and that value is
                    // written back to the form control. Unlike the report header, there is no
                    // File.Exists check here, so a missing file is left to AddImage and the empty
                    // catch.
                    if (frmFirmenan.pbFirmenlogo.ImageLocation == "")
                    { frmFirmenan.pbFirmenlogo.ImageLocation = Path.Combine(Daten.Anwendungspfad, "FrankLogo.jpg"); }
                    Image image = cell.AddImage(frmFirmenan.pbFirmenlogo.ImageLocation);
                    image.Width = "2.5cm";
                }
                catch (System.Exception)
                {

                }

                cell.AddParagraph(frmFirmenan.tbFirmenname.Text);
                cell.AddParagraph(frmFirmenan.tbFirmenanschrift.Text);
            }

            else
            {
                cell = row.Cells[0];
                cell.Format.Font.Size = 8;
                //Firmenlogo
                try
                {
                    if (frmFirmenan.pbFirmenlogo.ImageLocation == "")
                    { frmFirmenan.pbFirmenlogo.ImageLocation = Path.Combine(Daten.Anwendungspfad, "FrankLogo.jpg"); }
                    Image image = cell.AddImage(frmFirmenan.pbFirmenlogo.ImageLocation);
                    image.Width = "2.5cm";
                }
                catch (System.Exception)
                {

                }
                
                cell.AddParagraph(frmFirmenan.tbFirmenname.Text);
                cell.AddParagraph(frmFirmenan.tbFirmenanschrift.Text);
                cell = row.Cells[1];
                cell.Format.Font.Size = 8;
                //Projekt
                cell.AddParagraph(Sprache.AusgabeProjekt + ": " + projektdaten.Projektname);
                cell.AddParagraph(Sprache.AusgabeProjektnummer + " " + projektdaten.Projektnummer);
                //Bearbeiter
                cell.AddParagraph(Sprache.AusgabeBearbeiter + " " + frmFirmenan.tbBearbeiter.Text);
                if (!frmFirmenan.chckbDruckdatum.Checked)
                { cell.AddParagraph(Sprache.AusgabeDatum + ": " + DateTime.Today.ToShortDateString()); }
                else { cell.AddParagraph(Sprache.AusgabeDatum + ":"); }
                //Seitennummer
                cell.AddParagraph(Sprache.AusgabeSeite + ":");

            }
            header.Add(table1_Header);
            section.Headers.EvenPage.Add(table1_Header.Clone());
            #endregion
            #endregion
            #region document.LastSection.Add
            // The table is added after the header and footer are set. It goes into the section
            // created above because that section is the last one.
            document.LastSection.Add(table1);
            #endregion
        }
        #endregion
    }

}

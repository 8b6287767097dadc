/*
 * Builds the two PDF outputs, the Statik and the Bestellliste, from project data that the
 * constructor only stores. Each gen method calls XmlLeser on the company form, creates a MigraDoc
 * Document with the shared styles, and lets a fresh Tables object fill it. It then picks a
 * numbered file name under Daten.LocalAppData, skipping names that Helper.IstDateiBereitsGeöffnet
 * reports as held by another process. The document is written once as a DDL file, rendered to PDF
 * and saved, and the DDL file is deleted. The static counters in Daten persist between calls and
 * wrap from 11 back to 1, so successive outputs move through numbered slots instead of reusing the
 * last name.
 */
using System;

using System.Windows.Forms;
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.IO;
using MigraDocCore.Rendering;
using PdfSharpCore.Pdf;
using System.IO;

using TelvoZo.Fensanor.Datenmodell;
using System.Collections.Generic;

namespace TelvoZo.Fensanor.Präsentation
{
    /// <summary>
    /// Enthält Funktionen zum Erzeugen der Statik und der Bestellliste
    /// </summary>
    class ErzeugePDF
    {
        /// <summary>
        /// These references are held unchanged, and this class reads none of them itself except
        /// frmFirmenan, whose XmlLeser it calls. Each call passes them to a new Tables object, and
        /// the two Graphics objects go only to the Statik tables.
        /// </summary>
        Fuge fuge;
        DornKonfiguration dornKonfig;
        Lastverlauf lastverlauf;
        Vorgabe vorgabe;
        List<DornKonfiguration> dornKonfigListe;
        List<DornProjekt> dornProjektListe;
        DornTyp dornTyp;
        KonfigTyp konfigTyp;
        FugenTyp fugenTyp;
        Situation situation;
        Norm norm;
        AbstandDornTyp abstandDornTyp;
        frmFirmenanschrift frmFirmenan;
        frmInfo frmInf;
        Zeichnungen zeichnungen;
        System.Drawing.Graphics graphics;
        System.Drawing.Graphics graphQuerschnittVorderansicht;
        Projekt projektdaten;

        /// <summary>
        /// Sets the process-wide font resolver that PdfSharpCore uses to find font data. Doing it
        /// in the static constructor sets it before any instance can render.
        /// </summary>
        static ErzeugePDF()
        {
            PdfSharpCore.Fonts.GlobalFontSettings.FontResolver = new PdfFonts();
        }

        public ErzeugePDF(Fuge fuge, DornKonfiguration dornKonfig, Lastverlauf lastverlauf, Vorgabe vorgabe, List<DornKonfiguration> dornKonfigListe, List<DornProjekt> dornProjektListe, DornTyp dornTyp, KonfigTyp konfigTyp, FugenTyp fugenTyp, Situation situation, Norm norm, AbstandDornTyp abstandDornTyp, frmFirmenanschrift frmFirmenan, frmInfo frmInf, Zeichnungen zeichnungen, System.Drawing.Graphics graphics, System.Drawing.Graphics graphQuerschnittVorderansicht, Projekt projektdaten)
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
            this.graphics = graphics;
            this.graphQuerschnittVorderansicht = graphQuerschnittVorderansicht;
            this.projektdaten = projektdaten;
        }
        /// <summary>
        /// Erstellt die Statik.
        /// </summary>
        /// <returns>Gibt den Dateipfad zur erstellten PDF-Datei(Statik) zurück</returns>
        public string genStatik()
        {
            int nummerPDF = 0;
            try
            {
                frmFirmenan.XmlLeser();
                Document document = new Document();
                document.Info.Title = Sprache.ProduktnameSoftware;
                document.Info.Subject = Sprache.AusgabeProgrammbezeichnung;
                document.Info.Author = "Nordstein GmbH & Co. KG";
                Styles.DefineStyles(document);
                Tables tabellenStatik = new Tables(fuge, dornKonfig, lastverlauf, vorgabe, dornKonfigListe, dornProjektListe, dornTyp, konfigTyp, fugenTyp, situation, norm, abstandDornTyp, frmFirmenan, frmInf, zeichnungen, projektdaten);
                bool pdf = false;
                tabellenStatik.DefineTablesStatik(document, graphics, graphQuerschnittVorderansicht, pdf);
                // IstDateiBereitsGeöffnet is false for a missing file or one that can be opened
                // exclusively, so the loop stops at the first free number. Example: the counter is
                // 3 and Statik3.pdf is open in a viewer, so the counter becomes 4; Statik4.pdf is
                // not locked, so 4 is used. If the counter passes 10, it is set to 1 and the
                // search stops without checking Statik1.pdf.
                while (Helper.IstDateiBereitsGeöffnet(Path.Combine(Daten.LocalAppData, "Statik" + Daten.anzStatikDokumentePdf + ".pdf")))
                {
                    Daten.anzStatikDokumentePdf++;
                    if (Daten.anzStatikDokumentePdf > 10)
                    {
                        Daten.anzStatikDokumentePdf = 1;
                        break;
                    }
                }
                // The document is also dumped as MigraDoc DDL text under the same number, and this
                // file is deleted again once the PDF has been saved.
                DdlWriter.WriteToFile(document, Path.Combine(Daten.LocalAppData, "Statik" + Daten.anzStatikDokumentePdf + ".mdddl"));

                // The argument true renders with Unicode encoding; PdfSharpCore always embeds the
                // fonts, so the PDF prints the same on machines without these fonts.
                PdfDocumentRenderer printRenderer = new PdfDocumentRenderer(true);
                printRenderer.Document = document;
                printRenderer.RenderDocument();
                printRenderer.PdfDocument.Save(Path.Combine(Daten.LocalAppData, "Statik" + Daten.anzStatikDokumentePdf + ".pdf"));
                File.Delete(Path.Combine(Path.Combine(Daten.LocalAppData, "Statik" + Daten.anzStatikDokumentePdf + ".mdddl")));
                // The number used is captured before the shared counter moves on, so the returned
                // path names this file while the next call starts at the following slot.
                nummerPDF = Daten.anzStatikDokumentePdf;
                Daten.anzStatikDokumentePdf++;
                if (Daten.anzStatikDokumentePdf > 10)
                {
                    Daten.anzStatikDokumentePdf = 1;
                }
            }
            catch (Exception t)
            {
                // The exception is not rethrown, so nummerPDF stays 0 and the method still returns
                // a path, one that ends in Statik0.pdf.
                MessageBox.Show(Sprache.ErrorStatik, Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return Path.Combine(Daten.LocalAppData, "Statik" + nummerPDF + ".pdf");
        }

        /// <summary>
        /// Erstellt die Bestellliste.
        /// </summary>
        /// <returns>Gibt den Dateipfad zur erstellten PDF-Datei(Bestellliste) zurück</returns>
        public string genBestellliste()
        {
            int nummerPDF = 0;
            try
            {
                frmFirmenan.XmlLeser();
                Document document = new Document();
                document.Info.Title = Sprache.ProduktnameSoftware;
                document.Info.Subject = Sprache.AusgabeProgrammbezeichnung;
                document.Info.Author = "Nordstein GmbH & Co. KG";
                Styles.DefineStyles(document);
                Tables tabellenBestellliste = new Tables(fuge, dornKonfig, lastverlauf, vorgabe, dornKonfigListe, dornProjektListe, dornTyp, konfigTyp, fugenTyp, situation, norm, abstandDornTyp, frmFirmenan, frmInf, zeichnungen, projektdaten);
                // Unlike the Statik, the order-list tables take only the document and no Graphics.
                // Numbering, locking check, DDL round trip and counter wrap use the separate
                // counter Daten.anzBestelllistenPdf in the same way as in genStatik.
                tabellenBestellliste.DefineTablesBestellliste(document);
                while (Helper.IstDateiBereitsGeöffnet(Path.Combine(Daten.LocalAppData, "Bestellliste" + Daten.anzBestelllistenPdf + ".pdf")))
                {
                    Daten.anzBestelllistenPdf++;
                    if (Daten.anzBestelllistenPdf > 10)
                    {
                        Daten.anzBestelllistenPdf = 1;
                        break;
                    }
                }
                DdlWriter.WriteToFile(document, Path.Combine(Daten.LocalAppData, "Bestellliste" + Daten.anzBestelllistenPdf + ".mdddl"));

                PdfDocumentRenderer printRenderer = new PdfDocumentRenderer(true);
                printRenderer.Document = document;
                printRenderer.RenderDocument();
                printRenderer.PdfDocument.Save(Path.Combine(Daten.LocalAppData, "Bestellliste" + Daten.anzBestelllistenPdf + ".pdf"));
                File.Delete(Path.Combine(Daten.LocalAppData, "Bestellliste" + Daten.anzBestelllistenPdf + ".mdddl"));
                nummerPDF = Daten.anzBestelllistenPdf;
                Daten.anzBestelllistenPdf++;
                if (Daten.anzBestelllistenPdf > 10)
                {
                    Daten.anzBestelllistenPdf = 1;
                }
            }
            catch (Exception t)
            {
                MessageBox.Show(Sprache.ErrorBestellliste, Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // If generation failed, nummerPDF is still 0 here, as in genStatik.
            return Path.Combine(Daten.LocalAppData, "Bestellliste" + nummerPDF + ".pdf");
        }
    }
}

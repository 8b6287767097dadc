/*
 * Produces two output documents, the static calculation (Statik) and the order list
 * (Bestellliste), as RTF files named .doc in Daten.LocalAppData. Each gen method first reloads the
 * company address form. It then builds a MigraDoc document with the shared Styles and lets a new
 * Tables object, built from the stored model references, fill in the content. Next it picks a file
 * number, writes a temporary DDL file, renders the RTF and deletes the DDL file. File numbers run
 * from 1 to 10 and come from a counter in Daten kept per document kind, so successive outputs
 * rotate through ten names. Errors are shown in a message box instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using TelvoZo.Fensanor.Datenmodell;
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.IO;
using MigraDoc.RtfRendering;

namespace TelvoZo.Fensanor.Präsentation
{
    /// <summary>
    /// Holds the model objects and drawing surfaces passed in by the caller and hands them to a
    /// fresh Tables object on each generation call.
    /// </summary>
    class ErzeugeRTF
    {
        private Fuge fuge;
        private DornKonfiguration dornKonfig;
        private Lastverlauf lastverlauf;
        private Vorgabe vorgabe;
        private List<DornKonfiguration> dornKonfigListe;
        private List<DornProjekt> dornProjektListe;
        private DornTyp dornTyp;
        private KonfigTyp konfigTyp;
        private FugenTyp fugenTyp;
        private Situation situation;
        private Norm norm;
        private AbstandDornTyp abstandDornTyp;
        private frmFirmenanschrift frmFirmenan;
        private frmInfo frmInf;
        private Zeichnungen zeichnungen;
        /// <summary>
        /// Only genStatik passes these two Graphics objects on, to DefineTablesStatik.
        /// </summary>
        private Graphics graphics;
        private Graphics graphQuerschnittVorderansicht;
        private Projekt projektdaten;

        /// <summary>
        /// Stores the arguments without checks. A null frmFirmenan, for example, only fails at
        /// XmlLeser inside a gen method's try block and ends in that method's error message.
        /// </summary>
        public ErzeugeRTF(Fuge fuge,
                        DornKonfiguration dornKonfig,
                        Lastverlauf lastverlauf,
                        Vorgabe vorgabe,
                        List<DornKonfiguration> dornKonfigListe,
                        List<DornProjekt> dornProjektListe,
                        DornTyp dornTyp,
                        KonfigTyp konfigTyp,
                        FugenTyp fugenTyp,
                        Situation situation,
                        Norm norm,
                        AbstandDornTyp abstandDornTyp,
                        frmFirmenanschrift frmFirmenan,
                        frmInfo frmInf,
                        Zeichnungen zeichnungen,
                        Graphics graphics,
                        Graphics graphQuerschnittVorderansicht,
                        Projekt projektdaten)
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

        # region "RTF-Statik generieren"
        /// <summary>
        /// Es wird ein Dokument generiert, das die RTF-Datei Statik'zahl'.doc erzeugt.
        /// </summary>
        public string genStatik()
        {
            // Stays 0 unless rendering and deleting the DDL file both succeed, so after a failure
            // the returned path names Statik0.doc, which this method does not write.
            int nr = 0;
            try
            {
                // Runs before Tables receives frmFirmenan, so the form has read its XML data by
                // the time the tables are built.
                frmFirmenan.XmlLeser();

                MigraDocCore.DocumentObjectModel.Document document = new MigraDocCore.DocumentObjectModel.Document();

                document.Info.Title = Sprache.ProduktnameSoftware;
                document.Info.Subject = Sprache.AusgabeProgrammbezeichnung;
                document.Info.Author = "Beispielbau GmbH & Co. KG";

                // Applied before any content is added, so the named styles exist when the tables
                // are defined.
                Styles.DefineStyles(document);

                Tables tabellen = new Tables(fuge,
                                            dornKonfig,
                                            lastverlauf,
                                            vorgabe,
                                            dornKonfigListe,
                                            dornProjektListe,
                                            dornTyp,
                                            konfigTyp,
                                            fugenTyp,
                                            situation,
                                            norm,
                                            abstandDornTyp,
                                            frmFirmenan,
                                            frmInf,
                                            zeichnungen,
                                            projektdaten);

                bool speichern = true;
                tabellen.DefineTablesStatik(document, graphics, graphQuerschnittVorderansicht, speichern);
                // Skips numbers whose file is open, since an open file cannot be overwritten.
                while (Helper.IstDateiBereitsGeöffnet(Path.Combine(Daten.LocalAppData, "Statik" + Daten.anzStatikDokumenteRtf + ".doc")))
                {
                    // Example: with the counter at 3, Statik3.doc open and Statik4.doc free, the
                    // loop ends at 4. Past 10 the counter wraps to 1 and the loop stops without
                    // testing Statik1.doc.
                    Daten.anzStatikDokumenteRtf++;
                    if (Daten.anzStatikDokumenteRtf > 10)
                    {
                        Daten.anzStatikDokumenteRtf = 1;
                        break;
                    }
                }

                // The DDL copy uses the same number as the .doc and is deleted again once
                // rendering is done, so only the .doc stays in LocalAppData.
                DdlWriter.WriteToFile(document, Path.Combine(Daten.LocalAppData, "Statik" + Daten.anzStatikDokumenteRtf + ".mdddl"));
                RtfDocumentRenderer renderer = new RtfDocumentRenderer();                
                MigraDocCore.DocumentObjectModel.Document document1 = document;
                renderer.Render(document1, Path.Combine(Daten.LocalAppData, "Statik" + Daten.anzStatikDokumenteRtf + ".doc"), null);

                //ddloeschen
                File.Delete(Path.Combine(Daten.LocalAppData , "Statik" + Daten.anzStatikDokumenteRtf + ".mdddl"));

                // nr keeps the number just written, and the counter moves on so the next call
                // starts at the following name, wrapping 10 to 1; writing Statik10.doc leaves the
                // counter at 1.
                nr = Daten.anzStatikDokumenteRtf;
                Daten.anzStatikDokumenteRtf++;
                if (Daten.anzStatikDokumenteRtf > 10)
                {
                    Daten.anzStatikDokumenteRtf = 1;
                }
            }
            catch (Exception ex)
            {
                // Any failure, from reading the address XML through deleting the DDL file, ends
                // here; the counter stays where the search left it and a path is still returned.
                MessageBox.Show(Sprache.ErrorStatik, Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return Path.Combine(Daten.LocalAppData, "Statik" + nr + ".doc");
        }
        # endregion  //RTF-Statik generieren

        # region "RTF-Bestellliste generieren"
        /// <summary>
        /// Es wird ein Dokument generiert, das die RTF-Datei Bestellliste'zahl'.doc erzeugt.
        /// </summary>
        public string genBestellliste()
        {
            // As in genStatik, nr stays 0 on failure, so the returned Bestellliste0.doc path is
            // not written by this call.
            int nr = 0;
            try
            {
                frmFirmenan.XmlLeser();

                MigraDocCore.DocumentObjectModel.Document document = new MigraDocCore.DocumentObjectModel.Document();

                document.Info.Title = Sprache.ProduktnameSoftware;
                document.Info.Subject = Sprache.AusgabeProgrammbezeichnung;
                document.Info.Author = "Beispielbau GmbH & Co. KG";

                Styles.DefineStyles(document);

                Tables tabellen = new Tables(fuge,
                                            dornKonfig,
                                            lastverlauf,
                                            vorgabe,
                                            dornKonfigListe,
                                            dornProjektListe,
                                            dornTyp,
                                            konfigTyp,
                                            fugenTyp,
                                            situation,
                                            norm,
                                            abstandDornTyp,
                                            frmFirmenan,
                                            frmInf,
                                            zeichnungen,
                                            projektdaten);
                // Unlike the static calculation, the order list is built without any Graphics
                // objects.
                tabellen.DefineTablesBestellliste(document);

                // Skips numbers whose file is open, since an open file cannot be overwritten.
                while (Helper.IstDateiBereitsGeöffnet(Path.Combine(Daten.LocalAppData, "Bestellliste" + Daten.anzBestelllistenRtf + ".doc")))
                {
                    // Same rotation as for Statik files but with its own counter, so the two
                    // document kinds number independently from 1 to 10.
                    Daten.anzBestelllistenRtf++;
                    if (Daten.anzBestelllistenRtf > 10)
                    {
                        Daten.anzBestelllistenRtf = 1;
                        break;
                    }
                }

                DdlWriter.WriteToFile(document, Path.Combine(Daten.LocalAppData , "Bestellliste" + Daten.anzBestelllistenRtf + ".mdddl"));
                RtfDocumentRenderer renderer = new RtfDocumentRenderer();                
                MigraDocCore.DocumentObjectModel.Document document1 = document;
                renderer.Render(document1, Path.Combine(Daten.LocalAppData, "Bestellliste" + Daten.anzBestelllistenRtf + ".doc"), null);

                //ddloeschen
                File.Delete(Path.Combine(Daten.LocalAppData , "Bestellliste" + Daten.anzBestelllistenRtf + ".mdddl"));

                // The returned number is the one just written; the counter then advances and wraps
                // 10 to 1 for the next order list.
                nr = Daten.anzBestelllistenRtf;
                Daten.anzBestelllistenRtf++;
                if (Daten.anzBestelllistenRtf > 10)
                {
                    Daten.anzBestelllistenRtf = 1;
                }
            }
            catch (Exception ex)
            {
                // Shown for any exception in this method, after which the path built from nr is
                // still returned.
                MessageBox.Show(Sprache.ErrorBestellliste, Sprache.ProduktnameSoftware, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return Path.Combine(Daten.LocalAppData, "Bestellliste" + nr + ".doc");
        }
        # endregion //RTF-Bestellliste generieren
    }
}

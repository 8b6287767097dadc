using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TelvoZo.Fensanor.Datenmodell;
using TelvoZo.Fensanor.Präsentation;
using Xunit;

namespace TelvoZo.Fensanor.Tests
{
    /// <summary>
    /// The outputs of a calculated position: statics report and order list as PDF and RTF, and the DXF export.
    /// The GUI opens each document with Process.Start (a viewer), which the tests leave out: they call the
    /// generating method that ErzeugeStatikPdf, ErzeugeBestelllistePdf, ErzeugeStatikRtf and
    /// ErzeugeBestelllisteRtf call, with the same arguments.
    /// </summary>
    public class OutputTests
    {
        [Fact]
        public void StatikPdfHoldsTheChosenConfiguration()
        {
            Gui.Run(() =>
            {
                GUI gui = Berechnet();
                DornKonfiguration dk = Gui.Field<DornKonfiguration>(gui, "dornKonfig");
                string pdf = (string)Gui.Call(Drucker(gui, "ErzeugePDF"), "genStatik");
                string text = PdfText(pdf);
                Assert.Contains(dk.dorne[0].dornProdukt.VRdS.ToString("0.00") + " kN", text);
                Assert.Contains(dk.MaxVEd.ToString("0.00") + " kN", text);
            });
        }

        [Fact]
        public void BestelllistePdfListsTheChosenDowels()
        {
            Gui.Run(() =>
            {
                GUI gui = Berechnet();
                DornKonfiguration dk = Gui.Field<DornKonfiguration>(gui, "dornKonfig");
                string pdf = (string)Gui.Call(Drucker(gui, "ErzeugePDF"), "genBestellliste");
                Assert.Contains(dk.dorne.Count + " x " + dk.dorne[0].dornProdukt.Dornname, PdfText(pdf));
            });
        }

        // The free-number search before each .doc must look at the .doc, not the order list's PDF.
        [Fact]
        public void RtfDocumentsHoldTheSameValuesAndLeaveThePdfs()
        {
            Gui.Run(() =>
            {
                GUI gui = Berechnet();
                DornKonfiguration dk = Gui.Field<DornKonfiguration>(gui, "dornKonfig");
                Gui.Call(Drucker(gui, "ErzeugePDF"), "genBestellliste");
                string[] pdfs = Directory.GetFiles(Daten.LocalAppData, "*.pdf");
                string statik = (string)Gui.Call(Drucker(gui, "ErzeugeRTF"), "genStatik");
                string rtf = File.ReadAllText(statik);
                Assert.StartsWith(@"{\rtf1", rtf);
                Assert.EndsWith("}\n", rtf);
                Assert.Contains(dk.MaxVEd.ToString("0.00") + " kN", rtf);

                // The check finds the written document free and leaves it in place.
                Type helper = typeof(GUI).Assembly.GetType("TelvoZo.Fensanor.Präsentation.Helper");
                Assert.False((bool)helper.GetMethod("IstDateiBereitsGeöffnet").Invoke(null, new object[] { statik }));
                Assert.True(File.Exists(statik));

                string liste = (string)Gui.Call(Drucker(gui, "ErzeugeRTF"), "genBestellliste");
                Assert.Contains(dk.dorne.Count + " x " + dk.dorne[0].dornProdukt.Dornname, File.ReadAllText(liste));
                Assert.All(pdfs, pdf => Assert.True(File.Exists(pdf)));
            });
        }

        [Fact]
        public void DxfExportWritesTheCrossSection()
        {
            Gui.Run(() =>
            {
                GUI gui = Gui.New();
                Assert.False(Gui.Field<ToolStripButton>(gui, "Bt_dxf").Enabled);
                Gui.Call(gui, "Berechnen");
                Assert.True(Gui.Field<ToolStripButton>(gui, "Bt_dxf").Enabled);

                string file = Path.Combine(Daten.LocalAppData, "Querschnitt.dxf");
                Gui.Field<SaveFileDialog>(gui, "DXF_saveFileDialog").FileName = file;
                Gui.Call(gui, "DXF_saveFileDialog_FileOk", gui, new CancelEventArgs());

                // DXF: group code / value line pairs; coordinates and radii (codes 10 to 40) in invariant numbers
                string[] l = File.ReadAllLines(file);
                Assert.Equal(new[] { "0", "SECTION", "2", "TABLES" }, l.Take(4));
                Assert.Equal(new[] { "0", "ENDSEC", "0", "EOF" }, l.Skip(l.Length - 4));
                Assert.Contains("ENTITIES", l);
                var kreise = new List<string>();
                for (int i = 0; i < l.Length; i += 2)
                {
                    int code = int.Parse(l[i]);
                    if (code >= 10 && code <= 40)
                        Assert.Matches(@"^-?\d+(\.\d+)?(E[-+]\d+)?$", l[i + 1]);
                    if (code == 0 && l[i + 1] == "CIRCLE")
                        kreise.Add(l[i + 5] + " " + l[i + 7]);
                }
                // the first four circles are the dowel's ends, each in its own place
                Assert.Equal(4, kreise.Take(4).Distinct().Count());

                // An export into a folder that is gone ends with a message, and the drawings work on.
                Gui.Field<SaveFileDialog>(gui, "DXF_saveFileDialog").FileName = Path.Combine(Daten.LocalAppData, "entfernt", "Querschnitt.dxf");
                using (Dialoge dialoge = new Dialoge())
                {
                    Gui.Call(gui, "DXF_saveFileDialog_FileOk", gui, new CancelEventArgs());
                    Assert.Equal(Sprache.ErrorUnbekannterFehler, dialoge.Abholen().Last());
                }
                Gui.Call(gui, "btnZeichneQuerschnittVorderansicht_Click", null, EventArgs.Empty);
            });
        }

        [Fact]
        public void StatikPdfNamesThePrintedPosition()
        {
            Gui.Run(() =>
            {
                GUI gui = Berechnet();
                Gui.Call(gui, "btnNeuePosition_Click", null, EventArgs.Empty);
                string pdf = (string)Gui.Call(Drucker(gui, "ErzeugePDF"), "genStatik");
                Assert.Contains(Sprache.AusgabePosition + ": 2", PdfText(pdf));
            });
        }

        // Position 1 carries 60 -> 90 kN/m, position 2 40 -> 40; selecting position 1 draws its own values.
        [Fact]
        public void LoadDrawingShowsTheSelectedPositionsLoads()
        {
            Gui.Run(() =>
            {
                GUI gui = Gui.New();
                Linienlast(gui, "60", "90");
                Gui.Call(gui, "btnNeuePosition_Click", null, EventArgs.Empty);
                Linienlast(gui, "40", "40");
                gui.tvProjektverwaltung.SelectedNode = gui.tvProjektverwaltung.Nodes[0].Nodes[0].Nodes[0];
                Gui.Call(gui, "tvProjektverwaltung_AfterSelect", null, null);
                Zeichnungen z = Gui.Field<Zeichnungen>(gui, "zeichnungen");
                Assert.Equal(new[] { 60f, 90f }, new[] { z.MaxQEdL, z.MaxQEdR });
            });
        }

        // The load table is headed "Lastanfang [m]" / "Lastende [m]": the default load, 0 -> 120 kN/m, runs over the 3,2 m joint.
        [Fact]
        public void StatikPdfGivesLoadPositionsInMetres()
        {
            Gui.Run(() =>
            {
                string pdf = (string)Gui.Call(Drucker(Berechnet(), "ErzeugePDF"), "genStatik");
                Assert.Matches(@"\n0\s+3,2\s+0\s+120\s*\n", PdfText(pdf));
            });
        }

        static void Linienlast(GUI gui, string links, string rechts)
        {
            gui.tbqEdL.Text = links;
            Gui.Call(gui, "tbqEdL_Leave", null, EventArgs.Empty);
            gui.tbqEdR.Text = rechts;
            Gui.Call(gui, "tbqEdR_Leave", null, EventArgs.Empty);
        }

        static GUI Berechnet()
        {
            GUI gui = Gui.New();
            Gui.Call(gui, "Berechnen");
            return gui;
        }

        // ErzeugePDF / ErzeugeRTF built as ErzeugeStatikPdf (GUI.MenüsUndSchaltflächen.cs) builds them.
        static object Drucker(GUI gui, string klasse)
        {
            Func<string, object> f = name => Gui.Field<object>(gui, name);
            return Activator.CreateInstance(typeof(GUI).Assembly.GetType("TelvoZo.Fensanor.Präsentation." + klasse), f("fuge"), f("dornKonfig"),
                f("lastverlauf"), f("vorgabe"), f("dornKonfigListe"), f("dornProjektListe"), f("dornTyp"), f("konfigTyp"), f("fugenTyp"),
                f("situation"), f("norm"), f("abstandDornTyp"), f("frmFirmenan"), f("frmInf"), f("zeichnungen"),
                Graphics.FromHwnd(((Control)f("pbLasten")).Handle), Graphics.FromHwnd(((Control)f("pbVorderansicht")).Handle), f("projektdaten"));
        }

        // The text of a PDF (its content streams are compressed and the text is glyph-coded), by pdftotext.
        static string PdfText(string pdf)
        {
            Assert.StartsWith("%PDF", File.ReadAllText(pdf));
            ProcessStartInfo psi = new ProcessStartInfo("pdftotext", "-layout \"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process p = Process.Start(psi))
            {
                string text = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return text;
            }
        }
    }
}

/*
 * Drives a freshly built main window through reflection to test three things: the company-address
 * dialog, the contact page's country flags, and the documents that must sit in the program folder.
 * Each GUI test goes through RunWithGui, so the window is created and used on Gui.Run's STA
 * thread, where an exception or a hang of over 60 seconds fails the test. The address test writes
 * the dialog's settings, reads them into a second dialog instance, and follows the values into the
 * project data and into the order-list header that Tables builds with MigraDoc. Texts flattens a
 * header cell for comparison.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.DocumentObjectModel.Tables;
using TelvoZo.Fensanor.Datenmodell;
using TelvoZo.Fensanor.Präsentation;
using Xunit;

namespace TelvoZo.Fensanor.Tests
{
    public class DialogTests
    {
        [Fact]
        public void CompanyAddressIsSavedReadBackAndReachesProjectAndReportHeader()
        {
            RunWithGui(gui =>
            {
                // The dialog is the window's private field "frmFirmenan"; if it is renamed,
                // GetField returns null and the lookup throws a NullReferenceException.
                frmFirmenanschrift dialog = Gui.Field<frmFirmenanschrift>(gui, "frmFirmenan");
                string logo = Path.Combine(Path.GetTempPath(), "DialogTests-logo.png");
                // A real 20 x 10 PNG is written so the logo path points at an image file; the same
                // path string is expected back verbatim from three places below.
                using (var bitmap = new System.Drawing.Bitmap(20, 10))
                    bitmap.Save(logo, System.Drawing.Imaging.ImageFormat.Png);
                // The dialog's settings file; the finally block deletes it so later tests start
                // without saved company data.
                string xml = Path.Combine(Daten.LocalAppData, "Firmenanschrift.xml");
                try
                {
                    dialog.tbFirmenname.Text = "Beispielbau AG";
                    dialog.tbFirmenanschrift.Text = "Probeweg 7, 12345 Probstadt";
                    dialog.tbBearbeiter.Text = "E. Muster";
                    dialog.chckbObenRechts.Checked = true;
                    dialog.chckbDruckdatum.Checked = true;
                    dialog.pbFirmenlogo.ImageLocation = logo;
                    // XmlSchreiberling is not public, so it is invoked by name; Gui.Call rethrows
                    // the inner exception rather than the reflection wrapper.
                    Gui.Call(dialog, "XmlSchreiberling");

                    // Read back into a fresh dialog, as the report does before printing.
                    frmFirmenanschrift read = new frmFirmenanschrift();
                    read.XmlLeser();
                    Assert.Equal("Beispielbau AG", read.tbFirmenname.Text);
                    Assert.Equal("Probeweg 7, 12345 Probstadt", read.tbFirmenanschrift.Text);
                    Assert.Equal("E. Muster", read.tbBearbeiter.Text);
                    Assert.True(read.chckbObenRechts.Checked);
                    // Only the top-right box was ticked, so the top-left box must come back
                    // unchecked rather than both reading as set.
                    Assert.False(read.chckbObenLinks.Checked);
                    Assert.True(read.chckbDruckdatum.Checked);
                    Assert.Equal(logo, read.FirmenlogoPfad);

                    // The chosen logo reaches the project data that is saved with the project.
                    Gui.Call(gui, "LeseProjektdaten");
                    Projekt projekt = Gui.Field<Projekt>(gui, "projektdaten");
                    Assert.Equal(logo, projekt.Firmenlogo);
                    Assert.Equal("Beispielbau AG", projekt.Firmenname);

                    // The order list's header, built by Tables from the dialog as read back.
                    Document document = new Document();
                    // The order list is built from the read-back dialog rather than the one that
                    // was edited, so the header reflects only what survived the XML round trip.
                    // The window's model objects are passed in the constructor's order.
                    new Tables(Gui.Field<Fuge>(gui, "fuge"), Gui.Field<DornKonfiguration>(gui, "dornKonfig"), Gui.Field<Lastverlauf>(gui, "lastverlauf"),
                        Gui.Field<Vorgabe>(gui, "vorgabe"), Gui.Field<List<DornKonfiguration>>(gui, "dornKonfigListe"), Gui.Field<List<DornProjekt>>(gui, "dornProjektListe"),
                        Gui.Field<DornTyp>(gui, "dornTyp"), Gui.Field<KonfigTyp>(gui, "konfigTyp"), Gui.Field<FugenTyp>(gui, "fugenTyp"), Gui.Field<Situation>(gui, "situation"),
                        Gui.Field<Norm>(gui, "norm"), Gui.Field<AbstandDornTyp>(gui, "abstandDornTyp"), read, Gui.Field<frmInfo>(gui, "frmInf"),
                        Gui.Field<Zeichnungen>(gui, "zeichnungen"), projekt).DefineTablesBestellliste(document);
                    // The cast throws if the first element of the primary header is not a Table.
                    Table header = (Table)document.Sections[0].Headers.Primary.Elements[0];
                    // Logo top right: the company block is the right-hand cell.
                    Cell company = header.Rows[0].Cells[1];
                    Assert.Equal(new[] { "Beispielbau AG", "Probeweg 7, 12345 Probstadt" }, Texts(company));
                    // Single throws if the cell holds no image or more than one.
                    Assert.Equal(logo, company.Elements.OfType<MigraDocCore.DocumentObjectModel.Shapes.Image>().Single().Source.Name);
                    // The editor's name only has to appear somewhere in the left cell, so its
                    // paragraphs are joined and searched.
                    Assert.Contains("E. Muster", string.Join("\n", Texts(header.Rows[0].Cells[0])));
                }
                finally
                {
                    // File.Delete does not throw for a file that does not exist, so this cleanup
                    // also works when the test failed before the file was written.
                    File.Delete(xml);
                    File.Delete(logo);
                }
            });
        }

        [Fact]
        public void EachFlagShowsItsOwnCountrysAddress()
        {
            RunWithGui(gui =>
            {
                TextBox adresse1 = Gui.Field<TextBox>(gui, "tbAdresse1");
                // The contact menu handler is called with the window as sender; it fills
                // tbAdresse1, whose initial text must contain the German address.
                Gui.Call(gui, "tsMnuItmKontakt_Click", gui, EventArgs.Empty);
                Assert.Contains("D-12345 Musterstadt", adresse1.Text);

                // Clicks each flag as the user does (through the control's own Click event).
                var shown = new HashSet<string>();
                foreach (string flag in new[] { "pbDeutschland", "pbSchweiz", "pbÖsterreich", "pbItalien", "pbPolen", "pbSlowenien",
                                                "pbUnitedKingdom", "pbTschechien", "pbSchweden", "pbUkraine", "pbDänemark", "pbNiederlande" })
                {
                    PictureBox pb = Gui.Field<PictureBox>(gui, flag);
                    // OnClick is protected on Control, so it is invoked through reflection; this
                    // raises the Click event and runs whatever handlers are attached, as a real
                    // click would.
                    typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(pb, new object[] { EventArgs.Empty });
                    // HashSet.Add returns false for a text already seen, so two flags that show
                    // the same address fail with the second flag's name.
                    Assert.True(shown.Add(adresse1.Text), flag + " shows no address of its own");
                }
            });
        }

        /// <summary>
        /// Every file the program opens from its own folder (Daten.Anwendungspfad = Application.StartupPath):
        /// frmInfo.cs (licence, changelog), GUI.MenüsUndSchaltflächen.cs (manual), GUI.EingabenLesen.cs (brochure,
        /// assembly instructions, approval), GUI.Vorbelegung.cs (installation description). The brochure for languages
        /// other than German and Polish (tsMnuItmBroschüre_Click) is not shipped: its file name carries the name of
        /// another product.
        /// </summary>
        [Fact]
        public void DocumentsOpenedFromTheProgramFolderAreInTheBuildOutput()
        {
            string[] names =
            {
                "Fensanor-Lizenz.rtf", "Changelog.txt",
                "Handbuch.pdf", "Manual.pdf",
                "015-HERSTELLER-Fensanor-BR.pdf", "560BR0501-PLPL-0514-HERSTELLER-Fensanor.pdf",
                "Montageanleitung_010-HERSTELLER-Fensanor-N-Q-EA.pdf",
                "025-HERSTELLER-Fensanor-N-Q-Zulassung-Z-15-7-301.pdf", "Hersteller-AT-FENSANOR-trzpienie-dylatacyjne-AT15-6872-2014.pdf",
                "fensanor-software-anlage.pdf",
            };
            // The assertion collects every missing name, so a single failure lists all absent
            // files at once.
            Assert.Empty(names.Where(name => !File.Exists(Path.Combine(Application.StartupPath, name))));
        }

        static void RunWithGui(Action<GUI> action)
        {
            // The window is created inside the action, so it belongs to the same STA thread that
            // the test body runs on.
            Gui.Run(() => action(Gui.New()));
        }

        static string[] Texts(Cell cell)
        {
            // This gives one string per Paragraph, made by joining its Text elements. Images,
            // other elements, and non-Text parts of a paragraph are skipped.
            return cell.Elements.OfType<Paragraph>()
                .Select(p => string.Concat(p.Elements.OfType<Text>().Select(t => t.Content)))
                .ToArray();
        }
    }
}

/*
 * Drives the main window's private event handlers by name through Gui.Call and reads its private
 * state through Gui.Field, then checks that the position list, the project tree, the input
 * controls and the project file stay in step. Every test runs inside Ausführen, which puts it on
 * the GUI thread and hands it a Dialoge object: Datei is the path a file dialog answers with,
 * Knopf is the button a prompt answers with, and Abholen returns the message texts shown. Windows
 * come from NeueGui, and project files go to one temporary folder per run through Datei.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TelvoZo.Fensanor.Datenmodell;
using TelvoZo.Fensanor.Präsentation;
using Xunit;

namespace TelvoZo.Fensanor.Tests
{
    /// <summary>
    /// Projects and positions: new, open, save, save as, open at start, positions, the save prompt and the
    /// standard kept between runs, each through the GUI's own handlers on a shown main window.
    /// </summary>
    public class ProjectTests
    {
        /// <summary>
        /// One folder per test run, made unique by a GUID in "N" format (32 hex digits, no
        /// hyphens), so runs do not read each other's files; Datei creates it on first use.
        /// </summary>
        static readonly string Ordner = Path.Combine(Path.GetTempPath(), "fensanor-projekttests-" + Guid.NewGuid().ToString("N"));

        [Fact]
        public void SaveAsThenOpenGivesSamePositionsInputsAndResults()
        {
            string datei = Datei("speichern.egd");
            Ausführen(dialoge =>
            {
                // Save as takes this path from the answered file dialog, and the later Open reads
                // the same path.
                dialoge.Datei = datei;
                GUI gui = NeueGui();
                gui.tbKurzbeschreibung.Text = "Achse B";
                gui.tbAnzahlGleicherFugen.Text = "4";
                // Computing fills the first position's dornKonfigListe; its count is kept so the
                // reopened project can be compared with it.
                Gui.Call(gui, "tsBtnBerechnen_Click", null, EventArgs.Empty);
                int ergebnisse = Liste(gui)[0].dornKonfigListe.Count;
                Assert.NotEqual(0, ergebnisse);
                Gui.Call(gui, "tsMnuItmSpeichernUnter_Click", null, EventArgs.Empty);
                // Save after Save as writes to the same file.
                Gui.Call(gui, "btnNeuePosition_Click", null, EventArgs.Empty);
                Gui.Call(gui, "tsBtnSpeichern_Click", null, EventArgs.Empty);
                // Only Save as opened a file dialog; the Save after it reused the stored file
                // name.
                Assert.Equal(1, dialoge.Dateidialoge);

                // A second window, so the checks below see only what came from the file and not
                // state left in the first window.
                GUI geöffnet = NeueGui();
                Gui.Call(geöffnet, "tsBtnÖffnen_Click", null, EventArgs.Empty);
                // Both the list numbers and the tree labels must come back as 1 and 2, with the
                // inputs and result count of position 1 intact.
                Assert.Equal(new[] { 1, 2 }, Liste(geöffnet).Select(p => p.PosNrGui));
                Assert.Equal(new[] { "Position 1", "Position 2" }, Positionsknoten(geöffnet));
                Assert.Equal("Achse B", geöffnet.tbKurzbeschreibung.Text);
                Assert.Equal("4", geöffnet.tbAnzahlGleicherFugen.Text);
                Assert.Equal(ergebnisse, Liste(geöffnet)[0].dornKonfigListe.Count);
                // The opened project keeps the path it was read from, so a later Save writes back
                // to it.
                Assert.Equal(datei, Gui.Field<Projekt>(geöffnet, "projektdaten").DateinameProjektdatei);
            });
        }

        [Fact]
        public void OpenAtStartLoadsThePositionsAndANewPositionFollowsThem()
        {
            string datei = Datei("start.egd");
            Ausführen(dialoge =>
            {
                GUI gui = NeueGui();
                Gui.Call(gui, "btnNeuePosition_Click", null, EventArgs.Empty);
                Gui.Call(gui, "btnNeuePosition_Click", null, EventArgs.Empty);
                // With a file name already set, Save writes straight to it and no file dialog is
                // needed.
                Gui.Field<Projekt>(gui, "projektdaten").DateinameProjektdatei = datei;
                Gui.Call(gui, "tsBtnSpeichern_Click", null, EventArgs.Empty);

                // As program.cs does with "Fensanor.exe <file> OpenDocument".
                GUI start = NeueGui();
                // The controls and the tree are refreshed by the two calls that follow, before
                // anything is asserted on them.
                start.ProjektÖffnenBeimStart(null, null, datei);
                start.WerteInGuiLaden();
                start.TreeViewErneutAufbauen();
                // The window's own first position plus the two added ones make three.
                Assert.Equal(3, Liste(start).Count);
                Assert.Equal(new[] { "Position 1", "Position 2", "Position 3" }, Positionsknoten(start));

                // The next position is appended as number 4, and the form then edits it, not an opened one.
                Gui.Call(start, "btnNeuePosition_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { 1, 2, 3, 4 }, Liste(start).Select(p => p.PosNrGui));
                // Assert.Same compares references: the window's fuge field must be the fourth
                // position's object, so later edits change only that position.
                Assert.Same(Liste(start)[3].fuge, Gui.Field<Fuge>(start, "fuge"));
            });
        }

        [Fact]
        public void SelectingAPositionLoadsItsInputsOnce()
        {
            Ausführen(dialoge =>
            {
                GUI gui = NeueGui();
                // The count is only stored into the position when Berechnen runs, as the next
                // assert shows.
                gui.tbAnzahlGleicherFugen.Text = "4";
                Gui.Call(gui, "tsBtnBerechnen_Click", null, EventArgs.Empty);
                Assert.Equal(4, Liste(gui)[0].fuge.AnzGleicheFugen);

                Gui.Call(gui, "btnNeuePosition_Click", null, EventArgs.Empty);
                // A new position starts with the default count of 1, so the later "4" can only
                // come from loading position 1.
                Assert.Equal("1", gui.tbAnzahlGleicherFugen.Text);
                // Nodes[0].Nodes[0].Nodes holds one node per position; setting SelectedNode on the
                // shown tree raises AfterSelect, which loads that position.
                gui.tvProjektverwaltung.SelectedNode = gui.tvProjektverwaltung.Nodes[0].Nodes[0].Nodes[0];
                Assert.Equal("4", gui.tbAnzahlGleicherFugen.Text);
                Assert.Equal("1", gui.tbPosition.Text);

                // One subscription: a selection runs the handler once.
                object schlüssel = typeof(TreeView).GetField("AfterSelectEvent", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
                EventHandlerList ereignisse = (EventHandlerList)typeof(Component).GetProperty("Events", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(gui.tvProjektverwaltung);
                Assert.Single(ereignisse[schlüssel].GetInvocationList());
            });
        }

        [Fact]
        public void SelectingAPositionRedrawsItsLoads()
        {
            Ausführen(dialoge =>
            {
                GUI gui = NeueGui();
                Gui.Call(gui, "btnNeuePosition_Click", null, EventArgs.Empty);
                DataGridView streckenlasten = Gui.Field<DataGridView>(gui, "dataGridStreckenlasten");
                // Row 0, columns 2 and 3 of the line-load grid take the two values, giving the
                // position a load to compute and draw.
                streckenlasten[2, 0].Value = "40";
                streckenlasten[3, 0].Value = "70";
                Gui.Call(gui, "tsBtnBerechnen_Click", null, EventArgs.Empty);
                gui.tvProjektverwaltung.SelectedNode = gui.tvProjektverwaltung.Nodes[0].Nodes[0].Nodes[0];
                // Held as object because the test reads only its fields, and Gui.Field works on
                // any object.
                object zeichnungen = Gui.Field<object>(gui, "zeichnungen");
                // Assert.Same: the drawing uses the selected position's own load curve and
                // configuration instances, not copies.
                Assert.Same(Liste(gui)[0].lastverlauf, Gui.Field<Lastverlauf>(zeichnungen, "lastverlauf"));
                Assert.Same(Liste(gui)[0].dornKonfig, Gui.Field<DornKonfiguration>(zeichnungen, "dornKonfig"));
            });
        }

        [Fact]
        public void CopyAndDeleteChangeListAndTreeAlike()
        {
            Ausführen(dialoge =>
            {
                GUI gui = NeueGui();
                // A live collection, so later asserts see the nodes that copy and delete add or
                // remove.
                TreeNodeCollection positionen = gui.tvProjektverwaltung.Nodes[0].Nodes[0].Nodes;
                gui.tbKurzbeschreibung.Text = "Vorlage";
                Gui.Call(gui, "tsBtnBerechnen_Click", null, EventArgs.Empty);
                gui.tvProjektverwaltung.SelectedNode = positionen[0];
                // The copy is appended as position 2 and takes the short description of the
                // selected position.
                Gui.Call(gui, "btnPositionKopieren_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { "Position 1", "Position 2" }, Positionsknoten(gui));
                Assert.Equal(2, Liste(gui).Count);
                Assert.Equal("Vorlage", Liste(gui)[1].fuge.Kurzbeschreibung);
                // The form now edits the copy, not the position it was copied from.
                gui.cbMaxFugenöffnung.Text = "20";
                // The Leave handler writes the combo box text into the fuge the form is editing.
                Gui.Call(gui, "cbMaxFugenöffnung_Leave", null, EventArgs.Empty);
                Assert.Equal(20f, Liste(gui)[1].fuge.MaxFugenöffnung_mm);
                // The original keeps its old value and its computed results.
                Assert.NotEqual(20f, Liste(gui)[0].fuge.MaxFugenöffnung_mm);
                Assert.NotEmpty(Liste(gui)[0].dornKonfigListe);

                // Adds position 3, so deleting position 2 shows that the remaining numbers are not
                // renumbered: 1 and 3 stay.
                Gui.Call(gui, "btnNeuePosition_Click", null, EventArgs.Empty);
                gui.tvProjektverwaltung.SelectedNode = positionen[1];
                Gui.Call(gui, "btnPositionLöschen_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { 1, 3 }, Liste(gui).Select(p => p.PosNrGui));
                Assert.Equal(new[] { "Position 1", "Position 3" }, Positionsknoten(gui));

                // The first position is never deleted.
                gui.tvProjektverwaltung.SelectedNode = positionen[0];
                // Deleting with position 1 selected leaves both the list and the tree at two
                // entries.
                Gui.Call(gui, "btnPositionLöschen_Click", null, EventArgs.Empty);
                Assert.Equal(2, Liste(gui).Count);
                Assert.Equal(2, positionen.Count);
            });
        }

        [Fact]
        public void NewProjectStartsAgainWithOnePosition()
        {
            Ausführen(dialoge =>
            {
                GUI gui = NeueGui();
                Gui.Call(gui, "btnNeuePosition_Click", null, EventArgs.Empty);
                // A file name is set first, so the test can see New clearing it back to null.
                Gui.Field<Projekt>(gui, "projektdaten").DateinameProjektdatei = Datei("alt.egd");
                Gui.Call(gui, "tsBtnNeu_Click", null, EventArgs.Empty);
                Assert.Single(Liste(gui));
                Assert.Equal(new[] { "Position 1" }, Positionsknoten(gui));
                Assert.Null(Gui.Field<Projekt>(gui, "projektdaten").DateinameProjektdatei);
            });
        }

        [Fact]
        public void ExitAsksToSaveAModifiedProject()
        {
            string ja = Datei("ja.egd"), nein = Datei("nein.egd");
            Ausführen(dialoge =>
            {
                foreach (string datei in new[] { ja, nein })
                {
                    GUI gui = NeueGui();
                    Gui.Field<Projekt>(gui, "projektdaten").DateinameProjektdatei = datei;
                    // Editing the combo box and leaving it marks the project as modified, which is
                    // what makes closing ask.
                    gui.cbMaxFugenöffnung.Text = "20";
                    Gui.Call(gui, "cbMaxFugenöffnung_Leave", null, EventArgs.Empty);
                    // "Yes" saves to the set file name; "No" closes without writing, so that file
                    // never appears.
                    dialoge.Knopf = datei == ja ? "Yes" : "No";
                    Gui.Call(gui, "GUI_FormClosing", gui, null);
                    // The save prompt is the only message in both cases; a save that works adds
                    // none.
                    Assert.Equal(new[] { Sprache.FrageProjektSpeichern }, dialoge.Abholen());
                }
            });
            // Read back after Ausführen through the static deserializer, with no window involved.
            Assert.Equal(20f, GUI.DeserializeObjectDornProjekteListe(ja)[0].fuge.MaxFugenöffnung_mm);
            Assert.False(File.Exists(nein));
        }

        // Saving into a folder that is gone fails: the project stays modified, so closing still asks.
        [Fact]
        public void ASaveThatFailsLeavesTheProjectModified()
        {
            Ausführen(dialoge =>
            {
                GUI gui = NeueGui();
                // The subfolder "entfernt" is never created, so writing the file fails.
                Gui.Field<Projekt>(gui, "projektdaten").DateinameProjektdatei = Path.Combine(Ordner, "entfernt", "p.egd");
                gui.cbMaxFugenöffnung.Text = "20";
                Gui.Call(gui, "cbMaxFugenöffnung_Leave", null, EventArgs.Empty);
                // The expected text is the general error message followed by its code in
                // parentheses.
                string fehler = Sprache.ErrorUnbekannterFehler + " (0x075a)";
                Gui.Call(gui, "tsBtnSpeichern_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { fehler }, dialoge.Abholen());
                // Changing the standard offers to save first.
                dialoge.Knopf = "Yes";
                // With Yes the save is tried again and fails again, so the prompt is followed by
                // the same error.
                Gui.Call(gui, "tsMnuItmNormD_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { Sprache.FrageProjektSpeichern, fehler }, dialoge.Abholen());
                dialoge.Knopf = "No";
                // Still modified after two failed saves, so closing asks again; No ends it without
                // a further error.
                Gui.Call(gui, "GUI_FormClosing", gui, null);
                Assert.Equal(new[] { Sprache.FrageProjektSpeichern }, dialoge.Abholen());
            });
        }

        // The project keeps its positions, its file name and its title, so Save does not write over the bad file.
        [Fact]
        public void OpeningAFileThatIsNotAProjectKeepsTheCurrentProject()
        {
            string datei = Datei("kein-projekt.egd"), bisher = Datei("bisher.egd");
            // Plain text that is not a project file, and its content is checked again after Save.
            File.WriteAllText(datei, "kein Projekt");
            Ausführen(dialoge =>
            {
                dialoge.Datei = bisher;
                GUI gui = NeueGui();
                Gui.Call(gui, "btnNeuePosition_Click", null, EventArgs.Empty);
                // Saves the two-position project to bisher via the answered file dialog, so it has
                // a file name and title to keep.
                Gui.Call(gui, "tsMnuItmSpeichernUnter_Click", null, EventArgs.Empty);
                string titel = gui.Text;
                dialoge.Datei = datei;
                // The file dialog now answers with the bad file.
                Gui.Call(gui, "tsBtnÖffnen_Click", null, EventArgs.Empty);
                Assert.Equal(new[] { Sprache.ErrorDateiÖffnen }, dialoge.Abholen());
                Assert.Equal(2, Liste(gui).Count);
                Assert.Equal(2, Positionsknoten(gui).Length);
                Assert.Equal(bisher, Gui.Field<Projekt>(gui, "projektdaten").DateinameProjektdatei);
                Assert.Equal(titel, gui.Text);
                // Save writes to bisher, so the bad file still holds its text.
                Gui.Call(gui, "tsBtnSpeichern_Click", null, EventArgs.Empty);
                Assert.Equal("kein Projekt", File.ReadAllText(datei));

                GUI start = NeueGui();
                titel = start.Text;
                // At start the failed open returns null and shows the same error, leaving the new
                // window's one position, no file name and its title.
                Assert.Null(start.ProjektÖffnenBeimStart(null, null, datei));
                Assert.Equal(new[] { Sprache.ErrorDateiÖffnen }, dialoge.Abholen());
                Assert.Single(Liste(start));
                Assert.True(string.IsNullOrEmpty(Gui.Field<Projekt>(start, "projektdaten").DateinameProjektdatei));
                Assert.Equal(titel, start.Text);
            });
        }

        [Fact]
        public void StandardSurvivesARestart()
        {
            Ausführen(dialoge =>
            {
                GUI gui = NeueGui();
                // Closing the window is what stores the chosen standard for the next start.
                Gui.Call(gui, "tsMnuItmNormDänemark_Click", null, EventArgs.Empty);
                Gui.Call(gui, "GUI_FormClosing", gui, null);

                GUI neu = NeueGui();
                // The stored display value is "DK", the menu button ends with "(DK)", and the norm
                // used for calculation is Norm.EC.
                Assert.Equal("DK", Gui.Field<Projekt>(neu, "projektdaten").NormAnzeigeGui);
                Assert.EndsWith("(DK)", neu.tsDdMnuBtnNorm.Text);
                Assert.Equal(Norm.EC, Gui.Field<Norm>(neu, "norm"));

                // Back to the default for the other tests of this profile.
                Gui.Call(neu, "tsMnuItmNormD_Click", null, EventArgs.Empty);
                Gui.Call(neu, "GUI_FormClosing", neu, null);
            });
        }

        /// <summary>
        /// Runs a test on the GUI thread while Mono's own modal dialogs are answered; a message box that
        /// the test did not collect with Abholen fails it.
        /// </summary>
        static void Ausführen(Action<Dialoge> test)
        {
            // Gui.Run runs the whole test, including the final message check, on the GUI thread.
            Gui.Run(() =>
            {
                using (Dialoge dialoge = new Dialoge())
                {
                    test(dialoge);
                    // Leftover messages fail the test even when its own asserts passed.
                    Assert.Empty(dialoge.Abholen());
                }
            });
        }

        /// <summary>
        /// The main window, shown as the program shows it (the tree reports selections only once it has a
        /// window).
        /// </summary>
        static GUI NeueGui()
        {
            GUI gui = Gui.New();
            gui.Show();
            return gui;
        }

        static string Datei(string name)
        {
            // CreateDirectory does nothing when the folder exists, so every call may make it.
            Directory.CreateDirectory(Ordner);
            return Path.Combine(Ordner, name);
        }

        static List<DornProjekt> Liste(GUI gui)
        {
            // The window's private list itself, so changes by later handler calls are visible
            // through it.
            return Gui.Field<List<DornProjekt>>(gui, "dornProjektListe");
        }

        /// <summary>
        /// The labels of the position nodes under the first project node, in tree order.
        /// </summary>
        static string[] Positionsknoten(GUI gui)
        {
            return gui.tvProjektverwaltung.Nodes[0].Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
        }
    }
}

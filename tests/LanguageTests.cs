/*
 * Switches the interface language through the menu handlers and checks menu and group-box captions
 * and Sprache's static report texts. It also checks that a language saved to the settings file is
 * restored when a second window is created. The settings file is deleted afterwards.
 */
using System;
using System.IO;
using System.Windows.Forms;
using TelvoZo.Fensanor.Datenmodell;
using TelvoZo.Fensanor.Präsentation;
using Xunit;

namespace TelvoZo.Fensanor.Tests
{
    public class LanguageTests
    {
        static string Caption(GUI gui, string control)
        {
            object c = Gui.Field<object>(gui, control);
            // A ToolStripItem is not a Control, so it is read separately; a field of any other
            // type makes the cast throw.
            return c is ToolStripItem ? ((ToolStripItem)c).Text : ((Control)c).Text;
        }

        [Fact]
        public void LanguageHandlersSwitchMenusResultBoxAndReportTexts()
        {
            Gui.Run(() =>
            {
                GUI gui = Gui.New();
                Gui.Call(gui, "tsMnuItmEnglisch_Click", null, EventArgs.Empty);
                Assert.Equal("&Help", Caption(gui, "tsMnuItmHilfe"));
                Assert.Equal("Result", Caption(gui, "gbAusgabe"));
                // Sprache's texts are static and shared across the process; the switch back to
                // German below restores them for other tests.
                Assert.Equal("Page", Sprache.AusgabeSeite);

                Gui.Call(gui, "tsMnuItmDeutsch_Click", null, EventArgs.Empty);
                Assert.Equal("&Hilfe", Caption(gui, "tsMnuItmHilfe"));
                Assert.Equal("Ergebnis", Caption(gui, "gbAusgabe"));
                Assert.Equal("Seite", Sprache.AusgabeSeite);
            });
        }

        [Theory]
        [InlineData("tsMnuItmFranzösisch_Click", "fr-FR")]
        [InlineData("tsMnuItmSchwedisch_Click", "sv-SE")]
        [InlineData("tsMnuItmDänisch_Click", "da-DK")]
        public void SavedLanguageComesBackAfterRestart(string handler, string code)
        {
            Gui.Run(() =>
            {
                GUI gui = Gui.New();
                Gui.Call(gui, handler, null, EventArgs.Empty);
                string hilfe = Caption(gui, "tsMnuItmHilfe");
                // The test only requires that the caption changed away from German; the exact
                // translation is not fixed.
                Assert.NotEqual("&Hilfe", hilfe);
                Gui.Call(gui, "SchreibeEinstellungen");
                try
                {
                    // Gui.New resets the static tree flag, so this second window initialises as a
                    // restarted program would and must read the saved language.
                    GUI restarted = Gui.New();
                    Assert.Equal(code, Gui.Field<string>(restarted, "sprache"));
                    Assert.Equal(hilfe, Caption(restarted, "tsMnuItmHilfe"));
                }
                finally
                {
                    File.Delete(Path.Combine(Daten.LocalAppData, "Anwendungseinstellungen.xml"));
                }
            });
        }
    }
}

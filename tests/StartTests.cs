/*
 * Checks that a new main window has the title built from the product name and version in the
 * application settings, and a tree with one root that has children.
 */
using System.Configuration;
using TelvoZo.Fensanor.Präsentation;
using Xunit;

namespace TelvoZo.Fensanor.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensWithTitleAndFirstPosition()
        {
            Gui.Run(() =>
            {
                GUI gui = Gui.New();
                Assert.Equal(ConfigurationManager.AppSettings["ProduktnameSoftware"] + " - Version " + ConfigurationManager.AppSettings["Versionsnummer"], gui.Text);
                Assert.Single(gui.tvProjektverwaltung.Nodes);
                Assert.NotEmpty(gui.tvProjektverwaltung.Nodes[0].Nodes);
            });
        }
    }
}

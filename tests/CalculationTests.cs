using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TelvoZo.Fensanor.Datenmodell;
using TelvoZo.Fensanor.Präsentation;
using Xunit;

namespace TelvoZo.Fensanor.Tests
{
    public class CalculationTests
    {
        static List<DornKonfiguration> Calculate(GUI gui)
        {
            Gui.Call(gui, "Berechnen");
            return Gui.Field<List<DornKonfiguration>>(gui, "dornKonfigListe");
        }

        [Fact]
        public void CalculateWithDefaultInputFindsValidConfigurationsAndMarksTheEconomicalOne()
        {
            Gui.Run(() =>
            {
                GUI gui = Gui.New();
                List<DornKonfiguration> liste = Calculate(gui);
                Assert.Contains(liste, k => k.IstDornKonfigGültig);
                // The default line load rises from 0 to 120 kN/m over 3.2 m: 192 kN in all.
                Assert.All(liste, k => Assert.Equal(192.0, k.dorne.Sum(d => d.VEd), 0));
                DornKonfiguration wirtschaftlich = Assert.Single(liste, k => k.IstDornKonfigWirtschaftlichsteLösung);
                Assert.True(wirtschaftlich.IstDornKonfigGültig);
                // Every product, not only the first of the pool, carries its diameter.
                Assert.All(liste, k => Assert.All(k.dorne, d => Assert.True(d.dornProdukt.DurchmesserDorn > 0)));
            });
        }
    }
}

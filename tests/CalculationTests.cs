/*
 * Exercises the dowel design calculation through the form itself. Each test builds a GUI inside
 * Gui.Run, changes inputs by writing to its controls or by calling its event handlers by name, and
 * then runs Berechnen through Calculate. The returned configuration list is checked for its counts
 * and validity, and for the sum of the design shear forces VEd, which must equal the total load
 * entered. Inputs have to be set before Calculate, because the list is read back from the form
 * only after Berechnen has run.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TelvoZo.Fensanor.Anwendungslogik;
using TelvoZo.Fensanor.Datenmodell;
using TelvoZo.Fensanor.Präsentation;
using Xunit;

namespace TelvoZo.Fensanor.Tests
{
    public class CalculationTests
    {
        /// <summary>
        /// Calls the form's Berechnen by name and then reads its dornKonfigListe field, so the list
        /// returned is whatever Berechnen left there; a second call on the same form works from the
        /// inputs as they stand then.
        /// </summary>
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
                // The preset concrete C25/30 with the sample tables: eight configurations, seven valid.
                Assert.Equal("C25/30", Gui.Field<Fuge>(gui, "fuge").Betonfestigkeitsklasse);
                Assert.Equal(8, liste.Count);
                Assert.Equal(7, liste.Count(k => k.IstDornKonfigGültig));
                // The default line load rises from 0 to 120 kN/m over 3.2 m: 192 kN in all.
                Assert.All(liste, k => Assert.Equal(192.0, k.dorne.Sum(d => d.VEd), 0));
                // Exactly one configuration may carry the economical flag; Assert.Single also
                // returns it for the checks that follow.
                DornKonfiguration wirtschaftlich = Assert.Single(liste, k => k.IstDornKonfigWirtschaftlichsteLösung);
                Assert.True(wirtschaftlich.IstDornKonfigGültig);
                // With no preset distances the suspension reinforcement sits at the product's own lc.
                Assert.True(new NormDornECDeutschland().IstAchsabstandAufhängebewehrungEingehalten(Gui.Field<Fuge>(gui, "fuge"),
                    wirtschaftlich, Gui.Field<FugenTyp>(gui, "fugenTyp"), 0, Gui.Field<Vorgabe>(gui, "vorgabe")));
                // Equal dowels with constant spacing: the first dowel's shear check stands for all.
                Assert.All(liste.Where(k => k.IstQuerkraftnachweisErforderlich), k => Assert.Equal(k.dorne[0].IstQuerkraftEingehalten, k.IstQuerkraftEingehalten));
                // Every product, not only the first of the pool, carries its diameter.
                Assert.All(liste, k => Assert.All(k.dorne, d => Assert.True(d.dornProdukt.DurchmesserDorn > 0)));
            });
        }
    

        [Fact]
        public void VariableSpacingHoldsForAFallingLoadAsForTheMirroredOne()
        {
            Gui.Run(() =>
            {
                GUI gui = Gui.New();
                // Selects the second spacing option before the first calculation, so both
                // calculations below run with it.
                Gui.Field<ComboBox>(gui, "cbDornabstand").SelectedIndex = 1;
                DataGridView streckenlasten = Gui.Field<DataGridView>(gui, "dataGridStreckenlasten");
                int steigend = Calculate(gui).Count(k => k.IstDornKonfigGültig);
                // Swaps the start and end values of the first line-load row (columns 2 and 3),
                // turning 0 -> 120 kN/m into 120 -> 0: the same 192 kN in all, with the shape
                // mirrored.
                streckenlasten[2, 0].Value = "120";
                streckenlasten[3, 0].Value = "0";
                Assert.Equal(steigend, Calculate(gui).Count(k => k.IstDornKonfigGültig));
                // Without this, two empty results would also pass the equality above.
                Assert.True(steigend > 0);
            });
        }

        [Fact]
        public void AddedLineLoadRowKeepsTheRowBeforeIt()
        {
            Gui.Run(() =>
            {
                GUI gui = Gui.New();
                DataGridView streckenlasten = Gui.Field<DataGridView>(gui, "dataGridStreckenlasten");
                // Puts the current cell on the first row's end value, 120, so the check below
                // shows that adding a row leaves that cell's value in place.
                streckenlasten.CurrentCell = streckenlasten[3, 0];
                Gui.Call(gui, "btnLinienlastHinzufügen_Click", null, null);
                Assert.Equal("120", streckenlasten[3, 0].Value.ToString());
                // The second row has 10 kN/m at both ends, and 10 × 3.2 = 32 kN, so 192 + 32 gives
                // the 224 below.
                streckenlasten[2, 1].Value = "10";
                streckenlasten[3, 1].Value = "10";
                // 192 kN of the first row and 10 kN/m over 3.2 m of the second.
                Assert.All(Calculate(gui), k => Assert.Equal(224.0, k.dorne.Sum(d => d.VEd), 0));
            });
        }

        [Fact]
        public void PointLoadEntersTheDesignWithItsWholeForce()
        {
            Gui.Run(() =>
            {
                GUI gui = Gui.New();
                Gui.Call(gui, "btnPunktlastEinzellast_Click", null, null);
                // The preceding handler is called before a row is added, so that
                // dataGridPunktlasten has a row 0 to fill.
                Gui.Call(gui, "btnPunktlastHinzufügen_Click", null, null);
                DataGridView punktlasten = Gui.Field<DataGridView>(gui, "dataGridPunktlasten");
                // The cell text uses a decimal comma; the 100 in column 1 is the force that the
                // dowels' VEd values must add up to.
                punktlasten[0, 0].Value = "1,6";
                punktlasten[1, 0].Value = "100";
                List<DornKonfiguration> liste = Calculate(gui);
                Assert.Contains(liste, k => k.IstDornKonfigGültig);
                Assert.All(liste, k => Assert.Equal(100.0, k.dorne.Sum(d => d.VEd), 0));
            });
        }
    }
}

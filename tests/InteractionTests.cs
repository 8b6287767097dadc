/*
 * Each test builds a new main window on Gui.Run's STA thread and replays an event order seen under
 * Mono by invoking private handlers and protected control methods by name. The tests then check
 * the resulting window state. The message-box test uses Dialoge, which answers the box with OK and
 * records its text.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using TelvoZo.Fensanor.Datenmodell;
using TelvoZo.Fensanor.Präsentation;
using Xunit;

namespace TelvoZo.Fensanor.Tests
{
    /// <summary>
    /// Interactions that stopped a user on the running program under Mono.
    /// </summary>
    public class InteractionTests
    {
        [Fact]
        public void ClosingTheFireProtectionInfoEnablesTheMainWindowAgain()
        {
            Gui.Run(() =>
            {
                GUI gui = Gui.New();
                gui.Show();
                frmInfoR120 info = Gui.Field<frmInfoR120>(gui, "frmR120");
                // Clicks the popup's "x" once it is shown.
                Timer timer = new Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    // Ticks that come before the popup is visible do nothing; stopping the timer
                    // before the click keeps the close from firing twice.
                    if (!info.Visible) return;
                    timer.Stop();
                    Gui.Call(Gui.Field<Label>(info, "lblClose"), "OnClick", EventArgs.Empty);
                };
                timer.Start();
                Gui.Call(gui, "btnInfoR120_Click", null, EventArgs.Empty);
                // After the handler returns, the main window must be usable again.
                Assert.True(gui.Enabled);
            });
        }

        [Fact]
        public void TickingAnotherConfigurationAsMonoDoesChoosesIt()
        {
            Gui.Run(() =>
            {
                GUI gui = Gui.New();
                // Berechnen fills dataGridAusgabe: column 0 holds each row's tick as a bool, and
                // the last column holds the configuration ID.
                Gui.Call(gui, "Berechnen");
                DataGridView ausgabe = Gui.Field<DataGridView>(gui, "dataGridAusgabe");
                // This takes the first unticked row; First throws if every row is already ticked.
                int zeile = Enumerable.Range(0, ausgabe.Rows.Count).First(i => !(bool)ausgabe[0, i].Value);
                // Mono's check box cell: the click makes it current, then CellContentClick ticks it.
                ausgabe.CurrentCell = ausgabe[0, zeile];
                Gui.Call(ausgabe, "OnCellContentClick", new DataGridViewCellEventArgs(0, zeile));
                // The ID in the ticked row's last column, converted to int, must become the
                // window's chosen configuration.
                Assert.Equal(Convert.ToInt32(ausgabe[ausgabe.ColumnCount - 1, zeile].Value), Gui.Field<DornKonfiguration>(gui, "dornKonfig").DornKonfigID);
                // EditedFormattedValue includes an uncommitted tick, so exactly this one row must
                // show as ticked, the old choice included.
                Assert.Equal(new[] { zeile }, Enumerable.Range(0, ausgabe.Rows.Count).Where(i => (bool)ausgabe[0, i].EditedFormattedValue));
            });
        }

        [Fact]
        public void EditBegunOnTheNewLineLoadRowTakesZeroAsOldValue()
        {
            Gui.Run(() =>
            {
                GUI gui = Gui.New();
                DataGridView streckenlasten = Gui.Field<DataGridView>(gui, "dataGridStreckenlasten");
                streckenlasten.CurrentCell = streckenlasten[2, streckenlasten.NewRowIndex];
                streckenlasten.BeginEdit(false);
                // Merely starting an edit on the empty new row must store the string "0" as the
                // previous value.
                Assert.Equal("0", Gui.Field<string>(gui, "alterWertStreckenlasten"));
            });
        }

        [Fact]
        public void ARowTypedIntoTheNewLineLoadRowAsMonoAddsItGetsStartAndEnd()
        {
            Gui.Run(() =>
            {
                GUI gui = Gui.New();
                gui.Show();
                DataGridView streckenlasten = Gui.Field<DataGridView>(gui, "dataGridStreckenlasten");
                // Row 0's cell values are captured as a snapshot array so they can be compared
                // after the new row is added.
                Func<object[]> ersteZeile = () => streckenlasten.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToArray();
                object[] ersteZeileVorher = ersteZeile();
                // Entering the new row, typing and leaving the cell: Mono adds the row without RowsAdded.
                streckenlasten.CurrentCell = streckenlasten[2, streckenlasten.NewRowIndex];
                streckenlasten.BeginEdit(false);
                streckenlasten.EditingControl.Text = "50";
                // Moving to another cell ends the edit, which is how Mono commits the new row.
                streckenlasten.CurrentCell = streckenlasten[3, 1];
                // The float literal matters: Assert.Equal on objects also compares types, so a
                // double 3.2 would not match.
                Assert.Equal(new object[] { "0", 3.2f }, new[] { streckenlasten[0, 1].Value, streckenlasten[1, 1].Value });
                // Mono also raises UserAddedRow on entering the new row; the row above keeps its load.
                Assert.Equal(ersteZeileVorher, ersteZeile());
            });
        }

        [Theory]
        [InlineData("zwei")]
        [InlineData("2,5")]
        public void NoWholeNumberInEqualJointsShowsTheNumberMessageAndLeavesBerechnenEnabled(string eingabe)
        {
            Gui.Run(() =>
            {
                GUI gui = Gui.New();
                gui.tbAnzahlGleicherFugen.Text = eingabe;
                // Dialoge answers the expected message box, so Berechnen does not block on it.
                using (Dialoge dialoge = new Dialoge())
                {
                    Gui.Call(gui, "Berechnen");
                    // Exactly one message, and it must be the number error, whether the input is a
                    // word or a decimal with a comma.
                    Assert.Equal(new[] { Sprache.ErrorNegativeZahl }, dialoge.Abholen());
                }
                Assert.True(gui.tsBtnBerechnen.Enabled);
                // The invalid count is replaced by "1", and the calculate button stays enabled.
                Assert.Equal("1", gui.tbAnzahlGleicherFugen.Text);
            });
        }
    }
}

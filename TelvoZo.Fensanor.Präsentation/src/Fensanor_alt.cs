/*
 * Holds small UI and layout helpers. External_graphical_operations does integer sizing arithmetic,
 * MyDataGridView changes what the Enter key does in a grid, and Documents can add a MigraDoc
 * section with separate odd and even page headers and page-number footers.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using TelvoZo.Fensanor.Datenmodell;
using System.Drawing.Printing;
using MigraDocCore.DocumentObjectModel;
using MigraDocCore.Rendering;
using PdfSharpCore.Pdf;

namespace TelvoZo.Fensanor.Präsentation
{
    #region WorkaroundResources
    class External_graphical_operations
    {
        public int get_length_for_scale(float anchor_width, short Asx_number, float temp_s1, float temp_s2)
        {
            // The sum is truncated toward zero. Example: anchor_width 100, temp_s1 25, Asx_number
            // 3, temp_s2 150 gives 100 + 50 + 450 = 600.
            return (int)(anchor_width + 2 * temp_s1 + Asx_number * temp_s2);
        }

        public int setup_s_spacing(int source_s, int source_bar_dia)
        {
            int result = 0;
            // The gap s_temp is raised to at least max(20, source_bar_dia), and the result adds
            // source_bar_dia back. Example: source_s 30 and source_bar_dia 16 give a gap of 14,
            // which is raised to 20, so the result is 36. Source_s 100 gives a gap of 84, which is
            // kept, so the result is 100.
            float s_temp = source_s - source_bar_dia;

            if (s_temp < 20 || s_temp < source_bar_dia)
            {
                s_temp = (int)Math.Ceiling((double)Math.Max(20f, (float)source_bar_dia));
            }

            result = (int)(s_temp + source_bar_dia);
            return result;
        }
    }
    #endregion WorkaroundResources

    class MyDataGridView : DataGridView
    {
        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            // Enter moves one column to the right. From the last column it moves to column 0 of
            // the next row, and on the last cell it stays put. Example: with 3 columns and 5 rows,
            // cell (2,1) goes to (0,2). Returning true suppresses the grid's default Enter move to
            // the next row.
            if (e.KeyCode == Keys.Return && CurrentCell != null)
            {
                SetSelectedCellCore(CurrentCell.ColumnIndex, CurrentCell.RowIndex, false);
                int colNr = 0;
                int rowNr = 0;
                if (CurrentCell.ColumnIndex >= ColumnCount - 1)
                {
                    if (CurrentCell.RowIndex >= RowCount - 1)
                    {
                        colNr = CurrentCell.ColumnIndex;
                        rowNr = CurrentCell.RowIndex;
                    }
                    else
                    {
                        colNr = 0;
                        rowNr = CurrentCell.RowIndex + 1;
                    }
                }
                else
                {
                    colNr = CurrentCell.ColumnIndex + 1;
                    rowNr = CurrentCell.RowIndex;
                }
                SetCurrentCellAddressCore(colNr, rowNr, false, false, false);
                SetSelectedCellCore(colNr, rowNr, true);
                e.Handled = true;
                return true;
            }
            else
            {
                return base.ProcessDataGridViewKey(e);
            }
        }
    }

    public class Documents
    {
        private static void DefineContentSection(Document document)
        {
            Section section = document.AddSection();
            // With this flag set, Primary headers and footers apply to odd pages and EvenPage to
            // even pages.
            section.PageSetup.OddAndEvenPagesHeaderFooter = true;
            section.PageSetup.StartingNumber = 1;

            HeaderFooter header = section.Headers.Primary;
            header.AddParagraph("\tOdd Page Header");

            header = section.Headers.EvenPage;
            header.AddParagraph("Even Page Header");

            Paragraph paragraph = new Paragraph();
            paragraph.AddTab();
            paragraph.AddPageField();

            section.Footers.Primary.Add(paragraph);
            // A clone is added because a MigraDoc paragraph can belong to only one footer.
            section.Footers.EvenPage.Add(paragraph.Clone());
        }
    }
}

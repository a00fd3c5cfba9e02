/*
 * Each test drives a fresh Form1 through its private controls, fetched by reflection. OpenAndRead
 * fills the three path boxes with files from the data folder, clicks the read button and hands
 * back the form, which is still open. The tests then check the grids, the status labels, the
 * filter combo and the clipboard. The merge grid is bound to a DataTable that always holds every
 * merged row, while the grid shows only the rows that pass the current filter.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The forms and the daily log file are shared by the whole run, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ConfrontaDati.Tests
{
    /// <summary>
    /// Drives the main window as a user does: paths in its fields, then "Leggi e confronta".
    /// </summary>
    public class Form1Tests
    {
        internal static string DataFile(string name)
        {
            // The files are looked up beside the test assembly, so the data folder must be copied
            // to the build output; ReadTests uses this helper as well.
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", name);
        }

        private static T Field<T>(Form1 form, string name)
        {
            // GetField gives null for a name that does not exist, so renaming a designer control
            // breaks these tests only at run time, with a NullReferenceException.
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private static Form1 OpenAndRead(string padFile)
        {
            Form1 form = new Form1();
            // Button.PerformClick does nothing on a control that cannot be selected, and a control
            // on a form that was never shown is not visible, so without Show the read would not
            // run.
            form.Show();
            Field<TextBox>(form, "txtAge").Text = DataFile("ade_ricevute.csv");
            Field<TextBox>(form, "txtAge2").Text = DataFile("ade_disposizione.csv");
            Field<TextBox>(form, "txtPad").Text = DataFile(padFile);
            // Every assertion follows this call directly, so the tests rely on the read finishing
            // inside the click handler.
            Field<Button>(form, "btnRead").PerformClick();
            return form;
        }

        private static string Presence(DataGridView grid, int row)
        {
            // Reads a displayed row, so the result follows the grid's current filter and order,
            // not the order of the DataTable.
            return grid.Rows[row].Cells["presente in"].Value.ToString();
        }

        [Fact]
        public void Start_TitleEndsWithFileVersion()
        {
            using (Form1 form = new Form1())
            {
                Assert.Matches(@"^Confronta file ADE e file Studio Digitale \(\d+\.\d+\.\d+\.\d+\)$", form.Text);
                Assert.Equal(4, Field<TabControl>(form, "tabMain").TabPages.Count);
            }
        }

        [Fact]
        public void LeggiEConfronta_FillsTabsMergesAndOpensOnAdE()
        {
            using (Form1 form = OpenAndRead("pad.csv"))
            {
                Assert.Equal("Pronto", Field<ToolStripStatusLabel>(form, "stbStato").Text);
                Assert.Equal(3, Field<DataGridView>(form, "dgAGE").Rows.Count);
                Assert.Equal(2, Field<DataGridView>(form, "dgAGE2").Rows.Count);
                // The reordered columns come forward: .NET and Mono differ only in where each lands.
                Assert.InRange(Field<DataGridView>(form, "dgAGE").Columns["Sdi/file"].DisplayIndex, 4, 5);
                DataGridView pad = Field<DataGridView>(form, "dgPAD");
                // The three PAD columns may land at positions 2, 3 and 4 in any order; sorting the
                // indexes checks only that they fill that range.
                Assert.Equal(new[] { 2, 3, 4 }, new[] { "Rif. Data Fattura", "Numero Fattura", "ID SDI" }.Select(c => pad.Columns[c].DisplayIndex).OrderBy(i => i));

                DataTable merged = (DataTable)Field<DataGridView>(form, "dgMerge").DataSource;
                // The DataTable keeps the AdE rows in file order and then the PAD-only rows; 200
                // is in both sources and gets the combined label.
                Assert.Equal(new[] { "100|AdE", "200|AdE / PAD", "300|AdE", "400|PAD" },
                    new[] { 0, 1, 2, 3 }.Select(i => merged.Rows[i]["IdSDI"] + "|" + merged.Rows[i]["presente in"]));
                Assert.Equal("Gialli srl", merged.Rows[3]["RagioneSociale"]);
                Assert.Equal("Fattura diff. art.21, comma 4, lett. a)", merged.Rows[3]["TipoDoc"]);

                ComboBox filter = Field<ComboBox>(form, "cmbFilterPresenteIn");
                Assert.True(filter.Visible);
                Assert.Equal("AdE", filter.SelectedItem);
                DataGridView grid = Field<DataGridView>(form, "dgMerge");
                // With the default "AdE" filter only 100 and 300 remain: the match is exact, so
                // the "AdE / PAD" row is hidden.
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal("righe visualizzate (2)", Field<ToolStripStatusLabel>(form, "stbRecords").Text);

                // A second read, now of the PAD export as .xls, replaces the result.
                Field<TextBox>(form, "txtPad").Text = DataFile("pad.xls");
                Field<Button>(form, "btnRead").PerformClick();
                Assert.Equal("Pronto", Field<ToolStripStatusLabel>(form, "stbStato").Text);
                merged = (DataTable)grid.DataSource;
                Assert.Equal("400|PAD", merged.Rows[3]["IdSDI"] + "|" + merged.Rows[3]["presente in"]);
                // The filter keeps its "AdE" selection across the second read, so the grid again
                // shows two rows.
                Assert.Equal(2, grid.Rows.Count);
            }
        }
    
        [Fact]
        public void FilterCombo_FiltersGridAndCountsRows()
        {
            using (Form1 form = OpenAndRead("pad.csv"))
            {
                ComboBox filter = Field<ComboBox>(form, "cmbFilterPresenteIn");
                DataGridView grid = Field<DataGridView>(form, "dgMerge");
                ToolStripStatusLabel records = Field<ToolStripStatusLabel>(form, "stbRecords");

                filter.SelectedItem = "(tutti)";
                Assert.Equal("righe visualizzate (4)", records.Text);
                // The grid order differs from the DataTable order (row 200 comes third here), so
                // the view is ordered by the presence column.
                Assert.Equal(new[] { "AdE", "AdE", "AdE / PAD", "PAD" }, new[] { 0, 1, 2, 3 }.Select(i => Presence(grid, i)));
                // Formatting a cell colours the rows found in AdE only.
                Assert.NotNull(grid.Rows[0].Cells[0].FormattedValue);
                Assert.Equal(Color.PeachPuff, grid.Rows[0].DefaultCellStyle.BackColor);
                Assert.Equal(Color.White, grid.Rows[3].DefaultCellStyle.BackColor);

                filter.SelectedItem = "PAD";
                Assert.Equal("righe visualizzate (1)", records.Text);
                Assert.Equal("PAD", Presence(grid, 0));
            }
        }

        [Fact]
        public void SwitchingTabs_ShowsThatTabsRowCount()
        {
            using (Form1 form = OpenAndRead("pad.csv"))
            {
                TabControl tabs = Field<TabControl>(form, "tabMain");
                ToolStripStatusLabel records = Field<ToolStripStatusLabel>(form, "stbRecords");
                // Tab 1 shows the count of dgAGE (3) and tab 2 that of dgAGE2 (2), so the label
                // follows the selected tab.
                tabs.SelectedIndex = 1;
                Assert.Equal("righe visualizzate (3)", records.Text);
                tabs.SelectedIndex = 2;
                Assert.Equal("righe visualizzate (2)", records.Text);
            }
        }

        [Fact]
        public void CopiaSelezione_CopiesSelectedCellsWithHeaders()
        {
            using (Form1 form = OpenAndRead("pad.csv"))
            {
                DataGridView grid = Field<DataGridView>(form, "dgMerge");
                // Without clearing, a cell selected by default would be copied too, and the
                // clipboard would hold more than one column.
                grid.ClearSelection();
                grid.Rows[0].Cells["IdSDI"].Selected = true;
                Field<ToolStripMenuItem>(form, "copiaSelezioneToolStripMenuItem").PerformClick();
                // Splitting on both CR and LF while dropping empty entries handles CRLF endings;
                // Trim strips any trailing tab or space.
                Assert.Equal(new[] { "IdSDI", grid.Rows[0].Cells["IdSDI"].Value.ToString() },
                    Clipboard.GetText().Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Select(line => line.Trim()));
            }
        }
    }
}

/*
 * Builds small in-memory tables for the two AdE files and the PAD table, runs MergeData.Merge on a
 * Manager that holds them, and checks the merged keys, presence labels and descriptive columns.
 * The same MergeData is then run again with no PAD table.
 */
using System.Data;
using System.Linq;
using ConfrontaDati.BF;
using Xunit;

namespace ConfrontaDati.Tests
{
    public class MergeDataTests
    {
        /// <summary>
        /// Every column is added with the default string type, and each string[] is passed to
        /// Rows.Add as its object[] of values.
        /// </summary>
        private static DataTable Table(string[] columns, params string[][] rows)
        {
            DataTable table = new DataTable();
            foreach (string column in columns)
            {
                table.Columns.Add(column);
            }
            foreach (string[] row in rows)
            {
                table.Rows.Add(row);
            }
            return table;
        }

        private static DataTable AdE(params string[] ids)
        {
            string[] columns = { "Sdi/file", "Denominazione fornitore", "Tipo documento", "Numero fattura / Documento", "Data emissione" };
            // Each id gives one row keyed on "Sdi/file"; an empty id gives a row with a blank key.
            return Table(columns, ids.Select(id => new[] { id, "Fornitore " + id, "Fattura", "N" + id, "01/12/2026" }).ToArray());
        }

        [Fact]
        public void Merge_KeysOnSdiAcrossAdEFilesAndPAD()
        {
            Manager man = new Manager();
            // The blank id here and the empty PAD "ID SDI" below are both absent from the result,
            // and A1, present in both AdE files, and P1, twice in PAD, each appear once.
            man.TableAGE1 = AdE("A1", "", "A2");
            man.TableAGE2 = AdE("A1", "A3");
            man.TablePAD = Table(new[] { "ID SDI", "Destinatario", "Tipo documento", "Numero Fattura", "Rif. Data Fattura" },
                new[] { "A2", "Cliente A2", "Fattura", "N2", "01/12/2026" },
                new[] { "P1", "Cliente P1", "Fattura differita (TD24)", "N9", "02/12/2026" },
                new[] { "P1", "Cliente P1", "Fattura differita (TD24)", "N9", "02/12/2026" },
                new[] { "", "Senza ID", "Fattura", "N0", "03/12/2026" });

            MergeData merge = new MergeData();
            merge.Merge(man);

            DataTable result = merge.TableMerge;
            Assert.Equal(new[] { "A1|AdE", "A2|AdE / PAD", "A3|AdE", "P1|PAD" },
                result.Rows.Cast<DataRow>().Select(r => r["IdSDI"] + "|" + r["presente in"]));
            Assert.Equal("Fornitore A2", result.Rows[1]["RagioneSociale"]);
            // PAD-only rows take the recipient when the export has no sender column.
            Assert.Equal("Cliente P1", result.Rows[3]["RagioneSociale"]);
            Assert.Equal("Fattura diff. art.21, comma 4, lett. a)", result.Rows[3]["TipoDoc"]);

            // With no invoicing table, only the tax-authority rows are merged.
            man.TablePAD = null;
            // Running the same MergeData a second time replaces TableMerge rather than adding to
            // it, leaving the three AdE keys.
            merge.Merge(man);
            Assert.Equal(new[] { "AdE", "AdE", "AdE" }, merge.TableMerge.Rows.Cast<DataRow>().Select(r => r["presente in"]));
        }
    }
}

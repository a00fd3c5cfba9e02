/*
 * Builds one comparison table keyed by the SDI identifier from the two AdE tables and the PAD
 * table held by a Manager. AdE rows go in first: only the first row seen for each ID is kept, and
 * it is marked "AdE". Each PAD row then either marks the matching ID as "AdE / PAD" or is added as
 * "PAD". Rows with an empty ID are skipped in every source. Merge needs TableAGE1 and TableAGE2
 * already loaded, while TablePAD may be null or empty.
 */
using System;
using System.Linq;
using System.Data;

namespace ConfrontaDati
{
    class MergeData
    {

        /// <summary>
        /// PAD table of the current merge. TrovaAdx reads it, so it must be set before that method
        /// is called.
        /// </summary>
        private DataTable dtDx;
        /// <summary>
        /// Chooses which PAD column holds the counterpart's name. It stays true when the PAD table
        /// is null or empty.
        /// </summary>
        private bool FattureAttive = true;

        /// <summary>
        /// Column names of the AdE exports. Both AdE tables must have them, or the row indexer
        /// throws.
        /// </summary>
        private const string ColSx_RagioneSociale = "Denominazione fornitore";
        private const string ColSx_TipoDoc = "Tipo documento";
        private const string ColSx_NumDoc = "Numero fattura / Documento";
        private const string ColSx_DataDoc = "Data emissione";
        private const string ColSx_IdSDI = "Sdi/file";

        /// <summary>
        /// PAD column names. Only one of the two name columns is expected, and the probe in Merge
        /// picks which.
        /// </summary>
        private const string ColDx_RagioneSocialeAtt = "Mittente";
        private const string ColDx_RagioneSocialePas = "Destinatario";
        private const string ColDx_TipoDoc = "Tipo documento";
        private const string ColDx_NumDoc = "Numero Fattura";
        private const string ColDx_DataDoc = "Rif. Data Fattura";
        private const string ColDx_IdSDI = "ID SDI";

        public DataTable TableMerge { get; internal set; }

        internal void Merge(BF.Manager man)
        {
            dtDx = man.TablePAD;

            // A new table is created on each call, so repeated merges do not accumulate rows. All
            // of its columns are strings.
            TableMerge = new DataTable();
            TableMerge.Columns.Add("RagioneSociale");
            TableMerge.Columns.Add("TipoDoc");
            TableMerge.Columns.Add("NumDoc");
            TableMerge.Columns.Add("DataDoc");
            TableMerge.Columns.Add("IdSDI");
            TableMerge.Columns.Add("presente in");

            if (dtDx != null && dtDx.Rows.Count>0)
            {
                try
                {
                    // Only probes whether the column exists: reading a column the table lacks
                    // throws, and that selects the Destinatario column instead.
                    dtDx.Rows[0][ColDx_RagioneSocialeAtt].ToString();
                    FattureAttive = true;
                }
                catch (Exception)
                {
                    FattureAttive = false;
                }
            }


            // TableAGE1 must not be null; ReadAGE1 sets it even when the path is empty.
            for (int i = 0; i < man.TableAGE1.Rows.Count; ++i)
            {
                // A database null in the Sdi/file column becomes an empty string, so the row is
                // skipped.
                string key = man.TableAGE1.Rows[i][ColSx_IdSDI].ToString();
                if (!string.IsNullOrEmpty(key))
                {
                    // Select takes a filter expression, so single quotes in the key are doubled:
                    // an ID O'X becomes 'O''X'. A non-empty result means an earlier row already
                    // holds this ID, and the current row is dropped.
                    if (TableMerge.Select("IdSDI = '" + key.Replace("'", "''") + "'").Length == 0)
                    {
                        // non ci sono altre occorrenze 
                        DataRow row = TableMerge.NewRow();
                        row["RagioneSociale"] = man.TableAGE1.Rows[i][ColSx_RagioneSociale].ToString();
                        row["TipoDoc"] = man.TableAGE1.Rows[i][ColSx_TipoDoc].ToString();
                        row["NumDoc"] = man.TableAGE1.Rows[i][ColSx_NumDoc].ToString();
                        row["DataDoc"] = man.TableAGE1.Rows[i][ColSx_DataDoc].ToString();
                        row["IdSDI"] = man.TableAGE1.Rows[i][ColSx_IdSDI].ToString();
                        row["presente in"] = "AdE";
                        TableMerge.Rows.Add(row);
                    }
                }
            }

            for (int i = 0; i < man.TableAGE2.Rows.Count; ++i)
            {
                // Same check as for the first table, so it also skips IDs already taken from
                // TableAGE1. When both tables have an ID, the TableAGE1 row is kept.
                string key = man.TableAGE2.Rows[i][ColSx_IdSDI].ToString();
                if (!string.IsNullOrEmpty(key))
                {
                    if (TableMerge.Select("IdSDI = '" + key.Replace("'", "''") + "'").Length == 0)
                    {
                        // non ci sono altre occorrenze 
                        DataRow row = TableMerge.NewRow();
                        row["RagioneSociale"] = man.TableAGE2.Rows[i][ColSx_RagioneSociale].ToString();
                        row["TipoDoc"] = man.TableAGE2.Rows[i][ColSx_TipoDoc].ToString();
                        row["NumDoc"] = man.TableAGE2.Rows[i][ColSx_NumDoc].ToString();
                        row["DataDoc"] = man.TableAGE2.Rows[i][ColSx_DataDoc].ToString();
                        row["IdSDI"] = key;
                        row["presente in"] = "AdE";
                        TableMerge.Rows.Add(row);
                    }
                }
            }

            

            // This loop runs last so invoicing rows can be matched against the complete
            // tax-authority set. With no invoicing table, as the probe above allows, it runs zero
            // times.
            for (int i = 0; dtDx != null && i < dtDx.Rows.Count; ++i)
            {
                string key = dtDx.Rows[i][ColDx_IdSDI].ToString();
                if (!string.IsNullOrEmpty(key))
                {
                    // TrovaAdx rereads the ID from the same PAD row and runs the same escaped
                    // filter over every row added so far.
                    DataRow[] rowsx = TrovaAdx(i);
                    // Since IDs are unique in TableMerge, the match count is 0 or 1. A second
                    // invoicing row with the same ID finds the row the first one added, which
                    // stays "PAD" rather than adding a duplicate.
                    if (rowsx.Length == 1)
                    {
                        // quadra
                        if (rowsx[0]["presente in"].ToString() != "PAD")
                            rowsx[0]["presente in"] = "AdE / PAD";
                    }
                    else
                    {
                        DataRow row = TableMerge.NewRow();
                        // The name comes from Mittente or Destinatario, depending on the probe at
                        // the start of Merge.
                        row["RagioneSociale"] = dtDx.Rows[i][FattureAttive ? ColDx_RagioneSocialeAtt : ColDx_RagioneSocialePas].ToString();
                        // The TD24 deferred-invoice label is rewritten to its long form; every
                        // other type passes through unchanged.
                        row["TipoDoc"] = ConvertiTipo( dtDx.Rows[i][ColDx_TipoDoc].ToString());
                        row["NumDoc"] = dtDx.Rows[i][ColDx_NumDoc].ToString();
                        row["DataDoc"] = dtDx.Rows[i][ColDx_DataDoc].ToString();
                        row["IdSDI"] = key;
                        row["presente in"] = "PAD";
                        TableMerge.Rows.Add(row);
                    }
                }
            }
        }

        /// <summary>
        /// Finds the rows in TableMerge whose IdSDI equals that of the PAD row at index. It depends
        /// on dtDx being set by Merge.
        /// </summary>
        private DataRow[] TrovaAdx(int index)
        {

            string key = dtDx.Rows[index][ColDx_IdSDI].ToString();
            return TableMerge.Select("IdSDI = '" + key.Replace("'", "''") + "'");

        }

        private string ConvertiTipo(String value)
        {
            string res = value;
            // The comparison ignores case but covers the whole string, so any other text is
            // returned as it is.
            if (value.Equals("Fattura differita (TD24)", StringComparison.OrdinalIgnoreCase))
            {
                res = "Fattura diff. art.21, comma 4, lett. a)";
            }
            return res;

        }

    }
}

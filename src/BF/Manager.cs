/*
 * Loads the comparison inputs: up to two AdE exports and one PAD file, each turned into a
 * DataTable according to its file extension. The caller sets the File* paths, then calls ReadAGE
 * and ReadPAD; MergeData.Merge then reads the resulting Table* properties. An empty AdE path
 * yields an empty table, while a missing file or an unsupported extension throws
 * ApplicationException. Each read is logged through the shared LogManager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Data;
using System.Windows.Forms;

namespace ConfrontaDati.BF
{
    internal class Manager
    {

        /// <summary>
        /// One logger per Manager, so every read of an instance goes to the file named when that
        /// instance was created.
        /// </summary>
        private LogManager _log = new LogManager();
        public string FileAGE1 { get; internal set; }
        public string FileAGE2 { get; internal set; }
        public string FilePAD { get; internal set; }

        public DataTable TableAGE1 { get; internal set; }
        public DataTable TableAGE2 { get; internal set; }
        public DataTable TablePAD { get; internal set; }

        internal void ReadAGE1()
        {
            // An empty path is not an error here: the empty table has no rows, so the merge loop
            // over it does nothing.
            if (string.IsNullOrEmpty(FileAGE1))
            {
                TableAGE1 = new DataTable();
                return;
            }   
            TableAGE1 =  ReadData(FileAGE1);
        }

        internal void ReadAGE2()
        {
            if (string.IsNullOrEmpty(FileAGE2))
            {
                TableAGE2 = new DataTable();
                return; 
            }
            TableAGE2 = ReadData(FileAGE2);
        }

        internal void ReadAGE()
        {
            ReadAGE1();
            ReadAGE2();
        }

        internal void ReadPAD()
        {
            // Has no empty-path guard: a missing PAD path fails the File.Exists check in ReadData
            // and throws.
            TablePAD = ReadData(FilePAD);
        }

        public DataTable ReadData(string fullPath)
        {
            _log.Write("Lettura File Excel [" + fullPath + "]");
            if (!File.Exists(fullPath))
            {
                throw new ApplicationException("Dati da importare errati o assenti [" + fullPath + "]");
            }
            // Extensions are compared case-insensitively, so ".CSV" and ".Xlsx" are accepted. Both
            // .xls and .xlsx go to the same reader, and any other extension throws.
            string ext = Path.GetExtension(fullPath);
            if (string.Compare(ext, ".csv", true)==0)
            {
                CSVParser csv = new CSVParser();
                csv.Read(fullPath);
                return csv.Data;
            }
            if (string.Compare(ext, ".xls", true) == 0)
            {
                return ReadFileExcel(fullPath);
            }
            if (string.Compare(ext, ".xlsx", true) == 0)
            {
                return ReadFileExcel(fullPath);
            }
            throw new ApplicationException("Formato non supportato [" + fullPath + "]");
        }

        public DataTable ReadFileExcel(string fullPath)
        {
            try
            {
                _log.Write("Lettura File Excel [" + fullPath + "]");
                // Checked again here because the method is public and can be called without going
                // through ReadData.
                if (!File.Exists(fullPath))
                {
                    throw new ApplicationException("Dati da importare errati o assenti [" + fullPath + "]");
                }

                Infragistics.Documents.Excel.Workbook book = Infragistics.Documents.Excel.Workbook.Load(fullPath, true);
                // Only the first worksheet is read.
                Infragistics.Documents.Excel.Worksheet sheet = book.Worksheets[0];

                DataTable dtExcel = new DataTable();
                int index = 0;
                int colCount = 0;

                foreach (Infragistics.Documents.Excel.WorksheetRow row in sheet.Rows)
                {
                    // Rows with no cells are skipped entirely, as neither header nor data, so
                    // leading blank rows do not shift the header.
                    int cellCount = 0;
                    foreach (Infragistics.Documents.Excel.WorksheetCell cell in row.Cells)
                    {
                        cellCount++;
                    }

                    if (cellCount != 0)
                    {
                        // The first non-empty row supplies the column names and fixes colCount.
                        // Every later row is data.
                        if (index == 0)
                        {
                            foreach (Infragistics.Documents.Excel.WorksheetCell cell in row.Cells)
                            {
                                // Columns are added without a type, so each one holds strings.
                                dtExcel.Columns.Add(cell.Value.ToString());
                                colCount++;
                            }
                            index++;
                        }
                        else
                        {
                            List<Object> lstRow = new List<object>();
                            // Reads exactly colCount cells by position, trimming the text and
                            // turning empty cells into empty strings. With headers A, B, C and a
                            // row holding only "x " in A, the row becomes "x", "", "". Cells
                            // beyond the header width are ignored.
                            for (int i = 0; i < colCount; i++)
                            {
                                Infragistics.Documents.Excel.WorksheetCell cell = row.Cells[i];
                                if (cell.Value != null)
                                {
                                    lstRow.Add(cell.Value.ToString().Trim());
                                }
                                else
                                {
                                    lstRow.Add(string.Empty);
                                }
                            }
                            // The list is empty only when the header row produced no columns.
                            if (lstRow.Count > 0)
                            {
                                dtExcel.Rows.Add(lstRow.ToArray());
                            }
                            index++;
                        }
                    }
                }
                // Marks the loaded rows as unchanged, so the table starts with no pending edits.
                dtExcel.AcceptChanges();
                _log.Write(string.Format("Lettura File Excel [{0}] righe lette", dtExcel.Rows.Count));
                return dtExcel;
            }
            catch (ApplicationException ae)
            {
                // Application errors, such as a missing file, are logged and rethrown unchanged.
                // Any other error is logged and wrapped, with the original kept as the inner
                // exception.
                _log.Write(ae);
                throw;
            }
            catch (Exception ex)
            {
                _log.Write(ex);
                throw new ApplicationException("Lettura settings: " + ex.Message, ex);
            }
        }

    }
}

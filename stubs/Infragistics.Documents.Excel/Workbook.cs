// Stand-in for the commercial Infragistics Excel library (namespace Infragistics.Documents.Excel),
// which no package registry serves. It holds only the members that BF/Manager.ReadFileExcel
// calls and hands the reading of .xls and .xlsx files on to the ExcelDataReader package.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using ExcelDataReader;

namespace Infragistics.Documents.Excel
{
    public class Workbook
    {
        private readonly List<Worksheet> _worksheets = new List<Worksheet>();

        public IList<Worksheet> Worksheets
        {
            get { return _worksheets; }
        }

        /// <summary>
        /// Reads every worksheet of the file, each row as the values ExcelDataReader gives
        /// (text, number, date, or null for an empty cell). The flag is accepted and not used.
        /// </summary>
        public static Workbook Load(string fileName, bool verifyFormat)
        {
            Workbook book = new Workbook();
            using (FileStream stream = File.OpenRead(fileName))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
            {
                do
                {
                    Worksheet sheet = new Worksheet();
                    while (reader.Read())
                    {
                        object[] values = new object[reader.FieldCount];
                        for (int i = 0; i < values.Length; i++)
                        {
                            values[i] = reader.GetValue(i);
                        }
                        sheet.Rows.Add(new WorksheetRow(values));
                    }
                    book._worksheets.Add(sheet);
                } while (reader.NextResult());
            }
            return book;
        }
    }

    public class Worksheet
    {
        private readonly List<WorksheetRow> _rows = new List<WorksheetRow>();

        public IList<WorksheetRow> Rows
        {
            get { return _rows; }
        }
    }

    public class WorksheetRow
    {
        internal WorksheetRow(object[] values)
        {
            Cells = new WorksheetCellCollection(values);
        }

        public WorksheetCellCollection Cells { get; private set; }
    }

    /// <summary>
    /// Enumerates only the cells that hold a value, so a blank row has none; the indexer gives
    /// a cell at any position, with a null Value where the row holds nothing.
    /// </summary>
    public class WorksheetCellCollection : IEnumerable<WorksheetCell>
    {
        private readonly object[] _values;

        internal WorksheetCellCollection(object[] values)
        {
            _values = values;
        }

        public WorksheetCell this[int index]
        {
            get { return new WorksheetCell(index < _values.Length ? _values[index] : null); }
        }

        public IEnumerator<WorksheetCell> GetEnumerator()
        {
            foreach (object value in _values)
            {
                if (value != null)
                {
                    yield return new WorksheetCell(value);
                }
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class WorksheetCell
    {
        internal WorksheetCell(object value)
        {
            Value = value;
        }

        public object Value { get; private set; }
    }
}

/*
 * Tests the readers below the form: CSVParser quoting and trimming, Manager.ReadData choosing a
 * reader by file extension, Manager.ReadAGE and ReadPAD handling empty paths, and the fitting of
 * Excel rows to the header. LogManager's daily log and error-mail files are checked too.
 */
using System;
using System.Data;
using System.IO;
using ConfrontaDati.BF;
using Xunit;

namespace ConfrontaDati.Tests
{
    public class ReadTests
    {
        private static string TempFile(string extension, string content)
        {
            // A unique name in the temp folder, which the tests never delete.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + extension);
            File.WriteAllText(path, content);
            return path;
        }

        [Fact]
        public void CSVParser_KeepsQuotedSemicolonsAndDropsLeadingZerosOfDoubleQuotedValuesOnly()
        {
            CSVParser csv = new CSVParser();
            // In the first data row the trailing separator supplies the fifth, empty value; single
            // quotes are removed but the zeros they hold are kept, and the unquoted value is
            // trimmed.
            csv.Read(TempFile(".csv", "A;B;C;D;E\n\"x;y\";\"007\";'007';  plain  ;\n1;2;3;4;5;\n"));

            Assert.Equal(new object[] { "x;y", "7", "007", "plain", "" }, csv.Data.Rows[0].ItemArray);
            // A trailing separator after the last column is dropped.
            Assert.Equal(new object[] { "1", "2", "3", "4", "5" }, csv.Data.Rows[1].ItemArray);
        }

        [Fact]
        public void ReadData_DispatchesOnExtensionIgnoringCase()
        {
            string content = File.ReadAllText(Form1Tests.DataFile("pad.csv"));
            Manager man = new Manager();

            // The upper-case extension is still read as CSV, and pad.csv holds 2 data rows.
            Assert.Equal(2, man.ReadData(TempFile(".CSV", content)).Rows.Count);
            ApplicationException unsupported = Assert.Throws<ApplicationException>(() => man.ReadData(TempFile(".txt", content)));
            Assert.StartsWith("Formato non supportato", unsupported.Message);
            // The test assumes no file of this name exists in the temp folder; a missing file is
            // reported with a different message than an unknown extension.
            ApplicationException missing = Assert.Throws<ApplicationException>(() => man.ReadData(Path.Combine(Path.GetTempPath(), "assente.csv")));
            Assert.StartsWith("Dati da importare errati o assenti", missing.Message);
        }

        [Fact]
        public void EmptyAdEPathGivesEmptyTableButEmptyPADPathThrows()
        {
            Manager man = new Manager();
            man.FileAGE1 = Form1Tests.DataFile("ade_ricevute.csv");
            man.FileAGE2 = "";
            // An empty AdE path gives an empty table with no columns rather than an error, while
            // ReadPAD throws when its path is unset.
            man.ReadAGE();

            Assert.Equal(3, man.TableAGE1.Rows.Count);
            Assert.Empty(man.TableAGE2.Columns);
            Assert.Throws<ApplicationException>(() => man.ReadPAD());
        }

        [Theory]
        [InlineData("pad.xls")]
        [InlineData("pad.xlsx")]
        public void ReadData_Excel_FirstSheetWithRowsFittedToHeader(string file)
        {
            // The .xls and .xlsx copies must give the same table.
            DataTable table = new Manager().ReadData(Form1Tests.DataFile(file));

            // The blank first row is skipped and the second sheet is not read.
            Assert.Equal(12, table.Columns.Count);
            Assert.Equal("Stato", table.Columns[0].ColumnName);
            Assert.Equal("Rif. Data Fattura", table.Columns[11].ColumnName);
            Assert.Equal(2, table.Rows.Count);
            // The longer row is cut at the header, the shorter one padded with empty strings.
            Assert.Equal("200", table.Rows[0]["ID SDI"]);
            Assert.Equal("02/12/2026", table.Rows[0][11]);
            Assert.Equal("Gialli srl", table.Rows[1]["Mittente"]);
            Assert.Equal("", table.Rows[1]["Numero Fattura"]);
        }

        [Fact]
        public void Log_RecordsReadsAndErrorsInTheDailyFile()
        {
            // A text file with an .xls extension makes the Excel reader fail; Manager wraps that
            // error, and the inner message is what reaches the log.
            string broken = TempFile(".xls", "not a workbook");
            ApplicationException error = Assert.Throws<ApplicationException>(() => new Manager().ReadData(broken));

            // A new LogManager names the same daily file, which is one reason the tests do not run
            // in parallel.
            string log = File.ReadAllText(new LogManager().FileName);
            Assert.Contains("Lettura File Excel [" + broken + "]", log);
            Assert.Contains("ERROR :", log);
            Assert.Contains(error.InnerException.Message, log);
        }

        [Fact]
        public void WriteErrorEmail_WritesEachBodyToAFileOfItsOwn()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(dir);

            Assert.True(LogManager.WriteErrorEmail("primo", dir));
            Assert.True(LogManager.WriteErrorEmail("secondo", dir));
            // An empty body returns false and writes no file, so only two files match.
            Assert.False(LogManager.WriteErrorEmail("", dir));
            string[] files = Directory.GetFiles(dir, "Email*.log");
            Assert.Equal(2, files.Length);
            // Directory.GetFiles gives no order, so both files are read together before searching
            // for the first body.
            Assert.Contains("primo", File.ReadAllText(files[0]) + File.ReadAllText(files[1]));
        }
    }
}

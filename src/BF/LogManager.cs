/*
 * Appends timestamped text lines to log files in the user's temp folder. Each instance fixes its
 * file name from the date at construction, and every line has the form "HH.mm.ss.fff [process id]
 * ; message". The public Write overloads go through the private path writer. When that throws,
 * they fall back to WriteNoExc, which writes to a second file whose date has dashes and swallows
 * any error of its own. WriteErrorEmail is static and needs no instance: it writes each body to a
 * new file of its own.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.IO;

namespace ConfrontaDati.BF
{
    public class LogManager
    {
        private string _dirTaskLog;
        /// <summary>
        /// Composite format whose {0} receives a date. The constructor fills it as yyyyMMdd and the
        /// fallback paths as yyyy-MM-dd, so the main and fallback files have different names.
        /// </summary>
        private string _name = "ConfrontaDatiPad_{0}.LOG";

        private string _fullNameLog;
        private bool _trace;

        public string FileName
        {
            get { return _fullNameLog; }
        }

        public bool EnableTrace
        {
            get { return _trace; }
            set { _trace = value; }
        }

        public LogManager()
        {
            _dirTaskLog = System.IO.Path.GetTempPath();
            // Computed once, so an instance still alive after midnight keeps appending to the
            // earlier day's file.
            _fullNameLog = Path.Combine(_dirTaskLog, String.Format(_name, DateTime.Now.ToString("yyyyMMdd")));
        }

        public void Write(Exception exc)
        {
            // A null exception writes nothing and returns.
            if (exc == null)
            {
                return;
            }
            try
            {
                // The first line reads "ERROR :<type full name>|<message>". Only one level of
                // inner exception follows; deeper inner exceptions are not written.
                StringBuilder builder = new StringBuilder("ERROR :");
                builder.Append(exc.GetType());
                builder.Append("|");
                builder.Append(exc.Message);
                Write(builder.ToString());
                if (exc.InnerException != null)
                {
                    StringBuilder builder2 = new StringBuilder("INNER EXCEPTION :");
                    builder2.Append(exc.InnerException.GetType());
                    builder2.Append("|");
                    builder2.Append(exc.InnerException.Message);
                    Write(builder2.ToString());
                }
            }
            catch (Exception ex)
            {
                // Write(string) handles its own write failures, so this catch is reached only by
                // errors raised while building the text. It records both the original message and
                // the new one in the fallback file.
                string fullname = Path.Combine(Path.GetTempPath(), String.Format(_name, DateTime.Now.ToString("yyyy-MM-dd")));
                WriteNoExc(fullname, exc.Message);
                WriteNoExc(fullname, ex.Message);
            }
        }

        public void Write(string message)
        {
            try
            {
                Write(_fullNameLog, message);
            }
            catch (Exception ex)
            {
                // On any write error, such as a locked or unwritable file, the lost message and
                // the reason both go to the dashed-date file, and nothing is rethrown.
                string fullname = Path.Combine(Path.GetTempPath(), String.Format(_name, DateTime.Now.ToString("yyyy-MM-dd")));
                WriteNoExc(fullname, message);
                WriteNoExc(fullname, ex.Message);
            }
            
        }

        private bool Write(string path, string message)
        {
            // Returns false without writing when the path is null or empty. File.AppendAllText
            // creates the file when it does not exist.
            if (string.IsNullOrEmpty(path))
            {
                return false;
            }
            StringBuilder buffer = new StringBuilder(DateTime.Now.ToString("HH.mm.ss.fff"));
            buffer.Append(string.Format(" [{0}] ; ", System.Diagnostics.Process.GetCurrentProcess().Id.ToString()));
            buffer.AppendLine(message);
            File.AppendAllText(path, buffer.ToString());
            return true;
        }

        /// <summary>
        /// Same line format as the instance writer, but static and catching everything, returning
        /// false on any failure, so calls from the catch blocks above do not throw a second time.
        /// </summary>
        private static bool WriteNoExc(string path, string message)
        {
            try
            {
                if (string.IsNullOrEmpty(path))
                {
                    return false;
                }
                StringBuilder buffer = new StringBuilder(DateTime.Now.ToString("HH.mm.ss.fff"));
                buffer.Append(string.Format(" [{0}] ; ", System.Diagnostics.Process.GetCurrentProcess().Id.ToString()));
                buffer.AppendLine(message);
                File.AppendAllText(path, buffer.ToString());
                return true;
            }
            catch
            {
                return false;
            }

        }

        private string GetLogMessageFromRow(string message, DataRow row)
        {
            // Builds "message|Column=value|...|" over every column of the row's table, writing
            // NULL for database nulls. For example, message "X" with A=5 and a null B gives
            // "X|A=5|B=NULL|".
            StringBuilder buff = new StringBuilder();
            buff.Append(message);
            buff.Append("|");
            foreach (DataColumn col in row.Table.Columns)
            {
                buff.Append(col.ColumnName);
                buff.Append("=");
                string val = "NULL";
                if (!row.IsNull(col))
                {
                    val = row[col].ToString();
                }
                buff.Append(val);
                buff.Append("|");
            }
            return buff.ToString();

        }


        /// <summary>
        /// Writes the body to a new file named Email&lt;new GUID&gt;_&lt;yyyyMMdd&gt;.log, so each
        /// call creates its own file. An empty body returns false and writes nothing, and an empty
        /// pathLog means the temp folder.
        /// </summary>
        public static bool WriteErrorEmail(string body, string pathLog)
        {
            try
            {
                if (string.IsNullOrEmpty(body))
                {
                    return false;
                }
                string path = pathLog;
                if (string.IsNullOrEmpty(path))
                {
                    path = System.IO.Path.GetTempPath();
                }
                string fullPath = Path.Combine(path, string.Format("Email{0}_{1}.log", Guid.NewGuid(), DateTime.Now.ToString("yyyyMMdd")));

                StringBuilder buffer = new StringBuilder(DateTime.Now.ToString("HH.mm.ss.fff"));
                buffer.Append(string.Format(" [{0}] ; ", System.Diagnostics.Process.GetCurrentProcess().Id.ToString()));
                buffer.AppendLine(body);
                System.IO.File.AppendAllText(fullPath, buffer.ToString());
                return true;
            }
            catch (Exception ex)
            {
                // On failure, the full exception text goes to Email_<yyyy-MM-dd>.log in the temp
                // folder, and the method returns false instead of throwing.
                LogManager.WriteNoExc(Path.Combine(System.IO.Path.GetTempPath(), string.Format("Email_{0}.log", DateTime.Now.ToString("yyyy-MM-dd"))), ex.ToString());
                return false;
            }
        }

    }
}

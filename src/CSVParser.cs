using System;
using System.Collections.Generic;
using System.Data;
using System.IO;

namespace ConfrontaDati
{
	class CSVParser
	{		
		DataTable _dataTable = new DataTable();
		
		public DataTable Data
		{
			get { return _dataTable; }
		}
		
		public bool Read(string path)
		{
			_dataTable = new DataTable();
			
			int rowIndex = 0;
			int columnCount = 0;
			using (StreamReader sr = new StreamReader(path))
			{
				while (!sr.EndOfStream)
				{	
					string buffer = sr.ReadLine();
					
					string[] fields = CustomParse(buffer);
					// The first line only supplies column names; every later line becomes a row.
					if (rowIndex == 0)
					{
						foreach (string value in fields)
						{	
							_dataTable.Columns.Add(value);
							columnCount++;
						}
					}
					else
					{
						// aggiunge una nuova riga alloggetto rows
						
						List<object> fieldsList = new List<object>();
						foreach (string value in fields)
						{
							// Fields past the header's column count, such as after a trailing
							// separator, have no column and are dropped.
							if (fieldsList.Count == columnCount)
								break;
							// Null or empty fields are stored as they are, skipping trimming and
							// quote removal.
							if (string.IsNullOrEmpty(value))
							{
								fieldsList.Add(value);
								continue;
							}
							else
							{
								fieldsList.Add(EliminaApici(value.Replace("☼", ";").Trim()));
							}							
						}
						
						if (fieldsList.Count > 0)        
						{
							_dataTable.Rows.Add(fieldsList.ToArray());
						}
					}
					
					rowIndex++;
				}
			}
			return true;
		}
		
		// parsing di una riga del CSV
		private string[] CustomParse(string buffer)
		{
			int indexDoubleQuote;
			int indexOpeningQuote;
			int indexClosingQuote = -1;
			string quoteType;
			
			while (true)
			{
				// Scanning resumes after the previous closing quote; indexClosingQuote starts at -1
				// so the first pass scans from the start. indexOpeningQuote first holds the single
				// quote's position; the checks below move it to the double quote where that comes
				// first.
				indexOpeningQuote = buffer.IndexOf("'", indexClosingQuote + 1);
				indexDoubleQuote = buffer.IndexOf("\"", indexClosingQuote + 1);
				
				if (indexOpeningQuote == -1 &indexDoubleQuote == -1)
				{	
					break;
				}
				
				if (indexOpeningQuote == -1)
				{
					quoteType = "\"";
					indexOpeningQuote = indexDoubleQuote;
					
				}
				else if (indexDoubleQuote == -1)
				{
					quoteType = "'";
				}
				else if (indexDoubleQuote < indexOpeningQuote)
				{
					quoteType = "\"";
					indexOpeningQuote = indexDoubleQuote;
				}
				else
				{
					quoteType = "'";
				}
				
				// A semicolon is appended so a quote ending the line also counts as closing.
				// Unmatched opening quote stops scanning.
				indexClosingQuote = (buffer + ";").IndexOf(quoteType + ";", indexOpeningQuote + 1);
				if (indexClosingQuote == -1)
					break;
				
				int ind;
				// Semicolons between the opening quote and its closing quote become ☼ so Split
				// keeps the field whole; Read turns them back.
				while ((ind = buffer.IndexOf(";", indexOpeningQuote + 1)) != -1 && ind < indexClosingQuote)
				{					
					buffer = buffer.Substring(0, ind) + "☼" + buffer.Substring(ind + 1);
				}
			}
			
			return buffer.Split(';');
		}
		
		private string EliminaApici(string value)
		{
			string res = value;
			if (value.Length > 1 && value.StartsWith("'") && value.EndsWith("'"))
			{
				// Single-quoted values keep their leading zeros; only double-quoted ones are
				// stripped.
				res = value.Substring(1, value.Length - 2);
			}
			else if (value.Length > 1 && value.StartsWith("\"") && value.EndsWith("\"")) 
			{
				res = EliminaZeriNonSignificativi(value.Substring(1, value.Length - 2));
			}
			return res;
		}
		
		private string EliminaZeriNonSignificativi(string value)
		{
			// "007" becomes "7", but "000" becomes an empty string.
			while (value.StartsWith("0"))
				value = value.Substring(1);
			return value;
		}
	}
}

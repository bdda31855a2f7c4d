// Stand-in for the Jet OLE DB text driver, which is Windows-only: Mono's System.Data.OleDb
// throws from Fill and from OleDbConnection's finalizer. It holds only what Development calls,
// and reads for real the text file named by [name] in the SELECT from the folder in the
// connection string's Data Source: comma-delimited, " as the text qualifier, no header row
// (HDR=No, so the columns are F1, F2, ...), in Shift_JIS, the ANSI code page of the program's
// Windows hosts. The Development program compiles it only where the real provider is missing.
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.VisualBasic.FileIO;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; }
    }

    public class OleDbDataAdapter
    {
        private readonly string selectCommandText;
        private readonly OleDbConnection selectConnection;

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            this.selectCommandText = selectCommandText;
            this.selectConnection = selectConnection;
        }

        /// <summary>
        /// Adds the file's rows to dataTable, adding the columns F1, F2, ... that they need;
        /// returns the number of rows added.
        /// </summary>
        public int Fill(DataTable dataTable)
        {
            string folder = Regex.Match(selectConnection.ConnectionString, "Data Source=([^;]*)").Groups[1].Value;
            string fileName = Regex.Match(selectCommandText, @"\[([^\]]*)\]").Groups[1].Value;
            int count = 0;

            using (TextFieldParser parser = new TextFieldParser(Path.Combine(folder, fileName), Encoding.GetEncoding("Shift_JIS")))
            {
                parser.SetDelimiters(",");
                parser.HasFieldsEnclosedInQuotes = true;
                while (!parser.EndOfData)
                {
                    string[] fields = parser.ReadFields();
                    while (dataTable.Columns.Count < fields.Length)
                    {
                        dataTable.Columns.Add("F" + (dataTable.Columns.Count + 1));
                    }
                    dataTable.Rows.Add(fields);
                    count++;
                }
            }
            return count;
        }
    }
}

// Stand-in for Com.StellmanGreene.CSVReader (outside open-source CSV reader, not served): reads a CSV file into a DataTable.
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;

namespace Com.StellmanGreene.CSVReader
{
    public static class CSVReader
    {
        // With headerRow the first line names the columns (else Column1, Column2 ...). Quoted fields may hold commas, quotes ("") and line breaks.
        public static DataTable ReadCSVFile(string fileName, bool headerRow)
        {
            var rows = Parse(File.ReadAllText(fileName));
            var t = new DataTable();
            if (rows.Count == 0) return t;
            int width = 0;
            foreach (var r in rows) width = System.Math.Max(width, r.Count);
            for (int i = 0; i < width; i++) t.Columns.Add(headerRow && i < rows[0].Count && rows[0][i] != "" && !t.Columns.Contains(rows[0][i]) ? rows[0][i] : "Column" + (i + 1));
            for (int r = headerRow ? 1 : 0; r < rows.Count; r++) t.Rows.Add(rows[r].ToArray());
            return t;
        }

        static List<List<string>> Parse(string text)
        {
            var rows = new List<List<string>>();
            var row = new List<string>();
            var field = new StringBuilder();
            bool quoted = false, any = false;
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (quoted)
                {
                    if (c == '"' && i + 1 < text.Length && text[i + 1] == '"') { field.Append('"'); i++; }
                    else if (c == '"') quoted = false;
                    else field.Append(c);
                    continue;
                }
                any = true;
                if (c == '"') quoted = true;
                else if (c == ',') { row.Add(field.ToString()); field.Clear(); }
                else if (c == '\n' || c == '\r')
                {
                    if (c == '\r' && i + 1 < text.Length && text[i + 1] == '\n') i++;
                    row.Add(field.ToString());
                    field.Clear();
                    rows.Add(row);
                    row = new List<string>();
                    any = false;
                }
                else field.Append(c);
            }
            if (any || field.Length > 0) { row.Add(field.ToString()); rows.Add(row); }
            return rows;
        }
    }
}

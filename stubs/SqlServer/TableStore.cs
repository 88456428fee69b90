// Stand-in for SQL Server's storage (part of stubs/SqlServer): the tables and columns of a schema
// file (CREATE TABLE [t] ([c] nvarchar(n) NULL, …); every column is text), and their rows kept per
// catalog and table in <data folder>/<catalog>/<table>.txt: UTF-8, tab-separated, a first line of
// column names (any subset, any order; a column left out is NULL), \N for NULL, \\ \t \n \r escaped.
// A catalog exists when its folder does.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServer
{
    public sealed class TableStore
    {
        private readonly Dictionary<string, string[]> tables = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase);
        private readonly string folder;
        private readonly object gate = new object();

        public TableStore(string schemaFile, string dataFolder)
        {
            folder = dataFolder;
            string text = File.ReadAllText(schemaFile);
            foreach (Match t in Regex.Matches(text, @"CREATE\s+TABLE\s+\[([^\]]+)\]\s*\((.*?)\);", RegexOptions.Singleline | RegexOptions.IgnoreCase))
            {
                tables[t.Groups[1].Value] = Regex.Matches(t.Groups[2].Value, @"\[([^\]]+)\]\s+nvarchar", RegexOptions.IgnoreCase)
                    .Cast<Match>().Select(c => c.Groups[1].Value).ToArray();
            }
        }

        public bool CatalogExists(string catalog)
        {
            return catalog.Length > 0 && catalog.IndexOfAny(Path.GetInvalidFileNameChars()) < 0 && Directory.Exists(Path.Combine(folder, catalog));
        }

        /// <summary>The table's columns, or null when the schema has no such table.</summary>
        public string[] Columns(string table)
        {
            string[] columns;
            return tables.TryGetValue(table, out columns) ? columns : null;
        }

        /// <summary>The table's rows, values in the schema's column order.</summary>
        public List<string[]> Read(string catalog, string table)
        {
            lock (gate)
            {
                string[] columns = Columns(table);
                var rows = new List<string[]>();
                string[] lines = Lines(catalog, table);
                if (lines.Length == 0) return rows;
                int[] map = Map(lines[0].Split('\t'), columns);
                foreach (string line in lines.Skip(1))
                {
                    string[] fields = line.Split('\t');
                    rows.Add(map.Select(i => i >= 0 && i < fields.Length ? Unescape(fields[i]) : null).ToArray());
                }
                return rows;
            }
        }

        /// <summary>Deletes every row; returns how many there were.</summary>
        public int Delete(string catalog, string table)
        {
            lock (gate)
            {
                string[] lines = Lines(catalog, table);
                if (lines.Length > 1) File.WriteAllText(FileOf(catalog, table), lines[0] + "\n");
                return Math.Max(0, lines.Length - 1);
            }
        }

        /// <summary>Adds rows whose values stand in the order of the given column names.</summary>
        public void Append(string catalog, string table, string[] names, List<string[]> rows)
        {
            lock (gate)
            {
                string file = FileOf(catalog, table);
                string[] lines = Lines(catalog, table);
                string[] header = lines.Length > 0 ? lines[0].Split('\t') : Columns(table);
                var text = new StringBuilder();
                if (lines.Length == 0) text.Append(string.Join("\t", header)).Append('\n');
                int[] map = Map(header, names);
                foreach (string[] row in rows)
                {
                    var fields = new string[header.Length];
                    for (int i = 0; i < header.Length; i++) fields[i] = @"\N";
                    for (int i = 0; i < row.Length; i++)
                    {
                        if (map[i] >= 0) fields[map[i]] = Escape(row[i]);
                    }
                    text.Append(string.Join("\t", fields)).Append('\n');
                }
                File.AppendAllText(file, text.ToString());
            }
        }

        private string FileOf(string catalog, string table)
        {
            return Path.Combine(folder, catalog, table + ".txt");
        }

        private string[] Lines(string catalog, string table)
        {
            string file = FileOf(catalog, table);
            if (!File.Exists(file)) return new string[0];
            return File.ReadAllText(file).Replace("\r\n", "\n").Split('\n').Where(l => l.Length > 0).ToArray();
        }

        /// <summary>For each name in <paramref name="to"/>, its index in <paramref name="from"/> (-1 if absent).</summary>
        private static int[] Map(string[] from, string[] to)
        {
            return to.Select(n => Array.FindIndex(from, f => string.Equals(f, n, StringComparison.OrdinalIgnoreCase))).ToArray();
        }

        private static string Escape(string value)
        {
            if (value == null) return @"\N";
            return value.Replace(@"\", @"\\").Replace("\t", @"\t").Replace("\n", @"\n").Replace("\r", @"\r");
        }

        private static string Unescape(string field)
        {
            if (field == @"\N") return null;
            return Regex.Replace(field, @"\\(.)", m => m.Groups[1].Value == "t" ? "\t" : m.Groups[1].Value == "n" ? "\n" : m.Groups[1].Value == "r" ? "\r" : m.Groups[1].Value);
        }
    }
}

using System.Collections.Concurrent;
using System.Data;
using HarmonyLib;
using MELVALIA.DataBase;

namespace MELVALIA.Tests
{
    /// <summary>
    /// Stands the SQL Server in for the tests: DataBaseAccess opens nothing, hands out the tables
    /// registered here (schema and rows) and keeps every DataTable given to insertDataTable.
    /// </summary>
    internal static class FakeDatabase
    {
        public static readonly ConcurrentDictionary<string, DataTable> Tables = new ConcurrentDictionary<string, DataTable>();
        public static readonly ConcurrentDictionary<string, DataTable> Inserted = new ConcurrentDictionary<string, DataTable>();

        static FakeDatabase()
        {
            var h = new Harmony("MELVALIA.Tests.FakeDatabase");
            var t = typeof(DataBaseAccess);
            h.Patch(AccessTools.Constructor(t, new[] { typeof(string) }), Prefix(nameof(Skip)));
            h.Patch(AccessTools.Method(t, nameof(DataBaseAccess.deleteData)), Prefix(nameof(Skip)));
            h.Patch(AccessTools.Method(t, nameof(DataBaseAccess.Dispose)), Prefix(nameof(Skip)));
            h.Patch(AccessTools.Method(t, nameof(DataBaseAccess.getDataTableAll)), Prefix(nameof(GetTable)));
            h.Patch(AccessTools.Method(t, nameof(DataBaseAccess.insertDataTable)), Prefix(nameof(Insert)));
        }

        public static void Reset(params DataTable[] tables)
        {
            Tables.Clear();
            Inserted.Clear();
            foreach (var table in tables) Tables[table.TableName] = table;
        }

        /// <summary>A table with string columns and rows given as column values.</summary>
        public static DataTable Table(string name, string columns, params string[][] rows)
        {
            var dt = new DataTable(name);
            foreach (var c in columns.Split(' ')) dt.Columns.Add(c);
            foreach (var r in rows) dt.Rows.Add(r);
            return dt;
        }

        static HarmonyMethod Prefix(string name) => new HarmonyMethod(typeof(FakeDatabase), name);

        static bool Skip() => false;

        static bool GetTable(string tableName, ref DataTable __result)
        {
            __result = Tables.TryGetValue(tableName, out var dt) ? dt.Copy() : new DataTable(tableName);
            return false;
        }

        static bool Insert(string tableName, DataTable data)
        {
            Inserted[tableName] = data.Copy();
            return false;
        }
    }
}

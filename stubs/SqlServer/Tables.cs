// Stand-in for SQL Server (not a database): a minimal TDS server for System.Data.SqlClient that runs stored procedures by a generic rule over in-memory tables.
// This file: the in-memory tables, the seed file and the generic rule PA_<Area>_<Entity><Verb>.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.Json;

namespace SqlServerStandIn
{
    /// <summary>The column types the stand-in knows; varchar is always varchar(max).</summary>
    public enum ColType { Int, BigInt, Bit, Decimal, Money, DateTime, VarChar }

    /// <summary>An error that goes back to the client as an ERROR token (class 16).</summary>
    public class SqlError : Exception
    {
        public int Number;

        public SqlError(int number, string message) : base(message)
        {
            Number = number;
        }
    }

    /// <summary>One parameter of an RPC as it arrived (name without '@').</summary>
    public class RpcParam
    {
        public string Name;
        public bool Output;
        public byte[] TypeInfo;
        public ColType Type;
        public object Value;
        public object OutValue;
    }

    /// <summary>What a procedure produced: an optional result set, rows affected, output values in the params.</summary>
    public class ProcResult
    {
        public List<string> Columns;
        public List<ColType> Types;
        public List<object[]> Rows;
        public byte CurCmd;      // 0xC3 insert, 0xC5 update, 0xC4 delete, 0 = none
        public int Affected;
    }

    public class Table
    {
        public string Name;
        public string Key;
        public bool EmptyIsValue;    // the seed's "emptyIsValue": its procedures say "any" with -1 only, so "" is a value
        public List<string> Columns = new List<string>();
        public Dictionary<string, ColType> Types = new Dictionary<string, ColType>(StringComparer.OrdinalIgnoreCase);
        public List<Dictionary<string, object>> Rows = new List<Dictionary<string, object>>();

        public string FindColumn(string name)
        {
            return Columns.FirstOrDefault(c => string.Equals(c, name, StringComparison.OrdinalIgnoreCase));
        }

        public string EnsureColumn(string name, ColType? type)
        {
            string col = FindColumn(name);
            if (col == null)
            {
                col = name;
                Columns.Add(col);
            }
            if (type != null && !Types.ContainsKey(col))
            {
                Types[col] = type.Value;
            }
            return col;
        }

        public void Set(Dictionary<string, object> row, string name, object value, ColType? type)
        {
            string col = EnsureColumn(name, type ?? Database.TypeOf(value));
            ColType t;
            row[col] = Types.TryGetValue(col, out t) ? Database.ToType(value, t) : DBNull.Value;
        }

        public object Get(Dictionary<string, object> row, string col)
        {
            object v;
            return col != null && row.TryGetValue(col, out v) ? v : DBNull.Value;
        }

        /// <summary>Column order for replies: key first, then the others as first stored.</summary>
        public List<string> OrderedColumns()
        {
            string key = FindColumn(Key ?? "");
            var cols = new List<string>();
            if (key != null)
            {
                cols.Add(key);
            }
            cols.AddRange(Columns.Where(c => c != key));
            return cols;
        }
    }

    public class Database
    {
        internal readonly object Sync = new object();
        readonly Dictionary<string, Table> tables = new Dictionary<string, Table>(StringComparer.OrdinalIgnoreCase);
        static readonly string[] Verbs = { "Insert", "Update", "Remove", "Delete", "Upd", "Del", "Add", "Set", "Up", "Get", "Combo" };

        public static Database FromJson(string json)
        {
            var db = new Database();
            db.Seed(json);
            return db;
        }

        /// <summary>Adds tables and rows: { "Table": { "key": "CveX", "emptyIsValue": true, "rows": [ { ... } ] } }; a row with an existing key replaces it.</summary>
        public void Seed(string json)
        {
            using (var doc = JsonDocument.Parse(json))
            {
                lock (Sync)
                {
                    foreach (var tp in doc.RootElement.EnumerateObject())
                    {
                        Table t = GetOrCreate(tp.Name);
                        JsonElement e;
                        if (tp.Value.TryGetProperty("key", out e) && e.ValueKind == JsonValueKind.String)
                        {
                            t.Key = t.EnsureColumn(e.GetString(), null);
                        }
                        if (tp.Value.TryGetProperty("emptyIsValue", out e))
                        {
                            t.EmptyIsValue = e.ValueKind == JsonValueKind.True;
                        }
                        if (!tp.Value.TryGetProperty("rows", out e) || e.ValueKind != JsonValueKind.Array)
                        {
                            continue;
                        }
                        foreach (var jr in e.EnumerateArray())
                        {
                            var row = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                            foreach (var p in jr.EnumerateObject())
                            {
                                t.Set(row, p.Name, FromJsonValue(p.Value), null);
                            }
                            Store(t, row, null);
                        }
                    }
                }
            }
        }

        /// <summary>A snapshot of a table's rows (every column present, NULL as DBNull); empty for an unknown table.</summary>
        public List<Dictionary<string, object>> Rows(string table)
        {
            lock (Sync)
            {
                var list = new List<Dictionary<string, object>>();
                Table t;
                if (tables.TryGetValue(table, out t))
                {
                    foreach (var r in t.Rows)
                    {
                        var copy = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                        foreach (string c in t.OrderedColumns())
                        {
                            copy[c] = t.Get(r, c);
                        }
                        list.Add(copy);
                    }
                }
                return list;
            }
        }

        static object FromJsonValue(JsonElement v)
        {
            int i;
            long l;
            switch (v.ValueKind)
            {
                case JsonValueKind.Number:
                    if (v.TryGetInt32(out i)) return i;
                    if (v.TryGetInt64(out l)) return l;
                    return v.GetDecimal();
                case JsonValueKind.String: return v.GetString();
                case JsonValueKind.True: return true;
                case JsonValueKind.False: return false;
                case JsonValueKind.Null: return DBNull.Value;
                default: return v.GetRawText();
            }
        }

        Table GetOrCreate(string name)
        {
            Table t;
            if (!tables.TryGetValue(name, out t))
            {
                t = new Table { Name = name };
                tables[name] = t;
            }
            return t;
        }

        /// <summary>Runs one stored procedure by the generic rule; changes are logged into undo (if not null) so a rollback can revert them.</summary>
        public ProcResult Execute(string proc, List<RpcParam> ps, List<Action> undo)
        {
            // Only the part after the last dot counts, with brackets trimmed, so a database or
            // schema prefix is ignored, where SQL Server looks the procedure up in the named
            // schema and database.
            string name = proc.Substring(proc.LastIndexOf('.') + 1).Trim('[', ']');
            if (!name.StartsWith("PA_", StringComparison.OrdinalIgnoreCase))
            {
                throw new SqlError(2812, "Could not find stored procedure '" + proc + "'.");
            }
            name = name.Substring(3);
            string verb = Verbs.Where(v => name.EndsWith(v, StringComparison.OrdinalIgnoreCase))
                .OrderByDescending(v => v.Length).FirstOrDefault() ?? "";
            string tableName = name.Substring(0, name.Length - verb.Length);
            if (tableName.Length == 0)
            {
                throw new SqlError(2812, "Could not find stored procedure '" + proc + "'.");
            }
            var inputs = ps.Where(p => !p.Output).ToList();
            lock (Sync)
            {
                Table t;
                tables.TryGetValue(tableName, out t);
                ProcResult res;
                var changes = new List<Action>();     // undone at once if the procedure fails halfway
                try
                {
                    switch (verb.ToLowerInvariant())
                    {
                        case "add": case "set": case "insert": res = Insert(GetOrCreate(tableName), inputs, ps, changes); break;
                        case "up": case "update": case "upd": res = Update(t, inputs, changes); break;
                        case "remove": case "delete": case "del": res = Delete(t, inputs, changes); break;
                        default: res = Select(t, inputs); break;
                    }
                }
                catch (Exception)
                {
                    for (int i = changes.Count - 1; i >= 0; i--)
                    {
                        changes[i]();
                    }
                    throw;
                }
                undo?.AddRange(changes);
                // An output the rule left unset goes back holding the value the client sent, as in
                // SQL Server, but a NULL sent in comes back as "", 0, false or 0m by type (NULL
                // only for datetime), where SQL Server would return NULL.
                foreach (var p in ps.Where(p => p.Output && p.OutValue == null))
                {
                    p.OutValue = p.Value is DBNull ? DefaultOf(p.Type) : p.Value;
                }
                return res;
            }
        }

        static object DefaultOf(ColType t)
        {
            switch (t)
            {
                case ColType.VarChar: return "";
                case ColType.DateTime: return DBNull.Value;
                case ColType.Bit: return false;
                case ColType.Int: return 0;
                case ColType.BigInt: return 0L;
                default: return 0m;
            }
        }

        ProcResult Insert(Table t, List<RpcParam> inputs, List<RpcParam> all, List<Action> undo)
        {
            string key = t.Key ?? inputs.Where(p => p.Name.StartsWith("Cve", StringComparison.OrdinalIgnoreCase))
                .Select(p => p.Name).FirstOrDefault();
            var row = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            foreach (var p in inputs)
            {
                t.Set(row, p.Name, p.Value, p.Type);
            }
            if (key != null)
            {
                var kp = inputs.FirstOrDefault(p => string.Equals(p.Name, key, StringComparison.OrdinalIgnoreCase));
                t.Key = t.EnsureColumn(key, kp != null ? kp.Type : ColType.Int);
            }
            Dictionary<string, object> stored = Store(t, row, undo);
            object newKey = t.Get(stored, t.Key);
            foreach (var p in all.Where(p => p.Output && (p.Type == ColType.Int || p.Type == ColType.BigInt)))
            {
                decimal k;
                p.OutValue = ToType(TryNumber(newKey, out k) ? (object)k : 0, p.Type);
            }
            var res = new ProcResult { CurCmd = 0xC3, Affected = 1 };
            Fill(res, t, new[] { stored });
            return res;
        }

        /// <summary>Adds a row; a key that is null, 0 or negative gets max+1; a row with the same key is replaced.</summary>
        Dictionary<string, object> Store(Table t, Dictionary<string, object> row, List<Action> undo)
        {
            string key = t.FindColumn(t.Key ?? "");
            if (key == null)
            {
                t.Rows.Add(row);
                undo?.Add(() => t.Rows.Remove(row));
                return row;
            }
            object kv = t.Get(row, key);
            decimal n;
            if (kv is DBNull || (TryNumber(kv, out n) && n <= 0 && !(kv is string)))
            {
                // The new key is one more than the largest now stored, so after keys 1, 2, 3 and
                // deleting 3 the next insert gets 3 again; a SQL Server IDENTITY column would give
                // 4, never reusing values and never taking them back on rollback.
                decimal max = 0;
                foreach (var r in t.Rows)
                {
                    if (TryNumber(t.Get(r, key), out n) && n > max)
                    {
                        max = n;
                    }
                }
                t.Set(row, key, max + 1, t.Types.ContainsKey(key) ? (ColType?)null : ColType.Int);
                kv = row[key];
            }
            // A row whose key already exists replaces the stored row in place, where SQL Server
            // refuses a duplicate primary key with error 2627.
            var existing = t.Rows.FirstOrDefault(r => Equal(t.Get(r, key), kv));
            if (existing == null)
            {
                t.Rows.Add(row);
                undo?.Add(() => t.Rows.Remove(row));
                return row;
            }
            var old = new Dictionary<string, object>(existing, StringComparer.OrdinalIgnoreCase);
            undo?.Add(() => Restore(existing, old));
            Restore(existing, row);
            return existing;
        }

        static void Restore(Dictionary<string, object> row, Dictionary<string, object> values)
        {
            row.Clear();
            foreach (var kv in values)
            {
                row[kv.Key] = kv.Value;
            }
        }

        static RpcParam KeyParam(Table t, List<RpcParam> inputs, bool required = true)
        {
            string key = (t != null ? t.Key : null) ?? inputs.Where(p => p.Name.StartsWith("Cve", StringComparison.OrdinalIgnoreCase))
                .Select(p => p.Name).FirstOrDefault();
            var kp = inputs.FirstOrDefault(p => string.Equals(p.Name, key, StringComparison.OrdinalIgnoreCase));
            if (kp == null && required)
            {
                throw new SqlError(50000, "The stand-in found no key parameter" + (key != null ? " @" + key : "") + ".");
            }
            return kp;
        }

        ProcResult Update(Table t, List<RpcParam> inputs, List<Action> undo)
        {
            var kp = KeyParam(t, inputs);
            var res = new ProcResult { CurCmd = 0xC5 };
            if (t == null)
            {
                return res;
            }
            string key = t.FindColumn(kp.Name);
            foreach (var row in t.Rows.Where(r => Equal(t.Get(r, key), kp.Value)).ToList())
            {
                var old = new Dictionary<string, object>(row, StringComparer.OrdinalIgnoreCase);
                undo?.Add(() => Restore(row, old));
                foreach (var p in inputs.Where(p => p != kp))
                {
                    t.Set(row, p.Name, p.Value, p.Type);
                }
                res.Affected++;
            }
            return res;
        }

        ProcResult Delete(Table t, List<RpcParam> inputs, List<Action> undo)
        {
            var kp = KeyParam(t, inputs, false);
            var res = new ProcResult { CurCmd = 0xC4 };
            if (t == null)
            {
                return res;
            }
            // Without the key: the rows that all its filters match, as a select takes them; a Cve… column
            // that the row left at 0 names nothing, as 0 does in a parameter.
            var filters = kp != null ? new List<RpcParam> { kp } : Filters(t, inputs);
            for (int i = t.Rows.Count - 1; i >= 0; i--)
            {
                var row = t.Rows[i];
                if (filters.Count > 0 && filters.All(p => Matches(t, row, p)
                    || kp == null && p.Name.StartsWith("Cve", StringComparison.OrdinalIgnoreCase) && Equal(t.Get(row, t.FindColumn(p.Name)), 0)))
                {
                    int at = i;
                    t.Rows.RemoveAt(i);
                    undo?.Add(() => t.Rows.Insert(Math.Min(at, t.Rows.Count), row));
                    res.Affected++;
                }
            }
            return res;
        }

        ProcResult Select(Table t, List<RpcParam> inputs)
        {
            var res = new ProcResult();
            if (t == null || t.Columns.Count == 0)
            {
                return res;
            }
            var filters = Filters(t, inputs);
            Fill(res, t, t.Rows.Where(r => filters.All(p => Matches(t, r, p))));
            return res;
        }

        /// <summary>
        /// The parameters that filter rows: each names a column, or a range of columns &lt;Name&gt;Inicio and
        /// &lt;Name&gt;Fin, and is not a wildcard.
        /// </summary>
        static List<RpcParam> Filters(Table t, List<RpcParam> inputs)
        {
            return inputs.Where(p => (t.FindColumn(p.Name) != null || IsRange(t, p)) && !IsWildcard(p, !t.EmptyIsValue)).ToList();
        }

        static bool IsRange(Table t, RpcParam p)
        {
            return t.FindColumn(p.Name + "Inicio") != null && t.FindColumn(p.Name + "Fin") != null;
        }

        static bool Matches(Table t, Dictionary<string, object> row, RpcParam p)
        {
            string col = t.FindColumn(p.Name);
            if (col != null || !IsRange(t, p))
            {
                return Equal(t.Get(row, col), p.Value);
            }
            object fecha = ToType(p.Value, ColType.DateTime), inicio = ToType(t.Get(row, t.FindColumn(p.Name + "Inicio")), ColType.DateTime),
                fin = ToType(t.Get(row, t.FindColumn(p.Name + "Fin")), ColType.DateTime);
            return inicio is DateTime && fin is DateTime && (DateTime)inicio <= (DateTime)fecha && (DateTime)fecha <= (DateTime)fin;
        }

        static bool IsWildcard(RpcParam p, bool emptyIsAny)
        {
            decimal n;
            if (p.Value is DBNull || emptyIsAny && "".Equals(p.Value) || "-1".Equals(p.Value))
            {
                return true;
            }
            if (p.Value is string || !TryNumber(p.Value, out n) || p.Value is bool)
            {
                return false;
            }
            return n == -1 || (n == 0 && p.Name.StartsWith("Cve", StringComparison.OrdinalIgnoreCase));
        }

        static void Fill(ProcResult res, Table t, IEnumerable<Dictionary<string, object>> rows)
        {
            res.Columns = t.OrderedColumns();
            res.Types = res.Columns.Select(c => t.Types.TryGetValue(c, out ColType ct) ? ct : ColType.VarChar).ToList();
            res.Rows = rows.Select(r => res.Columns.Select(c => t.Get(r, c)).ToArray()).ToList();
        }

        // ---- values ----

        public static ColType? TypeOf(object v)
        {
            if (v is int || v is short || v is byte) return ColType.Int;
            if (v is long) return ColType.BigInt;
            if (v is bool) return ColType.Bit;
            if (v is decimal || v is double || v is float) return ColType.Decimal;
            if (v is DateTime) return ColType.DateTime;
            if (v is string) return ColType.VarChar;
            return null;
        }

        static bool TryNumber(object v, out decimal n)
        {
            n = 0;
            if (v is bool)
            {
                n = (bool)v ? 1 : 0;
                return true;
            }
            if (v is string)
            {
                return decimal.TryParse(((string)v).Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out n);
            }
            if (v is int || v is long || v is short || v is byte || v is decimal || v is double || v is float)
            {
                n = Convert.ToDecimal(v, CultureInfo.InvariantCulture);
                return true;
            }
            return false;
        }

        /// <summary>Filter equality: numbers numerically whatever their type, strings case-insensitively, NULL never equal.</summary>
        public static bool Equal(object a, object b)
        {
            if (a is DBNull || b is DBNull || a == null || b == null)
            {
                return false;
            }
            if (a is DateTime || b is DateTime)
            {
                try
                {
                    // A date-only text ("2025-01-08") matches any time of that day.
                    DateTime u = (DateTime)ToType(a, ColType.DateTime), v = (DateTime)ToType(b, ColType.DateTime);
                    // SQL Server, by contrast, reads such text as midnight and matches only that
                    // instant.
                    return u == v || ((a as string) ?? (b as string))?.Trim().Length == 10 && u.Date == v.Date;
                }
                catch (SqlError)
                {
                    return false;
                }
            }
            decimal x, y;
            if (a is string && b is string)
            {
                return string.Equals(((string)a).TrimEnd(), ((string)b).TrimEnd(), StringComparison.OrdinalIgnoreCase);
            }
            // A text that is no number makes the comparison false, while SQL Server, converting
            // the text to the number's type, stops with error 245.
            return TryNumber(a, out x) && TryNumber(b, out y) && x == y;
        }

        /// <summary>Converts a value to a column type (the column keeps the type of its first value).</summary>
        public static object ToType(object v, ColType t)
        {
            if (v == null || v is DBNull)
            {
                return DBNull.Value;
            }
            var inv = CultureInfo.InvariantCulture;
            string s = v as string;
            try
            {
                switch (t)
                {
                    case ColType.Int:
                        // A number that is not text is rounded to the nearest integer with halves
                        // to even (2.7 gives 3, 2.5 gives 2), whereas SQL Server truncates a
                        // decimal converted to int (2.7 gives 2).
                        return s != null ? int.Parse(s.Trim(), NumberStyles.Integer, inv) : Convert.ToInt32(v, inv);
                    case ColType.BigInt:
                        return s != null ? long.Parse(s.Trim(), NumberStyles.Integer, inv) : Convert.ToInt64(v, inv);
                    case ColType.Bit:
                        if (s != null)
                        {
                            s = s.Trim();
                            // Text other than 0, 1, true or false fails with 245, while SQL Server
                            // turns any nonzero number text such as '2' into 1.
                            return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase) ? true
                                : s == "0" || s.Equals("false", StringComparison.OrdinalIgnoreCase) ? false
                                : throw new FormatException();
                        }
                        return Convert.ToBoolean(v, inv);
                    case ColType.Decimal:
                    case ColType.Money:
                        decimal d = s != null ? decimal.Parse(s.Trim(), NumberStyles.Float, inv) : Convert.ToDecimal(v, inv);
                        return t == ColType.Money ? Math.Round(d, 4) : d;
                    case ColType.DateTime:
                        // A DateTime keeps its full precision in the tables, where a SQL Server
                        // datetime column rounds to steps of .000, .003 and .007 seconds; here
                        // that rounding happens only when TdsWriter.Value sends the value.
                        return s != null ? DateTime.Parse(s.Trim(), inv, DateTimeStyles.None) : (DateTime)v;
                    default:
                        // A DateTime becomes ISO-like text with milliseconds, unlike SQL Server,
                        // whose default datetime-to-varchar conversion gives the month-name form
                        // with AM or PM.
                        if (v is DateTime) return ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss.fff", inv);
                        if (v is bool) return (bool)v ? "1" : "0";
                        return Convert.ToString(v, inv);
                }
            }
            catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException)
            {
                throw new SqlError(245, "Conversion failed when converting the value '" + Convert.ToString(v, inv) + "' to data type " + t + ".");
            }
        }
    }
}

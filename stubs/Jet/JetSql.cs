// Stand-in for the Jet 4.0 engine behind the OleDb stand-in (OleDb.cs): finds the database file
// of a Jet connection string (making it from its schema script when missing) and turns the Jet SQL
// the program sends into SQLite. Only the Jet constructs the program's SQL uses.
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    internal static class JetSql
    {
        // Dates are stored as this text, so that they sort and compare as dates.
        internal const string DateFormat = "yyyy-MM-dd HH:mm:ss";
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        const RegexOptions I = RegexOptions.IgnoreCase | RegexOptions.Singleline;

        static JetSql()
        {
            foreach (Type f in new[] { typeof(Now), typeof(Today), typeof(CDate), typeof(DatePart), typeof(Len) })
                SqliteFunction.RegisterFunction(f);
        }

        // ---- the database file ----

        static readonly object creating = new object();

        // Data Source of a Jet connection string: |DataDirectory| is the AppDomain's DataDirectory or
        // the program folder, backslashes become slashes. A path that is not there (a Windows or
        // network path) gives way to the file of that name in the program folder. A missing file is
        // made from the schema script of the same name (xiyi_db.config from xiyi_db.sql) found beside
        // the program or beside the file; the password is not used.
        internal static string DatabaseFile(string connectionString)
        {
            var cs = new DbConnectionStringBuilder { ConnectionString = connectionString };
            string dir = AppDomain.CurrentDomain.GetData("DataDirectory") as string ?? AppDomain.CurrentDomain.BaseDirectory;
            string path = (cs.TryGetValue("Data Source", out object ds) ? ds.ToString().Trim() : "");
            path = Regex.Replace(path, @"^\|DataDirectory\|[\\/]*", dir.TrimEnd('/', '\\') + "/", I).Replace('\\', '/');
            string local = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Path.GetFileName(path));
            if (!File.Exists(path) && (File.Exists(local) || !Directory.Exists(Path.GetDirectoryName(path))))
                path = local;
            lock (creating)
                if (!File.Exists(path)) Create(path);
            return path;
        }

        static void Create(string path)
        {
            string name = Path.ChangeExtension(Path.GetFileName(path), ".sql");
            string script = new[] { AppDomain.CurrentDomain.BaseDirectory, Path.GetDirectoryName(path) }
                .Select(d => Path.Combine(d, name)).FirstOrDefault(File.Exists)
                ?? throw new FileNotFoundException("Could not find file '" + path + "'.", path);
            string made = path + ".new";
            File.Delete(made);
            using (var c = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = made }.ConnectionString))
            {
                c.Open();
                using (var t = c.BeginTransaction())
                using (var cmd = c.CreateCommand())
                {
                    cmd.Transaction = t;
                    cmd.CommandText = File.ReadAllText(script);
                    cmd.ExecuteNonQuery();
                    t.Commit();
                }
            }
            File.Move(made, path);
        }

        // ---- Jet SQL to SQLite ----

        // String literals, #date# literals, [names], and the SQL text between them.
        static readonly Regex Token = new Regex(@"'(?:[^']|'')*'|#[^#'\r\n]*#|\[[^\]]*\]|[^'#\[]+|.", RegexOptions.Singleline);
        static readonly Regex Masked = new Regex("\u0001(\\d+)\u0001");
        static readonly Regex DateShape = new Regex(@"^\s*(\d{4}[-/]\d{1,2}[-/]\d{1,2}|\d{1,2}[-/]\d{1,2}[-/]\d{4})(\s+\d{1,2}:\d{1,2}(:\d{1,2}(\.\d+)?)?(\s*[AaPp][Mm])?)?\s*$");
        static readonly Regex Insert = new Regex(@"^\s*insert\s+into\s+""?(\w+)""?\s*\(([^)]*)\)\s*values\s*\((.*)\)\s*;?\s*$", I);
        static readonly Regex Update = new Regex(@"^\s*update\s+""?(\w+)""?\s+set\s+(.*?)(?:\s+where\s.*)?$", I);

        // The SQLite text of a Jet statement, and in bind the values of its parameters (@p0, @p1,
        // ...): Jet binds parameters by position, whatever their names.
        internal static string Translate(string jet, IList<object> args, SqliteConnection db, out object[] bind)
        {
            var lits = new List<object>();  // literals, kept out of the way while the SQL around them changes
            var sb = new StringBuilder();
            foreach (Match m in Token.Matches(jet ?? ""))
            {
                string t = m.Value;
                if (t.Length > 1 && t[0] == '[') { sb.Append('"').Append(t, 1, t.Length - 2).Append('"'); continue; }
                if (t.Length > 1 && t[0] == '\'') { string s = t.Substring(1, t.Length - 2).Replace("''", "'"); lits.Add(Iso(s) ?? s); }
                else if (t.Length > 1 && t[0] == '#') { string s = t.Trim('#'); lits.Add(ToDate(s)?.ToString(DateFormat, Inv) ?? s); }
                else { sb.Append(t); continue; }
                sb.Append('\u0001').Append(lits.Count - 1).Append('\u0001');
            }
            string sql = sb.ToString(), limit = "";
            int n = 0;
            sql = Regex.Replace(sql, @"@\w+|\?", _ => "@p" + n++);
            sql = Regex.Replace(sql, @"\bnow\b(\s*\(\s*\))?", "now()", I);
            sql = Regex.Replace(sql, @"^\s*select\s+top\s+(\d+)\s+", m => { limit = " limit " + m.Groups[1].Value; return "select "; }, I);
            sql = ViewColumns(sql);
            sql = InsertSelectAll(sql, db);
            var argTypes = new string[n];
            StoreAsJet(sql, lits, argTypes, db);
            bind = new object[n];
            for (int i = 0; i < n; i++) bind[i] = Arg(i < args.Count ? args[i] : null, argTypes[i]);
            return Masked.Replace(sql.TrimEnd().TrimEnd(';'), m => Sql(lits[int.Parse(m.Groups[1].Value)])) + limit;
        }

        // Jet names a view's column "table.column" where two of its tables have that column, and the
        // program writes it as table.column; in SQLite it is a quoted name. Table names and aliases
        // of the statement itself stay as they are.
        static string ViewColumns(string sql)
        {
            var sources = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (Match m in Regex.Matches(sql, @"\b(?:from|join|update|into)\s+""?(\w+)""?(?:\s+(?:as\s+)?(\w+))?", I))
            {
                sources.Add(m.Groups[1].Value);
                sources.Add(m.Groups[2].Value);
            }
            return Regex.Replace(sql, @"(?<![\w.""])([A-Za-z_]\w*)\.([A-Za-z_]\w*)\b(?!"")",
                m => sources.Contains(m.Groups[1].Value) ? m.Value : "\"" + m.Value + "\"");
        }

        // Jet's "insert into T select * from S" matches the columns by name.
        static string InsertSelectAll(string sql, SqliteConnection db)
        {
            var m = Regex.Match(sql, @"^\s*insert\s+into\s+(\w+)\s+select\s+\*\s+from\s+(\w+)", I);
            if (!m.Success) return sql;
            var from = Columns(db, m.Groups[2].Value);
            string cols = string.Join(",", Columns(db, m.Groups[1].Value).Keys.Where(from.ContainsKey));
            return "insert into " + m.Groups[1].Value + "(" + cols + ") select " + cols + " from " + m.Groups[2].Value + sql.Substring(m.Length);
        }

        // Values written by INSERT ... VALUES and UPDATE ... SET are stored as Jet stores them in the
        // column's type: yes/no (BIT) as -1 or 0, '' in a date or number column as NULL.
        static void StoreAsJet(string sql, List<object> lits, string[] argTypes, SqliteConnection db)
        {
            var pairs = new List<KeyValuePair<string, string>>();
            Match m = Insert.Match(sql);
            if (m.Success)
            {
                var cols = Split(m.Groups[2].Value);
                var vals = Split(m.Groups[3].Value);
                for (int i = 0; i < Math.Min(cols.Count, vals.Count); i++) pairs.Add(new KeyValuePair<string, string>(cols[i], vals[i]));
            }
            else if ((m = Update.Match(sql)).Success)
                foreach (string a in Split(m.Groups[2].Value))
                    if (a.IndexOf('=') > 0) pairs.Add(new KeyValuePair<string, string>(a.Remove(a.IndexOf('=')), a.Substring(a.IndexOf('=') + 1)));
            if (pairs.Count == 0) return;
            var types = Columns(db, m.Groups[1].Value);
            foreach (var p in pairs)
            {
                if (!types.TryGetValue(p.Key.Trim().Trim('"'), out string type)) continue;
                Match v = Regex.Match(p.Value.Trim(), "^(?:\u0001(\\d+)\u0001|@p(\\d+))$");
                if (v.Groups[1].Success) lits[int.Parse(v.Groups[1].Value)] = ForColumn(lits[int.Parse(v.Groups[1].Value)], type);
                if (v.Groups[2].Success) argTypes[int.Parse(v.Groups[2].Value)] = type;
            }
        }

        static object ForColumn(object v, string type)
        {
            type = type.ToUpperInvariant();
            if (type == "BIT" && !(v is DBNull))
            {
                string s = Convert.ToString(v, Inv).Trim();
                if (s == "") return DBNull.Value;
                if (bool.TryParse(s, out bool b)) return b ? -1 : 0;
                if (double.TryParse(s, NumberStyles.Float, Inv, out double d)) return d != 0 ? -1 : 0;
            }
            else if (!type.Contains("TEXT") && v is string e && e.Length == 0)
                return DBNull.Value;
            return v;
        }

        static object Arg(object v, string columnType)
        {
            if (v == null || v is DBNull) return DBNull.Value;
            if (v is bool b) return b ? -1 : 0;  // Jet's True is -1
            if (v is DateTime d) return d.ToString(DateFormat, Inv);
            if (v is decimal m) return (double)m;
            if (v is string s) v = Iso(s) ?? s;
            return columnType == null ? v : ForColumn(v, columnType);
        }

        static string Sql(object v) =>
            v is DBNull ? "NULL" : v is int i ? i.ToString(Inv) : "'" + ((string)v).Replace("'", "''") + "'";

        static List<string> Split(string s)
        {
            var parts = new List<string>();
            int depth = 0, start = 0;
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] == '(') depth++;
                else if (s[i] == ')') depth--;
                else if (s[i] == ',' && depth == 0) { parts.Add(s.Substring(start, i - start)); start = i + 1; }
            }
            parts.Add(s.Substring(start));
            return parts;
        }

        static readonly Dictionary<string, Dictionary<string, string>> tables = new Dictionary<string, Dictionary<string, string>>();

        // Column name -> declared type of a table in the open database.
        static Dictionary<string, string> Columns(SqliteConnection db, string table)
        {
            string key = db.ConnectionString + "|" + table.ToLowerInvariant();
            lock (tables)
            {
                if (tables.TryGetValue(key, out var cols)) return cols;
                cols = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                using (var cmd = db.CreateCommand())
                {
                    cmd.CommandText = "pragma table_info(\"" + table + "\")";
                    using (var r = cmd.ExecuteReader())
                        while (r.Read()) cols[r.GetString(1)] = r.GetString(2);
                }
                return tables[key] = cols;
            }
        }

        // A date written in the program's culture (e.g. 2026/12/14 15:21:23) as ISO text.
        static string Iso(string s) => DateShape.IsMatch(s) ? ToDate(s)?.ToString(DateFormat, Inv) : null;

        static DateTime? ToDate(object v)
        {
            if (v is DateTime d) return d;
            string s = v as string;
            if (s != null && (DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out d) || DateTime.TryParse(s, Inv, DateTimeStyles.None, out d)))
                return d;
            return null;
        }

        // ---- the Jet functions the program's SQL calls ----

        [SqliteFunction(Name = "now", Arguments = 0, FuncType = FunctionType.Scalar)]
        sealed class Now : SqliteFunction
        {
            public override object Invoke(object[] args) => DateTime.Now.ToString(DateFormat, Inv);
        }

        // Jet's Date(): today at midnight (in place of SQLite's own date()).
        [SqliteFunction(Name = "date", Arguments = 0, FuncType = FunctionType.Scalar)]
        sealed class Today : SqliteFunction
        {
            public override object Invoke(object[] args) => DateTime.Today.ToString(DateFormat, Inv);
        }

        [SqliteFunction(Name = "cdate", Arguments = 1, FuncType = FunctionType.Scalar)]
        sealed class CDate : SqliteFunction
        {
            public override object Invoke(object[] args) => ToDate(args[0])?.ToString(DateFormat, Inv);
        }

        [SqliteFunction(Name = "datepart", Arguments = 2, FuncType = FunctionType.Scalar)]
        sealed class DatePart : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                DateTime? d = ToDate(args[1]);
                if (d == null) return null;
                switch (args[0] as string)
                {
                    case "yyyy": return d.Value.Year;
                    case "m": return d.Value.Month;
                    case "d": return d.Value.Day;
                    default: throw new NotSupportedException("datepart interval " + args[0]);
                }
            }
        }

        [SqliteFunction(Name = "len", Arguments = 1, FuncType = FunctionType.Scalar)]
        sealed class Len : SqliteFunction
        {
            public override object Invoke(object[] args) => args[0] is DBNull || args[0] == null ? null : (object)Convert.ToString(args[0], Inv).Length;
        }
    }
}

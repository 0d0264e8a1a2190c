// Stand-in for the Jet OLE DB provider (System.Data.OleDb): turns the Jet SQL the code sends into SQLite SQL,
// and adds Jet's functions (len, year, month, format, and + between texts) to SQLite.
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    internal static class JetSql
    {
        private const RegexOptions I = RegexOptions.IgnoreCase;

        internal static string Translate(string sql, SqliteConnection con)
        {
            List<string> texts = new List<string>();
            // String literals are set aside so that nothing below rewrites their contents.
            string s = Regex.Replace(sql, "'(?:[^']|'')*'", m => { texts.Add(m.Value); return "\u0001" + (texts.Count - 1) + "\u0002"; });
            s = Regex.Replace(s, @"#(\d{4}-\d{1,2}-\d{1,2}(?: [\d:]+)?)#", "'$1'");
            s = Regex.Replace(s, @"^\s*delete\s+\*\s+from\b", "delete from", I);
            s = Regex.Replace(s, @"^\s*create\s+proc(?:edure)?\b", "create view", I);
            s = Regex.Replace(s, @"@\w+", "?");
            s = Regex.Replace(s, @"(?<=[=<>]\s*\d+)(?=(and|or)\b)", " ", I);
            if (Regex.IsMatch(s, @"^\s*(create\s+table|alter\s+table)\b", I))
            {
                s = Regex.Replace(s, @"\b(autoincrement|counter)(\s+primary\s+key)?", "integer primary key autoincrement", I);
                s = Regex.Replace(s, @"(?<=[\w\]]\s+)(memo|string)\b", "text", I);
                s = Regex.Replace(s, @"(?<=[\w\]]\s+)time\b", "datetime", I);
                s = Regex.Replace(s, @"\bdefault\s*=", "default ", I);
            }
            // Jet joins texts with +: jetadd concatenates two texts and adds anything else.
            s = Regex.Replace(s, @"(?<![\w.]|[*/\-]\s*)((?:\w+\.)?[A-Za-z_]\w*)\s*\+\s*((?:\w+\.)?[A-Za-z_]\w*)(?![\w.(]|\s*[*/(])", "jetadd($1,$2)");
            s = NameDuplicates(s, con);
            return Regex.Replace(s, "\u0001(\\d+)\u0002", m => texts[int.Parse(m.Groups[1].Value)]);
        }

        /// <summary>
        /// Jet names result columns that share a name "source.column" (mail.smtp, DataZDMX_1.name);
        /// SQLite would name both just "column". The select list gets those names with AS.
        /// </summary>
        private static string NameDuplicates(string s, SqliteConnection con)
        {
            Match head = Regex.Match(s, @"^(\s*(?:create\s+view\s+\S+\s+as\s+)?select\s+(?:distinct\s+)?(?:top\s+\d+\s+)?)", I);
            if (!head.Success || Regex.IsMatch(s, @"\bunion\b", I))
                return s;
            int from = TopLevel(s, head.Length, @"\bfrom\b");
            if (from < 0)
                return s;
            int end = TopLevel(s, from + 4, @"\b(where|group|order|having)\b");
            string fromText = s.Substring(from + 4, (end < 0 ? s.Length : end) - from - 4);
            var sources = new List<KeyValuePair<string, string>>();
            foreach (Match m in Regex.Matches(fromText, @"(?:^|\bjoin\b|,|\()\s*(\[[^\]]+\]|\w+)(?=[\s,)]|$)(?:\s+(?:as\s+)?(?!(?:on|inner|left|right|join|outer|cross|where)\b)(\w+))?", I))
                sources.Add(new KeyValuePair<string, string>(m.Groups[1].Value.Trim('[', ']'), m.Groups[2].Success ? m.Groups[2].Value : m.Groups[1].Value.Trim('[', ']')));
            // Each select item: its text, and for each column it yields (bare name, source alias or null, expression).
            var items = new List<KeyValuePair<string, List<string[]>>>();
            foreach (string raw in SplitTop(s.Substring(head.Length, from - head.Length)))
            {
                string item = raw.Trim();
                var cols = new List<string[]>();
                Match m;
                if (item == "*")
                    foreach (var src in sources)
                        cols.AddRange(Columns(con, src.Key).Select(c => new[] { c, src.Value, src.Value + ".\"" + c + "\"" }));
                else if ((m = Regex.Match(item, @"^\[?(\w+)\]?\.\*$")).Success)
                    foreach (var src in sources.Where(x => x.Value.Equals(m.Groups[1].Value, StringComparison.OrdinalIgnoreCase)))
                        cols.AddRange(Columns(con, src.Key).Select(c => new[] { c, src.Value, src.Value + ".\"" + c + "\"" }));
                else if ((m = Regex.Match(item, @"\s+as\s+\[?([^\]\s]+)\]?$", I)).Success)
                    cols.Add(new[] { m.Groups[1].Value, null, item });
                else if ((m = Regex.Match(item, @"^\[?(\w+)\]?\.\[?(\w+)\]?$")).Success)
                    cols.Add(new[] { m.Groups[2].Value, m.Groups[1].Value, item });
                else
                    cols.Add(new[] { item, null, item });
                items.Add(new KeyValuePair<string, List<string[]>>(item, cols));
            }
            var dups = items.SelectMany(x => x.Value).GroupBy(c => c[0], StringComparer.OrdinalIgnoreCase)
                .Where(g => g.Count() > 1).Select(g => g.Key).ToList();
            if (!items.SelectMany(x => x.Value).Any(c => c[1] != null && dups.Contains(c[0], StringComparer.OrdinalIgnoreCase)))
                return s;
            var list = items.Select(x => !x.Value.Any(c => c[1] != null && dups.Contains(c[0], StringComparer.OrdinalIgnoreCase)) ? x.Key
                : string.Join(", ", x.Value.Select(c => c[1] != null && dups.Contains(c[0], StringComparer.OrdinalIgnoreCase)
                    ? c[2] + " AS \"" + c[1] + "." + c[0] + "\"" : c[2])));
            return head.Value + string.Join(", ", list) + " " + s.Substring(from);
        }

        private static List<string> Columns(SqliteConnection con, string table)
        {
            var cols = new List<string>();
            using (var cmd = new SqliteCommand("PRAGMA table_info(\"" + table + "\")", con))
            using (var r = cmd.ExecuteReader())
                while (r.Read())
                    cols.Add(r["name"].ToString());
            return cols;
        }

        /// <summary>Index of the first match of pattern outside parentheses, from start; -1 if none.</summary>
        private static int TopLevel(string s, int start, string pattern)
        {
            int depth = 0;
            for (int i = start; i < s.Length; i++)
            {
                if (s[i] == '(') depth++;
                else if (s[i] == ')') depth--;
                else if (depth == 0 && Regex.Match(s.Substring(i), "^" + pattern, I).Success && (i == 0 || !char.IsLetterOrDigit(s[i - 1])))
                    return i;
            }
            return -1;
        }

        private static List<string> SplitTop(string list)
        {
            var parts = new List<string>();
            int depth = 0, last = 0;
            for (int i = 0; i < list.Length; i++)
            {
                if (list[i] == '(') depth++;
                else if (list[i] == ')') depth--;
                else if (list[i] == ',' && depth == 0) { parts.Add(list.Substring(last, i - last)); last = i + 1; }
            }
            parts.Add(list.Substring(last));
            return parts;
        }

        /// <summary>
        /// Jet's "alter table T alter column C type": SQLite has no such statement, so the column's declared type
        /// is changed in the stored table definition (SQLite keeps any value in any column). True when sql was one.
        /// </summary>
        internal static bool AlterColumn(SqliteConnection con, string sql)
        {
            Match m = Regex.Match(sql.Trim(), @"^alter\s+table\s+\[?(\w+)\]?\s+alter\s+column\s+\[?(\w+)\]?\s+(.+)$", I);
            if (!m.Success)
                return false;
            string type = Regex.Match(Translate("create table x(y " + m.Groups[3].Value + ")", con), @"\(y (.*)\)$").Groups[1].Value;
            string old;
            using (var cmd = new SqliteCommand("select sql from sqlite_master where type='table' and name=? collate nocase", con))
            {
                cmd.Parameters.Add(new SqliteParameter { Value = m.Groups[1].Value });
                old = cmd.ExecuteScalar() as string;
            }
            Regex column = new Regex(@"((?:^|[(,])\s*[\[""]?" + m.Groups[2].Value + @"[\]""]?\s+)(\w+(?:\s*\([^)]*\))?)", I);
            if (old == null || !column.IsMatch(old))
                throw new OleDbException("找不到字段“" + m.Groups[2].Value + "”。", null);
            using (var cmd = new SqliteCommand("select 1", con))
            {
                cmd.CommandText = "PRAGMA schema_version";
                long version = Convert.ToInt64(cmd.ExecuteScalar());
                cmd.CommandText = "PRAGMA writable_schema=ON";
                cmd.ExecuteNonQuery();
                cmd.CommandText = "update sqlite_master set sql=? where type='table' and name=? collate nocase";
                cmd.Parameters.Add(new SqliteParameter { Value = column.Replace(old, "${1}" + type, 1) });
                cmd.Parameters.Add(new SqliteParameter { Value = m.Groups[1].Value });
                cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                cmd.CommandText = "PRAGMA schema_version=" + (version + 1);
                cmd.ExecuteNonQuery();
                cmd.CommandText = "PRAGMA writable_schema=OFF";
                cmd.ExecuteNonQuery();
            }
            return true;
        }
    }

    /// <summary>Jet's functions that SQLite lacks or names otherwise, registered for every connection.</summary>
    internal static class JetFunctions
    {
        private static bool registered;

        internal static void Register()
        {
            if (registered)
                return;
            registered = true;
            foreach (Type t in new[] { typeof(Len), typeof(Year), typeof(Month), typeof(Format), typeof(JetAdd) })
                SqliteFunction.RegisterFunction(t);
        }

        private static bool IsNull(object o) { return o == null || o is DBNull; }

        private static DateTime Date(object o)
        {
            return o is DateTime ? (DateTime)o : DateTime.Parse(o.ToString(), CultureInfo.InvariantCulture);
        }

        [SqliteFunction(Name = "len", Arguments = 1, FuncType = FunctionType.Scalar)]
        private sealed class Len : SqliteFunction
        {
            public override object Invoke(object[] a) { return IsNull(a[0]) ? (object)DBNull.Value : (long)Convert.ToString(a[0], CultureInfo.InvariantCulture).Length; }
        }

        [SqliteFunction(Name = "year", Arguments = 1, FuncType = FunctionType.Scalar)]
        private sealed class Year : SqliteFunction
        {
            public override object Invoke(object[] a) { return IsNull(a[0]) ? (object)DBNull.Value : (long)Date(a[0]).Year; }
        }

        [SqliteFunction(Name = "month", Arguments = 1, FuncType = FunctionType.Scalar)]
        private sealed class Month : SqliteFunction
        {
            public override object Invoke(object[] a) { return IsNull(a[0]) ? (object)DBNull.Value : (long)Date(a[0]).Month; }
        }

        /// <summary>format(value, '0000'): a number in a .NET number format (Jet's digit placeholders are the same).</summary>
        [SqliteFunction(Name = "format", Arguments = 2, FuncType = FunctionType.Scalar)]
        private sealed class Format : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                decimal d;
                if (IsNull(a[0]))
                    return DBNull.Value;
                string v = Convert.ToString(a[0], CultureInfo.InvariantCulture);
                return decimal.TryParse(v, NumberStyles.Any, CultureInfo.InvariantCulture, out d) ? d.ToString(a[1].ToString(), CultureInfo.InvariantCulture) : v;
            }
        }

        [SqliteFunction(Name = "jetadd", Arguments = 2, FuncType = FunctionType.Scalar)]
        private sealed class JetAdd : SqliteFunction
        {
            public override object Invoke(object[] a)
            {
                if (IsNull(a[0]) || IsNull(a[1]))
                    return DBNull.Value;
                if (a[0] is string && a[1] is string)
                    return (string)a[0] + (string)a[1];
                if (a[0] is long && a[1] is long)
                    return (long)a[0] + (long)a[1];
                return Convert.ToDouble(a[0], CultureInfo.InvariantCulture) + Convert.ToDouble(a[1], CultureInfo.InvariantCulture);
            }
        }
    }
}

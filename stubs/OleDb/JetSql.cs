// Part of the stand-in for the Jet OLE DB provider: turns the Access (Jet) SQL that the code sends into
// SQLite's dialect, and finds the parameter markers, which Jet binds by position.
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace System.Data.OleDb
{
    internal static class JetSql
    {
        internal const string DateFormat = "yyyy-MM-dd HH:mm:ss";
        enum K { Space, Str, Ident, Word, Num, Param, Sym }

        sealed class T
        {
            public K Kind; public string Text;
            public T(K kind, string text) { Kind = kind; Text = text; }
            public string Up { get { return Text.ToUpperInvariant(); } }
            public override string ToString() { return Text; }
        }

        // The Access functions the code's SQL calls; each is registered in SQLite as JET_<name> (JetFunctions).
        internal static readonly HashSet<string> Functions = new HashSet<string> {
            "CDATE", "DATE", "DATEADD", "DATEDIFF", "DATEPART", "DATESERIAL", "DAY", "MONTH", "YEAR", "NOW",
            "FORMAT", "INT", "ISDATE", "ISNULL", "LEFT", "LEN", "UCASE", "CSTR" };

        public sealed class Result
        {
            public string Sql;              // SQLite text, markers written @p0, @p1...
            public int ParamCount;          // how many distinct markers, in order of first appearance
            public string IntoTable;        // SELECT ... INTO: the table to make; Sql is then the plain SELECT
        }

        public static Result Translate(string sql)
        {
            List<T> t = Tokenize(sql);
            Result r = new Result();
            Markers(t, r);
            Words(t);
            Top(t);
            Concatenation(t);
            UpdateJoin(t);
            Into(t, r);
            r.Sql = Join(t);
            return r;
        }

        static List<T> Tokenize(string s)
        {
            List<T> t = new List<T>();
            int i = 0;
            while (i < s.Length)
            {
                char c = s[i]; int j = i + 1;
                if (char.IsWhiteSpace(c)) { while (j < s.Length && char.IsWhiteSpace(s[j])) j++; t.Add(new T(K.Space, s.Substring(i, j - i))); }
                else if (c == '\'' || c == '"')
                {
                    StringBuilder v = new StringBuilder();
                    while (j < s.Length && !(s[j] == c && (j + 1 >= s.Length || s[j + 1] != c))) { v.Append(s[j]); if (s[j] == c) j++; j++; }
                    j = Math.Min(j + 1, s.Length);
                    t.Add(new T(K.Str, "'" + v.ToString().Replace("'", "''") + "'"));
                }
                else if (c == '[') { j = s.IndexOf(']', i); j = j < 0 ? s.Length : j + 1; t.Add(new T(K.Ident, s.Substring(i, j - i))); }
                else if (c == '#' && s.IndexOf('#', j) > 0 && DateLiteral(s.Substring(j, s.IndexOf('#', j) - j)) != null)
                {
                    int end = s.IndexOf('#', j);
                    t.Add(new T(K.Str, "'" + DateLiteral(s.Substring(j, end - j)) + "'"));
                    j = end + 1;
                }
                else if (c == '?') t.Add(new T(K.Param, "?"));
                else if (c == '@' && j < s.Length && (char.IsLetter(s[j]) || s[j] == '_'))
                {
                    while (j < s.Length && (char.IsLetterOrDigit(s[j]) || s[j] == '_')) j++;
                    t.Add(new T(K.Param, s.Substring(i, j - i)));
                }
                else if (char.IsLetter(c) || c == '_') { while (j < s.Length && (char.IsLetterOrDigit(s[j]) || s[j] == '_')) j++; t.Add(new T(K.Word, s.Substring(i, j - i))); }
                else if (char.IsDigit(c)) { while (j < s.Length && (char.IsDigit(s[j]) || s[j] == '.')) j++; t.Add(new T(K.Num, s.Substring(i, j - i))); }
                else
                {
                    if (j < s.Length && (c == '<' && (s[j] == '>' || s[j] == '=') || c == '>' && s[j] == '=')) j++;
                    t.Add(new T(K.Sym, s.Substring(i, j - i)));
                }
                i = j;
            }
            return t;
        }

        static string DateLiteral(string text)
        {
            DateTime d;
            string[] formats = { "M/d/yyyy", "M/d/yyyy H:mm", "M/d/yyyy H:mm:ss", "M/d/yyyy h:mm:ss tt", "M/d/yyyy h:mm tt", "yyyy-M-d", "yyyy-M-d H:mm:ss", "H:mm:ss", "h:mm:ss tt", "h:mm tt" };
            if (!DateTime.TryParseExact(text.Trim(), formats, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out d)) return null;
            if (d.Date == DateTime.Today && text.IndexOf('/') < 0 && text.IndexOf('-') < 0) d = new DateTime(1899, 12, 30) + d.TimeOfDay;
            return d.ToString(DateFormat, CultureInfo.InvariantCulture);
        }

        // Each ? is a parameter of its own; an @name stands for one parameter wherever it appears.
        static void Markers(List<T> t, Result r)
        {
            Dictionary<string, int> named = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
            foreach (T x in t)
            {
                if (x.Kind != K.Param) continue;
                int n;
                if (x.Text == "?" || !named.TryGetValue(x.Text, out n)) { n = r.ParamCount++; if (x.Text != "?") named[x.Text] = n; }
                x.Text = "@p" + n;
            }
        }

        static void Words(List<T> t)
        {
            bool create = First(t, 0) != null && First(t, 0).Up == "CREATE";
            for (int i = 0; i < t.Count; i++)
            {
                if (t[i].Kind != K.Word) continue;
                T next = First(t, i + 1);
                switch (t[i].Up)
                {
                    case "TRUE": t[i].Text = "-1"; break;
                    case "FALSE": t[i].Text = "0"; break;
                    case "DISTINCTROW": t[i].Text = "DISTINCT"; break;
                    case "CLUSTERED": if (create) t[i].Text = ""; break;
                    case "COUNTER":
                    case "AUTOINCREMENT":
                        if (create) t[i].Text = ColumnHasKey(t, i) ? "INTEGER" : "INTEGER PRIMARY KEY";
                        break;
                    case "CHAR":
                    case "VARCHAR":
                    case "TEXT":
                    case "MEMO":
                        // Jet compares text without regard to case: a text column made here does the same.
                        int p = i - 1;
                        while (p >= 0 && t[p].Kind == K.Space) p--;
                        if (!create || p < 0 || (t[p].Kind != K.Word && t[p].Kind != K.Ident)) break;
                        int e = i;
                        if (next != null && next.Text == "(") while (e < t.Count - 1 && t[e].Text != ")") e++;
                        t[e].Text += " COLLATE NOCASE";
                        break;
                    default:
                        if (next != null && next.Text == "(" && Functions.Contains(t[i].Up)) t[i].Text = "JET_" + t[i].Up;
                        break;
                }
            }
        }

        // Does the column definition that starts with the type at i say PRIMARY KEY itself?
        static bool ColumnHasKey(List<T> t, int i)
        {
            for (int depth = 0; i < t.Count; i++)
            {
                if (t[i].Text == "(") depth++;
                else if (t[i].Text == ")" && --depth < 0 || t[i].Text == "," && depth == 0) return false;
                else if (t[i].Up == "PRIMARY") return true;
            }
            return false;
        }

        static T First(List<T> t, int i)
        {
            for (; i < t.Count; i++) if (t[i].Kind != K.Space) return t[i];
            return null;
        }

        static int Next(List<T> t, int i)
        {
            for (; i < t.Count; i++) if (t[i].Kind != K.Space) return i;
            return t.Count;
        }

        // SELECT [DISTINCT] TOP n ... becomes ... LIMIT n at the end of that SELECT (its bracket, a UNION or the end).
        static void Top(List<T> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (t[i].Up != "SELECT") continue;
                int k = Next(t, i + 1);
                if (k < t.Count && (t[k].Up == "DISTINCT" || t[k].Up == "DISTINCTROW")) k = Next(t, k + 1);
                if (k >= t.Count || t[k].Up != "TOP") continue;
                int n = Next(t, k + 1);
                string count = t[n].Text;
                t[k].Text = ""; t[n].Text = "";
                int depth = 0, e = n + 1;
                for (; e < t.Count; e++)
                {
                    if (t[e].Text == "(") depth++;
                    else if (t[e].Text == ")" && --depth < 0) break;
                    else if (depth == 0 && (t[e].Text == ";" || t[e].Up == "UNION")) break;
                }
                t.Insert(e, new T(K.Word, " LIMIT " + count + " "));
            }
        }

        // a & b: Jet joins text and takes Null as empty.
        static readonly HashSet<string> Stops = new HashSet<string> {
            ",", "=", "<", ">", "<>", "<=", ">=", ";", "AND", "OR", "NOT", "LIKE", "IS", "IN", "BETWEEN", "AS", "SELECT",
            "FROM", "WHERE", "SET", "THEN", "ELSE", "WHEN", "END", "ON", "BY", "HAVING", "ASC", "DESC", "VALUES" };

        static void Concatenation(List<T> t)
        {
            while (true)
            {
                int at = -1, best = -1, depth = 0;
                for (int i = 0; i < t.Count; i++)
                {
                    if (t[i].Text == "(") depth++;
                    else if (t[i].Text == ")") depth--;
                    else if (t[i].Text == "&" && depth > best) { best = depth; at = i; }
                }
                if (at < 0) return;
                int a = Operand(t, at, -1), b = at, end = at;
                StringBuilder sb = new StringBuilder("(IFNULL(" + Join(t.GetRange(a, at - a)) + ", '')");
                while (b < t.Count && t[b].Text == "&")
                {
                    end = Operand(t, b, 1);
                    sb.Append(" || IFNULL(" + Join(t.GetRange(b + 1, end - b)) + ", '')");
                    b = Next(t, end + 1);
                }
                t.RemoveRange(a, end - a + 1);
                t.Insert(a, new T(K.Word, sb.Append(")").ToString()));
            }
        }

        // The far end (index) of the operand beside the & at i, going left (dir -1) or right (dir 1).
        static int Operand(List<T> t, int i, int dir)
        {
            int depth = 0, last = i, k = i + dir;
            for (; k >= 0 && k < t.Count; k += dir)
            {
                T x = t[k];
                if (x.Kind == K.Space) continue;
                bool open = dir > 0 ? x.Text == "(" : x.Text == ")";
                bool close = dir > 0 ? x.Text == ")" : x.Text == "(";
                if (open) depth++;
                else if (close) { if (depth == 0) break; depth--; }
                else if (depth == 0 && (x.Text == "&" || x.Kind == K.Word && Stops.Contains(x.Up) || x.Kind == K.Sym && Stops.Contains(x.Text))) break;
                last = k;
            }
            return last;
        }

        // UPDATE a [AS x] INNER JOIN b [AS y] ON cond SET x.c = ... [WHERE w]
        //   becomes UPDATE a [AS x] SET c = ... FROM b [AS y] WHERE (cond) [AND (w)].
        static void UpdateJoin(List<T> t)
        {
            int u = Next(t, 0);
            if (u >= t.Count || t[u].Up != "UPDATE") return;
            int join = t.FindIndex(x => x.Up == "JOIN"), on = t.FindIndex(x => x.Up == "ON"), set = t.FindIndex(x => x.Up == "SET");
            if (join < 0 || on < 0 || set < 0 || !(join < on && on < set)) return;
            int inner = join - 1; while (t[inner].Kind == K.Space) inner--;
            string joined = Join(t.GetRange(join + 1, on - join - 1));
            string cond = Join(t.GetRange(on + 1, set - on - 1));
            int where = t.FindIndex(set, x => x.Up == "WHERE"), end = t.Count;
            if (t[end - 1].Text == ";") end--;
            string assignments = Join(t.GetRange(set + 1, (where < 0 ? end : where) - set - 1));
            string filter = where < 0 ? "" : " AND (" + Join(t.GetRange(where + 1, end - where - 1)) + ")";
            string head = Join(t.GetRange(0, inner));
            // SQLite names the column to set without its table.
            StringBuilder sets = new StringBuilder();
            foreach (string part in SplitTop(assignments))
            {
                int eq = part.IndexOf('='), dot = part.LastIndexOf('.', eq < 0 ? 0 : eq);
                sets.Append(sets.Length > 0 ? ", " : "").Append(dot >= 0 ? part.Substring(dot + 1).Trim() : part.Trim());
            }
            string sql = head.TrimEnd() + " SET " + sets + " FROM " + joined.Trim() + " WHERE (" + cond.Trim() + ")" + filter;
            t.Clear();
            t.Add(new T(K.Word, sql));
        }

        static List<string> SplitTop(string s)
        {
            List<string> parts = new List<string>();
            int depth = 0, start = 0; bool quoted = false;
            for (int i = 0; i < s.Length; i++)
            {
                if (s[i] == '\'') quoted = !quoted;
                else if (quoted) continue;
                else if (s[i] == '(') depth++;
                else if (s[i] == ')') depth--;
                else if (s[i] == ',' && depth == 0) { parts.Add(s.Substring(start, i - start)); start = i + 1; }
            }
            parts.Add(s.Substring(start));
            return parts;
        }

        // SELECT ... INTO name FROM ...: the make-table query; the command makes the table and fills it.
        static void Into(List<T> t, Result r)
        {
            int s = Next(t, 0);
            if (s >= t.Count || t[s].Up != "SELECT") return;
            int depth = 0;
            for (int i = s + 1; i < t.Count; i++)
            {
                if (t[i].Text == "(") depth++;
                else if (t[i].Text == ")") depth--;
                else if (depth == 0 && t[i].Up == "FROM") return;
                else if (depth == 0 && t[i].Up == "INTO")
                {
                    int n = Next(t, i + 1);
                    r.IntoTable = t[n].Text;
                    t[i].Text = ""; t[n].Text = "";
                    return;
                }
            }
        }

        static string Join(IEnumerable<T> t)
        {
            StringBuilder sb = new StringBuilder();
            foreach (T x in t) sb.Append(x.Text);
            return sb.ToString();
        }
    }
}

// Part of the stand-in for the Jet OLE DB provider: turns the Access (Jet) SQL that the code sends into
// SQLite's dialect, and finds the parameter markers, which Jet binds by position.
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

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
            "FORMAT", "INT", "ISDATE", "ISNULL", "LEFT", "LEN", "UCASE", "CSTR", "MID", "VAL", "CCUR", "ISNUMERIC" };

        public sealed class Result
        {
            public string Sql;              // SQLite text, markers written @p0, @p1...
            public int ParamCount;          // how many distinct markers, in order of first appearance
            public string IntoTable;        // SELECT ... INTO: the table to make; Sql is then the plain SELECT
            public Dictionary<string, Type> Types = new Dictionary<string, Type>(StringComparer.OrdinalIgnoreCase);  // by alias: the type Jet gives an expression
            public List<string> Databases = new List<string>();    // other database files the SQL names; each is attached under its path
        }

        public static Result Translate(string sql)
        {
            List<T> t = Tokenize(sql);
            Result r = new Result();
            Markers(t, r);
            OtherDatabases(t, r);
            ColumnTypes(t, r);
            Words(t);
            Delete(t);
            Index(t);
            if (First(t, 0) != null && First(t, t.IndexOf(First(t, 0)) + 1)?.Up != "TABLE") Arithmetic(t);     // not in DDL: DEFAULT -1
            Top(t);
            Concatenation(t);
            DateText(t);
            Between(t);
            SetColumns(t);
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
                else if (c == '[')
                {
                    j = s.IndexOf(']', i); j = j < 0 ? s.Length : j + 1;
                    // A bracketed name no column can have, such as [NOW()] (SS_Data's UPDATE writes it for RevisionDateTime),
                    // is a parameter to Jet: it takes its place among the markers, so its value is the next one bound.
                    string name = s.Substring(i, j - i);
                    t.Add(new T(name.EndsWith("()]") ? K.Param : K.Ident, name));
                }
                else if (c == '#' && s.IndexOf('#', j) > 0 && DateLiteral(s.Substring(j, s.IndexOf('#', j) - j)) != null)
                {
                    int end = s.IndexOf('#', j);
                    t.Add(new T(K.Str, "'" + DateLiteral(s.Substring(j, end - j)) + "'"));
                    j = end + 1;
                }
                else if (char.IsDigit(c) && BareDate.Match(s, i).Success && DateLiteral(BareDate.Match(s, i).Value) != null)
                {
                    // A date and time written into the SQL without #, as DateTime.ToString() gives it: Jet reads a date.
                    string date = BareDate.Match(s, i).Value;
                    t.Add(new T(K.Str, "'" + DateLiteral(date) + "'"));
                    j = i + date.Length;
                }
                else if (c == '?') t.Add(new T(K.Param, "?"));
                // @@IDENTITY: Jet answers it with the last number this connection gave a COUNTER column.
                else if (string.Compare(s, i, "@@IDENTITY", 0, 10, StringComparison.OrdinalIgnoreCase) == 0) { j = i + 10; t.Add(new T(K.Ident, "last_insert_rowid()")); }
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

        static readonly Regex BareDate = new Regex(@"\G\d{1,2}/\d{1,2}/\d{4} \d{1,2}:\d{2}(:\d{2})?( [AP]M)?\b");

        internal static string DateLiteral(string text)
        {
            DateTime d;
            string[] formats = { "M/d/yyyy", "M/d/yyyy H:mm", "M/d/yyyy H:mm:ss", "M/d/yyyy h:mm:ss tt", "M/d/yyyy h:mm tt", "yyyy-M-d", "yyyy-M-d H:mm:ss", "H:mm:ss", "h:mm:ss tt", "h:mm tt" };
            if (!DateTime.TryParseExact(text.Trim(), formats, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out d)) return null;
            if (d.Date == DateTime.Today && text.IndexOf('/') < 0 && text.IndexOf('-') < 0) d = new DateTime(1899, 12, 30) + d.TimeOfDay;
            return d.ToString(DateFormat, CultureInfo.InvariantCulture);
        }

        // The columns of the outer SELECT that are one call whose type Jet fixes: Year, Month, Day and DatePart give
        // an Integer, IIF(c, True/False, True/False) too (Jet's True is an Integer -1), Sum a Double. Jet names a
        // column x.c that has no alias "x.c" when another column of the list has the name c, else "c" (SQLite names
        // a column of a bracketed join "c:1" when the join holds another c).
        static void ColumnTypes(List<T> t, Result r)
        {
            int s = Next(t, 0), start = s + 1, depth = 0;
            if (s >= t.Count || t[s].Up != "SELECT") return;
            List<int[]> items = new List<int[]>();
            Dictionary<string, int> names = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
            for (int i = start; ; i++)
            {
                bool end = i >= t.Count || depth == 0 && (t[i].Up == "FROM" || t[i].Up == "INTO");
                if (end || depth == 0 && t[i].Text == ",")
                {
                    int alias = Prev(t, i - 1), at = Prev(t, alias - 1), head = Next(t, start);
                    bool qualified = at > head && t[at].Text == "." && Prev(t, at - 1) == head && t[alias].Text != "*", named = at > head && t[at].Up == "AS";
                    string name = (named || qualified || alias == head) && alias >= head ? t[alias].Text.Trim('[', ']') : "";
                    names[name] = names.ContainsKey(name) ? names[name] + 1 : 1;
                    items.Add(new[] { head, alias, at, qualified ? 1 : 0 });
                    if (end) break;
                    start = i + 1;
                }
                else if (t[i].Text == "(") depth++;
                else if (t[i].Text == ")") depth--;
            }
            for (int k = items.Count - 1; k >= 0; k--)
            {
                int head = items[k][0], alias = items[k][1], at = items[k][2], open = Next(t, head + 1);
                if (items[k][3] == 1)
                    t.Insert(alias + 1, new T(K.Ident, " AS [" + (names[t[alias].Text.Trim('[', ']')] > 1 ? t[head].Text.Trim('[', ']') + "." : "") + t[alias].Text.Trim('[', ']') + "]"));
                if (at > head && t[at].Up == "AS" && open < at && t[open].Text == "(" && Close(t, open) == Prev(t, at - 1))
                {
                    List<int> args = Arguments(t, open);
                    bool yesNo = args.Count == 3 && (Join(t.GetRange(args[1] + 1, args[2] - args[1] - 1)) + Join(t.GetRange(args[2] + 1, Close(t, open) - args[2] - 1))).Trim().ToUpperInvariant().Replace(" ", "").Replace("TRUE", "").Replace("FALSE", "") == "";
                    string f = t[head].Up;
                    Type type = f == "YEAR" || f == "MONTH" || f == "DAY" || f == "DATEPART" || f == "IIF" && yesNo ? typeof(short) : f == "SUM" ? typeof(double) : null;
                    if (type != null) r.Types[t[alias].Text.Trim('[', ']')] = type;
                }
            }
        }

        // A table in another database file: [;Database=path].[t] or t [AS x] IN 'path'. SQLite reads it as [path].[t]
        // once the file is attached under its path; [a.b] is Jet's way of writing [a].[b].
        static void OtherDatabases(List<T> t, Result r)
        {
            for (int i = 0; i < t.Count; i++)
            {
                string text = t[i].Text;
                int n = Next(t, i + 1);
                if (t[i].Kind == K.Ident && text.StartsWith("[;Database=", StringComparison.OrdinalIgnoreCase))
                    t[i].Text = Attach(r, text.Substring(11, text.Length - 12));
                else if (t[i].Kind == K.Ident && text.IndexOf('.') > 0) t[i].Text = text.Replace(".", "].[");
                else if (t[i].Up == "IN" && n < t.Count && t[n].Kind == K.Str)
                {
                    string path = t[n].Text.Substring(1, t[n].Text.Length - 2).Replace("''", "'");
                    int table = Prev(t, i - 1);
                    if (Prev(t, table - 1) >= 0 && t[Prev(t, table - 1)].Up == "AS") table = Prev(t, Prev(t, table - 1) - 1);
                    if (path.Length > 0) t[table].Text = Attach(r, path) + "." + t[table].Text;
                    t[i].Text = ""; t[n].Text = "";
                }
            }
        }

        static string Attach(Result r, string path)
        {
            if (!r.Databases.Contains(path)) r.Databases.Add(path);
            return "[" + path + "]";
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
                    case "MOD": t[i].Text = "%"; break;
                    case "NOW":         // Jet takes Now without brackets
                        if (next == null || next.Text != "(") { t[i].Text = "JET_NOW()"; break; }
                        goto default;
                    case "AS": if (next != null && next.Kind == K.Num) next.Text = "[" + next.Text + "]"; break;
                    case "IIF":         // Jet lets the false part out: Null
                        if (next != null && next.Text == "(" && Arguments(t, t.IndexOf(next)).Count == 2) t[Close(t, t.IndexOf(next))].Text = ", NULL)";
                        break;
                    case "CLUSTERED": if (create) t[i].Text = ""; break;
                    case "PROC":            // CREATE PROC q AS SELECT ... / DROP PROC q: a saved query, a view in SQLite
                    case "PROCEDURE": if (i == t.IndexOf(First(t, 0)) + 2) t[i].Text = "VIEW"; break;
                    case "OWNERACCESS":     // WITH OWNERACCESS OPTION: Jet's permissions, none in SQLite
                    case "IGNORE":          // CREATE UNIQUE INDEX ... WITH IGNORE NULL: SQLite's unique index lets Nulls be
                        if (Prev(t, i - 1) >= 0 && t[Prev(t, i - 1)].Up == "WITH" && next != null && (next.Up == "OPTION" || next.Up == "NULL")) t[Prev(t, i - 1)].Text = t[i].Text = next.Text = "";
                        break;
                    case "COUNTER":         // SQLite numbers an INTEGER column that is the primary key, named here or in a constraint
                    case "AUTOINCREMENT":
                        if (create) t[i].Text = t.Exists(x => x.Up == "PRIMARY") ? "INTEGER" : "INTEGER PRIMARY KEY";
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
                    case "DATE":            // Jet's Date() takes nothing; date(x, ...) is SQLite's own, as a view's SQL has it
                        if (next != null && next.Text == "(" && First(t, t.IndexOf(next) + 1)?.Text != ")") break;
                        goto default;
                    default:
                        if (next != null && next.Text == "(" && Functions.Contains(t[i].Up)) t[i].Text = "JET_" + t[i].Up;
                        break;
                }
            }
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

        static int Close(List<T> t, int open)
        {
            for (int depth = 0, i = open; i < t.Count; i++)
                if (t[i].Text == "(") depth++;
                else if (t[i].Text == ")" && --depth == 0) return i;
            return t.Count - 1;
        }

        // The commas that part the arguments of the bracket opening at i.
        static List<int> Arguments(List<T> t, int open)
        {
            List<int> commas = new List<int> { open };
            for (int depth = 0, i = open; i < t.Count; i++)
                if (t[i].Text == "(") depth++;
                else if (t[i].Text == ")" && --depth == 0) break;
                else if (t[i].Text == "," && depth == 1) commas.Add(i);
            return commas;
        }

        // CREATE [UNIQUE] INDEX i ON t (...) [WITH PRIMARY] and DROP INDEX i ON t: a Jet index name is the table's
        // own, a SQLite one the database's, so the index is named t_i.
        static void Index(List<T> t)
        {
            int c = Next(t, 0), k = Next(t, c + 1);
            if (c >= t.Count || t[c].Up != "CREATE" && t[c].Up != "DROP") return;
            if (k < t.Count && t[k].Up == "UNIQUE") k = Next(t, k + 1);
            if (k >= t.Count || t[k].Up != "INDEX") return;
            int name = Next(t, k + 1), on = Next(t, name + 1), table = Next(t, on + 1);
            if (table >= t.Count || t[on].Up != "ON") return;
            t[name].Text = "[" + t[table].Text.Trim('[', ']') + "_" + t[name].Text.Trim('[', ']') + "]";
            if (t[c].Up == "DROP") t[on].Text = t[table].Text = "";
            int with = t.FindIndex(x => x.Up == "WITH");
            if (with > 0 && Next(t, with + 1) < t.Count && t[Next(t, with + 1)].Up == "PRIMARY") t[with].Text = t[Next(t, with + 1)].Text = "";
        }

        // DELETE * FROM t [AS x] and DELETE t.* FROM t: SQLite names no columns.
        static void Delete(List<T> t)
        {
            int d = Next(t, 0);
            if (d >= t.Count || t[d].Up != "DELETE") return;
            for (int i = d + 1; i < t.Count && t[i].Up != "FROM"; i++) t[i].Text = "";
            t[d].Text = "DELETE ";
        }

        // a + b and a - b: Jet joins text with +, counts with dates (days) and gives Null for a Null side,
        // so each becomes JET_ADD(a, b) / JET_SUB(a, b); * / \ MOD ^ bind closer and stay inside the sides.
        static void Arithmetic(List<T> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if ((t[i].Text != "+" && t[i].Text != "-") || t[i].Kind != K.Sym || !Binary(t, i)) continue;
                int a = Side(t, i, -1), b = Side(t, i, 1);
                string f = t[i].Text == "+" ? "JET_ADD" : "JET_SUB";
                t[i].Text = ", ";
                t.Insert(b + 1, new T(K.Sym, ")"));
                t.Insert(a, new T(K.Sym, "("));
                t.Insert(a, new T(K.Word, f));
                i = a;
            }
        }

        static bool Binary(List<T> t, int i)
        {
            int k = i - 1; while (k >= 0 && t[k].Kind == K.Space) k--;
            if (k < 0) return false;
            T x = t[k];
            return x.Kind == K.Num || x.Kind == K.Str || x.Kind == K.Ident || x.Kind == K.Param || x.Text == ")"
                || x.Kind == K.Word && x.Text.Length > 0 && !Stops.Contains(x.Up) && x.Up != "DISTINCT" && x.Up != "CASE";
        }

        // The far end of the side of the + or - at i, going left (dir -1) or right (dir 1): terms joined by
        // the operators that bind closer; a term is a value, a name (a.b), a call f(...) or a bracket, with its signs.
        static int Side(List<T> t, int i, int dir)
        {
            int k = i, end = i;
            while (true)
            {
                k = dir > 0 ? Next(t, k + 1) : Prev(t, k - 1);
                while (dir > 0 && k < t.Count && (t[k].Text == "-" || t[k].Text == "+")) k = Next(t, k + 1);
                if (k < 0 || k >= t.Count) return end;
                if (dir > 0)
                {
                    if (t[k].Text == "(") k = Close(t, k);
                    else if (t[k].Text == ")") return end;
                    else
                    {
                        for (int n = Next(t, k + 1); n < t.Count && t[n].Text == "."; n = Next(t, k + 1)) k = Next(t, n + 1);
                        int o = Next(t, k + 1);
                        if (o < t.Count && t[o].Text == "(" && t[k].Kind == K.Word) k = Close(t, o);
                    }
                }
                else
                {
                    if (t[k].Text == ")") { k = Open(t, k); int f = Prev(t, k - 1); if (f >= 0 && t[f].Kind == K.Word && !Stops.Contains(t[f].Up)) k = f; }
                    else if (t[k].Text == "(") return end;
                    for (int n = Prev(t, k - 1); n >= 0 && t[n].Text == "."; n = Prev(t, k - 1)) k = Prev(t, n - 1);
                    for (int n = Prev(t, k - 1); n >= 0 && (t[n].Text == "-" || t[n].Text == "+") && !Binary(t, n); n = Prev(t, k - 1)) k = n;
                }
                end = k;
                int op = dir > 0 ? Next(t, k + 1) : Prev(t, k - 1);
                if (op < 0 || op >= t.Count || !(t[op].Text == "*" || t[op].Text == "/" || t[op].Text == "\\" || t[op].Text == "^" || t[op].Up == "MOD")) return end;
                k = op;
            }
        }

        static int Prev(List<T> t, int i)
        {
            for (; i >= 0; i--) if (t[i].Kind != K.Space) return i;
            return -1;
        }

        static int Open(List<T> t, int close)
        {
            for (int depth = 0, i = close; i >= 0; i--)
                if (t[i].Text == ")") depth++;
                else if (t[i].Text == "(" && --depth == 0) return i;
            return 0;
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

        // a op Format(...), Format(...) op a and a [NOT] BETWEEN Format(...) AND Format(...): Jet compares a date a with the
        // text as the date it reads as, so the call becomes JET_DATETEXT(Format(...), a), the stored date where a holds one.
        static void DateText(List<T> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (t[i].Up != "JET_FORMAT") continue;
                int close = Close(t, Next(t, i + 1)), p = Prev(t, i - 1), n = Next(t, close + 1), op = -1;
                if (p >= 0 && Compare.Contains(t[p].Text)) op = p;
                else if (n < t.Count && Compare.Contains(t[n].Text)) op = n;
                else if (p >= 0 && t[p].Up == "AND") p = Prev(t, Side(t, p, -1) - 1);
                if (op < 0 && p >= 0 && t[p].Up == "BETWEEN") op = Prev(t, p - 1) >= 0 && t[Prev(t, p - 1)].Up == "NOT" ? Prev(t, p - 1) : p;
                if (op < 0) continue;
                string other = op < i ? Join(t.GetRange(Side(t, op, -1), op - Side(t, op, -1))) : Join(t.GetRange(op + 1, Side(t, op, 1) - op));
                if (other.Contains("JET_FORMAT") || other.Contains("JET_DATETEXT")) continue;     // text with text: Jet compares the texts
                t.InsertRange(close + 1, new[] { new T(K.Sym, ","), new T(K.Word, other.Trim()), new T(K.Sym, ")") });
                t.InsertRange(i, new[] { new T(K.Word, "JET_DATETEXT"), new T(K.Sym, "(") });
                i += 2;
            }
        }

        static readonly HashSet<string> Compare = new HashSet<string> { "=", "<", ">", "<>", "<=", ">=" };

        // x BETWEEN a AND b: Jet takes the two ends in either order, SQLite only the smaller first, so the ends
        // become min(a, b) AND max(a, b).
        static void Between(List<T> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (t[i].Kind != K.Word || t[i].Up != "BETWEEN") continue;
                int a = Next(t, i + 1), and = a, depth = 0;
                for (; and < t.Count; and++)
                    if (t[and].Text == "(") depth++;
                    else if (t[and].Text == ")") depth--;
                    else if (depth == 0 && t[and].Up == "AND") break;
                int b = Next(t, and + 1), end = b;
                if (b >= t.Count) return;
                for (int k = b; k < t.Count; k++)
                {
                    if (t[k].Kind == K.Space) continue;
                    if (t[k].Text == "(") depth++;
                    else if (t[k].Text == ")" && --depth < 0) break;
                    else if (depth == 0 && k > b && (Stops.Contains(t[k].Up) || t[k].Up == "ORDER" || t[k].Up == "GROUP" || t[k].Up == "UNION")) break;
                    end = k;
                }
                string lo = Join(t.GetRange(a, and - a)).Trim(), hi = Join(t.GetRange(b, end - b + 1)).Trim();
                t.RemoveRange(a, end - a + 1);
                t.Insert(a, new T(K.Word, "min(" + lo + ", " + hi + ") AND max(" + lo + ", " + hi + ")"));
            }
        }

        // UPDATE ... SET x.c = ..., y.d = ...: SQLite names the column to set without its table.
        static void SetColumns(List<T> t)
        {
            int u = Next(t, 0), depth = 0;
            if (u >= t.Count || t[u].Up != "UPDATE") return;
            bool set = false, start = false;
            for (int i = u; i < t.Count; i++)
            {
                if (t[i].Kind == K.Space) continue;
                if (t[i].Text == "(") depth++;
                else if (t[i].Text == ")") depth--;
                else if (depth == 0 && t[i].Up == "WHERE") return;
                else if (depth == 0 && (t[i].Up == "SET" || set && t[i].Text == ",")) { set = start = true; continue; }
                int dot = Next(t, i + 1), eq = Next(t, Next(t, dot + 1) + 1);
                if (start && dot < t.Count && t[dot].Text == "." && eq < t.Count && t[eq].Text == "=") { t[i].Text = ""; t[dot].Text = ""; }
                start = false;
            }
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
            string sql = head.TrimEnd() + " SET " + assignments.Trim() + " FROM " + joined.Trim() + " WHERE (" + cond.Trim() + ")" + filter;
            t.Clear();
            t.Add(new T(K.Word, sql));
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

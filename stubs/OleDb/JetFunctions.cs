// Part of the stand-in for the Jet OLE DB provider: the Access functions that the code's SQL calls, as SQLite
// functions (JetSql writes each call as JET_<name>). Dates are kept as text, yyyy-MM-dd HH:mm:ss; Access True is -1.
using System.Collections.Generic;
using System.Globalization;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// Each sealed subclass below carries one SqliteFunction name. Register finds them by
    /// reflection once and registers them with SQLite. Invoke on any of them looks up its own
    /// attribute's name in Bodies and runs that lambda. Most bodies return null when any argument
    /// is null or DBNull.
    /// </summary>
    internal abstract class JetFunction : SqliteFunction
    {
        static bool registered;
        static readonly CultureInfo US = CultureInfo.GetCultureInfo("en-US");

        static readonly Dictionary<string, Func<object[], object>> Bodies = new Dictionary<string, Func<object[], object>>
        {
            { "JET_CDATE", a => Text(ToDate(a[0])) },
            { "JET_DATE", a => Text(DateTime.Today) },
            { "JET_NOW", a => Text(DateTime.Now) },
            { "JET_DATEADD", a => Null(a) ? null : Text(Add(Str(a[0]), Convert.ToInt32(a[1]), ToDate(a[2]).Value)) },
            { "JET_DATEDIFF", a => Null(a) ? (object)null : Diff(Str(a[0]), ToDate(a[1]).Value, ToDate(a[2]).Value) },
            { "JET_DATEPART", a => Null(a) ? (object)null : Part(Str(a[0]), ToDate(a[1]).Value) },
            { "JET_DATESERIAL", a => Null(a) ? null : Text(new DateTime(Convert.ToInt32(a[0]), 1, 1).AddMonths(Convert.ToInt32(a[1]) - 1).AddDays(Convert.ToInt32(a[2]) - 1)) },
            { "JET_YEAR", a => Null(a) ? (object)null : ToDate(a[0]).Value.Year },
            { "JET_MONTH", a => Null(a) ? (object)null : ToDate(a[0]).Value.Month },
            { "JET_DAY", a => Null(a) ? (object)null : ToDate(a[0]).Value.Day },
            { "JET_FORMAT", a => a[0] == null || a[0] is DBNull ? null : Format(a[0], a.Length > 1 ? Str(a[1]) : "") },
            { "JET_INT", a => Null(a) ? (object)null : Math.Floor(Convert.ToDouble(a[0], CultureInfo.InvariantCulture)) },
            { "JET_ISDATE", a => ToDate(a[0]) != null ? -1 : 0 },
            { "JET_ISNULL", a => Null(a) ? -1 : 0 },
            { "JET_LEFT", a => Null(a) ? null : Left(Str(a[0]), Convert.ToInt32(a[1])) },
            { "JET_LEN", a => Null(a) ? (object)null : Str(a[0]).Length },
            { "JET_UCASE", a => Null(a) ? null : Str(a[0]).ToUpperInvariant() },
            { "JET_CSTR", a => Null(a) ? null : Str(a[0]) },
            { "JET_MID", a => Null(a) ? null : Mid(Str(a[0]), Convert.ToInt32(a[1]), a.Length > 2 ? Convert.ToInt32(a[2]) : int.MaxValue) },
            { "JET_VAL", a => Null(a) ? (object)null : Val(Str(a[0])) },
            { "JET_CCUR", a => Null(a) ? (object)null : Math.Round(Convert.ToDouble(a[0], CultureInfo.InvariantCulture), 4) },
            { "JET_ISNUMERIC", a => !Null(a) && Number(a[0]) != null ? -1 : 0 },
            { "JET_ADD", a => Null(a) ? null : Add(a[0], a[1], 1) },
            { "JET_DATETEXT", a => Stored(a[1]) != null && ToDate(a[0]) != null ? Text(ToDate(a[0])) : a[0] },
            { "JET_SUB", a => Null(a) ? null : Add(a[0], a[1], -1) },
        };

        public override object Invoke(object[] args)
        {
            foreach (SqliteFunctionAttribute at in GetType().GetCustomAttributes(typeof(SqliteFunctionAttribute), false))
                return Bodies[at.Name](args);
            return null;
        }

        internal static void Register()
        {
            if (registered) return;
            foreach (Type t in typeof(JetFunction).Assembly.GetTypes())
                if (t.IsSubclassOf(typeof(JetFunction)) && !t.IsAbstract) RegisterFunction(t);
            registered = true;
        }

        static bool Null(object[] a) { foreach (object o in a) if (o == null || o is DBNull) return true; return false; }
        static string Str(object o) { return Convert.ToString(o, CultureInfo.InvariantCulture); }
        static string Text(DateTime? d) { return d == null ? null : d.Value.ToString(JetSql.DateFormat, CultureInfo.InvariantCulture); }
        static string Left(string s, int n) { return s.Length <= n ? s : s.Substring(0, n); }

        static string Mid(string s, int start, int length)
        {
            return start > s.Length ? "" : s.Substring(start - 1, Math.Min(length, s.Length - start + 1));
        }

        // Val reads the number at the start of the text, skipping spaces; 0 where there is none.
        static double Val(string s)
        {
            // Unlike Access's Val, &H and &O prefixes are not read as hexadecimal or octal here;
            // such text gives 0.
            s = s.Replace(" ", "").Replace("\t", "");
            for (int n = s.Length; n > 0; n--)
            {
                double d;
                if (double.TryParse(s.Substring(0, n), NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint | NumberStyles.AllowExponent, CultureInfo.InvariantCulture, out d)) return d;
            }
            return 0;
        }

        static object Number(object o)
        {
            double d;
            if (o is long || o is double) return o;
            return double.TryParse(Str(o), NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? (object)d : null;
        }

        // A date as JetSql, the parameters and these functions store it (text, yyyy-MM-dd HH:mm:ss); else null.
        static DateTime? Stored(object o)
        {
            DateTime d;
            return o is string && DateTime.TryParseExact((string)o, new[] { JetSql.DateFormat, "yyyy-MM-dd" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out d) ? d : (DateTime?)null;
        }

        // Jet's + and -: text + text joins; a date and a number count days; date - date is the days between.
        static object Add(object a, object b, int sign)
        {
            if (sign > 0 && a is string && b is string) return (string)a + (string)b;
            DateTime? da = Stored(a), db = Stored(b);
            if (da != null && db != null && sign < 0) return (da.Value - db.Value).TotalDays;
            object x = da != null ? b : Number(a), y = db != null ? a : Number(b);
            if (x == null || y == null) return sign > 0 ? Str(a) + Str(b) : null;
            if (da != null || db != null) return Text((da ?? db).Value.AddDays(sign * Convert.ToDouble(da != null ? y : x, CultureInfo.InvariantCulture)));
            if (x is long && y is long) return (long)x + sign * (long)y;
            return Convert.ToDouble(x, CultureInfo.InvariantCulture) + sign * Convert.ToDouble(y, CultureInfo.InvariantCulture);
        }

        internal static DateTime? ToDate(object o)
        {
            if (o == null || o is DBNull) return null;
            if (o is DateTime) return (DateTime)o;
            // Numbers are taken as day serials from 1899-12-30, so JET_ISDATE gives -1 for any
            // number, where Access's IsDate gives False for a number.
            if (o is double || o is long) return new DateTime(1899, 12, 30).AddDays(Convert.ToDouble(o));
            DateTime d;
            string s = Str(o).Trim();
            if (DateTime.TryParseExact(s, new[] { JetSql.DateFormat, "yyyy-MM-dd", "yyyy-MM-dd HH:mm:ss.FFFFFFF" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) return d;
            if (DateTime.TryParse(s, US, DateTimeStyles.None, out d)) return d;
            return null;
        }

        static DateTime Add(string interval, int n, DateTime d)
        {
            switch (interval.ToLowerInvariant())
            {
                case "yyyy": return d.AddYears(n);
                case "q": return d.AddMonths(3 * n);
                case "m": return d.AddMonths(n);
                case "ww": return d.AddDays(7 * n);
                case "h": return d.AddHours(n);
                case "n": return d.AddMinutes(n);
                case "s": return d.AddSeconds(n);
                default: return d.AddDays(n);   // d, y, w
            }
        }

        static long Diff(string interval, DateTime a, DateTime b)
        {
            switch (interval.ToLowerInvariant())
            {
                case "yyyy": return b.Year - a.Year;
                case "q": return (b.Year - a.Year) * 4 + (b.Month - 1) / 3 - (a.Month - 1) / 3;
                case "m": return (b.Year - a.Year) * 12 + b.Month - a.Month;
                case "ww": return (long)Math.Floor((b.Date.AddDays(-(int)b.DayOfWeek) - a.Date.AddDays(-(int)a.DayOfWeek)).TotalDays / 7);
                case "w": return (long)((b.Date - a.Date).TotalDays / 7);
                case "h": return (long)(new DateTime(b.Year, b.Month, b.Day, b.Hour, 0, 0) - new DateTime(a.Year, a.Month, a.Day, a.Hour, 0, 0)).TotalHours;
                case "n": return (long)(b.AddSeconds(-b.Second) - a.AddSeconds(-a.Second)).TotalMinutes;
                case "s": return (long)(b - a).TotalSeconds;
                default: return (long)(b.Date - a.Date).TotalDays;
            }
        }

        static int Part(string interval, DateTime d)
        {
            switch (interval.ToLowerInvariant())
            {
                case "yyyy": return d.Year;
                case "q": return (d.Month - 1) / 3 + 1;
                case "m": return d.Month;
                case "y": return d.DayOfYear;
                case "d": return d.Day;
                case "w": return (int)d.DayOfWeek + 1;
                case "ww": return US.Calendar.GetWeekOfYear(d, CalendarWeekRule.FirstDay, DayOfWeek.Sunday);
                case "h": return d.Hour;
                case "n": return d.Minute;
                // Any interval not matched above gives the second, not only "s"; Access raises an
                // error for an unknown interval.
                default: return d.Second;
            }
        }

        // Access's Format for the patterns the code uses (its letters in either case); a date without pattern is a General Date.
        static string Format(object value, string pattern)
        {
            if (string.Equals(pattern, "Yes/No", StringComparison.OrdinalIgnoreCase) && Number(value) != null) return Convert.ToDouble(Number(value)) != 0 ? "Yes" : "No";
            if (string.Equals(pattern, "Short Date", StringComparison.OrdinalIgnoreCase)) pattern = "m/d/yyyy";
            DateTime? d = value is string || value is DateTime ? ToDate(value) : null;
            // Numbers and other non-dates come back as plain text whatever the pattern. So
            // Format(3.5, "0.00") gives 3.5 here, where Access gives 3.50. Named formats other
            // than Yes/No and Short Date are not recognised.
            if (d == null) return Str(value);
            // A missing pattern gives US-style General Date text whatever the machine's regional
            // settings, which Access would follow.
            if (pattern.Length == 0)
                return d.Value.ToString(d.Value.TimeOfDay == TimeSpan.Zero ? "M/d/yyyy" : d.Value.Date == new DateTime(1899, 12, 30) ? "h:mm:ss tt" : "M/d/yyyy h:mm:ss tt", US);
            System.Text.StringBuilder f = new System.Text.StringBuilder();
            for (int i = 0; i < pattern.Length; i++)
            {
                char c = pattern[i];
                if (string.Compare(pattern, i, "AM/PM", 0, 5, StringComparison.OrdinalIgnoreCase) == 0) { f.Append("tt"); i += 4; }
                else if (c == 'm' || c == 'M')
                {
                    int n = 1; while (i + n < pattern.Length && char.ToLower(pattern[i + n]) == 'm') n++;
                    bool minutes = n <= 2 && f.ToString().TrimEnd(' ', ':').EndsWith("H", StringComparison.OrdinalIgnoreCase);
                    f.Append(minutes ? new string('m', n) : new string('M', n)); i += n - 1;
                }
                else if (c == 'n') f.Append('m');
                else if (c == 'h' || c == 'H') f.Append(pattern.IndexOf("AM/PM", StringComparison.OrdinalIgnoreCase) >= 0 ? 'h' : 'H');
                else if ("dyst:/ ,-.".IndexOf(char.ToLowerInvariant(c)) >= 0) f.Append(char.ToLowerInvariant(c));
                else f.Append('\\').Append(c);
            }
            return d.Value.ToString(f.ToString(), US);
        }
    }

    [SqliteFunction(Name = "JET_CDATE", Arguments = 1, FuncType = FunctionType.Scalar)] internal sealed class JetCDate : JetFunction { }
    [SqliteFunction(Name = "JET_DATE", Arguments = 0, FuncType = FunctionType.Scalar)] internal sealed class JetDate : JetFunction { }
    [SqliteFunction(Name = "JET_NOW", Arguments = 0, FuncType = FunctionType.Scalar)] internal sealed class JetNow : JetFunction { }
    [SqliteFunction(Name = "JET_DATETEXT", Arguments = 2, FuncType = FunctionType.Scalar)] internal sealed class JetDateText : JetFunction { }
    [SqliteFunction(Name = "JET_DATEADD", Arguments = 3, FuncType = FunctionType.Scalar)] internal sealed class JetDateAdd : JetFunction { }
    [SqliteFunction(Name = "JET_DATEDIFF", Arguments = 3, FuncType = FunctionType.Scalar)] internal sealed class JetDateDiff : JetFunction { }
    [SqliteFunction(Name = "JET_DATEPART", Arguments = 2, FuncType = FunctionType.Scalar)] internal sealed class JetDatePart : JetFunction { }
    [SqliteFunction(Name = "JET_DATESERIAL", Arguments = 3, FuncType = FunctionType.Scalar)] internal sealed class JetDateSerial : JetFunction { }
    [SqliteFunction(Name = "JET_YEAR", Arguments = 1, FuncType = FunctionType.Scalar)] internal sealed class JetYear : JetFunction { }
    [SqliteFunction(Name = "JET_MONTH", Arguments = 1, FuncType = FunctionType.Scalar)] internal sealed class JetMonth : JetFunction { }
    [SqliteFunction(Name = "JET_DAY", Arguments = 1, FuncType = FunctionType.Scalar)] internal sealed class JetDay : JetFunction { }
    [SqliteFunction(Name = "JET_FORMAT", Arguments = -1, FuncType = FunctionType.Scalar)] internal sealed class JetFormat : JetFunction { }
    [SqliteFunction(Name = "JET_INT", Arguments = 1, FuncType = FunctionType.Scalar)] internal sealed class JetInt : JetFunction { }
    [SqliteFunction(Name = "JET_ISDATE", Arguments = 1, FuncType = FunctionType.Scalar)] internal sealed class JetIsDate : JetFunction { }
    [SqliteFunction(Name = "JET_ISNULL", Arguments = 1, FuncType = FunctionType.Scalar)] internal sealed class JetIsNull : JetFunction { }
    [SqliteFunction(Name = "JET_LEFT", Arguments = 2, FuncType = FunctionType.Scalar)] internal sealed class JetLeft : JetFunction { }
    [SqliteFunction(Name = "JET_LEN", Arguments = 1, FuncType = FunctionType.Scalar)] internal sealed class JetLen : JetFunction { }
    [SqliteFunction(Name = "JET_UCASE", Arguments = 1, FuncType = FunctionType.Scalar)] internal sealed class JetUCase : JetFunction { }
    [SqliteFunction(Name = "JET_CSTR", Arguments = 1, FuncType = FunctionType.Scalar)] internal sealed class JetCStr : JetFunction { }
    [SqliteFunction(Name = "JET_MID", Arguments = -1, FuncType = FunctionType.Scalar)] internal sealed class JetMid : JetFunction { }
    [SqliteFunction(Name = "JET_VAL", Arguments = 1, FuncType = FunctionType.Scalar)] internal sealed class JetVal : JetFunction { }
    [SqliteFunction(Name = "JET_CCUR", Arguments = 1, FuncType = FunctionType.Scalar)] internal sealed class JetCCur : JetFunction { }
    [SqliteFunction(Name = "JET_ISNUMERIC", Arguments = 1, FuncType = FunctionType.Scalar)] internal sealed class JetIsNumeric : JetFunction { }
    [SqliteFunction(Name = "JET_ADD", Arguments = 2, FuncType = FunctionType.Scalar)] internal sealed class JetAdd : JetFunction { }
    [SqliteFunction(Name = "JET_SUB", Arguments = 2, FuncType = FunctionType.Scalar)] internal sealed class JetSub : JetFunction { }
}

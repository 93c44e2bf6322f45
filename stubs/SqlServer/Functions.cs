// Stand-in for Microsoft SQL Server: the T-SQL built-in functions and conversions, registered as SQLite
// functions (getdate, DATEDIFF, DATEADD, convert/cast, len, charindex, string +, ...), and the date
// text form in which datetime values are kept in SQLite ('yyyy-MM-dd HH:mm:ss[.fff]').
using System;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    static class TSql
    {
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        public static readonly DateTime Zero = new DateTime(1900, 1, 1);

        /// <summary>The error a function raised while the current statement ran (SQLite cannot take exceptions).</summary>
        [ThreadStatic] public static string PendingError;

        static readonly Regex DateRx = new Regex(
            @"^\s*(?:(\d{4})[-/.](\d{1,2})[-/.](\d{1,2})|(\d{1,2})[-/.](\d{1,2})[-/.](\d{4})|(\d{4})(\d{2})(\d{2}))?" +
            @"(?:(?:\s+|T|(?<=^\s*))(\d{1,2}):(\d{1,2})(?::(\d{1,2})(?:\.(\d{1,7}))?)?\s*(AM|PM|上午|下午)?)?\s*$",
            RegexOptions.IgnoreCase);

        /// <summary>Reads a date the way SQL Server converts a string to datetime ('' is 1900-01-01).</summary>
        public static bool TryDate(object v, out DateTime d)
        {
            d = Zero;
            if (v is DateTime) { d = (DateTime)v; return true; }
            if (v is long || v is double) { d = Zero.AddDays(Convert.ToDouble(v)); return true; }
            var s = v as string;
            if (s == null) return false;
            var m = DateRx.Match(s);
            if (!m.Success) return false;
            try
            {
                int y = 1900, mo = 1, da = 1;
                if (m.Groups[1].Success) { y = N(m, 1); mo = N(m, 2); da = N(m, 3); }
                else if (m.Groups[4].Success) { mo = N(m, 4); da = N(m, 5); y = N(m, 6); }
                else if (m.Groups[7].Success) { y = N(m, 7); mo = N(m, 8); da = N(m, 9); }
                d = new DateTime(y, mo, da);
                if (m.Groups[10].Success)
                {
                    int h = N(m, 10);
                    string ap = m.Groups[14].Value.ToUpperInvariant();
                    if ((ap == "PM" || ap == "下午") && h < 12) h += 12;
                    if ((ap == "AM" || ap == "上午") && h == 12) h = 0;
                    d = d.AddHours(h).AddMinutes(N(m, 11));
                    if (m.Groups[12].Success) d = d.AddSeconds(N(m, 12));
                    if (m.Groups[13].Success) d = d.AddMilliseconds(Math.Round(double.Parse("0." + m.Groups[13].Value, Inv) * 1000));
                }
                return true;
            }
            catch (ArgumentException) { return false; }
        }

        static int N(Match m, int g) { return int.Parse(m.Groups[g].Value, Inv); }

        public static string Canon(DateTime d)
        {
            return d.ToString(d.Millisecond != 0 ? "yyyy-MM-dd HH:mm:ss.fff" : "yyyy-MM-dd HH:mm:ss", Inv);
        }

        static readonly Regex CanonRx = new Regex(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d(\.\d{3})?$");
        public static bool IsCanon(object v) { return v is string && CanonRx.IsMatch((string)v); }

        public static bool IsNull(object v) { return v == null || v is DBNull; }

        public static object Fail(string message)
        {
            if (PendingError == null) PendingError = message;
            return null;
        }

        public const string DateFailure = "Conversion failed when converting date and/or time from character string.";

        public static bool TryNumber(object v, out double d)
        {
            d = 0;
            if (v is long || v is double || v is int || v is decimal) { d = Convert.ToDouble(v, Inv); return true; }
            var s = (v as string ?? "").Trim();
            if (s == "") { d = 0; return v is string; }
            return double.TryParse(s, NumberStyles.Float, Inv, out d);
        }

        public static string Text(object v)
        {
            if (v is double) return ((double)v).ToString("R", Inv);
            if (v is byte[]) return Encoding.UTF8.GetString((byte[])v);
            if (v is DateTime) return Canon((DateTime)v);
            return Convert.ToString(v, Inv);
        }

        static string Part(object p)
        {
            switch (Convert.ToString(p, Inv).ToLowerInvariant())
            {
                case "year": case "yy": case "yyyy": return "y";
                case "quarter": case "qq": case "q": return "q";
                case "month": case "mm": case "m": return "m";
                case "dayofyear": case "dy": case "y": return "dy";
                case "day": case "dd": case "d": return "d";
                case "weekday": case "dw": case "w": return "dw";
                case "week": case "wk": case "ww": return "wk";
                case "hour": case "hh": return "h";
                case "minute": case "mi": case "n": return "mi";
                case "second": case "ss": case "s": return "s";
                case "millisecond": case "ms": return "ms";
            }
            return null;
        }

        public static object DateDiff(object p, object a, object b)
        {
            DateTime x, y;
            string part = Part(p);
            if (part == null) return Fail("'" + p + "' is not a recognized datediff option.");
            if (IsNull(a) || IsNull(b)) return null;
            if (!TryDate(a, out x) || !TryDate(b, out y)) return Fail(DateFailure);
            switch (part)
            {
                case "y": return (long)(y.Year - x.Year);
                case "q": return (long)((y.Year - x.Year) * 4 + (y.Month - 1) / 3 - (x.Month - 1) / 3);
                case "m": return (long)((y.Year - x.Year) * 12 + y.Month - x.Month);
                case "dy": case "d": case "dw": return (long)(y.Date - x.Date).TotalDays;
                case "wk": return (long)(Math.Floor(((y.Date - Zero).TotalDays + 1) / 7) - Math.Floor(((x.Date - Zero).TotalDays + 1) / 7));
                case "h": return (long)(Trunc(y, TimeSpan.TicksPerHour) - Trunc(x, TimeSpan.TicksPerHour));
                case "mi": return (long)(Trunc(y, TimeSpan.TicksPerMinute) - Trunc(x, TimeSpan.TicksPerMinute));
                case "s": return (long)(Trunc(y, TimeSpan.TicksPerSecond) - Trunc(x, TimeSpan.TicksPerSecond));
                default: return (long)(Trunc(y, TimeSpan.TicksPerMillisecond) - Trunc(x, TimeSpan.TicksPerMillisecond));
            }
        }

        static long Trunc(DateTime d, long unit) { return d.Ticks / unit; }

        public static object DateAdd(object p, object n, object a)
        {
            DateTime x; double k;
            string part = Part(p);
            if (part == null) return Fail("'" + p + "' is not a recognized dateadd option.");
            if (IsNull(a) || IsNull(n)) return null;
            if (!TryDate(a, out x)) return Fail(DateFailure);
            if (!TryNumber(n, out k)) return Fail("Conversion failed when converting the varchar value '" + n + "' to data type int.");
            int i = (int)k;
            switch (part)
            {
                case "y": x = x.AddYears(i); break;
                case "q": x = x.AddMonths(3 * i); break;
                case "m": x = x.AddMonths(i); break;
                case "dy": case "d": case "dw": x = x.AddDays(i); break;
                case "wk": x = x.AddDays(7 * i); break;
                case "h": x = x.AddHours(i); break;
                case "mi": x = x.AddMinutes(i); break;
                case "s": x = x.AddSeconds(i); break;
                default: x = x.AddMilliseconds(i); break;
            }
            return Canon(x);
        }

        public static object DatePart(object p, object a)
        {
            DateTime x;
            if (IsNull(a)) return null;
            if (!TryDate(a, out x)) return Fail(DateFailure);
            switch (Part(p))
            {
                case "y": return (long)x.Year;
                case "q": return (long)((x.Month - 1) / 3 + 1);
                case "m": return (long)x.Month;
                case "dy": return (long)x.DayOfYear;
                case "d": return (long)x.Day;
                // Sunday is always day 1, as under SQL Server's default DATEFIRST of 7; SET
                // DATEFIRST, which changes this in SQL Server, has no effect here.
                case "dw": return (long)x.DayOfWeek + 1;
                case "wk": return (long)((x.DayOfYear + (int)new DateTime(x.Year, 1, 1).DayOfWeek - 1) / 7 + 1);
                case "h": return (long)x.Hour;
                case "mi": return (long)x.Minute;
                case "s": return (long)x.Second;
                case "ms": return (long)x.Millisecond;
            }
            return Fail("'" + p + "' is not a recognized datepart option.");
        }

        /// <summary>CONVERT(type, value[, style]) and CAST(value AS type).</summary>
        public static object Convert2(string type, object v, object style)
        {
            if (IsNull(v)) return null;
            var tm = Regex.Match(type.Trim().ToLowerInvariant(), @"^(\w+)\s*(?:\(\s*(\w+)\s*(?:,\s*(\d+)\s*)?\))?$");
            string t = tm.Groups[1].Value;
            // A length of max also gives 30 here, so CONVERT(nvarchar(max), x) cuts text at 30
            // characters, where SQL Server keeps it whole.
            int len = tm.Groups[2].Success && tm.Groups[2].Value != "max" ? int.Parse(tm.Groups[2].Value, Inv) : 30;
            double num; DateTime d;
            switch (t)
            {
                case "int": case "bigint": case "smallint": case "tinyint": case "bit":
                    if (v is string && ((string)v).Trim() == "") return 0L;
                    if (!TryNumber(v, out num) || (v is string && ((string)v).Contains("."))) return Fail("Conversion failed when converting the varchar value '" + Text(v) + "' to data type " + t + ".");
                    return t == "bit" ? (num != 0 ? 1L : 0L) : (long)Math.Truncate(num);
                case "float": case "real": case "money": case "smallmoney":
                    if (!TryNumber(v, out num)) return Fail("Error converting data type varchar to float.");
                    // money and smallmoney come back as a plain double, with no rounding to the
                    // four decimal places of SQL Server's money type.
                    return num;
                case "decimal": case "numeric":
                    if (!TryNumber(v, out num) || (v is string && ((string)v).Trim() == "")) return Fail("Error converting data type varchar to numeric.");
                    return Math.Round(num, tm.Groups[3].Success ? int.Parse(tm.Groups[3].Value, Inv) : 0, MidpointRounding.AwayFromZero);
                case "datetime": case "smalldatetime": case "date": case "datetime2":
                    if (!TryDate(v, out d)) return Fail(DateFailure);
                    return Canon(t == "date" ? d.Date : d);
                case "char": case "varchar": case "nchar": case "nvarchar": case "text": case "ntext":
                    string s;
                    // The style is applied only to date values; for numbers it is ignored, where
                    // SQL Server also uses it for float and money.
                    if ((IsCanon(v) || v is DateTime) && TryDate(v, out d)) s = DateText(d, IsNull(style) ? 0 : Convert.ToInt32(style, Inv));
                    else s = Text(v);
                    if (s.Length > len) s = s.Substring(0, len);
                    if (t == "char" || t == "nchar") s = s.PadRight(len);
                    return s;
                case "varbinary": case "binary": case "image":
                    return v is byte[] ? v : Encoding.UTF8.GetBytes(Text(v));
            }
            return Fail("Type " + type + " is not a defined system type.");
        }

        static string DateText(DateTime d, int style)
        {
            switch (style % 100)
            {
                case 1: return d.ToString(style > 100 ? "MM/dd/yyyy" : "MM/dd/yy", Inv);
                case 2: return d.ToString(style > 100 ? "yyyy.MM.dd" : "yy.MM.dd", Inv);
                case 8: return d.ToString("HH:mm:ss", Inv);
                case 11: return d.ToString(style > 100 ? "yyyy/MM/dd" : "yy/MM/dd", Inv);
                case 12: return d.ToString(style > 100 ? "yyyyMMdd" : "yyMMdd", Inv);
                case 20: return d.ToString("yyyy-MM-dd HH:mm:ss", Inv);
                case 21: return d.ToString("yyyy-MM-dd HH:mm:ss.fff", Inv);
                case 23: return d.ToString("yyyy-MM-dd", Inv);
                // Style 0 writes the day of month with a leading zero here, where SQL Server pads
                // it with a space. Styles not listed above, such as 103, fall to this form instead
                // of their own.
                default: return d.ToString("MMM dd yyyy", Inv) + " " + d.ToString("h:mmtt", Inv).PadLeft(7);
            }
        }

        /// <summary>The T-SQL + operator: concatenation of strings, otherwise addition (a string meets a number as a number).</summary>
        public static object Add(object a, object b)
        {
            if (IsNull(a) || IsNull(b)) return null;
            if (a is string && b is string) return (string)a + (string)b;
            if (a is byte[] && b is byte[]) { var r = new byte[((byte[])a).Length + ((byte[])b).Length]; ((byte[])a).CopyTo(r, 0); ((byte[])b).CopyTo(r, ((byte[])a).Length); return r; }
            DateTime d; double x, y;
            if (IsCanon(a) && TryNumber(b, out y) && TryDate(a, out d)) return Canon(d.AddDays(y));
            object other = a is string ? b : a;
            string text = a is string ? (string)a : b as string;
            if (text != null)
            {
                if (!TryNumber(text, out x)) return Fail("Conversion failed when converting the varchar value '" + text + "' to data type " + (other is long ? "int" : "float") + ".");
                if (other is long && text.Trim().Contains(".")) return Fail("Conversion failed when converting the varchar value '" + text + "' to data type int.");
            }
            if (a is long && b is long) return (long)a + (long)b;
            if (a is long && b is string) return (long)a + (long)double.Parse(((string)b).Trim() == "" ? "0" : (string)b, Inv);
            if (a is string && b is long) return (long)double.Parse(((string)a).Trim() == "" ? "0" : (string)a, Inv) + (long)b;
            TryNumber(a, out x); TryNumber(b, out y);
            return x + y;
        }

        /// <summary>Bytes a varchar value takes in the Chinese code page (two for each non-ASCII character).</summary>
        public static long ByteLength(string s)
        {
            long n = 0;
            foreach (char c in s) n += c < 128 ? 1 : 2;
            return n;
        }

        /// <summary>Whether a value written into a column of the given kind is one SQL Server would refuse.</summary>
        public static bool Bad(object v, string kind, long size)
        {
            if (IsNull(v)) return false;
            double x; DateTime d;
            switch (kind)
            {
                case "dt": return !TryDate(v, out d);
                case "int": return v is string && ((string)v).Trim() != "" && !(TryNumber(v, out x) && !((string)v).Contains("."));
                case "float": return v is string && !TryNumber(v, out x);
                case "dec": return v is string && (((string)v).Trim() == "" || !TryNumber(v, out x));
                case "bit": return v is string && !(TryNumber(v, out x) || ((string)v).Trim().ToLowerInvariant() == "true" || ((string)v).Trim().ToLowerInvariant() == "false");
                case "char": return size > 0 && ByteLength(Text(v)) > size;
                case "bin": return size > 0 && (v is byte[] ? ((byte[])v).Length : Encoding.UTF8.GetByteCount(Text(v))) > size;
            }
            return false;
        }

        /// <summary>The value as it is kept in a column of the given kind.</summary>
        public static object Norm(object v, string kind, int scale)
        {
            if (IsNull(v)) return null;
            double x; DateTime d;
            switch (kind)
            {
                case "dt": return TryDate(v, out d) ? Canon(d) : v;
                case "int": return v is double ? (object)(long)Math.Truncate((double)v) : v is string && TryNumber(v, out x) ? (object)(long)x : v;
                case "float": return v is string && TryNumber(v, out x) ? (object)x : v;
                case "dec": return TryNumber(v, out x) ? (object)(double)Math.Round((decimal)x, scale, MidpointRounding.AwayFromZero) : v;
                case "bit":
                    if (v is string) { var s = ((string)v).Trim().ToLowerInvariant(); return s == "true" ? 1L : s == "false" ? 0L : TryNumber(s, out x) ? (x != 0 ? 1L : 0L) : v; }
                    return TryNumber(v, out x) ? (x != 0 ? 1L : 0L) : v;
                case "bin": return v is byte[] ? v : Encoding.UTF8.GetBytes(Text(v));
            }
            return v;
        }
    }

    /// <summary>A scalar T-SQL function; errors are kept in TSql.PendingError, since an exception may not cross SQLite.</summary>
    abstract class Fn : SqliteFunction
    {
        public override object Invoke(object[] a)
        {
            try { return Call(a); }
            catch (Exception e) { return TSql.Fail(e.Message); }
        }
        protected abstract object Call(object[] a);
        protected static object Arg(object[] a, int i) { return i < a.Length ? a[i] : null; }
    }

    [SqliteFunction(Name = "getdate", Arguments = 0, FuncType = FunctionType.Scalar)]
    class GetDateFn : Fn { protected override object Call(object[] a) { return TSql.Canon(DateTime.Now); } }

    [SqliteFunction(Name = "datediff", Arguments = 3, FuncType = FunctionType.Scalar)]
    class DateDiffFn : Fn { protected override object Call(object[] a) { return TSql.DateDiff(a[0], a[1], a[2]); } }

    [SqliteFunction(Name = "dateadd", Arguments = 3, FuncType = FunctionType.Scalar)]
    class DateAddFn : Fn { protected override object Call(object[] a) { return TSql.DateAdd(a[0], a[1], a[2]); } }

    [SqliteFunction(Name = "datepart", Arguments = 2, FuncType = FunctionType.Scalar)]
    class DatePartFn : Fn { protected override object Call(object[] a) { return TSql.DatePart(a[0], a[1]); } }

    [SqliteFunction(Name = "year", Arguments = 1, FuncType = FunctionType.Scalar)]
    class YearFn : Fn { protected override object Call(object[] a) { return TSql.DatePart("year", a[0]); } }

    [SqliteFunction(Name = "month", Arguments = 1, FuncType = FunctionType.Scalar)]
    class MonthFn : Fn { protected override object Call(object[] a) { return TSql.DatePart("month", a[0]); } }

    [SqliteFunction(Name = "day", Arguments = 1, FuncType = FunctionType.Scalar)]
    class DayFn : Fn { protected override object Call(object[] a) { return TSql.DatePart("day", a[0]); } }

    [SqliteFunction(Name = "tsql_convert", Arguments = -1, FuncType = FunctionType.Scalar)]
    class ConvertFn : Fn { protected override object Call(object[] a) { return TSql.Convert2(TSql.Text(a[0]), a[1], Arg(a, 2)); } }

    [SqliteFunction(Name = "tsql_add", Arguments = 2, FuncType = FunctionType.Scalar)]
    class AddFn : Fn { protected override object Call(object[] a) { return TSql.Add(a[0], a[1]); } }

    [SqliteFunction(Name = "tsql_len", Arguments = 1, FuncType = FunctionType.Scalar)]
    class LenFn : Fn { protected override object Call(object[] a) { return TSql.IsNull(a[0]) ? null : (object)(long)TSql.Text(a[0]).TrimEnd(' ').Length; } }

    [SqliteFunction(Name = "tsql_charindex", Arguments = -1, FuncType = FunctionType.Scalar)]
    class CharIndexFn : Fn
    {
        protected override object Call(object[] a)
        {
            if (TSql.IsNull(a[0]) || TSql.IsNull(a[1])) return null;
            int start = Math.Max(0, a.Length > 2 && !TSql.IsNull(a[2]) ? Convert.ToInt32(a[2]) - 1 : 0);
            string s = TSql.Text(a[1]);
            // Case is always ignored here, where SQL Server compares by the collation of the
            // expressions.
            return start > s.Length ? 0L : (long)(s.IndexOf(TSql.Text(a[0]), start, StringComparison.OrdinalIgnoreCase) + 1);
        }
    }

    [SqliteFunction(Name = "tsql_left", Arguments = 2, FuncType = FunctionType.Scalar)]
    class LeftFn : Fn
    {
        protected override object Call(object[] a)
        {
            if (TSql.IsNull(a[0]) || TSql.IsNull(a[1])) return null;
            // A negative length gives an empty string here, where SQL Server raises an invalid
            // length error.
            string s = TSql.Text(a[0]); int n = Math.Max(0, Convert.ToInt32(a[1]));
            return n >= s.Length ? s : s.Substring(0, n);
        }
    }

    [SqliteFunction(Name = "tsql_right", Arguments = 2, FuncType = FunctionType.Scalar)]
    class RightFn : Fn
    {
        protected override object Call(object[] a)
        {
            if (TSql.IsNull(a[0]) || TSql.IsNull(a[1])) return null;
            // As in tsql_left, a negative length gives an empty string here instead of SQL
            // Server's invalid length error.
            string s = TSql.Text(a[0]); int n = Math.Max(0, Convert.ToInt32(a[1]));
            return n >= s.Length ? s : s.Substring(s.Length - n);
        }
    }

    [SqliteFunction(Name = "tsql_bad", Arguments = 3, FuncType = FunctionType.Scalar)]
    class BadFn : Fn { protected override object Call(object[] a) { return TSql.Bad(a[0], TSql.Text(a[1]), Convert.ToInt64(a[2])) ? 1L : 0L; } }

    [SqliteFunction(Name = "tsql_norm", Arguments = 3, FuncType = FunctionType.Scalar)]
    class NormFn : Fn { protected override object Call(object[] a) { return TSql.Norm(a[0], TSql.Text(a[1]), Convert.ToInt32(a[2])); } }

    /// <summary>Collation of datetime columns: values compare as dates, whatever form a literal is written in.</summary>
    [SqliteFunction(Name = "TSQLDATE", FuncType = FunctionType.Collation)]
    class DateCollation : SqliteFunction
    {
        public override int Compare(string a, string b)
        {
            DateTime d;
            if (!TSql.IsCanon(a) && TSql.TryDate(a, out d)) a = TSql.Canon(d);
            if (!TSql.IsCanon(b) && TSql.TryDate(b, out d)) b = TSql.Canon(d);
            return string.Compare(a, b, StringComparison.OrdinalIgnoreCase);
        }
    }

    static class Functions
    {
        public static void Register()
        {
            foreach (var t in typeof(Functions).Assembly.GetTypes())
                if (t.IsSubclassOf(typeof(SqliteFunction)) && !t.IsAbstract) SqliteFunction.RegisterFunction(t);
        }
    }
}

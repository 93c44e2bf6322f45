// Stand-in for Microsoft SQL Server: runs the statements of a batch on the SQLite database (one SQLite
// connection per client session, one statement at a time across sessions) and types the result columns
// as SQL Server would (the declared column type, or for computed columns the type of their values).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    enum TdsKind { TinyInt, SmallInt, Int, BigInt, Real, Float, Decimal, Money, Bit, DateTime, NVarChar, VarBinary }

    sealed class Column
    {
        public string Name;
        public TdsKind Kind;
        public byte Precision = 18, Scale;
        public bool Max;    // nvarchar(max) / varbinary(max)
    }

    /// <summary>What a statement returns: rows, a row count, or an error.</summary>
    sealed class Result
    {
        public Column[] Columns;
        public List<object[]> Rows;
        public long Count = -1;
        public byte CurCmd;
        public SqlError Error;
    }

    sealed class Session : IDisposable, ICatalog
    {
        static readonly object Gate = new object();
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        readonly SqliteConnection db;
        public bool NoCount;
        string identityInsert;   // the table SET IDENTITY_INSERT ... ON names

        public Session(string file)
        {
            db = new SqliteConnection("Data Source=" + file + ";Version=3;");
            db.Open();
            foreach (var pragma in new[] { "PRAGMA busy_timeout = 60000", "PRAGMA synchronous = OFF" })
                using (var c = new SqliteCommand(pragma, db)) c.ExecuteNonQuery();
        }

        public void Dispose() { db.Dispose(); }

        /// <summary>The session options back to their defaults (a pooled connection taken again).</summary>
        public void Reset() { NoCount = false; identityInsert = null; }

        /// <summary>Runs a batch; stops at the first error, as SQL Server does for most errors.</summary>
        public List<Result> Execute(string batch, Dictionary<string, object> prms)
        {
            var results = new List<Result>();
            lock (Gate)
            {
                // Any exception other than SqlError, whatever its cause, is reported as error 102,
                // incorrect syntax, which SQL Server does not do.
                try
                {
                    foreach (var st in Translator.Split(batch))
                    {
                        var p = Translator.Translate(st, this);
                        if (p.NoCount.HasValue) NoCount = p.NoCount.Value;
                        if (p.Sql.Count > 0) results.Add(Run(p, prms));
                    }
                }
                catch (SqlError e) { results.Add(new Result { Error = e }); }
                catch (Exception e) { results.Add(new Result { Error = new SqlError(102, "Incorrect syntax: " + e.Message) }); }
            }
            return results;
        }

        Result Run(Plan p, Dictionary<string, object> prms)
        {
            int main = p.Main < 0 ? p.Sql.Count - 1 : p.Main;
            Result res = null;
            using (var tx = db.BeginTransaction())
            {
                try
                {
                    for (int i = 0; i < p.Sql.Count; i++)
                        using (var cmd = new SqliteCommand(p.Sql[i], db, tx))
                        {
                            if (i == main)
                                foreach (var v in p.Vars)
                                {
                                    object val;
                                    if (prms == null || !prms.TryGetValue(v, out val)) throw new SqlError(137, "Must declare the scalar variable \"" + v + "\".");
                                    cmd.Parameters.Add(new SqliteParameter(v, Bindable(val)));
                                }
                            TSql.PendingError = null;
                            using (var r = cmd.ExecuteReader())
                            {
                                var one = Read(r, p.Verb);
                                if (i == main) res = one;
                            }
                            // A function's failure surfaces only after the whole result has been
                            // read. Any message not starting with "Conversion" gets number 8114,
                            // an unknown datediff option among them, which SQL Server reports
                            // under a number of its own.
                            if (TSql.PendingError != null) throw new SqlError(TSql.PendingError.StartsWith("Conversion") ? 241 : 8114, TSql.PendingError);
                        }
                    tx.Commit();
                    return res;
                }
                catch (SqliteException e) { tx.Rollback(); throw Map(e); }
                catch (SqlError) { tx.Rollback(); throw; }
            }
        }

        public List<string> Columns(string table, out string identity)
        {
            var cols = new List<string>();
            identity = null;
            using (var c = new SqliteCommand("PRAGMA table_info(" + Translator.Quote(table) + ")", db))
            using (var r = c.ExecuteReader())
                while (r.Read())
                    if (Convert.ToInt64(r["pk"]) == 1 && Convert.ToString(r["type"]) == "INTEGER") identity = Convert.ToString(r["name"]);
                    else cols.Add(Convert.ToString(r["name"]));
            return cols;
        }

        public bool IdentityInsert(string table) { return table.Equals(identityInsert, StringComparison.OrdinalIgnoreCase); }

        public void IdentityInsert(string table, bool on)
        {
            string identity;
            Columns(table, out identity);
            if (identity == null) throw new SqlError(8106, "Table '" + table + "' does not have the identity property. Cannot perform SET operation.");
            if (on && identityInsert != null && !IdentityInsert(table))
                throw new SqlError(8107, "IDENTITY_INSERT is already ON for table 'jiedaidata.dbo." + identityInsert + "'. Cannot perform SET operation for table '" + table + "'.");
            if (on) identityInsert = table; else if (IdentityInsert(table)) identityInsert = null;
        }

        static object Bindable(object v)
        {
            if (v == null) return DBNull.Value;
            if (v is DateTime) return TSql.Canon((DateTime)v);
            // A decimal parameter is bound as a double, so digits past a double's precision are
            // lost, while SQL Server keeps decimal values exact.
            if (v is decimal) return (double)(decimal)v;
            if (v is bool) return (bool)v ? 1L : 0L;
            if (v is Guid) return v.ToString();
            return v;
        }

        static readonly Dictionary<string, byte> CurCmds = new Dictionary<string, byte> { { "SELECT", 0xC1 }, { "INSERT", 0xC3 }, { "DELETE", 0xC4 }, { "UPDATE", 0xC5 } };

        Result Read(SqliteDataReader r, string verb)
        {
            var res = new Result();
            CurCmds.TryGetValue(verb, out res.CurCmd);
            if (r.FieldCount == 0)
            {
                if (verb == "INSERT" || verb == "UPDATE" || verb == "DELETE") res.Count = r.RecordsAffected;
                return res;
            }
            res.CurCmd = 0xC1;
            int n = r.FieldCount;
            var decls = new string[n];
            for (int i = 0; i < n; i++)
                try { decls[i] = r.GetDataTypeName(i); } catch (Exception) { decls[i] = ""; }
            res.Rows = new List<object[]>();
            while (r.Read())
            {
                var row = new object[n];
                for (int i = 0; i < n; i++) row[i] = Raw(r, i);
                res.Rows.Add(row);
            }
            res.Columns = new Column[n];
            for (int i = 0; i < n; i++) res.Columns[i] = Type(r.GetName(i), decls[i], res.Rows, i);
            res.Count = res.Rows.Count;
            return res;
        }

        static object Raw(SqliteDataReader r, int i)
        {
            if (r.IsDBNull(i)) return null;
            try { return r.GetValue(i); }
            catch (Exception) { try { return r.GetString(i); } catch (Exception) { return null; } }
        }

        /// <summary>The column's SQL Server type, and its values converted to it.</summary>
        static Column Type(string name, string decl, List<object[]> rows, int i)
        {
            var c = new Column { Name = name == Translator.NoName ? "" : name };
            var m = Regex.Match((decl ?? "").ToLowerInvariant(), @"^\s*(\w+)\s*(?:\(\s*(\d+)\s*(?:,\s*(\d+)\s*)?\))?");
            string t = m.Groups[1].Value;
            switch (Translator.Kind(t))
            {
                case "int": c.Kind = t == "bigint" ? TdsKind.BigInt : t == "smallint" ? TdsKind.SmallInt : t == "tinyint" ? TdsKind.TinyInt : TdsKind.Int; break;
                case "float": c.Kind = t == "real" ? TdsKind.Real : t.EndsWith("money") ? TdsKind.Money : TdsKind.Float; break;
                case "dec":
                    c.Kind = TdsKind.Decimal;
                    if (m.Groups[2].Success) c.Precision = byte.Parse(m.Groups[2].Value, Inv);
                    if (m.Groups[3].Success) c.Scale = byte.Parse(m.Groups[3].Value, Inv);
                    break;
                case "bit": c.Kind = TdsKind.Bit; break;
                case "dt": c.Kind = TdsKind.DateTime; break;
                case "char": case "nchar": case "text": c.Kind = TdsKind.NVarChar; break;
                case "bin": c.Kind = TdsKind.VarBinary; break;
                default: c.Kind = Infer(rows, i); break;
            }
            foreach (var row in rows)
            {
                row[i] = To(row[i], c);
                // Max is chosen from the lengths of the values returned, not from the declared
                // type as in SQL Server.
                if (row[i] is string && ((string)row[i]).Length > 4000) c.Max = true;
                if (row[i] is byte[] && ((byte[])row[i]).Length > 8000) c.Max = true;
            }
            return c;
        }

        /// <summary>
        /// A column with no declared type is typed from the rows returned. The same query can give
        /// int, bigint, float or nvarchar depending on its values, and nvarchar when no row comes
        /// back, while SQL Server types it from the expression alone.
        /// </summary>
        static TdsKind Infer(List<object[]> rows, int i)
        {
            bool any = false, allLong = true, allNum = true, allDate = true, allBin = true, small = true;
            foreach (var row in rows)
            {
                var v = row[i];
                if (v == null) continue;
                any = true;
                if (v is long) small &= (long)v >= int.MinValue && (long)v <= int.MaxValue; else allLong = false;
                if (!(v is long || v is double)) allNum = false;
                if (!(v is DateTime || TSql.IsCanon(v))) allDate = false;
                if (!(v is byte[])) allBin = false;
            }
            if (!any) return rows.Count == 0 ? TdsKind.NVarChar : TdsKind.Int;
            if (allLong) return small ? TdsKind.Int : TdsKind.BigInt;
            if (allNum) return TdsKind.Float;
            if (allDate) return TdsKind.DateTime;
            return allBin ? TdsKind.VarBinary : TdsKind.NVarChar;
        }

        static object To(object v, Column c)
        {
            if (v == null || v is DBNull) return null;
            double d; DateTime dt;
            switch (c.Kind)
            {
                case TdsKind.TinyInt: case TdsKind.SmallInt: case TdsKind.Int: case TdsKind.BigInt:
                    if (v is bool) return (bool)v ? 1L : 0L;
                    if (!TSql.TryNumber(v, out d)) throw new SqlError(245, "Conversion failed when converting the varchar value '" + TSql.Text(v) + "' to data type int.");
                    if (c.Kind == TdsKind.Int && (d > int.MaxValue || d < int.MinValue)) throw new SqlError(8115, "Arithmetic overflow error converting expression to data type int.");
                    return v is long ? (long)v : (long)Math.Truncate(d);
                case TdsKind.Real: case TdsKind.Float:
                    if (v is bool) return (bool)v ? 1.0 : 0.0;
                    if (!TSql.TryNumber(v, out d)) throw new SqlError(8114, "Error converting data type varchar to float.");
                    return d;
                case TdsKind.Decimal: case TdsKind.Money:
                    if (v is decimal) d = 0; else if (!TSql.TryNumber(v, out d)) throw new SqlError(8114, "Error converting data type varchar to numeric.");
                    return Math.Round(v is decimal ? (decimal)v : (decimal)d, c.Kind == TdsKind.Money ? 4 : c.Scale, MidpointRounding.AwayFromZero);
                case TdsKind.Bit:
                    if (v is bool) return v;
                    return TSql.TryNumber(v, out d) ? d != 0 : (object)(TSql.Text(v).Trim().ToLowerInvariant() == "true");
                case TdsKind.DateTime:
                    if (!TSql.TryDate(v, out dt)) throw new SqlError(241, TSql.DateFailure);
                    return dt;
                case TdsKind.VarBinary:
                    return v is byte[] ? v : Encoding.UTF8.GetBytes(TSql.Text(v));
                default:
                    if (v is bool) return (bool)v ? "1" : "0";
                    return TSql.Text(v);
            }
        }

        /// <summary>SQLite's complaint in SQL Server's words.</summary>
        static SqlError Map(SqliteException e)
        {
            string msg = e.Message;
            int nl = msg.LastIndexOf('\n');
            if (nl >= 0) msg = msg.Substring(nl + 1).Trim();
            Match m;
            if ((m = Regex.Match(msg, @"^no such table: (?:main\.)?(.+)$")).Success) return new SqlError(208, "Invalid object name '" + m.Groups[1].Value + "'.");
            if ((m = Regex.Match(msg, @"^no such column: (.+)$")).Success)
                return m.Groups[1].Value.Contains(".") ? new SqlError(4104, "The multi-part identifier \"" + m.Groups[1].Value + "\" could not be bound.")
                                                        : new SqlError(207, "Invalid column name '" + m.Groups[1].Value + "'.");
            if ((m = Regex.Match(msg, @"^ambiguous column name: (.+)$")).Success) return new SqlError(209, "Ambiguous column name '" + m.Groups[1].Value + "'.");
            if ((m = Regex.Match(msg, @"^near ""(.+)"": syntax error$")).Success) return new SqlError(102, "Incorrect syntax near '" + m.Groups[1].Value + "'.");
            if (msg.Contains("incomplete input")) return new SqlError(102, "Incorrect syntax near the end of the statement.");
            if ((m = Regex.Match(msg, @"^(?:table|view|index|trigger) `?(.+?)`? already exists$")).Success) return new SqlError(2714, "There is already an object named '" + m.Groups[1].Value + "' in the database.");
            // Primary key and unique violations get the same UNIQUE KEY text, without the
            // constraint name or the duplicate key value that SQL Server's message holds.
            if ((m = Regex.Match(msg, @"^(?:UNIQUE|PRIMARY KEY) constraint failed: (\w+)\.")).Success) return new SqlError(2627, "Violation of UNIQUE KEY constraint. Cannot insert duplicate key in object 'dbo." + m.Groups[1].Value + "'.");
            if ((m = Regex.Match(msg, @"^NOT NULL constraint failed: (\w+)\.(.+)$")).Success) return new SqlError(515, "Cannot insert the value NULL into column '" + m.Groups[2].Value + "', table '" + m.Groups[1].Value + "'; column does not allow nulls.");
            if (Regex.IsMatch(msg, @"values? for \d+ columns|has \d+ columns but \d+ values")) return new SqlError(213, "Column name or number of supplied values does not match table definition.");
            if ((m = Regex.Match(msg, @"^no such function: (.+)$")).Success) return new SqlError(195, "'" + m.Groups[1].Value + "' is not a recognized built-in function name.");
            if ((m = Regex.Match(msg, @"^wrong number of arguments to function (\w+)")).Success) return new SqlError(174, "The " + m.Groups[1].Value + " function requires a different number of arguments.");
            if (msg.StartsWith("Conversion failed")) return new SqlError(241, msg);
            if (msg.StartsWith("String or binary data")) return new SqlError(8152, msg);
            if (msg.StartsWith("Error converting")) return new SqlError(8114, msg);
            // Any other SQLite message is passed on as error 50000 in SQLite's own wording.
            return new SqlError(50000, msg);
        }
    }
}

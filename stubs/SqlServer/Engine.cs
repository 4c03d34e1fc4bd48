// One client connection's database for the SQL Server stand-in (see Program.cs): a SQLite file,
// the SQL Server functions and catalog views it needs, transactions, and statement execution
// that turns SQLite results into TDS result sets with SQL Server column types.
using System.Collections.Concurrent;
using System.Data;
using System.Globalization;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

sealed class ColumnDef
{
    public string Name, Type, Default;
    public bool NotNull;
    public int Pk;
}

/// <summary>Declared tables and columns, reloaded before a statement when the schema version has changed.</summary>
sealed class Catalog
{
    readonly SqliteConnection db;
    long version = -1;
    Dictionary<string, List<ColumnDef>> tables;
    Dictionary<string, string> typeByColumnName;
    public Catalog(SqliteConnection db) { this.db = db; }

    public void Refresh()
    {
        using var v = db.CreateCommand();
        v.CommandText = "PRAGMA schema_version";
        long now = (long)v.ExecuteScalar();
        if (now == version) return;
        tables = new(StringComparer.OrdinalIgnoreCase);
        typeByColumnName = new(StringComparer.OrdinalIgnoreCase);
        using var cmd = db.CreateCommand();
        cmd.CommandText = "SELECT m.name, p.name, p.type, p.\"notnull\", p.pk, p.dflt_value FROM main.sqlite_master m JOIN pragma_table_info(m.name) p "
                        + "WHERE m.type IN ('table', 'view') AND m.name NOT GLOB 'sqlite_*' ORDER BY m.name, p.cid";
        using var r = cmd.ExecuteReader();
        while (r.Read())
        {
            var def = new ColumnDef { Name = r.GetString(1), Type = r.GetString(2).ToLowerInvariant(), NotNull = r.GetInt64(3) != 0, Pk = (int)r.GetInt64(4), Default = r.IsDBNull(5) ? null : r.GetString(5) };
            if (!tables.TryGetValue(r.GetString(0), out var cols)) tables[r.GetString(0)] = cols = new List<ColumnDef>();
            cols.Add(def);
            typeByColumnName.TryAdd(def.Name, def.Type);
        }
        version = now;
    }

    public List<ColumnDef> Columns(string table) { if (tables == null) Refresh(); return tables.TryGetValue(table, out var c) ? c : null; }
    public ColumnDef Find(string table, string column) => Columns(table)?.Find(c => c.Name.Equals(column, StringComparison.OrdinalIgnoreCase));
    public string TypeOfColumnName(string column) { if (tables == null) Refresh(); return typeByColumnName.TryGetValue(column, out var t) ? t : null; }
    public bool HasTable(string name) { if (tables == null) Refresh(); return tables.ContainsKey(name); }

    /// <summary>A result column for a declared type such as "nvarchar(50)" or "decimal(18,4)".</summary>
    public static Column ColumnFor(string declared)
    {
        var m = Regex.Match(declared ?? "", @"^\s*([a-z0-9_ ]*?)\s*(?:\(\s*(\w+)\s*(?:,\s*(\d+)\s*)?\))?\s*$", RegexOptions.IgnoreCase);
        string type = m.Success ? m.Groups[1].Value.ToLowerInvariant() : "";
        if (type.EndsWith(" real", StringComparison.Ordinal)) type = type[..^5]; // "money real": see Rewriter.ColumnDefinition
        var col = new Column { Type = type };
        // A text or binary type declared without a length gets 4000 here (36 for
        // uniqueidentifier), whereas SQL Server takes a missing length in a column definition as
        // 1.
        string size = m.Groups[2].Value;
        if (Rewriter.IsTextType(type) || type is "varbinary" or "binary")
            col.Length = size.Equals("max", StringComparison.OrdinalIgnoreCase) ? -1 : size.Length > 0 ? int.Parse(size) : type == "uniqueidentifier" ? 36 : 4000;
        else if (type is "decimal" or "numeric")
        {
            col.Precision = (byte)(size.Length > 0 ? int.Parse(size) : 18);
            col.Scale = (byte)(m.Groups[3].Success ? int.Parse(m.Groups[3].Value) : 0);
        }
        else if (type is "integer") col.Type = "bigint";
        else if (type is "" or "text" or "clob") col.Type = "nvarchar";
        else if (!(type is "int" or "smallint" or "tinyint" or "bigint" or "bit" or "money" or "smallmoney" or "float" or "real"
                   or "datetime" or "smalldatetime" or "date" or "datetime2" or "image" or "ntext" or "timestamp")) col.Type = "nvarchar";
        return col;
    }
}

sealed class Engine : IDisposable
{
    public readonly string Name;
    public readonly SqliteConnection Db;
    public readonly Catalog Catalog;
    public bool Browse, FmtOnly;
    long transactionId;
    Dictionary<string, object> parameters;
    TokenWriter w;
    bool inProc;

    static readonly object OpenLock = new object();

    Engine(string name, string path)
    {
        Name = name;
        Db = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = path, Pooling = false, DefaultTimeout = 10 }.ToString());
        Db.Open();
        Catalog = new Catalog(Db);
        Register();
    }

    /// <summary>Opens the database of that name (one SQLite file in the data folder); a new one
    /// first gets the init script, as sqlcmd -i would run it.</summary>
    public static Engine Open(string dataDir, string name, string initScript)
    {
        lock (OpenLock)
        {
            string path = Path.Combine(dataDir, name.ToLowerInvariant() + ".db");
            bool created = !File.Exists(path);
            var engine = new Engine(name, path);
            if (created)
            {
                engine.NonQuery("PRAGMA journal_mode=WAL");
                if (initScript != null && !name.Equals("master", StringComparison.OrdinalIgnoreCase))
                    foreach (var batch in Regex.Split(File.ReadAllText(initScript), @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                    {
                        var w = new TokenWriter();
                        if (!engine.Execute(batch, null, w, false)) Console.Error.WriteLine("init script " + initScript + ": " + engine.LastError);
                    }
            }
            return engine;
        }
    }

    public void Dispose() => Db.Dispose();

    static readonly ConcurrentDictionary<string, Regex> LikeCache = new();

    /// <summary>SQL Server's LIKE (%, _, [set], [^set]), case-insensitive.</summary>
    static bool? Like(string value, string pattern, string escape)
    {
        if (value == null || pattern == null) return null;
        var rx = LikeCache.GetOrAdd(pattern + "\u0001" + escape, _ =>
        {
            var sb = new System.Text.StringBuilder("^");
            for (int i = 0; i < pattern.Length; i++)
            {
                char c = pattern[i];
                if (escape != null && escape.Length == 1 && c == escape[0] && i + 1 < pattern.Length) sb.Append(Regex.Escape(pattern[++i].ToString()));
                else if (c == '%') sb.Append(".*");
                else if (c == '_') sb.Append('.');
                else if (c == '[' && pattern.IndexOf(']', i + 1) > i + 1)
                {
                    int end = pattern.IndexOf(']', i + 1);
                    var set = pattern.Substring(i + 1, end - i - 1);
                    sb.Append('[').Append(set.StartsWith('^') ? "^" + Regex.Escape(set.Substring(1)) : Regex.Escape(set)).Append(']');
                    i = end;
                }
                else sb.Append(Regex.Escape(c.ToString()));
            }
            return new Regex(sb.Append('$').ToString(), RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant);
        });
        return rx.IsMatch(value);
    }

    /// <summary>SQL Server's functions, case-insensitive text, and the catalog views
    /// (INFORMATION_SCHEMA.*, SysObjects, SysColumns) for this connection.</summary>
    void Register()
    {
        Db.CreateCollation("NOCASE", (a, b) => string.Compare(a, b, StringComparison.OrdinalIgnoreCase));
        Db.CreateFunction("like", (string p, string v) => Like(v, p, null), true);
        Db.CreateFunction("like", (string p, string v, string e) => Like(v, p, e), true);
        Db.CreateFunction("upper", (string s) => s?.ToUpperInvariant(), true);
        Db.CreateFunction("lower", (string s) => s?.ToLowerInvariant(), true);
        Db.CreateFunction("getdate", () => Values.DateText(DateTime.Now), false);
        Db.CreateFunction("newid", () => Guid.NewGuid().ToString().ToUpperInvariant(), false);
        Db.CreateFunction("len", (string s) => s == null ? (long?)null : s.TrimEnd(' ').Length, true);
        Db.CreateFunction("tsql_left", (string s, long? n) => s == null || n == null ? null : s.Substring(0, (int)Math.Clamp(n.Value, 0, s.Length)), true);
        Db.CreateFunction("tsql_right", (string s, long? n) => s == null || n == null ? null : s.Substring(s.Length - (int)Math.Clamp(n.Value, 0, s.Length)), true);
        Db.CreateFunction("tsql_charindex", (string f, string s) => f == null || s == null ? (long?)null : s.IndexOf(f, StringComparison.OrdinalIgnoreCase) + 1, true);
        Db.CreateFunction("tsql_charindex", (string f, string s, long? start) => f == null || s == null ? (long?)null
            : s.IndexOf(f, Math.Clamp((int)(start ?? 1) - 1, 0, s.Length), StringComparison.OrdinalIgnoreCase) + 1, true);
        Db.CreateFunction("year", (string d) => d == null ? (long?)null : Values.ToDateTime(d).Year, true);
        Db.CreateFunction("month", (string d) => d == null ? (long?)null : Values.ToDateTime(d).Month, true);
        Db.CreateFunction("day", (string d) => d == null ? (long?)null : Values.ToDateTime(d).Day, true);
        // SQL Server's OBJECT_ID gives an int id, but this gives the table or view name itself, or
        // null. Here the type argument is ignored and only tables and views are found.
        Db.CreateFunction("object_id", (string n) => ObjectId(n), false);
        Db.CreateFunction("object_id", (string n, string type) => ObjectId(n), false);
        // Answers 0 for every object, column and property, whereas SQL Server's COLUMNPROPERTY
        // looks up the property asked for, such as IsIdentity, and gives NULL for one it does not
        // know.
        Db.CreateFunction("columnproperty", (string o, string c, string p) => 0L, true);
        Db.CreateFunction("tsql_typename", (string t) => Catalog.ColumnFor(t).Type, true);
        Db.CreateFunction("tsql_typelength", (string t) => { var c = Catalog.ColumnFor(t); return c.IsText || c.IsBinary ? c.Length : (long?)null; }, true);

        const string columns = "FROM main.sqlite_master m JOIN pragma_table_info(m.name) p WHERE m.type = 'table' AND m.name NOT GLOB 'sqlite_*'";
        NonQuery("CREATE TEMP VIEW INFORMATION_SCHEMA_COLUMNS AS SELECT '" + Name.Replace("'", "''") + "' AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, "
               + "m.name COLLATE NOCASE AS TABLE_NAME, p.name COLLATE NOCASE AS COLUMN_NAME, p.cid + 1 AS ORDINAL_POSITION, p.dflt_value AS COLUMN_DEFAULT, "
               + "CASE WHEN p.\"notnull\" THEN 'NO' ELSE 'YES' END AS IS_NULLABLE, tsql_typename(p.type) COLLATE NOCASE AS DATA_TYPE, "
               + "tsql_typelength(p.type) AS CHARACTER_MAXIMUM_LENGTH " + columns);
        NonQuery("CREATE TEMP VIEW INFORMATION_SCHEMA_KEY_COLUMN_USAGE AS SELECT 'PK_' || m.name COLLATE NOCASE AS CONSTRAINT_NAME, 'dbo' AS TABLE_SCHEMA, "
               + "m.name COLLATE NOCASE AS TABLE_NAME, p.name COLLATE NOCASE AS COLUMN_NAME, p.pk AS ORDINAL_POSITION " + columns + " AND p.pk > 0");
        NonQuery("CREATE TEMP VIEW INFORMATION_SCHEMA_TABLES AS SELECT 'dbo' AS TABLE_SCHEMA, name COLLATE NOCASE AS TABLE_NAME, "
               + "CASE type WHEN 'view' THEN 'VIEW' ELSE 'BASE TABLE' END AS TABLE_TYPE FROM main.sqlite_master WHERE type IN ('table', 'view') AND name NOT GLOB 'sqlite_*'");
        // SysObjects.id is the object's name here rather than the int id SQL Server keeps, and
        // only tables ('U') and views ('V') appear.
        NonQuery("CREATE TEMP VIEW SysObjects AS SELECT name COLLATE NOCASE AS id, name COLLATE NOCASE AS name, CASE type WHEN 'view' THEN 'V' ELSE 'U' END AS xtype "
               + "FROM main.sqlite_master WHERE type IN ('table', 'view') AND name NOT GLOB 'sqlite_*'");
        // AutoVal is always NULL here, and id is the table name, matching SysObjects.id above.
        NonQuery("CREATE TEMP VIEW SysColumns AS SELECT m.name COLLATE NOCASE AS id, p.name COLLATE NOCASE AS name, p.cid + 1 AS colid, NULL AS AutoVal " + columns);
    }

    string ObjectId(string name)
    {
        if (name == null) return null;
        var parts = name.Split('.');
        var table = parts[^1].Trim('[', ']');
        return Catalog.HasTable(table) ? table : null;
    }

    void NonQuery(string sql)
    {
        using var cmd = Db.CreateCommand();
        cmd.CommandText = sql;
        cmd.ExecuteNonQuery();
    }

    // A client transaction begins SQLite's only at its first write (BEGIN IMMEDIATE, which waits for
    // other writers); reads before it see what others have committed, as under READ COMMITTED.
    bool pending;
    bool Writing => SQLitePCL.raw.sqlite3_get_autocommit(Db.Handle) == 0;
    public bool InTransaction => pending || Writing;
    byte[] TransactionBytes => BitConverter.GetBytes(transactionId);

    public void Begin(TokenWriter w)
    {
        // SQL Server lets BEGIN TRANSACTION nest, raising @@TRANCOUNT each time. Here a second
        // BEGIN while one is open is an error, and @@TRANCOUNT (see Prepare) is only ever 0 or 1.
        if (InTransaction) throw new SqlError(50000, "A transaction is already open on this connection.");
        pending = true;
        transactionId++;
        w.EnvChange(8, TransactionBytes, Array.Empty<byte>());
    }

    public void End(TokenWriter w, bool commit)
    {
        if (Writing) NonQuery(commit ? "COMMIT" : "ROLLBACK");
        pending = false;
        w?.EnvChange((byte)(commit ? 9 : 10), Array.Empty<byte>(), TransactionBytes);
    }

    public string LastError;

    /// <summary>Runs a batch (or the text of sp_executesql with its parameters), writing a result
    /// set or DONE token for each statement, and an ERROR token for the first error.</summary>
    public bool Execute(string sql, Dictionary<string, object> prms, TokenWriter writer, bool rpc)
    {
        parameters = prms ?? new Dictionary<string, object>();
        w = writer;
        inProc = rpc;
        LastError = null;
        try
        {
            // The batch stops at the first statement that fails. By default, SQL Server goes on
            // with the next statement after statement-level errors such as a key violation.
            foreach (var node in new Parser(Lexer.Tokenize(sql)).ParseAll())
                if (!Run(node)) break;
        }
        catch (Exception e) when (e is SqlError || e is SqliteException || e is FormatException || e is OverflowException || e is InvalidCastException || e is NotSupportedException)
        {
            var (number, message) = Translate(e);
            LastError = message;
            w.Error(number, message);
        }
        int error = LastError != null ? TokenWriter.DoneError : 0;
        if (rpc)
        {
            w.ReturnStatus(error != 0 ? -6 : 0);
            w.Done(0xFE, error, 0xE0, 0);
        }
        else w.Done(0xFD, error, 0, 0);
        return error == 0;
    }

    /// <summary>SQLite's errors, given SQL Server's numbers and wording where the program may show them.</summary>
    static (int, string) Translate(Exception e)
    {
        if (e is SqlError s) return (s.Number, s.Message);
        string m = e is SqliteException q ? q.Message.Replace("SQLite Error " + q.SqliteErrorCode + ": ", "").Trim('\'', ' ', '.') : e.Message;
        Match x;
        if ((x = Regex.Match(m, @"no such table: (?:main\.)?(\S+)")).Success) return (208, "Invalid object name '" + x.Groups[1].Value + "'.");
        if ((x = Regex.Match(m, @"no such column: (\S+)")).Success) return (207, "Invalid column name '" + x.Groups[1].Value + "'.");
        // Every UNIQUE failure is reported as a primary key violation (2627) named PK_ plus the
        // table, even for a unique index, which SQL Server reports as 2601.
        if ((x = Regex.Match(m, @"UNIQUE constraint failed: (\w+)")).Success)
            return (2627, "Violation of PRIMARY KEY constraint 'PK_" + x.Groups[1].Value + "'. Cannot insert duplicate key in object 'dbo." + x.Groups[1].Value + "'.");
        if ((x = Regex.Match(m, @"NOT NULL constraint failed: (\w+)\.(\w+)")).Success)
            return (515, "Cannot insert the value NULL into column '" + x.Groups[2].Value + "', table '" + x.Groups[1].Value + "'; column does not allow nulls.");
        if ((x = Regex.Match(m, @"table ""?(\w+)""? already exists")).Success) return (2714, "There is already an object named '" + x.Groups[1].Value + "' in the database.");
        if (m.Contains("duplicate column name")) return (2705, "Column names in each table must be unique. " + m);
        if (m.Contains("syntax error")) return (102, "Incorrect syntax: " + m);
        return (50000, m);
    }

    bool Run(Node node)
    {
        switch (node)
        {
            case ReturnNode: return false;
            case Block b:
                foreach (var n in b.Body) if (!Run(n)) return false;
                return true;
            case IfNode i:
                Catalog.Refresh();
                var cond = Prepare(i.Cond);
                bool yes = Convert.ToInt64(Scalar("SELECT CASE WHEN " + Lexer.Join(Rewriter.Rewrite(cond, Catalog)) + " THEN 1 ELSE 0 END", cond)) == 1;
                return yes ? Run(i.Then) : i.Else == null || Run(i.Else);
            default:
                Statement(Prepare(((Simple)node).Toks));
                return true;
        }
    }

    /// <summary>@@TRANCOUNT is answered from the connection's state.</summary>
    List<Tok> Prepare(List<Tok> toks) => toks.ConvertAll(t => t.Kind == TokKind.Param && t.Text == "@@TRANCOUNT" ? new Tok(TokKind.Num, InTransaction ? "1" : "0") : t);

    void Done(int curCmd, long count, bool counted) =>
        w.Done((byte)(inProc ? 0xFF : 0xFD), TokenWriter.DoneMore | (counted ? TokenWriter.DoneCount : 0), curCmd, counted ? count : 0);

    void Statement(List<Tok> t)
    {
        Catalog.Refresh();
        var first = t[0];
        string second = t.Count > 1 && t[1].Kind == TokKind.Word ? t[1].Text.ToUpperInvariant() : "";
        if (pending && !(first.Is("SELECT") || first.Is("SET") || first.Is("PRINT") || first.Is("BACKUP") || first.Is("DBCC") || first.Is("USE") || first.Is("COMMIT") || first.Is("ROLLBACK")))
        {
            NonQuery("BEGIN IMMEDIATE");
            pending = false;
        }
        if (first.Is("SET"))
        {
            bool on = t.Count > 2 && t[^1].Is("ON");
            if (second == "NO_BROWSETABLE") Browse = on;
            else if (second == "FMTONLY") FmtOnly = on;
            Done(0, 0, false);
        }
        else if ((first.Is("BEGIN") && second.StartsWith("TRAN")) || first.Is("COMMIT") || first.Is("ROLLBACK"))
        {
            if (first.Is("BEGIN")) Begin(w); else End(w, first.Is("COMMIT"));
            Done(0, 0, false);
        }
        else if (first.Is("BACKUP")) Backup(t);
        else if (first.Is("DBCC"))
        {
            // The shrink commands only checkpoint and truncate SQLite's write-ahead log; any other
            // DBCC command does nothing and reports success.
            if (second == "SHRINKFILE" || second == "SHRINKDATABASE") Scalar("PRAGMA wal_checkpoint(TRUNCATE)", t);
            Done(0, 0, false);
        }
        else if (first.Is("PRINT") || first.Is("USE")) Done(0, 0, false);
        else if (first.Is("CREATE") && second == "TABLE") Query(Rewriter.CreateTable(t, Catalog), t, first);
        else if (first.Is("ALTER") && second == "TABLE") AlterTable(Rewriter.Rewrite(t, Catalog));
        else Query(Lexer.Join(Rewriter.Rewrite(t, Catalog)), t, first);
    }

    SqliteCommand Command(string sql, List<Tok> source)
    {
        var cmd = Db.CreateCommand();
        cmd.CommandText = sql;
        foreach (var name in source.Where(x => x.Kind == TokKind.Param).Select(x => x.Text).Distinct())
        {
            if (!parameters.TryGetValue(name, out var value)) throw new SqlError(137, "Must declare the scalar variable \"" + name + "\".");
            cmd.Parameters.AddWithValue(name, Values.ToSqlite(value));
        }
        return cmd;
    }

    object Scalar(string sql, List<Tok> source)
    {
        using var cmd = Command(sql, source);
        return cmd.ExecuteScalar();
    }

    /// <summary>BACKUP DATABASE [name] TO DISK = 'file': a consistent copy of the database at that path.</summary>
    void Backup(List<Tok> t)
    {
        int disk = t.FindIndex(x => x.Is("DISK"));
        var file = disk > 0 ? t.Skip(disk).FirstOrDefault(x => x.Kind == TokKind.Str)?.Text : null;
        if (t.Count < 3 || file == null) throw new SqlError(102, "Incorrect syntax near 'BACKUP'.");
        if (InTransaction) throw new SqlError(3021, "Cannot perform a backup or restore operation within a transaction.");
        string name = t[2].Text;
        string path = Path.Combine(Path.GetDirectoryName(Db.DataSource), name.ToLowerInvariant() + ".db");
        if (!File.Exists(path)) throw new SqlError(911, "Database '" + name + "' does not exist.");
        // An existing file is replaced, whereas SQL Server's BACKUP by default (NOINIT) appends a
        // backup set to it. The file written is a SQLite database, not a SQL Server backup.
        if (File.Exists(file)) File.Delete(file);
        using var source = name.Equals(Name, StringComparison.OrdinalIgnoreCase) ? null : new SqliteConnection("Data Source=" + path + ";Pooling=False");
        var db = source ?? Db;
        if (source != null) source.Open();
        using var cmd = db.CreateCommand();
        cmd.CommandText = "VACUUM INTO $file";
        cmd.Parameters.AddWithValue("$file", file);
        cmd.ExecuteNonQuery();
        w.Info(3014, "BACKUP DATABASE successfully processed (" + new FileInfo(file).Length / 8192 + " pages).");
        Done(0, 0, false);
    }

    /// <summary>ALTER TABLE t ADD col type, ... / ALTER COLUMN col type / DROP COLUMN col.</summary>
    void AlterTable(List<Tok> t)
    {
        var table = t[2];
        if (t.Count > 3 && t[3].Is("ADD"))
        {
            int from = t.Count > 4 && t[4].Is("COLUMN") ? 5 : 4;
            using var tx = new Savepoint(this);
            foreach (var def in Rewriter.SplitCommas(t, from, t.Count))
                NonQuery("ALTER TABLE " + table + " ADD COLUMN " + Rewriter.ColumnDefinition(def));
            tx.Release();
        }
        else if (t.Count > 5 && t[3].Is("ALTER") && t[4].Is("COLUMN")) AlterColumn(table.Text, t.GetRange(5, t.Count - 5));
        else NonQuery(Lexer.Join(t));
        Done(0, 0, false);
    }

    /// <summary>SQLite cannot change a column's type in place, so the table is built anew with the
    /// new definition and its rows copied over.</summary>
    void AlterColumn(string table, List<Tok> def)
    {
        var cols = Catalog.Columns(table) ?? throw new SqlError(4902, "Cannot find the object \"" + table + "\".");
        if (!cols.Any(c => c.Name.Equals(def[0].Text, StringComparison.OrdinalIgnoreCase)))
            throw new SqlError(4924, "ALTER TABLE ALTER COLUMN failed because column '" + def[0].Text + "' does not exist in table '" + table + "'.");
        var parts = cols.Select(c => c.Name.Equals(def[0].Text, StringComparison.OrdinalIgnoreCase)
            ? Rewriter.ColumnDefinition(def)
            : "\"" + c.Name + "\" " + c.Type + (Rewriter.IsTextType(Catalog.ColumnFor(c.Type).Type) ? " COLLATE NOCASE" : "")
              + (c.NotNull ? " NOT NULL" : "") + (c.Default != null ? " DEFAULT " + c.Default : "")).ToList();
        var keys = cols.Where(c => c.Pk > 0).OrderBy(c => c.Pk).Select(c => "\"" + c.Name + "\"").ToList();
        if (keys.Count > 0) parts.Add("PRIMARY KEY (" + string.Join(", ", keys) + ")");
        string tmp = "\"" + table + "_alter\"", quoted = "\"" + table + "\"";
        using var tx = new Savepoint(this);
        NonQuery("CREATE TABLE " + tmp + " (" + string.Join(", ", parts) + ")");
        NonQuery("INSERT INTO " + tmp + " SELECT * FROM " + quoted);
        NonQuery("DROP TABLE " + quoted);
        NonQuery("ALTER TABLE " + tmp + " RENAME TO " + quoted);
        tx.Release();
    }

    sealed class Savepoint : IDisposable
    {
        readonly Engine e;
        bool released;
        public Savepoint(Engine e) { this.e = e; e.NonQuery("SAVEPOINT alter_table"); }
        public void Release() { e.NonQuery("RELEASE alter_table"); released = true; }
        public void Dispose() { if (!released) { e.NonQuery("ROLLBACK TO alter_table"); e.NonQuery("RELEASE alter_table"); } }
    }

    void Query(string sql, List<Tok> source, Tok first)
    {
        bool select = first.Is("SELECT");
        if (FmtOnly && !select) { Done(0, 0, false); return; }
        using var cmd = Command(sql, source);
        using var r = cmd.ExecuteReader();
        if (r.FieldCount == 0)
        {
            int curCmd = first.Is("INSERT") ? 0xC3 : first.Is("DELETE") ? 0xC4 : first.Is("UPDATE") ? 0xC5 : 0;
            Done(curCmd, r.RecordsAffected, curCmd != 0);
            return;
        }
        var items = Rewriter.SelectItems(Rewriter.Rewrite(source, Catalog));
        bool mapped = items != null && items.Count == r.FieldCount && !items.Any(i => i[^1].IsOp("*"));
        var schema = r.GetSchemaTable();
        var rows = new List<object[]>();
        while (!FmtOnly && r.Read())
        {
            var values = new object[r.FieldCount];
            r.GetValues(values);
            rows.Add(values);
        }
        var tables = new List<string>();
        var cols = new List<Column>();
        for (int i = 0; i < r.FieldCount; i++)
        {
            string name = r.GetName(i), baseTable = schema.Rows[i]["BaseTableName"] as string, baseColumn = schema.Rows[i]["BaseColumnName"] as string;
            var def = baseTable != null && baseColumn != null ? Catalog.Find(baseTable, baseColumn) : null;
            Column col;
            if (def != null)
            {
                col = Catalog.ColumnFor(def.Type);
                col.Nullable = !def.NotNull;
                col.Updatable = true;
                col.Key = def.Pk > 0;
                if (!tables.Contains(baseTable, StringComparer.OrdinalIgnoreCase)) tables.Add(baseTable);
                col.Table = tables.FindIndex(x => x.Equals(baseTable, StringComparison.OrdinalIgnoreCase)) + 1;
                if (!def.Name.Equals(name, StringComparison.OrdinalIgnoreCase)) col.BaseName = def.Name;
            }
            else col = Catalog.ColumnFor(ExpressionType(mapped ? items[i] : null, name, rows, i));
            // A column is named as the select list writes it; an expression without an alias has no name.
            bool columnRef = mapped && items[i].Count % 2 == 1 && items[i].Select((x, j) => j % 2 == 0 ? x.IsName : x.IsOp(".")).All(b => b);
            if (columnRef) name = items[i][^1].Text;
            col.Name = columnRef || Regex.IsMatch(name, @"^[\p{L}_#@][\p{L}\p{N}_#@$]*$") ? name : "";
            if (col.IsText && col.Length >= 0)
                foreach (var row in rows)
                    if (row[i] is string s && s.Length > col.Length) col.Length = s.Length;
            // The length was raised above to the longest value in the result, so it can exceed the
            // declared length, which SQL Server reports unchanged.
            cols.Add(col);
        }
        var set = new TokenWriter(); // written whole, so a value that does not convert leaves no half result behind
        set.ColMetadata(cols);
        if (Browse) set.BrowseInfo(tables, cols);
        foreach (var row in rows) set.Row(cols, row);
        w.Bytes(set.ToArray());
        Done(0xC1, rows.Count, true);
    }

    /// <summary>The SQL Server type of a computed column: COUNT gives int; an alias or a column
    /// inside the expression named like a declared column gives that column's type when the values
    /// fit it; otherwise the values decide.</summary>
    string ExpressionType(List<Tok> item, string name, List<object[]> rows, int i)
    {
        var v = rows.Select(r => r[i]).FirstOrDefault(x => x != null && x is not DBNull);
        if (item != null && item[0].Is("COUNT")) return "int";
        if (Catalog.TypeOfColumnName(name) is string aliased && Fits(aliased, v)) return aliased;
        if (item != null)
        {
            if (item.Any(x => x.IsOp("||"))) return "nvarchar(4000)";
            if (item.Any(x => x.Is("getdate"))) return "datetime";
            for (int j = 0; j < item.Count; j++)
                if (item[j].IsName && !(j + 1 < item.Count && (item[j + 1].IsOp("(") || item[j + 1].IsOp(".")))
                    && Catalog.TypeOfColumnName(item[j].Text) is string type && Fits(type, v))
                    return type;
        }
        return v switch
        {
            long l => l is >= int.MinValue and <= int.MaxValue ? "int" : "bigint",
            double => "float",
            byte[] => "image",
            _ => "nvarchar(4000)"
        };
    }

    static bool Fits(string declared, object v)
    {
        var c = Catalog.ColumnFor(declared);
        if (v == null || c.IsText) return !(v is byte[]);
        if (c.IsBinary) return v is byte[];
        if (c.Type is "datetime" or "smalldatetime" or "date" or "datetime2")
            return v is string s && DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out _);
        return v is long || v is double || (v is string n && decimal.TryParse(n, NumberStyles.Float, CultureInfo.InvariantCulture, out _));
    }
}

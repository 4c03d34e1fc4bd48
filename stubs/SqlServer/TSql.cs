// T-SQL for the SQL Server stand-in (see Program.cs): splits a batch into statements (IF/ELSE,
// BEGIN/END, RETURN), rewrites the T-SQL forms the program sends into SQLite's dialect, and
// handles the statements SQLite has no form for (ALTER COLUMN, BACKUP DATABASE, DBCC, SET).
using System.Globalization;
using System.Text;

enum TokKind { Word, Quoted, Str, Num, Param, Op }

sealed class Tok
{
    public TokKind Kind;
    public string Text;   // Str: the content; Quoted: the name; others: the source text
    public Tok(TokKind kind, string text) { Kind = kind; Text = text; }
    public bool Is(string word) => Kind == TokKind.Word && Text.Equals(word, StringComparison.OrdinalIgnoreCase);
    public bool IsOp(string op) => Kind == TokKind.Op && Text == op;
    public bool IsName => Kind == TokKind.Word || Kind == TokKind.Quoted;
    public override string ToString() => Kind switch
    {
        TokKind.Str => "'" + Text.Replace("'", "''") + "'",
        TokKind.Quoted => "\"" + Text.Replace("\"", "\"\"") + "\"",
        _ => Text
    };
}

static class Lexer
{
    public static List<Tok> Tokenize(string sql)
    {
        var list = new List<Tok>();
        int i = 0, n = sql.Length;
        while (i < n)
        {
            char c = sql[i];
            if (char.IsWhiteSpace(c)) { i++; continue; }
            if (c == '-' && i + 1 < n && sql[i + 1] == '-') { while (i < n && sql[i] != '\n') i++; continue; }
            if (c == '/' && i + 1 < n && sql[i + 1] == '*') { int e = sql.IndexOf("*/", i + 2); i = e < 0 ? n : e + 2; continue; }
            if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < n && sql[i + 1] == '\''))
            {
                if (c != '\'') i++;
                list.Add(new Tok(TokKind.Str, Delimited(sql, ref i, '\'', '\'')));
                continue;
            }
            if (c == '[') { list.Add(new Tok(TokKind.Quoted, Delimited(sql, ref i, '[', ']'))); continue; }
            if (c == '"') { list.Add(new Tok(TokKind.Quoted, Delimited(sql, ref i, '"', '"'))); continue; }
            int start = i;
            if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(sql[i + 1])))
            {
                while (i < n && (char.IsDigit(sql[i]) || sql[i] == '.')) i++;
                int e = i + 1 < n && (sql[i + 1] == '+' || sql[i + 1] == '-') ? i + 2 : i + 1;
                if (i < n && (sql[i] == 'e' || sql[i] == 'E') && e < n && char.IsDigit(sql[e])) { i = e; while (i < n && char.IsDigit(sql[i])) i++; }
                list.Add(new Tok(TokKind.Num, sql.Substring(start, i - start)));
                continue;
            }
            if (char.IsLetter(c) || c == '_' || c == '#' || c == '@')
            {
                i++;
                while (i < n && (char.IsLetterOrDigit(sql[i]) || sql[i] is '_' or '#' or '@' or '$')) i++;
                var word = sql.Substring(start, i - start);
                list.Add(c == '@' ? new Tok(TokKind.Param, word.ToUpperInvariant()) : new Tok(TokKind.Word, word));
                continue;
            }
            string two = i + 1 < n ? sql.Substring(i, 2) : "";
            if (two is "<=" or ">=" or "<>" or "!=" or "||" or "!<" or "!>" or "==")
            {
                list.Add(new Tok(TokKind.Op, two == "!<" ? ">=" : two == "!>" ? "<=" : two));
                i += 2;
                continue;
            }
            list.Add(new Tok(TokKind.Op, c.ToString()));
            i++;
        }
        return list;
    }

    static string Delimited(string sql, ref int i, char open, char close)
    {
        var sb = new StringBuilder();
        i++;
        while (i < sql.Length)
        {
            if (sql[i] == close)
            {
                if (i + 1 < sql.Length && sql[i + 1] == close) { sb.Append(close); i += 2; continue; }
                i++;
                return sb.ToString();
            }
            sb.Append(sql[i++]);
        }
        throw new SqlError(105, "Unclosed quotation mark after the character string '" + sb + "'.");
    }

    public static string Join(IEnumerable<Tok> toks) => string.Join(" ", toks);
}

/// <summary>An error returned to the client as an ERROR token (a SqlException there).</summary>
sealed class SqlError : Exception
{
    public int Number;
    public SqlError(int number, string message) : base(message) { Number = number; }
}

abstract class Node { }
sealed class Simple : Node { public List<Tok> Toks; }
sealed class Block : Node { public List<Node> Body = new List<Node>(); }
sealed class IfNode : Node { public List<Tok> Cond; public Node Then, Else; }
sealed class ReturnNode : Node { }

/// <summary>Splits a batch into statements. T-SQL needs no semicolons, so a statement ends where
/// the next statement keyword stands outside parentheses.</summary>
sealed class Parser
{
    static readonly HashSet<string> StatementWords = new(StringComparer.OrdinalIgnoreCase)
    {
        "SELECT", "INSERT", "UPDATE", "DELETE", "CREATE", "ALTER", "DROP", "IF", "BEGIN", "END", "ELSE",
        "RETURN", "BACKUP", "DBCC", "SET", "DECLARE", "EXEC", "EXECUTE", "PRINT", "COMMIT", "ROLLBACK", "TRUNCATE", "USE"
    };

    readonly List<Tok> toks;
    int pos;
    public Parser(List<Tok> toks) { this.toks = toks; }

    public List<Node> ParseAll()
    {
        var list = new List<Node>();
        while (true)
        {
            while (pos < toks.Count && toks[pos].IsOp(";")) pos++;
            if (pos >= toks.Count) return list;
            list.Add(Statement());
        }
    }

    Node Statement()
    {
        while (pos < toks.Count && toks[pos].IsOp(";")) pos++;
        if (pos >= toks.Count) throw new SqlError(102, "Incorrect syntax near the end of the batch.");
        var t = toks[pos];
        if (t.Is("IF"))
        {
            pos++;
            var node = new IfNode { Cond = Until(null) };
            node.Then = Statement();
            while (pos < toks.Count && toks[pos].IsOp(";")) pos++;
            if (pos < toks.Count && toks[pos].Is("ELSE")) { pos++; node.Else = Statement(); }
            return node;
        }
        if (t.Is("BEGIN") && !(pos + 1 < toks.Count && (toks[pos + 1].Is("TRAN") || toks[pos + 1].Is("TRANSACTION"))))
        {
            pos++;
            var block = new Block();
            while (true)
            {
                while (pos < toks.Count && toks[pos].IsOp(";")) pos++;
                if (pos >= toks.Count) throw new SqlError(102, "Incorrect syntax: BEGIN without END.");
                if (toks[pos].Is("END")) { pos++; return block; }
                block.Body.Add(Statement());
            }
        }
        if (t.Is("RETURN")) { pos++; return new ReturnNode(); }
        pos++;
        var simple = new Simple { Toks = new List<Tok> { t } };
        simple.Toks.AddRange(Until(t));
        return simple;
    }

    /// <summary>Tokens up to the start of the next statement.</summary>
    List<Tok> Until(Tok first)
    {
        var list = new List<Tok>();
        int depth = 0, cases = 0;
        for (; pos < toks.Count; pos++)
        {
            var t = toks[pos];
            if (t.IsOp("(")) depth++;
            else if (t.IsOp(")")) depth--;
            else if (depth == 0)
            {
                if (t.IsOp(";")) break;
                if (t.Is("CASE")) cases++;
                else if (t.Is("END") && cases > 0) cases--;
                else if (cases == 0 && t.Kind == TokKind.Word && StatementWords.Contains(t.Text) && !Continues(first, t, list)) break;
            }
            list.Add(t);
        }
        return list;
    }

    static bool Continues(Tok first, Tok t, List<Tok> sofar)
    {
        if (first == null) return false;
        var prev = sofar.Count > 0 ? sofar[^1] : first;
        if (t.Is("SELECT") && (first.Is("INSERT") || first.Is("CREATE") || prev.Is("UNION") || prev.Is("ALL") || prev.Is("EXCEPT") || prev.Is("INTERSECT"))) return true;
        if (t.Is("SET") && (first.Is("UPDATE") || first.Is("ALTER"))) return true;
        if ((t.Is("ALTER") || t.Is("DROP")) && first.Is("ALTER")) return true;
        if (t.Is("DELETE") && prev.Is("ON")) return true;
        if (t.Is("UPDATE") && prev.Is("ON")) return true;
        return false;
    }
}

/// <summary>Rewrites T-SQL tokens into SQLite's dialect.</summary>
static class Rewriter
{
    static readonly Dictionary<string, string> Functions = new(StringComparer.OrdinalIgnoreCase)
    {
        ["ISNULL"] = "ifnull", ["LEFT"] = "tsql_left", ["RIGHT"] = "tsql_right", ["CHARINDEX"] = "tsql_charindex",
        ["SUBSTRING"] = "substr", ["LEN"] = "len", ["GETDATE"] = "getdate", ["NEWID"] = "newid",
    };

    static readonly HashSet<string> TextFunctions = new(StringComparer.OrdinalIgnoreCase)
    {
        "tsql_left", "tsql_right", "substr", "upper", "lower", "ltrim", "rtrim", "trim", "replace", "newid"
    };

    static readonly HashSet<string> TypeWords = new(StringComparer.OrdinalIgnoreCase)
    {
        "nvarchar", "varchar", "nchar", "char", "ntext", "text", "sysname", "int", "smallint", "tinyint", "bigint", "bit",
        "money", "smallmoney", "decimal", "numeric", "float", "real", "datetime", "smalldatetime", "date", "datetime2",
        "image", "varbinary", "binary", "uniqueidentifier", "timestamp", "xml"
    };

    public static bool IsTextType(string type) => type is "nvarchar" or "varchar" or "nchar" or "char" or "ntext" or "text" or "sysname" or "uniqueidentifier" or "xml";

    /// <summary>The general rewrite, applied to every statement handed to SQLite.</summary>
    public static List<Tok> Rewrite(List<Tok> input, Catalog catalog)
    {
        var t = new List<Tok>(input);
        for (int i = 0; i < t.Count; i++)
        {
            // dbo.X and [dbo].[X]
            if (t[i].IsName && t[i].Text.Equals("dbo", StringComparison.OrdinalIgnoreCase) && i + 2 < t.Count && t[i + 1].IsOp(".") && t[i + 2].IsName
                && !(i > 0 && t[i - 1].IsOp(".")))
            {
                t.RemoveRange(i, 2);
                i--;
                continue;
            }
            // INFORMATION_SCHEMA.COLUMNS and friends are views of this connection
            if (t[i].IsName && t[i].Text.Equals("INFORMATION_SCHEMA", StringComparison.OrdinalIgnoreCase) && i + 2 < t.Count && t[i + 1].IsOp("."))
            {
                t[i] = new Tok(TokKind.Quoted, "INFORMATION_SCHEMA_" + t[i + 2].Text.ToUpperInvariant());
                t.RemoveRange(i + 1, 2);
                continue;
            }
            if (t[i].Kind == TokKind.Word && i + 1 < t.Count && t[i + 1].IsOp("("))
            {
                if (t[i].Is("CONVERT")) { RewriteConvert(t, i); i--; continue; }
                if (Functions.TryGetValue(t[i].Text, out var name)) t[i] = new Tok(TokKind.Word, name);
            }
            // INSERT table ... and DELETE table ... without INTO / FROM
            if ((t[i].Is("INSERT") && i + 1 < t.Count && !t[i + 1].Is("INTO")) || (t[i].Is("DELETE") && i + 1 < t.Count && t[i + 1].IsName && !t[i + 1].Is("FROM") && !(i > 0 && t[i - 1].Is("ON"))))
                t.Insert(i + 1, new Tok(TokKind.Word, t[i].Is("INSERT") ? "INTO" : "FROM"));
        }
        RewriteTop(t);
        for (int i = 1; i + 1 < t.Count; i++)
            if (t[i].IsOp("+") && (IsText(t, i - 1, -1, catalog) || IsText(t, i + 1, 1, catalog))) t[i] = new Tok(TokKind.Op, "||");
        return t;
    }

    /// <summary>Convert(DateTime, x) gives x (dates are stored as sortable text); other types become CAST.</summary>
    static void RewriteConvert(List<Tok> t, int i)
    {
        int close = Match(t, i + 1);
        int comma = i + 2;
        while (comma < close && !t[comma].IsOp(",")) comma++;
        string type = t[i + 2].Text.ToLowerInvariant();
        int end = close;
        for (int j = comma + 1, depth = 0; j < close; j++) // a third argument (style) is dropped
        {
            if (t[j].IsOp("(")) depth++; else if (t[j].IsOp(")")) depth--;
            else if (depth == 0 && t[j].IsOp(",")) { t.RemoveRange(j, close - j); end = close = j; break; }
        }
        if (type is "datetime" or "smalldatetime" or "date" or "datetime2")
        {
            if (close - comma == 2 && t[comma + 1].Kind == TokKind.Str
                && DateTime.TryParse(t[comma + 1].Text, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out var d))
                t[comma + 1] = new Tok(TokKind.Str, Values.DateText(d));
            t.RemoveAt(close);
            t.RemoveRange(i, comma - i + 1);
            return;
        }
        // The length, precision and scale after the type are removed along with the type, so
        // CONVERT(nvarchar(5), x) becomes CAST(x AS TEXT) with no truncation and
        // CONVERT(decimal(10,2), x) becomes CAST(x AS REAL) with no rounding; SQL Server cuts the
        // text to 5 characters and rounds the number to 2 decimals.
        string affinity = IsTextType(type) ? "TEXT" : type.Contains("int") || type == "bit" ? "INTEGER" : "REAL";
        t.Insert(end, new Tok(TokKind.Word, "AS " + affinity));
        t.RemoveRange(i + 2, comma - (i + 1));
        t[i] = new Tok(TokKind.Word, "CAST");
    }

    public static int Match(List<Tok> t, int open)
    {
        for (int j = open, depth = 0; j < t.Count; j++)
        {
            if (t[j].IsOp("(")) depth++;
            else if (t[j].IsOp(")") && --depth == 0) return j;
        }
        throw new SqlError(102, "Incorrect syntax: unbalanced parentheses.");
    }

    /// <summary>SELECT [DISTINCT] TOP n ... becomes SELECT ... LIMIT n at the end of that SELECT.</summary>
    static void RewriteTop(List<Tok> t)
    {
        for (int i = 0; i < t.Count; i++)
        {
            if (!t[i].Is("SELECT")) continue;
            int k = i + 1;
            if (k < t.Count && (t[k].Is("DISTINCT") || t[k].Is("ALL"))) k++;
            if (k >= t.Count || !t[k].Is("TOP")) continue;
            int count = 2;
            string n;
            if (t[k + 1].IsOp("(")) { n = t[k + 2].Text; count = 4; } else n = t[k + 1].Text;
            // PERCENT is removed and its number is used as a row count, so SELECT TOP 10 PERCENT
            // ... becomes ... LIMIT 10, giving 10 rows; SQL Server returns 10 percent of the rows.
            if (k + count < t.Count && t[k + count].Is("PERCENT")) count++;
            t.RemoveRange(k, count);
            int end = k, depth = 0;
            for (; end < t.Count; end++)
            {
                if (t[end].IsOp("(")) depth++;
                else if (t[end].IsOp(")") && --depth < 0) break;
            }
            t.Insert(end, new Tok(TokKind.Word, "LIMIT " + n));
        }
    }

    /// <summary>Whether the operand of a + beside position i (looking in direction dir) is text:
    /// a string literal, a text column, or a function that returns text.</summary>
    static bool IsText(List<Tok> t, int i, int dir, Catalog catalog)
    {
        var tok = t[i];
        if (tok.Kind == TokKind.Str) return true;
        // A parameter never counts as text, so in @A + @B both sides are false and the + is left
        // in place for SQLite, which adds the two values as numbers; SQL Server concatenates two
        // nvarchar parameters. Concatenation happens only when the other operand is a literal, a
        // known text column or a listed text function.
        if (tok.Kind == TokKind.Num || tok.Kind == TokKind.Param) return false;
        if (dir < 0 && tok.IsOp(")"))
        {
            int depth = 0, j = i;
            for (; j >= 0; j--) { if (t[j].IsOp(")")) depth++; else if (t[j].IsOp("(") && --depth == 0) break; }
            return j > 0 && t[j - 1].Kind == TokKind.Word && (TextFunctions.Contains(t[j - 1].Text) || t[j - 1].Is("CAST") && t[i - 1].Text == "AS TEXT");
        }
        if (!tok.IsName) return false;
        if (dir > 0)
        {
            while (i + 2 < t.Count && t[i + 1].IsOp(".") && t[i + 2].IsName) i += 2;
            if (i + 1 < t.Count && t[i + 1].IsOp("(")) return TextFunctions.Contains(t[i].Text);
        }
        return catalog.TypeOfColumnName(t[i].Text) is string type && IsTextType(Catalog.ColumnFor(type).Type);
    }

    /// <summary>A column definition (name, type, constraints) in SQLite form: the type unquoted,
    /// text columns compared case-insensitively as with SQL Server's default collation.</summary>
    public static string ColumnDefinition(List<Tok> def)
    {
        var sb = new StringBuilder(def[0].ToString());
        int i = 1;
        if (i < def.Count && def[i].IsName && TypeWords.Contains(def[i].Text))
        {
            string type = def[i].Text.ToLowerInvariant();
            sb.Append(' ').Append(type);
            // SQL Server computes with money and decimal values as exact numbers; SQLite's NUMERIC affinity would store
            // 50.0000 as the integer 50 and divide it as an integer, so these columns get REAL affinity ("money real").
            if (type is "money" or "smallmoney" or "decimal" or "numeric") sb.Append(" real");
            i++;
            if (i < def.Count && def[i].IsOp("("))
            {
                int close = Match(def, i);
                sb.Append('(').Append(string.Concat(def.GetRange(i + 1, close - i - 1).Select(x => x.Text))).Append(')');
                i = close + 1;
            }
            if (IsTextType(type) && !def.Any(x => x.Is("COLLATE"))) sb.Append(" COLLATE NOCASE");
        }
        for (; i < def.Count; i++)
        {
            if (def[i].Is("CLUSTERED") || def[i].Is("NONCLUSTERED")) continue;
            // The IDENTITY keyword is dropped together with its (seed, increment) arguments and is
            // not written into the SQLite column definition; in SQL Server, such a column is
            // numbered starting at the seed and stepping by the increment.
            if (def[i].Is("IDENTITY") && i + 1 < def.Count && def[i + 1].IsOp("(")) { i = Match(def, i + 1); continue; }
            sb.Append(' ').Append(def[i]);
        }
        return sb.ToString();
    }

    /// <summary>CREATE TABLE: drops CLUSTERED, WITH (...), ON [PRIMARY] and TEXTIMAGE_ON, and writes
    /// each column definition in SQLite form.</summary>
    public static string CreateTable(List<Tok> stmt, Catalog catalog)
    {
        var t = Rewrite(stmt, catalog);
        int open = t.FindIndex(x => x.IsOp("("));
        int close = Match(t, open);
        var head = Lexer.Join(t.GetRange(0, open));
        var parts = new List<string>();
        foreach (var item in SplitCommas(t, open + 1, close))
        {
            var clean = new List<Tok>();
            for (int i = 0; i < item.Count; i++)
            {
                if (item[i].Is("WITH") && i + 1 < item.Count && item[i + 1].IsOp("(")) { i = Match(item, i + 1); continue; }
                if (item[i].Is("ON") && i + 1 < item.Count && item[i + 1].IsName && item[i + 1].Text.Equals("PRIMARY", StringComparison.OrdinalIgnoreCase)) { i++; continue; }
                if (item[i].Is("CLUSTERED") || item[i].Is("NONCLUSTERED")) continue;
                clean.Add(item[i]);
            }
            bool constraint = clean[0].Is("CONSTRAINT") || clean[0].Is("PRIMARY") || clean[0].Is("UNIQUE") || clean[0].Is("FOREIGN") || clean[0].Is("CHECK");
            parts.Add(constraint ? Lexer.Join(clean) : ColumnDefinition(clean));
        }
        return head + " ( " + string.Join(" , ", parts) + " )";
    }

    /// <summary>The items between positions from and to (exclusive), split at top-level commas.</summary>
    public static List<List<Tok>> SplitCommas(List<Tok> t, int from, int to)
    {
        var items = new List<List<Tok>> { new List<Tok>() };
        for (int i = from, depth = 0; i < to; i++)
        {
            if (t[i].IsOp("(")) depth++; else if (t[i].IsOp(")")) depth--;
            if (depth == 0 && t[i].IsOp(",")) { items.Add(new List<Tok>()); continue; }
            items[^1].Add(t[i]);
        }
        items.RemoveAll(x => x.Count == 0);
        return items;
    }

    /// <summary>The select list of the outermost SELECT, one token list per item.</summary>
    public static List<List<Tok>> SelectItems(List<Tok> t)
    {
        int i = t.FindIndex(x => x.Is("SELECT"));
        if (i < 0) return null;
        i++;
        if (i < t.Count && (t[i].Is("DISTINCT") || t[i].Is("ALL"))) i++;
        int end = i;
        for (int depth = 0; end < t.Count; end++)
        {
            if (t[end].IsOp("(")) depth++; else if (t[end].IsOp(")")) depth--;
            else if (depth == 0 && (t[end].Is("FROM") || t[end].Kind == TokKind.Word && t[end].Text.StartsWith("LIMIT ", StringComparison.Ordinal) || t[end].Is("ORDER") || t[end].Is("UNION"))) break;
        }
        return SplitCommas(t, i, end);
    }
}

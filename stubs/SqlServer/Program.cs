// SqlServer: a stand-in for Microsoft SQL Server for this project, because SQL Server can't be had
// here. The program talks to its database only through System.Data.SqlClient; this server speaks
// the TDS 7.4 protocol as Mono's SqlClient does (PRELOGIN without encryption, LOGIN7, SQL batches,
// RPC sp_executesql with typed parameters, transaction manager requests, attention) on 127.0.0.1,
// keeps each database (Initial Catalog) in one SQLite file in a data folder (Microsoft.Data.Sqlite),
// and rewrites the T-SQL the program sends into SQLite's dialect (TSql.cs, Engine.cs).
//
// Usage: SqlServer <port> <data-folder> [--init <script.sql>] [--trace]
//   --init   a T-SQL script (batches separated by GO) run on each database when its file is created
//   --trace  prints every batch and error
using System.Net;
using System.Net.Sockets;
using System.Text;

static class Program
{
    public static bool Trace;

    static int Main(string[] args)
    {
        if (args.Length < 2 || !int.TryParse(args[0], out int port))
        {
            Console.Error.WriteLine("usage: SqlServer <port> <data-folder> [--init <script.sql>] [--trace]");
            return 2;
        }
        string dataDir = Path.GetFullPath(args[1]), init = null;
        for (int i = 2; i < args.Length; i++)
        {
            if (args[i] == "--init" && i + 1 < args.Length) init = Path.GetFullPath(args[++i]);
            else if (args[i] == "--trace") Trace = true;
        }
        Directory.CreateDirectory(dataDir);
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + port + ", data in " + dataDir);
        while (true)
        {
            var client = listener.AcceptTcpClient();
            new Thread(() => new Session(client, dataDir, init).Run()) { IsBackground = true }.Start();
        }
    }
}

/// <summary>One client connection.</summary>
sealed class Session
{
    readonly TcpClient client;
    readonly TdsStream tds;
    readonly string dataDir, init;
    Engine engine;

    public Session(TcpClient client, string dataDir, string init)
    {
        this.client = client;
        this.dataDir = dataDir;
        this.init = init;
        client.NoDelay = true;
        tds = new TdsStream(client.GetStream());
    }

    public void Run()
    {
        try
        {
            for (var message = tds.Read(); message != null; message = tds.Read()) Handle(message);
        }
        catch (Exception e) when (e is IOException || e is SocketException || e is ObjectDisposedException) { }
        catch (Exception e) { Console.Error.WriteLine("session ended: " + e); }
        finally
        {
            engine?.Dispose();
            client.Close();
        }
    }

    void Handle(TdsMessage message)
    {
        var w = new TokenWriter();
        if (engine != null) engine.LastError = null;
        if (engine != null && (message.Status & 0x18) != 0) // RESETCONNECTION: a pooled connection is reused
        {
            if ((message.Status & 0x08) != 0 && engine.InTransaction) engine.End(null, false);
            engine.Browse = engine.FmtOnly = false;
            w.EnvChange(18, Array.Empty<byte>(), Array.Empty<byte>());
        }
        switch (message.Type)
        {
            case 0x12: tds.Send(PreLoginReply()); return;
            case 0x10: Login(message.Data); return;
            case 0x06: w.Done(0xFD, TokenWriter.DoneAttn, 0, 0); break;
            case 0x01:
                {
                    var r = new TdsReader(message.Data);
                    r.SkipAllHeaders();
                    string sql = Encoding.Unicode.GetString(message.Data, r.Pos, message.Data.Length - r.Pos);
                    if (Program.Trace) Console.WriteLine("batch: " + sql);
                    engine.Execute(sql, null, w, false);
                    break;
                }
            case 0x03: Rpc(message.Data, w); break;
            case 0x0E: TransactionRequest(message.Data, w); break;
            default:
                // Message types with no case here, such as bulk load (0x07), get error 50000 in
                // this stub, whereas SQL Server processes them.
                w.Error(50000, "TDS message type " + message.Type + " is not supported by this stand-in.");
                w.Done(0xFD, TokenWriter.DoneError, 0, 0);
                break;
        }
        if (Program.Trace && engine?.LastError != null) Console.WriteLine("error: " + engine.LastError);
        tds.Send(w.ToArray());
    }

    static byte[] PreLoginReply()
    {
        // VERSION 11.0.3000, ENCRYPTION = not supported, INSTOPT = match, MARS = off
        var options = new (byte Token, byte[] Data)[] { (0, new byte[] { 11, 0, 0x0B, 0xB8, 0, 0 }), (1, new byte[] { 2 }), (2, new byte[] { 0 }), (4, new byte[] { 0 }) };
        var header = new List<byte>();
        var data = new List<byte>();
        int offset = options.Length * 5 + 1;
        foreach (var (token, bytes) in options)
        {
            header.AddRange(new[] { token, (byte)(offset >> 8), (byte)offset, (byte)(bytes.Length >> 8), (byte)bytes.Length });
            data.AddRange(bytes);
            offset += bytes.Length;
        }
        header.Add(0xFF);
        return header.Concat(data).ToArray();
    }

    /// <summary>
    /// Only the database name and packet size are read from the LOGIN7 record, and the user name
    /// and password are ignored, so every login succeeds unless the database cannot be opened; SQL
    /// Server checks the credentials and fails a bad login with error 18456.
    /// </summary>
    void Login(byte[] d)
    {
        int At(int o) => d[o] | d[o + 1] << 8;
        string Field(int o) => Encoding.Unicode.GetString(d, At(o), At(o + 2) * 2);
        int packetSize = BitConverter.ToInt32(d, 8);
        string database = Field(68);
        if (database.Length == 0) database = "master";
        var w = new TokenWriter();
        try
        {
            engine = Engine.Open(dataDir, database, init);
        }
        catch (Exception e)
        {
            w.Error(4060, "Cannot open database \"" + database + "\" requested by the login. " + e.Message);
            w.Done(0xFD, TokenWriter.DoneError, 0, 0);
            tds.Send(w.ToArray());
            return;
        }
        w.EnvChange(1, database, "master");
        w.Info(5701, "Changed database context to '" + database + "'.");
        w.EnvChange(7, TokenWriter.Collation, Array.Empty<byte>());
        w.EnvChange(2, "us_english", "");
        w.LoginAck();
        if (packetSize < 512 || packetSize > 32767) packetSize = 4096;
        w.EnvChange(4, packetSize.ToString(), "4096");
        w.Done(0xFD, 0, 0, 0);
        tds.Send(w.ToArray());
        tds.PacketSize = packetSize;
    }

    /// <summary>RPC requests: sp_executesql (the program's parameterised commands).</summary>
    void Rpc(byte[] data, TokenWriter w)
    {
        var r = new TdsReader(data);
        r.SkipAllHeaders();
        while (!r.AtEnd)
        {
            int nameLength = r.U16();
            string proc = nameLength == 0xFFFF ? (r.U16() == 10 ? "sp_executesql" : "sp_#") : r.Ucs2(nameLength);
            r.U16(); // option flags
            var args = new List<KeyValuePair<string, object>>();
            while (!r.AtEnd && r.Peek != 0xFF && r.Peek != 0x80)
            {
                string name = r.BVarChar();
                r.U8(); // status flags
                args.Add(new(name.ToUpperInvariant(), r.TypedValue()));
            }
            if (!r.AtEnd) r.U8(); // batch separator
            // Only sp_executesql is run: any other procedure name or special-procedure id gets
            // error 2812 here, whereas SQL Server also runs the other special procedures, such as
            // sp_prepexec, and stored procedures called by name.
            if (proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) && args.Count > 0 && args[0].Value is string sql)
            {
                var prms = args.Skip(2).ToDictionary(a => a.Key, a => a.Value);
                if (Program.Trace) Console.WriteLine("rpc: " + sql + " | " + string.Join(", ", prms.Select(p => p.Key + "=" + p.Value)));
                engine.Execute(sql, prms, w, true);
            }
            else
            {
                w.Error(2812, "Could not find stored procedure '" + proc + "'.");
                w.Done(0xFE, TokenWriter.DoneError, 0, 0);
            }
        }
    }

    /// <summary>Transaction manager requests: begin, commit, rollback (SqlConnection.BeginTransaction).</summary>
    void TransactionRequest(byte[] data, TokenWriter w)
    {
        var r = new TdsReader(data);
        r.SkipAllHeaders();
        int type = r.U16();
        try
        {
            if (type == 5) engine.Begin(w);
            else if (type == 7 || type == 8)
            {
                r.BVarChar();
                bool beginNew = (r.U8() & 1) != 0;
                engine.End(w, type == 7);
                if (beginNew) engine.Begin(w);
            }
            else throw new SqlError(50000, "Transaction request " + type + " is not supported by this stand-in.");
            w.Done(0xFD, 0, 0, 0);
        }
        catch (Exception e)
        {
            w.Error(e is SqlError s ? s.Number : 50000, e.Message);
            w.Done(0xFD, TokenWriter.DoneError, 0, 0);
        }
    }
}

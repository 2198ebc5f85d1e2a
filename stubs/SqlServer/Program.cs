// Stand-in for the SQL Server that the program reaches through System.Data.SqlClient. It speaks
// just the part of TDS 7.4 that SqlClient sends (PRELOGIN, LOGIN7, SQL batches, sp_executesql
// RPCs, attention) on 127.0.0.1 and runs every statement on MariaDB through MySqlConnector.
// Usage: SqlServer <tds port> <MariaDB server: host name or socket path> [MariaDB port]
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using MySqlConnector;

static class SqlServerStandIn
{
    static string mariaServer;
    static uint mariaPort = 3306;

    static void Main(string[] args)
    {
        int port = int.Parse(args[0]);
        mariaServer = args[1];
        if (args.Length > 2) mariaPort = uint.Parse(args[2]);
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine("listening on 127.0.0.1:" + port);
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            new Thread(() => new Session(client.GetStream()).Run()) { IsBackground = true }.Start();
        }
    }

    /// <summary>
    /// The changes of T-SQL into MariaDB's dialect that the program's SQL needs: DELETE without
    /// FROM, SCOPE_IDENTITY(), and the column name `condition`, a reserved word in MariaDB.
    /// </summary>
    public static string Rewrite(string sql)
    {
        sql = Regex.Replace(sql, @"(?<![`\w])condition(?![`\w])", "`condition`", RegexOptions.IgnoreCase);
        sql = Regex.Replace(sql, @"\bdelete\s+(?!from\b)(?=[A-Za-z_])", "DELETE FROM ", RegexOptions.IgnoreCase);
        return Regex.Replace(sql, @"\bSCOPE_IDENTITY\(\)", "LAST_INSERT_ID()", RegexOptions.IgnoreCase);
    }

    class Session
    {
        readonly Stream stream;
        MySqlConnection db;
        int packetSize = 4096;
        readonly MemoryStream output = new MemoryStream();

        public Session(Stream stream) { this.stream = stream; }

        public void Run()
        {
            try
            {
                while (true)
                {
                    byte type;
                    byte[] message = ReadMessage(out type);
                    if (message == null) break;
                    switch (type)
                    {
                        case 0x12: PreLogin(); break;
                        case 0x10: Login(message); break;
                        case 0x01: Batch(message); break;
                        case 0x03: Rpc(message); break;
                        case 0x06: Done(0xFD, 0x0020, 0, false); Flush(); break;
                        default: Error(0, "unsupported message type " + type); Done(0xFD, 0x0002, 0, false); Flush(); break;
                    }
                }
            }
            catch (IOException) { }
            finally
            {
                if (db != null) db.Dispose();
                stream.Dispose();
            }
        }

        byte[] ReadMessage(out byte type)
        {
            var message = new MemoryStream();
            type = 0;
            var header = new byte[8];
            while (true)
            {
                if (!ReadFull(header, 8)) return null;
                type = header[0];
                int length = (header[2] << 8) | header[3];
                var body = new byte[length - 8];
                if (!ReadFull(body, body.Length)) return null;
                message.Write(body, 0, body.Length);
                if ((header[1] & 0x01) != 0) return message.ToArray();
            }
        }

        bool ReadFull(byte[] buffer, int count)
        {
            int read = 0;
            while (read < count)
            {
                int n = stream.Read(buffer, read, count - read);
                if (n == 0) return false;
                read += n;
            }
            return true;
        }

        void Flush()
        {
            byte[] data = output.ToArray();
            output.SetLength(0);
            int max = packetSize - 8, offset = 0;
            byte id = 1;
            do
            {
                int n = Math.Min(max, data.Length - offset);
                bool last = offset + n == data.Length;
                var packet = new byte[n + 8];
                packet[0] = 0x04;
                packet[1] = (byte)(last ? 0x01 : 0x00);
                packet[2] = (byte)((n + 8) >> 8);
                packet[3] = (byte)(n + 8);
                packet[6] = id++;
                Array.Copy(data, offset, packet, 8, n);
                stream.Write(packet, 0, packet.Length);
                offset += n;
            } while (offset < data.Length);
            stream.Flush();
        }

        // ---- writing tokens ----
        void U8(int v) { output.WriteByte((byte)v); }
        void U16(int v) { U8(v); U8(v >> 8); }
        void U32(long v) { U16((int)(v & 0xFFFF)); U16((int)((v >> 16) & 0xFFFF)); }
        void U64(long v) { U32(v & 0xFFFFFFFFL); U32((v >> 32) & 0xFFFFFFFFL); }
        void Bytes(byte[] b) { output.Write(b, 0, b.Length); }
        void BVarchar(string s) { U8(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
        void UsVarchar(string s) { U16(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        void Done(int token, int status, long rows, bool counted)
        {
            U8(token);
            U16(status | (counted ? 0x0010 : 0));
            U16(0xC1);
            U64(rows);
        }

        void Error(int number, string message)
        {
            byte[] text = Encoding.Unicode.GetBytes(message);
            string server = "teltazo";
            U8(0xAA);
            U16(4 + 1 + 1 + 2 + text.Length + 1 + server.Length * 2 + 1 + 4);
            U32(number);
            U8(1);
            U8(16);
            UsVarchar(message);
            BVarchar(server);
            BVarchar("");
            U32(1);
        }

        void EnvChange(int type, string newValue, string oldValue)
        {
            U8(0xE3);
            U16(1 + 1 + newValue.Length * 2 + 1 + oldValue.Length * 2);
            U8(type);
            BVarchar(newValue);
            BVarchar(oldValue);
        }

        // ---- messages ----
        void PreLogin()
        {
            // VERSION, ENCRYPTION (NOT_SUP: nothing is encrypted), INSTOPT, THREADID, MARS.
            byte[][] options = { new byte[] { 11, 0, 0, 0, 0, 0 }, new byte[] { 0x02 }, new byte[] { 0 }, new byte[] { 0, 0, 0, 0 }, new byte[] { 0 } };
            int offset = options.Length * 5 + 1;
            for (int i = 0; i < options.Length; i++)
            {
                U8(i); U8(offset >> 8); U8(offset); U8(0); U8(options[i].Length);
                offset += options[i].Length;
            }
            U8(0xFF);
            foreach (byte[] option in options) Bytes(option);
            Flush();
        }

        static string LoginField(byte[] m, int at)
        {
            int offset = BitConverter.ToUInt16(m, at), length = BitConverter.ToUInt16(m, at + 2);
            return Encoding.Unicode.GetString(m, offset, length * 2);
        }

        void Login(byte[] m)
        {
            packetSize = (int)BitConverter.ToUInt32(m, 8);
            string user = LoginField(m, 40);
            // The password travels with each byte's nibbles swapped and XORed with 0xA5.
            int pwOffset = BitConverter.ToUInt16(m, 44), pwLength = BitConverter.ToUInt16(m, 46) * 2;
            var pw = new byte[pwLength];
            for (int i = 0; i < pwLength; i++)
            {
                int b = m[pwOffset + i] ^ 0xA5;
                pw[i] = (byte)(((b & 0x0F) << 4) | (b >> 4));
            }
            string password = Encoding.Unicode.GetString(pw);
            string database = LoginField(m, 68);
            try
            {
                var builder = new MySqlConnectionStringBuilder
                {
                    Server = mariaServer, Port = mariaPort, UserID = user, Password = password,
                    Database = database, CharacterSet = "utf8mb4", Pooling = false, AllowUserVariables = true
                };
                if (mariaServer.StartsWith("/")) builder.ConnectionProtocol = MySqlConnectionProtocol.UnixSocket;
                db = new MySqlConnection(builder.ConnectionString);
                db.Open();
            }
            catch (MySqlException e)
            {
                // Any MariaDB connection failure becomes error 18456 with MariaDB's reason
                // appended, while SQL Server keeps that message generic.
                Error(18456, "Login failed for user '" + user + "'. " + e.Message);
                Done(0xFD, 0x0002, 0, false);
                Flush();
                return;
            }
            EnvChange(1, database, "");
            U8(0xE3); U16(1 + 1 + Collation.Length + 1); U8(7); U8(Collation.Length); Bytes(Collation); U8(0);
            EnvChange(4, packetSize.ToString(), packetSize.ToString());
            string name = "teltazo SQL Server stand-in";
            U8(0xAD);
            U16(1 + 4 + 1 + name.Length * 2 + 4);
            U8(1);
            // LOGINACK always reports TDS 7.4, whatever version the client's LOGIN7 asked for.
            U8(0x74); U8(0x00); U8(0x00); U8(0x04);
            BVarchar(name);
            U8(11); U8(0); U8(0); U8(0);
            Done(0xFD, 0, 0, false);
            Flush();
        }

        static int SkipAllHeaders(byte[] m)
        {
            return (int)BitConverter.ToUInt32(m, 0);
        }

        void Batch(byte[] m)
        {
            int start = SkipAllHeaders(m);
            string sql = Encoding.Unicode.GetString(m, start, m.Length - start);
            Execute(sql, new List<MySqlParameter>(), false);
            Flush();
        }

        void Rpc(byte[] m)
        {
            var reader = new ParamReader(m, SkipAllHeaders(m));
            int nameLength = reader.U16();
            if (nameLength == 0xFFFF) reader.U16(); else reader.Pos += nameLength * 2;
            reader.U16();
            string sql = null;
            var parameters = new List<MySqlParameter>();
            int index = 0;
            while (reader.Pos < m.Length)
            {
                string name = reader.BVarchar();
                reader.U8();
                object value = reader.Value();
                // The second sp_executesql argument, the declaration list, is skipped and never
                // checked against the values that follow, unlike SQL Server, which parses it and
                // rejects mismatches.
                if (index == 0) sql = (string)value;
                else if (index > 1) parameters.Add(new MySqlParameter(name, value ?? DBNull.Value));
                index++;
            }
            Execute(sql, parameters, true);
            U8(0x79); U32(0);
            Done(0xFE, 0, 0, false);
            Flush();
        }

        void Execute(string sql, List<MySqlParameter> parameters, bool inProc)
        {
            int token = inProc ? 0xFF : 0xFD;
            int more = inProc ? 0 : 0x0001;
            try
            {
                using (var command = new MySqlCommand(Rewrite(sql), db))
                {
                    command.Parameters.AddRange(parameters.ToArray());
                    using (var reader = command.ExecuteReader())
                    {
                        int affectedBefore = 0;
                        do
                        {
                            if (reader.FieldCount > 0)
                            {
                                long rows = Rows(reader);
                                Done(token, more, rows, true);
                            }
                            else
                            {
                                int affected = Math.Max(reader.RecordsAffected, 0);
                                Done(token, more, affected - affectedBefore, true);
                                affectedBefore = affected;
                            }
                        } while (reader.NextResult());
                    }
                }
                if (!inProc) Done(token, 0, 0, false);
            }
            catch (MySqlException e)
            {
                // Error numbers are MariaDB's number plus 50000, not SQL Server's own numbers.
                Error(50000 + e.Number, e.Message);
                Done(token, 0x0002, 0, false);
            }
        }

        long Rows(MySqlDataReader reader)
        {
            int count = reader.FieldCount;
            var schema = reader.GetColumnSchema();
            var kinds = new char[count];
            U8(0x81);
            U16(count);
            for (int i = 0; i < count; i++)
            {
                Type t = reader.GetFieldType(i);
                // Only integer columns keep a type of their own (INTN of 4 or 8 bytes). Every
                // other column, such as dates, decimals with a scale, floats and bits, goes out as
                // NVARCHAR(4000) text in the invariant culture, cut to 4000 characters, where SQL
                // Server sends its native type.
                bool whole = t == typeof(int) || t == typeof(short) || t == typeof(sbyte) || t == typeof(byte) || t == typeof(ushort);
                bool big = t == typeof(long) || t == typeof(uint) || t == typeof(ulong) || (t == typeof(decimal) && schema[i].NumericScale == 0);
                kinds[i] = whole ? '4' : big ? '8' : 's';
                U32(0);
                U16(0x0001 | 0x0008);
                if (kinds[i] == 's') { U8(0xE7); U16(8000); Bytes(Collation); }
                else { U8(0x26); U8(whole ? 4 : 8); }
                BVarchar(reader.GetName(i));
            }
            long rows = 0;
            while (reader.Read())
            {
                rows++;
                U8(0xD1);
                for (int i = 0; i < count; i++)
                {
                    bool isNull = reader.IsDBNull(i);
                    if (kinds[i] == 's')
                    {
                        if (isNull) { U16(0xFFFF); continue; }
                        object v = reader.GetValue(i);
                        string s = v is IFormattable f ? f.ToString(null, System.Globalization.CultureInfo.InvariantCulture) : v.ToString();
                        if (s.Length > 4000) s = s.Substring(0, 4000);
                        U16(s.Length * 2);
                        Bytes(Encoding.Unicode.GetBytes(s));
                    }
                    else if (isNull) U8(0);
                    else if (kinds[i] == '4') { U8(4); U32(Convert.ToInt32(reader.GetValue(i))); }
                    else { U8(8); U64(Convert.ToInt64(reader.GetValue(i))); }
                }
            }
            return rows;
        }
    }

    /// <summary>Reads the TYPE_INFO and value of each RPC parameter that SqlClient sends.</summary>
    class ParamReader
    {
        readonly byte[] m;
        public int Pos;
        public ParamReader(byte[] m, int pos) { this.m = m; Pos = pos; }
        public int U8() { return m[Pos++]; }
        public int U16() { int v = BitConverter.ToUInt16(m, Pos); Pos += 2; return v; }
        public string BVarchar() { int n = U8(); string s = Encoding.Unicode.GetString(m, Pos, n * 2); Pos += n * 2; return s; }

        public object Value()
        {
            int type = U8();
            switch (type)
            {
                case 0x26: // INTN
                case 0x68: // BITN
                {
                    U8();
                    int n = U8();
                    long v = n == 0 ? 0 : n == 1 ? m[Pos] : n == 2 ? BitConverter.ToInt16(m, Pos) : n == 4 ? BitConverter.ToInt32(m, Pos) : BitConverter.ToInt64(m, Pos);
                    Pos += n;
                    if (n == 0) return null;
                    return type == 0x68 || n == 8 ? (object)v : (int)v;
                }
                case 0x6D: // FLTN
                {
                    U8();
                    int n = U8();
                    if (n == 0) return null;
                    double v = n == 4 ? BitConverter.ToSingle(m, Pos) : BitConverter.ToDouble(m, Pos);
                    Pos += n;
                    return v;
                }
                case 0xE7: // NVARCHAR
                case 0xEF: // NCHAR
                case 0xA7: // VARCHAR
                case 0xAF: // CHAR
                {
                    int max = U16();
                    Pos += 5;
                    bool unicode = type == 0xE7 || type == 0xEF;
                    byte[] data = max == 0xFFFF ? Plp() : Short();
                    if (data == null) return null;
                    return unicode ? Encoding.Unicode.GetString(data) : Encoding.UTF8.GetString(data);
                }
                default:
                    // Other parameter types, such as dates, end the session through the
                    // IOException that Run catches, with no error token; SQL Server accepts them.
                    throw new IOException("unsupported parameter type " + type);
            }
        }

        byte[] Short()
        {
            int n = U16();
            if (n == 0xFFFF) return null;
            var data = new byte[n];
            Array.Copy(m, Pos, data, 0, n);
            Pos += n;
            return data;
        }

        byte[] Plp()
        {
            ulong total = BitConverter.ToUInt64(m, Pos);
            Pos += 8;
            if (total == ulong.MaxValue) return null;
            var data = new MemoryStream();
            while (true)
            {
                int n = (int)BitConverter.ToUInt32(m, Pos);
                Pos += 4;
                if (n == 0) return data.ToArray();
                data.Write(m, Pos, n);
                Pos += n;
            }
        }
    }
}

// Stand-in for Microsoft SQL Server, which cannot run here. A small TDS server on a loopback port that
// the programs' own System.Data.SqlClient (Mono's, unchanged) talks to. It answers PRELOGIN without
// encryption and LOGIN7 (the Initial Catalog names the MariaDB database; user and password are not
// checked), and hands every stored-procedure call (RPC) on to MariaDB through MySqlConnector: procedure X
// with parameters @Y runs as CALL X(...) with each @Y bound to the procedure's parameter p_Y. Result sets,
// output parameters, row counts and MariaDB's errors go back to the client as TDS tokens.
// Usage: SqlServer [--port 14330] [--mariadb "Server=127.0.0.1;Port=3306;User ID=sqlstandin;Password=sqlstandin"]
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlTypes;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using MySqlConnector;

namespace SqlServerStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = 14330;
            string mariadb = "Server=127.0.0.1;Port=3306;User ID=sqlstandin;Password=sqlstandin";
            for (int i = 0; i < args.Length; i += 2)
            {
                if (args[i] == "--port" && i + 1 < args.Length)
                    port = int.Parse(args[i + 1], CultureInfo.InvariantCulture);
                else if (args[i] == "--mariadb" && i + 1 < args.Length)
                    mariadb = args[i + 1];
                else
                {
                    Console.Error.WriteLine("usage: SqlServer [--port N] [--mariadb \"connection string\"]");
                    return 2;
                }
            }
            // Only the loopback address is listened on, and the default port is 14330. SQL
            // Server's default instance listens on TCP port 1433 and can accept remote clients.
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("SqlServer stand-in listening on 127.0.0.1:" + port);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                Task.Factory.StartNew(() => new TdsConnection(client, mariadb).Run(), TaskCreationOptions.LongRunning);
            }
        }
    }

    /// <summary>One client connection, with its own MariaDB connection.</summary>
    public sealed class TdsConnection
    {
        const int PacketSize = 4096;
        const int Payload = PacketSize - 8;
        const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttention = 0x20;
        const ushort CmdSelect = 0xC1, CmdExecute = 0xE0;

        readonly TcpClient client;
        readonly NetworkStream stream;
        readonly string mariadb;
        readonly MemoryStream outBuffer = new MemoryStream();
        readonly BinaryWriter w;
        MySqlConnection db;
        byte packetId;

        public TdsConnection(TcpClient client, string mariadb)
        {
            this.client = client;
            this.mariadb = mariadb;
            stream = client.GetStream();
            w = new BinaryWriter(outBuffer, Encoding.Unicode);
        }

        public void Run()
        {
            try
            {
                byte type;
                byte[] message;
                while ((message = ReadMessage(out type)) != null)
                {
                    switch (type)
                    {
                        case 0x12: PreLogin(); break;
                        case 0x10: if (!Login(message)) return; break;
                        case 0x03: Rpc(message); break;
                        case 0x06:
                            // ATTENTION (SqlCommand.Cancel). Calls run to the end before it is read, so
                            // the client gets the call's answer and then this acknowledgement.
                            Done(0xFD, DoneAttention, 0, 0);
                            break;
                        // SQL Server runs SQL batches (message type 0x01) and the other request
                        // types. Here each of them gets error 50000 and a DONE with the error bit,
                        // and the connection stays open for the next message.
                        default:
                            // SQL batches and the rest are not used by the programs' calls.
                            Error(50000, "The SQL Server stand-in only runs stored procedure calls (TDS message type " + type + ").", "");
                            Done(0xFD, DoneError, 0, 0);
                            break;
                    }
                    Send(true);
                }
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("connection closed: " + ex.Message);
            }
            finally
            {
                db?.Dispose();
                client.Dispose();
            }
        }

        // ---- packets ----

        /// <summary>Reads packets up to the one with the end-of-message bit; null when the client has gone.</summary>
        byte[] ReadMessage(out byte type)
        {
            type = 0;
            var message = new MemoryStream();
            var header = new byte[8];
            while (true)
            {
                if (!ReadExactly(header))
                    return null;
                type = header[0];
                var body = new byte[((header[2] << 8) | header[3]) - 8];
                if (!ReadExactly(body))
                    return null;
                message.Write(body, 0, body.Length);
                if ((header[1] & 0x01) != 0)
                    return message.ToArray();
            }
        }

        bool ReadExactly(byte[] buffer)
        {
            for (int n = 0, read; n < buffer.Length; n += read)
                if ((read = stream.Read(buffer, n, buffer.Length - n)) == 0)
                    return false;
            return true;
        }

        /// <summary>Sends the buffered response as tabular-result packets of at most 4096 bytes. Without
        /// final only full packets go out; with it the rest goes too, the last packet marked end-of-message.</summary>
        void Send(bool final)
        {
            w.Flush();
            byte[] data = outBuffer.ToArray();
            int pos = 0;
            while (data.Length - pos > Payload || (final && pos < data.Length))
            {
                int n = Math.Min(Payload, data.Length - pos);
                bool last = final && pos + n == data.Length;
                int length = n + 8;
                stream.Write(new byte[] { 0x04, (byte)(last ? 1 : 0), (byte)(length >> 8), (byte)length, 0, 0x33, ++packetId, 0 }, 0, 8);
                stream.Write(data, pos, n);
                pos += n;
            }
            outBuffer.SetLength(0);
            outBuffer.Write(data, pos, data.Length - pos);
        }

        // ---- login ----

        void PreLogin()
        {
            // Options: VERSION (6 bytes), ENCRYPTION = ENCRYPT_NOT_SUP, INSTOPT = 0, MARS = off.
            byte[][] options = { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 0x02 }, new byte[] { 0 }, new byte[] { 0 } };
            byte[] tokens = { 0x00, 0x01, 0x02, 0x04 };
            int offset = options.Length * 5 + 1;
            for (int i = 0; i < options.Length; i++)
            {
                w.Write(tokens[i]);
                w.Write(new byte[] { (byte)(offset >> 8), (byte)offset, 0, (byte)options[i].Length });
                offset += options[i].Length;
            }
            w.Write((byte)0xFF);
            foreach (byte[] option in options)
                w.Write(option);
        }

        bool Login(byte[] message)
        {
            uint tdsVersion = BitConverter.ToUInt32(message, 4);
            int dbOffset = BitConverter.ToUInt16(message, 68), dbLength = BitConverter.ToUInt16(message, 70);
            string database = Encoding.Unicode.GetString(message, dbOffset, dbLength * 2);
            try
            {
                var builder = new MySqlConnectionStringBuilder(mariadb) { Database = database, AllowUserVariables = true };
                db = new MySqlConnection(builder.ConnectionString);
                db.Open();
            }
            catch (Exception ex)
            {
                // Error 18456 with severity 14 is the number SQL Server gives a failed login. Here
                // it is raised only when MariaDB cannot be reached or refuses the database or the
                // credentials of the --mariadb string, never because of the client's own user name
                // or password.
                Error(18456, "Login failed: " + ex.Message, "", 14);
                Done(0xFD, DoneError, 0, 0);
                Send(true);
                return false;
            }
            Token(0xE3, b => { b.Write((byte)1); BVarchar(b, database); BVarchar(b, "master"); });
            // Every database is reported with the fixed SQL_Latin1_General_CP1_CI_AS collation,
            // whereas SQL Server sends the collation of the database the login selects.
            Token(0xE3, b => { b.Write((byte)7); b.Write((byte)5); b.Write(TdsType.Collation); b.Write((byte)0); });
            Token(0xE3, b => { b.Write((byte)4); BVarchar(b, PacketSize.ToString(CultureInfo.InvariantCulture)); BVarchar(b, PacketSize.ToString(CultureInfo.InvariantCulture)); });
            Token(0xAD, b =>
            {
                b.Write((byte)1);
                b.Write(new byte[] { (byte)(tdsVersion >> 24), (byte)(tdsVersion >> 16), (byte)(tdsVersion >> 8), (byte)tdsVersion });
                BVarchar(b, "Microsoft SQL Server");
                b.Write(new byte[] { 15, 0, 0x07, 0xD0 });
            });
            Done(0xFD, 0, 0, 0);
            return true;
        }

        // ---- stored procedure calls ----

        sealed class RpcParameter
        {
            public string Name;
            public bool Output;
            public TdsType Type;
            public object Value;
        }

        void Rpc(byte[] message)
        {
            var r = new BinaryReader(new MemoryStream(message));
            r.BaseStream.Position = r.ReadUInt32();  // skips ALL_HEADERS
            ushort nameLength = r.ReadUInt16();
            string procedure = nameLength == 0xFFFF ? "special procedure " + r.ReadUInt16() : Encoding.Unicode.GetString(r.ReadBytes(nameLength * 2));
            procedure = procedure.Split('.').Last().Trim('[', ']');  // dbo.X and [dbo].[X] are X
            r.ReadUInt16();  // option flags
            try
            {
                // A procedure named by number (nameLength 0xFFFF) is refused with error 50000 and
                // the connection goes on. SQL Server runs the system procedures it numbers this
                // way.
                if (nameLength == 0xFFFF)
                    throw new NotSupportedException("The SQL Server stand-in only runs stored procedures by name, not " + procedure + ".");
                var parameters = new List<RpcParameter>();
                while (r.BaseStream.Position < message.Length && message[r.BaseStream.Position] != 0xFF)
                {
                    var p = new RpcParameter { Name = Encoding.Unicode.GetString(r.ReadBytes(r.ReadByte() * 2)) };
                    byte status = r.ReadByte();
                    p.Output = (status & 0x01) != 0;
                    p.Type = TdsType.Read(r);
                    p.Value = p.Type.ReadValue(r);
                    if ((status & 0x02) != 0)
                        p.Value = null;  // "default value": the procedure gets NULL
                    parameters.Add(p);
                }
                Call(procedure, parameters);
            }
            catch (Exception ex)
            {
                if (!(ex is MySqlException))
                    Console.Error.WriteLine(procedure + ": " + ex);
                Error(ex is MySqlException m ? m.Number : 50000, ex.Message, procedure);
                Done(0xFE, DoneError, CmdExecute, 0);
            }
        }

        /// <summary>Runs CALL procedure(...) with the sent parameters bound by name to the procedure's p_
        /// parameters, streams its result sets, then returns status 0 and the output parameters.</summary>
        void Call(string procedure, List<RpcParameter> sent)
        {
            var formal = new List<KeyValuePair<string, string>>();
            using (var query = new MySqlCommand("SELECT PARAMETER_NAME, PARAMETER_MODE FROM information_schema.PARAMETERS " +
                "WHERE SPECIFIC_SCHEMA = DATABASE() AND SPECIFIC_NAME = @name AND ROUTINE_TYPE = 'PROCEDURE' AND ORDINAL_POSITION > 0 " +
                "ORDER BY ORDINAL_POSITION", db))
            {
                query.Parameters.AddWithValue("@name", procedure);
                using (var reader = query.ExecuteReader())
                    while (reader.Read())
                        formal.Add(new KeyValuePair<string, string>(reader.GetString(0), reader.GetString(1)));
            }

            var call = new MySqlCommand { Connection = db, CommandTimeout = 0 };
            var arguments = new List<string>();
            var sets = new List<string>();
            var outputs = new List<KeyValuePair<RpcParameter, string>>();
            for (int i = 0; i < formal.Count; i++)
            {
                RpcParameter p = sent.FirstOrDefault(s => string.Equals("p_" + s.Name.TrimStart('@'), formal[i].Key, StringComparison.OrdinalIgnoreCase));
                // A formal parameter the client did not send gets NULL, and a sent parameter with
                // no matching p_ name is silently dropped. SQL Server instead raises an error for
                // a missing parameter that has no default, and for a name the procedure does not
                // have.
                call.Parameters.AddWithValue("@v" + i, p?.Value ?? DBNull.Value);
                if (formal[i].Value == "IN")
                {
                    arguments.Add("@v" + i);
                    continue;
                }
                sets.Add("@o" + i + " = @v" + i);
                arguments.Add("@o" + i);
                if (p != null && p.Output)
                    outputs.Add(new KeyValuePair<RpcParameter, string>(p, "@o" + i));
            }
            call.CommandText = (sets.Count > 0 ? "SET " + string.Join(", ", sets) + "; " : "") +
                "CALL `" + procedure.Replace("`", "``") + "`(" + string.Join(", ", arguments) + ")";

            int affected;
            using (call)
            using (var reader = call.ExecuteReader())
            {
                do
                {
                    if (reader.FieldCount > 0)
                        SendResultSet(reader);
                }
                while (reader.NextResult());
                reader.Close();
                affected = reader.RecordsAffected;
            }

            // SQL Server puts the procedure's RETURN value in this token. This always writes 0, so
            // a ReturnValue parameter on the client's command always reads 0.
            w.Write((byte)0x79);  // RETURNSTATUS
            w.Write(0);
            if (outputs.Count > 0)
            {
                using (var select = new MySqlCommand("SELECT " + string.Join(", ", outputs.Select(o => o.Value)), db))
                using (var reader = select.ExecuteReader())
                {
                    reader.Read();
                    for (int i = 0; i < outputs.Count; i++)
                    {
                        RpcParameter p = outputs[i].Key;
                        object value = reader.GetValue(i);
                        if (value is byte[] bytes)
                            value = Encoding.UTF8.GetString(bytes);
                        w.Write((byte)0xAC);  // RETURNVALUE
                        w.Write((ushort)sent.IndexOf(p));
                        BVarchar(w, p.Name);
                        w.Write((byte)0x01);
                        w.Write(0u);
                        w.Write((ushort)0x0001);
                        p.Type.WriteInfo(w);
                        p.Type.WriteValue(w, value);
                    }
                }
            }
            Done(0xFE, affected >= 0 ? DoneCount : (ushort)0, CmdExecute, affected >= 0 ? affected : 0);
        }

        void SendResultSet(MySqlDataReader reader)
        {
            var columns = reader.GetColumnSchema();
            var types = columns.Select(TdsType.ForColumn).ToArray();
            w.Write((byte)0x81);  // COLMETADATA
            w.Write((ushort)columns.Count);
            for (int i = 0; i < columns.Count; i++)
            {
                w.Write(0u);
                w.Write((ushort)0x0001);  // nullable
                types[i].WriteInfo(w);
                string name = columns[i].ColumnName ?? "";
                BVarchar(w, name.Length > 128 ? name.Substring(0, 128) : name);
            }
            long rows = 0;
            var values = new object[columns.Count];
            while (reader.Read())
            {
                reader.GetValues(values);
                w.Write((byte)0xD1);  // ROW
                for (int i = 0; i < values.Length; i++)
                    types[i].WriteValue(w, values[i]);
                rows++;
                if (outBuffer.Length > Payload)
                    Send(false);
            }
            Done(0xFF, (ushort)(DoneMore | DoneCount), CmdSelect, rows);
        }

        // ---- tokens ----

        void Done(byte token, ushort status, ushort command, long rows)
        {
            w.Write(token);
            w.Write(status);
            w.Write(command);
            w.Write(rows);
        }

        void Error(int number, string text, string procedure, byte severity = 16)
        {
            Token(0xAA, b =>
            {
                b.Write(number);
                b.Write((byte)1);
                b.Write(severity);
                b.Write((ushort)text.Length);
                b.Write(Encoding.Unicode.GetBytes(text));
                BVarchar(b, "SqlServer");
                BVarchar(b, procedure);
                // The line number is always 1 and the server name is always "SqlServer". SQL
                // Server reports its instance name and the line of the procedure that raised the
                // error.
                b.Write(1);
            });
        }

        /// <summary>Writes a token whose body is preceded by its length in two bytes.</summary>
        void Token(byte token, Action<BinaryWriter> body)
        {
            var buffer = new MemoryStream();
            var b = new BinaryWriter(buffer);
            body(b);
            b.Flush();
            w.Write(token);
            w.Write((ushort)buffer.Length);
            w.Write(buffer.ToArray());
        }

        static void BVarchar(BinaryWriter b, string s)
        {
            b.Write((byte)s.Length);
            b.Write(Encoding.Unicode.GetBytes(s));
        }
    }

    /// <summary>A TDS TYPE_INFO with the reading and writing of its values.</summary>
    public sealed class TdsType
    {
        public const byte IntN = 0x26, BitN = 0x68, FloatN = 0x6D, MoneyN = 0x6E, DateTimeN = 0x6F, Guid = 0x24,
            DecimalN = 0x6A, NumericN = 0x6C, Date = 0x28, Time = 0x29, DateTime2 = 0x2A,
            NVarChar = 0xE7, NChar = 0xEF, VarChar = 0xA7, Char = 0xAF, VarBinary = 0xA5, Binary = 0xAD;
        /// <summary>SQL_Latin1_General_CP1_CI_AS.</summary>
        public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        static readonly DateTime Base1900 = new DateTime(1900, 1, 1);

        public byte Type;
        public int MaxLength;
        public byte Precision, Scale;
        public byte[] TypeCollation;

        bool IsUShortLength => Type == NVarChar || Type == NChar || Type == VarChar || Type == Char || Type == VarBinary || Type == Binary;
        bool IsCharacter => Type == NVarChar || Type == NChar || Type == VarChar || Type == Char;
        bool IsPlp => IsUShortLength && MaxLength == 0xFFFF;

        public static TdsType Read(BinaryReader r)
        {
            var t = new TdsType { Type = r.ReadByte() };
            switch (t.Type)
            {
                case IntN: case BitN: case FloatN: case MoneyN: case DateTimeN: case Guid:
                    t.MaxLength = r.ReadByte();
                    break;
                case DecimalN: case NumericN:
                    t.MaxLength = r.ReadByte();
                    t.Precision = r.ReadByte();
                    t.Scale = r.ReadByte();
                    break;
                case Time: case DateTime2:
                    t.Scale = r.ReadByte();
                    break;
                case Date:
                    break;
                default:
                    if (!t.IsUShortLength)
                        throw new NotSupportedException("The SQL Server stand-in does not read parameters of TDS type 0x" + t.Type.ToString("X2") + ".");
                    t.MaxLength = r.ReadUInt16();
                    if (t.IsCharacter)
                        t.TypeCollation = r.ReadBytes(5);
                    break;
            }
            return t;
        }

        /// <summary>The type a MariaDB result column goes back as.</summary>
        public static TdsType ForColumn(DbColumn column)
        {
            Type t = column.DataType;
            if (t == typeof(bool))
                return new TdsType { Type = BitN, MaxLength = 1 };
            if (t == typeof(sbyte) || t == typeof(byte))
                return new TdsType { Type = IntN, MaxLength = 1 };
            if (t == typeof(short))
                return new TdsType { Type = IntN, MaxLength = 2 };
            if (t == typeof(ushort) || t == typeof(int))
                return new TdsType { Type = IntN, MaxLength = 4 };
            if (t == typeof(uint) || t == typeof(long) || t == typeof(ulong))
                return new TdsType { Type = IntN, MaxLength = 8 };
            if (t == typeof(float))
                return new TdsType { Type = FloatN, MaxLength = 4 };
            if (t == typeof(double))
                return new TdsType { Type = FloatN, MaxLength = 8 };
            if (t == typeof(DateTime))
                return new TdsType { Type = DateTimeN, MaxLength = 8 };
            if (t == typeof(decimal))
            {
                byte precision = (byte)Math.Clamp(column.NumericPrecision ?? 38, 1, 38);
                byte scale = (byte)Math.Min(column.NumericScale ?? 0, precision);
                return new TdsType { Type = DecimalN, MaxLength = 17, Precision = precision, Scale = scale };
            }
            // Everything else (text, and the odd TIME, GUID or binary column) goes back as text.
            bool large = (column.ColumnSize ?? int.MaxValue) > 4000;
            return new TdsType { Type = NVarChar, MaxLength = large ? 0xFFFF : 8000, TypeCollation = Collation };
        }

        public void WriteInfo(BinaryWriter w)
        {
            w.Write(Type);
            if (IsUShortLength)
            {
                w.Write((ushort)MaxLength);
                if (IsCharacter)
                    w.Write(TypeCollation);
            }
            else if (Type == DecimalN || Type == NumericN)
                w.Write(new[] { (byte)MaxLength, Precision, Scale });
            else if (Type == Time || Type == DateTime2)
                w.Write(Scale);
            else if (Type != Date)
                w.Write((byte)MaxLength);
        }

        public object ReadValue(BinaryReader r)
        {
            if (IsUShortLength)
            {
                byte[] data;
                if (IsPlp)
                    data = ReadPlp(r);
                else
                {
                    int n = r.ReadUInt16();
                    data = n == 0xFFFF ? null : r.ReadBytes(n);
                }
                if (data == null || !IsCharacter)
                    return data;
                return Type == NVarChar || Type == NChar ? Encoding.Unicode.GetString(data) : Encoding.Latin1.GetString(data);
            }
            int length = r.ReadByte();
            if (length == 0)
                return null;
            byte[] b = r.ReadBytes(length);
            switch (Type)
            {
                case IntN:
                    return length == 1 ? b[0] : length == 2 ? BitConverter.ToInt16(b, 0) : length == 4 ? BitConverter.ToInt32(b, 0) : (object)BitConverter.ToInt64(b, 0);
                case BitN:
                    return b[0] != 0;
                case FloatN:
                    return length == 4 ? BitConverter.ToSingle(b, 0) : BitConverter.ToDouble(b, 0);
                case MoneyN:
                    return (length == 4 ? BitConverter.ToInt32(b, 0) : ((long)BitConverter.ToInt32(b, 0) << 32) | BitConverter.ToUInt32(b, 4)) / 10000m;
                case DateTimeN:
                    if (length == 4)
                        return Base1900.AddDays(BitConverter.ToUInt16(b, 0)).AddMinutes(BitConverter.ToUInt16(b, 2));
                    return Base1900.AddDays(BitConverter.ToInt32(b, 0)).AddTicks(BitConverter.ToUInt32(b, 4) * 100000L / 3);
                case DecimalN: case NumericN:
                    var bits = new int[4];
                    for (int i = 0; i < (length - 1) / 4; i++)
                        bits[i] = BitConverter.ToInt32(b, 1 + 4 * i);
                    return new SqlDecimal(Precision, Scale, b[0] == 1, bits).Value;
                case Guid:
                    return new System.Guid(b);
                case Date:
                    return ReadDate(b, 0);
                case Time:
                    return ReadTime(b, length);
                default:  // DateTime2: time, then date
                    return ReadDate(b, length - 3).Add(ReadTime(b, length - 3));
            }
        }

        static byte[] ReadPlp(BinaryReader r)
        {
            if (r.ReadUInt64() == ulong.MaxValue)
                return null;
            var data = new MemoryStream();
            for (uint chunk; (chunk = r.ReadUInt32()) != 0;)
                data.Write(r.ReadBytes((int)chunk));
            return data.ToArray();
        }

        static DateTime ReadDate(byte[] b, int offset)
        {
            return DateTime.MinValue.AddDays(b[offset] | (b[offset + 1] << 8) | (b[offset + 2] << 16));
        }

        TimeSpan ReadTime(byte[] b, int length)
        {
            long units = 0;
            for (int i = length - 1; i >= 0; i--)
                units = (units << 8) | b[i];
            for (int i = Scale; i < 7; i++)
                units *= 10;
            return TimeSpan.FromTicks(units);
        }

        public void WriteValue(BinaryWriter w, object value)
        {
            var c = CultureInfo.InvariantCulture;
            if (value == null || value is DBNull)
            {
                if (IsPlp)
                    w.Write(ulong.MaxValue);
                else if (IsUShortLength)
                    w.Write((ushort)0xFFFF);
                else
                    w.Write((byte)0);
                return;
            }
            if (IsUShortLength)
            {
                byte[] data = value as byte[];
                if (IsCharacter)
                {
                    string s = data != null ? Encoding.UTF8.GetString(data) : value is DateTime d ? d.ToString("yyyy-MM-dd HH:mm:ss", c) : Convert.ToString(value, c);
                    data = Type == NVarChar || Type == NChar ? Encoding.Unicode.GetBytes(s) : Encoding.Latin1.GetBytes(s);
                }
                if (IsPlp)
                {
                    w.Write((ulong)data.Length);
                    if (data.Length > 0)
                    {
                        w.Write((uint)data.Length);
                        w.Write(data);
                    }
                    w.Write(0u);
                }
                else
                {
                    w.Write((ushort)data.Length);
                    w.Write(data);
                }
                return;
            }
            switch (Type)
            {
                case IntN:
                    long n = Convert.ToInt64(value, c);
                    w.Write((byte)MaxLength);
                    if (MaxLength == 1) w.Write((byte)n);
                    else if (MaxLength == 2) w.Write((short)n);
                    else if (MaxLength == 4) w.Write((int)n);
                    else w.Write(n);
                    break;
                case BitN:
                    w.Write((byte)1);
                    w.Write((byte)(Convert.ToBoolean(value, c) ? 1 : 0));
                    break;
                case FloatN:
                    w.Write((byte)MaxLength);
                    if (MaxLength == 4) w.Write(Convert.ToSingle(value, c));
                    else w.Write(Convert.ToDouble(value, c));
                    break;
                case MoneyN:
                    long money = (long)decimal.Round(Convert.ToDecimal(value, c) * 10000m);
                    w.Write((byte)MaxLength);
                    if (MaxLength == 4)
                        w.Write((int)money);
                    else
                    {
                        w.Write((int)(money >> 32));
                        w.Write((uint)money);
                    }
                    break;
                case DateTimeN:
                    DateTime t = Convert.ToDateTime(value, c);
                    w.Write((byte)MaxLength);
                    if (MaxLength == 4)
                    {
                        w.Write((ushort)(t.Date - Base1900).Days);
                        w.Write((ushort)t.TimeOfDay.TotalMinutes);
                    }
                    else
                    {
                        w.Write((t.Date - Base1900).Days);
                        w.Write((uint)Math.Round(t.TimeOfDay.Ticks * 3 / 100000.0));
                    }
                    break;
                case DecimalN: case NumericN:
                    var s = new SqlDecimal(Convert.ToDecimal(value, c));
                    s = SqlDecimal.AdjustScale(s, Scale - s.Scale, true);
                    int words = Precision <= 9 ? 1 : Precision <= 19 ? 2 : Precision <= 28 ? 3 : 4;
                    w.Write((byte)(1 + 4 * words));
                    w.Write((byte)(s.IsPositive ? 1 : 0));
                    for (int i = 0; i < words; i++)
                        w.Write(s.Data[i]);
                    break;
                default:
                    // Output parameters read as date, time, datetime2, uniqueidentifier or numeric
                    // are accepted as input but cannot be written back. Here they end the call
                    // with error 50000, while SQL Server returns their values.
                    throw new NotSupportedException("The SQL Server stand-in does not write values of TDS type 0x" + Type.ToString("X2") + ".");
            }
        }
    }
}

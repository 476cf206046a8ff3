// Stand-in for the store's local SQL Server, which can't be had on these machines. It is not SQL
// Server: it speaks only as much TDS as SqlClient needs to log in and run a batch on 127.0.0.1,
// port 1433, the default port that Data Source=localhost reaches. It accepts any login, runs no
// SQL and counts no rows, so every batch ends with DONE and no count, and ExecuteNonQuery returns
// -1. Each batch it receives is written to standard output.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServerStandIn
{
    public class TdsServer
    {
        const byte SqlBatch = 0x01, TabularResult = 0x04, Login7 = 0x10, PreLogin = 0x12;

        readonly TcpListener listener;
        readonly List<TcpClient> clients = new List<TcpClient>();

        public TdsServer(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
        }

        static void Main()
        {
            Console.OutputEncoding = new UTF8Encoding(false);
            new TdsServer(1433).Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:1433");
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            listener.Start();
            new Thread(Accept) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Stop();
            lock (clients)
            {
                foreach (var client in clients)
                {
                    client.Close();
                }
                clients.Clear();
            }
        }

        void Accept()
        {
            try
            {
                while (true)
                {
                    var client = listener.AcceptTcpClient();
                    lock (clients)
                    {
                        clients.Add(client);
                    }
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            }
            catch (SocketException)
            {
                // Stop closed the listener.
            }
        }

        static void Serve(TcpClient client)
        {
            try
            {
                var stream = client.GetStream();
                byte type;
                byte[] message;
                while (ReadMessage(stream, out type, out message))
                {
                    switch (type)
                    {
                        case PreLogin:
                            Send(stream, PreLoginResponse());
                            break;
                        case Login7:
                            Send(stream, LoginResponse(message));
                            break;
                        case SqlBatch:
                            // The text follows the ALL_HEADERS block, whose first 4 bytes are its length.
                            var headers = BitConverter.ToInt32(message, 0);
                            Console.WriteLine(Encoding.Unicode.GetString(message, headers, message.Length - headers));
                            Send(stream, Done());
                            break;
                    }
                }
            }
            catch (IOException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
            finally
            {
                client.Close();
            }
        }

        /// <summary>
        /// Reads one message, which may span several packets; status bit 0x01 marks the last.
        /// Returns false when the client has closed the connection.
        /// </summary>
        static bool ReadMessage(Stream stream, out byte type, out byte[] message)
        {
            var body = new MemoryStream();
            var header = new byte[8];
            type = 0;
            message = null;
            do
            {
                if (!ReadFully(stream, header))
                {
                    return false;
                }
                type = header[0];
                var payload = new byte[(header[2] << 8 | header[3]) - header.Length];
                if (!ReadFully(stream, payload))
                {
                    return false;
                }
                body.Write(payload, 0, payload.Length);
            }
            while ((header[1] & 0x01) == 0);
            message = body.ToArray();
            return true;
        }

        static bool ReadFully(Stream stream, byte[] buffer)
        {
            for (int read = 0, n; read < buffer.Length; read += n)
            {
                if ((n = stream.Read(buffer, read, buffer.Length - read)) == 0)
                {
                    return false;
                }
            }
            return true;
        }

        static void Send(Stream stream, byte[] payload)
        {
            var length = payload.Length + 8;
            var header = new byte[] { TabularResult, 0x01, (byte)(length >> 8), (byte)length, 0, 0, 1, 0 };
            stream.Write(header, 0, header.Length);
            stream.Write(payload, 0, payload.Length);
        }

        static byte[] PreLoginResponse()
        {
            // Options 0 to 4 in order: VERSION, ENCRYPTION (0x02, not supported, so no TLS),
            // INSTOPT, THREADID and MARS (0).
            var options = new[] { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 0x02 }, new byte[] { 0 }, new byte[4], new byte[] { 0 } };
            var result = new MemoryStream();
            var offset = options.Length * 5 + 1;
            for (var token = 0; token < options.Length; token++)
            {
                var length = options[token].Length;
                result.Write(new byte[] { (byte)token, (byte)(offset >> 8), (byte)offset, (byte)(length >> 8), (byte)length }, 0, 5);
                offset += length;
            }
            result.WriteByte(0xFF);
            foreach (var option in options)
            {
                result.Write(option, 0, option.Length);
            }
            return result.ToArray();
        }

        static byte[] LoginResponse(byte[] login)
        {
            // LOGIN7 gives the database's offset and length in characters at bytes 68 and 70.
            var database = new byte[BitConverter.ToUInt16(login, 70) * 2];
            Array.Copy(login, BitConverter.ToUInt16(login, 68), database, 0, database.Length);
            var program = Encoding.Unicode.GetBytes("SQL Server stand-in");
            var result = new MemoryStream();
            var writer = new BinaryWriter(result);
            // ENVCHANGE, type 1: the database, new value then an empty old value.
            writer.Write((byte)0xE3);
            writer.Write((ushort)(3 + database.Length));
            writer.Write((byte)1);
            writer.Write((byte)(database.Length / 2));
            writer.Write(database);
            writer.Write((byte)0);
            // LOGINACK: the T-SQL interface, TDS 7.4, the program's name and version.
            writer.Write((byte)0xAD);
            writer.Write((ushort)(10 + program.Length));
            writer.Write((byte)1);
            writer.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
            writer.Write((byte)(program.Length / 2));
            writer.Write(program);
            writer.Write(new byte[] { 15, 0, 0x07, 0xD0 });
            writer.Write(Done());
            return result.ToArray();
        }

        /// <summary>
        /// DONE with status 0: final, and without the count bit, so no row count is reported.
        /// </summary>
        static byte[] Done()
        {
            var done = new byte[13];
            done[0] = 0xFD;
            return done;
        }
    }
}

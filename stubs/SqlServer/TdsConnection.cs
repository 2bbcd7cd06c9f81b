// Stand-in for Microsoft SQL Server, which cannot run here: one client connection, its TDS packets,
// the PRELOGIN/LOGIN7 handshake and the dispatch of SQL batches, RPCs and transaction-manager requests.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServerStub
{
    internal sealed class TdsConnection
    {
        private static int nextSpid = 50;
        private readonly TcpClient client;
        private readonly NetworkStream net;
        private readonly int spid = Interlocked.Increment(ref nextSpid);
        private int packetSize = 4096;
        private Session session;

        public TdsConnection(TcpClient client)
        {
            this.client = client;
            net = client.GetStream();
        }

        public void Run()
        {
            try
            {
                int type, status;
                byte[] msg = Read(out type, out status);
                if (msg == null || type != 0x12)
                {
                    return;
                }
                Prelogin();
                msg = Read(out type, out status);
                if (msg == null || type != 0x10 || !Login(msg))
                {
                    return;
                }
                while ((msg = Read(out type, out status)) != null)
                {
                    var w = new TdsWriter();
                    if (type == 0x06)
                    {
                        w.Done(0xFD, 0x20, 0, 0);
                    }
                    else
                    {
                        if ((status & 0x08) != 0)
                        {
                            session.Reset();
                        }
                        Dispatch(type, msg, w);
                    }
                    Send(w);
                }
            }
            catch (IOException)
            {
            }
            catch (SocketException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
            finally
            {
                session?.Dispose();
                client.Close();
            }
        }

        private void Dispatch(int type, byte[] msg, TdsWriter w)
        {
            try
            {
                var r = new TdsReader(msg);
                r.SkipHeaders();
                switch (type)
                {
                    case 0x01:
                        session.Batch(r.Rest(), w);
                        break;
                    case 0x03:
                        Rpc(r, w);
                        break;
                    case 0x0E:
                        session.TransactionRequest(r, w);
                        break;
                    default:
                        // Bulk load messages also land here and get error 50000, while SQL Server
                        // accepts them.
                        throw new SqlErr(50000, 16, "TDS message type 0x" + type.ToString("X2") + " is not supported by the SQL Server stand-in.");
                }
            }
            catch (Exception e) when (!(e is IOException))
            {
                SqlErr x = Session.Err(e);
                w.Error(x.Number, x.Class, x.Message, "");
                w.Done(0xFD, 0x02, 0, 0);
            }
        }

        private void Rpc(TdsReader r, TdsWriter w)
        {
            while (r.More)
            {
                int n = r.U16();
                string name = n != 0xFFFF ? r.Chars(n) : ProcName(r.U16());
                r.U16();
                var args = new List<KeyValuePair<string, object>>();
                while (r.More && r.Peek != 0x80 && r.Peek != 0xFF && r.Peek != 0xFE)
                {
                    string pn = r.BStr();
                    r.U8();
                    args.Add(new KeyValuePair<string, object>(pn, r.Param()));
                }
                bool more = r.More;
                if (more)
                {
                    r.U8();
                }
                session.Rpc(name, args, w, more);
            }
        }

        private static string ProcName(int id)
        {
            switch (id)
            {
                case 10: return "sp_executesql";
                case 11: return "sp_prepare";
                case 12: return "sp_execute";
                case 13: return "sp_prepexec";
                case 15: return "sp_unprepare";
                // Only five of SQL Server's well-known procedure ids have names here; the others,
                // such as the sp_cursor ids, become a placeholder name.
                default: return "procedure id " + id;
            }
        }

        /// <summary>
        /// The PRELOGIN reply is the same fixed bytes whatever options the client sent, because the
        /// client's PRELOGIN message is never parsed here; SQL Server answers according to the
        /// options the client requested.
        /// </summary>
        private void Prelogin()
        {
            var w = new TdsWriter();
            int[] lengths = { 6, 1, 1, 0, 1 };
            int offset = lengths.Length * 5 + 1;
            for (int i = 0; i < lengths.Length; i++)
            {
                w.U8(i);
                w.U8(offset >> 8);
                w.U8(offset);
                w.U8(0);
                w.U8(lengths[i]);
                offset += lengths[i];
            }
            w.U8(0xFF);
            w.Bytes(new byte[] { 13, 0, 0x0F, 0xA1, 0, 0, 0x02, 0x00, 0x00 });
            Send(w);
        }

        private static string Field(byte[] msg, int at)
        {
            int offset = BitConverter.ToUInt16(msg, at);
            int length = BitConverter.ToUInt16(msg, at + 2);
            return offset + length * 2 <= msg.Length ? Encoding.Unicode.GetString(msg, offset, length * 2) : "";
        }

        /// <summary>
        /// Only the database name is read from LOGIN7 here: the user name and password are not
        /// checked, and every login succeeds unless the database cannot be opened, whereas SQL
        /// Server authenticates the login first.
        /// </summary>
        private bool Login(byte[] msg)
        {
            int size = BitConverter.ToInt32(msg, 8);
            if (size >= 512 && size <= 32767)
            {
                packetSize = size;
            }
            string db = Field(msg, 68);
            var w = new TdsWriter();
            session = new Session(spid);
            try
            {
                session.Open(db.Length == 0 ? "master" : db);
            }
            catch (Exception e)
            {
                w.Error(4060, 11, "Cannot open database \"" + db + "\" requested by the login. The login failed. " + e.Message, "");
                w.Done(0xFD, 0x02, 0, 0);
                Send(w);
                return false;
            }
            w.EnvChange(1, session.Database, "master");
            w.EnvChange(7, TdsWriter.Collation, new byte[0]);
            w.EnvChange(2, "us_english", "");
            w.LoginAck();
            w.EnvChange(4, packetSize.ToString(), "4096");
            w.Done(0xFD, 0, 0, 0);
            Send(w);
            return true;
        }

        private byte[] Read(out int type, out int status)
        {
            type = status = 0;
            var ms = new MemoryStream();
            var h = new byte[8];
            for (bool first = true; ; first = false)
            {
                if (!Fill(h))
                {
                    return null;
                }
                if (first)
                {
                    type = h[0];
                    status = h[1];
                }
                var body = new byte[(h[2] << 8 | h[3]) - 8];
                if (!Fill(body))
                {
                    return null;
                }
                ms.Write(body, 0, body.Length);
                if ((h[1] & 1) != 0)
                {
                    return ms.ToArray();
                }
            }
        }

        private bool Fill(byte[] b)
        {
            for (int o = 0; o < b.Length;)
            {
                int k = net.Read(b, o, b.Length - o);
                if (k <= 0)
                {
                    return false;
                }
                o += k;
            }
            return true;
        }

        /// <summary>Sends one response message, split into packets of the negotiated size.</summary>
        private void Send(TdsWriter w)
        {
            byte[] data = w.S.ToArray();
            int max = packetSize - 8;
            byte id = 1;
            var out1 = new MemoryStream();
            int off = 0;
            do
            {
                int n = Math.Min(max, data.Length - off);
                bool last = off + n >= data.Length;
                out1.Write(new byte[] { 4, (byte)(last ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), (byte)(spid >> 8), (byte)spid, id++, 0 }, 0, 8);
                out1.Write(data, off, n);
                off += n;
            }
            while (off < data.Length);
            net.Write(out1.GetBuffer(), 0, (int)out1.Length);
        }
    }
}

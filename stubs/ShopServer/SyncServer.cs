// Stands in for the sync server that pushes job logs to the shop programs (client: Model/ModelSyncServer.cs,
// frames: Protocol/ProtocolBase.cs and ProtocolShopUserPc.cs). TCP frames of an 8-byte little-endian head
// (SOH 0xF31D, key, cmd, body length) and a body; strings are Int32 length + UTF-8 bytes XORed with the
// length. LOGIN_REQ is checked against the login sessions; ALIVE goes out every 3 s (the client drops a
// connection silent for 10 s); JOBLOG goes out when a procedure records one (joblog_add → NOTIFY joblog).
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Npgsql;

namespace ShopServer
{
    public class SyncServer
    {
        private const ushort SOH = 0xF31D;
        private const ushort KEY_SYNC_SERVER = 55378;
        private const ushort CMD_LOGIN_REQ = 1001;
        private const ushort CMD_LOGIN_RES = 1002;
        private const ushort CMD_JOBLOG = 1101;
        private const ushort CMD_ALIVE = 7001;
        private const int MAX_BODY = 2048;

        private class Client
        {
            public TcpClient Tcp;
            public NetworkStream Stream;
            public readonly object SendLock = new object();
            public bool LoggedIn;
            public int ShopId;
            public int CompanyId;
            public int[] CompanyLevels = new int[5];
        }

        private readonly TcpListener _listener;
        private readonly List<Client> _clients = new List<Client>();

        public SyncServer(int port)
        {
            _listener = new TcpListener(IPAddress.Loopback, port);
        }

        public void Start()
        {
            _listener.Start();
            StartThread(AcceptLoop);
            StartThread(AliveLoop);
            StartThread(ListenLoop);
        }

        private static void StartThread(ThreadStart body)
        {
            new Thread(body) { IsBackground = true }.Start();
        }

        private void AcceptLoop()
        {
            while (true)
            {
                var client = new Client { Tcp = _listener.AcceptTcpClient() };
                client.Stream = client.Tcp.GetStream();
                lock (_clients) _clients.Add(client);
                StartThread(() => Serve(client));
            }
        }

        private void Serve(Client client)
        {
            try
            {
                byte[] head = new byte[8];
                while (true)
                {
                    ReadExact(client.Stream, head, 0, 8);
                    while (BitConverter.ToUInt16(head, 0) != SOH)
                    {
                        // resync byte by byte, as the client does
                        Array.Copy(head, 1, head, 0, 7);
                        ReadExact(client.Stream, head, 7, 1);
                    }
                    ushort cmd = BitConverter.ToUInt16(head, 4);
                    int len = Math.Min((int)BitConverter.ToUInt16(head, 6), MAX_BODY);
                    byte[] body = new byte[len];
                    ReadExact(client.Stream, body, 0, len);

                    if (cmd == CMD_LOGIN_REQ)
                    {
                        int offset = 0;
                        Login(client, ReadXorString(body, ref offset));
                    }
                    // ALIVE from the client needs no answer: the server's own ALIVE keeps the line busy
                }
            }
            catch (Exception ex)
            {
                Program.Log("sync client gone: {0}", ex.Message);
            }
            finally
            {
                lock (_clients) _clients.Remove(client);
                client.Tcp.Close();
            }
        }

        private void Login(Client client, string loginKey)
        {
            DataTable dt = Db.Query(
                "select s.shop_id, s.company_id, c.company_level_0_id, c.company_level_1_id, c.company_level_2_id, c.company_level_3_id, c.company_level_4_id " +
                "from login_session s join company c on c.company_id = s.company_id where s.login_key = @p0 and s.state_cd = 1", loginKey);
            var body = new MemoryStream();
            var bw = new BinaryWriter(body);
            if (dt.Rows.Count == 0)
            {
                bw.Write(9);
                WriteXorString(bw, "로그인 실패");
                WriteXorString(bw, "로그인 정보가 없습니다. 다시 로그인해 주십시오.");
                Program.Log("sync login refused");
            }
            else
            {
                DataRow r = dt.Rows[0];
                client.ShopId = (int)r["shop_id"];
                client.CompanyId = (int)r["company_id"];
                for (int i = 0; i < 5; i++) client.CompanyLevels[i] = (int)r["company_level_" + i + "_id"];
                client.LoggedIn = true;
                bw.Write(1);
                WriteXorString(bw, "");
                WriteXorString(bw, "");
                Program.Log("sync login: shop {0}", client.ShopId);
            }
            bw.Flush();
            Send(client, CMD_LOGIN_RES, body.ToArray());
        }

        private void AliveLoop()
        {
            byte[] alive = new byte[8];
            BitConverter.GetBytes(321).CopyTo(alive, 0);
            BitConverter.GetBytes(987).CopyTo(alive, 4);
            while (true)
            {
                Thread.Sleep(3000);
                foreach (Client c in Snapshot())
                {
                    Send(c, CMD_ALIVE, alive);
                }
            }
        }

        /// <summary>LISTEN joblog; each notification's payload is a job_id of the joblog table.</summary>
        private void ListenLoop()
        {
            while (true)
            {
                try
                {
                    using (var conn = Db.Open())
                    {
                        conn.Notification += (o, e) => Fanout(long.Parse(e.Payload));
                        using (var cmd = new NpgsqlCommand("listen joblog", conn))
                        {
                            cmd.ExecuteNonQuery();
                        }
                        while (true) conn.Wait();
                    }
                }
                catch (Exception ex)
                {
                    Program.Log("joblog listener: {0}", ex.Message);
                    Thread.Sleep(2000);
                }
            }
        }

        /// <summary>
        /// A job with a shop goes to that shop's programs; a company job to the programs of that company or
        /// of a company under it; a job with neither to all.
        /// </summary>
        private void Fanout(long jobId)
        {
            DataTable dt = Db.Query("select *, array_to_string(data, ',') as data_csv from joblog where job_id = @p0", jobId);
            if (dt.Rows.Count == 0) return;
            DataRow r = dt.Rows[0];
            int shopId = (int)r["shop_id"], companyId = (int)r["company_id"];

            var body = new MemoryStream();
            var bw = new BinaryWriter(body);
            bw.Write((long)r["job_id"]);
            bw.Write((int)r["job_target"]);
            bw.Write((int)r["job_type"]);
            for (int i = 0; i < 5; i++) bw.Write((int)r["company_level_" + i + "_id"]);
            bw.Write((int)r["company_parent_id"]);
            bw.Write(companyId);
            bw.Write(shopId);
            bw.Write((long)r["data_key"]);
            string[] data = ((string)r["data_csv"]).Split(',');
            for (int i = 0; i < 10; i++) bw.Write(i < data.Length && data[i].Length > 0 ? int.Parse(data[i]) : 0);
            bw.Flush();
            byte[] packet = body.ToArray();

            foreach (Client c in Snapshot())
            {
                bool concerned = shopId > 0 ? c.ShopId == shopId
                    : companyId > 0 ? (c.CompanyId == companyId || Array.IndexOf(c.CompanyLevels, companyId) >= 0)
                    : true;
                if (c.LoggedIn && concerned)
                {
                    Send(c, CMD_JOBLOG, packet);
                }
            }
            Program.Log("joblog {0} type {1} sent", jobId, r["job_type"]);
        }

        private List<Client> Snapshot()
        {
            lock (_clients) return new List<Client>(_clients);
        }

        private static void Send(Client c, ushort cmd, byte[] body)
        {
            byte[] frame = new byte[8 + body.Length];
            BitConverter.GetBytes(SOH).CopyTo(frame, 0);
            BitConverter.GetBytes(KEY_SYNC_SERVER).CopyTo(frame, 2);
            BitConverter.GetBytes(cmd).CopyTo(frame, 4);
            BitConverter.GetBytes((ushort)body.Length).CopyTo(frame, 6);
            body.CopyTo(frame, 8);
            try
            {
                lock (c.SendLock) c.Stream.Write(frame, 0, frame.Length);
            }
            catch (Exception)
            {
                c.Tcp.Close();
            }
        }

        private static void ReadExact(Stream s, byte[] buf, int offset, int count)
        {
            while (count > 0)
            {
                int n = s.Read(buf, offset, count);
                if (n <= 0) throw new IOException("closed");
                offset += n;
                count -= n;
            }
        }

        private static string ReadXorString(byte[] buf, ref int offset)
        {
            int n = BitConverter.ToInt32(buf, offset);
            offset += 4;
            byte[] bytes = new byte[n];
            for (int i = 0; i < n; i++) bytes[i] = (byte)(buf[offset + i] ^ (byte)n);
            offset += n;
            return Encoding.UTF8.GetString(bytes);
        }

        private static void WriteXorString(BinaryWriter bw, string s)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(s ?? "");
            for (int i = 0; i < bytes.Length; i++) bytes[i] = (byte)(bytes[i] ^ (byte)bytes.Length);
            bw.Write(bytes.Length);
            bw.Write(bytes);
        }
    }
}

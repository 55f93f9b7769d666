// Stands in for the shop program's outside servers (brand service, web_rest server with its stored-procedure
// proxy, files server, map/geo APIs, sync server, card gateways, third-party payment API), with PostgreSQL
// as the store. Started by start.sh:
//   mono ShopServer.exe --home stubs/ShopServer --proxy-port 18080 --sync-port 18101 --pfx server.pfx --db "..."
// The shop program reaches the web side through http_proxy=http://127.0.0.1:<proxy-port>.
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Threading;

namespace ShopServer
{
    public static class Program
    {
        private static readonly object _logLock = new object();

        public static void Log(string format, params object[] args)
        {
            lock (_logLock)
            {
                Console.WriteLine("{0:HH:mm:ss.fff} {1}", DateTime.Now, args.Length == 0 ? format : string.Format(format, args));
            }
        }

        public static int Main(string[] args)
        {
            var opt = new Dictionary<string, string>
            {
                { "--home", "." },
                { "--proxy-port", "18080" },
                { "--sync-port", "18101" },
                { "--pfx", "" },
                { "--pfx-password", "" },
                { "--db", "Host=127.0.0.1;Port=5432;Database=shopserver;Username=shopserver;Password=shopserver" },
                { "--reset", "0" },
            };
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                opt[args[i]] = args[i + 1];
            }

            string home = Path.GetFullPath(opt["--home"]);
            Db.ConnectionString = opt["--db"];
            Handlers.WwwDir = Path.Combine(home, "www");
            int syncPort = int.Parse(opt["--sync-port"]);

            Db.LoadSql(Path.Combine(home, "sql"), opt["--reset"] == "1");
            Db.Scalar("insert into srv_setting (name, value) values ('sync_server_port', @p0) on conflict (name) do update set value = excluded.value",
                syncPort.ToString());

            var cert = new X509Certificate2(opt["--pfx"], opt["--pfx-password"], X509KeyStorageFlags.Exportable);
            new SyncServer(syncPort).Start();
            new HttpFront(int.Parse(opt["--proxy-port"]), cert, Handlers.Handle).Start();
            Log("ShopServer ready: proxy 127.0.0.1:{0}, sync 127.0.0.1:{1}", opt["--proxy-port"], syncPort);

            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}

// Stand-in for Microsoft SQL Server, which cannot run here: a TDS server on 127.0.0.1 that keeps each
// database in a SQLite file (<data>/<database>.db). Start: mono SqlServerStub.exe --port <port> --data <folder>
// [--parent <pid>: stop when that process ends]
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Mono.Data.Sqlite;
using Mono.Unix;
using Mono.Unix.Native;

namespace SqlServerStub
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            int port = 1433;
            string data = "data";
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--port")
                {
                    port = int.Parse(args[i + 1]);
                }
                else if (args[i] == "--data")
                {
                    data = args[i + 1];
                }
                else if (args[i] == "--parent")
                {
                    WatchParent(int.Parse(args[i + 1]));
                }
            }
            Session.DataDir = Path.GetFullPath(data);
            Directory.CreateDirectory(Session.DataDir);
            SqliteFunction.RegisterFunction(typeof(ServerPropertyFunction));
            SqliteFunction.RegisterFunction(typeof(NewIdFunction));
            // Only local connections are accepted, on any port given.
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + port + ", data in " + Session.DataDir);
            new Thread(() => Accept(listener)) { IsBackground = true }.Start();
            UnixSignal.WaitAny(new[] { new UnixSignal(Signum.SIGTERM), new UnixSignal(Signum.SIGINT) });
            listener.Stop();
            Console.WriteLine("SQL Server stand-in stopped");
            return 0;
        }

        /// <summary>Ends the stand-in when the process that started it is gone.</summary>
        private static void WatchParent(int pid)
        {
            new Thread(() =>
            {
                while (true)
                {
                    Thread.Sleep(1000);
                    try
                    {
                        if (Process.GetProcessById(pid).HasExited)
                        {
                            break;
                        }
                    }
                    catch (ArgumentException)
                    {
                        break;
                    }
                }
                Environment.Exit(0);
            }) { IsBackground = true }.Start();
        }

        private static void Accept(TcpListener listener)
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return;
                }
                client.NoDelay = true;
                new Thread(new TdsConnection(client).Run) { IsBackground = true }.Start();
            }
        }
    }

    /// <summary>What the stand-in reports about itself: an Express edition of SQL Server 2016.</summary>
    internal static class ServerInfo
    {
        public const string Version = "13.0.4001.0";
        public static readonly string VersionText = "Microsoft SQL Server 2016 (SP1) - " + Version
            + " (X64) Express Edition (64-bit) on " + Environment.OSVersion + " (SQLite stand-in)";

        /// <summary>
        /// SERVERPROPERTY always reports these fixed values for an Express edition of SQL Server
        /// 2016, whatever the host, while a real server reports its own edition and build. Names
        /// missing from the table give NULL, as on SQL Server.
        /// </summary>
        private static readonly Dictionary<string, object> Properties = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase)
        {
            { "Edition", "Express Edition (64-bit)" }, { "EditionID", -1592396055L }, { "EngineEdition", 4L }, { "ProductVersion", Version },
            { "ProductLevel", "SP1" }, { "ProductMajorVersion", "13" }, { "ProductMinorVersion", "0" }, { "ProductBuild", "4001" },
            { "MachineName", Environment.MachineName }, { "ServerName", Environment.MachineName }, { "ComputerNamePhysicalNetBIOS", Environment.MachineName },
            { "Collation", "SQL_Latin1_General_CP1_CI_AS" }, { "ProcessID", (long)Process.GetCurrentProcess().Id }, { "IsClustered", 0L },
            { "IsFullTextInstalled", 0L }, { "IsIntegratedSecurityOnly", 0L }, { "IsHadrEnabled", 0L }, { "IsSingleUser", 0L },
        };

        public static object Property(string name)
        {
            object v;
            return Properties.TryGetValue((name ?? "").Trim(), out v) ? v : null;
        }
    }

    [SqliteFunction(Name = "SERVERPROPERTY", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal sealed class ServerPropertyFunction : SqliteFunction
    {
        public override object Invoke(object[] args) => ServerInfo.Property(Convert.ToString(args[0]));
    }

    [SqliteFunction(Name = "NEWID", Arguments = 0, FuncType = FunctionType.Scalar)]
    internal sealed class NewIdFunction : SqliteFunction
    {
        /// <summary>
        /// NEWID gives the GUID as text here, whereas SQL Server's NEWID returns a uniqueidentifier
        /// value.
        /// </summary>
        public override object Invoke(object[] args) => Guid.NewGuid().ToString();
    }
}

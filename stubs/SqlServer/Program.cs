// Stand-in for SQL Server (not Microsoft code): listens on 127.0.0.1 (port from
// SQLSERVER_STANDIN_PORT, default 1433) and serves each TDS client connection in its own thread,
// handing the statements on to PostgreSQL (see Engine.Settings for the settings).
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SqlServerStandIn
{
    static class Program
    {
        static int Main(string[] args)
        {
            System.Text.Encoding.RegisterProvider(System.Text.CodePagesEncodingProvider.Instance);
            var listener = new TcpListener(IPAddress.Loopback, Settings.Port);
            listener.Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + Settings.Port);
            int spid = 50;
            while (true)
            {
                var client = listener.AcceptTcpClient();
                client.NoDelay = true;
                var s = new Session(client, Interlocked.Increment(ref spid));
                new Thread(s.Run) { IsBackground = true }.Start();
            }
        }
    }
}

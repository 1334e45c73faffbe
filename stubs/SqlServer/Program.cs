// Stand-in for Microsoft SQL Server: a TDS listener on 127.0.0.1 that hands each statement to PostgreSQL, written for this project.
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SqlServer {
    public static class Program {
        public static int Main(string[] args) {
            // Listens on loopback only, on port 14330 by default, whereas a default SQL Server
            // instance uses 1433.
            int port = 14330;
            string pg = "Host=/var/run/postgresql;Username=root;Database={0}";
            for (int i = 0; i + 1 < args.Length; i++) {
                if (args[i] == "--port") port = int.Parse(args[++i]);
                else if (args[i] == "--pg") pg = args[++i];
            }
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("SqlServer stand-in listening on 127.0.0.1:" + port);
            while (true) {
                TcpClient client = listener.AcceptTcpClient();
                var session = new TdsSession(client, pg);
                new Thread(session.Run) { IsBackground = true }.Start();
            }
        }
    }
}

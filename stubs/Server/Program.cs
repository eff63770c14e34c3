// Stand-in for the product's web server: starts WebServer on 127.0.0.1.
// Usage: Server.exe [port] [data folder]   (defaults: 18080, ServerData beside the program)
using System;
using System.IO;
using System.Threading;

namespace StandIn
{
    public class Program
    {
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 18080;
            string dir = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ServerData");
            WebServer server = new WebServer(dir);
            server.Start(port);
            Console.WriteLine("Ctrl+C to stop");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}

// Stand-in for the OMDb web API (www.omdbapi.com), which cannot be reached here. Run it and point
// the program's http_proxy at it: it answers the program's own OMDb URLs from catalog.xml.
using System;

namespace OmdbStandIn
{
    public static class Program
    {
        /// <summary>
        /// OmdbStandIn.exe [port]: listens on 127.0.0.1 (port 0 or none picks a free one), prints
        /// the port on the first line, and serves until standard input closes.
        /// </summary>
        public static int Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 0;
            using (var server = new OmdbServer(Catalog.Load(AppDomain.CurrentDomain.BaseDirectory + "catalog.xml")))
            {
                server.Start(port);
                Console.WriteLine(server.Port);
                Console.Out.Flush();
                while (Console.In.ReadLine() != null)
                {
                }
            }
            return 0;
        }
    }
}

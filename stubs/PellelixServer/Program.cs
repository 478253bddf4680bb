// Stand-in: console start of the stand-in server (see PellelixServer.cs).
using System;

namespace PellelixServer
{
    public static class Program
    {
        /// <summary>
        /// PellelixServer.exe PORT LOGIN PASSWORD APIKEY ANSWERS_FOLDER; prints each request it gets.
        /// </summary>
        public static void Main(string[] args)
        {
            if (args.Length < 5)
            {
                Console.Error.WriteLine("usage: PellelixServer.exe PORT LOGIN PASSWORD APIKEY ANSWERS_FOLDER");
                Environment.Exit(2);
            }
            using (var server = new PellelixServer(int.Parse(args[0]), args[1], args[2], args[3]) { AnswersFolder = args[4] })
            {
                server.Start();
                Console.WriteLine("listening on " + server.Url);
                var seen = 0;
                while (true)
                {
                    System.Threading.Thread.Sleep(200);
                    var requests = server.Requests;
                    for (; seen < requests.Count; seen++)
                        Console.WriteLine(requests[seen].Method + " " + requests[seen].PathAndQuery);
                }
            }
        }
    }
}

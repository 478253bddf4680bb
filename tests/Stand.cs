using System.Linq;
using System.Net;
using System.Net.Sockets;
using Syletro.Pellelix.Api;
using Server = PellelixServer.PellelixServer;

namespace Tests
{
    /// <summary>Starts the stand-in server on a free loopback port, and a client signed in to it.</summary>
    internal static class Stand
    {
        public const string Login = "user";
        public const string Password = "secret";
        public const string ApiKey = "key-1";

        public static Server Start()
        {
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var server = new Server(port, Login, Password, ApiKey);
            server.Start();
            return server;
        }

        /// <summary>The last request that the server got for this method and path (with query).</summary>
        public static PellelixServer.ReceivedRequest Seen(Server server, string method, string pathAndQuery)
        {
            return server.Requests.Last(r => r.Method == method && r.PathAndQuery == pathAndQuery);
        }

        public static ComClient SignIn(Server server)
        {
            var client = new ComClient();
            client.SetBaseUrl(server.Url);
            client.Login(Login, Password);
            return client;
        }
    }
}

/*
 * Checks sign-in and the per-request rules of ComClient against a local HTTP server from
 * Stand.Start. The server answers registered method-and-path routes, and the tests inspect the
 * requests it recorded. They assert both what the client returns and what it sent: the Auth-Token
 * from the latest login, the Accept and Client-Version headers, and a Thumbprint only once one is
 * set. The settings test reads ClientOptions.Default inside a separate application domain, then
 * exercises TryGetTimeout directly.
 */
using System;
using System.Linq;
using Syletro.Pellelix.Api;
using Xunit;

namespace Tests
{
    /// <summary>Job 6: connect and sign in; the rules of CreateRequest and ClientOptions.</summary>
    public class ConnectTests
    {
        [Fact]
        public void EachLoginGetsATokenThatRidesOnLaterCalls()
        {
            using (var server = Stand.Start())
            {
                // Each answer is bound to a method and path with its content type; JSON answers
                // serve the v2.0 routes and XML the api routes.
                server.Answer("GET", "v2.0/client/self", "application/json", "{\"Id\":42,\"Name\":\"ООО Ромашка\",\"Inn\":\"7700000000\",\"Code\":\"2AL-1\"}");
                server.Answer("GET", "v2.0/user/self", "application/json", "{\"Uid\":\"u-1\"}");
                server.Answer("GET", "api/about/version", "text/xml", "<VersionInfo><AssemblyVersion>1.2.3</AssemblyVersion></VersionInfo>");
                var client = new ComClient();
                client.SetBaseUrl(server.Url);

                var token = client.Login(Stand.Login, Stand.Password).Token;
                var company = client.GetSelf();
                Assert.Equal("ООО Ромашка", company.Name);
                Assert.Equal("2AL-1", company.Code);
                // The token returned by Login is the one sent as the Auth-Token header on the
                // following GetSelf request.
                Assert.Equal(token, server.Requests.Last().Headers["Auth-Token"]);
                Assert.Equal("u-1", client.GetSelfUser().Uid);
                Assert.Equal("1.2.3", client.Version().AssemblyVersion);
                // GetObject takes a raw route and a target type, so the same client/self answer
                // deserialises through it as well.
                Assert.Equal(42, client.GetObject<Company>("v2.0/client/self").Id);

                // Branch login sends an XML body carrying the branch code, and the new token
                // replaces the earlier one on the next call.
                var branchToken = client.LoginAsBranch(Stand.Login, Stand.Password, "branch-1").Token;
                Assert.Contains("<Code>branch-1</Code>", server.Requests.Last().Body);
                client.GetSelf();
                Assert.Equal(branchToken, server.Requests.Last().Headers["Auth-Token"]);

                // API-key login posts a form body of the single key field, and its token again
                // takes over for later calls.
                var keyToken = client.LoginByApiKey(Stand.ApiKey).Token;
                Assert.Equal("key=" + Stand.ApiKey, server.Requests.Last().Body);
                client.GetSelf();
                Assert.Equal(keyToken, server.Requests.Last().Headers["Auth-Token"]);

                var e = Assert.Throws<ClientException>(() => client.Login(Stand.Login, "wrong"));
                // A rejected login surfaces as ClientException carrying the HTTP status, 401 here.
                Assert.Equal(401, e.HttpStatusCode);
            }
        }

        [Fact]
        public void RequestsCarryTheFormatHeadersAndOnlyTheCredentialsThatAreSet()
        {
            using (var server = Stand.Start())
            {
                server.Answer("GET", "api/about/version", "text/xml", "<VersionInfo />");
                server.Answer("GET", "v2.0/user/self", "application/json", "{}");
                var client = new ComClient();
                client.SetBaseUrl(server.Url);
                // A token the server never issued makes Version fail, yet the request is still
                // recorded, which lets its headers be checked.
                client.AuthToken = "not-issued";

                Assert.Throws<ClientException>(() => client.Version());
                var first = server.Requests.Last().Headers;
                // Accept follows the route's format: text/xml for the XML version route,
                // application/json for the v2.0 route checked further down.
                Assert.Equal("text/xml", first["Accept"]);
                // Client-Version carries the version of the assembly that holds RestClient.
                Assert.Equal(typeof(RestClient).Assembly.GetName().Version.ToString(), first["Client-Version"]);
                // No Thumbprint header is sent while the property is unset.
                Assert.Null(first["Thumbprint"]);

                client.Login(Stand.Login, Stand.Password);
                // A thumbprint set after login is sent on the very next request alongside the
                // current token.
                client.Thumbprint = "AB12";
                client.GetSelfUser();
                var second = server.Requests.Last().Headers;
                Assert.Equal("application/json", second["Accept"]);
                Assert.Equal("AB12", second["Thumbprint"]);
                Assert.Equal(client.AuthToken, second["Auth-Token"]);
            }
        }

        [Fact]
        public void ClientOptionsReadTheAppSettingsAndTimeoutText()
        {
            // A fresh domain with Tests.dll.config: under Mono the test host's own domain may have
            // read its settings before that file was set.
            var domain = AppDomain.CreateDomain("settings", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                domain.DoCallBack(ReadDefaultOptions);
                // Both values come from the app settings of the Tests.dll.config the fresh domain
                // loads; the timeout arrives as 5000.
                Assert.Equal("http://127.0.0.1:1/configured/", domain.GetData("BaseHost"));
                Assert.Equal(5000, domain.GetData("Timeout"));
            }
            finally
            {
                // Unloading in finally keeps the extra domain from outliving a failed assert.
                AppDomain.Unload(domain);
            }

            // A bare number is read as milliseconds: "30" gives 30.
            Assert.True(ClientOptions.TryGetTimeout("30", out var ms));
            Assert.Equal(30, ms);
            // TimeSpan text is converted to whole milliseconds: 1.5004 s is 1500.4 ms, stored as
            // 1500.
            Assert.True(ClientOptions.TryGetTimeout("00:00:01.5004", out ms));
            Assert.Equal(1500, ms);
            Assert.False(ClientOptions.TryGetTimeout("soon", out ms));
            Assert.False(ClientOptions.TryGetTimeout(null, out ms));
            // After a failed parse the out value is 0.
            Assert.Equal(0, ms);
        }

        /// <summary>
        /// Runs inside the other domain; a cross-domain callback cannot return values, so the
        /// results go back through the domain's data slots.
        /// </summary>
        private static void ReadDefaultOptions()
        {
            var options = ClientOptions.Default;
            AppDomain.CurrentDomain.SetData("BaseHost", options.BaseHost);
            AppDomain.CurrentDomain.SetData("Timeout", options.Timeout);
        }

        [Fact]
        public void SetTimeoutInMillisecondsAndZeroMeansNoTimeout()
        {
            using (var server = Stand.Start())
            {
                server.Answer("GET", "v2.0/user/self", "application/json", "{\"Uid\":\"u-1\"}");
                var client = Stand.SignIn(server);

                client.SetTimeout(TimeSpan.FromSeconds(30));
                // The Timeout property holds milliseconds: 30 s gives 30000.
                Assert.Equal(30000, client.Timeout);

                client.SetTimeout(TimeSpan.Zero);
                // A zero timeout still lets a request complete.
                Assert.Equal("u-1", client.GetSelfUser().Uid);
            }
        }

        [Fact]
        public void SetProxyKeepsItsCredentialsAcrossRebuilds()
        {
            var client = new ComClient();
            client.SetProxy("http://127.0.0.1:3128/", "proxyUser", "proxyPass", null);
            // SetBaseUrl comes after SetProxy on purpose: the proxy and its credentials must
            // survive the change of base URL.
            client.SetBaseUrl("http://127.0.0.1:2/");

            var proxy = Assert.IsType<System.Net.WebProxy>(client.Proxy);
            Assert.Equal(new Uri("http://127.0.0.1:3128/"), proxy.Address);
            var credential = (System.Net.NetworkCredential)proxy.Credentials;
            Assert.Equal("proxyUser", credential.UserName);
            // A null domain passed to SetProxy ends up as an empty string on the credential.
            Assert.Equal("", credential.Domain);
        }
    }
}

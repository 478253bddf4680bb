/*
 * Checks how the client turns failed calls into ClientException. Fail starts a local server,
 * scripts one answer for the self-user route, signs in and returns what GetSelfUser throws. The
 * cases vary content type, body and status to pin the status code, error number and message the
 * exception carries. The second test covers a call made without signing in and a call to a server
 * that cannot be reached.
 */
using Syletro.Pellelix.Api;
using Xunit;

namespace Tests
{
    /// <summary>Job 7: every failed call becomes a ClientException (ComClient.ProcessError).</summary>
    public class ErrorTests
    {
        /// <summary>
        /// The using block disposes the server before the exception is returned, so each case runs
        /// against a fresh server.
        /// </summary>
        private static ClientException Fail(string contentType, string body, int status)
        {
            using (var server = Stand.Start())
            {
                server.Answer("GET", "v2.0/user/self", contentType, body, status);
                var client = Stand.SignIn(server);
                return Assert.Throws<ClientException>(() => client.GetSelfUser());
            }
        }

        [Fact]
        public void StatusesAndErrorBodiesBecomeClientExceptions()
        {
            var e = Fail("text/plain", "ignored", 404);
            Assert.Equal(404, e.HttpStatusCode);
            Assert.Equal("Ошибка 404. Запрашиваемый ресурс не найден.", e.Message);

            e = Fail("text/xml", "<exception errorNumber=\"ER-10001\">Документ не найден</exception>", 400);
            Assert.Equal("ER-10001", e.ErrorNumber);
            Assert.Equal("Документ не найден", e.Message);

            e = Fail("application/json", "{\"ErrorNumber\":\"ER-20002\",\"Message\":\"Нет доступа\"}", 403);
            Assert.Equal(403, e.HttpStatusCode);
            Assert.Equal("ER-20002", e.ErrorNumber);

            e = Fail("application/json", "{\"Message\":\"ER-30003 Неверный ИНН\"}", 400);
            Assert.Equal("ER-30003", e.ErrorNumber);

            // A JSON message holding only the short token ER-1 is expected to yield ER-15001
            // rather than ER-1.
            e = Fail("application/json", "{\"Message\":\"ER-1\"}", 400);
            Assert.Equal("ER-15001", e.ErrorNumber);

            e = Fail("text/xml", "", 500);
            Assert.Equal("ER-15002", e.ErrorNumber);

            // A body that is neither XML nor JSON is expected to give ER-15000, with the raw body
            // kept at the end of the message.
            e = Fail("text/html", "<html>Bad gateway</html>", 502);
            Assert.Equal("ER-15000", e.ErrorNumber);
            Assert.EndsWith("<html>Bad gateway</html>", e.Message);
        }

        [Fact]
        public void WithoutTokenOrServerTheCallFails()
        {
            using (var server = Stand.Start())
            {
                var client = new ComClient();
                client.SetBaseUrl(server.Url);
                // Login is never called, so the request carries no token.
                var e = Assert.Throws<ClientException>(() => client.GetSelf());
                Assert.Equal(401, e.HttpStatusCode);
                Assert.Equal("ER-15001", e.ErrorNumber);
            }

            var offline = new ComClient();
            // Nothing is expected to listen on loopback port 1, so the connection failure itself
            // must be wrapped: status 500, with the cause kept as InnerException.
            offline.SetBaseUrl("http://127.0.0.1:1/");
            var down = Assert.Throws<ClientException>(() => offline.GetSelf());
            Assert.Equal(500, down.HttpStatusCode);
            Assert.NotNull(down.InnerException);
        }
    }
}

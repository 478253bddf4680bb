/*
 * Checks the client's sending calls. A document card with content, attributes and properties goes
 * out as XML to the add route for a receiver code. A batch of cards goes to addBatch and an
 * attachment to addAttachment. Delayed dispatch, content updates and packages use the v2.0 routes
 * with JSON bodies. Each step asserts on the parsed answer and on the captured request, reading
 * JSON bodies through JObject so field order does not matter.
 */
using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using Syletro.Pellelix.Api;
using Xunit;

namespace Tests
{
    /// <summary>Job 9: sending documents and packages.</summary>
    public class SendingTests
    {
        [Fact]
        public void DocumentsAttachmentsAndPackagesGoOutInTheirRoutesFormat()
        {
            using (var server = Stand.Start())
            {
                // Status arrives as the enum name Sent, which the client is expected to parse into
                // DocumentStatus.Sent.
                server.Answer("POST", "api/document/add/2AL-RECEIVER", "text/xml", "<Document><Id>101</Id><Number>A-1</Number><Status>Sent</Status></Document>");
                server.Answer("POST", "api/document/addBatch/2AL-RECEIVER", "text/xml", "<ArrayOfDocument><Document><Id>102</Id></Document><Document><Id>103</Id></Document></ArrayOfDocument>");
                server.Answer("POST", "api/document/addAttachment/101", "text/xml", "");
                // The answer is a bare JSON number, which AddDelayedDispatch is expected to return
                // as the new id.
                server.Answer("PUT", "v2.0/delayedDispath", "application/json", "55");
                server.Answer("PUT", "v2.0/document/101/content", "application/json", "");
                server.Answer("POST", "v2.0/package", "application/json", "9");
                server.Answer("GET", "v2.0/package/9", "application/json", "{\"Id\":9,\"Name\":\"Пакет\",\"Documents\":[{\"Id\":102},{\"Id\":103}]}");
                server.Answer("PUT", "v2.0/package/9/documents", "application/json", "");
                server.Answer("DELETE", "v2.0/package/9/documents", "application/json", "");
                var client = Stand.SignIn(server);

                var card = new DocumentCard { Number = "A-1", Date = new DateTime(2026, 12, 1), TypeCode = "Invoice", Content = new FileContent { Filename = "a.pdf", MimeType = "application/pdf", Content = new byte[] { 1, 2 } } };
                // Attributes take numeric keys and properties take string keys; both appear in the
                // sent XML as Key elements.
                card.AddAttribute(5, "Склад");
                card.AddProperty("ORDER", "42");
                var document = client.DocumentAdd("2AL-RECEIVER", card);
                Assert.Equal(101, document.Id);
                Assert.Equal(Syletro.Pellelix.Core.DocumentStatus.Sent, document.Status);
                var sent = Stand.Seen(server, "POST", "api/document/add/2AL-RECEIVER").Body;
                Assert.Contains("<Number>A-1</Number>", sent);
                Assert.Contains("<Key>5</Key>", sent);
                Assert.Contains("<Key>ORDER</Key>", sent);

                var batch = new DocumentBatch { PackageName = "Пакет" };
                // The batch is sent with one card, yet the scripted answer has two documents, so
                // the result reflects only what the server returns.
                batch.Add(card);
                Assert.Equal(new long[] { 102, 103 }, client.DocumentAddBatch("2AL-RECEIVER", batch).Select(d => d.Id));
                Assert.Contains("<PackageName>Пакет</PackageName>", Stand.Seen(server, "POST", "api/document/addBatch/2AL-RECEIVER").Body);

                client.AddAttachment(101, new FileContent { Filename = "b.txt", MimeType = "text/plain", Content = new byte[] { 3 } });
                Assert.Contains("<Filename>b.txt</Filename>", Stand.Seen(server, "POST", "api/document/addAttachment/101").Body);

                Assert.Equal(55, client.AddDelayedDispatch(new DelayedDispatch { Number = "D-1" }));
                Assert.Equal("D-1", (string)JObject.Parse(Stand.Seen(server, "PUT", "v2.0/delayedDispath").Body)["Number"]);

                client.UpdateContent(101, new FileContent { Filename = "c.xml", MimeType = "text/xml", Content = new byte[] { 4 } });
                Assert.Equal("c.xml", (string)JObject.Parse(Stand.Seen(server, "PUT", "v2.0/document/101/content").Body)["Filename"]);

                // PackageAdd returns the id from the answer body, 9, which the later package calls
                // use in their routes.
                Assert.Equal(9, client.PackageAdd(new DocumentPackage { Name = "Пакет", Documents = new long[] { 102 } }));
                Assert.Equal(new long[] { 102 }, JObject.Parse(Stand.Seen(server, "POST", "v2.0/package").Body)["Documents"].ToObject<long[]>());
                var package = client.GetPackage(9);
                Assert.Equal("Пакет", package.Name);
                Assert.Equal(2, package.Documents.Count);
                client.PackageAppendDocuments(9, new long[] { 103 });
                // Append and remove send only the id array, with the package id in the path. Both
                // share one route and differ only by PUT and DELETE.
                Assert.Equal("[103]", Stand.Seen(server, "PUT", "v2.0/package/9/documents").Body);
                client.PackageRemoveDocuments(9, new long[] { 102 });
                Assert.Equal("[102]", Stand.Seen(server, "DELETE", "v2.0/package/9/documents").Body);
            }
        }
    }
}

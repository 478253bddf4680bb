/*
 * Checks that each form-creation call on the client serializes its form object as XML, posts it to
 * its own api/document route, and returns the file the server makes. Some calls also put a
 * receiver code in the route. Every route answers with the same Made file, so the assertions tell
 * the calls apart by reading the captured request bodies through Stand.Seen.
 */
using System;
using Syletro.Pellelix.Api.Forms;
using Xunit;

namespace Tests
{
    /// <summary>Job 12: formalized documents that the server makes from XML forms.</summary>
    public class FormsTests
    {
        /// <summary>
        /// Content is Base64, so the client hands back the decoded bytes rather than this text.
        /// </summary>
        private const string Made = "<FileContent><Filename>ON_NSCHFDOPPR.xml</Filename><MimeType>text/xml</MimeType><Content>PD94bWw+</Content></FileContent>";

        [Fact]
        public void FormsGoOutAsXmlAndTheMadeDocumentComesBack()
        {
            using (var server = Stand.Start())
            {
                // The receiver variants are scripted as separate routes, with the receiver code as
                // an extra path segment.
                foreach (var route in new[] { "createInvoice", "createInvoice/2AL-R", "createUpdInvoiceInfo", "createUpdInvoiceInfo/2AL-R", "createUpdInfo/2AL-R",
                                              "createCorrectionInvoice", "createCorrectionInvoice/2AL-R", "createUcdDocument" })
                    server.Answer("POST", "api/document/" + route, "text/xml", Made);
                var client = Stand.SignIn(server);

                var invoice = new Invoice { Number = "СФ-1", Date = new DateTime(2026, 12, 1), TotalRow = new TotalRow { TotalSum = 120 } };
                invoice.AddRow(new UpdInvoiceInfoRow { Name = "Товар", Amount = 1 });
                Assert.Equal("ON_NSCHFDOPPR.xml", client.CreateInvoice(invoice).Filename);
                var sent = Stand.Seen(server, "POST", "api/document/createInvoice").Body;
                Assert.Contains("<Number>СФ-1</Number>", sent);
                // The date goes out as date-only text, with no time part.
                Assert.Contains("<Date>2026-12-01</Date>", sent);
                Assert.Contains("<Name>Товар</Name>", sent);
                Assert.Contains("<TotalSum>120</TotalSum>", sent);
                // Only the route is exercised here; the receiver code becomes the last path
                // segment.
                client.CreateInvoiceForReceiver(invoice, "2AL-R");

                // The expected bytes are the Base64 Content of Made after decoding.
                Assert.Equal(new byte[] { 0x3c, 0x3f, 0x78, 0x6d, 0x6c, 0x3e }, client.CreateUpdInvoiceInfo(new UpdInvoiceInfo { Number = "УПД-1" }).Content);
                Assert.Contains("<Number>УПД-1</Number>", Stand.Seen(server, "POST", "api/document/createUpdInvoiceInfo").Body);
                client.CreateUpdInvoiceInfo(new UpdInvoiceInfo(), "2AL-R");
                client.CreateUpdInfo(new UpdInfo { Number = "ДОП-1" }, "2AL-R");
                Assert.Contains("<Number>ДОП-1</Number>", Stand.Seen(server, "POST", "api/document/createUpdInfo/2AL-R").Body);

                client.CreateCorrectionInvoice(new CorrectionInvoice { Number = "КСФ-1" });
                Assert.Contains("<Number>КСФ-1</Number>", Stand.Seen(server, "POST", "api/document/createCorrectionInvoice").Body);
                client.CreateCorrectionInvoiceForReceiver(new CorrectionInvoice(), "2AL-R");
                // Here the receiver code travels inside the request object instead of the path, so
                // the route has no receiver segment.
                client.CreateUcdDocument(new CreateUcdRequest { ReceiverCode = "2AL-R", UcdCorrectionInvoice = new UcdCorrectionInvoice { Number = "УКД-1" } });
                Assert.Contains("<Number>УКД-1</Number>", Stand.Seen(server, "POST", "api/document/createUcdDocument").Body);
            }
        }
    }
}

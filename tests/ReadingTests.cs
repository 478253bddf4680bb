/*
 * Checks the client's read calls against a local server. Each test scripts answers on the older
 * api routes, which answer in XML, and on the v2.0 routes, which answer in JSON. It then signs in
 * and asserts on the parsed results and, where the call sends anything, on the captured request.
 * The first test covers one document and its card, files, child documents, history, attributes and
 * signatures. The second covers lists, searches, comments, properties and other per-document data.
 */
using System;
using System.Linq;
using Syletro.Pellelix.Api;
using Syletro.Pellelix.Api.Search;
using Syletro.Pellelix.Core;
using Xunit;

namespace Tests
{
    /// <summary>Job 10: reading documents, their files, history, attributes, signatures and lists.</summary>
    public class ReadingTests
    {
        /// <summary>
        /// The Base64 Content AQI= decodes to bytes 1 and 2, which Pdf is expected to return.
        /// </summary>
        private const string File = "<FileContent><Filename>doc.pdf</Filename><MimeType>application/pdf</MimeType><Content>AQI=</Content></FileContent>";
        /// <summary>
        /// The same file shape in JSON for the v2.0 routes; AwQ= decodes to bytes 3 and 4.
        /// </summary>
        private const string JsonFile = "{\"Filename\":\"ref.pdf\",\"MimeType\":\"application/pdf\",\"Content\":\"AwQ=\"}";

        [Fact]
        public void DocumentsAndTheirPartsAreReadFromTheirRoutes()
        {
            using (var server = Stand.Start())
            {
                server.Answer("GET", "api/document/details/7", "text/xml", "<Document><Id>7</Id><Signatures><DocumentSign><Id>70</Id><MchdUuid>m-1</MchdUuid></DocumentSign></Signatures></Document>");
                server.Answer("GET", "api/document/card/7", "text/xml", "<Document><Id>7</Id><Number>N-7</Number></Document>");
                // Content, Pdf and Attachment share one answer, so their assertions only check the
                // shared Filename or bytes.
                foreach (var route in new[] { "api/document/content/7", "api/document/pdf/7", "api/document/attachment/8" })
                    server.Answer("GET", route, "text/xml", File);
                server.Answer("POST", "api/document/documentProtocol/7", "text/xml", File);
                server.Answer("GET", "v2.0/document/7/ref/8", "application/json", "{\"Id\":8,\"Number\":\"N-8\"}");
                server.Answer("GET", "v2.0/document/7/ref/8/pdf", "application/json", JsonFile);
                // Status arrives as the number 4, which the assertion below expects to map to
                // DocumentStatus.Signed.
                server.Answer("GET", "v2.0/document/7/history", "application/json", "[{\"Status\":4,\"CompanyName\":\"ООО Ромашка\"}]");
                server.Answer("GET", "api/document/attributes/7", "text/xml", "<ArrayOfKeyValueObject><KeyValueObject><Key>5</Key><Value>Склад</Value></KeyValueObject></ArrayOfKeyValueObject>");
                // The filtered attributes call posts its names as a JSON array and reads back
                // whatever pairs this answer holds.
                server.Answer("POST", "v2.0/document/7/attributes", "application/json", "[{\"Key\":6,\"Value\":\"Отдел\"}]");
                // The signature list nests MchdUuid inside Chain, whereas the details answer puts
                // MchdUuid directly on each DocumentSign.
                server.Answer("GET", "api/document/getsignatures/7", "text/xml", "<ArrayOfDocumentSign><DocumentSign><Id>70</Id><Chain><SignatureMchdIdentify><MchdUuid>m-2</MchdUuid></SignatureMchdIdentify></Chain></DocumentSign></ArrayOfDocumentSign>");
                server.Answer("GET", "api/document/getSignatureDetails/7", "text/xml", "<SignatureDetails><DocumentId>7</DocumentId><IsValid>true</IsValid></SignatureDetails>");
                var client = Stand.SignIn(server);

                // Signatures is parsed from the nested DocumentSign elements, and Single also
                // checks that exactly one was read.
                Assert.Equal("m-1", client.Document(7).Signatures.Single().MchdUuid);
                Assert.Equal("N-7", client.DocumentCard(7).Number);
                Assert.Equal("doc.pdf", client.DocumentContent(7).Filename);
                Assert.Equal(new byte[] { 1, 2 }, client.Pdf(7).Content);
                Assert.Equal("doc.pdf", client.Attachment(8).Filename);
                Assert.Equal("doc.pdf", client.DocumentProtocol(7).Filename);
                Assert.Equal("N-8", client.ChildDocumentCard(7, 8).Number);
                Assert.Equal(new byte[] { 3, 4 }, client.ChildPdf(7, 8).Content);
                var history = client.DocumentHistory(7).Single();
                Assert.Equal(DocumentStatus.Signed, history.Status);
                Assert.Equal("ООО Ромашка", history.CompanyName);
                Assert.Equal("Склад", client.DocumentAttributes(7).Single(a => a.Key == 5).Value);
                // Without names, attributes come from the api route as XML; with names, they come
                // from the v2.0 POST route as JSON.
                Assert.Equal("Отдел", client.DocumentAttributes(7, new[] { "Отдел" }).Single().Value);
                Assert.Equal("[\"Отдел\"]", Stand.Seen(server, "POST", "v2.0/document/7/attributes").Body);
                Assert.Equal("m-2", client.GetSignatures(7, true).Single().Chain.Single().MchdUuid);
                // GetSignatures(7, true) must put both flags in the query, written as True and
                // False, because Seen compares path and query exactly.
                Assert.NotNull(Stand.Seen(server, "GET", "api/document/getsignatures/7?isMchdAsFile=True&isMchdAsMeta=False"));
                Assert.True(client.GetSignature(7).IsValid);
            }
        }

        [Fact]
        public void ListsSearchesAndDocumentDataAreReadWithTheirFilters()
        {
            using (var server = Stand.Start())
            {
                server.Answer("POST", "api/document/list", "text/xml", "<ArrayOfDocument><Document><Id>1</Id></Document></ArrayOfDocument>");
                server.Answer("POST", "v2.0/document/cards", "application/json", "[{\"Id\":2},{\"Id\":3}]");
                server.Answer("POST", "api/document/searchByParams", "text/xml", "<ArrayOfSearchResult><SearchResult><Id>4</Id><Status>Delivered</Status></SearchResult></ArrayOfSearchResult>");
                server.Answer("POST", "api/document/existsended", "text/xml", "<boolean>true</boolean>");
                server.Answer("GET", "v2.0/document/5/comment", "application/json", "[{\"Comment\":\"Проверено\"}]");
                // These PUT routes answer with an empty body, so the calls are checked only
                // through what they sent.
                server.Answer("PUT", "v2.0/document/5/comment", "application/json", "");
                server.Answer("GET", "v2.0/document/5/property", "application/json", "[{\"Key\":\"ORDER\",\"Value\":\"42\"}]");
                server.Answer("PUT", "v2.0/document/5/property", "application/json", "");
                server.Answer("GET", "v2.0/document/5/roamingInfo", "application/json", "[{\"Id\":5,\"DocumentType\":5}]");
                server.Answer("GET", "v2.0/document/5/externalServices", "application/json", "[{\"ServiceCode\":\"EXT\"}]");
                server.Answer("GET", "api/document/getNextUserDocument/5", "text/xml", "<ArrayOfUserLogin><UserLogin><Login>next</Login></UserLogin></ArrayOfUserLogin>");
                server.Answer("POST", "api/tickets/getTicketIdList", "text/xml", "<ArrayOfLong><long>11</long><long>12</long></ArrayOfLong>");
                var client = Stand.SignIn(server);

                // The filter goes out as XML, and the result is read as an array of Document.
                Assert.Equal(1, client.DocumentList(new ApiDocumentFilter { DocumentNumber = "N-1", Take = 10 }).Single().Id);
                Assert.Contains("<DocumentNumber>N-1</DocumentNumber>", Stand.Seen(server, "POST", "api/document/list").Body);
                Assert.Equal(2, client.Cards(new CardsInfo { Ids = new long[] { 2, 3 } }).Length);
                // From is set without To; the sent XML is expected to carry From with a time part.
                var search = client.SearchDocumentsByParams(new DocumentSearchArguments { Number = "N-4", Date = new DateRange { From = new DateTime(2026, 1, 1) } });
                Assert.Equal(DocumentStatus.Delivered, search.Single().Status);
                Assert.Contains("<From>2026-01-01T00:00:00</From>", Stand.Seen(server, "POST", "api/document/searchByParams").Body);
                Assert.True(client.ExistSended(new DocumentRefEx { Number = "N-4", ReceiverCode = "2AL-R" }));
                Assert.Equal("Проверено", client.GetDocumentComments(5).Single().Comment);
                client.AddDocumentComment(5, "Ок", DocumentCommentVisibility.All);
                // DocumentCommentVisibility.All is sent as its number 1. The whole body is
                // compared, so field order in the JSON is fixed too.
                Assert.Equal("{\"Comment\":\"Ок\",\"Visibility\":1}", Stand.Seen(server, "PUT", "v2.0/document/5/comment").Body);
                Assert.Equal("42", client.GetDocumentProperties(5).Single().Value);
                client.AddDocumentProperties(5, new[] { new StringKeyValue("ORDER", "43") });
                Assert.Equal("[{\"Key\":\"ORDER\",\"Value\":\"43\"}]", Stand.Seen(server, "PUT", "v2.0/document/5/property").Body);
                // DocumentType 5 in the JSON is expected to map to TransportDocumentType.Invoice.
                Assert.Equal(TransportDocumentType.Invoice, client.RoamingInfo(5).Single().DocumentType);
                Assert.Equal("EXT", client.GetExtendedServiceData(5).Single().ServiceCode);
                Assert.Equal("next", client.GetNextUserDocument(5).Single().Login);
                Assert.Equal(new long[] { 11, 12 }, client.GetTicketIdList("export.zip"));
                // The ticket list takes the file name as a form field rather than as a JSON or XML
                // body.
                Assert.Equal("fileName=export.zip", Stand.Seen(server, "POST", "api/tickets/getTicketIdList").Body);
            }
        }
    }
}

/*
 * Checks the client's ticket calls against a local server. The first test lists, reads and adds
 * tickets. It covers the unreplied list in typed and object-result forms, and the document reply
 * with and without MchdData. The second test makes ticket files from accept data: the older
 * api/tickets routes take XML, while the v2.0 and integration routes take JSON. Each step asserts
 * on the parsed answer and, where the call sends data, on the captured request.
 */
using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using Syletro.Pellelix.Api;
using Syletro.Pellelix.Core;
using Xunit;
using PriRasx = Syletro.Pellelix.Core.PriRasxAdditionalInfo;

namespace Tests
{
    /// <summary>Job 13: tickets, their lists, replies, and the accept tickets made by the server.</summary>
    public class TicketTests
    {
        /// <summary>
        /// Content AQ== is Base64 for the single byte 1 that the technological ticket step expects.
        /// </summary>
        private const string Xml = "<FileContent><Filename>ticket.xml</Filename><MimeType>text/xml</MimeType><Content>AQ==</Content></FileContent>";
        private const string Json = "{\"Filename\":\"ticket.xml\",\"MimeType\":\"text/xml\",\"Content\":\"AQ==\"}";

        [Fact]
        public void TicketsAreListedReadAndAdded()
        {
            using (var server = Stand.Start())
            {
                // TicketGetUnreplied reads this XML Ticket list, and the assertion checks
                // DocumentId rather than Id.
                server.Answer("GET", "api/tickets", "text/xml", "<ArrayOfTicket><Ticket><Id>1</Id><DocumentId>7</DocumentId></Ticket></ArrayOfTicket>");
                server.Answer("GET", "api/tickets/ticket/1", "text/xml", "<TicketDetails><Id>1</Id><Signatures><DocumentSign><MchdUuid>m-1</MchdUuid></DocumentSign></Signatures></TicketDetails>");
                server.Answer("GET", "api/tickets/tickets/7", "text/xml", "<ArrayOfTicketDetails><TicketDetails><Id>1</Id></TicketDetails><TicketDetails><Id>2</Id></TicketDetails></ArrayOfTicketDetails>");
                // The v2.0 unreplied route returns a paged wrapper with Result, Total, Take and
                // Skip; TicketList and TicketListObjectResult both read it.
                server.Answer("POST", "v2.0/ticket/unreplied", "application/json", "{\"Result\":[{\"Id\":3,\"DocumentNumber\":\"N-3\"}],\"Total\":1,\"Take\":10,\"Skip\":0}");
                server.Answer("POST", "api/tickets/add/7", "text/xml", "<TicketDetails><Id>4</Id><DocumentId>7</DocumentId></TicketDetails>");
                server.Answer("GET", "v2.0/ticket/documentReply/7", "application/json", "{\"Id\":5,\"ParentTicketId\":1}");
                server.Answer("POST", "v2.0/ticket/documentReply/7", "application/json", "{\"Id\":6,\"ParentTicketId\":1}");
                var client = Stand.SignIn(server);

                Assert.Equal(7, client.TicketGetUnreplied().Single().DocumentId);
                // Only isMchdAsMeta is given, yet the other flag still appears in the query as
                // False.
                Assert.Equal("m-1", client.TicketGet(1, isMchdAsMeta: true).Signatures.Single().MchdUuid);
                Assert.NotNull(Stand.Seen(server, "GET", "api/tickets/ticket/1?isMchdAsFile=False&isMchdAsMeta=True"));
                Assert.Equal(new long[] { 1, 2 }, client.TicketsGet(7).Select(t => t.Id));
                var filter = new TicketFilter { Take = 10, DocumentTypeId = 5 };
                Assert.Equal("N-3", client.TicketList(filter).Result.Single().DocumentNumber);
                Assert.Equal(5, (int)JObject.Parse(Stand.Seen(server, "POST", "v2.0/ticket/unreplied").Body)["DocumentTypeId"]);
                // The object-result form leaves Result untyped, so each item is cast back to
                // TicketInfo.
                var paged = client.TicketListObjectResult(filter);
                Assert.Equal(1, paged.Total);
                Assert.Equal(3, ((TicketInfo)paged.Result.Single()).Id);
                // TicketPurpose.Accept goes into the query by enum name, and the signed content
                // goes into the body as XML.
                Assert.Equal(4, client.TicketAdd(7, new SignedContent { Filename = "t.xml", Signature = new byte[] { 1 } }, TicketPurpose.Accept).Id);
                var added = Stand.Seen(server, "POST", "api/tickets/add/7?ticketPurpose=Accept");
                Assert.Contains("<Filename>t.xml</Filename>", added.Body);
                Assert.Equal(5, client.TicketDocumentReply(7).Id);
                // Without MchdData the reply is a GET; with it, the same route is a POST carrying
                // the data as JSON.
                Assert.Equal(6, client.TicketDocumentReply(7, new MchdData { Uuid = "m-9" }).Id);
                Assert.Equal("m-9", (string)JObject.Parse(Stand.Seen(server, "POST", "v2.0/ticket/documentReply/7").Body)["Uuid"]);
            }
        }

        [Fact]
        public void TicketFilesAreMadeFromTheirAcceptData()
        {
            using (var server = Stand.Start())
            {
                // Four api/tickets routes share the Xml answer, so the steps below tell them apart
                // by the bodies they sent.
                foreach (var route in new[] { "createReply/7", "createClarificationNotice/7", "createTorg12AcceptTicket/7", "createAcceptenceCertificateAcceptTicket/7" })
                    server.Answer("POST", "api/tickets/" + route, "text/xml", Xml);
                server.Answer("POST", "v2.0/document/7/acceptTitle", "application/json", Json);
                server.Answer("POST", "v2.0/ticket/priRasxAdditionalInfo/document/7", "application/json", Json);
                // The transport ticket answer is not a file but an object holding
                // TransportPackageId.
                server.Answer("GET", "integration/marking/document/7/transportTicket", "application/json", "{\"TransportPackageId\":\"tp-1\"}");
                server.Answer("GET", "integration/marking/document/7/technologicalTicket", "application/json", Json);
                var client = Stand.SignIn(server);

                Assert.Equal("ticket.xml", client.TicketCreateReply(7).Filename);
                // The document id in the path is all TicketCreateReply passes.
                Assert.Equal("", Stand.Seen(server, "POST", "api/tickets/createReply/7").Body);
                client.TicketCreateClarification(7, "Уточните сумму");
                Assert.Contains("<Comment>Уточните сумму</Comment>", Stand.Seen(server, "POST", "api/tickets/createClarificationNotice/7").Body);
                client.TicketCreateTorg12AcceptTicket(7, new Torg12AcceptInfo { Comment = "Принято", Date = new DateTime(2026, 12, 2) });
                Assert.Contains("<Comment>Принято</Comment>", Stand.Seen(server, "POST", "api/tickets/createTorg12AcceptTicket/7").Body);
                // Actions.Reject goes out as its enum name inside an Action element.
                client.TicketCreateAcceptenceCertificateAcceptTicket(7, new AcceptanceCertificateAcceptInfo { Action = Actions.Reject, Comment = "Не выполнено" });
                Assert.Contains("<Action>Reject</Action>", Stand.Seen(server, "POST", "api/tickets/createAcceptenceCertificateAcceptTicket/7").Body);
                client.TicketCreateUpdTicket(7, new UniversalDocumentAcceptInfo { DealSummary = "Товар принят", StateOrderInfo = new StateOrderInfo { ContractId = "GK-1" } });
                var title = JObject.Parse(Stand.Seen(server, "POST", "v2.0/document/7/acceptTitle").Body);
                Assert.Equal("Товар принят", (string)title["DealSummary"]);
                Assert.Equal("GK-1", (string)title["StateOrderInfo"]["ContractId"]);
                // The outer PriRasx is the namespace alias, and the inner PriRasxAdditionalInfo is
                // its class of the same name.
                var additional = new PriRasx.PriRasxAdditionalInfo { AcceptanceValuesInformation = new PriRasx.AcceptanceValuesInformation { AcceptanceValuesInformationContent = "Расходы согласованы" } };
                Assert.Equal("ticket.xml", client.CreatePriRasxAdditionalInfoTicket(7, additional).Filename);
                Assert.Contains("Расходы согласованы", Stand.Seen(server, "POST", "v2.0/ticket/priRasxAdditionalInfo/document/7").Body);
                Assert.Equal("tp-1", client.GetTransportTicket(7).TransportPackageId);
                Assert.Equal(new byte[] { 1 }, client.GetTechnologicalTicket(7).Content);
                // The technological ticket is requested with an Accept header for JSON, which Seen
                // exposes through Headers.
                Assert.Equal("application/json", Stand.Seen(server, "GET", "integration/marking/document/7/technologicalTicket").Headers["Accept"]);
            }
        }
    }
}

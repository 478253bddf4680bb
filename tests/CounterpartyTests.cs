/*
 * Exercises ComClient's counterparty lookups and relation-request calls against routes registered
 * on a Stand server, with one signed-in client per test. Each call is checked twice: first the
 * parsed answer, which is JSON on the v2.0 routes and XML on the api routes registered here. Then
 * the outgoing request, fetched with Stand.Seen by method and by path including its query string,
 * is checked for its query or body.
 */
using System.Linq;
using Newtonsoft.Json.Linq;
using Syletro.Pellelix.Api;
using Syletro.Pellelix.Core;
using Xunit;

namespace Tests
{
    /// <summary>Job 14: counterparties, their codes and relation requests.</summary>
    public class CounterpartyTests
    {
        [Fact]
        public void CounterpartiesAreFoundByTheirCodesAndRequisites()
        {
            using (var server = Stand.Start())
            {
                server.Answer("POST", "v2.0/client/discover", "application/json", "[{\"Id\":3,\"Code\":\"2AL-3\",\"Inn\":\"7700000003\"}]");
                server.Answer("GET", "v2.0/client/ediCode", "application/json", "{\"Code\":\"2AL-3\",\"IsDefault\":true}");
                server.Answer("GET", "v2.0/client/ediCodes", "application/json", "[{\"Code\":\"2AL-3\"},{\"Code\":\"2BM-3\"}]");
                server.Answer("POST", "api/dictionary/findClient", "text/xml", "<Company><Id>3</Id><Name>ООО Лютик</Name><Code>2AL-3</Code></Company>");
                server.Answer("GET", "v2.0/client", "application/json", "[{\"Id\":3,\"Inn\":\"7700000003\"}]");
                server.Answer("GET", "api/dictionary/client/3", "text/xml", "<Company><Id>3</Id><Kpp>770001003</Kpp></Company>");
                server.Answer("GET", "v2.0/client/2AL-3", "application/json", "{\"Id\":3,\"OperatorCode\":\"2AL\"}");
                server.Answer("GET", "v2.0/client/3/address/legal", "application/json", "{\"City\":\"Москва\"}");
                server.Answer("POST", "api/dictionary/contractorDocumentTypes", "text/xml",
                    "<ArrayOfContractorDocumentTypes><ContractorDocumentTypes><ClientId>3</ClientId><SenderDocumentTypes><RelationDocumentType><Id>5</Id><Code>Invoice</Code></RelationDocumentType></SenderDocumentTypes></ContractorDocumentTypes></ArrayOfContractorDocumentTypes>");
                // The relation-assert route answers a bare number, which AddRelationByClient
                // returns as its result.
                server.Answer("POST", "v2.0/relation/client/assert", "application/json", "12");
                var client = Stand.SignIn(server);

                Assert.Equal("2AL-3", client.Discover(new[] { new ClientDiscovery { Inn = "7700000003" } }).Single().Code);
                // Discover posts its list as a JSON array, so the Inn of the first element is read
                // back from the body.
                Assert.Equal("7700000003", (string)JArray.Parse(Stand.Seen(server, "POST", "v2.0/client/discover").Body)[0]["Inn"]);
                Assert.True(client.ReceiverEdiCode(3, 5).IsDefault);
                // The two ReceiverEdiCode arguments travel as receiverId and documentTypeId in the
                // query.
                Assert.NotNull(Stand.Seen(server, "GET", "v2.0/client/ediCode?receiverId=3&documentTypeId=5"));
                Assert.Equal(2, client.GetEdiCodes("7700000003", "").Count());
                // With an empty second argument the kpp key is left out of the query entirely.
                Assert.NotNull(Stand.Seen(server, "GET", "v2.0/client/ediCodes?inn=7700000003"));
                client.GetEdiCodes("7700000003", "770001003").ToList();
                // A non-empty second argument is appended as kpp.
                Assert.NotNull(Stand.Seen(server, "GET", "v2.0/client/ediCodes?inn=7700000003&kpp=770001003"));
                Assert.Equal("ООО Лютик", client.FindCompany("7700000003", kpp: "770001003").Name);
                // FindCompany sends a form body in which an ogrn that was not passed still
                // appears, as an empty value.
                Assert.Equal("inn=7700000003&ogrn=&kpp=770001003", Stand.Seen(server, "POST", "api/dictionary/findClient").Body);
                Assert.Equal(3, client.FindCompanies("7700000003").Single().Id);
                // FindCompanies writes unset ogrn and kpp as bare keys without an equals sign.
                Assert.NotNull(Stand.Seen(server, "GET", "v2.0/client?inn=7700000003&ogrn&kpp"));
                // The numeric overload of Company reads the XML dictionary route, while the string
                // overload on the next line reads the JSON v2.0 route keyed by code.
                Assert.Equal("770001003", client.Company(3).Kpp);
                Assert.Equal("2AL", client.Company("2AL-3").OperatorCode);
                Assert.Equal("Москва", client.ClientLegalAddress(3).City);
                // Document types sit nested under each contractor entry and are reached through
                // GetSenderDocumentTypes.
                Assert.Equal("Invoice", client.ContractorDocumentTypes().Single().GetSenderDocumentTypes().Single().Code);
                Assert.Equal(12, client.AddRelationByClient(new AddRelationByClientRequest { ReceiverInn = "7700000003" }));
            }
        }

        [Fact]
        public void RelationRequestsAreMadeFilteredAndAnswered()
        {
            using (var server = Stand.Start())
            {
                // Adding a relation request uses PUT, and the numeric answer becomes the new
                // request's id.
                server.Answer("PUT", "v2.0/relation-request", "application/json", "21");
                server.Answer("GET", "v2.0/relation-request", "application/json", "[{\"Id\":21,\"RelationId\":4,\"Status\":3}]");
                // Accept, reject and delete answer with empty bodies, so these calls are only
                // checked for not throwing.
                server.Answer("POST", "v2.0/relation-request/21/accept", "application/json", "");
                server.Answer("POST", "v2.0/relation-request/21/reject", "application/json", "");
                server.Answer("DELETE", "v2.0/relation-request/21", "application/json", "");
                server.Answer("PUT", "v2.0/relation/4/documentType/5", "application/json", "");
                server.Answer("DELETE", "v2.0/relation/4/documentType/5", "application/json", "");
                var client = Stand.SignIn(server);

                Assert.Equal(21, client.RelationRequestAdd(new RelationRequest { Inn = "7700000003", Email = "buh@example.org" }));
                // The request object is sent as JSON, so its Email field can be read back from the
                // body.
                Assert.Equal("buh@example.org", (string)JObject.Parse(Stand.Seen(server, "PUT", "v2.0/relation-request").Body)["Email"]);
                var found = client.RelationRequestGet(new RelationRequestFilter { Side = RelationRequestSide.Receiver, Inn = "7700000003" }).Single();
                // Status 3 in the JSON answer maps to RelationRequestStatus.Accepted.
                Assert.Equal(RelationRequestStatus.Accepted, found.Status);
                // The filter is sent as a query string with enum members written by name.
                Assert.NotNull(Stand.Seen(server, "GET", "v2.0/relation-request?Side=Receiver&Inn=7700000003"));
                Assert.Equal(21, found.Id);
                client.RelationRequestAccept(21);
                client.RelationRequestReject(21);
                client.RelationRequestDelete(21);
                client.RelationRequestAddDocument(4, 5);
                client.RelationRequestRemoveDocument(4, 5);
                // Adding a document type to a relation uses PUT and removing it uses DELETE on the
                // same path, so the last recorded request must be the DELETE.
                Assert.Equal("DELETE", server.Requests.Last().Method);
                Assert.Equal("v2.0/relation/4/documentType/5", server.Requests.Last().PathAndQuery);
            }
        }
    }
}

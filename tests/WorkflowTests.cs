/*
 * Checks that document workflow calls reach their routes with the bodies they should carry. The
 * first test covers the api/document actions, which send nothing, XML or form fields. The second
 * covers signer patches and avoidance requests on v2.0 routes with JSON, then route changes on api
 * routes. Many actions share an empty answer, so the checks read the captured requests through
 * Stand.Seen, which returns the last request for a method and path.
 */
using System.Linq;
using Newtonsoft.Json.Linq;
using Syletro.Pellelix.Api;
using Syletro.Pellelix.Core;
using Xunit;
using UserDirectory = Sphere.Shared.Core.UserDirectory;

namespace Tests
{
    /// <summary>Job 11: document workflow, signer patches, avoidance requests and routes.</summary>
    public class WorkflowTests
    {
        [Fact]
        public void WorkflowCallsReachTheirRoutesWithTheirBodies()
        {
            using (var server = Stand.Start())
            {
                // Twelve actions share an empty XML answer; calls whose bodies are not asserted
                // are checked only for not throwing.
                foreach (var action in new[] { "send", "sign", "accept", "reject", "revoke", "acceptRevoke", "trash", "recovery", "delete", "setFavorite", "selfRoute", "requestClarification" })
                    server.Answer("POST", "api/document/" + action + "/7", "text/xml", "");
                server.Answer("POST", "api/document/rejectedComment/7", "text/xml", "<StringResult><Value>Неверная сумма</Value></StringResult>");
                server.Answer("POST", "api/document/addRelation", "text/xml", "");
                var client = Stand.SignIn(server);

                client.DocumentSend(7);
                // Both byte arrays go out as Base64 in XML: Content byte 1 as AQ== and the
                // ticket's Signature byte 2 as Ag==.
                client.DocumentSign(7, new SignatureWithTicket { Content = new byte[] { 1 }, Ticket = new SignedContent { Filename = "t.xml", Signature = new byte[] { 2 } } });
                var signed = Stand.Seen(server, "POST", "api/document/sign/7").Body;
                Assert.Contains("<Content>AQ==</Content>", signed);
                Assert.Contains("<Signature>Ag==</Signature>", signed);
                client.DocumentAccept(7);
                // A plain accept posts an empty body. The ticket form below posts to the same
                // route, and Seen then returns that later request.
                Assert.Equal("", Stand.Seen(server, "POST", "api/document/accept/7").Body);
                client.DocumentAcceptWithTicket(7, new SignedContent { Filename = "receipt.xml" });
                Assert.Contains("<Filename>receipt.xml</Filename>", Stand.Seen(server, "POST", "api/document/accept/7").Body);
                client.DocumentReject(7, "Неверная сумма");
                // The reject comment goes out as a form field, percent-encoded as UTF-8 with
                // spaces as %20.
                Assert.Equal("comment=%D0%9D%D0%B5%D0%B2%D0%B5%D1%80%D0%BD%D0%B0%D1%8F%20%D1%81%D1%83%D0%BC%D0%BC%D0%B0", Stand.Seen(server, "POST", "api/document/reject/7").Body);
                client.DocumentRevoke(7, "ошибка");
                client.DocumentAcceptRevoke(7);
                client.DocumentTrash(7);
                client.DocumentRecovery(7);
                client.DocumentDelete(7);
                client.DocumentSetFavorite(7, true);
                // The flag is sent as a form field in the True form.
                Assert.Equal("mark=True", Stand.Seen(server, "POST", "api/document/setFavorite/7").Body);
                client.DocumentSelfRoute(7);
                client.DocumentRequestClarification(7, new SignedContent { Comment = "Уточните" });
                Assert.Contains("<Comment>Уточните</Comment>", Stand.Seen(server, "POST", "api/document/requestClarification/7").Body);
                // rejectedComment answers with a StringResult, whose Value the call returns.
                Assert.Equal("Неверная сумма", client.DocumentRejectedComment(7).Value);
                client.DocumentAddRelation(new DocumentRelation { Id = 7, ParentId = 6 });
                Assert.Contains("<ParentId>6</ParentId>", Stand.Seen(server, "POST", "api/document/addRelation").Body);
            }
        }

        [Fact]
        public void SignerPatchesAvoidanceAndRoutesReachTheirRoutes()
        {
            using (var server = Stand.Start())
            {
                server.Answer("PATCH", "v2.0/document/7/signer", "application/json", "");
                server.Answer("POST", "v2.0/document/sign/7/signer", "application/json", "");
                server.Answer("POST", "v2.0/document/substitute/7/content", "application/json", "{\"Filename\":\"s.xml\",\"MimeType\":\"text/xml\",\"Content\":\"AA==\",\"Signature\":\"BQ==\"}");
                server.Answer("POST", "v2.0/document/7/createAvoidanceRequest", "application/json", "{\"Filename\":\"avoid.xml\",\"MimeType\":\"text/xml\",\"Content\":\"AA==\"}");
                server.Answer("POST", "v2.0/document/7/createAvoidanceRequestClarificationNotice", "application/json", "{\"Filename\":\"notice.xml\",\"MimeType\":\"text/xml\",\"Content\":\"AA==\"}");
                foreach (var action in new[] { "avoidanceRequest", "acceptAvoidanceRequest", "rejectAvoidanceRequest" })
                    server.Answer("POST", "v2.0/document/7/" + action, "application/json", "");
                server.Answer("POST", "api/document/changeRoute", "text/xml", "");
                server.Answer("POST", "api/document/documentRoute", "text/xml", "<ArrayOfDocumentRouteStage><DocumentRouteStage><Number>1</Number><UserLogin>boss</UserLogin></DocumentRouteStage></ArrayOfDocumentRouteStage>");
                server.Answer("POST", "api/document/editDocumentRoute", "text/xml", "");
                var client = Stand.SignIn(server);

                client.PatchDocumentSigner(7, new DocumentSigner { Inn = "7700000000", Title = "Директор" });
                Assert.Equal("Директор", (string)JObject.Parse(Stand.Seen(server, "PATCH", "v2.0/document/7/signer").Body)["Title"]);
                // The signer patch and the signing go in one request; the signature is nested
                // under Signature, with byte 9 as CQ==.
                client.PatchDocumentSignerAndDocumentSign(7, new PatchDocumentSignRequest { DraftGuid = "g-1", Signature = new SignatureWithTicket { Content = new byte[] { 9 } } });
                Assert.Equal("CQ==", (string)JObject.Parse(Stand.Seen(server, "POST", "v2.0/document/sign/7/signer").Body)["Signature"]["Content"]);
                // The substituted content answer carries its own Signature, BQ==, which is
                // expected to read back as byte 5.
                Assert.Equal(new byte[] { 5 }, client.CreateSignerSubstitutedContent(7, new DocumentSigner { Inn = "7700000000" }).Signature);

                Assert.Equal("avoid.xml", client.CreateAvoidanceRequest(7, "Ошибка в сумме").Filename);
                Assert.Equal("Ошибка в сумме", (string)JObject.Parse(Stand.Seen(server, "POST", "v2.0/document/7/createAvoidanceRequest").Body)["Reason"]);
                Assert.Equal("notice.xml", client.CreateAvoidanceRequestClarificationNotice(7, "причина").Filename);
                // This notice passes its reason in the query string, percent-encoded, unlike
                // createAvoidanceRequest, which sends Reason in the JSON body.
                Assert.NotNull(Stand.Seen(server, "POST", "v2.0/document/7/createAvoidanceRequestClarificationNotice?reason=%D0%BF%D1%80%D0%B8%D1%87%D0%B8%D0%BD%D0%B0"));
                client.SendAvoidanceRequest(7, new SignedContent { Filename = "avoid.xml", Signature = new byte[] { 6 } });
                Assert.Equal("Bg==", (string)JObject.Parse(Stand.Seen(server, "POST", "v2.0/document/7/avoidanceRequest").Body)["Signature"]);
                client.AcceptAvoidanceRequest(7, new Signature { Content = new byte[] { 7 } });
                // The body is compared as a whole string, so Signature must serialize with Content
                // only and nothing for unset members.
                Assert.Equal("{\"Content\":\"Bw==\"}", Stand.Seen(server, "POST", "v2.0/document/7/acceptAvoidanceRequest").Body);
                client.RejectAvoidanceRequest(7, new SignedContent { Comment = "нет" });
                Assert.Equal("нет", (string)JObject.Parse(Stand.Seen(server, "POST", "v2.0/document/7/rejectAvoidanceRequest").Body)["Comment"]);

                // ChangeRoute sends all four values as form fields in this order, with the
                // directory written as its enum name.
                client.ChangeRoute(7, 2, "boss", UserDirectory.Local);
                Assert.Equal("docId=7&stepNumber=2&login=boss&directory=Local", Stand.Seen(server, "POST", "api/document/changeRoute").Body);
                Assert.Equal("boss", client.DocumentRoute(7).Single().UserLogin);
                // DocumentRoute posts the document id as a form field and parses the stages from
                // the XML answer.
                Assert.Equal("docId=7", Stand.Seen(server, "POST", "api/document/documentRoute").Body);
                // The edit model goes out as XML with its stages nested, so the stage login
                // appears in the body.
                client.EditDocumentRoute(new DocumentRouteEditSimpleModel { DocumentId = 7, Participant = Participant.Receiver, Stages = new System.Collections.Generic.List<Stage> { new Stage { Number = 1, UserLogin = "boss" } } });
                Assert.Contains("<UserLogin>boss</UserLogin>", Stand.Seen(server, "POST", "api/document/editDocumentRoute").Body);
            }
        }
    }
}

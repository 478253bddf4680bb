/*
 * Covers classifiers, document types, events, subscriptions, users and roles, and print tasks
 * through a signed-in ComClient, plus the NormalizeName string extension. Each test registers
 * canned answers per method and path, then calls the client. It checks both the parsed result and
 * how the arguments were sent: as a form or XML body on api routes, as a JSON body or query string
 * on v2.0 routes. Enum values arrive as names in the XML answers and as numbers in the JSON ones,
 * and several asserts depend on that.
 */
using System.Linq;
using Newtonsoft.Json.Linq;
using Sphere.Shared.Core.Extensions;
using Syletro.Pellelix.Api;
using Syletro.Pellelix.Core;
using Xunit;
using UserDirectory = Sphere.Shared.Core.UserDirectory;

namespace Tests
{
    /// <summary>Jobs 15 to 19: classifiers and document types, events and subscriptions, users and roles, printing, names.</summary>
    public class DirectoryTests
    {
        [Fact]
        public void ClassifiersAndDocumentTypesAreRead()
        {
            using (var server = Stand.Start())
            {
                server.Answer("POST", "api/classifier/template", "text/xml", "<ArrayOfClassifierTemplate><ClassifierTemplate><Id>1</Id><Name>Склад</Name></ClassifierTemplate></ArrayOfClassifierTemplate>");
                server.Answer("GET", "api/classifier/getClassifiers", "text/xml", "<ArrayOfClassifier><Classifier><Id>2</Id></Classifier></ArrayOfClassifier>");
                server.Answer("POST", "api/classifier/classifierValues", "text/xml", "<ArrayOfClassifierValue><ClassifierValue><Value>Основной</Value></ClassifierValue></ArrayOfClassifierValue>");
                server.Answer("GET", "v2.0/documentType/5", "application/json", "{\"Id\":5,\"DocumentTypeCode\":\"Invoice\"}");
                server.Answer("GET", "v2.0/documentType/code:Invoice", "application/json", "{\"Id\":5,\"Name\":\"Счет-фактура\"}");
                // The list route keeps its trailing slash, which sets it apart from the per-id and
                // code: routes above.
                server.Answer("GET", "v2.0/documentType/", "application/json", "[{\"Id\":5},{\"Id\":6}]");
                var client = Stand.SignIn(server);

                Assert.Equal("Склад", client.ClassifierTemplate("Invoice", "2AL-R").Single().Name);
                // Both arguments of ClassifierTemplate go into a form body in order, and no query
                // string is used.
                Assert.Equal("documentTypeCode=Invoice&receiverCode=2AL-R", Stand.Seen(server, "POST", "api/classifier/template").Body);
                Assert.Equal(2, client.Classifiers().Single().Id);
                Assert.Equal("Основной", client.ClassifierValues(2, true).Single().Value);
                // The boolean is written in .NET's own casing, "True".
                Assert.Equal("classifierId=2&isNotActive=True", Stand.Seen(server, "POST", "api/classifier/classifierValues").Body);
                Assert.Equal("Invoice", client.DocumentType(5).DocumentTypeCode);
                Assert.Equal("Счет-фактура", client.DocumentTypeByCode("Invoice").Name);
                // DocumentTypes returns an array, hence Length rather than Count.
                Assert.Equal(2, client.DocumentTypes().Length);
            }
        }

        [Fact]
        public void EventsAndSubscriptionsAreRead()
        {
            using (var server = Stand.Start())
            {
                server.Answer("POST", "api/events/100", "text/xml", "<ArrayOfDocumentEvent><DocumentEvent><Id>101</Id><EventType>Signed</EventType><TicketType>Invoice</TicketType></DocumentEvent></ArrayOfDocumentEvent>");
                // The last event id comes back as a bare long element in XML.
                server.Answer("GET", "api/event/getLastEventId", "text/xml", "<long>101</long>");
                server.Answer("POST", "api/event/getDocumentEvents", "text/xml", "<ArrayOfDocumentEvent><DocumentEvent><Id>99</Id><DocumentId>7</DocumentId></DocumentEvent></ArrayOfDocumentEvent>");
                server.Answer("PUT", "v2.0/subscription", "application/json", "{\"Token\":\"s-1\",\"Categories\":[4],\"UnreadCount\":0}");
                server.Answer("GET", "v2.0/subscription", "application/json", "[{\"Token\":\"s-1\"}]");
                server.Answer("GET", "v2.0/subscription/s-1", "application/json", "{\"Token\":\"s-1\",\"UnreadCount\":3}");
                server.Answer("GET", "v2.0/subscription/s-1/event/totals", "application/json", "{\"Totals\":3,\"Events\":[{\"Id\":101,\"EventType\":4}]}");
                server.Answer("DELETE", "v2.0/subscription/s-1/event", "application/json", "");
                server.Answer("DELETE", "v2.0/subscription/s-1", "application/json", "");
                var client = Stand.SignIn(server);

                var events = client.GetEvents(100);
                Assert.Equal(DocumentEventType.Signed, events.Single().EventType);
                Assert.Equal(TransportDocumentType.Invoice, events.Single().TicketType);
                // With no count given, GetEvents posts count=512.
                Assert.Equal("count=512", Stand.Seen(server, "POST", "api/events/100").Body);
                client.GetEvents(100, 10);
                // The same route now shows count=10, so Seen yields the newest request recorded
                // for a route.
                Assert.Equal("count=10", Stand.Seen(server, "POST", "api/events/100").Body);
                Assert.Equal(101, client.GetLastEventId());
                Assert.Equal(7, client.GetDocumentEvents(7).Single().DocumentId);
                Assert.Equal("id=7", Stand.Seen(server, "POST", "api/event/getDocumentEvents").Body);

                var request = new SubscriptionRequest { Categories = new[] { DocumentEventType.Signed } };
                Assert.Equal("s-1", client.CreateSubscription(request).Token);
                // The subscription body holds only Categories, with Signed written as the number
                // 4. The unset members are left out, and the restricted flag rides in the query as
                // False.
                Assert.Equal("{\"Categories\":[4]}", Stand.Seen(server, "PUT", "v2.0/subscription?isRestricted=False").Body);
                // The JSON answer's category 4 reads back as Signed, and the restricted variant
                // sends the same body with isRestricted=True.
                Assert.Equal(DocumentEventType.Signed, client.CreateRestrictedSubscription(request).Categories.Single());
                Assert.NotNull(Stand.Seen(server, "PUT", "v2.0/subscription?isRestricted=True"));
                Assert.Equal("s-1", client.GetSubscriptions().Single().Token);
                Assert.Equal(3, client.GetSubscription("s-1").UnreadCount);
                Assert.Equal(3, client.GetSubscriptionEventsWithTotals("s-1").Totals);
                Assert.Equal(101, client.GetSubscriptionEventsWithTotalsByCount("s-1", 20).Events.Single().Id);
                // GetSubscriptionEventsWithTotalsByCount adds count to the totals route's query.
                Assert.NotNull(Stand.Seen(server, "GET", "v2.0/subscription/s-1/event/totals?count=20"));
                client.RemoveSubscriptionEvents("s-1", new long[] { 101 });
                // Event ids to remove travel as a JSON array in the body of a DELETE request.
                Assert.Equal("[101]", Stand.Seen(server, "DELETE", "v2.0/subscription/s-1/event").Body);
                client.RemoveSubscription("s-1");
            }
        }

        [Fact]
        public void UsersAndRolesAreReadAndChanged()
        {
            using (var server = Stand.Start())
            {
                server.Answer("POST", "api/helper/groupList", "text/xml", "<ArrayOfRole><Role><Id>1</Id><Name>Бухгалтерия</Name></Role></ArrayOfRole>");
                server.Answer("POST", "api/helper/roleList", "text/xml", "<ArrayOfRole><Role><Id>2</Id></Role></ArrayOfRole>");
                server.Answer("POST", "api/helper/userList", "text/xml", "<ArrayOfUserDetails><UserDetails><Id>3</Id><Login>ivanov</Login><Directory>Local</Directory></UserDetails></ArrayOfUserDetails>");
                server.Answer("POST", "api/helper/userIdByLogin", "text/xml", "<long>3</long>");
                server.Answer("GET", "api/dictionary/userinfo/3", "text/xml", "<User><Id>3</Id><Login>ivanov</Login></User>");
                server.Answer("GET", "v2.0/user/detailsByUid", "application/json", "{\"Id\":3,\"Email\":\"ivanov@example.org\",\"Title\":\"Бухгалтер\",\"Person\":{\"LastName\":\"Иванов\",\"FirstName\":\"Иван\"}}");
                foreach (var route in new[] { "api/user/addUser", "api/user/addCertificate", "api/user/lockUser" })
                    server.Answer("POST", route, "text/xml", "");
                foreach (var route in new[] { "group", "role", "roles" })
                    server.Answer("PUT", "v2.0/user/3/" + route, "application/json", "");
                var client = Stand.SignIn(server);

                Assert.Equal("Бухгалтерия", client.GroupList().Single().Name);
                Assert.Equal(2, client.RoleList().Single().Id);
                // The XML Directory value Local is parsed into the UserDirectory enum.
                Assert.Equal(UserDirectory.Local, client.UserList().Single().Directory);
                Assert.Equal(3, client.UserIdByLogin("ivanov"));
                // Called with only a login, UserIdByLogin still sends dirId, filled with Local.
                Assert.Equal("login=ivanov&dirId=Local", Stand.Seen(server, "POST", "api/helper/userIdByLogin").Body);
                Assert.Equal("ivanov", client.UserInfo(3).Login);
                Assert.Equal("ivanov@example.org", client.GetUserDetailsByUid("u-3", 42).Email);
                // GetUserDetailsByUid puts both arguments in the query, as uid and clientId.
                Assert.NotNull(Stand.Seen(server, "GET", "v2.0/user/detailsByUid?uid=u-3&clientId=42"));

                client.AddUser(new ApiUser { Login = "petrov" });
                // AddUser sends the user as an XML body, so the login appears as an element.
                Assert.Contains("<Login>petrov</Login>", Stand.Seen(server, "POST", "api/user/addUser").Body);
                client.AddCertificate(3, new Certificate { Thumbprint = "AB12" });
                // For AddCertificate the user id goes into the query while the certificate is sent
                // as the XML body.
                Assert.Contains("<Thumbprint>AB12</Thumbprint>", Stand.Seen(server, "POST", "api/user/addCertificate?userId=3").Body);
                client.LockUser(3, true);
                // LockUser posts a form body with the boolean written as True.
                Assert.Equal("userId=3&lockUser=True", Stand.Seen(server, "POST", "api/user/lockUser").Body);
                client.SetUserGroup(3, 1);
                // Group and role changes send a small JSON object named after the single id.
                Assert.Equal("{\"groupId\":1}", Stand.Seen(server, "PUT", "v2.0/user/3/group").Body);
                client.SetUserRole(3, 2);
                Assert.Equal("{\"roleId\":2}", Stand.Seen(server, "PUT", "v2.0/user/3/role").Body);
                client.SetUserRoles(3, new SetUserRolesRequest { IncludeRoleIds = new long[] { 2 } });
                // SetUserRoles sends the whole request object as JSON; only IncludeRoleIds is
                // checked here.
                Assert.Equal(new long[] { 2 }, JObject.Parse(Stand.Seen(server, "PUT", "v2.0/user/3/roles").Body)["IncludeRoleIds"].ToObject<long[]>());
            }
        }

        [Fact]
        public void PrintTasksAreStartedReadAndCancelled()
        {
            using (var server = Stand.Start())
            {
                server.Answer("GET", "v2.0/document/7/print", "application/json", "31");
                server.Answer("GET", "v2.0/document/pdfByTaskId/31", "application/json", "{\"Filename\":\"7.pdf\",\"MimeType\":\"application/pdf\",\"Content\":\"JVBERg==\"}");
                server.Answer("GET", "v2.0/document/getIncompletePrintTaskInfoList", "application/json", "[{\"TaskId\":32,\"DocumentId\":8}]");
                server.Answer("PUT", "v2.0/document/cancelPrintTasks", "application/json", "");
                var client = Stand.SignIn(server);

                // Print answers with a bare number, the task id that GetPdfByTaskId takes next.
                Assert.Equal(31, client.Print(7));
                Assert.Equal("7.pdf", client.GetPdfByTaskId(31).Filename);
                Assert.Equal(8, client.GetIncompletePrintTaskInfoList().Single().DocumentId);
                client.CancelPrintTasks(new long[] { 32 });
                // Task ids to cancel are sent as a JSON array in the PUT body.
                Assert.Equal("[32]", Stand.Seen(server, "PUT", "v2.0/document/cancelPrintTasks").Body);
            }
        }

        [Fact]
        public void NormalizeNameCollapsesSpacesAndFoldsYo()
        {
            // NormalizeName trims the ends and turns each run of spaces, tabs or underscores into
            // one space. It also replaces ё with е: the double space, the double underscore and
            // the trailing tab all vanish this way.
            Assert.Equal("ООО Березка Плюс", "  ООО  Берёзка__Плюс\t".NormalizeName());
            // The capital Ё is folded to Е as well.
            Assert.Equal("ЕЛКА", "ЁЛКА".NormalizeName());
        }
    }
}

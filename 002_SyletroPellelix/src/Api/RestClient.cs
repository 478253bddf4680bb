using RestSharp;
using RestSharp.Serializers.NewtonsoftJson;
using RestSharp.Serializers.Xml;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Runtime.InteropServices;
using Syletro.Pellelix.Api.Models;
using Syletro.Pellelix.Core;
using Syletro.Pellelix.Api.Search;
using Constants = Sphere.Shared.Core.Constants;
using UserDirectory = Sphere.Shared.Core.UserDirectory;

// ReSharper disable once CheckNamespace
namespace Syletro.Pellelix.Api
{
    /// <summary>
    ///     Класс, предоставляющий удобный интерфейс для работы с основными функциями системы.
    /// </summary>
    [Guid("B55C3B95-8718-4263-BC9A-DFD58F3C5B3D")]
    [ComVisible(true)]
    public class RestClient
    {
        /// <summary>
        /// Every API method builds one request and returns RestSharp's response as it is. The
        /// client is built without ThrowOnAnyError, so HTTP error codes and transport failures show
        /// up in StatusCode, IsSuccessful and ErrorException, not as exceptions, and callers must
        /// check them. The class is visible to COM under the fixed Guid above. COM clients that
        /// created it by that Guid stop finding it if the Guid changes, and they need the public
        /// parameterless constructor to create it.
        /// </summary>
        private RestSharp.RestClient _client;
        private ClientOptions _restClientOptions;

        public RestResponse<TransportTicket> GetTransportTicket(long documentId)
        {
            // "integration/" is not under "v2.0/", so without the explicit JSON format this
            // request would default to XML.
            var request = CreateRequest(Method.Get, "integration/marking/document/{documentId}/transportTicket", DataFormat.Json);

            // Invariant culture writes the id as plain digits, whatever the culture of the current
            // thread. The same pattern is used for every numeric id in this class.
            request.AddUrlSegment("documentId", documentId.ToString(CultureInfo.InvariantCulture));

            return _client.Execute<TransportTicket>(request);
        }

        public RestResponse<FileContent> GetTechnologicalTicket(long documentId)
        {
            // Same as GetTransportTicket: JSON has to be requested explicitly for this prefix.
            var request = CreateRequest(Method.Get, "integration/marking/document/{documentId}/technologicalTicket", DataFormat.Json);

            request.AddUrlSegment("documentId", documentId.ToString(CultureInfo.InvariantCulture));

            return _client.Execute<FileContent>(request);
        }

        public RestResponse<List<ClientRelation>> Discover(List<ClientDiscovery> list)
        {
            var request = CreateRequest(Method.Post, "v2.0/client/discover");
            // A null list sends the POST with no body. This pattern, where null means no body,
            // repeats throughout the class. On a "v2.0/" route the list goes as a JSON array.
            if (list != null)
                request.AddBody(list);
            return _client.Execute<List<ClientRelation>>(request);
        }

        /// <summary>
        /// Получение кода услуги получателя
        /// </summary>
        /// <param name="receiverId">Идентификатор получателя</param>
        /// <param name="documentTypeId">Идентификатор типа документа</param>
        public RestResponse<ClientEdiCode> ReceiverEdiCode(long receiverId, int documentTypeId)
        {
            var request = CreateRequest(Method.Get, "v2.0/client/ediCode");
            // On a GET both values go in the query string, as invariant digits.
            request.AddQueryParameter("receiverId", receiverId.ToString(CultureInfo.InvariantCulture));
            request.AddQueryParameter("documentTypeId", documentTypeId.ToString(CultureInfo.InvariantCulture));
            return _client.Execute<ClientEdiCode>(request);
        }

        /// <summary>
        /// Получение кодов ЭДО по ИНН организации
        /// </summary>
        /// <param name="inn">ИНН</param>
        /// <param name="kpp">КПП</param>
        public RestResponse<List<ClientEdiCode>> GetEdiCodes(string inn, string kpp = null)
        {
            var request = CreateRequest(Method.Get, "v2.0/client/ediCodes");
            // inn must not be null, because calling ToString on it throws NullReferenceException
            // before any request is made. For a string, ToString returns the same text.
            request.AddQueryParameter("inn", inn.ToString(CultureInfo.InvariantCulture));
            // kpp is left out of the query when null or empty, rather than sent blank.
            if (!string.IsNullOrEmpty(kpp)) request.AddQueryParameter("kpp", kpp.ToString(CultureInfo.InvariantCulture));
            return _client.Execute<List<ClientEdiCode>>(request);
        }

        /// <summary>
        /// Получение организации сотрудника
        /// </summary>
        public RestResponse<Company> GetSelf()
        {
            var request = CreateRequest(Method.Get, "v2.0/client/self");
            return _client.Execute<Company>(request);
        }
        /// <summary>
        /// Конструктор клиента
        /// </summary>
        public RestClient() : this(ClientOptions.Default)
        {
        }

        /// <summary>
        /// Конструктор клиента, который принимает параметры для REST клиента 
        /// </summary>
        /// <param name="restClientOptions">Параметры RestClient</param>
        public RestClient(ClientOptions restClientOptions)
        {
            // The setters below write into this field before each rebuild, so the most recent
            // value of each setting carries over to every new client.
            _restClientOptions = restClientOptions;
            // Building the client here makes the instance usable at once. An invalid BaseHost
            // throws from the constructor.
            CreateRestClientByOptions();
        }

        /// <summary>
        ///     Свойство доступа к токену
        /// </summary>
        public string AuthToken { get; set; }

        /// <summary>
        ///     Получение отпечатка сертификата используемого для аутентификации
        /// </summary>
        public string Thumbprint { get; set; }

        /// <summary>
        ///     Получение и установка прокси-сервера клиента
        /// </summary>
        public IWebProxy Proxy
        {
            // Read from the client that is currently built, so it shows the value from the last
            // rebuild.
            get => _client.Options.Proxy;
            set
            {
                // Written to the options before the rebuild, so later rebuilds for the timeout or
                // base address keep this proxy.
                _restClientOptions.Proxy = value;
                CreateRestClientByOptions();
            }
        }

        /// <summary>
        /// Получение и установка таймаута ожидания ответов сервера
        /// </summary>
        public int Timeout
        {
            // Milliseconds, read from the client that is currently built.
            get => _client.Options.MaxTimeout;
            set
            {
                // Stored in the options before the rebuild, so later rebuilds keep it. The value
                // is taken as milliseconds without conversion.
                _restClientOptions.Timeout = value;
                CreateRestClientByOptions();
            }
        }

        /// <summary>
        ///    Установка базового адреса сервера для подключения
        /// </summary>
        /// <param name="url">Базовый адрес сервера</param>
        public void SetBaseUrl(string url)
        {
            // The string is parsed only during the rebuild. If new Uri throws, the previous client
            // stays in use, but BaseHost already holds the rejected value. The rebuild run by the
            // next Proxy, Timeout or SetBaseUrl call then throws too, until a valid address is
            // set.
            _restClientOptions.BaseHost = url;
            CreateRestClientByOptions();
        }

        /// <summary>
        /// Установка базового адреса сервера для подключения
        /// </summary>
        /// <param name="url">Базовый адрес сервера</param>
        public void SetBaseUrl(Uri url)
        {
            // Uri.ToString() gives the unescaped text, which new Uri parses again during the
            // rebuild. A null url throws NullReferenceException here, before any setting changes.
            SetBaseUrl(url.ToString());
        }

        /// <summary>
        /// Установка таймаута ожидания ответа сервера
        /// </summary>
        /// <param name="timeout">Длительность ожидания ответа сервера</param>
        public void SetTimeout(TimeSpan timeout)
        {
            // Convert.ToInt32 rounds to the nearest whole millisecond, with ties going to the even
            // number. It throws OverflowException above int.MaxValue ms, about 24.8 days.
            // Examples: 30 s gives 30000, 1.5 ms gives 2, 2.5 ms gives 2. The conversion runs
            // before the assignment, so an overflow changes neither the options nor the client.
            _restClientOptions.Timeout = Convert.ToInt32(timeout.TotalMilliseconds);
            CreateRestClientByOptions();
        }

        /// <summary>
        ///     Базовый метод запроса
        /// </summary>
        public RestResponse<T> GetObject<T>(string resource) where T : new()
        {
            // JSON is forced because any resource may be passed here, including routes outside
            // "v2.0/" that would otherwise default to XML. The new() constraint lets RestSharp
            // create T while it deserializes.
            var request = CreateRequest(Method.Get, resource, DataFormat.Json);
            return _client.Execute<T>(request);
        }

        #region private

        /// <summary>
        /// Builds the RestSharp client again from _restClientOptions. Every settings change (proxy,
        /// timeout, base address) comes through here, because those settings are taken from
        /// RestClientOptions when the client is built. The token and thumbprint are not part of the
        /// client; CreateRequest adds them to each request, so they survive a rebuild.
        /// </summary>
        private void CreateRestClientByOptions()
        {
            var options = new RestClientOptions
            {
                Proxy = _restClientOptions.Proxy,
                BaseUrl = new Uri(_restClientOptions.BaseHost),
                // 0 (or less) means no timeout; RestSharp itself would cancel every call at once.
                MaxTimeout = _restClientOptions.Timeout > 0 ? _restClientOptions.Timeout : System.Threading.Timeout.Infinite,
            };

            // The field is replaced, not changed in place. A call already running on the old
            // instance finishes there, and later calls use the new one. X-Debug: On is a default
            // header, so every request from this client carries it. Newtonsoft serves the JSON
            // routes and the XML serializer serves the "api/" routes that stay in XML. Both must
            // stay registered as long as both kinds of route exist.
            _client = new RestSharp.RestClient(options,
                    headers => headers.Add("X-Debug", "On"),
                    config => config.UseNewtonsoftJson().UseSerializer<XmlRestSerializer>());
        }

        /// <summary>
        ///     Создает запрос с параметрами
        /// </summary>
        protected RestRequest CreateRequest(Method method, string resource, DataFormat format = DataFormat.Xml)
        {
            // Any resource under "v2.0/" is forced to JSON, whatever format the caller passed, so
            // those methods never need to pass one. Every other route keeps the argument, which
            // defaults to XML. The "integration/" routes and GetObject therefore pass
            // DataFormat.Json themselves. The final format also decides how AddBody serializes:
            // JSON through Newtonsoft, XML through the XmlRestSerializer registered in
            // CreateRestClientByOptions. The match ignores case, so "V2.0/..." is forced to JSON
            // too.
            if (resource.StartsWith("v2.0/", StringComparison.OrdinalIgnoreCase))
                format = DataFormat.Json;

            var req = new RestRequest(resource, method) { RequestFormat = format };

            // The version is read from this assembly, so it reports the library build, not the
            // calling application.
            req.AddHeader(Constants.ClientVersion, typeof(RestClient).Assembly.GetName().Version.ToString());
            // Accept follows the final format, so a "v2.0/" call always asks for application/json,
            // even if XML was passed in.
            req.AddHeader("Accept", format == DataFormat.Json ? "application/json" : "text/xml");

            // Headers are copied when the request is built, not when it is sent. A token set after
            // CreateRequest has returned does not reach that request. A null token leaves the
            // header out instead of sending it empty.
            if (AuthToken != null)
                req.AddHeader(Constants.AuthToken, AuthToken);

            // Same rule as the token: null means no Thumbprint header. This property does not
            // affect CreateSignature, which takes its own thumbprint argument.
            if (Thumbprint != null)
                req.AddHeader(Constants.Thumbprint, Thumbprint);

            return req;
        }

        #endregion

        #region Api методы

        /// <summary>
        /// Создание прошения об аннулировании исходного документа и отправка на подпись
        /// </summary>
        /// <param name="id">Идентификатор документа, информация о котором передается по запросу. Всегда указывать идентификатор исходного документа.</param>
        /// <param name="avoidanceRequest">Запрос на аннулирование</param>
        public RestResponse<FileContent> CreateAvoidanceRequest(long id,
            AvoidanceRequest avoidanceRequest)
        {
            // The server returns a file to be signed. The signed result goes to
            // SendAvoidanceRequest, which must be given the same source document id.
            var request = CreateRequest(Method.Post, "v2.0/document/{id}/createAvoidanceRequest");

            request.AddUrlSegment("id", id.ToString(CultureInfo.InvariantCulture));

            if (avoidanceRequest != null) request.AddBody(avoidanceRequest);

            return _client.Execute<FileContent>(request);
        }

        /// <summary>
        /// Отправка подписанного прошения об аннулировании
        /// </summary>
        /// <param name="id">Идентификатор документа, информация о котором передается по запросу. Всегда указывать идентификатор исходного документа.</param>
        /// <param name="ticket">Подписанное прошение на аннулирование</param>
        public RestResponse SendAvoidanceRequest(long id, SignedContent ticket)
        {
            var request = CreateRequest(Method.Post, "v2.0/document/{id}/avoidanceRequest");

            request.AddUrlSegment("id", id.ToString(CultureInfo.InvariantCulture));

            if (ticket != null) request.AddBody(ticket);

            return _client.Execute(request);
        }
        
        /// <summary>
        /// Создание машиночитаемой доверенности на аннулирование документа
        /// </summary>
        /// <param name="id">Идентификатор документа - основания для создания МЧД</param>
        /// <param name="reason">Основание аннулирования</param>
        /// <param name="data">Данные для создания документа</param>
        public RestResponse<FileContent> CreateAvoidanceRequestClarificationNotice(long id,
            string reason, MchdData data = null)
        {
            var request = CreateRequest(Method.Post, "v2.0/document/{id}/createAvoidanceRequestClarificationNotice");

            request.AddUrlSegment("id", id.ToString(CultureInfo.InvariantCulture));
            // The reason goes in the query string, so it is sent even when there is no body. The
            // optional data becomes the JSON body.
            request.AddQueryParameter("reason", reason);
            if (data != null)
                request.AddBody(data);

            return _client.Execute<FileContent>(request);
        }

        /// <summary>
        /// Подтверждение аннулирования документа
        /// </summary>
        /// <param name="id">Идентификатор документа, информация о котором передается по запросу. Всегда указывать идентификатор исходного документа.</param>
        /// <param name="signature">Электронная подпись уведомления о подтверждении аннулирования</param>
        public RestResponse AcceptAvoidanceRequest(long id, Signature signature)
        {
            // A null signature still sends the POST, just without a body.
            var request = CreateRequest(Method.Post, "v2.0/document/{id}/acceptAvoidanceRequest");

            request.AddUrlSegment("id", id.ToString(CultureInfo.InvariantCulture));

            if (signature != null) request.AddBody(signature);

            return _client.Execute(request);
        }

        /// <summary>
        /// Отклонение аннулирования документа
        /// </summary>
        /// <param name="id">Идентификатор документа, информация о котором передается по запросу. Всегда указывать идентификатор исходного документа.</param>
        /// <param name="ticket">Подписанное уведомление об отклонении аннулирования</param>
        public RestResponse RejectAvoidanceRequest(long id,SignedContent ticket)
        {
            var request = CreateRequest(Method.Post, "v2.0/document/{id}/rejectAvoidanceRequest");

            request.AddUrlSegment("id", id.ToString(CultureInfo.InvariantCulture));

            if (ticket != null) request.AddBody(ticket);

            return _client.Execute(request);
        }

        /// <summary>
        ///     Подписание документа
        /// </summary>
        /// <param name="documentId">Идентификатор документа</param>
        /// <param name="signature">Электронная подпись</param>
        public RestResponse DocumentSign(long documentId, SignatureWithTicket signature)
        {
            // This is an "api/" route and no format is passed, so CreateRequest keeps XML and the
            // signature body is serialized as XML.
            var request = CreateRequest(Method.Post, "api/document/sign/{id}");

            request.AddUrlSegment("id", documentId.ToString(CultureInfo.InvariantCulture));

            if (signature != null) request.AddBody(signature);

            return _client.Execute(request);
        }

        /// <summary>
        ///     Отправка документа
        /// </summary>
        /// <param name="documentId">Идентификатор документа</param>
        public RestResponse DocumentSend(long documentId)
        {
            // A POST with no body. The document id in the path is everything the server gets.
            var request = CreateRequest(Method.Post, "api/document/send/{id}");

            request.AddUrlSegment("id", documentId.ToString(CultureInfo.InvariantCulture));

            return _client.Execute(request);
        }

        /// <summary>
        ///     Подтверждение получения документа
        /// </summary>
        /// <param name="documentId">Идентификатор документа</param>
        /// <param name="ticket">Подпись квитанции о получении</param>
        public RestResponse DocumentAccept(long documentId,
            SignedContent ticket = null)
        {
            // The ticket is optional. Without it the accept call goes out with no body.
            var request = CreateRequest(Method.Post, "api/document/accept/{id}");

            request.AddUrlSegment("id", documentId.ToString(CultureInfo.InvariantCulture));

            if (ticket != null) request.AddBody(ticket);

            return _client.Execute(request);
        }

        /// <summary>
        ///     Отклонение документа
        /// </summary>
        /// <param name="documentId">Идентификатор документа</param>
        /// <param name="comment">Комментарий отклонения</param>
        public RestResponse DocumentReject(long documentId, string comment)
        {
            var request = CreateRequest(Method.Post, "api/document/reject/{id}");

            request.AddUrlSegment("id", documentId.ToString(CultureInfo.InvariantCulture));
            // On a POST, AddParameter adds a form field, so the comment travels in the form body,
            // not in the URL.
            request.AddParameter("comment", comment);

            return _client.Execute(request);
        }

        /// <summary>
        ///     Отзыв документа
        /// </summary>
        /// <param name="documentId">Идентификатор документа</param>
        /// <param name="comment">Комментарий отзыва документа</param>
        public RestResponse DocumentRevoke(long documentId, string comment)
        {
            var request = CreateRequest(Method.Post, "api/document/revoke/{id}");

            request.AddUrlSegment("id", documentId.ToString(CultureInfo.InvariantCulture));
            // Form field on a POST, as in DocumentReject.
            request.AddParameter("comment", comment);

            return _client.Execute(request);
        }

        /// <summary>
        ///     Подтверждение аннулирования документа
        /// </summary>
        /// <param name="documentId">Идентификатор документа</param>
        public RestResponse DocumentAcceptRevoke(long documentId)
        {
            var request = CreateRequest(Method.Post, "api/document/acceptRevoke/{id}");

            request.AddUrlSegment("id", documentId.ToString(CultureInfo.InvariantCulture));

            return _client.Execute(request);
        }

        /// <summary>
        ///     Поместить документ в архив
        /// </summary>
        /// <param name="documentId">Идентификатор документа</param>
        public RestResponse DocumentTrash(long documentId)
        {
            var request = CreateRequest(Method.Post, "api/document/trash/{id}");

            request.AddUrlSegment("id", documentId.ToString(CultureInfo.InvariantCulture));

            return _client.Execute(request);
        }

        /// <summary>
        ///     Перевести документ из архива в основную папку
        /// </summary>
        /// <param name="documentId">Идентификатор документа</param>
        public RestResponse DocumentRecovery(long documentId)
        {
            var request = CreateRequest(Method.Post, "api/document/recovery/{id}");

            request.AddUrlSegment("id", documentId.ToString(CultureInfo.InvariantCulture));

            return _client.Execute(request);
        }

        /// <summary>
        ///     Удаление документа
        /// </summary>
        /// <param name="documentId">Идентификатор документа</param>
        public RestResponse DocumentDelete(long documentId)
        {
            var request = CreateRequest(Method.Post, "api/document/delete/{id}");

            request.AddUrlSegment("id", documentId.ToString(CultureInfo.InvariantCulture));

            return _client.Execute(request);
        }

        /// <summary>
        ///     Добавление/удаление документа из избранного
        /// </summary>
        /// <param name="documentId">Идентификатор документа</param>
        /// <param name="mark">Добавить в избранное</param>
        public RestResponse DocumentSetFavorite(long documentId, bool mark)
        {
            var request = CreateRequest(Method.Post, "api/document/setFavorite/{id}");

            request.AddUrlSegment("id", documentId.ToString(CultureInfo.InvariantCulture));
            // The bool is sent as a form field of the POST.
            request.AddParameter("mark", mark);

            return _client.Execute(request);
        }

        /// <summary>
        ///     Переотправить документ маршрутизатором
        /// </summary>
        /// <param name="documentId">Идентификатор документа</param>
        public RestResponse DocumentSelfRoute(long documentId)
        {
            var request = CreateRequest(Method.Post, "api/document/selfRoute/{id}");

            request.AddUrlSegment("id", documentId.ToString(CultureInfo.InvariantCulture));

            return _client.Execute(request);
        }

        /// <summary>
        ///     Создание нового контейнера
        /// </summary>
        /// <param name="package">Список документов которые будут помещены в контейнер</param>
        public RestResponse<long> PackageAdd(DocumentPackage package)
        {
            // The server's reply is deserialized into a long, the new package id. A null package
            // sends the POST with no body.
            var request = CreateRequest(Method.Post, "v2.0/package");
            if (package != null)
                request.AddBody(package);
            return _client.Execute<long>(request);
        }

        /// <summary>
        ///     Получение списка документов в контейнере
        /// </summary>
        /// <param name="id">Идентификатор контейнера</param>
        public RestResponse<PackageCard> PackageGet(long id)
        {
            var request = CreateRequest(Method.Get, "v2.0/package/{id}");
            request.AddUrlSegment("id", id.ToString());
            return _client.Execute<PackageCard>(request);
        }

        /// <summary>
        ///     Добавление списка документов в контейнер
        /// </summary>
        /// <param name="id">Идентификатор контейнера</param>
        /// <param name="documents">Список документов к добавлению</param>
        public RestResponse PackageAppendDocuments(long id, IEnumerable<long> documents)
        {
            // The ids go as a JSON array, for example [1, 2, 3]. A null collection sends the PUT
            // with no body.
            var request = CreateRequest(Method.Put, "v2.0/package/{id}/documents");
            request.AddUrlSegment("id", id.ToString());
            if (documents != null)
                request.AddBody(documents);
            return _client.Execute(request);
        }

        /// <summary>
        ///     Удаление списка документов из контейнера
        /// </summary>
        /// <param name="id">Идентификатор контейнера</param>
        /// <param name="documents">Список документов к удалению</param>
        public RestResponse PackageRemoveDocuments(long id,IEnumerable<long> documents)
        {
            // DELETE with a JSON array body. The ids to remove travel in the body, not in the URL.
            var request = CreateRequest(Method.Delete, "v2.0/package/{id}/documents");
            request.AddUrlSegment("id", id.ToString());
            if (documents != null)
                request.AddBody(documents);
            return _client.Execute(request);
        }

        /// <summary>
        /// Добавление подписи и подписанта в документ
        /// </summary>
        /// <param name="documentId">Идентификатор документа</param>
        /// <param name="patchDocumentSignRequest">Запрос с подписанием</param>
        public RestResponse PatchDocumentSignerAndDocumentSign(long documentId,
            PatchDocumentSignRequest patchDocumentSignRequest)
        {
            // A POST on "document/sign/{id}/signer". This is not the path PatchDocumentSigner
            // uses, and the two are not interchangeable.
            var request = CreateRequest(Method.Post, "v2.0/document/sign/{id}/signer");
            request.AddUrlSegment("id", documentId.ToString(CultureInfo.InvariantCulture));
            
            if (patchDocumentSignRequest != null)
            {
                request.AddBody(patchDocumentSignRequest);
            }

            return _client.Execute(request);
        }

        /// <summary>
        ///     Генерация содержимого документа с учетом подписанта
        /// </summary>
        /// <param name="documentId">Идентификатор документа</param>
        /// <param name="documentSigner">Сформировать документ с учетом замещения</param>
        public RestResponse<SubstitutedContent> CreateSignerSubstitutedContent(long documentId, DocumentSigner documentSigner)
        {
            var request = CreateRequest(Method.Post, "v2.0/document/substitute/{id}/content");

            request.AddUrlSegment("id", documentId.ToString(CultureInfo.InvariantCulture));


            // A null signer sends the POST with no body.
            if (documentSigner != null)
                    request.AddBody(documentSigner);
            
            return _client.Execute<SubstitutedContent>(request);
        }

        /// <summary>
        ///     Получение списка комментариев к документу
        /// </summary>
        /// <param name="documentId">Идентификатор документа</param>
        public RestResponse<List<AdditionalComment>> GetDocumentComments(long documentId)
        {
            var request = CreateRequest(Method.Get, "v2.0/document/{id}/comment");

            request.AddUrlSegment("id", documentId.ToString(CultureInfo.InvariantCulture));

            return _client.Execute<List<AdditionalComment>>(request);
        }

        /// <summary>
        ///     Добавление комментария к документу
        /// </summary>
        /// <param name="documentId">Идентификатор документа</param>
        /// <param name="comment">Комментарий</param>
        /// <param name="visibility">Уровень доступа комментария</param>
        public RestResponse AddDocumentComment(
            long documentId, string comment, DocumentCommentVisibility visibility)
        {
            var request = CreateRequest(Method.Put, "v2.0/document/{id}/comment");

            request.AddUrlSegment("id", documentId.ToString(CultureInfo.InvariantCulture));

            // The body is always built here, even when comment is null. Visibility is serialized
            // inside it.
            request.AddBody(new AddDocumentCommentRequest { Comment = comment, Visibility = visibility });

            return _client.Execute(request);
        }

        /// <summary>
        ///     Получение детального описания документа с полем информации о подписании документа
        /// </summary>
        /// <param name="documentId">Идентификатор документа</param>
        public RestResponse<Document> Document(long documentId)
        {
            // Same id as DocumentCard but a different route. Both are deserialized into Document.
            var request = CreateRequest(Method.Get, "api/document/details/{id}");

            request.AddUrlSegment("id", documentId.ToString(CultureInfo.InvariantCulture));

            return _client.Execute<Document>(request);
        }

        /// <summary>
        ///     Получение XML представления документа
        /// </summary>
        /// <param name="documentId">Идентификатор документа</param>
        public RestResponse<FileContent> DocumentContent(long documentId)
        {
            var request = CreateRequest(Method.Get, "api/document/content/{id}");

            request.AddUrlSegment("id", documentId.ToString(CultureInfo.InvariantCulture));

            return _client.Execute<FileContent>(request);
        }

        /// <summary>
        ///     Получение карточки документа
        /// </summary>
        /// <param name="documentId">Идентификатор документа</param>
        public RestResponse<Document> DocumentCard(long documentId)
        {
            var request = CreateRequest(Method.Get, "api/document/card/{id}");

            request.AddUrlSegment("id", documentId.ToString(CultureInfo.InvariantCulture));

            return _client.Execute<Document>(request);
        }

        /// <summary>
        ///     Получение карточки связанного документа
        /// </summary>
        /// <param name="parentId">Идентификатор основного документа</param>
        /// <param name="id">Идентификатор связанного документа</param>
        public RestResponse<Document> ChildDocumentCard(long parentId, long id)
        {
            // Both path segments must be filled. parentId names the main document and id names the
            // linked one.
            var request = CreateRequest(Method.Get, "v2.0/document/{parentId}/ref/{id}");

            request.AddUrlSegment("parentId", parentId.ToString(CultureInfo.InvariantCulture));
            request.AddUrlSegment("id", id.ToString(CultureInfo.InvariantCulture));

            return _client.Execute<Document>(request);
        }

        /// <summary>
        ///     Получение файла связанного документа
        /// </summary>
        /// <param name="parentId">Идентификатор основного документа</param>
        /// <param name="id">Идентификатор связанного документа</param>
        public RestResponse<FileContent> ChildPdf(long parentId, long id)
        {
            var request = CreateRequest(Method.Get, "v2.0/document/{parentId}/ref/{id}/pdf");

            request.AddUrlSegment("parentId", parentId.ToString(CultureInfo.InvariantCulture));
            request.AddUrlSegment("id", id.ToString(CultureInfo.InvariantCulture));

            return _client.Execute<FileContent>(request);
        }

        /// <summary>
        ///     Получение истории документа
        /// </summary>
        /// <param name="documentId">Идентификатор документа</param>
        public RestResponse<List<DocumentHistory>> DocumentHistory(long documentId)
        {
            var request = CreateRequest(Method.Get, "v2.0/document/{id}/history");

            request.AddUrlSegment("id", documentId.ToString(CultureInfo.InvariantCulture));

            return _client.Execute<List<DocumentHistory>>(request);
        }

        /// <summary>
        ///     Получение списка доборных реквизитов документа
        /// </summary>
        /// <param name="documentId">Идентификатор документа</param>
        public RestResponse<List<KeyValueObject>> DocumentAttributes(long documentId)
        {
            var request = CreateRequest(Method.Get, "api/document/attributes/{id}");

            request.AddUrlSegment("id", documentId.ToString(CultureInfo.InvariantCulture));

            return _client.Execute<List<KeyValueObject>>(request);
        }

        /// <summary>
        ///     Получить список доборных реквизитов документа для заданного набора реквизитов
        /// </summary>
        /// <param name="documentId">Идентификатор документа</param>
        /// <param name="paramsNames">Список названий запрашиваемых реквизитов</param>
        public RestResponse<List<KeyValueObject>> DocumentAttributes(long documentId, IEnumerable<string> paramsNames)
        {
            // POST overload: the requested names go as a JSON array in the body. The GET overload
            // above uses the "api/" route and takes no names.
            var request = CreateRequest(Method.Post, "v2.0/document/{id}/attributes");

            request.AddUrlSegment("id", documentId.ToString(CultureInfo.InvariantCulture));

            if (paramsNames != null) request.AddBody(paramsNames);

            return _client.Execute<List<KeyValueObject>>(request);
        }

        /// <summary>
        ///     Фильтрация по названию/типу/номеру/дате документа от заданной даты
        /// </summary>
        public RestResponse<List<Document>> DocumentList(ApiDocumentFilter filter)
        {
            // A null filter sends the POST with no body. On this "api/" route a filter is
            // serialized as XML.
            var request = CreateRequest(Method.Post, "api/document/list");

            if (filter != null)
                request.AddBody(filter);
            
            return _client.Execute<List<Document>>(request);
        }

        /// <summary>
        ///     Детальная информация о подписи для документа
        /// </summary>
        /// <param name="id">Идентификатор документа</param>
        public RestResponse<SignatureDetails> GetSignature(long id)
        {
            var request = CreateRequest(Method.Get, "api/document/getSignatureDetails/{id}");

            request.AddUrlSegment("id", id.ToString(CultureInfo.InvariantCulture));
            return _client.Execute<SignatureDetails>(request);
        }

        /// <summary>
        ///     Получить список подписей документа
        /// </summary>
        /// <param name="id">Идентификатор документа</param>
        /// <param name="isMchdAsFile">Возвращать файлы МЧД открепленной подписи</param>
        /// <param name="isMchdAsMeta">Возвращать dto ВНД открепленной подписи</param>
        public RestResponse<List<DocumentSign>> GetSignatures(long id, bool isMchdAsFile = false, bool isMchdAsMeta = false)
        {
            var request = CreateRequest(Method.Get, "api/document/getsignatures/{id}");

            request.AddUrlSegment("id", id.ToString(CultureInfo.InvariantCulture));
            // nameof ties each query key to its parameter name, so renaming a parameter changes
            // the key sent. bool.ToString gives "True" or "False", and both flags are always sent,
            // even when false.
            request.AddQueryParameter(nameof(isMchdAsFile), isMchdAsFile.ToString(CultureInfo.InvariantCulture));
            request.AddQueryParameter(nameof(isMchdAsMeta), isMchdAsMeta.ToString(CultureInfo.InvariantCulture));

            return _client.Execute<List<DocumentSign>>(request);
        }

        /// <summary>
        ///     Проверка наличия документа по идентификатору на сервере
        /// </summary>
        /// <param name="reference">Ссылка на документ</param>
        public RestResponse<bool> ExistSended(DocumentRefEx reference)
        {
            // The reference goes as an XML body. The reply is deserialized into a bool.
            var request = CreateRequest(Method.Post, "api/document/existsended");
            if (reference != null) request.AddBody(reference);

            return _client.Execute<bool>(request);
        }

        /// <summary>
        ///     Создание документа на основе XML представления
        /// </summary>
        /// <remarks>
        ///     Неявно отправляет документ на подпись и отправку
        /// </remarks>
        /// <param name="receiverCode">Код получателя (он же код УО)</param>
        /// <param name="document">Документ</param>
        public RestResponse<Document> DocumentAdd(string receiverCode, DocumentCard document)
        {
            var request = CreateRequest(Method.Post, "api/document/add/{id}");

            // receiverCode goes into the path as given. RestSharp escapes URL segment values by
            // default.
            request.AddUrlSegment("id", receiverCode);

            if (document != null)
                request.AddBody(document);

            return _client.Execute<Document>(request);
        }
        
        /// <summary>
        ///     Создание нескольких документов на основе XML представления
        /// </summary>
        /// <remarks>
        ///     Неявно отправляет документ на подпись и отправку
        /// </remarks>
        /// <param name="receiverCode">Код получателя (он же код УО)</param>
        /// <param name="batch">Пакет документов</param>
        public RestResponse<List<Document>> DocumentAddBatch(string receiverCode, DocumentBatch batch)
        {
            var request = CreateRequest(Method.Post, "api/document/addBatch/{id}");

            // Same as DocumentAdd: the receiver code goes into the path, and the batch goes as the
            // XML body.
            request.AddUrlSegment("id", receiverCode);

            if (batch != null)
                request.AddBody(batch);

            return _client.Execute<List<Document>>(request);
        }

        /// <summary>
        ///     Получение присоединенного документа
        /// </summary>
        /// <param name="id">Идентификатор документа</param>
        public RestResponse<FileContent> Attachment(long id)
        {
            var request = CreateRequest(Method.Get, "api/document/attachment/{id}");

            request.AddUrlSegment("id", id.ToString(CultureInfo.InvariantCulture));

            return _client.Execute<FileContent>(request);
        }

        /// <summary>
        ///     Добавление документа к документу
        /// </summary>
        /// <param name="id">Идентификатор основного документа</param>
        /// <param name="attachment">Присоединенный файл</param>
        public RestResponse AddAttachment(long id, FileContent attachment)
        {
            var request = CreateRequest(Method.Post, "api/document/addAttachment/{id}");

            request.AddUrlSegment("id", id.ToString(CultureInfo.InvariantCulture));

            if (attachment != null) request.AddBody(attachment);

            return _client.Execute(request);
        }

        /// <summary>
        ///     Запрос разъяснений по документу
        /// </summary>
        /// <param name="documentId">Идентификатор документа</param>
        /// <param name="ticket">Подпись и/или комментарий о запросе</param>
        public RestResponse DocumentRequestClarification(long documentId,
            SignedContent ticket)
        {
            var request = CreateRequest(Method.Post, "api/document/requestClarification/{id}");

            request.AddUrlSegment("id", documentId.ToString(CultureInfo.InvariantCulture));
            if (ticket != null) request.AddBody(ticket);

            return _client.Execute(request);
        }

        /// <summary>
        ///     Получение комментария об отклонении документа
        /// </summary>
        /// <param name="documentId">Идентификатор документа</param>
        public RestResponse<StringResult> DocumentRejectedComment(long documentId)
        {
            // A POST that returns data. The comment comes back wrapped in StringResult.
            var request = CreateRequest(Method.Post, "api/document/rejectedComment/{id}");

            request.AddUrlSegment("id", documentId.ToString(CultureInfo.InvariantCulture));

            return _client.Execute<StringResult>(request);
        }


        /// <summary>
        ///     Получить список аккаунтов пользователя, которым был отослан документ
        /// </summary>
        /// <param name="id">Идентификатор документа</param>
        public RestResponse<List<UserLogin>> GetNextUserDocument(long id)
        {
            var request = CreateRequest(Method.Get, "api/document/getNextUserDocument/{id}");

            request.AddUrlSegment("id", id.ToString(CultureInfo.InvariantCulture));

            return _client.Execute<List<UserLogin>>(request);
        }

        /// <summary>
        /// Запросить список ID подтверждений документов
        /// </summary>
        /// <param name="fileName">Имя файла экспорта</param>
        public RestResponse<List<long>> GetTicketIdList(string fileName)
        {
            var request = CreateRequest(Method.Post, "api/tickets/getTicketIdList");

            // On a POST, fileName is sent as a form field.
            request.AddParameter("fileName", fileName);
           
            return _client.Execute<List<long>>(request);
        }


        /// <summary>
        /// Добавление связи документа
        /// </summary>
        /// <param name="relation">Связь с документом</param>
        public RestResponse DocumentAddRelation(DocumentRelation relation)
        {
            var request = CreateRequest(Method.Post, "api/document/addRelation");


            if (relation != null) request.AddBody(relation);

            return _client.Execute(request);
        }

        /// <summary>
        ///     Получение списка документов - результатов поиска документов
        /// </summary>
        /// <remarks>
        ///     В случае если поиск стартовал от имени пользователя (т.е. первый параметр (AsSystem)
        ///     метода StartSearchAsUser = False) и пользователь.не является суперпользователем,
        ///     то метод использует учетную запись суперпользователя (Administrator) для
        ///     заполнения и фильтрации возвращаемой коллекции объектов
        /// </remarks>
        /// <param name="args">Формат задания условий выборки элементов: 'поле соответствие_значение', где:
        ///     - <b>поле</b> - наименование реквизита объекта или одно из двух возможных значений
        ///     'number' (номер объекта) или 'text' (текст объекта поиска).
        ///     - <b>соответствие</b> - один из операторов: '=' (равно) , '>' (больше), '<' (меньше), 'like' (содержит)
        ///     - <b>значение</b> - значение искомого реквизита или текстовой строки объекта поиска. При этом формат значений: для числовых
        ///     реквизитов - числа, для дат - дата
        ///     с точностью до минут в формате: 'dd:mm:yyyy hh:nn'... Значения сравнения могут быть экранированы символами '<' и '>' вида
        ///     '<значение>'.
        /// </param>
        /// <example>
        ///     SearchDocumentsByParams(new[] {"number like '<8999>'",
        ///     "title like '<Накладная>'",
        ///     "InternalDate > '<31.01.2016 23:10>'",
        ///     "text like '<строка поиска>'" })
        /// </example>
        public RestResponse<List<SearchResult>> SearchDocumentsByParams(DocumentSearchArguments args)
        {
            var request = CreateRequest(Method.Post, "api/document/searchByParams");

            if (args != null) request.AddBody(args);

            return _client.Execute<List<SearchResult>>(request);
        }

        /// <summary>
        ///     Получение файла для отображения в формате PDF
        /// </summary>
        /// <param name="documentId">Идентификатор документа</param>
        public RestResponse<FileContent> Pdf(long documentId)
        {
            var request = CreateRequest(Method.Get, "api/document/pdf/{id}");

            request.AddUrlSegment("id", documentId.ToString(CultureInfo.InvariantCulture));

            return _client.Execute<FileContent>(request);
        }

        /// <summary>
        ///     Получение файла протокола проверки подлинности подписей
        /// </summary>
        /// <param name="documentId">Идентификатор документа</param>
        public RestResponse<FileContent> DocumentProtocol(long documentId)
        {
            // A POST with no body that returns the protocol file.
            var request = CreateRequest(Method.Post, "api/document/documentProtocol/{id}");

            request.AddUrlSegment("id", documentId.ToString(CultureInfo.InvariantCulture));

            return _client.Execute<FileContent>(request);
        }

        /// <summary>
        ///     Добавление отложенной отправки
        /// </summary>
        /// <param name="dispatch">Данные для создания отложенной отправки</param>
        public RestResponse<long> AddDelayedDispatch(DelayedDispatch dispatch)
        {
            var request = CreateRequest(Method.Put, "v2.0/delayedDispath");

            if (dispatch != null) request.AddBody(dispatch);

            return _client.Execute<long>(request);
        }

        /// <summary>
        ///     Добавление сотрудника, подписавшего документ, к документу
        /// </summary>
        /// <param name="documentId">Идентификатор документа</param>
        /// <param name="documentSigner">Информация о сотруднике документа</param>
        public RestResponse PatchDocumentSigner(long documentId, DocumentSigner documentSigner = null)
        {
            // A PATCH on "v2.0/document/{id}/signer". Null sends the PATCH with no body.
            var request = CreateRequest(Method.Patch, "v2.0/document/{id}/signer");

            request.AddUrlSegment("id", documentId.ToString(CultureInfo.InvariantCulture));

            if (documentSigner != null)
                request.AddBody(documentSigner);

            return _client.Execute(request);
        }

        /// <summary>
        ///   Фильтрация документов по наборам параметров с учетом статуса, типа и даты
        /// </summary>
        public RestResponse<List<Document>> Cards(CardsInfo cards)
        {
            // Unlike the other methods, a null argument is rejected with ArgumentNullException
            // before any request is built.
            if (cards == null) throw new ArgumentNullException("cards");

            var request = CreateRequest(Method.Post, "v2.0/document/cards");
            if (cards != null) request.AddBody(cards);
            
            return _client.Execute<List<Document>>(request);
        }

        /// <summary>
        /// Получение дополнительных данных для сервисов, поставляющих документы в СЭД
        /// </summary>
        /// <param name="id">Идентификатор документа</param>
        public RestResponse<List<ExternalServiceData>> GetExtendedServiceData(long id)
        {
            var request = CreateRequest(Method.Get, "v2.0/document/{id}/externalServices");

            request.AddUrlSegment("id", id.ToString(CultureInfo.InvariantCulture));

            return _client.Execute<List<ExternalServiceData>>(request);
        }

        /// <summary>
        ///     Получение информации о роуминге документа
        /// </summary>
        /// <param name="id">Идентификатор документа</param>
        public RestResponse<List<DocumentRoamingInfo>> RoamingInfo(long id)
        {
            var request = CreateRequest(Method.Get, "v2.0/document/{id}/roamingInfo");

            request.AddUrlSegment("id", id.ToString(CultureInfo.InvariantCulture));

            return _client.Execute<List<DocumentRoamingInfo>>(request);
        }

        /// <summary>
        /// Создание задачи печати документа в АРM Печати
        /// </summary>
        /// <param name="documentId">Идентификатор документа</param>
        public RestResponse<long> Print(long documentId)
        {
            // A GET that starts a print task and returns its id. PdfByTaskId reads the file by
            // that id, and IncompletePrintTaskInfoList lists tasks that are not finished.
            var request = CreateRequest(Method.Get, "v2.0/document/{documentId}/print");

            request.AddUrlSegment("documentId", documentId.ToString(CultureInfo.InvariantCulture));

            return _client.Execute<long>(request);
        }

        /// <summary>
        /// Чтение файла по ID задачи печати
        /// </summary>
        /// <param name="taskId">Идентификатор задачи печати</param>
        public RestResponse<FileContent> PdfByTaskId(long taskId)
        {
            var request = CreateRequest(Method.Get, "v2.0/document/pdfByTaskId/{taskId}");

            request.AddUrlSegment("taskId", taskId.ToString(CultureInfo.InvariantCulture));

            return _client.Execute<FileContent>(request);
        }

        /// <summary>
        /// Получение списка незавершенных задач печати
        /// </summary>
        public RestResponse<List<TaskInfoModel>> IncompletePrintTaskInfoList()
        {
            var request = CreateRequest(Method.Get, "v2.0/document/getIncompletePrintTaskInfoList");

            return _client.Execute<List<TaskInfoModel>>(request);
        }

        /// <summary>
        /// Перевод задачи печати в статус Отменена
        /// </summary>
        /// <param name="taskIds">Идентификатор задач печати</param>
        public RestResponse CancelPrintTasks(Int64[] taskIds)
        {
            var request = CreateRequest(Method.Put, "v2.0/document/cancelPrintTasks");
            // The task ids go as a JSON array body, for example [7, 8].
            request.AddBody(taskIds);
            return _client.Execute(request);
        }
        #endregion


        #region документы

        /// <summary>
        ///     Получение списка типов документов
        /// </summary>
        public RestResponse<List<DocumentType>> DocumentTypes()
        {
            var request = CreateRequest(Method.Get, "v2.0/documentType/");

            return _client.Execute<List<DocumentType>>(request);
        }
        #endregion

        #region Document Types
        /// <summary>
        ///     Получить тип документа по коду
        /// </summary>
        /// <param name="code">Код документа</param>
        public RestResponse<DocumentType> DocumentTypeByCode(string code)
        {
            // The literal "code:" prefix is part of the path and is sent as it is, before the code
            // value.
            var request = CreateRequest(Method.Get, "v2.0/documentType/code:{code}");

            request.AddUrlSegment("code", code);

            return _client.Execute<DocumentType>(request);
        }

        /// <summary>
        ///     Получение информации о типе документа
        /// </summary>
        /// <param name="id">Идентификатор типа документа</param>
        public RestResponse<DocumentType> DocumentType(int id)
        {
            var request = CreateRequest(Method.Get, "v2.0/documentType/{id}");

            request.AddUrlSegment("id", id.ToString());

            return _client.Execute<DocumentType>(request);
        }
        #endregion

        #region relation
        /// <summary>
        ///     Добавление связи между контрагентом и "себой"
        /// </summary>
        /// <param name="relation">Запрос на связь с контрагентом</param>
        public RestResponse<long> AddRelationByClient(AddRelationByClientRequest relation)
        {
            // The reply is a bare number, deserialized into a long.
            var request = CreateRequest(Method.Post, "v2.0/relation/client/assert");

            if (relation != null)
                request.AddBody(relation);

            return _client.Execute<long>(request);
        }
        #endregion


        #region подписки

        /// <summary>
        ///     Получение подписки с информацией о количестве непрочитанных событий 
        /// </summary>
        /// <param name="token">Токен подписки</param>
        public RestResponse<Subscription> GetSubscription(string token)
        {
            var request = CreateRequest(Method.Get, "v2.0/subscription/{token}");

            // The token goes into the path. RestSharp escapes it by default.
            request.AddUrlSegment("token", token);

            return _client.Execute<Subscription>(request);
        }

        /// <summary>
        ///     Получение списка подписок
        /// </summary>
        public RestResponse<List<Subscription>> GetSubscriptions()
        {
            var request = CreateRequest(Method.Get, "v2.0/subscription");

            return _client.Execute<List<Subscription>>(request);
        }

        /// <summary>
        ///     Создание подписки
        /// </summary>
        /// <remarks>
        ///     Достаточно создать подписку с одной из категорий
        /// </remarks>
        /// <param name="subscription">Запрос на создание подписки</param>
        public RestResponse<Subscription> CreateSubscription(SubscriptionRequest subscription)
        {
            var request = CreateRequest(Method.Put, "v2.0/subscription");
            // bool.FalseString is "False". The two create methods share this PUT route and differ
            // only in this flag.
            request.AddQueryParameter("isRestricted", bool.FalseString);

            if (subscription != null)
                request.AddBody(subscription);

            return _client.Execute<Subscription>(request);
        }

        /// <summary>
        ///     Создание подписки с ограничением прав доступа
        /// </summary>
        /// <param name="subscription">Запрос на создание подписки</param>
        public RestResponse<Subscription> CreateRestrictedSubscription(SubscriptionRequest subscription)
        {
            var request = CreateRequest(Method.Put, "v2.0/subscription");
            // bool.TrueString is "True". Everything else matches CreateSubscription.
            request.AddQueryParameter("isRestricted", bool.TrueString);

            if (subscription != null)
                request.AddBody(subscription);

            return _client.Execute<Subscription>(request);
        }

        /// <summary>
        ///     Удаление подписки
        /// </summary>
        /// <param name="token">Токен подписки</param>
        public RestResponse RemoveSubscription(string token)
        {
            var request = CreateRequest(Method.Delete, "v2.0/subscription/{token}");

            request.AddUrlSegment("token", token);

            return _client.Execute(request);
        }

        /// <summary>
        ///     Получение событий подписки
        /// </summary>
        /// <param name="token">Токен подписки</param>
        public RestResponse<List<DocumentEvent>> GetSubscriptionEvents(string token)
        {
            var request = CreateRequest(Method.Get, "v2.0/subscription/{token}/event");

            request.AddUrlSegment("token", token);

            return _client.Execute<List<DocumentEvent>>(request);
        }

        /// <summary>
        ///     Получение событий по подписке с суммарным числом новых событий в категориях
        /// </summary>
        /// <param name="token">Token of the subscription</param>
        public RestResponse<DocumentEvents> GetSubscriptionEventsWithTotals(string token)
        {
            var request = CreateRequest(Method.Get, "v2.0/subscription/{token}/event/totals");

            request.AddUrlSegment("token", token);

            return _client.Execute<DocumentEvents>(request);
        }

        /// <summary>
        ///     Получение событий по подписке с суммарным числом новых событий в категориях
        /// </summary>
        /// <param name="token">Token of the subscription</param>
        /// <param name="count">Count of events to get</param>
        public RestResponse<DocumentEvents> GetSubscriptionEventsWithTotalsByCount(string token, long count)
        {
            var request = CreateRequest(Method.Get, "v2.0/subscription/{token}/event/totals");

            request.AddUrlSegment("token", token);
            // Same route as GetSubscriptionEventsWithTotals. The only difference is the count in
            // the query.
            request.AddQueryParameter("count", count.ToString(CultureInfo.InvariantCulture));

            return _client.Execute<DocumentEvents>(request);
        }

        /// <summary>
        ///     Удаление событий подписки
        /// </summary>
        /// <param name="token">Токен подписки</param>
        /// <param name="eventIds">Коллекция идентификаторов событий</param>
        public RestResponse RemoveSubscriptionEvents(string token, long[] eventIds)
        {
            var request = CreateRequest(Method.Delete, "v2.0/subscription/{token}/event");

            request.AddUrlSegment("token", token);

            // The event ids go as a JSON array in the body of the DELETE.
            if (eventIds != null) request.AddBody(eventIds);

            return _client.Execute(request);
        }

        /// <summary>
        ///     Получение событий подписки по подписке
        /// </summary>
        /// <param name="token">Токен подписки</param>
        /// <param name="count">Количество событий подписки</param>
        public RestResponse<List<DocumentEvent>> GetSubscriptionEvents(string token, long count)
        {
            var request = CreateRequest(Method.Get, "v2.0/subscription/{token}/event");

            request.AddUrlSegment("token", token);
            // Same route as the overload without count. The only difference is this query value.
            request.AddQueryParameter("count", count.ToString(CultureInfo.InvariantCulture));

            return _client.Execute<List<DocumentEvent>>(request);
        }

        #endregion

        #region Info

        /// <summary>
        ///     Метод для получения версии API системы
        /// </summary>
        public RestResponse<VersionInfo> Version()
        {
            var request = CreateRequest(Method.Get, "api/about/version");

            return _client.Execute<VersionInfo>(request);
        }
        #endregion

        #region информация о клиенте


        /// <summary>
        ///     Метод для получения информации об абоненте по его id
        /// </summary>
        /// <param name="id">Код абонента</param>
        public RestResponse<Company> Company(long id)
        {
            // The long overload uses the "api/" route, which stays in XML. The string overload
            // below uses "v2.0/" and JSON. Which one runs depends only on the argument type.
            var request = CreateRequest(Method.Get, "api/dictionary/client/{id}");

            request.AddUrlSegment("id", id.ToString(CultureInfo.InvariantCulture));

            return _client.Execute<Company>(request);
        }


        /// <summary>
        ///     Метод для получения информации об абоненте по его коду
        /// </summary>
        /// <param name="code">Код абонента</param>
        public RestResponse<Company> Company(string code)
        {
            var request = CreateRequest(Method.Get, "v2.0/client/{code}");

            request.AddUrlSegment("code", code);

            return _client.Execute<Company>(request);
        }

        /// <summary>
        /// Метод для поиска списка активных организаций по ИНН/КПП и ОГРН
        /// </summary>
        /// <param name="inn"> ИНН организации </param>
        /// <param name="ogrn"> ОГРН организации </param>
        /// <param name="kpp"> КПП организации </param>
        public RestResponse<List<Company>> FindCompanies(string inn, string ogrn = null, string kpp = null)
        {
            var request = CreateRequest(Method.Get, "v2.0/client");

            // On a GET, AddParameter puts all three values in the query string.
            request.AddParameter("inn", inn);
            request.AddParameter("ogrn", ogrn);
            request.AddParameter("kpp", kpp);

            return _client.Execute<List<Company>>(request);
        }

        /// <summary>
        ///     Метод для поиска организации по ИНН/КПП и ОГРН
        /// </summary>
        /// <param name="inn"> ИНН организации </param>
        /// <param name="ogrn"> ОГРН организации </param>
        /// <param name="kpp"> КПП организации </param>
        public RestResponse<Company> FindCompany(string inn, string ogrn = null, string kpp = null)
        {
            var request = CreateRequest(Method.Post, "api/dictionary/findClient");

            // On a POST the same three values go as form fields, unlike FindCompanies, which puts
            // them in the URL.
            request.AddParameter("inn", inn);
            request.AddParameter("ogrn", ogrn);
            request.AddParameter("kpp", kpp);

            return _client.Execute<Company>(request);
        }

        /// <summary>
        /// Метод для получения юридического адреса клиента
        /// </summary>
        /// <param name="clientId">Код абонента</param>
        public RestResponse<LocalAddress> ClientLegalAddress(long clientId)
        {
            var request = CreateRequest(Method.Get, "v2.0/client/{clientId}/address/legal");

            request.AddUrlSegment("clientId", clientId.ToString());

            return _client.Execute<LocalAddress>(request);
        }
        #endregion

        #region информация о пользователе


        /// <summary>
        ///     Метод для получения информации о сертификате текущего (вызвавшего метод) пользователя
        /// </summary>
        public RestResponse<Certificate> UserCertificate()
        {
            var request = CreateRequest(Method.Get, "api/dictionary/userCertificate");

            return _client.Execute<Certificate>(request);
        }

        /// <summary>
        ///     Получение информации о связанных сертификатах пользователями
        /// </summary>
        /// <param name="userId">Идентификатор пользователя</param>
        public RestResponse<List<Certificate>> GetUserCertificates(long userId)
        {
            var request = CreateRequest(Method.Get, "v2.0/user/{userId}/certificate");

            request.AddUrlSegment("userId", userId.ToInvariantString());

            return _client.Execute<List<Certificate>>(request);
        }

        #endregion

        /// <summary>
        ///     Подписывает содержимое
        /// </summary>
        /// <param name="content">Содержимое для подписания</param>
        /// <param name="thumbprint">Отпечаток сертификата пользователя для подписи</param>
        /// <returns>Подпись в DER-формате</returns>
        public byte[] CreateSignature(byte[] content, string thumbprint)
        {
            // Makes no request and does not use AuthToken or the Thumbprint property. Only the
            // thumbprint argument is passed on.
            return CryptoHelper.Sign(content, thumbprint);
        }


        #region вспомогательные методы

        /// <summary>
        ///     Получение списка групп
        /// </summary>
        public RestResponse<List<Role>> GroupList()
        {
            // A POST with no body or parameters. The route alone selects the list.
            var request = CreateRequest(Method.Post, "api/helper/groupList");

            return _client.Execute<List<Role>>(request);
        }

        /// <summary>
        ///     Получение списка ролей
        /// </summary>
        public RestResponse<List<Role>> RoleList()
        {
            var request = CreateRequest(Method.Post, "api/helper/roleList");
            return _client.Execute<List<Role>>(request);
        }

        /// <summary>
        ///     Получение списка пользователей
        /// </summary>
        public RestResponse<List<UserDetails>> UserList()
        {
            var request = CreateRequest(Method.Post, "api/helper/userList");

            return _client.Execute<List<UserDetails>>(request);
        }


        /// <summary>
        ///     Получение идентификатора пользователя
        /// </summary>
        /// <param name="login">Логин</param>
        /// <param name="dirId">Пользователи</param>
        public RestResponse<long> UserIdByLogin(string login, UserDirectory dirId = UserDirectory.Local)
        {
            var request = CreateRequest(Method.Post, "api/helper/userIdByLogin");

            request.AddParameter("login", login);
            // On a POST the login and directory go as form fields.
            request.AddParameter("dirId", dirId);

            return _client.Execute<long>(request);
        }

        /// <summary>
        /// Получение списка типов документов контрагента, по которым он может отправить предложенный мной документ
        /// </summary>
        public RestResponse<List<ContractorDocumentTypes>> ContractorDocumentTypes()
        {
            var request = CreateRequest(Method.Post, "api/dictionary/contractorDocumentTypes");
            return _client.Execute<List<ContractorDocumentTypes>>(request);
        }

        /// <summary>
        ///     Получение информации о сертификате пользователя
        /// </summary>
        /// <param name="id">Идентификатор сертификата</param>
        public RestResponse<Certificate> GetCertificate(long id)
        {
            var request = CreateRequest(Method.Get, "v2.0/certificate/{id}");

            request.AddUrlSegment("id", id.ToInvariantString());

            return _client.Execute<Certificate>(request);
        }
        #endregion

        #region запросы взаимодействия

        /// <summary>
        ///     Отмена, отклонение или удаление запроса взаимодействия
        /// </summary>
        /// <param name="id">Идентификатор запроса взаимодействия</param>
        public RestResponse RelationRequestReject(long id)
        {
            var request = CreateRequest(Method.Post, "v2.0/relation-request/{id}/reject");

            request.AddUrlSegment("id", id.ToString(CultureInfo.InvariantCulture));

            return _client.Execute(request);
        }

        /// <summary>
        ///     Удаление запроса
        /// </summary>
        /// <param name="id">Идентификатор запроса взаимодействия</param>
        public RestResponse RelationRequestDelete(long id)
        {
            var request = CreateRequest(Method.Delete, "v2.0/relation-request/{id}");

            request.AddUrlSegment("id", id.ToString(CultureInfo.InvariantCulture));

            return _client.Execute(request);
        }

        /// <summary>
        ///     Подтверждение запроса взаимодействия от компании
        /// </summary>
        /// <param name="id">Идентификатор запроса взаимодействия</param>
        public RestResponse RelationRequestAccept(long id)
        {
            var request = CreateRequest(Method.Post, "v2.0/relation-request/{id}/accept");

            request.AddUrlSegment("id", id.ToString(CultureInfo.InvariantCulture));

            return _client.Execute(request);
        }

        /// <summary>
        ///     Создание запроса взаимодействия со списком документов
        /// </summary>
        /// <param name="relationId">Идентификатор взаимодействия</param>
        /// <param name="id">Идентификатор типа документа</param>
        public RestResponse RelationRequestAddDocument(long relationId, int id)
        {
            // A PUT with no body. Both ids travel only in the path.
            var request = CreateRequest(Method.Put, "v2.0/relation/{relationId}/documentType/{id}");

            request.AddUrlSegment("relationId", relationId.ToString(CultureInfo.InvariantCulture));
            request.AddUrlSegment("id", id.ToString(CultureInfo.InvariantCulture));

            return _client.Execute(request);
        }

        /// <summary>
        ///     Удаление типа документа из запроса взаимодействия
        /// </summary>
        /// <param name="relationId">Идентификатор взаимодействия</param>
        /// <param name="id">Идентификатор типа документа</param>
        public RestResponse RelationRequestRemoveDocument(long relationId, int id)
        {
            var request = CreateRequest(Method.Delete, "v2.0/relation/{relationId}/documentType/{id}");

            request.AddUrlSegment("relationId", relationId.ToString(CultureInfo.InvariantCulture));
            request.AddUrlSegment("id", id.ToString(CultureInfo.InvariantCulture));

            return _client.Execute(request);
        }

        /// <summary>
        ///     Создание запроса взаимодействия с контрагентом
        /// </summary>
        /// <remarks>Контрагент может не быть участником системы</remarks>
        /// <param name="relation">Данные о связи</param>
        public RestResponse<long> RelationRequestAdd(RelationRequest relation)
        {
            // The reply is the new request id, deserialized into a long. A null relation sends the
            // PUT with no body.
            var request = CreateRequest(Method.Put, "v2.0/relation-request");

            if (relation != null)
                request.AddBody(relation);

            return _client.Execute<long>(request);
        }

        
        /// <summary>
        ///    Получение запросов на взаимодействие
        /// </summary>
        /// <param name="filter">Фильтр на получение запросов</param>
        public RestResponse<List<RelationRequestDetails>> RelationRequestGet(RelationRequestFilter filter)
        {
            var request = CreateRequest(Method.Get, "v2.0/relation-request");

            // AddObject turns the filter's public properties into parameters. On a GET they end up
            // in the query string.
            request.AddObject(filter);

            return _client.Execute<List<RelationRequestDetails>>(request);
        }

        #endregion

        #region маршрутизация

        /// <summary>
        ///     Метод для обновления контента электронного документа
        /// </summary>
        /// <param name="id">Идентификатор документа</param>
        /// <param name="content">Обновляемый контент</param>
        public RestResponse UpdateContent(long id, FileContent content)
        {
            var request = CreateRequest(Method.Put, "v2.0/document/{id}/content");

            request.AddUrlSegment("id", id.ToString(CultureInfo.InvariantCulture));

            // A null content sends the PUT with no body.
            if (content != null)
                request.AddBody(content);

            return _client.Execute(request);
        }

        /// <summary>
        ///     Изменение маршрута документа
        /// </summary>
        /// <param name="docId">Id документа</param>
        /// <param name="stepNumber">Номер шага</param>
        /// <param name="login">Новый пользователь на согласовании</param>
        /// <param name="directory">Тип директории пользователя</param>
        public RestResponse ChangeRoute(long docId, int stepNumber, string login, UserDirectory directory)
        {
            var request = CreateRequest(Method.Post, "api/document/changeRoute");

            // All four values are form fields of the POST. The enum is turned into text by
            // RestSharp.
            request.AddParameter("docId", docId);
            request.AddParameter("stepNumber", stepNumber);
            request.AddParameter("login", login);
            request.AddParameter("directory", directory);

            return _client.Execute(request);
        }

        /// <summary>
        ///     Получить информацию об этапах согласования документа
        /// </summary>
        /// <param name="docId">Идентификатор документа</param>
        public RestResponse<List<DocumentRouteStage>> DocumentRoute(long docId)
        {
            var request = CreateRequest(Method.Post, "api/document/documentRoute");

            // docId is sent as an invariant digit string in a form field.
            request.AddParameter("docId", docId.ToString(CultureInfo.InvariantCulture));

            return _client.Execute<List<DocumentRouteStage>>(request);
        }

        /// <summary>
        ///     Редактирование информации об этапах согласования документа
        /// </summary>
        /// <param name="documentRouteModel">Информация об этапах согласования документа</param>
        public RestResponse EditDocumentRoute(DocumentRouteEditSimpleModel documentRouteModel)
        {
            var request = CreateRequest(Method.Post, "api/document/editDocumentRoute");

            if (documentRouteModel != null)
                request.AddBody(documentRouteModel);

            return _client.Execute(request);
        }

        #endregion

        #region квитанции

        /// <summary>
        ///     Получение списка непринятых извещений о получении
        /// </summary>
        public RestResponse<List<Ticket>> TicketGetUnreplied()
        {
            var request = CreateRequest(Method.Get, "api/tickets");

            return _client.Execute<List<Ticket>>(request);
        }

        /// <summary>
        /// Получение квитанции по идентификатору
        /// </summary>
        /// <param name="id">Идентификатор подтверждения документа</param>
        /// <param name="isMchdAsFile">Возвращать файлы МЧД подписей квитанции</param>
        /// <param name="isMchdAsMeta">Возвращать dto ВНД подписей квитанции</param>
        public RestResponse<TicketDetails> TicketGet(long id, bool isMchdAsFile = false, bool isMchdAsMeta = false)
        {
            // Same flag handling as GetSignatures: keys are tied to parameter names, and both
            // flags are always sent.
            var request = CreateRequest(Method.Get, "api/tickets/ticket/{id}");

            request.AddUrlSegment("id", id.ToString(CultureInfo.InvariantCulture));
            request.AddQueryParameter(nameof(isMchdAsFile), isMchdAsFile.ToString(CultureInfo.InvariantCulture));
            request.AddQueryParameter(nameof(isMchdAsMeta), isMchdAsMeta.ToString(CultureInfo.InvariantCulture));

            return _client.Execute<TicketDetails>(request);
        }

        /// <summary>
        ///     Получение списка квитанций
        /// </summary>
        /// <param name="id">Идентификатор документа</param>
        /// <param name="isMchdAsFile">Возвращать файлы МЧД подписей квитанций</param>
        /// <param name="isMchdAsMeta">Возвращать dto ВНД подписей квитанций</param>
        public RestResponse<List<TicketDetails>> TicketsGet(long id, bool isMchdAsFile = false, bool isMchdAsMeta = false)
        {
            // As in TicketGet, but this route returns every ticket of the document.
            var request = CreateRequest(Method.Get, "api/tickets/tickets/{id}");

            request.AddUrlSegment("id", id.ToString(CultureInfo.InvariantCulture));
            request.AddQueryParameter(nameof(isMchdAsFile), isMchdAsFile.ToString(CultureInfo.InvariantCulture));
            request.AddQueryParameter(nameof(isMchdAsMeta), isMchdAsMeta.ToString(CultureInfo.InvariantCulture));

            return _client.Execute<List<TicketDetails>>(request);
        }

        /// <summary>
        ///     Фильтрация списка извещений о получении по числу записей, страницам, статусу и типу документа
        /// </summary>
        /// <param name="filter">Фильтр</param>
        public RestResponse<PagedResult<TicketInfo>> TicketList(TicketFilter filter)
        {
            var request = CreateRequest(Method.Post, "v2.0/ticket/unreplied");

            // A null filter sends the POST with no body. The paged reply is deserialized into
            // PagedResult.
            if (filter != null) request.AddBody(filter);

            return _client.Execute<PagedResult<TicketInfo>>(request);
        }


        /// <summary>
        ///     Генерация файла извещения о получении
        /// </summary>
        /// <param name="id">Идентификатор документа</param>
        /// <param name="data">Данные для выбора машиночитаемой доверенности или закрытого ключа для создания квитанции</param>
        public RestResponse<FileContent> TicketCreateReply(long id, MchdData data = null)
        {
            var request = CreateRequest(Method.Post, "api/tickets/createReply/{id}");

            request.AddUrlSegment("id", id.ToString(CultureInfo.InvariantCulture));

            // A null data sends the POST with no body.
            if (data != null)
                request.AddBody(data);

            return _client.Execute<FileContent>(request);
        }

        /// <summary>
        ///     Получение пришедшей ответной квитанции по документу
        /// </summary>
        /// <param name="id">Идентификатор документа</param>
        public RestResponse<DocumentReply> TicketDocumentReply(long id)
        {
            var request = CreateRequest(Method.Get, "v2.0/ticket/documentReply/{id}");

            request.AddUrlSegment("id", id.ToString(CultureInfo.InvariantCulture));

            return _client.Execute<DocumentReply>(request);
        }

        /// <summary>
        /// Получение пришедшей ответной квитанции по документу
        /// </summary>
        /// <param name="id">Идентификатор документа</param>
        /// <param name="data">МЧД или файл закрытого ключа</param>
        public RestResponse<DocumentReply> TicketDocumentReply(long id, MchdData data)
        {
            // POST overload of the same route as the GET above. Passing null still sends a POST,
            // just with no body.
            var request = CreateRequest(Method.Post, "v2.0/ticket/documentReply/{id}");

            request.AddUrlSegment("id", id.ToString(CultureInfo.InvariantCulture));

            if (data != null) request.AddBody(data);

            return _client.Execute<DocumentReply>(request);
        }

        /// <summary>
        ///     Генерация файла уведомления о разъяснении
        /// </summary>
        /// <param name="id">Идентификатор документа</param>
        /// <param name="comment">Комментарий отправителю с просьбой внести разъяснения</param>
        /// <param name="mchd">МЧД для создания документа</param>
        public RestResponse<FileContent> TicketCreateClarification(long id, string comment, MchdData mchd = null)
        {
            var request = CreateRequest(Method.Post, "api/tickets/createClarificationNotice/{id}");

            request.AddUrlSegment("id", id.ToString(CultureInfo.InvariantCulture));

            // The request object always exists, so a body is sent even when both comment and mchd
            // are null.
            var data = new CreateClarificationNoticeRequest { Comment = comment, Mchd = mchd };
            if (data != null)
                request.AddBody(data);

            return _client.Execute<FileContent>(request);
        }

        /// <summary>
        ///     Добавление существующей подписанной квитанции по шаблону
        /// </summary>
        /// <param name="id">Идентификатор документа</param>
        /// <param name="ticket">Подписанное уведомление/уведомление с разъяснениями</param>
        public RestResponse<TicketDetails> TicketAdd(long id, SignedContent ticket, TicketPurpose ticketPurpose = TicketPurpose.ConfirmReceive)
        {
            var request = CreateRequest(Method.Post,"api/tickets/add/{id}");

            request.AddUrlSegment("id", id.ToString(CultureInfo.InvariantCulture));
            // Enum ToString sends the member name, for example "ConfirmReceive", not its number.
            // Renaming a TicketPurpose member changes the value on the wire.
            request.AddQueryParameter("ticketPurpose", ticketPurpose.ToString());

            if (ticket != null)
                request.AddBody(ticket);

            return _client.Execute<TicketDetails>(request);
        }

        /// <summary>
        /// Генерация файла извещения о получении (подтверждения) товарной накладной ТОРГ-12
        /// </summary>
        /// <param name="id">Идентификатор документа</param>
        /// <param name="data">Дополнительные данные для подтверждения документа</param>
        public RestResponse<FileContent> TicketCreateTorg12AcceptTicket(long id,
            Torg12AcceptInfo data)
        {
            var request = CreateRequest(Method.Post, "api/tickets/createTorg12AcceptTicket/{id}");

            request.AddUrlSegment("id", id.ToString(CultureInfo.InvariantCulture));

            if (data != null)
                request.AddBody(data);

            return _client.Execute<FileContent>(request);
        }

        /// <summary>
        ///     Генерация файла извещения о получении в формате xml для УПД с титулом
        /// </summary>
        /// <param name="id">Идентификатор документа</param>
        /// <param name="acceptInfo">Данные подтверждения</param>
        public RestResponse<FileContent> TicketCreateUpdTicket(long id, UniversalDocumentAcceptInfo acceptInfo)
        {
            // "v2.0/" route, so acceptInfo is sent as JSON even though this sits among the ticket
            // methods.
            var request = CreateRequest(Method.Post, "v2.0/document/{id}/acceptTitle");

            request.AddUrlSegment("id", id.ToString(CultureInfo.InvariantCulture));

            if (acceptInfo != null)
                request.AddBody(acceptInfo);

            return _client.Execute<FileContent>(request);
        }

        /// <summary>
        ///     Генерация файла извещения о приемке
        /// </summary>
        /// <param name="id">Идентификатор документа</param>
        /// <param name="data">Данные необходимые для формирования квитанции</param>
        public RestResponse<FileContent> TicketCreateAcceptenceCertificateAcceptTicket(long id,
            AcceptanceCertificateAcceptInfo data)
        {
            // "api/" route: data is serialized as XML.
            var request = CreateRequest(Method.Post, "api/tickets/createAcceptenceCertificateAcceptTicket/{id}");

            request.AddUrlSegment("id", id.ToString(CultureInfo.InvariantCulture));

            if (data != null)
                request.AddBody(data);

            return _client.Execute<FileContent>(request);
        }

        /// <summary>
        ///     Создание квитанции о получении УКД
        /// </summary>
        /// <param name="id">Идентификатор исходного документа</param>
        /// <param name="additionalInfo">Данные для условий изменения расходов </param>
        public RestResponse<FileContent> CreatePriRasxAdditionalInfoTicket(long id,
            Core.PriRasxAdditionalInfo.PriRasxAdditionalInfo additionalInfo)
        {
            var request = CreateRequest(Method.Post, "v2.0/ticket/priRasxAdditionalInfo/document/{id}");

            request.AddUrlSegment("id", id.ToString(CultureInfo.InvariantCulture));

            if (additionalInfo != null) request.AddBody(additionalInfo);

            return _client.Execute<FileContent>(request);
        }

        #endregion

        #region пользователи

        /// <summary>
        ///     Метод для получения информации о пользователе
        /// </summary>
        /// <param name="id">ID пользователя</param>
        public RestResponse<User> UserInfo(long id)
        {
            var request = CreateRequest(Method.Get, "api/dictionary/userinfo/{id}");

            request.AddUrlSegment("id", id.ToString(CultureInfo.InvariantCulture));

            return _client.Execute<User>(request);
        }

        /// <summary>
        ///     Метод для создания нового пользователя
        /// </summary>
        /// <param name="user">Пользователь</param>
        public RestResponse AddUser(ApiUser user)
        {
            var request = CreateRequest(Method.Post, "api/user/addUser");

            if (user != null)
                request.AddBody(user);

            return _client.Execute(request);
        }

        /// <summary>
        ///     Метод для добавления сертификата для пользователя. Возможен вызов только по учетной записи с полномочиями
        ///     администратора
        /// </summary>
        /// <param name="userId">Идентификатор пользователя</param>
        /// <param name="certificate">Сертификат</param>
        public RestResponse AddCertificate(long userId, Certificate certificate)
        {
            var request = CreateRequest(Method.Post, "api/user/addCertificate");

            // userId goes in the query string, so it travels alongside the certificate sent as the
            // XML body.
            request.AddQueryParameter("userId", userId.ToString(CultureInfo.InvariantCulture));

            if (certificate != null)
                request.AddBody(certificate);

            return _client.Execute(request);
        }

        /// <summary>
        ///     Метод для блокировки пользователя в системе. Возможен вызов только по учетной записи с полномочиями администратора
        /// </summary>
        /// <param name="userId">Идентификатор пользователя</param>
        /// <param name="lockUser">Заблокировать</param>
        public RestResponse LockUser(long userId, bool lockUser)
        {
            var request = CreateRequest(Method.Post, "api/user/lockUser");

            // userId and lockUser are form fields of the POST. userId is sent as invariant digits.
            request.AddParameter("userId", userId.ToString(CultureInfo.InvariantCulture));
            request.AddParameter("lockUser", lockUser);

            return _client.Execute(request);
        }

        /// <summary>
        ///     Метод для изменения принадлежности пользователя
        /// </summary>
        /// <param name="userId">Идентификатор пользователя</param>
        /// <param name="groupId">Идентификатор принадлежности</param>
        public RestResponse SetUserGroup(long userId, long groupId)
        {
            var request = CreateRequest(Method.Put, "v2.0/user/{userId}/group");

            request.AddUrlSegment("userId", userId.ToString(CultureInfo.InvariantCulture));
            // The anonymous object is serialized as {"groupId": <value>}. The JSON key comes from
            // the parameter name, so renaming the parameter changes what the server receives.
            request.AddBody(new { groupId });

            return _client.Execute(request);
        }

        /// <summary>
        ///     Метод для изменения роли пользователя
        /// </summary>
        /// <param name="userId">Идентификатор пользователя</param>
        /// <param name="roleId">Идентификатор роли</param>
        public RestResponse SetUserRole(long userId, long roleId)
        {
            var request = CreateRequest(Method.Put, "v2.0/user/{userId}/role");

            request.AddUrlSegment("userId", userId.ToString(CultureInfo.InvariantCulture));
            // As with SetUserGroup, the body is {"roleId": <value>}, and its key is tied to the
            // parameter name.
            request.AddBody(new { roleId });

            return _client.Execute(request);
        }

        /// <summary>
        ///     Метод для изменения ролей пользователя
        /// </summary>
        /// <param name="userId">Идентификатор пользователя</param>
        /// <param name="setUserRolesRequest">Запрос на включение или исключение роли</param>
        public RestResponse SetUserRoles(long userId, SetUserRolesRequest setUserRolesRequest)
        {
            var request = CreateRequest(Method.Put, "v2.0/user/{userId}/roles");

            request.AddUrlSegment("userId", userId.ToString(CultureInfo.InvariantCulture));

            if (setUserRolesRequest != null) request.AddBody(setUserRolesRequest);

            return _client.Execute(request);
        }

        /// <summary>
        ///     Метод для получения информации об авторизованном (вызывающем метод) пользователе
        /// </summary>
        public RestResponse<UserIdentity> GetSelfUser()
        {
            var request = CreateRequest(Method.Get, "v2.0/user/self");

            return _client.Execute<UserIdentity>(request);
        }

        /// <summary>
        ///     Метод для получения информации о пользователе (по UID) в рамках заданной компании
        /// </summary>
        /// <param name="uid">UID пользователя</param>
        /// <param name="clientId">Идентификатор компании</param>
        public RestResponse<UserDetails> GetUserDetailsByUid(string uid, long clientId)
        {
            var request = CreateRequest(Method.Get, "v2.0/user/detailsByUid");

            // On a GET both values go in the query string.
            request.AddParameter("uid", uid);
            request.AddParameter("clientId", clientId);

            return _client.Execute<UserDetails>(request);
        }

        #endregion

        #region

        /// <summary>
        ///     Метод для авторизации пользователя в системе
        /// </summary>
        /// <param name="username">Имя пользователя</param>
        /// <param name="password">Пароль</param>
        /// <param name="code">Код подтверждения</param>
        public RestResponse<LogonResponse> Login(string username, string password, string code = null)
        {
          // Wraps the values in Credentials and delegates, so the token is stored by the
          // Credentials overload.
          var credentials = new Credentials
            {
                Username = username,
                Password = password,
                Code = code
            };

            return Login(credentials);
        }

        /// <summary>
        ///     Метод для авторизации пользователя в системе по API-ключу
        /// </summary>
        /// <param name="key">Ключ API</param>
        public RestResponse<LogonResponse> Login(string key)
        {
            var request = CreateRequest(Method.Post, "api/auth/logonByApiKey");

            // The key is sent as a form field of the POST.
            request.AddParameter("key", key);

            var response = _client.Execute<LogonResponse>(request);

            // The token is stored only on 200 OK. Any other status leaves the previous AuthToken
            // in place, so after a failed re-login, requests keep using the old token. Requests
            // created from now on pick up the new value through CreateRequest.
            if (response.StatusCode == HttpStatusCode.OK)
                AuthToken = response.Data.Token;

            return response;
        }

        /// <summary>
        ///     Метод для авторизации пользователя в системе
        /// </summary>
        /// <param name="credentials">Данные для входа в систему</param>
        public RestResponse<LogonResponse> Login(Credentials credentials)
        {
            var request = CreateRequest(Method.Post, "api/auth/logon");

            // A null credentials sends the POST with no body. On this "api/" route credentials are
            // serialized as XML.
            if (credentials != null)
                request.AddBody(credentials);

            var response = _client.Execute<LogonResponse>(request);

            // As in the key login, the token is replaced only on 200 OK.
            if (response.StatusCode == HttpStatusCode.OK)
                AuthToken = response.Data.Token;

            return response;
            
        }

        
        /// <summary>
        /// Перечень доборных реквизитов документа
        /// </summary>
        /// <param name="documentId">Идентификатор документа</param>
        public RestResponse<List<StringKeyValue>> GetDocumentProperties(long documentId)
        {
            var request = CreateRequest(Method.Get, "v2.0/document/{id}/property");

            request.AddUrlSegment("id", documentId.ToString(CultureInfo.InvariantCulture));

            return _client.Execute<List<StringKeyValue>>(request);
        }

        /// <summary>
        ///     Добавление списка доборных реквизитов документа
        /// </summary>
        /// <param name="documentId">Идентификатор документа</param>
        /// <param name="arguments">Список добавляемых реквизитов</param>
        public RestResponse AddDocumentProperties(long documentId, StringKeyValue[] arguments)
        {
            var request = CreateRequest(Method.Put, "v2.0/document/{id}/property");

            request.AddUrlSegment("id", documentId.ToString(CultureInfo.InvariantCulture));

            // The properties go as a JSON array. A null array sends the PUT with no body.
            if (arguments != null)
                request.AddBody(arguments);
            
            return _client.Execute(request);
        }
        #endregion

        /// <summary>
        ///     Создание документа первичного учета "Счет-фактура"
        /// </summary>
        /// <param name="invoice">Данные счет-фактуры</param>
        public RestResponse<FileContent> CreateInvoice(Forms.Invoice invoice)
        {
            var request = CreateRequest(Method.Post, "api/document/createInvoice");

            if (invoice != null)
                request.AddBody(invoice);

            return _client.Execute<FileContent>(request);
        }

        /// <summary>
        ///     Создание документа первичного учета "Счет-фактура"
        /// </summary>
        /// <param name="invoice">Данные счет-фактуры</param>
        /// <param name="receiverCode">Код получателя (он же код УО)</param>
        public RestResponse<FileContent> CreateInvoice(Forms.Invoice invoice, string receiverCode)
        {
            // This overload puts receiverCode in the path. The one above posts to the route
            // without it.
            var request = CreateRequest(Method.Post, "api/document/createInvoice/{id}");

            request.AddUrlSegment("id", receiverCode);

            if (invoice != null)
                request.AddBody(invoice);

            return _client.Execute<FileContent>(request);
        }

        /// <summary>
        ///     Создание документа первичного учета "Документ об отгрузке – счет-фактура"
        /// </summary>
        /// <param name="updInvoiceInfo">Данные УПД</param>
        public RestResponse<FileContent> CreateUpdInvoiceInfo(Forms.UpdInvoiceInfo updInvoiceInfo)
        {
            var request = CreateRequest(Method.Post, "api/document/createUpdInvoiceInfo");

            if (updInvoiceInfo != null)
                request.AddBody(updInvoiceInfo);

            return _client.Execute<FileContent>(request);
        }

        /// <summary>
        ///     Создание документа первичного учета "Документ об отгрузке – счет-фактура"
        /// </summary>
        /// <param name="updInvoiceInfo">Данные УПД</param>
        /// <param name="receiverCode">Код получателя (он же код УО)</param>
        public RestResponse<FileContent> CreateUpdInvoiceInfo(Forms.UpdInvoiceInfo updInvoiceInfo, string receiverCode)
        {
            // As with CreateInvoice, the receiver code goes into the path, and the body is
            // serialized as XML.
            var request = CreateRequest(Method.Post, "api/document/createUpdInvoiceInfo/{id}");

            request.AddUrlSegment("id", receiverCode);

            if (updInvoiceInfo != null)
                request.AddBody(updInvoiceInfo);

            return _client.Execute<FileContent>(request);
        }

        /// <summary>
        ///     Создание документа первичного учета "Документ об отгрузке – передаточный документ"
        /// </summary>
        /// <param name="updInfo">Данные ДОП</param>
        /// <param name="receiverCode">Код получателя (он же код УО)</param>
        public RestResponse<FileContent> CreateUpdInfo(Forms.UpdInfo updInfo, string receiverCode)
        {
            var request = CreateRequest(Method.Post, "api/document/createUpdInfo/{id}");

            request.AddUrlSegment("id", receiverCode);

            if (updInfo != null)
                request.AddBody(updInfo);

            return _client.Execute<FileContent>(request);
        }

        /// <summary>
        ///     Создание документа первичного учета "Корректировочный счет-фактура"
        /// </summary>
        /// <param name="correctionInvoice">Данные для создания корректировочного счет-фактуры</param>
        public RestResponse<FileContent> CreateCorrectionInvoice(Forms.CorrectionInvoice correctionInvoice)
        {
            var request = CreateRequest(Method.Post, "api/document/createCorrectionInvoice");

            if (correctionInvoice != null)
                request.AddBody(correctionInvoice);

            return _client.Execute<FileContent>(request);
        }

        /// <summary>
        ///     Создание документа первичного учета "Корректировочный счет-фактура"
        /// </summary>
        /// <param name="correctionInvoice">Данные для создания корректировочного счет-фактуры</param>
        /// <param name="receiverCode">Код получателя (он же код УО)</param>
        public RestResponse<FileContent> CreateCorrectionInvoice(Forms.CorrectionInvoice correctionInvoice,
            string receiverCode)
        {
            var request = CreateRequest(Method.Post, "api/document/createCorrectionInvoice/{receiverCode}");

            if (!string.IsNullOrEmpty(receiverCode))
                request.AddUrlSegment("receiverCode", receiverCode);

            if (correctionInvoice != null)
                request.AddBody(correctionInvoice);

            return _client.Execute<FileContent>(request);
        }

        /// <summary>
        ///     Создание документа первичного учета "Документ об уточнении расходов"
        /// </summary>
        /// <param name="createUcdRequest">Запрос для создания УКД</param>
        public RestResponse<FileContent> CreateUcdDocument(Forms.CreateUcdRequest createUcdRequest)
        {
            var request = CreateRequest(Method.Post, "api/document/createUcdDocument");

            if (createUcdRequest != null)
                request.AddBody(createUcdRequest);

            return _client.Execute<FileContent>(request);
        }

        #region классификаторы

        /// <summary>
        ///     Выборка шаблонов классификаторов.
        /// </summary>
        /// <param name="documentTypeCode">Код типа документа.</param>
        /// <param name="receiverCode">Код получателя.</param>
        public RestResponse<List<ClassifierTemplate>> ClassifierTemplate(string documentTypeCode, string receiverCode)
        {
            // Both codes are form fields of the POST.
            var request = CreateRequest(Method.Post, "api/classifier/template");

            request.AddParameter("documentTypeCode", documentTypeCode);
            request.AddParameter("receiverCode", receiverCode);

            return _client.Execute<List<ClassifierTemplate>>(request);
        }

        /// <summary>
        ///     Метод для получения списка классификаторов
        /// </summary>
        public RestResponse<List<Classifier>> Classifiers()
        {
            var request = CreateRequest(Method.Get, "api/classifier/getClassifiers");

            return _client.Execute<List<Classifier>>(request);
        }

        /// <summary>
        ///     Получить значения классификатора
        /// </summary>
        /// <param name="classifierId">Идентификатор классификатора</param>
        /// <param name="isNotActive">Загружать все значения</param>
        public RestResponse<List<ClassifierValue>> ClassifierValues(long classifierId, bool isNotActive)
        {
            var request = CreateRequest(Method.Post, "api/classifier/classifierValues");

            // The id and flag are form fields of the POST.
            request.AddParameter("classifierId", classifierId);
            request.AddParameter("isNotActive", isNotActive);

            return _client.Execute<List<ClassifierValue>>(request);
        }

        #endregion

        #region события

        /// <summary>
        ///     Получение заданного количества событий системы.
        /// </summary>
        /// <param name="lastEventId">Идентификатор последнего полученного события.</param>
        /// <param name="count">Количество запрашиваемых событий.</param>
        public RestResponse<List<DocumentEvent>> GetEvents(long lastEventId, long count = 512)
        {
            // lastEventId goes in the path and count goes as a form field. If the caller leaves
            // count out, 512 is sent.
            var request = CreateRequest(Method.Post, "api/events/{id}");

            request.AddUrlSegment("id", lastEventId.ToString(CultureInfo.InvariantCulture));
            request.AddParameter("count", count.ToString(CultureInfo.InvariantCulture));

            return _client.Execute<List<DocumentEvent>>(request);
        }

        /// <summary>
        ///     Получение идентификатора последнего сформированного системой события.
        /// </summary>
        public RestResponse<long> GetLastEventId()
        {
            var request = CreateRequest(Method.Get, "api/event/getLastEventId");

            return _client.Execute<long>(request);
        }

        /// <summary>
        ///     Получение списка событий содержащих идентификатор документа.
        /// </summary>
        /// <param name="id">Идентификатор документа</param>
        public RestResponse<List<DocumentEvent>> GetDocumentEvents(long id)
        {
            var request = CreateRequest(Method.Post, "api/event/getDocumentEvents");

            // The document id is a form field, not a path segment, unlike most id-based calls
            // here.
            request.AddParameter("id", id.ToString(CultureInfo.InvariantCulture));

            return _client.Execute<List<DocumentEvent>>(request);
        }
        #endregion
    }
}

namespace Syletro.Pellelix.Api
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;
    using System.Runtime.InteropServices;
    using Syletro.Pellelix.Api.Forms;
    using Syletro.Pellelix.Api.Models;
    using Syletro.Pellelix.Core;
    using Syletro.Pellelix.Core.PriRasxAdditionalInfo;
    using Syletro.Pellelix.Api.Search;
    using UserDirectory = Sphere.Shared.Core.UserDirectory;
    using RestSharp;

    /// <summary>
    /// The fixed Guid is the COM class identity that registered COM callers bind to. Changing it
    /// breaks clients that were registered against the old value.
    /// </summary>
    [Guid("A3541E46-1AF1-473C-98F3-6487AF39F288")]
    [ComVisible(true)]
    public class ComClient : IComClient
    {
        private readonly RestClient _restClient;

        /// <summary>
        /// This overload is hidden from COM because COM does not handle overloaded methods well.
        /// COM callers use Login(username, password) or LoginAsBranch instead.
        /// </summary>
        [ComVisible(false)]
        public LogonResponse Login(string username, string password, string code)
        {
            // The lambda is needed because _restClient.Login has several overloads, so the method
            // group alone can't be turned into a Func with three arguments.
            return Exec((u, p, c) => _restClient.Login(u, p, c), username, password, code);
        }

        public LogonResponse Login(string username, string password)
        {
            // Passing null for code selects the login that takes only a username and password.
            return Login(username, password, null);
        }

        [ComVisible(false)]
        public LogonResponse Login(string key)
        {
            return Exec(_restClient.Login, key);
        }

        [ComVisible(false)]
        public LogonResponse LoginByApiKey(string key)
        {
            return Login(key);
        }

        /// <summary>
        /// This is the same call as the three-argument Login but is visible to COM, giving COM
        /// callers a distinct name for the overload that carries a code.
        /// </summary>
        public LogonResponse LoginAsBranch(string username, string password, string code)
        {
            return Login(username, password, code);
        }

        /// <summary>
        /// Вернуть шаблон штампа КЭДО.
        /// </summary>
        /// <param name="documentTypeCode">Код вида документа.</param>
        /// <param name="receiverCode">ЭДО-код получателя.</param>
        public ClassifierTemplate[] ClassifierTemplate(string documentTypeCode, string receiverCode)
        {
            return Exec((typecode, ecode) => _restClient.ClassifierTemplate(typecode, ecode), documentTypeCode, receiverCode).ToArray();
        }

        /// <summary>
        /// Получить список всех классификаторов компании.
        /// </summary>
        /// <returns>Классификаторов компании.</returns>
        public Classifier[] Classifiers()
        {
            return Exec(_restClient.Classifiers).ToArray();
        }

        /// <summary>
        /// Получить значения всех классификаторов.
        /// </summary>
        /// <param name="classifierId">Код классификатора.</param>
        /// <param name="isNotActive">Флаг отоброжения неактивных записей классификатора. Если флаг сброшен, метод вернёт только активные записи классификатора.</param>
        /// <returns>Список всех значений классификаторов.</returns>
        public ClassifierValue[] ClassifierValues(long classifierId, bool isNotActive)
        {
            return Exec((ci, ia) => _restClient.ClassifierValues(ci, ia), classifierId, isNotActive).ToArray();
        }

        /// <summary>
        /// Выполнить поиск ЭДО-кодов. (устаревший)
        /// </summary>
        /// <param name="list">Массив запросов с ИНН/КПП.</param>
        /// <returns>Массив пар ЭДО-код-ИНН/КПП.</returns>
        public ClientRelation[] Discover(ClientDiscovery[] list)
        {
            // A null list throws ArgumentNullException inside ToList before any request is sent.
            return Exec(_restClient.Discover, list.ToList()).ToArray();

        }

        /// <summary>
        /// Получить ЭДО код клиента.
        /// </summary>
        /// <param name="receiverId">Идентификатор получателя</param>
        /// <param name="documentTypeId">Код вида документа.</param>
        /// <returns>ЭДО код получателя.</returns>
        public ClientEdiCode ReceiverEdiCode(long receiverId, int documentTypeId)
        {
            return Exec((ri, di) => _restClient.ReceiverEdiCode(ri, di), receiverId, documentTypeId);
        }

        /// <summary>
        /// Получить ЭДО код клиента.
        /// </summary>
        /// <param name="kpp">КПП получателя</param>
        /// <param name="inn">ИНН получателя</param>
        /// <returns>ЭДО код получателя.</returns>
        public IEnumerable<ClientEdiCode> GetEdiCodes(string inn, string kpp = null)
        {
            return Exec((i, k) => _restClient.GetEdiCodes(i, k), inn, kpp);
        }

        /// <summary>
        /// Получить информацию об организации.
        /// </summary>
        /// <returns>Информацию об организации.</returns>
        public Company GetSelf()
        {
            return Exec(_restClient.GetSelf);
        }

        /// <summary>
        /// Отправить документ.
        /// </summary>
        /// <param name="documentId">Код документа.</param>
        public void DocumentSend(long documentId)
        {
            Exec(_restClient.DocumentSend, documentId);
        }

        /// <summary>
        /// Подписать документ.
        /// </summary>
        /// <param name="documentId">Код документа.</param>
        /// <param name="signature">Подпись.</param>
        public void DocumentSign(long documentId, SignatureWithTicket signature)
        {
            Exec(_restClient.DocumentSign, documentId, signature);
        }

        /// <summary>
        /// Принять документ.
        /// </summary>
        /// <param name="documentId">Код документа.</param>
        public void DocumentAccept(long documentId)
        {
            // A null ticket is passed through to the accept request without a ticket being
            // attached.
            DocumentAccept(documentId, null);
        }

        /// <summary>
        /// Принять документ.
        /// </summary>
        /// <param name="documentId">Код документа.</param>
        /// <param name="ticket">Квитанция о получении.</param>
        public void DocumentAccept(long documentId, SignedContent ticket)
        {
            Exec(_restClient.DocumentAccept, documentId, ticket);
        }

        /// <summary>
        /// This method duplicates DocumentAccept(long, SignedContent) under a distinct name so that
        /// COM callers, who cannot choose between overloads, can reach it.
        /// </summary>
        public void DocumentAcceptWithTicket(long documentId, SignedContent ticket)
        {
            Exec(_restClient.DocumentAccept, documentId, ticket);
        }

        /// <summary>
        /// Отклонить документ.
        /// </summary>
        /// <param name="documentId">Код документа.</param>
        public void DocumentReject(long documentId, string comment)
        {
            Exec(_restClient.DocumentReject, documentId, comment);
        }

        /// <summary>
        /// Отозвать документ.
        /// </summary>
        /// <param name="documentId">Код документа.</param>
        public void DocumentRevoke(long documentId, string comment)
        {
            Exec(_restClient.DocumentRevoke, documentId, comment);
        }

        /// <summary>
        /// Подтвердить аннулирование документа.
        /// </summary>
        /// <param name="documentId">Код документа.</param>
        public void DocumentAcceptRevoke(long documentId)
        {
            Exec(_restClient.DocumentAcceptRevoke, documentId);
        }

        /// <summary>
        /// Удалить документ в корзину.
        /// </summary>
        /// <param name="documentId">Код документа.</param>
        public void DocumentTrash(long documentId)
        {
            Exec(_restClient.DocumentTrash, documentId);
        }

        /// <summary>
        /// Восстановление документа из корзины.
        /// </summary>
        /// <param name="documentId">Код документа.</param>
        public void DocumentRecovery(long documentId)
        {
            Exec(_restClient.DocumentRecovery, documentId);
        }

        /// <summary>
        /// Полное удаление документа.
        /// </summary>
        /// <param name="documentId">Код документа.</param>
        public void DocumentDelete(long documentId)
        {
            Exec(_restClient.DocumentDelete, documentId);
        }

        /// <summary>
        /// Промаркировать документ как избранный.
        /// </summary>
        /// <param name="documentId">Код документа.</param>
        /// <param name="mark">Признак избранного документа.</param>
        public void DocumentSetFavorite(long documentId, bool mark)
        {
            Exec(_restClient.DocumentSetFavorite, documentId, mark);
        }

        /// <summary>
        /// Конвертировать и отправить документ самому себе.
        /// </summary>
        /// <param name="documentId">Код документа.</param>
        public void DocumentSelfRoute(long documentId)
        {
            Exec(_restClient.DocumentSelfRoute, documentId);
        }

        /// <summary>
        /// Добавить пакет документов.
        /// </summary>
        /// <param name="package">Пакет документов.</param>
        /// <returns>Код пакета.</returns>
        public long PackageAdd(DocumentPackage package)
        {
            return Exec(_restClient.PackageAdd, package);
        }

        /// <summary>
        /// Получить информацию о пакете документов.
        /// </summary>
        /// <param name="id">Код пакета документов.</param>
        /// <returns>Пакет документов.</returns>
        public PackageCard GetPackage(long id)
        {
            return Exec(_restClient.PackageGet, id);
        }

        /// <summary>
        /// Добавить документы в пакет.
        /// </summary>
        /// <param name="id">Код пакета документов.</param>
        /// <param name="documents">Коды документов, которые необходимо добавить в пакет.</param>
        public void PackageAppendDocuments(long id, IEnumerable<long> documents)
        {
            Exec(_restClient.PackageAppendDocuments, id, documents);
        }

        /// <summary>
        /// Убрать документы из пакета.
        /// </summary>
        /// <param name="id">Код пакета.</param>
        /// <param name="documents">Коды документов, которые необходимо убрать из пакета.</param>
        public void PackageRemoveDocuments(long id, IEnumerable<long> documents)
        {
            Exec(_restClient.PackageRemoveDocuments, id, documents);
        }

        /// <summary>
        /// Патч подписанта и подписание документа.
        /// </summary>
        /// <param name="documentId">Код документа.</param>
        /// <param name="patchDocumentSignRequest">Запрос подмены подписанта и подписания документа.</param>
        public void PatchDocumentSignerAndDocumentSign(long documentId, PatchDocumentSignRequest patchDocumentSignRequest)
        {
            Exec(_restClient.PatchDocumentSignerAndDocumentSign, documentId, patchDocumentSignRequest);
        }

        /// <summary>
        /// Создать представление документа с подменой подписанта.
        /// </summary>
        /// <param name="documentId">Код документа.</param>
        /// <param name="documentSigner">Подмененный подписант.</param>
        /// <returns>Представление документа и итоговой подписи при подмене.</returns>
        public SubstitutedContent CreateSignerSubstitutedContent(long documentId, DocumentSigner documentSigner)
        {
            return Exec(_restClient.CreateSignerSubstitutedContent, documentId, documentSigner);
        }

        /// <summary>
        /// Создать запрос об аннулировании документа.
        /// </summary>
        /// <param name="id">Код документа.</param>
        /// <param name="reason">Причина отказа.</param>
        /// <returns>Представление запроса об аннулировании.</returns>
        public FileContent CreateAvoidanceRequest(long id, string reason)
        {
            return Exec(_restClient.CreateAvoidanceRequest, id, new AvoidanceRequest { Reason = reason });
        }

        /// <summary>
        /// Отправить запрос об аннулировании документа.
        /// </summary>
        /// <param name="id">Код документа.</param>
        /// <param name="ticket">Представление запроса об аннулировании с усиленной подписью.</param>
        public void SendAvoidanceRequest(long id, SignedContent ticket)
        {
            Exec(_restClient.SendAvoidanceRequest, id, ticket);
        }

        /// <summary>
        /// Создать запрос о предоставлении разъяснений об аннулировании документа.
        /// </summary>
        /// <param name="id">Код документа.</param>
        /// <param name="reason">Причина отказа.</param>
        /// <param name="data">Доверенность разъяснения.</param>
        /// <returns>Представление запроса о предоставлении разъяснений.</returns>
        public FileContent CreateAvoidanceRequestClarificationNotice(long id, string reason, MchdData data = null)
        {
            return Exec(_restClient.CreateAvoidanceRequestClarificationNotice, id, reason, data);
        }

        /// <summary>
        /// Подтвердить аннулирование документа.
        /// </summary>
        /// <param name="id">Код документа.</param>
        /// <param name="signature">Данные для подписи.</param>
        public void AcceptAvoidanceRequest(long id, Signature signature)
        {
            Exec(_restClient.AcceptAvoidanceRequest, id, signature);
        }

        /// <summary>
        /// Отклонить аннулирование документа.
        /// </summary>
        /// <param name="id">Код документа.</param>
        /// <param name="ticket">Представление подтверждения аннулирования с усиленной подписью.</param>
        public void RejectAvoidanceRequest(long id, SignedContent ticket)
        {
            Exec(_restClient.RejectAvoidanceRequest, id, ticket);
        }

        /// <summary>
        /// Получить доп. комментарии документа.
        /// </summary>
        /// <param name="documentId">Код документа.</param>
        /// <returns>Список комментариев.</returns>
        public AdditionalComment[] GetDocumentComments(long documentId)
        {
            return Exec(_restClient.GetDocumentComments, documentId).ToArray();
        }

        /// <summary>
        /// Добавить комментарий в документ.
        /// </summary>
        /// <param name="documentId">Код документа.</param>
        /// <param name="comment">Комментарий.</param>
        /// <param name="visibility">Видимость комментария для получателя.</param>
        public void AddDocumentComment(long documentId, string comment, DocumentCommentVisibility visibility)
        {
            Exec(_restClient.AddDocumentComment, documentId, comment, visibility);
        }

        /// <summary>
        /// Создать счет-фактуру.
        /// </summary>
        /// <param name="invoice">Параметры счет-фактуры.</param>
        /// <returns>Представление документа</returns>
        public FileContent CreateInvoice(Invoice invoice)
        {
            return Exec(_restClient.CreateInvoice, invoice);
        }

        /// <summary>
        /// Hidden from COM because it overloads CreateInvoice. COM callers use
        /// CreateInvoiceForReceiver.
        /// </summary>
        [ComVisible(false)]
        public FileContent CreateInvoice(Invoice invoice, string receiverCode)
        {
            return Exec(_restClient.CreateInvoice, invoice, receiverCode);
        }

        /// <summary>
        /// Создать документ УПД-информацию к счету-фактуре.
        /// </summary>
        /// <param name="updInvoiceInfo">Параметры УПД-информации к счету-фактуре.</param>
        /// <returns>Представление документа</returns>
        public FileContent CreateUpdInvoiceInfo(UpdInvoiceInfo updInvoiceInfo)
        {
            return Exec(_restClient.CreateUpdInvoiceInfo, updInvoiceInfo);
        }


        [ComVisible(false)]
        public FileContent CreateUpdInvoiceInfo(UpdInvoiceInfo updInvoiceInfo, string receiverCode)
        {
            return Exec(_restClient.CreateUpdInvoiceInfo, updInvoiceInfo, receiverCode);
        }

        /// <summary>
        /// Создать УПД.
        /// </summary>
        /// <param name="updInfo">Параметры УПД-информации к счету-фактуре.</param>
        /// <returns>Представление документа</returns>
        [ComVisible(false)]
        public FileContent CreateUpdInfo(UpdInfo updInfo, string receiverCode)
        {
            return Exec(_restClient.CreateUpdInfo, updInfo, receiverCode);
        }

        /// <summary>
        /// This is the COM-visible name for CreateInvoice(invoice, receiverCode).
        /// </summary>
        public FileContent CreateInvoiceForReceiver(Invoice invoice, string receiverCode)
        {
            return Exec(_restClient.CreateInvoice, invoice, receiverCode);
        }

        /// <summary>
        /// Создать исправление счет-фактуры.
        /// </summary>
        /// <param name="correctionInvoice">Параметры исправления счет-фактуры.</param>
        /// <returns>Представление документа</returns>
        public FileContent CreateCorrectionInvoice(CorrectionInvoice correctionInvoice)
        {
            return Exec(_restClient.CreateCorrectionInvoice, correctionInvoice);
        }

        /// <summary>
        /// Hidden from COM because it overloads CreateCorrectionInvoice. COM callers use
        /// CreateCorrectionInvoiceForReceiver.
        /// </summary>
        [ComVisible(false)]
        public FileContent CreateCorrectionInvoice(CorrectionInvoice correctionInvoice, string receiverCode)
        {
            return Exec(_restClient.CreateCorrectionInvoice, correctionInvoice, receiverCode);
        }

        public FileContent CreateCorrectionInvoiceForReceiver(CorrectionInvoice correctionInvoice, string receiverCode)
        {
            return CreateCorrectionInvoice(correctionInvoice, receiverCode);
        }

        /// <summary>
        /// Создать Ucd документ.
        /// </summary>
        /// <param name="createUcdRequest">Параметры запроса на создание Ucd.</param>
        /// <returns>Содержимое документа</returns>
        public FileContent CreateUcdDocument(CreateUcdRequest createUcdRequest)
        {
            return Exec(_restClient.CreateUcdDocument, createUcdRequest);
        }

        /// <summary>
        /// Получить представление документа.
        /// </summary>
        /// <param name="documentId">Код документа.</param>
        /// <returns>Представление документа.</returns>
        public Document Document(long documentId)
        {
            return Exec(_restClient.Document, documentId);
        }

        /// <summary>
        /// Получить содержимое документа.
        /// </summary>
        /// <param name="documentId">Код документа.</param>
        /// <returns>Содержимое документа</returns>
        public FileContent DocumentContent(long documentId)
        {
            return Exec(_restClient.DocumentContent, documentId);
        }

        /// <summary>
        /// Получить карточку документа.
        /// </summary>
        /// <param name="documentId">Код документа.</param>
        /// <returns>Карточка документа.</returns>
        public Document DocumentCard(long documentId)
        {
            return Exec(_restClient.DocumentCard, documentId);
        }

        public Document ChildDocumentCard(long parentId, long id)
        {
            return Exec(_restClient.ChildDocumentCard, parentId, id);
        }

        public FileContent ChildPdf(long parentId, long id)
        {
            return Exec(_restClient.ChildPdf, parentId, id);
        }

        /// <summary>
        /// Получить историю документа.
        /// </summary>
        public DocumentHistory[] DocumentHistory(long documentId)
        {
            return Exec(_restClient.DocumentHistory, documentId).ToArray();
        }

        /// <summary>
        /// Получить словарь значений
        /// </summary>
        public KeyValueObject[] DocumentAttributes(long documentId)
        {
            return Exec(_restClient.DocumentAttributes, documentId).ToArray();
        }

        /// <summary>
        /// Получить значения атрибутов из словаря, для которых передепаны соответствующие названия в параметрах запроса
        /// </summary>
        public KeyValueObject[] DocumentAttributes(long documentId, IEnumerable<string> paramsNames)
        {
            return Exec(_restClient.DocumentAttributes, documentId, paramsNames).ToArray();
        }

        /// <summary>
        /// Получить список представлений документов.
        /// </summary>
        /// <param name="filter">Параметры фильтрации.</param>
        /// <returns>Список документов.</returns>
        public Document[] DocumentList(ApiDocumentFilter filter)
        {
            return Exec(_restClient.DocumentList, filter).ToArray();
        }

        public SignatureDetails GetSignature(long id)
        {
            return Exec(_restClient.GetSignature, id);
        }

        /// <summary>
        /// Получить подписи документа.
        /// </summary>
        /// <param name="id">Код документа</param>
        public DocumentSign[] GetSignatures(long id, bool isMchdAsFile = false, bool isMchdAsMeta = false)
        {
            return Exec(_restClient.GetSignatures, id, isMchdAsFile, isMchdAsMeta).ToArray();
        }

        /// <summary>
        /// Создать документ.
        /// </summary>
        /// <param name="receiverCode">ЭДО-код получателя.</param>
        /// <param name="document">Карточка документа.</param>
        /// <returns>Представление документа.</returns>
        public Document DocumentAdd(string receiverCode, DocumentCard document)
        {
            return Exec(_restClient.DocumentAdd, receiverCode, document);
        }

        /// <summary>
        /// Создать документ в пакетном режиме.
        /// </summary>
        /// <param name="receiverCode">ЭДО-код получателя.</param>
        /// <param name="batch">Карточка пакетного документа.</param>
        /// <returns>Представления документов.</returns>
        public Document[] DocumentAddBatch(string receiverCode, DocumentBatch batch)
        {
            return Exec(_restClient.DocumentAddBatch, receiverCode, batch).ToArray();
        }

        /// <summary>
        /// Добавить вложение в карточку документа.
        /// </summary>
        /// <param name="id">Код документа.</param>
        /// <param name="attachment">Вложение.</param>
        public void AddAttachment(long id, FileContent attachment)
        {
            Exec(_restClient.AddAttachment, id, attachment);
        }

        /// <summary>
        /// Запросить уточнения.
        /// </summary>
        /// <param name="documentId">Код документа.</param>
        /// <param name="ticket">Квитанция отклонения.</param>
        public void DocumentRequestClarification(long documentId, SignedContent ticket)
        {
            Exec(_restClient.DocumentRequestClarification, documentId, ticket);
        }

        /// <summary>
        /// Получить причину отклонения документа
        /// </summary>
        /// <param name="documentId">Код документа.</param>
        /// <returns>Текстовая информация.</returns>
        public StringResult DocumentRejectedComment(long documentId)
        {
            return Exec(_restClient.DocumentRejectedComment, documentId);
        }

        public UserLogin[] GetNextUserDocument(long id)
        {
            return Exec(_restClient.GetNextUserDocument, id).ToArray();
        }

        public long[] GetTicketIdList(string fileName)
        {
            return Exec(_restClient.GetTicketIdList, fileName).ToArray();
        }

        public void DocumentAddRelation(DocumentRelation relation)
        {
            Exec(_restClient.DocumentAddRelation, relation);
        }

        public SearchResult[] SearchDocumentsByParams(DocumentSearchArguments args)
        {
            return Exec(_restClient.SearchDocumentsByParams, args).ToArray();
        }

        public FileContent Pdf(long documentId)
        {
            return Exec(_restClient.Pdf, documentId);
        }

        public FileContent Attachment(long id)
        {
            return Exec(_restClient.Attachment, id);
        }

        public bool ExistSended(DocumentRefEx reference)
        {
            return Exec(_restClient.ExistSended, reference);
        }

        public FileContent DocumentProtocol(long documentId)
        {
            return Exec(_restClient.DocumentProtocol, documentId);
        }

        public long AddDelayedDispatch(DelayedDispatch dispatch)
        {
            return Exec(_restClient.AddDelayedDispatch, dispatch);
        }

        /// <summary>
        /// Обновление данных подписанта, до его подписания.
        /// </summary>
        /// <param name="documentId">Код документа.</param>
        /// <param name="documentSigner">Данные подписанта.</param>
        public void PatchDocumentSigner(long documentId, DocumentSigner documentSigner = null)
        {
            Exec(_restClient.PatchDocumentSigner, documentId, documentSigner);
        }
        /// <summary>
        /// Получить список представлений документов в сокращённой форме.
        /// </summary>
        /// <param name="cards">Список кодов представлений документов.</param>
        /// <returns>Список документов.</returns>
        public Document[] Cards(CardsInfo cards)
        {
            // The null check runs before Exec, so a null argument throws ArgumentNullException
            // rather than a ClientException from the server.
            if (cards == null) throw new ArgumentNullException(nameof(cards));

            return Exec(_restClient.Cards, cards).ToArray();
        }

        /// <summary>
        /// Получить данные расширенного формата.
        /// </summary>
        /// <param name="id">Код документа.</param>
        /// <returns>Расширенные данные документа.</returns>
        public ExternalServiceData[] GetExtendedServiceData(long id) => Exec(_restClient.GetExtendedServiceData, id).ToArray();
        public List<DocumentRoamingInfo> RoamingInfo(long id) => Exec(_restClient.RoamingInfo, id);

        #region Печать

        /// <summary>
        /// Запуск задачи генерации печатного представления документа.
        /// </summary>
        /// <param name="documentId">Идентификатор документа</param>
        /// <returns>Идентификатор выполняемой задачи</returns>
        public long Print(long documentId) => Exec(_restClient.Print, documentId);

        /// <summary>
        /// Загрузить печатное представление документа
        /// </summary>
        /// <param name="taskId">Идентификатор задачи, в результате которой сгенерирован файл</param>
        /// <returns>Файл в формате pdf</returns>
        public FileContent GetPdfByTaskId(long taskId) => Exec(_restClient.PdfByTaskId, taskId);

        /// <summary>
        /// Получить информацию о задачах печати, которые ещё в процессе выполнения.
        /// </summary>
        /// <returns>Список моделей информации о задачах печати.</returns>
        public List<TaskInfoModel> GetIncompletePrintTaskInfoList() =>
            Exec(_restClient.IncompletePrintTaskInfoList);
        #endregion

        /// <summary>
        /// Отменить запущенные задачи печати.
        /// </summary>
        /// <param name="taskIds">Идентификаторы задач печати, которые нужно отменить.</param>
        public void CancelPrintTasks(long[] taskIds)
        {
            Exec(_restClient.CancelPrintTasks, taskIds);
        }
        /// <summary>
        /// lastEventId is the id of the last event already processed, and count defaults to 512 per
        /// call.
        /// </summary>
        public DocumentEvent[] GetEvents(long lastEventId, long count = 512) => Exec(_restClient.GetEvents, lastEventId, count).ToArray();
        public long GetLastEventId() => Exec(_restClient.GetLastEventId);
        public DocumentEvent[] GetDocumentEvents(long id) => Exec(_restClient.GetDocumentEvents, id).ToArray();

        public VersionInfo Version() => Exec(_restClient.Version);

        public Company FindCompany(string inn, string ogrn = null, string kpp = null)
        {
            return Exec(_restClient.FindCompany, inn, ogrn, kpp);
        }

        public Company[] FindCompanies(string inn, string ogrn = null, string kpp = null)
        {
            return Exec(_restClient.FindCompanies, inn, ogrn, kpp).ToArray();
        }

        public Company Company(string code) => Exec(_restClient.Company, code);
        public Company Company(long id) => Exec(_restClient.Company, id);
        public LocalAddress ClientLegalAddress(long clientId) => Exec(_restClient.ClientLegalAddress, clientId);
        public Certificate UserCertificate() => Exec(_restClient.UserCertificate);
        public List<Certificate> GetUserCertificates(long userId) => Exec(_restClient.GetUserCertificates, userId);
        /// <summary>
        /// Signing is done locally through CryptoHelper with the certificate identified by
        /// thumbprint, so no request goes to the server and Exec is not used.
        /// </summary>
        public byte[] CreateSignature(byte[] content, string thumbprint) => CryptoHelper.Sign(content, thumbprint);

        // admin room

        public Role[] GroupList() => Exec(_restClient.GroupList).ToArray();
        public Role[] RoleList() => Exec(_restClient.RoleList).ToArray();
        public UserDetails[] UserList() => Exec(_restClient.UserList).ToArray();

        public long UserIdByLogin(string login, UserDirectory dirId = UserDirectory.Local)
        {
            return Exec(_restClient.UserIdByLogin, login, dirId);
        }

        public ContractorDocumentTypes[] ContractorDocumentTypes() => Exec(_restClient.ContractorDocumentTypes).ToArray();
        public Certificate GetCertificate(long id) => Exec(_restClient.GetCertificate, id);
        public TransportTicket GetTransportTicket(long documentId) => Exec(_restClient.GetTransportTicket, documentId);
        public FileContent GetTechnologicalTicket(long documentId) => Exec(_restClient.GetTechnologicalTicket, documentId);

        // Добавление документоного потока
        public long AddRelationByClient(AddRelationByClientRequest relation)
        {
            return Exec(_restClient.AddRelationByClient, relation);
        }

        // Документооборот
        public void ChangeRoute(long docId, int stepNumber, string login, UserDirectory directory)
        {
            Exec(_restClient.ChangeRoute, docId, stepNumber, login, directory);
        }

        public DocumentRouteStage[] DocumentRoute(long docId)
        {
            return Exec(_restClient.DocumentRoute, docId).ToArray();
        }

        public void EditDocumentRoute(DocumentRouteEditSimpleModel documentRouteModel)
        {
            Exec(_restClient.EditDocumentRoute, documentRouteModel);
        }

        // Подписки на события
        public Subscription GetSubscription(string token) => Exec(_restClient.GetSubscription, token);
        public Subscription[] GetSubscriptions() => Exec(_restClient.GetSubscriptions).ToArray();
        public Subscription CreateSubscription(SubscriptionRequest subscription) => Exec(_restClient.CreateSubscription, subscription);
        public Subscription CreateRestrictedSubscription(SubscriptionRequest subscription) => Exec(_restClient.CreateRestrictedSubscription, subscription);
        public void RemoveSubscription(string token) => Exec(_restClient.RemoveSubscription, token);
        public DocumentEvents GetSubscriptionEventsWithTotals(string token) => Exec(_restClient.GetSubscriptionEventsWithTotals, token);
        public DocumentEvents GetSubscriptionEventsWithTotalsByCount(string token, int count)
            => Exec(_restClient.GetSubscriptionEventsWithTotalsByCount, token, (long)count);
        public void RemoveSubscriptionEvents(string token, long[] eventIds) => Exec(_restClient.RemoveSubscriptionEvents, token, eventIds);

        // Доверенность
        public void RelationRequestReject(long id) => Exec(_restClient.RelationRequestReject, id);
        public void RelationRequestDelete(long id) => Exec(_restClient.RelationRequestDelete, id);
        public void RelationRequestAccept(long id) => Exec(_restClient.RelationRequestAccept, id);
        public void RelationRequestAddDocument(long relationId, int id) => Exec(_restClient.RelationRequestAddDocument, relationId, id);
        public void RelationRequestRemoveDocument(long relationId, int id) => Exec(_restClient.RelationRequestRemoveDocument, relationId, id);
        public long RelationRequestAdd(RelationRequest relation) => Exec(_restClient.RelationRequestAdd, relation);
        public RelationRequestDetails[] RelationRequestGet(RelationRequestFilter filter) => Exec(_restClient.RelationRequestGet, filter).ToArray();

        public User UserInfo(long id) => Exec(_restClient.UserInfo, id);

        /// <summary>
        /// Создать пользователя в кабинете.
        /// </summary>
        /// <remarks>
        /// Доступно только получателям счетов-фактур.
        /// </remarks>
        /// <param name="user">Данные создаваемого пользователя.</param>
        public void AddUser(ApiUser user) => Exec(_restClient.AddUser, user);
        /// <summary>
        /// Добавить сертификат для пользователя.
        /// </summary>
        /// <remarks>
        /// Доступно только получателям счетов-фактур.
        /// Для добавления сертификатов не функционален.
        /// </remarks>
        /// <param name="userId">Код пользователя.</param>
        /// <param name="certificate">Данные сертификата с закрытым ключом подписи.</param>
        public void AddCertificate(long userId, Certificate certificate)  => Exec(_restClient.AddCertificate, userId, certificate);
        /// <summary>
        /// Отключить пользователя.
        /// </summary>
        /// <remarks>
        /// Доступно только получателям счетов-фактур.
        /// </remarks>
        /// <param name="userId">Код пользователя.</param>
        /// <param name="lockUser">Флаг отключения. Если флаг установлен, пользователь не сможет входить в кабинет. Повторная передача false активирует пользователя.</param>
        public void LockUser(long userId, bool lockUser) => Exec(_restClient.LockUser, userId, lockUser);

        /// <summary>
        /// Установить группу доступа пользователю.
        /// </summary>
        /// <remarks>
        /// Доступно только получателям счетов-фактур.
        /// </remarks>
        /// <param name="userId">Код пользователя.</param>
        /// <param name="groupId">Код группы доступа.</param>
        public void SetUserGroup(long userId, long groupId) => Exec(_restClient.SetUserGroup, userId, groupId);
        /// <summary>
        /// Установить роль пользователя.
        /// </summary>
        /// <remarks>
        /// Устарел. Используйте SetUserRoles.
        /// Доступно только получателям счетов-фактур.
        /// </remarks>
        /// <param name="userId">Код пользователя.</param>
        /// <param name="roleId">Код роли.</param>
        public void SetUserRole(long userId, long roleId) => Exec(_restClient.SetUserRole, userId, roleId);

        /// <summary>
        /// Установить роли пользователя.
        /// </summary>
        /// <param name="userId">Код пользователя.</param>
        /// <param name="request">Код роли.</param>
        public void SetUserRoles(long userId, SetUserRolesRequest request)
        {
            Exec(_restClient.SetUserRoles, userId, request);
        }

        /// <summary>
        /// Получить информацию о себе
        /// </summary>
        /// <returns>Информация о текущем пользователе, вызывающем.</returns>
        public UserIdentity GetSelfUser() => Exec(_restClient.GetSelfUser);

        public UserDetails GetUserDetailsByUid(string uid, long clientId)
        {
            return Exec(_restClient.GetUserDetailsByUid, uid, clientId);
        }

        // Constructors

        public ComClient() : this(ClientOptions.Default)
        {
            // This assignment replaces the RestClient created by the chained ClientOptions.Default
            // constructor. The client that results is a parameterless RestClient, not one built
            // from the default options.
            _restClient = new RestClient();
        }

        public ComClient(ClientOptions clientOptions)
        {
            _restClient = new RestClient(clientOptions);
        }

        /// <summary>
        /// The given RestClient is used as is, with no null check. Passing null fails on the first
        /// call rather than here.
        /// </summary>
        public ComClient(RestClient restClient)
        {
            _restClient = restClient;
        }

        // Properties

        public IWebProxy Proxy
        {
            get { return _restClient.Proxy; }
            set { _restClient.Proxy = value; }
        }

        public string Thumbprint
        {
            get { return _restClient.Thumbprint; }
            set { _restClient.Thumbprint = value; }
        }

        public string AuthToken
        {
            get { return _restClient.AuthToken; }
            set { _restClient.AuthToken = value; }
        }

        public int Timeout
        {
            get { return _restClient.Timeout; }
            set { _restClient.Timeout = value; }
        }

        #region Методы для COM и других не декларирующих методы для установки свойств языков

        // Установить базовый url-адрес сервиса.
        public void SetBaseUrl(string url)
        {
            _restClient.SetBaseUrl(url);
        }

        // Установить базовый url-адрес сервиса.
        public void SetBaseUrl(Uri url)
        {
            _restClient.SetBaseUrl(url);
        }

        // Установить строку соединения для прокси сервера.
        public void SetProxy(string address, string name, string password, string domain)
        {
            // A null domain is replaced with an empty string before the credential is built. The
            // new proxy replaces any proxy set earlier.
            var proxy = new WebProxy(address)
            {
                Credentials = new NetworkCredential(name, password, domain ?? string.Empty),
            };

            _restClient.Proxy = proxy;
        }

        // Установить время ожидания ответа.
        public void SetTimeout(TimeSpan timeout)
        {
            _restClient.SetTimeout(timeout);
        }

        #endregion

        /// <summary>
        /// The type parameter T is resolved by the caller, so this path is only reachable from .NET
        /// code and not from COM.
        /// </summary>
        public T GetObject<T>(string resource) where T : new()
        {
            return Exec<T>(() => _restClient.GetObject<T>(resource));
        }

        // Internal

        internal static void AssertIfNotOk(RestResponse response)
        {
            // Any status from 200 to 299 counts as success, so a 204 with no body returns normally
            // and the typed overloads then hand back whatever Data RestSharp left, which can be
            // null or default.
            var statusCode = (int)response.StatusCode;
            if (statusCode >= 200 && statusCode < 300) return;

            // Every non-2xx response ends in ProcessError, and ProcessError always throws, so
            // callers of AssertIfNotOk never see a failed response come back.
            ProcessError(response);
        }

        internal static void ProcessError(RestResponse response)
        {
            // 401 and 404 are mapped before the body is read, so any error details the server
            // sends with these two statuses are dropped in favour of fixed messages.
            switch (response.StatusCode)
            {
                case HttpStatusCode.Unauthorized:
                    throw new ClientException((int)response.StatusCode, "ER-15001", "Ошибка 401. Не удалось выполнить авторизацию.");

                case HttpStatusCode.NotFound:
                    throw new ClientException((int)response.StatusCode, "ER-15001", "Ошибка 404. Запрашиваемый ресурс не найден.");
            }

            // A zero status means no HTTP response arrived at all (connection refused, DNS
            // failure, timeout). It is reported as 500 so the exception never carries a status of
            // 0.
            if (response.StatusCode == 0)
            {
                response.StatusCode = HttpStatusCode.InternalServerError;
            }

            var statusCode = (int)response.StatusCode;

            // The try block exists to catch failures while parsing the error body, such as
            // malformed XML or JSON, and turn them into ClientException. The ClientExceptions
            // thrown on purpose inside it pass through the first catch unchanged.
            try
            {
                // With no body, the only detail left is RestSharp's transport message and
                // exception, which are forwarded as the inner cause.
                if (string.IsNullOrEmpty(response.Content))
                {
                    throw new ClientException(statusCode, "ER-15002", response.ErrorMessage, response.ErrorException);
                }

                // A content type such as "application/xml" or "text/xml" matches here. It is
                // checked before JSON, so a type containing both substrings goes down the XML
                // path.
                if (response.ContentType.Contains("/xml"))
                {
                    var details = new RestSharp.Serializers.Xml.DotNetXmlDeserializer().Deserialize<ExceptionDetails>(response);
                    throw new ClientException(statusCode, details.ErrorNumber, details.Message);
                }
                if (response.ContentType.Contains("json"))
                {
                    var details = new JsonNetDeserializer().Deserialize<ExceptionDetails>(response);

                    // Some JSON errors put the code only at the start of Message. Substring(0, 8)
                    // assumes the "ER-" prefix is followed by at least five more characters, as in
                    // "ER-15001"; a shorter message starting with "ER-" makes Substring throw, and
                    // that is reported through the generic catch below.
                    if (details.ErrorNumber == null && details.Message != null && details.Message.StartsWith("ER-"))
                    {
                        details.ErrorNumber = details.Message.Substring(0, 8);
                    }

                    throw new ClientException(statusCode, details.ErrorNumber, details.Message);
                }

                // A body that is neither XML nor JSON, for example an HTML error page from a
                // proxy, is passed back whole in the message so the caller can still see it.
                throw new ClientException(statusCode, "ER-15000", "Не удалось получить детали ошибки:\r\n" + response.Content);
            }
            catch (ClientException)
            {
                // This rethrow keeps the mapped exceptions from being wrapped a second time by the
                // generic catch that follows.
                throw;
            }
            catch (Exception x)
            {
                // When parsing fails, the transport error is preferred over the parsing exception,
                // because the transport error is more likely to be the real cause of the bad body.
                if (response.ErrorException != null)
                {
                    throw new ClientException(statusCode, "ER-15001", response.ErrorException.Message, response.ErrorException);
                }

                throw new ClientException(statusCode, "ER-15001", x.Message, x);
            }
        }

        /// <summary>
        /// The Exec overloads run one RestClient call and turn a non-2xx response into
        /// ClientException. Overloads that take Func&lt;..., RestResponse&lt;TResult&gt;&gt; return
        /// Data; those that take a plain RestResponse return nothing. The C# compiler picks between
        /// them from the method group, so adding an overload with the same arity can make existing
        /// calls ambiguous.
        /// </summary>
        protected static TResult Exec<TResult>(Func<RestResponse<TResult>> func)
        {
            return AssertIfNotOk(func());
        }

        protected static TResult Exec<T1, TResult>(Func<T1, RestResponse<TResult>> func, T1 arg1)
        {
            return AssertIfNotOk(func(arg1));
        }

        protected static void Exec<T1>(Func<T1, RestResponse> func, T1 arg1)
        {
            AssertIfNotOk(func(arg1));
        }

        protected static void Exec<T1, T2>(Func<T1, T2, RestResponse> func, T1 arg1, T2 arg2)
        {
            AssertIfNotOk(func(arg1, arg2));
        }

        protected static void Exec<T1, T2, T3>(Func<T1, T2, T3, RestResponse> func, T1 arg1, T2 arg2, T3 arg3)
        {
            AssertIfNotOk(func(arg1, arg2, arg3));
        }

        protected static void Exec<T1, T2, T3, T4>(Func<T1, T2, T3, T4, RestResponse> func, T1 arg1, T2 arg2, T3 arg3, T4 arg4)
        {
            AssertIfNotOk(func(arg1, arg2, arg3, arg4));
        }

        protected static TResult Exec<T1, T2, TResult>(Func<T1, T2, RestResponse<TResult>> func, T1 arg1, T2 arg2)
        {
            return AssertIfNotOk(func(arg1, arg2));
        }

        protected static TResult Exec<T1, T2, T3, TResult>(Func<T1, T2, T3, RestResponse<TResult>> func, T1 arg1, T2 arg2, T3 arg3)
        {
            return AssertIfNotOk(func(arg1, arg2, arg3));
        }

        protected static TResult Exec<T1, T2, T3, T4, TResult>(Func<T1, T2, T3, T4, RestResponse<TResult>> func, T1 arg1, T2 arg2, T3 arg3, T4 arg4)
        {
            return AssertIfNotOk(func(arg1, arg2, arg3, arg4));
        }

        /// <summary>
        /// The status is checked first, so Data is returned only for 2xx responses.
        /// </summary>
        private static T AssertIfNotOk<T>(RestResponse<T> response)
        {
            // The cast selects the non-generic AssertIfNotOk overload. Without it the call would
            // resolve back to this generic method and recurse.
            AssertIfNotOk(response as RestResponse);
            return response.Data;
        }

        /// <summary>
        /// Вернуть представление вида документа по коду документа.
        /// </summary>
        /// <param name="code">Код вида документа.</param>
        /// <returns>Представление вида документа.</returns>
        public DocumentType DocumentTypeByCode(string code)
        {
            return Exec(_restClient.DocumentTypeByCode, code);
        }

        /// <summary>
        /// Вернуть представление вида документа по коду идентификатору.
        /// </summary>
        /// <param name="id">Код вида документа.</param>
        /// <returns>Представление вида документа.</returns>
        public DocumentType DocumentType(int id)
        {
            return Exec(_restClient.DocumentType, id);
        }

        /// <summary>
        /// Вернуть представления видов документов.
        /// </summary>
        /// <returns>Представления видов документов.</returns>
        public DocumentType[] DocumentTypes()
        {
            return Exec(_restClient.DocumentTypes).ToArray();
        }

        /// <summary>
        /// Вернуть доп параметры документа.
        /// </summary>
        /// <param name="documentId">Код документа.</param>
        /// <returns>Доп параметры документа.</returns>
        public StringKeyValue[] GetDocumentProperties(long documentId)
        {
            return Exec(_restClient.GetDocumentProperties, documentId).ToArray();
        }

        /// <summary>
        /// Добавить доп параметры документа.
        /// </summary>
        /// <param name="documentId">Код документа.</param>
        /// <param name="arguments">Доп параметры документа.</param>
        public void AddDocumentProperties(long documentId, StringKeyValue[] arguments)
        {
            Exec(_restClient.AddDocumentProperties, documentId, arguments);
        }

        /// <summary>
        /// Получить список неотвеченных квитков
        /// </summary>
        public Ticket[] TicketGetUnreplied() => Exec(_restClient.TicketGetUnreplied).ToArray();

        /// <summary>
        /// Вернуть квитанцию.
        /// </summary>
        /// <param name="id">Код квитанции.</param>
        /// <returns>Квитанцию.</returns>
        public TicketDetails TicketGet(long id, bool isMchdAsFile = false, bool isMchdAsMeta = false)
        {
            return Exec(_restClient.TicketGet, id, isMchdAsFile, isMchdAsMeta);
        }

        /// <summary>
        /// Вернуть квитанции.
        /// </summary>
        /// <param name="id">Код квитанции будет определен как DocumentId.</param>
        /// <returns>Квитанции документа</returns>
        public TicketDetails[] TicketsGet(long id, bool isMchdAsFile = false, bool isMchdAsMeta = false)
        {
            return Exec(_restClient.TicketsGet, id, isMchdAsFile, isMchdAsMeta).ToArray();
        }

        /// <summary>
        /// Вернуть список представлений квитанций.
        /// </summary>
        /// <param name="filter">Параметры фильтрации.</param>
        /// <returns>Список представлений квитанций.</returns>
        public PagedResult<TicketInfo> TicketList(TicketFilter filter)
        {
            return Exec(_restClient.TicketList, filter);
        }

        public PagedObjectResult TicketListObjectResult(TicketFilter filter)
        {
            // The typed paged result is converted to PagedObjectResult so that callers unable to
            // use the generic PagedResult<T>, such as COM clients, can still read it.
            return PagedObjectResult.FromPagedResult(Exec(_restClient.TicketList, filter));
        }

        /// <summary>
        /// Создать ответ на извещения о получении счета-фактуры.
        /// </summary>
        /// <param name="id">Код квитанции.</param>
        /// <param name="data">Доверенность.</param>
        /// <returns>Представление квитанции.</returns>
        public FileContent TicketCreateReply(long id, MchdData data = null)
        {
            return Exec(_restClient.TicketCreateReply, id, data);
        }

        /// <summary>
        /// Создать ответ на извещения о получении электронного документа.
        /// </summary>
        /// <param name="id">Код квитанции.</param>
        /// <param name="data">Доверенность.</param>
        /// <returns>Представление квитанции.</returns>
        public DocumentReply TicketDocumentReply(long id, MchdData data = null)
        {
            // With no data, the overload that sends no power-of-attorney data is used, so the
            // request carries no data field at all rather than a null one.
            if (data == null) return Exec(_restClient.TicketDocumentReply, id);

            return Exec(_restClient.TicketDocumentReply, id, data);
        }

        /// <summary>
        /// Создать запрос о предоставлении разъяснений по электронному документу.
        /// </summary>
        /// <param name="id">Код квитанции.</param>
        /// <param name="comment">Комментарий.</param>
        /// <param name="data">Доверенность разъяснения.</param>
        /// <returns>Представление квитанции.</returns>
        public FileContent TicketCreateClarification(long id, string comment, MchdData data = null)
        {
            return Exec(_restClient.TicketCreateClarification, id, comment, data);
        }

        /// <summary>
        /// Добавить и подписать квитанцию.
        /// </summary>
        /// <param name="id">Код квитанции.</param>
        /// <param name="ticket">Подписанное представление квитанции.</param>
        /// <param name="ticketPurpose">Назначение квитанции.</param>
        /// <returns>Представление квитанции.</returns>
        public TicketDetails TicketAdd(long id, SignedContent ticket, TicketPurpose ticketPurpose = TicketPurpose.ConfirmReceive)
        {
            return Exec(_restClient.TicketAdd, id, ticket, ticketPurpose);
        }

        /// <summary>
        /// Создать подписанный ТОРГ-12 документ-извещение о получении
        /// </summary>
        /// <param name="id">Код сопутствующего документа.</param>
        /// <param name="data">Параметры создаваемого документа.</param>
        /// <returns>Представление квитанции.</returns>
        public FileContent TicketCreateTorg12AcceptTicket(long id, Torg12AcceptInfo data)
        {
            return Exec(_restClient.TicketCreateTorg12AcceptTicket, id, data);
        }

        /// <summary>
        /// Создать подписанный Акт выполненных работ (оказания услуг) документ-извещение о получении
        /// </summary>
        /// <param name="id">Код сопутствующего документа.</param>
        /// <param name="data">Параметры создаваемого документа.</param>
        /// <returns>Представление квитанции.</returns>
        public FileContent TicketCreateAcceptenceCertificateAcceptTicket(long id, AcceptanceCertificateAcceptInfo data)
        {
            return Exec(_restClient.TicketCreateAcceptenceCertificateAcceptTicket, id, data);
        }

        /// <summary>
        /// Создать документ с квитанцией УПД.
        /// </summary>
        /// <param name="id">Код документа.</param>
        /// <param name="acceptInfo">Информация для составления квитанции.</param>
        /// <returns>Представление квитанции.</returns>
        public FileContent TicketCreateUpdTicket(long id, UniversalDocumentAcceptInfo acceptInfo)
        {
            return Exec(_restClient.TicketCreateUpdTicket, id, acceptInfo);
        }

        /// <summary>
        /// Обновить представление.
        /// </summary>
        /// <param name="id">Код документа.</param>
        /// <param name="content">Содержимое.</param>
        public void UpdateContent(long id, FileContent content)
        {
            Exec(_restClient.UpdateContent, id, content);
        }

        /// <summary>
        /// Создать документа с таблицей 250.
        /// </summary>
        /// <param name="id">Код документа.</param>
        /// <param name="additionalInfo">Информация для составления таблицы 250.</param>
        /// <returns>Документ в формате XML.</returns>
        public FileContent CreatePriRasxAdditionalInfoTicket(long id, PriRasxAdditionalInfo additionalInfo)
        {
            return Exec(_restClient.CreatePriRasxAdditionalInfoTicket, id, additionalInfo);
        }
    }
}

using System;
using System.Collections.Generic;
using System.Net;
using System.Runtime.InteropServices;
using Syletro.Pellelix.Api.Forms;
using Syletro.Pellelix.Core;
using mod = Syletro.Pellelix.Core.PriRasxAdditionalInfo;
using Syletro.Pellelix.Api.Search;
using UserDirectory = Sphere.Shared.Core.UserDirectory;

namespace Syletro.Pellelix.Api
{
    /// <summary>
    /// Основной интерфейс взаимодействия с Api
    /// </summary>
    [Guid("4D5A04FF-A6CE-4548-8207-AC46061CF6A2")]
    [ComVisible(true)]
    public interface IComClient
    {
        /// <summary>
        /// Прокси сервер, установленный для HTTP клиента
        /// </summary>
        IWebProxy Proxy { get; set; }

        /// <summary>
        /// SHA1 сертификата, использующийся при анонимной авторизации через <see cref="IComClient.LoginByApiKey(string)"/>
        /// </summary>
        string Thumbprint { get; set; }

        /// <summary>
        /// Токен сессии, возвращаемый после успешной аутентификации
        /// </summary>
        string AuthToken { get; set; }
        
        /// <summary>
        /// Таймаут ожидания отклика на запрос
        /// </summary>
        int Timeout { get; set; }

        /// <summary>
        /// Установка базового адреса
        /// </summary>
        /// <param name="url">Строка, содержащая url адрес api</param>
        void SetBaseUrl(string url);

        /// <summary>
        /// Установка базового адреса
        /// </summary>
        /// <param name="url"></param>
        void SetBaseUrl(Uri url);

        /// <summary>
        /// Установка параметров прокси
        /// </summary>
        /// <param name="address"></param>
        /// <param name="name"></param>
        /// <param name="password"></param>
        /// <param name="domain"></param>
        void SetProxy(string address, string name, string password, string domain);

        /// <summary>
        /// Установка таймаута. Должен вызываться до установки Url, в противном случае таймаут будет инициализирован значением <see cref="IComClient.Timeout"/>.
        /// </summary>
        /// <param name="timeout">Таймаут ожидания отклика на запрос</param>
        void SetTimeout(TimeSpan timeout);

        /// <summary>
        /// Получение объекта, полученного методом Get с сервера в формате JSON.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="resource"></param>
        /// <returns></returns>
        T GetObject<T>(string resource) where T : new();

        /// <summary>
        /// Аутентификация в системе
        /// </summary>
        /// <param name="username">Имя пользователя</param>
        /// <param name="password">Пароль</param>
        /// <param name="code">Код из SMS-сообщения</param>
        /// <returns></returns>
        LogonResponse Login(string username, string password, string code);

        /// <summary>
        /// Аутентификация в системе
        /// </summary>
        /// <param name="username"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        LogonResponse Login(string username, string password);

        /// <summary>
        /// Аутентификация в системе
        /// </summary>
        /// <param name="key">Base64-строка, полученная через функцию MCSP B2b.Runtime.GetB2bApiPublicKey()</param>
        /// <returns></returns>
        LogonResponse Login(string key);

        /// <summary>
        /// Аутентификация в системе
        /// </summary>
        /// <param name="key">Base64-строка, сформированная B2B.Api.Media.GetApiAnonimousKey()</param>
        /// <returns></returns>
        LogonResponse LoginByApiKey(string key);

        /// <summary>
        /// Аутентификация под видом филиала
        /// <para>Данный метод предназначен для аутентификации branch-пользователей и представлениях branch-компаний</para>
        /// </summary>
        /// <param name="username">Имя пользователя</param>
        /// <param name="password">Пароль</param>
        /// <param name="code">Код из SMS-сообщения</param>
        LogonResponse LoginAsBranch(string username, string password, string code);

        /// <summary>
        /// Получение списка типов документов, с которыми может работать клиент
        /// </summary>
        /// <returns></returns>
        DocumentType[] DocumentTypes();

        /// <summary>
        /// Получение типа документа по строковому коду
        /// </summary>
        /// <param name="code">Код типа документа (например UPD_SF)</param>
        /// <returns></returns>
        DocumentType DocumentTypeByCode(string code);

        /// <summary>
        /// Получение типа документа по идентификатору
        /// </summary>
        /// <param name="id">Идентификатор типа документа</param>
        DocumentType DocumentType(int id);

        /// <summary>
        /// Получение обобщённой информации по конкретному документу
        /// </summary>
        /// <param name="documentId">Идентификатор документа (<see cref="Document.Id"/>)</param>
        /// <returns></returns>
        Document Document(long documentId);
        
        /// <summary>
        /// Получение файла документа в виде бинарного контента
        /// </summary>
        /// <param name="documentId">Идентификатор документа из поля <see cref="Document.Id"/></param>
        FileContent DocumentContent(long documentId);
        
        /// <summary>
        /// Получение карточки документа  из поля <see cref="Document.Id"/>
        /// Карточка документа - набор атрибутов, определенных в роуминг-спецификации типа документа.
        /// </summary>
        /// <param name="documentId">Идентификатор документа</param>
        Document DocumentCard(long documentId);

        /// <summary>
        /// Получение карточки дочернего документа
        /// Карточка дочернего документа - набор атрибутов,
        /// определенных в роуминг-спецификации типа дочернего документа.
        /// </summary>
        /// <param name="parentId">Идентификатор документа, к которому
        /// прикреплен дочерний документ</param>
        /// <param name="id">Идентификатор дочернего документа</param>
        Document ChildDocumentCard(long parentId, long id);

        /// <summary>
        /// Получение печатной формы дочернего документа
        /// </summary>
        /// <param name="parentId">Идентификатор документа, к которому прикреплен дочерний документ</param>
        /// <param name="id">Идентификатор дочернего документа</param>
        FileContent ChildPdf(long parentId, long id);

        /// <summary>
        /// Получение истории изменений документа
        /// </summary>
        /// <param name="documentId"></param>
        DocumentHistory[] DocumentHistory(long documentId);

        /// <summary>
        /// Получение документооборотных атрибутов документа
        /// </summary>
        /// <param name="documentId">Идентификатор документа</param>
        /// <returns></returns>
        Core.KeyValueObject[] DocumentAttributes(long documentId);

        /// <summary>
        /// Получение документооборотных атрибутов документа по их именам
        /// </summary>
        /// <param name="documentId">Идентификатор документа</param>
        /// <param name="paramsNames">Имена атрибутов</param>
        /// <returns>Список атрибутов</returns>
        Core.KeyValueObject[] DocumentAttributes(long documentId, IEnumerable<string> paramsNames);

        /// <summary>
        /// Получение списка документов
        /// </summary>
        /// <param name="filter">
        ///   Объект фильтра, определяющий идентификатор длительной операции или интервал задания.
        /// </param>
        /// <returns></returns>
        Document[] DocumentList(ApiDocumentFilter filter);

        /// <summary>
        /// Получение детальной информации об одному документу, подписанному конкретной ЭП
        /// </summary>
        /// <param name="id">Идентификатор документа (<see cref="Document.Id"/>)</param>
        SignatureDetails GetSignature(long id);

        /// <summary>
        /// Получение детальной информации обо всех подписях документа
        /// </summary>
        /// <param name="id">Идентификатор документа (<see cref="Document.Id"/>)</param>
        /// <param name="isMchdAsFile">Выбор МЧД: true — в виде файла; false — извлечь и положить в объект подписанта</param>
        /// <param name="isMchdAsMeta">Выбор МЧД: true — в виде метаданных</param>
        DocumentSign[] GetSignatures(long id, bool isMchdAsFile = false, bool isMchdAsMeta = false);

        /// <summary>
        /// Формирование документа из карточки
        /// </summary>
        /// <param name="receiverCode">Код получателя</param>
        /// <param name="document">карточка документа</param>
        /// <returns></returns>
        Document DocumentAdd(string receiverCode, DocumentCard document);

        /// <summary>
        /// Формирование пакета документов из карточек
        /// </summary>
        /// <param name="receiverCode">Код получателя</param>
        /// <param name="batch">пакет</param>
        /// <returns></returns>
        Document[] DocumentAddBatch(string receiverCode, DocumentBatch batch);

        /// <summary>
        /// Добавление документа в виде вложения
        /// </summary>
        /// <param name="id">Идентификатор документа в СЭД, у которого создается вложения</param>
        /// <param name="attachment">Данные вложения</param>
        void AddAttachment(long id, FileContent attachment);

        /// <summary>
        /// Запрос на уточнение документа
        /// </summary>
        /// <param name="documentId">Идентификатор документа (<see cref="Api.Document.Id"/>)</param>
        /// <param name="ticket">Причина запроса</param>
        void DocumentRequestClarification(long documentId, SignedContent ticket);

        /// <summary>
        /// Получение причины отказа
        /// </summary>
        /// <param name="documentId">Идентификатор документа (<see cref="Api.Document.Id"/>)</param>
        StringResult DocumentRejectedComment(long documentId);
        
        /// <summary>
        /// Получение следующих пользователей по документу
        /// </summary>
        /// <param name="id">Идентификатор документа</param>
        UserLogin[] GetNextUserDocument(long id);

        /// <summary>
        /// Возвращает список идентификаторов созданных тикетов для загруженного реплая
        /// </summary>
        long[] GetTicketIdList(string fileName);

        /// <summary>
        /// Связать два документа
        /// </summary>
        /// <param name="relation">Документ, который связывается с другим</param>
        void DocumentAddRelation(DocumentRelation relation);

        /// <summary>
        /// Поиск документов по параметрам
        /// </summary>
        SearchResult[] SearchDocumentsByParams(DocumentSearchArguments args);

        /// <summary>
        /// Патч сигнера документа
        /// </summary>
        void PatchDocumentSigner(long documentId, DocumentSigner documentSigner);

        /// <summary>
        /// Формирование пакета документов из карточек
        /// </summary>
        /// <param name="cards">карточки документов</param>
        /// <returns></returns>
        Document[] Cards(CardsInfo cards);
        
        /// <summary>
        /// Формирование дополнительных данных
        /// </summary>
        /// <param name="id">id документа</param>
        /// <returns></returns>
        ExternalServiceData[] GetExtendedServiceData(long id);
        
        /// <summary>
        /// Получить информацию о доставке документа от конечной системы
        /// </summary>
        List<DocumentRoamingInfo> RoamingInfo(long id);
        
        /// <summary>
        /// Запрос печатной формы документа
        /// </summary>
        FileContent Pdf(long documentId);

        /// <summary>
        /// Запрос вложения документа
        /// </summary>
        FileContent Attachment(long id);

        /// <summary>
        /// Проверка наличия поисланного документа
        /// </summary>
        bool ExistSended(DocumentRefEx reference);

        /// <summary>
        /// Получение транспортного протокола исходящего документа
        /// </summary>
        FileContent DocumentProtocol(long documentId);

        /// <summary>
        /// Внесение данных отложенной отправки
        /// </summary>
        long AddDelayedDispatch(DelayedDispatch dispatch);

        /// <summary>
        /// Отправка документа получателю
        /// </summary>
        /// <param name="documentId">id документа</param>
        void DocumentSend(long documentId);

        /// <summary>
        /// Подписание документа
        /// </summary>
        /// <param name="documentId">id документа</param>
        /// <param name="signature"></param>
        void DocumentSign(long documentId, SignatureWithTicket signature);

        /// <summary>
        /// Подписание документа
        /// </summary>
        /// <param name="documentId">id документа</param>
        /// <param name="patchDocumentSignRequest">Сигнер документа и подпись</param>
        void PatchDocumentSignerAndDocumentSign(long documentId, PatchDocumentSignRequest patchDocumentSignRequest);

        /// <summary>
        /// Создание подставного документа для подписанта
        /// </summary>
        /// <param name="documentId">id оригинального документа</param>
        /// <param name="documentSigner">Информация о подписанте</param>
        SubstitutedContent CreateSignerSubstitutedContent(long documentId, DocumentSigner documentSigner);
        
        /// <summary>
        /// Принятие документа
        /// </summary>
        void DocumentAccept(long documentId);

        /// <summary>
        /// Принятие документа
        /// </summary>
        /// <param name="documentId">id документа</param>
        /// <param name="ticket">тикет для подписания</param>
        void DocumentAccept(long documentId, SignedContent ticket);

       /// <summary>
        /// Принятие документа со сформированным тикетом вида Att_Pr3401010
        /// </summary>
        /// <param name="documentId">id документа</param>
        /// <param name="ticket">Att_Pr3401010</param>
        void DocumentAcceptWithTicket(long documentId, SignedContent ticket);

        /// <summary>
        /// Отклонить документ
        /// </summary>
        /// <param name="documentId">id документа</param>
        /// <param name="comment">Комментарий</param>
        void DocumentReject(long documentId, string comment);

        /// <summary>
        /// Запрос на отзыв документа
        /// </summary>
        /// <param name="documentId">id документа</param>
        /// <param name="comment">Комментарий</param>
        void DocumentRevoke(long documentId, string comment);

        /// <summary>
        /// Принять отзыв документа
        /// </summary>
        /// <param name="documentId">id документа</param>
        void DocumentAcceptRevoke(long documentId);

        /// <summary>
        /// Поместить документ в корзину
        /// </summary>
        /// <param name="documentId">id документа</param>
        void DocumentTrash(long documentId);

        /// <summary>
        /// Восстановить документ из корзины
        /// </summary>
        /// <param name="documentId">id документа</param>
        void DocumentRecovery(long documentId);

        /// <summary>
        /// Удаление документа
        /// </summary>
        /// <param name="documentId">id документа</param>
        void DocumentDelete(long documentId);

        /// <summary>
        /// Установка признака Избранное для документа
        /// </summary>
        /// <param name="documentId">id документа</param>
        /// <param name="mark">Признак Избранное</param>
        void DocumentSetFavorite(long documentId, bool mark);

        /// <summary>
        /// Завершить самомаршрутизирование.
        /// </summary>
        /// <param name="documentId">id документа</param>
        void DocumentSelfRoute(long documentId);

        /// <summary>
        /// Создать запрос уклонения.
        /// </summary>
        /// <param name="id">id документа</param>
        /// <param name="reason">причина уклонения</param>
        FileContent CreateAvoidanceRequest(long id, string reason);

        /// <summary>
        /// Отправить запрос уклонения.
        /// </summary>
        /// <param name="id">id документа</param>
        /// <param name="ticket">тикет для подписания</param>
        void SendAvoidanceRequest(long id, SignedContent ticket);

        /// <summary>
        /// Создать запрос-уточнение уклонения.
        /// </summary>
        /// <param name="id">id документа</param>
        /// <param name="reason">причина уклонения</param>
        /// <param name="data">Машиночитаемая доверенность</param>
        /// <returns></returns>
        FileContent CreateAvoidanceRequestClarificationNotice(long id, string reason, MchdData data = null);

        /// <summary>
        /// Подтвердить запрос уклонения.
        /// </summary>
        /// <param name="id">id документа</param>
        /// <param name="signature">информация по подписи</param>
        void AcceptAvoidanceRequest(long id, Signature signature);

        /// <summary>
        /// Отклонить запрос уклонения.
        /// </summary>
        /// <param name="id">id документа</param>
        /// <param name="ticket">тикет для подписания</param>
        void RejectAvoidanceRequest(long id, SignedContent ticket);

        /// <summary>
        /// Перевести документ на шаг указанного участника
        /// </summary>
        /// <param name="docId">ID документа</param>
        /// <param name="stepNumber">Номер шага</param>
        /// <param name="login">Логин пользователя</param>
        /// <param name="directory">Тип справочника/регионального узла участника</param>
        void ChangeRoute(long docId, int stepNumber, string login, UserDirectory directory);

        /// <summary>
        /// Запрос шагов маршрутизации для документа
        /// </summary>
        /// <param name="docId">ID документа</param>
        /// <returns></returns>
        DocumentRouteStage[] DocumentRoute(long docId);

        /// <summary>
        /// Редактирование шагов маршрута в статусе "Требует создания - с типом редактирования без МЧД"
        /// </summary>
        /// <param name="documentRouteModel">Редактируемые данные о шагах</param>
        void EditDocumentRoute(DocumentRouteEditSimpleModel documentRouteModel);

        /// <summary>
        /// Создание структурированного документа "Счет-фактура (первоначальный документ)"
        /// </summary>
        /// <param name="invoice">Данные о счете фактуре</param>
        FileContent CreateInvoice(Invoice invoice);

        /// <summary>
        /// Создание структурированного документа "Счет-фактура (первоначальный документ)" по коду получателя
        /// </summary>
        /// <param name="invoice">Данные о счете фактуре</param>
        /// <param name="receiverCode">Код получателя</param>
        FileContent CreateInvoice(Invoice invoice, string receiverCode);

        /// <summary>
        /// Создание структурированного счета-фактуры и документов об отгрузке товаров (передаче
        /// результатов работ), о передаче имущественных прав
        /// </summary>
        /// <param name="updInvoiceInfo">Информация о Счет-фактуре</param>
        FileContent CreateUpdInvoiceInfo(UpdInvoiceInfo updInvoiceInfo);


        /// <summary>
        /// Создание структурированного счета-фактуры и документов об отгрузке товаров (передаче
        /// результатов работ), о передаче имущественных прав
        /// </summary>
        /// <param name="updInvoiceInfo">Информация о Счет-фактуре</param>
        /// <param name="receiverCode">Код получателя</param>
        FileContent CreateUpdInvoiceInfo(UpdInvoiceInfo updInvoiceInfo, string receiverCode);

        /// <summary>
        /// Создание структурированного счета-фактуры и документов об отгрузке товаров (передаче
        /// результатов работ), о передаче имущественных прав для получателя
        /// </summary>
        /// <param name="updInfo">Информация о УПД</param>
        /// <param name="receiverCode">Код получателя</param>
        FileContent CreateUpdInfo(UpdInfo updInfo, string receiverCode);

        /// <summary>
        /// Создание структурированного документа "Счет-фактура (первоначальный документ)" для получателя (старое)
        /// </summary>
        /// <param name="invoice">Данные о счете фактуре</param>
        /// <param name="receiverCode">Код получателя</param>
        FileContent CreateInvoiceForReceiver(Invoice invoice, string receiverCode);

        /// <summary>
        /// Создание структурированной сущности «Корректировочный счет-фактура и документ, содержащий
        /// сведения эл. корректировочного счета-фактуры»
        /// </summary>
        /// <param name="correctionInvoice">Данные о корректировочном счете фактуре</param>
        FileContent CreateCorrectionInvoice(CorrectionInvoice correctionInvoice);

        /// <summary>
        /// Создание структурированной сущности «Корректировочный счет-фактура и документ, содержащий
        /// сведения эл. корректировочного счета-фактуры»
        /// </summary>
        /// <param name="correctionInvoice">Данные о корректировочном счете фактуре</param>
        /// <param name="receiverCode">Код получателя</param>
        FileContent CreateCorrectionInvoice(CorrectionInvoice correctionInvoice, string receiverCode);

        /// <summary>
        /// Создание структурированной сущности «Запрос на аннулирование УПД»/«Запрос на аннулирование ЭСЧФ»
        /// </summary>
        /// <param name="createUcdRequest">Информация о запросе аннулирования электронных документов</param>
        FileContent CreateUcdDocument(CreateUcdRequest createUcdRequest);

        /// <summary>
        /// Создание структурированной сущности «Корректировочный счет-фактура и документ, содержащий
        /// сведения эл. корректировочного счета-фактуры» (старое)
        /// </summary>
        /// <param name="correctionInvoice">Данные о корректировочном счете фактуре</param>
        /// <param name="receiverCode">Код получателя</param>
        FileContent CreateCorrectionInvoiceForReceiver(CorrectionInvoice correctionInvoice, string receiverCode);

        /// <summary>
        /// Формирование тикета атрибутов документа о дополнительной информации
        /// о накладной ПРиРасх (PriRasxAdditionalInfo)
        /// </summary>
        /// <param name="id">Id документа (ПРиРасх)</param>
        /// <param name="additionalInfo">Дополнительная информация</param>
        FileContent CreatePriRasxAdditionalInfoTicket(long id, mod.PriRasxAdditionalInfo additionalInfo);

        /// <summary>
        /// Получение шаблона классификаторов для типа документа и получателя
        /// </summary>
        /// <param name="documentTypeCode">Код типа документа</param>
        /// <param name="receiverCode">Код получателя</param>
        ClassifierTemplate[] ClassifierTemplate(string documentTypeCode, string receiverCode);

        /// <summary>
        /// Получение списка классификаторов
        /// </summary>
        Classifier[] Classifiers();

        /// <summary>
        /// Получение значений классификатора
        /// </summary>
        /// <param name="classifierId">Идентификатор классификатора</param>
        /// <param name="isNotActive">Признак неактивных значений</param>
        ClassifierValue[] ClassifierValues(long classifierId, bool isNotActive);

        /// <summary>
        /// Получение информации о пользователе
        /// </summary>
        /// <param name="id">Идентификатор пользователя</param>
        User UserInfo(long id);

        /// <summary>
        /// Добавление пользователя
        /// </summary>
        /// <param name="user">Данные пользователя</param>
        void AddUser(ApiUser user);

        /// <summary>
        /// Добавление сертификата пользователю
        /// </summary>
        /// <param name="userId">Идентификатор пользователя</param>
        /// <param name="certificate">Сертификат</param>
        void AddCertificate(long userId, Certificate certificate);

        /// <summary>
        /// Блокировка или разблокировка пользователя
        /// </summary>
        /// <param name="userId">Идентификатор пользователя</param>
        /// <param name="lockUser">Признак блокировки</param>
        void LockUser(long userId, bool lockUser);

        /// <summary>
        /// Установка группы пользователя
        /// </summary>
        /// <param name="userId">Идентификатор пользователя</param>
        /// <param name="groupId">Идентификатор группы</param>
        void SetUserGroup(long userId, long groupId);

        /// <summary>
        /// Установка роли пользователя
        /// </summary>
        /// <param name="userId">Идентификатор пользователя</param>
        /// <param name="roleId">Идентификатор роли</param>
        void SetUserRole(long userId, long roleId);

        /// <summary>
        /// Установка ролей пользователя
        /// </summary>
        /// <param name="userId">Идентификатор пользователя</param>
        /// <param name="request">Роли пользователя</param>
        void SetUserRoles(long userId, SetUserRolesRequest request);

        /// <summary>
        /// Получение событий, начиная с указанного
        /// </summary>
        /// <param name="lastEventId">Идентификатор последнего полученного события</param>
        /// <param name="count">Количество событий</param>
        DocumentEvent[] GetEvents(long lastEventId, long count = 512);

        /// <summary>
        /// Получение идентификатора последнего события
        /// </summary>
        long GetLastEventId();

        /// <summary>
        /// Получение событий документа
        /// </summary>
        /// <param name="id">id документа</param>
        DocumentEvent[] GetDocumentEvents(long id);

        /// <summary>
        /// Получение тикетов, на которые не отправлен ответ
        /// </summary>
        Ticket[] TicketGetUnreplied();

        /// <summary>
        /// Получение тикета
        /// </summary>
        /// <param name="id">Идентификатор тикета</param>
        /// <param name="isMchdAsFile">Выбор МЧД: true — в виде файла</param>
        /// <param name="isMchdAsMeta">Выбор МЧД: true — в виде метаданных</param>
        TicketDetails TicketGet(long id, bool isMchdAsFile = false, bool isMchdAsMeta = false);

        /// <summary>
        /// Получение тикетов
        /// </summary>
        /// <param name="id">Идентификатор</param>
        /// <param name="isMchdAsFile">Выбор МЧД: true — в виде файла</param>
        /// <param name="isMchdAsMeta">Выбор МЧД: true — в виде метаданных</param>
        TicketDetails[] TicketsGet(long id, bool isMchdAsFile = false, bool isMchdAsMeta = false);

        /// <summary>
        /// Получение списка тикетов по фильтру
        /// </summary>
        /// <param name="filter">Фильтр</param>
        PagedResult<TicketInfo> TicketList(TicketFilter filter);

        /// <summary>
        /// Получение списка тикетов по фильтру
        /// </summary>
        /// <param name="filter">Фильтр</param>
        PagedObjectResult TicketListObjectResult(TicketFilter filter);

        /// <summary>
        /// Формирование ответа на тикет
        /// </summary>
        /// <param name="id">Идентификатор тикета</param>
        /// <param name="data">Машиночитаемая доверенность</param>
        FileContent TicketCreateReply(long id, MchdData data = null);

        /// <summary>
        /// Формирование ответа на тикет документа
        /// </summary>
        /// <param name="id">Идентификатор тикета</param>
        /// <param name="data">Машиночитаемая доверенность</param>
        DocumentReply TicketDocumentReply(long id, MchdData data = null);

        /// <summary>
        /// Формирование запроса на уточнение
        /// </summary>
        /// <param name="id">Идентификатор документа</param>
        /// <param name="comment">Комментарий</param>
        /// <param name="data">Машиночитаемая доверенность</param>
        FileContent TicketCreateClarification(long id, string comment, MchdData data = null);

        /// <summary>
        /// Добавление подписанного тикета
        /// </summary>
        /// <param name="id">Идентификатор</param>
        /// <param name="ticket">Подписанный тикет</param>
        /// <param name="ticketPurpose">Назначение тикета</param>
        TicketDetails TicketAdd(long id, SignedContent ticket, TicketPurpose ticketPurpose = TicketPurpose.ConfirmReceive);

        /// <summary>
        /// Формирование тикета принятия ТОРГ-12
        /// </summary>
        /// <param name="id">id документа</param>
        /// <param name="data">Данные о принятии</param>
        FileContent TicketCreateTorg12AcceptTicket(long id, Torg12AcceptInfo data);

        /// <summary>
        /// Формирование тикета принятия акта
        /// </summary>
        /// <param name="id">id документа</param>
        /// <param name="data">Данные о принятии</param>
        FileContent TicketCreateAcceptenceCertificateAcceptTicket(long id, AcceptanceCertificateAcceptInfo data);

        /// <summary>
        /// Формирование тикета УПД
        /// </summary>
        /// <param name="id">id документа</param>
        /// <param name="acceptInfo">Данные о принятии</param>
        FileContent TicketCreateUpdTicket(long id, UniversalDocumentAcceptInfo acceptInfo);

        /// <summary>
        /// Получение версии
        /// </summary>
        VersionInfo Version();

        /// <summary>
        /// Поиск компании
        /// </summary>
        /// <param name="inn">ИНН</param>
        /// <param name="ogrn">ОГРН</param>
        /// <param name="kpp">КПП</param>
        Company FindCompany(string inn, string ogrn = null, string kpp = null);

        /// <summary>
        /// Поиск компаний
        /// </summary>
        /// <param name="inn">ИНН</param>
        /// <param name="ogrn">ОГРН</param>
        /// <param name="kpp">КПП</param>
        Company[] FindCompanies(string inn, string ogrn = null, string kpp = null);

        /// <summary>
        /// Получение компании по коду
        /// </summary>
        /// <param name="code">Код компании</param>
        Company Company(string code);

        /// <summary>
        /// Получение компании по идентификатору
        /// </summary>
        /// <param name="id">Идентификатор компании</param>
        Company Company(long id);

        /// <summary>
        /// Получение юридического адреса клиента
        /// </summary>
        /// <param name="clientId">Идентификатор клиента</param>
        LocalAddress ClientLegalAddress(long clientId);

        /// <summary>
        /// Получение сертификата текущего пользователя
        /// </summary>
        Certificate UserCertificate();

        /// <summary>
        /// Получение сертификатов пользователя
        /// </summary>
        /// <param name="userId">Идентификатор пользователя</param>
        List<Certificate> GetUserCertificates(long userId);

        /// <summary>
        /// Формирование подписи
        /// </summary>
        /// <param name="content">Подписываемые данные</param>
        /// <param name="thumbprint">Отпечаток сертификата</param>
        byte[] CreateSignature(byte[] content, string thumbprint);

        /// <summary>
        /// Получение списка групп
        /// </summary>
        Role[] GroupList();

        /// <summary>
        /// Получение списка ролей
        /// </summary>
        Role[] RoleList();

        /// <summary>
        /// Получение списка пользователей
        /// </summary>
        UserDetails[] UserList();

        /// <summary>
        /// Получение идентификатора пользователя по логину
        /// </summary>
        /// <param name="login">Логин пользователя</param>
        /// <param name="dirId">Справочник пользователя</param>
        long UserIdByLogin(string login, UserDirectory dirId = UserDirectory.Local);

        /// <summary>
        /// Получение типов документов контрагентов
        /// </summary>
        ContractorDocumentTypes[] ContractorDocumentTypes();

        /// <summary>
        /// Отклонение запроса на связь
        /// </summary>
        /// <param name="id">Идентификатор запроса</param>
        void RelationRequestReject(long id);

        /// <summary>
        /// Удаление запроса на связь
        /// </summary>
        /// <param name="id">Идентификатор запроса</param>
        void RelationRequestDelete(long id);

        /// <summary>
        /// Принятие запроса на связь
        /// </summary>
        /// <param name="id">Идентификатор запроса</param>
        void RelationRequestAccept(long id);

        /// <summary>
        /// Добавление типа документа в запрос на связь
        /// </summary>
        /// <param name="relationId">Идентификатор запроса</param>
        /// <param name="id">Идентификатор типа документа</param>
        void RelationRequestAddDocument(long relationId, int id);

        /// <summary>
        /// Удаление типа документа из запроса на связь
        /// </summary>
        /// <param name="relationId">Идентификатор запроса</param>
        /// <param name="id">Идентификатор типа документа</param>
        void RelationRequestRemoveDocument(long relationId, int id);

        /// <summary>
        /// Добавление запроса на связь
        /// </summary>
        /// <param name="relation">Запрос на связь</param>
        long RelationRequestAdd(RelationRequest relation);

        /// <summary>
        /// Получение запросов на связь по фильтру
        /// </summary>
        /// <param name="filter">Фильтр</param>
        RelationRequestDetails[] RelationRequestGet(RelationRequestFilter filter);

        /// <summary>
        /// Добавление связи по клиенту
        /// </summary>
        /// <param name="relation">Данные связи</param>
        long AddRelationByClient(AddRelationByClientRequest relation);

        /// <summary>
        /// Поиск связей с клиентами
        /// </summary>
        /// <param name="list">Список клиентов</param>
        ClientRelation[] Discover(ClientDiscovery[] list);

        /// <summary>
        /// Получение EDI-кода получателя
        /// </summary>
        /// <param name="receiverId">Идентификатор получателя</param>
        /// <param name="documentTypeId">Идентификатор типа документа</param>
        ClientEdiCode ReceiverEdiCode(long receiverId, int documentTypeId);

        /// <summary>
        /// Получение EDI-кодов
        /// </summary>
        /// <param name="inn">ИНН</param>
        /// <param name="kpp">КПП</param>
        IEnumerable<ClientEdiCode> GetEdiCodes(string inn, string kpp = null);

        /// <summary>
        /// Получение комментариев документа
        /// </summary>
        /// <param name="documentId">id документа</param>
        AdditionalComment[] GetDocumentComments(long documentId);

        /// <summary>
        /// Добавление комментария к документу
        /// </summary>
        /// <param name="documentId">id документа</param>
        /// <param name="comment">Комментарий</param>
        /// <param name="visibility">Видимость комментария</param>
        void AddDocumentComment(long documentId, string comment, DocumentCommentVisibility visibility);

        /// <summary>
        /// Получение подписки
        /// </summary>
        /// <param name="token">Токен подписки</param>
        Subscription GetSubscription(string token);

        /// <summary>
        /// Получение списка подписок
        /// </summary>
        Subscription[] GetSubscriptions();

        /// <summary>
        /// Создание подписки
        /// </summary>
        /// <param name="subscription">Параметры подписки</param>
        Subscription CreateSubscription(SubscriptionRequest subscription);

        /// <summary>
        /// Создание ограниченной подписки
        /// </summary>
        /// <param name="subscription">Параметры подписки</param>
        Subscription CreateRestrictedSubscription(SubscriptionRequest subscription);

        /// <summary>
        /// Удаление подписки
        /// </summary>
        /// <param name="token">Токен подписки</param>
        void RemoveSubscription(string token);

        /// <summary>
        /// Получение событий подписки с итогами
        /// </summary>
        /// <param name="token">Токен подписки</param>
        DocumentEvents GetSubscriptionEventsWithTotals(string token);

        /// <summary>
        /// Получение заданного количества событий подписки с итогами
        /// </summary>
        /// <param name="token">Токен подписки</param>
        /// <param name="count">Количество событий</param>
        DocumentEvents GetSubscriptionEventsWithTotalsByCount(string token, int count);

        /// <summary>
        /// Удаление событий подписки
        /// </summary>
        /// <param name="token">Токен подписки</param>
        /// <param name="eventIds">Идентификаторы событий</param>
        void RemoveSubscriptionEvents(string token, long[] eventIds);

        /// <summary>
        /// Создание пакета документов
        /// </summary>
        /// <param name="package">Пакет</param>
        long PackageAdd(DocumentPackage package);

        /// <summary>
        /// Добавление документов в пакет
        /// </summary>
        /// <param name="id">Идентификатор пакета</param>
        /// <param name="documents">Идентификаторы документов</param>
        void PackageAppendDocuments(long id, IEnumerable<long> documents);

        /// <summary>
        /// Удаление документов из пакета
        /// </summary>
        /// <param name="id">Идентификатор пакета</param>
        /// <param name="documents">Идентификаторы документов</param>
        void PackageRemoveDocuments(long id, IEnumerable<long> documents);

        /// <summary>
        /// Получение пакета
        /// </summary>
        /// <param name="id">Идентификатор пакета</param>
        PackageCard GetPackage(long id);

        /// <summary>
        /// Получение собственной компании
        /// </summary>
        Company GetSelf();

        /// <summary>
        /// Получение текущего пользователя
        /// </summary>
        UserIdentity GetSelfUser();

        /// <summary>
        /// Получение пользователя по уникальному идентификатору
        /// </summary>
        /// <param name="uid">Уникальный идентификатор пользователя</param>
        /// <param name="clientId">Идентификатор клиента</param>
        UserDetails GetUserDetailsByUid(string uid, long clientId);

        /// <summary>
        /// Получение свойств документа
        /// </summary>
        /// <param name="documentId">id документа</param>
        StringKeyValue[] GetDocumentProperties(long documentId);

        /// <summary>
        /// Добавление свойств документа
        /// </summary>
        /// <param name="documentId">id документа</param>
        /// <param name="arguments">Свойства</param>
        void AddDocumentProperties(long documentId, StringKeyValue[] arguments);

        /// <summary>
        /// Обновление содержимого документа
        /// </summary>
        /// <param name="id">id документа</param>
        /// <param name="content">Содержимое</param>
        void UpdateContent(long id, FileContent content);

        /// <summary>
        /// Получение транспортного тикета
        /// </summary>
        /// <param name="documentId">id документа</param>
        TransportTicket GetTransportTicket(long documentId);

        /// <summary>
        /// Получение технологического тикета
        /// </summary>
        /// <param name="documentId">id документа</param>
        FileContent GetTechnologicalTicket(long documentId);

        /// <summary>
        /// Получение сертификата
        /// </summary>
        /// <param name="id">Идентификатор сертификата</param>
        Certificate GetCertificate(long id);

        /// <summary>
        /// Постановка задачи печати документа
        /// </summary>
        /// <param name="documentId">id документа</param>
        long Print(long documentId);

        /// <summary>
        /// Получение печатной формы по задаче
        /// </summary>
        /// <param name="taskId">Идентификатор задачи</param>
        FileContent GetPdfByTaskId(long taskId);

        /// <summary>
        /// Получение незавершенных задач печати
        /// </summary>
        List<TaskInfoModel> GetIncompletePrintTaskInfoList();

        /// <summary>
        /// Отмена задач печати
        /// </summary>
        /// <param name="taskIds">Идентификаторы задач</param>
        void CancelPrintTasks(long[] taskIds);
    }
}

using System;
using System.ComponentModel.DataAnnotations;

namespace Syletro.Pellelix.Core
{
    /// <summary>
    /// Тип доступа
    /// </summary>
    public enum AccessType
    {
        /// <summary>
        /// Нет доступа
        /// </summary>
        None = 0,

        /// <summary>
        /// Полный доступ
        /// </summary>
        All = 1,

        /// <summary>
        /// Частичный доступ
        /// </summary>
        Partial = 2
    }

    /// <summary>
    /// Тип суммы
    /// </summary>
    public enum AmountType
    {
        /// <summary>
        /// Сумма с НДС
        /// </summary>
        TotalSum = 1,

        /// <summary>
        /// Сумма без НДС
        /// </summary>
        NetSum = 2,

        /// <summary>
        /// Сумма НДС
        /// </summary>
        VatSum = 3
    }

    /// <summary>
    /// Имена атрибутов
    /// </summary>
    public static class AttributeName
    {
        /// <summary>
        /// Each value is the attribute name itself, in Russian. Renaming a constant leaves the name
        /// unchanged, but editing the string produces a different attribute name.
        /// </summary>
        public const string CreditTransactionNumber = "Номер кредитной сделки";
        public const string RequestName = "Наименование ТБ";
        public const string MainParticipant = "Основной участник";
        public const string DocumentType = "Типы документов";
    }

    /// <summary>
    /// Тип штрихкода
    /// </summary>
    public enum BarcodeType
    {
        /// <summary>
        /// Не задан
        /// </summary>
        None = 0,

        /// <summary>
        /// Code 128
        /// </summary>
        Code128 = 1,

        /// <summary>
        /// EAN-8
        /// </summary>
        Ean8 = 2,

        /// <summary>
        /// EAN-13
        /// </summary>
        Ean13 = 3
    }

    /// <summary>
    /// Тип бизнес-процесса
    /// </summary>
    public enum BusinessProcessType
    {
        /// <summary>
        /// Не задан
        /// </summary>
        None = 0,

        /// <summary>
        /// Кредитный процесс
        /// </summary>
        CreditProcess = 1,

        /// <summary>
        /// The Display names are upper-case codes that differ from the member names, so code that
        /// reads Display.Name gets "UVHD" while ToString gives "Uvhd". CreditProcess and None have
        /// no Display attribute, so there is no Display name to read for them.
        /// </summary>
        [Display(Name = "UVHD")]
        Uvhd = 2,

        [Display(Name = "CASHOUT")]
        Cashout = 3,

        [Display(Name = "DZO")]
        Dzo = 4,

        [Display(Name = "REFERENCE")]
        Reference = 5,

        /// <summary>
        /// The Display name keeps the underscores that the member name drops, so X5EdoTenderKz maps
        /// to "X5_EDO_TENDER_KZ". Matching by member name will not find the code.
        /// </summary>
        [Display(Name = "X5_EDO_TENDER_KZ")]
        X5EdoTenderKz = 6,

        [Display(Name = "X5_EDO_AGREEMENT")]
        X5EdoAgreement = 7,

        [Display(Name = "ROSREESTR")]
        RosReestr = 8
    }

    /// <summary>
    /// Тип компании-линка
    /// </summary>
    [System.Runtime.InteropServices.Guid("A683750F-7911-41E6-B900-E0AAFC629ECD")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum CompanyType
    {
        /// <summary>
        /// Физическое лицо
        /// </summary>
        Individual,

        /// <summary>
        /// Организация
        /// </summary>
        Organization
    }

    /// <summary>
    /// Режим работы линка
    /// </summary>
    public enum ClientMode
    {
        /// <summary>
        /// Классическая версия курьера
        /// </summary>
        ClassicCourier = 0,
        /// <summary>
        /// Роуминг: универсальный курьер
        /// </summary>
        UCourier = 1
    }

    /// <summary>
    /// Тип событий, связанных с корреспондентом
    /// </summary>
    public enum CorrelationEventType
    {
        /// <summary>
        /// Добавление корреспондента
        /// </summary>
        Created = 1,

        /// <summary>
        /// Принятие корреспондента
        /// </summary>
        Accepted = 2,

        /// <summary>
        /// Отмена корреспондента
        /// </summary>
        Canceled = 3,

        /// <summary>
        /// Блокировка корреспондента
        /// </summary>
        Blocked = 4,

        /// <summary>
        /// Удаление корреспондента
        /// </summary>
        Deleted = 5,

        /// <summary>
        /// Изменение согласованных корреспондентом типов документов
        /// </summary>
        EditDocumentsTypes = 6
    }

    /// <summary>
    /// Тип кредитного процесса
    /// </summary>
    public enum CreditTransactionStatusType
    {
        /// <summary>
        /// Значение не определено
        /// </summary>
        None,

        /// <summary>
        /// Анализ
        /// </summary>
        Analysis,

        /// <summary>
        /// Сбор документов
        /// </summary>
        DocumentCollecting,

        /// <summary>
        /// Согласование
        /// </summary>
        Approval,

        /// <summary>
        /// Акцепт
        /// </summary>
        Acception,

        /// <summary>
        /// Документооборот
        /// </summary>
        Paperwork,

        /// <summary>
        /// Отказ
        /// </summary>
        Rejected,

        /// <summary>
        /// Принят
        /// </summary>
        Accepted
    }

    /// <summary>
    /// Идентификатор источника фиксации
    /// </summary>
    public enum DataSourceIdentifier
    {
        /// <summary>
        /// Тип источника фиксации не определён
        /// </summary>
        Undefined,

        /// <summary>
        /// Стандартный тип источника фиксации
        /// </summary>
        Default,

        /// <summary>
        /// Отраслевые решения
        /// </summary>
        IndustrySolutions,

        /// <summary>
        /// Роуминг
        /// </summary>
        Roaming
    }

    /// <summary>
    /// Статус документа
    /// </summary>
    public enum DirectDebitPaymentStatus
    {
        /// <summary>
        /// Не оплачен
        /// </summary>
        NotPaid,

        /// <summary>
        /// Оплачен
        /// </summary>
        Paid
    }

    /// <summary>
    /// Тип шлюза обработки документа
    /// </summary>
    [System.Runtime.InteropServices.Guid("18B68295-A254-478E-8A1C-C4BBB7EF329A")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum Direction
    {
        /// <summary>
        /// Входящий документ
        /// </summary>
        In = 0,

        /// <summary>
        /// Исходящий документ
        /// </summary>
        Out = 1
    }

    /// <summary>
    /// Источники аутентификации (Deprecated, используйте FlagDirectories)
    /// </summary>
    [Flags]
    public enum Directories
    {
        /// <summary>
        /// Пусто
        /// </summary>
        None = 0,

        /// <summary>
        /// Because this is a Flags enum, each member must occupy its own bit so that combinations
        /// can be OR-ed and tested. For example, Local | Leasing = 2 | 128 = 130. Bits 4, 5, 6, 8,
        /// 10, 12 and 13 are unassigned, so a new member must take a free bit rather than the next
        /// integer.
        /// </summary>
        Sbbol = 1,

        /// <summary>
        /// Локальный
        /// </summary>
        Local = 1 << 1,

        Sbrf = 1 << 2,

        Ast = 1 << 3,

        /// <summary>
        /// Лизинг
        /// </summary>
        Leasing = 1 << 7,

        /// <summary>
        /// 1 &lt;&lt; 9 = 512.
        /// </summary>
        Loginet = 1 << 9,

        Alfabank = 1 << 11,

        SbProvision = 1 << 14,

        Finline = 1 << 15,

        WorldJudge = 1 << 16,

        /// <summary>
        /// 1 &lt;&lt; 17 = 131072 is the highest bit in use. The underlying type is int, so 1
        /// &lt;&lt; 30 is the last bit that still gives a positive value.
        /// </summary>
        Tochka = 1 << 17
    }

    /// <summary>
    /// Уровень доступа к документу
    /// </summary>
    public enum DocumentAccessLevel
    {
        /// <summary>
        /// Чтение
        /// </summary>
        One = 1,

        /// <summary>
        /// Создание
        /// </summary>
        Two = 2,

        /// <summary>
        /// Редактирование
        /// </summary>
        Three = 3,

        /// <summary>
        /// Полный
        /// </summary>
        Four = 4,

        /// <summary>
        /// Администратор шлюза
        /// </summary>
        Five = 5
    }

    /// <summary>
    /// Видимость комментария
    /// </summary>
    [System.Runtime.InteropServices.Guid("B4B2DA69-AC82-456B-8FC1-54A0D9EC9D04")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum DocumentCommentVisibility
    {
        /// <summary>
        /// Внутренний комментарий организации
        /// </summary>
        Owner = 0,

        /// <summary>
        /// Комментарий между организациями
        /// </summary>
        All = 1,
    }

    /// <summary>
    /// Тип события документа
    /// </summary>
    [System.Runtime.InteropServices.Guid("6439F3B0-DC7E-4522-8EEB-9E8BE653ACE7")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum DocumentEventType
    {
        /// <summary>
        /// НЕ ОПРЕДЕЛЕНО
        /// </summary>
        Undefined = 0,

        /// <summary>
        /// СОЗДАН
        /// </summary>
        Created = 1,

        /// <summary>
        /// ДОСТАВЛЕН
        /// </summary>
        Delivered = 2,

        /// <summary>
        /// ПРИНЯТ
        /// </summary>
        Accepted = 3,

        /// <summary>
        /// ПОДПИСАН
        /// </summary>
        Signed = 4,

        /// <summary>
        /// ОТКЛОНЕН
        /// </summary>
        Rejected = 5,

        /// <summary>
        /// ПОЛУЧЕН_ТИКЕТ
        /// </summary>
        TicketReceived = 6,

        /// <summary>
        /// ПОЛУЧЕН
        /// </summary>
        Received = 7,

        /// <summary>
        /// ОТПРАВЛЕН_ТИКЕТ
        /// </summary>
        TicketSended = 8,

        /// <summary>
        /// ПЕРЕМЕЩЕН В КОРЗИНУ
        /// </summary>
        MovedToTrash = 9,

        /// <summary>
        /// УДАЛЕН
        /// </summary>
        Deleted = 10,

        /// <summary>
        /// ОТПРАВЛЕН
        /// </summary>
        Sended = 11,

        /// <summary>
        /// ДОСТАВЛЕН_ПОЛУЧАТЕЛЮ
        /// </summary>
        DeliveredForReciever = 12,

        /// <summary>
        /// ОТОЗВАН
        /// </summary>
        Revoked = 13,

        /// <summary>
        /// ПОЛУЧЕН_ЗАПРОС_НА_УТОЧНЕНИЕ
        /// </summary>
        ReceivedRequestReview = 14,

        /// <summary>
        /// ЗАПРОШЕНО_УКЛОНЕНИЕ
        /// </summary>
        RequestedAvoidance = 15,

        /// <summary>
        /// ОТКЛОНЕНО_УКЛОНЕНИЕ
        /// </summary>
        RejectedAvoidance = 16,

        /// <summary>
        /// ПРИНЯТО_УКЛОНЕНИЕ
        /// </summary>
        AcceptedAvoidance = 17,

        /// <summary>
        /// ОТКЛОНЕНА_ИЗ_ЗА_ПОДПИСИ
        /// </summary>
        SignatureReject = 18,

        /// <summary>
        /// ВОССТАНОВЛЕН_ИЗ_КОРЗИНЫ
        /// </summary>
        RestoredFromTrash = 19,

        /// <summary>
        /// ОТПРАВЛЕН_НА_МАРКИРОВКУ
        /// </summary>
        MarkingDocumentSent = 20,

        /// <summary>
        /// ПОЛУЧЕН_КОД_МАРКИРОВКИ
        /// </summary>
        MarkingTicketReceived = 21
    }

    /// <summary>
    /// Статус документа
    /// </summary>
    [System.Runtime.InteropServices.Guid("847370E1-54D9-4256-93F3-6DF561E39AD2")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum DocumentStatus
    {
        None = 0,
        Draft = 1,
        Sent = 2,
        Delivered = 3,
        Signed = 4,
        Rejected = 5,
        Revoked = 6,
        ClarificationRequested = 7,
        Annulled = 8
    }

    /// <summary>
    /// Форма документа
    /// </summary>
    [System.Runtime.InteropServices.Guid("70BA0870-E3AD-451B-9A9B-6E72F5AF66DD")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum DocumentFormType
    {
        /// <summary>
        /// Неформализованный
        /// </summary>
        Unformalized = 0,

        /// <summary>
        /// Формализованный
        /// </summary>
        Formalized = 1
    }

    /// <summary>
    /// Папка, в которой находится документ
    /// </summary>
    [System.Runtime.InteropServices.Guid("A1C25298-D2D8-4C84-B7D9-0C6B884EF4D2")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum DocumentFolder
    {
        All = 0,
        Incoming = 1,
        Outgoing = 2,
        Drafts = 3,
        Trash = 4
    }

    /// <summary>
    /// Действия с документом
    /// </summary>
    [Flags]
    [System.Runtime.InteropServices.Guid("EE3E0ECF-7035-4C7E-94AD-B11BDE1B4D10")]
    [System.Runtime.InteropServices.ComVisible(true)]
    public enum Actions
    {
        None = 0,
        Accept = 1,
        Reject = 2,
        Sign = 4,
        Revoke = 8,
        RequestClarification = 16
    }
}

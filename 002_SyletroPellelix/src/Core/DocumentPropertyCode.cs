/*
 * Holds the string keys for document properties as constants, so code that references them shares
 * one spelling of each key. Many keys are dotted paths under a system. prefix, but others have no
 * prefix, are single words, contain spaces or are Cyrillic text, so each literal must be kept
 * character for character. The values are const, so assemblies that reference them get the literal
 * copied in at compile time, and changing a value means rebuilding those assemblies.
 */
namespace Syletro.Pellelix.Core
{
    /// <summary>
    /// Код системного свойства документа
    /// </summary>
    public static class DocumentPropertyCode
    {
        public const string AcceptExpireDate = "system.acceptExpireDate";
        public const string AllowedReceiverSigner = "system.allowedReceiverSigner";
        /// <summary>
        /// The key ends in upper-case MCHD, unlike the lower-case mchd in the MchdUuid key further
        /// down.
        /// </summary>
        public const string AllowedReceiverMchd = "system.allowedReceiverMCHD";
        public const string DocumentType = "system.documentType";
        public const string DocumentTypeName = "system.documentTypeName";
        public const string RequestLineNumber = "system.requestLineNumber";
        /// <summary>
        /// The key is Cyrillic text with spaces and an abbreviating period, not a dotted path, and
        /// all of it is part of the key.
        /// </summary>
        public const string InvestAttributeName = "Наименование инвест. проекта";
        public const string CreditTransactionNumber = "system.creditNumber";
        /// <summary>
        /// This key and the next two carry no system. prefix and no dots.
        /// </summary>
        public const string CreditManagerEmail = "CMemail";
        public const string EcmFolder = "folderId";
        public const string AutoReplyCreditRequest = "autoReply";
        public const string MainParticipant = "system.mainParticipant";
        public const string BusinessSegment = "businessSegment";
        public const string AllowedReceiverThumbprint = "system.allowedReceiverThumbprint";
        /// <summary>
        /// The key contains a space between its two words.
        /// </summary>
        public const string BusinessProcess = "business process";
        public const string Currency = "document.currency";
        public const string ManagerEmail = "manager.email";
        public const string PackageType = "system.packageType";
        public const string AllowedReceiverSerialNumber = "system.allowedReceiverSerialNumber";
        /// <summary>
        /// The AllowedReceiverSerialNumber key is a prefix of this one.
        /// </summary>
        public const string AllowedReceiverSerialNumberFullName = "system.allowedReceiverSerialNumberFullName";
        public const string CompanyCrmId = "system.companyCrmId";
        public const string EkcContractId = "system.eks.contractId";
        public const string SignBlocking = "extService.signBlocking";
        /// <summary>
        /// The keys from here to DzoTerminationDate are two-part dotted paths without the system.
        /// prefix, and three of them share the contract. prefix.
        /// </summary>
        public const string DzoDealId = "id.deal";
        public const string DzoContractType = "type.contract";
        public const string DzoExternalClientUid = "id.client";
        public const string DzoDealStartDate = "contract.start";
        public const string DzoDealEndDate = "contract.end";
        public const string DzoDealAmount = "deal.price";
        public const string DzoServices = "services.cost";
        public const string DzoTerminationDate = "contract.termination";
        public const string PrincipalEmail = "system.emailPrincipal";

        /// <summary>
        /// Способ интеграции документа
        /// </summary>
        public const string DocumentIntegrationMode = "system.integrationMode";

        /// <summary>
        /// Название исходного файла
        /// </summary>
        public const string OriginalFileName = "system.original.fileName";

        /// <summary>
        /// Действие массового документа
        /// </summary>
        public const string DocumentPurpose = "document.purpose";

        /// <summary>
        /// Имя пакета отправленное клиентом
        /// </summary>
        public const string OriginalPackageName = "system.original.packageName";

        /// <summary>
        /// Номер запроса (RqUID) исходного пакета
        /// </summary>
        public const string OriginalRqUid = "system.original.rquid";

        /// <summary>
        /// Очередная версия документа
        /// </summary>
        public const string VersionNumber = "version.number";

        /// <summary>
        /// Наименование продукта (регулируемый договор)
        /// </summary>
        public const string ProductName = "product.name";

        /// <summary>
        /// Дата начала предоставления регулируемой услуги
        /// </summary>
        public const string StartDate = "start.date";

        /// <summary>
        /// Дата окончания предоставления регулируемой услуги
        /// </summary>
        public const string EndDate = "end.date";

        /// <summary>
        /// Признак того, что документ является основным в договоре (для регулируемых договоров)
        /// </summary>
        public const string MainDocument = "system.mainDocument";

        /// <summary>
        /// The keys below mix both styles: system.-prefixed ones sit beside unprefixed ones such as
        /// id.pprb and original.KPP.
        /// </summary>
        public const string Segment = "system.segment";
        public const string Problematic = "system.problematic";
        public const string UvhdContractNumber = "uvhd.contract.number";
        public const string SenderSignatureRequired = "system.senderSignatureRequired";
        public const string BusinessSupportPlatformId = "id.pprb";
        public const string RecipientSignatureRequired = "system.recipientSignatureRequired";
        /// <summary>
        /// KPP stays upper-case inside the key.
        /// </summary>
        public const string OriginalKpp = "original.KPP";
        /// <summary>
        /// The sender and receiver keys differ only in their middle segment.
        /// </summary>
        public const string FrontalSystemSender = "system.sender.frontalSystem";
        public const string FrontalSystemReceiver = "system.receiver.frontalSystem";
        /// <summary>
        /// These three keys are single lower-camel words without dots.
        /// </summary>
        public const string ProcessType = "processType";
        public const string OperationId = "operationId";
        public const string CategoryName = "categoryName";
        /// <summary>
        /// The AllowedReceiverSigner key is a prefix of this one.
        /// </summary>
        public const string AllowedReceiverSignerId = "system.allowedReceiverSignerId";
        public const string GismtSent = "gismt.sent";
        public const string UcdMarkedPropertyName = "contains.markedgoods";
        /// <summary>
        /// This is another Cyrillic key with spaces, like InvestAttributeName.
        /// </summary>
        public const string TraceabilityInformation = "Сведения о прослеживаемости";
        /// <summary>
        /// The lower-case mchd here makes this a different string from the MCHD key of
        /// AllowedReceiverMchd.
        /// </summary>
        public const string MchdUuid = "system.id.mchd";
    }
}

using System;
using System.Runtime.InteropServices;

namespace Syletro.Pellelix.Api
{
  /// <summary>
  /// Коды типов документов.
  /// </summary>
  [ComVisible(true), Guid("C59C37A8-A49F-4EFD-94EC-A4BD97F10B31")]
  public sealed class DocumentTypeCode
  {
    /// <summary>
    /// Акт выполненных работ.
    /// </summary>
    public const string Act = "ACT";
    /// <summary>
    /// Акт (Избыточный/Недостающий).
    /// </summary>
    public const string ActProd = "ACT_PROD";
    /// <summary>
    /// Акт о сдаче-приемке выполненных работ по оказанию услуг по предновогодней поздравительной кампании.
    /// </summary>
    public const string AcceptanceCertificate = "ACTFNS";
    /// <summary>
    /// Акт сверки.
    /// </summary>
    public const string ReconciliationReport = "VERIFICATION";
    /// <summary>
    /// Соглашение о согласованном порядке обмена электронными документами.
    /// </summary>
    public const string Agreement = "AGREEMENT";
    /// <summary>
    /// Приложение к Соглашению о согласованном порядке обмена электронными документами.
    /// </summary>
    public const string AdditionalAttachmentToAgreement = "ADD_ATTACHMENT_AGREEMENT";
    /// <summary>
    /// Прочий документ (общий).
    /// </summary>
    public const string Document = "DOCUMENT";
    /// <summary>
    /// Служебный счет-фактура к акту выполненных работ по оказанию предновогодних услуг.
    /// </summary>
    public const string CorrectionInvoice = "CSF";
    /// <summary>
    /// PriceList.
    /// </summary>
    public const string PriceList = "PRICAT";
    /// <summary>
    /// Акт сверки прайс-листа.
    /// </summary>
    public const string PriceListReconciliation = "PRICAT_validation";
    /// <summary>
    /// ACTADD.
    /// </summary>
    public const string ActAdd = "ACTADD";
    /// <summary>
    /// Счет.
    /// </summary>    
    public const string Bill = "BILL";
    /// <summary>
    /// Счет на оплату.
    /// </summary>    
    public const string PlainBill = "ACCOUNT";
    /// <summary>
    /// Счет-фактура.
    /// </summary>
    public const string Invoice = "SF";
    /// <summary>
    /// Товарно-транспортная накладная.
    /// </summary>    
    public const string Torg12 = "WAYBILL";
    /// <summary>
    /// Извещение на скидки и бонусы от поставщика.
    /// </summary>
    public const string NoticeDiscounts = "LEVEL";
    /// <summary>
    /// Извещение об отгрузке(подтверждение о готовности товаров к отгрузке).
    /// </summary>
    public const string Infsoob = "INFSOOB";
    /// <summary>
    /// Доп. соглашение.
    /// </summary>
    public const string AddAgreement = "ADD_AGREEMENT";
    /// <summary>
    /// Договор на проведение операций по прямому дебетованию.
    /// </summary>
    public const string DirectDebitContract = "DIRECT_DEBIT_CONTRACT";
    /// <summary>
    /// Акт об оказании услуг по доставке товара.
    /// </summary>
    public const string Delivery = "FACT_DELIVERY";
    /// <summary>
    /// Реестр выполненных работ за Расчётный период.
    /// </summary>
    public const string RegistryUdt = "FACT_REGISTRYUDT";
    /// <summary>
    /// Реестр отработанных издательских дней за Расчётный период.
    /// </summary>
    public const string RegistryPdt = "FACT_REGISTRYPDT";
    /// <summary>
    /// Заказ на поставку товаров.
    /// </summary>
    public const string Orders = "ORDERS";
    /// <summary>
    /// Извещение о получении товаров
    /// </summary>
    public const string Recadv = "RECADV";
    /// <summary>
    /// Отгрузочная спецификация.
    /// </summary>
    public const string Desadv = "DESADV";
    /// <summary>
    /// Заявление о предоставлении кредита.
    /// </summary>
    public const string CreditRequest = "CREDIT_REQUEST_FORM";
    /// <summary>
    /// Заявление на получение кредита
    /// </summary>
    public const string CreditApplication = "CREDIT_APPLICATION";
    /// <summary>
    /// Ответ на заявление о предоставлении кредита.
    /// </summary>
    public const string CreditRequestReply = "CREDIT_REQUEST_REPLY";
    /// <summary>
    /// Документы кредита.
    /// </summary>
    public const string CreditDocumentation = "CREDIT_DOCUMENTATION";
    /// <summary>
    /// Уведомление о согласии документации по кредиту.
    /// </summary>
    public const string CreditDocumentationConf = "CREDIT_DOCUMENTATION_CONF";
    /// <summary>
    /// Подтверждение доставки.
    /// </summary>
    public const string ConfirmationDocument = "POD_DOC";
    /// <summary>
    /// Реестр взимания платы за реализацию инвестиционного проекта
    /// </summary>
    public const string FeesRegisterInvestment = "FEES_REGISTER_INVESTMENT";
    /// <summary>
    /// Реестр начислений процентов по участию в инвестиционном проекте "Конверсия валюты"
    /// </summary>
    public const string CreditRegisterInvestment = "CREDIT_REGISTER_INVESTMENT";

    /// <summary>
    /// Передаточный документ "Счет-фактура".   
    /// </summary>
    public const string UpdInvoice = "UPD_SF";
    /// <summary>
    /// Передаточный документ "Доп.инф.".
    /// </summary>
    public const string UpdInfo = "UPD_DOP";
    /// <summary>
    /// Передаточный документ "Счет-фактура и доп.инф.".
    /// </summary>
    public const string UpdInvoiceInfo = "UPD_SF_DOP";
    /// <summary>
    /// Корректировочный счет-фактура.
    /// </summary>
    public const string UcdInvoice = "UCD_CSF";
    /// <summary>
    /// УКД – Договор.
    /// </summary>
    public const string UcdDic = "UCD_DIC";
    /// <summary>
    /// УКД - Корр.Счет-фактура.
    /// </summary>
    public const string UcdInvoiceDic = "UCD_CSF_DIC";
    /// <summary>
    /// Заявление на предоставление услуги.   
    /// </summary>
    public const string ServiceRequest = "SERVICE_APPLICATION";
    /// <summary>
    /// Заявление о доп.финансировании.
    /// </summary>
    public const string AdditionalFinancingRequest = "PROPOSAL_FINANC";
    /// <summary>
    /// Заявление об отмене заявления о доп.финансировании.
    /// </summary>
    public const string CancelFinancingRequest = "PROPOSAL_FIN_CNCL";
    /// <summary>
    /// Унифицированная форма № Торг-13.
    /// </summary>
    public const string GoodsDeliveryReport = "TOVTORG";
    /// <summary>
    /// Унифицированная форма № КС-2
    /// </summary>
    public const string WorksDeliveryReport = "REZRU";
    /// <summary>
    /// Сопроводительное письмо по ТС (дополнительное соглашение к договору).
    /// </summary>
    public const string ServiceKP = "SERVICE_KP";
    /// <summary>
    /// Расчетно-платежное поручение.
    /// </summary>
    public const string ServiceTask = "SERVICE_TASK";
    /// <summary>
    /// Раздел для работы с документами.
    /// </summary>
    public const string ServiceContract = "SERVICE_CONTRACT";
    /// <summary>
    /// Заявление на получение банковской гарантии.
    /// </summary>
    public const string ServiceDocRequest = "SERVICE_DOC_REQUEST";
    /// <summary>
    /// Договор о предоставлении банковской гарантии.
    /// </summary>
    public const string PaymentOrder = "PAYMENT_ORDER";
    /// <summary>
    /// Документы, сформированные банком в рамках сервиса ДБО.
    /// </summary>
    public const string ServiceDocResponse = "SERVICE_DOC_RESPONSE";
    /// <summary>
    /// Проект тарифного плана.
    /// </summary>
    public const string ServiceReportProject = "SERVICE_PEPORT_PROJECT";
    /// <summary>
    /// Проект тарифного плана.
    /// </summary>
    public const string ServiceReport = "SERVICE_REPORT";
    /// <summary>
    /// Договор в рамках Федерального проекта "Акселерация субъектов МСП".
    /// </summary>
    public const string AgreementFpg = "AGREEMENT_FPG";
    /// <summary>
    /// Запрос/Документы, переданные от Банка в рамках Федерального проекта 
    /// "Акселерация предпринимательства" 
    /// </summary>
    public const string Report = "REPORT";
    /// <summary>
    /// Спецификация к договору поставки.
    /// </summary>
    public const string DeliveryAgreement = "SPEC_DELIVERY_AGREEMENT";
    /// <summary>
    /// Анкета-заявление на предоставление информации (Заемщика) 1.0.0
    /// </summary>
    public const string FinancialMonitoringRequest = "COMPLIANCE_REQUEST_FORM";
    /// <summary>
    /// Ответ на анкету-заявление на предоставление информации (Заемщика) 2.0.0
    /// </summary>
    public const string FinancialMonitoringRequestReply = "COMPLIANCE_REQUEST_REPLY";
    /// <summary>
    /// Дополнительное соглашение в рамках Федерального проекта "Акселерация предпринимательства"
    /// </summary>
    public const string AgreementFpgDop = "AGREEMENT_FPGDS";
    /// <summary>
    /// Отчет Заемщика об исполнении обязательств в рамках ФП «Акселерация предпринимательства»
    /// </summary>
    public const string AgreementFpgReport = "AGREEMENT_FPGO";
    /// <summary>
    /// Отчет Заемщика об исполнении обязательств, связанных с использованием средств мезонинного займа, 
    /// предоставленного в рамках ФП «Акселерация предпринимательства»
    /// </summary>
    public const string AgreementFpgFinReport = "AGREEMENT_FPGFO";
    /// <summary>
    /// Отчет Заемщика об исполнении обязательств, связанных с использованием средств займа на создание 
    /// производственного объекта в рамках ФП «Акселерация предпринимательства»
    /// </summary>
    public const string AgreementFpgAReport = "AGREEMENT_FPGAO";
    /// <summary>
    /// Детализированный отчет услуги мобильной связи.
    /// </summary>
    public const string MgtsDetailmobf = "mgtsDetailmobf";
    /// <summary>
    /// Детализированный отчет услуги местной телефонной связи.
    /// </summary>
    public const string MgtsDetailmgmnf = "mgtsDetailmgmnf";
    /// <summary>
    /// Таблица расшифровки.
    /// </summary>
    public const string MgtsDecoding = "mgtsDecoding";
    /// <summary>
    /// Детализированный отчет услуги междугородней телефонной связи.
    /// </summary>
    public const string MgtsDetail009f = "mgtsDetail009f";
    /// <summary>
    /// Соглашение о порядке обмена ЭДО.
    /// </summary>
    public const string SoglVolga = "sogl_volga";
    /// <summary>
    /// Электронный счет оператора связи.
    /// </summary>
    public const string MgtsBill = "mgtsBill";
    /// <summary>
    /// Сообщение (письмо, уведомление) в свободном формате.
    /// </summary>
    public const string Mail = "MAIL";
    /// <summary>
    /// Уведомление.
    /// </summary>
    public const string Notification = "NOTIFICATION";
    /// <summary>
    /// Транспортная накладная.
    /// </summary>
    public const string TN = "TN";
    /// <summary>
    /// Акт на уничтожении предмета залога.
    /// </summary>
    public const string DeletionAct = "DELETION_ACT";
    /// <summary>
    /// Справка.
    /// </summary>
    public const string SberbankNote = "REFERENCE";
    /// <summary>
    /// Заявление на сопровождение аудиторской проверки.
    /// </summary>
    public const string SberbankNoteAudit = "REFERENCE_AUDIT";
    /// <summary>
    /// ЭСЧ УВХД.
    /// </summary>
    public const string BillUvhd = "UVHD_BILL";
    /// <summary>
    /// Протокол согласования актов выполненных работ.
    /// </summary>
    public const string GlobalMarketAct = "GMANKT";
    /// <summary>
    /// Подтверждение оказанных услуг к договору.
    /// </summary>
    public const string GlobalMarketAgreement = "GMPODTV";
    /// <summary>
    /// Дополнительное соглашение к договору.
    /// </summary>
    public const string GlobalMarketDop = "GMSOGL";
    /// <summary>
    /// Проект.
    /// </summary>
    public const string GlobalMarketProject = "GMPROJECT";
    /// <summary>
    /// Передаточное распоряжение.
    /// </summary>
    public const string GlobalMarketPFI = "GMPFI";
    /// <summary>
    /// Письмо.
    /// </summary>
    public const string GlobalMarketMail = "GMMAIL";
    /// <summary>
    /// Кредитный ордер.
    /// </summary>
    public const string CreditPaymentOrder = "CREDIT_PAYMENT_ORDER";
    /// <summary>
    /// Иной документ, подтверждающий целевое использование денежных средств.
    /// </summary>
    public const string TargetUse = "TARGET_USE_CONFIRMATION_DOCUMENT";
    /// <summary>
    /// Уведомление об открытии/закрытии расчетного счета.
    /// </summary>
    public const string BankNotification = "BANK_NOTIFICATION";
    /// <summary>
    /// Анкета Организации
    /// </summary>
    public const string BankRequirements = "BANK_REQUIREMENTS";
    /// <summary>
    /// Заявление на предоставление услуги «Бизнес Карта»
    /// </summary>
    public const string ApplicationBusinessCard = "APPLICATION_BUSINESS_CARD";
    /// <summary>
    /// Заявление на предоставление пакета услуг.
    /// </summary>
    public const string ApplicationPackageServices = "APPLICATION_PACKAGE_SERVICES";
    /// <summary>
    /// Дополнительное соглашение к договору об оказании услуг по мероприятиям контроля за целевым использованием Гранта на + тип
    /// </summary>
    public const string AgreementControlAccept = "GRANTEE_EXTRA_AGREEMENT";
    /// <summary>
    /// Дополнительное соглашение к договору об оказании услуг по мероприятиям контроля за целевым использованием Гранта на + тип + индивидуальные тарифы
    /// </summary>
    public const string AgreementIndividTariffs = "GRANTEE_EXTRA_AGREEMENT_IND";
    /// <summary>
    /// Дополнительное соглашение к договору об оказании услуг по мероприятиям контроля за целевым использованием Гранта на + тип + Индивидуальный расчет услуг
    /// </summary>
    public const string AgreementIndividService = "GRANTEE_EXTRA_AGREEMENT_INVOICING";
    /// <summary>
    /// Оферта о заключении договора об использовании системы дистанционного банковского обслуживания «Интернет-Банк для бюджетов»
    /// </summary>
    public const string CashManagementOffer = "CASH_MANAGEMENT_OFFER";
    /// <summary>
    /// Договор об использовании системы дистанционного банковского обслуживания «Интернет-банк для бюджетов»
    /// </summary>
    public const string CashManagementContract = "CASH_MANAGEMENT_CONTRACT";
    /// <summary>
    /// Дополнительное соглашение к Договору банковского счета, расчетно-кассового обслуживания, предоставление услуги .
    /// </summary>
    public const string CollectionContract = "COLLECTION_CONTRACT";
    /// <summary>
    /// Соглашение о расчетах, предоставление услуги.
    /// </summary>
    public const string SelfCollectionAgreement = "SELFCOLLECTION_AGREEMENT";
    /// <summary>
    /// Заявка на бюджетирование по предоставлению услуги .
    /// </summary>
    public const string SelfCollectionApplicationBudget = "SELFCOLLECTION_APPLICATION_BUDGET";
    /// <summary>
    /// Распоряжение о списании со счета, предоставление услуги.
    /// </summary>
    public const string SpecAccount = "SPEC_ACCOUNT";
    /// <summary>
    /// Поручение по банковской гарантии.
    /// </summary>
    public const string OrderGuarantee = "ORDER_GUARANTEE";
    /// <summary>
    /// Отбор квалифицированных заёмщиков
    /// </summary>
    public const string IkQualifyingSelection = "IK_QUALIFYING_SELECTION";
    /// <summary>
    /// Инвестиционные проекты. Документы по мониторингу
    /// </summary>
    public const string IkMonitoring = "IK_MONITORING";
    /// <summary>
    /// Отчетность по инвестиционному проекту
    /// </summary>
    public const string IkReports = "IK_REPORTS";
    /// <summary>
    /// Банковское сопровождение для анкет инвесторов проектов ФП "ЭХ", "Ц", "Инж".
    /// </summary>
    public const string BankingAccompaniment = "BANKING_ACCOMPANIMENT_INVESTPROJECT";
    /// <summary>
    /// Документы для Росреестра.
    /// </summary>
    public const string DocumentsForReestr = "DOCUMENTS_ROSREESTR";
    /// <summary>
    /// Документы по банковским услугам.
    /// </summary>
    public const string BankingServicesDocuments = "BANKINGSERVICES_DOCUMENTS";
    /// <summary>
    /// Акт присуждения премий (сертификат получателя тендерной премии)
    /// </summary>
    public const string ActAwardTander = "ACT_PREM";
    /// <summary>
    /// Акцепт на целевое финансирование под уступку прав требований по договору аренды
    /// </summary>
    public const string AcceptRealEstateFinansing = "ACCEPT_REAL_ESTATE_FINANCING";
    /// <summary>
    /// Отчет о мониторинге кредита
    /// </summary>
    public const string CreditMonitoringReport = "CREDIT_MONITORING_REPORT";
    /// <summary>
    /// Банковская гарантия
    /// </summary>
    public const string BankGuarantee = "BANK_GUARANTEE";
    /// <summary>
    /// Документы о вступлении в силу банковской гарантии - уведомление об открытии аккредитива
    /// </summary>
    public const string BankGuaranteeNotification = "NOTIFICATION_BANK_GUARANTEE";
    /// <summary>
    /// Оферта на предоставление банковской гарантии
    /// </summary>
    public const string OfferBankGuarantee = "OFFER_BANK_GUARANTEE";
    /// <summary>
    /// Письмо с разъяснениями
    /// </summary>
    public const string Clarification = "CLARIFICATION";
    /// <summary>
    /// Уведомление
    /// </summary>
    public const string Termination = "TERMINATION";
    /// <summary>
    /// Проект страхового Договора/Полиса
    /// </summary>
    public const string InsuranceContractDraft = "INSURANCE_CONTRACT_DRAFT";
    /// <summary>
    /// Страховой Договор/Полис/Приложение/Дополнительное соглашени
    /// </summary>
    public const string InsuranceContractMaintenance = "INSURANCE_CONTRACT_MAINTENANCE";
    /// <summary>
    /// Экспортный контракт
    /// </summary>
    public const string ExportContract = "EXPORT_CONTRACT";
    /// <summary>
    /// Подтверждение поставки товара (документы) к экспортному контракту (контракту).
    /// </summary>
    public const string ProvisionDocs = "PROVISION_DOCS";
    /// <summary>
    /// Учредительные документы
    /// </summary>
    public const string ConstituentDocuments = "CONSTITUENT_DOCUMENTS";
    /// <summary>
    /// Документы по риск-ассистированию
    /// </summary>
    public const string DocsRiskAssessment = "DOCS_RISK_ASSESSMENT";
    /// <summary>
    /// Агентский договор по исчислению и уплате ретроспективного кэшбэка и квартального кэшбэка
    /// </summary>
    public const string AgreementRetc = "AGREEMENT_RETC";
    /// <summary>
    /// Акт приема-передачи/товарная накладная
    /// </summary>
    public const string Torg2 = "PRIRASXPRIN";
    /// <summary>
    /// Акт рассхождений
    /// </summary>
    public const string DivergenceAct = "DIVERGENCE_ACT";
    /// <summary>
    /// Дополнительные сведения к приемке/отгрузке
    /// </summary>
    public const string AdditionalInfo = "PRIRASXSVED";
    /// <summary>
    /// Документы мониторинга кредита
    /// </summary>
    public const string CreditMonitoringDoc = "CREDIT_MONITORING_DOC";
    /// <summary>
    /// Уведомление об открытии/закрытии/отказе от предоставления банковского обслуживания
    /// </summary>
    public const string TxbNotification = "TXB_NOTIFICATION";
    /// <summary>
    /// Соглашение о расчетах
    /// </summary>
    public const string CourierPaymentAgreement = "COURIERZPD";
    /// <summary>
    /// Документы на аффинацию лома драгоценных металлов
    /// </summary>
    public const string ConfirmationMetals = "CONFIRMATION_METALS";
    /// <summary>
    /// Родительский документ для привлечения средств
    /// </summary>
    public const string AttractionOfMeans = "ATTRACTION_OF_MEANS";
    /// <summary>
    /// Документы процедуры конверсии
    /// </summary>
    public const string ConversationDocuments = "CONVERSION_DOCUMENTS";
    /// <summary>
    /// Извещение о просроченной задолженности
    /// </summary>
    public const string NoticeOverdueDebt = "NOTICE_OVERDUE_DEBT";
    /// <summary>
    /// Требование о просроченной задолженности
    /// </summary>
    public const string RequirementOverdueDebt = "REQUIREMENT_OVERDUE_DEBT";
    /// <summary>
    /// Претензия о просроченной задолженности
    /// </summary>
    public const string ClaimOverdueDebt = "CLAIM_OVERDUE_DEBT";
    /// <summary>
    /// Справка проекта "Содействие Росреестру"
    /// </summary>
    public const string Reference = "REFERENCE";
    /// <summary>
    /// Отчет по комиссиям, взимаемым банком с поставщиков товаров, работ, услуг в рамках Соглашения
    /// </summary>
    public const string CommissionReport = "COMISSION_REPORT";
    /// <summary>
    /// Извещение об увеличении кредитного лимита по договору об открытии кредитной линии
    /// </summary>
    public const string FacilityNotice = "FACILITY_NOTIFICATION";
    /// <summary>
    /// Соглашение об установлении индивидуальных тарифов на услуги по лицензионному контролю за целевым использованием/контролю за целевым и (или) эффективным расходованием
    /// </summary>
    public const string IndividualTariffsAgreement = "INDIVIDUAL_TARIFFS_AGREEMENT";
    /// <summary>
    /// Дополнительное соглашение к Соглашению об установлении индивидуальных тарифов на услуги банка
    /// </summary>
    public const string AdditionalTariffsAgreement = "ADD_INDIVIDUAL_TARIFFS_AGREEMENT";
    /// <summary>
    /// Запрос на доставку товара.
    /// </summary>
    public const string DeliveryRequest = "DELIVERY_REQUEST";
    /// <summary>
    /// Мировое соглашение об оплате задолженности
    /// </summary>
    public const string DebtSettlement = "DEBT_SETTLEMENT";
    /// <summary>
    /// Выдающее поручение.
    /// </summary>
    public const string OrderForwarder = "ORDER_FORWADER";
    /// <summary>
    /// Акт о перемещении контейнера.
    /// </summary>
    public const string CustomAct = "CUSTOMS_ACT";
    /// <summary>
    /// Извещение.
    /// </summary>
    public const string AvzTander = "AVZ_TANDER";
    /// <summary>
    /// Транспортная накладная
    /// </summary>
    public const string BlrWayBill = "BLRDLN";
    /// <summary>
    /// Заявление на предоставление услуг "Бизнес-карта"
    /// </summary>
    public const string BusinessCard = "BUSINESS_CARD";
    /// <summary>
    /// Поручение по банковской гарантии
    /// </summary>
    public const string BusinessCardOther = "BUSINESS_CARD_OTHER";
    /// <summary>
    /// Индивидульные условия договора эскроу
    /// </summary>
    public const string ContractEscrow = "CONTRACT_ESCROW";
    /// <summary>
    /// Акт оказанных детализированных услуг об использовании модуля хранилища
    /// </summary>
    public const string ActMh1 = "ACT_MH1";
    /// <summary>
    /// Акт об удачном завершении проекта
    /// </summary>
    public const string ActMh3 = "ACT_MH3";
    /// <summary>
    /// Проект соглашения о предоставлении дополнительной услуги.
    /// </summary>
    public const string DraftAgreement = "DRAFT_AGREEMENT";
    /// <summary>
    /// Поручение на транзакцию.
    /// </summary>
    public const string OrderRequest = "ORDER_REQUEST";
    /// <summary>
    /// Заявление по овердрафту
    /// </summary>
    public const string ApplicationOverDraft = "APPLICATION_OVERDRAFT";
    /// <summary>
    /// Отчет о приемке
    /// </summary>
    public const string AcceptanceReport = "ACCEPTANCE_REPORT";
    /// <summary>
    /// Спецификация цена поставки товаров
    /// </summary>
    public const string DeliveryPriceSpecification = "Delivery_price_specification";
    /// <summary>
    /// Акт выявленных расхождений
    /// </summary>
    public const string BlrDiscrepancyAct = "BLRADF";
    /// <summary>
    /// Требование об осуществлении действий
    /// </summary>
    public const string RequirementGuarantee = "REQUIREMENT_GUARANTEE";
    /// <summary>
    /// Уведомление об осуществлении действий
    /// </summary>
    public const string NotificationRequirement = "NOTIFICATION_REQUIREMENT";
    /// <summary>
    /// Уведомление о вступлении в силу заявки о совершении действий по возврату предмета залога
    /// </summary>
    public const string NotificationDecision = "NOTIFICATION_DECISION";
    /// <summary>
    /// Заявка о приостановке выполнения требования
    /// </summary>
    public const string RejectionGuarantee = "REJECTION_GUARANTEE";
    /// <summary>
    /// Уведомление о приостановке выполнения требования
    /// </summary>
    public const string NotificationRejection = "NOTIFICATION_REJECTION";
    /// <summary>
    /// Уведомление о вступлении в силу заявки о приостановке выполнения требования кредитора
    /// </summary>
    public const string NotificationDecisionRejection = "NOTIFICATION_DECISION_REJECTION";
    /// <summary>
    /// Информация о результатах зачисления платежей по банковской гарантии
    /// </summary>
    public const string InformationRcp = "INFORMATION_RCP";
    /// <summary>
    /// Доверенность 
    /// </summary>
    public const string PowerOfAttorney = "POWER_OF_ATTORNEY";
    /// <summary>
    /// Заявление в Росреестр
    /// </summary>
    public const string ApplicationRosreestr = "APPLICATION_ROSREESTR";
    /// <summary>
    /// Электронная регистрация в Росреестре
    /// </summary>
    public const string ElectronicRegRosreestr = "ELECTRONIC_REG_ROSREESTR";
    /// <summary>
    /// Спецификация - цена предоставления услуг
    /// </summary>
    public const string PriceSpecification = "Price_specification";
    /// <summary>
    /// Расчетный документ
    /// </summary>
    public const string InvoiceRA = "SF_RA";
    /// <summary>
    /// Заявление на предоставление гранта
    /// </summary>
    public const string GrantApplication = "GRANT_APPLICATION";
    /// <summary>
    /// Акт об исполнении обязательств налогоплательщика (плательщика сбора, налогового агента)
    /// </summary>
    public const string ActContract = "ACT_CONTRACT";
    /// <summary>
    /// УПД с исправлениями по операциям реализации/восстановления, продавец/покупатель.
    /// </summary>
    public const string UpdSvrk = "UPD_SVRK";
    /// <summary>
    /// Способ формирования документа УПД: реализация/восстановление, продавец/покупатель, 
    /// в том числе реализация с привлечением комиссионера/агента
    /// </summary>
    public const string UpdSvzk = "UPD_SVZK";

    /// <summary>
    /// Протокол сверки по договору (FinLine)
    /// </summary>
    public const string AgreementFinLine = "AGREEMENT_FINLINE";

    /// <summary>
    /// Уведомление об увеличении и уменьшении размера просроченной задолженности по возврату выдавшим гарантию
    /// лицом (после удержания не взысканного по суду основного обязательства, выплаченного  суммой гарантии)
    /// ранее выявленных сумм задолженности (а также об изменении указанного уведомления).
    /// </summary>
    public const string LevelBonus = "LEVEL_BONUS";

    /// <summary>
    /// ПРАЙСЛИСТ
    /// </summary>
    public const string PriceXml = "PRICAT_XML";

    /// <summary>
    /// Уведомление об увеличении и уменьшении размера просроченной задолженности по 
    /// выплатам по просроченным процентам принципала перед выдавшим гарантию 
    /// лицом (после удержания не взысканного по суду основного обязательства, выплаченного  
    /// суммой гарантии) ранее выявленных сумм задолженности (а также об изменении указанного уведомления).
    /// </summary>
    public const string LevelFine = "LEVEL_FINE";

    /// <summary>
    /// Акт взаимозачета
    /// </summary>
    public const string OffsettingAct = "ACT_VZAIMOZACHETA";

    /// <summary>
    /// Заявление о зачете требований
    /// </summary>
    public const string StatementStandings = "ZAYAVLENIE_O_ZACHETE";

    /// <summary>
    /// Сообщение о комплекте документов логистического процесса (отгрузочная спецификация, заказ-справка сборщика)
    /// </summary>
    public const string LogSet = "LOGSET";

    /// <summary>
    /// Документ: уведомление о поступлении на адрес склада
    /// </summary>
    public const string DelForRc = "DELFOR_RC";

    /// <summary>
    /// Односторонний действительный акт сверки
    /// </summary>
    public const string DefAct = "DEF_ACT";

    /// <summary>
    /// Служебное Письмо проекта "KOMMUN" (Соглашение об электронном документообороте Заказчика 
    /// в целях ведения досудебной работы с неплательщиками – Дебиторами Заказчика – Должниками).
    /// </summary>
    public const string DocKommun = "DOC_KOMMUN";

    /// <summary>
    /// Двухсторонний акт сверки
    /// </summary>
    public const string TwoSidedOffsettingActX5 = "ACT_VZAIMOZACHETA_2_X5";

    /// <summary>
    ///  Односторонний акт взаимозачета
    /// </summary>
    public const string OneSideOffsettingActX5 = "OVZ_FROM_X5";

    /// <summary>
    /// УКД - СвИсрК (коды типа операций (20,30,40,70))
    /// </summary>
    public const string UcdSvisrk = "UCD_SVISRK";

    /// <summary>
    /// УКД - СвИсзК (коды типа операций (51,52,54,61, 62, 64, 91, 92, 94, 81, 82, 95, 83, 85, 86, 87)
    /// </summary>
    public const string UcdSviszk = "UCD_SVISZK";

    /// <summary>
    /// Соглашение о порядке обмена ЭДО в рамках Поставки Клиентам.
    /// </summary>
    public const string AccompanimentContract = "ACCOMPANIMENT_CONTRACT";

    /// <summary>
    /// ЭДО в рамках Прочих услуг (для корп. Клиентов Банка)
    /// </summary>
    public const string AccompanimentContractOther = "ACCOMPANIMENT_CONTRACT_OTHER";

    /// <summary>
    /// Распоряжение на перевод
    /// </summary>
    public const string PaymentRequest = "PAYMENT_REQUEST";

    /// <summary>
    /// Форма обмена сообщениями об операциях списания/зачисления денежных средств
    /// (по услуге «Реестр электронных исполнительных документов»)
    /// </summary>
    public const string OnDoveksp = "ON_DOVEKSP";

    /// <summary>
    /// Акт сверки (предоставления услуг)
    /// </summary>
    public const string ActSver = "AKTSVER";

    /// <summary>
    /// Условия к ценовому каталогу торгов Клиента.
    /// </summary>
    public const string PriceCatalogTander = "PRICE_CATALOG_TANDER";

    /// <summary>
    /// Ценовой каталог (корзина) Клиента
    /// </summary>
    public const string PriceCatalog = "PRICE_CATALOG";

    /// <summary>
    /// Двухсторонний акт сверки Экосистемы
    /// </summary>
    public const string ActEcosystem = "ACT_ECOSYSTEM";
  }
}

/*
 * Declares the shared contracts of the core layer: enums and interfaces only, with no behaviour
 * beyond the constant strings and enum values. The validation and result interfaces are layered so
 * that a typed result is also a plain result and a validation result. Session, cache, logging,
 * user and operation-context interfaces give services a common surface. The Courier, Print and Xml
 * namespaces describe document events, stamp placement, and XML files with their participants and
 * signers.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace Sphere.Shared.Core
{
    /// <summary>
    /// No value is set explicitly, so None is 0 and is what an unassigned field holds; if these
    /// values are stored or sent as numbers, reordering the members changes their meaning.
    /// </summary>
    [UsedImplicitly]
    public enum AbonentRegistrationStatus
    {
        None,
        ValidationError,
        Error,
        Sent,
        Received,
        Success,
        Rejected
    }
    public enum AssertionConditionType
    {
        IS_TRUE,
        IS_FALSE,
        IS_NULL,
        IS_NOT_NULL
    }
    public enum CacheTime
    {
        Low,
        Medium,
        High
    }
    /// <summary>
    /// UpdatedContent is 6, which is ModifyExistingContent (2) plus bit 4; 4 has no name of its
    /// own, so testing with HasFlag(ModifyExistingContent) is true for UpdatedContent as well.
    /// </summary>
    [Flags]
    public enum CollectionAccessType
    {
        None = 0,
        Read = 1,
        ModifyExistingContent = 2,
        UpdatedContent = 6
    }
    public static class Constants
    {
        public const string SystemVersion = "Электронный Курьер 1.0";
        public const string AuthToken = "Auth-Token";
        public const string Thumbprint = "Thumbprint";
        public const string ClientVersion = "Client-Version";
        public const string RequestUuid = "X-Request-Uuid";
        public const string SessionUuid = "X-Session-Uuid";
        public const string UserUid = "X-User-Uid";
    }
    public enum CustomerOption
    {
        RestrictedApiAccess
    }
    public interface IAbonent
    {
        string Code { get; set; }
        string Inn { get; set; }
        string Name { get; set; }
    }
    public interface ICacheProvider
    {
        /// <summary>
        /// Takes a factory rather than a ready value, so the caller supplies how to build the item;
        /// cacheTime defaults to Medium when omitted.
        /// </summary>
        T Get<T>(string key, Func<T> createNewValue, CacheTime cacheTime = CacheTime.Medium);
    }
    public interface ICurrentUser
    {
        string UserUid { get; set; }
        string SessionUuid { get; set; }
        string RequestUuid { get; set; }
        IEnumerable<string> Privileges { get; }
        /// <summary>
        /// The privilege name is annotated not-null.
        /// </summary>
        bool HasPrivilege([NotNull] string privilege);
    }
    public interface ILoggerContext
    {
        void SetContextProperties(IDictionary<object, object> properties);
    }
    public interface ILoggerFactory
    {
        ILogger GetLogger([NotNull] Type type);
        ILogger GetLogger([NotNull] string name);
    }
    [PublicAPI]
    public interface IOperationContext
    {
        string OperationId { get; }
        string TransactionId { get; }
        string ParentTransactionId { get; }
        /// <summary>
        /// parentTransactionId defaults to null, so a call with only a transaction id sets no
        /// parent.
        /// </summary>
        void SetContext(string transactionId, string parentTransactionId = null);
    }
    public interface IPerson
    {
        string LastName { get; }
        string FirstName { get; }
        /// <summary>
        /// Annotated as possibly null, so code that formats a full name must handle a missing
        /// middle name.
        /// </summary>
        [CanBeNull]
        string MiddleName { get; }
    }
    public interface IPrintResult
    {
        string HtmlText { get; set; }
        PageOrientation PageOrientation { get; set; }
        bool ShowDocNumber { get; set; }
        string DocumentNumber { get; set; }
    }
    public interface IResult : IValidationResult
    {
        string ErrorCode { get; set; }
    }
    /// <summary>
    /// TValue is covariant (out), so an IResult&lt;string&gt; can be used where an
    /// IResult&lt;object&gt; is expected; this holds only for reference-type arguments.
    /// </summary>
    public interface IResult<out TValue> : IResult, IValidationResult
    {
        TValue Value { get; }
    }
    public interface ISerializableObject
    {
        /// <summary>
        /// The encoding parameter defaults to null when the caller passes none.
        /// </summary>
        byte[] Serialize(Encoding encoding = null);
        string SerializeToString();
    }
    public interface ISessionStorage
    {
        void Put<T>([NotNull] string key, T item);
        /// <summary>
        /// Annotated as possibly null, so callers can test with Contains first or check the
        /// returned value.
        /// </summary>
        [CanBeNull]
        T Get<T>([NotNull] string key);
        bool Contains([NotNull] string key);
        void Commit();
    }
    public interface ISigner
    {
        string Title { get; }
        IPerson Person { get; }
    }
    public interface IValidationError
    {
        string PropertyName { get; }
        string ErrorMessage { get; }
        string ErrorCode { get; }
    }
    public interface IValidationResult
    {
        bool IsValid { get; }
        ValidationStatus Result { get; }
        IEnumerable<IValidationError> Warnings { get; }
        IEnumerable<IValidationError> Errors { get; }
    }
    [Flags]
    public enum ImplicitUseKindFlags
    {
        /// <summary>
        /// Default is 7, that is Access (1) | Assign (2) |
        /// InstantiatedWithFixedConstructorSignature (4); InstantiatedNoFixedConstructorSignature
        /// (8) is not part of it.
        /// </summary>
        Default = 7,
        Access = 1,
        Assign = 2,
        InstantiatedWithFixedConstructorSignature = 4,
        InstantiatedNoFixedConstructorSignature = 8
    }
    [Flags]
    public enum ImplicitUseTargetFlags
    {
        /// <summary>
        /// Default and Itself share the value 1, and WithMembers is 3 = Itself | Members;
        /// WithInheritors (4) is in neither.
        /// </summary>
        Default = 1,
        Itself = 1,
        Members = 2,
        WithInheritors = 4,
        WithMembers = 3
    }
    public enum InjectedLanguage
    {
        CSS,
        HTML,
        JAVASCRIPT,
        JSON,
        XML
    }
    public enum MessageFormat
    {
        Json,
        Xml
    }
    public enum PageOrientation
    {
        Portrait,
        Landscape
    }
    public enum UserDirectory
    {
        None,
        Obbevel,
        Local,
        Zentania,
        Ast,
        TaxInternal,
        Mirerel,
        Branevia,
        Leasing,
        GisRealty,
        Pelridor,
        SbTravel,
        Taltato,
        NPF,
        Dalmeno,
        SbProvision,
        Ixritro,
        WorldJudge,
        Valtanex
    }
    public enum ValidationStatus
    {
        /// <summary>
        /// None is 0, so a result whose status is never set reads as having neither warnings nor
        /// errors.
        /// </summary>
        None,
        Warning,
        Error
    }
}
namespace Sphere.Shared.Core.Courier
{
	/// <summary>
	/// Undefined is 0 and the rest number upward in order, so RestoredFromTrash is 19; inserting a
	/// member shifts every later value.
	/// </summary>
	public enum DocumentEventType
	{
		Undefined,
		Created,
		Delivered,
		Accepted,
		Signed,
		Rejected,
		TicketReceived,
		Received,
		TicketSended,
		MovedToTrash,
		Deleted,
		Sended,
		DeliveredForReceiver,
		Revoked,
		ReceivedRequestReview,
		RequestedAvoidance,
		RejectedAvoidance,
		AcceptedAvoidance,
		SignatureReject,
		RestoredFromTrash
	}
	public enum DocumentRelationType
	{
		Productive,
		Test
	}
	public enum DocumentSourceType
	{
		WebApi,
		WebUi,
		ServiceBus
	}
	public enum ExtendedDocumentType
	{
		/// <summary>
		/// Undefined is 0, so an unset document type is distinguishable from Document (1).
		/// </summary>
		Undefined,
		Document,
		ReceiveConfirmation,
		SendConfirmation,
		ReceiveNotificationOfReceiveConfirmation,
		ReceiveNotificationOfDocument,
		SendConfirmationOfReceiveNotificationOfDocument,
		ReceiveNotificationOfSendConfirmation,
		ReceiveNotificationOfSendConfirmationOfReceiveNotificationOfDocument,
		ClarificationNotice,
		ReceiveNotificationOfClarificationNotice,
		AcceptDocument,
		RejectSignature,
		AvoidanceRequest,
		AvoidanceRequestClarificationNotice
	}
}
namespace Sphere.Shared.Core.Print
{
    public enum StampLocation
    {
        All,
        FirstOnly,
        LastOnly
    }
}
namespace Sphere.Shared.Core.Xml
{
    /// <summary>
    /// T must derive from SerializableObject&lt;T&gt; of itself, which ties each file contract to
    /// one concrete serializable type.
    /// </summary>
    public interface IDocumentXmlFile<T> where T : SerializableObject<T>
    {
        string Id { get; }
        string AppVersion { get; }
        string FormatVersion { get; }
        /// <summary>
        /// The date is optional and defaults to null.
        /// </summary>
        void CreateNewId(DateTime? date = null);
    }
    public interface IParticipant
    {
        string Code { get; }
    }
    public interface IParticipantsInfo
    {
        string SenderCode { get; }
        string BuyerCode { get; }
        IAbonent Operator { get; }
    }
    public interface IRoutedXml
    {
        IParticipantsInfo Participants { get; }
    }
    public interface ITicketXmlDocument : IXmlDocument
    {
        IParticipant Participant { get; }
    }
    public interface IXmlDocument
    {
        string Knd { get; }
    }
    public interface IXmlFile : ISerializableObject
    {
        string Id { get; }
        string AppVersion { get; }
        string FormatVersion { get; }
        ISigner Signer { get; }
        IXmlDocument Document { get; }
        string SenderCode { get; }
    }
}

/*
 * Flat read model of one document for an administrative view. Each party's identity, status,
 * reasons, package and business-process details sit in mirrored Sender and Receiver fields rather
 * than nested objects. It has no logic: every member is a plain auto-property that stays null,
 * zero or false until filled.
 */
using System;
using System.Collections.Generic;
using Syletro.Pellelix.Core;

namespace Syletro.Pellelix.Api
{
    public class AdminDocumentCard
    {
        public long Id { get; set; }

        public string Description { get; set; }

        public string Number { get; set; }

        /// <summary>
        /// Date is a non-nullable DateTime, so when unset it holds DateTime.MinValue rather than
        /// null.
        /// </summary>
        public DateTime Date { get; set; }

        public int TypeId { get; set; }

        public string TypeName { get; set; }

        public string DocumentTypeCode { get; set; }

        public long ReceiverId { get; set; }

        public string ReceiverName { get; set; }

        public string ReceiverInn { get; set; }

        public string ReceiverKpp { get; set; }

        public string ReceiverRevokeReason { get; set; }

        public long SenderId { get; set; }

        public string SenderName { get; set; }

        public string SenderInn { get; set; }

        public string SenderKpp { get; set; }

        public string SenderRevokeReason { get; set; }

        public string ContractNumber { get; set; }

        public DateTime? ContractDate { get; set; }

        /// <summary>
        /// The three sums are nullable and independent, so a card may carry a TotalSum while NetSum
        /// and VatSum stay null.
        /// </summary>
        public decimal? TotalSum { get; set; }

        public decimal? NetSum { get; set; }

        public decimal? VatSum { get; set; }

        public string Filename { get; set; }

        public FileContent Content { get; set; }

        public DocumentStatus SenderStatus { get; set; }

        public string SenderStatusName { get; set; }

        /// <summary>
        /// SenderStatusChanged is non-nullable while ReceiverStatusChanged is nullable, so only the
        /// receiver side can report that no change time is set.
        /// </summary>
        public DateTime SenderStatusChanged { get; set; }

        public DocumentStatus ReceiverStatus { get; set; }

        public string ReceiverStatusName { get; set; }

        public DateTime? ReceiverStatusChanged { get; set; }

        public string Comment { get; set; }

        public DateTime Created { get; set; }

        public DocumentRelationType DocumentRelationType { get; set; }

        public string BarcodeValue { get; set; }

        public BarcodeType BarcodeType { get; set; }

        public bool RequestSign { get; set; }

        public DateTime? SendDate { get; set; }

        public DateTime? ReceiveDate { get; set; }

        /// <summary>
        /// Completion is tracked separately for each side, and either flag can be true while the
        /// other is false.
        /// </summary>
        public bool IsSenderDocflowCompleted { get; set; }

        public bool IsReceiverDocflowCompleted { get; set; }

        public string SenderRejectReason { get; set; }

        public string ReceiverRejectReason { get; set; }

        public string ContractDescription { get; set; }

        public bool IsPrintable { get; set; }

        public DocumentFormType FormType { get; set; }

        public bool IsRoaming { get; set; }

        /// <summary>
        /// Type is a nullable TransportDocumentType, unlike FormType, so code reading it must
        /// handle null.
        /// </summary>
        public TransportDocumentType? Type { get; set; }

        public string SellerCode { get; set; }

        public string BuyerCode { get; set; }

        public long? SchemaVersionId { get; set; }

        public string FormatCode { get; set; }

        public string FormatVersion { get; set; }

        public string SenderRequestAvoidance { get; set; }

        public string SenderRejectAvoidanceReason { get; set; }

        public string ReceiverRequestAvoidance { get; set; }

        public string ReceiverRejectAvoidanceReason { get; set; }

        public bool IsInTrash { get; set; }

        /// <summary>
        /// The package and business-process fields are all nullable and repeated for each side, so
        /// each party's grouping is read from its own four fields.
        /// </summary>
        public long? SenderPackageId { get; set; }

        public string SenderPackageName { get; set; }

        public BusinessProcessType? SenderBusinessProcessType { get; set; }

        public long? SenderBusinessProcessId { get; set; }

        public long? ReceiverPackageId { get; set; }

        public string ReceiverPackageName { get; set; }

        public BusinessProcessType? ReceiverBusinessProcessType { get; set; }

        public long? ReceiverBusinessProcessId { get; set; }

        public bool IsSignRejectedByReceiver { get; set; }

        public bool IsSignRejectedBySender { get; set; }

        /// <summary>
        /// Properties is typed as the IStringKeyValue interface, not a concrete list. Neither
        /// collection is initialized here, so both stay null unless assigned.
        /// </summary>
        public IEnumerable<IStringKeyValue> Properties { get; set; }

        public IEnumerable<Attachment> Attachments { get; set; }
    }
}

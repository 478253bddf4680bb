/*
 * Holds a DraftGuid together with a document's type code, parties, contract, parent uuid, number,
 * date, sums and properties.
 */
using System;
using System.Collections.Generic;

namespace Syletro.Pellelix.Api
{
    public class DocumentFromDraftModel
    {
        /// <summary>
        /// Properties starts as an empty list so entries can be added at once; the other reference
        /// members start null.
        /// </summary>
        public DocumentFromDraftModel()
        {
            Properties = new List<StringKeyValue>();
        }

        public string DocumentTypeCode { get; set; }

        public string SenderCode { get; set; }

        public string ReceiverCode { get; set; }

        public string ContractNumber { get; set; }

        public DateTime? ContractDate { get; set; }

        public string ParentDocumentUuid { get; set; }

        public bool NeedSign { get; set; }

        public string DraftGuid { get; set; }
        
        public string Number { get; set; }
        
        /// <summary>
        /// Date is non-nullable, so an unset value is DateTime.MinValue, while ContractDate above
        /// can be null.
        /// </summary>
        public DateTime Date { get; set; }
        
        public decimal? NetSum { get; set; }
        public decimal? VatSum { get; set; }

        public decimal? TotalSum { get; set; }

        public List<StringKeyValue> Properties { get; set; }
    } 
}

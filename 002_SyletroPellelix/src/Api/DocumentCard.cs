/*
 * Data-contract description of one document: number, date, sums, type, relation, contract
 * reference, content, signature and three lists of extra data. The helper methods write into the
 * same public properties, so setting a property directly or calling a helper leaves the same
 * state.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using Syletro.Pellelix.Core;
using Syletro.Pellelix.Core.Impl;

namespace Syletro.Pellelix.Api
{
    [Serializable]
    [DataContract]
    [ComVisible(true)]
    [Guid("8E3EA711-9C22-489D-88F4-5414A065B29D")]
    public class DocumentCard
    {
        /// <summary>
        /// Only construction with new fills these lists. A data-contract deserializer does not run
        /// constructors, so deserialized lists hold whatever the payload gave.
        /// </summary>
        public DocumentCard()
        {
            Attachments = new List<FileContent>();
            Attributes = new List<KeyValueObject>();
            Properties = new List<StringKeyValue>();
        }

        [DataMember]
        public string Comment { get; set; }

        [DataMember]
        public string Number { get; set; }

        [DataMember]
        public DateTime Date { get; set; }

        [DataMember]
        public bool RequestSign { get; set; }
        
        [DataMember]
        public bool ExistRouteSigner { get; set; }
        
        [DataMember]
        public decimal? NetSum { get; set; }

        [DataMember]
        public decimal? VatSum { get; set; }

        [DataMember]
        public decimal? TotalSum { get; set; }

        [DataMember]
        public string TypeCode { get; set; }

        [DataMember]
        public RelationType Relation { get; set; }

        [DataMember]
        public long? ParentDocumentId { get; set; }

        [DataMember]
        public List<FileContent> Attachments { get; set; }

        [DataMember]
        public List<KeyValueObject> Attributes { get; set; }

        [DataMember]
        public Barcode Barcode { get; set; }

        [DataMember]
        public DocumentRef Contract { get; set; }

        [DataMember]
        public FileContent Content { get; set; }

        [DataMember]
        public Signature Signature { get; set; }

        [DataMember]
        public List<StringKeyValue> Properties { get; set; }

        /// <summary>
        /// Stores the amounts exactly as given without deriving one from another; SetSum(100, 20,
        /// 120) leaves NetSum 100, VatSum 20 and TotalSum 120.
        /// </summary>
        public void SetSum(decimal netSum, decimal vatSum, decimal totalSum)
        {
            NetSum = netSum;
            VatSum = vatSum;
            TotalSum = totalSum;
        }

        /// <summary>
        /// Each call adds a new KeyValueObject, so repeating a key keeps both entries.
        /// </summary>
        public void AddAttribute(long key, string value)
        {
            Attributes.Add(new KeyValueObject
            {
                Key = key,
                Value = value
            });
        }

        public void AddProperty(string code, string value)
        {
            Properties.Add(new StringKeyValue(code, value));
        }

        public void SetParentDocumentId(long parentDocumentId)
        {
            ParentDocumentId = parentDocumentId;
        }

        /// <summary>
        /// Sets ParentDocumentId back to null, the same state as a card whose parent was never set.
        /// </summary>
        public void ClearParentDocumentId()
        {
            ParentDocumentId = null;
        }
    }
}

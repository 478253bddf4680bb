/*
 * Records a payment document's number and date. The date is non-nullable, so DateXml always writes
 * a value and parses through ParseFnsDate.
 */
using System;
using System.Xml.Serialization;
using Syletro.Pellelix.Core;
using Newtonsoft.Json;

namespace Syletro.Pellelix.Workflow.Xml.Invoice
{
    public class PaymentInfo
    {
        /// <summary>
        /// Hidden from XML because DateXml carries it; left unset it stays default(DateTime).
        /// </summary>
        [XmlIgnore]
        public DateTime Date { get; set; }

        /// <summary>Счет часто содержит дополнительные идентификаторы</summary>
        [XmlAttribute("НомерПРД")]
        public string Number { get; set; }

        /// <summary>Дата заполнения подсистемой налогоплательщика</summary>
        [XmlAttribute("ДатаПРД")]
        [JsonIgnore]
        public string DateXml { get { return Date.ToFnsDate(); } set { Date = value.ParseFnsDate(); } }
    }
}

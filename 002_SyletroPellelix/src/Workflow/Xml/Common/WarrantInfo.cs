/*
 * Warrant details: number, date, issuer and recipient. The date is held as DateTime? and carried
 * in XML through DateXml, whose conversions are done by ToFnsDate and ParseNullableFnsDate.
 */
using Syletro.Pellelix.Core;
using Newtonsoft.Json;
using System;
using System.Xml.Serialization;

namespace Syletro.Pellelix.Workflow.Xml.Common
{
    public class WarrantInfo
    {
        [XmlAttribute(AttributeName = "НомДоверен")]
        public string Number { get; set; }

        [XmlIgnore]
        public DateTime? Date { get; set; }

        /// <summary>
        /// JsonIgnore leaves JSON with Date only, and XmlIgnore on Date makes this string the
        /// single XML form.
        /// </summary>
        [XmlAttribute(AttributeName = "ДатаДоверен")]
        [JsonIgnore]
        public string DateXml
        {
            get { return Date.ToFnsDate(); }
            set { Date = PublicExtensions.ParseNullableFnsDate(value); }
        }

        [XmlElement(ElementName = "ВыданаКем")]
        public WarrantIssuer Issuer { get; set; }

        [XmlElement(ElementName = "ВыданаКому")]
        public WarrantSubject Subject { get; set; }
    }
}

/*
 * Invoice form built on BaseInvoice with UpdInvoiceInfoRow lines, which inherits its parties,
 * payments, totals and lazily created lists, adds shipment document requisites, and is tagged with
 * a schema name and a Schematron name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Sphere.Shared.Core.Xml;

namespace Syletro.Pellelix.Api.Forms
{
    [Guid("B141AB33-9D3C-41F4-8364-D0D1DF037CB7"),
    ComVisible(true),
    Serializable,
    XmlSchema("ON_SFAKT_MIN"),
    Schematron("UpdInvoice")]
    public class Invoice : BaseInvoice<UpdInvoiceInfoRow> {
        public List<ShipmentDocumentRequisites> ShipmentDocumentRequisites { get; set; }
    }
}

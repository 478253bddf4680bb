using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Syletro.Pellelix.Api.Forms
{
    /// <summary>
    /// Shared invoice header; TInvoiceRow sets the row type written under the Rows element.
    /// </summary>
    public class BaseInvoice<TInvoiceRow>
    {
        /// <summary>
        /// Версия формата
        /// </summary>
        [XmlAttribute]
        public string FormatVersion { get; set; }

        /// <summary>
        /// Код формата (постоянное значение, фактически код документооборота)
        /// </summary>
        [XmlAttribute]
        public string FormatCode { get; set; }

        /// <summary>
        /// Группа категорий товаров
        /// </summary>
        public ProductGroup ProductGroup { get; set; }

        /// <summary>
        /// Данный документа, служащий для связи с системой заказчика. Присваивается системой заказчика.
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Порядковый номер документа
        /// </summary>
        public string Number { get; set; }

        /// <summary>
        /// Дата документа
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime Date { get; set; }

        /// <summary>
        /// Код валюты (в соответствии с Общероссийским классификатором валют, ОКВ)
        /// </summary>
        public string CurrencyCode { get; set; }

        /// <summary>
        /// Номер корректировки документа
        /// </summary>
        [XmlElement]
        public string CorrectionNumber { get; set; }

        /// <summary>
        /// Дата корректировки документа
        /// </summary>
        [XmlElement(DataType = "date")]
        public DateTime? CorrectionDate { get; set; }

        /// <summary>
        /// Продавец
        /// </summary>
        public BuyerSeller Seller { get; set; }

        /// <summary>
        /// Грузоотправитель
        /// </summary>
        public ShipperInfo Shipper { get; set; }

        /// <summary>
        /// Грузополучатель
        /// </summary>
        public ShipperConsignee Consignee { get; set; }

        /// <summary>
        /// Информация о платежах
        /// </summary>
        public List<PaymentInfo> Payments { get; set; }

        /// <summary>
        /// Покупатель
        /// </summary>
        public BuyerSeller Buyer { get; set; }

        /// <summary>
        /// Позиции с дополнительной информацией
        /// </summary>
        public InfoField Info { get; set; }

        /// <summary>
        /// Позиции строк корректировочного счета-фактуры
        /// </summary>
        [XmlArrayItem(ElementName = "Row")]
        public List<TInvoiceRow> Rows { get; set; }

        /// <summary>
        /// Итоговый блок
        /// </summary>
        public TotalRow TotalRow { get; set; }

        /// <summary>
        /// Lets XmlSerializer omit CorrectionDate while it is null.
        /// </summary>
        [XmlIgnore]
        public bool CorrectionDateSpecified => CorrectionDate.HasValue;


        /// <summary>
        /// These members have no XML attributes, so the default element names are used.
        /// </summary>
        public string IdContract { get; set; }

        public List<DocumentSignerInfo> DocumentSignerInfo { get; set; }
        public int? CircumstancesInvoiceFormation { get; set; }
        public string CircumstancesDocumentFormationReference { get; set; }

        /// <summary>
        /// The payment is added without a sum; Payments is created on first use.
        /// </summary>
        public void AddPayment(string number, DateTime date)
        {
            if (Payments == null) {
                Payments = new List<PaymentInfo>();
            }

            var item = new PaymentInfo
            {
                Number = number,
                Date = date
            };

            Payments.Add(item);
        }

        /// <summary>
        /// Creates Rows on first use, since it is not set in a constructor.
        /// </summary>
        public void AddRow(TInvoiceRow row)
        {
            if (Rows == null) {
                Rows = new List<TInvoiceRow>();
            }
            Rows.Add(row);
        }

    }
}

/*
 * One line of a correction invoice, holding each quantity, price and sum as a nullable
 * before/after pair, with optional increase and decrease amounts for net, excise, VAT and total
 * sums. Read-only Specified flags follow the XmlSerializer naming pattern, so an increase or
 * decrease is written only when set; JsonIgnore keeps these computed flags out of Json.NET output,
 * which would otherwise include get-only properties. The Get/Set method pairs expose the
 * before/after values as plain decimal, with null read back as 0. AddInfo appends id/value entries
 * to TextInfo, which the constructor creates, up to a limit of 20.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Serialization;

namespace Syletro.Pellelix.Api.Forms
{
    [Guid("E8D99DFA-7F27-4C8F-888E-44EAADFDFB07"),
    ComVisible(true)]
    public class CorrectionInvoiceRow
    {
        public CorrectionInvoiceRow()
        {
            // TextInfo starts empty, not null, because AddInfo reads its Count without a null
            // check.
            TextInfo = new List<IdValuePair>();
        }

        public string Name { get; set; }

        public string UnitBefore { get; set; }

        public string UnitAfter { get; set; }

        public decimal? AmountBefore { get; set; }

        public decimal? AmountAfter { get; set; }

        public decimal? PriceBefore { get; set; }

        public decimal? PriceAfter { get; set; }

        public decimal? NetSumBefore { get; set; }

        public decimal? NetSumAfter { get; set; }

        public decimal? NetSumIncrease { get; set; }

        /// <summary>
        /// True only when NetSumIncrease is set; for example null gives false and the
        /// NetSumIncrease element is left out of the XML.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public bool NetSumIncreaseSpecified {
            get { return NetSumIncrease.HasValue;}
        }

        public decimal? NetSumDecrease { get; set; }

        [Newtonsoft.Json.JsonIgnore]
        public bool NetSumDecreaseSpecified
        {
            get { return NetSumDecrease.HasValue;}
        }

        public decimal? ExciseSumBefore { get; set; }

        public decimal? ExciseSumAfter { get; set; }

        public decimal? ExciseSumIncrease { get; set; }

        [Newtonsoft.Json.JsonIgnore]
        public bool ExciseSumIncreaseSpecified
        {
            get { return ExciseSumIncrease.HasValue;}
        }

        public decimal? ExciseSumDecrease { get; set; }

        [Newtonsoft.Json.JsonIgnore]
        public bool ExciseSumDecreaseSpecified
        {
            get { return ExciseSumDecrease.HasValue;}
        }

        public string VatTypeBefore { get; set; }

        public string VatTypeAfter { get; set; }

        public decimal? VatSumBefore { get; set; }

        public decimal? VatSumAfter { get; set; }

        public decimal? VatSumIncrease { get; set; }

        [Newtonsoft.Json.JsonIgnore]
        public bool VatSumIncreaseSpecified
        {
            get { return VatSumIncrease.HasValue;}
        }

        public decimal? VatSumDecrease { get; set; }

        [Newtonsoft.Json.JsonIgnore]
        public bool VatSumDecreaseSpecified
        {
            get { return VatSumDecrease.HasValue;}
        }

        public decimal? TotalSumBefore { get; set; }

        public decimal? TotalSumAfter { get; set; }

        public decimal? TotalSumIncrease { get; set; }
        
        [Newtonsoft.Json.JsonIgnore]
        public bool TotalSumIncreaseSpecified => TotalSumIncrease.HasValue;

        public decimal? TotalSumDecrease { get; set; }

        [Newtonsoft.Json.JsonIgnore]
        public bool TotalSumDecreaseSpecified
        {
            get { return TotalSumDecrease.HasValue;}
        }

        public string Info { get; set; }

        /// <summary>
        /// Each pair is written as its own repeated TextInfo element with no wrapper element around
        /// the list.
        /// </summary>
        [XmlElement("TextInfo")]
        public List<IdValuePair> TextInfo { get; set; }

        /// <summary>
        /// GetValueOrDefault maps null to 0, so an unset AmountBefore and an explicit 0 read back
        /// the same; check the property itself to tell them apart.
        /// </summary>
        public decimal GetAmountBefore()
        {
            return AmountBefore.GetValueOrDefault();
        }

        /// <summary>
        /// Takes a non-nullable decimal, so these setters can set a value but never clear it;
        /// assign null to the property to remove it. Only the before/after values have Get/Set
        /// pairs; the increase and decrease sums are reached through their properties.
        /// </summary>
        public void SetAmountBefore(decimal value)
        {
            AmountBefore = value;
        }

        public decimal GetAmountAfter()
        {
            return AmountAfter.GetValueOrDefault();
        }

        public void SetAmountAfter(decimal value)
        {
            AmountAfter = value;
        }

        public decimal GetPriceBefore()
        {
            return PriceBefore.GetValueOrDefault();
        }

        public void SetPriceBefore(decimal value)
        {
            PriceBefore = value;
        }

        public decimal GetPriceAfter()
        {
            return PriceAfter.GetValueOrDefault();
        }

        public void SetPriceAfter(decimal value)
        {
            PriceAfter = value;
        }

        public decimal GetNetSumBefore()
        {
            return NetSumBefore.GetValueOrDefault();
        }

        public void SetNetSumBefore(decimal value)
        {
            NetSumBefore = value;
        }

        public decimal GetNetSumAfter()
        {
            return NetSumAfter.GetValueOrDefault();
        }

        public void SetNetSumAfter(decimal value)
        {
            NetSumAfter = value;
        }

        public decimal GetExciseSumBefore()
        {
            return ExciseSumBefore.GetValueOrDefault();
        }

        public void SetExciseSumBefore(decimal value)
        {
            ExciseSumBefore = value;
        }

        public decimal GetExciseSumAfter()
        {
            return ExciseSumAfter.GetValueOrDefault();
        }

        public void SetExciseSumAfter(decimal value)
        {
            ExciseSumAfter = value;
        }

        public decimal GetVatSumBefore()
        {
            return VatSumBefore.GetValueOrDefault();
        }

        public void SetVatSumBefore(decimal value)
        {
            VatSumBefore = value;
        }

        public decimal GetVatSumAfter()
        {
            return VatSumAfter.GetValueOrDefault();
        }
        
        public void SetVatSumAfter(decimal value)
        {
            VatSumAfter = value;
        }

        public decimal GetTotalSumBefore()
        {
            return TotalSumBefore.GetValueOrDefault();
        }

        public void SetTotalSumBefore(decimal value)
        {
            TotalSumBefore = value;
        }

        public decimal GetTotalSumAfter()
        {
            return TotalSumAfter.GetValueOrDefault();
        }

        public void SetTotalSumAfter(decimal value)
        {
            TotalSumAfter = value;
        }

        /// <summary>
        /// Checks the count before adding, so at most 20 entries can be reached through this
        /// method: with 20 already present, the next call throws NotSupportedException and leaves
        /// the list unchanged. Entries added straight to TextInfo are not checked at that point.
        /// </summary>
        public void AddInfo(string key, string value)
        {
            if (TextInfo.Count >= 20)
                throw new NotSupportedException("Не допускается хранение более 20 пар идентификаторов и значений.");

            TextInfo.Add(new IdValuePair(key, value));
        }
    }
}

/*
 * Full proforma reply, keyed by Id as text, with ProformaItemResponse lines. Like InvoiceResponse
 * it flattens customer and recipient data and uses the PersonResponse and CompanyConfResponse
 * types. It has no payments, receipt or corrections. It keeps RealizeDate and PaymentTerm
 * non-nullable, and adds a recipient Code and a nullable recipient Id.
 */
using System;
using System.Collections.Generic;

namespace Common.Models.Invoice
{
    public class ProformaResponse : ResponseData
    {
        public override string Key { get { return Id.ToString(); } set { } }
        public long Id { get; set; }
        public string Number { get; set; }
        public DateTime CreatedAt { get; set; }
        public decimal TotalNetto { get; set; }
        public decimal TotalBrutto { get; set; }
        public decimal TotalDiscount { get; set; }
        public decimal VatValue { get; set; }
        /// <summary>
        /// Not nullable here, while InvoiceResponse makes both dates nullable, so an unset value
        /// reads as DateTime.MinValue.
        /// </summary>
        public DateTime RealizeDate { get; set; }
        public DateTime PaymentTerm { get; set; }
        public PaymentMethods PaymentMethod { get; set; }
        public string CustomerCode { get; set; }
        public string CustomerTaxId { get; set; }
        public string CustomerName { get; set; }
        public string CustomerZip { get; set; }
        public string CustomerCity { get; set; }
        public string CustomerAddress { get; set; }
        /// <summary>
        /// Tax id types are not nullable, so an unset value reads as the enum's default.
        /// </summary>
        public TaxIdTypes CustomerTaxIdType { get; set; }
        public string CustomerCountry { get; set; }
        public bool HasOtherRecipment { get; set; }
        public string CustomerRecipmentTaxId { get; set; }
        public TaxIdTypes CustomerRecipmentTaxIdType { get; set; }
        public string CustomerRecipmentName { get; set; }
        public string CustomerRecipmentAddress { get; set; }
        public string CustomerRecipmentZip { get; set; }
        public string CustomerRecipmentCity { get; set; }
        public string CustomerRecipmentCountry { get; set; }
        /// <summary>
        /// Only the proforma reply carries the recipient's Code and id; InvoiceResponse has no such
        /// fields.
        /// </summary>
        public string CustomerRecipmentCode { get; set; }
        public long? CustomerRecipmentId { get; set; }
        public long? CustomerId { get; set; }
        public PersonResponse Person { get; set; }
        public CompanyConfResponse CompanyConf { get; set; }
        public IList<ProformaItemResponse> ProformaItems { get; set; }
    }

    /// <summary>
    /// Proforma line. Unlike InvoiceItemResponse it carries ProductId and a nullable VatPercent,
    /// and it has no VatFree, Pkwiu or OriginalItemId.
    /// </summary>
    public class ProformaItemResponse
    {
        public long Id { get; set; }
        public int ProductId { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public decimal PriceNetto { get; set; }
        public decimal? VatPercent { get; set; }
        public int Quantity { get; set; }
    }
}

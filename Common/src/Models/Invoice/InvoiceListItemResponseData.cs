/*
 * Row of an invoice list, keyed by Id as text. Compared with the advance and proforma rows it adds
 * HasCorrection, ReceiptNumber, OriginalNumber and CorrectionType, and it has no RealizeDate.
 * HasCorrection, IsCanceled and CorrectionType are nullable, so a row can leave them unset.
 */
using System;

namespace Common.Models.Invoice
{
    public class InvoiceListItemResponseData : ResponseData
    {
        public override string Key { get { return Id.ToString(); } set { } }
        public long Id { get; set; }
        public string Number { get; set; }
        public DateTime CreatedAt { get; set; }
        public string PersonFullName { get; set; }
        public string CustomerName { get; set; }
        public string CustomerNip { get; set; }
        public DateTime? PaymentTerm { get; set; }
        public decimal Amount {get;set;}
        public PaymentMethods PaymentMethod { get; set; }
        public decimal Discount { get; set; }
        public bool? HasCorrection { get; set; }
        public bool? IsCanceled { get; set; }
        public string ReceiptNumber { get; set; }
        public string OriginalNumber { get; set; }
        public InvoiceCorrectionType? CorrectionType { get; set; }
    }
}

/*
 * Row of an advance invoice list, keyed by Id as text. PaymentTerm and IsCanceled are nullable, so
 * a row can leave them unset. RealizeDate and CreatedAt always hold a value.
 */
using System;

namespace Common.Models.Invoice
{
    public class AdvanceInvoiceListItemResponseData : ResponseData
    {
        public override string Key { get { return Id.ToString(); } set { } }
        public long Id { get; set; }
        public string Number { get; set; }
        public DateTime CreatedAt { get; set; }
        public DateTime RealizeDate { get; set; }
        public string CustomerName { get; set; }
        public string CustomerNip { get; set; }
        public DateTime? PaymentTerm { get; set; }
        public decimal Amount {get;set;}
        public PaymentMethods PaymentMethod { get; set; }
        public decimal Discount { get; set; }
        public bool? IsCanceled { get; set; }
        public string PersonFullName { get; set; }
    }
}
